/*
 * Repositions the vehicle window's GUITexture buttons and frames and its GUIText labels whenever
 * the horizontal offset eltolx, recomputed from GenerateLevel.kutyuSzelesseg, kepernyoSzel,
 * NAPHOSSZA, szepenUszokX and jobbSzel, differs from its stored value. Both methods choose one of
 * two layouts by mainMenuScript.deviceType. Below 2 or above 4 gives fixed pixel sizes around a
 * 400-wide window anchored lowerright. 2 to 4 sizes the window from kepernyoSzel and kepernyoMag
 * and anchors it middle. frissitXallomas moves only the window chrome, while frissitX also lays
 * out the 32-row stop list, the plus button and the move and trash controls, then repeats the same
 * chrome placement. Because both methods write the shared eltolx, whichever runs first after a
 * shift consumes the change and the other then skips its work.
 */
using UnityEngine;
using System.Diagnostics;

using System.Xml.Serialization;

using ICSharpCode.SharpZipLib.Zip;

using Debug = UnityEngine.Debug;

public partial class NewBehaviourScript : MonoBehaviour
{
public partial class vehicleWindow {
        /// <summary>
        /// Places only the window's buttons, frames and labels, not the stop rows. When eltolx
        /// already matches the freshly computed offset it changes nothing, so a call while the
        /// screen is still costs one comparison.
        /// </summary>
        public void frissitXallomas() {
		// deviceType below 2 or above 4 takes the fixed layout, 400 wide and 40+220+40 = 300 high,
		// anchored lowerright; values 2, 3 and 4 take the middle-anchored layout in the else
		// branch.
		if(mainMenuScript.deviceType<2 || mainMenuScript.deviceType>4) {
			// The cast truncates szepenUszokX, so a move from 12.2 to 12.9 gives the same eltolx
			// and no relayout; only eltolx is compared, so a change in eltoly alone is never
			// picked up here.
			if(eltolx!=GenerateLevel.kutyuSzelesseg-kepernyoSzel-NAPHOSSZA+((int)szepenUszokX-jobbSzel)) {
		// Stored before any placement so every element below uses the new offset and the next call
		// sees no difference.
		eltolx=GenerateLevel.kutyuSzelesseg-kepernyoSzel-NAPHOSSZA+((int)szepenUszokX-jobbSzel);
		// playStopBtn is a 19 by 23 icon placed 7 pixels above the header's lower edge, shifted
		// right by 40 plus BUSZMEGALLOADD.
		playStopBtn.GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx+40+BUSZMEGALLOADD,eltoly+7,19,23),mainMenuScript.Anchor.lowerright);
		// Body's bottom strip: eltoly+40+220-30 = eltoly+230 with height 30 ends exactly at
		// eltoly+260, where the bottom row begins; routingBtn covers x 199 to 400 and infoBtn x 0
		// to 199.
		routingBtn.GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx+199,eltoly+40+220-30,201,30),mainMenuScript.Anchor.lowerright);
		infoBtn.GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx,eltoly+40+220-30,199,30),mainMenuScript.Anchor.lowerright);
		// These text offsets are built with new Vector2 and multiplied by GUIszorzo before
		// transformation; y = eltoly+252 lies 8 pixels below the top of the 230 to 260 button
		// strip.
		routingTxt.GetComponent<GUIText>().pixelOffset=mainMenuScript.transform2015Vector2(new Vector2((eltolx+47+199+49)*GUIszorzo,(eltoly+40+220-8)*GUIszorzo),mainMenuScript.Anchor.lowerright);
		infoTxt.GetComponent<GUIText>().pixelOffset=mainMenuScript.transform2015Vector2(new Vector2((eltolx-3+99)*GUIszorzo,(eltoly+40+220-8)*GUIszorzo),mainMenuScript.Anchor.lowerright);
		// Header row at eltoly, 40 high: depobaBtn spans x 0 to 44 and starBtn x 348 to 400.
		depobaBtn.GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx,eltoly,44,40),mainMenuScript.Anchor.lowerright);
		starBtn.GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx+348,eltoly,52,40),mainMenuScript.Anchor.lowerright);
		// Bottom row at eltoly+260: locateBtn x 0 to 44, fp1Btn 44 to 88 and closeBtn 356 to 400,
		// with frame[3] covering 44 to 356 behind them; followBtn's x comes from jobbSzel.
		fp1Btn.GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx+44,eltoly+40+220,44,40),mainMenuScript.Anchor.lowerright);
		followBtn.GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx+jobbSzel,eltoly+40+220,44,40),mainMenuScript.Anchor.lowerright);
		locateBtn.GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx,eltoly+40+220,44,40),mainMenuScript.Anchor.lowerright);
		closeBtn.GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx+356,eltoly+40+220,44,40),mainMenuScript.Anchor.lowerright);
		frame[0].GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx,eltoly,12,40),mainMenuScript.Anchor.lowerright);
		frame[1].GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx+VASUTALLOMASEPITES,eltoly,376,40),mainMenuScript.Anchor.lowerright);
		// frame[2] is the 400 by 220 body lying between the header row and the bottom row.
		frame[2].GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx,eltoly+40,400,220),mainMenuScript.Anchor.lowerright);
		frame[3].GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx+44,eltoly+40+220,312,40),mainMenuScript.Anchor.lowerright);
		frame[4].GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx+VASUTALLOMASEPITES+VASUTALLOMASEPITES+376,eltoly,-12,40),mainMenuScript.Anchor.lowerright);
		// The three labels use the same offsets in both layouts; only the anchor passed to
		// transform2015Vector2 differs between the branches.
		headLine.GetComponent<GUIText>().pixelOffset=mainMenuScript.transform2015Vector2(newVector2(eltolx+200+45,eltoly+40+30+220-SINEPITES),mainMenuScript.Anchor.lowerright);
		stationText.GetComponent<GUIText>().pixelOffset=mainMenuScript.transform2015Vector2(newVector2(eltolx+jobbMag+130,eltoly-3+30),mainMenuScript.Anchor.lowerright);
		greyText.GetComponent<GUIText>().pixelOffset=mainMenuScript.transform2015Vector2(newVector2(eltolx+RAKODOADD,eltoly+220),mainMenuScript.Anchor.lowerright);
		}
		} else {
			// Same offset test as the other branch; in this layout sizes come from kepernyoSzel
			// and kepernyoMag instead of fixed widths.
			if(eltolx!=GenerateLevel.kutyuSzelesseg-kepernyoSzel-NAPHOSSZA+((int)szepenUszokX-jobbSzel)) {
		eltolx=GenerateLevel.kutyuSzelesseg-kepernyoSzel-NAPHOSSZA+((int)szepenUszokX-jobbSzel);
		// Header row is 70 high: depobaBtn at x 0 and starBtn at x 240, both 80 wide, with
		// playStopBtn 82 wide at jobbMag.
		playStopBtn.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect( new Rect (eltolx+jobbMag,eltoly,82,70), mainMenuScript.Anchor.middle );
		// infoBtn and routingBtn are 44 high and end at kepernyoMag-jobbMag, exactly where the
		// 80-high bottom row begins; routingBtn starts at half of kepernyoSzel.
		routingBtn.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect( new Rect (eltolx+kepernyoSzel/2,eltoly+(kepernyoMag-jobbMag-44),160,44), mainMenuScript.Anchor.middle );
		infoBtn.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect( new Rect (eltolx,eltoly+(kepernyoMag-jobbMag-44),160,44), mainMenuScript.Anchor.middle );
		// HAJODEPOEPITES plus 7 lifts both labels inside their 44-high buttons; unlike the
		// lowerright branch, these offsets are not multiplied by GUIszorzo.
		routingTxt.GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2( new Vector2( eltolx + (kepernyoSzel/2) + jobbMag, eltoly + (kepernyoMag-jobbMag-44) + HAJODEPOEPITES + 7), mainMenuScript.Anchor.middle );
		infoTxt.GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2( new Vector2( eltolx + jobbMag, eltoly + (kepernyoMag-jobbMag-44) + HAJODEPOEPITES + 7), mainMenuScript.Anchor.middle );
		depobaBtn.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect( new Rect (eltolx,eltoly,80,70), mainMenuScript.Anchor.middle );
		starBtn.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect( new Rect (eltolx+240,eltoly,80,70), mainMenuScript.Anchor.middle );
		// Bottom row of 80 by 80 buttons at x 0, jobbMag, 160 and 240, with frame[3], 160 wide, at
		// jobbMag behind them.
		fp1Btn.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect( new Rect (eltolx+jobbMag,eltoly+(kepernyoMag-jobbMag),80,80), mainMenuScript.Anchor.middle );
		followBtn.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect( new Rect (eltolx+160,eltoly+(kepernyoMag-jobbMag),80,80), mainMenuScript.Anchor.middle );
		locateBtn.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect( new Rect (eltolx,eltoly+(kepernyoMag-jobbMag),80,80), mainMenuScript.Anchor.middle );
		closeBtn.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect( new Rect (eltolx+240,eltoly+(kepernyoMag-jobbMag),80,80), mainMenuScript.Anchor.middle );
		// frame[0] is shrunk to an empty rectangle, so it draws nothing in this layout.
		frame[0].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(new Rect(0,0,0,0), mainMenuScript.Anchor.middle);
		frame[1].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect( new Rect (eltolx+jobbMag,eltoly, 160, 70), mainMenuScript.Anchor.middle);
		// frame[2] spans the full kepernyoSzel width between the 70-high header and the bottom
		// row, hence the height kepernyoMag-jobbMag-70.
		frame[2].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect( new Rect (eltolx,eltoly+70, kepernyoSzel, kepernyoMag-jobbMag-70), mainMenuScript.Anchor.middle);
		frame[3].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect( new Rect (eltolx+jobbMag,eltoly+(kepernyoMag-jobbMag),160,80), mainMenuScript.Anchor.middle);
		frame[4].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect( new Rect (eltolx,eltoly, 80, 70), mainMenuScript.Anchor.middle);
		headLine.GetComponent<GUIText>().pixelOffset=mainMenuScript.transform2015Vector2(newVector2(eltolx+200+45,eltoly+40+30+220-SINEPITES),mainMenuScript.Anchor.middle);
		stationText.GetComponent<GUIText>().pixelOffset=mainMenuScript.transform2015Vector2(newVector2(eltolx+jobbMag+130,eltoly-3+30),mainMenuScript.Anchor.middle);
		greyText.GetComponent<GUIText>().pixelOffset=mainMenuScript.transform2015Vector2(newVector2(eltolx+RAKODOADD,eltoly+220),mainMenuScript.Anchor.middle);
		}
		}}
		
		/// <summary>
		/// Full relayout including the stop list. It returns at once when there is no vehicle,
		/// because the list code reads myLittleVehicle.stationCount. The chrome placed after the
		/// list matches frissitXallomas for the same branch, so this method alone covers the whole
		/// window after a shift.
		/// </summary>
		public void frissitX() {
			if(myLittleVehicle==null) {return;}
			if(mainMenuScript.deviceType<2 || mainMenuScript.deviceType>4) {
			if(eltolx!=GenerateLevel.kutyuSzelesseg-kepernyoSzel-NAPHOSSZA+((int)szepenUszokX-jobbSzel)) {
		eltolx=GenerateLevel.kutyuSzelesseg-kepernyoSzel-NAPHOSSZA+((int)szepenUszokX-jobbSzel);
		// !statOr == true holds only when statOr is false; then the stop rows are placed here,
		// otherwise andiScrollozosBigyosagUjraHelyreRakasa is called instead.
		if(!statOr == true) {
		// All 32 rows are placed whatever stationCount is. Row iii sits at
		// eltoly+230-35*(iii+1)-grabbedOrigPosi2, stepping down 35 pixels: with grabbedOrigPosi2
		// 0, row 0 is at eltoly+195 and row 3 at eltoly+90.
		for(int iii=0; iii<32; iii++) {
		whiteStat[iii].GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx,eltoly+300-70-35*(iii+1)-grabbedOrigPosi2,400,35),mainMenuScript.Anchor.lowerright);
		}
		// With more than four stops the plus button is pinned at eltoly+40, the body's lower edge,
		// instead of following the list.
		if(myLittleVehicle.stationCount>4) {
		plusBtn.GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx,eltoly+40,400,35),mainMenuScript.Anchor.lowerright);
		plusTxt.GetComponent<GUIText>().pixelOffset=mainMenuScript.transform2015Vector2(new Vector2((eltolx+199-40)*GUIszorzo,(eltoly+65)*GUIszorzo),mainMenuScript.Anchor.lowerright);
		} else {
		// Otherwise it takes the row slot right after the last stop: stationCount 2 gives
		// eltoly+230-105 = eltoly+125 minus grabbedOrigPosi2, with its label 25 pixels higher.
		plusBtn.GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx,eltoly+300-70-35*(myLittleVehicle.stationCount+1)-grabbedOrigPosi2,400,35),mainMenuScript.Anchor.lowerright);
		plusTxt.GetComponent<GUIText>().pixelOffset=mainMenuScript.transform2015Vector2(new Vector2((eltolx+199-40)*GUIszorzo,(eltoly+300-70-35*(myLittleVehicle.stationCount+1)-grabbedOrigPosi2+25)*GUIszorzo),mainMenuScript.Anchor.lowerright);
		}
		for(int iii=0; iii<32; iii++) {
		// Row labels sit at eltoly+235-35*(iii+1), 5 pixels above their row's lower edge and 90
		// pixels in from the left.
		whiteTexts[iii].GetComponent<GUIText>().pixelOffset=mainMenuScript.transform2015Vector2(newVector2(eltolx+90,eltoly+235-35*(iii+1)-grabbedOrigPosi2),mainMenuScript.Anchor.lowerright);
		}
		// moveBtn and trashCover follow the row indexed by arrow, at the left edge and at x 355
		// respectively.
		moveBtn.GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx,eltoly+300-70-35*(arrow+1)-grabbedOrigPosi2,38,35),mainMenuScript.Anchor.lowerright);
		trashCover.GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx+355,eltoly+300-70-35*(arrow+1)-grabbedOrigPosi2,30,30),mainMenuScript.Anchor.lowerright);
		} else {
		// With statOr true the rows, plus button and move controls are not placed here; this call
		// takes over that part.
		andiScrollozosBigyosagUjraHelyreRakasa();
		}
		// From here the chrome placement is identical to the lowerright branch of frissitXallomas.
		playStopBtn.GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx+40+BUSZMEGALLOADD,eltoly+7,19,23),mainMenuScript.Anchor.lowerright);
		routingBtn.GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx+199,eltoly+40+220-30,201,30),mainMenuScript.Anchor.lowerright);
		infoBtn.GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx,eltoly+40+220-30,199,30),mainMenuScript.Anchor.lowerright);
		routingTxt.GetComponent<GUIText>().pixelOffset=mainMenuScript.transform2015Vector2(new Vector2((eltolx+47+199+49)*GUIszorzo,(eltoly+40+220-8)*GUIszorzo),mainMenuScript.Anchor.lowerright);
		infoTxt.GetComponent<GUIText>().pixelOffset=mainMenuScript.transform2015Vector2(new Vector2((eltolx-3+99)*GUIszorzo,(eltoly+40+220-8)*GUIszorzo),mainMenuScript.Anchor.lowerright);
		depobaBtn.GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx,eltoly,44,40),mainMenuScript.Anchor.lowerright);
		starBtn.GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx+348,eltoly,52,40),mainMenuScript.Anchor.lowerright);
		fp1Btn.GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx+44,eltoly+40+220,44,40),mainMenuScript.Anchor.lowerright);
		followBtn.GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx+jobbSzel,eltoly+40+220,44,40),mainMenuScript.Anchor.lowerright);
		locateBtn.GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx,eltoly+40+220,44,40),mainMenuScript.Anchor.lowerright);
		closeBtn.GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx+356,eltoly+40+220,44,40),mainMenuScript.Anchor.lowerright);
		frame[0].GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx,eltoly,12,40),mainMenuScript.Anchor.lowerright);
		frame[1].GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx+VASUTALLOMASEPITES,eltoly,376,40),mainMenuScript.Anchor.lowerright);
		frame[2].GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx,eltoly+40,400,220),mainMenuScript.Anchor.lowerright);
		frame[3].GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx+44,eltoly+40+220,312,40),mainMenuScript.Anchor.lowerright);
		frame[4].GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx+VASUTALLOMASEPITES+VASUTALLOMASEPITES+376,eltoly,-12,40),mainMenuScript.Anchor.lowerright);
		headLine.GetComponent<GUIText>().pixelOffset=mainMenuScript.transform2015Vector2(newVector2(eltolx+200+45,eltoly+40+30+220-SINEPITES),mainMenuScript.Anchor.lowerright);
		stationText.GetComponent<GUIText>().pixelOffset=mainMenuScript.transform2015Vector2(newVector2(eltolx+jobbMag+130,eltoly-3+30),mainMenuScript.Anchor.lowerright);
		greyText.GetComponent<GUIText>().pixelOffset=mainMenuScript.transform2015Vector2(newVector2(eltolx+RAKODOADD,eltoly+220),mainMenuScript.Anchor.lowerright);
		}
		} else {
			if(eltolx!=GenerateLevel.kutyuSzelesseg-kepernyoSzel-NAPHOSSZA+((int)szepenUszokX-jobbSzel)) {
		eltolx=GenerateLevel.kutyuSzelesseg-kepernyoSzel-NAPHOSSZA+((int)szepenUszokX-jobbSzel);
		// Same statOr test as the lowerright branch.
		if(!statOr == true) {
		for(int iii=0; iii<32; iii++) {
		// Rows step by whiteStatHeight and are raised by grey_eltoly, but each row rectangle is
		// drawn 40 high and spans the full kepernyoSzel.
		whiteStat[iii].GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx,eltoly+300-70-whiteStatHeight*(iii+1)-grabbedOrigPosi2+grey_eltoly,kepernyoSzel, 40), mainMenuScript.Anchor.middle);
		}
		// Inside this branch deviceType is 2 to 4, so the conditional always adds 1 and the plus
		// button pins only after more than five stops; the same test below likewise always selects
		// its second value (VASUTALLOMASEPITES, 40, 9, 3 and x 40).
		if(myLittleVehicle.stationCount>4+((mainMenuScript.deviceType<2 || mainMenuScript.deviceType>=5)?0:1) ) {
		plusBtn.GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx,eltoly+40+grey_eltoly/2 - ((mainMenuScript.deviceType<2 || mainMenuScript.deviceType>=5)?0:VASUTALLOMASEPITES),kepernyoSzel,whiteStatHeight), mainMenuScript.Anchor.middle);
		// The conditional x and y adjustments and grey_eltoly/2 are added after the GUIszorzo
		// multiplication, so they stay unscaled.
		plusTxt.GetComponent<GUIText>().pixelOffset=mainMenuScript.transform2015Vector2(new Vector2((eltolx+199-40)*GUIszorzo-((mainMenuScript.deviceType<2 || mainMenuScript.deviceType>=5)?0:40),(eltoly+65)*GUIszorzo+grey_eltoly/2-((mainMenuScript.deviceType<2 || mainMenuScript.deviceType>=5)?0:9)),mainMenuScript.Anchor.middle);
		} else {
		// The unpinned case mirrors the row formula with whiteStatHeight: stationCount 2 puts it
		// at eltoly+230-3*whiteStatHeight-grabbedOrigPosi2+grey_eltoly.
		plusBtn.GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx,eltoly+300-70-whiteStatHeight*(myLittleVehicle.stationCount+1)-grabbedOrigPosi2+grey_eltoly,kepernyoSzel, whiteStatHeight), mainMenuScript.Anchor.middle);
		plusTxt.GetComponent<GUIText>().pixelOffset=mainMenuScript.transform2015Vector2(new Vector2((eltolx+199-40)*GUIszorzo-((mainMenuScript.deviceType<2 || mainMenuScript.deviceType>=5)?0:40),(eltoly+300-70-whiteStatHeight*(myLittleVehicle.stationCount+1)-grabbedOrigPosi2+25)*GUIszorzo+grey_eltoly+((mainMenuScript.deviceType<2 || mainMenuScript.deviceType>=5)?0:3)),mainMenuScript.Anchor.middle);
		}
		for(int iii=0; iii<32; iii++) {
		// Labels follow the same whiteStatHeight step and grey_eltoly shift as the rows.
		whiteTexts[iii].GetComponent<GUIText>().pixelOffset=mainMenuScript.transform2015Vector2(newVector2(eltolx+90,eltoly+235-whiteStatHeight*(iii+1)-grabbedOrigPosi2+grey_eltoly),mainMenuScript.Anchor.middle);
		}
		moveBtn.GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx,eltoly+300-70-whiteStatHeight*(arrow+1)-grabbedOrigPosi2+grey_eltoly,38,whiteStatHeight),mainMenuScript.Anchor.middle);
		// trashCover is 5 pixels shorter than a row; its x uses the same deviceType test, which
		// gives 40 in this branch.
		trashCover.GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx+((mainMenuScript.deviceType<2 || mainMenuScript.deviceType>=5)?355:40),eltoly+300-70-whiteStatHeight*(arrow+1)-grabbedOrigPosi2+grey_eltoly,30,whiteStatHeight-5),mainMenuScript.Anchor.middle);
		} else {
		// As in the lowerright branch, with statOr true this call replaces the list placement.
		andiScrollozosBigyosagUjraHelyreRakasa();
		}
		// From here the chrome placement is identical to the middle branch of frissitXallomas.
		playStopBtn.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect( new Rect (eltolx+jobbMag,eltoly,82,70), mainMenuScript.Anchor.middle );
		routingBtn.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect( new Rect (eltolx+kepernyoSzel/2,eltoly+(kepernyoMag-jobbMag-44),160,44), mainMenuScript.Anchor.middle );
		infoBtn.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect( new Rect (eltolx,eltoly+(kepernyoMag-jobbMag-44),160,44), mainMenuScript.Anchor.middle );
		routingTxt.GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2( new Vector2( eltolx + (kepernyoSzel/2) + jobbMag, eltoly + (kepernyoMag-jobbMag-44) + HAJODEPOEPITES + 7), mainMenuScript.Anchor.middle );
		infoTxt.GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2( new Vector2( eltolx + jobbMag, eltoly + (kepernyoMag-jobbMag-44) + HAJODEPOEPITES + 7), mainMenuScript.Anchor.middle );
		depobaBtn.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect( new Rect (eltolx,eltoly,80,70), mainMenuScript.Anchor.middle );
		starBtn.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect( new Rect (eltolx+240,eltoly,80,70), mainMenuScript.Anchor.middle );
		fp1Btn.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect( new Rect (eltolx+jobbMag,eltoly+(kepernyoMag-jobbMag),80,80), mainMenuScript.Anchor.middle );
		followBtn.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect( new Rect (eltolx+160,eltoly+(kepernyoMag-jobbMag),80,80), mainMenuScript.Anchor.middle );
		locateBtn.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect( new Rect (eltolx,eltoly+(kepernyoMag-jobbMag),80,80), mainMenuScript.Anchor.middle );
		closeBtn.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect( new Rect (eltolx+240,eltoly+(kepernyoMag-jobbMag),80,80), mainMenuScript.Anchor.middle );
		frame[0].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(new Rect(0,0,0,0), mainMenuScript.Anchor.middle);
		frame[1].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect( new Rect (eltolx+jobbMag,eltoly, 160, 70), mainMenuScript.Anchor.middle);
		frame[2].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect( new Rect (eltolx,eltoly+70, kepernyoSzel, kepernyoMag-jobbMag-70), mainMenuScript.Anchor.middle);
		frame[3].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect( new Rect (eltolx+jobbMag,eltoly+(kepernyoMag-jobbMag),160,80), mainMenuScript.Anchor.middle);
		frame[4].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect( new Rect (eltolx,eltoly, 80, 70), mainMenuScript.Anchor.middle);
		headLine.GetComponent<GUIText>().pixelOffset=mainMenuScript.transform2015Vector2(newVector2(eltolx+200+45,eltoly+40+30+220-SINEPITES),mainMenuScript.Anchor.middle);
		stationText.GetComponent<GUIText>().pixelOffset=mainMenuScript.transform2015Vector2(newVector2(eltolx+jobbMag+130,eltoly-3+30),mainMenuScript.Anchor.middle);
		greyText.GetComponent<GUIText>().pixelOffset=mainMenuScript.transform2015Vector2(newVector2(eltolx+RAKODOADD,eltoly+220),mainMenuScript.Anchor.middle);
		}
		}
		}}
}
