/*
 * Holds, in static fields shared by every instance and kept until overwritten, the layout sizes,
 * page ids, colour tables, textures, button rectangles, world lists and chart state used across
 * the partial class InfoScript, plus three methods. dropStaticObjects releases the reference-typed
 * statics so their objects can be collected. Start scales one custom GUI style's font size by
 * float2015. touchPosNowIgazitasa converts a raw touch position into the unscaled, shifted,
 * top-origin coordinates the layout uses, with an extra remap for one page in one state.
 */
using UnityEngine;
using System.Collections.Generic;


using System.Text.RegularExpressions;		//hogy mehessen a regexp-es kereses / csere

using ICSharpCode.SharpZipLib.Zip;


public partial class InfoScript : MonoBehaviour {


	private const string linkString="http://valtevia.hu/transportgeneral";

	

	/// <summary>
	/// Each of these sits one past the last page id of its series: 7 follows the iPad ids 0–6, and
	/// 110 follows the iPhone ids 100–109.
	/// </summary>
	const int KILEPESGOMBIPAD = 7;
	const int KILEPESGOMBIPHONE = 110;

	/// <summary>
	/// iPad page ids run 0–6 and iPhone page ids run 100–109, so the ranges never overlap and
	/// kivalasztottOldal alone shows which series is active. touchPosNowIgazitasa tests it against
	/// CEGINFORMACIO1IPHONE.
	/// </summary>
	public const int PENZUGYEKIPAD=0;
	private const int TERMEKEKIPAD=1;
	private const int FLOTTAIPAD=2;
	private const int FELADATOKHIREKIPAD=3;
	private const int CEGINFORMACIOIPAD=4;
	private const int DIAGRAMOKIPAD=5;
	private const int LISTAKIPAD=6;

	public const int PENZUGYEKIPHONE=100;
	private const int TERMEKEKIPHONE=101;
	private const int FLOTTAIPHONE=102;
	private const int HIREKIPHONE=103;
	private const int FELADATOKIPHONE=104;
	private const int CEGINFORMACIO1IPHONE=105;
	private const int CEGINFORMACIO2IPHONE=106;
	private const int DIAGRAMOKIPHONE=107;
	private const int LISTAKIPHONE=108;
	private const int HELPIPHONE=109;
	
	public static Texture bannerTexture;
	private static float[][] bannerGomb;

	/// <summary>
	/// Each entry is an RGB triple on a 0–255 scale, while a Unity Color uses 0–1 components, so a
	/// value must be divided by 255 before it can be used as a colour. The first entry of
	/// termekekSzineiRGB is a fresh float[3] and is not filled here.
	/// </summary>
	public static float[][] termekekSzineiRGB = {new float[3], new float[]{83,107,125}, new float[]{43,73,22}, new float[]{255,108,162}, new float[]{236,0,140}, new float[]{255,114,0}, new float[]{61,156,255}, new float[]{135,129,189}, new float[]{68,15,98}, new float[]{110,83,0}, new float[]{255,0,0}};
	public static float[][] gyarakSzineiRGB = {new float[]{248,148,29}, new float[]{255,0,0}, new float[]{68,15,98}, new float[]{110,83,0}, new float[]{43,73,22}, new float[]{85,85,85}, new float[]{255,242,0}, new float[]{246,152,157}, new float[]{0,255,240}, new float[]{135,129,189}, new float[]{236,0,40}, new float[]{120,255,0}, new float[]{110,0,0}, new float[]{255,0,0}};
	public static float[][] penzAdatokSzineiRGB = {new float[]{248,148,29}, new float[]{255,0,0}, new float[]{68,15,98}, new float[]{110,83,0}};

	public static int evhezAdni=1900;
	

	private static bool oldal4ProfiltSzerkeszt = false;
	private static bool retinaFelbontas=false;
	
	private static int epitettAllomasDb=0;
	private static int epitettRepterDb=0;
	 


