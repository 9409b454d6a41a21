/*
 * Runs the daily tick of the game calendar and the work hung on it. idoLeptetes turns real or
 * fast-forwarded milliseconds into days, rolls months and years, and counts down to the
 * rate-the-game popup. Each day it calls romlasRombolasFigyelese, which wears vehicles down in
 * certain months and randomly breaks them on a fixed day interval; it also updates factories and,
 * in certain months, farms. ertekelesAblakFeldob builds the popup into ertekelesAblakGui and
 * ertekelesAblakBecsuk tears it down, so the second must follow the first. The remaining helpers
 * load the height map and write and parse vectors, quaternions and colours as text.
 */
using UnityEngine;
using System;
using System.IO;
using VelroVex;
using ICSharpCode.SharpZipLib.GZip;

public partial class NewBehaviourScript : MonoBehaviour
{
		//++++++++ ROMLÁS ÉS A HIBAJELZÉSHEZ KAPCSOLÓDÓ ESEMÉNYEK +++++++++++++
	void romlasRombolasFigyelese()
	{
		//**********************  HAVONTA *******************************
		//romlás, ha rossz a jármű, függ a type-tól
		if(nap == 1)
		{
			
			// Wear runs only on day 1 of months 1, 4, 7 and the month equal to VASUTIHIDEPITES, so
			// each vehicle loses at most one condition point per such month.
			if( honap == 1 || honap == 4 || honap == 7 || honap == VASUTIHIDEPITES) //ezek a hónapok a romlás hónapjai
			{
				// The same index i is used for all four vehicle arrays, so each array must hold at
				// least MAXIMUMJARMUSZAM slots.
				for(int i = 0; i < MAXIMUMJARMUSZAM; i++)
				{
					// The > 5 test makes 5 the floor for allapot: a vehicle at 5 or below is never
					// worn further.
					if(vonatok[i] != null && vonatok[i].allapot > 5)
					{
						vonatok[i].allapot --;
						// allapot only ever drops by one here, so it passes 40 exactly once on the
						// way down and the news entry fires once, and only for vehicles with
						// tulajdonos 1.
						if(vonatok[i].allapot == 40 && vonatok[i].tulajdonos == 1)
						{
						// News type 9; the sixth argument is the vehicle kind code (1 for this
						// array, then 2, 3 and 4 for the others) and the last is the vehicle's
						// egyediAzonosito.
						GenerateLevel.hirekBeirasaTombbe(9,1900 + ev - 1, honap, nap,i,1, new Vector3(0,0,0), string.Empty, string.Empty,string.Empty, vonatok[i].egyediAzonosito);
						};
					}  
				
					if(buszokTombje[i] != null && buszokTombje[i].allapot > 5)
					{
						buszokTombje[i].allapot --;
						if(buszokTombje[i].allapot == 40 && buszokTombje[i].tulajdonos == 1)
						{
							GenerateLevel.hirekBeirasaTombbe(9,1900 + ev - 1, honap, nap,i,2, new Vector3(0,0,0), string.Empty, string.Empty,string.Empty, buszokTombje[i].egyediAzonosito);
						};
					}  
			
					if(hajokTombje[i] != null && hajokTombje[i].allapot > 5)
					{
						hajokTombje[i].allapot --;
						if(hajokTombje[i].allapot == 40 && hajokTombje[i].tulajdonos == 1)
						{
							GenerateLevel.hirekBeirasaTombbe(9,1900 + ev - 1, honap, nap,i,3, new Vector3(0,0,0), string.Empty, string.Empty,string.Empty, hajokTombje[i].egyediAzonosito);
						};
					}  
				
					if(repcsikTombje[i] != null && repcsikTombje[i].allapot > 5)
					{
						repcsikTombje[i].allapot --;
						if(repcsikTombje[i].allapot == 40 && repcsikTombje[i].tulajdonos == 1)
						{
							GenerateLevel.hirekBeirasaTombbe(9,1900 + ev - 1, honap, nap,i,4, new Vector3(0,0,0), string.Empty, string.Empty,string.Empty, repcsikTombje[i].egyediAzonosito);
						};
						
					} 
				}
			}
		}
		//**********************  ÖSSZNAPÓNKÉNT  *******************************
		osszNap ++;
		// osszNap counts every day passed, so this breakdown check runs on every RAKODOADD-th day.
		// For example, with RAKODOADD at 10 the check runs when osszNap reaches 10, 20, 30 and so
		// on.
		if((osszNap % RAKODOADD ) == 0)
		{
			for(int i = 0; i < MAXIMUMJARMUSZAM; i++)
			{
				// Vehicles heading to the depot, already broken down or standing in a depot skip
				// the roll.
				if(vonatok[i] != null && !vonatok[i].depobaMegyek && !vonatok[i].breakedDown && !vonatok[i].isInDepo())//nem tankol, nem romlott el és nem áll depóban
				{
					// Random.Range with int arguments excludes the upper bound, so rombVelszam is
					// in 0 to gyarSzam-1. It is a shared field and is overwritten by each
					// vehicle's roll.
					rombVelszam = UnityEngine.Random.Range(0, gyarSzam);
					// The chance depends on the allapot band. With gyarSzam 100 and allapot 45,
					// the 40–49 band breaks the vehicle when the roll is below 30, so 30 of 100
					// outcomes. At allapot 70 or above no band matches and the vehicle never
					// breaks here.
					if(vonatok[i].allapot >= 60 && vonatok[i].allapot < 70)
					{
						// For the 60–69 band the threshold is the constant VASUTIHIDEPITES,
						// compared against the roll.
						if(rombVelszam < VASUTIHIDEPITES) vonatok[i].breakDownNow();
					}
					else if( vonatok[i].allapot >= 50 && vonatok[i].allapot < 60)
					{
						// For the 50–59 band the threshold is the constant RAKODOADD, the same one
						// that sets the check interval.
						if(rombVelszam < RAKODOADD) vonatok[i].breakDownNow();
					}
					else if( vonatok[i].allapot >= 40 && vonatok[i].allapot < 50)
					{
						if(rombVelszam < 30) vonatok[i].breakDownNow();
					}
					else if( vonatok[i].allapot < 40 )
					{
						if(rombVelszam < 50) vonatok[i].breakDownNow();
					}
				}    
			
				// Buses follow the same filter, bands and thresholds as trains.
				if(buszokTombje[i] != null && !buszokTombje[i].depobaMegyek && !buszokTombje[i].breakedDown && !buszokTombje[i].isInDepo())
				{
					rombVelszam = UnityEngine.Random.Range(0, gyarSzam);
					if(buszokTombje[i].allapot >= 60 && buszokTombje[i].allapot < 70)
					{
						if(rombVelszam < VASUTIHIDEPITES) 
						{
							buszokTombje[i].breakDownNow();
						}
					}
					else if( buszokTombje[i].allapot >= 50 && buszokTombje[i].allapot < 60)
					{
						if(rombVelszam < RAKODOADD) 
						{
							buszokTombje[i].breakDownNow();
						}
					}
					else if( buszokTombje[i].allapot >= 40 && buszokTombje[i].allapot < 50)
					{
						if(rombVelszam < 30) 
						{
							buszokTombje[i].breakDownNow();
						}
					}
					else if( buszokTombje[i].allapot < 40 )
					{
						if(rombVelszam < 50) 
						{
							buszokTombje[i].breakDownNow();
						}
					}
				}    
				// Ships use the same rule.
				if(hajokTombje[i] != null && !hajokTombje[i].depobaMegyek && !hajokTombje[i].breakedDown && !hajokTombje[i].isInDepo())
				{
					rombVelszam = UnityEngine.Random.Range(0, gyarSzam);
					if(hajokTombje[i].allapot >= 60 && hajokTombje[i].allapot < 70)
					{
						if(rombVelszam < VASUTIHIDEPITES) 
						{
							hajokTombje[i].breakDownNow();
						}
					}
					else if( hajokTombje[i].allapot >= 50 && hajokTombje[i].allapot < 60)
					{
						if(rombVelszam < RAKODOADD) 
						{
							hajokTombje[i].breakDownNow();
						}
					}
					else if( hajokTombje[i].allapot >= 40 && hajokTombje[i].allapot < 50)
					{
						if(rombVelszam < 30) 
						{
							hajokTombje[i].breakDownNow();
						}
					}
					else if( hajokTombje[i].allapot < 40 )
					{
						if(rombVelszam < 50) 
						{
							hajokTombje[i].breakDownNow();
						}
					}
				}    
			    
				// Aircraft use the same rule.
				if(repcsikTombje[i] != null && !repcsikTombje[i].depobaMegyek && !repcsikTombje[i].breakedDown && !repcsikTombje[i].isInDepo())
				{
					rombVelszam = UnityEngine.Random.Range(0, gyarSzam);
					if(repcsikTombje[i].allapot >= 60 && repcsikTombje[i].allapot < 70)
					{
						if(rombVelszam < VASUTIHIDEPITES) 
						{
							repcsikTombje[i].breakDownNow();
						}
					}
					else if( repcsikTombje[i].allapot >= 50 && repcsikTombje[i].allapot < 60)
					{
						if(rombVelszam < RAKODOADD) 
						{
							repcsikTombje[i].breakDownNow();
						}
					}
					else if( repcsikTombje[i].allapot >= 40 && repcsikTombje[i].allapot < 50)
					{
						if(rombVelszam < 30)
						{
							repcsikTombje[i].breakDownNow();
						}
					}
					else if( repcsikTombje[i].allapot < 40 )
					{
						if(rombVelszam < 50)
						{
							repcsikTombje[i].breakDownNow();
						}
					}
				}  
			}
		}    
	}//************END ******** romlásRombolásFigyelése() ************
	
