/*
 * Runs a train's life events on the tile map: it marks and clears its wagons on the shared grid
 * `NewBehaviourScript.jarmuvekATerkepen`, blows up trains that meet on one cell, notices depot
 * entry and exit, and handles station stops and daily costs. A station stop starts with
 * `pakolasArKiiras`, which pays for the delivered cargo, sets the loading timer and begins with
 * unloading. `pakolas` is then called once per step: it unloads, then loads, and pays the rest of
 * the money in equal parts. `jarmuvekATerkepenHOZZAAD` and `jarmuvekATerkepenKIVON` must stay
 * paired through `utoljaraHozzaAdottBejegxzes`. A collision calls `felRobbanok`, after which
 * `felRobbanokAnim` fades the train and finally removes it. Many scratch fields are static, so
 * every train instance shares them and they hold meaning only during a single call.
 */
using System;
using UnityEngine;

namespace VelroVex
{
	public partial class vonat : vechile
	{

		/// <summary>
		/// These equal the per-cell units that `vonatHossza` adds for even (30) and odd (22)
		/// direction codes; that method uses the literal numbers rather than these constants.
		/// </summary>
		private const int mennyi1 = 30;

		private const int mennyi2 = 22;

		/// <summary>
		/// The income paid in each `pakolas` call. It is set to the stop's payment divided by 120
		/// and truncated.
		/// </summary>
		public int amennyitHozzaAdunkFixedUpdatenkent;

		/// <summary>
		/// The part of the stop's payment still to be paid out. It starts at the per-step part
		/// times 120, so it empties after exactly 120 payments.
		/// </summary>
		public int amennyitHozzaAdunkMarFixedUpdatenkent;








		/// <summary>
		/// Set only by `felRobbanok`. While it is true, `jarmuvekATerkepenHOZZAAD` marks nothing
		/// and a second explosion returns early.
		/// </summary>
		public bool felVagyokRobbanva;

		/// <summary>
		/// Counts `felRobbanokAnim` calls since the explosion. It stops at 1000, which is when the
		/// train is removed.
		/// </summary>
		private float felrobbanoAnim;

		/// <summary>
		/// Static scratch for `vonatHossza`. Every train shares it, so its value means nothing
		/// outside that call.
		/// </summary>
		private static int AvonatHossza;

		private static int vonatHosszaI;

		private static int vonatHosszaJ;

		private static int vagonKepKocka2;

		private static int hosszunk;


		/// <summary>
		/// Loading timer in steps. `pakolasArKiiras` sets it and `pakolas` counts it down to 0,
		/// never below.
		/// </summary>
		public int pakolunk;

		/// <summary>
		/// For each wagon, the grid cell most recently marked by `jarmuvekATerkepenHOZZAAD`.
		/// `jarmuvekATerkepenKIVON` clears this cell instead of the coordinates it is given.
		/// </summary>
		public Vector2[] utoljaraHozzaAdottBejegxzes;

		/// <summary>
		/// The thousands digit of the cell value, read as the track code of the current occupant.
		/// </summary>
		private static int d;

		private static int ig;

		private static int igg;

		/// <summary>
		/// Set to true on depot entry or exit; nothing in this file clears it.
		/// </summary>
		public bool jelzoketBeKellAllitani;

		/// <summary>
		/// Per-instance scan state for `jarmuvekATerkepenKIVON`, unlike the static `ig` and `igg`
		/// used when adding.
		/// </summary>
		private int jarmuvekATerkepenKIVONigg;

		private int jarmuvekATerkepenKIVONig;

		/// <summary>
		/// Index of the station in `allomaspok` where loading happens. A negative value means there
		/// is none, and both loading methods then do nothing.
		/// </summary>
		public int ahonnanPakolunk;

		/// <summary>
		/// Shared static scratch: `aa` holds the station index and `bb` the payment total of the
		/// current stop.
		/// </summary>
		public static int aa;

		public static float bb;

		/// <summary>
		/// `o1` is set when something can be loaded here and `o2` when something will be unloaded.
		/// Each one adds a phase to the timer.
		/// </summary>
		public static bool o1;

		public static bool o2;

		/// <summary>
		/// Units moved in the latest transfer step.
		/// </summary>
		public int pakoloBB;

		/// <summary>
		/// True while unloading; false once nothing is left to unload, after which loading begins.
		/// </summary>
		public bool mostFelPAkolunk;



		public int[] kocsiElforgatas2;

		/// <summary>
		/// For each of the 11 cargo types, the station where the cargo was picked up. The payment
		/// and mission calls use it at delivery.
		/// </summary>
		public int[] honnanSzallitunkStationNumber = new int[11];

		/// <summary>
		/// Pickup position for each cargo type. The distance from it to the delivery point feeds
		/// the price.
		/// </summary>
		public Vector3[] honnanSzallitunk = new Vector3[11];





