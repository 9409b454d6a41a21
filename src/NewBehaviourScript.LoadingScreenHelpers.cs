/*
 * Manages the selected vehicle's highlight, records vehicles arriving at stations and entering or
 * leaving depots, and jumps the camera to a map position. It also checks track directions and free
 * lock slots, runs the animated loading screen with tips and a progress bar, and tests whether the
 * pointer is outside the bottom toolbar's panel. The depot and station callbacks are static and
 * work on shared static state: depot occupant arrays and the undo coordinate list. The loading
 * screen is built by andiBetoltFakSinek, updated by repeated loadingKepernyo calls, and torn
 * down by andiMindentEltuntet.
 */
using UnityEngine;
using VelroVex;
using ICSharpCode.SharpZipLib;


public partial class NewBehaviourScript : MonoBehaviour
{
	/// <summary>
	/// Re-parents the highlight only when its parent differs from the selected vehicle's object, so
	/// the setup runs once per selection change. When nothing is selected it runs once to hide the
	/// highlight, because the parent is then set to null.
	/// </summary>
	void updateKijeloles()
	{
		if (vW != null && vehicleWindow.myLittleVehicle != null) 
		{
			if (kijeloloObject.transform.parent != vehicleWindow.myLittleVehicle.vechileObject.transform) 
			{
				kijeloloObject.GetComponent<Renderer>().enabled = true;
				kijeloloObject.transform.parent = vehicleWindow.myLittleVehicle.vechileObject.transform;
				
				// The exact type is compared, so subclasses of AirPlane or Hajo get the default
				// offset.
				if (vehicleWindow.myLittleVehicle.GetType() == typeof(AirPlane)) 
				{
					kijeloloObject.transform.localPosition = kijeloloVector3_2;
				}
				else if (vehicleWindow.myLittleVehicle.GetType() == typeof(Hajo)) 
				{
					kijeloloObject.transform.localPosition = kijeloloVector3_3;
				}
				else 
				{
					kijeloloObject.transform.localPosition = kijeloloVector3;
				}
				
				kijeloloObject.transform.localRotation = kijeloloRotation;
				kijeloloObject.GetComponent<Renderer>().material.color = szin.szinek[jatekosSzine];
				kijeloloObject2.GetComponent<Renderer>().enabled = true;
				kijeloloObject2.GetComponent<Renderer>().material.color = szin.szinek[jatekosSzine];
			}
		} 
		else if (kijeloloObject.transform.parent != null) 
		{
			// Moves both highlight textures off screen with a zero size instead of disabling them.
			kijeloloTexture1.pixelInset = new Rect(-100f, -100f, 0f, 0f);
			kijeloloTexture2.pixelInset = new Rect(-100f, -100f, 0f, 0f);
			kijeloloObject.transform.parent = null;
			kijeloloObject.GetComponent<Renderer>().enabled = false;
			kijeloloObject2.GetComponent<Renderer>().enabled = false;
		}
	}
	
	/// <summary>
	/// Negative station indices are ignored. In the tutorial, an arrival at station 1 sets
	/// tutorialLephet.
	/// </summary>
	public static void jarmuBeerteAzAllomasra(int stationIndex, vechile v) 
	{
		if (stationIndex < 0) { return;}
		
		if (tutorialbanVagyunk)
		{
			if (stationIndex == 1) 
			{
				tutorialLephet = true;
			}
		}
		// If the station's x,z matches any stored undo coordinate, the undo history is emptied.
		// Setting the length to 0 also ends the loop on its next check.
		for (int i = 0; i < visszavonasHossza; i++)
		{
			if (new Vector2(allomaspok[stationIndex].position.x, allomaspok[stationIndex].position.z) == visszavonashozKoordinatak[i])
			{
				visszavonasHossza = 0;
			}
		}
	}
	
