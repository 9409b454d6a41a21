/*
 * Handles per-frame mouse and touch input for the top-down map view, and lets towns grow.
 * touchKezelesFelulrol turns the raw pointer into GUI units. While a press or a two-finger touch
 * is held, it drags kovetkezoMapScroll and pinch-scales ujZoomNumber. On release it calls
 * recalculateAfterScrolling once. A single press is tested against on-screen hot zones in a fixed
 * order, and a handled toggle sets the static suppression flag so that nothing more is read until
 * every button and touch is up. A second tap close to the first moves mapscroll to that spot,
 * leaves the top-down view and resets the zoom. varosFejlodes lets each town expand and rebuilds
 * the mesh at most once.
 */
using UnityEngine;

public partial class NewBehaviourScript : MonoBehaviour {
    //MAINMAPPAL KAPCSOLATOS VALTOZOK
	public GUITexture nyilkibekapcsolo;
	/// <summary>
	/// Indexed with arrowsOn ? 1 : 0, so it needs at least two entries; the town-text and legend
	/// arrays below use the reverse order, index 0 when on.
	/// </summary>
	public Texture[] nyilkibekapcsoloTexture;
	/// <summary>
	/// Sizes epitettSin and bounds the loop that clears it at the first frame of every press.
	/// </summary>
	private const int RAKODOADD = 20;
    /// <summary>
    /// Set to true by the double-tap zoom; nothing shown here reads it.
    /// </summary>
    private bool textsOn = false;
	/// <summary>
	/// Entries may be null; varosFejlodes skips them.
	/// </summary>
	public static VelroVex.Town[] varosokTombje;

	public GUITexture keret0FentTextrue,keret1LentTextrue,keret2BalTextrue,keret3JobbTextrue,keret4Textrue,keret5Textrue,keret6Textrue,keret7Textrue,pauseTexture, minimepenKijeloloNyil;
	public GUITexture legendkibekapcsolo;
	public Texture[] legendkibekapcsoloTexture;
	/// <summary>
	/// heig, sinek, kieEzASzarItt and epuletek are handed together to VelroVex.Town.terjeszkedes
	/// for each town.
	/// </summary>
	public static float[][] heig;
    public static int[][] sinek;
    public static short[][] kieEzASzarItt;
	public static int[][] epuletek;
	public GameObject map1, map2, rightBar, downBar;
    /// <summary>
    /// Assigned here only when a double-tap zoom commits the clamped kovetkezoMapScroll; that zoom
    /// also adds its offset to this value.
    /// </summary>
    public static Vector2 mapscroll;
	public GUITexture mapgomb,mmapZoomBtn,mmapCenterBtn;
    /// <summary>
    /// True when a press was already held on the previous frame, so a held frame either starts a
    /// drag (reset) or continues one (apply the delta).
    /// </summary>
    private bool vanDuplaTap = false;
    /// <summary>
    /// Negated pointer position from the previous held frame; every drag delta is measured against
    /// it.
    /// </summary>
    private Vector2 DuplaTapHelye;
    /// <summary>
    /// Current and reference distance between two fingers in GUI units; the reference is reset
    /// after each zoom step, so each step is incremental.
    /// </summary>
    private float ujjakTavolsaga, ujjakEredetiTavolsaga;
    public float elkhy;
    /// <summary>
    /// touchnoiw latches once a press has been handled and is cleared on release, so each toggle
    /// fires once per press.
    /// </summary>
    private bool vantriplaTap, touchnoiw, jobboldaltscrollozza;
    /// <summary>
    /// Pointer in GUI units, shared as a static and rewritten every frame unless input is
    /// suppressed.
    /// </summary>
    public static Vector2 MOUSEPOSITION;
    private float touchozTempErtek1, touchozTempErtek2;
    /// <summary>
    /// When non-null, a double-tap zoom uses it in the vW calls.
    /// </summary>
    private VelroVex.vechile zoomolasElottVotJarmuKijelolve;
    /// <summary>
    /// Touch count from the previous frame; drag deltas are applied only while it is unchanged, so
    /// adding or lifting a finger does not make the view jump.
    /// </summary>
    private int elozoTouchSzam;
    public Texture[] maponmapoff;
    public static bool pauseOn = false;
    /// <summary>
    /// Drag length summed since the press began: over 20 it sets scrollozunkEppen, and any positive
    /// value cancels a pending double-tap.
    /// </summary>
    private float dthElmozdulas;
	/// <summary>
	/// zoomolunkEppen stays false until a pinch passes its start threshold, then stays true until
	/// release.
	/// </summary>
	private bool zoomolunkEppen, scrollozunkEppen;
    private int sizeeSzorSizee;
    public GUITexture towntextkibekapcsolo;
    public Texture[] towntextkibekapcsoloTexture;
    private bool doubleTap = false;
    /// <summary>
    /// Pending scroll target, clamped before use; drags and minimap taps write it, and a double-tap
    /// copies it into mapscroll.
    /// </summary>
    private Vector2 kovetkezoMapScroll;
    private bool alsoIkonFolottVanValtozo = false;
    private Quaternion kovetkezoRotation;
    private int epitettSini;
	public static vehicleWindow vW;

