/*
 * Holds the shared static state of a partial MonoBehaviour: settings, calendar, loan and company
 * figures, mission-pack tables, tutorial terrain, and fixed layout grids, all read and written by
 * other parts of the class. It also has a few behaviours. A per-call buoy bobbing animation. A
 * one-time PlayerPrefs reward. Scene switches into and out of the encyclopedia. A GUI layer
 * toggle. loadAI, which rebuilds every computer opponent from a quote-separated save file. loadAI
 * expects the pc entries and their nodeA grids to exist before it runs, and it reads tokens
 * strictly in the order the save writes them.
 */
using System;
using System.IO;
using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip;

using UnityEngine;

public partial class NewBehaviourScript : MonoBehaviour {
	
	/// <summary>
	/// Advances two counters on each call and places bojamozgato from them. bojamogas drives height
	/// and wraps every 60 calls. bojamogas2 drives sideways drift and wraps every 40 calls. Because
	/// the periods differ, the full path only repeats every 120 calls. Height rises 0.006 per step
	/// up to 0.114 at step 19. It jumps to 0.12 at step 20, then falls 0.003 per step to 0 at step
	/// 60.
	/// </summary>
	private void bojamozgatas()
	{
		bojamogas++;
		bojamogas2++;
		
		
		// The first 20 drift steps move x from 10.002 up to 10.038. At step 20, x is 10 + 0.002*20
		// = 10.04, and it then walks back down, reaching 10.0 at step 40.
		if (bojamogas2 < 20)
		{
			if (bojamogas < 20)
			{
				bojamozgato.transform.position = new Vector3(10 + 0.002f*bojamogas2, 0.006f * (bojamogas), 10);
			}
			else
			{
				bojamozgato.transform.position = new Vector3(10 + 0.002f*bojamogas2, 0.003f * (60 - bojamogas), 10);
			}
		}
		else
		{
			if (bojamogas < 20)
			{
				bojamozgato.transform.position = new Vector3(10 + 0.002f*(40-bojamogas2), 0.006f * (bojamogas), 10);
			}
			else
			{
				bojamozgato.transform.position = new Vector3(10 + 0.002f*(40-bojamogas2), 0.003f * (60 - bojamogas), 10);
			}
		}

		// Each counter is reset only after its value has been used for positioning. So both 60 and
		// 40 are drawn once, and the next call starts again from 1.
		if (bojamogas == 60)
		{
			bojamogas = 0;
		}
		if (bojamogas2 == 40)
		{
			bojamogas2 = 0;
		}
	}

	/// <summary>
	/// Grants a one-off reward when the stored "elsoinditas" flag is exactly 1. It returns true
	/// only on that call. If the key is missing or holds any other value, nothing is written and
	/// the result is false.
	/// </summary>
	public static bool korabbiJatekosJutalmazasa()
	{
		if (PlayerPrefs.HasKey("elsoinditas") && PlayerPrefs.GetInt("elsoinditas") == 1)
		{
			// Moving the flag to 2 comes first in the block, so any later call fails the ==1 test
			// and the reward cannot repeat.
			PlayerPrefs.SetInt ("elsoinditas", 2);
			// These calls set the values outright rather than adding to them: any earlier
			// "zollars" amount is replaced by 1000000, and "station" by 1.
			PlayerPrefs.SetInt ("zollars", 1000000);
			PlayerPrefs.SetInt ("station", 1);
			return true;
		}
		return false;

	}

	/// <summary>
	/// Returns int rather than short so that negating short.MinValue works. -32768 is promoted to
	/// int before the minus sign, giving 32768 with no wraparound.
	/// </summary>
	public static int shortAbs(short s)
	{
		return s >= 0 ? s : -s;
	}

	public static int maxNoOfDepos = 1000;
	public static int maxNoOfStations = 30;
	
	public static int virtualisEgyenleg = 0;

	private static Color felkialtojelInfogombhozColor = new Color (0.5f, 0.5f, 0.5f, 0.5f);
	/// <summary>
	/// Channels are 0–255 values divided by 256, so 255 becomes about 0.996 rather than exactly 1.
	/// Entries 0, 1 and 13 hold the same red. Alpha is left at the Color constructor's default of
	/// 1.
	/// </summary>
	public static Color[] factoryColors = new Color[] {
		new Color (255f / 256f, 0 / 256f, 0 / 256f), 
		new Color (255 / 256f, 0 / 256f, 0 / 256f),
		new Color (68 / 256f, 15 / 256f, 98 / 256f), 
		new Color (110 / 256f, 83 / 256f, 0 / 256f),
		new Color (43 / 256f, 73 / 256f, 22 / 256f), 
		new Color (85 / 256f, 85 / 256f, 85 / 256f),
		new Color (255f / 256f, 242f / 256f, 0 / 256f), 
		new Color (246 / 256f, 152 / 256f, 157 / 256f),
		new Color (0 / 256f, 255 / 256f, 240 / 256f), 
		new Color (135 / 256f, 129 / 256f, 189 / 256f),
		new Color (236 / 256f, 0 / 256f, 140 / 256f), 
		new Color (120 / 256f, 255 / 256f, 0 / 256f),
		new Color (110 / 256f, 0 / 256f, 0 / 256f), 
		new Color (255 / 256f, 0 / 256f, 0 / 256f),
	};
	private static int kovHang = -1;
	
