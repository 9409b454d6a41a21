public partial class NewBehaviourScript : UnityEngine.MonoBehaviour {
    /// <summary>
    /// Places a one-tile stop at (xxx, yyy) and returns the station slot it filled, or -1 when
    /// nothing was built. Owner 1 gets extra handling that other owners skip: undo data is
    /// recorded, hibaKod is set on failure, a right-side list entry is added and a sound plays. For
    /// every owner the method validates, charges, writes the tile arrays, tries to add neighbouring
    /// crossings, creates the station object and refreshes the minimap.
    /// </summary>
    public int buszmegalloepitesfv(int tulajdonjog, int mitisepitunk, int mitValasztottAJatekos, int xxx, int yyy) {
        int allomasSorszam = -1;
        // A negative result from ujAllomasSorszama means there is no free station slot; in that
        // case owner 1 gets hibaKod 40 in the else branch.
        if (ujAllomasSorszama() > -1) {
            bool epitesJo = true;
            if (ujAllomasSorszama() > -1) {
                int epuletTipus = 84 + (mitisepitunk - 2);
                bool masEpiti = tulajdonjog > 1;
                // Owner 1 validates into the shared field egeszEpitesJo and other owners into the
                // local epitesJo; only the call's return value decides here.
                if (tulajdonjog == 1 && lehetIdeIlyetEpiteni(true, ref egeszEpitesJo, 2, 0, 0, xxx, yyy, epuletTipus, mitValasztottAJatekos, masEpiti, 1f)
                    || tulajdonjog != 1 && lehetIdeIlyetEpiteni(false, ref epitesJo, 2, 0, 0, xxx, yyy, epuletTipus, mitValasztottAJatekos, masEpiti, 1f)) {
                    if (tulajdonjog == 1) {
                        visszavonandopenz = 0;
                    }
                    vasarolIlyet(tulajdonjog, mitValasztottAJatekos, 1, xxx, yyy);
                    // Marks the four corner vertices of the tile, (x..x+1, y..y+1), as
                    // unchangeable, so x+1 and y+1 must also be valid indices.
                    eztACsucsotNemValtoztathatjuk[xxx][yyy] = true;
                    eztACsucsotNemValtoztathatjuk[xxx + 1][yyy] = true;
                    eztACsucsotNemValtoztathatjuk[xxx][yyy + 1] = true;
                    eztACsucsotNemValtoztathatjuk[xxx + 1][yyy + 1] = true;
                    if (tulajdonjog == 1) {
                        // The snapshot is taken before epuletek, sinek, talajok and kieEzASzarItt
                        // are rewritten below, so it holds the tile as it was; a stop records
                        // exactly one undo entry.
                        visszavonashozKoordinatak[0] = new UnityEngine.Vector2(xxx, yyy);
                        visszavonashozEpuletek[0] = epuletek[xxx][yyy];
                        visszavonashozSinek[0] = sinek[xxx][yyy];
                        visszavonashozKieEzASzarItt[0] = kieEzASzarItt[xxx][yyy];
                        visszavonashozTalajok[0] = talajok[xxx][yyy];
                        visszavonashozMagassag[0] = heig[xxx][yyy];
                        visszavonasHossza = 1;
                    }
                    // Mode 3 selects base code 20000 and station kind 1; every other mode uses
                    // 90000 and kind 2.
                    bool villamos = mitValasztottAJatekos == 3;
                    int alapKod = villamos ? 20000 : 90000;
                    // Values 0 and 1 are offsets from jobbMag or jobbSzel; larger values are
                    // offsets from 84 or 92, e.g. mitisepitunk 3 in a non-3 mode gives 92 + 1 +
                    // 90000 = 90093.
                    if (mitisepitunk < 2) {
                        epuletek[xxx][yyy] = (villamos ? jobbMag : jobbSzel) + mitisepitunk + alapKod;
                    } else {
                        epuletek[xxx][yyy] = (villamos ? 84 : 92) + (mitisepitunk - 2) + alapKod;
                    }
                    // Stores the slot index plus one, so slot 5 is written as 6.
                    talajok[xxx][yyy] = (short)(ujAllomasSorszama() + 1);
                    // Odd mitisepitunk adds 1010000 to the tile's sinek value and even adds
                    // 1100000; haLehetEpitekKeresztutakat matches these patterns on neighbours
                    // through value / 10000 being 101 or 110.
                    hozzaAd(ref sinek[xxx][yyy], mitisepitunk % 2 != 0 ? 1010000 : 1100000);
                    short eddigiTulaj = kieEzASzarItt[xxx][yyy];
                    // A tile owned by 0, by 2 or by the builder goes to the builder, and any other
                    // owner turns it into gyarSzam; unlike tulajdonostFrissit, owner 2 is
                    // overwritten here.
                    if (eddigiTulaj == 0 || eddigiTulaj == 2 || eddigiTulaj == tulajdonjog) {
                        kieEzASzarItt[xxx][yyy] = (short)tulajdonjog;
                    } else {
                        kieEzASzarItt[xxx][yyy] = (short)gyarSzam;
                    }
                    // This must run after epuletek[xxx][yyy] is set, because
                    // haLehetEpitekKeresztutakat derives its direction from that value;
                    // mitisepitunk is passed as its kivalaszottAlmenupont.
                    haLehetEpitekKeresztutakat(xxx, yyy, mitValasztottAJatekos, mitisepitunk, tulajdonjog);
                    allomasSorszam = ujAllomasSorszama();
                    allomaspok[allomasSorszam] = VelroVex.Station.create(new UnityEngine.Vector3(xxx, 0f, yyy), villamos ? 1 : 2);
                    allomaspok[allomasSorszam].hanyadikVagyokAStationTombben = allomasSorszam;
                    // The counter grows only when the slot used is exactly the current maximum, so
                    // reusing a lower free slot leaves it unchanged.
                    if (maximumOfAllomasok == allomasSorszam) {
                        maximumOfAllomasok++;
                    }
                    if (tulajdonjog == 1) {
                        if (villamos) {
                            NewBehaviourScript.jobboldaliElem.uj(2, allomasSorszam);
                        } else {
                            NewBehaviourScript.jobboldaliElem.uj(VASUTIHIDEPITES, allomasSorszam);
                        }
                    }
                    // Queues the minimap change and then applies it at once.
                    GenerateLevel.ittValtoztatottValamitAJatekosEsEzertModositaniKellAMinimapet(new UnityEngine.Vector2(xxx, yyy), true, true);
                    GenerateLevel.ittValtoztatottValamitAJatekosEsEzertModositaniKellAMinimapetAPPLY();
                }
            }
        } else if (tulajdonjog == 1) {
            hibaKod = 40;
        }
        // The sound plays only after a successful build by owner 1.
        if (allomasSorszam > -1 && tulajdonjog == 1) {
            hangotIde(5);
        }
        return allomasSorszam;
    }

    /// <summary>
    /// Builds airport type melyikrepter over a rectangle: rows repterX..repterX2 are added to yyy
    /// and columns repterY..repterY2 to xxx. It needs both a free depot slot and a free station
    /// slot, and returns the depot slot or -1. Every tile is checked first, then a second pass
    /// snapshots and writes the tiles, and finally the anchor tile, charge, depot and station are
    /// set up.
    /// </summary>
    public int repterepitesfv(int tulajdonjog, int melyikrepter, int xxx, int yyy) {
        // For owner 1 a missing depot slot also reaches the final else branch, which overwrites
        // this with 40, so 41 remains only for other owners.
        if (ujDepoSorszama() == -1) {
            hibaKod = 41;
        }
        int depoSorszam = -1;
        if (ujDepoSorszama() > -1 && ujAllomasSorszama() > -1) {
            int visszavonasIndex = 0;
            bool epitesJo = true;
            if (tulajdonjog == 1) {
                // The flag is seeded from lehetDepotEpiteni, then handed by ref to every per-tile
                // check; only the flag, not the checks' return values, decides the build.
                egeszEpitesJo = lehetDepotEpiteni();
            } else {
                epitesJo = lehetDepotEpiteni();
            }
            if (tulajdonjog == 1) {
                hibaKod = -1;
            }
            int elsoSor = repterX[melyikrepter];
            int utolsoSor = repterX2[melyikrepter];
            int elsoOszlop = repterY[melyikrepter];
            int utolsoOszlop = repterY2[melyikrepter];
            // Example: rows 0..3 and columns 0..2 give (3 - 0) * (2 - 0) = 6, which is passed to
            // every tile check as the area.
            int terulet = (utolsoSor - elsoSor) * (utolsoOszlop - elsoOszlop);
            int epuletTipus = 40000 + melyikrepter * VASUTIHIDEPITES;
            bool masEpiti = tulajdonjog > 1;
            // The first pass only validates; nothing is written until every tile has been checked.
            for (int sor = elsoSor; sor < utolsoSor; sor++) {
                for (int oszlop = elsoOszlop; oszlop < utolsoOszlop; oszlop++) {
                    if (tulajdonjog == 1) {
                        lehetIdeIlyetEpiteni(true, ref egeszEpitesJo, 2, 0, 0, xxx + oszlop, yyy + sor, epuletTipus, mitValasztottAJatekos, masEpiti, terulet);
                    } else {
                        lehetIdeIlyetEpiteni(false, ref epitesJo, 2, 0, 0, xxx + oszlop, yyy + sor, epuletTipus, mitValasztottAJatekos, masEpiti, terulet);
                    }
                }
            }
            if (egeszEpitesJo && tulajdonjog == 1 || epitesJo && tulajdonjog != 1) {
                if (ujAllomasSorszama() > -1 && ujDepoSorszama() > -1) {
                    int allomasSorszam = ujAllomasSorszama();
                    depoSorszam = ujDepoSorszama();
                    // Undo entries are indexed from 0 in the same row-then-column order, and
                    // visszavonasHossza is updated on each tile, so it ends equal to the tile
                    // count.
                    for (int sor = elsoSor; sor < utolsoSor; sor++) {
                        for (int oszlop = elsoOszlop; oszlop < utolsoOszlop; oszlop++) {
                            int x = xxx + oszlop;
                            int y = yyy + sor;
                            if (tulajdonjog == 1) {
                                visszavonashozKoordinatak[visszavonasIndex] = new UnityEngine.Vector2(x, y);
                                visszavonashozEpuletek[visszavonasIndex] = epuletek[x][y];
                                visszavonashozSinek[visszavonasIndex] = sinek[x][y];
                                visszavonashozKieEzASzarItt[visszavonasIndex] = kieEzASzarItt[x][y];
                                visszavonashozTalajok[visszavonasIndex] = talajok[x][y];
                                visszavonashozMagassag[visszavonasIndex] = heig[x][y];
                                visszavonasIndex++;
                                visszavonasHossza = visszavonasIndex;
                            }
                            // melyikrepter 0 to 3 selects a pattern; any other value leaves
                            // epuletek unchanged but still writes talajok, ownership and the
                            // vertex locks.
                            short[][] minta = null;
                            if (melyikrepter == 0) {
                                minta = repcsi1;
                            } else if (melyikrepter == 1) {
                                minta = repcsi2;
                            } else if (melyikrepter == 2) {
                                minta = repcsi3;
                            } else if (melyikrepter == 3) {
                                minta = repcsi4;
                            }
                            if (minta != null) {
                                // The pattern is indexed relative to the rectangle's first row and
                                // column, so each pattern must be at least as large as its
                                // rectangle.
                                epuletek[x][y] = 40000 + repcsiSzamATombbenAtlalkitKisSzamra(minta[sor - elsoSor][oszlop - elsoOszlop]);
                            }
                            talajok[x][y] = (short)(depoSorszam + 1);
                            // Ownership is overwritten unconditionally here, unlike the merge rule
                            // that stops use.
                            kieEzASzarItt[x][y] = (short)tulajdonjog;
                            eztACsucsotNemValtoztathatjuk[x][y] = true;
                            eztACsucsotNemValtoztathatjuk[x + 1][y] = true;
                            eztACsucsotNemValtoztathatjuk[x][y + 1] = true;
                            eztACsucsotNemValtoztathatjuk[x + 1][y + 1] = true;
                            // Passes false as the second argument, and the queued changes are
                            // applied once after both loops.
                            GenerateLevel.ittValtoztatottValamitAJatekosEsEzertModositaniKellAMinimapet(new UnityEngine.Vector2(x, y), false, true);
                        }
                    }
                    GenerateLevel.ittValtoztatottValamitAJatekosEsEzertModositaniKellAMinimapetAPPLY();
                    if (tulajdonjog == 1) {
                        visszavonandopenz = 0;
                    }
                    // Overwrites the anchor's pattern value after its undo snapshot was taken, so
                    // undo still restores the original; for melyikrepter 2 this gives 40000 + 2 *
                    // VASUTIHIDEPITES + 61.
                    epuletek[xxx][yyy] = epuletTipus + 61;
                    talajok[xxx][yyy] = (short)(depoSorszam + 1);
                    // The charge happens only after all tiles are written, using item REPTEREPITES
                    // + melyikrepter.
                    vasarolIlyet(tulajdonjog, REPTEREPITES + melyikrepter, 1, xxx, yyy);
                    if (tulajdonjog == 1) {
                        NewBehaviourScript.jobboldaliElem.uj(1, depoSorszam);
                    }
                    // Depot and station share one position, whose height comes from the anchor
                    // tile.
                    UnityEngine.Vector3 hely = new UnityEngine.Vector3(xxx, heig[xxx][yyy], yyy);
                    // The depot is created with kind 3 and the station with kind 4; the station
                    // must exist before its name is copied to the depot on the next lines.
                    depok[depoSorszam] = VelroVex.Depo.create(hely, 3, tulajdonjog, depoSorszam);
                    allomaspok[allomasSorszam] = VelroVex.Station.create(hely, 4);
                    depok[depoSorszam].name = allomaspok[allomasSorszam].name;
                    allomaspok[allomasSorszam].hanyadikVagyokAStationTombben = allomasSorszam;
                    // The x component carries melyikrepter.
                    allomaspok[allomasSorszam].meret = new UnityEngine.Vector2(melyikrepter, 0f);
                    depok[depoSorszam].myStation = allomaspok[allomasSorszam];
                    allomaspok[allomasSorszam].myDepo = depok[depoSorszam];
                    // Both counters grow only when the slot used is at the end, as with stops.
                    if (allomasSorszam == maximumOfAllomasok) {
                        maximumOfAllomasok++;
                    }
                    if (depoSorszam == depokSzama) {
                        depokSzama++;
                    }
                }
            }
        } else if (tulajdonjog == 1) {
            hibaKod = 40;
        }
        if (depoSorszam > -1 && tulajdonjog == 1) {
            hangotIde(5);
        }
        return depoSorszam;
    }

    /// <summary>
    /// Derives a facing irany in 0..3 from the new building's code and adjusts it by mode. In modes
    /// 2, 3 and 4 it turns matching neighbours into crossings; in mode VASUTIDEPOEPITES it adds
    /// missing track components to one neighbour. Signals are recounted only if at least one
    /// crossing was built.
    /// </summary>
    public void haLehetEpitekKeresztutakat(int ex, int ey, int mitValasztottAJatekos, int kivalaszottAlmenupont, int tulajdonos) {
        // For non-negative codes the result is 0..3; for example, a remainder of 93 after %
        // gyarSzam gives 93 % 4 = 1.
        int irany = epuletek[ex][ey] % gyarSzam % 4;
        if (mitValasztottAJatekos == 3 && kivalaszottAlmenupont > 1) {
            // Adding 4 keeps the operand non-negative, because C# % can return negatives; the
            // result equals (irany + 1) % 4, so 3 becomes 0.
            irany = (irany - 3 + 4) % 4;
        }
        if (mitValasztottAJatekos == 4 && kivalaszottAlmenupont > 1) {
            // Rotates one step the other way, so 0 becomes 3.
            irany = (irany - 1 + 4) % 4;
        }
        if (mitValasztottAJatekos == 3 && kivalaszottAlmenupont < 2) {
            // For small items the direction collapses to 0 or 1 and flips parity: 0 or 2 become 1,
            // and 1 or 3 become 0.
            irany = (irany + 1) % 2;
        }
        if (mitValasztottAJatekos == 4 && kivalaszottAlmenupont < 2) {
            irany = (irany + 1) % 2;
        }
        bool keresztutEpult = false;
        if (mitValasztottAJatekos == 2 || mitValasztottAJatekos == 3 || mitValasztottAJatekos == 4) {
            // value / 10000 drops the lowest four digits, so 1100000 (added by a stop) gives 110.
            if (irany == 0 && sinek[ex][ey - 1] / 10000 == 110) {
                keresztutEpult |= keresztutatEpitIde(ex, ey - 1, tulajdonos);
            }
            if (irany == 1 && sinek[ex + 1][ey] / 10000 == 101) {
                keresztutEpult |= keresztutatEpitIde(ex + 1, ey, tulajdonos);
            }
            // && binds tighter than ||, so with irany 0, a small item and mode 3 or 4, both y-1
            // and y+1 are checked; mode 2 checks only one side.
            if (irany == 2 || irany == 0 && kivalaszottAlmenupont < 2 && mitValasztottAJatekos != 2) {
                if (sinek[ex][ey + 1] / 10000 == 110) {
                    keresztutEpult |= keresztutatEpitIde(ex, ey + 1, tulajdonos);
                }
            }
            if (irany == 3 || irany == 1 && kivalaszottAlmenupont < 2 && mitValasztottAJatekos != 2) {
                if (sinek[ex - 1][ey] / 10000 == 101) {
                    keresztutEpult |= keresztutatEpitIde(ex - 1, ey, tulajdonos);
                }
            }
        }
        // In each direction an early return also skips the signal recount at the end. Each later
        // test reads sinek after any addition made earlier in the same block.
        if (mitValasztottAJatekos == VASUTIDEPOEPITES) {
            if (irany == 0) {
                if (sinek[ex][ey + 1] / 10000 % VASUTIHIDEPITES == 1) {
                    return;
                }
                // value / 100000 == 1 requires a value from 100000 to 199999; the second test
                // requires that digit group to be zero before VASUTIHIDEPITES is added.
                if (sinek[ex][ey + 1] / 100000 == 1 && sinek[ex][ey + 1] / VASUTIHIDEPITES % VASUTIHIDEPITES == 0) {
                    sinAgatEpitIde(ex, ey + 1, tulajdonos, VASUTIHIDEPITES);
                }
                if (sinek[ex][ey + 1] / 100000 == 1 && sinek[ex][ey + 1] % VASUTIHIDEPITES == 0) {
                    sinAgatEpitIde(ex, ey + 1, tulajdonos, 1);
                }
                if (sinek[ex][ey + 1] / maxJelzoSzam % VASUTIHIDEPITES == 1 || sinek[ex][ey + 1] / gyarSzam % VASUTIHIDEPITES == 1) {
                    sinAgatEpitIde(ex, ey + 1, tulajdonos, 10000);
                }
            }
            if (irany == 1) {
                if (sinek[ex - 1][ey] / 100000 == 1) {
                    return;
                }
                if (sinek[ex - 1][ey] / 10000 % VASUTIHIDEPITES == 1 && sinek[ex - 1][ey] / gyarSzam % VASUTIHIDEPITES == 0) {
                    sinAgatEpitIde(ex - 1, ey, tulajdonos, gyarSzam);
                }
                if (sinek[ex - 1][ey] / 10000 % VASUTIHIDEPITES == 1 && sinek[ex - 1][ey] / VASUTIHIDEPITES % VASUTIHIDEPITES == 0) {
                    sinAgatEpitIde(ex - 1, ey, tulajdonos, VASUTIHIDEPITES);
                }
                if (sinek[ex - 1][ey] / maxJelzoSzam % VASUTIHIDEPITES == 1 || sinek[ex - 1][ey] % VASUTIHIDEPITES == 1) {
                    sinAgatEpitIde(ex - 1, ey, tulajdonos, 100000);
                }
            }
            if (irany == 2) {
                if (sinek[ex][ey - 1] / 10000 % VASUTIHIDEPITES == 1) {
                    return;
                }
                if (sinek[ex][ey - 1] / 100000 == 1 && sinek[ex][ey - 1] / maxJelzoSzam % VASUTIHIDEPITES == 0) {
                    sinAgatEpitIde(ex, ey - 1, tulajdonos, maxJelzoSzam);
                }
                if (sinek[ex][ey - 1] / 100000 == 1 && sinek[ex][ey - 1] / gyarSzam % VASUTIHIDEPITES == 0) {
                    sinAgatEpitIde(ex, ey - 1, tulajdonos, gyarSzam);
                }
                if (sinek[ex][ey - 1] / VASUTIHIDEPITES % VASUTIHIDEPITES == 1 || sinek[ex][ey - 1] % VASUTIHIDEPITES == 1) {
                    sinAgatEpitIde(ex, ey - 1, tulajdonos, 10000);
                }
            }
            if (irany == 3) {
                if (sinek[ex + 1][ey] / 100000 == 1) {
                    return;
                }
                if (sinek[ex + 1][ey] / 10000 % VASUTIHIDEPITES == 1 && sinek[ex + 1][ey] / maxJelzoSzam % VASUTIHIDEPITES == 0) {
                    sinAgatEpitIde(ex + 1, ey, tulajdonos, maxJelzoSzam);
                }
                if (sinek[ex + 1][ey] / 10000 % VASUTIHIDEPITES == 1 && sinek[ex + 1][ey] % VASUTIHIDEPITES == 0) {
                    sinAgatEpitIde(ex + 1, ey, tulajdonos, 1);
                }
                if (sinek[ex + 1][ey] / VASUTIHIDEPITES % VASUTIHIDEPITES == 1 || sinek[ex + 1][ey] / gyarSzam % VASUTIHIDEPITES == 1) {
                    sinAgatEpitIde(ex + 1, ey, tulajdonos, 100000);
                }
            }
        }
        if (keresztutEpult) {
            osszesJelzoUjraSzamolas();
        }
    }

    /// <summary>
    /// Returns true only when a crossing was actually placed. Owner 1 must be able to afford item
    /// 0, and the tile must have no building.
    /// </summary>
    private bool keresztutatEpitIde(int x, int y, int tulajdonos) {
        if (tulajdonos == 1 && !vasarolhateIlyet(0, 1, -1, false)) {
            return false;
        }
        if (epuletek[x][y] != 0) {
            return false;
        }
        // Keeps the lowest four digits and replaces the rest with 111, so 1100023 becomes 1110023.
        sinek[x][y] = 1110000 + sinek[x][y] % 10000;
        vasarolIlyet(tulajdonos, 0, 1, x, y);
        tulajdonostFrissit(x, y, tulajdonos);
        minimapotFrissit(x, y);
        return true;
    }

    /// <summary>
    /// The tile must already belong to exactly this owner and have no building, so the following
    /// tulajdonostFrissit call leaves ownership unchanged.
    /// </summary>
    private void sinAgatEpitIde(int x, int y, int tulajdonos, int hozzaadando) {
        if (tulajdonos == 1 && !vasarolhateIlyet(SINEPITES, 1, -1, false)) {
            return;
        }
        if (kieEzASzarItt[x][y] != tulajdonos || epuletek[x][y] != 0) {
            return;
        }
        // Adds the component without its own overlap check; callers guard each addition with a
        // digit test.
        sinek[x][y] = hozzaadando + sinek[x][y];
        vasarolIlyet(tulajdonos, SINEPITES, 1, x, y);
        tulajdonostFrissit(x, y, tulajdonos);
        minimapotFrissit(x, y);
    }

    /// <summary>
    /// Example: owner 3 on a tile owned by 2 keeps 2, on 0 or 3 sets 3, and on 4 sets gyarSzam.
    /// </summary>
    private void tulajdonostFrissit(int x, int y, int tulajdonos) {
        short eddigiTulaj = kieEzASzarItt[x][y];
        if (eddigiTulaj == 0 || eddigiTulaj == tulajdonos) {
            kieEzASzarItt[x][y] = (short)tulajdonos;
        } else if (eddigiTulaj != 2) {
            kieEzASzarItt[x][y] = (short)gyarSzam;
        }
    }

    /// <summary>
    /// Applies immediately for each tile, unlike the airport, which batches its changes and applies
    /// them once.
    /// </summary>
    private void minimapotFrissit(int x, int y) {
        GenerateLevel.ittValtoztatottValamitAJatekosEsEzertModositaniKellAMinimapet(new UnityEngine.Vector2(x, y), true, true);
        GenerateLevel.ittValtoztatottValamitAJatekosEsEzertModositaniKellAMinimapetAPPLY();
    }
}