    //MAINMAPRA KAPCSOLODO FUGGVENYEK
    void touchKezelesFelulrol()
    {
        // Input stays ignored until all three mouse buttons are up and no touch remains, so the
        // press that hit a button cannot also drag or tap.
        if (neKezeljukEztATouchotLalalalalalalalalalalalalalalalalaJajirdmaratnormalisralegyszives)
        {
            // Clearing the latches here lets the next press start as a new gesture.
            if (!Input.GetMouseButton(1) && !Input.GetMouseButton(0) && !Input.GetMouseButton(2) && Input.touchCount == 0)
            {
                neKezeljukEztATouchotLalalalalalalalalalalalalalalalalaJajirdmaratnormalisralegyszives = false;
                vantriplaTap = false;
                vanDuplaTap = false;
                touchnoiw = false;
            }
            return;
        }
		MOUSEPOSITION = (Vector2) Input.mousePosition / GUIszorzo;
        alsoIkonFolottVanValtozo = alsoIkonFolottVan(MOUSEPOSITION);
        sizeeSzorSizee = sizee * sizee;
        // Drag or pinch runs for the right button, exactly two touches, or the left button with
        // fewer than two touches; the middle button or three touches alone do not drag.
        if ( Input.GetMouseButton(1) || Input.touchCount == 2 || ( Input.GetMouseButton(0) && Input.touchCount < 2) ) {
            // With the position negated, moving the pointer right by 50 gives a delta x of -50, so
            // scroll x falls by 1 and scroll y rises by 1 at factor 1.
            Vector2 MOUSEPOSITION2 = -MOUSEPOSITION;
            if (vanDuplaTap) {
                if (elozoTouchSzam == Input.touchCount) {
                    // The screen delta goes into both map axes as a sum and a difference, like a
                    // 45-degree turn. The factor (ujZoomNumber - 5.8 + 10) / 10 is 1 at 5.8 and 2
                    // at 15.8, so zoomed-out views scroll faster.
                    kovetkezoMapScroll.x += (MOUSEPOSITION2.x - DuplaTapHelye.x + MOUSEPOSITION2.y - DuplaTapHelye.y) / 50 * (ujZoomNumber - 5.8f + 10) / 10;
                    kovetkezoMapScroll.y += (-MOUSEPOSITION2.x + DuplaTapHelye.x + MOUSEPOSITION2.y - DuplaTapHelye.y) / 50 * (ujZoomNumber - 5.8f + 10) / 10;
                }

                // The length is summed even on frames whose delta was skipped because the touch
                // count changed.
                dthElmozdulas += (MOUSEPOSITION2 - DuplaTapHelye).magnitude;
                if (dthElmozdulas > 20f) {
                    scrollozunkEppen = true;
                }

                // The drag clamp is the fixed range 1..408; the double-tap clamp further down
                // depends on mapsize and sizee.
                if (kovetkezoMapScroll.x < 1)
                {
                    kovetkezoMapScroll.x = 1;
                }
                if (kovetkezoMapScroll.y < 1)
                {
                    kovetkezoMapScroll.y = 1;
                }
                if (kovetkezoMapScroll.x > 408f)
                {
                    kovetkezoMapScroll.x = 408f;
                }
                if (kovetkezoMapScroll.y > 408f)
                {
                    kovetkezoMapScroll.y = 408f;
                }
                keretelhelyezes(true);

                // Any motion at all, even below the 20-unit scroll threshold, cancels a pending
                // double-tap for the rest of the press.
                if (dthElmozdulas > 0) {
                    dtTime = 1000f;
                    doubleTap = false;
                }

                if (Input.touchCount == 2) {
                    ujjakTavolsaga = (Input.touches[0].position / GUIszorzo - Input.touches[1].position / GUIszorzo).magnitude;
                    if (!zoomolunkEppen) {
                        // A pinch starts when the distance has changed by more than 100 units, or
                        // at once if already zoomed past 5.9. The reference is rebased so the
                        // first step has no effect.
                        if (Mathf.Abs(ujjakTavolsaga - ujjakEredetiTavolsaga) > 100 || ujZoomNumber > 5.9f) {
                            zoomolunkEppen = true;
                            ujjakEredetiTavolsaga = ujjakTavolsaga;
                        }
                    }
                    if (zoomolunkEppen) {
                        // Spreading the fingers gives a ratio below 1 and lowers ujZoomNumber:
                        // from 100 to 125 units the ratio is 0.8, so 5 becomes 4.75 at quarter
                        // rate while 10 becomes 8 at full rate. Pinching in from 125 to 100 gives
                        // ratio 1.25, and the half-rate step multiplies by 1.125.
                        if (ujjakEredetiTavolsaga < ujjakTavolsaga && ujZoomNumber < 5.8f) {
                            ujZoomNumber *= (1 + (ujjakEredetiTavolsaga / ujjakTavolsaga - 1) / 4);
                        }
                        else if (ujjakEredetiTavolsaga < ujjakTavolsaga) {
                            ujZoomNumber *= 1 + (ujjakEredetiTavolsaga / ujjakTavolsaga - 1);
                        }
                        else {
                            ujZoomNumber *= (1 + (ujjakEredetiTavolsaga / ujjakTavolsaga - 1) / 2);
                        }
                        ujZoom();
                        // Rebasing makes the next frame measure only the new change, so the steps
                        // compound.
                        ujjakEredetiTavolsaga = ujjakTavolsaga;
                    }
                }
            }
            else {
                // Runs only on the first frame of a press; the loop index is a field.
                for (epitettSini = 0; epitettSini < RAKODOADD; epitettSini++)
                {
                    if (epitettSin[epitettSini] != null)
                    {
                        strangeDestroy(ref epitettSin[epitettSini]);
                    }
                }
                // The drag length restarts, and with two fingers the pinch baseline is taken so
                // the first pinch frame has no jump.
                dthElmozdulas = 0;
                if (Input.touchCount == 2) {
                    ujjakEredetiTavolsaga = ujjakTavolsaga = (Input.touches[0].position / GUIszorzo - Input.touches[1].position / GUIszorzo).magnitude;
                }
            }
            // Set after both branches so the next held frame takes the delta path.
            vanDuplaTap = true;
            DuplaTapHelye = MOUSEPOSITION2;
        }
		else {
            // recalculateAfterScrolling is called once, on the first frame after a held press
            // ends.
            if (vanDuplaTap) {
                recalculateAfterScrolling();
            }
			vanDuplaTap = false;
			zoomolunkEppen = false;
		}
		
        // Without a two-finger touch, values between 5.9 and 7.8 shrink by 0.9 per frame and
        // values below 5.8 grow by 1.5 capped at 5.8. For example, 7.0 goes to 6.3, then 5.67,
        // then 8.5, which is capped to 5.8. Values in (5.8, 5.9] and from 7.8 up are left alone.
        if (Input.touchCount != 2 && ujZoomNumber > 5.9f && ujZoomNumber < 7.8f) {
            ujZoomNumber *= 0.9f;
            ujZoom();
        }
        if (Input.touchCount != 2 && ujZoomNumber < 5.8f)
        {
            ujZoomNumber *= 1.5f;
            if (ujZoomNumber > 5.8f)
            {
                ujZoomNumber = 5.8f;
            }
            ujZoom();
        }
		
        // Stored after the drag logic so the next frame compares against this frame's count.
        elozoTouchSzam = Input.touchCount;

        // The tap hot zones need the left button alone with fewer than two touches; this also runs
        // on drag frames, and touchnoiw limits most zones to the first frame.
        if ( !Input.GetMouseButton(1) && Input.GetMouseButton(0) && Input.touchCount < 2 ) {
			
			// The arrow, town-text and legend toggles respond only at ujZoomNumber 29 or more.
			if (ujZoomNumber >= 29) {
                // A 64 by 64 square at the GUI origin.
                if (!touchnoiw && MOUSEPOSITION.x < 64 && MOUSEPOSITION.y < 64) {
		            arrowsOn = !arrowsOn;
                    nyilkibekapcsolo.texture = nyilkibekapcsoloTexture[arrowsOn ? 1 : 0];
                    arrowsOnOff(arrowsOn);
                    touchnoiw = true;
                    doubleTap = false;
		            dtTime = 1000f;
		            myDuplaTapHelye = new Vector2(-1000, -1000);
                    neKezeljukEztATouchotLalalalalalalalalalalalalalalalalaJajirdmaratnormalisralegyszives = true;
                    return;
		        }
                else if (!touchnoiw && MOUSEPOSITION.x < 128 && MOUSEPOSITION.x > 64 && MOUSEPOSITION.y < 64) {
                    townTextOn = !townTextOn;
                    towntextkibekapcsolo.texture = towntextkibekapcsoloTexture[townTextOn ? 0 : 1];
                    maximapTextsOnOff(townTextOn);
                    touchnoiw = true;
                    doubleTap = false;
                    dtTime = 1000f;
                    myDuplaTapHelye = new Vector2(-1000, -1000);
                    neKezeljukEztATouchotLalalalalalalalalalalalalalalalalaJajirdmaratnormalisralegyszives = true;
                    return;
                }
                else if (!touchnoiw && mainMenuScript.transformBACK2015X(MOUSEPOSITION.x, mainMenuScript.Anchor.lowerright) > 960f && mainMenuScript.transformBACK2015Y(MOUSEPOSITION.y, mainMenuScript.Anchor.lowerright) < 64) {
                    legendOn = !legendOn;
                    legendkibekapcsolo.texture = legendkibekapcsoloTexture[legendOn ? 0 : 1];
                    legendaryShow(legendOn);
                    touchnoiw = true;
                    doubleTap = false;
                    dtTime = 1000f;
                    myDuplaTapHelye = new Vector2(-1000, -1000);
                    neKezeljukEztATouchotLalalalalalalalalalalalalalalalalaJajirdmaratnormalisralegyszives = true;
                    return;
                }
            }
            // This right-side strip has no touchnoiw guard and no return, so the minimap test
            // below still runs on the same frame.
            if (mainMenuScript.transformBACK2015X(MOUSEPOSITION.x, mainMenuScript.Anchor.upperright) > 977f && mainMenuScript.transformBACK2015Y(MOUSEPOSITION.y, mainMenuScript.Anchor.upperright) > 133 && mainMenuScript.transformBACK2015Y(MOUSEPOSITION.y, mainMenuScript.Anchor.upperright) < 685f) {
                jobboldaltscrollozza = true;
                doubleTap = false;
                dtTime = 1000f;
                myDuplaTapHelye = new Vector2(-1000, -1000);
                neKezeljukEztATouchotLalalalalalalalalalalalalalalalalaJajirdmaratnormalisralegyszives = true;
            }
            if (!touchnoiw && terkepenVanTouch(MOUSEPOSITION.x, MOUSEPOSITION.y, false) && mapon) {
                // Each device branch maps the tap to two fractions of mapsize: touchozTempErtek1
                // from y and touchozTempErtek2 from x. For deviceType 2 with mmapZoom, a tap at
                // (400, 442.5) with mapsize 400 gives 196 and 204.44.
                if (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5)
                {
                    if (mmapZoom)
                    {
                        touchozTempErtek1 = (1 - (585f - MOUSEPOSITION.y) / 285 - 0.01f) * mapsize;
                        touchozTempErtek2 = ((MOUSEPOSITION.x - 200f) / 400 + 0.01111f) * mapsize;
                    }
                    else
                    {
                        touchozTempErtek1 = (1 - (608f - MOUSEPOSITION.y) / 563 - 0.01f) * mapsize;
                        touchozTempErtek2 = ((MOUSEPOSITION.x - 85f - 400) / 800 + 0.01111f) * mapsize;
                    }
                }
                else if (mainMenuScript.deviceType >= 5)
                {
                    if (mmapZoom)
                    {
                        touchozTempErtek1 = (1 - (800f - MOUSEPOSITION.y - elkhy) / khy) * mapsize;
                        touchozTempErtek2 = ((MOUSEPOSITION.x) - elkhx) / khx * mapsize;
                    }
                    else
                    {
                        if (mainMenuScript.deviceType == 7)
                        {
                            touchozTempErtek1 = (1 - (800f - MOUSEPOSITION.y - (elkhy-40)) / (khy+10)) * mapsize;
                            touchozTempErtek2 = ((MOUSEPOSITION.x) - (elkhx + 5)) / khx * mapsize;
                        }
                        else if (mainMenuScript.deviceType == 6)
                        {
                            touchozTempErtek1 = (1 - (800f - MOUSEPOSITION.y - (elkhy + 10 - 40)) / (khy + 5 + 10)) * mapsize;
                            touchozTempErtek2 = ((MOUSEPOSITION.x) - (elkhx -2 + 5 )) / (khx+12) * mapsize;
                        }
                        else if (mainMenuScript.deviceType == 5)
                        {
                            touchozTempErtek1 = (1 - (800f - MOUSEPOSITION.y - (elkhy - 13)) / (khy -4)) * mapsize;
                            touchozTempErtek2 = ((MOUSEPOSITION.x) - (elkhx+4)) / (khx-10) * mapsize;
                        }
                    }
                }
                else {
                    touchozTempErtek1 = (1 - (778f - mainMenuScript.transformBACK2015Y(MOUSEPOSITION.y, mainMenuScript.Anchor.upperleft)) / 338 - 0.01f) * mapsize;
                    touchozTempErtek2 = ((mainMenuScript.transformBACK2015X(MOUSEPOSITION.x, mainMenuScript.Anchor.upperleft) - 235f) / 450 + 0.01111f) * mapsize;
                }
                // The sum and difference use the same 45-degree mix as dragging: the example gives
                // x 400.44 and y -8.44, which the clamp raises to 1.
                kovetkezoMapScroll.x = touchozTempErtek1 + touchozTempErtek2;
                kovetkezoMapScroll.y = touchozTempErtek1 - touchozTempErtek2;
                if (kovetkezoMapScroll.x < 1)
                    kovetkezoMapScroll.x = 1;
                if (kovetkezoMapScroll.y < 1)
                    kovetkezoMapScroll.y = 1;
                if (kovetkezoMapScroll.x > 408f)
                    kovetkezoMapScroll.x = 408f;
                if (kovetkezoMapScroll.y > 408f)
                    kovetkezoMapScroll.y = 408f;
                // touchnoiw is not set on this path, so holding and moving over the minimap
                // repeats the jump each frame.
                keretelhelyezes(true);
                recalculateAfterScrolling();
                doubleTap = false;
			    dtTime = 1000f;
			    myDuplaTapHelye = new Vector2(-1000, -1000);
                return;
            }
            else if (!touchnoiw) {
                // deviceType below 2 tests transformed coordinates; types 2 to 4 and 5 to 7 test
                // raw GUI units against fixed edges or GenerateLevel.kutyuMagassag.
                if (mainMenuScript.deviceType < 2 && mainMenuScript.transformBACK2015X(MOUSEPOSITION.x, mainMenuScript.Anchor.upperleft) < 60f && mainMenuScript.transformBACK2015Y(MOUSEPOSITION.y, mainMenuScript.Anchor.upperleft) > 720)
                {
                    neKezeljukEztATouchotLalalalalalalalalalalalalalalalalaJajirdmaratnormalisralegyszives = true;
                    // Pausing also drops the time speed to 1; the texture is loaded from Resources
                    // on each toggle.
                    pauseOn = !pauseOn;
					if (pauseOn) {
                        idoGyorsitas = 1;
						pauseTexture.texture = (Texture) Resources.Load("Paus_B");
					}
					else {
						pauseTexture.texture = (Texture) Resources.Load("Paus");
					}
                    touchnoiw = true;
                    doubleTap = false;
			        dtTime = 1000f;
			        myDuplaTapHelye = new Vector2(-1000, -1000);
                    neKezeljukEztATouchotLalalalalalalalalalalalalalalalalaJajirdmaratnormalisralegyszives = true;
                    return;
                }
                else if ((mainMenuScript.deviceType >= 5 && mainMenuScript.deviceType <= 7 && MOUSEPOSITION.x < 57 && MOUSEPOSITION.y > GenerateLevel.kutyuMagassag - 45)
                || (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5 && MOUSEPOSITION.x < 75 && MOUSEPOSITION.y > 580)) {
                    neKezeljukEztATouchotLalalalalalalalalalalalalalalalalaJajirdmaratnormalisralegyszives = true;
                    pauseOn = !pauseOn;
                    if (pauseOn) {
                        idoGyorsitas = 1;
                        pauseTexture.texture = (Texture) Resources.Load("Paus_B");
                    }
                    else {
                        pauseTexture.texture = (Texture) Resources.Load("Paus");
                    }
                    touchnoiw = true;
                    doubleTap = false;
			        dtTime = 1000f;
			        myDuplaTapHelye = new Vector2(-1000, -1000);
                    neKezeljukEztATouchotLalalalalalalalalalalalalalalalalaJajirdmaratnormalisralegyszives = true;
                    return;
                }
            }
            if (!touchnoiw) {
                // The fast-forward toggle sends any speed other than 1 back to 1 and 1 to 5;
                // turning it on clears pause, and it shares pauseTexture with the pause toggle.
                if (mainMenuScript.deviceType < 2 && mainMenuScript.transformBACK2015X(MOUSEPOSITION.x, mainMenuScript.Anchor.upperleft) > 60f && mainMenuScript.transformBACK2015X(MOUSEPOSITION.x, mainMenuScript.Anchor.upperleft) < 126f && mainMenuScript.transformBACK2015Y(MOUSEPOSITION.y, mainMenuScript.Anchor.upperleft) > 720)
                {
                    neKezeljukEztATouchotLalalalalalalalalalalalalalalalalaJajirdmaratnormalisralegyszives = true;
                    idoGyorsitas = idoGyorsitas != 1 ? 1 : 5;
					if (idoGyorsitas == 5) {
						pauseOn = false;
						pauseTexture.texture = (Texture) Resources.Load("Paus_A");
					}
					else {
						pauseTexture.texture = (Texture) Resources.Load("Paus");
					}
                    touchnoiw = true;
                    doubleTap = false;
			        dtTime = 1000f;
			        myDuplaTapHelye = new Vector2(-1000, -1000);
                    neKezeljukEztATouchotLalalalalalalalalalalalalalalalalaJajirdmaratnormalisralegyszives = true;
                    return;
                }
                else if ((mainMenuScript.deviceType >= 5 && mainMenuScript.deviceType <= 7 && MOUSEPOSITION.x > 57 && MOUSEPOSITION.x < 115 && MOUSEPOSITION.y > GenerateLevel.kutyuMagassag - 45)
                || (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5 && MOUSEPOSITION.x > 75 && MOUSEPOSITION.x < (75 * 2) && MOUSEPOSITION.y > 580)) {
                    neKezeljukEztATouchotLalalalalalalalalalalalalalalalalaJajirdmaratnormalisralegyszives = true;
                    idoGyorsitas = idoGyorsitas != 1 ? 1 : 5;
                    if (idoGyorsitas == 5) {
                        pauseOn = false;
                        pauseTexture.texture = (Texture) Resources.Load("Paus_A");
                    }
                    else {
                        pauseTexture.texture = (Texture) Resources.Load("Paus");
                    }
                    touchnoiw = true;
                    doubleTap = false;
			        dtTime = 1000f;
			        myDuplaTapHelye = new Vector2(-1000, -1000);
                    neKezeljukEztATouchotLalalalalalalalalalalalalalalalalaJajirdmaratnormalisralegyszives = true;
                    return;
                }
            }
            if (!touchnoiw) {
                // Minimap toggle zones: a transformed rectangle for deviceType below 2, a 64-unit
                // band above kutyuMagassag for 5 to 7, and a circle of radius 46 around (47, 528)
                // for 2 to 4.
                if ((mainMenuScript.deviceType < 2 && mainMenuScript.transformBACK2015X(MOUSEPOSITION.x, mainMenuScript.Anchor.upperleft) < 75f && mainMenuScript.transformBACK2015Y(MOUSEPOSITION.y, mainMenuScript.Anchor.upperleft) > 775-200f + 75 && mainMenuScript.transformBACK2015Y(MOUSEPOSITION.y, mainMenuScript.Anchor.upperleft) < 775-135f + 75)
                    || (mainMenuScript.deviceType >= 5 && mainMenuScript.deviceType <= 7 && MOUSEPOSITION.x < 75f && MOUSEPOSITION.y > (GenerateLevel.kutyuMagassag - 100) - 15 && MOUSEPOSITION.y < (GenerateLevel.kutyuMagassag - 100) - 15 + 64)
                    || (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5 && Vector2.Distance(MOUSEPOSITION, new Vector2(25 + 22, 600 - 72)) < 46))
                {
                    GUITexture gt = keret7Textrue.GetComponent<GUITexture>();
					
					mapon = !mapon;
                    // Every frame texture and both map renderers follow the new mapon value.
                    mmapZoomBtn.enabled = keret3JobbTextrue.enabled = keret2BalTextrue.enabled = keret1LentTextrue.enabled = keret0FentTextrue.enabled = keret6Textrue.GetComponent<GUITexture>().enabled = keret5Textrue.GetComponent<GUITexture>().enabled = keret4Textrue.GetComponent<GUITexture>().enabled = gt.enabled = mapon;
                    map2.GetComponent<Renderer>().enabled = map1.GetComponent<Renderer>().enabled = mapon;
					// On deviceType below 2, turning the map on in the top-down view forces
					// mmapZoom off before zoom1x2x runs.
					if (mapon && felulrolNezzuk && mainMenuScript.deviceType < 2) {
						mmapZoom = false;
					}
					zoom1x2x();

                    if (mapon) {
                        keretelhelyezes(true);
                    }

					// Final state of the zoom and center buttons: shown only with the map on, and
					// either outside the top-down view or on deviceType 2 or above.
					mmapZoomBtn.enabled = mmapCenterBtn.enabled = mapon && (!felulrolNezzuk || ! (mainMenuScript.deviceType < 2) );
                    if (mainMenuScript.deviceType >= 2)
                        legendkibekapcsolo.enabled = mmapCenterBtn.enabled;

                    downBar.GetComponent<Renderer>().enabled = rightBar.GetComponent<Renderer>().enabled = mapon && (mmapZoom || ! (mainMenuScript.deviceType < 2) );

					mapgomb.texture = maponmapoff[mapon ? 1 : 0];
					// A zero-size inset at (-100, -100) hides the marker.
					minimepenKijeloloNyil.GetComponent<GUITexture>().pixelInset = new Rect(-100, -100, 0, 0);
                    touchnoiw = true;
                    doubleTap = false;
			        dtTime = 1000f;
			        myDuplaTapHelye = new Vector2(-1000, -1000);
                    neKezeljukEztATouchotLalalalalalalalalalalalalalalalalaJajirdmaratnormalisralegyszives = true;
                    return;
                }
            }

            if (!touchnoiw) {
                // DuplaTap beállítása
                Vector2 MOUSEPOSITION2 = -MOUSEPOSITION;
                // A tap within one second and 20 units of the first one is a double-tap; any other
                // tap becomes the new first tap.
                if (Time.time - dtTime < 1 && Time.time - dtTime >= 0) {
                    if ( (myDuplaTapHelye - MOUSEPOSITION2).magnitude < 20f) {
                        doubleTap = true;
                    }
                    else {
                        dtTime = Time.time;
                        doubleTap = false;
                        myDuplaTapHelye = MOUSEPOSITION2;
                    }
                }
                else {
                    dtTime = Time.time;
                    doubleTap = false;
                    myDuplaTapHelye = MOUSEPOSITION2;
                }

                touchnoiw = true;
                if (doubleTap) {
                    // The position is mapped with the middle anchor and negated again for the
                    // offset formulas.
                    MOUSEPOSITION2 = -mainMenuScript.transformBACK2015Vector2(-MOUSEPOSITION2, mainMenuScript.Anchor.middle);

                    // Each device type uses its own divisors, and all subtract 7. In the default
                    // branch a mapped tap at (512, 384) gives zero in both brackets, so the target
                    // is mapscroll minus 7 on each axis.
                    if (mainMenuScript.deviceType == 5) {
                        kovetkezoMapScroll.x = mapscroll.x + (- Screen.height / 2 - MOUSEPOSITION2.x - Screen.width/2 - MOUSEPOSITION2.y) / 50 * (ujZoomNumber + 5.8f) / 9.6f - 7.0f;
                        kovetkezoMapScroll.y = mapscroll.y + (- Screen.height / 2 + MOUSEPOSITION2.x + Screen.width/2 - MOUSEPOSITION2.y) / 50 * (ujZoomNumber + 5.8f) / 9.6f - 7.0f;
                    }
                    else if (mainMenuScript.deviceType == 6) {
                        kovetkezoMapScroll.x = mapscroll.x + (-Screen.height / 2 - MOUSEPOSITION2.x - Screen.width/2 - MOUSEPOSITION2.y) / 50 * (ujZoomNumber + 5.8f) / 12.0f - 7.0f;
                        kovetkezoMapScroll.y = mapscroll.y + (-Screen.height / 2 + MOUSEPOSITION2.x + Screen.width/2 - MOUSEPOSITION2.y) / 50 * (ujZoomNumber + 5.8f) / 12.0f - 7.0f;
                    }
                    else if (mainMenuScript.deviceType == 7) {
                        kovetkezoMapScroll.x = mapscroll.x + (-Screen.height / 2 - MOUSEPOSITION2.x - Screen.width/2 - MOUSEPOSITION2.y) / 60 * (ujZoomNumber + 5.8f) / 15.0f - 7.0f;
                        kovetkezoMapScroll.y = mapscroll.y + (-Screen.height / 2 + MOUSEPOSITION2.x + Screen.width/2 - MOUSEPOSITION2.y) / 60 * (ujZoomNumber + 5.8f) / 15.0f - 7.0f;
                    }
                    else {
                        kovetkezoMapScroll.x = mapscroll.x + (-384f - MOUSEPOSITION2.x - 512f - MOUSEPOSITION2.y) / 50 * (ujZoomNumber + 5.8f) / 11.6f - 7.0f;
                        kovetkezoMapScroll.y = mapscroll.y + (-384f + MOUSEPOSITION2.x + 512f - MOUSEPOSITION2.y) / 50 * (ujZoomNumber + 5.8f) / 11.6f - 7.0f;
                    }
                    if (kovetkezoMapScroll.x < 1) {
                        kovetkezoMapScroll.x = 1;
                    }
                    if (kovetkezoMapScroll.y < 1) {
                        kovetkezoMapScroll.y = 1;
                    }
                    // The upper bound is mapsize - sizee - 36, unlike the fixed 408 of the drag
                    // clamp.
                    if (kovetkezoMapScroll.x > mapsize - sizee - 1 - 35) {
                        kovetkezoMapScroll.x = mapsize - sizee - 1 - 35;
                    }
                    if (kovetkezoMapScroll.y > mapsize - sizee - 1 - 35) {
                        kovetkezoMapScroll.y = mapsize - sizee - 1 - 35;
                    }
                    // Commits the target, leaves the top-down view and sets
                    // GenerateLevel.feliratKiirasLegyene.
                    mapscroll = kovetkezoMapScroll;
                    felulrolNezzuk = false;
                    textsOn = true;
                    GenerateLevel.feliratKiirasLegyene = true;

                    if (zoomolasElottVotJarmuKijelolve != null) {
                        vW.showHide(false, true);
                        vW.createWindow(40, 1, 34, zoomolasElottVotJarmuKijelolve, false);
                        vW.createTexts("Description");
                    }

                    // keretelhelyezes is called with false here, and with true everywhere else in
                    // this method.
                    keretelhelyezes(false);
                    recalculateAfterScrolling();

                    // Resets the zoom to 5.8, the value the ease-back settles on.
                    ujZoomNumber = 5.8f;
                    ujZoom();

					transform.rotation = kovetkezoRotation;

					dtTime = 1000f;
					myDuplaTapHelye = new Vector2(-1000, -1000);
                    neKezeljukEztATouchotLalalalalalalalalalalalalalalalalaJajirdmaratnormalisralegyszives = true;

                    return;
                }
            }
        }
        else {
            // Release clears only touchnoiw; vanDuplaTap is cleared in the release branch above.
            touchnoiw = false;
        }
    }

