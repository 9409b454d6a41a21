/*
 * Reads a level number from the saved game when loading and maps it to a locomotive type through
 * descending thresholds. It then hides every renderer under andivonat and re-enables only the
 * matching engine, its player-colored part, the first Steam object when the type is in range, and
 * the three wagons. The hide pass must run before the show pass, or models from an earlier call
 * would stay visible.
 */
using UnityEngine;
using System.IO;
using System.Text;
public partial class NewBehaviourScript : MonoBehaviour {
	private void allitsdBeAMozdonytAzEvhez(bool betolteskozbenvan){
		int levelszama = 0;
		string[] szoveg;
		// When not loading, levelszama stays 0 and the chain below falls to the last else, giving
		// VASUTIDEPOEPITES.
		if (betolteskozbenvan){
			// The save text is split on double quotes, and the number is the twelfth piece.
			// int.Parse throws if that piece is not an integer, and the index throws if there are
			// fewer pieces.
			szoveg = File.ReadAllText (datapath + "/mentes/n", Encoding.UTF8).Split (new char[]{'"'});
			levelszama = int.Parse (szoveg [11]);
		}
		int tipus = VASUTIDEPOEPITES;
			// Thresholds are tested from highest to lowest, so the first match wins. For example,
			// 85 fails the test for more than 90 and passes the test for more than 81, giving 8;
			// 56 gives VASUTIALAGUTEPITES; 53 gives 13.
			if (levelszama > 90) {
				tipus = 36;
			} else if (levelszama > 81) {
				tipus = 8;
			} else if (levelszama > 73) {
				tipus = 32;
			} else if (levelszama > 65) {
				tipus = 4;
			} else if (levelszama > 59) {
				tipus = 0;
			} else if (levelszama > 55) {
				tipus = VASUTIALAGUTEPITES;
			} else if (levelszama > 52) {
				tipus = 13;
			} else {
				tipus = VASUTIDEPOEPITES;
			}
		// GetComponentsInChildren also returns andivonat itself, which is why the root is skipped
		// by name.
		foreach (Transform gyerek in andivonat.transform.GetComponentsInChildren<Transform> ()) {
			if (gyerek.gameObject.name != "andivonat")
				gyerek.GetComponent<Renderer> ().enabled = false;
		}
		{
			// h limits the update to the first object named Steam; any later Steam objects stay
			// hidden from the previous pass.
			int h = 0;
			foreach (Transform gyerek in andivonat.transform.GetComponentsInChildren<Transform> ()) {
				if (h == 0 && gyerek.gameObject.name == "Steam") {
					// Smoke shows only for types strictly between 9 and BUSZMEGALLOADD, so the
					// diesel types 0, 4 and 8 never get it.
					gyerek.gameObject.GetComponent<Renderer> ().enabled = tipus > 9 && tipus < BUSZMEGALLOADD;
					h++;
				}
				// Each engine has a plain body plus a _color part, and only the _color part takes
				// the player's color.
				if (tipus == 0 && gyerek.gameObject.name == "train_diesel_01") {
					gyerek.GetComponent<Renderer> ().enabled = true;
				}
				if (tipus == 0 && gyerek.gameObject.name == "train_diesel_01_color") {
					gyerek.GetComponent<Renderer> ().enabled = true;
					// Renderer.material gives this renderer its own material instance, so the tint
					// does not change other objects sharing the asset.
					gyerek.GetComponent<Renderer> ().material.SetColor ("_Color", VelroVex.szin.szinek [jatekosSzine]);
				}
				if (tipus == 4 && gyerek.gameObject.name == "train_diesel_05") {
					gyerek.GetComponent<Renderer> ().enabled = true;
				}
				if (tipus == 4 && gyerek.gameObject.name == "train_diesel_05_color") {
					gyerek.GetComponent<Renderer> ().enabled = true;
					gyerek.GetComponent<Renderer> ().material.SetColor ("_Color", VelroVex.szin.szinek [jatekosSzine]);
				}
				if (tipus == 8 && gyerek.gameObject.name == "train_diesel_09") {
					gyerek.GetComponent<Renderer> ().enabled = true;
				}
				if (tipus == 8 && gyerek.gameObject.name == "train_diesel_09_color") {
					gyerek.GetComponent<Renderer> ().enabled = true;
					gyerek.GetComponent<Renderer> ().material.SetColor ("_Color", VelroVex.szin.szinek [jatekosSzine]);
				}
				if (tipus == VASUTIDEPOEPITES && gyerek.gameObject.name == "train_steam_02") {
					gyerek.GetComponent<Renderer> ().enabled = true;
				}
				if (tipus == VASUTIDEPOEPITES && gyerek.gameObject.name == "train_steam_02_color") {
					gyerek.GetComponent<Renderer> ().enabled = true;
					gyerek.GetComponent<Renderer> ().material.SetColor ("_Color", VelroVex.szin.szinek [jatekosSzine]);
				}
				if (tipus == SINEPITES && gyerek.gameObject.name == "train_steam_04") {
					gyerek.GetComponent<Renderer> ().enabled = true;
				}
				if (tipus == SINEPITES && gyerek.gameObject.name == "train_steam_04_color") {
					gyerek.GetComponent<Renderer> ().enabled = true;
					gyerek.GetComponent<Renderer> ().material.SetColor ("_Color", VelroVex.szin.szinek [jatekosSzine]);
				}
				if (tipus == VASUTIALAGUTEPITES && gyerek.gameObject.name == "train_steam_05") {
					gyerek.GetComponent<Renderer> ().enabled = true;
				}
				if (tipus == VASUTIALAGUTEPITES && gyerek.gameObject.name == "train_steam_05_color") {
					gyerek.GetComponent<Renderer> ().enabled = true;
					gyerek.GetComponent<Renderer> ().material.SetColor ("_Color", VelroVex.szin.szinek [jatekosSzine]);
				}
				if (tipus == 32 && gyerek.gameObject.name == "train_electric_04") {
					gyerek.GetComponent<Renderer> ().enabled = true;
				}
				if (tipus == 32 && gyerek.gameObject.name == "train_electric_04_color") {
					gyerek.GetComponent<Renderer> ().enabled = true;
					gyerek.GetComponent<Renderer> ().material.SetColor ("_Color", VelroVex.szin.szinek [jatekosSzine]);
				}
				if (tipus == 36 && gyerek.gameObject.name == "train_electric_08") {
					gyerek.GetComponent<Renderer> ().enabled = true;
				}
				if (tipus == 36 && gyerek.gameObject.name == "train_electric_08_color") {
					gyerek.GetComponent<Renderer> ().enabled = true;
					gyerek.GetComponent<Renderer> ().material.SetColor ("_Color", VelroVex.szin.szinek [jatekosSzine]);
				}
				// The wagons are re-enabled whatever the type, so every engine pulls the same
				// three wagons.
				if (gyerek.gameObject.name == "wagon_coal_full") {
					gyerek.GetComponent<Renderer> ().enabled = true;
				}
				if (gyerek.gameObject.name == "wagon_goods") {
					gyerek.GetComponent<Renderer> ().enabled = true;
				}
				if (gyerek.gameObject.name == "wagon_grain") {
					gyerek.GetComponent<Renderer> ().enabled = true;
				}
			}
		}
	}
}
