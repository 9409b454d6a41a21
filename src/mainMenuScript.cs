using System.IO;
using UnityEngine;

/// <summary>
/// The main menu (scene "mainMenu"): new game, load game, settings, tutorial, version, credits.
/// Its statics are read by the whole game: deviceType, the new-game choices, and the layout
/// mappers from the 1024x768 design canvas to the real screen (transformBACK* map back).
/// </summary>
public class mainMenuScript : MonoBehaviour {
    public enum Anchor { upperleft, uppercenter, upperright, middle, lowerleft, lowerright }

    public static int deviceType;
    public static int kutyuSzel = 1024;
    public static int kutyuMag = 768;
    public static int milyenNyelv;
    public static int ellenfelekSzama;
    public static int ellenfelekNehezsegiSzintje;
    public static int jatekosSzine;
    public static string compNameBeiroka = "";
    public static int szemoldokDb = 4;
    public static int hajDb = 4;
    public static int szorDb = 10;

    // 0 main menu, 1 new game, 2 load game, 3 settings, 4 version, 5 credits
    int ablak;
    bool nevHiba;
    static TouchScreenKeyboard keyboard;
    static string[][] mentesek;
    static readonly string[] nyelvNevek = { "Magyar", "English", "Español", "Français", "Deutsch" };

    // Screens with layouts of their own, deviceType 1..7: the double-size 2048x1536 tablet
    // (GUIszorzo 2), the 960x640 and 1136x640 phones (3 is 176 wider, mainMenuPortrait.sStart),
    // the 1024x600 Kindle and the 1280x800 and 1920x1200 Android tablets (NewBehaviourScript.TutorialTargetMarker.cs
    // tutorial rects). Type 4 has no size: its code (the y 580-640 hit bands, the minimap, the
    // portrait at type 2's place) is a second 960x640 phone, which a size cannot tell from type 2.
    // Any other screen is 0, the scaled 1024x768 layout.
    static readonly int[][] kutyuk = {
        new int[] { 2048, 1536 }, new int[] { 960, 640 }, new int[] { 1136, 640 }, new int[] { 0, 0 },
        new int[] { 1024, 600 }, new int[] { 1280, 800 }, new int[] { 1920, 1200 } };

    // Per anchor: 0 glued to the left/top edge, 1 centred, 2 glued to the right/bottom edge.
    static readonly int[] xHely = { 0, 1, 2, 1, 0, 2 };
    static readonly int[] yHely = { 0, 0, 0, 1, 2, 2 };

    static mainMenuScript()
    {
        kutyuFelismeres();
    }

    static void kutyuFelismeres()
    {
        deviceType = 0;
        for (int i = 0; i < kutyuk.Length; i++)
            if (Screen.width == kutyuk[i][0] && Screen.height == kutyuk[i][1]) deviceType = i + 1;
        kutyuSzel = deviceType < 2 ? 1024 : Screen.width;
        kutyuMag = deviceType < 2 ? 768 : Screen.height;
        milyenNyelv = PlayerPrefs.GetInt("lang");
    }

    // The design canvas: 1024x768, twice that for deviceType 1 (its layouts are written doubled;
    // its hit tests divide the pointer by GUIszorzo before transformBACK2015*); types 2..7 lay out
    // in screen pixels (GenerateLevel.kutyuSzelesseg/Magassag, vehicleWindow's eltolx through
    // Anchor.middle, raw hit bands such as y > 580), so for them the mappers keep values as they are.
    static float vaszonSzel() { return deviceType < 2 ? 1024f * (deviceType + 1) : Screen.width; }
    static float vaszonMag() { return deviceType < 2 ? 768f * (deviceType + 1) : Screen.height; }
    static float arany() { return Mathf.Min(Screen.width / vaszonSzel(), Screen.height / vaszonMag()); }
    static float eltolasX(Anchor a) { return (Screen.width - vaszonSzel() * arany()) * xHely[(int)a] / 2f; }
    static float eltolasY(Anchor a) { return (Screen.height - vaszonMag() * arany()) * yHely[(int)a] / 2f; }

