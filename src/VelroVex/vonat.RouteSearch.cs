/*
 * Searches the track grid for a train's path from where it stands to its next timetable target or
 * to a depot, and holds the per-type stats and availability tables for trains.
 * utvonalAKovetkezoAllomasigELEJE seeds a shared static stack with the last steps of the train's
 * current route. utvonalAKovetkezoAllomasigCIKLUS then runs a depth-first search on that stack,
 * trying twelve moves and one reversal at each level, and copies the best goal-reaching path it
 * finds into the eddigiLegrovidebb arrays. The stack, counters and best path are all static, so
 * ELEJE must run before CIKLUS and only one train's search can be in progress at a time. CIKLUS
 * may be called repeatedly, because its step counter z is reset only by ELEJE. The remaining
 * static methods decide when each type becomes available, and CompareTo orders vehicles by the key
 * selected in sortBy.
 */
using System;
using UnityEngine;

namespace VelroVex
{
	public partial class vonat : vechile
	{
		/// <summary>
		/// Filled by utvonalAKovetkezoAllomasigELEJE with the y of each valodiPos entry, so it must
		/// be at least as long as valodiPos.
		/// </summary>
		public float[] aVonatnakAMegjegyzettMagassaga;

		/// <summary>
		/// Localized type names, indexed like vonatTipusTulajdonsagai rows; filled by TypesBeallit
		/// and used by CompareTo for name ordering.
		/// </summary>
		public static string[] Types;

		public bool depobanVagyok;

		/// <summary>
		/// Scan index used by the duplicate-state checks in utvonalAKovetkezoAllomasigCIKLUS.
		/// </summary>
		public static int vonatCiklusValtozo;

		public Vector3[] kocsikHelyzete;

		public bool[] elozoHidonMegyunke;

		public int melyikSinenMegyunk;

		public Transform[] kocsiObjektumokTransformjai;

		public int aktualisCel;

		public Vector2[] menetrend;

		/// <summary>
		/// utvonalAKovetkezoAllomasigELEJE zeroes this many vagonokHelyzete entries, and a path
		/// found while in the depot must be at least hossz / 2 steps long.
		/// </summary>
		public int hossz;

		/// <summary>
		/// Reset by utvonalAKovetkezoAllomasigELEJE to hossza, the first step after the copied
		/// prefix.
		/// </summary>
		public int holVagyunkAzUtunkon;

		/// <summary>
		/// aktualisUt, iranyokAzUton, sinekAzUton and elozoHidonMegyunke are parallel per-step
		/// arrays of the current route; ELEJE copies their last hossza steps into the search stack.
		/// </summary>
		public Vector3[] aktualisUt;

		public int[] iranyokAzUton;

		public int[] sinekAzUton;

		public Vector3[] valodiPos;

		/// <summary>
		/// Route position saved before ELEJE resets holVagyunkAzUtunkon; the copied prefix ends at
		/// this step.
		/// </summary>
		public static int regiholVagyunkAzUtunkon;

		/// <summary>
		/// Set once any goal path has been stored in the eddigiLegrovidebb arrays.
		/// </summary>
		public static bool eljutottunkCelig;

		/// <summary>
		/// Stack index of the latest reversal on the current search branch; -1000 means none yet.
		/// </summary>
		public static int legutobbifordulas;

		/// <summary>
		/// Records the option number each search level started from.
		/// </summary>
		public static int milyenOvalKezdtunk;

		/// <summary>
		/// Track index and 0-7 heading of the search head; atleheteMenni may change both through
		/// its ref parameters.
		/// </summary>
		public static int melyiksin;

		public static int nyolcIrany;

		/// <summary>
		/// Train length in route steps, which is also the size of the fixed stack prefix the search
		/// never backtracks into.
		/// </summary>
		public static int hossza;

		/// <summary>
		/// Set when a goal is reached in the depot by a path shorter than hossz / 2.
		/// </summary>
		public static bool tulrovidsin;

		/// <summary>
		/// True when the previous search iteration was a backtrack; it blocks a reversal on the
		/// next one.
		/// </summary>
		public static bool visszaleptunkAzElobb;

		public static bool joleszez;

		/// <summary>
		/// atmentunkAPiroson and atmentunkAKetPiroson describe the path just found, and the
		/// legrovidebb pair describes the best kept path; together they rank candidates.
		/// </summary>
		public static bool atmentunkAPiroson;

		public static bool legrovidebbAtmentunkAPiroson;

		public static bool atmentunkAKetPiroson;

		public static bool legrovidebbAtmentunkAKetPiroson;

		/// <summary>
		/// Lowest corner height of the tile where the search head entered a bridge, used to
		/// recognise the tile where it leaves.
		/// </summary>
		public static float hidMagassagMegjegyzem;

		public static float utolsomagassag;

		/// <summary>
		/// Train length in steps, computed by vonatHossza when a reversal is tried.
		/// </summary>
		private static int hz;

		private static int iiiiii;

		/// <summary>
		/// Number of extra entries inserted while expanding reversals into the kept path.
		/// </summary>
		private static int fordulasMiattiExtraUt;

		private static int uz;

		private static int pd;

		public int[] vagonokHelyzete;

		/// <summary>
		/// Reset to 0 at the start of each search.
		/// </summary>
		public int utolsolepes;

		public int honnanKezdtukEztAzUtatLalalalalalalala;

		public static int x;

		public static int y;

		// a route is at most the kept path (2001) plus hossz / 2 depot tiles (utvonalAKovetkezoAllomasigVEGE)
		public float[] magassagAzUton = new float[2010];

