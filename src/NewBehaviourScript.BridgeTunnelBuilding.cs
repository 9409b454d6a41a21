/*
 * Places straight bridges and slope-to-slope tunnels on the shared tile grids (epuletek, sinek,
 * kieEzASzarItt, heig, eztACsucsotNemValtoztathatjuk), positions eight frame textures around a
 * screen rectangle, and recalculates railway signal states. The building methods first probe tiles
 * through lehetIdeIlyetEpiteni, which reports through a ref flag. Only after the probes do they
 * write codes, lock corner vertices, queue minimap updates per tile, flush them with the APPLY
 * call and charge the owner through vasarolIlyet. Signal recalculation writes the free or blocked
 * result of both directions back into the signal's building code. When a train index is given, it
 * also recalculates signals that train had counted before but no longer reaches.
 */
using System;
using UnityEngine;
using ICSharpCode.SharpZipLib.Zip;

public partial class NewBehaviourScript : MonoBehaviour
{
  /// <summary>
  /// Builds a bridge from the first point (xxE, yyE) toward the second (xxV, yyV). Only a straight
  /// span along one axis counts, so diagonal or identical points fall through to return false, and
  /// the span is capped at RAKODOADD tiles.
  /// </summary>
  public bool hidEpitoFv(int tulajdonjog, int mitValasztott, int alFajta, int xxE, int yyE, int xxV, int yyV)
  {//ELSO KOORDINATAK UTANI MASODIK. //ALFAJTA : 0-UGYANEBBEN. 1 ARRÉBBŐL ÁTKÖLTÖZIK. 
   //mitValasztott 1GYAR , 2 -HID -- 
   //tulajdonjós; 1:ANYA 2: enemy1 3.enemy2 4.enemyu5. enemyu6 .. várat is úgyn 

    bool vanLehetseges = true;
    //ha függőlegesen rakjuk le
    if (yyE - yyV != 0 && xxE - xxV == 0)
    {
      // The span covers hossz tiles starting from the smaller coordinate, so the far point itself
      // is not built on: from y = 3 to y = 7 hossz is 4 and tiles 3 to 6 are used.
      int hossz = Mathf.Min(RAKODOADD, Math.Abs(yyE - yyV));
      //alulra van hatarozva az ed az elso terglet
      if (yyV < yyE)
      {//ha fentebbre van hatarozva a masodik akkor cserelgetem. 
        // Swapping makes yyE the smaller coordinate so the build loop can count upward with yyE +
        // i.
        int tempNagyit = yyV;
        yyV = yyE;
        yyE = tempNagyit;
      }
      // Every tile is probed before anything is written, and one failed probe leaves vanLehetseges
      // false and the whole bridge unbuilt. The first tile is probed as 200002, the end as 200000
      // and the rest as 200030.
      for (int i = 0; i < hossz; i++)
        lehetIdeIlyetEpiteni(false, ref vanLehetseges, 2, xxE, yyE, xxE, yyE + i, (i == 0) ? 200002 : ((i != Mathf.Min(RAKODOADD, Math.Abs(yyE - yyV) - 1)) ? 200030 : 200000), mitValasztott, (tulajdonjog > 1), Mathf.Min(RAKODOADD, Math.Abs(yyE - yyV)));
      // A distance of 0 or 1 leaves no room for two ends, so it is rejected even when every probe
      // passed.
      if (Math.Abs(yyV - yyE) <= 1) vanLehetseges = false;
      if (vanLehetseges)
      {
        for (int i = 0; i < hossz; i++)
        {
          // Ownership merge: an unowned tile or one already held by this owner takes tulajdonjog,
          // while a tile held by someone else becomes gyarSzam unless its value is 2.
          if (kieEzASzarItt[xxE][yyE + i] == 0 || kieEzASzarItt[xxE][yyE + i] == tulajdonjog) kieEzASzarItt[xxE][yyE + i] = (short)tulajdonjog;
          else if (kieEzASzarItt[xxE][yyE + i] != 2) kieEzASzarItt[xxE][yyE + i] = gyarSzam; //kulonben maradjon 2!
          // Only the end tiles get rail values through hozzaAd and ramp codes; with a distance of
          // 4 these are i = 0 and i = 3.
          if ((i == 0) || i == Mathf.Min(RAKODOADD, Math.Abs(yyE - yyV) - 1))
          {
            if (mitValasztott == VASUTIHIDEPITES) hozzaAd(ref sinek[xxE][yyE + i], 10000);
            else hozzaAd(ref sinek[xxE][yyE + i], 1010000);
            // The starting tile and the far end get different codes, ending in 2 and 0 here.
            // alFajta shifts the code by 70 for mitValasztott 1 and by VASUTIHIDEPITES otherwise.
            if (mitValasztott == 1) epuletek[xxE][yyE + i] = ((i != 0) ? 200000 : 200002) + alFajta * 70;
            else epuletek[xxE][yyE + i] = ((i != 0) ? 200010 : 200012) + alFajta * VASUTIHIDEPITES;
          }
          else
          {
            if (mitValasztott == 1) epuletek[xxE][yyE + i] = ((i != 0) ? 200030 : 200032) + alFajta * VASUTIHIDEPITES;
            else if (mitValasztott == VASUTIHIDEPITES) epuletek[xxE][yyE + i] = ((i != 0) ? 200050 : 200052) + alFajta * VASUTIHIDEPITES;
          }
          // The four corner vertices of the tile are locked, so this grid is indexed by vertex and
          // needs one more row and column than the tiles.
          eztACsucsotNemValtoztathatjuk[xxE][yyE + i] = true;
          eztACsucsotNemValtoztathatjuk[xxE + 1][yyE + i] = true;
          eztACsucsotNemValtoztathatjuk[xxE][yyE + i + 1] = true;
          eztACsucsotNemValtoztathatjuk[xxE + 1][yyE + i + 1] = true;
          // Each tile is only queued for the minimap here; the single APPLY call after the loop
          // flushes the queue.
          GenerateLevel.ittValtoztatottValamitAJatekosEsEzertModositaniKellAMinimapet(new Vector2(xxE, yyE + i), false, true);
        }
        // Charges for hossz tiles under the item id mitValasztott + alFajta * gyarSzam.
        vasarolIlyet(tulajdonjog, mitValasztott + alFajta * gyarSzam, hossz, 0, 0);
        GenerateLevel.ittValtoztatottValamitAJatekosEsEzertModositaniKellAMinimapetAPPLY();
        return true;
      }
    }
    // VIZSZINTESEN RAKJUK LE
    else if (yyE - yyV == 0 && xxE - xxV != 0)
    {
      // Mirrors the vertical case with x and y exchanged; horizontal ends use the 100000-based
      // rail values and codes ending in 1 and 3 instead of 2 and 0.
      int hossz = Mathf.Min(RAKODOADD, Math.Abs(xxE - xxV));
      //baloldalon van hatarozva az ed
      if (xxV < xxE)
      {
        // Swapping makes xxE the smaller coordinate so tiles run from xxE to xxE + hossz - 1.
        int tempNagyit = xxV;
        xxV = xxE;
        xxE = tempNagyit;
      }
      for (int j = 0; j < hossz; j++)//lehetSePakolni itt nem kell !
        lehetIdeIlyetEpiteni(false, ref vanLehetseges, 2, xxE, yyE, xxE + j, yyE, (j == 0) ? 200001 : ((j != Mathf.Min(RAKODOADD, Math.Abs(xxE - xxV) - 1)) ? 200030 : 200003), mitValasztott, (tulajdonjog > 1), Mathf.Min(RAKODOADD, Math.Abs(xxE - xxV)));
      if (Math.Abs(xxV - xxE) <= 1) vanLehetseges = false;
      if (vanLehetseges)
      {
        for (int j = 0; j < hossz; j++)
        {
          if (kieEzASzarItt[xxE + j][yyE] == 0 || kieEzASzarItt[xxE + j][yyE] == tulajdonjog) kieEzASzarItt[xxE + j][yyE] = (short)tulajdonjog;
          else if (kieEzASzarItt[xxE + j][yyE] != 2) kieEzASzarItt[xxE + j][yyE] = gyarSzam; //kulonben maradjon 2!
          if ((j == 0) || j == Mathf.Min(RAKODOADD, Math.Abs(xxE - xxV) - 1))
          {
            if (mitValasztott == VASUTIHIDEPITES) hozzaAd(ref sinek[xxE + j][yyE], 100000);
            else hozzaAd(ref sinek[xxE + j][yyE], 1100000);
            if (mitValasztott == 1) epuletek[xxE + j][yyE] = ((j != 0) ? 200003 : 200001) + alFajta * 70;
            else epuletek[xxE + j][yyE] = ((j != 0) ? 200013 : 200011) + alFajta * VASUTIHIDEPITES;
          }
          else
          {
            if (mitValasztott == 1) epuletek[xxE + j][yyE] = ((j != 0) ? 200033 : 200031) + alFajta * VASUTIHIDEPITES;
            else if (mitValasztott == VASUTIHIDEPITES) epuletek[xxE + j][yyE] = ((j != 0) ? 200053 : 200051) + alFajta * VASUTIHIDEPITES;
          }
          // Same vertex lock as the vertical case, stepping along x.
          eztACsucsotNemValtoztathatjuk[xxE + j][yyE] = true;
          eztACsucsotNemValtoztathatjuk[xxE + j + 1][yyE] = true;
          eztACsucsotNemValtoztathatjuk[xxE + j][yyE + 1] = true;
          eztACsucsotNemValtoztathatjuk[xxE + j + 1][yyE + 1] = true;
          GenerateLevel.ittValtoztatottValamitAJatekosEsEzertModositaniKellAMinimapet(new Vector2(xxE + j, yyE), false, true);
        }
        // Here the minimap is flushed before the purchase, the reverse of the vertical branch;
        // both happen only after every tile is written.
        GenerateLevel.ittValtoztatottValamitAJatekosEsEzertModositaniKellAMinimapetAPPLY();
        vasarolIlyet(tulajdonjog, mitValasztott + alFajta * gyarSzam, hossz, 0, 0);

        return true;
      }
    }
    // Reached for diagonal or identical points, spans shorter than two tiles, or a failed probe.
    return false;
  }

