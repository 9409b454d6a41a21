/*
 * Builds, shows and hides a city info panel from a fixed pool of GUITexture and GUIText objects
 * shared through static fields. gyarInfokBetoltese loads the textures and creates the pool,
 * parking every object off screen at 10000,10000, so it must run before either other method
 * indexes the arrays. varosInfokMegjelenitese computes the panel origin (kezdetx, kezdety) for the
 * device type, lays out the background pieces, and then fills pooled images and texts in order
 * using the kepdb and szovegdb counters. gyarInfokEltuntetese parks the whole pool off screen
 * again and clears the open flags and the remembered indices.
 */
using UnityEngine;

//SPAWNOLAS
public partial class GenerateLevel : MonoBehaviour {
    /// <summary>
    /// VAROSOKRA VONATKOZO URITO FUGGVENYEK
    /// </summary>
    /// <param name="mivaros">Melyik varosra kattintottunk.</param>
    /// <param name="tutu">Alapesetben letoroljuk, kiuritjuk a gyari es allomasinfokat.</param>
    public static void varosInfokMegjelenitese(int mivaros, bool tutu=true) {
        //vegso zoomra nagyitok
        if (mainMenuScript.deviceType >= 2 && newBe.mapon && !newBe.mmapZoom) {
            // The flag is set before zoom1x2x, so a later call skips the zoom for as long as
            // mmapZoom stays true.
            newBe.mmapZoom = true;
            newBe.zoom1x2x();
        }

        // With the default tutu=true, the factory and station panels are cleared first, which also
        // parks every pooled object. With false, pooled slots are only overwritten by index, so
        // slots this method does not fill keep whatever they showed before.
        if (tutu) {
            gyarInfokEltuntetese();
            allomasInfokEltuntetese();
        }

        if (NewBehaviourScript.vW.Visible) NewBehaviourScript.vW.showHide(false, false);
        NewBehaviourScript.kikapcsAlsoKijelolest();

        // The city index stored here is what gyarInfokEltuntetese later resets to -1.
        varosInfoVanE = true;
        varosInfoUtolsoMegnyitottMimiElmentve = mivaros;
        szelesseg = 340;
        magassag = 150;
        // A deviceType outside 2..4 goes through the transform2015 scaling helpers, while 2..4
        // uses raw pixel coordinates and larger pieces. For example, with kutyuSzelesseg 1024 the
        // raw branch gives kezdetx = 1024-340-60 = 624 and kezdety = 150+75+70 = 295, before the
        // szepenUszokX adjustment below.
        if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) {
            kezdetx = (int)mainMenuScript.transformBACK2015X(mainMenuScript.transform2015Vector2(new Vector2(kutyuSzelesseg - szelesseg - 60, 0),mainMenuScript.Anchor.upperright).x,mainMenuScript.Anchor.middle);
            kezdety = 0 + magassag + 70;
        } else {
            kezdetx = kutyuSzelesseg - szelesseg - 60;
            kezdety = 0 + magassag + 75 + 70;
        }
        // Every later x position is an offset from kezdetx, so this shift moves the whole panel.
        kezdetx += (int)NewBehaviourScript.szepenUszokX - 88;

