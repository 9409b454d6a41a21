using UnityEngine;

/// <summary>
/// A mainMenuPortrait osztály felelős a főmenü portréjának működéséért
/// </summary>
public class mainMenuPortrait : MonoBehaviour {
  /// <summary>
  /// 576
  /// </summary>
	private static int xxxxx = 576;

  /// <summary>
  /// 280
  /// </summary>
	private static int yyyyy = 280;

  /// <summary>
  /// Az alapból megjelenítendő texturát tároló objektum
  /// </summary>
	private static Texture2D texPortraitSzurkehatter;

  /// <summary>
  /// A szemalap megjelenítendő texturát tároló objektum
  /// </summary>
	private static Texture2D texPortraitSzemalap;

  /// <summary>
  /// Az irisz texturák tömbje
  /// </summary>
	private static Texture2D[] texPortraitIrisz = new Texture2D[5];

  /// <summary>
  /// Az alapból megjelenítendő texturát tároló objektum
  /// </summary>
	private static Texture2D texPortraitAlapfej;

  /// <summary>
  /// Az szemformák texturák tömbje
  /// </summary>
	private static Texture2D[] texPortraitSzemforma = new Texture2D[3];

  /// <summary>
  /// Az szájak texturák tömbje
  /// </summary>
	private static Texture2D[] texPortraitSzaj = new Texture2D[5];

  /// <summary>
  /// Az orrok texturák tömbje
  /// </summary>
	private static Texture2D[] texPortraitOrr = new Texture2D[3];

  /// <summary>
  /// A szőrök texturák tömbje
  /// </summary>
	private static Texture2D[] texPortraitSzor = new Texture2D[10];

  /// <summary>
  /// A szemöldökök texturák tömbje
  /// </summary>
	private static Texture2D[] texPortraitSzemoldok = new Texture2D[7];

  /// <summary>
  /// A hajak texturák tömbje
  /// </summary>
	private static Texture2D[] texPortraitHaj = new Texture2D[6];

  /// <summary>
  /// A megjelenítendő texturát tároló objektum
  /// </summary>
	private static Texture2D texPortraitRuha;

  /// <summary>
  /// A fülbevalók texturák tömbje
  /// </summary>
	private static Texture2D[] texPortraitFulbevalo = new Texture2D[4];

  /// <summary>
  /// Logikai változó, hogy meg vannak e már az arc darabok
  /// </summary>
	public static bool megVannakAzArcDarabok = false;

  /// <summary>
  /// A portrait milyen típusú
  /// </summary>
	public static int portaritMilyenTipusu;

  /// <summary>
  /// Hanyadik az ember szőre/szakálla
  /// </summary>
	public static int hanyadikBorosta;

  /// <summary>
  /// Hanyadik az ember írisze
  /// </summary>
	public static int hanyadikIrisz;

  /// <summary>
  /// Hanyadik az ember szemformája
  /// </summary>
	public static int hanyadikSzemforma;

  /// <summary>
  /// Hanyadik az ember szája
  /// </summary>
	public static int hanyadikSzaj;

  /// <summary>
  /// Hanyadiz az ember orra
  /// </summary>
	public static int hanyadikOrr;

  /// <summary>
  /// Hanyadik az ember szőre, szakálla
  /// </summary>
	public static int hanyadikSzor;

  /// <summary>
  /// Hanyadik az ember szemöldöke
  /// </summary>
	public static int hanyadikSzemoldok;

  /// <summary>
  /// Hanyadik az ember haja
  /// </summary>
	public static int hanyadikHaj;

  /// <summary>
  /// Hanyadik az ember fülbevalója
  /// </summary>
	public static int hanyadikFulbevalo;

  /// <summary>
  /// Az emberke fehérje
  /// </summary>
	private static Rect recSzemalap = mainMenuScript.transform2015RectHALF(new Rect(xxxxx + 46, yyyyy + 140, 136, 49),
                                                                           mainMenuScript.Anchor.middle);

  /// <summary>
  /// Az emberke írisze
  /// </summary>
	private static Rect recIrisz = mainMenuScript.transform2015RectHALF(new Rect(xxxxx + 60, yyyyy + 150, 111, 24),
                                                                        mainMenuScript.Anchor.middle);

  /// <summary>
  /// Az emberke alapfeje
  /// </summary>
	private static Rect recAlapfej = mainMenuScript.transform2015RectHALF(new Rect(xxxxx, yyyyy, 236, 415),
                                                                          mainMenuScript.Anchor.middle);

