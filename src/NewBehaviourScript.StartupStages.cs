/*
 * Starts a game scene in steps. Start fits the on-screen controls to the device type and derives
 * the view size sizee and the values built from it. setDefaultValues sets the minimap and frame
 * visibility. Each numbered Startutan stage then allocates or fills one part of the world, and
 * several stages use their own counter (su3, su32, md, va) so that repeated calls each do one
 * slice of work. The order matters: Startutan2 creates heig before Startutan3 reads it, and
 * Startutan5 creates gyarakTombje before Startutan6 hands it to the generator. Startutan6 and
 * Startutan71 branch on mostBetotleniKell to either load saved data or generate a new world.
 */
using UnityEngine;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;
using System.Security.Cryptography;
using System;

public partial class NewBehaviourScript : MonoBehaviour {


    /// <summary>
    /// Runs once before the first frame and sets sizee, masikSizee and the minimap scroll; every
    /// later stage sizes its grids and loops from these, so it must run before any Startutan stage.
    /// </summary>
    void Start() {
        // Screen.width and 1024 are both ints, so this is integer division and float2015 holds a
        // whole number: a width of 800 gives 0 and a width of 2048 gives 2.
        float2015=Screen.width / 1024;

        // The texture is placed at scaled screen point (50, 50) and converted to world space by
        // FPSCamera at a depth of 0.1.
        FPSTexture.transform.position = FPSCamera.ScreenToWorldPoint(new Vector3(mainMenuScript.transform2015Width(50), mainMenuScript.transform2015Width(50), 0.1f));
        // Only x and y of the existing scale pass through transform2015Width, and z keeps its
        // current value.
        FPSTexture.transform.localScale = new Vector3(mainMenuScript.transform2015Width(FPSTexture.transform.localScale.x), mainMenuScript.transform2015Width(FPSTexture.transform.localScale.y), FPSTexture.transform.localScale.z);

        // Appearance defaults for all four vehicle kinds are set here, before any vehicle object
        // exists.
        VelroVex.AirPlane.repuloMegjelenesAlapbeallitasa();
        VelroVex.Bus.buszMegjelenesAlapbeallitasa();
        VelroVex.Hajo.hajoMegjelenesAlapbeallitasa();
        VelroVex.vonat.vonatMegjelenesAlapbeallitasa();

		// GetInt returns 0 when the "zollars" key has never been saved, so a first run starts with
		// an empty virtual balance.
		virtualisEgyenleg = PlayerPrefs.GetInt ("zollars");

        // Only the presence of the "station" key is tested and its stored value is never read;
        // when present, both limits rise to maxJelzoSzam.
        if (PlayerPrefs.HasKey("station")) {
            maxNoOfDepos = maxJelzoSzam;
            maxNoOfStations = maxJelzoSzam;
        }

        
        
        // These rects are given in base layout units and passed through transform2015Rect with an
        // upper-left anchor; the branches below read some of these results back and adjust them
        // further.
        loadingGT.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(new Rect(-66, -22, 134, 44), mainMenuScript.Anchor.upperleft);
        pauseTexture.pixelInset = mainMenuScript.transform2015Rect(new Rect(0, mainMenuScript.kutyuMag - 48, 126.88f, 48.8f), mainMenuScript.Anchor.upperleft);
        settingsIkon.pixelInset = mainMenuScript.transform2015Rect(new Rect(125, mainMenuScript.kutyuMag - 48, 48.8f, 48.8f), mainMenuScript.Anchor.upperleft);
        mapgomb.pixelInset = mainMenuScript.transform2015Rect(new Rect(0, -130, 92.4f, 76.8f), mainMenuScript.Anchor.upperleft);
        mmapZoomBtn.pixelInset = mainMenuScript.transform2015Rect(new Rect(0, 470, 111.0f, 97.5f), mainMenuScript.Anchor.upperleft);
        mmapCenterBtn.pixelInset = mainMenuScript.transform2015Rect(new Rect(100, 435, 60, 60), mainMenuScript.Anchor.upperleft);

        // Seven bottom buttons, each 62 wide, start at x = 0, 62, ..., 372, so they sit edge to
        // edge along the lower-left anchor.
        alsoGUI[0].pixelInset = mainMenuScript.transform2015Rect(new Rect(0, 5, 62, 62), mainMenuScript.Anchor.lowerleft);
        alsoGUI[1].pixelInset = mainMenuScript.transform2015Rect(new Rect(62, 5, 62, 62), mainMenuScript.Anchor.lowerleft);
        alsoGUI[2].pixelInset = mainMenuScript.transform2015Rect(new Rect(124, 5, 62, 62), mainMenuScript.Anchor.lowerleft);
        alsoGUI[3].pixelInset = mainMenuScript.transform2015Rect(new Rect(186, 5, 62, 62), mainMenuScript.Anchor.lowerleft);
        alsoGUI[4].pixelInset = mainMenuScript.transform2015Rect(new Rect(248, 5, 62, 62), mainMenuScript.Anchor.lowerleft);
        alsoGUI[5].pixelInset = mainMenuScript.transform2015Rect(new Rect(310, 5, 62, 62), mainMenuScript.Anchor.lowerleft);
        alsoGUI[6].pixelInset = mainMenuScript.transform2015Rect(new Rect(372, 5, 62, 62), mainMenuScript.Anchor.lowerleft);

        // One label per bottom button, with x = 2 + 62 * kmmm; for example, kmmm = 3 gives 188, 2
        // units inside the fourth button at 186.
        for (int kmmm = 0; kmmm < alsoGUI4.Length; kmmm++) {
            alsoGUI4[kmmm].pixelInset = mainMenuScript.transform2015Rect(new Rect(2 + kmmm * 62 + (kmmm <= 2 ? 0 : 0), -3, 48f, 17), mainMenuScript.Anchor.lowerleft);

        }
        // The strip starts at x = -1000 and is 2000 wide, so it reaches past both screen edges on
        // any scale.
        aBase.pixelInset = mainMenuScript.transform2015Rect(new Rect(-1000, 0, 2000, 33), mainMenuScript.Anchor.lowerleft);

       

        // Device types 2 and 3 get larger fonts, icons scaled by 1.4, a bigger view size and a
        // shifted, resized camera.
        if (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3) {
            // The only difference between the two types here is the x offset: -0.0767 for type 2
            // and -0.091 for type 3.
            visszaFPSbol.transform.localPosition = new Vector3(mainMenuScript.deviceType != 2 ? -0.091f : -0.0767f, -0.048f, 0.1f);
            visszaFPSbol.transform.localScale = new Vector3(-0.02f, -0.02f, -0.00001f);
            felsoIdo.GetComponent<GUIText>().font = ketszeresfont2;
            felsoIdo.GetComponent<GUIText>().fontSize = mainMenuScript.transform2015Font(ketszeresfont2.fontSize);
            felsoPenzNemStatic.GetComponent<GUIText>().font = ketszeresfont2;
            felsoPenzNemStatic.GetComponent<GUIText>().fontSize = mainMenuScript.transform2015Font(ketszeresfont2.fontSize);
            felsoIdo.GetComponent<GUIText>().material = ketszeresfontMAterial2;
            felsoPenzNemStatic.GetComponent<GUIText>().material = ketszeresfontMAterial2;
            // These offsets are added to the current values instead of replacing them, so the
            // result depends on this code running once, which Start guarantees.
            felsoIdo.GetComponent<GUIText>().pixelOffset = new Vector2(felsoIdo.GetComponent<GUIText>().pixelOffset.x + 27, felsoIdo.GetComponent<GUIText>().pixelOffset.y - 2f);
            felsoPenzNemStatic.GetComponent<GUIText>().pixelOffset = new Vector2(felsoPenzNemStatic.GetComponent<GUIText>().pixelOffset.x - 3, felsoPenzNemStatic.GetComponent<GUIText>().pixelOffset.y - 2f);
            // Unlike its neighbours, this rect is set in raw pixels without transform2015Rect.
            moneyTime.pixelInset = new Rect(-204, -44, 442, 44);

            // In this branch both view sizes come from KIKOTOEPITES, and every size derived after
            // the if chain follows from it.
            sizee = KIKOTOEPITES;//az ipad retina modszer
			masikSizee = KIKOTOEPITES;
            mmapZoomBtn.texture = (Texture)Resources.Load("Minimap/map_2x");
            mmapZoomBtn.pixelInset = mainMenuScript.transform2015Rect(new Rect(0.0f, 272.0f, 57.0f, 115), mainMenuScript.Anchor.middle);
            mmapCenterBtn.pixelInset = mainMenuScript.transform2015Rect(new Rect(0.0f, 210.0f, 57.0f, 57.0f), mainMenuScript.Anchor.middle);
            // pauseTexture.pixelInset already holds the transformed rect from the assignments
            // above, so its width and height are scaled by 1.4 and its y moved down by the growth,
            // keeping the top edge at the screen's top, then transformed a second time with a
            // middle anchor.
            pauseTexture.pixelInset = mainMenuScript.transform2015Rect(new Rect(0, pauseTexture.pixelInset.y - 0.4f * pauseTexture.pixelInset.height, 1.4f * pauseTexture.pixelInset.width, 1.4f * pauseTexture.pixelInset.height), mainMenuScript.Anchor.middle);
            settingsIkon.pixelInset = mainMenuScript.transform2015Rect(new Rect(settingsIkon.pixelInset.x + 35, settingsIkon.pixelInset.y - 0.4f * settingsIkon.pixelInset.height, 1.4f * settingsIkon.pixelInset.width, 1.4f * settingsIkon.pixelInset.height), mainMenuScript.Anchor.middle);
            mapgomb.pixelInset = mainMenuScript.transform2015Rect(new Rect(mapgomb.pixelInset.x - 2, -155, 1.4f * mapgomb.pixelInset.width, 1.4f * mapgomb.pixelInset.height), mainMenuScript.Anchor.middle);
            andifak[0].GetComponent<Renderer>().enabled = false;
            andifak[1].GetComponent<Renderer>().enabled = false;
            andifak[2].GetComponent<Renderer>().enabled = false;
            // Subtracting (-6, 0, -6) moves the camera 6 units along both +x and +z.
            GetComponent<Camera>().transform.position = GetComponent<Camera>().transform.position - new Vector3(-6, 0, -6); //ipad hack

            // cameraFix2015 on the same object receives the new orthographic size 2.8.
            GetComponent<Camera>().GetComponent<cameraFix2015>().ortographicSizeChange(2.8f, false);//ipad hack


        } else if (mainMenuScript.deviceType >= 5 && mainMenuScript.deviceType <= 7) {
            visszaFPSbol.transform.localPosition = new Vector3(-0.0875f, visszaFPSbol.transform.localPosition.y, visszaFPSbol.transform.localPosition.z);
            sizee = 41;
            masikSizee = 41;
            // The pause icon goes 5 pixels in from the left and top: with a screen height of 768
            // and an icon height of 48.8, y = 768 - 48.8 - 5 = 714.2.
            pauseTexture.pixelInset = new Rect(5, Screen.height - pauseTexture.pixelInset.height - 5, pauseTexture.pixelInset.width, pauseTexture.pixelInset.height);
            // The settings icon takes its y from the pause icon's height, so the two icons share
            // one top row.
            settingsIkon.pixelInset = new Rect(settingsIkon.pixelInset.x + 5, Screen.height - pauseTexture.pixelInset.height - 5, settingsIkon.pixelInset.width, settingsIkon.pixelInset.height);
            mapgomb.pixelInset = new Rect(mapgomb.pixelInset.x, -115, mapgomb.pixelInset.width, mapgomb.pixelInset.height);

            // khx, khy, elkhx and elkhy get per-type values; only types 5 and 7 also move the
            // minimap zoom and center buttons.
            if (mainMenuScript.deviceType == 7) {
                khx = 742;
                khy = 500;
                elkhx = 365;
                elkhy = -400;
                mmapZoomBtn.pixelInset = new Rect(15.0f, 800.0f, 74.0f, 65.0f);
                mmapCenterBtn.pixelInset = new Rect(95.0f, 770.0f, 40.0f, 40.0f);
                felsoIdo.GetComponent<GUIText>().pixelOffset = new Vector2(felsoIdo.GetComponent<GUIText>().pixelOffset.x - 45f, felsoIdo.GetComponent<GUIText>().pixelOffset.y + 1f);
                felsoPenzNemStatic.GetComponent<GUIText>().pixelOffset = new Vector2(felsoPenzNemStatic.GetComponent<GUIText>().pixelOffset.x + 55f, felsoPenzNemStatic.GetComponent<GUIText>().pixelOffset.y + 1f);
            } else if (mainMenuScript.deviceType == 6) {
                felsoIdo.GetComponent<GUIText>().pixelOffset = new Vector2(felsoIdo.GetComponent<GUIText>().pixelOffset.x - 15f, felsoIdo.GetComponent<GUIText>().pixelOffset.y - 1f);
                felsoPenzNemStatic.GetComponent<GUIText>().pixelOffset = new Vector2(felsoPenzNemStatic.GetComponent<GUIText>().pixelOffset.x, felsoPenzNemStatic.GetComponent<GUIText>().pixelOffset.y - 1f);
                khx = 468;
                khy = 330;
                
                elkhx = 245;
                elkhy = 0;
            } else if (mainMenuScript.deviceType == 5) {

                khx = 380;
                khy = 270;
                elkhx = 200;
                elkhy = 205;
                mmapZoomBtn.pixelInset = new Rect(15.0f, 350.0f, 74.0f, 65.0f);
                mmapCenterBtn.pixelInset = new Rect(95.0f, 320.0f, 40.0f, 40.0f);
                
            }

        } else {
            // All remaining device types use a view of 35 tiles.
            sizee = 35;
            masikSizee = 35;
        }

        // sizee4 is one less than masikSizee; with 35 it is 34.
        sizee4 = masikSizee - 1;
        sizee3 = sizee4 * sizee4;
        // The value grows with the square of sizee divided by VASUTIHIDEPITES; with sizee = 35 the
        // numerator is 1225.
        sizeesizee1016 = sizee * sizee / VASUTIHIDEPITES + 489; //minimap zoomolt
        // Square of masikSizee: 35 gives 1225, the same count that Startutan3's batch limit is
        // built around.
        sizee2 = masikSizee * masikSizee;

        // The view starts centered on the map using integer halves: if mapsize were 200 and sizee
        // 35, the start would be 100 - 17 = 83, and the view would cover tiles 83 through 117.
        kovetkezoMapScroll = new Vector2(mapsize / 2 - sizee / 2, mapsize / 2 - sizee / 2);
        mapscroll = new Vector2(mapsize / 2 - sizee / 2, mapsize / 2 - sizee / 2);

        // The value -1 equals SleepTimeout.NeverSleep, which keeps the screen from dimming, for
        // example during the long staged build.
        Screen.sleepTimeout = -1;//SleepTimeout.NeverSleep;

        // The storage path is read once here and kept in datapath.
        datapath = Application.persistentDataPath;

        // The loading label's size comes from its own font's base size, run through
        // transform2015Font.
        loadingGT2.fontSize = mainMenuScript.transform2015Font(loadingGT2.font.fontSize);

        enMagam = this;

        // Turning off useGUILayout skips Unity's layout pass for OnGUI, so GUILayout calls cannot
        // be used in this component's OnGUI.
        useGUILayout = false;
    }