	/// <summary>
	/// Fixed capacity of 20 positions, paired with tempJelzoAmiketIndex as its counter.
	/// </summary>
	private static Vector2[] tempJelzoAmiketMegKellJegyezni = new Vector2[20];
	private static int tempJelzoAmiketIndex = 0;

	public static int mertekSet = 0;
	public static int nyelvSet = 0;
	public static int hangSet = 0;
	public static int maniSet = 0;

	/// <summary>
	/// A 15 by 15 height grid of values 0, 1 and 2 for the tutorial map. readonly only fixes which
	/// array the field points to; the rows themselves can still be written.
	/// </summary>
	public static readonly short[][] tutorialDomb = new short[][] {
		new short[] {0, 0, 0, 1, 1, 1, 0, 0, 0, 0,  0, 0, 0, 0, 0},
		new short[] {0, 0, 1, 1, 1, 1, 1, 1, 0, 0,  1, 0, 0, 0, 0},
		new short[] {1, 1, 1, 1, 1, 1, 1, 1, 2, 1,  1, 1, 0, 0, 0},
		new short[] {0, 1, 1, 1, 1, 1, 1, 1, 1, 1,  1, 1, 1, 0, 0},
		new short[] {1, 1, 1, 1, 0, 1, 1, 1, 1, 1,  1, 1, 1, 0, 0},
		new short[] {0, 1, 1, 1, 0, 0, 1, 1, 1, 1,  1, 1, 1, 1, 1},
		new short[] {0, 1, 1, 1, 1, 0, 0, 1, 1, 1,  1, 1, 1, 1, 0},
		new short[] {0, 1, 1, 1, 1, 1, 1, 1, 1, 1,  1, 1, 1, 1, 1},
		new short[] {1, 1, 1, 1, 1, 2, 2, 1, 1, 1,  1, 1, 1, 1, 0},
		new short[] {1, 1, 1, 2, 2, 2, 2, 1, 1, 1,  1, 1 ,1, 1, 0},
		new short[] {0, 1, 2, 2, 2, 2, 1, 1, 1, 1,  1, 1, 1, 1, 1},
		new short[] {0, 1, 1, 1, 2, 1, 1, 1, 1, 1,  1, 1, 1, 0, 0},
		new short[] {0, 1, 1, 1, 1, 1, 1, 1, 1, 1,  1, 1, 0, 0, 0},
		new short[] {0, 0, 0, 0, 1, 1, 1, 1, 1, 1,  1, 1, 0, 0, 0},
		new short[] {0, 0, 0, 0, 1, 1, 0, 0, 1, 1,  1, 0, 0, 0, 0}
		};
		

	/// <summary>
	/// Each of the three fixed patterns is 3 rows by 5 columns. Code that walks them can rely on
	/// those bounds.
	/// </summary>
	public static readonly int[][] olajkutMatrixa = new int[][] {
		new int[] {90201000,90201000, 0, 0, 0},
		new int[] {0, 90201000, 90201000, 0, 0},
		new int[] {0, 90201000, 90201000, 90201000, 90201000}
	};
	
	public static readonly int[][] olajkut2Matrixa = new int[][] {
		new int[] {0,90001000, 0, 0, 0},
		new int[] {0,90001000, 90001000, 90001000, 0},
		new int[] {90001000, 90001000, 0, 90001000, 90001000}
	};
	
	public static readonly int[][] olajfinomitoMatrixa = new int[][] {
		new int[] {90106070, 90106050, 90106032, 90106000, 0},
		new int[] {90106060, 90106040, 90106022, 90106010, 0},
		new int[] {0, 0, 0, 0, 0}
	};


	private static float scrollKorrekcioX = 0.0f;
	private static float scrollKorrekcioY = 0.0f;
	
	public static Vector2[] jelzokTombje = new Vector2[1000];
	
	/// <summary>
	/// Four fixed layouts of different sizes: 5x7, 5x8, 8x8 and 10x10. Within each layout every row
	/// has the same length, so the first row's Length can serve as the width.
	/// </summary>
	public static readonly short[][] repcsi1 = new short[][] {
		new short[] {342, 262, 272, 272, 270, 260, 340},
		new short[] {120, 120, 120, 182, 252, 222, 212},
		new short[] {120, 203, 193, 172, 120, 242, 232},
		new short[] {171, 181, 191, 201, 120, 140, 130},
		new short[] {100, 100, 112, 120, 120, 160, 150}};
	
	public static readonly short[][] repcsi2 = new short[][] {
		new short[] {342, 262, 272, 270, 270, 272, 260, 340},
		new short[] {120, 120, 120, 120, 120, 252, 222, 212},
		new short[] {100, 120, 311, 321, 331, 120, 242, 232},
		new short[] {253, 171, 181, 303, 252, 182, 140, 130},
		new short[] {112, 120, 100, 281, 291, 172, 160, 150}}; 
	
	public static readonly short[][] repcsi3 = new short[][] {
		new short[] {342, 262, 272, 270, 270, 272, 260, 340},
		new short[] {120, 120, 120, 120, 120, 252, 120, 120},
		new short[] {221, 211, 311, 321, 331, 120, 140, 130},
		new short[] {241, 231, 120, 303, 252, 182, 160, 150},
		new short[] {112, 120, 361, 371, 381, 172, 391, 401},
		new short[] {182, 120, 100, 353, 100, 120, 222, 212},
		new short[] {172, 120, 120, 183, 173, 120, 242, 232},
		new short[] {342, 262, 272, 270, 270, 272, 260, 340}};
	
