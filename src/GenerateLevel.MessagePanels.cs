/*
 * Builds per-factory tables of nearby partner factories, and creates and animates two legacy GUI
 * panels: an error popup and a sliding news bar. gyarakhozMegkeresniKozelieketElejen allocates
 * three parallel tables and fills one row per factory through
 * gyarakhozKozelieketBetenniTombbeEgyesevel. For the popup, hibaUzenetBetoltese creates the
 * objects and the layout, hibaUzenetMegjelenitese picks the text and arms a flag, and repeated
 * hibaUzenetKinnVanFigyelese calls grow, hold and shrink the box. hibaUzenetBetoltese reads
 * kutyuSzelesseg, kutyuMagassag and csusziX, which hirekBetoltese assigns. All state is static and
 * shared across the partial class.
 */
using UnityEngine;
using System.Collections;
using ICSharpCode.SharpZipLib.Zip;

public partial class GenerateLevel : MonoBehaviour {
	//Annak a gyárnak a sorszámát visszadja, melyek egymásnak megrendelőjük.
	public static int gyarakParjaMerreFeleMegkeresni( int mimi ){
		// Scans only the first Varosok.hanyadikPar pairs in order and returns the other member of
		// the first pair that holds mimi in either slot. If mimi appears in several pairs, the
		// earliest wins. -1 means no scanned pair contains it.
		for(int i=0;i< Varosok.hanyadikPar;i++){
			if( NewBehaviourScript.osszetartozoGyarakTombIndexei[i][0] == mimi ){
				return NewBehaviourScript.osszetartozoGyarakTombIndexei[i][1];
			}else if(NewBehaviourScript.osszetartozoGyarakTombIndexei[i][1] == mimi){
				return NewBehaviourScript.osszetartozoGyarakTombIndexei[i][0];
			}
		}
		return -1;
	}
	
	//Factqrilarak hozci legkozelebb taluhato gyaraak
	public static void gyarakhozMegkeresniKozelieketElejen(){
		// The tables have a fixed 100 rows of 6 slots, and row i belongs to factory i of
		// NewBehaviourScript.gyarakTombje, so the factory indices filled below must stay under
		// 100. Tombje holds a direction code, TombIndex the neighbour's factory index and Szinek
		// the neighbour's type, slot for slot.
		gyarakhozKozeliekTombje= new int[ 100 ][];
		gyarakhozKozeliekTombIndex= new int[ 100 ][];
		gyarakhozKozeliekSzinek= new int[ 100 ][];
		for( int i=0;i<100;i++){
			gyarakhozKozeliekTombje[i]= new int[ 6 ];
			gyarakhozKozeliekTombIndex[i]= new int[ 6 ];
			gyarakhozKozeliekSzinek[i]= new int[ 6 ];
		}
		// Each row depends only on the factory positions and types, so rows can be filled in any
		// order.
		for(int i=0;i<Varosok.gyarSorszam;i++){
			gyarakhozKozelieketBetenniTombbeEgyesevel( i );
		}
	}
	public static void gyarakhozKozelieketBetenniTombbeEgyesevel( int iii ){
		int mimivan= NewBehaviourScript.gyarakTombje[iii].type;
		// Type 13 rows get -1 in every index and direction slot. The Szinek row is left untouched.
		if(mimivan == 13){//ez a depo
			for(int k=0;k<6;k++){
				gyarakhozKozeliekTombIndex[iii][k]= -1;
				gyarakhozKozeliekTombje[iii][k]= -1;
			}
			return;//semmi neki nem kell semminek a tombbol a szine sem
		}
		// Collects the other non -1 members of every chain (7 chains of 4 slots) that contains
		// this factory's type. Example: if a chain is {3, 5, 8, -1} and the type is 3, the array
		// receives 5 and 8, and hanyBetettem becomes 2. The array has room for 5 entries.
		int[] oLancNKIRANTikKellenek= new int[ 5 ];//ezek a lancok azon gyar szamai az egyes lancokon belul
		int hanyBetettem= 0;
		for(int i=0;i<7;i++){
			for(int j=0;j<4;j++){
				if( Varosok.lancokAzonGyar[ i ][ j ] == mimivan ){
					for(int k=0;k<4;k++){
						if( k != j ){
							if( Varosok.lancokAzonGyar[ i ][ k ] != -1){
								oLancNKIRANTikKellenek[ hanyBetettem ]=Varosok.lancokAzonGyar[ i ][ k ];
								hanyBetettem++;
							}
						}
					}
				}
			}
		}
		// Candidates must be strictly closer than 60 world units, measured in 3D between the two
		// pos vectors.
		float maximalisTavolsag= 60;
		int indexXtombben= 0;  int hanyadikanKerultekebe= 0;
		for(int i=0;i<Varosok.gyarSorszam;i++){
			for(int j=0;j<hanyBetettem;j++){
			if( i!= iii){ // ugye magit nem nezhetjuk           
				if( NewBehaviourScript.gyarakTombje[i].type ==oLancNKIRANTikKellenek[j]){
					// hanyadikanKerultekebe counts every in-range candidate of a partner type,
					// whether or not a shared good is found below. After 6 such candidates, no
					// further factories are considered, even if fewer than 6 slots were filled.
					if( hanyadikanKerultekebe < 6 ){
						if( NewBehaviourScript.gyarakTombje[i].type != 13 ){//NEM DEPOHOZ AKAR MENNI
							if( Vector3.Distance( NewBehaviourScript.gyarakTombje[iii].pos,NewBehaviourScript.gyarakTombje[i].pos) < maximalisTavolsag){
								// A neighbour is kept when some good k of the 11 is produced by
								// this factory's type and accepted by the neighbour's type.
								// Setting k to 12 ends the loop, so one candidate fills at most
								// one slot.
								for(int k=0;k<11;k++){
									if( VelroVex.Factory.mitTermelAGyarTipus[NewBehaviourScript.gyarakTombje[iii].type][k] == true && 
													VelroVex.Factory.mitFogadAGyarTipus[NewBehaviourScript.gyarakTombje[i].type][k] == true  ){
										gyarakhozKozeliekSzinek[iii][ indexXtombben ]=NewBehaviourScript.gyarakTombje[i].type;
										// The direction code comes from gyarakParjaIranyKereses on
										// the x and z coordinates truncated to int. Height (y)
										// plays no part.
										gyarakhozKozeliekTombje[iii][ indexXtombben ]=  gyarakParjaIranyKereses(	(int)NewBehaviourScript.gyarakTombje[iii].pos.x, (int)NewBehaviourScript.gyarakTombje[iii].pos.z,
																				(int)NewBehaviourScript.gyarakTombje[i].pos.x, (int)NewBehaviourScript.gyarakTombje[i].pos.z);	
										gyarakhozKozeliekTombIndex[iii][ indexXtombben ]=i;
										indexXtombben++;
										k=12;
									}
								
								}
								hanyadikanKerultekebe++;
							}
						}
					}
				}
				
			}
			}
		}
		// Pads the unused index and direction slots with -1, so readers can stop at the first -1.
		// Szinek slots past indexXtombben keep whatever they held before.
		for(int i=indexXtombben;i<6;i++){
			gyarakhozKozeliekTombIndex[iii][i]= -1;
			gyarakhozKozeliekTombje[iii][i]= -1;
		}
				
	}//LANCOK vizsgalata-gyarakhozKozelieketBetenniTombbeEgyesevel
	
