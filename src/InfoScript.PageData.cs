/*
 * Prepares the data behind the info screen's pages: a ranking of companies by value, point series
 * and axis labels for the goods and yearly graphs, and sorted, filtered lists of vehicles,
 * factories, towns and stops together with the rectangles of their buttons. oldaltValt runs when a
 * page is chosen. It resets every scroll offset, then either passes a prepared graph matrix to
 * eztRajzoldKi or calls oldalhozElokeszit. oldalhozElokeszit sets filter flags and button layouts,
 * then calls listaElemekRendezes, which sorts through a static sortBy field on the element type
 * and runs the matching filter. Filters never remove elements: hidden ones are moved to the end
 * and mutatottListaDb shrinks, so only the first mutatottListaDb entries count as shown.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class InfoScript : MonoBehaviour {
	
	/// <summary>
	/// Builds topList as company names in descending order of value, with lIndex holding the
	/// matching int values in parallel. It starts from the player alone and insertion-sorts each AI
	/// company in. Example: player 100, then A at 150 goes to index 0 and B at 120 goes to index 1,
	/// giving A, B, player.
	/// </summary>
	static void topListaElkeszit(){
		List<int> lIndex = new List<int>(); topList = new List<string>();
		lIndex.Add((int)NewBehaviourScript.jatekosVallalatErteke);  topList.Add( NewBehaviourScript.jatekosValalatNeve );
		for(int i=0; i< NewBehaviourScript.osszesMIValalatNeve.Length;i++){
			// Empty name slots are skipped, so they never enter the ranking.
			if(NewBehaviourScript.osszesMIValalatNeve[i] != string.Empty){ bool kisebblett = false;
				for(int j=0;j<topList.Count;j++){
					// The comparison is >=, so on a tie the AI company is placed ahead of the
					// entry it equals.
					if(NewBehaviourScript.osszesMIKiirandoAdata[i][10]>=lIndex[j]){
						lIndex.Insert(j, (int)NewBehaviourScript.osszesMIKiirandoAdata[i][10] );
						topList.Insert(j,NewBehaviourScript.osszesMIValalatNeve[i] );
						// Forces the inner loop to end, because the list just grew and the company
						// must be inserted only once.
						j=topList.Count;
						kisebblett=true;
					}
				}
				// No entry was smaller or equal, so the company is the lowest so far and goes
				// last.
				if(!kisebblett){lIndex.Add((int)NewBehaviourScript.osszesMIKiirandoAdata[i][10] ); topList.Add( NewBehaviourScript.osszesMIValalatNeve[i] ); }
			}
		}
	}
	
	static void grafikonokhozAdatokatOsszeszedMatrixokba(){
		// Goods Graph
		pontokMatrixaGoods = new Vector2[NewBehaviourScript.szallitasertMennyitKap.Length][];
		// Row 0's length sets the point count for every row, so all rows must be at least that
		// long. X labels step by 20: "20", "40", "60"…
		feliratokXTengelyreGoods = new string[NewBehaviourScript.szallitasertMennyitKap[0].Length];
		for(int i = 0; i < NewBehaviourScript.szallitasertMennyitKap.Length; i++){
			pontokMatrixaGoods[i] = new Vector2[NewBehaviourScript.szallitasertMennyitKap[0].Length];
			for(int j = 0; j < NewBehaviourScript.szallitasertMennyitKap[0].Length; j++){ pontokMatrixaGoods[i][j]= new Vector2(j+1 , NewBehaviourScript.szallitasertMennyitKap[i][j]);
				if(i==0){ feliratokXTengelyreGoods[j] = ""+(((j+1)*20)); }
			}
		}
		
		// Diagram Graph
		// *** ModifldarabSzamOfevek:
		int modifldarabSzamOfevek = Mathf.Min(PENZUGYEKIPHONE,NewBehaviourScript.ev-50+1);
		// *** ModifldarabSzamOfevek's vége
		pontokMatrixaDiagram = new Vector2[languageJajNeMa.strInfoOld5Names[0].Length][];
		// Year count is capped by PENZUGYEKIPHONE. Example: ev = 55 gives 55-50+1 = 6 years if the
		// cap is larger.
		feliratokXTengelyreDiagram = new string[modifldarabSzamOfevek];
		for(int i = 0; i < languageJajNeMa.strInfoOld5Names[0].Length; i++){
			pontokMatrixaDiagram[i] = new Vector2[modifldarabSzamOfevek];
			for(int j = 0; j < modifldarabSzamOfevek ; j++){
				// Data index j is written to slot (n-1)-j, so j = 0 lands in the last slot and the
				// series reads in reverse of the source arrays. Series past index 3 are allocated
				// but keep zero points.
				if(i==0){ pontokMatrixaDiagram[i][(modifldarabSzamOfevek-1)-j]= new Vector2(j+1 ,  NewBehaviourScript.evesCegErteke[j] );}
				else if(i==1){ pontokMatrixaDiagram[i][(modifldarabSzamOfevek-1)-j]= new Vector2(j+1 ,  NewBehaviourScript.evesBankEgyenleg[j] ); }
				else if(i==2){ pontokMatrixaDiagram[i][(modifldarabSzamOfevek-1)-j]= new Vector2(j+1 ,  0 );
					// Series 2 adds up only the positive yearly entries, over as many columns as
					// the current language has names for.
					for(int k=0;k<languageJajNeMa.evesKivonatoltAdatokMegnevezese[NewBehaviourScript.nyelvSet].Length; k++){ if(NewBehaviourScript.evesKivonatoltAdatok[j][k] > 0){
						pontokMatrixaDiagram[i][(modifldarabSzamOfevek-1)-j].y += NewBehaviourScript.evesKivonatoltAdatok[j][k]; } }}
				else if(i==3){ pontokMatrixaDiagram[i][(modifldarabSzamOfevek-1)-j]= new Vector2(j+1 ,  0 );
					// Series 3 adds up the negative entries with the sign flipped, so it is also
					// plotted as a positive height.
					for(int k=0;k<languageJajNeMa.evesKivonatoltAdatokMegnevezese[NewBehaviourScript.nyelvSet].Length; k++){ if(NewBehaviourScript.evesKivonatoltAdatok[j][k] < 0){
						pontokMatrixaDiagram[i][(modifldarabSzamOfevek-1)-j].y += (-1)*NewBehaviourScript.evesKivonatoltAdatok[j][k] ;} }}
				// Labels use the same reversal. With ev = 55 and 6 years, j = 0 puts "1955" last
				// and j = 5 puts "1950" first.
				if(i==0){ feliratokXTengelyreDiagram[(modifldarabSzamOfevek-1)-j] = ""+(1900+NewBehaviourScript.ev-(j)); }
			}
		}
	}	
	
	/// <summary>
	/// Switches the info page. Each branch checks both the plain page number and its IPHONE
	/// constant. All scroll offsets are zeroed first so the new page starts at its origin.
	/// </summary>
	public static void oldaltValt(int kivOld){ melyIranybaScrolloz=0;  kivalasztottOldal = kivOld; 
		eltolas=0; listaXeltolas=0; teljesEltolas=0; listaXTeljesEltolas=0; teljesELtolasIphoneCorpInfo=0; 
		
		if(kivalasztottOldal==3 || kivalasztottOldal== FELADATOKIPHONE){myNewBehaviourScript.koFelkialtojelInfogombhoz=false;} // Ventillálĺk a Feladatok gombját.
		// Textures are released on every page except the company info page, which uses them.
		if(kivalasztottOldal!=4 && kivalasztottOldal!=CEGINFORMACIO1IPHONE){ mainMenuPortrait.osszesTextureKidob();}
		
		// Goods graph: the last argument is true here and false for the yearly diagram. Plot
		// height is 530 or 675 scaled by float2015, with 675 used for device types 0 and 1.
		if(kivalasztottOldal==1 || kivalasztottOldal == TERMEKEKIPHONE){ eztRajzoldKi(languageJajNeMa.strProductNames[NewBehaviourScript.nyelvSet], pontokMatrixaGoods, feliratokXTengelyreGoods, 
			new Vector2(adatsorValasztoSzelessege, (felsoSavMagassaga+20) *float2015) , new Vector2(Screen.width, (hasznaltDeviceType!=0 && hasznaltDeviceType!=1 ? 530 : 675)*float2015), true); }
		else if(kivalasztottOldal==2 || kivalasztottOldal == FLOTTAIPHONE){ fleetScrollozhat=false; oldalhozElokeszit(); }
		else if(kivalasztottOldal==4 || kivalasztottOldal == CEGINFORMACIO1IPHONE){ mainMenuPortrait.infoStart(); oldal4NemekLenyitva=false; oldal4ProfiltSzerkeszt=false; } // ez ugye csak karakter letrehozasa utan van
		else if(kivalasztottOldal==5 || kivalasztottOldal == DIAGRAMOKIPHONE){ pontokMatrixaDiagram[1][pontokMatrixaDiagram[1].Length-1].y = (int)NewBehaviourScript.jatekosPenze;
			// The last point of series 1 is the current year (j = 0 after the reversal). It is
			// overwritten with the live money value before drawing.
			eztRajzoldKi(languageJajNeMa.strInfoOld5Names[NewBehaviourScript.nyelvSet], pontokMatrixaDiagram, feliratokXTengelyreDiagram, 
			new Vector2(adatsorValasztoSzelessege, (felsoSavMagassaga+20) *float2015) , new Vector2(Screen.width, (hasznaltDeviceType!=0 && hasznaltDeviceType!=1 ? 530 : 675)*float2015), false); 
			// Series 2 and 3 start hidden each time the page opens.
			latszikE[2]=false; latszikE[3]=false;
			// Scrolls so the newest years are visible. Example: 10 points, 6 visible, step 40
			// gives teljesEltolas = -160.
			if(iDb>scrollhozAmiLatszikVegereTekerve){ teljesEltolas = -(iDb-scrollhozAmiLatszikVegereTekerve)*lepeskozXTengelyen; }
		}else if(kivalasztottOldal==6 || kivalasztottOldal == LISTAKIPHONE){ kivalasztottListaAzon = 0;
			// Lists page always reopens on list 0, sorted by key 0 ascending.
			rendezesAzon=0; rendezesIrany=0;
			listaElemekRendezes(rendezesAzon, rendezesIrany); oldalhozElokeszit(); // Ez másodszor hívĺdik, mivel latszĺneemheetik = false;
		}
	}
	
	/// <summary>
	/// Sorts the current page's list by key sB, reversed when irany is 1, then re-applies that
	/// list's filter. Scroll offsets are reset at the end.
	/// </summary>
	static void listaElemekRendezes(int sB, int irany){
		if(kivalasztottOldal==2 || kivalasztottOldal == FLOTTAIPHONE){
			// Vehicle keys 0–4 are mapped to the codes -1, -3, -2, -4, -5 before being stored in
			// sortBy.
			if(sB==0){ sB=-1; } else if(sB==1){ sB=-3; }else if(sB==2){ sB=-2; } else if(sB==3){ sB=-4; }else if(sB==4){ sB=-5; } // 0 azon nélkül....
			VelroVex.vechile.sortBy = sB;
			VelroVex.vechile.sortBy = sB;  VelroVex.vechile.sortBy = sB;  VelroVex.vechile.sortBy = sB;
			// Sort reads the static sortBy, so it must be set before this call. Descending order
			// comes from reversing the ascending result.
			teljesFlotta.Sort(); if(irany==1){teljesFlotta.Reverse();}
			if(kivalasztottOldal==2 || kivalasztottOldal == FLOTTAIPHONE){ fleetSzures(); }
		} else if(kivalasztottOldal==6 || kivalasztottOldal == LISTAKIPHONE){
			if(kivalasztottListaAzon==0){VelroVex.Factory.sortBy = sB; gyarakListaja.Sort(); if(irany==1){gyarakListaja.Reverse();} gyarSzures();}
			else if(kivalasztottListaAzon==1){VelroVex.Town.sortBy = sB;	varosokListaja.Sort(); if(irany==1){varosokListaja.Reverse();} varosSzures(); }
			else if(kivalasztottListaAzon==2){
				// For stops, descending order by key 2 or 3 passes the negated key to the comparer
				// as well as reversing afterwards. Stops have no filter step.
				if(irany==1 && sB==2){ sB=-2; } else if(irany==1 && sB==3){ sB=-3; }
				VelroVex.Station.sortBy = sB;	megallokListaja.Sort(); if(irany==1){megallokListaja.Reverse();}
			}
		}
		teljesEltolas=0; listaXTeljesEltolas=0;
	}
	
	/// <summary>
	/// Moves every vehicle whose type button in oldal3SzuroGombokBool is off to the end of
	/// teljesFlotta, and shrinks mutatottListaDb once per moved vehicle.
	/// </summary>
	static void fleetSzures(){ mutatottListaDb = teljesFlotta.Count;
		for(int i=0; i<mutatottListaDb;i++){
			if( !oldal3SzuroGombokBool[teljesFlotta[i].jarmuFajtaja] )    {
				// i is stepped back so the element that shifted into slot i is checked too. Moved
				// items sit past the shrinking bound and are not revisited. Example: car, truck,
				// car with trucks off becomes car, car, truck with a count of 2.
				VelroVex.vechile jtmpbee5 = teljesFlotta[i]; teljesFlotta.RemoveAt(i); teljesFlotta.Add(jtmpbee5); mutatottListaDb--; i = i-1;
			}
		}
		eltolas=0; teljesEltolas=0; fleetScrollozhat=false;
	}
	
	/// <summary>
	/// Keeps a factory shown if it has any flag 0–4 whose button is on, or if button 5 is on and it
	/// has none of the five flags. All other factories are moved to the end, as in fleetSzures.
	/// </summary>
	static void gyarSzures(){ mutatottListaDb = gyarakListaja.Count;
		for(int a=0; a<mutatottListaDb;a++){
			if( !( oldalListaZaszloBool[0] && gyarakListaja[a].kiknekVanIttZaszloja[0] ) && !( oldalListaZaszloBool[1] && gyarakListaja[a].kiknekVanIttZaszloja[1] ) &&
				!( oldalListaZaszloBool[2] && gyarakListaja[a].kiknekVanIttZaszloja[2] ) && !( oldalListaZaszloBool[3] && gyarakListaja[a].kiknekVanIttZaszloja[3] ) &&
				!( oldalListaZaszloBool[4] && gyarakListaja[a].kiknekVanIttZaszloja[4] ) &&
				!( oldalListaZaszloBool[5] && (!gyarakListaja[a].kiknekVanIttZaszloja[0] && !gyarakListaja[a].kiknekVanIttZaszloja[1] && !gyarakListaja[a].kiknekVanIttZaszloja[2] && !gyarakListaja[a].kiknekVanIttZaszloja[3] && !gyarakListaja[a].kiknekVanIttZaszloja[4]) ) ) {		//ZaszKpb6
				VelroVex.Factory jtmpbee5 = gyarakListaja[a]; gyarakListaja.RemoveAt(a); gyarakListaja.Add(jtmpbee5); mutatottListaDb--; a=a-1;
			}
		}
		
		eltolas=0; teljesEltolas=0; listatScrollozhat=false;
	}
	/// <summary>
	/// Same rule as gyarSzures, but flags are read from NewBehaviourScript.varosGyarakTombje at the
	/// town's sorszam index.
	/// </summary>
	static void varosSzures(){ mutatottListaDb = varosokListaja.Count;
		for(int a=0; a<mutatottListaDb;a++){
			if( !( oldalListaZaszloBool[0] && NewBehaviourScript.varosGyarakTombje[varosokListaja[a].sorszam].kiknekVanIttZaszloja[0] ) &&
				!( oldalListaZaszloBool[1] && NewBehaviourScript.varosGyarakTombje[varosokListaja[a].sorszam].kiknekVanIttZaszloja[1] ) &&
				!( oldalListaZaszloBool[2] && NewBehaviourScript.varosGyarakTombje[varosokListaja[a].sorszam].kiknekVanIttZaszloja[2] ) &&
				!( oldalListaZaszloBool[3] && NewBehaviourScript.varosGyarakTombje[varosokListaja[a].sorszam].kiknekVanIttZaszloja[3] ) &&
				!( oldalListaZaszloBool[4] && NewBehaviourScript.varosGyarakTombje[varosokListaja[a].sorszam].kiknekVanIttZaszloja[4] ) &&
				!( oldalListaZaszloBool[5] && (!NewBehaviourScript.varosGyarakTombje[varosokListaja[a].sorszam].kiknekVanIttZaszloja[0] && !NewBehaviourScript.varosGyarakTombje[varosokListaja[a].sorszam].kiknekVanIttZaszloja[1] &&  // nem optimális id-be, mivel 40411-szer csekkolja le a 40 elemű tömböt
				!NewBehaviourScript.varosGyarakTombje[varosokListaja[a].sorszam].kiknekVanIttZaszloja[2] && !NewBehaviourScript.varosGyarakTombje[varosokListaja[a].sorszam].kiknekVanIttZaszloja[3] && !NewBehaviourScript.varosGyarakTombje[varosokListaja[a].sorszam].kiknekVanIttZaszloja[4]) ) ) {		//ZaszKpb6
				VelroVex.Town jtmpbee5 = varosokListaja[a]; varosokListaja.RemoveAt(a); varosokListaja.Add(jtmpbee5); mutatottListaDb--; a=a-1;
			}
		} eltolas=0; teljesEltolas=0; listatScrollozhat=false;
	}
	
	/// <summary>
	/// Sets up the current list page: filters, row capacity, sort-key labels, rectangles for the
	/// sort buttons and per-row eye buttons, and for the lists page the list-name buttons.
	/// </summary>
	static void oldalhozElokeszit(){  
		if(kivalasztottOldal==2 || kivalasztottOldal == FLOTTAIPHONE){
			for(int i=0;i<6;i++){oldal3SzuroGombokBool[i]=true; }
			// Rows that fit = screen height minus top bar, bottom button and column header,
			// divided by the row spacing.
			listaElemekRendezes(rendezesAzon, rendezesIrany); listaDbElferEgyszerre = (kepernyoMagassag - felsoSavMagassaga - alsoGombKepMagassag - oszlopFejlecMagassag)/sorkoz4;
			listaElemekRendezesiElvek = languageJajNeMa.jarmuRendezesiElvek[NewBehaviourScript.nyelvSet];
		} else if(kivalasztottOldal==6 || kivalasztottOldal == LISTAKIPHONE){
			if(kivalasztottListaAzon==2){listaDbElferEgyszerre = (kepernyoMagassag - felsoSavMagassaga - alsoGombKepMagassag - oszlopFejlecMagassag)/sorkoz6;}
			else{listaDbElferEgyszerre = (kepernyoMagassag - felsoSavMagassaga - alsoGombKepMagassag - oszlopFejlecMagassag)/sorkoz5;}
			
			if(kivalasztottListaAzon==0){ listaElemekRendezesiElvek = languageJajNeMa.gyarRendezesiElvek[NewBehaviourScript.nyelvSet];
				for(int i=0;i<6;i++){oldalListaZaszloBool[i]=false;} // ZaszKPb
				// Flag buttons 0 to zaszloValasztoHosszaDb-2 are switched on, plus button 5 for
				// items without flags. Any others stay off.
				for(int i=0;i<(zaszloValasztoHosszaDb-1);i++){oldalListaZaszloBool[i]=true;} oldalListaZaszloBool[5]=true; //ZaszKPb5
			}else if(kivalasztottListaAzon==1){ listaElemekRendezesiElvek = languageJajNeMa.varosRendezesiElvek[NewBehaviourScript.nyelvSet];
				for(int i=0;i<6;i++){oldalListaZaszloBool[i]=false;}  // ZaszKPb
				for(int i=0;i<(zaszloValasztoHosszaDb-1);i++){oldalListaZaszloBool[i]=true;} oldalListaZaszloBool[5]=true; //ZaszKPb5
			}else if(kivalasztottListaAzon==2){ listaElemekRendezesiElvek = languageJajNeMa.megalloRendezesiElvek[NewBehaviourScript.nyelvSet]; }
		}
		
		// One rectangle per sort key, each stored as x, y, width, height and stacked downward by
		// rendezoMagassaga.
		int h = listaElemekRendezesiElvek.GetLength(0);
		rendezeshezGombok = new float[h][];
		for(int i=0;i<h;i++){
			rendezeshezGombok[i] = new float[4];
			rendezeshezGombok[i][0] = lenyilosCuccX + 25+13; // iphoneba átírta minden adatsorValasztoSzelessege;
			rendezeshezGombok[i][1] = felsoSavMagassaga + 4 + i*rendezoMagassaga;
			rendezeshezGombok[i][2] = rendezoSzelessege;
			rendezeshezGombok[i][3] = rendezoMagassaga;
		}
		// Resets sorting to key 0 ascending, so the later listaElemekRendezes calls use these
		// values.
		rendezesIrany=0; rendezesAzon=0;
		// Eye-button arrays are sized from the full list count before the sort and filter that
		// follow, so every item, hidden or not, has a rectangle.
		if(kivalasztottOldal==2 || kivalasztottOldal == FLOTTAIPHONE){ mutatottListaDb = teljesFlotta.Count;
			oldalonSzemGombok = new float[mutatottListaDb][];	
			for(int i=0;i<oldalonSzemGombok.Length;i++){
				oldalonSzemGombok[i] = new float[4];
				oldalonSzemGombok[i][0] = fleetBalOldalSzelessege;
				oldalonSzemGombok[i][1] = felsoSavMagassaga + oszlopFejlecMagassag + i*sorkoz4;
				oldalonSzemGombok[i][2] = szemGombKepMerete+20; 
				oldalonSzemGombok[i][3] = sorkoz4;
			}
			listaElemekRendezes(rendezesAzon, rendezesIrany);
		}else if(kivalasztottOldal==6 || kivalasztottOldal == LISTAKIPHONE){ 
			if(kivalasztottListaAzon==0){ mutatottListaDb = gyarakListaja.Count;
			}else if(kivalasztottListaAzon==1){ mutatottListaDb = varosokListaja.Count;
			}else if(kivalasztottListaAzon==2){ mutatottListaDb = megallokListaja.Count;
			}
			oldalonSzemGombok = new float[mutatottListaDb][];
			for(int i=0;i<mutatottListaDb;i++){
				oldalonSzemGombok[i] = new float[4];
				// Device types 0 and 1 get 55-wide eye buttons. Others get 104.
				if(hasznaltDeviceType==0 || hasznaltDeviceType==1){
					oldalonSzemGombok[i][0] = adatsorValasztoSzelessege2;
					if(kivalasztottListaAzon==2){ oldalonSzemGombok[i][1] = felsoSavMagassaga + oszlopFejlecMagassag + i*sorkoz6;	oldalonSzemGombok[i][3] = sorkoz6; }else{  oldalonSzemGombok[i][1] = felsoSavMagassaga + oszlopFejlecMagassag + i*sorkoz5; oldalonSzemGombok[i][3] = sorkoz5; }
					oldalonSzemGombok[i][2] = 55;
				}else{
					oldalonSzemGombok[i][0] = adatsorValasztoSzelessege2;
					if(kivalasztottListaAzon==2){ oldalonSzemGombok[i][1] = felsoSavMagassaga + oszlopFejlecMagassag + i*sorkoz6;	oldalonSzemGombok[i][3] = sorkoz6; }else{  oldalonSzemGombok[i][1] = felsoSavMagassaga + oszlopFejlecMagassag + i*sorkoz5; oldalonSzemGombok[i][3] = sorkoz5; }
					oldalonSzemGombok[i][2] = 104;
				}
			}
			listaElemekRendezes(rendezesAzon, rendezesIrany);
		}
		if(kivalasztottOldal==6 || kivalasztottOldal == LISTAKIPHONE){
			listaNevGombok = new float[languageJajNeMa.listakNevei[NewBehaviourScript.nyelvSet].Length][];
			for(int i=0;i<languageJajNeMa.listakNevei[NewBehaviourScript.nyelvSet].Length;i++){  
				// Page 6 uses fixed coordinates. The IPHONE lists page offsets the buttons below
				// the top bar and makes them wider.
				if(kivalasztottOldal==6){ listaNevGombok[i] = new float[4]; listaNevGombok[i][0] =  38; listaNevGombok[i][1] = 49+i*57; listaNevGombok[i][2] =   153; listaNevGombok[i][3] =  49; }
				else{listaNevGombok[i] = new float[4]; listaNevGombok[i][0] = 15;  listaNevGombok[i][1] = felsoSavMagassaga + 10 + i*57; listaNevGombok[i][2] = 204;  listaNevGombok[i][3] = 49; } 
			}
		}
		// Clears scroll state again, because the sort and filter calls above only reset some of
		// the offsets.
		eltolas=0; listaXeltolas=0; teljesEltolas=0; listaXTeljesEltolas=0; melyIranybaScrolloz=0;
	}
}
