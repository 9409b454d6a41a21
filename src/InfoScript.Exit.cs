/*
 * Closing the info screen, in several steps. First it saves the selected page and that page's sort
 * and toggle settings into the shared int array
 * `NewBehaviourScript.infoAllapotElmentegetoBizbasz`. It then calls `statisztikaKi` on the same
 * `myNewBehaviourScript` instance and clears the screen's textures, lists and references. Last, it
 * asks Unity to unload assets that are no longer referenced. The other methods rebuild the
 * player's vehicle list from the four global vehicle arrays and hit-test a point against rows of
 * button rectangles.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class InfoScript : MonoBehaviour
{
    private static void inforolKilep(VelroVex.vechile v, VelroVex.Factory f, VelroVex.Town t, VelroVex.Station s, Vector3 adottHely)
    {
        // Only for `deviceType` 6 or 7 is the current `bannerSzamlaloInt` written to
        // `PlayerPrefs`, so other device types keep their stored value.
        if(mainMenuScript.deviceType == 6 || mainMenuScript.deviceType == 7)
            PlayerPrefs.SetInt("infoDepoBannerSzamlaloInt", bannerSzamlaloInt);

        // Slot 0 is written before any branch. This means the page-2 branch, which never writes
        // slot 0 itself, still records the page.
        NewBehaviourScript.infoAllapotElmentegetoBizbasz[0] = kivalasztottOldal;
        if (kivalasztottOldal == 0 || kivalasztottOldal ==  PENZUGYEKIPHONE)
        {
            NewBehaviourScript.infoAllapotElmentegetoBizbasz[0] = kivalasztottOldal;
        }
        else if (kivalasztottOldal == 1 || kivalasztottOldal == TERMEKEKIPHONE)
        {
            NewBehaviourScript.infoAllapotElmentegetoBizbasz[0] = kivalasztottOldal;
            // Each flag is stored as 1 or 0 starting at slot 1. The shared array must therefore be
            // at least `latszikE.Length + 1` long.
            for (int i = 0; i < latszikE.Length; i++)
            {
                if (latszikE[i])
                    NewBehaviourScript.infoAllapotElmentegetoBizbasz[1 + i] = 1;
                else
                    NewBehaviourScript.infoAllapotElmentegetoBizbasz[1 + i] = 0;
            }
        }
        else if (kivalasztottOldal == 2 || kivalasztottOldal == FLOTTAIPHONE)
        {
            // For this page, slot 1 holds the sort id, slot 2 holds the sort direction, and the
            // filter toggles follow from slot 3.
            NewBehaviourScript.infoAllapotElmentegetoBizbasz[1] = rendezesAzon;
            NewBehaviourScript.infoAllapotElmentegetoBizbasz[2] = rendezesIrany;
            for (int i = 0; i < oldal3SzuroGombokBool.Length; i++)
            {
                if (oldal3SzuroGombokBool[i])
                {
                    NewBehaviourScript.infoAllapotElmentegetoBizbasz[3 + i] = 1;
                }
                else
                {
                    NewBehaviourScript.infoAllapotElmentegetoBizbasz[3 + i] = 0;
                }
            }

        }
        else if (kivalasztottOldal == 3 || kivalasztottOldal == HIREKIPHONE || kivalasztottOldal == FELADATOKIPHONE)
        {
            NewBehaviourScript.infoAllapotElmentegetoBizbasz[0] = kivalasztottOldal;
        }
        else if (kivalasztottOldal == 4 || kivalasztottOldal == CEGINFORMACIO1IPHONE)
        {
            NewBehaviourScript.infoAllapotElmentegetoBizbasz[0] = kivalasztottOldal;
        }
        else if (kivalasztottOldal == CEGINFORMACIO2IPHONE)
        {
            NewBehaviourScript.infoAllapotElmentegetoBizbasz[0] = kivalasztottOldal;
        }

        else if (kivalasztottOldal == 5 || kivalasztottOldal == DIAGRAMOKIPHONE)
        {
            NewBehaviourScript.infoAllapotElmentegetoBizbasz[0] = kivalasztottOldal;
            for (int i = 0; i < latszikE.Length; i++)
            {
                if (latszikE[i])
                    NewBehaviourScript.infoAllapotElmentegetoBizbasz[1 + i] = 1;
                else
                    NewBehaviourScript.infoAllapotElmentegetoBizbasz[1 + i] = 0;
            }

        }
        else if (kivalasztottOldal == 6 || kivalasztottOldal == LISTAKIPHONE)
        {
            // For this page, slots 1 to 3 hold the list id, the sort id and the direction, and the
            // flags start at slot 4. For example, flags {true, false, true} give slots 4, 5 and 6
            // the values 1, 0 and 1.
            NewBehaviourScript.infoAllapotElmentegetoBizbasz[0] = kivalasztottOldal;
            NewBehaviourScript.infoAllapotElmentegetoBizbasz[1] = kivalasztottListaAzon;
            NewBehaviourScript.infoAllapotElmentegetoBizbasz[2] = rendezesAzon;
            NewBehaviourScript.infoAllapotElmentegetoBizbasz[3] = rendezesIrany;

            for (int i = 0; i < oldalListaZaszloBool.Length; i++)
            {
                if (oldalListaZaszloBool[i])
                    NewBehaviourScript.infoAllapotElmentegetoBizbasz[4 + i] = 1;
                else
                    NewBehaviourScript.infoAllapotElmentegetoBizbasz[4 + i] = 0;
            }

        }
          // This call must come before `myNewBehaviourScript` is set to null further down.
          // Reversing the order would dereference null.
          myNewBehaviourScript.statisztikaKi(v, f, t, s, adottHely);
        // Only the entries are cleared and the arrays keep their length. This drops the references
        // so that `UnloadUnusedAssets` can free the textures.
        for (int i = 0; i < szallitottTermekekTexture.Length; i++)
        {
            szallitottTermekekTexture[i] = null;
        }
       
        for(int i = 0;i <oldalListaZaszloKiBeGombok.Length;i++){
            oldalListaZaszloKiBeGombok[i] = null;
            }
        for (int i = 0; i < diagramPenzekTexture.Length; i++)
        {
            diagramPenzekTexture[i] = null;
        }
        for (int i = 0; i < oldalakhozGombokTexture.Length; i++)
        {
            oldalakhozGombokTexture[i] = null;
        }
        for (int i = 0; i < szinesZaszlokTexture.Length; i++)
        {
            szinesZaszlokTexture[i] = null;
        }
        for (int i = 0; i < mutyurkekTexture.Length; i++)
        {
            mutyurkekTexture[i] = null;
        }
        for (int i = 0; i < jarmuFajtajaKepekTexture.Length; i++)
        {
            jarmuFajtajaKepekTexture[i] = null;
        }
        for (int i = 0; i < bevetelhezKisIkonokTexture.Length; i++)
        {
            bevetelhezKisIkonokTexture[i] = null;
        }
        for (int i = 0; i < corpinfoNagyIkonokTexture.Length; i++)
        {
            corpinfoNagyIkonokTexture[i] = null;
        }
        for (int i = 0; i < goodsTermekekTexture.Length; i++)
        {
            goodsTermekekTexture[i] = null;
        }
        for (int i = 0; i < fleetSzuroGombokTexture.Length; i++)
        {
            fleetSzuroGombokTexture[i] = null;
        }
        for (int i = 0; i < oldalakhozIkonokTexture.Length; i++)
        {
            oldalakhozIkonokTexture[i] = null;
        }
       


        oldalValtoNyilGomb = null;
        teljesFlotta = null;
        varosokListaja = null;
        gyarakListaja = null;
        megallokListaja = null;
        depokListaja = null;
        topList = null;
        // The flag is reset to false here, so it no longer reads true after the screen closes.
        adatokatAtvette = false;
        myNewBehaviourScript = null;
        // This call is placed last so that every texture and list reference above has already been
        // released when Unity looks for unreferenced assets.
        Resources.UnloadUnusedAssets();
    }

    /// <summary>
    /// Rebuilds `teljesFlotta` from the ship, bus, plane and train arrays in that order. Only
    /// non-null vehicles whose `tulajdonos` is 1 are kept, and a per-type count is kept alongside.
    /// </summary>
    private static void flottatOsszegyujt()
    {
        jatekosBuszainakSzama = 0;
        jatekosHajoinakSzama = 0;
        jatekosRepuloinekSzama = 0;
        jatekosVonatainakSzama = 0;

        // A fresh list is made on each call, so calling the method again does not add the same
        // vehicles twice.
        teljesFlotta = new List<VelroVex.vechile>();

        for (int i = 0; i < NewBehaviourScript.hajokTombje.Length; i++)
        {
            if (NewBehaviourScript.hajokTombje[i] != null && NewBehaviourScript.hajokTombje[i].tulajdonos == 1)
            {
                teljesFlotta.Add((VelroVex.vechile)NewBehaviourScript.hajokTombje[i]);
                jatekosHajoinakSzama++;
            }
        }
        for (int i = 0; i < NewBehaviourScript.buszokTombje.Length; i++)
        {
            if (NewBehaviourScript.buszokTombje[i] != null && NewBehaviourScript.buszokTombje[i].tulajdonos == 1)
            {
                teljesFlotta.Add((VelroVex.vechile)NewBehaviourScript.buszokTombje[i]);
                jatekosBuszainakSzama++;
            }
        }
        for (int i = 0; i < NewBehaviourScript.repcsikTombje.Length; i++)
        {
            if (NewBehaviourScript.repcsikTombje[i] != null && NewBehaviourScript.repcsikTombje[i].tulajdonos == 1)
            {
                teljesFlotta.Add((VelroVex.vechile)NewBehaviourScript.repcsikTombje[i]);
                jatekosRepuloinekSzama++;
            }
        }
        for (int i = 0; i < NewBehaviourScript.vonatok.Length; i++)
        {
            if (NewBehaviourScript.vonatok[i] != null && NewBehaviourScript.vonatok[i].tulajdonos == 1)
            {
                teljesFlotta.Add((VelroVex.vechile)NewBehaviourScript.vonatok[i]);
                jatekosVonatainakSzama++;
            }
        }
    }

    /// <summary>
    /// Each row is read as x, y, width, height. The method returns the index of the first row whose
    /// rectangle strictly contains `v`, or -1 if none does. For example, row {10, 20, 100, 40}
    /// contains (50, 30) but not (10, 30), because points on an edge fail the strict test. Where
    /// rectangles overlap, the earlier row wins.
    /// </summary>
    private static int gombotKeres(float[][] gombsor, Vector2 v)
    {
        // On a jagged array, `GetLength(0)` equals the number of rows.
        for (int i = 0; i < gombsor.GetLength(0); i++)
        {
            float x = gombsor[i][0];
            float y = gombsor[i][1];
            float x2 = gombsor[i][2];
            float y2 = gombsor[i][3];
            if (v.x > x && v.x < x + x2 && v.y > y && v.y < y + y2)
            {
                return i;
            }
        }
        return -1;
    }

    /// <summary>
    /// Uses the same strict hit test as `gombotKeres`, but the index it returns depends on
    /// `hasznaltDeviceType`.
    /// </summary>
    private static int gombotAlulKeres(float[][] gombsor, Vector2 v)
    {
        for (int i = 0; i < gombsor.GetLength(0); i++)
        {
            float x = gombsor[i][0];
            float y = gombsor[i][1];
            float x2 = gombsor[i][2];
            float y2 = gombsor[i][3];
            if (v.x > x && v.x < x + x2 && v.y > y && v.y < y + y2)
            {
                // When `hasznaltDeviceType` is 2 or 3, the row index is offset by
                // `PENZUGYEKIPHONE`, so row 1 returns `PENZUGYEKIPHONE + 1`. This puts the result
                // in the same numbering as the page constants used in `inforolKilep`.
                if (hasznaltDeviceType == 2 || hasznaltDeviceType == 3)  //iphone és ipad
                {
                    return PENZUGYEKIPHONE + i;
                }
                else
                {
                    return i;
                }
            }
        }
        // A miss returns -1 whatever the device type is, without any offset.
        return -1;
    }
}
