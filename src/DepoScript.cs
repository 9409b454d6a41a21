/*
 * Backs a depot screen drawn with Unity's immediate-mode GUI, keeping nearly all of its state in
 * static fields: layout rectangles, scroll offsets, selection indices, sort settings and textures.
 * tipusValasztoJarmuvekGeneralasa reads aktualisDepo to pick the vehicle-type tables for the
 * depot, builds one sample vehicle per listed type, lays out the type buttons and, if needed, the
 * unlock button, then clears the selection and calls jarmuRendezes. Floating money labels live in
 * a fixed pool of 50 Rects: newFelszalloSzam claims a slot, updateFelszalloSzamok animates it and
 * drawFelszalloSzamok paints it. Touch input goes through touchPosNowIgazitasa before hit-testing.
 * aktualisDepo and gombokHelye, with at least seven rows, must be set before the type list is
 * generated.
 */
using System.Collections.Generic;
using UnityEngine;
using ICSharpCode.SharpZipLib.Zip;

public partial class DepoScript : MonoBehaviour
{
    private Color hatterSzurke = new Color(0.6f, 0.6f, 0.6f);
	private virtualBankScript myVBS;
    /// <summary>
    /// bannerKepString and bannerOpenURLString each hold three entries, the same count as
    /// bannerekSzama.
    /// </summary>
    private static string[] bannerKepString = { "bannerek/PR1_banner_long", "bannerek/piproll2long banner", "" };
    private static string[] bannerOpenURLString = { "amzn://apps/android?p=com.valtevia.piperoll", "amzn://apps/android?p=com.valtevia.piperoll2ages", "" };
    private static int bannerekSzama = 3;
    private static int bannerSzamlaloInt = 0;
    public static Texture bannerTexture;

    /// <summary>
    /// Each Rect is one floating money label: x and y give its anchor, height holds the amount, and
    /// width is its animation counter. A slot is free below 10 and active above 10.
    /// </summary>
    private Rect[] felszalloSzamok = new Rect[50];
    /// <summary>
    /// Set during type-list generation when a type is not yet listed but its appearance value is
    /// under 2500. It reserves space for the unlock button row.
    /// </summary>
    private static bool vanHianyzo = false;
    /// <summary>
    /// Height of the unlock row. It pushes the type list down and sizes gombokHelye[6].
    /// </summary>
    private static int unlockGombMagassaga = 87;

    private static float[][] bannerGomb;

    private static int behuzas = 0;
    private static Vector2 delPos;
    private static Vector2 del2Pos;
    private static Vector2 copyPos;
    private static Vector2 buyPos;

    public static float sellSzazalek = -100000f;

    private static int hibaUzenethezSzamlalo = 0;
    private static int hibaUzenetAzon = -1;
    /// <summary>
    /// Values 0 and 1 select the layout with the properties panel under the type list. Any other
    /// value puts the panel along the bottom, under the vehicles.
    /// </summary>
    private static int hasznaltDeviceType;

    public static int upgradesAr = 0;

    private string kiIrniTulajdonsag = string.Empty;

    public static int rendezoSzelessege = 218;
    public static int rendezoMagassaga = 24;
    /// <summary>
    /// Set to the number of listed types each time the type list is rebuilt.
    /// </summary>
    public static int rendezendoDb = 0;

    private static int fent;
    private static int visszaGombMerete;
    public static NewBehaviourScript myNewBehaviourScript;
    
    public static Texture unlockGombTexture;

