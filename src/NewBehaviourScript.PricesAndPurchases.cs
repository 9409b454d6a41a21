/*
 * Prices buildings by type code and applies those prices to the player's money or to an AI entry's
 * tallies when buying or selling. It also formats the money label, hands out free station and
 * depot slots, gives stations to factories, and rolls the yearly statistics arrays over at year
 * change. Shared static state ties the methods together: haIdeEpitunkHanyFatRombolunkLe sets
 * ennyiDarabotNemKellLevonniMertTokugyanolyanSintAkartunkEpiteni, and vasarolIlyet then reads it
 * when charging GenerateLevel.utolsoTorlesAra. At year change, the summary row is computed before
 * the history is shifted, so the closing year is saved.
 */
using UnityEngine;

public partial class NewBehaviourScript : MonoBehaviour {

	/// <summary>
	/// Returns the unit price times db, so type 0 with db 3 gives 1935. Types 23 to 25 and 1000 to
	/// 1300 use gyarSzam as the unit price. Types 17 to 20 and unknown codes return 0 whatever db
	/// is. Type -1 is the per-tree price that vasarolIlyet uses for cleared trees.
	/// </summary>
	public static int mennyiAzAra(int t, int db){
		switch(t) {
			case -1: return 115*db; // 115 FA
			case 0: return 645*db; // 645 SINEK
			case 1: return 865*db; // 865 UTKOROSODES
			case 101: return 1350*db; // 1350 FOLD GAZ FURAT - FOLD GAVZ FURAT allomast resze minthogy allomashoz kell az ara jelenleg, nem epitheto
			case 2: return 1580*db; // 1580 KOTOJELZO
			case 3: return 1275*db; // 1275 REPTER
			case 4: return 1275*db; // 1275 RAKODO
			case 5: return 1785*db; // 1785 FOMERNOKSEGI EPULET
			case 6: return 190*db; // 190 MEDVE ALLOMAS
			case 7: return 780*db; // 780 BETON ALLOMAS
			case 8: return 1020*db; // 1020 BETON DEPO
			case 9: return 940*db; // 940 FAI DEPO
			case 13: return 355*db; // GARAZS
			case 10: return 694*db; // 694 Jelzoepulet
			case 110: return 1105*db; // 1105 kereszteletilepos jelzo
			case 11: return 2165*db; // 2165 dupla sines hid
			case 12: return 1487*db; // 1487 dupla sinek keresztezodese
			case 14: return 1608*db; // 1608 dupla siba hid
			case 15: return 185*db; // 185 urlap
			case 16: return 0*db; // 0 allomasok kombinalasa
			case 17: return 0;
			case 18: return 0;
			case 19: return 0;
			case 20: return 0;
			case 21: return 1060*db; // 1060 gozalto elvalaszto epulet
			case 22: return 2120*db; // 2120 fold gaz kut
			case 23: return gyarSzam*db; // GYAROS ÉPÜLET - mappa
			case 24: return gyarSzam*db; // GYAROS ÉPÜLET - mappa
			case 25: return gyarSzam*db; // GYAROS ÉPÜLET - mappa
			case 26: return 20500*db;	 // COMPUTER - mappa
			case 27: return 40250*db;
			case 28: return 64100*db;
			case 29: return 90200*db;
			case 1000: return gyarSzam*db; // GYAROS ÉPÜLET - mappa
			case 1100: return gyarSzam*db; // GYAROS ÉPÜLET - mappa
			case 1200: return gyarSzam*db; // GYAROS ÉPÜLET - mappa
			case 1300: return gyarSzam*db; // GYAROS ÉPÜLET - mappa

			default: return 0; // error
		}	
	}


	/// <summary>
	/// The test is strict, so money exactly equal to the cost fails. When mitadel is 0 or more, the
	/// item being replaced is credited at eladasiErtek times its unit price. The new item's cost,
	/// less that credit, must then stay below jatekosPenze. Error message 5 is shown whenever the
	/// test fails.
	/// </summary>
	private static bool vasarolhateIlyet(int t, int db, int mitadel = -1, bool hibauzenet = false){
		bool visszateresiErtek;
		if(mitadel > -1) {
			visszateresiErtek = ( -eladasiErtek * mennyiAzAra(mitadel,1) + mennyiAzAra(t,db) < jatekosPenze);
		} else {
			visszateresiErtek = ( mennyiAzAra(t,db) < jatekosPenze);
		}
		if(!visszateresiErtek) GenerateLevel.hibaUzenetMegjelenitese(5);
		return visszateresiErtek;

	}
	
