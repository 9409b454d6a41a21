/*
 * Ships that move only over water tiles and carry a single good per type. Static tables hold each
 * type's stats and the date it appears, and `megjelentMarHajo` checks that date against the game
 * calendar. `updateHajo` runs once a tick for each ship. It books the daily cost, counts down
 * loading and breakdowns, and moves the ship along a route that `utatKeres` builds by
 * breadth-first search. It also handles locks, depot orders, turning and visibility. At the end of
 * a route `megerkeztunk` parks the ship in a depot, or routes the next leg and starts
 * `pakolasArKiiras` and `pakolas`. Those two share the per-tick counters `pakolunk`, `osszeg` and
 * `lepakolnivaloMennyiseg`.
 */
using System;
using UnityEngine;

namespace VelroVex
{
	public class Hajo : vechile
	{
		public static string[] Types;
		/// <summary>
		/// Appearance year per type. `hajoMegjelenesAlapbeallitasa` copies it from column 4 of
		/// `hajoTipusTulajdonsagai`, and `hajoMegjelenesElorehozasa` can move it earlier.
		/// </summary>
		public static int[] hajoTipusTulajdonsagaiMegjelenes = { 1950, 1962, 1950, 1950, 1980 };
		/// <summary>
		/// Per type: column 0 is the month and column 1 the day of the appearance year. The current
		/// year must stay below column 2. Column 3 is set to 1 when the appearance is brought
		/// forward.
		/// </summary>
		public static int[][] hajoTipusPluszTulajdonsagai = { new int[]{ 6,23,5555555,0 }, new int[]{ 5,8,5555555,0 }, new int[]{ 6,23,5555555,0 },
															new int[]{ 6,23,5555555,0 }, new int[]{ 7,18,5555555,0 } };
		// one row per languageJajNeMa.HajoTypes name; columns as the bus table: 0 speed, 1 capacity,
		// 2 reliability, 3 price, 4 year, 5 yearly running cost, 6 lifetime, 7 cargo slot
		public static readonly int[][] hajoTipusTulajdonsagai = {	new[]{40,150,85,95000,1950,6800,25,0},
																	new[]{48,100,88,78000,1962,5600,25,0},
																	new[]{36,250,86,112000,1950,7400,30,5},
																	new[]{32,300,84,124000,1950,7900,30,10},
																	new[]{44,400,92,168000,1980,9600,35,5}
																 };

		public bool leKellRobbanni, bentVanADepoban, latszodnomKell, mozgasbanVan, depobaLettKuldve, induljDepoba, csinaljaMeg;
		public bool pakoltFelValamennyit, indulhat, megallotLeptethet, tolEgyenloIg, cancelDepotNyomott;
		// pos: place on the map in tiles, p: the same in the scrolled scene
		public Vector3 pos, p;
		public int utonHanyadikLepes, aktualisBejarandoHossza, tileLeptetesFixed, orrIranya, hanyadikMegallo, pakolunk, ahovaBeErtAllomasIndexe;
		public int fixedAlattMozgatott, felszalloBigyohozOsszeg, osszeg, aktCelOrrIrany, legrovidebbUtonDepoIndex, ennyiKorbeRaktaLe, lepakolnivaloMennyiseg;
		public float fixedLepesHozzaAdErtek, fixedSzam, ennyiIdeigFogokMegPakolni, ennyiIdeigFogokMegPakolni1, ennyiIdeigFogokMegPakolni2;
		public Vector2 tilePos, felPakolasHelye, aktCelPos;
		// the tiles to the next stop and the bow heading of each step (0 -x, 90 -z, 180 +x, 270 +z, as Bus)
		public Vector3[] aktualisBejarandoUt;
		public int[] aktualisBejarandoLepesIrany;

		/// <summary>
		/// Neighbour offsets for the search: +x, +y, -x, -y.
		/// </summary>
		private static int[] xx = { 1, 0, -1, 0 };
		private static int[] yy = { 0, 1, 0, -1 };
		/// <summary>
		/// Search buffers shared by all ships, indexed by x * mapsize + y. `utElozo` holds each
		/// tile's predecessor and `utSor` is the queue.
		/// </summary>
		private static int[] utElozo, utSor;

		public static void hajoMegjelenesElorehozasa(int i)
		{
			// Every type whose year is below 2500 gets 1949. With the type table above that is all
			// five, so any year after 1949 passes the first test in `megjelentMarHajo`.
			if(hajoTipusTulajdonsagaiMegjelenes[i] < 2500)
			{
				hajoTipusTulajdonsagaiMegjelenes[i] = 1949;
				hajoTipusPluszTulajdonsagai[i][3] = 1;
			}
		}

		public static void hajoMegjelenesAlapbeallitasa()
		{
			for (int a = 0; a < hajoTipusTulajdonsagaiMegjelenes.Length; a++) {
				hajoTipusTulajdonsagaiMegjelenes[a] = hajoTipusTulajdonsagai[a][4];
			}
		}