  /// <summary>
  /// Az emberke szemformája
  /// </summary>
	private static Rect recSzemforma = mainMenuScript.transform2015RectHALF(new Rect(xxxxx + 24, yyyyy + 120, 181, 76),
                                                                            mainMenuScript.Anchor.middle);

  /// <summary>
  /// Az emberke szája
  /// </summary>
	private static Rect recSzaj = mainMenuScript.transform2015RectHALF(new Rect(xxxxx + 52, yyyyy + 208, 128, 109),
                                                                       mainMenuScript.Anchor.middle);

  /// <summary>
  /// Az emberke orra
  /// </summary>
	private static Rect recOrr = mainMenuScript.transform2015RectHALF(new Rect(xxxxx + 66, yyyyy + 132, 101, 117),
                                                                      mainMenuScript.Anchor.middle);

  /// <summary>
  /// Az emberke szőre, szakálla
  /// </summary>
	private static Rect recSzor = mainMenuScript.transform2015RectHALF(new Rect(xxxxx + 22, yyyyy + 162, 187, 163),
                                                                       mainMenuScript.Anchor.middle);

  /// <summary>
  /// Az emberke szemöldöke
  /// </summary>
	private static Rect recSzemoldok = mainMenuScript.transform2015RectHALF(new Rect(xxxxx + 28, yyyyy + 124, 173, 43),
                                                                            mainMenuScript.Anchor.middle);

  /// <summary>
  /// Az emberke haja
  /// </summary>
	private static Rect recHaj = mainMenuScript.transform2015RectHALF(new Rect(xxxxx - 73, yyyyy - 28, 357, 400),
                                                                      mainMenuScript.Anchor.middle);

  /// <summary>
  /// A fehér lány fülbevalója
  /// </summary>
	private static Rect recFulbevaloW = mainMenuScript.transform2015RectHALF(new Rect(xxxxx + 22, yyyyy + 200, 186, 21),
                                                                             mainMenuScript.Anchor.middle);

  /// <summary>
  /// A fekete lány fülbevalója
  /// </summary>
	private static Rect recFulbevaloB = mainMenuScript.transform2015RectHALF(new Rect(xxxxx + 22, yyyyy + 210, 186, 21),
                                                                             mainMenuScript.Anchor.middle);

  /// <summary>
  /// Az emberke ruhája
  /// </summary>
	private static Rect recRuha = mainMenuScript.transform2015RectHALF(new Rect(xxxxx - 86, yyyyy + 270, 400, 198),
                                                                       mainMenuScript.Anchor.middle);

  /// <summary>
  /// Logikai változó, hogy megy e info
  /// </summary>
	private static bool infobaMegy = false;

  /// <summary>
  /// Logikai változó, hogy a szem cg elindul e
  /// </summary>
	private static bool szemMehete;

  /// <summary>
  /// A szem cc eltolása
  /// </summary>
	private static float ccSzem;

  /// <summary>
  /// Hányadik körben járunk
  /// </summary>
	private static int ccSzemKesleltetes;

  /// <summary>
  /// A szem elojele
  /// </summary>
	private static int szemElojel;

  /// <summary>
  /// A szem MENNYI
  /// </summary>
	private static int szemMennyi;

  /// <summary>
  /// A szem véletlen várakozási ideje
  /// </summary>
	private static int szemVelszam;

  /// <summary>
  /// A portré kirajzolása
  /// </summary>
	private void oOnGUI() {
    onGuiPortrait();
  } // oOnGUI

  /// <summary>
  /// Random al a paraméter(ek)hez
  /// </summary>
	public static void adjRandomEmbert() {
    // Kezdjük nullával
    hanyadikBorosta = 0;
    // Clearing this flag marks the face as not ready until emberKepetBetolt sets it again after
    // loading.
    megVannakAzArcDarabok = false;

    // Csak megjelenítési szinten!!! NEM MENTEM SEHOVÁ
    hanyadikIrisz = Random.Range(0, 5);
    hanyadikSzemforma = Random.Range(0, 3);
    hanyadikSzaj = Random.Range(0, 5);
    hanyadikOrr = Random.Range(0, 3);
    hanyadikSzor = Random.Range(0, 10);

    // Ha nő a portré
    if (portaritMilyenTipusu > 2) {
      hanyadikSzemoldok = Random.Range(0, 7);
      hanyadikHaj = Random.Range(0, 6);
    } else {
      hanyadikSzemoldok = Random.Range(0, 4);
      hanyadikHaj = Random.Range(0, 4);
    }

    // The range includes 4, one past the four earring images. The draw code treats 4 as no
    // earring.
    hanyadikFulbevalo = Random.Range(0, 5);

    // Ezekkel állítjuk kicsit ezt a dolgot
    if (portaritMilyenTipusu > 2) {
      mainMenuScript.szemoldokDb = 7;
    } else {
      mainMenuScript.szemoldokDb = 4;
    }

    if (portaritMilyenTipusu > 2) {
      mainMenuScript.hajDb = 6;
    } else {
      mainMenuScript.hajDb = 4;
    }

    // Female types report 5 facial-hair options and males 10. These counts go to mainMenuScript
    // and are not used for the roll above.
    if (portaritMilyenTipusu > 2) {
      mainMenuScript.szorDb = 5;
    } else {
      mainMenuScript.szorDb = 10;
    }
  } // adjRandomEmbert

