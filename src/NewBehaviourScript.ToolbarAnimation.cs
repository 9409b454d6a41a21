/*
 * Animates the bottom toolbar with two frame counters, each advanced one step per call.
 * alsoGUIanimacio slides the seven main buttons apart and fans out the open menu's sub-buttons.
 * alsoGUIanimacio2 raises or lowers the strip of buildable items for the chosen sub-button. A
 * positive counter means opening, a negative one closing, and zero means idle. A finished opening
 * selects sub-button 0 and starts the strip, and a finished close opens whatever index is queued
 * in kovKinyitottGUI or kovKinyitottGUI2.
 */
using UnityEngine;




public partial class NewBehaviourScript : MonoBehaviour {

	/// <summary>
	/// Each call steps both counters and then lays out the GUI for the new values; branches fire on
	/// exact counter values, so all timing is counted in calls, not seconds.
	/// </summary>
	void updateAlsoGUI() {
		// Opening counts 1..6 and closing -1..-6; 7 or -7 marks the step after the end.
		float animacioHossza = 6; //framenkent valtozo

		// Only one of the two tests can fire in a call, since an incremented positive value stays
		// positive.
		if (alsoGUIanimacio>0)
			    alsoGUIanimacio++;
				if (alsoGUIanimacio<0)
					alsoGUIanimacio--;
		// The step after a finished opening: idle the counter and, if the open menu has
		// sub-buttons, select sub-button 0, start the strip animation and set
		// mitValasztottAJatekos from the menu index (4 gives 0; 3, 5 and 6 give SINEPITES,
		// KIKOTOEPITES and REPTEREPITES).
		if (alsoGUIanimacio== animacioHossza+1)
				{
					alsoGUIanimacio = 0;
					if (kinyitottGUIHossza[kinyitottGUI]>0) {
						kinyitottGUI2=0;
						alsoGUIanimacio2= 1;
						if (kinyitottGUI==4)
								mitValasztottAJatekos=0;
						if (kinyitottGUI==3)
								mitValasztottAJatekos=SINEPITES;
						if (kinyitottGUI==5)
								mitValasztottAJatekos=KIKOTOEPITES;
						if (kinyitottGUI==6)
								mitValasztottAJatekos=REPTEREPITES;
			}
		}
		// Only reached when a close ends with nothing queued, because at -6 a queued menu restarts
		// the counter at 1.
		if (alsoGUIanimacio== -animacioHossza-1)
		{
			alsoGUIanimacio = 0;
		}
		// Progress in sixths: opening 1..6 gives i 1..6, closing -1..-6 gives 5..0, and idle gives
		// 6, the fully open layout; for example -2 gives i = 4.
		float 									i = alsoGUIanimacio<=0?animacioHossza+alsoGUIanimacio:alsoGUIanimacio;

		float x; 
		// x runs 0..5 with i; i = 3 gives x = 2.5, used for the raise and the extra gap.
		x=i/animacioHossza*5;
		// The second opening step swaps the menu button to its pressed texture and enables exactly
		// as many sub-buttons as it owns.
		if (alsoGUIanimacio == 2 && kinyitottGUI >-1)
		{
			alsoGUI[kinyitottGUI].texture=benyomott[kinyitottGUI];
			for (int j=0;j<kinyitottGUIHossza[kinyitottGUI];j++)
			{
				alsoGUI2[j].enabled = true;
			}
		}
		// The matching closing step restores the unpressed texture.
		if (alsoGUIanimacio == -2)
		{
			alsoGUI[kinyitottGUI].texture=nembenyomott[kinyitottGUI];
		}
		
		// Layout only runs while animating; at idle the last layout is left in place.
		if (alsoGUIanimacio !=0) {
			int k;
			for (k=0;k<7;k++){
				// Buttons sit 59 apart; those right of the open one slide right by i/6 of its
				// sub-button count times 59, plus 2x, and the open one rises by 2x. Example: menu
				// 3 open with 5 sub-buttons at i = 3 puts button 4 at 236 + 147.5 + 5 = 388.5
				// before GUIszorzo scaling.
				alsoGUI[k].pixelInset = mainMenuScript.transform2015Rect(new Rect((((k<=2?0:0)+ k*59 + (i/animacioHossza*(kinyitottGUI >= k?0:(kinyitottGUIHossza[kinyitottGUI])*59))+(k<=kinyitottGUI?0:(2f*x))))*GUIszorzo, (5+(k!=kinyitottGUI?0:(2f*x)))*GUIszorzo, 59*GUIszorzo, 59*GUIszorzo), mainMenuScript.Anchor.lowerleft);
				// The companion element follows the same horizontal formula with a 2 unit inset, a
				// fixed -3 bottom and VASUTALLOMASADD height.
				alsoGUI4[k].pixelInset = mainMenuScript.transform2015Rect(new Rect(((2+(k<=2?0:0)+ k*59 + (i/animacioHossza*(kinyitottGUI >= k?0:(kinyitottGUIHossza[kinyitottGUI])*59))+(k<=kinyitottGUI?0:(2f*x))))*GUIszorzo, -3f*GUIszorzo, 48f*GUIszorzo, VASUTALLOMASADD*GUIszorzo), mainMenuScript.Anchor.lowerleft);
			}
			
			// The open button's companion tint moves linearly from 50/256 grey at i = 0 to its
			// menu's end values at i = 6, e.g. menu 4 ends at (256, 0, 0)/256, always at half
			// alpha.
			if (kinyitottGUI == 6)
				alsoGUI4[kinyitottGUI].color = new Color((50f-i/animacioHossza*206f)/256f,(50f+i/animacioHossza*50f)/256f ,(50f-i/animacioHossza*50)/256f, .5f);
			else if (kinyitottGUI == 3)
				alsoGUI4[kinyitottGUI].color = new Color((50f+i/animacioHossza*206f)/256f,(50f+i/animacioHossza*50f)/256f ,(50f-i/animacioHossza*50)/256f, .5f);
			else if (kinyitottGUI == 4)
				alsoGUI4[kinyitottGUI].color = new Color((50f+i/animacioHossza*206f)/256f,(50f-i/animacioHossza*50f)/256f ,(50f-i/animacioHossza*50)/256f, .5f);
			else 
				alsoGUI4[kinyitottGUI].color = new Color((50f-i/animacioHossza*50f)/256f,(50f+i/animacioHossza*206f)/256f ,(50f+i/animacioHossza*206f)/256f, .5f);

			// Guards the array read: an index of 7 or more yields no sub-buttons.
			int kinyitottGUIHossz = (kinyitottGUI >=(animacioHossza+1))?0:kinyitottGUIHossza[kinyitottGUI];

			for (k=0;k<kinyitottGUIHossz;k++){
				// Sub-buttons brighten from 0.3 to 0.5 grey as i grows.
				alsoGUI2[k].color = new Color(0.3f+.2f*i/animacioHossza,.3f+.2f*i/animacioHossza,.3f+.2f*i/animacioHossza, 1);
				// Sub-buttons fan out from the open button's slot: sub-button k sits at
				// i/6*(k+1)*59 past kinyitottGUI*59, its bottom drops from 10 to 5 and its height
				// grows from 49 to 59. Example: menu 3, k = 0, i = 6 gives 236.
				alsoGUI2[k].pixelInset = mainMenuScript.transform2015Rect(new Rect(((i/animacioHossza*(k*59+59) + kinyitottGUI*59))*GUIszorzo, (10-x)*GUIszorzo, 59*GUIszorzo, (49+x*2f)*GUIszorzo), mainMenuScript.Anchor.lowerleft);
				// Called once per shown sub-button on every animated frame, with the open menu
				// index.
				loadGuiElemnts(kinyitottGUI);
				
				// Each menu index has its own unpressed texture array, indexed by sub-button.
				if (kinyitottGUI==3) //masik gui
						alsoGUI2[k].texture = sihuhuciNembenyomott[k];
				if (kinyitottGUI==4) //busz GUI
						alsoGUI2[k].texture = buszNembenyomott[k];
				if (kinyitottGUI==5) //hajos GUI
						alsoGUI2[k].texture = hajcsiNembenyomott[k];
				if (kinyitottGUI==6) //repulos GUI
						alsoGUI2[k].texture = repcsiNembenyomott[k];
				
			}
			// Unused sub-button slots up to VASUTIHIDEPITES collapse to an empty rect, so none is
			// left over from a wider menu.
			for (;k<VASUTIHIDEPITES;k++){
				alsoGUI2[k].pixelInset = new Rect(0, 0, 0, 0);

			}
		}
		// Last closing step: all sub-buttons hide, then a queued menu becomes both current and
		// elozoKinyitottGUI and opening restarts at 1; otherwise no menu stays open.
		if (alsoGUIanimacio== -animacioHossza) {
			for (int k=0;k<VASUTIHIDEPITES;k++){
				alsoGUI2[k].enabled = false;
			}
			if (kovKinyitottGUI>-1) {
				elozoKinyitottGUI=kinyitottGUI = kovKinyitottGUI;
				kovKinyitottGUI = -1;
				alsoGUIanimacio = 1;
			} else
				kinyitottGUI=-1;
		}
			// The strip counter follows the same sign rule; opening ends at VASUTIDEPOEPITES and
			// closing at -11, both returning to idle.
			if (alsoGUIanimacio2>0)
			alsoGUIanimacio2++;
			if (alsoGUIanimacio2<0)
				alsoGUIanimacio2--;
			if (alsoGUIanimacio2==VASUTIDEPOEPITES) {
				alsoGUIanimacio2 = 0;
			}
			if (alsoGUIanimacio2==-11) {
				alsoGUIanimacio2 = 0;
			}

			// Second strip step: reset kivalaszottAlmenupont, show the chosen sub-button pressed,
			// and load the strip for the pair of elozoKinyitottGUI and kinyitottGUI2.
			if (alsoGUIanimacio2 ==2) {
				kivalaszottAlmenupont=0;
				if (elozoKinyitottGUI == 3) {
					alsoGUI2[kinyitottGUI2].texture = sihuhuciBenyomott[kinyitottGUI2];
					// Only the listed sub-buttons are raised to 69 tall; the others get just the
					// texture swap.
					if (kinyitottGUI2<(5) && kinyitottGUI2!=3)
						alsoGUI2[kinyitottGUI2].pixelInset = mainMenuScript.transform2015Rect(new Rect((kinyitottGUI2*59 +59 +elozoKinyitottGUI*59)*GUIszorzo, 5*GUIszorzo, 59*GUIszorzo, 69*GUIszorzo), mainMenuScript.Anchor.lowerleft);
					// Each case loads felcsuszoDarab images by name from Resources, item 0 in
					// white as the selected one and the rest in half grey, all half transparent;
					// the strip width is count times gyarSzam.
					if (kinyitottGUI2==0) {
						felcsuszoDarab=7;
						for (int j=0;j<felcsuszoDarab;j++) {
							alsoGUI3[j].texture = (Texture)Resources.Load (felcsuszoSinNev[j]);
							alsoGUI3[j].enabled = true;
							alsoGUI3[j].color = j==0?new Color(1,1,1,0.5f):new Color(0.5f,0.5f,0.5f,0.5f);
						}
						felcsuszoSzelesseg=felcsuszoDarab*gyarSzam;
					}
					else if (kinyitottGUI2==1) {
						felcsuszoDarab=4;
						for (int j=0;j<felcsuszoDarab;j++) {
							alsoGUI3[j].texture = (Texture)Resources.Load (felcsuszoVonatDepoNev[j]);
							alsoGUI3[j].enabled = true;
							alsoGUI3[j].color = j==0?new Color(1,1,1,0.5f):new Color(0.5f,0.5f,0.5f,0.5f);
						}
						felcsuszoSzelesseg=felcsuszoDarab*gyarSzam;
					}
					else if (kinyitottGUI2==2) {
						felcsuszoDarab=2;
						for (int j=0;j<felcsuszoDarab;j++) {
							alsoGUI3[j].texture = (Texture)Resources.Load (felcsuszoVonatMegalloNev[j]);
							alsoGUI3[j].enabled = true;
							alsoGUI3[j].color = j==0?new Color(1,1,1,0.5f):new Color(0.5f,0.5f,0.5f,0.5f);
						}
						felcsuszoSzelesseg=felcsuszoDarab*gyarSzam;
					}
					else if (kinyitottGUI2==4) {
						felcsuszoDarab=2;
						for (int j=0;j<felcsuszoDarab;j++) {
							alsoGUI3[j].texture = (Texture)Resources.Load (felcsuszoVonatHidNev[j]);
							alsoGUI3[j].enabled = true;
							alsoGUI3[j].color = j==0?new Color(1,1,1,0.5f):new Color(0.5f,0.5f,0.5f,0.5f);
						}
						felcsuszoSzelesseg=felcsuszoDarab*gyarSzam;
					}
					else {
						// A sub-button with no strip sets count and width to zero, which later
						// skips the rise.
						felcsuszoDarab=0;
						felcsuszoSzelesseg=0;
					}
					// Slots past the count lose their texture, so an earlier, longer strip leaves
					// nothing behind.
					for (int j=felcsuszoDarab;j<7;j++) {
						alsoGUI3[j].texture = null;
					}
				}
				else if (elozoKinyitottGUI == 4) {
					// The bus menu repeats the same pattern with its own texture and name arrays.
					alsoGUI2[kinyitottGUI2].texture = buszBenyomott[kinyitottGUI2];
					if (kinyitottGUI2<(5))
						alsoGUI2[kinyitottGUI2].pixelInset = mainMenuScript.transform2015Rect(new Rect((kinyitottGUI2*59 +59 +elozoKinyitottGUI*59)*GUIszorzo, 5*GUIszorzo, 59*GUIszorzo, 69*GUIszorzo), mainMenuScript.Anchor.lowerleft);
					if (kinyitottGUI2==0) {
						felcsuszoDarab=3;
						for (int j=0;j<felcsuszoDarab;j++) {
							alsoGUI3[j].texture = (Texture)Resources.Load (felcsuszoUtNev[j]);
							alsoGUI3[j].enabled = true;
							alsoGUI3[j].color = j==0?new Color(1,1,1,0.5f):new Color(0.5f,0.5f,0.5f,0.5f);
						}
						felcsuszoSzelesseg=felcsuszoDarab*gyarSzam;
					}
					else if (kinyitottGUI2==1) {
						felcsuszoDarab=4;
						for (int j=0;j<felcsuszoDarab;j++) {
							alsoGUI3[j].texture = (Texture)Resources.Load (felcsuszoDepoNev[j]);
							alsoGUI3[j].enabled = true;
							alsoGUI3[j].color = j==0?new Color(1,1,1,0.5f):new Color(0.5f,0.5f,0.5f,0.5f);
						}
						felcsuszoSzelesseg=felcsuszoDarab*gyarSzam;
					}
					else if (kinyitottGUI2==2) {
						felcsuszoDarab=6;
						for (int j=0;j<felcsuszoDarab;j++) {
							alsoGUI3[j].texture = (Texture)Resources.Load (felcsuszoMegalloNev[j]);
							alsoGUI3[j].enabled = true;
							alsoGUI3[j].color = j==0?new Color(1,1,1,0.5f):new Color(0.5f,0.5f,0.5f,0.5f);
						}
						felcsuszoSzelesseg=felcsuszoDarab*gyarSzam;
					}
					else if (kinyitottGUI2==3) {
						felcsuszoDarab=6;
						for (int j=0;j<felcsuszoDarab;j++) {
							alsoGUI3[j].texture = (Texture)Resources.Load (felcsuszoRakodoNev[j]);
							alsoGUI3[j].enabled = true;
							alsoGUI3[j].color = j==0?new Color(1,1,1,0.5f):new Color(0.5f,0.5f,0.5f,0.5f);
						}
						felcsuszoSzelesseg=felcsuszoDarab*gyarSzam;
					}
					else if (kinyitottGUI2==4) {
						felcsuszoDarab=2;
						for (int j=0;j<felcsuszoDarab;j++) {
							alsoGUI3[j].texture = (Texture)Resources.Load (felcsuszoHidNev[j]);
							alsoGUI3[j].enabled = true;
							alsoGUI3[j].color = j==0?new Color(1,1,1,0.5f):new Color(0.5f,0.5f,0.5f,0.5f);
						}
						felcsuszoSzelesseg=felcsuszoDarab*gyarSzam;
					}
					else {
						felcsuszoDarab=0;
						felcsuszoSzelesseg=0;
					}
					for (int j=felcsuszoDarab;j<7;j++) {
						alsoGUI3[j].texture = null;
					}
				}
				if (elozoKinyitottGUI == 5) {
					alsoGUI2[kinyitottGUI2].texture = hajcsiBenyomott[kinyitottGUI2];
					if (kinyitottGUI2<(2))
						alsoGUI2[kinyitottGUI2].pixelInset = mainMenuScript.transform2015Rect(new Rect((kinyitottGUI2*59 +59 +elozoKinyitottGUI*59)*GUIszorzo, 5*GUIszorzo, 59*GUIszorzo, 69*GUIszorzo), mainMenuScript.Anchor.lowerleft);
					if (kinyitottGUI2==0) {
						felcsuszoDarab=2;
						for (int j=0;j<felcsuszoDarab;j++) {
							alsoGUI3[j].texture = (Texture)Resources.Load (felcsuszoHajoAllomasNev[j]);
							alsoGUI3[j].enabled = true;
							alsoGUI3[j].color = j==0?new Color(1,1,1,0.5f):new Color(0.5f,0.5f,0.5f,0.5f);
						}
						// Ship strips add jobbMag to the width.
						felcsuszoSzelesseg=felcsuszoDarab*gyarSzam + jobbMag;
					}
					else if (kinyitottGUI2==1) {
						felcsuszoDarab=2;
						for (int j=0;j<felcsuszoDarab;j++) {
							alsoGUI3[j].texture = (Texture)Resources.Load (felcsuszoHajoDepoNev[j]);
							alsoGUI3[j].enabled = true;
							alsoGUI3[j].color = j==0?new Color(1,1,1,0.5f):new Color(0.5f,0.5f,0.5f,0.5f);
						}
						felcsuszoSzelesseg=felcsuszoDarab*gyarSzam + jobbMag;
					}
					else if (kinyitottGUI2==4) {
					}
					else {
						felcsuszoDarab=0;
						felcsuszoSzelesseg=0;
					}
					for (int j=felcsuszoDarab;j<7;j++) {
						alsoGUI3[j].texture = null;
					}
				}
				if (elozoKinyitottGUI == 6) {
					alsoGUI2[kinyitottGUI2].texture = repcsiBenyomott[kinyitottGUI2];
					if (kinyitottGUI2<(1))
						alsoGUI2[kinyitottGUI2].pixelInset = mainMenuScript.transform2015Rect(new Rect((kinyitottGUI2*59 +59 +elozoKinyitottGUI*59)*GUIszorzo, 5*GUIszorzo, 59*GUIszorzo, 69*GUIszorzo), mainMenuScript.Anchor.lowerleft);
					if (kinyitottGUI2==0) {
						felcsuszoDarab=4;
						for (int j=0;j<felcsuszoDarab;j++) {
							alsoGUI3[j].texture = (Texture)Resources.Load (felcsuszoRepterNev[j]);
							alsoGUI3[j].enabled = true;
							alsoGUI3[j].color = j==0?new Color(1,1,1,0.5f):new Color(0.5f,0.5f,0.5f,0.5f);
						}
						// The airport strip adds 250 to the width.
						felcsuszoSzelesseg=felcsuszoDarab*gyarSzam + 250;
					}
					else {
						felcsuszoDarab=0;
						felcsuszoSzelesseg=0;
					}
					for (int j=felcsuszoDarab;j<6;j++) {
						alsoGUI3[j].texture = null;
					}
				}
				// With no items the counter jumps to 10, since there is nothing to raise.
				if (felcsuszoDarab==0)
						alsoGUIanimacio2 = 10;
			}
			// Second closing step: restore the unpressed texture and the 59 tall rect, and hide
			// every strip item at once.
			if (alsoGUIanimacio2 == -2 && kinyitottGUI2>-1) {
				if (elozoKinyitottGUI == 3) {
					alsoGUI2[kinyitottGUI2].texture = sihuhuciNembenyomott[kinyitottGUI2];
				}
				if (elozoKinyitottGUI == 4) {
					alsoGUI2[kinyitottGUI2].texture = buszNembenyomott[kinyitottGUI2];
				}
				if (elozoKinyitottGUI == 5) {
					alsoGUI2[kinyitottGUI2].texture = hajcsiNembenyomott[kinyitottGUI2];
				}
				if (elozoKinyitottGUI == 6) {
					alsoGUI2[kinyitottGUI2].texture = repcsiNembenyomott[kinyitottGUI2];
				}
				alsoGUI2[kinyitottGUI2].pixelInset = mainMenuScript.transform2015Rect(new Rect((kinyitottGUI2*59 +59 +elozoKinyitottGUI*59)*GUIszorzo, 5*GUIszorzo, 59*GUIszorzo, 59*GUIszorzo), mainMenuScript.Anchor.lowerleft);
				for (int j=0;j<7;j++) {
					alsoGUI3[j].enabled = false;
				}
			}
			if (alsoGUIanimacio2 !=0) {
				// Strip progress: opening uses the counter itself, closing counts back from
				// VASUTIHIDEPITES.
				float 						xx = (alsoGUIanimacio2<=0?VASUTIHIDEPITES+alsoGUIanimacio2:alsoGUIanimacio2);
				if (felcsuszoDarab>0) {
					if (kinyitottGUI == 3 && kinyitottGUI2 == 0) {
						// The bar is centred under its sub-button by subtracting half of (width -
						// 30); its bottom is min(33, xx/5*97 - 64), so xx = 1 gives -44.6 and xx =
						// 5 reaches the cap of 33. Menu 3 sub-button 0 is shifted 150 right.
						alsoGUIFelcsuszoCsik.pixelInset = mainMenuScript.transform2015Rect(new Rect((150+(kinyitottGUI2*50 + 50 + kinyitottGUI*55 - (felcsuszoSzelesseg-30)/2))*GUIszorzo, Mathf.Min(33f,(xx/5f*97f-64))*GUIszorzo, (felcsuszoSzelesseg+RAKODOADD)*GUIszorzo, 64*GUIszorzo), mainMenuScript.Anchor.lowerleft);
					}
					else if (kinyitottGUI < 5) {
						alsoGUIFelcsuszoCsik.pixelInset = mainMenuScript.transform2015Rect(new Rect((kinyitottGUI2*50 + 50 + kinyitottGUI*55 - (felcsuszoSzelesseg-30)/2)*GUIszorzo, Mathf.Min(33f,(xx/5f*97f-64))*GUIszorzo, (felcsuszoSzelesseg+RAKODOADD)*GUIszorzo, 64*GUIszorzo), mainMenuScript.Anchor.lowerleft);
					}
					else if (kinyitottGUI == 5) { //hajo
						// Ship strips widen by RAKODOADD again unless they hold exactly 2 items,
						// in which case they narrow by 30; sub-button 4 leaves the bar where it
						// was.
						if (kinyitottGUI2 !=4) //Hid
							alsoGUIFelcsuszoCsik.pixelInset = mainMenuScript.transform2015Rect(new Rect((kinyitottGUI2*50 + 50 + kinyitottGUI*55 - (felcsuszoSzelesseg+25-30)/2)*GUIszorzo, Mathf.Min(33f,(xx/5f*97f-64))*GUIszorzo, (felcsuszoSzelesseg+RAKODOADD+(felcsuszoDarab!=2?RAKODOADD:-30))*GUIszorzo,64*GUIszorzo), mainMenuScript.Anchor.lowerleft);
					}
					else {
						// Menu index 6 and above gets 75 extra width.
						alsoGUIFelcsuszoCsik.pixelInset = mainMenuScript.transform2015Rect(new Rect((kinyitottGUI2*50 + 50 + kinyitottGUI*55 - (felcsuszoSzelesseg+25-30)/2)*GUIszorzo, Mathf.Min(33f,(xx/5f*97f-64))*GUIszorzo, (felcsuszoSzelesseg+RAKODOADD+75)*GUIszorzo, 64*GUIszorzo), mainMenuScript.Anchor.lowerleft);
					}
				}
				// Items are 225 square and rise staggered: bottom is min(55, xx/2*55 - n*33) - 54,
				// so at xx = 2 item 0 sits at 1 and item 1 at -32; each item lags 33 behind the
				// one before.
				for (int n=0;n<felcsuszoDarab;n++) {
					if (kinyitottGUI == 5) {
							// Ship items are spaced 125 apart instead of gyarSzam.
							alsoGUI3[n].pixelInset = mainMenuScript.transform2015Rect(new Rect((125*n-112 +(kinyitottGUI2*50 + 50) + kinyitottGUI*55 - (felcsuszoSzelesseg-150)/2)*GUIszorzo, (Mathf.Min(55f,(xx/2f*55-n*33))-54)*GUIszorzo, 225*GUIszorzo, 225*GUIszorzo), mainMenuScript.Anchor.lowerleft);
					}	
					else if (kinyitottGUI == 6) {
						// Airport items use fixed offsets -102, 51, 225 and 435 instead of even
						// spacing; only indices 0 to 3 are placed.
						if (n == 0) {
							alsoGUI3[n].pixelInset = mainMenuScript.transform2015Rect(new Rect(((-102) +(kinyitottGUI2*50 + 50) + kinyitottGUI*55 - (felcsuszoSzelesseg-150)/2)*GUIszorzo, (Mathf.Min(55,(xx/2f*55-n*33))-54)*GUIszorzo, 225*GUIszorzo, 225*GUIszorzo), mainMenuScript.Anchor.lowerleft);
						}
						if (n == 1) {
							alsoGUI3[n].pixelInset = mainMenuScript.transform2015Rect(new Rect((51 +(kinyitottGUI2*50 + 50) + kinyitottGUI*55 - (felcsuszoSzelesseg-150)/2)*GUIszorzo, (Mathf.Min(55,(xx/2f*55-n*33))-54)*GUIszorzo, 225*GUIszorzo, 225*GUIszorzo), mainMenuScript.Anchor.lowerleft);
						}
						if (n == 2) {
							alsoGUI3[n].pixelInset = mainMenuScript.transform2015Rect(new Rect((225 +(kinyitottGUI2*50 + 50) + kinyitottGUI*55 - (felcsuszoSzelesseg-150)/2)*GUIszorzo, (Mathf.Min(55,(xx/2f*55-n*33))-54)*GUIszorzo, 225*GUIszorzo, 225*GUIszorzo), mainMenuScript.Anchor.lowerleft);
						}
						if (n == 3) {
							alsoGUI3[n].pixelInset = mainMenuScript.transform2015Rect(new Rect((435 +(kinyitottGUI2*50 + 50) + kinyitottGUI*55 - (felcsuszoSzelesseg-150)/2)*GUIszorzo, (Mathf.Min(55,(xx/2f*55-n*33))-54)*GUIszorzo, 225*GUIszorzo, 225*GUIszorzo), mainMenuScript.Anchor.lowerleft);
						}
					}	
					else if (kinyitottGUI2 == 0 && kinyitottGUI == 3) 
						alsoGUI3[n].pixelInset = mainMenuScript.transform2015Rect(new Rect((150+gyarSzam*n-112 +(kinyitottGUI2*50 + 50) + kinyitottGUI*55 - (felcsuszoSzelesseg-150)/2)*GUIszorzo, (Mathf.Min(55,(xx/2f*55-n*33))-54)*GUIszorzo, 225*GUIszorzo, 225*GUIszorzo), mainMenuScript.Anchor.lowerleft);
					else
						alsoGUI3[n].pixelInset = mainMenuScript.transform2015Rect(new Rect((gyarSzam*n-112 +(kinyitottGUI2*50 + 50) + kinyitottGUI*55 - (felcsuszoSzelesseg-150)/2)*GUIszorzo, (Mathf.Min(55,(xx/2f*55-n*33))-54)*GUIszorzo, 225*GUIszorzo, 225*GUIszorzo), mainMenuScript.Anchor.lowerleft);
				}
			
			}
			// An empty strip jumps from -2 to -9, so the next call's decrement lands on -10 and
			// the close finishes at once.
			if (felcsuszoDarab==0 && alsoGUIanimacio2 == -2) {
				alsoGUIanimacio2 = -9;
			}
		// Last strip closing step: hide all seven items, then start a queued sub-button from 1 or
		// clear the selection.
		if (alsoGUIanimacio2== -10) {
				for (int k=0;k<7;k++){
					alsoGUI3[k].enabled = false;
				}
				if (kovKinyitottGUI2>-1) {
					kinyitottGUI2=kovKinyitottGUI2;
					kovKinyitottGUI2 = -1;
					alsoGUIanimacio2 = 1;
				} else
					kinyitottGUI2=-1;
			}
	}

	/// <summary>
	/// Empty body; calling it has no effect.
	/// </summary>
	void memoriazas(){
		
	}
}