		public static bool megjelentMarHajo(int i)
		{
			// The current year is `evhezAdni + ev`. For type 1 (1962, month 5, day 8), the year
			// 1962 passes from month 5 day 8 on, and any later year passes.
			if(hajoTipusTulajdonsagaiMegjelenes[i] < InfoScript.evhezAdni + NewBehaviourScript.ev ||
			   (hajoTipusTulajdonsagaiMegjelenes[i] == InfoScript.evhezAdni + NewBehaviourScript.ev && (NewBehaviourScript.honap > hajoTipusPluszTulajdonsagai[i][0] ||
				 (NewBehaviourScript.honap == hajoTipusPluszTulajdonsagai[i][0] && NewBehaviourScript.nap >= hajoTipusPluszTulajdonsagai[i][1])))
				) {
				// Even then, a year reaching column 2 hides the type.
				if(InfoScript.evhezAdni + NewBehaviourScript.ev < hajoTipusPluszTulajdonsagai[i][2]) {
					return true;
				}
			}
			return false;
		}

		public static void TypesBeallit()
		{
			// Copies the names in the current language; `CompareTo` sorts by these when `sortBy`
			// is 0.
			Types = new string[languageJajNeMa.HajoTypes[NewBehaviourScript.nyelvSet].Length];
			for (int i = 0; i < languageJajNeMa.HajoTypes[NewBehaviourScript.nyelvSet].Length; i++)
				Types [i] = languageJajNeMa.HajoTypes [NewBehaviourScript.nyelvSet] [i];
		}

		static public Hajo create(int _type, Vector3 _pos, bool _valodi, Hajo _mitMasolunk, int tulaj = 1)
		{
			Hajo h = new Hajo();
			h.tulajdonos = tulaj;
			h.vasarlasEve = InfoScript.evhezAdni + NewBehaviourScript.ev;
			h.elozoHonap = NewBehaviourScript.honap;
			h.elozoNap = NewBehaviourScript.nap;
			h.paused = true;
			h.bentVanADepoban = true;
			// A copy takes the source's type, and `_type` is ignored.
			h.type = _mitMasolunk == null ? _type : _mitMasolunk.type;
			h.jarmuFajtaja = 3;
			h.name = languageJajNeMa.FajtakNevei[NewBehaviourScript.nyelvSet][3] + " ";
			h.allapot = hajoTipusTulajdonsagai[h.type][2];
			// The whole capacity goes into the one cargo slot of column 7, so a ship carries one
			// good.
			h.mennyitTudunkEbbolSzallitani[hajoTipusTulajdonsagai[h.type][7]] = hajoTipusTulajdonsagai[h.type][1];
			h.hanyadikMegallo = -1;
			h.ahovaBeErtAllomasIndexe = -1;
			// `pos` is the tile centre, and `tilePos` is the whole-number tile that the search
			// starts from.
			h.pos = _pos + new Vector3(0.5f, 0, 0.5f);
			h.tilePos = new Vector2((int)_pos.x, (int)_pos.z);
			// Empty routes give a length of 0, so the first `play` call routes to a stop.
			h.aktualisBejarandoUt = new Vector3[0];
			h.aktualisBejarandoLepesIrany = new int[0];
			if(_mitMasolunk != null)
			{
				h.stationCount = _mitMasolunk.stationCount;
				for(int i = 0; i < h.stationCount; i++)
					h.stationList[i] = _mitMasolunk.stationList[i];
				// The copied ship is entered, under the index
				// `NewBehaviourScript.hanyadikEszek(2)` returns, into the vehicle list of each
				// stop in the copied schedule, with kind 2.
				int ki = NewBehaviourScript.hanyadikEszek(2);
				for (int di = 0; di < h.stationCount; di++)
					h.stationList [di].AddVechileToList (ki, 2);
			}
			if(_valodi)
			{
				// Scene position: the map position minus the whole-number scroll and 3, the same
				// formula `updateHajo` uses.
				h.p = h.pos - new Vector3((int)NewBehaviourScript.mapscroll.x + 3, 0, (int)NewBehaviourScript.mapscroll.y + 3);
				h.vechileObject = (GameObject)UnityEngine.Object.Instantiate(NewBehaviourScript.hajoPrefabe, h.p, Quaternion.Euler(0, -h.orrIranya, 0));
				h.hajoMegjelenes();
			}
			return h;
		}

		override public void afterLoading()
		{
			// Builds the scene object from the loaded `p` and heading, then hides the smoke and
			// colours it as `create` does.
			this.vechileObject = (GameObject)UnityEngine.Object.Instantiate(NewBehaviourScript.hajoPrefabe, this.p, Quaternion.Euler(0, -orrIranya, 0));
			hajoMegjelenes();
		}