    public GameObject buszP;
    public GameObject vonatP;
    public GameObject hajoP;
    public GameObject repuloP;
    public GUISkin mySkin;
    public static bool upgradelhet = false;
    /// <summary>
    /// Its type field picks the tables: 0 uses VelroVex.vonat, 1 VelroVex.Bus, 2 VelroVex.Hajo, 3
    /// VelroVex.AirPlane.
    /// </summary>
    public static VelroVex.Depo aktualisDepo;
    private static int hanyDbTipusLatszik;
    /// <summary>
    /// One sample vehicle per listed type, in ascending type-index order as built.
    /// </summary>
    private static List<VelroVex.vechile> tipushozJarmuvekListaja;
    private static float[][] lenyiloEsIranyValtoGombok;
    private static string penzFelirat = string.Empty;
    private static float[][] playGombok;
    private static bool rendezesValsztoLenyitva = false;
    private static int tipusElemMagassag;
    private static bool tipustAdataitKiirhatja = false;
    /// <summary>
    /// Selection indices use -1 for "nothing selected". Regenerating the type list resets them all.
    /// </summary>
    private static int kivalasztottTipus = -1;
    private static int kivalasztottJarmuIndex = -1;
    private static bool tipustValasztott = false;
    private static float teljesEltolasTipus = 0f;
    private static float eltolasTipus = 0f;
    private static int listaDbElferEgyszerreTipus = 0;
    private static int fixedSzam = 0;
    /// <summary>
    /// One row per listed type, as x, y, width and height, before any scroll offset is applied.
    /// </summary>
    private static float[][] tipushozGombok;
    private static Vector2 mozgatottElemElmozditasa = new Vector2(0f, 0f);
    public static int jarmuKepMagassag = 0;
    private static float[] mozgatottElem = new float[4];
    private static int mozgatottElemtipusa = -1;
    private static bool tipustScrollozhat = false;
    private static bool jarmuvetScrollozhat = false;
    /// <summary>
    /// Length of the car-slot array passed to VelroVex.vonat.create. Slot 0 holds the type and
    /// unused slots hold -1.
    /// </summary>
    public static int maximalisVonatHossz = 18;
    private static int legnagyobbVonatHossz = 0;
    private static int jarmuElemMagassag;
    private static int jarmuElemSzelesseg = 100;
    private static int megnyomottTipus = -1;
    private static int megnyomottJarmu = -1;
    private static int hanyDbJarmuDepoban = 0;
    private static bool jarmuvetValasztott = false;
    private static float[][] jarmuvekhezGombok;
    private static Vector2 teljesEltolasJarmu = new Vector2(0f, 0f);
    private static Vector2 eltolasJarmu = new Vector2(0f, 0f);
    private static int listaDbElferEgyszerreJarmu = 0;
    private static List<VelroVex.vechile> jarmuvekListaja;
    private static int vonatElferX = 0;
    private static int[][] jarmuTipusTulajdonsagai;
    private static string[] jarmuTulajdonsagokNevei;
    private static Vector2 balFelsoCsucsokJarmuvek;
    private static Vector2 jobbAlsoCsucsokJarmuvek;
    private static Vector2 balFelsoCsucsokTipusok;
    private static Vector2 jobbAlsoCsucsokTipusok;
    private static Vector2 balFelsoCsucsokTulajdonsagok;
    private static Vector2 jobbAlsoCsucsokTulajdonsagok;
    private static int megnyomott = -1;
    private static bool touchNow = false;
    private static string[] jarmuRendezesiElvek;
    /// <summary>
    /// Button rectangles stored as x, y, width, height. Row 6 is the unlock button, and it is
    /// zeroed when hidden, so it has no area.
    /// </summary>
    private static float[][] gombokHelye;
    public static Texture visszaGombTexture;
    /// <summary>
    /// The *Eredeti corners are the base layout that the types and properties panels are derived
    /// from on each rebuild.
    /// </summary>
    private static Vector2 balFelsoCsucsokEredeti;
    private static Vector2 jobbAlsoCsucsokEredeti;
    private static Vector2 balFelsoCsucsokMegadott;
    private static Vector2 jobbAlsoCsucsokMegadott;
    private static int kepernyoMagassag;
    private static int kepernyoSzelesseg;
    private static Vector2 touchMoveVector;
    private static Vector2 touchPosition;
    private Vector2 eredetiTouchPosition;
    private static int rendezesIrany = 0;
    private static int rendezesAzon = 0;
    private static float[][] rendezeshezGombok;
    public static Texture hibaUzenetHatterTexture;
    public static Texture jarmuHatterTexture;
    public static Texture tipusHatterTexture;
    public static Texture tulajdonsagHatterTexture;
    public static Texture tulajdonsagHatterTextureSzovegAla;
    public static Texture tulajdonsagHatterTextureLukas;
    public static Texture csikAlulTulajdonsagElvalaszto;
    public static Texture feherTexture;
    public static Texture valasztoHattereAktiv;
    public static Texture felNyil;
    public static Texture leNyil;
    public static Texture buyTexture;
    public static Texture upgradeTexture;
    public static Texture delTexture;
    public static Texture delSzTexture;
    public static Texture copyTexture;
    public static Texture delSzTextureNemVillagit;
    public static Texture topHatterTexture;
    public static Texture topDepoKepHatterTexture;
    public static Texture balKekCsikTexture;
    public static Texture jatekosPenzTexture;
    public static Texture szurkeElvalasztoCsikTexture;
    public static Texture kekElvalasztoCsikTexture;
    public static Texture[] depoTipusKepTexture;
    public static Texture[] jarmuKepTexture;
    public static Texture playTexture;
    public static Texture playTextureKijelolt;
    public static Texture fuggulegesCsikTexture;
    public static Texture lenyiloTetejeTexture;
    public static Texture lenyiloKozepeTexture;
    public static Texture lenyiloAljaTexture;
    public static Texture lenyiloFelTexture;
    public static Texture lenyiloLeTexture;
    public static Texture felsoSzurkeFuggoleges;
    /// <summary>
    /// Draw offsets: added when labels are drawn, subtracted from touches in touchPosNowIgazitasa.
    /// </summary>
    public static int kirajzolasElcsusztatoX = 0;
    public static int kirajzolasElcsusztatoY = 0;
    private static bool retinaFelbontas = false;
    /// <summary>
    /// Scale divisor turning raw screen pixels into layout units.
    /// </summary>
    private static float float2015;
    public static Texture[] tutDepoTexture;
    private static int tutDepoLepAzon = -1;
    public static Texture[] szallitottTermekekTexture;
	private static bool adatokatAtvette = false;
    private static int alfahozErtek2 = -11;