  /// <summary>
  /// Removes icons whose sorszam and tipus both match, from the right-side list and from the
  /// favourites list; a null list is skipped.
  /// </summary>
  public static void jobbOldaliIkonTorles(int sorszam, int tipus)
  {
    if (jobboldaliElemek != null)
      for (int i = 0; i < jobboldaliElemek.Count; i++)
        if (jobboldaliElemek[i].sorszam == sorszam && jobboldaliElemek[i].tipus == tipus) jobboldaliElemek.RemoveAt(i);
    if (jobboldaliKedvencElemek != null)
      for (int i = 0; i < jobboldaliKedvencElemek.Count; i++)
        if (jobboldaliKedvencElemek[i].sorszam == sorszam && jobboldaliKedvencElemek[i].tipus == tipus) jobboldaliKedvencElemek.RemoveAt(i);
  }
  /// <summary>
  /// Lays out eight border strips around a box centred on (pixX, pixY) with size szel by mag. Each
  /// strip is a quarter of its side long and keretVonalSzelesseg thick, and all values are scaled
  /// by GUIszorzo.
  /// </summary>
  void keretetTeddIde(int pixX, int pixY, int szel, int mag)
  {//van ej kép mindegyik oldalon 
    // The halves are split so that odd sizes still add up: szel 7 gives szel1 3 on the left and
    // szel2 4 on the right. These are fields, so they keep the last call's values.
    szel1 = szel / 2;
    szel2 = szel - szel / 2;
    mag1 = mag / 2;
    mag2 = mag - mag / 2;

    // Y values are negated before transform2015Rect with the upper-left anchor. The first four
    // strips grow rightward or upward from the left or bottom edges. Quarter lengths use integer
    // division, so szel 102 gives 25.
    keret0FentTextrue.pixelInset = mainMenuScript.transform2015Rect(new Rect((pixX - szel1) * GUIszorzo, -(pixY - mag1 + keretVonalSzelesseg) * GUIszorzo, szel / 4 * GUIszorzo, keretVonalSzelesseg * GUIszorzo), mainMenuScript.Anchor.upperleft);//KULONLIST KERET
    keret1LentTextrue.pixelInset = mainMenuScript.transform2015Rect(new Rect((pixX - szel1) * GUIszorzo, -(pixY + mag2) * GUIszorzo, szel / 4 * GUIszorzo, keretVonalSzelesseg * GUIszorzo), mainMenuScript.Anchor.upperleft);
    keret2BalTextrue.pixelInset = mainMenuScript.transform2015Rect(new Rect((pixX - szel1) * GUIszorzo, -(pixY + mag2) * GUIszorzo, keretVonalSzelesseg * GUIszorzo, mag / 4 * GUIszorzo), mainMenuScript.Anchor.upperleft);
    keret3JobbTextrue.pixelInset = mainMenuScript.transform2015Rect(new Rect((pixX + szel2 - keretVonalSzelesseg) * GUIszorzo, -(pixY + mag2) * GUIszorzo, keretVonalSzelesseg * GUIszorzo, mag / 4 * GUIszorzo), mainMenuScript.Anchor.upperleft);

    // The remaining four strips use a negative width or height, so they grow back from the
    // opposite corners and complete the other corner pieces.
    keret4Textrue.pixelInset = mainMenuScript.transform2015Rect(new Rect((pixX + szel1) * GUIszorzo, -(pixY - mag1 + keretVonalSzelesseg) * GUIszorzo, -(szel / 4) * GUIszorzo, keretVonalSzelesseg * GUIszorzo), mainMenuScript.Anchor.upperleft);//CONTAINER KERET
    keret5Textrue.pixelInset = mainMenuScript.transform2015Rect(new Rect((pixX + szel2 - keretVonalSzelesseg) * GUIszorzo, -(pixY - mag2 + keretVonalSzelesseg) * GUIszorzo, keretVonalSzelesseg * GUIszorzo, -mag / 4 * GUIszorzo), mainMenuScript.Anchor.upperleft);
    keret6Textrue.pixelInset = mainMenuScript.transform2015Rect(new Rect((pixX - szel1) * GUIszorzo, -(pixY - mag1 + keretVonalSzelesseg) * GUIszorzo, keretVonalSzelesseg * GUIszorzo, -mag / 4 * GUIszorzo), mainMenuScript.Anchor.upperleft);
    keret7Textrue.pixelInset = mainMenuScript.transform2015Rect(new Rect((pixX + szel2 - keretVonalSzelesseg) * GUIszorzo, -(pixY + mag2) * GUIszorzo, -szel / 4 * GUIszorzo, keretVonalSzelesseg * GUIszorzo), mainMenuScript.Anchor.upperleft);
  }

