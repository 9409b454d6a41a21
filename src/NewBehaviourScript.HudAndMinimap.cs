/*
 * Loads the map one band of columns per call and places the minimap frame. It sets up the heads-up
 * texts and icons, doubling their pixel rectangles when GUIszorzo exceeds 1. The touch handlers
 * turn a pointer position into a minimap scroll target, drag the map, toggle the minimap and leave
 * the vehicle camera from a corner press. zoom1x2x applies the minimap texture scale and placement
 * for the current mmapZoom value, recomputes tmpOffsetX/Y and then calls keretelhelyezes.
 * initMissions allocates the per-mission arrays.
 */
using VelroVex;
using UnityEngine;



public partial class NewBehaviourScript : MonoBehaviour
{
	
	/// <summary>
	/// Handles one band of VASUTALLOMASEPITES x values starting at su8 * VASUTALLOMASEPITES,
	/// calling matrixokUjaSzamolasaLoadinghoz for every y across the full mapsize. It then advances
	/// su8 so the next call takes the next band.
	/// </summary>
	private void Startutan89992(){

		// A band is loaded only when it lies wholly inside mapsize, so su8 = -1 or a band that
		// would overrun loads nothing.
		if (su8 >= 0 &&                ((su8 + 1) * VASUTALLOMASEPITES) <= mapsize) {
			startutanInt = su8 * VASUTALLOMASEPITES;
			while (    startutanInt < (su8 + 1) * VASUTALLOMASEPITES) {
						for (int j = 0; j < mapsize; j++) {
							loadingVector2.x=startutanInt;
							loadingVector2.y=j;
							matrixokUjaSzamolasaLoadinghoz(loadingVector2);
						}
						startutanInt++;
			}
		}

		// Example with VASUTALLOMASEPITES 16 and mapsize 64: su8 3 loads x 48..63 and becomes 4;
		// su8 4 loads nothing and becomes -1; su8 -1 loads nothing and becomes 0 again.
		if ((su8 + 1) * VASUTALLOMASEPITES > mapsize) {
			su8 = -1;
		} else {
			su8++;
		}


		offsetY=0.02f;
		offsetX=-0.51f;

	
		// Device types 2 to 4 take offsets that depend on mmapZoom; all other types use the
		// unzoomed pair. mapscroll.x feeds tmpOffsetY and mapscroll.y feeds tmpOffsetX. Example:
		// mapscroll.x 61, sizee 0, mapsize 128 gives tmpOffsetY = 64/128 - 0.3 = 0.2.
		if ( (mainMenuScript.deviceType>=2) && (mainMenuScript.deviceType<5)) {
			if (mmapZoom) {
				
				tmpOffsetY = (mapscroll.x+3+sizee)/mapsize-0.15f;
				tmpOffsetX = (mapscroll.y+3+sizee)/mapsize-0.90f;
			} else {
				tmpOffsetY = (mapscroll.x+3+sizee)/mapsize-0.3f;
				tmpOffsetX = (mapscroll.y+3+sizee)/mapsize-0.80f;			
			}
		} else {
			tmpOffsetY = (mapscroll.x + 3 + sizee)/ mapsize -0.3f;
			tmpOffsetX = (mapscroll.y+3+sizee)/mapsize-0.80f;
		}
		
		// The same offset computation is repeated at the end of zoom1x2x, so a change here has to
		// be mirrored there.
		keretelhelyezes(false);

	}
	
	private void Startutan89993(){
	}
	
	private void Startutan89994(){
	}
	
	private void Startutan89995(){
	}
	