		/// <summary>
		/// Static scratch path index for each wagon. A train longer than
		/// `DepoScript.maximalisVonatHossz` would overrun it.
		/// </summary>
		private static int[] vagonokHelyzete2 = new int[DepoScript.maximalisVonatHossz];

		/// <summary>
		/// Step offsets by direction code: 0 → (0,−1), 1 → (1,0), 2 → (0,1), 3 → (−1,0). The code
		/// taken from `epuletek % 10` must be 0–3.
		/// </summary>
		private static int[] x_XXX = { 0, 1, 0, -1 };

		private static int[] y_YYY = { -1, 0, 1, 0 };

		/// <summary>
		/// Starts the explosion. With `kobumm` false, as for the second train in a collision, no
		/// news entry and no blast prefab are made.
		/// </summary>
		public void felRobbanok(bool kobumm = true)
		{
			// Runs before the guard, so it happens even on a repeat call for a train that has
			// already exploded.
			NewBehaviourScript.FPSCameraOff(this);
			if (this.felVagyokRobbanva)
			{
				return;
			}
			if (kobumm && this.tulajdonos == 1)
			{
				// The news entry is only written for player-owned trains (owner 1) hit directly.
				GenerateLevel.hirekBeirasaTombbe(3, 1900 + NewBehaviourScript.ev, NewBehaviourScript.honap, NewBehaviourScript.nap, this.hanyadikVagyokATombben, 0, this.myLittlePosition() - new Vector3(3f, 0, 3f), string.Empty, string.Empty, string.Empty, 0);
			}
			if (NewBehaviourScript.vW != null && NewBehaviourScript.vW.Visible && NewBehaviourScript.vehicleWindow.myLittleVehicle == this)
			{
				NewBehaviourScript.vW.showHide(false, false);
			}
			// Only the first car's children are searched for "Steam" renderers to turn off.
			Transform[] componentsInChildren = this.kocsiObjektumokTransformjai[0].GetComponentsInChildren<Transform>();
			foreach (Transform transform in componentsInChildren)
			{
				if (transform.gameObject.name == "Steam")
				{
					transform.gameObject.GetComponent<Renderer>().enabled = false;
				}
			}
			if (kobumm)
			{
				// The blast is placed at the train's map position shifted back by the map scroll,
				// then parented to the vehicle object so it follows it.
				GameObject gameObject = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("BUMMprefab"), this.myLittlePosition() - new Vector3(NewBehaviourScript.mapscroll.x, 0, NewBehaviourScript.mapscroll.y), Quaternion.identity);
				gameObject.transform.parent = this.vechileObject.transform;
			}
			this.felVagyokRobbanva = true;
			this.felrobbanoAnim = 0f;
		}

		/// <summary>
		/// Each call adds 1 to the counter. For counts 1–15 it darkens and twists the cars. Counts
		/// 16–999 only count, and at 1000 the train is removed.
		/// </summary>
		private void felRobbanokAnim()
		{
			if (!this.felVagyokRobbanva)
			{
				return;
			}
			if (this.felrobbanoAnim >= 1000f)
			{
				return;
			}
			this.felrobbanoAnim += 1f;
			// The equality test holds because adding 1f to whole-number floats is exact here.
			if (this.felrobbanoAnim == 1000f)
			{
				for (int i = 0; i < this.hossz; i++)
				{
					if (this.aktualisUt != null)
					{
						// With `netovabb` false, `jarmuvekATerkepenKIVON` clears each wagon's
						// recorded cell, so these path coordinates are only a fallback.
						this.jarmuvekATerkepenKIVON(i, (int)this.aktualisUt[this.vagonokHelyzete[i]].x, (int)this.aktualisUt[this.vagonokHelyzete[i]].z, false, this.elozoHidonMegyunke[this.vagonokHelyzete[i]]);
					}
				}
				GenerateLevel.newBe.jarmuvetTorol(this, 0);
				// All signals are recalculated after the removal, since the train's cells are now
				// free.
				NewBehaviourScript.osszesJelzoUjraSzamolas();
				return;
			}
			if (this.felrobbanoAnim <= 15f)
			{
				for (int j = 0; j < this.hossz; j++)
				{
					Transform[] componentsInChildren = this.kocsiObjektumokTransformjai[j].GetComponentsInChildren<Transform>();
					foreach (Transform transform in componentsInChildren)
					{
						if (transform.GetComponent("Renderer") != null)
						{
							// The colour falls linearly from white to black: at count 5 each
							// channel is 1 − 5/15 ≈ 0.67.
							transform.GetComponent<Renderer>().material.SetColor("_Color", new Color(1f - this.felrobbanoAnim / 15f, 1f - this.felrobbanoAnim / 15f, 1f - this.felrobbanoAnim / 15f));
						}
					}
					// Even cars turn +3 and odd cars −3 per call, 45 units each over the 15 calls.
					this.kocsiElforgatas2[j] += ((j % 2 == 0) ? 3 : -3);
				}
			}
		}