		// the smoke shown at a breakdown, and the owner's colour on the "_color" meshes
		private void hajoMegjelenes()
		{
			// The player (owner 1) gets the player colour, and rivals get their colour at index
			// owner - 3.
			foreach (Transform child in vechileObject.transform.GetComponentsInChildren<Transform>())
			{
				if(child.gameObject.name == "Smoke")
				{
					this.smoke = child.gameObject.GetComponent<Renderer>();
					this.smoke.enabled = false;
				}
				else if(child.gameObject.name.EndsWith("_color"))
					child.GetComponent<Renderer>().material.SetColor("_Color", this.tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[this.tulajdonos-3]]);
			}
		}

		public void deleteHajo()
		{
			UnityEngine.Object.Destroy(this.vechileObject);
		}

		override public void breakDownNow()
		{
			// A loading ship does not break down. Otherwise it stands for 600 ticks, counted down
			// in `updateHajo`.
			if(pakolunk > 0)
				return;
			this.smoke.enabled = true;
			this.breakedDown = true;
			this.breakTime = 600;
		}

		override public bool isInDepo()
		{
			// Both flags are needed, so a ship paused at sea is not in a depot.
			return bentVanADepoban && paused;
		}

		/// <summary>
		/// A paused ship with no route left starts for its next stop; otherwise it is paused or
		/// let go.
		/// </summary>
		override public bool play()
		{
			// A finished or empty route counts, because step >= length - 1 holds when the length
			// is 0. A paused ship that still has route left simply resumes.
			if(paused && utonHanyadikLepes >= aktualisBejarandoHossza - 1 && pakolunk == 0)
			{
				paused = false;
				kovetkezoMegalloUtvonal();
			}
			else
				paused = !paused;
			// Only the ship shown in the vehicle window refreshes its pause display.
			if (this == NewBehaviourScript.vehicleWindow.myLittleVehicle)
				NewBehaviourScript.vW.setUpdatePaused(this);
			return paused;
		}

		override public void goToDepo()
		{
			// Only flags are set here; `updateHajo` searches for the depot at the next tile
			// border.
			if (isInDepo())
				return;
			cancelDepotNyomott = false;
			depobaMegyek = depobaLettKuldve = induljDepoba = true;
			arrowPosi = -1;
			NewBehaviourScript.vW.setTheStationArrow(this);
		}

		override public void cancelGoToDepo()
		{
			// Handled in `updateHajo`, which resumes the schedule only if the ship had been sent
			// to a depot.
			cancelDepotNyomott = true;
		}

		override public void hereIsTheStationListUseItWisely()
		{
			// The next leg starts from the stop after this one, because `kovetkezoMegalloUtvonal`
			// advances before searching.
			hanyadikMegallo = NewBehaviourScript.vW.arrow;
		}

		override public Vector3 myLittlePosition()
		{
			// Shifted by 3 on both axes; `pakolasArKiiras` adds (3, 3) back to `felPakolasHelye`
			// when reporting places.
			return pos - new Vector3(3, 0, 3);
		}

		override public int CompareTo(vechile other)
		{
			if (other == null)
				return 1;
			// Negative keys pick a common field and 0 picks the type name. Positive keys pick
			// column `sortBy - 1`, capped at 6: 4 sorts by price, and 8 or more by lifetime.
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
			else
				return hajoTipusTulajdonsagai[type][Math.Min(vechile.sortBy - 1, 6)].CompareTo(hajoTipusTulajdonsagai[other.type][Math.Min(vechile.sortBy - 1, 6)]);
		}

		private void updateHajoAdatok()
		{
			// The year turns when the month went from 11 to 0 since the last call; `elozoHonap` is
			// stored at the end for the next one.
			if(elozoHonap == 11 && NewBehaviourScript.honap == 0)
			{
				evesTavalyiForgalom = evesIdeiForgalom;
				evesIdeiForgalom = 0;
				tavalyiBevetel = ideiBevetel;
				eddigiTeljesBevetel += ideiBevetel;
				ideiBevetel = 0;
			}
			if(elozoNap != NewBehaviourScript.nap) {
				// Once per new day, a twelfth... no: the yearly cost divided by 365 is charged;
				// type 0 pays 6800 / 365 ≈ 18.63 a day.
				napiUzemeltetesiKoltseg = hajoTipusTulajdonsagai[type][5] / 365f;
				if(tulajdonos == 1) {
					NewBehaviourScript.jatekosPenze -= napiUzemeltetesiKoltseg;
					NewBehaviourScript.jatekosVallalatErteke -= napiUzemeltetesiKoltseg;
					NewBehaviourScript.evesKivonatoltAdatok[0][5] -= napiUzemeltetesiKoltseg;
				} else {
					// Rivals are charged in columns 9 and 10 of their row, owner - 3.
					NewBehaviourScript.osszesMIKiirandoAdata[tulajdonos - 3][9] -= napiUzemeltetesiKoltseg;
					NewBehaviourScript.osszesMIKiirandoAdata[tulajdonos - 3][10] -= napiUzemeltetesiKoltseg;
				}
				evesIdeiForgalom -= napiUzemeltetesiKoltseg;
			}
			elozoHonap = NewBehaviourScript.honap;
			elozoNap = NewBehaviourScript.nap;
		}

