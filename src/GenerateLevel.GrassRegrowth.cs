/*
 * Static helpers of GenerateLevel that other code calls. One toggles the selected item's kedvenc
 * flag and swaps the star texture. One is a per-call tick: it animates and removes bumm effects,
 * and on every kesleltetes-th unpaused call it moves each tile queued in toroltElemek through
 * ground values 10, 11, 12 and 0. The last two answer placement and deletion checks. bummElemek,
 * bummSzamlalo and bummXY are parallel lists that must stay index-aligned, and cc keeps its count
 * between calls.
 */
using UnityEngine;

public partial class GenerateLevel : MonoBehaviour 
{

	public static void kedvencCsillagMegTapizasakorMiLegyen()
	{
		// The toggle runs before kedvenc is read, so the texture shows the new state:
		// trainWindow[28] when set, trainWindow[27] when cleared.
		NewBehaviourScript.jobboldaliElem.kedvencValtas();
		//Ha épp kedvelt, akkor akként jelenítjük meg
		if (NewBehaviourScript.utoljaraKattintott.kedvenc)
		{
			goKedvencCsillag.GetComponent<GUITexture>().texture = newBe.trainWindow[28];
			//Ha épp kedvenceket mutatunk, akkor a mutatás dinamikus, tehát a lista törlődik.. ki kell választanunk a legelsőt
			if (NewBehaviourScript.kedvenceketJelenitunkMegMost == true)
			{
				NewBehaviourScript.jobbWelvazoKijelolo = 0;
			}
		}
		else
		{
			goKedvencCsillag.GetComponent<GUITexture>().texture = newBe.trainWindow[27];

            if (NewBehaviourScript.kedvenceketJelenitunkMegMost == true)
			{
                // Clearing the flag while only kedvenc items are listed removes the selection
                // through this call instead of resetting the index to 0.
                NewBehaviourScript.jobbOldalWelvazoKijeloloEltunteto();
			}
		}
	}

    public static bool fuNovesztes()
    {

        // These display helpers run on every call, even while paused, because the pause check
        // comes after them.
        feliratKiiras();
		csisziCsuszi();
		hibaUzenetKinnVanFigyelese();
		felszalloBigyoArralFigyelese();
		allomasInfokFolyamatosFrissiteseHaKell();

        int valami, valami2;


		//Bummancsok kezelése
		for (valami = 0; valami < bummElemek.Count; valami++)
		{
			// Each effect shows texBumm frames 0 to 9, one per call, and is destroyed once its
			// count reaches 10.
			if ((int)bummSzamlalo[valami] < 10)
			{
				((GameObject)(bummElemek[valami])).GetComponent<GUITexture>().texture = texBumm[(int)bummSzamlalo[valami]];

				bummSzamlalo[valami] = (int)bummSzamlalo[valami] + 1;

				mixxx = (int)(((Vector2)bummXY[valami]).x);
				miyyy = (int)(((Vector2)bummXY[valami]).y);

				bummxw = (int)NewBehaviourScript.mapscroll.x + 3;
				bummyw = (int)NewBehaviourScript.mapscroll.y + 3;
				// Height is the mean of the cell's four corner heights, scaled by talajKulonbseg.
				// For example, heights 1, 2, 3 and 2 give 2 × talajKulonbseg. The cell needs
				// neighbours at +1 on both axes.
				bummbubu = NewBehaviourScript.talajKulonbseg * (NewBehaviourScript.heig[mixxx][miyyy] + NewBehaviourScript.heig[mixxx + 1][miyyy] + NewBehaviourScript.heig[mixxx][miyyy + 1] + NewBehaviourScript.heig[mixxx + 1][miyyy + 1]) / 4f;

				// deviceType 2 to 4 gets the same rect offset by +26 in x and +10 in y.
				if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4)
				{
					((GameObject)(bummElemek[valami])).GetComponent<GUITexture>().pixelInset = new Rect(mcamera.GetComponent<Camera>().WorldToScreenPoint(new Vector3(mixxx - bummxw - 0.35f, (float)bummbubu, miyyy - bummyw + 0.35f)).x, mcamera.GetComponent<Camera>().WorldToScreenPoint(new Vector3(mixxx - bummxw - 0.35f, (float)bummbubu, miyyy - bummyw + 0.35f)).y, mainMenuScript.transform2015Height(64 * guiszorzo), mainMenuScript.transform2015Height(64 * guiszorzo));
				}
				else
				{
					((GameObject)(bummElemek[valami])).GetComponent<GUITexture>().pixelInset = new Rect(mcamera.GetComponent<Camera>().WorldToScreenPoint(new Vector3(mixxx - bummxw - 0.35f, (float)bummbubu, miyyy - bummyw + 0.35f)).x + 26, mcamera.GetComponent<Camera>().WorldToScreenPoint(new Vector3(mixxx - bummxw - 0.35f, (float)bummbubu, miyyy - bummyw + 0.35f)).y + 10, mainMenuScript.transform2015Height(64 * guiszorzo), mainMenuScript.transform2015Height(64 * guiszorzo));
				}
			}
			else
			{
				GameObject.Destroy((GameObject)bummElemek[valami]);
				bummElemek.RemoveAt(valami);
				bummSzamlalo.RemoveAt(valami);
				bummXY.RemoveAt(valami);
				// Stepping back means the entry that shifted into this index is not skipped. All
				// three lists lose the same index so they stay aligned.
				valami--;
			}
        }

        
		// While paused, cc does not advance and the method returns false.
		if (NewBehaviourScript.pauseOn)
			return false;


