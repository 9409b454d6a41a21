/*
 * Builds every on-screen piece of the vehicle panel once, when the window is constructed. It picks
 * the panel size and offsets from mainMenuScript.deviceType, loads other button textures for
 * device types 2 to 4, and then creates one GUIText or GUITexture GameObject for each label,
 * button, frame edge and stop-list slot. Device types below 2 or above 4 place pieces through
 * mainMenuScript.transform2015Rect on a 400×300 grid. Types 2 to 4 use raw pixel rectangles on a
 * 320-wide grid. Most pieces sit in static fields, so the most recently built window holds them
 * for every instance, and showHide runs only after every object exists.
 */
using UnityEngine;

public partial class NewBehaviourScript : MonoBehaviour
{
    public partial class vehicleWindow
    {
        public bool scrollable;
        public bool statOr;
        public bool Visible;

        public static VelroVex.vechile myLittleVehicle;
        public NewBehaviourScript newBe;
        /// <summary>
        /// Holds VASUTIHIDEPITES objects, but the constructor gives a texture and a rectangle only
        /// to indices 0 to 4.
        /// </summary>
        public static GameObject[] frame;
        GameObject headLine;
        public GameObject stationText;
        public static GameObject playStopBtn;
        public static GameObject starBtn;
        public static GameObject depobaBtn;
        public static GameObject infoBtn;
        public static GameObject routingBtn;
        public static GameObject infoTxt;
        public static GameObject routingTxt;
        public static GameObject locateBtn;
        public static GameObject fp1Btn;
        public static GameObject followBtn;
        public static GameObject closeBtn;
        public static GameObject plusBtn;
        public static GameObject plusTxt;
        public static GameObject moveBtn;
        public static GameObject trashCover;
        GameObject greyText;

        /// <summary>
        /// Both arrays have a fixed 32 slots, created in the constructor, so any code that indexes
        /// them must stay within 0 to 31.
        /// </summary>
        public static GameObject[] whiteStat;
        public static GameObject[] whiteTexts;

        public int nob = 6;

        public bool playStopB = true;
        public int arrow = -1;

        public int greyStatHeight = 80;
        /// <summary>
        /// Every constructor branch overwrites this value with 35 or 40, so this initial 50 never
        /// survives construction.
        /// </summary>
        public int whiteStatHeight = 50;
        public int whiteStatCount = 3;

        VelroVex.Station addStat;
        int addMover;

        public GameObject addStationGT;
        public GameObject addStationGT2;

        Font ft;

        Texture[] t;
        Texture[] anditex;

        static GameObject prinotorGorgetoAlap;
        static GameObject prinotorGiriGorgeto;
        static float mimennyi, mimax, meretSzazalek, meret;
        static int honnantolAlsoSorSzoveg;
        int elmentenidb;
        int jarmuKepecskeHovaXen;
        int mentJarmuTipus;
        int gorimag;
        /// <summary>
        /// Nine rows of four ints. Because the field is static, each new window reallocates them
        /// for all instances.
        /// </summary>
        static int[][] jarmuAblakGombok;

        static int kepernyoSzel, kepernyoMag, scrolly;
        static int [] garr;
        static int grabbedScrolly;
        int grabbedOrigPosi;
        int grabbedOrigPosi2;
        static int lastscrolly;

        float bubumag;

