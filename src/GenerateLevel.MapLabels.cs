/*
 * Places on-screen labels for map objects near the current scroll position, and separately turns
 * the offset between two points into a direction code. feliratKiiras scans a 30 by 30 block of
 * tiles and sorts each non-zero epuletek value by numeric range into a city, factory, depot or
 * station label. Before drawing, it asks the kiscicaNincsBenne checks about the object's index,
 * and it records each index it draws in a hasznaltKiirasosCuccok array at the slot given by the
 * matching kiscica counter. Each label projects a world point through the mcamera Camera, divides
 * the result by guiszorzo, and enables pooled GUITexture and GUIText objects, creating more of
 * them through the Keszites helpers when a pool runs short. The pool counters such as
 * guitexturedarab and guitextdarab are static fields that this method only ever increases, and
 * reaching any pool limit ends the whole pass with a return. gyarakParjaIranyKereses maps the x
 * and y differences between two points to a code from 0 to 7.
 */
using UnityEngine;
using ICSharpCode.SharpZipLib.GZip;

public partial class GenerateLevel : MonoBehaviour
{
    /// <summary>
    /// Runs one labelling pass over shared static state and returns nothing. Its results are the
    /// enabled, positioned and textured pool objects plus the advanced counters, so callers see its
    /// effect only through those fields.
    /// </summary>
    public static void feliratKiiras()
    {
        // When the flag is false the method leaves at once: no counter moves, szamlalo is not
        // incremented and every label keeps its previous state.
        if (feliratKiirasLegyene == false) return;
        // szamlalo counts only the passes that get past the flag check.
        szamlalo++;

        // anglee grows by 0.3 per pass and the float modulo wraps it below 360; for example 359.9
        // + 0.3 = 360.2 becomes about 0.2. Nothing else in this method reads it.
        GenerateLevel.anglee = (GenerateLevel.anglee + 0.3f) % 360;

        // Each kiscica counter is the next free slot in its hasznaltKiirasosCuccok array. Zeroing
        // all four at the start of a pass makes that pass write its recorded indices from slot 0
        // again.
        kiscicaVaros = 0;
        kiscicaGyar = 0;
        kiscicaAllomas = 0;
        kiscicaDepo = 0;

        // aktualisFeliratEltuntetes runs before the scroll position is read and before any pool
        // object is enabled below.
        aktualisFeliratEltuntetes();
        // The cast truncates the float scroll value toward zero, so 12.7 becomes tile 12. mapx and
        // mapy bound the scan window below.
        mapx = (int)NewBehaviourScript.mapscroll.x;
        mapy = (int)NewBehaviourScript.mapscroll.y;

        // xw and yw are the truncated scroll position plus 3. Every projected world point below
        // subtracts them, so labels move with the scrolled terrain.
        xw = mapx + 3;
        yw = mapy + 3;
        // The product icon counter starts at zero here, and each factory also resets it before
        // placing its own products.
        gyarhozTermekSzamlalo = 0;
        // The multiplier starts each pass at 7.4 pixels per character. Each label with fewer than
        // 11 characters uses 8.4 instead, and longer labels use 7.4.
        posHosszSzorzo = 7.4f;

        // x runs downward from mapx + 30 to mapx + 1, so mapx itself is not visited and the window
        // is 30 columns wide; y works the same way. Because an object is drawn only where it is
        // first met, this order decides which of its tiles anchors the label and which labels are
        // lost when a pool limit cuts the pass short.
        for (int x = (mapx + 30); x > mapx; x--)
        {
            // Inner loop over the 30 rows of the current column, using the same downward order as
            // x.
            for (int y = (mapy + 30); y > mapy; y--)
            {
                 // The && short-circuits, so epuletek is indexed only after x and y pass the
                 // mapsize test, and a zero or negative value skips the tile.
                 if(x < NewBehaviourScript.mapsize && y < NewBehaviourScript.mapsize && NewBehaviourScript.epuletek[x][y] > 0 )
                 {
                     // City branch: values strictly between 2,999,999 and 4,000,000, so 3,000,000
                     // to 3,999,999.
                     if ((NewBehaviourScript.epuletek[x][y] > 2999999) && (NewBehaviourScript.epuletek[x][y] < 4000000))
                     {
                         // The city index is taken from the value by dropping the last digit and
                         // keeping the next three; 3,045,678 / 10 = 304,567, and 304,567 % 1000 =
                         // 567.
                         mimi = (NewBehaviourScript.epuletek[x][y] / 10) % 1000;

                         // A city covering several tiles is labelled from the first tile met in
                         // the scan; its index is stored at once so that the check can report it
                         // for later tiles.
                         if (kiscicaNincsBenneVaros(mimi))
                         {
                             //hozzáírjuk a helyek közé:
                             hasznaltKiirasosCuccokVaros[kiscicaVaros] = mimi;
                             // The counter advances after the store, so slots 0 to kiscicaVaros -
                             // 1 hold the cities drawn so far in this pass.
                             kiscicaVaros++;

                             //feliratok
                             bubu = NewBehaviourScript.talajKulonbseg * ((NewBehaviourScript.heig[x][y] + NewBehaviourScript.heig[x + 1][y] + NewBehaviourScript.heig[x][y + 1] + NewBehaviourScript.heig[x + 1][y + 1]) / 4.0f);

                             // felPos is the city's pos. Its y component is used as world z in the
                             // projection below, whereas the other branches read .z from felPos2.
                             felPos = NewBehaviourScript.varosokTombje[mimi].pos;

                             // The anchor is the object position shifted -0.35 in x and +0.35 in
                             // z, made relative to xw and yw, at height bubu. bubu is the mean of
                             // the four heig corner values of this tile scaled by talajKulonbseg.
                             // The screen x is divided by guiszorzo to get GUI units.
                             mix = mcamera.GetComponent<Camera>().WorldToScreenPoint(new Vector3((felPos.x - xw - 0.35f), bubu, (felPos.y - yw + 0.35f))).x / guiszorzo;
                             // The same world point is projected a second time to take its screen
                             // y, again divided by guiszorzo.
                             miy = mcamera.GetComponent<Camera>().WorldToScreenPoint(new Vector3((felPos.x - xw - 0.35f), bubu, (felPos.y - yw + 0.35f))).y / guiszorzo;

                             // When the background counter has reached the number of backgrounds
                             // already created, four more are made at guitexturedarab to
                             // guitexturedarab + 3. This matches the four slots each label uses
                             // below.
                             if ((guitexturedarab + 1 > elkeszultGuitexture))
                             {
                                // Once guitexturedarab is above 393 (say 396), the return ends the
                                // entire pass. Labels placed earlier stay enabled and the
                                // remaining tiles get none.
                                if (guitexturedarab > 393) return;
                                 //elkeszitjuk a 4 guitexture-t:
                                 for(int i = 0; i < 4; i++) guiTextureKeszites(guitexturedarab + i);
                             }


                             // When no created GUIText is free, one more is made at index
                             // elkeszultGuitext + 1 before guitextek[guitextdarab] is written.
                             if (guitextdarab + 1 > elkeszultGuitext)
                             {
                                 //létrehozunk egyet a guitextekből
                                 guiTextKeszites(elkeszultGuitext + 1);
                             }

                             // posHossz is the character count of the exact string shown at the
                             // GUIText step below. For example, name "Alba" with population 1200
                             // gives "Alba (1200)", which is 11 characters.
                             posHossz = (("" + NewBehaviourScript.varosokTombje[mimi].tname + " (" + NewBehaviourScript.varosokTombje[mimi].population + ")")).Length;
                             // Labels of 10 or fewer characters get the wider 8.4 per character;
                             // the 11-character example uses 7.4, giving a body width of 81.4.
                             posHosszSzorzo = (posHossz < 11) ? 8.4f : 7.4f;

                             // These two lines first add the raw 3 + half body width, then
                             // subtract the same amount passed through transform2015Width. The net
                             // shift is zero wherever transform2015Width returns its argument
                             // unchanged.
                             mix = mix + 3 + posHossz * posHosszSzorzo / 2;
                             mix = mix - mainMenuScript.transform2015Width(3 + posHossz * posHosszSzorzo / 2f);

                             //bal levag
                             guitextureHatterek[guitexturedarab].GetComponent<GUITexture>().enabled = true;
                             // Left cap: 3 wide and 21 high, with its lower-left corner at (mix,
                             // miy).
                             guitextureHatterek[guitexturedarab].GetComponent<GUITexture>().pixelInset = newRect(mix, miy, mainMenuScript.transform2015Width(3), mainMenuScript.transform2015Height(21));

                             guitexturedarab++;

                             //alap
                             guitextureHatterek[guitexturedarab].GetComponent<GUITexture>().enabled = true;
                             // Body: starts just after the 3-wide left cap and is posHossz *
                             // posHosszSzorzo wide, so its width follows the text length.
                             guitextureHatterek[guitexturedarab].GetComponent<GUITexture>().pixelInset = newRect(mix + mainMenuScript.transform2015Width(3), miy, mainMenuScript.transform2015Width(posHossz * posHosszSzorzo), mainMenuScript.transform2015Height(21));

                             guitexturedarab++;

                             //jobb levag
                             guitextureHatterek[guitexturedarab].GetComponent<GUITexture>().enabled = true;
                             // Right cap: placed at 3 + body width, closing the strip on the
                             // right.
                             guitextureHatterek[guitexturedarab].GetComponent<GUITexture>().pixelInset = newRect(mix + mainMenuScript.transform2015Width(3 + posHossz * posHosszSzorzo), miy, mainMenuScript.transform2015Width(3), mainMenuScript.transform2015Height(21));

                             guitexturedarab++;

                             //alul poz:
                             guitextureHatterek[guitexturedarab].GetComponent<GUITexture>().enabled = true;
                             // Lower piece: 9 by 6, hanging 6 below miy. Here /2f halves the
                             // transformed body width rather than the raw one, unlike the factory
                             // branch.
                             guitextureHatterek[guitexturedarab].GetComponent<GUITexture>().pixelInset = newRect(mix + mainMenuScript.transform2015Width(posHossz * posHosszSzorzo) / 2f, miy - mainMenuScript.transform2015Height(6), mainMenuScript.transform2015Width(9), mainMenuScript.transform2015Height(6));

                             // A city label uses exactly four background slots, which is why the
                             // growth step above creates four at a time.
                             guitexturedarab++;



                             //GUITEXT
                             guitextek[guitextdarab].GetComponent<GUIText>().enabled = true;
                             // This is the same string that was measured for posHossz, so the
                             // background width matches the text.
                             guitextek[guitextdarab].GetComponent<GUIText>().text = "" + NewBehaviourScript.varosokTombje[mimi].tname + " (" + NewBehaviourScript.varosokTombje[mimi].population + ")";
                             // The text is placed at mix + 3 + half the body width, the centre of
                             // the body, and 10 units above miy.
                             guitextek[guitextdarab].GetComponent<GUIText>().pixelOffset = newVector2(mix + mainMenuScript.transform2015Width(3 + posHossz * posHosszSzorzo / 2f), miy + mainMenuScript.transform2015Height(10));

                             // One text slot is used per label.
                             guitextdarab++;

                            }
                     }
                     else if ((NewBehaviourScript.epuletek[x][y] > 89999999) && (NewBehaviourScript.epuletek[x][y] < 100000000))
                     {

                         // Factory branch: values 90,000,000 to 99,999,999. The index is two
                         // digits: 93,456,789 / 100,000 = 934, and 934 % 100 = 34.
                         mimi = (NewBehaviourScript.epuletek[x][y] / 100000) % 100;

                         // The same first-tile rule applies as for cities, using the factory array
                         // and counter.
                         if (kiscicaNincsBenneGyar(mimi))
                         {

                             //hozzáírjuk a helyek közé:
                             hasznaltKiirasosCuccokGyar[kiscicaGyar] = mimi;
                             // After this, slots 0 to kiscicaGyar - 1 hold the factories labelled
                             // in this pass.
                             kiscicaGyar++;


                             //feliratok
                             bubu = NewBehaviourScript.talajKulonbseg * ((NewBehaviourScript.heig[x][y] + NewBehaviourScript.heig[x + 1][y] + NewBehaviourScript.heig[x][y + 1] + NewBehaviourScript.heig[x + 1][y + 1]) / 4.0f);

                             // For factories, depots and stations the position is read from
                             // felPos2, and its z component becomes world z.
                             felPos2 = NewBehaviourScript.gyarakTombje[mimi].pos;

                             // Same projection as for cities: the position is shifted -0.35/+0.35,
                             // made relative to xw and yw, lifted to bubu and divided by
                             // guiszorzo.
                             mix = mcamera.GetComponent<Camera>().WorldToScreenPoint(new Vector3((felPos2.x - xw - 0.35f), bubu, (felPos2.z - yw + 0.35f))).x / guiszorzo;
                             // Second projection of the same point, for the screen y.
                             miy = mcamera.GetComponent<Camera>().WorldToScreenPoint(new Vector3((felPos2.x - xw - 0.35f), bubu, (felPos2.z - yw + 0.35f))).y / guiszorzo;


                             // Same four-at-a-time growth and 393 cap as in the city branch.
                             // Hitting the cap returns before this factory's index is used for
                             // drawing, although the index is already recorded.
                             if((guitexturedarab + 1 > elkeszultGuitexture))
                             {
                                 if (guitexturedarab > 393) return;
                                 for (int i = 0; i < 4; i++)
                                 {
                                    // Creates the four backgrounds this label is about to use.
                                    guiTextureKeszites(guitexturedarab + i);
                                 }
                             }
                             
                             //hozzáadunk egyet az elkészített guitextekhez:
                             if(guitextdarab + 1 > elkeszultGuitext)
                             {
                                 // Grows the text pool by one when every created GUIText is in
                                 // use.
                                 guiTextKeszites(elkeszultGuitext + 1);
                             }

                             // The factory label is the name alone, so posHossz counts only fname.
                             posHossz = ("" + NewBehaviourScript.gyarakTombje[mimi].fname).Length;
                             posHosszSzorzo = (posHossz < 11) ? 8.4f : 7.4f;

                             // Same net shift as in the city branch: raw minus transformed (3 +
                             // half the body width).
                             mix = mix + 3 + posHossz * posHosszSzorzo / 2;
                             mix = mix - mainMenuScript.transform2015Width(3 + posHossz * posHosszSzorzo / 2);

                             //bal vag
                             guitextureHatterek[guitexturedarab].GetComponent<GUITexture>().enabled = true;
                             // The factory strip sits transform2015Height(80) above miy, whereas
                             // city labels sit at miy itself.
                             guitextureHatterek[guitexturedarab].GetComponent<GUITexture>().pixelInset = newRect(mix, miy + mainMenuScript.transform2015Height(720-640), mainMenuScript.transform2015Width(3), mainMenuScript.transform2015Height(21));

                             guitexturedarab++;

                             //alap
                             guitextureHatterek[guitexturedarab].GetComponent<GUITexture>().enabled = true;
                             // Body at the same raised height, posHossz * posHosszSzorzo wide.
                             guitextureHatterek[guitexturedarab].GetComponent<GUITexture>().pixelInset = newRect(mix + mainMenuScript.transform2015Width(3), miy + mainMenuScript.transform2015Height(720 - 640), mainMenuScript.transform2015Width(posHossz * posHosszSzorzo), mainMenuScript.transform2015Height(21));

                             guitexturedarab++;

                             //jobb vag
                             guitextureHatterek[guitexturedarab].GetComponent<GUITexture>().enabled = true;
                             // Right cap after the body, at the same height.
                             guitextureHatterek[guitexturedarab].GetComponent<GUITexture>().pixelInset = newRect(mix + mainMenuScript.transform2015Width(3 + posHossz * posHosszSzorzo), miy + mainMenuScript.transform2015Height(720 - 640), mainMenuScript.transform2015Width(3), mainMenuScript.transform2015Height(21));

                             guitexturedarab++;

                             //alul 1 darab
                             guitextureHatterek[guitexturedarab].GetComponent<GUITexture>().enabled = true;
                             // Lower piece at 74 above miy, which puts its 6-unit height directly
                             // under the strip's bottom edge at 80. Its x adds half the body width
                             // before the transform.
                             guitextureHatterek[guitexturedarab].GetComponent<GUITexture>().pixelInset = newRect(mix + mainMenuScript.transform2015Width(posHossz * posHosszSzorzo / 2f), miy + mainMenuScript.transform2015Height(720 - 646), mainMenuScript.transform2015Width(9), mainMenuScript.transform2015Height(6));

                             guitexturedarab++;



                             //GUITEXT
                             guitextek[guitextdarab].GetComponent<GUIText>().enabled = true;
                             // The text is fname, the same string whose length set the background
                             // width.
                             guitextek[guitextdarab].GetComponent<GUIText>().text = NewBehaviourScript.gyarakTombje[mimi].fname;
                             // Text at the body's centre and 90 above miy, 10 above the strip's
                             // bottom, the same offset as for city labels.
                             guitextek[guitextdarab].GetComponent<GUIText>().pixelOffset = newVector2(mix + mainMenuScript.transform2015Width(3 + posHossz * posHosszSzorzo / 2f), miy + mainMenuScript.transform2015Height(720 - 720 + 90));


                             // One text slot per factory label.
                             guitextdarab++;

                             // In tutorial mode only the name strip is drawn; the neighbour and
                             // product icons below are skipped.
                             if (!NewBehaviourScript.tutorialbanVagyunk)
                             {
                                 // Each factory has six neighbour slots in
                                 // gyarakhozKozeliekTombje, and -1 marks an empty one.
                                 for (int i = 0; i < 6; i++)
                                 {
                                     // Only filled slots use pool objects.
                                     if (gyarakhozKozeliekTombje[mimi][i] != -1)
                                     {
                                         // Frame pool limit: above 47 the whole pass ends, which
                                         // also stops labels for any tiles not yet scanned.
                                         if (guitexturegyaregyebdarab > 47)
                                         {
                                             return;
                                         }
                                         // Frames are created one at a time as needed.
                                         if (guitexturegyaregyebdarab + 1 > elkeszultGuitextureGyarEgyeb)
                                         {
                                             // Adds the next frame at index
                                             // elkeszultGuitextureGyarEgyeb + 1.
                                             guiTextureGyarEgyebKeszites(elkeszultGuitextureGyarEgyeb + 1);
                                         }
                                         // The frame sits to the right of the name strip.
                                         guitextureGyarEgyeb[guitexturegyaregyebdarab].GetComponent<GUITexture>().enabled = true;
                                         // The frame's x depends on the slot number i, not on how
                                         // many slots are filled, so empty slots leave gaps. For
                                         // example, a body width of 74 with i = 2 gives 74 + 9 +
                                         // 54 = 137. Both sides use transform2015Height, so the
                                         // frame stays square.
                                         guitextureGyarEgyeb[guitexturegyaregyebdarab].GetComponent<GUITexture>().pixelInset = newRect(mix + mainMenuScript.transform2015Width(posHossz * posHosszSzorzo + 9 + i * 27), miy + mainMenuScript.transform2015Height(720 - 720 + 78), mainMenuScript.transform2015Height(25.5f), mainMenuScript.transform2015Height(25.5f));




                                         // Each filled neighbour slot uses one frame and then one
                                         // arrow.
                                         guitexturegyaregyebdarab++;


                                         // Arrow pool limit: above 17 the pass ends. A frame
                                         // already placed for this slot stays without its arrow.
                                         if (guitexturegyarnyilacskadarab > 17)
                                         {
                                             return;
                                         }
                                         // Arrows grow one at a time, like frames.
                                         if (guitexturegyarnyilacskadarab + 1 > elkeszultGuitextureGyarNyilacska)
                                         {
                                             // Adds the next arrow at index
                                             // elkeszultGuitextureGyarNyilacska + 1.
                                             guiTextureGyarNyilacskaKeszites(elkeszultGuitextureGyarNyilacska + 1);
                                         }
                                         // The slot's value, not -1 here, selects the arrow
                                         // texture.
                                         int j = gyarakhozKozeliekTombje[mimi][i];
                                         // The arrow is drawn over its frame.
                                         guitextureGyarNyilacska[guitexturegyarnyilacskadarab].GetComponent<GUITexture>().enabled = true;
                                         // The arrow is 5 right and 4 up from its frame's corner
                                         // and 17 square, so it lies inside the 25.5 frame.
                                         guitextureGyarNyilacska[guitexturegyarnyilacskadarab].GetComponent<GUITexture>().pixelInset = newRect(mix + mainMenuScript.transform2015Width(posHossz * posHosszSzorzo + 14 + i * 27), miy + mainMenuScript.transform2015Height(720 - 720 + 82), mainMenuScript.transform2015Height(17f), mainMenuScript.transform2015Height(17f));
                                         // The arrow texture is texFeliratGyarNyilacska[j].
                                         guitextureGyarNyilacska[guitexturegyarnyilacskadarab].GetComponent<GUITexture>().texture = texFeliratGyarNyilacska[j];
                                         // The tint comes from the colour code stored for the same
                                         // slot i, converted by
                                         // gyarakhozKozeliekSzineitVisszaadni.
                                         guitextureGyarNyilacska[guitexturegyarnyilacskadarab].GetComponent<GUITexture>().color = gyarakhozKozeliekSzineitVisszaadni(gyarakhozKozeliekSzinek[mimi][i]);
                                         // One arrow used.
                                         guitexturegyarnyilacskadarab++;
                                     }
                                 }

                                 /////////////////////////////////////////Termék//////////////////////
                                 gyarhozTermekSzamlalo = 0;
                                 // Checks 11 product flags in the row of mitTermelAGyarTipus
                                 // chosen by the factory's type.
                                 for (int i = 0; i < 11; i++)
                                 {
                                     // Only products the type makes get icons. Their positions use
                                     // gyarhozTermekSzamlalo, so icons pack leftward with no gaps,
                                     // unlike the neighbour slots.
                                     if (VelroVex.Factory.mitTermelAGyarTipus[NewBehaviourScript.gyarakTombje[mimi].type][i] == true)
                                     {
                                         // Product frames share the same frame pool and 47 limit
                                         // as the neighbour frames.
                                         if (guitexturegyaregyebdarab > 47)
                                         {
                                             return;
                                         }
                                         // Frame pool growth, as above.
                                         if (guitexturegyaregyebdarab + 1 > elkeszultGuitextureGyarEgyeb)
                                         {
                                             // Adds one frame.
                                             guiTextureGyarEgyebKeszites(elkeszultGuitextureGyarEgyeb + 1);
                                         }
                                         // Frame placed left of mix.
                                         guitextureGyarEgyeb[guitexturegyaregyebdarab].GetComponent<GUITexture>().enabled = true;
                                         // The n-th product frame sits at -30 - n * 27; for n = 2
                                         // that is -84.
                                         guitextureGyarEgyeb[guitexturegyaregyebdarab].GetComponent<GUITexture>().pixelInset = newRect(mix + mainMenuScript.transform2015Width(-30 - gyarhozTermekSzamlalo * 27), miy + mainMenuScript.transform2015Height(720 - 720 + 78), mainMenuScript.transform2015Height(25.5f), mainMenuScript.transform2015Height(25.5f));
                                         // One frame used.
                                         guitexturegyaregyebdarab++;


                                         // Product image pool limit: above 29 the pass ends.
                                         if (guitexturegyartermekdarab > 29)
                                         {
                                             return;
                                         }
                                         // Product images grow one at a time.
                                         if (guitexturegyartermekdarab + 1 > elkeszultGuitextureGyarTermek)
                                         {
                                             // Adds the next product image.
                                             guiTextureGyarTermekKeszites(elkeszultGuitextureGyarTermek + 1);
                                         }
                                         // The image goes inside its frame.
                                         guitextureGyarTermek[guitexturegyartermekdarab].GetComponent<GUITexture>().enabled = true;
                                         // The image sits at -27 - n * 26, so n = 2 gives -79.
                                         // This step is 26 against the frames' 27, so later images
                                         // drift one unit further right inside their frames.
                                         guitextureGyarTermek[guitexturegyartermekdarab].GetComponent<GUITexture>().pixelInset = newRect(mix + mainMenuScript.transform2015Width(-27 - gyarhozTermekSzamlalo * 26), miy + mainMenuScript.transform2015Height(720 - 720 + 77), mainMenuScript.transform2015Height(20), mainMenuScript.transform2015Height(27));
                                         // The image texture is chosen by the product number i.
                                         guitextureGyarTermek[guitexturegyartermekdarab].GetComponent<GUITexture>().texture = texGyarInfoGyarAruKepecskek[i];
                                         // One image used.
                                         guitexturegyartermekdarab++;

                                         // Incremented only for products actually drawn, which is
                                         // what keeps the row packed.
                                         gyarhozTermekSzamlalo++;
                                     }
                                 }
                             }
                         }
                     }
                     else if ((NewBehaviourScript.epuletek[x][y] > 49999) && (NewBehaviourScript.epuletek[x][y] < 80000))
                     {
                         
                         // Depot branch: values 50,000 to 79,999. The index is shortAbs of this
                         // tile's talajok value minus one, so a result of 5 gives depok[4].
                         mimi = NewBehaviourScript.shortAbs(NewBehaviourScript.talajok[x][y]) - 1;


                         // Depots use their own array and counter, so the same index can still be
                         // labelled as a city, factory or station.
                         if (kiscicaNincsBenneDepo(mimi))
                         {
                             
                             //hozzaadjuk a kiirasosokhoz, hogy ne irjuk oket tobbszor is
                             hasznaltKiirasosCuccokDepo[kiscicaDepo] = mimi;
                             // After this, slots 0 to kiscicaDepo - 1 hold the depots labelled in
                             // this pass.
                             kiscicaDepo++;
                             

                             //feliratok
                             felPos2 = NewBehaviourScript.depok[mimi].position;
                             // The height is computed the same way as in the other branches, from
                             // this tile's four corners.
                             bubu = NewBehaviourScript.talajKulonbseg * ((NewBehaviourScript.heig[x][y] + NewBehaviourScript.heig[x + 1][y] + NewBehaviourScript.heig[x][y + 1] + NewBehaviourScript.heig[x + 1][y + 1]) / 4.0f);

                             // The depot anchor is moved 15 screen pixels left before dividing by
                             // guiszorzo.
                             mix = (mcamera.GetComponent<Camera>().WorldToScreenPoint(new Vector3((felPos2.x - xw - 0.35f), bubu, (felPos2.z - yw + 0.35f))).x - 15) / guiszorzo;
                             // And 5 down, also before the division.
                             miy = (mcamera.GetComponent<Camera>().WorldToScreenPoint(new Vector3((felPos2.x - xw - 0.35f), bubu, (felPos2.z - yw + 0.35f))).y - 5) / guiszorzo;


                             // Same four-at-a-time growth and 393 cap.
                             if ((guitexturedarab + 1 > elkeszultGuitexture))
                             {
                                 // Ending the pass here leaves this depot recorded but with no
                                 // label.
                                 if (guitexturedarab > 393) return;
                                 //elkeszitjuk a 4 guitexture-t:
                                 for(int i = 0; i< 4; i++) guiTextureKeszites(guitexturedarab + i);
                             }


                             // Text pool growth, as in the other branches.
                             if (guitextdarab + 1 > elkeszultGuitext)
                             {
                                 //hozzáadunk egyet az elkeszített guitextekhez:
                                 guiTextKeszites(elkeszultGuitext + 1);
                             }

                             // This recomputes the same index as mimi, so the length belongs to
                             // depok[mimi].name.
                             posHossz = ("" + NewBehaviourScript.depok[NewBehaviourScript.shortAbs(NewBehaviourScript.talajok[x][y]) - 1].name).Length;
                             posHosszSzorzo = (posHossz < 11) ? 8.4f : 7.4f;

                             // Same raw-minus-transformed shift as the other branches.
                             mix = mix + 3 + posHossz * posHosszSzorzo / 2;
                             mix = mix - mainMenuScript.transform2015Width(3 + posHossz * posHosszSzorzo / 2);

                             
                             //bal felirat vag:
                             guitextureHatterek[guitexturedarab].GetComponent<GUITexture>().enabled = true;
                             // The depot strip uses the factory layout: 80 above miy, left cap
                             // first.
                             guitextureHatterek[guitexturedarab].GetComponent<GUITexture>().pixelInset = newRect(mix , miy + mainMenuScript.transform2015Height(720 - 640), mainMenuScript.transform2015Width(3), mainMenuScript.transform2015Height(21));

                             guitexturedarab++;

                             //felirat alap
                             guitextureHatterek[guitexturedarab].GetComponent<GUITexture>().enabled = true;
                             // Body width follows the name length.
                             guitextureHatterek[guitexturedarab].GetComponent<GUITexture>().pixelInset = newRect(mix + mainMenuScript.transform2015Width(3), miy + mainMenuScript.transform2015Height(720 - 640), mainMenuScript.transform2015Width(posHossz * posHosszSzorzo), mainMenuScript.transform2015Height(21));

                             guitexturedarab++;

                             //jobb felirat vag
                             guitextureHatterek[guitexturedarab].GetComponent<GUITexture>().enabled = true;
                             // Right cap.
                             guitextureHatterek[guitexturedarab].GetComponent<GUITexture>().pixelInset = newRect(mix + mainMenuScript.transform2015Width(3 + posHossz * posHosszSzorzo), miy + mainMenuScript.transform2015Height(720 - 640), mainMenuScript.transform2015Width(3), mainMenuScript.transform2015Height(21));

                             guitexturedarab++;

                             //alul 1 darab
                             guitextureHatterek[guitexturedarab].GetComponent<GUITexture>().enabled = true;
                             // Lower piece under the strip, halving the transformed body width as
                             // in the city branch.
                             guitextureHatterek[guitexturedarab].GetComponent<GUITexture>().pixelInset = newRect(mix + mainMenuScript.transform2015Width(posHossz * posHosszSzorzo) / 2f, miy + mainMenuScript.transform2015Height(720 - 646), mainMenuScript.transform2015Width(9), mainMenuScript.transform2015Height(6));

                             guitexturedarab++;



                             //GUITEXT
                             guitextek[guitextdarab].GetComponent<GUIText>().enabled = true;
                             // Text is the depot name that was measured above.
                             guitextek[guitextdarab].GetComponent<GUIText>().text = NewBehaviourScript.depok[NewBehaviourScript.shortAbs(NewBehaviourScript.talajok[x][y]) - 1].name;
                             // Text centred on the body, 90 above miy.
                             guitextek[guitextdarab].GetComponent<GUIText>().pixelOffset = newVector2(mix + mainMenuScript.transform2015Width(3 + posHossz * posHosszSzorzo / 2f), miy + mainMenuScript.transform2015Height(720 - 720 + 90));

                             // One text slot per depot label.
                             guitextdarab++;


                             //mellette levo kep:

                             if (guitexturegyaregyebdarab > 47)
                             {
                                 // With the frame pool exhausted the pass ends, so this depot
                                 // keeps its name strip but gets no frame or flag.
                                 return;
                             }
                             // Frame pool growth.
                             if (guitexturegyaregyebdarab + 1 > elkeszultGuitextureGyarEgyeb)
                             {
                                 // Adds one frame.
                                 guiTextureGyarEgyebKeszites(elkeszultGuitextureGyarEgyeb + 1);
                             }
                             // A single frame is placed right after the strip.
                             guitextureGyarEgyeb[guitexturegyaregyebdarab].GetComponent<GUITexture>().enabled = true;
                             // Placed at body width + 9, the same spot as a factory's first
                             // neighbour slot.
                             guitextureGyarEgyeb[guitexturegyaregyebdarab].GetComponent<GUITexture>().pixelInset = newRect(mix + mainMenuScript.transform2015Width(posHossz * posHosszSzorzo + 9), miy + mainMenuScript.transform2015Height(720 - 720 + 78), mainMenuScript.transform2015Height(25.5f), mainMenuScript.transform2015Height(25.5f));
                             // One frame used.
                             guitexturegyaregyebdarab++;


                             /////////Depó képecske:
                             if (guitexturegyartermekdarab > 29)
                             {
                                 // The flag image is taken from the product image pool, under its
                                 // 29 limit.
                                 return;
                             }
                             // Product image pool growth.
                             if (guitexturegyartermekdarab + 1 > elkeszultGuitextureGyarTermek)
                             {
                                 // Adds one image.
                                 guiTextureGyarTermekKeszites(elkeszultGuitextureGyarTermek + 1);
                             }

                             // The flag sits inside the frame.
                             guitextureGyarTermek[guitexturegyartermekdarab].GetComponent<GUITexture>().enabled = true;
                             // The flag is 18 by 13, at body width + 14 and 83 above miy.
                             guitextureGyarTermek[guitexturegyartermekdarab].GetComponent<GUITexture>().pixelInset = newRect(mix + mainMenuScript.transform2015Width(posHossz * posHosszSzorzo + 14), miy + mainMenuScript.transform2015Height(720 - 720 + 83), mainMenuScript.transform2015Height(18), mainMenuScript.transform2015Height(13));

                             // An owner value of 1 or 100 shows the player's colour flag, and
                             // values 3 to 6 show the flag for osszesMISzine[value - 3]. Any other
                             // value sets no texture, so the slot keeps whatever texture it last
                             // had.
                             if (NewBehaviourScript.kieEzASzarItt[x][y] == 1 || NewBehaviourScript.kieEzASzarItt[x][y] == 100) guitextureGyarTermek[guitexturegyartermekdarab].GetComponent<GUITexture>().texture = texFeliratZaszlocska[NewBehaviourScript.jatekosSzine];
                             else if ((NewBehaviourScript.kieEzASzarItt[x][y] > 2) && (NewBehaviourScript.kieEzASzarItt[x][y] < 7)) guitextureGyarTermek[guitexturegyartermekdarab].GetComponent<GUITexture>().texture = texFeliratZaszlocska[NewBehaviourScript.osszesMISzine[NewBehaviourScript.kieEzASzarItt[x][y] - 3]];

                             // The image slot is used whether or not a texture was set.
                             guitexturegyartermekdarab++;


                             
                        }
                     }
                     else if (
                         ((NewBehaviourScript.epuletek[x][y] > 9999) && (NewBehaviourScript.epuletek[x][y] < 50000)) ||
                         ((NewBehaviourScript.epuletek[x][y] >= 90000) && (NewBehaviourScript.epuletek[x][y] < 100000)) ||
                         ((NewBehaviourScript.epuletek[x][y] >= 400000000) && (NewBehaviourScript.epuletek[x][y] < 500000000))
                         )
                     {
                         
                         // Station branch, covering three value ranges. The index is again
                         // shortAbs of talajok minus one, and the station-array and depok lookups
                         // below both use it.
                         mimi = NewBehaviourScript.shortAbs( NewBehaviourScript.talajok[x][y] ) - 1;


                         // Stations have their own array and counter.
                         if (kiscicaNincsBenneAllomas(mimi))
                         {
                            
                             //hozzaadjuk a kiirasosokhoz, hogy ne irjuk oket tobbszor is
                             hasznaltKiirasosCuccokAllomas[kiscicaAllomas] = mimi;
                             // After this, slots 0 to kiscicaAllomas - 1 hold the stations
                             // labelled in this pass.
                             kiscicaAllomas++;

                             //feliratok
                             if ((NewBehaviourScript.epuletek[x][y] > 39999) && (NewBehaviourScript.epuletek[x][y] < 50000))
                             {
                                 // For values 40,000 to 49,999 the anchor is the scanned tile
                                 // itself, with y as world z, instead of a stored position.
                                 felPos2 = new Vector3(x, 0, y);
                             }
                             else
                             {
                                 // Other station values use the stored position of
                                 // allomaspok[mimi].
                                 felPos2 = NewBehaviourScript.allomaspok[mimi].position;
                             }
                             // Height from this tile's four corners.
                             bubu = NewBehaviourScript.talajKulonbseg * ((NewBehaviourScript.heig[x][y] + NewBehaviourScript.heig[x + 1][y] + NewBehaviourScript.heig[x][y + 1] + NewBehaviourScript.heig[x + 1][y + 1]) / 4.0f);

                             // Projection with no extra pixel shift, unlike depots.
                             mix = mcamera.GetComponent<Camera>().WorldToScreenPoint(new Vector3((felPos2.x - xw - 0.35f), bubu, (felPos2.z - yw + 0.35f))).x / guiszorzo;
                             // Screen y of the same point.
                             miy = mcamera.GetComponent<Camera>().WorldToScreenPoint(new Vector3((felPos2.x - xw - 0.35f), bubu, (felPos2.z - yw + 0.35f))).y / guiszorzo;


                             // Same four-at-a-time growth and 393 cap.
                             if ((guitexturedarab + 1 > elkeszultGuitexture))
                             {
                                 // The pass ends once the background pool is full.
                                 if (guitexturedarab > 393) return;
                                 //elkeszitjuk a 4 guitexture-t:
                                 for(int i= 0; i<4 ; i++) guiTextureKeszites(guitexturedarab + i);
                             }


                             // Text pool growth.
                             if (guitextdarab + 1 > elkeszultGuitext)
                             {
                                 //hozzáadunk egyet az elkészített guitextekhez:
                                 guiTextKeszites(elkeszultGuitext + 1);
                             }

                             // The 40,000 to 49,999 subrange takes its name length from depok; the
                             // other values use allomaspok. This same test picks the text below,
                             // so width and text stay paired.
                             if ((NewBehaviourScript.epuletek[x][y] > 39999) && (NewBehaviourScript.epuletek[x][y] < 50000))
                             {
                                 // Length from the depot name.
                                 posHossz = ("" + NewBehaviourScript.depok[mimi].name).Length;
                             }
                             else
                             {
                                 // Length from the station name.
                                 posHossz = ("" + NewBehaviourScript.allomaspok[mimi].name).Length;
                             }

                             // Same length threshold as the other labels.
                             posHosszSzorzo = (posHossz < 11) ? 8.4f : 7.4f;

                             // Same net shift as the other branches.
                             mix = mix + 3 + posHossz * posHosszSzorzo / 2;
                             mix = mix - mainMenuScript.transform2015Width(3 + posHossz * posHosszSzorzo/2);

                             //bal felirat vag
                             guitextureHatterek[guitexturedarab].GetComponent<GUITexture>().enabled = true;
                             // Station strips are moved 15 left of mix and sit 60 above miy, lower
                             // than factory and depot strips at 80.
                             guitextureHatterek[guitexturedarab].GetComponent<GUITexture>().pixelInset = newRect(mix - mainMenuScript.transform2015Width(15), miy + mainMenuScript.transform2015Height(720 - 660), mainMenuScript.transform2015Width(3), mainMenuScript.transform2015Height(21));

                             guitexturedarab++;

                             //felirat alap
                             guitextureHatterek[guitexturedarab].GetComponent<GUITexture>().enabled = true;
                             // -12 is the 3-wide left cap minus the 15-unit shift.
                             guitextureHatterek[guitexturedarab].GetComponent<GUITexture>().pixelInset = newRect(mix + mainMenuScript.transform2015Width(-12f), miy + mainMenuScript.transform2015Height(720 - 660), mainMenuScript.transform2015Width(posHossz * posHosszSzorzo), mainMenuScript.transform2015Height(21));

                             guitexturedarab++;

                             //jobb felirat vag
                             guitextureHatterek[guitexturedarab].GetComponent<GUITexture>().enabled = true;
                             // The right cap carries the same -15 shift.
                             guitextureHatterek[guitexturedarab].GetComponent<GUITexture>().pixelInset = newRect(mix + mainMenuScript.transform2015Width(3 + posHossz * posHosszSzorzo - 15), miy + mainMenuScript.transform2015Height(720 - 660), mainMenuScript.transform2015Width(3), mainMenuScript.transform2015Height(21));

                             guitexturedarab++;

                             //alul 1 darab
                             guitextureHatterek[guitexturedarab].GetComponent<GUITexture>().enabled = true;
                             // The lower piece sits at 54, directly below the strip's bottom at
                             // 60.
                             guitextureHatterek[guitexturedarab].GetComponent<GUITexture>().pixelInset = newRect(mix + mainMenuScript.transform2015Width(posHossz * posHosszSzorzo / 2f - 15), miy + mainMenuScript.transform2015Height(720 - 666), mainMenuScript.transform2015Width(9), mainMenuScript.transform2015Height(6));

                             guitexturedarab++;



                             //GUITEXT
                             guitextek[guitextdarab].GetComponent<GUIText>().enabled = true;
                             // The same range test as for posHossz picks the name source, so the
                             // text matches the measured width.
                             if ((NewBehaviourScript.epuletek[x][y] > 39999) && (NewBehaviourScript.epuletek[x][y] < 50000))
                             {
                                 // Depot name for the 40,000 to 49,999 subrange.
                                 guitextek[guitextdarab].GetComponent<GUIText>().text = NewBehaviourScript.depok[mimi].name;
                             }
                             else
                             {
                                 // Station name for the other values.
                                 guitextek[guitextdarab].GetComponent<GUIText>().text = NewBehaviourScript.allomaspok[mimi].name;
                             }
                             
                             // Text centred on the shifted body, 70 above miy, which is 10 above
                             // the strip's bottom.
                             guitextek[guitextdarab].GetComponent<GUIText>().pixelOffset = newVector2(mix + mainMenuScript.transform2015Width(3 + posHossz * posHosszSzorzo / 2f - 15), miy + mainMenuScript.transform2015Height(720 - 720 + 70));

                             // One text slot per station label.
                             guitextdarab++;


                             //mellette levo kep:

                             if (guitexturegyaregyebdarab > 47)
                             {
                                 // The pass ends when frames run out; the station keeps its strip
                                 // and text.
                                 return;
                             }
                             // Frame pool growth.
                             if (guitexturegyaregyebdarab + 1 > elkeszultGuitextureGyarEgyeb)
                             {
                                 // Adds one frame.
                                 guiTextureGyarEgyebKeszites(elkeszultGuitextureGyarEgyeb + 1);
                             }
                             // The frame follows the strip.
                             guitextureGyarEgyeb[guitexturegyaregyebdarab].GetComponent<GUITexture>().enabled = true;
                             // The depot frame position shifted 15 left and 20 lower, to match the
                             // lower station strip.
                             guitextureGyarEgyeb[guitexturegyaregyebdarab].GetComponent<GUITexture>().pixelInset = newRect(mix + mainMenuScript.transform2015Width(posHossz * posHosszSzorzo + 9 - 15), miy + mainMenuScript.transform2015Height(720 - 720 + 58), mainMenuScript.transform2015Height(25.5f), mainMenuScript.transform2015Height(25.5f));
                             // One frame used.
                             guitexturegyaregyebdarab++;


                             /////////Depó képecske:
                             if (guitexturegyartermekdarab > 29)
                             {
                                 // The pass ends when product images run out.
                                 return;
                             }
                             // Product image pool growth.
                             if (guitexturegyartermekdarab + 1 > elkeszultGuitextureGyarTermek)
                             {
                                 // Adds one image.
                                 guiTextureGyarTermekKeszites(elkeszultGuitextureGyarTermek + 1);
                             }

                             // The flag sits inside the frame.
                             guitextureGyarTermek[guitexturegyartermekdarab].GetComponent<GUITexture>().enabled = true;
                             // 18 by 13, shifted 15 left and placed at 63, which is 20 below the
                             // depot value of 83.
                             guitextureGyarTermek[guitexturegyartermekdarab].GetComponent<GUITexture>().pixelInset = newRect(mix + mainMenuScript.transform2015Width(posHossz * posHosszSzorzo + 14 - 15), miy + mainMenuScript.transform2015Height(720 - 720 + 63), mainMenuScript.transform2015Height(18), mainMenuScript.transform2015Height(13));
                             // Same owner-to-flag mapping as for depots; owner values outside 1,
                             // 100 and 3 to 6 leave the texture unchanged.
                             if (NewBehaviourScript.kieEzASzarItt[x][y] == 1 || NewBehaviourScript.kieEzASzarItt[x][y] == 100) guitextureGyarTermek[guitexturegyartermekdarab].GetComponent<GUITexture>().texture = texFeliratZaszlocska[NewBehaviourScript.jatekosSzine];
                             else if ((NewBehaviourScript.kieEzASzarItt[x][y] > 2) && (NewBehaviourScript.kieEzASzarItt[x][y] < 7)) guitextureGyarTermek[guitexturegyartermekdarab].GetComponent<GUITexture>().texture = texFeliratZaszlocska[NewBehaviourScript.osszesMISzine[NewBehaviourScript.kieEzASzarItt[x][y] - 3]];

                             // One image used.
                             guitexturegyartermekdarab++;

                             
                         }
                     }
                }
            }
        }
    }