  /// <summary>
  /// From a single click on a slope, finds the far end of a tunnel by scanning toward the higher
  /// ground, then writes both portals with undo records. Only the +x and +y neighbours are
  /// compared, and the four direction tests run in a fixed order, each skipped once one has
  /// succeeded.
  /// </summary>
  public bool alagutEpitesEgyKattra(int tulajdonjog, int tipus, int mitEpitunk, int mitValasztottAJatekos, int xx, int yy)
  {//a lejtő irányától függően keressük meg az alagút másik végét
    bool sikerult = false;
    int vegX = -1, vegY = -1, hossz = -1, irany = -1;

    // Each direction first checks the clicked tile as an entrance, here mitEpitunk + 1. Only then
    // does the loop scan outward up to RAKODOADD - 1 tiles and take the first tile accepted as the
    // far portal, here mitEpitunk + 3. sikerult is set true before each probe because the probe
    // reports through the same ref flag, and a true result ends the loop.
    if (!sikerult && heig[xx][yy] < heig[xx + 1][yy] && lehetIdeIlyetEpiteni(false, ref sikerult, tipus, xx, yy, xx, yy, mitEpitunk + 1, mitValasztottAJatekos, (tulajdonjog > 1), 1f))
      for (int i = 0; i < RAKODOADD && !sikerult; i++)
      {
        sikerult = true;
        lehetIdeIlyetEpiteni(false, ref sikerult, tipus, xx, yy, xx + i, yy, mitEpitunk + 3, mitValasztottAJatekos, (tulajdonjog > 1), i);
        if (sikerult)
        {
          vegX = xx + i;
          vegY = yy;
          hossz = i;
          // irany encodes the scan direction: 1 for +x, 3 for -x, 2 for +y and 0 for -y, so odd
          // values mean the x axis.
          irany = 1;
        }
      }
    // Ground falling toward +x swaps the entrance and exit types, and the scan runs toward -x.
    if (!sikerult && heig[xx][yy] > heig[xx + 1][yy] && lehetIdeIlyetEpiteni(false, ref sikerult, tipus, xx, yy, xx, yy, mitEpitunk + 3, mitValasztottAJatekos, (tulajdonjog > 1), 1f))
      for (int i = 0; i < RAKODOADD && !sikerult; i++)
      {
        sikerult = true;
        lehetIdeIlyetEpiteni(false, ref sikerult, tipus, xx, yy, xx - i, yy, mitEpitunk + 1, mitValasztottAJatekos, (tulajdonjog > 1), i);
        if (sikerult)
        {
          vegX = xx - i;
          vegY = yy;
          hossz = i;
          irany = 3;
        }
      }
    // The y axis uses mitEpitunk + 2 and mitEpitunk as its entrance and exit pair.
    if (!sikerult && heig[xx][yy] < heig[xx][yy + 1] && lehetIdeIlyetEpiteni(false, ref sikerult, tipus, xx, yy, xx, yy, mitEpitunk + 2, mitValasztottAJatekos, (tulajdonjog > 1), 1f))
      for (int i = 0; i < RAKODOADD && !sikerult; i++)
      {
        sikerult = true;
        lehetIdeIlyetEpiteni(false, ref sikerult, tipus, xx, yy, xx, yy + i, mitEpitunk, mitValasztottAJatekos, (tulajdonjog > 1), i);
        if (sikerult)
        {
          vegX = xx;
          vegY = yy + i;
          hossz = i;
          irany = 2;
        }
      }
    if (!sikerult && heig[xx][yy] > heig[xx][yy + 1] && lehetIdeIlyetEpiteni(false, ref sikerult, tipus, xx, yy, xx, yy, mitEpitunk, mitValasztottAJatekos, (tulajdonjog > 1), 1f))
      for (int i = 0; i < RAKODOADD && !sikerult; i++)
      {
        sikerult = true;
        lehetIdeIlyetEpiteni(false, ref sikerult, tipus, xx, yy, xx, yy - i, mitEpitunk + 2, mitValasztottAJatekos, (tulajdonjog > 1), i);
        if (sikerult)
        {
          vegX = xx;
          vegY = yy - i;
          hossz = i;
          irany = 0;
        }
      }

    // With an end found, tiles at offsets 1 to hossz - 2 are passed as mitEpitunk + 30 with the
    // first argument true; for hossz 5 these are offsets 1 to 3. Without an end, only the clicked
    // tile is passed with true.
    if (vegX != -1 && vegY != -1)
    {
      sikerult = true;
      if (heig[xx][yy] < heig[xx + 1][yy])
        for (int i = 1; i < hossz - 1; i++)
          lehetIdeIlyetEpiteni(true, ref sikerult, tipus, xx, yy, xx + i, yy, mitEpitunk + 30, mitValasztottAJatekos, (tulajdonjog > 1), i);
      if (heig[xx][yy] > heig[xx + 1][yy])
        for (int i = 1; i < hossz - 1; i++)
          lehetIdeIlyetEpiteni(true, ref sikerult, tipus, xx, yy, xx - i, yy, mitEpitunk + 30, mitValasztottAJatekos, (tulajdonjog > 1), i);
      if (heig[xx][yy] < heig[xx][yy + 1])
        for (int i = 1; i < hossz - 1; i++)
          lehetIdeIlyetEpiteni(true, ref sikerult, tipus, xx, yy, xx, yy + i, mitEpitunk + 30, mitValasztottAJatekos, (tulajdonjog > 1), i);
      if (heig[xx][yy] > heig[xx][yy + 1])
        for (int i = 1; i < hossz - 1; i++)
          lehetIdeIlyetEpiteni(true, ref sikerult, tipus, xx, yy, xx, yy - i, mitEpitunk + 30, mitValasztottAJatekos, (tulajdonjog > 1), i);
    }
    else lehetIdeIlyetEpiteni(true, ref sikerult, tipus, xx, yy, xx, yy, mitEpitunk, mitValasztottAJatekos, (tulajdonjog > 1), 1f);

    if (vegX != -1 && vegY != -1 && sikerult)
    {
      //az alagut elso vege
      visszavonasHossza = 0;
      visszavonashozKoordinatak[visszavonasHossza] = new Vector2(xx, yy);
      visszavonashozEpuletek[visszavonasHossza] = epuletek[xx][yy];
      visszavonashozSinek[visszavonasHossza] = sinek[xx][yy];
      visszavonashozKieEzASzarItt[visszavonasHossza] = kieEzASzarItt[xx][yy];
      visszavonashozTalajok[visszavonasHossza] = talajok[xx][yy];
      visszavonashozMagassag[visszavonasHossza] = heig[xx][yy];
      visszavonasHossza++;
      // The entrance code is 210000 + irany and the far end faces back with (irany + 2) % 4, so
      // irany 1 gives 210001 and 210003.
      epuletek[xx][yy] = 210000 + irany;
      // x-axis tunnels get the 100000-based rail and y-axis tunnels the 10000-based one, matching
      // the bridges; choice 5 selects the variants 1000000 higher. Ownership is assigned directly
      // here, without the bridge's merge.
      if (mitValasztottAJatekos == 5) sinek[xx][yy] = (irany % 2 != 0) ? 1100000 : 1010000;
      else sinek[xx][yy] = (irany % 2 != 0) ? 100000 : 10000;
      kieEzASzarItt[xx][yy] = (short)tulajdonjog;
      eztACsucsotNemValtoztathatjuk[xx][yy] = true;
      eztACsucsotNemValtoztathatjuk[xx + 1][yy] = true;
      eztACsucsotNemValtoztathatjuk[xx][yy + 1] = true;
      eztACsucsotNemValtoztathatjuk[xx + 1][yy + 1] = true;
      GenerateLevel.ittValtoztatottValamitAJatekosEsEzertModositaniKellAMinimapet(new Vector2(xx, yy), true, true);

      //az alagut masodik vege
      visszavonashozKoordinatak[visszavonasHossza] = new Vector2(vegX, vegY);
      visszavonashozEpuletek[visszavonasHossza] = epuletek[vegX][vegY];
      visszavonashozSinek[visszavonasHossza] = sinek[vegX][vegY];
      visszavonashozKieEzASzarItt[visszavonasHossza] = kieEzASzarItt[vegX][vegY];
      visszavonashozTalajok[visszavonasHossza] = talajok[vegX][vegY];
      visszavonashozMagassag[visszavonasHossza] = heig[vegX][vegY];
      visszavonasHossza++;
      epuletek[vegX][vegY] = 210000 + (irany + 2) % 4;
      if (mitValasztottAJatekos == 5) sinek[vegX][vegY] = (irany % 2 != 0) ? 1100000 : 1010000;
      else sinek[vegX][vegY] = (irany % 2 != 0) ? 100000 : 10000;
      kieEzASzarItt[vegX][vegY] = (short)tulajdonjog;
      eztACsucsotNemValtoztathatjuk[vegX][vegY] = true;
      eztACsucsotNemValtoztathatjuk[vegX + 1][vegY] = true;
      eztACsucsotNemValtoztathatjuk[vegX][vegY + 1] = true;
      eztACsucsotNemValtoztathatjuk[vegX + 1][vegY + 1] = true;
      GenerateLevel.ittValtoztatottValamitAJatekosEsEzertModositaniKellAMinimapet(new Vector2(vegX, vegY), true, true);
      // Charges for hossz + 1 tiles and passes the clicked tile.
      vasarolIlyet(tulajdonjog, mitValasztottAJatekos, hossz + 1, xx, yy);
    }
    // The sound plays only for owner 1.
    if (sikerult && tulajdonjog == 1) hangotIde(5);
    return sikerult;
  }

