/*
 * Builds the text and screen overlays shown over the map: factory production lines, loading
 * percentages for vehicles, floating money labels over stations, a cost preview before building,
 * and generated names for buoys, towns, factories, stations and depots. The overlay methods reuse
 * fixed pools of 30 slots. A slot is claimed by writing a key or a timer into it. It is placed by
 * projecting a tile through the main camera, using the map scroll plus 3 and the mean height of
 * the tile's four corners. It is hidden by moving it to 10000,10000 rather than destroying it. The
 * name generators keep used-index lists and per-town or per-factory counters in static state, so
 * each call changes what later calls return.
 */
using UnityEngine;

public partial class GenerateLevel : MonoBehaviour {
    /// <summary>
    /// Returns the production line for the info window of factory
    /// gyarInfoUtolsoMegnyitottMimiElmentve, choosing which entries of mittermel to show from the
    /// type mitip. Amounts are cast to int, so a production of 12.7 out of 50 prints as 12 / 50
    /// followed by the unit text. A mitip that matches no branch returns only the prefix.
    /// </summary>
    public static string gyarInfoAlsoStringVisszaadas(int mitip) {
        string toSorolas = System.String.Empty;
        // Device types 2 to 4 put a line break after the label, so the numbers start on a new
        // line.
        if (((mainMenuScript.deviceType >= 2) && (mainMenuScript.deviceType <= 4))) {
            toSorolas = "\n";
        }
        string vmi;
        // For type 10 the label is replaced by a single space in language 2, and in language 3 on
        // device types 2 to 4, so these combinations show no production label.
        if (((mitip == 10) && (nyelv == 2)) || ((mainMenuScript.deviceType >= 2) && (mainMenuScript.deviceType <= 4) && (mitip == 10) && (nyelv == 3))) {
            vmi = " ";
        }
        else {
            vmi = ((languageJajNeMa.strGyarAblakTermeles[nyelv] + " ") + toSorolas);
        }
        // These types show one product, as current / maximum for mittermel[0].
        if ((mitip == 0) || (mitip == 1) || (mitip == 2) || (mitip == 3) || (mitip == 4) || (mitip == 6) || (mitip == 7) || (mitip == 8) || (mitip == 9) || (mitip == 11) || (mitip == 12) || (mitip == 14))
        {
            vmi = vmi + (int)(NewBehaviourScript.gyarakTombje[gyarInfoUtolsoMegnyitottMimiElmentve].termeles[mittermel[0]]) + " / " + (int)(NewBehaviourScript.gyarakTombje[gyarInfoUtolsoMegnyitottMimiElmentve].maxTermeles[mittermel[0]]) + " " + languageJajNeMa.termekekhezMertekegysegEsMegnevezes[nyelv][mittermel[0]];
        }
        else if ((mitip == 10)) {
            // Type 10 shows two products joined by a comma. Only this branch inserts toSorolas
            // before the second product, and toSorolas is a line break on device types 2 to 4.
            if ((((mainMenuScript.deviceType >= 2) && (mainMenuScript.deviceType <= 4)) && ((nyelv == 2) || (nyelv == 3)))) {
                vmi = vmi + (int)(NewBehaviourScript.gyarakTombje[gyarInfoUtolsoMegnyitottMimiElmentve].termeles[mittermel[0]]) + " / " + (int)(NewBehaviourScript.gyarakTombje[gyarInfoUtolsoMegnyitottMimiElmentve].maxTermeles[mittermel[0]]) + " " + languageJajNeMa.termekekhezMertekegysegEsMegnevezes[nyelv][mittermel[0]] + " , " + toSorolas + (int)(NewBehaviourScript.gyarakTombje[gyarInfoUtolsoMegnyitottMimiElmentve].termeles[mittermel[1]]) + " / " + (int)(NewBehaviourScript.gyarakTombje[gyarInfoUtolsoMegnyitottMimiElmentve].maxTermeles[mittermel[1]]) + " " + languageJajNeMa.termekekhezMertekegysegEsMegnevezes[nyelv][mittermel[1]];
            }
            else {
                vmi = vmi + (int)(NewBehaviourScript.gyarakTombje[gyarInfoUtolsoMegnyitottMimiElmentve].termeles[mittermel[0]]) + " / " + (int)(NewBehaviourScript.gyarakTombje[gyarInfoUtolsoMegnyitottMimiElmentve].maxTermeles[mittermel[0]]) + " " + languageJajNeMa.termekekhezMertekegysegEsMegnevezes[nyelv][mittermel[0]] + " , " + (int)(NewBehaviourScript.gyarakTombje[gyarInfoUtolsoMegnyitottMimiElmentve].termeles[mittermel[1]]) + " / " + (int)(NewBehaviourScript.gyarakTombje[gyarInfoUtolsoMegnyitottMimiElmentve].maxTermeles[mittermel[1]]) + " " + languageJajNeMa.termekekhezMertekegysegEsMegnevezes[nyelv][mittermel[1]];
            }
        }
        else if ((mitip == 13)) {
            // Type 13 lists mittermel[2] first, then mittermel[0]; mittermel[1] is not part of
            // this text.
            vmi = vmi + (int)(NewBehaviourScript.gyarakTombje[gyarInfoUtolsoMegnyitottMimiElmentve].termeles[mittermel[2]]) + " / " + (int)(NewBehaviourScript.gyarakTombje[gyarInfoUtolsoMegnyitottMimiElmentve].maxTermeles[mittermel[2]]) + " " + languageJajNeMa.termekekhezMertekegysegEsMegnevezes[nyelv][mittermel[2]] + " , " + (int)(NewBehaviourScript.gyarakTombje[gyarInfoUtolsoMegnyitottMimiElmentve].termeles[mittermel[0]]) + " / " + (int)(NewBehaviourScript.gyarakTombje[gyarInfoUtolsoMegnyitottMimiElmentve].maxTermeles[mittermel[0]]) + " " + languageJajNeMa.termekekhezMertekegysegEsMegnevezes[nyelv][mittermel[0]];
        }
        else if ((mitip == 5)) {
            // Type 5 discards the prefix and returns only the no-production text.
            vmi = languageJajNeMa.strGyarAblakNincsTermeles[nyelv];
        }
        return vmi;
    }
    /// <summary>
    /// Places or updates the loading-percentage label for one vehicle. tipus (1 to 4) selects the
    /// vehicle array that melyikjarmu indexes, and the label is anchored 3 tiles along x and z from
    /// the vehicle's position.
    /// </summary>
    public static void jarmuPakolasHolTartKiIras(int tipus, int melyikjarmu, float szazalek) {
        int volt;
        int ures;
        // A tipus outside 1 to 4 leaves the anchor at the origin.
        Vector3 gyipepos = new Vector3(0, 0, 0);
        if ((tipus == 1)) {
            gyipepos = (NewBehaviourScript.vonatok[melyikjarmu].myLittlePosition() + new Vector3(3f, 0f, 3f));
        }
        else if ((tipus == 2)) {
            gyipepos = (NewBehaviourScript.buszokTombje[melyikjarmu].myLittlePosition() + new Vector3(3f, 0f, 3f));
        }
        else if ((tipus == 3)) {
            gyipepos = (NewBehaviourScript.hajokTombje[melyikjarmu].myLittlePosition() + new Vector3(3f, 0f, 3f));
        }
        else if ((tipus == 4))
        {
            gyipepos = (NewBehaviourScript.repcsikTombje[melyikjarmu].myLittlePosition() + new Vector3(3f, 0f, 3f));
        }
        // mapx and mapy are shared statics. The +3 matches the offset the other overlay methods
        // here use to turn a tile into camera-relative coordinates.
        mapx = ((int)(NewBehaviourScript.mapscroll.x) + 3);
        mapy = ((int)(NewBehaviourScript.mapscroll.y) + 3);
        // The slot key is melyikjarmu + tipus * 1000, so vehicle 5 of type 2 gives 2005; keys stay
        // distinct only while vehicle indices are below 1000. volt ends as the last slot holding
        // this key, and ures as the first free slot (-1).
        volt = -1;
        ures = -1;
        for (int aaa = 0; (aaa < 30); aaa++) {
            if ((jarmuPakolasMelyik[aaa] == (melyikjarmu + (tipus * 1000)))) {
                volt = aaa;
            }
            else if (((ures == -1) && (jarmuPakolasMelyik[aaa] == -1))) {
                ures = aaa;
            }
        }
        // When this vehicle has no slot and all 30 slots are taken, the call does nothing.
        if (((volt == -1) && (ures == -1))) {
            return;
        }
        // A new vehicle claims the free slot here, before the bounds check. The slot therefore
        // stays reserved even when the early return below skips drawing.
        if ((volt == -1)) {
            volt = ures;
            jarmuPakolasMelyik[volt] = (melyikjarmu + (tipus * 1000));
        }
        int ptx = ((int)(gyipepos.x));
        int pty = ((int)(gyipepos.z));

        // The height lookup reads tiles ptx+1 and pty+1, so negative anchors and anchors within 2
        // of the far map edge are skipped.
        if (((((ptx < 0) || (pty < 0)) || (((ptx + 2) > NewBehaviourScript.mapsize) || ((pty + 2) > NewBehaviourScript.mapsize))))) {
            return;
        }
        // Height is the mean of the tile's four corner heights times talajKulonbseg; for example,
        // corners 2, 2, 4, 4 with a factor of 0.5 give 1.5.
        bubuar = ((NewBehaviourScript.talajKulonbseg * ((((NewBehaviourScript.heig[ptx][pty] + NewBehaviourScript.heig[(ptx + 1)][pty]) + NewBehaviourScript.heig[ptx][(pty + 1)]) + NewBehaviourScript.heig[(ptx + 1)][(pty + 1)]))) / 4f);
        // The text offset divides the camera's screen point by guiszorzo and then adds 20 and 40.
        // The background below instead multiplies its offsets and its size by guiszorzo.
        goJarmuPakolasText[volt].GetComponent<GUIText>().pixelOffset = newVector2(((mcamera.GetComponent<Camera>().WorldToScreenPoint(new Vector3(((ptx - mapx) + 0.35f), bubuar, ((pty - mapy) + 0.35f))).x / guiszorzo) + 20), ((mcamera.GetComponent<Camera>().WorldToScreenPoint(new Vector3(((ptx - mapx) + 0.35f), bubuar, ((pty - mapy) + 0.35f))).y / guiszorzo) + 40));
        // The percentage is truncated, so 99.9 shows as 99.
        goJarmuPakolasText[volt].GetComponent<GUIText>().text = (System.String.Empty + ((int)(szazalek)));
        goJarmuPakolasHatterKep[volt].GetComponent<GUITexture>().pixelInset = new Rect((mcamera.GetComponent<Camera>().WorldToScreenPoint(new Vector3(((ptx - mapx) + 0.35f), bubuar, ((pty - mapy) + 0.35f))).x + (8 * guiszorzo)), (mcamera.GetComponent<Camera>().WorldToScreenPoint(new Vector3(((ptx - mapx) + 0.35f), bubuar, ((pty - mapy) + 0.35f))).y + (27 * guiszorzo)), (25.5f * guiszorzo), (25.5f * guiszorzo));
        // Text and background both follow the vehicle's own visibility flag; for tipus 1 the first
        // element of latszodnomKell is used.
        if ((tipus == 1))
        {
            goJarmuPakolasText[volt].GetComponent<GUIText>().enabled = NewBehaviourScript.vonatok[melyikjarmu].latszodnomKell[0];
            goJarmuPakolasHatterKep[volt].GetComponent<GUITexture>().enabled = NewBehaviourScript.vonatok[melyikjarmu].latszodnomKell[0];
        }
        else if ((tipus == 2))
        {
            goJarmuPakolasText[volt].GetComponent<GUIText>().enabled = NewBehaviourScript.buszokTombje[melyikjarmu].latszodnomKell;
            goJarmuPakolasHatterKep[volt].GetComponent<GUITexture>().enabled = NewBehaviourScript.buszokTombje[melyikjarmu].latszodnomKell;
        }
        else if ((tipus == 3))
        {
            goJarmuPakolasText[volt].GetComponent<GUIText>().enabled = NewBehaviourScript.hajokTombje[melyikjarmu].latszodnomKell;
            goJarmuPakolasHatterKep[volt].GetComponent<GUITexture>().enabled = NewBehaviourScript.hajokTombje[melyikjarmu].latszodnomKell;
        }
        else if ((tipus == 4))
        {
            goJarmuPakolasText[volt].GetComponent<GUIText>().enabled = NewBehaviourScript.repcsikTombje[melyikjarmu].latszodnomKell;
            goJarmuPakolasHatterKep[volt].GetComponent<GUITexture>().enabled = NewBehaviourScript.repcsikTombje[melyikjarmu].latszodnomKell;
        }

    }
    /// <summary>
    /// Frees every slot holding this vehicle's key and moves its text and background to
    /// 10000,10000, off screen. The GameObjects are kept for reuse.
    /// </summary>
    public static void jarmuPakolasHolTartKiIrasEltuntetese(int tipus, int melyikjarmu) {
        for (int aaa = 0; (aaa < 30); aaa++)
        {
            if (((jarmuPakolasMelyik[aaa] == (melyikjarmu + (tipus * 1000))))) {
                jarmuPakolasMelyik[aaa] = -1;
                goJarmuPakolasText[aaa].GetComponent<GUIText>().pixelOffset = newVector2(10000f, 10000f);
                goJarmuPakolasHatterKep[aaa].GetComponent<GUITexture>().pixelInset = new Rect(10000f, 10000f, 0f, 0f);
            }
        }
    }
    /// <summary>
    /// Marks all 30 loading slots free and hides them, whichever vehicle held them.
    /// </summary>
    public static void jarmuPakolasHolTartKiIrasOsszesEltuntetese() {
        for (int aaa = 0; (aaa < 30); aaa++)
        {
            jarmuPakolasMelyik[aaa] = -1;
            goJarmuPakolasText[aaa].GetComponent<GUIText>().pixelOffset = newVector2(10000f, 10000f);
            goJarmuPakolasHatterKep[aaa].GetComponent<GUITexture>().pixelInset = new Rect(10000f, 10000f, 0f, 0f);
        }
    }
    /// <summary>
    /// Plays sound 16 and shows a money label only when the station lies strictly inside the 36 by
    /// 36 window starting at the map scroll; the station's z is compared with mapscroll.y. A
    /// station outside that window gets neither sound nor label.
    /// </summary>
    public static void allomasKapPenztHaKepernyonAkkorFelszalloBigyotElinditani(int allomasSorSzam, int ar) {
        if ((NewBehaviourScript.allomaspok[allomasSorSzam].position.x > NewBehaviourScript.mapscroll.x) && (NewBehaviourScript.allomaspok[allomasSorSzam].position.x < (NewBehaviourScript.mapscroll.x + 36f)) && (NewBehaviourScript.allomaspok[allomasSorSzam].position.z > NewBehaviourScript.mapscroll.y) && (NewBehaviourScript.allomaspok[allomasSorSzam].position.z < (NewBehaviourScript.mapscroll.y + 36f)))
        {
            NewBehaviourScript.playSound(16);
            felszalloBigyoArral(ar, ((int)(NewBehaviourScript.allomaspok[allomasSorSzam].position.x)), ((int)(NewBehaviourScript.allomaspok[allomasSorSzam].position.z)));
        }
    }
    /// <summary>
    /// Starts a floating money label at tile px, py in the first idle slot (timer 0). An amount of
    /// 0 shows nothing, and when all 30 slots are running the amount is not shown.
    /// </summary>
    public static void felszalloBigyoArral(int ar, int px, int py) {
        if ((ar == 0)) {
            return;
        }
        mapixxx = ((int)(NewBehaviourScript.mapscroll.x) + 3);
        mapiyyy = ((int)(NewBehaviourScript.mapscroll.y) + 3);
        // joefelszallobigyo limits the loop to claiming one slot, while the scan continues so it
        // can update felszalloBigyoDb.
        joefelszallobigyo = false;
        felszalloBigyoDb = 0;
        for (int aaa = 0; (aaa < 30); aaa++) {
            if ((((joefelszallobigyo == false) && (felszalloBigyoIdozito[aaa] == 0)))) {
                joefelszallobigyo = true;
                felszalloBigyoIdozito[aaa] = 1;
                felszalloBigyoPx[aaa] = px;
                felszalloBigyoPy[aaa] = py;
                // bubuar is one shared static, so felszalloBigyoArralFigyelese places every
                // running label at the height computed here for the most recent one.
                bubuar = ((NewBehaviourScript.talajKulonbseg * ((((NewBehaviourScript.heig[px][py] + NewBehaviourScript.heig[(px + 1)][py]) + NewBehaviourScript.heig[px][(py + 1)]) + NewBehaviourScript.heig[(px + 1)][(py + 1)]))) / 4f);
                goFelszalloBigyoText[aaa].GetComponent<GUIText>().pixelOffset = newVector2((mcamera.GetComponent<Camera>().WorldToScreenPoint(new Vector3(((felszalloBigyoPx[aaa] - mapixxx) + 0.35f), bubuar, ((felszalloBigyoPy[aaa] - mapiyyy) + 0.35f))).x / guiszorzo), (mcamera.GetComponent<Camera>().WorldToScreenPoint(new Vector3(((felszalloBigyoPx[aaa] - mapixxx) + 0.35f), bubuar, ((felszalloBigyoPy[aaa] - mapiyyy) + 0.35f))).y / guiszorzo));
                goFelszalloBigyoText[aaa].GetComponent<GUIText>().text = NewBehaviourScript.moneyStr(ar, false);
                // Negative amounts are drawn red and positive amounts green; zero never reaches
                // this point.
                if ((ar < 0)) {
                    goFelszalloBigyoText[aaa].GetComponent<GUIText>().material.color = Color.red;
                }
                else {
                    goFelszalloBigyoText[aaa].GetComponent<GUIText>().material.color = Color.green;
                }
                // felszalloBigyoDb becomes one past the claimed slot. A running slot aaa raises it
                // to aaa+1 only when aaa exceeds felszalloBigyoDb+1. For example, claiming slot 0
                // gives 1; a running slot 3 then raises it to 4, while a running slot 2 leaves it
                // at 1.
                felszalloBigyoDb = (aaa + 1);
            }
            if ((((felszalloBigyoIdozito[aaa] != 0) && (((felszalloBigyoDb + 1) < aaa))))) {
                felszalloBigyoDb = (aaa + 1);
            }
        }
    }
    /// <summary>
    /// Advances every floating money label by one step. A running timer counts from 1 to 41 and
    /// lifts the label 2 pixels per step, up to 82 pixels above its tile. On the call after it
    /// reaches 41, the slot is freed and its text is moved off screen.
    /// </summary>
    public static void felszalloBigyoArralFigyelese() {
        for (int aaa = 0; (aaa < 30); aaa++) {
            if ((felszalloBigyoIdozito[aaa] > 40)) {
                felszalloBigyoIdozito[aaa] = 0;
                goFelszalloBigyoText[aaa].GetComponent<GUIText>().pixelOffset = newVector2(10000f, 10000f);
            }
            else if ((felszalloBigyoIdozito[aaa] > 0)) {
                felszalloBigyoIdozito[aaa] = (felszalloBigyoIdozito[aaa] + 1);
                // The scroll offset is recomputed on every step, so the label stays on its tile
                // while the map scrolls.
                mapixxx = ((int)(NewBehaviourScript.mapscroll.x) + 3);
                mapiyyy = ((int)(NewBehaviourScript.mapscroll.y) + 3);
                goFelszalloBigyoText[aaa].GetComponent<GUIText>().pixelOffset = newVector2((mcamera.GetComponent<Camera>().WorldToScreenPoint(new Vector3(((felszalloBigyoPx[aaa] - mapixxx) + 0.35f), bubuar, ((felszalloBigyoPy[aaa] - mapiyyy) + 0.35f))).x / guiszorzo), ((mcamera.GetComponent<Camera>().WorldToScreenPoint(new Vector3(((felszalloBigyoPx[aaa] - mapixxx) + 0.35f), bubuar, ((felszalloBigyoPy[aaa] - mapiyyy) + 0.35f))).y / guiszorzo) + ((felszalloBigyoIdozito[aaa] * 2))));
            }
        }
    }
    /// <summary>
    /// Shows the cost preview at screen position px, py. A torlesAra of -1 means the price is the
    /// cost of mennyit of mit plus the cost of demolishing rombolasSzama items (price type 6); any
    /// other value is shown as given. The shown amount is also stored in utolsoTorlesAra.
    /// </summary>
    public static void epitesElottArKiiras(int px, int py, int mit, int mennyit, int rombolasSzama, int torlesAra) {
        // When guiszorzo is above 1, the coordinates are halved with integer division, so 301
        // becomes 150.
        if ((guiszorzo > 1)) {
            px = (px / 2);
            py = (py / 2);
        }
        // With nothing to build and no fixed price, the preview is hidden. A fixed price is still
        // shown even when mennyit is below 1.
        if ((((mennyit < 1) && (torlesAra == -1)))) {
            epitesElottArEltuntetes();
            return;
        }
        // The +parTav and -parTav cancel out, so the 144 by 30 background spans px-72 to px+72 and
        // starts at py-parTav+58.
        goEpitesElottArHatterKep.GetComponent<GUITexture>().pixelInset = newRect((((px - 72) + parTav) - parTav), (((py - parTav) - 2) + 60), 144f, 30f);
        goEpitesElottArText.GetComponent<GUIText>().pixelOffset = newVector2((px - parTav), (py + 60));
        if ((torlesAra == -1)) {
            utolsoTorlesAra = (NewBehaviourScript.mennyiAzAra(mit, mennyit) + NewBehaviourScript.mennyiAzAra(6, rombolasSzama));
            goEpitesElottArText.GetComponent<GUIText>().text = NewBehaviourScript.moneyStr((NewBehaviourScript.mennyiAzAra(mit, mennyit) + NewBehaviourScript.mennyiAzAra(6, rombolasSzama)), false);
        }
        else {
            utolsoTorlesAra = torlesAra;
            goEpitesElottArText.GetComponent<GUIText>().text = NewBehaviourScript.moneyStr(torlesAra, false);
        }
    }
    public static void epitesElottArEltuntetes() {
        // Keeps the 144 by 30 size and only moves the background off screen.
        goEpitesElottArHatterKep.GetComponent<GUITexture>().pixelInset = newRect(10000f, 10000f, 144f, 30f);
        goEpitesElottArText.GetComponent<GUIText>().pixelOffset = newVector2(10000f, 10000f);
    }