    /// <summary>
    /// Nulls every static reference to a texture, list, button array or script, so they stop
    /// holding memory. Scalar statics such as counters, offsets and flags keep their values.
    /// Anything reading these fields, tipusValasztoJarmuvekGeneralasa included, needs them assigned
    /// again first.
    /// </summary>
    public static void dropStaticObjects()
    {
        bannerTexture = null;
        unlockGombTexture = null;
        myNewBehaviourScript = null;
        aktualisDepo = null;
        tipushozJarmuvekListaja = null;
        lenyiloEsIranyValtoGombok = null;
        playGombok = null;
        tipushozGombok = null;
        jarmuvekhezGombok = null;
        jarmuvekListaja = null;
        jarmuTipusTulajdonsagai = null;
        jarmuTulajdonsagokNevei = null;
        jarmuRendezesiElvek = null;
        gombokHelye = null;
        visszaGombTexture = null;
        rendezeshezGombok = null;
        hibaUzenetHatterTexture = null;
        jarmuHatterTexture = null;
        tipusHatterTexture = null;
        tulajdonsagHatterTexture = null;
        csikAlulTulajdonsagElvalaszto = null;
        tulajdonsagHatterTextureSzovegAla = null;
        tulajdonsagHatterTextureLukas = null;
        feherTexture = null;
        valasztoHattereAktiv = null;
        felNyil = null;
        leNyil = null;
        buyTexture = null;
        upgradeTexture = null;
        delTexture = null;
        delSzTexture = null;
        copyTexture = null;
        delSzTextureNemVillagit = null;
        topHatterTexture = null;
        topDepoKepHatterTexture = null;
        balKekCsikTexture = null;
        jatekosPenzTexture = null;
        szurkeElvalasztoCsikTexture = null;
        kekElvalasztoCsikTexture = null;
        depoTipusKepTexture = null;
        jarmuKepTexture = null;
        playTexture = null;
        playTextureKijelolt = null;
        fuggulegesCsikTexture = null;
        lenyiloTetejeTexture = null;
        lenyiloKozepeTexture = null;
        lenyiloAljaTexture = null;
        lenyiloFelTexture = null;
        lenyiloLeTexture = null;
        felsoSzurkeFuggoleges = null;
        tutDepoTexture = null;
        szallitottTermekekTexture = null;
    }

