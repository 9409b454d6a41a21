/*
 * Processes one step of pointer input for the vehicle route window and returns whether the window
 * used it. Each call first advances the fading marker for a just-added stop. If the window is
 * visible, it refreshes speed and info, then reads the button and touch state and takes exactly
 * one branch: a new press, momentum after release, a release that snaps and commits a dragged row,
 * dragging a grabbed row, dragging the stop list, or dragging the info panel. The branches share
 * flags and offsets across calls: pressed, outpressed, scrollable, grabbed, scrolly, lastscrolly,
 * grabbedOrigPosi, grabbedOrigPosi2 and elojel. Every branch requires fewer than two touches, so a
 * second finger stops all handling.
 */
using UnityEngine;

using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;




using System;


public partial class NewBehaviourScript : MonoBehaviour {
	
public partial class vehicleWindow{ //vehicleWindow class
	
	/// <summary>
	/// Returns true while a press that began inside the window is being handled; presses that began
	/// outside set outpressed and return false on their first call.
	/// </summary>
	public bool touchEventIphone() {
		  bool ret = false;
	  	if(addStat != null && Visible){
				addMover++;
				// Ground height under the new stop is the mean of the four height samples around
				// its cell, scaled by talajKulonbseg; the marker is projected at that height.
				bubumag = NewBehaviourScript.talajKulonbseg * (NewBehaviourScript.heig[(int)addStat.position.x][(int)addStat.position.z] + NewBehaviourScript.heig[(int)addStat.position.x + 1][(int)addStat.position.z] + NewBehaviourScript.heig[(int)addStat.position.x][(int)addStat.position.z + 1] + NewBehaviourScript.heig[(int)addStat.position.x + 1][(int)addStat.position.z + 1]) / 4;

				// The marker's screen y gets addMover added, so it moves one pixel further up each
				// call while it fades.
				addStationGT.GetComponent<GUITexture>().pixelInset = NewBehaviourScript.newRect(NewBehaviourScript.mcamera.GetComponent<Camera>().WorldToScreenPoint(new Vector3(addStat.position.x - ((int)NewBehaviourScript.mapscroll.x + 3), bubumag, addStat.position.z - ((int)NewBehaviourScript.mapscroll.y + 3) + 0.35f)).x, NewBehaviourScript.mcamera.GetComponent<Camera>().WorldToScreenPoint(new Vector3(addStat.position.x - ((int)NewBehaviourScript.mapscroll.x + 3) + 0.35f, bubumag, addStat.position.z - ((int)NewBehaviourScript.mapscroll.y + 3) + 0.35f)).y + addMover, 40, 40);
				// Alpha falls by VASUTIHIDEPITES/256 per call; it goes negative once addMover *
				// VASUTIHIDEPITES passes 255, and the marker is cleared only after addMover
				// exceeds REPTEREPITES.
				addStationGT.GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, (255 - addMover * VASUTIHIDEPITES) / 256.0f);
				// With more stops than the visible rows (4, or 5 for the middle deviceType range),
				// the highlight sits at a fixed slot near the list's edge; otherwise it follows
				// the new last row, shifted by the scroll offset.
				if (myLittleVehicle.stationCount > 4 + (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType >= 5 ? 0 : 1)) {
					addStationGT2.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(NewBehaviourScript.newRect(eltolx, eltoly + 40 + (grey_eltoly / 2) - (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType >= 5 ? 0 : VASUTALLOMASEPITES), kepernyoSzel, whiteStatHeight), mainMenuScript.Anchor.lowerright);
				} else {
					addStationGT2.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(NewBehaviourScript.newRect(eltolx, eltoly + 300 - 70 - whiteStatHeight * (myLittleVehicle.stationCount + 1) - grabbedOrigPosi2 + grey_eltoly, kepernyoSzel, whiteStatHeight), mainMenuScript.Anchor.lowerright);
				}
				addStationGT2.GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, (255 - addMover * VASUTIHIDEPITES) / 256.0f);
				// Resetting addMover and clearing addStat ends the animation, because the outer
				// test needs addStat to be non-null.
				if (addMover > REPTEREPITES) {
					addMover = 0;
					addStat = null;
				}
			}
      if(Visible){
				updateSpeed();
				prinotorVonatBeerFrissites();
	
	  		// A press starts only when no press is already tracked, inside or outside, so
	  		// hit-testing runs once per press and not on every held call.
	  		if(Input.GetMouseButton(0) && !pressed && !outpressed && Input.touchCount < 2){ 
					Vector2 popostest = NewBehaviourScript.MOUSEPOSITION;
					// popostest is the pointer position relative to the window's lower-left corner
					// (eltolx, eltoly), and every region test below uses it.
					popostest -= new Vector2(eltolx, eltoly);
		  		if(popostest.x > 0 && popostest.x < kepernyoSzel && popostest.y > 0 && popostest.y < kepernyoMag){ //vonat ablakon belül vagyunk!
				
						pressed = true;
						
						// lastscrolly and scrolly both start at the touch y, so the first drag
						// delta is measured from here.
						lastscrolly = (int)NewBehaviourScript.MOUSEPOSITION.y;
						scrolly = lastscrolly; //Érintés helye
						ret = true;
						
						// Region tests run in order and the first match wins, so a region that
						// overlaps a later one hides it.
						if((NewBehaviourScript.tutorialbanVagyunk == false) && (popostest.x > kepernyoSzel - jobbMag) && (popostest.x < kepernyoSzel) && (popostest.y < kepernyoMag) && (popostest.y > kepernyoMag - jobbMag)){ //AZ X
							NewBehaviourScript.vW.showHide(false ,false);
						}else if(popostest.x > 0 && popostest.x < kepernyoSzel && popostest.y < kepernyoMag - jobbMag - 44 - (myLittleVehicle.stationCount >= 6 ? 200 : myLittleVehicle.stationCount * 40) && popostest.y > kepernyoMag - jobbMag - 44 - (myLittleVehicle.stationCount >= 6 ? 240 : (myLittleVehicle.stationCount + 1) * 40) && statOr == false){
						}else if((popostest.x > 0 && popostest.x < kepernyoSzel / 2 && popostest.y > kepernyoMag - jobbMag - 44 && popostest.y < kepernyoMag - jobbMag && statOr == false)  || (popostest.x > kepernyoSzel / 2 && popostest.x < kepernyoSzel && popostest.y > kepernyoMag - jobbMag - 44 && popostest.y < kepernyoMag - jobbMag && statOr == true)){ //Pic
							// && binds tighter than ||, so this reads as: not in the tutorial, or
							// in the tutorial with info shown and the tap inside the tab's first
							// 160 pixels.
							if((NewBehaviourScript.infoBool == true) && (NewBehaviourScript.tutorialbanVagyunk == true) && (popostest.x > 0) && (popostest.x < 160) && (statOr == false) || (NewBehaviourScript.tutorialbanVagyunk == false)){  //Side1-0
								doTheButtonEvent(0, 4);
								if(NewBehaviourScript.tutorialbanVagyunk == true){
									NewBehaviourScript.tutorialLephet = true;
								}
							}
						}else if(GenerateLevel.csusziKinne == false && NewBehaviourScript.tutorialbanVagyunk == false && (popostest.x > 0) && (popostest.x < 80) && (popostest.y > kepernyoMag - jobbMag) && (popostest.y < kepernyoMag)){ //Side1-1
							doTheButtonEvent(0, 2);
						}else if(!(GenerateLevel.csusziKinne && !(mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5)) && NewBehaviourScript.tutorialbanVagyunk == false && (popostest.x > 80) && (popostest.x < 160) && (popostest.y > kepernyoMag - jobbMag) && (popostest.y < kepernyoMag)){ //Side1-2 
							doTheButtonEvent(0, 1);
						}else if((NewBehaviourScript.tutorialbanVagyunk == false) && (popostest.x > 160) && (popostest.x < 240) && (popostest.y > kepernyoMag - jobbMag) && (popostest.y < kepernyoMag)){ //Side1-3
							doTheButtonEvent(0, 6);
						}else if((NewBehaviourScript.tutorialbanVagyunk == false) && (popostest.x > 0) && (popostest.x < 80) && (popostest.y > 0) && (popostest.y < 70)){ //Side2
							doTheButtonEvent(0, 3);
						}else if((NewBehaviourScript.tutorialbanVagyunk == false) && (popostest.x > kepernyoSzel - jobbMag) && (popostest.x < kepernyoSzel) && (popostest.y > 0) && (popostest.y < 70)){ //Side3
							doTheButtonEvent(0, 5);
						}else if((popostest.x > 80) && (popostest.x < 160) && (popostest.y > 0) && (popostest.y < 70)){ //Side4-1
							if((NewBehaviourScript.tutorialVonatAblakPlaytNyomhat == true || NewBehaviourScript.tutorialbanVagyunk == false)){
								doTheButtonEvent(1, 0);
								if(NewBehaviourScript.tutorialbanVagyunk == true){
									NewBehaviourScript.tutorialLephet = true;
								}
							}
						}else if((NewBehaviourScript.tutorialbanVagyunk == false) && (popostest.x > kepernyoSzel - 45) && (popostest.x < kepernyoSzel) && (popostest.y > 70) && (popostest.y < kepernyoMag - jobbMag - 44)  && statOr == false && grabbed == -1){ //Side5
							// Row index from y: the distance below the list top, corrected by the
							// scroll offset, divided by row height. Example: list top 300, y 215,
							// offset 0, row height 40 gives (300 - 215) / 40 = 2.
							grabbed = (-1) * (int)(popostest.y - (kepernyoMag - jobbMag - 44) + grabbedOrigPosi2) / whiteStatHeight;
							// Grabbing an empty row, or any row when fewer than two stops exist,
							// is cancelled by setting grabbed back to -1.
							if (whiteTexts[grabbed].GetComponent<GUIText>().text == string.Empty || myLittleVehicle.stationCount < 2) { //Üres stat
								grabbed = -1;
							} else {
								Vector2 got = whiteTexts[grabbed].GetComponent<GUIText>().pixelOffset;
								// grabbedScrolly is seeded from the row text's y offset; the first
								// drag call subtracts the scaled pointer y from this value.
								grabbedScrolly = (int)got.y + VASUTIHIDEPITES * NewBehaviourScript.GUIszorzo;
							}	
						}else if((NewBehaviourScript.tutorialbanVagyunk == false) && (popostest.x > (40)) && (popostest.x < (80)) && (popostest.y > 70) && (popostest.y < (kepernyoMag - jobbMag - 44)) && statOr == false){ //Side7
							// The delete column works only on a row that exists and does not carry
							// the arrow.
							if( (-1) * (int)(popostest.y - (kepernyoMag - jobbMag - 44) + grabbedOrigPosi2) / whiteStatHeight != arrow && myLittleVehicle.getStationFromList((-1) * (int)(popostest.y - (kepernyoMag - jobbMag - 44) + grabbedOrigPosi2) / whiteStatHeight) != null){
								// Deleting a row above the arrow moves the arrow up one so it
								// stays on the same stop.
								if( (-1) * (int)(popostest.y - (kepernyoMag - jobbMag - 44) + grabbedOrigPosi2) / whiteStatHeight < arrow){
									myLittleVehicle.arrowPosi--;
									arrow = myLittleVehicle.arrowPosi;
								}
								// The exact runtime type picks which transport type the stop
								// should drop this vehicle from.
								if(myLittleVehicle.GetType() == typeof(VelroVex.vonat)){
									myLittleVehicle.getStationFromList((-1) * (int)(popostest.y - (kepernyoMag - jobbMag - 44) + grabbedOrigPosi2) / whiteStatHeight).deleteVechile(myLittleVehicle.hanyadikVagyokATombben, (int)TransportType.Railway);
								}else if(myLittleVehicle.GetType() == typeof(VelroVex.Bus)){
									myLittleVehicle.getStationFromList((-1) * (int)(popostest.y - (kepernyoMag - jobbMag - 44) + grabbedOrigPosi2) / whiteStatHeight).deleteVechile(myLittleVehicle.hanyadikVagyokATombben, (int)TransportType.Road);
								}else if(myLittleVehicle.GetType() == typeof(VelroVex.Hajo)){
									myLittleVehicle.getStationFromList((-1) * (int)(popostest.y - (kepernyoMag - jobbMag - 44) + grabbedOrigPosi2) / whiteStatHeight).deleteVechile(myLittleVehicle.hanyadikVagyokATombben, (int)TransportType.Water);
								}else if(myLittleVehicle.GetType() == typeof(VelroVex.AirPlane)){
									myLittleVehicle.getStationFromList((-1) * (int)(popostest.y - (kepernyoMag - jobbMag - 44) + grabbedOrigPosi2) / whiteStatHeight).deleteVechile(myLittleVehicle.hanyadikVagyokATombben, (int)TransportType.Air);
								}
							  myLittleVehicle.deleteStation((-1) * (int)(popostest.y - (kepernyoMag - jobbMag - 44) + grabbedOrigPosi2) / whiteStatHeight);
								// Once the remaining stops fit in the visible rows, the scroll
								// offset is reset to the top.
								if(myLittleVehicle.stationCount <= whiteStatCount + 1){
									grabbedOrigPosi2 = 0;
								}
								// The window and texts are rebuilt for the new stop list, and
								// reArrange(-1) then lays out every row with no row held.
								createWindow(!statOr ? 0 : (40), 1 + (!statOr ? 4 : 0), 34, myLittleVehicle, statOr);
                				createTexts("Description");
						 		reArrange(-1);							
							}
						}else if((NewBehaviourScript.tutorialbanVagyunk == false) && (popostest.x > 80) && (popostest.x < kepernyoSzel - 45)  && (popostest.y > 70) && (popostest.y < kepernyoMag - jobbMag - 44)  && statOr == false){ //Side6
							// List scrolling is enabled only with six or more stops; with fewer,
							// the press sets pressed without making the list scrollable.
							scrollable = (myLittleVehicle.stationCount >= 6);
							pp = 0;
						}else if((NewBehaviourScript.tutorialbanVagyunk == false) && (popostest.x > 0) && (popostest.x < kepernyoSzel)  && (popostest.y > 70) && (popostest.y < kepernyoMag - jobbMag - 44) && statOr == true){ //Side8
							scrollable = true;
						}
					}else{
						ret = false;
						outpressed = true;
					}
	  		}else if(statOr == false && scrollable == true && Input.GetMouseButton(0) == false && scrolly != 0 && Input.touchCount < 2){
	  		// Truncation to int cuts at least 1 per call, so scrolly always reaches 0. Example:
	  		// 10, 9, 8, ... and (int)(1 * 0.96) = 0.
	  		scrolly = (int)(scrolly * 0.96f);
			grabbedOrigPosi2 = grabbedOrigPosi2 + scrolly;
			
			// The offset is kept between 0 (top) and the point where the last stop reaches the
			// bottom row. Example: 8 stops, four rows, row height 40 gives -(4 * 40 - 7) = -153.
			if (grabbedOrigPosi2 > 0) { //1 jobbra 
				grabbedOrigPosi2 = 0;
			} else if (grabbedOrigPosi2 < -((myLittleVehicle.stationCount - (4 + (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType >= 5 ? 0 : 1))) * whiteStatHeight - 7)) { //hátulra
				grabbedOrigPosi2 = -((myLittleVehicle.stationCount - (4 + (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType >= 5 ? 0 : 1))) * whiteStatHeight - 7);
			}
			
			reArrange(-1);
	  	}else{
		  	// This release branch runs on every call until the snap below completes, because
		  	// pressed, scrollable and grabbed are cleared only then.
		  	if(Input.GetMouseButton(0) == false && (scrollable || pressed || grabbed > -1) && Input.touchCount < 2) { 
				
				if (statOr == false) {
				  	// elojel is chosen once per release: 1 if the pointer is past the last stop,
				  	// otherwise a sign chosen by whether the row has moved past half a row height.
				  	if (elojel == 0){
					  	Vector2 popostest = NewBehaviourScript.MOUSEPOSITION;
						popostest -= new Vector2(eltolx, eltoly);
						if((-1) * (int)(popostest.y - (kepernyoMag - jobbMag - 44) + grabbedOrigPosi2) / whiteStatHeight >= myLittleVehicle.stationCount){ 
							elojel = 1;	
						}else{
							elojel = (System.Math.Abs(grabbedOrigPosi) % whiteStatHeight >= whiteStatHeight / 2 ? (-1) * (int)Mathf.Sign(grabbedOrigPosi) : (int)Mathf.Sign(grabbedOrigPosi));
						}
					}
	
					// A commit happens only once the dragged row's offset is a whole number of
					// rows; until then animTo is called again on each release call.
					if (grabbedOrigPosi % whiteStatHeight == 0) {
						if(grabbed > -1){
							Vector2 popostest = NewBehaviourScript.MOUSEPOSITION;
							popostest -= new Vector2(eltolx, eltoly);
							
							int zomb = 1;
							// If the grabbed row carries the arrow, the arrow follows it to the
							// drop row; moving a row across the arrow shifts the arrow by one the
							// other way. Example: arrow 3, row 1 dropped at 4 gives arrow 2.
							if (arrow > -1 && grabbed == arrow || grabbed == myLittleVehicle.arrowPosi) {
								myLittleVehicle.arrowPosi = (-1) * (int)(popostest.y - (kepernyoMag - jobbMag - 44) + grabbedOrigPosi2) / whiteStatHeight;
							}else if(grabbed < arrow && (-1) * (int)(popostest.y - (kepernyoMag - jobbMag - 44) + grabbedOrigPosi2) / whiteStatHeight >= arrow) {
								myLittleVehicle.arrowPosi--;
							}else if(grabbed > arrow && (-1) * (int)(popostest.y - (kepernyoMag - jobbMag - 44) + grabbedOrigPosi2) / whiteStatHeight <= arrow) {
								myLittleVehicle.arrowPosi++;
							}
							// The arrow is clamped to 0 through stationCount - 1 only when an
							// arrow was set before.
							if (arrow > -1) {
								if(myLittleVehicle.arrowPosi < 0){
									myLittleVehicle.arrowPosi = 0;
								}else if (myLittleVehicle.arrowPosi >= myLittleVehicle.stationCount) {
									myLittleVehicle.arrowPosi = myLittleVehicle.stationCount - 1;
								}
							}
							arrow = myLittleVehicle.arrowPosi;
							
							
							// The drop row is clamped to 0 through stationCount - 1. Example: with
							// 6 stops, drop row 9 becomes 5 and row -1 becomes 0.
							myLittleVehicle.swapStation(grabbed, ((-1) * (int)(popostest.y - (kepernyoMag - jobbMag - 44) + grabbedOrigPosi2) / whiteStatHeight) < myLittleVehicle.stationCount ? (((-1) * (int)(popostest.y - (kepernyoMag - jobbMag - 44) + grabbedOrigPosi2) / whiteStatHeight) >= 0 ? ((-1) * (int)(popostest.y - (kepernyoMag - jobbMag - 44) + grabbedOrigPosi2) / whiteStatHeight) : 0) : myLittleVehicle.stationCount - 1);
							zomb = grabbedOrigPosi2; //Mert a Create... ffunkció nullázza
							createWindow(!statOr ? 0 : (40), 1 + (!statOr ? 4 : 0), 34, myLittleVehicle, statOr);
                			createTexts("Description");
							// The scroll offset is restored before reArrange so the rebuilt list
							// keeps the position the user left it at.
							grabbedOrigPosi2 = zomb;
							reArrange(-1);
                			// During the drag the row was raised to z 98/99 so it drew over its
                			// neighbours; it returns to 96/97 here.
                			whiteStat[grabbed].transform.position = new Vector3(0, 0, 96);
							whiteTexts[grabbed].transform.position = new Vector3(0, 0, 97);
							moveBtn.transform.position = new Vector3(0, 0, 97);
							trashCover.transform.position = new Vector3(0, 0, 97);
						}
						pressed = false;
						scrollable = false;
						grabbed = -1;
						
						// The move button and trash cover stay shown only while their unscaled y
						// lies between 110 and 40 above the list top.
						if ((moveBtn.GetComponent<GUITexture>().pixelInset.y / NewBehaviourScript.GUIszorzo) > 110 && (moveBtn.GetComponent<GUITexture>().pixelInset.y / NewBehaviourScript.GUIszorzo) < ((kepernyoMag - jobbMag - 44) + 40)) {
							moveBtn.GetComponent<GUITexture>().enabled = true;
							trashCover.GetComponent<GUITexture>().enabled = true;
						} else {
							moveBtn.GetComponent<GUITexture>().enabled = false;
							trashCover.GetComponent<GUITexture>().enabled = false;
						}
						elojel = 0;
						lescroll = 0;
						grabbedOrigPosi = 0;
					}else{
						animTo(grabbed, grabbedOrigPosi);//Ezzel a gombot is megfogdossuk
					}
				}else{
					pressed = false;
					scrollable = false;
					grabbed = -1;
					moveBtn.GetComponent<GUITexture>().enabled = false;
                	trashCover.GetComponent<GUITexture>().enabled = false;
						
					elojel = 0;
					lescroll = 0;
					grabbedOrigPosi = 0;
					grabbedOrigPosi2 = 0;
				}
				
  			}else if(statOr == false && (Input.GetMouseButton(0) && grabbed > -1) && Input.touchCount < 2){
				ret = true;
				
				if((int)whiteStat[grabbed].GetComponent<GUITexture>().pixelInset.y / NewBehaviourScript.GUIszorzo >  plusBtn.GetComponent<GUITexture>().pixelInset.y + 40 && (int)whiteStat[grabbed].GetComponent<GUITexture>().pixelInset.y / NewBehaviourScript.GUIszorzo <= (kepernyoMag - jobbMag - VASUTIHIDEPITES) + (whiteStatHeight / 2) || ((int)NewBehaviourScript.MOUSEPOSITION.y > (plusBtn.GetComponent<GUITexture>().pixelInset.y + 20)) && (int)NewBehaviourScript.MOUSEPOSITION.y < ((kepernyoMag - jobbMag - VASUTIHIDEPITES) + (whiteStatHeight / 2))) {
					
					// After the first call, grabbedScrolly holds the previous scaled pointer y, so
					// this gives the movement since then and grabbedOrigPosi adds it up.
					grabbedScrolly = grabbedScrolly - (int)NewBehaviourScript.MOUSEPOSITION.y * NewBehaviourScript.GUIszorzo;
					grabbedOrigPosi = grabbedOrigPosi + grabbedScrolly;
					whiteStat[grabbed].transform.position = new Vector3(0, 0, 98);
					whiteTexts[grabbed].transform.position = new Vector3(0, 0, 99);

                	whiteStat[grabbed].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(new Rect(whiteStat[grabbed].GetComponent<GUITexture>().pixelInset.x, whiteStat[grabbed].GetComponent<GUITexture>().pixelInset.y - grabbedScrolly, kepernyoSzel, whiteStatHeight* NewBehaviourScript.GUIszorzo), mainMenuScript.Anchor.lowerright);
					whiteTexts[grabbed].GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(new Vector2(whiteTexts[grabbed].GetComponent<GUIText>().pixelOffset.x, whiteTexts[grabbed].GetComponent<GUIText>().pixelOffset.y - grabbedScrolly), mainMenuScript.Anchor.lowerright);

					
					
					// When the dragged row carries the arrow, the move button and trash cover move
					// along with it.
					if (grabbed == arrow) {
						moveBtn.transform.position = new Vector3(0, 0, 99);
						trashCover.transform.position = new Vector3(0, 0, 99);
                        moveBtn.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(NewBehaviourScript.newRect(eltolx, whiteStat[grabbed].GetComponent<GUITexture>().pixelInset.y / NewBehaviourScript.GUIszorzo, 38, whiteStatHeight), mainMenuScript.Anchor.lowerright);
                        trashCover.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(NewBehaviourScript.newRect(eltolx + 40, (mainMenuScript.transformBACK2015Y(whiteTexts[grabbed].GetComponent<GUIText>().pixelOffset.y, mainMenuScript.Anchor.lowerright) - 5) / NewBehaviourScript.GUIszorzo, 30, whiteStatHeight - 5), mainMenuScript.Anchor.lowerright);
                    }
					// The current scaled pointer y is stored as the baseline for the next call's
					// delta.
					grabbedScrolly =(int)NewBehaviourScript.MOUSEPOSITION.y * NewBehaviourScript.GUIszorzo;
					
					reArrange(grabbed);
					
					Vector2 popostest = NewBehaviourScript.MOUSEPOSITION;
					popostest -= new Vector2(eltolx, eltoly);
					// animTo2 receives the row under the pointer and the grabbed row, using the
					// same row-index formula as the press tests.
					animTo2((-1) * (int)(popostest.y - (kepernyoMag - jobbMag - 44) + grabbedOrigPosi2) / whiteStatHeight, grabbed);
				}else{
					// When the row leaves the band and the list is longer than the window, the
					// list auto-scrolls by 5 GUI units per call toward the edge the row is near.
					if(myLittleVehicle.stationCount > 5){//Ha olyan nagy mint az ablak
						if((int)whiteStat[grabbed].GetComponent<GUITexture>().pixelInset.y / NewBehaviourScript.GUIszorzo <= eltoly + 65 + grey_eltoly){
							scrolly = -NewBehaviourScript.GUIszorzo * 5;
						}else if((int)whiteStat[grabbed].GetComponent<GUITexture>().pixelInset.y / NewBehaviourScript.GUIszorzo >= eltoly + 40 + 160 + grey_eltoly){
							scrolly = NewBehaviourScript.GUIszorzo * 5;
						}
						grabbedOrigPosi2 = grabbedOrigPosi2 + scrolly;
				
						if(grabbedOrigPosi2 > 0){ //1 jobbra 
							grabbedOrigPosi2 = 0;
						}else if(grabbedOrigPosi2 < -((myLittleVehicle.stationCount - (4 + (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType >= 5 ? 0 : 1))) * whiteStatHeight - 7)){ //hátulra
							grabbedOrigPosi2 = -((myLittleVehicle.stationCount - (4 + (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType >= 5 ? 0 : 1))) * whiteStatHeight - 7);
						}
						
						reArrange(grabbed);
						
						Vector2 popostest = NewBehaviourScript.MOUSEPOSITION;
					 	popostest -= new Vector2(eltolx, eltoly);
					 	animTo2((-1) * (int)(popostest.y - (kepernyoMag - jobbMag - 44) + grabbedOrigPosi2) / whiteStatHeight, grabbed);
					 	lastscrolly = (int)NewBehaviourScript.MOUSEPOSITION.y;
					}
				}
			}else if(statOr == false && scrollable == true && Input.GetMouseButton(0) && pressed && Input.touchCount < 2){
				ret = true;
				if(myLittleVehicle.stationCount > 4){
					scrolly = lastscrolly - (int)NewBehaviourScript.MOUSEPOSITION.y;
					grabbedOrigPosi2 = grabbedOrigPosi2 + scrolly;
				
					if(grabbedOrigPosi2 > 0){ //1 jobbra 
						grabbedOrigPosi2 = 0;
					}else if(grabbedOrigPosi2 < -((myLittleVehicle.stationCount - (4 + (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType >= 5 ? 0 : 1))) * whiteStatHeight - 7)){ //hátulra
						grabbedOrigPosi2 = -((myLittleVehicle.stationCount - (4 + (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType >= 5 ? 0 : 1))) * whiteStatHeight - 7);
					}
				
					reArrange(-1);

					lastscrolly = (int)NewBehaviourScript.MOUSEPOSITION.y;
				}
			}else if(statOr == true && scrollable == true && Input.GetMouseButton(0) && pressed && Input.touchCount < 2){
				ret = true;
				// The info panel scrolls only with more than one info line, and only in 66-unit
				// steps of range. Example: 4 lines allow offsets from -198 to 0.
				if(infoSorDb > 1){
					scrolly = lastscrolly - (int)NewBehaviourScript.MOUSEPOSITION.y;
					prinotorTexEltolasy = prinotorTexEltolasy + scrolly;
							
					if(prinotorTexEltolasy > 0){ //1 jobbra 
						prinotorTexEltolasy = 0;
					}else if(prinotorTexEltolasy < -((infoSorDb - 1) * 66)){ //hátulra
						prinotorTexEltolasy = -((infoSorDb - 1) * 66);
					}
						
					andiScrollozosBigyosagUjraHelyreRakasa();

					lastscrolly = (int)NewBehaviourScript.MOUSEPOSITION.y;
				}
			 }else if(Input.GetMouseButton(0) && !outpressed && Input.touchCount < 2){
				ret = true;
	  	  	}else if(Input.GetMouseButton(0) == false && Input.touchCount < 2){
				outpressed = false;
		  	}
		}
		}
	return ret;
  }
}
}
