/*
 * Builds and paints a shared terrain height grid. Each call to Start_Generating runs one stage,
 * picked by md, on the static heighMain array and mapsize. Stage 0 sets those statics, fills the
 * grid with 1 and passes it to Generating_Terrain2. Stage 1 walks random -1 trails out from cells
 * already at -1, and stage 2 evens out steep steps and stray cells. Stage 3 paints the grid and
 * the buildings into the minimap textures mapX and mapX2, which only show the changes once the
 * APPLY method calls Apply. Later stages read the grid that earlier stages leave behind.
 */
using System;
using System.Diagnostics;
using System.Runtime;
using ICSharpCode.SharpZipLib.Zip;
using UnityEngine;
using Debug = UnityEngine.Debug;
using Random = UnityEngine.Random;

/// <summary>
/// A terület megformázásáért felelős eljárások gyűjteménye.
/// </summary>
public partial class GenerateLevel : MonoBehaviour
{
    #region Terület generálási eljárások

    /// <summary>
    /// Az md által kiválasztott generálási modul lefuttatása.
    /// </summary>
    /// <param name="msize">A terület mérete tömbben.</param>
    /// <param name="lakes">A tavak mérete.</param>
    /// <param name="wp">A víz százalékos aránya.</param>
    /// <param name="maxOcean">A tengerek maximális tömege. (a 0 végtelent jelent.)</param>
    /// <param name="mp">A hegyek százalékos aránya.</param>
    /// <param name="maxMount">A maximálisan egymás melletti hegyek száma.</param>
    /// <param name="heigh">A terület magassági információjáért felelős tömb.</param>
    /// <param name="buildings">Az épusítményeket tartalmazó tömb.</param>
    /// <param name="factsNo">A gyárkomplexumok száma.</param>
    /// <param name="_genFacts">A gyárkomplexumokat tartalmazó tömb.</param>
    /// <param name="roads">Az utakat tartalmazó tömb.</param>
    /// <param name="md">A lefuttatandó modul sorszáma.</param>
    public static void Start_Generating(int msize,int lakes, int wp, int maxOcean,int mp,int maxMount,float[][] heigh, int[][] buildings, int factsNo, VelroVex.Factory[] _genFacts, int[][] roads, int md)
    {
        // Stage 0 sets up the shared statics that every later stage and the helper methods below
        // read.
        if (md == 0)
        {

            // Round the size down to a multiple of 3, so 100 becomes 99 and 99 stays 99; every
            // later loop runs over this rounded size.
            mapsize = msize;
            mapsize -= mapsize % 3;
            lakeSize = lakes;
            maxOceanSize = maxOcean;
            maxMountain = maxMount;
            mountainPercent = mp;
            // One slot is allocated for each cell of the rounded square grid.
            waterIn2 = new int[mapsize*mapsize];
            // heighMain now refers to the caller's own array, so every write below and in later
            // stages also changes the caller's heigh.
            heighMain = heigh;
            
            // Only the first mapsize rows and columns are reset to 1, so the caller's array must
            // be at least that large; cells past the rounded size keep their old values.
            for (int i = 0; i < mapsize; i++)
            {
                for (int j = 0; j < mapsize; j++)
                {
                    heighMain[i][j] = 1;
                }
            }
            // Turns the percentage into a cell count; with mapsize 99 and wp 30, 9801 * 0.3 =
            // 2940.3 is truncated to 2940.
            waterPercent = (int)(mapsize*mapsize * (wp / 100.0f));
            // The rest of the shaping is done on the freshly filled grid.
            Generating_Terrain2(heighMain);
        }
        else if (md == 1)
        {
            // Stage 1: value and value2 say whether the x and y step may be re-randomised on each
            // move; XChanger and YChanger hold the current step, and lastXC and LastYC hold the
            // previous one.
            int xx, yy;
            int XChanger = 0, YChanger = 0;
            int lastXC = 0, LastYC = 0;
            int mounts;
            bool value = true, value2 = true;
            // Ten trails are walked, one after another.
            for (int i = 0; i < 10; i++)
            {
                value = true;
                value2 = true;
                lastXC = 0;
                LastYC = 0;
                // The int overload of Range leaves out the upper bound, so a trail must turn
                // between 10 and mapsize/2 - 1 cells from 0 to -1 before it stops early.
                mounts = UnityEngine.Random.Range(10, GenerateLevel.mapsize / 2);
                // The start is drawn until it lands on a cell already at -1, so this stage expects
                // at least one such cell, for example from stage 0; the loop only ends on a hit.
                do
                {
                    xx = UnityEngine.Random.Range(0, GenerateLevel.mapsize);
                    yy = UnityEngine.Random.Range(0, GenerateLevel.mapsize);
                } while (GenerateLevel.heighMain[yy][xx] != -1);

                // Within 10 cells of the left or right edge the x step is fixed to point inward
                // for the whole trail, for example xx = 4 gives a step of +1 every move.
                if (xx < 10)
                {
                    XChanger = 1;
                    value = false;
                }
                else if (xx > GenerateLevel.mapsize - 10)
                {
                    XChanger = -1;
                    value = false;
                }

                // The y edge is only tested when x is free, so at most one axis is held fixed per
                // trail.
                if (value)
                {
                    if (yy < 10)
                    {
                        YChanger = 1;
                        value2 = false;
                    }
                    else if (yy > GenerateLevel.mapsize - 10)
                    {
                        YChanger = -1;
                        value2 = false;
                    }
                }

                // d is the step budget: the walk stops after 1000 steps in a row that reach no
                // cell at 0.
                int d = 1000;

                do
                {
                    // A free axis draws -1, 0 or 1 each step, because Range(-1, 2) leaves out 2.
                    if (value)
                    {
                        XChanger = UnityEngine.Random.Range(-1, 2);
                    }

                    if (value2)
                    {
                        YChanger = UnityEngine.Random.Range(-1, 2);
                    }

                    // A step that would reverse the last one is turned around; if the last x step
                    // was +1 and -1 is drawn, the walk goes +1 again, so a trail never folds
                    // straight back.
                    if (lastXC == -XChanger && XChanger != 0 && value)
                    {
                        XChanger *= -1;
                    }

                    if (LastYC == -YChanger && YChanger != 0)
                    {
                        YChanger *= -1;
                    }

                    // The move is taken only if the next cell is strictly inside 1..mapsize-1, so
                    // row 0 and column 0 are never stepped onto, and only if the current cell is
                    // below 1.
                    if (xx + XChanger > 0 && xx + XChanger < GenerateLevel.mapsize && yy + YChanger > 0 &&
                        yy + YChanger < GenerateLevel.mapsize &&
                        GenerateLevel.heighMain[yy][xx] < 1)
                    {
                        xx += XChanger;
                        lastXC = XChanger;
                        yy += YChanger;
                        LastYC = YChanger;

                        // Only cells that were exactly 0 count toward mounts, and each one refills
                        // the step budget to 1000.
                        if (GenerateLevel.heighMain[yy][xx] == 0) {mounts--;d = 1000;}

                        // The new cell and the 3x3 block below and to the right of it are set to
                        // -1; each 2x3 or 3x2 part is guarded on its own, so near the bottom or
                        // right edge only the parts that fit are written.
                        GenerateLevel.heighMain[yy][xx] = -1;
                        if (yy + 1 < mapsize && xx + 2 < mapsize)
                        {
                            GenerateLevel.heighMain[yy][xx + 1] = -1;
                            GenerateLevel.heighMain[yy][xx + 2] = -1;
                            GenerateLevel.heighMain[yy + 1][xx + 1] = -1;
                            GenerateLevel.heighMain[yy + 1][xx + 2] = -1;
                        }

                        if (yy + 2 < mapsize && xx + 1 < mapsize)
                        {
                            GenerateLevel.heighMain[yy + 1][xx] = -1;
                            GenerateLevel.heighMain[yy + 1][xx + 1] = -1;
                            GenerateLevel.heighMain[yy + 2][xx] = -1;
                            GenerateLevel.heighMain[yy + 2][xx + 1] = -1;
                        }

                        if (yy + 2 < mapsize && xx + 2 < mapsize)
                        {
                            GenerateLevel.heighMain[yy + 1][xx + 1] = -1;
                            GenerateLevel.heighMain[yy + 1][xx + 2] = -1;
                            GenerateLevel.heighMain[yy + 2][xx + 1] = -1;
                            GenerateLevel.heighMain[yy + 2][xx + 2] = -1;
                        }

                        // On a diagonal step one more 2x2 block is set: for (+1, +1) it reaches
                        // one column left of xx, and for (+1, -1) one row above yy; the other two
                        // diagonals rewrite cells that are already in the 3x3 block.
                        if (yy + 1 < mapsize && xx - 1 > 0 && XChanger == 1 && YChanger == 1)
                        {
                            GenerateLevel.heighMain[yy][xx - 1] = -1;
                            GenerateLevel.heighMain[yy][xx] = -1;
                            GenerateLevel.heighMain[yy + 1][xx - 1] = -1;
                            GenerateLevel.heighMain[yy + 1][xx] = -1;
                        }
                        else
                        {
                            if (yy + 1 < mapsize && xx + 2 < mapsize && XChanger == -1 && YChanger == -1)
                            {
                                GenerateLevel.heighMain[yy][xx + 1] = -1;
                                GenerateLevel.heighMain[yy][xx + 2] = -1;
                                GenerateLevel.heighMain[yy + 1][xx + 1] = -1;
                                GenerateLevel.heighMain[yy + 1][xx + 2] = -1;
                            }
                            else
                            {
                                if (yy - 1 > 0 && xx + 1 < mapsize && XChanger == 1 && YChanger == -1)
                                {
                                    GenerateLevel.heighMain[yy - 1][xx] = -1;
                                    GenerateLevel.heighMain[yy - 1][xx + 1] = -1;
                                    GenerateLevel.heighMain[yy][xx] = -1;
                                    GenerateLevel.heighMain[yy][xx + 1] = -1;
                                }
                                else
                                {
                                    if (yy + 2 < mapsize && xx + 1 < mapsize && XChanger == -1 && YChanger == 1)
                                    {
                                        GenerateLevel.heighMain[yy + 1][xx] = -1;
                                        GenerateLevel.heighMain[yy + 1][xx + 1] = -1;
                                        GenerateLevel.heighMain[yy + 2][xx] = -1;
                                        GenerateLevel.heighMain[yy + 2][xx + 1] = -1;
                                    }
                                }
                            }
                        }
                    }

                    // The budget runs down on every pass, taken or not, so the walk also ends once
                    // it stays blocked at the border.
                    d--;
                } while (mounts > 0 && d > 0);
            }
        }
        else if (md == 2)
        {

            // Stage 2 repeats the smoothing six times, so a step can be lowered by up to six units
            // in a row.
            for (int idx = 0; idx < 6; idx++)
            {
                for (int i = 0; i < mapsize; i++)
                {
                    for (int j = 0; j < mapsize; j++)
                    {
                        // Only the first neighbour in the order left, right, up, down whose
                        // MathfAbs2 difference is over 1 is looked at, and only if it is the
                        // higher side are it and the next cell beyond it lowered by one; a row
                        // 3,3,1 seen from the 1 becomes 2,2,1.
                        if (j - 2 >= 0 && MathfAbs2(heighMain[i][j] - heighMain[i][j - 1]) > 1)
                        {
                            if (heighMain[i][j - 1] > heighMain[i][j])
                            {
                                heighMain[i][j - 1]--;
                                heighMain[i][j - 2]--;
                            }
                        }
                        else
                        {
                            if (j + 2 < mapsize && MathfAbs2(heighMain[i][j] - heighMain[i][j + 1]) > 1)
                            {
                                if (heighMain[i][j + 1] > heighMain[i][j])
                                {
                                    heighMain[i][j + 1]--;
                                    heighMain[i][j + 2]--;
                                }
                            }
                            else
                            {
                                if (i - 2 >= 0 && MathfAbs2(heighMain[i][j] - heighMain[i - 1][j]) > 1)
                                {
                                    if (heighMain[i - 1][j] > heighMain[i][j])
                                    {
                                        heighMain[i - 1][j]--;
                                        heighMain[i - 2][j]--;
                                    }
                                }
                                else
                                {
                                    if (i + 2 < mapsize && MathfAbs2(heighMain[i][j] - heighMain[i + 1][j]) > 1)
                                    {
                                        if (heighMain[i + 1][j] > heighMain[i][j])
                                        {
                                            heighMain[i + 1][j]--;
                                            heighMain[i + 2][j]--;
                                        }
                                    }
                                }
                            }
                        }


                        // An inner cell whose four direct neighbours all share one height takes
                        // that height, so a lone 2 surrounded by 1s becomes 1; because the tests
                        // are i - 1 > 0 and j - 1 > 0, rows and columns 0 and 1 are skipped.
                        if (i + 1 < mapsize && i - 1 > 0 && j + 1 < mapsize && j - 1 > 0 &&
                            heighMain[i +1][j] == heighMain[i -1 ][j] &&
                            heighMain[i + 1][j] == heighMain[i][j-1] &&
                            heighMain[i + 1][j] == heighMain[i ][j+1] && 
                            heighMain[i + 1][j] != heighMain[i][j])
                        {
                            heighMain[i][j] = heighMain[i + 1][j];
                        }
                    }
                }
            }
            // Each 2x2 block is then visited; a corner that differs from both of its neighbours
            // inside the block copies one of them, checked top-left, bottom-left, top-right,
            // bottom-right, so each check already sees the earlier changes.
            for (int i = 0; i < mapsize; i += 2)
            {
                for (int j = 0; j < mapsize; j += 2)
                {
                    
                    if (heighMain[i][j] != heighMain[i + 1][j] && heighMain[i][j] != heighMain[i][j + 1])
                        {
                            heighMain[i][j] = heighMain[i + 1][j];
                        }

                        if (heighMain[i + 1][j] != heighMain[i][j] && heighMain[i + 1][j] != heighMain[i + 1][j + 1])
                        {
                            heighMain[i + 1][j] = heighMain[i + 1][j + 1];
                        }

                        if (heighMain[i][j + 1] != heighMain[i][j] && heighMain[i][j + 1] != heighMain[i + 1][j + 1])
                        {
                            heighMain[i][j + 1] = heighMain[i + 1][j + 1];
                        }

                        if (heighMain[i + 1][j + 1] != heighMain[i + 1][j] && heighMain[i + 1][j + 1] != heighMain[i][j + 1])
                        {
                             heighMain[i + 1][j + 1] = heighMain[i + 1][j];
                        }
                }

            }
        }else if (md == 3)
        {
            // Stage 3 writes one pixel per cell; the scale mapsize / (float)mapsize is 1, and the
            // pixel's x is the second array index while its y is the first.
            Vector2 xy;

            for (int x = 0; x < GenerateLevel.mapsize; x++)
            {

                for (int y = 0; y < GenerateLevel.mapsize; y++)
                {
                    // Border cells are painted only on mapX, in the same colour used for cells at
                    // -1 and below; this also keeps the +1 lookups below inside the array.
                    if (x == 0 || y == 0 || x == GenerateLevel.mapsize - 1 || y == GenerateLevel.mapsize - 1)
                    {

                        mapX.SetPixel(

                            (int) (y * (mapsize / (float) mapsize)),
                            (int) (x * (mapsize / (float) mapsize)),

                            new Color(104 / 256.0f, 188 / 256.0f, 207 / 256.0f));
                    }
                    else if ((GenerateLevel.heighMain[x][y] <= -1) &&
                        (GenerateLevel.heighMain[x + 1][y] <= -1) &&
                        (GenerateLevel.heighMain[x][y + 1] <= -1) &&
                        (GenerateLevel.heighMain[x + 1][y + 1] <= -1))
                    {
                        // A 2x2 block whose four cells are all -1 or lower gets the light colour
                        // on mapX and a dark blue on mapX2; none of the slope or height colours
                        // below are applied to it.
                        mapX.SetPixel(
                            (int) (y * (mapsize / (float) mapsize)),
                            (int) (x * (mapsize / (float) mapsize)),
                            new Color(104 / 256.0f, 188 / 256.0f, 207 / 256.0f));
                        mapX2.SetPixel(
                            (int) (y * (mapsize / (float) mapsize)),
                            (int) (x * (mapsize / (float) mapsize)),
                            new Color(18 / 256.0f, 58 / 256.0f, 86 / 256.0f));
                    }
                    else
                    {

                    // The mapX2 shade comes from the 2x2 block a = [x][y], b = [x+1][y], c =
                    // [x][y+1], d = [x+1][y+1]; the first pattern that matches wins. Here: d above
                    // a with b and c equal to a, or b above a with c = b and d above b.
                    xy = new Vector2(x, y);
                    if (((GenerateLevel.heighMain[(int) (xy.x + 1)][(int) (xy.y)] == GenerateLevel.heighMain[(int) (xy.x)][(int) (xy.y)]) &&
                         (GenerateLevel.heighMain[(int)  xy.x][(int) (xy.y + 1)] == GenerateLevel.heighMain[(int) (xy.x)][(int) (xy.y)]) &&
                         (GenerateLevel.heighMain[(int) (xy.x + 1)][(int) (xy.y + 1)] > GenerateLevel.heighMain[(int) (xy.x)][(int) (xy.y)])) ||
                        ((GenerateLevel.heighMain[(int) (xy.x + 1)][(int) (xy.y)] > GenerateLevel.heighMain[(int) (xy.x)][(int) (xy.y)]) &&
                         (GenerateLevel.heighMain[(int) (xy.x)][(int) (xy.y + 1)] == GenerateLevel.heighMain[(int) (xy.x + 1)][(int) (xy.y)]) &&
                         (GenerateLevel.heighMain[(int) (xy.x + 1)][(int) (xy.y + 1)] > GenerateLevel.heighMain[(int) (xy.x + 1)][(int) (xy.y)])))
                    {
                        mapX2.SetPixel((int) (xy.y * (GenerateLevel.mapsize / (float) mapsize)),
                            (int) (xy.x * (GenerateLevel.mapsize / (float) mapsize)),
                            new Color(113 / 256.0f, 125 / 256.0f, 45 / 256.0f, 1));
                    }
                    else if (((GenerateLevel.heighMain[(int) (xy.x)][(int) (xy.y)] ==
                               GenerateLevel.heighMain[(int) (xy.x + 1)][(int) (xy.y)]) &&
                              (GenerateLevel.heighMain[(int) (xy.x)][(int) (xy.y + 1)] ==
                               GenerateLevel.heighMain[(int) (xy.x + 1)][(int) (xy.y + 1)]) &&
                              (GenerateLevel.heighMain[(int) (xy.x + 1)][(int) (xy.y + 1)] >
                               GenerateLevel.heighMain[(int) (xy.x)][(int) (xy.y)])))
                    {
                        // Pattern: a = b and c = d with d above a, so the next column is higher;
                        // for a = b = 1 and c = d = 2 this shade is used.
                        mapX2.SetPixel((int) (xy.y * (mapsize / (float) mapsize)),
                            (int) (xy.x * (mapsize / (float) mapsize)),
                            new Color(132 / 256.0f, 139 / 256.0f, 53 / 256.0f, 1));
                    }
                    else if (((GenerateLevel.heighMain[(int) (xy.x + 1)][(int) xy.y] ==
                               GenerateLevel.heighMain[(int) (xy.x)][(int) (xy.y)]) &&
                              (GenerateLevel.heighMain[(int) (xy.x + 1)][(int) (xy.y + 1)] ==
                               GenerateLevel.heighMain[(int) (xy.x)][(int) (xy.y)]) &&
                              (GenerateLevel.heighMain[(int) (xy.x)][(int) (xy.y + 1)] >
                               GenerateLevel.heighMain[(int) (xy.x)][(int) (xy.y)])) ||
                             ((GenerateLevel.heighMain[(int) (xy.x + 1)][(int) (xy.y)] <
                               GenerateLevel.heighMain[(int) (xy.x)][(int) (xy.y)]) &&
                              (GenerateLevel.heighMain[(int) (xy.x)][(int) (xy.y)] ==
                               GenerateLevel.heighMain[(int) (xy.x + 1)][(int) (xy.y + 1)]) &&
                              (GenerateLevel.heighMain[(int) (xy.x)][(int) (xy.y + 1)] >
                               GenerateLevel.heighMain[(int) (xy.x)][(int) (xy.y)])))
                    {
                        // Pattern: c above a with b and d equal to a, or b below a with d equal to
                        // a and c above a.
                        mapX2.SetPixel((int) (xy.y * (mapsize / (float) mapsize)),
                            (int) (xy.x * (mapsize / (float) mapsize)),
                            new Color(152 / 256.0f, 152 / 256.0f, 62 / 256.0f, 1));
                    }
                    else if (((GenerateLevel.heighMain[(int) (xy.x)][(int) (xy.y)] ==
                               GenerateLevel.heighMain[(int) (xy.x)][(int) (xy.y + 1)]) &&
                              (GenerateLevel.heighMain[(int) (xy.x + 1)][(int) (xy.y)] ==
                               GenerateLevel.heighMain[(int) (xy.x + 1)][(int) (xy.y + 1)]) &&
                              (GenerateLevel.heighMain[(int) (xy.x)][(int) (xy.y)] >
                               GenerateLevel.heighMain[(int) (xy.x + 1)][(int) (xy.y)])))
                    {
                        // Pattern: a = c and b = d with a above b, so the next row is lower.
                        mapX2.SetPixel((int) (xy.y * (mapsize / (float) mapsize)),
                            (int) (xy.x * (mapsize / (float) mapsize)),
                            new Color(171 / 256.0f, 164 / 256.0f, 71 / 256.0f, 1));
                    }
                    else if (((GenerateLevel.heighMain[(int) (xy.x + 1)][(int) (xy.y)] ==
                               GenerateLevel.heighMain[(int) (xy.x + 1)][(int) (xy.y + 1)]) &&
                              (GenerateLevel.heighMain[(int) (xy.x)][(int) (xy.y + 1)] ==
                               GenerateLevel.heighMain[(int) (xy.x + 1)][(int) (xy.y + 1)]) &&
                              (GenerateLevel.heighMain[(int) (xy.x)][(int) (xy.y)] >
                               GenerateLevel.heighMain[(int) (xy.x + 1)][(int) (xy.y + 1)])) ||
                             ((GenerateLevel.heighMain[(int) (xy.x + 1)][(int) (xy.y)] ==
                               GenerateLevel.heighMain[(int) (xy.x)][(int) (xy.y + 1)]) &&
                              (GenerateLevel.heighMain[(int) (xy.x + 1)][(int) (xy.y + 1)] <
                               GenerateLevel.heighMain[(int) (xy.x + 1)][(int) (xy.y)]) &&
                              (GenerateLevel.heighMain[(int) (xy.x)][(int) (xy.y)] >
                               GenerateLevel.heighMain[(int) (xy.x + 1)][(int) (xy.y)])))
                    {
                        // Pattern: a above the common value of b, c and d, or b = c with d below b
                        // and a above b.
                        mapX2.SetPixel((int) (xy.y * (mapsize / (float) mapsize)),
                            (int) (xy.x * (mapsize / (float) mapsize)),
                            new Color(54 / 256.0f, 63 / 256.0f, 32 / 256.0f, 1));
                    }
                    else if (((GenerateLevel.heighMain[(int) (xy.x + 1)][(int) (xy.y)] ==
                               GenerateLevel.heighMain[(int) (xy.x)][(int) (xy.y)]) &&
                              (GenerateLevel.heighMain[(int) (xy.x)][(int) (xy.y + 1)] ==
                               GenerateLevel.heighMain[(int) (xy.x + 1)][(int) (xy.y + 1)]) &&
                              (GenerateLevel.heighMain[(int) (xy.x)][(int) (xy.y)] >
                               GenerateLevel.heighMain[(int) (xy.x)][(int) (xy.y + 1)])))
                    {
                        // Pattern: a = b and c = d with a above c, so the next column is lower.
                        mapX2.SetPixel((int) (xy.y * (mapsize / (float) mapsize)),
                            (int) (xy.x * (mapsize / (float) mapsize)),
                            new Color(60 / 256.0f, 70 / 256.0f, 33 / 256.0f, 1));
                    }
                    else if (((GenerateLevel.heighMain[(int) (xy.x)][(int) (xy.y + 1)] ==
                               GenerateLevel.heighMain[(int) (xy.x)][(int) (xy.y)]) &&
                              (GenerateLevel.heighMain[(int) (xy.x + 1)][(int) (xy.y + 1)] ==
                               GenerateLevel.heighMain[(int) (xy.x)][(int) (xy.y)]) &&
                              (GenerateLevel.heighMain[(int) (xy.x + 1)][(int) (xy.y)] >
                               GenerateLevel.heighMain[(int) (xy.x)][(int) (xy.y)])) ||
                             ((GenerateLevel.heighMain[(int) (xy.x + 1)][(int) (xy.y)] >
                               GenerateLevel.heighMain[(int) (xy.x)][(int) (xy.y)]) &&
                              (GenerateLevel.heighMain[(int) (xy.x + 1)][(int) (xy.y + 1)] ==
                               GenerateLevel.heighMain[(int) (xy.x)][(int) (xy.y)]) &&
                              (GenerateLevel.heighMain[(int) (xy.x)][(int) (xy.y + 1)] <
                               GenerateLevel.heighMain[(int) (xy.x)][(int) (xy.y)])))
                    {
                        // Pattern: b above a with c and d equal to a, or b above a with d equal to
                        // a and c below a.
                        mapX2.SetPixel((int) (xy.y * (mapsize / (float) mapsize)),
                            (int) (xy.x * (mapsize / (float) mapsize)),
                            new Color(67 / 256.0f, 79 / 256.0f, 34 / 256.0f, 1));
                    }
                    else if (((GenerateLevel.heighMain[(int) (xy.x)][(int) (xy.y + 1)] ==
                               GenerateLevel.heighMain[(int) (xy.x)][(int) (xy.y)]) &&
                              (GenerateLevel.heighMain[(int) (xy.x + 1)][(int) (xy.y)] ==
                               GenerateLevel.heighMain[(int) (xy.x + 1)][(int) (xy.y + 1)]) &&
                              (GenerateLevel.heighMain[(int) (xy.x + 1)][(int) (xy.y + 1)] >
                               GenerateLevel.heighMain[(int) (xy.x)][(int) (xy.y)])))
                    {
                        // Pattern: a = c and b = d with d above a, so the next row is higher.
                        mapX2.SetPixel((int) (xy.y * (mapsize / (float) mapsize)),
                            (int) (xy.x * (mapsize / (float) mapsize)),
                            new Color(75 / 256.0f, 90 / 256.0f, 34 / 256.0f, 1));
                    }else
                    {
                        // Any other block, flat ones included, gets the default ground shade.
                        mapX2.SetPixel((int) (y * (mapsize / (float) mapsize)),
                            (int) (x * (mapsize / (float) mapsize)),
                            new Color(124 / 256.0f, 134 / 256.0f, 39 / 256.0f, 1));
                    }

                    //Generated landmass
                    if (GenerateLevel.heighMain[x][y] == 0)
                    {
                        // mapX colours follow the cell's own height: 0, 1, 2 and 3 each have their
                        // own colour.
                        mapX.SetPixel((int) (y * (mapsize / (float) mapsize)),
                            (int) (x * (mapsize / (float) mapsize)), new Color(89 / 256.0f, 115 / 256.0f, 56 / 256.0f));
                    }
                    else if (GenerateLevel.heighMain[x][y] == 1)
                    {
                        mapX.SetPixel((int) (y * (mapsize / (float) mapsize)),
                            (int) (x * (mapsize / (float) mapsize)), new Color(145 / 256.0f, 183 / 256.0f, 96 / 256.0f));
                    }
                    else if (GenerateLevel.heighMain[x][y] == 2)
                    {
                        mapX.SetPixel((int) (y * (mapsize / (float) mapsize)),
                            (int) (x * (mapsize / (float) mapsize)),
                            new Color(103 / 256.0f, 94 / 256.0f, 71 / 256.0f));
                    }
                    else if (GenerateLevel.heighMain[x][y] == 3)
                    {
                        mapX.SetPixel((int) (y * (mapsize / (float) mapsize)),
                            (int) (x * (mapsize / (float) mapsize)),
                            new Color(198 / 256.0f, 141 / 256.0f, 83 / 256.0f));
                    }

                    else
                    {
                        // Every other height, negative or above 3, is drawn in the colour used for
                        // the border.
                        mapX.SetPixel((int) (y * (mapsize / (float) mapsize)),
                            (int) (x * (mapsize / (float) mapsize)), new Color(104 / 256.0f, 188 / 256.0f, 207 / 256.0f));
                    }
                    }

                    // A cell holding a value of 20000 or more is drawn as a white 2x2 square on
                    // both textures, over any colour set above; this runs for border cells too.
                    if (buildings[x][y] >= 20000)
                    {
                        mapX.SetPixel((int)(y * (mapsize / (float)mapsize)),
                                     (int)(x * (mapsize / (float)mapsize)), new Color(1,1,1));

                        mapX.SetPixel((int)((y+1) * (mapsize / (float)mapsize)),
                                (int)(x * (mapsize / (float)mapsize)), new Color(1, 1, 1));

                        mapX.SetPixel((int)(y * (mapsize / (float)mapsize)),
                                (int)((x + 1) * (mapsize / (float)mapsize)), new Color(1, 1, 1));

                        mapX.SetPixel((int)((y + 1) * (mapsize / (float)mapsize)),
                                (int)((x + 1) * (mapsize / (float)mapsize)), new Color(1, 1, 1));

                        mapX2.SetPixel((int)(y * (mapsize / (float)mapsize)),
                                       (int)(x * (mapsize / (float)mapsize)), new Color(1, 1, 1));

                        mapX2.SetPixel((int)((y + 1) * (mapsize / (float)mapsize)),
                                (int)(x * (mapsize / (float)mapsize)), new Color(1, 1, 1));

                        mapX2.SetPixel((int)(y * (mapsize / (float)mapsize)),
                                (int)((x + 1) * (mapsize / (float)mapsize)), new Color(1, 1, 1));

                        mapX2.SetPixel((int)((y + 1) * (mapsize / (float)mapsize)),
                 (int)((x + 1) * (mapsize / (float)mapsize)), new Color(1, 1, 1));
                    }
                }
                
            }
            
            
    }
    }