    /// <summary>
    /// Resets static state and the minimap's starting visibility; the texture scales are negative
    /// in x, which mirrors the map texture horizontally.
    /// </summary>
    void setDefaultValues() {

        if (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5) {//ipad
            // Device types 2 to 4 use half the texture scale of other devices (0.245 against
            // 0.49), which fits twice as much of the texture across the map plane.
            map1.GetComponent<Renderer>().material.mainTextureScale = new Vector2(-0.245f, 0.245f);

        } else {
            map1.GetComponent<Renderer>().material.mainTextureScale = new Vector2(-0.49f, 0.49f);
        }

        // Static values are reset before the visibility flags below are set.
        resetStaticValues();

        if (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5) {
            beLegendary();
            legendaryShow(false);
        }


        GUITexture k = keret7Textrue.GetComponent<GUITexture>();

		bool c;

		// Everything from here through k.enabled is switched off, including the zoom button, both
		// map renderers and all frame textures.
		mapon = c = false;
		c = c;
        mmapZoomBtn.enabled = c;
		c = c;
		map2.GetComponent<Renderer>().enabled =c;
		c = c;
        map1.GetComponent<Renderer>().enabled =c;
		c = c;
        keret3JobbTextrue.enabled =c;
		c = c;
		keret2BalTextrue.enabled =c;
		c = c;
		keret1LentTextrue.enabled =c;
		c = c;
		keret0FentTextrue.enabled =c;
		c = c;
        keret6Textrue.GetComponent<GUITexture>().enabled =c;
		c = c;
		keret5Textrue.GetComponent<GUITexture>().enabled =c;
		c = c;
		keret4Textrue.GetComponent<GUITexture>().enabled =c;
		c = c;
        k.enabled = c;

        // Device types 0 and 1 start with the minimap on, which shows the zoom button and both map
        // renderers but leaves the frame textures hidden.
        if (mainMenuScript.deviceType == 0 || mainMenuScript.deviceType == 1) {
			Renderer m = map1.GetComponent<Renderer> ();
			mapon = c=true;
			c = c;
            mmapZoomBtn.enabled = c;
			c = c;
			map2.GetComponent<Renderer>().enabled = c;
			m.enabled = c;
        }
        weAreInDepo = false;
        buildingsOn = true;

		Renderer  n = rightBar.GetComponent<Renderer> ();

		// The center button and the two bars appear only when the minimap is on and either
		// mmapZoom is set or the device type is 2 to 4; on types 0 and 1 with mmapZoom false they
		// stay hidden.
		c = mapon && (mmapZoom || (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5));
		mmapCenterBtn.enabled =c;
		c = c;
        downBar.GetComponent<Renderer>().enabled =c;
		c = c;
		n.enabled =c;
        textsOn = true;
    }