		/// <summary>
		/// One row per languageJajNeMa.vonatTypes name: 0-15 and 29-39 locomotives, 16-28 wagons. Columns as
		/// vonatTulajdonsagokNevei: 0 speed (-1 = wagon), 1 capacity, 2 reliability, 3 price, 4 year, 5 weight,
		/// 6 power, 7 yearly running cost, 8 lifetime; 9 the cargo slot (DepoScript.Drawing), -1 = not used.
		/// </summary>
		public static int[][] vonatTipusTulajdonsagai = {
			new[]{96,-1,82,42000,1950,80,1100,3900,20,-1},
			new[]{104,-1,84,46500,1950,86,1250,4200,20,-1},
			new[]{112,-1,80,52800,1956,92,1400,4600,22,-1},
			new[]{120,-1,86,58400,1961,96,1600,5100,22,-1},
			new[]{128,-1,88,64900,1966,102,1800,5500,24,-1},
			new[]{136,-1,85,71200,1971,108,2000,6000,24,-1},
			new[]{144,-1,90,79800,1977,114,2300,6600,25,-1},
			new[]{152,-1,92,86300,1983,118,2500,7100,25,-1},
			new[]{160,-1,93,94500,1989,122,2800,7700,26,-1},
			new[]{168,-1,95,103200,1995,126,3100,8300,28,-1},
			new[]{64,-1,70,28500,1950,96,700,4800,18,-1},
			new[]{72,-1,72,31200,1950,104,800,5100,18,-1},
			new[]{80,-1,74,34800,1950,110,900,5400,20,-1},
			new[]{88,-1,76,38600,1953,116,1000,5800,20,-1},
			new[]{96,-1,78,42300,1957,124,1150,6200,20,-1},
			new[]{104,-1,80,46900,1960,130,1300,6500,22,-1},
			new[]{-1,30,-1,7200,1950,22,-1,-1,-1,3},
			new[]{-1,40,-1,6400,1950,24,-1,-1,-1,8},
			new[]{-1,0,-1,0,997500,0,-1,-1,-1,-1},
			new[]{-1,35,-1,6600,1950,22,-1,-1,-1,2},
			new[]{-1,30,-1,8100,1950,20,-1,-1,-1,5},
			new[]{-1,40,-1,6200,1950,22,-1,-1,-1,4},
			new[]{-1,35,-1,6800,1950,24,-1,-1,-1,9},
			new[]{-1,40,-1,7400,1950,18,-1,-1,-1,1},
			new[]{-1,40,-1,7600,1950,26,-1,-1,-1,10},
			new[]{-1,40,-1,6500,1950,26,-1,-1,-1,7},
			new[]{-1,50,-1,8800,1950,24,-1,-1,-1,0},
			new[]{-1,30,-1,7900,1950,28,-1,-1,-1,6},
			new[]{-1,0,-1,0,997500,0,-1,-1,-1,-1},
			new[]{120,-1,86,68500,1952,110,2200,5000,25,-1},
			new[]{130,-1,87,74800,1958,104,2500,5300,25,-1},
			new[]{140,-1,88,81200,1964,100,2800,5700,26,-1},
			new[]{150,-1,89,88600,1969,96,3100,6100,26,-1},
			new[]{160,-1,90,95300,1974,94,3500,6500,27,-1},
			new[]{176,-1,91,104700,1979,90,3900,7000,28,-1},
			new[]{192,-1,92,116200,1985,88,4400,7500,28,-1},
			new[]{208,-1,93,128500,1990,86,5000,8100,30,-1},
			new[]{224,-1,94,142800,1995,84,5600,8700,30,-1},
			new[]{240,-1,95,158300,2000,82,6200,9400,30,-1},
			new[]{272,-1,96,176500,2005,80,7000,10200,32,-1}
		};

		/// <summary>
		/// Availability year per type, initially equal to column 4 of vonatTipusTulajdonsagai;
		/// vonatMegjelenesElorehozasa can move it earlier.
		/// </summary>
		public static int[] vonatTipusTulajdonsagaiMegjelenes = { 1950, 1950, 1956, 1961, 1966, 1971, 1977, 1983, 1989, 1995, 1950, 1950, 1950, 1953, 1957, 1960, 1950, 1950, 997500, 1950, 1950, 1950, 1950, 1950, 1950, 1950, 1950, 1950, 997500, 1952, 1958, 1964, 1969, 1974, 1979, 1985, 1990, 1995, 2000, 2005 };

		/// <summary>
		/// Per type: month and day of availability, the year from which the type is no longer
		/// available, and a flag set to 1 when availability was moved earlier. Rows 18 and 28 are
		/// all zero.
		/// </summary>
		public static int[][] vonatTipusPluszTulajdonsagai = {
			new int[]{ 6,23,5555555,0 }, new int[]{ 6,23,5555555,0 }, new int[]{ 6,23,5555555,0 }, new int[]{ 6,23,5555555,0 },
			new int[]{ 6,23,5555555,0 }, new int[]{ 6,23,5555555,0 }, new int[]{ 6,23,5555555,0 }, new int[]{ 6,23,5555555,0 },
			new int[]{ 6,23,5555555,0 }, new int[]{ 6,23,5555555,0 }, new int[]{ 6,23,5555555,0 }, new int[]{ 6,23,5555555,0 },
			new int[]{ 6,23,5555555,0 }, new int[]{ 6,23,5555555,0 }, new int[]{ 6,23,5555555,0 }, new int[]{ 6,23,5555555,0 },
			new int[]{ 6,23,5555555,0 }, new int[]{ 6,23,5555555,0 }, new int[]{ 0,0,0,0 }, new int[]{ 6,23,5555555,0 },
			new int[]{ 6,23,5555555,0 }, new int[]{ 6,23,5555555,0 }, new int[]{ 6,23,5555555,0 }, new int[]{ 6,23,5555555,0 },
			new int[]{ 6,23,5555555,0 }, new int[]{ 6,23,5555555,0 }, new int[]{ 6,23,5555555,0 }, new int[]{ 6,23,5555555,0 },
			new int[]{ 0,0,0,0 }, new int[]{ 6,23,5555555,0 }, new int[]{ 6,23,5555555,0 }, new int[]{ 6,23,5555555,0 },
			new int[]{ 6,23,5555555,0 }, new int[]{ 6,23,5555555,0 }, new int[]{ 6,23,5555555,0 }, new int[]{ 6,23,5555555,0 },
			new int[]{ 6,23,5555555,0 }, new int[]{ 6,23,5555555,0 }, new int[]{ 6,23,5555555,0 }, new int[]{ 6,23,5555555,0 }
		};

		public static bool hidonmegyunk;

		/// <summary>
		/// Stack index of the goal in the best path, -1 while none is kept; IgaziHossza below also
		/// counts the entries inserted for reversals.
		/// </summary>
		public static int legRovidebbUtHossza;

		public static int legRovidebbUtIgaziHossza;

		// the kept path: up to 1000 search steps, each reversal inserting at most as many steps as ran before it
		public static int[] eddigiLegrovidebbUunkX = new int[2001];

		/// <summary>
		/// eddigiLegrovidebbUunkX/Y, iranyok, Sinek, HidonMegyunke and eddigEzEgyFordulasVajon are
		/// parallel arrays holding the best path with its reversals already expanded.
		/// </summary>
		public static int[] eddigiLegrovidebbUunkY = new int[2001];

		public static int[] eddigiLegrovidebiranyokAzUton = new int[2001];

		public static int[] eddigEzEgyFordulasVajon = new int[2001];

		public static int[] eddigiLegrovidebSinekAzUton = new int[2001];

		// the search stack: utMutato backs off at 999 (utvonalAKovetkezoAllomasigCIKLUS)
		public static bool[] hidonMegyunke = new bool[1001];

		/// <summary>
		/// Bridge flag per entry of the kept path.
		/// </summary>
		public static bool[] eddigiHidonMegyunke = new bool[2001];

		/// <summary>
		/// Set at the end of each iteration that pops the stack; the next iteration then resumes at
		/// the popped-to level instead of starting fresh.
		/// </summary>
		public static bool visszalepunkMost;

		/// <summary>
		/// The arrays below are the search stack, one slot per level: last reversal index, tile x
		/// and y, last option tried, heading, track.
		/// </summary>
		public static int[] legutobbifordulasok = new int[1001];

		public static int[] eddigiUunkX = new int[1001];

		public static int[] eddigiUunkY = new int[1001];