	private static string[][] hirekAdataiMatrix;
	
	
	public static Texture[] szinesZaszlokTexture ;
	private static float[][] hirekUgroGombok;
	private static Vector3[] hirekMilyenUgroGombok;
	private static int zaszloValasztoHosszaDb;
	
	private virtualBankScript myVBS;
	
	private static int hasznaltDeviceType;
	private static int jarmuElemSzelesseg;
	private static int jarmuKepMagassag;

	public static List<VelroVex.vechile> teljesFlotta;
	private int ossz;
	private static int kepernyoMagassag;
	private static int kepernyoSzelesseg;

	public static List<VelroVex.Town> varosokListaja;
	public static List<VelroVex.Factory> gyarakListaja;
	public static List<VelroVex.Station> megallokListaja;
	public static List<VelroVex.Depo> depokListaja;
	public static int vilagLakossag;
			
	public GUISkin mySkin;
	
	public static int sorkozIPHONE;	
	
	private static int oszlopSz;
	public static int oszlopSzSeged;
	private static int oszlopSzelessegEvesAdatok;
	public static int oszlopSzSegedSz1;
	public static int oszlopSzSegedSz2;
	
	private static int jarmuFajtajaKepekMerete;				
	
	
	private static NewBehaviourScript myNewBehaviourScript;
	
	public static string[] listaElemekRendezesiElvek;
													
	
	private static int szemGombKepMerete=43;

	public static List<string> topList;

	private static float[][] listaNevGombok;
	private static bool fleetScrollozhat;
	private static float[][] oldalonSzemGombok;
	public static int listaDbElferEgyszerre;

	private static int stationListaSzallitmanyDb=0;
	
	private static int oszlopFejlecMagassag=50;
	
	private static int hanyadikKirajzoltOszlop = 0;
	
	private static int stationKiiraselsoFele=155;
	private static int stationKiirasMasodikFele=105;

	private static int listaOszlopSzelesseg01=290;
	private static int listaOszlopSzelesseg02=230;
	private static int listaOszlopSzelesseg03=280;
	private static int listaOszlopSzelesseg11=290;
	private static int listaOszlopSzelesseg12=175;
	private static int listaOszlopSzelesseg13=340;
	private static int listaOszlopSzelesseg21=275;
	private static int listaOszlopSzelesseg22=260;

	private static int felsoSavMagassaga;

	private static float[][] lenyiloEsIranyValtoGombok;

	private static int jatekosBuszainakSzama=0;
	private static int jatekosHajoinakSzama=0;
	private static int jatekosRepuloinekSzama=0;
	private static int jatekosVonatainakSzama=0;

	private static int alsoGombSorHossza;
	private static int alsoGombKepMagassag;
	private static int alsoGombKepSzelesseg;
	private static float[][] rendezeshezGombok;
	private static string grafikonNeve=string.Empty;
	
	private string mentNev;
	private string szamPontokkal;
	private int z;

	/// <summary>
	/// bannerKepString and bannerOpenURLString are parallel three-element arrays, and index i in
	/// one pairs with index i in the other. Both end with an empty string.
	/// </summary>
	private static string[] bannerKepString = new string[]{"bannerek/PR1_banner_long", "bannerek/piproll2long banner", string.Empty};
	private static string[] bannerOpenURLString = new string[]{"amzn://apps/android?p=com.valtevia.piperoll", "amzn://apps/android?p=com.valtevia.piperoll2ages", string.Empty};

	/// <summary>
	/// Matches the length of the two banner arrays above. Keep it in step if entries are added or
	/// removed.
	/// </summary>
	private static int bannerekSzama = 3;
	private static int bannerSzamlaloInt = 0;


	/// <summary>
	/// A negative value means "not yet computed". touchPosNowIgazitasa fills it once with
	/// Screen.width / Screen.height and reuses it on every later call, so it keeps the first
	/// measured ratio even if the resolution changes.
	/// </summary>
	private static float SreenWidthPerScreenHeight= -1f;	
	private static Vector2 touchMoveVector;
	
	private Vector2 origiTouchPos;
	private static Vector2 touchPosition;
	
	
	private static bool listatScrollozhat=false;
	private static TouchScreenKeyboard keyboard;
	

