/*
 * Holds the shared static state of the level's overlay panels, name tags and news ticker, and does
 * three jobs on the map: random terrain generation, minimap recolouring, and one-step terraforming
 * with its price. Generating_Terrain2 splits the grid into small regions with their own ids, flags
 * those regions in waterIn2 as water, land or mountain levels, then writes heights -1 to 3 back
 * into the grid. ittValtoztatottValamitAJatekosEsEzertModositaniKellAMinimapet colours one pixel
 * of each of the two textures handed in by Read_Mini_Map and Read_Mini_Map2, by building, owner,
 * water or slope. The terraforming methods move corners of NewBehaviourScript.heig through
 * talajLepes, then call talajValtozasokVege once per batch to either undo the moves for a price
 * quote or recolour the minimap.
 */
using UnityEngine;
using System;

using ICSharpCode.SharpZipLib.Zip;


public partial class GenerateLevel : MonoBehaviour
{
	/// <summary>
	/// Set by betoltNevek and cleared by dropStaticObjects; the minimap method calls
	/// matrixokUjaSzamolasa on it, so it must be set before any recolouring.
	/// </summary>
	public static NewBehaviourScript newBe;
	/// <summary>
	/// Depth in cells of the water border Generating_Terrain2 lays along each edge; the coast band
	/// widths and skips there are offset by maxOceanSize - 7.
	/// </summary>
	public static int maxOceanSize;


	/// <summary>
	/// Minimap that gets the elevation colours for heights 0 to 3, set by Read_Mini_Map; pixel (y,
	/// x) shows tile (x, y).
	/// </summary>
	private static Texture2D mapX;
	/// <summary>
	/// Minimap that gets the slope shading, set by Read_Mini_Map2; it shares the building, owner
	/// and water colours with mapX.
	/// </summary>
	private static Texture2D mapX2;
	/// <summary>
	/// One flag per terrain region during generation, indexed by the absolute region id: 1 water, 0
	/// land, -1 to -3 mountain levels.
	/// </summary>
	public static int[] waterIn2;
	/// <summary>
	/// Corner heights the minimap reads: -1 or lower is water, 0 to 3 are land levels.
	/// </summary>
	public static float[][] heighMain;
	/// <summary>
	/// waterPercent is compared with a sum of squared blob sizes, mountainPercent with the number
	/// of mountains placed, and maxMountain is the exclusive top of a mountain's size, which is
	/// drawn from 50 up.
	/// </summary>
	public static int mapsize, waterPercent, mountainPercent, maxMountain;

	// Screen and shared values, set by betoltNevek and hirekBetoltese.
	public static int guiszorzo = 1, nyelv, kutyuSzelesseg = 1024, kutyuMagassag = 768;
	/// <summary>
	/// myFont12 sets the load labels, myFont14 the floating texts and the price preview.
	/// </summary>
	public static Font myFont12, myFont14, myFont16;
	public static GameObject mcamera;
	public static float anglee;
	public static int szamlalo, lakeSize, uccsoEpulet, buszAllomasVaroshozTulajdonjog, tapiVolt;
	// Goods field 15 of the news record, sound 15 and factory types 0 to 14 (GL.12, GL.10, GL.5).
	public const int parTav = 15;
	// Corner steps by direction code: 0 is -y, 1 is +x, 2 is +y and 3 is -x (NB.9 bridge and tunnel codes).
	public static int[] pontyXxx = new int[] { 0, 1, 0, -1 }, pontyYyy = new int[] { -1, 0, 1, 0 };

	// Settings panel. The stops of the scaled layout are the fixed-pixel ones times 383/607.
	public static bool beallitasokVanE;
	public static int beallx, beally, milyenHang;
	public static int[] optHangx = new int[3] { 105, 175, 250 }, optHangy = new int[3] { 98, 98, 98 };
	public static int[] optKijHangx = new int[3] { 93, 167, 240 }, optKijHangy = new int[3] { 126, 126, 126 };
	public static Texture2D[] texBeallitasok = new Texture2D[10];
	public static GameObject[] goBeallitasokKep = new GameObject[10], goBeallitasokSzoveg = new GameObject[10];
	public static Vector2 dth;
	public static bool nyomi, pressed, csusziVanE;
	public static int sliderButtonNyomi = -1, windowTouch = -1, lastscrolly, scrolly;

	// Station panel.
	public static GameObject goKedvencCsillag, goAllomasFejlecText, goAllomasLablecText;
	public static GameObject[] goAllomasInfoBalTextek = new GameObject[6], goAllomasInfoJobbTextek = new GameObject[20], goAllomasInfoKepecskek = new GameObject[20];
	public static Texture2D[] texAllomasInfoHatter = new Texture2D[2];
	public static bool allomasInfoVanE, allomasBalOldaliAblak;
	public static int allomasInfoUtolsoMegnyitottMimiElmentve = -1, allomasInfokElmenteniDb, allTavSor, allTavLefele, allTapiGomb, andiTexEltolasy;
	public static int szovegdb, kepdb, szelesseg, magassag, kezdetx, kezdety, hovaNeTapizzunkX, hovaNeTapizzunkY, hovaNeTapizzunkSzel, hovaNeTapizzunkMag;
	public static float[] elmenteniNyamvadtYilonokatKep = new float[20], elmenteniNyamvadtYilonokatSzoveg = new float[20];
	public static Vector2[] elmenteniJarmuOdaUgrashozDolgokat = new Vector2[20];

	// Factory and town panels.
	public static Texture2D[] texGyarInfoHatterFelso = new Texture2D[3], texGyarInfoHatterAlso = new Texture2D[3], texGyarInfoHatterKozepso = new Texture2D[4];
	public static Texture2D[] texGyarInfoGyarKepecskek = new Texture2D[15], texGyarInfoGyarAruKepecskek = new Texture2D[11];
	public static GameObject[] goGyarInfoHatter = new GameObject[10], goGyarInfoKepecskek = new GameObject[30], goGyarInfoTextek = new GameObject[20];
	public static bool gyarInfoVanE, varosInfoVanE;
	public static int gyarInfoUtolsoMegnyitottMimiElmentve = -1, varosInfoUtolsoMegnyitottMimiElmentve = -1, gyarInfoHanyadikSzovegDbtKellFrissiteni;
	public static int tip, termeldb, termelgyardb, fogaddb, fogadgyardb, kepecskekdb, gyarEgyBigyuszMag, pluszx, pluszy;
	/// <summary>
	/// termelgyar and fogadgyar hold 11 * parTav = 165 entries each.
	/// </summary>
	public static int[] mittermel = new int[11], mitfogad = new int[11], termelgyar = new int[11 * parTav], fogadgyar = new int[11 * parTav];

	// Name tags on the map and their object pools.
	public static bool feliratKiirasLegyene;
	public static int kiscicaVaros, kiscicaGyar, kiscicaAllomas, kiscicaDepo, mapx, mapy, xw, yw, mimi, posHossz, gyarhozTermekSzamlalo;
	public static int[] hasznaltKiirasosCuccokVaros = new int[100], hasznaltKiirasosCuccokGyar = new int[100], hasznaltKiirasosCuccokAllomas = new int[100], hasznaltKiirasosCuccokDepo = new int[100];
	public static float bubu, mix, miy, posHosszSzorzo;
	public static Vector2 felPos;
	public static Vector3 felPos2;
	public static GameObject[] guitextek = new GameObject[400], guitextureHatterek = new GameObject[400];
	public static GameObject[] guitextureGyarNyilacska = new GameObject[20], guitextureGyarEgyeb = new GameObject[50], guitextureGyarTermek = new GameObject[40];
	public static int guitextdarab, guitexturedarab, guitexturegyarnyilacskadarab, guitexturegyaregyebdarab, guitexturegyartermekdarab;
	public static int elkeszultGuitext, elkeszultGuitexture, elkeszultGuitextureGyarNyilacska, elkeszultGuitextureGyarEgyeb, elkeszultGuitextureGyarTermek;
	public static Texture2D[] texFeliratHatter = new Texture2D[4], texFeliratGyarNyilacska = new Texture2D[8], texFeliratZaszlocska = new Texture2D[5];
	public static Texture2D texFeliratGyarEgyebHatter;
	public static int[][] gyarakhozKozeliekTombje, gyarakhozKozeliekTombIndex, gyarakhozKozeliekSzinek;