		/// <summary>
		/// Last option number taken at each level, so backtracking continues with the next one.
		/// </summary>
		public static int[] oook = new int[1001];

		public static int[] nyolcIranyok = new int[1001];

		/// <summary>
		/// Index of the current top of the search stack.
		/// </summary>
		public static int utMutato;

		/// <summary>
		/// Indexed by option / 3: 0 steps +x, 1 steps +y, 2 steps -x, 3 steps -y.
		/// </summary>
		public static int[] xx = { 1, 0, -1, 0 };

		public static int[] yy = { 0, 1, 0, -1 };

		public static int[] melyiksinek = new int[1001];

		/// <summary>
		/// True while the current option is rejected; the option loop ends when a move is taken and
		/// p becomes false.
		/// </summary>
		public static bool p;

		/// <summary>
		/// Current option number 0-12; z counts search iterations since ELEJE.
		/// </summary>
		public static int o;

		public static int z;

		/// <summary>
		/// Per-level flags copied from atleheteMenni's signal results for the step taken at that
		/// level.
		/// </summary>
		public static bool[] atmentunkAPirosonTomb = new bool[1001];

		public static bool[] atmentunkAKetPirosonTomb = new bool[1001];

		private const float hidmagassag = 0.2f;
		public Quaternion[] kocsikIranya;
		public float kepKocka;
		public GameObject[] kocsiObjektumok;
		public Quaternion[] kocsiObjektumokRotationjai, kocsiObjektumokRegiRotationjai;
		public Vector3[] fentVagyunk;
		public int[] hidonMegyunkTomb, kocsiElforgatas, kocsiElforgatasCel, regiKocsiElforgatas, regiKocsiElforgatas2;
		public bool[] latszodnomKell, regiLatszodnomKell;
		public Vector2[] utoljaraSzamoltJelzokTombje = new Vector2[20];
		public int[] eztAtMenetilegEltaroljukX = new int[DepoScript.maximalisVonatHossz];
		public int[] eztAtMenetilegEltaroljukY = new int[DepoScript.maximalisVonatHossz];
		public int[] ezEgyFordulasVajon;
		public bool depobaKoMajdMennem, pausedEsMegIsAlltunkMar, pausedVolt, jelzonelAllunk, lejtonLassulunk, lepunkVooot;
		public float pausedVoltLeszKepkocka, sebessegFloat;
		public int enVarakoztamTovabb, tempmelyiksin, tempnyolcIrany, hanyvagontHuzunkMar;
		public bool utvonalAKovetkezoAllomasigDEPOBA, utvonalAKovetkezoAllomasigELTEVEDES;
		public int utvonalAKovetkezoAllomasigMIJONUTANA, utvonalAKovetkezoAllomasigVARAKOZAS;
		// -1: no train is searching; utvonalAKovetkezoAllomasig takes the slot only when it is free
		public static int utvonalAKovetkezoAllomasigMELYIKVONAT = -1;
		public static int utvonalAKovetkezoAllomasigSZAMLALO;
		public static Vector3 e, myLittleVector3;
		public static Vector2 myLittleVector2;
		// off-screen point, the same as Bus and vonatTombertekekBeallitasa use
		public static Vector3 messziHely = new Vector3(-1000, -1000, -1000);
		public static int vonatCiklusValtozo1, joleszez2, mennyi, vagonKepKocka, hidonVanX, hidonVanY;
		public static bool depobamegyunkeppen2, fordult, lepunk, jelzotPiszkalt, hidonVanLegAlabbEgyDarabja;
		public static int ier, ij, sretfrghji, intKocsikHelyzeteX, intKocsikHelyzeteZ;

		public static void TypesBeallit()
		{
			// Sized from the current nyelvSet list, so calling it again after a language change
			// replaces all names.
			Types = new string[languageJajNeMa.vonatTypes[NewBehaviourScript.nyelvSet].Length];
			for (int i = 0; i < languageJajNeMa.vonatTypes[NewBehaviourScript.nyelvSet].Length; i++)
				Types[i] = languageJajNeMa.vonatTypes[NewBehaviourScript.nyelvSet][i];
		}

		public static void vonatMegjelenesElorehozasa(int i)
		{
			// Types whose year is 2500 or later, such as rows 18 and 28, are left as they are.
			// 1949 is below every natural year in the table (the lowest is 1950), so the year test
			// in megjelentMarVonat passes. Column 3 of the plus row records the change.
			if (vonatTipusTulajdonsagaiMegjelenes[i] < 2500)
			{
				vonatTipusTulajdonsagaiMegjelenes[i] = 1949;
				vonatTipusPluszTulajdonsagai[i][3] = 1;
			}
		}

		public static void vonatMegjelenesAlapbeallitasa()
		{
			// Restores every year from column 4 of the stats table; the column 3 flags set by
			// vonatMegjelenesElorehozasa are not cleared.
			for (int a = 0; a < vonatTipusTulajdonsagaiMegjelenes.Length; a++)
			{
				vonatTipusTulajdonsagaiMegjelenes[a] = vonatTipusTulajdonsagai[a][4];
			}
		}

		public static bool megjelentMarVonat(int i)
		{
			// With Y = evhezAdni + ev, a type counts as out if its year is before Y, or equals Y
			// and the date has reached month plus[0] and day plus[1]. For example, the row with
			// year 1956 and plus {6,23,...} is out from month 6, day 23 of 1956.
			if (vonatTipusTulajdonsagaiMegjelenes[i] < InfoScript.evhezAdni + NewBehaviourScript.ev ||
				(vonatTipusTulajdonsagaiMegjelenes[i] == InfoScript.evhezAdni + NewBehaviourScript.ev && (NewBehaviourScript.honap > vonatTipusPluszTulajdonsagai[i][0] ||
				(NewBehaviourScript.honap == vonatTipusPluszTulajdonsagai[i][0] && NewBehaviourScript.nap >= vonatTipusPluszTulajdonsagai[i][1]))))
			{
				// It also has to be before the year in plus[2]; rows whose plus values are all
				// zero fail this for any positive year.
				if (InfoScript.evhezAdni + NewBehaviourScript.ev < vonatTipusPluszTulajdonsagai[i][2])
				{
					return true;
				}
			}
			return false;
		}