  /// <summary>
  /// Portrait kirajzolása UnityGUI-vel
  /// </summary>
	public static void onGuiPortrait() {
    // Szemalap kirajzolása
    GUI.DrawTexture(recSzemalap, texPortraitSzemalap);

    // On the main menu, recIrisz is stored untransformed (see sStart), so the eye offset is added
    // before transform2015RectHALF and is scaled with the rect. On the info screen the rect is
    // already in screen pixels, so it is used as is.
    if (infobaMegy == true) {
      // Itt az ember első kép rétegének kirajzolása
      GUI.DrawTexture(new Rect(recIrisz.x + ccSzem, recIrisz.y, recIrisz.width, recIrisz.height),
                      texPortraitIrisz[hanyadikIrisz]);
    } else {
      // Itt az ember első kép rétegének kirajzolása
      GUI.DrawTexture(mainMenuScript.transform2015RectHALF(new Rect(recIrisz.x + ccSzem, recIrisz.y, recIrisz.width,
                                                                    recIrisz.height),
                                                           mainMenuScript.Anchor.middle),
                      texPortraitIrisz[hanyadikIrisz]);
    } // if

    // Itt a többi az ember első kép rétegének kirajzolása
    GUI.DrawTexture(recAlapfej, texPortraitAlapfej);
    GUI.DrawTexture(recSzemforma, texPortraitSzemforma[hanyadikSzemforma]);
    GUI.DrawTexture(recSzaj, texPortraitSzaj[hanyadikSzaj]);
    GUI.DrawTexture(recOrr, texPortraitOrr[hanyadikOrr]);
    GUI.DrawTexture(recSzemoldok, texPortraitSzemoldok[hanyadikSzemoldok]);
    // Male types (1 and 2) load only three hair images, so index 3 from the 0..3 range means no
    // hair is drawn. Female types draw any of their six.
    if ((portaritMilyenTipusu >= 3) || ((portaritMilyenTipusu <= 2) && (hanyadikHaj < 3))) {
      GUI.DrawTexture(recHaj, texPortraitHaj[hanyadikHaj]);
    }

    // Amelyiknél ilyen kép van oda kirajzolás
    if ((portaritMilyenTipusu == 3) && (hanyadikFulbevalo < 4)) {
      GUI.DrawTexture(recFulbevaloW, texPortraitFulbevalo[hanyadikFulbevalo]);
    } else if ((portaritMilyenTipusu == 4) && (hanyadikFulbevalo < 4)) {
      GUI.DrawTexture(recFulbevaloB, texPortraitFulbevalo[hanyadikFulbevalo]);
    }

    // Átroni a ruha kirajzolásával
    GUI.DrawTexture(recRuha, texPortraitRuha);

    // Amelyiknél ilyen kép van oda kirajzolás
    if ((portaritMilyenTipusu <= 2) && (hanyadikBorosta == 1)) {
      // Index 9 holds the stubble image, drawn only when hanyadikBorosta is 1. It stacks under
      // whichever moustache or beard is drawn next.
      GUI.DrawTexture(recSzor, texPortraitSzor[9]);
    }

    // Amelyiknél ilyen kép van oda kirajzolás
    if ((portaritMilyenTipusu <= 2) && (hanyadikSzor < 9)) {
      GUI.DrawTexture(recSzor, texPortraitSzor[hanyadikSzor]);
    }

    // ccSzem cg
    ccSzemKesleltetes++;
    if (szemMehete == true) {
      // While moving, the eye shifts 1 unit every 14 calls. After 16 steps (224 calls) the move
      // ends and the next wait begins.
      if (ccSzemKesleltetes == 14) {
        // Késleltetés nullázása
        ccSzemKesleltetes = 0;
        // Szem mozog
        ccSzem = ccSzem + (szemElojel * 1f);
        szemMennyi++;

        // ameddig ez meg nem lesz 16, addig mozog
        if (szemMennyi == 16) {
          szemMehete = false;
        }

        // Változtat irányt a szem
        if (ccSzem > 4) {
          szemElojel = -1;
        } else if (ccSzem < -2) {
          szemElojel = 1;
        }
      } // if (ccSzemKesleltetes==14)
    } else {
      // Letelik az idő, int indít neki megint
      if (ccSzemKesleltetes == szemVelszam) {
        ccSzemKesleltetes = 0;
        szemMennyi = 0;
        szemMehete = true;

        // This draws a fresh rest length of 200 to 299 calls for the next pause.
        szemVelszam = Random.Range(200, 300);
      }
    } // if (szemMehete)
  } // onGuiPortrait

