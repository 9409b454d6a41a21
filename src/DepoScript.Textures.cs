/*
 * Loads the depot screen's textures from Resources into static fields of DepoScript, and releases
 * them again. kepeketBetolt picks the vehicle picture set by aktualisDepo.type and the close
 * button and top bar by hasznaltDeviceType. It loads the tutorial markers only while
 * NewBehaviourScript.tutorialbanVagyunk is set. kepeketKidob clears those same fields, drops the
 * two vehicle lists and then asks Unity to unload unreferenced assets. All of this state is
 * static, so the two calls belong in pairs: unloading walks arrays that only loading creates, and
 * a second load just overwrites the fields.
 */
using UnityEngine;

public partial class DepoScript : MonoBehaviour {
	
	/// <summary>
	/// Resources.Load returns null for a path it can't find, and the Texture cast lets null
	/// through, so a missing asset shows up as a null entry rather than an error here; an asset
	/// found at a path but not of a Texture type would throw InvalidCastException instead.
	/// </summary>
	private static void kepeketBetolt()
	{
		unlockGombTexture = (Texture)Resources.Load("depoinfoinapp/Unlock_ipad");
		
		// The vehicle array is rebuilt for each depot type, so its length and index layout depend
		// on type: 40 for 0, 37 for 1, 5 for 2, 40 for 3. A type outside 0 to 3 skips every branch
		// and leaves jarmuKepTexture as it was, which may be null or the set from a previously
		// opened depot.
		if(aktualisDepo.type == 0)//vonat
		{
			jarmuKepTexture = new Texture[40];
			
			// Diesel pictures fill indices 0 to 9 in numbered order, then steam at 10 to 15,
			// wagons at 16 to 28 and electric at 29 to 39; inserting an entry would shift every
			// later index.
			jarmuKepTexture[0]=(Texture)Resources.Load("depobaJarmuvek/side_train_diesel_01");
			jarmuKepTexture[1]=(Texture)Resources.Load("depobaJarmuvek/side_train_diesel_02");
			jarmuKepTexture[2]=(Texture)Resources.Load("depobaJarmuvek/side_train_diesel_03");
			jarmuKepTexture[3]=(Texture)Resources.Load("depobaJarmuvek/side_train_diesel_04");
			jarmuKepTexture[4]=(Texture)Resources.Load("depobaJarmuvek/side_train_diesel_05");
			jarmuKepTexture[5]=(Texture)Resources.Load("depobaJarmuvek/side_train_diesel_06");
			jarmuKepTexture[6]=(Texture)Resources.Load("depobaJarmuvek/side_train_diesel_07");
			jarmuKepTexture[7]=(Texture)Resources.Load("depobaJarmuvek/side_train_diesel_08");
			jarmuKepTexture[8]=(Texture)Resources.Load("depobaJarmuvek/side_train_diesel_09");
			jarmuKepTexture[9]=(Texture)Resources.Load("depobaJarmuvek/side_train_diesel_10");

			jarmuKepTexture[10]=(Texture)Resources.Load("depobaJarmuvek/side_train_steam_01");
			jarmuKepTexture[11]=(Texture)Resources.Load("depobaJarmuvek/side_train_steam_02");
			jarmuKepTexture[12]=(Texture)Resources.Load("depobaJarmuvek/side_train_steam_03");
			jarmuKepTexture[13]=(Texture)Resources.Load("depobaJarmuvek/side_train_steam_04");
			jarmuKepTexture[14]=(Texture)Resources.Load("depobaJarmuvek/side_train_steam_05");
			jarmuKepTexture[15]=(Texture)Resources.Load("depobaJarmuvek/side_train_steam_06");

			// Wagon pictures sit alphabetically by cargo name at 16 to 28, between the steam and
			// electric engines.
			jarmuKepTexture[16]=(Texture)Resources.Load("depobaJarmuvek/side_wagon_animal");
			jarmuKepTexture[17]=(Texture)Resources.Load("depobaJarmuvek/side_wagon_coal");
			jarmuKepTexture[18]=(Texture)Resources.Load("depobaJarmuvek/side_wagon_container");
			jarmuKepTexture[19]=(Texture)Resources.Load("depobaJarmuvek/side_wagon_dump");
			jarmuKepTexture[20]=(Texture)Resources.Load("depobaJarmuvek/side_wagon_goods");
			jarmuKepTexture[21]=(Texture)Resources.Load("depobaJarmuvek/side_wagon_grain");
			jarmuKepTexture[22]=(Texture)Resources.Load("depobaJarmuvek/side_wagon_lumber");
			jarmuKepTexture[23]=(Texture)Resources.Load("depobaJarmuvek/side_wagon_mail");
			jarmuKepTexture[24]=(Texture)Resources.Load("depobaJarmuvek/side_wagon_oil");
			jarmuKepTexture[25]=(Texture)Resources.Load("depobaJarmuvek/side_wagon_ore");
			jarmuKepTexture[26]=(Texture)Resources.Load("depobaJarmuvek/side_wagon_passenger");
			jarmuKepTexture[27]=(Texture)Resources.Load("depobaJarmuvek/side_wagon_steel");
			jarmuKepTexture[28]=(Texture)Resources.Load("depobaJarmuvek/side_wagon_toxic");
			
			jarmuKepTexture[29]=(Texture)Resources.Load("depobaJarmuvek/side_train_electric_01");
			jarmuKepTexture[30]=(Texture)Resources.Load("depobaJarmuvek/side_train_electric_02");
			jarmuKepTexture[31]=(Texture)Resources.Load("depobaJarmuvek/side_train_electric_03");
			jarmuKepTexture[32]=(Texture)Resources.Load("depobaJarmuvek/side_train_electric_04");
			jarmuKepTexture[33]=(Texture)Resources.Load("depobaJarmuvek/side_train_electric_05");
			jarmuKepTexture[34]=(Texture)Resources.Load("depobaJarmuvek/side_train_electric_06");
			jarmuKepTexture[35]=(Texture)Resources.Load("depobaJarmuvek/side_train_electric_07");
			jarmuKepTexture[36]=(Texture)Resources.Load("depobaJarmuvek/side_train_electric_08");
			jarmuKepTexture[37]=(Texture)Resources.Load("depobaJarmuvek/side_train_electric_09");
			jarmuKepTexture[38]=(Texture)Resources.Load("depobaJarmuvek/side_train_electric_10");
			jarmuKepTexture[39]=(Texture)Resources.Load("depobaJarmuvek/side_train_electric_11");
		}
		else if(aktualisDepo.type == 1)//uton kozlekedo
		{
			jarmuKepTexture = new Texture[37];
			
			// Index 0 is a bus, and 1 to 10 hold ten truck pictures whose identical paths are
			// loaded again at 11 to 20 and 21 to 30, so three index ranges show the same images;
			// for example 3, 13 and 23 all load side_truck_goods.
			jarmuKepTexture[0]=(Texture)Resources.Load("depobaJarmuvek/side_bus_01");
			jarmuKepTexture[1]=(Texture)Resources.Load("depobaJarmuvek/side_truck_animal");
			jarmuKepTexture[2]=(Texture)Resources.Load("depobaJarmuvek/side_truck_garbage");
			jarmuKepTexture[3]=(Texture)Resources.Load("depobaJarmuvek/side_truck_goods");
			jarmuKepTexture[4]=(Texture)Resources.Load("depobaJarmuvek/side_truck_lumber");
			jarmuKepTexture[5]=(Texture)Resources.Load("depobaJarmuvek/side_truck_grain");
			jarmuKepTexture[6]=(Texture)Resources.Load("depobaJarmuvek/side_truck_mail");
			jarmuKepTexture[7]=(Texture)Resources.Load("depobaJarmuvek/side_truck_waste");
			jarmuKepTexture[8]=(Texture)Resources.Load("depobaJarmuvek/side_truck_steel");
			jarmuKepTexture[9]=(Texture)Resources.Load("depobaJarmuvek/side_truck_oil");
			jarmuKepTexture[10]=(Texture)Resources.Load("depobaJarmuvek/side_truck_ore");

			jarmuKepTexture[11]=(Texture)Resources.Load("depobaJarmuvek/side_truck_animal");
			jarmuKepTexture[12]=(Texture)Resources.Load("depobaJarmuvek/side_truck_garbage");
			jarmuKepTexture[13]=(Texture)Resources.Load("depobaJarmuvek/side_truck_goods");
			jarmuKepTexture[14]=(Texture)Resources.Load("depobaJarmuvek/side_truck_lumber");
			jarmuKepTexture[15]=(Texture)Resources.Load("depobaJarmuvek/side_truck_grain");
			jarmuKepTexture[16]=(Texture)Resources.Load("depobaJarmuvek/side_truck_mail");
			jarmuKepTexture[17]=(Texture)Resources.Load("depobaJarmuvek/side_truck_waste");
			jarmuKepTexture[18]=(Texture)Resources.Load("depobaJarmuvek/side_truck_steel");
			jarmuKepTexture[19]=(Texture)Resources.Load("depobaJarmuvek/side_truck_oil");
			jarmuKepTexture[20]=(Texture)Resources.Load("depobaJarmuvek/side_truck_ore");

			jarmuKepTexture[21]=(Texture)Resources.Load("depobaJarmuvek/side_truck_animal");
			jarmuKepTexture[22]=(Texture)Resources.Load("depobaJarmuvek/side_truck_garbage");
			jarmuKepTexture[23]=(Texture)Resources.Load("depobaJarmuvek/side_truck_goods");
			jarmuKepTexture[24]=(Texture)Resources.Load("depobaJarmuvek/side_truck_lumber");
			jarmuKepTexture[25]=(Texture)Resources.Load("depobaJarmuvek/side_truck_grain");
			jarmuKepTexture[26]=(Texture)Resources.Load("depobaJarmuvek/side_truck_mail");
			jarmuKepTexture[27]=(Texture)Resources.Load("depobaJarmuvek/side_truck_waste");
			jarmuKepTexture[28]=(Texture)Resources.Load("depobaJarmuvek/side_truck_steel");
			jarmuKepTexture[29]=(Texture)Resources.Load("depobaJarmuvek/side_truck_oil");
			jarmuKepTexture[30]=(Texture)Resources.Load("depobaJarmuvek/side_truck_ore");
			
			
			// The other two buses come at 31 and 32 and the remaining trucks at 33 to 36, after
			// the repeated blocks, so the buses are not contiguous with side_bus_01 at index 0.
			jarmuKepTexture[31]=(Texture)Resources.Load("depobaJarmuvek/side_bus_02");
			jarmuKepTexture[32]=(Texture)Resources.Load("depobaJarmuvek/side_bus_03");
			
			jarmuKepTexture[33]=(Texture)Resources.Load("depobaJarmuvek/side_truck_01");
			jarmuKepTexture[34]=(Texture)Resources.Load("depobaJarmuvek/side_truck_02");
			jarmuKepTexture[35]=(Texture)Resources.Load("depobaJarmuvek/side_truck_03");
			jarmuKepTexture[36]=(Texture)Resources.Load("depobaJarmuvek/side_truck_coal");
		}
		else if(aktualisDepo.type == 2)//hajo
		{
			
			jarmuKepTexture = new Texture[5];
			
			// Ships are loaded in descending file order: index 0 holds Ship05 and index 4 holds
			// Ship01.
			jarmuKepTexture[0]=(Texture)Resources.Load("depobaJarmuvek/Ship05");
			jarmuKepTexture[1]=(Texture)Resources.Load("depobaJarmuvek/Ship04");
			jarmuKepTexture[2]=(Texture)Resources.Load("depobaJarmuvek/Ship03");
			jarmuKepTexture[3]=(Texture)Resources.Load("depobaJarmuvek/Ship02");
			jarmuKepTexture[4]=(Texture)Resources.Load("depobaJarmuvek/Ship01");
		}
		else if(aktualisDepo.type == 3)//repo
		{
			// Planes fill indices 0 to 15 (Plane01 at 0) and helicopters 16 to 19.
			jarmuKepTexture = new Texture[40];
			// repulo
			jarmuKepTexture[0] = (Texture)Resources.Load("depobaJarmuvek/Plane01");
			jarmuKepTexture[1] = (Texture)Resources.Load("depobaJarmuvek/Plane02");
			jarmuKepTexture[2] = (Texture)Resources.Load("depobaJarmuvek/Plane03");
			jarmuKepTexture[3] = (Texture)Resources.Load("depobaJarmuvek/Plane04");
			jarmuKepTexture[4] = (Texture)Resources.Load("depobaJarmuvek/Plane05");
			jarmuKepTexture[5] = (Texture)Resources.Load("depobaJarmuvek/Plane06");
			jarmuKepTexture[6] = (Texture)Resources.Load("depobaJarmuvek/Plane07");
			jarmuKepTexture[7] = (Texture)Resources.Load("depobaJarmuvek/Plane08");
			jarmuKepTexture[8] = (Texture)Resources.Load("depobaJarmuvek/Plane09");
			jarmuKepTexture[9] = (Texture)Resources.Load("depobaJarmuvek/Plane10");
			jarmuKepTexture[10] = (Texture)Resources.Load("depobaJarmuvek/Plane11");
			jarmuKepTexture[11] = (Texture)Resources.Load("depobaJarmuvek/Plane12");
			jarmuKepTexture[12] = (Texture)Resources.Load("depobaJarmuvek/Plane13");
			jarmuKepTexture[13] = (Texture)Resources.Load("depobaJarmuvek/Plane14");
			jarmuKepTexture[14] = (Texture)Resources.Load("depobaJarmuvek/Plane15");
			jarmuKepTexture[15] = (Texture)Resources.Load("depobaJarmuvek/Plane16");
			jarmuKepTexture[16] = (Texture)Resources.Load("depobaJarmuvek/Heli01");
			jarmuKepTexture[17] = (Texture)Resources.Load("depobaJarmuvek/Heli02");
			jarmuKepTexture[18] = (Texture)Resources.Load("depobaJarmuvek/Heli03");
			jarmuKepTexture[19] = (Texture)Resources.Load("depobaJarmuvek/Heli04");
		}
		
		// Device types 0 and 1 share the Depo close button; any other value, including negatives
		// or numbers above 1, takes the image from infoKepernyoIphonehozPlusz. The top bar below
		// uses the same test, so both images switch together.
		if(hasznaltDeviceType == 0 || hasznaltDeviceType == 1){
			visszaGombTexture = (Texture)Resources.Load("Depo/Close");
		}else{
			visszaGombTexture = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/close_ip");
		}
		
		// Four fields load the same feherhatter path, and each is cleared on its own in
		// kepeketKidob.
		jarmuHatterTexture = (Texture)Resources.Load("Depo/feherhatter");
		tipusHatterTexture = (Texture)Resources.Load("Depo/feherhatter");
		tulajdonsagHatterTexture = (Texture)Resources.Load("Depo/Buy_Window");
		feherTexture = (Texture)Resources.Load("Depo/feherhatter");
		valasztoHattereAktiv = (Texture)Resources.Load("Depo/feherhatter");
		felNyil = (Texture)Resources.Load("Depo/Org_Down");
		leNyil = (Texture)Resources.Load("Depo/Org_Up");
		buyTexture = (Texture)Resources.Load("Depo/Buy");
		upgradeTexture = (Texture)Resources.Load("Depo/Upagrade");
		delTexture = (Texture)Resources.Load("Depo/SellOne");
		delSzTexture = (Texture)Resources.Load("Depo/SellTrain");
		delSzTextureNemVillagit = (Texture)Resources.Load("Depo/SellTrain_A");
		copyTexture = (Texture)Resources.Load("Depo/Duplicate");
		
		if(hasznaltDeviceType == 0 || hasznaltDeviceType == 1){
			topHatterTexture = (Texture)Resources.Load("Depo/Top_Bar");
		}else{
			topHatterTexture = (Texture)Resources.Load("infoKepernyoIphonehozPlusz/maintitle_grey_ip");
		}
		
		topDepoKepHatterTexture = (Texture)Resources.Load("Depo/Depo_Ring");
		balKekCsikTexture = (Texture)Resources.Load("Depo/Left_Bar");
		jatekosPenzTexture = (Texture)Resources.Load("Depo/Money_BarS");
		szurkeElvalasztoCsikTexture = (Texture)Resources.Load("Depo/GUI_LineGrey");
		kekElvalasztoCsikTexture = (Texture)Resources.Load("Depo/GUI_LineBlue");
		playTexture = (Texture)Resources.Load("Depo/Play");
		playTextureKijelolt = (Texture)Resources.Load("Depo/Play_B");
		fuggulegesCsikTexture = (Texture)Resources.Load("Depo/Divide_Line");
		lenyiloTetejeTexture = (Texture)Resources.Load("Depo/dropDown_A");
		lenyiloKozepeTexture = (Texture)Resources.Load("Depo/dropDown_B");
		lenyiloAljaTexture = (Texture)Resources.Load("Depo/dropDown_C");
		lenyiloFelTexture = (Texture)Resources.Load("Depo/UP");
		lenyiloLeTexture = (Texture)Resources.Load("Depo/Down");
		
		felsoSzurkeFuggoleges = (Texture)Resources.Load("Depo/Top_Grey_line");
		
		tulajdonsagHatterTextureSzovegAla = (Texture)Resources.Load("Depo/depo_vehicle_data");
		tulajdonsagHatterTextureLukas = (Texture)Resources.Load("Depo/depo_vehicle");
		
		csikAlulTulajdonsagElvalaszto = (Texture)Resources.Load("infoKepernyo2/Line_Grey");
		
		
		// Depot type pictures follow the same 0 to 3 order as the type branches above (train,
		// road, ship, airport) and load from the Resources root rather than a subfolder.
		depoTipusKepTexture = new Texture[4];
		
		depoTipusKepTexture[0] = (Texture)Resources.Load("TrainDepo_B");
		depoTipusKepTexture[1] = (Texture)Resources.Load("RoadDepo_B");
		depoTipusKepTexture[2] = (Texture)Resources.Load("Ship_Depo_D");
		depoTipusKepTexture[3] = (Texture)Resources.Load("Airport_depo");
		
		// Eleven cargo icons, with passengers at 0 and oil at 10; any lookup into
		// szallitottTermekekTexture by position depends on this exact sequence.
		szallitottTermekekTexture = new Texture[11];
		
		szallitottTermekekTexture[0]= (Texture)Resources.Load("szallitmanyok/passanger");
		szallitottTermekekTexture[1]= (Texture)Resources.Load("szallitmanyok/Mail");
		szallitottTermekekTexture[2]= (Texture)Resources.Load("szallitmanyok/garbage");
		szallitottTermekekTexture[3]= (Texture)Resources.Load("szallitmanyok/Animal");
		szallitottTermekekTexture[4]= (Texture)Resources.Load("szallitmanyok/crop");
		szallitottTermekekTexture[5]= (Texture)Resources.Load("szallitmanyok/goods");
		szallitottTermekekTexture[6]= (Texture)Resources.Load("szallitmanyok/Steel");
		szallitottTermekekTexture[7]= (Texture)Resources.Load("szallitmanyok/Iron");
		szallitottTermekekTexture[8]= (Texture)Resources.Load("szallitmanyok/Coal");
		szallitottTermekekTexture[9]= (Texture)Resources.Load("szallitmanyok/Wood");
		szallitottTermekekTexture[10]= (Texture)Resources.Load("szallitmanyok/Oil");
	
		// When the tutorial flag is not set, tutDepoTexture is left untouched, so it may still be
		// null or hold an earlier set.
		if(NewBehaviourScript.tutorialbanVagyunk){
			tutDepoTexture = new Texture[11];
			
			tutDepoTexture[0] = (Texture)Resources.Load("tutorial/MARKER_Arrow");
			tutDepoTexture[1] = (Texture)Resources.Load("tutorial/MARKERcenter");
			tutDepoTexture[2] = (Texture)Resources.Load("tutorial/Buy_M");
			tutDepoTexture[3] = (Texture)Resources.Load("tutorial/Play_M");
			tutDepoTexture[4] = (Texture)Resources.Load("tutorial/TutorialA");
			tutDepoTexture[5] = (Texture)Resources.Load("tutorial/TutorialB");
		}
		
		// The error background loads from the Resources root and is cleared with the rest in
		// kepeketKidob.
		hibaUzenetHatterTexture = (Texture)Resources.Load("Error");
	}

