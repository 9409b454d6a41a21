/*
 * Moves buses (types 0, 31, 32) and trucks (other types up to 35) tile by tile, with static
 * per-type tables for stats and release dates. create and afterLoading build the scene object and
 * pick meshes by child name. Each updateBus tick charges daily costs, runs loading, turns and
 * advances along routeTonextStation, computes slope and bridge height, and updates the shared
 * occupancy grid. findRouteToNextStation keeps the shortest path found by a backtracking search to
 * the current stop or to an own depot. On arrival pakolasArKiiras pays and pakolas moves cargo
 * over a timer. Search and per-tick scratch state are static, so vehicles must be processed one at
 * a time.
 */
using System;
using UnityEngine;

namespace VelroVex
{
	/// <summary>
	/// Inherits the shared vehicle state (type, tulajdonos, paused, cargo arrays, money counters)
	/// from vechile. tulajdonos 1 is handled as the player. Any other owner indexes the AI arrays
	/// at tulajdonos - 3, so AI owners must be 3 or more.
	/// </summary>
	public class Bus : vechile
	{
		/// <summary>
		/// Height added above the ground step on bridges. On bridge ramps it is scaled by the
		/// fraction of the tile travelled, so a ramp rises from 0 to 0.2 across one tile.
		/// </summary>
		private const float hidmagassag = 0.2f;

		/// <summary>
		/// Lowest corner height of the tile where the vehicle went onto a bridge or into a tunnel.
		/// updateBus ends bridge mode only on an end tile whose lowest corner height, modulo 1000,
		/// equals this value cast to int.
		/// </summary>
		public float hidMagassagHogyNeOsszeVisszaJojjonKiAzAlagutbolSalalalalala;
		/// <summary>
		/// Localised type names copied by TypesBeallit. CompareTo reads them for sortBy 0, so
		/// TypesBeallit must run first.
		/// </summary>
		public static string[] Types;

		/// <summary>
		/// Income paid per loading tick by pakolas. pakolasArKiiras sets it to the earned amount
		/// divided by 120, so 1000 earned gives 8 per tick.
		/// </summary>
		public int amennyitHozzaAdunkFixedUpdatenkent;
		/// <summary>
		/// Income still held back for spreading over loading ticks. It starts at the per-tick share
		/// times 120 (8 × 120 = 960 for 1000 earned), and the remaining 40 is paid at once. pakolas
		/// lowers it each tick until it is no longer positive.
		/// </summary>
		public int amennyitHozzaAdunkMarFixedUpdatenkent;
		/// <summary>
		/// Index into allomaspok of the station being served, or -1 when the arrival tile gives no
		/// station. pakolasArKiiras returns at once and pakolas moves no cargo while it is below 0.
		/// </summary>
		public int ahonnanPakolunk;
		/// <summary>
		/// Static scratch for the station index and the earned amount. It is shared by all
		/// instances and only meaningful within one pakolasArKiiras or pakolas call.
		/// </summary>
		private static int aa;
		private static float bb;
		/// <summary>
		/// For each of the 11 cargo kinds, the vehicle position where that cargo was last taken on.
		/// pakolasArKiiras pays by the whole-number distance from here to the delivery point.
		/// </summary>
		public UnityEngine.Vector3[] honnanSzallitunk = new UnityEngine.Vector3[11];
		/// <summary>
		/// For each cargo kind, the allomaspok index where that cargo was taken on. It is used to
		/// find the source factory when a finished player mission is reported.
		/// </summary>
		public int[] honnanSzallitunkStationNumber = new int[11];
		/// <summary>
		/// Static flags set in pakolasArKiiras. o1 means something will be loaded and o2 means
		/// something will be unloaded; each adds 120 ticks to pakolunk.
		/// </summary>
		private static bool o1;
		private static bool o2;
		/// <summary>
		/// Amount moved per loading tick. It is set from the first matching cargo kind and reset to
		/// 0 when unloading ends and when the timer runs out.
		/// </summary>
		public int pakoloBB;
		/// <summary>
		/// Ticks of loading left. While it is above 0 the vehicle does not move and breakDownNow is
		/// ignored.
		/// </summary>
		public int pakolunk;
		/// <summary>
		/// True during the unloading phase. pakolas clears it once nothing the station accepts is
		/// left on board, and loading then starts in the same tick.
		/// </summary>
		public bool mostFelPAkolunk;
		/// <summary>
		/// Set when the route steps from a non-depot tile onto a depot tile, and cleared when it
		/// steps off one. isInDepo also requires paused.
		/// </summary>
		public bool buszDepobanEppen = true;
		/// <summary>
		/// Pending cancel requested by cancelGoToDepo. updateBus clears it together with all depot
		/// flags at the next tile boundary.
		/// </summary>
		private bool depobaMegyekFalseLesz;

		/// <summary>
		/// Static scratch for the depot number, taken from talajok - 1 in
		/// depoBaErkeztunkVagyDepoBolMegyunkKi.
		/// </summary>
		static private int deposzama;
		/// <summary>
		/// Grid position of the current tile centre (x + 0.5, z + 0.5). Route searches start from
		/// its truncated value when no next route step exists.
		/// </summary>
		public UnityEngine.Vector3 pos;
		public UnityEngine.GameObject busObejct;
		/// <summary>
		/// Body, colour part and cargo mesh, whose renderers are switched together for on-screen
		/// visibility. Buses use the body mesh for latszodo3 as well. szallitmanyGrafikakatBeallit
		/// repoints latszodo3 at whichever loaded or empty cargo mesh is shown.
		/// </summary>
		private UnityEngine.GameObject latszodo1, latszodo2, latszodo3;
		/// <summary>
		/// Static scratch for the start tile rotation read in create.
		/// </summary>
		static private int depoelforgatasa;
		/// <summary>
		/// Static scratch holding the vehicle being built in create.
		/// </summary>
		static private Bus t;
		/// <summary>
		/// Whether the meshes are currently shown. updateBus flips it when the drawn position
		/// leaves or enters the visible window.
		/// </summary>
		public bool latszodnomKell;
		/// <summary>
		/// Progress through the current tile, where 30 is a full tile and 15 is half a tile. The
		/// drawn offset is kicsiLepes / 30 of a tile, and overshoot is carried into the next tile.
		/// </summary>
		public float kicsiLepes;
		/// <summary>
		/// Heading in degrees. It steps by 3 per tick while turning and snaps to a multiple of 45
		/// at each tile boundary. Heading 0 moves toward -x, 90 toward -z, 180 toward +x and 270
		/// toward +z.
		/// </summary>
		public int elfordulas;
		/// <summary>
		/// Index into allomasLista of the stop being driven to. -1 means no active schedule
		/// position; heading changes and tile stepping in updateBus run only when it is above -1.
		/// </summary>
		public int menetrendbenHely;
		/// <summary>
		/// Number of schedule entries in use. It can be smaller than allomasLista's length, for
		/// example after findAllStations or after a collapse to one stop.
		/// </summary>
		public int menetrendHossza;
		public UnityEngine.Vector2[] allomasLista;
		/// <summary>
		/// Tiles of the current path, with the start tile first. routeTonextStationLength counts
		/// the entries, and 0 means no path was found.
		/// </summary>
		public UnityEngine.Vector2[] routeTonextStation;
		public int routeTonextStationLength;
		/// <summary>
		/// Index of the route tile being crossed. A depot search sets it to -1, and the next tile
		/// step or the next updateBus call brings it back to 0.
		/// </summary>
		public int routePos;
		/// <summary>
		/// Turn state: 0 straight, 1 turning with rising heading, 2 turning with falling heading, 3
		/// turning back inside one tile. It selects the position formula in updateBus.
		/// </summary>
		public int fordulok;
		/// <summary>
		/// 1 when the next two route steps change direction; the tile boundary then comes after 15
		/// units instead of 30.
		/// </summary>
		public int fordulniFogok;
		/// <summary>
		/// True between a bridge or tunnel entry tile and its matching exit tile. While set,
		/// reroutes and depot searches wait, and the height rules switch to the bridge cases.
		/// </summary>
		public bool hidonVagyok;
        /// <summary>
        /// Release year per type, 36 entries in step with buszTipusTulajdonsagai. megjelentMarBus
        /// compares it with the current year, buszMegjelenesElorehozasa lowers it, and
        /// buszMegjelenesAlapbeallitasa copies column 4 back in.
        /// </summary>
        public static int[] buszTipusTulajdonsagaiMegjelenes = {1950, 1950, 1950, 1950, 1950, 1950, 1950, 997500, 1950, 1950, 1950,
                                                        1975, 1975, 1975, 1975, 1975, 1975, 997500, 1975, 1975, 1975,
                                                        1991, 1991, 1991, 1991, 1991, 1991, 997500, 1991, 1991, 1991,
                                                        1972, 1987, 1950, 1975, 1991 };
        /// <summary>
        /// Lowest corner height of the bridge end where the route search went onto the bridge. The
        /// search leaves bridge mode only on an end tile with the same integer height.
        /// </summary>
        private static float hidMagassagMegjegyzem = 0f;
        /// <summary>
        /// Per type: [0] the release month and [1] the release day, compared with honap and nap;
        /// [2] the exclusive year limit; [3] set to 1 by buszMegjelenesElorehozasa. Rows with a
        /// year limit of 0 never count as released.
        /// </summary>
        public static int[][] buszTipusPluszTulajdonsagai = {new int[]{ 6,23,5555555,0 }, new int[]{ 6,23,5555555,0 }, new int[]{ 6,23,5555555,0 } ,
                                                            new int[]{ 6,23,5555555,0 }, new int[]{ 6,23,5555555,0 }, new int[]{ 6,23,5555555,0 } ,
                                                            new int[]{ 6,23,5555555,0 }, new int[]{ 0,0,0,0 }       , new int[]{ 6,23,5555555,0 } ,
                                                            new int[]{ 6,23,5555555,0 }, new int[]{ 6,23,5555555,0 } ,
                                                            new int[]{ 5,8,5555555,0 } , new int[]{ 5,8,5555555,0 } , new int[]{ 5,8,5555555,0 } ,
                                                            new int[]{ 5,8,5555555,0 } , new int[]{ 5,8,5555555,0 } , new int[]{ 5,8,5555555,0 } ,
                                                            new int[]{ 0,0,0,0 }       , new int[]{ 5,8,5555555,0 } , new int[]{ 5,8,5555555,0 } ,
                                                            new int[]{ 5,8,5555555,0 } ,
                                                            new int[]{ 7,18,5555555,0 }, new int[]{ 7,18,5555555,0 }, new int[]{ 7,18,5555555,0 } ,
                                                            new int[]{ 7,18,5555555,0 }, new int[]{ 7,18,5555555,0 }, new int[]{ 7,18,5555555,0 } ,
                                                            new int[]{ 0,0,0,0 }       , new int[]{ 7,18,5555555,0 }, new int[]{ 7,18,5555555,0 } ,
                                                            new int[]{ 7,18,5555555,0 }, new int[]{ 7,10,5555555,0 }, new int[]{ 4,9,5555555,0 },
                                                            new int[]{ 6,23,5555555,0 } ,new int[]{ 5,8,5555555,0 } , new int[]{ 7,18,5555555,0 }
                                                            };

        /// <summary>
        /// Per-type stats used in this class: [0] scales the speed (divided by 66.666664 per tick);
        /// [1] is the cargo capacity create gives one kind; [2] is the starting allapot; [4] is the
        /// default release year; [5] is the yearly running cost, charged as [5] / 365 per day.
        /// Columns 0–6 are also sort keys in CompareTo.
        /// </summary>
        public static readonly int[][] buszTipusTulajdonsagai = {	new[]{56,32,84,18720,1950,1720,12,0},
																	new[]{48,20,89,15860,1950,1690,10,3},
																	new[]{48,25,89,15860,1950,1690,10,2},
																	new[]{48,20,89,15860,1950,1690,10,5},
																	new[]{48,25,89,15860,1950,1690,10,9},
																	new[]{48,25,89,15860,1950,1690,10,4},
																	new[]{48,25,89,15860,1950,1690,10,1},
																	new[]{48,25,89,15860,997500,1690,10,-1},
																	new[]{48,25,89,15860,1950,1690,10,6},
																	new[]{48,25,89,15860,1950,1690,10,10},
																	new[]{48,25,89,15860,1950,1690,10,7},
																	new[]{71,20,93,17500,1975,2250,12,3},
																	new[]{71,25,93,17500,1975,2250,12,2},
																	new[]{71,20,93,17500,1975,2250,12,5},
																	new[]{71,25,93,17500,1975,2250,12,9},
																	new[]{71,25,93,17500,1975,2250,12,4},
																	new[]{71,25,93,17500,1975,2250,12,1},
																	new[]{71,25,93,17500,997500,2250,12,-1},
																	new[]{71,25,93,17500,1975,2250,12,6},
																	new[]{71,25,93,17500,1975,2250,12,10},
																	new[]{71,25,93,17500,1975,2250,12,7},
																	new[]{88,20,98,11850,1991,3143,15,3},
																	new[]{88,25,98,11850,1991,3143,15,2},
																	new[]{88,25,98,11850,1991,3143,15,5},
																	new[]{88,25,98,11850,1991,3143,15,9},
																	new[]{88,25,98,11850,1991,3143,15,4},
																	new[]{88,25,98,11850,1991,3143,15,1},
																	new[]{88,25,98,11850,997500,3143,15,-1},
																	new[]{88,25,98,11850,1991,3143,15,6},
																	new[]{88,25,98,11850,1991,3143,15,10},
																	new[]{88,25,98,11850,1991,3143,15,7},
																	new[]{78,35,92,24820,1972,2695,15,0},
																	new[]{112,40,97,16850,1987,3320,15,0},
																	new[]{48,25,89,14860,1950,1690,10 ,8},
																	new[]{71,25,93,17500,1975,2250,12 ,8},
														 			new[]{88,25,98,11850,1991,3143,15 ,8}
																 };

		/// <summary>
		/// Shared depth-first search state for findAllStations and findRouteToNextStation.
		/// visszaLepunk asks for a step back, and ok marks that a step forward was taken in the
		/// current pass.
		/// </summary>
		private static bool 			visszaLepunk = false;
		private static bool 			ok = false;
		/// <summary>
		/// For each path depth, whether the search was in bridge mode at that tile; restored when
		/// stepping back.
		/// </summary>
		private static bool[]			hidonMegyunke = new bool[1001];
		/// <summary>
		/// For each path depth, the direction index already taken, so a step back resumes with the
		/// next direction.
		/// </summary>
		private static int[]			eddigiIranyok = new int[1000];
        /// <summary>
        /// Current path depth. The search ends when stepping back takes it below 0.
        /// </summary>
        private static int              utmutato = 0;
        /// <summary>
        /// Direction offsets by index: 0 is +x, 1 is +z, 2 is -x, 3 is -z.
        /// </summary>
        private static int[]            xx = { 1, 0, -1, 0 };
        private static int[]            yy = { 0, 1, 0, -1 };
        private static int              irany = 0;
        private static bool             hidonMegyunk = false;
        /// <summary>
        /// Best path found so far by findRouteToNextStation, copied into routeTonextStation when
        /// the search ends.
        /// </summary>
        private static UnityEngine.Vector2[] ACTUALrouteTonextStation = new UnityEngine.Vector2[1001];
        /// <summary>
        /// Depth of the best path, where 10000 means none was found. A shallower hit replaces the
        /// stored path.
        /// </summary>
        private static int              ACTUALrouteTonextStationLength = 10000;
        /// <summary>
        /// Path being explored, with entry 0 as the start tile.
        /// </summary>
        private static UnityEngine.Vector2[] eddigiUtunk = new UnityEngine.Vector2[1000];
        /// <summary>
        /// Direction index for findRouteToNextStation's current pass. It is kept between passes so
        /// that bridge mode can repeat the last direction.
        /// </summary>
        private static int              i =0 ;
		/// <summary>
		/// Lets a type appear earlier: a release year below 2500 becomes 1949 and flag [3] is set.
		/// In any year after 1949 and below the limit, megjelentMarBus then returns true. Larger
		/// years are left unchanged.
		/// </summary>
		public static void buszMegjelenesElorehozasa(int i)
		{
			if(buszTipusTulajdonsagaiMegjelenes[i] < 2500)
			{
				buszTipusTulajdonsagaiMegjelenes[i] = 1949;
				buszTipusPluszTulajdonsagai[i][3] = 1;
			}
		}

		/// <summary>
		/// Restores each type's release year from column 4 of buszTipusTulajdonsagai. Flag [3], set
		/// by buszMegjelenesElorehozasa, is not cleared here.
		/// </summary>
		public static void buszMegjelenesAlapbeallitasa()
		{
			for (int a = 0; a < buszTipusTulajdonsagaiMegjelenes.Length; a++) {
				buszTipusTulajdonsagaiMegjelenes[a] = buszTipusTulajdonsagai[a][4];
			}
		}
		