		/// <summary>
		/// Returns how many path cells the train spans if its front is at `utmutato`. Each wagon
		/// uses 15 units, and each cell gives 30 (even direction) or 22 (odd). Trace for 3 wagons
		/// on even cells: the last wagon starts at 2, goes to −15, steps back one cell and adds 30
		/// to reach 15, then 0. Result 3. On odd cells the result is 4. With 0 wagons it returns 0.
		/// </summary>
		private int vonatHossza(int utmutato, int[] nyolcIranyok)
		{
			vonat.AvonatHossza = 0;
			vonat.vonatHosszaI = 0;
			while (vonat.vonatHosszaI < this.hossz)
			{
				vonat.vagonokHelyzete2[vonat.vonatHosszaI] = utmutato;
				// Reset on every outer pass, so only the last wagon's count is returned.
				vonat.AvonatHossza = ((this.hossz == 1) ? 1 : 2);
				vonat.vagonKepKocka2 = 0;
				vonat.hosszunk = 0;
				vonat.vonatHosszaJ = 0;
				while (vonat.vonatHosszaJ < vonat.vonatHosszaI)
				{
					vonat.vagonKepKocka2 -= 15;
					if (vonat.vagonKepKocka2 < 0)
					{
						vonat.AvonatHossza++;
						// Stepping back is capped at path index 0, so a train near the path start
						// counts extra cells without moving further back.
						vonat.vagonokHelyzete2[vonat.vonatHosszaI]--;
						if (vonat.vagonokHelyzete2[vonat.vonatHosszaI] < 0)
						{
							vonat.vagonokHelyzete2[vonat.vonatHosszaI] = 0;
						}
						vonat.vagonKepKocka2 += ((nyolcIranyok[vonat.vagonokHelyzete2[vonat.vonatHosszaI]] % 2 != 0) ? 22 : 30);
					}
					vonat.vonatHosszaJ++;
				}
				vonat.vonatHosszaI++;
			}
			return vonat.AvonatHossza;
		}

		/// <summary>
		/// Compares the current path cell and the one before it. Building code /10000 == 5 counts
		/// as depot. Index 0 is skipped, which also keeps `holVagyunkAzUtunkon - 1` in range.
		/// </summary>
		private void depoBaErkeztunkVagyDepoBolMegyunkKi()
		{
			if (this.holVagyunkAzUtunkon > this.aktualisUt.Length - 1)
			{
				return;
			}
			if (this.holVagyunkAzUtunkon != 0 && NewBehaviourScript.epuletek[(int)this.aktualisUt[this.holVagyunkAzUtunkon].x][(int)this.aktualisUt[this.holVagyunkAzUtunkon].z] / 10000 == 5)
			{
				int talajok = NewBehaviourScript.talajok[(int)this.aktualisUt[this.holVagyunkAzUtunkon].x][(int)this.aktualisUt[this.holVagyunkAzUtunkon].z] - 1;
				// The depot number is the cell's `talajok` value minus 1.
				NewBehaviourScript.jarmuBeertADepoba(talajok, this);
				this.jelzoketBeKellAllitani = true;
				this.depobanVagyok = false;
			}
			// Fires only on the step where the cell before was depot and the current one is not.
			// Both branches cannot run on the same call.
			if (this.holVagyunkAzUtunkon != 0 && NewBehaviourScript.epuletek[(int)this.aktualisUt[this.holVagyunkAzUtunkon - 1].x][(int)this.aktualisUt[this.holVagyunkAzUtunkon - 1].z] / 10000 == 5 && NewBehaviourScript.epuletek[(int)this.aktualisUt[this.holVagyunkAzUtunkon].x][(int)this.aktualisUt[this.holVagyunkAzUtunkon].z] / 10000 != 5)
			{
				int talajok2 = NewBehaviourScript.talajok[(int)this.aktualisUt[this.holVagyunkAzUtunkon - 1].x][(int)this.aktualisUt[this.holVagyunkAzUtunkon - 1].z] - 1;
				NewBehaviourScript.jarmuKiindultADepobol(talajok2, this);
				this.jelzoketBeKellAllitani = true;
				this.depobanVagyok = true;
			}
		}

