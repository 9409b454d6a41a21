/*
 * Loads the info screen's textures from Unity Resources paths into static Texture arrays, all in
 * one pass of kepeketBetolt. Each array is read by position, so the slot order here is what the
 * drawing code depends on. Several arrays hold a plain image and an alternate image at a fixed
 * offset from each other. Two fields pick the device set: mainMenuScript.deviceType equal to 5
 * (marked kindle) selects the Kindle page buttons and one line texture. hasznaltDeviceType 0 or 1
 * (marked mobil) selects infoKepernyo2 assets, and any other value selects
 * infoKepernyoIphonehozPlusz ones, so both fields must be set before this runs.
 */
using ICSharpCode.SharpZipLib.BZip2;
using UnityEngine;

public partial class InfoScript : MonoBehaviour
{
    /// <summary>
    /// Allocates fresh arrays and assigns them to static fields, so calling it again replaces each
    /// array while references taken earlier keep the old ones. Resources.Load returns null when no
    /// asset exists at a path, and casting null to Texture stays null, so a missing file leaves an
    /// empty slot instead of throwing. An asset of a non-Texture type at a path makes the cast
    /// throw InvalidCastException, which stops the method and leaves the later arrays unloaded.
    /// </summary>
    private static void kepeketBetolt()
    {
        // Cargo types in a fixed order, passenger at 0 through oil at 10. goodsTermekekTexture
        // below repeats this order in both of its halves, so one cargo index k addresses both
        // arrays.
        szallitottTermekekTexture = new Texture[11];
        szallitottTermekekTexture[0] = (Texture)Resources.Load("szallitmanyok/passanger");
        szallitottTermekekTexture[1] = (Texture)Resources.Load("szallitmanyok/Mail");
        szallitottTermekekTexture[2] = (Texture)Resources.Load("szallitmanyok/garbage");
        szallitottTermekekTexture[3] = (Texture)Resources.Load("szallitmanyok/Animal");
        szallitottTermekekTexture[4] = (Texture)Resources.Load("szallitmanyok/crop");
        szallitottTermekekTexture[5] = (Texture)Resources.Load("szallitmanyok/goods");
        szallitottTermekekTexture[6] = (Texture)Resources.Load("szallitmanyok/Steel");
        szallitottTermekekTexture[7] = (Texture)Resources.Load("szallitmanyok/Iron");
        szallitottTermekekTexture[8] = (Texture)Resources.Load("szallitmanyok/Coal");
        szallitottTermekekTexture[9] = (Texture)Resources.Load("szallitmanyok/Wood");
        szallitottTermekekTexture[10] = (Texture)Resources.Load("szallitmanyok/Oil");
        // Five single-colour flags sit at 0 to 4, and slot 5 loads the plain "flags" path.
        szinesZaszlokTexture = new Texture[6];
        szinesZaszlokTexture[0] = (Texture)Resources.Load("infoKepernyo2/blue_flag");
        szinesZaszlokTexture[1] = (Texture)Resources.Load("infoKepernyo2/purple_flag");
        szinesZaszlokTexture[2] = (Texture)Resources.Load("infoKepernyo2/green_flag");
        szinesZaszlokTexture[3] = (Texture)Resources.Load("infoKepernyo2/orange_flag");
        szinesZaszlokTexture[4] = (Texture)Resources.Load("infoKepernyo2/white_flag");
        szinesZaszlokTexture[5] = (Texture)Resources.Load("infoKepernyo2/flags");
        // This check reads mainMenuScript.deviceType and overrides hasznaltDeviceType for the page
        // buttons. The later branches read only hasznaltDeviceType, so on a Kindle those slots
        // follow whatever that field holds.
        if (mainMenuScript.deviceType == 5)  // kindle
        {
            // The 21-slot layout puts the "_a" buttons at 0 to 9, close at 10 and the matching
            // "_b" buttons at 11 to 20, so button i pairs with i + 11; for example fleet uses 2
            // and 13.
            oldalakhozGombokTexture = new Texture[21];
            oldalakhozGombokTexture[0] = (Texture)Resources.Load("infoKepernyoKindlePlusz/money_a_kindle");
            oldalakhozGombokTexture[1] = (Texture)Resources.Load("infoKepernyoKindlePlusz/goods_a_kindle");
            oldalakhozGombokTexture[2] = (Texture)Resources.Load("infoKepernyoKindlePlusz/fleet_a_kindle");
            oldalakhozGombokTexture[3] = (Texture)Resources.Load("infoKepernyoKindlePlusz/news_a_kindle");
            oldalakhozGombokTexture[4] = (Texture)Resources.Load("infoKepernyoKindlePlusz/missions_a_kindle");
            oldalakhozGombokTexture[5] = (Texture)Resources.Load("infoKepernyoKindlePlusz/info_a_kindle");
            oldalakhozGombokTexture[6] = (Texture)Resources.Load("infoKepernyoKindlePlusz/ranks_a_kindle");
            oldalakhozGombokTexture[7] = (Texture)Resources.Load("infoKepernyoKindlePlusz/graficon_a_kindle");
            oldalakhozGombokTexture[8] = (Texture)Resources.Load("infoKepernyoKindlePlusz/list_a_kindle");
            oldalakhozGombokTexture[9] = (Texture)Resources.Load("infoKepernyoKindlePlusz/help_a_kindle");
            // The Kindle set uses the same close_ip path as the iPhone branch for slot 10.
            oldalakhozGombokTexture[10] = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/close_ip");
            oldalakhozGombokTexture[11] = (Texture)Resources.Load("infoKepernyoKindlePlusz/money_b_kindle");
            oldalakhozGombokTexture[12] = (Texture)Resources.Load("infoKepernyoKindlePlusz/goods_b_kindle");
            oldalakhozGombokTexture[13] = (Texture)Resources.Load("infoKepernyoKindlePlusz/fleet_b_kindle");
            oldalakhozGombokTexture[14] = (Texture)Resources.Load("infoKepernyoKindlePlusz/news_b_kindle");
            oldalakhozGombokTexture[15] = (Texture)Resources.Load("infoKepernyoKindlePlusz/missions_b_kindle");
            oldalakhozGombokTexture[16] = (Texture)Resources.Load("infoKepernyoKindlePlusz/info_b_kindle");
            oldalakhozGombokTexture[17] = (Texture)Resources.Load("infoKepernyoKindlePlusz/ranks_b_kindle");
            oldalakhozGombokTexture[18] = (Texture)Resources.Load("infoKepernyoKindlePlusz/graficon_b_kindle");
            oldalakhozGombokTexture[19] = (Texture)Resources.Load("infoKepernyoKindlePlusz/lists_b_kindle");
            oldalakhozGombokTexture[20] = (Texture)Resources.Load("infoKepernyoKindlePlusz/help_b_kindle");
        }
        else
        {
            // Only the values 0 and 1 take the shorter mobile layout; every other value falls to
            // the iPhone layout.
            if (hasznaltDeviceType == 0 || hasznaltDeviceType == 1) // mobil
            {
                // Only 15 slots: A buttons at 0 to 6, Close at 7, B buttons at 8 to 14, so the
                // pair offset here is 8 and there are no missions, ranks or help buttons. Indices
                // 15 to 20 exist only in the 21-slot layouts, so reading them needs the same
                // device test; fleet is 2 and 10 here but 2 and 13 on iPhone.
                oldalakhozGombokTexture = new Texture[15];
                oldalakhozGombokTexture[0] = (Texture)Resources.Load("infoKepernyo2/Money_A");
                oldalakhozGombokTexture[1] = (Texture)Resources.Load("infoKepernyo2/Goods_A");
                oldalakhozGombokTexture[2] = (Texture)Resources.Load("infoKepernyo2/Fleet_A");
                oldalakhozGombokTexture[3] = (Texture)Resources.Load("infoKepernyo2/News_A");
                oldalakhozGombokTexture[4] = (Texture)Resources.Load("infoKepernyo2/Info_A");
                oldalakhozGombokTexture[5] = (Texture)Resources.Load("infoKepernyo2/Graficon_A");
                oldalakhozGombokTexture[6] = (Texture)Resources.Load("infoKepernyo2/Lists_A");
                oldalakhozGombokTexture[7] = (Texture)Resources.Load("infoKepernyo2/Close");
                oldalakhozGombokTexture[8] = (Texture)Resources.Load("infoKepernyo2/Money_B");
                oldalakhozGombokTexture[9] = (Texture)Resources.Load("infoKepernyo2/Goods_B");
                oldalakhozGombokTexture[10] = (Texture)Resources.Load("infoKepernyo2/Fleet_B");
                oldalakhozGombokTexture[11] = (Texture)Resources.Load("infoKepernyo2/News_B");
                oldalakhozGombokTexture[12] = (Texture)Resources.Load("infoKepernyo2/Info_B");
                oldalakhozGombokTexture[13] = (Texture)Resources.Load("infoKepernyo2/Graficon");
                oldalakhozGombokTexture[14] = (Texture)Resources.Load("infoKepernyo2/Lists_B");
            }
            else // iphone
            {
                // Same 21-slot layout and pair offset of 11 as the Kindle branch, so an index
                // means the same button in both.
                oldalakhozGombokTexture = new Texture[21];
                oldalakhozGombokTexture[0] = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/money_a_ip");
                oldalakhozGombokTexture[1] = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/goods_a_ip");
                oldalakhozGombokTexture[2] = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/fleet_a_ip");
                oldalakhozGombokTexture[3] = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/news");
                oldalakhozGombokTexture[4] = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/missions_a_ip");
                oldalakhozGombokTexture[5] = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/info_a_ip");
                oldalakhozGombokTexture[6] = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/ranks_a_ip");
                oldalakhozGombokTexture[7] = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/graficon_a_ip");
                oldalakhozGombokTexture[8] = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/lists_a_ip");
                oldalakhozGombokTexture[9] = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/help_a_ip");
                oldalakhozGombokTexture[10] = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/close_ip");
                oldalakhozGombokTexture[11] = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/money_b_ip");
                oldalakhozGombokTexture[12] = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/goods_b_ip");
                oldalakhozGombokTexture[13] = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/fleet_b_ip");
                oldalakhozGombokTexture[14] = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/news_b_ip");
                oldalakhozGombokTexture[15] = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/missions_b_ip");
                oldalakhozGombokTexture[16] = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/info_b_ip");
                oldalakhozGombokTexture[17] = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/ranks_b_ip");
                oldalakhozGombokTexture[18] = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/graficon_b_ip");
                oldalakhozGombokTexture[19] = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/lists_b_ip");
                oldalakhozGombokTexture[20] = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/help_b_ip");
            }
        }
        // The grey page icons do not depend on the device; slots 8 and 9 come from the iPhone
        // folder even when the mobile buttons were chosen above.
        oldalakhozIkonokTexture = new Texture[10];
        oldalakhozIkonokTexture[0] = (Texture)Resources.Load("infoKepernyo2/Money_Grey");
        oldalakhozIkonokTexture[1] = (Texture)Resources.Load("infoKepernyo2/Goods_Grey");
        oldalakhozIkonokTexture[2] = (Texture)Resources.Load("infoKepernyo2/Fleet_Grey");
        oldalakhozIkonokTexture[3] = (Texture)Resources.Load("infoKepernyo2/Tenders_Grey");
        oldalakhozIkonokTexture[4] = (Texture)Resources.Load("infoKepernyo2/News_Grey");
        oldalakhozIkonokTexture[5] = (Texture)Resources.Load("infoKepernyo2/Info_Grey");
        oldalakhozIkonokTexture[6] = (Texture)Resources.Load("infoKepernyo2/diagram_grey");
        oldalakhozIkonokTexture[7] = (Texture)Resources.Load("infoKepernyo2/List_Grey");
        oldalakhozIkonokTexture[8] = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/ranks_grey");
        oldalakhozIkonokTexture[9] = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/help_grey");
        // Vehicle filter buttons: B images at 0 to 5 and A images at 6 to 11, in the order train,
        // bus, truck, ship, plane, helicopter. That matches jarmuFajtajaKepekTexture at the end,
        // so vehicle i uses slots i and i + 6; ship is 3 and 9.
        fleetSzuroGombokTexture = new Texture[12];
        fleetSzuroGombokTexture[0] = (Texture)Resources.Load("infoKepernyo2/Train_Button_B");
        fleetSzuroGombokTexture[1] = (Texture)Resources.Load("infoKepernyo2/Bust_Button_B");
        fleetSzuroGombokTexture[2] = (Texture)Resources.Load("infoKepernyo2/Truck_Button_B");
        fleetSzuroGombokTexture[3] = (Texture)Resources.Load("infoKepernyo2/Ship_button_B");
        fleetSzuroGombokTexture[4] = (Texture)Resources.Load("infoKepernyo2/Plane_Button_B");
        fleetSzuroGombokTexture[5] = (Texture)Resources.Load("infoKepernyo2/Kopter_Button_B");
        fleetSzuroGombokTexture[6] = (Texture)Resources.Load("infoKepernyo2/Train_Button_A");
        fleetSzuroGombokTexture[7] = (Texture)Resources.Load("infoKepernyo2/Bust_Button_A");
        fleetSzuroGombokTexture[8] = (Texture)Resources.Load("infoKepernyo2/Truck_Button_A");
        fleetSzuroGombokTexture[9] = (Texture)Resources.Load("infoKepernyo2/Ship_button_A");
        fleetSzuroGombokTexture[10] = (Texture)Resources.Load("infoKepernyo2/Plane_Button_A");
        fleetSzuroGombokTexture[11] = (Texture)Resources.Load("infoKepernyo2/Kopter_Button_A");
        // A images at 0 to 10 and B images at 11 to 21, in the cargo order of
        // szallitottTermekekTexture, so cargo k maps to k and k + 11. Coal, k = 8, uses slots 8
        // and 19.
        goodsTermekekTexture = new Texture[22];
        goodsTermekekTexture[0] = (Texture)Resources.Load("infoKepernyo2/passanger_A");
        goodsTermekekTexture[1] = (Texture)Resources.Load("infoKepernyo2/Letter_A");
        goodsTermekekTexture[2] = (Texture)Resources.Load("infoKepernyo2/Garbage_A");
        goodsTermekekTexture[3] = (Texture)Resources.Load("infoKepernyo2/Animal_A");
        goodsTermekekTexture[4] = (Texture)Resources.Load("infoKepernyo2/Grain_A");
        goodsTermekekTexture[5] = (Texture)Resources.Load("infoKepernyo2/Crate_A");
        goodsTermekekTexture[6] = (Texture)Resources.Load("infoKepernyo2/Steel_A");
        goodsTermekekTexture[7] = (Texture)Resources.Load("infoKepernyo2/Iron_A");
        goodsTermekekTexture[8] = (Texture)Resources.Load("infoKepernyo2/coal_A");
        goodsTermekekTexture[9] = (Texture)Resources.Load("infoKepernyo2/Wood_A");
        goodsTermekekTexture[10] = (Texture)Resources.Load("infoKepernyo2/Oil_A");
        goodsTermekekTexture[11] = (Texture)Resources.Load("infoKepernyo2/passanger_B");
        goodsTermekekTexture[12] = (Texture)Resources.Load("infoKepernyo2/Letter_B");
        goodsTermekekTexture[13] = (Texture)Resources.Load("infoKepernyo2/Garbage_B");
        goodsTermekekTexture[14] = (Texture)Resources.Load("infoKepernyo2/Animal_B");
        goodsTermekekTexture[15] = (Texture)Resources.Load("infoKepernyo2/Grain_B");
        goodsTermekekTexture[16] = (Texture)Resources.Load("infoKepernyo2/Crate_B");
        goodsTermekekTexture[17] = (Texture)Resources.Load("infoKepernyo2/Steel_B");
        goodsTermekekTexture[18] = (Texture)Resources.Load("infoKepernyo2/Iron_B");
        goodsTermekekTexture[19] = (Texture)Resources.Load("infoKepernyo2/coal_B");
        goodsTermekekTexture[20] = (Texture)Resources.Load("infoKepernyo2/Wood_B");
        goodsTermekekTexture[21] = (Texture)Resources.Load("infoKepernyo2/Oil_B");
        // Four money series at 0 to 3, and their "_a" counterparts at 4 to 7, offset by 4; the
        // second series pairs slot 1 with slot 5.
        diagramPenzekTexture = new Texture[8];
        diagramPenzekTexture[0] = (Texture)Resources.Load("infoKepernyo2/ceg_erteke");
        diagramPenzekTexture[1] = (Texture)Resources.Load("infoKepernyo2/banki_egyenleg");
        diagramPenzekTexture[2] = (Texture)Resources.Load("infoKepernyo2/bevetel");
        diagramPenzekTexture[3] = (Texture)Resources.Load("infoKepernyo2/kiadas");
        diagramPenzekTexture[4] = (Texture)Resources.Load("infoKepernyo2/ceg_erteke_a");
        diagramPenzekTexture[5] = (Texture)Resources.Load("infoKepernyo2/banki_egyenleg_a");
        diagramPenzekTexture[6] = (Texture)Resources.Load("infoKepernyo2/bevetel_a");
        diagramPenzekTexture[7] = (Texture)Resources.Load("infoKepernyo2/kiadas_a");
        // Slots 0 to 4 load vehicle images and slots 5 to 9 load the Rail, Road, Aquatic, Tation
        // and Airport icons.
        corpinfoNagyIkonokTexture = new Texture[10];
        corpinfoNagyIkonokTexture[0] = (Texture)Resources.Load("infoKepernyo2/NewVehicle_Ico_80x54");
        corpinfoNagyIkonokTexture[1] = (Texture)Resources.Load("infoKepernyo2/RoadVeh_ico_80x54");
        corpinfoNagyIkonokTexture[2] = (Texture)Resources.Load("infoKepernyo2/train_ico80x54");
        corpinfoNagyIkonokTexture[3] = (Texture)Resources.Load("infoKepernyo2/Ship_ico_80x45");
        corpinfoNagyIkonokTexture[4] = (Texture)Resources.Load("infoKepernyo2/Plane_ico2");
        corpinfoNagyIkonokTexture[5] = (Texture)Resources.Load("infoKepernyo2/Rail_ico");
        corpinfoNagyIkonokTexture[6] = (Texture)Resources.Load("infoKepernyo2/Road_ico");
        corpinfoNagyIkonokTexture[7] = (Texture)Resources.Load("infoKepernyo2/Aquatic_ico");
        corpinfoNagyIkonokTexture[8] = (Texture)Resources.Load("infoKepernyo2/Tation_ico");
        corpinfoNagyIkonokTexture[9] = (Texture)Resources.Load("infoKepernyo2/Airport_ico");
        // Slots 2 to 5 and 6 to 9 load the same four paths in the same order (train, road vehicle,
        // plane, ship), so both groups show identical icons and one vehicle sits at j and j + 4.
        // This order puts plane before ship, unlike jarmuFajtajaKepekTexture. Construction at 0,
        // new vehicle at 1 and loan at 10 appear once each.
        bevetelhezKisIkonokTexture = new Texture[11];
        bevetelhezKisIkonokTexture[0] = (Texture)Resources.Load("infoKepernyo2/Construction_ico");
        bevetelhezKisIkonokTexture[1] = (Texture)Resources.Load("infoKepernyo2/NewVehicle_Ico");
        bevetelhezKisIkonokTexture[2] = (Texture)Resources.Load("infoKepernyo2/train_ico");
        bevetelhezKisIkonokTexture[3] = (Texture)Resources.Load("infoKepernyo2/RoadVeh_ico");
        bevetelhezKisIkonokTexture[4] = (Texture)Resources.Load("infoKepernyo2/Plane_ico");
        bevetelhezKisIkonokTexture[5] = (Texture)Resources.Load("infoKepernyo2/Ship_ico");
        bevetelhezKisIkonokTexture[6] = (Texture)Resources.Load("infoKepernyo2/train_ico");
        bevetelhezKisIkonokTexture[7] = (Texture)Resources.Load("infoKepernyo2/RoadVeh_ico");
        bevetelhezKisIkonokTexture[8] = (Texture)Resources.Load("infoKepernyo2/Plane_ico");
        bevetelhezKisIkonokTexture[9] = (Texture)Resources.Load("infoKepernyo2/Ship_ico");
        bevetelhezKisIkonokTexture[10] = (Texture)Resources.Load("infoKepernyo2/Loan_ico");
        // The length comes from TERMEKEKIPHONE, while the lines below write indices up to 99 and
        // PENZUGYEKIPHONE. TERMEKEKIPHONE must exceed all of them, or an IndexOutOfRangeException
        // stops the method partway and leaves the remaining slots and jarmuFajtajaKepekTexture
        // unloaded.
        mutyurkekTexture = new Texture[TERMEKEKIPHONE];
        mutyurkekTexture[0] = (Texture)Resources.Load("infoKepernyo2/MoneyList_Light");
        mutyurkekTexture[1] = (Texture)Resources.Load("infoKepernyo2/Line_Midle_Grey_egyes");
        mutyurkekTexture[2] = (Texture)Resources.Load("infoKepernyo2/Bank_Ballance");
        // From here many single slots switch between an infoKepernyo2 asset for mobile and an
        // iPhone-folder asset otherwise, with the same 0-or-1 test. The slot number is the same
        // for every device, so one index serves all of them.
        if (hasznaltDeviceType == 0 || hasznaltDeviceType == 1) // mobil
        {
            mutyurkekTexture[3] = (Texture)Resources.Load("infoKepernyo2/Bottom_Bar");
        }
        else
        {
            mutyurkekTexture[3] = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/bottom_bar_ip");
        }
        mutyurkekTexture[4] = (Texture)Resources.Load("infoKepernyo2/Line_Midle_Grey_fekvo");
        mutyurkekTexture[5] = (Texture)Resources.Load("infoKepernyo2/Line_Grey_egyes");
        mutyurkekTexture[6] = (Texture)Resources.Load("infoKepernyo2/BlueSquareBorder copy");
        mutyurkekTexture[7] = (Texture)Resources.Load("infoKepernyo2/CompanyNameLabel");
        // Slot 8 is the only slot in this array tied to the Kindle device value; a Kindle gets a
        // blue line from the Depo folder instead of the black line.
        if (mainMenuScript.deviceType == 5) // kindle
        {
            mutyurkekTexture[8] = (Texture)Resources.Load("Depo/GUI_LineBlue");
        }
        else
        {
            mutyurkekTexture[8] = (Texture)Resources.Load("infoKepernyo2/Line_Black");
        }
        mutyurkekTexture[9] = (Texture)Resources.Load("infoKepernyo2/Line_Midle_Grey");
        mutyurkekTexture[10] = (Texture)Resources.Load("infoKepernyo2/Title_Dark_Grey");
        mutyurkekTexture[11] = (Texture)Resources.Load("infoKepernyo2/Financial_DarkGrey_Year");
        mutyurkekTexture[12] = (Texture)Resources.Load("infoKepernyo2/Line_Dark_Grey");
        mutyurkekTexture[13] = (Texture)Resources.Load("infoKepernyo2/MoneyList_Dark");
        mutyurkekTexture[14] = (Texture)Resources.Load("infoKepernyo2/feherhatter");
        if (hasznaltDeviceType == 0 || hasznaltDeviceType == 1) // mobil
        {
            mutyurkekTexture[15] = (Texture)Resources.Load("infoKepernyo2/MainTitle_Grey");
        }
        else
        {
            mutyurkekTexture[15] = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/maintitle_grey_ip");
        }

        // Slots 16 and 19 come from the depoinfoinapp folder rather than the info screen folders,
        // with mobile and non-mobile variants.
        if (hasznaltDeviceType == 0 || hasznaltDeviceType == 1) // mobil
        {
            mutyurkekTexture[16] = (Texture)Resources.Load("depoinfoinapp/Buy_Money");
        }
        else
        {
            mutyurkekTexture[16] = (Texture)Resources.Load("depoinfoinapp/Buy_Z");
        }
        // Slot 17 gets no texture. new Texture[] already holds null there, so this line only marks
        // the gap, and anything reading index 17 gets null.
        mutyurkekTexture[17] = null;
        mutyurkekTexture[18] = (Texture)Resources.Load("infoKepernyo2/Bank_Ballance_bar");
        if (hasznaltDeviceType == 0 || hasznaltDeviceType == 1) // mobil
        {
            mutyurkekTexture[19] = (Texture)Resources.Load("depoinfoinapp/Virtual_balance");
        }
        else
        {
            mutyurkekTexture[19] = (Texture)Resources.Load("depoinfoinapp/Virtual_balance_IP");
        }
        mutyurkekTexture[20] = (Texture)Resources.Load("infoKepernyo2/PortraitBack");
        mutyurkekTexture[21] = (Texture)Resources.Load("infoKepernyo2/GoBIG");
        mutyurkekTexture[22] = (Texture)Resources.Load("infoKepernyo2/Goods_On_tab");
        mutyurkekTexture[23] = (Texture)Resources.Load("infoKepernyo2/EditProfil_Button");
        mutyurkekTexture[24] = (Texture)Resources.Load("infoKepernyo2/EditProfil_Ico");
        mutyurkekTexture[25] = (Texture)Resources.Load("infoKepernyo2/Topcompany_Bar");
        mutyurkekTexture[26] = (Texture)Resources.Load("infoKepernyo2/Goods_List_Midle");
        mutyurkekTexture[27] = (Texture)Resources.Load("infoKepernyo2/Goods_List_Botom");
        mutyurkekTexture[28] = (Texture)Resources.Load("infoKepernyo2/Goods_List_Top");
        mutyurkekTexture[29] = (Texture)Resources.Load("infoKepernyo2/Line_Grey_fekvo");
        mutyurkekTexture[30] = (Texture)Resources.Load("infoKepernyo2/WhiteArraow_26UP");
        mutyurkekTexture[31] = (Texture)Resources.Load("infoKepernyo2/WhiteArraow_26Right copy");
        mutyurkekTexture[32] = (Texture)Resources.Load("infoKepernyo2/Lenyilo_Top");
        mutyurkekTexture[33] = (Texture)Resources.Load("infoKepernyo2/Lenyilo_Midle");
        mutyurkekTexture[34] = (Texture)Resources.Load("infoKepernyo2/Lenyilo_Bottom");
        mutyurkekTexture[35] = (Texture)Resources.Load("infoKepernyo2/UP");
        mutyurkekTexture[36] = (Texture)Resources.Load("infoKepernyo2/DOWN");
        mutyurkekTexture[37] = (Texture)Resources.Load("infoKepernyo2/Org_Up");
        mutyurkekTexture[38] = (Texture)Resources.Load("infoKepernyo2/Org_Down");
        mutyurkekTexture[39] = (Texture)Resources.Load("infoKepernyo2/Eye_Blue");
        mutyurkekTexture[40] = (Texture)Resources.Load("infoKepernyo2/Info_DarkGreyBar");
        if (hasznaltDeviceType == 0 || hasznaltDeviceType == 1) // mobil
        {
            mutyurkekTexture[41] = (Texture)Resources.Load("infoKepernyo2/Info_VehicleList");
        }
        else
        {
            mutyurkekTexture[41] = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/infovehicle_list_ip");
        }
        mutyurkekTexture[42] = (Texture)Resources.Load("infoKepernyo2/WhiteSquareBorder");
        mutyurkekTexture[43] = (Texture)Resources.Load("infoKepernyo2/Bogyo");
        mutyurkekTexture[44] = (Texture)Resources.Load("infoKepernyo2/FleetPercentBox");
        // Slots 45 and 46 switch together, so the filled and unfilled task images always come from
        // the same folder.
        if (hasznaltDeviceType == 0 || hasznaltDeviceType == 1) // mobil
        {
            mutyurkekTexture[45] = (Texture)Resources.Load("infoKepernyo2/unfilled_task");
            mutyurkekTexture[46] = (Texture)Resources.Load("infoKepernyo2/filled_task");
        }
        else
        {
            mutyurkekTexture[45] = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/unfilledtask_ip");
            mutyurkekTexture[46] = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/filledtask_ip");
        }
        mutyurkekTexture[47] = (Texture)Resources.Load("infoKepernyo2/small_cup");
        mutyurkekTexture[48] = (Texture)Resources.Load("infoKepernyo2/ColorSquer");
        mutyurkekTexture[49] = (Texture)Resources.Load("infoKepernyo2/level_cup");
        mutyurkekTexture[50] = (Texture)Resources.Load("infoKepernyo2/Cup");
        mutyurkekTexture[51] = (Texture)Resources.Load("infoKepernyo2/completed_task");
        mutyurkekTexture[52] = (Texture)Resources.Load("infoKepernyo2/completed_taskbar");
        // Slots 53 to 55 switch as one group. Slot 56 below always loads the infoKepernyo2
        // jump_to, next to the device-specific slot 55.
        if (hasznaltDeviceType == 0 || hasznaltDeviceType == 1) // mobil
        {
            mutyurkekTexture[53] = (Texture)Resources.Load("infoKepernyo2/darkgreybar");
            mutyurkekTexture[54] = (Texture)Resources.Load("infoKepernyo2/gobig_news");
            mutyurkekTexture[55] = (Texture)Resources.Load("infoKepernyo2/jump_to_news");
        }
        else
        {
            mutyurkekTexture[53] = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/darkgreybar_ip");
            mutyurkekTexture[54] = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/gobig_ip");
            mutyurkekTexture[55] = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/jump_to_ip");
        }
        mutyurkekTexture[56] = (Texture)Resources.Load("infoKepernyo2/jump_to");
        mutyurkekTexture[57] = (Texture)Resources.Load("infoKepernyo2/main_taskbar");
        mutyurkekTexture[58] = (Texture)Resources.Load("infoKepernyo2/maintaskbar_infomenu");
        mutyurkekTexture[59] = (Texture)Resources.Load("infoKepernyo2/Button_A");
        mutyurkekTexture[60] = (Texture)Resources.Load("infoKepernyo2/Button_B");
        mutyurkekTexture[61] = (Texture)Resources.Load("infoKepernyo2/Facotry_A");
        mutyurkekTexture[62] = (Texture)Resources.Load("infoKepernyo2/Facotry_B");
        mutyurkekTexture[63] = (Texture)Resources.Load("infoKepernyo2/City_A");
        mutyurkekTexture[64] = (Texture)Resources.Load("infoKepernyo2/City_B");
        mutyurkekTexture[65] = (Texture)Resources.Load("infoKepernyo2/Station_A");
        mutyurkekTexture[66] = (Texture)Resources.Load("infoKepernyo2/Station_B");
        mutyurkekTexture[67] = (Texture)Resources.Load("infoKepernyo2/Info_MoneyBar");
        mutyurkekTexture[68] = (Texture)Resources.Load("infoKepernyo2/Line_Midle_Grey2");
        mutyurkekTexture[69] = (Texture)Resources.Load("infoKepernyo2/Info_GreyBar");
        // On mobile, slot 70 loads the same path as slot 67, so both indices give one image there;
        // other devices get the separate value_company_ip bar.
        if (hasznaltDeviceType == 0 || hasznaltDeviceType == 1) // mobil
        {
            mutyurkekTexture[70] = (Texture)Resources.Load("infoKepernyo2/Info_MoneyBar");
        }
        else
        {
            mutyurkekTexture[70] = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/value_company_ip");
        }
        // Slots 71, 73 and 74 switch by device while the slider line at 72 is shared. On mobile,
        // slot 74 is loaded from the mainMenu folder.
        if (hasznaltDeviceType == 0 || hasznaltDeviceType == 1) // mobil
        {
            mutyurkekTexture[71] = (Texture)Resources.Load("infoKepernyo2/Slider");
        }
        else
        {
            mutyurkekTexture[71] = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/slider_ip");
        }
        mutyurkekTexture[72] = (Texture)Resources.Load("infoKepernyo2/Slider_Line");
        if (hasznaltDeviceType == 0 || hasznaltDeviceType == 1) // mobil
        {
            mutyurkekTexture[73] = (Texture)Resources.Load("infoKepernyo2/Slider_Button_B");
        }
        else
        {
            mutyurkekTexture[73] = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/slider_button_ip");
        }
        if (hasznaltDeviceType == 0 || hasznaltDeviceType == 1) // mobil
        {
            mutyurkekTexture[74] = (Texture)Resources.Load("mainMenu/Borosta_slider");
        }
        else
        {
            mutyurkekTexture[74] = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/borosta_ip");
        }
        mutyurkekTexture[75] = (Texture)Resources.Load("infoKepernyo2/List_Up");
        mutyurkekTexture[76] = (Texture)Resources.Load("infoKepernyo2/List_Down");
        mutyurkekTexture[77] = (Texture)Resources.Load("infoKepernyo2/List_Color_A");
        mutyurkekTexture[78] = (Texture)Resources.Load("infoKepernyo2/List_Color_B");
        mutyurkekTexture[79] = (Texture)Resources.Load("infoKepernyo2/List_Color_C");
        mutyurkekTexture[80] = (Texture)Resources.Load("infoKepernyo2/Reset");
        if (hasznaltDeviceType == 0 || hasznaltDeviceType == 1) // mobil
        {
            mutyurkekTexture[81] = (Texture)Resources.Load("infoKepernyo2/CompanyName_rewrite");
        }
        else
        {
            mutyurkekTexture[81] = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/companyname_rewrite_ip");
        }
        // On non-mobile devices, 82 and 83 both load rewardbar_ip, so the two slots show the same
        // image there, while mobile keeps two distinct ones.
        if (hasznaltDeviceType == 0 || hasznaltDeviceType == 1) // mobil
        {
            mutyurkekTexture[82] = (Texture)Resources.Load("infoKepernyo2/task_companyname");
            mutyurkekTexture[83] = (Texture)Resources.Load("infoKepernyo2/task_money");
        }
        else
        {
            mutyurkekTexture[82] = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/rewardbar_ip");
            mutyurkekTexture[83] = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/rewardbar_ip");
        }
        mutyurkekTexture[84] = (Texture)Resources.Load("infoKepernyo2/task_cup");
        mutyurkekTexture[85] = (Texture)Resources.Load("infoKepernyo2/orange_news");
        if (hasznaltDeviceType == 0 || hasznaltDeviceType == 1) // mobil
        {
            mutyurkekTexture[86] = (Texture)Resources.Load("infoKepernyo2/orangebar");
        }
        else
        {
            mutyurkekTexture[86] = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/orangebar_ip");
        }
        mutyurkekTexture[87] = (Texture)Resources.Load("infoKepernyo2/news_blue");
        mutyurkekTexture[88] = (Texture)Resources.Load("infoKepernyo2/objective_bar");
        // Loaded from the Resources root, not a subfolder, as are info_mark and the vehicle icons
        // below.
        mutyurkekTexture[89] = (Texture)Resources.Load("Error");
        mutyurkekTexture[90] = (Texture)Resources.Load("infoKepernyo2/gui_diagrammok2");
        mutyurkekTexture[91] = (Texture)Resources.Load("infoKepernyo2/gui_diagrammok2_clock");
        mutyurkekTexture[92] = (Texture)Resources.Load("infoKepernyo2/flag_a");
        mutyurkekTexture[93] = (Texture)Resources.Load("infoKepernyo2/flag");
        mutyurkekTexture[94] = (Texture)Resources.Load("infoKepernyo2/random");
        mutyurkekTexture[95] = (Texture)Resources.Load("infoKepernyo2/info_stars");
        mutyurkekTexture[96] = (Texture)Resources.Load("infoKepernyo2/info_star_a");
        // Slot 97 always loads the MainTitle_Grey path, which slot 15 uses only on mobile, so 97
        // gives that title on every device while 15 changes by device.
        mutyurkekTexture[97] = (Texture)Resources.Load("infoKepernyo2/MainTitle_Grey");
        // Slots 98 and 99 come from the iPhone folder on every device.
        mutyurkekTexture[98] = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/company_darkgrey_ip");
        mutyurkekTexture[99] = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/company_lightgrey_ip");
        // This last slot is indexed by PENZUGYEKIPHONE rather than a literal; if that constant
        // equals an index below 100, this load replaces the texture stored there earlier.
        mutyurkekTexture[PENZUGYEKIPHONE] = (Texture)Resources.Load("info_mark");
        // Vehicle-type icons from the Resources root: train 0, bus 1, truck 2, ship 3, airplane 4,
        // helicopter 5, the same order as fleetSzuroGombokTexture's two halves.
        jarmuFajtajaKepekTexture = new Texture[6];
        jarmuFajtajaKepekTexture[0] = (Texture)Resources.Load("Train_Ico");
        jarmuFajtajaKepekTexture[1] = (Texture)Resources.Load("Bus_Ico");
        jarmuFajtajaKepekTexture[2] = (Texture)Resources.Load("Truck_Ico");
        jarmuFajtajaKepekTexture[3] = (Texture)Resources.Load("Ship_Ico");
        jarmuFajtajaKepekTexture[4] = (Texture)Resources.Load("Airplane_Ico");
        jarmuFajtajaKepekTexture[5] = (Texture)Resources.Load("Helicopter_Ico");
    }
}