		public override int CompareTo(vechile other)
		{
			// A null other counts as smaller, so nulls come first in an ascending sort.
			if (other == null)
			{
				return 1;
			}
			// Negative sortBy keys compare fields every vehicle has. Keys 1 to 10 compare the name
			// or stats column sortBy - 2 of each consist's first element type, so key 2 compares
			// speed and key 10 compares lifetime.
			if (sortBy == -1)
			{
				return allapot.CompareTo(other.allapot);
			}
			if (sortBy == -2)
			{
				return egyediAzonosito.CompareTo(other.egyediAzonosito);
			}
			if (sortBy == -3)
			{
				return jarmuFajtaja.CompareTo(other.jarmuFajtaja);
			}
			if (sortBy == -4)
			{
				return tavalyiBevetel.CompareTo(other.tavalyiBevetel);
			}
			if (sortBy == -5)
			{
				return eddigiTeljesBevetel.CompareTo(other.eddigiTeljesBevetel);
			}
			if (sortBy == 1)
			{
				return vonat.Types[this.szerelvenyElemekTipusai[0]].CompareTo(vonat.Types[other.szerelvenyElemekTipusai[0]]);
			}
			if (sortBy == 2)
			{
				return vonat.vonatTipusTulajdonsagai[this.szerelvenyElemekTipusai[0]][0].CompareTo(vonat.vonatTipusTulajdonsagai[other.szerelvenyElemekTipusai[0]][0]);
			}
			if (sortBy == 3)
			{
				return vonat.vonatTipusTulajdonsagai[this.szerelvenyElemekTipusai[0]][1].CompareTo(vonat.vonatTipusTulajdonsagai[other.szerelvenyElemekTipusai[0]][1]);
			}
			if (sortBy == 4)
			{
				return vonat.vonatTipusTulajdonsagai[this.szerelvenyElemekTipusai[0]][2].CompareTo(vonat.vonatTipusTulajdonsagai[other.szerelvenyElemekTipusai[0]][2]);
			}
			if (sortBy == 5)
			{
				return vonat.vonatTipusTulajdonsagai[this.szerelvenyElemekTipusai[0]][3].CompareTo(vonat.vonatTipusTulajdonsagai[other.szerelvenyElemekTipusai[0]][3]);
			}
			if (sortBy == 6)
			{
				return vonat.vonatTipusTulajdonsagai[this.szerelvenyElemekTipusai[0]][4].CompareTo(vonat.vonatTipusTulajdonsagai[other.szerelvenyElemekTipusai[0]][4]);
			}
			if (sortBy == 7)
			{
				return vonat.vonatTipusTulajdonsagai[this.szerelvenyElemekTipusai[0]][5].CompareTo(vonat.vonatTipusTulajdonsagai[other.szerelvenyElemekTipusai[0]][5]);
			}
			if (sortBy == 8)
			{
				return vonat.vonatTipusTulajdonsagai[this.szerelvenyElemekTipusai[0]][6].CompareTo(vonat.vonatTipusTulajdonsagai[other.szerelvenyElemekTipusai[0]][6]);
			}
			if (sortBy == 9)
			{
				return vonat.vonatTipusTulajdonsagai[this.szerelvenyElemekTipusai[0]][7].CompareTo(vonat.vonatTipusTulajdonsagai[other.szerelvenyElemekTipusai[0]][7]);
			}
			if (sortBy == 10)
			{
				return vonat.vonatTipusTulajdonsagai[this.szerelvenyElemekTipusai[0]][8].CompareTo(vonat.vonatTipusTulajdonsagai[other.szerelvenyElemekTipusai[0]][8]);
			}
			// For any other key, two locomotives are ordered by price and two wagons by name.
			if (vonat.vonatTipusTulajdonsagai[this.szerelvenyElemekTipusai[0]][0] != -1 && vonat.vonatTipusTulajdonsagai[other.szerelvenyElemekTipusai[0]][0] != -1)
			{
				return vonat.vonatTipusTulajdonsagai[this.szerelvenyElemekTipusai[0]][3].CompareTo(vonat.vonatTipusTulajdonsagai[other.szerelvenyElemekTipusai[0]][3]);
			}
			if (vonat.vonatTipusTulajdonsagai[this.szerelvenyElemekTipusai[0]][0] == -1 && vonat.vonatTipusTulajdonsagai[other.szerelvenyElemekTipusai[0]][0] == -1)
			{
				return vonat.Types[this.szerelvenyElemekTipusai[0]].CompareTo(vonat.Types[other.szerelvenyElemekTipusai[0]]);
			}
			// A mixed pair compares speeds in reverse, so the locomotive (positive speed) sorts
			// before the wagon (speed -1).
			return vonat.vonatTipusTulajdonsagai[other.szerelvenyElemekTipusai[0]][0].CompareTo(vonat.vonatTipusTulajdonsagai[this.szerelvenyElemekTipusai[0]][0]);
		}

		public static void tulajdonsagokatBeallitMindenJarmure()
		{
		}

