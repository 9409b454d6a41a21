/*
 * Drives the tutorial overlay: one method moves a highlight frame onto the toolbar or
 * vehicle-window button a step index refers to and records that button's area in the
 * tutorialhozVillogo and tutorialhozRanyomhat fields, while the other picks a long, left-side long
 * or short text window for a step, places it and fills it from the per-language text table. Both
 * work only on fields of NewBehaviourScript shared with the rest of the class, such as GUIszorzo,
 * the alsoGUI button arrays and tutorialTexturaTomb. On device types 2 and 3 the text window is
 * not placed directly; a slide target and direction are set, and tutorialAblakText2 follows the
 * slide. Step indexes mix plain numbers with named constants, and the same constant may select a
 * branch, offset a coordinate or index a texture.
 */
using UnityEngine;

public partial class NewBehaviourScript : MonoBehaviour {
	/// <summary>
	/// Each step value has its own independent if block, so a value matching none leaves every
	/// field untouched, and a value matching two blocks ends with the later block's values. -1
	/// gives both overlay textures zero-size insets and zeroes both stored areas;
	/// tutorialGui2Texture is touched only there. Every block sets alfahozErtek to -11.
	/// </summary>
	void tutorialRaallitGuira(int azon) {
		if( azon == -1 ) {
			tutorialGuiTexture.pixelInset = new Rect( 0.0f, 0.0f, 0.0f, 0.0f );
			tutorialGui2Texture.pixelInset = new Rect( 0.0f, 0.0f, 0.0f, 0.0f );
			tutorialGuiTexture.texture = tutorialTexturaTomb[0];
			tutorialhozVillogoX = 0.0f;
			tutorialhozVillogoY = 0.0f;
			tutorialhozVillogoSz = 0.0f;
			tutorialhozVillogoM = 0.0f;
			tutorialhozRanyomhatX = 0.0f;
			tutorialhozRanyomhatY = 0.0f;
			tutorialhozRanyomhatSz = 0.0f;
			tutorialhozRanyomhatM = 0.0f;
			alfahozErtek = -11;
		}
		if( azon == 0 ) {
			// The frame is the button's inset grown 5 pixels on the left and right and 10 in
			// height, with its bottom edge unchanged.
			tutorialGuiTexture.pixelInset = new Rect( alsoGUI[3].pixelInset.x - 5.0f, alsoGUI[3].pixelInset.y, alsoGUI[3].pixelInset.width + 10.0f, alsoGUI[3].pixelInset.height + 10.0f );
			tutorialGuiTexture.texture = tutorialTexturaTomb[0];
			// The Villogo fields keep the button's own inset, not the enlarged frame.
			tutorialhozVillogoX = alsoGUI[3].pixelInset.x;
			tutorialhozVillogoY = alsoGUI[3].pixelInset.y;
			tutorialhozVillogoSz = alsoGUI[3].pixelInset.width;
			tutorialhozVillogoM = alsoGUI[3].pixelInset.height;
			// Ranyomhat is the Villogo area divided by GUIszorzo and then adjusted: X becomes
			// x/GUIszorzo + VASUTIHIDEPITES and width becomes width/GUIszorzo - RAKODOADD, so
			// GUIszorzo must be nonzero.
			tutorialhozRanyomhatX = (tutorialhozVillogoX+VASUTIHIDEPITES*GUIszorzo)/GUIszorzo;
			tutorialhozRanyomhatY = (tutorialhozVillogoY+VASUTIHIDEPITES*GUIszorzo)/GUIszorzo;
			tutorialhozRanyomhatSz = (tutorialhozVillogoSz-RAKODOADD*GUIszorzo)/GUIszorzo;
			tutorialhozRanyomhatM = (tutorialhozVillogoM-RAKODOADD*GUIszorzo)/GUIszorzo;
			alfahozErtek = -11;
		}
		if( azon == 1 ) {
			tutorialGuiTexture.pixelInset = new Rect( alsoGUI3[1].pixelInset.x - 5.0f, alsoGUI3[1].pixelInset.y, alsoGUI3[1].pixelInset.width + 10.0f, alsoGUI3[1].pixelInset.height + 10.0f );
			tutorialGuiTexture.texture = tutorialTexturaTomb[2];
			tutorialhozVillogoX = alsoGUI3[1].pixelInset.x;
			tutorialhozVillogoY = alsoGUI3[1].pixelInset.y;
			tutorialhozVillogoSz = alsoGUI3[1].pixelInset.width;
			tutorialhozVillogoM = alsoGUI3[1].pixelInset.height;
			// Worked example with GUIszorzo 2, x 100 and width 400: X is (100+150)/2 = 125 and Sz
			// is (400-300)/2 = 50, so the area ends 75 in from each side once scaled down.
			tutorialhozRanyomhatX = (tutorialhozVillogoX+75*GUIszorzo)/GUIszorzo;
			tutorialhozRanyomhatY = (tutorialhozVillogoY+75*GUIszorzo)/GUIszorzo;
			tutorialhozRanyomhatSz = (tutorialhozVillogoSz-150*GUIszorzo)/GUIszorzo;
			tutorialhozRanyomhatM = (tutorialhozVillogoM-150*GUIszorzo)/GUIszorzo;
			alfahozErtek = -11;
		}
		if( azon == 2 ) {
			tutorialGuiTexture.pixelInset = new Rect( alsoGUI2[2].pixelInset.x - 5.0f, alsoGUI2[2].pixelInset.y, alsoGUI2[2].pixelInset.width + 10.0f, alsoGUI2[2].pixelInset.height + 10.0f );
			tutorialGuiTexture.texture = tutorialTexturaTomb[4];
			tutorialhozVillogoX = alsoGUI2[2].pixelInset.x;
			tutorialhozVillogoY = alsoGUI2[2].pixelInset.y;
			tutorialhozVillogoSz = alsoGUI2[2].pixelInset.width;
			tutorialhozVillogoM = alsoGUI2[2].pixelInset.height;
			tutorialhozRanyomhatX = (tutorialhozVillogoX+VASUTIHIDEPITES*GUIszorzo)/GUIszorzo;
			tutorialhozRanyomhatY = (tutorialhozVillogoY+VASUTIHIDEPITES*GUIszorzo)/GUIszorzo;
			tutorialhozRanyomhatSz = (tutorialhozVillogoSz-RAKODOADD*GUIszorzo)/GUIszorzo;
			tutorialhozRanyomhatM = (tutorialhozVillogoM-RAKODOADD*GUIszorzo)/GUIszorzo;
			alfahozErtek = -11;
		}
		if( azon == 3 ) {
			tutorialGuiTexture.pixelInset = new Rect( alsoGUI3[1].pixelInset.x - 5.0f, alsoGUI3[1].pixelInset.y, alsoGUI3[1].pixelInset.width + 10.0f, alsoGUI3[1].pixelInset.height + 10.0f );
			tutorialGuiTexture.texture = tutorialTexturaTomb[KIKOTOADD];
			tutorialhozVillogoX = alsoGUI3[1].pixelInset.x;
			tutorialhozVillogoY = alsoGUI3[1].pixelInset.y;
			tutorialhozVillogoSz = alsoGUI3[1].pixelInset.width;
			tutorialhozVillogoM = alsoGUI3[1].pixelInset.height;
			tutorialhozRanyomhatX = (tutorialhozVillogoX+75*GUIszorzo)/GUIszorzo;
			tutorialhozRanyomhatY = (tutorialhozVillogoY+75*GUIszorzo)/GUIszorzo;
			tutorialhozRanyomhatSz = (tutorialhozVillogoSz-150*GUIszorzo)/GUIszorzo;
			tutorialhozRanyomhatM = (tutorialhozVillogoM-150*GUIszorzo)/GUIszorzo;
			alfahozErtek = -11;
		}
		if( azon == 4 ) {
			tutorialGuiTexture.pixelInset = new Rect( alsoGUI2[0].pixelInset.x - 5.0f, alsoGUI2[0].pixelInset.y, alsoGUI2[0].pixelInset.width + 10.0f, alsoGUI2[0].pixelInset.height + 10.0f );
			tutorialGuiTexture.texture = tutorialTexturaTomb[1];
			tutorialhozVillogoX = alsoGUI2[0].pixelInset.x;
			tutorialhozVillogoY = alsoGUI2[0].pixelInset.y;
			tutorialhozVillogoSz = alsoGUI2[0].pixelInset.width;
			tutorialhozVillogoM = alsoGUI2[0].pixelInset.height;
			tutorialhozRanyomhatX = (tutorialhozVillogoX+VASUTIHIDEPITES*GUIszorzo)/GUIszorzo;
			tutorialhozRanyomhatY = (tutorialhozVillogoY+VASUTIHIDEPITES*GUIszorzo)/GUIszorzo;
			tutorialhozRanyomhatSz = (tutorialhozVillogoSz-RAKODOADD*GUIszorzo)/GUIszorzo;
			tutorialhozRanyomhatM = (tutorialhozVillogoM-RAKODOADD*GUIszorzo)/GUIszorzo;
			alfahozErtek = -11;
		}
		if( azon == 5 ) {
			tutorialGuiTexture.pixelInset = new Rect( alsoGUI3[4].pixelInset.x - 5.0f, alsoGUI3[4].pixelInset.y, alsoGUI3[4].pixelInset.width + 10.0f, alsoGUI3[4].pixelInset.height + 10.0f );
			tutorialGuiTexture.texture = tutorialTexturaTomb[3];
			tutorialhozVillogoX = alsoGUI3[4].pixelInset.x;
			tutorialhozVillogoY = alsoGUI3[4].pixelInset.y;
			tutorialhozVillogoSz = alsoGUI3[4].pixelInset.width;
			tutorialhozVillogoM = alsoGUI3[4].pixelInset.height;
			tutorialhozRanyomhatX = (tutorialhozVillogoX+75*GUIszorzo)/GUIszorzo;
			tutorialhozRanyomhatY = (tutorialhozVillogoY+75*GUIszorzo)/GUIszorzo;
			tutorialhozRanyomhatSz = (tutorialhozVillogoSz-150*GUIszorzo)/GUIszorzo;
			tutorialhozRanyomhatM = (tutorialhozVillogoM-150*GUIszorzo)/GUIszorzo;
			alfahozErtek = -11;
		}
		if( azon == 6 ) {
			tutorialGuiTexture.pixelInset = new Rect( alsoGUI2[7].pixelInset.x - 5.0f, alsoGUI2[7].pixelInset.y, alsoGUI2[7].pixelInset.width + 10.0f, alsoGUI2[7].pixelInset.height + 10.0f );
			tutorialGuiTexture.texture = tutorialTexturaTomb[6];
			tutorialhozVillogoX = alsoGUI2[7].pixelInset.x;
			tutorialhozVillogoY = alsoGUI2[7].pixelInset.y;
			tutorialhozVillogoSz = alsoGUI2[7].pixelInset.width;
			tutorialhozVillogoM = alsoGUI2[7].pixelInset.height;
			tutorialhozRanyomhatX = (tutorialhozVillogoX+VASUTIHIDEPITES*GUIszorzo)/GUIszorzo;
			tutorialhozRanyomhatY = (tutorialhozVillogoY+VASUTIHIDEPITES*GUIszorzo)/GUIszorzo;
			tutorialhozRanyomhatSz = (tutorialhozVillogoSz-RAKODOADD*GUIszorzo)/GUIszorzo;
			tutorialhozRanyomhatM = (tutorialhozVillogoM-RAKODOADD*GUIszorzo)/GUIszorzo;
			alfahozErtek = -11;
		}
		if( azon == 7 ) {
			tutorialGuiTexture.pixelInset = new Rect( alsoGUI2[9].pixelInset.x - 5.0f, alsoGUI2[9].pixelInset.y, alsoGUI2[9].pixelInset.width + 10.0f, alsoGUI2[9].pixelInset.height + 10.0f );
			tutorialGuiTexture.texture = tutorialTexturaTomb[7];
			tutorialhozVillogoX = alsoGUI2[9].pixelInset.x;
			tutorialhozVillogoY = alsoGUI2[9].pixelInset.y;
			tutorialhozVillogoSz = alsoGUI2[9].pixelInset.width;
			tutorialhozVillogoM = alsoGUI2[9].pixelInset.height;
			tutorialhozRanyomhatX = (tutorialhozVillogoX+VASUTIHIDEPITES*GUIszorzo)/GUIszorzo;
			tutorialhozRanyomhatY = (tutorialhozVillogoY+VASUTIHIDEPITES*GUIszorzo)/GUIszorzo;
			tutorialhozRanyomhatSz = (tutorialhozVillogoSz-RAKODOADD*GUIszorzo)/GUIszorzo;
			tutorialhozRanyomhatM = (tutorialhozVillogoM-RAKODOADD*GUIszorzo)/GUIszorzo;
			alfahozErtek = -11;
		}
		if( azon == 8 ) {
			tutorialGuiTexture.pixelInset = new Rect( alsoGUI2[1].pixelInset.x - 5.0f, alsoGUI2[1].pixelInset.y, alsoGUI2[1].pixelInset.width + 10.0f, alsoGUI2[1].pixelInset.height + 10.0f );
			tutorialGuiTexture.texture = tutorialTexturaTomb[5];
			tutorialhozVillogoX = alsoGUI2[1].pixelInset.x;
			tutorialhozVillogoY = alsoGUI2[1].pixelInset.y;
			tutorialhozVillogoSz = alsoGUI2[1].pixelInset.width;
			tutorialhozVillogoM = alsoGUI2[1].pixelInset.height;
			tutorialhozRanyomhatX = (tutorialhozVillogoX+VASUTIHIDEPITES*GUIszorzo)/GUIszorzo;
			tutorialhozRanyomhatY = (tutorialhozVillogoY+VASUTIHIDEPITES*GUIszorzo)/GUIszorzo;
			tutorialhozRanyomhatSz = (tutorialhozVillogoSz-RAKODOADD*GUIszorzo)/GUIszorzo;
			tutorialhozRanyomhatM = (tutorialhozVillogoM-RAKODOADD*GUIszorzo)/GUIszorzo;
			alfahozErtek = -11;
		}
		if( azon == 9 ) {
			tutorialGuiTexture.pixelInset = new Rect( alsoGUI3[2].pixelInset.x - 5.0f, alsoGUI3[2].pixelInset.y, alsoGUI3[2].pixelInset.width + 10.0f, alsoGUI3[2].pixelInset.height + 10.0f );
			tutorialGuiTexture.texture = tutorialTexturaTomb[REPTERADD];
			tutorialhozVillogoX = alsoGUI3[2].pixelInset.x;
			tutorialhozVillogoY = alsoGUI3[2].pixelInset.y;
			tutorialhozVillogoSz = alsoGUI3[2].pixelInset.width;
			tutorialhozVillogoM = alsoGUI3[2].pixelInset.height;
			tutorialhozRanyomhatX = (tutorialhozVillogoX+75*GUIszorzo)/GUIszorzo;
			tutorialhozRanyomhatY = (tutorialhozVillogoY+75*GUIszorzo)/GUIszorzo;
			tutorialhozRanyomhatSz = (tutorialhozVillogoSz-150*GUIszorzo)/GUIszorzo;
			tutorialhozRanyomhatM = (tutorialhozVillogoM-150*GUIszorzo)/GUIszorzo;
			alfahozErtek = -11;
		}
		if( azon == VASUTIHIDEPITES ) {
			// Vehicle-window target: the rect is built in vehicleWindow's eltolx/eltoly frame, 200
			// by 30 with y at eltoly + 230, and mapped with the lower-right anchor. It gets no
			// enlargement and no GUIszorzo scaling, and Ranyomhat simply copies Villogo.
			tutorialGuiTexture.pixelInset = mainMenuScript.transform2015Rect( new Rect( vehicleWindow.eltolx, vehicleWindow.eltoly + 40 + 220 - 30, 200, 30 ), mainMenuScript.Anchor.lowerright );
			tutorialGuiTexture.texture = tutorialTexturaTomb[RAKODOADD];
			tutorialhozVillogoX = mainMenuScript.transform2015X( vehicleWindow.eltolx, mainMenuScript.Anchor.lowerright );
			tutorialhozVillogoY = mainMenuScript.transform2015Y( vehicleWindow.eltoly + 40 + 220 - 30, mainMenuScript.Anchor.lowerright );
			tutorialhozVillogoSz = 200;
			tutorialhozVillogoM = 30;
			tutorialhozRanyomhatX = tutorialhozVillogoX;
			tutorialhozRanyomhatY = tutorialhozVillogoY;
			tutorialhozRanyomhatSz = tutorialhozVillogoSz;
			tutorialhozRanyomhatM = tutorialhozVillogoM;
			alfahozErtek = -11;
		}
		if( azon == VASUTIDEPOEPITES ) { /* vasuti depo epites */
			// Frame and Villogo are computed separately here. The frame's x offset is
			// BUSZMEGALLOADD, while Villogo's x offset is 55 and its y sits 3 lower; both share
			// the 19 by 23 size.
			tutorialGuiTexture.pixelInset = mainMenuScript.transform2015Rect( new Rect( vehicleWindow.eltolx + BUSZMEGALLOADD, vehicleWindow.eltoly + 7, 19, 23 ), mainMenuScript.Anchor.lowerright );
			tutorialGuiTexture.texture = tutorialTexturaTomb[VASUTALLOMASADD];
			tutorialhozVillogoX = mainMenuScript.transform2015X( vehicleWindow.eltolx + 55, mainMenuScript.Anchor.lowerright );
			tutorialhozVillogoY = mainMenuScript.transform2015Y( vehicleWindow.eltoly + 7 - 3, mainMenuScript.Anchor.lowerright );
			tutorialhozVillogoSz = 19;
			tutorialhozVillogoM = 23;
			tutorialhozRanyomhatX = tutorialhozVillogoX;
			tutorialhozRanyomhatY = tutorialhozVillogoY;
			tutorialhozRanyomhatSz = tutorialhozVillogoSz;
			tutorialhozRanyomhatM = tutorialhozVillogoM;
			alfahozErtek = -11;
		}
		if( azon == VASUTALLOMASEPITES ) { /* vasuti allomas epites */
			// Same pattern as the other alsoGUI3 blocks, applied to button alsoGUI3[2] with the
			// HAJODEPOEPITES texture.
			tutorialGuiTexture.pixelInset = new Rect( alsoGUI3[2].pixelInset.x - 5.0f, alsoGUI3[2].pixelInset.y, alsoGUI3[2].pixelInset.width + 10.0f, alsoGUI3[2].pixelInset.height + 10.0f );
			tutorialGuiTexture.texture = tutorialTexturaTomb[HAJODEPOEPITES];
			tutorialhozVillogoX = alsoGUI3[2].pixelInset.x;
			tutorialhozVillogoY = alsoGUI3[2].pixelInset.y;
			tutorialhozVillogoSz = alsoGUI3[2].pixelInset.width;
			tutorialhozVillogoM = alsoGUI3[2].pixelInset.height;
			tutorialhozRanyomhatX = (tutorialhozVillogoX+75*GUIszorzo)/GUIszorzo;
			tutorialhozRanyomhatY = (tutorialhozVillogoY+75*GUIszorzo)/GUIszorzo;
			tutorialhozRanyomhatSz = (tutorialhozVillogoSz-150*GUIszorzo)/GUIszorzo;
			tutorialhozRanyomhatM = (tutorialhozVillogoM-150*GUIszorzo)/GUIszorzo;
			alfahozErtek = -11;
		}
		if( azon == SINEPITES ) { /* sin epites */
			// Same alsoGUI3 pattern for button alsoGUI3[6], using the 75 and 150 inset.
			tutorialGuiTexture.pixelInset = new Rect( alsoGUI3[6].pixelInset.x - 5.0f, alsoGUI3[6].pixelInset.y, alsoGUI3[6].pixelInset.width + 10.0f, alsoGUI3[6].pixelInset.height + 10.0f );
			tutorialGuiTexture.texture = tutorialTexturaTomb[BOJAEPITES];
			tutorialhozVillogoX = alsoGUI3[6].pixelInset.x;
			tutorialhozVillogoY = alsoGUI3[6].pixelInset.y;
			tutorialhozVillogoSz = alsoGUI3[6].pixelInset.width;
			tutorialhozVillogoM = alsoGUI3[6].pixelInset.height;
			tutorialhozRanyomhatX = (tutorialhozVillogoX+75*GUIszorzo)/GUIszorzo;
			tutorialhozRanyomhatY = (tutorialhozVillogoY+75*GUIszorzo)/GUIszorzo;
			tutorialhozRanyomhatSz = (tutorialhozVillogoSz-150*GUIszorzo)/GUIszorzo;
			tutorialhozRanyomhatM = (tutorialhozVillogoM-150*GUIszorzo)/GUIszorzo;
			alfahozErtek = -11;
		}
	}
	/// <summary>
	/// Sorts step hanyadik into a long, left-side long or short window, lays that window out, then
	/// fills and offsets the text. Step 28 counts as long only when nyelvSet is 4, and KIKOTOADD
	/// only when nyelvSet is 2. Every step outside the long list other than VASUTALLOMASADD is
	/// short.
	/// </summary>
	private void tutorialAblakSzovegBeallit(int hanyadik) {
		if(hanyadik == 0 || hanyadik == 1 ||
			hanyadik == 3 || hanyadik == 4 ||
			hanyadik == VASUTIDEPOEPITES || hanyadik == VASUTIJELZOEPITES ||
			hanyadik == REPTERADD || hanyadik == HAJODEPOEPITES ||
			hanyadik == 6 || hanyadik == BOJAEPITES ||
			hanyadik == REPTEREPITES || hanyadik == 31 ||
			(hanyadik == 28 && nyelvSet == 4) ||
			(hanyadik == KIKOTOADD && nyelvSet == 2)
		) { /* hosszu */
			// On device types 2 and 3 the long height becomes both the slide target and the text
			// offset base. The direction is set positive only while tutorialLecsuszoSzamlalo is
			// below the target; otherwise the current direction is kept.
			if( mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3 ) {
				tutorialEgyenloLecsuszott = tutorialEgyenloHosszu;
				tutorialEgyenloLecsuszottEltolashoz = tutorialEgyenloLecsuszott;
				goHirIkonKijeloloValtoztato(2);
				if( tutorialLecsuszoSzamlalo < tutorialEgyenloLecsuszott ) {
					tutorialLecsuszoIranya = tutorialLecsuszoSebesseg;
				}
			}
			else {
				tutorialAblakTexture.texture = tutorialTexturaTomb[9];
				// Centred window of width 973/(3-GUIszorzo), which is about 486 at GUIszorzo 1 and
				// 973 at 2, with its middle at screenSize.x/2. The y offset is +30 for device type
				// 6, -168 for 5, +432 for 7 and 0 otherwise. GUIszorzo must differ from 3.
				tutorialAblakTexture.pixelInset = mainMenuScript.transform2015Rect( new Rect( screenSize.x/2-973/(3-GUIszorzo)/2, 776/(3-GUIszorzo)+(mainMenuScript.deviceType!=6?(mainMenuScript.deviceType!=5?(mainMenuScript.deviceType!=7?0:432):-168):30), 973/(3-GUIszorzo), 670/(3-GUIszorzo) ), mainMenuScript.Anchor.middle );
			}
		}
		else if(hanyadik == VASUTALLOMASADD) { /* baloldalhosszu */
			if( mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3 ) {
				tutorialEgyenloLecsuszott = tutorialEgyenloHosszu;
				tutorialEgyenloLecsuszottEltolashoz = tutorialEgyenloLecsuszott;
				goHirIkonKijeloloValtoztato(2);
				if( tutorialLecsuszoSzamlalo < tutorialEgyenloLecsuszott ) {
					tutorialLecsuszoIranya = tutorialLecsuszoSebesseg;
				}
			}
			else {
				tutorialAblakTexture.texture = tutorialTexturaTomb[9];
				// The text is moved left by transform2015X(234) times GUIszorzo so it stays over
				// the window, which is shifted the same way.
				tutorialAblakText2.pixelOffset = new Vector2(-mainMenuScript.transform2015X( 234, mainMenuScript.Anchor.middle)*GUIszorzo, mainMenuScript.transform2015Y( -82*GUIszorzo, mainMenuScript.Anchor.middle ));
				// Upper-left anchored, so x = 512 - 234 - half the width and the top sits 30 below
				// 768. At GUIszorzo 2 this gives x = -208.5 and y = 768 - 670 - 30 = 68.
				tutorialAblakTexture.pixelInset = mainMenuScript.transform2015Rect( new Rect( -973/(3-GUIszorzo)/2-234+512, 768-670/(3-GUIszorzo)-30, 973/(3-GUIszorzo), 670/(3-GUIszorzo) ), mainMenuScript.Anchor.upperleft );
			}
		}
		else {
			if( mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3 ) {
				tutorialEgyenloLecsuszott = tutorialEgyenloRovid;
				tutorialEgyenloLecsuszottEltolashoz = tutorialEgyenloLecsuszott;
				goHirIkonKijeloloValtoztato(2);
				// The short target can lie below the current position, so direction is chosen from
				// either side: negative when the counter is above the target, positive when below,
				// and unchanged when equal.
				if( tutorialLecsuszoSzamlalo > tutorialEgyenloLecsuszott ) {
					tutorialLecsuszoIranya = -1*tutorialLecsuszoSebesseg;
				}
				if( tutorialLecsuszoSzamlalo < tutorialEgyenloLecsuszott ) {
					tutorialLecsuszoIranya = tutorialLecsuszoSebesseg;
				}
			}
			else {
				tutorialAblakTexture.texture = tutorialTexturaTomb[8];
				// Same centring and device-type y offsets as the long window, but with height
				// 215/(3-GUIszorzo) and base y 1230/(3-GUIszorzo).
				tutorialAblakTexture.pixelInset = mainMenuScript.transform2015Rect( new Rect( screenSize.x/2-973/(3-GUIszorzo)/2, 1230/(3-GUIszorzo)+(mainMenuScript.deviceType!=6?(mainMenuScript.deviceType!=5?(mainMenuScript.deviceType!=7?0:432):-168):30), 973/(3-GUIszorzo), 215/(3-GUIszorzo) ), mainMenuScript.Anchor.middle );
			}
		}
		// Text1 is always emptied, and only Text2 carries the step text.
		tutorialAblakText1.text = string.Empty;
		// The table is indexed by language, then step, so both nyelvSet and hanyadik must be in
		// range.
		tutorialAblakText2.text = languageJajNeMa.tutorialSzovegekNewBeh[nyelvSet][hanyadik];
		// Device types 0, 1, 5, 6 and 7 use a fixed middle-anchored offset 82*GUIszorzo down,
		// moved 234 left for the left-side window. All other types, including 2 and 3, take a y
		// offset that follows the slide.
		if( mainMenuScript.deviceType == 0 || mainMenuScript.deviceType == 1 || mainMenuScript.deviceType == 5 || mainMenuScript.deviceType == 6 || mainMenuScript.deviceType == 7 ) {
			if( hanyadik == VASUTALLOMASADD ) {
				tutorialAblakText2.pixelOffset = new Vector2(-mainMenuScript.transform2015X( 234, mainMenuScript.Anchor.middle)*GUIszorzo, mainMenuScript.transform2015Y( -82*GUIszorzo, mainMenuScript.Anchor.middle ));
			}
			else {
				tutorialAblakText2.pixelOffset = new Vector2(0, mainMenuScript.transform2015Y( -82*GUIszorzo, mainMenuScript.Anchor.middle ));
			}
		}
		else {
			// y = tutorialEgyenloLecsuszottEltolashoz - tutorilaLecsuszoM - 50, so a target of 300
			// and tutorilaLecsuszoM of 200 gives 50. For types other than 2 and 3 the Eltolashoz
			// field keeps its previous value.
			tutorialAblakText2.pixelOffset = new Vector2(0, -tutorilaLecsuszoM+tutorialEgyenloLecsuszottEltolashoz-45-5);
		}
	}
}
