using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System;

using ICSharpCode.SharpZipLib.Zip;


/// <summary>
/// All state is static, so only one map and minimap pair exists at a time.
/// </summary>
public class GenerateLevel : MonoBehaviour
{
	public static NewBehaviourScript newBe;
	public static int maxOceanSize;


	private static Texture2D mapX;
	private static Texture2D mapX2;
	/// <summary>
	/// Per-block state, indexed by absolute block id: 0 land, 1 water, -1 to -3 mountain levels.
	/// </summary>
	public static int[] waterIn2;
	public static float[][] heighMain;
	public static int mapsize, waterPercent, mountainPercent, maxMountain;

	/// <summary>
	/// Recolours one minimap cell in both textures, and the first matching rule wins. The order is:
	/// factory buildings, buildings in the 3000000 range, owner 1, owner 2, owners 3 to 7, deep
	/// water, then terrain. The texture column is the cell's y and the row is its x.
	/// </summary>
	public static void ittValtoztatottValamitAJatekosEsEzertModositaniKellAMinimapet(Vector2 balFelsoSarok, bool apply, bool koMatrixokUjaSzamolasa = true)
	{
		// Runs before any of the arrays below are read.
		if (koMatrixokUjaSzamolasa)
		{
			newBe.matrixokUjaSzamolasa(balFelsoSarok);
		}
			
		
		if (NewBehaviourScript.epuletek[(int)balFelsoSarok.x][(int)balFelsoSarok.y] >= 90000000 && NewBehaviourScript.epuletek[(int)balFelsoSarok.x][(int)balFelsoSarok.y] < 100000000)
		{
			// Example: 91234567 / 1000 = 91234, and % 100 = 34.
			int z = NewBehaviourScript.epuletek[(int)balFelsoSarok.x][(int)balFelsoSarok.y] / 1000 % 100;
			// mapsize / mapsize is integer division, always 1 for nonzero mapsize, so cells map
			// one-to-one to pixels.
			mapX.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), NewBehaviourScript.factoryColors[z]);
			mapX2.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), NewBehaviourScript.factoryColors[z]);
		}
		else if (NewBehaviourScript.epuletek[(int)balFelsoSarok.x][(int)balFelsoSarok.y] >= 3000000 && NewBehaviourScript.epuletek[(int)balFelsoSarok.x][(int)balFelsoSarok.y] < 4000000)
		{
			mapX.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(0, 0, 0));
			mapX2.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(0, 0, 0));
		}
		else if (NewBehaviourScript.kieEzASzarItt[(int)balFelsoSarok.x][(int)balFelsoSarok.y] == 1)
		{
			mapX.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
			mapX2.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
		}
		else if (NewBehaviourScript.kieEzASzarItt[(int)balFelsoSarok.x][(int)balFelsoSarok.y] == 2)
		{
			if (NewBehaviourScript.sinek[(int)balFelsoSarok.x][(int)balFelsoSarok.y] > 0)
			{
				mapX.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(37.0f / 256.0f, 37.0f / 256.0f, 37.0f / 256.0f));
				mapX2.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(37.0f / 256.0f, 37.0f / 256.0f, 37.0f / 256.0f));
			}
			else
			{
				mapX.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(0, 0, 0));
				mapX2.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(0, 0, 0));
			}

		}
		else if (NewBehaviourScript.kieEzASzarItt[(int)balFelsoSarok.x][(int)balFelsoSarok.y] > 2 && NewBehaviourScript.kieEzASzarItt[(int)balFelsoSarok.x][(int)balFelsoSarok.y] < 8)
		{
			// Owners 3 to 7 map to osszesMISzine entries 0 to 4.
			mapX.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), VelroVex.szin.szinek[NewBehaviourScript.osszesMISzine[NewBehaviourScript.kieEzASzarItt[(int)balFelsoSarok.x][(int)balFelsoSarok.y] - 3]]);
			mapX2.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), VelroVex.szin.szinek[NewBehaviourScript.osszesMISzine[NewBehaviourScript.kieEzASzarItt[(int)balFelsoSarok.x][(int)balFelsoSarok.y] - 3]]);
		}
		else if (heighMain[(int)balFelsoSarok.x][(int)balFelsoSarok.y] <= -1.0f && heighMain[(int)balFelsoSarok.x - 1][(int)balFelsoSarok.y] <= -1.0f
			&& heighMain[(int)balFelsoSarok.x][(int)balFelsoSarok.y - 1] <= -1.0f && heighMain[(int)balFelsoSarok.x - 1][(int)balFelsoSarok.y - 1] <= -1.0f)
		{
			// The cell and its neighbours at x - 1 and y - 1 are all -1 or below. Because these
			// indices are read, x and y must be at least 1.
			mapX.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(104.0f / 256.0f, 188.0f / 256.0f, 207.0f / 256.0f)); //depp
			mapX2.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(18.0f / 256.0f, 58.0f / 256.0f, 86.0f / 256.0f));
		}
		else
		{
			// Reads neighbours at x + 1 and y + 1, which must lie inside heighMain. mapX always
			// gets the same green here, while mapX2 is shaded by which corners of the 2x2 quad are
			// higher. The tests use exact float equality.
			if ((
					 (heighMain[(int)balFelsoSarok.x + 1][(int)balFelsoSarok.y] == heighMain[(int)balFelsoSarok.x][(int)balFelsoSarok.y] &&
					  heighMain[(int)balFelsoSarok.x][(int)balFelsoSarok.y + 1] == heighMain[(int)balFelsoSarok.x][(int)balFelsoSarok.y] &&
					  heighMain[(int)balFelsoSarok.x + 1][(int)balFelsoSarok.y + 1] > heighMain[(int)balFelsoSarok.x][(int)balFelsoSarok.y])
					 ||
					 (heighMain[(int)balFelsoSarok.x + 1][(int)balFelsoSarok.y] > heighMain[(int)balFelsoSarok.x][(int)balFelsoSarok.y] &&
					  heighMain[(int)balFelsoSarok.x][(int)balFelsoSarok.y + 1] == heighMain[(int)balFelsoSarok.x + 1][(int)balFelsoSarok.y] &&
					  heighMain[(int)balFelsoSarok.x + 1][(int)balFelsoSarok.y + 1] > heighMain[(int)balFelsoSarok.x + 1][(int)balFelsoSarok.y])
					 ))
			{
				mapX.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(89.0f / 256.0f, 115.0f / 256.0f, 56.0f / 256.0f));
				mapX2.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(113.0f / 256.0f, 125.0f / 256.0f, 45.0f / 256.0f));
			}
			else if (heighMain[(int)balFelsoSarok.x][(int)balFelsoSarok.y] == heighMain[(int)balFelsoSarok.x + 1][(int)balFelsoSarok.y] &&
						heighMain[(int)balFelsoSarok.x][(int)balFelsoSarok.y + 1] == heighMain[(int)balFelsoSarok.x + 1][(int)balFelsoSarok.y + 1] &&
						heighMain[(int)balFelsoSarok.x + 1][(int)balFelsoSarok.y + 1] > heighMain[(int)balFelsoSarok.x][(int)balFelsoSarok.y])
			{
				mapX.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(89.0f / 256.0f, 115.0f / 256.0f, 56.0f / 256.0f));
				mapX2.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(132.0f / 256.0f, 139.0f / 256.0f, 53.0f / 256.0f));
			}
			else if ((heighMain[(int)(balFelsoSarok.x + 1)][(int)(balFelsoSarok.y)] == heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y)] &&
						heighMain[(int)(balFelsoSarok.x) + 1][(int)(balFelsoSarok.y + 1)] == heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y)] &&
						heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y + 1)] > heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y)])
					 ||
					 (heighMain[(int)(balFelsoSarok.x + 1)][(int)(balFelsoSarok.y)] < heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y)] &&
						heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y)] == heighMain[(int)(balFelsoSarok.x) + 1][(int)(balFelsoSarok.y + 1)] &&
						heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y + 1)] > heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y)])
					 )
			{
				mapX.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(89.0f / 256.0f, 115.0f / 256.0f, 56.0f / 256.0f));
				mapX2.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(152.0f / 256.0f, 152.0f / 256.0f, 62.0f / 256.0f));
			}
			else if (heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y)] == heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y + 1)] &&
						heighMain[(int)(balFelsoSarok.x + 1)][(int)(balFelsoSarok.y)] == heighMain[(int)(balFelsoSarok.x) + 1][(int)(balFelsoSarok.y + 1)] &&
						heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y)] > heighMain[(int)(balFelsoSarok.x) + 1][(int)(balFelsoSarok.y)])
			{
				mapX.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(89.0f / 256.0f, 115.0f / 256.0f, 56.0f / 256.0f));
				mapX2.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(171.0f / 256.0f, 164.0f / 256.0f, 71.0f / 256.0f));
			}
			else if ((heighMain[(int)(balFelsoSarok.x) + 1][(int)(balFelsoSarok.y)] == heighMain[(int)(balFelsoSarok.x + 1)][(int)(balFelsoSarok.y + 1)] &&
						heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y + 1)] == heighMain[(int)(balFelsoSarok.x + 1)][(int)(balFelsoSarok.y + 1)] &&
						heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y)] > heighMain[(int)(balFelsoSarok.x) + 1][(int)(balFelsoSarok.y) + 1])
					 ||
					 (heighMain[(int)(balFelsoSarok.x) + 1][(int)(balFelsoSarok.y)] == heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y + 1)] &&
						heighMain[(int)(balFelsoSarok.x) + 1][(int)(balFelsoSarok.y + 1)] < heighMain[(int)(balFelsoSarok.x) + 1][(int)(balFelsoSarok.y)] &&
						heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y)] > heighMain[(int)(balFelsoSarok.x + 1)][(int)(balFelsoSarok.y)])
					 )
			{
				mapX.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(89.0f / 256.0f, 115.0f / 256.0f, 56.0f / 256.0f));
				mapX2.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(54.0f / 256.0f, 63.0f / 256.0f, 32.0f / 256.0f));
			}
			else if (heighMain[(int)(balFelsoSarok.x) + 1][(int)(balFelsoSarok.y)] == heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y)] &&
						heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y + 1)] == heighMain[(int)(balFelsoSarok.x + 1)][(int)(balFelsoSarok.y + 1)] &&
						heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y)] > heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y + 1)])
			{
				mapX.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(89.0f / 256.0f, 115.0f / 256.0f, 56.0f / 256.0f));
				mapX2.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(60.0f / 256.0f, 70.0f / 256.0f, 33.0f / 256.0f));
			}
			else if ((heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y + 1)] == heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y)] &&
						heighMain[(int)(balFelsoSarok.x) + 1][(int)(balFelsoSarok.y + 1)] == heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y)] &&
						heighMain[(int)(balFelsoSarok.x) + 1][(int)(balFelsoSarok.y)] > heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y)])
					 ||
					 (heighMain[(int)(balFelsoSarok.x) + 1][(int)(balFelsoSarok.y)] > heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y)] &&
						heighMain[(int)(balFelsoSarok.x) + 1][(int)(balFelsoSarok.y + 1)] == heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y)] &&
						heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y + 1)] < heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y)])
					 )
			{
				mapX.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(89.0f / 256.0f, 115.0f / 256.0f, 56.0f / 256.0f));
				mapX2.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(67.0f / 256.0f, 79.0f / 256.0f, 34.0f / 256.0f));
			}
			else if (heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y + 1)] == heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y)] &&
						heighMain[(int)(balFelsoSarok.x) + 1][(int)(balFelsoSarok.y)] == heighMain[(int)(balFelsoSarok.x) + 1][(int)(balFelsoSarok.y + 1)] &&
						heighMain[(int)(balFelsoSarok.x) + 1][(int)(balFelsoSarok.y + 1)] > heighMain[(int)(balFelsoSarok.x)][(int)(balFelsoSarok.y)])
			{
				mapX.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(89.0f / 256.0f, 115.0f / 256.0f, 56.0f / 256.0f));
				mapX2.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(75.0f / 256.0f, 90.0f / 256.0f, 34.0f / 256.0f));
			}
			else
			{
				mapX.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(89.0f / 256.0f, 115.0f / 256.0f, 56.0f / 256.0f));
				mapX2.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(124.0f / 256.0f, 134.0f / 256.0f, 39.0f / 256.0f));
			}




			// Overrides mapX only. Exact levels 0 to 3 get their own colours; any other height
			// keeps the green set above.
			if (heighMain[(int)balFelsoSarok.x][(int)balFelsoSarok.y] == 0)
			{
				mapX.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(89.0f / 256.0f, 115.0f / 256.0f, 56.0f / 256.0f));
			}
			else if (heighMain[(int)balFelsoSarok.x][(int)balFelsoSarok.y] == 1)
			{
				mapX.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(145.0f / 256.0f, 183.0f / 256.0f, 96.0f / 256.0f));
			}
			else if (heighMain[(int)balFelsoSarok.x][(int)balFelsoSarok.y] == 2)
			{
				mapX.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(103.0f / 256.0f, 94.0f / 256.0f, 71.0f / 256.0f));
			}
			else if (heighMain[(int)balFelsoSarok.x][(int)balFelsoSarok.y] == 3)
			{
				mapX.SetPixel((int)(balFelsoSarok.y * (mapsize / mapsize)), (int)(balFelsoSarok.x * (mapsize / mapsize)), new Color(198.0f / 256.0f, 141.0f / 256.0f, 83.0f / 256.0f));
			}
		}

		// SetPixel changes only the CPU copy, and Apply uploads it. Callers updating many cells
		// can pass false and apply once.
		if (apply)
		{
			mapX2.Apply();
			mapX.Apply();
		}
	}

	/// <summary>
	/// Both textures must be set before the minimap update runs, and SetPixel needs them readable.
	/// </summary>
	public static void Read_Mini_Map(Texture2D mm)
	{
		mapX = mm;
	}

	public static void Read_Mini_Map2(Texture2D mm)
	{
		mapX2 = mm;
	}

	private static void Generating_Terrain2(float[][] heigh)
	{
		int magas = 0;
		int x, y, z;
		int g, k;
		int j;
		// Splits the grid into blocks numbered 0, -1, -2 and so on, stepping three cells at a
		// time. Each cell stores its block id, and MathfAbs of that id indexes waterIn2, which
		// needs one entry per block. The random x trims each block's rows so borders are ragged.
		// Rows y-1 to y+2 and columns up to z+1 are written, so those indices must exist.
		for (y = 1; y < mapsize; y += 3)
		{
			for (z = 1; z < mapsize; z += 3)
			{
				// Random.Range with ints excludes the maximum. Here x is 0 to 3, the later (-1, 2)
				// ranges give -1, 0 or 1, and Range(-1, 1) == -1 is a 50% chance.
				x = UnityEngine.Random.Range(0, 4);
				for (g = 0; g < 3; g++)
				{
					if (g < x)
					{
						heigh[y - 1][z + g - 1] = magas;
					}
					if (z - g - 1 >= 0 && heigh[y - 1][z - g - 1] == 1)
					{
						heigh[y - 1][z - g - 1] = magas;
					}
					if (y - 2 >= 0)
					{
						if (UnityEngine.Random.Range(-1, 1) == -1)
						{
							heigh[y - 2][z + g - 1] = magas;
						}
					}
				}
				x += UnityEngine.Random.Range(-1, 2);
				for (k = 0; k < 3; k++)
				{
					if (k < x)
					{
						heigh[y][z + k - 1] = magas;
					}
					if (z - k - 1 >= 0 && heigh[y][z - k - 1] == 1)
					{
						heigh[y][z - k - 1] = magas;
					}
				}
				// x is drawn fresh rather than adjusted, so the third row takes at most one cell
				// of this block.
				x = UnityEngine.Random.Range(-1, 2);
				for (j = 0; j < 3; j++)
				{
					if (j < x)
					{
						heigh[y + 1][z + j - 1] = magas;
					}
					if (z - j - 1 >= 0 && heigh[y + 1][z - j - 1] == 1)
					{
						heigh[y + 1][z - j - 1] = magas;
					}
					if (y + 2 < mapsize)
					{
						if (UnityEngine.Random.Range(-1, 1) == -1)
						{
							heigh[y + 2][z + j - 1] = magas;
						}
					}
				}
				magas--;
			}
		}
		int i, l, q;
		int waterCount = 0;
		int xx = 0;
		x = UnityEngine.Random.Range(-1, 2);
		int over = 100;

		
		/* VÍZ */


		while (waterCount < waterPercent)
		{


			l = UnityEngine.Random.Range(0, mapsize);
			k = UnityEngine.Random.Range(0, mapsize);
			over = UnityEngine.Random.Range(10, 70);
			// over is 0, so only land blocks turn into water (1).
			genAround(l, k, over, heigh, 1, 0);

			// Patches are budgeted by the square of their size, so waterPercent is in those units:
			// a patch of size 30 uses 900.
			waterCount += over * over;
		}
		


		for (i = 0; i < mapsize; i++)
		{
			// Marks as water the block of every cell within maxOceanSize - 1 of each edge. At
			// depth maxOceanSize only odd positions are marked; with maxOceanSize 7 that gives six
			// full rings and an alternating seventh.
			for (k = 1; k < maxOceanSize + 1; k++)
			{
				if (k < maxOceanSize)
				{
					waterIn2[MathfAbs((int)heigh[(mapsize - k)][i])] = 1;
				}
				else if (k == maxOceanSize && i % 2 == 1)
				{
					waterIn2[MathfAbs((int)heigh[(mapsize - k)][i])] = 1;
				}

				
				if (k < maxOceanSize)
				{
					waterIn2[MathfAbs((int)heigh[(k)][i])] = 1;
				}
				else if (k == maxOceanSize && i % 2 == 1)
				{
					waterIn2[MathfAbs((int)heigh[(k)][i])] = 1;
				}
				

				if (k < maxOceanSize)
				{
					waterIn2[MathfAbs((int)heigh[(i)][k - 1])] = 1;
				}
				else if (k == maxOceanSize && i % 2 == 1)
				{
					waterIn2[MathfAbs((int)heigh[(i)][k - 1])] = 1;
				}
				

				if (k < maxOceanSize)
				{
					waterIn2[MathfAbs((int)heigh[(i)][(mapsize - k)])] = 1;
				}
				else if (k == maxOceanSize && i % 2 == 1)
				{
					waterIn2[MathfAbs((int)heigh[(i)][(mapsize - k)])] = 1;
				}
			}
		}

		y = 0;
		int o = 20;
		int t = 25;
		// Ragged coast passes, one per edge, each working in strips of o = 20 lines. With mapsize
		// 100, strips start at 0, 20, 40 and 60. Each strip gets a random depth l, and each line
		// skips q cells before writing water.
		for (; y < mapsize - o; y += o)
		{
			l = UnityEngine.Random.Range(5 + maxOceanSize - 7, t + maxOceanSize - 7);
			i = o;
			k = 0;
			j = y;
			q = UnityEngine.Random.Range(0, mapsize - i);
			for (int y1 = j; y1 < j + i; y1++)
			{
				q = UnityEngine.Random.Range(2 + maxOceanSize - 7, 10 + maxOceanSize - 7);
				for (z = k; z < k + l; z++)
				{
					if (q > 0) q--;
					else
					{
						// The neighbour's block is cleared before this cell's block is set, so
						// when both cells share a block it ends as water. Only the block just past
						// the last written cell can stay land.
						waterIn2[MathfAbs((int)heigh[(y1)][z + 1])] = 0;
						waterIn2[MathfAbs((int)heigh[(y1)][z])] = 1;
						waterCount++;
					}
				}
			}
		}
		y = 0;
		for (; y < mapsize - o; y += o)
		{
			l = UnityEngine.Random.Range(5 + maxOceanSize - 7, t + maxOceanSize - 7);
			i = o;
			k = mapsize - l;
			j = y;
			q = UnityEngine.Random.Range(0, mapsize - i);
			for (int y1 = j; y1 < j + i; y1++)
			{
				q = UnityEngine.Random.Range(2 + maxOceanSize - 7, 10 + maxOceanSize - 7);
				for (z = k; z < k + l; z++)
				{
					if (q > 0) q--;
					else
					{
						// Same ordering as the left pass, mirrored: the block at z is cleared
						// before the block at z - 1 is set.
						waterIn2[MathfAbs((int)heigh[(y1)][z])] = 0;
						waterIn2[MathfAbs((int)heigh[(y1)][z - 1])] = 1;
						waterCount++;
					}
				}
			}
		}
		y = 0;
		for (; y < mapsize - o; y += o)
		{
			i = UnityEngine.Random.Range(5 + maxOceanSize - 7, t + maxOceanSize - 7);
			l = o;
			k = mapsize - i;
			j = y;
			q = UnityEngine.Random.Range(0, mapsize - i);
			for (int y1 = k; y1 < k + i; y1++)
			{
				q = UnityEngine.Random.Range(2 + maxOceanSize - 7, 10 + maxOceanSize - 7);
				for (z = j; z < j + l; z++)
				{
					if (q > 0) q--;
					else
					{
						waterIn2[MathfAbs((int)heigh[(y1 + 1)][z])] = 0;
						waterIn2[MathfAbs((int)heigh[(y1)][z])] = 1;
						waterCount++;
					}
				}
			}
		}
		y = 0;
		for (; y < mapsize - o; y += o)
		{
			i = UnityEngine.Random.Range(5 + maxOceanSize - 7, t + maxOceanSize - 7);
			l = o;
			k = 0;
			j = y;
			q = UnityEngine.Random.Range(0, mapsize - i);
			for (int y1 = k; y1 < k + i; y1++)
			{
				q = UnityEngine.Random.Range(2 + maxOceanSize - 7, 10 + maxOceanSize - 7);
				for (z = j; z < j + l; z++)
				{
					if (q > 0) q--;
					else
					{
						waterIn2[MathfAbs((int)heigh[(y1 - 1)][z])] = 0;
						waterIn2[MathfAbs((int)heigh[(y1)][z])] = 1;
						waterCount++;
					}
				}
			}
		}

		/* TOP */
		while (xx < mountainPercent)
		{


			// mountainPercent counts mountains, not a share of the map. A pick on water is retried
			// without counting, so the loop needs at least one non-water block to finish.
			l = UnityEngine.Random.Range(0, mapsize);
			k = UnityEngine.Random.Range(0, mapsize);
			if (waterIn2[MathfAbs((int)heigh[(k)][l])] == 1)
			{
				continue;
			}

			// Three nested floods: -1 spreads over land, -2 only over -1, and -3 only over -2.
			// This keeps the levels nested, so the order matters. With over 60 the sizes are 60,
			// 50 and 30.
			over = UnityEngine.Random.Range(50, maxMountain);
			genAround(l, k, over, heigh, -1, 0);
			genAround(l, k, (int)(over / 1.2f), heigh, -2, -1);
			genAround(l, k, over / 2, heigh, -3, -2);

			xx++;
		}

		for (y = 1; y < mapsize - 1; y++)
		{
			for (z = 1; z < mapsize - 1; z++)
			{


				// When the blocks of all four neighbours share a state that the centre's block
				// lacks, the centre's whole block takes that state. The scan goes row by row, so
				// later cells see earlier changes.
				if (waterIn2[MathfAbs((int)heigh[(y + 1)][z])] == waterIn2[MathfAbs((int)heigh[(y - 1)][z])] &&
					waterIn2[MathfAbs((int)heigh[(y + 1)][z])] == waterIn2[MathfAbs((int)heigh[(y)][z - 1])] &&
					waterIn2[MathfAbs((int)heigh[(y + 1)][z])] == waterIn2[MathfAbs((int)heigh[(y)][z + 1])] &&
					waterIn2[MathfAbs((int)heigh[(y + 1)][z])] != waterIn2[MathfAbs((int)heigh[(y)][z])])
				{
					waterIn2[MathfAbs((int)heigh[(y)][z])] = waterIn2[MathfAbs((int)heigh[(y + 1)][z])];
				}

			}
		}

		for (y = 0; y < mapsize; y++)
		{
			for (z = 0; z < mapsize; z++)
			{

				// Must run last. It reads each cell's block id and overwrites the cell with the
				// negated block state: water becomes -1, land 0 and mountain levels 1 to 3. After
				// this, heigh holds heights, not block ids.
				heigh[y][z] = -waterIn2[MathfAbs((int)heigh[(y)][z])];
			}
		}
	}

	/// <summary>
	/// Recursive flood over blocks, not cells. From cell (xx, yy) it looks in the four axis
	/// directions, at cell distance cnc, for blocks whose state equals over. It sets each one to
	/// val and recurses with sizee one smaller. val must differ from over: each block is rewritten
	/// before the recursive call, so it no longer matches and is never entered twice, and depth is
	/// bounded by sizee.
	/// </summary>
	static void genAround(int xx, int yy, int sizee, float[][] heigh, int val, int over)
	{
		sizee -= 1;


		bool found = false;
		int cnc = 1;
		// A one-cell step often lands in the same 3x3 block, which already holds val, so the
		// search widens to 2 and then 3 cells. Past 3, every round also shrinks sizee, so the loop
		// ends once sizee reaches 0 even if nothing matches.
		do
		{
			if (sizee > 0)
			{




				// The bound is > 0, so the flood never reaches row 0 or column 0.
				if (xx - cnc > 0 && xx - cnc < mapsize && waterIn2[MathfAbs((int)heigh[(yy)][xx - cnc])] == over)
				{

					waterIn2[MathfAbs((int)heigh[(yy)][xx - cnc])] = val;
					found = true;

					genAround(xx - cnc, yy, sizee, heigh, val, over);
				}

				if (xx + cnc > 0 && xx + cnc < mapsize && waterIn2[MathfAbs((int)heigh[(yy)][xx + cnc])] == over)
				{

					waterIn2[MathfAbs((int)heigh[(yy)][xx + cnc])] = val;
					found = true;

					genAround(xx + cnc, yy, sizee, heigh, val, over);
				}

				if (yy - cnc > 0 && yy - cnc < mapsize && waterIn2[MathfAbs((int)heigh[(yy - cnc)][xx])] == over)
				{

					waterIn2[MathfAbs((int)heigh[(yy - cnc)][xx])] = val;
					found = true;

					genAround(xx, yy - cnc, sizee, heigh, val, over);
				}

				if (yy + cnc > 0 && yy + cnc < mapsize && waterIn2[MathfAbs((int)heigh[(yy + cnc)][xx])] == over)
				{

					waterIn2[MathfAbs((int)heigh[(yy + cnc)][xx])] = val;
					found = true;

					genAround(xx, yy + cnc, sizee, heigh, val, over);
				}
			}
			else
			{
				found = true;
			}
			cnc++;

			if (cnc > 3)
			{
				sizee--;
			}
		} while (!found);



	}

	/// <summary>
	/// Finds neighbours by id arithmetic in waterIn2 rather than by cell position: plus or minus
	/// mapsize * rov, and plus or minus 1 around the block at column xx - rov. A value of -100
	/// marks a neighbour that was not read. States are compared by absolute value, so water 1 and
	/// mountain -1 count as equal. Returns false once any gap reaches 2, for example water against
	/// level -3.
	/// </summary>
	static bool getSides(int xx, int yy, float[][] heigh, int over, int rov)
	{
		int q = -100;
		int w = -100;
		int e = -100;
		int r = -100;
		int t = -100;

		q = waterIn2[MathfAbs((int)heigh[(yy)][xx])];



		if (MathfAbs((int)heigh[(yy)][xx]) - mapsize * rov > 0)
		{
			w = waterIn2[MathfAbs((int)heigh[(yy)][xx]) - mapsize * rov];
		}

		e = waterIn2[MathfAbs((int)heigh[(yy)][xx]) + mapsize * rov];


		if (xx - rov >= 0 && MathfAbs((int)heigh[(yy)][xx - rov]) - 1 >= 0 && MathfAbs((int)heigh[(yy)][xx - rov]) - 1 < mapsize)
		{
			r = waterIn2[MathfAbs((int)heigh[(yy)][xx - rov]) - 1];
		}
		if (xx - rov > 0 && MathfAbs((int)heigh[(yy)][xx - rov]) + 1 < mapsize)
		{
			t = waterIn2[MathfAbs((int)heigh[(yy)][xx - rov]) + 1];
		}

		if (r != -100 && MathfAbs(MathfAbs(r) - MathfAbs(q)) >= 2) return false;
		if (t != -100 && MathfAbs(MathfAbs(t) - MathfAbs(q)) >= 2) return false;
		if (w != -100 && MathfAbs(MathfAbs(w) - MathfAbs(q)) >= 2) return false;
		if (e != -100 && MathfAbs(MathfAbs(e) - MathfAbs(q)) >= 2) return false;

		return true;
	}

	/// <summary>
	/// For int.MinValue the negation overflows and returns int.MinValue, because arithmetic is
	/// unchecked by default.
	/// </summary>
	private static int MathfAbs(int i)
	{
		return (i >= 0) ? i : -i;
	}

	private static float MathfAbs2(float i)
	{
		return (i < 0) ? -i : i;
	}







}