	/// <summary>
	/// Fetches InfoScript and DepoScript from this object, sets fonts and placements for the top
	/// texts and moneyTime, then applies the double-size layout when GUIszorzo exceeds 1, and
	/// starts calling multiThreadMeshing repeatedly with no delay and a 0.01 s period.
	/// </summary>
	private void Startutan9(){
	myInfoScript=GetComponent<InfoScript>();
	myDepoScript=GetComponent<DepoScript>();
	
	felsoIdo.GetComponent<GUIText>().font = egyszeresfont2Andinak;
	felsoIdo.GetComponent<GUIText>().material = egyszeresfont2Andinak.material;
	// The size is derived by transform2015Font from the font asset's own size.
	felsoIdo.GetComponent<GUIText>().fontSize = mainMenuScript.transform2015Font( (int)egyszeresfont2Andinak.fontSize );
	
	felsoPenzNemStatic.GetComponent<GUIText>().font = egyszeresfont2Andinak;
	felsoPenzNemStatic.GetComponent<GUIText>().material = egyszeresfont2Andinak.material;
	felsoPenzNemStatic.GetComponent<GUIText>().fontSize = mainMenuScript.transform2015Font( (int)egyszeresfont2Andinak.fontSize );
	
	// The transform z orders GUI elements, so the texts at 10001 sit over moneyTime at 1000.
	felsoIdo.transform.position=new Vector3(0,0,10001);
	// The offset is given from the screen's top middle (612, 760 on 1024x768) and converted by
	// transform2015Vector2 relative to the upper centre anchor.
	felsoIdo.pixelOffset=mainMenuScript.transform2015Vector2(new Vector2(mainMenuScript.kutyuSzel/2+100,mainMenuScript.kutyuMag-8),mainMenuScript.Anchor.uppercenter);
	
	felsoPenz.transform.position=new Vector3(0,0,10001);
	felsoPenz.pixelOffset=mainMenuScript.transform2015Vector2(new Vector2(mainMenuScript.kutyuSzel/2-82,mainMenuScript.kutyuMag-8),mainMenuScript.Anchor.uppercenter);
	
	
	moneyTime.transform.position=new Vector3(0,0,1000);
	moneyTime.pixelInset=mainMenuScript.transform2015Rect(new Rect(mainMenuScript.kutyuSzel/2-196,mainMenuScript.kutyuMag-43,416,43),mainMenuScript.Anchor.middle);
	
	// Doubles what was placed above too (the top texts get the doubled font), so it comes last.
	if (GUIszorzo>1){
		retinahozAllitgatas();
	}
	
	setKicsuszas();
	InvokeRepeating("multiThreadMeshing",0f,0.01f);

	}

	/// <summary>
	/// Builds the right-hand elements and loads names with fonts chosen by device type. It then
	/// either loads news fresh through loadHirek, when mostBetotleniKell is set, or through
	/// GenerateLevel.eddigiHirekBetoltese.
	/// </summary>
	private void Startutan10(){


		jobbOldalElemekLetrehozasa();

		// Types outside 2 to 4 get the 12/14/16 fonts, in their doubled variants when GUIszorzo
		// exceeds 1. Types 2 to 4 always get 14/16/18.
		if ((mainMenuScript.deviceType<2) || (mainMenuScript.deviceType>4)) {
			if (GUIszorzo>1){
				GenerateLevel.betoltNevek(andinakFont12x2, andinakFont14x2, andinakFont16x2, this);
			} else {
				GenerateLevel.betoltNevek(andinakFont12, andinakFont14, andinakFont16, this);
			}
		} else {
			GenerateLevel.betoltNevek(andinakFont14, andinakFont16, andinakFont18, this);
		}


		if (mostBetotleniKell) {
			loadHirek();
		} else {
			GenerateLevel.eddigiHirekBetoltese();
		}
	}

