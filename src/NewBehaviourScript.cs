/*
 * Declares instance state for one portion of the partial NewBehaviourScript MonoBehaviour; there
 * are no methods here, only field initializers that run each time the component is created.
 * Tutorial steps are stored as title and body string pairs, build-menu sprite names come in
 * parallel idle and pressed arrays, and geometric constants such as camera rotation sines, rotated
 * offsets and quad corner tables are computed once up front rather than per frame. Because C#
 * field initializers cannot read instance members, the sizes mapsize and kirajzolasVan used below
 * must be static or const members.
 */
using UnityEngine;
using VelroVex;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;

public partial class NewBehaviourScript : MonoBehaviour {

	/// <summary>
	/// Thirty-two tutorial steps in playing order, indexes 0 to 31, each a pair of title
	/// ("Tutorial") and Hungarian body text. Line breaks are written into the body with \n, so the
	/// text is not wrapped for you: a longer sentence needs its own break. Index 0 is the welcome
	/// and index 31 the closing message.
	/// </summary>
	string[][] tutorialSzovegek = new string[][]{
		new string[]{"Tutorial",
			"Üdvözöllek Főnök!\n"+
			"Gratulálunk a kinevezésedhez!\n"+
			"Most néhány egyszerű lépésben segítünk\n"+
			"elsajátítani hogyan kezdj bele felépíteni az ország\n"+
			"leghatalmasabb közlekedési vállalatát!\n"+
			"A tutorialban megtanulhatod az építkezés\n"+
			"alapjait ami megkönnyíti és felgyorsítja a játék\n"+
			"használatát.\n"+
			"Induljon a gyakorlás!\n"+
			"Nyomj rá az olajfinomítóra!"},
		new string[]{"Tutorial",
			"A felugró ablakon középen láthatod\n"+
			"az olajfinomítót. Baloldalt látod, hogy az\n"+
			"olajkutakból tudsz olajat szállítani ide.\n"+
			"Jobb oldalt pedig azt, hogy mi szállítható innen\n"+
			"(áru a városok felé).\n"+
			"Szállíts olajat az olajkutaktól az olajfinomítóig\n"+
			"vasúton!\n"+
			"Építs először állomást. Koppints a vasúti\n"+
			"építkezés gombra."},
		new string[]{"Tutorial",
			"Koppints az állomás építő gombra."},
		new string[]{"Tutorial",
			"A terepen látod kijelölve hova építheted az\n"+
			"állomást. Építsd meg a kijelölt területre az\n"+
			"első állomásod. Ehhez húzd az ujjad végig a\n"+
			"kijelölt területen."},
		new string[]{"Tutorial",
			"Nagyszerű!\n"+
			"Az olajkutaknál már kész is az állomásod.\n"+
			"Most építs egy állomást az olajfinomítóhoz.\n"+
			"Ennek az állomásnak két vágánya legyen!\n"+
			"Változtasd meg az állomás irányát, koppints ehhez\n"+
			"a villogó ikonra."},
		new string[]{"Tutorial",
			"Az elöző módszerrel építsd meg az állomást\n"+
			"a kijelölt területre."},
		new string[]{"Tutorial",
			"Szuper! Az állomások elkészültek.\n"+
			"Most kösd össze ezeket sínekkel.\n"+
			"Koppints a sín építő gombra."},
		new string[]{"Tutorial",
			"A felugró irányok közül válaszd ki amelyik villog."},
		new string[]{"Tutorial",
			"A kijelölt területre építsd meg a síneket,\n"+
			"ahogy az állomásnál is csináltad."},
		new string[]{"Tutorial",
			"Most váltsunk irányt. Válaszd ki a villogó ikont."},
		new string[]{"Tutorial",
			"Építsd meg a síneket és ezzel összekötötted\n"+
			"a két állomást."},
		new string[]{"Tutorial",
			"Ennyire egyszerű!\n"+
			"Az olajfinomító közelében található még egy\n"+
			"olajkút. Ezt is kösd össze az olajfinomítóval!\n"+
			"Minél hamarabb célba érjen az árú gyors vonatok\n"+
			"mellett jól megtervezett útvonalakra is szükséged\n"+
			"lesz. Ehhez sokszor alakítanod kell a terepet.\n"+
			"Próbálj ki most két módszert a terep alakítására!\n"+
			"Koppints a tereprendező ikonok közül a talaj\n"+
			"csökkentésre."},
		new string[]{"Tutorial",
			"Koppints a képernyő közepén található pontra."},
		new string[]{"Tutorial",
			"Következő módszerrel hozd egy szintbe a terepet!\n"+
			"Koppints a villogó ikonra."},
		new string[]{"Tutorial",
			"Húzd végig a kijelölt terepen az ujjad."},
		new string[]{"Tutorial",
			"A terep egyenlítő segítségével könnyen egy\n"+
			"szintre hozhatod a terepet.\n"+
			"Figyelem! Ezek a műveletek sok pénzbe kerülhetnek,\n"+
			"hogy mennyibe az ikon felett látod.\n"+
			"Az építkezéseket, talajrendezéseket visszavonhatod\n"+
			"véglegesítés előtt, ennek módját a következő\n"+
			"lépésekben megismerheted.\n"+
			"Máris egyenes a terep, kezdődhet a sínek építése!\n"+
			"Koppints a sín építő gombra."},
		new string[]{"Tutorial",
			"Válaszd ki a megfelelő irányt és építsd fel a síneket."},
		new string[]{"Tutorial",
			"Előfordul, hogy rossz helyre helyezed le a\n"+
			"síneket. Például a most kijelölt terület nem\n"+
			"kapcsolódik azzal a sínpárral amit elindítottál\n"+
			"az állomástól.\n"+
			"Ilyenkor egyszerűen visszavonhatod az építkezést\n"+
			"mielőtt még véglegesítenéd!\n"+
			"Kezd el a síneket építeni a kijelölt területre,\n"+
			"majd a visszavonáshoz koppints a másik ujjaddal a\n"+
			"képernyőre Így visszavonod az építkezést."},
		new string[]{"Tutorial",
			"Következő lépésben már a helyes irányba indulunk.\n"+
			"Építsd meg az összekötéshez szűkséges síneket."},
		new string[]{"Tutorial",
			"A játékban egy ujjal tudsz mozogni a térképen.\n"+
			"Építkezés közben egy ujjal viszont magát az\n"+
			"építkezést hajtod végre.\n"+
			"De a mozgáshoz nem kell kilépned az\n"+
			"építkezésből!\n" +
			"Egyszerűen amíg aktív valamelyik építkezés gomb\n"+
			"két ujjal tudsz navigálni!\n"+
			"Mozgasd el a térképet amerre a nyíl mutat,\n"+
			"két ujjal!"},
		new string[]{"Tutorial",
			"Ez is megvan, most fejezd be a sínek építését."},
		new string[]{"Tutorial",
			"Most koppints ki az állmosások építése gombra\n"+
			"és építs ide is egy állomást."},
		new string[]{"Tutorial",
			"Nagyszerű! Összekötötted mind a két olajkutat\n"+
			"az olajfinomítóval.\n"+
			"Indulhat a szállítás! Ehhez viszont mozdonyt és\n"+
			"vagonokat kell vásárolnod amit a depóban tudsz\n"+
			"megtenni.\n"+
			"Fontos, hogy a depónak kapcsolódnia\n"+
			"kell a pályához ahol a járműved közlekedik.\n"+
			"Válaszd ki a villogó depó ikont."},
		new string[]{"Tutorial",
			"Hasonlóan az állomásokhoz itt is beállíthatod\n"+
			"milyen irányba álljon a depó. Válaszd ki a\n"+
			"villogó irányt."},
		new string[]{"Tutorial",
			"Helyezd el a depót a kijelölt területre."},
		new string[]{"Tutorial",
			"A járművek vásárláshoz koppints a depóra."},
		new string[]{"Tutorial",
			"Most visszatértél a játék képernyőre.\n"+
			"Jobb oldalon felugró ablakon adhatod meg járműved\n"+
			"közlekedési útvonalát, továbbá az összes fontos\n"+
			"hozzá tartozó adatot is itt találod.\n"+
			"Válaszd ki az olajkutakhoz épített állomást először."},
		new string[]{"Tutorial",
			"A következő állomásnak az olajfinomítóhoz\n"+
			"épített állomást."},
		new string[]{"Tutorial",
			"A jármű ablakában az infó fülre koppintva láthatod\n"+
			"a jármű adatlapját."},
		new string[]{"Tutorial",
			"Indítsd el a vonatot!"},
		new string[]{"Tutorial",
			"Várd meg míg beérkezik az első szállítmány,\n"+
			"közben figyeld meg a jármű adatlapját."},
		new string[]{"Tutorial",
			"Gratulálunk, sikeresen végigvitted a tutorialt!\n"+
			"További segítségre van szűkséged vagy további\n"+
			"hasznos trükköket ismernél meg használd a\n"+
			"kérdőjel gombot!\n"+
			"Jó játékot és sok sikert kívánunk Főnök!"}};