    /// <summary>
    /// Turns on the virtualBankScript component on this object, then calls its create with entries
    /// 0 and 2 of the current language's in-app text row and this DepoScript.
    /// </summary>
    public void elfogyottAPenzeHibauzenetHelyett()
    {
        ((Behaviour)base.GetComponent<virtualBankScript>()).enabled = true;
        virtualBankScript.create(1, languageJajNeMa.inappLang[NewBehaviourScript.nyelvSet][0], languageJajNeMa.inappLang[NewBehaviourScript.nyelvSet][2], base.GetComponent<DepoScript>(), 0);
    }

    /// <summary>
    /// Converts a raw touch into layout coordinates: undo scaling, undo draw offset, then flip y,
    /// because Unity touch y counts from the bottom and GUI y from the top. Example: scale 2,
    /// offsets 10, kepernyoMagassag 768, touch (200,600) → (100,300) → (90,290) → (90,478).
    /// </summary>
    public static Vector2 touchPosNowIgazitasa(Vector2 touchPosNow)
    {
        touchPosNow.x /= float2015;
        touchPosNow.y /= float2015;
        touchPosNow.x -= kirajzolasElcsusztatoX;
        touchPosNow.y -= kirajzolasElcsusztatoY;
        touchPosNow.y = (float)kepernyoMagassag - touchPosNow.y;
        return touchPosNow;
    }

    /// <summary>
    /// Advances each active label by 3 per call. Once width passes 90 it is reset to 0, freeing the
    /// slot. A label starting at 11 lasts 27 calls (11 + 3·27 = 92).
    /// </summary>
    private void updateFelszalloSzamok()
    {
        for (int i = 0; i < 50; i++)
        {
            if (felszalloSzamok[i].width > 10f)
            {
                felszalloSzamok[i].width += 3f;
                if (felszalloSzamok[i].width > 90f)
                {
                    felszalloSzamok[i].width = 0f;
                }
            }
        }
    }

    private void drawFelszalloSzamok()
    {
        for (int i = 0; i < 50; i++)
        {
            if (felszalloSzamok[i].width > 10f)
            {
                // The label is 200 wide, centred on x, and rises as width grows. Amounts are
                // truncated to int. Style 9 is used for positive amounts, style 10 for zero or
                // negative ones.
                GUI.Label(new Rect((float)kirajzolasElcsusztatoX + felszalloSzamok[i].x - 100f, (float)kirajzolasElcsusztatoY + felszalloSzamok[i].y - 50f - felszalloSzamok[i].width, 200f, 50f), NewBehaviourScript.moneyStr((int)felszalloSzamok[i].height, false), (!(felszalloSzamok[i].height > 0f)) ? mySkin.customStyles[10] : mySkin.customStyles[9]);
            }
        }
    }

    /// <summary>
    /// Takes the first free slot and starts it at width 11, just above the active threshold. When
    /// all 50 slots are active, the amount is not shown.
    /// </summary>
    private void newFelszalloSzam(Vector2 pos, float osszeg)
    {
        bool flag = false;
        for (int i = 0; i < 50 && !flag; i++)
        {
            if (felszalloSzamok[i].width < 10f)
            {
                flag = true;
                felszalloSzamok[i] = new Rect(pos.x, pos.y, 11f, osszeg);
            }
        }
    }

    /// <summary>
    /// Writes the player's money, truncated to int, with a comma every three digits. The minus sign
    /// is left out of the digit count.
    /// </summary>
    public static void penzFeliratFrissit()
    {
        penzFelirat = string.Concat(string.Empty, (int)NewBehaviourScript.jatekosPenze);
        // The loop count is the number of commas needed: (digits − 1) / 3. Example: 1234567 gives
        // (7 − 1) / 3 = 2.
        for (int num = (penzFelirat.Length - 1 - ((!(NewBehaviourScript.jatekosPenze < 0f)) ? 0 : 1)) / 3, num2 = 0; num2 < num; num2++)
        {
            // Each pass cuts 3 digits further left, plus one place per comma already inserted (the
            // −num2). Example: "1234567" → "1234,567" (cut at 4) → "1,234,567" (cut at 8 − 3 − 3 −
            // 1 = 1).
            penzFelirat = penzFelirat.Substring(0, penzFelirat.Length - 3 * num2 - 3 - num2) + "," + penzFelirat.Substring(penzFelirat.Length - 3 * num2 - 3 - num2);
        }
    }