	/// <summary>
	/// ki 1 is the player. Any other ki selects row ki-3 of osszesMIKiirandoAdata, and only that
	/// row's column 9 is charged.
	/// </summary>
	public static void vasarolIlyet(int ki, int t, int db=1, int xkoord=0, int ykoord=0){
		if(ki==1) {
			if(!tutorialbanVagyunk){
				enMagam.buildMissions(t);
			}
			// Shows the negative price floating at the given screen point before the charges below
			// are applied.
			GenerateLevel.felszalloBigyoArral(-mennyiAzAra(t,db), xkoord, ykoord);
			// Compares the charge with the drag length. With utolsoTorlesAra 1400 and one matching
			// track piece, the bound is 1400/700*50+50+50 = 200. A 900-unit drag gives 300, which
			// exceeds it, so hibaKod becomes 54.
			if(t == 0 && GenerateLevel.utolsoTorlesAra > 0 && db > 0){
				if(GenerateLevel.utolsoTorlesAra /700 * 50 + 50 + ennyiDarabotNemKellLevonniMertTokugyanolyanSintAkartunkEpiteni*50 < (lastmoiusepos - origimoiusepos).magnitude/3 ) { 
					hibaKod = 54;
				}
			}
			// Same check for SINEPITES, with 600 as the divisor and hibaKod 53.
			if(t == SINEPITES && GenerateLevel.utolsoTorlesAra > 0 && db > 0){
				if(GenerateLevel.utolsoTorlesAra /600 * 50 + 50 + ennyiDarabotNemKellLevonniMertTokugyanolyanSintAkartunkEpiteni*50 < (lastmoiusepos - origimoiusepos).magnitude/3 ) { 
					hibaKod = 53;
				}
			}
			// Deducts the pending amount minus the matching-track count; with 1400 and a count of
			// 2, money drops by 1398. Company value falls by the tree price for epiteskorFaDbSzam
			// trees. Zeroing utolsoTorlesAra stops a later call from charging it again.
			if(GenerateLevel.utolsoTorlesAra != 0) {
				jatekosPenze -= GenerateLevel.utolsoTorlesAra - ennyiDarabotNemKellLevonniMertTokugyanolyanSintAkartunkEpiteni;
				// Row 0 is the current year, and column 0 records this spending for the yearly
				// summary.
				evesKivonatoltAdatok[0][0] -= GenerateLevel.utolsoTorlesAra - ennyiDarabotNemKellLevonniMertTokugyanolyanSintAkartunkEpiteni;
				jatekosVallalatErteke -= mennyiAzAra(-1,epiteskorFaDbSzam);
				GenerateLevel.utolsoTorlesAra = 0;
			}
			felsoPenzFeliratFrissit();
		}
		else {	
			// The AI tally is reduced by the full price from mennyiAzAra.
			osszesMIKiirandoAdata[ki-3][9] -= mennyiAzAra(t,db);
		}
	}
	
	public static void eladIlyet(int ki, int t, int db=1, int xkoord=0, int ykoord=0){
		if(ki==1){
			// Money gets the refund truncated to int, while company value on the next lines gets
			// the untruncated product.
			GenerateLevel.felszalloBigyoArral((int) (eladasiErtek * mennyiAzAra(t,db)), xkoord, ykoord);
				jatekosPenze += (int) (eladasiErtek * mennyiAzAra(t,db)); 
				jatekosVallalatErteke += eladasiErtek * mennyiAzAra(t,db); 
				felsoPenzFeliratFrissit();
		}else{
			// The AI row gains the same truncated refund in column 9.
			osszesMIKiirandoAdata[ki-3][9] += (int) (eladasiErtek * mennyiAzAra(t,db));
		}
	}
	