        /// <summary>
        /// Work runs in a fixed order: sizes, then textures, then text objects, then buttons, then
        /// frame and slots, then showHide. Later placements read eltolx, eltoly and kepernyoMag, so
        /// the sizing branch must come first.
        /// </summary>
        public vehicleWindow (Texture[] to, Texture[] andiTo, Font fto, Font fto12, NewBehaviourScript nb)
        {
            // Each row of the jagged array has to be allocated on its own, and every entry starts
            // at zero.
            jarmuAblakGombok = new int[9][];
            jarmuAblakGombok[0] = new int[4];
            jarmuAblakGombok[1] = new int[4];
            jarmuAblakGombok[2] = new int[4];
            jarmuAblakGombok[3] = new int[4];
            jarmuAblakGombok[4] = new int[4];
            jarmuAblakGombok[5] = new int[4];
            jarmuAblakGombok[6] = new int[4];
            jarmuAblakGombok[7] = new int[4];
            jarmuAblakGombok[8] = new int[4];
            // Types 0 and 1 get a 400×300 panel at fixed offsets. With eltolx 565 and eltoly 35,
            // the panel spans x 565 to 965.
            if (mainMenuScript.deviceType < 2)
            {
                kepernyoSzel = 400;
                kepernyoMag = 300;
                eltolx = 565;
                eltoly = 35;
                whiteStatHeight = 35;
            }
            else if (mainMenuScript.deviceType == 2)
            {
                kepernyoSzel = 320;
                kepernyoMag = 436;
                // Puts the 320-wide panel so that eltolx + 320 + NAPHOSSZA equals
                // GenerateLevel.kutyuSzelesseg.
                eltolx = GenerateLevel.kutyuSzelesseg - kepernyoSzel - NAPHOSSZA;
                eltoly = 75;
                whiteStatHeight = 40;
            }
            else if (mainMenuScript.deviceType == 3 || mainMenuScript.deviceType == 4)
            {
                kepernyoSzel = 320;
                kepernyoMag = 436;
                eltolx = GenerateLevel.kutyuSzelesseg - kepernyoSzel - NAPHOSSZA;
                eltoly = 75;
                whiteStatHeight = 40;
            }
            else
            {
                // Every type above 4 shares these 400×300 sizes.
                kepernyoSzel = 400;
                kepernyoMag = 300;
                eltolx = GenerateLevel.kutyuSzelesseg - kepernyoSzel - NAPHOSSZA;
                eltoly = 35;
                whiteStatHeight = 35;
            }

            // GameObject.Find returns null when no object has this exact name.
            mcamera = GameObject.Find("Main Camera");
            newBe = nb;
            t = to;
            ft = fto;
            // andiVehicleInfoCreate runs before anditex is assigned below, so that field still
            // holds its earlier value during the call.
            if (mainMenuScript.deviceType<2 || mainMenuScript.deviceType>4)
            andiVehicleInfoCreate(fto12);
            else
            andiVehicleInfoCreate(newBe.andinakFont14);
            anditex = andiTo;
            Visible = true;

            if (mainMenuScript.deviceType > 1 && mainMenuScript.deviceType < 5)// ha iphone vagy ipad
            {
                // t is the caller's array, not a copy, so these writes also replace the textures
                // the caller holds at the same indices.
                t[6] = Resources.Load("iphoneJarmuAblak/play_ip4") as Texture2D;
                t[7] = Resources.Load("iphoneJarmuAblak/stop_ip4") as Texture2D;
                t[BACONEPITES] = Resources.Load("iphoneJarmuAblak/stop_b_ip4") as Texture2D;
                t[8] = Resources.Load("iphoneJarmuAblak/routing_ip4") as Texture2D;
                t[9] = Resources.Load("iphoneJarmuAblak/routing_a_ip4") as Texture2D;
                t[VASUTIHIDEPITES] = Resources.Load("iphoneJarmuAblak/info_ip4") as Texture2D;
                t[VASUTIDEPOEPITES] = Resources.Load("iphoneJarmuAblak/info_a_ip4") as Texture2D;
                t[VASUTALLOMASEPITES] = Resources.Load("iphoneJarmuAblak/depo_ip4") as Texture2D;
                t[SINEPITES] = Resources.Load("iphoneJarmuAblak/depoa_ip4") as Texture2D;
                t[VASUTIALAGUTEPITES] = Resources.Load("iphoneJarmuAblak/fp_ip4") as Texture2D;
                t[VASUTIJELZOEPITES] = Resources.Load("iphoneJarmuAblak/fp_a_ip4") as Texture2D;
                t[BUSZMEGALLOADD] = Resources.Load("iphoneJarmuAblak/locate_ip4") as Texture2D;
                t[25] = Resources.Load("iphoneJarmuAblak/flow_ip4") as Texture2D;
                t[REPTEREPITES] = Resources.Load("iphoneJarmuAblak/flow_a_ip4") as Texture2D;
                t[HELIKOPTERADD] = Resources.Load("iphoneJarmuAblak/star_ip4") as Texture2D;
                t[28] = Resources.Load("iphoneJarmuAblak/star_a_ip4") as Texture2D;
                t[5] = Resources.Load("iphoneJarmuAblak/close_ip4") as Texture2D;
                t[1] = Resources.Load("iphoneJarmuAblak/info_line_ip4") as Texture2D;
                t[2] = Resources.Load("iphoneJarmuAblak/info_linetop_ip4") as Texture2D;
                t[0] = Resources.Load("iphoneJarmuAblak/balsarok_ip4") as Texture2D;

                // anditex likewise aliases andiTo, so the caller's entries 1 to 3 change too.
                anditex[1] = Resources.Load("iphoneJarmuAblak/vehic_main") as Texture2D;
                anditex[2] = Resources.Load("iphoneJarmuAblak/cargo_a") as Texture2D;
                anditex[3] = Resources.Load("iphoneJarmuAblak/cargob") as Texture2D;

                t[4] = Resources.Load("iphoneJarmuAblak/panel_ip") as Texture2D;
                t[1] = Resources.Load("iphoneJarmuAblak/info_line_ip4") as Texture2D;
                t[KIKOTOADD] = Resources.Load("iphoneJarmuAblak/plus_b_ip") as Texture2D;
                t[BOJAEPITES] = Resources.Load("iphoneJarmuAblak/plus_ip") as Texture2D;
            }

            // A zero scale with x and y at 0 makes the element's own pixel inset or offset decide
            // where it is drawn on screen. The z value orders drawing among GUI elements.
            headLine = new GameObject();
            headLine.AddComponent<GUIText>();
            headLine.transform.localScale = new Vector3(0, 0, 0);
            headLine.transform.position = new Vector3(0, 0, 100);
            headLine.GetComponent<GUIText>().font = ft;
            headLine.GetComponent<GUIText>().fontSize = (int)mainMenuScript.transform2015Font(ft.fontSize);
            // This blue is also used for the station text and the routing label.
            headLine.GetComponent<GUIText>().material.color = new Color(0.14117648f, 0.49411765f, 0.8392157f);
            headLine.name = "HEADLINE";

            stationText = new GameObject();
            stationText.AddComponent<GUIText>();
            stationText.transform.localScale = new Vector3(0, 0, 0);
            stationText.transform.position = new Vector3(0, 0, 100);
            stationText.GetComponent<GUIText>().font = fto12;
            stationText.GetComponent<GUIText>().fontSize = (int)mainMenuScript.transform2015Font(fto12.fontSize);
            stationText.GetComponent<GUIText>().material.color = new Color(0.14117648f, 0.49411765f, 0.8392157f);
            stationText.GetComponent<GUIText>().anchor = TextAnchor.UpperCenter;
            stationText.name = "STATIONTEXT";

            greyText = new GameObject();
            greyText.AddComponent<GUIText>();
            greyText.transform.localScale = new Vector3(0, 0, 0);
            greyText.transform.position = new Vector3(0, 0, 100);
            greyText.GetComponent<GUIText>().font = ft;
            greyText.GetComponent<GUIText>().fontSize = (int)mainMenuScript.transform2015Font(ft.fontSize);

            // The array must exist before the loop below fills it.
            frame = new GameObject[VASUTIHIDEPITES];

            playStopBtn = new GameObject();
            playStopBtn.AddComponent<GUITexture>();
            playStopBtn.transform.localScale = new Vector3(0, 0, 0);
            playStopBtn.GetComponent<GUITexture>().texture = t[6];
            // This test recurs for every piece. Types below 2 or above 4 pass a newRect through
            // transform2015Rect anchored at the middle, while types 2 to 4 use plain Rects. In the
            // large layout the play/stop icon is only 19×23; in the other layout it is 82×70.
            if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4)
                playStopBtn.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(eltolx + 40 + BUSZMEGALLOADD, eltoly + 7, 19, 23), mainMenuScript.Anchor.middle);
            else
                playStopBtn.GetComponent<GUITexture>().pixelInset = new Rect(eltolx + jobbMag, eltoly, 82, 70);
            playStopBtn.transform.position = new Vector3(0, 0, 100);

