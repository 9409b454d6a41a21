/*
 * Builds, updates and removes a settings panel made of legacy GUITexture and GUIText objects held
 * in static arrays shared across the partial GenerateLevel class. beallitasokMegjelenitese creates
 * the panel in one of two layouts, chosen by mainMenuScript.deviceType, and reads the stored sound
 * option from PlayerPrefs into milyenHang. beallitasokHangIgazitas moves the slider and icon to
 * match milyenHang and recolours the option labels. beallitasokEltuntetese clears beallitasokVanE
 * and destroys the objects. It must run under the same deviceType branch as creation, because the
 * two branches build different numbers of image objects.
 */
using UnityEngine;
using ICSharpCode.SharpZipLib.Zip;


public partial class GenerateLevel : MonoBehaviour {
	
	#region Beallitasok
	
	/// <summary>
	/// Creates the settings panel and sets beallitasokVanE. When deviceType is below 2 or above 4,
	/// rects, offsets and font sizes go through the mainMenuScript.transform2015 helpers with the
	/// middle anchor, and ten image objects are built. For deviceType 2 to 4, plain pixel rects are
	/// used, only four image objects are built, and all of them go on layer 4. Calling it twice
	/// without beallitasokEltuntetese in between overwrites the array slots and leaves the earlier
	/// objects in the scene.
	/// </summary>
	private static void beallitasokMegjelenitese()
	{
        // The same test appears in beallitasokHangIgazitas and beallitasokEltuntetese, so all
        // three methods pick the same layout for a given deviceType.
        if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4)
        {

            // Outside the tutorial the 383-wide panel moves 50 units right. With a 1024 width,
            // beallx is 512 - 191 + 50 = 371; in the tutorial it is 321. Only the panel's
            // horizontal placement changes.
            if (NewBehaviourScript.tutorialbanVagyunk == false)
            {
                beallx = kutyuSzelesseg / 2 - 191 + 50;
                beally = kutyuMagassag / 2 - 135;
            }
            else
            {
                beallx = kutyuSzelesseg / 2 - 191;
                beally = kutyuMagassag / 2 - 135;
            }

            beallitasokVanE = true;
            // PlayerPrefs.GetInt returns 0 when the key is absent. milyenHang indexes the option
            // position arrays, texture slots 6 + milyenHang and labels 2 + milyenHang. So it must
            // be 0, 1 or 2 here.
            milyenHang = PlayerPrefs.GetInt("sound");

            // Slots 6, 7 and 8 hold the three option icons in order, so texBeallitasok[6 +
            // milyenHang] picks the icon for the current option.
            texBeallitasok[0] = Resources.Load("mainMenu/Save_Base_bottom") as Texture2D;
            texBeallitasok[1] = Resources.Load("mainMenuMindegyik/Load_Base_line") as Texture2D;
            texBeallitasok[2] = Resources.Load("mainMenu/Save_Load_button2") as Texture2D;
            texBeallitasok[3] = Resources.Load("mainMenuMindegyik/Load_Base_top") as Texture2D;
            texBeallitasok[4] = Resources.Load("mainMenu/Sound_option") as Texture2D;
            texBeallitasok[5] = Resources.Load("mainMenu/Slider_Button") as Texture2D;
            texBeallitasok[6] = Resources.Load("mainMenu/Music") as Texture2D;
            texBeallitasok[7] = Resources.Load("mainMenu/Sound") as Texture2D;
            texBeallitasok[8] = Resources.Load("mainMenu/Sound_Off") as Texture2D;

            // Each image starts at zero scale at z 20050 and is then given a pixelInset. Only
            // slots 0 to 6 get art; slots 7 to 9 are still created so the teardown loop can
            // destroy all ten.
            for (int i = 0; i < 10; i++)
            {
                goBeallitasokKep[i] = new GameObject();
                goBeallitasokKep[i].AddComponent<GUITexture>();
                goBeallitasokKep[i].transform.localScale = new Vector3(0, 0, 1);
                goBeallitasokKep[i].transform.position = new Vector3(0, 0, 20050);
                goBeallitasokKep[i].name = "goBeallitasokKep" + i;
            }


            // The panel is stacked upward in layout units: base 0 to 47, middle 47 to 224, top 224
            // to 270. The Back and Main Menu labels at y 22 sit in the base band, and the Settings
            // title at y 245 sits in the top band.
            goBeallitasokKep[0].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(0 + beallx, 0 + beally, 383, 47), mainMenuScript.Anchor.middle);
            goBeallitasokKep[0].GetComponent<GUITexture>().texture = texBeallitasok[0];