    /// <summary>
    /// The shared counter is incremented before formatting, so the first name is numbered 1.
    /// </summary>
    public static string bojaNevVisszaadas() {
        bojakSzama++;
        return ((System.String.Empty + bojakSzama) + ". " + languageJajNeMa.strNevBoja[nyelv]) ;
    }
    /// <summary>
    /// Linear search over the first hasznaltVarosNevekDb recorded indices.
    /// </summary>
    public static bool varosnevVoltE(int velszamnevhez) {
        for (int aaa = 0; (aaa < hasznaltVarosNevekDb); aaa++) {
            if ((velszamnevhez == hasznaltVarosNevekTomb[aaa])) {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// The first call draws from indices 0 to 15; every later call draws from 16 to
    /// osszesVarosNevekDb-1, since Random.Range with ints excludes the upper bound. It redraws
    /// until the index is not yet used and then records it. The loop ends only if the current range
    /// still holds an unused index.
    /// </summary>
    public static string varosNevVisszaadas() {
        do {
            if ((varosnakSpeckoNevVoltE == false)) {
                velszamnevhez = UnityEngine.Random.Range(0, 16);
                varosnakSpeckoNevVoltE = true;
            }
            else {
                velszamnevhez = UnityEngine.Random.Range(16, osszesVarosNevekDb);
            }
        }
        while (varosnevVoltE(velszamnevhez));
        hasznaltVarosNevekTomb[hasznaltVarosNevekDb] = velszamnevhez;
        hasznaltVarosNevekDb++;
        return osszesVarosNevekTomb[velszamnevhez];
    }
    /// <summary>
    /// Linear search over the first hasznaltGyarNevekDb recorded indices.
    /// </summary>
    public static bool gyarnevVoltE(int velszamnevhez) {
        for (int aaa = 0; (aaa < hasznaltGyarNevekDb); aaa++) {
            if ((velszamnevhez == hasznaltGyarNevekTomb[aaa])) {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// Uses the same draw-until-unused scheme over all osszesGyarNevekDb factory names, with no
    /// reserved first range.
    /// </summary>
    public static string gyarNevVisszaadas() {
        do {
            velszamnevhez = UnityEngine.Random.Range(0, osszesGyarNevekDb);
        }
        while (gyarnevVoltE(velszamnevhez));
        hasznaltGyarNevekTomb[hasznaltGyarNevekDb] = velszamnevhez;
        hasznaltGyarNevekDb++;
        return osszesGyarNevekTomb[velszamnevhez];
    }
    /// <summary>
    /// Names a station, or an airport when repter is set, from the first entry of faktok only. An
    /// empty faktok gives the generic label plus the pusztakSzama count, which depoNevVisszaadas
    /// also increments.
    /// </summary>
    public static string allomasNevVisszaadas(int xxx, int yyy, Vector2[] faktok,bool repter = false) {
        if ((faktok.Length <= 0)) {
            pusztakSzama++;
            if ((repter)){
                allomasNev = ((languageJajNeMa.strRepterNevadashoz[nyelv] + " ") + pusztakSzama);
            }
            else
            {
                allomasNev = ((languageJajNeMa.strAllomasNevadashoz[nyelv] + " ") + pusztakSzama);
            }
        }
        else {
            // A building code from 3000000 to 3999999 selects a town by (code / 10) % 1000, so
            // 3004570 gives town 457. That town's counter is incremented before use, so its first
            // station is numbered 1.
            if ((NewBehaviourScript.epuletek[(int)faktok[0].x][(int)faktok[0].y] >= 3000000) && (NewBehaviourScript.epuletek[(int)faktok[0].x][(int)faktok[0].y] < 4000000)) {
                NewBehaviourScript.varosokTombje[NewBehaviourScript.epuletek[(int)faktok[0].x][(int)faktok[0].y] / 10 % 1000].allomasDepoStbNevVisszaadashozSzamlalo++;
                if ((repter)){
                    allomasNev = NewBehaviourScript.varosokTombje[NewBehaviourScript.epuletek[(int)faktok[0].x][(int)faktok[0].y] / 10 % 1000].tname + " " + NewBehaviourScript.varosokTombje[NewBehaviourScript.epuletek[(int)faktok[0].x][(int)faktok[0].y] / 10 % 1000].allomasDepoStbNevVisszaadashozSzamlalo + " " + languageJajNeMa.strRepterNevadashoz[nyelv];
                }
                else {
                    allomasNev = NewBehaviourScript.varosokTombje[NewBehaviourScript.epuletek[(int)faktok[0].x][(int)faktok[0].y] / 10 % 1000].tname + " " + NewBehaviourScript.varosokTombje[NewBehaviourScript.epuletek[(int)faktok[0].x][(int)faktok[0].y] / 10 % 1000].allomasDepoStbNevVisszaadashozSzamlalo + " " + languageJajNeMa.strAllomasNevadashozKicsi[nyelv];
                }
            }
            else {
                // Any other code selects a factory by (code / 100000) % 100, so 12345678 gives
                // factory 23.
                NewBehaviourScript.gyarakTombje[NewBehaviourScript.epuletek[(int)faktok[0].x][(int)faktok[0].y] / 100000 % 100].allomasDepoStbNevVisszaadashozSzamlalo++;
                if ((repter)){
                    allomasNev = NewBehaviourScript.gyarakTombje[NewBehaviourScript.epuletek[(int)faktok[0].x][(int)faktok[0].y] / 100000 % 100].fname + " " + NewBehaviourScript.gyarakTombje[NewBehaviourScript.epuletek[(int)faktok[0].x][(int)faktok[0].y] / 100000 % 100].allomasDepoStbNevVisszaadashozSzamlalo + " " + languageJajNeMa.strRepterNevadashoz[nyelv];
                }
                else {
                    allomasNev = NewBehaviourScript.gyarakTombje[NewBehaviourScript.epuletek[(int)faktok[0].x][(int)faktok[0].y] / 100000 % 100].fname + " " + NewBehaviourScript.gyarakTombje[NewBehaviourScript.epuletek[(int)faktok[0].x][(int)faktok[0].y] / 100000 % 100].allomasDepoStbNevVisszaadashozSzamlalo + " " + languageJajNeMa.strAllomasNevadashozKicsi[nyelv];
                }
            }
        }
        return allomasNev;
    }

    /// <summary>
    /// Names a depot after the nearest tile with a town code or a code from 90000000 to 99999999.
    /// The search square runs from xxx-6 to xxx+5 and yyy-6 to yyy+5 (upper bounds exclusive) and
    /// is clipped to mapsize.
    /// </summary>
    public static string depoNevVisszaadas(int xxx, int yyy) {
        allomasNev = System.String.Empty;
        maxSugar = 6;
        ujx = -1;
        ujy = -1;
        minTav = 999999999;
        for (int aaa = (xxx - maxSugar); (aaa < (xxx + maxSugar)); aaa++) {
            for (int bbb = (yyy - maxSugar); (bbb < (yyy + maxSugar)); bbb++) {
                if ((((aaa >= 0) && (aaa < mapsize)) && ((bbb >= 0) && (bbb < mapsize))))
                {
                    if (((NewBehaviourScript.epuletek[aaa][bbb] >= 3000000) && (NewBehaviourScript.epuletek[aaa][bbb] < 4000000)) || ((NewBehaviourScript.epuletek[aaa][bbb] >= 90000000) && (NewBehaviourScript.epuletek[aaa][bbb] < 100000000))) {
                        temp1.x = xxx;
                        temp1.y = yyy;
                        temp2.x = aaa;
                        temp2.y = bbb;
                        // Because the comparison is strict, the first tile found at a given
                        // distance wins, with aaa as the outer loop and bbb as the inner.
                        if ((Vector2.Distance(temp1, temp2) < minTav)) {
                            minTav = Vector2.Distance(temp1, temp2);
                            ujx = aaa;
                            ujy = bbb;
                        }
                    }
                }
            }
        }
        // If no matching tile lies nearby, the generic depot label numbered by pusztakSzama is
        // used.
        if ((ujx == -1)) {
            pusztakSzama++;
            allomasNev = ((languageJajNeMa.strDepoNevadashoz[nyelv] + " ") + pusztakSzama);
        }
        else {
            if ((NewBehaviourScript.epuletek[ujx][ujy] >= 3000000) && (NewBehaviourScript.epuletek[ujx][ujy] < 4000000)) {
                NewBehaviourScript.varosokTombje[NewBehaviourScript.epuletek[ujx][ujy] / 10 % 1000].allomasDepoStbNevVisszaadashozSzamlalo++;
                allomasNev = NewBehaviourScript.varosokTombje[NewBehaviourScript.epuletek[ujx][ujy] / 10 % 1000].tname + " " + NewBehaviourScript.varosokTombje[NewBehaviourScript.epuletek[ujx][ujy] / 10 % 1000].allomasDepoStbNevVisszaadashozSzamlalo + " " + languageJajNeMa.strDepoNevadashoz[nyelv];
            }
            else {
                // Codes from 90000000 to 99999999 select a factory by (code / 100000) % 100, so
                // 91234567 gives factory 12.
                NewBehaviourScript.gyarakTombje[NewBehaviourScript.epuletek[ujx][ujy] / 100000 % 100].allomasDepoStbNevVisszaadashozSzamlalo++;
                allomasNev = NewBehaviourScript.gyarakTombje[NewBehaviourScript.epuletek[ujx][ujy] / 100000 % 100].fname + " " + NewBehaviourScript.gyarakTombje[NewBehaviourScript.epuletek[ujx][ujy] / 100000 % 100].allomasDepoStbNevVisszaadashozSzamlalo + " " + languageJajNeMa.strDepoNevadashoz[nyelv];
            }
        }
        return allomasNev;
    }

    /// <summary>
    /// Returns the same fixed text for every coordinate; location-based airport names are built by
    /// allomasNevVisszaadas with repter set.
    /// </summary>
    public static string repterNevVisszaadas(int xxx, int yyy)
    {
        return "...";
    }

    /// <summary>
    /// Turns label drawing on and loads the label textures from Resources; a missing asset leaves
    /// the entry null. It then zeroes the created-index and count fields and builds 2 text objects,
    /// 2 objects of each factory overlay kind and 8 background pieces.
    /// </summary>
    public static void feliratKezdok() {
        feliratKiirasLegyene = true;
        texFeliratHatter[0] = (Resources.Load("nametag_L") as Texture2D);
        texFeliratHatter[1] = (Resources.Load("nametag_Section") as Texture2D);
        texFeliratHatter[2] = (Resources.Load("nametag_R") as Texture2D);
        texFeliratHatter[3] = (Resources.Load("nametag_M") as Texture2D);
        // The arrow textures go clockwise in 45-degree steps, from index 0 pointing right to index
        // 7 pointing up-right.
        texFeliratGyarNyilacska[0] = (Resources.Load("feliratNyil/Arrow_Right") as Texture2D);
        texFeliratGyarNyilacska[1] = (Resources.Load("feliratNyil/Arrow_RightDown") as Texture2D);
        texFeliratGyarNyilacska[2] = (Resources.Load("feliratNyil/Arrow_Down") as Texture2D);
        texFeliratGyarNyilacska[3] = (Resources.Load("feliratNyil/Arrow_LeftDown") as Texture2D);
        texFeliratGyarNyilacska[4] = (Resources.Load("feliratNyil/Arrow_Left") as Texture2D);
        texFeliratGyarNyilacska[5] = (Resources.Load("feliratNyil/Arrow_LeftUp") as Texture2D);
        texFeliratGyarNyilacska[6] = (Resources.Load("feliratNyil/Arrow_Up") as Texture2D);
        texFeliratGyarNyilacska[7] = (Resources.Load("feliratNyil/Arrow_RightUp") as Texture2D);
        texFeliratGyarEgyebHatter = (Resources.Load("feliratNyil/rectangle_base") as Texture2D);
        texFeliratZaszlocska[0] = (Resources.Load("feliratNyil/flag_blue") as Texture2D);
        texFeliratZaszlocska[1] = (Resources.Load("feliratNyil/flag_purple") as Texture2D);
        texFeliratZaszlocska[2] = (Resources.Load("feliratNyil/flag_green") as Texture2D);
        texFeliratZaszlocska[3] = (Resources.Load("feliratNyil/flag_orange") as Texture2D);
        texFeliratZaszlocska[4] = (Resources.Load("feliratNyil/flag_white") as Texture2D);
        elkeszultGuitexture = 0;
        elkeszultGuitext = 0;
        elkeszultGuitextureGyarNyilacska = 0;
        elkeszultGuitextureGyarEgyeb = 0;
        elkeszultGuitextureGyarTermek = 0;
        guitexturedarab = 0;
        guitextdarab = 0;
        guitexturegyarnyilacskadarab = 0;
        guitexturegyaregyebdarab = 0;
        guitexturegyartermekdarab = 0;
        for (int aaa = 0; (aaa < 2); aaa++) {
            guiTextKeszites(aaa);
            guiTextureGyarNyilacskaKeszites(aaa);
            guiTextureGyarEgyebKeszites(aaa);
            guiTextureGyarTermekKeszites(aaa);
        }
        for (int aaa = 0; (aaa < 8); aaa++)
        {
            guiTextureKeszites(aaa);
        
        }
    }
    /// <summary>
    /// Creates a hidden, centred, black text object. Its z of 1 + (iii+1)*0.04 + 0.005 gives 1.045
    /// and 1.085. That places each text just above the background pieces ending at 1.04 and 1.08,
    /// since the GUI layer draws higher z on top.
    /// </summary>
    public static void guiTextKeszites(int iii) {
        guitextek[iii] = new GameObject();
        guitextek[iii].transform.position = new Vector3(0f, 0f, (1f + ((((iii + 1)) * 0.04f) + 0.005f)));
        guitextek[iii].AddComponent<GUIText>();
        guitextek[iii].GetComponent<GUIText>().anchor = TextAnchor.MiddleCenter;
        guitextek[iii].GetComponent<GUIText>().alignment = TextAlignment.Center;
        guitextek[iii].GetComponent<GUIText>().font = myFont12;
        guitextek[iii].GetComponent<GUIText>().fontSize = mainMenuScript.transform2015Font(myFont12.fontSize);
        guitextek[iii].GetComponent<GUIText>().material.color = Color.black;
        guitextek[iii].GetComponent<GUIText>().enabled = false;
        guitextek[iii].name = ("guitextek" + iii);
        // elkeszultGuitext stores the last index built.
        elkeszultGuitext = iii;
    }
    /// <summary>
    /// Background pieces take the four nametag textures in turn by iii % 4, so pieces 0 to 3 and 4
    /// to 7 each form one set; z steps by 0.01 from 1.01 to 1.08.
    /// </summary>
    public static void guiTextureKeszites(int iii) {
        guitextureHatterek[iii] = new GameObject();
        guitextureHatterek[iii].transform.position = new Vector3(0f, 0f, (1f + ((iii + 1) * 0.01f)));
        // A zero x and y scale leaves pixelInset alone to set the on-screen size of the texture.
        guitextureHatterek[iii].transform.localScale = new Vector3(0f, 0f, 1f);
        guitextureHatterek[iii].AddComponent<GUITexture>();
        guitextureHatterek[iii].GetComponent<GUITexture>().enabled = false;
        guitextureHatterek[iii].GetComponent<GUITexture>().texture = texFeliratHatter[(iii % 4)];
        guitextureHatterek[iii].name = ("guitextureHatterek" + iii);
        elkeszultGuitexture = iii;
    }
    public static void guiTextureGyarNyilacskaKeszites(int iii) {
        guitextureGyarNyilacska[iii] = new GameObject();
        // Arrows at z 3 draw above the other factory objects at z 2.95 and above all nametag
        // pieces.
        guitextureGyarNyilacska[iii].transform.position = new Vector3(0f, 0f, 3f);
        guitextureGyarNyilacska[iii].transform.localScale = new Vector3(0f, 0f, 1f);
        guitextureGyarNyilacska[iii].AddComponent<GUITexture>();
        // No texture is assigned at creation, unlike the nametag pieces and the objects from
        // guiTextureGyarEgyebKeszites.
        guitextureGyarNyilacska[iii].GetComponent<GUITexture>().enabled = false;
        guitextureGyarNyilacska[iii].name = ("guitextureGyarNyilacska" + iii);
        elkeszultGuitextureGyarNyilacska = iii;
    }
    public static void guiTextureGyarEgyebKeszites(int iii) {
        guitextureGyarEgyeb[iii] = new GameObject();
        guitextureGyarEgyeb[iii].transform.position = new Vector3(0f, 0f, 2.95f);
        guitextureGyarEgyeb[iii].transform.localScale = new Vector3(0f, 0f, 1f);
        guitextureGyarEgyeb[iii].AddComponent<GUITexture>();
        guitextureGyarEgyeb[iii].GetComponent<GUITexture>().enabled = false;
        // Every object of this kind shares the single rectangle base texture.
        guitextureGyarEgyeb[iii].GetComponent<GUITexture>().texture = texFeliratGyarEgyebHatter;
        guitextureGyarEgyeb[iii].name = ("guitextureGyarEgyeb" + iii);
        elkeszultGuitextureGyarEgyeb = iii;
    }
}