	/// <summary>
	/// Doubles x, y, width and height of each element's pixelInset and the two top texts'
	/// pixelOffset, and switches those texts to the doubled font and material. The scaling
	/// multiplies the current values, so a second call would quadruple them.
	/// </summary>
	void retinahozAllitgatas(){
		alsoGUIFelcsuszoCsik.pixelInset = new Rect(alsoGUIFelcsuszoCsik.pixelInset.x*2,alsoGUIFelcsuszoCsik.pixelInset.y*2,alsoGUIFelcsuszoCsik.pixelInset.width*2,alsoGUIFelcsuszoCsik.pixelInset.height*2);
		mapgomb.pixelInset = new Rect(mapgomb.pixelInset.x*2,mapgomb.pixelInset.y*2,mapgomb.pixelInset.width*2,mapgomb.pixelInset.height*2);
		
		mmapZoomBtn.pixelInset = new Rect(mmapZoomBtn.pixelInset.x*2,mmapZoomBtn.pixelInset.y*2,mmapZoomBtn.pixelInset.width*2,mmapZoomBtn.pixelInset.height*2);
		mmapCenterBtn.pixelInset = new Rect(mmapCenterBtn.pixelInset.x*2,mmapCenterBtn.pixelInset.y*2,mmapCenterBtn.pixelInset.width*2,mmapCenterBtn.pixelInset.height*2);
		
		moneyTime.pixelInset = new Rect(moneyTime.pixelInset.x*2,moneyTime.pixelInset.y*2,moneyTime.pixelInset.width*2,moneyTime.pixelInset.height*2);
		
		
		felsoIdo.GetComponent<GUIText>().font = ketszeresfont2Andinak;
		felsoIdo.GetComponent<GUIText>().fontSize = mainMenuScript.transform2015Font( (int)ketszeresfont2Andinak.fontSize );
		felsoPenz.GetComponent<GUIText>().font = ketszeresfont2Andinak;
		felsoPenz.GetComponent<GUIText>().fontSize = mainMenuScript.transform2015Font( (int)ketszeresfont2Andinak.fontSize );

		
		
		felsoIdo.GetComponent<GUIText>().material = ketszeresfontMAterial;
		felsoPenz.GetComponent<GUIText>().material = ketszeresfontMAterial;
		
		felsoIdo.pixelOffset = new Vector2(felsoIdo.pixelOffset.x * 2, felsoIdo.pixelOffset.y * 2);
		felsoPenz.pixelOffset = new Vector2(felsoPenz.pixelOffset.x * 2, felsoPenz.pixelOffset.y * 2);
		
		aBase.pixelInset = new Rect(aBase.pixelInset.x*2,aBase.pixelInset.y*2,aBase.pixelInset.width*2,aBase.pixelInset.height*2);
		
		pauseplayIkon.pixelInset = new Rect(pauseplayIkon.pixelInset.x*2,pauseplayIkon.pixelInset.y*2,pauseplayIkon.pixelInset.width*2,pauseplayIkon.pixelInset.height*2);
		settingsIkon.pixelInset = new Rect(settingsIkon.pixelInset.x*2,settingsIkon.pixelInset.y*2,settingsIkon.pixelInset.width*2,settingsIkon.pixelInset.height*2);
		jobbcsik.pixelInset = new Rect(jobbcsik.pixelInset.x*2,jobbcsik.pixelInset.y*2,jobbcsik.pixelInset.width*2,jobbcsik.pixelInset.height*2);
		
		
		// The four alsoGUI arrays may hold null slots, which are skipped. The single fields above
		// are used without a null check.
		for (int i=0;i<alsoGUI.Length;i++){
			if (alsoGUI[i]!=null) {
				alsoGUI[i].pixelInset = new Rect(alsoGUI[i].pixelInset.x*2,alsoGUI[i].pixelInset.y*2,alsoGUI[i].pixelInset.width*2,alsoGUI[i].pixelInset.height*2);
			}
		}
		
		for (int i=0;i<alsoGUI2.Length;i++){
			if (alsoGUI2[i]!=null) {
				alsoGUI2[i].pixelInset = new Rect(alsoGUI2[i].pixelInset.x*2,alsoGUI2[i].pixelInset.y*2,alsoGUI2[i].pixelInset.width*2,alsoGUI2[i].pixelInset.height*2);
			}
		}
		
		for (int i=0;i<alsoGUI3.Length;i++){
			if (alsoGUI3[i]!=null) {
				alsoGUI3[i].pixelInset = new Rect(alsoGUI3[i].pixelInset.x*2,alsoGUI3[i].pixelInset.y*2,alsoGUI3[i].pixelInset.width*2,alsoGUI3[i].pixelInset.height*2);
			}
		}
		
		for (int i=0;i<alsoGUI4.Length;i++){
			if (alsoGUI4[i]!=null) {
				alsoGUI4[i].pixelInset = new Rect(alsoGUI4[i].pixelInset.x*2,alsoGUI4[i].pixelInset.y*2,alsoGUI4[i].pixelInset.width*2,alsoGUI4[i].pixelInset.height*2);
			}
		}
		
	}	
	
