/*
 * Keeps the level's vehicle slot arrays and switches between the map view, the statistics screen
 * and the depot screen. The statistics and depot screens open in two steps: statisztikaBe or
 * depoOn shows the loading text and sets a pending flag, and statisztikaBe2 or depoOn2 clears that
 * flag and swaps cameras and scripts. statisztikaKi and depoOff reverse that switch and reopen a
 * vehicle window. Vehicles live in four fixed arrays of MAXIMUMJARMUSZAM slots: the slot checks,
 * ujJarmuvetHozzaAd and jarmuvetTorol all scan for the first null entry by the same typeInt code.
 * atleheteMenniKozut decides single-tile moves from the sinek and epuletek grids.
 */
#pragma warning disable 0219, 0162

using UnityEngine;
using System;
using VelroVex;
using ICSharpCode.SharpZipLib.Zip;
//singleton of the whole level,
//it contains the map array and manages the interactive objects incl. vehicles
public partial class NewBehaviourScript : MonoBehaviour {

	private void kiirFontossagosakat (string mit, Vector3 hova) {
	}

	//turns off all currently available gui texts
	private void guitexover () {
		// Disables the texts from index guitextekszama up to but not including gyarSzam; a value
		// of -1 means there is nothing to turn off.
		if (guitextekszama > -1) {
			for (int j = guitextekszama; j < gyarSzam; j++) {
				guitextek[j].GetComponent<GUIText>().enabled = false;
			}
		}
	}

	//turns on the loading gfx and flags the statistics screen to be opened
	//-----------------------------------------------------------
	public void statisztikaBe () {
		// Only shows the loading graphic and sets statisztikaBeLesz; the camera switch happens in
		// statisztikaBe2, which clears the flag again.
		loadingGT.GetComponent<GUITexture>().enabled = true;
		loadingGT2.GetComponent<GUIText>().text = languageJajNeMa.loading[nyelvSet][0];
		loadingGT2.GetComponent<GUIText>().enabled = true;

		statisztikaBeLesz = true;
	}
	private void statisztikaBe2()
	{
		statisztikaBeLesz = false;
		statisztikaOn = true;
		cameraEnabled = false;
		GetComponent<Camera>().enabled = false;
		// Device types 2 and 3 hand gyarSzam to the info window, while every other device hands 0.
		if (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3)
		{
			InfoScript.infoAblakAdatokatOdaAd(gyarSzam, this);
		}
		else
		{
			InfoScript.infoAblakAdatokatOdaAd(0, this);
		}
		myInfoScript.enabled = true;

	}


	/// <summary>
	/// Only the first non-null of v, f, t and s is used, in that order; pass a meg with x of -1 or
	/// less to skip the extra jump.
	/// </summary>
	public void statisztikaKi(vechile v,Factory f,Town t,Station s, Vector3 meg) {
		koFelkialtojelInfogombhoz = false;
		felkialtojelInfogombhoz.enabled = false;
		loadingGT.GetComponent<GUITexture>().enabled = false;
		loadingGT2.GetComponent<GUIText>().enabled = false;
		neKezeljukEztATouchotLalalalalalalalalalalalalalalalalaJajirdmaratnormalisralegyszives = true;
		if (meg.x > -1f) {
			ugorjOda (meg);
		}
		// Short-circuit keeps the cast to vonat for kind 0 only; a kind 0 vehicle with
		// felVagyokRobbanva set falls through to the factory, town and station branches.
		if (v != null && (v.jarmuFajtaja != 0 || !((vonat)v).felVagyokRobbanva)) {
			ugorjOda (v.myLittlePosition ());
			// Each jarmuFajtaja value maps to a fixed right-side icon id (0 REPTEREPITES, 1
			// BACONEPITES, 2 25, 3 KIKOTOADD, 4 0, 5 VASUTIDEPOEPITES); depoOff and jarmuvetTorol
			// use the same pairs, so changing one mapping means changing all three.
			if (v.jarmuFajtaja == 0) {
				jobboldaliElem.uj (REPTEREPITES, v.hanyadikVagyokATombben);
			} else if (v.jarmuFajtaja == 1) {
				jobboldaliElem.uj (BACONEPITES, v.hanyadikVagyokATombben);
			} else if (v.jarmuFajtaja == 2) {
				jobboldaliElem.uj (25, v.hanyadikVagyokATombben);
			} else if (v.jarmuFajtaja == 3) {
				jobboldaliElem.uj (KIKOTOADD, v.hanyadikVagyokATombben);
			} else if (v.jarmuFajtaja == 4) {
				jobboldaliElem.uj (0, v.hanyadikVagyokATombben);
			} else if (v.jarmuFajtaja == 5) {
				jobboldaliElem.uj (VASUTIDEPOEPITES, v.hanyadikVagyokATombben);
			}
			// Hides the current window before building the vehicle window; depoOff does the same
			// with false as the last createWindow argument.
			vW.showHide (false, true);
			vW.createWindow (40, 1, 34, v, true);
			vW.createTexts ("Description");
		} else if (f != null) {
			ugorjOda2 (f.pos);
		} else if (t != null) {
			ugorjOda2 (t.pos);
		} else if (s != null) {
			ugorjOda2 (s.position);
		}

		// Mirrors statisztikaBe2: the info script goes off and the main camera and camera input
		// come back on.
		myInfoScript.enabled = false;
		statisztikaOn = false;
		cameraEnabled = true;
		GetComponent<Camera>().enabled = true;
		felsoPenzFeliratFrissit ();
	}



