/*
 * Runs an immediate-mode GUI overlay with three kinds of store window: a single unlock offer (type
 * 0), a bank screen (type 1) that sells the stored "zollars" balance and moves it into the
 * player's in-game money, and vehicle pack windows (types 2 to 5) that spend in-game money to
 * unlock groups of vehicle table entries. create must run first. It records the calling behaviour,
 * picks the window type and tab, and loads the textures and design size that OnGUI2 draws with.
 * Buttons end in closeInAppWindow, which hands control back to the caller and pushes the stored
 * balance and limits into NewBehaviourScript. All window state is static, so every instance shares
 * it.
 */
using System.Runtime.InteropServices;
using UnityEngine;

/// <summary>
/// Unity calls OnGUI only while this behaviour is enabled, and closeInAppWindow disables it, so its
/// enabled flag acts as the window's open state.
/// </summary>
public class virtualBankScript : MonoBehaviour {

    /// <summary>
    /// Start sets this to the running instance, which gives other scripts a static handle to it. It
    /// stays null until some instance has run Start.
    /// </summary>
    public static virtualBankScript ezIttNi;


    /// <summary>
    /// OnGUI2 picks the skin's customStyles by number, from 0 to 17. Start rescales every style's
    /// font size once.
    /// </summary>
    public GUISkin mySkin;

    /// <summary>
    /// Design-space size of the current window, set by create for each window type; the width is
    /// 1024 for every type. OnGUI2 lays out each rectangle around swidth/2 and sheight/2 before
    /// transform2015Rect maps it to the screen.
    /// </summary>
    private static int sheight;
    private static int swidth;

    /// <summary>
    /// Every button handler acts only when all four are zero or above. While one is negative, its
    /// matching BUY caption reads WAIT, and for gp0 the type 0 button reads Please Wait.
    /// </summary>
    private int gp0 = 0;
    private int gp1 = 0;
    private int gp2 = 0;
    private int gp3 = 0;


    /// <summary>
    /// Drawn by OnGUI2 as 0 the unlock offer, 1 the bank, 2 the three train tabs, 3 the bus table,
    /// 4 the two airplane tabs and 5 the ships. Any value of 2 or more falls into the shared
    /// vehicle layout.
    /// </summary>
    public static int windowType = 0;
    /// <summary>
    /// In windows 2 to 5 this is the selected tab: 0, 1 or 2. In window 1 a negative value is the
    /// return code built by buyAPack. For example, -210 stands for the trains window's first tab,
    /// and the bank's bottom button passes it back through create.
    /// </summary>
    private static int activeF;
    /// <summary>
    /// Set by create and again by every pack case in buyAPack. closeInAppWindow reads it to decide
    /// whether a DepoScript caller regenerates its vehicle choices.
    /// </summary>
    private static bool bought;
    /// <summary>
    /// When true, window 1 draws a yes/no box after everything else, so the box sits on top of the
    /// bank window.
    /// </summary>
    private static bool areYou;

    /// <summary>
    /// The NewBehaviourScript on the same GameObject. Awake caches it the first time, and the
    /// confirmation's yes button calls its mentes method.
    /// </summary>
    private static NewBehaviourScript myNewBehaviourScript;
    private static DepoScript myDepoScript;
    /// <summary>
    /// The behaviour that opened the window, set by create. OnGUI draws only for a
    /// NewBehaviourScript caller. closeInAppWindow reads this field's type, so create must have set
    /// it before any close.
    /// </summary>
    private static MonoBehaviour lastCalled = null;

    /// <summary>
    /// Native entry points resolved from the "__Internal" library, meaning symbols linked into the
    /// player binary as Unity does on iOS. restorePurci forwards to _restorePurchased.
    /// </summary>
    [DllImport("__Internal", EntryPoint = "_init")]
    private static extern void _init();
    [DllImport("__Internal", EntryPoint = "_requestProductData")]
    private static extern bool _requestProductData();
    [DllImport("__Internal", EntryPoint = "_shopValid")]
    private static extern bool _shopValid();
    [DllImport("__Internal", EntryPoint = "_payment")]
    private static extern void _payment(int x);
    [DllImport("__Internal", EntryPoint = "_getPurchasede")]
    private static extern int _getPurchasede(int x);
    [DllImport("__Internal", EntryPoint = "_getPurchasede2")]
    private static extern int _getPurchasede2(int x);
    [DllImport("__Internal", EntryPoint = "_restorePurchased")]
    private static extern void _restorePurchased();


    /// <summary>
    /// These static textures are shared by all window types, but create fills them with different
    /// assets per type. inapMoney is a 71-px strip in window 1 but the 125x75 frame of each grid
    /// cell in windows 2 to 5. inapMoneyTrans becomes the overlay drawn on cells whose megjelentMar
    /// check returns true.
    /// </summary>
    private static Texture2D inapTop = null, bankRutcyBtn = null, buyBtn = null, contBtn = null, inapBody = null, inapMoney = null, inapMoneyTrans = null, line = null, line2 = null, blackBg = null, areYouSure = null;
    private static Texture2D bronzeBtn = null, silverBtn = null, goldBtn = null, rubinBtn = null, greenBtn = null;
    /// <summary>
    /// pricesS[0] to pricesS[3] pair with creditS[0] to creditS[3] and zollars[0] to zollars[3] for
    /// the four bank offers. pricesS[4] is the price text of the type 0 offer.
    /// </summary>
    private static string[] pricesS = { "$ 0.99", "$ 2.99", "$ 4.99", "$ 9.99", "$ 2.99" };
    private static string[] creditS = { "« 1,000,000", "« 10,000,000", "« 50,000,000", "« 100,000,000" };
    /// <summary>
    /// Amounts added straight to the stored "zollars" balance when a bank offer is clicked inside
    /// the Unity editor. For example, offer 2 adds 50,000,000.
    /// </summary>
    private int[] zollars = { 1000000, 10000000, 50000000, 100000000 };
    /// <summary>
    /// In-game cost of each pack, indexed by the buyAPack id 0 to 6. The buy button's caption
    /// compares money against packS[0] only, which matches every pack while all seven entries are
    /// equal.
    /// </summary>
    private static int[] packS = { 5000000, 5000000, 5000000, 5000000, 5000000, 5000000, 5000000 };
    /// <summary>
    /// create overwrites headText with htext, and window 1 draws it as its title. bodyText likewise
    /// receives create's btext.
    /// </summary>
    private static string headText = "CSODBE MENT", bodyText = "VALAMI SZOVEG", bodyText2 = "VIRTUALIS EGYENLEG", bodyText3 = "UTALJ AZ EGYENLEGEDRE";
    /// <summary>
    /// True while the pointer button that was down when the window opened is still held. Every
    /// GUI.Button in OnGUI2 is skipped while this is true, so a press carried over from the calling
    /// screen cannot trigger a button here. FixedUpdate clears it once the button is released.
    /// </summary>
    private static bool vanTouchKezdetben = false;