	/// <summary>
	/// Scales the pointer into GUI units and refreshes alsoIkonFolottVanValtozo. It leaves the
	/// vehicle camera when a left-button or single-finger press lands in the bottom-left square
	/// whose side is transform2015Height(100).
	/// </summary>
	void touchKezeles3(){
		MOUSEPOSITION = Input.mousePosition / GUIszorzo;
		alsoIkonFolottVanValtozo = alsoIkonFolottVan(MOUSEPOSITION);
		
		if (Input.GetMouseButton(0) && Input.touchCount<2 && MOUSEPOSITION.x<mainMenuScript.transform2015Height(100) && MOUSEPOSITION.y<mainMenuScript.transform2015Height(100)) {
			FPSCameraOff();
		}
	}
	
	
	/// <summary>
	/// Leaves the vehicle camera only when t is the vehicle being followed, so callers may pass any
	/// vehicle.
	/// </summary>
	public static void FPSCameraOff(VelroVex.vechile t){
		if (t == enMagam.FPSbus) {
			FPSCameraOff();
		}
	}
	/// <summary>
	/// Reads FPSbus's position before clearing it, so FPSbus must be set on entry. It then
	/// re-enables the main camera, records that in cameraEnabled and hides the vehicle camera and
	/// its texture.
	/// </summary>
	public static void FPSCameraOff(){
		enMagam.ugorjOda( enMagam.FPSbus.myLittlePosition());
		
		enMagam.FPSbus=null;
		enMagam.GetComponent<Camera>().enabled=enMagam.cameraEnabled = true;
		enMagam.FPSCamera.GetComponent<Camera>().enabled=false;
		enMagam.FPSTexture.GetComponent<Renderer>().enabled = false;
	}
	/// <summary>
	/// While a press is held, a hit on the minimap jumps the scroll target there. Otherwise a
	/// continued press drags the map, and the first call of a press in the bottom-left corner
	/// toggles the minimap. vanDuplaTap, DuplaTapHelye and elozoTouchSzam carry state between
	/// calls.
	/// </summary>
	void touchKezeles2()
	{
		MOUSEPOSITION = Input.mousePosition / GUIszorzo;
		alsoIkonFolottVanValtozo = alsoIkonFolottVan(MOUSEPOSITION);
		
		if (Input.GetMouseButton(0) || Input.GetMouseButton(1) || Input.touchCount==1 || Input.touchCount==2)
		{
			// The pointer is stored negated, so the drag delta below equals the previous position
			// minus the current one.
			Vector2 DuplaTapTavolsag = -MOUSEPOSITION;
			if (terkepenVanTouch(MOUSEPOSITION.x,MOUSEPOSITION.y,false) && mapon)
			{
				// Each branch maps the pointer onto two minimap axes scaled by mapsize using
				// per-device rectangle constants. touchozTempErtek1 grows upward and
				// touchozTempErtek2 grows rightward.
				if ( (mainMenuScript.deviceType>=2) && (mainMenuScript.deviceType<5)) {


					if (mmapZoom) {
						// Example with mapsize 100: y 585 and x 200 give touchozTempErtek1 = 0.99
						// * 100 = 99 and touchozTempErtek2 = 0.01111 * 100 ≈ 1.1.
						touchozTempErtek1 = (1f - (585f-MOUSEPOSITION.y)/285f - 0.01f)*mapsize;
						touchozTempErtek2 = ((MOUSEPOSITION.x-200f)/400f+0.01111f)*mapsize;
					} else {
						touchozTempErtek1 = (1f - (608f-MOUSEPOSITION.y)/563f - 0.01f)*mapsize;
						touchozTempErtek2 = ((MOUSEPOSITION.x-85-400)/800f+0.01111f)*mapsize;
					}

				} else {
					if (mainMenuScript.deviceType>=5) {


						if (!mmapZoom ) { // kijön képernyőből
							if (mainMenuScript.deviceType == 7){
								touchozTempErtek1 = (1f - (800f-MOUSEPOSITION.y-(elkhy-40))/(khy+10))*mapsize;
								touchozTempErtek2 = (MOUSEPOSITION.x-(elkhx+5))/khx*mapsize;
							} else if (mainMenuScript.deviceType == 6){
								touchozTempErtek1 = (1f - (800f-MOUSEPOSITION.y-(elkhy+10-40))/(khy+5+10))*mapsize;
								touchozTempErtek2 = (MOUSEPOSITION.x-(elkhx-2+5))/(khx+12)*mapsize;
							} else if (mainMenuScript.deviceType == 5){
								touchozTempErtek1 = (1f - (800f-MOUSEPOSITION.y-(elkhy-13))/(khy-4))*mapsize;
								touchozTempErtek2 = (MOUSEPOSITION.x-(elkhx+4))/(khx-10)*mapsize;
								
							}
						} else {
						
							// The base rectangle is elkhx, elkhy, khx, khy; the device-specific
							// branches above shift and resize it.
							touchozTempErtek1 = (1f - (800f-MOUSEPOSITION.y-elkhy)/khy)*mapsize;
							touchozTempErtek2 = (MOUSEPOSITION.x-elkhx)/khx*mapsize;

						}
					} else {
						// touchozTempErtek1 runs from 0 at converted y 440 to mapsize at 778, and
						// touchozTempErtek2 from 0 at converted x 235 to mapsize at 685.
						touchozTempErtek1 = (1f - (778-mainMenuScript.transformBACK2015Y(MOUSEPOSITION.y,mainMenuScript.Anchor.upperleft))/338)*mapsize;
						touchozTempErtek2 = (	mainMenuScript.transformBACK2015X(MOUSEPOSITION.x,mainMenuScript.Anchor.upperleft)-235)/450*mapsize;
					}
				}
				// Sum and difference turn the two minimap axes into map x and y. Example: 60 and
				// 10 give (70, 50), and each value is then clamped to 1..mapsize-sizeeFelulrol-1.
				kovetkezoMapScroll.x = touchozTempErtek1+touchozTempErtek2;
				kovetkezoMapScroll.y = touchozTempErtek1-touchozTempErtek2;
					
				if (kovetkezoMapScroll.x<1){kovetkezoMapScroll.x=1;}
				if (kovetkezoMapScroll.y<1){kovetkezoMapScroll.y=1;}
				if (kovetkezoMapScroll.x>(mapsize-sizeeFelulrol-1)){kovetkezoMapScroll.x=(mapsize-sizeeFelulrol-1);}
				if (kovetkezoMapScroll.y>(mapsize-sizeeFelulrol-1)){kovetkezoMapScroll.y=(mapsize-sizeeFelulrol-1);}
					
					
				// Only this jump path calls recalculateAfterScrolling; the drag path below only
				// calls keretelhelyezes.
				keretelhelyezes(true);
				recalculateAfterScrolling();
			}
			else
				if (vanDuplaTap)
					{
						// Dragging needs one finger, or two fingers closer than 100 units, and the
						// same touch count as the previous call. Adding or lifting a finger
						// therefore moves nothing for that call. With a mouse, touchCount stays 0,
						// so the count check passes.
						if (ujjakTavolsaga<100 || Input.touchCount==1)
						{
							if (elozoTouchSzam==Input.touchCount )
							{
								// Example: moving the finger 20 units right gives x -1 and y +1.
								// Moving it 20 units up lowers both by 1.
								kovetkezoMapScroll.x += (DuplaTapTavolsag.x-DuplaTapHelye.x+DuplaTapTavolsag.y-DuplaTapHelye.y)/20f;
								kovetkezoMapScroll.y += (-DuplaTapTavolsag.x+DuplaTapHelye.x+DuplaTapTavolsag.y-DuplaTapHelye.y)/20f;
							}
						}
					
					
						if (kovetkezoMapScroll.x<1){kovetkezoMapScroll.x=1;}
						if (kovetkezoMapScroll.y<1){kovetkezoMapScroll.y=1;}
						if (kovetkezoMapScroll.x>(mapsize-sizeeFelulrol-1)){kovetkezoMapScroll.x=(mapsize-sizeeFelulrol-1);}
						if (kovetkezoMapScroll.y>(mapsize-sizeeFelulrol-1)){kovetkezoMapScroll.y=(mapsize-sizeeFelulrol-1);}
						keretelhelyezes(true);
					}
					else
						if (mainMenuScript.transformBACK2015X(MOUSEPOSITION.x,mainMenuScript.Anchor.upperleft)<75 && mainMenuScript.transformBACK2015Y(MOUSEPOSITION.y,mainMenuScript.Anchor.upperleft)>693)
						{// terkep be/ki kapcsol
							GUITexture tt = keret7Textrue.GetComponent<GUITexture>();
							// The chained assignment flips mapon and copies its new value to every
							// minimap element.
							mmapZoomBtn.enabled=map2.GetComponent<Renderer>().enabled=map1.GetComponent<Renderer>().enabled =keret3JobbTextrue.enabled=keret2BalTextrue.enabled=keret1LentTextrue.enabled=keret0FentTextrue.enabled=keret6Textrue.GetComponent<GUITexture>().enabled=keret5Textrue.GetComponent<GUITexture>().enabled=keret4Textrue.GetComponent<GUITexture>().enabled=tt.enabled=mapon = !mapon;
							// Turning the minimap on while felulrolNezzuk drops zoom on devices
							// outside 2 to 4, so zoom1x2x lays out the unzoomed view.
							if (mapon && felulrolNezzuk) {
								if ((mainMenuScript.deviceType<2) || (mainMenuScript.deviceType>=5)) {
									mmapZoom = false;
								}
							}
							
							zoom1x2x();
							if (mapon) {
								keretelhelyezes(true);
							}
							mapgomb.texture=maponmapoff[(mapon? 1 : 0)];

							mmapCenterBtn.enabled=mmapZoomBtn.enabled=(mapon && (!felulrolNezzuk || (    ( (mainMenuScript.deviceType>=2) && (mainMenuScript.deviceType<5))) ));
							

							if ( (mainMenuScript.deviceType>=2) && (mainMenuScript.deviceType<5)) {
								legendkibekapcsolo.enabled = mmapCenterBtn.enabled;
							}
							downBar.GetComponent<Renderer>().enabled = rightBar.GetComponent<Renderer>().enabled = mapon && (mmapZoom || ( (mainMenuScript.deviceType>=2) && (mainMenuScript.deviceType<5)));



							// Zero size at -100, -100 hides the selection arrow.
							minimepenKijeloloNyil.GetComponent<GUITexture>().pixelInset = new Rect(-100f,-100f,0f,0f);

							
							
						}
			
			
						if (Input.touchCount==2)
						{
							ujjakEredetiTavolsaga = ujjakTavolsaga = (Input.touches[0].position/GUIszorzo - Input.touches[1].position/GUIszorzo).magnitude;
						}


			
			// The stored position is the baseline for the next call's drag delta. A release clears
			// vanDuplaTap, so a new press never drags from a stale position.
			vanDuplaTap = true;
			DuplaTapHelye = DuplaTapTavolsag;
		} else
		{
			vanDuplaTap = false;
		}
		
		
		// Updated on every call, pressed or not.
		elozoTouchSzam = Input.touchCount;
	}