	private void depoOn(Depo depo) { //depo
		// Clears the ground selection and the player's choice before the depot view takes over.
		talajKijeloles(0, 0, 0, 0, 0, 0, 0, 0);
		kijeloloIzei[7] = -1;
		// The camera centres on the last clicked depot's x and z, not on the depo argument, which
		// is only stored for depoOn2.
		Vector2 mire = new Vector2(depok[utoljaraKattintott.sorszam].position.x, depok[utoljaraKattintott.sorszam].position.z);
		GenerateLevel.aktualisFeliratEltuntetes();
		ugorjOda2(mire);
		keretelhelyezes(true);
		meshing(true);
		kikapcsAlsoKijelolest();
		mitValasztottAJatekos = -1;
		loadingGT.GetComponent<GUITexture>().enabled = true;
		loadingGT2.GetComponent<GUIText>().text = languageJajNeMa.loading[nyelvSet][0];
		loadingGT2.GetComponent<GUIText>().enabled = true;
		// The depot is held in depoOnLeszDepo until depoOn2 runs; depoOnLesz marks that step as
		// pending.
		depoOnLeszDepo = depo;
		depoOnLesz = true;

	}

	/// <summary>
	/// Second step of opening a depot: hides the vehicle window and the factory and station labels,
	/// swaps the main camera for depoCamera and hands the depot to DepoScript.
	/// </summary>
	private void depoOn2(Depo depo) {
		depoOnLesz = false;
		vW.showHide(false, false);
		GenerateLevel.gyarInfokEltuntetese();
		GenerateLevel.allomasInfokEltuntetese();
		updateKijeloles();
		depoCamera.GetComponent<Camera>().enabled = true;
		weAreInDepo = true;
		GetComponent<Camera>().enabled = false;
		cameraEnabled = false;
		myDepoScript.enabled = true;
		DepoScript.adottDepoMegjelenitesehez(this, depo, 7);

	}

	public void depoOff(vechile v, int t) {
		loadingGT.GetComponent<GUITexture>().enabled = false;
		loadingGT2.GetComponent<GUIText>().text = languageJajNeMa.loading[nyelvSet][0];
		loadingGT2.GetComponent<GUIText>().enabled = false;
		neKezeljukEztATouchotLalalalalalalalalalalalalalalalalaJajirdmaratnormalisralegyszives = true;
		depoCamera.GetComponent<Camera>().enabled = false;
		weAreInDepo = false;
		GetComponent<Camera>().enabled = true;
		cameraEnabled = true;
		myDepoScript.enabled = false;
		// Clears DepoScript's static references, so nothing in it still points at this depot or
		// this controller after leaving.
		DepoScript.aktualisDepo = null;
		DepoScript.myNewBehaviourScript = null;
		if (v != null) {
			vW.showHide (false, true);
			vW.createWindow (40, 1, 34, v, false);
			vW.createTexts ("Description");
			if (v.jarmuFajtaja == 3) {
				jobboldaliElem.uj (KIKOTOADD, v.hanyadikVagyokATombben);
			} else if (v.jarmuFajtaja == 4) {
				jobboldaliElem.uj (0, v.hanyadikVagyokATombben);
			} else if (v.jarmuFajtaja == 5) {
				jobboldaliElem.uj (VASUTIDEPOEPITES, v.hanyadikVagyokATombben);
			} else if (v.jarmuFajtaja == 0) {
				jobboldaliElem.uj (REPTEREPITES, v.hanyadikVagyokATombben);
			} else if (v.jarmuFajtaja == 1) {
				// Only kind 1 buses are refreshed with updateBus before their icon is re-added.
				buszokTombje [v.hanyadikVagyokATombben].updateBus (true);
				jobboldaliElem.uj (BACONEPITES, v.hanyadikVagyokATombben);
			} else if (v.jarmuFajtaja == 2) {
				jobboldaliElem.uj (25, v.hanyadikVagyokATombben);
			}	
		}
		felsoPenzFeliratFrissit();
		// Leaving the depot during the tutorial lets the tutorial advance.
		if (tutorialbanVagyunk) {
			tutorialLephet = true;
		}
	}//(depo menu eltunese)

