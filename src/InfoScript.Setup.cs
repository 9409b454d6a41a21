/*
 * Rebuilds the info window's static state each time the window is opened. It records the caller
 * and counts the named opponents. It sizes a virtual screen 640 units high and derives column
 * widths and button rectangles from it. It then gathers towns, factories, stations and recent news
 * from the static game arrays. Every value goes into static fields of the partial class, where its
 * other members can read it. The order matters: sizes come before the rectangles built from them,
 * bar heights come before news slots, and a saved page state is applied only after the lists and
 * buttons exist.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
public partial class InfoScript : MonoBehaviour {
	
	/// <summary>
	/// kivOld is the page handed to oldaltValt, and u is kept in myNewBehaviourScript. The method
	/// reads the static arrays of NewBehaviourScript and GenerateLevel directly, so those arrays
	/// must already be filled. If int.Parse fails on any news field it reads, setup stops partway
	/// and adatokatAtvette is never set.
	/// </summary>
	public static void infoAblakAdatokatOdaAd(int kivOld, NewBehaviourScript u){
		myNewBehaviourScript = u;
		// Resets the error id to -1 and its counter to zero, so no message state from an earlier
		// opening remains.
		hibaUzenetAzon = -1;
		hibaUzenethezSzamlalo = 0;
		
		// Both counters count the opponent slots whose name is not empty. For example, 4 slots
		// with 3 names give aktivEllenfelekSzama 3 and, after the +2 below, zaszloValasztoHosszaDb
		// 5.
		zaszloValasztoHosszaDb = 0;
		aktivEllenfelekSzama = 0;
		for(int i = 0; i < mainMenuScript.ellenfelekSzama; i++){
			if(NewBehaviourScript.osszesMIValalatNeve[i] != System.String.Empty){
				zaszloValasztoHosszaDb++;
				aktivEllenfelekSzama++;
			}
		}
		zaszloValasztoHosszaDb += 2;
		
		// Yearly totals are computed first, before any page data below is gathered.
		NewBehaviourScript.kiszamolEvesOsszesitettAdatok();
		
		//iphone felbontás változók
		hasznaltDeviceType = 2;//iPhone felbontásnak megfelelően állítsd be
		
		// The virtual width follows the real aspect ratio. At 1920x1080 it is (1920/1080)*640 =
		// 1137.7, truncated to 1137. float2015 becomes 1080/640 = 1.6875, the ratio of real height
		// to virtual height.
		kepernyoMagassag = 640;
		//ennek számolása:
		kepernyoSzelesseg = (int)(((float)Screen.width / (float)Screen.height) * 640.0f);
		float2015 = Screen.height / 640.0f;
		retinaFelbontas = false;
		
		kirajzolasElcsusztatoX = 0;
		kirajzolasElcsusztatoY = 0;
					
		// The fleet columns split the width right of an 85-unit left area into twentieths. At
		// width 1137, (1137-85)/20 = 52.6, so the four columns get 420, 105, 157 and 315, and
		// fleetSegedSzelessseg04hez gets 184. The device type 0/1 branch below overwrites all five
		// with fixed values.
		fleetBalOldalSzelessege = 85;
		fleetOszlopSzelesseg01 = (int)(((float)((kepernyoSzelesseg - (fleetBalOldalSzelessege	))/20.0f))*8.0f);
		fleetOszlopSzelesseg02 = (int)(((float)((kepernyoSzelesseg - (fleetBalOldalSzelessege	))/20.0f))*2.0f);
		fleetOszlopSzelesseg03 = (int)(((float)((kepernyoSzelesseg - (fleetBalOldalSzelessege	))/20.0f))*3.0f);
		fleetOszlopSzelesseg04 = (int)(((float)((kepernyoSzelesseg - (fleetBalOldalSzelessege	))/20.0f))*6.0f);		
		fleetSegedSzelessseg04hez = (int)(((float)((kepernyoSzelesseg - (fleetBalOldalSzelessege	)	)/20.0f))*3.5f);
		
		// At width 1137 the left side is 568. The progress strip is half the width minus twice
		// KILEPESGOMBIPHONE.
		feladatokBalOldalSzelessege = kepernyoSzelesseg/2;
		feladatokFeltoltCsikSzelessege = kepernyoSzelesseg/2 - (KILEPESGOMBIPHONE + KILEPESGOMBIPHONE);
		
		// At width 1137 this gives (1137-280)/2 = 428, and the yearly-data columns on the line
		// after get (1137-270)/4 = 216.
		ceginfo1OszlopSzelessege = ((kepernyoSzelesseg - 280)/2) ;
		
		oszlopSzelessegEvesAdatok = (kepernyoSzelesseg - 270)/4;
		
		// Uses the real Screen.width, not the virtual width. 1920 gives 93.75, stored as 93.
		lepeskozXTengelyen = (int)(0.048828125f * Screen.width );
		
		// The banner starts as one zero-sized rectangle with no texture.
		bannerGomb =  new float[1][];
		bannerGomb[0] = new float[4];
		bannerTexture = null;
		bannerGomb[0][0] = 0.0f;
		bannerGomb[0][1] = 0.0f;
		bannerGomb[0][2] = 0.0f;
		bannerGomb[0][3] = 0.0f;
		
		touchNow = true;
		
		kepeketBetolt();
		
		// Both counters start at zero here and are raised only in the station loop further down.
		epitettAllomasDb = 0;
		epitettRepterDb = 0;
		
		// There are two size sets. Device types 0 and 1 get fixed values and also replace the
		// fleet widths above. The other branch derives the list widths from kepernyoSzelesseg,
		// keeps the fleet widths, and alone sets oszlopSzSeged, its two helpers and sorkozIPHONE.
		if(hasznaltDeviceType == 0 || hasznaltDeviceType == 1){
			szemGombKepMerete = 43;
			adatsorValasztoSzelessege2 = 215;
			listaOszlopSzelesseg01 = 290;
			listaOszlopSzelesseg02 = 230;
			listaOszlopSzelesseg03 = 280;
			listaOszlopSzelesseg11 = 290;
			listaOszlopSzelesseg12 = 175;
			listaOszlopSzelesseg13 = 340;
			listaOszlopSzelesseg21 = 275;
			listaOszlopSzelesseg22 = 260;
			sorkoz5 = 54;
			sorkoz6 = 65;
			rendezoSzelessege = 218;
			rendezoMagassaga = 40;
			jarmuFajtajaKepekMerete = 43;
			sorkoz4 = 70;
			fleetOszlopSzelesseg01 = 410;
			fleetOszlopSzelesseg02 = 90;
			fleetOszlopSzelesseg03 = 150;
			fleetOszlopSzelesseg04 = 290;
			fleetSegedSzelessseg04hez = 160;
			sorkoz22 = 45;
			oszlopSz = kepernyoSzelesseg/4;
		}else{
			szemGombKepMerete = 64;
			adatsorValasztoSzelessege2 = 224;
			// The width left after 224 units is split into fifths, and the integer division
			// happens before the multiplication. At 1137, (1137-224)/5 = 182, so two-part columns
			// are 364 and one-part columns are 182.
			listaOszlopSzelesseg01 = ((kepernyoSzelesseg - 224)/5)*2;
			listaOszlopSzelesseg02 = ((kepernyoSzelesseg - 224)/5)*1;
			listaOszlopSzelesseg03 = ((kepernyoSzelesseg - 224)/5)*2;
			listaOszlopSzelesseg11 = ((kepernyoSzelesseg - 224)/5)*2;
			listaOszlopSzelesseg12 = ((kepernyoSzelesseg - 224)/5)*1;
			listaOszlopSzelesseg13 = ((kepernyoSzelesseg - 224)/5)*2;
			listaOszlopSzelesseg21 = ((kepernyoSzelesseg - 224)/5)*2;
			listaOszlopSzelesseg22 = 260;
			sorkoz5 = 86;
			sorkoz6 = 86;
			rendezoSzelessege = 218;
			rendezoMagassaga = 60;
			jarmuFajtajaKepekMerete = 68;
			sorkoz4 = 88;
			sorkoz22 = 70;
			// Each derived width has a lower limit. At 1137: oszlopSz = max(284, 300) = 300 and
			// oszlopSzSeged = max(284/3*2 = 188, 195) = 195. oszlopSzSeged must be set before the
			// next two lines, which subtract a tenth of it: max(94-19, 90) = 90 and max(188-19,
			// 186) = 186.
			oszlopSz = Mathf.Max((kepernyoSzelesseg/4), 300);
			oszlopSzSeged = Mathf.Max((kepernyoSzelesseg/4/3*2), 195);
			oszlopSzSegedSz1 = Mathf.Max((kepernyoSzelesseg/4/3*2/2 - oszlopSzSeged/10), 90);
			oszlopSzSegedSz2 = Mathf.Max((kepernyoSzelesseg/4/3*2 - oszlopSzSeged/10), 186);
			sorkozIPHONE = 37;
		}
				
		// Fleet and top-list data are collected before oldaltValt opens the requested page. At
		// that point the button arrays below have not yet been rebuilt for this opening.
		flottatOsszegyujt();
		topListaElkeszit();
		
		oldaltValt(kivOld);
		
		//minden deviceTypera
		profiltSzerkesztGombok =  new float[1][];
		profiltSzerkesztGombok[0] = new float[4];
		if(hasznaltDeviceType == 0 || hasznaltDeviceType == 1){
			profiltSzerkesztGombok[0][0] = 12.0f;
			profiltSzerkesztGombok[0][1] = 338.0f;
			profiltSzerkesztGombok[0][2] = 220.0f;
			profiltSzerkesztGombok[0][3] = 40.0f;
		}else{
			profiltSzerkesztGombok[0][0] = 12.0f;
			profiltSzerkesztGombok[0][1] = 388.0f;
			profiltSzerkesztGombok[0][2] = 220.0f;
			profiltSzerkesztGombok[0][3] = 40.0f;
		}

		// oldalakhozGombok holds alsoGombSorHossza tab rectangles, plus one more at index
		// alsoGombSorHossza placed in the top-right corner.
		if(hasznaltDeviceType == 0 || hasznaltDeviceType == 1){
			alsoGombSorHossza = 7;
			alsoGombKepMagassag = 47;
			alsoGombKepSzelesseg = 76;
			felsoSavMagassaga = 36;

			oldalakhozGombok = new float[alsoGombSorHossza + 1][];
			for(int i = 0; i < alsoGombSorHossza; i++){
				oldalakhozGombok[i] = new float[4];
				// The tab width is integer-divided. At 1137 that is 1137/7 = 162, so tab i starts
				// at x 162*i, in a bar 47 units above the bottom.
				oldalakhozGombok[i][0] = i * (kepernyoSzelesseg/alsoGombSorHossza);
				oldalakhozGombok[i][1] = kepernyoMagassag - 47;
				oldalakhozGombok[i][2] = kepernyoSzelesseg/alsoGombSorHossza;
				oldalakhozGombok[i][3] = 47.0f;
			}

			oldalakhozGombok[alsoGombSorHossza] = new float[4];
			oldalakhozGombok[alsoGombSorHossza][0] = kepernyoSzelesseg - 44;
			oldalakhozGombok[alsoGombSorHossza][1] = 1;
			oldalakhozGombok[alsoGombSorHossza][2] = 44;
			oldalakhozGombok[alsoGombSorHossza][3] = 35.0f;
		}else{
			alsoGombSorHossza = 10;
			alsoGombKepMagassag = 64;
			alsoGombKepSzelesseg = 88;
			felsoSavMagassaga = 64;
			
			oldalakhozGombok = new float[alsoGombSorHossza + 1][];
			// With mainMenuScript.deviceType 5, the ten tabs form a column at x -64, each 64 by
			// 60, at y 0, 60 and so on up to 540, and the image width becomes 64. Otherwise they
			// fill a bottom row 64 high; at width 1137 each tab is 113 wide.
			if(mainMenuScript.deviceType == 5){
				for(int i = 0; i < alsoGombSorHossza; i++){
					oldalakhozGombok[i] = new float[4];
					oldalakhozGombok[i][0] = -64.0f;
					oldalakhozGombok[i][1] = i * 60;
					oldalakhozGombok[i][2] = 64.0f;
					oldalakhozGombok[i][3] = 60.0f;
				}
				alsoGombKepSzelesseg = 64;
			}else{
				for(int i = 0; i < alsoGombSorHossza; i++){
					oldalakhozGombok[i] = new float[4];
					oldalakhozGombok[i][0] = i * (kepernyoSzelesseg/alsoGombSorHossza);
					oldalakhozGombok[i][1] = kepernyoMagassag - 64;
					oldalakhozGombok[i][2] = kepernyoSzelesseg/alsoGombSorHossza;
					oldalakhozGombok[i][3] = 64.0f;
				}
			}
			
			// The extra rectangle is 68 by 64 in the top-right corner, matching this branch's
			// 64-unit top bar.
			oldalakhozGombok[alsoGombSorHossza] = new float[4];
			oldalakhozGombok[alsoGombSorHossza][0] = kepernyoSzelesseg - 68;
			oldalakhozGombok[alsoGombSorHossza][1] = 0;
			oldalakhozGombok[alsoGombSorHossza][2] = 68;
			oldalakhozGombok[alsoGombSorHossza][3] = 64.0f;
			
		}
		
		
		// oldal1Gombok has 6 entries for device types 0 and 1 and only 2 otherwise. Any code
		// indexing it must stay within the length chosen here.
		if(hasznaltDeviceType == 0 || hasznaltDeviceType == 1){
			oldal1Gombok =  new float[6][];
			oldal1Gombok[0] = new float[4];
			oldal1Gombok[0][0] = 16.0f;
			oldal1Gombok[0][1] = 600.0f;
			oldal1Gombok[0][2] = 252.0f;
			oldal1Gombok[0][3] = 65.0f;
			
			oldal1Gombok[1] = new float[4];
			oldal1Gombok[1][0] = 278.0f;
			oldal1Gombok[1][1] = 600.0f;
			oldal1Gombok[1][2] = 220.0f;
			oldal1Gombok[1][3] = 65.0f;

			oldal1Gombok[2] = new float[4];
			oldal1Gombok[2][0] = kepernyoSzelesseg - 45;
			oldal1Gombok[2][1] = 434;
			oldal1Gombok[2][2] = 45;
			oldal1Gombok[2][3] = 36;
			
			
			// Entries 3 to 5 are 37-unit squares in a column at x 512, at y 494, 579 and 664.
			for(int i = 0; i < 3; i++){
				oldal1Gombok[3+i] = new float[4];
				oldal1Gombok[3+i][0] = 512.0f;
				oldal1Gombok[3+i][1] = 494 + 85*i;
				oldal1Gombok[3+i][2] = 37.0f;
				oldal1Gombok[3+i][3] = 37.0f;
			}
			
		}else{
			//iphone felbontásnál
			oldal1Gombok =  new float[2][];
			oldal1Gombok[0] = new float[4];
			oldal1Gombok[0][0] = 410.0f;
			oldal1Gombok[0][1] = 504.0f;
			oldal1Gombok[0][2] = 271.0f;
			oldal1Gombok[0][3] = 66.0f;
			
			oldal1Gombok[1] = new float[4];
			oldal1Gombok[1][0] = 691.0f;
			oldal1Gombok[1][1] = 504.0f;
			oldal1Gombok[1][2] = 152.0f;
			oldal1Gombok[1][3] = 66.0f;
		}
		
		// Six filter rectangles, each with a flag that starts true, so every filter is on when the
		// window opens. A saved state further down can override these flags.
		oldal3Gombok =  new float[6][];
		oldal3SzuroGombokBool = new bool[6];
		if(hasznaltDeviceType == 0 || hasznaltDeviceType == 1){
			for(int i = 0; i < 6; i++){
				oldal3Gombok[i] = new float[4];
				oldal3Gombok[i][0] = 15;
				oldal3Gombok[i][1] = 48 + i * 58;
				oldal3Gombok[i][2] = 52.0f;
				oldal3Gombok[i][3] = 52.0f;
				oldal3SzuroGombokBool[i] = true;
			}

			oldalFeladatUgroGombok = new float[3][];
			for(int i = 0; i < 3; i++){
				oldalFeladatUgroGombok[i] = new float[4];
				oldalFeladatUgroGombok[i][0] = 14;
				oldalFeladatUgroGombok[i][1] = CEGINFORMACIO1IPHONE + ( 83 * i );
				oldalFeladatUgroGombok[i][2] = 37;
				oldalFeladatUgroGombok[i][3] = 37;
			}
			
			
		}else{
			// Outside device types 0 and 1 the squares are 72 units, placed 78 apart from y 73:
			// 73, 151, 229, 307, 385, 463.
			for(int i = 0; i < 6; i++){
				oldal3Gombok[i] = new float[4];
				oldal3Gombok[i][0] = 5;
				oldal3Gombok[i][1] = 48 + i * 78 + 25;
				oldal3Gombok[i][2] = 72.0f;
				oldal3Gombok[i][3] = 72.0f;
				oldal3SzuroGombokBool[i] = true;
			}
			
			// Three 68-unit jump squares, stacked 170 apart starting from y KILEPESGOMBIPHONE.
			oldalFeladatUgroGombok = new float[3][];
			for(int i = 0; i < 3; i++){
				oldalFeladatUgroGombok[i] = new float[4];
				oldalFeladatUgroGombok[i][0] = 20;
				oldalFeladatUgroGombok[i][1] = KILEPESGOMBIPHONE + ( 170 * i );
				oldalFeladatUgroGombok[i][2] = 68;
				oldalFeladatUgroGombok[i][3] = 68;
			}
			
		}
		
		
		// All fifteen oldal4Gombok boxes are 40 by 40 except index 14. Indices 0-5 are three pairs
		// on row y 265. Indices 6-13 are four pairs on row y 320, which is 55 lower. In each pair
		// the second button sits 60 to the right, and pairs step by CEGINFORMACIO1IPHONE along x.
		// Index 14 is a 180-wide box at x 585 on the first row.
		oldal4Gombok =  new float[15][];
		oldal4NemekGombok = new float[4][];
		
		int gombok4SzelessegeIPHONE = 40;
		int gombok4MagassagaIPHONE = 40;
		int plusotEchoztSorokKozottIPHONE = 55;
		
		for(int i = 0; i < 3; i++){
			oldal4Gombok[i * 2] = new float[4];
			oldal4Gombok[i * 2][0] = 250 + (i * CEGINFORMACIO1IPHONE);
			oldal4Gombok[i * 2][1] = 265.0f;
			oldal4Gombok[i * 2][2] = gombok4SzelessegeIPHONE;
			oldal4Gombok[i * 2][3] = gombok4MagassagaIPHONE;
			oldal4Gombok[(i * 2) + 1] = new float[4];
			oldal4Gombok[(i * 2) + 1][0] = 310 + (i * CEGINFORMACIO1IPHONE);;
			oldal4Gombok[(i * 2) + 1][1] = 265.0f;
			oldal4Gombok[(i * 2) + 1][2] = gombok4SzelessegeIPHONE;
			oldal4Gombok[(i * 2) + 1][3] = gombok4MagassagaIPHONE;
		}
		
		for(int i = 0; i < 4; i++){
			oldal4Gombok[6 + (i * 2)] = new float[4];
			oldal4Gombok[6 + (i * 2)][0] = 250 + (i * CEGINFORMACIO1IPHONE);
			oldal4Gombok[6 + (i * 2)][1] = plusotEchoztSorokKozottIPHONE + 265.0f;
			oldal4Gombok[6 + (i * 2)][2] = gombok4SzelessegeIPHONE;
			oldal4Gombok[6 + (i * 2)][3] = gombok4MagassagaIPHONE;
			oldal4Gombok[6 + (i * 2) + 1] = new float[4];
			oldal4Gombok[6 + (i * 2) + 1][0] = 310 + (i * CEGINFORMACIO1IPHONE);
			oldal4Gombok[6 + (i * 2) + 1][1] = plusotEchoztSorokKozottIPHONE + 265.0f;
			oldal4Gombok[6 + (i * 2) + 1][2] = gombok4SzelessegeIPHONE;
			oldal4Gombok[6 + (i * 2) + 1][3] = gombok4MagassagaIPHONE;
		}
		
		oldal4Gombok[14] = new float[4];
		oldal4Gombok[14][0] = 625-gombok4SzelessegeIPHONE;
		oldal4Gombok[14][1] = 265.0f;
		oldal4Gombok[14][2] = 180.0f;
		oldal4Gombok[14][3] = gombok4MagassagaIPHONE;
		
		// The four boxes stack under index 14, each one button height lower, at y 305, 345, 385
		// and 425.
		for(int i = 0; i < 4; i++){
			oldal4NemekGombok[i] = new float[4];
			oldal4NemekGombok[i][0] = 625-gombok4SzelessegeIPHONE;
			oldal4NemekGombok[i][1] = 265 + (gombok4MagassagaIPHONE * ( i + 1) );
			oldal4NemekGombok[i][2] = 180.0f;
			oldal4NemekGombok[i][3] = gombok4MagassagaIPHONE;
		}
		
		// The first box is centred vertically in the top bar: with a bar of 64 and a height of 60,
		// its y is 32-30 = 2. The second box is 70 wide and the full bar height. It starts at
		// x+20+width, 5 units before the first box's right edge at x+25+width.
		lenyiloEsIranyValtoGombok = new float[2][];
		lenyiloEsIranyValtoGombok[0] = new float[4];
		lenyiloEsIranyValtoGombok[0][0] = lenyilosCuccX + 25;
		lenyiloEsIranyValtoGombok[0][1] = (felsoSavMagassaga/2)-(rendezoMagassaga/2);
		lenyiloEsIranyValtoGombok[0][2] = rendezoSzelessege;
		lenyiloEsIranyValtoGombok[0][3] = rendezoMagassaga;
		
		lenyiloEsIranyValtoGombok[1] = new float[4];
		lenyiloEsIranyValtoGombok[1][0] = lenyilosCuccX + 20 + rendezoSzelessege;
		lenyiloEsIranyValtoGombok[1][1] = 0.0f;
		lenyiloEsIranyValtoGombok[1][2] = 70.0f;
		lenyiloEsIranyValtoGombok[1][3] = felsoSavMagassaga;
		
		// One 188-by-44 toggle rectangle per zaszloValasztoHosszaDb entry, at x 15. The step
		// i*89/2 is integer-divided, so outside device types 0 and 1 the y values are 260, 304,
		// 349, 393 and so on.
		oldalListaZaszloKiBeGombok = new float[zaszloValasztoHosszaDb][];
		
		oldalListaZaszloBool = new bool[6];
		for(int i = 0; i < 6; i++){
			oldalListaZaszloBool[i] = false;
		}
		for(int i = 0; i < zaszloValasztoHosszaDb; i++){
			oldalListaZaszloKiBeGombok[i] = new float[4];
			oldalListaZaszloKiBeGombok[i][0] = 15;
			
			oldalListaZaszloKiBeGombok[i][1] = 230 + i*89/2 + ((hasznaltDeviceType != 0 && hasznaltDeviceType != 1)?30:0);
			oldalListaZaszloKiBeGombok[i][2] = 188;
			oldalListaZaszloKiBeGombok[i][3] = 44;
		}
		// The six flags start false. Then the first zaszloValasztoHosszaDb-1 flags and index 5 are
		// set true. With 3 named opponents the count is 5, so indices 0-3 and 5 are on and index 4
		// is off. The array has six entries, so this loop stays in range only while
		// zaszloValasztoHosszaDb is at most 7.
		for(int i = 0; i < zaszloValasztoHosszaDb - 1; i++){
			oldalListaZaszloBool[i] = true;
		}
		oldalListaZaszloBool[5] = true;

		// The graph matrices are built after the yearly totals and before the object lists below.
		grafikonokhozAdatokatOsszeszedMatrixokba();
		
		// The town list is rebuilt from the non-null slots. varosGyarakTombje is read at the same
		// index as varosokTombje, so the two arrays are used as parallel arrays.
		varosokListaja = new List<VelroVex.Town>();
		vilagLakossag = 0;
		for(int i = 0; i < NewBehaviourScript.varosokTombje.Length; i++){
			if(NewBehaviourScript.varosokTombje[i] != null){
				NewBehaviourScript.varosGyarakTombje[i].szamoldKiAZaszlokat();
				varosokListaja.Add(NewBehaviourScript.varosokTombje[i]);
				// vilagLakossag is summed afresh on every opening.
				vilagLakossag += NewBehaviourScript.varosokTombje[i].population;
			}
		}
		
		// Each non-null entry along the first dimension of gyarakTombje runs szamoldKiAZaszlokat
		// before it is added to the list.
		gyarakListaja = new List<VelroVex.Factory>();
		for(int i = 0; i < NewBehaviourScript.gyarakTombje.GetLength(0); i++){
			if(NewBehaviourScript.gyarakTombje[i] != null){
				NewBehaviourScript.gyarakTombje[i].szamoldKiAZaszlokat();
				gyarakListaja.Add(NewBehaviourScript.gyarakTombje[i]);
			}
		}
		
		// A station is listed if it is not type 5 and either the kieEzASzarItt cell at its
		// truncated x and z equals 1 or its type is 7. stationListaSzallitmanyDb ends as the
		// largest number of products with positive stock at any listed station; a station holding
		// three such products raises it to 3.
		megallokListaja = new List<VelroVex.Station>();
		stationListaSzallitmanyDb = 0;
		for(int i = 0; i < NewBehaviourScript.allomaspok.GetLength(0); i++){
			if(NewBehaviourScript.allomaspok[i] != null){ 
				if(NewBehaviourScript.allomaspok[i].type != 5){
					if(NewBehaviourScript.kieEzASzarItt[(int)NewBehaviourScript.allomaspok[i].position.x][(int)NewBehaviourScript.allomaspok[i].position.z] == 1
						|| NewBehaviourScript.allomaspok[i].type == 7){
						
						int szallItt = 0;
						for(int j = 0; j < VelroVex.Factory.termekekSzama; j++){
							if(NewBehaviourScript.allomaspok[i].nalamVan[j] > 0){
								szallItt++;
								if(szallItt > stationListaSzallitmanyDb){
									stationListaSzallitmanyDb = szallItt;
								}
							}
						}
						
						megallokListaja.Add(NewBehaviourScript.allomaspok[i]);
						
						// Listed stations of type below 6 count in epitettAllomasDb; type 5 never
						// gets this far. Type 4 counts both there and in epitettRepterDb, while
						// types 6 and 7 add to neither.
						if(NewBehaviourScript.allomaspok[i].type < 6){
							epitettAllomasDb++;
						}
						if(NewBehaviourScript.allomaspok[i].type == 4){
							epitettRepterDb++;
						}
					}
				}
			}
		}
		
		
		
		// With the 64-unit bars set above, the four news slots outside device types 0 and 1 each
		// take a quarter of the space between the bars: (640-64-64)/4 = 128.
		if(hasznaltDeviceType == 0 || hasznaltDeviceType == 1){
			kirajzolhatoHirekMax = 6;
			kirajzoltHirMagassaga = 115;
			jarmuAdatSorMagassag = 18;
		}else{
			kirajzolhatoHirekMax = 4;
			kirajzoltHirMagassaga = ( kepernyoMagassag - felsoSavMagassaga - alsoGombKepMagassag ) / 4;
			jarmuAdatSorMagassag = 28;
		}
		// The jump rectangles start zero-sized. A slot whose type sets no button keeps width 0,
		// and the drop test below reads that width for types 8 and 9.
		hirekUgroGombok = new float[kirajzolhatoHirekMax][];
		for(int i = 0; i < kirajzolhatoHirekMax; i++){
			hirekUgroGombok[i] = new float[4];
			hirekUgroGombok[i][0] = 0;
			hirekUgroGombok[i][1] = 0;
			hirekUgroGombok[i][2] = 0;
			hirekUgroGombok[i][3] = 0;
		}
		
		hirekMilyenUgroGombok = new Vector3[kirajzolhatoHirekMax];
		hirekAdataiMatrix = new string[kirajzolhatoHirekMax][];
		
		kirajzolHirDb = 0;
		
		hirhezKiegeszitoKepTexture = new Texture[kirajzolhatoHirekMax][];
		// Reads the history from the newest entry, the last in tombEddigiHirek, backwards. It
		// stops when kirajzolhatoHirekMax slots are filled or the history runs out. i counts
		// entries read and kirajzolHirDb counts slots kept, so a dropped entry frees its slot for
		// a later one.
		for(int i = 0; kirajzolHirDb < kirajzolhatoHirekMax && GenerateLevel.tombEddigiHirek.Count -1 - i > -1; i++){
			hirekAdataiMatrix[kirajzolHirDb] = new string[13];
			hirhezKiegeszitoKepTexture[kirajzolHirDb] = new Texture[2];
			
			// (-1,-1,-1) is the default target, kept by types that set none, such as 2 and 6.
			hirekMilyenUgroGombok[kirajzolHirDb] = new Vector3(-1, -1, -1);
			if(GenerateLevel.tombEddigiHirek.Count -1 - i > -1){
				// Each entry's ToString is split on commas. Field 0 is the type, and the other
				// fields are read differently for each type.
				hirekAdataiMatrix[kirajzolHirDb] = GenerateLevel.tombEddigiHirek[GenerateLevel.tombEddigiHirek.Count -1 - i].ToString().Split(",".ToCharArray());
				//0-ás index a típus
				hirTipusa = int.Parse(hirekAdataiMatrix[kirajzolHirDb][0]);
				// Type 1: field 4 indexes gyarakTombje, that factory's type picks the
				// Window_Factory image, and the jump target is the factory's position. A factory
				// type outside 0-14 leaves the image null.
				if(hirTipusa == 1){
					switch(NewBehaviourScript.gyarakTombje[int.Parse(hirekAdataiMatrix[kirajzolHirDb][4])].type){
						case 0:
							hirhezKiegeszitoKepTexture[kirajzolHirDb][0] = (Texture)Resources.Load("Window_Factory/container");
							break;
						case 1:
							hirhezKiegeszitoKepTexture[kirajzolHirDb][0] = (Texture)Resources.Load("Window_Factory/OilWell");
							break;
						case 2:
							hirhezKiegeszitoKepTexture[kirajzolHirDb][0] = (Texture)Resources.Load("Window_Factory/Coalmine");
							break;
						case 3:
							hirhezKiegeszitoKepTexture[kirajzolHirDb][0] = (Texture)Resources.Load("Window_Factory/Tree");
							break;
						case 4:
							hirhezKiegeszitoKepTexture[kirajzolHirDb][0] = (Texture)Resources.Load("Window_Factory/Dumb");
							break;
						case 5:
							hirhezKiegeszitoKepTexture[kirajzolHirDb][0] = (Texture)Resources.Load("Window_Factory/Plant");
							break;
						case 6:
							hirhezKiegeszitoKepTexture[kirajzolHirDb][0] = (Texture)Resources.Load("Window_Factory/Refinery");
							break;
						case 7:
							hirhezKiegeszitoKepTexture[kirajzolHirDb][0] = (Texture)Resources.Load("Window_Factory/Factory");
							break;
						case 8:
							hirhezKiegeszitoKepTexture[kirajzolHirDb][0] = (Texture)Resources.Load("Window_Factory/foundry");
							break;
						case 9:
							hirhezKiegeszitoKepTexture[kirajzolHirDb][0] = (Texture)Resources.Load("Window_Factory/Oremine");
							break;
						case 10:
							hirhezKiegeszitoKepTexture[kirajzolHirDb][0] = (Texture)Resources.Load("Window_Factory/Farm");
							break;
						case 11:
							hirhezKiegeszitoKepTexture[kirajzolHirDb][0] = (Texture)Resources.Load("Window_Factory/rec");
							break;
						case 12:
							hirhezKiegeszitoKepTexture[kirajzolHirDb][0] = (Texture)Resources.Load("Window_Factory/sawmill");
							break;
						case 13:
							hirhezKiegeszitoKepTexture[kirajzolHirDb][0] = (Texture)Resources.Load("Window_Factory/Oiltower");
							break;
						case 14:
							hirhezKiegeszitoKepTexture[kirajzolHirDb][0] = (Texture)Resources.Load("Window_Factory/City");
							break;
					}
					// On device types 0 and 1 the button sits at x 980, at the top of slot k and
					// as tall as the title strip. Otherwise it is a 68-unit square at the right
					// edge, centred below the title strip: with a slot height of 128, y = 64 +
					// 128k + (128-strip-68)/2 + strip.
					if(hasznaltDeviceType == 0 || hasznaltDeviceType == 1){
						hirekUgroGombok[kirajzolHirDb][0] = 980;
						hirekUgroGombok[kirajzolHirDb][1] = felsoSavMagassaga + (kirajzolHirDb*kirajzoltHirMagassaga);
						hirekUgroGombok[kirajzolHirDb][2] = 44;
						hirekUgroGombok[kirajzolHirDb][3] = hirFocimCsikMagassag;
					}else{
						hirekUgroGombok[kirajzolHirDb][0] = kepernyoSzelesseg - 88;
						hirekUgroGombok[kirajzolHirDb][1] = felsoSavMagassaga + (kirajzolHirDb*kirajzoltHirMagassaga) + (((kirajzoltHirMagassaga - hirFocimCsikMagassag - 68)/2)) + hirFocimCsikMagassag;
						hirekUgroGombok[kirajzolHirDb][2] = 68;
						hirekUgroGombok[kirajzolHirDb][3] = 68;
					}
					
					hirekMilyenUgroGombok[kirajzolHirDb] = new Vector3(NewBehaviourScript.gyarakTombje[int.Parse(hirekAdataiMatrix[kirajzolHirDb][4])].pos.x, NewBehaviourScript.gyarakTombje[int.Parse(hirekAdataiMatrix[kirajzolHirDb][4])].pos.y, NewBehaviourScript.gyarakTombje[int.Parse(hirekAdataiMatrix[kirajzolHirDb][4])].pos.z);
					
				}else if(hirTipusa == 2){
					//bármelyik járműé
					if(int.Parse(hirekAdataiMatrix[kirajzolHirDb][5]) == 0){
						// Type 2: field 5 picks which vW image method receives field 4. Value 0,
						// values 1 or 2, value 3, and values 4 or 5 each go to a different method.
						// No button or target is set.
						hirhezKiegeszitoKepTexture[kirajzolHirDb][0] = NewBehaviourScript.vW.prinotorVonatKisKepVisszaadasTexturekent(int.Parse(hirekAdataiMatrix[kirajzolHirDb][4]));
					}else if(int.Parse(hirekAdataiMatrix[kirajzolHirDb][5]) == 1 || int.Parse(hirekAdataiMatrix[kirajzolHirDb][5]) == 2){
						hirhezKiegeszitoKepTexture[kirajzolHirDb][0] = NewBehaviourScript.vW.prinotorBuszKisKepVisszaadasTexturekent(int.Parse(hirekAdataiMatrix[kirajzolHirDb][4]));
				
						// For field-5 values 1 and 2, field 4 picks a second image: 1-10 or 33
						// gives 133, 11-20 or 34 gives 134, 21-30 or 35 gives 135. The values 0,
						// 31, 32 and any others get none. For example, 15 passes the first test,
						// fails 1-10 and gets 134.
						if(int.Parse(hirekAdataiMatrix[kirajzolHirDb][4]) != 0 && int.Parse(hirekAdataiMatrix[kirajzolHirDb][4]) != 31 && int.Parse(hirekAdataiMatrix[kirajzolHirDb][4]) != 32){
							if((int.Parse(hirekAdataiMatrix[kirajzolHirDb][4]) > 0 && int.Parse(hirekAdataiMatrix[kirajzolHirDb][4]) < 11)
							|| int.Parse(hirekAdataiMatrix[kirajzolHirDb][4]) == 33){
								hirhezKiegeszitoKepTexture[kirajzolHirDb][1] = NewBehaviourScript.vW.prinotorBuszKisKepVisszaadasTexturekent(133);
							}
							if((int.Parse(hirekAdataiMatrix[kirajzolHirDb][4]) > 10 && int.Parse(hirekAdataiMatrix[kirajzolHirDb][4]) < 21)
								|| int.Parse(hirekAdataiMatrix[kirajzolHirDb][4]) == 34){
								hirhezKiegeszitoKepTexture[kirajzolHirDb][1] = NewBehaviourScript.vW.prinotorBuszKisKepVisszaadasTexturekent(134);
							}
							if((int.Parse(hirekAdataiMatrix[kirajzolHirDb][4]) > 20 && int.Parse(hirekAdataiMatrix[kirajzolHirDb][4]) < 31)
								|| int.Parse(hirekAdataiMatrix[kirajzolHirDb][4]) == 35){
								hirhezKiegeszitoKepTexture[kirajzolHirDb][1] = NewBehaviourScript.vW.prinotorBuszKisKepVisszaadasTexturekent(135);
							}
						}
						
					}else if(int.Parse(hirekAdataiMatrix[kirajzolHirDb][5]) == 3){
						hirhezKiegeszitoKepTexture[kirajzolHirDb][0] = NewBehaviourScript.vW.prinotorHajoKisKepVisszaadasTexturekent(int.Parse(hirekAdataiMatrix[kirajzolHirDb][4]));
					}else if(int.Parse(hirekAdataiMatrix[kirajzolHirDb][5]) == 4 || int.Parse(hirekAdataiMatrix[kirajzolHirDb][5]) == 5){
						hirhezKiegeszitoKepTexture[kirajzolHirDb][0] = NewBehaviourScript.vW.prinotorRepuloKisKepVisszaadasTexturekent(int.Parse(hirekAdataiMatrix[kirajzolHirDb][4]));
					}
				}else if(hirTipusa == 3){
					// Type 3: the target is taken directly from fields 5, 6 and 7 as coordinates.
					hirhezKiegeszitoKepTexture[kirajzolHirDb][0] = (Texture)Resources.Load("felsoCucc/Crash");
					if(hasznaltDeviceType == 0 || hasznaltDeviceType == 1){
						hirekUgroGombok[kirajzolHirDb][0] = 980;
						hirekUgroGombok[kirajzolHirDb][1] = felsoSavMagassaga + (kirajzolHirDb*kirajzoltHirMagassaga);
						hirekUgroGombok[kirajzolHirDb][2] = 44;
						hirekUgroGombok[kirajzolHirDb][3] = hirFocimCsikMagassag;
					}else{
						hirekUgroGombok[kirajzolHirDb][0] = kepernyoSzelesseg - 88;
						hirekUgroGombok[kirajzolHirDb][1] = felsoSavMagassaga + (kirajzolHirDb*kirajzoltHirMagassaga) + (((kirajzoltHirMagassaga - hirFocimCsikMagassag - 68)/2)) + hirFocimCsikMagassag;
						hirekUgroGombok[kirajzolHirDb][2] = 68;
						hirekUgroGombok[kirajzolHirDb][3] = 68;
					}
					
					//megvan a new Vector3
					hirekMilyenUgroGombok[kirajzolHirDb] = new Vector3(System.Int32.Parse(hirekAdataiMatrix[kirajzolHirDb][5]), System.Int32.Parse(hirekAdataiMatrix[kirajzolHirDb][6]), System.Int32.Parse(hirekAdataiMatrix[kirajzolHirDb][7]));
					
				}else if(hirTipusa == 5){
					// Type 5 uses the factory at field 4 the same way type 1 does, but with a
					// fixed image.
					hirhezKiegeszitoKepTexture[kirajzolHirDb][0] = (Texture)Resources.Load("felsoCucc/Fact_Clos");
					
					if(hasznaltDeviceType == 0 || hasznaltDeviceType == 1){
						hirekUgroGombok[kirajzolHirDb][0] = 980;
						hirekUgroGombok[kirajzolHirDb][1] = felsoSavMagassaga + (kirajzolHirDb*kirajzoltHirMagassaga);
						hirekUgroGombok[kirajzolHirDb][2] = 44;
						hirekUgroGombok[kirajzolHirDb][3] = hirFocimCsikMagassag;
					}else{
						hirekUgroGombok[kirajzolHirDb][0] = kepernyoSzelesseg - 88;
						hirekUgroGombok[kirajzolHirDb][1] = felsoSavMagassaga + (kirajzolHirDb*kirajzoltHirMagassaga) + (((kirajzoltHirMagassaga - hirFocimCsikMagassag - 68)/2)) + hirFocimCsikMagassag;
						hirekUgroGombok[kirajzolHirDb][2] = 68;
						hirekUgroGombok[kirajzolHirDb][3] = 68;
					}
					
					hirekMilyenUgroGombok[kirajzolHirDb] = new Vector3(NewBehaviourScript.gyarakTombje[int.Parse(hirekAdataiMatrix[kirajzolHirDb][4])].pos.x, NewBehaviourScript.gyarakTombje[int.Parse(hirekAdataiMatrix[kirajzolHirDb][4])].pos.y, NewBehaviourScript.gyarakTombje[int.Parse(hirekAdataiMatrix[kirajzolHirDb][4])].pos.z);
				}else if(hirTipusa == 6){
					// Type 6 gets two fixed images and no button.
					hirhezKiegeszitoKepTexture[kirajzolHirDb][0] = (Texture)Resources.Load("felsoCucc/AI");
					hirhezKiegeszitoKepTexture[kirajzolHirDb][1] = (Texture)Resources.Load("felsoCucc/Flag_Left");
				}else if(hirTipusa == 7){
					// Type 7: a negative field 8 picks Bad_money, and zero or positive picks
					// Pezsi. The target is fixed at (-100,-100,-100).
					if(int.Parse(hirekAdataiMatrix[kirajzolHirDb][8]) < 0){
						hirhezKiegeszitoKepTexture[kirajzolHirDb][0] = (Texture)Resources.Load("felsoCucc/Bad_money");
					}else{
						hirhezKiegeszitoKepTexture[kirajzolHirDb][0] = (Texture)Resources.Load("felsoCucc/Pezsi");
					}
					if(hasznaltDeviceType == 0 || hasznaltDeviceType == 1){
						hirekUgroGombok[kirajzolHirDb][0] = 980;
						hirekUgroGombok[kirajzolHirDb][1] = felsoSavMagassaga + (kirajzolHirDb*kirajzoltHirMagassaga);
						hirekUgroGombok[kirajzolHirDb][2] = 44;
						hirekUgroGombok[kirajzolHirDb][3] = hirFocimCsikMagassag;
					}else{
						hirekUgroGombok[kirajzolHirDb][0] = kepernyoSzelesseg - 88;
						hirekUgroGombok[kirajzolHirDb][1] = felsoSavMagassaga + (kirajzolHirDb*kirajzoltHirMagassaga) + (((kirajzoltHirMagassaga - hirFocimCsikMagassag - 68)/2)) + hirFocimCsikMagassag;
						hirekUgroGombok[kirajzolHirDb][2] = 68;
						hirekUgroGombok[kirajzolHirDb][3] = 68;
					}
					
					hirekMilyenUgroGombok[kirajzolHirDb] = new Vector3(-100, -100, -100);
				}else if(hirTipusa == 8 || hirTipusa == 9){
					// Types 8 and 9: field 5 (1 to 4) picks one of four object arrays, and field 4
					// is the index into it. The button and target are set only when that slot is
					// non-null and its egyediAzonosito equals field 6. Otherwise, or for any other
					// field-5 value, the width stays 0 and the entry is dropped below.
					hirhezKiegeszitoKepTexture[kirajzolHirDb][0] = (Texture)Resources.Load("felsoCucc/error_a");
					if(int.Parse(hirekAdataiMatrix[kirajzolHirDb][5]) == 1){
						if(NewBehaviourScript.vonatok[int.Parse(hirekAdataiMatrix[kirajzolHirDb][4])] != null
							&& NewBehaviourScript.vonatok[int.Parse(hirekAdataiMatrix[kirajzolHirDb][4])].egyediAzonosito == int.Parse(hirekAdataiMatrix[kirajzolHirDb][6])){
							if(hasznaltDeviceType == 0 || hasznaltDeviceType == 1){
								hirekUgroGombok[kirajzolHirDb][0] = 980;
								hirekUgroGombok[kirajzolHirDb][1] = felsoSavMagassaga + (kirajzolHirDb*kirajzoltHirMagassaga);
								hirekUgroGombok[kirajzolHirDb][2] = 44;
								hirekUgroGombok[kirajzolHirDb][3] = hirFocimCsikMagassag;
							}else{
								hirekUgroGombok[kirajzolHirDb][0] = kepernyoSzelesseg - 88;
								hirekUgroGombok[kirajzolHirDb][1] = felsoSavMagassaga + (kirajzolHirDb*kirajzoltHirMagassaga) + (((kirajzoltHirMagassaga - hirFocimCsikMagassag - 68)/2)) + hirFocimCsikMagassag;
								hirekUgroGombok[kirajzolHirDb][2] = 68;
								hirekUgroGombok[kirajzolHirDb][3] = 68;
							}
							//megvan a new Vector3
							hirekMilyenUgroGombok[kirajzolHirDb] = NewBehaviourScript.vonatok[int.Parse(hirekAdataiMatrix[kirajzolHirDb][4])].myLittlePosition();
						}
					}else if(int.Parse(hirekAdataiMatrix[kirajzolHirDb][5]) == 2){
						if(NewBehaviourScript.buszokTombje[int.Parse(hirekAdataiMatrix[kirajzolHirDb][4])] != null
							&& NewBehaviourScript.buszokTombje[int.Parse(hirekAdataiMatrix[kirajzolHirDb][4])].egyediAzonosito == int.Parse(hirekAdataiMatrix[kirajzolHirDb][6])){
							if(hasznaltDeviceType == 0 || hasznaltDeviceType == 1){
								hirekUgroGombok[kirajzolHirDb][0] = 980;
								hirekUgroGombok[kirajzolHirDb][1] = felsoSavMagassaga + (kirajzolHirDb*kirajzoltHirMagassaga);
								hirekUgroGombok[kirajzolHirDb][2] = 44;
								hirekUgroGombok[kirajzolHirDb][3] = hirFocimCsikMagassag;
							}else{
								hirekUgroGombok[kirajzolHirDb][0] = kepernyoSzelesseg - 88;
								hirekUgroGombok[kirajzolHirDb][1] = felsoSavMagassaga + (kirajzolHirDb*kirajzoltHirMagassaga) + (((kirajzoltHirMagassaga - hirFocimCsikMagassag - 68)/2)) + hirFocimCsikMagassag;
								hirekUgroGombok[kirajzolHirDb][2] = 68;
								hirekUgroGombok[kirajzolHirDb][3] = 68;
							}
							
							//megvan a new Vector3
							hirekMilyenUgroGombok[kirajzolHirDb] = NewBehaviourScript.buszokTombje[int.Parse(hirekAdataiMatrix[kirajzolHirDb][4])].myLittlePosition();
						}
					}else if(int.Parse(hirekAdataiMatrix[kirajzolHirDb][5]) == 3){
						if(NewBehaviourScript.hajokTombje[int.Parse(hirekAdataiMatrix[kirajzolHirDb][4])] != null
							&& NewBehaviourScript.hajokTombje[int.Parse(hirekAdataiMatrix[kirajzolHirDb][4])].egyediAzonosito == int.Parse(hirekAdataiMatrix[kirajzolHirDb][6])){
							if(hasznaltDeviceType == 0 || hasznaltDeviceType == 1){
								hirekUgroGombok[kirajzolHirDb][0] = 980;
								hirekUgroGombok[kirajzolHirDb][1] = felsoSavMagassaga + (kirajzolHirDb*kirajzoltHirMagassaga);
								hirekUgroGombok[kirajzolHirDb][2] = 44;
								hirekUgroGombok[kirajzolHirDb][3] = hirFocimCsikMagassag;
							}else{
								hirekUgroGombok[kirajzolHirDb][0] = kepernyoSzelesseg - 88;
								hirekUgroGombok[kirajzolHirDb][1] = felsoSavMagassaga + (kirajzolHirDb*kirajzoltHirMagassaga) + (((kirajzoltHirMagassaga - hirFocimCsikMagassag - 68)/2)) + hirFocimCsikMagassag;
								hirekUgroGombok[kirajzolHirDb][2] = 68;
								hirekUgroGombok[kirajzolHirDb][3] = 68;
							}
							
							//megvan a new Vector3
							hirekMilyenUgroGombok[kirajzolHirDb] = NewBehaviourScript.hajokTombje[int.Parse(hirekAdataiMatrix[kirajzolHirDb][4])].myLittlePosition();
						}
					}else if(int.Parse(hirekAdataiMatrix[kirajzolHirDb][5]) == 4){
						if(NewBehaviourScript.repcsikTombje[int.Parse(hirekAdataiMatrix[kirajzolHirDb][4])] != null
							&& NewBehaviourScript.repcsikTombje[int.Parse(hirekAdataiMatrix[kirajzolHirDb][4])].egyediAzonosito == int.Parse(hirekAdataiMatrix[kirajzolHirDb][6])){
							if(hasznaltDeviceType == 0 || hasznaltDeviceType == 1){
								hirekUgroGombok[kirajzolHirDb][0] = 980;
								hirekUgroGombok[kirajzolHirDb][1] = felsoSavMagassaga + (kirajzolHirDb*kirajzoltHirMagassaga);
								hirekUgroGombok[kirajzolHirDb][2] = 44;
								hirekUgroGombok[kirajzolHirDb][3] = hirFocimCsikMagassag;
							}else{
								hirekUgroGombok[kirajzolHirDb][0] = kepernyoSzelesseg - 88;
								hirekUgroGombok[kirajzolHirDb][1] = felsoSavMagassaga + (kirajzolHirDb*kirajzoltHirMagassaga) + (((kirajzoltHirMagassaga - hirFocimCsikMagassag - 68)/2)) + hirFocimCsikMagassag;
								hirekUgroGombok[kirajzolHirDb][2] = 68;
								hirekUgroGombok[kirajzolHirDb][3] = 68;
							}
							
							//megvan a new Vector3
							hirekMilyenUgroGombok[kirajzolHirDb] = NewBehaviourScript.repcsikTombje[int.Parse(hirekAdataiMatrix[kirajzolHirDb][4])].myLittlePosition();
						}
					}
				}
				
				// The slot is kept provisionally, then given back if its type is PENZUGYEKIPHONE
				// or TERMEKEKIPHONE, or if it is type 8 or 9 with no button. Nulling the data row
				// and stepping the counter back lets the next entry replace this slot's images and
				// target.
				kirajzolHirDb++;
				
				if(hirTipusa == PENZUGYEKIPHONE 
					|| hirTipusa == TERMEKEKIPHONE 
					|| ((hirTipusa == 8 || hirTipusa == 9) && hirekUgroGombok[kirajzolHirDb-1][2] <= 0)){
					kirajzolHirDb--;
					hirekAdataiMatrix[kirajzolHirDb] = null;
				}
			}
		}
		
		// A saved state whose first entry is not -999 reopens that page. Every branch passes the
		// saved value to oldaltValt, and the rest of the array holds settings for that page, with
		// each flag stored as 1 for true.
		if(NewBehaviourScript.infoAllapotElmentegetoBizbasz[0] != -999){
			if(NewBehaviourScript.infoAllapotElmentegetoBizbasz[0] == 0 || NewBehaviourScript.infoAllapotElmentegetoBizbasz[0] == PENZUGYEKIPHONE){
				oldaltValt(NewBehaviourScript.infoAllapotElmentegetoBizbasz[0]);
			}else if(NewBehaviourScript.infoAllapotElmentegetoBizbasz[0] == 1 || NewBehaviourScript.infoAllapotElmentegetoBizbasz[0] == TERMEKEKIPHONE){
				oldaltValt(NewBehaviourScript.infoAllapotElmentegetoBizbasz[0]);
				// For this page, entries 1 onward are the latszikE flags, one per element.
				for(int i = 0; i < latszikE.Length; i++){
					latszikE[i] = (NewBehaviourScript.infoAllapotElmentegetoBizbasz[1 + i] == 1);
				}
			}else if(NewBehaviourScript.infoAllapotElmentegetoBizbasz[0] == 2 || NewBehaviourScript.infoAllapotElmentegetoBizbasz[0] == FLOTTAIPHONE){
				oldaltValt(NewBehaviourScript.infoAllapotElmentegetoBizbasz[0]);
				//azon,irany szűrő
				rendezesAzon = NewBehaviourScript.infoAllapotElmentegetoBizbasz[1];
				rendezesIrany = NewBehaviourScript.infoAllapotElmentegetoBizbasz[2];
				for(int i = 0; i < oldal3SzuroGombokBool.Length; i++){
					oldal3SzuroGombokBool[i] = (NewBehaviourScript.infoAllapotElmentegetoBizbasz[3 + i] == 1);
				}
				listaElemekRendezes(rendezesAzon, rendezesIrany);
			}else if(NewBehaviourScript.infoAllapotElmentegetoBizbasz[0] == 3 || NewBehaviourScript.infoAllapotElmentegetoBizbasz[0] == FELADATOKIPHONE || NewBehaviourScript.infoAllapotElmentegetoBizbasz[0] == HIREKIPHONE){
				oldaltValt(NewBehaviourScript.infoAllapotElmentegetoBizbasz[0]);
			}else if(NewBehaviourScript.infoAllapotElmentegetoBizbasz[0] == 4 || NewBehaviourScript.infoAllapotElmentegetoBizbasz[0] == CEGINFORMACIO1IPHONE || NewBehaviourScript.infoAllapotElmentegetoBizbasz[0] == CEGINFORMACIO2IPHONE){
				oldaltValt(NewBehaviourScript.infoAllapotElmentegetoBizbasz[0]);
			}else if(NewBehaviourScript.infoAllapotElmentegetoBizbasz[0] == 5 || NewBehaviourScript.infoAllapotElmentegetoBizbasz[0] == DIAGRAMOKIPHONE){
				oldaltValt(NewBehaviourScript.infoAllapotElmentegetoBizbasz[0]);
				for(int i = 0; i < latszikE.Length; i++){
					latszikE[i] = (NewBehaviourScript.infoAllapotElmentegetoBizbasz[1 + i] == 1);
				}
			}else if(NewBehaviourScript.infoAllapotElmentegetoBizbasz[0] == 6 || NewBehaviourScript.infoAllapotElmentegetoBizbasz[0] == LISTAKIPHONE){
				oldaltValt(NewBehaviourScript.infoAllapotElmentegetoBizbasz[0]);
				// Entry 1 is the list id, entries 2-3 are the sort, and entries 4-9 are the six
				// flag toggles. The list is sorted before oldalhozElokeszit and sorted again after
				// the flags are restored.
				kivalasztottListaAzon = NewBehaviourScript.infoAllapotElmentegetoBizbasz[1];
				rendezesAzon = NewBehaviourScript.infoAllapotElmentegetoBizbasz[2];
				rendezesIrany = NewBehaviourScript.infoAllapotElmentegetoBizbasz[3];
				listaElemekRendezes(rendezesAzon, rendezesIrany);
				oldalhozElokeszit();
				for(int i = 0; i < oldalListaZaszloBool.Length; i++){
					oldalListaZaszloBool[i] = (NewBehaviourScript.infoAllapotElmentegetoBizbasz[4 + i] == 1);
				}
				// The sort fields are reloaded from the saved array, so the second sort uses the
				// saved values whatever oldalhozElokeszit left in them.
				rendezesAzon = NewBehaviourScript.infoAllapotElmentegetoBizbasz[2];
				rendezesIrany = NewBehaviourScript.infoAllapotElmentegetoBizbasz[3];
				listaElemekRendezes(rendezesAzon, rendezesIrany);
			}else if(NewBehaviourScript.infoAllapotElmentegetoBizbasz[0] == HELPIPHONE){
				oldaltValt(NewBehaviourScript.infoAllapotElmentegetoBizbasz[0]);
			}
		}
		
		felkialtojelAnim = 0;
		// Set only as the last step, after the lists, rectangles and any restored state are in
		// place.
		adatokatAtvette = true;
	}
}