  #region Vicces fejfordulás f

  /// <summary>
  /// Fehér fiú
  /// </summary>
	public static void whiteMan(bool ugyanaz = false) {
    // Nothing happens when this type is already shown, so repeated clicks do not reroll the face.
    // The roll must come before loading, because loading with ugyanaz true returns early and keeps
    // the textures already in memory.
    if (portaritMilyenTipusu != 1) {
      portaritMilyenTipusu = 1;
      adjRandomEmbert();
      portraitTexturaBetoltes(portaritMilyenTipusu, false, ugyanaz);
    }
  } // whiteMan

  /// <summary>
  /// Fekete fiú
  /// </summary>
	public static void blackMan(bool ugyanaz = false) {
    if (portaritMilyenTipusu != 2) {
      portaritMilyenTipusu = 2;
      adjRandomEmbert();
      portraitTexturaBetoltes(portaritMilyenTipusu, false, ugyanaz);
    }
  } // blackMan

  /// <summary>
  /// Fehér lány
  /// </summary>
	public static void whiteWoman(bool ugyanaz = false) {
    if (portaritMilyenTipusu != 3) {
      portaritMilyenTipusu = 3;
      adjRandomEmbert();
      portraitTexturaBetoltes(portaritMilyenTipusu, false, ugyanaz);
    }
  } // whiteWoman

  /// <summary>
  /// Fekete lány
  /// </summary>
	public static void blackWoman(bool ugyanaz = false) {
    if (portaritMilyenTipusu != 4) {
      portaritMilyenTipusu = 4;
      adjRandomEmbert();
      portraitTexturaBetoltes(portaritMilyenTipusu, false, ugyanaz);
    }
  } // blackWoman
  #endregion

  #region Statikus rutin
  /// <summary>
  /// Statikus rutin az ember kép betöltéséhez
  /// </summary>
	public static void emberKepetBetolt(int ujArc) {
    // Textures are loaded only on a type change or when the iris slot shows nothing is loaded yet.
    // When textures already exist, the second argument is true, so the part indices reset to 0.
    if ((portaritMilyenTipusu != ujArc) || (texPortraitIrisz[0] == null)) {
      megVannakAzArcDarabok = false;
      portaritMilyenTipusu = ujArc;
      portraitTexturaBetoltes(portaritMilyenTipusu, (texPortraitIrisz[0] != null));
    } // if

    // Ez csak a fejmozgatás animi, nem ez a Random állítása
    ccSzem = 0f;
    ccSzemKesleltetes = 0;
    szemElojel = 1;
    szemMennyi = 0;
    szemMehete = false;
    szemVelszam = Random.Range(200, 300);

    // This is set at the end so callers see the face as ready only after loading and the animation
    // reset.
    megVannakAzArcDarabok = true;
  } // emberKepetBetolt

