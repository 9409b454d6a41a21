/*
 * Builds the factory info panel for one entry of NewBehaviourScript.gyarakTombje. It reads the
 * entry's type, uses the VelroVex.Factory tables to find the goods this type makes and takes, and
 * finds which factory types sit at the other end of each good. It then sizes and places a
 * background, the factory's own picture and one row per linked factory. The layout runs on two
 * branches chosen by mainMenuScript.deviceType, each with its own row height and border sizes. All
 * results go into shared static fields (counters, kezdetx/kezdety, the hovaNeTapizzunk rectangle
 * and the pooled GUITexture and GUIText objects), so the order matters: lists first, then sizes,
 * then drawing.
 */
using UnityEngine;

public partial class GenerateLevel : MonoBehaviour
{
	/// <summary>
	/// migyar indexes NewBehaviourScript.gyarakTombje. With tutu false the panels already shown are
	/// not hidden first, so pooled objects that this call does not overwrite keep what they showed
	/// before.
	/// </summary>
	public static void gyarInfokMegjelenitese(int migyar, bool tutu = true)
	{
		// On deviceType 2 or higher, when newBe.mapon is set and the map is not yet zoomed, the
		// zoom is switched on once. The flag is set before zoom1x2x, so a later call does not zoom
		// again.
		if (mainMenuScript.deviceType >= 2 && newBe.mapon && !newBe.mmapZoom)
		{
			newBe.mmapZoom = true;
			newBe.zoom1x2x();
		}
		//eltunteti a már létezőket
		if (tutu)
		{
			// This method overwrites only as many pooled objects as the new factory needs, so
			// anything an earlier panel left beyond that stays visible unless it is hidden here.
			gyarInfokEltuntetese();
			allomasInfokEltuntetese();
		}
		if (NewBehaviourScript.vW.Visible)
		{
			NewBehaviourScript.vW.showHide(false, false);
		}

		NewBehaviourScript.kikapcsAlsoKijelolest();

		gyarInfoVanE = true;
		gyarInfoUtolsoMegnyitottMimiElmentve = migyar;

		// tip selects the row in the VelroVex.Factory tables and the picture, name and footer text
		// used below.
		tip = NewBehaviourScript.gyarakTombje[migyar].type;
		// These counters are static fields that serve as append positions for mittermel,
		// termelgyar, mitfogad and fogadgyar, so they are zeroed before every rebuild.
		termeldb = 0;
		termelgyardb = 0;
		fogaddb = 0;
		fogadgyardb = 0;
		kepecskekdb = 0;

		//meghatározza miket termel es ki fogadja, majd melyik gyar
		//jelenlegi tomb statikus, de az elso 3 tipusban tud tobbtobbet is lenni
		int i;
		// Goods are numbered 0 to 10, so both tables need at least 11 columns per type. For
		// example, a type making goods 2 and 5 gives mittermel = {2, 5} and termeldb = 2.
		for (i = 0; i < 11; i++)
		{
			if (VelroVex.Factory.mitTermelAGyarTipus[tip][i])
			{
				mittermel[termeldb] = i;
				termeldb++;
			}
		}
		int j, k;
		// termelgyarAru runs parallel to termelgyar: entry n holds the good that put factory type
		// termelgyar[n] on the list.
		int[] termelgyarAru = new int[termelgyar.Length];
		// For each made good, every factory type below parTav that takes it is appended. A type
		// that takes two of this factory's goods therefore appears twice, once per good, and
		// termelgyardb ends as the number of such pairs, which sets the row count of the consumer
		// column.
		for (j = 0; j < termeldb; j++)
		{
			for (k = 0; k < parTav; k++)
			{
				if (VelroVex.Factory.mitFogadAGyarTipus[k][mittermel[j]] == true)
				{
					termelgyar[termelgyardb] = k;
					termelgyarAru[termelgyardb] = mittermel[j];
					termelgyardb++;
				}
			}
		}
		//amikor a tv gyar van!! akkor is ki kell irni milyen hangbol melyik van lejebb
		if (tip == 13) //tv gyar
		{
			// These overwrites run after termelgyar is built, so they leave the consumer rows
			// unchanged; only later reads of mittermel see them.
			mittermel[0] = 0;
			mittermel[1] = 0;
			mittermel[2] = 10;
		}

		//melyik gyarak fognak es mindegyikben micso
		int l;
		// This is the same scan in the other direction. mitfogad gets the goods tip accepts, then
		// each type below parTav that makes one of them is appended to fogadgyar, with that good
		// stored in fogadgyarAru at the same index.
		for (l = 0; l < 11; l++)
		{
			if (VelroVex.Factory.mitFogadAGyarTipus[tip][l])
			{
				mitfogad[fogaddb] = l;
				fogaddb++;
			}
		}
		int m, n;
		int[] fogadgyarAru = new int[fogadgyar.Length];
		for (m = 0; m < fogaddb; m++)
		{
			for (n = 0; n < parTav; n++)
			{
				if (VelroVex.Factory.mitTermelAGyarTipus[n][mitfogad[m]])
				{
					fogadgyar[fogadgyardb] = n;
					fogadgyarAru[fogadgyardb] = mitfogad[m];
					fogadgyardb++;
				}
			}
		}
		//amikor a vegtermek gyar van!! akkor is ki kell irni milyen hangbol melyik van lejebb
		if (tip == 6) //vegtermek gyar
		{
			// As with type 13, this runs after fogadgyar is filled and only affects later reads of
			// mitfogad.
			mitfogad[0] = 10;
			mitfogad[1] = 10;
		}

		// This branch covers deviceType below 2 or above 4 and passes every background rectangle
		// through mainMenuScript.transform2015Rect. The other branch, for 2 to 4, uses taller
		// borders and places its background rectangles unconverted.
		if ((mainMenuScript.deviceType < 2) || (mainMenuScript.deviceType > 4))//4,3 kijelzo gyara kicsi font es kicsi faszom egtical a rajzokkal
		{
			// gyarEgyBigyuszMag is the vertical step between rows that the row loops below use,
			// and magassag is a multiple of it so that each row fits inside the middle body.
			gyarEgyBigyuszMag = 130; //1 magassaga... beallitjuk
			szelesseg = 380; //a ket egyeb mainmenuAlso miatt ez 380 + 70; 70 egyeb miatt
			magassag = 130; //egy 'bigyu' hatter +10 magas
			// The wider panel leaves room for a supplier column on the left and a consumer column
			// on the right.
			if (termelgyardb > 0 && fogadgyardb > 0)
			{
				szelesseg = 450;
			}

			// The height follows the longer column. For example, 1 consumer and 3 suppliers give
			// 130 * 3 = 390; with no links on either side it is 0.
			if (termelgyardb > fogadgyardb)
			{
				magassag = 130 * termelgyardb;
			}
			else
			{
				magassag = 130 * fogadgyardb;
			}

			// Types 10 and 7 get a fixed height because their rows come from the fixed layouts
			// further down, not from the loops: one row for type 10, two for type 7.
			if (tip == 10) //vegtermek gyar
			{
				magassag = 130;
			}
			if (tip == 7) //atalakito gyar
			{
				magassag = 260;
			}

			// The left edge is found by placing the panel szelesseg + 60 in from kutyuSzelesseg
			// against the upper-right anchor, then converting back to the middle anchor that all
			// later rectangles use.
			kezdetx = (int)mainMenuScript.transformBACK2015X(mainMenuScript.transform2015Vector2(new Vector2((float)(kutyuSzelesseg - szelesseg - 60), 0f), mainMenuScript.Anchor.upperright).x, mainMenuScript.Anchor.middle);
			// kezdety is the top of the middle body. The body spans magassag downward from it, the
			// top border sits above it and the bottom border sits below kezdety - magassag.
			kezdety = 0 + magassag + 70;//mainMenubol jov base 75

			//mapszoval rendbe pakolunk
			kezdetx = kezdetx + (int)NewBehaviourScript.szepenUszokX - 88;

			//megadjuk az option lathatosagat  - amig szarunk be ne nyomogasson
			hovaNeTapizzunkX = kezdetx;
			// The hovaNeTapizzunk rectangle runs from 40 below the body to 40 above its top. For
			// example, magassag 260 gives kezdety 330, y = 330 - 260 - 40 = 30 and height 340.
			hovaNeTapizzunkY = kezdety - magassag - 40;
			hovaNeTapizzunkSzel = szelesseg;
			hovaNeTapizzunkMag = magassag + 80;

			//ez lesz a felso hatter
			goGyarInfoHatter[0].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx, kezdety, 35, 34), mainMenuScript.Anchor.middle); //mainMenu-ban babrálok ezzel
			goGyarInfoHatter[0].GetComponent<GUITexture>().texture = texGyarInfoHatterFelso[0];
			// Indices 0 to 2 form the top border: a left cap, a stretched middle and a right cap.
			// The middle is szelesseg - 35 - 33 wide, so the three pieces add up to exactly
			// szelesseg.
			goGyarInfoHatter[1].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx + 35, kezdety, szelesseg - 35 - 33, 34), mainMenuScript.Anchor.middle);
			goGyarInfoHatter[1].GetComponent<GUITexture>().texture = texGyarInfoHatterFelso[1];
			goGyarInfoHatter[2].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx + szelesseg - 33, kezdety, 33, 34), mainMenuScript.Anchor.middle);
			goGyarInfoHatter[2].GetComponent<GUITexture>().texture = texGyarInfoHatterFelso[2];

			//mostmar az also
			goGyarInfoHatter[3].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx, kezdety - magassag - 32, 10, 32), mainMenuScript.Anchor.middle);
			goGyarInfoHatter[3].GetComponent<GUITexture>().texture = texGyarInfoHatterAlso[0];
			// The bottom border, indices 3 to 5, hangs 32 below the body and has 10-pixel caps on
			// each side.
			goGyarInfoHatter[4].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx + 10, kezdety - magassag - 32, szelesseg - 10 - 10, 32), mainMenuScript.Anchor.middle);
			goGyarInfoHatter[4].GetComponent<GUITexture>().texture = texGyarInfoHatterAlso[1];
			goGyarInfoHatter[5].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx + szelesseg - 10, kezdety - magassag - 32, 10, 32), mainMenuScript.Anchor.middle);
			goGyarInfoHatter[5].GetComponent<GUITexture>().texture = texGyarInfoHatterAlso[2];

			//es a kozepso
			goGyarInfoHatter[6].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx, kezdety - magassag, szelesseg, magassag), mainMenuScript.Anchor.middle);
			goGyarInfoHatter[6].GetComponent<GUITexture>().texture = texGyarInfoHatterKozepso[0];
			// Only the star's rectangle is set here, over the last 43 pixels of the bottom border;
			// its texture is chosen after both branches.
			goKedvencCsillag.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx + (szelesseg - 43), kezdety - magassag - 32, 43, 32), mainMenuScript.Anchor.middle);
		}
		else
		{
			// Here rows are 120 high, the top border is 80 tall, the bottom border is 70 tall, and
			// the caps are 80 wide.
			gyarEgyBigyuszMag = 120; //a gyarak kicsit kisebbek
			szelesseg = 380; //a ket egyeb mainmenuAlso miatt ez 380 + 70; 70 egyeb miatt
			magassag = 120; //egy 'bigyu' hatter +10 magas
			if (termelgyardb > 0 && fogadgyardb > 0)
			{
				szelesseg = 450;
			}

			if (termelgyardb > fogadgyardb)
			{
				magassag = 120 * termelgyardb;
			}
			else
			{
				magassag = 120 * fogadgyardb;
			}

			if (tip == 10) //vegtermek gyar
			{
				magassag = 120;
			}
			if (tip == 7) //atalakito gyar
			{
				magassag = 240;
			}

			// Here kezdetx is the raw distance from kutyuSzelesseg, without the anchor conversion
			// used in the other branch.
			kezdetx = kutyuSzelesseg - szelesseg - 60; //veg szelesseg-gyar szelesseggel - 3 darab 30pixeles cuccot, ezek szemet nyoma 50 20...
			// This is 75 higher than in the other branch; for example, two rows give 240 + 145 =
			// 385.
			kezdety = 0 + magassag + 75 + 70;//mainMenubol jov base 75

			//mapszoval rendbe pakolunk
			kezdetx = kezdetx + (int)NewBehaviourScript.szepenUszokX - 88;

			//megadjuk az option lathatosagat  - amig szarunk be ne nyomogasson
			hovaNeTapizzunkX = kezdetx;
			// The hovaNeTapizzunk area reaches 30 lower and is 70 taller than in the other branch.
			// For example, magassag 240 gives y = 385 - 240 - 70 = 75 and height 390.
			hovaNeTapizzunkY = kezdety - magassag - 40 - 30; //a gyarInfos gomb miatt
			hovaNeTapizzunkSzel = szelesseg;
			hovaNeTapizzunkMag = magassag + 80 + 30 + 40;

			//ez lesz a felso hatter
			goGyarInfoHatter[0].GetComponent<GUITexture>().pixelInset = newRect(kezdetx, kezdety, 80, 80);
			goGyarInfoHatter[0].GetComponent<GUITexture>().texture = texGyarInfoHatterFelso[0];
			// The middle piece is szelesseg - 160 wide, so together with the two 80-wide caps it
			// spans szelesseg.
			goGyarInfoHatter[1].GetComponent<GUITexture>().pixelInset = newRect(kezdetx + 80, kezdety, szelesseg - 160, 80);
			goGyarInfoHatter[1].GetComponent<GUITexture>().texture = texGyarInfoHatterFelso[1];
			goGyarInfoHatter[2].GetComponent<GUITexture>().pixelInset = newRect(kezdetx + szelesseg - 80, kezdety, 80, 80);
			goGyarInfoHatter[2].GetComponent<GUITexture>().texture = texGyarInfoHatterFelso[2];

			//mostmar az also
			goGyarInfoHatter[3].GetComponent<GUITexture>().pixelInset = newRect(kezdetx, kezdety - magassag - 70, 80, 70);
			goGyarInfoHatter[3].GetComponent<GUITexture>().texture = texGyarInfoHatterAlso[0];
			// This piece is 10 wider than the gap between the caps, so it runs 10 pixels under the
			// right cap.
			goGyarInfoHatter[4].GetComponent<GUITexture>().pixelInset = newRect(kezdetx + 80, kezdety - magassag - 70, szelesseg - 160 + 10, 70);
			goGyarInfoHatter[4].GetComponent<GUITexture>().texture = texGyarInfoHatterAlso[1];
			goGyarInfoHatter[5].GetComponent<GUITexture>().pixelInset = newRect(kezdetx + szelesseg - 80, kezdety - magassag - 70, 80, 70);
			goGyarInfoHatter[5].GetComponent<GUITexture>().texture = texGyarInfoHatterAlso[2];

			//es a kozepso
			goGyarInfoHatter[6].GetComponent<GUITexture>().pixelInset = newRect(kezdetx, kezdety - magassag, szelesseg, magassag);
			goGyarInfoHatter[6].GetComponent<GUITexture>().texture = texGyarInfoHatterKozepso[0];
			// The star takes the same 80x70 slot as the right bottom cap.
			goKedvencCsillag.GetComponent<GUITexture>().pixelInset = newRect(kezdetx + (szelesseg - 80), kezdety - magassag - 70, 80, 70);
		}

		// The star texture follows the kedvenc flag of NewBehaviourScript.utoljaraKattintott
		// rather than the gyarakTombje entry at migyar, so it reflects whatever that field holds
		// at this point.
		if (NewBehaviourScript.utoljaraKattintott.kedvenc)
		{
			goKedvencCsillag.GetComponent<GUITexture>().texture = newBe.trainWindow[28];
		}
		else
		{
			goKedvencCsillag.GetComponent<GUITexture>().texture = newBe.trainWindow[27];
		}

		//mapszoval rendbe pakolunk - ezt kiheztam ep!
		pluszx = 0;
		// pluszx is the left edge of the centre column inside the panel. The value 175 leaves room
		// for the supplier column, whose separators are 175 wide; 50 is used when there are no
		// suppliers.
		if (fogadgyardb == 0)
		{
			pluszx = 50;
		}
		else
		{
			pluszx = 175;
		}
		pluszy = 0;
		// kepdb and szovegdb are the next free slots in goGyarInfoKepecskek and goGyarInfoTextek.
		// Each drawing step below takes a slot and advances its counter, so the pools must hold
		// enough objects for the largest panel.
		kepdb = 0;
		szovegdb = 0;
		// From here on, both layouts pass rectangles through transform2015Rect. Slot 7 is the
		// 100-wide centre strip spanning the full body height.
		goGyarInfoHatter[7].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx + pluszx, kezdety - magassag, 100, magassag), mainMenuScript.Anchor.middle);
		goGyarInfoHatter[7].GetComponent<GUITexture>().texture = texGyarInfoHatterKozepso[1];
		//mindeniknek van kepecske ez legyen a kozepen
		goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx + pluszx + 6, kezdety - (magassag / 2) - 22, 88, 88), mainMenuScript.Anchor.middle);
		// Image slot 0 always holds the factory's own picture in the centre column. For example,
		// magassag 260 puts its bottom at kezdety - 152.
		goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().texture = texGyarInfoGyarKepecskek[tip];
		kepdb++;

		if ((mainMenuScript.deviceType < 2) || (mainMenuScript.deviceType > 4))
		{
			//es persze a felirat
			goGyarInfoTextek[szovegdb].GetComponent<GUIText>().material.color = new Color(36.0f / 255.0f, 126.0f / 255.0f, 214.0f / 255.0f);
			// The title is placed parTav above kezdety at the panel's horizontal middle. The other
			// branch uses a fixed 40 instead and breaks the title over two lines.
			goGyarInfoTextek[szovegdb].GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(kezdetx + (szelesseg / 2), kezdety + parTav), mainMenuScript.Anchor.middle);
			goGyarInfoTextek[szovegdb].GetComponent<GUIText>().text = NewBehaviourScript.gyarakTombje[migyar].fname + " - " + languageJajNeMa.strGyarNames[nyelv][tip];
			szovegdb++;
			goGyarInfoTextek[szovegdb].GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(kezdetx + (szelesseg / 2) - 20, (kezdety - magassag) - 18), mainMenuScript.Anchor.middle);
			goGyarInfoTextek[szovegdb].GetComponent<GUIText>().text = gyarInfoAlsoStringVisszaadas(tip);
			// This index is always 1 here, since the title takes text slot 0.
			gyarInfoHanyadikSzovegDbtKellFrissiteni = szovegdb; //erre frissitendo dolgokhoz lesz szukseg
			szovegdb++;
		}
		else
		{
			//4,3 kijelzok
			goGyarInfoTextek[szovegdb].GetComponent<GUIText>().material.color = new Color(36.0f / 255.0f, 126.0f / 255.0f, 214.0f / 255.0f);
			goGyarInfoTextek[szovegdb].GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(kezdetx + (szelesseg / 2), kezdety + 40), mainMenuScript.Anchor.middle);
			goGyarInfoTextek[szovegdb].GetComponent<GUIText>().text = NewBehaviourScript.gyarakTombje[migyar].fname + " -\n" + languageJajNeMa.strGyarNames[nyelv][tip];
			szovegdb++;
			// The footer is shifted 40 left and 35 down, compared with 20 and 18 in the other
			// branch.
			goGyarInfoTextek[szovegdb].GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(kezdetx + (szelesseg / 2) - 40, (kezdety - magassag) - 35), mainMenuScript.Anchor.middle);
			goGyarInfoTextek[szovegdb].GetComponent<GUIText>().text = gyarInfoAlsoStringVisszaadas(tip);
			gyarInfoHanyadikSzovegDbtKellFrissiteni = szovegdb; //erre frissitendo dolgokhoz lesz szukseg
			szovegdb++;
		}

		int o;
		// Type 7 skips the supplier loop and draws two fixed rows. Row 0 shows fogadgyar[0] with
		// goods mitfogad[0] and mitfogad[1]; row 1 shows fogadgyar[2] with mitfogad[2]. These
		// indices are read directly, so the result depends on the tables giving this type at least
		// three accepted goods and three supplier entries; with fewer, earlier or default array
		// values would show.
		if (tip == 7) //atalakito gyar - 2be fog es 2bol termel - ez itt a manualis
		{
			//ide berakok 1 gyart 88x88
			goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx + 10, kezdety - pluszy - 88 - (gyarEgyBigyuszMag * 0), 88, 88), mainMenuScript.Anchor.middle);
			goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().texture = texGyarInfoGyarKepecskek[fogadgyar[0]];
			kepdb++;
			//kell i nyil is ide
			//itt jon a kepecske 28,25
			goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx + 20 + 88, kezdety - pluszy - 50 - (gyarEgyBigyuszMag * 0), 18, 25), mainMenuScript.Anchor.middle);
			// The two goods of row 0 sit side by side, 28 apart, with their names stacked 80 and
			// 98 below kezdety.
			goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().texture = texGyarInfoGyarAruKepecskek[mitfogad[0]];
			kepdb++;
			goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx + 20 + 88 + 28, kezdety - pluszy - 50 - (gyarEgyBigyuszMag * 0), 18, 25), mainMenuScript.Anchor.middle);
			goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().texture = texGyarInfoGyarAruKepecskek[mitfogad[1]];
			kepdb++;
			goGyarInfoTextek[szovegdb].GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(kezdetx + 20 + 88 + 23, kezdety - pluszy - 80 - (gyarEgyBigyuszMag * 0)), mainMenuScript.Anchor.middle);
			goGyarInfoTextek[szovegdb].GetComponent<GUIText>().text = languageJajNeMa.strProductNames[nyelv][mitfogad[0]];
			szovegdb++;
			goGyarInfoTextek[szovegdb].GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(kezdetx + 20 + 88 + 23, kezdety - pluszy - 98 - (gyarEgyBigyuszMag * 0)), mainMenuScript.Anchor.middle);
			goGyarInfoTextek[szovegdb].GetComponent<GUIText>().text = languageJajNeMa.strProductNames[nyelv][mitfogad[1]];
			szovegdb++;
			//aztan a 2. sor
			goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx + 20 + 88, kezdety - pluszy - 66 - (gyarEgyBigyuszMag * 0), 46, 9), mainMenuScript.Anchor.middle);
			// texGyarInfoHatterKozepso[2] is the 46x9 strip laid under the good icons in every
			// row.
			goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().texture = texGyarInfoHatterKozepso[2];
			kepdb++;
			goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx + 10, kezdety - pluszy - 88 - (gyarEgyBigyuszMag * 1), 88, 88), mainMenuScript.Anchor.middle);
			goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().texture = texGyarInfoGyarKepecskek[fogadgyar[2]];
			kepdb++;
			// texGyarInfoHatterKozepso[3] is the 175x2 line drawn at the top edge of each row
			// after the first.
			goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx, kezdety - pluszy - (gyarEgyBigyuszMag * 1), 175, 2), mainMenuScript.Anchor.middle);
			goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().texture = texGyarInfoHatterKozepso[3];
			kepdb++;
			//itt jon a kepecske
			goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx + 20 + 88 + 14, kezdety - pluszy - 50 - (gyarEgyBigyuszMag * 1), 18, 25), mainMenuScript.Anchor.middle);
			// A single good is placed 14 further right, halfway between the two icon positions of
			// row 0.
			goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().texture = texGyarInfoGyarAruKepecskek[mitfogad[2]];
			kepdb++;
			goGyarInfoTextek[szovegdb].GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(kezdetx + 20 + 88 + 23, kezdety - pluszy - 80 - (gyarEgyBigyuszMag * 1)), mainMenuScript.Anchor.middle);
			goGyarInfoTextek[szovegdb].GetComponent<GUIText>().text = languageJajNeMa.strProductNames[nyelv][mitfogad[2]];
			szovegdb++;
			//aztan a 2. sor
			goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx + 20 + 88, kezdety - pluszy - 66 - (gyarEgyBigyuszMag * 1), 46, 9), mainMenuScript.Anchor.middle);
			goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().texture = texGyarInfoHatterKozepso[2];
			kepdb++;
		}
		else
		{
			//tobb gyarnak mindig alulrol felfele rajzolom, hogy a meretek kevesebbszor valtozzanak
			for (o = 0; o < fogadgyardb; o++)
			{
				// For type 13, every supplier row is pushed 75 down; for other types, pluszy stays
				// 0 in this loop.
				if (tip == 13) //tv gyar
				{
					pluszy = 75;
				}

				// Row o sits gyarEgyBigyuszMag * o below the first row. For example, at 130 per
				// row, row 2 has its picture's bottom at kezdety - pluszy - 88 - 260.
				goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx + 10, kezdety - pluszy - 88 - (gyarEgyBigyuszMag * o), 88, 88), mainMenuScript.Anchor.middle);
				goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().texture = texGyarInfoGyarKepecskek[fogadgyar[o]];
				kepdb++;
				// The first row needs no separator, so each later row takes one extra image slot.
				if (o > 0)
				{
					goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx, kezdety - pluszy - (gyarEgyBigyuszMag * o), 175, 2), mainMenuScript.Anchor.middle);
					goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().texture = texGyarInfoHatterKozepso[3];
					kepdb++;
				}
				//itt jon a kepecske
				goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx + 20 + 88 + 14, kezdety - pluszy - 50 - (gyarEgyBigyuszMag * o), 18, 25), mainMenuScript.Anchor.middle);
				// Rows come from fogadgyar, which can hold several entries per good, so each row
				// shows fogadgyarAru, the good it was listed for.
				goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().texture = texGyarInfoGyarAruKepecskek[fogadgyarAru[o]];
				kepdb++;
				goGyarInfoTextek[szovegdb].GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(kezdetx + 20 + 88 + 23, kezdety - pluszy - 80 - (gyarEgyBigyuszMag * o)), mainMenuScript.Anchor.middle);
				goGyarInfoTextek[szovegdb].GetComponent<GUIText>().text = languageJajNeMa.strProductNames[nyelv][fogadgyarAru[o]];
				szovegdb++;
				//aztan a 2. sor
				goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx + 20 + 88, kezdety - pluszy - 66 - (gyarEgyBigyuszMag * o), 46, 9), mainMenuScript.Anchor.middle);
				// For example, three rows use 3 + 4 + 4 = 11 image slots and 3 text slots.
				goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().texture = texGyarInfoHatterKozepso[2];
				kepdb++;
			}
		}

		// pluszy is reset because the type 13 offset applies only to the supplier column.
		pluszy = 0;
		// Type 10 draws one fixed consumer row with termelgyar[0] and the first two made goods,
		// like row 0 of type 7. It relies on this type making at least two goods and having at
		// least one consumer entry.
		if (tip == 10) //vegyter gyar
		{
			// Consumer pictures sit 185 to the right of the centre column's left edge, past its
			// 100-wide strip.
			goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx + pluszx + 185, kezdety - pluszy - 88, 88, 88), mainMenuScript.Anchor.middle);
			goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().texture = texGyarInfoGyarKepecskek[termelgyar[0]];
			kepdb++;
			//itt jon a kepecske
			goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx + pluszx + 180 - 60, kezdety - pluszy - 50, 18, 25), mainMenuScript.Anchor.middle);
			goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().texture = texGyarInfoGyarAruKepecskek[mittermel[0]];
			kepdb++;
			goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx + pluszx + 180 - 60 + 28, kezdety - pluszy - 50, 18, 25), mainMenuScript.Anchor.middle);
			goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().texture = texGyarInfoGyarAruKepecskek[mittermel[1]];
			kepdb++;
			goGyarInfoTextek[szovegdb].GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(kezdetx + pluszx + 180 - 60 + 23, kezdety - pluszy - 80), mainMenuScript.Anchor.middle);
			goGyarInfoTextek[szovegdb].GetComponent<GUIText>().text = languageJajNeMa.strProductNames[nyelv][mittermel[0]];
			szovegdb++;
			goGyarInfoTextek[szovegdb].GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(kezdetx + pluszx + 180 - 60 + 23, kezdety - pluszy - 98), mainMenuScript.Anchor.middle);
			goGyarInfoTextek[szovegdb].GetComponent<GUIText>().text = languageJajNeMa.strProductNames[nyelv][mittermel[1]];
			szovegdb++;
			//aztan a 2. sor
			goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx + pluszx + 180 - 60, kezdety - pluszy - 66, 46, 9), mainMenuScript.Anchor.middle);
			goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().texture = texGyarInfoHatterKozepso[2];
			kepdb++;
		}
		else
		{
			for (o = 0; o < termelgyardb; o++)
			{
				// A single consumer facing a taller supplier column is moved down toward the
				// body's middle. For example, magassag 390 gives pluszy = 195 - 44 - 22 = 129.
				if ((fogadgyardb > termelgyardb) && (termelgyardb == 1))
				{
					pluszy = (magassag / 2) - (88 / 2) - 22; //vegere is kell nyilacska
				}
				//ide berakok 1 gyart 88x88
				goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx + pluszx + 185, kezdety - pluszy - 88 - (gyarEgyBigyuszMag * o), 88, 88), mainMenuScript.Anchor.middle);
				goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().texture = texGyarInfoGyarKepecskek[termelgyar[o]];
				kepdb++;
				if (o > 0)
				{
					// Consumer separators start at the right edge of the 100-wide centre strip.
					goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx + pluszx + 100, kezdety - pluszy - (gyarEgyBigyuszMag * o), 175, 2), mainMenuScript.Anchor.middle);
					goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().texture = texGyarInfoHatterKozepso[3];
					kepdb++;
				}
				//itt jon a kepecske
				goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx + pluszx + 180 - 60 + 14, kezdety - pluszy - 50 - (gyarEgyBigyuszMag * o), 18, 25), mainMenuScript.Anchor.middle);
				// As in the supplier rows, the icon and name come from termelgyarAru at the same
				// index as the row's picture.
				goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().texture = texGyarInfoGyarAruKepecskek[termelgyarAru[o]];
				kepdb++;
				goGyarInfoTextek[szovegdb].GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(kezdetx + pluszx + 180 - 60 + 23, kezdety - pluszy - 80 - (gyarEgyBigyuszMag * o)), mainMenuScript.Anchor.middle);
				goGyarInfoTextek[szovegdb].GetComponent<GUIText>().text = languageJajNeMa.strProductNames[nyelv][termelgyarAru[o]];
				szovegdb++;
				//aztan a 2. sor
				goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(kezdetx + pluszx + 180 - 60, kezdety - pluszy - 66 - (gyarEgyBigyuszMag * o), 46, 9), mainMenuScript.Anchor.middle);
				goGyarInfoKepecskek[kepdb].GetComponent<GUITexture>().texture = texGyarInfoHatterKozepso[2];
				kepdb++;
			}
		}
	}
}
