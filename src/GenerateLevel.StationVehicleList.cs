/*
 * Builds and scrolls the list of vehicles at the station chosen by
 * allomasInfoUtolsoMegnyitottMimiElmentve. balOldalrolJobbOldalraValtasHaKell clears the shared
 * pools of image and text slots and fills one 35-pixel row per vehicle from the station's four
 * per-category lists, in a fixed order. For every row it records the base y of its image and text
 * and a (category, index) pair in static arrays. allomasOldalakHelyreBigyozasa later moves the
 * rows by the scroll offset andiTexEltolasy from those saved bases and enables only the rows
 * inside a visible band. mainMenuScript.deviceType 2 to 4 selects a second set of geometry.
 */
using UnityEngine;

public partial class GenerateLevel : MonoBehaviour
{
	/// <summary>
	/// Rebuilds the station vehicle list from scratch and resets the scroll position; the row
	/// counters kepdb and szovegdb it leaves behind are what allomasOldalakHelyreBigyozasa iterates
	/// over.
	/// </summary>
	public static void balOldalrolJobbOldalraValtasHaKell ()
	{
		// Parks the six left-hand texts at (10000, 10000) so they sit off screen while still
		// enabled.
		for (int i = 0; i < 6; i++) {
			goAllomasInfoBalTextek [i].GetComponent<GUIText> ().pixelOffset = newVector2 (10000f, 10000f);
			goAllomasInfoBalTextek [i].GetComponent<GUIText> ().enabled = true;
		}
		// Parks all twenty image slots off screen the same way, so slots left over from a longer
		// previous list do not remain visible.
		for (int i = 0; i < 20; i++) {
			goAllomasInfoKepecskek [i].GetComponent<GUITexture> ().pixelInset = newRect (10000f, 10000f, 400f, 35f);
			goAllomasInfoKepecskek [i].GetComponent<GUITexture> ().enabled = true;
		}
		// kepdb and szovegdb are both the next free slot index; every loop below increments them
		// together, so they stay equal.
		szovegdb = 0;
		kepdb = 0;

		// Rows for the vonatok list (category 0) come first, then vechileListB, vechileListH and
		// vechileListR, so a row's slot index is its position in this combined order.
		for (int i = 0; i < NewBehaviourScript.allomaspok [allomasInfoUtolsoMegnyitottMimiElmentve].stationCountV; i++) {
			// Device types 2 to 4 use raw coordinates with width hovaNeTapizzunkSzel and a top
			// margin of 124; with kezdety 0 and magassag 400, row kepdb 2 has its image at y 400 -
			// 124 - 70 = 206 and its text 20 lower, at 186.
			if (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType <= 4) {
				goAllomasInfoKepecskek [kepdb].GetComponent <GUITexture> ()
					.pixelInset = newRect (kezdetx, 
					kezdety + magassag - 80 - 44 - kepdb * 35, 
					hovaNeTapizzunkSzel, -35f);
				goAllomasInfoKepecskek [kepdb].GetComponent <GUITexture> ()
					.texture = newBe.trainWindow [19];
				goAllomasInfoJobbTextek [szovegdb].GetComponent <GUIText> ()
					.pixelOffset = newVector2 (kezdetx + 50, kezdety + magassag - 80 - 44 - kepdb * 35 - 20);
			} else {
				// Other devices use a 70 top margin and a width of 400, passed through
				// transform2015Rect with the middle anchor; the saved y is therefore already
				// transformed for these devices.
				goAllomasInfoKepecskek [kepdb].GetComponent <GUITexture> ()
					.pixelInset = mainMenuScript.transform2015Rect (newRect (kezdetx, 
					kezdety + magassag - 70 - kepdb * 35, 
					400f, -35f), mainMenuScript.Anchor.middle);
				goAllomasInfoKepecskek [kepdb].GetComponent<GUITexture> ()
					.texture = newBe.trainWindow [19];
				goAllomasInfoJobbTextek [szovegdb].GetComponent<GUIText> ()
					.pixelOffset = mainMenuScript.transform2015Vector2 (newVector2 (kezdetx + 50, 
					kezdety + magassag - 70 - kepdb * 35 - 20), mainMenuScript.Anchor.middle);
				
			}

			// Row label is the vehicle's egyediAzonosito, a spaced dash, and its type name; for
			// the vonatok list the type is looked up from the first entry of
			// szerelvenyElemekTipusai.
			goAllomasInfoJobbTextek [szovegdb].GetComponent<GUIText> ().text 
			= NewBehaviourScript.vonatok [NewBehaviourScript.allomaspok [allomasInfoUtolsoMegnyitottMimiElmentve].vechileListV [i]].egyediAzonosito
			+ "  -  " + VelroVex.vonat.Types [NewBehaviourScript.vonatok [NewBehaviourScript.allomaspok [allomasInfoUtolsoMegnyitottMimiElmentve].vechileListV [i]].szerelvenyElemekTipusai [0]];

			// x holds the category (0 for this list, 1, 2 and 3 for the later ones) and y the
			// index within that station list, so a row slot can be mapped back to its vehicle.
			elmenteniJarmuOdaUgrashozDolgokat [kepdb] = new Vector2 (0f, i);
			// Saved base y values are the unscrolled positions that every scroll step subtracts
			// andiTexEltolasy from.
			elmenteniNyamvadtYilonokatKep [kepdb] = goAllomasInfoKepecskek [kepdb].GetComponent<GUITexture> ().pixelInset.y;
			elmenteniNyamvadtYilonokatSzoveg [szovegdb] = goAllomasInfoJobbTextek [szovegdb].GetComponent<GUIText> ().pixelOffset.y;
			kepdb++;
			szovegdb++;
		}
		// Rows for vechileListB continue at the current kepdb, so they stack directly below the
		// previous category; labels use buszokTombje and VelroVex.Bus.Types.
		for (int i = 0; i < NewBehaviourScript.allomaspok [allomasInfoUtolsoMegnyitottMimiElmentve].stationCountB; i++) {
			if (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType <= 4) {
				goAllomasInfoKepecskek [kepdb].GetComponent <GUITexture> ()
					.pixelInset = newRect (kezdetx, 
					kezdety + magassag - 80 - 44 - kepdb * 35, 
					hovaNeTapizzunkSzel, -35f);
				goAllomasInfoKepecskek [kepdb].GetComponent <GUITexture> ()
					.texture = newBe.trainWindow [19];
				goAllomasInfoJobbTextek [szovegdb].GetComponent <GUIText> ()
					.pixelOffset = newVector2 (kezdetx + 50, kezdety + magassag - 80 - 44 - kepdb * 35 - 20);
			} else {
				goAllomasInfoKepecskek [kepdb].GetComponent <GUITexture> ()
					.pixelInset = mainMenuScript.transform2015Rect (newRect (kezdetx, 
					kezdety + magassag - 70 - kepdb * 35, 
					400f, -35f), mainMenuScript.Anchor.middle);
				goAllomasInfoKepecskek [kepdb].GetComponent <GUITexture> ()
					.texture = newBe.trainWindow [19];
				goAllomasInfoJobbTextek [szovegdb].GetComponent <GUIText> ()
					.pixelOffset = mainMenuScript.transform2015Vector2 (newVector2 (kezdetx + 50, kezdety + magassag - 70 - kepdb * 35 - 20), mainMenuScript.Anchor.middle);
			}

			goAllomasInfoJobbTextek [szovegdb].GetComponent<GUIText> ().text 
			= NewBehaviourScript.buszokTombje [NewBehaviourScript.allomaspok [allomasInfoUtolsoMegnyitottMimiElmentve].vechileListB [i]].egyediAzonosito
			+ "  -  " + VelroVex.Bus.Types [NewBehaviourScript.buszokTombje [NewBehaviourScript.allomaspok [allomasInfoUtolsoMegnyitottMimiElmentve].vechileListB [i]].type];

			elmenteniJarmuOdaUgrashozDolgokat [kepdb] = new Vector2 (1f, i);
			elmenteniNyamvadtYilonokatKep [kepdb] = goAllomasInfoKepecskek [kepdb].GetComponent<GUITexture> ().pixelInset.y;
			elmenteniNyamvadtYilonokatSzoveg [szovegdb] = goAllomasInfoJobbTextek [szovegdb].GetComponent<GUIText> ().pixelOffset.y;
			kepdb++;
			szovegdb++;
		}
		// Rows for vechileListH follow, with labels from hajokTombje and VelroVex.Hajo.Types, and
		// category 2 in the saved pair.
		for (int i = 0; i < NewBehaviourScript.allomaspok [allomasInfoUtolsoMegnyitottMimiElmentve].stationCountH; i++) {
			if (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType <= 4) {
				goAllomasInfoKepecskek [kepdb].GetComponent <GUITexture> ()
					.pixelInset = newRect (kezdetx, 
					kezdety + magassag - 80 - 44 - kepdb * 35, 
					hovaNeTapizzunkSzel, -35f);
				goAllomasInfoKepecskek [kepdb].GetComponent <GUITexture> ()
					.texture = newBe.trainWindow [19];
				goAllomasInfoJobbTextek [szovegdb].GetComponent <GUIText> ()
					.pixelOffset = newVector2 (kezdetx + 50, kezdety + magassag - 80 - 44 - kepdb * 35 - 20);
			} else {
				goAllomasInfoKepecskek [kepdb].GetComponent <GUITexture> ()
					.pixelInset = mainMenuScript.transform2015Rect (newRect (kezdetx, 
					kezdety + magassag - 70 - kepdb * 35, 
					400f, -35f), mainMenuScript.Anchor.middle);
				goAllomasInfoKepecskek [kepdb].GetComponent<GUITexture> ()
					.texture = newBe.trainWindow [19];
				goAllomasInfoJobbTextek [szovegdb].GetComponent <GUIText> ()
					.pixelOffset = mainMenuScript.transform2015Vector2 (newVector2 (kezdetx + 50, kezdety + magassag - 70 - kepdb * 35 - 20), mainMenuScript.Anchor.middle);
			}

			goAllomasInfoJobbTextek [szovegdb].GetComponent<GUIText> ().text 
			= NewBehaviourScript.hajokTombje [NewBehaviourScript.allomaspok [allomasInfoUtolsoMegnyitottMimiElmentve].vechileListH [i]].egyediAzonosito
			+ "  -  " + VelroVex.Hajo.Types [NewBehaviourScript.hajokTombje [NewBehaviourScript.allomaspok [allomasInfoUtolsoMegnyitottMimiElmentve].vechileListH [i]].type];

			elmenteniJarmuOdaUgrashozDolgokat [kepdb] = new Vector2 (2f, i);
			elmenteniNyamvadtYilonokatKep [kepdb] = goAllomasInfoKepecskek [kepdb].GetComponent<GUITexture> ().pixelInset.y;
			elmenteniNyamvadtYilonokatSzoveg [szovegdb] = goAllomasInfoJobbTextek [szovegdb].GetComponent<GUIText> ().pixelOffset.y;
			kepdb++;
			szovegdb++;
		}
		// Rows for vechileListR come last, with labels from repcsikTombje and
		// VelroVex.AirPlane.Types, and category 3 in the saved pair.
		for (int i = 0; i < NewBehaviourScript.allomaspok [allomasInfoUtolsoMegnyitottMimiElmentve].stationCountR; i++) {
			if (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType <= 4) {
				goAllomasInfoKepecskek [kepdb].GetComponent <GUITexture> ()
					.pixelInset = newRect (kezdetx, 
					kezdety + magassag - 80 - 44 - kepdb * 35, 
					hovaNeTapizzunkSzel, -35f);
				goAllomasInfoKepecskek [kepdb].GetComponent <GUITexture> ()
					.texture = newBe.trainWindow [19];
				goAllomasInfoJobbTextek [szovegdb].GetComponent <GUIText> ()
					.pixelOffset = newVector2 (kezdetx + 50, kezdety + magassag - 80 - 44 - kepdb * 35 - 20);
			} else {
				goAllomasInfoKepecskek [kepdb].GetComponent <GUITexture> ()
					.pixelInset = mainMenuScript.transform2015Rect (newRect (kezdetx, 
					kezdety + magassag - 70 - kepdb * 35, 
					400f, -35f), mainMenuScript.Anchor.middle);
				goAllomasInfoKepecskek [kepdb].GetComponent<GUITexture> ()
					.texture = newBe.trainWindow [19];
				goAllomasInfoJobbTextek [szovegdb].GetComponent <GUIText> ()
					.pixelOffset = mainMenuScript.transform2015Vector2 (newVector2 (kezdetx + 50, kezdety + magassag - 70 - kepdb * 35 - 20), mainMenuScript.Anchor.middle);
			}

			goAllomasInfoJobbTextek [szovegdb].GetComponent<GUIText> ().text 
			= NewBehaviourScript.repcsikTombje [NewBehaviourScript.allomaspok [allomasInfoUtolsoMegnyitottMimiElmentve].vechileListR [i]].egyediAzonosito
			+ "  -  " + VelroVex.AirPlane.Types [NewBehaviourScript.repcsikTombje [NewBehaviourScript.allomaspok [allomasInfoUtolsoMegnyitottMimiElmentve].vechileListR [i]].type];

			elmenteniJarmuOdaUgrashozDolgokat [kepdb] = new Vector2 (3f, i);
			elmenteniNyamvadtYilonokatKep [kepdb] = goAllomasInfoKepecskek [kepdb].GetComponent<GUITexture> ().pixelInset.y;
			elmenteniNyamvadtYilonokatSzoveg [szovegdb] = goAllomasInfoJobbTextek [szovegdb].GetComponent<GUIText> ().pixelOffset.y;
			kepdb++;
			szovegdb++;
		}

		// Moves every slot after the last filled row off screen, both the image and the right-hand
		// text.
		for (int i = kepdb; i < 20; i++) {
			goAllomasInfoKepecskek [i].GetComponent<GUITexture> ().pixelInset = newRect (10000f, 10000f, 400f, 35f);
			goAllomasInfoJobbTextek [i].GetComponent<GUIText> ().pixelOffset = newVector2 (10000f, 10000f);
		}
		// Resets the scroll offset so the call below places each row exactly at its saved base.
		andiTexEltolasy = 0;

		// Applies scrolling and visibility clipping to the freshly laid out rows.
		allomasOldalakHelyreBigyozasa ();
	}