		/// <summary>
		/// Marks wagon i on cell (x,y) as track code × 1000 + vehicle index + 1. Depot cells are
		/// never marked.
		/// </summary>
		private void jarmuvekATerkepenHOZZAAD(int i, int x, int y, bool netovabb = false)
		{
			if (this.felVagyokRobbanva)
			{
				return;
			}
			if (NewBehaviourScript.epuletek[x][y] / 10000 == 5)
			{
				return;
			}
			vonat.d = NewBehaviourScript.jarmuvekATerkepen[x][y] / 1000 % 10;
			this.utoljaraHozzaAdottBejegxzes[i] = vonat.newVector2(x, y);
			// A collision needs another vehicle's entry on the cell whose track digit is 1, 2 or
			// this wagon's own track. Only player-owned trains set off the explosion, for both
			// trains.
			if (NewBehaviourScript.jarmuvekATerkepen[x][y] > 1000 && NewBehaviourScript.jarmuvekATerkepen[x][y] % 1000 != this.hanyadikVagyokATombben + 1 && (vonat.d == 1 || vonat.d == 2 || vonat.d == this.sinekAzUton[this.vagonokHelyzete[i]]))
			{
				if (this.tulajdonos == 1)
				{
					this.felRobbanok(true);
					// The other train's index comes from the cell's low three digits minus 1.
					NewBehaviourScript.vonatok[NewBehaviourScript.jarmuvekATerkepen[x][y] % 1000 - 1].felRobbanok(false);
				}
			}
			// A cell with exactly one foreign entry gets a second one stacked on top. Example:
			// 2005 with this train at index 6 on track 3 becomes 2005×10000 + 3000 + 7 = 20053007.
			if (NewBehaviourScript.jarmuvekATerkepen[x][y] > 1000 && NewBehaviourScript.jarmuvekATerkepen[x][y] < 10000 && NewBehaviourScript.jarmuvekATerkepen[x][y] % 1000 != this.hanyadikVagyokATombben + 1)
			{
				NewBehaviourScript.jarmuvekATerkepen[x][y] = NewBehaviourScript.jarmuvekATerkepen[x][y] * 10000 + this.sinekAzUton[this.vagonokHelyzete[i]] * 1000 + (this.hanyadikVagyokATombben + 1);
			}
			else
			{
				// Otherwise the cell holds only this wagon's entry, and any earlier value is
				// overwritten.
				NewBehaviourScript.jarmuvekATerkepen[x][y] = this.sinekAzUton[this.vagonokHelyzete[i]] * 1000 + this.hanyadikVagyokATombben + 1;
			}
			// On type-21 cells or codes 20000–20003 (/10), the matching far cell is marked too.
			// `netovabb` stops that mark from chaining again.
			if (!netovabb && (NewBehaviourScript.epuletek[x][y] / 10000 == 21 || (NewBehaviourScript.epuletek[x][y] / 10 > 19999 && NewBehaviourScript.epuletek[x][y] / 10 < 20004)))
			{
				vonat.igg = NewBehaviourScript.epuletek[x][y] % 10;
				vonat.ig = 1;
				// Walks up to 29 cells in the cell's direction. It stops at the first cell in the
				// same /10000 group, within the code range, whose floored lowest corner height
				// equals this cell's.
				while (vonat.ig < 30 && (NewBehaviourScript.epuletek[x + vonat.ig * vonat.x_XXX[vonat.igg]][y + vonat.ig * vonat.y_YYY[vonat.igg]] / 10 < 20000 || (NewBehaviourScript.epuletek[x + vonat.ig * vonat.x_XXX[vonat.igg]][y + vonat.ig * vonat.y_YYY[vonat.igg]] / 10 > 20003 && NewBehaviourScript.epuletek[x + vonat.ig * vonat.x_XXX[vonat.igg]][y + vonat.ig * vonat.y_YYY[vonat.igg]] / 10000 != 21) || NewBehaviourScript.epuletek[x + vonat.ig * vonat.x_XXX[vonat.igg]][y + vonat.ig * vonat.y_YYY[vonat.igg]] / 10000 != NewBehaviourScript.epuletek[x][y] / 10000 || (int)Mathf.Min(new float[]
				{
					NewBehaviourScript.heig[x + vonat.ig * vonat.x_XXX[vonat.igg]][y + vonat.ig * vonat.y_YYY[vonat.igg]],
					NewBehaviourScript.heig[x + vonat.ig * vonat.x_XXX[vonat.igg]][y + vonat.ig * vonat.y_YYY[vonat.igg] + 1],
					NewBehaviourScript.heig[x + vonat.ig * vonat.x_XXX[vonat.igg] + 1][y + vonat.ig * vonat.y_YYY[vonat.igg]],
					NewBehaviourScript.heig[x + vonat.ig * vonat.x_XXX[vonat.igg] + 1][y + vonat.ig * vonat.y_YYY[vonat.igg] + 1]
				}) != (int)Mathf.Min(new float[]
				{
					NewBehaviourScript.heig[x][y],
					NewBehaviourScript.heig[x][y + 1],
					NewBehaviourScript.heig[x + 1][y],
					NewBehaviourScript.heig[x + 1][y + 1]
				})))
				{
					vonat.ig++;
				}
				// If nothing matches within 29 cells, only the first cell is marked.
				if (vonat.ig < 30)
				{
					this.jarmuvekATerkepenHOZZAAD(i, x + vonat.ig * vonat.x_XXX[vonat.igg], y + vonat.ig * vonat.y_YYY[vonat.igg], true);
				}
			}
		}