		/// <summary>
		/// Breadth-first search over water tiles (talajok below 0) from the ship's tile to a tile of
		/// the next stop, or to one of the owner's ship depots. With no way there the route is left
		/// empty and false is returned.
		/// </summary>
		private bool utatKeres(bool depoba)
		{
			int n = NewBehaviourScript.mapsize;
			// The buffers are reallocated only when the map size changes; otherwise they are
			// reused and reset below.
			if (utElozo == null || utElozo.Length != n * n)
			{
				utElozo = new int[n * n];
				utSor = new int[n * n];
			}
			// -2 marks an unvisited tile and -1 marks the start.
			for (int i = 0; i < n * n; i++)
				utElozo[i] = -2;
			int kezdo = (int)tilePos.x * n + (int)tilePos.y;
			int eleje = 0, vege = 0, cel = -1;
			utElozo[kezdo] = -1;
			utSor[vege++] = kezdo;
			while (eleje < vege && cel < 0)
			{
				int c = utSor[eleje++];
				for (int i = 0; i < 4 && cel < 0; i++)
				{
					int x = c / n + xx[i], y = c % n + yy[i];
					// Border rows and columns, visited tiles and tiles with `talajok` of 0 or more
					// are skipped.
					if (x < 1 || y < 1 || x >= n - 1 || y >= n - 1 || utElozo[x * n + y] != -2 || NewBehaviourScript.talajok[x][y] >= 0)
						continue;
					utElozo[x * n + y] = c;
					utSor[vege++] = x * n + y;
					// A target is tested when it is queued, so the first one found is among the
					// fewest steps away; the start tile itself is never tested.
					if (celE(x, y, depoba))
						cel = x * n + y;
				}
			}
			// Progress is reset even when no route is found.
			utonHanyadikLepes = 0;
			fixedSzam = 0;
			if (cel < 0)
			{
				aktualisBejarandoHossza = 0;
				return false;
			}
			aktCelPos = new Vector2(cel / n, cel % n);
			aktualisBejarandoHossza = 1;
			// The length counts tiles, the start included. From (5,5) through (5,6) to (5,7), the
			// chain gives 3.
			for (int c = cel; utElozo[c] != -1; c = utElozo[c])
				aktualisBejarandoHossza++;
			aktualisBejarandoUt = new Vector3[aktualisBejarandoHossza];
			aktualisBejarandoLepesIrany = new int[aktualisBejarandoHossza];
			int k = aktualisBejarandoHossza - 1;
			// The chain is walked backward from the target, so the tiles fill the array from the
			// end.
			for (int c = cel; c != -1; c = utElozo[c], k--)
			{
				aktualisBejarandoUt[k] = new Vector3(c / n, 0, c % n);
				// Heading from tile k to tile k + 1. The last entry stays 0 and is never used,
				// because movement stops at index length - 1.
				if (k < aktualisBejarandoHossza - 1)
					aktualisBejarandoLepesIrany[k] = aktualisBejarandoUt[k + 1].x < aktualisBejarandoUt[k].x ? 0 : (aktualisBejarandoUt[k + 1].z < aktualisBejarandoUt[k].z ? 90 : (aktualisBejarandoUt[k + 1].x > aktualisBejarandoUt[k].x ? 180 : 270));
			}
			// A depot tile carries -(depot + 1) in `talajok`, so -value - 1 gives its index.
			if (depoba)
				legrovidebbUtonDepoIndex = -NewBehaviourScript.talajok[(int)aktCelPos.x][(int)aktCelPos.y] - 1;
			return true;
		}

		// docks and buoys mark their tiles in talajok with -(station + 1); a factory's own harbour
		// is reached on the water next to it; a depot must be the owner's
		private bool celE(int x, int y, bool depoba)
		{
			// Building group 7 with this ship's owner in `kieEzASzarItt`.
			if (depoba)
				return NewBehaviourScript.epuletek[x][y] / 10000 == 7 && NewBehaviourScript.kieEzASzarItt[x][y] == tulajdonos;
			Station s = stationList[hanyadikMegallo];
			// Stop types 6 and 7 are reached on any water tile no more than 3 tiles from the
			// station on each axis.
			if (s.type == 6 || s.type == 7)
				return Math.Abs(x - (int)s.position.x) <= 3 && Math.Abs(y - (int)s.position.z) <= 3;
			// Otherwise the tile must carry this station's mark and a building code of group 3, or
			// 4 in the hundred-millions digit.
			return NewBehaviourScript.talajok[x][y] == -(s.hanyadikVagyokAStationTombben + 1) && (NewBehaviourScript.epuletek[x][y] / 10000 == 3 || NewBehaviourScript.epuletek[x][y] / 100000000 == 4);
		}

