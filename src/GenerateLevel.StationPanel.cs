/*
 * Builds, shows, hides and refreshes a station info panel made of legacy GUIText and GUITexture
 * objects. allomasInfokBetoltese creates a fixed pool of these objects once and parks them
 * off-screen. allomasInfokMegjelenitese opens the panel for one station: it clears other panels,
 * sets the header and footer, and then calls a layout method that fills the left-side slots with a
 * row per stocked product. allomasInfokEltuntetese and allomasInfokFolyamatosFrissiteseHaKell hide
 * the panel or re-run its layout. The methods share the static slot arrays and the counters and
 * coordinates (kezdetx, kezdety, szovegdb, kepdb, allomasInfoUtolsoMegnyitottMimiElmentve), so the
 * open call must run before any relayout.
 */
using UnityEngine;





using System.Runtime.Serialization.Formatters.Binary;


using ICSharpCode.SharpZipLib.Core;

using ICSharpCode.SharpZipLib.Zip;

public partial class GenerateLevel : MonoBehaviour
{

	/// <summary>
	/// Creates every object the panel reuses: the favourite star, the header and footer texts, 6
	/// left texts, 20 right texts and 20 image slots. Each one starts at pixel 10000,10000 so it
	/// exists but stays off-screen until a layout moves it into view. It must run before any other
	/// method here, because they all index these arrays.
	/// </summary>
	static void allomasInfokBetoltese()
	{
		goKedvencCsillag= new GameObject();
		goKedvencCsillag.AddComponent<GUITexture>();
		// Because the transform scale is zero on x and y, pixelInset is an absolute pixel
		// rectangle. The off-screen origin is the hidden state that the hide method restores.
		goKedvencCsillag.GetComponent<GUITexture>().pixelInset=newRect(10000f, 10000f, 52, 40);
		goKedvencCsillag.transform.localScale=new Vector3(0f,0f,1f);
		// Legacy GUI elements are layered by transform z, with higher z drawn in front. At z 101
		// the star sits above the header texts (100), the info texts (97) and the images (96.1 and
		// 96).
		goKedvencCsillag.transform.position=new Vector3(0f,0f,101f);//multifunkcionlalis texturat ad majd ez a go neki
		goKedvencCsillag.name="goKedvencCsillag";

		//allomasok_infoi_tobbsegszor_hasznalt_texturak
		texAllomasInfoHatter[0]=(Texture2D)Resources.Load("Window_Factory/info_stars");
		// Slot 0 is the small panel background drawn behind the star icons, and slot 1 is the
		// single star icon repeated on that panel.
		texAllomasInfoHatter[1]=(Texture2D)Resources.Load("Window_Factory/info_star_a");


		// Device types 2 through 4 get wider row spacing (allTavSor), a larger top offset
		// (allTavLefele) and a larger tap button size. They also load the bigger star textures
		// into trainWindow 27 and 28, which become the favourite star's off/on images.
		if(mainMenuScript.deviceType>=2&&mainMenuScript.deviceType<=4)//iphoneNagy
		{
			// allTavSor is the vertical distance between product rows, and allTavLefele is how far
			// below the panel top the first row begins.
			allTavSor=100;
			allTavLefele=124;
			allTapiGomb=80;		
			
			newBe.trainWindow[27] = (Texture2D)Resources.Load ("iphoneJarmuAblak/star_ip4");
			newBe.trainWindow[28] = (Texture2D)Resources.Load ("iphoneJarmuAblak/star_a_ip4");
			
			// Replaces trainWindow slot 19 with the iPhone panel texture for these device types
			// only.
			newBe.trainWindow[19] = (Texture2D)Resources.Load ("iphoneJarmuAblak/panel_b_ip");//uj_panelbarmi miatt
		}
		else
		{
			allTavSor=80;
			allTavLefele=70;
			allTapiGomb=50;		 
		}


		
		//es fejlecek textjei
		goAllomasFejlecText =new GameObject();
		goAllomasFejlecText.AddComponent<GUIText>();
		// Header and footer share the same font, blue colour and centred anchor, so their
		// pixelOffset marks the centre of the line.
		goAllomasFejlecText.GetComponent<GUIText>().pixelOffset=newVector2(10000f,10000f);
		goAllomasFejlecText.transform.localScale=new Vector3(0f,0f,1f);
		goAllomasFejlecText.transform.position=new Vector3(0f,0f,100f);		
		goAllomasFejlecText.GetComponent<GUIText>().alignment=TextAlignment.Center;
		goAllomasFejlecText.GetComponent<GUIText>().anchor=TextAnchor.MiddleCenter;
		goAllomasFejlecText.GetComponent<GUIText>().font=myFont16;
		goAllomasFejlecText.GetComponent<GUIText>().fontSize=mainMenuScript.transform2015Font(myFont16.fontSize);
		// The colour 36,126,214 out of 255 is set on the material, so it tints the whole text.
		goAllomasFejlecText.GetComponent<GUIText>().material.color= new Color(36f/255f, 126f/255f, 214f/255f, 1);		
		goAllomasFejlecText.name="goAllomasFejlecText";
		
		// The footer receives the list of accepted products, while the header receives the station
		// name.
		goAllomasLablecText =new GameObject();
		goAllomasLablecText.AddComponent<GUIText>();
		goAllomasLablecText.GetComponent<GUIText>().pixelOffset=newVector2(10000f,10000f);
		goAllomasLablecText.transform.localScale=new Vector3(0f,0f,1f);
		goAllomasLablecText.transform.position=new Vector3(0f,0f,100f);		
		goAllomasLablecText.GetComponent<GUIText>().alignment=TextAlignment.Center;
		goAllomasLablecText.GetComponent<GUIText>().anchor=TextAnchor.MiddleCenter;
		goAllomasLablecText.GetComponent<GUIText>().font=myFont16;
		goAllomasLablecText.GetComponent<GUIText>().fontSize=mainMenuScript.transform2015Font(myFont16.fontSize);
		goAllomasLablecText.GetComponent<GUIText>().material.color= new Color(36f/255f, 126f/255f, 214f/255f, 1);		
		goAllomasLablecText.name="goAllomasLablecText";
		
		
		
		//allomas infok_tobbsegszor_felhasznalt_textjei_balod
		for(int i=0;i<6;i++)
		{
			// The 6 left texts hold two lines per product row plus a one-line message when there
			// are no factories. Left alignment with a MiddleLeft anchor makes pixelOffset the left
			// edge at the vertical middle.
			goAllomasInfoBalTextek[i] =new GameObject();
			goAllomasInfoBalTextek[i].AddComponent<GUIText>();
			goAllomasInfoBalTextek[i].GetComponent<GUIText>().pixelOffset=newVector2(10000f,10000f);
			goAllomasInfoBalTextek[i].transform.localScale=new Vector3(0f,0f,1f);
			goAllomasInfoBalTextek[i].transform.position=new Vector3(0f,0f,97f);
			goAllomasInfoBalTextek[i].GetComponent<GUIText>().alignment=TextAlignment.Left;
			goAllomasInfoBalTextek[i].GetComponent<GUIText>().anchor=TextAnchor.MiddleLeft;
			goAllomasInfoBalTextek[i].GetComponent<GUIText>().font=myFont12;
			goAllomasInfoBalTextek[i].GetComponent<GUIText>().fontSize=mainMenuScript.transform2015Font(myFont12.fontSize);
			goAllomasInfoBalTextek[i].GetComponent<GUIText>().material.color=Color.black;
			goAllomasInfoBalTextek[i].name="goAllomasInfoBalTextek"+i;
		}


		//van o ugyanez fent... jobb vagy bal oldali ablak
		//allomas infok_tobbsegszor_felhasznalt_textjei_jobb
		for(int i=0;i<20;i++)
		{
			// The 20 right-side texts are built like the left ones. The left layout below only
			// resets them off-screen and enables them.
			goAllomasInfoJobbTextek[i] =new GameObject();
			goAllomasInfoJobbTextek[i].AddComponent<GUIText>();
			goAllomasInfoJobbTextek[i].GetComponent<GUIText>().pixelOffset=newVector2(10000f,10000f);
			goAllomasInfoJobbTextek[i].transform.localScale=new Vector3(0f,0f,1f);
			goAllomasInfoJobbTextek[i].transform.position=new Vector3(0f,0f,97f);
			goAllomasInfoJobbTextek[i].GetComponent<GUIText>().alignment=TextAlignment.Left;
			goAllomasInfoJobbTextek[i].GetComponent<GUIText>().anchor=TextAnchor.MiddleLeft;
			goAllomasInfoJobbTextek[i].GetComponent<GUIText>().font=myFont12;
			goAllomasInfoJobbTextek[i].GetComponent<GUIText>().fontSize=mainMenuScript.transform2015Font(myFont12.fontSize);
			goAllomasInfoJobbTextek[i].GetComponent<GUIText>().material.color=Color.black;
			goAllomasInfoJobbTextek[i].name="goAllomasInfoJobbTextek"+i;
		}

		
		
		//allomasInfoKepecskek // csak bal oldalt adjuk at, mert azok kepei boven latszodnaak
		for(int i=0;i<20;i++)
		{
			// The 20 image slots are shared by product icons, separator bars, small panel
			// backgrounds and star icons. A layout assigns each slot's texture and its z.
			goAllomasInfoKepecskek[i] =new GameObject();
			goAllomasInfoKepecskek[i].AddComponent<GUITexture>();
			goAllomasInfoKepecskek[i].GetComponent<GUITexture>().pixelInset=newRect(10000f,10000f,1,1);
			goAllomasInfoKepecskek[i].transform.localScale=new Vector3(0f,0f,1f);
 			// z 96.1 keeps icons and stars in front of the panel backgrounds, which the layout
 			// moves back to z 96.
 			goAllomasInfoKepecskek[i].transform.position=new Vector3(0f,0f,96.1f);//multifunkcionlalis texturat ad majd ez a go neki
			goAllomasInfoKepecskek[i].name="goAllomasInfoKepecskek"+i;
		}
		
	}
	
	
	/// <summary>
	/// Hides the panel only when allomasInfoVanE says it is open, so calling it while closed does
	/// nothing. It disables the vehicle window pieces and parks every slot off-screen.
	/// </summary>
	public static void allomasInfokEltuntetese()
	{
		if(allomasInfoVanE==true)
		{
			// Clears the right-side selection through NewBehaviourScript before the panel parts
			// are hidden.
			NewBehaviourScript.jobbOldalWelvazoKijeloloEltunteto();
				
			allomasInfoVanE=false;
			for(int i=0;i<5;i++)
			{
				// The 5 vehicle window frames serve as the panel's frame, so closing the station
				// panel disables them along with its buttons and texts.
				NewBehaviourScript.vehicleWindow.frame[i].GetComponent<GUITexture>().enabled=false;
			}
			NewBehaviourScript.vehicleWindow.locateBtn.GetComponent<GUITexture>().enabled=false;
			NewBehaviourScript.vehicleWindow.closeBtn.GetComponent<GUITexture>().enabled=false;
			NewBehaviourScript.vehicleWindow.infoBtn.GetComponent<GUITexture>().enabled=false;
			NewBehaviourScript.vehicleWindow.routingBtn.GetComponent<GUITexture>().enabled=false;
			NewBehaviourScript.vehicleWindow.infoTxt.GetComponent<GUIText>().enabled=false;
			NewBehaviourScript.vehicleWindow.routingTxt.GetComponent<GUIText>().enabled=false;
			
			// Texts are hidden by moving them off-screen rather than by disabling them, so a later
			// layout only has to set new offsets.
			goAllomasFejlecText.GetComponent<GUIText>().pixelOffset=newVector2(10000f,10000f);
			goAllomasLablecText.GetComponent<GUIText>().pixelOffset=newVector2(10000f,10000f);
			
			for(int i=0;i<6;i++)
			{
				goAllomasInfoBalTextek[i].GetComponent<GUIText>().pixelOffset=newVector2(10000f,10000f);
			}
			
			for(int i=0;i<20;i++)
			{
				goAllomasInfoJobbTextek[i].GetComponent<GUIText>().pixelOffset=newVector2(10000f,10000f);
				// Image slots are parked at 100000 with a 35x34 size; any later layout sets both
				// position and size again.
				goAllomasInfoKepecskek[i].GetComponent<GUITexture>().pixelInset=newRect(100000f,100000f,35,34);//input_vector_is
			}
			
			// The favourite star goes back to its created off-screen rectangle of 52x40.
			goKedvencCsillag.GetComponent<GUITexture>().pixelInset=newRect(10000f,10000f,52,40);
		}
	}
	
	
	
	
	/// <summary>
	/// Opens the panel for station index miallomas. balVagyJobb picks the left layout (true) or the
	/// right layout (false), and tutu first closes both the factory panel and any open station
	/// panel. It sets allomasInfoVanE and remembers the station index, which the layout and refresh
	/// methods read afterwards.
	/// </summary>
	public static void allomasInfokMegjelenitese(int miallomas,  bool balVagyJobb=true, bool tutu=true)
	{
		
		
		
		//hova jél?! az objektumablakot bezárni.
		if(mainMenuScript.deviceType>=2&&newBe.mapon&&!newBe.mmapZoom)
		{
			// On device types 2 and up, opening the panel while on the map and not yet zoomed sets
			// mmapZoom and calls zoom1x2x.
			newBe.mmapZoom=true;		
			newBe.zoom1x2x();
		}
		
		// With tutu false the existing panels stay as they are, and only the vehicle window and
		// the lower selection are closed below.
		if(tutu==true)
		{
			gyarInfokEltuntetese();//k tutujt (szuper telepujt)//esetleg ez is lehetne balaz
			allomasInfokEltuntetese();
		}
		
		if(NewBehaviourScript.vW.Visible==true)
		NewBehaviourScript.vW.showHide(false, false);
		
		NewBehaviourScript.kikapcsAlsoKijelolest();
		
		// Turns back on the frame and buttons that allomasInfokEltuntetese disabled.
		for(int i=0;i<5;i++)
		{
			NewBehaviourScript.vehicleWindow.frame[i].GetComponent<GUITexture>().enabled=true;
		}
		
		NewBehaviourScript.vehicleWindow.locateBtn.GetComponent<GUITexture>().enabled=true;
		NewBehaviourScript.vehicleWindow.closeBtn.GetComponent<GUITexture>().enabled=true;
		NewBehaviourScript.vehicleWindow.infoBtn.GetComponent<GUITexture>().enabled=true;
		NewBehaviourScript.vehicleWindow.routingBtn.GetComponent<GUITexture>().enabled=true;
		NewBehaviourScript.vehicleWindow.infoTxt.GetComponent<GUIText>().enabled=true; 
		NewBehaviourScript.vehicleWindow.routingTxt.GetComponent<GUIText>().enabled=true; 
		
		// The chosen side is stored before buttonTap so the refresh method knows whether a
		// relayout is needed.
		allomasBalOldaliAblak=balVagyJobb;
		NewBehaviourScript.vW.buttonTap(allomasBalOldaliAblak, 1);
		allomasInfoVanE=true;
		// Every later layout reads the station index from this field instead of taking a
		// parameter.
		allomasInfoUtolsoMegnyitottMimiElmentve=miallomas;
		// Resets the vertical shift variable andiTexEltolasy to 0 for each newly opened panel.
		andiTexEltolasy=0;
		
		
		// The panel is 400x300 in the reference coordinate space that the transform2015 helpers
		// scale to the screen.
		szelesseg=400;
		magassag=300;

					
		//ez a kezdet a full hd kepmeretben ertendo!!!
		
		//trasnsform2dbackre kiegeszitettem bevallom... nem hinnem hogy sok gondot okozhat ez...legfeljebb kutyu kiirasa MA2015xvax jelenik meg xva
		kezdetx=(int)mainMenuScript.transformBACK2015X(mainMenuScript.transform2015Vector2(newVector2(kutyuSzelesseg-szelesseg-60,00), mainMenuScript.Anchor.upperright).x, mainMenuScript.Anchor.middle);//MA2015xvax
		// Coordinates grow upward from the bottom, so kezdety 35 puts the panel's bottom edge 35
		// units up and the top at kezdety+magassag, which is 335.
		kezdety=35;
        
        // kezdetx is the panel's left edge: 60 units inside the right end of a kutyuSzelesseg-wide
        // area, converted from an upper-right anchor to a middle anchor, then shifted by
        // szepenUszokX minus 88.
        kezdetx+=(int)NewBehaviourScript.szepenUszokX-88;
        
        
        // Stores the panel rectangle in the hovaNeTapizzunk fields for use by other code.
        hovaNeTapizzunkX=kezdetx;
        hovaNeTapizzunkY=kezdety;
        hovaNeTapizzunkSzel=szelesseg;
        hovaNeTapizzunkMag=magassag;
        

		// The star sits in the panel's top-left-origin corner at its right edge: a 52x40 rectangle
		// at kezdetx+348 by default, or 80x70 at kezdetx+320 on device types 2 to 4.
		if(mainMenuScript.deviceType<2||mainMenuScript.deviceType>4)
		goKedvencCsillag.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx+(szelesseg-52), kezdety, 52, 40), mainMenuScript.Anchor.middle);//csi		
		else
		goKedvencCsillag.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx+(szelesseg-80), kezdety, 80, 70), mainMenuScript.Anchor.middle);//csi

		// The favourite flag of the last clicked object picks the lit star (slot 28) or the plain
		// star (slot 27).
		if(NewBehaviourScript.utoljaraKattintott.kedvenc)
		goKedvencCsillag.GetComponent<GUITexture>().texture=newBe.trainWindow[28];
		else
		goKedvencCsillag.GetComponent<GUITexture>().texture=newBe.trainWindow[27];

		// Joins the names of the accepted products with ", ". For example, if flags 2 and 5 of the
		// 11 are set, the result is "name2, name5" and fogadottDb is 2.
		int fogadottDb=0;
		string tutu2=string.Empty;
		for(int y=0;y<11;y++)
		{
			if(NewBehaviourScript.allomaspok[miallomas].fogadunkEIlyet[y]==true)
			{
				// The first name gets no separator, so the list never starts with a comma.
				if(fogadottDb==0)
				tutu2+=languageJajNeMa.strProductNames[nyelv][y];
				else
				tutu2+=", "+languageJajNeMa.strProductNames[nyelv][y];
				
				fogadottDb++;
			}
		}
		
		// Outside device types 2 to 4, the footer sits 19 units above the panel bottom on one
		// line, and a count of 0 shows the accepts-nothing message instead of an empty list.
		if(mainMenuScript.deviceType<2||mainMenuScript.deviceType>4)
		{
			goAllomasLablecText.GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(kezdetx+szelesseg/2, kezdety+19), mainMenuScript.Anchor.middle);
			if(fogadottDb==0)
			goAllomasLablecText.GetComponent<GUIText>().text=languageJajNeMa.strAllomasAblakNemFogadSemmit[nyelv];
			else
			goAllomasLablecText.GetComponent<GUIText>().text=languageJajNeMa.strAllomasAblakMitFogad[nyelv]+" "+tutu2;

			// The header is centred 22 units below the panel top and shows the full station name.
			goAllomasFejlecText.GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(kezdetx+szelesseg/2, kezdety+magassag-22), mainMenuScript.Anchor.middle);
			goAllomasFejlecText.GetComponent<GUIText>().text=NewBehaviourScript.allomaspok[miallomas].name;
		}
		else
		{
			// On device types 2 to 4, the footer is shifted 40 left and 31 up, and the product
			// list starts on a new line.
			goAllomasLablecText.GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(kezdetx+szelesseg/2-40, kezdety+31), mainMenuScript.Anchor.middle);
			if(fogadottDb==0)
			goAllomasLablecText.GetComponent<GUIText>().text=languageJajNeMa.strAllomasAblakNemFogadSemmitiPhone[nyelv];
			else
			goAllomasLablecText.GetComponent<GUIText>().text=languageJajNeMa.strAllomasAblakMitFogad[nyelv]+"\n"+tutu2;

			// The header drops to 40 below the top, and long names are shortened to fit the
			// narrower space.
			goAllomasFejlecText.GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(kezdetx+szelesseg/2, kezdety+magassag-40), mainMenuScript.Anchor.middle);
			var iro=NewBehaviourScript.allomaspok[miallomas].name;
			// Any name of 10 characters or more keeps its first 10 and gets " ..." appended. A
			// 12-character name shows 10 characters and the dots, and a name of exactly 10 also
			// gets the dots.
			if(iro.Length>=10)
			{
				iro=iro.Substring(0, 10);
				iro+=" ...";
				goAllomasFejlecText.GetComponent<GUIText>().text=iro;	
			}
			else
			goAllomasFejlecText.GetComponent<GUIText>().text=iro;
		}
		
		
		//bal vagy jobb oldal mondja meg hogy kell-e mozgas
		if(balVagyJobb==true)
		jobbOldalrolBalOldalraValtasHaKell();
		else
		balOldalrolJobbOldalraValtasHaKell();
		//betoltese miatt
		NewBehaviourScript.vW.frissitXallomas();
	}
	
	
	/// <summary>
	/// Lays out the left side for the remembered station: one row per product with stock above
	/// zero, or a single message when the station has no factories. It fills slots from index 0
	/// upward, counting them in szovegdb and kepdb, then parks every unused slot off-screen.
	/// </summary>
	public static void jobbOldalrolBalOldalraValtasHaKell()
	{
		// Right-side texts are parked off-screen but left enabled, and every image slot is
		// re-enabled before reuse.
		for(int i=0;i<20;i++)
		{
			goAllomasInfoJobbTextek[i].GetComponent<GUIText>().pixelOffset = newVector2(10000f, 10000f);
			goAllomasInfoJobbTextek[i].GetComponent<GUIText>().enabled=true;
			goAllomasInfoKepecskek[i].GetComponent<GUITexture>().enabled=true;
		}
		
		
		// szovegdb and kepdb are the next free left-text and image slot, so each call starts
		// filling from slot 0.
		szovegdb=0;//0tol kezdjuk adjusting the text
		kepdb=0;//0tol kezdjuk adjusting the text
		// Clears the allomasInfokElmenteniDb counter at the start of each layout.
		allomasInfokElmenteniDb=0;//torlime a kovi id-kat amikre majd esetleg szukseg van
		
		// hanyadikafele counts the rows placed so far, and each row moves down by allTavSor.
		int hanyadikafele=0;
		
		// Covers both a null factory array and an empty one, so neither reaches the product loop.
		if(NewBehaviourScript.allomaspok[allomasInfoUtolsoMegnyitottMimiElmentve].myFactories==null || NewBehaviourScript.allomaspok[allomasInfoUtolsoMegnyitottMimiElmentve].myFactories.Length==0)
		{
			if(mainMenuScript.deviceType<2||mainMenuScript.deviceType>4)
			{
				goAllomasInfoBalTextek[szovegdb].GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(kezdetx+10, kezdety+magassag-allTavLefele-20), mainMenuScript.Anchor.middle);
				goAllomasInfoBalTextek[szovegdb].GetComponent<GUIText>().text=languageJajNeMa.strAllomasAblakNincsTermek[nyelv];
			}
			else
			{
				// On device types 2 to 4 this offset is used as-is, not passed through
				// transform2015Vector2, and sits 16 units lower.
				goAllomasInfoBalTextek[szovegdb].GetComponent<GUIText>().pixelOffset = newVector2(kezdetx+10, kezdety+magassag-allTavLefele-36);
				goAllomasInfoBalTextek[szovegdb].GetComponent<GUIText>().text=languageJajNeMa.strAllomasAblakNincsTermekiPhone[nyelv];
			}
			
			// The message takes left text slot 0, so the cleanup loop below hides slots 1 to 5.
			szovegdb++;
		}
		else
		{	
			// Goes through the 11 product types in index order, so rows appear in product order
			// and skip products with no stock.
			for(int i=0;i<11;i++)
			{
				// A row takes 2 texts and up to 8 images (icon, bar, panel and up to 5 stars).
				// szovegdb below 5 leaves room for both texts in the 6 slots, and kepdb at most 12
				// leaves room for 8 images in the 20. With 5 stars per row, only 2 rows fit,
				// because after 16 images the check fails.
				if(NewBehaviourScript.allomaspok[allomasInfoUtolsoMegnyitottMimiElmentve].nalamVan[i]>0&&szovegdb<6-1&&kepdb<=20-8)//bal6 jobb20 kep20
				{
					// The product icon is 18x25, sits 20 in from the left edge and 50 below the
					// row's top line.
					goAllomasInfoKepecskek[kepdb].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx+20, kezdety+magassag-allTavLefele-hanyadikafele*allTavSor-50, 18, 25), mainMenuScript.Anchor.middle);
					goAllomasInfoKepecskek[kepdb].GetComponent<GUITexture>().texture=(Texture)texGyarInfoGyarAruKepecskek[i];
					elmenteniNyamvadtYilonokatKep[kepdb]=goAllomasInfoKepecskek[kepdb].GetComponent<GUITexture>().pixelInset.y;
					kepdb++;
					
					// A 2-unit-high bar spanning the panel width minus 4 sits at the next row's
					// top line and separates rows.
					goAllomasInfoKepecskek[kepdb].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx+2, kezdety+magassag-allTavLefele-(hanyadikafele+1)*allTavSor, szelesseg-4, 2), mainMenuScript.Anchor.middle);					
					goAllomasInfoKepecskek[kepdb].GetComponent<GUITexture>().texture=(Texture)texGyarInfoHatterKozepso[3];
					elmenteniNyamvadtYilonokatKep[kepdb]=goAllomasInfoKepecskek[kepdb].GetComponent<GUITexture>().pixelInset.y;
					kepdb++;
					
					//normal aru info kozepso feher sav ,,miertvan?
					goAllomasInfoBalTextek[szovegdb].GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(kezdetx+60, kezdety+magassag-allTavLefele-hanyadikafele*(allTavSor)-parTav), mainMenuScript.Anchor.middle);
                    //VARAKOZIK A PIACON
                    goAllomasInfoBalTextek[szovegdb].GetComponent<GUIText>().text=languageJajNeMa.strAllomasAblakVarakozik[nyelv]+" "+
                    (int)NewBehaviourScript.allomaspok[allomasInfoUtolsoMegnyitottMimiElmentve].nalamVan[i]+" "+
                    languageJajNeMa.termekekhezMertekegysegEsMegnevezes[nyelv][i];
                    
					// The placed y of each text and image is recorded for its slot in the
					// elmenteniNyamvadtYilonokat arrays.
					elmenteniNyamvadtYilonokatSzoveg[szovegdb]=goAllomasInfoBalTextek[szovegdb].GetComponent<GUIText>().pixelOffset.y;
					szovegdb++;
					
					
					//ELEGEDETTSÉG
					if(mainMenuScript.deviceType<2||mainMenuScript.deviceType>4)
					{
						// The second line shows the whatIsMyEp percentage as an integer and the
						// whatIsMyName value in parentheses. On device types 2 to 4 the
						// parentheses move to a new line and the offset skips the 2015 transform.
						goAllomasInfoBalTextek[szovegdb].GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(kezdetx+60, kezdety+magassag-allTavLefele-hanyadikafele*(allTavSor)-33), mainMenuScript.Anchor.middle);
						goAllomasInfoBalTextek[szovegdb].GetComponent<GUIText>().text=languageJajNeMa.strAllomasAblakElegedettseg[nyelv]+"  "+	(int)NewBehaviourScript.allomaspok[allomasInfoUtolsoMegnyitottMimiElmentve].whatIsMyEp(i)+" %  ( "+NewBehaviourScript.allomaspok[allomasInfoUtolsoMegnyitottMimiElmentve].whatIsMyName(i)+" ) ";
					}	
					else
					{
						goAllomasInfoBalTextek[szovegdb].GetComponent<GUIText>().pixelOffset = newVector2(kezdetx+60, kezdety+magassag-allTavLefele-hanyadikafele*(allTavSor)-44);
						goAllomasInfoBalTextek[szovegdb].GetComponent<GUIText>().text=languageJajNeMa.strAllomasAblakElegedettseg[nyelv]+"  "+	(int)NewBehaviourScript.allomaspok[allomasInfoUtolsoMegnyitottMimiElmentve].whatIsMyEp(i)+" % \n( "+NewBehaviourScript.allomaspok[allomasInfoUtolsoMegnyitottMimiElmentve].whatIsMyName(i)+" ) ";

					}		
					
					elmenteniNyamvadtYilonokatSzoveg[szovegdb]=goAllomasInfoBalTextek[szovegdb].GetComponent<GUIText>().pixelOffset.y;
					szovegdb++;

					
					//piaci pici panel
					//annak a hatterrel ami fölotte van szembe ki kell irni hogy hany nyilon 
					if(mainMenuScript.deviceType<2||mainMenuScript.deviceType>4)
					goAllomasInfoKepecskek[kepdb].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx+100, kezdety+magassag-allTavLefele-hanyadikafele*allTavSor-66, 105, 20), mainMenuScript.Anchor.middle);
					else
					goAllomasInfoKepecskek[kepdb].GetComponent<GUITexture>().pixelInset = newRect(kezdetx+100, kezdety+magassag-allTavLefele-hanyadikafele*allTavSor-86, 105, 20);
					
					
					// The small panel is moved to z 96 so the star icons at 96.1 draw in front of
					// it.
					goAllomasInfoKepecskek[kepdb].transform.position=new Vector3(0f,0f,96f);//multifunkcionlalis texturat ad majd ez a go neki			
					goAllomasInfoKepecskek[kepdb].GetComponent<GUITexture>().texture=(Texture)texAllomasInfoHatter[0];
					elmenteniNyamvadtYilonokatKep[kepdb]=goAllomasInfoKepecskek[kepdb].GetComponent<GUITexture>().pixelInset.y;
					kepdb++;


					//es a charakterek a kis panelon
					int utoljara=((int)NewBehaviourScript.allomaspok[allomasInfoUtolsoMegnyitottMimiElmentve].whatIsMyEp(i)-1)/20+1;//26 ep--> 2 utolso ->[26-1]/20
					// The star count is (ep-1)/20+1 with integer division: ep 26 gives 25/20+1 =
					// 2, ep 100 gives 5, and ep 20 gives 1. An ep of 0 gives 1, because -1/20
					// truncates to 0.
					for(int j=0;j<utoljara;j++)
					{
						if(mainMenuScript.deviceType<2||mainMenuScript.deviceType>4)
						{
							// Stars are 21 apart starting 2 units inside the small panel. The
							// fifth one (j 4) moves 2 left to stay within the 105-wide panel.
							if(j==4)
							goAllomasInfoKepecskek[kepdb].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx+102+j*21-2, kezdety+magassag-allTavLefele-hanyadikafele*allTavSor-63, 18, 17), mainMenuScript.Anchor.middle);
							else
							goAllomasInfoKepecskek[kepdb].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx+102+j*21, kezdety+magassag-allTavLefele-hanyadikafele*allTavSor-63, 18, 17), mainMenuScript.Anchor.middle);
						}
						else
						{
							if(j==4)
							goAllomasInfoKepecskek[kepdb].GetComponent<GUITexture>().pixelInset = newRect(kezdetx+102+j*21-2, kezdety+magassag-allTavLefele-hanyadikafele*allTavSor-83, 18, 17);
							else
							goAllomasInfoKepecskek[kepdb].GetComponent<GUITexture>().pixelInset = newRect(kezdetx+102+j*21, kezdety+magassag-allTavLefele-hanyadikafele*allTavSor-83, 18, 17);
						}
						
						goAllomasInfoKepecskek[kepdb].transform.position=new Vector3(0f,0f,96.1f);//multifunkcionlalis texturat ad majd ez a go neki
						goAllomasInfoKepecskek[kepdb].GetComponent<GUITexture>().texture=(Texture)texAllomasInfoHatter[1];
						elmenteniNyamvadtYilonokatKep[kepdb]=goAllomasInfoKepecskek[kepdb].GetComponent<GUITexture>().pixelInset.y;
						kepdb++;
					}
								
	
					
					//hanyadik fele panel
					hanyadikafele++;					
				}			
			}//for ciklus vege
		}//ha van majd betoltve vegallapotba if else
		
		// Left texts after the last used one are parked off-screen, so rows from an earlier,
		// longer layout do not linger.
		for(int i=szovegdb;i<6;i++)
		{
			goAllomasInfoBalTextek[i].GetComponent<GUIText>().pixelOffset=mainMenuScript.transform2015Vector2(newVector2(10000f, 10000f), mainMenuScript.Anchor.middle);//utohatra nem baj mert ugye folyton adjustingolja a ugye txt_ket
		}
		// Image slots after the last used one are parked off-screen with a 400x35 size.
		for(int i=kepdb;i<20;i++)
		{
			goAllomasInfoKepecskek[i].GetComponent<GUITexture>().pixelInset=newRect(10000f, 10000f, 400, 35);
		}
		
		// Runs only after every slot is placed and the unused ones are parked.
		allomasOldalakHelyreBigyozasa();
	}
	
	/// <summary>
	/// Called repeatedly to keep open panels current. An open station panel on the left side is
	/// fully rebuilt, while an open factory panel only updates one text line.
	/// </summary>
	public static void allomasInfokFolyamatosFrissiteseHaKell()
	{
		// The station check comes first and returns, so the factory text is not updated on a call
		// that rebuilt the station panel.
		if(allomasInfoVanE==true && allomasBalOldaliAblak==true)
		{
			jobbOldalrolBalOldalraValtasHaKell();//semmi hiba
			return;
		}
		else if(gyarInfoVanE==true)
		{
			// Only the text at gyarInfoHanyadikSzovegDbtKellFrissiteni is rewritten, using the
			// type of the factory that was opened last.
			goGyarInfoTextek[gyarInfoHanyadikSzovegDbtKellFrissiteni].GetComponent<GUIText>().text=gyarInfoAlsoStringVisszaadas(NewBehaviourScript.gyarakTombje[gyarInfoUtolsoMegnyitottMimiElmentve].type);
		}
	}
	
}
