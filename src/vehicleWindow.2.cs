/*
 * Shows or hides the selected vehicle's panel, lays out its headline and stop-list rows, and turns
 * vehicle type indices into side-view pictures and cargo indices. showHide sets Visible, clears
 * the follow and add-station state, and switches every label and button on or off together.
 * createTexts then reads myLittleVehicle and statOr to fill either the detail view or up to 32
 * stop names, so a vehicle must be selected after any showHide that closed the panel. The picture
 * lookups load from Resources under depobaJarmuvek and return null for unmapped indices, while the
 * cargo lookups follow the road and wagon index layouts and return -1 outside them. The fields
 * declared here are static, so every window instance shares them.
 */
using UnityEngine;
using ICSharpCode.SharpZipLib.Zip;

public partial class NewBehaviourScript : MonoBehaviour
{
		
	public partial class vehicleWindow
	{
		/// <summary>
		/// Six flags, one per icon slot, all starting true.
		/// </summary>
		public static bool[] activeIcon=new bool[6]{true,true,true,true,true,true};
		/// <summary>
		/// Extra vertical offset added to every stop-list row in createTexts; 0 leaves the rows at
		/// their base height.
		/// </summary>
		public static int grey_eltoly=0;
		/// <summary>
		/// Base panel position in pixels, anchored lower-right through transform2015Vector2; every
		/// offset in createTexts is added to eltolx or eltoly, so changing these moves the whole
		/// panel.
		/// </summary>
		public static int eltolx = 565;
		public static int eltoly = 35;

		/// <summary>
		/// Fixed pools of 80 picture and text objects; an index of 80 or more throws
		/// IndexOutOfRangeException.
		/// </summary>
		static GameObject[] prinotorGoVehicleInfoTexturak = new GameObject[80];
		static GameObject[] prinotorGoVehicleInfoTextek = new GameObject[80];
		static int prinotorInfoAblakMilyenTip = -1;
		static int prinotorTexEltolasy = 0;
		static int infoSorDb = 0;
		static int szovegdb = 0;
		static int kepdb = 0;
		/// <summary>
		/// Saved positions sized to the 80-entry pools above, so a change to one size must be made
		/// to all of them.
		/// </summary>
		static float[] elmenteniNyamvadtYilonokatSzoveg = new float[80];
		static float[] elmenteniNyamvadtYilonokatKep = new float[80];
		static float[] elmenteniNyamvadtXeketSzoveg = new float[80];
		static float[] elmenteniNyamvadtXeketKep = new float[80];
		/// <summary>
		/// Four bookkeeping arrays of 18 entries each, kept at the same size.
		/// </summary>
		static int[] elmenteniHanyadikSzovegdbtFrissiteni = new int[18]; 
		static int[] elmenteniHanyadikSzovegbenMitKellFrissiteni = new int[18]; 
		static int[] elmenteniHanyadikKepdbtFrissiteni = new int[18]; 
		static int[] elmenteniHanyadikSzovegdbtMasikFrissiteni = new int[18]; 

		/// <summary>
		/// Eleven slots, one per product index 0 to 10 that prinotorTermekMelyikSzerelvenyhezTartozik
		/// accepts.
		/// </summary>
		static int[] termekDb = new int[11];//szÃ¡llÃ­tott termekek szÃ¡ma
		static int[] szerelvenyMennyit = new int[11];//szerelvunyek szÃ¡ma termÃ©kenkÃ©nt
		static int[] frissiteniSzoveget = new int[4];
		static bool pressed = false;
		static bool outpressed = false;
		static int grabbed = -1;
		static int elojel = 0;
		static int pp = 0;
		static int lescroll = 0;
		
