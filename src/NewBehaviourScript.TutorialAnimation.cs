/*
 * Animates the tutorial overlay once per call using shared counters that each advance by one and
 * wrap at fixed limits. tutorialMutogatokAlfazasa checks the slide direction, the blink flags and
 * the step id tutorialLepesAzon. Each active branch rewrites the pixelInset, color or texture of
 * its GUITextures, or the transform of a 3D object. Most pulses count from -11 up to
 * VASUTIDEPOEPITES and use the absolute value, so alpha and size dip to a minimum at zero and then
 * rise again. Hidden elements get an all-zero rect, and sizes are scaled by GUIszorzo, some also
 * passing through mainMenuScript.transform2015Rect with a middle anchor.
 */
using UnityEngine;
using System;

public partial class NewBehaviourScript : MonoBehaviour {

	/// <summary>
	/// Nothing is reset between calls, so every animation continues from the counter values left by
	/// the previous call; changing a wrap limit changes the period of every pulse that shares that
	/// counter.
	/// </summary>
	void tutorialMutogatokAlfazasa() {
		// Only device types 2 and 3 slide the panel; on other devices a nonzero direction has no
		// effect here.
		if (tutorialLecsuszoIranya != 0) {
			if(mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3) {
				// The height grows by the direction each call, and tutorialLecsuszoSzamlalo keeps
				// the running total. Later branches test that total against -10 to decide whether
				// the panel counts as slid.
				tutorilaLecsuszoM = tutorilaLecsuszoM + tutorialLecsuszoIranya;
				tutorialLecsuszoSzamlalo = tutorialLecsuszoSzamlalo + tutorialLecsuszoIranya;
				// The bottom edge is placed at Y minus the height, so the panel's top stays at
				// tutorilaLecsuszoY while it lengthens downward.
				tutorialAblakTexture.pixelInset = new Rect(tutorilaLecsuszoX,tutorilaLecsuszoY-tutorilaLecsuszoM,tutorilaLecsuszoSz,tutorilaLecsuszoM);
				// A fixed 50-pixel strip sits directly under the panel and moves with its bottom
				// edge.
				tutorialAblakTexture2.pixelInset = new Rect(tutorilaLecsuszoX,tutorilaLecsuszoY-tutorilaLecsuszoM-50,tutorilaLecsuszoSz,50); 
				tutorialAblakText2.pixelOffset = new Vector2(0,-tutorilaLecsuszoM+tutorialEgyenloLecsuszottEltolashoz-45-5);
			}
		}
			

		// A nonzero highlight width turns on the blinking frame; its counter is shared with the
		// touch-target pulse below, so both stay in step.
		if(tutorialhozVillogoSz != 0) {
			alfahozErtek++;
			// The alpha is 0.1 per counter step away from zero. At -11 it is 1.1, at 0 it is 0,
			// and it then rises again.
			tutorialGuiTexture.color = new Color(0.5f,0.5f,0.5f,Math.Abs(alfahozErtek)*0.1f);
			if(tutorialLepesAzon != 370) {
				// At step 370 the frame keeps its last rect and only the alpha blinks. Otherwise
				// it grows by 1.5 per counter step and moves left by about half of that growth.
				tutorialGuiTexture.pixelInset = new Rect(tutorialhozVillogoX-(Math.Abs(alfahozErtek)/2)*1.5f,tutorialhozVillogoY,tutorialhozVillogoSz+(Math.Abs(alfahozErtek))*1.5f,tutorialhozVillogoM+(Math.Abs(alfahozErtek))*1.5f);
			}
					
			// This square shrinks while the frame grows: its side is 204 minus 2.5 per step, so at
			// |counter| = 10 it is 179. It is centred on the middle of the tutorialhozRanyomhat
			// rect, 30 units higher; the -102 is half of 204, and adding half the shrink keeps the
			// centre fixed.
			tutorialGui2Texture.pixelInset = new Rect((tutorialhozRanyomhatX+(tutorialhozRanyomhatSz/2) - 102 + (Math.Abs(alfahozErtek)*2.5f)/2) * GUIszorzo, (tutorialhozRanyomhatY+(tutorialhozRanyomhatM/2) + 30 - 102 + (Math.Abs(alfahozErtek)*2.5f)/2) * GUIszorzo, (204 - Math.Abs(alfahozErtek)*2.5f) * GUIszorzo, (204 - Math.Abs(alfahozErtek)*2.5f) * GUIszorzo);
			if(alfahozErtek == VASUTIDEPOEPITES) {
				alfahozErtek = -11;
			}
		}
		// Same pulse as above, applied to a fixed 275-unit square at tutorialV2XY with its own
		// counter.
		if(tutorialCelKereszt) {
			alfahozErtek2++;
			tutorialV1Texture.color = new Color(0.5f,0.5f,0.5f,Math.Abs(alfahozErtek2)*0.1f);
			tutorialV1Texture.pixelInset = new Rect((tutorialV2XY.x-(Math.Abs(alfahozErtek2)/2)*1.5f) * GUIszorzo,(tutorialV2XY.y-(Math.Abs(alfahozErtek2)/2)*1.5f) * GUIszorzo,(275+(Math.Abs(alfahozErtek2))*1.5f) * GUIszorzo,(275+(Math.Abs(alfahozErtek2))*1.5f) * GUIszorzo);
			if(alfahozErtek2 == VASUTIDEPOEPITES) {
				alfahozErtek2 = -11;
			}		
		}
		// At these steps a hand and a 28x28 dot glide linearly from (tutorialKezTolX,
		// tutorialKezTolY) toward (tutorialKezIgX, tutorialKezIgY). alfahozErtek5 counts frames of
		// the swipe.
		if(tutorialLepesAzon == 30 || tutorialLepesAzon == 50 || tutorialLepesAzon == 90) {
			alfahozErtek4++;
			alfahozErtek5++;
			// Position is Tol + a5*(Ig-Tol)/tutorialUjjHuzasHossz, multiplied before dividing. For
			// example, with Tol 366, Ig 531, a length of 55 and a5 = 25, x = 366 + 25*165/55 =
			// 441.
			tutorialV3Texture.pixelInset = new Rect((tutorialKezTolX + alfahozErtek5 * (tutorialKezIgX-tutorialKezTolX)/tutorialUjjHuzasHossz) * GUIszorzo,(tutorialKezTolY + alfahozErtek5 * (tutorialKezIgY-tutorialKezTolY)/tutorialUjjHuzasHossz) * GUIszorzo,(gyarSzam) * GUIszorzo,(166) * GUIszorzo);
			tutorialV4Texture.pixelInset = new Rect((tutorialKezTolX + alfahozErtek5 * (tutorialKezIgX-tutorialKezTolX)/tutorialUjjHuzasHossz + VASUTIALAGUTEPITES+SINEPITES) * GUIszorzo,(tutorialKezTolY + alfahozErtek5 * (tutorialKezIgY-tutorialKezTolY)/tutorialUjjHuzasHossz + 90+58) * GUIszorzo,(28)* GUIszorzo,(28)* GUIszorzo);	
			if(alfahozErtek4 == VASUTIDEPOEPITES) {
				alfahozErtek4 = -11;
			}
			// Resetting to 0 when the swipe length is reached makes the hand jump back to its
			// start and repeat.
			if(alfahozErtek5 == tutorialUjjHuzasHossz) {
				alfahozErtek5 = 0;
			}
		}
		// Step 184 demonstrates cancelling. While the panel has not slid past -10 on devices 2 and
		// 3, the swipe hand and its dots are hidden and their counters held at zero.
		if(tutorialLepesAzon == 184) {
			if(tutorialLecsuszoSzamlalo > -10) {
				if(mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3) {
					alfahozErtek4 = 0;
					alfahozErtek5 = 0;
					alfahozErtek6 = 0;
					tutorialV3Texture.pixelInset = new Rect(0f,0f,0f,0f);
					tutorialV4Texture.pixelInset = new Rect(0f,0f,0f,0f);
					tutorialV5Texture.pixelInset = new Rect(0f,0f,0f,0f);
				}
			} 
			// The cancel demo runs when tutorialCancelKezetMutat is set, or on any device other
			// than 2 or 3.
			if(tutorialCancelKezetMutat || !(mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3)) {
				// The corner arrow pulses only while the panel is at rest and not yet slid past
				// -10. It sits 35 units in from the panel's right edge and 30 below its bottom,
				// growing outward from that point.
				if(tutorialLecsuszoIranya == 0 && tutorialLecsuszoSzamlalo > -10) {
					cancelAnimSzamlaloNYIL++;
					tutorialAblakTextureNYIL.color = new Color(0.5f,0.5f,0.5f,Math.Abs(cancelAnimSzamlaloNYIL)*0.1f);
					tutorialAblakTextureNYIL.pixelInset = new Rect((tutorilaLecsuszoX + tutorilaLecsuszoSz - 35 - (Math.Abs(cancelAnimSzamlaloNYIL)/2)*1.5f) * GUIszorzo, (tutorilaLecsuszoY - tutorilaLecsuszoM - 30 - (Math.Abs(cancelAnimSzamlaloNYIL)/2)*1.5f) * GUIszorzo, (11+(Math.Abs(cancelAnimSzamlaloNYIL))*1.5f) * GUIszorzo, (20+(Math.Abs(cancelAnimSzamlaloNYIL))*1.5f) * GUIszorzo);
					if(cancelAnimSzamlaloNYIL == VASUTIDEPOEPITES) {
						cancelAnimSzamlaloNYIL = -11;
					}
				} else {
					tutorialAblakTextureNYIL.pixelInset = new Rect(0f,0f,0f,0f);
				}
				// cancelAnimSzamlalo is the timeline of the demo: the frame, three items appearing
				// one after another, a moving hand, a pressing finger and a blinking result,
				// looping when it reaches gyarSzam.
				cancelAnimSzamlalo++;
				if(mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3) {
					// Devices 2 and 3 hide the 374x257 backdrop; the others draw it at
					// tutorialCancelAnimAblakX/Y.
					tutorialCancelTexture[0].pixelInset = new Rect(0f,0f,0f,0f);
				} else {
					tutorialCancelTexture[0].pixelInset = mainMenuScript.transform2015Rect(new Rect(tutorialCancelAnimAblakX * GUIszorzo,tutorialCancelAnimAblakY * GUIszorzo, 374 * GUIszorzo, 257 * GUIszorzo), mainMenuScript.Anchor.middle);
				}
				// Textures 3, 4 and 5 appear in turn, after VASUTIHIDEPITES, 25 and 40 frames
				// respectively, and all vanish together at frame 67.
				if(cancelAnimSzamlalo > VASUTIHIDEPITES && cancelAnimSzamlalo < 67) {
					tutorialCancelTexture[3].pixelInset = mainMenuScript.transform2015Rect(new Rect((tutorialCancelAnimAblakX + 200) * GUIszorzo + tutorialCancelAnimKorrekcioX,(tutorialCancelAnimAblakY + VASUTIHIDEPITES) * GUIszorzo + tutorialCancelAnimKorrekcioY,58 * GUIszorzo,29 * GUIszorzo), mainMenuScript.Anchor.middle);
				} else {
					tutorialCancelTexture[3].pixelInset = mainMenuScript.transform2015Rect(new Rect(0f,0f,0f,0f), mainMenuScript.Anchor.middle);
				}
				if(cancelAnimSzamlalo > 25 && cancelAnimSzamlalo < 67) {
					tutorialCancelTexture[4].pixelInset = mainMenuScript.transform2015Rect(new Rect((tutorialCancelAnimAblakX + 200 - 58 + BUSZMEGALLOADD) * GUIszorzo + tutorialCancelAnimKorrekcioX,(tutorialCancelAnimAblakY + VASUTIHIDEPITES + 29 - 8) * GUIszorzo + tutorialCancelAnimKorrekcioY,58 * GUIszorzo,29 * GUIszorzo), mainMenuScript.Anchor.middle);
				} else {
					tutorialCancelTexture[4].pixelInset = mainMenuScript.transform2015Rect(new Rect(0f,0f,0f,0f), mainMenuScript.Anchor.middle);
				}
				if(cancelAnimSzamlalo > 40 && cancelAnimSzamlalo < 67) {
					tutorialCancelTexture[5].pixelInset = mainMenuScript.transform2015Rect(new Rect((tutorialCancelAnimAblakX + 200 - 116 + 32) * GUIszorzo + tutorialCancelAnimKorrekcioX,(tutorialCancelAnimAblakY + VASUTIHIDEPITES + 58 - BUSZMEGALLOADD) * GUIszorzo + tutorialCancelAnimKorrekcioY,58 * GUIszorzo,29 * GUIszorzo), mainMenuScript.Anchor.middle);
				} else {
					tutorialCancelTexture[5].pixelInset = mainMenuScript.transform2015Rect(new Rect(0f,0f,0f,0f), mainMenuScript.Anchor.middle);
				}
				
				// Frames 0 to 49 move the 2D hand 2 units left and 1 unit up per frame. The 3D
				// hand moves along a straight line whose start and slope depend on the device
				// type.
				if (cancelAnimSzamlalo < 50) {
					tutorialCancelKezGameObject.transform.rotation = Quaternion.Euler(30,45,0);
					tutorialCancelTexture[1].pixelInset = mainMenuScript.transform2015Rect(new Rect((tutorialCancelAnimAblakX+200-cancelAnimSzamlalo*2) * GUIszorzo + tutorialCancelAnimKorrekcioX,(tutorialCancelAnimAblakY+VASUTIHIDEPITES + cancelAnimSzamlalo) * GUIszorzo + tutorialCancelAnimKorrekcioY,77 * GUIszorzo,BACONEPITES * GUIszorzo), mainMenuScript.Anchor.middle);
					if (mainMenuScript.deviceType == 3) {
						// For device 3 at frame 49, x = 18.9 - 0.055*49 = 16.205, which is the
						// starting x of the next phase, so the hand continues without a jump.
						tutorialCancelKezGameObject.transform.localPosition = new Vector3(18.9f - 0.055f*cancelAnimSzamlalo,-6.85f+0.044f*cancelAnimSzamlalo+0.22f,mcP);
					} else if (mainMenuScript.deviceType == 2) {
						tutorialCancelKezGameObject.transform.localPosition = new Vector3(18.9f - 0.0525f*cancelAnimSzamlalo,-6.2f+0.045f*cancelAnimSzamlalo,mcP);
					} else if (mainMenuScript.deviceType == 5) {
						tutorialCancelKezGameObject.transform.localPosition = new Vector3(24.3f - 0.058f*cancelAnimSzamlalo,-4.7f+0.05f*cancelAnimSzamlalo,mcP);
					} else if (mainMenuScript.deviceType == 7) {
						tutorialCancelKezGameObject.transform.localPosition = new Vector3(20.1f - 0.027f*cancelAnimSzamlalo,-0.4000001f+0.021f*cancelAnimSzamlalo,mcP);
					} else {
						// The fallback covers the remaining device types, with a small extra
						// offset for type 6.
						tutorialCancelKezGameObject.transform.localPosition = new Vector3(22.5f + (mainMenuScript.deviceType == 6 ? 0.1f : 0f) - 0.042f*cancelAnimSzamlalo,-2.7f + (mainMenuScript.deviceType == 6 ? 0.08f : 0f)+0.035f*cancelAnimSzamlalo,mcP);
					}
					tutorialCancelTexture[6].pixelInset = new Rect(0f,0f,0f,0f);
				} else if (cancelAnimSzamlalo < 55) {
					tutorialCancelKezGameObject.transform.rotation = Quaternion.Euler(30,45,0+(cancelAnimSzamlalo-50));
					if (mainMenuScript.deviceType == 3) {
						tutorialCancelKezGameObject.transform.localPosition = new Vector3(16.205f-(cancelAnimSzamlalo-50)*0.021f,-4.4740005f+(cancelAnimSzamlalo-50)*0.01f,mcP);
					} else if (mainMenuScript.deviceType == 2) {
						tutorialCancelKezGameObject.transform.localPosition = new Vector3(16.3275f-(cancelAnimSzamlalo-50)*0.021f,-3.9949996f+(cancelAnimSzamlalo-50)*0.01f,mcP);
					} else if (mainMenuScript.deviceType == 5) {
						tutorialCancelKezGameObject.transform.localPosition = new Vector3(21.458f-(cancelAnimSzamlalo-50)*0.021f,-2.2499998f+(cancelAnimSzamlalo-50)*0.01f,mcP);
					} else if (mainMenuScript.deviceType == 7) {
						tutorialCancelKezGameObject.transform.localPosition = new Vector3(18.777f-(cancelAnimSzamlalo-50)*0.021f,0.62899995f+(cancelAnimSzamlalo-50)*0.01f,mcP);
					} else {
						tutorialCancelKezGameObject.transform.localPosition = new Vector3(22.5f + (mainMenuScript.deviceType == 6 ? 0.1f : 0f) - 2.058f-(cancelAnimSzamlalo-50)*0.021f,-2.7f + (mainMenuScript.deviceType == 6 ? 0.08f : 0f)+1.715f+(cancelAnimSzamlalo-50)*0.01f,mcP);
					}
					tutorialCancelTexture[6].pixelInset = new Rect(0f,0f,0f,0f);
				} else {
					// From frame 55 the pressing-finger sprite is shown. Its texture index is
					// frame minus 55, capped at VASUTALLOMASEPITES, so frame 57 uses index 2 and
					// later frames hold the last image.
					tutorialCancelTexture[6].pixelInset = mainMenuScript.transform2015Rect(new Rect((tutorialCancelAnimAblakX + 84) * GUIszorzo + tutorialCancelAnimKorrekcioX,(tutorialCancelAnimAblakY + 75 - VASUTIALAGUTEPITES) * GUIszorzo + tutorialCancelAnimKorrekcioY,43 * GUIszorzo,66 * GUIszorzo), mainMenuScript.Anchor.middle);
					tutorialCancelTexture[6].texture = tutorialLenyomoUjjTexture[(cancelAnimSzamlalo-55 <= VASUTALLOMASEPITES ? cancelAnimSzamlalo-55 : VASUTALLOMASEPITES)];
				}
				
				// The result texture appears only from frame 67, the same frame the three items
				// vanish.
				if(cancelAnimSzamlalo < 67) {
					tutorialCancelTexture[2].pixelInset = new Rect(0f,0f,0f,0f);
				} else {
					tutorialCancelTexture[2].pixelInset = mainMenuScript.transform2015Rect(new Rect((tutorialCancelAnimAblakX + 70) * GUIszorzo + tutorialCancelAnimKorrekcioX,(tutorialCancelAnimAblakY + 70 - VASUTIALAGUTEPITES) * GUIszorzo + tutorialCancelAnimKorrekcioY,77 * GUIszorzo,BACONEPITES * GUIszorzo), mainMenuScript.Anchor.middle);
					// The result blinks yellow while the frame's remainder modulo RAKODOADD is
					// below VASUTIHIDEPITES, and white for the rest of each period.
					if(cancelAnimSzamlalo % RAKODOADD < VASUTIHIDEPITES) {
						tutorialCancelTexture[2].color = Color.yellow;
					} else {
						tutorialCancelTexture[2].color = Color.white;
					}
				}
				if(cancelAnimSzamlalo == gyarSzam) cancelAnimSzamlalo = 0;
			} else {
				// Without the cancel demo the corner arrow still pulses, but its rect goes through
				// transform2015Rect. All cancel textures are cleared, and the 3D hand is parked at
				// (-100,-100) out of view.
				if(tutorialLecsuszoIranya == 0 && tutorialLecsuszoSzamlalo > -10) {
					cancelAnimSzamlaloNYIL++;
					tutorialAblakTextureNYIL.color = new Color(0.5f,0.5f,0.5f,Math.Abs(cancelAnimSzamlaloNYIL)*0.1f);
					tutorialAblakTextureNYIL.pixelInset = mainMenuScript.transform2015Rect(new Rect((tutorilaLecsuszoX + tutorilaLecsuszoSz - 35 - (Math.Abs(cancelAnimSzamlaloNYIL)/2)*1.5f) * GUIszorzo, (tutorilaLecsuszoY - tutorilaLecsuszoM - 30 - (Math.Abs(cancelAnimSzamlaloNYIL)/2)*1.5f) * GUIszorzo, (11+(Math.Abs(cancelAnimSzamlaloNYIL))*1.5f) * GUIszorzo, (20+(Math.Abs(cancelAnimSzamlaloNYIL))*1.5f) * GUIszorzo), mainMenuScript.Anchor.middle);
					if(cancelAnimSzamlaloNYIL == VASUTIDEPOEPITES) {
						cancelAnimSzamlaloNYIL = -11;
					}
				} else {
					tutorialAblakTextureNYIL.pixelInset = new Rect(0f,0f,0f,0f);
				}
				for(int i = 0; i < tutorialCancelTexture.Length; i++) {
					tutorialCancelTexture[i].pixelInset = new Rect(0f,0f,0f,0f);
				}
				tutorialCancelKezGameObject.transform.localPosition = new Vector3(-100,-100,mcP);
			}

			// These three counters keep running at step 184 whichever branch above was taken.
			alfahozErtek4++;
			alfahozErtek5++;
			alfahozErtek6++;
			// While a touch is active and the second flag is false, the hand stays at
			// tutorialhozTouchHelye. Its texture flips between two images on alfahozErtek6 modulo
			// VASUTIHIDEPITES, and only the second dot pulses.
			if (tutorialTouchVan && !neKezeljukEztATouchotLalalalalalalalalalalalalalalalalaJajirdmaratnormalisralegyszives) {
				tutorialV3Texture.pixelInset = new Rect(tutorialhozTouchHelye.x * GUIszorzo, tutorialhozTouchHelye.y * GUIszorzo, (gyarSzam) * GUIszorzo, (166) * GUIszorzo);
				tutorialV3Texture.texture = tutorialTexturaTomb[VASUTIALAGUTEPITES];
				tutorialV4Texture.color = new Color(0.5f, 0.5f, 0.5f, 1);
				tutorialV4Texture.pixelInset = new Rect((tutorialhozTouchHelye.x + 10 + 13) * GUIszorzo, (tutorialhozTouchHelye.y + 90 + 58) * GUIszorzo, (28) * GUIszorzo, (28) * GUIszorzo);
				tutorialV5Texture.color = new Color(0.5f, 0.5f, 0.5f, Math.Abs(alfahozErtek4) * 0.1f);
				tutorialV5Texture.pixelInset = new Rect((tutorialhozTouchHelye.x + 10 + 22 + 23) * GUIszorzo, (tutorialhozTouchHelye.y + 90 + 58) * GUIszorzo, (28) * GUIszorzo, (28) * GUIszorzo);
				if (alfahozErtek6 % VASUTIHIDEPITES > 5) {
					tutorialV3Texture.texture = tutorialTexturaTomb[VASUTIALAGUTEPITES];
				} else {
					tutorialV3Texture.texture = tutorialTexturaTomb[KIKOTOEPITES];
				}
				tutorialV5Texture.color = new Color(0.5f, 0.5f, 0.5f, Math.Abs(alfahozErtek4) * 0.1f);
				// Holding alfahozErtek5 at 0 restarts the swipe from the beginning once the touch
				// ends.
				alfahozErtek5 = 0;
				if (alfahozErtek6 == 40) {
					alfahozErtek6 = 0;
				}
			} else if (tutorialLecsuszoSzamlalo <= -10 || (mainMenuScript.deviceType != 2 && mainMenuScript.deviceType != 3)) {
				if (alfahozErtek5 < 50) {
					tutorialV3Texture.texture = tutorialTexturaTomb[SINEPITES];
					tutorialV4Texture.color = new Color(0.5f, 0.5f, 0.5f, 1);
					tutorialV5Texture.pixelInset = new Rect(0f, 0f, 0f, 0f);
					tutorialV3Texture.pixelInset = new Rect((tutorialKezTolX + alfahozErtek5 * (tutorialKezIgX - tutorialKezTolX) / tutorialUjjHuzasHossz) * GUIszorzo, (tutorialKezTolY + alfahozErtek5 * (tutorialKezIgY - tutorialKezTolY) / tutorialUjjHuzasHossz) * GUIszorzo, (gyarSzam) * GUIszorzo, (166) * GUIszorzo);
					tutorialV4Texture.pixelInset = new Rect((tutorialKezTolX + alfahozErtek5 * (tutorialKezIgX - tutorialKezTolX) / tutorialUjjHuzasHossz + VASUTIALAGUTEPITES + SINEPITES) * GUIszorzo, (tutorialKezTolY + alfahozErtek5 * (tutorialKezIgY - tutorialKezTolY) / tutorialUjjHuzasHossz + 90 + 58) * GUIszorzo, (28) * GUIszorzo, (28) * GUIszorzo);
				} else if (alfahozErtek5 == 50) {
					tutorialV3Texture.pixelInset = new Rect((tutorialKezTolX + alfahozErtek5 * (tutorialKezIgX - tutorialKezTolX) / tutorialUjjHuzasHossz) * GUIszorzo, (tutorialKezTolY + alfahozErtek5 * (tutorialKezIgY - tutorialKezTolY) / tutorialUjjHuzasHossz) * GUIszorzo, (gyarSzam) * GUIszorzo, (166) * GUIszorzo);
					tutorialV3Texture.texture = tutorialTexturaTomb[VASUTIALAGUTEPITES];
					tutorialV4Texture.color = new Color(0.5f, 0.5f, 0.5f, 1);
					tutorialV4Texture.pixelInset = new Rect((tutorialKezTolX + alfahozErtek5 * (tutorialKezIgX - tutorialKezTolX) / tutorialUjjHuzasHossz + VASUTIHIDEPITES + SINEPITES) * GUIszorzo, (tutorialKezTolY + alfahozErtek5 * (tutorialKezIgY - tutorialKezTolY) / tutorialUjjHuzasHossz + 90 + 58) * GUIszorzo, (28) * GUIszorzo, (28) * GUIszorzo);
					tutorialV5Texture.color = new Color(0.5f, 0.5f, 0.5f, Math.Abs(alfahozErtek4) * 0.1f);
					tutorialV5Texture.pixelInset = new Rect((tutorialKezTolX + alfahozErtek5 * (tutorialKezIgX - tutorialKezTolX) / tutorialUjjHuzasHossz + VASUTIHIDEPITES + HAJODEPOEPITES + BOJAEPITES) * GUIszorzo, (tutorialKezTolY + alfahozErtek5 * (tutorialKezIgY - tutorialKezTolY) / tutorialUjjHuzasHossz + 90 + 58) * GUIszorzo, (28) * GUIszorzo, (28) * GUIszorzo);
				} else {
					if (alfahozErtek5 % VASUTIHIDEPITES > 5) {
						tutorialV3Texture.texture = tutorialTexturaTomb[VASUTIALAGUTEPITES];
					} else {
						tutorialV3Texture.texture = tutorialTexturaTomb[KIKOTOEPITES];
					}
					tutorialV5Texture.color = new Color(0.5f, 0.5f, 0.5f, Math.Abs(alfahozErtek4) * 0.1f);
				}
			}
			if (alfahozErtek4 == VASUTIDEPOEPITES) {
				alfahozErtek4 = -11;
			}
			// The swipe counter wraps 40 frames after the swipe length, not at the length itself
			// as in the other swipe branches.
			if (alfahozErtek5 == tutorialUjjHuzasHossz + 40) {
				alfahozErtek5 = 0;
			}
		}
		// Step 210 shows either a pulsing close arrow under the panel's middle or a swipe hand,
		// but never both.
		if(tutorialLepesAzon == 210) {
			alfahozErtek5++;
			// The close arrow is used during a touch, or on devices 2 and 3 before the panel has
			// slid past -10.
			if (tutorialTouchVan || (tutorialLecsuszoSzamlalo > -10 && (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3))) {
				tutorialV3Texture.pixelInset = new Rect(0f, 0f, 0f, 0f);
				tutorialV4Texture.pixelInset = new Rect(0f, 0f, 0f, 0f);
				tutorialV5Texture.pixelInset = new Rect(0f, 0f, 0f, 0f);
				if (tutorialLecsuszoIranya == 0) {
					cancelAnimSzamlaloNYIL++;
					tutorialAblakTextureBecsukoNYIL.color = new Color(0.5f, 0.5f, 0.5f, Math.Abs(cancelAnimSzamlaloNYIL) * 0.1f);
					// The close arrow is centred near tutorilaLecsuszoSz/2, offset left by
					// VASUTIHIDEPITES, and sits 35 units below the panel's bottom edge.
					tutorialAblakTextureBecsukoNYIL.pixelInset = new Rect((tutorilaLecsuszoX + tutorilaLecsuszoSz / 2 - VASUTIHIDEPITES - (Math.Abs(cancelAnimSzamlaloNYIL) / 2) * 1.5f) * GUIszorzo, (tutorilaLecsuszoY - tutorilaLecsuszoM - 35 - (Math.Abs(cancelAnimSzamlaloNYIL) / 2) * 1.5f) * GUIszorzo, (20 + (Math.Abs(cancelAnimSzamlaloNYIL)) * 1.5f) * GUIszorzo, (12 + (Math.Abs(cancelAnimSzamlaloNYIL)) * 1.5f) * GUIszorzo);
					if (cancelAnimSzamlaloNYIL == VASUTIDEPOEPITES) {
						cancelAnimSzamlaloNYIL = -11;
					}
				} else {
					tutorialAblakTextureBecsukoNYIL.pixelInset = new Rect(0f, 0f, 0f, 0f);
				}
			} else {
				tutorialAblakTextureBecsukoNYIL.pixelInset = new Rect(0f, 0f, 0f, 0f);
				// The swipe endpoints are rewritten on every call for the device type. For
				// example, device 7 runs from (776,420) to (941,377) and device 5 from (366,70) to
				// (531,27).
				tutorialKezTolX = 366 + (mainMenuScript.deviceType == 6 ? 110 : (mainMenuScript.deviceType == 7 ? 410 : 0));
				tutorialKezTolY = 250 + (mainMenuScript.deviceType == 5 ? -180 : (mainMenuScript.deviceType == 7 ? 170 : 0));
				tutorialKezIgX = 531 + (mainMenuScript.deviceType == 6 ? 110 : (mainMenuScript.deviceType == 7 ? 410 : 0));
				tutorialKezIgY = 207 + (mainMenuScript.deviceType == 5 ? -180 : (mainMenuScript.deviceType == 7 ? 170 : 0));
				tutorialV3Texture.pixelInset = new Rect((tutorialKezTolX + alfahozErtek5 * (tutorialKezIgX - tutorialKezTolX) / tutorialUjjHuzasHossz) * GUIszorzo, (tutorialKezTolY + alfahozErtek5 * (tutorialKezIgY - tutorialKezTolY) / tutorialUjjHuzasHossz) * GUIszorzo, (gyarSzam) * GUIszorzo, (166) * GUIszorzo);
				tutorialV4Texture.color = new Color(0.5f, 0.5f, 0.5f, 1);
				tutorialV4Texture.pixelInset = new Rect((tutorialKezTolX + alfahozErtek5 * (tutorialKezIgX - tutorialKezTolX) / tutorialUjjHuzasHossz + VASUTIHIDEPITES + SINEPITES) * GUIszorzo, (tutorialKezTolY + alfahozErtek5 * (tutorialKezIgY - tutorialKezTolY) / tutorialUjjHuzasHossz + 90 + 58) * GUIszorzo, (28) * GUIszorzo, (28) * GUIszorzo);
				tutorialV5Texture.color = new Color(0.5f, 0.5f, 0.5f, Math.Abs(alfahozErtek4) * 0.1f);
				tutorialV5Texture.pixelInset = new Rect((tutorialKezTolX + alfahozErtek5 * (tutorialKezIgX - tutorialKezTolX) / tutorialUjjHuzasHossz + VASUTIHIDEPITES + HAJODEPOEPITES + BOJAEPITES) * GUIszorzo, (tutorialKezTolY + alfahozErtek5 * (tutorialKezIgY - tutorialKezTolY) / tutorialUjjHuzasHossz + 90 + 58) * GUIszorzo, (28) * GUIszorzo, (28) * GUIszorzo);
			}
			if (alfahozErtek5 == tutorialUjjHuzasHossz) {
				alfahozErtek5 = 0;
			}
		}
		// The 3D arrow turns toward the map scroll offset measured from a fixed reference point.
		// Atan2 gives radians, 57.29578 converts them to degrees, and adding 180 reverses the
		// direction.
		if(tutorialLepesAzon == 210) {
			alfahozErtek3++;
			// On devices 2 and 3 the scroll corrections are also subtracted before the angle is
			// computed.
			if(mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3) {
				tutorialNyilGameObject.transform.localRotation = Quaternion.Euler(0,0,180 + Mathf.Atan2(mapscroll.y-247-scrollKorrekcioX,mapscroll.x-249-scrollKorrekcioY) * 57.29578f);
			} else {
				tutorialNyilGameObject.transform.localRotation = Quaternion.Euler(0,0,180 + Mathf.Atan2(mapscroll.y-247,mapscroll.x-247) * 57.29578f);
			}
			// The scale pulses uniformly as 1.5 plus 0.05 per counter step: 2.05 at -11 and 1.5 at
			// zero.
			tutorialNyilGameObject.transform.localScale = new Vector3(Math.Abs(alfahozErtek3*0.05f)+1.5f, Math.Abs(alfahozErtek3*0.05f)+1.5f, Math.Abs(alfahozErtek3*0.05f)+1.5f);
			if(alfahozErtek3 == VASUTIDEPOEPITES) {
				alfahozErtek3 = -11;
			}
		}
	}

}