    /// <summary>
    /// Input for the normal view, the twin of touchKezelesFelulrol. The vehicle window, a press on
    /// the right-hand list or the bottom bar, and (through the top-down handler, on the first frame
    /// of a press) the HUD buttons and the minimap come first. With a build tool chosen one finger
    /// drags out the build that talajKijeloles shows and prices, and the release builds it; a
    /// second finger or the right button cancels it and moves the map. Otherwise a drag keeps the
    /// ground under the finger, two fingers pinch-zoom, and a tap opens the station, town or depot
    /// on the tile, or gives the station to the vehicle while the vehicle window waits for a stop.
    /// </summary>
    void touchKezeles()
    {
        // After a handled press nothing is read until every button and touch is up, as above.
        if (neKezeljukEztATouchotLalalalalalalalalalalalalalalalalaJajirdmaratnormalisralegyszives) {
            touchKezelesFelulrol();
            return;
        }
        MOUSEPOSITION = (Vector2) Input.mousePosition / GUIszorzo;
        alsoIkonFolottVanValtozo = alsoIkonFolottVan(MOUSEPOSITION);
        if (vW.touchEventIphone()) {
            return;
        }
        bool egyUjj = Input.GetMouseButton(0) && !Input.GetMouseButton(1) && Input.touchCount < 2;
        bool ketUjj = Input.GetMouseButton(1) || Input.touchCount == 2;
        int k = kivalaszottAlmenupont;
        // The vehicle window's add-stop modes (BUSZMEGALLOADD to RAKODOADD, HELIKOPTERADD) pick a
        // station with a tap; every other choice is a build tool.
        bool epit = mitValasztottAJatekos > -1 && (mitValasztottAJatekos < BUSZMEGALLOADD || mitValasztottAJatekos > RAKODOADD) && mitValasztottAJatekos != HELIKOPTERADD;
        // The tile under the pointer: the ray meets the ground at height 0, then at the height of
        // the tile found there. Terraforming (7 to 9) takes the nearest tile corner.
        Vector2 pont = terkepPont(MOUSEPOSITION, 0f);
        pont = terkepPont(MOUSEPOSITION, talajKulonbseg * heig[Mathf.Clamp((int)pont.x, 0, mapsize - 1)][Mathf.Clamp((int)pont.y, 0, mapsize - 1)]);
        float sarok = mitValasztottAJatekos >= 7 && mitValasztottAJatekos <= 9 ? 0.5f : 0f;
        Vector2 csempe = new Vector2(Mathf.Clamp((int)(pont.x + sarok), 1, mapsize - 2), Mathf.Clamp((int)(pont.y + sarok), 1, mapsize - 2));

        if ((egyUjj || ketUjj) && !vanDuplaTap) {
            dthElmozdulas = 0;
            origimoiusepos = lastmoiusepos = epitesKezdeteTOuch = MOUSEPOSITION;
            epitesKezdete = epitesvege = csempe;
            // GenerateLevel.touchEvent marks a press that starts on the right-hand list.
            jobboldaltscrollozza = egyUjj && jobbOldalbanVoltTapi;
            if (jobboldaltscrollozza) {
                jobbOldalLokes = 0;
                vanDuplaTap = true;
                return;
            }
            // The HUD buttons and the minimap are the same in both views, the double-tap zoom
            // into this view is not.
            doubleTap = false;
            dtTime = 1000f;
            myDuplaTapHelye = new Vector2(-1000, -1000);
            touchKezelesFelulrol();
            if (neKezeljukEztATouchotLalalalalalalalalalalalalalalalalaJajirdmaratnormalisralegyszives
                || egyUjj && (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3 ? rakattintottEgyIkonraIPhone(MOUSEPOSITION) : rakattintottEgyIkonra(MOUSEPOSITION))) {
                neKezeljukEztATouchotLalalalalalalalalalalalalalalalalaJajirdmaratnormalisralegyszives = true;
                return;
            }
            // A press on the minimap, or with two fingers, neither builds nor taps.
            scrollozunkEppen = ketUjj || mapon && terkepenVanTouch(MOUSEPOSITION.x, MOUSEPOSITION.y, false);
            if (!epit || scrollozunkEppen) {
                return;
            }
        }
        else if ((egyUjj || ketUjj) && jobboldaltscrollozza) {
            // The list follows the finger; lokiToki keeps the last step for the fling.
            lokiToki = MOUSEPOSITION.y - lastmoiusepos.y;
            jobbOldalEltolas += lokiToki;
            dthElmozdulas += Mathf.Abs(lokiToki);
            lastmoiusepos = MOUSEPOSITION;
            return;
        }
        else if ((egyUjj || ketUjj) && mapon && terkepenVanTouch(origimoiusepos.x, origimoiusepos.y, false)) {
            touchKezelesFelulrol();
            return;
        }

        if (egyUjj && epit && !scrollozunkEppen) {
            epitesvege = csempe;
            lastmoiusepos = MOUSEPOSITION;
        }
        // Roads, rails and bridges run along one map axis: the sub-tool's (1 x, 2 y) or the longer
        // side of the drag. Stations, demolition and levelling take the dragged rectangle, every
        // other tool the tile under the finger.
        int sx = (int)epitesKezdete.x, sy = (int)epitesKezdete.y, ex = (int)epitesvege.x, ey = (int)epitesvege.y;
        bool xMenten = k == 1 || k != 2 && Mathf.Abs(ex - sx) >= Mathf.Abs(ey - sy);
        if (mitValasztottAJatekos <= 1 || mitValasztottAJatekos == VASUTIHIDEPITES || mitValasztottAJatekos == SINEPITES) {
            if (xMenten) ey = sy; else ex = sx;
        }
        else if (mitValasztottAJatekos != 6 && mitValasztottAJatekos != 9 && mitValasztottAJatekos != VASUTALLOMASEPITES) {
            sx = ex;
            sy = ey;
        }
        int w = ey - sy + (ey < sy ? -1 : 1), h = ex - sx + (ex < sx ? -1 : 1);
        // The piece code and tipus the builders test the tiles with (NewBehaviourScript.BridgeTunnelBuilding, .RailWaterBuilding,
        // .BusAirportBuilding). talajKijeloles moves a tipus 3 origin back one corner.
        int tipus = 2, kod = 0;
        switch (mitValasztottAJatekos) {
            case 0: tipus = 1; kod = xMenten ? 1100000 : 1010000; break;
            case SINEPITES: tipus = 1; kod = xMenten ? 100000 : 10000; break;
            case 1: case VASUTIHIDEPITES: kod = 200000; break;
            case 5: case VASUTIALAGUTEPITES: kod = 210000; break;
            case 2: kod = 96 + k; break;
            case VASUTIDEPOEPITES: kod = 44 + k; break;
            case VASUTIJELZOEPITES: kod = 300000000; break;
            case 3: case 4: kod = 84 + k - 2; break;
            case VASUTALLOMASEPITES: kod = 10000 + (k + 2) % 4; break;
            case KIKOTOEPITES: kod = 30000 + k; break;
            case HAJODEPOEPITES: kod = 70000 + k; break;
            case BOJAEPITES: kod = 400000000 + k; break;
            case 25: kod = 80000 + k; break;
            case REPTEREPITES: kod = 40000 + k * VASUTIHIDEPITES; break;
            case 6: tipus = 0; break;
            case 7: case 8: case 9: tipus = 3; sx++; sy++; break;
        }

        if (egyUjj || ketUjj) {
            if (egyUjj && epit && !scrollozunkEppen) {
                talajKijeloles(sx, sy, w, h, tipus, kod);
            }
            else {
                if (epit && !scrollozunkEppen) {
                    // A second finger or the right button cancels the build; the tutorial's
                    // undo step asks for just that.
                    tutorialLephet = tutorialLephet || tutorialbanCancelTappolhat;
                    touchnoiw = false;
                    talajKijeloles(0, 0, 0, 0, 0, 0, 0, 0);
                    kijeloloIzei[7] = -1;
                }
                // The ground under the pointer stays under it; a change in the number of fingers
                // moves nothing. The clamp is the normal view's one from FixedUpdate.
                if (elozoTouchSzam == Input.touchCount) {
                    kovetkezoMapScroll += terkepPont(lastmoiusepos, 0f) - terkepPont(MOUSEPOSITION, 0f);
                    dthElmozdulas += (MOUSEPOSITION - lastmoiusepos).magnitude;
                }
                scrollozunkEppen = scrollozunkEppen || ketUjj || dthElmozdulas > 20f;
                lastmoiusepos = MOUSEPOSITION;
                kovetkezoMapScroll = new Vector2(Mathf.Clamp(kovetkezoMapScroll.x, 1, mapsize - sizee - 1), Mathf.Clamp(kovetkezoMapScroll.y, 1, mapsize - sizee - 1));
                keretelhelyezes(true);
                if (Input.touchCount == 2) {
                    // The pinch of the top-down view: spreading below 5.8 at a quarter rate,
                    // pinching in at half.
                    ujjakTavolsaga = (Input.touches[0].position / GUIszorzo - Input.touches[1].position / GUIszorzo).magnitude;
                    if (!zoomolunkEppen && (Mathf.Abs(ujjakTavolsaga - ujjakEredetiTavolsaga) > 100 || ujZoomNumber > 5.9f)) {
                        zoomolunkEppen = true;
                        ujjakEredetiTavolsaga = ujjakTavolsaga;
                    }
                    if (zoomolunkEppen) {
                        ujZoomNumber *= 1 + (ujjakEredetiTavolsaga / ujjakTavolsaga - 1) / (ujjakEredetiTavolsaga >= ujjakTavolsaga ? 2 : (ujZoomNumber < 5.8f ? 4 : 1));
                        ujZoom();
                        ujjakEredetiTavolsaga = ujjakTavolsaga;
                    }
                }
            }
        }
        else if (vanDuplaTap) {
            if (jobboldaltscrollozza) {
                // A tap picks a row of the list, a drag lets it run on (an empty list, still null, stays).
                if (dthElmozdulas > 20f) {
                    jobbOldalLokes = (kedvenceketJelenitunkMegMost ? jobboldaliKedvencElemek : jobboldaliElemek) != null ? 2 : 0;
                }
                else {
                    rakattintottEgyIkonraJobboldalt(lastmoiusepos);
                }
                jobboldaltscrollozza = false;
            }
            else if (!scrollozunkEppen && alsoIkonFolottVanValtozo && epit && !tutorialRanyomhatADepora) {
                // The first vasarolIlyet of a build charges the price talajKijeloles showed; the
                // tutorial's depot step opens the depot instead.
                switch (mitValasztottAJatekos) {
                    case 0:
                    case SINEPITES:
                        // The pieces talajKijeloles showed: a straight run, as many as it priced, or
                        // the diagonal staircase of corner pieces (its codes 3 to 6) it left in
                        // talajKijeloleshezMatrix. The staircase starts at the pressed tile, in the
                        // one corner of the matrix that it fills.
                        int[][] darabok;
                        if (mitValasztottAJatekos == 0 || k < 3 && !keresztbeEpitunkSint(epitesKezdeteTOuch, lastmoiusepos)) {
                            int db = mitValasztottAJatekos == 0 ? Mathf.Abs(w * h) : Mathf.Min(RAKODOADD, Mathf.Abs(w * h)), lepesX = xMenten ? (int)Mathf.Sign(h) : 0, lepesY = xMenten ? 0 : (int)Mathf.Sign(w);
                            darabok = new int[db][];
                            for (int i = 0; i < db; i++) {
                                darabok[i] = new int[] { sx + i * lepesX, sy + i * lepesY, kod };
                            }
                        }
                        else {
                            int[][] m = talajKijeloleshezMatrix;
                            int a0 = m[REPTERADD][0] != 0 || m[REPTERADD][REPTERADD] != 0 ? REPTERADD : 0, b0 = m[0][REPTERADD] != 0 || m[REPTERADD][REPTERADD] != 0 ? REPTERADD : 0;
                            System.Collections.Generic.List<int[]> lepcso = new System.Collections.Generic.List<int[]>();
                            for (int a = 0; a < RAKODOADD; a++) {
                                for (int b = 0; b < RAKODOADD; b++) {
                                    if (m[a][b] >= 3 && m[a][b] <= 6) {
                                        lepcso.Add(new int[] { sx - a0 + a, sy - b0 + b, new int[] { maxJelzoSzam, VASUTIHIDEPITES, 1, gyarSzam }[m[a][b] - 3] });
                                    }
                                }
                            }
                            darabok = lepcso.ToArray();
                        }
                        egeszEpitesJo = darabok.Length > 0;
                        foreach (int[] d in darabok) {
                            lehetIdeIlyetEpiteni(true, ref egeszEpitesJo, 1, sx, sy, d[0], d[1], d[2], mitValasztottAJatekos, false, darabok.Length);
                        }
                        if (egeszEpitesJo) {
                            vasarolIlyet(1, mitValasztottAJatekos, darabok.Length, sx, sy);
                            foreach (int[] d in darabok) {
                                int x = d[0], y = d[1];
                                // As the computer players lay track: trees make way and the
                                // corners are fixed.
                                if (epuletek[x][y] >= 2000000 && epuletek[x][y] < 3000000) {
                                    epuletek[x][y] = 0;
                                }
                                hozzaAd(ref sinek[x][y], d[2]);
                                eztACsucsotNemValtoztathatjuk[x][y] = eztACsucsotNemValtoztathatjuk[x + 1][y] = eztACsucsotNemValtoztathatjuk[x][y + 1] = eztACsucsotNemValtoztathatjuk[x + 1][y + 1] = true;
                                tulajdonostFrissit(x, y, 1);
                                minimapotFrissit(x, y);
                            }
                            osszesJelzoUjraSzamolas();
                            hangotIde(5);
                            // As the other builders do: a build the tutorial asked for lets it go on.
                            if (tutorialbanVagyunk) tutorialLephet = true;
                        }
                        break;
                    case 1:
                    case VASUTIHIDEPITES:
                        hidEpitoFv(1, mitValasztottAJatekos, k, Mathf.Min(sx, ex), Mathf.Min(sy, ey), Mathf.Max(sx, ex) + (xMenten ? 1 : 0), Mathf.Max(sy, ey) + (xMenten ? 0 : 1));
                        break;
                    case 5:
                    case VASUTIALAGUTEPITES:
                        alagutEpitesEgyKattra(1, tipus, kod, mitValasztottAJatekos, ex, ey);
                        break;
                    case 2:
                    case VASUTIDEPOEPITES:
                    case VASUTIJELZOEPITES:
                        jelzoVagyDepoEpites(1, mitValasztottAJatekos, k, ex, ey);
                        break;
                    case 3:
                    case 4:
                        buszmegalloepitesfv(1, k, mitValasztottAJatekos, ex, ey);
                        break;
                    case 7:
                    case 8:
                    case 9:
                        // The ground moves where tipus 3 lets it (trees give way; buildings, track
                        // and vehicles do not): the corner's tile, or every tile levelled.
                        int kx = mitValasztottAJatekos == 9 ? (int)epitesKezdete.x : ex, ky = mitValasztottAJatekos == 9 ? (int)epitesKezdete.y : ey;
                        egeszEpitesJo = true;
                        for (int i = Mathf.Min(kx, ex); i <= Mathf.Max(kx, ex); i++) {
                            for (int j = Mathf.Min(ky, ey); j <= Mathf.Max(ky, ey); j++) {
                                lehetIdeIlyetEpiteni(true, ref egeszEpitesJo, 3, kx, ky, i, j, 0, mitValasztottAJatekos, false, (Mathf.Abs(ex - kx) + 1) * (Mathf.Abs(ey - ky) + 1));
                            }
                        }
                        if (!egeszEpitesJo) {
                            break;
                        }
                        if (mitValasztottAJatekos == 9) {
                            // Up to the far corners talajKijeloles priced: one past the end, away
                            // from the start.
                            GenerateLevel.talajKiegyenlitesMennyibeKerul(kx, ky, ex > kx ? ex + 1 : ex - 1, ey > ky ? ey + 1 : ey - 1, false);
                            vasarolIlyet(1, 9, 1, ex, ey);
                        }
                        else {
                            GenerateLevel.talajRendezes(ex, ey, mitValasztottAJatekos == 8 ? 1 : 2, 1);
                        }
                        if (tutorialbanVagyunk) tutorialLephet = true;
                        break;
                    case VASUTALLOMASEPITES:
                        vasutallomasMake(1, epitesKezdete, Mathf.Abs(ex - sx), Mathf.Abs(ey - sy), k, VASUTALLOMASEPITES, (int)Mathf.Sign(h), (int)Mathf.Sign(w));
                        break;
                    case KIKOTOEPITES:
                    case HAJODEPOEPITES:
                    case BOJAEPITES:
                    case 25:
                        viziCuccEpites(ex, ey, mitValasztottAJatekos, k, 1);
                        break;
                    case REPTEREPITES:
                        repterepitesfv(1, k, ex, ey);
                        break;
                    case 6:
                        talajRombolas(sx, sy, w, h);
                        break;
                }
                kovFforceDraw = true;
                hibauzenetKiiras();
            }
            else if (!scrollozunkEppen && alsoIkonFolottVanValtozo) {
                int x = (int)csempe.x, y = (int)csempe.y, e = epuletek[x][y];
                // Station tiles keep the station's index + 1 in talajok, depots the depot's
                // (GenerateLevel.feliratKiiras); a factory's own station stands on its tiles.
                int allomas = e > 9999 && e < 50000 || e > 89999 && e < 100000 || e > 399999999 && e < 500000000 ? shortAbs(talajok[x][y]) - 1 : -1;
                if (!epit && mitValasztottAJatekos > -1) {
                    VelroVex.Station s = allomas > -1 ? allomaspok[allomas] : (e > 89999999 && e < 100000000 ? gyarakTombje[e / 100000 % 100].myLittleStation : null);
                    // A station the vehicle can use: a train type 0, a bus 1, a lorry 2, a ship 3,
                    // 5 or an oil rig's 6, a plane 4, a helicopter 4 or an oil tower's 7.
                    if (s != null && (!tutorialbanVagyunk || tutorialRanyomhatAzAllomasra) && (s.type == 0 && mitValasztottAJatekos == VASUTALLOMASADD || s.type == 1 && mitValasztottAJatekos == BUSZMEGALLOADD || s.type == 2 && mitValasztottAJatekos == RAKODOADD
                        || (s.type == 3 || s.type == 5 || s.type == 6) && mitValasztottAJatekos == KIKOTOADD || s.type == 4 && (mitValasztottAJatekos == REPTERADD || mitValasztottAJatekos == HELIKOPTERADD) || s.type == 7 && mitValasztottAJatekos == HELIKOPTERADD)) {
                        vW.Mokus(s);
                    }
                }
                // What is tapped goes to the top of the right-hand list under the kind its
                // builder gives it (NewBehaviourScript.RailWaterBuilding, .BusAirportBuilding), and its panel opens.
                else if (allomas > -1 && allomaspok[allomas] != null && allomaspok[allomas].type < 6 && allomaspok[allomas].type != 4) {
                    jobboldaliElem.uj(new int[] { RAKODOADD, 2, VASUTIHIDEPITES, 6, 0, 28 }[allomaspok[allomas].type], allomas);
                    GenerateLevel.allomasInfokMegjelenitese(allomas, true, true);
                }
                else if (e > 2999999 && e < 4000000) {
                    jobboldaliElem.uj(29, e / 10 % 1000);
                    GenerateLevel.varosInfokMegjelenitese(e / 10 % 1000, true);
                }
                // In the tutorial a depot, as a factory, opens only once a step allows it.
                else if (e > 49999 && e < 80000 && (!tutorialbanVagyunk || tutorialRanyomhatADepora)) {
                    allomas = shortAbs(talajok[x][y]) - 1;
                    jobboldaliElem.uj(new int[] { HELIKOPTERADD, 3, REPTERADD, 1 }[depok[allomas].type], allomas);
                    depoOn(depok[allomas]);
                }
                // A factory opens its panel; in the tutorial only once a step allows it, and that lets the step go on.
                // Its list kind is one of the 13 the right-hand list draws as a factory (NewBehaviourScript.RightPanelRefresh), by land type 0 to 12.
                else if (e > 89999999 && e < 100000000 && (!tutorialbanVagyunk || tutorialRanyomhatAGyarra)) {
                    jobboldaliElem.uj(new int[] { 4, 7, 8, 9, VASUTALLOMASEPITES, SINEPITES, VASUTIALAGUTEPITES, VASUTIJELZOEPITES, BUSZMEGALLOADD, VASUTALLOMASADD, KIKOTOEPITES, BOJAEPITES, 30 }[gyarakTombje[e / 100000 % 100].type], e / 100000 % 100);
                    GenerateLevel.gyarInfokMegjelenitese(e / 100000 % 100, true);
                    tutorialLephet = tutorialbanVagyunk;
                }
                hibauzenetKiiras();
            }
            touchnoiw = false;
            if (epit) {
                talajKijeloles(0, 0, 0, 0, 0, 0, 0, 0);
                kijeloloIzei[7] = -1;
            }
            recalculateAfterScrolling();
            vanDuplaTap = false;
            zoomolunkEppen = false;
        }

        // Without two fingers the zoom eases back to 5.8, as in the top-down view.
        if (Input.touchCount != 2 && (ujZoomNumber < 5.8f || ujZoomNumber > 5.9f)) {
            ujZoomNumber = ujZoomNumber < 5.8f ? Mathf.Min(5.8f, ujZoomNumber * 1.5f) : ujZoomNumber * 0.9f;
            ujZoom();
        }
        elozoTouchSzam = Input.touchCount;
    }