		/// <summary>
		/// Routes to the next stop of the schedule; stops that cannot be reached are reported and
		/// skipped in turn. If none can be reached the ship stops.
		/// </summary>
		private void kovetkezoMegalloUtvonal()
		{
			aktualisBejarandoHossza = 0;
			// Tries each stop at most once, in cyclic order. From stop 0 of 3 it tries 1, 2, then
			// 0; from -1 it tries 0, 1, 2. With no stops the loop is skipped.
			for (int i = 0; i < stationCount && aktualisBejarandoHossza == 0; i++)
			{
				hanyadikMegallo = (hanyadikMegallo + 1) % stationCount;
				// Only the player gets a news line for each stop that cannot be reached.
				if (!utatKeres(false) && tulajdonos == 1)
					GenerateLevel.hirekBeirasaTombbe(8, 1900 + NewBehaviourScript.ev - 1, NewBehaviourScript.honap, NewBehaviourScript.nap, hanyadikVagyokATombben, 3, myLittlePosition(), stationList[hanyadikMegallo].name, string.Empty, string.Empty, egyediAzonosito);
			}
			// No stop could be reached, so the ship pauses with no current stop.
			if (aktualisBejarandoHossza == 0)
			{
				hanyadikMegallo = -1;
				paused = true;
				NewBehaviourScript.vW.setUpdatePaused(this);
			}
			arrowPosi = hanyadikMegallo;
			NewBehaviourScript.vW.setTheStationArrow(this);
		}

