/*
 * Works out whether the track beyond a rail signal is free, and converts airport tile codes
 * between two forms. jelzoSzabadAdottIranyban walks the track outward from a start tile. It asks
 * sinenLephetekEInennOda, at each tile, which orientations a train may take into each of three
 * neighbouring tiles. When the track branches, untried alternatives go onto a stack, and the walk
 * backtracks to them at dead ends and stop tiles. sinenLephetekEInennOda reads the shared sinek
 * track codes and writes its decoded flags into static fields a1…b6 and zzz, which later calls
 * overwrite. The last two methods map airport layout codes to small indexes and back.
 */
using UnityEngine;

public partial class NewBehaviourScript : MonoBehaviour
{
    /// <summary>
    /// Walks the track from (jx, jy) with starting orientation aIrany and heading index tIrany into
    /// xx/yy. The result is false if any visited tile holds a vehicle whose position conflicts with
    /// the walk. When tovabbSzamol is true, it also calls jelzoSzamolas for each tile reached whose
    /// epuletek code / 100000000 is 3. The result comes back when every branch has been followed to
    /// a stop tile or dead end, or after 500 steps.
    /// </summary>
    private static bool jelzoSzabadAdottIranyban(int jx, int jy, int aIrany, int tIrany, int vonatHanyadikVagyok, bool tovabbSzamol)
    {
        // Starts true and is only ever set to false, so one conflict anywhere on any branch
        // decides the result.
        bool szabad = true;
        int aktualisIrany = aIrany, tovabbiIrany = tIrany;
        // aLista is the trail of visited tiles and iLista the orientation each was entered with.
        // Backtracking appends the resumed tile instead of popping, so both only grow. iLista[0]
        // stays 0, which matches no real orientation.
        Vector2[] aLista = new Vector2[10000];
        int[] iLista = new int[10000];
        int aSzamlalo = 0;
        aLista[aSzamlalo] = new Vector2(jx, jy);
        bool zsakutca = true;

        // Counts loop passes. The cap of 500 is what ends the walk when the track forms a loop
        // that the visited check does not catch.
        int lepesSzamlalo = 0;
        // lephetek[i] receives the six-slot result of sinenLephetekEInennOda for the i-th of the
        // three neighbouring tiles. Each slot holds -1 or an orientation 1 to 6.
        int[][] lephetek = { new int[6], new int[6], new int[6] };

        // Stack of pending branch alternatives. For each one it holds the tile, the orientation to
        // enter it with (kiserletA) and the heading index (kiserletT). kiserletiSzamlalo is its
        // height.
        Vector2[] kiserletI = new Vector2[10000];
        int[] kiserletA = new int[10000];
        int[] kiserletT = new int[10000];

        // Every alternative ever pushed, as tile plus orientation, so that a branch reached again
        // is not pushed a second time.
        Vector2[] osszesProbaltI = new Vector2[10000];
        int[] osszesProbaltA = new int[10000];

        int osszesProbaltSzamlalo = 0;
        int kiserletiSzamlalo = 0;

        // Each pass appends at most two trail entries, one from the jump scan and one from the
        // move. 500 passes therefore use at most 1000 slots of aLista.
        while ((lepesSzamlalo < 500))
        {
            lepesSzamlalo++;
            // Set when this pass has already resumed a pending branch, so the jump scan and the
            // neighbour search are skipped until the next pass.
            bool feloldas = false;
            // The start tile counts only when its epuletek code / 100000000 is 3. In that case a
            // vehicle value above maxJelzoSzam on it makes the track not free.
            if (aSzamlalo == 0 && epuletek[(int)aLista[aSzamlalo].x][(int)aLista[aSzamlalo].y] / 100000000 == 3 && jarmuvekATerkepen[(int)aLista[aSzamlalo].x][(int)aLista[aSzamlalo].y] > maxJelzoSzam) szabad = false;

            if (aSzamlalo > 0)
            {
                // Beyond the start, a tile with code class 3 or with an epuletek value strictly
                // between 50000 and 60000 ends this branch. It is first checked for a vehicle,
                // then the walk resumes the newest pending alternative, or returns if none is
                // left.
                if (epuletek[(int)aLista[aSzamlalo].x][(int)aLista[aSzamlalo].y] / 100000000 == 3 || (epuletek[(int)aLista[aSzamlalo].x][(int)aLista[aSzamlalo].y] > 50000 && epuletek[(int)aLista[aSzamlalo].x][(int)aLista[aSzamlalo].y] < 60000))
                {
                    if (jarmuvekATerkepen[(int)aLista[aSzamlalo].x][(int)aLista[aSzamlalo].y]
                        > maxJelzoSzam)
                        szabad = false;
                    if (kiserletiSzamlalo - 1 >= 0)
                    {
                        feloldas = true;
                        aLista[aSzamlalo + 1] = new Vector2(kiserletI[kiserletiSzamlalo - 1].x, kiserletI[kiserletiSzamlalo - 1].y);
                        aktualisIrany = kiserletA[kiserletiSzamlalo - 1];
                        tovabbiIrany = kiserletT[kiserletiSzamlalo - 1];
                        iLista[aSzamlalo + 1] = aktualisIrany;
                        aSzamlalo += 1;
                        kiserletiSzamlalo -= 1;
                    }
                    else
                        return szabad;
                }
            }

            if (aSzamlalo > 0 && !feloldas)
            {
                // Tiles of kind RAKODOADD whose sub-code is below 3, and tiles of kind
                // KIKOTOEPITES, are jumped across instead of being stepped through.
                if (((epuletek[(int)aLista[aSzamlalo].x][(int)aLista[aSzamlalo].y] / 10000 == RAKODOADD) && (epuletek[(int)aLista[aSzamlalo].x][(int)aLista[aSzamlalo].y] / VASUTIHIDEPITES % VASUTIHIDEPITES) < 3) || epuletek[(int)aLista[aSzamlalo].x][(int)aLista[aSzamlalo].y] / 10000 == KIKOTOEPITES)
                {
                    // The lowest of the tile's four corner heights is used as the level a matching
                    // far-end tile must share.
                    float kisebbTerkepmagassag = Mathf.Min(
                        heig[(int)aLista[aSzamlalo].x][(int)aLista[aSzamlalo].y],
                        heig[(int)aLista[aSzamlalo].x + 1][(int)aLista[aSzamlalo].y],
                        heig[(int)aLista[aSzamlalo].x][(int)aLista[aSzamlalo].y + 1],
                        heig[(int)aLista[aSzamlalo].x + 1][(int)aLista[aSzamlalo].y + 1]);
                    int x = (int)aLista[aSzamlalo].x + xx[tovabbiIrany];
                    int y = (int)aLista[aSzamlalo].y + yy[tovabbiIrany];
                    // Scans up to 30 tiles straight ahead along tovabbiIrany. The first RAKODOADD
                    // tile at that exact height, or KIKOTOEPITES tile with that lowest corner
                    // height, is appended with the current orientation. If none is found, the walk
                    // carries on from the current tile.
                    for (int i = 0; i < 30; i++)
                    {
                        if ((epuletek[x][y] / 10000 == RAKODOADD) && ((epuletek[x][y] / VASUTIHIDEPITES % VASUTIHIDEPITES) < 3) && (heig[x][y] == kisebbTerkepmagassag))
                        {
                            aLista[aSzamlalo + 1] = new Vector2(x, y);
                            iLista[aSzamlalo + 1] = aktualisIrany;
                            aSzamlalo++;
                            // Setting i to 30 ends the scan after the first match. The x/y advance
                            // that follows is then never used.
                            i = 30;
                        }
                        else if ((epuletek[x][y] / 10000 == KIKOTOEPITES) && (Mathf.Min(heig[x][y], heig[x + 1][y], heig[x][y + 1], heig[x + 1][y + 1]) == kisebbTerkepmagassag))
                        {
                            aLista[aSzamlalo + 1] = new Vector2(x, y);
                            iLista[aSzamlalo + 1] = aktualisIrany;
                            aSzamlalo++;
                            i = 30;
                        }
                        x += xx[tovabbiIrany];
                        y += yy[tovabbiIrany];
                    }
                }
            }

            if (!feloldas)
            {
                // The three candidate headings are (tovabbiIrany + 3) % 4, tovabbiIrany and
                // (tovabbiIrany + 1) % 4, the two sides and straight ahead. For example, heading 0
                // tests headings 3, 0 and 1. dbLephetekSzamlalo counts the allowed orientations
                // for each.
                int[] dbLephetekSzamlalo = new int[3];
                for (int i = 0; i < 3; i++)
                {
                    int aUj = (int)aLista[aSzamlalo].x + xx[(tovabbiIrany + 3 + i) % 4];
                    int tUj = (int)aLista[aSzamlalo].y + yy[(tovabbiIrany + 3 + i) % 4];
                    lephetek[i] = sinenLephetekEInennOda((int)aLista[aSzamlalo].x, (int)aLista[aSzamlalo].y, aUj, tUj, aktualisIrany);
                    for (int j = 0; j < 6; j++)
                    {
                        if (lephetek[i][j] != -1)
                            dbLephetekSzamlalo[i]++;
                    }
                }

                bool hozzadtam = false;
                int mostaniIranyLephetekOriantacio = 0;
                if (dbLephetekSzamlalo[0] > 0 || dbLephetekSzamlalo[1] > 0 || dbLephetekSzamlalo[2] > 0)
                {
                    int elajaro = 0;
                    // This counts as a branch when two or more headings allow a move, or one
                    // heading allows more than one orientation. Otherwise exactly one move exists.
                    if (dbLephetekSzamlalo[0] != 0 && dbLephetekSzamlalo[1] != 0 || (dbLephetekSzamlalo[1] != 0 && dbLephetekSzamlalo[2] != 0) || (dbLephetekSzamlalo[0] != 0 && dbLephetekSzamlalo[2] != 0) || (dbLephetekSzamlalo[0] > 1 || dbLephetekSzamlalo[1] > 1 || dbLephetekSzamlalo[2] > 1))
                    {
                        for (int i = 0; i < 3; i++)
                            for (int j = 0; j < 6; j++)
                                if (lephetek[i][j] != -1)
                                {
                                    bool bentvan = false;
                                    // Scans all 10000 slots, not just the filled ones. Unfilled
                                    // slots hold orientation 0, which no sinenLephetekEInennOda
                                    // result equals, so they never match.
                                    for (int x = 0; x < osszesProbaltI.Length; x++)
                                        if (osszesProbaltI[x].x == aLista[aSzamlalo].x + xx[(tovabbiIrany + 3 + i) % 4] && osszesProbaltI[x].y == aLista[aSzamlalo].y + yy[(tovabbiIrany + 3 + i) % 4] && osszesProbaltA[x] == lephetek[i][j])
                                            bentvan = true;
                                    if (!bentvan)
                                    {
                                        kiserletI[kiserletiSzamlalo] = new Vector2(aLista[aSzamlalo].x + xx[(tovabbiIrany + 3 + i) % 4], aLista[aSzamlalo].y + yy[(tovabbiIrany + 3 + i) % 4]);
                                        kiserletT[kiserletiSzamlalo] = (tovabbiIrany + 3 + i) % 4;
                                        kiserletA[kiserletiSzamlalo] = lephetek[i][j];
                                        kiserletiSzamlalo++;
                                        hozzadtam = true;
                                        osszesProbaltI[osszesProbaltSzamlalo] = new Vector2(aLista[aSzamlalo].x + xx[(tovabbiIrany + 3 + i) % 4], aLista[aSzamlalo].y + yy[(tovabbiIrany + 3 + i) % 4]);
                                        osszesProbaltA[osszesProbaltSzamlalo] = lephetek[i][j];
                                        osszesProbaltSzamlalo++;
                                    }
                                }
                        // The walk continues with the last alternative pushed. The rest stay on
                        // the stack for later.
                        if (hozzadtam)
                        {
                            aLista[aSzamlalo + 1] = new Vector2(kiserletI[kiserletiSzamlalo - 1].x, kiserletI[kiserletiSzamlalo - 1].y);
                            aktualisIrany = kiserletA[kiserletiSzamlalo - 1];
                            tovabbiIrany = kiserletT[kiserletiSzamlalo - 1];
                            iLista[aSzamlalo + 1] = aktualisIrany;
                            mostaniIranyLephetekOriantacio = aktualisIrany;
                            aSzamlalo += 1;
                            kiserletiSzamlalo -= 1;
                        }
                        else
                        {
                            // hozzadtam is forced true here so that the single-move code below
                            // does not also run this pass. The walk takes an older pending
                            // alternative instead, or returns when the stack is empty.
                            hozzadtam = true;
                            if (kiserletiSzamlalo - 1 >= 0)
                            {
                                aLista[aSzamlalo + 1] = new Vector2(kiserletI[kiserletiSzamlalo - 1].x, kiserletI[kiserletiSzamlalo - 1].y);
                                aktualisIrany = kiserletA[kiserletiSzamlalo - 1];
                                tovabbiIrany = kiserletT[kiserletiSzamlalo - 1];
                                iLista[aSzamlalo + 1] = aktualisIrany;
                                mostaniIranyLephetekOriantacio = aktualisIrany;
                                aSzamlalo += 1;
                                kiserletiSzamlalo -= 1;
                            }
                            else
                                return szabad;
                        }
                    }
                    else
                    {
                        // With one move, elajaro is the heading that offers it, and its
                        // orientation is the first slot not -1.
                        if (dbLephetekSzamlalo[0] == 1) elajaro = 0;
                        else if (dbLephetekSzamlalo[1] == 1) elajaro = 1;
                        else if (dbLephetekSzamlalo[2] == 1) elajaro = 2;
                        if (lephetek[elajaro][0] != -1)
                            mostaniIranyLephetekOriantacio = lephetek[elajaro][0];
                        else if (lephetek[elajaro][1] != -1)
                            mostaniIranyLephetekOriantacio = lephetek[elajaro][1];
                        else if (lephetek[elajaro][2] != -1)
                            mostaniIranyLephetekOriantacio = lephetek[elajaro][2];

                        else if (lephetek[elajaro][3] != -1)
                            mostaniIranyLephetekOriantacio = lephetek[elajaro][3];

                        else if (lephetek[elajaro][4] != -1)
                            mostaniIranyLephetekOriantacio = lephetek[elajaro][4];
                        else if (lephetek[elajaro][5] != -1)
                            mostaniIranyLephetekOriantacio = lephetek[elajaro][5];
                    }
                    // True when the next tile was already entered with the same orientation
                    // earlier on the trail. This stops the walk from circling a loop forever.
                    bool adotNincs = false;
                    for (int i = 0; i < aSzamlalo + 1; i++)
                    {
                        if (aLista[i].x == aLista[aSzamlalo].x + xx[(tovabbiIrany + 3 + elajaro) % 4] && aLista[i].y == aLista[aSzamlalo].y + yy[(tovabbiIrany + 3 + elajaro) % 4] && iLista[i] == mostaniIranyLephetekOriantacio)
                            adotNincs = true;
                    }

                    // hozzadtam is only false on the single-move path, so this advance never
                    // follows a branch push.
                    if (!adotNincs && !hozzadtam)
                    {
                        aLista[aSzamlalo + 1] = new Vector2(aLista[aSzamlalo].x + xx[(tovabbiIrany + 3 + elajaro) % 4], aLista[aSzamlalo].y + yy[(tovabbiIrany + 3 + elajaro) % 4]);
                        aktualisIrany = mostaniIranyLephetekOriantacio;
                        tovabbiIrany = (tovabbiIrany + 3 + elajaro) % 4;
                        iLista[aSzamlalo + 1] = aktualisIrany;
                        aSzamlalo += 1;

                    }
                    else if (!hozzadtam)
                    {
                        // The next tile has already been visited, so this branch is abandoned for
                        // the newest pending alternative, or the walk ends if none exists.
                        if (kiserletiSzamlalo - 1 >= 0)
                        {
                            aLista[aSzamlalo + 1] = new Vector2(kiserletI[kiserletiSzamlalo - 1].x, kiserletI[kiserletiSzamlalo - 1].y);
                            aktualisIrany = kiserletA[kiserletiSzamlalo - 1];
                            tovabbiIrany = kiserletT[kiserletiSzamlalo - 1];
                            iLista[aSzamlalo + 1] = aktualisIrany;
                            aSzamlalo += 1;
                            kiserletiSzamlalo -= 1;
                        }
                        else
                            return szabad;
                    }
                }
                else if (kiserletiSzamlalo - 1 >= 0)
                {
                    // No neighbour accepts the train (a dead end), so the walk resumes a pending
                    // alternative. With none left, it returns.
                    aLista[aSzamlalo + 1] = new Vector2(kiserletI[kiserletiSzamlalo - 1].x, kiserletI[kiserletiSzamlalo - 1].y);
                    aktualisIrany = kiserletA[kiserletiSzamlalo - 1];
                    tovabbiIrany = kiserletT[kiserletiSzamlalo - 1];
                    iLista[aSzamlalo + 1] = aktualisIrany;
                    aSzamlalo += 1;
                    kiserletiSzamlalo -= 1;
                }
                else
                    return szabad;
            }

            // A vehicle value above maxJelzoSzam marks the tile just reached as occupied. This
            // runs for jumped-to and backtracked tiles too.
            if ((jarmuvekATerkepen[(int)aLista[aSzamlalo].x][(int)aLista[aSzamlalo].y]) > maxJelzoSzam)
            {   //szemben jon eppen

                // On orientation 1 or 2, any occupant blocks. On orientations 3 to 6, only the
                // position check below decides.
                if (aktualisIrany == 1 || aktualisIrany == 2) szabad = false;
                // Two positions are decoded from the vehicle value: one by dividing by
                // maxJelzoSzam and reducing modulo VASUTIHIDEPITES, the other by dividing by
                // 10000000.
                int eppenArrafeleHova = (jarmuvekATerkepen[(int)aLista[aSzamlalo].x][(int)aLista[aSzamlalo].y]) / maxJelzoSzam % VASUTIHIDEPITES;
                int masikIranyHova = (jarmuvekATerkepen[(int)aLista[aSzamlalo].x][(int)aLista[aSzamlalo].y]) / 10000000;

                // Both decoded positions must be 0 or the one orientation that pairs with the
                // current one, for the tile to stay free. The pairs are 3 with 5, 4 with 6, 5 with
                // 3 and 6 with 4. For example, orientation 3 with positions 5 and 0 stays free,
                // while 3 with 4 blocks.
                if ((aktualisIrany != 3 || ((eppenArrafeleHova == 0 || eppenArrafeleHova == 5) && (masikIranyHova == 0 || masikIranyHova == 5))) && (aktualisIrany != 4 || ((eppenArrafeleHova == 0 || eppenArrafeleHova == 6) && (masikIranyHova == 0 || masikIranyHova == 6))) && (aktualisIrany != 5 || ((eppenArrafeleHova == 0 || eppenArrafeleHova == 3) && (masikIranyHova == 0 || masikIranyHova == 3))) && (aktualisIrany != 6 || ((eppenArrafeleHova == 0 || eppenArrafeleHova == 4) && (masikIranyHova == 0 || masikIranyHova == 4)))) { }
                else
                    szabad = false;
            }
            // The nested call gets false as its last argument.
            if (tovabbSzamol && epuletek[(int)aLista[aSzamlalo].x][(int)aLista[aSzamlalo].y] / 100000000 == 3)
            {
                jelzoSzamolas((int)aLista[aSzamlalo].x, (int)aLista[aSzamlalo].y, vonatHanyadikVagyok, false);
            }
        }
        // Reached only when the 500-pass cap runs out before the pending stack empties.
        return szabad;
    }