            goBeallitasokKep[1].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(0 + beallx, 47 + beally, 383, 177), mainMenuScript.Anchor.middle);
            goBeallitasokKep[1].GetComponent<GUITexture>().texture = texBeallitasok[1];



            // The save strip spans 177 to 224, which overlaps the upper part of the middle band.
            // Its z of 20051 puts it in front of the band. In the tutorial, slot 2 gets no inset
            // or texture.
            if (NewBehaviourScript.tutorialbanVagyunk == false)
            {
                goBeallitasokKep[2].transform.position = new Vector3(0, 0, 20050 + 1);
                goBeallitasokKep[2].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(0 + beallx, 177 + beally, 383, 47), mainMenuScript.Anchor.middle);
                goBeallitasokKep[2].GetComponent<GUITexture>().texture = texBeallitasok[2];
            }


            // Image slot 3 shows texture 4, the option track, and image slot 4 shows texture 3,
            // the top band. The indices cross here, so check both arrays when changing either one.
            goBeallitasokKep[3].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(90 + beallx, 93 + beally, 206, 79), mainMenuScript.Anchor.middle);
            goBeallitasokKep[3].GetComponent<GUITexture>().texture = texBeallitasok[4];
            goBeallitasokKep[3].transform.position = new Vector3(0, 0, 20050 + 1);

            goBeallitasokKep[4].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(0 + beallx, 224 + beally, 383, 46), mainMenuScript.Anchor.middle);
            goBeallitasokKep[4].GetComponent<GUITexture>().texture = texBeallitasok[3];

            // Slider and icon positions come from optHangx/optHangy and optKijHangx/optKijHangy at
            // milyenHang. In this branch these arrays are not assigned in the method, so they must
            // already hold at least milyenHang + 1 entries.
            goBeallitasokKep[5].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(0 + optHangx[milyenHang] + beallx, 0 + optHangy[milyenHang] + beally, 18, 27), mainMenuScript.Anchor.middle);
            goBeallitasokKep[5].GetComponent<GUITexture>().texture = texBeallitasok[5];
            goBeallitasokKep[5].transform.position = new Vector3(0, 0, 20050 + 2);

            goBeallitasokKep[6].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(0 + optKijHangx[milyenHang] + beallx, 0 + optKijHangy[milyenHang] + beally, 43, 42), mainMenuScript.Anchor.middle);
            goBeallitasokKep[6].GetComponent<GUITexture>().texture = texBeallitasok[6 + milyenHang];
            goBeallitasokKep[6].transform.position = new Vector3(0, 0, 20050 + 2);


            // All ten text objects start at pixelOffset 10000,10000 so that any left unconfigured
            // (7 to 9, and 6 in the tutorial) sit out of view. Their z of 20053 places them in
            // front of every image layer.
            for (int i = 0; i < 10; i++)
            {
                goBeallitasokSzoveg[i] = new GameObject();
                goBeallitasokSzoveg[i].AddComponent<GUIText>();
                goBeallitasokSzoveg[i].GetComponent<GUIText>().pixelOffset = newVector2(10000, 10000);
                goBeallitasokSzoveg[i].transform.localScale = new Vector3(0, 0, 1);
                goBeallitasokSzoveg[i].transform.position = new Vector3(0, 0, 20050 + 3);
                goBeallitasokSzoveg[i].GetComponent<GUIText>().alignment = TextAlignment.Center;
                goBeallitasokSzoveg[i].GetComponent<GUIText>().anchor = TextAnchor.MiddleCenter;
                goBeallitasokSzoveg[i].name = "goBeallitasokSzoveg" + i;
            }

            // Font sizes are passed through transform2015Font so the text scales with the same
            // transform as the rects.
            goBeallitasokSzoveg[0].GetComponent<GUIText>().font = myFont14;
            goBeallitasokSzoveg[0].GetComponent<GUIText>().fontSize = mainMenuScript.transform2015Font(myFont14.fontSize);
            goBeallitasokSzoveg[0].GetComponent<GUIText>().material.color = new Color(36.0f / 255.0f, 126.0f / 255.0f, 214.0f / 255.0f);
            goBeallitasokSzoveg[0].GetComponent<GUIText>().alignment = TextAlignment.Left;
            goBeallitasokSzoveg[0].GetComponent<GUIText>().anchor = TextAnchor.MiddleLeft;
            goBeallitasokSzoveg[0].GetComponent<GUIText>().text = languageJajNeMa.strBack[nyelv];
            goBeallitasokSzoveg[0].GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(90 + beallx, 22 + beally), mainMenuScript.Anchor.middle);


            goBeallitasokSzoveg[1].GetComponent<GUIText>().font = myFont14;
            goBeallitasokSzoveg[1].GetComponent<GUIText>().fontSize = mainMenuScript.transform2015Font(myFont14.fontSize);
            goBeallitasokSzoveg[1].GetComponent<GUIText>().material.color = new Color(36.0f / 255.0f, 126.0f / 255.0f, 214.0f / 255.0f);
            // With TextAlignment.Right and the MiddleLeft anchor, this label starts at its offset,
            // x 225, and ends at the right of the base band, mirroring Back at x 90.
            goBeallitasokSzoveg[1].GetComponent<GUIText>().alignment = TextAlignment.Right;
            goBeallitasokSzoveg[1].GetComponent<GUIText>().anchor = TextAnchor.MiddleLeft;
            goBeallitasokSzoveg[1].GetComponent<GUIText>().text = languageJajNeMa.strMainMenu[nyelv];
            goBeallitasokSzoveg[1].GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(225 + beallx, 22 + beally), mainMenuScript.Anchor.middle);

            // Labels 2, 3 and 4 sit on one row at y 70 and match option positions 0, 1 and 2 in
            // order. beallitasokHangIgazitas relies on this when it recolours label 2 +
            // milyenHang.
            goBeallitasokSzoveg[2].GetComponent<GUIText>().font = myFont12;
            goBeallitasokSzoveg[2].GetComponent<GUIText>().fontSize = mainMenuScript.transform2015Font(myFont12.fontSize);
            goBeallitasokSzoveg[2].GetComponent<GUIText>().material.color = new Color(36.0f / 255.0f, 126.0f / 255.0f, 214.0f / 255.0f);
            goBeallitasokSzoveg[2].GetComponent<GUIText>().alignment = TextAlignment.Left;
            goBeallitasokSzoveg[2].GetComponent<GUIText>().anchor = TextAnchor.MiddleLeft;
            goBeallitasokSzoveg[2].GetComponent<GUIText>().text = languageJajNeMa.strHangEsZene[nyelv];
            goBeallitasokSzoveg[2].GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(40 + beallx, 70 + beally), mainMenuScript.Anchor.middle);


            goBeallitasokSzoveg[3].GetComponent<GUIText>().font = myFont12;
            goBeallitasokSzoveg[3].GetComponent<GUIText>().fontSize = mainMenuScript.transform2015Font(myFont12.fontSize);
            goBeallitasokSzoveg[3].GetComponent<GUIText>().material.color = new Color(36.0f / 255.0f, 126.0f / 255.0f, 214.0f / 255.0f);
            goBeallitasokSzoveg[3].GetComponent<GUIText>().text = languageJajNeMa.strHang[nyelv];
            goBeallitasokSzoveg[3].GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(191 + beallx, 70 + beally), mainMenuScript.Anchor.middle);

            goBeallitasokSzoveg[4].GetComponent<GUIText>().font = myFont12;
            goBeallitasokSzoveg[4].GetComponent<GUIText>().fontSize = mainMenuScript.transform2015Font(myFont12.fontSize);
            goBeallitasokSzoveg[4].GetComponent<GUIText>().material.color = new Color(36.0f / 255.0f, 126.0f / 255.0f, 214.0f / 255.0f);
            goBeallitasokSzoveg[4].GetComponent<GUIText>().alignment = TextAlignment.Right;
            goBeallitasokSzoveg[4].GetComponent<GUIText>().anchor = TextAnchor.MiddleLeft;
            goBeallitasokSzoveg[4].GetComponent<GUIText>().text = languageJajNeMa.strNema[nyelv];
            goBeallitasokSzoveg[4].GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(270 + beallx, 70 + beally), mainMenuScript.Anchor.middle);

            goBeallitasokSzoveg[5].GetComponent<GUIText>().font = myFont16;
            goBeallitasokSzoveg[5].GetComponent<GUIText>().fontSize = mainMenuScript.transform2015Font(myFont16.fontSize);
            goBeallitasokSzoveg[5].GetComponent<GUIText>().material.color = new Color(36.0f / 255.0f, 126.0f / 255.0f, 214.0f / 255.0f);
            goBeallitasokSzoveg[5].GetComponent<GUIText>().text = languageJajNeMa.strSettings[nyelv];
            goBeallitasokSzoveg[5].GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(190 + beallx, 245 + beally), mainMenuScript.Anchor.middle);

            // The save label is set up only outside the tutorial, matching the save strip image
            // above.
            if (NewBehaviourScript.tutorialbanVagyunk == false)
            {
                goBeallitasokSzoveg[6].GetComponent<GUIText>().font = myFont14;
                goBeallitasokSzoveg[6].GetComponent<GUIText>().fontSize = mainMenuScript.transform2015Font(myFont14.fontSize);
                goBeallitasokSzoveg[6].GetComponent<GUIText>().material.color = new Color(36.0f / 255.0f, 126.0f / 255.0f, 214.0f / 255.0f);
                goBeallitasokSzoveg[6].GetComponent<GUIText>().text = languageJajNeMa.strSave[nyelv];
                goBeallitasokSzoveg[6].GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(191 + beallx, 200 + beally), mainMenuScript.Anchor.middle);
            }
            // Called last, after every object it touches exists, so the slider, icon and label
            // colours reflect the loaded milyenHang.
            beallitasokHangIgazitas();
        }
        else
        {
            // This layout uses one 607 by 440 image centred in plain pixels. For a 960 by 640
            // screen, beallx = 480 - 303 = 177 and beally = (640 - 440) / 2 = 100.
            beallx = kutyuSzelesseg / 2 - 303;
            beally = (kutyuMagassag - 440) / 2;
            // The option position tables are reassigned on every call in this branch, giving three
            // fixed slots: slider x 166, 277 and 396 at y 159, and icon x 148, 265 and 380 at y
            // 206.
            optHangx = new int[3] { 166, 277, 396 };
            optHangy = new int[3] {159,159,159};
            optKijHangx = new int[3] { 148, 265, 380 };
            optKijHangy = new int[3] {206, 206, 206};
            beallitasokVanE = true;
            milyenHang = PlayerPrefs.GetInt("sound");
            // Only slots 0, 1 and 5 to 8 are loaded here. Slots 2 to 4 keep whatever they held
            // before.
            texBeallitasok[0] = Resources.Load("mainMenuIphone/save") as Texture2D;
            texBeallitasok[1] = Resources.Load("mainMenuIphone/ui_base_line") as Texture2D;
            texBeallitasok[5] = Resources.Load("mainMenuIphone/slider_button_ip") as Texture2D;
            texBeallitasok[6] = Resources.Load("mainMenuIphone/music_ip") as Texture2D;
            texBeallitasok[7] = Resources.Load("mainMenuIphone/sound_ip") as Texture2D;
            texBeallitasok[8] = Resources.Load("mainMenuIphone/sound_off_ip") as Texture2D;

            // Only four image objects exist in this layout: base, slider, icon and the optional
            // strip. beallitasokEltuntetese destroys exactly four in this branch.
            for (int i = 0; i < 4; i++)
            {
                goBeallitasokKep[i] = new GameObject();
                goBeallitasokKep[i].AddComponent<GUITexture>();
                goBeallitasokKep[i].transform.localScale = new Vector3(0, 0, 1);
                goBeallitasokKep[i].transform.position = new Vector3(0, 0, 20050);
                goBeallitasokKep[i].name = "goBeallitasokKep" + i;
                goBeallitasokKep[i].layer = 4;
            }


            // Slot 0 is the whole panel, so the slider, icon and strip must use higher z values to
            // appear in front of it.
            goBeallitasokKep[0].GetComponent<GUITexture>().pixelInset = newRect(0 + beallx, 0 + beally, 607, 440);
            goBeallitasokKep[0].GetComponent<GUITexture>().texture = texBeallitasok[0];

            goBeallitasokKep[1].GetComponent<GUITexture>().pixelInset = newRect(0 + optHangx[milyenHang] + beallx, 0 + optHangy[milyenHang] + beally, 28, 28);
            goBeallitasokKep[1].GetComponent<GUITexture>().texture = texBeallitasok[5];
            goBeallitasokKep[1].transform.position = new Vector3(0, 0, 20050 + 2);

            goBeallitasokKep[2].GetComponent<GUITexture>().pixelInset = newRect(0 + optKijHangx[milyenHang] + beallx, 0 + optKijHangy[milyenHang] + beally, 59, 60);
            goBeallitasokKep[2].GetComponent<GUITexture>().texture = texBeallitasok[6 + milyenHang];
            goBeallitasokKep[2].transform.position = new Vector3(0, 0, 20050 + 2);

            // In the tutorial, a 607 by 70 strip at y 298 to 368 is drawn at z 20053. That band
            // contains y 338, where the save label goes outside the tutorial.
            if (NewBehaviourScript.tutorialbanVagyunk)
            {
                goBeallitasokKep[3].transform.position = new Vector3(0, 0, 20050 + 3);
                goBeallitasokKep[3].GetComponent<GUITexture>().pixelInset = newRect(0 + beallx, beally + 50 + 248, 607, 70);
                goBeallitasokKep[3].GetComponent<GUITexture>().texture = texBeallitasok[1];
            }


            // Same off-screen parking as the other branch. Text objects are also put on layer 4
            // here, and font sizes are left at each font's own size.
            for (int i = 0; i < 10; i++)
            {
                goBeallitasokSzoveg[i] = new GameObject();
                goBeallitasokSzoveg[i].AddComponent<GUIText>();
                goBeallitasokSzoveg[i].GetComponent<GUIText>().pixelOffset = newVector2(10000, 10000);
                goBeallitasokSzoveg[i].transform.localScale = new Vector3(0, 0, 1);
                goBeallitasokSzoveg[i].transform.position = new Vector3(0, 0, 20050 + 3);
                goBeallitasokSzoveg[i].GetComponent<GUIText>().alignment = TextAlignment.Center;
                goBeallitasokSzoveg[i].GetComponent<GUIText>().anchor = TextAnchor.MiddleCenter;
                goBeallitasokSzoveg[i].name = "goBeallitasokSzoveg" + i;
                goBeallitasokSzoveg[i].layer = 4;
            }

            goBeallitasokSzoveg[0].GetComponent<GUIText>().font = myFont16;
            goBeallitasokSzoveg[0].GetComponent<GUIText>().material.color = new Color(36.0f / 255.0f, 126.0f / 255.0f, 214.0f / 255.0f);
            goBeallitasokSzoveg[0].GetComponent<GUIText>().alignment = TextAlignment.Left;
            goBeallitasokSzoveg[0].GetComponent<GUIText>().anchor = TextAnchor.MiddleLeft;
            goBeallitasokSzoveg[0].GetComponent<GUIText>().text = languageJajNeMa.strBack[nyelv];
            // Back and Main Menu are placed 90 pixels to either side of the panel centre (beallx +
            // 303), 34 pixels above its bottom.
            goBeallitasokSzoveg[0].GetComponent<GUIText>().pixelOffset = newVector2(beallx + 303 - 90, beally + 34);


            goBeallitasokSzoveg[1].GetComponent<GUIText>().font = myFont16;
            goBeallitasokSzoveg[1].GetComponent<GUIText>().material.color = new Color(36.0f / 255.0f, 126.0f / 255.0f, 214.0f / 255.0f);
            goBeallitasokSzoveg[1].GetComponent<GUIText>().alignment = TextAlignment.Right;
            goBeallitasokSzoveg[1].GetComponent<GUIText>().anchor = TextAnchor.MiddleLeft;
            goBeallitasokSzoveg[1].GetComponent<GUIText>().text = languageJajNeMa.strMainMenu[nyelv];
            goBeallitasokSzoveg[1].GetComponent<GUIText>().pixelOffset = newVector2(beallx + 303 + 90, beally + 34);

            goBeallitasokSzoveg[2].GetComponent<GUIText>().font = myFont14;
            goBeallitasokSzoveg[2].GetComponent<GUIText>().material.color = new Color(36.0f / 255.0f, 126.0f / 255.0f, 214.0f / 255.0f);
            goBeallitasokSzoveg[2].GetComponent<GUIText>().alignment = TextAlignment.Left;
            goBeallitasokSzoveg[2].GetComponent<GUIText>().anchor = TextAnchor.MiddleLeft;
            goBeallitasokSzoveg[2].GetComponent<GUIText>().text = languageJajNeMa.strHangEsZene[nyelv];
            goBeallitasokSzoveg[2].GetComponent<GUIText>().pixelOffset = newVector2(beallx + 110, beally + 120);


            goBeallitasokSzoveg[3].GetComponent<GUIText>().font = myFont14;
            goBeallitasokSzoveg[3].GetComponent<GUIText>().material.color = new Color(36.0f / 255.0f, 126.0f / 255.0f, 214.0f / 255.0f);
            goBeallitasokSzoveg[3].GetComponent<GUIText>().text = languageJajNeMa.strHang[nyelv];
            goBeallitasokSzoveg[3].GetComponent<GUIText>().pixelOffset = newVector2(beallx + 303, beally + 120);

            goBeallitasokSzoveg[4].GetComponent<GUIText>().font = myFont14;
            goBeallitasokSzoveg[4].GetComponent<GUIText>().material.color = new Color(36.0f / 255.0f, 126.0f / 255.0f, 214.0f / 255.0f);
            goBeallitasokSzoveg[4].GetComponent<GUIText>().alignment = TextAlignment.Right;
            goBeallitasokSzoveg[4].GetComponent<GUIText>().anchor = TextAnchor.MiddleLeft;
            goBeallitasokSzoveg[4].GetComponent<GUIText>().text = languageJajNeMa.strNema[nyelv];
            goBeallitasokSzoveg[4].GetComponent<GUIText>().pixelOffset = newVector2(beallx + 400, beally + 120);

            goBeallitasokSzoveg[5].GetComponent<GUIText>().font = myFont16;
            goBeallitasokSzoveg[5].GetComponent<GUIText>().material.color = new Color(36.0f / 255.0f, 126.0f / 255.0f, 214.0f / 255.0f);
            goBeallitasokSzoveg[5].GetComponent<GUIText>().text = languageJajNeMa.strSettings[nyelv];
            // The title sits 34 pixels below the top of the 440-high panel.
            goBeallitasokSzoveg[5].GetComponent<GUIText>().pixelOffset = newVector2(beallx + 303, beally + 440 - 34);

            if (NewBehaviourScript.tutorialbanVagyunk == false)
            {
                goBeallitasokSzoveg[6].GetComponent<GUIText>().font = myFont14;
                goBeallitasokSzoveg[6].GetComponent<GUIText>().material.color = new Color(36.0f / 255.0f, 126.0f / 255.0f, 214.0f / 255.0f);
                goBeallitasokSzoveg[6].GetComponent<GUIText>().text = languageJajNeMa.strSave[nyelv];
                // The save label sits one 68-pixel row below the title.
                goBeallitasokSzoveg[6].GetComponent<GUIText>().pixelOffset = newVector2(beallx + 303, beally + 440 - 68 - 34);
            }
            beallitasokHangIgazitas();
        }
	}

    /// <summary>
    /// Re-applies the current milyenHang to the panel: it moves the option icon and swaps its
    /// texture to slot 6 + milyenHang, moves the slider, and recolours the three option labels. The
    /// panel must already exist in the layout matching deviceType, because each branch addresses
    /// different image slots: 5 and 6 in one, 1 and 2 in the other.
    /// </summary>
    private static void beallitasokHangIgazitas()
    {
        // The sizes here must match those used at creation. The 43 by 42 icon and 18 by 27 slider
        // go through transform2015Rect, while the other branch uses plain 59 by 60 and 27 by 27
        // pixel rects.
        if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4)
        {
            goBeallitasokKep[6].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(optKijHangx[milyenHang] + beallx, optKijHangy[milyenHang] + beally, 43, 42), mainMenuScript.Anchor.middle);
            goBeallitasokKep[6].GetComponent<GUITexture>().texture = texBeallitasok[6 + milyenHang];
            goBeallitasokKep[5].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(optHangx[milyenHang] + beallx, optHangy[milyenHang] + beally, 18, 27), mainMenuScript.Anchor.middle);
        }
        else
        {
            goBeallitasokKep[2].GetComponent<GUITexture>().pixelInset = newRect(optKijHangx[milyenHang] + beallx, optKijHangy[milyenHang] + beally, 59, 60);
            goBeallitasokKep[2].GetComponent<GUITexture>().texture = texBeallitasok[6 + milyenHang];
            goBeallitasokKep[1].GetComponent<GUITexture>().pixelInset = newRect(optHangx[milyenHang] + beallx, optHangy[milyenHang] + beally, 27, 27);
        }

        // All three option labels are greyed first, then only the one at 2 + milyenHang gets the
        // label colour. For example, milyenHang 1 leaves labels 2 and 4 grey and colours label 3.
        goBeallitasokSzoveg[2].GetComponent<GUIText>().material.color = Color.grey;
        goBeallitasokSzoveg[3].GetComponent<GUIText>().material.color = Color.grey;
        goBeallitasokSzoveg[4].GetComponent<GUIText>().material.color = Color.grey;
        goBeallitasokSzoveg[2 + milyenHang].GetComponent<GUIText>().material.color = new Color(36.0f / 255.0f, 126.0f / 255.0f, 214.0f / 255.0f);
    }

