/*
 * Turns a tap position into a bottom-bar action: it first decides whether the tap hit the bar at
 * all, then whether it landed on the sliding sub-row, the three fixed icons, a main category icon
 * or a button inside the open category. kinyitottGUI holds the open category and kinyitottGUI2 its
 * open sub-panel, and kinyitottGUIHossza[kinyitottGUI] is how many 59-wide slots the open category
 * inserts, which shifts every later icon right. Opening and closing only set the alsoGUIanimacio
 * flags and the kovKinyitott targets, and taps are swallowed while either flag is non-zero.
 * loadGuiElemnts drops every category's button textures and reloads just the requested one.
 */
using UnityEngine;

public partial class NewBehaviourScript : MonoBehaviour {
	
	//ikonokra kattintott vagy nem, es melyiket nyomta le par: x,y
	bool rakattintottEgyIkonra(Vector2 lastmoiuseposs){
		// The left strip, x under 70 and y between 640 and 720 in the scaled layout, counts as an
		// icon hit straight away.
		if(lastmoiuseposs.x<mainMenuScript.transform2015Width(70) && lastmoiuseposs.y>mainMenuScript.transform2015Height(640) && lastmoiuseposs.y<mainMenuScript.transform2015Height(720)){
			ikonraKattintott=true;
			return true;
		}
		//belerakattint, es ilyenkor ne toroljunk barmit, es bele is katt:
		if(alsoIkonFolottVan(lastmoiuseposs))return false;
		//hogy nagyobb ker folottunk legyen az a baj h nem baszhatom 1 billentyuvel
		//a: akkor is ha nincs nagyobb ikon des valahol egy picit felette vagyok
		//b: akkor is ha nagyobb ikon van de a magassaga (kinyitottGUIHossza[kinyitottGUI]*GUIszorzo*59)
		//		de ami en nyomtam meg a legmagasabb gomb attol meg kicsit jobbra van
		if((kinyitottGUI==-1 && lastmoiuseposs.x>mainMenuScript.transform2015Width(413)) || 
		   (kinyitottGUI>-1 && lastmoiuseposs.x>mainMenuScript.transform2015Width(413+(kinyitottGUIHossza[kinyitottGUI])*59)))
		if(kinyitottGUI!=6 || mitValasztottAJatekos!=REPTEREPITES || lastmoiuseposs.y<=0 || lastmoiuseposs.x>=mainMenuScript.transform2015Width(413+(kinyitottGUIHossza[kinyitottGUI])*59+150))
			return false;
		
		//protecting the game:
		if(alsoGUIanimacio>0 || alsoGUIanimacio2>0){
			// While a panel is opening or closing, the tap is consumed but changes nothing, so a
			// second tap cannot retarget a panel mid-animation.
			return true;
		}
		
		//feliratt:
		if(vW.Visible){
			// Every accepted tap first hides the vW panel and the factory and station info boxes.
			vW.showHide(false,false);
		}
		GenerateLevel.gyarInfokEltuntetese();
		GenerateLevel.allomasInfokEltuntetese();
		
		//ha vmelyik tobbis ikonra kattintunk:
		int fsELtol=0;
		if(felcsuszoDarab>0){
			// fsELtol moves the sub-row hit area to where the sliding strip sits, and it stays 0
			// when no strip is shown.
			fsELtol=(-50)+((kinyitottGUI2*50)+(VASUTIJELZOEPITES+50))+(kinyitottGUI*55)-((felcsuszoSzelesseg-150)/2);
		}
		int i=6;
		// Taps higher than 55 go to the sliding sub-row: a slot index is worked out from x, the
		// slot is highlighted and stored, and no mesh rebuild happens.
		if(lastmoiuseposs.y>mainMenuScript.transform2015Height(55)){
			i=0;
			if(kinyitottGUI==3 && kinyitottGUI2==0){
				// If transform2015Width were the identity, x 480 with fsELtol 0 would give
				// (480-150)/100 = 3, and the result is clamped to 0..6.
				i=(int)(lastmoiuseposs.x+mainMenuScript.transform2015Width(-fsELtol-150))/(int)mainMenuScript.transform2015Width(100);
				if(i<0){
					i=0;
				}
				if(i>6){
					i=6;
				}
			}else if(kinyitottGUI<5){
				// Categories below 5 use 100-wide slots and are not clamped here.
				i=(int)(lastmoiuseposs.x-mainMenuScript.transform2015Width(fsELtol))/(int)mainMenuScript.transform2015Width(100);
			}else if(kinyitottGUI==5){
				// Category 5 uses 120-wide slots, capped at 3.
				i=(int)(lastmoiuseposs.x-mainMenuScript.transform2015Width(fsELtol))/(int)mainMenuScript.transform2015Width(120);
				if(i>3){
					i=3;
				}
			}else{
				// The remaining categories have uneven slots of 138, 154 and 190, so the bounds
				// add up: an offset of 300 is past 292 but under 482, giving slot 2.
				int sdfgsdrg=(int)(lastmoiuseposs.x-mainMenuScript.transform2015Width(fsELtol));
				if(sdfgsdrg < mainMenuScript.transform2015Width(138)){
					i=0;
				}else if(sdfgsdrg < mainMenuScript.transform2015Width(138+154)){
					i=1;
				}else if(sdfgsdrg < mainMenuScript.transform2015Width(138+154+190)){
					i=2;
				}else{
					i=3;
				}
			}
			// Only the first felcsuszoDarab buttons are tinted, with the chosen one lighter.
			for(int j=0;j<felcsuszoDarab;j++){
				alsoGUI3[j].color=i==j?new Color(1,1,1,0.5f):new Color(0.5f,0.5f,0.5f,0.5f);
			}
			kivalaszottAlmenupont=i;
			hangotIde(2);
			return true;
		}
		
		//ha a feliratra nyom:
		if(lastmoiuseposs.x<mainMenuScript.transform2015Width(59*3)){
			// The first three 59-wide slots are fixed: 0 opens lexikonbaBelepes, 1 opens the
			// statistics, 2 toggles the on-map labels.
			i=(int)lastmoiuseposs.x/(int)mainMenuScript.transform2015Width(59);
			if(i==0){
				lexikonbaBelepes();
			}
			//highscore persze
			if(i==1){
				statisztikaBe();
			}
			//feliratbeki/kieki on/off:
			if(i==2){
				// The toggle is copied to GenerateLevel, clears the label currently shown when
				// switching off, swaps the icon and rebuilds the mesh.
				textsOn=!textsOn;
				GenerateLevel.feliratKiirasLegyene=textsOn;
				if(!textsOn){
					GenerateLevel.aktualisFeliratEltuntetes();
				}
				alsoGUI[2].texture=buildingsonandoff[textsOn?0:1];
				meshing(false);
			}
			return true;
			
		}
		//azutan sorbanalgatyasan oszloponkent vegezzuk az i koordinatara ratozest
		//es hogy akkor mit csurtoljak el majd a kieso guin beloul:
		if((kinyitottGUI==-1 && lastmoiuseposs.x<mainMenuScript.transform2015Width(413)) || lastmoiuseposs.x<mainMenuScript.transform2015Width(59*kinyitottGUI+59)){
			// Columns left of the open category map directly. Columns past its inserted slots are
			// shifted back by kinyitottGUIHossza. Those in between are counted from the open
			// category.
			i=(int)lastmoiuseposs.x/(int)mainMenuScript.transform2015Width(59);
		}else if(kinyitottGUI>-1 && lastmoiuseposs.x>mainMenuScript.transform2015Width(59*kinyitottGUI+(kinyitottGUIHossza[kinyitottGUI])*59-59+VASUTIHIDEPITES)){
			i=((int)lastmoiuseposs.x+(int)mainMenuScript.transform2015Width(-(kinyitottGUIHossza[kinyitottGUI])*59-VASUTIHIDEPITES))/(int)mainMenuScript.transform2015Width(59)+(kinyitottGUIHossza[kinyitottGUI]);				
		}else if(kinyitottGUI>-1){
			i=(int)(lastmoiuseposs.x+mainMenuScript.transform2015Width((-kinyitottGUI*59)))/(int)mainMenuScript.transform2015Width(59)+kinyitottGUI;
		}
		// The index is capped at the last icon, 6 plus any inserted slots.
		if(kinyitottGUI==-1 && i>6){
			i=6;
		}else if(kinyitottGUI>-1 && i>6+(kinyitottGUIHossza[kinyitottGUI])){
			i=6+(kinyitottGUIHossza[kinyitottGUI]);
		}
		
		//ha kattintottnak vmire:
		if(kinyitottGUI > -1 && i>kinyitottGUI && i<=kinyitottGUI+(kinyitottGUIHossza[kinyitottGUI])){
			// An index inside the open category's slots is a sub-button; subtracting
			// kinyitottGUI+1 makes it 0-based, so with category 3 open, index 5 becomes sub-button
			// 1.
			i-=((kinyitottGUI+1));
			
			
			/////////////////////////////////////////////////
			bool kinyitasiVagyBezarasiEsemany=false;
			// Tapping the open sub-button closes it. If nothing is open and no animation runs, the
			// new one opens at once; otherwise the current one closes and kovKinyitottGUI2 holds
			// the next.
			if(i==kinyitottGUI2){
				kinyitasiVagyBezarasiEsemany=true;
				alsoGUIanimacio2=-1;
				kovKinyitottGUI2=-1;
			}else{
				if(alsoGUIanimacio2==0 && kinyitottGUI2==-1){
					kinyitottGUI2=i;
					alsoGUIanimacio2=1;
				}else{
					alsoGUIanimacio2=-1;
					kovKinyitottGUI2=i;
				}
			}
			//oszlop vizualis gizelese ha valamit mar kijeloltem:
			if(kijeloloIzei[7]>0){
				talajKijeloles(0,0,0,0,0,0,0,0);
				kijeloloIzei[7]=-1;
			}
			// The tool is reset here and set again only when a sub-button was picked rather than
			// toggled shut, so re-tapping the open sub-button leaves no tool chosen.
			mitValasztottAJatekos=-1;
			
			if(!kinyitasiVagyBezarasiEsemany){
			
				// The category and sub-index give the tool code, and unlisted indices keep -1.
				// Category 4 reorders its first five: 1→2, 2→3, 3→4, 4→1.
				switch(kinyitottGUI){
				case 3:
					if (i==0){mitValasztottAJatekos=SINEPITES;}
					if (i==1){mitValasztottAJatekos=VASUTIDEPOEPITES;}
					if (i==2){mitValasztottAJatekos=VASUTALLOMASEPITES;}
					if (i==3){mitValasztottAJatekos=VASUTIJELZOEPITES;}
					if (i==4){mitValasztottAJatekos=VASUTIHIDEPITES;}
					if (i==5){mitValasztottAJatekos=VASUTIALAGUTEPITES;}
					if (i==6){mitValasztottAJatekos=6;}
					if (i==7){mitValasztottAJatekos=7;}
					if (i==8){mitValasztottAJatekos=8;}
					if (i==9){mitValasztottAJatekos=9;}
				break;
				case 4:
					if (i==0){mitValasztottAJatekos=0;}
					if (i==4){mitValasztottAJatekos=1;}
					if (i==5){mitValasztottAJatekos=5;}
					if (i==1){mitValasztottAJatekos=2;}
					if (i==2){mitValasztottAJatekos=3;}
					if (i==3){mitValasztottAJatekos=4;}
					if (i==6){mitValasztottAJatekos=6;}
					if (i==7){mitValasztottAJatekos=7;}
					if (i==8){mitValasztottAJatekos=8;}
					if (i==9){mitValasztottAJatekos=9;}
				break;
				case 5:
					if (i==0){mitValasztottAJatekos=KIKOTOEPITES;}
					if (i==1){mitValasztottAJatekos=HAJODEPOEPITES;}
					if (i==2){mitValasztottAJatekos=BOJAEPITES;}
					if (i==3){mitValasztottAJatekos=6;}
					if (i==4){mitValasztottAJatekos=7;}
					if (i==5){mitValasztottAJatekos=8;}
					if (i==6){mitValasztottAJatekos=9;}
				break;
				case 6:
					if (i==0){mitValasztottAJatekos=REPTEREPITES;}
					if (i==1){mitValasztottAJatekos=6;}
					if (i==2){mitValasztottAJatekos=7;}
					if (i==3){mitValasztottAJatekos=8;}
					if (i==4){mitValasztottAJatekos=9;}
				break;
				}
				
				
				
			}
			
		}else{
			//le fogok tolni lefele ha ezt nyomom meg:
			if(kinyitottGUI > -1 && i>kinyitottGUI+(kinyitottGUIHossza[kinyitottGUI])){
				// Icons right of the inserted slots are shifted back so i names the main icon
				// itself.
				i-=(kinyitottGUIHossza[kinyitottGUI]);
			}
			
			// Tapping the open category closes both levels and parks the strip off-screen with
			// zero size. With felcsuszoDarab at 0, the offset and tint loop stop applying.
			if(i==kinyitottGUI){
				//ha bezarom
				alsoGUIanimacio=-1;
				kovKinyitottGUI=-1;
				alsoGUIanimacio2=-1;
				kovKinyitottGUI2=-1;
				//feher csik aminek a hossza ki lesz szedve a
				alsoGUIFelcsuszoCsik.pixelInset = new Rect(-100*GUIszorzo, -100*GUIszorzo, 0, 0);
				felcsuszoDarab=0;
			}else{
				// From a fully closed bar the category opens directly and is also stored in
				// elozoKinyitottGUI; otherwise the current one closes and kovKinyitottGUI queues
				// the new one.
				if(alsoGUIanimacio==0 && kinyitottGUI==-1){
				//ha ez lesz az elso
					elozoKinyitottGUI=kinyitottGUI=i;
					alsoGUIanimacio=1;
					kinyitottGUI2=-1;
					for(int ajk=0;ajk<7;ajk++){
						alsoGUI3[ajk].enabled=false;
					}
					//tesze ki a vmi
					alsoGUIFelcsuszoCsik.pixelInset = new Rect(-100*GUIszorzo, -100*GUIszorzo, 0, 0);
				}else{
				//ha vmelyiket bezarni kene es vmit meg pj nyitni:
					alsoGUIanimacio=-1;
					kovKinyitottGUI=i;
					kinyitottGUI2=-1;
					for(int ajk=0;ajk<7;ajk++){
						alsoGUI3[ajk].enabled=false;
					}
					//tesze ki a vmi
					alsoGUIFelcsuszoCsik.pixelInset = new Rect(-100*GUIszorzo, -100*GUIszorzo, 0, 0);
				}
			}
			mitValasztottAJatekos=-1;
		}
		// Any main-bar change rebuilds the mesh and the scroll-dependent layout before the tap is
		// reported as handled.
		meshing(false);
		recalculateAfterScrolling();
		ikonraKattintott=true;
		hangotIde(2);
		return true;
	}
	
	
	
