/*
 * Polls pointer input once per fixed step for a multi-page info screen, and drives page switches,
 * list scrolling, sorting and filtering, portrait editing and leaving the screen. FixedUpdate runs
 * in a fixed order: it yields to an enabled virtualBankScript, advances a small animation counter,
 * waits for adatokatAtvette, handles an open error box, tests the banner, and then runs the branch
 * for kivalasztottOldal. All stages share touchNow as a was-down-last-step flag and touchPosition
 * as the previous position. A press that one stage handles is therefore ignored by later stages.
 * Scrolling pages keep a per-step delta (eltolas) and an accumulated offset that coasts and is
 * clamped after release.
 */
using UnityEngine;
using ICSharpCode.SharpZipLib.Zip;

public partial class InfoScript : MonoBehaviour
{
    /// <summary>
    /// Unity calls FixedUpdate once per physics step, so every counter and every decay factor here
    /// advances per fixed step, not per rendered frame. Input is polled: button hits fire only on
    /// the step where the pointer goes down (touchNow false), while drags compare touchPosNow with
    /// touchPosition saved at the end of the previous step. Many hits return at once, which skips
    /// the bookkeeping at the end of their branch.
    /// </summary>
    void FixedUpdate()
    {

        // The virtualBankScript on the same GameObject is fetched once and cached in myVBS.
        if (myVBS == null) myVBS = GetComponent<virtualBankScript>();
        // While that component is enabled, nothing below runs, not even the animation counter.
        // Button 0 on the first page enables it, and this script handles input again only once it
        // is disabled.
        if (myVBS.enabled) return;
      
        // felkialtojelAnim steps by 3 and wraps to 0 once it passes 60, giving 0, 3, …, 60, 0, a
        // cycle of 21 fixed steps. It advances only while the flag on myNewBehaviourScript is set
        // and otherwise keeps its last value.
        if (myNewBehaviourScript.koFelkialtojelInfogombhoz) {
            felkialtojelAnim += 3;
            if (felkialtojelAnim > 60) felkialtojelAnim = 0;
        }

		// No input is handled until adatokatAtvette is true, though the animation counter above
		// still runs.
		if ( !adatokatAtvette ) return;

        // Any hibaUzenetAzon other than -1 means an error box is showing. This block does not
        // return, so banner and page handling still run on the same step.
        if(hibaUzenetAzon != -1)
        {
            // Unity reports the first finger as mouse button 0. With two or more touches this test
            // fails and the step counts as a release, the same as on every page below.
            if (Input.touchCount <= 1 && Input.GetMouseButton(0))
            {
                // The position goes through touchPosNowIgazitasa, the same conversion the page
                // branches use, so the close rectangles below are in that coordinate space.
                Vector2 touchPosNow = touchPosNowIgazitasa((Vector2)Input.mousePosition);
                if (touchNow == false)
                {
                    // Device types 2 and 3 use a 728 by 165 box centred on the screen, with the
                    // close area in its top-right 50 by 50 corner. Example: kepernyoSzelesseg 1024
                    // puts the left edge at 148, so x must lie between 826 and 876.
                    // kepernyoMagassag 765 puts the top at 300, so y must lie between 300 and 350.
                    if (hasznaltDeviceType == 2 || hasznaltDeviceType == 3){
                        if (touchPosNow.x > (kepernyoSzelesseg - 728) / 2 + 728 - 50 && touchPosNow.x < (kepernyoSzelesseg - 728) / 2 + 728
                            && touchPosNow.y > (kepernyoMagassag - 165) / 2 && touchPosNow.y < (kepernyoMagassag - 165) / 2 + 50)
                        {
                            hibaUzenetAzon = -1;
                            hibaUzenethezSzamlalo = 0;
                            // Setting touchNow here also blocks the banner and page buttons for
                            // the rest of this press, because they react only while touchNow is
                            // false.
                            touchNow = true;
                        }
                    }
                    else{
                        // Other device types use a fixed close rectangle spanning x 660–698 and y
                        // 340–374.
                        if (touchPosNow.x > 660.0f && touchPosNow.x < 698.0f && touchPosNow.y > 340.0f && touchPosNow.y < 374.0f)
                        {
                            hibaUzenetAzon = -1;
                            hibaUzenethezSzamlalo = 0;
                            touchNow = true;
                        }
                    }
                }
            }
            else
            {
                // Clearing the flag on release lets the next press count as a new one.
                touchNow = false;
            }
            // The counter runs whether or not the box is touched. The box closes by itself on the
            // step the counter reaches 71.
            hibaUzenethezSzamlalo++;
            if (hibaUzenethezSzamlalo > 70)
            {
                // The counter is reset together with the id, so the next error box starts its
                // timeout from zero.
                hibaUzenetAzon = -1;
                hibaUzenethezSzamlalo = 0;
            }
        }

        // A loaded bannerTexture turns on the banner hit test. Unlike the other stages, this one
        // flips y by hand against Screen.height instead of calling touchPosNowIgazitasa.
        // bannerGomb is therefore tested against screen pixels measured from the top.
        if (bannerTexture != null)
        {
            if (Input.touchCount <= 1 && Input.GetMouseButton(0))
            {
                Vector2 touchMostani = Input.mousePosition;
                touchMostani.y = Screen.height - touchMostani.y;
                if (touchNow == false)
                {
                    // Every caller of gombotKeres here treats -1 as no hit and any other value as
                    // the index of the rectangle that was hit.
                    megnyomott = gombotKeres(bannerGomb, touchMostani);
                    if (megnyomott != -1)
                    {
                        // The URL is picked by bannerSzamlaloInt, not by the hit index, so
                        // bannerOpenURLString needs an entry for every value that counter takes.
                        Application.OpenURL(bannerOpenURLString[bannerSzamlaloInt]);
                        // Marking the press handled keeps the page buttons under the banner from
                        // firing on the same press.
                        touchNow = true;
                        touchPosition = touchMostani;
                    }
                }
            }
            else
            {
                touchNow = false;
            }

        }

        // kivalasztottOldal picks the handler. A small number and an upper-case constant can share
        // one branch, as 0 and PENZUGYEKIPHONE do here.
        if (kivalasztottOldal == 0 || kivalasztottOldal == PENZUGYEKIPHONE)
        {
            if (Input.touchCount <= 1 && Input.GetMouseButton(0))
            {
				Vector2 touchPosNow = touchPosNowIgazitasa((Vector2)Input.mousePosition);
                if (touchNow == false)
                {
                    // Every page tests oldalakhozGombok first, through gombotAlulKeres. A hit
                    // index other than 7 or KILEPESGOMBIPHONE is passed to oldaltValt as the page
                    // to show. Those two indices call inforolKilep with four nulls and the vector
                    // (-1,-1,-1), which this file uses throughout to mean no jump target.
                    megnyomott = gombotAlulKeres(oldalakhozGombok, touchPosNow);
                    if (megnyomott != -1)
                    {
                        if ( megnyomott != 7 && megnyomott != KILEPESGOMBIPHONE) oldaltValt(megnyomott);
                        else if (megnyomott == 7 || megnyomott == KILEPESGOMBIPHONE) inforolKilep(null, null, null, null, new Vector3(-1.0f, -1.0f, -1.0f ));
                        touchPosition = touchPosNow;
                        return;
                    }
                    // The oldal1Gombok indices mean: 0 opens the virtual bank, 1 goes to
                    // hitelFelvetelVagyTorlesztes, 2 switches to page 3, and 3 to 5 try to jump to
                    // missions 0 to 2.
                    megnyomott = gombotKeres(oldal1Gombok, touchPosNow);
                    if (megnyomott != -1)
                    {
                        // For button 1, the bool passed on is whether touch y is less than
                        // oldal1Gombok[1][1] plus half of oldal1Gombok[1][3], so one rectangle
                        // works as two halves. With 200 and 80 stored there, y 230 gives true and
                        // y 250 gives false.
                        if (megnyomott == 0)
                        {
                            // Enabling virtualBankScript makes the early return at the top take
                            // effect from the next step. create receives entries 6 and 2 of the
                            // inappLang row for the current nyelvSet, this component, and 0.
                            GetComponent<virtualBankScript>().enabled = true;
                            virtualBankScript.create(1, languageJajNeMa.inappLang[NewBehaviourScript.nyelvSet][6], languageJajNeMa.inappLang[NewBehaviourScript.nyelvSet][2], GetComponent<InfoScript>(), 0);
                        }
                        else if (megnyomott == 1) hitelFelvetelVagyTorlesztes(touchPosNow.y < oldal1Gombok[1][1] + oldal1Gombok[1][3] / 2);
                        else if (megnyomott == 2) oldaltValt(3);
                        else if (megnyomott == 3 || megnyomott == 4 || megnyomott == 5)
                        {
                            // x equal to -1 in the vector from jumpToMission means there is no
                            // target. Only when x differs is the screen left, and the call is made
                            // a second time to get the vector that is passed on.
                            Vector3 vect = myNewBehaviourScript.jumpToMission(megnyomott - 3);
                            if (vect.x != -1.0f) inforolKilep(null, null, null, null, myNewBehaviourScript.jumpToMission(megnyomott - 3));
                        }
                        // Marking the press handled stops a held finger from repeating the action.
                        touchNow = true;
                        touchPosition = touchPosNow;
                        return;
                    }

                }
                // A press that hits nothing still records its position and sets touchNow. Sliding
                // onto a button later in the same press therefore does nothing.
                touchPosition = touchPosNow;
                touchNow = true;
            }
            else
            {
                touchNow = false;
            }
        }
        else if (kivalasztottOldal == 1 || kivalasztottOldal == 5 || kivalasztottOldal == TERMEKEKIPHONE || kivalasztottOldal == DIAGRAMOKIPHONE)
        {
            if (Input.touchCount <= 1 && Input.GetMouseButton(0))
            {

                // Pages 1 and 5 (and the two matching constants) share this handler: buttons on
                // the first step, horizontal panning while held, and coasting after release.
                Vector2 touchMostani = touchPosNowIgazitasa((Vector2)Input.mousePosition);
                
                if (touchNow == false)
                {
                    megnyomott = gombotAlulKeres(oldalakhozGombok, touchMostani);
                    if (megnyomott != -1)
                    {
                        if(megnyomott != 7 && megnyomott != KILEPESGOMBIPHONE) oldaltValt(megnyomott);
                        else if( megnyomott == 7 || megnyomott == KILEPESGOMBIPHONE) inforolKilep(null, null, null, null, new Vector3(-1.0f, -1.0f, -1.0f ));
                        touchNow = true;
                        touchPosition = touchMostani;
                        return;
                    }
                    // For valasztoGombok, indices below jDb toggle that entry of latszikE, index
                    // jDb sets every entry true, and jDb+1 sets every entry false. Example with
                    // jDb 4: hits 0–3 flip one entry, hit 4 shows all four, hit 5 hides all four.
                    megnyomott = gombotKeres(valasztoGombok, touchMostani);
                    if (megnyomott != -1 && megnyomott < jDb) latszikE[megnyomott] = !latszikE[megnyomott];
					else if( megnyomott == jDb){
						for( int i = 0; i < jDb; i++){
							latszikE[i] = true;
						}
					}
					else if( megnyomott == jDb+1){
						for( int i = 0; i < jDb; i++){
							latszikE[i] = false;
						}
					}
                }
                else
                {
                    // On later steps of a press, panning happens only while the previous point
                    // (touchPosition) lies inside the box from balFelsoCsucsok to jobbAlsoCsucsok.
                    // Panning stops on the step after the finger leaves the box.
                    if (touchPosition.x > balFelsoCsucsok.x && touchPosition.x < jobbAlsoCsucsok.x && touchPosition.y < jobbAlsoCsucsok.y && touchPosition.y > balFelsoCsucsok.y)
                    {
                        touchMoveVector = touchMostani - touchPosition;
                        eltolas = touchMoveVector.x;
                        teljesEltolas += eltolas;
                        // teljesEltolas is kept between -(iDb - scrollhozAmiLatszikVegereTekerve)
                        // * lepeskozXTengelyen and 0, and is forced to 0 when iDb is below the
                        // visible count. Example: iDb 20, visible count 8 and a step of 30 allow a
                        // range of -360 to 0.
                        if (-teljesEltolas < 0.0f || iDb < scrollhozAmiLatszikVegereTekerve) teljesEltolas = 0.0f;
                        else if (-teljesEltolas > (iDb - scrollhozAmiLatszikVegereTekerve) * lepeskozXTengelyen) teljesEltolas = -(iDb - scrollhozAmiLatszikVegereTekerve) * lepeskozXTengelyen;
                    }

                }
                touchPosition = touchMostani;
                touchNow = true;
            }
            else
            {
                touchNow = false;
                // After release, the last per-step delta keeps moving the offset and shrinks by 5%
                // each step. A 10 px delta adds 9.5, 9.03 and so on, about 190 px in total, unless
                // the same clamp stops it at an end first.
                eltolas *= 0.95f;
                teljesEltolas += eltolas;

                if (-teljesEltolas < 0.0f || iDb < scrollhozAmiLatszikVegereTekerve) teljesEltolas = 0.0f;
                else if (-teljesEltolas > (iDb - scrollhozAmiLatszikVegereTekerve) * lepeskozXTengelyen) teljesEltolas = -(iDb - scrollhozAmiLatszikVegereTekerve) * lepeskozXTengelyen;

            }
        }
        else if (kivalasztottOldal == 2 || kivalasztottOldal == FLOTTAIPHONE)
        {
            if (Input.touchCount <= 1 && Input.GetMouseButton(0))
            {
				// Fleet page: sort dropdown, sort direction, filter toggles and row taps on the
				// first step, then vertical scrolling while the finger is held.
				Vector2 touchPosNow = touchPosNowIgazitasa((Vector2)Input.mousePosition);
                if (touchNow == false)
                {

                    // fleetScrollozhat is switched back on with every new press. Picking a sort
                    // option turns it off, so that press cannot scroll the list it has just
                    // reordered.
                    fleetScrollozhat = true;
                    // With the sort dropdown open, a tap either picks a rendezeshezGombok entry,
                    // which resets both scroll values and re-sorts with that key, or only closes
                    // the dropdown. Neither case returns, so the same tap is still tested against
                    // the buttons below.
                    if (rendezesValsztoLenyitva == true)
                    {
                        megnyomott = gombotKeres(rendezeshezGombok, touchPosNow);
                        if (megnyomott != -1)
                        {
                            eltolas = 0.0f;
                            teljesEltolas = 0.0f;
                            rendezesAzon = megnyomott;
                            listaElemekRendezes(rendezesAzon, rendezesIrany);
                            touchNow = true;
                            fleetScrollozhat = false;
                            rendezesValsztoLenyitva = false;
                        }
                        else
                        {
                            rendezesValsztoLenyitva = false;
                        }
                    }
                    else
                    {
                        // With the dropdown closed, lenyiloEsIranyValtoGombok index 0 opens it.
                        // Index 1 flips rendezesIrany between 0 and 1 and re-sorts with the
                        // current key.
                        megnyomott = gombotKeres(lenyiloEsIranyValtoGombok, touchPosNow);
                        if (megnyomott == 0)
                        {
                            rendezesValsztoLenyitva = true;
                        }
                        else if (megnyomott == 1)
                        {
                            rendezesIrany = (rendezesIrany + 1) % 2;
                            listaElemekRendezes(rendezesAzon, rendezesIrany);
                        }
                    }

                    // A filter toggle takes effect only through the listaElemekRendezes call that
                    // follows it, which rebuilds the list with the current sort.
                    megnyomott = gombotKeres(oldal3Gombok, touchPosNow);
                    if (megnyomott != -1)
                    {
                        oldal3SzuroGombokBool[megnyomott] = !oldal3SzuroGombokBool[megnyomott];
                        listaElemekRendezes(rendezesAzon, rendezesIrany);
                        // Marking the press handled and returning keeps the row test below from
                        // firing on the same tap.
                        touchNow = true;
                        touchPosition = touchPosNow;
                        return;
                    }
                    megnyomott = gombotAlulKeres(oldalakhozGombok, touchPosNow);
                    if (megnyomott != -1)
                    {
                        if( megnyomott != 7 && megnyomott != KILEPESGOMBIPHONE) oldaltValt(megnyomott);
                        else if( megnyomott == 7 || megnyomott == KILEPESGOMBIPHONE) inforolKilep(null, null, null, null, new Vector3(-1.0f, -1.0f, -1.0f ));
                        touchNow = true;
                        touchPosition = touchPosNow;
                        return;
                    }
                    // Rows are tested only in the band between felsoSavMagassaga plus
                    // oszlopFejlecMagassag and 50 px above the bottom edge.
                    if (touchPosNow.x > 0.0f && touchPosNow.y < kepernyoMagassag - 50 && touchPosNow.y > felsoSavMagassaga + oszlopFejlecMagassag)
                    {
                        // teljesEltolas is zero or negative, so subtracting it maps screen y back
                        // to list coordinates. Scrolled to -120, a touch at y 300 is tested
                        // against row rectangles at y 420. Indices at or beyond mutatottListaDb
                        // are ignored, and a valid hit leaves the screen with that teljesFlotta
                        // entry.
                        megnyomott = gombotKeres(oldalonSzemGombok, new Vector2(touchPosNow.x, touchPosNow.y - teljesEltolas));
                        if (megnyomott != -1 && megnyomott < mutatottListaDb)
                        {
                            inforolKilep(teljesFlotta[megnyomott], null, null, null, new Vector3(-1.0f, -1.0f, -1.0f));
                            touchNow = true;
                            touchPosition = touchPosNow;
                            return;
                        }
                    }
                }
                else if (fleetScrollozhat == true)
                {
                    // Fleet and list pages scroll along y and update the offset on every held
                    // frame while scrolling is allowed. Pressing buttons happens only on the first frame.
                    touchMoveVector = touchPosNow - touchPosition;
                    // Vertical scrolling adds the y change since the previous step.
                    eltolas = touchMoveVector.y;
                    teljesEltolas += eltolas;
                    // The range is -(mutatottListaDb - listaDbElferEgyszerre + 1) * sorkoz4 to 0,
                    // which gives one extra row of slack. Example: 30 rows, 10 fitting and sorkoz4
                    // 40 allow scrolling down to -840. When fewer rows exist than fit, the offset
                    // stays at 0.
                    if (-teljesEltolas < 0.0f || mutatottListaDb < listaDbElferEgyszerre) teljesEltolas = 0.0f;
                    else if (-teljesEltolas > (mutatottListaDb - listaDbElferEgyszerre + 1) * sorkoz4) teljesEltolas = -((mutatottListaDb - listaDbElferEgyszerre + 1) * sorkoz4);
                }
                touchPosition = touchPosNow;
                touchNow = true;
            }
            else
            {
                // Release applies the same 0.95 decay and the same clamp as the held case.
                eltolas *= 0.95f;
                teljesEltolas += eltolas;
                if (-teljesEltolas < 0.0f || mutatottListaDb < listaDbElferEgyszerre) teljesEltolas = 0.0f;
                else if (-teljesEltolas > (mutatottListaDb - listaDbElferEgyszerre + 1) * sorkoz4) teljesEltolas = -((mutatottListaDb - listaDbElferEgyszerre + 1) * sorkoz4);

                touchNow = false;
            }
        }
        else if (kivalasztottOldal == 3 || kivalasztottOldal == HIREKIPHONE || kivalasztottOldal == FELADATOKIPHONE)
        {
            if (Input.touchCount <= 1 && Input.GetMouseButton(0))
            {
				// This handler is shared by page 3 and two constants. The mission buttons are
				// active for 3 and FELADATOKIPHONE, the jump buttons for 3 and HIREKIPHONE, so
				// page 3 tests both sets.
				Vector2 touchPosNow = touchPosNowIgazitasa((Vector2)Input.mousePosition);
                if (touchNow == false)
                {
                    megnyomott = gombotAlulKeres(oldalakhozGombok, touchPosNow);
                    if (megnyomott != -1)
                    {
                        if (megnyomott != 7 && megnyomott != KILEPESGOMBIPHONE) oldaltValt(megnyomott);
                        else if (megnyomott == 7 || megnyomott == KILEPESGOMBIPHONE) inforolKilep(null, null, null, null, new Vector3(-1.0f, -1.0f, -1.0f));
                        touchPosition = touchPosNow;
                        return;
                    }
                    if (kivalasztottOldal == 3 || kivalasztottOldal == FELADATOKIPHONE)
                    {
                        // The oldalFeladatUgroGombok index goes straight to jumpToMission. A
                        // result with x -1 leaves the screen open, but the press is still marked
                        // handled.
                        megnyomott = gombotKeres(oldalFeladatUgroGombok, touchPosNow);
                        if (megnyomott != -1)
                        {
                            if(myNewBehaviourScript.jumpToMission(megnyomott).x != -1.0f) inforolKilep(null, null, null, null, myNewBehaviourScript.jumpToMission(megnyomott));
                            touchNow = true;
                            touchPosition = touchPosNow;
                            return;
                        }
                    }
                    if (kivalasztottOldal == 3 || kivalasztottOldal == HIREKIPHONE)
                    {
                        // Each hirekUgroGombok button has a vector in hirekMilyenUgroGombok.
                        megnyomott = gombotKeres(hirekUgroGombok, touchPosNow);
                        if (megnyomott != -1)
                        {
                            // x -100 switches to page 0, x -1 does nothing, and any other value
                            // leaves the screen with that vector as the target. The -100 test has
                            // to come first, because -100 would also pass the "not -1" test.
                            if (hirekMilyenUgroGombok[megnyomott].x == -100.0f) oldaltValt(0);
                            else if(hirekMilyenUgroGombok[megnyomott].x != -1.0f) inforolKilep(null, null, null, null, new Vector3(hirekMilyenUgroGombok[megnyomott].x, hirekMilyenUgroGombok[megnyomott].y, hirekMilyenUgroGombok[megnyomott].z));
                            touchNow = true;
                            touchPosition = touchPosNow;
                            return;
                        }
                    }
                }
                touchPosition = touchPosNow;
                touchNow = true;
            }
            else
            {
                touchNow = false;
                // On this page kupaHuzas is cleared on release.
                kupaHuzas = 0;
            }
        }
        else if (kivalasztottOldal == CEGINFORMACIO2IPHONE)
        {
            if (Input.touchCount <= 1 && Input.GetMouseButton(0))
            {
				// This page scrolls columns horizontally with its own offset,
				// teljesELtolasIphoneCorpInfo, and shares only eltolas with the other pages.
				Vector2 touchPosNow = touchPosNowIgazitasa((Vector2)Input.mousePosition);
                if (touchNow == false)
                {
                    megnyomott = gombotAlulKeres(oldalakhozGombok, touchPosNow);
                    if (megnyomott != -1)
                    {
                        if (megnyomott != 7 && megnyomott != KILEPESGOMBIPHONE) oldaltValt(megnyomott);
                        else if (megnyomott == 7 || megnyomott == KILEPESGOMBIPHONE) inforolKilep(null, null, null, null, new Vector3(-1.0f, -1.0f, -1.0f));
                        touchNow = true;
                        touchPosition = touchPosNow;
                        return;
                    }
                }
                else
                {
                    // A held step pans only if the previous point is right of the first oszlopSz
                    // pixels, below felsoSavMagassaga, and above alsoGombKepMagassag from the
                    // bottom.
                    if (touchPosition.x > oszlopSz && touchPosition.y < kepernyoMagassag - alsoGombKepMagassag && touchPosition.y > felsoSavMagassaga)
                    {
                        touchMoveVector = touchPosNow - touchPosition;
                        eltolas = touchMoveVector.x;
                        teljesELtolasIphoneCorpInfo += eltolas;
                        // The range is -(topList.Count - 3) * oszlopSz to 0, and the offset stays
                        // 0 when topList has fewer than three entries. Example: 6 entries and
                        // oszlopSz 100 allow -300.
                        if (-teljesELtolasIphoneCorpInfo < 0.0f || topList.Count - 1 < 2) teljesELtolasIphoneCorpInfo = 0.0f;
                        else if (-teljesELtolasIphoneCorpInfo > (topList.Count - 1 - 2) * oszlopSz) teljesELtolasIphoneCorpInfo = -(topList.Count - 1 - 2) * oszlopSz;
                    }
                }
                touchPosition = touchPosNow;
                touchNow = true;
            }
            else
            {
                touchNow = false;
                // Coasting after release uses the same 5% decay, and the decaying delta is added
                // to this page's own offset.
                eltolas *= 0.95f;
                teljesELtolasIphoneCorpInfo += eltolas;

                if (-teljesELtolasIphoneCorpInfo < 0.0f || topList.Count - 1 < 2) teljesELtolasIphoneCorpInfo = 0.0f;
                else if (-teljesELtolasIphoneCorpInfo > (topList.Count - 1 - 2) * oszlopSz) teljesELtolasIphoneCorpInfo = -(topList.Count - 1 - 2) * oszlopSz;
            }
        }
        else if (kivalasztottOldal == 4 || kivalasztottOldal == CEGINFORMACIO1IPHONE)
        {
            if (Input.touchCount <= 1 && Input.GetMouseButton(0))
            {
				Vector2 touchPosNow = touchPosNowIgazitasa((Vector2)Input.mousePosition);

                // x and x2 shift the left and right control columns of the CEGINFORMACIO1IPHONE
                // layout by 50 and 115 px on device type 3. Other device types use the base
                // positions.
                int x = hasznaltDeviceType == 3 ? 50 : 0;
                int x2 = hasznaltDeviceType == 3 ? 115 : 0;

                // The profile controls use touchNow2 instead of touchNow, so sliders keep
                // following a held finger on every step. The one-shot buttons set touchNow2, and
                // some also require touchNow false, so they act once per press. Nothing in this
                // chain runs unless oldal4ProfiltSzerkeszt is on.
                if (touchNow2 == false && oldal4ProfiltSzerkeszt == true)
                {
                    // Five rows in the left column and two in the right are sliders for faceBtn
                    // slots 0–6. The knob x is taken relative to the track's left edge and clamped
                    // to 10–270 on page 4 and to 15–250 on the other layout (5–250 for slot 6).
                    if((kivalasztottOldal == 4 && touchPosNow.x > 282.0f && touchPosNow.x < 564.0f && touchPosNow.y > 60.0f && touchPosNow.y < 110.0f ) ||
                        (kivalasztottOldal == CEGINFORMACIO1IPHONE && touchPosNow.x > 266 + x && touchPosNow.x < 540 + x && touchPosNow.y > 120.0f && touchPosNow.y < 180.0f))
                    {
                        if (kivalasztottOldal == 4)
                        {
                            faceBtn[0] = (int)touchPosNow.x - 282;
                            if (faceBtn[0] > 270) faceBtn[0] = 270;
                            else if (faceBtn[0] < 10) faceBtn[0] = 10;
                            // The knob position is rounded to the nearest step index using integer
                            // math: step = 282 / (count - 1), then index = (knob + step / 2) /
                            // step. count comes from faceSize for this feature and portrait group
                            // and must be at least 2. Example: count 5 gives step 70, so a knob at
                            // 150 gives (150 + 35) / 70 = 2. The group (portaritMilyenTipusu - 1)
                            // / 2 is 0 for types 1 and 2 and 1 for types 3 and 4.
                            mainMenuPortrait.hanyadikSzaj = (faceBtn[0] + 282 / (faceSize[0, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1) / 2) / (282 / (faceSize[0, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1));
                        }
                        else{
                            faceBtn[0] = (int)touchPosNow.x - (266 + x);
                            if (faceBtn[0] > 250) faceBtn[0] = 250;
                            else if (faceBtn[0] < 15) faceBtn[0] = 15;
                            // The same rounding on a 250 px track: count 6 gives step 50, so a
                            // knob at 120 gives (120 + 25) / 50 = 2.
                            mainMenuPortrait.hanyadikSzaj = (faceBtn[0] + 250 / (faceSize[0, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1) / 2) / (250 / (faceSize[0, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1));
                        }
                    }
                    else if ((kivalasztottOldal == 4 && touchPosNow.x > 282.0f && touchPosNow.x < 564.0f && touchPosNow.y > 125.0f && touchPosNow.y < 170.0f ) ||
                        (kivalasztottOldal == CEGINFORMACIO1IPHONE && touchPosNow.x > 266 + x && touchPosNow.x < 540 + x && touchPosNow.y > 210.0f && touchPosNow.y < 265.0f))
                    {
                        if (kivalasztottOldal == 4)
                        {
                            faceBtn[1] = (int)touchPosNow.x - 282;
                            if (faceBtn[1] > 270) faceBtn[1] = 270;
                            else if (faceBtn[1] < 10) faceBtn[1] = 10;
                            // Every slider row repeats the same pattern. Only the faceBtn slot,
                            // the faceSize row and the mainMenuPortrait field it writes change.
                            mainMenuPortrait.hanyadikOrr = (faceBtn[1] + 282 / (faceSize[1, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1) / 2) / (282 / (faceSize[1, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1));
                        }
                        else{
                            faceBtn[1] = (int)touchPosNow.x - (266 + x);
                            if (faceBtn[1] > 250) faceBtn[1] = 250;
                            else if (faceBtn[1] < 15) faceBtn[1] = 15;
                            mainMenuPortrait.hanyadikOrr = (faceBtn[1] + 250 / (faceSize[1, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1) / 2) / (250 / (faceSize[1, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1));
                        }
                    }
                    else if ((kivalasztottOldal == 4 && touchPosNow.x > 282.0f && touchPosNow.x < 564.0f && touchPosNow.y > 185.0f && touchPosNow.y < 240.0f ) ||
                        (kivalasztottOldal == CEGINFORMACIO1IPHONE && touchPosNow.x > 266 + x && touchPosNow.x < 540 + x && touchPosNow.y > 305.0f && touchPosNow.y < 350.0f))
                    {
                        if (kivalasztottOldal == 4)
                        {
                            faceBtn[2] = (int)touchPosNow.x - 282;
                            if (faceBtn[2] > 270) faceBtn[2] = 270;
                            else if (faceBtn[2] < 10) faceBtn[2] = 10;
                            mainMenuPortrait.hanyadikSzemforma = (faceBtn[2] + 282 / (faceSize[2, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1) / 2) / (282 / (faceSize[2, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1));
                        }
                        else
                        {
                            faceBtn[2] = (int)touchPosNow.x - (266 + x);
                            if (faceBtn[2] > 250) faceBtn[2] = 250;
                            else if (faceBtn[2] < 15) faceBtn[2] = 15;
                            mainMenuPortrait.hanyadikSzemforma = (faceBtn[2] + 250 / (faceSize[2, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1) / 2) / (250 / (faceSize[2, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1));
                        }
                    }
                    else if ((kivalasztottOldal == 4 && touchPosNow.x > 282.0f && touchPosNow.x < 564.0f && touchPosNow.y > 250.0f && touchPosNow.y < 300.0f ) ||
                        (kivalasztottOldal == CEGINFORMACIO1IPHONE && touchPosNow.x > 266 + x && touchPosNow.x < 540 + x && touchPosNow.y > 395.0f && touchPosNow.y < 440.0f))
                    {
                        if (kivalasztottOldal == 4)
                        {
                            faceBtn[3] = (int)touchPosNow.x - 282;
                            if (faceBtn[3] > 270) faceBtn[3] = 270;
                            else if (faceBtn[3] < 10) faceBtn[3] = 10;
                            mainMenuPortrait.hanyadikIrisz = (faceBtn[3] + 282 / (faceSize[3, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1) / 2) / (282 / (faceSize[3, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1));
                        }
                        else
                        {
                            faceBtn[3] = (int)touchPosNow.x - (266 + x);
                            if (faceBtn[3] > 250) faceBtn[3] = 250;
                            else if (faceBtn[3] < 15) faceBtn[3] = 15;
                            mainMenuPortrait.hanyadikIrisz = (faceBtn[3] + 250 / (faceSize[3, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1) / 2) / (250 / (faceSize[3, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1));
                        }
                    }
                    else if ((kivalasztottOldal == 4 && touchPosNow.x > 282.0f && touchPosNow.x < 564.0f && touchPosNow.y > 315.0f && touchPosNow.y < 365.0f ) ||
                        (kivalasztottOldal == CEGINFORMACIO1IPHONE && touchPosNow.x > 266 + x && touchPosNow.x < 540 + x && touchPosNow.y > 490.0f && touchPosNow.y < 535.0f))
                    {
                        if (kivalasztottOldal == 4)
                        {
                            faceBtn[4] = (int)touchPosNow.x - 282;
                            if (faceBtn[4] > 270) faceBtn[4] = 270;
                            else if (faceBtn[4] < 10) faceBtn[4] = 10;
                            mainMenuPortrait.hanyadikSzemoldok = (faceBtn[4] + 282 / (faceSize[4, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1) / 2) / (282 / (faceSize[4, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1));
                        }
                        else
                        {
                            faceBtn[4] = (int)touchPosNow.x - (266 + x);
                            if (faceBtn[4] > 250) faceBtn[4] = 250;
                            else if (faceBtn[4] < 15) faceBtn[4] = 15;
                            mainMenuPortrait.hanyadikSzemoldok = (faceBtn[4] + 250 / (faceSize[4, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1) / 2) / (250 / (faceSize[4, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1));
                        }
                    }
                    else if ((kivalasztottOldal == 4 && touchPosNow.x > 662.0f && touchPosNow.x < 944.0f && touchPosNow.y > 60.0f && touchPosNow.y < 110.0f ) ||
                        (kivalasztottOldal == CEGINFORMACIO1IPHONE && touchPosNow.x > 616 + x2 && touchPosNow.x < 890 + x2 && touchPosNow.y > 210.0f && touchPosNow.y < 260.0f))
                    {
                        if (kivalasztottOldal == 4)
                        {
                            faceBtn[5] = (int)touchPosNow.x - 662;
                            if (faceBtn[5] > 270) faceBtn[5] = 270;
                            else if (faceBtn[5] < 10) faceBtn[5] = 10;
                            mainMenuPortrait.hanyadikHaj = (faceBtn[5] + 282 / (faceSize[5, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1) / 2) / (282 / (faceSize[5, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1));
                        }
                        else
                        {
                            faceBtn[5] = (int)touchPosNow.x - (616 + x2);
                            if (faceBtn[5] > 250) faceBtn[5] = 250;
                            else if (faceBtn[5] < 15) faceBtn[5] = 15;
                            mainMenuPortrait.hanyadikHaj = (faceBtn[5] + 250 / (faceSize[5, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1) / 2) / (250 / (faceSize[5, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1));
                        }
                    }
                    else if ((kivalasztottOldal == 4 && touchPosNow.x > 662.0f && touchPosNow.x < 944.0f && touchPosNow.y > 125.0f && touchPosNow.y < 170.0f ) ||
                        (kivalasztottOldal == CEGINFORMACIO1IPHONE && touchPosNow.x > 605 + x2 && touchPosNow.x < 890 + x2 && touchPosNow.y > 305.0f && touchPosNow.y < 355.0f))
                    {
                        if (kivalasztottOldal == 4)
                        {
                            faceBtn[6] = (int)touchPosNow.x - 662;
                            if (faceBtn[6] > 270) faceBtn[6] = 270;
                            else if (faceBtn[6] < 10) faceBtn[6] = 10;
                            // Slot 6 writes hanyadikSzor for portrait group 0 and
                            // hanyadikFulbevalo for group 1. The release code below rebuilds the
                            // knob with the same split.
                            if( (mainMenuPortrait.portaritMilyenTipusu-1)/2 == 0) mainMenuPortrait.hanyadikSzor = (faceBtn[6] + 282 / (faceSize[6, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1) / 2) / (282 / (faceSize[6, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1));
                            else mainMenuPortrait.hanyadikFulbevalo = (faceBtn[6] + 282 / (faceSize[6, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1) / 2) / (282 / (faceSize[6, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1));
                        }
                        else
                        {
                            faceBtn[6] = (int)touchPosNow.x - (616 + x2);
                            if (faceBtn[6] > 250) faceBtn[6] = 250;
                            else if (faceBtn[6] < 5) faceBtn[6] = 5;
                            if ((mainMenuPortrait.portaritMilyenTipusu - 1) / 2 == 0) mainMenuPortrait.hanyadikSzor = (faceBtn[6] + 250 / (faceSize[6, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1) / 2) / (250 / (faceSize[6, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1));
                            else mainMenuPortrait.hanyadikFulbevalo = (faceBtn[6] + 250 / (faceSize[6, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1) / 2) / (250 / (faceSize[6, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1));
                        }
                    }
                    else if ((kivalasztottOldal == 4 && touchPosNow.x > 840.0f && touchPosNow.x < 942.0f && touchPosNow.y > 170.0f && touchPosNow.y < 210.0f && (mainMenuPortrait.portaritMilyenTipusu - 1) / 2 == 0) ||
                        (kivalasztottOldal == CEGINFORMACIO1IPHONE && touchPosNow.x > 675 + x2 && touchPosNow.x < 765 + x2 && touchPosNow.y > 395.0f && touchPosNow.y < 435.0f && (mainMenuPortrait.portaritMilyenTipusu - 1) / 2 == 0))
                    {
                        // The slot 7 slider exists only for portrait group 0. Its track is 100 px
                        // on page 4 with the knob clamped to 0–80, and 60 px on the other layout
                        // with the knob clamped to 0–60. Example on page 4 with count 3: step 50,
                        // so a knob at 60 gives (60 + 25) / 50 = 1.
                        if (kivalasztottOldal == 4)
                        {
                            faceBtn[7] = (int)touchPosNow.x - 840;
                            if (faceBtn[7] > 80) faceBtn[7] = 80;
                            else if (faceBtn[7] < 0) faceBtn[7] = 0;
                            mainMenuPortrait.hanyadikBorosta = (faceBtn[7] + 100 / (faceSize[7, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1) / 2) / (100 / (faceSize[7, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1));
                        }
                        else
                        {
                            faceBtn[7] = (int)touchPosNow.x - (675 + x2);
                            if (faceBtn[7] > 60) faceBtn[7] = 60;
                            else if (faceBtn[7] < 0) faceBtn[7] = 0;
                            mainMenuPortrait.hanyadikBorosta = (faceBtn[7] + 60 / (faceSize[7, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1) / 2) / (60 / (faceSize[7, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1));
                        }
                    }
                    else if ((kivalasztottOldal == 4 && touchPosNow.x > 15.0f && touchPosNow.x < 55.0f && touchPosNow.y > 335.0f && touchPosNow.y < 385.0f && touchNow == false) ||
                        (kivalasztottOldal == CEGINFORMACIO1IPHONE && touchPosNow.x > 5.0f && touchPosNow.x < 55.0f && touchPosNow.y > 385.0f && touchPosNow.y < 435.0f && touchNow == false))
                    {//4-es képernyő
                        // Setting touchNow2 stops the rest of this chain for the remainder of the
                        // press, so holding after this tap cannot also move a slider. The switch
                        // picks the constructor from the current portrait type and passes false.
                        touchNow2 = true;
                        switch (mainMenuPortrait.portaritMilyenTipusu)
                        {
                            case 1: mainMenuPortrait.blackWoman(false); break;
                            case 2: mainMenuPortrait.whiteMan(false); break;
                            case 3: mainMenuPortrait.blackMan(false); break;
                            case 4: mainMenuPortrait.whiteWoman(false); break;
                        }
                    }
                    else if ((kivalasztottOldal == 4 && touchPosNow.x > 185.0f && touchPosNow.x < 230.0f && touchPosNow.y > 335.0f && touchPosNow.y < 385.0f && touchNow == false) ||
                        (kivalasztottOldal == CEGINFORMACIO1IPHONE && touchPosNow.x > 190.0f && touchPosNow.x < 240.0f && touchPosNow.y > 385.0f && touchPosNow.y < 435.0f && touchNow == false))
                    {//4-es képernyő
                        // The right-hand arrow area uses its own type-to-constructor table and
                        // also passes false.
                        touchNow2 = true;
                        switch (mainMenuPortrait.portaritMilyenTipusu)
                        {
                            case 1: mainMenuPortrait.blackMan(false); break;
                            case 2: mainMenuPortrait.whiteWoman(false); break;
                            case 3: mainMenuPortrait.blackWoman(false); break;
                            case 4: mainMenuPortrait.whiteMan(false); break;
                        }
                    }
                    else if ((kivalasztottOldal == 4 && touchPosNow.x > 55.0f && touchPosNow.x < 185.0f && touchPosNow.y > 335.0f && touchPosNow.y < 385.0f && touchNow == false) ||
                        (kivalasztottOldal == CEGINFORMACIO1IPHONE && touchPosNow.x > 55.0f && touchPosNow.x < 190.0f && touchPosNow.y > 385.0f && touchPosNow.y < 435.0f && touchNow == false))
                    {//4-es képernyő
                        // The area between the arrows sets portaritMilyenTipusu to 0 before
                        // calling a constructor with true, unlike the two arrow areas.
                        touchNow2 = true;
                        switch (mainMenuPortrait.portaritMilyenTipusu)
                        {
                            case 1: mainMenuPortrait.portaritMilyenTipusu = 0; mainMenuPortrait.whiteMan(true); break;
                            case 2: mainMenuPortrait.portaritMilyenTipusu = 0; mainMenuPortrait.blackMan(true); break;
                            case 3: mainMenuPortrait.portaritMilyenTipusu = 0; mainMenuPortrait.whiteWoman(true); break;
                            case 4: mainMenuPortrait.portaritMilyenTipusu = 0; mainMenuPortrait.blackWoman(true); break;
                        }
                    }
                    else if ((kivalasztottOldal == 4 && touchPosNow.x > 659.0f && touchPosNow.x < 869.0f && touchPosNow.y > 318.0f && touchPosNow.y < 358.0f && oldal4ProfiltSzerkeszt == true && touchNow == false) ||
                        (kivalasztottOldal == CEGINFORMACIO1IPHONE && touchPosNow.x > 610 + x2 && touchPosNow.x < 825 + x2 && touchPosNow.y > 485.0f && touchPosNow.y < 535.0f && oldal4ProfiltSzerkeszt == true && touchNow == false))
                    {//4-es képernyő
                        // Without a playerName key, the save button only leaves edit mode, and
                        // neither topList nor the stored name changes. With the key, entries equal
                        // to the current name are renamed to compNameBeiroka when that text is not
                        // empty, and the name is written back under playerName.
                        if (PlayerPrefs.HasKey("playerName"))
                        {
                            for (int i = 0; i < topList.Count; i++) if (topList[i] == NewBehaviourScript.jatekosValalatNeve && mainMenuScript.compNameBeiroka != string.Empty)
                                {
                                    topList[i] = NewBehaviourScript.jatekosValalatNeve = mainMenuScript.compNameBeiroka;
                                }
                            PlayerPrefs.SetString("playerName", NewBehaviourScript.jatekosValalatNeve);
                        }
                        // Leaving edit mode here keeps the edited portrait. The mentEmber snapshot
                        // is not used again until edit mode is next entered.
                        oldal4ProfiltSzerkeszt = false;
                        touchNow = true;
                        return;
                    }
                    else if((kivalasztottOldal == 4 && touchPosNow.x > 885.0f && touchPosNow.x < 985.0f && touchPosNow.y > 320.0f && touchPosNow.y < 360.0f) ||
                        (kivalasztottOldal == CEGINFORMACIO1IPHONE && touchPosNow.x > 835 + x2 && touchPosNow.x < 940 + x2 && touchPosNow.y > 485.0f && touchPosNow.y < 535.0f) && oldal4ProfiltSzerkeszt == true)
                    {//4-es képernyő
                        // Cancel restores the portrait from the snapshot. Slot 8 picks the
                        // constructor for the saved type, that call is made first, and then slots
                        // 0–7 and 9 restore the feature indices.
                        oldal4NemekLenyitva = false;
						touchNow2 = true;
                        if (mentEmber[8] == 1) mainMenuPortrait.whiteMan(false);
                        else if (mentEmber[8] == 2) mainMenuPortrait.blackMan(false);
                        else if (mentEmber[8] == 3) mainMenuPortrait.whiteWoman(false);
                        else if (mentEmber[8] == 4) mainMenuPortrait.blackWoman(false);
                        mainMenuPortrait.hanyadikSzaj = mentEmber[0];
                        mainMenuPortrait.hanyadikOrr = mentEmber[1];
                        mainMenuPortrait.hanyadikSzemforma = mentEmber[2];
                        mainMenuPortrait.hanyadikIrisz = mentEmber[3];
                        mainMenuPortrait.hanyadikSzemoldok = mentEmber[4];
                        mainMenuPortrait.hanyadikHaj = mentEmber[5];
                        mainMenuPortrait.hanyadikSzor = mentEmber[6];
                        mainMenuPortrait.hanyadikFulbevalo = mentEmber[7];
                        mainMenuPortrait.hanyadikBorosta = mentEmber[9];
                        // The saved name mentNev goes back into compNameBeiroka, and topList
                        // entries that carry the current name get it back as well.
                        mainMenuScript.compNameBeiroka = mentNev;
                        for (int i = 0; i < topList.Count; i++) if (topList[i] == NewBehaviourScript.jatekosValalatNeve)
                            {
                                topList[i] = NewBehaviourScript.jatekosValalatNeve = mentNev;
                            }
                        oldal4ProfiltSzerkeszt = false;
                        touchNow = true;
                        return;
                    }
                    else if (oldal4NemekLenyitva == true)
                    {//4-es képernyő
                        if (oldal4NemekLenyitva == true)
                        {
                            // The open list has four rows 30 px apart within x 652–866. Row i
                            // spans y 352 + 30i to 386 + 30i, so a touch at y 420 falls only in
                            // row 2 (412–446) and calls whiteWoman. A hit closes the list.
                            for (int i = 0; i < 4; i++)
                            {
                                if ((touchPosNow.x > 652.0f && touchPosNow.x < 866.0f && touchPosNow.y > 322.0f + i * 30 + 30 && touchPosNow.y < 356.0f + i * 30 + 30))
                                {
                                    if (i == 0) mainMenuPortrait.whiteMan(false);
                                    else if (i == 1) mainMenuPortrait.blackMan(false);
                                    else if (i == 2) mainMenuPortrait.whiteWoman(false);
                                    else if (i == 3) mainMenuPortrait.blackWoman(false);
                                    oldal4NemekLenyitva = false;
                                }
                            }
                        }
                        // touchNow2 is set whether or not a row was hit, so a tap on the open list
                        // never reaches a slider during the same press.
                        touchNow2 = true;
                    }
                }
                // Page buttons are checked only on the first step of a press. In edit mode they
                // are skipped entirely while the gender list is open, so a tap there cannot switch
                // page.
                if(touchNow == false)
                {//4-es képernyő
                    if (oldal4ProfiltSzerkeszt == true)
                    {
                        if (oldal4NemekLenyitva == true)
                        {
                        }
                        else
                        {
                            megnyomott = gombotAlulKeres(oldalakhozGombok, touchPosNow);
                            if (megnyomott != -1)
                            {
                                if (megnyomott != 7 && megnyomott != KILEPESGOMBIPHONE) oldaltValt(megnyomott);
                                else if (megnyomott == 7 || megnyomott == KILEPESGOMBIPHONE) inforolKilep(null, null, null, null, new Vector3(-1.0f, -1.0f, -1.0f));
                                touchNow = true;
                                touchPosition = touchPosNow;
                                return;
                            }
                            megnyomott = gombotKeres(oldal4Gombok, touchPosNow);
                        }
                    }
                    else
                    {
                        megnyomott = gombotAlulKeres(oldalakhozGombok, touchPosNow);
                        if (megnyomott != -1)
                        {
                            if (megnyomott != 7 && megnyomott != KILEPESGOMBIPHONE) oldaltValt(megnyomott);
                            else if (megnyomott == 7 || megnyomott == KILEPESGOMBIPHONE) inforolKilep(null, null, null, null, new Vector3(-1.0f, -1.0f, -1.0f));
                            touchNow = true;
                            touchPosition = touchPosNow;
                            return;
                        }
                        // Outside edit mode, profiltSzerkesztGombok index 0 enters edit mode. Any
                        // other hit is swallowed with no action but still marks the press handled.
                        megnyomott = gombotKeres(profiltSzerkesztGombok, touchPosNow);
                        if (megnyomott != -1)
                        {
                            if (megnyomott == 0)
                            {
                                // The snapshot has to be taken here, before any slider moves,
                                // because cancel restores from it. Slots 0–7 and 9 hold the
                                // feature indices and slot 8 the portrait type. compNameBeiroka is
                                // seeded with the current name, so editing starts from it.
                                oldal4ProfiltSzerkeszt = true;
                                
                                mentEmber[0] = mainMenuPortrait.hanyadikSzaj;
                                mentEmber[1] = mainMenuPortrait.hanyadikOrr;
                                mentEmber[2] = mainMenuPortrait.hanyadikSzemforma;
                                mentEmber[3] = mainMenuPortrait.hanyadikIrisz;
                                mentEmber[4] = mainMenuPortrait.hanyadikSzemoldok;
                                mentEmber[5] = mainMenuPortrait.hanyadikHaj;
                                mentEmber[6] = mainMenuPortrait.hanyadikSzor;
                                mentEmber[7] = mainMenuPortrait.hanyadikFulbevalo;
                                mentEmber[8] = mainMenuPortrait.portaritMilyenTipusu;
                                mentEmber[9] = mainMenuPortrait.hanyadikBorosta;
                                mentNev = NewBehaviourScript.jatekosValalatNeve;
                                mainMenuScript.compNameBeiroka = mentNev;
                            }
                            touchNow = true;
                            touchPosition = touchPosNow;
                            return;
                        }

                    }
                }
                touchPosition = touchPosNow;
                touchNow = true;
            }
            else
            {
                // On release the knobs snap to the chosen steps: faceBtn[i] = index * (track /
                // (count - 1)), with track 282 on page 4 and 250 otherwise. Example: count 5 on
                // page 4 gives step 70, so index 2 puts the knob at 140.
                touchNow = false;
                touchNow2 = false;

                int arany = kivalasztottOldal != 4 ? 250 : 282;
                faceBtn[0] = mainMenuPortrait.hanyadikSzaj * (arany/(faceSize[0, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1));
                faceBtn[1] = mainMenuPortrait.hanyadikOrr * (arany / (faceSize[1, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1));
                faceBtn[2] = mainMenuPortrait.hanyadikSzemforma * (arany / (faceSize[2, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1));
                faceBtn[3] = mainMenuPortrait.hanyadikIrisz * (arany / (faceSize[3, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1));
                faceBtn[4] = mainMenuPortrait.hanyadikSzemoldok * (arany / (faceSize[4, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1));
                faceBtn[5] = mainMenuPortrait.hanyadikHaj * (arany / (faceSize[5, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1));
                if ((mainMenuPortrait.portaritMilyenTipusu - 1) / 2 == 0)
                {
                    faceBtn[6] = mainMenuPortrait.hanyadikSzor * (arany / (faceSize[6, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1));
                }
                else
                {
                    faceBtn[6] = mainMenuPortrait.hanyadikFulbevalo * (arany / (faceSize[6, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1));
                }
                // Slot 7 uses the shorter 100 or 60 px track and is rebuilt only for portrait
                // group 0. For group 1 it keeps whatever value it last had.
                arany = kivalasztottOldal != 4 ? 60 : 100;
                if ((mainMenuPortrait.portaritMilyenTipusu - 1) / 2 == 0)
                {
                    faceBtn[7] = mainMenuPortrait.hanyadikBorosta * (arany / (faceSize[7, (mainMenuPortrait.portaritMilyenTipusu - 1) / 2] - 1));
                }

                // Slots 0–6 are clamped to 10–270 and slot 7 to 0–80, on both layouts.
                for (int i = 0; i < 7; i++)
                {
                    if (faceBtn[i] > 270) faceBtn[i] = 270;
                    else if (faceBtn[i] < 10) faceBtn[i] = 10;
                }

                if (faceBtn[7] > 80) faceBtn[7] = 80;
                else if (faceBtn[7] < 0) faceBtn[7] = 0;
            }
        }
        else if (kivalasztottOldal == 6 || kivalasztottOldal == LISTAKIPHONE)
        {
            if (Input.touchCount <= 1 && Input.GetMouseButton(0))
            {
				Vector2 touchPosNow = touchPosNowIgazitasa((Vector2)Input.mousePosition);
                if (touchNow == false)
                {
                    // Each press records its start in origiTouchPos and clears the scroll
                    // direction and both per-step deltas, so a tap stops any coasting at once.
                    origiTouchPos = touchPosNow;
                    melyIranybaScrolloz = 0;
                    eltolas = listaXeltolas = 0.0f;
                    // The sort controls work as on the fleet page, but every hit here returns, so
                    // a sort tap is never also tested as a row tap.
                    if (rendezesValsztoLenyitva == true)
                    {
                        megnyomott = gombotKeres(rendezeshezGombok, touchPosNow);
                        if (megnyomott != -1)
                        {
                            eltolas = 0.0f;
                            listaXeltolas = 0.0f;
                            teljesEltolas = 0.0f;
                            listaXTeljesEltolas = 0.0f;
                            melyIranybaScrolloz = 0;
							rendezesAzon = megnyomott;
                            listaElemekRendezes(rendezesAzon, rendezesIrany);
                            touchNow = true;
                            listatScrollozhat = false;
                            rendezesValsztoLenyitva = false;
                            return;
                        }
                        else
                        {
                            rendezesValsztoLenyitva = false;
                        }
                    }
                    else
                    {
                        megnyomott = gombotKeres(lenyiloEsIranyValtoGombok, touchPosNow);
                        if (megnyomott == 0)
                        {
                            rendezesValsztoLenyitva = true;
                            touchNow = true;
                            return;
                        }
                        else if (megnyomott == 1)
                        {
                            rendezesIrany = (rendezesIrany + 1) % 2;
                            listaElemekRendezes(rendezesAzon, rendezesIrany);
                            touchNow = true;
                            return;
                        }
                    }

                    megnyomott = gombotAlulKeres(oldalakhozGombok, touchPosNow);
                    if (megnyomott != -1)
                    {
                        if (megnyomott != 7 && megnyomott != KILEPESGOMBIPHONE) oldaltValt(megnyomott);
                        else if (megnyomott == 7 || megnyomott == KILEPESGOMBIPHONE) inforolKilep(null, null, null, null, new Vector3(-1.0f, -1.0f, -1.0f));
                        touchNow = true;
                        touchPosition = touchPosNow;
                        return;
                    }
                    // listaNevGombok selects kivalasztottListaAzon, which picks the handling for
                    // lists 0, 1 and 2 below. The selection also resets the sort to key 0,
                    // direction 0, re-sorts, and then calls oldalhozElokeszit.
                    megnyomott = gombotKeres(listaNevGombok, touchPosNow);
                    if (megnyomott != -1)
                    {
                        kivalasztottListaAzon = megnyomott;
                        rendezesAzon = 0;
                        rendezesIrany = 0;
                        listaElemekRendezes(rendezesAzon, rendezesIrany);
                        oldalhozElokeszit();
						touchPosition = touchPosNow;
						touchNow = true;
                        return;
                    }
                    // For lists 0 and 1, the last flag button (index zaszloValasztoHosszaDb - 1)
                    // toggles oldalListaZaszloBool[5], and every other index toggles its own slot.
                    // List 2 ignores these buttons. There is no return, so the same tap is also
                    // tested against rows.
                    megnyomott = gombotKeres(oldalListaZaszloKiBeGombok, touchPosNow);
                    if (megnyomott != -1)
                    {
                        if (kivalasztottListaAzon == 0)
                        {
                            if (megnyomott == zaszloValasztoHosszaDb - 1) oldalListaZaszloBool[5] = !oldalListaZaszloBool[5];
                            else oldalListaZaszloBool[megnyomott] = !oldalListaZaszloBool[megnyomott];
                            listaElemekRendezes(rendezesAzon, rendezesIrany);
                        }else if(kivalasztottListaAzon == 1){
                            if (megnyomott == zaszloValasztoHosszaDb - 1) oldalListaZaszloBool[5] = !oldalListaZaszloBool[5];
                            else oldalListaZaszloBool[megnyomott] = !oldalListaZaszloBool[megnyomott];
                            listaElemekRendezes(rendezesAzon, rendezesIrany);                        
                        }
                    }
                    // A press inside the row band, right of adatsorValasztoSzelessege2, is the
                    // only way listatScrollozhat becomes true, so presses elsewhere cannot scroll.
                    // Row hits use the same scroll correction as the fleet page and pass the
                    // chosen entry in the inforolKilep argument that matches its list.
                    if (touchPosNow.x > adatsorValasztoSzelessege2 && touchPosNow.y < kepernyoMagassag - 50 && touchPosNow.y > felsoSavMagassaga + oszlopFejlecMagassag)
                    {
                        listatScrollozhat = true;
                        megnyomott = gombotKeres(oldalonSzemGombok, new Vector2(touchPosNow.x, touchPosNow.y - teljesEltolas));
                        if (megnyomott != -1 && megnyomott < mutatottListaDb)
                        {
                            if (kivalasztottListaAzon == 0) inforolKilep(null, gyarakListaja[megnyomott], null, null, new Vector3(-1.0f, -1.0f, -1.0f));
                            else if (kivalasztottListaAzon == 1) inforolKilep(null, null, varosokListaja[megnyomott], null, new Vector3(-1.0f, -1.0f, -1.0f));
                            else if (kivalasztottListaAzon == 2) inforolKilep(null, null, null, megallokListaja[megnyomott], new Vector3(-1.0f, -1.0f, -1.0f));
                            touchPosition = touchPosNow;
                            touchNow = true;
                            return;
                        }
                    }
                }
                else
                {
                    if (listatScrollozhat == true)
                    {
                        // Scroll direction is locked once per press. Nothing moves until the
                        // finger is more than 10 px from origiTouchPos, and then the larger axis
                        // wins. Example: a move of (3, 12) has length about 12.4, so it locks
                        // vertical and the first delta is the whole 12 px from the start point.
                        // Later steps use only the locked axis's change since the previous step.
                        if (melyIranybaScrolloz == 0)
                        {
                            touchMoveVector = touchPosNow - origiTouchPos;
                            if (touchMoveVector.magnitude > 10.0f)
                            {
                                if (Mathf.Abs(touchMoveVector.y) > Mathf.Abs(touchMoveVector.x))
                                {
                                    melyIranybaScrolloz = 1;
                                    eltolas = touchMoveVector.y;
                                }
                                else
                                {
                                    melyIranybaScrolloz = 2;
                                    listaXeltolas = touchMoveVector.x;
                                }
                            }
                            else
                            {
                                eltolas = listaXeltolas = 0.0f;
                            }
                        }
                        else if (melyIranybaScrolloz == 1)
                        {
                            touchMoveVector = (touchPosNow - touchPosition);
                            eltolas = touchMoveVector.y;
                        }
                        else
                        {
                            touchMoveVector = (touchPosNow - touchPosition);
                            listaXeltolas = touchMoveVector.x;
                        }
                        teljesEltolas += eltolas;
                        // Horizontal panning applies only to list 2, and only when
                        // stationListaSzallitmanyDb is above 2 or the device type is 2.
                        if (kivalasztottListaAzon == 2)
                        {
                            if (stationListaSzallitmanyDb > 2 || hasznaltDeviceType == 2)
                            {
                                listaXTeljesEltolas += listaXeltolas;
                            }
                        }
                        if (kivalasztottListaAzon == 2)
                        {
                            // List 2 uses sorkoz6 and the other lists sorkoz5, and both vertical
                            // limits subtract felsoSavMagassaga. Example: 25 rows, 10 fitting,
                            // spacing 30 and a top bar of 60 allow -(16 * 30 - 60) = -420. The
                            // horizontal limit subtracts 1 from the column count on device type 2
                            // and 2 otherwise, so 5 columns 120 wide allow -480 or -360.
                            if (-teljesEltolas < 0.0f || mutatottListaDb < listaDbElferEgyszerre) teljesEltolas = 0.0f;
                            else if (-teljesEltolas > (mutatottListaDb - listaDbElferEgyszerre + 1) * sorkoz6 - felsoSavMagassaga) teljesEltolas = -((mutatottListaDb - listaDbElferEgyszerre + 1) * sorkoz6 - felsoSavMagassaga);
                            if (stationListaSzallitmanyDb > 2 || hasznaltDeviceType == 2)
                            {
                                if (-listaXTeljesEltolas < 0.0f || (hasznaltDeviceType != 2 && stationListaSzallitmanyDb < 3)) listaXTeljesEltolas = 0.0f;
                                else if (-listaXTeljesEltolas > (stationListaSzallitmanyDb - (hasznaltDeviceType != 2 ? 2 : 1)) * listaOszlopSzelesseg22) listaXTeljesEltolas = -((stationListaSzallitmanyDb - (hasznaltDeviceType != 2 ? 2 : 1)) * listaOszlopSzelesseg22);
                            }
                        }
                        else
                        {
                            if (-teljesEltolas < 0.0f || mutatottListaDb < listaDbElferEgyszerre) teljesEltolas = 0.0f;
                            else if (-teljesEltolas > (mutatottListaDb - listaDbElferEgyszerre + 1) * sorkoz5 - felsoSavMagassaga) teljesEltolas = -((mutatottListaDb - listaDbElferEgyszerre + 1) * sorkoz5 - felsoSavMagassaga);
                        }
                    }
                }
                touchPosition = touchPosNow;
                touchNow = true;
            }
            else
            {
                // On release both deltas decay by 5% per step and are clamped as in the held case.
                // listatScrollozhat is cleared, so the next press has to start in the row band to
                // scroll.
                eltolas *= 0.95f;
                listaXeltolas *= 0.95f;
                teljesEltolas += eltolas;
                if (kivalasztottListaAzon == 2)
                {
                    if (stationListaSzallitmanyDb > 2 || hasznaltDeviceType == 2)
                    {
                        listaXTeljesEltolas += listaXeltolas;
                    }
                }
                if (kivalasztottListaAzon == 2)
                {
                    if (-teljesEltolas < 0.0f || mutatottListaDb < listaDbElferEgyszerre) teljesEltolas = 0.0f;
					else if (-teljesEltolas > (mutatottListaDb - listaDbElferEgyszerre + 1) * sorkoz6 - felsoSavMagassaga) teljesEltolas = -((mutatottListaDb - listaDbElferEgyszerre + 1) * sorkoz6 - felsoSavMagassaga);
                    if (stationListaSzallitmanyDb > 2 || hasznaltDeviceType == 2)
                    {
                        if (-listaXTeljesEltolas < 0.0f || (hasznaltDeviceType != 2 && stationListaSzallitmanyDb < 3)) listaXTeljesEltolas = 0.0f;
                        else if (-listaXTeljesEltolas > (stationListaSzallitmanyDb - (hasznaltDeviceType != 2 ? 2 : 1)) * listaOszlopSzelesseg22) listaXTeljesEltolas = -((stationListaSzallitmanyDb - (hasznaltDeviceType != 2 ? 2 : 1)) * listaOszlopSzelesseg22);
                    }
                }
                else
                {
                    if (-teljesEltolas < 0.0f || mutatottListaDb < listaDbElferEgyszerre) teljesEltolas = 0.0f;
                    else if (-teljesEltolas > (mutatottListaDb - listaDbElferEgyszerre + 1) * sorkoz5 - felsoSavMagassaga) teljesEltolas = -((mutatottListaDb - listaDbElferEgyszerre + 1) * sorkoz5 - felsoSavMagassaga);
                }
                touchNow = false;
                listatScrollozhat = false;
            }
        }
        else if (kivalasztottOldal == HELPIPHONE)
        {
            if (Input.touchCount <= 1 && Input.GetMouseButton(0))
            {
				Vector2 touchPosNow = touchPosNowIgazitasa((Vector2)Input.mousePosition);
                if (touchNow == false)
                {
                    megnyomott = gombotAlulKeres(oldalakhozGombok, touchPosNow);
                    if (megnyomott != -1)
                    {
                        if (megnyomott != 7 && megnyomott != KILEPESGOMBIPHONE) oldaltValt(megnyomott);
                        else if (megnyomott == 7 || megnyomott == KILEPESGOMBIPHONE) inforolKilep(null, null, null, null, new Vector3(-1.0f, -1.0f, -1.0f));
                        touchNow = true;
                        touchPosition = touchPosNow;
                        return;
                    }
                    // Apart from the page buttons, a first-step tap in the band from 100 px in
                    // from the left edge to 200 px in from the right edge, and within 50 px of
                    // mid-height, opens linkString.
                    if (touchPosNow.x > 100.0f && touchPosNow.x < kepernyoSzelesseg - 200.0f && touchPosNow.y > (kepernyoMagassag / 2) - 50 && touchPosNow.y < (kepernyoMagassag / 2) + 50)
                    {
                        Application.OpenURL(linkString);
                    }
                }
                touchPosition = touchPosNow;
                touchNow = true;
            }
            else
            {
                touchNow = false;
            }
        }
        else
        {//bármely esetre
            // Every other page handles only the shared page buttons.
            if (Input.touchCount <= 1 && Input.GetMouseButton(0))
            {
                Vector2 touchPosNow = touchPosNowIgazitasa((Vector2)Input.mousePosition);
                if (touchNow == false)
                {
                    megnyomott = gombotAlulKeres(oldalakhozGombok, touchPosNow);
                    if (megnyomott != -1)
                    {
						if ( megnyomott != 7 && megnyomott != KILEPESGOMBIPHONE) oldaltValt(megnyomott);
                        else if (megnyomott == 7 || megnyomott == KILEPESGOMBIPHONE) inforolKilep(null, null, null, null, new Vector3(-1.0f, -1.0f, -1.0f));
                        touchNow = true;
                        touchPosition = touchPosNow;
                        return;
                    }
                }
                touchPosition = touchPosNow;
                touchNow = true;
            }
            else
            {
                touchNow = false;
            }
        }
    }
}