    /// <summary>
    /// Each call runs the four TypesBeallit setups, then at most one branch, chosen by comparing
    /// palayaGeneralas with sizee * sizee / VASUTIHIDEPITES plus a fixed offset; palayaGeneralas is
    /// not changed here, so the caller advances the progress.
    /// </summary>
    void Startutan1_5() {
        VelroVex.Bus.TypesBeallit();
        VelroVex.vonat.TypesBeallit();
        VelroVex.Hajo.TypesBeallit();
        VelroVex.AirPlane.TypesBeallit();

        // At offset 6 the clock is reset and every signal slot is marked (-1, -1).
        if (palayaGeneralas == sizee * sizee / VASUTIHIDEPITES + 6) {
            ido = 0;
            felsoIdo.text = string.Empty;
            for (int atjarom = 0; atjarom < maxJelzoSzam; atjarom++)
                jelzokTombje[atjarom] = new Vector2(-1, -1);
        } else if (palayaGeneralas == sizee * sizee / VASUTIHIDEPITES + 9) {
            // At offset 9 two RAKODOADD-square int grids and one VASUTIHIDEPITES-square bool grid
            // are allocated as jagged arrays.
            tutorialKijeloleshezMatrix = new int[RAKODOADD][];
            for (int playa = 0; playa < RAKODOADD; playa++) {
                tutorialKijeloleshezMatrix[playa] = new int[RAKODOADD];
            }
            talajkijelolosTorlesSzamitaskorVizsgalando = new bool[VASUTIHIDEPITES][];
            for (int playa = 0; playa < VASUTIHIDEPITES; playa++) {
                talajkijelolosTorlesSzamitaskorVizsgalando[playa] = new bool[VASUTIHIDEPITES];
            }
            talajKijeloleshezMatrix = new int[RAKODOADD][];
            for (int playa = 0; playa < RAKODOADD; playa++) {
                talajKijeloleshezMatrix[playa] = new int[RAKODOADD];
            }
        } else if (palayaGeneralas == sizee * sizee / VASUTIHIDEPITES + VASUTALLOMASEPITES) {
            felsoPenzFeliratFrissit();
            VelroVex.vechile.randomizeMegjelenesek();

        } else if (palayaGeneralas == sizee * sizee / VASUTIHIDEPITES + VASUTIJELZOEPITES) {
            // The four yearly arrays hold one entry per factory slot; each inner float row has one
            // cell per label in the current nyelvSet.
            evesOsszesitettAdatok = new int[gyarSzam];
            evesCegErteke = new int[gyarSzam];
            evesBankEgyenleg = new int[gyarSzam];
            evesKivonatoltAdatok = new float[gyarSzam][];
            for (int playa = 0; playa < gyarSzam; playa++) {
                evesOsszesitettAdatok[playa] = 0;
                evesCegErteke[playa] = 0;
                evesBankEgyenleg[playa] = 0;
                evesKivonatoltAdatok[playa] = new float[languageJajNeMa.evesKivonatoltAdatokMegnevezese[nyelvSet].Length];
                for (int atjarom = 0; atjarom < languageJajNeMa.evesKivonatoltAdatokMegnevezese[nyelvSet].Length; atjarom++) {
                    evesKivonatoltAdatok[playa][atjarom] = 0;
                }
            }
        } else if (palayaGeneralas == sizee * sizee / VASUTIHIDEPITES + KIKOTOADD) {
            // Builds a payment table with one row per product and VASUTIJELZOEPITES columns;
            // column 0 is a random base price.
            szallitasertMennyitKap = new int[VelroVex.Factory.termekekSzama][];
            for (int playa = 0; playa < VelroVex.Factory.termekekSzama; playa++) {
                szallitasertMennyitKap[playa] = new int[VASUTIJELZOEPITES];
                if (playa == 8 || playa == 9) {
                    // For products 8 and 9, the float Range result from 330 to 360 is truncated by
                    // the cast; products 0 and 2 use 120 to 135 in the same way; all others use
                    // the int overload, which gives 150 to 299 because its upper bound is
                    // excluded.
                    szallitasertMennyitKap[playa][0] = (int)UnityEngine.Random.Range(330f, 360f);
                } else if (playa == 0 || playa == 2) {
                    szallitasertMennyitKap[playa][0] = (int)UnityEngine.Random.Range(120f, 135f);
                } else {
                    szallitasertMennyitKap[playa][0] = UnityEngine.Random.Range(150, 300);
                }
                for (int atjarom = 1; atjarom < VASUTIJELZOEPITES; atjarom++) {
                    // Each column adds 1% to 2.1% of the base to the previous one, and the whole
                    // sum is truncated; for example, a base of 200 makes column 1 from 202 to 204,
                    // so the table rises roughly linearly.
                    szallitasertMennyitKap[playa][atjarom] = (int)(szallitasertMennyitKap[playa][atjarom - 1] + szallitasertMennyitKap[playa][0] * UnityEngine.Random.Range(0.01f, 0.021f));
                }
            }
        }

    }