		/// <summary>
		/// Undoes `jarmuvekATerkepenHOZZAAD`. It takes out this train's entry and keeps any entry
		/// that was stacked with it.
		/// </summary>
		public void jarmuvekATerkepenKIVON(int i, int x, int y, bool netovabb = false, bool hidonmegyunk = false)
		{
			// Once the table exists, the caller's x and y are replaced by the wagon's recorded
			// cell. Recursive calls pass `netovabb` to keep the scanned far cell.
			if (this.utoljaraHozzaAdottBejegxzes != null && !netovabb)
			{
				x = (int)this.utoljaraHozzaAdottBejegxzes[i].x;
				y = (int)this.utoljaraHozzaAdottBejegxzes[i].y;
			}
			if (NewBehaviourScript.epuletek[x][y] / 10000 == 21 || (NewBehaviourScript.epuletek[x][y] / 10 > 19999 && NewBehaviourScript.epuletek[x][y] / 10 < 20004))
			{
				// The far cell is cleared only when `hidonmegyunk` is false.
				if (!hidonmegyunk && !netovabb)
				{
					this.jarmuvekATerkepenKIVONigg = NewBehaviourScript.epuletek[x][y] % 10;
					this.jarmuvekATerkepenKIVONig = 1;
					while (this.jarmuvekATerkepenKIVONig < 30 && (NewBehaviourScript.epuletek[x + this.jarmuvekATerkepenKIVONig * vonat.x_XXX[this.jarmuvekATerkepenKIVONigg]][y + this.jarmuvekATerkepenKIVONig * vonat.y_YYY[this.jarmuvekATerkepenKIVONigg]] / 10 < 20000 || (NewBehaviourScript.epuletek[x + this.jarmuvekATerkepenKIVONig * vonat.x_XXX[this.jarmuvekATerkepenKIVONigg]][y + this.jarmuvekATerkepenKIVONig * vonat.y_YYY[this.jarmuvekATerkepenKIVONigg]] / 10 > 20003 && NewBehaviourScript.epuletek[x + this.jarmuvekATerkepenKIVONig * vonat.x_XXX[this.jarmuvekATerkepenKIVONigg]][y + this.jarmuvekATerkepenKIVONig * vonat.y_YYY[this.jarmuvekATerkepenKIVONigg]] / 10000 != 21) || NewBehaviourScript.epuletek[x + this.jarmuvekATerkepenKIVONig * vonat.x_XXX[this.jarmuvekATerkepenKIVONigg]][y + this.jarmuvekATerkepenKIVONig * vonat.y_YYY[this.jarmuvekATerkepenKIVONigg]] / 10000 != NewBehaviourScript.epuletek[x][y] / 10000 || (int)Mathf.Min(new float[]
					{
						NewBehaviourScript.heig[x + this.jarmuvekATerkepenKIVONig * vonat.x_XXX[this.jarmuvekATerkepenKIVONigg]][y + this.jarmuvekATerkepenKIVONig * vonat.y_YYY[this.jarmuvekATerkepenKIVONigg]],
						NewBehaviourScript.heig[x + this.jarmuvekATerkepenKIVONig * vonat.x_XXX[this.jarmuvekATerkepenKIVONigg]][y + this.jarmuvekATerkepenKIVONig * vonat.y_YYY[this.jarmuvekATerkepenKIVONigg] + 1],
						NewBehaviourScript.heig[x + this.jarmuvekATerkepenKIVONig * vonat.x_XXX[this.jarmuvekATerkepenKIVONigg] + 1][y + this.jarmuvekATerkepenKIVONig * vonat.y_YYY[this.jarmuvekATerkepenKIVONigg]],
						NewBehaviourScript.heig[x + this.jarmuvekATerkepenKIVONig * vonat.x_XXX[this.jarmuvekATerkepenKIVONigg] + 1][y + this.jarmuvekATerkepenKIVONig * vonat.y_YYY[this.jarmuvekATerkepenKIVONigg] + 1]
					}) != (int)Mathf.Min(new float[]
					{
						NewBehaviourScript.heig[x][y],
						NewBehaviourScript.heig[x][y + 1],
						NewBehaviourScript.heig[x + 1][y],
						NewBehaviourScript.heig[x + 1][y + 1]
					})))
					{
						this.jarmuvekATerkepenKIVONig++;
					}
					if (this.jarmuvekATerkepenKIVONig < 30)
					{
						this.jarmuvekATerkepenKIVON(i, x + this.jarmuvekATerkepenKIVONig * vonat.x_XXX[this.jarmuvekATerkepenKIVONigg], y + this.jarmuvekATerkepenKIVONig * vonat.y_YYY[this.jarmuvekATerkepenKIVONigg], true, false);
					}
				}
			}
			if (NewBehaviourScript.jarmuvekATerkepen[x][y] > 1000)
			{
				// Own entry in the low part: dividing by 10000 leaves the other train's entry
				// (20053007 → 2005). A lone entry such as 3007 gives 0, which is stored as −1 for
				// an empty cell.
				if (NewBehaviourScript.jarmuvekATerkepen[x][y] % 1000 == this.hanyadikVagyokATombben + 1)
				{
					NewBehaviourScript.jarmuvekATerkepen[x][y] = NewBehaviourScript.jarmuvekATerkepen[x][y] / 10000;
					if (NewBehaviourScript.jarmuvekATerkepen[x][y] == 0)
					{
						NewBehaviourScript.jarmuvekATerkepen[x][y] = -1;
						return;
					}
				}
				else if (NewBehaviourScript.jarmuvekATerkepen[x][y] / 10000 % 1000 == this.hanyadikVagyokATombben + 1)
				{
					// Own entry in the upper part: keeping the value mod 10000 leaves the lower
					// entry (20053007 → 3007).
					NewBehaviourScript.jarmuvekATerkepen[x][y] = NewBehaviourScript.jarmuvekATerkepen[x][y] % 10000;
				}
			}
		}