  /// <summary>
  /// Kezdeti beállítás a főmenühöz
  /// </summary>
	public static void sStart() {
    // Main-menu mode makes onGuiPortrait transform the iris rect at draw time.
    infobaMegy = false;
    // Ezt állítva nullázódnak a random értékek az első kiíráskor
    // Értékek adása
    portaritMilyenTipusu = 1;

    adjRandomEmbert();
    portraitTexturaBetoltes(portaritMilyenTipusu, false);

    // Ez csak a fejmozgatás animi, nem ez a Random állítása
    ccSzem = 0f;
    ccSzemKesleltetes = 0;
    szemElojel = 1;
    szemMennyi = 0;
    szemMehete = false;
    szemVelszam = Random.Range(200, 300);

    // Képernyő felbontásának kezelése + szamítgatás
    if (mainMenuScript.deviceType < 2) {
      xxxxx = 576;
      yyyyy = 280;
    } else if ((mainMenuScript.deviceType == 2) || (mainMenuScript.deviceType == 4)) {
      xxxxx = 124;
      yyyyy = 212;
    } else if (mainMenuScript.deviceType == 3) {
      xxxxx = 300;
      yyyyy = 212;
    } else if ((mainMenuScript.deviceType == 5) || (mainMenuScript.deviceType == 6) ||
               (mainMenuScript.deviceType == 7)) {
      // Nagy felbontású megjelenítés
      xxxxx = 124 + (Screen.width - 960);
      yyyyy = 190 + (Screen.height - 600);
    } // if

    // Újraértékelés
    recSzemalap = mainMenuScript.transform2015RectHALF(new Rect(xxxxx + 46, yyyyy + 140, 136, 49),
                                                       mainMenuScript.Anchor.middle);
    // The iris rect is left untransformed here, unlike the others, because onGuiPortrait applies
    // the transform after adding the eye offset.
    recIrisz = new Rect(xxxxx + 60, yyyyy + 150, 111, 24);
    recAlapfej = mainMenuScript.transform2015RectHALF(new Rect(xxxxx, yyyyy, 236, 415), mainMenuScript.Anchor.middle);
    recSzemforma = mainMenuScript.transform2015RectHALF(new Rect(xxxxx + 24, yyyyy + 120, 181, 76),
                                                        mainMenuScript.Anchor.middle);
    recSzaj = mainMenuScript.transform2015RectHALF(new Rect(xxxxx + 52, yyyyy + 208, 128, 109),
                                                   mainMenuScript.Anchor.middle);
    recOrr = mainMenuScript.transform2015RectHALF(new Rect(xxxxx + 66, yyyyy + 132, 101, 117),
                                                  mainMenuScript.Anchor.middle);
    recSzor = mainMenuScript.transform2015RectHALF(new Rect(xxxxx + 22, yyyyy + 162, 187, 163),
                                                   mainMenuScript.Anchor.middle);
    recSzemoldok = mainMenuScript.transform2015RectHALF(new Rect(xxxxx + 28, yyyyy + 124, 173, 43),
                                                        mainMenuScript.Anchor.middle);
    recHaj = mainMenuScript.transform2015RectHALF(new Rect(xxxxx - 73, yyyyy - 28, 357, 400), mainMenuScript.Anchor.middle);
    recFulbevaloW = mainMenuScript.transform2015RectHALF(new Rect(xxxxx + 22, yyyyy + 200, 186, 21),
                                                         mainMenuScript.Anchor.middle);
    recFulbevaloB = mainMenuScript.transform2015RectHALF(new Rect(xxxxx + 22, yyyyy + 210, 186, 21),
                                                         mainMenuScript.Anchor.middle);
    recRuha = mainMenuScript.transform2015RectHALF(new Rect(xxxxx - 86, yyyyy + 270, 400, 198),
                                                   mainMenuScript.Anchor.middle);
  } // sStart

  /// <summary>
  /// Kezdeti beállítás az infó képernyőhöz
  /// </summary>
	public static void infoStart() {
    infobaMegy = true;
    // Képernyő felbontásának kezelése + szamítgatás
    xxxxx = 130 + InfoScript.kirajzolasElcsusztatoX;
    yyyyy = 218 + InfoScript.kirajzolasElcsusztatoY;

    // Újraértékelés
    recSzemalap = new Rect(xxxxx + 46, yyyyy + 140, 136, 49);
    recIrisz = new Rect(xxxxx + 60, yyyyy + 150, 111, 24);
    recAlapfej = new Rect(xxxxx, yyyyy, 236, 415);
    recSzemforma = new Rect(xxxxx + 24, yyyyy + 120, 181, 76);
    recSzaj = new Rect(xxxxx + 52, yyyyy + 208, 128, 109);
    recOrr = new Rect(xxxxx + 66, yyyyy + 132, 101, 117);
    recSzor = new Rect(xxxxx + 22, yyyyy + 162, 187, 163);
    recSzemoldok = new Rect(xxxxx + 28, yyyyy + 124, 173, 43);
    recHaj = new Rect(xxxxx - 73, yyyyy - 28, 357, 400);
    recFulbevaloW = new Rect(xxxxx + 22, yyyyy + 200, 186, 21);
    recFulbevaloB = new Rect(xxxxx + 22, yyyyy + 210, 186, 21);
    recRuha = new Rect(xxxxx - 86, yyyyy + 270, 400, 198);
    // The textures are reloaded for the current type without rerolling, so the info screen shows
    // the same indices.
    megVannakAzArcDarabok = false;
    portraitTexturaBetoltes(portaritMilyenTipusu, false);
  } // infoStart