    /// <summary>
    /// Copies the chosen prefabs into the names other code uses, and sizes all undo buffers to
    /// maxJelzoSzam so that one index points to the same undo entry in every buffer.
    /// </summary>
    void Startutan1() {
        vonatPrefab=vonatPrefab2;
        busPrefabe = busPrefabe2;
        hajoPrefabe = hajoPrefabe2;
        repcsiPrefabe = repcsiPrefabe2;
        felsoPenz = felsoPenzNemStatic;
        visszavonashozKoordinatak = new Vector2[maxJelzoSzam];
        visszavonashozEpuletek = new int[maxJelzoSzam];
        visszavonashozSinek = new int[maxJelzoSzam];
        visszavonashozKieEzASzarItt = new int[maxJelzoSzam];
        visszavonashozTalajok = new int[maxJelzoSzam];
        visszavonashozMagassag = new float[maxJelzoSzam];
        visszavonashozStation = new VelroVex.Station[maxJelzoSzam];
        visszavonashozDepo = new VelroVex.Depo[maxJelzoSzam];

        // One hidden GUIText object per factory slot, centered on its anchor and created at the
        // origin.
        guitextek = new GameObject[gyarSzam];
        startutanInt = 0;

        while (startutanInt < gyarSzam) {
            guitextek[startutanInt] = new GameObject();
            guitextek[startutanInt].transform.position = Vector3.zero;
            guitextek[startutanInt].AddComponent<GUIText>();
            guitextek[startutanInt].GetComponent<GUIText>().anchor = TextAnchor.MiddleCenter;
            guitextek[startutanInt].GetComponent<GUIText>().alignment = TextAlignment.Center;
            guitextek[startutanInt].GetComponent<GUIText>().enabled = false;
            startutanInt++;
        }

       


        NewBehaviourScript.jobboldalioszlopeleme.inicializalas(jobboldalEleme);

        // On device types 2 and 3 the first bottom button and its label are hidden; the others
        // shift left by 40 (labels by 46), spread out by (i - 1) * RAKODOADD and resize to 64 by
        // 64 and 72 by 25.5. This reads the insets Start set, so Start must run first.
        if (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3) {
            alsoGUI[0].GetComponent<GUITexture>().enabled = false;
            alsoGUI4[0].GetComponent<GUITexture>().enabled = false;
            for (int i = 1; i < alsoGUI.Length; i++) {
                // For i = 1 the extra spread term is 0, so the second button only moves 40 units
                // left.
                alsoGUI[i].GetComponent<GUITexture>().pixelInset = new Rect(alsoGUI[i].GetComponent<GUITexture>().pixelInset.x - 40 + (i - 1) * RAKODOADD, alsoGUI[i].GetComponent<GUITexture>().pixelInset.y, 64, 64);
                alsoGUI4[i].GetComponent<GUITexture>().pixelInset = new Rect(alsoGUI4[i].GetComponent<GUITexture>().pixelInset.x - 46 + (i - 1) * RAKODOADD, alsoGUI4[i].GetComponent<GUITexture>().pixelInset.y, 72, 25.5f);
            }
        }

    }

