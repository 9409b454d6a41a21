/*
 * Sets up and tears down the depot screen's static state: a virtual 640-unit-high layout, button
 * rectangles, sort options and the list of vehicles parked in the depot. adottDepoMegjelenitesehez
 * runs the setup in order: it computes screen metrics and button rectangles, builds sort labels,
 * sorts the type list, collects the parked vehicles and lays out their buttons. gombotKeres
 * hit-tests a point against any of these [x, y, width, height] tables. jarmuRendezes and
 * upgradehezSzures reorder the shared tipushozJarmuvekListaja. mostKilepunkADepobol hides the
 * vehicle models and hands the chosen vehicle back to the owning script.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;

public partial class DepoScript : MonoBehaviour {
	/// <summary>
	/// Fills every static field the depot screen reads, then sets adatokatAtvette last to mark the
	/// data as taken over.
	/// </summary>
	public static void adottDepoMegjelenitesehez(NewBehaviourScript n, VelroVex.Depo _d, int _hanyDbTipusLatszik){

		hibaUzenethezSzamlalo = 0;
		hibaUzenetAzon = -1;
		hasznaltDeviceType = 2;
        // Height is fixed at 640 virtual units and width follows the aspect ratio; on a 1920x1080
        // screen the width is (int)(1.777 * 640) = 1137 and float2015 is 1080 / 640 = 1.6875, the
        // factor from virtual to real pixels.
        kepernyoMagassag = 640;
        kepernyoSzelesseg = (int)((float)Screen.width / (float)Screen.height * 640.0f);
        float2015 = Screen.height / (float)kepernyoMagassag;
        retinaFelbontas = false;

        kirajzolasElcsusztatoX = 0;
        kirajzolasElcsusztatoY = 0;

        bannerGomb = new float[1][];
        bannerGomb[0] = new float[4];
		bannerTexture = null;
        bannerGomb[0][0] = 0;
        bannerGomb[0][1] = 0;
        bannerGomb[0][2] = 0;
        bannerGomb[0][3] = 0;

		penzFeliratFrissit();

        myNewBehaviourScript = n;
		
		
		aktualisDepo = _d;
		hanyDbTipusLatszik = _hanyDbTipusLatszik;
		
		kepeketBetolt();

        balFelsoCsucsokMegadott = new Vector2(0.0f, 0.0f);
        jobbAlsoCsucsokMegadott = new Vector2(kepernyoSzelesseg, kepernyoMagassag);

        balFelsoCsucsokEredeti = balFelsoCsucsokMegadott;
        // The top bar height fent is 45 for device types 0 and 1 and 64 otherwise, and the usable
        // area starts below it.
        if (hasznaltDeviceType == 0 || hasznaltDeviceType == 1)
        {
            visszaGombMerete = 17;
            fent = 45;
            balFelsoCsucsokEredeti.y += 45.0f;
        }
        else
        {
            visszaGombMerete = 64;
            fent = 64;
            balFelsoCsucsokEredeti.y += 64.0f;
        }
        jobbAlsoCsucsokEredeti = jobbAlsoCsucsokMegadott;

        balFelsoCsucsokJarmuvek = balFelsoCsucsokEredeti;
        // The vehicle list leaves 332 units on the right and, outside device types 0 and 1, 203 at
        // the bottom; with width 1137 and fent 64 it spans x 0..805 and y 64..437.
        jobbAlsoCsucsokJarmuvek.x = balFelsoCsucsokEredeti.x + (kepernyoSzelesseg - 332);
        if (hasznaltDeviceType == 0 || hasznaltDeviceType == 1)
            jobbAlsoCsucsokJarmuvek.y = jobbAlsoCsucsokEredeti.y;
        else
            jobbAlsoCsucsokJarmuvek.y = jobbAlsoCsucsokEredeti.y - 203.0f;
		
		// Each row is a button rectangle [x, y, width, height]; rows 2 and 6 are zero-sized, and
		// gombotKeres uses strict comparisons, so no point can hit them.
		gombokHelye = new float[7][];
		gombokHelye[0] = new float[4];
		gombokHelye[1] = new float[4];
		gombokHelye[2] = new float[4];
		gombokHelye[3] = new float[4];
		gombokHelye[4] = new float[4];
		gombokHelye[5] = new float[4];
		gombokHelye[6] = new float[4];
		
		
		gombokHelye[6][0] = 0;
		gombokHelye[6][1] = 0;
		gombokHelye[6][2] = 0;
		gombokHelye[6][3] = 0;
		// Button 0 is a fent-sized square in the top-right corner.
		gombokHelye[0][0] = kepernyoSzelesseg - fent;
		gombokHelye[0][1] = 0;
		gombokHelye[0][2] = fent;
		gombokHelye[0][3] = fent;
		gombokHelye[2][0] = 0;
		gombokHelye[2][1] = 0;
		gombokHelye[2][2] = 0;
		gombokHelye[2][3] = 0;
		
		if (hasznaltDeviceType == 0 || hasznaltDeviceType == 1)
        {
            gombokHelye[1][0] = 0;
            gombokHelye[1][1] = 100;
            gombokHelye[1][2] = 62;
            gombokHelye[1][3] = 185;
			
			delPos = new Vector2(50, 192);
	
			gombokHelye[5][0] = 0;
			gombokHelye[5][1] = 300;
			gombokHelye[5][2] = 62;
			gombokHelye[5][3] = 210;
			
			del2Pos = new Vector2(50, 405);
	
            gombokHelye[3][0] = 0;
            gombokHelye[3][1] = 530;
            gombokHelye[3][2] = 62;
            gombokHelye[3][3] = 210;

            copyPos = new Vector2(50, 635);
			
			gombokHelye[4][0] = 883;
			gombokHelye[4][1] = 698;
			gombokHelye[4][2] = 124;
			gombokHelye[4][3] = 58;
			
			buyPos = new Vector2(945, 727);
		}
		else
        {
            gombokHelye[1][0] = 0;
            gombokHelye[1][1] = 50;
            gombokHelye[1][2] = 62;
            gombokHelye[1][3] = 185;
			delPos = new Vector2(50, 142);
            gombokHelye[5][0] = 0;
            gombokHelye[5][1] = 240;
            gombokHelye[5][2] = 62;
            gombokHelye[5][3] = 210;
            del2Pos = new Vector2(50, 355);
            gombokHelye[3][0] = 0;
            gombokHelye[3][1] = 460;
            gombokHelye[3][2] = 62;
            gombokHelye[3][3] = 210;
            copyPos = new Vector2(50, 585);
			
			// Button 4 is placed relative to the right edge, so it follows the aspect-ratio width.
			gombokHelye[4][0] = kepernyoSzelesseg - 475;
			gombokHelye[4][1] = 570;
			gombokHelye[4][2] = 124;
			gombokHelye[4][3] = 58;
            buyPos = new Vector2(kepernyoSzelesseg - 475 + (hasznaltDeviceType == 3 ? 176 : 0) + 62, 599);

            // On device type 5 button 4 moves up 40 units, and its label position uses a fixed x
            // of 485 instead of the width-relative one.
            if (mainMenuScript.deviceType == 5)
            {
                gombokHelye[4][1] -= 40;
                buyPos = new Vector2(485 + (hasznaltDeviceType == 3 ? 176 : 0) + 62, 599-40);
            }

        }
		
		// Tutorial step 0 starts the depot tutorial; -1 turns it off.
		if (NewBehaviourScript.tutorialbanVagyunk){
			tutDepoLepAzon = 0;
			alfahozErtek2 = -11;
		}else{
			tutDepoLepAzon = -1;
		}

		tipusValasztoJarmuvekGeneralasa();
		
		// Sort labels: type 0 depots on device types 2 and 3 get two extra labels plus the bus
		// property names; other depots get only the second extra label plus
		// jarmuTulajdonsagokNevei; type 0 depots on other devices get both extras plus
		// jarmuTulajdonsagokNevei.
		if (aktualisDepo.type == 0 && (hasznaltDeviceType==2 || hasznaltDeviceType==3))
        {
			jarmuRendezesiElvek = new string[languageJajNeMa.buszTulajdonsagokNevei[NewBehaviourScript.nyelvSet].GetLength(0) + 2];
			jarmuRendezesiElvek [0] = languageJajNeMa.tovabbiRendezesiElvekJarmuvekhez[NewBehaviourScript.nyelvSet][0];
			jarmuRendezesiElvek [1] = languageJajNeMa.tovabbiRendezesiElvekJarmuvekhez[NewBehaviourScript.nyelvSet][1];
			for (int i = 2; i < jarmuRendezesiElvek.GetLength (0); i++)
            {
				jarmuRendezesiElvek[i] = languageJajNeMa.buszTulajdonsagokNevei[NewBehaviourScript.nyelvSet][i-2];
			}
		}
		else if (aktualisDepo.type != 0)
        {
			jarmuRendezesiElvek = new string[jarmuTulajdonsagokNevei.GetLength(0) + 1];
			jarmuRendezesiElvek [0] = languageJajNeMa.tovabbiRendezesiElvekJarmuvekhez[NewBehaviourScript.nyelvSet][1];
			for (int i = 1; i < jarmuRendezesiElvek.GetLength (0); i++)
            {
				jarmuRendezesiElvek[i] = jarmuTulajdonsagokNevei[i-1];
			}
		}
		else
        {
			jarmuRendezesiElvek = new string[jarmuTulajdonsagokNevei.GetLength(0) + 2];
			jarmuRendezesiElvek [0] = languageJajNeMa.tovabbiRendezesiElvekJarmuvekhez[NewBehaviourScript.nyelvSet][0];
			jarmuRendezesiElvek [1] = languageJajNeMa.tovabbiRendezesiElvekJarmuvekhez[NewBehaviourScript.nyelvSet][1];
			for (int i = 2; i < jarmuRendezesiElvek.GetLength (0); i++)
            {
				jarmuRendezesiElvek[i] = jarmuTulajdonsagokNevei[i-2];
			}
		}
		
		if (hasznaltDeviceType == 0 || hasznaltDeviceType == 1)
        {
            rendezoSzelessege = 218;
            rendezoMagassaga = fent - 4;
        }
        else
        {
            rendezoSzelessege = 218;
            rendezoMagassaga = 60;
        }
		
		lenyiloEsIranyValtoGombok = new float[2][];
		lenyiloEsIranyValtoGombok[0] = new float[4];
        lenyiloEsIranyValtoGombok[0][0] = balFelsoCsucsokTipusok.x + 12;
        // Centres the dropdown vertically in the top bar: with fent 64 and height 60, y is 32 - 30
        // = 2.
        lenyiloEsIranyValtoGombok[0][1] = fent / 2 - rendezoMagassaga / 2;
        lenyiloEsIranyValtoGombok[0][2] = rendezoSzelessege;
        lenyiloEsIranyValtoGombok[0][3] = rendezoMagassaga;
		
		lenyiloEsIranyValtoGombok[1] = new float[4];
        lenyiloEsIranyValtoGombok[1][0] = balFelsoCsucsokTipusok.x + rendezoSzelessege;
        lenyiloEsIranyValtoGombok[1][1] = 0;
        lenyiloEsIranyValtoGombok[1][2] = 70;
        lenyiloEsIranyValtoGombok[1][3] = fent;
		
		int rendezesGombokSzama = jarmuRendezesiElvek.GetLength(0);
		
		rendezeshezGombok = new float[rendezesGombokSzama][];
		
		// Dropdown entries stack below the top bar, one per sort label; with fent 64 and height
		// 60, entry i starts at y = 64 + 60i.
		for (int i = 0; i < rendezesGombokSzama; i++){
			rendezeshezGombok[i] = new float[4];
			rendezeshezGombok[i][0] = balFelsoCsucsokTipusok.x + 25;
            rendezeshezGombok[i][1] = fent + i * rendezoMagassaga;
            rendezeshezGombok[i][2] = rendezoSzelessege;
            rendezeshezGombok[i][3] = rendezoMagassaga;
		}
		
		rendezesIrany = 0;
		rendezesAzon = 0;
		
		// upgradehezSzures reads kivalasztottJarmuIndex and jarmuvekListaja, which are not set up
		// yet, so the upgrade filter is kept off for this first sort.
		upgradelhet = false;
		
		jarmuRendezes(rendezesAzon, rendezesIrany);
		
		jarmuvekListaja = new List<VelroVex.vechile>();
		// Empty (null) parking slots are skipped, so list indexes are compacted and do not match
		// slot indexes.
		for (int i = 0; i < aktualisDepo.akikEppIttVannak.GetLength(0); i++)
		{
			if (aktualisDepo.akikEppIttVannak[i] != null)
			{
				jarmuvekListaja.Add(aktualisDepo.akikEppIttVannak[i]);
			}
		}
		
		teljesEltolasJarmu = new Vector2(0, 0);
		eltolasJarmu = new Vector2(0, 0);

		jarmuElemMagassag = 62;
		
		// The cast applies to the height before the integer division: (437 - 64) / 62 + 1 = 6 + 1
		// = 7 rows fit at once.
		listaDbElferEgyszerreJarmu = (int)(jobbAlsoCsucsokJarmuvek.y - balFelsoCsucsokJarmuvek.y) / jarmuElemMagassag + 1;

		vonatElferX = (int)(jobbAlsoCsucsokJarmuvek.x - balFelsoCsucsokJarmuvek.x - 150) / jarmuElemSzelesseg;
		
		jarmuGombokGeneral();

		
		
		
		
		// -1 in these fields means nothing pressed or selected.
		megnyomottTipus = -1;
		megnyomottJarmu = -1;
		megnyomott = -1;
		kivalasztottTipus = -1; 
		kivalasztottJarmuIndex = -1;
		
		upgradelhet = false;

		adatokatAtvette = true;
	}
	
	/// <summary>
	/// Sorts tipushozJarmuvekListaja by the key index sB, ascending, or descending when irany is 1.
	/// </summary>
	private static void jarmuRendezes(int sB, int irany)
    {
		
		rendezendoDb = hanyDbTipusLatszik;
		// For type 0 depots on device types 2 and 3, dropdown entries 7 and 8 map to keys 9 and
		// 10, so keys 7 and 8 are not offered; other values pass through.
		if (aktualisDepo.type == 0 && (hasznaltDeviceType==2 || hasznaltDeviceType==3))
        {
			switch(sB)
			{
			case 0:
				sB = 0;
				break;
			case 1:
				sB = 1;
				break;
			case 2:
				sB = 2;
				break;
			case 3:
				sB = 3;
				break;
			case 4:
				sB = 4;
				break;
			case 5:
				sB = 5;
				break;
			case 6:
				sB = 6;
				break;
			case 7:
				sB = 9;
				break;
			case 8:
				sB = 10;
				break;
			default:
				break;
			}
		}

		// The key is a static on vechile and must be set before Sort for the sort to use it.
		VelroVex.vechile.sortBy = sB;
	 	tipushozJarmuvekListaja.Sort();
	 	
	 	if (irany == 1)
	 		tipushozJarmuvekListaja.Reverse();
	 		
		// The upgrade filter runs after sorting, so the upgrades keep their sorted order at the
		// front.
		if (upgradelhet){
			upgradehezSzures();
		}
		// In the tutorial, any vehicle whose first element type is 24 is swapped into index 10;
		// the cast means the entry at index 10 must be a vonat.
		if (NewBehaviourScript.tutorialbanVagyunk){
			for (int i = 0; i < tipushozJarmuvekListaja.Count; i++)
			{
				if(tipushozJarmuvekListaja[i].szerelvenyElemekTipusai[0] == 24)
				{
					VelroVex.vonat gyanus = (VelroVex.vonat)tipushozJarmuvekListaja[10];
					tipushozJarmuvekListaja[10] = tipushozJarmuvekListaja[i];
					tipushozJarmuvekListaja[i] = gyanus;
				}
			}
		}
		
	}

	

	
	/// <summary>
	/// Moves every entry among the first hanyDbTipusLatszik that is not an upgrade to the end of
	/// the list, leaving rendezendoDb as the count of upgrades at the front.
	/// </summary>
	private static void upgradehezSzures(){
		rendezendoDb = hanyDbTipusLatszik;
		for (int i = 0; i < rendezendoDb; i ++){
			// The selected element comes from the flat index: with maximalisVonatHossz 8, index 19
			// is vehicle 19 / 8 = 2, element 19 % 8 = 3. An entry is moved when its property [4]
			// is not above that element's, or its property [0] is -1.
			if (jarmuTipusTulajdonsagai[tipushozJarmuvekListaja[i].szerelvenyElemekTipusai[0]][4] <= jarmuTipusTulajdonsagai[jarmuvekListaja[kivalasztottJarmuIndex / maximalisVonatHossz].szerelvenyElemekTipusai[kivalasztottJarmuIndex % maximalisVonatHossz]][4] || jarmuTipusTulajdonsagai[tipushozJarmuvekListaja[i].szerelvenyElemekTipusai[0]][0] == -1){
				VelroVex.vechile tartuk = tipushozJarmuvekListaja[i];
				tipushozJarmuvekListaja.RemoveAt(i);
				tipushozJarmuvekListaja.Add(tartuk);
				// The entry moved to the end shifts the next one into index i, so i steps back to
				// check it, and the range shrinks so moved entries are not checked again.
				rendezendoDb--;
				i--;
			}
		}
	}
	
	void Start () {}

	/// <summary>
	/// Returns the index of the first rectangle that contains v strictly inside its edges, or -1;
	/// where rectangles overlap, the lower index wins.
	/// </summary>
	private static int gombotKeres(float[][] gombsor, Vector2 v){
		for (int i = 0; i <  gombsor.GetLength (0); i++)
        {
			float x = gombsor[i][0];
			float y = gombsor[i][1];
			float szelesseg = gombsor[i][2];
			float magassag = gombsor[i][3];
			if (v.x > x && v.x < x + szelesseg
				&& v.y > y && v.y < y + magassag)
			{
				return i;
			}
		}
		return -1;
	}

	/// <summary>
	/// Builds the hit rectangles for the vehicle rows; rows are spaced jarmuElemMagassag (62) apart
	/// but are 60 tall, leaving a 2-unit gap.
	/// </summary>
	private static void jarmuGombokGeneral()
	{
		
		hanyDbJarmuDepoban = jarmuvekListaja.Count;
		
		if (aktualisDepo.type != 0)
		{
			
			// Outside type 0 depots each vehicle gets one row button from x + 165 to the right
			// edge and a 50-wide play button at x + 70.
			jarmuvekhezGombok = new float[jarmuvekListaja.Count][];
			playGombok = new float[jarmuvekListaja.Count][];
			
			for (int i = 0; i < jarmuvekListaja.Count; i ++)
			{
				jarmuvekhezGombok[i] = new float[4];
				jarmuvekhezGombok[i][0] = balFelsoCsucsokJarmuvek.x + 85f + 20f + 60f;
				jarmuvekhezGombok[i][1] = balFelsoCsucsokJarmuvek.y + i * jarmuElemMagassag;
				jarmuvekhezGombok[i][2] = jobbAlsoCsucsokJarmuvek.x - (balFelsoCsucsokJarmuvek.x + 85f + 20f + 60f);
				jarmuvekhezGombok[i][3] = 60f;
				
				playGombok[i] = new float[4];
				playGombok[i][0] = balFelsoCsucsokJarmuvek.x + 10 + 60f;
				playGombok[i][1] = balFelsoCsucsokJarmuvek.y + i * jarmuElemMagassag;
				playGombok[i][2] = 50f;
				playGombok[i][3] = 60f;
			}
			
		}
		else
		{
			
			legnagyobbVonatHossz = 0;
			
			// Type 0 depots get maximalisVonatHossz cells per vehicle, at flat index i *
			// maximalisVonatHossz + j, the same layout upgradehezSzures decodes.
			jarmuvekhezGombok = new float[jarmuvekListaja.Count * maximalisVonatHossz][];
			playGombok = new float[jarmuvekListaja.Count][];
			
			for (int i = 0; i < jarmuvekListaja.Count; i ++)
			{
				playGombok[i] = new float[4];
				playGombok[i][0] = balFelsoCsucsokJarmuvek.x + 10 + 60f;
				playGombok[i][1] = balFelsoCsucsokJarmuvek.y + i * jarmuElemMagassag;
				playGombok[i][2] = 50f;
				playGombok[i][3] = 60f;
				
				for (int j = 0; j < maximalisVonatHossz; j++) {
					jarmuvekhezGombok[i * maximalisVonatHossz + j] = new float[4];
					jarmuvekhezGombok[i * maximalisVonatHossz + j][0] = balFelsoCsucsokJarmuvek.x + j * jarmuElemSzelesseg + 85f + 20f + 60f;
					jarmuvekhezGombok[i * maximalisVonatHossz + j][1] = balFelsoCsucsokJarmuvek.y + i * jarmuElemMagassag;
					jarmuvekhezGombok[i * maximalisVonatHossz + j][2] = jarmuElemSzelesseg;
					jarmuvekhezGombok[i * maximalisVonatHossz + j][3] = 60f;
					// Tracks the highest element position j above 0 whose element type is not -1,
					// across all trains.
					if (j > legnagyobbVonatHossz && jarmuvekListaja[i].szerelvenyElemekTipusai[j] != -1) {
						legnagyobbVonatHossz = j;
					}
				}
			}
			// Turns the highest position into a count: a longest train filled up to position 3
			// gives 4; it is 1 even when the list is empty.
			legnagyobbVonatHossz ++;
		}
	}

    private void mostKilepunkADepobol(VelroVex.vechile vech, int tipus){

		// Outside the tutorial, device types 6 and 7 store the banner counter in PlayerPrefs.
		if (!NewBehaviourScript.tutorialbanVagyunk && (mainMenuScript.deviceType == 6 || mainMenuScript.deviceType == 7))
			PlayerPrefs.SetInt("infoDepoBannerSzamlaloInt", bannerSzamlaloInt);
		
		// GetComponentsInChildren also returns the parent's own Transform, so each parent's
		// renderer is hidden along with its children.
		foreach (Transform child in buszP.transform.GetComponentsInChildren<Transform>())
		{
			if (child.GetComponent<Renderer>() != null)
				child.GetComponent<Renderer>().enabled = false;
		}
		foreach (Transform child in vonatP.transform.GetComponentsInChildren<Transform>())
		{
			if (child.GetComponent<Renderer>() != null)
				child.GetComponent<Renderer>().enabled = false;
		}
		foreach (Transform child in hajoP.transform.GetComponentsInChildren<Transform>())
		{
			if (child.GetComponent<Renderer>() != null)
				child.GetComponent<Renderer>().enabled = false;
		}
		foreach (Transform child in repuloP.transform.GetComponentsInChildren<Transform>())
		{
			if (child.GetComponent<Renderer>() != null)
				child.GetComponent<Renderer>().enabled = false;
		}
		
		// The images are released before depoOff hands control and the chosen vehicle and type
		// back to the owning script.
		kepeketKidob();
		myNewBehaviourScript.depoOff(vech, tipus);
	}
}