	/// <summary>
	/// Returns the extra day to add to the month length: 1 only for month index 1 of a Gregorian
	/// leap year, otherwise 0.
	/// </summary>
	int leapYear()
	{
		// The double negation reduces to (year % 100 != 0 || year % 400 == 0). For example, ev 100
		// gives 2000, which is divisible by 400, so the result is 1; ev 0 gives 1900, which is
		// divisible by 100 but not by 400, so the result is 0.
		if(honap == 1 && (1900 + ev) % 4 ==0 && !(!((1900 + ev) % 100 !=0 || (1900 + ev) % 400 ==0)))
		{//mostani év 1900 ev = 0 et jelent tehát 1900 == 0 ha kivonjuk belőle a 0 ev számát egész számként megkapjuk az aktuális évet számként...
			
			return 1;  //szökőév
		}
		else
		{
			return 0; //nem szökőév
		} 
	}
	
	//------------------ ÉRTÉKELÉSI ABLAK STUFF -------------------------------------
	void ertekelesAblakFeldob()
	{
		// Sets the open flag and pauses the game before building. Speed is reset to 1 and the
		// pause button shows its paused texture.
		ertekelesAblakFentVan = true;
		ertekelesAblakTouch = false;
		pauseOn = true;
		if(pauseOn)
		{
			idoGyorsitas = 1;
			pauseTexture.texture = (Texture)Resources.Load("Paus_B");
		} 
		
		//-----------------  pop up bg start------------------------
		int hei = 250;
		// The popup is a 550×250 box centred on screen. GUI pixel y grows upward, so the button
		// strip (68 px) sits at the bottom, the body in the middle and the 52 px title strip at
		// the top. For example, on a 1280×720 screen the box starts at x 365, y 235, and the title
		// strip at y 433.
		int wei = 550;
		
		// Slot 0 is the title strip background; slots 1 and 2 hold the body and the button strip,
		// and slots 3 to 6 hold the texts.
		ertekelesAblakGui[0] = new GameObject();
		ertekelesAblakGui[0].AddComponent<GUITexture>();
		ertekelesAblakGui[0].GetComponent<GUITexture>().pixelInset = new Rect((Screen.width - wei) / 2, (Screen.height - hei) / 2 + hei - 52, wei, 52);
		// A zero scale with a pixelInset makes the GUITexture draw at fixed pixel size. The z of 3
		// under the texts' 10001 keeps the texts drawn above the images.
		ertekelesAblakGui[0].transform.localScale = new Vector3(0f, 0f, 1f);
		ertekelesAblakGui[0].transform.position = new Vector3(0, 0, 3);
		ertekelesAblakGui[0].GetComponent<GUITexture>().texture =(Texture)Resources.Load("inAppWindow/Inap_Top");
		// Every element goes on layer 4.
		ertekelesAblakGui[0].layer = 4;
		ertekelesAblakGui[0].name = "izebize0";
		//*********************TÍTUSZ
		ertekelesAblakGui[3] = new GameObject();
		ertekelesAblakGui[3].AddComponent<GUIText>();
		ertekelesAblakGui[3].GetComponent<GUIText>().pixelOffset = new Vector2((Screen.width - wei) / 2 + wei / 2, (Screen.height - hei) / 2 + hei - 30);
		ertekelesAblakGui[3].transform.localScale = new Vector3(0f, 0f, 1f);
		ertekelesAblakGui[3].transform.position = new Vector3(0, 0, 10001);
		ertekelesAblakGui[3].GetComponent<GUIText>().alignment = TextAlignment.Left;
		ertekelesAblakGui[3].GetComponent<GUIText>().anchor = TextAnchor.MiddleCenter;
		// When GUIszorzo is above 1 the double-size font is used. Both branches pass the font size
		// through transform2015Font.
		if(GUIszorzo>1)
		{
			ertekelesAblakGui[3].GetComponent<GUIText>().font = andinakFont16x2;
			ertekelesAblakGui[3].GetComponent<GUIText>().fontSize = mainMenuScript.transform2015Font(andinakFont16x2.fontSize);
		}
		else
		{
			ertekelesAblakGui[3].GetComponent<GUIText>().font = andinakFont16;
			ertekelesAblakGui[3].GetComponent<GUIText>().fontSize = mainMenuScript.transform2015Font(andinakFont16.fontSize);
		}
		ertekelesAblakGui[3].GetComponent<GUIText>().material.color = new Color(1f / 255f, 87f / 255f, 166f / 255f);
		ertekelesAblakGui[3].GetComponent<GUIText>().text = "Rate This Game";
		ertekelesAblakGui[3].name="izebize3";
		ertekelesAblakGui[3].layer = 4;
		
		
		//**********************BODY
		ertekelesAblakGui[1] = new GameObject();
		ertekelesAblakGui[1].AddComponent<GUITexture>();
		// The body fills the space between the button strip and the title strip: height 250 - 52 -
		// 68 = 130 px, starting 68 px above the box bottom.
		ertekelesAblakGui[1].GetComponent<GUITexture>().pixelInset = new Rect((Screen.width - wei) / 2, (Screen.height - hei) / 2 + 68, wei, hei - 52 - 68);
		ertekelesAblakGui[1].transform.localScale = new Vector3(0f, 0f, 1f);
		ertekelesAblakGui[1].transform.position = new Vector3(0, 0, 3);
		ertekelesAblakGui[1].GetComponent<GUITexture>().texture =(Texture)Resources.Load("inAppWindow/Inap_Body");
		ertekelesAblakGui[1].layer = 4;
		ertekelesAblakGui[1].name="izebize1";
		
		
		
		//TÖBBIEK
		ertekelesAblakGui[4] = new GameObject();
		ertekelesAblakGui[4].AddComponent<GUIText>();
		// The message line is centred horizontally, 40 px below the title strip.
		ertekelesAblakGui[4].GetComponent<GUIText>().pixelOffset = new Vector2((Screen.width - wei) / 2 + wei / 2, (Screen.height - hei) / 2 + hei - 52 - 40);
		ertekelesAblakGui[4].transform.localScale = new Vector3(0f, 0f, 1f);
		ertekelesAblakGui[4].transform.position = new Vector3(0, 0, 10001);
		ertekelesAblakGui[4].GetComponent<GUIText>().alignment = TextAlignment.Center;
		ertekelesAblakGui[4].GetComponent<GUIText>().anchor = TextAnchor.MiddleCenter;
		if(GUIszorzo>1)
		{
			ertekelesAblakGui[4].GetComponent<GUIText>().font = andinakFont16x2;
			ertekelesAblakGui[4].GetComponent<GUIText>().fontSize = mainMenuScript.transform2015Font(andinakFont16x2.fontSize);
		}
		else
		{
			ertekelesAblakGui[4].GetComponent<GUIText>().font = andinakFont16;
			ertekelesAblakGui[4].GetComponent<GUIText>().fontSize = mainMenuScript.transform2015Font(andinakFont16.fontSize);
		}
		ertekelesAblakGui[4].GetComponent<GUIText>().material.color = new Color(36f / 255f, 126f / 255f, 217f / 255f);
		ertekelesAblakGui[4].GetComponent<GUIText>().text = "Please rate Transport General";
		ertekelesAblakGui[4].name="izebize4";
		ertekelesAblakGui[4].layer = 4;
		
		
		//LENT NEM KELL KÉP
		//**********************  GOMBOK
		ertekelesAblakGui[2] = new GameObject();
		ertekelesAblakGui[2].AddComponent<GUITexture>();
		// Button strip background across the full width of the box bottom. Slot 5's text is
		// centred over its left half and slot 6's over its right half.
		ertekelesAblakGui[2].GetComponent<GUITexture>().pixelInset = new Rect((Screen.width - wei) / 2, (Screen.height - hei) / 2, wei, 68);
		ertekelesAblakGui[2].transform.localScale = new Vector3(0f, 0f, 1f);
		ertekelesAblakGui[2].transform.position = new Vector3(0, 0, 3);
		ertekelesAblakGui[2].GetComponent<GUITexture>().texture =(Texture)Resources.Load("inAppWindow/Buy_Cancel");
		ertekelesAblakGui[2].layer = 4;
		ertekelesAblakGui[2].name="izebize2";
		
		
		//GOMB FELIRATOOOK BAZDEG
		ertekelesAblakGui[5] = new GameObject();
		ertekelesAblakGui[5].AddComponent<GUIText>();
		// "LATER" is centred at a quarter of the box width and "RATE" at three quarters, both 28
		// px above the box bottom.
		ertekelesAblakGui[5].GetComponent<GUIText>().pixelOffset = new Vector2((Screen.width - wei) / 2 + wei / 4, (Screen.height - hei) / 2 + 68 - 40);
		ertekelesAblakGui[5].transform.localScale = new Vector3(0f, 0f, 1f);
		ertekelesAblakGui[5].transform.position = new Vector3(0, 0, 10001);
		ertekelesAblakGui[5].GetComponent<GUIText>().alignment = TextAlignment.Center;
		ertekelesAblakGui[5].GetComponent<GUIText>().anchor = TextAnchor.MiddleCenter;
		if(GUIszorzo>1)
		{
			ertekelesAblakGui[5].GetComponent<GUIText>().font = andinakFont16x2;
			ertekelesAblakGui[5].GetComponent<GUIText>().fontSize = mainMenuScript.transform2015Font(andinakFont16x2.fontSize);
		}
		else
		{
			ertekelesAblakGui[5].GetComponent<GUIText>().font = andinakFont16;
			ertekelesAblakGui[5].GetComponent<GUIText>().fontSize = mainMenuScript.transform2015Font(andinakFont16.fontSize);
		}
		ertekelesAblakGui[5].GetComponent<GUIText>().material.color = new Color(255f / 255f, 150f / 255f, 0f / 255f);
		ertekelesAblakGui[5].GetComponent<GUIText>().text = "LATER";
		ertekelesAblakGui[5].name="izebize5";
		ertekelesAblakGui[5].layer = 4;
		
		
		//GOMB FELIRATOOOK BAZEG
		ertekelesAblakGui[6] = new GameObject();
		ertekelesAblakGui[6].AddComponent<GUIText>();
		ertekelesAblakGui[6].GetComponent<GUIText>().pixelOffset = new Vector2((Screen.width - wei) / 2 + wei / 4 + wei / 2, (Screen.height - hei) / 2 + 68 - 40);
		ertekelesAblakGui[6].transform.localScale = new Vector3(0f, 0f, 1f);
		ertekelesAblakGui[6].transform.position = new Vector3(0, 0, 10001);
		ertekelesAblakGui[6].GetComponent<GUIText>().alignment = TextAlignment.Center;
		ertekelesAblakGui[6].GetComponent<GUIText>().anchor = TextAnchor.MiddleCenter;
		if(GUIszorzo>1)
		{
			ertekelesAblakGui[6].GetComponent<GUIText>().font = andinakFont16x2;
			ertekelesAblakGui[6].GetComponent<GUIText>().fontSize = mainMenuScript.transform2015Font(andinakFont16x2.fontSize);
		}
		else
		{
			ertekelesAblakGui[6].GetComponent<GUIText>().font = andinakFont16;
			ertekelesAblakGui[6].GetComponent<GUIText>().fontSize = mainMenuScript.transform2015Font(andinakFont16.fontSize);
		}
		ertekelesAblakGui[6].GetComponent<GUIText>().material.color = new Color(255f / 255f, 227f / 255f, 0f / 255f);
		ertekelesAblakGui[6].GetComponent<GUIText>().text = "RATE";
		ertekelesAblakGui[6].name="izebize6";
		ertekelesAblakGui[6].layer = 4;
	}
	