  /// <summary>
  /// Mindent kidobok
  /// </summary>
	public static void osszesTextureKidob() {
    // Kezdjük az ember első képrétegével
    texPortraitSzurkehatter = null;
    texPortraitSzemalap = null;
    // This clears the same slots that loading fills for the male types. Earring slots are not
    // cleared here.
    for (int szam2 = 0; szam2 < 5; szam2++) {
      texPortraitIrisz[szam2] = null;
    }

    texPortraitAlapfej = null;
    for (int szam3 = 0; szam3 < 3; szam3++) {
      texPortraitSzemforma[szam3] = null;
    }
    for (int szam4 = 0; szam4 < 5; szam4++) {
      texPortraitSzaj[szam4] = null;
    }
    for (int szam5 = 0; szam5 < 3; szam5++) {
      texPortraitOrr[szam5] = null;
    }
    for (int szam6 = 0; szam6 < 10; szam6++) {
      texPortraitSzor[szam6] = null;
    }
    for (int szam7 = 0; szam7 < 7; szam7++) {
      texPortraitSzemoldok[szam7] = null;
    }
    // All six hair slots are cleared by this loop.
    for (int szam8 = 0; szam8 < 6; szam8++) {
      texPortraitHaj[szam8] = null;
    }
    texPortraitRuha = null;
    // Összes ember eleme itt lenullázva
  } // osszesTextureKidob

  #endregion Statikus rutin

  #region Privát