	/// <summary>
	/// Repositions rows as saved base y minus andiTexEltolasy and enables a row only when it lies
	/// within a vertical band. At most one branch runs, chosen by device type,
	/// allomasBalOldaliAblak and the row count. When no branch matches, for example 5 or fewer rows
	/// on the right side outside device types 2 to 4, the rows keep the positions they already
	/// have.
	/// </summary>
	public static void allomasOldalakHelyreBigyozasa ()
	{
		// On devices outside 2 to 4 the saved y values are already transformed, so they are used
		// as they are and divided by guiszorzo only for the band test.
		if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) {
			// Left-window branch, which scrolls only when there are more than 4 rows.
			if (allomasBalOldaliAblak && szovegdb > 4) {
				for (int i = 0; i < szovegdb; i++) {
					goAllomasInfoBalTextek [i].GetComponent<GUIText> ().pixelOffset = 
					newVector2 (goAllomasInfoBalTextek [i].GetComponent<GUIText> ().pixelOffset.x, 
					elmenteniNyamvadtYilonokatSzoveg [i] - andiTexEltolasy);
					// A text stays visible only while y / guiszorzo is strictly between kezdety +
					// 30 and kezdety + 240; with kezdety 0 and guiszorzo 1, a text at y 250 is
					// disabled.
					if (goAllomasInfoBalTextek [i].GetComponent<GUIText> ().pixelOffset.y / guiszorzo < kezdety + 230 + 10 
						&& goAllomasInfoBalTextek [i].GetComponent<GUIText> ().pixelOffset.y / guiszorzo > kezdety + 30) {
						goAllomasInfoBalTextek [i].GetComponent<GUIText> ().enabled = true;
					} else {
						goAllomasInfoBalTextek [i].GetComponent<GUIText> ().enabled = false;
					}
				

				}
				for (int i = 0; i < kepdb; i++) {
					goAllomasInfoKepecskek [i].GetComponent<GUITexture> ().pixelInset = 
					newRect (goAllomasInfoKepecskek [i].GetComponent<GUITexture> ().pixelInset.x, 
						elmenteniNyamvadtYilonokatKep [i] - andiTexEltolasy, 
						goAllomasInfoKepecskek [i].GetComponent<GUITexture> ().pixelInset.width, 
						goAllomasInfoKepecskek [i].GetComponent<GUITexture> ().pixelInset.height);
					// Images use a taller band, up to kezdety + 265, and a lower bound shifted by
					// parTav.
					if (goAllomasInfoKepecskek [i].GetComponent<GUITexture> ().pixelInset.y / guiszorzo < kezdety + 230 + 35 
						&& goAllomasInfoKepecskek [i].GetComponent<GUITexture> ().pixelInset.y / guiszorzo > kezdety + 5 + parTav) {
						goAllomasInfoKepecskek [i].GetComponent<GUITexture> ().enabled = true;
					} else {
						goAllomasInfoKepecskek [i].GetComponent<GUITexture> ().enabled = false;

					}

				}
				// Returning here keeps the right-side branches below from also running on the same
				// call.
				return;
			}
		}
		if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) {
			// Right-window branch; it needs more than 5 rows before scrolling, one more than the
			// left side.
			if (!allomasBalOldaliAblak && szovegdb > 5) {
				for (int i = 0; i < szovegdb; i++) {
					goAllomasInfoJobbTextek [i].GetComponent<GUIText> ().pixelOffset = 
					newVector2 (goAllomasInfoJobbTextek [i].GetComponent<GUIText> ().pixelOffset.x, 
					elmenteniNyamvadtYilonokatSzoveg [i] - andiTexEltolasy);
					
					if (goAllomasInfoJobbTextek [i].GetComponent<GUIText> ().pixelOffset.y / guiszorzo < kezdety + 230 + 10 
						&& goAllomasInfoJobbTextek [i].GetComponent<GUIText> ().pixelOffset.y / guiszorzo > kezdety + 30) {
						goAllomasInfoJobbTextek [i].GetComponent<GUIText> ().enabled = true;
					} else {
						goAllomasInfoJobbTextek [i].GetComponent<GUIText> ().enabled = false;
					}
					
					// Uses the text loop index for the images as well, which relies on kepdb and
					// szovegdb being equal.
					goAllomasInfoKepecskek [i].GetComponent<GUITexture> ().pixelInset = 
					newRect (goAllomasInfoKepecskek [i].GetComponent<GUITexture> ().pixelInset.x, 
						elmenteniNyamvadtYilonokatKep [i] - andiTexEltolasy, 
						goAllomasInfoKepecskek [i].GetComponent<GUITexture> ().pixelInset.width, 
						goAllomasInfoKepecskek [i].GetComponent<GUITexture> ().pixelInset.height);
					// Same image band as the left branch, with a fixed 35 in place of parTav.
					if (goAllomasInfoKepecskek [i].GetComponent<GUITexture> ().pixelInset.y / guiszorzo < kezdety + 230 + 35 
						&& goAllomasInfoKepecskek [i].GetComponent<GUITexture> ().pixelInset.y / guiszorzo > kezdety + 5 + 35) {
						goAllomasInfoKepecskek [i].GetComponent<GUITexture> ().enabled = true;
					} else {
						goAllomasInfoKepecskek [i].GetComponent<GUITexture> ().enabled = false;
						
					}	
					
				}
				return;
			}
		}
		// Device types 2 to 4 saved raw coordinates, so each scrolled position is passed through
		// transform2015 here, which keeps the transform applied once, as on the other devices.
		if (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType <= 4) {
			// This layout needs more than 7 rows before it scrolls.
			if (!allomasBalOldaliAblak && szovegdb > 7) {
				for (int i = 0; i < szovegdb; i++) {
					goAllomasInfoJobbTextek [i].GetComponent<GUIText> ().pixelOffset = 
					mainMenuScript.transform2015Vector2 (newVector2 (goAllomasInfoJobbTextek [i].GetComponent<GUIText> ().pixelOffset.x, 
					elmenteniNyamvadtYilonokatSzoveg [i] - andiTexEltolasy), mainMenuScript.Anchor.middle);
					
					// The band test uses the transformed y directly, with no guiszorzo division,
					// and an upper bound of kezdety + hovaNeTapizzunkMag - 80.
					if (goAllomasInfoJobbTextek [i].GetComponent<GUIText> ().pixelOffset.y < kezdety + hovaNeTapizzunkMag - 80 
						&& goAllomasInfoJobbTextek [i].GetComponent<GUIText> ().pixelOffset.y > kezdety + 40) {
						goAllomasInfoJobbTextek [i].GetComponent<GUIText> ().enabled = true;
					} else {
						goAllomasInfoJobbTextek [i].GetComponent<GUIText> ().enabled = false;
					}
					
					// The image keeps its current x, width and height and takes its y from the
					// saved base minus the offset.
					goAllomasInfoKepecskek [i].GetComponent<GUITexture> ().pixelInset = mainMenuScript.transform2015Rect (newRect (goAllomasInfoKepecskek [i].GetComponent<GUITexture> ().pixelInset.x, 
						elmenteniNyamvadtYilonokatKep [i] - andiTexEltolasy, 
						goAllomasInfoKepecskek [i].GetComponent<GUITexture> ().pixelInset.width, 
						goAllomasInfoKepecskek [i].GetComponent<GUITexture> ().pixelInset.height), mainMenuScript.Anchor.middle);
					// The image lower bound is kezdety + 50, 10 higher than the bound for the
					// text.
					if (goAllomasInfoKepecskek [i].GetComponent<GUITexture> ().pixelInset.y < kezdety + hovaNeTapizzunkMag - 80 
						&& goAllomasInfoKepecskek [i].GetComponent<GUITexture> ().pixelInset.y > kezdety + 50) {
						goAllomasInfoKepecskek [i].GetComponent<GUITexture> ().enabled = true;
					} else {
						goAllomasInfoKepecskek [i].GetComponent<GUITexture> ().enabled = false;
						
					}	
					
				}
				return;
			}
		}
	}
}