	//general
	//checks if there is no obstacle in the way
	//it check all things by input numbers in case of buildings.
	//this is basically the main function determining the path routining of vechiles
	public static bool atleheteMenniKozut (int honnanX, int honnanY, int hovaX, int hovaY, bool depobatartunk) { 
		//can it get there, does not check if track is continious

		if (honnanX < 0 || hovaX < 0 || honnanX > mapsize - 1 || hovaX > mapsize - 1 || honnanY < 0 || hovaY < 0 || honnanY > mapsize - 1 || hovaY > mapsize - 1) {
			// Both tiles must lie inside 0..mapsize-1 on both axes.
			return false;
		}
	
		// The target tile qualifies only if its sinek value divided by 1000000 is 1, or the value
		// is exactly 2 or 3.
		if (sinek [hovaX] [hovaY]/1000000 != 1 && sinek [hovaX] [hovaY] != 2 && sinek [hovaX] [hovaY] != 3) {
			return false;
        }//the checked rail segment is not mounted on anything.
		int bja = -1;//who is coming from
		int mejbol = -1;//where to
		// Direction codes: a later test overwrites an earlier one, so when both axes change the Y
		// result wins. bja always ends as (mejbol + 1) % 4, and both stay -1 when the tiles are
		// the same.
		if (honnanX > hovaX) {
			mejbol = 3;//ust
		}
		if (honnanX < hovaX) {
			mejbol = 1;//tet
		}
		if (honnanY < hovaY) {
			mejbol = 2;
		}
		if (honnanY > hovaY) {
			mejbol = 0;//jobbra
		}
		if (honnanX > hovaX) {
			bja = 0;//jobb szelrol indul
		}
		if (honnanX < hovaX) {
			bja = 2;
		}
		if (honnanY < hovaY) {
			bja = 3;
		}
		if (honnanY > hovaY) {
			bja = 1;
		}
		// Building checks: epuletek / 10000 gives the building code, with % 4 as its facing. For
		// BOJAEPITES and KIKOTOEPITES the type is epuletek % gyarSzam / 4 and the facing is
		// epuletek % gyarSzam % 4. The facing must match the travel direction or its opposite, (x
		// + 2) % 4.
		if (epuletek [honnanX] [honnanY]/10000 == 6 && epuletek [hovaX] [hovaY]/10000 == 6) {
			return false;
		} else if (mejbol > -1 && epuletek [honnanX] [honnanY]/10000 == 6  && epuletek [honnanX] [honnanY]%4 != mejbol) {
			return false;
		} else if (mejbol > -1 && epuletek [hovaX] [hovaY]/10000 == 6 && (epuletek [hovaX] [hovaY]%4 != (mejbol + 2)%4 || !depobatartunk)) {
			return false;
		} else if (bja > -1 && epuletek [honnanX] [honnanY]%gyarSzam/4 == BOJAEPITES && epuletek [honnanX] [honnanY]%gyarSzam%4 != bja) {//for crossing the sea
			return false;
		} else if (bja > -1 && epuletek [hovaX] [hovaY]%gyarSzam/4 == BOJAEPITES && epuletek [hovaX] [hovaY]%gyarSzam%4 != ((bja + 2)%4)) {
			return false;
		} else if (bja > -1 && epuletek [honnanX] [honnanY]%gyarSzam/4 == KIKOTOEPITES && epuletek [honnanX] [honnanY]%gyarSzam%4 != ((bja + 2) % 4)) {//for crossing the sea
			return false;
		} else if (bja > -1 && epuletek [hovaX] [hovaY]%gyarSzam/4 == KIKOTOEPITES && epuletek [hovaX] [hovaY]%gyarSzam%4 != bja) {
			return false;
		} else if (Math.Abs (honnanX - hovaX) + Math.Abs (honnanY - hovaY) > 1) {
			return false;
        }

		// Vertical moves read the sinek digit at 10000 and horizontal moves the digit at 100000,
		// each modulo VASUTIHIDEPITES, and both tiles must agree. Example: moving from (4,7) to
		// (3,7) gives mejbol 3 and bja 0, and passes only if both tiles have that 100000 digit at
		// 1 or equal 3.
		if (honnanX == hovaX) {
			if (sinek [hovaX] [hovaY]/10000%VASUTIHIDEPITES == 1 || sinek [hovaX] [hovaY] == 2) {
				if (sinek [honnanX] [honnanY]/10000%VASUTIHIDEPITES == 1 || sinek [honnanX] [honnanY] == 2) {
					return true;
				}
			}
		}
		if (honnanY == hovaY) {
			if (sinek [hovaX] [hovaY]/100000%VASUTIHIDEPITES == 1 || sinek [hovaX] [hovaY] == 3) {//ott van e es van e s ott
				if (sinek [honnanX] [honnanY]/100000%VASUTIHIDEPITES == 1 || sinek [honnanX] [honnanY] == 3) {
					return true;
				}
			}
		}

		return false;


	}