  /// <summary>
  /// Reports whether jelzokTombje still has a free slot, marked by (-1, -1), scanning all
  /// maxJelzoSzam entries.
  /// </summary>
  bool lehetJelzotEpiteni()
  { //az elejetol visszafele haladunk mondjuk.
    for (int i = 0; i < maxJelzoSzam; i++)
      if (jelzokTombje[i] == new Vector2(-1, -1)) return true;
    return false;
  }
  /// <summary>
  /// Recomputes every slot with no train and no propagation; free slots have x = -1 and stop at the
  /// bounds check.
  /// </summary>
  public static void osszesJelzoUjraSzamolas()
  {
    for (int i = 0; i < maxJelzoSzam; i++)
      jelzoSzamolas((int)jelzokTombje[i].x, (int)jelzokTombje[i].y, -1, false);
  }

  //ha rákattintottunk vagy letettük. 
  //a vonat mit fog mondani 
  //CSAK AKKOR KERDEZZUK LE A VONATOKTOL A KOORDINATAT MIKOR VONAT RAPAKOLUNK. 
  public static bool jelzoSzamolas(int jx, int jy, int vonatHanyadikVagyok = -1, bool tovabbSzamol = true)
  {

    // Coordinates must lie within 1 to mapsize, so 0, negatives and the (-1, -1) of empty slots
    // return false without touching anything.
    if (jx <= 0 || jy <= 0 || jx > mapsize || jy > mapsize) return false;
    // jelzoSzamolasBool is a static field that is true when the tile code is outside the 300000000
    // range. In that case the train index and propagation are dropped, the code is not rewritten,
    // and the return value is taken from the code at the end.
    jelzoSzamolasBool = epuletek[jx][jy] / 100000000 != 3; //azért ez kell hogy  jelzo színezet visszatudja ugych billngolni
    if (jelzoSzamolasBool)
    {
      vonatHanyadikVagyok = -1;
      tovabbSzamol = false;
    }
    // A call with a train and propagation restarts the list of signals reached in this pass. Calls
    // that get the train index with tovabbSzamol false append to the same list without clearing
    // it.
    if (vonatHanyadikVagyok != -1 && tovabbSzamol)
      for (int i = 0; i < RAKODOADD; i++)
      {
        tempJelzoAmiketMegKellJegyezni[i].x = -1;
        tempJelzoAmiketMegKellJegyezni[i].y = -1;
        tempJelzoAmiketIndex = 0;
      }
    if (vonatHanyadikVagyok != -1)
    {
      // The index still grows once the list is full, so further signals are counted but not
      // stored.
      if (tempJelzoAmiketIndex < RAKODOADD) tempJelzoAmiketMegKellJegyezni[tempJelzoAmiketIndex].x = jx;
      if (tempJelzoAmiketIndex < RAKODOADD) tempJelzoAmiketMegKellJegyezni[tempJelzoAmiketIndex].y = jy;
      tempJelzoAmiketIndex++;
    }
    int irany;
    int hovaNezUjraSzamolando; //azert kell hogy a secondOne valtozhasson 
    // The rail value picks the axis: a 1 in that digit group gives hovaNezUjraSzamolando 1 and
    // checks directions 2 and 0; otherwise it gives 2 and checks 3 and 1.
    if (sinek[jx][jy] / 100000 % VASUTIHIDEPITES == 1)
    {
      hovaNezUjraSzamolando = 1;
      irany = 2; //0jel nez 1 jobbra 2 lefele 3 balra
    }
    else
    {
      hovaNezUjraSzamolando = 2;
      irany = 3;
    }

    // The result is stored as 300000000, plus gyarSzam when the first direction is blocked, plus
    // VASUTIHIDEPITES when the second is blocked, keeping the remainder below VASUTIHIDEPITES.
    // First blocked and second free gives 300000000 + gyarSzam + remainder.
    bool firstOne = jelzoSzabadAdottIranyban(jx, jy, hovaNezUjraSzamolando, irany, vonatHanyadikVagyok, tovabbSzamol);
    bool secondOne = jelzoSzabadAdottIranyban(jx, jy, hovaNezUjraSzamolando, ((irany + 2) % 4), vonatHanyadikVagyok, tovabbSzamol);

    //ITT KELL TOVABB BILLNGOLINI. 
    if (!jelzoSzamolasBool)
      epuletek[jx][jy] = 300000000 +
      (((firstOne) ? 0 : 1) *
      gyarSzam) +
      ((secondOne) ? 0 : 1) * VASUTIHIDEPITES +
      epuletek[jx][jy] % VASUTIHIDEPITES;
    // Remeshes only when the signal lies strictly inside the 30 by 30 tile window starting at
    // mapscroll.
    if (jx > mapscroll.x && jy > mapscroll.y && jx < mapscroll.x + 30f && jy < mapscroll.y + 30f) enMagam.meshing(true);
    //itt billengessük a tombot amire rannéztunk. 

    if (tovabbSzamol && vonatHanyadikVagyok != -1)
    {//centralm. alatt van hogy jo. tobb kicsiseget nem valtoztatok, de csak itt lehet tovabbvezetni.
      // Signals this train counted last time but not in this pass are recalculated alone, with no
      // train and no propagation. Leftover (-1, -1) entries either match an empty slot in the new
      // list or fail the bounds check.
      for (int i = 0; i < RAKODOADD; i++)
      {
        int j = 0;
        bool azUtolsoSzamomVanAPASStombban = false;
        while (j < RAKODOADD && !azUtolsoSzamomVanAPASStombban)
        {
          if ((int)vonatok[vonatHanyadikVagyok].utoljaraSzamoltJelzokTombje[i].x == (int)tempJelzoAmiketMegKellJegyezni[j].x
            && (int)vonatok[vonatHanyadikVagyok].utoljaraSzamoltJelzokTombje[i].y == (int)tempJelzoAmiketMegKellJegyezni[j].y) azUtolsoSzamomVanAPASStombban = true;
          j++;
        }
        if (!azUtolsoSzamomVanAPASStombban)
          jelzoSzamolas((int)vonatok[vonatHanyadikVagyok].utoljaraSzamoltJelzokTombje[i].x, (int)vonatok[vonatHanyadikVagyok].utoljaraSzamoltJelzokTombje[i].y, -1, false);
      }
      // The new list replaces the train's record, and the train's next call compares against it.
      for (int i = 0; i < RAKODOADD; i++)
      {
        vonatok[vonatHanyadikVagyok].utoljaraSzamoltJelzokTombje[i].x = tempJelzoAmiketMegKellJegyezni[i].x;
        vonatok[vonatHanyadikVagyok].utoljaraSzamoltJelzokTombje[i].y = tempJelzoAmiketMegKellJegyezni[i].y;
      }
    }

    if (jelzoSzamolasBool)
    {
      // The return value is chosen by code % gyarSzam: 47 and 46 return firstOne, and every other
      // value returns secondOne.
      irany = epuletek[jx][jy] % gyarSzam;
      if (irany == 47 || irany == 46) return firstOne; else return secondOne;//47 és 46 az fordul és az bal jobb van baloldaln nagy hátrányban lerakni hogy 4 kéket raktunk. 
    }

    // Signal-coded tiles always return false here.
    return false;
  }
}
