/*
 * Keeps one vehicle's stop list on screen in step with the vehicle and turns button taps into
 * vehicle, camera and build-mode actions. Row positions all come from one pattern: a base height
 * minus whiteStatHeight per row index, shifted by the scroll amount grabbedOrigPosi2 and by
 * grey_eltoly. reArrange places every row and hides those outside the visible band, while animTo2
 * and animTo move rows during a drag. The methods share arrow (the highlighted target row, -1 for
 * none), statOr (the alternate window mode) and the row arrays, so any change to the list is
 * followed by createTexts and then reArrange(-1).
 */
using UnityEngine;
using ICSharpCode.SharpZipLib.Zip;
using VelroVex;

public partial class NewBehaviourScript : MonoBehaviour {
   public partial class vehicleWindow {
		/// <summary>
		/// Every row except row n is placed by its index, so a dragged row keeps its position and n
		/// = -1 places them all. Row h's box bottom is
		/// eltoly+230-whiteStatHeight*(h+1)-grabbedOrigPosi2+grey_eltoly; with whiteStatHeight 50
		/// and no scroll, row 0 sits at eltoly+180 and row 1 at eltoly+130. Its text is drawn 5
		/// units higher.
		/// </summary>
		private void reArrange(int n){ //az n-indexű (ahonnan húzzuk) marad a helyén!
			for(int h = 0; h < myLittleVehicle.stationCount; h++){
				if(h != n){
					whiteTexts[h].GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(eltolx+90,eltoly+235-whiteStatHeight*(h+1)-grabbedOrigPosi2+grey_eltoly),mainMenuScript.Anchor.lowerright);
					whiteStat[h].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(eltolx,eltoly+300-70-whiteStatHeight*(h+1)-grabbedOrigPosi2+grey_eltoly,kepernyoSzel,whiteStatHeight),mainMenuScript.Anchor.lowerright);
					// The box height is converted back to unscaled units and checked against a
					// band. On deviceType 2-4 the band runs from eltoly+72 to
					// eltoly+kepernyoMag-jobbMag-44; on other devices it runs from eltoly+50 to
					// eltoly+230. Rows outside the band are hidden, which clips a scrolled list.
					if(mainMenuScript.transformBACK2015Y(whiteStat[h].GetComponent<GUITexture>().pixelInset.y,mainMenuScript.Anchor.lowerright)/NewBehaviourScript.GUIszorzo < eltoly+(mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5 ? kepernyoMag-jobbMag-44:230) && mainMenuScript.transformBACK2015Y(whiteStat[h].GetComponent<GUITexture>().pixelInset.y,mainMenuScript.Anchor.lowerright)/NewBehaviourScript.GUIszorzo > eltoly+(mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5 ? 72:50)){
						// In statOr mode this step never turns a row's box on, although rows
						// outside the band are still turned off.
						if(!statOr){
							whiteStat[h].GetComponent<GUITexture>().enabled = true;
						}
						// Empty labels stay hidden, so only filled slots show text.
						whiteTexts[h].GetComponent<GUIText>().enabled = whiteTexts[h].GetComponent<GUIText>().text != string.Empty;
						// The move and trash controls are shown or hidden together with the row
						// that arrow marks.
						if(arrow == h){
							trashCover.GetComponent<GUITexture>().enabled = true;
							moveBtn.GetComponent<GUITexture>().enabled = true;
						}
					}else{
						whiteStat[h].GetComponent<GUITexture>().enabled = false;
						whiteTexts[h].GetComponent<GUIText>().enabled = false;
						if(arrow == h){
							moveBtn.GetComponent<GUITexture>().enabled = false;
							trashCover.GetComponent<GUITexture>().enabled = false;
						}
					}
				}
			}
			// With more than 4 stops (5 on deviceType 2-4), the plus button is pinned near the
			// bottom. Otherwise it takes the slot after the last stop; with 3 stops that is factor
			// 4 in the row formula.
			if(myLittleVehicle.stationCount > 4 + (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5 ? 1 : 0)){
				plusBtn.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(eltolx,eltoly+40+grey_eltoly/2-(mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5 ? VASUTALLOMASEPITES : 0),kepernyoSzel,whiteStatHeight),mainMenuScript.Anchor.lowerright);
				plusTxt.GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(new Vector2((eltolx+ 199 -40)*NewBehaviourScript.GUIszorzo - (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5 ? 40 : 0),(eltoly + 65) * GUIszorzo + grey_eltoly/2 - (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5 ? 9 : 0)),mainMenuScript.Anchor.lowerright);
			}else{
				plusBtn.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(eltolx,eltoly+300-70-whiteStatHeight*(myLittleVehicle.stationCount+1)-grabbedOrigPosi2+grey_eltoly,kepernyoSzel,whiteStatHeight),mainMenuScript.Anchor.lowerright);
				plusTxt.GetComponent<GUIText>().pixelOffset=mainMenuScript.transform2015Vector2(new Vector2((eltolx+199-40)*NewBehaviourScript.GUIszorzo - (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5 ? 40 : 0),(eltoly+300-70-whiteStatHeight*(myLittleVehicle.stationCount+1)-grabbedOrigPosi2+25) * GUIszorzo + grey_eltoly + (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5 ? 3 : 0)),mainMenuScript.Anchor.lowerright);
			}
			// When the target row is not the one being dragged, the controls are put on that row:
			// move is 38 wide, trash is 30 wide, 5 shorter, and offset 40 or 355 along x.
			if(arrow >= 0 && arrow != n){
				moveBtn.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(eltolx,eltoly+300-70-whiteStatHeight*(arrow+1)-grabbedOrigPosi2+grey_eltoly,38,whiteStatHeight),mainMenuScript.Anchor.lowerright);
				trashCover.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(eltolx+(mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5 ? 40 : 355), eltoly+300-70-whiteStatHeight*(arrow+1)-grabbedOrigPosi2+grey_eltoly,30,whiteStatHeight-5),mainMenuScript.Anchor.lowerright);
				// The controls are shown only while their scaled y lies between
				// jobbMag+grey_eltoly and 270+grey_eltoly, and even then only if their row is
				// shown.
				if(moveBtn.GetComponent<GUITexture>().pixelInset.y/NewBehaviourScript.GUIszorzo > mainMenuScript.transform2015Height(jobbMag +grey_eltoly) && moveBtn.GetComponent<GUITexture>().pixelInset.y/NewBehaviourScript.GUIszorzo < mainMenuScript.transform2015Height(270 +grey_eltoly)){
					moveBtn.GetComponent<GUITexture>().enabled = whiteStat[arrow].GetComponent<GUITexture>().enabled;
					trashCover.GetComponent<GUITexture>().enabled = whiteStat[arrow].GetComponent<GUITexture>().enabled;
				}else{
					moveBtn.GetComponent<GUITexture>().enabled = false;
					trashCover.GetComponent<GUITexture>().enabled = false;
				}
			}else if(arrow != n || arrow == -1){
				moveBtn.GetComponent<GUITexture>().enabled = false;
				trashCover.GetComponent<GUITexture>().enabled = false;
			}
		}
		/// <summary>
		/// Places the rows around a drag, skipping row to and leaving slot from+1 empty as a gap.
		/// For example, with from=1, to=3, same=0 and 5 stops: row 0 gets factor 1, row 1 gets 3,
		/// row 2 gets 4, row 3 is not placed and row 4 gets 5, so factor 2 stays free.
		/// </summary>
		private void animTo2(int from, int to, int same = 0){
			int i = same;
			int b;
			// This first pass places at most `to` rows starting at index same. Rows at or after
			// from are pushed down one slot.
			for(b=0;b < to && i < myLittleVehicle.stationCount;b++){
				if(i == to){
					i++;
				}else if(i != to && i < myLittleVehicle.stationCount){
					whiteTexts[i].GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(eltolx+90,eltoly+235-whiteStatHeight*(b+1+((i+1<=from)?0:1))-grabbedOrigPosi2+grey_eltoly),mainMenuScript.Anchor.lowerright);
					whiteStat[i].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(eltolx,eltoly+300-70-whiteStatHeight*(b+1+((i+1<=from)?0:1))-grabbedOrigPosi2+grey_eltoly,kepernyoSzel,whiteStatHeight),mainMenuScript.Anchor.lowerright);
					if(i == arrow){
						moveBtn.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(eltolx,eltoly+300-70-whiteStatHeight*(b+1+((i+1<=from)?0:1))-grabbedOrigPosi2+grey_eltoly, 38, whiteStatHeight),mainMenuScript.Anchor.lowerright);
						trashCover.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(eltolx+(mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5 ? 40 : 355), eltoly+300-70-whiteStatHeight*(b+1+((i+1<=from)?0:1))-grabbedOrigPosi2+grey_eltoly,30,whiteStatHeight-5),mainMenuScript.Anchor.lowerright);
					}
					i++;
				}
			}
			// The second pass carries on from slot to, counting bb up once per index. A row whose
			// previous index is below from is pulled back one slot.
			int bb = to;
			while(i < myLittleVehicle.stationCount){
				if(i == to){
					i++;
				}else if(i != to && i < myLittleVehicle.stationCount){
					whiteTexts[i].GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(eltolx+90,eltoly+235-whiteStatHeight*(bb+1-((i-1>=from)?0:1))-grabbedOrigPosi2+grey_eltoly),mainMenuScript.Anchor.lowerright);
					whiteStat[i].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(eltolx,eltoly+300-70-whiteStatHeight*(bb+1-((i-1>=from)?0:1))-grabbedOrigPosi2+grey_eltoly,kepernyoSzel,whiteStatHeight),mainMenuScript.Anchor.lowerright);
					if(i == arrow){
						moveBtn.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(eltolx,eltoly+300-70-whiteStatHeight*(bb+1-((i-1>=from)?0:1))-grabbedOrigPosi2+grey_eltoly,38, whiteStatHeight),mainMenuScript.Anchor.lowerright);
						trashCover.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(eltolx+(mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5 ? 40 : 355), eltoly+300-70-whiteStatHeight*(bb+1-((i-1>=from)?0:1))-grabbedOrigPosi2+grey_eltoly,30,whiteStatHeight-5),mainMenuScript.Anchor.lowerright);
					}
					i++;
				}
				bb++;
			}
		}
		/// <summary>
		/// Moves dragged row g by elojel per step, for at most three steps, until grabbedOrigPosi
		/// is a multiple of whiteStatHeight, which snaps the row to the grid. For example, with
		/// height 50, grabbedOrigPosi 52 and elojel 1, two steps bring it to 50.
		/// </summary>
		private void animTo(int g, int s){
			for(int b=0; b < 3; b++){
				if(grabbedOrigPosi % whiteStatHeight != 0){
					whiteTexts[g].GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(new Vector2(mainMenuScript.transformBACK2015X(whiteTexts[g].GetComponent<GUIText>().pixelOffset.x,mainMenuScript.Anchor.lowerright), mainMenuScript.transformBACK2015Y(whiteTexts[g].GetComponent<GUIText>().pixelOffset.y,mainMenuScript.Anchor.lowerright)+elojel),mainMenuScript.Anchor.lowerright);
					// The current position is read back in unscaled units and then rebuilt.
					// Because new Rect is used here instead of newRect, width and height are
					// multiplied by GUIszorzo explicitly.
					whiteStat[g].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(new Rect(mainMenuScript.transformBACK2015X(whiteStat[g].GetComponent<GUITexture>().pixelInset.x,mainMenuScript.Anchor.lowerright), mainMenuScript.transformBACK2015Y(whiteStat[g].GetComponent<GUITexture>().pixelInset.y,mainMenuScript.Anchor.lowerright)+elojel,kepernyoSzel*GUIszorzo,whiteStatHeight*GUIszorzo),mainMenuScript.Anchor.lowerright);
					if(g == arrow){
						// If the dragged row is the target, the move and trash controls travel
						// with its text height.
						moveBtn.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(new Rect(eltolx*GUIszorzo, mainMenuScript.transformBACK2015Y(whiteTexts[g].GetComponent<GUIText>().pixelOffset.y,mainMenuScript.Anchor.lowerright),38*GUIszorzo,whiteStatHeight*GUIszorzo),mainMenuScript.Anchor.lowerright);
						trashCover.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(new Rect((eltolx+(mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5 ? 40 : 355))*GUIszorzo, mainMenuScript.transformBACK2015Y(whiteTexts[g].GetComponent<GUIText>().pixelOffset.y,mainMenuScript.Anchor.lowerright)-5,30*GUIszorzo,(whiteStatHeight-5)*GUIszorzo),mainMenuScript.Anchor.lowerright);
					}
					// Stepping grabbedOrigPosi down by the same elojel that moved the row is what
					// ends the loop once it reaches the grid.
					grabbedOrigPosi -= elojel;
				}else{
					break;
				}
			}
		}
		/// <summary>
		/// Does anything only for this panel's vehicle. arrow is taken from the vehicle's
		/// arrowPosi.
		/// </summary>
		public void setTheStationArrow(vechile p){
			if(myLittleVehicle == p){
				arrow = myLittleVehicle.arrowPosi;
				// The highlight is dropped (-1) if the index is past the stop count, if the
				// vehicle is in a depot, or if it is heading to one (aircraft excepted).
				if(myLittleVehicle.stationCount <= arrow || (myLittleVehicle.depobaMegyek && myLittleVehicle.GetType() != typeof(VelroVex.AirPlane)) || myLittleVehicle.isInDepo()){
					arrow = -1;
				}
				// With arrow -1 the row formula uses factor 0, so the move and trash controls are
				// still positioned, but they are hidden below.
				moveBtn.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(eltolx,eltoly+300-70-whiteStatHeight*(arrow+1)-grabbedOrigPosi2+grey_eltoly,38,whiteStatHeight),mainMenuScript.Anchor.lowerright);
				trashCover.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(eltolx+(mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5 ? 40 : 355), eltoly+300-70-whiteStatHeight*(arrow+1)-grabbedOrigPosi2+grey_eltoly,30,whiteStatHeight-5),mainMenuScript.Anchor.lowerright);
				if(arrow >= 0 && !statOr){
					moveBtn.GetComponent<GUITexture>().enabled = whiteStat[arrow].GetComponent<GUITexture>().enabled;
					trashCover.GetComponent<GUITexture>().enabled = whiteStat[arrow].GetComponent<GUITexture>().enabled;
				}else{
					moveBtn.GetComponent<GUITexture>().enabled = false;
					trashCover.GetComponent<GUITexture>().enabled = false;
				}
				// On devices outside 2-4 with a target, the status line names the station.
				// Otherwise it shows the speed with its unit.
				if(arrow >= 0 && (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4)){
					stationText.GetComponent<GUIText>().enabled = true;
					stationText.GetComponent<GUIText>().text = "To "+myLittleVehicle.getStationFromList(arrow).name;
				}else{
					stationText.GetComponent<GUIText>().text = kmhToMph(myLittleVehicle.aktualisSebesseg)+(NewBehaviourScript.mertekSet != 1 ? " mph":" km/h");
				}
			}
		}
		/// <summary>
		/// Picks the status line in priority order: depot state first, then a train still searching
		/// its route, then the target with the speed.
		/// </summary>
		public void updateSpeed(){
			if(myLittleVehicle.isInDepo()){
				// The depot's name is shown only when the position is strictly inside the map and
				// the tile at (x+3, z+3) holds a positive value. shortAbs of that value minus 1
				// must also index an existing depot, and the device must not be type 2-4.
				if(myLittleVehicle.myLittlePosition().x > 0 && myLittleVehicle.myLittlePosition().x < mapsize-1 && myLittleVehicle.myLittlePosition().z > 0 && myLittleVehicle.myLittlePosition().z < mapsize-1 && talajok[(int)myLittleVehicle.myLittlePosition().x+3][(int)myLittleVehicle.myLittlePosition().z+3] > 0 && depok[shortAbs(talajok[(int)myLittleVehicle.myLittlePosition().x+3][(int)myLittleVehicle.myLittlePosition().z+3])-1] != null && (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4)){
					stationText.GetComponent<GUIText>().text = languageJajNeMa.vWLang[5][nyelvSet]+depok[shortAbs(talajok[(int)myLittleVehicle.myLittlePosition().x+3][(int)myLittleVehicle.myLittlePosition().z+3])-1].name;
				}else{
					stationText.GetComponent<GUIText>().text = kmhToMph(myLittleVehicle.aktualisSebesseg)+(NewBehaviourScript.mertekSet != 1 ? " mph":" km/h");
				}
			}else if(myLittleVehicle.GetType() == typeof(VelroVex.vonat) && ((vonat)myLittleVehicle).utvonalAKovetkezoAllomasigMIJONUTANA > 0 ){
				stationText.GetComponent<GUIText>().text = languageJajNeMa.utatKeresek[NewBehaviourScript.nyelvSet];
			}else{
				if(arrow >= 0 && (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4)){
					stationText.GetComponent<GUIText>().text = languageJajNeMa.vWLang[6][nyelvSet]+myLittleVehicle.getStationFromList(arrow).name+", "+NewBehaviourScript.kmhToMph(myLittleVehicle.aktualisSebesseg)+(NewBehaviourScript.mertekSet == 1 ? " km/h":" mph");
				}else{
					stationText.GetComponent<GUIText>().text = NewBehaviourScript.kmhToMph(myLittleVehicle.aktualisSebesseg)+(NewBehaviourScript.mertekSet != 1 ? " mph":" km/h");
				}
			}
		}
		/// <summary>
		/// Appends station s to the vehicle's list in its first empty slot, with a cap of 32 stops.
		/// If the list is full, hibaKod is set to 59 instead. The texts and layout are rebuilt in
		/// both cases.
		/// </summary>
		public void Mokus(Station s) {
			if(myLittleVehicle.stationCount < 32){
				int cc = 0;
				// Scans until getStationFromList returns null; cc ends as the first free index.
				for(; myLittleVehicle.getStationFromList(cc) != null; cc++){
				}
				// The station registers this vehicle's index with a type code: 0 for vonat, 1 for
				// Bus, 2 for Hajo and 3 for AirPlane.
				if(myLittleVehicle.addStationToList(cc,s)){
					if (myLittleVehicle.GetType() == typeof(VelroVex.vonat)) {
						s.AddVechileToList(myLittleVehicle.hanyadikVagyokATombben, 0);
					} else if (myLittleVehicle.GetType() == typeof(VelroVex.Bus)) {
						s.AddVechileToList(myLittleVehicle.hanyadikVagyokATombben, 1);
					} else if (myLittleVehicle.GetType() == typeof(VelroVex.Hajo)) {
						s.AddVechileToList(myLittleVehicle.hanyadikVagyokATombben, 2);
					} else if (myLittleVehicle.GetType() == typeof(VelroVex.AirPlane)) {
						s.AddVechileToList(myLittleVehicle.hanyadikVagyokATombben, 3);
					}
					addStat = s;
					addMover = 0;
					// bubumag is the mean of the four corner heights of the station's tile, scaled
					// by talajKulonbseg. It is the world height used to project the marker below.
					bubumag = talajKulonbseg * (heig[(int)addStat.position.x][(int)addStat.position.z] + heig[(int)addStat.position.x + 1][(int)addStat.position.z] + heig[(int)addStat.position.x][(int)addStat.position.z + 1] + heig[(int)addStat.position.x + 1][(int)addStat.position.z + 1]) / 4;
					playSound(VASUTALLOMASADD);
					// The 40x40 marker is drawn at the station's screen point: world x and z
					// shifted by mapscroll plus 3, z moved a further 0.35, and the result divided
					// by GUIszorzo.
					addStationGT.GetComponent<GUITexture>().pixelInset = newRect((mcamera.GetComponent<Camera>().WorldToScreenPoint(new Vector3(addStat.position.x - ((int)NewBehaviourScript.mapscroll.x + 3), bubumag, addStat.position.z - ((int)NewBehaviourScript.mapscroll.y + 3) + 0.35f))).x / GUIszorzo, (mcamera.GetComponent<Camera>().WorldToScreenPoint(new Vector3(addStat.position.x - ((int)NewBehaviourScript.mapscroll.x + 3), bubumag, addStat.position.z - ((int)NewBehaviourScript.mapscroll.y + 3) + 0.35f))).y / GUIszorzo + addMover, 40, 40);
					addStationGT.GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0.99609375f);
					addStationGT2.GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0.99609375f);
				}
			}else{
				hibaKod = 59;
			}
			createTexts("Description");
			reArrange(-1);
		}
		/// <summary>
		/// Copies the vehicle's paused flag into playStopB and redraws the play/stop and depot
		/// icons. A running aircraft uses t[BACONEPITES]; otherwise paused gives t[6] and running
		/// gives t[7].
		/// </summary>
		public void setUpdatePaused(vechile v){
			if(myLittleVehicle == v){
				playStopB = myLittleVehicle.paused;
				playStopBtn.GetComponent<GUITexture>().texture = (myLittleVehicle.GetType() == typeof(VelroVex.AirPlane) && !playStopB ? t[BACONEPITES] : t[6 + (playStopB ? 0 : 1)]);
				depobaBtn.GetComponent<GUITexture>().texture = t[VASUTALLOMASEPITES];
				// Pausing clears arrowPosi and refreshes the highlight through vW, so a paused
				// vehicle shows no target row.
				if(playStopB){
					myLittleVehicle.arrowPosi = -1;
					vW.setTheStationArrow(myLittleVehicle);
				}
			}
		}
		/// <summary>
		/// leftOrRight picks which tab is highlighted. true makes info blue and routing grey; false
		/// does the reverse. ma chooses the labels: 0 uses vWLang entries 7 and 8, any other value
		/// uses the VASUTIHIDEPITES and VASUTIDEPOEPITES entries.
		/// </summary>
		public void buttonTap(bool leftOrRight, int ma){
			infoBtn.GetComponent<GUITexture>().texture = (!leftOrRight) ? t[VASUTIHIDEPITES] : t[VASUTIDEPOEPITES];
			infoTxt.GetComponent<GUIText>().material.color = (!leftOrRight) ? Color.grey : new Color(36f/255f,126f/255f,214f/255f);
			if(ma == 0){
				infoTxt.GetComponent<GUIText>().text = languageJajNeMa.vWLang[7][nyelvSet];
			}else{
				infoTxt.GetComponent<GUIText>().text = languageJajNeMa.vWLang[VASUTIHIDEPITES][nyelvSet];
			}
			routingBtn.GetComponent<GUITexture>().texture = (!leftOrRight) ? t[9] : t[8];
			routingTxt.GetComponent<GUIText>().material.color = (!leftOrRight) ? new Color(36f/255f,126f/255f,214f/255f) : Color.grey;
			if(ma == 0){
				routingTxt.GetComponent<GUIText>().text = languageJajNeMa.vWLang[8][nyelvSet];
			}else{
				routingTxt.GetComponent<GUIText>().text = languageJajNeMa.vWLang[VASUTIDEPOEPITES][nyelvSet];
			}
		}
		/// <summary>
		/// al 1 is the play/stop button. al 0 handles the button row, but only for slots at or
		/// after 6-nob.
		/// </summary>
		private void doTheButtonEvent(int al,int btn){
			// dar is btn minus the inactive icons before it, turning a slot into an action number.
			// For example, btn 3 with activeIcon[1] false gives dar 2, the center action.
			int dar = btn;
			for(int i = 0; i < btn; i++){
				if(!activeIcon[i]){
					dar--;
				}
			}
			if(al == 1){
				playStopB = myLittleVehicle.play();
				playStopBtn.GetComponent<GUITexture>().texture = (myLittleVehicle.GetType() == typeof(VelroVex.AirPlane) && !playStopB ? t[BACONEPITES] : t[6 + (playStopB ? 0 : 1)]);
			}else if(al == 0 && 6-nob <= btn){
				switch(dar){
					case 0:
						// Case 0 is the add-stop button. In statOr mode it clears the selection.
						// Otherwise it enters the build mode for the vehicle's kind, for example
						// helicopter pads when jarmuFajtaja is 5 and stops when a Bus type is 0,
						// 31 or 32.
						if(statOr){
							NewBehaviourScript.kikapcsAlsoKijelolest();
							NewBehaviourScript.mitValasztottAJatekos = -1;
						}else{
							if(myLittleVehicle.GetType() == typeof(VelroVex.AirPlane)){
								NewBehaviourScript.kikapcsAlsoKijelolest();
								mitValasztottAJatekos = (myLittleVehicle.jarmuFajtaja == 5 ? HELIKOPTERADD : REPTERADD);
							}else if(myLittleVehicle.GetType() == typeof(VelroVex.Bus)){
								NewBehaviourScript.kikapcsAlsoKijelolest();
								mitValasztottAJatekos = (myLittleVehicle.type == 0 || myLittleVehicle.type == 31 || myLittleVehicle.type == 32) ? BUSZMEGALLOADD : RAKODOADD;
							}else if(myLittleVehicle.GetType() == typeof(VelroVex.vonat)){
								NewBehaviourScript.kikapcsAlsoKijelolest();
								NewBehaviourScript.mitValasztottAJatekos = VASUTALLOMASADD;
							}else if(myLittleVehicle.GetType() == typeof(VelroVex.Hajo)){
								NewBehaviourScript.kikapcsAlsoKijelolest();
								NewBehaviourScript.mitValasztottAJatekos = KIKOTOADD;
							}
						}
						break;
					case 1:
						// Entering the first-person camera ends following, so the follow icon is
						// reset.
						newBe.FPSCameraOn(myLittleVehicle);
						newBe.kovetettJarmu = null;
						followBtn.GetComponent<GUITexture>().texture = t[25];
						break;
					case 2: //center view
						// Aircraft are centered on a point pushed by their height y: along x, and
						// also along z on deviceType 2-4, where every axis also gets 2.5 added.
						if(mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5){
							newBe.ugorjOda((myLittleVehicle.GetType() == typeof(VelroVex.AirPlane) ? myLittleVehicle.myLittlePosition()+new Vector3(myLittleVehicle.myLittlePosition().y, 0, myLittleVehicle.myLittlePosition().y) : myLittleVehicle.myLittlePosition()) + Vector3.one* 2.5f);
						}else{
							newBe.ugorjOda(myLittleVehicle.myLittlePosition()+(myLittleVehicle.GetType() == typeof(VelroVex.AirPlane) ? new Vector3(myLittleVehicle.myLittlePosition().y, 0, 0) : Vector3.zero));
						}
						newBe.kovetettJarmu = null;
						followBtn.GetComponent<GUITexture>().texture = t[25];
						break;
					case 3: //depot
						// Nothing happens while in a depot. If playStopB is set, play() is called
						// first and its result stored, before the depot order is flipped.
						if(!myLittleVehicle.isInDepo()){
							if(playStopB){
								playStopB = myLittleVehicle.play();
								playStopBtn.GetComponent<GUITexture>().texture = (myLittleVehicle.GetType() == typeof(VelroVex.AirPlane) && !playStopB ? t[BACONEPITES] : t[(playStopB ? 6 : 7)]);
							}
							// Flipping depobaMegyek decides between cancelling and issuing the
							// depot order. setTheStationArrow then drops or restores the
							// highlight.
							myLittleVehicle.depobaMegyek = !myLittleVehicle.depobaMegyek;
							if(!myLittleVehicle.depobaMegyek){
								myLittleVehicle.cancelGoToDepo();
								depobaBtn.GetComponent<GUITexture>().texture = t[VASUTALLOMASEPITES];
								setTheStationArrow(myLittleVehicle);
							}else{
								myLittleVehicle.goToDepo();
								depobaBtn.GetComponent<GUITexture>().texture = t[SINEPITES];
								setTheStationArrow(myLittleVehicle);
							}
						}
						break;
					case 4:
						// Switching mode resets the scroll and rebuilds the window, texts, layout
						// and tabs for the new statOr value.
						statOr = !statOr;
						grabbedOrigPosi2 = 0;
						createWindow((!statOr) ? 0 : 40, 1+((!statOr) ? 4 : 0),34, myLittleVehicle,statOr);
						createTexts("Description");
						reArrange(-1);
						buttonTap(statOr, 0);
						NewBehaviourScript.mitValasztottAJatekos = -1;
						// Calling with btn 0 gives dar 0, so case 0 runs again under the new mode,
						// provided 6-nob is at most 0.
						doTheButtonEvent(0, 0);
						break;
					case 5: //hozzaadas/torles a kedvencekhez
						NewBehaviourScript.jobboldaliElem.kedvencValtas();
						// The star texture follows the kedvenc flag that kedvencValtas leaves on
						// utoljaraKattintott.
						starBtn.GetComponent<GUITexture>().texture = t[!NewBehaviourScript.utoljaraKattintott.kedvenc ? HELIKOPTERADD : 28];
						break;
					case 6: //kovetes
						// Follow is a toggle: it sets kovetettJarmu to this vehicle or clears it,
						// and swaps the icon to match.
						if(newBe.kovetettJarmu == null){
							newBe.kovetettJarmu = myLittleVehicle;
							followBtn.GetComponent<GUITexture>().texture = t[REPTEREPITES];
						}else{
							newBe.kovetettJarmu = null;
							followBtn.GetComponent<GUITexture>().texture = t[25];
						}
						break;
				}
			}
		}
    }
}