    /// <summary>
    /// Allocates every mapsize by mapsize grid. All of them stay zero or false except
    /// jarmuvekATerkepen, which is filled with -1 in every cell.
    /// </summary>
    void Startutan2() {

        sinek = new int[mapsize][];
        kieEzASzarItt = new short[mapsize][];
        talajok = new short[mapsize][];
        jarmuvekATerkepen = new int[mapsize][];
        epuletek = new int[mapsize][];
        eztACsucsotNemValtoztathatjuk = new bool[mapsize][];
        heig = new float[mapsize][];


        startutanInt2 = 0;
        while (startutanInt2 < mapsize) {
            eztACsucsotNemValtoztathatjuk[startutanInt2] = new bool[mapsize];
            sinek[startutanInt2] = new int[mapsize];
            kieEzASzarItt[startutanInt2] = new short[mapsize];
            talajok[startutanInt2] = new short[mapsize];
            epuletek[startutanInt2] = new int[mapsize];
            heig[startutanInt2] = new float[mapsize];
            jarmuvekATerkepen[startutanInt2] = new int[mapsize];

            startutanInt = 0;
            while (startutanInt < mapsize) {
                jarmuvekATerkepen[startutanInt2][startutanInt] = -1;
                startutanInt++;
            }
            startutanInt2++;
        }
        // The mesh filters of the three talaj objects are cached into z for later meshing.
        z[0] = talaj[0].GetComponent<MeshFilter>();
        z[1] = talaj[1].GetComponent<MeshFilter>();
        z[2] = talaj[2].GetComponent<MeshFilter>();
        
    }

