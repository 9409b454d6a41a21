/*
 * Turns the current mouse or single-touch state into a numeric code that tells the caller which
 * on-screen window took the input; -1 means none did. touchEvent is polled once per frame and
 * keeps its progress in static fields of the partial class: nyomi marks a held press inside the
 * settings or allomasInfoVanE panels, pressed marks a held press elsewhere, and dth holds the last
 * sampled position. Settings take priority and always return 108. The allomasInfoVanE drag
 * scrolling runs next and can swallow the release. Otherwise press and release edges are
 * hit-tested against the map, news icon, error message and info panels. Device types 2 to 4
 * compare raw screen pixels; all other types convert through the mainMenuScript 2015 layout
 * transforms.
 */
using UnityEngine;
using ICSharpCode.SharpZipLib.Zip;

public partial class GenerateLevel : MonoBehaviour {

	/// <summary>
	/// Reads Input directly and finds press and release edges by comparing the button state with
	/// nyomi and pressed, so each edge is handled on the first call that sees it.
	/// </summary>
	public static int touchEvent()
	{
		// While settings are closed, a single press on the map is claimed by the map and returns
		// -1 before any window is checked. This test runs on every held frame, not only the first.
		if (Input.touchCount <= 1 && Input.GetMouseButton(0) && !beallitasokVanE) {
			if(newBe.terkepenVanTouch(Input.mousePosition.x, Input.mousePosition.y, false)){
				windowTouch = -1;
				return windowTouch;
			}
		}
		 
		
		// While settings are open, every other window is ignored.
		if (beallitasokVanE) {
			windowTouch = 108;
			if (Input.touchCount <= 1 && Input.GetMouseButton(0)) {
				dth = Input.mousePosition;
				// Only the first frame of a press can grab the sound slider, so dragging onto it
				// from elsewhere does not move it. The grab box reaches from 10 units left of the
				// first stop to 30 right of the last, and from optHangy[0]-10 to optHangy[0]+40.
				if (!nyomi) {
					if (mainMenuScript.transformBACK2015X(dth.x, mainMenuScript.Anchor.middle) > (optHangx[0] + beallx - 10) * guiszorzo
					    && mainMenuScript.transformBACK2015X(dth.x, mainMenuScript.Anchor.middle) < (optHangx[2] + beallx + 30) * guiszorzo
					    && mainMenuScript.transformBACK2015Y(dth.y, mainMenuScript.Anchor.middle) > (optHangy[0] + beally - 10) * guiszorzo
					    && mainMenuScript.transformBACK2015Y(dth.y, mainMenuScript.Anchor.middle) < (optHangy[0] + beally + 40) * guiszorzo) {
						sliderButtonNyomi = 2;
					}
				}
				// sliderButtonNyomi stays 2 until release, so the knob keeps following the pointer
				// even after it leaves the grab box.
				if (sliderButtonNyomi == 2) {
					// Converted-layout path: the pointer is mapped back to layout units before it
					// is compared with the guiszorzo-scaled stop coordinates.
					if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) {
						// The stop boundaries are the midpoints between stops plus 9. With
						// optHangx {0, 100, 200}, beallx 0 and guiszorzo 1, an x below 59 picks 0,
						// below 159 picks 1, and anything else picks 2.
						if (mainMenuScript.transformBACK2015X(dth.x, mainMenuScript.Anchor.middle) < ((optHangx[0] + optHangx[1]) / 2 + 9 + beallx) * guiszorzo) {
							milyenHang = 0;
						} else {
							if (mainMenuScript.transformBACK2015X(dth.x, mainMenuScript.Anchor.middle) < ((optHangx[1] + optHangx[2]) / 2 + 9 + beallx) * guiszorzo) {
								milyenHang = 1;
							} else {
								milyenHang = 2;
							}
						}
						// The selection marker snaps to the chosen stop, and its texture comes
						// from texBeallitasok 6, 7 or 8, one per stop.
						goBeallitasokKep [6].GetComponent<GUITexture> ().pixelInset = mainMenuScript.transform2015Rect (newRect (optKijHangx [milyenHang] + beallx, optKijHangy [milyenHang] + beally, 43, 42), mainMenuScript.Anchor.middle);
						goBeallitasokKep [6].GetComponent<GUITexture> ().texture = texBeallitasok [6 + milyenHang];
						// The knob is clamped. Left of the first stop plus 12 it sits on the first
						// stop, and past the last stop it sits on the last. In between, its left
						// edge is the pointer minus 12, divided by guiszorzo back into layout
						// units.
						goBeallitasokKep [5].GetComponent<GUITexture> ().pixelInset = mainMenuScript.transform2015Rect (newRect (mainMenuScript.transformBACK2015X (dth.x, mainMenuScript.Anchor.middle) < (optHangx [0] + beallx + 12) * guiszorzo ? optHangx [0] + beallx : (mainMenuScript.transformBACK2015X (dth.x, mainMenuScript.Anchor.middle) <= (optHangx [2] + beallx) * guiszorzo ? (mainMenuScript.transformBACK2015X (dth.x, mainMenuScript.Anchor.middle) - 12) / guiszorzo : optHangx [2] + beallx), optHangy [milyenHang] + beally, 18, 27), mainMenuScript.Anchor.middle);
					} else {
						// Raw-pixel path for device types 2 to 4: the same three-way choice on
						// screen x, with an offset of 13 instead of 9.
						if (dth.x < ((optHangx[0] + optHangx[1]) / 2 + 13 + beallx) * guiszorzo) {
							milyenHang = 0;
						} else {
							if (dth.x < ((optHangx[1] + optHangx[2]) / 2 + 13 + beallx) * guiszorzo) {
								milyenHang = 1;
							} else {
								milyenHang = 2;
							}
						}
						// This path uses larger sprites: a 59x60 marker on goBeallitasokKep[2] and
						// a 27x27 knob on [1].
						goBeallitasokKep [2].GetComponent<GUITexture> ().pixelInset = newRect (optKijHangx [milyenHang] + beallx, optKijHangy [milyenHang] + beally, 59, 60);
						goBeallitasokKep [2].GetComponent<GUITexture> ().texture = texBeallitasok [6 + milyenHang];
						// Same clamping as the converted path, but with a 30-pixel offset: the
						// knob's left edge is the pointer x minus 30, divided by guiszorzo.
						goBeallitasokKep [1].GetComponent<GUITexture> ().pixelInset = newRect (dth.x < (optHangx [0] + beallx + 30) * guiszorzo ? optHangx [0] + beallx : (dth.x <= (optHangx [2] + beallx) * guiszorzo ? (dth.x - 30) / guiszorzo : optHangx [2] + beallx), optHangy [milyenHang] + beally, 27, 27);
					}
				}
				// Set after the first frame, so the slider grab test above runs only once per
				// press.
				nyomi = true;
			} else if (Input.touchCount <= 1 && !Input.GetMouseButton(0) && nyomi) {
				// Release edge. A slider drag is committed first, then the release point is tested
				// against the settings buttons, so a drag that ends over a button also triggers
				// that button.
				if (sliderButtonNyomi == 2) {
					beallitasokHangIgazitas ();
				}
				sliderButtonNyomi = -1;
				nyomi = false;
				dth = Input.mousePosition;
				// The top-left button, 190x45 layout units or 304x68 raw pixels from the panel
				// origin, closes settings.
				if (((mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) && (mainMenuScript.transformBACK2015X(dth.x, mainMenuScript.Anchor.middle) > (0 + beallx) * guiszorzo && mainMenuScript.transformBACK2015X(dth.x, mainMenuScript.Anchor.middle) < (190 + beallx) * guiszorzo && mainMenuScript.transformBACK2015Y(dth.y, mainMenuScript.Anchor.middle) > (0 + beally) * guiszorzo && mainMenuScript.transformBACK2015Y(dth.y, mainMenuScript.Anchor.middle) < (45 + beally) * guiszorzo))
				    ||
				    mainMenuScript.deviceType > 1 && mainMenuScript.deviceType < 5 && dth.x > 0 + beallx && dth.x < 304 + beallx && dth.y > 0 + beally && dth.y < 68 + beally) {
					beallitasokEltuntetese ();
				} else if (((mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) && (mainMenuScript.transformBACK2015X(dth.x, mainMenuScript.Anchor.middle) > (190 + beallx) * guiszorzo && mainMenuScript.transformBACK2015X(dth.x, mainMenuScript.Anchor.middle) < (380 + beallx) * guiszorzo && mainMenuScript.transformBACK2015Y(dth.y, mainMenuScript.Anchor.middle) > (0 + beally) * guiszorzo && mainMenuScript.transformBACK2015Y(dth.y, mainMenuScript.Anchor.middle) < (45 + beally) * guiszorzo))
				    ||
				    mainMenuScript.deviceType > 1 && mainMenuScript.deviceType < 5 && dth.x > 304 + beallx && dth.x < 608 + beallx && dth.y > 0 + beally && dth.y < 68 + beally) {
					// The button to its right: during the tutorial it sets mainLoading.spock to 1
					// and loads the mainLoading scene instead of calling mentes(true, false).
					if (NewBehaviourScript.tutorialbanVagyunk) {
						mainLoading.spock = 1;
						Application.LoadLevel ("mainLoading");
					} else {
						newBe.mentes (true, false);
					}
				} else if (((mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) && (!NewBehaviourScript.tutorialbanVagyunk && mainMenuScript.transformBACK2015X(dth.x, mainMenuScript.Anchor.middle) > (0  + beallx) * guiszorzo && mainMenuScript.transformBACK2015X(dth.x, mainMenuScript.Anchor.middle) < (380   + beallx) * guiszorzo
				                          &&
				                          mainMenuScript.transformBACK2015Y(dth.y, mainMenuScript.Anchor.middle) > (178 + beally) * guiszorzo && mainMenuScript.transformBACK2015Y(dth.y, mainMenuScript.Anchor.middle) < (223 + beally) * guiszorzo))
				    ||
				    mainMenuScript.deviceType > 1 && mainMenuScript.deviceType < 5  && !NewBehaviourScript.tutorialbanVagyunk && dth.x > (0+beallx) * guiszorzo && dth.x < (608+beallx) * guiszorzo
				    && dth.y > (300 + beally) * guiszorzo && dth.y < (370 + beally) * guiszorzo) {
					// A full-width row at 178 to 223 layout units (300 to 370 scaled, on the raw
					// path) calls mentes(false, false). It is disabled during the tutorial.
					newBe.mentes (false, false);
				} else if (((mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) && (mainMenuScript.transformBACK2015X(dth.x, mainMenuScript.Anchor.middle) > 115 * guiszorzo && mainMenuScript.transformBACK2015X(dth.x, mainMenuScript.Anchor.middle) < 165 * guiszorzo && mainMenuScript.transformBACK2015Y(dth.y, mainMenuScript.Anchor.middle) > (kutyuMagassag - 60) * guiszorzo && mainMenuScript.transformBACK2015Y(dth.y, mainMenuScript.Anchor.middle) < kutyuMagassag * guiszorzo))
				    ||
				    mainMenuScript.deviceType > 1 && mainMenuScript.deviceType < 5 && dth.x > 150 && dth.x < 220 && dth.y > 580 && dth.y < 640) {
					// The bottom-bar button that opens settings on release also closes them here.
					beallitasokEltuntetese ();
				}
				
				// Tapping a stop directly selects it. Each hit box is 18x27, the knob's size,
				// measured from that stop's own coordinates.
				if (mainMenuScript.transformBACK2015X(dth.x, mainMenuScript.Anchor.middle) > (optHangx[0] + beallx) * guiszorzo && mainMenuScript.transformBACK2015X(dth.x, mainMenuScript.Anchor.middle) < (optHangx[0] + beallx + 18) * guiszorzo && mainMenuScript.transformBACK2015Y(dth.y, mainMenuScript.Anchor.middle) > (optHangy[0] + beally) * guiszorzo && mainMenuScript.transformBACK2015Y(dth.y, mainMenuScript.Anchor.middle) < (optHangy[0] + beally + 27) * guiszorzo) {
					milyenHang = 0;
					beallitasokHangIgazitas();
				} else if (mainMenuScript.transformBACK2015X(dth.x, mainMenuScript.Anchor.middle) > (optHangx[1] + beallx) * guiszorzo && mainMenuScript.transformBACK2015X(dth.x, mainMenuScript.Anchor.middle) < (optHangx[1] + beallx + 18) * guiszorzo && mainMenuScript.transformBACK2015Y(dth.y, mainMenuScript.Anchor.middle) > (optHangy[1] + beally) * guiszorzo && mainMenuScript.transformBACK2015Y(dth.y, mainMenuScript.Anchor.middle) < (optHangy[1] + beally + 27) * guiszorzo) {
					milyenHang = 1;
					beallitasokHangIgazitas();
				} else if (mainMenuScript.transformBACK2015X(dth.x, mainMenuScript.Anchor.middle) > (optHangx[2] + beallx) * guiszorzo && mainMenuScript.transformBACK2015X(dth.x, mainMenuScript.Anchor.middle) < (optHangx[2] + beallx + 18) * guiszorzo && mainMenuScript.transformBACK2015Y(dth.y, mainMenuScript.Anchor.middle) > (optHangy[2] + beally) * guiszorzo && mainMenuScript.transformBACK2015Y(dth.y, mainMenuScript.Anchor.middle) < (optHangy[2] + beally + 27) * guiszorzo) {
					milyenHang = 2;
					beallitasokHangIgazitas();
				}
				// Runs on every release while settings are open, even after they were closed
				// above. The current milyenHang is written to NewBehaviourScript.hangSet and the
				// "sound" preference even when nothing changed, and then hangSetAllitasTortent is
				// called.
				NewBehaviourScript.hangSet = milyenHang;
				PlayerPrefs.SetInt ("sound", milyenHang);
				NewBehaviourScript.hangSetAllitasTortent ();

			}
			// Returns 108 on every frame that began with settings open, including the release
			// frame that closed them.
			return windowTouch;
		} else if (allomasInfoVanE) {
			if (Input.touchCount <= 1 && Input.GetMouseButton(0)) {
				dth = Input.mousePosition;
				// On the first frame the anchor is taken. Later frames mark a drag when this
				// frame's step differs from the stored scrolly. With szovegdb at 5 or fewer,
				// scrolly stays 0 and the anchor never moves, so any vertical motion marks a drag.
				if (!nyomi) {
					lastscrolly = (int)dth.y;
					scrolly = 0;
				} else {
					if(csusziVanE != true && scrolly != (lastscrolly - (int)dth.y)){
						csusziVanE = true;
					}
				}

				// andiTexEltolasy grows by the per-frame step. It is clamped to 0 at one end and
				// to minus 40 per line beyond the visible count at the other.
				if(szovegdb > 5){
					scrolly = lastscrolly - (int)dth.y;
					
					andiTexEltolasy += scrolly;
					
					if(andiTexEltolasy > 0){
						andiTexEltolasy = 0;
					} else {
						if(mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4){
							// Five lines fit here. For example, szovegdb 8 gives a floor of -120.
							if(-((szovegdb - 5) * 40) > andiTexEltolasy){
								andiTexEltolasy = -((szovegdb - 5) * 40);
							}
						} else if(mainMenuScript.deviceType > 1 && mainMenuScript.deviceType < 5){
							// Types 2 to 4 fit 7 lines, so szovegdb 8 gives a floor of -40, and
							// any count up to 7 pins the offset at 0.
							if(-(Mathf.Max(szovegdb - 7, 0) * 40) > andiTexEltolasy){
								andiTexEltolasy = -(Mathf.Max(szovegdb - 7, 0) * 40);
							}
						}
					}
					allomasOldalakHelyreBigyozasa();
					// Re-anchoring every frame makes scrolly a per-frame step rather than a
					// running total.
					lastscrolly = (int)dth.y;
				}
				nyomi = true;

			} else if (Input.touchCount <= 1 && !Input.GetMouseButton(0) && nyomi) {
				nyomi = false;
				// A release that ends a drag returns 108, so lifting the finger is not read as a
				// tap on a button or thumbnail below.
				if(csusziVanE == true){
					csusziVanE = false;
					return 108;
				}
			}
		}