	/// <summary>
	/// Clears the undo history the same way as a station arrival, then records v in the depot's
	/// occupant array.
	/// </summary>
	public static void jarmuBeertADepoba(int deposzama, vechile v) 
	{
		for (int i = 0; i < visszavonasHossza; i++)
		{
			if (new Vector2(depok[deposzama].position.x, depok[deposzama].position.z) == visszavonashozKoordinatak[i])
			{
				visszavonasHossza = 0;
			}
		}
		// Scans the whole array first so a vehicle that is already recorded is never added twice.
		bool b = false;
		int j = 0;
		while (j < MAXIMUMJARMUSZAM) {
			if (depok [deposzama].akikEppIttVannak [j] == v) {
				b = true;
			}
			j++;
		}
		if (!b) {
			int k = 0;
			while (k < MAXIMUMJARMUSZAM) {
				if (depok [deposzama].akikEppIttVannak [k] == null) {
					depok [deposzama].akikEppIttVannak [k] = v;
					// Writes v only into the first empty slot, then forces the loop to exit. If
					// every slot is full, v is not recorded.
					k = MAXIMUMJARMUSZAM;
				}
				k++;
			}
		}
	}
	
	/// <summary>
	/// Removes only the first slot that holds v, then clears the undo history if it refers to this
	/// depot.
	/// </summary>
	public static void jarmuKiindultADepobol(int deposzama, vechile v) 
	{
		int i = 0;
		while (i < MAXIMUMJARMUSZAM) {
			if (depok [deposzama].akikEppIttVannak [i] == v) {
				depok [deposzama].akikEppIttVannak [i] = null;
				i = MAXIMUMJARMUSZAM;
			}
			i++;
		}
		for (i = 0; i < visszavonasHossza; i++)
		{
			if (new Vector2(depok[deposzama].position.x, depok[deposzama].position.z) == visszavonashozKoordinatak[i])
			{
				visszavonasHossza = 0;
			}
		}
	}
	