	//kivalt 1 gumot erte
	void loadGuiElemnts(int melyiket){
		// All four categories are cleared first, so at most one category's textures stay
		// referenced; an unknown number leaves all of them cleared.
		for(int i=0;i<VASUTIHIDEPITES;i++){
			buszNembenyomott[i]=buszBenyomott[i]=null;
		}
		for(int i=0;i<5;i++){
			repcsiBenyomott[i]=repcsiNembenyomott[i]=null;
		}
		for(int i=0;i<9;i++){
			hajcsiBenyomott[i]=hajcsiNembenyomott[i]=null;
		}
		for(int i=0;i<VASUTIHIDEPITES;i++){
			sihuhuciBenyomott[i]=sihuhuciNembenyomott[i]=null;
		}
		// The case numbers match the kinyitottGUI category numbers used above.
		switch(melyiket){
		case 4:
			for(int i=0;i<VASUTIHIDEPITES;i++){
				buszNembenyomott[i]=(Texture)Resources.Load(buszNembenyomottNev[i]);
				buszBenyomott[i]=(Texture)Resources.Load(buszBenyomottNev[i]);
			}
		break;
		case 6:
			for(int i=0;i<5;i++){
				repcsiNembenyomott[i]=(Texture)Resources.Load(repcsiNembenyomottNev[i]);
				repcsiBenyomott[i]=(Texture)Resources.Load(repcsiBenyomottNev[i]);
			}
		break;
		case 5:
			// Only seven of the nine ship slots are loaded.
			for(int i=0;i<7;i++){
				hajcsiNembenyomott[i]=(Texture)Resources.Load(hajcsiNembenyomottNev[i]);
				hajcsiBenyomott[i]=(Texture)Resources.Load(hajcsiBenyomottNev[i]);
			}
		break;
		case 3:
			for(int i=0;i<VASUTIHIDEPITES;i++){
				sihuhuciNembenyomott[i]=(Texture)Resources.Load(sihuhuciNembenyomottNev[i]);
				sihuhuciBenyomott[i]=(Texture)Resources.Load(sihuhuciBenyomottNev[i]);
			}
		break;
		}
	}
}