	public static int megnyomott;
	
	
	private static float[][] oldalakhozGombok;
	private static float[][] oldal1Gombok;
	private static float[][] oldal3Gombok;
	private static bool[] oldal3SzuroGombokBool;
	private static float[][] oldal4Gombok;
	private static float[][] oldalFeladatUgroGombok;
	
	private static float[][] oldal4NemekGombok;
	private static bool  oldal4NemekLenyitva=false;
	private static float[][] profiltSzerkesztGombok;

	
	
	public static Texture[] oldalakhozGombokTexture;
	private static float[][] oldalListaZaszloKiBeGombok;
	public static Texture oldalValtoNyilGomb;
	public static Texture[] mutyurkekTexture;
	public static Texture[] jarmuFajtajaKepekTexture;
	
	public static Texture[] bevetelhezKisIkonokTexture ;
	public static Texture[] corpinfoNagyIkonokTexture;
	
	public static Texture[] goodsTermekekTexture;
	public static Texture[] fleetSzuroGombokTexture;
	
	private static bool[] oldalListaZaszloBool;
	public static Texture[] diagramPenzekTexture;
	
	public static Texture[] szallitottTermekekTexture;

	public static Texture[] hirekFoKepekTexture;
	public static Texture[][] hirhezKiegeszitoKepTexture;
	
	public static Texture[] oldalakhozIkonokTexture;

	
	/// <summary>
	/// Screen scale factor. Start multiplies a font size by it and touchPosNowIgazitasa divides
	/// touch coordinates by it, so it must hold a non-zero value before a touch is converted. At
	/// the default 0 those divisions give infinities.
	/// </summary>
	private static float float2015;
	
	public static bool adatokatAtvette=false;


	private static float listaXeltolas=0;
	private static float listaXTeljesEltolas=0;

	private static float teljesELtolasIphoneCorpInfo=0;
	private static int felulRahagyasANevnek = 40;
	public static int sorkoz=24;
	
	public static int sorkoz2=26;
	
	public static int sorkoz22=45;
	public static int sorkoz3=55;
	public static int sorkoz4=70;
	public static int sorkoz5=54;
	public static int sorkoz6=65;

	private static int ceginfo1OszlopSzelessege;
	private static int feladatokFeltoltCsikSzelessege;

	
	public static int kivalasztottListaAzon=0;
	private static int mutatottListaDb=0;
	

	private static int feliratPirositAllapot=20;
	private static int feliratNarancsositAllapot=50;
	
	private static bool rendezesValsztoLenyitva=false;
	public static int rendezoSzelessege = 218;
	public static int rendezoMagassaga = 40;
	
	private static int rendezesIrany=0;
	private static int rendezesAzon=0;
	

	private static int kupaHuzas;
	private static int kupaHuzas2;

	
	private static float eltolas=0f;
	private static float teljesEltolas=0;
	
	private static bool touchNow=false;
	private static bool touchNow2=false;
	
	private static int melyIranybaScrolloz;
	
	
	public static int aktivEllenfelekSzama=0;

	
	
	private static int lepeskozXTengelyen=50;
		 	
	private static float maxYErtek = 0;
	private static float minYErtek = 0;
	private static float lepeskozYTengelyen = 0;
	
	
	private static int alulFelulRahagyasAKeretben=10;
	 
	private static Vector2[][] pontokXY;
	private static bool[] latszikE;
	private static float[][] valasztoGombok;
	private static bool pontokSzamitasaKesz=false;
	
	
	private static int vonalSzelesseg=3;
	 
	private static string[] adatsorNeve;

	private static int iDb;
	private static int jDb;
	 
	private static int adatsorValasztoSzelessege=215;
	private static int adatsorValasztoSzelessege2=215;		private static int lenyilosCuccX=190;
	
	static Vector2[][] abrazolandoPontok;


	/// <summary>
	/// Drawing offsets in unscaled units. touchPosNowIgazitasa subtracts them from a touch after
	/// dividing by float2015 and before flipping Y.
	/// </summary>
	public static int kirajzolasElcsusztatoX=0;
	public static int kirajzolasElcsusztatoY=0;