		/// <summary>
		/// One tick of a ship. Returns the index of the lock the ship works this tick, whose mesh
		/// must be redrawn, or -1.
		/// </summary>
		public int updateHajo(bool koKirajzolas)
		{
			// Set only when the ship waits in a lock or leaves one.
			int zsilip = -1;
			updateHajoAdatok();
			// While the game is paused, loading only redraws its progress.
			if (pakolunk > 0)
			{
				if (NewBehaviourScript.pauseOn)
					GenerateLevel.jarmuPakolasHolTartKiIras(3, hanyadikVagyokATombben, 0.4f * pakolunk);
				else
					pakolas();
			}
			if (breakedDown && !NewBehaviourScript.pauseOn)
			{
				breakTime--;
				if(breakTime <= 0)
				{
					breakedDown = false;
					this.smoke.enabled = false;
				}
			}
			bool lepett = false;
			// Moving needs every condition; the last route index is the destination tile, so
			// length - 1 ends it.
			mozgasbanVan = !paused && !breakedDown && pakolunk == 0 && !NewBehaviourScript.pauseOn && utonHanyadikLepes < aktualisBejarandoHossza - 1;
			aktualisSebesseg = 0;
			if (mozgasbanVan)
			{
				int kod = NewBehaviourScript.epuletek[(int)tilePos.x][(int)tilePos.y];
				// in a lock (80000 + 100 * slot, NewBehaviourScript.RailWaterBuilding) the ship waits while the lock
				// works (pose 0..75, NewBehaviourScript.BuildingVisibility)
				megallotLeptethet = kod / 10000 != 8 || NewBehaviourScript.zsilipekTombje[kod / 100 % 100] >= 75;
				// While the lock pose is below 75 the ship waits, and each tick raises the pose by
				// one.
				if (!megallotLeptethet)
				{
					zsilip = kod / 100 % 100;
					NewBehaviourScript.zsilipekTombje[zsilip]++;
				}
				else
				{
					aktCelOrrIrany = aktualisBejarandoLepesIrany[utonHanyadikLepes];
					// speed as the bus: the first step speeds up, the last one slows down
					fixedLepesHozzaAdErtek = hajoTipusTulajdonsagai[type][0] / 66.666664f;
					if (utonHanyadikLepes == 0)
						fixedLepesHozzaAdErtek *= Mathf.Min(0.1f + fixedSzam / 30, 1);
					else if (utonHanyadikLepes == aktualisBejarandoHossza - 2)
						fixedLepesHozzaAdErtek *= Mathf.Max(0.9f - fixedSzam / 30, 0.3f);
					fixedSzam += fixedLepesHozzaAdErtek;
					// At full speed this gives the table speed: 0.6 / 1.5 * 100 = 40.
					aktualisSebesseg = (int)((fixedLepesHozzaAdErtek / 1.5f) * 100);
					if (fixedSzam >= 30)
					{
						// Overshoot carries into the next tile, except on the final tile, which
						// starts from 0.
						fixedSzam = utonHanyadikLepes == aktualisBejarandoHossza - 2 ? 0 : fixedSzam - 30;
						// Leaving a lock tile resets its pose and returns the lock for redrawing.
						if (kod / 10000 == 8)
						{
							zsilip = kod / 100 % 100;
							NewBehaviourScript.zsilipekTombje[zsilip] = 0;
						}
						utonHanyadikLepes++;
						tileLeptetesFixed++;
						tilePos = new Vector2(aktualisBejarandoUt[utonHanyadikLepes].x, aktualisBejarandoUt[utonHanyadikLepes].z);
						// The first step off a depot tile reports the departure, with the depot
						// index read from the previous tile's mark.
						if (bentVanADepoban && NewBehaviourScript.epuletek[(int)tilePos.x][(int)tilePos.y] / 10000 != 7)
						{
							bentVanADepoban = false;
							NewBehaviourScript.jarmuKiindultADepobol(-NewBehaviourScript.talajok[(int)aktualisBejarandoUt[utonHanyadikLepes - 1].x][(int)aktualisBejarandoUt[utonHanyadikLepes - 1].z] - 1, this);
						}
						lepett = true;
						// Reaching the last tile ends the route.
						if (utonHanyadikLepes == aktualisBejarandoHossza - 1)
							megerkeztunk();
					}
				}
			}
			// depot orders are carried out on a tile border or by a ship standing still
			if ((induljDepoba || cancelDepotNyomott) && !paused && pakolunk == 0 && (lepett || !mozgasbanVan))
			{
				// Orders run only on a ship that is not paused and not loading, after a tile
				// border or when standing still, so the route is never swapped mid-tile. A found
				// depot route replaces the schedule route and keeps `depobaMegyek` set for
				// `megerkeztunk`. With no depot the player gets an error, and the schedule
				// resumes.
				if (cancelDepotNyomott)
				{
					cancelDepotNyomott = false;
					if (depobaLettKuldve)
					{
						depobaMegyek = depobaLettKuldve = induljDepoba = false;
						kovetkezoMegalloUtvonal();
					}
				}
				else if (utatKeres(true))
					induljDepoba = false;
				else
				{
					if (tulajdonos == 1)
						GenerateLevel.hibaUzenetMegjelenitese(-2, this.name + " " + this.egyediAzonosito, string.Empty);
					depobaMegyek = depobaLettKuldve = induljDepoba = false;
					kovetkezoMegalloUtvonal();
				}
			}
			// the bow turns 3° a tick toward the heading of the step
			int kulonbseg = ((aktCelOrrIrany - orrIranya) % 360 + 540) % 360 - 180;
			// Adding 360 keeps the heading non-negative before the modulo.
			orrIranya = (orrIranya + Mathf.Clamp(kulonbseg, -3, 3) + 360) % 360;
			// Between tiles the position is interpolated by `fixedSzam / 30`; otherwise the ship
			// sits at its tile centre.
			if (utonHanyadikLepes < aktualisBejarandoHossza - 1)
				pos = aktualisBejarandoUt[utonHanyadikLepes] + (aktualisBejarandoUt[utonHanyadikLepes + 1] - aktualisBejarandoUt[utonHanyadikLepes]) * (fixedSzam / 30) + new Vector3(0.5f, 0, 0.5f);
			else
				pos = new Vector3(tilePos.x + 0.5f, 0, tilePos.y + 0.5f);
			p = pos - new Vector3((int)NewBehaviourScript.mapscroll.x + 3, 0, (int)NewBehaviourScript.mapscroll.y + 3);
			// Device types 2 and 3 show -3..13 of the scene and others 0..30. Outside that window
			// the object is moved far off and flagged hidden.
			if(latszodnomKell && ((mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3) && (p.x < -3 || p.z < -3 || p.x > 13 || p.z > 13) || (mainMenuScript.deviceType != 2 && mainMenuScript.deviceType != 3) && (p.x < 0 || p.z < 0 || p.x > 30 || p.z > 30)))
			{
				latszodnomKell = false;
				vechileObject.transform.position = new Vector3(-1000, -1000, -1000);
			}
			// Re-showing needs strict bounds, so a ship exactly on an edge keeps its current
			// state.
			if(!latszodnomKell && ((mainMenuScript.deviceType != 2 && mainMenuScript.deviceType != 3) && p.x > 0 && p.z > 0 && p.x < 30 && p.z < 30 ||
			                       (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3) && (p.x > -3 && p.z > -3 && p.x < 13 && p.z < 13)))
				latszodnomKell = true;
			// The transform is written only when `koKirajzolas` is set and the ship is visible.
			if (latszodnomKell && koKirajzolas)
			{
				vechileObject.transform.position = p;
				vechileObject.transform.rotation = Quaternion.Euler(0, -orrIranya, 0);
			}
			return zsilip;
		}

