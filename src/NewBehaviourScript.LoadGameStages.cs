/*
 * Restores a saved game from the records under datapath/mentes in four stages, chosen by the
 * argument of betoltes. Stage 1 copies the raw map grids and parses the global counters and the
 * player and rival data. Stage 2 rebuilds stations, sidebar items, towns and both factory arrays.
 * Stage 3 rebuilds planes, buses, ships, the shared train state and the trains. Stage 4 links
 * towns, factories, depots and stations to each other. Later stages resolve stored indices through
 * arrays that earlier stages filled (allomaspok, the vehicle arrays, depok), so the stages must
 * run in order 1 to 4. For saves older than 1040 on device types 0 to 3, stage 4 also rewrites
 * talajok around each depot and station from the codes in epuletek.
 */
using System.Collections.Generic;
using UnityEngine;
using VelroVex;
using System.IO;
using System;
using System.Text;
using System.IO.Compression;
using System.Runtime.Serialization.Formatters.Binary;
using static VelroVex.Hajo;
using static VelroVex.vonat;

public partial class NewBehaviourScript : MonoBehaviour
{
    /// <summary>
    /// Loads the stage of the save selected by va. Any value other than 1 to 4 does nothing. Each
    /// stage resets betoltott and the cursor j, so stages share no parse position, but they do
    /// share the object arrays. Every int.Parse, float.Parse and bool.Parse throws on a malformed
    /// token, and nothing here catches it. A bad token therefore aborts the stage partway, after
    /// the earlier fields have already been overwritten.
    /// </summary>
    private void betoltes(int va)
    {
        // Stage 1 copies the binary map grids first, then parses the text records v, p and n.
        if (va == 1)
        {
            //mentes/s
            result = File.ReadAllBytes(datapath + "/mentes/s");
            // Each grid record is mapsize rows laid end to end with no header. Buffer.BlockCopy
            // counts bytes, so for this 4-byte-per-cell grid row i starts at byte i * mapsize * 4.
            // With mapsize 256, row 3 starts at byte 3072 and copies 1024 bytes. The rows of sinek
            // must already exist with mapsize cells. A source shorter than mapsize * mapsize * 4
            // bytes makes BlockCopy throw.
            for (int i = 0; i < mapsize; i++)
            {
                System.Buffer.BlockCopy(result, i * mapsize * 4, sinek[i], 0, mapsize * 4);
            }
            //mentes/t
            result = File.ReadAllBytes(datapath + "/mentes/t");
            for (int i = 0; i < mapsize; i++)
            {
                // This grid uses the same row copy with 2 bytes per cell, so row i starts at byte
                // i * mapsize * 2.
                System.Buffer.BlockCopy(result, i * mapsize * 2, kieEzASzarItt[i], 0, mapsize * 2);
            }
            //mentes/a
            result = File.ReadAllBytes(datapath + "/mentes/a");
            for (int i = 0; i < mapsize; i++)
            {
                // talajok also uses 2 bytes per cell. Stage 4 overwrites some of these cells for
                // older saves, so this copy has to come first or those changes would be lost.
                System.Buffer.BlockCopy(result, i * mapsize * 2, talajok[i], 0, mapsize * 2);
            }
            //mentes/e
            result = File.ReadAllBytes(datapath + "/mentes/e");
            for (int i = 0; i < mapsize; i++)
            {
                // epuletek uses 4 bytes per cell. Stage 4 reads these codes to decide which
                // talajok cells belong to a depot or a station, so this grid must be loaded before
                // that stage.
                System.Buffer.BlockCopy(result, i * mapsize * 4, epuletek[i], 0, mapsize * 4);
            }
            //mentes/j
            result = File.ReadAllBytes(datapath + "/mentes/j");
            for (int i = 0; i < mapsize; i++)
            {
                // jarmuvekATerkepen uses 4 bytes per cell, the same row layout as sinek.
                System.Buffer.BlockCopy(result, i * mapsize * 4, jarmuvekATerkepen[i], 0, mapsize * 4);
            }
            //mentes/z
            result = File.ReadAllBytes(datapath + "/mentes/z");
            for (int i = 0; i < mapsize; i++)
            {
                // This grid uses one byte per cell, so each row's offset is simply i * mapsize
                // bytes.
                System.Buffer.BlockCopy(result, i * mapsize * 1, eztACsucsotNemValtoztathatjuk[i], 0, mapsize * 1);
            }

            // The text records are single strings whose fields are separated by the double-quote
            // character, so no field can itself contain one. Only field 0 of the v record is used,
            // and it restores Varosok.gyarSorszam.
            betoltott = File.ReadAllText(datapath + "/mentes/v", UTF8Encoding.UTF8).Split('"');
            Varosok.gyarSorszam = int.Parse(betoltott[0]);

            // The p record holds the portrait choices in fixed fields 0 to 9, each parsed as an
            // int.
            betoltott = File.ReadAllText(datapath + "/mentes/p", UTF8Encoding.UTF8).Split('"');
            mainMenuPortrait.portaritMilyenTipusu = int.Parse(betoltott[0]);
            mainMenuPortrait.hanyadikBorosta = int.Parse(betoltott[1]);
            mainMenuPortrait.hanyadikIrisz = int.Parse(betoltott[2]);
            mainMenuPortrait.hanyadikSzemforma = int.Parse(betoltott[3]);
            mainMenuPortrait.hanyadikSzaj = int.Parse(betoltott[4]);
            mainMenuPortrait.hanyadikOrr = int.Parse(betoltott[5]);
            mainMenuPortrait.hanyadikSzor = int.Parse(betoltott[6]);
            mainMenuPortrait.hanyadikSzemoldok = int.Parse(betoltott[7]);
            mainMenuPortrait.hanyadikHaj = int.Parse(betoltott[8]);
            mainMenuPortrait.hanyadikFulbevalo = nap = int.Parse(betoltott[9]);


            //Számok
            betoltott = File.ReadAllText(datapath + "/mentes/n", UTF8Encoding.UTF8).Split('"');
            // Field 0 of the n record is not read, and the numbered fields start at 1. Every
            // position below is fixed, so adding a field on the writing side would shift every
            // index that follows it here.
            epitettUtDb = int.Parse(betoltott[1]);
            epitettViziDb = int.Parse(betoltott[2]);
            epitettSinDb = int.Parse(betoltott[3]);
            varosokSzama = int.Parse(betoltott[4]);
            jatekosHitele = int.Parse(betoltott[5]);
            felvenniHitelErteke = int.Parse(betoltott[6]);
            visszafizetniHitelErteke = int.Parse(betoltott[7]);
            jarmuEgyediAzonosito = int.Parse(betoltott[8]);
            // float.Parse and int.Parse without a culture argument use the current culture. The
            // number format in the record must match that culture, or parsing throws or misreads
            // the value.
            ido = float.Parse(betoltott[9]);
            // The stored start day, year and month are copied into both the starting values and
            // the current nap, ev and honap.
            kezdetiNap = nap = int.Parse(betoltott[10]);
            kezdetiEv = ev = int.Parse(betoltott[11]);
            kezdetiHonap = honap = int.Parse(betoltott[12]);
            vonatSzam = int.Parse(betoltott[13]);
            buszokSzama = int.Parse(betoltott[14]);
            hajokSzama = int.Parse(betoltott[15]);
            repcsikSzama = int.Parse(betoltott[16]);
            maximumOfAllomasok = int.Parse(betoltott[17]);
            depokSzama = int.Parse(betoltott[18]);
            jatekosPenze = float.Parse(betoltott[19]);
            // Both names are taken as the raw field text. Because the double quote separates
            // fields, a name containing one would shift every later field index.
            jatekosValalatNeve = betoltott[20];
            jatekosNeve = betoltott[21];
            jatekosSzine = int.Parse(betoltott[22]);
            // Turns the player's colour index into the value kept in uAjatekosSzineAlapjan. Only
            // indices 0 to 4 have a case. Any other index leaves the previous value unchanged.
            switch (jatekosSzine)
            {
                case 0:
                    uAjatekosSzineAlapjan = 767;
                    break;
                case 1:
                    uAjatekosSzineAlapjan = 735;
                    break;
                case 2:
                    uAjatekosSzineAlapjan = 766;
                    break;
                case 3:
                    uAjatekosSzineAlapjan = 734;
                    break;
                case 4:
                    uAjatekosSzineAlapjan = 765;
                    break;
            }
            jelzoSzam = int.Parse(betoltott[23]);
            // bool.Parse accepts True or False in any letter case and throws on anything else,
            // including 0 or 1.
            buildingsOn = bool.Parse(betoltott[24]);
            idoGyorsitas = int.Parse(betoltott[25]);
            // A speed above 1 swaps the pause image for the Paus_A resource. At speed 1 or below
            // the texture keeps whatever it showed before the load.
            if (idoGyorsitas > 1)
            {
                pauseTexture.texture = (Texture)Resources.Load("Paus_A");
            }

            // Fields 27 and 28 of n are not read by this loader.
            osszNap = int.Parse(betoltott[26]);
            // The map overlay and pause both start off here; the device check below can switch the
            // map back on.
            mapon = false;
            pauseOn = false;
            maximumHitelErteke = int.Parse(betoltott[29]);
            // Field 30 is a Vector2 in the text form that stringToVector2 parses. The pending
            // scroll is set to the same value, so both start out equal.
            mapscroll = stringToVector2(betoltott[30]);
            kovetkezoMapScroll = mapscroll;
            // The zoom flag is read only for device types below 2 or from 5 up. For types 2 to 4,
            // field 31 is skipped and mmapZoom keeps its current value. Field 32 is never read.
            if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType >= 5)
            {
                mmapZoom = bool.Parse(betoltott[31]);
            }
            mapon = false;
            // On device types 0 and 1, both map renderers and the zoom button are enabled and
            // mapon ends true. On every other type, mapon stays false from the assignment just
            // above.
            if (mainMenuScript.deviceType == 0 || mainMenuScript.deviceType == 1)
            {
                map1.GetComponent<Renderer>().enabled = map2.GetComponent<Renderer>().enabled = mmapZoomBtn.enabled = mapon = true;
            }
            jatekosVallalatErteke = float.Parse(betoltott[33]);
            // The rival count and difficulty go into static members of mainMenuScript, so they
            // replace whatever the menu had set before the load.
            mainMenuScript.ellenfelekSzama = int.Parse(betoltott[34]);
            mainMenuScript.ellenfelekNehezsegiSzintje = int.Parse(betoltott[35]);
            jobbWelvazoKijelolo = int.Parse(betoltott[36]);
            koFelkialtojelInfogombhoz = bool.Parse(betoltott[37]);
            firstNews = bool.Parse(betoltott[38]);
            // From field 39 on, field positions depend on the save version, so the running cursor
            // j takes over from fixed indices.
            j = 39;
            // The three version checks read fixed indices 39 to 42, yet they still agree with j
            // because each higher threshold implies the lower ones. A 1110 save reads fields 39 to
            // 42 and leaves j at 43. A 1040 save reads 39 and 40 and leaves j at 41. A 1030 save
            // reads none of them and leaves j at 39.
            if (loadedVersion > 1030)
            {
                GenerateLevel.pusztakSzama = int.Parse(betoltott[39]);
                j++;
            }
            if (loadedVersion >= 1040)
            {
                GenerateLevel.uccsohirMentes = int.Parse(betoltott[40]);
                j++;
            }
            if (loadedVersion >= 1110)
            {
                ertekelesigVisszaszamlalo = int.Parse(betoltott[41]);
                // When ertekelesVoltMar is already set, the stored countdown is replaced by
                // 12000000, whatever value the save held.
                if (ertekelesVoltMar) ertekelesigVisszaszamlalo = 12000000;
                j++;
                GenerateLevel.bojakSzama = int.Parse(betoltott[42]);
                j++;
            }

            // A 2D table is stored as its row count, its column count, then rows * columns values
            // in row-major order. With 4 rows of 3 columns, cell [2][1] is token j + 2 * 3 + 1 = j
            // + 7, and j then moves past all 12 values. The target rows must already exist with at
            // least that many columns.
            ciklushossz = int.Parse(betoltott[j]);
            j++;
            ciklushossz2 = int.Parse(betoltott[j]);
            j++;
            for (int i = 0; i < ciklushossz; i++)
            {
                for (int k = 0; k < ciklushossz2; k++)
                {
                    osszesMIKiirandoAdata[i][k] = float.Parse(betoltott[j + i * ciklushossz2 + k]);
                }
            }
            j += ciklushossz * ciklushossz2;
            ciklushossz = int.Parse(betoltott[j]);
            j++;
            // A one-dimensional array is stored as a count followed by that many values. The
            // values are written into the existing array in place, so entries past the count keep
            // their old contents.
            for (int i = 0; i < ciklushossz; i++)
            {
                osszesMIValalatNeve[i] = betoltott[j + i];
            }
            j += ciklushossz;
            ciklushossz = int.Parse(betoltott[j]);
            j++;
            for (int i = 0; i < ciklushossz; i++)
            {
                osszesMISzine[i] = int.Parse(betoltott[j + i]);
            }
            j += ciklushossz;
            // Converts exactly four rival colour entries, whatever count was stored. This table
            // covers colour indices 0 to 5, and an index with no case keeps the previous
            // uAzMISzineAlapjan entry.
            for (int i = 0; i < 4; i++)
            {
                switch (osszesMISzine[i])
                {
                    case 0:
                        uAzMISzineAlapjan[i] = 767;
                        break;
                    case 1:
                        uAzMISzineAlapjan[i] = 735;
                        break;
                    case 2:
                        uAzMISzineAlapjan[i] = 766;
                        break;
                    case 3:
                        uAzMISzineAlapjan[i] = 734;
                        break;
                    case 4:
                        uAzMISzineAlapjan[i] = 765;
                        break;
                    case 5:
                        uAzMISzineAlapjan[i] = 733;
                        break;
                }
            }
            // Reading the factory-pair table also recounts Varosok.hanyadikPar. The count is reset
            // to 0, then raised once for each row whose first entry is not -1. For example, rows
            // {3,5}, {-1,-1} and {2,4} give a count of 2.
            ciklushossz = int.Parse(betoltott[j]);
            j++;
            ciklushossz2 = int.Parse(betoltott[j]);
            j++;
            Varosok.hanyadikPar = 0;
            for (int i = 0; i < ciklushossz; i++)
            {
                for (int k = 0; k < ciklushossz2; k++)
                {
                    osszetartozoGyarakTombIndexei[i][k] = int.Parse(betoltott[j + i * ciklushossz2 + k]);
                }
                if (osszetartozoGyarakTombIndexei[i][0] != -1)
                {
                    Varosok.hanyadikPar++;
                }
            }
            j += ciklushossz * ciklushossz2;
            ciklushossz = int.Parse(betoltott[j]);
            j++;
            ciklushossz2 = int.Parse(betoltott[j]);
            j++;
            for (int i = 0; i < ciklushossz; i++)
            {
                for (int k = 0; k < ciklushossz2; k++)
                {
                    evesKivonatoltAdatok[i][k] = float.Parse(betoltott[j + i * ciklushossz2 + k]);
                }
            }
            j += ciklushossz * ciklushossz2;

            // evesOsszesitettAdatok is parsed as int values, read from a count followed by that
            // many values.
            ciklushossz = int.Parse(betoltott[j]);
            j++;
            for (int i = 0; i < ciklushossz; i++)
            {
                evesOsszesitettAdatok[i] = int.Parse(betoltott[j + i]);
            }
            j += ciklushossz;
            ciklushossz = int.Parse(betoltott[j]);
            j++;
            ciklushossz2 = int.Parse(betoltott[j]);
            j++;
            for (int i = 0; i < ciklushossz; i++)
            {
                for (int k = 0; k < ciklushossz2; k++)
                {
                    szallitasertMennyitKap[i][k] = int.Parse(betoltott[j + i * ciklushossz2 + k]);
                }
            }
            j += ciklushossz * ciklushossz2;
            // jelzokTombje is a count-prefixed list of Vector2 positions, one token per entry.
            ciklushossz = int.Parse(betoltott[j]);
            j++;
            for (int i = 0; i < ciklushossz; i++)
            {
                jelzokTombje[i] = stringToVector2(betoltott[j + i]);
            }
            j += ciklushossz;
            ciklushossz = int.Parse(betoltott[j]);
            j++;
            ciklushossz2 = int.Parse(betoltott[j]);
            j++;
            for (int i = 0; i < ciklushossz; i++)
            {
                for (int k = 0; k < ciklushossz2; k++)
                {
                    szallitasertMennyitKap[i][k] = int.Parse(betoltott[j + i * ciklushossz2 + k]);
                }
            }
            j += ciklushossz * ciklushossz2;
            // The yearly company value and bank balance are parsed as int, although the money
            // figures earlier in n use float. Their stored tokens must therefore be whole numbers,
            // or int.Parse throws.
            ciklushossz = int.Parse(betoltott[j]);
            j++;
            for (int i = 0; i < ciklushossz; i++)
            {
                evesCegErteke[i] = int.Parse(betoltott[j + i]);
            }
            j += ciklushossz;
            ciklushossz = int.Parse(betoltott[j]);
            j++;
            for (int i = 0; i < ciklushossz; i++)
            {
                evesBankEgyenleg[i] = int.Parse(betoltott[j + i]);
            }
        }
        // Stage 2 reads stations (l) first, because the sidebar items in i and all later stages
        // look entries up in allomaspok.
        if (va == 2)
        {
            //mentes/l
            betoltott = File.ReadAllText(datapath + "/mentes/l", UTF8Encoding.UTF8).Split('"');
            // j starts at 0 again for each record, since each text record is parsed on its own.
            j = 0;


            // stbDbVaros is the slot being filled. It moves on once per stored entry, NULL or not,
            // so each object returns to the same slot number it had when saved, gaps included.
            int stbDbVaros = 0;
            kulsociklushossz = int.Parse(betoltott[j]);
            j++;
            // The outer count is the number of slots stored. An empty token advances neither j nor
            // the slot, so every remaining pass sees the same token and does nothing. This absorbs
            // the empty field left after a trailing separator.
            for (int i2 = 0; i2 < kulsociklushossz; i2++)
            {
                if (betoltott[j] != System.String.Empty)
                {
                    // NULL stands for an empty slot and uses exactly one token.
                    if (betoltott[j] == "NULL")
                    {
                        allomaspok[stbDbVaros] = null;
                        stbDbVaros++;
                        j++;
                    }
                    else
                    {
                        // The station is placed in its slot before its fields are parsed. A parse
                        // failure partway therefore leaves a partly filled station in allomaspok.
                        Station st = new Station();
                        allomaspok[stbDbVaros] = st;
                        stbDbVaros++;
                        st.stationCountV = int.Parse(betoltott[0 + j]);
                        st.stationCountB = int.Parse(betoltott[1 + j]);
                        st.stationCountH = int.Parse(betoltott[2 + j]);
                        st.stationCountR = int.Parse(betoltott[3 + j]);
                        // kovStationSorszam is static, so every station record overwrites it. The
                        // value from the last non-null station is the one that remains.
                        Station.kovStationSorszam = int.Parse(betoltott[4 + j]);
                        st.hanyadikVagyokAStationTombben = int.Parse(betoltott[5 + j]);
                        // The two runway flags and the two helipad flags go into positions 0 and 1
                        // of arrays that must already exist.
                        st.szabadKifuto[0] = bool.Parse(betoltott[6 + j]);
                        st.szabadKifuto[1] = bool.Parse(betoltott[7 + j]);
                        st.szabadHelipad[0] = bool.Parse(betoltott[8 + j]);
                        st.szabadHelipad[1] = bool.Parse(betoltott[9 + j]);
                        st.type = int.Parse(betoltott[10 + j]);
                        st.name = betoltott[11 + j];
                        // position is a Vector3 and meret a Vector2, each in the text form their
                        // stringToVector helper parses.
                        st.position = stringToVector3(betoltott[12 + j]);
                        st.meret = stringToVector2(betoltott[13 + j]);
                        st.gyartasTotalDays = int.Parse(betoltott[14 + j]);

                        // A station record starts with 15 fixed fields, 0 to 14. j skips past
                        // them, and the variable-length arrays follow, each with its own count.
                        j += 15;
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            // This monthly total is written in place, so the station's array must
                            // already have room for the stored count.
                            st.aktualisHonapbanOsszesenKaptam[i] = float.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;

                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        for (int i = 0; i < st.elozoHonapbanOsszesenKaptam.Length; i++)
                        {
                            st.elozoHonapbanOsszesenKaptam[i] = float.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;

                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            // The vehicle lists for the four kinds (V, B, H, R) are filled in
                            // place. Slots past each stored count keep whatever they held before.
                            st.vechileListV[i] = int.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            st.vechileListB[i] = int.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            st.vechileListH[i] = int.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            st.vechileListR[i] = int.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            // Stock amounts, accepted-goods flags and carried-goods flags follow
                            // the same count-then-values pattern. No stored count may exceed the
                            // length of the existing array.
                            st.nalamVan[i] = float.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            st.fogadunkEIlyet[i] = bool.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            st.mitSzallit[i] = bool.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;
                        // myFactories is either NULL or a count plus Vector2 entries. Unlike the
                        // arrays above, it is allocated fresh at the stored size, so its length
                        // always matches the save.
                        if (betoltott[j] == "NULL")
                        {
                            st.myFactories = null;
                            j++;
                        }
                        else
                        {
                            ciklushossz = int.Parse(betoltott[j]);
                            j++;
                            st.myFactories = new Vector2[ciklushossz];
                            for (int i = 0; i < ciklushossz; i++)
                            {
                                st.myFactories[i] = stringToVector2(betoltott[j + i]);
                            }
                            j += ciklushossz;
                        }
                    }
                }
            }


            //mentes/i
            betoltott = File.ReadAllText(datapath + "/mentes/i", UTF8Encoding.UTF8).Split('"');
            j = 0;


            // The i record holds three parts in order: the sidebar list, the favourites list and
            // the last-clicked item. Each part is either NULL or present. A list entry is three
            // tokens: kedvenc, tipus and sorszam.
            if (betoltott[j] == "NULL")
            {
                jobboldaliElemek = null;
                j++;
            }
            else
            {
                // A new list replaces jobboldaliElemek, so any items held before the load are
                // dropped.
                jobboldaliElemek = new List<jobboldaliElem>();
                ciklushossz = int.Parse(betoltott[j]);
                j++;
                for (int i = 0; i < ciklushossz; i++)
                {
                    // Each item is built fresh from the three tokens at offsets 0, 1 and 2 from j.
                    jobboldaliElem jk = new jobboldaliElem();

                    jk.kedvenc = bool.Parse(betoltott[j + 0]);
                    jk.tipus = int.Parse(betoltott[j + 1]);
                    jk.sorszam = int.Parse(betoltott[j + 2]);
                    // An item is kept only if the station slot named by sorszam is filled. j still
                    // advances by 3 either way, so a dropped item does not shift the items after
                    // it. sorszam is looked up in allomaspok whatever tipus holds. For example,
                    // sorszam 7 with allomaspok[7] null is skipped.
                    if (allomaspok[jk.sorszam] != null)
                    {
                        jobboldaliElemek.Add(jk);
                    }
                    j += 3;
                }
            }
            // Favourites follow the same layout and the same station check as the sidebar list,
            // going into a newly created list.
            if (betoltott[j] == "NULL")
            {
                jobboldaliKedvencElemek = null;
                j++;
            }
            else
            {
                jobboldaliKedvencElemek = new List<jobboldaliElem>();
                ciklushossz = int.Parse(betoltott[j]);
                j++;
                for (int i = 0; i < ciklushossz; i++)
                {
                    jobboldaliElem jk = new jobboldaliElem();

                    jk.kedvenc = bool.Parse(betoltott[j + 0]);
                    jk.tipus = int.Parse(betoltott[j + 1]);
                    jk.sorszam = int.Parse(betoltott[j + 2]);

                    if (allomaspok[jk.sorszam] != null)
                    {
                        jobboldaliKedvencElemek.Add(jk);
                    }
                    j += 3;
                }
            }
            // The last-clicked item is restored without the station check, so its sorszam can name
            // an empty slot.
            if (betoltott[j] == "NULL")
            {
                utoljaraKattintott = null;
                j++;
            }
            else
            {
                utoljaraKattintott = new jobboldaliElem();
                utoljaraKattintott.kedvenc = bool.Parse(betoltott[j]);
                utoljaraKattintott.tipus = int.Parse(betoltott[j + 1]);
                utoljaraKattintott.sorszam = int.Parse(betoltott[j + 2]);
                j += 3;
            }


            //mentes/r
            betoltott = File.ReadAllText(datapath + "/mentes/r", UTF8Encoding.UTF8).Split('"');
            j = 0;


            // Towns use the same slot list shape as stations: a slot count, then NULL or a full
            // record for each slot, with an empty token ending the list.
            kulsociklushossz = int.Parse(betoltott[j]);
            j++;
            stbDbVaros = 0;

            for (int i2 = 0; i2 < kulsociklushossz; i2++)
            {
                if (betoltott[j] != System.String.Empty)
                {
                    // A NULL town clears its slot only when the slot lies inside varosokTombje.
                    // Past the end of the array it is ignored, but the slot counter still moves
                    // on, so later slots keep their numbering.
                    if (betoltott[j] == "NULL")
                    {
                        if (stbDbVaros < varosokTombje.Length)
                        {
                            varosokTombje[stbDbVaros] = null;
                        }
                        stbDbVaros++;
                        j++;
                    }
                    else
                    {
                        // Town.create is called with blank placeholder values, and the record's
                        // fields overwrite them right after.
                        Town to = varosokTombje[stbDbVaros] = Town.create(System.String.Empty, 0, Vector2.zero, 0, 0, new int[1], 0, 0);
                        stbDbVaros++;
                        // Town fields 0 to 11 are fixed. After them the record holds three AI
                        // presence arrays, the building counts and the construction table.
                        to.allomasDepoStbNevVisszaadashozSzamlalo = int.Parse(betoltott[0 + j]);
                        to.population = int.Parse(betoltott[1 + j]);
                        to.varosTipus = int.Parse(betoltott[2 + j]);
                        to.sorszam = int.Parse(betoltott[3 + j]);
                        to.tname = betoltott[4 + j];
                        // pos and legutobbiUt are both Vector2 values in text form.
                        to.pos = stringToVector2(betoltott[5 + j]);
                        to.legutobbiUt = stringToVector2(betoltott[6 + j]);
                        to.yIranyuMeret = int.Parse(betoltott[7 + j]);
                        to.xIranyuMeret = int.Parse(betoltott[8 + j]);
                        to.sikertelenProbakSzama = int.Parse(betoltott[9 + j]);
                        to.szamlaloVaroshoz = int.Parse(betoltott[10 + j]);
                        to.rakjLeVaroshoz = int.Parse(betoltott[11 + j]);

                        // j moves past the 12 fixed town fields to the first count-prefixed array.
                        j += 12;
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            // The AI airport, bus and train arrays are filled in place, so each
                            // stored count must fit the town's existing arrays.
                            to.aiRepuloterVane[i] = int.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            to.aiBuszVane[i] = int.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            to.aiVonatVane[i] = int.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;

                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        // lerakottEpuletekDb is allocated fresh at the stored length, so its size
                        // always follows the save.
                        to.lerakottEpuletekDb = new int[ciklushossz];
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            to.lerakottEpuletekDb[i] = int.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;

                        // The construction table is a 2D table filled in place. Its existing rows
                        // must already have the stored number of columns.
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        ciklushossz2 = int.Parse(betoltott[j]);
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            for (int i2a = 0; i2a < ciklushossz2; i2a++)
                            {
                                {
                                    to.epitkezesMitEsHelye[i][i2a] = int.Parse(betoltott[j + i * ciklushossz2 + i2a]);
                                }
                            }
                        }
                        j += ciklushossz * ciklushossz2;

                    }
                }
            }


            //mentes/g
            betoltott = File.ReadAllText(datapath + "/mentes/g", UTF8Encoding.UTF8).Split('"');
            j = 0;


            kulsociklushossz = int.Parse(betoltott[j]);
            j++;
            stbDbVaros = 0;

            for (int i2 = 0; i2 < kulsociklushossz; i2++)
            {
                if (betoltott[j] != System.String.Empty)
                {
                    if (betoltott[j] == "NULL")
                    {
                        if (stbDbVaros < gyarakTombje.Length)
                        {
                            gyarakTombje[stbDbVaros] = null;
                        }
                        stbDbVaros++;
                        j++;
                    }
                    else
                    {
                        // kiknekVanIttZaszloja is not stored in the save, so every loaded factory
                        // starts with five false flags.
                        Factory to = gyarakTombje[stbDbVaros] = new Factory();
                        to.kiknekVanIttZaszloja = new bool[5];
                        stbDbVaros++;
                        to.allomasDepoStbNevVisszaadashozSzamlalo = int.Parse(betoltott[0 + j]);
                        // Fields 1 to 6 and 19 to 23 go into static Factory members, so each
                        // factory record overwrites them. Record f has the same layout and is
                        // parsed after g, so the last non-null town factory decides their final
                        // values.
                        Factory.lancbanHanyadikElem = int.Parse(betoltott[1 + j]);
                        Factory.hanyadikLanc = int.Parse(betoltott[2 + j]);
                        Factory.elozoHelyAhovaLErakta = stringToVector2(betoltott[3 + j]);
                        Factory.rakjLe = int.Parse(betoltott[4 + j]);
                        Factory.szamlalo = int.Parse(betoltott[5 + j]);
                        Factory.lerakhetEgyetMegValalmikorGyar = bool.Parse(betoltott[6 + j]);
                        to.type = int.Parse(betoltott[7 + j]);
                        to.product = int.Parse(betoltott[8 + j]);
                        to.maxProduct = int.Parse(betoltott[9 + j]);
                        to.rate = int.Parse(betoltott[10 + j]);
                        to.stationNumber = int.Parse(betoltott[11 + j]);
                        to.fname = betoltott[12 + j];
                        // pos is a Vector3 and vhsize a Vector2.
                        to.pos = stringToVector3(betoltott[13 + j]);
                        to.vhsize = stringToVector2(betoltott[14 + j]);
                        to.bezarteAGyar = bool.Parse(betoltott[15 + j]);
                        to.ennyitSzallitottakIdeAHonapban = int.Parse(betoltott[16 + j]);
                        to.wasOnAMission = bool.Parse(betoltott[17 + j]);
                        to.hanyadikVagyokATombben = int.Parse(betoltott[18 + j]);
                        Factory.kezdetiGyarakSzama = int.Parse(betoltott[19 + j]);
                        Factory.megprobalhatunkBezarni = bool.Parse(betoltott[20 + j]);
                        Factory.sikertelenBezarasiProbakSzama = int.Parse(betoltott[21 + j]);
                        Factory.sikertelenLerakasiProbakSzama = int.Parse(betoltott[22 + j]);
                        Factory.maxProbaSzam = int.Parse(betoltott[23 + j]);
                        // A factory record starts with 24 fixed fields, 0 to 23, followed by its
                        // arrays.
                        j += 24;
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            // The AI train and ship arrays are filled in place from their counts.
                            to.aiVonatVane[i] = int.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;

                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            to.aiHajoVane[i] = int.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;

                        // The three production arrays (current, max and min) are each allocated
                        // fresh at their stored length.
                        ciklushossz = int.Parse(betoltott[j]);
                        to.termeles = new float[ciklushossz];
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            to.termeles[i] = float.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;

                        ciklushossz = int.Parse(betoltott[j]);
                        to.maxTermeles = new float[ciklushossz];
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            to.maxTermeles[i] = float.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;

                        ciklushossz = int.Parse(betoltott[j]);
                        to.minTermeles = new float[ciklushossz];
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            to.minTermeles[i] = float.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;

                        // The stored arrow values are not read. myArrows gets the stored length,
                        // every entry is set to -1, and j jumps over those tokens.
                        ciklushossz = int.Parse(betoltott[j]);
                        to.myArrows = new int[ciklushossz];
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            to.myArrows[i] = -1;
                        }
                        j += ciklushossz;

                        // ep is rebuilt as a jagged array of rows by columns. With 2 rows of 4
                        // columns, row 1, column 3 comes from token j + 7, and j then moves past 8
                        // values.
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        ciklushossz2 = int.Parse(betoltott[j]);
                        j++;
                        to.ep = new float[ciklushossz][];
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            to.ep[i] = new float[ciklushossz2];
                            for (int i2a = 0; i2a < ciklushossz2; i2a++)
                            {
                                to.ep[i][i2a] = float.Parse(betoltott[j + i * ciklushossz2 + i2a]);
                            }
                        }
                        j += ciklushossz * ciklushossz2;

                        // haviMinimum uses the same rows-by-columns layout as ep and is also
                        // allocated fresh.
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        ciklushossz2 = int.Parse(betoltott[j]);
                        j++;
                        to.haviMinimum = new float[ciklushossz][];
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            to.haviMinimum[i] = new float[ciklushossz2];
                            for (int i2a = 0; i2a < ciklushossz2; i2a++)
                            {
                                to.haviMinimum[i][i2a] = float.Parse(betoltott[j + i * ciklushossz2 + i2a]);
                            }
                        }
                        j += ciklushossz * ciklushossz2;
                    }
                }
            }


            //mentes/f
            betoltott = File.ReadAllText(datapath + "/mentes/f", UTF8Encoding.UTF8).Split('"');
            j = 0;


            // Town factories use exactly the same 24-field layout and arrays as the g record, but
            // they go into varosGyarakTombje. Stage 4 pairs slot n of that array with town slot n.
            kulsociklushossz = int.Parse(betoltott[j]);
            j++;
            stbDbVaros = 0;

            for (int i2 = 0; i2 < kulsociklushossz; i2++)
            {
                if (betoltott[j] != System.String.Empty)
                {
                    if (betoltott[j] == "NULL")
                    {
                        // NULL empties the town factory slot and uses one token.
                        varosGyarakTombje[stbDbVaros] = null;
                        stbDbVaros++;
                        j++;
                    }
                    else
                    {
                        // As with the other factories, the flag array is not stored and starts out
                        // all false.
                        Factory g = varosGyarakTombje[stbDbVaros] = new Factory();
                        g.kiknekVanIttZaszloja = new bool[5];
                        stbDbVaros++;
                        g.allomasDepoStbNevVisszaadashozSzamlalo = int.Parse(betoltott[0 + j]);
                        Factory.lancbanHanyadikElem = int.Parse(betoltott[1 + j]);
                        Factory.hanyadikLanc = int.Parse(betoltott[2 + j]);
                        Factory.elozoHelyAhovaLErakta = stringToVector2(betoltott[3 + j]);
                        Factory.rakjLe = int.Parse(betoltott[4 + j]);
                        Factory.szamlalo = int.Parse(betoltott[5 + j]);
                        Factory.lerakhetEgyetMegValalmikorGyar = bool.Parse(betoltott[6 + j]);
                        g.type = int.Parse(betoltott[7 + j]);
                        g.product = int.Parse(betoltott[8 + j]);
                        g.maxProduct = int.Parse(betoltott[9 + j]);
                        g.rate = int.Parse(betoltott[10 + j]);
                        g.stationNumber = int.Parse(betoltott[11 + j]);
                        g.fname = betoltott[12 + j];
                        g.pos = stringToVector3(betoltott[13 + j]);
                        g.vhsize = stringToVector2(betoltott[14 + j]);
                        g.bezarteAGyar = bool.Parse(betoltott[15 + j]);
                        g.ennyitSzallitottakIdeAHonapban = int.Parse(betoltott[16 + j]);
                        g.wasOnAMission = bool.Parse(betoltott[17 + j]);
                        g.hanyadikVagyokATombben = int.Parse(betoltott[18 + j]);
                        Factory.kezdetiGyarakSzama = int.Parse(betoltott[19 + j]);
                        Factory.megprobalhatunkBezarni = bool.Parse(betoltott[20 + j]);
                        Factory.sikertelenBezarasiProbakSzama = int.Parse(betoltott[21 + j]);
                        Factory.sikertelenLerakasiProbakSzama = int.Parse(betoltott[22 + j]);
                        Factory.maxProbaSzam = int.Parse(betoltott[23 + j]);
                        // j skips the same 24 fixed fields as the g record.
                        j += 24;
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            g.aiVonatVane[i] = int.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;

                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            g.aiHajoVane[i] = int.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;

                        ciklushossz = int.Parse(betoltott[j]);
                        g.termeles = new float[ciklushossz];
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            g.termeles[i] = float.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;

                        ciklushossz = int.Parse(betoltott[j]);
                        g.maxTermeles = new float[ciklushossz];
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            g.maxTermeles[i] = float.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;

                        ciklushossz = int.Parse(betoltott[j]);
                        g.minTermeles = new float[ciklushossz];
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            g.minTermeles[i] = float.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;

                        ciklushossz = int.Parse(betoltott[j]);
                        // Arrows are reset to -1 here as well, with the stored values skipped.
                        g.myArrows = new int[ciklushossz];
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            g.myArrows[i] = -1;
                        }
                        j += ciklushossz;

                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        ciklushossz2 = int.Parse(betoltott[j]);
                        j++;
                        g.ep = new float[ciklushossz][];
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            g.ep[i] = new float[ciklushossz2];
                            for (int i2a = 0; i2a < ciklushossz2; i2a++)
                            {
                                g.ep[i][i2a] = float.Parse(betoltott[j + i * ciklushossz2 + i2a]);
                            }
                        }
                        j += ciklushossz * ciklushossz2;

                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        ciklushossz2 = int.Parse(betoltott[j]);
                        j++;
                        g.haviMinimum = new float[ciklushossz][];
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            g.haviMinimum[i] = new float[ciklushossz2];
                            for (int i2a = 0; i2a < ciklushossz2; i2a++)
                            {
                                g.haviMinimum[i][i2a] = float.Parse(betoltott[j + i * ciklushossz2 + i2a]);
                            }
                        }
                        j += ciklushossz * ciklushossz2;
                    }
                }
            }
        }
        // Stage 3 rebuilds vehicles. Their stored station references are indices into allomaspok,
        // so stage 2 must already have run.
        if (va == 3)
        {
            //mentes/k
            betoltott = File.ReadAllText(datapath + "/mentes/k", UTF8Encoding.UTF8).Split('"');
            j = 0;

            int stbDbRepter = 0;
            // Saves from version 1040 on begin with the plane type tables. The first is a
            // count-prefixed list for repuloTipusTulajdonsagaiMegjelenes, the second a 2D table
            // for repuloTipusPluszTulajdonsagai. Older saves begin directly with the vehicle
            // count.
            if (loadedVersion >= 1040)
            {
                ciklushossz = int.Parse(betoltott[j]);
                j++;
                for (int i = 0; i < ciklushossz; i++)
                {
                    AirPlane.repuloTipusTulajdonsagaiMegjelenes[i] = int.Parse(betoltott[j + i]);
                }
                j += ciklushossz;
                ciklushossz = int.Parse(betoltott[j]);
                j++;
                ciklushossz2 = int.Parse(betoltott[j]);
                j++;
                for (int i = 0; i < ciklushossz; i++)
                {
                    for (int k = 0; k < ciklushossz2; k++)
                    {
                        AirPlane.repuloTipusPluszTulajdonsagai[i][k] = int.Parse(betoltott[j + i * ciklushossz2 + k]);
                    }
                }
                j += ciklushossz * ciklushossz2;
            }
            // The vehicle list then takes the usual shape: a slot count, then NULL or a full
            // record for each slot, with an empty token ending the list.
            kulsociklushossz = int.Parse(betoltott[j]);
            j++;
            for (int i2 = 0; i2 < kulsociklushossz; i2++)
            {
                if (betoltott[j] != System.String.Empty)
                {
                    if (betoltott[j] == "NULL")
                    {
                        repcsikTombje[stbDbRepter] = null;
                        stbDbRepter++;
                        j++;
                    }
                    else
                    {
                        // The plane is stored in its slot before parsing. stbDbRepter counts
                        // slots, so saved slot numbers are kept, gaps included.
                        AirPlane at = new AirPlane();
                        repcsikTombje[stbDbRepter] = at;
                        stbDbRepter++;
                        // A plane record has 61 fixed fields, 0 to 60, and field 26 is not read.
                        // destPos is split across the record, with element 0 at field 27 and
                        // elements 1 and 2 at fields 51 and 52.
                        at.breakedDown = bool.Parse(betoltott[j]);
                        at.breakTime = int.Parse(betoltott[j + 1]);
                        at.vasarlasEve = int.Parse(betoltott[j + 2]);
                        at.arrowPosi = int.Parse(betoltott[j + 3]);
                        at.evesIdeiForgalom = float.Parse(betoltott[j + 4]);
                        at.evesTavalyiForgalom = float.Parse(betoltott[j + 5]);
                        at.aktualisSebesseg = int.Parse(betoltott[j + 6]);
                        at.jarmuFajtaja = int.Parse(betoltott[j + 7]);
                        at.eddigiTeljesBevetel = float.Parse(betoltott[j + 8]);
                        at.tavalyiBevetel = int.Parse(betoltott[j + 9]);
                        at.ideiBevetel = int.Parse(betoltott[j + 10]);
                        at.tulajdonos = int.Parse(betoltott[j + 11]);
                        at.paused = bool.Parse(betoltott[j + 12]);
                        at.depobaMegyek = bool.Parse(betoltott[j + 13]);
                        at.stationCount = int.Parse(betoltott[j + 14]);
                        at.egyediAzonosito = int.Parse(betoltott[j + 15]);
                        at.allapot = int.Parse(betoltott[j + 16]);
                        at.sorszam = int.Parse(betoltott[j + 17]);
                        at.hanyadikVagyokATombben = int.Parse(betoltott[j + 18]);
                        at.type = int.Parse(betoltott[j + 19]);
                        at.name = betoltott[j + 20];
                        at.depoba = bool.Parse(betoltott[j + 21]);
                        at.pisRunning = bool.Parse(betoltott[j + 22]);
                        at.pisDepo = bool.Parse(betoltott[j + 23]);
                        at.pisTerminal = bool.Parse(betoltott[j + 24]);
                        at.whatToDo = int.Parse(betoltott[j + 25]);
                        at.destPos[0] = float.Parse(betoltott[j + 27]);
                        at.stationNo = int.Parse(betoltott[j + 28]);
                        at.whx = int.Parse(betoltott[j + 29]);
                        at.why = int.Parse(betoltott[j + 30]);
                        at.cox = int.Parse(betoltott[j + 31]);
                        at.coy = int.Parse(betoltott[j + 32]);
                        at.cosz = int.Parse(betoltott[j + 33]);
                        // aktStation is looked up by index in allomaspok, so that station slot
                        // must already be loaded. This field must be a number, because int.Parse
                        // throws on NULL.
                        at.aktStation = allomaspok[int.Parse(betoltott[j + 34])];
                        at.melyikKifuto = int.Parse(betoltott[j + 35]);
                        at.melyikHeliPad = int.Parse(betoltott[j + 36]);
                        at.oilTower = bool.Parse(betoltott[j + 37]);
                        at.angleToTurn = int.Parse(betoltott[j + 38]);
                        at.bedol = int.Parse(betoltott[j + 39]);
                        at.bedolz = int.Parse(betoltott[j + 40]);
                        at.pspeedMod = int.Parse(betoltott[j + 41]);
                        at.first = bool.Parse(betoltott[j + 42]);
                        at.lastangles = float.Parse(betoltott[j + 43]);
                        at.sp = stringToVector3(betoltott[j + 44]);
                        at.circling = int.Parse(betoltott[j + 45]);
                        at.realCircling = int.Parse(betoltott[j + 46]);
                        at.angleKi = int.Parse(betoltott[j + 47]);
                        at.distGo = float.Parse(betoltott[j + 48]);
                        at.szorzo = int.Parse(betoltott[j + 49]);
                        at.tmpTime = int.Parse(betoltott[j + 50]);
                        at.destPos[1] = float.Parse(betoltott[j + 51]);
                        at.destPos[2] = float.Parse(betoltott[j + 52]);
                        at.elozoHonap = int.Parse(betoltott[j + 53]);
                        at.elozoNap = int.Parse(betoltott[j + 54]);
                        at.napiUzemeltetesiKoltseg = float.Parse(betoltott[j + 55]);
                        at.pakolunk = int.Parse(betoltott[j + 56]);
                        at.distGoSaved = float.Parse(betoltott[j + 57]);
                        at.ahonnanPakolunk = int.Parse(betoltott[j + 58]);
                        at.mostFelPAkolunk = bool.Parse(betoltott[j + 59]);
                        at.osszeg = int.Parse(betoltott[j + 60]);

                        // j moves past the 61 fixed plane fields to the count-prefixed arrays.
                        j += 61;
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        at.pos = new float[ciklushossz];
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            at.egyseg[i] = int.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;

                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        at.pos = new float[ciklushossz];
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            at.honnanSzallitunk[i] = stringToVector3(betoltott[j + i]);
                        }
                        j += ciklushossz;

                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        at.pos = new float[ciklushossz];
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            // pos is allocated at the stored length of this list and filled from
                            // it.
                            at.pos[i] = float.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            at.mennyitTudunkEbbolSzallitani[i] = int.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            at.mennyitSzallitunk[i] = int.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            // Each route stop is NULL or an index into allomaspok. The NULL test
                            // comes first, so int.Parse never sees that token.
                            if (betoltott[j + i] == "NULL")
                            {
                                at.stationList[i] = null;
                            }
                            else
                            {
                                at.stationList[i] = allomaspok[int.Parse(betoltott[j + i])];
                            }
                        }
                        j += ciklushossz;

                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        ciklushossz2 = int.Parse(betoltott[j]);
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            for (int i2a = 0; i2a < ciklushossz2; i2a++)
                            {
                                // Each plane record carries a copy of the shared type table and
                                // writes it into the static
                                // AirPlane.repuloTipusPluszTulajdonsagai. The last plane loaded
                                // therefore sets the table's final contents, replacing what was
                                // read at the start of the record for saves from 1040 on.
                                AirPlane.repuloTipusPluszTulajdonsagai[i][i2a] = int.Parse(betoltott[j + i * ciklushossz2 + i2a]);
                            }
                        }
                        j += ciklushossz * ciklushossz2;

                        // afterLoading is called only once every stored field is set, and smoke
                        // and vechileObject are used only after it. A broken-down plane gets its
                        // smoke renderer switched back on. The scene object is named R plus the
                        // slot index, so the plane in slot 12 becomes R12.
                        at.afterLoading();
                        if (at.breakedDown) at.smoke.enabled = true;
                        at.vechileObject.name = "R" + at.hanyadikVagyokATombben;
                    }
                }
            }


            //mentes/b
            betoltott = File.ReadAllText(datapath + "/mentes/b", UTF8Encoding.UTF8).Split('"');
            j = 0;

            stbDbRepter = 0;
            // From version 1040 on, the bus record also begins with its type appearance list and
            // extra-properties table.
            if (loadedVersion >= 1040)
            {
                ciklushossz = int.Parse(betoltott[j]);
                j++;
                for (int i = 0; i < ciklushossz; i++)
                {
                    Bus.buszTipusTulajdonsagaiMegjelenes[i] = int.Parse(betoltott[j + i]);
                }
                j += ciklushossz;
                ciklushossz = int.Parse(betoltott[j]);
                j++;
                ciklushossz2 = int.Parse(betoltott[j]);
                j++;
                for (int i = 0; i < ciklushossz; i++)
                {
                    for (int k = 0; k < ciklushossz2; k++)
                    {
                        Bus.buszTipusPluszTulajdonsagai[i][k] = int.Parse(betoltott[j + i * ciklushossz2 + k]);
                    }
                }
                j += ciklushossz * ciklushossz2;
            }
            kulsociklushossz = int.Parse(betoltott[j]);
            j++;
            for (int i2 = 0; i2 < kulsociklushossz; i2++)
            {
                if (betoltott[j] != System.String.Empty)
                {
                    if (betoltott[j] == "NULL")
                    {
                        buszokTombje[stbDbRepter] = null;
                        stbDbRepter++;
                        j++;
                    }
                    else
                    {
                        Bus b = new Bus();
                        buszokTombje[stbDbRepter] = b;
                        stbDbRepter++;
                        // A bus record has 54 fixed fields, and field 17 is skipped. Field 40
                        // writes the static Bus.eredetiStation, so the last bus loaded sets it.
                        b.breakedDown = bool.Parse(betoltott[j]);
                        b.breakTime = int.Parse(betoltott[j + 1]);
                        b.vasarlasEve = int.Parse(betoltott[j + 2]);
                        b.arrowPosi = int.Parse(betoltott[j + 3]);
                        b.evesIdeiForgalom = float.Parse(betoltott[j + 4]);
                        b.evesTavalyiForgalom = float.Parse(betoltott[j + 5]);
                        b.aktualisSebesseg = int.Parse(betoltott[j + 6]);
                        b.jarmuFajtaja = int.Parse(betoltott[j + 7]);
                        b.eddigiTeljesBevetel = float.Parse(betoltott[j + 8]);
                        b.tavalyiBevetel = int.Parse(betoltott[j + 9]);
                        b.ideiBevetel = int.Parse(betoltott[j + 10]);
                        b.tulajdonos = int.Parse(betoltott[j + 11]);
                        b.paused = bool.Parse(betoltott[j + 12]);
                        b.depobaMegyek = bool.Parse(betoltott[j + 13]);
                        b.stationCount = int.Parse(betoltott[j + 14]);
                        b.egyediAzonosito = int.Parse(betoltott[j + 15]);
                        b.allapot = int.Parse(betoltott[j + 16]);
                        b.hanyadikVagyokATombben = int.Parse(betoltott[j + 18]);
                        b.type = int.Parse(betoltott[j + 19]);
                        b.name = betoltott[j + 20];
                        b.buszDepobanEppen = bool.Parse(betoltott[j + 21]);
                        b.ahonnanPakolunk = int.Parse(betoltott[j + 22]);
                        b.pakoloBB = int.Parse(betoltott[j + 23]);
                        b.pakolunk = int.Parse(betoltott[j + 24]);
                        b.pos = stringToVector3(betoltott[j + 25]);
                        b.latszodnomKell = bool.Parse(betoltott[j + 26]);
                        b.kicsiLepes = float.Parse(betoltott[j + 27]);
                        b.elfordulas = int.Parse(betoltott[j + 28]);
                        b.menetrendbenHely = int.Parse(betoltott[j + 29]);
                        b.menetrendHossza = int.Parse(betoltott[j + 30]);
                        b.routeTonextStationLength = int.Parse(betoltott[j + 31]);
                        b.routePos = int.Parse(betoltott[j + 32]);
                        b.fordulok = int.Parse(betoltott[j + 33]);
                        b.fordulniFogok = int.Parse(betoltott[j + 34]);
                        b.hidonVagyok = bool.Parse(betoltott[j + 35]);
                        b.nemVarakozunk = bool.Parse(betoltott[j + 36]);
                        b.doles = int.Parse(betoltott[j + 37]);
                        // valodiPos is a Vector3 and legutobbiSorszamBejegyzes a Vector2, both in
                        // text form.
                        b.valodiPos = stringToVector3(betoltott[j + 38]);
                        b.legutobbiSorszamBejegyzes = stringToVector2(betoltott[j + 39]);
                        Bus.eredetiStation = int.Parse(betoltott[j + 40]);
                        b.koMajdFindRouteToNextStationExtended = bool.Parse(betoltott[j + 41]);
                        b.depobaFoogunkMenni = bool.Parse(betoltott[j + 42]);
                        b.sebessegFloat = float.Parse(betoltott[j + 43]);
                        b.p = stringToVector3(betoltott[j + 44]);
                        b.fentVagyunk = stringToVector3(betoltott[j + 45]);
                        b.elozoHonap = int.Parse(betoltott[j + 46]);
                        b.elozoNap = int.Parse(betoltott[j + 47]);
                        b.napiUzemeltetesiKoltseg = float.Parse(betoltott[j + 48]);
                        b.mostFelPAkolunk = bool.Parse(betoltott[j + 49]);
                        b.amennyitHozzaAdunkFixedUpdatenkent = int.Parse(betoltott[j + 50]);
                        b.amennyitHozzaAdunkMarFixedUpdatenkent = int.Parse(betoltott[j + 51]);
                        b.hidMagassagHogyNeOsszeVisszaJojjonKiAzAlagutbolSalalalalala = float.Parse(betoltott[j + 52]);
                        b.alagutbanVagyok = bool.Parse(betoltott[j + 53]);

                        j += 54;
                        // The cargo capacity, cargo amount and route stop lists are filled in
                        // place. Each stored count must fit the bus's existing arrays.
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            b.mennyitTudunkEbbolSzallitani[i] = int.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            b.mennyitSzallitunk[i] = int.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            if (betoltott[j + i] == "NULL")
                            {
                                b.stationList[i] = null;
                            }
                            else
                            {
                                b.stationList[i] = allomaspok[int.Parse(betoltott[j + i])];
                            }
                        }
                        j += ciklushossz;
                        // routeTonextStation is NULL or a count plus Vector2 steps, allocated
                        // fresh at that size.
                        if (betoltott[j] == "NULL")
                        {
                            b.routeTonextStation = null;
                            j++;
                        }
                        else
                        {
                            ciklushossz = int.Parse(betoltott[j]);
                            j++;
                            b.routeTonextStation = new Vector2[ciklushossz];
                            for (int i = 0; i < ciklushossz; i++)
                            {
                                b.routeTonextStation[i] = stringToVector2(betoltott[j + i]);
                            }
                            j += ciklushossz;
                        }
                        if (betoltott[j] == "NULL")
                        {
                            b.allomasLista = null;
                            j++;
                        }
                        else
                        {
                            ciklushossz = int.Parse(betoltott[j]);
                            j++;
                            // allomasLista, when present, is a fresh array of Vector2 entries at
                            // the stored size.
                            b.allomasLista = new Vector2[ciklushossz];
                            for (int i = 0; i < ciklushossz; i++)
                            {
                                b.allomasLista[i] = stringToVector2(betoltott[j + i]);
                            }
                            j += ciklushossz;
                        }

                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        ciklushossz2 = int.Parse(betoltott[j]);
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            for (int i2a = 0; i2a < ciklushossz2; i2a++)
                            {
                                // As with planes, every bus record rewrites the static
                                // Bus.buszTipusPluszTulajdonsagai, so the last bus loaded sets its
                                // final contents.
                                Bus.buszTipusPluszTulajdonsagai[i][i2a] = int.Parse(betoltott[j + i * ciklushossz2 + i2a]);
                            }
                        }
                        j += ciklushossz * ciklushossz2;

                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            // honnanSzallitunk comes after the type table and is filled in place
                            // with Vector3 entries.
                            b.honnanSzallitunk[i] = stringToVector3(betoltott[j + i]);
                        }
                        j += ciklushossz;

                        // afterLoading runs once every field is set. The scene object is then
                        // renamed by kind: a bus of kind 1 in slot 4 becomes B4, and any other
                        // kind in slot 4 becomes T4.
                        b.afterLoading();
                        if (b.breakedDown) b.smoke.enabled = true;
                        if (b.jarmuFajtaja == 1)
                        {
                            b.vechileObject.name = "B" + b.hanyadikVagyokATombben;
                        }
                        else
                        {
                            b.vechileObject.name = "T" + b.hanyadikVagyokATombben;
                        }
                    }
                }
            }


            //mentes/q
            betoltott = File.ReadAllText(datapath + "/mentes/q", UTF8Encoding.UTF8).Split('"');
            j = 0;

            stbDbRepter = 0;
            // From version 1040 on, the ship record also begins with the ship type tables.
            if (loadedVersion >= 1040)
            {
                ciklushossz = int.Parse(betoltott[j]);
                j++;
                for (int i = 0; i < ciklushossz; i++)
                {
                    Hajo.hajoTipusTulajdonsagaiMegjelenes[i] = int.Parse(betoltott[j + i]);
                }
                j += ciklushossz;
                ciklushossz = int.Parse(betoltott[j]);
                j++;
                ciklushossz2 = int.Parse(betoltott[j]);
                j++;
                for (int i = 0; i < ciklushossz; i++)
                {
                    for (int k = 0; k < ciklushossz2; k++)
                    {
                        Hajo.hajoTipusPluszTulajdonsagai[i][k] = int.Parse(betoltott[j + i * ciklushossz2 + k]);
                    }
                }
                j += ciklushossz * ciklushossz2;
            }
            kulsociklushossz = int.Parse(betoltott[j]);
            j++;
            for (int i2 = 0; i2 < kulsociklushossz; i2++)
            {
                if (betoltott[j] != System.String.Empty)
                {
                    if (betoltott[j] == "NULL")
                    {
                        hajokTombje[stbDbRepter] = null;
                        stbDbRepter++;
                        j++;
                    }
                    else
                    {
                        Hajo h = new Hajo();
                        hajokTombje[stbDbRepter] = h;
                        stbDbRepter++;
                        // A ship record has 61 fixed fields, 0 to 60, and field 17 is not read.
                        h.breakedDown = bool.Parse(betoltott[j]);
                        h.breakTime = int.Parse(betoltott[j + 1]);
                        h.vasarlasEve = int.Parse(betoltott[j + 2]);
                        h.arrowPosi = int.Parse(betoltott[j + 3]);
                        h.evesIdeiForgalom = float.Parse(betoltott[j + 4]);
                        h.evesTavalyiForgalom = float.Parse(betoltott[j + 5]);
                        h.aktualisSebesseg = int.Parse(betoltott[j + 6]);
                        h.jarmuFajtaja = int.Parse(betoltott[j + 7]);
                        h.eddigiTeljesBevetel = float.Parse(betoltott[j + 8]);
                        h.tavalyiBevetel = int.Parse(betoltott[j + 9]);
                        h.ideiBevetel = int.Parse(betoltott[j + 10]);
                        h.tulajdonos = int.Parse(betoltott[j + 11]);
                        h.paused = bool.Parse(betoltott[j + 12]);
                        h.depobaMegyek = bool.Parse(betoltott[j + 13]);
                        h.stationCount = int.Parse(betoltott[j + 14]);
                        h.egyediAzonosito = int.Parse(betoltott[j + 15]);
                        h.allapot = int.Parse(betoltott[j + 16]);
                        h.hanyadikVagyokATombben = int.Parse(betoltott[j + 18]);
                        h.type = int.Parse(betoltott[j + 19]);
                        h.name = betoltott[j + 20];
                        h.leKellRobbanni = bool.Parse(betoltott[j + 21]);
                        h.bentVanADepoban = bool.Parse(betoltott[j + 22]);
                        h.latszodnomKell = bool.Parse(betoltott[j + 23]);
                        // pos and p are Vector3 values, while tilePos and the later position
                        // fields are Vector2.
                        h.pos = stringToVector3(betoltott[j + 24]);
                        h.p = stringToVector3(betoltott[j + 25]);
                        h.utonHanyadikLepes = int.Parse(betoltott[j + 26]);
                        h.aktualisBejarandoHossza = int.Parse(betoltott[j + 27]);
                        h.tileLeptetesFixed = int.Parse(betoltott[j + 28]);
                        h.mozgasbanVan = bool.Parse(betoltott[j + 29]);
                        h.orrIranya = int.Parse(betoltott[j + 30]);
                        h.depobaLettKuldve = bool.Parse(betoltott[j + 31]);
                        h.induljDepoba = bool.Parse(betoltott[j + 32]);
                        h.fixedLepesHozzaAdErtek = float.Parse(betoltott[j + 33]);
                        h.hanyadikMegallo = int.Parse(betoltott[j + 34]);
                        h.tilePos = stringToVector2(betoltott[j + 35]);
                        h.pakolunk = int.Parse(betoltott[j + 36]);
                        h.ahovaBeErtAllomasIndexe = int.Parse(betoltott[j + 37]);
                        h.fixedAlattMozgatott = int.Parse(betoltott[j + 38]);
                        h.csinaljaMeg = bool.Parse(betoltott[j + 39]);
                        h.felszalloBigyohozOsszeg = int.Parse(betoltott[j + 40]);
                        h.felPakolasHelye = stringToVector2(betoltott[j + 41]);
                        h.osszeg = int.Parse(betoltott[j + 42]);
                        h.hanyadikMegallo = int.Parse(betoltott[j + 43]);
                        h.pakoltFelValamennyit = bool.Parse(betoltott[j + 44]);
                        h.fixedSzam = float.Parse(betoltott[j + 45]);
                        h.indulhat = bool.Parse(betoltott[j + 46]);
                        h.megallotLeptethet = bool.Parse(betoltott[j + 47]);
                        h.tolEgyenloIg = bool.Parse(betoltott[j + 48]);
                        h.aktCelPos = stringToVector2(betoltott[j + 49]);
                        h.aktCelOrrIrany = int.Parse(betoltott[j + 50]);
                        h.cancelDepotNyomott = bool.Parse(betoltott[j + 51]);
                        h.legrovidebbUtonDepoIndex = int.Parse(betoltott[j + 52]);
                        h.elozoHonap = int.Parse(betoltott[j + 53]);
                        h.elozoNap = int.Parse(betoltott[j + 54]);
                        h.napiUzemeltetesiKoltseg = float.Parse(betoltott[j + 55]);
                        h.ennyiIdeigFogokMegPakolni = float.Parse(betoltott[j + 56]);
                        h.ennyiIdeigFogokMegPakolni1 = float.Parse(betoltott[j + 57]);
                        h.ennyiIdeigFogokMegPakolni2 = float.Parse(betoltott[j + 58]);
                        h.ennyiKorbeRaktaLe = int.Parse(betoltott[j + 59]);
                        h.lepakolnivaloMennyiseg = int.Parse(betoltott[j + 60]);

                        j += 61;
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            h.mennyitTudunkEbbolSzallitani[i] = int.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            h.mennyitSzallitunk[i] = int.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            if (betoltott[j + i] == "NULL")
                            {
                                h.stationList[i] = null;
                            }
                            else
                            {
                                h.stationList[i] = allomaspok[int.Parse(betoltott[j + i])];
                            }
                        }
                        j += ciklushossz;
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            // Hajo.Types is a static string array overwritten from each ship
                            // record, so the last ship loaded leaves its copy.
                            Hajo.Types[i] = betoltott[j + i];
                        }

                        j += ciklushossz;
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        // The current path and its step directions are allocated fresh at their
                        // stored lengths.
                        h.aktualisBejarandoUt = new Vector3[ciklushossz];
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            h.aktualisBejarandoUt[i] = stringToVector3(betoltott[j + i]);
                        }
                        j += ciklushossz;

                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        h.aktualisBejarandoLepesIrany = new int[ciklushossz];
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            h.aktualisBejarandoLepesIrany[i] = int.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;

                        // The static ship type table is rewritten by each ship record, so the last
                        // ship loaded decides its contents.
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        ciklushossz2 = int.Parse(betoltott[j]);
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            for (int i2a = 0; i2a < ciklushossz2; i2a++)
                            {
                                Hajo.hajoTipusPluszTulajdonsagai[i][i2a] = int.Parse(betoltott[j + i * ciklushossz2 + i2a]);
                            }
                        }
                        j += ciklushossz * ciklushossz2;

                        // afterLoading runs after all ship fields are set. The scene object is
                        // named H plus the slot index, for example H2 for slot 2.
                        h.afterLoading();
                        if (h.breakedDown) h.smoke.enabled = true;
                        h.vechileObject.name = "H" + h.hanyadikVagyokATombben;
                    }
                }
            }


            //mentes/w
            betoltott = File.ReadAllText(datapath + "/mentes/w", UTF8Encoding.UTF8).Split('"');
            j = 0;
            stbDbRepter = 0;

            // The w record holds no per-train data. Its 47 fixed fields, 0 to 46, set static vonat
            // members, and fifteen count-prefixed arrays follow.
            vonat.hidonVanLegAlabbEgyDarabja = bool.Parse(betoltott[j]);
            vonat.hidonVanX = int.Parse(betoltott[j + 1]);
            vonat.hidonVanY = int.Parse(betoltott[j + 2]);
            vonat.vonatCiklusValtozo = int.Parse(betoltott[j + 3]);
            vonat.e = stringToVector3(betoltott[j + 4]);
            vonat.vonatCiklusValtozo1 = int.Parse(betoltott[j + 5]);
            vonat.myLittleVector3 = stringToVector3(betoltott[j + 6]);
            vonat.myLittleVector2 = stringToVector2(betoltott[j + 7]);
            vonat.hidonmegyunk = bool.Parse(betoltott[j + 8]);
            vonat.legRovidebbUtHossza = int.Parse(betoltott[j + 9]);
            vonat.legRovidebbUtIgaziHossza = int.Parse(betoltott[j + 10]);
            vonat.visszalepunkMost = bool.Parse(betoltott[j + 11]);
            vonat.utMutato = int.Parse(betoltott[j + 12]);
            vonat.regiholVagyunkAzUtunkon = int.Parse(betoltott[j + 13]);
            vonat.eljutottunkCelig = bool.Parse(betoltott[j + 14]);
            vonat.legutobbifordulas = int.Parse(betoltott[j + 15]);
            vonat.milyenOvalKezdtunk = int.Parse(betoltott[j + 16]);

            vonat.melyiksin = int.Parse(betoltott[j + 17]);
            vonat.nyolcIrany = int.Parse(betoltott[j + 18]);
            vonat.hossza = int.Parse(betoltott[j + 19]);
            vonat.depobamegyunkeppen2 = bool.Parse(betoltott[j + 20]);
            vonat.p = bool.Parse(betoltott[j + 21]);

            vonat.o = int.Parse(betoltott[j + 22]);
            vonat.z = int.Parse(betoltott[j + 23]);
            vonat.tulrovidsin = bool.Parse(betoltott[j + 24]);
            vonat.visszaleptunkAzElobb = bool.Parse(betoltott[j + 25]);
            vonat.joleszez = bool.Parse(betoltott[j + 26]);
            vonat.joleszez2 = int.Parse(betoltott[j + 27]);
            vonat.atmentunkAPiroson = bool.Parse(betoltott[j + 28]);
            vonat.legrovidebbAtmentunkAPiroson = bool.Parse(betoltott[j + 29]);
            vonat.hidMagassagMegjegyzem = float.Parse(betoltott[j + 30]);
            vonat.utolsomagassag = float.Parse(betoltott[j + 31]);
            vonat.utvonalAKovetkezoAllomasigSZAMLALO = int.Parse(betoltott[j + 32]);
            vonat.utvonalAKovetkezoAllomasigMELYIKVONAT = int.Parse(betoltott[j + 33]);
            vonat.aa = int.Parse(betoltott[j + 34]);
            vonat.bb = float.Parse(betoltott[j + 35]);
            vonat.o1 = bool.Parse(betoltott[j + 36]);
            vonat.o2 = bool.Parse(betoltott[j + 37]);
            vonat.mennyi = int.Parse(betoltott[j + 38]);
            vonat.fordult = bool.Parse(betoltott[j + 39]);
            vonat.lepunk = bool.Parse(betoltott[j + 40]);
            vonat.jelzotPiszkalt = bool.Parse(betoltott[j + 41]);
            vonat.vagonKepKocka = int.Parse(betoltott[j + 42]);
            vonat.x = int.Parse(betoltott[j + 43]);
            vonat.y = int.Parse(betoltott[j + 44]);
            vonat.atmentunkAKetPiroson = bool.Parse(betoltott[j + 45]);
            vonat.legrovidebbAtmentunkAKetPiroson = bool.Parse(betoltott[j + 46]);
            j += 47;

            // The fifteen shared arrays are filled in place, each from its own count. Entries past
            // a count keep their old values.
            ciklushossz = int.Parse(betoltott[j]);
            j++;
            for (int i = 0; i < ciklushossz; i++)
            {
                vonat.eddigiLegrovidebbUunkX[i] = int.Parse(betoltott[j + i]);
            }
            j += ciklushossz;
            ciklushossz = int.Parse(betoltott[j]);
            j++;
            for (int i = 0; i < ciklushossz; i++)
            {
                vonat.eddigiLegrovidebbUunkY[i] = int.Parse(betoltott[j + i]);
            }
            j += ciklushossz;
            ciklushossz = int.Parse(betoltott[j]);
            j++;
            for (int i = 0; i < ciklushossz; i++)
            {
                vonat.eddigiLegrovidebiranyokAzUton[i] = int.Parse(betoltott[j + i]);
            }
            j += ciklushossz;
            ciklushossz = int.Parse(betoltott[j]);
            j++;
            for (int i = 0; i < ciklushossz; i++)
            {
                vonat.eddigEzEgyFordulasVajon[i] = int.Parse(betoltott[j + i]);
            }
            j += ciklushossz;
            ciklushossz = int.Parse(betoltott[j]);
            j++;
            for (int i = 0; i < ciklushossz; i++)
            {
                vonat.eddigiLegrovidebSinekAzUton[i] = int.Parse(betoltott[j + i]);
            }
            j += ciklushossz;
            ciklushossz = int.Parse(betoltott[j]);
            j++;
            for (int i = 0; i < ciklushossz; i++)
            {
                vonat.hidonMegyunke[i] = bool.Parse(betoltott[j + i]);
            }
            j += ciklushossz;
            ciklushossz = int.Parse(betoltott[j]);
            j++;
            for (int i = 0; i < ciklushossz; i++)
            {
                vonat.eddigiHidonMegyunke[i] = bool.Parse(betoltott[j + i]);
            }
            j += ciklushossz;
            ciklushossz = int.Parse(betoltott[j]);
            j++;
            for (int i = 0; i < ciklushossz; i++)
            {
                vonat.legutobbifordulasok[i] = int.Parse(betoltott[j + i]);
            }
            j += ciklushossz;
            ciklushossz = int.Parse(betoltott[j]);
            j++;
            for (int i = 0; i < ciklushossz; i++)
            {
                vonat.eddigiUunkX[i] = int.Parse(betoltott[j + i]);
            }
            j += ciklushossz;
            ciklushossz = int.Parse(betoltott[j]);
            j++;
            for (int i = 0; i < ciklushossz; i++)
            {
                vonat.eddigiUunkY[i] = int.Parse(betoltott[j + i]);
            }
            j += ciklushossz;
            ciklushossz = int.Parse(betoltott[j]);
            j++;
            for (int i = 0; i < ciklushossz; i++)
            {
                vonat.oook[i] = int.Parse(betoltott[j + i]);
            }
            j += ciklushossz;
            ciklushossz = int.Parse(betoltott[j]);
            j++;
            for (int i = 0; i < ciklushossz; i++)
            {
                vonat.nyolcIranyok[i] = int.Parse(betoltott[j + i]);
            }
            j += ciklushossz;
            ciklushossz = int.Parse(betoltott[j]);
            j++;
            for (int i = 0; i < ciklushossz; i++)
            {
                vonat.melyiksinek[i] = int.Parse(betoltott[j + i]);
            }
            j += ciklushossz;
            ciklushossz = int.Parse(betoltott[j]);
            j++;
            for (int i = 0; i < ciklushossz; i++)
            {
                vonat.atmentunkAPirosonTomb[i] = bool.Parse(betoltott[j + i]);
            }
            j += ciklushossz;
            ciklushossz = int.Parse(betoltott[j]);
            j++;
            for (int i = 0; i < ciklushossz; i++)
            {
                vonat.atmentunkAKetPirosonTomb[i] = bool.Parse(betoltott[j + i]);
            }
            j += ciklushossz;


            //mentes/c
            betoltott = File.ReadAllText(datapath + "/mentes/c", UTF8Encoding.UTF8).Split('"');
            j = 0;

            stbDbRepter = 0;
            // From version 1040 on, the train record begins with the train type tables, in the
            // same shape as for the other vehicles.
            if (loadedVersion >= 1040)
            {
                ciklushossz = int.Parse(betoltott[j]);
                j++;
                for (int i = 0; i < ciklushossz; i++)
                {
                    vonat.vonatTipusTulajdonsagaiMegjelenes[i] = int.Parse(betoltott[j + i]);
                }
                j += ciklushossz;
                ciklushossz = int.Parse(betoltott[j]);
                j++;
                ciklushossz2 = int.Parse(betoltott[j]);
                j++;
                for (int i = 0; i < ciklushossz; i++)
                {
                    for (int k = 0; k < ciklushossz2; k++)
                    {
                        vonat.vonatTipusPluszTulajdonsagai[i][k] = int.Parse(betoltott[j + i * ciklushossz2 + k]);
                    }
                }
                j += ciklushossz * ciklushossz2;
            }
            // Trains use the same slot list shape as the other vehicles: a slot count, then NULL
            // or a full record for each slot.
            kulsociklushossz = int.Parse(betoltott[j]);
            j++;
            for (int i2 = 0; i2 < kulsociklushossz; i2++)
            {
                if (betoltott[j] != System.String.Empty)
                {
                    if (betoltott[j] == "NULL")
                    {
                        vonatok[stbDbRepter] = null;
                        stbDbRepter++;
                        j++;
                    }
                    else
                    {
                        vonat v = new vonat();
                        vonatok[stbDbRepter] = v;
                        stbDbRepter++;
                        // A train record has 57 fixed fields, 0 to 56, and field 17 is not read.
                        // Fields 52 and 53 write static counters that were already set from w, so
                        // the last non-null train overrides them.
                        v.breakedDown = bool.Parse(betoltott[j]);
                        v.breakTime = int.Parse(betoltott[j + 1]);
                        v.vasarlasEve = int.Parse(betoltott[j + 2]);
                        v.arrowPosi = int.Parse(betoltott[j + 3]);
                        v.evesIdeiForgalom = float.Parse(betoltott[j + 4]);
                        v.evesTavalyiForgalom = float.Parse(betoltott[j + 5]);
                        v.aktualisSebesseg = int.Parse(betoltott[j + 6]);
                        v.jarmuFajtaja = int.Parse(betoltott[j + 7]);
                        v.eddigiTeljesBevetel = float.Parse(betoltott[j + 8]);
                        v.tavalyiBevetel = int.Parse(betoltott[j + 9]);
                        v.ideiBevetel = int.Parse(betoltott[j + 10]);
                        v.tulajdonos = int.Parse(betoltott[j + 11]);
                        v.paused = bool.Parse(betoltott[j + 12]);
                        v.depobaMegyek = bool.Parse(betoltott[j + 13]);
                        v.stationCount = int.Parse(betoltott[j + 14]);
                        v.egyediAzonosito = int.Parse(betoltott[j + 15]);
                        v.allapot = int.Parse(betoltott[j + 16]);
                        v.hanyadikVagyokATombben = int.Parse(betoltott[j + 18]);
                        v.type = int.Parse(betoltott[j + 19]);
                        v.name = betoltott[j + 20];
                        v.jelzonelAllunk = bool.Parse(betoltott[j + 21]);
                        v.depobanVagyok = bool.Parse(betoltott[j + 22]);
                        v.kepKocka = float.Parse(betoltott[j + 23]);
                        v.aktualisCel = int.Parse(betoltott[j + 24]);
                        v.hossz = int.Parse(betoltott[j + 25]);
                        v.holVagyunkAzUtunkon = int.Parse(betoltott[j + 26]);
                        v.hanyvagontHuzunkMar = int.Parse(betoltott[j + 27]);
                        v.pausedEsMegIsAlltunkMar = bool.Parse(betoltott[j + 28]);
                        v.pausedVolt = bool.Parse(betoltott[j + 29]);
                        v.felVagyokRobbanva = bool.Parse(betoltott[j + 30]);
                        v.pakolunk = int.Parse(betoltott[j + 31]);
                        v.lejtonLassulunk = bool.Parse(betoltott[j + 32]);
                        v.utolsolepes = int.Parse(betoltott[j + 33]);
                        v.jelzoketBeKellAllitani = bool.Parse(betoltott[j + 34]);
                        v.pausedVoltLeszKepkocka = float.Parse(betoltott[j + 35]);
                        v.ahonnanPakolunk = int.Parse(betoltott[j + 36]);
                        v.pakoloBB = int.Parse(betoltott[j + 37]);
                        v.elozoHonap = int.Parse(betoltott[j + 38]);
                        v.elozoNap = int.Parse(betoltott[j + 39]);
                        v.napiUzemeltetesiKoltseg = float.Parse(betoltott[j + 40]);
                        v.tempmelyiksin = int.Parse(betoltott[j + 41]);
                        v.tempnyolcIrany = int.Parse(betoltott[j + 42]);
                        v.sebessegFloat = float.Parse(betoltott[j + 43]);
                        v.honnanKezdtukEztAzUtatLalalalalalalala = int.Parse(betoltott[j + 44]);
                        v.lepunkVooot = bool.Parse(betoltott[j + 45]);
                        v.melyikSinenMegyunk = int.Parse(betoltott[j + 46]);
                        v.mostFelPAkolunk = bool.Parse(betoltott[j + 47]);
                        v.amennyitHozzaAdunkFixedUpdatenkent = int.Parse(betoltott[j + 48]);
                        v.amennyitHozzaAdunkMarFixedUpdatenkent = int.Parse(betoltott[j + 49]);
                        v.utvonalAKovetkezoAllomasigMIJONUTANA = int.Parse(betoltott[j + 50]);
                        v.utvonalAKovetkezoAllomasigVARAKOZAS = int.Parse(betoltott[j + 51]);
                        vonat.utvonalAKovetkezoAllomasigSZAMLALO = int.Parse(betoltott[j + 52]);
                        vonat.utvonalAKovetkezoAllomasigMELYIKVONAT = int.Parse(betoltott[j + 53]);
                        v.utvonalAKovetkezoAllomasigDEPOBA = bool.Parse(betoltott[j + 54]);
                        v.utvonalAKovetkezoAllomasigELTEVEDES = bool.Parse(betoltott[j + 55]);
                        v.enVarakoztamTovabb = int.Parse(betoltott[j + 56]);

                        j += 57;
                        // Two version gates apply inside the record. Saves after 1030 carry one
                        // extra bool, and saves after 1010 carry the carriage rotations and
                        // remembered heights. A 1020 save has both arrays but no bool. For 1010
                        // and older, the rotations array is created at
                        // DepoScript.maximalisVonatHossz entries and the heights are left
                        // untouched.
                        if (loadedVersion > 1030)
                        {
                            v.depobaKoMajdMennem = bool.Parse(betoltott[j]);
                            j++;
                        }
                        if (loadedVersion > 1010)
                        {
                            ciklushossz = int.Parse(betoltott[j]);
                            v.kocsiObjektumokRotationjai = new Quaternion[ciklushossz];
                            j++;
                            for (int i = 0; i < ciklushossz; i++)
                            {
                                v.kocsiObjektumokRotationjai[i] = stringToQuaternion(betoltott[j + i]);
                            }
                            j += ciklushossz;
                            ciklushossz = int.Parse(betoltott[j]);
                            v.aVonatnakAMegjegyzettMagassaga = new float[ciklushossz];
                            j++;
                            for (int i = 0; i < ciklushossz; i++)
                            {
                                v.aVonatnakAMegjegyzettMagassaga[i] = float.Parse(betoltott[j + i]);
                            }
                            j += ciklushossz;
                        }
                        else
                        {
                            v.kocsiObjektumokRotationjai = new Quaternion[DepoScript.maximalisVonatHossz];
                        }
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            v.eztAtMenetilegEltaroljukX[i] = int.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            v.eztAtMenetilegEltaroljukY[i] = int.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            v.mennyitTudunkEbbolSzallitani[i] = int.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            v.mennyitSzallitunk[i] = int.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            // A stop is empty if its token is NULL or the number -100000000. The
                            // NULL test comes first, so int.Parse is never given NULL. Any other
                            // value is an index into allomaspok.
                            if (betoltott[j + i] == "NULL" || int.Parse(betoltott[i + j]) == -100000000)
                            {
                                v.stationList[i] = null;
                            }
                            else
                            {
                                v.stationList[i] = allomaspok[int.Parse(betoltott[j + i])];
                            }
                        }
                        j += ciklushossz;
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        // Signal positions are allocated fresh at the stored count, one Vector2
                        // token each.
                        v.utoljaraSzamoltJelzokTombje = new Vector2[ciklushossz];
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            v.utoljaraSzamoltJelzokTombje[i] = stringToVector2(betoltott[j + i]);
                        }
                        j += ciklushossz;
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            // The heights along the path are filled in place, unlike the fresh
                            // arrays around them.
                            v.magassagAzUton[i] = float.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        // From here on, most carriage arrays are allocated fresh at their stored
                        // lengths rather than filled in place.
                        v.kocsikHelyzete = new Vector3[ciklushossz];
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            v.kocsikHelyzete[i] = stringToVector3(betoltott[j + i]);
                        }
                        j += ciklushossz;
                        // Optional arrays follow the same convention as elsewhere: NULL means
                        // absent, otherwise a count and its values. An absent array ends up null,
                        // not empty.
                        if (betoltott[j] == "NULL")
                        {
                            v.elozoHidonMegyunke = null;
                            j++;
                        }
                        else
                        {
                            ciklushossz = int.Parse(betoltott[j]);
                            j++;
                            v.elozoHidonMegyunke = new bool[ciklushossz];
                            for (int i = 0; i < ciklushossz; i++)
                            {
                                v.elozoHidonMegyunke[i] = bool.Parse(betoltott[j + i]);
                            }
                            j += ciklushossz;
                        }

                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        v.fentVagyunk = new Vector3[ciklushossz];
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            v.fentVagyunk[i] = stringToVector3(betoltott[j + i]);
                        }
                        j += ciklushossz;

                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        v.kocsikIranya = new Quaternion[ciklushossz];
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            v.kocsikIranya[i] = stringToQuaternion(betoltott[j + i]);
                        }
                        j += ciklushossz;

                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        v.menetrend = new Vector2[ciklushossz];
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            v.menetrend[i] = stringToVector2(betoltott[j + i]);
                        }
                        j += ciklushossz;

                        if (betoltott[j] == "NULL")
                        {
                            v.aktualisUt = null;
                            j++;
                        }
                        else
                        {
                            ciklushossz = int.Parse(betoltott[j]);
                            j++;
                            v.aktualisUt = new Vector3[ciklushossz];
                            for (int i = 0; i < ciklushossz; i++)
                            {
                                v.aktualisUt[i] = stringToVector3(betoltott[j + i]);
                            }
                            j += ciklushossz;
                        }
                        if (betoltott[j] == "NULL")
                        {
                            v.iranyokAzUton = null;
                            j++;
                        }
                        else
                        {
                            ciklushossz = int.Parse(betoltott[j]);
                            j++;
                            v.iranyokAzUton = new int[ciklushossz];
                            for (int i = 0; i < ciklushossz; i++)
                            {
                                v.iranyokAzUton[i] = int.Parse(betoltott[j + i]);
                            }
                            j += ciklushossz;
                        }
                        if (betoltott[j] == "NULL")
                        {
                            v.ezEgyFordulasVajon = null;
                            j++;
                        }
                        else
                        {
                            ciklushossz = int.Parse(betoltott[j]);
                            j++;
                            v.ezEgyFordulasVajon = new int[ciklushossz];
                            for (int i = 0; i < ciklushossz; i++)
                            {
                                v.ezEgyFordulasVajon[i] = int.Parse(betoltott[j + i]);
                            }
                            j += ciklushossz;
                        }
                        if (betoltott[j] == "NULL")
                        {
                            v.sinekAzUton = null;
                            j++;
                        }
                        else
                        {
                            ciklushossz = int.Parse(betoltott[j]);
                            j++;
                            v.sinekAzUton = new int[ciklushossz];
                            for (int i = 0; i < ciklushossz; i++)
                            {
                                v.sinekAzUton[i] = int.Parse(betoltott[j + i]);
                            }
                            j += ciklushossz;
                        }

                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        v.valodiPos = new Vector3[ciklushossz];
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            v.valodiPos[i] = stringToVector3(betoltott[j + i]);
                        }
                        j += ciklushossz;

                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        v.vagonokHelyzete = new int[ciklushossz];
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            v.vagonokHelyzete[i] = int.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;

                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        v.hidonMegyunkTomb = new int[ciklushossz];
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            v.hidonMegyunkTomb[i] = int.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        v.utoljaraHozzaAdottBejegxzes = new Vector2[ciklushossz];
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            v.utoljaraHozzaAdottBejegxzes[i] = stringToVector2(betoltott[j + i]);
                        }
                        j += ciklushossz;
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        v.regiLatszodnomKell = new bool[ciklushossz];
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            v.regiLatszodnomKell[i] = bool.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        v.latszodnomKell = new bool[ciklushossz];
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            v.latszodnomKell[i] = bool.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        v.kocsiElforgatas = new int[ciklushossz];
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            v.kocsiElforgatas[i] = int.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        v.kocsiElforgatas2 = new int[ciklushossz];
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            v.kocsiElforgatas2[i] = int.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        v.regiKocsiElforgatas = new int[ciklushossz];
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            v.regiKocsiElforgatas[i] = int.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        v.regiKocsiElforgatas2 = new int[ciklushossz];
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            v.regiKocsiElforgatas2[i] = int.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        v.kocsiElforgatasCel = new int[ciklushossz];
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            v.kocsiElforgatasCel[i] = int.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        v.szerelvenyElemekTipusai = new int[ciklushossz];
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            v.szerelvenyElemekTipusai[i] = int.Parse(betoltott[j + i]);
                        }
                        j += ciklushossz;

                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        ciklushossz2 = int.Parse(betoltott[j]);
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            for (int i2a = 0; i2a < ciklushossz2; i2a++)
                            {
                                // Each train record rewrites the static
                                // vonat.vonatTipusPluszTulajdonsagai, so the last train loaded
                                // sets its final contents.
                                vonat.vonatTipusPluszTulajdonsagai[i][i2a] = int.Parse(betoltott[j + i * ciklushossz2 + i2a]);
                            }
                        }
                        j += ciklushossz * ciklushossz2;

                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            v.honnanSzallitunk[i] = stringToVector3(betoltott[j + i]);
                        }
                        j += ciklushossz;

                        // afterLoading runs once all stored fields are set. Each carriage object
                        // that exists after it is renamed V plus the train's slot, so all
                        // carriages of the train in slot 3 share the name V3.
                        v.afterLoading();
                        if (v.breakedDown) v.smoke.enabled = true;
                        foreach (GameObject go in v.kocsiObjektumok)
                        {
                            if (go != null)
                            {
                                go.name = "V" + v.hanyadikVagyokATombben;
                            }
                        }
                    }
                }
            }
        }

        // Stage 4 links the loaded objects and needs stages 1 to 3. It reads the station links for
        // towns (o), factories (y) and town factories (u), then depots and their occupants (d),
        // then each station's depot (x). The ownership rebuild for older saves runs after d and
        // again after x.
        if (va == 4)
        {
            //mentes/o
            betoltott = File.ReadAllText(datapath + "/mentes/o", UTF8Encoding.UTF8).Split('"');
            j = 0;

            int stbDbVaros = 0;
            // Entries line up with town slots in order, one per slot.
            kulsociklushossz = int.Parse(betoltott[j]);
            j++;
            for (int i2 = 0; i2 < kulsociklushossz; i2++)
            {
                if (betoltott[j] != System.String.Empty)
                {
                    Town to;
                    // Town slots past the end of varosokTombje are treated as empty. A null or
                    // out-of-range town uses a single token.
                    if (stbDbVaros < varosokTombje.Length)
                    {
                        to = varosokTombje[stbDbVaros];
                    }
                    else
                    {
                        to = null;
                    }
                    stbDbVaros++;
                    if (to == null)
                    {
                        j++;
                        continue;
                    }
                    if (betoltott[j] == "NULL")
                    {
                        to.stations = null;
                        j++;
                    }
                    else
                    {
                        // to.stations is filled in place from the stored indices, with NULL
                        // meaning no station at that position.
                        ciklushossz = int.Parse(betoltott[j]);
                        j++;
                        for (int i = 0; i < ciklushossz; i++)
                        {
                            if (betoltott[j + i] == "NULL")
                            {
                                to.stations[i] = null;
                            }
                            else
                            {
                                to.stations[i] = allomaspok[int.Parse(betoltott[j + i])];
                            }
                        }
                        j += ciklushossz;
                    }
                }
            }


            //mentes/y
            betoltott = File.ReadAllText(datapath + "/mentes/y", UTF8Encoding.UTF8).Split('"');
            j = 0;

            stbDbVaros = 0;
            kulsociklushossz = int.Parse(betoltott[j]);
            j++;
            for (int i2 = 0; i2 < kulsociklushossz; i2++)
            {
                if (betoltott[j] != System.String.Empty)
                {
                    // Each factory entry is its myLittleStation token followed by a count-prefixed
                    // station list. The slot counter follows gyarakTombje, and slots past its end
                    // count as empty.
                    Factory to;
                    if (stbDbVaros < gyarakTombje.Length)
                    {
                        to = gyarakTombje[stbDbVaros];
                    }
                    else
                    {
                        to = null;
                    }
                    stbDbVaros++;
                    if (to == null)
                    {
                        j++;
                        continue;
                    }
                    if (betoltott[j] == "NULL")
                    {
                        to.myLittleStation = null;
                    }
                    else
                    {
                        to.myLittleStation = allomaspok[int.Parse(betoltott[j])];
                    }
                    j++;
                    // myStations is allocated fresh at the stored count, replacing any earlier
                    // array.
                    ciklushossz = int.Parse(betoltott[j]);
                    to.myStations = new Station[ciklushossz];
                    j++;
                    for (int i = 0; i < ciklushossz; i++)
                    {
                        // NULL or -100000000 marks an empty position. The NULL test runs first so
                        // that int.Parse never sees it.
                        if (betoltott[j + i] == "NULL" || int.Parse(betoltott[i + j]) == -100000000)
                        {
                            to.myStations[i] = null;
                        }
                        else
                        {
                            to.myStations[i] = allomaspok[int.Parse(betoltott[j + i])];
                        }
                    }
                    j += ciklushossz;
                }
            }


            //mentes/u
            betoltott = File.ReadAllText(datapath + "/mentes/u", UTF8Encoding.UTF8).Split('"');
            j = 0;

            // Entries line up with varosGyarakTombje slots. Each non-empty slot has one station
            // token and then a count-prefixed list.
            stbDbVaros = 0;
            kulsociklushossz = int.Parse(betoltott[j]);
            j++;
            for (int i2b = 0; i2b < kulsociklushossz; i2b++)
            {
                if (betoltott[j] != System.String.Empty)
                {
                    // City factory slot n is paired with town slot n. The counter has already
                    // moved on, so stbDbVaros - 1 is the slot just read. For example, the factory
                    // in varosGyarakTombje[5] becomes varosokTombje[5].myFactory. The town in that
                    // slot is used without a null check, so it must exist.
                    Factory g = varosGyarakTombje[stbDbVaros];
                    stbDbVaros++;
                    if (g == null)
                    {
                        j++;
                        continue;
                    }
                    varosokTombje[stbDbVaros - 1].myFactory = g;
                    if (betoltott[j] == "NULL")
                    {
                        g.myLittleStation = null;
                    }
                    else
                    {
                        g.myLittleStation = allomaspok[int.Parse(betoltott[j])];
                    }
                    j++;
                    ciklushossz = int.Parse(betoltott[j]);
                    g.myStations = new Station[ciklushossz];
                    j++;
                    for (int i = 0; i < ciklushossz; i++)
                    {
                        if (betoltott[j + i] == "NULL")
                        {
                            g.myStations[i] = null;
                        }
                        else
                        {
                            g.myStations[i] = allomaspok[int.Parse(betoltott[j + i])];
                        }
                    }
                    j += ciklushossz;
                }
            }


            //mentes/d
            betoltott = File.ReadAllText(datapath + "/mentes/d", UTF8Encoding.UTF8).Split('"');
            j = 0;
            kulsociklushossz = int.Parse(betoltott[j]);
            j++;

            stbDbVaros = 0;

            for (int i2b = 0; i2b < kulsociklushossz; i2b++)
            {
                if (betoltott[j] != System.String.Empty)
                {
                    // Depots use the slot list shape: a count, then NULL or a record for each
                    // slot.
                    if (betoltott[j] == "NULL")
                    {
                        depok[stbDbVaros] = null;
                        stbDbVaros++;
                        j++;
                    }
                    else
                    {
                        // A depot record has 9 fixed fields. Field 5 writes the static
                        // Depo.kovDepoSorszam, so the last depot loaded sets it. Field 8 is the
                        // depot's station: NULL or -100000000 means none, and otherwise it is an
                        // index into allomaspok.
                        Depo to = depok[stbDbVaros] = new Depo();
                        stbDbVaros++;
                        to.hanyadikVagyokATombben = int.Parse(betoltott[0 + j]);
                        to.tulaj = int.Parse(betoltott[1 + j]);
                        to.type = int.Parse(betoltott[2 + j]);
                        to.name = betoltott[3 + j];
                        to.position = stringToVector3(betoltott[4 + j]);
                        Depo.kovDepoSorszam = int.Parse(betoltott[5 + j]);
                        to.depoSorszam = int.Parse(betoltott[6 + j]);
                        to.gyartasTotalDays = int.Parse(betoltott[7 + j]);
                        if (betoltott[8 + j] == "NULL" || int.Parse(betoltott[8 + j]) == -100000000)
                        {
                            to.myStation = null;
                        }
                        else
                        {
                            to.myStation = allomaspok[int.Parse(betoltott[8 + j])];
                        }
                        j += 9;
                        // Occupants are NULL or a count followed by one entry per vehicle. An
                        // entry is a kind token plus an array index: 0 looks in vonatok, 1 and 2
                        // in buszokTombje, 3 in hajokTombje, and 4 and 5 in repcsikTombje. Any
                        // other kind token yields null and uses only itself. For example, the
                        // tokens 3 and 12 store hajokTombje[12] and move j by 2.
                        if (betoltott[j] == "NULL")
                        {
                            to.akikEppIttVannak = null;
                            j++;
                        }
                        else
                        {
                            ciklushossz = int.Parse(betoltott[j]);
                            j++;
                            to.akikEppIttVannak = new vechile[ciklushossz];
                            for (int i = 0; i < ciklushossz; i++)
                            {
                                switch (betoltott[j])
                                {
                                    case "0":
                                        to.akikEppIttVannak[i] = vonatok[int.Parse(betoltott[j + 1])];
                                        j += 2;
                                        break;
                                    case "1":
                                    case "2":
                                        to.akikEppIttVannak[i] = buszokTombje[int.Parse(betoltott[j + 1])];
                                        j += 2;
                                        break;
                                    case "3":
                                        to.akikEppIttVannak[i] = hajokTombje[int.Parse(betoltott[j + 1])];
                                        j += 2;
                                        break;
                                    case "4":
                                    case "5":
                                        to.akikEppIttVannak[i] = repcsikTombje[int.Parse(betoltott[j + 1])];
                                        j += 2;
                                        break;
                                    default:
                                        to.akikEppIttVannak[i] = null;
                                        j++;
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            // Runs only for saves older than 1040 loaded on device types 0 to 3; the two halves of
            // the condition differ only in which device types they name. For each depot it scans a
            // square around the depot's tile. Type 3 uses radius 11, a 23 by 23 square, and every
            // other type uses radius 3, a 7 by 7 square.
            if (((mainMenuScript.deviceType == 2) || (mainMenuScript.deviceType == 3)) && (loadedVersion < 1040) ||
                ((mainMenuScript.deviceType == 0) || (mainMenuScript.deviceType == 1)) && (loadedVersion < 1040))
            {
                int i3 = 0;
                int x = 0;
                int z = 0;

                // Every depot slot up to depokMaxSzama is visited, and empty slots are skipped.
                for (int i = 0; i < depokMaxSzama; i++)
                {
                    if (depok[i] != null)
                    {
                        // The depot's position is truncated to whole tile coordinates, with x
                        // taken from position.x and z from position.z.
                        x = (int)depok[i].position.x;
                        z = (int)depok[i].position.z;
                        if (depok[i].type == 3)
                        {
                            i3 = 11;
                        }
                        else
                        {
                            i3 = 3;
                        }
                        // The bounds -i3 to i3 inclusive give 2 * i3 + 1 cells per side.
                        for (int i2a = -i3; i2a < i3 + 1; i2a++)
                        {
                            for (int j2 = -i3; j2 < i3 + 1; j2++)
                            {
                                // A cell counts only if four things hold. It lies inside the map,
                                // with row and column 0 excluded because the tests are strict. Its
                                // epuletek value lies strictly between 39999 and 80000. Its digit
                                // group (value / gyarSzam) % gyarSzam equals the depot's index.
                                // Taking gyarSzam as 100 purely for illustration, the value 40512
                                // gives 405 % 100 = 5, which matches depot 5.
                                if ((x + i2a > 0) &&
                                (x + i2a < mapsize) &&
                                (z + j2 > 0) &&
                                (z + j2 < mapsize) &&
                                (epuletek[x + i2a][z + j2] > 39999) &&
                                (epuletek[x + i2a][z + j2] < 80000) &&
                                ((epuletek[x + i2a][z + j2] / gyarSzam) % gyarSzam == depok[i].hanyadikVagyokATombben))
                                {
                                    // The cell's talajok entry becomes the depot index plus one,
                                    // negated for type 2 depots. Depot 5 writes 6, or -6 if it is
                                    // type 2. Adding one means even depot 0 writes a non-zero
                                    // value.
                                    talajok[x + i2a][z + j2] = (short)((depok[i].hanyadikVagyokATombben + 1) * ((depok[i].type == 2) ? -1 : 1));
                                }
                            }
                        }
                    }
                }
            }

            //mentes/x
            betoltott = File.ReadAllText(datapath + "/mentes/x", UTF8Encoding.UTF8).Split('"');
            j = 0;
            stbDbVaros = 0;
            kulsociklushossz = int.Parse(betoltott[j]);
            j++;

            for (int i2a = 0; i2a < kulsociklushossz; i2a++)
            {
                if (betoltott[j] != System.String.Empty)
                {
                    // A NULL token marks an empty station slot and is skipped. Otherwise the token
                    // is the index into depok of that station's depot, so the d record must be
                    // loaded first.
                    if (betoltott[j] == "NULL")
                    {
                        stbDbVaros++;
                        j++;
                    }
                    else
                    {
                        Station st = allomaspok[stbDbVaros];
                        stbDbVaros++;
                        if (betoltott[j] == "NULL")
                        {
                            st.myDepo = null;
                        }
                        else
                        {
                            st.myDepo = depok[int.Parse(betoltott[j])];
                        }
                        j++;
                    }
                }
            }
            // Uses the same version and device condition as the depot rebuild, now applied to
            // stations up to allomaspokMaxSzama.
            if (((mainMenuScript.deviceType == 2) || (mainMenuScript.deviceType == 3)) && (loadedVersion < 1040) ||
                ((mainMenuScript.deviceType == 0) || (mainMenuScript.deviceType == 1)) && (loadedVersion < 1040))
            {
                int i3 = 0;
                int x = 0;
                int z = 0;
                for (int i = 0; i < allomaspokMaxSzama; i++)
                {
                    if (allomaspok[i] != null)
                    {
                        // i3 is reset for each station, so a type that gets no radius does not
                        // reuse the previous station's radius. Type 0 scans radius 10, a 21 by 21
                        // square. Types 4, 6 and 7 are skipped. Every other type scans radius 3.
                        i3 = 0;
                        x = (int)allomaspok[i].position.x;
                        z = (int)allomaspok[i].position.z;
                        if (allomaspok[i].type == 0)
                        {
                            i3 = 10;
                        }
                        else if ((allomaspok[i].type != 4) && (allomaspok[i].type != 6) && (allomaspok[i].type != 7))
                        {
                            i3 = 3;
                        }
                        if (i3 > 0)
                        {
                            for (int i2a = -i3; i2a < i3 + 1; i2a++)
                            {
                                for (int j2 = -i3; j2 < i3 + 1; j2++)
                                {
                                    // Three bands of epuletek values qualify: strictly between
                                    // 9999 and 40000, between 89999 and 100000, and between
                                    // 399999999 and 500000000. The digit group test below must
                                    // then match the station's own index.
                                    if ((x + i2a > 0) &&
                                    (x + i2a < mapsize) &&
                                    (z + j2 > 0) &&
                                    (z + j2 < mapsize) &&
                                    (((epuletek[x + i2a][z + j2] > 9999) && (epuletek[x + i2a][z + j2] < 40000)) || ((epuletek[x + i2a][z + j2] > 89999) && (epuletek[x + i2a][z + j2] < 100000)) || ((epuletek[x + i2a][z + j2] > 399999999) && (epuletek[x + i2a][z + j2] < 500000000))))
                                    {
                                        if ((epuletek[x + i2a][z + j2] / gyarSzam) % gyarSzam == allomaspok[i].hanyadikVagyokAStationTombben)
                                        {
                                            // The owner is written as the station index plus one,
                                            // negated for station types 3 and 5. Station 0 of type
                                            // 5 writes -1, and station 0 of type 1 writes 1.
                                            talajok[x + i2a][z + j2] = (short)((allomaspok[i].hanyadikVagyokAStationTombben + 1) * ((allomaspok[i].type != 3 && allomaspok[i].type != 5) ? 1 : -1));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
