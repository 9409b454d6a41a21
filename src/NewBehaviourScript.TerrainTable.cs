/*
 * Decides whether a screen point falls inside the map's four-corner outline for the current device
 * layout, then drops the hit if the point lies under the slid-out panel. Separately, it fills a
 * table holding four intVector3 values per tile, each got by calling talajszamito2 and reading
 * theIntVector32; talajszamito reads from that table and builds it on first use.
 */
using UnityEngine;


public partial class NewBehaviourScript : MonoBehaviour {

	public bool terkepenVanTouch(float x, float y, bool not2015 = false){

		if (!mapon)
			return false;

		if (not2015) {

		} else {

			// Unless not2015 is set, both coordinates first go through transformBACK2015X/Y with
			// the upper-left anchor.
			x = mainMenuScript.transformBACK2015X (x, mainMenuScript.Anchor.upperleft);
			y = mainMenuScript.transformBACK2015Y (y, mainMenuScript.Anchor.upperleft);
		}

		float[] vX = null;
		float[] vY = null;

		// Each layout lists four corners in order, e.g. (200,575), (0,435), (200,295), (400,435)
		// for the zoomed layout.
		if (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5) {
			if (mmapZoom) {
				vX = new float[] { 200, 0, 200, 400 };
				vY = new float[] { 575, 435, 295, 435 };
			} else {
				vX = new float[] { 480, 83, 480, 835 };
				vY = new float[] { 593, 313, 33, 313 };
			}
		} else if (mainMenuScript.deviceType == 5) {
			vX = new float[] { 208, 22, 208, 392 };
			vY = new float[] { 580, 450, 320, 450 };
		} else if (mainMenuScript.deviceType == 6) {
			vX = new float[] { 250, 0, 250, 500 };
			vY = new float[] { 800, 625, 450, 625 };
		} else if (mainMenuScript.deviceType == 7) {
			vX = new float[] { 375, 0, 375, 750 };
			vY = new float[] { 1200, 935, 672, 935 };
		} else {
			vX = new float[] { 235, 0, 235, 475 };
			vY = new float[] { 768, 602, 435, 602 };
		}

		// Even-odd crossing test: j trails i, so each pass checks the edge from corner j to corner
		// i, starting with the closing edge 3 to 0.
		int j = 3;
		bool oddNodes = false;

		for (int i=0; i<4; i++) {
			
			// One bound is strict and the other inclusive, so a vertex at height y counts once and
			// the two corner heights always differ, keeping the division below nonzero.
			if ((vY [i] < y && vY [j] >= y
				||   vY [j] < y && vY [i] >= y)
				) {
				// Zoomed example, point (200,435): edge 1–2 crosses at x 0 (left, so it toggles),
				// edge 2–3 at x 400 (no toggle), so the point is inside.
				if (vX [i] + (y - vY [i]) / (vY [j] - vY [i]) * (vX [j] - vX [i]) < x) {
					oddNodes = !oddNodes;
				}
			}
			j = i;
		}

		// With the panel out, layouts 2 and 3 reject points past x 280/360 when zoomed or past y
		// 430 otherwise; layouts below 2 use GenerateLevel.csusziX; layouts 4 and up have no
		// exclusion.
		if (mainMenuScript.deviceType == 2) {
			if ((mmapZoom && GenerateLevel.csusziKinne && x > 280) || (!mmapZoom && GenerateLevel.csusziKinne && y > 430)) {
				oddNodes = false;
			}
		} else if (mainMenuScript.deviceType == 3) {
			if ((mmapZoom && GenerateLevel.csusziKinne && x > 360) || (!mmapZoom && GenerateLevel.csusziKinne && y > 430)) {
				oddNodes = false;
			}
		} else if (mainMenuScript.deviceType < 2) {
			if (GenerateLevel.csusziKinne && x > GenerateLevel.csusziX) {
				oddNodes = false;
			}
		}

		return oddNodes;


	}

	/// <summary>
	/// Overwrites entries that must already exist; index 0 matches a true flag.
	/// </summary>
	private void talajszamitomatrixMakeDepricated(int i, int j){

		for (int q=0; q<2; q++) {
			for (int w=0; w<2; w++) {

				talajszamito2 (i, j, q == 0, w == 0, false);

				talajszamitomatrix [i] [j] [q] [w].set (
					theIntVector32.x(), 
					theIntVector32.y(), 
					theIntVector32.z());
			}
		}
	}

	private void talajszamitomatrixMake(int i, int j){
		
		talajszamito2 (i, j, true, true, false);

		talajszamitomatrix [i] [j] [0] [0].set (
			theIntVector32.x(), 
			theIntVector32.y(), 
			theIntVector32.z());


		talajszamito2 (i, j, true, false, false);

		talajszamitomatrix [i] [j] [0] [1].set (
			theIntVector32.x(), 
			theIntVector32.y(), 
			theIntVector32.z());


		talajszamito2 (i, j, false, true, false);

		talajszamitomatrix [i] [j] [1] [0].set (
			theIntVector32.x(), 
			theIntVector32.y(), 
			theIntVector32.z());


		talajszamito2 (i, j, false, false, false);

		talajszamitomatrix [i] [j] [1] [1].set (
			theIntVector32.x(), 
			theIntVector32.y(), 
			theIntVector32.z());


	}

	/// <summary>
	/// Assumes the outer array already has mapsize slots.
	/// </summary>
	private void talajszamitomatrixMake(){

		for (int q = 0; q < mapsize; q ++) {

			talajszamitomatrix [q] = new NewBehaviourScript.intVector3[mapsize] [][];

			for (int w = 0; w < mapsize; w++) {

				talajszamitomatrix [q] [w] = new NewBehaviourScript.intVector3[2] [];

				for (int e = 0; e < 2; e ++) {

					talajszamitomatrix [q] [w] [e] = new NewBehaviourScript.intVector3[2];
			
					for (int r=0; r<2; r++) {

						talajszamito2 (q, w, e == 0, r == 0, false);
						
						talajszamitomatrix [q] [w] [e] [r] = 
							new NewBehaviourScript.intVector3 (
								theIntVector32.x(), 
								theIntVector32.y(), 
								theIntVector32.z());
					}

				}
			}
		}
	}

	private void talajszamito(int i, int j, int k, bool kozepsoFelemasSzinfokozatKapcsolo){
		
		// An empty first row means the table was never built.
		if (talajszamitomatrix [0] == null){
			talajszamitomatrixMake ();
		}

		// A true flag selects index 0, matching how it was filled.
		theIntVector3 = talajszamitomatrix[i][j][k][kozepsoFelemasSzinfokozatKapcsolo ? 0 : 1];
	}
}