	/// <summary>
	/// Lays out the minimap for the current mmapZoom without changing mmapZoom itself, and does
	/// nothing during the tutorial.
	/// </summary>
	public void zoom1x2x(){
		if (tutorialbanVagyunk) {
			return;
		}
		// Zooming halves the texture scale: 0.49 to 0.245 on types 2 to 4, and 0.984375 to 0.49
		// elsewhere. The negative x scale mirrors the texture, and only this unzoomed branch sets
		// the texture offset.
		if (!mmapZoom){
			if ( (mainMenuScript.deviceType>=2) && (mainMenuScript.deviceType<5)) {
				mmapZoomBtn.texture = (Texture)Resources.Load("Minimap/map_1x");
				// Type 3 shifts the cube 1.6 units left; on types 2 to 4 the cube is twice as
				// large when unzoomed.
				minimapCube.transform.localPosition=new Vector3(   -(mainMenuScript.deviceType!=3?0f:1.6f),         99.9f     ,0f);
				minimapCube.transform.localScale=new Vector3(2f,2f,1f);
				map1.GetComponent<Renderer>().material.mainTextureScale = new Vector2(-0.49f,0.49f);
			} else {
				mmapZoomBtn.texture = (Texture)Resources.Load("Minimap/Zoom1");
				map1.GetComponent<Renderer>().material.mainTextureScale = new Vector2(-0.984375f,0.984375f);
			}
			map1.GetComponent<Renderer>().material.SetTextureOffset("_MainTex", new Vector2(-0.015625f, 0));
			downBar.GetComponent<Renderer>().enabled=rightBar.GetComponent<Renderer>().enabled= mmapCenterBtn.enabled = ( (mainMenuScript.deviceType>=2) && (mainMenuScript.deviceType<5));
			
		} else {
			if ( (mainMenuScript.deviceType>=2) && (mainMenuScript.deviceType<5)) {
				mmapZoomBtn.texture = (Texture)Resources.Load("Minimap/map_2x");
				minimapCube.transform.localPosition=new Vector3(  -(mainMenuScript.deviceType!=3?0f:1.6f)-5.1f,102.1f     ,0f);
				minimapCube.transform.localScale=new Vector3(1f,1f,1f);
				map1.GetComponent<Renderer>().material.mainTextureScale = new Vector2(-0.245f,0.245f);
			}else {
				mmapZoomBtn.texture = (Texture)Resources.Load("Minimap/Zoom2");
				map1.GetComponent<Renderer>().material.mainTextureScale = new Vector2(-0.49f,0.49f);
			}
			downBar.GetComponent<Renderer>().enabled=rightBar.GetComponent<Renderer>().enabled=mmapCenterBtn.enabled =true;
		}
		// Frame visibility always follows mapon, whatever the zoom state.
		keret0FentTextrue.GetComponent<GUITexture>().enabled=keret7Textrue.GetComponent<GUITexture>().enabled = keret6Textrue.GetComponent<GUITexture>().enabled = keret5Textrue.GetComponent<GUITexture>().enabled = keret4Textrue.GetComponent<GUITexture>().enabled = keret3JobbTextrue.GetComponent<GUITexture>().enabled = keret2BalTextrue.GetComponent<GUITexture>().enabled =keret1LentTextrue.GetComponent<GUITexture>().enabled =mapon;
		
		
		if ( (mainMenuScript.deviceType>=2) && (mainMenuScript.deviceType<5)) {

			if (mmapZoom) {
				
				tmpOffsetY = (mapscroll.x+3+sizee)/mapsize-0.15f;
				tmpOffsetX = (mapscroll.y+3+sizee)/mapsize-0.90f;
			} else {
				tmpOffsetY = (mapscroll.x+3+sizee)/mapsize-0.3f;
				tmpOffsetX = (mapscroll.y+3+sizee)/mapsize-0.80f;
				
			}
		} else {
			tmpOffsetY = (mapscroll.x+3+sizee)/mapsize-0.3f;
			tmpOffsetX = (mapscroll.y+3+sizee)/mapsize-0.80f;
		}
		
		
		
		keretelhelyezes(false);
		
	}
	
	
	
	
	/// <summary>
	/// Sizes every per-mission array by noOfMissions, which is 3, while noOfComplete always has 25
	/// entries. It sets lastMissions entries to "-" and aktMission to -1, and calling it again
	/// discards earlier progress.
	/// </summary>
	public void initMissions()
	{
		noOfMissions = 3;
		missions = new int[noOfMissions];
		buySthg = new int[noOfMissions];
		missionProgress = new int[noOfMissions];
		reachDb = new int[noOfMissions];
		temp1 = new int[noOfMissions];
		noOfComplete = new bool[25];
		lastMissions = new string[noOfMissions];
		for (int i=0;i<noOfMissions;i++)
		{
			lastMissions[i] = "-";
		}
		for (int i = 0; i < 25; i++) {
			noOfComplete[i] = false;
		}
		place1 = new VelroVex.Factory[noOfMissions];
		place2 = new Vector3[noOfMissions];
		
		place1_ToFactory = new VelroVex.Factory[noOfMissions];
		place2_ToFactory = new Vector3[noOfMissions];
		
		aktMission = -1;
	}
	
	/// <summary>
	/// Sets every mission's progress to gyarSzam; the arrays exist only after initMissions has run.
	/// </summary>
	public void debugJump(){
		for (int i=0;i<noOfMissions;i++)
		{
			missionProgress[i]=gyarSzam;
		}
		
	}
	public void initMissions2()
	{
		selectMissions();
	}
}