    public static float transform2015X(float x, Anchor a) { return eltolasX(a) + x * arany(); }
    public static float transform2015Y(float y, Anchor a) { return eltolasY(a) + y * arany(); }
    public static float transform2015Width(float w) { return w * arany(); }
    public static float transform2015Height(float h) { return h * arany(); }
    public static int transform2015Font(int f) { return Mathf.RoundToInt(f * arany()); }
    public static Vector2 transform2015Vector2(Vector2 v, Anchor a) { return new Vector2(transform2015X(v.x, a), transform2015Y(v.y, a)); }
    public static Rect transform2015Rect(Rect r, Anchor a)
    {
        return new Rect(transform2015X(r.x, a), transform2015Y(r.y, a), transform2015Width(r.width), transform2015Height(r.height));
    }
    // The portrait layers are laid out at double size (mainMenuPortrait), on deviceType 1's canvas.
    public static Rect transform2015RectHALF(Rect r, Anchor a)
    {
        float f = deviceType == 1 ? 1f : 0.5f;
        return transform2015Rect(new Rect(r.x * f, r.y * f, r.width * f, r.height * f), a);
    }

    public static float transformBACK2015X(float x, Anchor a) { return (x - eltolasX(a)) / arany(); }
    public static float transformBACK2015Y(float y, Anchor a) { return (y - eltolasY(a)) / arany(); }
    public static float transformBACK2015Width(float w) { return w / arany(); }
    public static float transformBACK2015Height(float h) { return h / arany(); }
    public static Vector2 transformBACK2015Vector2(Vector2 v, Anchor a) { return new Vector2(transformBACK2015X(v.x, a), transformBACK2015Y(v.y, a)); }
    public static Rect transformBACK2015Rect(Rect r, Anchor a)
    {
        return new Rect(transformBACK2015X(r.x, a), transformBACK2015Y(r.y, a), transformBACK2015Width(r.width), transformBACK2015Height(r.height));
    }

    public static void dropStaticObjects()
    {
        keyboard = null;
        mentesek = null;
    }

    void Awake()
    {
        kutyuFelismeres();
        NewBehaviourScript.nyelvSet = milyenNyelv;
    }

    void Update()
    {
        if (keyboard != null)
        {
            compNameBeiroka = keyboard.text;
            if (keyboard.done) keyboard = null;
        }
    }

    // The menu's rects, on its own 1024x768 canvas fitted into the middle of any screen (the
    // mappers keep screen pixels on types 2..7, where the game's own layouts are).
    static Rect r(float x, float y, float w, float h)
    {
        float a = Mathf.Min(Screen.width / 1024f, Screen.height / 768f);
        return new Rect((Screen.width - 1024f * a) / 2f + x * a, (Screen.height - 768f * a) / 2f + y * a, w * a, h * a);
    }
    static string jel(bool kivalasztva) { return kivalasztva ? "> " : ""; }
    // Start-up cash, as NewBehaviourScript.resetStaticValues gives it.
    static int kezdoToke() { return 600000 - ellenfelekNehezsegiSzintje * 200000; }

