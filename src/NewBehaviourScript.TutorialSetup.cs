/*
 * Resets shared game state and sets up the tutorial. resetStaticValues returns the statics of
 * AiPlayer, Varosok, GenerateLevel and VelroVex, and this class's own fields, to a new-game
 * baseline, then reloads saved settings from PlayerPrefs. tutorialInditasa turns off every
 * tutorial touch permission, places the tutorial GUI for the current deviceType, and builds a
 * fixed training map around the map centre with two oil wells and a refinery. tutorialKijeloles
 * rebuilds the highlight marker mesh from a rectangle of map cells, using the heig height grid and
 * the tile codes in tutorialKijeloleshezMatrix. The two touch tests accept a tap inside an
 * axis-aligned GUI rectangle or inside the four-corner polygon in tutorialPolyX and tutorialPolyY.
 */
using UnityEngine;
using System;

public partial class NewBehaviourScript : MonoBehaviour {
	private void resetStaticValues(){ //staticoknak sosincs értékadás a konstruktorban, minden bejutasnál resetelni kell
		AiPlayer.enabledAi = 0;
		AiPlayer.levelMode = 0;
		AiPlayer.players = 0;
		Varosok.hanyadikPar = 0;
		GenerateLevel.uccsohirMentes = 0;
		
		// Each setting is overwritten only when its key exists. On a first run, mertekSet,
		// nyelvSet, hangSet, maniSet and jatekosValalatNeve keep the values they already hold.
		if(PlayerPrefs.HasKey("mertek")){
			mertekSet = PlayerPrefs.GetInt("mertek");
		}
		if(PlayerPrefs.HasKey("lang")){
			nyelvSet = PlayerPrefs.GetInt("lang");
		}
		if(PlayerPrefs.HasKey("sound")){
			hangSet = PlayerPrefs.GetInt("sound");
		}
		if(PlayerPrefs.HasKey("mani")){
			maniSet = PlayerPrefs.GetInt("mani");
		}
		if(PlayerPrefs.HasKey("playerName")){
			jatekosValalatNeve = PlayerPrefs.GetString("playerName");
		}
		// hangSet 0 plays a sound through hangotIde. hangSet 2 mutes the first two entries of
		// hangok, which must then hold at least two sources. Any other value changes nothing here.
		if(hangSet == 0){
			hangotIde(VASUTIALAGUTEPITES);
		}
		if(hangSet == 2){
			hangok[0].mute = true;
			hangok[1].mute = true;
		}
		
		VelroVex.vonat.utvonalAKovetkezoAllomasigMELYIKVONAT = -1;
		// A new array of maxJelzoSzam zeroed vectors replaces the old one instead of clearing it
		// in place.
		jelzokTombje = new Vector2[maxJelzoSzam];
		eladasiErtek = 0.5f;
		epitettUtDb = 0;
		epitettViziDb = 0;
		epitettSinDb = 0;
		varosokSzama = 0;
		
		// Sets both entries of the first 77 rows to -1. osszetartozoGyarakTombIndexei must already
		// hold at least 77 rows of at least two entries, or this throws.
		for(int i = 0 ; i < 77 ; ++i){
			for(int j = 0 ; j < 2 ; ++j){
				osszetartozoGyarakTombIndexei[i][j] = -1;
			}
		}
		jatekosHitele = 0;
		felvenniHitelErteke = 20000;
		visszafizetniHitelErteke = 20000;
		maximumHitelErteke = 600000;
		
		// Both arrays are reallocated at gyarSzam length, so every entry starts at zero.
		zsilipekTombje = new int[gyarSzam];
		zsilipekPozicioja = new Vector2[gyarSzam];
		mitValasztottAJatekos = -1;
		kinyitottGUI = -1;
		elozoKinyitottGUI = -1;
		kovKinyitottGUI = 0;
		kovKinyitottGUI2 = 0;
		kinyitottGUI2 = -1;
		alsoGUIanimacio = 0;
		alsoGUIanimacio2 = 0;
		nap = 0;
		ev = 50;
		kezdetiEv = 50;
		honap = 0; 
		jobbOldalEltolas = 0.0f;
		jobboldaliElemek = null;
		jobboldaliKedvencElemek = null;
		utoljaraKattintott = null;
		kozepsoFelemasSzinfokozatKapcsolo = false;
		felulrolNezzuk = false;
		kirajzJobboldalraDB = 0;
		
		// Money and company value both start at 600000 minus 200000 per difficulty level: level 0
		// gives 600000, level 1 gives 400000 and level 2 gives 200000.
		jatekosPenze = jatekosVallalatErteke = 600000 - mainMenuScript.ellenfelekNehezsegiSzintje * 200000;
		// ToLower makes the name match case-insensitive, and a match lifts both values to 9999999.
		// jatekosValalatNeve must not be null at this point.
		if(jatekosValalatNeve.ToLower() == "kiscica"){
			jatekosPenze = jatekosVallalatErteke = 9999999;
		}
		buszokSzama = 0;
		hajokSzama = 0;
		repcsikSzama = 0;
		vonatSzam = 0;
		maximumOfAllomasok = 0;
		// Current and target scroll both start at half of mapsize (integer-truncated) minus
		// VASUTALLOMASADD, so no scroll animation runs on entry.
		mapscroll.x = (int)(mapsize / 2) - VASUTALLOMASADD;
		mapscroll.y = (int)(mapsize / 2) - VASUTALLOMASADD;
		kovetkezoMapScroll.x = (int)(mapsize / 2) - VASUTALLOMASADD;
		kovetkezoMapScroll.y = (int)(mapsize / 2) - VASUTALLOMASADD;
		pauseOn = false;
		theSzamPar = new NewBehaviourScript.szamPar(0,0);
		theSzamPar2 = new NewBehaviourScript.szamPar(0,0);
		neKezeljukEztATouchotLalalalalalalalalalalalalalalalalaJajirdmaratnormalisralegyszives = false;
		
		VelroVex.Depo.kovDepoSorszam = 0;
		VelroVex.Station.kovStationSorszam = 0;
		VelroVex.Factory.lancbanHanyadikElem = -1;
		VelroVex.Factory.hanyadikLanc = -1;
		VelroVex.Factory.elozoHelyAhovaLErakta = new Vector2(-1,-1);
		// UnityEngine.Random.Range with int arguments excludes the upper bound, so rakjLe falls
		// between 109500 and 218999 inclusive.
		VelroVex.Factory.rakjLe = UnityEngine.Random.Range(1825 * 60,1825 * 2 * 60);
		VelroVex.Factory.szamlalo = 0;
		Varosok.gyarSorszam = 0;
	}
	