    /// <summary>
    /// Demolition on release: the tiles talajKijeloles priced (x..x+h-1, y..y+w-1), at the price it
    /// showed (utolsoTorlesAra). What talajTorlesKoltsegSzamitasa refuses, a station on a route
    /// (GenerateLevel.allomasTorolhetoeZoliFeleCuccMiatt) or too little money stops it all with its
    /// error. Cleared tiles blow up (bummElemek) and grow back from 10 (toroltElemek).
    /// </summary>
    void talajRombolas(int x, int y, int w, int h)
    {
        for (int i = 0; i < h; i++) {
            for (int j = 0; j < w; j++) {
                int e = epuletek[x + i][y + j], ar = GenerateLevel.talajTorlesKoltsegSzamitasa(x + i, y + j);
                if (ar == -999999999) {
                    hibaKod = e >= 90000000 ? 17 : (e >= 3000000 && e < 4000000 || kieEzASzarItt[x + i][y + j] == 2 ? 16 : 15);
                    return;
                }
                if (ar != 0 && (e > 9999 && e < 50000 || e > 89999 && e < 100000 || e > 399999999 && e < 500000000) && allomaspok[shortAbs(talajok[x + i][y + j]) - 1] != null
                    && !GenerateLevel.allomasTorolhetoeZoliFeleCuccMiatt(shortAbs(talajok[x + i][y + j]) - 1)) {
                    hibaKod = 51;
                    return;
                }
            }
        }
        if (GenerateLevel.utolsoTorlesAra <= 0) {
            return;
        }
        if (GenerateLevel.utolsoTorlesAra >= jatekosPenze) {
            hibaKod = 11;
            return;
        }
        vasarolIlyet(1, 6, GenerateLevel.utolsoTorlesAra / mennyiAzAra(6, 1), x, y);
        for (int i = 0; i < h; i++) {
            for (int j = 0; j < w; j++) {
                int xx = x + i, yy = y + j, e = epuletek[xx][yy];
                if (e == 0 && sinek[xx][yy] == 0) {
                    continue;
                }
                int idx = shortAbs(talajok[xx][yy]) - 1;
                VelroVex.Station s = (e > 9999 && e < 50000 || e > 89999 && e < 100000 || e > 399999999 && e < 500000000) && idx > -1 ? allomaspok[idx] : null;
                if (s != null) {
                    // The towns that took the station in (VelroVex.Station) let it go.
                    foreach (Vector2 f in s.myFactories) {
                        if (epuletek[(int)f.x][(int)f.y] / 1000000 == 3 && varosokTombje[epuletek[(int)f.x][(int)f.y] / 10 % 1000] != null) {
                            varosokTombje[epuletek[(int)f.x][(int)f.y] / 10 % 1000].deleteStation(s);
                        }
                    }
                    jobbOldaliIkonTorles(idx, s.type < 6 ? new int[] { RAKODOADD, 2, VASUTIHIDEPITES, 6, 0, 28 }[s.type] : 0);
                    allomaspok[idx] = null;
                }
                else if (e > 49999 && e < 80000 && idx > -1 && depok[idx] != null) {
                    jobbOldaliIkonTorles(idx, new int[] { HELIKOPTERADD, 3, REPTERADD, 1 }[depok[idx].type]);
                    depok[idx] = null;
                }
                epuletek[xx][yy] = 0;
                sinek[xx][yy] = 0;
                talajok[xx][yy] = 10;
                kieEzASzarItt[xx][yy] = 0;
                eztACsucsotNemValtoztathatjuk[xx][yy] = false;
                GameObject bumm = new GameObject("bumm");
                bumm.AddComponent<GUITexture>();
                GenerateLevel.bummElemek.Add(bumm);
                GenerateLevel.bummSzamlalo.Add(0);
                GenerateLevel.bummXY.Add(new Vector2(xx, yy));
                GenerateLevel.toroltElemek.Add(new Vector2(xx, yy));
                minimapotFrissit(xx, yy);
            }
        }
        osszesJelzoUjraSzamolas();
        hangotIde(5);
    }