	int tutorialCancelAnimAblakX = 100;
	int tutorialCancelAnimAblakY = 100;
	/// <summary>
	/// Both build points start at (-1,-1) rather than zero, so a point that has never been set can
	/// be told apart from the origin.
	/// </summary>
	Vector2 tutorialhozEpitKezd = new Vector2(-1,-1);
	Vector2 tutorialhozEpitVeg = new Vector2(-1,-1);
	bool tutorialTalajBool = true;
	Vector2 tutorialScrollMin = new Vector2(-1,-1);
	Vector2 tutorialScrollMax = new Vector2(-1,-1);
	Vector2 tutorialAutoScroll = new Vector2(0,0);
	/// <summary>
	/// Parallel corner arrays: tutorialPolyX[i] and tutorialPolyY[i] together make point i, so the
	/// two arrays must stay the same length, four here.
	/// </summary>
	float[] tutorialPolyX = new float[4];
	float[] tutorialPolyY = new float[4];
	Vector2 tutorialV2XY = new Vector2(-1,-1);
	/// <summary>
	/// All four alpha values start at the same -11; they are separate fields, so changing one
	/// leaves the others alone.
	/// </summary>
	int alfahozErtek = -11;
	int alfahozErtek2 = -11;
	int alfahozErtek3 = -11;
	int alfahozErtek4 = -11;
	int tutorialUjjHuzasHossz = 50;
	int keretVonalSzelesseg = 2;
	string[] felcsuszoUtNev = {"Road01","Road02","Road03"};
	int[] kijeloloIzei = new int[8];
	/// <summary>
	/// Small vertical offsets: 0.006 lifts just above the surface, while -0.16 and -0.24 sit below
	/// it.
	/// </summary>
	Vector3 kijeloloVector3 = new Vector3(0f,0.006f,0f);
	Vector3 kijeloloVector3_2 = new Vector3(0f,-0.16f,0f);
	Vector3 kijeloloVector3_3 = new Vector3(0f,-0.24f,0f);
	Quaternion kijeloloRotation = Quaternion.Euler(-90f,90f,0f);
	/// <summary>
	/// One hundred Vector2 slots, all (0,0) until assigned.
	/// </summary>
	Vector2[] zsilipekPozicioja = new Vector2[100];
	/// <summary>
	/// Paired with buszBenyomottNev by index: entry i here is the idle sprite name and entry i
	/// there is the pressed one, formed by adding "_A", e.g. "RoadR" becomes "RoadR_A". Both arrays
	/// hold ten names.
	/// </summary>
	public string[] buszNembenyomottNev = {"RoadR","DepoR","StopR","Loading","BridgeR","Tunel","Bomba","Down","Up","Flat"};
	public string[] buszBenyomottNev = {"RoadR_A","DepoR_A","StopR_A","Loading_A","BridgeR_A","Tunel_A","Bomba_A","Down_A","Up_A","Flat_A"};
	/// <summary>
	/// The plane menu reuses the last four terrain tools (Bomba, Down, Up, Flat) of the other
	/// menus, so only index 0 is plane-specific.
	/// </summary>
	public string[] repcsiNembenyomottNev = {"Airport","Bomba","Down","Up","Flat"};
	public string[] repcsiBenyomottNev = {"Airport_A","Bomba_A","Down_A","Up_A","Flat_A"};
	string[] hajcsiNembenyomottNev = {"Dock","Ship_Depo","Buoy","Bomba","Down","Up","Flat"};
	string[] hajcsiBenyomottNev = {"Dock_A","Ship_Depo_A","Buoy_A","Bomba_A","Down_A","Up_A","Flat_A"};
	/// <summary>
	/// Unlike the other menus, the pressed rail name at index 0 is "Rails_RA" with no underscore,
	/// so deriving pressed names by adding "_A" would not work for this entry.
	/// </summary>
	public string[] sihuhuciNembenyomottNev = {"Rails_R","Train_Depo","Train_Station","Train_lamp","Train_Bridge","Train_Tunel","Bomba","Down","Up","Flat"};
	public string[] sihuhuciBenyomottNev = {"Rails_RA","Train_Depo_A","Train_Station_A","Train_lamp_A","Train_Bridge_A","Train_Tunel_A","Bomba_A","Down_A","Up_A","Flat_A"};
	/// <summary>
	/// Variant name tables for the pop-up pieces; each array's order is its own and does not follow
	/// the letter suffixes, e.g. index 0 of the depot list is "RoadDepo_B".
	/// </summary>
	string[] felcsuszoDepoNev = {"RoadDepo_B","RoadDepo_A","RoadDepo_D","RoadDepo_C"};
	string[] felcsuszoMegalloNev = {"Bus_E","Bus_F","Bus_A","Bus_D","Bus_C","Bus_B"};
	string[] felcsuszoRakodoNev = {"LoadSmall_A","LoadSmall_B","LoadBig_C","LoadBig_B","LoadBig_A","LoadBig_D"};
	string[] felcsuszoHidNev = {"Bridge_Road_A","Bridge_Road_B"};
	string[] felcsuszoVonatDepoNev = {"TrainDepo_D","TrainDepo_C","TrainDepo_B","TrainDepo_A"};
	string[] felcsuszoVonatMegalloNev = {"TrainStation_A","TrainStation_B"};
	string[] felcsuszoVonatHidNev = {"Bridge_Rail_A","Bridge_Rail_B"};
	string[] felcsuszoHajoAllomasNev = {"Dock_B","Dock_AA","Dock_D","Dock_C"};
	string[] felcsuszoHajoDepoNev = {"Ship_Depo_D","Ship_Depo_C"};
	string[] felcsuszoHajoZsilipNev = {"Flood_B","Flood_C","Flood_D","Flood_A"};
	string[] felcsuszoRepterNev = {"Airport_AA","Airport_B","Airport_C","Airport_D"};
	/// <summary>
	/// The index does not match the number in the name: index 1 gives "Rail02" and index 6 gives
	/// "Rail03".
	/// </summary>
	string[] felcsuszoSinNev = {"Rail00","Rail02","Rail01","Rail05","Rail06","Rail04","Rail03"};
	/// <summary>
	/// Seven entries, the same count as noOfTypes. The non-zero values 10, 10, 7 and 5 equal the
	/// lengths of the bus, rail, ship and plane idle name arrays.
	/// </summary>
	int[] kinyitottGUIHossza = {0,0,0,10,10,7,5};
	Vector2 betoltesHEIGVector2 = new Vector2(0f,0f);
	int jobbOldalMegjelenitettHossza = 9;
	int idoGyorsitas = 1;