	/// <summary>
	/// Inserts a comma every three digits from the right. For 1234567, n is 2: the first pass gives
	/// "1234,567" and the second "1,234,567". The -i term skips commas already added. For -1234,
	/// the minus sign is left out of n, giving n 1 and "-1,234".
	/// </summary>
	public static void felsoPenzFeliratFrissit2(){
		string s= "" + (int)jatekosPenze;
		for(int n=(s.Length-1-(jatekosPenze<0?1:0))/3, i=0; i<n; i++) {
			s = s.Substring(0,s.Length-3*i-3-i) + "," + s.Substring(s.Length-3*i-3-i);
		}
		felsoPenz.text = s;
	}

	public static void felsoPenzFeliratFrissit(){
	}

	/// <summary>
	/// Returns the first empty station slot, or -1 when all maxNoOfStations slots are taken.
	/// </summary>
	public static int ujAllomasSorszama(){
		for(int i=0 ; i<maxNoOfStations ; i++) {
			if(allomaspok[i]==null) return i;
		}
		return -1;
	}
	
	/// <summary>
	/// Same first-free search over depok, returning -1 when full.
	/// </summary>
	public static int ujDepoSorszama(){
		for(int i=0 ; i<maxNoOfDepos ; i++) {
			if(depok[i]==null) return i;
		}
		return -1;
	}

	/// <summary>
	/// Only factories of type 0 or 13 get a station here, and null entries are skipped.
	/// </summary>
	public static void stationtaGyaraknak() {
		for(int i=0 ; i<gyarSzam ; i++) {
			if(gyarakTombje[i]!=null) {
				if(gyarakTombje[i].type==0 || gyarakTombje[i].type==13) stationtaGyarnak(gyarakTombje[i]);
			}
		}
	}
	
	/// <summary>
	/// A type 0 factory gets station kind 6, and any other type gets kind 7. The station stores its
	/// own slot index so it can be found in allomaspok later.
	/// </summary>
	public static void stationtaGyarnak(VelroVex.Factory f) {
		int j;
		j = ujAllomasSorszama();		
		if(f.type==0) f.myLittleStation = allomaspok[j] = VelroVex.Station.create(f.pos, 6);
		else f.myLittleStation = allomaspok[j] = VelroVex.Station.create(f.pos, 7);
		allomaspok[j].hanyadikVagyokAStationTombben = j;
		
		// maximumOfAllomasok grows only when the new slot equals it. It tracks the highest used
		// slot while slots are filled in order, and reused holes below it leave it unchanged.
		if(j == maximumOfAllomasok ) maximumOfAllomasok++;
	}
	
	/// <summary>
	/// Index 0 of each yearly array is the current year. The summary is the plain sum of row 0, and
	/// company value and bank balance are snapshots cast to int.
	/// </summary>
	public static void kiszamolEvesOsszesitettAdatok() {
		evesOsszesitettAdatok[0] = 0;
		for(int i=0 ; i<evesKivonatoltAdatok[0].Length ; i++) {
			evesOsszesitettAdatok[0] += (int) evesKivonatoltAdatok[0][i];
		}
		
		evesCegErteke[0] = (int) jatekosVallalatErteke;
		evesBankEgyenleg[0] = (int) jatekosPenze;
	}
	
	
	