		/// <summary>
		/// Resets the static search state for this train and copies its current route tail into the
		/// stack. sinek, epuletek, depobamegyunkeppen and eltevedesVen are not read here.
		/// </summary>
		public void utvonalAKovetkezoAllomasigELEJE(int[][] sinek, int[][] epuletek, bool depobamegyunkeppen, bool eltevedesVen)
		{
			NewBehaviourScript.derekSzogVolt = false;
			vonat.iiiiii = 0;
			while (vonat.iiiiii < this.valodiPos.Length)
			{
				this.aVonatnakAMegjegyzettMagassaga[vonat.iiiiii] = this.valodiPos[vonat.iiiiii].y;
				vonat.iiiiii++;
			}
			vonat.atmentunkAPiroson = false;
			vonat.legrovidebbAtmentunkAPiroson = false;
			vonat.atmentunkAKetPiroson = false;
			vonat.legrovidebbAtmentunkAKetPiroson = false;
			// Route height at the first wagon's step, or 0 when that position is negative.
			vonat.utolsomagassag = ((this.vagonokHelyzete[0] > -1) ? this.magassagAzUton[this.vagonokHelyzete[0]] : 0f);
			int elsoVagonHelye = this.vagonokHelyzete[0];
			vonat.tulrovidsin = false;
			this.utolsolepes = 0;
			// vonatHossza measures the train from the route's last step; the result is capped at
			// the last route index, so the copy loop below stays inside the route arrays.
			vonat.hossza = ((this.aktualisUt != null) ? checked(this.vonatHossza(this.iranyokAzUton.Length - 1, this.iranyokAzUton)) : 0);
			if (this.aktualisUt != null && vonat.hossza > this.iranyokAzUton.Length - 1)
			{
				vonat.hossza = this.iranyokAzUton.Length - 1;
			}
			vonat.iiiiii = 0;
			// Wagon positions are cleared before the target check, so a train with no target still
			// has them zeroed.
			while (vonat.iiiiii < this.hossz)
			{
				this.vagonokHelyzete[vonat.iiiiii] = 0;
				vonat.iiiiii++;
			}
			// Without a target the search state past this point is left untouched.
			if (this.aktualisCel == -1)
			{
				return;
			}
			vonat.hidonmegyunk = false;
			vonat.legRovidebbUtHossza = -1;
			vonat.legRovidebbUtIgaziHossza = -1;
			vonat.utMutato = 0;
			vonat.visszalepunkMost = false;
			vonat.visszaleptunkAzElobb = false;
			vonat.regiholVagyunkAzUtunkon = this.holVagyunkAzUtunkon;
			// The prefix fills stack slots 0..hossza-1, so the top starts at hossza-1 and route
			// progress restarts at hossza.
			if (vonat.hossza > 0)
			{
				vonat.utMutato = checked(vonat.hossza - 1);
			}
			else
			{
				vonat.utMutato = 0;
			}
			if (vonat.hossza > 0)
			{
				this.holVagyunkAzUtunkon = vonat.hossza;
			}
			else
			{
				this.holVagyunkAzUtunkon = 0;
			}
			this.honnanKezdtukEztAzUtatLalalalalalalala = this.holVagyunkAzUtunkon;
			vonat.melyiksin = this.melyikSinenMegyunk;
			if (this.iranyokAzUton != null && elsoVagonHelye > -1 && elsoVagonHelye < this.iranyokAzUton.Length)
			{
				vonat.nyolcIrany = checked((int)unchecked(-90f + 45f * (float)this.iranyokAzUton[elsoVagonHelye] + 387f) / 45 + 86) % 8;
			}
			else
			{
				// The fallback uses the first car's rotation on the same scale: y = 0 gives 2 and
				// y = 90 gives 4 after the +4 below.
				vonat.nyolcIrany = checked((int)unchecked(this.kocsiObjektumokTransformjai[0].eulerAngles.y + 387f) / 45 + 86) % 8;
			}
			vonat.nyolcIrany = (4 + vonat.nyolcIrany) % 8;
			// Seeds the top with the first car's tile (x, z), track and heading. When hossza is
			// positive the loop below overwrites this slot with a route step, so the seed only
			// matters when hossza is 0.
			vonat.eddigiUunkX[vonat.utMutato] = (int)this.kocsikHelyzete[0].x;
			vonat.eddigiUunkY[vonat.utMutato] = (int)this.kocsikHelyzete[0].z;
			vonat.melyiksinek[vonat.utMutato] = this.melyikSinenMegyunk;
			vonat.nyolcIranyok[vonat.utMutato] = vonat.nyolcIrany;
			vonat.z = 0;
			if (vonat.z < vonat.hossza)
			{
				// Copies the hossza route steps ending at the old position: for example, old
				// position 50 with hossza 4 copies steps 47 to 50 into slots 0 to 3. Indices are
				// clamped to the route, so a short route repeats its last step.
				vonat.uz = vonat.regiholVagyunkAzUtunkon;
				if (vonat.uz >= this.aktualisUt.Length)
				{
					vonat.uz = checked(this.aktualisUt.Length - 1);
				}
				vonat.uz = checked(vonat.uz - (vonat.hossza - 1));
				if (vonat.uz < 0)
				{
					vonat.uz = 0;
				}
				vonat.iiiiii = 0;
				while (vonat.iiiiii < vonat.hossza)
				{
					vonat.eddigiUunkX[vonat.iiiiii] = (int)this.aktualisUt[vonat.uz].x;
					vonat.eddigiUunkY[vonat.iiiiii] = (int)this.aktualisUt[vonat.uz].z;
					vonat.nyolcIranyok[vonat.iiiiii] = this.iranyokAzUton[vonat.uz];
					vonat.melyiksinek[vonat.iiiiii] = this.sinekAzUton[vonat.uz];
					vonat.hidonMegyunke[vonat.iiiiii] = this.elozoHidonMegyunke[vonat.uz];
					vonat.atmentunkAPirosonTomb[vonat.iiiiii] = false;
					vonat.atmentunkAKetPirosonTomb[vonat.iiiiii] = false;
					vonat.uz++;
					if (vonat.uz < 0)
					{
						vonat.uz = 0;
					}
					if (vonat.uz >= this.aktualisUt.Length)
					{
						vonat.uz = checked(this.aktualisUt.Length - 1);
					}
					vonat.iiiiii++;
				}
			}
			vonat.eljutottunkCelig = false;
			// A reversal index of -1000 lies far below any stack index, so the distance test for
			// option 12 cannot block the first reversal.
			vonat.legutobbifordulas = -1000;
		}

