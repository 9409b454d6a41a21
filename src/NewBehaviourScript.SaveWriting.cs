/*
 * Writes a running match to disk in slices, one slice per call: the caller keeps invoking mentes2,
 * and the remainder of mentesInt divided by gyarSzam picks which block runs, so each call writes
 * only a few files into the mentes folder under datapath. Map layers go out as raw row-by-row byte
 * dumps, while company, town, factory, depot, vehicle and interface data go out as text in which
 * every value is followed by a double-quote delimiter, arrays are preceded by their length and
 * absent objects are written as NULL. Links between objects are stored as array indices, often in
 * a second file parallel to the first. One step packs the whole folder into a .sav archive after
 * backing up the previous .sav and .met, and the last step hides the progress window, resets
 * mentesInt to 0 and may start a scene load or a bank dialog.
 */
using System.IO;
using System.Text;
using UnityEngine;

public partial class NewBehaviourScript : MonoBehaviour {
    /// <summary>
    /// Returns false without writing anything when no save is in progress or a tutorial is running,
    /// and true after doing one step; mentesInt is the shared cursor, advanced by one at the end of
    /// every productive call, so a caller that loops until false gets each step exactly once per
    /// pass through the remainders.
    /// </summary>
    private bool mentes2()
    {
        // The tutorial check comes before the counter test, so during a tutorial mentesInt is left
        // untouched and a pending save simply waits.
        if (tutorialbanVagyunk) { return false; }
        // A counter of 0 means idle: the final step sets mentesInt back to 0, so calls after it
        // return false until something sets the counter to 1 or more again.
        if (mentesInt < 1) { return false; }
        // Directory.CreateDirectory does nothing when the folder already exists, so this runs
        // harmlessly on every step and guarantees each later write has a target folder.
        Directory.CreateDirectory(datapath + "/mentes");
        // One byte buffer serves every map-layer step; each step allocates it afresh at the size
        // that layer needs.
        byte[] bytes;
        // sb collects the main text of a step and sb2 a companion file of index links; both are
        // rebuilt inside each step before use.
        StringBuilder sb, sb2;

        // Remainder 1 is the opening step: it marks the save as in progress, shows the progress
        // window and dumps the first map layer.
        if (mentesInt % gyarSzam == 1)
        {
            // m holds this literal until a later step overwrites it with the summary, so a
            // sequence stopped part way leaves the marker in place.
            System.IO.File.WriteAllText(datapath + "/mentes/m", "CORRUPT");
            // Both progress textures are shown here and stay visible until the final step disables
            // them; their size and the bar length are recomputed at the end of every call.
            mentesAblak1Texture.enabled = true;
            mentesAblak2Texture.enabled = true;
            // The loading caption text is taken from languageJajNeMa.loading for the current
            // nyelvSet, so it follows the selected language.
            loadingGT2.GetComponent<GUIText>().text = languageJajNeMa.loading[nyelvSet][1];
            loadingGT2.GetComponent<GUIText>().enabled = true;
            // Four bytes per cell: with mapsize 256 the buffer is 256 * 256 * 4 = 262144 bytes,
            // and the whole layer lands in one file.
            bytes = new byte[mapsize * mapsize * 4];
            // Buffer.BlockCopy counts in bytes, so row i of heig, mapsize * 4 bytes long, goes to
            // offset i * mapsize * 4; with mapsize 256 row 3 starts at byte 3072. Every row of the
            // jagged array must hold at least mapsize elements of a four-byte type or the copy
            // throws.
            for (int i = 0; i < mapsize; i++) { System.Buffer.BlockCopy(heig[i], 0, bytes, i * mapsize * 4, mapsize * 4); }
            // WriteAllBytes replaces any earlier h file, so the raw dump holds only this save's
            // rows in row order with no header; a reader must already know mapsize.
            System.IO.File.WriteAllBytes(datapath + "/mentes/h", bytes);
        }
        // Remainder 2 dumps sinek with the same four-bytes-per-cell, row-major layout as h.
        if (mentesInt % gyarSzam == 2)
        {
            bytes = new byte[mapsize * mapsize * 4];
            for (int i = 0; i < mapsize; i++) { System.Buffer.BlockCopy(sinek[i], 0, bytes, i * mapsize * 4, mapsize * 4); }
            System.IO.File.WriteAllBytes(datapath + "/mentes/s", bytes);
        }
        // Remainder 3 dumps kieEzASzarItt at two bytes per cell.
        if (mentesInt % gyarSzam == 3)
        {
            // With mapsize 256 this buffer is 256 * 256 * 2 = 131072 bytes.
            bytes = new byte[mapsize * mapsize * 2];
            // Offsets use 2 bytes per cell, so row i begins at i * mapsize * 2, byte 512 for row 1
            // when mapsize is 256.
            for (int i = 0; i < mapsize; i++) { System.Buffer.BlockCopy(kieEzASzarItt[i], 0, bytes, i * mapsize * 2, mapsize * 2); }
            System.IO.File.WriteAllBytes(datapath + "/mentes/t", bytes);
        }
        // Remainder 4 dumps talajok, again two bytes per cell and row-major.
        if (mentesInt % gyarSzam == 4)
        {
            bytes = new byte[mapsize * mapsize * 2];
            for (int i = 0; i < mapsize; i++) { System.Buffer.BlockCopy(talajok[i], 0, bytes, i * mapsize * 2, mapsize * 2); }
            System.IO.File.WriteAllBytes(datapath + "/mentes/a", bytes);
        }
        // Remainder 5 dumps epuletek at four bytes per cell.
        if (mentesInt % gyarSzam == 5)
        {
            bytes = new byte[mapsize * mapsize * 4];
            for (int i = 0; i < mapsize; i++) { System.Buffer.BlockCopy(epuletek[i], 0, bytes, i * mapsize * 4, mapsize * 4); }
            System.IO.File.WriteAllBytes(datapath + "/mentes/e", bytes);
        }
        // Remainder 6 dumps jarmuvekATerkepen at four bytes per cell, into file j.
        if (mentesInt % gyarSzam == 6)
        {
            bytes = new byte[mapsize * mapsize * 4];
            for (int i = 0; i < mapsize; i++) { System.Buffer.BlockCopy(jarmuvekATerkepen[i], 0, bytes, i * mapsize * 4, mapsize * 4); }
            System.IO.File.WriteAllBytes(datapath + "/mentes/j", bytes);
        }
        // Remainder 7 dumps eztACsucsotNemValtoztathatjuk at one byte per cell; with mapsize 256
        // the file is exactly 65536 bytes.
        if (mentesInt % gyarSzam == 7)
        {
            bytes = new byte[mapsize * mapsize * 1];
            for (int i = 0; i < mapsize; i++) { System.Buffer.BlockCopy(eztACsucsotNemValtoztathatjuk[i], 0, bytes, i * mapsize * 1, mapsize * 1); }
            System.IO.File.WriteAllBytes(datapath + "/mentes/z", bytes);
        }
        // Remainder 8 writes the match-wide scalars and tables to n and a single value to v.
        if (mentesInt % gyarSzam == 8)
        {
            // Every value in n is followed by one double-quote character, so an int 5 and a name
            // Acme become 5"Acme"; a reader splits on that character and reads slots strictly by
            // position, so adding, removing or reordering an Append here shifts every later field.
            sb = new StringBuilder();
            // versionNumber is the first slot, ahead of all game data, so a reader can check it
            // before parsing anything else.
            sb.Append(versionNumber).Append("\"");
            sb.Append(epitettUtDb).Append("\"");
            sb.Append(epitettViziDb).Append("\"");
            sb.Append(epitettSinDb).Append("\"");
            sb.Append(varosokSzama).Append("\"");
            sb.Append(jatekosHitele).Append("\"");
            sb.Append(felvenniHitelErteke).Append("\"");
            sb.Append(visszafizetniHitelErteke).Append("\"");
            sb.Append(jarmuEgyediAzonosito).Append("\"");
            sb.Append(ido).Append("\"");
            sb.Append(nap).Append("\"");
            sb.Append(ev).Append("\"");
            sb.Append(honap).Append("\"");
            sb.Append(vonatSzam).Append("\"");
            sb.Append(buszokSzama).Append("\"");
            sb.Append(hajokSzama).Append("\"");
            sb.Append(repcsikSzama).Append("\"");
            sb.Append(maximumOfAllomasok).Append("\"");
            sb.Append(depokSzama).Append("\"");
            sb.Append(jatekosPenze).Append("\"");
            sb.Append(jatekosValalatNeve).Append("\"");
            sb.Append(jatekosNeve).Append("\"");
            sb.Append(jatekosSzine).Append("\"");
            sb.Append(jelzoSzam).Append("\"");
            sb.Append(buildingsOn).Append("\"");
            sb.Append(idoGyorsitas).Append("\"");
            sb.Append(osszNap).Append("\"");
            sb.Append(mapon).Append("\"");
            sb.Append(pauseOn).Append("\"");
            sb.Append(maximumHitelErteke).Append("\"");
            // Vectors are turned into text by Vector2ToString, so whatever form that helper gives
            // takes up a single delimited slot.
            sb.Append(Vector2ToString(mapscroll)).Append("\"");
            sb.Append(mmapZoom).Append("\"");
            sb.Append(mapon).Append("\"");
            sb.Append(jatekosVallalatErteke).Append("\"");
            sb.Append(mainMenuScript.ellenfelekSzama).Append("\"");
            sb.Append(mainMenuScript.ellenfelekNehezsegiSzintje).Append("\"");
            sb.Append(jobbWelvazoKijelolo).Append("\"");
            sb.Append(koFelkialtojelInfogombhoz).Append("\"");
            sb.Append(firstNews).Append("\"");
            sb.Append(GenerateLevel.pusztakSzama).Append("\"");
            sb.Append(GenerateLevel.uccsohirMentes).Append("\"");
            sb.Append(ertekelesigVisszaszamlalo).Append("\"");
            sb.Append(GenerateLevel.bojakSzama).Append("\"");

            // Two-level arrays get a header of outer length then the length of row 0, followed by
            // all elements row after row; a 2 by 3 array becomes 2"3" plus six values. Element 0
            // is read for the header, so an empty outer array would throw here.
            sb.Append(osszesMIKiirandoAdata.Length).Append("\"");
            sb.Append(osszesMIKiirandoAdata[0].Length).Append("\"");
            for (int i = 0; i < osszesMIKiirandoAdata.Length; i++) { for (int j = 0; j < osszesMIKiirandoAdata[i].Length; j++) { sb.Append(osszesMIKiirandoAdata[i][j]).Append("\""); } }
            // One-level arrays get just their length followed by each element, so an empty array
            // is written as a lone 0".
            sb.Append(osszesMIValalatNeve.Length).Append("\"");
            for (int i = 0; i < osszesMIValalatNeve.Length; i++) { sb.Append(osszesMIValalatNeve[i]).Append("\""); }
            sb.Append(osszesMISzine.Length).Append("\"");
            for (int i = 0; i < osszesMISzine.Length; i++) { sb.Append(osszesMISzine[i]).Append("\""); }
            // The header takes its inner length from row 0, and this loop also bounds every row by
            // row 0's length, so all rows are written as if they had that length.
            sb.Append(osszetartozoGyarakTombIndexei.Length).Append("\"");
            sb.Append(osszetartozoGyarakTombIndexei[0].Length).Append("\"");
            for (int i = 0; i < osszetartozoGyarakTombIndexei.Length; i++) { for (int j = 0; j < osszetartozoGyarakTombIndexei[0].Length; j++) { sb.Append(osszetartozoGyarakTombIndexei[i][j]).Append("\""); } }
            sb.Append(evesKivonatoltAdatok.Length).Append("\"");
            sb.Append(evesKivonatoltAdatok[0].Length).Append("\"");
            for (int i = 0; i < evesKivonatoltAdatok.Length; i++) { for (int j = 0; j < evesKivonatoltAdatok[i].Length; j++) { sb.Append(evesKivonatoltAdatok[i][j]).Append("\""); } }
            sb.Append(evesOsszesitettAdatok.Length).Append("\"");
            // The foreach form gives the same length-then-elements layout as the indexed loops
            // above.
            foreach (int item in evesOsszesitettAdatok) { sb.Append(item).Append("\""); }
            sb.Append(szallitasertMennyitKap.Length).Append("\"");
            sb.Append(szallitasertMennyitKap[0].Length).Append("\"");
            foreach (int[] item in szallitasertMennyitKap) { foreach (int item2 in item) { sb.Append(item2).Append("\""); } }
            sb.Append(jelzokTombje.Length).Append("\"");
            // Each entry of jelzokTombje is a Vector2 and goes through Vector2ToString, taking one
            // slot apiece.
            foreach (Vector2 item in jelzokTombje) { sb.Append(Vector2ToString(item)).Append("\""); }
            sb.Append(szallitasertMennyitKap.Length).Append("\"");
            sb.Append(szallitasertMennyitKap[0].Length).Append("\"");
            foreach (int[] item in szallitasertMennyitKap) { foreach (int element in item) { sb.Append(element).Append("\""); } }
            sb.Append(evesCegErteke.Length).Append("\"");
            foreach (int item in evesCegErteke) { sb.Append(item).Append("\""); }
            sb.Append(evesBankEgyenleg.Length).Append("\"");
            foreach (int item in evesBankEgyenleg) { sb.Append(item).Append("\""); }
            // n is complete at this point; WriteAllText replaces the whole file, so an older n
            // never leaves stale trailing fields.
            System.IO.File.WriteAllText(datapath + "/mentes/n", sb.ToString());
            // A fresh builder is needed because v must hold only Varosok.gyarSorszam and its
            // delimiter, not the text already written to n.
            sb = new StringBuilder();
            sb.Append(Varosok.gyarSorszam).Append("\"");
            System.IO.File.WriteAllText(datapath + "/mentes/v", sb.ToString());
        }
        // Remainder 9 saves every station into l and the station-to-depot links into x.
        if (mentesInt % gyarSzam == 9)
        {
            sb = new StringBuilder();
            sb2 = new StringBuilder();
            // Both files open with the array length, and every station, null or not, adds exactly
            // one entry to x, so the n-th entry of x belongs to the n-th station in l.
            sb.Append(allomaspok.Length).Append("\"");
            sb2.Append(allomaspok.Length).Append("\"");
            foreach (VelroVex.Station item in allomaspok)
            {
                // A null slot still takes one NULL marker in each file, so array positions are
                // kept and the parallel order between l and x holds.
                if (item != null)
                {
                    sb.Append(item.stationCountV).Append("\"");
                    sb.Append(item.stationCountB).Append("\"");
                    sb.Append(item.stationCountH).Append("\"");
                    sb.Append(item.stationCountR).Append("\"");
                    // kovStationSorszam is static, so the same value is repeated in every station
                    // record; any one copy is enough to restore it.
                    sb.Append(VelroVex.Station.kovStationSorszam).Append("\"");
                    sb.Append(item.hanyadikVagyokAStationTombben).Append("\"");
                    // szabadKifuto and szabadHelipad are each written as exactly two slots, index
                    // 0 then 1, with no length header, so both arrays must have at least two
                    // elements.
                    sb.Append(item.szabadKifuto[0]).Append("\"");
                    sb.Append(item.szabadKifuto[1]).Append("\"");
                    sb.Append(item.szabadHelipad[0]).Append("\"");
                    sb.Append(item.szabadHelipad[1]).Append("\"");
                    // The readable station name is written raw, so a delimiter character inside it
                    // would split it into two slots.
                    sb.Append(item.type).Append("\"");
                    sb.Append(item.name).Append("\"");
                    sb.Append(Vector3ToString(item.position)).Append("\"");
                    sb.Append(Vector2ToString(item.meret)).Append("\"");
                    sb.Append(item.gyartasTotalDays).Append("\"");
                    // The depot reference goes to x as that depot's hanyadikVagyokATombben index
                    // rather than into l; a station with no depot writes NULL there.
                    if (item.myDepo != null) { sb2.Append(item.myDepo.hanyadikVagyokATombben).Append("\""); } else { sb2.Append("NULL").Append("\""); }
                    // From here on each per-station array is written as its length followed by its
                    // elements, so records can differ in size and a reader must use these counts
                    // to find the next station.
                    sb.Append(item.aktualisHonapbanOsszesenKaptam.Length).Append("\"");
                    for (int i = 0; i < item.aktualisHonapbanOsszesenKaptam.Length; i++) { sb.Append(item.aktualisHonapbanOsszesenKaptam[i]).Append("\""); }
                    sb.Append(item.elozoHonapbanOsszesenKaptam.Length).Append("\"");
                    for (int i = 0; i < item.elozoHonapbanOsszesenKaptam.Length; i++) { sb.Append(item.elozoHonapbanOsszesenKaptam[i]).Append("\""); }
                    sb.Append(item.vechileListV.Length).Append("\"");
                    for (int i = 0; i < item.vechileListV.Length; i++) { sb.Append(item.vechileListV[i]).Append("\""); }
                    sb.Append(item.vechileListB.Length).Append("\"");
                    for (int i = 0; i < item.vechileListB.Length; i++) { sb.Append(item.vechileListB[i]).Append("\""); }
                    sb.Append(item.vechileListH.Length).Append("\"");
                    for (int i = 0; i < item.vechileListH.Length; i++) { sb.Append(item.vechileListH[i]).Append("\""); }
                    sb.Append(item.vechileListR.Length).Append("\"");
                    for (int i = 0; i < item.vechileListR.Length; i++) { sb.Append(item.vechileListR[i]).Append("\""); }
                    sb.Append(item.nalamVan.Length).Append("\"");
                    for (int i = 0; i < item.nalamVan.Length; i++) { sb.Append(item.nalamVan[i]).Append("\""); }
                    sb.Append(item.fogadunkEIlyet.Length).Append("\"");
                    for (int i = 0; i < item.fogadunkEIlyet.Length; i++) { sb.Append(item.fogadunkEIlyet[i]).Append("\""); }
                    sb.Append(item.mitSzallit.Length).Append("\"");
                    for (int i = 0; i < item.mitSzallit.Length; i++) { sb.Append(item.mitSzallit[i]).Append("\""); }
                    // myFactories may be null; then a single NULL replaces the whole
                    // length-and-elements group, so a reader has to check this slot for NULL
                    // before reading it as a count.
                    if (item.myFactories != null)
                    {
                        sb.Append(item.myFactories.Length).Append("\"");
                        for (int i = 0; i < item.myFactories.Length; i++) { sb.Append(Vector2ToString(item.myFactories[i])).Append("\""); }
                    }
                    else { sb.Append("NULL").Append("\""); }
                }
                else { sb.Append("NULL").Append("\""); sb2.Append("NULL").Append("\""); }
            }
            // Both files are written together at the end of the step, so l and x always come from
            // the same pass over allomaspok.
            System.IO.File.WriteAllText(datapath + "/mentes/l", sb.ToString());
            System.IO.File.WriteAllText(datapath + "/mentes/x", sb2.ToString());
        }
        // The step whose remainder equals VASUTIHIDEPITES saves all towns into r and their station
        // links into o.
        if (mentesInt % gyarSzam == VASUTIHIDEPITES)
        {
            sb = new StringBuilder();
            sb2 = new StringBuilder();
            // As with stations, both files start with the same count and each town adds exactly
            // one group to o, null towns included.
            sb.Append(varosokTombje.Length).Append("\"");
            sb2.Append(varosokTombje.Length).Append("\"");
            foreach (VelroVex.Town item in varosokTombje)
            {
                if (item != null)
                {
                    // A town record opens with its scalar fields in fixed order; pos and
                    // legutobbiUt go through Vector2ToString and take one slot each.
                    sb.Append(item.allomasDepoStbNevVisszaadashozSzamlalo).Append("\"");
                    sb.Append(item.population).Append("\"");
                    sb.Append(item.varosTipus).Append("\"");
                    sb.Append(item.sorszam).Append("\"");
                    // tname is the readable town name and is written raw.
                    sb.Append(item.tname).Append("\"");
                    sb.Append(Vector2ToString(item.pos)).Append("\"");
                    sb.Append(Vector2ToString(item.legutobbiUt)).Append("\"");
                    sb.Append(item.yIranyuMeret).Append("\"");
                    sb.Append(item.xIranyuMeret).Append("\"");
                    sb.Append(item.sikertelenProbakSzama).Append("\"");
                    sb.Append(item.szamlaloVaroshoz).Append("\"");
                    sb.Append(item.rakjLeVaroshoz).Append("\"");
                    // The four per-town arrays that follow each get their own length header, so a
                    // town with no entries in one of them writes just 0".
                    sb.Append(item.aiRepuloterVane.Length).Append("\"");
                    for (int i = 0; i < item.aiRepuloterVane.Length; i++) { sb.Append(item.aiRepuloterVane[i]).Append("\""); }
                    sb.Append(item.aiBuszVane.Length).Append("\"");
                    for (int i = 0; i < item.aiBuszVane.Length; i++) { sb.Append(item.aiBuszVane[i]).Append("\""); }
                    sb.Append(item.aiVonatVane.Length).Append("\"");
                    for (int i = 0; i < item.aiVonatVane.Length; i++) { sb.Append(item.aiVonatVane[i]).Append("\""); }
                    sb.Append(item.lerakottEpuletekDb.Length).Append("\"");
                    for (int i = 0; i < item.lerakottEpuletekDb.Length; i++) { sb.Append(item.lerakottEpuletekDb[i]).Append("\""); }
                    // epitkezesMitEsHelye uses the two-level layout, and the loop bounds every row
                    // by row 0's length, as in n.
                    sb.Append(item.epitkezesMitEsHelye.Length).Append("\"");
                    sb.Append(item.epitkezesMitEsHelye[0].Length).Append("\"");
                    for (int i = 0; i < item.epitkezesMitEsHelye.Length; i++) { for (int j = 0; j < item.epitkezesMitEsHelye[0].Length; j++) { sb.Append(item.epitkezesMitEsHelye[i][j]).Append("\""); } }
                    // The station list goes to o, not r: its length, then for each slot the
                    // station's hanyadikVagyokAStationTombben index, or NULL for an empty slot.
                    sb2.Append(item.stations.Length).Append("\"");
                    for (int i = 0; i < item.stations.Length; i++)
                    {
                        if (item.stations[i] != null) { sb2.Append(item.stations[i].hanyadikVagyokAStationTombben).Append("\""); }
                        else { sb2.Append("NULL").Append("\""); }
                    }
                }
                else { sb.Append("NULL").Append("\""); sb2.Append("NULL").Append("\""); }
            }
            // r and o are written at the end of the step, so their town order matches.
            System.IO.File.WriteAllText(datapath + "/mentes/r", sb.ToString());
            System.IO.File.WriteAllText(datapath + "/mentes/o", sb2.ToString());
        }
        // The step whose remainder equals VASUTIDEPOEPITES saves both factory arrays, gyarakTombje
        // into g and y, and varosGyarakTombje into f and u.
        if (mentesInt % gyarSzam == VASUTIDEPOEPITES)
        {
            sb = new StringBuilder();
            sb2 = new StringBuilder();
            // Each factory array gets a main file and a link file that both open with the same
            // count, kept in the same order as the town files.
            sb.Append(gyarakTombje.Length).Append("\"");
            sb2.Append(gyarakTombje.Length).Append("\"");
            foreach (VelroVex.Factory item in gyarakTombje)
            {
                if (item != null)
                {
                    sb.Append(item.allomasDepoStbNevVisszaadashozSzamlalo).Append("\"");
                    // These VelroVex.Factory members are static, so every factory record carries
                    // the same copies of them; a reader restoring them can take the values from
                    // any one record.
                    sb.Append(VelroVex.Factory.lancbanHanyadikElem).Append("\"");
                    sb.Append(VelroVex.Factory.hanyadikLanc).Append("\"");
                    // elozoHelyAhovaLErakta is a Vector2 and is written through Vector2ToString
                    // here.
                    sb.Append(Vector2ToString(VelroVex.Factory.elozoHelyAhovaLErakta)).Append("\"");
                    sb.Append(VelroVex.Factory.rakjLe).Append("\"");
                    sb.Append(VelroVex.Factory.szamlalo).Append("\"");
                    sb.Append(VelroVex.Factory.lerakhetEgyetMegValalmikorGyar).Append("\"");
                    sb.Append(item.type).Append("\"");
                    sb.Append(item.product).Append("\"");
                    sb.Append(item.maxProduct).Append("\"");
                    sb.Append(item.rate).Append("\"");
                    sb.Append(item.stationNumber).Append("\"");
                    sb.Append(item.fname).Append("\"");
                    // Position goes through Vector3ToString and vhsize through Vector2ToString,
                    // each one slot.
                    sb.Append(Vector3ToString(item.pos)).Append("\"");
                    sb.Append(Vector2ToString(item.vhsize)).Append("\"");
                    sb.Append(item.bezarteAGyar).Append("\"");
                    sb.Append(item.ennyitSzallitottakIdeAHonapban).Append("\"");
                    sb.Append(item.wasOnAMission).Append("\"");
                    sb.Append(item.hanyadikVagyokATombben).Append("\"");
                    sb.Append(VelroVex.Factory.kezdetiGyarakSzama).Append("\"");
                    sb.Append(VelroVex.Factory.megprobalhatunkBezarni).Append("\"");
                    sb.Append(VelroVex.Factory.sikertelenBezarasiProbakSzama).Append("\"");
                    sb.Append(VelroVex.Factory.sikertelenLerakasiProbakSzama).Append("\"");
                    sb.Append(VelroVex.Factory.maxProbaSzam).Append("\"");
                    // myLittleStation becomes its station-array index in y, or NULL, so y gets one
                    // entry for it before the myStations list below.
                    if (item.myLittleStation != null) { sb2.Append(item.myLittleStation.hanyadikVagyokAStationTombben).Append("\""); }
                    else { sb2.Append("NULL").Append("\""); }
                    // aiVonatVane and aiHajoVane follow with their own length headers in the main
                    // file.
                    sb.Append(item.aiVonatVane.Length).Append("\"");
                    for (int i = 0; i < item.aiVonatVane.Length; i++) { sb.Append(item.aiVonatVane[i]).Append("\""); }
                    sb.Append(item.aiHajoVane.Length).Append("\"");
                    for (int i = 0; i < item.aiHajoVane.Length; i++) { sb.Append(item.aiHajoVane[i]).Append("\""); }
                    // The myStations list goes into y right after the myLittleStation entry, so
                    // each factory's group in y is one slot, a count, then that many indices or
                    // NULL markers.
                    sb2.Append(item.myStations.Length).Append("\"");
                    for (int i = 0; i < item.myStations.Length; i++)
                    {
                        if (item.myStations[i] != null) { sb2.Append(item.myStations[i].hanyadikVagyokAStationTombben).Append("\""); }
                        else { sb2.Append("NULL").Append("\""); }
                    }
                    // termeles, maxTermeles, minTermeles and myArrows each follow as length plus
                    // elements, in this fixed order.
                    sb.Append(item.termeles.Length).Append("\"");
                    for (int i = 0; i < item.termeles.Length; i++) { sb.Append(item.termeles[i]).Append("\""); }
                    sb.Append(item.maxTermeles.Length).Append("\"");
                    for (int i = 0; i < item.maxTermeles.Length; i++) { sb.Append(item.maxTermeles[i]).Append("\""); }
                    sb.Append(item.minTermeles.Length).Append("\"");
                    for (int i = 0; i < item.minTermeles.Length; i++) { sb.Append(item.minTermeles[i]).Append("\""); }
                    sb.Append(item.myArrows.Length).Append("\"");
                    for (int i = 0; i < item.myArrows.Length; i++) { sb.Append(item.myArrows[i]).Append("\""); }
                    // ep and haviMinimum use the two-level layout, with every row bounded by the
                    // length of row 0.
                    sb.Append(item.ep.Length).Append("\"");
                    sb.Append(item.ep[0].Length).Append("\"");
                    for (int i = 0; i < item.ep.Length; i++) { for (int j = 0; j < item.ep[0].Length; j++) { sb.Append(item.ep[i][j]).Append("\""); } }
                    sb.Append(item.haviMinimum.Length).Append("\"");
                    sb.Append(item.haviMinimum[0].Length).Append("\"");
                    for (int i = 0; i < item.haviMinimum.Length; i++) { for (int j = 0; j < item.haviMinimum[0].Length; j++) { sb.Append(item.haviMinimum[i][j]).Append("\""); } }
                }
                else { sb.Append("NULL").Append("\""); sb2.Append("NULL").Append("\""); }
            }
            // g and y are finished before the town factories are processed, so both builders can
            // be started afresh for the second array.
            System.IO.File.WriteAllText(datapath + "/mentes/g", sb.ToString());
            System.IO.File.WriteAllText(datapath + "/mentes/y", sb2.ToString());

            sb = new StringBuilder();
            sb2 = new StringBuilder();
            // The same record layout is used for varosGyarakTombje, with its own pair of files f
            // and u.
            sb.Append(varosGyarakTombje.Length).Append("\"");
            sb2.Append(varosGyarakTombje.Length).Append("\"");
            foreach (VelroVex.Factory item in varosGyarakTombje)
            {
                if (item != null)
                {
                    sb.Append(item.allomasDepoStbNevVisszaadashozSzamlalo).Append("\"");
                    sb.Append(VelroVex.Factory.lancbanHanyadikElem).Append("\"");
                    sb.Append(VelroVex.Factory.hanyadikLanc).Append("\"");
                    sb.Append(VelroVex.Factory.elozoHelyAhovaLErakta).Append("\"");
                    sb.Append(VelroVex.Factory.rakjLe).Append("\"");
                    sb.Append(VelroVex.Factory.szamlalo).Append("\"");
                    sb.Append(VelroVex.Factory.lerakhetEgyetMegValalmikorGyar).Append("\"");
                    sb.Append(item.type).Append("\"");
                    sb.Append(item.product).Append("\"");
                    sb.Append(item.maxProduct).Append("\"");
                    sb.Append(item.rate).Append("\"");
                    sb.Append(item.stationNumber).Append("\"");
                    sb.Append(item.fname).Append("\"");
                    sb.Append(item.pos).Append("\"");
                    sb.Append(item.vhsize).Append("\"");
                    sb.Append(item.bezarteAGyar).Append("\"");
                    sb.Append(item.ennyitSzallitottakIdeAHonapban).Append("\"");
                    sb.Append(item.wasOnAMission).Append("\"");
                    sb.Append(item.hanyadikVagyokATombben).Append("\"");
                    sb.Append(VelroVex.Factory.kezdetiGyarakSzama).Append("\"");
                    sb.Append(VelroVex.Factory.megprobalhatunkBezarni).Append("\"");
                    sb.Append(VelroVex.Factory.sikertelenBezarasiProbakSzama).Append("\"");
                    sb.Append(VelroVex.Factory.sikertelenLerakasiProbakSzama).Append("\"");
                    sb.Append(VelroVex.Factory.maxProbaSzam).Append("\"");
                    // Station links for town factories go to u in the same shape as y: one
                    // myLittleStation entry, then the myStations count and entries.
                    if (item.myLittleStation != null) { sb2.Append(item.myLittleStation.hanyadikVagyokAStationTombben).Append("\""); }
                    else { sb2.Append("NULL").Append("\""); }
                    sb.Append(item.aiVonatVane.Length).Append("\"");
                    for (int i = 0; i < item.aiVonatVane.Length; i++) { sb.Append(item.aiVonatVane[i]).Append("\""); }
                    sb.Append(item.aiHajoVane.Length).Append("\"");
                    for (int i = 0; i < item.aiHajoVane.Length; i++) { sb.Append(item.aiHajoVane[i]).Append("\""); }
                    sb2.Append(item.myStations.Length).Append("\"");
                    for (int i = 0; i < item.myStations.Length; i++)
                    {
                        if (item.myStations[i] != null) { sb2.Append(item.myStations[i].hanyadikVagyokAStationTombben).Append("\""); }
                        else { sb2.Append("NULL").Append("\""); }
                    }
                    sb.Append(item.termeles.Length).Append("\"");
                    for (int i = 0; i < item.termeles.Length; i++) { sb.Append(item.termeles[i]).Append("\""); }
                    sb.Append(item.maxTermeles.Length).Append("\"");
                    for (int i = 0; i < item.maxTermeles.Length; i++) { sb.Append(item.maxTermeles[i]).Append("\""); }
                    sb.Append(item.minTermeles.Length).Append("\"");
                    for (int i = 0; i < item.minTermeles.Length; i++) { sb.Append(item.minTermeles[i]).Append("\""); }
                    sb.Append(item.myArrows.Length).Append("\"");
                    for (int i = 0; i < item.myArrows.Length; i++) { sb.Append(item.myArrows[i]).Append("\""); }
                    sb.Append(item.ep.Length).Append("\"");
                    sb.Append(item.ep[0].Length).Append("\"");
                    for (int i = 0; i < item.ep.Length; i++) { for (int j = 0; j < item.ep[0].Length; j++) { sb.Append(item.ep[i][j]).Append("\""); } }
                    sb.Append(item.haviMinimum.Length).Append("\"");
                    sb.Append(item.haviMinimum[0].Length).Append("\"");
                    for (int i = 0; i < item.haviMinimum.Length; i++) { for (int j = 0; j < item.haviMinimum[0].Length; j++) { sb.Append(item.haviMinimum[i][j]).Append("\""); } }
                }
                else { sb.Append("NULL").Append("\""); sb2.Append("NULL").Append("\""); }
            }
            // f and u are written together, so their factory order matches.
            System.IO.File.WriteAllText(datapath + "/mentes/f", sb.ToString());
            System.IO.File.WriteAllText(datapath + "/mentes/u", sb2.ToString());
        }
        // The step whose remainder equals VASUTALLOMASEPITES saves depots into d; unlike stations,
        // towns and factories, depots keep their links in the same file.
        if (mentesInt % gyarSzam == VASUTALLOMASEPITES)
        {
            sb = new StringBuilder();
            // The file opens with the depot array length; each slot is then either a full record
            // or one NULL.
            sb.Append(depok.Length).Append("\"");
            foreach (VelroVex.Depo item in depok)
            {
                if (item != null)
                {
                    sb.Append(item.hanyadikVagyokATombben).Append("\"");
                    sb.Append(item.tulaj).Append("\"");
                    sb.Append(item.type).Append("\"");
                    sb.Append(item.name).Append("\"");
                    sb.Append(Vector3ToString(item.position)).Append("\"");
                    // kovDepoSorszam is static and is repeated in every depot record.
                    sb.Append(VelroVex.Depo.kovDepoSorszam).Append("\"");
                    sb.Append(item.depoSorszam).Append("\"");
                    sb.Append(item.gyartasTotalDays).Append("\"");
                    // The depot's station is written inline as its hanyadikVagyokAStationTombben
                    // index, or NULL when there is none.
                    if (item.myStation != null) { sb.Append(item.myStation.hanyadikVagyokAStationTombben).Append("\""); }
                    else { sb.Append("NULL").Append("\""); }
                    // A null akikEppIttVannak array writes one NULL instead of a count, which a
                    // reader must tell apart from a numeric length.
                    if (item.akikEppIttVannak == null) { sb.Append("NULL").Append("\""); }
                    else
                    {
                        sb.Append(item.akikEppIttVannak.Length).Append("\"");
                        for (int i = 0; i < item.akikEppIttVannak.Length; i++)
                        {
                            // Each occupied entry takes two slots, vehicle kind then array index,
                            // and each empty entry one NULL; for a vehicle followed by an empty
                            // slot the group is 2"kind"index"NULL".
                            if (item.akikEppIttVannak[i] == null) { sb.Append("NULL").Append("\""); }
                            else
                            {
                                sb.Append(item.akikEppIttVannak[i].jarmuFajtaja).Append("\"");
                                sb.Append(item.akikEppIttVannak[i].hanyadikVagyokATombben).Append("\"");
                            }
                        }
                    }
                }
                else { sb.Append("NULL").Append("\""); }
            }
            // d is written only after every depot has been appended.
            System.IO.File.WriteAllText(datapath + "/mentes/d", sb.ToString());
        }
        // The step whose remainder equals SINEPITES saves the plane type tables and every plane
        // into k.
        if (mentesInt % gyarSzam == SINEPITES)
        {
            sb = new StringBuilder();
            // The static type tables come first: repuloTipusTulajdonsagaiMegjelenes as length plus
            // items, then repuloTipusPluszTulajdonsagai in the two-level layout, with every row
            // bounded by row 0's length.
            sb.Append(VelroVex.AirPlane.repuloTipusTulajdonsagaiMegjelenes.Length).Append("\"");
            for (int i = 0; i < VelroVex.AirPlane.repuloTipusTulajdonsagaiMegjelenes.Length; i++) { sb.Append(VelroVex.AirPlane.repuloTipusTulajdonsagaiMegjelenes[i]).Append("\""); }
            sb.Append(VelroVex.AirPlane.repuloTipusPluszTulajdonsagai.Length).Append("\"");
            sb.Append(VelroVex.AirPlane.repuloTipusPluszTulajdonsagai[0].Length).Append("\"");
            for (int i = 0; i < VelroVex.AirPlane.repuloTipusPluszTulajdonsagai.Length; i++) { for (int j = 0; j < VelroVex.AirPlane.repuloTipusPluszTulajdonsagai[0].Length; j++) { sb.Append(VelroVex.AirPlane.repuloTipusPluszTulajdonsagai[i][j]).Append("\""); } }
            // After the planes array length, each slot is either a full plane record or one NULL.
            sb.Append(repcsikTombje.Length).Append("\"");
            foreach (VelroVex.AirPlane item in repcsikTombje)
            {
                if (item != null)
                {
                    // The first seventeen fields, from breakedDown to allapot, are shared by
                    // planes, buses, trains and ships and are written in the same order in every
                    // vehicle file.
                    sb.Append(item.breakedDown).Append("\"");
                    sb.Append(item.breakTime).Append("\"");
                    sb.Append(item.vasarlasEve).Append("\"");
                    sb.Append(item.arrowPosi).Append("\"");
                    sb.Append(item.evesIdeiForgalom).Append("\"");
                    sb.Append(item.evesTavalyiForgalom).Append("\"");
                    sb.Append(item.aktualisSebesseg).Append("\"");
                    sb.Append(item.jarmuFajtaja).Append("\"");
                    sb.Append(item.eddigiTeljesBevetel).Append("\"");
                    sb.Append(item.tavalyiBevetel).Append("\"");
                    sb.Append(item.ideiBevetel).Append("\"");
                    sb.Append(item.tulajdonos).Append("\"");
                    sb.Append(item.paused).Append("\"");
                    sb.Append(item.depobaMegyek).Append("\"");
                    sb.Append(item.stationCount).Append("\"");
                    sb.Append(item.egyediAzonosito).Append("\"");
                    sb.Append(item.allapot).Append("\"");
                    sb.Append(item.sorszam).Append("\"");
                    sb.Append(item.hanyadikVagyokATombben).Append("\"");
                    sb.Append(item.type).Append("\"");
                    sb.Append(item.name).Append("\"");
                    sb.Append(item.depoba).Append("\"");
                    sb.Append(item.pisRunning).Append("\"");
                    sb.Append(item.pisDepo).Append("\"");
                    sb.Append(item.pisTerminal).Append("\"");
                    sb.Append(item.whatToDo).Append("\"");
                    // A fixed literal takes this slot instead of an object field, so a reader
                    // counting fields by position must still consume it.
                    sb.Append("SPIDER-MAN").Append("\"");
                    // destPos is not written as one group: index 0 goes here and indices 1 and 2
                    // go much later, so three elements must exist and a reader must match this
                    // split order.
                    sb.Append(item.destPos[0]).Append("\"");
                    sb.Append(item.stationNo).Append("\"");
                    sb.Append(item.whx).Append("\"");
                    sb.Append(item.why).Append("\"");
                    sb.Append(item.cox).Append("\"");
                    sb.Append(item.coy).Append("\"");
                    sb.Append(item.cosz).Append("\"");
                    sb.Append(item.aktStation.hanyadikVagyokAStationTombben).Append("\"");
                    sb.Append(item.melyikKifuto).Append("\"");
                    sb.Append(item.melyikHeliPad).Append("\"");
                    sb.Append(item.oilTower).Append("\"");
                    sb.Append(item.angleToTurn).Append("\"");
                    sb.Append(item.bedol).Append("\"");
                    sb.Append(item.bedolz).Append("\"");
                    sb.Append(item.pspeedMod).Append("\"");
                    sb.Append(item.first).Append("\"");
                    sb.Append(item.lastangles).Append("\"");
                    // sp is a Vector3 and takes one slot through Vector3ToString.
                    sb.Append(Vector3ToString(item.sp)).Append("\"");
                    sb.Append(item.circling).Append("\"");
                    sb.Append(item.realCircling).Append("\"");
                    sb.Append(item.angleKi).Append("\"");
                    sb.Append(item.distGo).Append("\"");
                    sb.Append(item.szorzo).Append("\"");
                    sb.Append(item.tmpTime).Append("\"");
                    // The remaining two destPos elements follow tmpTime.
                    sb.Append(item.destPos[1]).Append("\"");
                    sb.Append(item.destPos[2]).Append("\"");
                    sb.Append(item.elozoHonap).Append("\"");
                    sb.Append(item.elozoNap).Append("\"");
                    sb.Append(item.napiUzemeltetesiKoltseg).Append("\"");
                    sb.Append(item.pakolunk).Append("\"");
                    sb.Append(item.distGoSaved).Append("\"");
                    sb.Append(item.ahonnanPakolunk).Append("\"");
                    sb.Append(item.mostFelPAkolunk).Append("\"");
                    sb.Append(item.osszeg).Append("\"");
                    // The per-plane arrays follow, each as length plus elements; honnanSzallitunk
                    // holds Vector3 values written through Vector3ToString.
                    sb.Append(item.egyseg.Length).Append("\"");
                    for (int i = 0; i < item.egyseg.Length; i++) { sb.Append(item.egyseg[i]).Append("\""); }
                    sb.Append(item.honnanSzallitunk.Length).Append("\"");
                    for (int i = 0; i < item.honnanSzallitunk.Length; i++) { sb.Append(Vector3ToString(item.honnanSzallitunk[i])).Append("\""); }
                    sb.Append(item.pos.Length).Append("\"");
                    for (int i = 0; i < item.pos.Length; i++) { sb.Append(item.pos[i]).Append("\""); }
                    sb.Append(item.mennyitTudunkEbbolSzallitani.Length).Append("\"");
                    for (int i = 0; i < item.mennyitTudunkEbbolSzallitani.Length; i++) { sb.Append(item.mennyitTudunkEbbolSzallitani[i]).Append("\""); }
                    sb.Append(item.mennyitSzallitunk.Length).Append("\"");
                    for (int i = 0; i < item.mennyitSzallitunk.Length; i++) { sb.Append(item.mennyitSzallitunk[i]).Append("\""); }
                    // Destination stations are stored as their hanyadikVagyokAStationTombben
                    // indices, with NULL for empty slots, so the station array must be loaded
                    // before these indices can be resolved.
                    sb.Append(item.stationList.Length).Append("\"");
                    for (int i = 0; i < item.stationList.Length; i++)
                    {
                        if (item.stationList[i] == null) { sb.Append("NULL").Append("\""); }
                        else { sb.Append(item.stationList[i].hanyadikVagyokAStationTombben).Append("\""); }
                    }
                    // The static repuloTipusPluszTulajdonsagai table is written again inside every
                    // plane record, so each plane entry ends with a full copy of it.
                    sb.Append(VelroVex.AirPlane.repuloTipusPluszTulajdonsagai.Length).Append("\"");
                    sb.Append(VelroVex.AirPlane.repuloTipusPluszTulajdonsagai[0].Length).Append("\"");
                    for (int i = 0; i < VelroVex.AirPlane.repuloTipusPluszTulajdonsagai.Length; i++) { for (int j = 0; j < VelroVex.AirPlane.repuloTipusPluszTulajdonsagai[0].Length; j++) { sb.Append(VelroVex.AirPlane.repuloTipusPluszTulajdonsagai[i][j]).Append("\""); } }
                }
                else { sb.Append("NULL").Append("\""); }
            }
            // k replaces its previous contents in one write after all planes are appended.
            System.IO.File.WriteAllText(datapath + "/mentes/k", sb.ToString());
        }
        // The step whose remainder equals VASUTIALAGUTEPITES saves the bus type tables and every
        // bus into b, following the same pattern as the plane step.
        if (mentesInt % gyarSzam == VASUTIALAGUTEPITES)
        {
            sb = new StringBuilder();
            // As for planes, the static type tables lead the file before the bus array length.
            sb.Append(VelroVex.Bus.buszTipusTulajdonsagaiMegjelenes.Length).Append("\"");
            for (int i = 0; i < VelroVex.Bus.buszTipusTulajdonsagaiMegjelenes.Length; i++) { sb.Append(VelroVex.Bus.buszTipusTulajdonsagaiMegjelenes[i]).Append("\""); }
            sb.Append(VelroVex.Bus.buszTipusPluszTulajdonsagai.Length).Append("\"");
            sb.Append(VelroVex.Bus.buszTipusPluszTulajdonsagai[0].Length).Append("\"");
            for (int i = 0; i < VelroVex.Bus.buszTipusPluszTulajdonsagai.Length; i++) { for (int j = 0; j < VelroVex.Bus.buszTipusPluszTulajdonsagai[0].Length; j++) { sb.Append(VelroVex.Bus.buszTipusPluszTulajdonsagai[i][j]).Append("\""); } }
            sb.Append(buszokTombje.Length).Append("\"");
            foreach (VelroVex.Bus item in buszokTombje)
            {
                if (item != null)
                {
                    sb.Append(item.breakedDown).Append("\"");
                    sb.Append(item.breakTime).Append("\"");
                    sb.Append(item.vasarlasEve).Append("\"");
                    sb.Append(item.arrowPosi).Append("\"");
                    sb.Append(item.evesIdeiForgalom).Append("\"");
                    sb.Append(item.evesTavalyiForgalom).Append("\"");
                    sb.Append(item.aktualisSebesseg).Append("\"");
                    sb.Append(item.jarmuFajtaja).Append("\"");
                    sb.Append(item.eddigiTeljesBevetel).Append("\"");
                    sb.Append(item.tavalyiBevetel).Append("\"");
                    sb.Append(item.ideiBevetel).Append("\"");
                    sb.Append(item.tulajdonos).Append("\"");
                    sb.Append(item.paused).Append("\"");
                    sb.Append(item.depobaMegyek).Append("\"");
                    sb.Append(item.stationCount).Append("\"");
                    sb.Append(item.egyediAzonosito).Append("\"");
                    sb.Append(item.allapot).Append("\"");
                    // This fixed literal fills the slot where the plane record has sorszam,
                    // keeping the shared header at the same number of slots across vehicle kinds.
                    sb.Append("LEONARDO DA VINCI").Append("\"");
                    sb.Append(item.hanyadikVagyokATombben).Append("\"");
                    sb.Append(item.type).Append("\"");
                    sb.Append(item.name).Append("\"");
                    sb.Append(item.buszDepobanEppen).Append("\"");
                    sb.Append(item.ahonnanPakolunk).Append("\"");
                    sb.Append(item.pakoloBB).Append("\"");
                    sb.Append(item.pakolunk).Append("\"");
                    // pos, valodiPos, p and fentVagyunk are Vector3 values and
                    // legutobbiSorszamBejegyzes a Vector2, each taking one slot through its
                    // helper.
                    sb.Append(Vector3ToString(item.pos)).Append("\"");
                    sb.Append(item.latszodnomKell).Append("\"");
                    sb.Append(item.kicsiLepes).Append("\"");
                    sb.Append(item.elfordulas).Append("\"");
                    sb.Append(item.menetrendbenHely).Append("\"");
                    sb.Append(item.menetrendHossza).Append("\"");
                    sb.Append(item.routeTonextStationLength).Append("\"");
                    sb.Append(item.routePos).Append("\"");
                    sb.Append(item.fordulok).Append("\"");
                    sb.Append(item.fordulniFogok).Append("\"");
                    sb.Append(item.hidonVagyok).Append("\"");
                    sb.Append(item.nemVarakozunk).Append("\"");
                    sb.Append(item.doles).Append("\"");
                    sb.Append(Vector3ToString(item.valodiPos)).Append("\"");
                    sb.Append(Vector2ToString(item.legutobbiSorszamBejegyzes)).Append("\"");
                    // eredetiStation is static on VelroVex.Bus, so its value is repeated in every
                    // bus record.
                    sb.Append(VelroVex.Bus.eredetiStation).Append("\"");
                    sb.Append(item.koMajdFindRouteToNextStationExtended).Append("\"");
                    sb.Append(item.depobaFoogunkMenni).Append("\"");
                    sb.Append(item.sebessegFloat).Append("\"");
                    sb.Append(Vector3ToString(item.p)).Append("\"");
                    sb.Append(Vector3ToString(item.fentVagyunk)).Append("\"");
                    sb.Append(item.elozoHonap).Append("\"");
                    sb.Append(item.elozoNap).Append("\"");
                    sb.Append(item.napiUzemeltetesiKoltseg).Append("\"");
                    sb.Append(item.mostFelPAkolunk).Append("\"");
                    sb.Append(item.amennyitHozzaAdunkFixedUpdatenkent).Append("\"");
                    sb.Append(item.amennyitHozzaAdunkMarFixedUpdatenkent).Append("\"");
                    sb.Append(item.hidMagassagHogyNeOsszeVisszaJojjonKiAzAlagutbolSalalalalala).Append("\"");
                    sb.Append(item.alagutbanVagyok).Append("\"");
                    sb.Append(item.mennyitTudunkEbbolSzallitani.Length).Append("\"");
                    for (int i = 0; i < item.mennyitTudunkEbbolSzallitani.Length; i++) { sb.Append(item.mennyitTudunkEbbolSzallitani[i]).Append("\""); }
                    sb.Append(item.mennyitSzallitunk.Length).Append("\"");
                    for (int i = 0; i < item.mennyitSzallitunk.Length; i++) { sb.Append(item.mennyitSzallitunk[i]).Append("\""); }
                    sb.Append(item.stationList.Length).Append("\"");
                    for (int i = 0; i < item.stationList.Length; i++)
                    {
                        if (item.stationList[i] == null) { sb.Append("NULL").Append("\""); }
                        else { sb.Append(item.stationList[i].hanyadikVagyokAStationTombben).Append("\""); }
                    }
                    // routeTonextStation may be null; then one NULL replaces its count and
                    // elements, otherwise each Vector2 of the route takes one slot.
                    if (item.routeTonextStation == null) { sb.Append("NULL").Append("\""); }
                    else
                    {
                        sb.Append(item.routeTonextStation.Length).Append("\"");
                        for (int i = 0; i < item.routeTonextStation.Length; i++) { sb.Append(Vector2ToString(item.routeTonextStation[i])).Append("\""); }
                    }
                    // allomasLista follows the same NULL-or-length pattern.
                    if (item.allomasLista == null) { sb.Append("NULL").Append("\""); }
                    else
                    {
                        sb.Append(item.allomasLista.Length).Append("\"");
                        for (int i = 0; i < item.allomasLista.Length; i++) { sb.Append(Vector2ToString(item.allomasLista[i])).Append("\""); }
                    }
                    // Each bus record also carries a full copy of the static
                    // buszTipusPluszTulajdonsagai table, placed here before honnanSzallitunk.
                    sb.Append(VelroVex.Bus.buszTipusPluszTulajdonsagai.Length).Append("\"");
                    sb.Append(VelroVex.Bus.buszTipusPluszTulajdonsagai[0].Length).Append("\"");
                    for (int i = 0; i < VelroVex.Bus.buszTipusPluszTulajdonsagai.Length; i++) { for (int j = 0; j < VelroVex.Bus.buszTipusPluszTulajdonsagai[0].Length; j++) { sb.Append(VelroVex.Bus.buszTipusPluszTulajdonsagai[i][j]).Append("\""); } }
                    sb.Append(item.honnanSzallitunk.Length).Append("\"");
                    for (int i = 0; i < item.honnanSzallitunk.Length; i++) { sb.Append(Vector3ToString(item.honnanSzallitunk[i])).Append("\""); }
                }
                else { sb.Append("NULL").Append("\""); }
            }
            // b is written once every bus has been appended.
            System.IO.File.WriteAllText(datapath + "/mentes/b", sb.ToString());
        }
        // The step whose remainder equals VASUTIJELZOEPITES writes two files: static train routing
        // state into w and the train type tables with every train into c.
        if (mentesInt % gyarSzam == VASUTIJELZOEPITES)
        {
            sb = new StringBuilder();
            // Everything written to w is static on VelroVex.vonat, so it is saved once per save
            // rather than per train.
            sb.Append(VelroVex.vonat.hidonVanLegAlabbEgyDarabja).Append("\"");
            sb.Append(VelroVex.vonat.hidonVanX).Append("\"");
            sb.Append(VelroVex.vonat.hidonVanY).Append("\"");
            sb.Append(VelroVex.vonat.vonatCiklusValtozo).Append("\"");
            sb.Append(Vector3ToString(VelroVex.vonat.e)).Append("\"");
            sb.Append(VelroVex.vonat.vonatCiklusValtozo1).Append("\"");
            sb.Append(Vector3ToString(VelroVex.vonat.myLittleVector3)).Append("\"");
            sb.Append(Vector2ToString(VelroVex.vonat.myLittleVector2)).Append("\"");
            sb.Append(VelroVex.vonat.hidonmegyunk).Append("\"");
            sb.Append(VelroVex.vonat.legRovidebbUtHossza).Append("\"");
            sb.Append(VelroVex.vonat.legRovidebbUtIgaziHossza).Append("\"");
            sb.Append(VelroVex.vonat.visszalepunkMost).Append("\"");
            sb.Append(VelroVex.vonat.utMutato).Append("\"");
            sb.Append(VelroVex.vonat.regiholVagyunkAzUtunkon).Append("\"");
            sb.Append(VelroVex.vonat.eljutottunkCelig).Append("\"");
            sb.Append(VelroVex.vonat.legutobbifordulas).Append("\"");
            sb.Append(VelroVex.vonat.milyenOvalKezdtunk).Append("\"");
            sb.Append(VelroVex.vonat.melyiksin).Append("\"");
            sb.Append(VelroVex.vonat.nyolcIrany).Append("\"");
            sb.Append(VelroVex.vonat.hossza).Append("\"");
            sb.Append(VelroVex.vonat.depobamegyunkeppen2).Append("\"");
            // p, o, z, x and y are VelroVex.vonat statics appended with their default text form,
            // not through the vector helpers.
            sb.Append(VelroVex.vonat.p).Append("\"");
            sb.Append(VelroVex.vonat.o).Append("\"");
            sb.Append(VelroVex.vonat.z).Append("\"");
            sb.Append(VelroVex.vonat.tulrovidsin).Append("\"");
            sb.Append(VelroVex.vonat.visszaleptunkAzElobb).Append("\"");
            sb.Append(VelroVex.vonat.joleszez).Append("\"");
            sb.Append(VelroVex.vonat.joleszez2).Append("\"");
            sb.Append(VelroVex.vonat.atmentunkAPiroson).Append("\"");
            sb.Append(VelroVex.vonat.legrovidebbAtmentunkAPiroson).Append("\"");
            sb.Append(VelroVex.vonat.hidMagassagMegjegyzem).Append("\"");
            sb.Append(VelroVex.vonat.utolsomagassag).Append("\"");
            sb.Append(VelroVex.vonat.utvonalAKovetkezoAllomasigSZAMLALO).Append("\"");
            sb.Append(VelroVex.vonat.utvonalAKovetkezoAllomasigMELYIKVONAT).Append("\"");
            sb.Append(VelroVex.vonat.aa).Append("\"");
            sb.Append(VelroVex.vonat.bb).Append("\"");
            sb.Append(VelroVex.vonat.o1).Append("\"");
            sb.Append(VelroVex.vonat.o2).Append("\"");
            sb.Append(VelroVex.vonat.mennyi).Append("\"");
            sb.Append(VelroVex.vonat.fordult).Append("\"");
            sb.Append(VelroVex.vonat.lepunk).Append("\"");
            sb.Append(VelroVex.vonat.jelzotPiszkalt).Append("\"");
            sb.Append(VelroVex.vonat.vagonKepKocka).Append("\"");
            sb.Append(VelroVex.vonat.x).Append("\"");
            sb.Append(VelroVex.vonat.y).Append("\"");
            sb.Append(VelroVex.vonat.atmentunkAKetPiroson).Append("\"");
            sb.Append(VelroVex.vonat.legrovidebbAtmentunkAKetPiroson).Append("\"");
            // Each static working array is written as length plus elements in this fixed order;
            // var lets the same loop form serve arrays of different element types.
            sb.Append(VelroVex.vonat.eddigiLegrovidebbUunkX.Length).Append("\"");
            foreach (var item in VelroVex.vonat.eddigiLegrovidebbUunkX) { sb.Append(item).Append("\""); }
            sb.Append(VelroVex.vonat.eddigiLegrovidebbUunkY.Length).Append("\"");
            foreach (var item in VelroVex.vonat.eddigiLegrovidebbUunkY) { sb.Append(item).Append("\""); }
            sb.Append(VelroVex.vonat.eddigiLegrovidebiranyokAzUton.Length).Append("\"");
            foreach (var item in VelroVex.vonat.eddigiLegrovidebiranyokAzUton) { sb.Append(item).Append("\""); }
            sb.Append(VelroVex.vonat.eddigEzEgyFordulasVajon.Length).Append("\"");
            foreach (var item in VelroVex.vonat.eddigEzEgyFordulasVajon) { sb.Append(item).Append("\""); }
            sb.Append(VelroVex.vonat.eddigiLegrovidebSinekAzUton.Length).Append("\"");
            foreach (var item in VelroVex.vonat.eddigiLegrovidebSinekAzUton) { sb.Append(item).Append("\""); }
            sb.Append(VelroVex.vonat.hidonMegyunke.Length).Append("\"");
            foreach (var item in VelroVex.vonat.hidonMegyunke) { sb.Append(item).Append("\""); }
            sb.Append(VelroVex.vonat.eddigiHidonMegyunke.Length).Append("\"");
            foreach (var item in VelroVex.vonat.eddigiHidonMegyunke) { sb.Append(item).Append("\""); }
            sb.Append(VelroVex.vonat.legutobbifordulasok.Length).Append("\"");
            foreach (var item in VelroVex.vonat.legutobbifordulasok) { sb.Append(item).Append("\""); }
            sb.Append(VelroVex.vonat.eddigiUunkX.Length).Append("\"");
            foreach (var item in VelroVex.vonat.eddigiUunkX) { sb.Append(item).Append("\""); }
            sb.Append(VelroVex.vonat.eddigiUunkY.Length).Append("\"");
            foreach (var item in VelroVex.vonat.eddigiUunkY) { sb.Append(item).Append("\""); }
            sb.Append(VelroVex.vonat.oook.Length).Append("\"");
            foreach (var item in VelroVex.vonat.oook) { sb.Append(item).Append("\""); }
            sb.Append(VelroVex.vonat.nyolcIranyok.Length).Append("\"");
            foreach (var item in VelroVex.vonat.nyolcIranyok) { sb.Append(item).Append("\""); }
            sb.Append(VelroVex.vonat.melyiksinek.Length).Append("\"");
            foreach (var item in VelroVex.vonat.melyiksinek) { sb.Append(item).Append("\""); }
            sb.Append(VelroVex.vonat.atmentunkAPirosonTomb.Length).Append("\"");
            foreach (var item in VelroVex.vonat.atmentunkAPirosonTomb) { sb.Append(item).Append("\""); }
            sb.Append(VelroVex.vonat.atmentunkAKetPirosonTomb.Length).Append("\"");
            foreach (var item in VelroVex.vonat.atmentunkAKetPirosonTomb) { sb.Append(item).Append("\""); }
            // w is written before the builder is replaced, so the static state and the per-train
            // data end up in separate files.
            System.IO.File.WriteAllText(datapath + "/mentes/w", sb.ToString());

            sb = new StringBuilder();
            // The per-train file c opens with the static vonatTipusTulajdonsagaiMegjelenes and
            // vonatTipusPluszTulajdonsagai tables, like the plane and bus files.
            sb.Append(VelroVex.vonat.vonatTipusTulajdonsagaiMegjelenes.Length).Append("\"");
            for (int i = 0; i < VelroVex.vonat.vonatTipusTulajdonsagaiMegjelenes.Length; i++) { sb.Append(VelroVex.vonat.vonatTipusTulajdonsagaiMegjelenes[i]).Append("\""); }
            sb.Append(VelroVex.vonat.vonatTipusPluszTulajdonsagai.Length).Append("\"");
            sb.Append(VelroVex.vonat.vonatTipusPluszTulajdonsagai[0].Length).Append("\"");
            for (int i = 0; i < VelroVex.vonat.vonatTipusPluszTulajdonsagai.Length; i++) { for (int j = 0; j < VelroVex.vonat.vonatTipusPluszTulajdonsagai[0].Length; j++) { sb.Append(VelroVex.vonat.vonatTipusPluszTulajdonsagai[i][j]).Append("\""); } }
            // After the trains array length, each slot is either a full train record or one NULL.
            sb.Append(vonatok.Length).Append("\"");
            foreach (VelroVex.vonat item in vonatok)
            {
                if (item != null)
                {
                    sb.Append(item.breakedDown).Append("\"");
                    sb.Append(item.breakTime).Append("\"");
                    sb.Append(item.vasarlasEve).Append("\"");
                    sb.Append(item.arrowPosi).Append("\"");
                    sb.Append(item.evesIdeiForgalom).Append("\"");
                    sb.Append(item.evesTavalyiForgalom).Append("\"");
                    sb.Append(item.aktualisSebesseg).Append("\"");
                    sb.Append(item.jarmuFajtaja).Append("\"");
                    sb.Append(item.eddigiTeljesBevetel).Append("\"");
                    sb.Append(item.tavalyiBevetel).Append("\"");
                    sb.Append(item.ideiBevetel).Append("\"");
                    sb.Append(item.tulajdonos).Append("\"");
                    sb.Append(item.paused).Append("\"");
                    sb.Append(item.depobaMegyek).Append("\"");
                    sb.Append(item.stationCount).Append("\"");
                    sb.Append(item.egyediAzonosito).Append("\"");
                    sb.Append(item.allapot).Append("\"");
                    // This fixed literal takes the slot that holds sorszam in plane records,
                    // keeping the shared vehicle header the same length.
                    sb.Append("SHERLOCK HOLMES").Append("\"");
                    sb.Append(item.hanyadikVagyokATombben).Append("\"");
                    sb.Append(item.type).Append("\"");
                    sb.Append(item.name).Append("\"");
                    sb.Append(item.jelzonelAllunk).Append("\"");
                    sb.Append(item.depobanVagyok).Append("\"");
                    sb.Append(item.kepKocka).Append("\"");
                    sb.Append(item.aktualisCel).Append("\"");
                    sb.Append(item.hossz).Append("\"");
                    sb.Append(item.holVagyunkAzUtunkon).Append("\"");
                    sb.Append(item.hanyvagontHuzunkMar).Append("\"");
                    sb.Append(item.pausedEsMegIsAlltunkMar).Append("\"");
                    sb.Append(item.pausedVolt).Append("\"");
                    sb.Append(item.felVagyokRobbanva).Append("\"");
                    sb.Append(item.pakolunk).Append("\"");
                    sb.Append(item.lejtonLassulunk).Append("\"");
                    sb.Append(item.utolsolepes).Append("\"");
                    sb.Append(item.jelzoketBeKellAllitani).Append("\"");
                    sb.Append(item.pausedVoltLeszKepkocka).Append("\"");
                    sb.Append(item.ahonnanPakolunk).Append("\"");
                    sb.Append(item.pakoloBB).Append("\"");
                    sb.Append(item.elozoHonap).Append("\"");
                    sb.Append(item.elozoNap).Append("\"");
                    sb.Append(item.napiUzemeltetesiKoltseg).Append("\"");
                    sb.Append(item.tempmelyiksin).Append("\"");
                    sb.Append(item.tempnyolcIrany).Append("\"");
                    sb.Append(item.sebessegFloat).Append("\"");
                    sb.Append(item.honnanKezdtukEztAzUtatLalalalalalalala).Append("\"");
                    sb.Append(item.lepunkVooot).Append("\"");
                    sb.Append(item.melyikSinenMegyunk).Append("\"");
                    sb.Append(item.mostFelPAkolunk).Append("\"");
                    sb.Append(item.amennyitHozzaAdunkFixedUpdatenkent).Append("\"");
                    sb.Append(item.amennyitHozzaAdunkMarFixedUpdatenkent).Append("\"");
                    sb.Append(item.utvonalAKovetkezoAllomasigMIJONUTANA).Append("\"");
                    sb.Append(item.utvonalAKovetkezoAllomasigVARAKOZAS).Append("\"");
                    // These two statics are written inside every train record as well as once in
                    // w, so each train carries the same copies.
                    sb.Append(VelroVex.vonat.utvonalAKovetkezoAllomasigSZAMLALO).Append("\"");
                    sb.Append(VelroVex.vonat.utvonalAKovetkezoAllomasigMELYIKVONAT).Append("\"");
                    sb.Append(item.utvonalAKovetkezoAllomasigDEPOBA).Append("\"");
                    sb.Append(item.utvonalAKovetkezoAllomasigELTEVEDES).Append("\"");
                    sb.Append(item.enVarakoztamTovabb).Append("\"");
                    sb.Append(item.depobaKoMajdMennem).Append("\"");
                    // Quaternions go through QuaternionToString, one slot per rotation.
                    sb.Append(item.kocsiObjektumokRotationjai.Length).Append("\"");
                    for (int i = 0; i < item.kocsiObjektumokRotationjai.Length; i++) { sb.Append(QuaternionToString(item.kocsiObjektumokRotationjai[i])).Append("\""); }
                    sb.Append(item.aVonatnakAMegjegyzettMagassaga.Length).Append("\"");
                    for (int i = 0; i < item.aVonatnakAMegjegyzettMagassaga.Length; i++) { sb.Append(item.aVonatnakAMegjegyzettMagassaga[i]).Append("\""); }
                    sb.Append(item.eztAtMenetilegEltaroljukX.Length).Append("\"");
                    for (int i = 0; i < item.eztAtMenetilegEltaroljukX.Length; i++) { sb.Append(item.eztAtMenetilegEltaroljukX[i]).Append("\""); }
                    sb.Append(item.eztAtMenetilegEltaroljukY.Length).Append("\"");
                    for (int i = 0; i < item.eztAtMenetilegEltaroljukY.Length; i++) { sb.Append(item.eztAtMenetilegEltaroljukY[i]).Append("\""); }
                    sb.Append(item.mennyitTudunkEbbolSzallitani.Length).Append("\"");
                    for (int i = 0; i < item.mennyitTudunkEbbolSzallitani.Length; i++) { sb.Append(item.mennyitTudunkEbbolSzallitani[i]).Append("\""); }
                    sb.Append(item.mennyitSzallitunk.Length).Append("\"");
                    for (int i = 0; i < item.mennyitSzallitunk.Length; i++) { sb.Append(item.mennyitSzallitunk[i]).Append("\""); }
                    sb.Append(item.stationList.Length).Append("\"");
                    for (int i = 0; i < item.stationList.Length; i++)
                    {
                        if (item.stationList[i] == null) { sb.Append("NULL").Append("\""); }
                        else { sb.Append(item.stationList[i].hanyadikVagyokAStationTombben).Append("\""); }
                    }
                    // utoljaraSzamoltJelzokTombje holds Vector2 entries and kocsikHelyzete Vector3
                    // entries, each written through the matching helper after its length.
                    sb.Append(item.utoljaraSzamoltJelzokTombje.Length).Append("\"");
                    for (int i = 0; i < item.utoljaraSzamoltJelzokTombje.Length; i++) { sb.Append(Vector2ToString(item.utoljaraSzamoltJelzokTombje[i])).Append("\""); }
                    sb.Append(item.magassagAzUton.Length).Append("\"");
                    for (int i = 0; i < item.magassagAzUton.Length; i++) { sb.Append(item.magassagAzUton[i]).Append("\""); }
                    sb.Append(item.kocsikHelyzete.Length).Append("\"");
                    for (int i = 0; i < item.kocsikHelyzete.Length; i++) { sb.Append(Vector3ToString(item.kocsikHelyzete[i])).Append("\""); }
                    // From here several train arrays may be null; each null array becomes one
                    // NULL, otherwise length plus elements, so a reader must test each of these
                    // slots for NULL first.
                    if (item.elozoHidonMegyunke == null) { sb.Append("NULL").Append("\""); }
                    else
                    {
                        sb.Append(item.elozoHidonMegyunke.Length).Append("\"");
                        for (int i = 0; i < item.elozoHidonMegyunke.Length; i++) { sb.Append(item.elozoHidonMegyunke[i]).Append("\""); }
                    }
                    sb.Append(item.fentVagyunk.Length).Append("\"");
                    for (int i = 0; i < item.fentVagyunk.Length; i++) { sb.Append(Vector3ToString(item.fentVagyunk[i])).Append("\""); }
                    sb.Append(item.kocsikIranya.Length).Append("\"");
                    for (int i = 0; i < item.kocsikIranya.Length; i++) { sb.Append(QuaternionToString(item.kocsikIranya[i])).Append("\""); }
                    sb.Append(item.menetrend.Length).Append("\"");
                    for (int i = 0; i < item.menetrend.Length; i++) { sb.Append(Vector2ToString(item.menetrend[i])).Append("\""); }
                    // aktualisUt holds Vector3 path points and is also optional, as are
                    // iranyokAzUton, ezEgyFordulasVajon and sinekAzUton after it.
                    if (item.aktualisUt == null) { sb.Append("NULL").Append("\""); }
                    else
                    {
                        sb.Append(item.aktualisUt.Length).Append("\"");
                        for (int i = 0; i < item.aktualisUt.Length; i++) { sb.Append(Vector3ToString(item.aktualisUt[i])).Append("\""); }
                    }
                    if (item.iranyokAzUton == null) { sb.Append("NULL").Append("\""); }
                    else
                    {
                        sb.Append(item.iranyokAzUton.Length).Append("\"");
                        for (int i = 0; i < item.iranyokAzUton.Length; i++) { sb.Append(item.iranyokAzUton[i]).Append("\""); }
                    }
                    if (item.ezEgyFordulasVajon == null) { sb.Append("NULL").Append("\""); }
                    else
                    {
                        sb.Append(item.ezEgyFordulasVajon.Length).Append("\"");
                        for (int i = 0; i < item.ezEgyFordulasVajon.Length; i++) { sb.Append(item.ezEgyFordulasVajon[i]).Append("\""); }
                    }
                    if (item.sinekAzUton == null) { sb.Append("NULL").Append("\""); }
                    else
                    {
                        sb.Append(item.sinekAzUton.Length).Append("\"");
                        for (int i = 0; i < item.sinekAzUton.Length; i++) { sb.Append(item.sinekAzUton[i]).Append("\""); }
                    }
                    // The arrays from valodiPos to szerelvenyElemekTipusai are written without a
                    // null check, so every train must have them allocated.
                    sb.Append(item.valodiPos.Length).Append("\"");
                    for (int i = 0; i < item.valodiPos.Length; i++) { sb.Append(Vector3ToString(item.valodiPos[i])).Append("\""); }
                    sb.Append(item.vagonokHelyzete.Length).Append("\"");
                    for (int i = 0; i < item.vagonokHelyzete.Length; i++) { sb.Append(item.vagonokHelyzete[i]).Append("\""); }
                    sb.Append(item.hidonMegyunkTomb.Length).Append("\"");
                    for (int i = 0; i < item.hidonMegyunkTomb.Length; i++) { sb.Append(item.hidonMegyunkTomb[i]).Append("\""); }
                    sb.Append(item.utoljaraHozzaAdottBejegxzes.Length).Append("\"");
                    for (int i = 0; i < item.utoljaraHozzaAdottBejegxzes.Length; i++) { sb.Append(Vector2ToString(item.utoljaraHozzaAdottBejegxzes[i])).Append("\""); }
                    sb.Append(item.regiLatszodnomKell.Length).Append("\"");
                    for (int i = 0; i < item.regiLatszodnomKell.Length; i++) { sb.Append(item.regiLatszodnomKell[i]).Append("\""); }
                    sb.Append(item.latszodnomKell.Length).Append("\"");
                    for (int i = 0; i < item.latszodnomKell.Length; i++) { sb.Append(item.latszodnomKell[i]).Append("\""); }
                    sb.Append(item.kocsiElforgatas.Length).Append("\"");
                    for (int i = 0; i < item.kocsiElforgatas.Length; i++) { sb.Append(item.kocsiElforgatas[i]).Append("\""); }
                    sb.Append(item.kocsiElforgatas2.Length).Append("\"");
                    for (int i = 0; i < item.kocsiElforgatas2.Length; i++) { sb.Append(item.kocsiElforgatas2[i]).Append("\""); }
                    sb.Append(item.regiKocsiElforgatas.Length).Append("\"");
                    for (int i = 0; i < item.regiKocsiElforgatas.Length; i++) { sb.Append(item.regiKocsiElforgatas[i]).Append("\""); }
                    sb.Append(item.regiKocsiElforgatas2.Length).Append("\"");
                    for (int i = 0; i < item.regiKocsiElforgatas2.Length; i++) { sb.Append(item.regiKocsiElforgatas2[i]).Append("\""); }
                    sb.Append(item.kocsiElforgatasCel.Length).Append("\"");
                    for (int i = 0; i < item.kocsiElforgatasCel.Length; i++) { sb.Append(item.kocsiElforgatasCel[i]).Append("\""); }
                    sb.Append(item.szerelvenyElemekTipusai.Length).Append("\"");
                    for (int i = 0; i < item.szerelvenyElemekTipusai.Length; i++) { sb.Append(item.szerelvenyElemekTipusai[i]).Append("\""); }
                    // Each train record also carries the static vonatTipusPluszTulajdonsagai table
                    // before its honnanSzallitunk list.
                    sb.Append(VelroVex.vonat.vonatTipusPluszTulajdonsagai.Length).Append("\"");
                    sb.Append(VelroVex.vonat.vonatTipusPluszTulajdonsagai[0].Length).Append("\"");
                    for (int i = 0; i < VelroVex.vonat.vonatTipusPluszTulajdonsagai.Length; i++) { for (int j = 0; j < VelroVex.vonat.vonatTipusPluszTulajdonsagai[0].Length; j++) { sb.Append(VelroVex.vonat.vonatTipusPluszTulajdonsagai[i][j]).Append("\""); } }
                    sb.Append(item.honnanSzallitunk.Length).Append("\"");
                    for (int i = 0; i < item.honnanSzallitunk.Length; i++) { sb.Append(Vector3ToString(item.honnanSzallitunk[i])).Append("\""); }
                }
                else { sb.Append("NULL").Append("\""); }
            }
            // c is written once every train has been appended.
            System.IO.File.WriteAllText(datapath + "/mentes/c", sb.ToString());
        }
        // The step whose remainder equals BUSZMEGALLOADD saves the ship type tables and every ship
        // into q.
        if (mentesInt % gyarSzam == BUSZMEGALLOADD)
        {
            sb = new StringBuilder();
            sb.Append(VelroVex.Hajo.hajoTipusTulajdonsagaiMegjelenes.Length).Append("\"");
            for (int i = 0; i < VelroVex.Hajo.hajoTipusTulajdonsagaiMegjelenes.Length; i++) { sb.Append(VelroVex.Hajo.hajoTipusTulajdonsagaiMegjelenes[i]).Append("\""); }
            sb.Append(VelroVex.Hajo.hajoTipusPluszTulajdonsagai.Length).Append("\"");
            sb.Append(VelroVex.Hajo.hajoTipusPluszTulajdonsagai[0].Length).Append("\"");
            for (int i = 0; i < VelroVex.Hajo.hajoTipusPluszTulajdonsagai.Length; i++) { for (int j = 0; j < VelroVex.Hajo.hajoTipusPluszTulajdonsagai[0].Length; j++) { sb.Append(VelroVex.Hajo.hajoTipusPluszTulajdonsagai[i][j]).Append("\""); } }
            // After the ships array length, each slot is either a full ship record or one NULL.
            sb.Append(hajokTombje.Length).Append("\"");
            foreach (VelroVex.Hajo item in hajokTombje)
            {
                if (item != null)
                {
                    sb.Append(item.breakedDown).Append("\"");
                    sb.Append(item.breakTime).Append("\"");
                    sb.Append(item.vasarlasEve).Append("\"");
                    sb.Append(item.arrowPosi).Append("\"");
                    sb.Append(item.evesIdeiForgalom).Append("\"");
                    sb.Append(item.evesTavalyiForgalom).Append("\"");
                    sb.Append(item.aktualisSebesseg).Append("\"");
                    sb.Append(item.jarmuFajtaja).Append("\"");
                    sb.Append(item.eddigiTeljesBevetel).Append("\"");
                    sb.Append(item.tavalyiBevetel).Append("\"");
                    sb.Append(item.ideiBevetel).Append("\"");
                    sb.Append(item.tulajdonos).Append("\"");
                    sb.Append(item.paused).Append("\"");
                    sb.Append(item.depobaMegyek).Append("\"");
                    sb.Append(item.stationCount).Append("\"");
                    sb.Append(item.egyediAzonosito).Append("\"");
                    sb.Append(item.allapot).Append("\"");
                    // A fixed literal fills the same header slot that the other vehicle files use
                    // for their own markers.
                    sb.Append("PIZZA").Append("\"");
                    sb.Append(item.hanyadikVagyokATombben).Append("\"");
                    sb.Append(item.type).Append("\"");
                    sb.Append(item.name).Append("\"");
                    sb.Append(item.leKellRobbanni).Append("\"");
                    sb.Append(item.bentVanADepoban).Append("\"");
                    sb.Append(item.latszodnomKell).Append("\"");
                    // pos and p are Vector3 values, and tilePos, felPakolasHelye and aktCelPos
                    // later on are Vector2 values, each taking one slot.
                    sb.Append(Vector3ToString(item.pos)).Append("\"");
                    sb.Append(Vector3ToString(item.p)).Append("\"");
                    sb.Append(item.utonHanyadikLepes).Append("\"");
                    sb.Append(item.aktualisBejarandoHossza).Append("\"");
                    sb.Append(item.tileLeptetesFixed).Append("\"");
                    sb.Append(item.mozgasbanVan).Append("\"");
                    sb.Append(item.orrIranya).Append("\"");
                    sb.Append(item.depobaLettKuldve).Append("\"");
                    sb.Append(item.induljDepoba).Append("\"");
                    sb.Append(item.fixedLepesHozzaAdErtek).Append("\"");
                    sb.Append(item.hanyadikMegallo).Append("\"");
                    sb.Append(Vector2ToString(item.tilePos)).Append("\"");
                    sb.Append(item.pakolunk).Append("\"");
                    sb.Append(item.ahovaBeErtAllomasIndexe).Append("\"");
                    sb.Append(item.fixedAlattMozgatott).Append("\"");
                    sb.Append(item.csinaljaMeg).Append("\"");
                    sb.Append(item.felszalloBigyohozOsszeg).Append("\"");
                    sb.Append(Vector2ToString(item.felPakolasHelye)).Append("\"");
                    sb.Append(item.osszeg).Append("\"");
                    sb.Append(item.hanyadikMegallo).Append("\"");
                    sb.Append(item.pakoltFelValamennyit).Append("\"");
                    sb.Append(item.fixedSzam).Append("\"");
                    sb.Append(item.indulhat).Append("\"");
                    sb.Append(item.megallotLeptethet).Append("\"");
                    sb.Append(item.tolEgyenloIg).Append("\"");
                    sb.Append(Vector2ToString(item.aktCelPos)).Append("\"");
                    sb.Append(item.aktCelOrrIrany).Append("\"");
                    sb.Append(item.cancelDepotNyomott).Append("\"");
                    sb.Append(item.legrovidebbUtonDepoIndex).Append("\"");
                    sb.Append(item.elozoHonap).Append("\"");
                    sb.Append(item.elozoNap).Append("\"");
                    sb.Append(item.napiUzemeltetesiKoltseg).Append("\"");
                    sb.Append(item.ennyiIdeigFogokMegPakolni).Append("\"");
                    sb.Append(item.ennyiIdeigFogokMegPakolni1).Append("\"");
                    sb.Append(item.ennyiIdeigFogokMegPakolni2).Append("\"");
                    sb.Append(item.ennyiKorbeRaktaLe).Append("\"");
                    sb.Append(item.lepakolnivaloMennyiseg).Append("\"");
                    sb.Append(item.mennyitTudunkEbbolSzallitani.Length).Append("\"");
                    for (int i = 0; i < item.mennyitTudunkEbbolSzallitani.Length; i++) { sb.Append(item.mennyitTudunkEbbolSzallitani[i]).Append("\""); }
                    sb.Append(item.mennyitSzallitunk.Length).Append("\"");
                    for (int i = 0; i < item.mennyitSzallitunk.Length; i++) { sb.Append(item.mennyitSzallitunk[i]).Append("\""); }
                    sb.Append(item.stationList.Length).Append("\"");
                    for (int i = 0; i < item.stationList.Length; i++)
                    {
                        if (item.stationList[i] == null) { sb.Append("NULL").Append("\""); }
                        else { sb.Append(item.stationList[i].hanyadikVagyokAStationTombben).Append("\""); }
                    }
                    // The static VelroVex.Hajo.Types array is written inside every ship record,
                    // between the station list and the route.
                    sb.Append(VelroVex.Hajo.Types.Length).Append("\"");
                    for (int i = 0; i < VelroVex.Hajo.Types.Length; i++) { sb.Append(VelroVex.Hajo.Types[i]).Append("\""); }
                    // aktualisBejarandoUt is read without a null check, so each ship must have a
                    // route array, even an empty one that writes 0".
                    sb.Append(item.aktualisBejarandoUt.Length).Append("\"");
                    for (int i = 0; i < item.aktualisBejarandoUt.Length; i++) { sb.Append(Vector3ToString(item.aktualisBejarandoUt[i])).Append("\""); }
                    sb.Append(item.aktualisBejarandoLepesIrany.Length).Append("\"");
                    for (int i = 0; i < item.aktualisBejarandoLepesIrany.Length; i++) { sb.Append(item.aktualisBejarandoLepesIrany[i]).Append("\""); }
                    // Each ship record ends with a copy of the static hajoTipusPluszTulajdonsagai
                    // table.
                    sb.Append(VelroVex.Hajo.hajoTipusPluszTulajdonsagai.Length).Append("\"");
                    sb.Append(VelroVex.Hajo.hajoTipusPluszTulajdonsagai[0].Length).Append("\"");
                    for (int i = 0; i < VelroVex.Hajo.hajoTipusPluszTulajdonsagai.Length; i++) { for (int j = 0; j < VelroVex.Hajo.hajoTipusPluszTulajdonsagai[0].Length; j++) { sb.Append(VelroVex.Hajo.hajoTipusPluszTulajdonsagai[i][j]).Append("\""); } }
                }
                else { sb.Append("NULL").Append("\""); }
            }
            // q is written once every ship has been appended.
            System.IO.File.WriteAllText(datapath + "/mentes/q", sb.ToString());
        }
        // The step whose remainder equals VASUTALLOMASADD saves the portrait selections from
        // mainMenuPortrait into p as a fixed sequence of ten values with no array headers.
        if (mentesInt % gyarSzam == VASUTALLOMASADD)
        {
            sb = new StringBuilder();
            sb.Append(mainMenuPortrait.portaritMilyenTipusu).Append("\"");
            sb.Append(mainMenuPortrait.hanyadikBorosta).Append("\"");
            sb.Append(mainMenuPortrait.hanyadikIrisz).Append("\"");
            sb.Append(mainMenuPortrait.hanyadikSzemforma).Append("\"");
            sb.Append(mainMenuPortrait.hanyadikSzaj).Append("\"");
            sb.Append(mainMenuPortrait.hanyadikOrr).Append("\"");
            sb.Append(mainMenuPortrait.hanyadikSzor).Append("\"");
            sb.Append(mainMenuPortrait.hanyadikSzemoldok).Append("\"");
            sb.Append(mainMenuPortrait.hanyadikHaj).Append("\"");
            sb.Append(mainMenuPortrait.hanyadikFulbevalo).Append("\"");
            // p replaces any earlier file in one write.
            System.IO.File.WriteAllText(datapath + "/mentes/p", sb.ToString());
        }
        // The step whose remainder equals KIKOTOADD saves interface state into i and then writes
        // the save summary into m.
        if (mentesInt % gyarSzam == KIKOTOADD)
        {
            sb = new StringBuilder();
            // jobboldaliElemek is a list, so Count is used; each element adds three slots,
            // kedvenc, tipus and sorszam, and a null list writes a single NULL.
            if (jobboldaliElemek == null) { sb.Append("NULL").Append("\""); }
            else
            {
                sb.Append(jobboldaliElemek.Count).Append("\"");
                for (int i = 0; i < jobboldaliElemek.Count; i++)
                {
                    sb.Append(jobboldaliElemek[i].kedvenc).Append("\"");
                    sb.Append(jobboldaliElemek[i].tipus).Append("\"");
                    sb.Append(jobboldaliElemek[i].sorszam).Append("\"");
                }
            }
            // jobboldaliKedvencElemek uses the same three-slots-per-element layout.
            if (jobboldaliKedvencElemek == null) { sb.Append("NULL").Append("\""); }
            else
            {
                sb.Append(jobboldaliKedvencElemek.Count).Append("\"");
                for (int i = 0; i < jobboldaliKedvencElemek.Count; i++)
                {
                    sb.Append(jobboldaliKedvencElemek[i].kedvenc).Append("\"");
                    sb.Append(jobboldaliKedvencElemek[i].tipus).Append("\"");
                    sb.Append(jobboldaliKedvencElemek[i].sorszam).Append("\"");
                }
            }
            // utoljaraKattintott is a single element, so it takes three slots when present and one
            // NULL when absent.
            if (utoljaraKattintott == null) { sb.Append("NULL").Append("\""); }
            else
            {
                sb.Append(utoljaraKattintott.kedvenc).Append("\"");
                sb.Append(utoljaraKattintott.tipus).Append("\"");
                sb.Append(utoljaraKattintott.sorszam).Append("\"");
            }
            sb.Append(kedvenceketJelenitunkMegMost).Append("\"");
            // i is complete before the summary is built, since the builder is replaced right
            // after.
            System.IO.File.WriteAllText(datapath + "/mentes/i", sb.ToString());
            // A match without a name gets one here: s followed by 18 digits from the current time
            // in yyyyMMddHHmmssffff form. The same check appears in the archive step, so whichever
            // of the two runs first fixes the name and the other keeps it.
            if (fileNameToLoad == string.Empty) { fileNameToLoad = "s" + System.DateTime.Now.ToString("yyyyMMddHHmmssffff"); }
            sb = new StringBuilder();
            // The summary starts with OK, then the company name, the current year, month, day,
            // hour and minute, the platform literal, the file name and versionNumber, each
            // followed by the delimiter.
            sb.Append("OK").Append("\"").Append(jatekosValalatNeve).Append("\"").Append(System.DateTime.Now.Year + "").Append("\"").Append(System.DateTime.Now.Month + "").Append("\"").Append(System.DateTime.Now.Day + "").Append("\"").Append(System.DateTime.Now.Hour + "").Append("\"").Append(System.DateTime.Now.Minute + "").Append("\"").Append("Android").Append("\"").Append(fileNameToLoad + "").Append("\"").Append(versionNumber + "").Append("\"");
            // This overwrites the in-progress marker written in the opening step with the summary.
            System.IO.File.WriteAllText(datapath + "/mentes/m", sb.ToString());
        }
        // The step whose remainder equals REPTERADD hands off to saveHirek and then saveMissions.
        if (mentesInt % gyarSzam == REPTERADD) { saveHirek(); saveMissions(); }
        // The step whose remainder equals RAKODOADD hands off to saveAI.
        if (mentesInt % gyarSzam == RAKODOADD) { saveAI(); }
        // The step whose remainder equals KIKOTOEPITES turns the mentes folder into the save
        // archive and its side file.
        if (mentesInt % gyarSzam == KIKOTOEPITES)
        {
            if (fileNameToLoad == string.Empty) { fileNameToLoad = "s" + System.DateTime.Now.ToString("yyyyMMddHHmmssffff"); }
            // A backup is made only when both the old .sav and the old .met exist, so the .bas and
            // .bam copies always come from the same earlier save.
            if (File.Exists(datapath + "/" + fileNameToLoad + ".sav") && File.Exists(datapath + "/" + fileNameToLoad + ".met"))
            {
                // The copies must be made before CreateTar replaces the .sav; copying with
                // overwrite set to true replaces older backups.
                System.IO.File.Copy(datapath + "/" + fileNameToLoad + ".sav", datapath + "/" + fileNameToLoad + ".bas", true);
                System.IO.File.Copy(datapath + "/" + fileNameToLoad + ".met", datapath + "/" + fileNameToLoad + ".bam", true);
            }
            // CreateTar packs the mentes folder into the .sav file, so the archive contains m in
            // whatever state it has at this moment.
            CreateTar(datapath + "/" + fileNameToLoad + ".sav", datapath + "/mentes");
            sb = new StringBuilder();
            // The .met side file uses the same field order as the summary in m but without the
            // leading OK.
            sb.Append(jatekosValalatNeve).Append("\"").Append(System.DateTime.Now.Year + "").Append("\"").Append(System.DateTime.Now.Month + "").Append("\"").Append(System.DateTime.Now.Day + "").Append("\"").Append(System.DateTime.Now.Hour + "").Append("\"").Append(System.DateTime.Now.Minute + "").Append("\"").Append("Android").Append("\"").Append(fileNameToLoad + "").Append("\"").Append(versionNumber + "").Append("\"");
            System.IO.File.WriteAllText(datapath + "/" + fileNameToLoad + ".met", sb.ToString());
            // m is set to SAVED only after the archive and side file are written, so the literal
            // here is not part of the new archive.
            System.IO.File.WriteAllText(datapath + "/mentes/m", "SAVED");
        }
        // Advancing the counter makes the next call run the next remainder; the progress geometry
        // and the final-step check below use the new value.
        mentesInt++;
        // The window is a 158 by 56 rectangle centred on screenSize, scaled by GUIszorzo and
        // placed through mainMenuScript.transform2015Rect with the middle anchor.
        mentesAblak1Texture.pixelInset = mainMenuScript.transform2015Rect(new Rect((screenSize.x - 158) / 2 * GUIszorzo, (screenSize.y - 56) / 2 * GUIszorzo, 158 * GUIszorzo, 56 * GUIszorzo), mainMenuScript.Anchor.middle);
        // The bar starts 8 units right and 12 units down from the window corner and is 6 units
        // high; its width is 142 * (mentesInt % gyarSzam) / 21, so at remainder 7 it is about 47.3
        // units before GUIszorzo scaling.
        mentesAblak2Texture.pixelInset = mainMenuScript.transform2015Rect(new Rect(((screenSize.x - 158) / 2 + 8) * GUIszorzo, ((screenSize.y - 56) / 2 + 12) * GUIszorzo, 142f * (mentesInt % gyarSzam) / 21f * GUIszorzo, 6 * GUIszorzo), mainMenuScript.Anchor.middle);
        // The remainder HAJODEPOEPITES, tested after the increment, ends the sequence.
        if (mentesInt % gyarSzam == HAJODEPOEPITES)
        {
            mentesAblak1Texture.enabled = false;
            mentesAblak2Texture.enabled = false;
            loadingGT2.GetComponent<GUIText>().enabled = false;
            // The thresholds choose what happens after saving: a counter above 200 sets
            // mainLoading.spock to 42 and loads mainLoading, one above gyarSzam but not above 200
            // sets it to 1 and loads, and a lower one loads nothing. A pass that started at 1 ends
            // with mentesInt equal to HAJODEPOEPITES when that value is below gyarSzam, so no load
            // follows.
            if (mentesInt > 200) { mainLoading.spock = 42; loadscript.load(this, "mainLoading"); }
            else if (mentesInt > gyarSzam) { mainLoading.spock = 1; loadscript.load(this, "mainLoading"); }
            // The reset happens after the threshold test, which needs the old value, and it makes
            // the next call return false at the counter check.
            mentesInt = 0;
            // The bank dialog opens only when nap is 1, honap is 0, ev differs from kezdetiEv and
            // jatekosPenze is negative, all four together.
            if (nap == 1 && honap == 0 && ev != kezdetiEv && jatekosPenze < 0)
            {
                GetComponent<virtualBankScript>().enabled = true;
                // virtualBankScript is enabled before create is called, and its texts come from
                // languageJajNeMa.inappLang for the current nyelvSet.
                virtualBankScript.create(1, languageJajNeMa.inappLang[nyelvSet][1], languageJajNeMa.inappLang[nyelvSet][2], this, 0);
            }
        }
        // true is returned even when no block matched the current remainder, so the caller keeps
        // stepping until the counter is reset.
        return true;
    }
}