    /// <summary>
    /// Returns up to six orientations in which a train with orientation irany, on tile (honnanX,
    /// honnanY), may enter the adjacent tile (hovaX, hovaY). Slots left at -1 are not allowed. It
    /// reads the four diagonal neighbours of the source, so the source must not lie on the outer
    /// edge of sinek.
    /// </summary>
    public static int[] sinenLephetekEInennOda(int honnanX, int honnanY, int hovaX, int hovaY, int irany)
    {
        // The source tile's track code is split into six flags. Each flag is the code divided by
        // 100000, 10000, maxJelzoSzam, gyarSzam, VASUTIHIDEPITES or 1, reduced modulo
        // VASUTIHIDEPITES, and compared with 1. They are kept in static fields, so each call
        // overwrites the previous call's flags.
        zzz = sinek[honnanX][honnanY];
        // Codes 2 and 3 are decoded as if they were 110000.
        if (zzz == 2 || zzz == 3) zzz = 110000;
        a1 = (zzz / 100000) % VASUTIHIDEPITES == 1;
        a22 = (zzz / 10000) % VASUTIHIDEPITES == 1;
        a3 = (zzz / maxJelzoSzam) % VASUTIHIDEPITES == 1;
        a4 = (zzz / gyarSzam) % VASUTIHIDEPITES == 1;
        a5 = (zzz / VASUTIHIDEPITES) % VASUTIHIDEPITES == 1;
        a6 = (zzz / 1) % VASUTIHIDEPITES == 1;

        zzz = sinek[hovaX][hovaY];
        if (zzz == 2 || zzz == 3) zzz = 110000;
        b1 = (zzz / 100000) % VASUTIHIDEPITES == 1;
        b22 = (zzz / 10000) % VASUTIHIDEPITES == 1;
        b3 = (zzz / maxJelzoSzam) % VASUTIHIDEPITES == 1;
        b4 = (zzz / gyarSzam) % VASUTIHIDEPITES == 1;
        b5 = (zzz / VASUTIHIDEPITES) % VASUTIHIDEPITES == 1;
        b6 = (zzz / 1) % VASUTIHIDEPITES == 1;

        // Flags of the four diagonal neighbours of the source are read here. b_ is (x-1, y+1), i_
        // is (x+1, y+1), c_ is (x-1, y-1) and j_ is (x+1, y-1). Some curve transitions below need
        // them.
        zzz = sinek[honnanX - 1][honnanY + 1];
        if (zzz == 2 || zzz == 3) zzz = 110000;
        bool b_1 = (zzz / 100000) % VASUTIHIDEPITES == 1;
        bool b_2 = (zzz / 10000) % VASUTIHIDEPITES == 1;
        bool b_3 = (zzz / maxJelzoSzam) % VASUTIHIDEPITES == 1;
        bool b_4 = (zzz / gyarSzam) % VASUTIHIDEPITES == 1;
        bool b_5 = (zzz / VASUTIHIDEPITES) % VASUTIHIDEPITES == 1;
        bool b_6 = (zzz / 1) % VASUTIHIDEPITES == 1;

        zzz = sinek[honnanX + 1][honnanY + 1];
        if (zzz == 2 || zzz == 3) zzz = 110000;
        bool i_1 = (zzz / 100000) % VASUTIHIDEPITES == 1;
        bool i_2 = (zzz / 10000) % VASUTIHIDEPITES == 1;
        bool i_3 = (zzz / maxJelzoSzam) % VASUTIHIDEPITES == 1;
        bool i_4 = (zzz / gyarSzam) % VASUTIHIDEPITES == 1;
        bool i_5 = (zzz / VASUTIHIDEPITES) % VASUTIHIDEPITES == 1;
        bool i_6 = (zzz / 1) % VASUTIHIDEPITES == 1;

        zzz = sinek[honnanX - 1][honnanY - 1];
        if (zzz == 2 || zzz == 3) zzz = 110000;
        bool c_1 = (zzz / 100000) % VASUTIHIDEPITES == 1;
        bool c_2 = (zzz / 10000) % VASUTIHIDEPITES == 1;
        bool c_3 = (zzz / maxJelzoSzam) % VASUTIHIDEPITES == 1;
        bool c_4 = (zzz / gyarSzam) % VASUTIHIDEPITES == 1;
        bool c_5 = (zzz / VASUTIHIDEPITES) % VASUTIHIDEPITES == 1;
        bool c_6 = (zzz / 1) % VASUTIHIDEPITES == 1;

        zzz = sinek[honnanX + 1][honnanY - 1];
        if (zzz == 2 || zzz == 3) zzz = 110000;
        bool j_1 = (zzz / 100000) % VASUTIHIDEPITES == 1;
        bool j_2 = (zzz / 10000) % VASUTIHIDEPITES == 1;
        bool j_3 = (zzz / maxJelzoSzam) % VASUTIHIDEPITES == 1;
        bool j_4 = (zzz / gyarSzam) % VASUTIHIDEPITES == 1;
        bool j_5 = (zzz / VASUTIHIDEPITES) % VASUTIHIDEPITES == 1;
        bool j_6 = (zzz / 1) % VASUTIHIDEPITES == 1;

        // Slots do not stand for fixed orientations. Several rules write the same slot, and a
        // later matching rule overwrites an earlier one.
        int[] lephet = { -1, -1, -1, -1, -1, -1 };
        // A destination code above 111111 allows no move at all.
        if (sinek[hovaX][hovaY] > 111111) return lephet;

        // The x difference is tested first, and y only when x is equal. Identical coordinates fall
        // through every branch and return all -1.
        if (honnanX < hovaX)
        {
            // For example, moving in +x with irany 1, source flag 1 and destination flags 1 and 3
            // give {1, 3, -1, -1, -1, -1}. The other rules also need flags 4, 5 or 2 on the
            // destination.
            if (a1 && b1 && irany == 1) lephet[0] = 1;
            if (a1 && b3 && irany == 1) lephet[1] = 3;
            if (a1 && b6 && irany == 1) lephet[2] = 6;
            // A source with both flags 1 and 2 lets a train on orientation 2 enter the next tile
            // along x as orientation 1.
            if (a1 && a22 && b1 && irany == 2) lephet[0] = 1;
            if (a1 && b1 && b4 && irany == 1) lephet[3] = 4;
            if (a1 && b3 && b4 && irany == 1) lephet[3] = 4;
            if (a1 && b1 && b5 && irany == 1) lephet[4] = 5;
            if (a1 && b6 && b5 && irany == 1) lephet[4] = 5;
            // Slot 5 becomes orientation 2 when the destination carries flag 2 alongside another
            // piece. Some of these rules also need a flag on a diagonal neighbour of the source.
            if (a1 && b1 && b22 && (b4 || b5 || b3 || b6) && irany == 1) lephet[5] = 2;
            if (a1 && b22 && b3 && (i_5 || i_2) && irany == 1) lephet[5] = 2;
            if (a1 && b22 && b6 && (j_4 || j_2) && irany == 1) lephet[5] = 2;
            // Trains on orientations 3 to 6 leave only through the matching curve pieces. A few of
            // them also need a second source flag or a diagonal-neighbour flag.
            if (a4 && b1 && irany == 4) lephet[0] = 1;
            if (a4 && b6 && irany == 4) lephet[1] = 6;
            if (a4 && b6 && b22 && irany == 4) lephet[2] = 2;
            if (a4 && b1 && b4 && irany == 4) lephet[3] = 4;
            if (a4 && b1 && b5 && irany == 4) lephet[4] = 5;
            if (a4 && b6 && b5 && j_2 && irany == 4) lephet[4] = 5;
            if (a4 && a5 && b3 && irany == 4) lephet[5] = 3;
            if (a5 && b1 && irany == 5) lephet[0] = 1;
            if (a5 && b3 && irany == 5) lephet[1] = 3;
            if (a5 && b1 && b4 && irany == 5) lephet[2] = 4;
            if (a5 && b1 && b5 && irany == 5) lephet[3] = 5;
            if (a5 && b3 && b22 && irany == 5) lephet[4] = 2;
            if (a5 && b3 && b4 && i_2 && irany == 5) lephet[2] = 4;
            if (a5 && a4 && b6 && irany == 5) lephet[5] = 6;
            if (a3 && a4 && b6 && irany == 3) lephet[0] = 6;
            if (a6 && a5 && b3 && irany == 6) lephet[0] = 3;
        }
        else if (honnanX > hovaX)
        {
            // Moving in -x uses the same pattern as +x with the curve orientations swapped: 4 and
            // 5 take the place of 3 and 6, and the left-hand diagonal neighbours are used.
            if (a1 && b1 && irany == 1) lephet[0] = 1;
            if (a1 && b4 && irany == 1) lephet[1] = 4;
            if (a1 && b5 && irany == 1) lephet[2] = 5;
            if (a1 && a22 && b1 && irany == 2) lephet[0] = 1;
            if (a1 && b1 && b3 && irany == 1) lephet[3] = 3;
            if (a1 && b4 && b3 && irany == 1) lephet[3] = 3;
            if (a1 && b1 && b6 && irany == 1) lephet[4] = 6;
            if (a1 && b5 && b6 && irany == 1) lephet[4] = 6;
            if (a1 && b1 && b22 && (b3 || b6 || b4 || b5) && irany == 1) lephet[5] = 2;
            if (a1 && b22 && b4 && (b_6 || b_2) && irany == 1) lephet[5] = 2;
            if (a1 && b22 && b5 && (c_3 || c_2) && irany == 1) lephet[5] = 2;
            if (a3 && b1 && irany == 3) lephet[0] = 1;
            if (a3 && b5 && irany == 3) lephet[1] = 5;
            if (a3 && b1 && b3 && irany == 3) lephet[2] = 3;
            if (a3 && b1 && b6 && irany == 3) lephet[3] = 6;
            if (a3 && b5 && b22 && irany == 3) lephet[4] = 2;
            if (a3 && b5 && b6 && c_2 && irany == 3) lephet[3] = 6;
            if (a3 && a6 && b4 && irany == 3) lephet[5] = 4;
            if (a6 && b1 && irany == 6) lephet[0] = 1;
            if (a6 && b4 && irany == 6) lephet[1] = 4;
            if (a6 && b1 && b3 && irany == 6) lephet[2] = 3;
            if (a6 && b1 && b6 && irany == 6) lephet[3] = 6;
            if (a6 && b4 && b22 && irany == 6) lephet[4] = 2;
            if (a6 && b4 && b3 && b_2 && irany == 6) lephet[2] = 3;
            if (a6 && a3 && b5 && irany == 6) lephet[5] = 5;
            if (a4 && a3 && b5 && irany == 4) lephet[0] = 5;
            if (a5 && a6 && b4 && irany == 5) lephet[0] = 4;
        }
        else if (honnanY > hovaY)
        {
            // Moving in -y: orientation 2 plays the role that 1 plays for x moves, and flag 1 on
            // the destination goes into slot 5.
            if (a22 && b22 && irany == 2) lephet[0] = 2;
            if (a22 && b3 && irany == 2) lephet[1] = 3;
            if (a22 && b4 && irany == 2) lephet[2] = 4;
            if (a1 && a22 && b22 && irany == 1) lephet[0] = 2;
            if (a22 && b22 && b5 && irany == 2) lephet[3] = 5;
            if (a22 && b4 && b5 && irany == 2) lephet[3] = 5;
            if (a22 && b22 && b6 && irany == 2) lephet[4] = 6;
            if (a22 && b3 && b6 && irany == 2) lephet[4] = 6;
            if (a22 && b22 && b1 && (b3 || b4 || b6 || b5) && irany == 2) lephet[5] = 1;
            if (a22 && b1 && b4 && (j_6 || j_1) && irany == 2) lephet[5] = 1;
            if (a22 && b1 && b3 && (c_5 || c_1) && irany == 2) lephet[5] = 1;
            if (a5 && b22 && irany == 5) lephet[0] = 2;
            if (a5 && b3 && irany == 5) lephet[1] = 3;
            if (a5 && b22 && b5 && irany == 5) lephet[2] = 5;
            if (a5 && b22 && b6 && irany == 5) lephet[3] = 6;
            if (a5 && b3 && b1 && irany == 5) lephet[4] = 1;
            if (a5 && b3 && b6 && c_1 && irany == 5) lephet[3] = 6;
            if (a5 && a6 && b4 && irany == 5) lephet[5] = 4;
            if (a6 && b22 && irany == 6) lephet[0] = 2;
            if (a6 && b4 && irany == 6) lephet[1] = 4;
            if (a6 && b22 && b5 && irany == 6) lephet[2] = 5;
            if (a6 && b22 && b6 && irany == 6) lephet[3] = 6;
            if (a6 && b4 && b1 && irany == 6) lephet[4] = 1;
            if (a6 && b4 && b5 && j_1 && irany == 6) lephet[2] = 5;
            if (a6 && a5 && b3 && irany == 6) lephet[5] = 3;
            if (a4 && a5 && b3 && irany == 4) lephet[0] = 3;
            if (a3 && a6 && b4 && irany == 3) lephet[0] = 4;
        }
        else if (honnanY < hovaY)
        {
            // Moving in +y mirrors the -y rules. Curves 5 and 6 come first, and the neighbours
            // (x±1, y+1) are checked.
            if (a22 && b22 && irany == 2) lephet[0] = 2;
            if (a22 && b5 && irany == 2) lephet[1] = 5;
            if (a22 && b6 && irany == 2) lephet[2] = 6;
            if (a1 && a22 && b22 && irany == 1) lephet[0] = 2;
            if (a22 && b22 && b3 && irany == 2) lephet[3] = 3;
            if (a22 && b6 && b3 && irany == 2) lephet[3] = 3;
            if (a22 && b22 && b4 && irany == 2) lephet[4] = 4;
            if (a22 && b5 && b4 && irany == 2) lephet[4] = 4;
            if (a22 && b22 && b1 && (b6 || b5 || b3 || b4) && irany == 2) lephet[5] = 1;
            if (a22 && b1 && b5 && (i_3 || i_1) && irany == 2) lephet[5] = 1;
            if (a22 && b1 && b6 && (b_4 || b_1) && irany == 2) lephet[5] = 1;
            if (a3 && b22 && irany == 3) lephet[0] = 2;
            if (a3 && b5 && irany == 3) lephet[1] = 5;
            if (a3 && b22 && b3 && irany == 3) lephet[2] = 3;
            if (a3 && b22 && b4 && irany == 3) lephet[3] = 4;
            if (a3 && b5 && b1 && irany == 3) lephet[4] = 1;
            if (a3 && b5 && b4 && i_1 && irany == 3) lephet[3] = 4;
            if (a3 && a4 && b6 && irany == 3) lephet[5] = 6;
            if (a4 && b22 && irany == 4) lephet[0] = 2;
            if (a4 && b6 && irany == 4) lephet[1] = 6;
            if (a4 && b22 && b3 && irany == 4) lephet[2] = 3;
            if (a4 && b22 && b4 && irany == 4) lephet[3] = 4;
            if (a4 && b6 && b1 && irany == 4) lephet[4] = 1;
            if (a4 && b6 && b3 && b_1 && irany == 4) lephet[2] = 3;
            if (a4 && a3 && b5 && irany == 4) lephet[5] = 5;
            if (a5 && a4 && b6 && irany == 5) lephet[0] = 6;
            if (a6 && a3 && b5 && irany == 6) lephet[0] = 5;
        }
        // The caller counts the slots that are not -1 to tell a dead end, a single move and a
        // branch apart.
        return lephet;
    }