		/// <summary>
		/// Starts a station stop. It pays for accepted cargo, registers missions, decides what will
		/// be loaded and unloaded, and sets the timer. The unload phase comes first.
		/// </summary>
		private void pakolasArKiiras()
		{
			if (this.ahonnanPakolunk < 0)
			{
				return;
			}
			this.pakolunk = 0;
			this.amennyitHozzaAdunkFixedUpdatenkent = 0;
			this.amennyitHozzaAdunkMarFixedUpdatenkent = 0;
			vonat.aa = this.ahonnanPakolunk;
			vonat.bb = 0f;
			// Payment covers every accepted cargo type, including those with an amount of 0. The
			// price call gets the whole-number distance from the pickup point.
			for (int i = 0; i < 11; i++)
			{
				if (NewBehaviourScript.allomaspok[vonat.aa].fogadunkEIlyet[i])
				{
					// The delivery mission is reported only for player trains at stations with
					// factories, when a source station is recorded.
					if (this.tulajdonos == 1 && NewBehaviourScript.allomaspok[vonat.aa].myFactories.Length > 0 && this.mennyitSzallitunk[i] > 0 && NewBehaviourScript.allomaspok[this.honnanSzallitunkStationNumber[i]] != null)
					{
						NewBehaviourScript.misszioTeljesites(this, NewBehaviourScript.allomaspok[vonat.aa].myFactories[0], i, this.mennyitSzallitunk[i], true, NewBehaviourScript.allomaspok[this.honnanSzallitunkStationNumber[i]].myFactories[0]);
					}
					vonat.bb += NewBehaviourScript.mennyitKapokErte(i, (int)(this.honnanSzallitunk[i] - this.myLittlePosition()).magnitude, this.mennyitSzallitunk[i]);
					if (this.mennyitSzallitunk[i] != 0)
					{
						NewBehaviourScript.allomaspok[vonat.aa].szoljAGyarnakHogyKapottCucccot(i, this.mennyitSzallitunk[i], new Vector2(this.honnanSzallitunk[i].x + 3f, this.honnanSzallitunk[i].z + 3f));
					}
				}
			}
			if (vonat.bb > 0f)
			{
				if (this.tulajdonos == 1 && !NewBehaviourScript.felulrolNezzuk)
				{
					GenerateLevel.allomasKapPenztHaKepernyonAkkorFelszalloBigyotElinditani(vonat.aa, (int)vonat.bb);
				}
				if (NewBehaviourScript.tutorialbanVagyunk)
				{
					NewBehaviourScript.jarmuBeerteAzAllomasra(NewBehaviourScript.vW.arrow, this);
				}
			}
			// In the tutorial, the arrival call above happens only when something was paid.
			// Outside it, the call always happens.
			if (!NewBehaviourScript.tutorialbanVagyunk)
			{
				NewBehaviourScript.jarmuBeerteAzAllomasra(NewBehaviourScript.vW.arrow, this);
			}
			if (this.tulajdonos == 1)
			{
				// The player's payment is split. For 1000: 1000/120 = 8 per step, 8×120 = 960 held
				// back, and 40 paid now. `pakolas` pays the remaining 960 in 120 steps.
				this.amennyitHozzaAdunkFixedUpdatenkent = (int)vonat.bb / 120;
				this.amennyitHozzaAdunkMarFixedUpdatenkent = this.amennyitHozzaAdunkFixedUpdatenkent * 60 * 2;
				this.ideiBevetel += (int)vonat.bb - this.amennyitHozzaAdunkMarFixedUpdatenkent;
				this.evesIdeiForgalom += (int)vonat.bb - this.amennyitHozzaAdunkMarFixedUpdatenkent;
				NewBehaviourScript.jatekosPenze += (int)vonat.bb - this.amennyitHozzaAdunkMarFixedUpdatenkent;
				NewBehaviourScript.jatekosVallalatErteke += (int)vonat.bb - this.amennyitHozzaAdunkMarFixedUpdatenkent;
				NewBehaviourScript.evesKivonatoltAdatok[0][6] += (int)vonat.bb - this.amennyitHozzaAdunkMarFixedUpdatenkent;
			}
			else
			{
				// AI owners start at 3 in the stats table and receive the full amount at once.
				NewBehaviourScript.osszesMIKiirandoAdata[this.tulajdonos - 3][9] += (int)vonat.bb;
				NewBehaviourScript.osszesMIKiirandoAdata[this.tulajdonos - 3][10] += (int)vonat.bb;
			}
			vonat.o1 = false;
			vonat.o2 = false;
			for (int j = 0; j < 11; j++)
			{
				if (NewBehaviourScript.allomaspok[vonat.aa].nalamVan[j] > 0f)
				{
					// Loading is possible when there is spare room, or when this cargo is accepted
					// here and will be unloaded first.
					if (this.mennyitTudunkEbbolSzallitani[j] > this.mennyitSzallitunk[j] || NewBehaviourScript.allomaspok[vonat.aa].fogadunkEIlyet[j])
					{
						if (this.mennyitTudunkEbbolSzallitani[j] > 0)
						{
							vonat.o1 = true;
							this.honnanSzallitunk[j] = this.myLittlePosition();
							this.honnanSzallitunkStationNumber[j] = vonat.aa;

							if (this.tulajdonos == 1 && NewBehaviourScript.allomaspok[vonat.aa].myFactories.Length > 0)
							{
								// Accepted cargo empties before loading, so the full capacity can
								// be reported. Otherwise only the free room, limited by the
								// station's stock, is reported.
								if (!NewBehaviourScript.allomaspok[vonat.aa].fogadunkEIlyet[j])
								{
									NewBehaviourScript.misszioTeljesites(this, NewBehaviourScript.allomaspok[vonat.aa].myFactories[0], j, (int)Mathf.Min(NewBehaviourScript.allomaspok[vonat.aa].nalamVan[j], (float)(this.mennyitTudunkEbbolSzallitani[j] - this.mennyitSzallitunk[j])), false, new Vector2(-1, -1));
								}
								else
								{
									NewBehaviourScript.misszioTeljesites(this, NewBehaviourScript.allomaspok[vonat.aa].myFactories[0], j, (int)Mathf.Min(NewBehaviourScript.allomaspok[vonat.aa].nalamVan[j], (float)this.mennyitTudunkEbbolSzallitani[j]), false, new Vector2(-1, -1));
								}
							}
						}
					}
				}
				if (NewBehaviourScript.allomaspok[vonat.aa].fogadunkEIlyet[j] && this.mennyitSzallitunk[j] > 0)
				{
					vonat.o2 = true;
				}
			}
			// The last wagon's cell decides the time per phase. If it lies on a type-1 building of
			// this same station, each phase takes 120 steps; otherwise 240. Unload plus load takes
			// 480 or 240.
			int num = NewBehaviourScript.epuletek[(int)this.aktualisUt[this.vagonokHelyzete[this.hossz - 1]].x][(int)this.aktualisUt[this.vagonokHelyzete[this.hossz - 1]].z];
			if (num / 10000 != 1 || this.ahonnanPakolunk != NewBehaviourScript.talajok[(int)this.aktualisUt[this.vagonokHelyzete[this.hossz - 1]].x][(int)this.aktualisUt[this.vagonokHelyzete[this.hossz - 1]].z] - 1)
			{
				if (vonat.o1)
				{
					this.pakolunk += 60 * 2 * 2;
				}
				if (vonat.o2)
				{
					this.pakolunk += 60 * 2 * 2;
				}
			}
			else
			{
				if (vonat.o1)
				{
					this.pakolunk += 60 * 2;
				}
				if (vonat.o2)
				{
					this.pakolunk += 60 * 2;
				}
			}
			this.mostFelPAkolunk = true;
		}