            routingBtn = new GameObject();
            routingBtn.AddComponent<GUITexture>();
            routingBtn.transform.localScale = new Vector3(0, 0, 0);
            routingBtn.GetComponent<GUITexture>().texture = t[8];
            if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4)
                routingBtn.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(eltolx + 199, eltoly + 40 + 220 - 30, 201, 30), mainMenuScript.Anchor.middle);
            else
                routingBtn.GetComponent<GUITexture>().pixelInset = new Rect(eltolx + kepernyoSzel / 2, eltoly + (kepernyoMag - jobbMag - 44), 160, 44); ;            
            routingBtn.transform.position = new Vector3(0, 0, 100);
            
            addStationGT = new GameObject();
            addStationGT.AddComponent<GUITexture>();
            addStationGT.transform.localScale = new Vector3(0, 0, 0);
            addStationGT.GetComponent<GUITexture>().texture = t[HAJODEPOEPITES];
            addStationGT.transform.position = new Vector3(0, 0, 100);
            addStationGT.name = "addStationGt";
            addStationGT2 = new GameObject();
            addStationGT2.AddComponent<GUITexture>();
            addStationGT2.transform.localScale = new Vector3(0, 0, 0);
            addStationGT2.GetComponent<GUITexture>().texture = t[BOJAEPITES];
            // addStationGT2 sits at z 100.5, in front of addStationGT at z 100, so it is drawn
            // over it.
            addStationGT2.transform.position = new Vector3(0, 0, 100.5f);
            addStationGT2.name = "addStationGt2";

            infoBtn = new GameObject();
            infoBtn.AddComponent<GUITexture>();
            infoBtn.transform.localScale = new Vector3(0, 0, 0);
            infoBtn.GetComponent<GUITexture>().texture = t[VASUTIDEPOEPITES];
            if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4)
                infoBtn.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(eltolx, eltoly + 40 + 220 - 30, 199, 30), mainMenuScript.Anchor.middle);
            else
                infoBtn.GetComponent<GUITexture>().pixelInset = new Rect(eltolx, eltoly + (kepernyoMag - jobbMag - 44), 160, 44); ;
            infoBtn.transform.position = new Vector3(0, 0, 100);

            routingTxt = new GameObject();
            routingTxt.AddComponent<GUIText>();
            routingTxt.transform.localScale = new Vector3(0, 0, 0);
            // Labels sit at z 101, in front of the buttons at z 100 that they label.
            routingTxt.transform.position = new Vector3(0, 0, 101);
            if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4)
                routingTxt.GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(new Vector2(((eltolx + 47 + 199 + 49)) * GUIszorzo, ((eltoly + 40 + 220 - 8)) * GUIszorzo), mainMenuScript.Anchor.middle);
            else
                routingTxt.GetComponent<GUIText>().pixelOffset = new Vector2(eltolx + kepernyoSzel / 2 + jobbMag, eltoly + (kepernyoMag - jobbMag - 44) + HAJODEPOEPITES + 7);
            // The label text comes from row 8 of vWLang, picked by nyelvSet. Info uses row 7 and
            // plus uses row 9.
            routingTxt.GetComponent<GUIText>().text = languageJajNeMa.vWLang[8][nyelvSet];            
            routingTxt.GetComponent<GUIText>().font = ft;
            routingTxt.GetComponent<GUIText>().fontSize = (int)mainMenuScript.transform2015Font(ft.fontSize);
            routingTxt.GetComponent<GUIText>().material.color = new Color(0.14117648f, 0.49411765f, 0.8392157f);
            routingTxt.GetComponent<GUIText>().anchor = TextAnchor.UpperCenter;
            routingTxt.name = "ROUTING";

            infoTxt = new GameObject();
            infoTxt.AddComponent<GUIText>();
            infoTxt.transform.localScale = new Vector3(0, 0, 0);
            infoTxt.transform.position = new Vector3(0, 0, 101);
            if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4)
                infoTxt.GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(new Vector2(((eltolx - 3 + 99)) * GUIszorzo, ((eltoly + 40 + 220 - 8)) * GUIszorzo), mainMenuScript.Anchor.middle);
            else
                infoTxt.GetComponent<GUIText>().pixelOffset = new Vector2(eltolx + jobbMag, eltoly + (kepernyoMag - jobbMag - 44) + HAJODEPOEPITES + 7);
            infoTxt.GetComponent<GUIText>().text = languageJajNeMa.vWLang[7][nyelvSet];
            infoTxt.GetComponent<GUIText>().font = ft;
            infoTxt.GetComponent<GUIText>().fontSize = (int)mainMenuScript.transform2015Font(ft.fontSize);
            // Info starts grey while routing starts in the header blue.
            infoTxt.GetComponent<GUIText>().material.color = Color.grey;
            infoTxt.GetComponent<GUIText>().anchor = TextAnchor.UpperCenter;
            infoTxt.name = "INFO";

            depobaBtn = new GameObject();
            depobaBtn.AddComponent<GUITexture>();
            depobaBtn.transform.localScale = new Vector3(0, 0, 0);
            depobaBtn.GetComponent<GUITexture>().texture = t[VASUTALLOMASEPITES];
            if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4)
                depobaBtn.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(eltolx, eltoly, 44, 40), mainMenuScript.Anchor.middle);
            else
                depobaBtn.GetComponent<GUITexture>().pixelInset = new Rect(eltolx, eltoly, 80, 70);
            depobaBtn.transform.position = new Vector3(0, 0, 100);
            

            starBtn = new GameObject();
            starBtn.AddComponent<GUITexture>();
            starBtn.transform.localScale = new Vector3(0, 0, 0);
            if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4)
                starBtn.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(eltolx + 348, eltoly, 52, 40), mainMenuScript.Anchor.middle);
            else
                starBtn.GetComponent<GUITexture>().pixelInset = new Rect(eltolx + 240, eltoly, 80, 70);
            starBtn.transform.position = new Vector3(0, 0, 100);
            

            fp1Btn = new GameObject();
            fp1Btn.AddComponent<GUITexture>();
            fp1Btn.transform.localScale = new Vector3(0, 0, 0);
            fp1Btn.GetComponent<GUITexture>().texture = t[VASUTIALAGUTEPITES];
            if (mainMenuScript.deviceType < 2 ||mainMenuScript.deviceType > 4)
                fp1Btn.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(eltolx + 44, eltoly + 220 + 40, 44, 40), mainMenuScript.Anchor.middle);
            else
                fp1Btn.GetComponent<GUITexture>().pixelInset = new Rect(eltolx + jobbMag, eltoly + (kepernyoMag - jobbMag), 80, 80);
            fp1Btn.transform.position = new Vector3(0, 0, 100);

            followBtn = new GameObject();
            followBtn.AddComponent<GUITexture>();
            followBtn.transform.localScale = new Vector3(0, 0, 0);
            followBtn.GetComponent<GUITexture>().texture = t[25];
            if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4)
                followBtn.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(eltolx + jobbSzel, eltoly + 220 + 40, 44, 40), mainMenuScript.Anchor.middle);
            else
                followBtn.GetComponent<GUITexture>().pixelInset = new Rect(eltolx + 160, eltoly + (kepernyoMag - jobbMag), 80, 80);
            followBtn.transform.position = new Vector3(0, 0, 100);

            locateBtn = new GameObject();
            locateBtn.AddComponent<GUITexture>();
            locateBtn.transform.localScale = new Vector3(0, 0, 0);
            locateBtn.GetComponent<GUITexture>().texture = t[BUSZMEGALLOADD];
            if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4)
                locateBtn.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(eltolx, eltoly + 220 + 40, 44, 40), mainMenuScript.Anchor.middle);
            else
                locateBtn.GetComponent<GUITexture>().pixelInset = new Rect(eltolx, eltoly + (kepernyoMag - jobbMag), 80, 80);
            locateBtn.transform.position = new Vector3(0, 0, 100);

            closeBtn = new GameObject();
            closeBtn.AddComponent<GUITexture>();
            closeBtn.transform.localScale = new Vector3(0, 0, 0);
            closeBtn.GetComponent<GUITexture>().texture = t[5];
            if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4)
                closeBtn.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(eltolx + 356, eltoly + 220 + 40, 44, 40), mainMenuScript.Anchor.middle);
            else
                closeBtn.GetComponent<GUITexture>().pixelInset = new Rect(eltolx + 240, eltoly + (kepernyoMag - jobbMag), 80, 80);
            closeBtn.transform.position = new Vector3(0, 0, 100);

            plusBtn = new GameObject();
            plusBtn.AddComponent<GUITexture>();
            plusBtn.transform.localScale = new Vector3(0, 0, 0);
            // Only texture and depth are set for plus, plusTxt, move and trash. Their rectangles
            // are not set in this constructor.
            plusBtn.GetComponent<GUITexture>().texture = t[KIKOTOADD];
            plusBtn.transform.position = new Vector3(0, 0, 100);

            plusTxt = new GameObject();
            plusTxt.AddComponent<GUIText>();
            plusTxt.transform.localScale = new Vector3(0, 0, 0);
            plusTxt.transform.position = new Vector3(0, 0, 101);
            plusTxt.GetComponent<GUIText>().text = languageJajNeMa.vWLang[9][nyelvSet];
            plusTxt.GetComponent<GUIText>().font = ft;
            plusTxt.GetComponent<GUIText>().fontSize = (int)mainMenuScript.transform2015Font(ft.fontSize);
            plusTxt.GetComponent<GUIText>().material.color = Color.grey;

            moveBtn = new GameObject();
            moveBtn.AddComponent<GUITexture>();
            moveBtn.transform.localScale = new Vector3(0, 0, 0);
            moveBtn.GetComponent<GUITexture>().texture = t[VASUTALLOMASADD];
            // z 97 places move and trash on the same layer as the slot texts, in front of the slot
            // backgrounds at 96.
            moveBtn.transform.position = new Vector3(0, 0, 97);

            trashCover = new GameObject();
            trashCover.AddComponent<GUITexture>();
            trashCover.transform.localScale = new Vector3(0, 0, 0);
            trashCover.GetComponent<GUITexture>().texture = t[RAKODOADD];
            trashCover.transform.position = new Vector3(0, 0, 97);

            // Every frame object gets its component first, so the indexed setup below can call
            // GetComponent safely on indices 0 to 4.
            for (int c = 0; c < VASUTIHIDEPITES; c++)
            {
                frame[c] = new GameObject();
                frame[c].AddComponent<GUITexture>();
                frame[c].transform.localScale = new Vector3(0, 0, 0);
            }
            frame[0].GetComponent<GUITexture>().texture = t[0];
            if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4)
                frame[0].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(eltolx + 0, eltoly + 0, 12, 40), mainMenuScript.Anchor.middle);
            else
                frame[0].GetComponent<GUITexture>().pixelInset = new Rect(0, 0, 0, 0);
            frame[0].transform.position = new Vector3(0, 0, 99.5f);

            frame[1].GetComponent<GUITexture>().texture = t[1];
            if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4)
                frame[1].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(eltolx + VASUTALLOMASEPITES, eltoly + 0, 376, 40), mainMenuScript.Anchor.middle);
            else
                frame[1].GetComponent<GUITexture>().pixelInset = new Rect(eltolx+jobbMag, eltoly + 0, 160, 70);
            frame[1].transform.position = new Vector3(0, 0, 99.5f);

            frame[2].GetComponent<GUITexture>().texture = t[3];
            if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4)
                frame[2].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(eltolx + 0, eltoly + 40, 400, 220), mainMenuScript.Anchor.middle);
            else
                frame[2].GetComponent<GUITexture>().pixelInset = newRect(eltolx, eltoly + 70, kepernyoSzel, kepernyoMag - jobbMag - 70);
            frame[2].transform.position = new Vector3(0, 0, 95);

            frame[3].GetComponent<GUITexture>().texture = t[2];
            if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4)
                frame[3].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(eltolx + 44, eltoly + 40 + 220, 312, 40), mainMenuScript.Anchor.middle);
            else
                frame[3].GetComponent<GUITexture>().pixelInset = newRect(eltolx+jobbMag, eltoly + (kepernyoMag - jobbMag), 160, 80);
            frame[3].transform.position = new Vector3(0, 0, 99.5f);

            frame[4].GetComponent<GUITexture>().texture = t[0];
            if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4)
                frame[4].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(eltolx + VASUTALLOMASEPITES + VASUTALLOMASEPITES + 376, eltoly + 0, -12, 40), mainMenuScript.Anchor.middle);
            else
                frame[4].GetComponent<GUITexture>().pixelInset = newRect(eltolx, eltoly, 80, 70);
            frame[4].transform.position = new Vector3(0, 0, 99.5f);

            whiteTexts = new GameObject[32];

            // The 32 text slots are black and LowerLeft-anchored, and are created in advance so
            // that later code only positions and fills them.
            for (int e = 0; e < 32; e++)
            {
                whiteTexts[e] = new GameObject();
                whiteTexts[e].AddComponent<GUIText>();
                whiteTexts[e].transform.localScale = new Vector3(0, 0, 0);
                whiteTexts[e].transform.position = new Vector3(0, 0, 97);
                whiteTexts[e].GetComponent<GUIText>().font = ft;
                whiteTexts[e].GetComponent<GUIText>().fontSize = (int)mainMenuScript.transform2015Font(ft.fontSize);
                whiteTexts[e].GetComponent<GUIText>().material.color = Color.black;
                whiteTexts[e].GetComponent<GUIText>().anchor = TextAnchor.LowerLeft;

            }
            whiteStat = new GameObject[32];
            for (int f = 0; f < 32; f++)
            {
                whiteStat[f] = new GameObject();
                whiteStat[f].AddComponent<GUITexture>();
                whiteStat[f].transform.localScale = new Vector3(0, 0, 0);
                whiteStat[f].transform.position = new Vector3(0, 0, 96);
                // Slot backgrounds start disabled, so none shows until later code enables it for a
                // stop.
                whiteStat[f].GetComponent<GUITexture>().enabled = false;
            }

            // Runs last because every object it may touch has to exist by this point.
            showHide(false, false);
        }
    }
}