	/// <summary>
	/// mainLoading.spock is set before loadscript.load is called with "mainLoading".
	/// </summary>
	private void mainMenubeMegy(){
		mainLoading.spock = 1;
		loadscript.load(this,"mainLoading");
	}
	
	/// <summary>
	/// Even-odd ray cast. A ray runs from the tap toward smaller x, and c flips once for each
	/// polygon edge the ray crosses, so an odd count leaves c true. For example, with the square
	/// (0,0), (10,0), (10,10), (0,10), the point (5,5) crosses only the left edge and returns true.
	/// The point (12,5) crosses both vertical edges and returns false.
	/// </summary>
	private bool tutorialElforgatottTeglalapJoTouch(float x, float y, int helyAzon){
		// j trails i by one corner and starts at the last corner, so the first pass tests the
		// closing edge from corner 3 back to corner 0.
		int j = 3;
        bool c = false;
        for (int i=0; i < 4; ++i)
        {
            // An edge counts only when it straddles the tap height, with one end strictly below y
            // and the other at or above it. This excludes horizontal edges, so the division below
            // never divides by zero.
            if ((tutorialPolyY[i] < y && tutorialPolyY[j] >= y)
            ||  (tutorialPolyY[j] < y && tutorialPolyY[i] >= y))
            {
                // Interpolates the x where the edge meets height y. Only crossings to the left of
                // the tap flip c.
                if (tutorialPolyX[i] + (y - tutorialPolyY[i]) / (tutorialPolyY[j] - tutorialPolyY[i]) * (tutorialPolyX[j] - tutorialPolyX[i]) < x )
                {
                    c =! c;
                }
            }
            j=i;
        }
		
		return c;
	}
	
