/*
 * Runs the whole per-frame flow of the game scene from one Update method, in a fixed priority
 * order. First it keeps a tile marker in place, plays a queued sound, and skips the rest of the
 * frame while mentesInt is positive. During the tutorial, once the map is ready, it tracks press,
 * hold and release of the primary button. It handles a slide-down text panel on device types 2 and
 * 3, and walks the step id tutorialLepesAzon through a long chain that alternates touch steps,
 * wait steps and auto-scroll steps. Before the map is ready, each frame advances palayaGeneralas,
 * runs the setup stage scheduled for that count, and finally builds the interface. After that,
 * touches go to one of three handlers chosen by view mode and flags.
 */
using System;
using UnityEngine;

public partial class NewBehaviourScript : MonoBehaviour
{
	/// <summary>
	/// Unity calls this once per frame. Every early return ends all remaining work for that frame.
	/// So where each return sits decides whether loading, tutorial steps or the normal touch
	/// handlers at the bottom run at all.
	/// </summary>
	private void Update()
	{
		// While the countdown is positive the marker is placed again every frame, in
		// scroll-relative coordinates. x and z are the tile coordinate minus the truncated scroll
		// offset minus 2.5. Height is read from heig at the marker tile and scaled by
		// talajKulonbseg. Example: jeloloPos.x 250 and mapscroll.x 240.7 give 250 - 240 - 0.5 - 2
		// = 7.5.
		if (jeloloVisszaszamlalo > 0)
		{
			odaugroJeloloKup.transform.position = new Vector3((float)jeloloPos.x - (float)((int)mapscroll.x) - 0.5f - 2f, talajKulonbseg * heig[(int)jeloloPos.x][(int)jeloloPos.y], (float)jeloloPos.y - (float)((int)mapscroll.y) - 0.5f - 2f);
		}
		// kovHang acts as a one-shot queue. Any value above -1 is played once and then reset to
		// -1, so the same sound is not played again next frame.
		if (kovHang > -1)
		{
			hangotIde(kovHang);
			kovHang = -1;
		}
		// While mentesInt is positive, nothing below runs: no tutorial steps, no loading stages
		// and no touch handling.
		if (mentesInt > 0)
		{
			return;
		}
		// The tutorial only advances after loading has finished, when palayaGeneralas has reached
		// sizeesizee1016. Until then, the staged loading block further down runs instead.
		if (tutorialbanVagyunk && palayaGeneralas >= sizeesizee1016)
		{
			// On the first frame after release, the last held position becomes the release point.
			// This must run before tutorialTouchVOLT is overwritten, because it relies on that
			// field still holding the previous frame's state.
			if (!Input.GetMouseButton(0) && tutorialTouchVOLT)
			{
				tutorialhozFELENGEDTouchHelye = tutorialhozTouchHelye;
			}
			// tutorialTouchVOLT keeps last frame's pressed state and tutorialTouchVan the current
			// one. A press edge is TouchVan && !VOLT, and a release edge is !TouchVan && VOLT. The
			// touch steps below test these edges.
			tutorialTouchVOLT = tutorialTouchVan;
			// The position is divided by GUIszorzo so it is in the same units as the GUI
			// rectangles it is compared against. With GUIszorzo 2, a touch at pixel (800, 600)
			// becomes (400, 300).
			tutorialhozTouchHelye = Input.mousePosition / (float)GUIszorzo;
			tutorialTouchVan = Input.GetMouseButton(0);
			// On a press edge, both the start and the release point reset to the press position. A
			// tap that never moves therefore has equal start and release points.
			if (tutorialTouchVan && !tutorialTouchVOLT)
			{
				tutorialhozKEZDOTouchHelye = tutorialhozTouchHelye;
				tutorialhozFELENGEDTouchHelye = tutorialhozTouchHelye;
			}
			// The slide-down panel is only handled for device types 2 and 3. On other types these
			// checks are skipped and the step chain runs directly.
			if (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3)
			{
				// A press edge on the 50-unit strip just below the panel's lower edge closes the
				// panel. The strip lies below tutorilaLecsuszoY - tutorilaLecsuszoM and is inset
				// by jobbMag on both sides. It only counts while the panel is not closed and not
				// moving. Closing moves in the negative direction at tutorialLecsuszoSebesseg,
				// toward a target of -10.
				if (tutorialLecsuszoSzamlalo > -10 && tutorialLecsuszoIranya == 0 && tutorialTouchVan && !tutorialTouchVOLT && tutorialhozTouchHelye.x > tutorilaLecsuszoX + jobbMag && tutorialhozTouchHelye.x < tutorilaLecsuszoX + tutorilaLecsuszoSz - jobbMag && tutorialhozTouchHelye.y > tutorilaLecsuszoY - tutorilaLecsuszoM - 50 && tutorialhozTouchHelye.y < tutorilaLecsuszoY - tutorilaLecsuszoM)
				{
					tutorialLecsuszoIranya = -1 * tutorialLecsuszoSebesseg;
					tutorialEgyenloLecsuszott = -10;
					// At step 184, closing the panel also hides the cancel hand hint and restarts
					// both of its animation counters from 0.
					if (tutorialLepesAzon == 184)
					{
						tutorialCancelKezetMutat = false;
						cancelAnimSzamlalo = 0;
						cancelAnimSzamlaloNYIL = 0;
					}
					// The touch is flagged and the frame ends, so neither the step chain nor the
					// touch handlers at the bottom see this press.
					neKezeljukEztATouchotLalalalalalalalalalalalalalalalalaJajirdmaratnormalisralegyszives = true;
					return;
				}
				// Motion stops once the counter reaches or passes its target in the current
				// direction. Example: moving negative with counter -10 and target -10 sets the
				// direction to 0. This method only reads the counter; it changes only the
				// direction and target.
				if (tutorialLecsuszoSzamlalo >= tutorialEgyenloLecsuszott && tutorialLecsuszoIranya > 0 || tutorialLecsuszoSzamlalo <= tutorialEgyenloLecsuszott && tutorialLecsuszoIranya < 0)
				{
					tutorialLecsuszoIranya = 0;
				}
				// Both alternatives in the inner condition reduce to the direction being 0, so
				// this only needs the panel to be open and at rest. At step 184, a press edge in
				// the jobbMag-wide corner at the panel's right end toggles the cancel hand hint.
				if (tutorialLecsuszoSzamlalo > -10 && (tutorialLecsuszoSzamlalo >= tutorialEgyenloLecsuszott && tutorialLecsuszoIranya == 0 || tutorialLecsuszoSzamlalo <= tutorialEgyenloLecsuszott && tutorialLecsuszoIranya == 0) && tutorialLepesAzon == 184 && tutorialTouchVan && !tutorialTouchVOLT && tutorialhozTouchHelye.x > tutorilaLecsuszoX + tutorilaLecsuszoSz - jobbMag && tutorialhozTouchHelye.x < tutorilaLecsuszoX + tutorilaLecsuszoSz && tutorialhozTouchHelye.y > tutorilaLecsuszoY - tutorilaLecsuszoM - 50 && tutorialhozTouchHelye.y < tutorilaLecsuszoY - tutorilaLecsuszoM)
				{
					tutorialCancelKezetMutat = !tutorialCancelKezetMutat;
					if (tutorialCancelKezetMutat)
					{
						cancelAnimSzamlalo = 0;
						cancelAnimSzamlaloNYIL = 0;
						// Showing the hint moves the second text line far off screen, at -10000,
						// so it does not overlap the hint.
						tutorialAblakText2.pixelOffset = new Vector2(-10000f, -10000f);
					}
					else
					{
						cancelAnimSzamlalo = 0;
						cancelAnimSzamlaloNYIL = 0;
						// Hiding the hint restores the second text line under the panel. The
						// offset is given in the layout of transform2015Vector2, anchored to the
						// middle, 50 units below the panel edge shifted by
						// tutorialEgyenloLecsuszottEltolashoz. The panel then starts to close.
						tutorialAblakText2.pixelOffset = mainMenuScript.transform2015Vector2(new Vector2(0f, (float)(-tutorilaLecsuszoM + tutorialEgyenloLecsuszottEltolashoz - 45 - 5)), mainMenuScript.Anchor.middle);
						tutorialLecsuszoIranya = -1 * tutorialLecsuszoSebesseg;
						tutorialEgyenloLecsuszott = -10;
					}
					neKezeljukEztATouchotLalalalalalalalalalalalalalalalalaJajirdmaratnormalisralegyszives = true;
					return;
				}
				// A counter at or below -10 means the panel is fully closed. The direction is
				// forced to 0, and goHirIkonKijeloloValtoztato(1) is called on every frame the
				// panel stays closed.
				if (tutorialLecsuszoSzamlalo <= -10)
				{
					tutorialLecsuszoIranya = 0;
					goHirIkonKijeloloValtoztato(1);
					// A press edge in the top 50 units of the screen reopens the panel.
					// Horizontally it must fall between the panel's right-end strip and RAKODOADD
					// units beyond the right edge. The motion turns positive, with
					// tutorialEgyenloLecsuszottEltolashoz as target. This branch does not return,
					// so the step chain still runs this frame.
					if (tutorialTouchVan && !tutorialTouchVOLT && tutorialhozTouchHelye.x > tutorilaLecsuszoX + tutorilaLecsuszoSz - jobbMag && tutorialhozTouchHelye.x < tutorilaLecsuszoX + tutorilaLecsuszoSz + RAKODOADD && tutorialhozTouchHelye.y > screenSize.y - 50f && tutorialhozTouchHelye.y < screenSize.y)
					{
						goHirIkonKijeloloValtoztato(2);
						tutorialLecsuszoIranya = tutorialLecsuszoSebesseg;
						tutorialEgyenloLecsuszott = tutorialEgyenloLecsuszottEltolashoz;
						if (tutorialLepesAzon == 184)
						{
							tutorialCancelKezetMutat = false;
							cancelAnimSzamlalo = 0;
						}
						// At step 210, reopening also hides the closed-panel arrow by giving it a
						// zero-size inset.
						if (tutorialLepesAzon == 210)
						{
							tutorialAblakTextureBecsukoNYIL.pixelInset = new Rect(0f, 0f, 0f, 0f);
						}
					}
				}
			}
			// In the step chain, touch steps advance only when tutorialJoGUITouchVan accepts the
			// current position. Wait steps advance when tutorialLephet is true, which this method
			// only ever clears. Scroll steps move kovetkezoMapScroll every frame and return until
			// the target is passed. Most transitions end with meshing(true).
			if (tutorialLepesAzon == -20)
			{
				// Step -20 advances only on a release edge whose release point passes
				// tutorialElforgatottTeglalapJoTouch with index 1. tutorialRanyomhatAGyarra
				// becomes true then and stays true until step -10 moves on. On every other frame
				// at -20 it is forced to false.
				if (!tutorialTouchVan && tutorialTouchVOLT && tutorialElforgatottTeglalapJoTouch(tutorialhozFELENGEDTouchHelye.x, tutorialhozFELENGEDTouchHelye.y, 1))
				{
					tutorialLepesAzon = -10;
					tutorialLephet = false;
					tutorialRaallitGuira(-1);
					tutorialKezelhetoGuiTouchLephet = false;
					tutorialbanScrollozhat = false;
					tutorialRanyomhatAGyarra = true;
				}
				else
				{
					tutorialRanyomhatAGyarra = false;
				}
			}
			else if (tutorialLepesAzon == -10)
			{
				// Device types 2 and 3 go through the scroll step -5 before step 0. The other
				// types go straight to step 0 and can touch the GUI at once.
				if (tutorialLephet)
				{
					if (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3)
					{
						tutorialLepesAzon = -5;
						tutorialKezelhetoGuiTouchLephet = false;
						// The per-frame scroll delta is the remaining distance divided by 50, and
						// it is subtracted each frame. Example: x at 261 with a correction of 0
						// gives (261 - 241) / 50 = 0.4 per frame, which covers the distance in 50
						// frames.
						tutorialAutoScroll = new Vector2((kovetkezoMapScroll.x - 241f - scrollKorrekcioX) / 50f, (kovetkezoMapScroll.y - 241f - scrollKorrekcioY) / 50f);
					}
					else
					{
						tutorialLepesAzon = 0;
						tutorialKezelhetoGuiTouchLephet = true;
					}
					tutorialLephet = false;
					tutorialRaallitGuira(0);
					tutorialbanScrollozhat = false;
					tutorialRanyomhatAGyarra = false;
					tutorialAblakSzovegBeallit(1);
					tutorialRaalitCelKerszt(-1);
				}
			}
			else if (tutorialLepesAzon == -5)
			{
				kovetkezoMapScroll.x -= tutorialAutoScroll.x;
				kovetkezoMapScroll.y -= tutorialAutoScroll.y;
				// The scroll step returns every frame, so the step chain and touch handling stay
				// idle while the view moves. It ends once both coordinates pass the comparison for
				// the device type: greater than the target for type 2, less than the target for
				// type 3.
				if (mainMenuScript.deviceType == 2 && kovetkezoMapScroll.x > 241f + scrollKorrekcioX && kovetkezoMapScroll.y > 241f + scrollKorrekcioY || mainMenuScript.deviceType == 3 && kovetkezoMapScroll.x < 241f + scrollKorrekcioX && kovetkezoMapScroll.y < 241f + scrollKorrekcioY)
				{
					tutorialLepesAzon = 0;
					meshing(true);
				}
				return;
			}
			else if (tutorialLepesAzon == 0 && tutorialTouchVan)
			{
				// A touch that tutorialJoGUITouchVan does not accept ends the whole frame here.
				// That also keeps it away from the normal touch handlers below.
				if (!tutorialJoGUITouchVan(tutorialhozTouchHelye))
				{
					return;
				}
				// Several step ids are named constants, such as VASUTIHIDEPITES, RAKODOADD,
				// NAPHOSSZA, jobbMag, sizeeFelulrol and gyarSzam. The order of the steps therefore
				// depends on their values as well as on the numeric literals, so changing one of
				// these constants can reorder or merge steps.
				tutorialLepesAzon = VASUTIHIDEPITES;
				tutorialAblakSzovegBeallit(1);
				tutorialKezelhetoGuiTouchLephet = true;
			}
			else if (tutorialLepesAzon == VASUTIHIDEPITES)
			{
				// Animation-wait steps hold while either bottom GUI animation counter is nonzero.
				// They then show the next text and highlight, and move to the touch step that
				// follows.
				if (alsoGUIanimacio != 0 || alsoGUIanimacio2 != 0)
				{
					return;
				}
				tutorialAblakSzovegBeallit(2);
				tutorialRaallitGuira(2);
				tutorialLepesAzon = RAKODOADD;
				tutorialKezelhetoGuiTouchLephet = false;
			}
			else if (tutorialLepesAzon == RAKODOADD && tutorialTouchVan)
			{
				// Accepting this touch starts a guided build. It sets the start and end tiles, the
				// expected tile count, tutorialTalajBool and the hand hint, then remeshes.
				// Example: (248, 249) to (248, 251) spans three tiles along y, which matches
				// tutorialEpitTileDb 3.
				if (!tutorialJoGUITouchVan(tutorialhozTouchHelye))
				{
					return;
				}
				tutorialLephet = false;
				tutorialAblakSzovegBeallit(3);
				tutorialRaallitGuira(-1);
				tutorialLepesAzon = 30;
				tutorialKezelhetoGuiTouchLephet = true;
				tutorialhozEpitKezd = new Vector2(248f, 249f);
				tutorialhozEpitVeg = new Vector2(248f, 251f);
				tutorialEpitTileDb = 3;
				tutorialTalajBool = true;
				tutorialKezBeallit(1);
				meshing(true);
			}
			else if (tutorialLepesAzon == 30)
			{
				// The wait step ends when tutorialLephet is true. Device types 2 and 3 then scroll
				// through step 35, while the others go straight to touch step 40.
				if (tutorialLephet)
				{
					if (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3)
					{
						tutorialLepesAzon = 35;
						tutorialKezelhetoGuiTouchLephet = false;
						tutorialAutoScroll = new Vector2((kovetkezoMapScroll.x - 250f - scrollKorrekcioX) / 50f, (kovetkezoMapScroll.y - 240f - scrollKorrekcioY) / 50f);
					}
					else
					{
						tutorialLepesAzon = 40;
						tutorialKezelhetoGuiTouchLephet = true;
					}
					tutorialLephet = false;
					tutorialAblakSzovegBeallit(4);
					tutorialRaallitGuira(3);
					// Start and end at (-1, -1) and a count of 0 clear the guided build. Each
					// build step is followed by this reset once it completes.
					tutorialhozEpitKezd = new Vector2(-1f, -1f);
					tutorialhozEpitVeg = new Vector2(-1f, -1f);
					tutorialEpitTileDb = 0;
					tutorialTalajBool = false;
					tutorialKezBeallit(-1);
					// Station 0 gets 1E+09 stored in nalamVan at index VASUTIHIDEPITES before the
					// next step.
					allomaspok[0].nalamVan[VASUTIHIDEPITES] = 1E+09f;
					meshing(true);
				}
			}
			else
			{
				if (tutorialLepesAzon == 35)
				{
					kovetkezoMapScroll.x -= tutorialAutoScroll.x;
					kovetkezoMapScroll.y -= tutorialAutoScroll.y;
					// The end test here mixes directions: x must pass above 250 and y must pass
					// below 240, both with the scroll corrections added.
					if (kovetkezoMapScroll.x > 250f + scrollKorrekcioX && kovetkezoMapScroll.y < 240f + scrollKorrekcioY)
					{
						tutorialLepesAzon = 40;
						meshing(true);
					}
					return;
				}
				if (tutorialLepesAzon == 40 && tutorialTouchVan)
				{
					if (!tutorialJoGUITouchVan(tutorialhozTouchHelye))
					{
						return;
					}
					tutorialLephet = false;
					tutorialLepesAzon = 50;
					tutorialAblakSzovegBeallit(5);
					tutorialRaallitGuira(-1);
					// The build area from (258, 246) to (260, 247) is three tiles by two, which
					// gives the tile count of 6 set below.
					tutorialhozEpitKezd = new Vector2(258f, 246f);
					tutorialhozEpitVeg = new Vector2(260f, 247f);
					tutorialEpitTileDb = 6;
					tutorialTalajBool = true;
					tutorialKezelhetoGuiTouchLephet = true;
					tutorialKezBeallit(2);
					meshing(true);
				}
				else if (tutorialLepesAzon == 50)
				{
					if (tutorialLephet)
					{
						if (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3)
						{
							tutorialLepesAzon = 55;
							tutorialKezelhetoGuiTouchLephet = false;
							// This scroll divides by 30 instead of 50, so it reaches the target in
							// about 30 frames.
							tutorialAutoScroll = new Vector2((kovetkezoMapScroll.x - 246f - scrollKorrekcioX) / 30f, (kovetkezoMapScroll.y - 238.4f - scrollKorrekcioY) / 30f);
						}
						else
						{
							tutorialLepesAzon = NAPHOSSZA;
							tutorialKezelhetoGuiTouchLephet = true;
						}
						tutorialLephet = false;
						tutorialAblakSzovegBeallit(6);
						tutorialRaallitGuira(4);
						tutorialhozEpitKezd = new Vector2(-1f, -1f);
						tutorialhozEpitVeg = new Vector2(-1f, -1f);
						tutorialEpitTileDb = 0;
						tutorialTalajBool = false;
						tutorialKezBeallit(-1);
						meshing(true);
					}
				}
				else
				{
					if (tutorialLepesAzon == 55)
					{
						kovetkezoMapScroll.x -= tutorialAutoScroll.x;
						kovetkezoMapScroll.y -= tutorialAutoScroll.y;
						if (kovetkezoMapScroll.x < 246f + scrollKorrekcioX && kovetkezoMapScroll.y < 238.4f + scrollKorrekcioY)
						{
							tutorialLepesAzon = NAPHOSSZA;
							meshing(true);
						}
						return;
					}
					if (tutorialLepesAzon == NAPHOSSZA && tutorialTouchVan)
					{
						if (!tutorialJoGUITouchVan(tutorialhozTouchHelye))
						{
							return;
						}
						tutorialLepesAzon = 70;
						tutorialAblakSzovegBeallit(7);
						tutorialKezelhetoGuiTouchLephet = true;
					}
					else if (tutorialLepesAzon == 70)
					{
						if (alsoGUIanimacio != 0 || alsoGUIanimacio2 != 0)
						{
							return;
						}
						tutorialAblakSzovegBeallit(7);
						tutorialRaallitGuira(1);
						// The next touch step id is jobbMag, the same field used above as the
						// horizontal inset of the panel's touch strips.
						tutorialLepesAzon = jobbMag;
						tutorialKezelhetoGuiTouchLephet = true;
					}
					else if (tutorialLepesAzon == jobbMag && tutorialTouchVan)
					{
						if (!tutorialJoGUITouchVan(tutorialhozTouchHelye))
						{
							return;
						}
						tutorialLephet = false;
						tutorialAblakSzovegBeallit(8);
						tutorialRaallitGuira(-1);
						tutorialLepesAzon = 90;
						tutorialKezelhetoGuiTouchLephet = true;
						// (251, 246) to (257, 246) is a straight run of seven tiles along x, which
						// matches tutorialEpitTileDb 7.
						tutorialhozEpitKezd = new Vector2(251f, 246f);
						tutorialhozEpitVeg = new Vector2(257f, 246f);
						tutorialEpitTileDb = 7;
						tutorialTalajBool = true;
						tutorialKezBeallit(3);
						meshing(true);
					}
					else if (tutorialLepesAzon == 90)
					{
						if (tutorialLephet)
						{
							if (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3)
							{
								tutorialLepesAzon = sizeeFelulrol;
								tutorialKezelhetoGuiTouchLephet = false;
								tutorialAutoScroll = new Vector2((kovetkezoMapScroll.x - 243f - scrollKorrekcioX) / 30f, (kovetkezoMapScroll.y - 239f - scrollKorrekcioY) / 30f);
							}
							else
							{
								tutorialLepesAzon = gyarSzam;
								tutorialKezelhetoGuiTouchLephet = true;
							}
							tutorialLephet = false;
							tutorialAblakSzovegBeallit(9);
							tutorialRaallitGuira(5);
							tutorialhozEpitKezd = new Vector2(-1f, -1f);
							tutorialhozEpitVeg = new Vector2(-1f, -1f);
							tutorialEpitTileDb = 0;
							tutorialTalajBool = false;
							tutorialKezBeallit(-1);
							meshing(true);
						}
					}
					else
					{
						if (tutorialLepesAzon == sizeeFelulrol)
						{
							kovetkezoMapScroll.x -= tutorialAutoScroll.x;
							kovetkezoMapScroll.y -= tutorialAutoScroll.y;
							if (kovetkezoMapScroll.x < 243f + scrollKorrekcioX && kovetkezoMapScroll.y > 239f + scrollKorrekcioY)
							{
								tutorialLepesAzon = gyarSzam;
								meshing(true);
							}
							return;
						}
						if (tutorialLepesAzon == gyarSzam && tutorialTouchVan)
						{
							if (!tutorialJoGUITouchVan(tutorialhozTouchHelye))
							{
								return;
							}
							tutorialLephet = false;
							tutorialAblakSzovegBeallit(VASUTIHIDEPITES);
							tutorialRaallitGuira(-1);
							tutorialLepesAzon = 110;
							tutorialKezelhetoGuiTouchLephet = true;
							// The start x is greater than the end x, so this guided build runs
							// toward smaller x. tutorialTalajBool is false here and
							// tutorialTalajIrany is set to 4.
							tutorialhozEpitKezd = new Vector2(250f, 246f);
							tutorialhozEpitVeg = new Vector2(248f, 248f);
							tutorialEpitTileDb = 5;
							tutorialTalajBool = false;
							tutorialTalajIrany = 4;
							meshing(true);
						}
						else if (tutorialLepesAzon == 110)
						{
							if (tutorialLephet)
							{
								tutorialLephet = false;
								tutorialAblakSzovegBeallit(VASUTIDEPOEPITES);
								tutorialRaallitGuira(-1);
								tutorialLepesAzon = 120;
								tutorialhozEpitKezd = new Vector2(-1f, -1f);
								tutorialhozEpitVeg = new Vector2(-1f, -1f);
								tutorialEpitTileDb = 0;
								tutorialTalajBool = false;
								tutorialKezelhetoGuiTouchLephet = false;
								meshing(true);
								// Device types 2 and 3 get a delta that is subtracted toward a
								// corrected target. The other types get a fixed 0.1 that step 120
								// adds, so their view creeps 0.1 tiles per frame until it passes
								// (244, 239).
								if (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3)
								{
									tutorialAutoScroll = new Vector2((kovetkezoMapScroll.x - 249f - scrollKorrekcioX) / 30f, (kovetkezoMapScroll.y - 246f - scrollKorrekcioY) / 30f);
								}
								else
								{
									tutorialAutoScroll = new Vector2(0.1f, 0.1f);
								}
							}
						}
						else if (tutorialLepesAzon == 120)
						{
							if (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3)
							{
								kovetkezoMapScroll.x -= tutorialAutoScroll.x;
								kovetkezoMapScroll.y -= tutorialAutoScroll.y;
							}
							else
							{
								kovetkezoMapScroll.x += tutorialAutoScroll.x;
								kovetkezoMapScroll.y += tutorialAutoScroll.y;
							}
							// Each device group has its own end test. Types 2 and 3 use targets
							// shifted by scrollKorrekcioX and scrollKorrekcioY, while types 0, 1,
							// 5, 6 and 7 use the fixed 244 and 239.
							if ((mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3) && kovetkezoMapScroll.x > 249f + scrollKorrekcioX && kovetkezoMapScroll.y > 246f + scrollKorrekcioY || (mainMenuScript.deviceType == 0 || mainMenuScript.deviceType == 1 || mainMenuScript.deviceType == 5 || mainMenuScript.deviceType == 6 || mainMenuScript.deviceType == 7) && kovetkezoMapScroll.x > 244f && kovetkezoMapScroll.y > 239f)
							{
								tutorialLephet = false;
								tutorialAblakSzovegBeallit(VASUTIDEPOEPITES);
								tutorialRaallitGuira(6);
								tutorialLepesAzon = 130;
								tutorialhozEpitKezd = new Vector2(-1f, -1f);
								tutorialhozEpitVeg = new Vector2(-1f, -1f);
								tutorialEpitTileDb = 0;
								tutorialTalajBool = false;
								tutorialKezelhetoGuiTouchLephet = false;
								meshing(true);
								// These bounds are set together with the step change to 130. Step
								// 200 sets them again later, with different minimum and maximum
								// values.
								tutorialScrollMin = new Vector2(240f, 220f);
								tutorialScrollMax = new Vector2(250f, 250f);
							}
						}
						else if (tutorialLepesAzon == 130 && tutorialTouchVan)
						{
							if (!tutorialJoGUITouchVan(tutorialhozTouchHelye))
							{
								return;
							}
							tutorialLephet = false;
							tutorialAblakSzovegBeallit(VASUTALLOMASEPITES);
							tutorialRaallitGuira(-1);
							tutorialLepesAzon = 140;
							tutorialKezelhetoGuiTouchLephet = true;
							// A single-tile build at (257, 254) with count 1 and
							// tutorialTalajIrany 999. The target cross is shown with index
							// gyarSzam and hidden again when step 140 completes.
							tutorialhozEpitKezd = new Vector2(257f, 254f);
							tutorialhozEpitVeg = new Vector2(257f, 254f);
							tutorialEpitTileDb = 1;
							tutorialTalajBool = true;
							tutorialTalajIrany = 999;
							tutorialRaalitCelKerszt(gyarSzam);
							meshing(true);
						}
						else if (tutorialLepesAzon == 140)
						{
							if (tutorialLephet)
							{
								if (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3)
								{
									tutorialLepesAzon = 145;
									tutorialKezelhetoGuiTouchLephet = false;
									tutorialAutoScroll = new Vector2((kovetkezoMapScroll.x - 250f - scrollKorrekcioX) / 50f, (kovetkezoMapScroll.y - 251f - scrollKorrekcioY) / 50f);
								}
								else
								{
									tutorialLepesAzon = 150;
									tutorialKezelhetoGuiTouchLephet = true;
								}
								tutorialLephet = false;
								tutorialAblakSzovegBeallit(SINEPITES);
								tutorialRaallitGuira(7);
								tutorialhozEpitKezd = new Vector2(-1f, -1f);
								tutorialhozEpitVeg = new Vector2(-1f, -1f);
								tutorialEpitTileDb = 0;
								tutorialTalajBool = false;
								tutorialRaalitCelKerszt(-1);
								meshing(true);
							}
						}
						else
						{
							if (tutorialLepesAzon == 145)
							{
								kovetkezoMapScroll.x -= tutorialAutoScroll.x;
								kovetkezoMapScroll.y -= tutorialAutoScroll.y;
								if (kovetkezoMapScroll.x > 250f + scrollKorrekcioX && kovetkezoMapScroll.y > 251f + scrollKorrekcioY)
								{
									tutorialLepesAzon = 150;
									meshing(true);
								}
								return;
							}
							if (tutorialLepesAzon == 150 && tutorialTouchVan)
							{
								if (!tutorialJoGUITouchVan(tutorialhozTouchHelye))
								{
									return;
								}
								tutorialLephet = false;
								tutorialAblakSzovegBeallit(VASUTIALAGUTEPITES);
								tutorialRaallitGuira(-1);
								tutorialLepesAzon = 160;
								tutorialKezelhetoGuiTouchLephet = true;
								// The build runs from (255, 256) to (261, 262), and its expected
								// tile count is the constant BUSZMEGALLOADD rather than a literal.
								tutorialhozEpitKezd = new Vector2(255f, 256f);
								tutorialhozEpitVeg = new Vector2(261f, 262f);
								tutorialEpitTileDb = BUSZMEGALLOADD;
								tutorialTalajBool = true;
								tutorialTalajIrany = 999;
								meshing(true);
							}
							else if (tutorialLepesAzon == 160)
							{
								if (tutorialLephet)
								{
									if (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3)
									{
										tutorialLepesAzon = 165;
										tutorialKezelhetoGuiTouchLephet = false;
										tutorialAutoScroll = new Vector2((kovetkezoMapScroll.x - 248f - scrollKorrekcioX) / 50f, (kovetkezoMapScroll.y - 242f - scrollKorrekcioY) / 50f);
									}
									else
									{
										tutorialLepesAzon = 170;
										tutorialKezelhetoGuiTouchLephet = true;
									}
									tutorialLephet = false;
									tutorialAblakSzovegBeallit(VASUTIJELZOEPITES);
									tutorialRaallitGuira(4);
									tutorialhozEpitKezd = new Vector2(-1f, -1f);
									tutorialhozEpitVeg = new Vector2(-1f, -1f);
									tutorialEpitTileDb = 0;
									tutorialTalajBool = false;
									meshing(true);
								}
							}
							else
							{
								if (tutorialLepesAzon == 165)
								{
									kovetkezoMapScroll.x -= tutorialAutoScroll.x;
									kovetkezoMapScroll.y -= tutorialAutoScroll.y;
									if (kovetkezoMapScroll.x < 248f + scrollKorrekcioX && kovetkezoMapScroll.y < 242f + scrollKorrekcioY)
									{
										tutorialLepesAzon = 170;
										meshing(true);
									}
									return;
								}
								if (tutorialLepesAzon == 170 && tutorialTouchVan)
								{
									if (!tutorialJoGUITouchVan(tutorialhozTouchHelye))
									{
										return;
									}
									tutorialLepesAzon = 180;
									tutorialAblakSzovegBeallit(BUSZMEGALLOADD);
									tutorialKezelhetoGuiTouchLephet = true;
								}
								else if (tutorialLepesAzon == 180)
								{
									if (alsoGUIanimacio != 0 || alsoGUIanimacio2 != 0)
									{
										return;
									}
									tutorialAblakSzovegBeallit(BUSZMEGALLOADD);
									tutorialRaallitGuira(5);
									tutorialLepesAzon = 181;
									tutorialKezelhetoGuiTouchLephet = true;
								}
								else if (tutorialLepesAzon == 181 && tutorialTouchVan)
								{
									if (!tutorialJoGUITouchVan(tutorialhozTouchHelye))
									{
										return;
									}
									tutorialLephet = false;
									tutorialAblakSzovegBeallit(BUSZMEGALLOADD);
									tutorialRaallitGuira(-1);
									tutorialLepesAzon = 182;
									tutorialKezelhetoGuiTouchLephet = true;
									tutorialhozEpitKezd = new Vector2(256f, 247f);
									tutorialhozEpitVeg = new Vector2(257f, 248f);
									tutorialEpitTileDb = 3;
									tutorialTalajBool = false;
									tutorialTalajIrany = 4;
									meshing(true);
								}
								else if (tutorialLepesAzon == 182)
								{
									if (tutorialLephet)
									{
										tutorialLephet = false;
										tutorialAblakSzovegBeallit(BUSZMEGALLOADD);
										tutorialRaallitGuira(VASUTALLOMASEPITES);
										tutorialLepesAzon = 183;
										tutorialhozEpitKezd = new Vector2(-1f, -1f);
										tutorialhozEpitVeg = new Vector2(-1f, -1f);
										tutorialEpitTileDb = 0;
										tutorialTalajBool = false;
										tutorialKezelhetoGuiTouchLephet = true;
										tutorialKezBeallit(-1);
										meshing(true);
									}
								}
								else if (tutorialLepesAzon == 183 && tutorialTouchVan)
								{
									if (!tutorialJoGUITouchVan(tutorialhozTouchHelye))
									{
										return;
									}
									tutorialLephet = false;
									tutorialAblakSzovegBeallit(VASUTALLOMASADD);
									tutorialRaallitGuira(-1);
									tutorialLepesAzon = 184;
									// Step 184 turns on tutorialCamera, allows taps on cancel and
									// resets the tap counter. Both ways out of step 184 below
									// depend on these settings.
									tutorialCamera.enabled = true;
									tutorialKezelhetoGuiTouchLephet = true;
									if (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3)
									{
										// Device types 2 and 3 get a shorter guided line ending at
										// y 252. The others end at y 254. Both lines share the
										// tile count gyarSzam.
										tutorialhozEpitKezd = new Vector2(257f, 249f);
										tutorialhozEpitVeg = new Vector2(257f, 252f);
									}
									else
									{
										tutorialhozEpitKezd = new Vector2(257f, 249f);
										tutorialhozEpitVeg = new Vector2(257f, 254f);
									}
									tutorialEpitTileDb = gyarSzam;
									tutorialTalajBool = true;
									meshing(true);
									tutorialKezBeallit(4);
									tutorialbanCancelTappolhat = true;
									tutorialTovabbEngedeshezTappSzamlalo = 0;
								}
								else if (tutorialLepesAzon == 184)
								{
									// The step advances on tutorialLephet or once the tap counter
									// exceeds 2, which means three counted taps since the reset at
									// step 183. The teardown disables the camera, blanks every
									// cancel texture, destroys the hand object through
									// strangeDestroy by reference, hides both arrows, and clears
									// the double-tap and zoom flags.
									if (tutorialLephet || tutorialTovabbEngedeshezTappSzamlalo > 2)
									{
										tutorialAblakSzovegBeallit(KIKOTOADD);
										tutorialRaallitGuira(-1);
										tutorialLepesAzon = 190;
										tutorialCamera.enabled = false;
										tutorialKezelhetoGuiTouchLephet = false;
										meshing(true);
										tutorialbanCancelTappolhat = false;
										for (int k = 0; k < tutorialCancelTexture.Length; k++)
										{
											tutorialCancelTexture[k].pixelInset = new Rect(0f, 0f, 0f, 0f);
										}
										strangeDestroy(ref tutorialCancelKezGameObject);
										tutorialAblakTextureNYIL.pixelInset = new Rect(0f, 0f, 0f, 0f);
										tutorialAblakTextureBecsukoNYIL.pixelInset = new Rect(0f, 0f, 0f, 0f);
										tutorialKezBeallit(-1);
										vanDuplaTap = false;
										zoomolunkEppen = false;
									}
								}
								else if (tutorialLepesAzon == 190)
								{
									// The tap counter is not reset between steps 184 and 190. If
									// step 184 ended because the counter exceeded 2, this step
									// advances on the very next frame as well.
									if (tutorialLephet || tutorialTovabbEngedeshezTappSzamlalo > 2)
									{
										tutorialLephet = false;
										tutorialAblakSzovegBeallit(KIKOTOADD);
										tutorialRaallitGuira(-1);
										tutorialLepesAzon = 200;
										tutorialKezelhetoGuiTouchLephet = false;
										if (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3)
										{
											// On device types 2 and 3 the line from (256, 249) to
											// (256, 254) covers six tiles, matching count 6. Other
											// types get a longer line to y 259, with count
											// VASUTIDEPOEPITES.
											tutorialhozEpitKezd = new Vector2(256f, 249f);
											tutorialhozEpitVeg = new Vector2(256f, 254f);
											tutorialEpitTileDb = 6;
										}
										else
										{
											tutorialhozEpitKezd = new Vector2(256f, 249f);
											tutorialhozEpitVeg = new Vector2(256f, 259f);
											tutorialEpitTileDb = VASUTIDEPOEPITES;
										}
										tutorialTalajBool = true;
										meshing(true);
										tutorialbanCancelTappolhat = false;
									}
								}
								else if (tutorialLepesAzon == 200)
								{
									if (tutorialLephet)
									{
										tutorialLephet = false;
										tutorialAblakSzovegBeallit(REPTERADD);
										tutorialRaallitGuira(-1);
										tutorialLepesAzon = 210;
										tutorialKezelhetoGuiTouchLephet = false;
										tutorialhozEpitKezd = new Vector2(-1f, -1f);
										tutorialhozEpitVeg = new Vector2(-1f, -1f);
										tutorialEpitTileDb = VASUTIDEPOEPITES;
										tutorialTalajBool = true;
										meshing(true);
										// Free scrolling is enabled within tutorialScrollMin and
										// tutorialScrollMax. On device types 2 and 3, the maximum
										// is moved by the scroll corrections, with an extra -2 on
										// x.
										tutorialbanScrollozhat = true;
										tutorialScrollMin = new Vector2(230f, 220f);
										tutorialScrollMax = new Vector2(250f + ((mainMenuScript.deviceType != 2 && mainMenuScript.deviceType != 3) ? 0f : (-2f + scrollKorrekcioX)), 250f + ((mainMenuScript.deviceType != 2 && mainMenuScript.deviceType != 3) ? 0f : (0f + scrollKorrekcioY)));
										tutorialKezBeallit(5);
										if (mainMenuScript.deviceType == 5)
										{
											tutorialNyilGameObject.transform.localPosition = new Vector3(0f, -1.5f, 0f);
										}
										tutorialNyilGameObject.transform.localPosition = new Vector3(0f, -1.5f, 0f);
										tutorialNyilGameObject.GetComponent<Renderer>().enabled = true;
									}
								}
								else if (tutorialLepesAzon == 210)
								{
									// Step 210 waits for the player to scroll past the
									// device-specific point. After that, types 0, 1, 5, 6 and 7
									// jump straight to touch step 213. Types 2 and 3 first go
									// through build step 211 and scroll step 212.
									if ((mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3) && kovetkezoMapScroll.x > 247f + scrollKorrekcioX && kovetkezoMapScroll.y > 249f + scrollKorrekcioY || (mainMenuScript.deviceType == 0 || mainMenuScript.deviceType == 1 || mainMenuScript.deviceType == 5 || mainMenuScript.deviceType == 6 || mainMenuScript.deviceType == 7) && kovetkezoMapScroll.x > 247f && kovetkezoMapScroll.y > 247f)
									{
										tutorialAblakTextureBecsukoNYIL.pixelInset = new Rect(0f, 0f, 0f, 0f);
										if (mainMenuScript.deviceType == 0 || mainMenuScript.deviceType == 1 || mainMenuScript.deviceType == 5 || mainMenuScript.deviceType == 6 || mainMenuScript.deviceType == 7)
										{
											tutorialbanScrollozhat = false;
											tutorialKezBeallit(-1);
											tutorialLephet = false;
											tutorialAblakSzovegBeallit(RAKODOADD);
											tutorialRaallitGuira(SINEPITES);
											tutorialLepesAzon = 213;
											tutorialhozEpitKezd = new Vector2(-1f, -1f);
											tutorialhozEpitVeg = new Vector2(-1f, -1f);
											tutorialEpitTileDb = 0;
											tutorialTalajBool = false;
											tutorialKezelhetoGuiTouchLephet = true;
											tutorialKezBeallit(-1);
											vanDuplaTap = false;
											zoomolunkEppen = false;
											tutorialNyilGameObject.GetComponent<Renderer>().enabled = false;
											tutorialV3Texture.pixelInset = new Rect(0f, 0f, 0f, 0f);
											tutorialV4Texture.pixelInset = new Rect(0f, 0f, 0f, 0f);
											tutorialV5Texture.pixelInset = new Rect(0f, 0f, 0f, 0f);
											meshing(true);
										}
										else
										{
											tutorialLephet = false;
											tutorialAblakSzovegBeallit(RAKODOADD);
											tutorialRaallitGuira(-1);
											tutorialLepesAzon = 211;
											tutorialKezelhetoGuiTouchLephet = false;
											tutorialhozEpitKezd = new Vector2(256f, 255f);
											tutorialhozEpitVeg = new Vector2(256f, 259f);
											tutorialEpitTileDb = 5;
											tutorialTalajBool = true;
											vanDuplaTap = false;
											zoomolunkEppen = false;
											tutorialNyilGameObject.GetComponent<Renderer>().enabled = false;
											tutorialV3Texture.pixelInset = new Rect(0f, 0f, 0f, 0f);
											tutorialV4Texture.pixelInset = new Rect(0f, 0f, 0f, 0f);
											tutorialV5Texture.pixelInset = new Rect(0f, 0f, 0f, 0f);
											tutorialbanScrollozhat = false;
											meshing(true);
											tutorialbanCancelTappolhat = false;
										}
									}
								}
								else if (tutorialLepesAzon == 211)
								{
									if (tutorialLephet)
									{
										// The scroll delta for step 212 is computed here, from the
										// scroll position at the moment build step 211 completes.
										tutorialAutoScroll = new Vector2((kovetkezoMapScroll.x - 250.8f - scrollKorrekcioX) / 50f, (kovetkezoMapScroll.y - 252.9f - scrollKorrekcioY) / 50f);
										tutorialbanScrollozhat = false;
										tutorialKezBeallit(-1);
										tutorialLephet = false;
										tutorialAblakSzovegBeallit(RAKODOADD);
										tutorialRaallitGuira(SINEPITES);
										tutorialLepesAzon = 212;
										tutorialhozEpitKezd = new Vector2(-1f, -1f);
										tutorialhozEpitVeg = new Vector2(-1f, -1f);
										tutorialEpitTileDb = 0;
										tutorialTalajBool = false;
										tutorialKezelhetoGuiTouchLephet = false;
										tutorialKezBeallit(-1);
										vanDuplaTap = false;
										zoomolunkEppen = false;
										tutorialNyilGameObject.GetComponent<Renderer>().enabled = false;
										tutorialV3Texture.pixelInset = new Rect(0f, 0f, 0f, 0f);
										tutorialV4Texture.pixelInset = new Rect(0f, 0f, 0f, 0f);
										tutorialV5Texture.pixelInset = new Rect(0f, 0f, 0f, 0f);
										meshing(true);
									}
								}
								else
								{
									if (tutorialLepesAzon == 212)
									{
										kovetkezoMapScroll.x -= tutorialAutoScroll.x;
										kovetkezoMapScroll.y -= tutorialAutoScroll.y;
										if (kovetkezoMapScroll.x > 250.8f + scrollKorrekcioX && kovetkezoMapScroll.y > 252.9f + scrollKorrekcioY)
										{
											tutorialLepesAzon = 213;
											meshing(true);
										}
										return;
									}
									if (tutorialLepesAzon == 213 && tutorialTouchVan)
									{
										if (!tutorialJoGUITouchVan(tutorialhozTouchHelye))
										{
											return;
										}
										tutorialLephet = false;
										tutorialAblakSzovegBeallit(RAKODOADD);
										tutorialRaallitGuira(-1);
										tutorialLepesAzon = 220;
										tutorialKezelhetoGuiTouchLephet = true;
										// The build runs from (256, 260) to (259, 263) with count
										// 7 and tutorialTalajIrany 6. tutorialTalajBool is false,
										// as in the earlier build that set tutorialTalajIrany 4.
										tutorialhozEpitKezd = new Vector2(256f, 260f);
										tutorialhozEpitVeg = new Vector2(259f, 263f);
										tutorialEpitTileDb = 7;
										tutorialTalajBool = false;
										tutorialTalajIrany = 6;
										meshing(true);
									}
									else if (tutorialLepesAzon == 220)
									{
										if (tutorialLephet)
										{
											if (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3)
											{
												tutorialLepesAzon = 225;
												tutorialKezelhetoGuiTouchLephet = false;
												tutorialAutoScroll = new Vector2((kovetkezoMapScroll.x - 253f - scrollKorrekcioX) / 50f, (kovetkezoMapScroll.y - 255.5f - scrollKorrekcioY) / 50f);
											}
											else
											{
												tutorialLepesAzon = 230;
												tutorialKezelhetoGuiTouchLephet = true;
											}
											tutorialLephet = false;
											tutorialAblakSzovegBeallit(KIKOTOEPITES);
											tutorialRaallitGuira(2);
											tutorialhozEpitKezd = new Vector2(-1f, -1f);
											tutorialhozEpitVeg = new Vector2(-1f, -1f);
											tutorialEpitTileDb = 0;
											tutorialTalajBool = false;
											meshing(true);
										}
									}
									else
									{
										if (tutorialLepesAzon == 225)
										{
											kovetkezoMapScroll.x -= tutorialAutoScroll.x;
											kovetkezoMapScroll.y -= tutorialAutoScroll.y;
											if (kovetkezoMapScroll.x > 253f + scrollKorrekcioX && kovetkezoMapScroll.y > 255.5f + scrollKorrekcioY)
											{
												tutorialLepesAzon = 230;
												meshing(true);
											}
											return;
										}
										if (tutorialLepesAzon == 230 && tutorialTouchVan)
										{
											if (!tutorialJoGUITouchVan(tutorialhozTouchHelye))
											{
												return;
											}
											tutorialLepesAzon = 240;
											tutorialAblakSzovegBeallit(KIKOTOEPITES);
											tutorialKezelhetoGuiTouchLephet = true;
										}
										else if (tutorialLepesAzon == 240)
										{
											if (alsoGUIanimacio != 0 || alsoGUIanimacio2 != 0)
											{
												return;
											}
											tutorialAblakSzovegBeallit(KIKOTOEPITES);
											tutorialRaallitGuira(3);
											tutorialLepesAzon = 250;
											tutorialKezelhetoGuiTouchLephet = true;
										}
										else if (tutorialLepesAzon == 250 && tutorialTouchVan)
										{
											if (!tutorialJoGUITouchVan(tutorialhozTouchHelye))
											{
												return;
											}
											tutorialLepesAzon = 260;
											tutorialAblakSzovegBeallit(KIKOTOEPITES);
											tutorialRaallitGuira(-1);
											tutorialKezelhetoGuiTouchLephet = true;
											// (260, 263) to (261, 263) is two adjacent tiles,
											// which matches tutorialEpitTileDb 2.
											tutorialhozEpitKezd = new Vector2(260f, 263f);
											tutorialhozEpitVeg = new Vector2(261f, 263f);
											tutorialEpitTileDb = 2;
											tutorialTalajBool = true;
											meshing(true);
										}
										else if (tutorialLepesAzon == 260)
										{
											if (tutorialLephet)
											{
												tutorialLephet = false;
												tutorialAblakSzovegBeallit(HAJODEPOEPITES);
												tutorialRaallitGuira(-1);
												tutorialLepesAzon = 270;
												tutorialhozEpitKezd = new Vector2(-1f, -1f);
												tutorialhozEpitVeg = new Vector2(-1f, -1f);
												tutorialEpitTileDb = 0;
												tutorialTalajBool = false;
												tutorialKezelhetoGuiTouchLephet = false;
												meshing(true);
												if (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3)
												{
													tutorialAutoScroll = new Vector2((kovetkezoMapScroll.x - 244.8f - scrollKorrekcioX) / 50f, (kovetkezoMapScroll.y - 239.5f - scrollKorrekcioY) / 50f);
												}
												else
												{
													tutorialAutoScroll = new Vector2((kovetkezoMapScroll.x - 240f) / 50f, (kovetkezoMapScroll.y - 234f) / 50f);
												}
											}
										}
										else if (tutorialLepesAzon == 270)
										{
											kovetkezoMapScroll.x -= tutorialAutoScroll.x;
											kovetkezoMapScroll.y -= tutorialAutoScroll.y;
											if ((mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3) && kovetkezoMapScroll.x < 244.8f + scrollKorrekcioX && kovetkezoMapScroll.y < 239.5f + scrollKorrekcioY || (mainMenuScript.deviceType == 0 || mainMenuScript.deviceType == 1 || mainMenuScript.deviceType == 5 || mainMenuScript.deviceType == 6 || mainMenuScript.deviceType == 7) && kovetkezoMapScroll.x < 240f && kovetkezoMapScroll.y < 234f)
											{
												tutorialLephet = false;
												tutorialAblakSzovegBeallit(HAJODEPOEPITES);
												tutorialRaallitGuira(8);
												tutorialLepesAzon = 280;
												tutorialhozEpitKezd = new Vector2(-1f, -1f);
												tutorialhozEpitVeg = new Vector2(-1f, -1f);
												tutorialEpitTileDb = 0;
												tutorialTalajBool = false;
												tutorialKezelhetoGuiTouchLephet = false;
												if (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3)
												{
													// When the scroll finishes, the position is set
													// exactly to the target. This removes the small
													// overshoot left by the last per-frame step.
													kovetkezoMapScroll.x = 244.8f + scrollKorrekcioX;
													kovetkezoMapScroll.y = 239.5f + scrollKorrekcioY;
												}
												else
												{
													kovetkezoMapScroll.x = 240f;
													kovetkezoMapScroll.y = 234f;
												}
												meshing(true);
											}
										}
										else if (tutorialLepesAzon == 280 && tutorialTouchVan)
										{
											if (!tutorialJoGUITouchVan(tutorialhozTouchHelye))
											{
												return;
											}
											tutorialLepesAzon = 290;
											tutorialAblakSzovegBeallit(BOJAEPITES);
											tutorialKezelhetoGuiTouchLephet = true;
										}
										else if (tutorialLepesAzon == 290)
										{
											if (alsoGUIanimacio != 0 || alsoGUIanimacio2 != 0)
											{
												return;
											}
											tutorialAblakSzovegBeallit(BOJAEPITES);
											tutorialRaallitGuira(9);
											tutorialLepesAzon = 300;
											tutorialKezelhetoGuiTouchLephet = true;
										}
										else if (tutorialLepesAzon == 300 && tutorialTouchVan)
										{
											if (!tutorialJoGUITouchVan(tutorialhozTouchHelye))
											{
												return;
											}
											tutorialLephet = false;
											tutorialAblakSzovegBeallit(BACONEPITES);
											tutorialRaallitGuira(-1);
											tutorialLepesAzon = 310;
											tutorialKezelhetoGuiTouchLephet = true;
											// A single-tile build at (252, 247), with
											// tutorialTalajIrany 0.
											tutorialhozEpitKezd = new Vector2(252f, 247f);
											tutorialhozEpitVeg = new Vector2(252f, 247f);
											tutorialEpitTileDb = 1;
											tutorialTalajBool = true;
											tutorialTalajIrany = 0;
											meshing(true);
										}
										else if (tutorialLepesAzon == 310)
										{
											if (tutorialLephet)
											{
												tutorialLephet = false;
												tutorialAblakSzovegBeallit(25);
												tutorialRaallitGuira(-1);
												tutorialLepesAzon = 320;
												tutorialhozEpitKezd = new Vector2(-1f, -1f);
												tutorialhozEpitVeg = new Vector2(-1f, -1f);
												tutorialEpitTileDb = 0;
												tutorialTalajBool = false;
												tutorialKezelhetoGuiTouchLephet = false;
												meshing(true);
												tutorialRaalitCelKerszt(2);
											}
										}
										else if (tutorialLepesAzon == 320)
										{
											// Like step -20, this step waits for a release inside
											// rotated rectangle 2. That release enables
											// tutorialRanyomhatADepora, which stays true until
											// step 330 advances.
											if (!tutorialTouchVan && tutorialTouchVOLT && tutorialElforgatottTeglalapJoTouch(tutorialhozFELENGEDTouchHelye.x, tutorialhozFELENGEDTouchHelye.y, 2))
											{
												tutorialLepesAzon = 330;
												tutorialLephet = false;
												tutorialRaallitGuira(-1);
												tutorialKezelhetoGuiTouchLephet = false;
												tutorialbanScrollozhat = false;
												tutorialRanyomhatADepora = true;
												tutorialAblakSzovegBeallit(25);
												tutorialRaalitCelKerszt(-1);
											}
											else
											{
												tutorialRanyomhatADepora = false;
											}
										}
										else if (tutorialLepesAzon == 330)
										{
											if (tutorialLephet)
											{
												tutorialLepesAzon = 340;
												tutorialLephet = false;
												tutorialRaallitGuira(-1);
												tutorialKezelhetoGuiTouchLephet = false;
												tutorialbanScrollozhat = false;
												tutorialRanyomhatADepora = false;
												tutorialAblakSzovegBeallit(REPTEREPITES);
												tutorialRaalitCelKerszt(3);
												// On device types 2 and 3, the view jumps directly
												// to the new position instead of scrolling there
												// frame by frame.
												if (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3)
												{
													kovetkezoMapScroll.x = 242f + scrollKorrekcioX;
													kovetkezoMapScroll.y = 240f + scrollKorrekcioY;
												}
											}
										}
										else if (tutorialLepesAzon == 340)
										{
											// A release inside rotated rectangle 3 advances the
											// step. Types 2 and 3 hide the target cross and scroll
											// through step 345 first. The other types move at once
											// to step 350, with cross 4.
											if (!tutorialTouchVan && tutorialTouchVOLT && tutorialElforgatottTeglalapJoTouch(tutorialhozFELENGEDTouchHelye.x, tutorialhozFELENGEDTouchHelye.y, 3))
											{
												if (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3)
												{
													tutorialLepesAzon = 345;
													tutorialAutoScroll = new Vector2((kovetkezoMapScroll.x - 252f - scrollKorrekcioX) / 50f, (kovetkezoMapScroll.y - 237f - scrollKorrekcioY) / 50f);
													tutorialRaalitCelKerszt(-1);
												}
												else
												{
													tutorialLepesAzon = 350;
													tutorialRaalitCelKerszt(4);
												}
												tutorialLephet = false;
												tutorialRaallitGuira(-1);
												tutorialKezelhetoGuiTouchLephet = false;
												tutorialRanyomhatAzAllomasra = true;
												tutorialAblakSzovegBeallit(HELIKOPTERADD);
											}
											else
											{
												tutorialRanyomhatAzAllomasra = false;
											}
										}
										else if (tutorialLepesAzon == 345)
										{
											kovetkezoMapScroll.x -= tutorialAutoScroll.x;
											kovetkezoMapScroll.y -= tutorialAutoScroll.y;
											if (kovetkezoMapScroll.x > 252f + scrollKorrekcioX && kovetkezoMapScroll.y < 237f + scrollKorrekcioY)
											{
												tutorialLepesAzon = 350;
												tutorialRaalitCelKerszt(4);
												meshing(true);
											}
											// While this scroll runs, tutorialRanyomhatAzAllomasra
											// is forced to false on every frame. The true value
											// set when leaving step 340 therefore lasts only until
											// the first scroll frame.
											tutorialRanyomhatAzAllomasra = false;
										}
										else if (tutorialLepesAzon == 350)
										{
											if (!tutorialTouchVan && tutorialTouchVOLT && tutorialElforgatottTeglalapJoTouch(tutorialhozFELENGEDTouchHelye.x, tutorialhozFELENGEDTouchHelye.y, 4))
											{
												tutorialLepesAzon = 360;
												tutorialLephet = false;
												tutorialRaallitGuira(-1);
												tutorialKezelhetoGuiTouchLephet = false;
												tutorialRanyomhatAzAllomasra = true;
												tutorialAblakSzovegBeallit(HELIKOPTERADD);
											}
											else
											{
												tutorialRanyomhatAzAllomasra = false;
											}
										}
										else if (tutorialLepesAzon == 360 && vonatok[0].stationCount == 2)
										{
											tutorialRaalitCelKerszt(-1);
											tutorialLepesAzon = 370;
											tutorialLephet = false;
											tutorialRaallitGuira(-1);
											tutorialKezelhetoGuiTouchLephet = false;
											tutorialRanyomhatAzAllomasra = false;
											tutorialRaallitGuira(VASUTIHIDEPITES);
											infoBool = true;
											tutorialAblakSzovegBeallit(28);
										}
										else if (tutorialLepesAzon == 370)
										{
											if (tutorialLephet)
											{
												tutorialLepesAzon = 380;
												tutorialLephet = false;
												tutorialRaallitGuira(-1);
												tutorialKezelhetoGuiTouchLephet = false;
												tutorialbanScrollozhat = false;
												tutorialRanyomhatADepora = false;
												tutorialAblakSzovegBeallit(29);
												// tutorialVonatAblakPlaytNyomhat is true only while
												// step 380 is active. Step 380 clears it again when
												// it advances.
												tutorialVonatAblakPlaytNyomhat = true;
												tutorialRaallitGuira(VASUTIDEPOEPITES);
											}
										}
										else if (tutorialLepesAzon == 380)
										{
											if (tutorialLephet)
											{
												tutorialLepesAzon = 390;
												tutorialLephet = false;
												tutorialRaallitGuira(-1);
												tutorialKezelhetoGuiTouchLephet = false;
												tutorialbanScrollozhat = false;
												tutorialRanyomhatADepora = false;
												tutorialAblakSzovegBeallit(30);
												tutorialVonatAblakPlaytNyomhat = false;
												tutorialRaalitCelKerszt(-1);
												if (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3)
												{
													// On device types 2 and 3, kovetettJarmu is taken
													// from the vehicle window's myLittleVehicle. Steps
													// 390 and 400 try again each frame while it is still
													// null.
													kovetettJarmu = NewBehaviourScript.vehicleWindow.myLittleVehicle;
												}
											}
										}
										else if (tutorialLepesAzon == 390)
										{
											if (kovetettJarmu == null && (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3))
											{
												kovetettJarmu = NewBehaviourScript.vehicleWindow.myLittleVehicle;
											}
											if (tutorialLephet)
											{
												tutorialAblakSzovegBeallit(30);
												tutorialLephet = false;
												tutorialLepesAzon = 400;
											}
										}
										else if (tutorialLepesAzon == 400)
										{
											if (kovetettJarmu == null && (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3))
											{
												kovetettJarmu = NewBehaviourScript.vehicleWindow.myLittleVehicle;
											}
											// Step 400 waits until
											// GenerateLevel.felszalloBigyoIdozito[0] reaches
											// exactly 0.
											if (GenerateLevel.felszalloBigyoIdozito[0] == 0)
											{
												tutorialAblakSzovegBeallit(31);
												tutorialLephet = false;
												tutorialLepesAzon = 410;
											}
										}
										else if (tutorialLepesAzon == 410 && tutorialTouchVan)
										{
											goHirIkonKijeloloValtoztato(0);
											// The statics are gone from here on (loadscript.load), so
											// nothing else runs this frame.
											mainMenubeMegy();
											return;
										}
									}
								}
							}
						}
					}
				}
			}
		}
		// In the loading phase, palayaGeneralas goes up by one per frame. Each stage runs at a
		// fixed count or inside an open range of counts. Let N be sizee * sizee / VASUTIHIDEPITES,
		// using integer division. Example: with N = 100, setDefaultValues runs at 100, Startutan1
		// at 103, and Startutan1_5 from 104 up to just below 100 + KIKOTOEPITES.
		if (palayaGeneralas < sizeesizee1016)
		{
			palayaGeneralas2++;
			// These steps run only on the very first loading frame. The save archive is extracted
			// only when mostBetotleniKell is set. The logical screen size is fixed at 1024 by 768.
			// For device types 0 and 1, GUIszorzo becomes 2 when deviceType is 1 and 1 otherwise.
			if (palayaGeneralas == 0)
			{
				createAllBuildings1();
				if (mostBetotleniKell)
				{
					// The archive at datapath/fileNameToLoad.sav is extracted into datapath before
					// any later stage runs.
					UnTar(datapath + "/" + fileNameToLoad + ".sav", datapath);
				}
				allitsdBeAMozdonytAzEvhez(mostBetotleniKell);
				screenSize.x = 1024f;
				screenSize.y = 768f;
				iPad3 = (mainMenuScript.deviceType == 1);
				if (mainMenuScript.deviceType == 0 || mainMenuScript.deviceType == 1)
				{
					GUIszorzo = ((!iPad3) ? 1 : 2);
				}
				andiBetoltFakSinek();
			}
			// createAllBuildings2 runs once per frame for every count below N. This work is spread
			// over N frames instead of one.
			if (palayaGeneralas < sizee * sizee / VASUTIHIDEPITES)
			{
				createAllBuildings2();
			}
			// Progress is measured on a scale of 0 to 1000 and truncated to an int.
			// loadingKepernyo is called once for every value from the last drawn one up to the new
			// one, so no value is skipped when progress jumps. Example: if sizeesizee1016 is 500,
			// each frame adds 2, and loadindd 18 gives calls for 18 and 19.
			uuuu = (int)(1000f / sizeesizee1016 * (float)palayaGeneralas);
			uuui = loadindd;
			while (uuui < uuuu)
			{
				loadingKepernyo(uuui);
				uuui++;
			}
			loadindd = uuuu;
			if (palayaGeneralas == sizee * sizee / VASUTIHIDEPITES)
			{
				setDefaultValues();
			}
			if (palayaGeneralas == sizee * sizee / VASUTIHIDEPITES + 3)
			{
				Startutan1();
			}
			// The ranges are exclusive at both ends, and fixed-count stages sit three counts
			// apart. This leaves idle frames between stages where only the progress bar moves.
			if (palayaGeneralas > sizee * sizee / VASUTIHIDEPITES + 3 && palayaGeneralas < sizee * sizee / VASUTIHIDEPITES + KIKOTOEPITES)
			{
				Startutan1_5();
			}
			if (palayaGeneralas == sizee * sizee / VASUTIHIDEPITES + KIKOTOEPITES)
			{
				Startutan2();
			}
			if (palayaGeneralas == sizee * sizee / VASUTIHIDEPITES + BACONEPITES)
			{
				Startutan10();
			}
			if (palayaGeneralas > sizee * sizee / VASUTIHIDEPITES + BACONEPITES && palayaGeneralas < sizee * sizee / VASUTIHIDEPITES + 270)
			{
				Startutan3();
			}
			if (palayaGeneralas > sizee * sizee / VASUTIHIDEPITES + 273 && palayaGeneralas < sizee * sizee / VASUTIHIDEPITES + 405)
			{
				Startutan3_2();
			}
			if (palayaGeneralas == sizee * sizee / VASUTIHIDEPITES + 405)
			{
				Startutan4();
			}
			if (palayaGeneralas == sizee * sizee / VASUTIHIDEPITES + 408)
			{
				Startutan5();
			}
			if (palayaGeneralas == sizee * sizee / VASUTIHIDEPITES + 411)
			{
				Startutan5_2();
			}
			if (palayaGeneralas > sizee * sizee / VASUTIHIDEPITES + 414 && palayaGeneralas < sizee * sizee / VASUTIHIDEPITES + 420)
			{
				Startutan6();
			}
			if (palayaGeneralas == sizee * sizee / VASUTIHIDEPITES + 420)
			{
				Startutan7();
			}
			if (palayaGeneralas > sizee * sizee / VASUTIHIDEPITES + 423 && palayaGeneralas < sizee * sizee / VASUTIHIDEPITES + 429)
			{
				Startutan71();
			}
			if (palayaGeneralas == sizee * sizee / VASUTIHIDEPITES + 429)
			{
				Startutan72();
			}
			if (palayaGeneralas == sizee * sizee / VASUTIHIDEPITES + 432)
			{
				Startutan73();
			}
			if (palayaGeneralas == sizee * sizee / VASUTIHIDEPITES + 435)
			{
				Startutan8();
			}
			if (palayaGeneralas > sizee * sizee / VASUTIHIDEPITES + 438 && palayaGeneralas < sizee * sizee / VASUTIHIDEPITES + 483)
			{
				Startutan89992();
			}
			if (palayaGeneralas == sizee * sizee / VASUTIHIDEPITES + 483)
			{
				Startutan8999();
			}
			if (palayaGeneralas == sizee * sizee / VASUTIHIDEPITES + 486)
			{
				Startutan9();
			}
			// The increment comes before the final check. So the interface setup runs in the same
			// frame that palayaGeneralas becomes N + 489, not one frame later.
			palayaGeneralas++;
			if (palayaGeneralas == sizee * sizee / VASUTIHIDEPITES + 489)
			{
				// When a save was loaded, the minimap is rebuilt from the loaded heights. mapsize
				// is rounded down to a multiple of 3, so 100 becomes 99. The height array
				// reference is shared. Every interior tile from 1 to mapsize - 2 on both axes is
				// passed in, and then the update is applied once.
				if (mostBetotleniKell)
				{
					GenerateLevel.mapsize = mapsize;
					GenerateLevel.mapsize -= GenerateLevel.mapsize % 3;
					GenerateLevel.heighMain = heig;
					betoltesHEIGVector2.x = 1f;
					while ((float)betoltesHEIGVector2.x < mapsize - 1f)
					{
						betoltesHEIGVector2.y = 1f;
						while ((float)betoltesHEIGVector2.y < mapsize - 1f)
						{
							GenerateLevel.ittValtoztatottValamitAJatekosEsEzertModositaniKellAMinimapet(betoltesHEIGVector2, false, false);
							betoltesHEIGVector2.y += 1f;
						}
						betoltesHEIGVector2.x += 1f;
					}
					GenerateLevel.ittValtoztatottValamitAJatekosEsEzertModositaniKellAMinimapetAPPLY();
				}
				// The view starts at scroll (240.2, 234.3). The camera's culling mask is set to
				// the value of VASUTIJELZOEPITES, and recalculateAfterScrolling brings the view up
				// to date with the new scroll.
				kovetkezoMapScroll.x = 240.2f;
				kovetkezoMapScroll.y = 234.3f;
				base.GetComponent<Camera>().cullingMask = VASUTIJELZOEPITES;
				recalculateAfterScrolling();
				// The minimap cube gets a position for each device type. Types 2 to 4 also reset
				// its scale to 1, and type 3 is shifted a further 1.6 to the left.
				if (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5)
				{
					minimapCube.transform.localPosition = new Vector3(-5.1f - ((mainMenuScript.deviceType != 3) ? 0f : 1.6f), 102.1f, 0f);
					minimapCube.transform.localScale = new Vector3(1f, 1f, 1f);
				}
				else if (mainMenuScript.deviceType == 5)
				{
					minimapCube.transform.localPosition = new Vector3(-5.9f, 102.9f, 0f);
				}
				else if (mainMenuScript.deviceType == 6)
				{
					minimapCube.transform.localPosition = new Vector3(-5.65f, 103.25f, 0f);
				}
				else if (mainMenuScript.deviceType == 7)
				{
					minimapCube.transform.localPosition = new Vector3(-5.65f, 103.25f, 0f);
				}
				else
				{
					minimapCube.transform.localPosition = new Vector3(-4.2f, 103.3f, 0f);
				}
				// The time and money labels, and moneyTime, are put on layer 4.
				felsoIdo.gameObject.layer = 4;
				felsoPenz.gameObject.layer = 4;
				moneyTime.gameObject.layer = 4;
				// Missions are set up only outside the tutorial. A new game calls initMissions2,
				// while a loaded save calls loadMissions, and both follow initMissions.
				if (!tutorialbanVagyunk)
				{
					initMissions();
					if (!mostBetotleniKell)
					{
						initMissions2();
					}
					else
					{
						loadMissions();
					}
				}
				andiMindentEltuntet();
				loadingGT2.GetComponent<GUIText>().text = languageJajNeMa.loading[mainMenuScript.milyenNyelv][0];
				felkialtojelInfogombhoz.enabled = koFelkialtojelInfogombhoz;
				if (koFelkialtojelInfogombhoz)
				{
					felkialtojelOn();
				}
				// In tutorial mode every chained flag is false, so mapon becomes false. The zoom
				// button, both map renderers and all frame textures are also disabled.
				if (tutorialhozGeneralunkMindent)
				{
					GUITexture component = keret7Textrue.GetComponent<GUITexture>();
					mapon = (true && false);
					bool flag = true && false;
					mmapZoomBtn.enabled = flag;
					bool flag2 = flag && false;
					map2.GetComponent<Renderer>().enabled = flag2;
					bool flag3 = flag2 && false;
					map1.GetComponent<Renderer>().enabled = flag3;
					bool flag4 = flag3 && false;
					keret3JobbTextrue.enabled = flag4;
					bool flag5 = flag4 && false;
					keret2BalTextrue.enabled = flag5;
					bool flag6 = flag5 && false;
					keret1LentTextrue.enabled = flag6;
					bool flag7 = flag6 && false;
					keret0FentTextrue.enabled = flag7;
					bool flag8 = flag7 && false;
					keret6Textrue.GetComponent<GUITexture>().enabled = flag8;
					bool flag9 = flag8 && false;
					keret5Textrue.GetComponent<GUITexture>().enabled = flag9;
					bool flag10 = flag9 && false;
					keret4Textrue.GetComponent<GUITexture>().enabled = flag10;
					component.enabled = (flag10 && false);
				}
				Renderer component2 = rightBar.GetComponent<Renderer>();
				// This value is true only when mapon is set and either mmapZoom is set or the
				// device type is 2 to 4. The same value enables the center button, the down bar
				// and the right bar.
				bool flag11 = mapon && (mmapZoom || (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5));
				mmapCenterBtn.enabled = flag11;
				bool flag12 = flag11;
				downBar.GetComponent<Renderer>().enabled = flag12;
				component2.enabled = flag12;
				// The map button texture comes from index 1 when the map is on and index 0 when it
				// is off.
				mapgomb.texture = maponmapoff[mapon ? 1 : 0];
				// The minimap selector arrow gets a zero-size inset at (-100, -100), which puts it
				// off screen.
				minimepenKijeloloNyil.GetComponent<GUITexture>().pixelInset = new Rect(-100f, -100f, 0f, 0f);
				// dt records the local time at which loading finished.
				dt = DateTime.Now;
				zoom1x2x();
				keretelhelyezes(true);
				// mostBetotleniKell is cleared here, so a later load does not extract or rebuild
				// from the same save again.
				mostBetotleniKell = false;
				if (tutorialhozGeneralunkMindent)
				{
					tutorialInditasa();
				}
				else
				{
					tutorialRaallitGuira(-1);
					tutorialV3Texture.pixelInset = new Rect(0f, 0f, 0f, 0f);
					tutorialV4Texture.pixelInset = new Rect(0f, 0f, 0f, 0f);
					tutorialV5Texture.pixelInset = new Rect(0f, 0f, 0f, 0f);
					tutorialNyilGameObject.GetComponent<Renderer>().enabled = false;
					tutorialRaalitCelKerszt(-1);
					tutorialAblakTexture.pixelInset = new Rect(0f, 0f, 0f, 0f);
					tutorialAblakTexture2.pixelInset = new Rect(0f, 0f, 0f, 0f);
					tutorialAblakTextureNYIL.pixelInset = new Rect(0f, 0f, 0f, 0f);
					tutorialAblakTextureBecsukoNYIL.pixelInset = new Rect(0f, 0f, 0f, 0f);
					tutorialAblakText1.text = string.Empty;
					tutorialAblakText2.text = string.Empty;
					for (int l = 0; l < tutorialCancelTexture.Length; l++)
					{
						tutorialCancelTexture[l].pixelInset = new Rect(0f, 0f, 0f, 0f);
					}
				}
				// On day 1 of month 0 with negative money, the virtual bank component is enabled.
				// A dialog is then created with inappLang strings 1 and 2 for the current
				// nyelvSet.
				if (nap == 1 && honap == 0 && jatekosPenze < 0f)
				{
					base.GetComponent<virtualBankScript>().enabled = true;
					virtualBankScript.create(1, languageJajNeMa.inappLang[nyelvSet][1], languageJajNeMa.inappLang[nyelvSet][2], this, 0);
				}
			}
			// Every loading frame ends here, so no touch is handled until loading is complete.
			return;
		}
		// While statistics are shown or the player is in a depot, touches are not passed to any
		// handler from this method.
		if (statisztikaOn)
		{
			return;
		}
		if (weAreInDepo)
		{
			return;
		}
		if (palayaGeneralas < sizeesizee1016)
		{
			return;
		}
		// A positive GenerateLevel.tapiVolt marks the current touch with the same flag the panel
		// handling uses above.
		if (GenerateLevel.tapiVolt > 0)
		{
			neKezeljukEztATouchotLalalalalalalalalalalalalalalalalaJajirdmaratnormalisralegyszives = true;
		}
		// When touch is allowed, the top-down view uses touchKezelesFelulrol and the normal view
		// uses touchKezeles. When nemSzabadATouch is set, only touchKezeles3 runs, and only if
		// FPSbus is not null.
		if (!nemSzabadATouch)
		{
			if (felulrolNezzuk)
			{
				touchKezelesFelulrol();
				return;
			}
			touchKezeles();
			return;
		}
		else
		{
			if (FPSbus != null)
			{
				touchKezeles3();
				return;
			}
		}
	}
}
