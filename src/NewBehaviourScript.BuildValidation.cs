/*
 * Decides for one map tile whether the piece being placed may go there. It returns true to accept
 * and false to refuse. On every refusal it clears the caller's shared egeszEpitesJo flag, so a
 * caller that checks a run of tiles learns whether the whole build can go ahead. When hibuzenet is
 * true it also leaves an error code in hibaKod. In the tutorial only tiles inside a set rectangle
 * pass. Otherwise the checks run in a fixed order: ownership, map bounds, pause, vehicles, then
 * rules chosen by tipus, mitEpitunk and mitValasztottAJatekos, with the first matching rule
 * deciding the result.
 */
using UnityEngine;

public partial class NewBehaviourScript : MonoBehaviour
{
    /// <summary>
    /// Heights in heig are per corner: the tile (x,y) has corners heig[x][y], heig[x+1][y],
    /// heig[x][y+1] and heig[x+1][y+1]. The parameter hibuzenet only controls whether hibaKod is
    /// written. The ref flag egeszEpitesJo is cleared on every refusal, whatever hibuzenet says.
    /// The tile being checked is positionX/positionY. The kezdetiPosition pair is the start tile of
    /// the run, which some rules compare heights against. mennyitEpitunk is the number of tiles in
    /// the build and only matters in the tutorial.
    /// </summary>
    public bool lehetIdeIlyetEpiteni(bool hibuzenet, ref bool egeszEpitesJo, int tipus, int kezdetiPositionX, int kezdetiPositionY, int positionX, int positionY, int mitEpitunk, int mitValasztottAJatekos, bool AIepiti, float mennyitEpitunk = 1)
    {
        // The tile (0,0) turns off error reporting for this call only, since hibuzenet is a
        // by-value parameter. Refusals at this tile still clear egeszEpitesJo.
        if (positionX == 0 && positionY == 0)
        {
            hibuzenet = false;
        }
        // The tutorial branch returns before any of the later checks, so bounds, pause, money and
        // terrain rules are never checked while tutorialbanVagyunk is set.
        if (tutorialbanVagyunk)
        {
            // The rectangle is normalised on every call, so the two tutorial corner points may be
            // given in either order. The results are stored in class fields rather than locals.
            tutorialEpitesMinX = (int)Mathf.Min(tutorialhozEpitKezd.x, tutorialhozEpitVeg.x);
            tutorialEpitesMinY = (int)Mathf.Min(tutorialhozEpitKezd.y, tutorialhozEpitVeg.y);
            tutorialEpitesMaxX = (int)Mathf.Max(tutorialhozEpitKezd.x, tutorialhozEpitVeg.x);
            tutorialEpitesMaxY = (int)Mathf.Max(tutorialhozEpitKezd.y, tutorialhozEpitVeg.y);
            // Both the current tile and the start tile of the run must lie inside the rectangle,
            // bounds included. If either lies outside, the call falls to the refusal branch
            // further down.
            if (tutorialEpitesMinX <= positionX && tutorialEpitesMinY <= positionY && tutorialEpitesMaxX >= positionX && tutorialEpitesMaxY >= positionY &&
                tutorialEpitesMinX <= kezdetiPositionX && tutorialEpitesMinY <= kezdetiPositionY && tutorialEpitesMaxX >= kezdetiPositionX && tutorialEpitesMaxY >= kezdetiPositionY)
            {
                // The build length must match the expected tile count after rounding up. For
                // example, mennyitEpitunk 3.2 becomes 4. A mismatch only flags the whole build as
                // bad; it does not return, so this tile can still be accepted by the shape checks
                // below.
                if (Mathf.Ceil(mennyitEpitunk) != tutorialEpitTileDb)
                {
                    if (hibuzenet)
                    {
                        // The counter goes up only while egeszEpitesJo is still true. Because
                        // every refusal clears that flag right after, one build attempt adds at
                        // most 1 however many tiles fail.
                        if (egeszEpitesJo)
                        {
                            tutorialTovabbEngedeshezTappSzamlalo += 1;
                        }
                    }
                    if (hibuzenet)
                    {
                        hibaKod = 50;
                    }
                    egeszEpitesJo = false;
                }
                // When tutorialTalajBool is set, any tile inside the rectangle is accepted.
                if (tutorialTalajBool)
                {
                    return true;
                }
                else
                {
                    // Direction 4 accepts a two-tile-wide anti-diagonal band, where dx + dy equals
                    // the width or the width + 1. For example, with min (2,3) and max (6,7) the
                    // width is 4. The tile (4,5) gives 2 + 2 = 4 and passes. The tile (6,6) gives
                    // 4 + 3 = 7 and does not.
                    if (tutorialTalajIrany == 4)
                    {
                        if ((positionX - tutorialEpitesMinX + positionY - tutorialEpitesMinY == tutorialEpitesMaxX - tutorialEpitesMinX) ||
                            (positionX - tutorialEpitesMinX + positionY - tutorialEpitesMinY == tutorialEpitesMaxX - tutorialEpitesMinX + 1))
                        {
                            return true;
                        }
                    }
                    // Direction 6 accepts the main diagonal and the band just beside it. Using the
                    // same rectangle, (5,6) gives dy 3 = dx 3 and passes, (5,5) gives dy 2 + 1 =
                    // dx 3 and passes, and (5,7) fails both tests.
                    if (tutorialTalajIrany == 6)
                    {
                        if ((positionY - tutorialEpitesMinY == positionX - tutorialEpitesMinX) ||
                            (positionY - tutorialEpitesMinY + 1 == positionX - tutorialEpitesMinX))
                        {
                            return true;
                        }
                    }
                    // Any tile inside the rectangle that matches neither diagonal rule ends up
                    // here and is refused with code 50.
                    if (hibuzenet)
                    {
                        if (egeszEpitesJo)
                        {
                            tutorialTovabbEngedeshezTappSzamlalo += 1;
                        }
                    }
                    if (hibuzenet)
                    {
                        hibaKod = 50;
                    }
                    egeszEpitesJo = false;
                    return false;
                }
            }
            else
            {
                // A tile or start tile outside the tutorial rectangle is refused with code 50, and
                // the tutorial counter gets the same at-most-once increment.
                if (hibuzenet)
                {
                    if (egeszEpitesJo)
                    {
                        tutorialTovabbEngedeshezTappSzamlalo += 1;
                    }
                }
                if (hibuzenet)
                {
                    hibaKod = 50;
                }
                egeszEpitesJo = false;
                return false;
            }

        }
        else
        {
            // The ownership checks below are skipped only when the player chose 1 or
            // VASUTIHIDEPITES and the sub-value mitEpitunk / VASUTIHIDEPITES % VASUTIHIDEPITES
            // lies between 3 and 6. In every other case they run.
            if ((mitValasztottAJatekos != 1 && mitValasztottAJatekos != VASUTIHIDEPITES) ||
                (mitEpitunk / VASUTIHIDEPITES % VASUTIHIDEPITES <= 2) || (mitEpitunk / VASUTIHIDEPITES % VASUTIHIDEPITES >= 7))
            {
                // The computer opponent (AIepiti true) skips the ownership checks entirely.
                if ((AIepiti == false) && (positionX >= 0) && (positionY >= 0) && (positionX <= mapsize - 1) && (positionY <= mapsize - 1))
                {
                    // An empty tile, with no building and no rail, that still has a nonzero
                    // kieEzASzarItt entry is refused. Unlike most checks, code 36 is set here even
                    // when hibuzenet is false.
                    if ((epuletek[positionX][positionY] == 0) && (sinek[positionX][positionY] == 0) && (kieEzASzarItt[positionX][positionY] != 0))
                    {
                        hibaKod = 36;
                        egeszEpitesJo = false;
                        return false;
                    }
                    // sinek / 1000000 is 0 both for an empty tile and for rail values below
                    // 1000000, such as 10000 or 100000. Together with kieEzASzarItt above 2, this
                    // refuses with code 36, again set whatever hibuzenet says.
                    if ((sinek[positionX][positionY] / 1000000 == 0) && kieEzASzarItt[positionX][positionY] > 2)
                    {
                        hibaKod = 36;
                        egeszEpitesJo = false;
                        return false;
                    }
                }
            }
        }
        // The valid range is 0 to mapsize - 1 on both axes. Code 49 is what the next check keys
        // on.
        if ((positionX > mapsize - 1) || (positionY > mapsize - 1) || (positionX < 0) || (positionY < 0))
        {
            if (hibuzenet)
            {
                hibaKod = 49;
            }
            egeszEpitesJo = false;
            return false;
        }
        // Once one tile of this build has been refused with code 49 and the flag cleared, every
        // later tile in the same run is refused straight away.
        if ((egeszEpitesJo == false) && (hibaKod == 49))
        {
            return false;
        }
        // While paused, every non-tutorial placement is refused with code 8.
        if (pauseOn)
        {
            if (hibuzenet)
            {
                hibaKod = 8;
            }
            egeszEpitesJo = false;
            return false;
        }
        // A tipus 0 piece only needs the tile to be free of vehicles (-1 means none) and to have
        // kieEzASzarItt at most 1. It returns before the money check, so it is accepted even when
        // the player cannot pay.
        if (tipus == 0)
        {
            if (jarmuvekATerkepen[positionX][positionY] != -1)
            {
                if (hibuzenet)
                {
                    hibaKod = 7;
                }
                egeszEpitesJo = false;
                return false;
            }
            if (kieEzASzarItt[positionX][positionY] > 1)
            {
                if (hibuzenet)
                {
                    hibaKod = 36;
                }
                egeszEpitesJo = false;
                return false;
            }
            return true;
        }

        // For tipus 3, building values from 2000000 up to 2999999 are tolerated. Any other
        // positive building, any rail or any vehicle refuses the tile. Like tipus 0, it returns
        // before the money check.
        if (tipus == 3)
        {
            if (((epuletek[positionX][positionY] > 0) && (epuletek[positionX][positionY] < 2000000)) ||
                (epuletek[positionX][positionY] >= 3000000))
            {
                if (hibuzenet)
                {
                    hibaKod = 6;
                }
                egeszEpitesJo = false;
                return false;
            }
            if ((sinek[positionX][positionY] > 0))
            {
                if (hibuzenet)
                {
                    hibaKod = 6;
                }
                egeszEpitesJo = false;
                return false;
            }
            if (jarmuvekATerkepen[positionX][positionY] != -1)
            {
                if (hibuzenet)
                {
                    hibaKod = 7;
                }
                egeszEpitesJo = false;
                return false;
            }
            return true;
        }

        // From here on every piece needs jatekosPenze to be at least
        // GenerateLevel.utolsoTorlesAra. Equal amounts pass.
        if (GenerateLevel.utolsoTorlesAra > jatekosPenze)
        {
            if (hibuzenet)
            {
                hibaKod = 5;
            }
            egeszEpitesJo = false;
            return false;
        }
        // A vehicle on the tile refuses every remaining piece kind with code 7.
        if (jarmuvekATerkepen[positionX][positionY] != -1)
        {
            if (hibuzenet)
            {
                hibaKod = 7;
            }
            egeszEpitesJo = false;
            return false;
        }
        // For the piece value 400000000, the second talajok test covers the first. The tile passes
        // only when talajok is at most -1 and the building rule holds.
        if (mitEpitunk == 400000000)
        {
            if (((epuletek[positionX][positionY] > 0) && (epuletek[positionX][positionY] < 2000000)) ||
                (epuletek[positionX][positionY] >= 3000000))
            {
                if (hibuzenet)
                {
                    hibaKod = 6;
                }
                egeszEpitesJo = false;
                return false;
            }
            if (talajok[positionX][positionY] > 0)
            {
                if (hibuzenet)
                {
                    hibaKod = 3;
                }
                egeszEpitesJo = false;
                return false;
            }
            if (talajok[positionX][positionY] > -1)
            {
                if (hibuzenet)
                {
                    hibaKod = 3;
                }
                egeszEpitesJo = false;
                return false;
            }
            return true;
        }
        // The piece 300000000 may only go onto a tile that already holds exactly rail 10000 or
        // 100000. Anything else, an empty tile included, gives code 30.
        if (mitEpitunk == 300000000)
        {
            if (((epuletek[positionX][positionY] > 0) && (epuletek[positionX][positionY] < 2000000)) ||
                (epuletek[positionX][positionY] >= 3000000))
            {
                if (hibuzenet)
                {
                    hibaKod = 6;
                }
                egeszEpitesJo = false;
                return false;
            }
            if ((sinek[positionX][positionY] != 100000) && (sinek[positionX][positionY] != 10000))
            {
                if (hibuzenet)
                {
                    hibaKod = 30;
                }
                egeszEpitesJo = false;
                return false;
            }
            // Heights are truncated to int before the comparison, so corners at 2.2 and 2.9 both
            // count as 2 and the tile counts as flat.
            int talajmagassag = (int)heig[positionX][positionY];
            if (((int)heig[positionX][positionY + 1] != talajmagassag) ||
                    ((int)heig[positionX + 1][positionY + 1] != talajmagassag) ||
                    ((int)heig[positionX + 1][positionY] != talajmagassag))
            {
                if (hibuzenet)
                {
                    hibaKod = 0;
                }
                egeszEpitesJo = false;
                return false;
            }

            return true;
        }
        // The refusals in this BACONEPITES branch after the building check set no error code, so
        // hibaKod keeps whatever an earlier call left there.
        if (mitValasztottAJatekos == BACONEPITES)
        {
            if (((epuletek[positionX][positionY] > 0) && (epuletek[positionX][positionY] < 2000000)) ||
                (epuletek[positionX][positionY] >= 3000000))
            {
                if (hibuzenet)
                {
                    hibaKod = 6;
                }
                egeszEpitesJo = false;
                return false;
            }
            if (sinek[positionX][positionY] > 0)
            {
                egeszEpitesJo = false;
                return false;
            }

            if (jarmuvekATerkepen[positionX][positionY] != -1)
            {
                egeszEpitesJo = false;
                return false;
            }

            // Same truncated flatness test as above: all four corners must share the integer part
            // of heig[positionX][positionY].
            int talajmagassag = (int)heig[positionX][positionY];
            if (((int)heig[positionX][positionY + 1] != talajmagassag) ||
                    ((int)heig[positionX + 1][positionY + 1] != talajmagassag) ||
                    ((int)heig[positionX + 1][positionY] != talajmagassag))
            {
                egeszEpitesJo = false;
                return false;
            }

            return true;
        }

        // The HAJODEPOEPITES branch requires a free tile that is water, with talajok at most -1
        // (code 3), and flat, with no building of class 7 or 8 around it.
        if (mitValasztottAJatekos == HAJODEPOEPITES)
        {
            // A tile on the last row or column has no corner heights past it, so it is refused
            // as off the map.
            if ((positionX >= mapsize - 1) || (positionY >= mapsize - 1))
            {
                if (hibuzenet)
                {
                    hibaKod = 49;
                }
                egeszEpitesJo = false;
                return false;
            }
            if (((epuletek[positionX][positionY] > 0) && (epuletek[positionX][positionY] < 2000000)) ||
                (epuletek[positionX][positionY] >= 3000000))
            {
                if (hibuzenet)
                {
                    hibaKod = 6;
                }
                egeszEpitesJo = false;
                return false;
            }
            if ((sinek[positionX][positionY] > 0))
            {
                if (hibuzenet)
                {
                    hibaKod = 6;
                }
                egeszEpitesJo = false;
                return false;
            }
            if (jarmuvekATerkepen[positionX][positionY] != -1)
            {
                if (hibuzenet)
                {
                    hibaKod = 7;
                }
                egeszEpitesJo = false;
                return false;
            }
            // Only talajok values of -1 or below pass here. The branch for 25 and KIKOTOEPITES
            // also rejects any talajok above -1, but only for KIKOTOEPITES with sub-value 0.
            if (talajok[positionX][positionY] > -1)
            {
                if (hibuzenet)
                {
                    hibaKod = 3;
                }
                egeszEpitesJo = false;
                return false;
            }
            int talajmagassag = (int)heig[positionX][positionY];
            if (((int)heig[positionX][positionY + 1] != talajmagassag) ||
                    ((int)heig[positionX + 1][positionY + 1] != talajmagassag) ||
                    ((int)heig[positionX + 1][positionY] != talajmagassag))
            {
                if (hibuzenet)
                {
                    hibaKod = 0;
                }
                egeszEpitesJo = false;
                return false;
            }
            // The eight surrounding tiles are read, and neighbours outside the map are skipped.
            // Dividing by 10000 takes the building class; for example, 80005 / 10000 = 8. A
            // class 7 or 8 building on any neighbour refuses with code 6.
            if ((epuletOsztaly(positionX - 1, positionY) == 8) ||
                (epuletOsztaly(positionX - 1, positionY - 1) == 8) ||
                (epuletOsztaly(positionX, positionY - 1) == 8) ||
                (epuletOsztaly(positionX + 1, positionY - 1) == 8) ||
                (epuletOsztaly(positionX + 1, positionY) == 8) ||
                (epuletOsztaly(positionX + 1, positionY + 1) == 8) ||
                (epuletOsztaly(positionX, positionY + 1) == 8) ||
                (epuletOsztaly(positionX - 1, positionY + 1) == 8) ||

                (epuletOsztaly(positionX - 1, positionY) == 7) ||
                (epuletOsztaly(positionX - 1, positionY - 1) == 7) ||
                (epuletOsztaly(positionX, positionY - 1) == 7) ||
                (epuletOsztaly(positionX + 1, positionY - 1) == 7) ||
                (epuletOsztaly(positionX + 1, positionY) == 7) ||
                (epuletOsztaly(positionX + 1, positionY + 1) == 7) ||
                (epuletOsztaly(positionX, positionY + 1) == 7) ||
                (epuletOsztaly(positionX - 1, positionY + 1) == 7))
            {
                if (hibuzenet)
                {
                    hibaKod = 6;
                }
                egeszEpitesJo = false;
                return false;
            }
            return true;
        }
        // Pieces for choice 25 and KIKOTOEPITES share the building, rail and vehicle checks. The
        // later terrain errors are reported as 37 for KIKOTOEPITES and as 4 for 25.
        if ((mitValasztottAJatekos == 25) || (mitValasztottAJatekos == KIKOTOEPITES))
        {
            // A tile on the last row or column has no corner heights past it, so it is refused
            // as off the map.
            if ((positionX >= mapsize - 1) || (positionY >= mapsize - 1))
            {
                if (hibuzenet)
                {
                    hibaKod = 49;
                }
                egeszEpitesJo = false;
                return false;
            }
            if (((epuletek[positionX][positionY] > 0) && (epuletek[positionX][positionY] < 2000000)) ||
                (epuletek[positionX][positionY] >= 3000000))
            {
                if (hibuzenet)
                {
                    hibaKod = 6;
                }
                egeszEpitesJo = false;
                return false;
            }
            if ((sinek[positionX][positionY] > 0))
            {
                if (hibuzenet)
                {
                    hibaKod = 6;
                }
                egeszEpitesJo = false;
                return false;
            }
            if (jarmuvekATerkepen[positionX][positionY] != -1)
            {
                if (hibuzenet)
                {
                    hibaKod = 7;
                }
                egeszEpitesJo = false;
                return false;
            }
            // Sub-value 0 of KIKOTOEPITES needs water, meaning talajok at most -1.
            if ((mitEpitunk / VASUTIHIDEPITES % VASUTIHIDEPITES == 0) && (mitValasztottAJatekos == KIKOTOEPITES) && (talajok[positionX][positionY] > -1))
            {
                if (hibuzenet)
                {
                    hibaKod = 37;
                }
                egeszEpitesJo = false;
                return false;
            }

            // talajmagassag is the truncated height of the tile's own first corner. The sub-value
            // 2 and flatness checks below compare against it.
            int talajmagassag = (int)heig[positionX][positionY];
            // Sub-value 2 needs this tile to be strictly higher than the start tile, after
            // truncation. For example, start height 3 and tile height 3 is refused, while 4
            // passes.
            if ((mitEpitunk / VASUTIHIDEPITES % VASUTIHIDEPITES == 2) && (talajmagassag <= (int)heig[kezdetiPositionX][kezdetiPositionY]))
            {
                if (mitValasztottAJatekos == KIKOTOEPITES)
                {
                    if (hibuzenet)
                    {
                        hibaKod = 37;
                    }
                }
                if (mitValasztottAJatekos == 25)
                {
                    if (hibuzenet)
                    {
                        hibaKod = 4;
                    }
                }
                egeszEpitesJo = false;
                return false;
            }
            // Despite its name, ATalajmagassagInforendben is true when the terrain is wrong, and
            // true leads to a refusal.
            bool ATalajmagassagInforendben;
            // Sub-value 1 only requires the opposite corner (x+1,y+1) to differ from the first
            // corner by exactly 1. Every other sub-value requires all four corners to be flat
            // after truncation.
            if (mitEpitunk / VASUTIHIDEPITES % VASUTIHIDEPITES != 1)
            {
                ATalajmagassagInforendben = (((int)heig[positionX][positionY + 1] != talajmagassag)
                || ((int)heig[positionX + 1][positionY + 1] != talajmagassag) || ((int)heig[positionX + 1][positionY] != talajmagassag));
            }
            else
            {
                // For example, first corner 3 with opposite corner 4 or 2 passes, while 3 or 5 is
                // refused.
                ATalajmagassagInforendben = (Mathf.Abs((int)heig[positionX + 1][positionY + 1] - talajmagassag) != 1);
            }
            if (ATalajmagassagInforendben)
            {
                if (mitValasztottAJatekos == KIKOTOEPITES)
                {
                    if (hibuzenet)
                    {
                        hibaKod = 37;
                    }
                }
                if (mitValasztottAJatekos == 25)
                {
                    if (hibuzenet)
                    {
                        hibaKod = 4;
                    }
                }
                egeszEpitesJo = false;
                return false;
            }
            // Only choice 25 applies the neighbour rule for class 7 and 8 buildings. KIKOTOEPITES
            // is accepted without it.
            if (mitValasztottAJatekos == 25)
            {
                if ((epuletOsztaly(positionX - 1, positionY) == 8) || (epuletOsztaly(positionX - 1, positionY - 1) == 8) ||
                    (epuletOsztaly(positionX, positionY - 1) == 8) ||
                    (epuletOsztaly(positionX + 1, positionY - 1) == 8) ||
                    (epuletOsztaly(positionX + 1, positionY) == 8) ||
                    (epuletOsztaly(positionX + 1, positionY + 1) == 8) ||
                    (epuletOsztaly(positionX, positionY + 1) == 8) ||
                    (epuletOsztaly(positionX - 1, positionY + 1) == 8) ||

                    (epuletOsztaly(positionX - 1, positionY) == 7) || (epuletOsztaly(positionX - 1, positionY - 1) == 7) ||
                    (epuletOsztaly(positionX, positionY - 1) == 7) ||
                    (epuletOsztaly(positionX + 1, positionY - 1) == 7) ||
                    (epuletOsztaly(positionX + 1, positionY) == 7) ||
                    (epuletOsztaly(positionX + 1, positionY + 1) == 7) ||
                    (epuletOsztaly(positionX, positionY + 1) == 7) ||
                    (epuletOsztaly(positionX - 1, positionY + 1) == 7))
                {
                    if (hibuzenet)
                    {
                        hibaKod = 6;
                    }
                    egeszEpitesJo = false;
                    return false;
                }
            }
            return true;
        }
        // Above this ownership threshold, a tile holding a building outside the 2000000 to 2999999
        // band is refused with code 36.
        if (kieEzASzarItt[positionX][positionY] > 1)
        {
            if (((epuletek[positionX][positionY] > 0) && (epuletek[positionX][positionY] < 2000000)) ||
                (epuletek[positionX][positionY] >= 3000000))
            {
                if (hibuzenet)
                {
                    hibaKod = 36;
                }
                egeszEpitesJo = false;
                return false;
            }
        }

        // Class 4 buildings (mitEpitunk / 10000 == 4) may not touch another class 4 building,
        // diagonals included. They also need a free dry tile (talajok 0 or more, else code 2) that
        // is flat after truncation.
        if (tipus == 2 && mitEpitunk / 10000 == 4)
        {
            // A tile on the last row or column has no corner heights past it, so it is refused
            // as off the map.
            if ((positionX >= mapsize - 1) || (positionY >= mapsize - 1))
            {
                if (hibuzenet)
                {
                    hibaKod = 49;
                }
                egeszEpitesJo = false;
                return false;
            }
            if ((epuletOsztaly(positionX - 1, positionY) == 4) ||
                (epuletOsztaly(positionX - 1, positionY - 1) == 4) ||
                (epuletOsztaly(positionX, positionY - 1) == 4) ||
                (epuletOsztaly(positionX + 1, positionY - 1) == 4) ||
                (epuletOsztaly(positionX + 1, positionY) == 4) ||
                (epuletOsztaly(positionX + 1, positionY + 1) == 4) ||
                (epuletOsztaly(positionX, positionY + 1) == 4) ||
                (epuletOsztaly(positionX - 1, positionY + 1) == 4))
            {
                if (hibuzenet)
                {
                    hibaKod = 6;
                }
                egeszEpitesJo = false;
                return false;
            }
            if (((epuletek[positionX][positionY] > 0) && (epuletek[positionX][positionY] < 2000000)) ||
                (epuletek[positionX][positionY] >= 3000000))
            {
                if (hibuzenet)
                {
                    hibaKod = 6;
                }
                egeszEpitesJo = false;
                return false;
            }
            if ((sinek[positionX][positionY] > 0))
            {
                if (hibuzenet)
                {
                    hibaKod = 6;
                }
                egeszEpitesJo = false;
                return false;
            }
            if (jarmuvekATerkepen[positionX][positionY] != -1)
            {
                if (hibuzenet)
                {
                    hibaKod = 7;
                }
                egeszEpitesJo = false;
                return false;
            }
            if (talajok[positionX][positionY] < 0)
            {
                if (hibuzenet)
                {
                    hibaKod = 2;
                }
                egeszEpitesJo = false;
                return false;
            }
            int talajmagassag = (int)heig[positionX][positionY];
            if (((int)heig[positionX][positionY + 1] != talajmagassag) ||
                    ((int)heig[positionX + 1][positionY + 1] != talajmagassag) ||
                    ((int)heig[positionX + 1][positionY] != talajmagassag))
            {
                if (hibuzenet)
                {
                    hibaKod = 0;
                }
                egeszEpitesJo = false;
                return false;
            }
            return true;
        }

        // For RAKODOADD pieces, sub-values above 2 get a height band rule. Lower sub-values get an
        // exact-height rule plus rail and land rules.
        if (tipus == 2 && mitEpitunk / 10000 == RAKODOADD)
        {
            if (mitEpitunk / VASUTIHIDEPITES % VASUTIHIDEPITES > 2)
            {
                // Every corner must lie between the start height minus 1 and the start height,
                // inclusive, compared as floats. For example, with start 5, corners of 4.0 to 5.0
                // pass, while 3.9 or 5.1 refuse. REPTEREPITES is used as the error code value.
                // This branch does not check for land.
                int kezdetiMagassag = (int)heig[kezdetiPositionX][kezdetiPositionY];
                if ((heig[positionX][positionY] > kezdetiMagassag) || (heig[positionX + 1][positionY] > kezdetiMagassag) ||
                    (heig[positionX][positionY + 1] > kezdetiMagassag) || (heig[positionX + 1][positionY + 1] > kezdetiMagassag) ||
                    (heig[positionX][positionY] < kezdetiMagassag - 1) || (heig[positionX + 1][positionY] < kezdetiMagassag - 1) ||
                    (heig[positionX][positionY + 1] < kezdetiMagassag - 1) || (heig[positionX + 1][positionY + 1] < kezdetiMagassag - 1))
                {
                    if (hibuzenet)
                    {
                        hibaKod = REPTEREPITES;
                    }
                    egeszEpitesJo = false;
                    return false;
                }
            }
            else
            {
                // All four corners, after truncation, must equal the start tile's truncated first
                // corner. This keeps the run level. Code 25 is reported otherwise.
                int kezdetiMagassag = (int)heig[kezdetiPositionX][kezdetiPositionY];
                if (((int)heig[positionX][positionY] != kezdetiMagassag) || ((int)heig[positionX + 1][positionY] != kezdetiMagassag) ||
                    ((int)heig[positionX][positionY + 1] != kezdetiMagassag) || ((int)heig[positionX + 1][positionY + 1] != kezdetiMagassag))
                {
                    if (hibuzenet)
                    {
                        hibaKod = 25;
                    }
                    egeszEpitesJo = false;
                    return false;
                }
                // An existing rail is only allowed if it matches the piece's orientation, which is
                // taken from the parity of mitEpitunk. For VASUTIHIDEPITES, even pieces allow rail
                // 10000 and odd pieces allow 100000. For other choices, even pieces allow 1010000
                // and odd pieces allow 1100000. Any other rail gives code 38.
                if (mitValasztottAJatekos == VASUTIHIDEPITES)
                {
                    if ((mitEpitunk % 2 == 0) && (sinek[positionX][positionY] > 0) && (sinek[positionX][positionY] != 10000))
                    {
                        if (hibuzenet)
                        {
                            hibaKod = 38;
                        }
                        egeszEpitesJo = false;
                        return false;
                    }
                    if ((mitEpitunk % 2 == 1) && (sinek[positionX][positionY] > 0) && (sinek[positionX][positionY] != 100000))
                    {
                        if (hibuzenet)
                        {
                            hibaKod = 38;
                        }
                        egeszEpitesJo = false;
                        return false;
                    }
                }
                else
                {
                    if ((mitEpitunk % 2 == 0) && (sinek[positionX][positionY] > 0) && (sinek[positionX][positionY] != 1010000))
                    {
                        if (hibuzenet)
                        {
                            hibaKod = 38;
                        }
                        egeszEpitesJo = false;
                        return false;
                    }
                    if ((mitEpitunk % 2 == 1) && (sinek[positionX][positionY] > 0) && (sinek[positionX][positionY] != 1100000))
                    {
                        if (hibuzenet)
                        {
                            hibaKod = 38;
                        }
                        egeszEpitesJo = false;
                        return false;
                    }
                }
                if (talajok[positionX][positionY] < 0)
                {
                    if (hibuzenet)
                    {
                        hibaKod = 2;
                    }
                    egeszEpitesJo = false;
                    return false;
                }
            }
            // Buildings in the 2000000 to 2999999 band are tolerated. Any other building refuses
            // with code 6.
            if (epuletek[positionX][positionY] > 0)
            {
                if ((epuletek[positionX][positionY] < 2000000) || (epuletek[positionX][positionY] >= 3000000))
                {
                    if (hibuzenet)
                    {
                        hibaKod = 6;
                    }
                    egeszEpitesJo = false;
                    return false;
                }
            }
            return true;
        }

        // Every piece that reaches this point must stand on land, meaning talajok of 0 or more.
        if (talajok[positionX][positionY] < 0)
        {
            if (hibuzenet)
            {
                hibaKod = 2;
            }
            egeszEpitesJo = false;
            return false;
        }
        // The piece value 200000 is accepted as soon as the land check passes, skipping all
        // terrain shape and rail rules.
        if (mitEpitunk == 200000)
        {
            return true;
        }

        if (tipus == 1)
        {
            // A crossing is a new straight rail laid across an existing one of the other class and
            // direction. For SINEPITES that means 10000 onto 1100000 or 100000 onto 1010000. For
            // choice 0 it means 1010000 onto 100000 or 1100000 onto 10000.
            bool keresztezodes = false;
            if ((mitValasztottAJatekos == SINEPITES) && (mitEpitunk == 10000) && (sinek[positionX][positionY] == 1100000))
            {
                keresztezodes = true;
            }
            if ((mitValasztottAJatekos == SINEPITES) && (mitEpitunk == 100000) && (sinek[positionX][positionY] == 1010000))
            {
                keresztezodes = true;
            }
            if ((mitValasztottAJatekos == 0) && (mitEpitunk == 1010000) && (sinek[positionX][positionY] == 100000))
            {
                keresztezodes = true;
            }
            if ((mitValasztottAJatekos == 0) && (mitEpitunk == 1100000) && (sinek[positionX][positionY] == 10000))
            {
                keresztezodes = true;
            }
            // Without a crossing, SINEPITES may only lay over rail values below 1000000, and
            // choice 0 only over values whose sinek / 1000000 is 1. For example, 1010000 / 1000000
            // = 1 passes for choice 0, while 10000 gives 0 and is refused with code 38.
            if ((mitValasztottAJatekos == SINEPITES) && (keresztezodes == false) && (sinek[positionX][positionY] / 1000000 != 0) && (sinek[positionX][positionY] > 0))
            {
                if (hibuzenet)
                {
                    hibaKod = 38;
                }
                egeszEpitesJo = false;
                return false;
            }
            if ((mitValasztottAJatekos == 0) && (keresztezodes == false) && (sinek[positionX][positionY] / 1000000 != 1) && (sinek[positionX][positionY] > 0))
            {
                if (hibuzenet)
                {
                    hibaKod = 38;
                }
                egeszEpitesJo = false;
                return false;
            }
        }
        if (tipus == 1)
        {
            // The pieces 1, VASUTIHIDEPITES, gyarSzam and maxJelzoSzam each need one corner of the
            // tile level with its two edge neighbours. The corner is [x][y], [x+1][y], [x+1][y+1]
            // and [x][y+1] respectively. Heights are compared as exact floats here, and code 0 is
            // reported on failure.
            if (mitEpitunk == 1)
            {
                if ((heig[positionX][positionY] != heig[positionX + 1][positionY]) || (heig[positionX][positionY] != heig[positionX][positionY + 1]))
                {
                    if (hibuzenet)
                    {
                        hibaKod = 0;
                    }
                    egeszEpitesJo = false;
                    return false;
                }
            }
            if (mitEpitunk == VASUTIHIDEPITES)
            {
                if ((heig[positionX + 1][positionY] != heig[positionX][positionY]) || (heig[positionX + 1][positionY] != heig[positionX + 1][positionY + 1]))
                {
                    if (hibuzenet)
                    {
                        hibaKod = 0;
                    }
                    egeszEpitesJo = false;
                    return false;
                }
            }
            if (mitEpitunk == gyarSzam)
            {
                if ((heig[positionX + 1][positionY + 1] != heig[positionX + 1][positionY]) || (heig[positionX + 1][positionY + 1] != heig[positionX][positionY + 1]))
                {
                    if (hibuzenet)
                    {
                        hibaKod = 0;
                    }
                    egeszEpitesJo = false;
                    return false;
                }
            }
            if (mitEpitunk == maxJelzoSzam)
            {
                if ((heig[positionX][positionY + 1] != heig[positionX][positionY]) || (heig[positionX][positionY + 1] != heig[positionX + 1][positionY + 1]))
                {
                    if (hibuzenet)
                    {
                        hibaKod = 0;
                    }
                    egeszEpitesJo = false;
                    return false;
                }
            }
            // Rail 100000 may only slope along x: each y-side edge must be level, or code 1 is
            // reported. The x slope may be at most 1.1, checked below. For example, heig[x][y]=2
            // with heig[x+1][y]=3 passes, while 2 with 4 is refused.
            if (mitEpitunk == 100000)
            {
                if ((heig[positionX][positionY] != heig[positionX][positionY + 1]) || (heig[positionX + 1][positionY] != heig[positionX + 1][positionY + 1]))
                {
                    if (hibuzenet)
                    {
                        hibaKod = 1;
                    }
                    egeszEpitesJo = false;
                    return false;
                }
            }
            // Rail 10000 is the same rule turned 90 degrees: each x-side edge must be level, and
            // the rise along y may be at most 1.1.
            if (mitEpitunk == 10000)
            {
                if ((heig[positionX][positionY] != heig[positionX + 1][positionY]) || (heig[positionX][positionY + 1] != heig[positionX + 1][positionY + 1]))
                {
                    if (hibuzenet)
                    {
                        hibaKod = 1;
                    }
                    egeszEpitesJo = false;
                    return false;
                }
            }
            if ((mitEpitunk == 10000) && (Mathf.Abs(heig[positionX][positionY] - heig[positionX][positionY + 1]) > 1.1f))
            {
                if (hibuzenet)
                {
                    hibaKod = 0;
                }
                egeszEpitesJo = false;
                return false;
            }
            if ((mitEpitunk == 100000) && (Mathf.Abs(heig[positionX][positionY] - heig[positionX + 1][positionY]) > 1.1f))
            {
                if (hibuzenet)
                {
                    hibaKod = 0;
                }
                egeszEpitesJo = false;
                return false;
            }
        }
        if (tipus == 1)
        {
            // The values 1100000 and 1010000 get the same edge and slope rules as 100000 and
            // 10000, but report code 0 instead of 1.
            if (mitEpitunk == 1100000)
            {
                if ((heig[positionX][positionY] != heig[positionX][positionY + 1]) || (heig[positionX + 1][positionY] != heig[positionX + 1][positionY + 1]))
                {
                    if (hibuzenet)
                    {
                        hibaKod = 0;
                    }
                    egeszEpitesJo = false;
                    return false;
                }
            }
            if (mitEpitunk == 1010000)
            {
                if ((heig[positionX][positionY] != heig[positionX + 1][positionY]) || (heig[positionX][positionY + 1] != heig[positionX + 1][positionY + 1]))
                {
                    if (hibuzenet)
                    {
                        hibaKod = 0;
                    }
                    egeszEpitesJo = false;
                    return false;
                }
            }
            if ((mitEpitunk == 1010000) && (Mathf.Abs(heig[positionX][positionY] - heig[positionX][positionY + 1]) > 1.1f))
            {
                if (hibuzenet)
                {
                    hibaKod = 0;
                }
                egeszEpitesJo = false;
                return false;
            }
            if ((mitEpitunk == 1100000) && (Mathf.Abs(heig[positionX][positionY] - heig[positionX + 1][positionY]) > 1.1f))
            {
                if (hibuzenet)
                {
                    hibaKod = 0;
                }
                egeszEpitesJo = false;
                return false;
            }
            // This band uses > 3000000, so a building value of exactly 3000000 is not refused
            // here. Other buildings refuse with code 6 unless the same rail value is already on
            // the tile, or the building is a RAKODOADD whose sub-value is at least 2.
            if (((epuletek[positionX][positionY] > 0) && (epuletek[positionX][positionY] < 2000000)) ||
                (epuletek[positionX][positionY] > 3000000))
            {
                if (sinek[positionX][positionY] != mitEpitunk)
                {
                    if ((epuletek[positionX][positionY] / 10000 != RAKODOADD) || (epuletek[positionX][positionY] / VASUTIHIDEPITES % VASUTIHIDEPITES < 2))
                    {
                        if (hibuzenet)
                        {
                            hibaKod = 6;
                        }
                        egeszEpitesJo = false;
                        return false;
                    }
                }
            }
            // All tipus 1 pieces end here, so the tipus 2 rules below never apply to them.
            return true;
        }

        // For KIKOTOEPITES pieces, sub-value 3 only has to rise above the start tile. Other
        // sub-values must be a single-step slope facing the direction given by mitEpitunk % 4.
        if (tipus == 2 && mitEpitunk / 10000 == KIKOTOEPITES)
        {
            if (mitEpitunk / VASUTIHIDEPITES % VASUTIHIDEPITES == 3)
            {
                // The highest start-tile corner is truncated to int. For example, corners 2.0,
                // 2.0, 3.5 and 3.0 give 3. Every corner of this tile must then be at least 3, or
                // code 39 is reported. If so, the tile is accepted without the building or rail
                // checks.
                int legmagasabbKezdeti = (int)Mathf.Max(heig[kezdetiPositionX][kezdetiPositionY], heig[kezdetiPositionX][kezdetiPositionY + 1],
                    heig[kezdetiPositionX + 1][kezdetiPositionY + 1], heig[kezdetiPositionX + 1][kezdetiPositionY]);
                if ((heig[positionX][positionY] < legmagasabbKezdeti) || (heig[positionX + 1][positionY] < legmagasabbKezdeti) ||
                    (heig[positionX][positionY + 1] < legmagasabbKezdeti) || (heig[positionX + 1][positionY + 1] < legmagasabbKezdeti))
                {
                    if (hibuzenet)
                    {
                        hibaKod = 39;
                    }
                    egeszEpitesJo = false;
                    return false;
                }
                return true;
            }
            if (epuletek[positionX][positionY] > 0)
            {
                if ((epuletek[positionX][positionY] < 2000000) || (epuletek[positionX][positionY] >= 3000000))
                {
                    if (hibuzenet)
                    {
                        hibaKod = 6;
                    }
                    egeszEpitesJo = false;
                    return false;
                }
            }
            // The rail rule matches the RAKODOADD one. VASUTIALAGUTEPITES takes the place of
            // VASUTIHIDEPITES for allowing 10000 and 100000 rather than 1010000 and 1100000.
            if (mitValasztottAJatekos == VASUTIALAGUTEPITES)
            {
                if ((mitEpitunk % 2 == 0) && (sinek[positionX][positionY] > 0) && (sinek[positionX][positionY] != 10000))
                {
                    if (hibuzenet)
                    {
                        hibaKod = 38;
                    }
                    egeszEpitesJo = false;
                    return false;
                }
                if ((mitEpitunk % 2 == 1) && (sinek[positionX][positionY] > 0) && (sinek[positionX][positionY] != 100000))
                {
                    if (hibuzenet)
                    {
                        hibaKod = 38;
                    }
                    egeszEpitesJo = false;
                    return false;
                }
            }
            else
            {
                if ((mitEpitunk % 2 == 0) && (sinek[positionX][positionY] > 0) && (sinek[positionX][positionY] != 1010000))
                {
                    if (hibuzenet)
                    {
                        hibaKod = 38;
                    }
                    egeszEpitesJo = false;
                    return false;
                }
                if ((mitEpitunk % 2 == 1) && (sinek[positionX][positionY] > 0) && (sinek[positionX][positionY] != 1100000))
                {
                    if (hibuzenet)
                    {
                        hibaKod = 38;
                    }
                    egeszEpitesJo = false;
                    return false;
                }
            }
            // mitEpitunk % 4 picks the slope direction. With 1 the x+1 side is exactly one higher,
            // with 3 it is one lower, with 2 the y+1 side is one higher and with 0 it is one
            // lower. The last clause keeps the summed height along the slope equal to the start
            // tile's. For example, corners 3 and 4 sum to 7, so the start tile's matching pair
            // must also truncate to 7.
            if (mitEpitunk % 4 == 1)
            {
                if (((int)heig[positionX][positionY] != (int)heig[positionX + 1][positionY] - 1) ||
                    ((int)heig[positionX][positionY + 1] != (int)heig[positionX + 1][positionY + 1] - 1) ||
                    ((int)heig[positionX][positionY] != (int)heig[positionX][positionY + 1]) ||
                    ((int)heig[positionX + 1][positionY] != (int)heig[positionX + 1][positionY + 1]) ||
                    ((int)(heig[positionX][positionY] + heig[positionX + 1][positionY]) != (int)(heig[kezdetiPositionX][kezdetiPositionY] + heig[kezdetiPositionX + 1][kezdetiPositionY])))
                {
                    if (hibuzenet)
                    {
                        // BACONEPITES is used as the error code value in all four slope checks.
                        hibaKod = BACONEPITES;
                    }
                    egeszEpitesJo = false;
                    return false;
                }
            }
            if (mitEpitunk % 4 == 3)
            {
                if (((int)heig[positionX][positionY] != (int)heig[positionX + 1][positionY] + 1) ||
                    ((int)heig[positionX][positionY + 1] != (int)heig[positionX + 1][positionY + 1] + 1) ||
                    ((int)heig[positionX][positionY] != (int)heig[positionX][positionY + 1]) ||
                    ((int)heig[positionX + 1][positionY] != (int)heig[positionX + 1][positionY + 1]) ||
                    ((int)(heig[positionX][positionY] + heig[positionX + 1][positionY]) != (int)(heig[kezdetiPositionX][kezdetiPositionY] + heig[kezdetiPositionX + 1][kezdetiPositionY])))
                {
                    if (hibuzenet)
                    {
                        hibaKod = BACONEPITES;
                    }
                    egeszEpitesJo = false;
                    return false;
                }
            }
            if (mitEpitunk % 4 == 2)
            {
                if (((int)heig[positionX][positionY] != (int)heig[positionX][positionY + 1] - 1) ||
                    ((int)heig[positionX + 1][positionY] != (int)heig[positionX + 1][positionY + 1] - 1) ||
                    ((int)heig[positionX][positionY] != (int)heig[positionX + 1][positionY]) ||
                    ((int)heig[positionX][positionY + 1] != (int)heig[positionX + 1][positionY + 1]) ||
                    ((int)(heig[positionX][positionY] + heig[positionX][positionY + 1]) != (int)(heig[kezdetiPositionX][kezdetiPositionY] + heig[kezdetiPositionX][kezdetiPositionY + 1])))
                {
                    if (hibuzenet)
                    {
                        hibaKod = BACONEPITES;
                    }
                    egeszEpitesJo = false;
                    return false;
                }
            }
            if (mitEpitunk % 4 == 0)
            {
                if (((int)heig[positionX][positionY] != (int)heig[positionX][positionY + 1] + 1) ||
                    ((int)heig[positionX + 1][positionY] != (int)heig[positionX + 1][positionY + 1] + 1) ||
                    ((int)heig[positionX][positionY] != (int)heig[positionX + 1][positionY]) ||
                    ((int)heig[positionX][positionY + 1] != (int)heig[positionX + 1][positionY + 1]) ||
                    ((int)(heig[positionX][positionY] + heig[positionX][positionY + 1]) != (int)(heig[kezdetiPositionX][kezdetiPositionY] + heig[kezdetiPositionX][kezdetiPositionY + 1])))
                {
                    if (hibuzenet)
                    {
                        hibaKod = BACONEPITES;
                    }
                    egeszEpitesJo = false;
                    return false;
                }
            }
            return true;
        }

        // Every remaining tipus 2 piece must be perfectly flat. All four corners must equal the
        // first one as floats, without truncation.
        float utolsoCsucsmagassag;
        utolsoCsucsmagassag = heig[positionX][positionY];
        if (tipus == 2)
        {
            if ((utolsoCsucsmagassag != heig[positionX + 1][positionY]) ||
                    (utolsoCsucsmagassag != heig[positionX][positionY + 1]) ||
                    (utolsoCsucsmagassag != heig[positionX + 1][positionY + 1]))
            {
                if (hibuzenet)
                {
                    hibaKod = 0;
                }
                egeszEpitesJo = false;
                return false;
            }
        }

        // A corner below -0.1 refuses the tile with code 0. This is separate from the talajok land
        // check.
        if (tipus == 2)
        {
            if ((heig[positionX][positionY] < -0.1f) || (heig[positionX][positionY + 1] < -0.1f) || (heig[positionX + 1][positionY] < -0.1f) || (heig[positionX + 1][positionY + 1] < -0.1f))
            {
                if (hibuzenet)
                {
                    hibaKod = 0;
                }
                egeszEpitesJo = false;
                return false;
            }
        }
        // jo records whether an existing rail on the tile matches one of the combinations listed
        // below. It is only used when the tile actually has a rail.
        bool jo = true;
        if (tipus == 2)
        {
            // Each accepted pair ties a piece family, found by dividing by VASUTIHIDEPITES or by
            // 4, and its parity to one rail value. Even pieces sit on 10000 or on the 110xxxx
            // family (sinek / 10000 == 110). Odd pieces sit on 100000 or on the 101xxxx family.
            // BACONEPITES instead takes 1010000 for even and 1100000 for odd.
            if ((mitEpitunk % 2 == 0) && (mitEpitunk / VASUTIHIDEPITES == maxJelzoSzam) && (sinek[positionX][positionY] == 10000))
            { }
            else if ((mitEpitunk % 2 == 1) && (mitEpitunk / VASUTIHIDEPITES == maxJelzoSzam) && (sinek[positionX][positionY] == 100000))
            { }
            else if ((mitEpitunk % 2 == 0) && (mitEpitunk / 4 == VASUTIDEPOEPITES) && (sinek[positionX][positionY] == 10000))
            { }
            else if ((mitEpitunk % 2 == 1) && (mitEpitunk / 4 == VASUTIDEPOEPITES) && (sinek[positionX][positionY] == 100000))
            { }
            else if ((mitEpitunk % 2 == 0) && ((mitEpitunk / 4 == RAKODOADD) || (mitEpitunk / 4 == KIKOTOEPITES)) && (sinek[positionX][positionY] / 10000 == 110))
            { }
            else if ((mitEpitunk % 2 == 1) && ((mitEpitunk / 4 == RAKODOADD) || (mitEpitunk / 4 == KIKOTOEPITES)) && (sinek[positionX][positionY] / 10000 == 101))
            { }
            else if ((mitEpitunk % 2 == 0) && (mitEpitunk / 4 == BACONEPITES) && (sinek[positionX][positionY] == 1010000))
            { }
            else if ((mitEpitunk % 2 == 1) && (mitEpitunk / 4 == BACONEPITES) && (sinek[positionX][positionY] == 1100000))
            { }
            else
            {
                jo = false;
            }
        }
        // The building band rule is checked before the rail rule, so a tile failing both reports
        // code 6, not 35.
        if ((tipus == 2) && (epuletek[positionX][positionY] != 0))
        {
            if ((epuletek[positionX][positionY] < 2000000) || (epuletek[positionX][positionY] >= 3000000))
            {
                if (hibuzenet)
                {
                    hibaKod = 6;
                }
                egeszEpitesJo = false;
                return false;
            }
        }
        // An empty rail tile always passes here. Only a rail that matches none of the combinations
        // above refuses, with code 35.
        if ((tipus == 2) && (sinek[positionX][positionY] != 0) && (jo == false))
        {
            if (hibuzenet)
            {
                hibaKod = 35;
            }
            egeszEpitesJo = false;
            return false;
        }
        // This is also reached by any tipus not handled above once the common checks pass.
        return true;
    }

    // Returns the building class of a tile, or -1 when the tile lies outside the map.
    private int epuletOsztaly(int x, int y)
    {
        if ((x < 0) || (y < 0) || (x > mapsize - 1) || (y > mapsize - 1))
        {
            return -1;
        }
        return epuletek[x][y] / 10000;
    }
}