	private static int kirajzolhatoHirekMax=6;
	private static int kirajzolHirDb=0;
	private static int kirajzoltHirMagassaga = 115;
	private static int hirFocimCsikMagassag = 39;

	private static int jarmuAdatSorMagassag=18;

	
	
	private static string[] xTengelyFeliratok;


	private static Vector2[][] pontokMatrixaGoods;
	private static string[] feliratokXTengelyreGoods;

	
	
	
	private static Vector2[][] pontokMatrixaDiagram;
	private static string[] feliratokXTengelyreDiagram;
	
	private static float xTengelyHelyeY;
	
	private static int hirTipusa;

	
	private static int fleetOszlopSzelesseg01=410;
	private static int fleetOszlopSzelesseg02=90;
	private static int fleetOszlopSzelesseg03=150;
	private static int fleetOszlopSzelesseg04=290;

	private static int fleetSegedSzelessseg04hez=160;
	
	private static int fleetBalOldalSzelessege=85;
	
	private static Vector2 balFelsoCsucsok;
	private static Vector2 jobbAlsoCsucsok;

	private static Vector2 balFelsoCsucsokEredeti;
	private static Vector2 jobbAlsoCsucsokEredeti;

	
	private static Vector2[] vizszintesVonalakYhoz;
	
	
	private static int feladatokBalOldalSzelessege=660;
	
	private static int hibaUzenetAzon=-1;
	private static int hibaUzenethezSzamlalo=0;

	private static int scrollhozAmiLatszikVegereTekerve=0;
	private static int tengelyFeliratokhozSavSzelessege=47;
	private static int YtengelyFeliratokhozSavSzelessege=76;

 
	private Color hatterSzurke= new Color(0.6f,0.6f,0.6f);
	private Color vilagosSzurke = new Color(0.8784314f,0.8745098f,0.8745098f);
	private Color kozepSzurke = new Color(0.8039216f,0.8039216f,0.8039216f);
	private Color sotetSzurke = new Color(0.6784314f,0.6784314f,0.6784314f);
	

	/// <summary>
	/// Eight rows of two ints each. faceBtn holds 9 elements and mentEmber holds 15.
	/// </summary>
	private int[,] faceSize={
		{5,5},{3,3},{3,3},{5,5},{4,7},{4,6},{10,5},	{2,0}
	};
	
	private int[] faceBtn=new int[9];

	private int[] mentEmber=new int[15];

	/// <summary>
	/// Starts on page id 0. touchPosNowIgazitasa reads it, so a page change immediately affects how
	/// touches are mapped.
	/// </summary>
	public static int kivalasztottOldal=PENZUGYEKIPAD;
	
	private static int felkialtojelAnim=0;


	/// <summary>
	/// Sets reference-typed statics to null so the lists, textures and arrays they point to can be
	/// collected. Value-typed statics such as float2015, SreenWidthPerScreenHeight,
	/// kivalasztottOldal and the counters keep their values. Reference statics not listed here also
	/// keep their contents, for example bannerGomb, hirekAdataiMatrix, pontokMatrixaDiagram,
	/// keyboard and the colour tables. After this call, any code that reads a cleared field must
	/// assign it again first or it will hit a NullReferenceException.
	/// </summary>
	public static void dropStaticObjects(){
		bannerTexture=null;
		teljesFlotta=null;
		szallitottTermekekTexture=null;
		pontokXY=null;
		latszikE=null;
		valasztoGombok=null;
		hirekUgroGombok=null;
		hirekMilyenUgroGombok=null;
		adatsorNeve=null;
		abrazolandoPontok=null;
		xTengelyFeliratok=null;
		vizszintesVonalakYhoz=null;
		pontokMatrixaGoods=null;
		feliratokXTengelyreGoods=null;
		varosokListaja=null;
		gyarakListaja=null;
		megallokListaja=null;
		depokListaja=null;
		myNewBehaviourScript=null;
		listaElemekRendezesiElvek=null;
		topList=null;
		listaNevGombok=null;
		lenyiloEsIranyValtoGombok=null;
		rendezeshezGombok=null;
		oldalonSzemGombok=null;
		oldalakhozGombok=null;
		oldal1Gombok=null;
		oldal3Gombok=null;
		oldal3SzuroGombokBool=null;
		oldal4Gombok=null;
		oldalFeladatUgroGombok=null;
		oldal4NemekGombok=null;
		profiltSzerkesztGombok=null;
		oldalakhozGombokTexture=null;
		oldalValtoNyilGomb=null;
		mutyurkekTexture=null;
		jarmuFajtajaKepekTexture=null;
		bevetelhezKisIkonokTexture=null;
		corpinfoNagyIkonokTexture=null;
		goodsTermekekTexture=null;
		fleetSzuroGombokTexture=null;
		oldalakhozIkonokTexture=null;
		szinesZaszlokTexture=null;
		oldalListaZaszloKiBeGombok=null;
		oldalListaZaszloBool=null;
		diagramPenzekTexture=null;
		hirekFoKepekTexture=null;
		hirhezKiegeszitoKepTexture=null;
	}