	/// <summary>
	/// A slot holding (0,0) counts as free. An empty array returns false.
	/// </summary>
	private bool lehetZsilipetEpiteni() 
	{
		for(int i = 0; i < zsilipekPozicioja.Length; i++) 
		{
			if(zsilipekPozicioja[i] == new Vector2(0f, 0f)) 
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Jumps the camera and starts the position marker with a countdown of 35 at (pos.x, pos.y).
	/// </summary>
	public void ugorjOda2(Vector2 pos)
	{
		ugorjOda(new Vector3(pos.x, 0f, pos.y));
		jeloloVisszaszamlalo = 35;
		jeloloPos.x = pos.x;
		jeloloPos.y = pos.y;
	}
	
	/// <summary>
	/// For a Vector3 the marker uses x and z, because z is the map's second axis.
	/// </summary>
	public void ugorjOda2(Vector3 pos)
	{
		ugorjOda(pos);
		jeloloVisszaszamlalo = 35;
		jeloloPos.x = pos.x;
		jeloloPos.y = pos.z;
	}
	
	public void ugorjOda(Vector2 pos)
	{
		ugorjOda(new Vector3(pos.x, 0f, pos.y));
	}
	
	/// <summary>
	/// Converts a world x,z into a scroll origin that puts the point inside the view. The offset
	/// subtracted depends on deviceType. The result is clamped to 1 … mapsize − viewSize − 1. For
	/// example, with mapsize 256, view size 20, offset 7 and pos.x 250: 243 is clamped to 235.
	/// </summary>
	public void ugorjOda(Vector3 pos)
	{
		if (mainMenuScript.deviceType == 5 || mainMenuScript.deviceType == 6 || mainMenuScript.deviceType == 7) 
		{
			ugorjOdahozX = (int)pos.x-VASUTIJELZOEPITES;
			ugorjOdahozY = (int)pos.z-VASUTIJELZOEPITES;
		}
		else if (mainMenuScript.deviceType == 0 || mainMenuScript.deviceType == 1) 
		{
			ugorjOdahozX = (int)pos.x-VASUTIALAGUTEPITES;
			ugorjOdahozY = (int)pos.z-VASUTIALAGUTEPITES;
		}
		else 
		{
			ugorjOdahozX = (int)pos.x-7;
			ugorjOdahozY = (int)pos.z-7;
		}
		
		if (ugorjOdahozX < 1) { ugorjOdahozX = 1;}
		if (ugorjOdahozY < 1) { ugorjOdahozY = 1;}
		// The view size is sizeeFelulrol in top-down view and masikSizee otherwise.
		if (ugorjOdahozX > mapsize - (!felulrolNezzuk ? masikSizee : sizeeFelulrol) - 1) { ugorjOdahozX = mapsize - (!felulrolNezzuk ? masikSizee : sizeeFelulrol) - 1;}
		if (ugorjOdahozY > mapsize - (!felulrolNezzuk ? masikSizee : sizeeFelulrol) - 1) { ugorjOdahozY = mapsize - (!felulrolNezzuk ? masikSizee : sizeeFelulrol) - 1;}
		
		// kovetkezoMapScroll is set equal to mapscroll so that no leftover scroll target remains.
		kovetkezoMapScroll = mapscroll = new Vector2((float)ugorjOdahozX, (float)ugorjOdahozY);
		meshing(false);
		if (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5)
		{
			if (mmapZoom)
			{
				// Minimap offsets are swapped: tmpOffsetY comes from map x and tmpOffsetX from map
				// y. Only deviceType 2–4 with mmapZoom uses the zoomed constants.
				tmpOffsetY = ((mapscroll.x + 3.0f + sizee) / mapsize) - 0.15f;
				tmpOffsetX = ((mapscroll.y + 3.0f + sizee) / mapsize) - 0.90f;
			}
			else
			{
				tmpOffsetY = ((mapscroll.x + 3.0f + sizee) / mapsize) - 0.3f;
				tmpOffsetX = ((mapscroll.y + 3.0f + sizee) / mapsize) - 0.8f;
			}
		}
		else
		{
			tmpOffsetY = ((mapscroll.x + 3.0f + sizee) / mapsize) - 0.3f;
			tmpOffsetX = ((mapscroll.y + 3.0f + sizee) / mapsize) - 0.8f;
		}
		keretelhelyezes(false);
		// Passes only the fractional parts of the scroll. The camera position on the next line
		// reads kameraigazitashozVector3 after this call.
		kameraIgazitas(mapscroll.x - (int)mapscroll.x, 0f, mapscroll.y - (int)mapscroll.y);
		GetComponent<Camera>().transform.position = alapCameraScroll + kameraigazitashozVector3;
	}
	
	/// <summary>
	/// Returns true when the segment from masik to egyik points within a band around an axis
	/// direction. Identical points, and tool 13 with sub-item 1 or 2, return false.
	/// </summary>
	private bool keresztbeEpitunkSint(Vector2 egyik, Vector2 masik) 
	{
		if (egyik == masik) 
		{
			return false;
		}
		if (mitValasztottAJatekos == 13)
		{
			if (kivalaszottAlmenupont == 1 || kivalaszottAlmenupont == 2) 
			{
				return false;
			}
		}
		// atan2 is converted to degrees. The bands are ±27° around 0°, 72–117° and −117 to −72°,
		// and beyond ±162°. For example, (5,0) against (0,0) gives 0°, which returns true, while
		// (5,5) gives 45°, which returns false.
		float f = 57.29578f * Mathf.Atan2(egyik.y - masik.y, egyik.x - masik.x);
		if (f < -162f || f > 162f || (f > -117f && f < -72f) || (f > -27f && f < 27f) || (f > 72f && f < 117f)) 
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Destroys every loading-screen object and nulls its field. It also resets the bar length and
	/// tip timer.
	/// </summary>
	private void andiMindentEltuntet()
	{
		prinotorKekVonalHossz = 0f;
		andiido = 0f;
		// Saves the tip index so the next loading screen continues the tip rotation instead of
		// restarting at 0.
		PlayerPrefs.SetInt("andihanyadiktip", andihanyadiktip);
		int i = 0;
		while (i < 6) {
			strangeDestroy(ref prinotorGoLoadingGui[i]);
			prinotorGoLoadingGui[i] = null;
			i++;
		}
		i = 0;
		while (i < RAKODOADD) {
			if (andisinek[i] != null) {
				strangeDestroy(ref andisinek[i]);
				andisinek[i] = null;
			}
			i++;
		}
		strangeDestroy(ref prinotorGoKisVarosCuccok);
		prinotorGoKisVarosCuccok = null;
		strangeDestroy(ref prinotorGoKisVarosUt);
		prinotorGoKisVarosUt = null;
		strangeDestroy(ref prinotorGoLoadingTipString[0]);
		prinotorGoLoadingTipString[0] = null;
		strangeDestroy(ref prinotorGoLoadingTipString[1]);
		prinotorGoLoadingTipString[1] = null;
		strangeDestroy(ref andiallomas1);
		andiallomas1 = null;
		strangeDestroy(ref andiallomas2);
		andiallomas2 = null;
		strangeDestroy(ref andivonat);
		andivonat = null;
		strangeDestroy(ref andifold);
		andifold = null;
		strangeDestroy(ref andifak[0]);
		andifak[0] = null;
		strangeDestroy(ref andifak[1]);
		andifak[1] = null;
		strangeDestroy(ref andifak[2]);
		andifak[2] = null;
		strangeDestroy(ref anditextszazalek);
		anditextszazalek = null;
	}

	/// <summary>
	/// Builds the loading screen. Six GUITextures are made in this order: bar left cap, bar middle,
	/// bar right cap, blue fill, fill end, and tip window. Two GUITexts hold the tip title and tip
	/// body, and one GUIText shows the percentage. Hidden track pieces are created here and later
	/// revealed by loadingKepernyo.
	/// </summary>
	private void andiBetoltFakSinek()
	{
		prinotorTexLoadingGui[0] = (Resources.Load("Load/Load_Bar_Left") as Texture2D);
		prinotorTexLoadingGui[1] = (Resources.Load("Load/Load_Bar_Mid") as Texture2D);
		prinotorTexLoadingGui[2] = (Resources.Load("Load/Load_Bar_Right") as Texture2D);
		prinotorTexLoadingGui[3] = (Resources.Load("Load/Load_Blue") as Texture2D);
		prinotorTexLoadingGui[4] = (Resources.Load("Load/Load_Blue_End") as Texture2D);
		prinotorTexLoadingGui[5] = (Resources.Load("Load/Tip_Window") as Texture2D);
		for (int i = 0; i < 6; i++) {
			prinotorGoLoadingGui[i] = new GameObject();
			prinotorGoLoadingGui[i].AddComponent<GUITexture>();
			// A zero scale makes each GUITexture's size come purely from pixelInset. The z
			// position sets draw order: the frame is at 3, the fill and text at 3.1, and the
			// percentage at 3.2.
			prinotorGoLoadingGui[i].transform.localScale = new Vector3(0f, 0f, 1f);
			prinotorGoLoadingGui[i].transform.position = new Vector3(0f, 0f, 3f);
			prinotorGoLoadingGui[i].GetComponent<GUITexture>().texture = prinotorTexLoadingGui[i];
			prinotorGoLoadingGui[i].layer = 4;
			prinotorGoLoadingGui[i].name = _prinotorGoLoadingGui_ + i.ToString();
		}
		for (int i = 0; i < 2; i++) {
			prinotorGoLoadingTipString[i] = new GameObject();
			prinotorGoLoadingTipString[i].AddComponent<GUIText>();
			prinotorGoLoadingTipString[i].transform.localScale = new Vector3(0f, 0f, 1f);
			prinotorGoLoadingTipString[i].transform.position = new Vector3(0f, 0f, 3.1f);
			prinotorGoLoadingTipString[i].GetComponent<GUIText>().alignment = TextAlignment.Center;
			prinotorGoLoadingTipString[i].GetComponent<GUIText>().anchor = TextAnchor.MiddleCenter;
			prinotorGoLoadingTipString[i].layer = 4;
			prinotorGoLoadingTipString[i].GetComponent<GUIText>().lineSpacing = 1.5f;
			prinotorGoLoadingTipString[i].name = _prinotorLoadingTipString_ + i.ToString();
		}
		if (PlayerPrefs.HasKey("andihanyadiktip")) {
			andihanyadiktip = PlayerPrefs.GetInt("andihanyadiktip");
		} else {
			andihanyadiktip = 0;
		}
        float num = (float)Screen.width / 1024f;
		int num2 = (int)mainMenuScript.transform2015Width(540.8f);
		int num3 = (int)mainMenuScript.transform2015Width(312f);
		// The tip texts are centred horizontally in the tip window, which sits Screen.height/10
		// from the right and bottom edges.
		prinotorGoLoadingTipString[0].GetComponent<GUIText>().pixelOffset = newVector2(Screen.width - num2 / 2 - Screen.height / 10, Screen.height / 9 + num3 - num3 / 9);
		prinotorGoLoadingTipString[0].GetComponent<GUIText>().font = textPrefab[4 + (GUIszorzo - 1)];
		prinotorGoLoadingTipString[0].GetComponent<GUIText>().fontSize = mainMenuScript.transform2015Font(textPrefab[4 + GUIszorzo - 1].fontSize);
		prinotorGoLoadingTipString[0].GetComponent<GUIText>().material.color = new Color(0.14117648f, 0.49411765f, 0.8392157f);
		prinotorGoLoadingTipString[0].GetComponent<GUIText>().text = languageJajNeMa.strTippekFejlec[mainMenuScript.milyenNyelv];
		prinotorGoLoadingTipString[1].GetComponent<GUIText>().pixelOffset = newVector2(Screen.width - num2 / 2 - Screen.height / 10, Screen.height / 10 + num3 / 2 - num3 / 9);
		prinotorGoLoadingTipString[1].GetComponent<GUIText>().font = textPrefab[0 + (GUIszorzo - 1)];
		prinotorGoLoadingTipString[1].GetComponent<GUIText>().fontSize = mainMenuScript.transform2015Font(textPrefab[0 + GUIszorzo - 1].fontSize);
		prinotorGoLoadingTipString[1].GetComponent<GUIText>().material.color = Color.black;
		prinotorGoLoadingTipString[1].GetComponent<GUIText>().text = languageJajNeMa.strTipString[mainMenuScript.milyenNyelv][andihanyadiktip % 31];
		// The bar caps are 21 px wide and the middle part spans Screen.width − 42. The fill starts
		// at x 21 with the current length, and a 2 px end piece follows it.
		prinotorGoLoadingGui[0].GetComponent<GUITexture>().pixelInset = newRect(0f, 0f, 21f, 46f);
		prinotorGoLoadingGui[1].GetComponent<GUITexture>().pixelInset = newRect(21f, 0f, (float)(Screen.width - 21 - 21), 46f);
		prinotorGoLoadingGui[2].GetComponent<GUITexture>().pixelInset = newRect((float)(Screen.width - 21), 0f, 21f, 46f);
		prinotorGoLoadingGui[3].GetComponent<GUITexture>().pixelInset = newRect(21f, 9f, prinotorKekVonalHossz, 26f);
		prinotorGoLoadingGui[3].transform.position = new Vector3(0f, 0f, 3.1f);
		prinotorGoLoadingGui[4].GetComponent<GUITexture>().pixelInset = newRect(21f + prinotorKekVonalHossz, 9f, 2f, 26f);
		prinotorGoLoadingGui[4].transform.position = new Vector3(0f, 0f, 3.1f);
		prinotorGoLoadingGui[5].GetComponent<GUITexture>().pixelInset = newRect((float)(Screen.width - num2 - Screen.height / 10), (float)(Screen.height / 10), num2, num3);
		anditextszazalek = new GameObject();
		anditextszazalek.AddComponent<GUIText>();
		anditextszazalek.GetComponent<GUIText>().pixelOffset = newVector2((float)(Screen.width / 2), 20f);
		anditextszazalek.transform.position = new Vector3(0f, 0f, 3.2f);
		anditextszazalek.layer = 4;
		anditextszazalek.GetComponent<GUIText>().alignment = TextAlignment.Center;
		anditextszazalek.GetComponent<GUIText>().anchor = TextAnchor.MiddleCenter;
		anditextszazalek.GetComponent<GUIText>().font = textPrefab[0 + GUIszorzo - 1];
		anditextszazalek.GetComponent<GUIText>().fontSize = mainMenuScript.transform2015Font(textPrefab[0 + GUIszorzo - 1].fontSize);
		anditextszazalek.GetComponent<GUIText>().material.color = Color.black;
		anditextszazalek.name = "anditextszazalek";
		andimimi = 0;
		andisinek = new GameObject[20];
		// Creates 20 pieces for deviceType 6 and 7, 16 for deviceType 2 and 3, and 12 otherwise.
		// The array always has 20 slots.
		for (int i = 0; i < (mainMenuScript.deviceType != 7 && mainMenuScript.deviceType != 6 ? (mainMenuScript.deviceType != 2 && mainMenuScript.deviceType != 3 ? 12 : 16) : 20); i++) {
			// The piece at index REPTERADD sits at x 0 and stays visible. The others are placed 2
			// units apart, so i=3 gives x=8, and start hidden. Rows are at z 17 for deviceType 2
			// and 3 and at z 13 otherwise.
			if (i == REPTERADD) {
				andisinek[i] = (GameObject)Object.Instantiate(andisinprefab, new Vector3(0f, 105.01f, 13f), Quaternion.Euler(0f, 90f, 0f));
			} else {
				if (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3) {
					andisinek[i] = (GameObject)Object.Instantiate(andisinprefab, new Vector3((float)(2 + i * 2), 105.01f, 17f), Quaternion.Euler(0f, 90f, 0f));
				} else {
					andisinek[i] = (GameObject)Object.Instantiate(andisinprefab, new Vector3((float)(2 + i * 2), 105.01f, 13f), Quaternion.Euler(0f, 90f, 0f));
				}
				andisinek[i].GetComponent<Renderer>().enabled = false;
			}
		}
	}

	/// <summary>
	/// szazalek is in tenths of a percent: 455 shows "45 %". The tip advances after more than 10
	/// seconds since the last change.
	/// </summary>
	void loadingKepernyo(int szazalek)
	{
		if (Time.time - andiido > 10f) {
			andiido = Time.time;
			andihanyadiktip++;
		}
		prinotorGoLoadingTipString[0].GetComponent<GUIText>().text = languageJajNeMa.strTippekFejlec[mainMenuScript.milyenNyelv];
		prinotorGoLoadingTipString[1].GetComponent<GUIText>().text = languageJajNeMa.strTipString[mainMenuScript.milyenNyelv][andihanyadiktip % 32];
		anditextszazalek.GetComponent<GUIText>().text = string.Empty + szazalek / 10 + " %";
        // (Screen.width − 36)/gyarSzam is integer division, done before the multiplication. For
        // example, with a width of 1060, gyarSzam 100 and szazalek 455: 1024/100 = 10, and 10 ×
        // 45.5 gives 455 px.
        prinotorKekVonalHossz = (Screen.width - 36) / gyarSzam * (szazalek / 10f);
		prinotorGoLoadingGui[3].GetComponent<GUITexture>().pixelInset = newRect(21f, 9f, prinotorKekVonalHossz, 26f);
		prinotorGoLoadingGui[4].GetComponent<GUITexture>().pixelInset = newRect(21f + prinotorKekVonalHossz, 9f, 2f, 26f);
		// Reveals the next piece each time szazalek reaches a multiple of RAKODOADD. The two
		// stations appear at steps 2 and 9.
		if (szazalek == (andimimi + 1) * RAKODOADD) {
			andisinek[andimimi].GetComponent<Renderer>().enabled = true;
			if(andimimi == 2) {
				if (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3) {
					andiallomas1.transform.position = newVector3(6f, 105f, 17f);
				} else {
					andiallomas1.transform.position = newVector3(6f, 105f, 13f);
				}
			} else {
				if (andimimi == 9) {
					if (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3) {
						andiallomas2.transform.position = newVector3(20f, 105f, 17f);
					} else {
						andiallomas2.transform.position = newVector3(20f, 105f, 13f);
					}
				}
			}
			andimimi++;
			// Once the step passes VASUTIDEPOEPITES, it becomes −10. (andimimi+1)*RAKODOADD is
			// then negative and can never equal szazalek again.
			if (andimimi > VASUTIDEPOEPITES) {
				andimimi = -10;
			}
		} else if (szazalek > 240) {
			if (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3) {
				if (szazalek < 300) {
					andisinek[szazalek / RAKODOADD + 1].GetComponent<Renderer>().enabled = true;
				}
			} else {
				if (mainMenuScript.deviceType == 7 || mainMenuScript.deviceType == 6) {
					if (szazalek < 380) {
						andisinek[szazalek / RAKODOADD].GetComponent<Renderer>().enabled = true;
					}
				}
			}
			if (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3) {
				andivonat.transform.position = newVector3(andivonat.transform.position.x + 0.034f, 105f, 17f);
			} else if (mainMenuScript.deviceType == 7 || mainMenuScript.deviceType == 6) {
				andivonat.transform.position = newVector3(andivonat.transform.position.x + 0.038f, 105f, 13f);
			} else {
				andivonat.transform.position = newVector3(andivonat.transform.position.x + 0.034f, 105f, 13f);
			}
			anditextszazalek.GetComponent<GUIText>().text = string.Empty + szazalek / 10 + " %";
		} else if (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3) {
			if (szazalek < 300) {
				andisinek[szazalek / 20 + 1].GetComponent<Renderer>().enabled = true;
			}
		}
	}

	/// <summary>
	/// Returns true while the count is below gyarSzam: 4 with gyarSzam 5 is true, and 5 is false.
	/// </summary>
	public static bool lehetGyaratEpiteni(int darabszam)
	{
		return darabszam < gyarSzam;
	}

	/// <summary>
	/// deviceType 2 and 3 use the icon hit test instead. Otherwise returns true when the pointer is
	/// above the toolbar height, which is 155 for menu 6 and 125 otherwise. It also returns true
	/// when the pointer is between height 55 and that top but outside the horizontal span of the
	/// open slide-up panel. At or below 55 it returns false.
	/// </summary>
	private bool alsoIkonFolottVan(Vector2 lastmoiuseposs)
	{
		if (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3)
		{
			return rakattintottEgyIkonraIPhone(lastmoiuseposs, true);
		}
		int eltolas = 0;
		if (felcsuszoDarab > 0)
		{
			// Shifts the panel by the open menu and sub-menu indices, minus half of its width
			// beyond 150. For example, kinyitottGUI2=1, kinyitottGUI=2 and width 350 give
			// 50+15+110−100=75.
			eltolas = kinyitottGUI2 * 50 + 15 + kinyitottGUI * 55 - (felcsuszoSzelesseg - 150) / 2;
		}
		float felsoHatar = kinyitottGUI == 6 ? 155f : 125f;
		if (lastmoiuseposs.y > mainMenuScript.transform2015Height(felsoHatar))
		{
			return true;
		}
		if (lastmoiuseposs.y > mainMenuScript.transform2015Height(55f))
		{
			int balSzel = eltolas - (kinyitottGUI > 4 ? 10 : 0);
			int jobbTobblet = 0;
			if (kinyitottGUI == 5)
			{
				jobbTobblet = 10;
			}
			else if (kinyitottGUI == 6)
			{
				jobbTobblet = 60;
			}
			// Menu 3 with sub-menu 0 widens the span by 150 on the right.
			if (kinyitottGUI == 3 && kinyitottGUI2 == 0)
			{
				jobbTobblet += 150;
			}
			int jobbSzel = eltolas + felcsuszoSzelesseg + jobbTobblet;
			if (lastmoiuseposs.x < mainMenuScript.transform2015X(balSzel, mainMenuScript.Anchor.lowerleft) || lastmoiuseposs.x > mainMenuScript.transform2015X(jobbSzel, mainMenuScript.Anchor.lowerleft))
			{
				return true;
			}
		}
		return false;
	}
}
