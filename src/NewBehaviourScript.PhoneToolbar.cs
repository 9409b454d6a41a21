/*
 * Turns taps on the bottom toolbar into menu state and animates that state step by step. The tap
 * handler reads the open category (kinyitottGUI, -1 when closed) and sub-tool (kinyitottGUI2) to
 * hit-test the tap. It then updates those fields, builds or clears the strip of building options,
 * and sets the build mode in mitValasztottAJatekos. It moves nothing smoothly itself: it sets
 * alsoGUIanimacio to 1 (close), 2 (open) or 3 (raise strip). updateAlsoGUIiPhone then eases
 * buttons, sub-tool icons (alsoGUI2) and strip items (alsoGUI3) toward their targets on each call,
 * and resets alsoGUIanimacio when they arrive. The handler ignores taps while an animation runs,
 * so the update must keep being called before the menu accepts input again.
 */
using UnityEngine;
using ICSharpCode.SharpZipLib.Zip;

public partial class NewBehaviourScript : MonoBehaviour {

  /// <summary>
  /// Hit-tests and handles one toolbar tap at lastmoiuseposs, with the bar at y up to 70 and the
  /// strip band above it. With aa true it only reports whether the tap lies outside the toolbar and
  /// changes nothing. With aa false it returns false for outside taps and true for every tap it
  /// consumes, including taps ignored during an animation.
  /// </summary>
  private bool rakattintottEgyIkonraIPhone(Vector2 lastmoiuseposs, bool aa = false) {
    // Defaults describe a bare bar: with no category open no case below matches, so have stays 70
    // and the strip band between 70 and have is empty.
    int baseX = 0, have = 70, widthtmp = 0;
    // baseX, have and widthtmp are the left edge, top and item width of the strip's touch area for
    // the open category and sub-tool; pairs not listed keep the defaults.
    switch(kinyitottGUI) {
      case 0:
        switch(kinyitottGUI2) {
          case 0:
            baseX = 30; have = 160; widthtmp = 130;
            break;
          case 1:
            baseX = 80; have = 180; widthtmp = 130;
            break;
          case 2:
            baseX = 280; have = 180; widthtmp = 130;
            break;
          case 4:
            baseX = 390; have = 215; widthtmp = 150;
            break;
        }
        break;
      case 1:
        switch(kinyitottGUI2) {
          case 0:
            baseX = 75; have = 160; widthtmp = 130;
            break;
          case 1:
            baseX = 80; have = 180; widthtmp = 130;
            break;
          case 2:
            baseX = 30; have = 165; widthtmp = 130;
            break;
          case 3:
            baseX = 85; have = 180; widthtmp = 130;
            break;
          case 4:
            baseX = 390; have = 210; widthtmp = 150;
            break;
        }
        break;
      case 2:
        switch(kinyitottGUI2) {
          case 0:
            baseX = 80; have = 200; widthtmp = 190;
            break;
          case 1:
            baseX = 155; have = 200; widthtmp = 180;
            break;
        }
        break;
      case 3:
        switch(kinyitottGUI2) {
          case 0:
            baseX = 0; have = 215; widthtmp = 200;
            break;
        }
        break;
    }

    // A tap counts as outside if it is above the strip, if it is on the bar right of x 475 while
    // no category is open, or if it is in the strip band but left of baseX or past the last item.
    // Example: rail sub-tool 0 (baseX 30, width 130, 7 items) covers x 30 to 940 between y 70 and
    // 160.
    if (lastmoiuseposs.y > have || ((lastmoiuseposs.y <= 70f && kinyitottGUI == -1 && lastmoiuseposs.x >= 475f) || (lastmoiuseposs.y > 70f && lastmoiuseposs.y < have && (lastmoiuseposs.x > baseX + widthtmp * felcsuszoDarab || lastmoiuseposs.x < baseX)))) {
      if (aa) return true;
      return false;
    }
    if (aa) return false;

    // Taps during an animation are consumed without effect, so the state an animation is heading
    // for does not change mid-slide.
    if (alsoGUIanimacio != 0 || alsoGUIanimacio2 > 0) return true;

    // Set for every tap that gets this far, including the early returns below.
    neKezeljukEztATouchotLalalalalalalalalalalalalalalalalaJajirdmaratnormalisralegyszives = true;
    // -1 means no strip item is picked; branches that open a new strip set it to 0 so its first
    // item starts highlighted.
    int kivalasztottAlmenu = -1;
    if (NewBehaviourScript.vW.Visible) NewBehaviourScript.vW.showHide(false, false);
    GenerateLevel.gyarInfokEltuntetese();
    GenerateLevel.allomasInfokEltuntetese();
    // The two leftmost bar buttons work in any state: below x 85 opens statistics, and 85 to 165
    // toggles building labels.
    if (lastmoiuseposs.x < 85f && lastmoiuseposs.y <= 70f) {
      statisztikaBe();
      return true;
    } else if ((lastmoiuseposs.x >= 85f && lastmoiuseposs.x <= 165f) && lastmoiuseposs.y < 70f) {
      // The toggle is mirrored into GenerateLevel; buildingsonandoff index 0 is the on texture and
      // 1 the off texture.
      textsOn = !textsOn;
      GenerateLevel.feliratKiirasLegyene = textsOn;
      if (!textsOn) {GenerateLevel.aktualisFeliratEltuntetes();}
      alsoGUI[2].texture = buildingsonandoff[textsOn?0:1];
      meshing(false);
      return true;
    } else if (lastmoiuseposs.y < have && lastmoiuseposs.y > 70) {
      // Column of the strip item under the tap, e.g. x 500 with baseX 30 and width 130 gives
      // (500-30)/130 = 3.6, truncated to 3.
      kivalasztottAlmenu = (int)((lastmoiuseposs.x - baseX) / widthtmp);
    } else if (kinyitottGUI > -1 && (lastmoiuseposs.x >= 165f && lastmoiuseposs.x <= 235f) && lastmoiuseposs.y < 70f) {
      elozoKinyitottGUI = kinyitottGUI;
      kinyitottGUI = -1;
      kinyitottGUI2 = 0;
      alsoGUIanimacio = 1;
    } else if (kinyitottGUI > -1 && (lastmoiuseposs.x >= 235f && lastmoiuseposs.x <= 960f) && lastmoiuseposs.y < 70f) {
      // Sub-tool icons sit 70 apart from x 235, so x 300 gives (300-230)/70 = 1. Tapping the
      // selected icon again deselects it and hides the strip.
      if (kinyitottGUI2 == (int)((lastmoiuseposs.x - 230f) / 70)) {
        kinyitottGUI2 = -1;
        kivalasztottAlmenu = -1;
      } else if ((int)((lastmoiuseposs.x - 230f) / 70) >= kinyitottGUIHossza[kinyitottGUI + 3]) {
        return true;
      } else {
        // A new sub-tool starts the strip rising (animation 3) with its first item selected.
        kinyitottGUI2 = (int)((lastmoiuseposs.x - 230f) / 70);
        alsoGUIanimacio = 3;
        alsoGUIanimacio2 = 0;
        kivalasztottAlmenu = 0;
      }
    } else if (kinyitottGUI == -1 && (lastmoiuseposs.x >= 165f && lastmoiuseposs.x <= 235f) && lastmoiuseposs.y < 70f) {
      elozoKinyitottGUI = kinyitottGUI;
      kinyitottGUI = 0;
      kinyitottGUI2 = 0;
      alsoGUIanimacio = 2;
      kivalasztottAlmenu = 0;
    } else if (kinyitottGUI == -1 && (lastmoiuseposs.x >= 235f && lastmoiuseposs.x <= 310f) && lastmoiuseposs.y < 70f) {
      elozoKinyitottGUI = kinyitottGUI;
      kinyitottGUI = 1;
      kinyitottGUI2 = 0;
      alsoGUIanimacio = 2;
      kivalasztottAlmenu = 0;
    } else if (kinyitottGUI == -1 && (lastmoiuseposs.x >= 310f && lastmoiuseposs.x <= 385f) && lastmoiuseposs.y < 70f) {
      elozoKinyitottGUI = kinyitottGUI;
      kinyitottGUI = 2;
      kinyitottGUI2 = 0;
      alsoGUIanimacio = 2;
      kivalasztottAlmenu = 0;
    } else if (kinyitottGUI == -1 && (lastmoiuseposs.x >= 385f && lastmoiuseposs.x <= 460f) && lastmoiuseposs.y < 70f) {
      elozoKinyitottGUI = kinyitottGUI;
      kinyitottGUI = 3;
      kinyitottGUI2 = 0;
      alsoGUIanimacio = 2;
      kivalasztottAlmenu = 0;
    }

    // Refreshes the sub-tool icons. kinyitottGUIHossza and the category buttons in alsoGUI are
    // indexed with an offset of 3, so category 0 uses index 3.
    if (kinyitottGUI > -1) {
      int kinyitottGUIHosszaTmp = kinyitottGUIHossza[kinyitottGUI + 3];
      for (int i = 0; i < kinyitottGUIHosszaTmp; i++) {
        // When the category has just opened, each icon is shown greyed and stacked at x 165 behind
        // the category button, so updateAlsoGUIiPhone can fan it out to its slot.
        if (alsoGUIanimacio == 2) {
          alsoGUI2[i].enabled = true;
          alsoGUI2[i].color = new Color(0.5f, 0.5f, 0.5f, 1f);
          alsoGUI2[i].pixelInset = mainMenuScript.transform2015Rect(new Rect(165f, 5f, 64, 64 + (i == kinyitottGUI2 ? 8 : 0)), mainMenuScript.Anchor.lowerleft);
          loadGuiElemnts(kinyitottGUI + 3);
        }
        // Keeps each icon's position but makes the selected one 12 px taller and resets the others
        // to 64.
        alsoGUI2[i].pixelInset = mainMenuScript.transform2015Rect(new Rect(alsoGUI2[i].pixelInset.x, alsoGUI2[i].pixelInset.y, 64, 64 + (i == kinyitottGUI2 ? 12 : 0)), mainMenuScript.Anchor.lowerleft);
        // Every icon gets its unpressed texture, then the selected one is switched to pressed.
        // Later iterations only touch their own index, so the pressed texture survives the loop.
        if (kinyitottGUI + 3 == 3) {
          alsoGUI2[i].texture = sihuhuciNembenyomott[i];
          if (kinyitottGUI2 > -1) alsoGUI2[kinyitottGUI2].texture = sihuhuciBenyomott[kinyitottGUI2];
        } else if (kinyitottGUI + 3 == 4) {
          alsoGUI2[i].texture = buszNembenyomott[i];
          if (kinyitottGUI2 > -1) alsoGUI2[kinyitottGUI2].texture = buszBenyomott[kinyitottGUI2];
        }
        if (kinyitottGUI + 3 == 5) {
          alsoGUI2[i].texture = hajcsiNembenyomott[i];
          if (kinyitottGUI2 > -1) alsoGUI2[kinyitottGUI2].texture = hajcsiBenyomott[kinyitottGUI2];
        }
        if (kinyitottGUI + 3 == 6) {
          alsoGUI2[i].texture = repcsiNembenyomott[i];
          if (kinyitottGUI2 > -1) alsoGUI2[kinyitottGUI2].texture = repcsiBenyomott[kinyitottGUI2];
        }
      }
      // Unused icon slots up to 10 get a zero rect so they draw nothing; alsoGUI2 therefore needs
      // at least 10 entries.
      for (int i = kinyitottGUIHosszaTmp; i < 10; i++) {
        alsoGUI2[i].pixelInset = new Rect(0f, 0f, 0f, 0f);
      }
    }
    // Chooses how many items the selected sub-tool's strip holds and which resource names fill it.
    // A count of 0 means that sub-tool has no strip, and felcsuszoNev stays null. A sub-tool of
    // -1, or no open category, matches no branch and leaves felcsuszoDarab as it was.
    string[] felcsuszoNev = null;
    switch (kinyitottGUI2) {
      case 0:
        if (kinyitottGUI == 0) {
          felcsuszoDarab = 7;
          felcsuszoNev = felcsuszoSinNev;
        } else if (kinyitottGUI == 1) {
          felcsuszoDarab = 3;
          felcsuszoNev = felcsuszoUtNev;
        } else if (kinyitottGUI == 2) {
          felcsuszoDarab = 2;
          felcsuszoNev = felcsuszoHajoAllomasNev;
        } else if (kinyitottGUI == 3) {
          felcsuszoDarab = 4;
          felcsuszoNev = felcsuszoRepterNev;
        }
        break;
      case 1:
        if (kinyitottGUI == 0) {
          felcsuszoDarab = 4;
          felcsuszoNev = felcsuszoVonatDepoNev;
        } else if (kinyitottGUI == 1) {
          felcsuszoDarab = 4;
          felcsuszoNev = felcsuszoDepoNev;
        } else if (kinyitottGUI == 2) {
          felcsuszoDarab = 2;
          felcsuszoNev = felcsuszoHajoDepoNev;
        } else if (kinyitottGUI == 3) {
          felcsuszoDarab = 0;
        }
        break;
      case 2:
        if (kinyitottGUI == 0) {
          felcsuszoDarab = 2;
          felcsuszoNev = felcsuszoVonatMegalloNev;
        } else if (kinyitottGUI == 1) {
          felcsuszoDarab = 6;
          felcsuszoNev = felcsuszoMegalloNev;
        } else if (kinyitottGUI == 2) {
          felcsuszoDarab = 0;
        } else if (kinyitottGUI == 3) {
          felcsuszoDarab = 0;
        }
        break;
      case 3:
        if (kinyitottGUI == 0) {
          felcsuszoDarab = 0;
        } else if (kinyitottGUI == 1) {
          felcsuszoDarab = 6;
          felcsuszoNev = felcsuszoRakodoNev;
        } else if (kinyitottGUI == 2) {
          felcsuszoDarab = 0;
        } else if (kinyitottGUI == 3) {
          felcsuszoDarab = 0;
        }
        break;
      case 4:
        if (kinyitottGUI == 0) {
          felcsuszoDarab = 2;
          felcsuszoNev = felcsuszoVonatHidNev;
        } else if (kinyitottGUI == 1) {
          felcsuszoDarab = 2;
          felcsuszoNev = felcsuszoHidNev;
        } else if (kinyitottGUI == 2) {
          felcsuszoDarab = 0;
        } else if (kinyitottGUI == 3) {
          felcsuszoDarab = 0;
        }
        break;
      case 5:
        if (kinyitottGUI == 0) {
          felcsuszoDarab = 0;
        } else if (kinyitottGUI == 1) {
          felcsuszoDarab = 0;
        } else if (kinyitottGUI == 2) {
          felcsuszoDarab = 0;
        } else if (kinyitottGUI == 3) {
          felcsuszoDarab = 0;
        }
        break;
      case 6:
        if (kinyitottGUI == 0) {
          felcsuszoDarab = 0;
        } else if (kinyitottGUI == 1) {
          felcsuszoDarab = 0;
        } else if (kinyitottGUI == 2) {
          felcsuszoDarab = 0;
        } else if (kinyitottGUI == 3) {
          felcsuszoDarab = 0;
        }
        break;
      case 7:
        felcsuszoDarab = 0;
        break;
      case 8:
        felcsuszoDarab = 0;
        break;
      case 9:
        felcsuszoDarab = 0;
        break;
    }
    // Nominal strip width at 130 px per item, e.g. 7 rail items give 910; updateAlsoGUIiPhone
    // sizes the strip background from it.
    felcsuszoSzelesseg = felcsuszoDarab * 130;
    // There are three outcomes. A tap on an item of a settled strip only recolours: the picked
    // item brighter, the rest grey. A newly opened strip is built. Otherwise the strip is cleared.
    if (kivalasztottAlmenu >= 0 && felcsuszoDarab > 0 && alsoGUIanimacio == 0) {
      for (int i = 0; i < felcsuszoDarab; i++) {
        if (i != kivalasztottAlmenu) {
          alsoGUI3[i].color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
        } else {
          alsoGUI3[i].color = new Color(1f, 1f, 1f, 0.5f);
        }
      }
    } else if (felcsuszoNev != null) {
      for (int i = 0; i < felcsuszoDarab; i++) {
        // Loads each item texture by name through Resources, so felcsuszoNev must hold at least
        // felcsuszoDarab names.
        alsoGUI3[i].texture = (Texture)Resources.Load(felcsuszoNev[i]);
        alsoGUI3[i].enabled = true;
        if (i != kivalasztottAlmenu) {
          alsoGUI3[i].color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
        } else {
          alsoGUI3[i].color = new Color(1f, 1f, 1f, 0.5f);
        }
        // Items start 130 apart from the sub-tool icon's x and at y -300, below the bar, so the
        // animation can lift them into view.
        alsoGUI3[i].pixelInset = mainMenuScript.transform2015Rect(new Rect(alsoGUI2[kinyitottGUI2].GetComponent<GUITexture>().pixelInset.x + i * 130, -300, 275, 275), mainMenuScript.Anchor.lowerleft);
      }
      // Slots past the item count lose their texture, so leftover items from a longer previous
      // strip disappear.
      for (int i = felcsuszoDarab; i < alsoGUI3.Length; i++) {
        alsoGUI3[i].texture = null;
      }
      alsoGUIFelcsuszoCsik.enabled = true;
      // Only a rising strip gets its background parked at y -128. When a category is just opening,
      // animation 2 hands over to 3, which then positions the background.
      if (alsoGUIanimacio == 3) alsoGUIFelcsuszoCsik.pixelInset = mainMenuScript.transform2015Rect(new Rect(alsoGUI3[0].pixelInset.x + 150, -128, felcsuszoSzelesseg + 20, 128), mainMenuScript.Anchor.lowerleft);
    } else if (kivalasztottAlmenu == -1 || felcsuszoDarab == 0) {
      for (int i = 0; i < alsoGUI3.Length; i++) {
        alsoGUI3[i].texture = null;
      }
      alsoGUIFelcsuszoCsik.enabled = false;
      // The selected icon drops back to 64x64 since no strip is raised above it.
      if (kinyitottGUI2 > -1) alsoGUI2[kinyitottGUI2].pixelInset  = mainMenuScript.transform2015Rect(new Rect(alsoGUI2[kinyitottGUI2].pixelInset.x, alsoGUI2[kinyitottGUI2].pixelInset.y, 64f, 64f), mainMenuScript.Anchor.lowerleft);
    }
    kivalaszottAlmenupont = kivalasztottAlmenu;

    // Maps category and sub-tool to the build mode, which stays -1 when no category is open or no
    // sub-tool is selected. Rail, water and air use named constants for their first tools. Road
    // uses plain numbers in a different order, e.g. road sub-tool 4 gives 1 and sub-tool 1 gives
    // 2.
    int melyikFelcsuszoMelyikNyomva = kinyitottGUI2;
    mitValasztottAJatekos = -1;
    switch (kinyitottGUI + 3) {
      case 3:
        if (melyikFelcsuszoMelyikNyomva == 0) {
          mitValasztottAJatekos = SINEPITES;
        } else if(melyikFelcsuszoMelyikNyomva == 1) {
          mitValasztottAJatekos = VASUTIDEPOEPITES;
        } else if(melyikFelcsuszoMelyikNyomva == 2) {
          mitValasztottAJatekos = VASUTALLOMASEPITES;
        } else if(melyikFelcsuszoMelyikNyomva == 3) {
          mitValasztottAJatekos = VASUTIJELZOEPITES;
        } else if(melyikFelcsuszoMelyikNyomva == 4) {
          mitValasztottAJatekos = VASUTIHIDEPITES;
        } else if(melyikFelcsuszoMelyikNyomva == 5) {
          mitValasztottAJatekos = VASUTIALAGUTEPITES;
        } else if(melyikFelcsuszoMelyikNyomva == 6) {
          mitValasztottAJatekos = 6;
        } else if(melyikFelcsuszoMelyikNyomva == 7) {
          mitValasztottAJatekos = 7;
        } else if(melyikFelcsuszoMelyikNyomva == 8) {
          mitValasztottAJatekos = 8;
        } else if(melyikFelcsuszoMelyikNyomva == 9) {
          mitValasztottAJatekos = 9;
        }
        break;
      case 4:
        if (melyikFelcsuszoMelyikNyomva == 0) {
          mitValasztottAJatekos = 0;
        } else if(melyikFelcsuszoMelyikNyomva == 4) {
          mitValasztottAJatekos = 1;
        } else if(melyikFelcsuszoMelyikNyomva == 5) {
          mitValasztottAJatekos = 5;
        } else if(melyikFelcsuszoMelyikNyomva == 1) {
          mitValasztottAJatekos = 2;
        } else if(melyikFelcsuszoMelyikNyomva == 2) {
          mitValasztottAJatekos = 3;
        } else if(melyikFelcsuszoMelyikNyomva == 3) {
          mitValasztottAJatekos = 4;
        } else if(melyikFelcsuszoMelyikNyomva == 6) {
          mitValasztottAJatekos = 6;
        } else if(melyikFelcsuszoMelyikNyomva == 7) {
          mitValasztottAJatekos = 7;
        } else if(melyikFelcsuszoMelyikNyomva == 8) {
          mitValasztottAJatekos = 8;
        } else if(melyikFelcsuszoMelyikNyomva == 9) {
          mitValasztottAJatekos = 9;
        }
        break;
      case 5:
        if(melyikFelcsuszoMelyikNyomva == 0) {
          mitValasztottAJatekos = KIKOTOEPITES;
        } else if(melyikFelcsuszoMelyikNyomva == 1) {
          mitValasztottAJatekos = HAJODEPOEPITES;
        } else if(melyikFelcsuszoMelyikNyomva == 2) {
          mitValasztottAJatekos = BOJAEPITES;
        } else if(melyikFelcsuszoMelyikNyomva == 3) {
          // Later water tools, like later air tools, reuse the plain values 6 to 9.
          mitValasztottAJatekos = 6;
        } else if(melyikFelcsuszoMelyikNyomva == 4) {
          mitValasztottAJatekos = 7;
        } else if(melyikFelcsuszoMelyikNyomva == 5) {
          mitValasztottAJatekos = 8;
        } else if(melyikFelcsuszoMelyikNyomva == 6) {
          mitValasztottAJatekos = 9;
        }
        break;
      case 6:
        if(melyikFelcsuszoMelyikNyomva == 0) {
          mitValasztottAJatekos = REPTEREPITES;
        } else if(melyikFelcsuszoMelyikNyomva == 1) {
          mitValasztottAJatekos = 6;
        } else if(melyikFelcsuszoMelyikNyomva == 2) {
          mitValasztottAJatekos = 7;
        } else if(melyikFelcsuszoMelyikNyomva == 3) {
          mitValasztottAJatekos = 8;
        } else if(melyikFelcsuszoMelyikNyomva == 4) {
          mitValasztottAJatekos = 9;
        }
        break;
    }
    // Choosing any tool while mapon is set turns the zoom on once; mmapZoom is set first so repeat
    // taps do not call zoom1x2x again.
    if (this.mapon && !this.mmapZoom && mitValasztottAJatekos > -1) {
      this.mmapZoom = true;
      this.zoom1x2x();
    }
    return true;
  }

