/*
 * Animates a train's cars along a precomputed grid path, with one call per rendered frame. A
 * 50-step frame counter advances the head one path entry per cycle and rebuilds the path through
 * kovMegallo and utvonalAKovetkezoAllomasig when it runs out. Each car trails the head by a lag
 * derived from its index. Its stored position, yaw, roll and stretch come from that path entry,
 * the terrain heights and the next entry's direction. The scroll offset and an in-cell slide are
 * then applied to its transform.
 */
using UnityEngine;
using ICSharpCode.SharpZipLib.Zip;

namespace VelroVex
{
    public partial class vonat : vechile
    {
        /// <summary>
        /// Rate at which the x scale changes during a reverse turn: over a full turn it moves 0.2,
        /// between 0.94 and 1.14.
        /// </summary>
        private const float hidmagassag = 0.2f;
        /// <summary>
        /// Per-car positions before the map scroll is subtracted. Each entry is kept from the
        /// previous frame while the car is not yet on the path.
        /// </summary>
        public Vector3[] kocsikHelyzete;
        public Quaternion[] kocsikIranya;
        public Transform[] kocsiObjektumokTransformjai;
        /// <summary>
        /// Frame phase that cycles 0..49; every car's slide and turn timing is read from it.
        /// </summary>
        public float kepKocka;
        /// <summary>
        /// The head only advances, and cars only slide, while this is greater than -1.
        /// </summary>
        public int aktualisCel;
        public int hossz;
        /// <summary>
        /// Index of the head car in aktualisUt. iranyokAzUton and sinekAzUton are indexed in
        /// parallel, so they must be at least as long as aktualisUt.
        /// </summary>
        public int holVagyunkAzUtunkon;
        public Vector3[] aktualisUt;
        public int[] iranyokAzUton;
        public int[] sinekAzUton;
        public static int x;
        public static int y;
        public static int z;
        public void eupdateVonat(Vector2 mapscroll, int[][] sinek, int[][] epuletek, float[][] heig, bool koKirajzolas)
        {
            kepKocka = (kepKocka + 1) % 50;
            bool visszafordul = false;
            int a, iFrag, jFrag;
            // The head moves one path entry per 50 calls. After the two calls below, the loop
            // indexes the arrays with holVagyunkAzUtunkon, so it must lie inside the new path.
            if (aktualisCel > -1 && kepKocka == 0)
            {
                if (++holVagyunkAzUtunkon == aktualisUt.Length)
                {
                    kovMegallo();
                    utvonalAKovetkezoAllomasig(sinek, epuletek, false, false);
                }
            }
            for (a = 0; a < hossz; a++)
            {
                //aktualisan kirajzolt pozíciók, kocsikra kiszámítása
                int hutracsuszas = 3 * a / 5 + (a % 5 == 1 && kepKocka < 30 ? 1 : 0) + (a % 5 == 2 && kepKocka < 10 ? 1 : 0);
                // Only cars whose lagged entry is index 1 or later are recomputed; the rest keep
                // their last position.
                if (!visszafordul && hutracsuszas < holVagyunkAzUtunkon)
                {
                    iFrag = (int)aktualisUt[holVagyunkAzUtunkon - hutracsuszas].x; jFrag = (int)aktualisUt[holVagyunkAzUtunkon - hutracsuszas].z;
                    // Centres the car in its cell and sets its height to half the lowest of the
                    // four corner heights, minus 0.05. heig must therefore reach iFrag+1 and
                    // jFrag+1.
                    kocsikHelyzete[a] = aktualisUt[holVagyunkAzUtunkon - hutracsuszas] + newVector3(0.5f, 0.5f * Mathf.Min(new[] { heig[iFrag][jFrag], heig[iFrag + 1][jFrag + 1], heig[iFrag + 1][jFrag], heig[iFrag][jFrag + 1] }) - 0.05F, 0.5f);
                    // Roll of ±30 degrees when the two corner heights along the heading differ by
                    // more than 0.1. Directions 2/6 compare along i, directions 0/4 along j, and
                    // opposite directions flip the sign; any other direction leaves the roll at 0.
                    float dolres = 0;
                    if (iranyokAzUton[holVagyunkAzUtunkon - hutracsuszas] == 2)
                    {
                        if (heig[iFrag][jFrag] > heig[iFrag + 1][jFrag] + 0.1f) { dolres = -30; }
                        else if (heig[iFrag][jFrag] < heig[iFrag + 1][jFrag] - 0.1f) { dolres = 30; }
                    }
                    if (iranyokAzUton[holVagyunkAzUtunkon - hutracsuszas] == 6)
                    {
                        if (heig[iFrag][jFrag] > heig[iFrag + 1][jFrag] + 0.1f) { dolres = 30; }
                        else if (heig[iFrag][jFrag] < heig[iFrag + 1][jFrag] - 0.1f) { dolres = -30; }
                    }
                    if (iranyokAzUton[holVagyunkAzUtunkon - hutracsuszas] == 0)
                    {
                        if (heig[iFrag][jFrag] > heig[iFrag][jFrag + 1] + 0.1f) { dolres = -30; }
                        else if (heig[iFrag][jFrag] < heig[iFrag][jFrag + 1] - 0.1f) { dolres = 30; }
                    }
                    if (iranyokAzUton[holVagyunkAzUtunkon - hutracsuszas] == 4)
                    {
                        if (heig[iFrag][jFrag] > heig[iFrag][jFrag + 1] + 0.1f) { dolres = 30; }
                        else if (heig[iFrag][jFrag] < heig[iFrag][jFrag + 1] - 0.1f) { dolres = -30; }
                    }
                    // Phase shifted by 20 or 40 for cars 1 and 2 of each group, matching their lag
                    // steps. This test is true for the last 10 frames before the car changes
                    // entry, and csuszas runs from 0.1 up to 1.0 over them. The check reads the
                    // entry after the current one, which must therefore exist.
                    if ((kepKocka + (a % 5 == 1 ? 20 : 0) + (a % 5 == 2 ? 40 : 0)) % 50 > 39)
                    {
                        float csuszas = ((kepKocka + (a % 5 == 1 ? 20 : 0) + (a % 5 == 2 ? 40 : 0) - 39) % 50) / 10F;
                        if (iranyokAzUton[holVagyunkAzUtunkon - hutracsuszas + 1] - iranyokAzUton[holVagyunkAzUtunkon - hutracsuszas] == 1 ||
                            (iranyokAzUton[holVagyunkAzUtunkon - hutracsuszas + 1] == 0 && iranyokAzUton[holVagyunkAzUtunkon - hutracsuszas] == 7))
                        {
                            // Yaw blends toward the next direction, which is one higher (7 wraps
                            // to 0). With direction 2 at frame 45, csuszas is 0.6, giving -90 + 45
                            // * 2.6 = 27 degrees.
                            kocsiObjektumokTransformjai[a].rotation = Quaternion.Euler(0, -90 + 45 * (iranyokAzUton[holVagyunkAzUtunkon - hutracsuszas] + ((kepKocka + (a % 5 == 1 ? 20 : 0) + (a % 5 == 2 ? 40 : 0) - 39) % 50) / 10F), dolres);
                        }
                        else if (iranyokAzUton[holVagyunkAzUtunkon - hutracsuszas + 1] - iranyokAzUton[holVagyunkAzUtunkon - hutracsuszas] == -1 ||
                            (iranyokAzUton[holVagyunkAzUtunkon - hutracsuszas + 1] == 7 && iranyokAzUton[holVagyunkAzUtunkon - hutracsuszas] == 0))
                        {
                            kocsiObjektumokTransformjai[a].rotation = Quaternion.Euler(0, -90 + 45 * (iranyokAzUton[holVagyunkAzUtunkon - hutracsuszas] - ((kepKocka + (a % 5 == 1 ? 20 : 0) + (a % 5 == 2 ? 40 : 0) - 39) % 50) / 10F), dolres);
                            if (iranyokAzUton[holVagyunkAzUtunkon - hutracsuszas] % 2 == 0)
                            {
                                // For an even direction, x grows from 0.94 toward 1.14. The odd
                                // branch starts at 1.14 and shrinks back, so the two meet.
                                kocsiObjektumokTransformjai[a].localScale = newVector3(0.94f + hidmagassag * csuszas, 1 + 0.05f * csuszas, 1 + 0.05f * csuszas);
                            }
                            else
                            {
                                kocsiObjektumokTransformjai[a].localScale = newVector3(1.14f - hidmagassag * csuszas, 1.05f - 0.05f * csuszas, 1.05f - 0.05f * csuszas);
                            }
                        }
                        else
                        {
                            kocsiObjektumokTransformjai[a].rotation = Quaternion.Euler(0, -90 + 45 * iranyokAzUton[holVagyunkAzUtunkon - hutracsuszas], dolres);
                        }
                    }
                    else
                    {
                        // Outside the turn window, each direction unit is 45 degrees of yaw:
                        // direction 0 gives -90 and direction 2 gives 0.
                        kocsiObjektumokTransformjai[a].rotation = Quaternion.Euler(0, -90 + 45 * iranyokAzUton[holVagyunkAzUtunkon - hutracsuszas], dolres);
                    }
                }
                // The scroll is truncated to whole cells, with a fixed offset of 3.
                kocsiObjektumokTransformjai[a].position = kocsikHelyzete[a] - newVector3((int)mapscroll.x + 3f, 0, (int)mapscroll.y + 3f);
                if (hutracsuszas < holVagyunkAzUtunkon && aktualisCel > -1)
                {
                    // For even directions the car slides along its heading from -0.5 at phase 0 to
                    // +0.48 at phase 49, so it is centred at phase 25.
                    if (iranyokAzUton[holVagyunkAzUtunkon - hutracsuszas] % 2 == 0)
                    {
                        kocsiObjektumokTransformjai[a].position +=
                            Quaternion.Euler(0, -90 + 45 * iranyokAzUton[holVagyunkAzUtunkon - hutracsuszas], 0) *
                            newVector3(((kepKocka + (a % 5 == 1 ? 20 : 0) + (a % 5 == 2 ? 40 : 0)) % 50) / 50f - 0.5f, 0, 0);
                    }
                    else
                    {
                        // Diagonal slide runs from -0.2 at phase 0 to about 0.49 at phase 49.
                        kocsiObjektumokTransformjai[a].position +=
                            Quaternion.Euler(0, -90 + 45 * iranyokAzUton[holVagyunkAzUtunkon - hutracsuszas], 0) *
                            newVector3(0.15f + 0.7f * ((kepKocka + (a % 5 == 1 ? 20 : 0) + (a % 5 == 2 ? 40 : 0)) % 50) / 50f - 0.35f, 0, 0);
                        // Rail types 3 to 6 push a diagonal car a quarter cell toward the matching
                        // corner.
                        if (sinekAzUton[holVagyunkAzUtunkon - hutracsuszas] == 5)
                        {
                            kocsiObjektumokTransformjai[a].position += newVector3(0.25f, 0, -0.25f);
                        }
                        if (sinekAzUton[holVagyunkAzUtunkon - hutracsuszas] == 3)
                        {
                            kocsiObjektumokTransformjai[a].position += newVector3(-0.25f, 0, 0.25f);
                        }
                        if (sinekAzUton[holVagyunkAzUtunkon - hutracsuszas] == 4)
                        {
                            kocsiObjektumokTransformjai[a].position += newVector3(0.25f, 0, 0.25f);
                        }
                        if (sinekAzUton[holVagyunkAzUtunkon - hutracsuszas] == 6)
                        {
                            kocsiObjektumokTransformjai[a].position += newVector3(-0.25f, 0, -0.25f);
                        }
                    }
                }
            }
            if (visszafordul && kepKocka == 0)
            {
                for (int q = 0; q < hossz / 2; q++)
                {
                    // Positions of car q and car hossz-1-q swap; with hossz 5, the pairs 0↔4 and
                    // 1↔3 swap and car 2 stays in place.
                    Vector3 v = kocsikHelyzete[q];
                    kocsikHelyzete[q] = kocsikHelyzete[hossz - 1 - q];
                    kocsikHelyzete[hossz - 1 - q] = v;
                    Quaternion ro = kocsikIranya[q];
                    kocsikIranya[q] = Quaternion.Euler(0, 180, 0) * kocsikIranya[9 - q];
                    kocsikIranya[9 - q] = Quaternion.Euler(0, 180, 0) * ro;
                }
                // With an odd car count, the middle car keeps its place and only its orientation
                // is turned 180 degrees.
                if (hossz % 2 == 1) { kocsikIranya[hossz / 2] = Quaternion.Euler(0, 180, 0) * kocsikIranya[hossz / 2]; }
            }
        }
    }
}
