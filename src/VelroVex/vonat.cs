/*
 * Builds the scene objects for a loaded train and handles two state queries on it. afterLoading
 * sizes the per-car arrays to the depot maximum, then creates one prefab instance per car for the
 * first hossz slots. It shows only the child meshes that match each car's type code, and tints
 * locomotive bodies in the owner's colour. It also keeps the front car's "Smoke" renderer for
 * later use. breakDownNow relies on that renderer, so afterLoading must run first, and isInDepo
 * derives its answer from the paused and depobanVagyok flags.
 */
using System;
using UnityEngine;

namespace VelroVex
{
    public partial class vonat: vechile
    {
		public override void afterLoading()
		{
			// Car 0's saved position is read before the loop because the loop overwrites
			// kocsikHelyzete[0] on its first pass. Every car's position is then derived from this
			// one value.
			Vector3 kezdoHelyzet = kocsikHelyzete[0];
			// The remembered heights are kept when the save held them. The per-car arrays are sized
			// to the depot maximum rather than to hossz. Slots from hossz upward stay null or default.
			aVonatnakAMegjegyzettMagassaga = aVonatnakAMegjegyzettMagassaga ?? new float[DepoScript.maximalisVonatHossz];
			kocsiObjektumok = new GameObject[DepoScript.maximalisVonatHossz];
			kocsiObjektumokTransformjai = new Transform[DepoScript.maximalisVonatHossz];
			// These arrays are freshly allocated on every call, so any earlier contents are
			// dropped. Entries of the new Quaternion array start as the default struct with all
			// four components zero, which is not the identity rotation.
			kocsiObjektumokRegiRotationjai = new Quaternion[DepoScript.maximalisVonatHossz];
			// The loop counter is a field, not a local, so it is shared state: anything reading it
			// during the loop sees the current car index, and after the loop it equals hossz.
			vonatCiklusValtozo = 0;
			// hossz must not exceed DepoScript.maximalisVonatHossz, or the writes into the per-car
			// arrays go out of range. With hossz of zero no car object is created.
			while (vonatCiklusValtozo < hossz)
			{
				// Each car's world position is computed, stored back into kocsikHelyzete[i], and
				// then shifted by the integer part of mapscroll for placement. The height comes
				// from heig at car 0's truncated x and z, so every car gets the same spot.
				// Example: start (10.2, 5, 20.7) and heig[10][20] = 3 give (10.7, 5 - 97 = -92,
				// 21.2). With mapscroll (4.8, 6.1) the prefab is placed at (6.7, -92, 15.2).
				// kocsikIranya[i] is set to the same fixed Euler rotation for every car.
				kocsiObjektumok[vonatCiklusValtozo] = (GameObject)UnityEngine.Object.Instantiate(NewBehaviourScript.vonatPrefab, (kocsikHelyzete[vonatCiklusValtozo] = kezdoHelyzet - newVector3(-0.5f, 100f - NewBehaviourScript.heig[(int)kezdoHelyzet.x][(int)kezdoHelyzet.z], -0.5f)) - newVector3((int)NewBehaviourScript.mapscroll.x, 0f, (int)NewBehaviourScript.mapscroll.y), (kocsikIranya[vonatCiklusValtozo] = Quaternion.Euler(235f, 110f, 222f)));
				kocsiObjektumokTransformjai[vonatCiklusValtozo] = kocsiObjektumok[vonatCiklusValtozo].transform;
				// The rotation given to Instantiate is replaced here by
				// kocsiObjektumokRotationjai[i]. That array is not allocated in this method, so it
				// must already hold at least hossz entries when afterLoading runs.
				kocsiObjektumokTransformjai[vonatCiklusValtozo].rotation = kocsiObjektumokRotationjai[vonatCiklusValtozo];
				// The no-argument GetComponentsInChildren also returns the root's own Transform
				// and skips children whose GameObject is inactive. Every test below is made
				// against each returned child, so a car with several matching children has all of
				// them switched on.
				foreach (Transform transform in kocsiObjektumok[vonatCiklusValtozo].transform.GetComponentsInChildren<Transform>())
				{
					// The smoke renderer is taken only from the front car. If that car has no
					// child named "Smoke", the smoke field keeps whatever value it had before this
					// call.
					if (vonatCiklusValtozo == 0 && transform.gameObject.name == "Smoke")
					{
						smoke = transform.gameObject.GetComponent<Renderer>();
						smoke.enabled = false;
					}
					// Steam is shown on the front car only for type codes 10 to 15. For example,
					// type 12 gives true, while types 9 and 16 give false. On any other car the
					// Steam child is left as the prefab set it.
					if (vonatCiklusValtozo == 0 && transform.gameObject.name == "Steam")
					{
						transform.gameObject.GetComponent<Renderer>().enabled = (szerelvenyElemekTipusai[vonatCiklusValtozo] > 9 && szerelvenyElemekTipusai[vonatCiklusValtozo] < 16);
					}
					// Type codes map to meshes by name: 0 to 9 for the diesel models, 10 to 15 for
					// steam, 16 to 28 for the wagon kinds, and 29 to 39 for electric. The code
					// only ever enables renderers, so children whose name does not match keep the
					// prefab's state, and a code outside 0 to 39 enables nothing.
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 0 && transform.gameObject.name == "train_diesel_01")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					// Every locomotive has a second "_color" child. Its renderer is enabled and
					// tinted, while its plain counterpart is only enabled.
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 0 && transform.gameObject.name == "train_diesel_01_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						// Owner 1 takes the player's colour index. Any other owner value reads
						// osszesMISzine at tulajdonos - 3, so owner 4 uses entry 1. The index
						// found is then looked up in szin.szinek. Reading .material gives this
						// renderer its own material instance, so the tint does not reach other
						// cars sharing the prefab material.
						transform.GetComponent<Renderer>().material.SetColor("_Color", (tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 1 && transform.gameObject.name == "train_diesel_02")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 1 && transform.gameObject.name == "train_diesel_02_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 2 && transform.gameObject.name == "train_diesel_03")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 2 && transform.gameObject.name == "train_diesel_03_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 3 && transform.gameObject.name == "train_diesel_04")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 3 && transform.gameObject.name == "train_diesel_04_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 4 && transform.gameObject.name == "train_diesel_05")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 4 && transform.gameObject.name == "train_diesel_05_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 5 && transform.gameObject.name == "train_diesel_06")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 5 && transform.gameObject.name == "train_diesel_06_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 6 && transform.gameObject.name == "train_diesel_07")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 6 && transform.gameObject.name == "train_diesel_07_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 7 && transform.gameObject.name == "train_diesel_08")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 7 && transform.gameObject.name == "train_diesel_08_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 8 && transform.gameObject.name == "train_diesel_09")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 8 && transform.gameObject.name == "train_diesel_09_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 9 && transform.gameObject.name == "train_diesel_10")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 9 && transform.gameObject.name == "train_diesel_10_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					// Steam locomotives, codes 10 to 15, use the same plain-plus-colour pair of
					// checks as the diesels.
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 10 && transform.gameObject.name == "train_steam_01")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 10 && transform.gameObject.name == "train_steam_01_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 11 && transform.gameObject.name == "train_steam_02")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 11 && transform.gameObject.name == "train_steam_02_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 12 && transform.gameObject.name == "train_steam_03")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 12 && transform.gameObject.name == "train_steam_03_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 13 && transform.gameObject.name == "train_steam_04")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 13 && transform.gameObject.name == "train_steam_04_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 14 && transform.gameObject.name == "train_steam_05")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 14 && transform.gameObject.name == "train_steam_05_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 15 && transform.gameObject.name == "train_steam_06")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 15 && transform.gameObject.name == "train_steam_06_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					// Wagon codes 16 to 28 each have a single mesh with no "_color" child, so
					// wagons are never tinted with the owner's colour.
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 16 && transform.gameObject.name == "wagon_animal")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 17 && transform.gameObject.name == "wagon_coal")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 18 && transform.gameObject.name == "wagon_container")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 19 && transform.gameObject.name == "wagon_dump")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 20 && transform.gameObject.name == "wagon_goods")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 21 && transform.gameObject.name == "wagon_grain")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 22 && transform.gameObject.name == "wagon_lumber")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 23 && transform.gameObject.name == "wagon_mail")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 24 && transform.gameObject.name == "wagon_oil")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 25 && transform.gameObject.name == "wagon_ore")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 26 && transform.gameObject.name == "wagon_passenger")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 27 && transform.gameObject.name == "wagon_steel")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 28 && transform.gameObject.name == "wagon_toxic")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					// Electric locomotives, codes 29 to 39, follow the same pair pattern as the
					// diesel and steam locomotives.
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 29 && transform.gameObject.name == "train_electric_01")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 29 && transform.gameObject.name == "train_electric_01_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 30 && transform.gameObject.name == "train_electric_02")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 30 && transform.gameObject.name == "train_electric_02_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 31 && transform.gameObject.name == "train_electric_03")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 31 && transform.gameObject.name == "train_electric_03_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 32 && transform.gameObject.name == "train_electric_04")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 32 && transform.gameObject.name == "train_electric_04_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 33 && transform.gameObject.name == "train_electric_05")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 33 && transform.gameObject.name == "train_electric_05_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 34 && transform.gameObject.name == "train_electric_06")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 34 && transform.gameObject.name == "train_electric_06_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 35 && transform.gameObject.name == "train_electric_07")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 35 && transform.gameObject.name == "train_electric_07_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 36 && transform.gameObject.name == "train_electric_08")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 36 && transform.gameObject.name == "train_electric_08_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 37 && transform.gameObject.name == "train_electric_09")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 37 && transform.gameObject.name == "train_electric_09_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 38 && transform.gameObject.name == "train_electric_10")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 38 && transform.gameObject.name == "train_electric_10_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 39 && transform.gameObject.name == "train_electric_11")
					{
						transform.GetComponent<Renderer>().enabled = true;
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 39 && transform.gameObject.name == "train_electric_11_color")
					{
						transform.GetComponent<Renderer>().enabled = true;
						transform.GetComponent<Renderer>().material.SetColor("_Color", (tulajdonos != 1) ? szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]] : szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
				}
				// The increment is the loop's only exit path, so every car index from 0 to hossz -
				// 1 is visited exactly once.
				vonatCiklusValtozo++;
			}
			// The front car's object stands for the whole vehicle. When hossz is zero, this slot
			// is still null from the fresh array.
			vechileObject = kocsiObjektumok[0];
			// This is called only after all hossz car objects exist and have their meshes chosen,
			// so it can rely on kocsiObjektumok being filled.
			vagonGrafikakatBeallit();
		}

		/// <summary>
		/// Puts the train into the broken-down state unless pakolunk is positive. It depends on
		/// smoke having been assigned by afterLoading.
		/// </summary>
		public override void breakDownNow()
		{
			// While pakolunk is above zero the call does nothing: the smoke stays hidden and
			// breakedDown and breakTime are left unchanged.
			if (pakolunk > 0)
			{
				return;
			}
			// smoke is already a Renderer, so GetComponent<Renderer>() here looks up the renderer
			// on the same "Smoke" GameObject of the front car.
			smoke.GetComponent<Renderer>().enabled = true;
			breakedDown = true;
			// breakTime is set to 600 on each call, so calling again while already broken down
			// starts the count from 600 again.
			breakTime = 600;
		}

		/// <summary>
		/// The answer comes only from the two flags, with no position check.
		/// </summary>
		public override bool isInDepo()
		{
			// The result is true only when paused is true and depobanVagyok is false. If paused is
			// false, or depobanVagyok is true, the result is false.
			return paused && !depobanVagyok;
		}
	}
}