        // This records a rectangle around the panel. In the first device branch with kezdety 220,
        // Y = 220-150-40 = 30 and height = 230, so it spans 30..260. That covers the bottom strip
        // starting at 220-150-32 = 38 and the header row ending at 220+34 = 254.
        hovaNeTapizzunkX = kezdetx;
        if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) hovaNeTapizzunkY = kezdety - magassag - 40;
        else hovaNeTapizzunkY = kezdety - magassag - 70;
        hovaNeTapizzunkSzel = szelesseg;
        if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) hovaNeTapizzunkMag = magassag + 80;
        else hovaNeTapizzunkMag = magassag + 80 + 70;

        if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) {
            // Background slots 0-2 form the header row: a 35 px left piece, a middle piece
            // 340-35-33 = 272 px wide, and a 33 px right piece at x+307. Slots 3-5 form a 32 px
            // strip below the body (10, 320 and 10 px wide). Slot 6 is the 340x150 body.
            goGyarInfoHatter[0].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx, kezdety, 35, 34), mainMenuScript.Anchor.middle);
            goGyarInfoHatter[0].GetComponent<GUITexture>().texture = texGyarInfoHatterFelso[0];
            goGyarInfoHatter[1].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx + 35, kezdety, szelesseg - 35 - 33, 34), mainMenuScript.Anchor.middle);
            goGyarInfoHatter[1].GetComponent<GUITexture>().texture = texGyarInfoHatterFelso[1];
            goGyarInfoHatter[2].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx + (szelesseg - 33), kezdety, 33, 34), mainMenuScript.Anchor.middle);
            goGyarInfoHatter[2].GetComponent<GUITexture>().texture = texGyarInfoHatterFelso[2];

            goGyarInfoHatter[3].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx, kezdety - magassag - 32, 10, 32), mainMenuScript.Anchor.middle);
            goGyarInfoHatter[3].GetComponent<GUITexture>().texture = texGyarInfoHatterAlso[0];
            goGyarInfoHatter[4].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx + 10, kezdety - magassag - 32, szelesseg - 10 - 10, 32), mainMenuScript.Anchor.middle);
            goGyarInfoHatter[4].GetComponent<GUITexture>().texture = texGyarInfoHatterAlso[1];
            goGyarInfoHatter[5].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx + (szelesseg - 10), kezdety - magassag - 32, 10, 32), mainMenuScript.Anchor.middle);
            goGyarInfoHatter[5].GetComponent<GUITexture>().texture = texGyarInfoHatterAlso[2];

            goGyarInfoHatter[6].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx, kezdety - magassag, szelesseg, magassag), mainMenuScript.Anchor.middle);
            goGyarInfoHatter[6].GetComponent<GUITexture>().texture = texGyarInfoHatterKozepso[0];

            // The star covers the right 43 px of the bottom strip (x+297), on top of slot 5.
            goKedvencCsillag.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx + (szelesseg - 43), kezdety - magassag - 32, 43, 32), mainMenuScript.Anchor.middle);
        } else {
            // This raw-pixel layout uses 80 px corners, which leaves a middle width of 340-160 =
            // 180. The bottom strip is 70 px tall here instead of 32.
            goGyarInfoHatter[0].GetComponent<GUITexture>().pixelInset = newRect(kezdetx, kezdety, 80, 80);
            goGyarInfoHatter[0].GetComponent<GUITexture>().texture = texGyarInfoHatterFelso[0];
            goGyarInfoHatter[1].GetComponent<GUITexture>().pixelInset = newRect(kezdetx + 80, kezdety, szelesseg - 160, 80);
            goGyarInfoHatter[1].GetComponent<GUITexture>().texture = texGyarInfoHatterFelso[1];
            goGyarInfoHatter[2].GetComponent<GUITexture>().pixelInset = newRect(kezdetx + szelesseg - 80, kezdety, 80, 80);
            goGyarInfoHatter[2].GetComponent<GUITexture>().texture = texGyarInfoHatterFelso[2];

            goGyarInfoHatter[3].GetComponent<GUITexture>().pixelInset = newRect(kezdetx, kezdety - magassag - 70, 80, 70);
            goGyarInfoHatter[3].GetComponent<GUITexture>().texture = texGyarInfoHatterAlso[0];
            goGyarInfoHatter[4].GetComponent<GUITexture>().pixelInset = newRect(kezdetx + 80, kezdety - magassag - 70, szelesseg - 160, 70);
            goGyarInfoHatter[4].GetComponent<GUITexture>().texture = texGyarInfoHatterAlso[1];
            goGyarInfoHatter[5].GetComponent<GUITexture>().pixelInset = newRect(kezdetx + (szelesseg - 80), kezdety - magassag- 70, 80, 70);
            goGyarInfoHatter[5].GetComponent<GUITexture>().texture = texGyarInfoHatterAlso[2];

            goGyarInfoHatter[6].GetComponent<GUITexture>().pixelInset = newRect(kezdetx, kezdety - magassag, szelesseg, magassag);
            goGyarInfoHatter[6].GetComponent<GUITexture>().texture = texGyarInfoHatterKozepso[0];

            goKedvencCsillag.GetComponent<GUITexture>().pixelInset = newRect(kezdetx + szelesseg - 80, kezdety - magassag - 70, 80, 70);
        }


        // The star texture is picked from the kedvenc flag of
        // NewBehaviourScript.utoljaraKattintott, not from mivaros.
        if (NewBehaviourScript.utoljaraKattintott.kedvenc) goKedvencCsillag.GetComponent<GUITexture>().texture = newBe.trainWindow[28];
        else goKedvencCsillag.GetComponent<GUITexture>().texture = newBe.trainWindow[27];
        //SZABAD HELY RAMUTATO
        kepdb = 0;
        // kepdb and szovegdb point at the next free pooled image and text. Each placement uses the
        // slot and then increments, so this method ends with 8 of the 30 images and 6 of the 20
        // texts in use.
        szovegdb = 0;
        // pluszx = 125 places background slot 7 as a 100 px wide column over the body. The 88x88
        // city picture (texGyarInfoGyarKepecskek[14]) sits 6 px inside it, at x+131, vertically
        // centred around kezdety - 75 - 22 - parTav.
        pluszx = 125;
        goGyarInfoHatter[7].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx + pluszx, kezdety - magassag, 100, magassag), mainMenuScript.Anchor.middle);
        goGyarInfoHatter[7].GetComponent<GUITexture>().texture = texGyarInfoHatterKozepso[1];
        goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx + pluszx + 6, kezdety - magassag / 2 - 22 - parTav, 88, 88), mainMenuScript.Anchor.middle);
        goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().texture = texGyarInfoGyarKepecskek[14];
        kepdb++;

        //VAROS NEVE
        goGyarInfoTextek[szovegdb].GetComponent<GUIText>().material.color = new Color(36f / 255f, 126f / 255f, 214f / 255f);
        // Text slot 0 is the only one created with myFont14. The blue set above stays on it after
        // hiding, because gyarInfokEltuntetese moves the text but does not reset its colour.
        if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) goGyarInfoTextek[szovegdb].GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(kezdetx + szelesseg / 2, kezdety + parTav),mainMenuScript.Anchor.middle);
        else goGyarInfoTextek[szovegdb].GetComponent<GUIText>().pixelOffset = newVector2(kezdetx + szelesseg / 2, kezdety + 40);
        // mivaros must be a valid index into varosokTombje.
        goGyarInfoTextek[szovegdb].GetComponent<GUIText>().text = NewBehaviourScript.varosokTombje[mivaros].tname;
        szovegdb++;

        // The left group is an arrow at x+40 plus three product icons spaced 35 px apart at x+19,
        // x+54 and x+89, using texGyarInfoGyarAruKepecskek indices 5, 0 and 1.
        goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx + 40, kezdety - 66, 46, 9), mainMenuScript.Anchor.middle);
        goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().texture = texGyarInfoHatterKozepso[2];
        kepdb++;

        goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx + 5 + 14, kezdety - 50, 18, 25), mainMenuScript.Anchor.middle);
        goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().texture = texGyarInfoGyarAruKepecskek[5];
        kepdb++;

        goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx + 40 + 14, kezdety - 50, 18, 25), mainMenuScript.Anchor.middle);
        goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().texture = texGyarInfoGyarAruKepecskek[0];
        kepdb++;

        goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx + 75 + 14, kezdety - 50, 18, 25), mainMenuScript.Anchor.middle);
        goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().texture = texGyarInfoGyarAruKepecskek[1];
        kepdb++;

        // The three labels are stacked 20 px apart at kezdety-80, -100 and -120 around x+63. They
        // use the same product indices 5, 0 and 1 as the icons, in the same order.
        goGyarInfoTextek[szovegdb].GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(kezdetx + 40 + 23, kezdety - 80), mainMenuScript.Anchor.middle);
        goGyarInfoTextek[szovegdb].GetComponent<GUIText>().text = languageJajNeMa.strProductNames[nyelv][5];
        szovegdb++;

        goGyarInfoTextek[szovegdb].GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(kezdetx + 40 + 23, kezdety - 100), mainMenuScript.Anchor.middle);
        goGyarInfoTextek[szovegdb].GetComponent<GUIText>().text = languageJajNeMa.strProductNames[nyelv][0];
        szovegdb++;
        
        goGyarInfoTextek[szovegdb].GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(kezdetx + 40 + 23, kezdety - 120), mainMenuScript.Anchor.middle);
        goGyarInfoTextek[szovegdb].GetComponent<GUIText>().text = languageJajNeMa.strProductNames[nyelv][1];
        szovegdb++;

        // Reusing pluszx = 220 places the second group at x+260 (arrow), with icons 0 and 1 at
        // x+254 and x+289. Its two labels, indices 0 and 1, sit at x+283.
        pluszx = 220;
        goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx + 40 + pluszx, kezdety - 66, 46, 9), mainMenuScript.Anchor.middle);
        goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().texture = texGyarInfoHatterKozepso[2];
        kepdb++;

        goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx + 20 + 14 + pluszx, kezdety - 50, 18, 25), mainMenuScript.Anchor.middle);
        goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().texture = texGyarInfoGyarAruKepecskek[0];
        kepdb++;

        goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx + 55 + 14 + pluszx, kezdety - 50, 18, 25), mainMenuScript.Anchor.middle);
        goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().texture = texGyarInfoGyarAruKepecskek[1];
        kepdb++;

        goGyarInfoTextek[szovegdb].GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(kezdetx + 40 + 23 + pluszx, kezdety - 80), mainMenuScript.Anchor.middle);
        goGyarInfoTextek[szovegdb].GetComponent<GUIText>().text = languageJajNeMa.strProductNames[nyelv][0];
        szovegdb++;
        
        goGyarInfoTextek[szovegdb].GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(kezdetx + 40 + 23 + pluszx, kezdety - 100), mainMenuScript.Anchor.middle);
        goGyarInfoTextek[szovegdb].GetComponent<GUIText>().text = languageJajNeMa.strProductNames[nyelv][1];
        szovegdb++;
    }

    /// <summary>
    /// Texture loading is split by device type in the same way the layout is. Resources.Load
    /// returns null when no asset of a matching type exists at the path, and the as-cast keeps it
    /// null.
    /// </summary>
    public static void gyarInfokBetoltese() {
        if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) {
            texGyarInfoHatterFelso[0] = Resources.Load("Window_Factory/Factory_Locat") as Texture2D;
            texGyarInfoHatterFelso[1] = Resources.Load("Window_Factory/Factory_TopM") as Texture2D;
            texGyarInfoHatterFelso[2] = Resources.Load("Window_Factory/Factory_Close") as Texture2D;
            texGyarInfoHatterAlso[0] = Resources.Load("Window_Factory/Factory_BottomL") as Texture2D;
            texGyarInfoHatterAlso[1] = Resources.Load("Window_Factory/Factory_BottomM") as Texture2D;
            texGyarInfoHatterAlso[2] = Resources.Load("Window_Factory/Factory_BottomR") as Texture2D;
        } else {
            texGyarInfoHatterFelso[0] = Resources.Load("iphoneJarmuAblak/locate_ip4") as Texture2D;
            texGyarInfoHatterFelso[1] = Resources.Load("iphoneJarmuAblak/info_linetop_ip4") as Texture2D;
            texGyarInfoHatterFelso[2] = Resources.Load("iphoneJarmuAblak/close_ip4") as Texture2D;
            texGyarInfoHatterAlso[0] = Resources.Load("iphoneJarmuAblak/balsarok_ip4") as Texture2D;
            texGyarInfoHatterAlso[1] = Resources.Load("iphoneJarmuAblak/info_line_ip4") as Texture2D;
            texGyarInfoHatterAlso[2] = Resources.Load("Window_Factory/Factory_BottomR") as Texture2D;
        }
        // Index meanings below are fixed by how varosInfokMegjelenitese uses them: Kozepso[0] is
        // the body, [1] the highlight column and [2] the arrow. GyarKepecskek[14] is the city
        // picture.
        texGyarInfoHatterKozepso[0] = Resources.Load("Window_Factory/Factory_Base") as Texture2D;
        texGyarInfoHatterKozepso[1] = Resources.Load("Window_Factory/Factory_Sellect") as Texture2D;
        texGyarInfoHatterKozepso[2] = Resources.Load("Window_Factory/Arrow") as Texture2D;
        texGyarInfoHatterKozepso[3] = Resources.Load("Window_Factory/Line_GW") as Texture2D;

        texGyarInfoGyarKepecskek[0] = Resources.Load("Window_Factory/container") as Texture2D;
        texGyarInfoGyarKepecskek[1] = Resources.Load("Window_Factory/OilWell") as Texture2D;
        texGyarInfoGyarKepecskek[2] = Resources.Load("Window_Factory/Coalmine") as Texture2D;
        texGyarInfoGyarKepecskek[3] = Resources.Load("Window_Factory/Tree") as Texture2D;
        texGyarInfoGyarKepecskek[4] = Resources.Load("Window_Factory/Dumb") as Texture2D;
        texGyarInfoGyarKepecskek[5] = Resources.Load("Window_Factory/Plant") as Texture2D;
        texGyarInfoGyarKepecskek[6] = Resources.Load("Window_Factory/Refinery") as Texture2D;
        texGyarInfoGyarKepecskek[7] = Resources.Load("Window_Factory/Factory") as Texture2D;
        texGyarInfoGyarKepecskek[8] = Resources.Load("Window_Factory/foundry") as Texture2D;
        texGyarInfoGyarKepecskek[9] = Resources.Load("Window_Factory/Oremine") as Texture2D;
        texGyarInfoGyarKepecskek[10] = Resources.Load("Window_Factory/Farm") as Texture2D;
        texGyarInfoGyarKepecskek[11] = Resources.Load("Window_Factory/rec") as Texture2D;
        texGyarInfoGyarKepecskek[12] = Resources.Load("Window_Factory/sawmill") as Texture2D;
        texGyarInfoGyarKepecskek[13] = Resources.Load("Window_Factory/Oiltower") as Texture2D;
        texGyarInfoGyarKepecskek[14] = Resources.Load("Window_Factory/City") as Texture2D;

        texGyarInfoGyarAruKepecskek[0] = Resources.Load("Window_Factory/passanger") as Texture2D;
        texGyarInfoGyarAruKepecskek[1] = Resources.Load("Window_Factory/Mail") as Texture2D;
        texGyarInfoGyarAruKepecskek[2] = Resources.Load("Window_Factory/garbage") as Texture2D;
        texGyarInfoGyarAruKepecskek[3] = Resources.Load("Window_Factory/Animal") as Texture2D;
        texGyarInfoGyarAruKepecskek[4] = Resources.Load("Window_Factory/crop") as Texture2D;
        texGyarInfoGyarAruKepecskek[5] = Resources.Load("Window_Factory/goods") as Texture2D;
        texGyarInfoGyarAruKepecskek[6] = Resources.Load("Window_Factory/Steel") as Texture2D;
        texGyarInfoGyarAruKepecskek[7] = Resources.Load("Window_Factory/Iron") as Texture2D;
        texGyarInfoGyarAruKepecskek[8] = Resources.Load("Window_Factory/Coal") as Texture2D;
        texGyarInfoGyarAruKepecskek[9] = Resources.Load("Window_Factory/Wood") as Texture2D;
        texGyarInfoGyarAruKepecskek[10] = Resources.Load("Window_Factory/Oil") as Texture2D;
        
        // The pool arrays must already hold at least 10, 30 and 20 slots. A zero x/y scale lets
        // pixelInset alone set the on-screen size. Legacy GUI elements draw in order of transform
        // z, so texts (3.3) are drawn over images (3.2), and images over background slots 7-9
        // (3.1) and 0-6 (3.05).
        for(int i=0;i<7;i++) {
            goGyarInfoHatter[i] = new GameObject();
            goGyarInfoHatter[i].AddComponent<GUITexture>();
            // Parking at 10000,10000 hides an object without disabling it, which is how the panel
            // methods show and hide the pool.
            goGyarInfoHatter[i].GetComponent<GUITexture>().pixelInset = newRect(10000, 10000, 1, 1);
            goGyarInfoHatter[i].transform.localScale = new Vector3(0, 0, 1);
            goGyarInfoHatter[i].transform.position = new Vector3(0, 0, 3.05f);
            goGyarInfoHatter[i].name = "goGyarInfoHatter" + i;
        }
        for (int i = 7; i < 10; i++) {
            goGyarInfoHatter[i] = new GameObject();
            goGyarInfoHatter[i].AddComponent<GUITexture>();
            goGyarInfoHatter[i].GetComponent<GUITexture>().pixelInset = newRect(10000, 10000, 1, 1);
            goGyarInfoHatter[i].transform.localScale = new Vector3(0, 0, 1);
            goGyarInfoHatter[i].transform.position = new Vector3(0, 0, 3.1f);
            goGyarInfoHatter[i].name = "goGyarInfoHatter" + i;
        }
        for(int i=0;i<30;i++) {
            goGyarInfoKepecskek[i] = new GameObject();
            goGyarInfoKepecskek[i].AddComponent<GUITexture>();
            goGyarInfoKepecskek[i].GetComponent<GUITexture>().pixelInset = newRect(10000, 10000, 1, 1);
            goGyarInfoKepecskek[i].transform.localScale = new Vector3(0, 0, 1);
            goGyarInfoKepecskek[i].transform.position = new Vector3(0, 0, 3.2f);
            goGyarInfoKepecskek[i].name = "goGyarInfoKepecskek" + i;
        }
        for(int i=0;i<20;i++) {
            goGyarInfoTextek[i] = new GameObject();
            goGyarInfoTextek[i].AddComponent<GUIText>();
            goGyarInfoTextek[i].GetComponent<GUIText>().pixelOffset = newVector2(10000, 10000);
            goGyarInfoTextek[i].transform.localScale = new Vector3(0, 0, 1);
            goGyarInfoTextek[i].transform.position = new Vector3(0, 0, 3.3f);
            goGyarInfoTextek[i].GetComponent<GUIText>().alignment = TextAlignment.Center;
            goGyarInfoTextek[i].GetComponent<GUIText>().anchor = TextAnchor.MiddleCenter;
            // Slot 0 gets the 14 px font because it holds the city name. Every slot's size is
            // passed through transform2015Font.
            if (i == 0) {
                goGyarInfoTextek[i].GetComponent<GUIText>().font = myFont14;
                goGyarInfoTextek[i].GetComponent<GUIText>().fontSize = mainMenuScript.transform2015Font(myFont14.fontSize);
            } else {
                goGyarInfoTextek[i].GetComponent<GUIText>().font = myFont12;
                goGyarInfoTextek[i].GetComponent<GUIText>().fontSize = mainMenuScript.transform2015Font(myFont12.fontSize);
            }            
            // Black is the default colour; only slot 0 is recoloured by varosInfokMegjelenitese.
            goGyarInfoTextek[i].GetComponent<GUIText>().material.color = Color.black;
            goGyarInfoTextek[i].name = "goGyarInfoTextek" + i;
        }
    }

    public static void gyarInfokEltuntetese() {
        // Nothing is moved unless a factory or city panel is flagged open. If the flags were
        // cleared some other way, placed objects would stay on screen.
        if (gyarInfoVanE || varosInfoVanE) {
            NewBehaviourScript.jobbOldalWelvazoKijeloloEltunteto();
            gyarInfoVanE = false;
            varosInfoVanE = false;
            gyarInfoUtolsoMegnyitottMimiElmentve = -1;
            varosInfoUtolsoMegnyitottMimiElmentve = -1;
            // All 10 background slots, 30 images and 20 texts are parked, not just the ones the
            // city panel used. This also clears leftovers from a factory panel that filled more
            // slots.
            for (int i = 0; i < 10; i++) goGyarInfoHatter[i].GetComponent<GUITexture>().pixelInset = newRect(10000, 10000, 35, 34);
            for (int i = 0; i < 30; i++) goGyarInfoKepecskek[i].GetComponent<GUITexture>().pixelInset = newRect(10000, 10000, 35, 34);
            for (int i = 0; i < 20; i++) goGyarInfoTextek[i].GetComponent<GUIText>().pixelOffset = newVector2(10000, 10000);
            goKedvencCsillag.GetComponent<GUITexture>().pixelInset = newRect(10000, 10000, 52, 40);
        }
    }
}
