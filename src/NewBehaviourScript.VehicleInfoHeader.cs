/*
 * Fills the upper part of the vehicle window by writing into pooled GUIText and GUITexture
 * objects. The objects are taken in order from prinotorGoVehicleInfoTextek and
 * prinotorGoVehicleInfoTexturak, with the counters szovegdb and kepdb pointing at the next free
 * slot. Each slot gets an offset, alignment, colour and text or texture, and its X and Y are also
 * stored in the matching elmenteniNyamvadt arrays, so the caller must have set both counters, the
 * arrays and myLittleVehicle beforehand. Device types 2 to 4 position rows from kepernyoMag and
 * jobbMag, and every other device type from a fixed 230 baseline. Slot indices of values that
 * change while the window is open go into frissiteniSzoveget, and the final szovegdb is handed on
 * through honnantolAlsoSorSzoveg to the section that follows.
 */
using UnityEngine;

public partial class NewBehaviourScript : MonoBehaviour {
  public partial class vehicleWindow {
    /// <summary>
    /// mimi picks which tables are read: 0 reads VelroVex.vonat keyed by the first entry of
    /// szerelvenyElemekTipusai, while 1 reads VelroVex.Bus, 2 VelroVex.Hajo and 3
    /// VelroVex.AirPlane, each keyed by myLittleVehicle.type. Any other value still consumes the
    /// same slots, but the running cost, type image and type name slots keep whatever they held
    /// before. Every call advances szovegdb by 13, and kepdb by 5 outside device types 2 to 4 or by
    /// 4 on them.
    /// </summary>
    public void felsoAdatokMindenJarmure(int mimi) {
      // This device test recurs in every block: types below 2 or above 4 use the fixed layout,
      // where row Y is 230 minus BUSZMEGALLOADD minus the row step, passed through
      // transform2015Vector2 against the lower right anchor.
      if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) {
        // 15 is the stored X for every slot in the label column, independent of the offset applied
        // on the next line.
        elmenteniNyamvadtXeketSzoveg[szovegdb] = 15f;
        // Top label row; prinotorTexEltolasy is subtracted here as in every row of this section,
        // so the whole block shifts together.
        prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().pixelOffset = mainMenuScript.transform2015Vector2(NewBehaviourScript.newVector2(eltolx + VASUTIJELZOEPITES, eltoly + 230 - BUSZMEGALLOADD - prinotorTexEltolasy), mainMenuScript.Anchor.lowerright);        
      } else {
        elmenteniNyamvadtXeketSzoveg[szovegdb] = 15f;
        // In this layout the top row sits kepernyoMag - jobbMag - 44 - 64 - VASUTALLOMASEPITES
        // above eltoly, so it follows the screen height instead of the 230 baseline.
        prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().pixelOffset = NewBehaviourScript.newVector2(eltolx + VASUTIJELZOEPITES, eltoly + (kepernyoMag - jobbMag - 44 - 64 - VASUTALLOMASEPITES) - prinotorTexEltolasy);            
      }

      // Every property is set on each call, so nothing depends on what the pooled slot showed
      // before; the LowerLeft anchor makes the offset the text's bottom-left corner.
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().enabled = true;
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().alignment = TextAlignment.Left;
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().anchor = TextAnchor.LowerLeft;
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().material.color = Color.grey;
      // Label text is row 3 of vWLang, taken from the nyelvSet language column.
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().text = languageJajNeMa.vWLang[3][nyelvSet];
      // The Y is read back from the object after placement and converted with transformBACK2015Y
      // against the same lower right anchor before being stored.
      elmenteniNyamvadtYilonokatSzoveg[szovegdb] = mainMenuScript.transformBACK2015Y(prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().pixelOffset.y, mainMenuScript.Anchor.lowerright);
      // Moving to the next slot ends every block, so the next block writes a different object;
      // skipping it would overwrite this label.
      szovegdb = szovegdb + 1;

      if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) {
        elmenteniNyamvadtXeketSzoveg[szovegdb] = 15f;
        // Second label row sits HAJODEPOEPITES below the top; the value column uses the same step,
        // so label and value share a row.
        prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().pixelOffset = mainMenuScript.transform2015Vector2(NewBehaviourScript.newVector2(eltolx + VASUTIJELZOEPITES, eltoly + 230 - BUSZMEGALLOADD - HAJODEPOEPITES - prinotorTexEltolasy), mainMenuScript.Anchor.lowerright);        
      } else {
        elmenteniNyamvadtXeketSzoveg[szovegdb] = 15f;
        prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().pixelOffset = mainMenuScript.transform2015Vector2(NewBehaviourScript.newVector2(eltolx + VASUTIJELZOEPITES, eltoly + (kepernyoMag - jobbMag - 44 - 64 - VASUTALLOMASEPITES) - HAJODEPOEPITES - prinotorTexEltolasy), mainMenuScript.Anchor.lowerright);            
      }

