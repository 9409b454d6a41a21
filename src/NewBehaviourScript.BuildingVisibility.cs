/*
 * Decides, for a square window of sizee by sizee cells starting at the map scroll position, which
 * pooled building model slots each cell shows, then places, rotates and enables those cells'
 * objects. The first pass decodes each cell's integer building code by numeric range into true
 * flags in instatiatedEpuletekLatszodik and sets per-cell ambient noise through zajokAllitgatasa.
 * A middle step parks the pooled pumps and airport overlays below the map and, outside top-down
 * view, places airport overlays for nearby airport codes. The last pass reads every flag, sets
 * collider, name, height and rotation, then copies the flags to instatiatedEpuletekLatszodott and
 * clears them. The passes must run in this order within one call, because only the last pass
 * resets the flags the first pass sets.
 */
using UnityEngine;
using ICSharpCode.SharpZipLib.Zip;
using System.Xml.Serialization;


public partial class NewBehaviourScript : MonoBehaviour
{
	// THREads vvv
	void MASIKSZALdrawBuildings () {
		// Nothing happens unless a redraw was requested and the code grid and flag array exist.
		if (!needDrawBuildinmgs || epuletek == null || instatiatedEpuletekLatszodik == null)
			return;

		// The request is cleared before the unchanged-state test below, so a call that returns
		// there still uses up the request.
		needDrawBuildinmgs = false;

		// Skips the work when the integer scroll position, the buildings toggle and the selected
		// tool all match the previous run, unless forceDraw is set.
		if (elozoMapScrollXMASIKSZALdrawBuildings == (int)mapscroll.x && elozoMapScrollYMASIKSZALdrawBuildings == (int)mapscroll.y && buildingsOnMASIKSZALdrawBuildings == buildingsOn && elozoMitValasztottAJatekosMASIKSZALdrawBuildings == mitValasztottAJatekos && !forceDraw)
			return;
		
		// Runs once per real redraw, before the per-cell zajokAllitgatasa calls with kinds 0, 1
		// and 2 made below.
		zajokKezdese ();
			
		// Remembers the state this run was built for, which the early-exit test compares against
		// on the next call.
		elozoMapScrollXMASIKSZALdrawBuildings = (int)mapscroll.x;
		elozoMapScrollYMASIKSZALdrawBuildings = (int)mapscroll.y;
		buildingsOnMASIKSZALdrawBuildings = buildingsOn;
		elozoMitValasztottAJatekosMASIKSZALdrawBuildings = mitValasztottAJatekos;
		// At zoom above 29 or with buildings off, no flag is set, so the last pass finds nothing
		// visible and hides every cell.
		if (ujZoomNumber <= 29 && buildingsOn == true) {
			for (int i = 0; i < sizee; i++)
			for (int j = 0; j < sizee; j++) {
				// Window cell (i, j) maps to map cell (scroll + i, scroll + j).
				mapscrollXPluszI=(int)mapscroll.x + i;
				mapscrollYPluszJ=(int)mapscroll.y + j;
				// Indices are clamped rather than skipped, so window cells past the map edge
				// repeat the edge cell: with mapscroll.x = -2 and i = 0 the index -2 becomes 0.
				if (mapscrollXPluszI < 0)
					mapscrollXPluszI = 0;
				if (mapscrollYPluszJ < 0)
					mapscrollYPluszJ = 0;
				if (mapscrollXPluszI > mapsize-1)
					mapscrollXPluszI = mapsize-1;
				if (mapscrollYPluszJ > mapsize-1)
					mapscrollYPluszJ = mapsize-1;
				
				// epuletMSZDB is a shared field that later passes overwrite and read again.
				epuletMSZDB = epuletek[mapscrollXPluszI][mapscrollYPluszJ];

				//nema epuletek
				if (talajok[mapscrollXPluszI][mapscrollYPluszJ] < 0) {
					zajokAllitgatasa (i, j, 2);
				}
					// Codes of zero or below set no flag, so the cell stays empty.
					if (epuletMSZDB > 0) {
						if (epuletMSZDB < 20000) {
						// Integer division by 4 makes four consecutive remainders share one slot:
						// remainders 8 to 11 all give slot 2.
						instatiatedEpuletekLatszodik[i][j][epuletMSZDB%gyarSzam/4] = true;
						} else if (epuletMSZDB > 19999 && epuletMSZDB < 30000) {
							instatiatedEpuletekLatszodik[i][j][epuletMSZDB%gyarSzam/4] = true;
						} else if (epuletMSZDB > 29999 && epuletMSZDB < 40000) {
							// A digit test on the code picks slot 110 when that part is zero and
							// slot 130 otherwise.
							if (epuletMSZDB / VASUTIHIDEPITES % VASUTIHIDEPITES == 0)
								instatiatedEpuletekLatszodik [i] [j] [110] = true;
							else
								instatiatedEpuletekLatszodik [i] [j] [130] = true;
						} else if (epuletMSZDB > 39999 && epuletMSZDB < 50000) {
							// The remainder picks the airport pieces; some remainders turn on two
							// or three slots together, and any other remainder falls back to slot
							// 130.
							switch (epuletMSZDB % gyarSzam) {
							case 61: instatiatedEpuletekLatszodik [i] [j] [25] = true; break;
							case 71: instatiatedEpuletekLatszodik [i] [j] [117] = instatiatedEpuletekLatszodik [i] [j] [118] = true; break;
							case 81: instatiatedEpuletekLatszodik [i] [j] [127] = instatiatedEpuletekLatszodik [i] [j] [128] = true; break;
							case 91: instatiatedEpuletekLatszodik [i] [j] [121] = instatiatedEpuletekLatszodik [i] [j] [123] = instatiatedEpuletekLatszodik [i] [j] [124] = true; break;
							default: instatiatedEpuletekLatszodik [i] [j] [130] = true; break;
							}
						} else if (epuletMSZDB > 49999 && epuletMSZDB < 60000) {
							// Codes from 50000 to 59999 always show the single VASUTIDEPOEPITES
							// slot, whatever their lower digits.
							instatiatedEpuletekLatszodik [i] [j] [VASUTIDEPOEPITES] = true;
						} else if (epuletMSZDB > 59999 && epuletMSZDB < 70000) {
							// Codes from 60000 to 69999 likewise always show the BACONEPITES slot.
							instatiatedEpuletekLatszodik [i] [j] [BACONEPITES] = true;
						} else if (epuletMSZDB > 69999 && epuletMSZDB < 80000) {
							// Same digit test as in the 30000 range, choosing slot 111 or 130.
							if (epuletMSZDB / VASUTIHIDEPITES % VASUTIHIDEPITES == 0)
								instatiatedEpuletekLatszodik [i] [j] [111] = true;
							else
								instatiatedEpuletekLatszodik [i] [j] [130] = true;
						} else if (epuletMSZDB > 79999 && epuletMSZDB < 90000) {
							// When the digit test passes, all four slots 112, 113, 114 and 129 are
							// shown, and zsilipekTombje sets how the moving parts are posed.
							if (epuletMSZDB / VASUTIHIDEPITES % VASUTIHIDEPITES == 0) {
								instatiatedEpuletekLatszodik[i][j][112] = true;
								instatiatedEpuletekLatszodik[i][j][113] = true;
								instatiatedEpuletekLatszodik[i][j][114] = true;
								instatiatedEpuletekLatszodik[i][j][129] = true;
								// f is read from zsilipekTombje at an index taken from the code's
								// higher digits, and it picks one of three poses below.
								int f = zsilipekTombje[epuletMSZDB / gyarSzam % gyarSzam];
								// Renderers may not exist yet, so each pose changes a transform
								// only when the renderers it moves are present.
								if (f <= 25 && instatiatedEpuletekRenderer[i][j][114] != null && instatiatedEpuletekRenderer[i][j][113] != null) {
									instatiatedEpuletekRenderer [i] [j] [114].transform.localRotation = Quaternion.Euler (0f, 0f, 90f);
									instatiatedEpuletekRenderer [i] [j] [113].transform.localRotation = Quaternion.Euler (0f, 0f, -90f);
								} else if (f > 25 && f <= 50 && instatiatedEpuletekRenderer [i] [j] [114] != null && instatiatedEpuletekRenderer [i] [j] [113] != null) {
									// Between 25 and 50 the two parts turn back toward zero: f =
									// 30 gives 90 - 90 × 5 / 25 = 72° for slot 114 and -72° for
									// slot 113.
									instatiatedEpuletekRenderer [i] [j] [114].transform.localRotation = Quaternion.Euler (0f, 0f, 90f - 90f * (f-25) / 25f);
									instatiatedEpuletekRenderer [i] [j] [113].transform.localRotation = Quaternion.Euler (0f, 0f, -90f + 90f * (f-25) / 25f);
								} else if (f < 75 && instatiatedEpuletekRenderer [i] [j] [129] != null) {
									// Between 50 and 75 slot 129 slides along z: f = 60 gives
									// -0.45 + 0.48 × 10 / 25 = -0.258. When f is 75 or more,
									// nothing is moved.
									instatiatedEpuletekRenderer [i] [j] [129].transform.localPosition = new Vector3 (-0.97f, 0f, -0.45f + 0.48f * (f-50) / 25f);
								}
							}
						} else if (epuletMSZDB > 89999 && epuletMSZDB < 100000) {
							// Uses the same divide-by-4 slot mapping as codes under 30000.
							instatiatedEpuletekLatszodik [i] [j] [epuletMSZDB%gyarSzam/4] = true;
						} else if (epuletMSZDB > 99999 && epuletMSZDB < 300000) {
							if (epuletMSZDB < 210000)
							{
								// For codes 100000 to 209999 a sub-value of 7 goes to slot 137;
								// any other sub-value s goes to slot 94 + s, so s = 3 gives slot
								// 97.
								if (epuletMSZDB / VASUTIHIDEPITES % gyarSzam == 7)
								{
									instatiatedEpuletekLatszodik[i][j][137] = true;
								}
								else
								instatiatedEpuletekLatszodik[i][j][94 + epuletMSZDB / VASUTIHIDEPITES % gyarSzam] = true;
							}
							else
								instatiatedEpuletekLatszodik[i][j][101 + epuletMSZDB / VASUTIHIDEPITES % gyarSzam] = true;
						} else if (epuletMSZDB > 89999999 && epuletMSZDB < 100000000) {
							// Codes from 90,000,000 to 99,999,999 set noise kind 0... kind 1, then
							// take a main kind and a sub kind from two digit groups of the code.
							zajokAllitgatasa (i, j, 1);
							foMSZDB = (int) epuletMSZDB / maxJelzoSzam % gyarSzam;
							alMSZDB = (int) epuletMSZDB / VASUTIHIDEPITES % gyarSzam;
							// Each main kind accepts a few sub kinds, each with its own slot, and
							// shows slot 135 for other sub kinds; a main kind with no case sets no
							// flag.
							switch (foMSZDB) {
							case 5: if (alMSZDB == 4) instatiatedEpuletekLatszodik [i] [j] [61] = true; else if (alMSZDB == 1) instatiatedEpuletekLatszodik [i] [j] [62] = true; else if (alMSZDB == 6) instatiatedEpuletekLatszodik [i] [j] [63] = true;
								else instatiatedEpuletekLatszodik [i] [j] [135] = true;break;
							// For main kind 2, sub kinds 0, 1 and 2 pick slots 58, 59 and
							// NAPHOSSZA.
							case 2: 
								if (alMSZDB == 0)
									instatiatedEpuletekLatszodik [i] [j] [58] = true; 
								else if (alMSZDB == 1)
									instatiatedEpuletekLatszodik [i] [j] [59] = true; 
								else if (alMSZDB == 2)
									instatiatedEpuletekLatszodik [i] [j] [NAPHOSSZA] = true;
								else
									instatiatedEpuletekLatszodik [i] [j] [135] = true;
								break;
							case 4: if (alMSZDB == 1) instatiatedEpuletekLatszodik [i] [j] [28] = true; else if (alMSZDB == 0) instatiatedEpuletekLatszodik [i] [j] [29] = true;
								else instatiatedEpuletekLatszodik [i] [j] [135] = true;break;
							case 6: if (alMSZDB == 1) instatiatedEpuletekLatszodik [i] [j] [49] = true; else if (alMSZDB == 5) instatiatedEpuletekLatszodik [i] [j] [50] = true; else if (alMSZDB == 3) instatiatedEpuletekLatszodik [i] [j] [51] = true;
								else instatiatedEpuletekLatszodik [i] [j] [135] = true;break;
							case 7: if (alMSZDB == 5) instatiatedEpuletekLatszodik [i] [j] [30] = true; else if (alMSZDB == 1) instatiatedEpuletekLatszodik [i] [j] [31] = true; else if (alMSZDB == 3) instatiatedEpuletekLatszodik [i] [j] [32] = true;
								else instatiatedEpuletekLatszodik [i] [j] [135] = true;break;
							case 8: if (alMSZDB == 0) instatiatedEpuletekLatszodik [i] [j] [55] = true; else if (alMSZDB == 2) instatiatedEpuletekLatszodik [i] [j] [56] = true; else if (alMSZDB == 4) instatiatedEpuletekLatszodik [i] [j] [57] = true;
								else instatiatedEpuletekLatszodik [i] [j] [135] = true;break;
							case 9: if (alMSZDB == 1) instatiatedEpuletekLatszodik [i] [j] [42] = true; else if (alMSZDB == 6) instatiatedEpuletekLatszodik [i] [j] [43] = true; else if (alMSZDB == 4) instatiatedEpuletekLatszodik [i] [j] [44] = true;
								else instatiatedEpuletekLatszodik [i] [j] [135] = true;break;
							case 11: if (alMSZDB == 1) instatiatedEpuletekLatszodik [i] [j] [45] = true; else if (alMSZDB == 4) instatiatedEpuletekLatszodik [i] [j] [46] = true; else if (alMSZDB == 5) instatiatedEpuletekLatszodik [i] [j] [47] = true; else if (alMSZDB == 7) instatiatedEpuletekLatszodik [i] [j] [48] = true;
								else instatiatedEpuletekLatszodik [i] [j] [135] = true;break;
							case 12: if (alMSZDB == 1) instatiatedEpuletekLatszodik [i] [j] [52] = true; else if (alMSZDB == 0) instatiatedEpuletekLatszodik [i] [j] [53] = true; else if (alMSZDB == 3) instatiatedEpuletekLatszodik [i] [j] [54] = true;
								else instatiatedEpuletekLatszodik [i] [j] [135] = true;break;
							case 3: if (alMSZDB == 1) instatiatedEpuletekLatszodik [i] [j] [36] = true; else if (alMSZDB == 0) instatiatedEpuletekLatszodik [i] [j] [37] = true;
								else instatiatedEpuletekLatszodik [i] [j] [135] = true;break;
							// Main kind 10 has the most sub kinds, including the REPTEREPITES and
							// HELIKOPTERADD slots for sub kinds 4 and 5.
							case 10: if (alMSZDB == 0) instatiatedEpuletekLatszodik [i] [j] [33] = true; else if (alMSZDB == 2) instatiatedEpuletekLatszodik [i] [j] [34] = true; else if (alMSZDB == 3) instatiatedEpuletekLatszodik [i] [j] [35] = true;
								else if (alMSZDB == 4) instatiatedEpuletekLatszodik [i] [j] [REPTEREPITES] = true;
								else if (alMSZDB == 5) instatiatedEpuletekLatszodik [i] [j] [HELIKOPTERADD] = true;
								else if (alMSZDB == 6) instatiatedEpuletekLatszodik [i] [j] [38] = true;
								else if (alMSZDB == 7) instatiatedEpuletekLatszodik [i] [j] [39] = true;
								else if (alMSZDB == 8) instatiatedEpuletekLatszodik [i] [j] [40] = true;
								else
									instatiatedEpuletekLatszodik [i] [j] [135] = true;break;
							case 13: if (alMSZDB == 0) instatiatedEpuletekLatszodik [i] [j] [41] = true;
								else instatiatedEpuletekLatszodik [i] [j] [135] = true;break;
							case 0: if (alMSZDB == 0) instatiatedEpuletekLatszodik [i] [j] [107] = true; else if (alMSZDB == 2) instatiatedEpuletekLatszodik [i] [j] [108] = true; else if (alMSZDB == 6) instatiatedEpuletekLatszodik [i] [j] [109] = true;
								else instatiatedEpuletekLatszodik [i] [j] [135] = true;break;
							case 1: if (alMSZDB == 0) instatiatedEpuletekLatszodik [i] [j] [103] = true; else if (alMSZDB == 1) instatiatedEpuletekLatszodik [i] [j] [104] = true; else if (alMSZDB == 2) instatiatedEpuletekLatszodik [i] [j] [105] = true; else if (alMSZDB == 3) instatiatedEpuletekLatszodik [i] [j] [106] = true;
								else instatiatedEpuletekLatszodik [i] [j] [135] = true;break;
							}
						} else if (epuletMSZDB > 399999999) {
							instatiatedEpuletekLatszodik[i][j][102] = true;
						} else if (epuletMSZDB > 299999999) {
							// ib and jb are two separate digit groups of the code.
							int ib = (int) ((epuletMSZDB / VASUTIHIDEPITES) % VASUTIHIDEPITES);
							int jb = (int) ((epuletMSZDB / gyarSzam) % VASUTIHIDEPITES);
							// These four slots are assigned, not only set, so exactly one of them
							// ends true, picked by whether ib and jb are zero.
							instatiatedEpuletekLatszodik[i][j][131] = ((ib != 0) && (jb != 0));//  11
							instatiatedEpuletekLatszodik[i][j][132] = ((ib != 0) && (jb == 0));//  10
							instatiatedEpuletekLatszodik[i][j][133] = ((ib == 0) && (jb != 0));//  01
							instatiatedEpuletekLatszodik[i][j][134] = ((ib == 0) && (jb == 0));//  00
						} else if (epuletMSZDB > 2999999 && epuletMSZDB < 4000000) {
							// Codes from 3,000,000 to 3,999,999 set noise kind 0; dividing by
							// 10000 leaves 300 to 399, for example 3,120,000 gives 312, which is
							// then reduced modulo gyarSzam.
							zajokAllitgatasa (i, j, 0);
							foMSZDB = (int)epuletMSZDB / 10000 % gyarSzam;
							
							// Main kinds 0 to 13 map to slots 64 to 77, 14 to 17 to slots 1 to 4,
							// and a sparse set of higher kinds to the slots shown. Unlisted kinds
							// get slot 136.
							switch (foMSZDB) {
							case 0:
								instatiatedEpuletekLatszodik [i] [j] [64] = true;	
								break;
							case 1:
								instatiatedEpuletekLatszodik [i] [j] [65] = true;	
								break;
							case 2:
								instatiatedEpuletekLatszodik [i] [j] [66] = true;	
								break;
							case 3:
								instatiatedEpuletekLatszodik [i] [j] [67] = true;	
								break;
							case 4:
								instatiatedEpuletekLatszodik [i] [j] [68] = true;	
								break;
							case 5:
								instatiatedEpuletekLatszodik [i] [j] [69] = true;	
								break;
							case 6:
								instatiatedEpuletekLatszodik [i] [j] [70] = true;	
								break;
							case 7:
								instatiatedEpuletekLatszodik [i] [j] [71] = true;	
								break;
							case 8:
								instatiatedEpuletekLatszodik [i] [j] [72] = true;	
								break;
							case 9:
								instatiatedEpuletekLatszodik [i] [j] [73] = true;	
								break;
							case 10:
								instatiatedEpuletekLatszodik [i] [j] [74] = true;	
								break;
							case 11:
								instatiatedEpuletekLatszodik [i] [j] [75] = true;	
								break;
							case 12:
								instatiatedEpuletekLatszodik [i] [j] [76] = true;	
								break;
							case 13:
								instatiatedEpuletekLatszodik [i] [j] [77] = true;	
								break;
							case 14:
								instatiatedEpuletekLatszodik [i] [j] [1] = true;	
								break;
							case 15:
								instatiatedEpuletekLatszodik [i] [j] [2] = true;	
								break;
							case 16:
								instatiatedEpuletekLatszodik [i] [j] [3] = true;	
								break;
							case 17:
								instatiatedEpuletekLatszodik [i] [j] [4] = true;	
								break;
							case 18:
								instatiatedEpuletekLatszodik [i] [j] [78] = true;	
								break;
							case 19:
								instatiatedEpuletekLatszodik [i] [j] [79] = true;	
								break;
							case 20:
								instatiatedEpuletekLatszodik [i] [j] [jobbMag] = true;	
								break;
							case 24:
								instatiatedEpuletekLatszodik [i] [j] [81] = true;	
								break;
							case 26:
								instatiatedEpuletekLatszodik [i] [j] [82] = true;	
								break;
							case 28:
								instatiatedEpuletekLatszodik [i] [j] [83] = true;	
								break;
							case 29:
								instatiatedEpuletekLatszodik [i] [j] [84] = true;	
								break;
							case 30:
								instatiatedEpuletekLatszodik [i] [j] [85] = true;	
								break;
							case 32:
								instatiatedEpuletekLatszodik [i] [j] [86] = true;	
								break;
							case 34:
								instatiatedEpuletekLatszodik [i] [j] [87] = true;	
								break;
							case 38:
								instatiatedEpuletekLatszodik [i] [j] [jobbSzel] = true;	
								break;
							case 42:
								instatiatedEpuletekLatszodik [i] [j] [89] = true;	
								break;
							case 46:
								instatiatedEpuletekLatszodik [i] [j] [90] = true;	
								break;
							case 47:
								instatiatedEpuletekLatszodik [i] [j] [91] = true;	
								break;
							case 48:
								instatiatedEpuletekLatszodik [i] [j] [92] = true;	
								break;
							case 50:
								instatiatedEpuletekLatszodik [i] [j] [93] = true;	
								break;
							default:
								instatiatedEpuletekLatszodik [i] [j] [136] = true;
									break;
							}
						}
					}
				}
			}

		bool lathatoE;
		// Every pooled pump is parked at y = -1000, out of view, and its count is reset.
		myPumpCount = 0;
		for (int i = 0; i < BUSZMEGALLOADD; i++) {
			myPumps [i].transform.position = new Vector3 (0f, -1000f, 0f);
		}

		// Each of the four airport overlay kinds has eight pooled objects. Their counters reset
		// here and all are parked at y = -1000 until placed below.
		myAirportsCount = 0;
		myAirportsCountM = 0;
		myAirportsCountL = 0;
		myAirportsCountB = 0;
		for (int i = 0; i < 8; i++) {
			myAirports [i].transform.position = new Vector3 (0f, -1000f, 0f);
			myAirportsM [i].transform.position = new Vector3 (0f, -1000f, 0f);
			myAirportsL [i].transform.position = new Vector3 (0f, -1000f, 0f);
			myAirportsB [i].transform.position = new Vector3 (0f, -1000f, 0f);
		}


		// Device types 2 and 3 scan the area up to KIKOTOEPITES cells from the scroll origin,
		// other devices up to 35.
		if (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3) {
			bummbummbammbammpiffpuff = KIKOTOEPITES;
		} else {
			bummbummbammbammpiffpuff = 35;
		}

		// Airport overlays are placed only outside top-down view, so in that view all of them stay
		// parked.
		if (felulrolNezzuk == false) {

			// The scan starts 5 cells before the scroll origin, so an airport whose anchor cell is
			// just off the window still gets its overlay.
			for (int i = -5; i < bummbummbammbammpiffpuff; i++)
				for (int j = -5; j < bummbummbammbammpiffpuff; j++) {
					mapscrollXPluszI=(int)mapscroll.x + i;
					mapscrollYPluszJ=(int)mapscroll.y + j;
					// Unlike the first pass, out-of-map cells are skipped here, not clamped.
					if (mapscrollXPluszI >= 0 && mapscrollYPluszJ >= 0 && mapscrollXPluszI < mapsize && mapscrollYPluszJ < mapsize) { 
						epuletMSZDB = epuletek [mapscrollXPluszI][mapscrollYPluszJ];
						if (epuletMSZDB < 50000 && epuletMSZDB > 39999) {
							int repternumber = epuletMSZDB%gyarSzam;
							// Each airport remainder uses its own pool and x/z offset: for
							// remainder 61 at i = 4, x = 4 + 0.5 - 3 = 1.5.
							if (repternumber == 61) {
								// The height is ground height times talajKulonbseg plus 0.01; with
								// buildings off it drops by gyarSzam, out of view.
								myAirports [myAirportsCount % 8].transform.position = new Vector3 (i + 0.5f - 3f, 0.01f + heig [mapscrollXPluszI] [mapscrollYPluszJ] * talajKulonbseg - (buildingsOn ? 0 : gyarSzam), j + 0.5f - 3f); 
								// Facing is the code's remainder modulo VASUTIHIDEPITES times 90°,
								// so a remainder of 1 turns it 90°.
								myAirports [myAirportsCount % 8].transform.localRotation = Quaternion.Euler (0, (epuletek [mapscrollXPluszI][mapscrollYPluszJ] % VASUTIHIDEPITES) * 90, 0); 
								// The count is used modulo 8, so a ninth airport of one kind
								// reuses and moves the first pooled object.
								myAirportsCount++;
							} else if (repternumber == 71) {
								myAirportsM [myAirportsCountM % 8].transform.position = new Vector3 (i + 3.5f - 3f, 0.01f + heig [mapscrollXPluszI] [mapscrollYPluszJ] * talajKulonbseg - (buildingsOn ? 0 : gyarSzam), j + 2.5f - 3f); 
								myAirportsM [myAirportsCountM % 8].transform.localRotation = Quaternion.Euler (0, (epuletek [mapscrollXPluszI][mapscrollYPluszJ] % VASUTIHIDEPITES) * 90, 0); 
								myAirportsCountM++;
							} else if (repternumber == 91) {
								myAirportsL [myAirportsCountL % 8].transform.position = new Vector3 (i - 3f, 0.01f + heig [mapscrollXPluszI] [mapscrollYPluszJ] * talajKulonbseg - (buildingsOn ? 0 : gyarSzam), j + 1f - 3f); 
								myAirportsL [myAirportsCountL % 8].transform.localRotation = Quaternion.Euler (0, (epuletek [mapscrollXPluszI][mapscrollYPluszJ] % VASUTIHIDEPITES) * 90, 0); 
								myAirportsCountL++;
							} else if (repternumber == 81) {
								myAirportsB [myAirportsCountB % 8].transform.position = new Vector3 (i - 2f, 0.01f + heig [mapscrollXPluszI] [mapscrollYPluszJ] * talajKulonbseg - (buildingsOn ? 0 : gyarSzam), j + 1f - 3f); 
								myAirportsB [myAirportsCountB % 8].transform.localRotation = Quaternion.Euler (0, (epuletek [mapscrollXPluszI][mapscrollYPluszJ] % VASUTIHIDEPITES) * 90, 0); 
								myAirportsCountB++;
							}
						}
					}
				}
		}


		// The last pass goes over every window cell with an object and checks slots 1 to 137,
		// handling each visible slot and then clearing it.
		for (int i = 0; i < sizee; i++)
			for (int j = 0; j < sizee; j++) {
				if (instatiatedEpuletekGameObject [i] [j] != null) {
					lathatoE = false;
						for (int k = 1; k < 138; k++) {
							mapscrollXPluszI=(int)mapscroll.x + i;
							mapscrollYPluszJ=(int)mapscroll.y + j;
							if (mapscrollXPluszI >= 0 && mapscrollYPluszJ >= 0 && mapscrollXPluszI < mapsize && mapscrollYPluszJ < mapsize) {
								epuletMSZDB = epuletek [mapscrollXPluszI][mapscrollYPluszJ];

							}
							// lathatoE records whether any slot of the cell is visible; it decides
							// the hiding step after the loop.
							if (instatiatedEpuletekLatszodik [i] [j] [k] == true)
								lathatoE = true;
							
							// The branch order matters: the code ranges are tested first, then k
							// ranges, and only the first match sets the collider and name.
							if (instatiatedEpuletekLatszodik [i] [j] [k]) {
								if ((epuletMSZDB < 40000 && epuletMSZDB > 29999) || (epuletMSZDB >= 400000000)) {
									// The collider can be clicked only when no tool is selected
									// (-1) or the selected tool matches one the branch allows. The
									// name joins a letter with the ground code.
									instatiatedEpuletekCollider [i] [j].enabled = mitValasztottAJatekos == -1 || mitValasztottAJatekos == KIKOTOADD;
										instatiatedEpuletekGameObject [i] [j].name = "A" + talajok [mapscrollXPluszI] [mapscrollYPluszJ];
								} else if (epuletMSZDB < 50000 && epuletMSZDB > 39999) {
									// In the airport range, remainders 3 to 6 use a separate rule
									// that allows clicks with every tool except 6.
									if (epuletMSZDB % gyarSzam == 3 || epuletMSZDB % gyarSzam == 4 || epuletMSZDB % gyarSzam == 5 || epuletMSZDB % gyarSzam == 6) {
										instatiatedEpuletekCollider [i] [j].enabled = mitValasztottAJatekos != 6;
										instatiatedEpuletekGameObject [i] [j].name = "D" + talajok [mapscrollXPluszI] [mapscrollYPluszJ];
									} else {
										instatiatedEpuletekCollider [i] [j].enabled = mitValasztottAJatekos == -1 || mitValasztottAJatekos == HELIKOPTERADD || mitValasztottAJatekos == REPTERADD;
										instatiatedEpuletekGameObject [i] [j].name = "Q" + talajok [mapscrollXPluszI] [mapscrollYPluszJ];
									}
								} else if (k > 4 && k < VASUTIDEPOEPITES) {
									instatiatedEpuletekCollider [i] [j].enabled = mitValasztottAJatekos == -1 || mitValasztottAJatekos == VASUTALLOMASADD;
									instatiatedEpuletekGameObject [i] [j].name = "A" + talajok [mapscrollXPluszI] [mapscrollYPluszJ];
								} else if ((k > VASUTIDEPOEPITES && k < REPTERADD) || (k >= 64 && k < 91) || (k < 5)|| (k == 136)) {
									instatiatedEpuletekCollider [i] [j].enabled = mitValasztottAJatekos == -1;
									// The name adds zeros before k ("00" when k is below
									// VASUTIHIDEPITES, "0" otherwise), a space and the full code.
									instatiatedEpuletekGameObject [i] [j].name = "C" + (k <VASUTIHIDEPITES ? "00" : "0") + k + " " + epuletMSZDB;
								} else if ((k > 25 && k < 64) || (k > 102 && k < 110) || (k == 135)) {
									// These slots can be clicked with no tool or with any of the
									// listed placement tools.
									instatiatedEpuletekCollider [i] [j].enabled = mitValasztottAJatekos == -1 || mitValasztottAJatekos == KIKOTOADD || mitValasztottAJatekos == BUSZMEGALLOADD || mitValasztottAJatekos == REPTERADD || mitValasztottAJatekos == HELIKOPTERADD || mitValasztottAJatekos == RAKODOADD || mitValasztottAJatekos == VASUTALLOMASADD;
									instatiatedEpuletekGameObject [i] [j].name = "G" + (k < gyarSzam ? "0" : "") + k + " " + epuletMSZDB;
								} else if (k == VASUTIDEPOEPITES) {
									instatiatedEpuletekCollider [i] [j].enabled = (mitValasztottAJatekos != 6);
										instatiatedEpuletekGameObject [i] [j].name = "D" + talajok [mapscrollXPluszI] [mapscrollYPluszJ];
								} else if (k == BACONEPITES) {
									instatiatedEpuletekCollider [i] [j].enabled = (mitValasztottAJatekos != 6);
										instatiatedEpuletekGameObject [i] [j].name = "D" + talajok [mapscrollXPluszI] [mapscrollYPluszJ];
								} else if (k == 130 || k == 111) {
									instatiatedEpuletekCollider [i] [j].enabled = (mitValasztottAJatekos != 6);
										instatiatedEpuletekGameObject [i] [j].name = "D" + talajok [mapscrollXPluszI] [mapscrollYPluszJ];
								} else if (k > REPTERADD && k < HAJODEPOEPITES) {
									instatiatedEpuletekCollider [i] [j].enabled = mitValasztottAJatekos == -1 || mitValasztottAJatekos == BUSZMEGALLOADD || mitValasztottAJatekos == RAKODOADD;
									instatiatedEpuletekGameObject [i] [j].name = "A" + talajok [mapscrollXPluszI] [mapscrollYPluszJ];
								} else if (k > KIKOTOEPITES && k < BACONEPITES) {
									instatiatedEpuletekCollider [i] [j].enabled = mitValasztottAJatekos == -1 || mitValasztottAJatekos == RAKODOADD || mitValasztottAJatekos == BUSZMEGALLOADD;
									instatiatedEpuletekGameObject [i] [j].name = "A" + talajok [mapscrollXPluszI] [mapscrollYPluszJ];
								} else if (k == 111 || k == 102) {
									instatiatedEpuletekCollider [i] [j].enabled = mitValasztottAJatekos == -1;
									instatiatedEpuletekGameObject [i] [j].name = "A" + talajok [mapscrollXPluszI] [mapscrollYPluszJ];
								}
								// filter is called with true and the slot index for each visible
								// slot; the hiding step below calls it with false and 0.
								filter (i, j, true, k);
								if (epuletMSZDB / gyarSzam % gyarSzam == 0 && epuletMSZDB / 10000000 == 9) { //osszekoto
									// Placed at the highest of the four corner heights: corners 2,
									// 3, 1 and 2 give 3 × talajKulonbseg. Reading the +1
									// neighbours needs a map cell past this one on both axes.
									instatiatedEpuletekGameObject [i] [j].transform.position = new Vector3 (0.5f + i - 3f, talajKulonbseg * (Mathf.Max (new float[] {heig [mapscrollXPluszI] [mapscrollYPluszJ], heig [mapscrollXPluszI] [mapscrollYPluszJ + 1], heig [mapscrollXPluszI + 1] [mapscrollYPluszJ], heig [mapscrollXPluszI + 1] [mapscrollYPluszJ + 1]})), 0.5f + j - 3f);
								} else if (epuletMSZDB / VASUTIHIDEPITES == 21000) { //alagutszomszedok
									// These cells use the lowest corner height instead of the
									// highest.
									instatiatedEpuletekGameObject [i] [j].transform.position = new Vector3 (0.5f + i - 3f, talajKulonbseg * (Mathf.Min (new float[] {heig [mapscrollXPluszI] [mapscrollYPluszJ], heig [mapscrollXPluszI] [mapscrollYPluszJ + 1], heig [mapscrollXPluszI + 1] [mapscrollYPluszJ], heig [mapscrollXPluszI + 1] [mapscrollYPluszJ + 1]})), 0.5f + j - 3f);
								} else if (epuletMSZDB / 10000 == 3) {
									// Codes from 30000 to 39999 sit 0.4 above the highest corner.
									instatiatedEpuletekGameObject [i] [j].transform.position = new Vector3 (0.5f + i - 3f, 0.4f + talajKulonbseg * (Mathf.Max (new float[] {heig [mapscrollXPluszI] [mapscrollYPluszJ], heig [mapscrollXPluszI] [mapscrollYPluszJ + 1], heig [mapscrollXPluszI + 1] [mapscrollYPluszJ], heig [mapscrollXPluszI + 1] [mapscrollYPluszJ + 1]})), 0.5f + j - 3f);
								} else {
										// By default the height comes from this cell's own ground
										// height alone.
										float magas = talajKulonbseg * (heig [mapscrollXPluszI] [mapscrollYPluszJ]);
		
										// For these loader codes, even codes walk along +y and odd
										// codes along +x while the cells keep the same kind. The
										// height is 0.4 times the ground height of the first cell
										// past the run; a run of three gives db = 3.
										if (epuletMSZDB / 10000 == RAKODOADD && epuletMSZDB / VASUTIHIDEPITES % VASUTIHIDEPITES > 2) {
											if (epuletMSZDB % 2 == 0) {//allo le mutato
												int db = 0;
												while (epuletek [mapscrollXPluszI] [mapscrollYPluszJ + db] / 10000 == RAKODOADD && epuletek [mapscrollXPluszI] [mapscrollYPluszJ + db] / VASUTIHIDEPITES % VASUTIHIDEPITES > 2)
													db++;
												magas = 0.4f * (heig [mapscrollXPluszI] [mapscrollYPluszJ + db]);
											} else if (epuletMSZDB % 2 == 1) {//vizszintes
												int db = 0;
												while (epuletek [mapscrollXPluszI + db] [mapscrollYPluszJ] / 10000 == RAKODOADD && epuletek [mapscrollXPluszI + db] [mapscrollYPluszJ] / VASUTIHIDEPITES % VASUTIHIDEPITES > 2)
													db++;
												magas = 0.4f * (heig [mapscrollXPluszI + db] [mapscrollYPluszJ]);
											}
										}
	
										// Slot 129 is raised 0.4 above the ground; everything else
										// sits 0.002 above it.
										if (k == 129)
											instatiatedEpuletekGameObject [i] [j].transform.position = new Vector3 (0.5f + i - 3f, magas + 0.4f, 0.5f + j - 3f);
										else
											instatiatedEpuletekGameObject [i] [j].transform.position = new Vector3 (0.5f + i - 3f, magas + 0.002f, 0.5f + j - 3f);
									}
								// With r = code modulo VASUTIHIDEPITES, codes from 1,000,000 to
								// 89,999,999 turn 90 × r degrees and all others 90 - 90 × r, so r
								// = 1 gives 90° in the first case and 0° in the second.
								if (epuletMSZDB > 999999 && epuletMSZDB < 90000000) {
									instatiatedEpuletekGameObject [i] [j].transform.rotation = Quaternion.Euler (0, 90*(epuletMSZDB%VASUTIHIDEPITES), 0);
								} else {
									instatiatedEpuletekGameObject [i] [j].transform.rotation = Quaternion.Euler (0, 90-90*(epuletMSZDB%VASUTIHIDEPITES), 0);
								}
							}
							// This run's flag is kept in instatiatedEpuletekLatszodott and then
							// cleared, so the next first pass starts from all-false flags.
							instatiatedEpuletekLatszodott [i] [j] [k] = instatiatedEpuletekLatszodik [i] [j] [k];
							instatiatedEpuletekLatszodik [i] [j] [k] = false;
						}
					// A cell with no visible slot, or any cell when buildings are off or the view
					// is top-down, loses its collider and gets filter with false. This overrides
					// the collider set inside the loop.
					if (!lathatoE || !buildingsOn || felulrolNezzuk) {
						instatiatedEpuletekCollider [i] [j].enabled = false;
						filter (i, j, false, 0);
					}
				}
			}
	}
}
