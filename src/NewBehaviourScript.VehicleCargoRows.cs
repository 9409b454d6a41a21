/*
 * Lays out one cargo row of a vehicle info panel by filling pre-made GUITexture and GUIText
 * objects from the shared pools prinotorGoVehicleInfoTexturak and prinotorGoVehicleInfoTextek.
 * Each call claims the next six texture slots and the next six text slots through the running
 * counters kepdb and szovegdb, so rows must be built in order and the pools must be long enough
 * for every row. For each element it also saves a y and a base x in the elmenteniNyamvadt arrays.
 * For the row as a whole it saves which gauge and text slots hold the changing load values, so
 * they can be updated later without rebuilding the panel.
 */
using UnityEngine;
using System.IO.Compression;
using ICSharpCode.SharpZipLib.Zip;



public partial class NewBehaviourScript : MonoBehaviour {
	



public partial class vehicleWindow{
	/// <summary>
	/// Builds one row: i is the cargo or compartment index, and mimi picks the data source (0
	/// trains, 1 buses, 2 ships, 3 the AirPlane tables). Every y is eltoly minus infoSorDb*66 minus
	/// prinotorTexEltolasy. infoSorDb is only read here, so the caller must advance it between
	/// rows; with infoSorDb 2, every element sits 132 pixels lower in y than with 0.
	/// </summary>
	public void alsoTermekAdatokMindenJarmure(int i,int mimi){
		// Device types outside 2..4 use the anchored layout, where coordinates go through
		// transform2015Rect or transform2015Vector2 against the lower-right anchor and bars are
		// 400 wide. Types 2 to 4 use raw coordinates with bars kepernyoSzel wide, a baseline 30
		// pixels higher, and gyarSzam offsets for the icon and the picture.
		if(mainMenuScript.deviceType<2 || mainMenuScript.deviceType>4){
			//last bar
			prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx,eltoly+40+33-infoSorDb*66-prinotorTexEltolasy,400,33),mainMenuScript.Anchor.lowerright);
			// The saved y is the inset y after transformation. The saved x is the lower-right
			// transform of the offset alone, without eltolx, so each slot index keeps a pair that
			// can be reapplied later.
			elmenteniNyamvadtYilonokatKep[kepdb]=prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().pixelInset.y;
			elmenteniNyamvadtXeketKep[kepdb]=mainMenuScript.transform2015X(0f,mainMenuScript.Anchor.lowerright);
		}else{
			//last bar
			prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().pixelInset=newRect(eltolx,eltoly+70+33-infoSorDb*66-prinotorTexEltolasy,kepernyoSzel,33);
			elmenteniNyamvadtYilonokatKep[kepdb]=prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().pixelInset.y;
			elmenteniNyamvadtXeketKep[kepdb]=mainMenuScript.transform2015X(0f,mainMenuScript.Anchor.lowerright);
		}
		prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().enabled=true;
		// anditex[2] is the row's upper bar, placed 33 pixels above the plain bar that follows, so
		// the two 33-pixel bars fill the 66-pixel row step.
		prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().texture=anditex[2];
		++kepdb;
		if(mainMenuScript.deviceType<2 || mainMenuScript.deviceType>4){
			//sima bar
			prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx,eltoly+40-infoSorDb*66-prinotorTexEltolasy,400,33),mainMenuScript.Anchor.lowerright);
			elmenteniNyamvadtYilonokatKep[kepdb]=prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().pixelInset.y;
			elmenteniNyamvadtXeketKep[kepdb]=mainMenuScript.transform2015X(0f,mainMenuScript.Anchor.lowerright);
		}else{
			//sima bar
			prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().pixelInset=newRect(eltolx,eltoly+70-infoSorDb*66-prinotorTexEltolasy,kepernyoSzel,33);
			elmenteniNyamvadtYilonokatKep[kepdb]=prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().pixelInset.y;
			elmenteniNyamvadtXeketKep[kepdb]=mainMenuScript.transform2015X(0f,mainMenuScript.Anchor.lowerright);
		}
		prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().enabled=true;
		// anditex[3] is the plain bar directly below the upper one.
		prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().texture=anditex[3];
		++kepdb;
		if(mainMenuScript.deviceType<2 || mainMenuScript.deviceType>4){
			// Cargo icon, 18 by 25, sits 41 pixels in on the anchored layout and 31 on the raw
			// one, where its y uses gyarSzam instead of a fixed offset.
			prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx+41,eltoly+70-infoSorDb*66-prinotorTexEltolasy,18,25),mainMenuScript.Anchor.lowerright);
			elmenteniNyamvadtYilonokatKep[kepdb]=prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().pixelInset.y;
			elmenteniNyamvadtXeketKep[kepdb]=mainMenuScript.transform2015X(41f,mainMenuScript.Anchor.lowerright);
		}else{
			prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().pixelInset=newRect(eltolx+31,eltoly+gyarSzam-infoSorDb*66-prinotorTexEltolasy,18,25);
			elmenteniNyamvadtYilonokatKep[kepdb]=prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().pixelInset.y;
			elmenteniNyamvadtXeketKep[kepdb]=mainMenuScript.transform2015X(31f,mainMenuScript.Anchor.lowerright);
			
		}
		
		// Depth 96.1 is shared with the vehicle picture, while the gauge strip uses 96.2 and the
		// bus overlay 96.09; these z values decide which GUI element draws over which.
		prinotorGoVehicleInfoTexturak[kepdb].transform.position=new Vector3(0,0,96.1f);
		prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().enabled=true;
		//autok busz hajo
		if(mimi==0){
			// Trains index product pictures directly by i, buses by the cargo buszMitTudSzallitani
			// returns for the type, and ships by column 7 of their type row. Planes show product 0
			// for i 0 and product 1 for any other i.
			prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().texture=(Texture)GenerateLevel.texGyarInfoGyarAruKepecskek[i];
		}else if(mimi==1){
			//busz
			prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().texture=(Texture)GenerateLevel.texGyarInfoGyarAruKepecskek[buszMitTudSzallitani(myLittleVehicle.type)];
		}else if(mimi==2){
			//hajo
			prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().texture=(Texture)GenerateLevel.texGyarInfoGyarAruKepecskek[VelroVex.Hajo.hajoTipusTulajdonsagai[myLittleVehicle.type][7]];
		}else if(mimi==3){
			//aru
			if(i==0)
				prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().texture=(Texture)GenerateLevel.texGyarInfoGyarAruKepecskek[0];
			else prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().texture=(Texture)GenerateLevel.texGyarInfoGyarAruKepecskek[1];
		}

		
		
		++kepdb;
		if(mainMenuScript.deviceType<2 || mainMenuScript.deviceType>4){
			// Cargo name is centred at offset 50 in the anchored layout or 40 in the raw one.
			// Unlike texture y values, text y is stored after converting back with
			// transformBACK2015Y, and text x is stored as the plain offset.
			prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().pixelOffset=mainMenuScript.transform2015Vector2(newVector2(eltolx+50,eltoly+52-infoSorDb*66-prinotorTexEltolasy),mainMenuScript.Anchor.lowerright);
			elmenteniNyamvadtYilonokatSzoveg[szovegdb]=mainMenuScript.transformBACK2015Y(prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().pixelOffset.y,mainMenuScript.Anchor.lowerright);
			elmenteniNyamvadtXeketSzoveg[szovegdb]=50f;
		}else{
			prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().pixelOffset=newVector2(eltolx+40,eltoly+92-infoSorDb*66-prinotorTexEltolasy);
			elmenteniNyamvadtYilonokatSzoveg[szovegdb]=mainMenuScript.transformBACK2015Y(prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().pixelOffset.y,mainMenuScript.Anchor.lowerright);
			elmenteniNyamvadtXeketSzoveg[szovegdb]=40f;
		}
		prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().enabled=true;
		prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().alignment=TextAlignment.Center;
		prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().anchor=TextAnchor.UpperCenter;
		// This blue is also used for the maximum and current load numbers, while captions are
		// grey.
		prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().material.color = new Color(36/255f, 126/255f, 214/255f);
		//autok busz hajo
		if(mimi==0){
			// The name uses the same product index as the icon for each mimi, so icon and name
			// always match.
			prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().text=languageJajNeMa.strProductNames[nyelvSet][i];
		}else if(mimi==1){//busz
			prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().text=languageJajNeMa.strProductNames[nyelvSet][buszMitTudSzallitani(myLittleVehicle.type)];
		}else if(mimi==2){
			//hajo
			prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().text=languageJajNeMa.strProductNames[nyelvSet][VelroVex.Hajo.hajoTipusTulajdonsagai[myLittleVehicle.type][7]];
		}else if(mimi==3){
			//aru
			if(i==0){
				prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().text=languageJajNeMa.strProductNames[nyelvSet][0];
			}else prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().text=languageJajNeMa.strProductNames[nyelvSet][1];
		}
		szovegdb++;
		
		
		
		if(mainMenuScript.deviceType<2 || mainMenuScript.deviceType>4){
			// Second text of the row, placed 100 pixels right of the name in the anchored layout
			// or 80 in the raw one.
			prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().pixelOffset=mainMenuScript.transform2015Vector2(newVector2(eltolx+150,eltoly+52-infoSorDb*66-prinotorTexEltolasy),mainMenuScript.Anchor.lowerright);
			elmenteniNyamvadtYilonokatSzoveg[szovegdb]=mainMenuScript.transformBACK2015Y(prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().pixelOffset.y,mainMenuScript.Anchor.lowerright);
			elmenteniNyamvadtXeketSzoveg[szovegdb]=150f;
			
		}else{
			prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().pixelOffset=newVector2(eltolx+120,eltoly+92-infoSorDb*66-prinotorTexEltolasy);
			elmenteniNyamvadtYilonokatSzoveg[szovegdb]=mainMenuScript.transformBACK2015Y(prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().pixelOffset.y,mainMenuScript.Anchor.lowerright);
			elmenteniNyamvadtXeketSzoveg[szovegdb]=120f;
		}
		prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().enabled=true;
		prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().alignment=TextAlignment.Center;
		prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().anchor=TextAnchor.UpperCenter;
		prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().material.color =Color.grey;
		
		
		
		if(mimi==0){
			// Only trains show a wagon count; for example, 3 wagons gives "3 " followed by the
			// localized wagon word. The other kinds blank the text but still consume the slot,
			// keeping six text slots per row.
			prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().text=""+termekDb[i]+" "+languageJajNeMa.strJarmuAblakWagon[nyelvSet];
		}else if(mimi==1){
			prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().text="";
		}else if(mimi==2){
			prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().text="";
		}else if(mimi==3){
			prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().text="";
		}
		szovegdb++;
		
		
		
		
		
		
		
		
		if(mainMenuScript.deviceType<2 || mainMenuScript.deviceType>4){
			// Vehicle picture is 46 by 21 at offset 126. In the raw layout, both its x and y come
			// from gyarSzam, while the saved x uses 100.
			prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx+126,eltoly+70-infoSorDb*66-prinotorTexEltolasy,46,21),mainMenuScript.Anchor.lowerright);
			elmenteniNyamvadtYilonokatKep[kepdb]=prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().pixelInset.y;
			elmenteniNyamvadtXeketKep[kepdb]=mainMenuScript.transform2015X(126f,mainMenuScript.Anchor.lowerright);
		}else{
			prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().pixelInset=newRect(eltolx+gyarSzam,eltoly+gyarSzam-infoSorDb*66-prinotorTexEltolasy,46,21);
			elmenteniNyamvadtYilonokatKep[kepdb]=prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().pixelInset.y;
			elmenteniNyamvadtXeketKep[kepdb]=mainMenuScript.transform2015X(100f,mainMenuScript.Anchor.lowerright);
		}
		
		prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().enabled=true;
		prinotorGoVehicleInfoTexturak[kepdb].transform.position=new Vector3(0,0,96.1f);

		if(mimi==0){
			// Trains show the picture of the consist that carries product i, found through
			// prinotorTermekMelyikSzerelvenyhezTartozik.
			prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().texture=prinotorVonatKisKepVisszaadasTexturekent(prinotorTermekMelyikSzerelvenyhezTartozik(i));
		}else if(mimi==1){
			//busz
			prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().texture=prinotorBuszKisKepVisszaadasTexturekent(myLittleVehicle.type);
		}else if(mimi==2){
			//hajo
			prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().texture=prinotorHajoKisKepVisszaadasTexturekent(myLittleVehicle.type);
		}else if(mimi==3){
			//repu
			prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().texture=prinotorRepuloKisKepVisszaadasTexturekent(myLittleVehicle.type);
		}




		++kepdb;
		
		// Buses other than types 0, 31 and 32 get a second picture laid exactly over the vehicle
		// picture. Picture 133, 134 or 135 is chosen by type range, or directly for types 33, 34
		// and 35. The three tests are not chained with else, so a later matching test overwrites
		// an earlier one.
		if(mimi==1 && myLittleVehicle.type!=0 && myLittleVehicle.type!=31 && myLittleVehicle.type!=32)
		{
			if(myLittleVehicle.type>0 && myLittleVehicle.type<VASUTIDEPOEPITES || myLittleVehicle.type==33){
				prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().texture=prinotorBuszKisKepVisszaadasTexturekent(133);
			}if(myLittleVehicle.type>VASUTIHIDEPITES && myLittleVehicle.type<KIKOTOEPITES || myLittleVehicle.type==34){
				prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().texture=prinotorBuszKisKepVisszaadasTexturekent(134);
			}if(myLittleVehicle.type>RAKODOADD && myLittleVehicle.type<31 || myLittleVehicle.type==35){
				prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().texture=prinotorBuszKisKepVisszaadasTexturekent(135);
			}

			if(mainMenuScript.deviceType<2 || mainMenuScript.deviceType>4){
				prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx+126,eltoly+70-infoSorDb*66-prinotorTexEltolasy,46,21),mainMenuScript.Anchor.lowerright);
				elmenteniNyamvadtYilonokatKep[kepdb]=prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().pixelInset.y;
				elmenteniNyamvadtXeketKep[kepdb]=mainMenuScript.transform2015X(126f,mainMenuScript.Anchor.lowerright);
			}else{
				prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().pixelInset=newRect(eltolx+gyarSzam,eltoly+gyarSzam-infoSorDb*66-prinotorTexEltolasy,46,21);
				elmenteniNyamvadtYilonokatKep[kepdb]=prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().pixelInset.y;
				elmenteniNyamvadtXeketKep[kepdb]=mainMenuScript.transform2015X(100f,mainMenuScript.Anchor.lowerright);
			}
			prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().enabled=true;
			// Depth 96.09 is just below the vehicle picture's 96.1.
			prinotorGoVehicleInfoTexturak[kepdb].transform.position=new Vector3(0,0,96.09f);

			++kepdb;
		}else {
			// Every other case still claims this slot, enabled but pushed 9999 pixels to the
			// right. This keeps six texture slots per row, so slot indices line up the same way in
			// every row.
			prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().texture=prinotorBuszKisKepVisszaadasTexturekent(133);
			prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().enabled=true;
			prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().pixelInset=newRect(eltolx+9999,eltoly+70-infoSorDb*66-prinotorTexEltolasy,46,21);
			elmenteniNyamvadtYilonokatKep[kepdb]=prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().pixelInset.y;
			elmenteniNyamvadtXeketKep[kepdb]=mainMenuScript.transform2015X(9999f,mainMenuScript.Anchor.lowerright);

			prinotorGoVehicleInfoTexturak[kepdb].transform.position=new Vector3(0,0,96.09f);
			++kepdb;
		}

		
		if(mimi==0){
			// mimennyi is the current load and mimax the capacity, and column 1 of each type table
			// is read as capacity. For trains, capacity is multiplied by the wagon count, so 3
			// wagons of a type whose column 1 is 20 give 60.
			mimennyi=myLittleVehicle.mennyitSzallitunk[i];
			mimax=termekDb[i]*VelroVex.vonat.vonatTipusTulajdonsagai[prinotorTermekMelyikSzerelvenyhezTartozik(i)][1];
		}else if(mimi==1){
			mimennyi=myLittleVehicle.mennyitSzallitunk[buszMitTudSzallitani(myLittleVehicle.type)];
			mimax=VelroVex.Bus.buszTipusTulajdonsagai[myLittleVehicle.type][1];
		}else if(mimi==2){
			mimennyi=myLittleVehicle.mennyitSzallitunk[VelroVex.Hajo.hajoTipusTulajdonsagai[myLittleVehicle.type][7]];
			mimax=VelroVex.Hajo.hajoTipusTulajdonsagai[myLittleVehicle.type][1];
		}else if(mimi==3){
			if(i==0){
				mimennyi=myLittleVehicle.mennyitSzallitunk[0];
				// For planes, slot 0 takes capacity from column 1 and load from
				// mennyitSzallitunk[0]; any other i takes column 7 and mennyitSzallitunk[1].
				mimax=VelroVex.AirPlane.repuloTipusTulajdonsagai[myLittleVehicle.type][1];
			}else{
				mimennyi=myLittleVehicle.mennyitSzallitunk[1];
				mimax=VelroVex.AirPlane.repuloTipusTulajdonsagai[myLittleVehicle.type][7];
			}
		}

		// meretSzazalek is the empty share and meret its width inside the 40-pixel gauge; with 30
		// loaded out of 40, meretSzazalek is 0.25 and meret is 10.
		meretSzazalek=1-mimennyi/mimax;
		meret=40*meretSzazalek;
		
		
		// Records the gauge strip's slot before filling it, so the refresh entry elmentenidb can
		// find and resize this strip.
		elmenteniHanyadikKepdbtFrissiteni[elmentenidb]=kepdb;
		if(mainMenuScript.deviceType<2 || mainMenuScript.deviceType>4){
			// The strip is right-aligned in the gauge: x moves right by 40-meret and the width is
			// meret. In the example, it starts at 126+30=156 and covers 156 to 166, shading only
			// the empty part.
			prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(eltolx+126+(40-meret),eltoly+70-infoSorDb*66-prinotorTexEltolasy,meret,21),mainMenuScript.Anchor.lowerright);
			elmenteniNyamvadtYilonokatKep[kepdb]=prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().pixelInset.y;
			elmenteniNyamvadtXeketKep[kepdb]=mainMenuScript.transform2015X(126f+(40-meret),mainMenuScript.Anchor.lowerright);
		}else{
			prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().pixelInset=newRect(eltolx+gyarSzam+(40-meret),eltoly+gyarSzam-infoSorDb*66-prinotorTexEltolasy,meret,21);
			elmenteniNyamvadtYilonokatKep[kepdb]=prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().pixelInset.y;
			elmenteniNyamvadtXeketKep[kepdb]=mainMenuScript.transform2015X(100f+(40-meret),mainMenuScript.Anchor.lowerright);
		}
		prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().texture=anditex[5];
		// Translucent grey with alpha 0.1953125, drawn at depth 96.2 above the vehicle picture,
		// dims the unused capacity without hiding the picture.
		prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().color = new Color(0.5f, 0.5f,0.5f, 0.1953125f);
		prinotorGoVehicleInfoTexturak[kepdb].GetComponent<GUITexture>().enabled=true;
		prinotorGoVehicleInfoTexturak[kepdb].transform.position=new Vector3(0,0,96.2f);
		++kepdb;
		
		
		if(mainMenuScript.deviceType<2 || mainMenuScript.deviceType>4){
			// The anchored layout prints the localized current and maximum captions as one centred
			// text. The raw layout uses a left-aligned "Max -" label here and puts "Act -" in the
			// next slot.
			prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().pixelOffset=mainMenuScript.transform2015Vector2(newVector2(eltolx+230,eltoly+86-infoSorDb*66-prinotorTexEltolasy),mainMenuScript.Anchor.lowerright);
			elmenteniNyamvadtYilonokatSzoveg[szovegdb]=mainMenuScript.transformBACK2015Y(prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().pixelOffset.y,mainMenuScript.Anchor.lowerright);
			elmenteniNyamvadtXeketSzoveg[szovegdb]=300f;
			prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().alignment=TextAlignment.Center;
			prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().anchor=TextAnchor.UpperCenter;
			prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().text=languageJajNeMa.strJarmuAblakAct[nyelvSet]+" /  "+languageJajNeMa.strJarmuAblakMax[nyelvSet];
		}else{
			prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().pixelOffset=newVector2(eltolx+166,eltoly+116-infoSorDb*66-prinotorTexEltolasy);
			elmenteniNyamvadtYilonokatSzoveg[szovegdb]=mainMenuScript.transformBACK2015Y(prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().pixelOffset.y,mainMenuScript.Anchor.lowerright);
			elmenteniNyamvadtXeketSzoveg[szovegdb]=166f;
			prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().alignment=TextAlignment.Left;
			prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().anchor=TextAnchor.MiddleLeft;
			prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().text="Max -";
		}
		prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().enabled=true;
		prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().material.color =Color.grey;
		++szovegdb;
		
		if(mainMenuScript.deviceType<2 || mainMenuScript.deviceType>4){
			// This slot is disabled in both layouts. The anchored layout also empties it and moves
			// it 9999 pixels right; the raw layout writes "Act -", but the enabled=false below
			// keeps it hidden.
			prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().pixelOffset=mainMenuScript.transform2015Vector2(newVector2(eltolx+230+9999,eltoly+52-infoSorDb*66-prinotorTexEltolasy),mainMenuScript.Anchor.lowerright);
			elmenteniNyamvadtYilonokatSzoveg[szovegdb]=mainMenuScript.transformBACK2015Y(prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().pixelOffset.y,mainMenuScript.Anchor.lowerright);
			elmenteniNyamvadtXeketSzoveg[szovegdb]=230f+9999;
			prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().text="";
		}else{
			prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().pixelOffset=newVector2(eltolx+166,eltoly+86-infoSorDb*66-prinotorTexEltolasy);
			elmenteniNyamvadtYilonokatSzoveg[szovegdb]=mainMenuScript.transformBACK2015Y(prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().pixelOffset.y,mainMenuScript.Anchor.lowerright);
			elmenteniNyamvadtXeketSzoveg[szovegdb]=166f;
			prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().text="Act -";
		}
		prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().enabled=false;
			
		prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().alignment=TextAlignment.Left;
		prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().anchor=TextAnchor.MiddleLeft;
		prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().material.color =Color.grey;
		++szovegdb;
		// After the increment, szovegdb points at the maximum-value text; that slot is saved
		// together with i for this row's refresh entry.
		elmenteniHanyadikSzovegdbtFrissiteni[elmentenidb]=szovegdb;
		elmenteniHanyadikSzovegbenMitKellFrissiteni[elmentenidb]=i;
		
		if(mainMenuScript.deviceType<2 || mainMenuScript.deviceType>4){
			// Maximum capacity, printed as a plain number: at offset 275 beside the caption in the
			// anchored layout, or on the "Max -" line at 212 in the raw one.
			prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().pixelOffset=mainMenuScript.transform2015Vector2(newVector2(eltolx+275,eltoly+52-infoSorDb*66-prinotorTexEltolasy),mainMenuScript.Anchor.lowerright);
			elmenteniNyamvadtYilonokatSzoveg[szovegdb]=mainMenuScript.transformBACK2015Y(prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().pixelOffset.y,mainMenuScript.Anchor.lowerright);
			elmenteniNyamvadtXeketSzoveg[szovegdb]=305f;
			prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().text=""+mimax;
		}else{
			prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().pixelOffset=newVector2(eltolx+212,eltoly+116-infoSorDb*66-prinotorTexEltolasy);
			elmenteniNyamvadtYilonokatSzoveg[szovegdb]=mainMenuScript.transformBACK2015Y(prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().pixelOffset.y,mainMenuScript.Anchor.lowerright);
			elmenteniNyamvadtXeketSzoveg[szovegdb]=212f;
			prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().text=""+mimax;
		}
		prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().enabled=true;
		prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().alignment=TextAlignment.Left;
		prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().anchor=TextAnchor.MiddleLeft;
		prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().material.color =new Color(36/255f, 126/255f, 214/255f);
		++szovegdb;
		// szovegdb now points at the current-load text, saved as the entry's second refresh slot.
		// elmentenidb then advances, which closes this row's refresh record.
		elmenteniHanyadikSzovegdbtMasikFrissiteni[elmentenidb]=szovegdb;
		++elmentenidb;
		
		if(mainMenuScript.deviceType<2 || mainMenuScript.deviceType>4){
			// In the anchored layout, the current load is right-aligned and ends with " / ", so it
			// reads as load over maximum next to the number at 275. The raw layout prints the bare
			// number on the "Act -" line.
			prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().pixelOffset=mainMenuScript.transform2015Vector2(newVector2(eltolx+260,eltoly+52-infoSorDb*66-prinotorTexEltolasy),mainMenuScript.Anchor.lowerright);
			elmenteniNyamvadtYilonokatSzoveg[szovegdb]=mainMenuScript.transformBACK2015Y(prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().pixelOffset.y,mainMenuScript.Anchor.lowerright);
			elmenteniNyamvadtXeketSzoveg[szovegdb]=300f;
			prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().alignment=TextAlignment.Right;
			prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().anchor=TextAnchor.MiddleRight;
			prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().text=""+mimennyi+" / ";
		}else{
			prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().pixelOffset=newVector2(eltolx+212,eltoly+86-infoSorDb*66-prinotorTexEltolasy);
			elmenteniNyamvadtYilonokatSzoveg[szovegdb]=mainMenuScript.transformBACK2015Y(prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().pixelOffset.y,mainMenuScript.Anchor.lowerright);
			elmenteniNyamvadtXeketSzoveg[szovegdb]=212f;
			prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().alignment=TextAlignment.Left;
			prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().anchor=TextAnchor.MiddleLeft;
			prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().text=""+mimennyi;
		}
		prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().enabled=true;
		prinotorGoVehicleInfoTextek[szovegdb].GetComponent<GUIText>().material.color =new Color(36/255f, 126/255f, 214/255f);
		// This final increment leaves kepdb and szovegdb at the first free slots for the next row.
		++szovegdb;

	}
}
}
