/*
 * Builds the buildings of one map section per call, with the section taken from palayaGeneralas.
 * For each tile in that section that passes the device or position test, it instantiates the
 * prefab, stores the tile's collider, and files the renderers and mesh filters of child parts by
 * their numeric names. drawBuildings only raises the redraw flag.
 */
using ICSharpCode.SharpZipLib.Zip;
using UnityEngine;

public partial class NewBehaviourScript : MonoBehaviour {

	private void createAllBuildings2() { // Az összes Épület Prefab-jának GameObject-jét elkészíti

        // Example: palayaGeneralas 4 gives 4 % 3 = 1, so the loop starts at VASUTIHIDEPITES and
        // covers the second band of VASUTIHIDEPITES tiles.
        createAllBuildings2A = VASUTIHIDEPITES *(palayaGeneralas % 3); // Ez gondoskodik arról, hogy a térkép vízszintes (X) méretével hogyan osztott térkép hányadik szakaszán vagyunk éppen.

        // With palayaGeneralas 4, the integer division gives 1, so every tile of this call has
        // first index 1.
        createAllBuildings2I = palayaGeneralas / 3; // Ez gondoskodik arról, hogy a térkép függőleges (Y) méretével hogyan osztott térkép hányadik szakaszán vagyunk éppen.

        for (ij = createAllBuildings2A; ij < createAllBuildings2A + VASUTIHIDEPITES; ij++) { // Végigmegyünk az elemeken

            // Because && binds tighter than ||, device types 2 and 3 only need in-range indices;
            // any other tile must pass all four threshold sums built from its indices and sizee.
            if ((mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3) && (createAllBuildings2I < instatiatedEpuletekGameObject.Length && ij < instatiatedEpuletekGameObject[0].Length) || createAllBuildings2I + ij > VASUTIHIDEPITES && ij + (sizee - createAllBuildings2I) > HAJODEPOEPITES && sizee - ij + (sizee - createAllBuildings2I) > HAJODEPOEPITES && sizee - ij + createAllBuildings2I > HAJODEPOEPITES) { // Ha a felhasználó okostelefont használ

                // The 0.5 offsets center the object on its tile, with the first index on x and the
                // loop index on z.
                instatiatedEpuletekGameObject[createAllBuildings2I][ij] = (GameObject) Instantiate(optimalizaltEpuletPrefab, new Vector3(0.5f + createAllBuildings2I, 0, 0.5f + ij), Quaternion.identity); // Egy épületet prefabból instantiálunk

                instatiatedEpuletekCollider[createAllBuildings2I][ij] = instatiatedEpuletekGameObject[createAllBuildings2I][ij].GetComponent<Collider>(); // A GameObject Collider-ét hozzárendeljük a tömbelemhez

                foreach (Transform j in instatiatedEpuletekGameObject[createAllBuildings2I][ij].GetComponentsInChildren<Transform>()) { // Végigmegyünk a gyerekeken

                    // A short name must parse as an integer and becomes the part's slot number.
                    if (j.gameObject.name.Length < 3) { // Az emeletektől eltekint
                        instatiatedEpuletekRenderer[createAllBuildings2I][ij][int.Parse(j.gameObject.name)] = j.gameObject.GetComponent<Renderer>(); // A GameObject Renderer-ét hozzárendeljük a tömbelemhez

                        instatiatedEpuletekMeshFilter[createAllBuildings2I][ij][int.Parse(j.gameObject.name)] = j.gameObject.GetComponent<MeshFilter>(); // A GameObject MeshFilter-ét hozzárendeljük a tömbelemhez	
                    }

                }

                // Slot 0 is not reset here.
                for (int g = 1; g < 138; g++) {
                    instatiatedEpuletekLatszodik[createAllBuildings2I][ij][g] = false; // Kezdetnek nincs bekapcsolva

                    instatiatedEpuletekLatszodott[createAllBuildings2I][ij][g] = false; // Kezdetnek nincs bekapcsolva
                }
            }
        }

    }

	private void deleteAllBuildings() {
    }
    	void dbfjonebjnjlvjlnvfjnbvjln () {
		}
	void drawBuildings() { // Kirajzolja a Mesh-eket (És bekapcsolja azokat)
				// Nothing is drawn here.
				needDrawBuildinmgs = true;
	}
}