	public static readonly short[][] repcsi4 = new short[][] {
		new short[] {342, 262, 272, 270, 260, 272, 272, 270, 260, 340},
		new short[] {342, 262, 272, 270, 260, 272, 272, 270, 260, 340},
		new short[] {112, 120, 183, 173, 222, 212, 182, 120, 120, 253},
		new short[] {120, 182, 120, 100, 242, 232, 172, 401, 140, 130},
		new short[] {332, 172, 382, 100, 360, 252, 310, 392, 160, 150},
		new short[] {322, 302, 372, 352, 370, 302, 320, 120, 140, 130},
		new short[] {312, 120, 362, 100, 380, 120, 330, 100, 160, 150},
		new short[] {120, 120, 253, 120, 120, 120, 120, 120, 183, 173},
		new short[] {342, 262, 272, 270, 260, 272, 272, 270, 260, 340},
		new short[] {342, 262, 272, 270, 260, 272, 272, 270, 260, 340}};


	/// <summary>
	/// Paired offsets for the four grid neighbours: index 0 is (-1,0), 1 is (0,1), 2 is (1,0) and 3
	/// is (0,-1). Direction d and (d+2)%4 always point opposite ways.
	/// </summary>
	private static readonly int[] xx = new int[] { -1, 0, 1, 0 };
	private static readonly int[] yy = new int[] { 0, 1, 0, -1 };
	

	public static int visszavonandoStationSzam = 0;
	public static int visszavonandoDepoSzam = 0;

	private static float eladasiErtek = 0.5f;



	public static szamPar theSzamPar = new szamPar (0, 0);
	public static szamPar theSzamPar2 = new szamPar (0, 0);

	public static int hibaKod = -1;

	public static int epiteskorFaDbSzam = 0;


	private static int depokMaxSzama = 1000;
	private static int allomaspokMaxSzama = 1000;

	public static int GUIszorzo = 1;

	public static int epitettUtDb = 0;
	public static int epitettViziDb = 0;
	public static int epitettSinDb = 0;

	public static string jatekosValalatNeve = "";
	public static string jatekosNeve = "";
	
	public static int varosokSzama = 0;

	/// <summary>
	/// One row of 11 values per computer company, in step with the five names and five colour
	/// numbers below. The first three rows are preset. The last two start as all zeros from new
	/// float[11].
	/// </summary>
	public static float[][] osszesMIKiirandoAdata = new float[][] {
		new float[] {33f, 716f, 93f, 61f, 73f, 22f, 91f, 23f, 255f, 100620f, 0f},
		new float[] {56f, 26f, 33f, 54f, 179f, 200f, 69f, 28f, 455f, 243000f, 0f},
		new float[] {43f, 26f, 63f, 11f, 33f, 29f, 61f, 7f, 75f, 190990f, 0},

		new float[11],
		new float[11]
	};

	
	public static string[] osszesMIValalatNeve = new string[] {"", "", "", "", ""};
	public static int[] osszesMISzine = new int[] {1, 2, 3, 4, 5};