		/// <summary>
		/// The end of the route: a depot parks the ship; at a stop the next leg is routed, then
		/// the cargo is paid for and loading starts, as with the bus. A buoy is only passed.
		/// </summary>
		private void megerkeztunk()
		{
			int x = (int)tilePos.x, y = (int)tilePos.y;
			// Parks only when it was sent to a depot and stands on a depot tile.
			if (depobaMegyek && NewBehaviourScript.epuletek[x][y] / 10000 == 7)
			{
				depobaMegyek = depobaLettKuldve = false;
				bentVanADepoban = paused = true;
				hanyadikMegallo = -1;
				NewBehaviourScript.jarmuBeertADepoba(-NewBehaviourScript.talajok[x][y] - 1, this);
				NewBehaviourScript.vW.setUpdatePaused(this);
				return;
			}
			// With no valid stop index, the ship just routes onward.
			if (hanyadikMegallo < 0 || hanyadikMegallo >= stationCount)
			{
				kovetkezoMegalloUtvonal();
				return;
			}
			Station s = stationList[hanyadikMegallo];
			// A type 5 stop gets no index, so the payment and loading below return at once.
			ahovaBeErtAllomasIndexe = s.type == 5 ? -1 : s.hanyadikVagyokAStationTombben;
			NewBehaviourScript.jarmuBeerteAzAllomasra(s.hanyadikVagyokAStationTombben, this);
			// The next leg is routed before loading, but movement waits while `pakolunk` is above
			// 0. `s` and the stop index are already taken, so the change of `hanyadikMegallo` does
			// not affect them.
			kovetkezoMegalloUtvonal();
			pakolasArKiiras();
			pakolas();
		}

		/// <summary>
		/// Pays for the cargo the stop accepts (the same formula as the bus, revenue in column 9)
		/// and sets the loading time: 120 ticks to unload and 120 to load, each only if needed.
		/// </summary>
		private void pakolasArKiiras()
		{
			// Loading is also zeroed by this early return: `pakolunk` is not raised.
			if(ahovaBeErtAllomasIndexe < 0)
				return;
			Station s = NewBehaviourScript.allomaspok[ahovaBeErtAllomasIndexe];
			int aru = hajoTipusTulajdonsagai[type][7];
			float bb = 0;
			// Delivery happens only if the stop accepts the good and the ship carries some.
			if (s.fogadunkEIlyet[aru] && mennyitSzallitunk[aru] > 0)
			{
				if (tulajdonos == 1 && s.myFactories.Length > 0)
					NewBehaviourScript.misszioTeljesites(this, s.myFactories[0], aru, mennyitSzallitunk[aru], true, felPakolasHelye + new Vector2(3, 3));
				// Pay depends on the distance from where the cargo was loaded to here, both in
				// `myLittlePosition` coordinates, and on the amount.
				bb = NewBehaviourScript.mennyitKapokErte(aru, (int)(new Vector2(myLittlePosition().x, myLittlePosition().z) - felPakolasHelye).magnitude, mennyitSzallitunk[aru]);
				s.szoljAGyarnakHogyKapottCucccot(aru, mennyitSzallitunk[aru], felPakolasHelye + new Vector2(3, 3));
			}
			felszalloBigyohozOsszeg = (int)bb;
			if (bb > 0 && tulajdonos == 1 && !NewBehaviourScript.felulrolNezzuk)
				GenerateLevel.allomasKapPenztHaKepernyonAkkorFelszalloBigyotElinditani(ahovaBeErtAllomasIndexe, (int)bb);
			if (tulajdonos == 1)
			{
				// a 120th of the pay comes with every loading tick, the rest at once
				fixedAlattMozgatott = (int)bb / 120;
				// For pay 1000: 8 per tick, and 960 in instalments through `pakolas`, so 40 is
				// paid now.
				osszeg = fixedAlattMozgatott * 120;
				ideiBevetel += (int)bb - osszeg;
				evesIdeiForgalom += (int)bb - osszeg;
				NewBehaviourScript.jatekosPenze += (int)bb - osszeg;
				NewBehaviourScript.jatekosVallalatErteke += (int)bb - osszeg;
				NewBehaviourScript.evesKivonatoltAdatok[0][9] += (int)bb - osszeg;
			}
			else
			{
				// Rivals are paid in full at once.
				NewBehaviourScript.osszesMIKiirandoAdata[tulajdonos - 3][9] += (int)bb;
				NewBehaviourScript.osszesMIKiirandoAdata[tulajdonos - 3][10] += (int)bb;
			}
			// 120 ticks to unload, only when there is something to deliver.
			ennyiIdeigFogokMegPakolni1 = s.fogadunkEIlyet[aru] && mennyitSzallitunk[aru] > 0 ? 120 : 0;
			ennyiIdeigFogokMegPakolni2 = 0;
			// Loading needs station stock and a good the ship can carry, and either room left or
			// an accepted good that will be unloaded first.
			if (s.nalamVan[aru] > 0 && mennyitTudunkEbbolSzallitani[aru] > 0 && (mennyitTudunkEbbolSzallitani[aru] > mennyitSzallitunk[aru] || s.fogadunkEIlyet[aru]))
			{
				ennyiIdeigFogokMegPakolni2 = 120;
				// The loading place is stored for the distance pay at the next delivery.
				felPakolasHelye = new Vector2(myLittlePosition().x, myLittlePosition().z);
				if (tulajdonos == 1 && s.myFactories.Length > 0)
					NewBehaviourScript.misszioTeljesites(this, s.myFactories[0], aru, (int)Mathf.Min(s.nalamVan[aru], (float)(s.fogadunkEIlyet[aru] ? mennyitTudunkEbbolSzallitani[aru] : mennyitTudunkEbbolSzallitani[aru] - mennyitSzallitunk[aru])), false, new Vector2(-1, -1));
			}
			ennyiIdeigFogokMegPakolni = ennyiIdeigFogokMegPakolni1 + ennyiIdeigFogokMegPakolni2;
			// With nothing to do this stays at 0 and the ship leaves.
			pakolunk += (int)ennyiIdeigFogokMegPakolni;
			pakoltFelValamennyit = false;
			lepakolnivaloMennyiseg = 0;
			ennyiKorbeRaktaLe = 0;
		}