	/// <summary>
	/// Each key string is its field name without the surrounding underscores.
	/// </summary>
	string _prinotorGoLoadingGui_ = "prinotorGoLoadingGui";
	string _prinotorLoadingTipString_ = "prinotorLoadingTipString";

	GameObject[] legendsFrame = new GameObject[3];
	/// <summary>
	/// legends and legendsText are index-paired, fourteen each; legendsFrame holds three separate
	/// frames.
	/// </summary>
	public GameObject[] legends = new GameObject[14];
	public GameObject[] legendsText = new GameObject[14];
	/// <summary>
	/// Twelve filter flags, all starting off.
	/// </summary>
	bool[] filterTomb = {false,false,false,false,false,false,false,false,false,false,false,false};
	public int playerLevel = 16;
	/// <summary>
	/// Array lengths are fixed here, sixteen pumps and eight per airport array; a scene that
	/// assigns these public fields replaces them.
	/// </summary>
	public GameObject[] myPumps = new GameObject[16];
	public GameObject[] myAirports = new GameObject[8];
	public GameObject[] myAirportsM = new GameObject[8];
	public GameObject[] myAirportsL = new GameObject[8];
	public GameObject[] myAirportsB = new GameObject[8];
	
	public int noOfMissions = 3;
	public bool mapon = true;
	/// <summary>
	/// Money target, 50000.
	/// </summary>
	int reachMoney = 50000;
	public bool mmapZoom = true;
	GameObject[] epitettSin = new GameObject[20];
	bool arrowsOn = true;
	bool legendOn = true;
	bool townTextOn = true;
	public int noOfTypes = 7;
	/// <summary>
	/// Only the outer 600 slots exist; each inner GameObject array stays null until it is created
	/// and assigned.
	/// </summary>
	GameObject[][] farrows = new GameObject[600][];
	