    /// <summary>
    /// Az eljárás ami megakeresi a még üres helyeket a térképen.
    /// </summary>
    /// <param name="xl">Eredmény tárolási cél I.</param>
    /// <param name="yl">Eredmény tárolási cél II.</param>
    /// <param name="low">A kiírási méret.</param>
    /// <param name="heigh">A magasságokat tároló tömb.</param>
    /// <param name="buildings">Az épületeket tároló tömb.</param>
    /// <param name="roadies">A közlekedési épségi ekt tároló tömb.</param>
    public static void searchAvailablePosition(ref int xl, ref int yl,Vector2 low,float[][] heigh, int[][] buildings,int[][] roadies)
    {
        // Keeps drawing random corners until one fits; with no free area of the asked size the
        // loop does not end.
        bool value;
        do
        {
            value = false;
            xl = UnityEngine.Random.Range(0, mapsize);
            yl = UnityEngine.Random.Range(0, mapsize);
            // The rectangle spans low.y rows from yl and low.x columns from xl, so low = (3, 2)
            // tests 2 rows of 3 cells.
            for (int i = 0; i < low.y; i++)
            {
                for (int j = 0; j < low.x; j++)
                {
                    // Because || stops at the first true test, the range checks come first and
                    // keep the array reads inside the grid; a spot is free only where heighMain is
                    // 0 and buildings and roadies are both 0.
                    if (yl + i > mapsize-1 || xl + j > mapsize-1 || heighMain[(int)(yl + i)][(int)(xl + j)] != 0 || buildings[(int)(yl+i)][(int)(xl+j)] != 0 || roadies[(int)(yl + i)][(int)(xl + j)] != 0)
                    {
                        
                        value = true;
                    }
                   
                }
            }
        } while (value);
    }