	//true if there is enough space for other vehicle
	public static bool lehetMegIlyetEpiteni(int typeInt) {
		// typeInt 0 is trains, 1 buses, 2 ships and 3 planes; any other value returns false.
		switch(typeInt) {
		case 0: for (int f = 0; f < MAXIMUMJARMUSZAM; f ++) { if (vonatok[f] == null) {return true;} } break;
		case 1:for (int f = 0; f < MAXIMUMJARMUSZAM; f ++) { if (buszokTombje[f] == null) {return true;} } break;
		case 2:for (int f = 0; f < MAXIMUMJARMUSZAM; f ++) { if (hajokTombje[f] == null) {return true;} } break;
		case 3:for (int f = 0; f < MAXIMUMJARMUSZAM; f ++) { if (repcsikTombje[f] == null) {return true;} } break;
		default:break;
		}
		return false;
	}
	//getter for a free place in the array
	public static int hanyadikEszek(int typeInt) {
		// Returns the first null slot, which is the same slot ujJarmuvetHozzaAd will fill, or -1
		// when the array is full or typeInt is unknown.
		switch(typeInt) {
		case 0:	for (int f = 0; f < MAXIMUMJARMUSZAM; f ++) { if (vonatok[f] == null) { return f;} } break;
		case 1: for (int f = 0; f < MAXIMUMJARMUSZAM; f ++) { if (buszokTombje[f] == null) { return f;} } break;
		case 3: for (int f = 0; f < MAXIMUMJARMUSZAM; f ++) { if (repcsikTombje[f] == null) { return f;} } break;
		case 2: for (int f = 0; f < MAXIMUMJARMUSZAM; f ++) { if (hajokTombje[f] == null) { return f;} } break;
		default:break;
		}
		return -1;
	}//general
	public int ujJarmuvetHozzaAd(vechile v, int typeInt) {
		// Stores the purchase year as 1900 plus ev.
		v.vasarlasEve = 1900 + ev;
		switch(typeInt) {
		case 0:
			for (int f = 0; f < MAXIMUMJARMUSZAM; f++) {
				if (vonatok [f] == null) {
					vonatok [f] = (vonat)v;
					// The timetable is computed from the current rail and building grids as soon
					// as the train takes its slot.
					vonatok [f].updateMenetrend (sinek, epuletek);
					v.hanyadikVagyokATombben = f;
					// Wagon objects are renamed "V" plus the slot index; null wagon entries are
					// skipped.
					foreach (var go in ((vonat)v).kocsiObjektumok) {
						if (go != null)
							go.name = "V" + v.hanyadikVagyokATombben.ToString ();
					}
					jarmuEgyediAzonosito++;
					// Random.Range with ints excludes VASUTIHIDEPITES. The random part is scaled
					// by 10000 and the running counter is added, e.g. random 3 and counter 12 give
					// 30012.
					v.egyediAzonosito = UnityEngine.Random.Range (1, VASUTIHIDEPITES) * 10000 + jarmuEgyediAzonosito;
					// The count rises with every filled slot, e.g. slots 0-2 filled and vonatSzam
					// 3: the new train goes to 3 and vonatSzam becomes 4.
					vonatSzam++;
					return f;
				}
			}
			break;
		case 1:
			for (int f = 0; f < MAXIMUMJARMUSZAM; f++) {
				if (buszokTombje [f] == null) {
					buszokTombje [f] = (Bus)v;
					v.hanyadikVagyokATombben = f;
					// Bus-array vehicles of kind 1 get a "B" name, while every other kind gets
					// "T".
					if (v.jarmuFajtaja == 1) {
						v.vechileObject.name = "B" + v.hanyadikVagyokATombben.ToString ();
					} else {
						v.vechileObject.name = "T" + v.hanyadikVagyokATombben.ToString ();
					}
					jarmuEgyediAzonosito++;
					v.egyediAzonosito = UnityEngine.Random.Range (1, VASUTIHIDEPITES) * 10000 + jarmuEgyediAzonosito;
					if (f == buszokSzama) {
						buszokSzama++;
					}
					return f;
				}
			}
			break;
		case 3:
			for (int f = 0; f < MAXIMUMJARMUSZAM; f++) {
				if (repcsikTombje [f] == null) {
					repcsikTombje [f] = (AirPlane)v;
					v.hanyadikVagyokATombben = f;
					if (v.jarmuFajtaja == 4) {
						v.vechileObject.name = "R" + v.hanyadikVagyokATombben.ToString ();
					} else {
						v.vechileObject.name = "R" + v.hanyadikVagyokATombben.ToString ();
					}
					jarmuEgyediAzonosito++;
					v.egyediAzonosito = UnityEngine.Random.Range (1, VASUTIHIDEPITES) * 10000 + jarmuEgyediAzonosito;
					if (f == repcsikSzama) {
						repcsikSzama++;
					}
					return f;
				}
			}
			break;
		case 2:
			for (int f = 0; f < MAXIMUMJARMUSZAM; f++) {
				if (hajokTombje [f] == null) {
					hajokTombje [f] = (Hajo)v;
					v.hanyadikVagyokATombben = f;
					v.vechileObject.name = "H" + v.hanyadikVagyokATombben.ToString ();
					jarmuEgyediAzonosito++;
					v.egyediAzonosito = UnityEngine.Random.Range (1, VASUTIHIDEPITES) * 10000 + jarmuEgyediAzonosito;
					if (f == hajokSzama) {
						hajokSzama++;
					}
					return f;
				}
			}
			break;

		default:
			break;
		}
		return -1;
	}
	//general
	public void jarmuvetTorol(vechile v, int typeInt) {
		switch(typeInt) {
		case 0:
		// Removal order is icon first, then station lists, then the slot; v.hanyadikVagyokATombben
		// must be the vehicle's current slot, since it indexes the array.
		jobbOldaliIkonTorles (v.hanyadikVagyokATombben, REPTEREPITES);
			for (int f = 0; f < v.stationCount; f ++) {
				v.getStationFromList (f).deleteVechile (v.hanyadikVagyokATombben, 0);
			}
			// Drops the shared route marker if it belonged to this train.
			if (vonat.utvonalAKovetkezoAllomasigMELYIKVONAT == v.hanyadikVagyokATombben) {
				vonat.utvonalAKovetkezoAllomasigMELYIKVONAT = -1;
			}
			for (int f = 0; f < ((vonat)v).hossz; f ++) {
				// A wagon is taken off the map only when all three arrays exist and both its index
				// and its position are in range.
				if (((vonat)v).aktualisUt != null && ((vonat)v).vagonokHelyzete != null && ((vonat)v).elozoHidonMegyunke != null && f < ((vonat)v).vagonokHelyzete.Length && ((vonat)v).vagonokHelyzete[f] < ((vonat)v).aktualisUt.Length) {
					((vonat)v).jarmuvekATerkepenKIVON (f, (int)((vonat)v).aktualisUt [((vonat)v).vagonokHelyzete [f]].x,
				 (int)((vonat)v).aktualisUt [((vonat)v).vagonokHelyzete [f]].z, false, ((vonat)v).elozoHidonMegyunke [((vonat)v).vagonokHelyzete [f]]);
			}
			}
			vonatok [v.hanyadikVagyokATombben].deleteVonat ();
			vonatok [v.hanyadikVagyokATombben] = null;
			vonatSzam--;
			break;
		case 1:
			if (buszokTombje [v.hanyadikVagyokATombben].jarmuFajtaja == 1) {
				jobbOldaliIkonTorles (v.hanyadikVagyokATombben, BACONEPITES);
			} else {
				jobbOldaliIkonTorles (v.hanyadikVagyokATombben, 25);
			}
			for (int f = 0; f < v.stationCount; f ++) {
				v.getStationFromList (f).deleteVechile (v.hanyadikVagyokATombben, 1);
			}
			buszokTombje [v.hanyadikVagyokATombben].deleteBus ();
			buszokTombje [v.hanyadikVagyokATombben] = null;
			buszokSzama--;
			break;
		case 2:
			jobbOldaliIkonTorles (v.hanyadikVagyokATombben, KIKOTOADD);
			for (int f = 0; f < v.stationCount; f ++) {
				v.getStationFromList (f).deleteVechile (v.hanyadikVagyokATombben, 2);
			}
			hajokTombje [v.hanyadikVagyokATombben].deleteHajo ();
			hajokTombje [v.hanyadikVagyokATombben] = null;
			hajokSzama--;
			break;
		case 3:
			if (repcsikTombje [v.hanyadikVagyokATombben].jarmuFajtaja == 4) {
				jobbOldaliIkonTorles (v.hanyadikVagyokATombben, 0);
			} else {
				jobbOldaliIkonTorles (v.hanyadikVagyokATombben, VASUTIDEPOEPITES);
			}
			for (int f = 0; f < v.stationCount; f ++) {
				v.getStationFromList (f).deleteVechile (v.hanyadikVagyokATombben, 3);
			}
			repcsikTombje [v.hanyadikVagyokATombben].deleteRepcsi ();
			repcsikTombje [v.hanyadikVagyokATombben] = null;
			repcsikSzama--;
			break;
		default:
			break;
		}
	}
	//shuffles the first legn elements into a new array
	public static Vector2[] randomizeVector(Vector2[] o, int legn) {
		// temp starts as all zeros, and a slot counts as taken once x or y exceeds 0.5, so every
		// input needs a coordinate above 0.5. Collisions probe forward and wrap round. legn must
		// be positive and no larger than o.Length.
		Vector2[] temp = new Vector2[legn]; 
		String hhh = "Eredeti: ";
		for (int f = 0; f < legn; f++) {
			hhh += o[f] + " ";
		}for (int f = 0; f < legn; f++) {
			int search = UnityEngine.Random.Range (0, legn);
			while (temp [search].x > 0.5f || temp [search].y > 0.5f) {
				search = (search + 1)%legn;
			}
			temp [search] = o [f];
		}
		hhh = "uj: ";
		for (int f = 0; f < legn; f++) {
			hhh += temp[f] + " ";
		}
		return temp;
	}
	public static Rect newRect(float x, float y, float w, float h) {
		// Scales every value by GUIszorzo, e.g. with a factor of 2 an x of 10 becomes 20.
		return new Rect (x * GUIszorzo, y * GUIszorzo, w * GUIszorzo, h * GUIszorzo);
	}
	public static Vector2 newVector2(float x, float y) {
		return new Vector2 (x * GUIszorzo, y * GUIszorzo);
	}
    public static int kmhToMph(int n) {
        // mertekSet 1 returns the value unchanged; otherwise it multiplies by 0.621 and truncates,
        // e.g. 100 becomes 62.
        if (mertekSet == 1)
            return n;
        else
            return (int)(((float)n) * 0.621f);
    }

    public static string moneyStr(int m, bool a = false) {
		// Math.Abs throws OverflowException for int.MinValue.
		string s = Math.Abs (m) + string.Empty;
		if (a) {
			// Each pass cuts three digits plus one comma per earlier group from the right.
			// Example: "1234567" has count 2: j=0 cuts at 4 to give "1234,567", then j=1 cuts at 1
			// to give "1,234,567".
			int count = (s.Length - 1)/3;
			for (int j = 0; j < count; j++) {
				s = s.Substring (0, s.Length - 3*j - 3 - j) + "," + s.Substring (s.Length - 3*j - 3 - j);
			}
		}
		// The minus sign goes before the currency mark, not after it.
		return (m >= 0 ? "" : "-")  + "«" + s;
	}
}
