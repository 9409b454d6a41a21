/*
 * Lays out and builds the game's right-hand list panel and keeps its selection frame in step with
 * the entry that was clicked last; it also packs a folder of files into a gzip-compressed tar
 * archive and unpacks one. jobbOldalElemekLetrehozasa picks sizes per mainMenuScript.deviceType,
 * then creates every GUITexture and GUIText the panel needs, parked off screen until other code
 * places them. kedvencValtasnalMegnezniMelyikLegyenKijelolt reads utoljaraKattintott and the shown
 * list to set jobbWelvazoKijelolo, or calls jobbOldalWelvazoKijeloloEltunteto to hide the frame.
 * The archive helpers run while the working directory is switched to datapath, so relative paths
 * resolve there.
 */
using UnityEngine;
using System;
using System.IO;
using ICSharpCode.SharpZipLib.Tar;
using ICSharpCode.SharpZipLib.GZip;

public partial class NewBehaviourScript : MonoBehaviour
{
    /// <summary>
    /// Writes every file directly inside sourceDirectory into outputTarFilename as a
    /// gzip-compressed tar. The process working directory is switched to datapath for the duration,
    /// so both arguments may be relative to it, and the previous directory is put back afterwards.
    /// </summary>
    public static void CreateTar(string outputTarFilename, string sourceDirectory)
    {
        string currentDirectory = Directory.GetCurrentDirectory();
        // The working directory is global to the process, so any other code that resolves relative
        // paths while this runs also sees datapath.
        Directory.SetCurrentDirectory(datapath);
        try
        {
            // The three using blocks dispose innermost first: the tar archive is finished, then the
            // gzip stream, then the file, so each layer is closed before the layer under it.
            using (FileStream outputStream = new FileStream(outputTarFilename, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
            using (Stream gzoStream = new GZipOutputStream(outputStream))
            using (TarArchive tarArchive = TarArchive.CreateOutputTarArchive(gzoStream))
            {
                // The archive is written entirely inside this call; once the using blocks end the
                // file is complete.
                AddDirectoryFilesToTar(tarArchive, sourceDirectory, true);
            }
        }
        finally
        {
            Directory.SetCurrentDirectory(currentDirectory);
        }
    }

    /// <summary>
    /// Adds only the files found directly in sourceDirectory, one tar entry each, with their
    /// folders dropped from the stored names.
    /// </summary>
    static void AddDirectoryFilesToTar(TarArchive tarArchive, string sourceDirectory, bool recurse)
    {
        // Write each file to the tar.
        string[] filenames = Directory.GetFiles(sourceDirectory);
        foreach (string filename in filenames)
        {
            // The entry's header name starts as the path of the file on disk and is rewritten on
            // the next line.
            TarEntry tarEntry = TarEntry.CreateEntryFromFile(filename);
            // Keeps the text from the last '/' onward and prefixes "mentes", so every file lands
            // in one mentes folder inside the archive; for example a header name of
            // "saves/slot1.dat" becomes "mentes/slot1.dat".
            tarEntry.TarHeader.Name = "mentes" + tarEntry.TarHeader.Name.Substring(tarEntry.TarHeader.Name.LastIndexOf('/'));
            tarArchive.WriteEntry(tarEntry, true);
        }
    }

    /// <summary>
    /// Reverses CreateTar: gunzips source and extracts all tar entries under dest, so files packed
    /// by CreateTar come out in dest/mentes.
    /// </summary>
    void UnTar(string source, string dest)
    {
        Stream inStream = File.OpenRead(source);
        Stream gzipStream = new GZipInputStream(inStream);
        try
        {
            TarArchive tarArchive = TarArchive.CreateInputTarArchive(gzipStream);
            tarArchive.ExtractContents(dest);
            // Closes in reverse order of opening: tar archive, then gzip stream, then the file stream.
            tarArchive.Close();
        }
        finally
        {
            gzipStream.Close();
            inStream.Close();
        }
    }

    /// <summary>
    /// Hides the selection frame; a value of -1 in jobbWelvazoKijelolo means no row is selected.
    /// </summary>
    public static void jobbOldalWelvazoKijeloloEltunteto()
    {
        jobbWelvazoKijelolo = -1;
        // The frame is moved far off screen rather than destroyed, matching the spot it is created
        // at, so it can be shown again just by setting a new inset.
        goJobbOldalWelvazoKijelolo.GetComponent<GUITexture>().pixelInset = newRect(999999, 999999, 46, 46);
    }

    /// <summary>
    /// Sets the panel's size values for the current device type, then creates all of the panel's
    /// display objects; it has to run before any code that positions or reads
    /// goJobbOldalWelvazoKijelolo, jobbOldalGuiTexture or the row arrays.
    /// </summary>
    void jobbOldalElemekLetrehozasa()
    {
        // Device types 0 and 1 use a fixed 1024 by 768 layout with 9 visible rows and a 580 pixel
        // grey area, whatever the real screen size.
        if (mainMenuScript.deviceType < 2)
        {
            GenerateLevel.kutyuSzelesseg = 1024;
            GenerateLevel.kutyuMagassag = 768;
            jobbOldalMegjelenitettHossza = 9;
            pluszJobbBigyo = 10;
            pluszJobbEltunesBigyo = 0;
            jobbSzurkeMagassaga = 580;
        }
        else 
        {
            // Every other device type takes its size from the real screen.
            GenerateLevel.kutyuSzelesseg = UnityEngine.Screen.width;
            GenerateLevel.kutyuMagassag = UnityEngine.Screen.height;

            // Types 2 to 4 share fixed values: 8 visible rows, a 488 pixel grey area and 12 pixel
            // extra offsets.
            if (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3 || mainMenuScript.deviceType == 4)
            {
                pluszJobbBigyo = 12; // borzasztó primitív, szégyenkezem. de ha ez a mekkora volt, akkkor van helyem, ott toltsem be a nagyobb pngket
                pluszJobbEltunesBigyo = 12;
                jobbOldalMegjelenitettHossza = 8;
                jobbSzurkeMagassaga = 488;
            }
            else if (mainMenuScript.deviceType == 5) // erre valo fasza lenne ez a tömb, de most olyan stressz, hogy ilyesmit csinálok:
            {
                jobbOldalMegjelenitettHossza = 7;
                // The grey height is the screen height minus 188 pixels; for a 1080 pixel high
                // screen that is 1080 - 32 - 44 - 112 = 892.
                jobbSzurkeMagassaga = GenerateLevel.kutyuMagassag - 32 - 44 * 1 - 112;
                pluszJobbBigyo = 0;
                pluszJobbEltunesBigyo = 0;
            }
            else if (mainMenuScript.deviceType == 6)
            {
                jobbOldalMegjelenitettHossza = 9;
                jobbSzurkeMagassaga = GenerateLevel.kutyuMagassag - 32 - 44 * 1 - 112;
                pluszJobbBigyo = 0;
                pluszJobbEltunesBigyo = 0;
            }
            else if (mainMenuScript.deviceType == 7)
            {
                // Types 5, 6 and 7 differ only in how many rows are shown: 7, 9 and 13. Device
                // types above 7 get the screen size but leave these four values as they were.
                jobbOldalMegjelenitettHossza = 13;
                jobbSzurkeMagassaga = GenerateLevel.kutyuMagassag - 32 - 44 * 1 - 112;
                pluszJobbBigyo = 0;
                pluszJobbEltunesBigyo = 0;
            }
        }

        jobbOldalKivanNyitva = false; // most hogy nem villogjon a dolog
        jobbOldalScrollozvaVanXen = false;
        jobbOldalScrollozvaVanYonon = false;
        // The panel begins shut, unscrolled on both axes and shifted by jobbSzel.
        jobbEltolX = jobbSzel;

        // Loaded once here and shared by all 14 star objects below.
        texJobbOldalKiscsillag = Resources.Load("jobbOldal/star_ico") as Texture2D;

        // Devices outside types 2 to 4 get the list button through
        // mainMenuScript.transform2015Rect, anchored to the upper right; with a 1024 pixel width
        // the unscaled rect starts at x = 1024 - 211.4 = 812.6.
        if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4)
        {
            jobbFelsoValaszto.pixelInset = mainMenuScript.transform2015Rect(newRect(GenerateLevel.kutyuSzelesseg - 211.4f, GenerateLevel.kutyuMagassag - 44.8f, 211.4f, 44.8f), mainMenuScript.Anchor.upperright);
            ((Component)jobbFelsoValaszto).transform.position = new Vector3(0, 0, 10002f);
            ((Component)jobbFelsoValaszto).GetComponent<GUITexture>().texture = Resources.Load("jobbOldal/List_button_B") as Texture2D;
        }
        else // meg JO KIS HARDCODING! :) Ez az iPhone-os lista gombja, az eredeti felbontásban:
        {
            // Types 2 to 4 place a 151 by 44 button flush with the top-right corner in raw pixels,
            // without transform2015Rect.
            jobbFelsoValaszto.pixelInset = newRect(GenerateLevel.kutyuSzelesseg - 151, GenerateLevel.kutyuMagassag - 44, 151, 44);
            ((Component)jobbFelsoValaszto).transform.position = new Vector3(0, 0, 10002f);
            ((Component)jobbFelsoValaszto).GetComponent<GUITexture>().texture = Resources.Load("iphoneJarmuAblak/list_button_b_ip") as Texture2D;
        }

        // With a zero local scale a GUITexture's size and place come from pixelInset alone, which
        // is why every object here sets scale to (0, 0, 1) and then an inset.
        jobbcsik.transform.localScale = new Vector3(0, 0, 1);
        // The z value sets the drawing order of these GUI elements; the base bar at 9999 sits
        // behind the rows at 10000, their texts at 10001, the frame at 10001.9, the stars at
        // 10001.94 and the slider and list button at 10002.
        jobbcsik.transform.position = new Vector3(0, 0, 9999f);
        // Starts off screen at (-1000, -1000); other code moves it into view when the panel opens.
        jobbcsik.pixelInset = newRect(-1000, -1000, 145, 580);
        ((Component)jobbcsik).GetComponent<GUITexture>().texture = Resources.Load("jobbOldal/Side_Bar_base") as Texture2D;

        goJobbOldalCsuszi = new GameObject();
        goJobbOldalCsuszi.AddComponent<GUITexture>();
        goJobbOldalCsuszi.GetComponent<GUITexture>().pixelInset = newRect(-1000, -1000, 145, 44);
        goJobbOldalCsuszi.transform.localScale = new Vector3(0, 0, 1);
        goJobbOldalCsuszi.transform.position = new Vector3(0, 0, 10002f);
        goJobbOldalCsuszi.GetComponent<GUITexture>().texture = Resources.Load("jobbOldal/Side_bar_OpeB") as Texture2D;
        goJobbOldalCsuszi.name = "goJobbOldalCsuszi";
        // The selection frame is a single object, drawn in front of the row texts and behind the
        // stars.
        goJobbOldalWelvazoKijelolo = new GameObject();
        goJobbOldalWelvazoKijelolo.AddComponent<GUITexture>();
        goJobbOldalWelvazoKijelolo.GetComponent<GUITexture>().pixelInset = newRect(999999, 999999, 46, 46);
        goJobbOldalWelvazoKijelolo.transform.localScale = new Vector3(0, 0, 1);
        goJobbOldalWelvazoKijelolo.transform.position = new Vector3(0, 0, 10001.9f);
        goJobbOldalWelvazoKijelolo.GetComponent<GUITexture>().texture = Resources.Load("jobbOldal/welvazo_keret") as Texture2D;
        goJobbOldalWelvazoKijelolo.name = "goJobbOldalWelvazoKijelolo";

        // No row is selected right after setup.
        jobbWelvazoKijelolo = -1;

        // 14 slots cover the largest visible row count of 13; each slot starts with an empty
        // inset, so it shows nothing until other code places it.
        for (int i = 0; i < 14; i++)
        {
            jobbOldalGuiTexture[i].transform.position = new Vector3(0, 0, 10000f);
            jobbOldalGuiTexture[i].transform.localScale = new Vector3(0, 0, 1);
            jobbOldalGuiTexture[i].pixelInset = newRect(0, 0, 0, 0);
        }

        // Each row i owns one element in each of these arrays: a label background, a label text,
        // two 34 pixel icons and a 22 pixel star.
        goJobbOldalIkonokMitSzallit1 = new GameObject[14];
        goJobbOldalIkonokMitSzallit2 = new GameObject[14];
        goJobbOldalIkonokSzovegAla = new GameObject[14];
        goJobbOldalIkonokText = new GameObject[14];
        goJobbOldalKiscsillag = new GameObject[14];

        for (int i = 0; i < 14; i++)
        {
            goJobbOldalIkonokSzovegAla[i] = new GameObject();
            goJobbOldalIkonokSzovegAla[i].AddComponent<GUITexture>();
            goJobbOldalIkonokSzovegAla[i].GetComponent<GUITexture>().pixelInset = newRect(-1000, -1000, 136, 21);
            goJobbOldalIkonokSzovegAla[i].transform.localScale = new Vector3(0, 0, 1);
            goJobbOldalIkonokSzovegAla[i].transform.position = new Vector3(0, 0, 10000f);
            goJobbOldalIkonokSzovegAla[i].GetComponent<GUITexture>().texture = Resources.Load("jobbOldal/Sidebar_Felirat") as Texture2D;
            goJobbOldalIkonokSzovegAla[i].name = "goJobbOldalIkonokSzovegAla" + i;

            goJobbOldalIkonokText[i] = new GameObject();
            goJobbOldalIkonokText[i].AddComponent<GUIText>();
            // GUIText uses pixelOffset instead of pixelInset, so the label is parked off screen
            // that way.
            goJobbOldalIkonokText[i].GetComponent<GUIText>().pixelOffset = newVector2(-1000, -1000);
            goJobbOldalIkonokText[i].transform.localScale = new Vector3(0, 0, 1);
            goJobbOldalIkonokText[i].transform.position = new Vector3(0, 0, 10001f);
            goJobbOldalIkonokText[i].GetComponent<GUIText>().alignment = TextAlignment.Left;
            goJobbOldalIkonokText[i].GetComponent<GUIText>().anchor = TextAnchor.MiddleLeft;
            // When GUIszorzo is above 1 the double-size font is used; in both cases its size goes
            // through mainMenuScript.transform2015Font.
            if (GUIszorzo > 1)
            {
                goJobbOldalIkonokText[i].GetComponent<GUIText>().font = talrabexFont12x2;
                goJobbOldalIkonokText[i].GetComponent<GUIText>().fontSize = mainMenuScript.transform2015Font(talrabexFont12x2.fontSize);
            }
            else
            {
                goJobbOldalIkonokText[i].GetComponent<GUIText>().font = talrabexFont12;
                goJobbOldalIkonokText[i].GetComponent<GUIText>().fontSize = mainMenuScript.transform2015Font(talrabexFont12.fontSize);
            }
            goJobbOldalIkonokText[i].GetComponent<GUIText>().material.color = Color.black;
            goJobbOldalIkonokText[i].name = "wwwszoveg" + i;

            // The two icon objects get no texture here; other code assigns one per row.
            goJobbOldalIkonokMitSzallit1[i] = new GameObject();
            goJobbOldalIkonokMitSzallit1[i].AddComponent<GUITexture>();
            goJobbOldalIkonokMitSzallit1[i].GetComponent<GUITexture>().pixelInset = newRect(-1000, -1000, 34, 34);
            goJobbOldalIkonokMitSzallit1[i].transform.localScale = new Vector3(0, 0, 1);
            goJobbOldalIkonokMitSzallit1[i].transform.position = new Vector3(0, 0, 10000f);
            goJobbOldalIkonokMitSzallit1[i].name = "goJobbOldalIkonokMitSzallit1" + i;

            goJobbOldalIkonokMitSzallit2[i] = new GameObject();
            goJobbOldalIkonokMitSzallit2[i].AddComponent<GUITexture>();
            goJobbOldalIkonokMitSzallit2[i].GetComponent<GUITexture>().pixelInset = newRect(-1000, -1000, 34, 34);
            goJobbOldalIkonokMitSzallit2[i].transform.localScale = new Vector3(0, 0, 1);
            goJobbOldalIkonokMitSzallit2[i].transform.position = new Vector3(0, 0, 10000f);
            goJobbOldalIkonokMitSzallit2[i].name = "goJobbOldalIkonokMitSzallit2" + i;

            goJobbOldalKiscsillag[i] = new GameObject();
            goJobbOldalKiscsillag[i].AddComponent<GUITexture>();
            goJobbOldalKiscsillag[i].GetComponent<GUITexture>().pixelInset = newRect(-1000, -1000, 22, 22);
            goJobbOldalKiscsillag[i].transform.localScale = new Vector3(0, 0, 1);
            goJobbOldalKiscsillag[i].transform.position = new Vector3(0, 0, 10001.94f);
            goJobbOldalKiscsillag[i].GetComponent<GUITexture>().texture = texJobbOldalKiscsillag;
            goJobbOldalKiscsillag[i].name = "goJobbOldalKiscsillag" + i;
        }
    }

    /// <summary>
    /// After switching between the full list and the favourites, finds the entry matching
    /// utoljaraKattintott by both tipus and sorszam in the list now shown and stores its index in
    /// jobbWelvazoKijelolo. The frame is hidden instead when the matched type is tied to a closed
    /// info window or is one of the types that never keep a frame. If no entry matches,
    /// jobbWelvazoKijelolo keeps its old value.
    /// </summary>
    public void kedvencValtasnalMegnezniMelyikLegyenKijelolt()
    {
        if (kedvenceketJelenitunkMegMost)
        {
            // With nothing clicked yet there is nothing to select, and the frame stays as it is.
            if (utoljaraKattintott == null) return;
            // A non-favourite can't appear in the favourites list, so the frame is hidden.
            if (!utoljaraKattintott.kedvenc)
            {
                jobbOldalWelvazoKijeloloEltunteto();
            }
            else
            {
                int eltolas = 0;
                for (int i = 0; i < jobboldaliKedvencElemek.Count; i++)
                {
                    if (utoljaraKattintott.tipus == jobboldaliKedvencElemek[i].tipus && utoljaraKattintott.sorszam == jobboldaliKedvencElemek[i].sorszam)
                    {
                        // Each branch ties a group of types to one condition: type 29 to
                        // GenerateLevel.varosInfoVanE, the next group to allomasInfoVanE, the next
                        // to gyarInfoVanE and the next to vW.Visible; the frame stays only while
                        // that condition is true. HELIKOPTERADD, 3 and REPTERADD always hide it.
                        if (jobboldaliKedvencElemek[i + eltolas].tipus == 29 && !GenerateLevel.varosInfoVanE) jobbOldalWelvazoKijeloloEltunteto();
                        else
                             if ((jobboldaliKedvencElemek[i + eltolas].tipus == RAKODOADD || jobboldaliKedvencElemek[i + eltolas].tipus == 2 || jobboldaliKedvencElemek[i + eltolas].tipus == VASUTIHIDEPITES || jobboldaliKedvencElemek[i + eltolas].tipus == 6 || jobboldaliKedvencElemek[i + eltolas].tipus == 1) && !GenerateLevel.allomasInfoVanE) jobbOldalWelvazoKijeloloEltunteto();
                             else
                                 if ((jobboldaliKedvencElemek[i + eltolas].tipus == 4 || jobboldaliKedvencElemek[i + eltolas].tipus == 7 || jobboldaliKedvencElemek[i + eltolas].tipus == 8 || jobboldaliKedvencElemek[i + eltolas].tipus == 9 || jobboldaliKedvencElemek[i + eltolas].tipus == VASUTALLOMASEPITES || jobboldaliKedvencElemek[i + eltolas].tipus == SINEPITES || jobboldaliKedvencElemek[i + eltolas].tipus == VASUTIALAGUTEPITES || jobboldaliKedvencElemek[i + eltolas].tipus == VASUTIJELZOEPITES || jobboldaliKedvencElemek[i + eltolas].tipus == BUSZMEGALLOADD || jobboldaliKedvencElemek[i + eltolas].tipus == VASUTALLOMASADD || jobboldaliKedvencElemek[i + eltolas].tipus == KIKOTOEPITES || jobboldaliKedvencElemek[i + eltolas].tipus == BOJAEPITES || jobboldaliKedvencElemek[i + eltolas].tipus == 30) && !GenerateLevel.gyarInfoVanE) jobbOldalWelvazoKijeloloEltunteto();
                                 else
                                     if ((jobboldaliKedvencElemek[i + eltolas].tipus == REPTEREPITES || jobboldaliKedvencElemek[i + eltolas].tipus == BACONEPITES || jobboldaliKedvencElemek[i + eltolas].tipus == 25 || jobboldaliKedvencElemek[i + eltolas].tipus == KIKOTOADD || jobboldaliKedvencElemek[i + eltolas].tipus == 0 || jobboldaliKedvencElemek[i + eltolas].tipus == VASUTIDEPOEPITES) && !vW.Visible) jobbOldalWelvazoKijeloloEltunteto();
                                     else if (jobboldaliKedvencElemek[i + eltolas].tipus == HELIKOPTERADD || jobboldaliKedvencElemek[i + eltolas].tipus == 3 || jobboldaliKedvencElemek[i + eltolas].tipus == REPTERADD) jobbOldalWelvazoKijeloloEltunteto();
                                     else
                                         jobbWelvazoKijelolo = i;
                        // Pushing i past the end stops the loop after the first match, so a later
                        // duplicate can't replace the index.
                        i = jobboldaliKedvencElemek.Count + 1;
                    }
                }
            }
        }
        else
        {
            int eltolas = 0;

            // Unlike the favourites branch, this one also returns early when the full list hasn't
            // been built.
            if (jobboldaliElemek == null) return;

            if (utoljaraKattintott == null) return;

            for (int i = 0; i < jobboldaliElemek.Count; i++)
            {
                if (utoljaraKattintott.tipus == jobboldaliElemek[i].tipus && utoljaraKattintott.sorszam == jobboldaliElemek[i].sorszam)
                {
                    // Same type rules as the favourites branch, applied to the full list; the
                    // index stored is the position in jobboldaliElemek.
                    if (jobboldaliElemek[i + eltolas].tipus == 29 && !GenerateLevel.varosInfoVanE) jobbOldalWelvazoKijeloloEltunteto();
                    else if ((jobboldaliElemek[i + eltolas].tipus == RAKODOADD || jobboldaliElemek[i + eltolas].tipus == 2 || jobboldaliElemek[i + eltolas].tipus == VASUTIHIDEPITES || jobboldaliElemek[i + eltolas].tipus == 6 || jobboldaliElemek[i + eltolas].tipus == 1) && !GenerateLevel.allomasInfoVanE) jobbOldalWelvazoKijeloloEltunteto();
                    else if ((jobboldaliElemek[i + eltolas].tipus == 4 || jobboldaliElemek[i + eltolas].tipus == 7 || jobboldaliElemek[i + eltolas].tipus == 8 || jobboldaliElemek[i + eltolas].tipus == 9 || jobboldaliElemek[i + eltolas].tipus == VASUTALLOMASEPITES || jobboldaliElemek[i + eltolas].tipus == SINEPITES || jobboldaliElemek[i + eltolas].tipus == VASUTIALAGUTEPITES || jobboldaliElemek[i + eltolas].tipus == VASUTIJELZOEPITES || jobboldaliElemek[i + eltolas].tipus == BUSZMEGALLOADD || jobboldaliElemek[i + eltolas].tipus == VASUTALLOMASADD || jobboldaliElemek[i + eltolas].tipus == KIKOTOEPITES || jobboldaliElemek[i + eltolas].tipus == BOJAEPITES || jobboldaliElemek[i + eltolas].tipus == 30) && !GenerateLevel.gyarInfoVanE) jobbOldalWelvazoKijeloloEltunteto();
                    else if ((jobboldaliElemek[i + eltolas].tipus == REPTEREPITES || jobboldaliElemek[i + eltolas].tipus == BACONEPITES || jobboldaliElemek[i + eltolas].tipus == 25 || jobboldaliElemek[i + eltolas].tipus == KIKOTOADD || jobboldaliElemek[i + eltolas].tipus == 0 || jobboldaliElemek[i + eltolas].tipus == VASUTIDEPOEPITES) && !vW.Visible) jobbOldalWelvazoKijeloloEltunteto();
                    else if (jobboldaliElemek[i + eltolas].tipus == HELIKOPTERADD || jobboldaliElemek[i + eltolas].tipus == 3 || jobboldaliElemek[i + eltolas].tipus == REPTERADD) jobbOldalWelvazoKijeloloEltunteto();
                    else
                        jobbWelvazoKijelolo = i;
                    // Ends the search at the first entry with the same tipus and sorszam.
                    i = jobboldaliElemek.Count + 1;
                }
            }
        }
    }
}