    /// <summary>
    /// Picks a code from 0 to 7 from dx = honnanx - hovax and dy = honnany - hovay. A difference
    /// counts as large positive above parTav and as large negative below -15. Codes 1, 3, 5 and 7
    /// come back only when exactly one of the two differences is between those limits.
    /// </summary>
    public static int gyarakParjaIranyKereses(int honnanx, int honnany, int hovax, int hovay)
    {
        // Large positive dx: dy then selects 2, 4 or 3.
        if (honnanx - hovax > parTav)
        {

            // If dy is also large positive the code is 2; large negative dy gives 4, and anything
            // between gives 3.
            if (honnany - hovay > parTav)
            {
                // Both differences are large and positive.
                return 2;
            }
            else if (honnany - hovay < -15)
            {
                // dx is large positive and dy is below -15.
                return 4;
            }
            else return 3;


        }
        else if (honnanx - hovax < -15)
        {
            // Large negative dx mirrors the case above with codes 0, 6 and 7. For example, honnanx
            // 10, hovax 30, honnany 5 and hovay 40 give dx = -20 and dy = -35, which returns 6 as
            // long as parTav is not below -20.
            if (honnany - hovay > parTav)
            {
                // dx is below -15 and dy is large positive.
                return 0;
            }
            else if (honnany - hovay < -15)
            {
                // Both differences are below -15.
                return 6;
            }
            else return 7;


        }
        else if (honnany - hovay > parTav)
        {
            // dx is between the limits and dy is large positive.
            return 1;
        }
        else if (honnany - hovay < -15)
        {
            // dx is between the limits and dy is below -15.
            return 5;
        }
        else
        {
            // Both differences lie between the limits, so only their signs count, and the codes
            // reuse the corner values 2, 4, 0 and 6. A difference of zero counts as not positive,
            // so identical points return 6.
            if (honnanx - hovax > 0)
            {
                // Positive dx with positive dy matches the large-difference code 2.
                if (honnany - hovay > 0)
                {
                    // Same code as when both differences are large and positive.
                    return 2;
                }
                else
                {
                    // Positive dx with zero or negative dy gives 4.
                    return 4;
                }

            }
            else
            {
                // dx zero or negative: dy picks 0 or 6.
                if (honnany - hovay > 0)
                {
                    // Positive dy gives 0.
                    return 0;
                }
                else
                {
                    // dy zero or negative gives 6; dx = 0 and dy = 0 end here.
                    return 6;
                }
            }

        }
    }
}
