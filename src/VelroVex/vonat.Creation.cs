/*
 * Builds and returns a new vonat from either a list of car type codes or an existing vonat `v`
 * used as a template. It sets the purchase date fields and the owner, counts the cars, and copies
 * the type array. It reads the starting `allapot` from the type table, and with a template it also
 * copies and registers the template's stations. When `IgaziEpites` is true it spawns one prefab
 * instance per car, shows only the child meshes whose names match that car's type code, and tints
 * locomotive colour parts with the owner's colour. The loops share the static counters
 * `vonatCiklusValtozo1` and `vonatCiklusValtozo`, so code reached from those loops must not use
 * them.
 */
using UnityEngine;

namespace VelroVex
{
	public partial class vonat : vechile
	{
		/// <summary>
		/// Factory for a vonat. When `v` is non-null, the length, type codes and stations come from
		/// `v`, and `vonatTipusok` is never read, so it may be null. Otherwise `vonatTipusok`
		/// supplies everything and must hold at least `DepoScript.maximalisVonatHossz` entries,
		/// because all of them are copied. `helyzet` is only used when `IgaziEpites` is true.
		/// `tulaj` defaults to 1, the value the colour code treats as the player.
		/// </summary>
		public static vonat create(int[] vonatTipusok, Vector3 helyzet, bool IgaziEpites, vonat v, int tulaj = 1)
		{
			vonat vonat = new vonat();
			// All 20 entries start at (-1,-1) instead of the default (0,0), so a fresh train has
			// no entry equal to (0,0).
			vonat.utoljaraSzamoltJelzokTombje = new Vector2[20];
			for (int i = 0; i < 20; i++)
			{
				vonat.utoljaraSzamoltJelzokTombje[i] = new Vector2(-1f, -1f);
			}
			// The name is entry 0 of the language table for the current language, followed by a
			// trailing space.
			vonat.name = languageJajNeMa.FajtakNevei[NewBehaviourScript.nyelvSet][0] + " ";
			// Purchase year is the offset `evhezAdni` plus the current `ev`; month and day are
			// copied as they stand.
			vonat.vasarlasEve = InfoScript.evhezAdni + NewBehaviourScript.ev;
			vonat.elozoHonap = NewBehaviourScript.honap;
			vonat.elozoNap = NewBehaviourScript.nap;
			vonat.tulajdonos = tulaj;
			vonat.hossz = 0;
			vonat.jarmuFajtaja = 0;
			// With a template, its length is reused directly, so the template's own length decides
			// how many cars are built, whatever `vonatTipusok` holds.
			if (v != null)
			{
				vonat.hossz = v.hossz;
			}
			else
			{
				// Counts leading type codes until the first negative one or the maximum length.
				// For example, {16, 3, -1, 5, …} gives `hossz` 2, and codes after the first -1 are
				// ignored here. The bound is tested first, so a full array stops at the maximum
				// without reading past it.
				while (vonat.hossz < DepoScript.maximalisVonatHossz && vonatTipusok[vonat.hossz] > -1)
				{
					vonat.hossz++;
				}
			}
			// These per-car arrays are sized to the real length, while the arrays at 40 and 77–82
			// use the maximum length, so only indices below `hossz` are valid for every array.
			vonat.vagonokHelyzete = new int[vonat.hossz];
			vonat.kocsiElforgatas = new int[vonat.hossz];
			vonat.valodiPos = new Vector3[vonat.hossz];
			vonat.kocsiElforgatasCel = new int[vonat.hossz];
			vonat.fentVagyunk = new Vector3[vonat.hossz];
			vonat.depobanVagyok = false;
			// The type array always has the maximum length and is filled in full in both branches
			// below, including any -1 entries beyond `hossz`.
			vonat.szerelvenyElemekTipusai = new int[DepoScript.maximalisVonatHossz];
			if (v == null)
			{
				// Uses the shared static counter `vonatCiklusValtozo1` rather than a local.
				for (vonatCiklusValtozo1 = 0; vonatCiklusValtozo1 < DepoScript.maximalisVonatHossz; vonatCiklusValtozo1 = vonatCiklusValtozo1 + 1)
				{
					vonat.szerelvenyElemekTipusai[vonatCiklusValtozo1] = vonatTipusok[vonatCiklusValtozo1];
				}
			}
			else
			{
				// Copies the template's type codes element by element into the new array, so later
				// edits to either train's array do not affect the other.
				for (vonatCiklusValtozo1 = 0; vonatCiklusValtozo1 < DepoScript.maximalisVonatHossz; vonatCiklusValtozo1 = vonatCiklusValtozo1 + 1)
				{
					vonat.szerelvenyElemekTipusai[vonatCiklusValtozo1] = v.szerelvenyElemekTipusai[vonatCiklusValtozo1];
				}
			}
			// The starting `allapot` comes from column 2 of the first car's row in
			// `vonatTipusTulajdonsagai`, but only when column 0 of that row is not -1. Otherwise
			// it is 0. The first type code must be a valid row index, so a leading -1 here would
			// index out of range.
			if (vonatTipusTulajdonsagai[vonat.szerelvenyElemekTipusai[0]][0] != -1)
			{
				vonat.allapot = vonatTipusTulajdonsagai[vonat.szerelvenyElemekTipusai[0]][2];
			}
			else
			{
				vonat.allapot = 0f;
			}
			// Only a template supplies stations. A train built from type codes alone leaves
			// `stationCount` and `stationList` as they are.
			if (v != null)
			{
				vonat.stationCount = v.stationCount;
				// Writes into `stationList` without allocating it here, so that array must already
				// exist with room for `stationCount` entries. The entries are references shared
				// with the template.
				for (vonatCiklusValtozo = 0; vonatCiklusValtozo < vonat.stationCount; vonatCiklusValtozo++)
				{
					vonat.stationList[vonatCiklusValtozo] = v.stationList[vonatCiklusValtozo];
				}
				// The value from `hanyadikEszek(0)` is computed once and passed to every station
				// in the loop below together with 0.
				int num = NewBehaviourScript.hanyadikEszek(0);
				for (int j = 0; j < vonat.stationCount; j++)
				{
					// Each copied station is called with the same number, and this runs after all
					// stations are copied.
					vonat.stationList[j].AddVechileToList(num, 0);
				}
			}
			// The track selector starts at 1, and the frame counter `kepKocka` below starts at 0.
			vonat.melyikSinenMegyunk = 1;
			// Position, rotation, object and transform slots are sized to the maximum length. When
			// `IgaziEpites` is false they stay at default values and null.
			vonat.kocsikHelyzete = new Vector3[DepoScript.maximalisVonatHossz];
			vonat.kocsikIranya = new Quaternion[DepoScript.maximalisVonatHossz];
			vonat.kocsiObjektumok = new GameObject[DepoScript.maximalisVonatHossz];
			vonat.kocsiObjektumokTransformjai = new Transform[DepoScript.maximalisVonatHossz];
			vonat.kocsiObjektumokRegiRotationjai = new Quaternion[DepoScript.maximalisVonatHossz];
			vonat.kocsiObjektumokRotationjai = new Quaternion[DepoScript.maximalisVonatHossz];
			vonat.kepKocka = 0f;
			// The schedule has a fixed 50 slots, and `aktualisCel` -1 marks that no schedule entry
			// is selected yet.
			vonat.menetrend = new Vector2[50];
			vonat.aktualisCel = -1;
			// The length test and `IgaziEpites` are checked before every pass, so with
			// `IgaziEpites` false no GameObject is created and `kocsiObjektumok[0]` stays null.
			for (vonatCiklusValtozo = 0; vonatCiklusValtozo < vonat.hossz && IgaziEpites; vonatCiklusValtozo++)
			{
				// Every car is placed at the same point. The stored position is `helyzet` + (0.5,
				// height, 0.5), with the height read from `heig` at the truncated x and z. The
				// spawn position then subtracts the integer part of the map scroll. Example:
				// `helyzet` (10,0,4) with `heig[10][4]` = 2 and scroll (3.7, 1.2) stores (10.5, 2,
				// 4.5) and spawns at (7.5, 2, 3.5). The fixed Euler rotation is stored in
				// `kocsikIranya` as well.
				vonat.kocsiObjektumok[vonatCiklusValtozo] = (GameObject)Object.Instantiate(NewBehaviourScript.vonatPrefab, (vonat.kocsikHelyzete[vonatCiklusValtozo] = helyzet - new Vector3(-0.5f, -NewBehaviourScript.heig[(int)helyzet.x][(int)helyzet.z], -0.5f)) - new Vector3((int)NewBehaviourScript.mapscroll.x, 0f, (int)NewBehaviourScript.mapscroll.y), vonat.kocsikIranya[vonatCiklusValtozo] = Quaternion.Euler(235f, 110f, 222f));
				// The transform is cached so later code can use the array instead of asking each
				// object again.
				vonat.kocsiObjektumokTransformjai[vonatCiklusValtozo] = vonat.kocsiObjektumok[vonatCiklusValtozo].transform;
				// `GetComponentsInChildren` also returns the root's own Transform, so the root
				// name takes part in the name tests below.
				Transform[] componentsInChildren = vonat.kocsiObjektumokTransformjai[vonatCiklusValtozo].GetComponentsInChildren<Transform>();
				foreach (Transform transform in componentsInChildren)
				{
					// Each test pairs a type code with a child name. Codes 0–9 map to diesel
					// models 01–10, codes 10–15 to steam models 01–06, codes 16–28 to wagons, and
					// codes 29–39 to electric models 01–11. Lumber uses `mennyi2` and electric 02
					// uses `mennyi1` instead of a literal code. A code that matches no test
					// enables nothing.
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 0 && transform.gameObject.name == "train_diesel_01")
					{
						// The code only ever enables renderers and never disables one, so any part
						// hidden by default in the prefab stays hidden unless its name matches.
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 0 && transform.gameObject.name == "train_diesel_01_color")
					{
						// Each locomotive has a second `_color` part that is both shown and
						// tinted. Wagons have no such part and keep their material colour.
						transform.GetComponent<Renderer>().enabled = true;
						// Owner 1 uses `jatekosSzine`. Any other owner reads
						// `osszesMISzine[tulajdonos - 3]`, so those owners must be 3 or more: 3
						// maps to index 0 and 5 to index 2. Reading `Renderer.material` gives this
						// renderer its own material instance, so the tint does not change other
						// objects that share the prefab material.
						transform.GetComponent<Renderer>().material.SetColor("_Color", (vonat.tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[vonat.tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 1 && transform.gameObject.name == "train_diesel_02")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 1 && transform.gameObject.name == "train_diesel_02_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (vonat.tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[vonat.tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 2 && transform.gameObject.name == "train_diesel_03")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 2 && transform.gameObject.name == "train_diesel_03_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (vonat.tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[vonat.tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 3 && transform.gameObject.name == "train_diesel_04")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 3 && transform.gameObject.name == "train_diesel_04_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (vonat.tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[vonat.tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 4 && transform.gameObject.name == "train_diesel_05")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 4 && transform.gameObject.name == "train_diesel_05_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (vonat.tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[vonat.tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 5 && transform.gameObject.name == "train_diesel_06")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 5 && transform.gameObject.name == "train_diesel_06_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (vonat.tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[vonat.tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 6 && transform.gameObject.name == "train_diesel_07")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 6 && transform.gameObject.name == "train_diesel_07_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (vonat.tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[vonat.tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 7 && transform.gameObject.name == "train_diesel_08")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 7 && transform.gameObject.name == "train_diesel_08_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (vonat.tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[vonat.tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 8 && transform.gameObject.name == "train_diesel_09")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 8 && transform.gameObject.name == "train_diesel_09_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (vonat.tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[vonat.tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 9 && transform.gameObject.name == "train_diesel_10")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 9 && transform.gameObject.name == "train_diesel_10_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (vonat.tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[vonat.tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 10 && transform.gameObject.name == "train_steam_01")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 10 && transform.gameObject.name == "train_steam_01_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (vonat.tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[vonat.tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 11 && transform.gameObject.name == "train_steam_02")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 11 && transform.gameObject.name == "train_steam_02_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (vonat.tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[vonat.tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 12 && transform.gameObject.name == "train_steam_03")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 12 && transform.gameObject.name == "train_steam_03_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (vonat.tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[vonat.tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 13 && transform.gameObject.name == "train_steam_04")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 13 && transform.gameObject.name == "train_steam_04_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (vonat.tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[vonat.tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 14 && transform.gameObject.name == "train_steam_05")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 14 && transform.gameObject.name == "train_steam_05_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (vonat.tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[vonat.tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 15 && transform.gameObject.name == "train_steam_06")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 15 && transform.gameObject.name == "train_steam_06_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (vonat.tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[vonat.tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					// Wagon types only show their body mesh and get no owner colour.
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 16 && transform.gameObject.name == "wagon_animal")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 17 && transform.gameObject.name == "wagon_coal")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 18 && transform.gameObject.name == "wagon_container")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 19 && transform.gameObject.name == "wagon_dump")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 20 && transform.gameObject.name == "wagon_goods")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 21 && transform.gameObject.name == "wagon_grain")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					// The lumber wagon matches when the type code equals `mennyi2`, not a literal.
					// Changing `mennyi2` changes which code shows this mesh.
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == mennyi2 && transform.gameObject.name == "wagon_lumber")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 23 && transform.gameObject.name == "wagon_mail")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 24 && transform.gameObject.name == "wagon_oil")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 25 && transform.gameObject.name == "wagon_ore")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 26 && transform.gameObject.name == "wagon_passenger")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 27 && transform.gameObject.name == "wagon_steel")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 28 && transform.gameObject.name == "wagon_toxic")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 29 && transform.gameObject.name == "train_electric_01")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 29 && transform.gameObject.name == "train_electric_01_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (vonat.tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[vonat.tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					// Electric model 02 is matched against `mennyi1` in both its body and colour
					// tests, so both follow `mennyi1` together.
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == mennyi1 && transform.gameObject.name == "train_electric_02")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == mennyi1 && transform.gameObject.name == "train_electric_02_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (vonat.tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[vonat.tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 31 && transform.gameObject.name == "train_electric_03")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 31 && transform.gameObject.name == "train_electric_03_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (vonat.tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[vonat.tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 32 && transform.gameObject.name == "train_electric_04")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 32 && transform.gameObject.name == "train_electric_04_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (vonat.tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[vonat.tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 33 && transform.gameObject.name == "train_electric_05")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 33 && transform.gameObject.name == "train_electric_05_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (vonat.tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[vonat.tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 34 && transform.gameObject.name == "train_electric_06")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 34 && transform.gameObject.name == "train_electric_06_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (vonat.tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[vonat.tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 35 && transform.gameObject.name == "train_electric_07")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 35 && transform.gameObject.name == "train_electric_07_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (vonat.tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[vonat.tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 36 && transform.gameObject.name == "train_electric_08")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 36 && transform.gameObject.name == "train_electric_08_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (vonat.tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[vonat.tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 37 && transform.gameObject.name == "train_electric_09")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 37 && transform.gameObject.name == "train_electric_09_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (vonat.tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[vonat.tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 38 && transform.gameObject.name == "train_electric_10")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 38 && transform.gameObject.name == "train_electric_10_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (vonat.tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[vonat.tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 39 && transform.gameObject.name == "train_electric_11")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (vonat.szerelvenyElemekTipusai[vonatCiklusValtozo] == 39 && transform.gameObject.name == "train_electric_11_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (vonat.tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[vonat.tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
				}
			}
			// The first car's object becomes the vehicle's main object. This is null when
			// `IgaziEpites` was false.
			vonat.vechileObject = vonat.kocsiObjektumok[0];
			// Every new train is returned paused.
			vonat.paused = true;
			return vonat;
		}
	}
}