		fuNovesztesValasz = false;


		cc++;
		// cc counts unpaused calls. With kesleltetes 30, calls 1 to 29 return false, and the 30th
		// advances the queue and resets cc.
		if (cc == kesleltetes)
		{
			for (valami2 = 0; valami2 < toroltElemek.Count; valami2++)
			{
				// A queued tile that now holds a building leaves the queue and ends this tick
				// early, so later entries wait for the next cycle.
				if (NewBehaviourScript.epuletek[(int)((Vector2)toroltElemek[valami2]).x][(int)((Vector2)toroltElemek[valami2]).y] > 0)
				{
					toroltElemek.RemoveAt(valami2);
					cc = 0;
					return fuNovesztesValasz;
				}

				if (NewBehaviourScript.talajok[(int)((Vector2)toroltElemek[valami2]).x][(int)((Vector2)toroltElemek[valami2]).y] == 10)
				{
					NewBehaviourScript.talajok[(int)((Vector2)toroltElemek[valami2]).x][(int)((Vector2)toroltElemek[valami2]).y] = 11;
					fuNovesztesValasz = true;
					newBe.matrixokUjaSzamolasa((Vector2)toroltElemek[valami2]);
				}
				else if (NewBehaviourScript.talajok[(int)((Vector2)toroltElemek[valami2]).x][(int)((Vector2)toroltElemek[valami2]).y] == 11)
				{
					NewBehaviourScript.talajok[(int)((Vector2)toroltElemek[valami2]).x][(int)((Vector2)toroltElemek[valami2]).y] = 12;
					fuNovesztesValasz = true;
					newBe.matrixokUjaSzamolasa((Vector2)toroltElemek[valami2]);
				}
				else if (NewBehaviourScript.talajok[(int)((Vector2)toroltElemek[valami2]).x][(int)((Vector2)toroltElemek[valami2]).y] == 12)
				{
					NewBehaviourScript.talajok[(int)((Vector2)toroltElemek[valami2]).x][(int)((Vector2)toroltElemek[valami2]).y] = 0;
					fuNovesztesValasz = true;
					newBe.matrixokUjaSzamolasa((Vector2)toroltElemek[valami2]);
				}
				else if (NewBehaviourScript.talajok[(int)((Vector2)toroltElemek[valami2]).x][(int)((Vector2)toroltElemek[valami2]).y] == 0)
				{
					// Value 0 ends the cycle: the tile is recalculated and leaves the queue.
					// Entries with any other value stay untouched.
					newBe.matrixokUjaSzamolasa((Vector2)toroltElemek[valami2]);
					toroltElemek.RemoveAt(valami2);
					valami2--;
				}
			}
				cc = 0;
		}
		return fuNovesztesValasz;
	}

	public static bool buszAllomasDepoKozelebenVarosVanE(int xxx, int yyy)
	{
		// The four neighbours are checked for 2 before the cell itself is checked for 100, so a
		// neighbouring 2 wins. The matched value is stored in buszAllomasVaroshozTulajdonjog,
		// which is left unchanged on false. There is no bounds check, so xxx and yyy must be at
		// least 1 from the grid edges.
		if (NewBehaviourScript.kieEzASzarItt[xxx + 1][yyy] == 2)
		{
			buszAllomasVaroshozTulajdonjog = 2;
			return true;
		}
		if (NewBehaviourScript.kieEzASzarItt[xxx - 1][yyy] == 2)
		{
			buszAllomasVaroshozTulajdonjog = 2;
			return true;
		}
		if (NewBehaviourScript.kieEzASzarItt[xxx][yyy + 1] == 2)
		{
			buszAllomasVaroshozTulajdonjog = 2;
			return true;
		}
		if (NewBehaviourScript.kieEzASzarItt[xxx][yyy - 1] == 2)
		{
			buszAllomasVaroshozTulajdonjog = 2;
			return true;
		}
		if (NewBehaviourScript.kieEzASzarItt[xxx][yyy] == 100)
		{
			buszAllomasVaroshozTulajdonjog = 100;
			return true;
		}
		return false;
	}

	public static bool allomasTorolhetoeZoliFeleCuccMiatt(int mimi)
	{
		// Returns true only when all four station counts are zero.
		if (NewBehaviourScript.allomaspok[mimi].stationCountV == 0 &&
			NewBehaviourScript.allomaspok[mimi].stationCountB == 0 &&
			NewBehaviourScript.allomaspok[mimi].stationCountH == 0 &&
			NewBehaviourScript.allomaspok[mimi].stationCountR == 0)
			return true;
		else
			return false;
	}
}