		/// <summary>
		/// Runs once per step during a stop and keeps the train stopped. The timer alone does not
		/// end the transfers: they run on every call while the station index is valid.
		/// </summary>
		private void pakolas()
		{
			this.aktualisSebesseg = 0;
			vonat.aa = this.ahonnanPakolunk;
			if (this.pakolunk > 0)
			{
				this.pakolunk--;
			}
			if (this.pakolunk > 0 && this.tulajdonos == 1 && !NewBehaviourScript.felulrolNezzuk)
			{
				// The progress shown is 0.4 × the remaining steps.
				GenerateLevel.jarmuPakolasHolTartKiIras(1, this.hanyadikVagyokATombben, 0.4f * this.pakolunk);
			}
			if (this.pakolunk <= 0)
			{
				GenerateLevel.jarmuPakolasHolTartKiIrasEltuntetese(1, this.hanyadikVagyokATombben);
			}
			if (this.pakolunk >= 0 && this.ahonnanPakolunk > -1)
			{
				// Pays one installment per call until the held-back amount is used up.
				if (this.amennyitHozzaAdunkMarFixedUpdatenkent > 0)
				{
					this.amennyitHozzaAdunkMarFixedUpdatenkent -= this.amennyitHozzaAdunkFixedUpdatenkent;
					this.ideiBevetel += this.amennyitHozzaAdunkFixedUpdatenkent;
					this.evesIdeiForgalom += this.amennyitHozzaAdunkFixedUpdatenkent;
					NewBehaviourScript.jatekosPenze += this.amennyitHozzaAdunkFixedUpdatenkent;
					NewBehaviourScript.jatekosVallalatErteke += this.amennyitHozzaAdunkFixedUpdatenkent;
					NewBehaviourScript.evesKivonatoltAdatok[0][6] += this.amennyitHozzaAdunkFixedUpdatenkent;
				}
				bool flag = false;
				if (this.mostFelPAkolunk)
				{
					for (int i = 0; i < 11; i++)
					{
						if (NewBehaviourScript.allomaspok[vonat.aa].fogadunkEIlyet[i] && this.mennyitSzallitunk[i] > 0)
						{
							// Unloading moves a 120th of the cargo's capacity plus one per step, so
							// a full unload takes at most 120 steps; each cargo gets its own step
							// size.
							this.pakoloBB = this.mennyitTudunkEbbolSzallitani[i] / 120 + 1;
							if (this.pakoloBB > this.mennyitSzallitunk[i])
							{
								this.pakoloBB = this.mennyitSzallitunk[i];
							}
							this.mennyitSzallitunk[i] -= this.pakoloBB;
							NewBehaviourScript.felsoPenzFeliratFrissit();
							flag = true;
						}
					}
					// When nothing is left to unload, the loading phase starts in this same call.
					if (!flag)
					{
						this.mostFelPAkolunk = false;
						this.pakoloBB = 0;
					}
				}
				if (!this.mostFelPAkolunk)
				{
					for (int j = 0; j < 11; j++)
					{
						if (NewBehaviourScript.allomaspok[vonat.aa].nalamVan[j] >= 1f && this.mennyitTudunkEbbolSzallitani[j] > this.mennyitSzallitunk[j])
						{
							// Loading moves capacity/120 + 1, limited by whole units in stock and
							// free room. Capacity 300 loads 3 per step.
							this.pakoloBB = this.mennyitTudunkEbbolSzallitani[j] / 120 + 1;
							if (this.pakoloBB > (int)NewBehaviourScript.allomaspok[vonat.aa].nalamVan[j])
							{
								this.pakoloBB = (int)NewBehaviourScript.allomaspok[vonat.aa].nalamVan[j];
							}
							if (this.pakoloBB > this.mennyitTudunkEbbolSzallitani[j] - this.mennyitSzallitunk[j])
							{
								this.pakoloBB = this.mennyitTudunkEbbolSzallitani[j] - this.mennyitSzallitunk[j];
							}
							NewBehaviourScript.allomaspok[vonat.aa].nalamVan[j] -= this.pakoloBB;
							this.mennyitSzallitunk[j] += this.pakoloBB;
						}
					}
				}
			}
			// While the timer stays at 0, this closing work repeats on every call.
			if (this.pakolunk == 0 && this.ahonnanPakolunk > -1)
			{
				NewBehaviourScript.allomaspok[this.ahonnanPakolunk].haviMinimumAllitgato();
				this.pakoloBB = 0;
				this.vagonGrafikakatBeallit();
			}
		}