    void OnGUI()
    {
        int l = milyenNyelv;
        switch (ablak)
        {
            case 0:
                GUI.Label(r(330, 40, 300, 40), languageJajNeMa.strMenu[0][l]);
                for (int i = 1; i < 7; i++)
                    if (GUI.Button(r(330, 45 + i * 65, 300, 50), languageJajNeMa.strMenu[i][l]))
                    {
                        if (i == 1) { nevHiba = false; mainMenuPortrait.sStart(); }
                        if (i == 2) mentesekBeolvasasa();
                        if (i == 4) jatekIndito(true, string.Empty, NewBehaviourScript.versionNumber);
                        else ablak = i < 4 ? i : i - 1;
                    }
                break;
            case 1:
                mainMenuPortrait.onGuiPortrait();
                string[] tipusok = { languageJajNeMa.strFeherFerfi[l], languageJajNeMa.strFeketeFerfi[l], languageJajNeMa.strFeherNo[l], languageJajNeMa.strFeketeNo[l] };
                for (int i = 0; i < 4; i++)
                    if (GUI.Button(r(20 + i * 105, 400, 100, 40), jel(mainMenuPortrait.portaritMilyenTipusu == i + 1) + tipusok[i]))
                    {
                        if (i == 0) mainMenuPortrait.whiteMan();
                        if (i == 1) mainMenuPortrait.blackMan();
                        if (i == 2) mainMenuPortrait.whiteWoman();
                        if (i == 3) mainMenuPortrait.blackWoman();
                    }
                // Each part button steps to the next image of that part.
                if (GUI.Button(r(20, 450, 100, 40), languageJajNeMa.strSzaj[l])) mainMenuPortrait.hanyadikSzaj = (mainMenuPortrait.hanyadikSzaj + 1) % 5;
                if (GUI.Button(r(125, 450, 100, 40), languageJajNeMa.strOrr[l])) mainMenuPortrait.hanyadikOrr = (mainMenuPortrait.hanyadikOrr + 1) % 3;
                if (GUI.Button(r(230, 450, 100, 40), languageJajNeMa.strSzem[l])) mainMenuPortrait.hanyadikSzemforma = (mainMenuPortrait.hanyadikSzemforma + 1) % 3;
                if (GUI.Button(r(335, 450, 100, 40), languageJajNeMa.strIrisz[l])) mainMenuPortrait.hanyadikIrisz = (mainMenuPortrait.hanyadikIrisz + 1) % 5;
                if (GUI.Button(r(20, 500, 100, 40), languageJajNeMa.strSzemoldok[l])) mainMenuPortrait.hanyadikSzemoldok = (mainMenuPortrait.hanyadikSzemoldok + 1) % szemoldokDb;
                if (GUI.Button(r(125, 500, 100, 40), languageJajNeMa.strHaj[l])) mainMenuPortrait.hanyadikHaj = (mainMenuPortrait.hanyadikHaj + 1) % hajDb;
                if (mainMenuPortrait.portaritMilyenTipusu > 2)
                {
                    // Four earrings and 4 for none, as adjRandomEmbert rolls them.
                    if (GUI.Button(r(230, 500, 100, 40), languageJajNeMa.strFulbevalo[l])) mainMenuPortrait.hanyadikFulbevalo = (mainMenuPortrait.hanyadikFulbevalo + 1) % 5;
                }
                else
                {
                    if (GUI.Button(r(230, 500, 100, 40), languageJajNeMa.strArcszor[l])) mainMenuPortrait.hanyadikSzor = (mainMenuPortrait.hanyadikSzor + 1) % szorDb;
                    if (GUI.Button(r(335, 500, 100, 40), languageJajNeMa.strBorosta[l])) mainMenuPortrait.hanyadikBorosta = 1 - mainMenuPortrait.hanyadikBorosta;
                }

                GUI.Label(r(450, 20, 500, 40), languageJajNeMa.strUdvozlet[l]);
                GUI.Label(r(450, 60, 500, 30), languageJajNeMa.strTarsasagNeve[l]);
                if (GUI.Button(r(450, 90, 500, 44), compNameBeiroka == string.Empty ? languageJajNeMa.strIrdIde[l] : compNameBeiroka))
                    keyboard = TouchScreenKeyboard.Open(compNameBeiroka);
                GUI.Label(r(450, 145, 500, 30), languageJajNeMa.strTarsasagSzine[l]);
                GUI.Label(r(450, 230, 500, 30), languageJajNeMa.strEllenfelekSzama[l]);
                for (int i = 0; i < 5; i++)
                {
                    if (GUI.Button(r(450 + i * 100, 175, 96, 40), jel(jatekosSzine == i) + languageJajNeMa.szinNevek[l][i])) jatekosSzine = i;
                    if (GUI.Button(r(450 + i * 100, 260, 96, 40), jel(ellenfelekSzama == i) + i)) ellenfelekSzama = i;
                }
                GUI.Label(r(450, 315, 500, 30), languageJajNeMa.strEllenfelek[l]);
                string[] szintek = { languageJajNeMa.strKonnyu[l], languageJajNeMa.strNormal[l], languageJajNeMa.strNehez[l] };
                for (int i = 0; i < 3; i++)
                    if (GUI.Button(r(450 + i * 167, 345, 163, 40), jel(ellenfelekNehezsegiSzintje == i) + szintek[i])) ellenfelekNehezsegiSzintje = i;
                GUI.Label(r(450, 400, 500, 30), languageJajNeMa.strMainMenuKezdoToke[l] + ": « " + kezdoToke());
                if (nevHiba) GUI.Label(r(450, 440, 500, 30), languageJajNeMa.strMenuHibaUzenetFelirat[0][l]);
                if (GUI.Button(r(450, 540, 240, 50), languageJajNeMa.strBack[l])) ablak = 0;
                if (GUI.Button(r(710, 540, 240, 50), languageJajNeMa.strMainMenuUdvozloKepernyoDone[l])) ujJatek();
                break;
            case 2:
                GUI.Label(r(330, 20, 300, 40), languageJajNeMa.strLoad[l]);
                // .met fields: company, year, month, day, hour, minute, platform, file name, version
                for (int i = 0; i < mentesek.Length && i < 9; i++)
                {
                    string[] m = mentesek[i];
                    if (GUI.Button(r(180, 70 + i * 50, 600, 44), m[0] + "   " + m[1] + "." + m[2] + "." + m[3] + ". " + m[4] + ":" + m[5].PadLeft(2, '0')))
                    {
                        jatekIndito(false, m[7], int.Parse(m[8]));
                        return;
                    }
                }
                break;
            case 3:
                GUI.Label(r(330, 20, 300, 40), languageJajNeMa.strSettings[l]);
                for (int i = 0; i < 5; i++)
                    if (GUI.Button(r(20 + i * 188, 100, 180, 50), jel(milyenNyelv == i) + nyelvNevek[i]))
                    {
                        milyenNyelv = NewBehaviourScript.nyelvSet = i;
                        PlayerPrefs.SetInt("lang", i);
                    }
                // "mertek" 1 shows km/h, any other value mph (NewBehaviourScript.kmhToMph).
                if (GUI.Button(r(20, 200, 180, 50), jel(PlayerPrefs.GetInt("mertek") == 1) + "km/h")) PlayerPrefs.SetInt("mertek", 1);
                if (GUI.Button(r(208, 200, 180, 50), jel(PlayerPrefs.GetInt("mertek") != 1) + "mph")) PlayerPrefs.SetInt("mertek", 0);
                // "sound" as hangSet: 0 sound and music, 1 sound only, 2 mute.
                string[] hangok = { languageJajNeMa.strHangEsZene[l], languageJajNeMa.strHang[l], languageJajNeMa.strNema[l] };
                for (int i = 0; i < 3; i++)
                    if (GUI.Button(r(20 + i * 310, 300, 300, 50), jel(PlayerPrefs.GetInt("sound") == i) + hangok[i])) PlayerPrefs.SetInt("sound", i);
                break;
            case 4:
                GUI.Label(r(20, 20, 920, 40), languageJajNeMa.strVerzio[l] + " " + NewBehaviourScript.versionNumber);
                GUI.Label(r(20, 70, 920, 460), languageJajNeMa.strVerzioSzoveg[l]);
                break;
            case 5:
                GUI.Label(r(330, 20, 300, 40), languageJajNeMa.strMenu[6][l]);
                string[] keszitok = { languageJajNeMa.strProjectLeader[l], languageJajNeMa.strPrograming[l], languageJajNeMa.strGraphic[l], languageJajNeMa.strMusic[l] };
                for (int i = 0; i < 4; i++)
                    GUI.Label(r(330, 100 + i * 60, 300, 40), keszitok[i]);
                break;
        }
        if (ablak > 1 && GUI.Button(r(330, 540, 300, 50), languageJajNeMa.strBack[l])) ablak = 0;
    }