	// Floating money, vehicle load labels and the cost preview.
	public static int[] felszalloBigyoIdozito = new int[30], felszalloBigyoPx = new int[30], felszalloBigyoPy = new int[30];
	public static GameObject[] goFelszalloBigyoText = new GameObject[30];
	public static int felszalloBigyoDb, mapixxx, mapiyyy;
	public static bool joefelszallobigyo;
	public static float bubuar;
	public static int[] jarmuPakolasMelyik = new int[30];
	public static GameObject[] goJarmuPakolasText = new GameObject[30], goJarmuPakolasHatterKep = new GameObject[30];
	public static GameObject goEpitesElottArHatterKep, goEpitesElottArText;
	public static int utolsoTorlesAra;

	// Names. Town and factory names are put together from the two rows of nameTomb.
	public static int bojakSzama, pusztakSzama, velszamnevhez, osszesVarosNevekDb, hasznaltVarosNevekDb, osszesGyarNevekDb, hasznaltGyarNevekDb;
	public static bool varosnakSpeckoNevVoltE;
	public static string[] osszesVarosNevekTomb, osszesGyarNevekTomb;
	public static int[] hasznaltVarosNevekTomb = new int[100], hasznaltGyarNevekTomb = new int[100];
	public static string allomasNev;
	public static int maxSugar, ujx, ujy;
	public static float minTav;
	public static Vector2 temp1, temp2;
	public static string[,] nameTomb = new string[2, 10] {
		{ "Kis", "Nagy", "Felső", "Alsó", "Új", "Ó", "Szent", "Hideg", "Meleg", "Vörös" },
		{ "falu", "vár", "hegy", "halom", "háza", "telek", "mező", "kút", "liget", "rév" } };

	// News ticker.
	public static System.Collections.ArrayList tombEddigiHirek = new System.Collections.ArrayList();
	public static string[] aktHirAdatai;
	public static int aktHirTipusa, hanyadikHir, holTartkHir, uccsohirMentes;
	// ccMozgas is the step of the slide; the scaled layout sets it from 10 reference units.
	public static int mehetCsuszi, ccCsuszi = -1, csusszMeddig, ccMozgas = 10, csusziX, csusziY, csusziSzel, csusziMag, pluszMagassagCsuszi, pluszSzellessegCsuszi;
	public static bool csusziKinne, csusziKinnMarade;
	public static GameObject goHirAlso, goHirKozepso, goHirKekPirosCsik, goHirIkonKijelolo;
	public static GameObject[] goHirMiniKekNyilacskak, goHirSzem, goHirVonalak, goHirKozepsFoKepek, goHirSzoveg;
	public static Texture2D[] texKekPirosCsik = new Texture2D[2], texFoKepecskek = new Texture2D[12], texHirUgro = new Texture2D[2], texHirMiniKekNyilacskak = new Texture2D[2];

	// Error box.
	public static GameObject goHibaUzenetHatter, goHibaUzenetSzoveg, goHibaUzenetFejlec;
	public static int hibaUziKezdetX, hibaUziKezdetY, hibahovaNeTapizzunkX, hibahovaNeTapizzunkY, hibahovaNeTapizzunkSzel, hibahovaNeTapizzunkMag;
	public static int hibaUzenetKilepesX, hibaUzenetKilepesY, hibaUzenetKinnSzamlalo, tutorialIPhoneHossz;
	public static bool hibaUzenetKinnVane;

	// Explosions and cleared ground that grows back (GL.15), one step every kesleltetes ticks.
	public static System.Collections.ArrayList bummElemek = new System.Collections.ArrayList(), bummSzamlalo = new System.Collections.ArrayList(), bummXY = new System.Collections.ArrayList();
	public static System.Collections.ArrayList toroltElemek = new System.Collections.ArrayList();
	public static Texture2D[] texBumm = new Texture2D[10];
	public static int mixxx, miyyy, bummxw, bummyw, cc, kesleltetes = 100;
	public static float bummbubu;
	public static bool fuNovesztesValasz;

	// Corners moved by the terraforming step, and their heights before it.
	static System.Collections.Generic.List<Vector2> talajLepesPontok = new System.Collections.Generic.List<Vector2>();
	/// <summary>
	/// (x, y, old height) of every corner moved since the last talajValtozasokVege, which undoes or
	/// recolours them and then clears the list.
	/// </summary>
	static System.Collections.Generic.List<Vector3> talajValtozasok = new System.Collections.Generic.List<Vector3>();