    /// <summary>
    /// Maps a large airport layout code to a small table index. The three switches are tried in
    /// turn and share no case labels, so their order does not change any result.
    /// </summary>
    private static int repcsiSzamATombbenAtlalkitKisSzamra(int n)
    {
        switch (n)
        {
            case 171:
                return 7;
            case 172:
                return 8;
            case 173:
                return 9;
            case 181:
                return VASUTIHIDEPITES;
            case 182:
                return VASUTIDEPOEPITES;
            case 183:
                return VASUTALLOMASEPITES;
            case 191:
                return SINEPITES;
            case 193:
                return VASUTIALAGUTEPITES;
            case 201:
                return VASUTIJELZOEPITES;
            case 203:
                return BUSZMEGALLOADD;
            case 260:
                return HELIKOPTERADD;
            case 262:
                return 28;
            case 270:
                return 29;
            case 272:
                return 30;
            case 310:
                return 35;
            case 311:
                return 36;
            case 312:
                return 37;
            case 320:
                return 38;
            case 321:
                return 39;
            case 322:
                return 40;
            case 330:
                return 41;
            case 331:
                return 42;
            case 332:
                return 43;
            case 340:
                return 44;
            case 342:
                return 45;
            case 360:
                return 48;
            case 361:
                return 49;
            case 362:
                return 50;
            case 370:
                return 51;
            case 371:
                return 52;
            case 372:
                return 53;
            case 380:
                return 54;
            case 381:
                return 55;
            case 382:
                return 56;
        }
        // These cases return named constants for several codes, alongside literal indexes.
        switch (n)
        {
            case 211:
                return VASUTALLOMASADD;
            case 212:
                return KIKOTOADD;
            case 221:
                return REPTERADD;
            case 222:
                return RAKODOADD;
            case 231:
                return KIKOTOEPITES;
            case 232:
                return HAJODEPOEPITES;
            case 241:
                return BOJAEPITES;
            case 242:
                return BACONEPITES;
            case 252:
                return 25;
            case 253:
                return REPTEREPITES;
            case 302:
                return 33;
            case 303:
                return 34;
            case 352:
                return 46;
            case 353:
                return 47;
            case 391:
                return 57;
            case 392:
                return 58;
        }
        // Code 100 maps to 0.
        switch (n)
        {
            case 100:
                return 0;
            case 112:
                return 1;
            case 120:
                return 2;
            case 130:
                return 3;
            case 140:
                return 4;
            case 150:
                return 5;
            case 160:
                return 6;
            case 281:
                return 31;
            case 291:
                return 32;
            case 401:
                return 59;
        }
        // Any code not listed also gives 0, the same result as code 100.
        return 0;
    }