	/// <summary>
	/// 72 pairs, all starting at -1. -1 can never be a valid array index, so it is safe to test for
	/// it as an unlinked marker.
	/// </summary>
	public static int[][] osszetartozoGyarakTombIndexei = new int[][] {
		new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},
		new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},
		new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},
		new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},
		new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},
		new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},
		new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},
		new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},
		new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},
		new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},
		new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},
		new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},
		new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},
		new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},
		new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},new int[] {-1, -1},
		new int[] {-1, -1},new int[] {-1, -1}};


	public static float jatekosVallalatErteke = 200000.0f;
	
	public static int jatekosHitele = 0;
	
	/// <summary>
	/// With these values the cap of 600000 equals 30 steps of 20000. The step amounts for taking
	/// and repaying a loan start equal.
	/// </summary>
	public static int felvenniHitelErteke = 20000;
	public static int visszafizetniHitelErteke = 20000;
	public static int maximumHitelErteke = 600000;

	public static int ennyiDarabotNemKellLevonniMertTokugyanolyanSintAkartunkEpiteni = 0;
	

	
	public static int[] repterX = new int[]{-2, -2, -3, -4};
	public static int[] repterX2 = new int[]{3, 3, 5, 6};
	
	public static int[] repterY = new int[]{-3, -4, -3, -5};
	public static int[] repterY2 = new int[]{4, 4, 5, 5};
	
	public static int[] zsilipekTombje = new int[100];
	
	public static int visszavonasHossza = 0;
	
	static int visszavonandopenz = 0;


	#region Loading scene
	private static Texture2D[] prinotorTexLoadingGui = new Texture2D[6];
	private static GameObject[] prinotorGoLoadingGui = new GameObject[6];
	private static GameObject[] prinotorGoLoadingTipString = new GameObject[2];
	private static float prinotorKekVonalHossz = 0;

	private static float andiido = 0;

	private static int andihanyadiktip = 0;

	#endregion
	
	
	
	public static int mitValasztottAJatekos = -1;


	
	private static int kinyitottGUI = -1;
	private static int elozoKinyitottGUI = -1;

	private static int kovKinyitottGUI = 0;
	private static int kovKinyitottGUI2 = 0;

	private static int kinyitottGUI2 = -1;

	private static int alsoGUIanimacio = 0;
	private static int alsoGUIanimacio2 = 0;




    /* Mikor vagyunk */
    public static int nap = 0;
    public static int ev = 100;
    public static int kezdetiEv = 100;
    public static int honap = 0;
	public static int kezdetiNap = 0;
	public static int kezdetiHonap = 0;
    /// <summary>
    /// Day counts per month, indexed 0 to 11 by honap, which starts at 0. February is always 28
    /// here; there is no leap-year entry.
    /// </summary>
    public static int[] honapokHossza = new int[] {31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };



	private static GameObject[] ertekelesAblakGui = new GameObject[7];
	private static bool ertekelesAblakFentVan = false;


	public static float jobbOldalEltolas = 0;


	private static bool kozepsoFelemasSzinfokozatKapcsolo = false;
	
	
	public static bool felulrolNezzuk = false;
	
	
	public static int MAXIMUMJARMUSZAM = 100;
	
	public static int kirajzJobboldalraDB = 0;
	
	public static float jatekosPenze = 2000000.0f;
	
	
	public static bool tutorialbanVagyunk = false;
	
	public static bool tutorialhozGeneralunkMindent = false;
	
	public static bool tutorialVonatAblakPlaytNyomhat = false;
	
	private static bool tutorialLephet = false;

	
	public static float talajKulonbseg = 0.4f;
	
	
	public static int maximumOfAllomasok = 0;
	
	
	public static int mapsize = 504;
	
	
	public static int vonatSzam = 0;
	
	public static VelroVex.vonat[] vonatok = new VelroVex.vonat[1000];
	
	
	private static bool infoBool = false;
	
	
	private static Rect rrrrr = new Rect(0, 0, 0, 0);
	
	private static Vector3 rrrr = new Vector3(0, 0, 0);
	
	
	private static int[] uAzMISzineAlapjan = new int[4];
	
	
	public static int ertekelesigVisszaszamlalo = 0;
	
	private static bool ertekelesAblakTouch = false;
	
	private static int visszaszamlalasHonapok = 120;
	
	private static bool ertekelesVoltMar = false;
	
	
	/// <summary>
	/// A flat list of 30 entries, separate from the 25-row pack tables below.
	/// </summary>
	private static readonly int[] buildThings = new int[] {
		0, 1, 1, 3, 4, 5, 4, 3, 2, 3, 10, 11, 12, 13, 14, 15, 3, 3, 15, 14, 15, 21, 22, 23, 22, 21, 26, 26, 26, 26
	};
	
	
	/// <summary>
	/// missionPacks, whatToBuild, moneyMissions, moneyForPacks, dbForPacks, vehiclePacks and
	/// placePacks each have exactly 25 rows. One pack index from 0 to 24 therefore reads one row of
	/// each table. Adding or removing a pack means editing all seven in step.
	/// </summary>
	private static readonly int[,] missionPacks = {
		{5, 5, 1},
		{2, 3, 4},
		{2, 4, 0},
		{6, 1, 5},
		{0, 5, 1},
		{5, 4, 3},
		{2, 4, 0},
		{2, 6, 6},
		{5, 5, 0},
		{2, 3, 1},
		{0, 5, 4},
		{5, 1, 1},
		{3, 2, 0},
		{5, 4, 5},
		{6, 1, 6},
		{7, 7, 7},
		{9, 7, 7},
		{0, 5, 1},
		{9, 4, 5},
		{7, 1, 4},
		{2, 5, 7},
		{9, 7, 0},
		{7, 2, 5},
		{5, 1, 9},
		{9, 7, 0}
	};
	
	
	private static readonly int[,] whatToBuild = {
		{ -1, -1,  9},{  4, -1, -1},{  5, -1, -1},{ 14,  8, -1},
		{ -1, -1,  6},{ -1, -1, 10},{ -1,  5, -1},{  3, 26, 10},
		{ -1, -1, -1},{  1,  5,  0},{ -1, -1, -1},{ -1,  3,  4},
		{  1,  8, -1},{ -1, -1, -1},{ 26,  0, 23},{  3,  4,  5},
		{ 60,  7,  6},{ -1, -1,  6},{ 80, -1, -1},{  8,  8, -1},
		{  5, -1,  5},{ 80,  0, -1},{  9,  1, -1},{ -1, 10, 60},
		{ 80, 10, -1},
	};
	
	
	/// <summary>
	/// One entry per pack, with 0 where the pack has no money figure. The other tables use -1 for
	/// their empty slots instead.
	/// </summary>
	private static readonly int[] moneyMissions = new int[] {
		0, 0,  50000, 0, 100000, 0, 200000, 0,
		300000, 0, 300000, 0, 300000, 0, 0, 0,
		0, 5000000, 0, 0,
		
		0, 2000000, 0,
		0, 10000000,
	};
	
	
	private static readonly int[] moneyForPacks = {
		100000, 200000,  200000,  150000,  200000,  200000,   300000,  300000,
		400000, 300000,  400000,  400000,  500000,  800000,  1000000, 1200000,
		1000000, 2000000, 1000000, 1000000, 1000000, 10000000, 800000, 2000000, 15000000,
	};
	
	/// <summary>
	/// Each row has three columns like the other pack tables. The trailing comments group rows by
	/// pack index, seven or eight per line.
	/// </summary>
	private static readonly int[,] dbForPacks = {
		{ -1, -1, 50},      {  7, -1, -1}, {-1, 8, -1},       {-1,   250,    2},      { -1,     8, 100},    {-1,     6,     1},        { -1, -1, -1},// 0-6
		{  7,  0,  0},      { -1, 13, -1}, {-1, 7, 2000},     { -1,    -1,   -1},      { 10,  1000, 500},    { -1,     5, -1},    { 6,    -1,    -1},        {-1, 5000, -1},// 7-14
		{ 10, 10,  7},      { 12,  9,  8}, {-1, -1, 10000},   {  8,    -1,   -1},      {  2, 15000,    13},   {-1,    -1,     6},        { 13,   13, -1},// 15-21
		{  3, -1, -1},      {  6, 20000, 12}, {7, 1, -1},// 22-24
	};
	
	
	private static readonly int[,] vehiclePacks = new int[,] {
		{  1,  0, -1},      { -1, -1,  1}, { -1,  0, -1},      { -1, -1,  0},      { -1,  0, -1},      {  0,  0, -1},        {  0 ,  0, -1},// 0-6
		{ -1, -1, -1},      {  4,  5, -1}, { -1, -1, -1},      { -1,  0,   0},      {  0, -1, -1},      { -1, -1, -1},        {  0 ,  4,  4},// 7-13
		{ -1, -1, -1},      { -1, -1, -1}, { -1, -1, -1},      { -1,  4, -1},      { -1,  0,  0},      { -1, -1,  5},        { -1 ,  4, -1},// 14-20
		{ -1, -1, -1},      { -1, -1,  1}, {  0, -1,  1},      { -1, -1, -1},// 21-24
	};
	
	
	private static readonly int[,] placePacks = new int[,] {
		{  2,  5, -1},{  4 , 4,  3},{  0, 4, -1},{ -1, -1,  4},{ -1,  4, -1},{  3,  4,  4},{  0, 10, -1},
		{  4, -1, -1},{  3 , 4, -1},{  0, 4, -1},{ -1,  0,  4},{  4, -1, -1},{  0,  4, -1},{  4,  3,  3},
		{ -1, -1, -1},{  4 , 6,  7},{  4, 4,107},{ -1,  0, -1},{  4,  0,  0},{  4, -1,  4},{  0,  0,  8},
		{  4,  4, -1},{  4 , 0,  0},{  4,-1,  4},{  4,  4, -1}
	};
	
	public static float szepenUszokX = 0.0f;

	#region A tutorialnak szóló változók
	
	private static int tutorialEgyenloHosszu = 265;
	
	private static int tutorialEgyenloRovid = 90;

	private static int tutorialLecsuszoSebesseg = 5;

	private static bool tutorialCancelKezetMutat = false;
	
	#endregion

	/// <summary>
	/// Nine flags, with only indices 4 and 8 starting false.
	/// </summary>
	private static bool[] kirajzolasVan = new bool[9] {
		true, true, true, true, false, true, true, true, false
	};

	public static bool mostBetotleniKell = false;

	public static bool neKezeljukEztATouchotLalalalalalalalalalalalalalalalalaJajirdmaratnormalisralegyszives = false;

	// Build ids and other numbers named in the code: each value is pinned by the two inverse code tables of
	// NewBehaviourScript.SignalTrackCheck.cs (181 <-> VASUTIHIDEPITES ... 260 <-> HELIKOPTERADD, 100 <-> gyarSzam); AiPlayer.cs has 21 to 24 too.
	const int VASUTIHIDEPITES = 10, VASUTIDEPOEPITES = 11, VASUTALLOMASEPITES = 12, SINEPITES = 13, VASUTIALAGUTEPITES = 14, VASUTIJELZOEPITES = 15;
	const int BUSZMEGALLOADD = 16, VASUTALLOMASADD = 17, KIKOTOADD = 18, REPTERADD = 19, KIKOTOEPITES = 21, HAJODEPOEPITES = 22, BOJAEPITES = 23, BACONEPITES = 24;
	const int REPTEREPITES = 26, HELIKOPTERADD = 27, gyarSzam = 100;
	// jelzokTombje is new Vector2[1000] above and new Vector2[maxJelzoSzam] in NewBehaviourScript.TutorialSetup.cs.
	const int maxJelzoSzam = 1000;
	// Building meshes and slots run 59, NAPHOSSZA, 61 / 79, jobbMag, 81 / 87, jobbSzel, 89 (NewBehaviourScript.BuildingMeshFilter.cs, .BuildingVisibility.cs);
	// the tutorial steps run 90, sizeeFelulrol, gyarSzam (NewBehaviourScript.UpdateLoop.cs).
	const int NAPHOSSZA = 60, jobbMag = 80, jobbSzel = 88, sizeeFelulrol = 95;
	// The tutorial target 7..8 x 13..mcP is one tile like the others (NewBehaviourScript.TutorialTargetMarker.cs); the minimap frame is 20 x mcP.
	const int mcP = 14;

	// Save files. versionNumber is written into each save; it closes the 1990s price band (evszam < versionNumber,
	// NewBehaviourScript.SaveLoadMissions.cs) and passes the save format checks (> 1120).
	public static string datapath = "";
	public static string fileNameToLoad = "";
	public static int loadedVersion = 0;
	public static int versionNumber = 2000;

	public static NewBehaviourScript enMagam;
	public static int jatekosSzine = 0;
	public static GUIText felsoPenz;

	// The world: tile layers, stations, depots, factories and vehicles (allocated in Startutan2 and Startutan5).
	public static short[][] talajok;
	public static int[][] jarmuvekATerkepen;
	public static bool[][] eztACsucsotNemValtoztathatjuk;
	public static VelroVex.Station[] allomaspok;
	public static VelroVex.Depo[] depok;
	public static VelroVex.Factory[] gyarakTombje, varosGyarakTombje;
	public static VelroVex.Bus[] buszokTombje;
	public static VelroVex.Hajo[] hajokTombje;
	public static VelroVex.AirPlane[] repcsikTombje;
	public static GameObject vonatPrefab, busPrefabe, hajoPrefabe, repcsiPrefabe;

	// Yearly figures and delivery prices.
	public static int[][] szallitasertMennyitKap;
	public static float[][] evesKivonatoltAdatok;
	public static int[] evesOsszesitettAdatok, evesCegErteke, evesBankEgyenleg, infoAllapotElmentegetoBizbasz;

	// Undo buffers of the last build.
	public static Vector2[] visszavonashozKoordinatak;
	public static int[] visszavonashozEpuletek, visszavonashozSinek, visszavonashozKieEzASzarItt, visszavonashozTalajok;
	public static float[] visszavonashozMagassag;
	public static VelroVex.Station[] visszavonashozStation;
	public static VelroVex.Depo[] visszavonashozDepo;

	// Pointer positions of a build gesture.
	public static Vector2 lastmoiusepos, origimoiusepos;

	// Rail moves and signals (atleheteMenni, jelzoSzabadAdottIranyban: static code).
	static int zzz, eHova, eHonnan, brtrtt, d, u99;
	static bool a1, a22, a3, a4, a5, a6, b1, b22, b3, b4, b5, b6, retval, jelzoSzamolasBool;
	public static bool derekSzogVolt = false, pirosJelzonAtmentunkBool = false, ketPirosJelzonAtmentunkBool = false;

	// Right-hand list.
	public static System.Collections.Generic.List<jobboldaliElem> jobboldaliElemek, jobboldaliKedvencElemek;
	public static jobboldaliElem utoljaraKattintott;
	public static jobboldalioszlopeleme[] kirajzJobboldalra;
	public static GameObject goJobbOldalWelvazoKijelolo;
	public static int jobbWelvazoKijelolo = -1;
	public static int jobbOldalLokes = 0;
	public static int pluszJobbBigyo = 0;
	public static float jobbEltolX = 0;
	public static bool jobbOldalKivanNyitva = false;
	public static bool jobbOldalbanVoltTapi = false;
	public static bool kedvenceketJelenitunkMegMost = false;

	public static GameObject mcamera;
	static int vizKeszites2I, vizKeszites2J;
	
	
	#region Navigation between menus only
	/// <summary>
	/// Leaves the encyclopedia. Both branches load the same "mainLoading" scene; they differ only
	/// in the mainLoading.spock value and the mostBetotleniKell flag they leave behind for that
	/// scene to read. loadedVersion is set to versionNumber first, so it is already in place when
	/// the scene starts.
	/// </summary>
	public static void lexikonbolKilepes()
	{

		loadedVersion = versionNumber;
		
		// Only an exactly empty name takes this branch. A null fileNameToLoad is not equal to
		// string.Empty, so it goes to the branch that asks for a file load.
		if (NewBehaviourScript.fileNameToLoad == string.Empty)
		{
			mainLoading.spock = 1;
			Application.LoadLevel("mainLoading");
		}
		else 
		{
			mostBetotleniKell = true;

			mainLoading.spock = 0;
			Application.LoadLevel("mainLoading");
		}
		
	}
	
	
	/// <summary>
	/// Stores the current language setting into LexCoreScript before calling enMagam.mentes with
	/// both flags true. The language is therefore set before that call begins.
	/// </summary>
	public static void lexikonbaBelepes()
	{
		LexCoreScript.LanguageType = nyelvSet;
		enMagam.mentes (true, true);
	}
	#endregion	
	
	
	/// <summary>
	/// Flips this object's GUILayer. The minimap camera's layer is then given the same new value
	/// rather than flipped on its own, so two layers that were out of step end up matching. If no
	/// object is named "minimapCamera", GameObject.Find returns null and GetComponent throws.
	/// </summary>
	public void GUIONOFF()
	{
		GameObject cameras = GameObject.Find ("minimapCamera");
		GUILayer gui = cameras.GetComponent<GUILayer>();
		
		bool kaki = !GetComponent<GUILayer>().enabled;
		
		GetComponent<GUILayer>().enabled = kaki;
		gui.enabled = kaki;

	}
	
	
	/// <summary>
	/// Rebuilds each computer opponent from the save file. Token 0 is the opponent count. Then, per
	/// opponent, come 41 fixed fields, then 15 integer lists each written as a length followed by
	/// that many values, then a path. int.Parse throws on a non-numeric token, and a file with too
	/// few tokens throws an index error, so the token layout must match the writer exactly.
	/// </summary>
	public void loadAI()
	{
		// Splitting on the double-quote character means no saved value, such as aiName, may
		// contain a quote without shifting every later token.
		betoltott = System.IO.File.ReadAllText(NewBehaviourScript.datapath + "/mentes/2", System.Text.Encoding.UTF8).Split(new char[]{'"'});
		
		
		int idx = 1;
		// pc must already hold at least this many opponents, because pc[i] is indexed directly for
		// each one.
		mainMenuScript.ellenfelekSzama = int.Parse (betoltott [0]);
		
		for (int i = 0; i < mainMenuScript.ellenfelekSzama; ++i) {
			// These two are static on AiPlayer, so each opponent overwrites them. After the loop
			// they hold the values read for the last opponent.
			AiPlayer.players = int.Parse(betoltott[idx]);
			AiPlayer.enabledAi = int.Parse(betoltott[idx+1]);
			pc[i].myId = int.Parse(betoltott[idx+2]);
			pc[i].aiName = betoltott[idx+3];
			pc[i].prt = int.Parse(betoltott[idx+4]);
			
			pc[i].allomasCount = int.Parse(betoltott[idx+5]);
			pc[i].buszDepoCount = int.Parse(betoltott[idx+6]);
			pc[i].vonatAllomasCount = int.Parse(betoltott[idx+7]);
			pc[i].buszCount = int.Parse(betoltott[idx+8]);		
			pc[i].vonatCount = int.Parse(betoltott[idx+9]);
			
			
			pc[i].doTheSearch = bool.Parse(betoltott[idx+10]);
			pc[i].canIBuy = int.Parse(betoltott[idx+11]);
			pc[i].dir1 = int.Parse(betoltott[idx+12]);
			pc[i].dir2 = int.Parse(betoltott[idx+13]);
			pc[i].nextClosest = int.Parse(betoltott[idx+14]);
			
			pc[i].myHP = int.Parse(betoltott[idx+15]);
			pc[i].wayOutMod = int.Parse(betoltott[idx+16]);
			pc[i].nextMove = int.Parse(betoltott[idx+17]);
			pc[i].retry = int.Parse(betoltott[idx+18]);
			pc[i].reTimes = int.Parse(betoltott[idx+19]);
			
			
			pc[i].whatToDo = int.Parse(betoltott[idx+20]);
			pc[i].days = int.Parse(betoltott[idx+21]);
			pc[i].lastDay = int.Parse(betoltott[idx+22]);
			pc[i].getThisDay = bool.Parse(betoltott[idx+23]);
			pc[i].preBuild = bool.Parse(betoltott[idx+24]);
			
			
			pc[i].slow = int.Parse(betoltott[idx+25]);
			pc[i].repcsiCount = int.Parse(betoltott[idx+26]);
			pc[i].hajoCount = int.Parse(betoltott[idx+27]);
			pc[i].hajoProbaCount = int.Parse(betoltott[idx+28]);
			pc[i].hajoHonnan = int.Parse(betoltott[idx+29]);



			pc[i].hajoHova = int.Parse(betoltott[idx+30]);
			pc[i].hajoHaNemJo = bool.Parse(betoltott[idx+31]);
			pc[i].maxEgySikDb = int.Parse(betoltott[idx+32]);
			pc[i].maxEgySikHely = stringToVector2(betoltott[idx+33]);
			pc[i].maxEgySikMag = int.Parse(betoltott[idx+34]);



			pc[i].maxEgySikMag = int.Parse(betoltott[idx+35]);
			pc[i].maxEgySikX = int.Parse(betoltott[idx+36]);
			pc[i].maxEgySikY = int.Parse(betoltott[idx+37]);
			pc[i].repcsiElsoVaros = int.Parse(betoltott[idx+38]);
			pc[i].repcsiMasodikVaros = int.Parse(betoltott[idx+39]);

			pc[i].repterProbaCount = int.Parse(betoltott[idx+40]);


			// The fixed block occupies tokens idx through idx+40. For the first opponent, idx
			// starts at 1, so this moves it to 42, where the first list length sits.
			idx = idx + 41;
			ciklushossz = int.Parse(betoltott[idx]);
			++idx;
			pc[i].buszAllomasaim = new int[ciklushossz];
			
			// Each list reads its length, allocates exactly that size, then reads the values. For
			// example, tokens "3","7","8","9" give {7,8,9} and move idx on by 4. A length of 0
			// gives an empty array and moves idx on by 1.
			for (int j = 0; j < ciklushossz; ++j)
			{
				pc[i].buszAllomasaim[j] = int.Parse(betoltott[idx]);
				++idx;
			}

			ciklushossz = int.Parse(betoltott[idx]);
			++idx;
			pc[i].buszDepoim = new int[ciklushossz];
			
			for (int j = 0; j < ciklushossz; ++j)
			{
				pc[i].buszDepoim[j] = int.Parse(betoltott[idx]);
				++idx;
			}
			
			ciklushossz = int.Parse(betoltott[idx]);
			++idx;
			pc[i].vonatAllomasaim = new int[ciklushossz];
			
			for (int j = 0; j < ciklushossz; ++j)
			{
				pc[i].vonatAllomasaim[j] = int.Parse(betoltott[idx]);
				++idx;
			}

			ciklushossz = int.Parse(betoltott[idx]);
			++idx;
			pc[i].buszaim = new int[ciklushossz];
			
			for (int j = 0; j < ciklushossz; ++j)
			{
				pc[i].buszaim[j] = int.Parse(betoltott[idx]);
				++idx;
			}

			ciklushossz = int.Parse(betoltott[idx]);
			++idx;
			pc[i].vonataim = new int[ciklushossz];
			
			for (int j = 0; j < ciklushossz; ++j)
			{
				pc[i].vonataim[j] = int.Parse(betoltott[idx]);
				++idx;
			}


			ciklushossz = int.Parse(betoltott[idx]);
			++idx;
			pc[i].wasClosest = new int[ciklushossz];
			
			for (int j = 0; j < ciklushossz; ++j)
			{
				pc[i].wasClosest[j] = int.Parse(betoltott[idx]);
				++idx;
			}

			ciklushossz = int.Parse(betoltott[idx]);
			++idx;
			pc[i].repteretMarProbaltunkLerakni = new int[ciklushossz];
			
			for (int j = 0; j < ciklushossz; ++j)
			{
				pc[i].repteretMarProbaltunkLerakni[j] = int.Parse(betoltott[idx]);
				++idx;
			}
			
			ciklushossz = int.Parse (betoltott [idx]);
			++idx;
			pc[i].repterHelyX = new int[ciklushossz];

			for (int j = 0; j < ciklushossz; ++j)
			{
				pc[i].repterHelyX[j] = int.Parse(betoltott[idx]);
				++idx;
			}
			
			ciklushossz = int.Parse(betoltott[idx]);
			++idx;
			pc[i].repterHelyY = new int[ciklushossz];
			
			for (int j = 0; j < ciklushossz; ++j)
			{
				pc[i].repterHelyY[j] = int.Parse(betoltott[idx]);
				++idx;
			}
			
			ciklushossz = int.Parse(betoltott[idx]);
			++idx;
			pc[i].repterMelyik = new int[ciklushossz];
			
			for (int j = 0; j < ciklushossz; ++j)
			{
				pc[i].repterMelyik[j] = int.Parse(betoltott[idx]);
				++idx;
			}

			ciklushossz = int.Parse(betoltott[idx]);
			++idx;
			pc[i].repterMaxEgySikDb = new int[ciklushossz];
			
			for (int j = 0; j < ciklushossz; ++j)
			{
				pc[i].repterMaxEgySikDb[j] = int.Parse(betoltott[idx]);
				++idx;
			}

			ciklushossz = int.Parse(betoltott[idx]);
			++idx;
			pc[i].reptermaxEgySikMag = new int[ciklushossz];
			
			for (int j = 0; j < ciklushossz; ++j)
			{
				pc[i].reptermaxEgySikMag[j] = int.Parse(betoltott[idx]);
				++idx;
			}


			ciklushossz = int.Parse(betoltott[idx]);
			++idx;
			pc[i].hajotMarProbaltunkLerakni = new int[ciklushossz];
			
			for (int j = 0; j < ciklushossz; ++j)
			{
				pc[i].hajotMarProbaltunkLerakni[j] = int.Parse(betoltott[idx]);
				++idx;
			}
			
			

			ciklushossz = int.Parse(betoltott[idx]);
			++idx;
			pc[i].hajoim = new int[ciklushossz];
			
			for (int j = 0; j < ciklushossz; ++j)
			{
				pc[i].hajoim[j] = int.Parse(betoltott[idx]);
				++idx;
			}

			ciklushossz = int.Parse(betoltott[idx]);
			++idx;
			pc[i].repcsijeim = new int[ciklushossz];
			
			for (int j = 0; j < ciklushossz; ++j)
			{
				pc[i].repcsijeim[j] = int.Parse(betoltott[idx]);
				++idx;
			}

			// The path is either the single token "NULL" or a run of positions ended by the
			// "FUSSELVELE" token. When it is not "NULL", at least one position must come before
			// that terminator.
			if (betoltott[idx] == "NULL")
			{
				pc[i].currentN = null;
				++idx;
			}
			else
			{
				AiPlayer.Node n;
				AiPlayer.Node nm = null;
				
				// Positions are linked forward as they are read. The first becomes currentN, and
				// each node's parent is the node read after it. So the chain runs from the first
				// position saved to the last.
				while (betoltott[idx] != "FUSSELVELE")
				{
					n = new AiPlayer.Node();
					
					n.pos = stringToVector2 (betoltott [idx]);
					
					// Each node is also stored in nodeA at its own cell. The float coordinates are
					// truncated to int, so nodeA must already be allocated and large enough for
					// every saved position.
					pc[i].nodeA[(int)n.pos.x][(int)n.pos.y] = n;
					
					++idx;
					
					if (nm == null)
					{
						pc[i].currentN = n;
					}
					else
					{
						// The link is set on the previous node, because a node's parent is only
						// known once the next token has been read.
						nm.parent = n;
					}
					
					nm = n;
				}
				
				++idx;
				
				// The last position read ends the chain with no parent. idx was already moved past
				// the terminator, so the next opponent starts on its own count token.
				nm.parent = null;
			}
		}
	}
}