    static void mentesekBeolvasasa()
    {
        // Save names are "s" + a timestamp, so the reversed order lists the newest first.
        string[] f = Directory.GetFiles(Application.persistentDataPath, "*.met");
        System.Array.Sort(f);
        System.Array.Reverse(f);
        mentesek = new string[f.Length][];
        for (int i = 0; i < f.Length; i++) mentesek[i] = File.ReadAllText(f[i]).Split('"');
    }

    void ujJatek()
    {
        nevHiba = compNameBeiroka == string.Empty;
        if (nevHiba) return;
        PlayerPrefs.SetString("playerName", compNameBeiroka);
        // "mani" (maniSet): the start-up cash the form shows.
        PlayerPrefs.SetInt("mani", kezdoToke());
        jatekIndito(false, string.Empty, NewBehaviourScript.versionNumber);
    }

    /// <summary>
    /// Starts the game scene through the loading screen: a new game (fajl empty), the tutorial, or
    /// the saved game fajl.sav.
    /// </summary>
    void jatekIndito(bool tutorial, string fajl, int verzio)
    {
        NewBehaviourScript.tutorialhozGeneralunkMindent = tutorial;
        NewBehaviourScript.tutorialbanVagyunk = tutorial;
        NewBehaviourScript.fileNameToLoad = fajl;
        NewBehaviourScript.mostBetotleniKell = fajl != string.Empty;
        NewBehaviourScript.loadedVersion = verzio;
        mainLoading.spock = 0;
        loadscript.load(this, "mainLoading");
    }
}