    /// <summary>
    /// Draws the window chosen by windowType and handles its buttons in the same immediate-mode
    /// pass. Rectangles are laid out in a 1024-wide design space around (swidth/2, sheight/2) and
    /// passed through transform2015Rect with the middle anchor. Only the full-screen backdrop uses
    /// raw screen pixels. Later draw calls paint over earlier ones, so labels and the confirmation
    /// box come after their backing textures.
    /// </summary>
    void OnGUI2()
    {
        
        GUI.DrawTexture(new Rect(0f, 0f, (float)Screen.width, (float)Screen.height), blackBg);

        // Unlock offer layout: a 68-px top, a 166-px body and a 68-px green strip, stacked from
        // 165 above the centre. The strip therefore starts at -165 + 68 + 166 = +69, the same y as
        // the purchase button drawn over it.
        if (windowType == 0)
        {
            GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 300f, (float)(virtualBankScript.sheight / 2) - 165f, 600f, 68f), mainMenuScript.Anchor.middle), virtualBankScript.inapTop, ScaleMode.StretchToFill);
            GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 300f, (float)(virtualBankScript.sheight / 2) - 165f + 68f, 600f, 166f), mainMenuScript.Anchor.middle), virtualBankScript.inapBody, ScaleMode.StretchToFill);
            GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 300f, (float)(virtualBankScript.sheight / 2) - 165f + 68f + 166f, 600f, 68f), mainMenuScript.Anchor.middle), virtualBankScript.bankRutcyBtn, ScaleMode.StretchToFill);

            // The caption switches to Please Wait only on gp0. The handler still requires all four
            // gp fields to be non-negative before acting.
            if(!vanTouchKezdetben)
                if (GUI.Button(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 300f, (float)(virtualBankScript.sheight / 2) + 69f, 600f, 68f), mainMenuScript.Anchor.middle), (gp0 < 0) ? "Please Wait" : "Unlock All Station, for the all games.", mySkin.customStyles[16]))
                {
                    if (gp0 >= 0 && gp1 >= 0 && gp2 >= 0 && gp3 >= 0)
                    {
                        // On a device the request goes to AndroidInApp.veddMeg with product 5, and
                        // the window stays open. In the editor the unlock is granted at once by
                        // writing the "station" key and closing, and closeInAppWindow then raises
                        // the depot and station limits.
                        if (!Application.isEditor)
                        {
                            AndroidInApp.veddMeg(5);
                        }
                        else
                        {
                            PlayerPrefs.SetInt("station", 1);
                            closeInAppWindow();
                        }
                    }
                }

            // Invisible 90x90 hit area in the panel's top-right corner, from centre+210 to
            // centre+300, which is the 600-px panel's right edge. It closes the window without
            // buying.
            if(!vanTouchKezdetben)
            if (GUI.Button(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2 + 210), (float)(virtualBankScript.sheight / 2 - 165), 90f, 90f), mainMenuScript.Anchor.middle), (Texture)null, new GUIStyle()))
            {
                if (gp0 >= 0 && gp1 >= 0 && gp2 >= 0 && gp3 >= 0)
                {
                    closeInAppWindow();
                }
            }


            // Texts come from the languageJajNeMa.inappLang row selected by
            // NewBehaviourScript.nyelvSet. Entries 19 and 20 are this window's title and
            // description.
            GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 300f + 20f, (float)(virtualBankScript.sheight / 2) - 157f, 500f, 55f), mainMenuScript.Anchor.middle), languageJajNeMa.inappLang[NewBehaviourScript.nyelvSet][19], mySkin.customStyles[7]);

            GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 300f + 20f, (float)(virtualBankScript.sheight / 2) - 80f, 560f, 66f), mainMenuScript.Anchor.middle), languageJajNeMa.inappLang[NewBehaviourScript.nyelvSet][20], mySkin.customStyles[0]);
            GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 75f + 47f, (float)(virtualBankScript.sheight / 2), 150f, 66f), mainMenuScript.Anchor.middle), virtualBankScript.pricesS[(4)], mySkin.customStyles[4]);
        }
        else if (windowType == 1)
        {

            // Bank window layout: textures 726 px wide stacked from 226 above the centre. Each y
            // is the previous y plus the previous height: 52, 50, 71, three 58-px tiers, 89 and
            // 95. That sum is 531, so the 65-px bottom strip starts at -226 + 531 = centre+305.
            GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363f, (float)(virtualBankScript.sheight / 2) - 226f, 726f, 52f), mainMenuScript.Anchor.middle), virtualBankScript.inapTop, ScaleMode.StretchToFill);
            GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363f, (float)(virtualBankScript.sheight / 2) - 226f + 52f, 726f, 50f), mainMenuScript.Anchor.middle), virtualBankScript.inapBody, ScaleMode.StretchToFill);
            GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363f, (float)(virtualBankScript.sheight / 2) - 226f + 52f + 50f, 726f, 71f), mainMenuScript.Anchor.middle), virtualBankScript.inapMoney, ScaleMode.StretchToFill);
            GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363f, (float)(virtualBankScript.sheight / 2) - 226f + 52f + 50f + 71f, 726f, 58f), mainMenuScript.Anchor.middle), virtualBankScript.bronzeBtn, ScaleMode.StretchToFill);
            GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363f, (float)(virtualBankScript.sheight / 2) - 226f + 52f + 50f + 71f + 58f, 726f, 58f), mainMenuScript.Anchor.middle), virtualBankScript.silverBtn, ScaleMode.StretchToFill);
            GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363f, (float)(virtualBankScript.sheight / 2) - 226f + 52f + 50f + 71f + 58f + 58f, 726f, 58f), mainMenuScript.Anchor.middle), virtualBankScript.goldBtn, ScaleMode.StretchToFill);
            GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363f, (float)(virtualBankScript.sheight / 2) - 226f + 52f + 50f + 71f + 58f + 58f + 58f, 726f, 89f), mainMenuScript.Anchor.middle), virtualBankScript.rubinBtn, ScaleMode.StretchToFill);
            GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363f, (float)(virtualBankScript.sheight / 2) - 226f + 52f + 50f + 71f + 58f + 58f + 58f + 89f, 726f, 95f), mainMenuScript.Anchor.middle), virtualBankScript.inapMoneyTrans, ScaleMode.StretchToFill);

            // The bottom strip's background follows the player's in-game money: bankRutcyBtn when
            // jatekosPenze is zero or less, contBtn otherwise. The caption drawn further down uses
            // a similar test that also looks at activeF.
            if (NewBehaviourScript.jatekosPenze <= 0)
            {
                GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363f, (float)(virtualBankScript.sheight / 2) - 226f + 52f + 50f + 71f + 58f + 58f + 58f + 89f + 95f, 726f, 65f), mainMenuScript.Anchor.middle), virtualBankScript.bankRutcyBtn, ScaleMode.StretchToFill);
            }
            else
            {
                GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363f, (float)(virtualBankScript.sheight / 2) - 226f + 52f + 50f + 71f + 58f + 58f + 58f + 89f + 95f, 726f, 65f), mainMenuScript.Anchor.middle), virtualBankScript.contBtn, ScaleMode.StretchToFill);
            }


           

            // Shows the stored zollars balance with thousands commas from moneyConvert. For
            // example, 10000000 shows as « 10,000,000.
            GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363f + 20f, (float)(virtualBankScript.sheight / 2) - 117f, 726f, 64f), mainMenuScript.Anchor.middle), "« " + moneyConvert(PlayerPrefs.GetInt("zollars")), mySkin.customStyles[7]);

             // Offer buttons sit in a column 18 px inside the panel's right edge: x = centre + 363
             // - 18 - 130 = centre + 215, and each is 130 wide. They use an empty GUIStyle, so
             // only the WAIT or BUY label drawn after each one is visible.
             if(!vanTouchKezdetben)
            if (GUI.Button(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2 + 363 - 18 - 130), (float)(virtualBankScript.sheight / 2) - 46f, 130f, 48f), mainMenuScript.Anchor.middle), (Texture)null, new GUIStyle()))
            {
                if (gp0 >= 0 && gp1 >= 0 && gp2 >= 0 && gp3 >= 0)
                {
                    // On a device the offer index goes to AndroidInApp.veddMeg, and the window
                    // stays open. In the editor zollars[0] is credited to the stored balance at
                    // once and the window closes.
                    if (!Application.isEditor)
                        AndroidInApp.veddMeg(0);
                    else
                    {
                        PlayerPrefs.SetInt("zollars", PlayerPrefs.GetInt("zollars") + zollars[0]);
                        closeInAppWindow();
                    }
                }
            }

           
                // Amount, price and caption for offer 0. Each offer row has its own pair of styles
                // (8/9, 10/11, 12/13, 14/15), and its WAIT caption checks its own gp field.
                GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363, (float)(virtualBankScript.sheight / 2) - 45f, 440f, 48f), mainMenuScript.Anchor.middle), "" + virtualBankScript.creditS[0], mySkin.customStyles[8]);
                GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) + 100f, (float)(virtualBankScript.sheight / 2) - 45f, 440f, 48f), mainMenuScript.Anchor.middle), virtualBankScript.pricesS[0], mySkin.customStyles[9]);
                GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2 + 363 - 18 - 130), (float)(virtualBankScript.sheight / 2) - 45f, 130f, 48f), mainMenuScript.Anchor.middle), (gp0 < 0) ? "WAIT" : "BUY", mySkin.customStyles[8]);

             if(!vanTouchKezdetben)
            if (GUI.Button(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2 + 363 - 18 - 130), (float)(virtualBankScript.sheight / 2) + 8f, 130f, 48f), mainMenuScript.Anchor.middle), (Texture)null, new GUIStyle()))
            {
                if (gp0 >= 0 && gp1 >= 0 && gp2 >= 0 && gp3 >= 0)
                {
                    // Same pattern for offer 1: veddMeg(1) on a device, or an immediate credit of
                    // zollars[1] in the editor.
                    if (!Application.isEditor)
                        AndroidInApp.veddMeg(1);
                    else
                    {
                        PlayerPrefs.SetInt("zollars", PlayerPrefs.GetInt("zollars") + zollars[1]);
                        closeInAppWindow();
                    }
                }
            }

             
                GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2 - 363), (float)(virtualBankScript.sheight / 2) + 58f - 46f, 440f, 48f), mainMenuScript.Anchor.middle), "" + virtualBankScript.creditS[1], mySkin.customStyles[10]);
                GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2 + 100), (float)(virtualBankScript.sheight / 2) + 58f - 46f, 440f, 48f), mainMenuScript.Anchor.middle), virtualBankScript.pricesS[1], mySkin.customStyles[11]);
                GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2 + 363 - 18 - 130), (float)(virtualBankScript.sheight / 2) + 58f - 46f, 130f, 48f), mainMenuScript.Anchor.middle), (gp1 < 0) ? "WAIT" : "BUY", mySkin.customStyles[10]);

                if(!vanTouchKezdetben)
            if (GUI.Button(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2 + 363 - 18 - 130), (float)(virtualBankScript.sheight / 2) + 70f, 130f, 48f), mainMenuScript.Anchor.middle), (Texture)null, new GUIStyle()))
            {
                if (gp0 >= 0 && gp1 >= 0 && gp2 >= 0 && gp3 >= 0)
                {
                    // Same pattern for offer 2 with zollars[2].
                    if (!Application.isEditor)
                        AndroidInApp.veddMeg(2);
                    else
                    {
                        PlayerPrefs.SetInt("zollars", PlayerPrefs.GetInt("zollars") + zollars[2]);
                        closeInAppWindow();
                    }
                }
            }

             
                GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2 - 363), (float)(virtualBankScript.sheight / 2) + 116f - 47f, 440f, 48f), mainMenuScript.Anchor.middle), "" + virtualBankScript.creditS[2], mySkin.customStyles[12]);
                GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2 + 100f), (float)(virtualBankScript.sheight / 2) + 116f - 47f, 440f, 48f), mainMenuScript.Anchor.middle), virtualBankScript.pricesS[2], mySkin.customStyles[13]);
                GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2 + 363 - 18 - 130), (float)(virtualBankScript.sheight / 2) + 116f - 47f, 130f, 48f), mainMenuScript.Anchor.middle), (gp2 < 0) ? "WAIT" : "BUY", mySkin.customStyles[12]);


                // The top offer's hit area is 75 px high instead of 48, matching the caption
                // below, which can run to two lines.
                if(!vanTouchKezdetben)
            if (GUI.Button(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2 + 363 - 18 - 130), (float)(virtualBankScript.sheight / 2) + 126f, 130f, 75f), mainMenuScript.Anchor.middle), (Texture)null, new GUIStyle()))
            {
                if (gp0 >= 0 && gp1 >= 0 && gp2 >= 0 && gp3 >= 0)
                {
                    if (!Application.isEditor)
                    {
                        // The "station" key decides the product. With the key present product 3 is
                        // requested; without it product 4 is requested, and the caption below adds
                        // the station-limit line only in that case. In the editor the 100,000,000
                        // credit and the key are both granted.
                        if (PlayerPrefs.HasKey("station"))
                        {
                            AndroidInApp.veddMeg(3);
                        }
                        else
                        {

                            AndroidInApp.veddMeg(4);
                        }

                    }
                    else
                    {
                        PlayerPrefs.SetInt("zollars", PlayerPrefs.GetInt("zollars") + zollars[3]);
                        PlayerPrefs.SetInt("station", 1);
                        closeInAppWindow();
                    }
                }
            }
            GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2 - 363), (float)(virtualBankScript.sheight / 2) + 116f - 45f + 72f, 440f, 48f), mainMenuScript.Anchor.middle), "" + virtualBankScript.creditS[3] + ((!PlayerPrefs.HasKey("station")) ? ("\n + Unlock Station Limit") : ""), mySkin.customStyles[14]);
            GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2 + 100f), (float)(virtualBankScript.sheight / 2) + 116f - 45f + 72f, 440f, 48f), mainMenuScript.Anchor.middle), virtualBankScript.pricesS[3], mySkin.customStyles[15]);
            GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2 + 363 - 18 - 130), (float)(virtualBankScript.sheight / 2) + 116f - 45f + 72f, 130f, 48f), mainMenuScript.Anchor.middle), (gp3 < 0) ? "WAIT" : "BUY", mySkin.customStyles[16]);


            // Full-width bottom button with three outcomes. If activeF is non-negative and in-game
            // money is zero or less, it raises the confirmation. If activeF is non-negative
            // otherwise, it just closes. A negative activeF means a pack window opened the bank
            // for lack of funds, so create reopens that window. For -210, wtype = 210/100 = 2 and
            // acti = -210 % 100 + 10 = 0, which restores the trains window's first tab. Because
            // wtype is negative, create's 4/5 swap does not apply.
            if (!vanTouchKezdetben)
                if (GUI.Button(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363, (float)(virtualBankScript.sheight / 2) + 307f, 726f, 65f), mainMenuScript.Anchor.middle), (Texture)null, new GUIStyle()))
                {
                    if (gp0 >= 0 && gp1 >= 0 && gp2 >= 0 && gp3 >= 0)
                    {
                        if (activeF >= 0 && NewBehaviourScript.jatekosPenze <= 0)
                        {
                            areYou = true;
                        }
                        else if (activeF >= 0)
                        {
                            closeInAppWindow();
                        }
                        else
                        {
                            // C# % keeps the sign of the dividend, which is what makes the
                            // decoding work. For -409, -409 % 100 + 10 = -9 + 10 = 1, which gives
                            // back the airplane window's second tab.
                            create(activeF, "PACK", "VALAMI", lastCalled, activeF % 100 + 10);
                        }
                    }
                }

            // Transfer offer. The green button is drawn and clickable only while the stored
            // balance is at least 1,000,000. Each click moves exactly 1,000,000 from "zollars"
            // into NewBehaviourScript.jatekosPenze. Below that amount the same text is drawn in
            // style 17, with no button.
            if (PlayerPrefs.GetInt("zollars") >= 1000000)
            {

                GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 15, (float)(virtualBankScript.sheight / 2) + 248f, 397f, 47f), mainMenuScript.Anchor.middle), greenBtn, ScaleMode.StretchToFill);

                GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 15, (float)(virtualBankScript.sheight / 2) + 243f, 315f, 60f), mainMenuScript.Anchor.middle), languageJajNeMa.inappLang[NewBehaviourScript.nyelvSet][9], mySkin.customStyles[0]);
                if(!vanTouchKezdetben)
                if (GUI.Button(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 15, (float)(virtualBankScript.sheight / 2) + 243f, 395f, 60f), mainMenuScript.Anchor.middle), string.Empty, new GUIStyle()))
                {
                    if (gp0 >= 0 && gp1 >= 0 && gp2 >= 0 && gp3 >= 0)
                    {
                        // jatekosPenze takes a float add, while the stored side is an int
                        // PlayerPrefs value decreased by the same amount.
                        NewBehaviourScript.jatekosPenze += 1000000f;
                        PlayerPrefs.SetInt("zollars", PlayerPrefs.GetInt("zollars") - 1000000);
                    }
                }
            }
            else
            {
                GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 15, (float)(virtualBankScript.sheight / 2) + 243f, 315f, 60f), mainMenuScript.Anchor.middle), languageJajNeMa.inappLang[NewBehaviourScript.nyelvSet][9], mySkin.customStyles[17]);
            }

            GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363, (float)(virtualBankScript.sheight / 2) - 229, 726f, 60f), mainMenuScript.Anchor.middle), virtualBankScript.headText, mySkin.customStyles[6]);
            GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363, (float)(virtualBankScript.sheight / 2) - 177, 726f, 60f), mainMenuScript.Anchor.middle), languageJajNeMa.inappLang[NewBehaviourScript.nyelvSet][5], mySkin.customStyles[7]);

            GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 - 220, (float)(virtualBankScript.sheight / 2) - 115, 726f, 60f), mainMenuScript.Anchor.middle), languageJajNeMa.inappLang[NewBehaviourScript.nyelvSet][3], mySkin.customStyles[7]);

            GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363, (float)(virtualBankScript.sheight / 2) + 200f, 726f, 60f), mainMenuScript.Anchor.middle), languageJajNeMa.inappLang[NewBehaviourScript.nyelvSet][4], mySkin.customStyles[7]);
            // In-game money is cast to int before formatting, so any fractional part is dropped
            // from the display.
            GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 420, (float)(virtualBankScript.sheight / 2) + 243f, 290f, 60f), mainMenuScript.Anchor.middle), "« " + moneyConvert((int)NewBehaviourScript.jatekosPenze), mySkin.customStyles[7]);


            // Matches the bottom button's first branch: text 27 when a click will ask for
            // confirmation, text 8 otherwise.
            if (activeF >= 0 && NewBehaviourScript.jatekosPenze <= 0)
            {
                GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363, (float)(virtualBankScript.sheight / 2) + 307, 726f, 64f), mainMenuScript.Anchor.middle), languageJajNeMa.inappLang[NewBehaviourScript.nyelvSet][27], mySkin.customStyles[1]);
            }
            else
            {
                GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363, (float)(virtualBankScript.sheight / 2) + 307, 726f, 64f), mainMenuScript.Anchor.middle), languageJajNeMa.inappLang[NewBehaviourScript.nyelvSet][8], mySkin.customStyles[16]);
            }

            // The confirmation is drawn last so it overlaps the bank window. Its left half
            // (strIgen) clears the flag, closes the window, then calls mentes(true, false) on the
            // cached NewBehaviourScript. Its right half (strNem) only clears the flag.
            if (areYou)
            {

                GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 181f, (float)(virtualBankScript.sheight / 2) - 62f, 363, 124), mainMenuScript.Anchor.middle), areYouSure, ScaleMode.StretchToFill);

                GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 181 + 30, (float)(virtualBankScript.sheight / 2) - 62 + 25, 340, 65), mainMenuScript.Anchor.middle), "Are you sure?", mySkin.customStyles[0]);
                GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 181, (float)(virtualBankScript.sheight / 2) - 62 + 25 + 65, 181, 33), mainMenuScript.Anchor.middle), languageJajNeMa.strIgen[NewBehaviourScript.nyelvSet], mySkin.customStyles[0]);
                GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2), (float)(virtualBankScript.sheight / 2) - 62 + 25 + 65, 181, 33), mainMenuScript.Anchor.middle), languageJajNeMa.strNem[NewBehaviourScript.nyelvSet], mySkin.customStyles[0]);
                if (!vanTouchKezdetben)
                    if (GUI.Button(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 181, (float)(virtualBankScript.sheight / 2) - 62 + 25 + 65, 181, 33), mainMenuScript.Anchor.middle), string.Empty, new GUIStyle()))
                    {
                        areYou = false;
                        closeInAppWindow();
                        myNewBehaviourScript.mentes(true, false);
                    }
                  if (!vanTouchKezdetben)
                    if (GUI.Button(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2), (float)(virtualBankScript.sheight / 2) - 62 + 25 + 65, 181, 33), mainMenuScript.Anchor.middle), string.Empty, new GUIStyle()))
                    {
                        areYou = false;
                    }
            }


        }
        else if (windowType >= 2)
        {



            // Vehicle pack windows share one layout, stacked from 226 above the centre. A 66-px
            // top bar holds the tabs, a 402-px body holds a 3x5 grid of vehicle cells, and a 68-px
            // bottom strip holds the Back and buy buttons.
            GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363, (float)(virtualBankScript.sheight / 2) - 226, 726f, 66f), mainMenuScript.Anchor.middle), virtualBankScript.inapTop, ScaleMode.StretchToFill);
            GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363, (float)(virtualBankScript.sheight / 2) - 226 + 66, 726f, 402f), mainMenuScript.Anchor.middle), virtualBankScript.inapBody, ScaleMode.StretchToFill);
            GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363, (float)(virtualBankScript.sheight / 2) - 226 + 66 + 402, 726f, 68f), mainMenuScript.Anchor.middle), virtualBankScript.bankRutcyBtn, ScaleMode.StretchToFill);


            // Tab separators are 2-px lines centred on the 242 and 484 boundaries for window 2's
            // three tabs, or on the centre for window 4's two 363-wide tabs. Windows 3 and 5 have
            // a single title and no separator.
            if (windowType == 2)
            {
                GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 - 1 + 242, (float)(virtualBankScript.sheight / 2) - 226, 2f, 66f), mainMenuScript.Anchor.middle), virtualBankScript.line2, ScaleMode.StretchToFill);
                GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 - 1 + 484, (float)(virtualBankScript.sheight / 2) - 226, 2f, 66f), mainMenuScript.Anchor.middle), virtualBankScript.line2, ScaleMode.StretchToFill);
            }
            else if (windowType == 4)
            {
                GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 1, (float)(virtualBankScript.sheight / 2) - 226, 2f, 66f), mainMenuScript.Anchor.middle), virtualBankScript.line2, ScaleMode.StretchToFill);
            }

            // activeF selects the tab, and the tab sets the range of table indices the grid walks
            // through with k. Each window type reads its own VelroVex table.
            if (activeF == 0)
            {
                // The active tab is highlighted with the buyBtn texture. In window 4, contBtn is
                // also drawn as a 121-px piece next to it, so the highlight spans 242 + 121 = 363
                // px, the width of a tab.
                if (windowType == 2)
                {
                    GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363, (float)(virtualBankScript.sheight / 2) - 226, 242f, 66f), mainMenuScript.Anchor.middle), virtualBankScript.buyBtn, ScaleMode.StretchToFill);
                }
                else if (windowType == 4)
                {
                    GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363, (float)(virtualBankScript.sheight / 2) - 226, 242f, 66f), mainMenuScript.Anchor.middle), virtualBankScript.buyBtn, ScaleMode.StretchToFill);
                    GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 242, (float)(virtualBankScript.sheight / 2) - 226, 121f, 66f), mainMenuScript.Anchor.middle), virtualBankScript.contBtn, ScaleMode.StretchToFill);
                }

                // k is the next table index to show and k2 the last one allowed. The defaults 10
                // and 15 give the trains first tab six cells. Windows 4 and 5 reset the range to
                // 0..19 and 0..4. Window 3 uses k2 = 39 only as a cut-off for its fixed index
                // list.
                int k = 10;
                int k2 = 15;
                if (windowType == 3)
                {
                    k = 0;
                    k2 = 32 + 7;
                }
                else if (windowType == 4)
                {
                    k = 0;
                    k2 = 20 - 1;
                }
                else if (windowType == 5)
                {
                    k = 0;
                    k2 = 5 - 1;
                }

                // Cells sit at x = centre - 363 + 13 + 144*j and y = centre - 80 + 108*i. Column 4
                // therefore spans centre+226 to centre+351, inside the panel's right edge at
                // centre+363. Cells left without an index are not drawn.
                for (int i = 0; i < 3; i++)
                {
                    for (int j = 0; j < 5; j++)
                    {
                        if (windowType == 2)
                        {
                            // Window 2 shows consecutive train entries and advances k only for
                            // cells it fills. Each cell shows column 4 of the entry's row as text
                            // and its picture from DepoScript.jarmuKepTexture. It adds the
                            // inapMoneyTrans overlay when megjelentMarVonat(k) returns true.
                            if (k <= k2)
                                GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 13 + j * 144, (float)(virtualBankScript.sheight / 2) - 80 + i * 108, 125f, 75f), mainMenuScript.Anchor.middle), inapMoney, ScaleMode.StretchToFill);
                            if (true && k <= k2)
                            {
                                GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 13 + j * 144, (float)(virtualBankScript.sheight / 2) - 80 + i * 108 + 55, 125f, 75f), mainMenuScript.Anchor.middle), "" + VelroVex.vonat.vonatTipusTulajdonsagai[k][4], mySkin.customStyles[0]);
                                GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 30 + j * 144, (float)(virtualBankScript.sheight / 2) - 80 + i * 108 + 10, 92f, 42f), mainMenuScript.Anchor.middle), DepoScript.jarmuKepTexture[k], ScaleMode.StretchToFill);
                                if (VelroVex.vonat.megjelentMarVonat(k))
                                    GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 13 + j * 144 + 30, (float)(virtualBankScript.sheight / 2) - 80 + i * 108 + 6, 62, 70), mainMenuScript.Anchor.middle), virtualBankScript.inapMoneyTrans, ScaleMode.StretchToFill);
                                k++;
                            }
                        }
                        else if (windowType == 3)
                        {

                            // Window 3 maps the first six cells to fixed bus indices 33, 34, 35,
                            // 0, 31 and 32. Every later cell gets 40, which exceeds k2 = 39, so it
                            // draws nothing.
                            if (i == 0 && j == 0)
                            {
                                k = 23 + 10;
                            }
                            else if (i == 0 && j == 1)
                            {
                                k = 23 + 11;
                            }
                            else if (i == 0 && j == 2)
                            {
                                k = 23 + 12;
                            }
                            else if (i == 0 && j == 3)
                            {
                                k = 0;
                            }
                            else if (i == 0 && j == 4)
                            {
                                k = 23 + 8;
                            }
                            else if (i == 1 && j == 0)
                            {
                                k = 23 + 9;
                            }
                            else
                            {
                                k = 32 + 7 + 1;
                            }

                            if (k <= k2)
                                GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 13 + j * 144, (float)(virtualBankScript.sheight / 2) - 80 + i * 108, 125f, 75f), mainMenuScript.Anchor.middle), inapMoney, ScaleMode.StretchToFill);
                            if (k <= k2)
                            {
                                GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 13 + j * 144, (float)(virtualBankScript.sheight / 2) - 80 + i * 108 + 55, 125f, 75f), mainMenuScript.Anchor.middle), "" + VelroVex.Bus.buszTipusTulajdonsagai[k][4], mySkin.customStyles[0]);
                                GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 30 + j * 144, (float)(virtualBankScript.sheight / 2) - 80 + i * 108 + 10, 92f, 42f), mainMenuScript.Anchor.middle), DepoScript.jarmuKepTexture[k], ScaleMode.StretchToFill);
                                if (VelroVex.Bus.megjelentMarBus(k))
                                    GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 13 + j * 144 + 30, (float)(virtualBankScript.sheight / 2) - 80 + i * 108 + 6, 62, 70), mainMenuScript.Anchor.middle), virtualBankScript.inapMoneyTrans, ScaleMode.StretchToFill);
                            }

                        }
                        else if (windowType == 4)
                        {
                            // Window 4 filters instead of counting. Before each cell, k skips past
                            // entries whose column 4 is 1969 or more, stopping at k2. The cell is
                            // drawn only if the entry reached passes the filter, and then k moves
                            // past it. Once k reaches 20, the k <= k2 test fails first, so row 20
                            // is never read.
                            for (; k < k2; k++)
                            {
                                if (VelroVex.AirPlane.repuloTipusTulajdonsagai[k][4] < 1969)
                                    break;
                            }

                            if (k <= k2 && VelroVex.AirPlane.repuloTipusTulajdonsagai[k][4] < 1969)
                            {
                                GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 13 + j * 144, (float)(virtualBankScript.sheight / 2) - 80 + i * 108, 125f, 75f), mainMenuScript.Anchor.middle), inapMoney, ScaleMode.StretchToFill);
                                GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 13 + j * 144, (float)(virtualBankScript.sheight / 2) - 80 + i * 108 + 55, 125f, 75f), mainMenuScript.Anchor.middle), "" + VelroVex.AirPlane.repuloTipusTulajdonsagai[k][4], mySkin.customStyles[0]);
                                GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 13 + j * 144, (float)(virtualBankScript.sheight / 2) - 80 + i * 108 + 17, 124f, 42f), mainMenuScript.Anchor.middle), DepoScript.jarmuKepTexture[k], ScaleMode.StretchToFill);
                                if (VelroVex.AirPlane.megjelentMarRepulo(k))
                                    GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 13 + j * 144 + 30, (float)(virtualBankScript.sheight / 2) - 80 + i * 108 + 6, 62, 70), mainMenuScript.Anchor.middle), virtualBankScript.inapMoneyTrans, ScaleMode.StretchToFill);
                            }
                            k++;
                        }
                        else if (windowType == 5 && k <= k2)
                        {
                            // Window 5 shows ship entries 0 to 4 in the first five cells. The
                            // branch condition has already checked k <= k2 for the label and
                            // picture lines.
                            if (k <= k2)
                                GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 13 + j * 144, (float)(virtualBankScript.sheight / 2) - 80 + i * 108, 125f, 75f), mainMenuScript.Anchor.middle), inapMoney, ScaleMode.StretchToFill);
                            GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 13 + j * 144, (float)(virtualBankScript.sheight / 2) - 80 + i * 108 + 55, 125f, 75f), mainMenuScript.Anchor.middle), "" + VelroVex.Hajo.hajoTipusTulajdonsagai[k][4], mySkin.customStyles[0]);
                            GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 13 + j * 144, (float)(virtualBankScript.sheight / 2) - 80 + i * 108 + 17, 124f, 42f), mainMenuScript.Anchor.middle), DepoScript.jarmuKepTexture[k], ScaleMode.StretchToFill);
                            if (VelroVex.Hajo.megjelentMarHajo(k))
                                GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 13 + j * 144 + 30, (float)(virtualBankScript.sheight / 2) - 80 + i * 108 + 6, 62, 70), mainMenuScript.Anchor.middle), virtualBankScript.inapMoneyTrans, ScaleMode.StretchToFill);
                            k++;
                        }

                    }
                }



            }
            else if (activeF == 1)
            {
                // Second tab highlight. In window 2 it covers the middle 242-px tab. In window 4,
                // buyBtn is drawn from the panel's right edge with a width of -242, covering the
                // rightmost 242 px, and contBtn fills the 121 px from the centre to meet it.
                if (windowType == 2)
                {
                    GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 242, (float)(virtualBankScript.sheight / 2) - 226, 242f, 66f), mainMenuScript.Anchor.middle), virtualBankScript.contBtn, ScaleMode.StretchToFill);
                }
                else if (windowType == 4)
                {
                    GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 726, (float)(virtualBankScript.sheight / 2) - 226, -242f, 66f), mainMenuScript.Anchor.middle), virtualBankScript.buyBtn, ScaleMode.StretchToFill);
                    GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2), (float)(virtualBankScript.sheight / 2) - 226, 121f, 66f), mainMenuScript.Anchor.middle), virtualBankScript.contBtn, ScaleMode.StretchToFill);
                }

                // The trains second tab walks entries 0 to 9, since k2 = 5*2 - 1 = 9. Window 4's
                // second tab walks 0 to 19.
                int k = 0;
                int k2 = 5 * 2 - 1;
                if (windowType == 4)
                {
                    k = 0;
                    k2 = 20 - 1;
                }
                for (int i = 0; i < 3; i++)
                {
                    for (int j = 0; j < 5; j++)
                    {
                        if (windowType == 2)
                        {
                            if (k <= k2)
                                GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 13 + j * 144, (float)(virtualBankScript.sheight / 2) - 80 + i * 108, 125f, 75f), mainMenuScript.Anchor.middle), inapMoney, ScaleMode.StretchToFill);
                            if (windowType == 2 && k <= k2)
                            {
                                GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 13 + j * 144, (float)(virtualBankScript.sheight / 2) - 80 + i * 108 + 55, 125f, 75f), mainMenuScript.Anchor.middle), "" + VelroVex.vonat.vonatTipusTulajdonsagai[k][4], mySkin.customStyles[0]);
                                GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 30 + j * 144, (float)(virtualBankScript.sheight / 2) - 80 + i * 108 + 10, 92f, 42f), mainMenuScript.Anchor.middle), DepoScript.jarmuKepTexture[k], ScaleMode.StretchToFill);
                                if (VelroVex.vonat.megjelentMarVonat(k))
                                    GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 13 + j * 144 + 30, (float)(virtualBankScript.sheight / 2) - 80 + i * 108 + 6, 62, 70), mainMenuScript.Anchor.middle), virtualBankScript.inapMoneyTrans, ScaleMode.StretchToFill);
                                k++;
                            }
                        }
                        else if (windowType == 4)
                        {
                            // Same filter as the first airplane tab with the test reversed: only
                            // entries whose column 4 is 1969 or more are shown.
                            for (; k < k2; k++)
                            {
                                if (VelroVex.AirPlane.repuloTipusTulajdonsagai[k][4] >= 1969)
                                    break;
                            }

                            if (k <= k2 && VelroVex.AirPlane.repuloTipusTulajdonsagai[k][4] >= 1969)
                            {
                                GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 13 + j * 144, (float)(virtualBankScript.sheight / 2) - 80 + i * 108, 125f, 75f), mainMenuScript.Anchor.middle), inapMoney, ScaleMode.StretchToFill);
                                GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 13 + j * 144, (float)(virtualBankScript.sheight / 2) - 80 + i * 108 + 55, 125f, 75f), mainMenuScript.Anchor.middle), "" + VelroVex.AirPlane.repuloTipusTulajdonsagai[k][4], mySkin.customStyles[0]);
                                GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 13 + j * 144, (float)(virtualBankScript.sheight / 2) - 80 + i * 108 + 17, 124f, 42f), mainMenuScript.Anchor.middle), DepoScript.jarmuKepTexture[k], ScaleMode.StretchToFill);
                                if (VelroVex.AirPlane.megjelentMarRepulo(k))
                                    GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 13 + j * 144 + 30, (float)(virtualBankScript.sheight / 2) - 80 + i * 108 + 6, 62, 70), mainMenuScript.Anchor.middle), virtualBankScript.inapMoneyTrans, ScaleMode.StretchToFill);
                            }
                            k++;
                        }
                    }
                }
            }
            else if (activeF == 2)
            {
                // The third trains tab walks entries 29 to 39 (k2 = 30 + 7 + 2), which is eleven
                // cells.
                if (windowType == 2)
                    GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 726, (float)(virtualBankScript.sheight / 2) - 226, -242f, 66f), mainMenuScript.Anchor.middle), virtualBankScript.buyBtn, ScaleMode.StretchToFill);

                int k = 29;
                int k2 = 30 + 7 + 2;
                for (int i = 0; i < 3; i++)
                {
                    for (int j = 0; j < 5; j++)
                    {
                        if (k <= k2)
                            GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 13 + j * 144, (float)(virtualBankScript.sheight / 2) - 80 + i * 108, 125f, 75f), mainMenuScript.Anchor.middle), inapMoney, ScaleMode.StretchToFill);
                        if (windowType == 2 && k <= k2)
                        {
                            GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 13 + j * 144, (float)(virtualBankScript.sheight / 2) - 80 + i * 108 + 55, 125f, 75f), mainMenuScript.Anchor.middle), "" + VelroVex.vonat.vonatTipusTulajdonsagai[k][4], mySkin.customStyles[0]);
                            GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 30 + j * 144, (float)(virtualBankScript.sheight / 2) - 80 + i * 108 + 10, 92f, 42f), mainMenuScript.Anchor.middle), DepoScript.jarmuKepTexture[k], ScaleMode.StretchToFill);
                            if (VelroVex.vonat.megjelentMarVonat(k))
                                GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 13 + j * 144 + 30, (float)(virtualBankScript.sheight / 2) - 80 + i * 108 + 6, 62, 70), mainMenuScript.Anchor.middle), virtualBankScript.inapMoneyTrans, ScaleMode.StretchToFill);
                            k++;
                        }
                    }
                }
            }

            // Header text and tab buttons for each window type. The tab buttons only change
            // activeF, and the grid uses the new tab on the next GUI pass.
            if (windowType == 2)
            {
                GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363, (float)(virtualBankScript.sheight / 2) - 225, 242f, 66f), mainMenuScript.Anchor.middle), "Steam Trains", mySkin.customStyles[5]);
                GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 242, (float)(virtualBankScript.sheight / 2) - 225, 242f, 66f), mainMenuScript.Anchor.middle), "Diesel Trains", mySkin.customStyles[5]);
                GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 484, (float)(virtualBankScript.sheight / 2) - 225, 242f, 66f), mainMenuScript.Anchor.middle), "Electric Trains", mySkin.customStyles[5]);

                if(!vanTouchKezdetben)
                    if (GUI.Button(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363, (float)(virtualBankScript.sheight / 2) - 225, 242f, 66f), mainMenuScript.Anchor.middle), string.Empty, new GUIStyle()))
                    {
                        if (gp0 >= 0 && gp1 >= 0 && gp2 >= 0 && gp3 >= 0)
                        {
                            activeF = 0;
                        }
                    }

                if(!vanTouchKezdetben)
                    if (GUI.Button(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 242, (float)(virtualBankScript.sheight / 2) - 225, 242f, 66f), mainMenuScript.Anchor.middle), string.Empty, new GUIStyle()))
                    {
                        if (gp0 >= 0 && gp1 >= 0 && gp2 >= 0 && gp3 >= 0)
                        {
                            activeF = 1;
                        }
                    }

                if(!vanTouchKezdetben)
                    if (GUI.Button(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 484, (float)(virtualBankScript.sheight / 2) - 225 - 0, 242f, 66f), mainMenuScript.Anchor.middle), string.Empty, new GUIStyle()))
                    {
                        if (gp0 >= 0 && gp1 >= 0 && gp2 >= 0 && gp3 >= 0)
                        {
                            activeF = 2;
                        }
                    }

                if (activeF == 0)
                {
                    GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363, (float)(virtualBankScript.sheight / 2) - 147 - 15, 726f, 60f), mainMenuScript.Anchor.middle), languageJajNeMa.inappLang[NewBehaviourScript.nyelvSet][11], mySkin.customStyles[0]);

                }
                else if (activeF == 1)
                {
                    GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363, (float)(virtualBankScript.sheight / 2) - 147 - 15, 726f, 60f), mainMenuScript.Anchor.middle), languageJajNeMa.inappLang[NewBehaviourScript.nyelvSet][12], mySkin.customStyles[0]);

                }
                else if (activeF == 2)
                {
                    GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363, (float)(virtualBankScript.sheight / 2) - 147 - 15, 726f, 60f), mainMenuScript.Anchor.middle), languageJajNeMa.inappLang[NewBehaviourScript.nyelvSet][13], mySkin.customStyles[0]);
                }
                // The pack price is printed here as fixed text, not read from packS.
                GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363, (float)(virtualBankScript.sheight / 2) - 137, 726f, 60f), mainMenuScript.Anchor.middle), "( « 5,000,000 )", mySkin.customStyles[0]);
            }
            else if (windowType == 3)
            {
                GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 242, (float)(virtualBankScript.sheight / 2) - 225, 242f, 66f), mainMenuScript.Anchor.middle), "Vehicles", mySkin.customStyles[5]);

                GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363, (float)(virtualBankScript.sheight / 2) - 147 - 15, 726f, 60f), mainMenuScript.Anchor.middle), languageJajNeMa.inappLang[NewBehaviourScript.nyelvSet][14], mySkin.customStyles[0]);
                GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363, (float)(virtualBankScript.sheight / 2) - 137, 726f, 60f), mainMenuScript.Anchor.middle), "( « 5,000,000 )", mySkin.customStyles[0]);
            }
            else if (windowType == 4)
            {
                // The two airplane tabs split the table by column 4 at 1969, the same split
                // buyAPack uses for ids 4 and 5.
                GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 70, (float)(virtualBankScript.sheight / 2) - 225, 242f, 66f), mainMenuScript.Anchor.middle), "Airplanes ( 50 - 69 )", mySkin.customStyles[5]);
                GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 484 - 70, (float)(virtualBankScript.sheight / 2) - 225, 242f, 66f), mainMenuScript.Anchor.middle), "Airplanes (69 - )", mySkin.customStyles[5]);

                if(!vanTouchKezdetben)
                if (GUI.Button(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363, (float)(virtualBankScript.sheight / 2) - 225, 363f, 66f), mainMenuScript.Anchor.middle), string.Empty, new GUIStyle()))
                {
                    if (gp0 >= 0 && gp1 >= 0 && gp2 >= 0 && gp3 >= 0)
                    {
                        activeF = 0;
                    }
                }
                if(!vanTouchKezdetben)
                if (GUI.Button(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2), (float)(virtualBankScript.sheight / 2) - 225, 363f, 66f), mainMenuScript.Anchor.middle), string.Empty, new GUIStyle()))
                {
                    if (gp0 >= 0 && gp1 >= 0 && gp2 >= 0 && gp3 >= 0)
                    {
                        activeF = 1;
                    }
                }

                if (activeF == 0)
                {
                    GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363, (float)(virtualBankScript.sheight / 2) - 147 - 15, 726f, 60f), mainMenuScript.Anchor.middle), languageJajNeMa.inappLang[NewBehaviourScript.nyelvSet][16], mySkin.customStyles[0]);
                }
                else if (activeF == 1)
                {
                    GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363, (float)(virtualBankScript.sheight / 2) - 147 - 15, 726f, 60f), mainMenuScript.Anchor.middle), languageJajNeMa.inappLang[NewBehaviourScript.nyelvSet][17], mySkin.customStyles[0]);
                }
                GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363, (float)(virtualBankScript.sheight / 2) - 137, 726f, 60f), mainMenuScript.Anchor.middle), "( « 5,000,000 )", mySkin.customStyles[0]);
            }
            else if (windowType == 5)
            {
                GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 242, (float)(virtualBankScript.sheight / 2) - 225, 242f, 66f), mainMenuScript.Anchor.middle), "Ships", mySkin.customStyles[5]);
                
                GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363, (float)(virtualBankScript.sheight / 2) - 147 - 15, 726f, 60f), mainMenuScript.Anchor.middle), languageJajNeMa.inappLang[NewBehaviourScript.nyelvSet][15], mySkin.customStyles[0]);
                GUI.Label(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363, (float)(virtualBankScript.sheight / 2) - 137, 726f, 60f), mainMenuScript.Anchor.middle), "( « 5,000,000 )", mySkin.customStyles[0]);
            }



            // Horizontal divider across the body, at y = -226 + 52 + 62 + 106 - 80 = centre - 86.
            GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363 + 1, (float)(virtualBankScript.sheight / 2) - 226 + 52 + 62 + 106 - 80, 724f, -2f), mainMenuScript.Anchor.middle), virtualBankScript.line, ScaleMode.StretchToFill);


            // Back closes the window without buying. The buy button's caption is text 18 when
            // in-game money covers packS[0], and text 6 otherwise.
            if (!vanTouchKezdetben)
                if (GUI.Button(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2) - 363, (float)(virtualBankScript.sheight / 2) + 245, 363f, 64f), mainMenuScript.Anchor.middle), languageJajNeMa.strBack[NewBehaviourScript.nyelvSet], mySkin.customStyles[1]))
                {
                    if (gp0 >= 0 && gp1 >= 0 && gp2 >= 0 && gp3 >= 0)
                        closeInAppWindow();
                }
            if (!vanTouchKezdetben)
                if (GUI.Button(mainMenuScript.transform2015Rect(new Rect((float)(virtualBankScript.swidth / 2), (float)(virtualBankScript.sheight / 2) + 245, 363f, 64f), mainMenuScript.Anchor.middle), (NewBehaviourScript.jatekosPenze >= virtualBankScript.packS[0]) ? languageJajNeMa.inappLang[NewBehaviourScript.nyelvSet][18] : languageJajNeMa.inappLang[NewBehaviourScript.nyelvSet][6], mySkin.customStyles[3]))
                {
                    if (gp0 >= 0 && gp1 >= 0 && gp2 >= 0 && gp3 >= 0)
                    {
                        // Window type and tab map onto buyAPack ids. Trains tabs 0, 1 and 2 give
                        // ids 0, 1 and 2, and buses give 3. Airplanes below 1969 give 4 and those
                        // from 1969 give 5, and ships give 6. Any other combination does nothing.
                        if (windowType == 2 && activeF == 0)
                        {
                            buyAPack(0);
                        }
                        else if (windowType == 2 && activeF == 1)
                        {
                            buyAPack(1);
                        }
                        else if (windowType == 2 && activeF == 2)
                        {
                            buyAPack(2);
                        }
                        else if (windowType == 3 && activeF == 0)
                        { //busz
                            buyAPack(3);
                        }
                        else if (windowType == 4 && activeF == 0)
                        { //gép
                            buyAPack(4); //1969(-)
                        }
                        else if (windowType == 4 && activeF == 1)
                        { //gép
                            buyAPack(5); //1969(+)
                        }
                        else if (windowType == 5 && activeF == 0)
                        { //hajó
                            buyAPack(6);
                        }
                    }
                }

        }

    }

    /// <summary>
    /// Resets the caller and records whether the pointer button is already down, so early frames
    /// ignore buttons. It also caches the sibling NewBehaviourScript. The cache is static and
    /// filled only while null, so later instances keep the first one found.
    /// </summary>
    public void Awake()
    {
        lastCalled = null;
        vanTouchKezdetben = Input.GetMouseButton(0);
        if (virtualBankScript.myNewBehaviourScript == null)
            virtualBankScript.myNewBehaviourScript = GetComponent<NewBehaviourScript>();
    }

    /// <summary>
    /// Lets another script draw the window from its own OnGUI. It draws only while this component
    /// is enabled. For callers other than NewBehaviourScript, this class's own OnGUI draws nothing,
    /// so the window appears only through this method.
    /// </summary>
    public void showGUI()
    {
        if (base.enabled)
        {
            OnGUI2();
        }
    }

    /// <summary>
    /// Draws by itself only when the caller recorded by create is a NewBehaviourScript. That is the
    /// caller create disabled.
    /// </summary>
    void OnGUI()
    {
        if(lastCalled != null)
        if (lastCalled.GetType() == typeof(NewBehaviourScript))
        {
            OnGUI2();
        }
    }


    /// <summary>
    /// Scales every custom style's font size from its font's base size through transform2015Font.
    /// It then publishes this instance in ezIttNi and creates the "zollars" key at 0 if it is
    /// missing.
    /// </summary>
    void Start()
    {

        for (int i = 0; i < mySkin.customStyles.GetLength(0); i++)
        {
            mySkin.customStyles[i].fontSize = mainMenuScript.transform2015Font(mySkin.customStyles[i].font.fontSize);
        }
        virtualBankScript.ezIttNi = this;
        if (!PlayerPrefs.HasKey("zollars"))
        {
            PlayerPrefs.SetInt("zollars", 0);
        }
    }

    /// <summary>
    /// Opens a window. It stores the caller and disables it if it is a NewBehaviourScript, clears
    /// the confirmation, stores acti as the tab, and normalises wtype. It then loads the textures
    /// and design size for that type. A negative wtype carries the window type in its hundreds, as
    /// built by buyAPack. Otherwise 4 and 5 are swapped, so a caller passes 4 to get the ships
    /// window and 5 to get the airplanes window. create itself does not enable this component.
    /// </summary>
    public static void create(int wtype, string htext, string btext, MonoBehaviour called, int acti = 0)
    {
        // Captures the pointer state now, so a press that opened the window is ignored until it is
        // released.
        vanTouchKezdetben = Input.GetMouseButton(0);

        lastCalled = called;
        // This line reads called's type, so called must not be null.
        if (lastCalled.GetType() == typeof(NewBehaviourScript))
        {
            lastCalled.enabled = false;
        }

        bought = true;
        areYou = false;
        virtualBankScript.activeF = acti;
        // Examples: -210 becomes 2, -409 becomes 4, 4 becomes 5, 5 becomes 4, and 0 to 3 are
        // unchanged.
        if (wtype < 0)
            wtype = Mathf.Abs(wtype) / 100;
        else if (wtype == 4)
            wtype = 5;
        else if (wtype == 5)
            wtype = 4;
        virtualBankScript.windowType = wtype;
        virtualBankScript.headText = htext;
        virtualBankScript.bodyText = btext;


        // The backdrop is loaded on every call. The other textures are loaded per type into the
        // shared static fields, so any texture not listed for a type keeps its previous value.
        blackBg = Resources.Load("InAppWindow/blackbg") as Texture2D;

        // Design height is 793 for window 0, 628 for window 1 and 688 for windows 2 to 5. The
        // width is 1024 in every case, so the centre x is always 512.
        if (virtualBankScript.windowType == 0)
        {
            swidth = 1024;
            sheight = 793;

            virtualBankScript.inapTop = Resources.Load("InAppWindow/buy_limit_felso") as Texture2D;
            virtualBankScript.bankRutcyBtn = Resources.Load("InAppWindow/Big_green_Button") as Texture2D;
            virtualBankScript.inapBody = Resources.Load("InAppWindow/buy_limit_csik") as Texture2D;
            virtualBankScript.buyBtn = Resources.Load("InAppWindow/buy_limit_button") as Texture2D;
        }
        else if (virtualBankScript.windowType == 1)
        {
            swidth = 1024;
            sheight = 628;

            virtualBankScript.bankRutcyBtn = Resources.Load("InAppWindow/Bankrutcy") as Texture2D;
            virtualBankScript.contBtn = Resources.Load("InAppWindow/Continue") as Texture2D;
            virtualBankScript.inapBody = Resources.Load("InAppWindow/Inap_Body") as Texture2D;
            virtualBankScript.inapMoney = Resources.Load("InAppWindow/Inap_Money") as Texture2D;
            virtualBankScript.inapMoneyTrans = Resources.Load("InAppWindow/Inap_Money_Transfare") as Texture2D;
            virtualBankScript.inapTop = Resources.Load("InAppWindow/Inap_Top") as Texture2D;
            virtualBankScript.line = Resources.Load("mainMenu/Line01") as Texture2D;
            virtualBankScript.bronzeBtn = Resources.Load("InAppWindow/bronze") as Texture2D;
            virtualBankScript.silverBtn = Resources.Load("InAppWindow/silver") as Texture2D;
            virtualBankScript.goldBtn = Resources.Load("InAppWindow/gold") as Texture2D;
            virtualBankScript.rubinBtn = Resources.Load("InAppWindow/rubin") as Texture2D;
            virtualBankScript.greenBtn = Resources.Load("InAppWindow/greenbutton") as Texture2D;
            virtualBankScript.areYouSure = Resources.Load("mainMenu/delet_question") as Texture2D;

        }
        else if (virtualBankScript.windowType >= 2)
        {
            swidth = 1024;
            sheight = 688;

            virtualBankScript.bankRutcyBtn = Resources.Load("InAppWindow/Buy_Cancel") as Texture2D;
            virtualBankScript.buyBtn = Resources.Load("InAppWindow/Top_whiteLabel") as Texture2D;
            virtualBankScript.contBtn = Resources.Load("InAppWindow/Top_whiteLabel_Mid") as Texture2D;
            virtualBankScript.inapBody = Resources.Load("InAppWindow/Inap_Body") as Texture2D;
            virtualBankScript.inapMoney = Resources.Load("InAppWindow/Vehic_Window") as Texture2D;
            virtualBankScript.inapMoneyTrans = Resources.Load("InAppWindow/pipa") as Texture2D;
            virtualBankScript.inapTop = Resources.Load("InAppWindow/Inap_Vehic_Top") as Texture2D;
            virtualBankScript.line = Resources.Load("mainMenu/Line01") as Texture2D;
            virtualBankScript.line2 = Resources.Load("InAppWindow/WhiteGrey_Line") as Texture2D;

        }
    }

    /// <summary>
    /// Disables this component and re-enables the caller if it is a NewBehaviourScript or a
    /// DepoScript. Copies the stored zollars balance into NewBehaviourScript.virtualisEgyenleg.
    /// Sets the depot and station limits to 1000 when the "station" key exists, then calls
    /// NewBehaviourScript.kiszamolEvesOsszesitettAdatok. A DepoScript caller also gets
    /// DepoScript.tipusValasztoJarmuvekGeneralasa when bought is set.
    /// </summary>
    public void closeInAppWindow()
    {
        GetComponent<virtualBankScript>().enabled = false;

        if (lastCalled.GetType() == typeof(NewBehaviourScript) || lastCalled.GetType() == typeof(DepoScript))
        {
            lastCalled.enabled = true;
        }
        NewBehaviourScript.virtualisEgyenleg = PlayerPrefs.GetInt("zollars");

        // Only the key's presence matters, not its value. Nothing here lowers the limits when the
        // key is absent.
        if (PlayerPrefs.HasKey("station"))
        {
            NewBehaviourScript.maxNoOfDepos = 1000;
            NewBehaviourScript.maxNoOfStations = 1000;
        }


        NewBehaviourScript.kiszamolEvesOsszesitettAdatok();

        if (lastCalled.GetType() == typeof(DepoScript) && bought)
            DepoScript.tipusValasztoJarmuvekGeneralasa();
    }

    /// <summary>
    /// Formats an int with a comma every three digits from the right. For example, 0 gives "0",
    /// 1234567 gives "1,234,567" and -123456 gives "-123,456".
    /// </summary>
    private string moneyConvert(int m)
    {
        string s = "" + m;

        // groups is the number of commas needed: one for every full three digits after the leading
        // digit, not counting a minus sign. For -1234: (5 - 1 - 1) / 3 = 1.
        int groups = (s.Length - 1 - ((m < 0) ? 1 : 0)) / 3;
        for (int i = 0; i < groups; i++)
        {
            // Commas are inserted from the right. After i commas the string is i characters
            // longer, so the cut point is 3*i + 3 + i from the end. For 1234567: at i=0 the cut is
            // at 7 - 3 = 4, giving 1234,567. At i=1 the string is 8 long and the cut is at 8 - 3 -
            // 3 - 1 = 1, giving 1,234,567.
            s = s.Substring(0, s.Length - 3 * i - 3 - i) + "," + s.Substring(s.Length - 3 * i - 3 - i);
        }

        return s;
    }

    /// <summary>
    /// Spends packS[x] of in-game money and calls the matching VelroVex ...Elorehozasa method for
    /// each entry of pack x whose megjelentMar check returns false. Without enough money it opens
    /// the bank window instead and buys nothing. In that case acti encodes the current window type
    /// and tab, so the bank's bottom button can reopen this window.
    /// </summary>
    private void buyAPack(int x)
    {
        if (NewBehaviourScript.jatekosPenze < virtualBankScript.packS[x])
        {
            // acti = (activeF - 10) - 100 * windowType. The trains first tab gives -10 - 200 =
            // -210, and the airplanes second tab gives -9 - 400 = -409. The bank reads the
            // hundreds as the window type and the remainder plus 10 as the tab. Its title and body
            // are inappLang entries 0 and 5.
            virtualBankScript.create(1, languageJajNeMa.inappLang[NewBehaviourScript.nyelvSet][0], languageJajNeMa.inappLang[NewBehaviourScript.nyelvSet][5], lastCalled, (activeF - 10) - 100 * virtualBankScript.windowType);
            return;
        }

        switch (x)
        {
            case 0:
                // Pack 0 covers train entries 10 to 15, the same range the trains first tab draws.
                for (int i = 10; i < 16; i++)
                {
                    if (!VelroVex.vonat.megjelentMarVonat(i))
                        VelroVex.vonat.vonatMegjelenesElorehozasa(i);
                }
                bought = true;
                break;

            case 1:
                // Pack 1 covers train entries 0 to 9, the range of the trains second tab.
                for (int i = 0; i < 10; i++)
                {
                    if (!VelroVex.vonat.megjelentMarVonat(i))
                        VelroVex.vonat.vonatMegjelenesElorehozasa(i);
                }
                bought = true;
                break;
            case 2:
                // Pack 2 covers train entries 29 to 39; the upper bound 30 + 7 + 3 = 40 is
                // exclusive.
                for (int i = 29; i < 30 + 7 + 3; i++)
                {
                    if (!VelroVex.vonat.megjelentMarVonat(i))
                        VelroVex.vonat.vonatMegjelenesElorehozasa(i);
                }
                bought = true;
                break;
            case 3:
                // The bus pack walks every index of buszTipusTulajdonsagaiMegjelenes.
                for (int i = 0; i < VelroVex.Bus.buszTipusTulajdonsagaiMegjelenes.Length; i++)
                {
                    if (!VelroVex.Bus.megjelentMarBus(i))
                        VelroVex.Bus.buszMegjelenesElorehozasa(i);
                }
                bought = true;
                break;
            case 4:
                // The airplane packs walk every index of the appearance table and split it by
                // column 4. Pack 4 takes entries below 1969, and pack 5 takes those at 1969 or
                // above, matching the two tabs' filters.
                for (int i = 0; i < VelroVex.AirPlane.repuloTipusTulajdonsagaiMegjelenes.Length; i++)
                {
                    if (!VelroVex.AirPlane.megjelentMarRepulo(i))
                        if (VelroVex.AirPlane.repuloTipusTulajdonsagai[i][4] < 1969)
                            VelroVex.AirPlane.repuloMegjelenesElorehozasa(i);
                }
                bought = true;
                break;
            case 5:
                for (int i = 0; i < VelroVex.AirPlane.repuloTipusTulajdonsagaiMegjelenes.Length; i++)
                {
                    if (!VelroVex.AirPlane.megjelentMarRepulo(i))
                        if (VelroVex.AirPlane.repuloTipusTulajdonsagai[i][4] >= 1969)
                            VelroVex.AirPlane.repuloMegjelenesElorehozasa(i);
                }
                bought = true;
                break;
            case 6:
                // The ship pack walks every index of hajoTipusTulajdonsagaiMegjelenes.
                for (int i = 0; i < VelroVex.Hajo.hajoTipusTulajdonsagaiMegjelenes.Length; i++)
                {
                    if (!VelroVex.Hajo.megjelentMarHajo(i))
                        VelroVex.Hajo.hajoMegjelenesElorehozasa(i);
                }
                bought = true;
                break;

        }



        // bought is already true from create and each case sets it again, so once the funds check
        // passes the price is deducted. The window stays open after a purchase.
        if (bought)
        {
            NewBehaviourScript.jatekosPenze -= virtualBankScript.packS[x];
        }

    }

    /// <summary>
    /// Static pass-through to the native _restorePurchased entry point, callable without an
    /// instance.
    /// </summary>
    public static void restorePurci()
    {
        _restorePurchased();
    }


    /// <summary>
    /// Polls the pointer only while the flag is set. The flag can fall from true to false here but
    /// never rises; only create and Awake set it again.
    /// </summary>
    void FixedUpdate()
    {
        if (virtualBankScript.vanTouchKezdetben)
            virtualBankScript.vanTouchKezdetben = Input.GetMouseButton(0);
    }
}