		/// <summary>
		/// One loading tick: unloading first, a 120th of the load (and one more) a tick, then
		/// loading from the station's stock up to the capacity.
		/// </summary>
		private void pakolas()
		{
			aktualisSebesseg = 0;
			// Counts down the loading time and shows or hides its progress.
			if(pakolunk > 0) pakolunk--;
			if(pakolunk > 0 && tulajdonos == 1 && !NewBehaviourScript.felulrolNezzuk)
				GenerateLevel.jarmuPakolasHolTartKiIras(3, hanyadikVagyokATombben, 0.4f * pakolunk);
			if(pakolunk <= 0)
				GenerateLevel.jarmuPakolasHolTartKiIrasEltuntetese(3, hanyadikVagyokATombben);
			if(ahovaBeErtAllomasIndexe < 0)
				return;
			Station s = NewBehaviourScript.allomaspok[ahovaBeErtAllomasIndexe];
			int aru = hajoTipusTulajdonsagai[type][7];
			// Pays one instalment per tick until `osszeg` runs out.
			if(osszeg > 0)
			{
				osszeg -= fixedAlattMozgatott;
				ideiBevetel += fixedAlattMozgatott;
				evesIdeiForgalom += fixedAlattMozgatott;
				NewBehaviourScript.jatekosPenze += fixedAlattMozgatott;
				NewBehaviourScript.jatekosVallalatErteke += fixedAlattMozgatott;
				NewBehaviourScript.evesKivonatoltAdatok[0][9] += fixedAlattMozgatott;
			}
			if(s.fogadunkEIlyet[aru] && mennyitSzallitunk[aru] > 0)
			{
				// Fixed on the first unloading tick. 150 carried gives 2 a tick, so it is empty in
				// 75 ticks; the last tick is capped at the remainder.
				if(lepakolnivaloMennyiseg == 0) lepakolnivaloMennyiseg = mennyitSzallitunk[aru] / 120 + 1;
				if(lepakolnivaloMennyiseg > mennyitSzallitunk[aru]) lepakolnivaloMennyiseg = mennyitSzallitunk[aru];
				mennyitSzallitunk[aru] -= lepakolnivaloMennyiseg;
				ennyiKorbeRaktaLe++;
				NewBehaviourScript.felsoPenzFeliratFrissit();
			}
			else if(s.nalamVan[aru] >= 1 && mennyitTudunkEbbolSzallitani[aru] > mennyitSzallitunk[aru])
			{
				// Capacity / 120 + 1 a tick. 250 gives 3, capped by the station's whole stock and
				// by the ship's free room.
				int pakolo = mennyitTudunkEbbolSzallitani[aru] / 120 + 1;
				if(pakolo > (int)s.nalamVan[aru]) pakolo = (int)s.nalamVan[aru];
				if(pakolo > mennyitTudunkEbbolSzallitani[aru] - mennyitSzallitunk[aru]) pakolo = mennyitTudunkEbbolSzallitani[aru] - mennyitSzallitunk[aru];
				s.nalamVan[aru] -= pakolo;
				mennyitSzallitunk[aru] += pakolo;
				pakoltFelValamennyit = true;
			}
			// At the end of loading the station's `haviMinimumAllitgato` is called and the unload
			// rate is cleared for the next stop.
			if(pakolunk == 0)
			{
				s.haviMinimumAllitgato();
				lepakolnivaloMennyiseg = 0;
			}
		}
	}
}