	/// <summary>
	/// Closes the popup. ertekeli tells whether the player chose to rate; it decides between
	/// opening the store page and restarting the monthly countdown.
	/// </summary>
	void ertekelesAblakBecsuk(bool ertekeli)
	{
		// Unpauses the game and restores the normal pause texture. The speed set on opening is
		// left as it is.
		pauseOn = false;
		if(!pauseOn)
		{
			pauseTexture.texture = (Texture)Resources.Load("Paus");
		}
		// Each element is hidden by moving it to pixel 10000, far off any screen, instead of being
		// disabled.
		ertekelesAblakGui[0].GetComponent<GUITexture>().pixelInset = new Rect(10000, 10000, 0, 0);
		ertekelesAblakGui[3].GetComponent<GUIText>().pixelOffset = new Vector2(10000, 10000);
		ertekelesAblakGui[1].GetComponent<GUITexture>().pixelInset = new Rect(10000, 10000, 0, 0);
		ertekelesAblakGui[4].GetComponent<GUIText>().pixelOffset = new Vector2(10000, 10000);
		ertekelesAblakGui[2].GetComponent<GUITexture>().pixelInset = new Rect(10000, 10000, 0, 0);
		ertekelesAblakGui[5].GetComponent<GUIText>().pixelOffset = new Vector2(10000, 10000);
		ertekelesAblakGui[6].GetComponent<GUIText>().pixelOffset = new Vector2(10000, 10000);
		
		// Clears every slot, so a later ertekelesAblakFeldob builds fresh objects. This needs the
		// array to already hold the seven elements, so this method must only follow
		// ertekelesAblakFeldob.
		for(int i = 0; i < ertekelesAblakGui.Length; i++)
		{
			if(ertekelesAblakGui[i] != null) Destroy(ertekelesAblakGui[i]);
			ertekelesAblakGui[i] = null;
		}

		
		
		if(ertekeli)
		{
			ertekelesVoltMar = true;
			// Stores the rated flag in PlayerPrefs so it outlives this session.
			PlayerPrefs.SetInt("ertekelesVoltMar", 1);
		
			// At one decrement per game month, 12000000 keeps the countdown from reaching zero in
			// any realistic game.
			ertekelesigVisszaszamlalo = 12000000;//örökre felejtsen el, per pillanat nem működik ezzel teljesen a felugró ablak... ha sok száz/sőt NAgyon sok hónap !! múlva bejönne végülis rátesz csak egy nullát ez simán belefér a cellába kb
			// The store link depends on deviceType: 2 and 3 open one iTunes listing, 0 and 1 the
			// HD listing, and any other value an Android market link.
			if((mainMenuScript.deviceType == 2) || (mainMenuScript.deviceType == 3))
			{
			
				Application.OpenURL("https://itunes.apple.com/us/app/transport-general/id<APP_ID>?mt=8");
			}
			else if((mainMenuScript.deviceType == 0) || (mainMenuScript.deviceType == 1))
			{
				Application.OpenURL("https://itunes.apple.com/us/app/transport-general-hd/id<APP_ID_HD>?mt=8");
			}
			else
			{
				Application.OpenURL("market://details?id=com.peldator.transportgeneral");
			}
		}
		else
		{
			ertekelesVoltMar = false;
			// "Later" restarts the countdown at visszaszamlalasHonapok months.
			ertekelesigVisszaszamlalo = visszaszamlalasHonapok;
		}
		ertekelesAblakFentVan = false;

	}
	//------------------ ÉRTÉKELÉSI ABLAK VÉGE =======  STUFF -------------------------------------
	
	
	void idoLeptetes(bool gyorsitas)
	{
		 // ido accumulates milliseconds, and 3000 of them make one game day. In fast mode each
		 // call adds a flat 50, so 60 calls make a day no matter how much real time passes.
		 DateTime now = System.DateTime.Now;
        if ( gyorsitas ) ido += 50;
        else
        {
            // In normal mode the real time since dt is added, capped at 3000 so a long stall moves
            // time by at most one day per call. With the cap and the leftover below 3000, ido
            // stays under 6000, so at most one day passes per call.
            ido += Mathf.Min(3000, (float)((now - dt).TotalMilliseconds) );
            dt = now;
        }
        
        // For example, ido at 2900 plus 150 ms gives 3050, which crosses a day; the later
        // subtraction leaves 50 for the next day.
        if (ido >= 3000)
        {
        	nap = nap + 1;
			// elteltEgyNap flips once, on the first day that passes, to hide the loading logo and
			// text shown since start-up.
			if(elteltEgyNap == false)
			{//EGYSZER INICIALIZÁLÓDIK A KÉSETLTÉSKORBAN
				elteltEgyNap = true;
				loadingGT.GetComponent<GUITexture>().enabled = false; //GUI LOGÓ A BEHOZÁSKOR
				loadingGT2.GetComponent<GUIText>().text = languageJajNeMa.loading[nyelvSet][0]; 
				loadingGT2.GetComponent<GUIText>().enabled = false;
			}
			//------------- CSAK CSAK, HA NAGYON GYORSÍTOTTÁL HOGY AZ ÉV ELEJE KIMARADT VOLNA akkor ename pótolt----------
			if(nap == 1 && honap == 0 && ev != kezdetiEv)
			{//ilyenkor dátum beállítás csak
				szallitasertMennyitKapBeallitoEvElejen(); 
				GenerateLevel.hirekBeirasaTombbe(7,1900 + ev - 1, honap, nap, -1, -1, new Vector3(0,0,0), "", "","", 0);  
				hangotIde(3);
				evesKivonatoltAdatokBaszogatasaEvValtaskor(); //ÁTDOBOM EZT IS, CSAK 1 NAPOTTAL KÉSŐBBRE, MINT NORMÁLIS ÖNMAGÁBAN KÉRNÉ, HOGY NE KAVARODJON A DOLOG
			}
			//----------------------VÉGE EZ AZ EV ELEJE ESEMÉNYEK BEHOZÁSA........................
			ido = ido - 3000;
			// A month ends when nap reaches the month length from honapokHossza plus the leap day.
			// nap resets to 0, so days run from 0 to length-1.
			if (nap == honapokHossza[honap] + leapYear()) 
			{
				nap = 0;
				honap = honap + 1;
				// honap counts from 0 and wraps to 0 at VASUTALLOMASEPITES, adding a year.
				if (honap == VASUTALLOMASEPITES) 
				{
					honap = 0;
					ev = ev + 1;
				}
				//-------------------------  Értékelés számláló ---------------
				ertekelesigVisszaszamlalo--;  //visszaszámoljuk, hogy mikor kapja a figyelmeztetést !
					
				// The counter drops once per month. Below 1 the popup opens; closing it always
				// resets the counter, so it does not reopen every month.
				if(ertekelesigVisszaszamlalo < 1)//MEg kell hívni a felugrós cuccot, a logó kibontt.
				{
					ertekelesAblakFeldob();
					
					
				}
				//-------------------------  Értékelés vége számláló ---------------
			}
			// Runs every day after the date has moved on, so the monthly wear in
			// romlasRombolasFigyelese sees the new nap and honap.
			romlasRombolasFigyelese(); //§ havonta, napon és összn hívódik le ez..
			VelroVex.vechile.vanEUjJarmu();// §§§central function
			felsoIdo.text = adjDatumot(1900 + ev, honap, nap);//leptetes
			// Seasonal farm switch on day 0 of months 3, 7 and VASUTIDEPOEPITES; meshing(true)
			// then rebuilds the gardens to match.
			if((honap == 3 && nap == 0) || (honap == 7 && nap == 0) || (honap == VASUTIDEPOEPITES && nap == 0))
			{
				Varosok.farmSzantoAllitas(); //ilyenkor is bejönnek a statok !!!!! farmtermelés
				meshing(true); //ki és bekapcsolgálása a kerteknek
			}
		//§§ upgrade factories
			for (int i = 0; i < gyarakTombje.Length; i++) 
			{
			   	if(gyarakTombje[i] != null)
			   	{
			   		gyarakTombje[i].updateFactory();//ezzel tudjuk mondatni a károsodását 1 naponként x alatt 0 30 alatt ++ lesz 1 napos vszám..
			   	}
			}
			for (int i = 0; i < varosGyarakTombje.Length; i++) 
			{
			   	if(varosGyarakTombje[i] != null)
			   	{
			   		varosGyarakTombje[i].updateFactory();//ezzel tudjuk mondatni a károsodását 1 naponként x alatt 0 30 alatt ++ lesz 1 napos vszám..
			   	}
			}
		}
	}
	