	/// <summary>
	/// Type 7 gets a fixed RGB built by dividing by 256. Every other type indexes
	/// NewBehaviourScript.factoryColors by the type number.
	/// </summary>
	private static Color gyarakhozKozeliekSzineitVisszaadni( int mimi ){
		switch( mimi ){
			case 7:
				return new Color( 251/256.0f, 86/256.0f, 95/256.0f);
			default:
				return NewBehaviourScript.factoryColors[ mimi ];
		}
	}//hibaUzenetBetoltese
	public static void hibaUzenetBetoltese(){
		// tutorialIPhoneHossz is how many calls the full-size popup is held in the iPhone branch
		// of hibaUzenetKinnVanFigyelese. It is 17 in the tutorial on device types 2 to 4, and 70
		// otherwise.
		if( NewBehaviourScript.tutorialbanVagyunk && mainMenuScript.deviceType>1 && mainMenuScript.deviceType<5){
				tutorialIPhoneHossz = 17;
			}else{
				tutorialIPhoneHossz = 70;
			}
		// Three objects make up the popup: background, body text and header. Their z values of
		// 20000, 20001 and 20002 put the header over the text over the background, since legacy
		// GUI elements with higher z draw on top. Zero scale makes pixelInset alone set the size,
		// and the 9999 inset keeps the background off screen until it is shown.
		goHibaUzenetHatter = new GameObject();
		goHibaUzenetHatter.AddComponent< GUITexture >();
		goHibaUzenetHatter.GetComponent< GUITexture >().pixelInset = newRect (9999 , 9999, 0, 0);
		goHibaUzenetHatter.transform.localScale = new Vector3 (0, 0, 1);
		goHibaUzenetHatter.transform.position = new Vector3 (0, 0, 20000f);
		goHibaUzenetHatter.GetComponent< GUITexture >().texture = Resources.Load("Error") as Texture2D;	
		goHibaUzenetHatter.layer = 4;
		goHibaUzenetHatter.name = "goHibaUzenetHatter";

		goHibaUzenetSzoveg = new GameObject();
		goHibaUzenetSzoveg.AddComponent<GUIText>();
		// Uses csusziX and csusziY as they are at call time. The real text positions are set
		// later, when the box reaches full size.
		goHibaUzenetSzoveg.GetComponent<GUIText>().pixelOffset = newVector2(csusziX, csusziY );
		goHibaUzenetSzoveg.transform.localScale = new Vector3 (0, 0, 1);
		goHibaUzenetSzoveg.transform.position = new Vector3(0,0,20001f);
		goHibaUzenetSzoveg.GetComponent< GUIText >().alignment = TextAlignment.Center;
		goHibaUzenetSzoveg.GetComponent< GUIText >().anchor = TextAnchor.MiddleCenter;
		goHibaUzenetSzoveg.layer =4;
		goHibaUzenetSzoveg.name = "goHibaUzenetSzoveg";
			
		goHibaUzenetFejlec = new GameObject();
		goHibaUzenetFejlec.AddComponent<GUIText>();
		goHibaUzenetFejlec.GetComponent<GUIText>().pixelOffset = newVector2(csusziX, csusziY );
		goHibaUzenetFejlec.transform.localScale = new Vector3 (0, 0, 1);
		goHibaUzenetFejlec.transform.position = new Vector3(0,0,20002f);
		goHibaUzenetFejlec.GetComponent< GUIText >().alignment = TextAlignment.Center;
		goHibaUzenetFejlec.GetComponent< GUIText >().anchor = TextAnchor.MiddleCenter;
		goHibaUzenetFejlec.layer =4;
		goHibaUzenetFejlec.name = "goHibaUzenetFejlec";
		// Device types 2 to 4 take the iPhone branch, which works in raw pixels. Other devices get
		// a 364x83 box in reference coordinates. Example: with 1024x768, the start is (340, 644)
		// and the close point is (654, 677).
		if( mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4 ){//titanium & others
			hibaUziKezdetX = (kutyuSzelesseg/2) -182 +10;
			hibaUziKezdetY = kutyuMagassag - 124;
			hibahovaNeTapizzunkX = hibaUziKezdetX;
			hibahovaNeTapizzunkY = hibaUziKezdetY;
			hibahovaNeTapizzunkSzel = 364;
			hibahovaNeTapizzunkMag = 83;
			hibaUzenetKilepesX = hibaUziKezdetX + hibahovaNeTapizzunkSzel -50;
			hibaUzenetKilepesY= hibaUziKezdetY + 33;
			// Font sizes pass through transform2015Font here. The iPhone branch keeps each font's
			// own size.
			goHibaUzenetSzoveg.GetComponent< GUIText >().font = myFont12;
			goHibaUzenetSzoveg.GetComponent< GUIText >().fontSize = mainMenuScript.transform2015Font(myFont12.fontSize);
			goHibaUzenetFejlec.GetComponent< GUIText >().font = myFont14;
			goHibaUzenetFejlec.GetComponent< GUIText >().fontSize = mainMenuScript.transform2015Font(myFont14.fontSize);
			goHibaUzenetSzoveg.GetComponent< GUIText >().material.color = Color.black;
			goHibaUzenetFejlec.GetComponent< GUIText >().material.color =  new Color (36/255.0f, 126/255.0f, 214/255.0f);
		}else{//iPhone
			// The box is centred horizontally with its top 60 px below the screen top. Example: a
			// 1136x640 screen gives a start of (204, 414) and a close point of (862, 514).
			hibahovaNeTapizzunkSzel = 728;
			hibahovaNeTapizzunkMag = 166;
			hibaUziKezdetX = kutyuSzelesseg/2 - hibahovaNeTapizzunkSzel/2;
			hibaUziKezdetY = kutyuMagassag - hibahovaNeTapizzunkMag -60;
			hibahovaNeTapizzunkX = hibaUziKezdetX;
			hibahovaNeTapizzunkY = hibaUziKezdetY;
			hibaUzenetKilepesX = hibaUziKezdetX + hibahovaNeTapizzunkSzel -70;
			hibaUzenetKilepesY= hibaUziKezdetY + 100;
			goHibaUzenetSzoveg.GetComponent< GUIText >().font = myFont16;
			goHibaUzenetFejlec.GetComponent< GUIText >().font = myFont16;
			goHibaUzenetSzoveg.GetComponent< GUIText >().material.color = Color.black;
			goHibaUzenetFejlec.GetComponent< GUIText >().material.color =  new Color (36/255.0f, 126/255.0f, 214/255.0f);
		}
	}//hibaUzenetMegjelenitese
	public static void hibaUzenetMegjelenitese( int tipus, string jarmu = "", string allomas = "" ){ //tipuzs negativ ha egy adott
		// While mouse button 0 is held, the call does nothing at all. The message is dropped, not
		// queued.
		if( !Input.GetMouseButton(0) ){
			// Types 5 and 18 are replaced by 61 whenever jatekosHitele is below
			// maximumHitelErteke.
			if( tipus ==5 || tipus == 18 ){
				if( NewBehaviourScript.jatekosHitele < NewBehaviourScript.maximumHitelErteke ){
					tipus = 61;
				}
			}
			// The background restarts as a 91x20 rect offset (136, 30) from the box start.
			// hibaUzenetKinnVanFigyelese grows this seed. Both texts are moved off screen until
			// the box reaches full size.
			goHibaUzenetHatter.GetComponent< GUITexture >().pixelInset = mainMenuScript.transform2015Rect( newRect(hibaUziKezdetX + 91 + 45, 
																												hibaUziKezdetY + 20 +10, 91, 20), 
																												mainMenuScript.Anchor.middle);
			goHibaUzenetSzoveg.GetComponent< GUIText >().pixelOffset = newVector2 (99999,99999);
			goHibaUzenetFejlec.GetComponent< GUIText >().pixelOffset = newVector2 (99999,99999);
			// 9999 wraps jarmu between the DEREKSZOG1 and DEREKSZOG2 strings. Non-negative values
			// index strHibaUzenetek. -1 inserts jarmu and allomas into a three-part string, and -2
			// inserts jarmu into a two-part string. Any other negative leaves the previous body
			// text in place.
			if( tipus == 9999 ){
				goHibaUzenetSzoveg.GetComponent< GUIText >().text = languageJajNeMa.strHibaUzenetekDEREKSZOG1[ nyelv ]+
																 jarmu+ languageJajNeMa.strHibaUzenetekDEREKSZOG2[ nyelv ];
			}else if( tipus >=0 ){
					goHibaUzenetSzoveg.GetComponent< GUIText >().text = languageJajNeMa.strHibaUzenetek[nyelv][tipus];	
			}else if( tipus == -1){
				goHibaUzenetSzoveg.GetComponent< GUIText >().text = languageJajNeMa.strHibaUzenetXjarmuNemTudELjutniYallomasra1[ nyelv ]+
																 jarmu+ languageJajNeMa.strHibaUzenetXjarmuNemTudELjutniYallomasra2[ nyelv ]+
																 allomas+ languageJajNeMa.strHibaUzenetXjarmuNemTudELjutniYallomasra3[ nyelv ];
				 
			}else if( tipus == -2 ){
				goHibaUzenetSzoveg.GetComponent< GUIText >().text = languageJajNeMa.strHibaUzenetXjarmuNemTudDepobaMenni1[ nyelv ]+
																jarmu+languageJajNeMa.strHibaUzenetXjarmuNemTudDepobaMenni2[ nyelv ];
			}
			
			goHibaUzenetFejlec.GetComponent< GUIText >().text = languageJajNeMa.strHibaUzenetFejlec[nyelv];
			// Arming the flag with the counter at 0 restarts the grow, hold and shrink cycle, even
			// if a popup was already showing.
			hibaUzenetKinnVane = true;
			hibaUzenetKinnSzamlalo=0;
		}
	}//hibaUzenetKinnVanFigyelese
	/// <summary>
	/// Each call advances the popup by one step, and nothing happens while hibaUzenetKinnVane is
	/// false. The non-iPhone branch converts the inset back to reference units, so it can compare
	/// against 364x83 scaled by guiszorzo.
	/// </summary>
	public static void hibaUzenetKinnVanFigyelese(){
		if( mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4 ){//titanium & others
			Rect calc = mainMenuScript.transformBACK2015Rect( goHibaUzenetHatter.GetComponent< GUITexture >().pixelInset, mainMenuScript.Anchor.middle);
			if( hibaUzenetKinnVane ){
				// The growth phase adds 64x16 per call around the centre (x-32, y-8); the counter
				// does not advance during growth. Example with guiszorzo 1: widths go 91, 155,
				// 219, 283, 347, 411. The fifth step crosses 364, so the box snaps to exactly
				// 364x83 and the header and text are placed.
				if( (int)calc.width < 363*guiszorzo && hibaUzenetKinnSzamlalo <=70 ){
					calc.Set(calc.x - (32*guiszorzo), calc.y - (8*guiszorzo), calc.width + (64*guiszorzo), calc.height + (16*guiszorzo));
					if( (int)calc.width >= 364*guiszorzo ){
						calc.Set((hibaUziKezdetX*guiszorzo), (hibaUziKezdetY*guiszorzo), (364*guiszorzo), (83*guiszorzo));
						goHibaUzenetFejlec.GetComponent< GUIText >().pixelOffset = mainMenuScript.transform2015Vector2( newVector2( hibaUziKezdetX + 182, hibaUziKezdetY + 69 ), 
											mainMenuScript.Anchor.middle);
						goHibaUzenetSzoveg.GetComponent< GUIText >().pixelOffset = mainMenuScript.transform2015Vector2( newVector2( hibaUziKezdetX + 182 + 20, hibaUziKezdetY + 27 + 2),
																									mainMenuScript.Anchor.middle);
					}
					goHibaUzenetHatter.GetComponent< GUITexture >().pixelInset = mainMenuScript.transform2015Rect( calc, 
													mainMenuScript.Anchor.middle);
				}else if( hibaUzenetKinnSzamlalo > 70 ){
					goHibaUzenetHatter.GetComponent< GUITexture >().pixelInset = newRect(99999 , 99999, 0, 0);
					goHibaUzenetSzoveg.GetComponent< GUIText >().pixelOffset = newVector2(99999, 99999);
					goHibaUzenetFejlec.GetComponent< GUIText >().pixelOffset = newVector2(99999, 99999);
					if( calc.width > 91*guiszorzo ){
						calc.Set(calc.x + (32*guiszorzo), calc.y + (8*guiszorzo), calc.width - (64*guiszorzo), calc.height - (16*guiszorzo));
						goHibaUzenetHatter.GetComponent< GUITexture >().pixelInset = mainMenuScript.transform2015Rect( calc, mainMenuScript.Anchor.middle);
					}else{
						hibaUzenetKinnVane = false;
						hibaUzenetKinnSzamlalo=0;
					}
				}else{
					// The counter only runs while the box is at full size, so the finished popup
					// stays for about 71 calls.
					hibaUzenetKinnSzamlalo++;
				}
			}
		}else{//iPhone
			Rect calc = goHibaUzenetHatter.GetComponent< GUITexture >().pixelInset;
			if( hibaUzenetKinnVane ){
				// Same cycle as above, but in raw pixels, with a 728x166 target and a hold of
				// tutorialIPhoneHossz calls.
				if( calc.width < 728 && hibaUzenetKinnSzamlalo <=tutorialIPhoneHossz ){
					calc.Set(calc.x - 32, calc.y - 8, calc.width + 64, calc.height + 16);
					if( calc.width >= 728 ){
						calc.Set(hibaUziKezdetX*1, hibaUziKezdetY*1, 728, 166);
						goHibaUzenetFejlec.GetComponent< GUIText >().pixelOffset = newVector2( hibaUziKezdetX + 364, hibaUziKezdetY + 138 );
						goHibaUzenetSzoveg.GetComponent< GUIText >().pixelOffset = newVector2( hibaUziKezdetX + 364 + 40, hibaUziKezdetY + 58);
					}
					goHibaUzenetHatter.GetComponent< GUITexture >().pixelInset = calc;
				}else if( hibaUzenetKinnSzamlalo > tutorialIPhoneHossz ){
					goHibaUzenetHatter.GetComponent< GUITexture >().pixelInset = newRect(99999 , 99999, 0, 0);
					goHibaUzenetSzoveg.GetComponent< GUIText >().pixelOffset = newVector2(99999, 99999);
					goHibaUzenetFejlec.GetComponent< GUIText >().pixelOffset = newVector2(99999, 99999);
					// The shrink stops at 182 wide. Example: from 728, eight steps reach 216, the
					// ninth reaches 152, and the next call clears the flag.
					if( calc.width > 182 ){
						calc.Set(calc.x + 32, calc.y + 8, calc.width - 64, calc.height - 16);
						goHibaUzenetHatter.GetComponent< GUITexture >().pixelInset = calc;
					}else{
						hibaUzenetKinnVane = false;
						hibaUzenetKinnSzamlalo = 0;
					}
				}else{
					hibaUzenetKinnSzamlalo++;
				}
			}
		}
	}//hirekBetoltese
	/// <summary>
	/// Device types below 2 use a fixed 1024x768 reference size, and all others use the real screen
	/// pixels. The popup layout and the slider below both read these two values.
	/// </summary>
	public static void hirekBetoltese(){
		if( mainMenuScript.deviceType < 2 ){//alap
			kutyuMagassag = 768; kutyuSzelesseg = 1024; 
		}else{
			kutyuSzelesseg = Screen.width; kutyuMagassag = Screen.height;
		}
		// Z sets the draw order, with higher values on top. The panel parts sit at 10, the strip
		// at 11, the second main picture at 11.9, the arrows at 12, the lines at 12.1, the other
		// main pictures at 12.9, the texts at 13, the szem images at 13.1 and the icon selector at
		// 10001.
		goHirIkonKijelolo = new GameObject();
		goHirIkonKijelolo.AddComponent< GUITexture >();
		goHirIkonKijelolo.transform.localScale = new Vector3 (0, 0, 1);	
		goHirIkonKijelolo.transform.position = new Vector3(0,0,10001);
		goHirIkonKijelolo.GetComponent < GUITexture > ().texture = Resources.Load( "felsoCucc/Tender_A") as Texture2D;
		goHirIkonKijelolo.name = "goHirIkonKijelolo";
		// The selector starts disabled. Its inset is set at the end of this method.
		goHirIkonKijelolo.GetComponent < GUITexture> ().enabled = false;
		goHirIkonKijelolo.layer = 4;

		goHirAlso = new GameObject ();
		goHirAlso.AddComponent < GUITexture > ();
		goHirAlso.GetComponent< GUITexture >().pixelInset = newRect (0,0,0,0);
		goHirAlso.transform.localScale = new Vector3 (0, 0, 1);	
		goHirAlso.transform.position = new Vector3 (0,0,10);
		goHirAlso.GetComponent < GUITexture > ().texture = Resources.Load("felsoCucc/Lenyilo_Bottom") as Texture2D;
		goHirAlso.name = "goHirAlso";
		goHirAlso.layer = 4;
		goHirKozepso = new GameObject ();
		goHirKozepso.AddComponent < GUITexture > ();
		goHirKozepso.GetComponent< GUITexture >().pixelInset = newRect (0,0,0,0);
		goHirKozepso.transform.localScale = new Vector3 (0, 0, 1);	
		goHirKozepso.transform.position = new Vector3 (0,0,10);
		goHirKozepso.GetComponent < GUITexture > ().texture = Resources.Load("felsoCucc/Lenyilo_Base") as Texture2D;
		goHirKozepso.name = "goHirKozepso";
		goHirKozepso.layer = 4;
		goHirKekPirosCsik = new GameObject ();
		goHirKekPirosCsik.AddComponent < GUITexture > ();
		goHirKekPirosCsik.GetComponent< GUITexture >().pixelInset = newRect (0,0,0,0);
		goHirKekPirosCsik.transform.localScale = new Vector3 (0, 0, 1);	
		goHirKekPirosCsik.transform.position = new Vector3 (0,0,11);
		goHirKekPirosCsik.name = "goHirKekPirosCsik";
		goHirKekPirosCsik.layer = 4;
		//								0 = Kek
		texKekPirosCsik[ 0 ] = Resources.Load("felsoCucc/Blue_Bar") as Texture2D;
		//								1 = Piros
		texKekPirosCsik[ 1 ] = Resources.Load("felsoCucc/Orange_Bar") as Texture2D;
		//								0 = NormalHirek 
		texFoKepecskek[ 0 ] = Resources.Load ("felsoCucc/Fact_Clos") as Texture2D;
		//		Baleset			1
		texFoKepecskek[ 1 ] = Resources.Load ("felsoCucc/Crash") as Texture2D;
		//		Pezsgo			2
		texFoKepecskek[ 2 ] = Resources.Load ("felsoCucc/Pezsi") as Texture2D;
		//		Lejart hitel	3
		texFoKepecskek[ 3 ] = Resources.Load ("felsoCucc/Bad_money") as Texture2D;
		//		AI				4
		texFoKepecskek[ 4 ] = Resources.Load ("felsoCucc/AI") as Texture2D;
		//		Bal zaszlo		5
		texFoKepecskek[ 5 ] = Resources.Load ("felsoCucc/Flag_Left") as Texture2D;
		//		Jobb Zaszlo		6
		texFoKepecskek[ 6 ] = Resources.Load ("felsoCucc/Flag_Right") as Texture2D;
		//		Serleg			7
		if( mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4 ){//titanium & others
			texFoKepecskek[ 7 ] = Resources.Load ("felsoCucc/complete_main") as Texture2D;	
		}else{//iPhone
			texFoKepecskek[ 7 ] = Resources.Load ("iphoneJarmuAblak/cup_small_ip") as Texture2D;
		}
		//		Sarga feladat	8
		texFoKepecskek[ 8 ] = Resources.Load ("felsoCucc/task_moneyraward") as Texture2D;
		//		X				9
		texFoKepecskek[ 9 ] = Resources.Load ("felsoCucc/error_a") as Texture2D;
		//		Zold Pipa		10
		texFoKepecskek[ 10 ] = Resources.Load ("felsoCucc/filled_task_smaller") as Texture2D;
		//		Kek Pipa		11
		texFoKepecskek[ 11 ] = Resources.Load ("felsoCucc/jump_task_small") as Texture2D;
		
		// texHirUgro, texFoKepecskek and texKekPirosCsik are filled by index but not allocated
		// here, so they must already exist before this call. Slot 0 of texHirUgro is loaded per
		// device further down.
		texHirUgro[ 1 ] = Resources.Load ("felsoCucc/jump_to_info") as Texture2D;
		//						0 = Balnyilacs 1=jobbnyilocsa
		texHirMiniKekNyilacskak[ 0 ] = Resources.Load ("felsoCucc/Left_Blue") as Texture2D;
		texHirMiniKekNyilacskak[ 1 ] = Resources.Load ("felsoCucc/Right_Blue") as Texture2D;
		goHirMiniKekNyilacskak = new GameObject[ 2 ];
		for( int i= 0 ; i<2 ; i++){
			goHirMiniKekNyilacskak[ i ] = new GameObject();
			goHirMiniKekNyilacskak[ i ].AddComponent< GUITexture >();
			goHirMiniKekNyilacskak[ i ].GetComponent< GUITexture >().pixelInset = newRect (0,0,0,0);
			goHirMiniKekNyilacskak[ i ].transform.localScale = new Vector3 (0, 0, 1);	
			goHirMiniKekNyilacskak[ i ].transform.position = new Vector3 (0,0,12);
			goHirMiniKekNyilacskak[ i ].GetComponent < GUITexture > ().texture = texHirMiniKekNyilacskak[ i ];
			goHirMiniKekNyilacskak[ i ].name = "goHirMiniKekNyilacskak"+ i;
			goHirMiniKekNyilacskak[ i ].layer = 4;
		}
		goHirSzem = new GameObject[ 4 ];
		for(int i= 0 ; i<4 ; i++){
				goHirSzem[ i ] = new GameObject();
				goHirSzem[ i ].AddComponent< GUITexture >();
				goHirSzem[ i ].GetComponent< GUITexture >().pixelInset = newRect (0,0,0,0);
				goHirSzem[ i ].transform.localScale = new Vector3 (0, 0, 1);	
				goHirSzem[ i ].transform.position = new Vector3 (0,0,13.1f);
				goHirSzem[ i ].name = "goHirSzem"+ i;
				goHirSzem[ i ].layer = 4;
		}
		goHirVonalak = new GameObject[ 3 ];
		for( int i= 0 ; i<3 ; i++){
				goHirVonalak[ i ] = new GameObject();
				goHirVonalak[ i ].AddComponent< GUITexture >();
				goHirVonalak[ i ].GetComponent< GUITexture >().pixelInset = newRect (0,0,0,0);
				goHirVonalak[ i ].transform.localScale = new Vector3 (0, 0, 1);	
				goHirVonalak[ i ].transform.position = new Vector3 (0,0, 12.1f);
				goHirVonalak[ i ].GetComponent < GUITexture > ().texture = Resources.Load("felsoCucc/Grey_line") as Texture2D;
				goHirVonalak[ i ].name = "goHirVonalak"+ i;
				goHirVonalak[ i ].layer = 4;
		}
		goHirKozepsFoKepek = new GameObject[ 4 ];	
		for( int i= 0 ; i<4 ; i++){
				goHirKozepsFoKepek[ i ] = new GameObject();
				goHirKozepsFoKepek[ i ].AddComponent< GUITexture >();
				goHirKozepsFoKepek[ i ].GetComponent< GUITexture >().pixelInset = newRect (0,0,0,0);
				goHirKozepsFoKepek[ i ].transform.localScale = new Vector3 (0, 0, 1);	
				goHirKozepsFoKepek[ i ].transform.position = new Vector3 (0,0, 12.9f);
				goHirKozepsFoKepek[ i ].name = "goHirKozepsFoKepek"+ i;
				goHirKozepsFoKepek[ i ].layer = 4;
		}
		// The second main picture is moved back to 11.9, beneath the arrows and lines that the
		// other three main pictures draw over.
		goHirKozepsFoKepek[ 1 ].transform.position = new Vector3 (0,0, 11.9f);
		// All 11 texts start off screen at 9999. Texts 0 and 10 skip the shared style in the loop
		// and are made centred after it: text 0 white with the 16 font, text 10 with the 14 font.
		// The rest are left-aligned black in the 12 font.
		goHirSzoveg = new GameObject[ 11 ];
		for(int i= 0 ; i< 11 ; i++){
			goHirSzoveg[ i ] = new GameObject();
			goHirSzoveg[ i ].AddComponent< GUIText >();
			goHirSzoveg[ i ].GetComponent< GUIText >().pixelOffset = newVector2(9999,9999);
			goHirSzoveg[ i ].transform.localScale = new Vector3 (0, 0, 1);	
			goHirSzoveg[ i ].transform.position = new Vector3 (0,0,13);
			switch(i){
				case 0:
					break;
				case 10:
					break;
				default:
					goHirSzoveg[ i ].GetComponent< GUIText >().alignment = TextAlignment.Left;
					goHirSzoveg[ i ].GetComponent< GUIText >().anchor = TextAnchor.MiddleLeft;
					goHirSzoveg[ i ].GetComponent< GUIText >().font = myFont12;
					goHirSzoveg[ i ].GetComponent< GUIText >().fontSize = mainMenuScript.transform2015Font(myFont12.fontSize);
					goHirSzoveg[ i ].GetComponent< GUIText >().material.color = Color.black;
					break;
			}
			goHirSzoveg[ i ].name = "goHirSzoveg"+ i;
			goHirSzoveg[ i ].layer = 4;
		}
		goHirSzoveg[ 0 ].GetComponent< GUIText >().alignment = TextAlignment.Center;
		goHirSzoveg[ 0 ].GetComponent< GUIText >().anchor = TextAnchor.MiddleCenter;
		goHirSzoveg[ 0 ].GetComponent< GUIText >().font = myFont16;
		goHirSzoveg[ 0 ].GetComponent< GUIText >().fontSize = mainMenuScript.transform2015Font(myFont16.fontSize);
		goHirSzoveg[ 0 ].GetComponent< GUIText >().material.color = Color.white;
		goHirSzoveg[ 10 ].GetComponent< GUIText >().alignment = TextAlignment.Center;
		goHirSzoveg[ 10 ].GetComponent< GUIText >().anchor = TextAnchor.MiddleCenter;
		goHirSzoveg[ 10 ].GetComponent< GUIText >().font = myFont14;
		goHirSzoveg[ 10 ].GetComponent< GUIText >().fontSize = mainMenuScript.transform2015Font(myFont14.fontSize);
		if( mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4 ){//titanium & others
			texHirUgro[ 0 ] = Resources.Load ("felsoCucc/Jump_TO") as Texture2D;
			// The slider size is the reference size plus pluszSzellessegCsuszi and
			// pluszMagassagCsuszi, converted to screen units. csusziX centres the slider and
			// shifts it 12 units right. ccMozgas is assigned only in this branch.
			csusziSzel = (int)mainMenuScript.transform2015Width(316 + pluszSzellessegCsuszi);
			csusziMag = (int)mainMenuScript.transform2015Width(205 + pluszMagassagCsuszi + 10);
			csusziX = (int) mainMenuScript.transform2015Vector2( new Vector2( (kutyuSzelesseg-mainMenuScript.transformBACK2015Width(csusziSzel))/2f + 12f, 0), 
														mainMenuScript.Anchor.middle).x;
			goHirIkonKijelolo.GetComponent< GUITexture >().pixelInset = mainMenuScript.transform2015Rect(
																	newRect(	mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 
																	mainMenuScript.transformBACK2015Width(csusziSzel) - 40 -12, kutyuMagassag - 32 -10, 52, 42),
																	mainMenuScript.Anchor.middle);
			csusszMeddig=27;
			ccMozgas = (int)mainMenuScript.transform2015Width(10);
		}else{//iPhone
			texHirUgro[ 0 ] = Resources.Load ("iphoneJarmuAblak/jum_to_top_ip") as Texture2D;
			csusziSzel = 442;
			csusziMag = 165;
			// Integer division applies here. Example: a width of 1136 gives (1136-442)/2 + 12 + 4
			// = 363.
			csusziX = ( kutyuSzelesseg - csusziSzel ) / 2+12 +4;
			
			goHirIkonKijelolo.GetComponent< GUITexture >().pixelInset = newRect(
																	csusziX + csusziSzel - 54, kutyuMagassag - 43, 54, 43);
			csusszMeddig=22;
		}
	}//eddigiHirekBetoltese
	public static void eddigiHirekBetoltese(){	
		// Starts a new empty list, so hanyadikHir and holTartkHir both become 0, and any list held
		// before is replaced.
		tombEddigiHirek = new System.Collections.ArrayList();
		
		hanyadikHir = tombEddigiHirek.Count;
		
		holTartkHir = hanyadikHir;	
	}
	public static void projectFigyeljeTeljesitest(int honnanVAROS, int hovaVAROS , int honnanGYAR , int hovaGYAR, int termekAzon, int mennyiseg){
	}
	
}//utolso sor
