/*
 * Rebuilds a train's runtime state from its consist list, szerelvenyElemekTipusai. It counts the
 * cars, sizes the per-car arrays to that count, replaces the old car GameObjects with fresh prefab
 * instances, and turns on only the child meshes that match each car's type code. Locomotive meshes
 * that have a "_color" child are tinted with the owner's colour. The first car is then placed on
 * the given tile, every car is rotated from the tile's epuletek value, and the track is chosen.
 * mennyitTudunkEbbolSzallitaniBealltiasaa runs last, after all arrays and objects exist, and
 * szerelvenyElemekTipusai must already be filled because every size and mesh choice is read from
 * it.
 */
using UnityEngine;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Zip;
namespace VelroVex {
	public partial class vonat: vechile {
        /// <summary>
        /// poss is read as a tile coordinate: its x and z are cast to int and used to index the
        /// heig and epuletek grids, so both must fall inside those grids.
        /// </summary>
        public void vonatTombertekekBeallitasa(Vector3 poss){
			// Resets all 20 entries of utoljaraSzamoltJelzokTombje to (-1,-1) regardless of train
			// length, so nothing from a previous consist survives in this table.
			for (int a=0;a<20;a++){
				utoljaraSzamoltJelzokTombje[a]=new Vector2(-1,-1);
			}
			kepKocka=15;
			// hossz is recounted from zero on each call, so calling this after the consist changes
			// resizes everything below.
			hossz = 0;
			// Counts leading entries of szerelvenyElemekTipusai that are above -1, stopping at the
			// first -1 or at DepoScript.maximalisVonatHossz. For example, types {0, 17, 17, -1, 5}
			// give hossz 3, and the 5 after the -1 is ignored.
			while(hossz<DepoScript.maximalisVonatHossz&&szerelvenyElemekTipusai[hossz]>-1){
				hossz++;
			}
			// These per-car arrays are reallocated at exactly hossz, which discards their previous
			// contents. Indexing them with a car number of hossz or more fails.
			aVonatnakAMegjegyzettMagassaga = new float[hossz];
			latszodnomKell = new bool[hossz];
			regiLatszodnomKell = new bool[hossz];
			vagonokHelyzete = new int[hossz];
			kocsiElforgatas = new int[hossz];
			kocsiElforgatas2 = new int[hossz];
			regiKocsiElforgatas = new int[hossz];
			regiKocsiElforgatas2 = new int[hossz];
			valodiPos = new Vector3[hossz];
			kocsiElforgatasCel = new int[hossz];
			valodiPos = new Vector3[hossz];
			fentVagyunk = new Vector3[hossz];
			hidonMegyunkTomb = new int[hossz];
			utoljaraHozzaAdottBejegxzes=new Vector2[hossz];
		
			// Destroys old car objects across every slot up to maximalisVonatHossz, not only up to
			// the new hossz, so a previously longer train leaves no orphan objects behind. Slots
			// at or above hossz keep their destroyed references, because only slots below hossz
			// are refilled in the next loop.
			for (vonatCiklusValtozo=0;vonatCiklusValtozo<DepoScript.maximalisVonatHossz;vonatCiklusValtozo++){
				if(kocsiObjektumok[vonatCiklusValtozo]!=null){
					UnityEngine.Object.Destroy(kocsiObjektumok[vonatCiklusValtozo]);
				}
			}
			for (vonatCiklusValtozo=0;vonatCiklusValtozo<hossz;vonatCiklusValtozo++){
				// Spawns each car at (-1000,-1000,-1000) with identity rotation. The same
				// expression also resets kocsikIranya for this slot to identity. The rotation is
				// overwritten after this loop ends.
				kocsiObjektumok[vonatCiklusValtozo]=(GameObject) UnityEngine.Object.Instantiate(NewBehaviourScript.vonatPrefab,newVector3(-1000,-1000,-1000),kocsikIranya[vonatCiklusValtozo] = Quaternion.identity);
				// Every car of this train gets the same name, "V" followed by
				// hanyadikVagyokATombben. Car objects of one train therefore share a name, and
				// only different trains differ.
				kocsiObjektumok[vonatCiklusValtozo].name="V"+hanyadikVagyokATombben;
				// Every car starts with hidonMegyunkTomb set to -10.
				hidonMegyunkTomb[vonatCiklusValtozo]=-10;
				// Caches the car's Transform in kocsiObjektumokTransformjai alongside the
				// GameObject, so both arrays stay in step slot by slot.
				kocsiObjektumokTransformjai[vonatCiklusValtozo]=kocsiObjektumok[vonatCiklusValtozo].transform;
				// Unity's GetComponentsInChildren also returns the root's own Transform, so the
				// name checks below see the car root as well as every nested child.
				Transform[] gyerekekTombje=kocsiObjektumok[vonatCiklusValtozo].transform.GetComponentsInChildren<Transform>();
				
				// Each child is tested against every rule by name. These rules only switch
				// renderers on, apart from Smoke, which is switched off. Any mesh not matched
				// keeps whatever enabled state the prefab gave it.
				foreach(Transform gyerek in gyerekekTombje){
					
					// Only the first car's Smoke renderer is looked up. It is cached in smoke and
					// starts hidden.
					if (vonatCiklusValtozo==0&&gyerek.gameObject.name=="Smoke"){smoke=gyerek.gameObject.GetComponent<Renderer>();smoke.enabled=false;}
					// The first car's Steam renderer is shown only when that car's type is 10 to
					// 15 and hidden for every other type. For example, type 12 shows it, while
					// types 9 and 29 hide it.
					if (vonatCiklusValtozo==0&&gyerek.gameObject.name=="Steam")gyerek.gameObject.GetComponent<Renderer>().enabled=szerelvenyElemekTipusai[vonatCiklusValtozo]>9&&szerelvenyElemekTipusai[vonatCiklusValtozo]<16;
					// Type codes 0 to 9 select the mesh children train_diesel_01 to
					// train_diesel_10, one code per model. Each code enables a plain mesh and its
					// matching "_color" mesh.
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==0 &&gyerek.gameObject.name=="train_diesel_01")gyerek.GetComponent<Renderer>().enabled=true;
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==0 &&gyerek.gameObject.name=="train_diesel_01_color"){
						gyerek.GetComponent<Renderer>().enabled=true;
						// The tint comes from szin.szinek. For owner 1 the index is
						// NewBehaviourScript.jatekosSzine. For any other owner it is
						// osszesMISzine[tulajdonos-3], so owner 4 reads slot 1. This same
						// expression repeats for every tinted locomotive below.
						gyerek.GetComponent<Renderer>().material.SetColor("_Color",tulajdonos!=1?szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos-3]]:szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==1 &&gyerek.gameObject.name=="train_diesel_02")gyerek.GetComponent<Renderer>().enabled=true;
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==1 &&gyerek.gameObject.name=="train_diesel_02_color"){
						gyerek.GetComponent<Renderer>().enabled=true;
						gyerek.GetComponent<Renderer>().material.SetColor("_Color",tulajdonos!=1?szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos-3]]:szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==2 &&gyerek.gameObject.name=="train_diesel_03")gyerek.GetComponent<Renderer>().enabled=true;
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==2 &&gyerek.gameObject.name=="train_diesel_03_color"){
						gyerek.GetComponent<Renderer>().enabled=true;
						gyerek.GetComponent<Renderer>().material.SetColor("_Color",tulajdonos!=1?szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos-3]]:szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==3 &&gyerek.gameObject.name=="train_diesel_04")gyerek.GetComponent<Renderer>().enabled=true;
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==3 &&gyerek.gameObject.name=="train_diesel_04_color"){
						gyerek.GetComponent<Renderer>().enabled=true;
						gyerek.GetComponent<Renderer>().material.SetColor("_Color",tulajdonos!=1?szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos-3]]:szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==4 &&gyerek.gameObject.name=="train_diesel_05")gyerek.GetComponent<Renderer>().enabled=true;
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==4 &&gyerek.gameObject.name=="train_diesel_05_color"){
						gyerek.GetComponent<Renderer>().enabled=true;
						gyerek.GetComponent<Renderer>().material.SetColor("_Color",tulajdonos!=1?szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos-3]]:szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==5 &&gyerek.gameObject.name=="train_diesel_06")gyerek.GetComponent<Renderer>().enabled=true;
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==5 &&gyerek.gameObject.name=="train_diesel_06_color"){
						gyerek.GetComponent<Renderer>().enabled=true;
						gyerek.GetComponent<Renderer>().material.SetColor("_Color",tulajdonos!=1?szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos-3]]:szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==6 &&gyerek.gameObject.name=="train_diesel_07")gyerek.GetComponent<Renderer>().enabled=true;
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==6 &&gyerek.gameObject.name=="train_diesel_07_color"){
						gyerek.GetComponent<Renderer>().enabled=true;
						gyerek.GetComponent<Renderer>().material.SetColor("_Color",tulajdonos!=1?szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos-3]]:szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==7 &&gyerek.gameObject.name=="train_diesel_08")gyerek.GetComponent<Renderer>().enabled=true;
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==7 &&gyerek.gameObject.name=="train_diesel_08_color"){
						gyerek.GetComponent<Renderer>().enabled=true;
						gyerek.GetComponent<Renderer>().material.SetColor("_Color",tulajdonos!=1?szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos-3]]:szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==8 &&gyerek.gameObject.name=="train_diesel_09")gyerek.GetComponent<Renderer>().enabled=true;
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==8 &&gyerek.gameObject.name=="train_diesel_09_color"){
						gyerek.GetComponent<Renderer>().enabled=true;
						gyerek.GetComponent<Renderer>().material.SetColor("_Color",tulajdonos!=1?szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos-3]]:szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==9 &&gyerek.gameObject.name=="train_diesel_10")gyerek.GetComponent<Renderer>().enabled=true;
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==9 &&gyerek.gameObject.name=="train_diesel_10_color"){
						gyerek.GetComponent<Renderer>().enabled=true;
						gyerek.GetComponent<Renderer>().material.SetColor("_Color",tulajdonos!=1?szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos-3]]:szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					// Type codes 10 to 15 select train_steam_01 to train_steam_06 and follow the
					// same two-part pattern: a plain mesh plus a tinted "_color" mesh.
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==10 &&gyerek.gameObject.name=="train_steam_01")gyerek.GetComponent<Renderer>().enabled=true;
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==10 &&gyerek.gameObject.name=="train_steam_01_color"){
						gyerek.GetComponent<Renderer>().enabled=true;
						gyerek.GetComponent<Renderer>().material.SetColor("_Color",tulajdonos!=1?szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos-3]]:szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==11 &&gyerek.gameObject.name=="train_steam_02")gyerek.GetComponent<Renderer>().enabled=true;
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==11 &&gyerek.gameObject.name=="train_steam_02_color"){
						gyerek.GetComponent<Renderer>().enabled=true;
						gyerek.GetComponent<Renderer>().material.SetColor("_Color",tulajdonos!=1?szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos-3]]:szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==12 &&gyerek.gameObject.name=="train_steam_03")gyerek.GetComponent<Renderer>().enabled=true;
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==12 &&gyerek.gameObject.name=="train_steam_03_color"){
						gyerek.GetComponent<Renderer>().enabled=true;
						gyerek.GetComponent<Renderer>().material.SetColor("_Color",tulajdonos!=1?szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos-3]]:szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==13 &&gyerek.gameObject.name=="train_steam_04")gyerek.GetComponent<Renderer>().enabled=true;
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==13 &&gyerek.gameObject.name=="train_steam_04_color"){
						gyerek.GetComponent<Renderer>().enabled=true;
						gyerek.GetComponent<Renderer>().material.SetColor("_Color",tulajdonos!=1?szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos-3]]:szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==14 &&gyerek.gameObject.name=="train_steam_05")gyerek.GetComponent<Renderer>().enabled=true;
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==14 &&gyerek.gameObject.name=="train_steam_05_color"){
						gyerek.GetComponent<Renderer>().enabled=true;
						gyerek.GetComponent<Renderer>().material.SetColor("_Color",tulajdonos!=1?szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos-3]]:szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==15 &&gyerek.gameObject.name=="train_steam_06")gyerek.GetComponent<Renderer>().enabled=true;
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==15 &&gyerek.gameObject.name=="train_steam_06_color"){
						gyerek.GetComponent<Renderer>().enabled=true;
						gyerek.GetComponent<Renderer>().material.SetColor("_Color",tulajdonos!=1?szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos-3]]:szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					// Type codes 16 to 28 select wagon meshes, each a single mesh with no "_color"
					// child, so wagons are never tinted by owner.
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==16 &&gyerek.gameObject.name=="wagon_animal")gyerek.GetComponent<Renderer>().enabled=true;
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==17 &&gyerek.gameObject.name=="wagon_coal_empty")gyerek.GetComponent<Renderer>().enabled=true;
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==18 &&gyerek.gameObject.name=="wagon_container_empty")gyerek.GetComponent<Renderer>().enabled=true;
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==19 &&gyerek.gameObject.name=="wagon_dump_empty")gyerek.GetComponent<Renderer>().enabled=true;
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==20 &&gyerek.gameObject.name=="wagon_goods_empty")gyerek.GetComponent<Renderer>().enabled=true;
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==21 &&gyerek.gameObject.name=="wagon_grain")gyerek.GetComponent<Renderer>().enabled=true;
					// The lumber wagon is matched against the field mennyi2 rather than a literal.
					// Whatever value mennyi2 holds when this runs decides which type code shows
					// wagon_lumber_empty.
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==mennyi2 &&gyerek.gameObject.name=="wagon_lumber_empty")gyerek.GetComponent<Renderer>().enabled=true;
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==23 &&gyerek.gameObject.name=="wagon_mail")gyerek.GetComponent<Renderer>().enabled=true;
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==24 &&gyerek.gameObject.name=="wagon_oil")gyerek.GetComponent<Renderer>().enabled=true;
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==25 &&gyerek.gameObject.name=="wagon_ore_empty")gyerek.GetComponent<Renderer>().enabled=true;
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==26 &&gyerek.gameObject.name=="wagon_passenger")gyerek.GetComponent<Renderer>().enabled=true;
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==27 &&gyerek.gameObject.name=="wagon_steel_empty")gyerek.GetComponent<Renderer>().enabled=true;
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==28 &&gyerek.gameObject.name=="wagon_toxic_empty")gyerek.GetComponent<Renderer>().enabled=true;
					// Type codes from 29 on select the train_electric meshes in the same
					// plain-plus-tinted pattern, up to code 39 for train_electric_11.
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==29 &&gyerek.gameObject.name=="train_electric_01")gyerek.GetComponent<Renderer>().enabled=true;
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==29 &&gyerek.gameObject.name=="train_electric_01_color"){
						gyerek.GetComponent<Renderer>().enabled=true;
						gyerek.GetComponent<Renderer>().material.SetColor("_Color",tulajdonos!=1?szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos-3]]:szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					// train_electric_02 is matched against the field mennyi1, not a literal. Its
					// mesh and tint therefore follow mennyi1's current value.
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==mennyi1 &&gyerek.gameObject.name=="train_electric_02")gyerek.GetComponent<Renderer>().enabled=true;
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==mennyi1 &&gyerek.gameObject.name=="train_electric_02_color"){
						gyerek.GetComponent<Renderer>().enabled=true;
						gyerek.GetComponent<Renderer>().material.SetColor("_Color",tulajdonos!=1?szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos-3]]:szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==31 &&gyerek.gameObject.name=="train_electric_03")gyerek.GetComponent<Renderer>().enabled=true;
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==31 &&gyerek.gameObject.name=="train_electric_03_color"){
						gyerek.GetComponent<Renderer>().enabled=true;
						gyerek.GetComponent<Renderer>().material.SetColor("_Color",tulajdonos!=1?szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos-3]]:szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==32 &&gyerek.gameObject.name=="train_electric_04")gyerek.GetComponent<Renderer>().enabled=true;
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==32 &&gyerek.gameObject.name=="train_electric_04_color"){
						gyerek.GetComponent<Renderer>().enabled=true;
						gyerek.GetComponent<Renderer>().material.SetColor("_Color",tulajdonos!=1?szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos-3]]:szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==33 &&gyerek.gameObject.name=="train_electric_05")gyerek.GetComponent<Renderer>().enabled=true;
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==33 &&gyerek.gameObject.name=="train_electric_05_color"){
						gyerek.GetComponent<Renderer>().enabled=true;
						gyerek.GetComponent<Renderer>().material.SetColor("_Color",tulajdonos!=1?szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos-3]]:szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==34 &&gyerek.gameObject.name=="train_electric_06")gyerek.GetComponent<Renderer>().enabled=true;
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==34 &&gyerek.gameObject.name=="train_electric_06_color"){
						gyerek.GetComponent<Renderer>().enabled=true;
						gyerek.GetComponent<Renderer>().material.SetColor("_Color",tulajdonos!=1?szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos-3]]:szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==35 &&gyerek.gameObject.name=="train_electric_07")gyerek.GetComponent<Renderer>().enabled=true;
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==35 &&gyerek.gameObject.name=="train_electric_07_color"){
						gyerek.GetComponent<Renderer>().enabled=true;
						gyerek.GetComponent<Renderer>().material.SetColor("_Color",tulajdonos!=1?szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos-3]]:szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==36 &&gyerek.gameObject.name=="train_electric_08")gyerek.GetComponent<Renderer>().enabled=true;
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==36 &&gyerek.gameObject.name=="train_electric_08_color"){
						gyerek.GetComponent<Renderer>().enabled=true;
						gyerek.GetComponent<Renderer>().material.SetColor("_Color",tulajdonos!=1?szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos-3]]:szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==37 &&gyerek.gameObject.name=="train_electric_09")gyerek.GetComponent<Renderer>().enabled=true;
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==37 &&gyerek.gameObject.name=="train_electric_09_color"){
						gyerek.GetComponent<Renderer>().enabled=true;
						gyerek.GetComponent<Renderer>().material.SetColor("_Color",tulajdonos!=1?szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos-3]]:szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==38 &&gyerek.gameObject.name=="train_electric_10")gyerek.GetComponent<Renderer>().enabled=true;
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==38 &&gyerek.gameObject.name=="train_electric_10_color"){
						gyerek.GetComponent<Renderer>().enabled=true;
						gyerek.GetComponent<Renderer>().material.SetColor("_Color",tulajdonos!=1?szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos-3]]:szin.szinek[NewBehaviourScript.jatekosSzine]);
					}
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==39 &&gyerek.gameObject.name=="train_electric_11")gyerek.GetComponent<Renderer>().enabled=true;
					if (szerelvenyElemekTipusai[vonatCiklusValtozo]==39 &&gyerek.gameObject.name=="train_electric_11_color"){
						gyerek.GetComponent<Renderer>().enabled=true;
						gyerek.GetComponent<Renderer>().material.SetColor("_Color",tulajdonos!=1?szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos-3]]:szin.szinek[NewBehaviourScript.jatekosSzine]);
					}

				}
			}
			// Only the first car's position is set here. Its height is the tile's heig value times
			// talajKulonbseg, plus 0.4. For example, a heig value of 2 with talajKulonbseg 0.5
			// gives y = 1.4.
			kocsikHelyzete[0]=newVector3(poss.x,NewBehaviourScript.heig[(int)poss.x][(int)poss.z]*NewBehaviourScript.talajKulonbseg+0.4f,poss.z);
			// Every car gets the same rotation, taken from the start tile. Per-car orientation is
			// not set here.
			for(int i=0;i<hossz;i++){
				// The yaw is -(((epuletek % 10) + 5) % 4) * 90 degrees. For example, epuletek
				// value 12 gives 2 + 5 = 7, and 7 % 4 = 3, so the yaw is -270 degrees. Value 11
				// gives 6 % 4 = 2, so the yaw is -180 degrees.
				kocsiObjektumok[i].transform.rotation=Quaternion.Euler(0.0f, 
				                                                       (float)(-((NewBehaviourScript.epuletek[(int)poss.x][(int)poss.z]%10+5)%4)*90),0.0f);
			}
			// vechileObject is pointed at the first car, so any code working through vechileObject
			// sees the head of the train.
			vechileObject=kocsiObjektumok[0];
			// The track is chosen from the parity of epuletek % 10 on the start tile. An even last
			// digit gives 2 and an odd one gives 1. For example, 12 gives 2 and 13 gives 1. This
			// holds for non-negative tile values.
			melyikSinenMegyunk=2-NewBehaviourScript.epuletek[(int)poss.x][(int)poss.z]%10%2;
			// Called last, after hossz, the per-car arrays and the car objects are all rebuilt, so
			// it reads the new consist rather than the old one.
			mennyitTudunkEbbolSzallitaniBealltiasaa();
		}
	}
}
