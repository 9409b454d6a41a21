/*
 * Static helpers on GenerateLevel that create hidden product GUITexture objects, store the last
 * building index, hide every currently shown label and texture, and test whether a number is
 * already in one of four used-number lists. Hiding and the lookups rely on counters that mark how
 * many leading array entries are in use.
 */
using UnityEngine;


public partial class GenerateLevel : MonoBehaviour {

	// Gyártümodul
	public static void guiTextureGyarTermekKeszites (int iii) {
		// Overwrites any object already in slot iii, so iii must be within the array's length.
		guitextureGyarTermek[iii] = new GameObject();
		guitextureGyarTermek[iii].transform.position = new Vector3(0, 0, 3);
		guitextureGyarTermek[iii].transform.localScale = new Vector3(0, 0, 1); // legyen kicsi
		guitextureGyarTermek[iii].AddComponent<GUITexture>();
		// It starts disabled and is not drawn until something enables it.
		guitextureGyarTermek[iii].GetComponent<GUITexture>().enabled = false;
		guitextureGyarTermek[iii].name = "guitextureGyarTermek" + iii;
		// This holds the last index built, not a count: building slots 0 to 4 leaves 4.
		elkeszultGuitextureGyarTermek = iii;
	}

	// uccso Gyár epulet meghatározó
	public static void uccsoEpuletAtadas (int uccso) {
		uccsoEpulet = uccso;
	}

	/// <summary>
	/// Only the first counter-many entries of each array are disabled, and the objects are kept so
	/// the slots can be reused.
	/// </summary>
	public static void aktualisFeliratEltuntetes () {
		// aktuális Textek/Labelek - GameObject guitext
		for (int i = 0; i < guitextdarab; i++){
			guitextek[i].GetComponent<GUIText>().enabled = false;
		} 

		// aktuális Eszközök - GameObject guitexture
		for (int i = 0; i < guitexturedarab; i++){
			guitextureHatterek[i].GetComponent<GUITexture>().enabled = false;
		} 

		for (int i = 0; i < guitexturegyarnyilacskadarab; i++){
			guitextureGyarNyilacska[i].GetComponent<GUITexture>().enabled = false;
		} 

		for (int i = 0; i < guitexturegyaregyebdarab; i++){
			guitextureGyarEgyeb[i].GetComponent<GUITexture>().enabled = false;
		} 

		for (int i = 0; i < guitexturegyartermekdarab; i++){
			guitextureGyarTermek[i].GetComponent<GUITexture>().enabled = false;
		} 

		// VISSZAÁLLÍTÁSOK
		// aktuális Textek/Labelek - GameObject guitext
		guitextdarab = 0;

		// aktuális Eszközök - GameObject guitexture
		guitexturedarab = 0;

		// With the counters at zero, later code refills the arrays from index 0.
		guitexturegyarnyilacskadarab = 0;
		guitexturegyaregyebdarab = 0;
		guitexturegyartermekdarab = 0;
	}

	// Kiscicák kiirása - Hordozók
	// Város
	public static bool kiscicaNincsBenneVaros (int bumimi) {
		// Only the first kiscicaVaros entries are checked: with entries 3 and 7 and a count of 2,
		// 7 gives false and 5 gives true.
		for (int i = 0; i < kiscicaVaros; i++) {
			if (hasznaltKiirasosCuccokVaros[i] == bumimi) {
				return false;
			}
		}
		return true;
	}

	// Gyár
	public static bool kiscicaNincsBenneGyar (int bumimi) {
		for (int i = 0; i < kiscicaGyar; i++) {
			if (hasznaltKiirasosCuccokGyar[i] == bumimi) {
				return false;
			}
		}
		return true;
	}

	// Állomás
	public static bool kiscicaNincsBenneAllomas (int bumimi) {
		for (int i = 0; i < kiscicaAllomas; i++) {
			if (hasznaltKiirasosCuccokAllomas[i] == bumimi) {
				return false;
			}
		}
		return true;
	}

	// Depó
	public static bool kiscicaNincsBenneDepo (int bumimi) {
		// With a count of zero, every number counts as absent.
		for (int i = 0; i < kiscicaDepo; i++) {
			if (hasznaltKiirasosCuccokDepo[i] == bumimi) {
				return false;
			}
		}
		return true;
	}
}