	float dtTime=1000f;
	
	/// <summary>
	/// Starts far outside the screen at (-1000,-1000), away from any real tap position.
	/// </summary>
	Vector2 myDuplaTapHelye = new Vector2(-1000f,-1000f);
	public float offsetX = 0.22f;
	public float offsetY = -0.265f;
	public float tmpOffsetX = -1;
	public float tmpOffsetY = -1;
	bool cameraEnabled = true;

	/// <summary>
	/// Rotation factors for turning a 2D vector by -45 and +45 degrees; all four have magnitude
	/// about 0.7071, e.g. (1,0) turned by -45 degrees is about (0.707,-0.707). Computed once when
	/// the component is created, since Mathf.Cos and Mathf.Sin are not constant expressions.
	/// </summary>
	float csKam = Mathf.Cos(-45f*Mathf.Deg2Rad); //implementálva
	float snKam = Mathf.Sin(-45f*Mathf.Deg2Rad); //implementálva
	float cs2Kam = Mathf.Cos(45f*Mathf.Deg2Rad); // implementálva
	float sn2Kam = Mathf.Sin(45f*Mathf.Deg2Rad); // implementálva
	
	bool lerpMeThere = true;
	
	public int frameFreq = 30;
	/// <summary>
	/// Previous scroll position, starting at -1000 so the first real position always compares as
	/// changed.
	/// </summary>
	int elozoMapScrollX = -1000;
	int elozoMapScrollY = -1000;
	