  /// <summary>
  /// Az emberhez kapcsolódó Texture-ök betöltése memóriába
  /// </summary>
	private static void portraitTexturaBetoltes(int mimi, bool nullazd, bool bennevan = false) {
    // A megfelelő "arc" kiválasztása
    if (nullazd == true) {
      // Ha az se akkor nullázzuk
      hanyadikIrisz = 0;
      hanyadikSzemforma = 0;
      hanyadikSzaj = 0;
      hanyadikOrr = 0;
      hanyadikSzor = 0;
      hanyadikSzemoldok = 0;
      hanyadikHaj = 0;
      hanyadikFulbevalo = 0;
    } // if

    // Ha csak infóba megyünk akkor is nullázzon adjon vissza és nem foglalkozzanak most ezzel tovább
    if (bennevan) {
      return;
    } // if

    // Each loop uses its own counter, declared once here.
    int a, b, c, d, e, f, g, h, i, j, k, m, n, o, p, q, r, s, t, u, v, w, x, y, z, aa;
    switch (mimi) {
      case 1:
        texPortraitSzemalap = Resources.Load("Portrait/EyeBase") as Texture2D;
        texPortraitIrisz[0] = Resources.Load("Portrait/Black_EyeM") as Texture2D;
        texPortraitIrisz[1] = Resources.Load("Portrait/Blue_EyeM") as Texture2D;
        texPortraitIrisz[2] = Resources.Load("Portrait/Brown_EyeM") as Texture2D;
        texPortraitIrisz[3] = Resources.Load("Portrait/Green_EyeM") as Texture2D;
        texPortraitIrisz[4] = Resources.Load("Portrait/Steel_EyeM") as Texture2D;

        texPortraitAlapfej = Resources.Load("Portrait/WMBase") as Texture2D;
        // Resource names are numbered from 01, so index a loads file a + 1.
        for (a = 0; a < 3; a++) {
          texPortraitSzemforma[a] = Resources.Load("Portrait/WMEye0" + (a + 1)) as Texture2D;
        }
        for (b = 0; b < 5; b++) {
          texPortraitSzaj[b] = Resources.Load("Portrait/WMMouth0" + (b + 1)) as Texture2D;
        }
        for (c = 0; c < 3; c++) {
          texPortraitOrr[c] = Resources.Load("Portrait/WMNose0" + (c + 1)) as Texture2D;
        }
        // Facial hair layout: slots 0-4 are moustaches, 5-8 beards, 9 stubble. The draw code
        // relies on slot 9 being stubble.
        for (d = 0; d < 5; d++) {
          texPortraitSzor[d] = Resources.Load("Portrait/MustageW0" + (d + 1)) as Texture2D;
        }
        for (e = 0; e < 4; e++) {
          texPortraitSzor[e + 5] = Resources.Load("Portrait/BeardW0" + (e + 1)) as Texture2D;
        }
        texPortraitSzor[9] = Resources.Load("Portrait/StubbleW") as Texture2D;
        // Male types fill only slots 0-3 of the eyebrows and 0-2 of the hair. Higher slots keep
        // whatever an earlier female load left in them.
        for (f = 0; f < 4; f++) {
          texPortraitSzemoldok[f] = Resources.Load("Portrait/EyebrowWm0" + (f + 1)) as Texture2D;
        }
        for (g = 0; g < 3; g++) {
          texPortraitHaj[g] = Resources.Load("Portrait/HairWM0" + (g + 1)) as Texture2D;
        }
        texPortraitRuha = Resources.Load("Portrait/SuitM") as Texture2D;
        break;
      case 2:
        texPortraitSzemalap = Resources.Load("Portrait/EyeBase") as Texture2D;
        texPortraitIrisz[0] = Resources.Load("Portrait/Black_EyeM") as Texture2D;
        texPortraitIrisz[1] = Resources.Load("Portrait/Blue_EyeM") as Texture2D;
        texPortraitIrisz[2] = Resources.Load("Portrait/Brown_EyeM") as Texture2D;
        texPortraitIrisz[3] = Resources.Load("Portrait/Green_EyeM") as Texture2D;
        texPortraitIrisz[4] = Resources.Load("Portrait/Steel_EyeM") as Texture2D;

        texPortraitAlapfej = Resources.Load("Portrait/BMBase") as Texture2D;
        for (h = 0; h < 3; h++) {
          texPortraitSzemforma[h] = Resources.Load("Portrait/BMEye0" + (h + 1)) as Texture2D;
        }
        for (i = 0; i < 5; i++) {
          texPortraitSzaj[i] = Resources.Load("Portrait/BMMouth0" + (i + 1)) as Texture2D;
        }
        for (j = 0; j < 3; j++) {
          texPortraitOrr[j] = Resources.Load("Portrait/BMNose0" + (j + 1)) as Texture2D;
        }
        for (k = 0; k < 5; k++) {
          texPortraitSzor[k] = Resources.Load("Portrait/MustageB0" + (k + 1)) as Texture2D;
        }
        for (m = 0; m < 4; m++) {
          texPortraitSzor[m + 5] = Resources.Load("Portrait/BeardB0" + (m + 1)) as Texture2D;
        }
        texPortraitSzor[9] = Resources.Load("Portrait/StubbleB") as Texture2D;
        for (n = 0; n < 4; n++) {
          texPortraitSzemoldok[n] = Resources.Load("Portrait/EyebrowBm0" + (n + 1)) as Texture2D;
        }
        for (o = 0; o < 3; o++) {
          texPortraitHaj[o] = Resources.Load("Portrait/HairBM0" + (o + 1)) as Texture2D;
        }
        texPortraitRuha = Resources.Load("Portrait/SuitM") as Texture2D;
        break;
      case 3:
        texPortraitSzemalap = Resources.Load("Portrait/EyeBase") as Texture2D;
        texPortraitIrisz[0] = Resources.Load("Portrait/Black_EyeF") as Texture2D;
        texPortraitIrisz[1] = Resources.Load("Portrait/Blue_EyeF") as Texture2D;
        texPortraitIrisz[2] = Resources.Load("Portrait/Brown_EyeF") as Texture2D;
        texPortraitIrisz[3] = Resources.Load("Portrait/Green_EyeF") as Texture2D;
        texPortraitIrisz[4] = Resources.Load("Portrait/Steel_EyeF") as Texture2D;

        texPortraitAlapfej = Resources.Load("Portrait/WFBase") as Texture2D;
        for (p = 0; p < 3; p++) {
          texPortraitSzemforma[p] = Resources.Load("Portrait/WFEye0" + (p + 1)) as Texture2D;
        }
        for (q = 0; q < 5; q++) {
          texPortraitSzaj[q] = Resources.Load("Portrait/WFMouth0" + (q + 1)) as Texture2D;
        }
        for (r = 0; r < 3; r++) {
          texPortraitOrr[r] = Resources.Load("Portrait/WFNose0" + (r + 1)) as Texture2D;
        }
        // Female types do not load facial hair, so the texPortraitSzor slots keep earlier
        // contents, but the draw code never reads them for types 3 and 4.
        for (s = 0; s < 7; s++) {
          texPortraitSzemoldok[s] = Resources.Load("Portrait/EyebrowWf0" + (s + 1)) as Texture2D;
        }
        for (t = 0; t < 6; t++) {
          texPortraitHaj[t] = Resources.Load("Portrait/HairWF0" + (t + 1)) as Texture2D;
        }
        for (u = 0; u < 4; u++) {
          texPortraitFulbevalo[u] = Resources.Load("Portrait/EarRing0" + (u + 1)) as Texture2D;
        }
        texPortraitRuha = Resources.Load("Portrait/SuitW") as Texture2D;
        break;
      case 4:
        texPortraitSzemalap = Resources.Load("Portrait/EyeBase") as Texture2D;
        texPortraitIrisz[0] = Resources.Load("Portrait/Black_EyeF") as Texture2D;
        texPortraitIrisz[1] = Resources.Load("Portrait/Blue_EyeF") as Texture2D;
        texPortraitIrisz[2] = Resources.Load("Portrait/Brown_EyeF") as Texture2D;
        texPortraitIrisz[3] = Resources.Load("Portrait/Green_EyeF") as Texture2D;
        texPortraitIrisz[4] = Resources.Load("Portrait/Steel_EyeF") as Texture2D;

        texPortraitAlapfej = Resources.Load("Portrait/BFBase") as Texture2D;
        for (v = 0; v < 3; v++) {
          texPortraitSzemforma[v] = Resources.Load("Portrait/BFEye0" + (v + 1)) as Texture2D;
        }
        for (w = 0; w < 5; w++) {
          texPortraitSzaj[w] = Resources.Load("Portrait/BFMouth0" + (w + 1)) as Texture2D;
        }
        for (x = 0; x < 3; x++) {
          texPortraitOrr[x] = Resources.Load("Portrait/BFNose0" + (x + 1)) as Texture2D;
        }
        for (y = 0; y < 7; y++) {
          texPortraitSzemoldok[y] = Resources.Load("Portrait/EyebrowBf0" + (y + 1)) as Texture2D;
        }
        for (z = 0; z < 6; z++) {
          texPortraitHaj[z] = Resources.Load("Portrait/HairBF0" + (z + 1)) as Texture2D;
        }
        for (aa = 0; aa < 4; aa++) {
          texPortraitFulbevalo[aa] = Resources.Load("Portrait/EarRing0" + (aa + 1)) as Texture2D;
        }
        texPortraitRuha = Resources.Load("Portrait/SuitW") as Texture2D;
        break;
    } // switch

    // Óvatosság mindenekelőtt.
    Resources.UnloadUnusedAssets();
  } // portraitTexturaBetoltes