    /// <summary>
    /// Each call is one step of a counter. Steps 0 to 4 also allocate the mesh buffers, and step 0
    /// creates movers. Every step from 0 on instantiates one batch of VASUTIHIDEPITES movers, so
    /// step 0 must come first.
    /// </summary>
    void Startutan3() {
        if (su3 == 0) {
            uv2 = new Vector2[ujsizeee2 * 4];
            movers = new GameObject[sizee * sizee];
            
        } else if (su3 == 1) {
            uv1 = new Vector2[ujsizeee2 * 4];
            
        } else if (su3 == 2) {
            verts = new Vector3[ujsizeee2 * 4];
            
        } else if (su3 == 3) {
            v = new Vector3[sizee87 * 4];

        } else if (su3 == 4) {
            uv = new Vector2[sizee87 * 4];

        }
        // The limit (su3 + 1) * 5 <= 1225 allows steps 0 to 244; when su3 reaches 245 it becomes
        // -1, and the su3 >= 0 test stops all later calls from doing work.
        if ((su3 + 1) * 5 <= 1225 && su3 >= 0) {
            startutanInt = su3 * VASUTIHIDEPITES;
            while (startutanInt < (su3 + 1) * VASUTIHIDEPITES) {
                // This guard skips indices past sizee * sizee, so a last batch that overshoots the
                // array creates nothing extra.
                if (startutanInt < movers.Length) {
                    // The index becomes a grid cell by row = index / sizee and column = index %
                    // sizee, shifted by -3; with sizee 35, index 37 goes to x = -2, z = -1, and y
                    // is that cell's heig scaled by talajKulonbseg.
                    movers[startutanInt] = (GameObject)Instantiate(moverPrefab, newVector3(startutanInt / sizee - 3, talajKulonbseg*heig[startutanInt / sizee][startutanInt % sizee], startutanInt % sizee - 3), Quaternion.identity);
                    // Each mover is named after its index, for example "37".
                    movers[startutanInt].name = startutanInt.ToString();
                    movers[startutanInt].transform.localScale = newVector3(1.0f, 1.0f, 1.0f);
                } 
                startutanInt++;
            }
            su3++;
        }
        if (su3 >= 245) {
            su3 = -1;
        }
    }