	/// <summary>
	/// Fills tutorialKijeloleshezMatrix with tile codes for the selected cell rectangle. It then
	/// builds a RAKODOADD by RAKODOADD grid mesh whose quads take texture tiles from those codes,
	/// and moves tutorialJeloloGameObject so the mesh sits over the cells. The rectangle must fit
	/// inside the RAKODOADD-sized matrix.
	/// </summary>
	private void tutorialKijeloles(int elejeX, int elejeY, int vegeX, int vegeY, bool teli, int iranyMitValasztott){
		int j;
		// The whole matrix is zeroed first, so every cell outside the new selection falls through
		// to the passive tile below.
		for(j = 0 ; j < RAKODOADD ; ++j){
			for(int k = 0 ; k < RAKODOADD ; ++k){
				tutorialKijeloleshezMatrix[j][k] = 0;
			}
		}
		
		// Codes are written only when tutorialhozEpitKezd.x is not -1. Otherwise the matrix stays
		// all zero and the mesh shows only the passive tile. The corners are swapped into min and
		// max order so that selections dragged in any direction fill the same cells. The original
		// corners are kept in the eredeti fields.
		if(tutorialhozEpitKezd.x != -1){
			eredetiEX = elejeX;
			eredetiEY = elejeY;
			eredetiVX = vegeX;
			eredetiVY = vegeY;
			elejeX = Mathf.Min(eredetiEX,eredetiVX);
			elejeY = Mathf.Min(eredetiEY,eredetiVY);
			vegeX = Mathf.Max(eredetiEX,eredetiVX);
			vegeY = Mathf.Max(eredetiEY,eredetiVY);
				
			// In the 999 case, a one-column selection marks only cell [0][0] and moves the start
			// one cell up-left. A wider selection marks only its interior: corners 10 to 14 make a
			// 5 by 5 rectangle and mark a 3 by 3 block.
			if(iranyMitValasztott == 999){
				if(vegeX == elejeX){
					tutorialKijeloleshezMatrix[0][0] = RAKODOADD;
					elejeX--;
					elejeY--;
				} else {
					for(j = 0 ; j < ((vegeX - elejeX + 1) - 2) ; ++j){
						for(int k = 0 ; k < ((vegeY - elejeY + 1) - 2) ; ++k){
							tutorialKijeloleshezMatrix[j][k] = RAKODOADD;
						}
					}
				}
			} else if(teli){ //elejetol indulok ->XXXX //és a y fele mondjuk
				for(j = 0 ; j < ((vegeX - elejeX + 1)) ; ++j){
					for(int k = 0 ; k < ((vegeY - elejeY + 1)) ; ++k){
						tutorialKijeloleshezMatrix[j][k] = VASUTIHIDEPITES;
					}
				}
			} else if(iranyMitValasztott == 4){//elejetol indul X vonalig, szoval a 4es lefel, 3as fel
				for(j = 0 ; j < ((vegeX - elejeX + 1)) ; ++j){
					for(int k = 0 ; k < ((vegeY - elejeY + 1)) ; ++k){
						if(j + k == (vegeX - elejeX)){
							tutorialKijeloleshezMatrix[j][k] = 3;
						} 
						if(j + k == (vegeX - elejeX + 1)){
							tutorialKijeloleshezMatrix[j][k] = 4;
						}
					}
				}
			} else if(iranyMitValasztott == 6){//elejetol indul X vonalig, szoval a ->
				for(j = 0 ; j < ((vegeX - elejeX + 1)) ; ++j){
					for(int k = 0 ; k < ((vegeY - elejeY + 1)) ; ++k){
						if(j - k == (0)){
							tutorialKijeloleshezMatrix[j][k] = 1; //le
						}
						if(j - k == (1)){
							tutorialKijeloleshezMatrix[j][k] = 2; //fel
						}
					}
				}		
			}
		}
		// The 999 case uses a grid one vertex smaller on each side, and this smaller size must
		// match the smaller selection it marks.
		int nagyX = RAKODOADD;
		int nagyY = RAKODOADD;
		if(iranyMitValasztott == 999){
			nagyX--;
			nagyY--;
		}
		int kockaMeret = nagyX * nagyY;
		
		if(tutorialJeloloGameObjectMesh == null){
			tutorialJeloloGameObjectMesh = tutorialJeloloGameObject.GetComponent<MeshFilter>();
		}
		// Vertices are stored in four layers of kockaMeret each, so that neighbouring quads never
		// share a vertex and each quad can carry its own UVs.
		Vector3[] newVertices = new Vector3[kockaMeret * 4];
		if(tutorialhozEpitKezd.x != -1 && iranyMitValasztott == 999){
			for(int i = 0 ; i < nagyY ; ++i){
				for(int k = 0 ; k < nagyX ; ++k){
					// Each layer samples heig at a different parity of cell: for i = 0, 1, 2, 3,
					// layer 3 reads offsets 0, 2, 2, 4 and layer 0 reads 1, 1, 3, 3. The mesh is
					// raised 100 above the scaled height and shifted by a fixed local offset.
					newVertices[i * nagyX + k + kockaMeret * 3] = new Vector3(0.5f + i + 8 + 0.6f, heig[elejeX + (int)((i + 1) / 2) * 2][elejeY + (int)((k + 1) / 2 * 2)] * talajKulonbseg + 100, 0.5f + k + 8 + 0.6f);
					newVertices[i * nagyX + k + kockaMeret * 2] = new Vector3(0.5f + i + 8 + 0.6f, heig[elejeX + (int)(i / 2) * 2 + 1][elejeY + (int)((k + 1) / 2 * 2)] * talajKulonbseg + 100, 0.5f + k + 8 + 0.6f);
					newVertices[i * nagyX + k + kockaMeret * 1] = new Vector3(0.5f + i + 8 + 0.6f, heig[elejeX + (int)((i + 1) / 2) * 2][elejeY + (int)(k / 2) * 2 + 1] * talajKulonbseg + 100, 0.5f + k + 8 + 0.6f);
					newVertices[i * nagyX + k] = new Vector3(0.5f + i + 8 + 0.6f, heig[elejeX + (int)(i / 2) * 2 + 1][elejeY + (int)(k / 2) * 2 + 1] * talajKulonbseg + 100, 0.5f + k + 8 + 0.6f);
				}
			}
		} else {
			for(int i = 0 ; i < nagyY ; ++i){
				for(int k = 0 ; k < nagyX ; ++k){
					// Cells strictly inside 0 to mapsize take their terrain height. Border and
					// out-of-map cells get height 0, so heig is never indexed outside its bounds.
					if(elejeX + i > 0 && elejeX + i < mapsize && elejeY + k > 0 && elejeY + k < mapsize){
						newVertices[i * nagyX + k + kockaMeret * 3] = newVertices[i * nagyX + k + kockaMeret * 2] = newVertices[i * nagyX + k + kockaMeret * 1] = newVertices[i * nagyX + k] = new Vector3(i, heig[elejeX + i][elejeY + k] * talajKulonbseg, k);					
					} else {
						newVertices[i * nagyX + k + kockaMeret * 3] = newVertices[i * nagyX + k + kockaMeret * 2] = newVertices[i * nagyX + k + kockaMeret * 1] = newVertices[i * nagyX + k] = new Vector3(i, 0, k);					
					}
				}
			}
		}
		// Every normal points straight up, so the marker is lit as a flat surface regardless of
		// terrain slope.
		Vector3[] newNormals = new Vector3[kockaMeret * 4];                    
		for(int i = 0 ; i < kockaMeret * 4 ; ++i){
			newNormals[i] = Vector3.up;
		}
		
		// Each quad adds two triangles: the first goes in the first half of newTriangles and the
		// second in the half starting at smallQuadsCount * 3.
		int smallQuadsCount = (nagyX - 1) * (nagyY - 1);	
		int[] newTriangles = new int[smallQuadsCount * 3 * 2];
		for(int i = 0 ; i < nagyY - 1 ; ++i){
			for(int k = 0 ; k < nagyX - 1 ; ++k){
				// The layer is (row parity) + 2 * (column parity): quad (0,0) uses layer 0, (1,0)
				// layer 1, (0,1) layer 2 and (1,1) layer 3. The UV loop below must use the same
				// formula so that UVs land on the vertices these triangles reference.
				newTriangles[(i * (nagyX - 1) + k) * 3]     = i * (nagyX) + k + ((i % (nagyY - 1)) % 2 + (k % (nagyX - 1)) % 2 * 2) * kockaMeret;
				newTriangles[(i * (nagyX - 1) + k) * 3 + 1] = i * (nagyX) + k + 1 + ((i % (nagyY - 1)) % 2 + (k % (nagyX - 1)) % 2 * 2) * kockaMeret;
				newTriangles[(i * (nagyX - 1) + k) * 3 + 2] = i * (nagyX) + k + nagyX + ((i % (nagyY - 1)) % 2 + (k % (nagyX - 1)) % 2 * 2) * kockaMeret;                        
				newTriangles[(i * (nagyX - 1) + k) * 3 + smallQuadsCount * 3 + 0] = i * (nagyX) + k + 1      + ((i % (nagyY - 1)) % 2 + (k % (nagyX - 1)) % 2 * 2) * kockaMeret;
				newTriangles[(i * (nagyX - 1) + k) * 3 + smallQuadsCount * 3 + 1] = i * (nagyX) + k + nagyX + 1 + ((i % (nagyY - 1)) % 2 + (k % (nagyX - 1)) % 2 * 2) * kockaMeret;
				newTriangles[(i * (nagyX - 1) + k) * 3 + smallQuadsCount * 3 + 2] = i * (nagyX) + k+ nagyX + ((i % (nagyY - 1)) % 2 + (k % (nagyX - 1)) % 2 * 2) * kockaMeret;
			}
		}

		
		// Each Rect is a one-sixth tile of the marker texture. passzivUV is a small patch near the
		// texture origin.
		Rect uvMeretBacon = new Rect(2.0f / 3, 2.0f / 3 , 1.0f / 6, 1.0f / 6);
		Rect uvMeretRakodo = new Rect(4.0f / 6, 3.0f / 6, 1.0f / 6, 1.0f / 6);
		Rect passzivUV = new Rect(0.01f, 0.01f, 41f / 1000, 41f / 1000);
		Rect egyenesUV = new Rect(1f / 6, 3f / 6, 1f / 6, 1f / 6);
		
		Rect teteUV = new Rect(4f / 6, 1f / 6, 1f / 6, 1f / 6);
		Rect teteUVLentefele = new Rect(5f / 6, 1f / 6, 1f / 6, 1f / 6);
		Rect aljaUV = new Rect(4f / 6, 0f / 6, 1f / 6, 1f / 6);
		Rect aljaUVFelfele = new Rect(5f / 6, 0f / 6, 1f / 6, 1f / 6);
		Vector2[] newUVs = new Vector2[kockaMeret * 4];
		
		for(int i = 0 ; i < nagyY - 1 ; ++i){
			for(int k = 0 ; k < nagyX - 1 ; ++k){
				// The code in cell [i][k] picks the tile. The checks run in this order, so if
				// VASUTIHIDEPITES or RAKODOADD equals one of the codes 1 to 4, the earlier branch
				// wins.
				if(tutorialKijeloleshezMatrix[i][k] == VASUTIHIDEPITES){
					newUVs[i * nagyX + k + (i % nagyY % 2 + (k % nagyX % 2) * 2) * kockaMeret]		= new Vector2(uvMeretBacon.x, uvMeretBacon.y);
					newUVs[i * nagyX + k + 1 + (i % nagyY % 2 + (k % nagyX % 2) * 2) * kockaMeret] 	= new Vector2(uvMeretBacon.x + uvMeretBacon.width, uvMeretBacon.y);
					newUVs[i * nagyX + k + nagyX + (i % nagyY % 2 + (k % nagyX % 2) * 2) * kockaMeret] 	= new Vector2(uvMeretBacon.x, uvMeretBacon.y + uvMeretBacon.height);
					newUVs[i * nagyX + k + nagyX + 1 + (i % nagyY % 2 + (k % nagyX % 2) * 2) * kockaMeret] = new Vector2(uvMeretBacon.x + uvMeretBacon.width, uvMeretBacon.y + uvMeretBacon.height);
				} else if(tutorialKijeloleshezMatrix[i][k] == RAKODOADD){
					newUVs[i * nagyX + k + (i % nagyY % 2 + (k % nagyX % 2) * 2) * kockaMeret]		= new Vector2(uvMeretRakodo.x, uvMeretRakodo.y);
					newUVs[i * nagyX + k + 1 + (i % nagyY % 2 + (k % nagyX % 2) * 2) * kockaMeret] 	= new Vector2(uvMeretRakodo.x + uvMeretRakodo.width, uvMeretRakodo.y);
					newUVs[i * nagyX + k + nagyX + (i % nagyY % 2 + (k % nagyX % 2) * 2) * kockaMeret] 	= new Vector2(uvMeretRakodo.x, uvMeretRakodo.y + uvMeretRakodo.height);
					newUVs[i * nagyX + k + nagyX + 1 + (i % nagyY % 2 + (k % nagyX % 2) * 2) * kockaMeret] = new Vector2(uvMeretRakodo.x + uvMeretRakodo.width, uvMeretRakodo.y + uvMeretRakodo.height);
				} else if(tutorialKijeloleshezMatrix[i][k] == 1){//le
					newUVs[i * nagyX + k + (i % nagyY % 2 + (k % nagyX % 2) * 2) * kockaMeret]		= new Vector2(teteUV.x, teteUV.y);
					newUVs[i * nagyX + k + 1 + (i % nagyY % 2 + (k % nagyX % 2) * 2) * kockaMeret] 	= new Vector2(teteUV.x + teteUV.width, teteUV.y);
					newUVs[i * nagyX + k + nagyX + (i % nagyY % 2 + (k % nagyX % 2) * 2) * kockaMeret] 	= new Vector2(teteUV.x, teteUV.y + teteUV.height);
					newUVs[i * nagyX + k + nagyX + 1 + (i % nagyY % 2 + (k % nagyX % 2) * 2) * kockaMeret] = new Vector2(teteUV.x + teteUV.width, teteUV.y + teteUV.height);
				} else if(tutorialKijeloleshezMatrix[i][k] == 2){//fel
					newUVs[i * nagyX + k + (i % nagyY % 2 + (k % nagyX % 2) * 2) * kockaMeret]		= new Vector2(teteUVLentefele.x, teteUVLentefele.y);
					newUVs[i * nagyX + k + 1 + (i % nagyY % 2 + (k % nagyX % 2) * 2) * kockaMeret] 	= new Vector2(teteUVLentefele.x + teteUVLentefele.width, teteUVLentefele.y);
					newUVs[i * nagyX + k + nagyX + (i % nagyY % 2 + (k % nagyX % 2) * 2) * kockaMeret] 	= new Vector2(teteUVLentefele.x, teteUVLentefele.y + teteUVLentefele.height);
					newUVs[i * nagyX + k + nagyX + 1 + (i % nagyY % 2 + (k % nagyX % 2) * 2) * kockaMeret] = new Vector2(teteUVLentefele.x + teteUVLentefele.width, teteUVLentefele.y + teteUVLentefele.height);
				} else if(tutorialKijeloleshezMatrix[i][k] == 3){//fel	
					newUVs[i * nagyX + k + (i % nagyY % 2 + (k % nagyX % 2) * 2) * kockaMeret]		= new Vector2(aljaUV.x, aljaUV.y);
					newUVs[i * nagyX + k + 1 + (i % nagyY % 2 + (k % nagyX % 2) * 2) * kockaMeret] 	= new Vector2(aljaUV.x + aljaUV.width, aljaUV.y);
					newUVs[i * nagyX + k + nagyX + (i % nagyY % 2 + (k % nagyX % 2) * 2) * kockaMeret] 	= new Vector2(aljaUV.x, aljaUV.y + aljaUV.height);
					newUVs[i * nagyX + k + nagyX + 1 + (i % nagyY % 2 + (k % nagyX % 2) * 2) * kockaMeret] = new Vector2(aljaUV.x + aljaUV.width, aljaUV.y + aljaUV.height);
				} else if(tutorialKijeloleshezMatrix[i][k] == 4){//le	
					newUVs[i * nagyX + k + (i % nagyY % 2 + (k % nagyX % 2) * 2) * kockaMeret]		= new Vector2(aljaUVFelfele.x, aljaUVFelfele.y);
					newUVs[i * nagyX + k + 1 + (i % nagyY % 2 + (k % nagyX % 2) * 2) * kockaMeret] 	= new Vector2(aljaUVFelfele.x + aljaUVFelfele.width, aljaUVFelfele.y);
					newUVs[i * nagyX + k + nagyX + (i % nagyY % 2 + (k % nagyX % 2) * 2) * kockaMeret] 	= new Vector2(aljaUVFelfele.x, aljaUVFelfele.y + aljaUVFelfele.height);
					newUVs[i * nagyX + k + nagyX + 1 + (i % nagyY % 2 + (k % nagyX % 2) * 2) * kockaMeret] = new Vector2(aljaUVFelfele.x + aljaUVFelfele.width, aljaUVFelfele.y + aljaUVFelfele.height);
				} else {
					newUVs[i * nagyX + k + (i % nagyY % 2 + (k % nagyX % 2) * 2) * kockaMeret]		= new Vector2(passzivUV.x, passzivUV.y);
					newUVs[i * nagyX + k + 1 + (i % nagyY % 2 + (k % nagyX % 2) * 2) * kockaMeret] 	= new Vector2(passzivUV.x + passzivUV.width, passzivUV.y);
					newUVs[i * nagyX + k + nagyX + (i % nagyY % 2 + (k % nagyX % 2) * 2) * kockaMeret] 	= new Vector2(passzivUV.x, passzivUV.y + passzivUV.height);
					newUVs[i * nagyX + k + nagyX + 1 + (i % nagyY % 2 + (k % nagyX % 2) * 2) * kockaMeret] = new Vector2(passzivUV.x + passzivUV.width, passzivUV.y + passzivUV.height);
				}
			}
		}
		
		// Triangles are cleared before the new vertices are assigned, because Unity rejects a
		// vertex array smaller than the indices the current triangles still reference. They are
		// set again only after vertices and UVs are in place.
		tutorialJeloloGameObjectMesh.mesh.triangles = null;
		tutorialJeloloGameObjectMesh.mesh.vertices = newVertices;
		tutorialJeloloGameObjectMesh.mesh.uv = newUVs;		
		tutorialJeloloGameObjectMesh.mesh.triangles = newTriangles;
		tutorialJeloloGameObjectMesh.mesh.normals = newNormals;
		
		// In the 999 case the float mapscroll is used directly. Otherwise mapscroll is truncated
		// to int, so the marker snaps to whole cells. Both cases shift by 3 cells, and the start
		// may already have been moved by the one-column case.
		if(iranyMitValasztott == 999){	
			tutorialJeloloGameObject.transform.position = new Vector3(elejeX - 3 - mapscroll.x,0.02f,elejeY - 3 - mapscroll.y);
		} else {
			tutorialJeloloGameObject.transform.position = new Vector3((elejeX - 3 - (int)mapscroll.x),0.02f,(elejeY - 3 - (int)mapscroll.y));
		}
		
	}
	