      // Same styling as the first label: enabled, left aligned, LowerLeft anchor, grey.
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().enabled = true;
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().alignment = TextAlignment.Left;
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().anchor = TextAnchor.LowerLeft;
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().material.color = Color.grey;
      // Text is row 2 of vWLang.
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().text = languageJajNeMa.vWLang[2][nyelvSet];
      elmenteniNyamvadtYilonokatSzoveg[szovegdb] = mainMenuScript.transformBACK2015Y(prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().pixelOffset.y, mainMenuScript.Anchor.lowerright);
      szovegdb = szovegdb + 1;

      if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) {
        elmenteniNyamvadtXeketSzoveg[szovegdb] = 15f;
        // Third row, 44 below the top row.
        prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().pixelOffset = mainMenuScript.transform2015Vector2(NewBehaviourScript.newVector2(eltolx + VASUTIJELZOEPITES, eltoly + 230 - BUSZMEGALLOADD - 44 - prinotorTexEltolasy), mainMenuScript.Anchor.lowerright);        
      } else {
        elmenteniNyamvadtXeketSzoveg[szovegdb] = 15f;
        prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().pixelOffset = mainMenuScript.transform2015Vector2(NewBehaviourScript.newVector2(eltolx + VASUTIJELZOEPITES, eltoly + (kepernyoMag - jobbMag - 44 - 64 - VASUTALLOMASEPITES) - 44 - prinotorTexEltolasy), mainMenuScript.Anchor.lowerright);            
      }

      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().enabled = true;
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().alignment = TextAlignment.Left;
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().anchor = TextAnchor.LowerLeft;
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().material.color = Color.grey;
      // Unlike the other labels, this text is built from infoKepernyoEgyebString indexed by
      // language and then by SINEPITES, with a colon appended.
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().text = languageJajNeMa.infoKepernyoEgyebString[nyelvSet][SINEPITES] + ":";
      elmenteniNyamvadtYilonokatSzoveg[szovegdb] = mainMenuScript.transformBACK2015Y(prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().pixelOffset.y, mainMenuScript.Anchor.lowerright);
      szovegdb = szovegdb + 1;

      if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) {
        elmenteniNyamvadtXeketSzoveg[szovegdb] = 15f;
        // Fourth row, 66 below the top; the running cost value uses the same 66.
        prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().pixelOffset = mainMenuScript.transform2015Vector2(NewBehaviourScript.newVector2(eltolx + VASUTIJELZOEPITES, eltoly + 230 - BUSZMEGALLOADD - 66 - prinotorTexEltolasy), mainMenuScript.Anchor.lowerright);        
      } else {
        elmenteniNyamvadtXeketSzoveg[szovegdb] = 15f;
        prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().pixelOffset = mainMenuScript.transform2015Vector2(NewBehaviourScript.newVector2(eltolx + VASUTIJELZOEPITES, eltoly + (kepernyoMag - jobbMag - 44 - 64 - VASUTALLOMASEPITES) - 66 - prinotorTexEltolasy), mainMenuScript.Anchor.lowerright);            
      }

      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().enabled = true;
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().alignment = TextAlignment.Left;
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().anchor = TextAnchor.LowerLeft;
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().material.color = Color.grey;
      // Text is row 4 of vWLang.
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().text = languageJajNeMa.vWLang[4][nyelvSet];
      elmenteniNyamvadtYilonokatSzoveg[szovegdb] = mainMenuScript.transformBACK2015Y(prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().pixelOffset.y, mainMenuScript.Anchor.lowerright);
      szovegdb = szovegdb + 1;

      if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) {
        elmenteniNyamvadtXeketSzoveg[szovegdb] = 15f;
        // Fifth row uses jobbSzel as its step, which the age value repeats.
        prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().pixelOffset = mainMenuScript.transform2015Vector2(NewBehaviourScript.newVector2(eltolx + VASUTIJELZOEPITES, eltoly + 230 - BUSZMEGALLOADD - jobbSzel - prinotorTexEltolasy), mainMenuScript.Anchor.lowerright);        
      } else {
        elmenteniNyamvadtXeketSzoveg[szovegdb] = 15f;
        prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().pixelOffset = mainMenuScript.transform2015Vector2(NewBehaviourScript.newVector2(eltolx + VASUTIJELZOEPITES, eltoly + (kepernyoMag - jobbMag - 44 - 64 - VASUTALLOMASEPITES) - jobbSzel - prinotorTexEltolasy), mainMenuScript.Anchor.lowerright);            
      }

      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().enabled = true;
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().alignment = TextAlignment.Left;
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().anchor = TextAnchor.LowerLeft;
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().material.color = Color.grey;
      // Text is row 1 of vWLang; row 0 is used further down for the caption in the image column.
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().text = languageJajNeMa.vWLang[1][nyelvSet];
      elmenteniNyamvadtYilonokatSzoveg[szovegdb] = mainMenuScript.transformBACK2015Y(prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().pixelOffset.y, mainMenuScript.Anchor.lowerright);
      szovegdb = szovegdb + 1;

      // Value column starts at eltolx + 125, and its rows repeat the label steps (top,
      // HAJODEPOEPITES, 44, 66, jobbSzel) so each value lines up with its label.
      if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) {
        prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().pixelOffset = mainMenuScript.transform2015Vector2(NewBehaviourScript.newVector2(eltolx + 125, eltoly + 230 - BUSZMEGALLOADD - prinotorTexEltolasy), mainMenuScript.Anchor.lowerright);
      } else {
        prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().pixelOffset = mainMenuScript.transform2015Vector2(NewBehaviourScript.newVector2(eltolx + 125, eltoly + (kepernyoMag - jobbMag - 44 - 64 - VASUTALLOMASEPITES) - prinotorTexEltolasy), mainMenuScript.Anchor.lowerright);
      }   

      // The stored X for value slots depends on language and device. nyelvSet 3 or 4 gives 200,
      // raised to 230 on device types 2 to 4. nyelvSet 2 on device types 2 to 4 gives 200, and
      // everything else gives 160. For example, nyelvSet 3 on device type 3 ends at 230, and
      // nyelvSet 2 on device type 5 at 160.
      if (nyelvSet == 4 || nyelvSet == 3) {
        elmenteniNyamvadtXeketSzoveg[szovegdb] = 200f;
        if (mainMenuScript.deviceType > 1 && mainMenuScript.deviceType < 5) {
          elmenteniNyamvadtXeketSzoveg[szovegdb] = 230f;
        }
      } else {
        if (mainMenuScript.deviceType > 1 && mainMenuScript.deviceType < 5 && nyelvSet == 2) {
          elmenteniNyamvadtXeketSzoveg[szovegdb] = 200f;
        } else {
          elmenteniNyamvadtXeketSzoveg[szovegdb] = 160f;
        }
      }

      // Values get the same alignment and anchor as labels but a separate RGB colour, repeated on
      // each value row.
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().enabled = true;
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().alignment = TextAlignment.Left;
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().anchor = TextAnchor.LowerLeft;
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().material.color = new Color(0.14117648f, 0.49411765f, 0.8392157f);
      // Current-year income is cast to int before moneyStr formats it; the cast truncates any
      // fraction toward zero.
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().text = NewBehaviourScript.moneyStr((int) myLittleVehicle.ideiBevetel, false);
      // mimi is kept in mentJarmuTipus as this section is built.
      mentJarmuTipus = mimi;
      // frissiteniSzoveget[0] records this slot's index before szovegdb moves on; taking it after
      // the increment would point at the next row's object.
      frissiteniSzoveget[0] = szovegdb;
      elmenteniNyamvadtYilonokatSzoveg[szovegdb] = mainMenuScript.transformBACK2015Y(prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().pixelOffset.y, mainMenuScript.Anchor.lowerright);
      szovegdb = szovegdb + 1;

      if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) {
        // Second value row, HAJODEPOEPITES below the top like its label.
        prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().pixelOffset = mainMenuScript.transform2015Vector2(NewBehaviourScript.newVector2(eltolx + 125, eltoly + 230 - BUSZMEGALLOADD - HAJODEPOEPITES - prinotorTexEltolasy), mainMenuScript.Anchor.lowerright);
      } else {
        prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().pixelOffset = mainMenuScript.transform2015Vector2(NewBehaviourScript.newVector2(eltolx + 125, eltoly + (kepernyoMag - jobbMag - 44 - 64 - VASUTALLOMASEPITES) - HAJODEPOEPITES - prinotorTexEltolasy), mainMenuScript.Anchor.lowerright);
      }   

      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().enabled = true;
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().alignment = TextAlignment.Left;
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().anchor = TextAnchor.LowerLeft;
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().material.color = new Color(0.14117648f, 0.49411765f, 0.8392157f);
      // Last year's income, truncated to int and formatted like the current-year value.
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().text = NewBehaviourScript.moneyStr((int) myLittleVehicle.tavalyiBevetel, false);

      // In value blocks the Y is stored before the X is chosen, the reverse of the label blocks;
      // both only write arrays, so the order has no effect.
      elmenteniNyamvadtYilonokatSzoveg[szovegdb] = mainMenuScript.transformBACK2015Y(prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().pixelOffset.y, mainMenuScript.Anchor.lowerright);

      // Same stored-X rule by language and device as the first value row.
      if (nyelvSet == 4 || nyelvSet == 3) {
        elmenteniNyamvadtXeketSzoveg[szovegdb] = 200f;
        if (mainMenuScript.deviceType > 1 && mainMenuScript.deviceType < 5) {
          elmenteniNyamvadtXeketSzoveg[szovegdb] = 230f;
        }
      } else {
        if (mainMenuScript.deviceType > 1 && mainMenuScript.deviceType < 5 && nyelvSet == 2) {
          elmenteniNyamvadtXeketSzoveg[szovegdb] = 200f;
        } else {
          elmenteniNyamvadtXeketSzoveg[szovegdb] = 160f;
        }
      }

      // frissiteniSzoveget[1] holds this slot, again captured before the increment.
      frissiteniSzoveget[1] = szovegdb;
      szovegdb = szovegdb + 1;

      if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) {
        // Third value row, 44 below the top, matching the third label.
        prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().pixelOffset = mainMenuScript.transform2015Vector2(NewBehaviourScript.newVector2(eltolx + 125, eltoly + 230 - BUSZMEGALLOADD - 44 - prinotorTexEltolasy), mainMenuScript.Anchor.lowerright);
      } else {
        prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().pixelOffset = mainMenuScript.transform2015Vector2(NewBehaviourScript.newVector2(eltolx + 125, eltoly + (kepernyoMag - jobbMag - 44 - 64 - VASUTALLOMASEPITES) - 44 - prinotorTexEltolasy), mainMenuScript.Anchor.lowerright);
      } 

      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().enabled = true;
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().alignment = TextAlignment.Left;
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().anchor = TextAnchor.LowerLeft;
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().material.color = new Color(0.14117648f, 0.49411765f, 0.8392157f);
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().text = NewBehaviourScript.moneyStr((int) myLittleVehicle.tavalyiBevetel, false);

      elmenteniNyamvadtYilonokatSzoveg[szovegdb] = mainMenuScript.transformBACK2015Y(prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().pixelOffset.y, mainMenuScript.Anchor.lowerright);

      // Stored X follows the same language and device rule.
      if (nyelvSet == 4 || nyelvSet == 3) {
        elmenteniNyamvadtXeketSzoveg[szovegdb] = 200f;
        if (mainMenuScript.deviceType > 1 && mainMenuScript.deviceType < 5) {
          elmenteniNyamvadtXeketSzoveg[szovegdb] = 230f;
        }
      } else {
        if (mainMenuScript.deviceType > 1 && mainMenuScript.deviceType < 5 && nyelvSet == 2) {
          elmenteniNyamvadtXeketSzoveg[szovegdb] = 200f;
        } else {
          elmenteniNyamvadtXeketSzoveg[szovegdb] = 160f;
        }
      }

      // No refresh index is recorded for this slot, unlike the income, age and condition slots.
      szovegdb = szovegdb + 1;

      if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) {
        // Fourth value row, 66 below the top, level with its label.
        prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().pixelOffset = mainMenuScript.transform2015Vector2(NewBehaviourScript.newVector2(eltolx + 125, eltoly + 230 - BUSZMEGALLOADD - 66 - prinotorTexEltolasy), mainMenuScript.Anchor.lowerright);
      } else {
        prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().pixelOffset = mainMenuScript.transform2015Vector2(NewBehaviourScript.newVector2(eltolx + 125, eltoly + (kepernyoMag - jobbMag - 44 - 64 - VASUTALLOMASEPITES) - 66 - prinotorTexEltolasy), mainMenuScript.Anchor.lowerright);
      }   

      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().enabled = true;
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().alignment = TextAlignment.Left;
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().anchor = TextAnchor.LowerLeft;
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().material.color = new Color(0.14117648f, 0.49411765f, 0.8392157f);
      // Running cost comes from the chosen kind's type table: column 7 for vonat and column 5 for
      // the other three. The value is negated before formatting, so a stored 1200 is passed to
      // moneyStr as -1200.
      if (mimi == 0) {
        // Only the first element of szerelvenyElemekTipusai selects the vonat row.
        prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().text = NewBehaviourScript.moneyStr(-VelroVex.vonat.vonatTipusTulajdonsagai[myLittleVehicle.szerelvenyElemekTipusai[0]][7], false);
      } else if (mimi == 1) {
        prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().text = NewBehaviourScript.moneyStr(-VelroVex.Bus.buszTipusTulajdonsagai[myLittleVehicle.type][5], false);
      } else if (mimi == 2) {
        prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().text = NewBehaviourScript.moneyStr(-VelroVex.Hajo.hajoTipusTulajdonsagai[myLittleVehicle.type][5], false);
      } else if (mimi == 3) {
        prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().text = NewBehaviourScript.moneyStr(-VelroVex.AirPlane.repuloTipusTulajdonsagai[myLittleVehicle.type][5], false);
      }
      // The Y is stored after the text, and the branch below always sets the X, even when mimi
      // matched no kind.
      elmenteniNyamvadtYilonokatSzoveg[szovegdb] = mainMenuScript.transformBACK2015Y(prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().pixelOffset.y, mainMenuScript.Anchor.lowerright);

      // Stored X chosen by the shared language and device rule.
      if (nyelvSet == 4 || nyelvSet == 3) {
        elmenteniNyamvadtXeketSzoveg[szovegdb] = 200f;
        if (mainMenuScript.deviceType > 1 && mainMenuScript.deviceType < 5) {
          elmenteniNyamvadtXeketSzoveg[szovegdb] = 230f;
        }
      } else {
        if (mainMenuScript.deviceType > 1 && mainMenuScript.deviceType < 5 && nyelvSet == 2) {
          elmenteniNyamvadtXeketSzoveg[szovegdb] = 200f;
        } else {
          elmenteniNyamvadtXeketSzoveg[szovegdb] = 160f;
        }
      }

      szovegdb = szovegdb + 1;

      if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) {
        // Fifth value row, jobbSzel below the top, beside the jobbSzel label.
        prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().pixelOffset = mainMenuScript.transform2015Vector2(NewBehaviourScript.newVector2(eltolx + 125, eltoly + 230 - BUSZMEGALLOADD - jobbSzel - prinotorTexEltolasy), mainMenuScript.Anchor.lowerright);
      } else {
        prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().pixelOffset = mainMenuScript.transform2015Vector2(NewBehaviourScript.newVector2(eltolx + 125, eltoly + (kepernyoMag - jobbMag - 44 - 64 - VASUTALLOMASEPITES) - jobbSzel - prinotorTexEltolasy), mainMenuScript.Anchor.lowerright);
      }   

      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().enabled = true;
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().alignment = TextAlignment.Left;
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().anchor = TextAnchor.LowerLeft;
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().material.color = new Color(0.14117648f, 0.49411765f, 0.8392157f);
      // Age in years is 1900 + ev - vasarlasEve, so with ev 85 and vasarlasEve 1970 the text is
      // 15; prefixing string.Empty turns the int into a string.
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().text =  string.Empty + (1900 + NewBehaviourScript.ev - myLittleVehicle.vasarlasEve);
      // frissiteniSzoveget[3] holds the age slot; index 2 is filled last, by the condition slot.
      frissiteniSzoveget[3] = szovegdb;
      elmenteniNyamvadtYilonokatSzoveg[szovegdb] = mainMenuScript.transformBACK2015Y(prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().pixelOffset.y, mainMenuScript.Anchor.lowerright);

      // Same stored-X rule as the other value rows.
      if (nyelvSet == 4 || nyelvSet == 3) {
        elmenteniNyamvadtXeketSzoveg[szovegdb] = 200f;
        if (mainMenuScript.deviceType > 1 && mainMenuScript.deviceType < 5) {
          elmenteniNyamvadtXeketSzoveg[szovegdb] = 230f;
        }
      } else {
        if (mainMenuScript.deviceType > 1 && mainMenuScript.deviceType < 5 && nyelvSet == 2) {
          elmenteniNyamvadtXeketSzoveg[szovegdb] = 200f;
        } else {
          elmenteniNyamvadtXeketSzoveg[szovegdb] = 160f;
        }
      }

      szovegdb = szovegdb + 1;

      // Outside device types 2 to 4, three textures are placed: two 132x61 tiles at x 268
      // (anditex[0] above anditex[1]) and a 398x2 strip from anditex[4]. On device types 2 to 4
      // only a full-width anditex[1] band and a 2-high anditex[4] strip are placed, so kepdb ends
      // one lower there.
      if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) {
        // Upper tile spans y 169 to 230 (230 - 61 up to 230).
        prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().pixelInset = mainMenuScript.transform2015Rect(NewBehaviourScript.newRect(eltolx + 268, eltoly + 230 - 61 - prinotorTexEltolasy, 132f, 61f), mainMenuScript.Anchor.lowerright);
        // Unlike text slots, the stored Y is the already transformed pixelInset.y, and the stored
        // X is transform2015X of 268 alone, without eltolx.
        elmenteniNyamvadtYilonokatKep[kepdb] = prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().pixelInset.y;
        elmenteniNyamvadtXeketKep[kepdb] = mainMenuScript.transform2015X(268f, mainMenuScript.Anchor.lowerright);
        prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().enabled = true;
        prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().texture = anditex[0];
        kepdb = kepdb + 1;

        // Lower tile sits 122 below the baseline, directly under the upper one, which starts 61
        // below it.
        prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().pixelInset = mainMenuScript.transform2015Rect(NewBehaviourScript.newRect(eltolx + 268, eltoly + 230 - 122 - prinotorTexEltolasy, 132f, 61f), mainMenuScript.Anchor.lowerright);
        elmenteniNyamvadtYilonokatKep[kepdb] = prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().pixelInset.y;
        elmenteniNyamvadtXeketKep[kepdb] = mainMenuScript.transform2015X(268f, mainMenuScript.Anchor.lowerright);
        prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().enabled = true;
        prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().texture = anditex[1];
        kepdb = kepdb + 1;

        // A 2-high strip 398 wide starting at eltolx + 1, with its bottom at 105.
        prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().pixelInset = mainMenuScript.transform2015Rect(NewBehaviourScript.newRect(eltolx + 1, eltoly + 105 - prinotorTexEltolasy, 398f, 2f), mainMenuScript.Anchor.lowerright);
        elmenteniNyamvadtYilonokatKep[kepdb] = prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().pixelInset.y;
        elmenteniNyamvadtXeketKep[kepdb] = mainMenuScript.transform2015X(1f, mainMenuScript.Anchor.lowerright);
        // The z of 96.1 sets the draw order against the other GUI elements; the type image uses
        // the same z and the overlay 96.09.
        prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().transform.position = new Vector3(0f, 0f, 96.1f);
        prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().enabled = true;
        prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().texture = anditex[4];
        kepdb = kepdb + 1;
      } else {
        // Band is kepernyoSzel wide and 64 high, its bottom kepernyoMag - jobbMag - 44 - 62 above
        // eltoly.
        prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().pixelInset = mainMenuScript.transform2015Rect(NewBehaviourScript.newRect(eltolx, eltoly + (kepernyoMag - jobbMag - 44 - 62) - prinotorTexEltolasy, kepernyoSzel, 64f), mainMenuScript.Anchor.lowerright);
        elmenteniNyamvadtYilonokatKep[kepdb] = prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().pixelInset.y;
        elmenteniNyamvadtXeketKep[kepdb] = mainMenuScript.transform2015X(0f, mainMenuScript.Anchor.lowerright);
        prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().enabled = true;
        prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().texture = anditex[1];
        kepdb = kepdb + 1;

        // Strip is inset by 1 on each side: it starts at eltolx + 1 and is kepernyoSzel - 2 wide.
        prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().pixelInset = mainMenuScript.transform2015Rect(NewBehaviourScript.newRect(eltolx + 1, eltoly + 135 - prinotorTexEltolasy, kepernyoSzel - 2, 2f), mainMenuScript.Anchor.lowerright);
        elmenteniNyamvadtYilonokatKep[kepdb] = prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().pixelInset.y;
        elmenteniNyamvadtXeketKep[kepdb] = mainMenuScript.transform2015X(1f, mainMenuScript.Anchor.lowerright);
        prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().transform.position = new Vector3(0f, 0f, 96.1f);
        prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().enabled = true;
        prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().texture = anditex[4];
        kepdb = kepdb + 1;
      }

      // Small 46x21 type image at x 268 + 42 on the fixed layout, stored X 310; on device types 2
      // to 4 at VASUTIHIDEPITES with stored X 10.
      if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) {
        prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().pixelInset = mainMenuScript.transform2015Rect(NewBehaviourScript.newRect(eltolx + 268 + 42, eltoly + 230 - 40 - prinotorTexEltolasy, 46f, 21f), mainMenuScript.Anchor.lowerright);
        elmenteniNyamvadtYilonokatKep[kepdb] = prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().pixelInset.y;
        elmenteniNyamvadtXeketKep[kepdb] = mainMenuScript.transform2015X(310f, mainMenuScript.Anchor.lowerright);
      } else {
        // Its bottom is kepernyoMag - jobbMag - 44 - 40 above eltoly, 40 down like the fixed
        // layout's 230 - 40.
        prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().pixelInset = mainMenuScript.transform2015Rect(NewBehaviourScript.newRect(eltolx + VASUTIHIDEPITES, eltoly + (kepernyoMag - jobbMag - 44 - 40) - prinotorTexEltolasy, 46f, 21f), mainMenuScript.Anchor.lowerright);
        elmenteniNyamvadtYilonokatKep[kepdb] = prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().pixelInset.y;
        elmenteniNyamvadtXeketKep[kepdb] = mainMenuScript.transform2015X(10f, mainMenuScript.Anchor.lowerright);
      }

      prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().transform.position = new Vector3(0f, 0f, 96.1f);
      prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().enabled = true;
      // The texture comes from the kind's image lookup, keyed like the cost table; for mimi
      // outside 0 to 3 none is assigned, and the slot keeps its old texture while still enabled.
      if (mimi == 0) {
        prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().texture = this.prinotorVonatKisKepVisszaadasTexturekent(myLittleVehicle.szerelvenyElemekTipusai[0]);
      } else if (mimi == 1) {
        prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().texture = this.prinotorBuszKisKepVisszaadasTexturekent(myLittleVehicle.type);
      } else if (mimi == 2) {
        prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().texture = this.prinotorHajoKisKepVisszaadasTexturekent(myLittleVehicle.type);
      } else if (mimi == 3) {
        prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().texture = this.prinotorRepuloKisKepVisszaadasTexturekent(myLittleVehicle.type);
      }
      kepdb = kepdb + 1;

      // An overlay slot is consumed on every path. It is filled for mimi 1 with types other than
      // 0, 31 and 32, and otherwise moved out to x 9999. kepdb therefore always advances by one
      // here, and slot counts after this point do not depend on vehicle type.
      if ((mimi == 1) && (myLittleVehicle.type != 0) && (myLittleVehicle.type != 31) && (myLittleVehicle.type != 32)) {
        if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) {
          // Overlay shares the type image's rect and stored X of 310 on the fixed layout.
          prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().pixelInset = mainMenuScript.transform2015Rect(NewBehaviourScript.newRect(eltolx + 268 + 42, eltoly + 230 - 40 - prinotorTexEltolasy, 46f, 21f), mainMenuScript.Anchor.lowerright);
          elmenteniNyamvadtYilonokatKep[kepdb] = prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().pixelInset.y;
          elmenteniNyamvadtXeketKep[kepdb] = mainMenuScript.transform2015X(310f, mainMenuScript.Anchor.lowerright);
        } else {
          prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().pixelInset = NewBehaviourScript.newRect(eltolx + VASUTIHIDEPITES, eltoly + (kepernyoMag - jobbMag - 44 - 40) - prinotorTexEltolasy, 46f, 21f);
          elmenteniNyamvadtYilonokatKep[kepdb] = prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().pixelInset.y;
          elmenteniNyamvadtXeketKep[kepdb] = 10f;
        }

        // z 96.09 differs from the 96.1 of the image under the same rect, which gives the two a
        // fixed draw order.
        prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().transform.position = new Vector3(0f, 0f, 96.09f);
        prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().enabled = true;

        // Overlay image is picked by type range; && binds tighter than ||, so each test reads as a
        // range or one exact type. Ranges between 0 and VASUTIDEPOEPITES or type 33 give 133,
        // between VASUTIHIDEPITES and KIKOTOEPITES or 34 give 134, and between RAKODOADD and 31 or
        // 35 give 135. These are separate ifs, so the last match wins, and a type matching none
        // keeps the slot's earlier texture.
        if (myLittleVehicle.type > 0 && myLittleVehicle.type < VASUTIDEPOEPITES || myLittleVehicle.type == 33) {
          prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().texture = this.prinotorBuszKisKepVisszaadasTexturekent(133);
        }
        if (myLittleVehicle.type > VASUTIHIDEPITES && myLittleVehicle.type < KIKOTOEPITES || myLittleVehicle.type == 34) {
          prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().texture = this.prinotorBuszKisKepVisszaadasTexturekent(134);
        }
        if (myLittleVehicle.type > RAKODOADD && myLittleVehicle.type < 31 || myLittleVehicle.type == 35) {
          prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().texture = this.prinotorBuszKisKepVisszaadasTexturekent(135);
        }
        kepdb = kepdb + 1;
      } else {
        // Unused overlay: texture 133 is set and the slot enabled, but its rect is pushed to x
        // eltolx + 9999, with Y 70 - infoSorDb * 66, and 9999 is stored as its X.
        prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().texture = this.prinotorBuszKisKepVisszaadasTexturekent(133);
        prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().enabled = true;
        prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().pixelInset = mainMenuScript.transform2015Rect(NewBehaviourScript.newRect(eltolx + 9999, eltoly + 70 - infoSorDb * 66 - prinotorTexEltolasy, 46f, 21f), mainMenuScript.Anchor.lowerright);
        elmenteniNyamvadtYilonokatKep[kepdb] = prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().pixelInset.y;
        elmenteniNyamvadtXeketKep[kepdb] = mainMenuScript.transform2015X(9999f, mainMenuScript.Anchor.lowerright);
        prinotorGoVehicleInfoTexturak[kepdb].GetComponent < GUITexture > ().transform.position = new Vector3(0f, 0f, 96.09f);
        kepdb = kepdb + 1;
      }

      // Type name is centred at 268 + 66 = 334 on the fixed layout, over the image column; on
      // device types 2 to 4 it is left aligned at x 111 with stored X 70.
      if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) {
        elmenteniNyamvadtXeketSzoveg[szovegdb] = 268f + 66f;
        prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().pixelOffset = mainMenuScript.transform2015Vector2(NewBehaviourScript.newVector2(eltolx + 268 + 66, eltoly + 230 - 64 - prinotorTexEltolasy), mainMenuScript.Anchor.lowerright);
        prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().alignment = TextAlignment.Center;
        prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().anchor = TextAnchor.MiddleCenter;
      } else {
        elmenteniNyamvadtXeketSzoveg[szovegdb] = 70f;
        prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().pixelOffset = NewBehaviourScript.newVector2(eltolx + 111, eltoly + (kepernyoMag - jobbMag - 44 - 32) - prinotorTexEltolasy);
        prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().alignment = TextAlignment.Left;
        prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().anchor = TextAnchor.LowerLeft;
      }

      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().enabled = true;
      // Type name uses Color.blue, apart from the grey labels and the RGB value colour.
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().material.color = Color.blue;
      // Name comes from the kind's Types array, indexed the same way as its cost row and image;
      // mimi outside 0 to 3 leaves the old text.
      if (mimi == 0) {
        prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().text = VelroVex.vonat.Types[myLittleVehicle.szerelvenyElemekTipusai[0]];
      } else if (mimi == 1) {
        prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().text = VelroVex.Bus.Types[myLittleVehicle.type];
      } else if (mimi == 2) {
        prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().text = VelroVex.Hajo.Types[myLittleVehicle.type];
      } else if (mimi == 3) {
        prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().text = VelroVex.AirPlane.Types[myLittleVehicle.type];
      }
      elmenteniNyamvadtYilonokatSzoveg[szovegdb] = mainMenuScript.transformBACK2015Y(prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().pixelOffset.y, mainMenuScript.Anchor.lowerright);
      szovegdb = szovegdb + 1;

      // Caption under the image column. On device types 2 to 4 it sits at x 9999, with 9999
      // stored, so it is filled and enabled but lies outside the window. Its Y uses the 230 -
      // sizeeFelulrol baseline in both layouts.
      if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) {
        elmenteniNyamvadtXeketSzoveg[szovegdb] = 268f + 66f;
        prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().pixelOffset = mainMenuScript.transform2015Vector2(NewBehaviourScript.newVector2(eltolx + 268 + 66, eltoly + 230 - sizeeFelulrol - prinotorTexEltolasy), mainMenuScript.Anchor.lowerright);
      } else {
        elmenteniNyamvadtXeketSzoveg[szovegdb] = 9999f;
        prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().pixelOffset = (NewBehaviourScript.newVector2(eltolx + 9999, eltoly + 230 - sizeeFelulrol - prinotorTexEltolasy));
      }

      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().enabled = true;
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().alignment = TextAlignment.Center;
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().anchor = TextAnchor.MiddleCenter;
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().material.color = Color.grey;
      // Caption text is row 0 of vWLang, centred with a MiddleCenter anchor.
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().text = languageJajNeMa.vWLang[0][nyelvSet];
      elmenteniNyamvadtYilonokatSzoveg[szovegdb] = mainMenuScript.transformBACK2015Y(prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().pixelOffset.y, mainMenuScript.Anchor.lowerright);
      szovegdb = szovegdb + 1;

      // Condition value sits 115 below the baseline under the image column on the fixed layout.
      if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) {
        elmenteniNyamvadtXeketSzoveg[szovegdb] = 268f + 66f;
        prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().pixelOffset = mainMenuScript.transform2015Vector2(NewBehaviourScript.newVector2(eltolx + 268 + 66, eltoly + 230 - 115 - prinotorTexEltolasy), mainMenuScript.Anchor.lowerright);
      } else {
        // On device types 2 to 4 it is kepernyoSzel - 50 right of eltolx, level with the type
        // name, since both use kepernyoMag - jobbMag - 44 - 32.
        elmenteniNyamvadtXeketSzoveg[szovegdb] = (float)(kepernyoSzel - 50);
        prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().pixelOffset = NewBehaviourScript.newVector2(eltolx + (kepernyoSzel - 50), eltoly + (kepernyoMag - jobbMag - 44 - 32) - prinotorTexEltolasy);
      }

      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().enabled = true;
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().alignment = TextAlignment.Center;
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().anchor = TextAnchor.MiddleCenter;
      // Condition has its own RGB colour, separate from the label and value colours.
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().material.color = new Color(0.0627451f, 0.654902f, 0.43137255f);
      // allapot is printed followed by a space and a percent sign, so 87 becomes "87 %"; no
      // rounding or clamping is done here.
      prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().text = string.Empty + myLittleVehicle.allapot + " %";
      elmenteniNyamvadtYilonokatSzoveg[szovegdb] = mainMenuScript.transformBACK2015Y(prinotorGoVehicleInfoTextek[szovegdb].GetComponent < GUIText > ().pixelOffset.y, mainMenuScript.Anchor.lowerright);
      // frissiteniSzoveget[2] is set last, so the refresh indices are filled in slot order 0, 1,
      // 3, 2.
      frissiteniSzoveget[2] = szovegdb;
      szovegdb = szovegdb + 1;

      // honnantolAlsoSorSzoveg marks the first text slot after this section, 13 past the szovegdb
      // this method started with.
      honnantolAlsoSorSzoveg = szovegdb;
    }
  }

}