	public static void evesKivonatoltAdatokBaszogatasaEvValtaskor() {
		
		// itt evet valtunk, ergo nem beleszalunk ott tartunk, hanem lepunk egyet evvel elore az available atviszunk total toejrt, stb.

		float c=0f;
		// Only positive entries count, over as many columns as there are category names for
		// nyelvSet. If they are 2000 and 1000 and one entry is -500, c is 3000 and column 10 drops
		// by 150.
		for(int i=0 ; i<languageJajNeMa.evesKivonatoltAdatokMegnevezese[nyelvSet].Length ; i++) {
			if(evesKivonatoltAdatok[0][i]>0) c += evesKivonatoltAdatok[0][i];
		}
		evesKivonatoltAdatok[0][10] -= (int) (c * 0.05f);

		// Runs after the 5% deduction, so the saved summary includes it.
		kiszamolEvesOsszesitettAdatok();
		
		// Shifts every history array back one year, and year 99 is dropped. Counting down means
		// each copy reads a slot that has not yet been overwritten.
		for(int i=99 ; i>0 ; i--) {
			for(int j=0 ; j<evesKivonatoltAdatok[i].Length ; j++) {
				evesKivonatoltAdatok[i][j] = evesKivonatoltAdatok[i-1][j];				
			}
			evesOsszesitettAdatok[i] = evesOsszesitettAdatok[i-1];
			evesCegErteke[i] = evesCegErteke[i-1];
			evesBankEgyenleg[i] = evesBankEgyenleg[i-1];
		}
		
		// Clears the current-year row for the new year; the other current-year arrays are left
		// until kiszamolEvesOsszesitettAdatok rewrites them.
		for(int j=0 ; j<evesKivonatoltAdatok[0].Length ; j++) {
			evesKivonatoltAdatok[0][j] = 0f;
		}
	}