	/// <summary>
	/// Loads the height map from the file "h" in the mentes folder under datapath. The file must
	/// hold at least mapsize×mapsize four-byte values, stored row by row.
	/// </summary>
	void betoltesHEIG()
	{
		
//--------------------------------START ----------------------------
		byte[] b = System.IO.File.ReadAllBytes(datapath + "/mentes/h");
			
		for(int y = 0; y < mapsize; y ++)
		{
			// Buffer.BlockCopy counts bytes, so row y starts at byte y×mapsize×4. For example,
			// with mapsize 256, row 2 starts at byte 2048. Each heig[y] must already exist with
			// room for mapsize×4 bytes.
			Buffer.BlockCopy(b, y * mapsize * 4, heig[y], 0, mapsize * 4);
		}
		
		//---------------------------END------------------------
	}
	/// <summary>
	/// Parses the fixed-width text UnityEngine.Color.ToString gives, "RGBA(r, g, b, a)" with three
	/// decimals. Each channel is a 5-character slice at offsets 5, 12 and 19, and alpha is always
	/// set to 1.
	/// </summary>
	Color stringToColor(string t)
	{
		return new Color(float.Parse(t.Substring(5, 5)), float.Parse(t.Substring(12, 5)), float.Parse(t.Substring(19, 5)), 1);
	}
	/// <summary>
	/// Writes components in parentheses, separated by commas with no spaces, which is the form the
	/// stringTo parsers below split apart.
	/// </summary>
	string Vector2ToString(Vector2 a)
	{
		return "(" + a.x + "," + a.y + ")";
	}
	string Vector3ToString(Vector3 a)
	{
		return "(" + a.x + "," + a.y + "," + a.z + ")";
	}
	string QuaternionToString(Quaternion a)
	{
		return "(" + a.x + "," + a.y + "," + a.z + "," + a.w + ")";
	}
	/// <summary>
	/// Splits on commas, drops the leading "(" from the first part and the trailing ")" from the
	/// last. For example, "(1.5,2)" gives ["(1.5", "2)"] and so 1.5, 2. The split result is kept in
	/// the shared field stringToVector2str.
	/// </summary>
	Vector2 stringToVector2(string t)
	{
		stringToVector2str = t.Split(',');
		return new Vector2(float.Parse(stringToVector2str[0].Substring(1)), float.Parse(stringToVector2str[1].Substring(0, stringToVector2str[1].Length - 1)));
	}
	Vector3 stringToVector3(string t)
	{
		// Same scheme with three parts; the middle part is parsed unchanged.
		stringToVector2str = t.Split(',');
		return new Vector3(float.Parse(stringToVector2str[0].Substring(1)), float.Parse(stringToVector2str[1]), float.Parse(stringToVector2str[2].Substring(0, stringToVector2str[2].Length - 1)));
	}
	Quaternion stringToQuaternion(string s)
	{
		// Four parts in x, y, z, w order, the same order QuaternionToString writes and the
		// Quaternion constructor takes.
		stringToVector2str = s.Split(',');
		return new Quaternion(float.Parse(stringToVector2str[0].Substring(1)), float.Parse(stringToVector2str[1]), float.Parse(stringToVector2str[2]), float.Parse(stringToVector2str[3].Substring(0, stringToVector2str[3].Length - 1)));
	}
	
	void betoltes()
	{
	}
}