		/// <summary>
		/// Handles yearly rollover and the daily running cost, then records the current month and
		/// day for the next comparison.
		/// </summary>
		private void updateVonatAdatok()
		{
			// The rollover runs before the daily cost, so the first day's cost of a new year
			// counts against the new year's turnover.
			if (this.elozoHonap == 11 && NewBehaviourScript.honap == 0)
			{
				this.evesTavalyiForgalom = this.evesIdeiForgalom;
				this.evesIdeiForgalom = 0f;
				this.tavalyiBevetel = this.ideiBevetel;
				this.eddigiTeljesBevetel += this.ideiBevetel;
				this.ideiBevetel = 0f;
			}
			if (this.elozoNap != NewBehaviourScript.nap)
			{
				// The yearly running cost of the train's first element type (property 7), spread
				// over 365 days.
				this.napiUzemeltetesiKoltseg = vonat.vonatTipusTulajdonsagai[this.szerelvenyElemekTipusai[0]][7] / 365f;
				if (this.tulajdonos == 1)
				{
					NewBehaviourScript.jatekosPenze -= this.napiUzemeltetesiKoltseg;
					NewBehaviourScript.jatekosVallalatErteke -= this.napiUzemeltetesiKoltseg;
					NewBehaviourScript.evesKivonatoltAdatok[0][2] -= this.napiUzemeltetesiKoltseg;
				}
				else
				{
					NewBehaviourScript.osszesMIKiirandoAdata[this.tulajdonos - 3][9] -= this.napiUzemeltetesiKoltseg;
					NewBehaviourScript.osszesMIKiirandoAdata[this.tulajdonos - 3][10] -= this.napiUzemeltetesiKoltseg;
				}
				this.evesIdeiForgalom -= this.napiUzemeltetesiKoltseg;
			}
			this.elozoHonap = NewBehaviourScript.honap;
			this.elozoNap = NewBehaviourScript.nap;
		}
	}
}