	public static void ittValtoztatottValamitAJatekosEsEzertModositaniKellAMinimapet(Vector2 balFelsoSarok, bool apply, bool koMatrixokUjaSzamolasa = true)
	{
		// With the default true, newBe.matrixokUjaSzamolasa runs for this tile before it is
		// recoloured.
		if (koMatrixokUjaSzamolasa)
		{
			newBe.matrixokUjaSzamolasa(balFelsoSarok);
		}
			
		
		// Building codes from 90000000 up to 99999999 are drawn in a factory colour picked by the
		// fourth and fifth digits from the right, and codes 3000000 to 3999999 are drawn black.
		// Only when neither range matches do the owner, water and slope tests below run.
		if (NewBehaviourScript.epuletek[(int)balFelsoSarok.x][(int)balFelsoSarok.y] >= 90000000 && NewBehaviourScript.epuletek[(int)balFelsoSarok.x][(int)balFelsoSarok.y] < 100000000)
		{
			// For 90012345: / 1000 gives 90012, % 100 gives 12, so factoryColors[12].
			int z = NewBehaviourScript.epuletek[(int)balFelsoSarok.x][(int)balFelsoSarok.y] / 1000 % 100;
			// The tile's x becomes the pixel's y and its y the pixel's x, so the minimap is
			// transposed against the grid. mapsize / mapsize is integer division and gives 1, so
			// coordinates pass unchanged; it throws if mapsize is 0.
			mapX.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), NewBehaviourScript.factoryColors[z]);
			mapX2.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), NewBehaviourScript.factoryColors[z]);
		}
		else if (NewBehaviourScript.epuletek[(int)balFelsoSarok.x][(int)balFelsoSarok.y] >= 3000000 && NewBehaviourScript.epuletek[(int)balFelsoSarok.x][(int)balFelsoSarok.y] < 4000000)
		{
			mapX.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(0, 0, 0));
			mapX2.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(0, 0, 0));
		}
		else if (NewBehaviourScript.kieEzASzarItt[(int)balFelsoSarok.x][(int)balFelsoSarok.y] == 1)
		{
			// Owner 1 takes the colour at index jatekosSzine of VelroVex.szin.szinek.
			mapX.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
			mapX2.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
		}
		else if (NewBehaviourScript.kieEzASzarItt[(int)balFelsoSarok.x][(int)balFelsoSarok.y] == 2)
		{
			if (NewBehaviourScript.sinek[(int)balFelsoSarok.x][(int)balFelsoSarok.y] > 0)
			{
				// Owner 2 tiles are dark grey (37/256 in each channel) when sinek holds a positive
				// value, and black otherwise.
				mapX.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(37.0f / 256.0f, 37.0f / 256.0f, 37.0f / 256.0f));
				mapX2.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(37.0f / 256.0f, 37.0f / 256.0f, 37.0f / 256.0f));
			}
			else
			{
				mapX.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(0, 0, 0));
				mapX2.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(0, 0, 0));
			}

		}
		else if (NewBehaviourScript.kieEzASzarItt[(int)balFelsoSarok.x][(int)balFelsoSarok.y] > 2 && NewBehaviourScript.kieEzASzarItt[(int)balFelsoSarok.x][(int)balFelsoSarok.y] < 8)
		{
			// Owners 3 to 7 take the colour named by entry owner - 3 of osszesMISzine; owner 5
			// uses osszesMISzine[2].
			mapX.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), VelroVex.szin.szinek[NewBehaviourScript.osszesMISzine[NewBehaviourScript.kieEzASzarItt[(int)balFelsoSarok.x][(int)balFelsoSarok.y] - 3]]);
			mapX2.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), VelroVex.szin.szinek[NewBehaviourScript.osszesMISzine[NewBehaviourScript.kieEzASzarItt[(int)balFelsoSarok.x][(int)balFelsoSarok.y] - 3]]);
		}
		else if (heighMain[(int)balFelsoSarok.x][(int)balFelsoSarok.y] <= -1.0f && heighMain[(int)balFelsoSarok.x - 1][(int)balFelsoSarok.y] <= -1.0f
			&& heighMain[(int)balFelsoSarok.x][(int)balFelsoSarok.y - 1] <= -1.0f && heighMain[(int)balFelsoSarok.x - 1][(int)balFelsoSarok.y - 1] <= -1.0f)
		{
			// Reached only when no building range or owner 1 to 7 matched and all four corners
			// (x,y), (x-1,y), (x,y-1), (x-1,y-1) are at or below -1; mapX and mapX2 get different
			// water blues. The x-1 and y-1 reads need x and y to be at least 1.
			mapX.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(104.0f / 256.0f, 188.0f / 256.0f, 207.0f / 256.0f)); //depp
			mapX2.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(18.0f / 256.0f, 58.0f / 256.0f, 86.0f / 256.0f));
		}
		else
		{
			if ((
					 (heighMain[(int)balFelsoSarok.x + 1][(int)balFelsoSarok.y] == heighMain[(int)balFelsoSarok.x][(int)balFelsoSarok.y] &&
					  heighMain[(int)balFelsoSarok.x][(int)balFelsoSarok.y + 1] == heighMain[(int)balFelsoSarok.x][(int)balFelsoSarok.y] &&
					  heighMain[(int)balFelsoSarok.x + 1][(int)balFelsoSarok.y + 1] > heighMain[(int)balFelsoSarok.x][(int)balFelsoSarok.y])
					 ||
					 (heighMain[(int)balFelsoSarok.x + 1][(int)balFelsoSarok.y] > heighMain[(int)balFelsoSarok.x][(int)balFelsoSarok.y] &&
					  heighMain[(int)balFelsoSarok.x][(int)balFelsoSarok.y + 1] == heighMain[(int)balFelsoSarok.x + 1][(int)balFelsoSarok.y] &&
					  heighMain[(int)balFelsoSarok.x + 1][(int)balFelsoSarok.y + 1] > heighMain[(int)balFelsoSarok.x + 1][(int)balFelsoSarok.y])
					 ))
			{
				// The slope branches compare corners a=(x,y), b=(x+1,y), c=(x,y+1), d=(x+1,y+1),
				// so x+1 and y+1 must be on the grid. mapX gets the same base green in every
				// branch and is overwritten by height below; only mapX2's shade depends on slope.
				// This branch: b and c level with a and d higher, or b above a, c level with b and
				// d above b, so the tile rises toward d.
				mapX.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(89.0f / 256.0f, 115.0f / 256.0f, 56.0f / 256.0f));
				mapX2.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(113.0f / 256.0f, 125.0f / 256.0f, 45.0f / 256.0f));
			}
			else if (heighMain[(int)balFelsoSarok.x][(int)balFelsoSarok.y] == heighMain[(int)balFelsoSarok.x + 1][(int)balFelsoSarok.y] &&
						heighMain[(int)balFelsoSarok.x][(int)balFelsoSarok.y + 1] == heighMain[(int)balFelsoSarok.x + 1][(int)balFelsoSarok.y + 1] &&
						heighMain[(int)balFelsoSarok.x + 1][(int)balFelsoSarok.y + 1] > heighMain[(int)balFelsoSarok.x][(int)balFelsoSarok.y])
			{
				// a and b level, c and d level and above them: the tile rises toward larger y.
				mapX.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(89.0f / 256.0f, 115.0f / 256.0f, 56.0f / 256.0f));
				mapX2.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(132.0f / 256.0f, 139.0f / 256.0f, 53.0f / 256.0f));
			}
			else if ((heighMain[(int)(balFelsoSarok.x + 1)][(int)(balFelsoSarok.y)] == heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y)] &&
						heighMain[(int)(balFelsoSarok.x) + 1][(int)(balFelsoSarok.y + 1)] == heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y)] &&
						heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y + 1)] > heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y)])
					 ||
					 (heighMain[(int)(balFelsoSarok.x + 1)][(int)(balFelsoSarok.y)] < heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y)] &&
						heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y)] == heighMain[(int)(balFelsoSarok.x) + 1][(int)(balFelsoSarok.y + 1)] &&
						heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y + 1)] > heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y)])
					 )
			{
				// c is the highest corner, with b and d level with a, or with b below a and d
				// level with a.
				mapX.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(89.0f / 256.0f, 115.0f / 256.0f, 56.0f / 256.0f));
				mapX2.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(152.0f / 256.0f, 152.0f / 256.0f, 62.0f / 256.0f));
			}
			else if (heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y)] == heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y + 1)] &&
						heighMain[(int)(balFelsoSarok.x + 1)][(int)(balFelsoSarok.y)] == heighMain[(int)(balFelsoSarok.x) + 1][(int)(balFelsoSarok.y + 1)] &&
						heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y)] > heighMain[(int)(balFelsoSarok.x) + 1][(int)(balFelsoSarok.y)])
			{
				// a and c level, b and d level, a above b: the tile falls toward larger x.
				mapX.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(89.0f / 256.0f, 115.0f / 256.0f, 56.0f / 256.0f));
				mapX2.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(171.0f / 256.0f, 164.0f / 256.0f, 71.0f / 256.0f));
			}
			else if ((heighMain[(int)(balFelsoSarok.x) + 1][(int)(balFelsoSarok.y)] == heighMain[(int)(balFelsoSarok.x + 1)][(int)(balFelsoSarok.y + 1)] &&
						heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y + 1)] == heighMain[(int)(balFelsoSarok.x + 1)][(int)(balFelsoSarok.y + 1)] &&
						heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y)] > heighMain[(int)(balFelsoSarok.x) + 1][(int)(balFelsoSarok.y) + 1])
					 ||
					 (heighMain[(int)(balFelsoSarok.x) + 1][(int)(balFelsoSarok.y)] == heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y + 1)] &&
						heighMain[(int)(balFelsoSarok.x) + 1][(int)(balFelsoSarok.y + 1)] < heighMain[(int)(balFelsoSarok.x) + 1][(int)(balFelsoSarok.y)] &&
						heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y)] > heighMain[(int)(balFelsoSarok.x + 1)][(int)(balFelsoSarok.y)])
					 )
			{
				// a is the highest corner, with b, c and d level, or with b and c level and d
				// below them.
				mapX.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(89.0f / 256.0f, 115.0f / 256.0f, 56.0f / 256.0f));
				mapX2.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(54.0f / 256.0f, 63.0f / 256.0f, 32.0f / 256.0f));
			}
			else if (heighMain[(int)(balFelsoSarok.x) + 1][(int)(balFelsoSarok.y)] == heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y)] &&
						heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y + 1)] == heighMain[(int)(balFelsoSarok.x + 1)][(int)(balFelsoSarok.y + 1)] &&
						heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y)] > heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y + 1)])
			{
				// a and b level, c and d level, a above c: the tile falls toward larger y.
				mapX.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(89.0f / 256.0f, 115.0f / 256.0f, 56.0f / 256.0f));
				mapX2.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(60.0f / 256.0f, 70.0f / 256.0f, 33.0f / 256.0f));
			}
			else if ((heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y + 1)] == heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y)] &&
						heighMain[(int)(balFelsoSarok.x) + 1][(int)(balFelsoSarok.y + 1)] == heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y)] &&
						heighMain[(int)(balFelsoSarok.x) + 1][(int)(balFelsoSarok.y)] > heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y)])
					 ||
					 (heighMain[(int)(balFelsoSarok.x) + 1][(int)(balFelsoSarok.y)] > heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y)] &&
						heighMain[(int)(balFelsoSarok.x) + 1][(int)(balFelsoSarok.y + 1)] == heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y)] &&
						heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y + 1)] < heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y)])
					 )
			{
				// b is the highest corner, with c and d level with a, or with d level with a and c
				// below it.
				mapX.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(89.0f / 256.0f, 115.0f / 256.0f, 56.0f / 256.0f));
				mapX2.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(67.0f / 256.0f, 79.0f / 256.0f, 34.0f / 256.0f));
			}
			else if (heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y + 1)] == heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y)] &&
						heighMain[(int)(balFelsoSarok.x) + 1][(int)(balFelsoSarok.y)] == heighMain[(int)(balFelsoSarok.x) + 1][(int)(balFelsoSarok.y + 1)] &&
						heighMain[(int)(balFelsoSarok.x) + 1][(int)(balFelsoSarok.y + 1)] > heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y)])
			{
				// a and c level, b and d level, d above a: the tile rises toward larger x.
				mapX.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(89.0f / 256.0f, 115.0f / 256.0f, 56.0f / 256.0f));
				mapX2.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(75.0f / 256.0f, 90.0f / 256.0f, 34.0f / 256.0f));
			}
			else
			{
				// Flat tiles and any corner pattern not matched above get the default shade.
				mapX.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(89.0f / 256.0f, 115.0f / 256.0f, 56.0f / 256.0f));
				mapX2.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(124.0f / 256.0f, 134.0f / 256.0f, 39.0f / 256.0f));
			}




			// mapX then shows elevation bands by exact float comparison of corner a, one colour
			// each for 0, 1, 2 and 3. Any other height keeps the base green set above, which
			// equals the height 0 colour.
			if (heighMain[(int)balFelsoSarok.x][(int)balFelsoSarok.y] == 0)
			{
				mapX.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(89.0f / 256.0f, 115.0f / 256.0f, 56.0f / 256.0f));
			}
			else if (heighMain[(int)balFelsoSarok.x][(int)balFelsoSarok.y] == 1)
			{
				mapX.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(145.0f / 256.0f, 183.0f / 256.0f, 96.0f / 256.0f));
			}
			else if (heighMain[(int)balFelsoSarok.x][(int)balFelsoSarok.y] == 2)
			{
				mapX.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(103.0f / 256.0f, 94.0f / 256.0f, 71.0f / 256.0f));
			}
			else if (heighMain[(int)balFelsoSarok.x][(int)balFelsoSarok.y] == 3)
			{
				mapX.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(198.0f / 256.0f, 141.0f / 256.0f, 83.0f / 256.0f));
			}
		}

		// SetPixel changes reach the rendered texture only after Apply, which uploads the whole
		// texture; talajValtozasokVege passes false for each tile and makes one call to the APPLY
		// method after its batch.
		if (apply)
		{
			mapX2.Apply();
			mapX.Apply();
		}
	}

	/// <summary>
	/// Keeps the texture reference; the recolouring method writes into this same object, so this
	/// must run before any recolouring.
	/// </summary>
	public static void Read_Mini_Map(Texture2D mm)
	{
		mapX = mm;
	}

	/// <summary>
	/// Same for mapX2, the texture that receives the slope shading.
	/// </summary>
	public static void Read_Mini_Map2(Texture2D mm)
	{
		mapX2 = mm;
	}

	/// <summary>
	/// Fills heigh, a mapsize by mapsize grid indexed [row][column], with heights -1 to 3. The grid
	/// first holds region ids (0, -1, -2, ...), and waterIn2, indexed by an id's absolute value,
	/// holds one flag per region. Every later step flips region flags, so all cells of a region
	/// change together, and the last loop turns each cell's flag back into a height. Cells holding
	/// 1 on entry are treated as unclaimed, and waterIn2 must have a slot for every id.
	/// </summary>
	private static void Generating_Terrain2(float[][] heigh)
	{
		// Region id counter: each inner step gives one block of about 3 by 3 cells the id magas,
		// then decrements it, so the third block gets -2 and reads waterIn2[2].
		int magas = 0;
		int x, y, z;
		int g, k;
		int j;
		for (y = 1; y < mapsize; y += 3)
		{
			for (z = 1; z < mapsize; z += 3)
			{
				// Range(0, 4) gives 0 to 3; the first x cells from column z-1 of the top row take
				// the id, so anywhere from none to all three.
				x = UnityEngine.Random.Range(0, 4);
				for (g = 0; g < 3; g++)
				{
					if (g < x)
					{
						heigh[y - 1][z + g - 1] = magas;
					}
					// Cells to the left that still hold 1 are taken over by this block, filling
					// gaps left between blocks.
					if (z - g - 1 >= 0 && heigh[y - 1][z - g - 1] == 1)
					{
						heigh[y - 1][z - g - 1] = magas;
					}
					if (y - 2 >= 0)
					{
						// The int Range(-1, 1) excludes its top and returns -1 or 0, so on about
						// half of the steps a cell in the row above the block takes this id too,
						// making block edges ragged.
						if (UnityEngine.Random.Range(-1, 1) == -1)
						{
							heigh[y - 2][z + g - 1] = magas;
						}
					}
				}
				// The middle row's count drifts by -1, 0 or +1 from the top row's: with x = 3 and
				// a drift of +1, k < 4 claims all three cells.
				x += UnityEngine.Random.Range(-1, 2);
				for (k = 0; k < 3; k++)
				{
					if (k < x)
					{
						heigh[y][z + k - 1] = magas;
					}
					if (z - k - 1 >= 0 && heigh[y][z - k - 1] == 1)
					{
						heigh[y][z - k - 1] = magas;
					}
				}
				// The bottom row draws a fresh -1, 0 or 1, so k < x claims only its first cell and
				// only when the draw is 1; the next block row may fill the rest when it writes the
				// row above itself.
				x = UnityEngine.Random.Range(-1, 2);
				for (j = 0; j < 3; j++)
				{
					if (j < x)
					{
						heigh[y + 1][z + j - 1] = magas;
					}
					if (z - j - 1 >= 0 && heigh[y + 1][z - j - 1] == 1)
					{
						heigh[y + 1][z - j - 1] = magas;
					}
					if (y + 2 < mapsize)
					{
						if (UnityEngine.Random.Range(-1, 1) == -1)
						{
							heigh[y + 2][z + j - 1] = magas;
						}
					}
				}
				magas--;
			}
		}
		int i, l, q;
		int waterCount = 0;
		int xx = 0;
		x = UnityEngine.Random.Range(-1, 2);
		int over = 100;

		
		/* VÍZ */


		while (waterCount < waterPercent)
		{


			// l is a column and k a row, matching genAround's (xx, yy) order. Each blob turns land
			// regions (flag 0) into water (1).
			l = UnityEngine.Random.Range(0, mapsize);
			k = UnityEngine.Random.Range(0, mapsize);
			over = UnityEngine.Random.Range(10, 70);
			genAround(l, k, over, heigh, 1, 0);

			// The target counts squared blob sizes, not cells: a blob of size 30 adds 900 whatever
			// it actually covered.
			waterCount += over * over;
		}
		


		for (i = 0; i < mapsize; i++)
		{
			for (k = 1; k < maxOceanSize + 1; k++)
			{
				// Marks a water border along all four edges. With maxOceanSize 7, k runs 1 to 7:
				// rows 1 to 6 and mapsize-1 to mapsize-6 and columns 0 to 5 and mapsize-1 to
				// mapsize-6 are water in full, while the line at k = 7 is water only at odd i,
				// giving a jagged edge.
				if (k < maxOceanSize)
				{
					waterIn2[MathfAbs((int)heigh[(mapsize - k)][i])] = 1;
				}
				else if (k == maxOceanSize && i % 2 == 1)
				{
					waterIn2[MathfAbs((int)heigh[(mapsize - k)][i])] = 1;
				}

				
				if (k < maxOceanSize)
				{
					waterIn2[MathfAbs((int)heigh[(k)][i])] = 1;
				}
				else if (k == maxOceanSize && i % 2 == 1)
				{
					waterIn2[MathfAbs((int)heigh[(k)][i])] = 1;
				}
				

				if (k < maxOceanSize)
				{
					waterIn2[MathfAbs((int)heigh[(i)][k - 1])] = 1;
				}
				else if (k == maxOceanSize && i % 2 == 1)
				{
					waterIn2[MathfAbs((int)heigh[(i)][k - 1])] = 1;
				}
				

				if (k < maxOceanSize)
				{
					waterIn2[MathfAbs((int)heigh[(i)][(mapsize - k)])] = 1;
				}
				else if (k == maxOceanSize && i % 2 == 1)
				{
					waterIn2[MathfAbs((int)heigh[(i)][(mapsize - k)])] = 1;
				}
			}
		}

		// The next four passes cut the coast in strips o = 20 cells long along each edge; t bounds
		// the band width. Strips run while y < mapsize - 20, so the last 1 to 20 cells of each
		// edge get no band.
		y = 0;
		int o = 20;
		int t = 25;
		for (; y < mapsize - o; y += o)
		{
			// Band width l is drawn from maxOceanSize-2 to maxOceanSize+17; with maxOceanSize 7
			// that is 5 to 24 columns from the left edge.
			l = UnityEngine.Random.Range(5 + maxOceanSize - 7, t + maxOceanSize - 7);
			i = o;
			k = 0;
			j = y;
			q = UnityEngine.Random.Range(0, mapsize - i);
			for (int y1 = j; y1 < j + i; y1++)
			{
				// Each row of the strip skips its first q cells, q from maxOceanSize-5 to
				// maxOceanSize+2 (2 to 9 for 7), so the band's inner edge differs row by row.
				q = UnityEngine.Random.Range(2 + maxOceanSize - 7, 10 + maxOceanSize - 7);
				for (z = k; z < k + l; z++)
				{
					if (q > 0) q--;
					else
					{
						// Sets the region of the next cell inward to land and of this cell to
						// water; the next step turns that cell to water again, so the run ends
						// with water up to column l-1 and the region at column l as land.
						waterIn2[MathfAbs((int)heigh[(y1)][z + 1])] = 0;
						waterIn2[MathfAbs((int)heigh[(y1)][z])] = 1;
						waterCount++;
					}
				}
			}
		}
		y = 0;
		for (; y < mapsize - o; y += o)
		{
			// Right edge: the band covers the last l columns. Here the outer neighbour z-1 gets
			// water and z gets land, so each run's last land write falls on column mapsize-1.
			l = UnityEngine.Random.Range(5 + maxOceanSize - 7, t + maxOceanSize - 7);
			i = o;
			k = mapsize - l;
			j = y;
			q = UnityEngine.Random.Range(0, mapsize - i);
			for (int y1 = j; y1 < j + i; y1++)
			{
				q = UnityEngine.Random.Range(2 + maxOceanSize - 7, 10 + maxOceanSize - 7);
				for (z = k; z < k + l; z++)
				{
					if (q > 0) q--;
					else
					{
						waterIn2[MathfAbs((int)heigh[(y1)][z])] = 0;
						waterIn2[MathfAbs((int)heigh[(y1)][z - 1])] = 1;
						waterCount++;
					}
				}
			}
		}
		y = 0;
		for (; y < mapsize - o; y += o)
		{
			// Bottom edge: i is the band depth in rows from mapsize-i, each column of the strip
			// draws its own skip q, and the row above (y1-1) gets water while y1 gets land.
			i = UnityEngine.Random.Range(5 + maxOceanSize - 7, t + maxOceanSize - 7);
			l = o;
			k = mapsize - i;
			j = y;
			q = UnityEngine.Random.Range(0, mapsize - i);
			for (int y1 = k; y1 < k + i; y1++)
			{
				q = UnityEngine.Random.Range(2 + maxOceanSize - 7, 10 + maxOceanSize - 7);
				for (z = j; z < j + l; z++)
				{
					if (q > 0) q--;
					else
					{
						waterIn2[MathfAbs((int)heigh[(y1)][z])] = 0;
						waterIn2[MathfAbs((int)heigh[(y1 - 1)][z])] = 1;
						waterCount++;
					}
				}
			}
		}
		// Top edge: rows 0 to i-1, with the row below (y1+1) set to land and y1 to water, as the
		// left-edge pass does with columns.
		y = 0;
		for (; y < mapsize - o; y += o)
		{
			i = UnityEngine.Random.Range(5 + maxOceanSize - 7, t + maxOceanSize - 7);
			l = o;
			k = 0;
			j = y;
			q = UnityEngine.Random.Range(0, mapsize - i);
			for (int y1 = k; y1 < k + i; y1++)
			{
				q = UnityEngine.Random.Range(2 + maxOceanSize - 7, 10 + maxOceanSize - 7);
				for (z = j; z < j + l; z++)
				{
					if (q > 0) q--;
					else
					{
						waterIn2[MathfAbs((int)heigh[(y1 + 1)][z])] = 0;
						waterIn2[MathfAbs((int)heigh[(y1)][z])] = 1;
						waterCount++;
					}
				}
			}
		}

		/* TOP */
		while (xx < mountainPercent)
		{


			l = UnityEngine.Random.Range(0, mapsize);
			k = UnityEngine.Random.Range(0, mapsize);
			// Mountains start only on land; a water pick is redrawn without counting, so
			// mountainPercent is the number of mountains placed and the loop needs some non-water
			// region left to end.
			if (waterIn2[MathfAbs((int)heigh[(k)][l])] == 1)
			{
				continue;
			}

			// Three nested blobs raise levels: 0 to -1 at size over, -1 to -2 at over/1.2, -2 to
			// -3 at over/2; with over 60 the sizes are 60, 50 and 30. Each pass converts only the
			// level below it, so higher levels stay inside lower ones.
			over = UnityEngine.Random.Range(50, maxMountain);
			genAround(l, k, over, heigh, -1, 0);
			genAround(l, k, (int)(over / 1.2f), heigh, -2, -1);
			genAround(l, k, over / 2, heigh, -3, -2);

			xx++;
		}

		// One in-place pass over interior cells: a cell whose four neighbours' regions share a
		// flag unlike its own region's takes that flag, removing lone regions such as a single
		// land region inside water. All cells of that region change with it.
		for (y = 1; y < mapsize - 1; y++)
		{
			for (z = 1; z < mapsize - 1; z++)
			{


				if (waterIn2[MathfAbs((int)heigh[(y + 1)][z])] == waterIn2[MathfAbs((int)heigh[(y - 1)][z])] &&
					waterIn2[MathfAbs((int)heigh[(y + 1)][z])] == waterIn2[MathfAbs((int)heigh[(y)][z - 1])] &&
					waterIn2[MathfAbs((int)heigh[(y + 1)][z])] == waterIn2[MathfAbs((int)heigh[(y)][z + 1])] &&
					waterIn2[MathfAbs((int)heigh[(y + 1)][z])] != waterIn2[MathfAbs((int)heigh[(y)][z])])
				{
					waterIn2[MathfAbs((int)heigh[(y)][z])] = waterIn2[MathfAbs((int)heigh[(y + 1)][z])];
				}

			}
		}

		for (y = 0; y < mapsize; y++)
		{
			for (z = 0; z < mapsize; z++)
			{

				// Flag to height: water 1 gives -1, land 0 gives 0, mountain levels -1 to -3 give
				// 1 to 3, the scale the minimap colours use.
				heigh[y][z] = -waterIn2[MathfAbs((int)heigh[(y)][z])];
			}
		}
	}

	/// <summary>
	/// Grows a blob of region flags: from cell (row yy, column xx) it looks at the four cells cnc
	/// steps away and, for each whose region flag equals over, sets it to val and recurses from
	/// there. sizee drops by one per level, so a call with size 3 converts cells up to two steps
	/// out. The start cell's region changes only if a neighbour shares it, and regions already set
	/// to val are not entered again.
	/// </summary>
	static void genAround(int xx, int yy, int sizee, float[][] heigh, int val, int over)
	{
		sizee -= 1;


		bool found = false;
		int cnc = 1;
		do
		{
			if (sizee > 0)
			{




				// The > 0 test keeps row and column 0 out of every blob.
				if (xx - cnc > 0 && xx - cnc < mapsize && waterIn2[MathfAbs((int)heigh[(yy)][xx - cnc])] == over)
				{

					waterIn2[MathfAbs((int)heigh[(yy)][xx - cnc])] = val;
					found = true;

					genAround(xx - cnc, yy, sizee, heigh, val, over);
				}

				if (xx + cnc > 0 && xx + cnc < mapsize && waterIn2[MathfAbs((int)heigh[(yy)][xx + cnc])] == over)
				{

					waterIn2[MathfAbs((int)heigh[(yy)][xx + cnc])] = val;
					found = true;

					genAround(xx + cnc, yy, sizee, heigh, val, over);
				}

				if (yy - cnc > 0 && yy - cnc < mapsize && waterIn2[MathfAbs((int)heigh[(yy - cnc)][xx])] == over)
				{

					waterIn2[MathfAbs((int)heigh[(yy - cnc)][xx])] = val;
					found = true;

					genAround(xx, yy - cnc, sizee, heigh, val, over);
				}

				if (yy + cnc > 0 && yy + cnc < mapsize && waterIn2[MathfAbs((int)heigh[(yy + cnc)][xx])] == over)
				{

					waterIn2[MathfAbs((int)heigh[(yy + cnc)][xx])] = val;
					found = true;

					genAround(xx, yy + cnc, sizee, heigh, val, over);
				}
			}
			else
			{
				// Size used up: the loop ends at this level.
				found = true;
			}
			cnc++;

			// When no neighbour matched, the search reaches further each round, and from distance
			// 4 on sizee shrinks too; with sizee 4 and no match it checks distances 1 to 6 and
			// then stops.
			if (cnc > 3)
			{
				sizee--;
			}
		} while (!found);



	}

	/// <summary>
	/// Reports whether the flag of the region at (row yy, column xx) differs by less than 2,
	/// compared in absolute value, from up to four other flags: those at ids mapsize*rov below and
	/// above its own id, and at ids one below and above the id of the cell rov columns to the left.
	/// -100 marks a flag not read and skips its test; |q| = 3 against |r| = 1 returns false.
	/// </summary>
	static bool getSides(int xx, int yy, float[][] heigh, int over, int rov)
	{
		int q = -100;
		int w = -100;
		int e = -100;
		int r = -100;
		int t = -100;

		q = waterIn2[MathfAbs((int)heigh[(yy)][xx])];



		// The lower id is read only when positive; the higher one is read whatever its value, so
		// id + mapsize*rov must lie inside waterIn2.
		if (MathfAbs((int)heigh[(yy)][xx]) - mapsize * rov > 0)
		{
			w = waterIn2[MathfAbs((int)heigh[(yy)][xx]) - mapsize * rov];
		}

		e = waterIn2[MathfAbs((int)heigh[(yy)][xx]) + mapsize * rov];


		// The left cell's id - 1 is read only when it is 0 to mapsize-1; id + 1 only when below
		// mapsize and xx - rov is above 0.
		if (xx - rov >= 0 && MathfAbs((int)heigh[(yy)][xx - rov]) - 1 >= 0 && MathfAbs((int)heigh[(yy)][xx - rov]) - 1 < mapsize)
		{
			r = waterIn2[MathfAbs((int)heigh[(yy)][xx - rov]) - 1];
		}
		if (xx - rov > 0 && MathfAbs((int)heigh[(yy)][xx - rov]) + 1 < mapsize)
		{
			t = waterIn2[MathfAbs((int)heigh[(yy)][xx - rov]) + 1];
		}

		if (r != -100 && MathfAbs(MathfAbs(r) - MathfAbs(q)) >= 2) return false;
		if (t != -100 && MathfAbs(MathfAbs(t) - MathfAbs(q)) >= 2) return false;
		if (w != -100 && MathfAbs(MathfAbs(w) - MathfAbs(q)) >= 2) return false;
		if (e != -100 && MathfAbs(MathfAbs(e) - MathfAbs(q)) >= 2) return false;

		return true;
	}

	/// <summary>
	/// Integer absolute value; int.MinValue comes back unchanged, as its negation overflows in
	/// unchecked arithmetic.
	/// </summary>
	private static int MathfAbs(int i)
	{
		return (i >= 0) ? i : -i;
	}

	/// <summary>
	/// Float absolute value, used by the terraforming code for height differences.
	/// </summary>
	private static float MathfAbs2(float i)
	{
		return (i < 0) ? -i : i;
	}

	/// <summary>
	/// Forwards to NewBehaviourScript.newRect; betoltNevek uses it for the price preview
	/// background.
	/// </summary>
	public static Rect newRect(float x, float y, float w, float h)
	{
		return NewBehaviourScript.newRect(x, y, w, h);
	}

	/// <summary>
	/// Forwards to NewBehaviourScript.newVector2, used here for the parked pixel offsets of the
	/// overlay texts.
	/// </summary>
	public static Vector2 newVector2(float x, float y)
	{
		return NewBehaviourScript.newVector2(x, y);
	}

	/// <summary>
	/// Returns kmhToMph's number with " km/h" when mertekSet is 1 and " mph" for any other setting.
	/// </summary>
	public static string visszaadMegfeleloKmhVagyMph(int sebesseg)
	{
		return NewBehaviourScript.kmhToMph(sebesseg) + (NewBehaviourScript.mertekSet != 1 ? " mph" : " km/h");
	}

	/// <summary>
	/// Runs once per game start (NB.36 Startutan10): takes the fonts and the game script, builds
	/// the name tables and every overlay object, and resets the panel state of an earlier game.
	/// hirekBetoltese has to come before hibaUzenetBetoltese, and feliratKezdok before the labels
	/// below, which use its textures.
	/// </summary>
	public static void betoltNevek(Font f12, Font f14, Font f16, NewBehaviourScript nb)
	{
		myFont12 = f12;
		myFont14 = f14;
		myFont16 = f16;
		newBe = nb;
		// The scale and language settings are copied once; later changes to GUIszorzo or nyelvSet
		// are not seen here until the next call.
		guiszorzo = NewBehaviourScript.GUIszorzo;
		nyelv = NewBehaviourScript.nyelvSet;
		// GameObject.Find returns null when no active object has this name.
		mcamera = GameObject.Find("Main Camera");

		// Fresh arrays each game; 100 entries match the 10 by 10 combinations below.
		osszesVarosNevekTomb = new string[100];
		osszesGyarNevekTomb = new string[100];
		osszesVarosNevekDb = 0;
		osszesGyarNevekDb = 0;
		for (int i = 0; i < 10; i++)
		{
			for (int j = 0; j < 10; j++)
			{
				// Row 0 gives the prefix and row 1 the ending: i = 1, j = 2 makes "Nagy" + "hegy"
				// = "Nagyhegy", and the factory list gets "Nagyhegyi". Each pair lands at index
				// i*10 + j.
				osszesVarosNevekTomb[osszesVarosNevekDb++] = nameTomb[0, i] + nameTomb[1, j];
				osszesGyarNevekTomb[osszesGyarNevekDb++] = nameTomb[0, i] + nameTomb[1, j] + "i";
			}
		}
		// Used-name counts restart, so every name is free again.
		hasznaltVarosNevekDb = 0;
		hasznaltGyarNevekDb = 0;
		varosnakSpeckoNevVoltE = false;

		// Clears the open panel, slider and error box flags of an earlier game before the loaders
		// below run.
		beallitasokVanE = allomasInfoVanE = gyarInfoVanE = varosInfoVanE = false;
		csusziKinne = csusziKinnMarade = hibaUzenetKinnVane = false;
		nyomi = pressed = csusziVanE = false;
		mehetCsuszi = 0;
		ccCsuszi = -1;

		hirekBetoltese();
		hibaUzenetBetoltese();
		allomasInfokBetoltese();
		gyarInfokBetoltese();
		feliratKezdok();

		// Builds a load label (background and text) and a floating text for each of the 30 slots.
		for (int i = 0; i < 30; i++)
		{
			// -1 and 0 reset each slot's vehicle index and timer, so no earlier game's values
			// remain.
			jarmuPakolasMelyik[i] = -1;
			felszalloBigyoIdozito[i] = 0;

			goJarmuPakolasHatterKep[i] = new GameObject();
			goJarmuPakolasHatterKep[i].AddComponent<GUITexture>();
			// With transform position 0,0 and scale 0 on x and y, a GUI element sits at its pixel
			// values alone, here 10000,10000 from the lower-left corner, off any screen.
			goJarmuPakolasHatterKep[i].GetComponent<GUITexture>().pixelInset = new Rect(10000f, 10000f, 0f, 0f);
			goJarmuPakolasHatterKep[i].GetComponent<GUITexture>().texture = texFeliratGyarEgyebHatter;
			goJarmuPakolasHatterKep[i].transform.localScale = new Vector3(0f, 0f, 1f);
			// z sets draw order among GUI elements, larger in front: the load text at 4.1 over its
			// background at 4, the price preview at 10000 and 10001, and floating texts at 10002
			// over everything here.
			goJarmuPakolasHatterKep[i].transform.position = new Vector3(0f, 0f, 4f);
			goJarmuPakolasHatterKep[i].name = "goJarmuPakolasHatterKep" + i;

			goJarmuPakolasText[i] = new GameObject();
			goJarmuPakolasText[i].AddComponent<GUIText>();
			goJarmuPakolasText[i].GetComponent<GUIText>().pixelOffset = newVector2(10000f, 10000f);
			goJarmuPakolasText[i].transform.localScale = new Vector3(0f, 0f, 1f);
			goJarmuPakolasText[i].transform.position = new Vector3(0f, 0f, 4.1f);
			goJarmuPakolasText[i].GetComponent<GUIText>().alignment = TextAlignment.Center;
			goJarmuPakolasText[i].GetComponent<GUIText>().anchor = TextAnchor.MiddleCenter;
			goJarmuPakolasText[i].GetComponent<GUIText>().font = myFont12;
			goJarmuPakolasText[i].GetComponent<GUIText>().fontSize = mainMenuScript.transform2015Font(myFont12.fontSize);
			// Load and price texts are set black; the floating texts get no colour here.
			goJarmuPakolasText[i].GetComponent<GUIText>().material.color = Color.black;
			goJarmuPakolasText[i].name = "goJarmuPakolasText" + i;

			goFelszalloBigyoText[i] = new GameObject();
			goFelszalloBigyoText[i].AddComponent<GUIText>();
			goFelszalloBigyoText[i].GetComponent<GUIText>().pixelOffset = newVector2(10000f, 10000f);
			goFelszalloBigyoText[i].transform.localScale = new Vector3(0f, 0f, 1f);
			goFelszalloBigyoText[i].transform.position = new Vector3(0f, 0f, 10002f);
			goFelszalloBigyoText[i].GetComponent<GUIText>().alignment = TextAlignment.Center;
			goFelszalloBigyoText[i].GetComponent<GUIText>().anchor = TextAnchor.MiddleCenter;
			goFelszalloBigyoText[i].GetComponent<GUIText>().font = myFont14;
			goFelszalloBigyoText[i].GetComponent<GUIText>().fontSize = mainMenuScript.transform2015Font(myFont14.fontSize);
			goFelszalloBigyoText[i].name = "goFelszalloBigyoText" + i;
		}

		goEpitesElottArHatterKep = new GameObject();
		goEpitesElottArHatterKep.AddComponent<GUITexture>();
		// Unlike the pooled labels, the price preview background gets a 144 by 30 size through
		// newRect and texFeliratHatter[1], loaded by feliratKezdok.
		goEpitesElottArHatterKep.GetComponent<GUITexture>().pixelInset = newRect(10000f, 10000f, 144f, 30f);
		goEpitesElottArHatterKep.GetComponent<GUITexture>().texture = texFeliratHatter[1];
		goEpitesElottArHatterKep.transform.localScale = new Vector3(0f, 0f, 1f);
		goEpitesElottArHatterKep.transform.position = new Vector3(0f, 0f, 10000f);
		goEpitesElottArHatterKep.name = "goEpitesElottArHatterKep";

		goEpitesElottArText = new GameObject();
		goEpitesElottArText.AddComponent<GUIText>();
		goEpitesElottArText.GetComponent<GUIText>().pixelOffset = newVector2(10000f, 10000f);
		goEpitesElottArText.transform.localScale = new Vector3(0f, 0f, 1f);
		goEpitesElottArText.transform.position = new Vector3(0f, 0f, 10001f);
		goEpitesElottArText.GetComponent<GUIText>().alignment = TextAlignment.Center;
		goEpitesElottArText.GetComponent<GUIText>().anchor = TextAnchor.MiddleCenter;
		goEpitesElottArText.GetComponent<GUIText>().font = myFont14;
		goEpitesElottArText.GetComponent<GUIText>().fontSize = mainMenuScript.transform2015Font(myFont14.fontSize);
		goEpitesElottArText.GetComponent<GUIText>().material.color = Color.black;
		goEpitesElottArText.name = "goEpitesElottArText";
	}

	/// <summary>
	/// Lets the previous game's world and script go when a scene is left (loadscript.load). The
	/// overlay objects are rebuilt by betoltNevek.
	/// </summary>
	public static void dropStaticObjects()
	{
		// After these are nulled the recolouring and generation methods cannot run until
		// betoltNevek, Read_Mini_Map, Read_Mini_Map2 and the grids set them again.
		newBe = null;
		mapX = mapX2 = null;
		heighMain = null;
		waterIn2 = null;
		osszesVarosNevekTomb = osszesGyarNevekTomb = null;
		// The lists are emptied, not replaced, so the same list objects carry into the next game.
		bummElemek.Clear();
		bummSzamlalo.Clear();
		bummXY.Clear();
		toroltElemek.Clear();
	}

	/// <summary>
	/// Moves corner xxx,yyy of the height grid one step up (irany 1) or down (irany -1). A
	/// neighbouring corner that would end more than 1 away follows, and so on outward. If any corner
	/// to move is locked (eztACsucsotNemValtoztathatjuk), under water, would go under water or lies
	/// on the map's outer two rows, nothing moves and -1 is returned; else the number of corners
	/// moved. The old heights go to talajValtozasok.
	/// </summary>
	static int talajLepes(int xxx, int yyy, int irany)
	{
		// Breadth-first worklist: the list grows while it is walked and Contains keeps each corner
		// once. Contains is a linear search, so the cost grows with the square of the corners
		// moved.
		talajLepesPontok.Clear();
		talajLepesPontok.Add(new Vector2(xxx, yyy));
		for (int i = 0; i < talajLepesPontok.Count; i++)
		{
			int x = (int)talajLepesPontok[i].x;
			int y = (int)talajLepesPontok[i].y;
			// Every corner is checked before any height changes, so a refusal leaves heig
			// untouched and records nothing. The two-row margin keeps the neighbour reads at x±1
			// and y±1 on the grid.
			if (x < 2 || y < 2 || x > mapsize - 3 || y > mapsize - 3 || NewBehaviourScript.eztACsucsotNemValtoztathatjuk[x][y]
				|| NewBehaviourScript.heig[x][y] < 0 || NewBehaviourScript.heig[x][y] + irany < 0)
			{
				return -1;
			}
			for (int k = 0; k < 4; k++)
			{
				Vector2 szomszed = new Vector2(x + pontyXxx[k], y + pontyYyy[k]);
				// A neighbour joins when it would differ by more than 1 from this corner's new
				// height. Raising a corner at 2 to 3 pulls in a neighbour at 1 (|1-3| = 2), which,
				// checked in turn against its own new height 2, pulls in a neighbour of its own at
				// 0.
				if (MathfAbs2(NewBehaviourScript.heig[(int)szomszed.x][(int)szomszed.y] - (NewBehaviourScript.heig[x][y] + irany)) > 1 && !talajLepesPontok.Contains(szomszed))
				{
					talajLepesPontok.Add(szomszed);
				}
			}
		}
		// Second pass: store each corner's old height, then move it by irany.
		for (int i = 0; i < talajLepesPontok.Count; i++)
		{
			int x = (int)talajLepesPontok[i].x;
			int y = (int)talajLepesPontok[i].y;
			talajValtozasok.Add(new Vector3(x, y, NewBehaviourScript.heig[x][y]));
			NewBehaviourScript.heig[x][y] += irany;
		}
		return talajLepesPontok.Count;
	}

	/// <summary>
	/// Closes a batch of talajLepes calls: a price-only batch puts the old heights back, a real one
	/// recolours the minimap and recomputes the tiles around every moved corner.
	/// </summary>
	static void talajValtozasokVege(bool csakSzamol)
	{
		// Walks the records backwards so that, when a corner moved several times in one batch, its
		// oldest height is written last: raised 1 to 2 and then 2 to 3, it gets 2 and then 1 back.
		for (int i = talajValtozasok.Count - 1; i >= 0; i--)
		{
			if (csakSzamol)
			{
				NewBehaviourScript.heig[(int)talajValtozasok[i].x][(int)talajValtozasok[i].y] = talajValtozasok[i].z;
			}
			else
			{
				// a and b run -1 and 0, so the four tiles starting at (x+a, y+b) are recoloured,
				// the tiles whose slope test reads this corner. Each call also recomputes matrices
				// through the default argument and skips Apply.
				for (int a = -1; a < 1; a++)
				{
					for (int b = -1; b < 1; b++)
					{
						ittValtoztatottValamitAJatekosEsEzertModositaniKellAMinimapet(new Vector2(talajValtozasok[i].x + a, talajValtozasok[i].y + b), false);
					}
				}
			}
		}
		// One texture update for the whole batch, skipped when nothing moved.
		if (!csakSzamol && talajValtozasok.Count > 0)
		{
			ittValtoztatottValamitAJatekosEsEzertModositaniKellAMinimapetAPPLY();
		}
		// Clears the records so the next batch starts empty, also after a price-only run.
		talajValtozasok.Clear();
	}

	/// <summary>
	/// Price of raising (mode 1) or lowering (mode 2) corner xxx,yyy by one: the corners that move
	/// times the price of the raise (8) or lower (7) tool. 0 when it cannot be done. With csakSzamol
	/// false the change is also made.
	/// </summary>
	public static int talajRendezesMennyibeKerul(int xxx, int yyy, int mode, bool csakSzamol)
	{
		// mode 1 raises; any other mode lowers.
		int db = talajLepes(xxx, yyy, mode == 1 ? 1 : -1);
		// Also runs after a refused step; with no records it only clears the list.
		talajValtozasokVege(csakSzamol);
		// A refused step costs 0; a raise that moves 3 corners costs mennyiAzAra(8, 3).
		return db < 0 ? 0 : NewBehaviourScript.mennyiAzAra(mode == 1 ? 8 : 7, db);
	}

	/// <summary>
	/// Price of levelling the corners from x0,y0 up to x1,y1 (x1 and y1 excluded, either direction)
	/// to the height of x0,y0, step by step as talajLepes moves them, at the level tool's price (9).
	/// Corners that cannot reach it stay where they got. With csakSzamol false it is also done.
	/// </summary>
	public static int talajKiegyenlitesMennyibeKerul(int x0, int y0, int x1, int y1, bool csakSzamol)
	{
		// The target is read once, so if a step drags x0,y0 along, the target stays its starting
		// height.
		float cel = NewBehaviourScript.heig[x0][y0];
		int db = 0;
		// The loops stop at x1 and y1 without doing them, so x0 == x1 or y0 == y1 does nothing and
		// costs mennyiAzAra(9, 0).
		for (int i = x0; i != x1; i += (x1 > x0 ? 1 : -1))
		{
			for (int j = y0; j != y1; j += (y1 > y0 ? 1 : -1))
			{
				// Each step moves the corner one unit toward cel and may drag neighbours; all of
				// them add to db. Heights change for real during the loop even in a price-only
				// run, so later corners see earlier moves, and talajValtozasokVege restores them
				// afterwards.
				while (MathfAbs2(NewBehaviourScript.heig[i][j] - cel) >= 1)
				{
					int lepes = talajLepes(i, j, NewBehaviourScript.heig[i][j] < cel ? 1 : -1);
					// A blocked corner stays at its current height and the loops go on.
					if (lepes < 0) break;
					db += lepes;
				}
			}
		}
		talajValtozasokVege(csakSzamol);
		return NewBehaviourScript.mennyiAzAra(9, db);
	}

	/// <summary>
	/// Raises (mode 1) or lowers (mode 2) corner xxx,yyy by one for owner tulajdonos and charges
	/// it like the raise and lower tools.
	/// </summary>
	public static void talajRendezes(int xxx, int yyy, int mode, int tulajdonos)
	{
		int db = talajLepes(xxx, yyy, mode == 1 ? 1 : -1);
		talajValtozasokVege(false);
		// Nothing is charged for a refused step (-1); db counts every moved corner, dragged ones
		// included.
		if (db > 0)
		{
			NewBehaviourScript.vasarolIlyet(tulajdonos, mode == 1 ? 8 : 7, db, xxx, yyy);
		}
	}

	/// <summary>
	/// Demolition price of tile xxx,yyy at the demolish tool's rate (6): 0 for an empty tile, and
	/// -999999999 for what cannot be blown up (off the map, a factory, a town's or a rival's
	/// property).
	/// </summary>
	public static int talajTorlesKoltsegSzamitasa(int xxx, int yyy)
	{
		// Off-map coordinates return the refusal value before any array is read.
		if (xxx < 0 || yyy < 0 || xxx >= mapsize || yyy >= mapsize)
		{
			return -999999999;
		}
		// Tested before ownership, so a tile with no building and no track costs 0 whoever owns
		// it.
		if (NewBehaviourScript.epuletek[xxx][yyy] == 0 && NewBehaviourScript.sinek[xxx][yyy] == 0)
		{
			return 0;
		}
		// Any code from 90000000 up, codes 3000000 to 3999999, and owners above 1 other than 100
		// are refused; owners 0, 1 and 100 pass.
		if (NewBehaviourScript.epuletek[xxx][yyy] >= 90000000 || (NewBehaviourScript.epuletek[xxx][yyy] >= 3000000 && NewBehaviourScript.epuletek[xxx][yyy] < 4000000)
			|| (NewBehaviourScript.kieEzASzarItt[xxx][yyy] > 1 && NewBehaviourScript.kieEzASzarItt[xxx][yyy] != 100))
		{
			return -999999999;
		}
		// Everything else costs one unit of tool 6, whatever is on the tile.
		return NewBehaviourScript.mennyiAzAra(6, 1);
	}







}