    /// <summary>
    /// Reverse of repcsiSzamATombbenAtlalkitKisSzamra for indexes 0 to 59. For example, index 28
    /// gives 262 and the forward map turns 262 back into 28.
    /// </summary>
    private static int repcsiKisSzamAtlalkitTombbenNagySzamra(int k)
    {
        int szam = k;
        switch (szam)
        {
            // Index 0 returns gyarSzam instead of a literal code.
            case 0:
                return gyarSzam;
            case 1:
                return 112;
            case 2:
                return 120;
            case 3:
                return 130;
            case 4:
                return 140;
            case 5:
                return 150;
            case 6:
                return 160;
            case 7:
                return 171;
            case 8:
                return 172;
            case 9:
                return 173;
            case 10:
                return 181;
            case 11:
                return 182;
            case 12:
                return 183;
            case 13:
                return 191;
            case 14:
                return 193;
            case 15:
                return 201;
            case 16:
                return 203;
            case 17:
                return 211;
            case 18:
                return 212;
            case 19:
                return 221;
            case 20:
                return 222;
            case 21:
                return 231;
            case 22:
                return 232;
            case 23:
                return 241;
            case 24:
                return 242;
            case 25:
                return 252;
            case 26:
                return 253;
            case 27:
                return 260;
            case 28:
                return 262;
            case 29:
                return 270;
            case 30:
                return 272;
            case 31:
                return 281;
            case 32:
                return 291;
            case 33:
                return 302;
            case 34:
                return 303;
            case 35:
                return 310;
            case 36:
                return 311;
            case 37:
                return 312;
            case 38:
                return 320;
            case 39:
                return 321;
            case 40:
                return 322;
            case 41:
                return 330;
            case 42:
                return 331;
            case 43:
                return 332;
            case 44:
                return 340;
            case 45:
                return 342;
            case 46:
                return 352;
            case 47:
                return 353;
            case 48:
                return 360;
            case 49:
                return 361;
            case 50:
                return 362;
            case 51:
                return 370;
            case 52:
                return 371;
            case 53:
                return 372;
            case 54:
                return 380;
            case 55:
                return 381;
            case 56:
                return 382;
            case 57:
                return 391;
            case 58:
                return 392;
            case 59:
                return 401;
            // Indexes 61, 71, 81 and 91 read the stored code from repcsi1 to repcsi4. The position
            // used is the negated repterX/repterY entry of the matching airport, so those entries
            // must be zero or negative to index the table.
            case 61:
                return repcsi1[-repterX[0]][-repterY[0]];
            case 71:
                return repcsi2[-repterX[1]][-repterY[1]];
            case 81:
                return repcsi3[-repterX[2]][-repterY[2]];
            case 91:
                return repcsi4[-repterX[3]][-repterY[3]];
            // Any other index, such as 60, falls back to gyarSzam.
            default:
                return gyarSzam;
        }
    }
}