  /// <summary>
  /// Advances whichever toolbar animation alsoGUIanimacio names by one step, and ends it when the
  /// watched element is close enough to its target. Positions move with Mathf.Lerp at a fixed
  /// fraction per call (0.3 or 0.5), so each call closes that share of the remaining gap, and the
  /// speed depends on how often the method runs.
  /// </summary>
  private void updateAlsoGUIiPhone() {
    int kinyitottFelcsuszoHossza;
    // Animation 3 lifts the strip above the selected sub-tool icon. Items are spaced 130 apart for
    // rail and road and 200 apart for water and air.
    if (alsoGUIanimacio == 3 && kinyitottGUI > -1) { // gui 2
      Rect bal = alsoGUI2[kinyitottGUI2].GetComponent<GUITexture>().pixelInset;
      // Left edge of a strip centred under the icon. If it would be negative, xex shifts
      // everything right so the first item lands at x -45. Rail sub-tool 0 with the icon at 235
      // and 7 items gives 235 - 32 - 3.5*132 = -259, so xex = 214.
      float xex = bal.x - 32 + 0 * (kinyitottGUI < 2 ? 130 : 200) - (felcsuszoDarab / 2f * (kinyitottGUI < 2 ? 132f : 175f));
      if (xex < 0f) {
        xex = -xex-45f;
      } else {
        xex = 0f;
      }
      if (alsoGUI3[0] != null) {
        Rect bal2 = alsoGUI3[0].pixelInset;
        // Item 0 climbing past y 10 ends the animation and snaps all items to y 12 and the
        // background to y 0. From -300 with a 0.5 step, y runs -144, -66, -27, -7.5, 2.25, 7.1,
        // 9.6, 10.8, so this fires on the ninth call.
        if (bal2.y > 10) {
          alsoGUIanimacio = 0;
          for (int i = 0; i < alsoGUI3.Length; i++) {
            // For air sub-tool 0 the fourth item is pushed 55 px further right.
            if (alsoGUI3[i] != null) alsoGUI3[i].pixelInset   =  new Rect(alsoGUI2[kinyitottGUI2].GetComponent<GUITexture>().pixelInset.x - 32 + i * (kinyitottGUI < 2 ? 130 : 200) - (felcsuszoDarab / 2f * (kinyitottGUI < 2 ? 132f : 175f)) + xex + (kinyitottGUI == 3 && kinyitottGUI2 == 0 && i == 3 ? 55 : 0), 12, 275f, 275);
          }
          // The background is centred on the icon with width felcsuszoSzelesseg + 40. It is
          // widened by 350 and shifted left by gyarSzam for air sub-tool 0, and widened by 80 and
          // shifted 40 for water.
          alsoGUIFelcsuszoCsik.pixelInset = new Rect(alsoGUI2[kinyitottGUI2].GetComponent<GUITexture>().pixelInset.x + 32   -   ((felcsuszoSzelesseg + 40) / 2) + xex - (kinyitottGUI == 3 && kinyitottGUI2 == 0 ? gyarSzam : (kinyitottGUI == 2 ? 40 : 0)), 0, (felcsuszoSzelesseg + 40 + (kinyitottGUI == 3 && kinyitottGUI2 == 0 ? 350 : (kinyitottGUI == 2 ? 80 : 0))), 128);
        }
      }
      // Also runs on the finishing call; the items are then already at 12, so the step leaves them
      // there.
      for (int i = 0; i < alsoGUI3.Length; i++) {
        if (alsoGUI3[i] != null) alsoGUI3[i].pixelInset   =  new Rect(alsoGUI2[kinyitottGUI2].GetComponent<GUITexture>().pixelInset.x - 32 + i * (kinyitottGUI < 2 ? 130 : 200) - (felcsuszoDarab / 2f * (kinyitottGUI < 2 ? 132f : 175f)) + xex + (kinyitottGUI == 3 && kinyitottGUI2 == 0 && i == 3 ? 55 : 0), Mathf.Lerp(alsoGUI3[i].pixelInset.y, 12, 0.5f), 275f, 275);
      }
      alsoGUIFelcsuszoCsik.pixelInset = new Rect(alsoGUI2[kinyitottGUI2].GetComponent<GUITexture>().pixelInset.x + 32   -   ((felcsuszoSzelesseg + 40) / 2) + xex - (kinyitottGUI == 3 && kinyitottGUI2 == 0 ? gyarSzam : (kinyitottGUI == 2 ? 40 : 0)), Mathf.Lerp(alsoGUIFelcsuszoCsik.pixelInset.y, 0, 0.3f), (felcsuszoSzelesseg + 40 + (kinyitottGUI == 3 && kinyitottGUI2 == 0 ? 350 : (kinyitottGUI == 2 ? 80 : 0))), 128);
    } else if (alsoGUIanimacio == 2 && kinyitottGUI > -1) { // gui 2
      Rect bal = alsoGUI[6].GetComponent<GUITexture>().pixelInset;
      // At 0.3 per call, the 225 px gap shrinks to about 4.4 after 11 steps, first under 5, so the
      // switch to animation 3 happens on the next call. Labels in alsoGUI4 follow their buttons 6
      // px to the left at 72 px wide.
      if (bal.x < 170) {
        alsoGUIanimacio = 3;
        for (int i = 3; i < alsoGUI.Length; i++) {
          alsoGUI[i].GetComponent<GUITexture>().pixelInset = new Rect(165f,   alsoGUI[i].GetComponent<GUITexture>().pixelInset.y, 64, 64);
          alsoGUI4[i].GetComponent<GUITexture>().pixelInset = new Rect(alsoGUI[i].GetComponent<GUITexture>().pixelInset.x - 6f,  alsoGUI4[i].GetComponent<GUITexture>().pixelInset.y, 72, 25.5f);
        }
      } else {
        // The opened category's button is raised to z 10005, above the 10000 it gets back on
        // closing, and fades toward white at half alpha.
        alsoGUI[kinyitottGUI + 3].transform.localPosition = new Vector3(0f, 0f, 10005f);
        alsoGUI[kinyitottGUI + 3].color = Color.Lerp(alsoGUI[kinyitottGUI + 3].color, new Color(1f, 1f, 1f, 0.5f), 0.3f);
        for (int i = 3; i < alsoGUI.Length; i++) {
          alsoGUI[i].GetComponent<GUITexture>().pixelInset   =     new Rect(Mathf.Lerp( alsoGUI[i].GetComponent<GUITexture>().pixelInset.x, 165f, 0.3f),                                             alsoGUI[i].GetComponent<GUITexture>().pixelInset.y,   64,   64);
          alsoGUI4[i].GetComponent<GUITexture>().pixelInset   =     new Rect(alsoGUI[i].GetComponent<GUITexture>().pixelInset.x - 6f,                                                                  alsoGUI4[i].GetComponent<GUITexture>().pixelInset.y,  72,   25.5f);
        }
      kinyitottFelcsuszoHossza = kinyitottGUIHossza[kinyitottGUI + 3];
      for (int i = 0; i < kinyitottFelcsuszoHossza; i++) {
          // Sub-tool icon i heads for x 165 + (i+1)*70, so icon 0 rests at 235 and icon 1 at 305,
          // matching the (x-230)/70 tap mapping.
          alsoGUI2[i].GetComponent<GUITexture>().pixelInset = new Rect(Mathf.Lerp( alsoGUI2[i].GetComponent<GUITexture>().pixelInset.x, 165f + ((i + 1) * 70), 0.3f),   alsoGUI2[i].GetComponent<GUITexture>().pixelInset.y,   alsoGUI2[i].GetComponent<GUITexture>().pixelInset.width,  alsoGUI2[i].GetComponent<GUITexture>().pixelInset.height);
        }
      }
    } else if (alsoGUIanimacio == 1 && kinyitottGUI == -1) {
      Rect bal = alsoGUI[6].GetComponent<GUITexture>().pixelInset;
      // Home x is i*55 - 40 + (i-1)*20, i.e. 165, 240, 315 and 390 for indices 3 to 6, so
      // alsoGUI[6] counts as home once it is past 385.
      if (bal.x > 385) {
        alsoGUIanimacio = 0;
        for (int i = 3; i < alsoGUI.Length; i++) {
          alsoGUI[i].transform.localPosition = new Vector3(0f, 0f, 10000f);
          alsoGUI[i].GetComponent<GUITexture>().pixelInset = new Rect(i * 55 - 40 + (i - 1) * 20,   alsoGUI[i].GetComponent<GUITexture>().pixelInset.y,  64,   64);
          alsoGUI4[i].GetComponent<GUITexture>().pixelInset = new Rect(alsoGUI[i].GetComponent<GUITexture>().pixelInset.x - 6f,                      alsoGUI4[i].GetComponent<GUITexture>().pixelInset.y,    72,   25.5f);
        }
        // Sub-tool textures are dropped only once the slide finishes, so the icons stay visible
        // while shrinking.
        for (int i = 0; i < alsoGUI2.Length; i++) {
          alsoGUI2[i].texture = null;
        }
      } else {
        for (int i = 3; i < alsoGUI.Length; i++) {
          alsoGUI[i].GetComponent<GUITexture>().pixelInset   =     new Rect(Mathf.Lerp(alsoGUI[i].GetComponent<GUITexture>().pixelInset.x, (i * 55 - 40 + (i - 1) * 20), 0.3f),  alsoGUI[i].GetComponent<GUITexture>().pixelInset.y,   64,   64);
          alsoGUI4[i].GetComponent<GUITexture>().pixelInset   =     new Rect(alsoGUI[i].GetComponent<GUITexture>().pixelInset.x - 6f,                                    alsoGUI4[i].GetComponent<GUITexture>().pixelInset.y,  72,   25.5f);
          alsoGUI[i].color = Color.Lerp(alsoGUI[i].color, new Color(0.5f, 0.5f, 0.5f, 0.5f), 0.3f);
        }
        // Uses the count of the category that was closed, since kinyitottGUI is already -1 here.
        kinyitottFelcsuszoHossza = kinyitottGUIHossza[elozoKinyitottGUI + 3];
        for (int i = 0; i < kinyitottFelcsuszoHossza; i++) {
          alsoGUI2[i].transform.localPosition = new Vector3(0f, 0f, 9999f);
          // Icons go to z 9999, below the 10000 the buttons are reset to, and shrink toward zero
          // size while x heads for 420 minus their height.
          alsoGUI2[i].GetComponent<GUITexture>().pixelInset = new Rect(Mathf.Lerp(alsoGUI2[i].GetComponent<GUITexture>().pixelInset.x, 420f-alsoGUI2[i].GetComponent<GUITexture>().pixelInset.height, 0.3f), alsoGUI2[i].GetComponent<GUITexture>().pixelInset.y, Mathf.Lerp(alsoGUI2[i].GetComponent<GUITexture>().pixelInset.width, 0f, 0.3f), Mathf.Lerp(alsoGUI2[i].GetComponent<GUITexture>().pixelInset.height, 0f, 0.3f));
        }

        for (int i = 0; i < alsoGUI3.Length; i++) {
          // Strip items sink toward y -300 at fixed x -46 + i*130 and the background toward -128,
          // the same parked heights a new strip starts from.
          if (alsoGUI3[i] != null) alsoGUI3[i].pixelInset   =  new Rect(-46 + i * 130, Mathf.Lerp(alsoGUI3[i].pixelInset.y, -300, 0.5f), 275f, 275);
        }
        if (alsoGUI3[0] != null) {
          alsoGUIFelcsuszoCsik.pixelInset = new Rect(alsoGUI3[0].pixelInset.x + 150, Mathf.Lerp(alsoGUIFelcsuszoCsik.pixelInset.y, -128, 0.3f), felcsuszoSzelesseg + 20, 128);
        }
      }
    }
  }
}