	/// <summary>
	/// A separate set of previous values, so the drawBuildings checks do not share state with the
	/// pair above.
	/// </summary>
	int elozoMapScrollXMASIKSZALdrawBuildings = -1000;
	int elozoMapScrollYMASIKSZALdrawBuildings = -1000;
	int elozoMitValasztottAJatekosMASIKSZALdrawBuildings = -1000;
	
	
	/// <summary>
	/// Copies the length once when the component is created; if kirajzolasVan is later replaced by
	/// an array of another size, this value is not updated.
	/// </summary>
	int valtottKirajzolasHossz=kirajzolasVan.Length;
	
	
	public float khx = 468f;
	public float khy = 330f;
	public float elkhx = 245; // implementálva
	
	MeshFilter[] z = new MeshFilter[3];
	
	Vector2 loadingVector2 = new Vector2(0f,0f);
	
	int vgyt = -1;

	NewBehaviourScript.intVector3 theIntVector3 = new NewBehaviourScript.intVector3(1,1,32);
	NewBehaviourScript.intVector3 theIntVector32 = new NewBehaviourScript.intVector3(1,1,32);
	
	/// <summary>
	/// Only the outer mapsize dimension is allocated; the three inner levels are null until filled
	/// row by row.
	/// </summary>
	NewBehaviourScript.intVector3[][][][] talajszamitomatrix = new NewBehaviourScript.intVector3[mapsize][][][];
	
	int sizee = 35;
	int masikSizee = 35;
	
	/// <summary>
	/// Reusable zero-initialized vector and rect.
	/// </summary>
	Vector3 setKicsuszasVector3 = new Vector3(0f,0f,0f);
	Rect setKicsuszasRect = new Rect(0f,0f,0f,0f);
	
	/// <summary>
	/// Each of these three matrices has mapsize rows, all null until allocated.
	/// </summary>
	float[][] segedMatrixconvertToRailRoad = new float[mapsize][];
	float[][] segedMatrixuv2x = new float[mapsize][];
	float[][] segedMatrixuv2y = new float[mapsize][];

	float ujZoomNumber = 5.8f;
	/// <summary>
	/// Twenty-four corners, six groups of four: xxMm and yyMm give (0,0), (1,0), (1,1), (0,1) in
	/// turn, while zzMm gives 0, 1, 3, 2 for the same positions. For example, entry 2 yields x 1, y
	/// 1 and zz 3.
	/// </summary>
	float[] xxMm = {0.0f,1.0f,1.0f,0.0f,0.0f,1.0f,1.0f,0.0f,0.0f,1.0f,1.0f,0.0f,0.0f,1.0f,1.0f,0.0f,0.0f,1.0f,1.0f,0.0f,0.0f,1.0f,1.0f,0.0f,};
	float[] yyMm = {0.0f,0.0f,1.0f,1.0f,0.0f,0.0f,1.0f,1.0f,0.0f,0.0f,1.0f,1.0f,0.0f,0.0f,1.0f,1.0f,0.0f,0.0f,1.0f,1.0f,0.0f,0.0f,1.0f,1.0f,};
	int[] zzMm = {0,1,3,2,0,1,3,2,0,1,3,2,0,1,3,2,0,1,3,2,0,1,3,2};

	/// <summary>
	/// Offsets turned -135 degrees about the Y axis, computed once. Turning the zero vector leaves
	/// it zero; (0.7,0,0) becomes about (-0.495,0,0.495).
	/// </summary>
	Vector3 q135_2 = Quaternion.Euler(0f,-135f,0f) * new Vector3(0f,0f,0f);
	Vector3 q135_7_2 = Quaternion.Euler(0f,-135f,0f) * new Vector3(0.7f,0f,0f);
	/// <summary>
	/// The x part is 1.5·√2/4+0.2, about 0.730, with z 0.05 before the turn.
	/// </summary>
	Vector3 q135_15 = Quaternion.Euler(0f,-135f,0f) * new Vector3((1.5f*Mathf.Sqrt(2f)/4f)+0.2f,0f,0.05f);
	/// <summary>
	/// The _2 forms add the turned 0.7 offset to the base. Rotation is linear, so this equals
	/// turning the summed vector in one step.
	/// </summary>
	Vector3 q135_15_2 = Quaternion.Euler(0f,-135f,0f) * new Vector3(0.7f,0f,0f) + Quaternion.Euler(0f,-135f,0f) * new Vector3((1.5f*Mathf.Sqrt(2f)/4f)+0.2f,0f,0.05f);
	/// <summary>
	/// The x part is 1.5·√2/8, about 0.265, with z -0.3 before the turn.
	/// </summary>
	Vector3 sqrt8 = Quaternion.Euler(0f,-135f,0f) * new Vector3(1.5f*Mathf.Sqrt(2f)/8f,0f,-0.3f);
	Vector3 sqrt8_2 = Quaternion.Euler(0f,-135f,0f) * new Vector3(0.7f,0f,0f) + Quaternion.Euler(0f,-135f,0f) * new Vector3(1.5f*Mathf.Sqrt(2f)/8f,0f,-0.3f);
	
	
	/// <summary>
	/// mapsize rows, each null until allocated.
	/// </summary>
	szamPar[][] convertToRailRoadMatrix = new szamPar[mapsize][];
	