    /// <summary>
    /// A nevek megalkotásáért felelős eljárás.
    /// </summary>
	public static string nameGenerate()
	{
		// Joins an entry from row 0 of nameTomb with one from row 1, each index drawn from 0 to 9
		// because Range leaves out 10.
		return nameTomb [0,Random.Range(0,10)]+""+ nameTomb [1,Random.Range(0,10)];
		}


    /// <summary>
    /// A minimap frissítéséért felelős eljárás.
    /// </summary>
    public static void ittValtoztatottValamitAJatekosEsEzertModositaniKellAMinimapetAPPLY()
    { 
         // Texture2D.Apply sends the pixels written with SetPixel to the GPU; without it the
         // minimaps keep showing the old image.
         mapX.Apply();
                mapX2.Apply();
    }
    /// <summary>
    /// Az eljárás amely modosítja az eltérő szinekkel rendelkező motor szinezőjét.
    /// </summary>
    /// <param name="balFelsoSarok">A motor bal felső sarkát tartalmazó adat.</param>
    /// <param name="apply">Ha az értek igaz akkor, rögtön végrehajtja az alkalmazási műveletet.</param>
    /// <param name="who">A kattintott motor / űrhajó.</param>
    public static void ittValtoztatottValamitAzMIEsEzertModositaniKellAMinimapet(Vector2 balFelsoSarok,bool apply,int who)
    {
        // The corner is passed to matrixokUjaSzamolasa on newBe before any pixel is written.
        newBe.matrixokUjaSzamolasa(balFelsoSarok);
        // A single pixel is set, with the same axis swap as stage 3: column from balFelsoSarok.y,
        // row from balFelsoSarok.x; its colour is looked up through the who index in
        // osszesMISzine.
        mapX.SetPixel((int)(balFelsoSarok.y * (mapsize /
                                                    (float)mapsize)),
                                          (int)(balFelsoSarok.x * (mapsize / (float)mapsize)), VelroVex.szin.szinek[NewBehaviourScript.osszesMISzine[who]]);
        mapX2.SetPixel((int)(balFelsoSarok.y * (mapsize /
                                                    (float)mapsize)),
                                          (int)(balFelsoSarok.x * (mapsize / (float)mapsize)), VelroVex.szin.szinek[NewBehaviourScript.osszesMISzine[who]]);

        // With apply false the pixels stay pending until a later Apply, such as the APPLY method
        // above, so many changes can be sent in one upload.
        if(apply)
        { 
         mapX2.Apply();
                mapX.Apply();
        }
    }

    #endregion
}
