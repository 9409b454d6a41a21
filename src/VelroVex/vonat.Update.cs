/*
 * Advances one vonat along its tile path for one call and places its cars. A progress counter,
 * kepKocka, grows by a speed derived from the type table; once it reaches the per-tile amount
 * mennyi, the lead index holVagyunkAzUtunkon steps forward, unless atleheteMenni refuses the move
 * and the train waits at a signal tile. Waiting trains hand a token in enVarakoztamTovabb back and
 * forth. Each car is removed from the shared NewBehaviourScript.jarmuvekATerkepen map at the start
 * and re-added later, either at its new tile or at the tile stored in eztAtMenetileg. After that
 * the code sets each car's position, tilt and visibility within the scroll window, and
 * recalculates signals around the front and rear of the train.
 */
using UnityEngine;

namespace VelroVex 
{
    public partial class vonat : vechile 
    {

        /// <summary>
        /// Returns true when the end of the path is reached while depobaMegyek is set and the lead
        /// car stands on a tile whose code / 10000 is 5. Returns false from the other two early
        /// exits, and otherwise whether any jelzoSzamolas call ran. The sinek and epuletek
        /// parameters feed the signal check and the rerouting calls, mapscroll sets the visibility
        /// window, heig sets car height, and koKirajzolas must be true for any rotation or position
        /// to be written.
        /// </summary>
        public bool updateVonat(Vector2 mapscroll, int[][] sinek, int[][] epuletek, float[][] heig, bool koKirajzolas)
        {
            // Progress above 40 is thrown away here. A counter carried over from a long stop
            // therefore starts again from zero instead of triggering a step at once.
            if (kepKocka > 40)
            {
                kepKocka = 0;
            }
            // The deferred depot request waits until the lead car's path index is no longer
            // flagged in hidonMegyunke. The flag is then cleared, so realGoToDepo runs exactly
            // once per request.
            if (depobaKoMajdMennem && !hidonMegyunke[vagonokHelyzete[0]])
            {
                realGoToDepo();
                depobaKoMajdMennem = false;


            }
            
            // This countdown drops on every call, paused or not, and may go below zero. Only its
            // comparison with 1 below matters.
            utvonalAKovetkezoAllomasigVARAKOZAS--;
            // While MIJONUTANA is nonzero the train has speed zero. Once the countdown has expired
            // and no slot is claimed (-1), the train writes its own index into the slot and starts
            // the route search with the static maps. MIJONUTANA is then set to 10, which keeps the
            // train waiting until something else resets it to 0.
            if (utvonalAKovetkezoAllomasigMIJONUTANA != 0 && utvonalAKovetkezoAllomasigVARAKOZAS < 1 && utvonalAKovetkezoAllomasigMELYIKVONAT == -1)
            {
                utvonalAKovetkezoAllomasigMELYIKVONAT = hanyadikVagyokATombben;
                utvonalAKovetkezoAllomasigELEJE(NewBehaviourScript.sinek, NewBehaviourScript.epuletek, utvonalAKovetkezoAllomasigDEPOBA, utvonalAKovetkezoAllomasigELTEVEDES);
                utvonalAKovetkezoAllomasigMIJONUTANA = 10;

            }
            // Per-car preparation: cars that just changed from visible to hidden are moved to
            // messziHely once, on that change only. The previous visibility is then stored so the
            // change can be detected on the next call.
            sretfrghji = 0;
            while (sretfrghji < hossz)
            {
                if (!latszodnomKell[sretfrghji])
                {
                    if (regiLatszodnomKell[sretfrghji])
                    {
                        kocsiObjektumokTransformjai[sretfrghji].position = messziHely;
                    }
                }
                regiLatszodnomKell[sretfrghji] = latszodnomKell[sretfrghji];
                // When the train is on a route and not waiting, each car's current tile is saved
                // in eztAtMenetileg and the car is removed from the occupancy map. The
                // early-return paths and the depot branch re-add cars from these saved tiles, so
                // this removal must always come before them. The index check keeps vagonokHelyzete
                // inside aktualisUt.
                if (aktualisUt != null && utvonalAKovetkezoAllomasigMIJONUTANA == 0 && vagonokHelyzete[sretfrghji] < aktualisUt.Length)
                {
                    eztAtMenetilegEltaroljukX[sretfrghji] = (int)aktualisUt[vagonokHelyzete[sretfrghji]].x;
                    eztAtMenetilegEltaroljukY[sretfrghji] = (int)aktualisUt[vagonokHelyzete[sretfrghji]].z;
                    jarmuvekATerkepenKIVON(sretfrghji, eztAtMenetilegEltaroljukX[sretfrghji], eztAtMenetilegEltaroljukY[sretfrghji], false, elozoHidonMegyunke[vagonokHelyzete[sretfrghji]]);

                    // The current rotations are kept as the previous ones before the placement
                    // code below overwrites them.
                    regiKocsiElforgatas[sretfrghji] = kocsiElforgatas[sretfrghji];
                    regiKocsiElforgatas2[sretfrghji] = kocsiElforgatas2[sretfrghji];
                }
                sretfrghji++;
            }
            // Runs on every call, before the split between global pause and normal running.
            updateVonatAdatok();
            // During a global pause only the loading progress is shown, scaled as 0.4 * pakolunk.
            // Animation, loading and the breakdown countdown all stand still.
            if (NewBehaviourScript.pauseOn)
            {
                if (pakolunk > 0)
                {
                    GenerateLevel.jarmuPakolasHolTartKiIras(1, hanyadikVagyokATombben, (0.4f) * pakolunk);


                }
            }
            else
            {

                felRobbanokAnim();
                if (pakolunk > 0)
                {
                    pakolas();
                }
                // The breakdown lasts breakTime calls. When the counter reaches zero the smoke
                // renderer is switched off and movement becomes possible again.
                if (breakedDown)
                {
                    breakTime--;
                    if (breakTime <= 0)
                    {
                        breakedDown = false;
                        smoke.GetComponent<Renderer>().enabled = false;
                    }
                }
            }
            // With no direction array and no pending route search, aktualisCel is set to -1. The
            // placement step below then takes the branch that only re-adds stored tiles.
            if (iranyokAzUton == null)
            {
                if (utvonalAKovetkezoAllomasigMIJONUTANA == 0)
                {
                    aktualisCel = -1; //depoba érkeztünk
                }
            }
            // mennyi is the progress needed to cross the current tile. mennyi1 is used for even
            // direction codes or when aktualisCel < 0, and mennyi2 for odd codes. Because the
            // short-circuit skips iranyokAzUton when aktualisCel < 0, a null array is safe in that
            // case.
            mennyi = 0;
            fordult = false;
            if (utvonalAKovetkezoAllomasigMIJONUTANA == 0 && (aktualisCel < 0 || iranyokAzUton[holVagyunkAzUtunkon] % 2 == 0))
            {
                mennyi = mennyi1;
            }
            else
            {
                mennyi = mennyi2;
            }
            // lepunk becomes true only in the branch that actually advances holVagyunkAzUtunkon.
            // The end-of-path handling and the signal recalculation both depend on it.
            lepunk = false;
            // The displayed speed is zeroed for every stop reason, including waiting at a signal.
            if (pausedEsMegIsAlltunkMar || breakedDown || felVagyokRobbanva || jelzonelAllunk || pakolunk != 0 || utvonalAKovetkezoAllomasigMIJONUTANA != 0)
            {
                aktualisSebesseg = 0;
            }
            // jelzonelAllunk is absent from this guard. A train waiting at a signal therefore
            // still enters this block on every call and retries its signal check.
            if (!pausedEsMegIsAlltunkMar && !breakedDown && !felVagyokRobbanva && !NewBehaviourScript.pauseOn && pakolunk == 0 && utvonalAKovetkezoAllomasigMIJONUTANA == 0)
            {
                
                // The base speed is column 0 of the type row for the first element, divided by
                // 66.666664; a value of 200 gives 3.0. Negative values are clamped to 0.
                sebessegFloat = vonatTipusTulajdonsagai[szerelvenyElemekTipusai[0]][0] / 66.666664f;
                if (sebessegFloat < 0)
                {
                    sebessegFloat = 0;
                }
                // Start-up ramp, used at the route's starting index or after a step of more than
                // one index: the factor is min(0.1 + kepKocka/30, 1). kepKocka 0 gives 0.1, 15
                // gives 0.6, and 27 or more gives full speed.
                if (holVagyunkAzUtunkon == honnanKezdtukEztAzUtatLalalalalalalala || utolsolepes > 1)
                {
                    sebessegFloat *= Mathf.Min(0.1f + kepKocka / 30f, 1);
                }
                else
                {
                    // Slow-down ramp, used on the last path entry or before an entry whose
                    // ezEgyFordulasVajon is above 1: the factor is max(0.9 - kepKocka/30, 0.3).
                    // kepKocka 0 gives 0.9, and 18 or more gives the 0.3 floor.
                    if (holVagyunkAzUtunkon > 0 && ezEgyFordulasVajon.Length > holVagyunkAzUtunkon && (holVagyunkAzUtunkon >= aktualisUt.Length - 1 || ezEgyFordulasVajon[holVagyunkAzUtunkon] > 1))
                    {
                        sebessegFloat *= Mathf.Max(0.9f - kepKocka / 30f, 0.3f);
                    }
                    else
                    {
                        if (pausedVolt)
                        {
                            // Resume ramp after a pause. pausedVoltLeszKepkocka grows by the
                            // scaled speed, and the ramp ends once 0.1 + p/30 exceeds 0.9, that is
                            // once p passes 24.
                            sebessegFloat *= Mathf.Min(0.1f + pausedVoltLeszKepkocka / 30f, 1);
                            pausedVoltLeszKepkocka += sebessegFloat;
                            if (0.1f + pausedVoltLeszKepkocka / 30f > 0.9f)
                            {
                                pausedVolt = false;
                                pausedVoltLeszKepkocka = 0;
                            }
                        }
                        else if (paused)
                        {

                            // Pause ramp: the factor falls as p grows. When 0.9 - p/30 reaches
                            // 0.3, at p = 18, the train counts as fully stopped and p is reset for
                            // the next ramp.
                            sebessegFloat *= Mathf.Max(0.9f - pausedVoltLeszKepkocka / 30f, 0.3f);
                            pausedVoltLeszKepkocka += sebessegFloat;
                            if (0.9f - pausedVoltLeszKepkocka / 30f <= 0.3f)
                            {
                                pausedEsMegIsAlltunkMar = true;
                                pausedVoltLeszKepkocka = 0;


                            }

                        }
                        else
                        {
                            // lejtonLassulunk was set by the slope pass of the previous call,
                            // because it is cleared and rebuilt only further down. A qualifying
                            // slope cuts speed to 40%.
                            sebessegFloat *= (lejtonLassulunk ? 0.4f : 1);

                        }
                    }
                }
                // Looks for any car on a tile whose code / 10000 is 20. When several cars qualify,
                // the last one in the loop sets the tile that is checked.
                hidonVanLegAlabbEgyDarabja = false;
                for (ij = 0; ij < hossz; ij++)
                {
                    if (aktualisUt != null && NewBehaviourScript.epuletek[(int)aktualisUt[vagonokHelyzete[ij]].x][(int)aktualisUt[vagonokHelyzete[ij]].z] / 10000 == 20)
                    {
                        hidonVanLegAlabbEgyDarabja = true;
                        hidonVanX = (int)aktualisUt[vagonokHelyzete[ij]].x;
                        hidonVanY = (int)aktualisUt[vagonokHelyzete[ij]].z;
                    }
                }
                if (hidonVanLegAlabbEgyDarabja)
                {
                    // The tens digit of that tile's code caps the speed. Digit 1 or 5 caps it at
                    // 1.8, and digit 2 or 6 at 3.6. For example, code 200015 gives 200015 / 10 %
                    // 10 = 1, so the cap is 1.8.
                    if (NewBehaviourScript.epuletek[hidonVanX][hidonVanY] / 10 % 10 == 1 || NewBehaviourScript.epuletek[hidonVanX][hidonVanY] / 10 % 10 == 5)
                    {
                        sebessegFloat = Mathf.Min(sebessegFloat, 1.8000001f);
                    }
                    if (NewBehaviourScript.epuletek[hidonVanX][hidonVanY] / 10 % 10 == 2 || NewBehaviourScript.epuletek[hidonVanX][hidonVanY] / 10 % 10 == 6)
                    {
                        sebessegFloat = Mathf.Min(sebessegFloat, 3.6000001f);
                    }
                }
                // The speed for display is the float speed relative to 1.5, as a percentage
                // truncated to int. A float speed of 3.0 shows as 200.
                aktualisSebesseg = (int)(sebessegFloat / 1.5f * 100f);
                if (pausedEsMegIsAlltunkMar || breakedDown || felVagyokRobbanva || jelzonelAllunk || pakolunk != 0 || utvonalAKovetkezoAllomasigMIJONUTANA != 0)
                {
                    aktualisSebesseg = 0;
                }
                // Progress builds up here. A step is attempted only once it reaches mennyi for the
                // current tile, and only while both route arrays exist.
                kepKocka += sebessegFloat;
                if (sinekAzUton != null && iranyokAzUton != null && kepKocka >= mennyi)
                {

                    // Copies are passed by ref so that atleheteMenni cannot change the route
                    // arrays.
                    tempmelyiksin = sinekAzUton[holVagyunkAzUtunkon];
                    tempnyolcIrany = iranyokAzUton[holVagyunkAzUtunkon];
                    // The blocking check applies only to an orthogonal next tile (|dx + dz| == 1),
                    // and only when the lead car's index is not flagged in elozoHidonMegyunke. The
                    // move counts as blocked when atleheteMenni rejects it in each of the three
                    // modes 0, 1 and 2. If any mode accepts, the else branch steps forward.
                    if (holVagyunkAzUtunkon < aktualisUt.Length - 1 && (int)Mathf.Abs(aktualisUt[holVagyunkAzUtunkon].x + aktualisUt[holVagyunkAzUtunkon].z - aktualisUt[holVagyunkAzUtunkon + 1].x - aktualisUt[holVagyunkAzUtunkon + 1].z) == 1
                        && !elozoHidonMegyunke[vagonokHelyzete[0]] && !NewBehaviourScript.atleheteMenni((int)aktualisUt[holVagyunkAzUtunkon].x, (int)aktualisUt[holVagyunkAzUtunkon].z, (int)aktualisUt[holVagyunkAzUtunkon + 1].x, (int)aktualisUt[holVagyunkAzUtunkon + 1].z, ref tempmelyiksin, ref tempnyolcIrany, NewBehaviourScript.sinek, 0, depobaMegyek, 999999, false, false, false)
                        && !NewBehaviourScript.atleheteMenni((int)aktualisUt[holVagyunkAzUtunkon].x, (int)aktualisUt[holVagyunkAzUtunkon].z, (int)aktualisUt[holVagyunkAzUtunkon + 1].x, (int)aktualisUt[holVagyunkAzUtunkon + 1].z, ref tempmelyiksin, ref tempnyolcIrany, NewBehaviourScript.sinek, 1, depobaMegyek, 999999, false, false, false)
                        && !NewBehaviourScript.atleheteMenni((int)aktualisUt[holVagyunkAzUtunkon].x, (int)aktualisUt[holVagyunkAzUtunkon].z, (int)aktualisUt[holVagyunkAzUtunkon + 1].x, (int)aktualisUt[holVagyunkAzUtunkon + 1].z, ref tempmelyiksin, ref tempnyolcIrany, NewBehaviourScript.sinek, 2, depobaMegyek, 999999, false, false, false))
                    {
                        // Tiles whose code / 100000000 is 3 hold signals. The tile two steps ahead
                        // is the next tile mirrored across the current one, and a map value modulo
                        // 1000, minus 1, gives an index into vonatok. The train waits when both
                        // tiles are free (< 1000), or, when the tile beyond names a train, when
                        // that train holds token 2 or is not itself waiting while this one is.
                        if (epuletek[(int)aktualisUt[holVagyunkAzUtunkon + 1].x][(int)aktualisUt[holVagyunkAzUtunkon + 1].z] / 100000000 == 3
                            && (holVagyunkAzUtunkon < aktualisUt.Length - 1 && NewBehaviourScript.jarmuvekATerkepen[(int)aktualisUt[holVagyunkAzUtunkon + 1].x][(int)aktualisUt[holVagyunkAzUtunkon + 1].z] < 1000 && NewBehaviourScript.jarmuvekATerkepen[2 * (int)aktualisUt[holVagyunkAzUtunkon + 1].x - (int)aktualisUt[holVagyunkAzUtunkon].x][2 * (int)aktualisUt[holVagyunkAzUtunkon + 1].z - (int)aktualisUt[holVagyunkAzUtunkon].z] < 1000 || NewBehaviourScript.jarmuvekATerkepen[2 * (int)aktualisUt[holVagyunkAzUtunkon + 1].x - (int)aktualisUt[holVagyunkAzUtunkon].x][2 * (int)aktualisUt[holVagyunkAzUtunkon + 1].z - (int)aktualisUt[holVagyunkAzUtunkon].z] % 1000 - 1 > -1 && (NewBehaviourScript.vonatok[NewBehaviourScript.jarmuvekATerkepen[2 * (int)aktualisUt[holVagyunkAzUtunkon + 1].x - (int)aktualisUt[holVagyunkAzUtunkon].x][2 * (int)aktualisUt[holVagyunkAzUtunkon + 1].z - (int)aktualisUt[holVagyunkAzUtunkon].z] % 1000 - 1].enVarakoztamTovabb == 2 || (jelzonelAllunk && !NewBehaviourScript.vonatok[NewBehaviourScript.jarmuvekATerkepen[2 * (int)aktualisUt[holVagyunkAzUtunkon + 1].x - (int)aktualisUt[holVagyunkAzUtunkon].x][2 * (int)aktualisUt[holVagyunkAzUtunkon + 1].z - (int)aktualisUt[holVagyunkAzUtunkon].z] % 1000 - 1].jelzonelAllunk ))))
                        {
                            // When both tiles ahead are free and this train held token 1, it
                            // upgrades the token to 2.
                            if (holVagyunkAzUtunkon < aktualisUt.Length - 1 && NewBehaviourScript.jarmuvekATerkepen[(int)aktualisUt[holVagyunkAzUtunkon + 1].x][(int)aktualisUt[holVagyunkAzUtunkon + 1].z] < 1000
                                && NewBehaviourScript.jarmuvekATerkepen[2 * (int)aktualisUt[holVagyunkAzUtunkon + 1].x - (int)aktualisUt[holVagyunkAzUtunkon].x][2 * (int)aktualisUt[holVagyunkAzUtunkon + 1].z - (int)aktualisUt[holVagyunkAzUtunkon].z] < 1000 && enVarakoztamTovabb == 1)
                            {
                                enVarakoztamTovabb = 2;
                            }
                            // When the train beyond holds token 2, this train takes the token
                            // over. That train drops to 0 and has its signal wait cleared, and
                            // this train gets 1. Two trains facing each other therefore alternate
                            // instead of both waiting forever.
                            if (NewBehaviourScript.jarmuvekATerkepen[2 * (int)aktualisUt[holVagyunkAzUtunkon + 1].x - (int)aktualisUt[holVagyunkAzUtunkon].x][2 * (int)aktualisUt[holVagyunkAzUtunkon + 1].z - (int)aktualisUt[holVagyunkAzUtunkon].z] % 1000 - 1 > -1 && NewBehaviourScript.vonatok[NewBehaviourScript.jarmuvekATerkepen[2 * (int)aktualisUt[holVagyunkAzUtunkon + 1].x - (int)aktualisUt[holVagyunkAzUtunkon].x][2 * (int)aktualisUt[holVagyunkAzUtunkon + 1].z - (int)aktualisUt[holVagyunkAzUtunkon].z] % 1000 - 1].enVarakoztamTovabb == 2)
                            {
                                NewBehaviourScript.vonatok[NewBehaviourScript.jarmuvekATerkepen[2 * (int)aktualisUt[holVagyunkAzUtunkon + 1].x - (int)aktualisUt[holVagyunkAzUtunkon].x][2 * (int)aktualisUt[holVagyunkAzUtunkon + 1].z - (int)aktualisUt[holVagyunkAzUtunkon].z] % 1000 - 1].enVarakoztamTovabb = 0;
                                enVarakoztamTovabb = 1;
                                NewBehaviourScript.vonatok[NewBehaviourScript.jarmuvekATerkepen[2 * (int)aktualisUt[holVagyunkAzUtunkon + 1].x - (int)aktualisUt[holVagyunkAzUtunkon].x][2 * (int)aktualisUt[holVagyunkAzUtunkon + 1].z - (int)aktualisUt[holVagyunkAzUtunkon].z] % 1000 - 1].jelzonelAllunk = false;

                            }
                            // The train waits: kepKocka is set just below mennyi, so the next call
                            // crosses the threshold again and repeats this check.
                            jelzonelAllunk = true;
                            kepKocka = mennyi - 1;
                            lepunk = false;
                        }
                        else
                        {
                            // Blocked but not qualifying for a signal wait: the token goes to the
                            // train beyond, if one is named, and this train's token is cleared.
                            if (NewBehaviourScript.jarmuvekATerkepen[2 * (int)aktualisUt[holVagyunkAzUtunkon + 1].x - (int)aktualisUt[holVagyunkAzUtunkon].x][2 * (int)aktualisUt[holVagyunkAzUtunkon + 1].z - (int)aktualisUt[holVagyunkAzUtunkon].z] % 1000 - 1 > -1)
                            {
                                NewBehaviourScript.vonatok[NewBehaviourScript.jarmuvekATerkepen[2 * (int)aktualisUt[holVagyunkAzUtunkon + 1].x - (int)aktualisUt[holVagyunkAzUtunkon].x][2 * (int)aktualisUt[holVagyunkAzUtunkon + 1].z - (int)aktualisUt[holVagyunkAzUtunkon].z] % 1000 - 1].enVarakoztamTovabb = 1;
                                enVarakoztamTovabb = 0;
                            }
                            // The speed added this call is taken back, a new route is searched
                            // from the given maps, and the first hossz - 1 cars (at least one) are
                            // put back on their saved tiles before returning false.
                            kepKocka -= sebessegFloat;
                            lepunk = false;
                            utvonalAKovetkezoAllomasig(sinek, epuletek, false, false);
                            for (ier = 0; ier < (hossz <= 1 ? 1 : hossz - 1); ier++)
                            {
                                jarmuvekATerkepenHOZZAAD(ier, eztAtMenetilegEltaroljukX[ier], eztAtMenetilegEltaroljukY[ier],false);


                            }
                            return false;
                        }
                    }
                    else
                    {
                        // Step taken: kepKocka keeps the remainder, so 31 with mennyi 30 carries
                        // 1. An ezEgyFordulasVajon entry above 1 is divided by 10 to get the step,
                        // so 20 advances two indices. utolsolepes keeps that step, and a value
                        // above 1 triggers the start-up ramp on the next call.
                        jelzonelAllunk = false;
                        lepunk = true;
                        kepKocka -= mennyi;
                        if (ezEgyFordulasVajon[holVagyunkAzUtunkon] > 1)
                        {
                            holVagyunkAzUtunkon += utolsolepes = ezEgyFordulasVajon[holVagyunkAzUtunkon] / 10;
                        }
                        else
                        {
                            holVagyunkAzUtunkon += utolsolepes = ezEgyFordulasVajon[holVagyunkAzUtunkon];
                        }
                    }

                }

            }
            // After a step, an index past the end of aktualisUt means the path is finished.
            if (lepunk && utvonalAKovetkezoAllomasigMIJONUTANA == 0) //A végéhez értünk
            {
                if (holVagyunkAzUtunkon >= aktualisUt.Length)
                {
                    // Arriving with depobaMegyek set on a tile whose code / 10000 is 5: the train
                    // is paused and registered with setUpdatePaused. Its route arrays are cleared,
                    // and the lead car is turned 180 degrees about the vertical axis. Saved tiles
                    // are re-added before the only return of true.
                    if (depobaMegyek && NewBehaviourScript.epuletek[(int)kocsikHelyzete[0].x][(int)kocsikHelyzete[0].z] / 10000 == 5)
                    {
                        depobaMegyek = false;
                        pausedEsMegIsAlltunkMar = true;
                        paused = true;
                        NewBehaviourScript.vW.setUpdatePaused(this);
                        iranyokAzUton = null;
                        aktualisUt = null;
                        kocsiObjektumokTransformjai[0].rotation *= Quaternion.Euler(0, 180, 0);
                        for (ier = 0; ier < (hossz <= 1 ? 1 : hossz - 1); ier++)
                        {
                            jarmuvekATerkepenHOZZAAD(ier, eztAtMenetilegEltaroljukX[ier], eztAtMenetilegEltaroljukY[ier], false);


                        }
                        return true;
                    }
                    else
                    {
                        // kovMegallo runs first. After it, the tile at the last valid index
                        // decides where loading takes place: a code / 10000 of 1 gives the talajok
                        // value minus 1, and any other code gives -1.
                        kovMegallo();
                        if (NewBehaviourScript.epuletek[(int)aktualisUt[holVagyunkAzUtunkon - 1].x][(int)aktualisUt[holVagyunkAzUtunkon - 1].z] / 10000 == 1)//ha ályomásnál voltunk legutoljára
                        {
                            ahonnanPakolunk = NewBehaviourScript.talajok[(int)aktualisUt[holVagyunkAzUtunkon - 1].x][(int)aktualisUt[holVagyunkAzUtunkon - 1].z] - 1;
                        }
                        else
                        {
                            ahonnanPakolunk = -1;
                        }
                        // Loading starts and a new route is searched. The saved tiles are re-added
                        // because the normal placement step is skipped by this return.
                        pakolasArKiiras();
                        pakolas();

                        utvonalAKovetkezoAllomasig(sinek, epuletek, false, false);
                        for (ier = 0; ier < (hossz <= 1 ? 1 : hossz - 1); ier++)
                        {
                            jarmuvekATerkepenHOZZAAD(ier, eztAtMenetilegEltaroljukX[ier], eztAtMenetilegEltaroljukY[ier], false);


                        }
                        return false;
                    }
                }
                // A normal step inside the path. melyikSinenMegyunk is refreshed from the new lead
                // index.
                depoBaErkeztunkVagyDepoBolMegyunkKi();
                melyikSinenMegyunk = sinekAzUton[holVagyunkAzUtunkon];
            }
            // In the depot or during a route search, cars are not moved. Only the first hossz - 1
            // saved tiles (at least one) are re-added, and only when sinekAzUton exists.
            if (aktualisCel < 0 || utvonalAKovetkezoAllomasigMIJONUTANA != 0) //depoban vagyunk
            {
                if (sinekAzUton != null)
                {
                    for (ier = 0; ier < (hossz <= 1 ? 1 : hossz - 1); ier++)
                    {
                        jarmuvekATerkepenHOZZAAD(ier, eztAtMenetilegEltaroljukX[ier], eztAtMenetilegEltaroljukY[ier], false);
                    
                    }
                }
            }
            else //nem depoban vagyunk
            {
                // Each car trails the one in front by 15 progress units. Starting from the lead
                // index and kepKocka, the code subtracts 15 per earlier car, and when the value
                // goes negative it moves back one tile and adds that tile's mennyi. For example,
                // with mennyi 30 and kepKocka 10, car 1 ends one tile back at 25, and car 2 one
                // tile back at 10.
                for (int b = 0; b < hossz; b++)
                {
                    vagonKepKocka = (int)kepKocka;
                    vagonokHelyzete[b] = holVagyunkAzUtunkon;
                    for (int c = 0; c < b; c++)
                    {
                        vagonKepKocka -= 15;
                        if (vagonKepKocka < 0)
                        {
                            vagonokHelyzete[b]--;
                            if (!NewBehaviourScript.felulrolNezzuk)
                            {
                                
                                latszodnomKell[b] = true;
                            }
                            // The index is clamped at 0. A car stacked at index 0 behind another
                            // car that is also at 0 is hidden, so cars left over at the route
                            // start do not overlap on screen.
                            if (vagonokHelyzete[b] < 0)
                            {
                                vagonokHelyzete[b] = 0;
                                if (b > 0 && vagonokHelyzete[b - 1] == 0)
                                {
                                    latszodnomKell[b] = false;
                                }
                            }
                            vagonKepKocka += iranyokAzUton[vagonokHelyzete[b]] % 2 != 0 ? mennyi2 : mennyi1;
                        }
                    }
                    // mennyi is recomputed for this car's tile and used for its offset and turn
                    // blending. After the loop it therefore holds the value for the last car.
                    if (aktualisCel < 0 || iranyokAzUton[vagonokHelyzete[b]] % 2 == 0)
                    {
                        mennyi = mennyi1;
                    }
                    else
                    {
                        mennyi = mennyi2;
                    }
                    x = (int)aktualisUt[vagonokHelyzete[b]].x;
                    y = (int)aktualisUt[vagonokHelyzete[b]].z;
                    // A car is added to the map unless its tile is flagged in elozoHidonMegyunke.
                    // A flagged tile is still added when it is the first of a flagged run, meaning
                    // the previous index is unflagged.
                    if (elozoHidonMegyunke == null || !elozoHidonMegyunke[vagonokHelyzete[b]] || elozoHidonMegyunke[vagonokHelyzete[b]] && vagonokHelyzete[b] > 0 && !elozoHidonMegyunke[vagonokHelyzete[b] - 1])
                    {
                        jarmuvekATerkepenHOZZAAD(b, x, y, false);
                    }
                    // Tile corner plus (0.5, height, 0.5) gives the tile centre, raised by
                    // talajKulonbseg times the height value of this tile.
                    kocsikHelyzete[b] = aktualisUt[vagonokHelyzete[b]] + new Vector3(0.5f, NewBehaviourScript.talajKulonbseg*heig[x][y], 0.5f);

                    // Direction codes map to 45-degree headings through -90 + 45 * code. On even
                    // codes the car slides from -0.5 to +0.5 of a tile as vagonKepKocka goes from
                    // 0 to mennyi, so halfway it sits at the centre.
                    if (iranyokAzUton[vagonokHelyzete[b]] % 2 == 0)
                    {
                        kocsikHelyzete[b] += Quaternion.Euler(0, -90 + 45 * iranyokAzUton[vagonokHelyzete[b]], 0) * new Vector3((float)vagonKepKocka / mennyi - 0.5f, 0, 0);
                    }
                    else
                    {
                        // On odd codes the offset runs from -0.2 at progress 0 to +0.5 at progress
                        // mennyi. On rail types 3 to 6 the car is also shifted a quarter tile on
                        // both axes, in a direction that depends on the type.
                        kocsikHelyzete[b] += Quaternion.Euler(0, -90 + 45 * iranyokAzUton[vagonokHelyzete[b]], 0) * new Vector3(0.15f+0.7f*vagonKepKocka / mennyi - 0.35f, 0, 0);
                        if (sinekAzUton[vagonokHelyzete[b]] == 5)
                        {
                            kocsikHelyzete[b] += new Vector3(0.25f, 0, -0.25f);
                        }
                        if (sinekAzUton[vagonokHelyzete[b]] == 3)
                        {
                            kocsikHelyzete[b] += new Vector3(-0.25f, 0, 0.25f);
                        }
                        if (sinekAzUton[vagonokHelyzete[b]] == 4)
                        {
                            kocsikHelyzete[b] += new Vector3(0.25f, 0, 0.25f);
                        }
                        if (sinekAzUton[vagonokHelyzete[b]] == 6)
                        {
                            kocsikHelyzete[b] += new Vector3(-0.25f, 0, -0.25f);
                        }
                    }
                    // Within 6 units after entering a tile, the heading is blended with the turn
                    // from the previous entry. A direction change of +1 (or 7 to 0) starts at 45 *
                    // (code - 0.5) and straightens by progress 5; -1 mirrors this.
                    // kocsiElforgatas2 adds to the yaw, and kocsiElforgatas becomes the z angle.
                    if (latszodnomKell[b] && vagonKepKocka < 6 && vagonokHelyzete[b] > 0 && koKirajzolas != false)
                    {
                        if (iranyokAzUton[vagonokHelyzete[b] - 1 + (ezEgyFordulasVajon[vagonokHelyzete[b] - 1] <= 1 ? ezEgyFordulasVajon[vagonokHelyzete[b] - 1] : ezEgyFordulasVajon[vagonokHelyzete[b] - 1] / 10)] - iranyokAzUton[vagonokHelyzete[b] - 1] == 1 || iranyokAzUton[vagonokHelyzete[b] - 1 + (ezEgyFordulasVajon[vagonokHelyzete[b] - 1] <= 1 ? ezEgyFordulasVajon[vagonokHelyzete[b] - 1] : ezEgyFordulasVajon[vagonokHelyzete[b] - 1] / 10)] == 0 && iranyokAzUton[vagonokHelyzete[b] - 1] == 7)
                        {
                            kocsiObjektumokRotationjai[b] = Quaternion.Euler(0, -90 + 45 * (iranyokAzUton[vagonokHelyzete[b]] - (5 - vagonKepKocka) / 10f) + kocsiElforgatas2[b], kocsiElforgatas[b]);
                        }
                        else if (iranyokAzUton[vagonokHelyzete[b] - 1 + (ezEgyFordulasVajon[vagonokHelyzete[b] - 1] <= 1 ? ezEgyFordulasVajon[vagonokHelyzete[b] - 1] : ezEgyFordulasVajon[vagonokHelyzete[b] - 1] / 10)] - iranyokAzUton[vagonokHelyzete[b] - 1] == -1 || iranyokAzUton[vagonokHelyzete[b] - 1 + (ezEgyFordulasVajon[vagonokHelyzete[b] - 1] <= 1 ? ezEgyFordulasVajon[vagonokHelyzete[b] - 1] : ezEgyFordulasVajon[vagonokHelyzete[b] - 1] / 10)] == 7 && iranyokAzUton[vagonokHelyzete[b] - 1] == 0)
                        {
                            kocsiObjektumokRotationjai[b] = Quaternion.Euler(0, -90 + 45 * (iranyokAzUton[vagonokHelyzete[b]] + (5 - vagonKepKocka) / 10f) + kocsiElforgatas2[b], kocsiElforgatas[b]);
                        }
                        else
                        {
                            kocsiObjektumokRotationjai[b] = Quaternion.Euler(0, -90+45*iranyokAzUton[vagonokHelyzete[b]]+kocsiElforgatas2[b], kocsiElforgatas[b]);
                        }
                    }
                    else if (latszodnomKell[b] && vagonKepKocka > mennyi - 6 && vagonokHelyzete[b] < iranyokAzUton.Length - 1 && koKirajzolas != false)
                    {
                        // Within 6 units before leaving a tile, the code looks ahead to the next
                        // entry. A +1 turn reaches 45 * (code + 0.5) at the boundary, which equals
                        // the entry angle the next tile starts from, so the heading stays
                        // continuous across tiles.
                        if (iranyokAzUton[vagonokHelyzete[b] + (ezEgyFordulasVajon[vagonokHelyzete[b]] <= 1 ? ezEgyFordulasVajon[vagonokHelyzete[b]] : ezEgyFordulasVajon[vagonokHelyzete[b]] / 10)] - iranyokAzUton[vagonokHelyzete[b]] == 1 || iranyokAzUton[vagonokHelyzete[b] + (ezEgyFordulasVajon[vagonokHelyzete[b]] <= 1 ? ezEgyFordulasVajon[vagonokHelyzete[b]] : ezEgyFordulasVajon[vagonokHelyzete[b]] / 10)] == 0 && iranyokAzUton[vagonokHelyzete[b]] == 7)
                        {
                            kocsiObjektumokRotationjai[b] = Quaternion.Euler(0, -90 + 45 * (iranyokAzUton[vagonokHelyzete[b]] + (vagonKepKocka - mennyi + 6) / 10f) + kocsiElforgatas2[b], kocsiElforgatas[b]);
                        }
                        else if (iranyokAzUton[vagonokHelyzete[b] + (ezEgyFordulasVajon[vagonokHelyzete[b]] <= 1 ? ezEgyFordulasVajon[vagonokHelyzete[b]] : ezEgyFordulasVajon[vagonokHelyzete[b]] / 10)] - iranyokAzUton[vagonokHelyzete[b]] == -1 || iranyokAzUton[vagonokHelyzete[b] + (ezEgyFordulasVajon[vagonokHelyzete[b]] <= 1 ? ezEgyFordulasVajon[vagonokHelyzete[b]] : ezEgyFordulasVajon[vagonokHelyzete[b]] / 10)] == 7 && iranyokAzUton[vagonokHelyzete[b]] == 0)
                        {
                            kocsiObjektumokRotationjai[b] = Quaternion.Euler(0, -90 + 45 * (iranyokAzUton[vagonokHelyzete[b]] - (vagonKepKocka - mennyi + 6) / 10f) + kocsiElforgatas2[b], kocsiElforgatas[b]);
                        }
                        else
                        {
                            kocsiObjektumokRotationjai[b] = Quaternion.Euler(0, -90 + 45 * iranyokAzUton[vagonokHelyzete[b]] + kocsiElforgatas2[b], kocsiElforgatas[b]);
                        }
                    }
                    else if( latszodnomKell[b])
                    {
                        if (koKirajzolas)
                        {
                            kocsiObjektumokRotationjai[b] = Quaternion.Euler(0, -90 + 45 * iranyokAzUton[vagonokHelyzete[b]] + kocsiElforgatas2[b], kocsiElforgatas[b]);
                        }
                    }
                    // The transform rotation is written only when it differs from the cached
                    // value. This runs only for visible cars with drawing on.
                    if (latszodnomKell[b])
                    {
                        if (koKirajzolas)
                        {
                            if (kocsiObjektumokRegiRotationjai[b] != kocsiObjektumokRotationjai[b])
                            {
                                kocsiObjektumokTransformjai[b].rotation = kocsiObjektumokRotationjai[b];
                            }
                            kocsiObjektumokRegiRotationjai[b] = kocsiObjektumokRotationjai[b];
                        }
                    }
                }
            }
            // Cleared here and rebuilt by the slope checks below. The speed code reads it on the
            // next call.
            lejtonLassulunk = false;
            for (int f = 0; f < hossz; f++)
            {
                if (iranyokAzUton != null)
                {
                    // The world position is shifted by the integer part of the scroll offset plus
                    // 3.
                    valodiPos[f] = kocsikHelyzete[f];
                    valodiPos[f].x -= ((int)mapscroll.x + 3);
                    valodiPos[f].z -= ((int)mapscroll.y + 3);
                    intKocsikHelyzeteX = (int)kocsikHelyzete[f].x;
                    intKocsikHelyzeteZ = (int)kocsikHelyzete[f].z;

                    // On a flagged index, the lowest of the four corner heights is measured once
                    // and kept while hidonMegyunkTomb stays non-negative. It is measured again on
                    // the first unflagged index after a flagged one, and otherwise reset to -10.
                    if (elozoHidonMegyunke != null && elozoHidonMegyunke[vagonokHelyzete[f]])
                    {
                        if (hidonMegyunkTomb[f] < 0)
                        {
                            hidonMegyunkTomb[f] = (int)Mathf.Min(NewBehaviourScript.heig[intKocsikHelyzeteX][intKocsikHelyzeteZ], NewBehaviourScript.heig[intKocsikHelyzeteX + 1][intKocsikHelyzeteZ], NewBehaviourScript.heig[intKocsikHelyzeteX][intKocsikHelyzeteZ + 1], NewBehaviourScript.heig[intKocsikHelyzeteX + 1][intKocsikHelyzeteZ + 1]);


                        }

                    }
                    else if (elozoHidonMegyunke != null && vagonokHelyzete[f] > 0 && !elozoHidonMegyunke[vagonokHelyzete[f]] && elozoHidonMegyunke[vagonokHelyzete[f] - 1])
                    {
                        hidonMegyunkTomb[f] = (int)Mathf.Min(NewBehaviourScript.heig[intKocsikHelyzeteX][intKocsikHelyzeteZ], NewBehaviourScript.heig[intKocsikHelyzeteX + 1][intKocsikHelyzeteZ], NewBehaviourScript.heig[intKocsikHelyzeteX][intKocsikHelyzeteZ + 1], NewBehaviourScript.heig[intKocsikHelyzeteX + 1][intKocsikHelyzeteZ + 1]);
                    }
                    else
                    {
                        hidonMegyunkTomb[f] = -10;
                    }

                    // Tiles with codes from 200000 to 200029 and a last digit below 4 give a lift
                    // of hidmagassag times the car's fraction across the tile. The digit picks the
                    // axis and whether the lift rises or falls, and the tilt target is 16 degrees.
                    // For example, digit 2 with a z fraction of 0.25 lifts the car by 0.25 times
                    // hidmagassag.
                    if (NewBehaviourScript.epuletek[intKocsikHelyzeteX][intKocsikHelyzeteZ] > 199999 && NewBehaviourScript.epuletek[intKocsikHelyzeteX][intKocsikHelyzeteZ] < 200030 && NewBehaviourScript.epuletek[intKocsikHelyzeteX][intKocsikHelyzeteZ] % 10 < 4)
                    {
                        if (NewBehaviourScript.epuletek[intKocsikHelyzeteX][intKocsikHelyzeteZ] % 10 == 2)
                        {
                            fentVagyunk[f] = new Vector3(0, hidmagassag * (kocsikHelyzete[f].z - intKocsikHelyzeteZ), 0);
                            kocsiElforgatasCel[f] = iranyokAzUton[vagonokHelyzete[f]] >= 4 ? -16 : 16;
                            lejtonLassulunk = lejtonLassulunk || iranyokAzUton[vagonokHelyzete[f]] < 4;
                        }
                        else if (NewBehaviourScript.epuletek[intKocsikHelyzeteX][intKocsikHelyzeteZ] % 10 == 0)
                        {
                            fentVagyunk[f] = new Vector3(0, hidmagassag * (1 - (kocsikHelyzete[f].z - intKocsikHelyzeteZ)), 0);
                            kocsiElforgatasCel[f] = iranyokAzUton[vagonokHelyzete[f]] >= 4 ? 16 : -16;
                            lejtonLassulunk = lejtonLassulunk || iranyokAzUton[vagonokHelyzete[f]] > 3;
                        }
                        else if (NewBehaviourScript.epuletek[intKocsikHelyzeteX][intKocsikHelyzeteZ] % 10 == 1)
                        {
                            fentVagyunk[f] = new Vector3(0, hidmagassag * (kocsikHelyzete[f].x - intKocsikHelyzeteX), 0);
                            kocsiElforgatasCel[f] = iranyokAzUton[vagonokHelyzete[f]] >= 4 ? -16 : 16;
                            lejtonLassulunk = lejtonLassulunk || iranyokAzUton[vagonokHelyzete[f]] < 4;
                        }
                        else if (NewBehaviourScript.epuletek[intKocsikHelyzeteX][intKocsikHelyzeteZ] % 10 == 3)
                        {
                            fentVagyunk[f] = new Vector3(0, hidmagassag * (1 - (kocsikHelyzete[f].x - intKocsikHelyzeteX)), 0);
                            kocsiElforgatasCel[f] = iranyokAzUton[vagonokHelyzete[f]] >= 4 ? 16 : -16;
                            lejtonLassulunk = lejtonLassulunk || iranyokAzUton[vagonokHelyzete[f]] > 3;
                        }
                    }
                    else if (hidonMegyunkTomb[f] > -1)
                    {
                        // A car on a measured flagged stretch keeps a level tilt target.
                        kocsiElforgatasCel[f] = 0;
                    }
                    else if (NewBehaviourScript.heig[intKocsikHelyzeteX][intKocsikHelyzeteZ] > NewBehaviourScript.heig[intKocsikHelyzeteX + 1][intKocsikHelyzeteZ] && NewBehaviourScript.heig[intKocsikHelyzeteX][intKocsikHelyzeteZ + 1] > NewBehaviourScript.heig[intKocsikHelyzeteX + 1][intKocsikHelyzeteZ + 1])
                    {
                        // Both rows of this tile are higher at x than at x + 1, so the position
                        // drops by talajKulonbseg times the x fraction and the tilt target is 25
                        // degrees. The sign depends on whether the direction code is 4 or more.
                        // The next three cases cover the other axis and the opposite slopes.
                        valodiPos[f] -= new Vector3(0, NewBehaviourScript.talajKulonbseg * (kocsikHelyzete[f].x - intKocsikHelyzeteX), 0);
                        kocsiElforgatasCel[f] = iranyokAzUton[vagonokHelyzete[f]] >= 4 ? 25 : -25;
                        lejtonLassulunk = lejtonLassulunk || iranyokAzUton[vagonokHelyzete[f]] > 3;
                    }
                    else if (NewBehaviourScript.heig[intKocsikHelyzeteX][intKocsikHelyzeteZ] > NewBehaviourScript.heig[intKocsikHelyzeteX][intKocsikHelyzeteZ + 1] && NewBehaviourScript.heig[intKocsikHelyzeteX + 1][intKocsikHelyzeteZ] > NewBehaviourScript.heig[intKocsikHelyzeteX + 1][intKocsikHelyzeteZ + 1])
                    {
                        valodiPos[f] -= new Vector3(0, NewBehaviourScript.talajKulonbseg * (kocsikHelyzete[f].z - intKocsikHelyzeteZ), 0);
                        kocsiElforgatasCel[f] = iranyokAzUton[vagonokHelyzete[f]] >= 4 ? 25 : -25;
                        lejtonLassulunk = lejtonLassulunk || iranyokAzUton[vagonokHelyzete[f]] > 3;
                    }
                    else if (NewBehaviourScript.heig[intKocsikHelyzeteX][intKocsikHelyzeteZ] < NewBehaviourScript.heig[intKocsikHelyzeteX + 1][intKocsikHelyzeteZ] && NewBehaviourScript.heig[intKocsikHelyzeteX][intKocsikHelyzeteZ + 1] < NewBehaviourScript.heig[intKocsikHelyzeteX + 1][intKocsikHelyzeteZ + 1])
                    {
                        kocsiElforgatasCel[f] = iranyokAzUton[vagonokHelyzete[f]] >= 4 ? -25 : 25;
                        valodiPos[f] += new Vector3(0, NewBehaviourScript.talajKulonbseg * (kocsikHelyzete[f].x - intKocsikHelyzeteX), 0);
                        lejtonLassulunk = lejtonLassulunk || iranyokAzUton[vagonokHelyzete[f]] < 4;
                    }
                    else if (NewBehaviourScript.heig[intKocsikHelyzeteX][intKocsikHelyzeteZ] < NewBehaviourScript.heig[intKocsikHelyzeteX][intKocsikHelyzeteZ + 1] && NewBehaviourScript.heig[intKocsikHelyzeteX + 1][intKocsikHelyzeteZ] < NewBehaviourScript.heig[intKocsikHelyzeteX + 1][intKocsikHelyzeteZ + 1])
                    {
                        kocsiElforgatasCel[f] = iranyokAzUton[vagonokHelyzete[f]] >= 4 ? -25 : 25;
                        valodiPos[f] += new Vector3(0, NewBehaviourScript.talajKulonbseg * (kocsikHelyzete[f].z - intKocsikHelyzeteZ), 0);
                        lejtonLassulunk = lejtonLassulunk || iranyokAzUton[vagonokHelyzete[f]] < 4;
                    }
                    else
                    {
                        // Level ground: the tilt target is zero.
                        kocsiElforgatasCel[f] = 0;
                    }
                    // With a zero tilt target the height comes from data instead of the terrain.
                    // The remembered height is used while waiting for a route or loading, and the
                    // path height for this index otherwise.
                    if (kocsiElforgatasCel[f] == 0)
                    {
                        if (utvonalAKovetkezoAllomasigMIJONUTANA != 0 || pakolunk > 0)
                        {
                            valodiPos[f].y = aVonatnakAMegjegyzettMagassaga[f];
                        }
                        else
                        {
                            valodiPos[f].y = magassagAzUton[vagonokHelyzete[f]];
                        }
                    }
                    // The tilt moves towards its target by at most 5 degrees per call. Going from
                    // 0 to 16 takes four calls: 5, 10, 15 and then 16.
                    if (kocsiElforgatasCel[f] >= kocsiElforgatas[f] + 5)
                    {
                        kocsiElforgatas[f] += 5;
                    }
                    else if (kocsiElforgatasCel[f] <= kocsiElforgatas[f] - 5)
                    {
                        kocsiElforgatas[f] -= 5;
                    }
                    else
                    {
                        kocsiElforgatas[f] = kocsiElforgatasCel[f];
                    }
                    // The position is written only for visible cars, with drawing on and the top
                    // view off. The lift is added only when the tilt target is nonzero.
                    if (latszodnomKell[f])
                    {
                        if (koKirajzolas && !NewBehaviourScript.felulrolNezzuk)
                        {
                            if (kocsiElforgatasCel[f] == 0)
                            {
                                kocsiObjektumokTransformjai[f].position = valodiPos[f];
                            }
                            else
                            {
                                kocsiObjektumokTransformjai[f].position = valodiPos[f] + fentVagyunk[f];
                            }
                        }
                    }
                }
                // Recomputed here because the block above is skipped when iranyokAzUton is null.
                intKocsikHelyzeteX = (int)kocsikHelyzete[f].x;
                intKocsikHelyzeteZ = (int)kocsikHelyzete[f].z;
                // On a tile whose code / 10000 is 5, a car is hidden once it passes 0.6 or falls
                // below 0.4 of the tile, for the listed combinations of direction code and last
                // digit. continue skips the window check, so the car stays hidden.
                if (latszodnomKell[f] && kocsikHelyzete != null && iranyokAzUton != null && vagonokHelyzete != null && vagonokHelyzete.Length > f && iranyokAzUton.Length > vagonokHelyzete[f] && NewBehaviourScript.epuletek[intKocsikHelyzeteX][intKocsikHelyzeteZ] / 10000 == 5)
                {
                    if (kocsikHelyzete[f].x - intKocsikHelyzeteX > 0.6f && iranyokAzUton[vagonokHelyzete[f]] == 2 && NewBehaviourScript.epuletek[intKocsikHelyzeteX][intKocsikHelyzeteZ] % 10 == 5 ||
                        kocsikHelyzete[f].x - intKocsikHelyzeteX < 0.4f && iranyokAzUton[vagonokHelyzete[f]] == 6 && NewBehaviourScript.epuletek[intKocsikHelyzeteX][intKocsikHelyzeteZ] % 10 == 7 ||
                        kocsikHelyzete[f].z - intKocsikHelyzeteZ > 0.6f && iranyokAzUton[vagonokHelyzete[f]] == 0 && NewBehaviourScript.epuletek[intKocsikHelyzeteX][intKocsikHelyzeteZ] % 10 == 6 ||
                        kocsikHelyzete[f].z - intKocsikHelyzeteZ < 0.4f && iranyokAzUton[vagonokHelyzete[f]] == 4 && NewBehaviourScript.epuletek[intKocsikHelyzeteX][intKocsikHelyzeteZ] % 10 == 4 ||
                        kocsikHelyzete[f].x - intKocsikHelyzeteX > 0.6f && iranyokAzUton[vagonokHelyzete[f]] == 6 && NewBehaviourScript.epuletek[intKocsikHelyzeteX][intKocsikHelyzeteZ] % 10 == 5 ||
                        kocsikHelyzete[f].x - intKocsikHelyzeteX < 0.4f && iranyokAzUton[vagonokHelyzete[f]] == 2 && NewBehaviourScript.epuletek[intKocsikHelyzeteX][intKocsikHelyzeteZ] % 10 == 7 ||
                        kocsikHelyzete[f].z - intKocsikHelyzeteZ > 0.6f && iranyokAzUton[vagonokHelyzete[f]] == 4 && NewBehaviourScript.epuletek[intKocsikHelyzeteX][intKocsikHelyzeteZ] % 10 == 6 ||
                        kocsikHelyzete[f].z - intKocsikHelyzeteZ < 0.4f && iranyokAzUton[vagonokHelyzete[f]] == 0 && NewBehaviourScript.epuletek[intKocsikHelyzeteX][intKocsikHelyzeteZ] % 10 == 4)
                    {
                        latszodnomKell[f] = false;
                        continue;
                    }
                }
                // A car on such a tile without usable route data is hidden as well.
                if (latszodnomKell[f] && kocsikHelyzete != null && NewBehaviourScript.epuletek[intKocsikHelyzeteX][intKocsikHelyzeteZ] / 10000 == 5)
                {
                    if (iranyokAzUton == null || vagonokHelyzete == null || vagonokHelyzete.Length <= f || iranyokAzUton.Length <= vagonokHelyzete[f])
                    {
                        latszodnomKell[f] = false;
                        continue;
                    }
                }
                // The visibility window is measured from mapscroll + 3. deviceType 2 or 3 uses -3
                // to 13, and other types use 0 to 30, and the top view hides every car. For
                // example, car x 40 with scroll x 20 gives 17, which is hidden on type 2 but
                // inside the window otherwise.
                if (NewBehaviourScript.felulrolNezzuk || (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3) && (kocsikHelyzete[f].x - (mapscroll.x + 3) < -3 || kocsikHelyzete[f].z - (mapscroll.y + 3) < -3 || kocsikHelyzete[f].x - (mapscroll.x + 3) > 13 || kocsikHelyzete[f].z - (mapscroll.y + 3) > 13) || mainMenuScript.deviceType != 2 && mainMenuScript.deviceType != 3 && (kocsikHelyzete[f].x - (mapscroll.x + 3) < 0 || kocsikHelyzete[f].z - (mapscroll.y + 3) < 0 || kocsikHelyzete[f].x - (mapscroll.x + 3) > 30 || kocsikHelyzete[f].z - (mapscroll.y + 3) > 30))
                {
                    latszodnomKell[f] = false;
                }
                else if (vagonokHelyzete[f] > 0 && NewBehaviourScript.epuletek[intKocsikHelyzeteX][intKocsikHelyzeteZ] / 10000 != 5)
                {
                    // A car is shown again only strictly inside the window, off any code-5 tile
                    // and past path index 0. In any other case the previous visibility stays.
                    if ((mainMenuScript.deviceType != 2 && mainMenuScript.deviceType != 3 && kocsikHelyzete[f].x - (mapscroll.x + 3) > 0 && kocsikHelyzete[f].z - (mapscroll.y + 3) > 0 && kocsikHelyzete[f].x - (mapscroll.x + 3) < 30 && kocsikHelyzete[f].z - (mapscroll.y + 3) < 30) || ((mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3) && (kocsikHelyzete[f].x - (mapscroll.x + 3) > -3 && kocsikHelyzete[f].z - (mapscroll.y + 3) > -3 && kocsikHelyzete[f].x - (mapscroll.x + 3) < 13 && kocsikHelyzete[f].z - (mapscroll.y + 3) < 13)))
                    {
                        latszodnomKell[f] = true;
                    }
                }
            }
            // A pending request to recalculate all signals is handled once and then cleared.
            if (jelzoketBeKellAllitani)
            {
                NewBehaviourScript.osszesJelzoUjraSzamolas();
                jelzoketBeKellAllitani = false;
            }
            jelzotPiszkalt = false;

            // After a step, signals are recalculated on the tile ahead of the lead car and under
            // it, passing -1. Near the rear they are recalculated one tile back, and also two
            // tiles back when hossz is odd, passing this train's index. Index guards keep each
            // lookup inside aktualisUt.
            if (lepunk)
            {
                if (vagonokHelyzete[0] < aktualisUt.Length - 1 && NewBehaviourScript.epuletek[(int)aktualisUt[vagonokHelyzete[0] + 1].x][(int)aktualisUt[vagonokHelyzete[0] + 1].z] / 100000000 == 3)
                {
                    NewBehaviourScript.jelzoSzamolas((int)aktualisUt[vagonokHelyzete[0] + 1].x, (int)aktualisUt[vagonokHelyzete[0] + 1].z, -1, true);
                    jelzotPiszkalt = true;
                }
                if (vagonokHelyzete[0] > -1 && NewBehaviourScript.epuletek[(int)aktualisUt[vagonokHelyzete[0]].x][(int)aktualisUt[vagonokHelyzete[0]].z] / 100000000 == 3)
                {
                    NewBehaviourScript.jelzoSzamolas((int)aktualisUt[vagonokHelyzete[0]].x, (int)aktualisUt[vagonokHelyzete[0]].z, -1, true);
                    jelzotPiszkalt = true;
                }
                if (hossz % 2 == 1 && vagonokHelyzete[hossz - 1] - 2 > -1 && NewBehaviourScript.epuletek[(int)aktualisUt[vagonokHelyzete[hossz - 1] - 2].x][(int)aktualisUt[vagonokHelyzete[hossz - 1] - 2].z] / 100000000 == 3)
                {
                    NewBehaviourScript.jelzoSzamolas((int)aktualisUt[vagonokHelyzete[hossz - 1] - 2].x, (int)aktualisUt[vagonokHelyzete[hossz - 1] - 2].z, hanyadikVagyokATombben, true);
                    jelzotPiszkalt = true;
                }
                if (vagonokHelyzete[hossz - 1] - 1 > -1 && NewBehaviourScript.epuletek[(int)aktualisUt[vagonokHelyzete[hossz - 1] - 1].x][(int)aktualisUt[vagonokHelyzete[hossz - 1] - 1].z] / 100000000 == 3)
                {
                    NewBehaviourScript.jelzoSzamolas((int)aktualisUt[vagonokHelyzete[hossz - 1] - 1].x, (int)aktualisUt[vagonokHelyzete[hossz - 1] - 1].z, hanyadikVagyokATombben, true);
                    jelzotPiszkalt = true;
                }
            }
            // Records whether a step happened during this call.
            lepunkVooot = lepunk;
            return jelzotPiszkalt;
        }

    }

}