		public void utvonalAKovetkezoAllomasigCIKLUS(int felsoKorlat, int[][] sinek, int[][] epuletek, bool depobamegyunkeppen, bool eltevedesVen)
		{
			// Runs until the search backtracks into the prefix (top below hossza-1, or below 0
			// when hossza is 0) or z reaches felsoKorlat. Since z is reset only by ELEJE,
			// felsoKorlat is a total across calls. Reaching a goal does not stop the search; it
			// keeps looking for a better path.
			while (vonat.utMutato > checked((vonat.hossza != 0) ? (vonat.hossza - 2) : (-1)) && vonat.z < felsoKorlat)
			{
				vonat.p = true;
				// When backtracking, the level resumes at the option after the last one taken and
				// restores the heading, track, bridge flag and reversal index saved for it.
				if (vonat.visszalepunkMost)
				{
					vonat.o = checked(vonat.oook[vonat.utMutato] + 1);
					vonat.nyolcIrany = vonat.nyolcIranyok[vonat.utMutato];
					vonat.melyiksin = vonat.melyiksinek[vonat.utMutato];
					vonat.hidonmegyunk = vonat.hidonMegyunke[vonat.utMutato];
					vonat.legutobbifordulas = vonat.legutobbifordulasok[vonat.utMutato];
				}
				else
				{
					vonat.o = 0;
				}
				vonat.milyenOvalKezdtunk = vonat.o;
				// Options 0-11 are moves: o / 3 picks the neighbour through xx and yy, and o % 3
				// is passed to atleheteMenni. Option 12 is a reversal.
				while (vonat.p && vonat.o < 13)
				{
					if (vonat.o == 12)
					{
						// A reversal is refused if the stack already holds this tile with the
						// opposite heading, if the previous iteration was a backtrack, or if the
						// head has not moved a train length since the last reversal. At the top of
						// the prefix it is always allowed.
						vonat.p = false;
						vonat.vonatCiklusValtozo = 0;
						while (!vonat.p && vonat.vonatCiklusValtozo < vonat.utMutato + 1)
						{
							if (vonat.eddigiUunkX[vonat.utMutato] == vonat.eddigiUunkX[vonat.vonatCiklusValtozo] && vonat.eddigiUunkY[vonat.vonatCiklusValtozo] == vonat.eddigiUunkY[vonat.utMutato] && vonat.nyolcIranyok[vonat.vonatCiklusValtozo] == (vonat.nyolcIrany + 4) % 8)
							{
								vonat.p = true;
							}
							vonat.vonatCiklusValtozo = checked(vonat.vonatCiklusValtozo + 1);
						}
						vonat.hz = this.vonatHossza(vonat.utMutato, vonat.nyolcIranyok);
						if (vonat.visszaleptunkAzElobb)
						{
							vonat.p = true;
						}
						// With utMutato 20 and hz 5, 20 - 5 - 1 = 14, so a last reversal at index
						// 14 or later blocks this one.
						if (checked(vonat.utMutato - vonat.hz - 1) < vonat.legutobbifordulas + 1)
						{
							vonat.p = true;
						}
						if (vonat.utMutato == checked((vonat.hossza != 0) ? (vonat.hossza - 1) : 0))
						{
							vonat.p = false;
						}
						if (!vonat.p)
						{
							// hz is clamped to utMutato, then reduced by one. The new top copies
							// the entry hz + 1 back with its heading turned by 4. For example,
							// utMutato 10 and hz 3 give a new top 11 that copies entry 8 turned
							// around.
							if (vonat.hz > vonat.utMutato)
							{
								vonat.hz = vonat.utMutato;
							}
							if (vonat.hz > 0)
							{
								vonat.hz = checked(vonat.hz - 1);
							}
							vonat.oook[vonat.utMutato] = vonat.o;
							// Marks this level as the latest reversal, used by later distance
							// tests and by the path copy to detect the jump.
							vonat.legutobbifordulas = (vonat.legutobbifordulasok[vonat.utMutato] = vonat.utMutato);
							vonat.atmentunkAPirosonTomb[vonat.utMutato] = false;
							vonat.atmentunkAKetPirosonTomb[vonat.utMutato] = false;
							vonat.utMutato = checked(vonat.utMutato + 1);
							vonat.nyolcIranyok[vonat.utMutato] = (vonat.nyolcIranyok[vonat.utMutato - vonat.hz - 1] + 4) % 8;
							vonat.eddigiUunkX[vonat.utMutato] = vonat.eddigiUunkX[vonat.utMutato - vonat.hz - 1];
							vonat.eddigiUunkY[vonat.utMutato] = vonat.eddigiUunkY[vonat.utMutato - vonat.hz - 1];
							vonat.melyiksinek[vonat.utMutato] = vonat.melyiksinek[vonat.utMutato - vonat.hz - 1];
							vonat.hidonMegyunke[vonat.utMutato] = vonat.hidonMegyunke[vonat.utMutato - vonat.hz - 1];
							vonat.hidonmegyunk = vonat.hidonMegyunke[vonat.utMutato];
							vonat.nyolcIrany = vonat.nyolcIranyok[vonat.utMutato];
							vonat.melyiksin = vonat.melyiksinek[vonat.utMutato];
						}
					}
					else if ((vonat.hidonmegyunk && ((vonat.nyolcIrany == 0 && vonat.o == 3) || (vonat.nyolcIrany == 2 && vonat.o == 0) || (vonat.nyolcIrany == 4 && vonat.o == 9) || (vonat.nyolcIrany == 6 && vonat.o == 6))) || (!vonat.hidonmegyunk & !(sinek[vonat.eddigiUunkX[vonat.utMutato] + vonat.xx[checked(unchecked((int)vonat.o / 3))]][vonat.eddigiUunkY[vonat.utMutato] + vonat.yy[checked(unchecked((int)vonat.o / 3))]] == 0)))
					{
						vonat.p = false;
						// Scans from the first entry after the prefix (index hossza, or 1 when
						// hossza is 0). The move is refused if a non-bridge entry already stands
						// on the target tile with the current heading, which stops the search from
						// circling.
						vonat.vonatCiklusValtozo = checked(((vonat.hossza != 0) ? (vonat.hossza - 1) : 0) + 1);
						while (vonat.vonatCiklusValtozo < vonat.utMutato + 1)
						{
							if (!vonat.hidonMegyunke[vonat.vonatCiklusValtozo] && vonat.eddigiUunkX[vonat.utMutato] + vonat.xx[checked(unchecked((int)vonat.o / 3))] == vonat.eddigiUunkX[vonat.vonatCiklusValtozo] && vonat.eddigiUunkY[vonat.vonatCiklusValtozo] == vonat.eddigiUunkY[vonat.utMutato] + vonat.yy[checked(unchecked((int)vonat.o / 3))] && vonat.nyolcIranyok[vonat.vonatCiklusValtozo] == vonat.nyolcIrany)
							{
								vonat.p = true;
							}
							vonat.vonatCiklusValtozo = checked(vonat.vonatCiklusValtozo + 1);
						}
						// On a bridge the move is taken without asking atleheteMenni; otherwise
						// atleheteMenni decides, and it may update melyiksin and nyolcIrany
						// through ref.
						if (vonat.hidonmegyunk || (!vonat.p && NewBehaviourScript.atleheteMenni(vonat.eddigiUunkX[vonat.utMutato], vonat.eddigiUunkY[vonat.utMutato], vonat.eddigiUunkX[vonat.utMutato] + vonat.xx[checked(unchecked((int)vonat.o / 3))], vonat.eddigiUunkY[vonat.utMutato] + vonat.yy[checked(unchecked((int)vonat.o / 3))], ref vonat.melyiksin, ref vonat.nyolcIrany, sinek, (int)vonat.o % 3, depobamegyunkeppen, this.hanyadikVagyokATombben + 1, true, vonat.z > 1 || vonat.legutobbifordulas == vonat.utMutato - 1, 40025 == this.egyediAzonosito)))
						{
							if (vonat.hidonmegyunk)
							{
								vonat.atmentunkAPirosonTomb[vonat.utMutato] = false;
								vonat.atmentunkAKetPirosonTomb[vonat.utMutato] = false;
							}
							else
							{
								// The signal flags are read right after atleheteMenni for this
								// step; steps taken on a bridge never count.
								vonat.atmentunkAPirosonTomb[vonat.utMutato] = NewBehaviourScript.pirosJelzonAtmentunkBool;
								vonat.atmentunkAKetPirosonTomb[vonat.utMutato] = NewBehaviourScript.ketPirosJelzonAtmentunkBool;
							}
							// Saves the option and reversal index at this level before pushing, so
							// a later backtrack continues from the next option.
							vonat.legutobbifordulasok[vonat.utMutato] = vonat.legutobbifordulas;
							vonat.oook[vonat.utMutato] = vonat.o;
							vonat.utMutato = checked(vonat.utMutato + 1);
							vonat.nyolcIranyok[vonat.utMutato] = vonat.nyolcIrany;
							vonat.melyiksinek[vonat.utMutato] = vonat.melyiksin;
							vonat.eddigiUunkX[vonat.utMutato] = vonat.eddigiUunkX[vonat.utMutato - 1] + vonat.xx[checked(unchecked((int)vonat.o / 3))];
							vonat.eddigiUunkY[vonat.utMutato] = vonat.eddigiUunkY[vonat.utMutato - 1] + vonat.yy[checked(unchecked((int)vonat.o / 3))];
							vonat.melyiksinek[vonat.utMutato] = vonat.melyiksin;
							vonat.joleszez = true;
							// The bounds check keeps the x+1 and y+1 height lookups inside the
							// map. The head leaves the bridge on a tile with the tested codes
							// (epuletek / 10000 == 21, or 200000-209999 with tens digit 1 or 2)
							// whose lowest corner height matches the remembered one.
							if (vonat.eddigiUunkX[vonat.utMutato] < NewBehaviourScript.mapsize - 1 && vonat.eddigiUunkY[vonat.utMutato] < NewBehaviourScript.mapsize - 1 && vonat.hidonmegyunk && (int)vonat.hidMagassagMegjegyzem == (int)Mathf.Min(new float[]
							{
								NewBehaviourScript.heig[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato]],
								NewBehaviourScript.heig[vonat.eddigiUunkX[vonat.utMutato] + 1][vonat.eddigiUunkY[vonat.utMutato]],
								NewBehaviourScript.heig[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato] + 1],
								NewBehaviourScript.heig[vonat.eddigiUunkX[vonat.utMutato] + 1][vonat.eddigiUunkY[vonat.utMutato] + 1]
							}) && (NewBehaviourScript.epuletek[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato]] / 10000 == 21 || (NewBehaviourScript.epuletek[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato]] > 199999 && NewBehaviourScript.epuletek[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato]] < 210000 && (NewBehaviourScript.epuletek[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato]] % 100 / 10 == 1 || NewBehaviourScript.epuletek[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato]] % 100 / 10 == 2))))
							{
								vonat.hidonmegyunk = false;
							}
							else if (NewBehaviourScript.epuletek[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato]] / 10000 == 21 || (NewBehaviourScript.epuletek[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato]] > 199999 && NewBehaviourScript.epuletek[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato]] < 210000 && (NewBehaviourScript.epuletek[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato]] % 100 / 10 == 1 || NewBehaviourScript.epuletek[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato]] % 100 / 10 == 2)))
							{
								if (!vonat.hidonmegyunk)
								{
									// Entering stores the new tile's lowest corner height, so the
									// matching end can be recognised later.
									vonat.hidonmegyunk = true;
									vonat.hidMagassagMegjegyzem = Mathf.Min(new float[]
									{
										NewBehaviourScript.heig[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato]],
										NewBehaviourScript.heig[vonat.eddigiUunkX[vonat.utMutato] + 1][vonat.eddigiUunkY[vonat.utMutato]],
										NewBehaviourScript.heig[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato] + 1],
										NewBehaviourScript.heig[vonat.eddigiUunkX[vonat.utMutato] + 1][vonat.eddigiUunkY[vonat.utMutato] + 1]
									});
								}
							}
							vonat.hidonMegyunke[vonat.utMutato] = vonat.hidonmegyunk;
							// A goal is reached on every step when eltevedesVen is set. Otherwise,
							// when not on a bridge, one of these must hold: in depot mode, an
							// owned tile with code 5; the target tile itself when its code is not
							// 1; or, for a code-1 target, a code-1 tile with the target's talajok
							// value whose neighbour in the chosen direction is not part of that
							// same group.
							if (eltevedesVen || (!vonat.hidonmegyunk && epuletek[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato]] / 10000 == 5 && NewBehaviourScript.kieEzASzarItt[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato]] == this.tulajdonos && depobamegyunkeppen != false) || (!vonat.hidonmegyunk && !depobamegyunkeppen && ((epuletek[(int)this.menetrend[this.aktualisCel].x][(int)this.menetrend[this.aktualisCel].y] / 10000 != 1 && vonat.eddigiUunkX[vonat.utMutato] == (int)this.menetrend[this.aktualisCel].x && vonat.eddigiUunkY[vonat.utMutato] == (int)this.menetrend[this.aktualisCel].y) || (epuletek[(int)this.menetrend[this.aktualisCel].x][(int)this.menetrend[this.aktualisCel].y] / 10000 == 1 && epuletek[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato]] / 10000 == 1 && NewBehaviourScript.talajok[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato]] == NewBehaviourScript.talajok[(int)this.menetrend[this.aktualisCel].x][(int)this.menetrend[this.aktualisCel].y] && (epuletek[vonat.eddigiUunkX[vonat.utMutato] + vonat.xx[checked(unchecked((int)vonat.o / 3))]][vonat.eddigiUunkY[vonat.utMutato] + vonat.yy[checked(unchecked((int)vonat.o / 3))]] / 10000 != 1 || NewBehaviourScript.talajok[vonat.eddigiUunkX[vonat.utMutato] + vonat.xx[checked(unchecked((int)vonat.o / 3))]][vonat.eddigiUunkY[vonat.utMutato] + vonat.yy[checked(unchecked((int)vonat.o / 3))]] != NewBehaviourScript.talajok[(int)this.menetrend[this.aktualisCel].x][(int)this.menetrend[this.aktualisCel].y])))))
							{
								vonat.atmentunkAPiroson = false;
								vonat.atmentunkAKetPiroson = false;
								// Each step's flags were stored at its level before the push, so
								// entries 0..utMutato-1 cover every step of this path, including
								// the one onto the goal.
								vonat.iiiiii = 0;
								while (vonat.iiiiii < vonat.utMutato)
								{
									vonat.atmentunkAPiroson = (vonat.atmentunkAPiroson || vonat.atmentunkAPirosonTomb[vonat.iiiiii]);
									vonat.atmentunkAKetPiroson = (vonat.atmentunkAKetPiroson || vonat.atmentunkAKetPirosonTomb[vonat.iiiiii]);
									vonat.iiiiii++;
								}
								// In the depot, a path shorter than hossz / 2 is not kept; it only
								// sets tulrovidsin.
								if (this.depobanVagyok && vonat.utMutato < checked(this.hossz / 2))
								{
									vonat.tulrovidsin = true;
								}
								else if (!this.depobanVagyok || vonat.utMutato >= checked(this.hossz / 2))
								{
									// Ranking with categories none < one red < two reds: the new
									// path wins if its category is better, or if it is shorter and
									// no worse. It also wins if no best path is kept yet. In
									// eltevedesVen mode any longer path wins, so the longest one
									// is kept.
									if (!vonat.hidonmegyunk && ((((vonat.utMutato < vonat.legRovidebbUtHossza && !vonat.atmentunkAKetPiroson && !vonat.atmentunkAPiroson) || (vonat.utMutato < vonat.legRovidebbUtHossza && !vonat.atmentunkAKetPiroson && vonat.atmentunkAPiroson && (vonat.legrovidebbAtmentunkAPiroson || vonat.legrovidebbAtmentunkAKetPiroson)) || (vonat.utMutato < vonat.legRovidebbUtHossza && vonat.atmentunkAKetPiroson && vonat.legrovidebbAtmentunkAKetPiroson) || (!vonat.atmentunkAKetPiroson && !vonat.atmentunkAPiroson && vonat.legrovidebbAtmentunkAPiroson) || (!vonat.atmentunkAKetPiroson && vonat.legrovidebbAtmentunkAKetPiroson)) && !eltevedesVen) || vonat.legRovidebbUtHossza < 0 || (checked(vonat.utMutato > vonat.legRovidebbUtHossza) && eltevedesVen)))
									{
										vonat.legrovidebbAtmentunkAPiroson = vonat.atmentunkAPiroson;
										vonat.legrovidebbAtmentunkAKetPiroson = vonat.atmentunkAKetPiroson;
										vonat.eljutottunkCelig = true;
										vonat.fordulasMiattiExtraUt = 0;
										vonat.pd = 0;
										// An entry more than one tile from the previous one, or
										// turned by anything other than 0, 1 or 7, is a reversal
										// and is expanded. If entry 11 lies 2 tiles from entry 10,
										// slot 10 gets 20, slots 11 and 12 get entries 10 and 9
										// turned around, entry 11 lands in slot 13, and the extra
										// count becomes 2.
										while (vonat.pd < vonat.utMutato + 1)
										{
											if (vonat.pd > 0 && ((Math.Abs(checked(vonat.eddigiUunkX[vonat.pd] - vonat.eddigiUunkX[vonat.pd - 1])) + Math.Abs(checked(vonat.eddigiUunkY[vonat.pd] - vonat.eddigiUunkY[vonat.pd - 1]))) > 1 || (checked(vonat.nyolcIranyok[vonat.pd] - vonat.nyolcIranyok[vonat.pd - 1]) != 0 && vonat.nyolcIranyok[vonat.pd] - vonat.nyolcIranyok[vonat.pd - 1] != -1 && vonat.nyolcIranyok[vonat.pd] - vonat.nyolcIranyok[vonat.pd - 1] != 1 && vonat.nyolcIranyok[vonat.pd] - vonat.nyolcIranyok[vonat.pd - 1] != 7 && vonat.nyolcIranyok[vonat.pd] - vonat.nyolcIranyok[vonat.pd - 1] != -7)))
											{
												vonat.eddigEzEgyFordulasVajon[vonat.pd + vonat.fordulasMiattiExtraUt - 1] = 10 * (checked(Math.Abs(checked(vonat.eddigiUunkX[vonat.pd] - vonat.eddigiUunkX[vonat.pd - 1])) + Math.Abs(checked(vonat.eddigiUunkY[vonat.pd] - vonat.eddigiUunkY[vonat.pd - 1]))));
												vonat.uz = 0;
												while (vonat.uz < checked(Math.Abs(checked(vonat.eddigiUunkX[vonat.pd] - vonat.eddigiUunkX[vonat.pd - 1])) + Math.Abs(checked(vonat.eddigiUunkY[vonat.pd] - vonat.eddigiUunkY[vonat.pd - 1]))))
												{
													vonat.eddigEzEgyFordulasVajon[vonat.pd + vonat.fordulasMiattiExtraUt] = 1;
													vonat.eddigiLegrovidebbUunkX[vonat.pd + vonat.fordulasMiattiExtraUt] = vonat.eddigiUunkX[checked(vonat.pd - vonat.uz - 1)];
													vonat.eddigiLegrovidebbUunkY[vonat.pd + vonat.fordulasMiattiExtraUt] = vonat.eddigiUunkY[checked(vonat.pd - vonat.uz - 1)];
													vonat.eddigiLegrovidebiranyokAzUton[vonat.pd + vonat.fordulasMiattiExtraUt] = (vonat.nyolcIranyok[checked(vonat.pd - vonat.uz - 1)] + 4) % 8;
													vonat.eddigiLegrovidebSinekAzUton[vonat.pd + vonat.fordulasMiattiExtraUt] = vonat.melyiksinek[checked(vonat.pd - vonat.uz - 1)];
													vonat.eddigiHidonMegyunke[vonat.pd + vonat.fordulasMiattiExtraUt] = vonat.hidonMegyunke[checked(vonat.pd - vonat.uz - 1)];
													vonat.fordulasMiattiExtraUt = checked(vonat.fordulasMiattiExtraUt + 1);
													vonat.uz = checked(vonat.uz + 1);
												}
											}
											vonat.eddigEzEgyFordulasVajon[vonat.pd + vonat.fordulasMiattiExtraUt] = 1;
											vonat.eddigiLegrovidebbUunkX[vonat.pd + vonat.fordulasMiattiExtraUt] = vonat.eddigiUunkX[vonat.pd];
											vonat.eddigiLegrovidebbUunkY[vonat.pd + vonat.fordulasMiattiExtraUt] = vonat.eddigiUunkY[vonat.pd];
											vonat.eddigiLegrovidebiranyokAzUton[vonat.pd + vonat.fordulasMiattiExtraUt] = vonat.nyolcIranyok[vonat.pd];
											vonat.eddigiLegrovidebSinekAzUton[vonat.pd + vonat.fordulasMiattiExtraUt] = vonat.melyiksinek[vonat.pd];
											vonat.eddigiHidonMegyunke[vonat.pd + vonat.fordulasMiattiExtraUt] = vonat.hidonMegyunke[vonat.pd];
											vonat.pd = checked(vonat.pd + 1);
										}
										// The stack index and the expanded length are both kept;
										// the expanded length includes the inserted reversal
										// entries.
										vonat.legRovidebbUtHossza = vonat.utMutato;
										vonat.legRovidebbUtIgaziHossza = checked(vonat.utMutato + 1 + vonat.fordulasMiattiExtraUt);
									}
								}
							}
						}
						else
						{
							// A rejected move leaves p true, so the next option is tried.
							vonat.p = true;
						}
					}
					vonat.o = checked(vonat.o + 1);
				}
				// Remembers whether this iteration began as a backtrack, so the next one can
				// refuse a reversal.
				vonat.visszaleptunkAzElobb = vonat.visszalepunkMost;
				// The search backtracks when all 13 options fail, when the top reaches 999 (the
				// stack arrays hold 1001), or when the head is on the map's border row or column,
				// which is never expanded.
				if (vonat.o == 13 && vonat.p)
				{
					vonat.visszalepunkMost = true;
				}
				else if (vonat.utMutato == 999 || vonat.eddigiUunkX[vonat.utMutato] == NewBehaviourScript.mapsize - 1 || vonat.eddigiUunkX[vonat.utMutato] == 0 || vonat.eddigiUunkY[vonat.utMutato] == NewBehaviourScript.mapsize - 1 || vonat.eddigiUunkY[vonat.utMutato] == 0)
				{
					vonat.visszalepunkMost = true;
				}
				else
				{
					vonat.visszalepunkMost = false;
				}
				if (vonat.visszalepunkMost)
				{
					// Pops one level. If the new top is on a bridge-code tile, the search pops one
					// more level, then every bridge entry (stopping at index 0), then one more, so
					// it resumes from before the bridge.
					vonat.utMutato = checked(vonat.utMutato - 1);
					if (vonat.utMutato > -1 && (NewBehaviourScript.epuletek[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato]] / 10000 == 21 || (NewBehaviourScript.epuletek[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato]] > 199999 && NewBehaviourScript.epuletek[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato]] < 210000 && (NewBehaviourScript.epuletek[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato]] % 100 / 10 == 1 || NewBehaviourScript.epuletek[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato]] % 100 / 10 == 2))))
					{
						vonat.utMutato = checked(vonat.utMutato - 1);
						while (vonat.utMutato > 0 && vonat.hidonMegyunke[vonat.utMutato])
						{
							vonat.utMutato = checked(vonat.utMutato - 1);
						}
						vonat.utMutato = checked(vonat.utMutato - 1);
					}
				}
				// Counts every iteration, moves and backtracks alike, against felsoKorlat.
				vonat.z = checked(vonat.z + 1);
			}
		}
	}
}