/// <summary>
/// Removes the settings panel. It drops all ten texture references and destroys the image and text
/// objects created for the current deviceType layout, nulling each slot so later code sees them as
/// gone.
/// </summary>
private static void beallitasokEltuntetese(){
	// The flag is cleared before teardown, so it reads false even while the objects are still
	// being destroyed in this call.
	beallitasokVanE = false;

    if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4)
    {
        // All ten texture slots are cleared in both branches, including slots the active layout
        // never loaded.
        for (int i = 0; i < 10; i++)
        {
            texBeallitasok[i] = null;
        }

        // Ten image objects are destroyed here, matching the ten created in this layout.
        for (int i = 0; i < 10; i++)
        {
            Destroy(goBeallitasokKep[i]);
            goBeallitasokKep[i] = null;
        }

        for (int i = 0; i < 10; i++)
        {
            Destroy(goBeallitasokSzoveg[i]);
            goBeallitasokSzoveg[i] = null;
        }
    }
    else
    {
        // Texture clearing is the same as in the other branch. Only the image loop count differs.
        for (int i = 0; i < 10; i++)
        {
            texBeallitasok[i] = null;
        }

        // Only four image objects exist in this layout, so only slots 0 to 3 are destroyed.
        for (int i = 0; i < 4; i++)
        {
            Destroy(goBeallitasokKep[i]);
            goBeallitasokKep[i] = null;
        }

        // Ten text objects exist in both layouts, so all ten are destroyed and nulled.
        for (int i = 0; i < 10; i++)
        {
            Destroy(goBeallitasokSzoveg[i]);
            goBeallitasokSzoveg[i] = null;
        }
    }
}
#endregion
}