    /// <summary>
    /// Rebuilds the type list for aktualisDepo.type and recomputes the types and properties panel
    /// rectangles and the type buttons. It then resets selection and sort state and re-sorts. A
    /// type value outside 0–3 leaves the previous list and tables in place.
    /// </summary>
    public static void tipusValasztoJarmuvekGeneralasa()
    {
		vanHianyzo = false;
        if (aktualisDepo.type == 0)
        {
            jarmuElemSzelesseg = 46;
            jarmuKepMagassag = 21;
            jarmuTipusTulajdonsagai = VelroVex.vonat.vonatTipusTulajdonsagai;
            jarmuTulajdonsagokNevei = languageJajNeMa.vonatTulajdonsagokNevei[NewBehaviourScript.nyelvSet];
            tipushozJarmuvekListaja = new List<VelroVex.vechile>();
            hanyDbTipusLatszik = 0;
            // Outside the tutorial, a train type is listed once megjelentMarVonat accepts it.
            // Otherwise it only counts as missing when its appearance value is under 2500.
            if (!NewBehaviourScript.tutorialbanVagyunk)
            {
                for (int i = 0; i < VelroVex.vonat.vonatTipusTulajdonsagai.Length; i++)
                {
                    if (VelroVex.vonat.megjelentMarVonat(i))
                    {
                        // Builds a one-car train: the type index in slot 0 and -1 in every other
                        // slot.
                        int[] array = new int[maximalisVonatHossz];
                        for (int j = 0; j < maximalisVonatHossz; j++)
                        {
                            array[j] = -1;
                        }
                        array[0] = i;
                        tipushozJarmuvekListaja.Add(VelroVex.vonat.create(array, new Vector3(0f, 0f, 0f), false, null, 1));
                        hanyDbTipusLatszik++;
                    }
                    else if (VelroVex.vonat.vonatTipusTulajdonsagaiMegjelenes[i] < 2500)
                    {
                        vanHianyzo = true;
                    }
                }
            }
            else
            {
                for (int k = 0; k < VelroVex.vonat.vonatTipusTulajdonsagai.Length; k++)
                {
                    // In the tutorial, a type is listed when its column 4 is below evhezAdni + 50.
                    // It is also listed when column 4 equals that value and extra column 0 is
                    // below 1, or extra column 0 is 1 and extra column 1 is at most 1. In every
                    // case evhezAdni + 50 must be below extra column 2. This branch never sets
                    // vanHianyzo.
                    if ((VelroVex.vonat.vonatTipusTulajdonsagai[k][4] < InfoScript.evhezAdni + 50 || (VelroVex.vonat.vonatTipusTulajdonsagai[k][4] == InfoScript.evhezAdni + 50 && (1 > VelroVex.vonat.vonatTipusPluszTulajdonsagai[k][0] || (VelroVex.vonat.vonatTipusPluszTulajdonsagai[k][0] == 1 && 1 >= VelroVex.vonat.vonatTipusPluszTulajdonsagai[k][1])))) && InfoScript.evhezAdni + 50 < VelroVex.vonat.vonatTipusPluszTulajdonsagai[k][2])
                    {
                        int[] array2 = new int[maximalisVonatHossz];
                        for (int j = 0; j < maximalisVonatHossz; j++)
                        {
                            array2[j] = -1;
                        }
                        array2[0] = k;
                        tipushozJarmuvekListaja.Add(VelroVex.vonat.create(array2, new Vector3(0f, 0f, 0f), false, null, 1));
                        hanyDbTipusLatszik++;
                    }
                }
            }
            rendezendoDb = hanyDbTipusLatszik;
            // vechile.Types is switched to the class matching this depot, alongside the list.
            VelroVex.vechile.Types = VelroVex.vonat.Types;
        }
        else if (aktualisDepo.type == 1)
        {
            // Buses use the same 46 × 21 cell as trains. Ships and planes below use 124 × 42.
            jarmuElemSzelesseg = 46;
            jarmuKepMagassag = 21;
            jarmuTipusTulajdonsagai = VelroVex.Bus.buszTipusTulajdonsagai;
            jarmuTulajdonsagokNevei = languageJajNeMa.buszTulajdonsagokNevei[NewBehaviourScript.nyelvSet];
            tipushozJarmuvekListaja = new List<VelroVex.vechile>();
            hanyDbTipusLatszik = 0;
            for (int l = 0; l < VelroVex.Bus.buszTipusTulajdonsagai.Length; l++)
            {
                if (VelroVex.Bus.megjelentMarBus(l))
                {
                    tipushozJarmuvekListaja.Add(VelroVex.Bus.create(l, new Vector3(0f, 0f, 0f), false, null, 1));
                    hanyDbTipusLatszik++;
                }
				else if (VelroVex.Bus.buszTipusTulajdonsagaiMegjelenes[l] < 2500)
                {
                    vanHianyzo = true;
                }
            }
            rendezendoDb = hanyDbTipusLatszik;
            VelroVex.vechile.Types = VelroVex.Bus.Types;
        }
        else if (aktualisDepo.type == 2)
        {
            jarmuElemSzelesseg = 124;
            jarmuKepMagassag = 42;
            jarmuTipusTulajdonsagai = VelroVex.Hajo.hajoTipusTulajdonsagai;
            jarmuTulajdonsagokNevei = languageJajNeMa.hajoTulajdonsagokNevei[NewBehaviourScript.nyelvSet];
            tipushozJarmuvekListaja = new List<VelroVex.vechile>();
            hanyDbTipusLatszik = 0;
            for (int l = 0; l < VelroVex.Hajo.hajoTipusTulajdonsagai.Length; l++)
            {
                if (VelroVex.Hajo.megjelentMarHajo(l))
                {
                    tipushozJarmuvekListaja.Add(VelroVex.Hajo.create(l, new Vector3(0f, 0f, 0f), false, null, 1));
                    hanyDbTipusLatszik++;
                }
				else if (VelroVex.Hajo.hajoTipusTulajdonsagaiMegjelenes[l] < 2500)
                {
                    vanHianyzo = true;
                }
            }
            rendezendoDb = hanyDbTipusLatszik;
            VelroVex.vechile.Types = VelroVex.Hajo.Types;
        }
        else if (aktualisDepo.type == 3)
        {
            jarmuElemSzelesseg = 124;
            jarmuKepMagassag = 42;
            jarmuTipusTulajdonsagai = VelroVex.AirPlane.repuloTipusTulajdonsagai;
            jarmuTulajdonsagokNevei = languageJajNeMa.repuloTulajdonsagokNevei[NewBehaviourScript.nyelvSet];
            tipushozJarmuvekListaja = new List<VelroVex.vechile>();
            hanyDbTipusLatszik = 0;
            for (int l = 0; l < VelroVex.AirPlane.repuloTipusTulajdonsagai.Length; l++)
            {
                if (VelroVex.AirPlane.megjelentMarRepulo(l))
                {
                    tipushozJarmuvekListaja.Add(VelroVex.AirPlane.create(l, new Vector3(0f, 0f, 0f), false, null, 1));
                    hanyDbTipusLatszik++;
                }
				else if (VelroVex.AirPlane.repuloTipusTulajdonsagaiMegjelenes[l] < 2500)
                {
                    vanHianyzo = true;
                }
            }
            rendezendoDb = hanyDbTipusLatszik;
            VelroVex.vechile.Types = VelroVex.AirPlane.Types;
        }
        // The types panel starts at the right edge of the vehicles panel.
        balFelsoCsucsokTipusok.x = jobbAlsoCsucsokJarmuvek.x;
		if (vanHianyzo)
        {
			// With missing types, the list is moved down by the unlock row's height. The unlock
			// button sits at the top (fent), 332 wide.
			balFelsoCsucsokTipusok.y = balFelsoCsucsokEredeti.y + unlockGombMagassaga;
            gombokHelye[6][0] = jobbAlsoCsucsokJarmuvek.x;
            gombokHelye[6][1] = fent;
            gombokHelye[6][2] = 332f;
            gombokHelye[6][3] = unlockGombMagassaga;
        }
        else
        {
            balFelsoCsucsokTipusok.y = balFelsoCsucsokEredeti.y;
            gombokHelye[6][0] = 0f;
            gombokHelye[6][1] = 0f;
            gombokHelye[6][2] = 0f;
            gombokHelye[6][3] = 0f;
        }
        jobbAlsoCsucsokTipusok.x = jobbAlsoCsucsokEredeti.x;
        // For device types 0 and 1, the types panel stops 203 above the base bottom so the
        // properties panel fits beneath it.
        if (hasznaltDeviceType == 0 || hasznaltDeviceType == 1)
        {
            jobbAlsoCsucsokTipusok.y = jobbAlsoCsucsokEredeti.y - 203f;
        }
        else
        {
            jobbAlsoCsucsokTipusok.y = jobbAlsoCsucsokEredeti.y;
        }
        if (hasznaltDeviceType == 0 || hasznaltDeviceType == 1)
        {
            balFelsoCsucsokTulajdonsagok.x = jobbAlsoCsucsokJarmuvek.x;
            balFelsoCsucsokTulajdonsagok.y = jobbAlsoCsucsokTipusok.y;
            jobbAlsoCsucsokTulajdonsagok.x = jobbAlsoCsucsokEredeti.x;
            jobbAlsoCsucsokTulajdonsagok.y = jobbAlsoCsucsokEredeti.y;
        }
        else
        {
            // On other devices, the properties panel spans the bottom 203 units, from 62 right of
            // the vehicles panel's left edge to its right edge.
            balFelsoCsucsokTulajdonsagok.x = balFelsoCsucsokJarmuvek.x + 62f;
            balFelsoCsucsokTulajdonsagok.y = (float)kepernyoMagassag - 203f;
            jobbAlsoCsucsokTulajdonsagok.x = jobbAlsoCsucsokJarmuvek.x;
            jobbAlsoCsucsokTulajdonsagok.y = (float)kepernyoMagassag;
        }
        // A new list always starts unscrolled.
        teljesEltolasTipus = 0f;
        eltolasTipus = 0f;
        tipusElemMagassag = 62;
        // The integer-truncated panel height divided by the row height, plus one row for a partly
        // visible item. Example: height 500 → 500 / 62 = 8, + 1 = 9.
        listaDbElferEgyszerreTipus = (int)(jobbAlsoCsucsokTipusok.y - balFelsoCsucsokTipusok.y) / tipusElemMagassag + 1;
        tipushozGombok = new float[hanyDbTipusLatszik][];
        for (int m = 0; m < hanyDbTipusLatszik; m++)
        {
            tipushozGombok[m] = new float[4];
            tipushozGombok[m][0] = balFelsoCsucsokTipusok.x;
            // Rows are stacked 62 apart with a 2-unit top inset and a height of 60, leaving a
            // 2-unit gap between buttons.
            tipushozGombok[m][1] = balFelsoCsucsokTipusok.y + (float)(m * tipusElemMagassag) + 2f;
            tipushozGombok[m][2] = jobbAlsoCsucsokTipusok.x - balFelsoCsucsokTipusok.x;
            tipushozGombok[m][3] = 60;
        }
        // Clears pressed and selected state, so indices from the old list cannot point into the
        // new one.
        megnyomottTipus = -1;
        megnyomottJarmu = -1;
        megnyomott = -1;
        kivalasztottTipus = -1;
        kivalasztottJarmuIndex = -1;
        upgradelhet = false;
        rendezesIrany = 0;
        rendezesAzon = 0;
        // Runs last, after the list, rendezendoDb and vechile.Types are set, using the criterion
        // and direction just reset to 0.
        jarmuRendezes(rendezesAzon, rendezesIrany);
        // Money text is refreshed along with the rebuilt screen.
        penzFeliratFrissit();
    }
}