	/// <summary>
	/// Undoes kepeketBetolt: each texture field it loads is set to null, with array slots cleared
	/// one by one and the arrays themselves kept, so that UnloadUnusedAssets can free the assets
	/// afterwards. It expects kepeketBetolt to have run first, since the Length of jarmuKepTexture,
	/// szallitottTermekekTexture and depoTipusKepTexture is read and a null array would throw
	/// NullReferenceException.
	/// </summary>
	public static void kepeketKidob()
	{
		unlockGombTexture = null;
		int i;
		for (i = 0; i < jarmuKepTexture.Length; i++)
		{
			jarmuKepTexture[i] = null;
		}
		int x;
		for (x = 0; x < szallitottTermekekTexture.Length; x++)
		{
			szallitottTermekekTexture[x] = null;
		}
		// The flag must have the value it had at load time: if tutorialbanVagyunk became true
		// after a load made with it false, and tutDepoTexture was never created, this loop would
		// throw on a null array.
		if(NewBehaviourScript.tutorialbanVagyunk){
			int t;
			for (t = 0; t < tutDepoTexture.Length; t++)
			{
				tutDepoTexture[t] = null;
			}
		}
		int y;
		for (y = 0; y < depoTipusKepTexture.Length; y++)
		{
			depoTipusKepTexture[y] = null;
		}
		visszaGombTexture = null;
		hibaUzenetHatterTexture = null;
		jarmuHatterTexture = null;
		tipusHatterTexture = null;
		tulajdonsagHatterTexture = null;
		csikAlulTulajdonsagElvalaszto = null;
		tulajdonsagHatterTextureSzovegAla = null;
		tulajdonsagHatterTextureLukas = null;
		feherTexture = null;
		valasztoHattereAktiv = null;
		felNyil = null;
		leNyil = null;
		buyTexture = null;
		upgradeTexture = null;
		delTexture = null;
		delSzTexture = null;
		copyTexture = null;
		delSzTextureNemVillagit = null;
		topHatterTexture = null;
		topDepoKepHatterTexture = null;
		balKekCsikTexture = null;
		jatekosPenzTexture = null;
		szurkeElvalasztoCsikTexture = null;
		kekElvalasztoCsikTexture = null;
		playTexture = null;
		playTextureKijelolt = null;
		fuggulegesCsikTexture = null;
		lenyiloTetejeTexture = null;
		lenyiloKozepeTexture = null;
		lenyiloAljaTexture = null;
		lenyiloFelTexture = null;
		lenyiloLeTexture = null;
		felsoSzurkeFuggoleges = null;
		
		// These two vehicle lists are dropped as whole objects, unlike the texture arrays, so
		// anything reading them after this call must handle null.
		tipushozJarmuvekListaja = null;
		jarmuvekListaja = null;
		// This runs last so that every reference cleared above is already gone, since Unity frees
		// only assets nothing still points to; the call returns an asynchronous operation, so
		// memory may not drop at once.
		Resources.UnloadUnusedAssets();
	}
}