	/// <summary>
	/// The skin must have at least 15 custom styles, otherwise index 14 throws. The int cast
	/// truncates: with float2015 = 1.5 the size is 21, and with 1.1 it is 15.4, which becomes 15.
	/// Because the change is made on the shared GUISkin, every user of that skin sees it.
	/// </summary>
	void Start(){
		mySkin.customStyles[14].fontSize=(int)(14f*float2015);
	}


	/// <summary>
	/// Order matters. First divide by float2015, then subtract the offsets, then flip Y against
	/// kepernyoMagassag, so the offset is applied in the bottom-origin space. Example: float2015 =
	/// 2, touch (400, 300), offsets (10, 20), kepernyoMagassag = 768 gives x = 200 − 10 = 190 and y
	/// = 768 − (150 − 20) = 638. Vector2 is a struct, so the caller's value is unchanged and only
	/// the returned copy carries the result.
	/// </summary>
	public static Vector2 touchPosNowIgazitasa(Vector2 touchPosNow){
		touchPosNow.x=touchPosNow.x/float2015;
		touchPosNow.y=touchPosNow.y/float2015;

		touchPosNow.x=touchPosNow.x-kirajzolasElcsusztatoX;
		touchPosNow.y=touchPosNow.y-kirajzolasElcsusztatoY;

		touchPosNow.y=kepernyoMagassag-touchPosNow.y;

		// When hasznaltDeviceType is 3, the x threshold in the test below moves from 266 to 316.
		int androidPluszSzelesseg = hasznaltDeviceType==3 ? 50 : 0;

		if(SreenWidthPerScreenHeight<0f){
			SreenWidthPerScreenHeight=(float)Screen.width/(float)Screen.height;
		}

		// The remap applies only when all of these hold: the cached aspect ratio is below 1.49
		// (4:3 gives 1.333, 16:9 gives 1.778 and is excluded), the page is CEGINFORMACIO1IPHONE,
		// oldal4ProfiltSzerkeszt is true, x passes the threshold and y is below 535. Any other
		// touch is returned as the three steps above left it.
		if(SreenWidthPerScreenHeight<1.49f && kivalasztottOldal==CEGINFORMACIO1IPHONE && oldal4ProfiltSzerkeszt && touchPosNow.x>266+androidPluszSzelesseg && touchPosNow.x>120f && touchPosNow.y<535f){
			touchPosNow.x=touchPosNow.x*1.25f;
			// The subtraction is 75 × float2015 / 5 × 4 = 60 × float2015, truncated to an int.
			// Example with float2015 = 1: x = 300 becomes 375 − 60 = 315, and y = 400 becomes 500.
			touchPosNow.x=touchPosNow.x-(int)(75f*float2015/5f*4f);
			touchPosNow.y=touchPosNow.y*1.25f;
		}

		return touchPosNow;
	}
	
}