    /// <summary>
    /// The map point (in tiles) where the camera's ray through the GUI point hol, from its near
    /// point a along b, meets the level magassag; window tile i lies at world i - 3
    /// (talajKijeloles, GenerateLevel.feliratKiiras).
    /// </summary>
    Vector2 terkepPont(Vector2 hol, float magassag)
    {
        Vector3 a = GetComponent<Camera>().ScreenToWorldPoint(new Vector3(hol.x * GUIszorzo, hol.y * GUIszorzo, 0f));
        Vector3 b = GetComponent<Camera>().ScreenToWorldPoint(new Vector3(hol.x * GUIszorzo, hol.y * GUIszorzo, 1f)) - a;
        a = a + b * ((magassag - a.y) / b.y);
        return new Vector2((int)mapscroll.x + 3 + a.x, (int)mapscroll.y + 3 + a.z);
    }

    /// <summary>
    /// Calls VelroVex.Town.terjeszkedes for each non-null town with the shared grids, and calls
    /// meshing(true) if any call returns true.
    /// </summary>
    void varosFejlodes() {
        bool kellMeshingelni = false;
        //AVAROS FEJLODESLEGINT
        for (int i = 0; i < varosokTombje.Length; i++) {
            if (varosokTombje[i] != null) {
                // Every town takes its step; the flag only remembers that one of them changed.
                kellMeshingelni = VelroVex.Town.terjeszkedes(varosokTombje[i], epuletek, sinek, heig, kieEzASzarItt) || kellMeshingelni;
            }
        }
        // The mesh is rebuilt at most once per call, however many towns changed.
        if (kellMeshingelni) {
			meshing(true);
		}
    }
}