		/// <summary>
		/// Returns true when the current date (year = evhezAdni + ev, then honap, nap) is on or
		/// after the type's release date and the year is below the limit in [2]. Example: type 11
		/// has year 1975, month 5, day 8, so it is true on 1975 month 5 day 8 and false on day 7.
		/// </summary>
		public static bool megjelentMarBus(int i)
		{
			if(buszTipusTulajdonsagaiMegjelenes[i] < InfoScript.evhezAdni + NewBehaviourScript.ev ||
			   (buszTipusTulajdonsagaiMegjelenes[i] == InfoScript.evhezAdni + NewBehaviourScript.ev && (NewBehaviourScript.honap > buszTipusPluszTulajdonsagai[i][0] ||
		         (NewBehaviourScript.honap == buszTipusPluszTulajdonsagai[i][0] && NewBehaviourScript.nap >= buszTipusPluszTulajdonsagai[i][1])))
				) {
				// Second gate: even a released type reads as unavailable once the year reaches
				// column [2].
				if(InfoScript.evhezAdni + NewBehaviourScript.ev < buszTipusPluszTulajdonsagai[i][2]) {
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Must run every tick. It detects a new year when the month wraps from 11 to 0 and a new
		/// day when nap changes, then stores the current date for the next comparison. Days skipped
		/// between calls are charged only once.
		/// </summary>
		private void updateBusAdatok()
		{
			// Year rollover: this year's figures become last year's, income is added to the
			// lifetime total, and the yearly counters reset.
			if(elozoHonap == 11 && NewBehaviourScript.honap == 0)
			{
				evesTavalyiForgalom = evesIdeiForgalom;
				evesIdeiForgalom = 0;
				tavalyiBevetel = ideiBevetel;
				eddigiTeljesBevetel += ideiBevetel;
				ideiBevetel = 0;
			}
			if(elozoNap != NewBehaviourScript.nap) {
				// Daily cost is the yearly cost column over 365, e.g. 1720 / 365 ≈ 4.71 for type
				// 0. It is charged to the player's money and company value, or to the owner's AI
				// columns 9 and 10, and in both cases taken off this year's turnover.
				napiUzemeltetesiKoltseg = buszTipusTulajdonsagai[type][5] / 365f;
				if(tulajdonos == 1) {
					NewBehaviourScript.jatekosPenze -= napiUzemeltetesiKoltseg;
					NewBehaviourScript.jatekosVallalatErteke -= napiUzemeltetesiKoltseg;
					NewBehaviourScript.evesKivonatoltAdatok[0][3] -= napiUzemeltetesiKoltseg;
				} else {
					NewBehaviourScript.osszesMIKiirandoAdata[tulajdonos - 3][9] -= napiUzemeltetesiKoltseg;
					NewBehaviourScript.osszesMIKiirandoAdata[tulajdonos - 3][10] -= napiUzemeltetesiKoltseg;
				}
				evesIdeiForgalom -= napiUzemeltetesiKoltseg;
			}
			elozoHonap = NewBehaviourScript.honap;
			elozoNap = NewBehaviourScript.nap;
		}

		/// <summary>
		/// Copies the type names for the current language set, rebuilding the array with that
		/// language's length.
		/// </summary>
		public static void TypesBeallit()
		{
			Types = new string[languageJajNeMa.BusTypes[NewBehaviourScript.nyelvSet].Length];
			for (int i = 0; i < languageJajNeMa.BusTypes[NewBehaviourScript.nyelvSet].Length; i++)
				Types [i] = languageJajNeMa.BusTypes [NewBehaviourScript.nyelvSet] [i];
		}

		/// <summary>
		/// Rebuilds the scene object for a vehicle restored from saved data. The prefab is placed
		/// at pos, shifted by the map scroll and raised 0.5; meshes and owner colour are then
		/// picked as create does, without touching cargo capacities. The prefab must contain the
		/// named children for the type, or a latszodo field stays null when its renderer is used
		/// below.
		/// </summary>
		override public void afterLoading()
		{
			this.vechileObject = this.busObejct = (GameObject)UnityEngine.Object.Instantiate(NewBehaviourScript.busPrefabe, this.pos - new UnityEngine.Vector3(NewBehaviourScript.mapscroll.x + 3, -0.5f, NewBehaviourScript.mapscroll.y + 3), UnityEngine.Quaternion.identity);
			// Child names select meshes per type: 0 uses bus01, 1–10 truck01, 11–20 truck02, 21–30
			// truck03, 31 bus_02, 32 bus_03. Types 33–35 put the coal load on truck01, truck02 and
			// truck03.
			foreach (Transform child in this.busObejct.transform.GetComponentInChildren<Transform>())
			{
				if(child.gameObject.name == "Smoke")
				{
					this.smoke		= child.gameObject.GetComponent<UnityEngine.Renderer>();
					this.smoke.enabled			= false;
				}
				if(this.type == 0 && child.gameObject.name == "bus01")
					latszodo3 = latszodo1 = child.gameObject;
				if(this.type == 0 && child.gameObject.name == "bus01_color")
				{
					// The colour comes from the player's palette entry for owner 1, otherwise from
					// the AI colour at tulajdonos - 3.
					child.GetComponent<UnityEngine.Renderer>().material.SetColor("_Color", this.tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[this.tulajdonos-3]]);
					latszodo2 = child.gameObject;
				}
				if(this.type >= 1 && this.type <= 10 && child.gameObject.name == "truck01")
					latszodo1 = child.gameObject;
				if(this.type >= 1 && this.type <= 10 && child.gameObject.name == "truck01_color")
				{
					child.GetComponent<UnityEngine.Renderer>().material.SetColor("_Color", this.tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[this.tulajdonos-3]]);
					latszodo2 = child.gameObject;
				}
				if(this.type >= 11 && this.type <= 20 && child.gameObject.name == "truck02")
					latszodo1 = child.gameObject;
				if(this.type >= 11 && this.type <= 20 && child.gameObject.name == "truck02_color")
				{
					child.GetComponent<UnityEngine.Renderer>().material.SetColor("_Color", this.tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[this.tulajdonos-3]]);
					latszodo2 = child.gameObject;
				}
				if(this.type >= 21 && this.type <= 30 && child.gameObject.name == "truck03")
					latszodo1 = child.gameObject;
				if(this.type >= 21 && this.type <= 30 && child.gameObject.name == "truck03_color")
				{
					child.GetComponent<UnityEngine.Renderer>().material.SetColor("_Color", this.tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[this.tulajdonos-3]]);
					latszodo2 = child.gameObject;
				}
				// (type - 1) % 10 gives 0 to 9 within each block of ten trucks; for example, type
				// 14 gives 3 and takes the empty lumber mesh. For type 0 the expression is -1 in
				// C#, so no cargo check matches.
				if((this.type - 1) % 10 == 0 && this.type >= 1 && this.type <= 30 && child.gameObject.name == "truck_animal")
					latszodo3 = child.gameObject;
				if((this.type - 1) % 10 == 1 && this.type >= 1 && this.type <= 30 && child.gameObject.name == "truck_garbage_empty")
					latszodo3 = child.gameObject;
				if((this.type - 1) % 10 == 2 && this.type >= 1 && this.type <= 30 && child.gameObject.name == "truck_goods_empty")
					latszodo3 = child.gameObject;
				if((this.type - 1) % 10 == 3 && this.type >= 1 && this.type <= 30 && child.gameObject.name == "truck_lumber_empty")
					latszodo3 = child.gameObject;
				if((this.type - 1) % 10 == 4 && this.type >= 1 && this.type <= 30 && child.gameObject.name == "truck_grain")
					latszodo3 = child.gameObject;
				if((this.type - 1) % 10 == 5 && this.type >= 1 && this.type <= 30 && child.gameObject.name == "truck_mail")
					latszodo3 = child.gameObject;
				if((this.type - 1) % 10 == 6 && this.type >= 1 && this.type <= 30 && child.gameObject.name == "truck_waste")
					latszodo3 = child.gameObject;
				if((this.type - 1) % 10 == 7 && this.type >= 1 && this.type <= 30 && child.gameObject.name == "truck_steel_empty")
					latszodo3 = child.gameObject;
				if((this.type - 1) % 10 == 8 && this.type >= 1 && this.type <= 30 && child.gameObject.name == "truck_oil")
					latszodo3 = child.gameObject;
				if((this.type - 1) % 10 == 9 && this.type >= 1 && this.type <= 30 && child.gameObject.name == "truck_ore_empty")
					latszodo3 = child.gameObject;
				if(this.type == 31 && child.gameObject.name == "bus_02")
					latszodo3 = latszodo1 = child.gameObject;
				if(this.type == 31 && child.gameObject.name == "bus_02_color")
				{
					child.GetComponent<UnityEngine.Renderer>().material.SetColor("_Color", this.tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[this.tulajdonos-3]]);
					latszodo2 = child.gameObject;
				}
				if(this.type == 32 && child.gameObject.name == "bus_03")
					latszodo3 = latszodo1 = child.gameObject;
				if(this.type == 32 && child.gameObject.name == "bus_03_color")
				{
					child.GetComponent<UnityEngine.Renderer>().material.SetColor("_Color", this.tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[this.tulajdonos-3]]);
					latszodo2 = child.gameObject;
				}
				if((this.type == 33) && child.gameObject.name == "truck_coal_empty")
					latszodo3 = child.gameObject;
				if((this.type == 33) && child.gameObject.name == "truck01")
					latszodo1 = child.gameObject;
				if((this.type == 33) && child.gameObject.name == "truck01_color")
				{
					child.GetComponent<UnityEngine.Renderer>().material.SetColor("_Color", this.tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[this.tulajdonos-3]]);
					latszodo2 = child.gameObject;
				}
				if((this.type == 34) && child.gameObject.name == "truck_coal_empty")
					latszodo3 = child.gameObject;
				if((this.type == 34) && child.gameObject.name == "truck02")
					latszodo1 = child.gameObject;
				if((this.type == 34) && child.gameObject.name == "truck02_color")
				{
					child.GetComponent<UnityEngine.Renderer>().material.SetColor("_Color", this.tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[this.tulajdonos-3]]);
					latszodo2 = child.gameObject;
				}
				if((this.type == 35) && child.gameObject.name == "truck_coal_empty")
					latszodo3 = child.gameObject;
				if((this.type == 35) && child.gameObject.name == "truck03")
					latszodo1 = child.gameObject;
				if((this.type == 35) && child.gameObject.name == "truck03_color")
				{
					child.GetComponent<UnityEngine.Renderer>().material.SetColor("_Color", this.tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[this.tulajdonos-3]]);
					latszodo2 = child.gameObject;
				}

			}
			// Applies the saved visibility to all three meshes. szallitmanyGrafikakatBeallit then
			// swaps in the loaded cargo mesh where the vehicle carries something.
			bool b = latszodnomKell;
			latszodo3.GetComponent<UnityEngine.Renderer>().enabled = b;
			latszodo2.GetComponent<UnityEngine.Renderer>().enabled = b;
			latszodo1.GetComponent<UnityEngine.Renderer>().enabled = b;
			szallitmanyGrafikakatBeallit();
		}
		
		/// <summary>
		/// Shows the loaded or the empty cargo mesh for the cargo kinds that have both: garbage
		/// uses kind 2, goods 5, lumber 9, steel 6, ore 7, and coal on types 33–35 uses kind 8.
		/// Each child is hidden or shown by its own name, and latszodo3 is pointed at the shown one
		/// so later visibility toggles reach it. Single-mesh cargo is left as is; type &lt;= 30
		/// keeps buses 31 and 32 out of the modulo tests.
		/// </summary>
		private void szallitmanyGrafikakatBeallit()
		{
			foreach (Transform child in busObejct.transform.GetComponentInChildren<Transform>())
			{
				// The groups below first hide the empty mesh and show the full one when the
				// matching kind has cargo, then do the reverse when it has none. For a given
				// amount, only one condition of each pair can hold.
				if ((type - 1) % 10 == 1 && type <= 30 && child.gameObject.name == "truck_garbage_empty" && mennyitSzallitunk[2] > 0)
					child.GetComponent<UnityEngine.Renderer>().enabled = false;
				if ((type - 1) % 10 == 2 && type <= 30 && child.gameObject.name == "truck_goods_empty" && mennyitSzallitunk[5] > 0)
					child.GetComponent<UnityEngine.Renderer>().enabled = false;
				if ((type - 1) % 10 == 3 && type <= 30 && child.gameObject.name == "truck_lumber_empty" && mennyitSzallitunk[9] > 0)
					child.GetComponent<UnityEngine.Renderer>().enabled = false;
				if ((type - 1) % 10 == 7 && type <= 30 && child.gameObject.name == "truck_steel_empty" && mennyitSzallitunk[6] > 0)
					child.GetComponent<UnityEngine.Renderer>().enabled = false;
				if ((type - 1) % 10 == 9 && type <= 30 && child.gameObject.name == "truck_ore_empty" && mennyitSzallitunk[7] > 0)
					child.GetComponent<UnityEngine.Renderer>().enabled = false;

				if ((type - 1) % 10 == 1 && type <= 30 && child.gameObject.name == "truck_garbage" && mennyitSzallitunk[2] > 0) {
					child.GetComponent<UnityEngine.Renderer>().enabled = true;
					latszodo3 = child.gameObject;
				}
				if ((type - 1) % 10 == 2 && type <= 30 && child.gameObject.name == "truck_goods" && mennyitSzallitunk[5] > 0) {
					child.GetComponent<UnityEngine.Renderer>().enabled = true;
					latszodo3 = child.gameObject;
				}
				if ((type - 1) % 10 == 3 && type <= 30 && child.gameObject.name == "truck_lumber" && mennyitSzallitunk[9] > 0) {
					child.GetComponent<UnityEngine.Renderer>().enabled = true;
					latszodo3 = child.gameObject;
				}
				if ((type - 1) % 10 == 7 && type <= 30 && child.gameObject.name == "truck_steel" && mennyitSzallitunk[6] > 0) {
					child.GetComponent<UnityEngine.Renderer>().enabled = true;
					latszodo3 = child.gameObject;
				}
				if ((type - 1) % 10 == 9 && type <= 30 && child.gameObject.name == "truck_ore" && mennyitSzallitunk[7] > 0) {
					child.GetComponent<UnityEngine.Renderer>().enabled = true;
					latszodo3 = child.gameObject;
				}

				if ((type - 1) % 10 == 1 && type <= 30 && child.gameObject.name == "truck_garbage" && mennyitSzallitunk[2] == 0)
					child.GetComponent<UnityEngine.Renderer>().enabled = false;
				if ((type - 1) % 10 == 2 && type <= 30 && child.gameObject.name == "truck_goods" && mennyitSzallitunk[5] == 0)
					child.GetComponent<UnityEngine.Renderer>().enabled = false;
				if ((type - 1) % 10 == 3 && type <= 30 && child.gameObject.name == "truck_lumber" && mennyitSzallitunk[9] == 0)
					child.GetComponent<UnityEngine.Renderer>().enabled = false;
				if ((type - 1) % 10 == 7 && type <= 30 && child.gameObject.name == "truck_steel" && mennyitSzallitunk[6] == 0)
					child.GetComponent<UnityEngine.Renderer>().enabled = false;
				if ((type - 1) % 10 == 9 && type <= 30 && child.gameObject.name == "truck_ore" && mennyitSzallitunk[7] == 0)
					child.GetComponent<UnityEngine.Renderer>().enabled = false;

				if ((type - 1) % 10 == 1 && type <= 30 && child.gameObject.name == "truck_garbage_empty" && mennyitSzallitunk[2] == 0) {
					child.GetComponent<UnityEngine.Renderer>().enabled = true;
					latszodo3 = child.gameObject;
				}
				if ((type - 1) % 10 == 2 && type <= 30 && child.gameObject.name == "truck_goods_empty" && mennyitSzallitunk[5] == 0) {
					child.GetComponent<UnityEngine.Renderer>().enabled = true;
					latszodo3 = child.gameObject;
				}
				if ((type - 1) % 10 == 3 && type <= 30 && child.gameObject.name == "truck_lumber_empty" && mennyitSzallitunk[9] == 0) {
					child.GetComponent<UnityEngine.Renderer>().enabled = true;
					latszodo3 = child.gameObject;
				}
				if ((type - 1) % 10 == 7 && type <= 30 && child.gameObject.name == "truck_steel_empty" && mennyitSzallitunk[6] == 0) {
					child.GetComponent<UnityEngine.Renderer>().enabled = true;
					latszodo3 = child.gameObject;
				}
				if ((type - 1) % 10 == 9 && type <= 30 && child.gameObject.name == "truck_ore_empty" && mennyitSzallitunk[7] == 0) {
					child.GetComponent<UnityEngine.Renderer>().enabled = true;
					latszodo3 = child.gameObject;
				}

				// Coal trucks 33–35 follow the same swap using kind 8.
				if(type > 32 && type < 36 && child.gameObject.name == "truck_coal_empty" && mennyitSzallitunk[8] > 0)
					child.GetComponent<UnityEngine.Renderer>().enabled = false;
				if(type > 32 && type < 36 && child.gameObject.name == "truck_coal" && mennyitSzallitunk[8] > 0) {
					child.GetComponent<UnityEngine.Renderer>().enabled = true;
					latszodo3 = child.gameObject;
				}
				if(type > 32 && type < 36 && child.gameObject.name == "truck_coal" && mennyitSzallitunk[8] == 0)
					child.GetComponent<UnityEngine.Renderer>().enabled = false;
				if(type > 32 && type < 36 && child.gameObject.name == "truck_coal_empty" && mennyitSzallitunk[8] == 0) {
					child.GetComponent<UnityEngine.Renderer>().enabled = true;
					latszodo3 = child.gameObject;
				}
				
			}
		}

		/// <summary>
		/// Ignored while loading. Otherwise it shows smoke and stops the vehicle for 600 ticks,
		/// which updateBus counts down only while the game is not paused.
		/// </summary>
		override public void breakDownNow()
		{
			if(pakolunk > 0)
				return;
			this.smoke.GetComponent<UnityEngine.Renderer>().enabled = true;
			this.breakedDown = true;
			this.breakTime = 600;
		}

		/// <summary>
		/// Runs once on arriving at a station. It pays for every cargo kind the station accepts and
		/// reports finished player missions and deliveries to the station's factory. It then
		/// decides whether anything will be loaded or unloaded and sets pakolunk to 0, 120 or 240
		/// ticks accordingly.
		/// </summary>
		private void pakolasArKiiras()
		{
			if(ahonnanPakolunk < 0)
				return;

			amennyitHozzaAdunkFixedUpdatenkent = 0;
			amennyitHozzaAdunkMarFixedUpdatenkent = 0;
			aa = ahonnanPakolunk;
			bb = 0;
			int i;
			// Payment per accepted kind comes from mennyitKapokErte, using the whole-number
			// distance between the cargo's recorded origin and the current position. It is asked
			// for every accepted kind, including kinds with nothing on board.
			for(i = 0; i < 11; i++)
			{
				if(NewBehaviourScript.allomaspok[aa].fogadunkEIlyet[i])
				{
					// Player missions are reported only when the station has a factory, the
					// vehicle carries this kind, and the origin station entry is not null. The
					// origin's first factory is passed as the source.
					if(tulajdonos == 1 && NewBehaviourScript.allomaspok[aa].myFactories.Length > 0 && this.mennyitSzallitunk[i] > 0 && NewBehaviourScript.allomaspok[honnanSzallitunkStationNumber[i]] != null)
						NewBehaviourScript.misszioTeljesites (this, NewBehaviourScript.allomaspok[aa].myFactories[0], i, mennyitSzallitunk[i], true, NewBehaviourScript.allomaspok[honnanSzallitunkStationNumber[i]].myFactories[0]);
					bb += NewBehaviourScript.mennyitKapokErte(i, (int)(honnanSzallitunk[i] - myLittlePosition()).magnitude, this.mennyitSzallitunk[i]);
					if(this.mennyitSzallitunk[i] != 0)
						NewBehaviourScript.allomaspok[aa].szoljAGyarnakHogyKapottCucccot(i, this.mennyitSzallitunk[i], new UnityEngine.Vector2(honnanSzallitunk[i].x + 3, honnanSzallitunk[i].z + 3));
				}
			}
			// Earnings above 0 start the on-screen money effect for the player when the view is
			// not top-down. In the tutorial the arrival notice is sent only in this case; outside
			// it, the notice is always sent.
			if(bb > 0)
			{
				if(tulajdonos == 1 && !NewBehaviourScript.felulrolNezzuk)
					GenerateLevel.allomasKapPenztHaKepernyonAkkorFelszalloBigyotElinditani(aa, (int)bb);
				if(NewBehaviourScript.tutorialbanVagyunk)
					NewBehaviourScript.jarmuBeerteAzAllomasra(NewBehaviourScript.vW.arrow, this);
			}
			if(!NewBehaviourScript.tutorialbanVagyunk)
				NewBehaviourScript.jarmuBeerteAzAllomasra(NewBehaviourScript.vW.arrow, this);
			if(tulajdonos == 1)
			{
				// Player income is split: a per-tick share of bb / 120 is held back for 120 ticks,
				// and the rest is paid now. For bb = 1000 that is 8 per tick, 960 held back and 40
				// paid at once. For bb = 100 the share is 0, so all 100 is paid now.
				amennyitHozzaAdunkFixedUpdatenkent = (int)bb / 120;
				amennyitHozzaAdunkMarFixedUpdatenkent =  (int)amennyitHozzaAdunkFixedUpdatenkent * 60 * 2;
				ideiBevetel += (int)bb - amennyitHozzaAdunkMarFixedUpdatenkent;
				evesIdeiForgalom += (int)bb - amennyitHozzaAdunkMarFixedUpdatenkent;
				NewBehaviourScript.jatekosPenze += (int)bb - amennyitHozzaAdunkMarFixedUpdatenkent;
				NewBehaviourScript.jatekosVallalatErteke += (int)bb - amennyitHozzaAdunkMarFixedUpdatenkent;
				NewBehaviourScript.evesKivonatoltAdatok[0][7] += (int)bb - amennyitHozzaAdunkMarFixedUpdatenkent;
			}
			else
			{
				// AI owners get the whole amount at once, in their columns 9 and 10.
				NewBehaviourScript.osszesMIKiirandoAdata[tulajdonos-3][9] += (int)bb;
				NewBehaviourScript.osszesMIKiirandoAdata[tulajdonos-3][10] += (int)bb;
			}

			// Loading check per kind: the station holds stock, the vehicle can carry the kind, and
			// either it has free room or the station accepts the kind (so its cargo is unloaded
			// first). The origin is recorded. The player's mission report uses the free room, or
			// the full capacity for a kind unloaded first, capped by the stock.
			o1 = o2 = false;
			for(i = 0; i<11; i++)
			{
				if(NewBehaviourScript.allomaspok[aa].nalamVan[i] > 0) 
					if(mennyitTudunkEbbolSzallitani[i] > mennyitSzallitunk[i] || NewBehaviourScript.allomaspok[aa].fogadunkEIlyet[i])
						if(mennyitTudunkEbbolSzallitani[i] > 0)
					{
							o1 = true;
							honnanSzallitunk[i] = myLittlePosition();
							honnanSzallitunkStationNumber[i] = aa;
						if(tulajdonos == 1 && NewBehaviourScript.allomaspok[aa].myFactories.Length > 0)
							NewBehaviourScript.misszioTeljesites(this, NewBehaviourScript.allomaspok[aa].myFactories[0], i, !NewBehaviourScript.allomaspok[aa].fogadunkEIlyet[i] ? (int)UnityEngine.Mathf.Min(NewBehaviourScript.allomaspok[aa].nalamVan[i], (float)(mennyitTudunkEbbolSzallitani[i] - mennyitSzallitunk[i])) : (int)UnityEngine.Mathf.Min(NewBehaviourScript.allomaspok[aa].nalamVan[i], (float)(mennyitTudunkEbbolSzallitani[i])), false, new UnityEngine.Vector2(-1, -1));
					}
						
				// Unloading is needed when the station accepts a kind the vehicle holds.
				if(NewBehaviourScript.allomaspok[aa].fogadunkEIlyet[i])
					if(this.mennyitSzallitunk[i] > 0)
						o2 = true;
			}
			// Each phase gets 120 ticks, so both together give 240. mostFelPAkolunk is set so that
			// pakolas starts with unloading.
			if(o1) pakolunk += 120;
			if(o2) pakolunk += 120;
			mostFelPAkolunk = true;
		}
		
		/// <summary>
		/// Runs each loading tick from updateBus, and once right after pakolasArKiiras. It holds
		/// the speed at 0, counts pakolunk down, updates or removes the progress label, and pays
		/// out the held-back income share. It then moves cargo, unloading first and loading after.
		/// </summary>
		private void pakolas()
		{
			aktualisSebesseg = 0;
			aa = ahonnanPakolunk;
			if(pakolunk > 0) pakolunk--;
			// The label shows 0.4 × the remaining ticks, so a full 240-tick stop starts at 96.
			if(pakolunk > 0 && tulajdonos == 1 && ! NewBehaviourScript.felulrolNezzuk)
				GenerateLevel.jarmuPakolasHolTartKiIras(2, hanyadikVagyokATombben, 0.4f * pakolunk);
			if(pakolunk <= 0)
				GenerateLevel.jarmuPakolasHolTartKiIrasEltuntetese(2, hanyadikVagyokATombben);
			if(pakolunk >= 0  && ahonnanPakolunk > -1) {
				// Pays one per-tick share while income is held back; 960 held at 8 per tick takes
				// 120 ticks.
				if(amennyitHozzaAdunkMarFixedUpdatenkent > 0)
				{
					amennyitHozzaAdunkMarFixedUpdatenkent -= amennyitHozzaAdunkFixedUpdatenkent;
					ideiBevetel += amennyitHozzaAdunkFixedUpdatenkent;
					evesIdeiForgalom += amennyitHozzaAdunkFixedUpdatenkent;
					NewBehaviourScript.jatekosPenze += amennyitHozzaAdunkFixedUpdatenkent;
					NewBehaviourScript.jatekosVallalatErteke += amennyitHozzaAdunkFixedUpdatenkent;
					NewBehaviourScript.evesKivonatoltAdatok[0][7] += amennyitHozzaAdunkFixedUpdatenkent;
				}

				bool begomegel = false;
				if(mostFelPAkolunk)
				{
					int i;
					for(i = 0; i<11; i++)
					{
						if(NewBehaviourScript.allomaspok[aa].fogadunkEIlyet[i] && this.mennyitSzallitunk[i] > 0)
						{
							// The unload amount per tick is fixed from the first kind unloaded as
							// amount / 120 + 1, capped by what is left: 25 units give 1 per tick,
							// 300 give 3. The same value carries on to later kinds in the phase,
							// and once a cap lowers it, it stays lowered.
							if(pakoloBB == 0) pakoloBB = (int)(this.mennyitSzallitunk[i]/120)+1;
							if(pakoloBB > this.mennyitSzallitunk[i]) pakoloBB = this.mennyitSzallitunk[i];
							this.mennyitSzallitunk[i] -= pakoloBB;
							NewBehaviourScript.felsoPenzFeliratFrissit();
							begomegel = true;
						}
					}
					// Nothing left to unload: loading starts in the same tick with a fresh
					// per-tick amount.
					if(!begomegel)
					{
						mostFelPAkolunk = false;
						pakoloBB = 0;
					}
				}
				if(!mostFelPAkolunk)
				{
					int i;
					for(i = 0; i<11; i++)
					{
						if(NewBehaviourScript.allomaspok[aa].nalamVan[i] >= 1 && mennyitTudunkEbbolSzallitani[i] > mennyitSzallitunk[i])
						{
							// The load amount per tick starts at capacity / 120 + 1 and is capped
							// by the station's stock and by the free room; capacity 25 gives 1 per
							// tick. The stock leaves the station as the vehicle's amount rises.
							if(pakoloBB == 0) pakoloBB = (int)(mennyitTudunkEbbolSzallitani[i]/120)+1;
							if(pakoloBB > (int)NewBehaviourScript.allomaspok[aa].nalamVan[i]) pakoloBB = (int)NewBehaviourScript.allomaspok[aa].nalamVan[i];
							if(pakoloBB > (int)(mennyitTudunkEbbolSzallitani[i] - this.mennyitSzallitunk[i])) pakoloBB = (int)(mennyitTudunkEbbolSzallitani[i] - this.mennyitSzallitunk[i]);
							NewBehaviourScript.allomaspok[aa].nalamVan[i] -= pakoloBB;
							this.mennyitSzallitunk[i] += pakoloBB;
						}
					}
				}
			}
			// When the timer runs out, the cargo meshes are refreshed and the station's
			// haviMinimumAllitgato runs once.
			if(pakolunk == 0 && ahonnanPakolunk > -1)
			{
				szallitmanyGrafikakatBeallit();
				NewBehaviourScript.allomaspok[ahonnanPakolunk].haviMinimumAllitgato();
				pakoloBB = 0;
			}
		}

		/// <summary>
		/// Counts as in a depot only while also paused, so a vehicle driving out is not counted.
		/// </summary>
		override public bool isInDepo()
		{
			return  buszDepobanEppen && paused;
		}
		/// <summary>
		/// Returns the new paused state. A paused vehicle with no schedule position starts only if
		/// it has stops and a route to one is found; otherwise it stays paused at -1. In any other
		/// case the call just toggles paused.
		/// </summary>
		override public bool play()
		{
			if(paused && menetrendbenHely == -1)
			{

                if((this.allomasLista != null) && (this.allomasLista.Length > 0))
                {
                    paused = false;
                    findRouteToNextStationExtended();
                    this.arrowPosi = menetrendbenHely;
                    NewBehaviourScript.vW.setTheStationArrow(this);
                    // No path to any stop was found, so the start is undone.
                    if (this.routeTonextStationLength == 0)
                    {
                        menetrendbenHely = -1;
                        paused = true;
                    }
                    if (this == NewBehaviourScript.vehicleWindow.myLittleVehicle)
                        NewBehaviourScript.vW.setUpdatePaused(this);
                }
                else
                {
                    menetrendbenHely = -1;
                    paused = true;
                    if (this == NewBehaviourScript.vehicleWindow.myLittleVehicle)
                        NewBehaviourScript.vW.setUpdatePaused(this);
                }
            }
			else
				paused = !paused;
			return paused;
		}
		/// <summary>
		/// Only records the request. updateBus clears depobaMegyek, depobaFoogunkMenni and this
		/// flag together at the next tile boundary.
		/// </summary>
		override public void cancelGoToDepo()
		{
			depobaMegyekFalseLesz = true;
		}
		/// <summary>
		/// Clears a pending cancel first; if the vehicle is already in a depot, nothing else
		/// changes. Otherwise it sets flags so that updateBus searches for a path to an own depot
		/// at the next tile boundary where the heading is a multiple of 90 and the vehicle is off a
		/// bridge. The schedule arrow is cleared.
		/// </summary>
		override public void goToDepo()
		{
			depobaMegyekFalseLesz = false;
			if (isInDepo())
				return;
			depobaMegyek = true;
			depobaFoogunkMenni = true;
			arrowPosi = -1;
			NewBehaviourScript.vW.setTheStationArrow(this);
		}
		/// <summary>
		/// Checks the step from routePos - 1 to routePos. Entering a tile with epuletek / 10000 ==
		/// 6 from one without it pauses the vehicle in the depot numbered talajok - 1. The reverse
		/// step clears buszDepobanEppen and reports leaving that depot. Needs routePos of 1 or
		/// more.
		/// </summary>
		private void depoBaErkeztunkVagyDepoBolMegyunkKi()
		{
			if (routePos != 0 && NewBehaviourScript.epuletek [(int)routeTonextStation [routePos].x] [(int)routeTonextStation [routePos].y] / 10000 == 6 && NewBehaviourScript.epuletek [(int)routeTonextStation [routePos - 1].x] [(int)routeTonextStation [routePos - 1].y] / 10000 != 6) {
				deposzama = NewBehaviourScript.talajok [(int)routeTonextStation [routePos].x] [(int)routeTonextStation [routePos].y] - 1;
				NewBehaviourScript.jarmuBeertADepoba (deposzama, this);
				this.buszDepobanEppen = true;
				paused = true;
				NewBehaviourScript.vW.setUpdatePaused (this);
			}
			if (routePos != 0 && NewBehaviourScript.epuletek [(int)routeTonextStation [routePos - 1].x] [(int)routeTonextStation [routePos - 1].y] / 10000 == 6 && NewBehaviourScript.epuletek [(int)routeTonextStation [routePos].x] [(int)routeTonextStation [routePos].y] / 10000 != 6) {
				this.buszDepobanEppen = false;
				deposzama = NewBehaviourScript.talajok [(int)routeTonextStation [routePos - 1].x] [(int)routeTonextStation [routePos - 1].y] - 1;
				NewBehaviourScript.jarmuKiindultADepobol (deposzama, this);
			}
		}

		/// <summary>
		/// Copies the assigned stations' x and z into allomasLista and takes the schedule position
		/// from the vehicle window's arrow.
		/// </summary>
		override public void hereIsTheStationListUseItWisely()
		{
			this.menetrendHossza = this.stationCount;
			allomasLista = new UnityEngine.Vector2[this.menetrendHossza];
			for(int i = 0; i<stationCount; i++)
				allomasLista[i] = new UnityEngine.Vector2(stationList[i].position.x, stationList[i].position.z);
			menetrendbenHely = NewBehaviourScript.vW.arrow;
		}

		/// <summary>
		/// valodiPos is the drawn position plus the integer map scroll, so it does not shift when
		/// the map scrolls.
		/// </summary>
		override public UnityEngine.Vector3 myLittlePosition()
		{
			return this.valodiPos;
		}

		/// <summary>
		/// Destroys only the scene object; nothing else in this class is reset.
		/// </summary>
		public void deleteBus()
		{
			UnityEngine.Object.Destroy(this.busObejct);
		}

		/// <summary>
		/// Builds a new vehicle at tile _pos, or a copy of _mitMasolunk that takes its type,
		/// stations, schedule and valodiPos and ignores _type. The vehicle starts paused with no
		/// schedule position and empty cargo, facing by the start tile's rotation. Its cargo
		/// capacity comes from column 1 for the kind its prefab's child names select. Uses the
		/// static t, so calls must not overlap.
		/// </summary>
		static public Bus create(int _type, UnityEngine.Vector3 _pos, bool _valodi, Bus _mitMasolunk, int tulaj = 1)
		{
			// Rotation is epuletek % 4 at the start tile, and the heading is (rotation + 1) × 90:
			// rotation 0 faces 90 and rotation 2 faces 270.
			depoelforgatasa = NewBehaviourScript.epuletek[(int)_pos.x][(int)_pos.z] % 4;
			t = new Bus();
			t.tulajdonos = tulaj;
			t.vasarlasEve = InfoScript.evhezAdni + NewBehaviourScript.ev;
			t.elozoHonap = NewBehaviourScript.honap;
			t.elozoNap = NewBehaviourScript.nap;
			t.nemVarakozunk = false;
			t.paused = true;
			t.elfordulas = (depoelforgatasa + 1) * 90;
			t.pos = _pos + new UnityEngine.Vector3(0.5f, 0, 0.5f);
			int i;
			// A copy shares the same station objects and registers itself with each, using the
			// slot from hanyadikEszek(1). ki is then reused as the schedule copy index.
			if(_mitMasolunk != null)
			{
				t.stationCount = _mitMasolunk.stationCount;
				for(i = 0; i < t.stationCount; i++)
					t.stationList[i] = _mitMasolunk.stationList[i];
				int ki = NewBehaviourScript.hanyadikEszek(1);
				for (int di = 0; di < t.stationCount; di++)
					t.stationList [di].AddVechileToList (ki, 1);
				t.menetrendHossza = _mitMasolunk.menetrendHossza;
				t.allomasLista = new UnityEngine.Vector2[t.menetrendHossza];
				for(ki = 0; ki < t.menetrendHossza; ki++)
					t.allomasLista[ki] = _mitMasolunk.allomasLista[ki];
			}
			else
				t.menetrendHossza = 0;
			if(_mitMasolunk == null)
				t.type = _type;
			else
				t.type = _mitMasolunk.type;
			// allapot starts from column 2 of the type's row.
			t.allapot = buszTipusTulajdonsagai[t.type][2];
			// Types 0, 31 and 32 count as kind 1 and all others as kind 2. The name starts with
			// that kind's localised word and a trailing space.
			if (t.type == 0 || t.type == 31 || t.type == 32)
				t.jarmuFajtaja = 1;
			else
				t.jarmuFajtaja = 2;
			if(t.jarmuFajtaja == 1)
				t.name = languageJajNeMa.FajtakNevei[NewBehaviourScript.nyelvSet][1] + " ";
			else
				t.name = languageJajNeMa.FajtakNevei[NewBehaviourScript.nyelvSet][2] + " ";
			t.menetrendbenHely = -1;
			for(i = 0; i<11; i++)
				t.mennyitSzallitunk[i] = 0;
			// The prefab is placed at _pos itself, not the tile centre, shifted by the map scroll
			// plus 3 and raised 0.5.
			t.vechileObject = t.busObejct = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(NewBehaviourScript.busPrefabe, _pos - new UnityEngine.Vector3(NewBehaviourScript.mapscroll.x + 3, -0.5f, NewBehaviourScript.mapscroll.y + 3), UnityEngine.Quaternion.identity);
			// Same mesh selection as afterLoading. In addition, finding a type's bus or cargo mesh
			// sets the capacity for one kind: buses 0, animals 3, garbage and waste 2, goods 5,
			// lumber 9, grain 4, mail 1, steel 6, oil 10, ore 7, coal 8. A kind without a matching
			// child gets no capacity set here.
			foreach (Transform child in t.busObejct.transform.GetComponentInChildren<Transform>())
			{
				if(child.gameObject.name == "Smoke")
				{
					t.smoke		= child.gameObject.GetComponent<UnityEngine.Renderer>();
					t.smoke.enabled			= false;
				}
				if(t.type == 0 && child.gameObject.name == "bus01")
				{
					t.latszodo3 = t.latszodo1		= child.gameObject;
					t.mennyitTudunkEbbolSzallitani[0] = buszTipusTulajdonsagai[t.type][1];
				}
				if(t.type == 0 && child.gameObject.name == "bus01_color")
				{
					child.GetComponent<UnityEngine.Renderer>().material.SetColor("_Color", t.tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[t.tulajdonos-3]]);
					t.latszodo2		= child.gameObject;
				}
				if(t.type >= 1 && t.type <= 10 && child.gameObject.name == "truck01")
				{
					t.latszodo1		= child.gameObject;
				}
				if(t.type >= 1 && t.type <= 10 && child.gameObject.name == "truck01_color")
				{
					child.GetComponent<UnityEngine.Renderer>().material.SetColor("_Color", t.tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[t.tulajdonos-3]]);
					t.latszodo2		= child.gameObject;
				}
				if(t.type >= 11 && t.type <= 20 && child.gameObject.name == "truck02")
				{
					t.latszodo1		= child.gameObject;
				}
				if(t.type >= 11 && t.type <= 20 && child.gameObject.name == "truck02_color")
				{
					child.GetComponent<UnityEngine.Renderer>().material.SetColor("_Color", t.tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[t.tulajdonos-3]]);
					t.latszodo2		= child.gameObject;
				}
				if(t.type >= 21 && t.type <= 30 && child.gameObject.name == "truck03")
				{
					t.latszodo1		= child.gameObject;
				}
				if(t.type >= 21 && t.type <= 30 && child.gameObject.name == "truck03_color")
				{
					child.GetComponent<UnityEngine.Renderer>().material.SetColor("_Color", t.tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[t.tulajdonos-3]]);
					t.latszodo2		= child.gameObject;
				}
				if((t.type - 1) % 10 == 0 && t.type <= 30 && child.gameObject.name == "truck_animal") {
					t.latszodo3		= child.gameObject;
					t.mennyitTudunkEbbolSzallitani[3] = buszTipusTulajdonsagai[t.type][1];
				}
				if((t.type - 1) % 10 == 1 && t.type <= 30 && child.gameObject.name == "truck_garbage_empty") {
					t.latszodo3		= child.gameObject;
					t.mennyitTudunkEbbolSzallitani[2] = buszTipusTulajdonsagai[t.type][1];
				}
				if((t.type - 1) % 10 == 2 && t.type <= 30 && child.gameObject.name == "truck_goods_empty") {
					t.latszodo3		= child.gameObject;
					t.mennyitTudunkEbbolSzallitani[5] = buszTipusTulajdonsagai[t.type][1];
				}
				if((t.type - 1) % 10 == 3 && t.type <= 30 && child.gameObject.name == "truck_lumber_empty") {
					t.latszodo3		= child.gameObject;
					t.mennyitTudunkEbbolSzallitani[9] = buszTipusTulajdonsagai[t.type][1];
				}
				if((t.type - 1) % 10 == 4 && t.type <= 30 && child.gameObject.name == "truck_grain") {
					t.latszodo3		= child.gameObject;
					t.mennyitTudunkEbbolSzallitani[4] = buszTipusTulajdonsagai[t.type][1];
				}
				if((t.type - 1) % 10 == 5 && t.type <= 30 && child.gameObject.name == "truck_mail") {
					t.latszodo3		= child.gameObject;
					t.mennyitTudunkEbbolSzallitani[1] = buszTipusTulajdonsagai[t.type][1];
				}
				if((t.type - 1) % 10 == 6 && t.type <= 30 && child.gameObject.name == "truck_waste") {
					t.latszodo3		= child.gameObject;
					t.mennyitTudunkEbbolSzallitani[2] = buszTipusTulajdonsagai[t.type][1];
				}
				if((t.type - 1) % 10 == 7 && t.type <= 30 && child.gameObject.name == "truck_steel_empty") {
					t.latszodo3		= child.gameObject;
					t.mennyitTudunkEbbolSzallitani[6] = buszTipusTulajdonsagai[t.type][1];
				}
				if((t.type - 1) % 10 == 8 && t.type <= 30 && child.gameObject.name == "truck_oil") {
					t.latszodo3		= child.gameObject;
					t.mennyitTudunkEbbolSzallitani[10] = buszTipusTulajdonsagai[t.type][1];
				}
				if((t.type - 1) % 10 == 9 && t.type <= 30 && child.gameObject.name == "truck_ore_empty") {
					t.latszodo3		= child.gameObject;
					t.mennyitTudunkEbbolSzallitani[7] = buszTipusTulajdonsagai[t.type][1];
				}
				if((t.type == 33) && child.gameObject.name == "truck_coal_empty") {
					t.latszodo3		= child.gameObject;
					t.mennyitTudunkEbbolSzallitani[8] = buszTipusTulajdonsagai[t.type][1];
				}
				if((t.type == 33) && child.gameObject.name == "truck01")
				{
					t.latszodo1		= child.gameObject;
				}
				if((t.type == 33) && child.gameObject.name == "truck01_color")
				{
					child.GetComponent<UnityEngine.Renderer>().material.SetColor("_Color", t.tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[t.tulajdonos-3]]);
					t.latszodo2		= child.gameObject;
				}
				if((t.type == 34) && child.gameObject.name == "truck_coal_empty") {
					t.latszodo3		= child.gameObject;
					t.mennyitTudunkEbbolSzallitani[8] = buszTipusTulajdonsagai[t.type][1];
				}
				if((t.type == 34) && child.gameObject.name == "truck02")
				{
					t.latszodo1		= child.gameObject;
				}
				if((t.type == 34) && child.gameObject.name == "truck02_color")
				{
					child.GetComponent<UnityEngine.Renderer>().material.SetColor("_Color", t.tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[t.tulajdonos-3]]);
					t.latszodo2		= child.gameObject;
				}
				if((t.type == 35) && child.gameObject.name == "truck_coal_empty") {
					t.latszodo3		= child.gameObject;
					t.mennyitTudunkEbbolSzallitani[8] = buszTipusTulajdonsagai[t.type][1];
				}
				if((t.type == 35) && child.gameObject.name == "truck03")
				{
					t.latszodo1		= child.gameObject;
				}
				if((t.type == 35) && child.gameObject.name == "truck03_color")
				{
					child.GetComponent<UnityEngine.Renderer>().material.SetColor("_Color", t.tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[t.tulajdonos-3]]);
					t.latszodo2		= child.gameObject;
				}
				if(t.type == 31 && child.gameObject.name == "bus_02")
				{
					t.latszodo3 = t.latszodo1 = child.gameObject;
					t.mennyitTudunkEbbolSzallitani[0] = buszTipusTulajdonsagai[t.type][1];
				}
				if(t.type == 31 && child.gameObject.name == "bus_02_color")
				{
					child.GetComponent<UnityEngine.Renderer>().material.SetColor("_Color", t.tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[t.tulajdonos-3]]);
					t.latszodo2 = child.gameObject;
				}
				if(t.type == 32 && child.gameObject.name == "bus_03")
				{
					t.latszodo3 = t.latszodo1 = child.gameObject;
					t.mennyitTudunkEbbolSzallitani[0] = buszTipusTulajdonsagai[t.type][1];
				}
				if(t.type == 32 && child.gameObject.name == "bus_03_color")
				{
					child.GetComponent<UnityEngine.Renderer>().material.SetColor("_Color", t.tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[t.tulajdonos-3]]);
					t.latszodo2 = child.gameObject;
				}
			}
            // New vehicles derive valodiPos from the truncated tile position minus the scroll and
            // 3; copies take the source's valodiPos.
            if (_mitMasolunk == null)
            {
				t.valodiPos.x = (int)t.pos.x - (int)NewBehaviourScript.mapscroll.x - 3;
				t.valodiPos.y = 0f;
				t.valodiPos.z = (int)t.pos.z - (int)NewBehaviourScript.mapscroll.y - 3;
			}
			else
				t.valodiPos = _mitMasolunk.valodiPos;
			return t;
		}
		
		static public void tulajdonsagokatBeallitMindenJarmure ()
		{

		}

		/// <summary>
		/// sortBy -1 to -5 compare allapot, egyediAzonosito, jarmuFajtaja, last year's income and
		/// lifetime income. 0 compares the localised name, which needs TypesBeallit. 1 to 6 compare
		/// columns 0 to 5 of buszTipusTulajdonsagai, and any other value compares column 6. A null
		/// other sorts before this vehicle.
		/// </summary>
		override public int CompareTo(vechile other)
		{
			if (other == null)
				return 1;
			if(vechile.sortBy == -1)
				return allapot.CompareTo(other.allapot);
			else if(vechile.sortBy == -2)
				return egyediAzonosito.CompareTo(other.egyediAzonosito);
			else if(vechile.sortBy == -3)
				return jarmuFajtaja.CompareTo(other.jarmuFajtaja);
			else if(vechile.sortBy == -4)
				return tavalyiBevetel.CompareTo(other.tavalyiBevetel);
			else if(vechile.sortBy == -5)
				return eddigiTeljesBevetel.CompareTo(other.eddigiTeljesBevetel);
			else if(vechile.sortBy == 0)
				return Types[type].CompareTo(Types[other.type]);
			else if(vechile.sortBy == 1)
				return buszTipusTulajdonsagai[type][0].CompareTo(buszTipusTulajdonsagai[other.type][0]);
			else if(vechile.sortBy == 2)
				return buszTipusTulajdonsagai[type][1].CompareTo(buszTipusTulajdonsagai[other.type][1]);
			else if(vechile.sortBy == 3)
				return buszTipusTulajdonsagai[type][2].CompareTo(buszTipusTulajdonsagai[other.type][2]);
			else if(vechile.sortBy == 4)
				return buszTipusTulajdonsagai[type][3].CompareTo(buszTipusTulajdonsagai[other.type][3]);
			else if(vechile.sortBy == 5)
				return buszTipusTulajdonsagai[type][4].CompareTo(buszTipusTulajdonsagai[other.type][4]);
			else if(vechile.sortBy == 6)
				return buszTipusTulajdonsagai[type][5].CompareTo(buszTipusTulajdonsagai[other.type][5]);
			else
				return buszTipusTulajdonsagai[type][6].CompareTo(buszTipusTulajdonsagai[other.type][6]);
		}

		static private int d;
		/// <summary>
		/// Returns whether angles a and b (in degrees) differ by less than c going the short way
		/// round. Both are brought into 0–360, and if they differ by 180 or more the smaller one
		/// gets 360 added. Example: a = 350 and b = 10 differ by 340, so b becomes 370 and the
		/// difference of 20 is under 45.
		/// </summary>
		private bool kozelvannak(float a, float b, int c) {
			d = 360;
			while(a < 0)
				a += d;
			while(b < 0)
				b += d;
			while(a > d)
				a -= d;
			while(b > d)
				b -= d;
			if(System.Math.Abs(a-b) < d / 2)
				return System.Math.Abs(a-b) < c;
			if(a < b)
				a += d;
			else
				b += d;
			return System.Math.Abs(a-b) < c;
		}
		static private int izint;
		/// <summary>
		/// True when updateBus0 found no vehicle this one must wait for; movement in updateBus
		/// requires it.
		/// </summary>
		public bool nemVarakozunk;
		/// <summary>
		/// Tilt angle, eased 5 degrees per tick toward rotmod. A negative value cuts speed to 40
		/// percent.
		/// </summary>
		public int doles;
		/// <summary>
		/// Position used for spacing checks, delivery distances and schedule fallbacks; recomputed
		/// at the end of every updateBus.
		/// </summary>
		public UnityEngine.Vector3 valodiPos;
		/// <summary>
		/// Cell last written to jarmuvekATerkepen with this vehicle's index + 1. On the next write
		/// it is cleared only if it still holds that value, so another vehicle's entry is not
		/// erased.
		/// </summary>
		public UnityEngine.Vector2 legutobbiSorszamBejegyzes;
		/// <summary>
		/// Schedule index where the current search lap began.
		/// </summary>
		public static int eredetiStation;
		/// <summary>
		/// Requests a reroute at the next tick where the heading is a multiple of 90 and the
		/// vehicle is off a bridge.
		/// </summary>
		public bool koMajdFindRouteToNextStationExtended;
		/// <summary>
		/// Set by goToDepo and consumed when the depot search runs at a suitable tile boundary.
		/// </summary>
		public bool depobaFoogunkMenni;
		public float sebessegFloat;
		/// <summary>
		/// Per-tick scratch shared by all vehicles; only meaningful within one updateBus call.
		/// </summary>
		private static bool ketKanyar;
		private static int rotmod2;
		private static int rotmod3;
		private static int iz;
		public bool alagutbanVagyok;
		/// <summary>
		/// Drawn position relative to the scrolled map, rebuilt every tick from the route, progress
		/// and height.
		/// </summary>
		public UnityEngine.Vector3 p;
		/// <summary>
		/// Vertical offset from slopes, bridges and ramps. It persists between ticks; off a bridge,
		/// it is zeroed once its size exceeds one ground step minus 0.1.
		/// </summary>
		public UnityEngine.Vector3 fentVagyunk;
		private static bool szabadFordulni;
		private static int elfordulas2;
		private static int rotmod;
		private static UnityEngine.Vector3 pp;
		/// <summary>
		/// Decides whether this vehicle may move this tick by scanning the first 100 entries of
		/// buszokTombje, skipping empty slots and vehicles in a depot. It waits if another vehicle
		/// within 0.1 has a lower index, so the lower index goes first. It also waits if one within
		/// 0.8 lies ahead within 45 degrees of this heading and faces within 91 degrees of it.
		/// Otherwise nemVarakozunk becomes true.
		/// </summary>
		public void updateBus0()
		{
			izint = 0;
			while(izint < 100) {
				if(NewBehaviourScript.buszokTombje[izint] != null && ! NewBehaviourScript.buszokTombje[izint].isInDepo()) {
					// sqrMagnitude < 1 is a cheap pre-filter before the exact distance checks.
					// This vehicle's own entry has distance 0 and passes the 0.1 check, but its
					// index is not lower than itself.
					if((valodiPos - NewBehaviourScript.buszokTombje[izint].valodiPos).sqrMagnitude < 1) {
						// Within 0.1 only the index decides. In the else branch, the bearing from
						// the other vehicle to this one, converted to degrees, equals the heading
						// when the other sits straight ahead, since heading 0 moves toward -x.
						if((valodiPos - NewBehaviourScript.buszokTombje[izint].valodiPos).magnitude < 0.1f) {
							if(izint < hanyadikVagyokATombben) {
								this.nemVarakozunk = false;
								return;
							}
						} else if(izint != hanyadikVagyokATombben)
							if((valodiPos - NewBehaviourScript.buszokTombje[izint].valodiPos).magnitude < 0.8f)
								if(kozelvannak(57.29578f * Mathf.Atan2(valodiPos.z - NewBehaviourScript.buszokTombje[izint].valodiPos.z, valodiPos.x - NewBehaviourScript.buszokTombje[izint].valodiPos.x), elfordulas, 45))
									if(kozelvannak(NewBehaviourScript.buszokTombje[izint].elfordulas, elfordulas, 91)) {
										this.nemVarakozunk = false;
										return;
									}
					}
				}
				izint++;
			}
			this.nemVarakozunk = true;
		}
		
		/// <summary>
		/// Moves to the next schedule stop, wrapping to 0, and searches a path. If none is found,
		/// the player gets a news entry naming the stop's station (or " ? " when the tile has none)
		/// and the vehicle is paused. Following stops are tried in turn until one is reachable or
		/// the lap returns to the start. If every stop fails, the schedule collapses to the
		/// vehicle's own tile. Sound 9 plays when the vehicle is inside the visible window.
		/// </summary>
		private void findRouteToNextStationExtended()
		{
            // From no schedule position (-1) the lap ends at the last entry.
            eredetiStation = menetrendbenHely < 0 ? menetrendHossza - 1 : menetrendbenHely;
			menetrendbenHely++;
			if (menetrendbenHely >= menetrendHossza)
				menetrendbenHely = 0;
			findRouteToNextStation(false);
			if (this.routeTonextStationLength == 0)
            {
                if(stationCount > 0 && tulajdonos == 1)
					if(NewBehaviourScript.talajok[(int)allomasLista[menetrendbenHely].x][(int)allomasLista[menetrendbenHely].y] - 1 != -1)
						GenerateLevel.hirekBeirasaTombbe(8, 1900 + NewBehaviourScript.ev - 1, NewBehaviourScript.honap, NewBehaviourScript.nap, hanyadikVagyokATombben, 2, myLittlePosition(), NewBehaviourScript.allomaspok[NewBehaviourScript.talajok[(int)allomasLista[menetrendbenHely].x][(int)allomasLista[menetrendbenHely].y] - 1].name, string.Empty, string.Empty, egyediAzonosito);
					else
						GenerateLevel.hirekBeirasaTombbe(8, 1900 + NewBehaviourScript.ev - 1, NewBehaviourScript.honap, NewBehaviourScript.nap, hanyadikVagyokATombben, 2, myLittlePosition(), " ? ", string.Empty, string.Empty, egyediAzonosito);
                paused = true;
                NewBehaviourScript.vW.setUpdatePaused(this);
            }
			// Tries each following stop once; eredetiStation ends the loop after a full lap.
			while (this.routeTonextStationLength == 0 && eredetiStation != menetrendbenHely)
            {
				menetrendbenHely++;
				if (menetrendbenHely >= menetrendHossza)
					menetrendbenHely = 0;
				findRouteToNextStation(false);
			}
			// No stop is reachable: the schedule becomes the current tile, menetrendHossza becomes
			// 1, and the arrow is cleared. An existing allomasLista keeps its length, but only
			// entry 0 is used.
			if (this.routeTonextStationLength == 0 && eredetiStation == menetrendbenHely)
            {
				if(allomasLista == null) allomasLista = new UnityEngine.Vector2[1];    
				allomasLista[0] = new UnityEngine.Vector2((int)valodiPos.x, (int)valodiPos.z);

				menetrendbenHely = 0;
				menetrendHossza = 1;
				findRouteToNextStation(false);
				arrowPosi = -1;
				NewBehaviourScript.vW.setTheStationArrow(this);
			}
			else
            {
				arrowPosi = menetrendbenHely;
				NewBehaviourScript.vW.setTheStationArrow(this);
			}
			
			// Measured from the map scroll, the window spans -3 to 13 for deviceType 2 and 3, and
			// 0 to 30 otherwise.
			if(!NewBehaviourScript.felulrolNezzuk &&
				(((mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3) && 
				  (myLittlePosition().x - NewBehaviourScript.mapscroll.x > -3 && myLittlePosition().x - NewBehaviourScript.mapscroll.x < 13) &&
				  (myLittlePosition().z - NewBehaviourScript.mapscroll.y > -3 && myLittlePosition().z - NewBehaviourScript.mapscroll.y < 13)) ||
				 ((mainMenuScript.deviceType != 2 && mainMenuScript.deviceType != 3) && 
				  (myLittlePosition().x - NewBehaviourScript.mapscroll.x > 0 && myLittlePosition().x - NewBehaviourScript.mapscroll.x < 30) && 
				  (myLittlePosition().z - NewBehaviourScript.mapscroll.y > 0 && myLittlePosition().z - NewBehaviourScript.mapscroll.y < 30)
				  )))
				NewBehaviourScript.playSound(9);
		}

		/// <summary>
		/// One tick for this vehicle. In order: daily accounting, loading, breakdown countdown,
		/// rerouting when the next step is blocked, turning by 3 degrees, and moving forward. Tile
		/// boundaries then handle depots, bridges and arrivals. Last come the drawn position with
		/// slope and bridge height, visibility, rotation and the occupancy grid entry. With
		/// koKirajzolas false the transform is not written, but valodiPos is still updated.
		/// </summary>
		public void updateBus(bool koKirajzolas)
        {
			// routePos is -1 after a depot search; it is brought back to 0 before the route is
			// indexed.
			if(routePos < 1)
				routePos = 0;
			// A vehicle without a schedule position picks it up from its window arrow when that
			// arrow points into the schedule.
			if(this.menetrendbenHely == -1 && this.arrowPosi > -1 && this.arrowPosi < menetrendHossza)
				this.menetrendbenHely = arrowPosi;
			updateBusAdatok();
			// While the game is paused only the progress label is redrawn; otherwise pakolas
			// advances the loading.
			if (pakolunk > 0)
            {
				if (NewBehaviourScript.pauseOn)
					GenerateLevel.jarmuPakolasHolTartKiIras(2, hanyadikVagyokATombben, 0.4f * pakolunk);
				else
					pakolas();
			}
			if (breakedDown && !NewBehaviourScript.pauseOn)
			{
				breakTime--;
				if(breakTime <= 0)
				{
					breakedDown = false;
					this.smoke.GetComponent<UnityEngine.Renderer>().enabled = false;
				}
			}
			// Keeps the heading on multiples of 3, so the 3-degree steps land exactly on 0, 90,
			// 180 and 270; for example, 47 becomes 45.
			elfordulas = (elfordulas / 3) * 3;
			// Reroutes only with the heading on a multiple of 90 and the vehicle off a bridge. It
			// does so when the step from the current to the next route tile is no longer passable
			// (depot roads count while heading to a depot), or when a reroute was requested.
			if(elfordulas % 90 == 0 && !hidonVagyok)
				if((routePos < routeTonextStationLength - 1 && !NewBehaviourScript.atleheteMenniKozut((int)routeTonextStation[routePos].x, (int)routeTonextStation[routePos].y, (int)routeTonextStation[routePos+1].x, (int)routeTonextStation[routePos+1].y, depobaMegyek)) || koMajdFindRouteToNextStationExtended)
				{
					findRouteToNextStationExtended();
					koMajdFindRouteToNextStationExtended = false;
				}
			// Looks two steps ahead: if the step after next goes in a different direction, the
			// boundary comes at half a tile. Example: (5,5) → (4,5) → (4,6) changes x and then z,
			// so fordulniFogok is 1.
			if(menetrendbenHely > -1 && routePos < routeTonextStationLength - 2)
				if((int)(routeTonextStation[routePos].x - routeTonextStation[routePos+1].x) != (int)(routeTonextStation[routePos+1].x - routeTonextStation[routePos+2].x) || 
				   (int)(routeTonextStation[routePos].y - routeTonextStation[routePos+1].y) != (int)(routeTonextStation[routePos+1].y - routeTonextStation[routePos+2].y))
					fordulniFogok = 1;
				else
					fordulniFogok = 0;
			// Heading update, run only when the vehicle may move. fordulok becomes 3 when the next
			// step points opposite the heading: heading 180 moves toward +x, so a next tile with
			// smaller x means turning back. Otherwise the heading turns 3 degrees the short way
			// toward the next step, with 1 for rising and 2 for falling heading. A 90-degree turn
			// takes 30 ticks.
			if(routeTonextStation != null && menetrendbenHely > -1 && !breakedDown && !paused && pakolunk == 0 && nemVarakozunk && !NewBehaviourScript.pauseOn)
			{
				if(elfordulas == 180 && routeTonextStation[routePos].x > routeTonextStation[routePos+1].x)
					fordulok = 3;
				else if(elfordulas == 270 && routeTonextStation[routePos].y > routeTonextStation[routePos+1].y)
					fordulok = 3;
				else if(elfordulas == 0 && routeTonextStation[routePos].x < routeTonextStation[routePos+1].x)
					fordulok = 3;
				else if(elfordulas == 90 && routeTonextStation[routePos].y < routeTonextStation[routePos+1].y)
					fordulok = 3;
				if(fordulok == 3)
					elfordulas = (elfordulas + 3) % 360;
				else if (elfordulas != 0 && routeTonextStation[routePos].x > routeTonextStation[routePos + 1].x)
	            {
					if (elfordulas > 180)
	                {
						elfordulas = (elfordulas + 3) % 360;
						fordulok = 1;
					}
					else
	                {
						elfordulas = (elfordulas + 360 - 3) % 360;
						fordulok = 2;
					}
				}
				else if (elfordulas != 90 && routeTonextStation[routePos].y > routeTonextStation[routePos + 1].y)
	            {
					if (elfordulas < 90 || elfordulas > 270)
	                {
						elfordulas = (elfordulas + 3) % 360;
						fordulok = 1;
					}
					else
	                {
						elfordulas = (elfordulas + 360 - 3) % 360;
						fordulok = 2;
					}
				}
				else if (elfordulas != 180 && routeTonextStation[routePos].x < routeTonextStation[routePos + 1].x)
	            {
					if (elfordulas < 180)
	                {
						elfordulas = (elfordulas + 3) % 360;
						fordulok = 1;
					}
					else
	                {
						elfordulas = (elfordulas + 360 - 3) % 360;
						fordulok = 2;
					}
				}
				else if (elfordulas != 270 && routeTonextStation[routePos].y < routeTonextStation[routePos + 1].y)
				{
					if (elfordulas > 90 && elfordulas < 270)
	                {
						elfordulas = (elfordulas + 3) % 360;
						fordulok = 1;
					}
					else
					{
						elfordulas = (elfordulas + 360 - 3) % 360;
						fordulok = 2;
					}
				}
			}
			// Forward progress: while turning, kicsiLepes drops its fraction and rises by 1 per
			// tick; otherwise it rises by the speed.
			if (routeTonextStation != null && !breakedDown && !paused && pakolunk == 0 && nemVarakozunk && !NewBehaviourScript.pauseOn)
			{
				if (fordulok > 0)
					kicsiLepes = (int)((float)kicsiLepes + 1);
				else
				{
					// Base speed is column 0 over 66.666664 per tick; type 0's 56 gives 0.84,
					// about 36 ticks per tile. A negative tilt cuts it to 40 percent. The first
					// route tile ramps it from 0.1 up to 1 as kicsiLepes reaches 27. The last step
					// slows it from 0.9 down to a floor of 0.3.
					sebessegFloat = buszTipusTulajdonsagai[type][0] / 66.666664f;
					if(doles < 0)
						sebessegFloat *= 0.4f;
					else if(routePos == 0)
						sebessegFloat *= Mathf.Min(0.1f + (float)kicsiLepes / 30, 1);
					else if(routePos == routeTonextStationLength - 2)
						sebessegFloat *= Mathf.Max(0.9f - (float)kicsiLepes / 30, 0.3f);
					// On bridges, or on tiles with epuletek / 10000 == 20 while tilted, the tile's
					// tens digit caps the speed: 0 or 3 caps it at 1.05, and 4 or 7 at 1.8 per
					// tick.
					if (hidonVagyok || (NewBehaviourScript.epuletek [(int)routeTonextStation [routePos].x] [(int)routeTonextStation [routePos].y] / 10000 == 20 && doles != 0))
					{
						if (NewBehaviourScript.epuletek [ (int)routeTonextStation [routePos].x] [ (int)routeTonextStation [routePos].y] / 10 % 10 == 0 || NewBehaviourScript.epuletek [ (int)routeTonextStation [routePos].x] [ (int)routeTonextStation [routePos].y] / 10 % 10 == 3)
							sebessegFloat = Mathf.Min (sebessegFloat, 1.0500001f);
						if (NewBehaviourScript.epuletek [ (int)routeTonextStation [routePos].x] [ (int)routeTonextStation [routePos].y] / 10 % 10 == 4 || NewBehaviourScript.epuletek [ (int)routeTonextStation [routePos].x] [ (int)routeTonextStation [routePos].y] / 10 % 10 == 7)
							sebessegFloat = Mathf.Min (sebessegFloat, 1.8000001f);
					}
						kicsiLepes += sebessegFloat;
					// Displayed speed is sebessegFloat / 1.5 × 100, which gives back column 0 on
					// flat ground: 0.84 shows as 56.
					aktualisSebesseg = (int)((sebessegFloat / 1.5f) * 100);
				}
				
			}
			// ketKanyar marks an S-bend: the direction into this tile differs from the direction
			// out of it, and the following step turns again. It is false on the last route tile
			// and while turning back.
			if(routeTonextStationLength - 1 == routePos)
				ketKanyar = false;
			else
				ketKanyar = fordulok != 3 && routePos > 0 && (((int) routeTonextStation[routePos-1].x - (int) routeTonextStation[routePos].x != (int) routeTonextStation[routePos].x - (int) routeTonextStation[routePos+1].x && (int)routeTonextStation[routePos+1].x - (int)routeTonextStation[routePos+2].x != (int)routeTonextStation[routePos].x - (int)routeTonextStation[routePos+1].x) || ((int) routeTonextStation[routePos-1].y - (int) routeTonextStation[routePos].y != (int) routeTonextStation[routePos].y - (int) routeTonextStation[routePos+1].y && !((int)routeTonextStation[routePos+1].y - (int)routeTonextStation[routePos+2].y == (int)routeTonextStation[routePos].y - (int)routeTonextStation[routePos+1].y)));
			
			// Tile boundary test. && binds before ||, so the threshold is 30 when going straight,
			// 15 for a single coming turn, and 30 for an S-bend.
			if (fordulniFogok == 0 && this.kicsiLepes >= 30 || !ketKanyar && this.fordulniFogok > 0 && this.kicsiLepes >= 15 || ketKanyar && this.kicsiLepes >= 30)
            {
				// At the boundary the heading snaps down to a multiple of 45 (93 becomes 90). The
				// threshold used is then subtracted, so overshoot carries into the next tile.
				elfordulas = (elfordulas / 45) * 45;
				if(ketKanyar)
					kicsiLepes -= 30;
				else if(fordulniFogok > 0)
					kicsiLepes -= 15;
				else if(fordulok == 1 || fordulok == 2)
					kicsiLepes -= 15;
				else
					kicsiLepes -= 30;
				// A pending cancel clears every depot flag before a depot search could start.
				if(depobaMegyekFalseLesz)
					depobaFoogunkMenni = depobaMegyekFalseLesz = depobaMegyek = false;
				// The depot search replaces the route, and routePos -1 makes the step below move
				// to index 0. If no own depot is reachable, the player sees error -2 and the
				// schedule collapses to the current tile.
				if(depobaFoogunkMenni && !hidonVagyok && elfordulas % 90 == 0)
				{
					findRouteToNextStation(true);
					routePos = -1;
					if(routeTonextStationLength < 1 && this.tulajdonos == 1)
					{
						GenerateLevel.hibaUzenetMegjelenitese(-2, this.name + " " + this.egyediAzonosito, string.Empty);
						if(allomasLista == null) allomasLista = new UnityEngine.Vector2[1];    
						allomasLista[0] = new UnityEngine.Vector2((int)valodiPos.x, (int)valodiPos.z);
						
						menetrendbenHely = 0;
						menetrendHossza = 1;
						findRouteToNextStation(false);
						arrowPosi = -1;
						NewBehaviourScript.vW.setTheStationArrow(this);
					}
					depobaFoogunkMenni = false;
				}
				// On the last route tile, the tile may have a last-two-digit value that gives 21
				// or 23 when divided by 4. If so, the remainder × 90 is compared with the heading;
				// when it equals the heading plus 180, fordulok becomes 0.
				if(routePos == routeTonextStationLength - 1)
				{
					if(NewBehaviourScript.epuletek[(int)routeTonextStation[routePos].x][(int)routeTonextStation[routePos].y] % 100 / 4 == 21 || 
					   NewBehaviourScript.epuletek[(int)routeTonextStation[routePos].x][(int)routeTonextStation[routePos].y] % 100 / 4 == 23)
						if(NewBehaviourScript.epuletek[(int)routeTonextStation[routePos].x][(int)routeTonextStation[routePos].y] % 100 % 4 * 90 == (elfordulas + 180) % 360)
							fordulok = 0;
				}
				if(menetrendbenHely > -1)
				{
					// The vehicle moves to the next tile only when going straight or through an
					// S-bend. During a single turn it stays on the tile until the turn ends.
					if(ketKanyar || fordulok == 0)
                    {
						if(routePos < routeTonextStationLength - 1)
                        {
							routePos++;
						}
                        
                        // szabadFordulni is false if any other vehicle is in the same integer
                        // cell. Turning back at the end tile happens only when the cell is free.
                        szabadFordulni = true;
						iz = 0;
						while(iz < 100) {
							if(iz != hanyadikVagyokATombben && NewBehaviourScript.buszokTombje[iz] != null && (int)valodiPos.x == (int)NewBehaviourScript.buszokTombje[iz].valodiPos.x && (int)valodiPos.z == (int)NewBehaviourScript.buszokTombje[iz].valodiPos.z) {
								szabadFordulni = false;
							}
							iz++;
						}
						// At an end tile whose angle equals the heading, the vehicle turns back in
						// place (fordulok 3). Depot, bridge and arrival handling are skipped this
						// tick.
						if(szabadFordulni &&  routePos == routeTonextStationLength - 1)
						{
							if(NewBehaviourScript.epuletek[(int)routeTonextStation[routePos].x][(int)routeTonextStation[routePos].y] % 100 / 4 == 21 || 
							   NewBehaviourScript.epuletek[(int)routeTonextStation[routePos].x][(int)routeTonextStation[routePos].y] % 100 / 4 == 23)
								if(NewBehaviourScript.epuletek[(int)routeTonextStation[routePos].x][(int)routeTonextStation[routePos].y] % 100 % 4 * 90 == elfordulas)
								{
									fordulok = 3;
									goto Vege;
								}

						}
						// Depot arrival and departure are checked on every tile step, before
						// bridge handling.
						depoBaErkeztunkVagyDepoBolMegyunkKi();
						// Leaving bridge mode needs an end tile (epuletek 200000–299999 with tens
						// digit 0 or 7) whose lowest corner height matches the stored entry
						// height. This recognises the bridge's own far end and not a crossing at
						// another height.
						if(hidonVagyok && (int)hidMagassagHogyNeOsszeVisszaJojjonKiAzAlagutbolSalalalalala == (int)Mathf.Min(NewBehaviourScript.heig[(int)routeTonextStation[routePos].x][(int)routeTonextStation[routePos].y],
						NewBehaviourScript.heig[(int)routeTonextStation[routePos].x+1][(int)routeTonextStation[routePos].y],
						NewBehaviourScript.heig[(int)routeTonextStation[routePos].x][(int)routeTonextStation[routePos].y+1],
						NewBehaviourScript.heig[(int)routeTonextStation[routePos].x+1][(int)routeTonextStation[routePos].y+1]) % 1000 
						   && NewBehaviourScript.epuletek[(int)routeTonextStation[routePos].x][(int)routeTonextStation[routePos].y] > 199999 && NewBehaviourScript.epuletek[(int)routeTonextStation[routePos].x][(int)routeTonextStation[routePos].y] < 300000)
							if(NewBehaviourScript.epuletek[(int)routeTonextStation[routePos].x][(int)routeTonextStation[routePos].y] % 100 / 10 == 0 || NewBehaviourScript.epuletek[(int)routeTonextStation[routePos].x][(int)routeTonextStation[routePos].y] % 100 / 10 == 7)
							{
								hidonVagyok = alagutbanVagyok = false;
								goto HidVege;
							}
						// An end tile reached outside bridge mode starts bridge mode. It sets
						// alagutbanVagyok for epuletek / 10000 == 21, stores the entry height, and
						// moves the occupancy entry to this tile.
						if(NewBehaviourScript.epuletek[(int)routeTonextStation[routePos].x][(int)routeTonextStation[routePos].y] > 199999 && NewBehaviourScript.epuletek[(int)routeTonextStation[routePos].x][(int)routeTonextStation[routePos].y] < 300000)
							if(NewBehaviourScript.epuletek[(int)routeTonextStation[routePos].x][(int)routeTonextStation[routePos].y] % 100 / 10 == 0 || 
							   NewBehaviourScript.epuletek[(int)routeTonextStation[routePos].x][(int)routeTonextStation[routePos].y] % 100 / 10 == 7)
								if(! hidonVagyok) {
                                //alagutba behajtunk
									hidonVagyok = true;
									alagutbanVagyok = NewBehaviourScript.epuletek[(int)routeTonextStation[routePos].x][(int)routeTonextStation[routePos].y] / 10000 == 21;
									if(NewBehaviourScript.jarmuvekATerkepen[(int)legutobbiSorszamBejegyzes.x][(int)legutobbiSorszamBejegyzes.y] == hanyadikVagyokATombben + 1)
										NewBehaviourScript.jarmuvekATerkepen[(int)legutobbiSorszamBejegyzes.x][(int)legutobbiSorszamBejegyzes.y] = -1;
									legutobbiSorszamBejegyzes = new UnityEngine.Vector2((int)routeTonextStation[routePos].x, (int)routeTonextStation[routePos].y);
									// Cells holding 10000 or more are left untouched; otherwise
									// the cell records this vehicle as index + 1.
									if(NewBehaviourScript.jarmuvekATerkepen[(int)routeTonextStation[routePos].x][(int)routeTonextStation[routePos].y] < 10000)
										NewBehaviourScript.jarmuvekATerkepen[(int)routeTonextStation[routePos].x][(int)routeTonextStation[routePos].y] = hanyadikVagyokATombben + 1;
									hidMagassagHogyNeOsszeVisszaJojjonKiAzAlagutbolSalalalalala =
										Mathf.Min(NewBehaviourScript.heig[(int)routeTonextStation[routePos].x][(int)routeTonextStation[routePos].y],
									 	NewBehaviourScript.heig[(int)routeTonextStation[routePos].x+1][(int)routeTonextStation[routePos].y],
									 	NewBehaviourScript.heig[(int)routeTonextStation[routePos].x][(int)routeTonextStation[routePos].y+1],
									 	NewBehaviourScript.heig[(int)routeTonextStation[routePos].x+1][(int)routeTonextStation[routePos].y+1]);
								}
					// Arrival on the last route tile, unless turning back. A station tile
					// (20000–29999 or 90000–99999) notifies the game, sets pos to the tile centre,
					// and sets the loading station to talajok - 1. pos is set before rerouting
					// because the search starts from pos when no next step exists. Loading is then
					// priced and its first tick runs.
					HidVege:
						if(fordulok != 3 && routeTonextStationLength - 1 == routePos)
						{
							if(NewBehaviourScript.epuletek[(int)routeTonextStation[routePos].x][(int)routeTonextStation[routePos].y] > 19999 && NewBehaviourScript.epuletek[(int)routeTonextStation[routePos].x][(int)routeTonextStation[routePos].y] < 30000 ||
								 NewBehaviourScript.epuletek[(int)routeTonextStation[routePos].x][(int)routeTonextStation[routePos].y] > 89999 && NewBehaviourScript.epuletek[(int)routeTonextStation[routePos].x][(int)routeTonextStation[routePos].y] < 100000)
							{
								NewBehaviourScript.jarmuBeerteAzAllomasra(NewBehaviourScript.talajok[(int)routeTonextStation[routePos].x][(int)routeTonextStation[routePos].y] - 1, this);
								pos = new Vector3(0.5f + routeTonextStation[routePos].x, 0, 0.5f + routeTonextStation[routePos].y);
								if(NewBehaviourScript.epuletek[(int)routeTonextStation[routePos].x][(int)routeTonextStation[routePos].y] / 10000 == 2 || 
								   NewBehaviourScript.epuletek[(int)routeTonextStation[routePos].x][(int)routeTonextStation[routePos].y] / 10000 == 9)
									ahonnanPakolunk = NewBehaviourScript.talajok[(int)routeTonextStation[routePos].x][(int)routeTonextStation[routePos].y] - 1;
								else
									ahonnanPakolunk = -1;
								findRouteToNextStationExtended();
								// pakolasArKiiras runs after the reroute; it reads
								// ahonnanPakolunk, not the route.
								pakolasArKiiras();
								pakolas();
							}
							else {
								// Any other end tile gets no loading. A vehicle sent to a depot
								// has pos moved to this tile and depobaMegyek cleared before
								// rerouting.
								ahonnanPakolunk = -1;
								if (depobaMegyek)
								{
									depobaMegyek = false;
									pos.x = 0.5f + routeTonextStation[routePos].x;
									pos.y = 0f;
									pos.z =0.5f + routeTonextStation[routePos].y;
								}
								findRouteToNextStationExtended();
							}
						}
					}
				// If the heading already matches the next step, the turn is over and fordulok
				// returns to 0.
				Vege:
					if(routePos > -1 && routePos < routeTonextStationLength-1)
					{
						if(elfordulas == 0 && routeTonextStation[routePos].x > routeTonextStation[routePos+1].x)
							fordulok = 0;
						else if(elfordulas == 90 && routeTonextStation[routePos].y > routeTonextStation[routePos+1].y)
							fordulok = 0;
						else if(elfordulas == 180 && routeTonextStation[routePos].x < routeTonextStation[routePos+1].x)
							fordulok = 0;
						else if(elfordulas == 270 && routeTonextStation[routePos].y < routeTonextStation[routePos+1].y)
							fordulok = 0;
					}
				}
			}
			// Repeats the turn decision without changing the heading. A 2-degree probe in
			// elfordulas2 picks which tile corner the turn pivots on, and pos is set to the
			// current route tile centre.
			elfordulas2 = 0;
			if(routePos > -1 && routePos < routeTonextStationLength-1)
			{
				if(elfordulas == 180 && routeTonextStation[routePos].x > routeTonextStation[routePos+1].x)
					fordulok = 3;
				else if(elfordulas == 270 && routeTonextStation[routePos].y > routeTonextStation[routePos+1].y)
					fordulok = 3;
				else if(elfordulas == 0 && routeTonextStation[routePos].x < routeTonextStation[routePos+1].x)
					fordulok = 3;
				else if(elfordulas == 90 && routeTonextStation[routePos].y < routeTonextStation[routePos+1].y)
					fordulok = 3;
				if(fordulok == 3)
					elfordulas2 = (elfordulas + 2) % 360;
				else if (elfordulas != 0 && routeTonextStation[routePos].x > routeTonextStation[routePos + 1].x)
                {
					if (elfordulas > 180)
                {
						elfordulas2 = (elfordulas + 2) % 360;
						fordulok = 1;
					}
					else
                {
						elfordulas2 = (elfordulas + 360 - 2) % 360;
						fordulok = 2;
					}
				}
				else if (elfordulas != 90 && routeTonextStation[routePos].y > routeTonextStation[routePos + 1].y)
                {
					if (elfordulas < 90 || elfordulas > 270)
                {
						elfordulas2 = (elfordulas + 2) % 360;
						fordulok = 1;
					}
					else
                {
						elfordulas2 = (elfordulas + 360 - 2) % 360;
						fordulok = 2;
					}
				}
				else if (elfordulas != 180 && routeTonextStation[routePos].x < routeTonextStation[routePos + 1].x)
                {
					if (elfordulas < 180)
                {
						elfordulas2 = (elfordulas + 2) % 360;
						fordulok = 1;
					}
					else
                {
						elfordulas2 = (elfordulas + 360 - 2) % 360;
						fordulok = 2;
					}
				}
				else if (elfordulas != 270 && routeTonextStation[routePos].y < routeTonextStation[routePos + 1].y)
                {
					if (elfordulas > 90 && elfordulas < 270)
                {
						elfordulas2 = (elfordulas + 2) % 360;
						fordulok = 1;
					}
					else
                {
						elfordulas2 = (elfordulas + 360 - 2) % 360;
						fordulok = 2;
					}
				}
				pos.x = 0.5f + routeTonextStation[routePos].x;
				pos.y = 0;
				pos.z = 0.5f + routeTonextStation[routePos].y;
			}

			p.x = 0;
			p.y = 0;
			p.z = 0;
			// Drawn position by turn state. Straight places the vehicle kicsiLepes / 30 of a tile
			// along its heading from pos, with a 0.11 side offset. Turns 1 and 2 use a corner of
			// the route tile picked from elfordulas2, plus a rotated offset of 0.6 or -0.38.
			// Turning back uses the tile centre plus 0.1. All subtract the integer map scroll plus
			// 3.
			if(fordulok == 0 || routePos < 0)
				p = pos - new UnityEngine.Vector3((int)NewBehaviourScript.mapscroll.x + 3, 0, (int)NewBehaviourScript.mapscroll.y + 3) - new UnityEngine.Vector3(elfordulas == 0 ? (float)kicsiLepes / 30 : (elfordulas == 180 ? -(float)kicsiLepes / 30 : 0), 0, elfordulas == 90 ? (float)kicsiLepes / 30 : (elfordulas == 270 ? -(float)kicsiLepes / 30 : 0)) + UnityEngine.Quaternion.Euler(0, -elfordulas, 0) * new UnityEngine.Vector3(0, 0, 0.11f);
			else if(fordulok == 1)
				p = new UnityEngine.Vector3(routeTonextStation[routePos].x, 0,routeTonextStation[routePos].y) - new UnityEngine.Vector3((int)NewBehaviourScript.mapscroll.x + 3, 0, (int)NewBehaviourScript.mapscroll.y + 3) + new UnityEngine.Vector3((elfordulas2 >= 90 && (elfordulas2 <= 90 || elfordulas2 >= 180)) ? 0 : 1, 0, (elfordulas2 <= 90 || elfordulas2 >= 270) ? 0 : 1) + UnityEngine.Quaternion.Euler(0, -elfordulas, 0) * new UnityEngine.Vector3(0, 0, 0.6f);
			else if(fordulok == 2)
				p = new UnityEngine.Vector3(routeTonextStation[routePos].x, 0, routeTonextStation[routePos].y) - new UnityEngine.Vector3((int)NewBehaviourScript.mapscroll.x + 3, 0, (int)NewBehaviourScript.mapscroll.y + 3) + new UnityEngine.Vector3((elfordulas2 <= 180) ? 0 : 1, 0, (elfordulas2 <= 270 && elfordulas2 >= 90) ? 0 : 1) + UnityEngine.Quaternion.Euler(0, -elfordulas, 0) * new UnityEngine.Vector3(0, 0, -0.38f);
			else if(fordulok == 3)
				p = new UnityEngine.Vector3(routeTonextStation[routePos].x, 0, routeTonextStation[routePos].y) - new UnityEngine.Vector3((int)NewBehaviourScript.mapscroll.x + 3, 0, (int)NewBehaviourScript.mapscroll.y + 3) + new UnityEngine.Vector3(0.5f, 0, 0.5f) + UnityEngine.Quaternion.Euler(0, -elfordulas, 0) * new UnityEngine.Vector3(0, 0, 0.1f);

			rotmod = 0;
			// Off a bridge, a leftover offset larger than one ground step minus 0.1 is cleared
			// before the slope rules run again.
			if(!hidonVagyok && System.Math.Abs(fentVagyunk.y) > NewBehaviourScript.talajKulonbseg - 0.1f)
			{
				fentVagyunk.x = 0;
				fentVagyunk.y = 0;
				fentVagyunk.z = 0;
			}
			// pp is p back in map coordinates, used to read heig and epuletek at the drawn
			// position.
			pp.x = p.x + (int)NewBehaviourScript.mapscroll.x + 3;
			pp.y = p.y;
			pp.z = p.z + (int)NewBehaviourScript.mapscroll.y + 3;
			// Ground slopes compare this cell's height with the next cell along x (headings 0 and
			// 180) or z (90 and 270). This sets a ±25 pitch and an offset of the fraction through
			// the cell times the ground step, positive when the +x or +z neighbour is higher.
			if(! hidonVagyok)
            {
				if (elfordulas == 180 && NewBehaviourScript.heig[(int)pp.x][(int)pp.z] < NewBehaviourScript.heig[(int)pp.x + 1][(int)pp.z])
                {
					rotmod = -25;
					fentVagyunk.x = 0;
					fentVagyunk.y = (pp.x - (int)pp.x) * NewBehaviourScript.talajKulonbseg;
					fentVagyunk.z = 0;
				}
				if (elfordulas == 0 && NewBehaviourScript.heig[(int)pp.x][(int)pp.z] < NewBehaviourScript.heig[(int)pp.x + 1][(int)pp.z])
                {
					rotmod = 25;
					fentVagyunk = new UnityEngine.Vector3(0, (pp.x - (int)pp.x) * NewBehaviourScript.talajKulonbseg, 0);
				}
				if (elfordulas == 0 && NewBehaviourScript.heig[(int)pp.x][(int)pp.z] > NewBehaviourScript.heig[(int)pp.x + 1][(int)pp.z])
                {
					rotmod = -25;
					fentVagyunk = new UnityEngine.Vector3(0, -(pp.x - (int)pp.x) * NewBehaviourScript.talajKulonbseg, 0);
				}
				if (elfordulas == 180 && NewBehaviourScript.heig[(int)pp.x][(int)pp.z] > NewBehaviourScript.heig[(int)pp.x + 1][(int)pp.z])
                {
					rotmod = 25;
					fentVagyunk = new UnityEngine.Vector3(0, -(pp.x - (int)pp.x) * NewBehaviourScript.talajKulonbseg, 0);
				}
				if (elfordulas == 90 && NewBehaviourScript.heig[(int)pp.x][(int)pp.z] < NewBehaviourScript.heig[(int)pp.x][(int)pp.z + 1])
                {
					rotmod = 25;
					fentVagyunk = new UnityEngine.Vector3(0, (pp.z - (int)pp.z) * NewBehaviourScript.talajKulonbseg, 0);
				}
				if (elfordulas == 270 && NewBehaviourScript.heig[(int)pp.x][(int)pp.z] < NewBehaviourScript.heig[(int)pp.x][(int)pp.z + 1])
                {
					rotmod = -25;
					fentVagyunk = new UnityEngine.Vector3(0, (pp.z - (int)pp.z) * NewBehaviourScript.talajKulonbseg, 0);
				}
				if (elfordulas == 270 && NewBehaviourScript.heig[(int)pp.x][(int)pp.z] > NewBehaviourScript.heig[(int)pp.x][(int)pp.z + 1])
                {
					rotmod = 25;
					fentVagyunk = new UnityEngine.Vector3(0, -(pp.z - (int)pp.z) * NewBehaviourScript.talajKulonbseg, 0);
				}
				if (elfordulas == 90 && NewBehaviourScript.heig[(int)pp.x][(int)pp.z] > NewBehaviourScript.heig[(int)pp.x][(int)pp.z + 1])
                {
					rotmod = -25;
					fentVagyunk = new UnityEngine.Vector3(0, -(pp.z - (int)pp.z) * NewBehaviourScript.talajKulonbseg, 0);
				}
			}
			else if(!alagutbanVagyok)
            {
				// On a bridge that is not a tunnel, the offset becomes one ground step plus 0.2,
				// or 0.2 alone. Which one depends on how this cell's height compares with its
				// neighbours along the heading.
				if (elfordulas == 180 && NewBehaviourScript.heig[(int)pp.x][(int)pp.z] < NewBehaviourScript.heig[(int)pp.x + 1][(int)pp.z])
                {
					fentVagyunk.x = 0;
					fentVagyunk.y = NewBehaviourScript.talajKulonbseg + hidmagassag;
					fentVagyunk.z = 0;
				}
				if (elfordulas == 0 && NewBehaviourScript.heig[(int)pp.x][(int)pp.z] < NewBehaviourScript.heig[(int)pp.x + 1][(int)pp.z])
                {
					fentVagyunk.x = 0;
					fentVagyunk.y = NewBehaviourScript.talajKulonbseg + hidmagassag;
					fentVagyunk.z = 0;
				}
				if (elfordulas == 0 && NewBehaviourScript.heig[(int)pp.x][(int)pp.z] > NewBehaviourScript.heig[(int)pp.x + 1][(int)pp.z])
                {
					fentVagyunk = new UnityEngine.Vector3(0, hidmagassag, 0);
				}
				if (elfordulas == 180 && NewBehaviourScript.heig[(int)pp.x - 1][(int)pp.z] > NewBehaviourScript.heig[(int)pp.x][(int)pp.z])
                {
					fentVagyunk.x = 0;
					fentVagyunk.y = NewBehaviourScript.talajKulonbseg + hidmagassag;
					fentVagyunk.z = 0;
				}
				if (elfordulas == 90 && NewBehaviourScript.heig[(int)pp.x][(int)pp.z] < NewBehaviourScript.heig[(int)pp.x][(int)pp.z + 1])
                {
					fentVagyunk.x = 0;
					fentVagyunk.y = NewBehaviourScript.talajKulonbseg + hidmagassag;
					fentVagyunk.z = 0;
				}
				if (elfordulas == 270 && NewBehaviourScript.heig[(int)pp.x][(int)pp.z] < NewBehaviourScript.heig[(int)pp.x][(int)pp.z + 1])
                {
					fentVagyunk.x = 0;
					fentVagyunk.y = NewBehaviourScript.talajKulonbseg + hidmagassag;
					fentVagyunk.z = 0;
				}
				if (elfordulas == 270 && NewBehaviourScript.heig[(int)pp.x][(int)pp.z - 1] > NewBehaviourScript.heig[(int)pp.x][(int)pp.z])
                {
					fentVagyunk.x = 0;
					fentVagyunk.y = NewBehaviourScript.talajKulonbseg + hidmagassag;
					fentVagyunk.z = 0;
				}
				if (elfordulas == 90 && NewBehaviourScript.heig[(int)pp.x][(int)pp.z] > NewBehaviourScript.heig[(int)pp.x][(int)pp.z + 1])
                {
					fentVagyunk = new UnityEngine.Vector3(0, hidmagassag, 0);
				}
			}
            // Bridge ramp cells (epuletek 200000–200029, or tens digit 7 with epuletek / 10000 ==
            // 20) tilt by ±16 and rise by the fraction through the cell times 0.2. The last digit,
            // together with the heading, decides whether the rise counts from 0 or from 1.
            if (! alagutbanVagyok)
            {
				if(elfordulas == 180)
					if((NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] < 200030 && NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] > 199999) || 
					   (NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] / 10 % 10 == 7 && NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] / 10000 == 20))
						if(NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] % 10 == 1)
						{
							rotmod = -16;
							fentVagyunk = new UnityEngine.Vector3(0, (pp.x - (int)pp.x) * hidmagassag, 0);
						}
				if(elfordulas == 0)
					if((NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] < 200030 && NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] > 199999) || 
					   (NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] / 10 % 10 == 7 && NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] / 10000 == 20))
						if(NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] % 10 == 1)
						{
							rotmod = 16;
							fentVagyunk = new UnityEngine.Vector3(0, (pp.x - (int)pp.x) * hidmagassag, 0);
						}
				if(elfordulas == 0)
					if((NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] < 200030 && NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] > 199999) || 
					   (NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] / 10 % 10 == 7 && NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] / 10000 == 20))
						if(NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] % 10 == 3)
						{
							rotmod = -16;
							fentVagyunk = new UnityEngine.Vector3(0, (1 - (pp.x - (int)pp.x)) * hidmagassag, 0);
						}
				if(elfordulas == 180)
					if((NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] < 200030 && NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] > 199999) || 
					   (NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] / 10 % 10 == 7 && NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] / 10000 == 20))
						if(NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] % 10 == 3)
						{
							rotmod = 16;
							fentVagyunk = new UnityEngine.Vector3(0, (1 - (pp.x - (int)pp.x)) * hidmagassag, 0);
						}
				if(elfordulas == 90)
					if((NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] < 200030 && NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] > 199999) || 
					   (NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] / 10 % 10 == 7 && NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] / 10000 == 20))
						if(NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] % 10 == 0)
						{
							rotmod = -16;
							fentVagyunk = new UnityEngine.Vector3(0, (1 - (pp.z - (int)pp.z)) * hidmagassag, 0);
						}
				if(elfordulas == 270)
					if((NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] < 200030 && NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] > 199999) || 
					   (NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] / 10 % 10 == 7 && NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] / 10000 == 20))
						if(NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] % 10 == 0)
						{
							rotmod = 16;
							fentVagyunk = new UnityEngine.Vector3(0, (1 - (pp.z - (int)pp.z)) * hidmagassag, 0);
						}
				if(elfordulas == 270)
					if((NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] < 200030 && NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] > 199999) || 
					   (NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] / 10 % 10 == 7 && NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] / 10000 == 20))
						if(NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] % 10 == 2)
						{
							rotmod = -16;
							fentVagyunk = new UnityEngine.Vector3(0, (pp.z - (int)pp.z) * hidmagassag, 0);
						}
				if(elfordulas == 90)
					if((NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] < 200030 && NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] > 199999) || 
					   (NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] / 10 % 10 == 7 && NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] / 10000 == 20))
						if(NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] % 10 == 2)
						{
							rotmod = 16;
							fentVagyunk = new UnityEngine.Vector3(0, (pp.z - (int)pp.z) * hidmagassag, 0);
						}
			}

			/*
		eltűnik busz ha bemegy alagutba
			 */
			if(elfordulas == 90 && NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] / 10000 == 21 && NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] % 10 == 0)
			{
				fentVagyunk.x = 0;
				fentVagyunk.y = -100;
				fentVagyunk.z = 0;
			}
			if(elfordulas == 270 && NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] / 10000 == 21 && NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] % 10 == 2)
			{
				fentVagyunk.x = 0;
				fentVagyunk.y = -100;
				fentVagyunk.z = 0;
			}
			if(elfordulas == 0 && NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] / 10000 == 21 && NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] % 10 == 3)
			{
				fentVagyunk.x = 0;
				fentVagyunk.y = -100;
				fentVagyunk.z = 0;
			}
			if(elfordulas == 180 && NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] / 10000 == 21 && NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] % 10 == 1)
			{
				fentVagyunk.x = 0;
				fentVagyunk.y = -100;
				fentVagyunk.z = 0;
			}
			
			p.x += fentVagyunk.x;
			// Terrain height at the drawn cell times the ground step is added on top of the
			// offset.
			p.y += fentVagyunk.y + NewBehaviourScript.heig[(int)pp.x][(int)pp.z] * NewBehaviourScript.talajKulonbseg;
			p.z += fentVagyunk.z;

			// On epuletek / 10000 == 21 cells, the height is replaced by the lowest of the four
			// corners and the pitch is dropped, overriding any offset set above.
			if(NewBehaviourScript.epuletek[(int)pp.x][(int)pp.z] / 10000 == 21)
			{
				p.y = Mathf.Min(new float[]{ NewBehaviourScript.heig[(int)pp.x][(int)pp.z], NewBehaviourScript.heig[(int)pp.x][(int)pp.z+1], NewBehaviourScript.heig[(int)pp.x+1][(int)pp.z], NewBehaviourScript.heig[(int)pp.x+1][(int)pp.z+1] }) * NewBehaviourScript.talajKulonbseg;
				rotmod = 0;
			}
			/*
		elrejtés, kirajzolás kikapcsolása
			 */
			if(latszodnomKell && ((mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3) && (p.x < -3 || p.z < -3 || p.x > 13 || p.z > 13) || (mainMenuScript.deviceType != 2 && mainMenuScript.deviceType != 3) && (p.x < 0 || p.z < 0 || p.x > 30 || p.z > 30)))
			{
				// Leaving the window hides all three meshes and parks the object at -1000.
				UnityEngine.Renderer r = latszodo1.GetComponent<UnityEngine.Renderer>();
				latszodnomKell = r.enabled = latszodo2.GetComponent<UnityEngine.Renderer>().enabled = latszodo3.GetComponent<UnityEngine.Renderer>().enabled = false;
				busObejct.transform.position = new Vector3(-1000, -1000, -1000);
			}
			/*
		kirajzolás bekapcsolása
			 */
			if(!latszodnomKell && ((mainMenuScript.deviceType != 2 && mainMenuScript.deviceType != 3) && p.x > 0 && p.z > 0 && p.x < 30 && p.z < 30 ||
			                       (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3) && (p.x > -3 && p.z > -3 && p.x < 13 && p.z < 13)))
			{
				// Coming back into the window shows the meshes again. In drawn coordinates the
				// window is -3 to 13 for deviceType 2 and 3, and 0 to 30 otherwise.
				UnityEngine.Renderer r = latszodo1.GetComponent<UnityEngine.Renderer>();
				latszodnomKell = r.enabled = latszodo2.GetComponent<UnityEngine.Renderer>().enabled = latszodo3.GetComponent<UnityEngine.Renderer>().enabled = true;
			}

			/*
		testForra fordítása kiskanyarokban
			 */
			rotmod2 = 0; rotmod3 = 0;
			// While turning back on a slope, the body is rolled ±30 about x or z, depending on
			// which neighbour is lower. doles is set to ±30 by heading, and the offset follows the
			// fraction through the cell.
			if(fordulok == 3)
				if(NewBehaviourScript.heig[(int)pp.x][(int)pp.z] < NewBehaviourScript.heig[(int)pp.x + 1][(int)pp.z])
				{
					doles = elfordulas > 180 ? 30 : -30;
					rotmod2 = -30;
					fentVagyunk.x = 0;
					fentVagyunk.y = (pp.x - (int)pp.x) * NewBehaviourScript.talajKulonbseg;
					fentVagyunk.z = 0;
				}
				else if (NewBehaviourScript.heig[(int)pp.x + 1][(int)pp.z] < NewBehaviourScript.heig[(int)pp.x][(int)pp.z])
				{
					doles = elfordulas > 180 ? -30 : 30;
					rotmod2 = 30;
					fentVagyunk = new UnityEngine.Vector3(0, -(pp.x - (int)pp.x) * NewBehaviourScript.talajKulonbseg, 0);
				}
				else if (NewBehaviourScript.heig[(int)pp.x][(int)pp.z] < NewBehaviourScript.heig[(int)pp.x][(int)pp.z + 1])
				{
					doles = elfordulas > 90 && elfordulas < 270 ? -30 : 30;
					rotmod3 = -30;
					fentVagyunk = new UnityEngine.Vector3(0, (pp.z - (int)pp.z) * NewBehaviourScript.talajKulonbseg, 0);
				}
				else if (NewBehaviourScript.heig[(int)pp.x][(int)pp.z + 1] < NewBehaviourScript.heig[(int)pp.x][(int)pp.z])
				{
					doles = elfordulas > 90 && elfordulas < 270 ? 30 : -30;
					rotmod3 = 30;
					fentVagyunk = new UnityEngine.Vector3(0, -(pp.z - (int)pp.z) * NewBehaviourScript.talajKulonbseg, 0);
				}
			
			// doles moves 5 degrees per tick toward rotmod, so a ±25 pitch is reached from 0 in 5
			// ticks.
			if(doles > rotmod)
				doles -= 5;
			if(doles < rotmod)
				doles += 5;
			// The transform is written only when visible and koKirajzolas is true. Turning back
			// uses yaw plus the roll set above; otherwise it uses yaw with doles.
			if(latszodnomKell)
				if(koKirajzolas) {
					if(fordulok == 3) {
						busObejct.transform.rotation = UnityEngine.Quaternion.Euler(0, -elfordulas, 0);
						if(rotmod3 != 0 || rotmod2 != 0)
							busObejct.transform.Rotate(new UnityEngine.Vector3(rotmod3, 0, - rotmod2), Space.World);
					}else
						busObejct.transform.rotation = UnityEngine.Quaternion.Euler(0, -elfordulas, doles);
					busObejct.transform.position = p;
				}
			// valodiPos is updated even when not drawn, so spacing checks stay current.
			valodiPos = p + new UnityEngine.Vector3((int) NewBehaviourScript.mapscroll.x, 0, (int) NewBehaviourScript.mapscroll.y);
			// Off a bridge, the occupancy grid follows the route tile. The previous entry is freed
			// if it is still this vehicle's, then this tile gets index + 1 unless it holds 10000
			// or more.
			if(!hidonVagyok && routeTonextStation != null && routePos > -1) {
				if(NewBehaviourScript.jarmuvekATerkepen[(int)legutobbiSorszamBejegyzes.x][(int)legutobbiSorszamBejegyzes.y] == hanyadikVagyokATombben + 1)
					NewBehaviourScript.jarmuvekATerkepen[(int)legutobbiSorszamBejegyzes.x][(int)legutobbiSorszamBejegyzes.y] = -1;
				legutobbiSorszamBejegyzes = new UnityEngine.Vector2((int)routeTonextStation[routePos].x, (int)routeTonextStation[routePos].y);
				if(NewBehaviourScript.jarmuvekATerkepen[(int)routeTonextStation[routePos].x][(int)routeTonextStation[routePos].y] < 10000)
					NewBehaviourScript.jarmuvekATerkepen[(int)routeTonextStation[routePos].x][(int)routeTonextStation[routePos].y] = hanyadikVagyokATombben + 1;
			}
		}
		
		/// <summary>
		/// Builds a schedule from the road network. A depth-first walk from pos, of up to 1000
		/// passes and depth 99, collects up to 100 distinct station tiles: epuletek / 10000 == 2
		/// for type 0, 9 for other types. They are shuffled by randomizeVector, the position is set
		/// to 0, and a path to the first is searched. Local direction tables and bridge flag hide
		/// the static ones, but eddigiUtunk, eddigiIranyok and hidonMegyunke are shared with
		/// findRouteToNextStation.
		/// </summary>
		public void findAllStations()
        {

			int[] xx = { 1, 0, -1, 0 };
			int[] yy = { 0, 1, 0, -1 };
			
			bool hidonMegyunk = false;
			// Fixed room for 100 stops; menetrendHossza counts those in use.
			this.allomasLista = new UnityEngine.Vector2[100];
			this.menetrendHossza = 0;
			eddigiUtunk[0] = new UnityEngine.Vector2((int)pos.x, (int)pos.z);
			eddigiIranyok[0] = 0;
			int irany = 0;
			// The loop is bounded by 1000 steps and 100 stations; the search state (utmutato,
			// visszaLepunk) is shared static, so it is reset here as findRouteToNextStation does.
			utmutato = 0;
			visszaLepunk = false;
			for(int ii = 0; utmutato > -1 && menetrendHossza < 100 && ii < 1000; ii++)
			{
				// On a bridge, irany is one past the last direction taken because the for loop
				// incremented it. Decrementing repeats that direction, and the road check is
				// skipped. Off a bridge, all four directions are tried from 0.
				if(!hidonMegyunk)
					irany = 0;
				else
					irany--;
				// Stepping back resumes at the direction after the one taken at the previous
				// depth.
				if(visszaLepunk)
				{
					utmutato--;
					if(utmutato > -1)
						irany = eddigiIranyok[utmutato] + 1;
				}
				if(utmutato > -1)
				{
					visszaLepunk = false;
					ok = false;
					for(; irany < 4 && ! ok; irany++)
						if(hidonMegyunk || NewBehaviourScript.atleheteMenniKozut((int) eddigiUtunk[utmutato].x, (int) eddigiUtunk[utmutato].y, (int) eddigiUtunk[utmutato].x + xx[irany], (int) eddigiUtunk[utmutato].y + yy[irany], false)) {
						bool jo = true;
						int ut;
						// A neighbour already on the current path blocks the step, unless that
						// earlier visit was in bridge mode, so roads under a bridge can be
						// crossed.
						for(ut = 0; ut < utmutato; ut++)
							if((int) eddigiUtunk[ut].x == (int) eddigiUtunk[utmutato].x + xx[irany] && (int) eddigiUtunk[ut].y == (int) eddigiUtunk[utmutato].y + yy[irany] && ! hidonMegyunke[ut]) {
								jo = false;
							}
						if(jo)
                        {
							eddigiIranyok[utmutato] = irany;
							utmutato++;
							eddigiUtunk[utmutato] = eddigiUtunk[utmutato-1] + new UnityEngine.Vector2(xx[irany], yy[irany]);
							ok = true;
							// Bridge and tunnel end tiles (200000–299999 with tens digit 0 or 7)
							// flip bridge mode.
							if(NewBehaviourScript.epuletek[(int)eddigiUtunk[utmutato].x][(int)eddigiUtunk[utmutato].y] > 199999 && NewBehaviourScript.epuletek[(int)eddigiUtunk[utmutato].x][(int)eddigiUtunk[utmutato].y] < 300000)
								if(NewBehaviourScript.epuletek[(int)eddigiUtunk[utmutato].x][(int)eddigiUtunk[utmutato].y] % 100 / 10 == 0 || NewBehaviourScript.epuletek[(int)eddigiUtunk[utmutato].x][(int)eddigiUtunk[utmutato].y] % 100 / 10 == 7)
									hidonMegyunk = !hidonMegyunk;
							hidonMegyunke[utmutato] = hidonMegyunk;
							// While the list is empty, the first tile reached is stored as a
							// placeholder. When the first real station is found, the placeholder
							// is dropped if it is not itself a station tile. Duplicate tiles are
							// skipped.
							if(menetrendHossza == 0 || (NewBehaviourScript.epuletek[(int)eddigiUtunk[utmutato].x][(int)eddigiUtunk[utmutato].y] / 10000 == 2 && type == 0) || (NewBehaviourScript.epuletek[(int)eddigiUtunk[utmutato].x][(int)eddigiUtunk[utmutato].y] / 10000 == 9 && type != 0))
                            {
								if(menetrendHossza == 1 && NewBehaviourScript.epuletek[(int)allomasLista[0].x][(int)allomasLista[0].y] / 10000 != 2 && menetrendHossza == 1 && NewBehaviourScript.epuletek[(int)allomasLista[0].x][(int)allomasLista[0].y] / 10000 != 9)
									menetrendHossza = 0;
								bool j = true;
								int k;
								for(k = 0; k < menetrendHossza; k++)
									if(
										(int)allomasLista[k].x == (int)eddigiUtunk[utmutato].x &&
										(int)allomasLista[k].y == (int)eddigiUtunk[utmutato].y
									  )j = false;
								if(j)
								{
									allomasLista[menetrendHossza] = new UnityEngine.Vector2(eddigiUtunk[utmutato].x, eddigiUtunk[utmutato].y); menetrendHossza++;
								}
							}
						}
					}
					// Steps back at depth 99 or when all four directions fail.
					if(utmutato == 99 || irany == 4 && ! ok)
						visszaLepunk = true;
				}
			}
			
			// If no stops were found, menetrendHossza stays 0 and the route is left unchanged.
			if(menetrendHossza > 0)
			{
                allomasLista = NewBehaviourScript.randomizeVector(allomasLista, menetrendHossza);
                menetrendbenHely = 0;
				findRouteToNextStation(false);
			}
		}
		/// <summary>
		/// Finds the shortest path, by step count, from the next route tile (or from pos when there
		/// is none) to the current schedule stop. With depotKeresunk it targets any depot tile of
		/// this vehicle's owner instead. The whole tree is explored by backtracking within 5000
		/// passes and depth 999, keeping every shallower hit. The result goes to routeTonextStation
		/// with routePos 0; if nothing was found, the length stays 0.
		/// </summary>
		private void findRouteToNextStation(bool depotKeresunk = false)
        {
            // The new path begins at the tile the vehicle is heading into.
            if (routeTonextStation != null && routePos + 1 > -1 && routePos + 1 < routeTonextStationLength)
                eddigiUtunk[0] = routeTonextStation[routePos + 1];
            else
                eddigiUtunk[0] = new UnityEngine.Vector2((int) pos.x, (int) pos.z);
            
			routePos = 0;
			routeTonextStationLength = 0;
			// Resets the shared search state; a new route array is allocated on every call.
			ACTUALrouteTonextStationLength = 10000;
			hidonMegyunk = false;
			this.routeTonextStation = new UnityEngine.Vector2[1001];
			utmutato = 0;
			eddigiIranyok[0] = 0;
			visszaLepunk = false;
			ok = false;
			i = 0;
            
            for (int ii = 0; utmutato > -1 && ii < 5000; ii++)
            {
				// On a bridge, i is one past the last direction taken, so i-- repeats that
				// direction.
				if (!hidonMegyunk)
					i = 0;
				else
					i--;
				if (visszaLepunk)
                {
					utmutato--;
					// Stepping back onto a bridge end unwinds the whole bridge. The end's lowest
					// corner height is stored, earlier tiles are dropped until the other end with
					// the same height is reached, and one more step back lands on the tile before
					// the bridge.
					if (utmutato > -1 && NewBehaviourScript.epuletek[ (int)eddigiUtunk[utmutato].x] [ (int)eddigiUtunk[utmutato].y] > 199999 && NewBehaviourScript.epuletek[ (int)eddigiUtunk[utmutato].x] [ (int)eddigiUtunk[utmutato].y] < 300000)
						if(NewBehaviourScript.epuletek[ (int)eddigiUtunk[utmutato].x] [ (int)eddigiUtunk[utmutato].y] % 100 / 10 == 0 || NewBehaviourScript.epuletek[ (int)eddigiUtunk[utmutato].x] [ (int)eddigiUtunk[utmutato].y] % 100 / 10 == 7)
						{
							hidMagassagMegjegyzem = UnityEngine.Mathf.Min(new float[]{ NewBehaviourScript.heig[(int)eddigiUtunk[utmutato].x] [ (int)eddigiUtunk[utmutato].y],
								 NewBehaviourScript.heig[(int)eddigiUtunk[utmutato].x + 1] [ (int)eddigiUtunk[utmutato].y],
								 NewBehaviourScript.heig[(int)eddigiUtunk[utmutato].x] [ (int)eddigiUtunk[utmutato].y + 1],
								 NewBehaviourScript.heig[(int)eddigiUtunk[utmutato].x + 1] [ (int)eddigiUtunk[utmutato].y + 1]});
							utmutato--;
							while(utmutato > -1 && (NewBehaviourScript.epuletek[(int)eddigiUtunk[utmutato].x][(int)eddigiUtunk[utmutato].y] <= 199999 || NewBehaviourScript.epuletek[ (int)eddigiUtunk[utmutato].x] [ (int)eddigiUtunk[utmutato].y] >= 300000 || (NewBehaviourScript.epuletek[ (int)eddigiUtunk[utmutato].x] [ (int)eddigiUtunk[utmutato].y] % 100 / 10 != 0 && NewBehaviourScript.epuletek[ (int)eddigiUtunk[utmutato].x] [ (int)eddigiUtunk[utmutato].y] % 100 / 10 != 7) || (int)hidMagassagMegjegyzem != (int)UnityEngine.Mathf.Min(new float[]{ NewBehaviourScript.heig[(int)eddigiUtunk[utmutato].x] [ (int)eddigiUtunk[utmutato].y],
								 NewBehaviourScript.heig[(int)eddigiUtunk[utmutato].x + 1] [ (int)eddigiUtunk[utmutato].y],
								 NewBehaviourScript.heig[(int)eddigiUtunk[utmutato].x] [ (int)eddigiUtunk[utmutato].y + 1],
								 NewBehaviourScript.heig[(int)eddigiUtunk[utmutato].x + 1] [ (int)eddigiUtunk[utmutato].y + 1]})))
								utmutato--;
							utmutato--;
						}
					if (utmutato > -1)
                    {
						// Resumes with the next direction and restores that depth's bridge mode.
						i = eddigiIranyok[utmutato] + 1;
						hidonMegyunk = hidonMegyunke[utmutato];
					}
				}
				if (utmutato > -1)
                {
					visszaLepunk = false;
					ok = false;
					while (i < 4 && !ok)
                    {
						// In bridge mode, or right after leaving it, only the direction of the
						// last step is allowed and passability is not checked. Otherwise
						// atleheteMenniKozut must allow the step.
						if ((hidonMegyunk || (utmutato > 0 && hidonMegyunke[utmutato-1])) &&
						    ((int)eddigiUtunk[utmutato].x - (int)eddigiUtunk[utmutato-1].x == xx[i]) &&
						    ((int)eddigiUtunk[utmutato].y - (int)eddigiUtunk[utmutato-1].y == yy[i]) ||
						    ! hidonMegyunk &&
						    ! (utmutato > 0 && 
						       hidonMegyunke[utmutato-1]) &&
						    NewBehaviourScript.atleheteMenniKozut((int)eddigiUtunk[utmutato].x,
						                                                       (int)eddigiUtunk[utmutato].y,
						                                                       (int)eddigiUtunk[utmutato].x + xx[i],
						                                                       (int)eddigiUtunk[utmutato].y + yy[i],
						                                                       depotKeresunk))
                        {
							bool jo = true;
							// A tile already on the path blocks the step only if it was visited in
							// the same bridge mode. The start tile is not checked, so a path may
							// return to it.
							for(int ut = 1; ut < utmutato; ut++)
								if((int)eddigiUtunk[ut].x == (int)eddigiUtunk[utmutato].x + xx[i] &&
								   (int)eddigiUtunk[ut].y == (int)eddigiUtunk[utmutato].y + yy[i] &&
								   hidonMegyunke[ut] == hidonMegyunk) {
									jo = false;
								}
							if (jo)
                            {
								eddigiIranyok[utmutato] = i;
                                utmutato++;
								eddigiUtunk[utmutato] = eddigiUtunk[utmutato - 1] + new UnityEngine.Vector2(xx[i], yy[i]);
								ok = true;
								// In bridge mode, an end tile at the stored height leaves bridge
								// mode and skips the entry check below. Otherwise, an end tile
								// reached outside bridge mode enters it and stores its height.
								if(hidonMegyunk && (int)hidMagassagMegjegyzem == (int)UnityEngine.Mathf.Min(new float[]{NewBehaviourScript.heig[(int)eddigiUtunk[utmutato].x][(int)eddigiUtunk[utmutato].y],
									NewBehaviourScript.heig[(int)eddigiUtunk[utmutato].x+1][(int)eddigiUtunk[utmutato].y],
									NewBehaviourScript.heig[(int)eddigiUtunk[utmutato].x][(int)eddigiUtunk[utmutato].y+1],
									NewBehaviourScript.heig[(int)eddigiUtunk[utmutato].x+1][(int)eddigiUtunk[utmutato].y+1]}) 
								   && NewBehaviourScript.epuletek[(int)eddigiUtunk[utmutato].x][(int)eddigiUtunk[utmutato].y] > 199999 && NewBehaviourScript.epuletek[(int)eddigiUtunk[utmutato].x][(int)eddigiUtunk[utmutato].y] < 300000)
									if (NewBehaviourScript.epuletek [(int)eddigiUtunk[utmutato].x] [(int)eddigiUtunk[utmutato].y] % 100 / 10 == 0 || NewBehaviourScript.epuletek [(int)eddigiUtunk[utmutato].x] [(int)eddigiUtunk[utmutato].y] % 100 / 10 == 7) {
										hidonMegyunk = false;
										goto NemMagasitjukVissza;
									}

								if (NewBehaviourScript.epuletek[(int)eddigiUtunk[utmutato].x][(int)eddigiUtunk[utmutato].y] > 199999 && NewBehaviourScript.epuletek[(int)eddigiUtunk[utmutato].x][(int)eddigiUtunk[utmutato].y] < 300000)
									if (NewBehaviourScript.epuletek [(int)eddigiUtunk[utmutato].x] [(int)eddigiUtunk[utmutato].y] % 100 / 10 == 0 || 
									    NewBehaviourScript.epuletek [(int)eddigiUtunk[utmutato].x] [(int)eddigiUtunk[utmutato].y] % 100 / 10 == 7)
										if(! hidonMegyunk)
                                        {
											hidonMegyunk = true;
											hidMagassagMegjegyzem = UnityEngine.Mathf.Min(new float[]{NewBehaviourScript.heig[(int)eddigiUtunk[utmutato].x][(int)eddigiUtunk[utmutato].y],
												NewBehaviourScript.heig[(int)eddigiUtunk[utmutato].x+1][(int)eddigiUtunk[utmutato].y],
												NewBehaviourScript.heig[(int)eddigiUtunk[utmutato].x][(int)eddigiUtunk[utmutato].y+1],
												NewBehaviourScript.heig[(int)eddigiUtunk[utmutato].x+1][(int)eddigiUtunk[utmutato].y+1]});
										}
							NemMagasitjukVissza:
								hidonMegyunke[utmutato] = hidonMegyunk;
								// Targets count only off a bridge. With depotKeresunk false, a
								// target is any tile whose epuletek and talajok values both equal
								// those of the stop's tile. With it true, a target is a depot tile
								// (epuletek / 10000 == 6) whose kieEzASzarItt owner equals
								// tulajdonos.
								if(eddigiUtunk != null && allomasLista != null && ! hidonMegyunk)
									if((! depotKeresunk && NewBehaviourScript.epuletek[(int)eddigiUtunk[utmutato].x][(int)eddigiUtunk[utmutato].y] == NewBehaviourScript.epuletek[(int)this.allomasLista[this.menetrendbenHely].x][(int)this.allomasLista[this.menetrendbenHely].y] && 
									     NewBehaviourScript.talajok[(int)eddigiUtunk[utmutato].x][(int)eddigiUtunk[utmutato].y] == NewBehaviourScript.talajok[(int)this.allomasLista[this.menetrendbenHely].x][(int)this.allomasLista[this.menetrendbenHely].y]) ||
									   (   depotKeresunk && NewBehaviourScript.kieEzASzarItt[(int)eddigiUtunk[utmutato].x][(int)eddigiUtunk[utmutato].y] == tulajdonos && NewBehaviourScript.epuletek[(int)eddigiUtunk[utmutato].x][(int)eddigiUtunk[utmutato].y] / 10000 == 6
									    ))
										if(ACTUALrouteTonextStationLength > utmutato)
                                        {
											// A shallower hit replaces the best path, copying
											// depth + 1 tiles including the start.
											ACTUALrouteTonextStationLength = utmutato;
											for(int e = 0; e < ACTUALrouteTonextStationLength + 1; e++)
												ACTUALrouteTonextStation[e] = eddigiUtunk[e];
										}
							}
						}
						i++;
					}
					// Steps back at depth 999, the array limit, or when all directions fail.
					if(utmutato == 999 || (i == 4 && !ok))
						visszaLepunk = true;
				}
			}
			// Path length is depth + 1 tiles; a target two steps away gives 3 entries, and the
			// vehicle reaches it at routePos 2.
			if(ACTUALrouteTonextStationLength < 10000)
            {
				this.routeTonextStationLength = ACTUALrouteTonextStationLength + 1;
				for(int f = 0; f < ACTUALrouteTonextStationLength + 1; f++)
					routeTonextStation[f] = ACTUALrouteTonextStation[f];
			}
		}
	}
}