	public Texture[] prinotorWindowUj = new Texture[10];
	
	float famagassag = 1.26f;
	
	string _GUIText_ = "GUIText";

	// HUD objects, cameras, prefabs, fonts and textures that the scene sets. A scene's arrays replace these,
	// whose lengths follow the highest index or loop bound that the code uses.
	public GUITexture aBase, moneyTime, pauseplayIkon, settingsIkon, jobbcsik, jobbFelsoValaszto, keret, alsoGUIFelcsuszoCsik, felkialtojelInfogombhoz;
	public GUITexture kijeloloTexture1, kijeloloTexture2, mentesAblak1Texture, mentesAblak2Texture;
	public GUITexture[] alsoGUI = new GUITexture[7], alsoGUI2 = new GUITexture[10], alsoGUI3 = new GUITexture[7], alsoGUI4 = new GUITexture[7];
	public GUITexture[] jobbOldalGuiTexture = new GUITexture[14];
	public GUIText felsoIdo, felsoPenzNemStatic, loadingGT2;
	public GameObject loadingGT, mapCamera, minimapCube, nagymininap, vizObject, kijeloloObject, kijeloloObject2, visszaFPSbol, FPSTexture, depoCamera;
	public GameObject arrowPref, arrowPref2, moverPrefab, optimalizaltEpuletPrefab, bojamozgato, odaugroJeloloKup, odaugroJeloloKupGyerek, talajJeloloGameObject, debugjeloloizeGameObjectKocka;
	public GameObject vonatPrefab2, busPrefabe2, hajoPrefabe2, repcsiPrefabe2;
	public GameObject[] talaj = new GameObject[3];
	public Camera FPSCamera;
	public LayerMask lm1, lm2;
	public AudioSource[] hangok = new AudioSource[20];
	public Mesh[] epuletMeshTomb = new Mesh[127];
	public Font[] textPrefab = new Font[6];
	public Font ketszeresfont2, ketszeresfont2Andinak, egyszeresfont2Andinak, talrabexFont12, talrabexFont12x2;
	public Font andinakFont12, andinakFont12x2, andinakFont14, andinakFont14x2, andinakFont16, andinakFont16x2, andinakFont18, andinakFont22;
	public Material ketszeresfontMAterial, ketszeresfontMAterial2;
	public Texture keretTextrue1, keretTextrue2, jobboldalEleme;
	public Texture2D mapTexture, mapTexture2;
	public Texture[] trainWindow = new Texture[29], legendIcons = new Texture[16], jobbOldalIkonok = new Texture[31], texJobbOldalIkonokMitSzallit = new Texture[11];
	public Texture[] viztexturak = new Texture[20], buildingsonandoff = new Texture[2], benyomott = new Texture[7], nembenyomott = new Texture[7];
	// Sized by the loops of loadGuiElemnts (NewBehaviourScript.ToolbarTaps.cs).
	Texture[] buszBenyomott = new Texture[10], buszNembenyomott = new Texture[10], sihuhuciBenyomott = new Texture[10], sihuhuciNembenyomott = new Texture[10];
	Texture[] hajcsiBenyomott = new Texture[9], hajcsiNembenyomott = new Texture[9], repcsiBenyomott = new Texture[5], repcsiNembenyomott = new Texture[5];
	// Loading screen scenery (NewBehaviourScript.LoadingScreenHelpers.cs).
	public GameObject andiallomas1, andiallomas2, andivonat, andifold, andisinprefab, prinotorGoKisVarosCuccok, prinotorGoKisVarosUt;
	public GameObject[] andifak = new GameObject[3];
	GameObject[] andisinek;
	GameObject anditextszazalek;
	int andimimi;
	// Tutorial overlays.
	public GUITexture tutorialGuiTexture, tutorialGui2Texture, tutorialV1Texture, tutorialV2Texture, tutorialV3Texture, tutorialV4Texture, tutorialV5Texture;
	public GUITexture tutorialAblakTexture, tutorialAblakTexture2, tutorialAblakTextureNYIL, tutorialAblakTextureBecsukoNYIL;
	public GUITexture[] tutorialCancelTexture = new GUITexture[7];
	public GUIText tutorialAblakText1, tutorialAblakText2;
	public Texture[] tutorialTexturaTomb = new Texture[28], tutorialLenyomoUjjTexture = new Texture[13];
	public Font tutorialFontRetina, tutorialFontSima;
	public Material tutorialMaterialRetina, tutorialMaterialSima;
	public GameObject tutorialCAncelKezPrefab, tutorialJeloloGameObject, tutorialNyilGameObject, tutorialCancelKezGameObject;
	public Camera tutorialCamera;
	MeshFilter tutorialJeloloGameObjectMesh, talajJeloloGameObjectMesh;
	int[][] tutorialKijeloleshezMatrix, talajKijeloleshezMatrix;
	bool[][] talajkijelolosTorlesSzamitaskorVizsgalando;
	int tutorialLepesAzon, tutorialEpitTileDb, tutorialTalajIrany, tutorialTovabbEngedeshezTappSzamlalo, tutorialLecsuszoIranya, tutorialLecsuszoSzamlalo, tutorialEgyenloLecsuszott, tutorialEgyenloLecsuszottEltolashoz;
	int tutorialEpitesMinX, tutorialEpitesMinY, tutorialEpitesMaxX, tutorialEpitesMaxY, tutorilaLecsuszoX, tutorilaLecsuszoY, tutorilaLecsuszoSz, tutorilaLecsuszoM;
	int eredetiEX, eredetiEY, eredetiVX, eredetiVY, tutorialKezTolX, tutorialKezTolY, tutorialKezIgX, tutorialKezIgY, tutorialCancelAnimKorrekcioX, tutorialCancelAnimKorrekcioY, cancelAnimSzamlalo, cancelAnimSzamlaloNYIL, alfahozErtek5, alfahozErtek6;
	float tutorialhozVillogoX, tutorialhozVillogoY, tutorialhozVillogoSz, tutorialhozVillogoM, tutorialhozRanyomhatX, tutorialhozRanyomhatY, tutorialhozRanyomhatSz, tutorialhozRanyomhatM;
	bool tutorialKezelhetoGuiTouchLephet, tutorialTouchVan, tutorialTouchVOLT, tutorialbanScrollozhat, tutorialRanyomhatAGyarra, tutorialRanyomhatADepora, tutorialRanyomhatAzAllomasra, tutorialbanCancelTappolhat, tutorialCelKereszt;
	Vector2 tutorialhozTouchHelye, tutorialhozKEZDOTouchHelye, tutorialhozFELENGEDTouchHelye;
	// Save and load: the tokens of a save record and the cursors that walk them.
	string[] betoltott, stringToVector2str;
	byte[] result;
	int j, ciklushossz, ciklushossz2, kulsociklushossz, mentesInt, startDate;
	// Calendar.
	float ido;
	System.DateTime dt;
	bool elteltEgyNap;
	int osszNap, rombVelszam;
	// Loading stages and meshing (Startutan*, realMeshing, makeSegedMatrices).
	int palayaGeneralas, palayaGeneralas2, sizeesizee1016, loadindd, uuuu, uuui, md, va, su3, su32, su8, startutanInt, startutanInt2;
	int sizee2, sizee3, sizee4, sizee87, ujsizeee, ujsizeee2, mapscrollx, mapscrolly, jujsizeeei, jmasiksizeeei, aaa, bbb, u2, ui, ui2, ui3, uu, uu2, tempInt;
	int sizee87jmasiksizeeei, sizee87sizee87jmasiksizeeei, sizee87sizee87sizee87jmasiksizeeei, masikSizeejmasiksizeeei, masikSizeesizee87jmasiksizeeei, masikSizeesizee87sizee87sizee87jmasiksizeeei;
	int masikSizee2sizee87jmasiksizeeei, masikSizee2sizee87sizee87jmasiksizeeei, masikSizee2sizee87sizee87sizee87jmasiksizeeei;
	int makeSegedMatricesI, makeSegedMatricesJ, makeSegedMatricesIS, makeSegedMatricesJS, makeSegedMatricesH, makeSegedMatricesKH, makeSegedMatrices2I;
	int makeConvertToRailRoadMatrixLoadI, makeConvertToRailRoadMatrixLoadJ, makeConvertToRailRoadMatrixLoadK, makeConvertToRailRoadMatrixLoadKH;
	float t, float2015, kameraIgazitasFloat;
	// UV cell of the 16 x 16 rail atlas and the v of its top row.
	float egytizenhat = 1f / 16f, tizenottizenhat = 15f / 16f;
	Vector2[] uv, uv1, uv2;
	Vector3[] v, verts;
	GameObject[] movers, guitextek, debugjeloloizeGameObject;
	GameObject[][] townTexts;
	Vector3 alapCameraScroll, kameraigazitashozVector3;
	Vector2 screenSize, jeloloPos;
	bool needsChange, needsMeshing, forceDraw, kovFforceDraw, needDrawBuildinmgs, buildingsOn, buildingsOnMASIKSZALdrawBuildings, iPad3;
	int valtottKirajzolas, guitextekszama, farrowC;
	bool createdFactoryArrows;
	// Building pool (NewBehaviourScript.BuildingMeshFilter, .BuildingInstancing, .BuildingVisibility).
	GameObject[][] instatiatedEpuletekGameObject;
	Collider[][] instatiatedEpuletekCollider;
	Renderer[][][] instatiatedEpuletekRenderer;
	MeshFilter[][][] instatiatedEpuletekMeshFilter;
	bool[][][] instatiatedEpuletekLatszodik, instatiatedEpuletekLatszodott;
	int elcsusztatasAMaterialMiatt, filteri, myPumpCount, myAirportsCount, myAirportsCountM, myAirportsCountL, myAirportsCountB, bummbummbammbammpiffpuff;
	int createAllBuildings2A, createAllBuildings2I, ij, epuletMSZDB, foMSZDB, alMSZDB, mapscrollXPluszI, mapscrollYPluszJ;
	// Tile atlas choice in talajszamito (NewBehaviourScript.TerrainCellCalc.cs) and water.
	int u, elforg, felosztas, fo, al, tmpx1, tmpx2, tmpx3, tmpx4, tmpy1, tmpy2, tmpy3, tmpy4, uAjatekosSzineAlapjan;
	int vizKeszitesI, vizKeszitesJ, vizKeszitesT, vizz;
	// Rail joins (convertToRailRoad).
	int eltolas, ttt, z2;
	bool l5, l6, f5, f6, j5, j6;
	// Building, its preview and undo.
	bool egeszEpitesJo, wasWelvazoEvent, eltuntettukALeendoArkiirast;
	int kivalaszottAlmenupont, atlo, ezzelhasonlitjukossze, faDarabszamEpisteskorMegszamol, bombaKoltseg, aktTileBombaKoltseg;
	int eredetiXviziIzehez, eredetiYviziIzehez, viziIzekhezTizesSzamjegy, viziIzekhetEgyesSzamjegy, szel1, szel2, mag1, mag2;
	Vector2 epitesKezdete, epitesvege, epitesKezdeteTOuch;
	int jelzoSzam, zsilipSzam, depokSzama, buszokSzama, hajokSzama, repcsikSzama, jarmuEgyediAzonosito;
	// Bottom bar, camera, views and sound.
	int felcsuszoDarab, felcsuszoSzelesseg, mapCameraLepes, ugorjOdahozX, ugorjOdahozY, jeloloVisszaszamlalo, felkialtojelInfogombhozAnim, bojamogas, bojamogas2;
	float guiKicsuszas, elozoujZoomNumber, varosHangero, vizHangero, ujHangero, ujVizHangero, zajokVeglegesiteseFloat;
	bool ikonraKattintott, fpsvis, statisztikaOn, statisztikaBeLesz, weAreInDepo, depoOnLesz, nemSzabadATouch, firstNews;
	public bool koFelkialtojelInfogombhoz;
	VelroVex.Depo depoOnLeszDepo;
	InfoScript myInfoScript;
	DepoScript myDepoScript;
	VelroVex.vechile FPSbus, kovetettJarmu;
	Vector3 ertekelesAblaktouchPosNow;
	AiPlayer[] pc;
	// Right-hand list.
	GameObject goJobbOldalCsuszi;
	GameObject[] goJobbOldalIkonokMitSzallit1, goJobbOldalIkonokMitSzallit2, goJobbOldalIkonokSzovegAla, goJobbOldalIkonokText, goJobbOldalKiscsillag;
	Texture2D texJobbOldalKiscsillag;
	float jobbOldalEltol2, jobbOldalHova, lokiToki;
	bool jobbKijeloloLatszikE, jobbOldalScrollozvaVanXen, jobbOldalScrollozvaVanYonon;
	int jobbSzurkeMagassaga, pluszJobbEltunesBigyo, kiskepdb, mentVonatElsoKisKep;
	// Missions.
	int[] missions, buySthg, missionProgress, reachDb, temp1;
	bool[] noOfComplete;
	string[] lastMissions;
	int aktMission;
	VelroVex.Factory[] place1, place1_ToFactory;
	Vector3[] place2, place2_ToFactory;
}