		// From here on, -1 is the default answer when nothing below claims the input.
		windowTouch = -1;

		int a;
		
		// Press edge. It runs once per press because pressed is set below, and nothing is
		// hit-tested while two or more touches are down.
		if (Input.GetMouseButton(0) && Input.touchCount < 2 && !pressed) {
			
			// While the long-named flag is set, a press is only checked against the open news
			// panel when FPSCamera's camera is enabled. Otherwise it returns -1 without setting
			// pressed, so this check repeats on every held frame.
			if(NewBehaviourScript.neKezeljukEztATouchotLalalalalalalalalalalalalalalalalaJajirdmaratnormalisralegyszives){
				if (newBe.FPSCamera.GetComponent<Camera>().enabled) {
					if(csusziKinne && hirekKinnVanTapaEllenorzes(Input.mousePosition) >= 0){
						return 108;
					}
				}
			}
			
			if(NewBehaviourScript.neKezeljukEztATouchotLalalalalalalalalalalalalalalalalaJajirdmaratnormalisralegyszives){
				return windowTouch;
			}
			
			pressed = true;
			dth = Input.mousePosition;

			// jobbOldalbanVoltTapi records whether the press fell in the right-hand column. The
			// column is 150 units wide when jobbOldalKivanNyitva is set and 70 otherwise, with y
			// below kutyuMagassag minus 32 (and above 75 on raw-pixel devices).
			if(mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4){
				if ((NewBehaviourScript.jobbOldalKivanNyitva && dth.x > mainMenuScript.transform2015X((kutyuSzelesseg - 150) * guiszorzo, mainMenuScript.Anchor.upperright) || !NewBehaviourScript.jobbOldalKivanNyitva && dth.x > mainMenuScript.transform2015X((kutyuSzelesseg - 70) * guiszorzo, mainMenuScript.Anchor.upperright)) && (dth.y > mainMenuScript.transform2015Y(0, mainMenuScript.Anchor.upperright) && dth.y < mainMenuScript.transform2015Y((kutyuMagassag - 32) * guiszorzo, mainMenuScript.Anchor.upperright))) {
					NewBehaviourScript.jobbOldalbanVoltTapi = true;
				} else {
					NewBehaviourScript.jobbOldalbanVoltTapi = false;
				}
			} else if(mainMenuScript.deviceType > 1 && mainMenuScript.deviceType < 5){
				if ((NewBehaviourScript.jobbOldalKivanNyitva && dth.x > ((kutyuSzelesseg - 150) * guiszorzo) || !NewBehaviourScript.jobbOldalKivanNyitva && dth.x > ((kutyuSzelesseg - 70) * guiszorzo)) && (dth.y > (75) && dth.y < (kutyuMagassag - 32) * guiszorzo)) {
					NewBehaviourScript.jobbOldalbanVoltTapi = true;
				} else {
					NewBehaviourScript.jobbOldalbanVoltTapi = false;
				}
			}
			
			// Bottom-bar button at x 115 to 165: reports 99999 and sets the long-named flag. That
			// flag makes later presses return at the check above until it is reset.
			if (dth.x > 115 * guiszorzo && dth.x < 165 * guiszorzo && dth.y > mainMenuScript.transform2015Y((kutyuMagassag - 60) * guiszorzo, mainMenuScript.Anchor.upperright) && dth.y < mainMenuScript.transform2015Y(kutyuMagassag * guiszorzo, mainMenuScript.Anchor.upperright)) {
				windowTouch = 99999;
				NewBehaviourScript.neKezeljukEztATouchotLalalalalalalalalalalalalalalalalaJajirdmaratnormalisralegyszives = true;
			} 

			// Top-right selector, outside the tutorial. It flips kedvenceketJelenitunkMegMost and
			// zeroes jobbOldalLokes and jobbOldalEltolas. It then swaps the selector texture for
			// the device family, rebuilds the right column and picks its selected entry.
			if (!NewBehaviourScript.tutorialbanVagyunk && dth.x > mainMenuScript.transform2015X((kutyuSzelesseg - 150) * guiszorzo, mainMenuScript.Anchor.upperright) && dth.y > mainMenuScript.transform2015Y((kutyuMagassag - (48+NewBehaviourScript.pluszJobbBigyo)) * guiszorzo, mainMenuScript.Anchor.upperright)) {
				windowTouch = 99999;
				NewBehaviourScript.jobbOldalLokes = 0;
				NewBehaviourScript.jobbOldalEltolas = 0f;
				NewBehaviourScript.kedvenceketJelenitunkMegMost = !NewBehaviourScript.kedvenceketJelenitunkMegMost;
				if(mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4){
					newBe.jobbFelsoValaszto.texture = (Texture2D)Resources.Load (!NewBehaviourScript.kedvenceketJelenitunkMegMost ? "jobbOldal/List_button_B" : "jobbOldal/List_button");
				} else {
					newBe.jobbFelsoValaszto.texture = (Texture2D)Resources.Load (!NewBehaviourScript.kedvenceketJelenitunkMegMost ? "iphoneJarmuAblak/list_button_b_ip" : "iphoneJarmuAblak/list_button_ip");
				}
				newBe.frissitJobbOldalt ();
				newBe.kedvencValtasnalMegnezniMelyikLegyenKijelolt();
			} else if (dth.x > goHirIkonKijelolo.GetComponent<GUITexture>().pixelInset.x) {
				if (dth.x < goHirIkonKijelolo.GetComponent<GUITexture>().pixelInset.x+(60 * guiszorzo)) {
					if (dth.y > goHirIkonKijelolo.GetComponent<GUITexture>().pixelInset.y) {
						windowTouch = 99;

						// A positive ccCsuszi turns the icon into a toggle for the sliding news
						// panel and reports 100. ccCsuszi is recomputed from where goHirAlso
						// currently sits, so the reverse slide starts from the current position;
						// the full travel of 216 layout units is split into 27 steps.
						if (ccCsuszi > 0) {
							if(mehetCsuszi == 1){
								windowTouch = 100;
								csusziKinne = false;
								csusziKinnMarade = false;
								mehetCsuszi = 2;
								if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) {
									// Example: if goHirAlso, converted and divided by guiszorzo,
									// sits at kutyuMagassag minus 117, the distance is 108. Then
									// 108*27/216 = 13.5, which truncates to 13, and ccCsuszi
									// becomes 27 - 13 = 14.
									ccCsuszi = 27 - (int)((kutyuMagassag - 9 - (mainMenuScript.transformBACK2015Y (goHirAlso.GetComponent<GUITexture> ().pixelInset.y, mainMenuScript.Anchor.middle) / guiszorzo)) * 27 / 216);
								} else {
									ccCsuszi = 27 - (int)((kutyuMagassag - 9 - (mainMenuScript.transformBACK2015Y (goHirAlso.GetComponent<GUITexture> ().pixelInset.y, mainMenuScript.Anchor.middle) / guiszorzo)) * 27 / 216);
								}
							} else if(mehetCsuszi == 2){

								windowTouch = 100;
								csusziKinne = false;
								csusziKinnMarade = false;
								mehetCsuszi = 1;
								if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) {
									// The opposite direction uses the travelled step count
									// directly, so the same position gives 13.
									ccCsuszi = (int)((kutyuMagassag - 9 - (mainMenuScript.transformBACK2015Y (goHirAlso.GetComponent<GUITexture> ().pixelInset.y, mainMenuScript.Anchor.middle) / guiszorzo)) * 27 / 216);
								} else {
									ccCsuszi = (int)((kutyuMagassag - 9 - (mainMenuScript.transformBACK2015Y (goHirAlso.GetComponent<GUITexture> ().pixelInset.y, mainMenuScript.Anchor.middle) / guiszorzo)) * 27 / 216);
								}
							}
						} else {
							// When ccCsuszi is not positive, the icon steps back one item in
							// tombEddigiHirek, splits that stored string at commas into
							// aktHirAdatai and slides it in. At index 0, nothing moves.
							if (hanyadikHir > 0) {
								hanyadikHir--;
								aktHirAdatai = ((string)tombEddigiHirek [hanyadikHir]).ToString ().Split (","[0]);
								hirekFelcsuszasa ();		
							}

							// An empty tombEddigiHirek sets hibaKod to 69.
							if(tombEddigiHirek.Count == 0){
								NewBehaviourScript.hibaKod = 69;
							}
						}

					}
				}
			}

			// A press on the open news panel returns 108 before the error message and info panels
			// are tested.
			if(csusziKinne && hirekKinnVanTapaEllenorzes(dth) >= 0){
				return 108;
			}
			
			
			// Error message: any press inside its area reports 1999. A press inside the 70x70
			// close box reports 999 and sets hibaUzenetKinnSzamlalo to 70.
			if(hibaUzenetKinnVane){
				if (dth.x > mainMenuScript.transform2015X((hibahovaNeTapizzunkX) * guiszorzo, mainMenuScript.Anchor.middle) && dth.x < (mainMenuScript.transform2015X((hibahovaNeTapizzunkX), mainMenuScript.Anchor.middle) + mainMenuScript.transform2015Width ((hibahovaNeTapizzunkSzel))) * guiszorzo 
				    && dth.y > mainMenuScript.transform2015Y((hibahovaNeTapizzunkY) * guiszorzo, mainMenuScript.Anchor.middle) && dth.y < (mainMenuScript.transform2015Y((hibahovaNeTapizzunkY), mainMenuScript.Anchor.middle) + mainMenuScript.transform2015Height ((hibahovaNeTapizzunkMag))) * guiszorzo) {
					windowTouch = 1999;

					Debug.Log("dth: " + dth);
					Debug.Log("x: " + mainMenuScript.transform2015X(hibaUzenetKilepesX * guiszorzo, mainMenuScript.Anchor.middle) + " " + (mainMenuScript.transform2015X(hibaUzenetKilepesX * guiszorzo, mainMenuScript.Anchor.middle) + mainMenuScript.transform2015Width (70 * guiszorzo)));
					Debug.Log("y: " + mainMenuScript.transform2015Y(hibaUzenetKilepesY * guiszorzo, mainMenuScript.Anchor.middle) + " " + (mainMenuScript.transform2015Y(hibaUzenetKilepesY * guiszorzo, mainMenuScript.Anchor.middle) + mainMenuScript.transform2015Height (70 * guiszorzo)));

					if (dth.x > mainMenuScript.transform2015X(hibaUzenetKilepesX * guiszorzo, mainMenuScript.Anchor.middle) && dth.x < mainMenuScript.transform2015X(hibaUzenetKilepesX * guiszorzo, mainMenuScript.Anchor.middle) + mainMenuScript.transform2015Width (70 * guiszorzo) 
					    && dth.y > mainMenuScript.transform2015Y(hibaUzenetKilepesY * guiszorzo, mainMenuScript.Anchor.middle) && dth.y < mainMenuScript.transform2015Y(hibaUzenetKilepesY * guiszorzo, mainMenuScript.Anchor.middle) + mainMenuScript.transform2015Height (70 * guiszorzo)) {
						windowTouch = 999;
						hibaUzenetKinnSzamlalo = 70;
					}
				}
			}
			
			


			// Only one info panel is tested, in the order gyarInfoVanE, varosInfoVanE,
			// allomasInfoVanE. A press outside the panel rectangle leaves the code from the checks
			// above unchanged.
			if (gyarInfoVanE) {
				
				
				if (dth.x > mainMenuScript.transform2015X(hovaNeTapizzunkX * guiszorzo, mainMenuScript.Anchor.middle) && dth.x < (mainMenuScript.transform2015X(hovaNeTapizzunkX, mainMenuScript.Anchor.middle) + mainMenuScript.transform2015Width ((hovaNeTapizzunkSzel))) * guiszorzo 
				    && dth.y > mainMenuScript.transform2015Y(hovaNeTapizzunkY * guiszorzo, mainMenuScript.Anchor.middle) && dth.y < (mainMenuScript.transform2015Y(hovaNeTapizzunkY, mainMenuScript.Anchor.middle) + mainMenuScript.transform2015Height ((hovaNeTapizzunkMag))) * guiszorzo) {
					// 1111 marks a press inside the panel. The two buttons below refine it and
					// return at once; the star toggles the favourite but keeps 1111.
					windowTouch = 1111;
					if(!NewBehaviourScript.tutorialbanVagyunk){
						// goGyarInfoHatter[0] jumps the view to the gyarakTombje entry last
						// opened, when that index is not -1, and returns 1000.
						if (dth.x > goGyarInfoHatter[0].GetComponent<GUITexture>().pixelInset.x) {
							if (dth.x < goGyarInfoHatter[0].GetComponent<GUITexture>().pixelInset.x+goGyarInfoHatter[0].GetComponent<GUITexture>().pixelInset.width) {
								if (dth.y > goGyarInfoHatter[0].GetComponent<GUITexture>().pixelInset.y) {
									if (dth.y < goGyarInfoHatter[0].GetComponent<GUITexture>().pixelInset.y+goGyarInfoHatter[0].GetComponent<GUITexture>().pixelInset.height) {
										windowTouch = 1000;
										if (gyarInfoUtolsoMegnyitottMimiElmentve > -1) {
											newBe.ugorjOda2 (NewBehaviourScript.gyarakTombje [gyarInfoUtolsoMegnyitottMimiElmentve].pos);
										}
										return windowTouch;
									}
								}
							}
						}
					}

					if(!NewBehaviourScript.tutorialbanVagyunk){
						// goGyarInfoHatter[2] closes the panel and returns 1001.
						if (dth.x > goGyarInfoHatter[2].GetComponent<GUITexture>().pixelInset.x) {
							if (dth.x < goGyarInfoHatter[2].GetComponent<GUITexture>().pixelInset.x+goGyarInfoHatter[2].GetComponent<GUITexture>().pixelInset.width) {
								if (dth.y > goGyarInfoHatter[2].GetComponent<GUITexture>().pixelInset.y) {
									if (dth.y < goGyarInfoHatter[2].GetComponent<GUITexture>().pixelInset.y+goGyarInfoHatter[2].GetComponent<GUITexture>().pixelInset.height) {
										windowTouch = 1001;
										gyarInfokEltuntetese();
										return windowTouch;
									}
								}
							}
						}
					}

					if (dth.x > goKedvencCsillag.GetComponent<GUITexture>().pixelInset.x) {
						if (dth.x < goKedvencCsillag.GetComponent<GUITexture>().pixelInset.x+goKedvencCsillag.GetComponent<GUITexture>().pixelInset.width) {
							if (dth.y > goKedvencCsillag.GetComponent<GUITexture>().pixelInset.y) {
								if (dth.y < goKedvencCsillag.GetComponent<GUITexture>().pixelInset.y+goKedvencCsillag.GetComponent<GUITexture>().pixelInset.height) {
									kedvencCsillagMegTapizasakorMiLegyen();
								}
							}
						}
					}
				}
			} else if (varosInfoVanE) {
				
				
				if (dth.x > mainMenuScript.transform2015X(hovaNeTapizzunkX * guiszorzo, mainMenuScript.Anchor.middle) && dth.x < (mainMenuScript.transform2015X(hovaNeTapizzunkX, mainMenuScript.Anchor.middle) + mainMenuScript.transform2015Width ((hovaNeTapizzunkSzel))) * guiszorzo 
				    && dth.y > mainMenuScript.transform2015Y(hovaNeTapizzunkY * guiszorzo, mainMenuScript.Anchor.middle) && dth.y < (mainMenuScript.transform2015Y(hovaNeTapizzunkY, mainMenuScript.Anchor.middle) + mainMenuScript.transform2015Height ((hovaNeTapizzunkMag))) * guiszorzo) {
					// This panel reuses goGyarInfoHatter and goKedvencCsillag with codes 1112,
					// 1010 and 1011. Unlike the gyarInfoVanE panel, its buttons are not gated on
					// the tutorial.
					windowTouch = 1112;
					if (dth.x > goGyarInfoHatter[0].GetComponent<GUITexture>().pixelInset.x) {
						if (dth.x < goGyarInfoHatter[0].GetComponent<GUITexture>().pixelInset.x+goGyarInfoHatter[0].GetComponent<GUITexture>().pixelInset.width) {
							if (dth.y > goGyarInfoHatter[0].GetComponent<GUITexture>().pixelInset.y) {
								if (dth.y < goGyarInfoHatter[0].GetComponent<GUITexture>().pixelInset.y+goGyarInfoHatter[0].GetComponent<GUITexture>().pixelInset.height) {
									windowTouch = 1010;
									if (varosInfoUtolsoMegnyitottMimiElmentve > -1) {
										newBe.ugorjOda2 (NewBehaviourScript.varosokTombje [varosInfoUtolsoMegnyitottMimiElmentve].pos);
									}
									return windowTouch;
								}
							}
						}
					}
					
					if (dth.x > goGyarInfoHatter[2].GetComponent<GUITexture>().pixelInset.x) {
						if (dth.x < goGyarInfoHatter[2].GetComponent<GUITexture>().pixelInset.x+goGyarInfoHatter[2].GetComponent<GUITexture>().pixelInset.width) {
							if (dth.y > goGyarInfoHatter[2].GetComponent<GUITexture>().pixelInset.y) {
								if (dth.y < goGyarInfoHatter[2].GetComponent<GUITexture>().pixelInset.y+goGyarInfoHatter[2].GetComponent<GUITexture>().pixelInset.height) {
									windowTouch = 1011;
									gyarInfokEltuntetese();
									return windowTouch;
								}
							}
						}
					}
					
					if (dth.x > goKedvencCsillag.GetComponent<GUITexture>().pixelInset.x) {
						if (dth.x < goKedvencCsillag.GetComponent<GUITexture>().pixelInset.x+goKedvencCsillag.GetComponent<GUITexture>().pixelInset.width) {
							if (dth.y > goKedvencCsillag.GetComponent<GUITexture>().pixelInset.y) {
								if (dth.y < goKedvencCsillag.GetComponent<GUITexture>().pixelInset.y+goKedvencCsillag.GetComponent<GUITexture>().pixelInset.height) {
									kedvencCsillagMegTapizasakorMiLegyen();
								}
							}
						}
					}
				}
			} else if (allomasInfoVanE) {

				if (dth.x > mainMenuScript.transform2015X(hovaNeTapizzunkX * guiszorzo, mainMenuScript.Anchor.middle) && dth.x < (mainMenuScript.transform2015X(hovaNeTapizzunkX, mainMenuScript.Anchor.middle) + mainMenuScript.transform2015Width ((hovaNeTapizzunkSzel))) * guiszorzo 
				    && dth.y > mainMenuScript.transform2015Y(hovaNeTapizzunkY * guiszorzo, mainMenuScript.Anchor.middle) && dth.y < (mainMenuScript.transform2015Y(hovaNeTapizzunkY, mainMenuScript.Anchor.middle) + mainMenuScript.transform2015Height ((hovaNeTapizzunkMag))) * guiszorzo) {
					// 1222 marks a press inside the panel. The locate and close buttons come from
					// vehicleWindow and are tested as squares allTapiGomb units per side.
					windowTouch = 1222;
					if (dth.x > NewBehaviourScript.vehicleWindow.locateBtn.GetComponent<GUITexture>().pixelInset.x) {
						if (dth.x < NewBehaviourScript.vehicleWindow.locateBtn.GetComponent<GUITexture>().pixelInset.x+(allTapiGomb*guiszorzo)) {
							if (dth.y > NewBehaviourScript.vehicleWindow.locateBtn.GetComponent<GUITexture>().pixelInset.y) {
								if (dth.y < NewBehaviourScript.vehicleWindow.locateBtn.GetComponent<GUITexture>().pixelInset.y+(allTapiGomb*guiszorzo)) {
									windowTouch = 1002;
									// ugorjOda2 receives the position of the allomaspok entry last
									// opened, and the branch returns 1002 whether or not it
									// jumped.
									if (allomasInfoUtolsoMegnyitottMimiElmentve > -1) {
										
										newBe.ugorjOda2 (NewBehaviourScript.allomaspok [allomasInfoUtolsoMegnyitottMimiElmentve].position);
									}
									return windowTouch;
								}
							}
						}
					}
					if (dth.x > NewBehaviourScript.vehicleWindow.closeBtn.GetComponent<GUITexture>().pixelInset.x) {
						if (dth.x < NewBehaviourScript.vehicleWindow.closeBtn.GetComponent<GUITexture>().pixelInset.x+(allTapiGomb*guiszorzo)) {
							if (dth.y > NewBehaviourScript.vehicleWindow.closeBtn.GetComponent<GUITexture>().pixelInset.y) {
								if (dth.y < NewBehaviourScript.vehicleWindow.closeBtn.GetComponent<GUITexture>().pixelInset.y+(allTapiGomb*guiszorzo)) {
									windowTouch = 1003;
									// The close button hides the panel and returns 1003.
									allomasInfokEltuntetese();
									return windowTouch;
								}
							}
						}
					}
					
					if (dth.x > goKedvencCsillag.GetComponent<GUITexture>().pixelInset.x) {
						if (dth.x < goKedvencCsillag.GetComponent<GUITexture>().pixelInset.x+goKedvencCsillag.GetComponent<GUITexture>().pixelInset.width) {
							if (dth.y > goKedvencCsillag.GetComponent<GUITexture>().pixelInset.y) {
								if (dth.y < goKedvencCsillag.GetComponent<GUITexture>().pixelInset.y+goKedvencCsillag.GetComponent<GUITexture>().pixelInset.height) {
									// Here the star returns at once, so a press on it cannot also
									// hit a tab or thumbnail.
									kedvencCsillagMegTapizasakorMiLegyen();
									return windowTouch;
								}
							}
						}
					}
										

					// Two tabs split a strip into halves. In the converted layout the strip is y
					// 265 to 295 with halves of 200 units; on raw pixels it is 44 tall, ending 80
					// short of hovaNeTapizzunkY plus hovaNeTapizzunkMag, split at half of
					// hovaNeTapizzunkSzel. A tab reacts only when it is not already selected, and
					// vW.buttonTap receives the new state.
					if (((mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) && (dth.x > mainMenuScript.transform2015X(kezdetx * guiszorzo, mainMenuScript.Anchor.middle) && dth.x < mainMenuScript.transform2015X((200 + kezdetx) * guiszorzo, mainMenuScript.Anchor.middle) && dth.y > mainMenuScript.transform2015Y(265 * guiszorzo, mainMenuScript.Anchor.middle) && dth.y < mainMenuScript.transform2015Y(295 * guiszorzo, mainMenuScript.Anchor.middle) && !allomasBalOldaliAblak))
					    ||
					    mainMenuScript.deviceType > 1 && mainMenuScript.deviceType < 5 && (dth.x > kezdetx && dth.x < hovaNeTapizzunkSzel / 2 + kezdetx && dth.y > hovaNeTapizzunkMag - 80 - 44 + hovaNeTapizzunkY && dth.y < hovaNeTapizzunkMag - 80 + hovaNeTapizzunkY && !allomasBalOldaliAblak)) {
						allomasBalOldaliAblak = true;
                        NewBehaviourScript.vW.buttonTap(allomasBalOldaliAblak, 1);
						jobbOldalrolBalOldalraValtasHaKell ();
					} else if (((mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) && (dth.x > mainMenuScript.transform2015X((200 + kezdetx) * guiszorzo, mainMenuScript.Anchor.middle) && dth.x < mainMenuScript.transform2015X((400 + kezdetx) * guiszorzo, mainMenuScript.Anchor.middle) && dth.y > mainMenuScript.transform2015Y(265 * guiszorzo, mainMenuScript.Anchor.middle) && dth.y < mainMenuScript.transform2015Y(295 * guiszorzo, mainMenuScript.Anchor.middle) && allomasBalOldaliAblak))
					           ||
					           mainMenuScript.deviceType > 1 && mainMenuScript.deviceType < 5 && (dth.x > hovaNeTapizzunkSzel / 2 + kezdetx && dth.x < hovaNeTapizzunkSzel + kezdetx && dth.y > hovaNeTapizzunkMag - 80 - 44 + hovaNeTapizzunkY && dth.y < hovaNeTapizzunkMag - 80 + hovaNeTapizzunkY && allomasBalOldaliAblak)) {
						allomasBalOldaliAblak = false;
                        NewBehaviourScript.vW.buttonTap(allomasBalOldaliAblak, 1);
						balOldalrolJobbOldalraValtasHaKell ();
					} else if (!allomasBalOldaliAblak) {
						// Thumbnails are tested only while allomasBalOldaliAblak is false. Each
						// hit box is 60 units wide and spans 35 units below the image's
						// pixelInset.y. The loop does not stop at a hit, and windowTouch stays
						// 1222.
						for (a=0; a<kepdb; a++) {
							if (dth.x > goAllomasInfoKepecskek [a].GetComponent<GUITexture>().pixelInset.x) {
								if (dth.x < goAllomasInfoKepecskek [a].GetComponent<GUITexture>().pixelInset.x+(60 * guiszorzo)) {
									if (dth.y > (goAllomasInfoKepecskek [a].GetComponent<GUITexture>().pixelInset.y - (35 * guiszorzo))) {
										if (dth.y < (goAllomasInfoKepecskek [a].GetComponent<GUITexture>().pixelInset.y)) {
											// elmenteniJarmuOdaUgrashozDolgokat[a].x picks
											// vonatok, buszokTombje, hajokTombje or repcsikTombje
											// for 0 to 3. Its .y indexes the allomaspok entry's
											// matching vechileList.
											if((int)elmenteniJarmuOdaUgrashozDolgokat[a].x == 0){
												newBe.ugorjOda((NewBehaviourScript.vonatok[NewBehaviourScript.allomaspok[allomasInfoUtolsoMegnyitottMimiElmentve].vechileListV[(int)elmenteniJarmuOdaUgrashozDolgokat[a].y]]).myLittlePosition());
											} else if((int)elmenteniJarmuOdaUgrashozDolgokat[a].x == 1){
												newBe.ugorjOda((NewBehaviourScript.buszokTombje[NewBehaviourScript.allomaspok[allomasInfoUtolsoMegnyitottMimiElmentve].vechileListB[(int)elmenteniJarmuOdaUgrashozDolgokat[a].y]]).myLittlePosition());
											} else	if((int)elmenteniJarmuOdaUgrashozDolgokat[a].x == 2){
												newBe.ugorjOda((NewBehaviourScript.hajokTombje[NewBehaviourScript.allomaspok[allomasInfoUtolsoMegnyitottMimiElmentve].vechileListH[(int)elmenteniJarmuOdaUgrashozDolgokat[a].y]]).myLittlePosition());
											} else	if((int)elmenteniJarmuOdaUgrashozDolgokat[a].x == 3){
												newBe.ugorjOda((NewBehaviourScript.repcsikTombje[NewBehaviourScript.allomaspok[allomasInfoUtolsoMegnyitottMimiElmentve].vechileListR[(int)elmenteniJarmuOdaUgrashozDolgokat[a].y]]).myLittlePosition());
											}
										}
									}
								}
							}
						}
						
					} 

				}
			}
			
		} else {
			// Frames held after the press edge also reach this else, but nothing happens until the
			// button comes up.
			if (!Input.GetMouseButton(0) && pressed) {

				dth = Input.mousePosition;

				
				// Settings button in the bottom bar: x 125 to 175 in the upper-left-anchored
				// layout, or x 155 to 215 above y 580 on raw pixels. It opens settings on release
				// and reports 108, so the next call takes the settings branch.
				if (((mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) && (mainMenuScript.transformBACK2015X(dth.x, mainMenuScript.Anchor.upperleft) > 125 * guiszorzo && mainMenuScript.transformBACK2015X(dth.x, mainMenuScript.Anchor.upperleft) < 175 * guiszorzo && mainMenuScript.transformBACK2015Y(dth.y, mainMenuScript.Anchor.upperleft) > (kutyuMagassag - 60) * guiszorzo && mainMenuScript.transformBACK2015Y(dth.y, mainMenuScript.Anchor.upperleft) < kutyuMagassag * guiszorzo))
				    ||
				    mainMenuScript.deviceType > 1 && mainMenuScript.deviceType < 5 && dth.x > 155 && dth.x < 215 && dth.y > 580) {
					windowTouch = 108;
					
					beallitasokMegjelenitese ();
					
				}

				// Clearing pressed re-arms the press edge. A press stopped by the long-named flag
				// never set it.
				pressed = false;
			}
		}

		return windowTouch;
	
	}
}