	/// <summary>
	/// Puts every tutorial counter, flag and GUI element into its starting state, generates the
	/// fixed training map, rebuilds the terrain mesh and shows the first tutorial text. The heig,
	/// epuletek and tutorial texture arrays must be allocated before this runs.
	/// </summary>
	private void tutorialInditasa(){ 
		tutorialLecsuszoSzamlalo = 0;
		tutorialEgyenloLecsuszott = 0;
		tutorialEgyenloLecsuszottEltolashoz = 0;
		tutorialLecsuszoIranya = 0;
		scrollKorrekcioX = 0;
		scrollKorrekcioY = 0;
		tutorialCancelKezetMutat = false;
		tutorialCancelAnimKorrekcioX = 0;
		tutorialCancelAnimKorrekcioY = 0;
		
		// The slide-down window is 442 pixels wide and centred horizontally: on a screen 1242
		// wide, x is (1242 - 442) / 2 + 1 = 401. Device types other than 2 and 3 keep the position
		// fields they already hold.
		if(mainMenuScript.deviceType == 3){ //iphoneX-nel resi nagyobb, szoval teljesen mas a render kepernyo cucc
			tutorilaLecsuszoX = ((int)screenSize.x - 442) / 2 + 1;
			tutorilaLecsuszoY = (int)screenSize.y;
			tutorilaLecsuszoSz = 442;
			tutorilaLecsuszoM = 0;
			
			tutorialAblakTexture.texture = tutorialTexturaTomb[BACONEPITES]; //A lecsúszó ablak
			tutorialAblakTexture2.texture = tutorialTexturaTomb[25]; //kijelolobacon
			tutorialCancelAnimKorrekcioX = -102; 
			tutorialCancelAnimKorrekcioY = -100;
		} else if(mainMenuScript.deviceType == 2){ //ipadosnal is kell egy default 
			tutorilaLecsuszoX = ((int)screenSize.x - 442) / 2 + 2;
			tutorilaLecsuszoY = (int)screenSize.y;
			tutorilaLecsuszoSz = 442;
			tutorilaLecsuszoM = 0;
			
			tutorialAblakTexture.texture = tutorialTexturaTomb[BACONEPITES]; //A lecsúszó ablak
			tutorialAblakTexture2.texture = tutorialTexturaTomb[25]; //kijelolobacon
			tutorialCancelAnimKorrekcioX = -190; 
			tutorialCancelAnimKorrekcioY = -90;
		}
		
		//A DEBUGOS NYILAK KIRAJZSINALASA
		tutorialAblakTextureNYIL.pixelInset = new Rect(0,0,0,0);
		
		// A zero-size pixelInset gives these textures no area on screen.
		tutorialAblakTextureBecsukoNYIL.pixelInset = new Rect(0,0,0,0);
		
		tutorialAblakTexture2.pixelInset = new Rect(0,0,0,0);
		
		// Only deviceType 3 gets a nonzero scroll correction. For all others the zeros set above
		// remain.
		if(mainMenuScript.deviceType == 3){
			scrollKorrekcioX = 0.5f;
			scrollKorrekcioY = -0.4f;
		}
		tutorialLepesAzon = -20; //kezdetben -20 majd amikor valami csinalasra ráléptet akkor fog indulni a tutorial..
		tutorialbanVagyunk = true; //a mainmenubol sokát tudjuk, gyakorlatilag a touch screeneket szapszabom csak, meg ilyenek, de engem nem kene vizsgalgatni erre is mindig ha nenma tutorialban vagyunk akkor
		tutorialLephet = false; // innentol lephet az azon amit maga hataroz meg, addig nem, szóval az azon -al kell majd folyton figyeleni hogy nőjen
		// All touch permissions start off, so no tap advances the tutorial until a step enables
		// one.
		tutorialKezelhetoGuiTouchLephet = false;
		tutorialbanScrollozhat = false;
		tutorialRanyomhatAGyarra = false;
		tutorialRanyomhatADepora = false;
		tutorialRanyomhatAzAllomasra = false;
		
		infoBool = false;
		
		tutorialTovabbEngedeshezTappSzamlalo = 0;
		tutorialVonatAblakPlaytNyomhat = false;
		
		tutorialbanCancelTappolhat = false; //akkor lephet es cukkolhat hogy Cancel neki mert az ott a helyes
		// Every cancel texture, whatever the array length, starts with a zero-size inset.
		for(int i = 0 ; i < tutorialCancelTexture.Length ; ++i){
			tutorialCancelTexture[i].pixelInset = new Rect(0,0,0,0);
		}
		// Base cancel-animation position is (558, 465), shifted per device type: type 7 gives
		// (972, 897), type 6 gives (698, 495) and type 5 gives (558, 297).
		tutorialCancelAnimAblakX = 558 + (mainMenuScript.deviceType == 6? 140 : mainMenuScript.deviceType == 7 ? 414 : 0);
		tutorialCancelAnimAblakY = 465 + (mainMenuScript.deviceType == 6? 30 : mainMenuScript.deviceType == 5 ? -168 : (mainMenuScript.deviceType == 7 ? 432 : 0));
		cancelAnimSzamlalo = 0;
		cancelAnimSzamlaloNYIL = 0;
		
		// The hand prefab is created off-screen at (-100, -100, -100) and then scaled per device
		// type.
		tutorialCancelKezGameObject = (GameObject)Instantiate (tutorialCAncelKezPrefab, new Vector3(-100,-100,-100), Quaternion.Euler (30, 45, 0));
		if(mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3 || mainMenuScript.deviceType == 5){
			tutorialCancelKezGameObject.transform.localScale = new Vector3(18.81f,29.83f,1);
		} else if(mainMenuScript.deviceType == 7){
			tutorialCancelKezGameObject.transform.localScale = new Vector3(9.9f,15.7f,1);
		} else {
			tutorialCancelKezGameObject.transform.localScale = new Vector3(4 * 3.96f,4 * 6.28f,1);
		}
		
		tutorialV3Texture.pixelInset = new Rect(0,0,0,0);
		tutorialV4Texture.pixelInset = new Rect(0,0,0,0);
		tutorialV5Texture.pixelInset = new Rect(0,0,0,0);
	
		//default beállítás a legnehezebb mindig, ezért nekik hülye az alapértelmezett beállítás, de leginkább hülye helyen van ez nekik, szóval mindig moveols
		if(GUIszorzo > 1){
			tutorialAblakText2.GetComponent<GUIText>().font = tutorialFontRetina;
			tutorialAblakText2.GetComponent<GUIText>().fontSize = mainMenuScript.transform2015Font(tutorialFontRetina.fontSize);
			tutorialAblakText2.GetComponent<GUIText>().material = tutorialMaterialRetina;
		} else {
			tutorialAblakText2.GetComponent<GUIText>().font = tutorialFontSima;
			tutorialAblakText2.GetComponent<GUIText>().fontSize = mainMenuScript.transform2015Font(tutorialFontSima.fontSize);
			tutorialAblakText2.GetComponent<GUIText>().material = tutorialMaterialSima;
		}
		// The colour is set after the font choice, so it applies to whichever material was just
		// assigned.
		tutorialAblakText2.GetComponent<GUIText>().material.color = new Color((248.0f / 255.0f),(8.0f / 255.0f),(132.0f / 255.0f));
		// The text sits 82 pixels down, scaled by GUIszorzo: a factor of 2 gives an offset of
		// -164.
		tutorialAblakText2.pixelOffset = new Vector2(0,(float)-82 * GUIszorzo); 
		tutorialNyilGameObject.GetComponent<Renderer>().enabled = false;
		
		
		tutorialRaalitCelKerszt(1);
		//A PÁLYA GENERÁLÁSÁNAK HELYE VAN ITT
			int origoX = mapsize / 2;
			int origoY = mapsize / 2;
			// Flattens an 80 by 80 square around the centre. mapsize / 2 plus or minus 40 must
			// stay inside heig.
			for(int i = -40 ; i < 40 ; ++i){
				for(int k = -40 ; k < 40 ; ++k){
					heig[origoX + i][origoY + k] = 0; //1es lesz magasnalos cucc
				}
			}
			
			origoX = 253;
			origoY = 254;
			// Copies a VASUTIJELZOEPITES-sized square from tutorialDomb into heig with its corner
			// at (253, 254).
			for(int i = 0 ; i < VASUTIJELZOEPITES ; ++i){
				for(int k = 0 ; k < VASUTIJELZOEPITES ; ++k){
					heig[origoX + i][origoY + k] = tutorialDomb[i][k]; 
				}
			}
			
			vizKeszites(true);
			
			
			// Flags cells for a minimap update in an 80 by 80 square centred on (253, 254), not on
			// the map centre, because origoX and origoY still hold those values here.
			for(int i = -40 ; i < 40 ; ++i){
				for(int k = -40 ; k < 40 ; ++k){
					GenerateLevel.ittValtoztatottValamitAJatekosEsEzertModositaniKellAMinimapet(new Vector2(origoX + i, origoY + k), false, true);
				}
			}
			
			origoX = mapsize / 2;
			origoY = mapsize / 2;
			// The first oil well footprint is 3 wide in x and 5 deep in y, with its corner 8 cells
			// left of and 5 cells above the centre.
			int epulModX = origoX - 8;
			int epulModY = origoY - 5;
		
		for(int i = 0 ; i < 3 ; ++i){ //Létrehozzuk a gyárakat, ide igazábol nem kell hogy mindent leírjunk előre mert van miből lekérni a méreteket, a gyáraknak is, meg minden másnak is
			for(int k = 0 ; k < 5 ; ++k){
				epuletek[epulModX + i][epulModY + k] = olajkutMatrixa[i][k];
				GenerateLevel.ittValtoztatottValamitAJatekosEsEzertModositaniKellAMinimapet(new Vector2(epulModX + i, epulModY + k), false, true);
			}
		}
		// Each factory is placed one cell in from its footprint corner and stored in gyarakTombje
		// in reverse order, at indices 2, 1 and 0.
		gyarakTombje[2] = VelroVex.Factory.create(new Vector3(epulModX + 1,0,epulModY + 2),1,8,2);
		
			 epulModX = origoX + 9;
			 epulModY = origoY - 5;
		for(int i = 0 ; i < 3 ; ++i){
			for(int k = 0 ; k < 5 ; ++k){
				// The refinery footprint is written transposed, with matrix row i going to y and
				// column k to x, so it covers 5 cells in x and 3 in y.
				epuletek[epulModX + k][epulModY + i] = olajfinomitoMatrixa[i][k];
				GenerateLevel.ittValtoztatottValamitAJatekosEsEzertModositaniKellAMinimapet(new Vector2(epulModX + k, epulModY + i), false, true);
			}
		}
		gyarakTombje[1] = VelroVex.Factory.create(new Vector3(epulModX + 1,0,epulModY + 1),6,8,1);
		
			epulModX = origoX + 9;
		    epulModY = origoY + 8;
		for(int i = 0 ; i < 3 ; ++i){
			for(int k = 0 ; k < 5 ; ++k){
				epuletek[epulModX + i][epulModY + k] = olajkut2Matrixa[i][k];
				GenerateLevel.ittValtoztatottValamitAJatekosEsEzertModositaniKellAMinimapet(new Vector2(epulModX + i, epulModY + k), false, true);
			}
		}
		
		gyarakTombje[0] = VelroVex.Factory.create(new Vector3(epulModX + 1,0,epulModY + 2),1,8,0);
		
		// gyarSorszam is set to 3 to match the three factories just created, before the
		// nearby-factory search runs.
		Varosok.gyarSorszam = 3;
		GenerateLevel.gyarakhozMegkeresniKozelieketElejen();
		
		Varosok.erdoGeneralashozAdatokatOdaAd(mapsize, epuletek, heig, kieEzASzarItt, sinek, gyarSzam, RAKODOADD, 50, maxJelzoSzam, 3, 8,10000);
		
		// The queued minimap changes are applied once, after all the individual cell updates
		// above.
		GenerateLevel.ittValtoztatottValamitAJatekosEsEzertModositaniKellAMinimapetAPPLY();
		// Only device types 2 and 3 get a new scroll target. All others keep the centred target
		// set by resetStaticValues.
		if(mainMenuScript.deviceType == 2){
			kovetkezoMapScroll.x = 250;
			kovetkezoMapScroll.y = 240;
		} else if(mainMenuScript.deviceType == 3){
			kovetkezoMapScroll.x = 250;
			kovetkezoMapScroll.y = 241;
		}
		// The terrain mesh is rebuilt after the heights, water and buildings are all in place.
		meshing(true);
		
		tutorialAblakSzovegBeallit(0);
		
		tutorialRaallitGuira(-1);
	}
	
	/// <summary>
	/// Bounds are strict on every side. With X = 100 and width 50, taps at x = 100 or x = 150 are
	/// rejected and 101 to 149 are accepted.
	/// </summary>
	private bool tutorialJoGUITouchVan(Vector2 vv){
		if(vv.x > tutorialhozRanyomhatX && vv.y > tutorialhozRanyomhatY && vv.x < (tutorialhozRanyomhatX + tutorialhozRanyomhatSz) && vv.y < (tutorialhozRanyomhatY + tutorialhozRanyomhatM)){
			return true;
		} else {
			return false;
		}
	}
}