	/// <summary>
	/// Returns the number of epuletek cells valued strictly between 2000000 and 3000000 along the
	/// planned track path or building rectangle. It also counts sinek cells whose direction digit
	/// matches the piece being built. These two counts feed the charge and drag-length checks in
	/// vasarolIlyet.
	/// </summary>
	public int haIdeEpitunkHanyFatRombolunkLe(int mitValasztott, int x, int y, int w, int h, Vector2 epitesKezdeteTOuch, Vector2 lastmoiusepos, int tipus, int kivalaszottAlmenupont, int mitEpitunk=0){
		// Picks which sinek digit later counts as already built. Both 1010000 and 10000 have a 1
		// in the 10000s digit and a 0 in the 100000s digit, while 1100000 and 100000 are the
		// reverse. Vertical-leaning drags and submenu 2 select the 10000s digit. The negative
		// value for other choices has no digit equal to 1, so nothing matches.
		if(mitValasztottAJatekos == 0){
			if(kivalaszottAlmenupont == 0 && Mathf.Abs(epitesKezdete.x - epitesvege.x) < Mathf.Abs(epitesKezdete.y - epitesvege.y) || kivalaszottAlmenupont == 2) ezzelhasonlitjukossze = 10100*100; 
			else ezzelhasonlitjukossze = 11000*100; 
		}
		else if(mitValasztottAJatekos == SINEPITES){
			if(kivalaszottAlmenupont == 0 && Mathf.Abs(epitesKezdete.x - epitesvege.x) < Mathf.Abs(epitesKezdete.y - epitesvege.y) || kivalaszottAlmenupont == 2) ezzelhasonlitjukossze = 1000*10; 
			else ezzelhasonlitjukossze = 10000*10; 
		}
		else ezzelhasonlitjukossze = -987654321;
		// Reset on every call, so vasarolIlyet only sees this plan's count.
		ennyiDarabotNemKellLevonniMertTokugyanolyanSintAkartunkEpiteni = 0;

		// Returns 0 at once, before the tree count is reset.
		if(x==0 || y==0) return 0;
		
		faDarabszamEpisteskorMegszamol = 0;
		
		if(mitValasztott == SINEPITES){

			// atlo is the number of diagonal steps from the horizontal drag. For example, 450
			// units on deviceType 2 gives 5, so the loop runs for i up to 5, capped by RAKODOADD.
			if(mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3)		 atlo = (int)(Mathf.Abs(lastmoiusepos.x - origimoiusepos.x) / 90); // 2015 vagy fejlesztes elott
			else if(mainMenuScript.deviceType == 7 ) 					 atlo = (int)(Mathf.Abs(lastmoiusepos.x - origimoiusepos.x) / 70); //2048x1536
			else										 atlo = (int)(Mathf.Abs(mainMenuScript.transformBACK2015Width(lastmoiusepos.x - origimoiusepos.x))/ 80);

			// This branch is taken when the vector from the drag end to its start points within 18
			// degrees of 180 or -180.
			if((kivalaszottAlmenupont == 0 || kivalaszottAlmenupont == 3 || kivalaszottAlmenupont == 4) && 
			   (Mathf.Rad2Deg * Mathf.Atan2(epitesKezdeteTOuch.y - lastmoiusepos.y, epitesKezdeteTOuch.x - lastmoiusepos.x) > 162 || 
			    Mathf.Rad2Deg * Mathf.Atan2(epitesKezdeteTOuch.y - lastmoiusepos.y, epitesKezdeteTOuch.x - lastmoiusepos.x) < -162) ) {

				// Subtracting REPTERADD here and adding it back in each index leaves the walk
				// starting at the original y.
				y -= REPTERADD;
				// The halved indices step x and y in turn: i = 0, 1, 2, 3 visits offsets (0,0),
				// (0,-1), (1,-1), (1,-2). Even steps test the units digit of sinek and odd steps
				// test the hundreds digit.
				for(int i=0; i< RAKODOADD && i < atlo + 1; i++){	 
					if(kivalaszottAlmenupont == 3 || kivalaszottAlmenupont == 0 && Mathf.Rad2Deg * Mathf.Atan2(epitesKezdeteTOuch.y - lastmoiusepos.y, epitesKezdeteTOuch.x - lastmoiusepos.x) > 0
				   ) {
						if ( epuletek[x + i / 2][y + REPTERADD - (i + 1)/2] > 2000000 && epuletek[x + i / 2][y + REPTERADD - (i + 1)/2 ] < 3000000) faDarabszamEpisteskorMegszamol += 1;
						if(i%2 == 0 && sinek[x + i / 2][y + REPTERADD - (i + 1)/2 ]%10 == 1) ennyiDarabotNemKellLevonniMertTokugyanolyanSintAkartunkEpiteni++;
						if(i%2 == 1 && (sinek[x + i / 2][y + REPTERADD - (i + 1)/2]/100)%10 == 1) ennyiDarabotNemKellLevonniMertTokugyanolyanSintAkartunkEpiteni++;
					}
						else if(kivalaszottAlmenupont == 4 || kivalaszottAlmenupont == 0) {
						// This mirror zigzag moves x first: (0,0), (1,0), (1,-1). The digit used
						// for even and odd steps is swapped to match.
						if( epuletek[x + (i + 1) / 2][y + REPTERADD - i / 2 ] > 2000000 && epuletek[x + (i + 1) / 2][y + REPTERADD - i / 2 ] < 3000000) faDarabszamEpisteskorMegszamol += 1;
						if(i%2 == 1 && sinek[x + (i + 1) / 2][y + REPTERADD - i / 2]%10 == 1) ennyiDarabotNemKellLevonniMertTokugyanolyanSintAkartunkEpiteni++;
						if(i%2 == 0 && (sinek[x + (i + 1) / 2][y + REPTERADD - i / 2]/100)%10 == 1) ennyiDarabotNemKellLevonniMertTokugyanolyanSintAkartunkEpiteni++;
					}
				}
			} else if((kivalaszottAlmenupont == 0 || kivalaszottAlmenupont == 3 || kivalaszottAlmenupont == 4) && Mathf.Rad2Deg * Mathf.Atan2(epitesKezdeteTOuch.y - lastmoiusepos.y, epitesKezdeteTOuch.x - lastmoiusepos.x) > -27 && Mathf.Rad2Deg * Mathf.Atan2(epitesKezdeteTOuch.y - lastmoiusepos.y, epitesKezdeteTOuch.x - lastmoiusepos.x) < 27 
			  ){
				
				// Near-zero angles walk toward smaller x. The shift and re-add again cancel, so
				// the walk starts at the original cell.
				x -= REPTERADD;
				for(int i=0; i< RAKODOADD && i < atlo + 1; i++){
					if(kivalaszottAlmenupont == 4 || kivalaszottAlmenupont == 0 && Mathf.Rad2Deg * Mathf.Atan2(epitesKezdeteTOuch.y - lastmoiusepos.y, epitesKezdeteTOuch.x - lastmoiusepos.x) < 0
			   ) {
						if ( epuletek[x + REPTERADD - i / 2][y + (i + 1)/2] > 2000000 && epuletek[x + REPTERADD - i / 2][y + (i + 1)/2] < 3000000) faDarabszamEpisteskorMegszamol += 1;
						if(i%2 == 1 && sinek[x + REPTERADD - i / 2][y + (i + 1)/2 ]%10 == 1) ennyiDarabotNemKellLevonniMertTokugyanolyanSintAkartunkEpiteni++;
						if(i%2 == 0 && (sinek[x + REPTERADD - i / 2][y + (i + 1)/2]/100)%10 == 1) ennyiDarabotNemKellLevonniMertTokugyanolyanSintAkartunkEpiteni++;
					}
					else if(kivalaszottAlmenupont == 3 || kivalaszottAlmenupont == 0) {
						if(epuletek[x + REPTERADD - (i + 1) / 2][y + i / 2] > 2000000 && epuletek[x + REPTERADD - (i + 1) / 2 ][y + i / 2] < 3000000) faDarabszamEpisteskorMegszamol += 1;
						if(i%2 == 0 && sinek[x + REPTERADD - (i + 1) / 2][y + i / 2]%10 == 1) ennyiDarabotNemKellLevonniMertTokugyanolyanSintAkartunkEpiteni++;
						if(i%2 == 1 && (sinek[x + REPTERADD - (i + 1) / 2][y + i / 2]/100)%10 == 1) ennyiDarabotNemKellLevonniMertTokugyanolyanSintAkartunkEpiteni++;
					}
				}
				
			} else if((kivalaszottAlmenupont == 0 || kivalaszottAlmenupont == 5 || kivalaszottAlmenupont == 6) && Mathf.Rad2Deg * Mathf.Atan2(epitesKezdeteTOuch.y - lastmoiusepos.y, epitesKezdeteTOuch.x - lastmoiusepos.x) > 72 && Mathf.Rad2Deg * Mathf.Atan2(epitesKezdeteTOuch.y - lastmoiusepos.y, epitesKezdeteTOuch.x - lastmoiusepos.x) < 117 
			        ){
				// Steep drags measure atlo from the vertical drag with divisors 50, 35 or 40, and
				// the walk uses the tens and thousands digits of sinek.
				if(mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3)		 atlo = (int)Mathf.Abs(lastmoiusepos.y - origimoiusepos.y) / 50;
				else if(mainMenuScript.deviceType == 7 ) 					 atlo = (int)Mathf.Abs(lastmoiusepos.y - origimoiusepos.y) / 35;
				else										 atlo = (int)Mathf.Abs(mainMenuScript.transformBACK2015Height(lastmoiusepos.y - origimoiusepos.y))/ 40;
				
				x -= REPTERADD;
				y -= REPTERADD;
				for(int i=0; i< RAKODOADD && i < atlo + 1; i++) {
					if(kivalaszottAlmenupont == 6 || kivalaszottAlmenupont == 0 && Mathf.Rad2Deg * Mathf.Atan2(epitesKezdeteTOuch.y - lastmoiusepos.y, epitesKezdeteTOuch.x - lastmoiusepos.x) > 90
				   ) {
						if ( epuletek[x + REPTERADD - i / 2][y + REPTERADD - (i + 1) / 2] > 2000000 && epuletek[x + REPTERADD - i / 2 ][y + REPTERADD - (i + 1) / 2] < 3000000) faDarabszamEpisteskorMegszamol += 1;
						if(i%2 == 0 && (sinek[x + REPTERADD - i / 2][y + REPTERADD - (i + 1) / 2]/10)%10 == 1) ennyiDarabotNemKellLevonniMertTokugyanolyanSintAkartunkEpiteni++;
						if(i%2 == 1 && (sinek[x + REPTERADD - i / 2][y + REPTERADD - (i + 1) / 2]/1000)%10 == 1) ennyiDarabotNemKellLevonniMertTokugyanolyanSintAkartunkEpiteni++;
					}
					else if(kivalaszottAlmenupont == 5 || kivalaszottAlmenupont == 0 && Mathf.Rad2Deg * Mathf.Atan2(epitesKezdeteTOuch.y - lastmoiusepos.y, epitesKezdeteTOuch.x - lastmoiusepos.x) <= 90) {
						if(epuletek[x + REPTERADD - (i + 1) / 2][y + REPTERADD - i / 2] > 2000000 && epuletek[x + REPTERADD - (i + 1) / 2 ][y + REPTERADD - i / 2] < 3000000) faDarabszamEpisteskorMegszamol += 1;
						if(i%2 == 1 && (sinek[x + REPTERADD - (i + 1) / 2][y + REPTERADD - i / 2]/10)%10 == 1) ennyiDarabotNemKellLevonniMertTokugyanolyanSintAkartunkEpiteni++;
						if(i%2 == 0 && (sinek[x + REPTERADD - (i + 1) / 2][y + REPTERADD - i / 2]/1000)%10 == 1) ennyiDarabotNemKellLevonniMertTokugyanolyanSintAkartunkEpiteni++;
					}
				}
			} else if((kivalaszottAlmenupont == 0 || kivalaszottAlmenupont == 5 || kivalaszottAlmenupont == 6) && Mathf.Rad2Deg * Mathf.Atan2(epitesKezdeteTOuch.y - lastmoiusepos.y, epitesKezdeteTOuch.x - lastmoiusepos.x) < -72 && Mathf.Rad2Deg * Mathf.Atan2(epitesKezdeteTOuch.y - lastmoiusepos.y, epitesKezdeteTOuch.x - lastmoiusepos.x) > -117
			        ){
				if(mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3)		 atlo = (int)Mathf.Abs(lastmoiusepos.y - origimoiusepos.y) / 50;
				else if(mainMenuScript.deviceType == 7 ) 					 atlo = (int)Mathf.Abs(lastmoiusepos.y - origimoiusepos.y) / 35;
				else										 atlo = (int)Mathf.Abs(mainMenuScript.transformBACK2015Height(lastmoiusepos.y - origimoiusepos.y))/ 40;
				
				for(int i=0; i< RAKODOADD && i < atlo + 1; i++) {
					// The sign test here reads MOUSEPOSITION rather than lastmoiusepos.
					if(kivalaszottAlmenupont == 5 || kivalaszottAlmenupont == 0 && Mathf.Rad2Deg * Mathf.Atan2(epitesKezdeteTOuch.y - MOUSEPOSITION.y, epitesKezdeteTOuch.x - MOUSEPOSITION.x) > -90
				   ) {
						if ( epuletek[x + i / 2][y + (i + 1) / 2] > 2000000 && epuletek[x + i / 2][y + (i + 1) / 2] < 3000000) faDarabszamEpisteskorMegszamol += 1;
						if(i%2 == 1 && (sinek[x + i / 2][y + (i + 1) / 2]/10)%10 == 1) ennyiDarabotNemKellLevonniMertTokugyanolyanSintAkartunkEpiteni++;
						if(i%2 == 0 && (sinek[x + i / 2][y + (i + 1) / 2]/1000)%10 == 1) ennyiDarabotNemKellLevonniMertTokugyanolyanSintAkartunkEpiteni++;
					}
					else if(kivalaszottAlmenupont == 6 || kivalaszottAlmenupont == 0) {
						if(epuletek[x + (i + 1) / 2][y + i / 2] > 2000000 && epuletek[x + (i + 1) / 2 ][y + i / 2] < 3000000) faDarabszamEpisteskorMegszamol += 1;
						if(i%2 == 0 && (sinek[x + (i + 1) / 2][y + i / 2]/10)%10 == 1) ennyiDarabotNemKellLevonniMertTokugyanolyanSintAkartunkEpiteni++;
						if(i%2 == 1 && (sinek[x + (i + 1) / 2][y + i / 2]/1000)%10 == 1) ennyiDarabotNemKellLevonniMertTokugyanolyanSintAkartunkEpiteni++;
					}
				}
				
			} else if(kivalaszottAlmenupont > 2) {
								// Other submenus above 2 that match no angle band count trees only
								// along the zigzag, and leave the track counter at 0.
								if(mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3)		 atlo = (int)Mathf.Abs(lastmoiusepos.y - origimoiusepos.y) / 50;
				else if(mainMenuScript.deviceType == 7 ) 					 atlo = (int)Mathf.Abs(lastmoiusepos.y - origimoiusepos.y) / 35;
				else										 atlo = (int)Mathf.Abs(mainMenuScript.transformBACK2015Height(lastmoiusepos.y - origimoiusepos.y))/ 40;
				
				x -= REPTERADD;
				y -= REPTERADD;
			for(int i=0; i< RAKODOADD && i < atlo + 1; i++) {
					if(kivalaszottAlmenupont == 6 || kivalaszottAlmenupont == 0 && Mathf.Rad2Deg * Mathf.Atan2(epitesKezdeteTOuch.y - lastmoiusepos.y, epitesKezdeteTOuch.x - lastmoiusepos.x) > 90
				   ) {
						if ( epuletek[x + REPTERADD - i / 2][y + REPTERADD - (i + 1) / 2] > 2000000 && epuletek[x + REPTERADD - i / 2 ][y + REPTERADD - (i + 1) / 2] < 3000000) faDarabszamEpisteskorMegszamol += 1;
					}
					else if(kivalaszottAlmenupont == 5 || kivalaszottAlmenupont == 0 && Mathf.Rad2Deg * Mathf.Atan2(epitesKezdeteTOuch.y - lastmoiusepos.y, epitesKezdeteTOuch.x - lastmoiusepos.x) <= 90) {
						if(epuletek[x + REPTERADD - (i + 1) / 2][y + REPTERADD - i / 2] > 2000000 && epuletek[x + REPTERADD - (i + 1) / 2 ][y + REPTERADD - i / 2] < 3000000) faDarabszamEpisteskorMegszamol += 1;
					}
				}
			} else {
				// A negative h or w flips the walk direction. h = -2 and w = 3 cover x and x-1,
				// each against y to y+2. i steps along x and j along y.
				int hIrany = h < 0 ? -1 : 1;
				if(h < 0) h = -h;
				int wIrany = w < 0 ? -1 : 1;
				if(w < 0) w = -w;
				for(int i=0; i<h; i++) {
					for(int j=0; j<w; j++) {
						if(epuletek[x + i*hIrany][y + j*wIrany] > 2000000 && epuletek[x + i*hIrany][y + j*wIrany] < 3000000) faDarabszamEpisteskorMegszamol += 1;
						// The else-if means one cell adds at most one match, even if both digits
						// are set.
						if((sinek[x + i*hIrany][y + j*wIrany]/100000)%10 == 1 && ezzelhasonlitjukossze/100000%10 == 1) {
							ennyiDarabotNemKellLevonniMertTokugyanolyanSintAkartunkEpiteni++;
						}
						else if((sinek[x + i*hIrany][y + j*wIrany]/10000)%10 == 1 && ezzelhasonlitjukossze/10000%10 == 1) {
							ennyiDarabotNemKellLevonniMertTokugyanolyanSintAkartunkEpiteni++;
						}
					}
				}
			}
		}
		else {
			// Non-track builds scan the same signed rectangle. Track matches are counted only when
			// mitValasztottAJatekos is 0.
			int hIrany = h < 0 ? -1 : 1;
			if(h < 0) h = -h;
			int wIrany = w < 0 ? -1 : 1;
			if(w < 0) w = -w;
			for(int i=0; i<h; i++) for(int j=0; j<w; j++) {
				if(epuletek[x + i*hIrany][y + j*wIrany] > 2000000 && epuletek[x + i*hIrany][y + j*wIrany] < 3000000) faDarabszamEpisteskorMegszamol += 1;
				if(mitValasztottAJatekos == 0){
					if((sinek[x + i*hIrany][y + j*wIrany]/100000)%10 == 1 && ezzelhasonlitjukossze/100000%10 == 1) {
						ennyiDarabotNemKellLevonniMertTokugyanolyanSintAkartunkEpiteni++;
					}
					else if((sinek[x + i*hIrany][y + j*wIrany]/10000)%10 == 1 && ezzelhasonlitjukossze/10000%10 == 1) {
						ennyiDarabotNemKellLevonniMertTokugyanolyanSintAkartunkEpiteni++;
					}
				}
			}
		}

		// The tree count is also left in faDarabszamEpisteskorMegszamol for other code to read.
		return faDarabszamEpisteskorMegszamol;
	}
	
	
	
}