  /// <summary>
  /// Statikus objektum mentése a memóriába felvett megjelenítendő Texture-ök kidobása
  /// </summary>
	public static void dropStaticObjects() {
    // Mindent kidobok
    texPortraitSzurkehatter = null;
    texPortraitSzemalap = null;
    texPortraitRuha = null;
    texPortraitAlapfej = null;
    // Unlike osszesTextureKidob, this also clears the earrings. After it
    // runs, texPortraitIrisz[0] is null, so the next emberKepetBetolt reloads.
    for (int szam2 = 0; szam2 < 5; szam2++) {
      texPortraitIrisz[szam2] = null;
    }
    for (int szam3 = 0; szam3 < 3; szam3++) {
      texPortraitSzemforma[szam3] = null;
    }
    for (int szam4 = 0; szam4 < 5; szam4++) {
      texPortraitSzaj[szam4] = null;
    }
    for (int szam5 = 0; szam5 < 3; szam5++) {
      texPortraitOrr[szam5] = null;
    }
    for (int szam6 = 0; szam6 < 10; szam6++) {
      texPortraitSzor[szam6] = null;
    }
    for (int szam7 = 0; szam7 < 7; szam7++) {
      texPortraitSzemoldok[szam7] = null;
    }
    for (int szam8 = 0; szam8 < 6; szam8++) {
      texPortraitHaj[szam8] = null;
    }
    for (int szam9 = 0; szam9 < 4; szam9++) {
      texPortraitFulbevalo[szam9] = null;
    }
  } // dropStaticObjects

  #endregion Privát
} // mainMenuPortrait