    /// <summary>
    /// Each call advances su32 by one band of VASUTALLOMASEPITES. If VASUTALLOMASEPITES were 10 and
    /// mapsize 30, steps 0 to 2 would call makeSegedMatrices2, steps 3 to 5
    /// makeConvertToRailRoadMatrixLoad and steps 6 to 8 makeSegedMatrices. Step 9 would then run
    /// realMeshingLoader once and set su32 to -1.
    /// </summary>
    void Startutan3_2() {
        if (su32 >= 0) {
            if ((su32 + 1) * VASUTALLOMASEPITES <= mapsize * 3) {
                if ((su32 + 1) * VASUTALLOMASEPITES <= mapsize) {
                    makeSegedMatrices2();
                } else if ((su32 + 1) * VASUTALLOMASEPITES <= mapsize * 2) {
                    makeConvertToRailRoadMatrixLoad();
                } else if ((su32 + 1) * VASUTALLOMASEPITES <= mapsize * 3) {
                    makeSegedMatrices();
                }
                su32++;
            } else if (su32 > 0) {
                realMeshingLoader();
                su32 = -1;
            }


            }
        }

    void Startutan4() {
        beginmeshing();

        // Only the fractional parts of the scroll are passed, for example 83.4 gives 0.4, with a
        // fixed 9.5 for the second argument.
        kameraIgazitas(mapscroll.x - (int)mapscroll.x, 9.5f, mapscroll.y - (int)mapscroll.y);
        GetComponent<Camera>().transform.position = kameraigazitashozVector3;
        // Maps the player's colour index from the main menu, 0 to 4, to a value; any other index
        // leaves uAjatekosSzineAlapjan unchanged.
        int osszesmj = mainMenuScript.jatekosSzine;
        jatekosSzine = osszesmj;
        int tobbike;
        int sincsitt;
        switch (osszesmj) {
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

        
        // The four computer players get the lowest colour indices left after skipping the player's
        // own; for example, player colour 2 gives 0, 1, 3, 4, and colour 0 gives 1, 2, 3, 4.
        tobbike = 0;
        for (sincsitt = 0; sincsitt < 4; sincsitt++) {
            if (tobbike == osszesmj) {
                tobbike++;
            }
            osszesMISzine[sincsitt] = tobbike;
            switch (tobbike) {
                case 0:
                    uAzMISzineAlapjan[sincsitt] = 767;
                    break;
                case 1:
                    uAzMISzineAlapjan[sincsitt] = 735;
                    break;
                case 2:
                    uAzMISzineAlapjan[sincsitt] = 766;
                    break;
                case 3:
                    uAzMISzineAlapjan[sincsitt] = 734;
                    break;
                case 4:
                    uAzMISzineAlapjan[sincsitt] = 765;
                    break;
                case 5:
                    uAzMISzineAlapjan[sincsitt] = 733;
                    break;
            }

            tobbike++;
        }

    }

    /// <summary>
    /// Allocates the entity arrays empty. Factories and towns both use gyarSzam slots,
    /// varosGyarakTombje has a fixed 50, and every vehicle kind uses maxJelzoSzam.
    /// </summary>
    void Startutan5() {
		kirajzJobboldalra = new NewBehaviourScript.jobboldalioszlopeleme[gyarSzam];

        gyarakTombje = new VelroVex.Factory[gyarSzam];
        varosGyarakTombje = new VelroVex.Factory[50];
        varosokTombje = new VelroVex.Town[gyarSzam];
        hajokTombje = new VelroVex.Hajo[maxJelzoSzam];
        buszokTombje = new VelroVex.Bus[maxJelzoSzam];
        repcsikTombje = new VelroVex.AirPlane[maxJelzoSzam];
        vonatok = new VelroVex.vonat[maxJelzoSzam];
        allomaspok = new VelroVex.Station[allomaspokMaxSzama];
        depok = new VelroVex.Depo[depokMaxSzama];
    }

    private bool lehetDepotEpiteni() {
        // Returns false once depokSzama reaches depokMaxSzama, so a count equal to the limit
        // blocks another depot.
        return depokSzama < depokMaxSzama;
    }

    void Startutan5_2() {
        // Both minimap textures are filled by GenerateLevel, one call per texture.
        GenerateLevel.Read_Mini_Map(mapTexture);

        GenerateLevel.Read_Mini_Map2(mapTexture2);
    }

    /// <summary>
    /// Called repeatedly, with md counting the calls. Each call refills
    /// infoAllapotElmentegetoBizbasz with -999.
    /// </summary>
    void Startutan6() {

        infoAllapotElmentegetoBizbasz = new int[RAKODOADD];
        for (int i = 0; i < RAKODOADD; i++) {
            infoAllapotElmentegetoBizbasz[i] = -999;
        }
        // When loading, only the first call (md = 0) loads the heights. When generating, calls 0
        // to 4 pass md to Start_Generating as the stage number. md increases on every call in both
        // cases.
        if (mostBetotleniKell) {
            if (md == 0) {
                betoltesHEIG();
            }

        } else if (md < 5) {
            GenerateLevel.Start_Generating(mapsize, gyarSzam, 2, 30, 50, RAKODOADD, heig, epuletek, 0, gyarakTombje, sinek, md);
        }
        md++;
    }

    void Startutan7() {
        ertekelesAblakTouch = false;
        // The countdown starts at visszaszamlalasHonapok, unless a saved flag of 1 shows the
        // rating prompt was already handled; then it is set to 200 * 60000 = 12,000,000.
        ertekelesigVisszaszamlalo = visszaszamlalasHonapok;
        ertekelesVoltMar = PlayerPrefs.GetInt("ertekelesVoltMar") == 1;
        if (ertekelesVoltMar) {
            ertekelesigVisszaszamlalo = 200*60000;
        }
        ertekelesAblakFentVan = false;
    }

    /// <summary>
    /// Only a new world that is not a tutorial generates factories, then stations, and then counts
    /// the non-null factory slots into kezdetiGyarakSzama; tutorial and loaded games only call
    /// lancokAzonBeallit.
    /// </summary>
    void Startutan72() {
        if (!mostBetotleniKell) {
            if (!tutorialhozGeneralunkMindent) {
                Varosok.gyarGeneralashozAdatokatOdaAd(mapsize, epuletek, heig, sinek, new int[7] { 0, 7, 7, 7, 7, 7, 0 }, VASUTIHIDEPITES, RAKODOADD, 30, VASUTIJELZOEPITES);
                stationtaGyaraknak();

            VelroVex.Factory.kezdetiGyarakSzama = 0;
            for (int atjarom = 0; atjarom < gyarSzam; atjarom++)
                if (gyarakTombje[atjarom] != null)
                    VelroVex.Factory.kezdetiGyarakSzama++;
            } else {
                Varosok.lancokAzonBeallit();
            }
        } else {
            Varosok.lancokAzonBeallit();
        }


    }

    /// <summary>
    /// va counts the calls. Call 0 always builds water, and calls 1 to 4 either load part va or
    /// generate towns, in both cases only when tutorialhozGeneralunkMindent is false.
    /// </summary>
    void Startutan71() {

        if (va == 0) {
            vizKeszites(true);
        }
		if (!tutorialhozGeneralunkMindent) {
			if (mostBetotleniKell) {
				if (va > 0 && va < 5) {
					betoltes (va);
				}
			} else {
				if (va == 1) {
					// The first town call passes 1 in the sixth argument and calls 2 to 4 pass 0;
					// the other arguments match.
					Varosok.varosGeneralashozAdatokatOdaAd(mapsize, epuletek, heig, kieEzASzarItt, sinek, varosokTombje, 5, 1, 30, 40, 50);
				} else if (va > 1 && va < 5) {
					Varosok.varosGeneralashozAdatokatOdaAd(mapsize, epuletek, heig, kieEzASzarItt, sinek, varosokTombje, 5, 0, 30, 40, 50);
				}

			}
		}
        va++;
    }

    void Startutan73() {
        // Only a new, non-tutorial world gets this generation pass; loaded and tutorial worlds
        // skip it.
        if (!mostBetotleniKell && !tutorialhozGeneralunkMindent) {
            Varosok.erdoGeneralashozAdatokatOdaAd(mapsize, epuletek, heig, kieEzASzarItt, sinek, gyarSzam, RAKODOADD, 50, maxJelzoSzam, 3, 8, 10000);
        }
    }

    void Startutan8() {
        // Applies the pending minimap changes collected during the stages before.
        GenerateLevel.ittValtoztatottValamitAJatekosEsEzertModositaniKellAMinimapetAPPLY();
    }

    /// <summary>
    /// Runs last: DEBUGTHINGS, then ujZoom, then the search for nearby factories.
    /// </summary>
    void Startutan8999() {
        DEBUGTHINGS();
        ujZoom();
        GenerateLevel.gyarakhozMegkeresniKozelieketElejen();
    }

}