		public void showHide (bool s,bool v)
		{
			// Done before the visibility change, so opening and closing both return the stop-list
			// rows to their unshifted position and stop following any vehicle.
			grabbedOrigPosi2=0;
			newBe.kovetettJarmu=null;
			followBtn.GetComponent<GUITexture> ().texture=t[25];
			// s true toggles the current state and ignores v; s false forces the state to v, so
			// showHide(false,false) always closes the panel.
			if (s) {
				Visible=!Visible;
			} else {
				Visible=v;
			}
			// Closing drops the selected vehicle, the add-station mode and the arrow; with
			// myLittleVehicle null, createTexts must not run again until a new vehicle is set,
			// since it reads that vehicle's name and stations.
			if (!Visible) {
				NewBehaviourScript.jobbOldalWelvazoKijeloloEltunteto();
				addMover=0;
				addStat=null;
				addStationGT.GetComponent<GUITexture>().color=new Color(0.5f,0.5f,0.5f,0.0f);//cinkolastÃ¡byÃ¡zÃ¡s
				addStationGT2.GetComponent<GUITexture>().color=new Color(0.5f,0.5f,0.5f,0.0f);//cinkolastÃ¡byÃ¡zÃ¡s

				myLittleVehicle=null;
				arrow=-1;
				statOr=false;
				// statOr is cleared before buttonTap, and leaving it false means the next
				// createTexts builds the stop list rather than the detail view.
				buttonTap(statOr,0);
				andiVehicleEltuntetAdatokat();

			} else {
				// Opening copies jobbEltolX into szepenUszokX and hides the factory and station
				// info panels, so only this panel's details stay on screen.
				NewBehaviourScript.szepenUszokX=NewBehaviourScript.jobbEltolX;
				GenerateLevel.gyarInfokEltuntetese();
				GenerateLevel.allomasInfokEltuntetese();
				// Same deviceType range of 2 to 4 that createTexts uses for its compact layout;
				// the !mmapZoom check keeps repeated openings from zooming again.
				if(mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5 && newBe.mapon && !newBe.mmapZoom)
				{
					newBe.mmapZoom=true;
					newBe.zoom1x2x();
				}
			}
			// Every label and button follows Visible in both directions, so a control added to the
			// panel must be added here too or it stays on screen after closing.
			infoTxt.GetComponent<GUIText> ().enabled=Visible;
			routingTxt.GetComponent<GUIText> ().enabled=Visible;
			headLine.GetComponent<GUIText> ().enabled=Visible;
			stationText.GetComponent<GUIText> ().enabled=Visible;
			greyText.GetComponent<GUIText> ().enabled=Visible;
			playStopBtn.GetComponent<GUITexture>().enabled=Visible;
			starBtn.GetComponent<GUITexture>().enabled=Visible;
			routingBtn.GetComponent<GUITexture>().enabled=Visible;
			infoBtn.GetComponent<GUITexture>().enabled=Visible;
			depobaBtn.GetComponent<GUITexture>().enabled=Visible;
			starBtn.GetComponent<GUITexture>().enabled=Visible;
			fp1Btn.GetComponent<GUITexture>().enabled=Visible;
			followBtn.GetComponent<GUITexture>().enabled=Visible;
			locateBtn.GetComponent<GUITexture>().enabled=Visible;
			closeBtn.GetComponent<GUITexture>().enabled=Visible;
			plusBtn.GetComponent<GUITexture>().enabled=Visible;
			plusTxt.GetComponent<GUIText>().enabled=Visible;
			moveBtn.GetComponent<GUITexture>().enabled=Visible;
			trashCover.GetComponent<GUITexture>().enabled=Visible;
			addStationGT.GetComponent<GUITexture>().enabled=Visible;
			addStationGT2.GetComponent<GUITexture>().enabled=Visible;
			// The frame count is the constant VASUTIHIDEPITES; the 32 rows match the 32 stop-list
			// rows that createTexts positions.
			for (int i =0; i<VASUTIHIDEPITES; i++) {
				frame[i].GetComponent<GUITexture> ().enabled=Visible;
			}
			for (int i =0; i<32; i++) {
				whiteTexts[i].GetComponent<GUIText>().enabled=Visible;
				whiteStat[i].GetComponent<GUITexture> ().enabled=Visible;
			}
			mitValasztottAJatekos=-1;//az aktuÃ¡li ablakban vÃ¡lasztott valami
		}
		/// <summary>
		/// Positions the headline, grey text, station text and 32 stop-list rows; statOr chooses
		/// between the detail view and the stop list. Needs myLittleVehicle set, which showHide
		/// clears when closing.
		/// </summary>
		public void createTexts (string gt)
		{
			// Filled only in the stop-list branch; in the detail branch it keeps its default
			// entries.
			string[] whiteTextNames = new string[32];

			int whiteStatSkip = whiteStatCount;

			if (statOr) {
				andiVehicleMegjelenitAdatokat();
			} else {
				andiVehicleEltuntetAdatokat();
				for (int i=0; i<32; i++) {
					// Rows beyond stationCount get an empty string and stations beyond the 32nd
					// get no row; for example stationCount 3 fills rows 0 to 2 and blanks rows 3
					// to 31.
					if (i<myLittleVehicle.stationCount) {
						whiteTextNames [i] = myLittleVehicle.getStationFromList (i).name;
					} else {
						whiteTextNames [i] = string.Empty;
					}
				}
			}


			headLine.GetComponent<GUIText> ().alignment = TextAlignment.Center;
			headLine.GetComponent<GUIText> ().anchor = TextAnchor.MiddleCenter;
			// With the default eltolx 565 and eltoly 35 the headline centre sits at x 810 and y
			// 325 minus SINEPITES before transform2015Vector2 maps it to the lower-right anchor.
			headLine.GetComponent<GUIText> ().pixelOffset = mainMenuScript.transform2015Vector2(newVector2 (eltolx+200+45, eltoly+40+30+220-SINEPITES),mainMenuScript.Anchor.lowerright);
			greyText.GetComponent<GUIText> ().pixelOffset = mainMenuScript.transform2015Vector2(newVector2 (eltolx + RAKODOADD, eltoly+220),mainMenuScript.Anchor.lowerright);
			// deviceType outside 2 to 4 gets the headline "name - egyediAzonosito"; inside that
			// range the headline is blanked and the station text sits 10 pixels further left and
			// 10 higher.
			if(mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4){
				headLine.GetComponent<GUIText> ().text = myLittleVehicle.name+" - "+myLittleVehicle.egyediAzonosito;
				stationText.GetComponent<GUIText> ().pixelOffset = mainMenuScript.transform2015Vector2(newVector2 (eltolx + jobbMag + 130, eltoly-3+30), mainMenuScript.Anchor.lowerright);
			} else {
				headLine.GetComponent<GUIText> ().text = string.Empty;
				stationText.GetComponent<GUIText> ().pixelOffset = mainMenuScript.transform2015Vector2(newVector2 (eltolx + jobbMag + 120, eltoly-3+40), mainMenuScript.Anchor.lowerright);
			}
			for (int i =0; i<32 ; i++) {
				// Each row steps down by whiteStatHeight: with eltoly 35, grey_eltoly 0 and
				// grabbedOrigPosi2 0, row 0 is at 270 minus whiteStatHeight and row 1 at 270 minus
				// twice that; a positive grabbedOrigPosi2 moves all rows down together.
				whiteTexts[i].GetComponent<GUIText> ().pixelOffset = mainMenuScript.transform2015Vector2(newVector2 (eltolx + 90, eltoly + 235 - whiteStatHeight * (i+1) - grabbedOrigPosi2 + grey_eltoly), mainMenuScript.Anchor.lowerright);
				whiteTexts[i].GetComponent<GUIText> ().text = whiteTextNames[i];
			}
		}
		/// <summary>
		/// Maps a train type index to its side-view picture: 0 to 9 diesel, 10 to 15 steam, 16 to
		/// 28 wagons, 29 to 39 electric. Any other index returns null, so callers must check before
		/// using the result. Every call goes through Resources.Load.
		/// </summary>
		public Texture prinotorVonatKisKepVisszaadasTexturekent(int mimi)
		{
			switch (mimi) 
			{
			case 0://diesel normala
				return (Texture)Resources.Load("depobaJarmuvek/side_train_diesel_01");
				break;
			case 1:
				return (Texture)Resources.Load("depobaJarmuvek/side_train_diesel_02");
				break;
			case 2:
				return (Texture)Resources.Load("depobaJarmuvek/side_train_diesel_03");
				break;
			case 3:
				return (Texture)Resources.Load("depobaJarmuvek/side_train_diesel_04");
				break;
			case 4:
				return (Texture)Resources.Load("depobaJarmuvek/side_train_diesel_05");
				break;
			case 5:
				return (Texture)Resources.Load("depobaJarmuvek/side_train_diesel_06");
				break;
			case 6:
				return (Texture)Resources.Load("depobaJarmuvek/side_train_diesel_07");
				break;
			case 7:
				return (Texture)Resources.Load("depobaJarmuvek/side_train_diesel_08");
				break;
			case 8:
				return (Texture)Resources.Load("depobaJarmuvek/side_train_diesel_09");
				break;
			case 9:
				return (Texture)Resources.Load("depobaJarmuvek/side_train_diesel_10");
				break;
			case 10://stÃ©am
				return (Texture)Resources.Load("depobaJarmuvek/side_train_steam_01");
				break;
			case 11:
				return (Texture)Resources.Load("depobaJarmuvek/side_train_steam_02");
				break;
			case 12:
				return (Texture)Resources.Load("depobaJarmuvek/side_train_steam_03");
				break;
			case 13:
				return (Texture)Resources.Load("depobaJarmuvek/side_train_steam_04");
				break;
			case 14:
				return (Texture)Resources.Load("depobaJarmuvek/side_train_steam_05");
				break;
			case 15:
				return (Texture)Resources.Load("depobaJarmuvek/side_train_steam_06");
				break;
			case 16://szerelvÃ©nyek
				return (Texture)Resources.Load("depobaJarmuvek/side_wagon_animal");
				break;
			case 17:
				return (Texture)Resources.Load("depobaJarmuvek/side_wagon_coal");
				break;
			case 18:
				return (Texture)Resources.Load("depobaJarmuvek/side_wagon_container");
				break;
			case 19:
				return (Texture)Resources.Load("depobaJarmuvek/side_wagon_dump");
				break;
			case 20:
				return (Texture)Resources.Load("depobaJarmuvek/side_wagon_goods");
				break;
			case 21:
				return (Texture)Resources.Load("depobaJarmuvek/side_wagon_grain");
				break;
			case 22:
				return (Texture)Resources.Load("depobaJarmuvek/side_wagon_lumber");
				break;
			case 23:
				return (Texture)Resources.Load("depobaJarmuvek/side_wagon_mail");
				break;
			case 24:
				return (Texture)Resources.Load("depobaJarmuvek/side_wagon_oil");
				break;
			case 25:
				return (Texture)Resources.Load("depobaJarmuvek/side_wagon_ore");
				break;
			case 26:
				return (Texture)Resources.Load("depobaJarmuvek/side_wagon_passenger");
				break;
			case 27:
				return (Texture)Resources.Load("depobaJarmuvek/side_wagon_steel");
				break;
			// Wagon 28 has a picture but no case in prinotorSzerelvenyMilyenTermeketSzallit, which
			// returns -1 for it.
			case 28:
				return (Texture)Resources.Load("depobaJarmuvek/side_wagon_toxic");
				break;
			case 29:
				return (Texture)Resources.Load("depobaJarmuvek/side_train_electric_01");
				break;
			case 30:
				return (Texture)Resources.Load("depobaJarmuvek/side_train_electric_02");
				break;
			case 31:
				return (Texture)Resources.Load("depobaJarmuvek/side_train_electric_03");
				break;
			case 32:
				return (Texture)Resources.Load("depobaJarmuvek/side_train_electric_04");
				break;
			case 33:
				return (Texture)Resources.Load("depobaJarmuvek/side_train_electric_05");
				break;
			case 34:
				return (Texture)Resources.Load("depobaJarmuvek/side_train_electric_06");
				break;
			case 35:
				return (Texture)Resources.Load("depobaJarmuvek/side_train_electric_07");
				break;
			case 36:
				return (Texture)Resources.Load("depobaJarmuvek/side_train_electric_08");
				break;
			case 37:
				return (Texture)Resources.Load("depobaJarmuvek/side_train_electric_09");
				break;
			case 38:
				return (Texture)Resources.Load("depobaJarmuvek/side_train_electric_10");
				break;
			case 39:
				return (Texture)Resources.Load("depobaJarmuvek/side_train_electric_11");
				break;
			default://minden mÃ¡s teksztura
				return null;
				break;
			}
		}
		/// <summary>
		/// Road vehicle index to picture: 0, 31 and 32 are buses; the blocks 1 to 10, 11 to 20 and
		/// 21 to 30 repeat the same ten truck pictures in the same order, so n and n+10 look alike;
		/// 33 to 35 are coal trucks and 133 to 135 load side_truck_01 to 03. Gaps such as 36 to 132
		/// return null.
		/// </summary>
		public Texture prinotorBuszKisKepVisszaadasTexturekent(int mimi)
		{
			switch (mimi)
			{
			case 0:
				return (Texture)Resources.Load("depobaJarmuvek/side_bus_01");
				break;
			// The order here matches buszMitTudSzallitani: index 1, the animal truck, gives cargo
			// 3, the same value the animal wagon 16 gives in prinotorSzerelvenyMilyenTermeketSzallit.
			case 1:
				return (Texture)Resources.Load("depobaJarmuvek/side_truck_animal");
				break;
			case 2:
				return (Texture)Resources.Load("depobaJarmuvek/side_truck_garbage");
				break;
			case 3:
				return (Texture)Resources.Load("depobaJarmuvek/side_truck_goods");
				break;
			case 4:
				return (Texture)Resources.Load("depobaJarmuvek/side_truck_lumber");
				break;
			case 5:
				return (Texture)Resources.Load("depobaJarmuvek/side_truck_grain");
				break;
			case 6:
				return (Texture)Resources.Load("depobaJarmuvek/side_truck_mail");
				break;
			case 7:
				return (Texture)Resources.Load("depobaJarmuvek/side_truck_waste");
				break;
			case 8:
				return (Texture)Resources.Load("depobaJarmuvek/side_truck_steel");
				break;
			case 9:
				return (Texture)Resources.Load("depobaJarmuvek/side_truck_oil");
				break;
			case 10:
				return (Texture)Resources.Load("depobaJarmuvek/side_truck_ore");
				break;
			case 11:
				return (Texture)Resources.Load("depobaJarmuvek/side_truck_animal");
				break;
			case 12:
				return (Texture)Resources.Load("depobaJarmuvek/side_truck_garbage");
				break;
			case 13:
				return (Texture)Resources.Load("depobaJarmuvek/side_truck_goods");
				break;
			case 14:
				return (Texture)Resources.Load("depobaJarmuvek/side_truck_lumber");
				break;
			case 15:
				return (Texture)Resources.Load("depobaJarmuvek/side_truck_grain");
				break;
			case 16:
				return (Texture)Resources.Load("depobaJarmuvek/side_truck_mail");
				break;
			case 17:
				return (Texture)Resources.Load("depobaJarmuvek/side_truck_waste");
				break;
			case 18:
				return (Texture)Resources.Load("depobaJarmuvek/side_truck_steel");
				break;
			case 19:
				return (Texture)Resources.Load("depobaJarmuvek/side_truck_oil");
				break;
			case 20:
				return (Texture)Resources.Load("depobaJarmuvek/side_truck_ore");
				break;
			case 21:
				return (Texture)Resources.Load("depobaJarmuvek/side_truck_animal");
				break;
			case 22:
				return (Texture)Resources.Load("depobaJarmuvek/side_truck_garbage");
				break;
			case 23:
				return (Texture)Resources.Load("depobaJarmuvek/side_truck_goods");
				break;
			case 24:
				return (Texture)Resources.Load("depobaJarmuvek/side_truck_lumber");
				break;
			case 25:
				return (Texture)Resources.Load("depobaJarmuvek/side_truck_grain");
				break;
			case 26:
				return (Texture)Resources.Load("depobaJarmuvek/side_truck_mail");
				break;
			case 27:
				return (Texture)Resources.Load("depobaJarmuvek/side_truck_waste");
				break;
			case 28:
				return (Texture)Resources.Load("depobaJarmuvek/side_truck_steel");
				break;
			case 29:
				return (Texture)Resources.Load("depobaJarmuvek/side_truck_oil");
				break;
			case 30:
				return (Texture)Resources.Load("depobaJarmuvek/side_truck_ore");
				break;
			case 31:
				return (Texture)Resources.Load("depobaJarmuvek/side_bus_02");
				break;
			case 32:
				return (Texture)Resources.Load("depobaJarmuvek/side_bus_03");
				break;
			case 33:
				return (Texture)Resources.Load("depobaJarmuvek/side_truck_coal");
				break;
			case 34:
				return (Texture)Resources.Load("depobaJarmuvek/side_truck_coal");
				break;
			case 35:
				return (Texture)Resources.Load("depobaJarmuvek/side_truck_coal");
				break;
			// 133 to 135 have no case in buszMitTudSzallitani, so their cargo lookup returns -1.
			case 133:
				return (Texture)Resources.Load("depobaJarmuvek/side_truck_01");
				break;
			case 134:	
				return (Texture)Resources.Load("depobaJarmuvek/side_truck_02");
				break;
			case 135:	
				return (Texture)Resources.Load("depobaJarmuvek/side_truck_03");
				break;
			default://minden mÃ¡s teksztura
				return null;
				break;
			}

		}
		/// <summary>
		/// The index counts down through the picture names: 0 loads Ship05 and 4 loads Ship01; any
		/// other index returns null.
		/// </summary>
		public Texture prinotorHajoKisKepVisszaadasTexturekent(int mimi)
		{
			switch (mimi)
			{
			case 0:
				return (Texture)Resources.Load("depobaJarmuvek/Ship05");
				break;
			case 1:
				return (Texture)Resources.Load("depobaJarmuvek/Ship04");
				break;
			case 2:
				return (Texture)Resources.Load("depobaJarmuvek/Ship03");
				break;
			case 3:
				return (Texture)Resources.Load("depobaJarmuvek/Ship02");
				break;
			case 4:
				return (Texture)Resources.Load("depobaJarmuvek/Ship01");
				break;
			default://minden mÃ¡s teksztura
				return null;
				break;
			}
		}
		/// <summary>
		/// 0 to 15 load Plane01 to Plane16 and 16 to 19 load Heli01 to Heli04, so the picture
		/// number is the index plus one, or the index minus 15 for helicopters; any other index
		/// returns null.
		/// </summary>
		public Texture prinotorRepuloKisKepVisszaadasTexturekent(int mimi)
		{
			switch (mimi)
			{
			case 0:
				return (Texture)Resources.Load("depobaJarmuvek/Plane01");
				break;
			case 1:
				return (Texture)Resources.Load("depobaJarmuvek/Plane02");
				break;
			case 2:
				return (Texture)Resources.Load("depobaJarmuvek/Plane03");
				break;
			case 3:
				return (Texture)Resources.Load("depobaJarmuvek/Plane04");
				break;
			case 4:
				return (Texture)Resources.Load("depobaJarmuvek/Plane05");
				break;
			case 5:
				return (Texture)Resources.Load("depobaJarmuvek/Plane06");
				break;
			case 6:
				return (Texture)Resources.Load("depobaJarmuvek/Plane07");
				break;
			case 7:
				return (Texture)Resources.Load("depobaJarmuvek/Plane08");
				break;
			case 8:
				return (Texture)Resources.Load("depobaJarmuvek/Plane09");
				break;
			case 9:
				return (Texture)Resources.Load("depobaJarmuvek/Plane10");
				break;
			case 10:
				return (Texture)Resources.Load("depobaJarmuvek/Plane11");
				break;
			case 11:
				return (Texture)Resources.Load("depobaJarmuvek/Plane12");
				break;
			case 12:
				return (Texture)Resources.Load("depobaJarmuvek/Plane13");
				break;
			case 13:
				return (Texture)Resources.Load("depobaJarmuvek/Plane14");
				break;
			case 14:
				return (Texture)Resources.Load("depobaJarmuvek/Plane15");
				break;
			case 15:
				return (Texture)Resources.Load("depobaJarmuvek/Plane16");
				break;
			case 16:
				return (Texture)Resources.Load("depobaJarmuvek/Heli01");
				break;
			case 17:
				return (Texture)Resources.Load("depobaJarmuvek/Heli02");
				break;
			case 18:
				return (Texture)Resources.Load("depobaJarmuvek/Heli03");
				break;
			case 19:
				return (Texture)Resources.Load("depobaJarmuvek/Heli04");
				break;
			default://minden mÃ¡s teksztura
				return null;
				break;
			}
		}
		/// <summary>
		/// Static, unlike the other lookups, so it can be called without a window instance. Maps
		/// product 0 to 10 to a value, mostly through named constants, and returns -1 outside that
		/// range. Product 7 gives 25, and prinotorSzerelvenyMilyenTermeketSzallit(25) gives 7 back.
		/// </summary>
		public static int prinotorTermekMelyikSzerelvenyhezTartozik(int termek)
		{
			switch (termek)
			{
			case 0:
				return REPTEREPITES;
				break;
			case 1:
				return BOJAEPITES;
				break;
			case 2:
				return REPTERADD;
				break;
			case 3:
				return BUSZMEGALLOADD;
				break;
			case 4:
				return KIKOTOEPITES;
				break;
			case 5:
				return RAKODOADD;
				break;
			case 6:
				return HELIKOPTERADD;
				break;
			case 7:
				return 25;
				break;
			case 8:
				return VASUTALLOMASADD;
				break;
			case 9:
				return HAJODEPOEPITES;
				break;
			case 10:
				return BACONEPITES;
				break;
			default:
				return -1;
				break;
			}
		}
		/// <summary>
		/// Cargo for a road vehicle index, laid out like prinotorBuszKisKepVisszaadasTexturekent: buses
		/// 0, 31 and 32 give 0, the three truck blocks repeat the same ten values, coal trucks 33
		/// to 35 give 8 and anything else gives -1. For example 4, 14 and 24 all give 9.
		/// </summary>
		public int buszMitTudSzallitani(int mitype)
		{
			switch (mitype)
			{
			case 0:
				return 0;
				break;
			case 1:
				return 3;
				break;
			case 2:
				return 2;
				break;
			case 3:
				return 5;
				break;
			case 4:
				return 9;
				break;
			case 5:
				return 4;
				break;
			case 6:
				return 1;
				break;
			case 7:
				return 2;
				break;
			case 8:
				return 6;
				break;
			case 9:
				return VASUTIHIDEPITES;
				break;
			case 10:
				return 7;
				break;
			case 11:
				return 3;
				break;
			case 12:
				return 2;
				break;
			case 13:
				return 5;
				break;
			case 14:
				return 9;
				break;
			case 15:
				return 4;
				break;
			case 16:
				return 1;
				break;
			case 17:
				return 2;
				break;
			case 18:
				return 6;
				break;
			case 19:
				return VASUTIHIDEPITES;
				break;
			case 20:
				return 7;
				break;
			case 21:
				return 3;
				break;
			case 22:
				return 2;
				break;
			case 23:
				return 5;
				break;
			case 24:
				return 9;
				break;
			case 25:
				return 4;
				break;
			case 26:
				return 1;
				break;
			case 27:
				return 2;
				break;
			case 28:
				return 6;
				break;
			case 29:
				return VASUTIHIDEPITES;
				break;
			case 30:
				return 7;
				break;
			case 31:
				return 0;
				break;
			case 32:
				return 0;
				break;
			case 33:
				return 8;
				break;
			case 34:
				return 8;
				break;
			case 35:
				return 8;
				break;
			default:
				return -1;
				break;
			}
		}
		/// <summary>
		/// Cargo for wagon indices 16 to 27, matching the truck with the same picture: the lumber
		/// wagon 22 and the lumber trucks all give 9, and oil gives VASUTIHIDEPITES in both
		/// lookups. Container 18 gives 8, like coal 17. Locomotives, wagon 28 and any other index
		/// give -1.
		/// </summary>
		public int prinotorSzerelvenyMilyenTermeketSzallit(int szerTip)
		{
			switch (szerTip)
			{
			case 16://animal
				return 3;
				break;
			case 17://coal
				return 8;
				break;
			case 18://container
				return 8;
				break;
			case 19://dump
				return 2;
				break;
			case 20://goods
				return 5;
				break;
			case 21://grain
				return 4;
				break;
			case 22://lumber
				return 9;
				break;
			case 23://mail
				return 1;
				break;
			case 24://oil
				return VASUTIHIDEPITES;
				break;
			case 25://ore
				return 7;
				break;
			case 26://passenger
				return 0;
				break;
			case 27://steel
				return 6;
				break;
			default://minden mÃ¡s teksztura
				return -1;
				break;
			}
		
		}
	}
}
