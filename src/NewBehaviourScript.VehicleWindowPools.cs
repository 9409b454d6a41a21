/*
 * Fills and lays out a vehicle window made from pooled Unity GUITexture and GUIText objects.
 * andiVehicleInfoCreate builds the pools and the scroll track and thumb once;
 * andiVehicleEltuntetAdatokat hides them and resets the counts. andiGorgetoHelyreRakasa
 * sets the thumb height in gorimag. andiScrollozosBigyosagUjraHelyreRakasa then shifts every
 * pooled element by prinotorTexEltolasy, hides whatever leaves the visible band and calls
 * prinotorVonatBeerFrissites to rewrite the income, condition, age and load values. createWindow
 * separately stores the chosen vehicle in myLittleVehicle and lays out the stop rows, the add-stop
 * button and the play/stop, star and depot buttons.
 */
using UnityEngine;

using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip;

public partial class NewBehaviourScript : MonoBehaviour
{
	public partial class vehicleWindow
	{
		/// <summary>
		/// Rewrites values in place on text and texture slots recorded earlier: the
		/// frissiteniSzoveget and elmenteni... arrays hold pool indexes, so this method only
		/// changes text, bar x and bar width, never which objects are used.
		/// </summary>
		public void prinotorVonatBeerFrissites()
		{
			// Only the window type 0 has these rows; andiVehicleEltuntetAdatokat sets the type
			// to -1, which makes this whole method do nothing.
			if (prinotorInfoAblakMilyenTip == 0) // vasuti szerelvenyek
			{
				prinotorGoVehicleInfoTextek[frissiteniSzoveget[0]].GetComponent<GUIText>().text = moneyStr((int) myLittleVehicle.ideiBevetel, false);
				prinotorGoVehicleInfoTextek[frissiteniSzoveget[1]].GetComponent<GUIText>().text = moneyStr((int) myLittleVehicle.tavalyiBevetel, false);
				// The all-time figure is eddigiTeljesBevetel plus this year's ideiBevetel, cast to
				// int before formatting.
				prinotorGoVehicleInfoTextek[frissiteniSzoveget[1] + 1].GetComponent<GUIText>().text = moneyStr((int) (myLittleVehicle.eddigiTeljesBevetel + myLittleVehicle.ideiBevetel), false);
				prinotorGoVehicleInfoTextek[frissiteniSzoveget[2]].GetComponent<GUIText>().text = myLittleVehicle.allapot + " %";
				// The shown age is 1900 + ev - vasarlasEve; for example, ev 110 and vasarlasEve
				// 2005 display "5".
				prinotorGoVehicleInfoTextek[frissiteniSzoveget[3]].GetComponent<GUIText>().text = "" + (1900 + ev - myLittleVehicle.vasarlasEve);
			}
			// The load bars are refreshed only when more texts exist than honnantolAlsoSorSzoveg,
			// that is, when the lower rows were actually built.
			if (prinotorInfoAblakMilyenTip == 0 && szovegdb > honnantolAlsoSorSzoveg)  // vasuti szerelvenyek
			{
				if (myLittleVehicle.jarmuFajtaja == 0) { // normal target train
					// Stops at the first -1 in elmenteniHanyadikSzovegdbtFrissiteni, so that array
					// needs a -1 after its last entry; entry i of the parallel arrays (product
					// index, image slot, two text slots) describes the same bar.
					for (int i = 0; elmenteniHanyadikSzovegdbtFrissiteni[i] != -1; i++)
					{
						mimennyi = myLittleVehicle.mennyitSzallitunk[elmenteniHanyadikSzovegbenMitKellFrissiteni[i]];
						// Capacity for this product is termekDb for the product times column 1 of
						// the vonatTipusTulajdonsagai row picked by
						// prinotorTermekMelyikSzerelvenyhezTartozik.
						mimax = termekDb[elmenteniHanyadikSzovegbenMitKellFrissiteni[i]] * VelroVex.vonat.vonatTipusTulajdonsagai[prinotorTermekMelyikSzerelvenyhezTartozik(elmenteniHanyadikSzovegbenMitKellFrissiteni[i])][1]; 
						meretSzazalek = 1 - mimennyi / mimax;
						// meret is the part of the 46-unit bar slot that matches unused capacity;
						// with mimennyi/mimax at 0.25, meretSzazalek is 0.75, meret is 34.5 and
						// the rect below starts 11.5 units into the slot.
						meret = 46 * meretSzazalek;
						// Only x and width change: y is read from the current inset, turned back
						// with transformBACK2015Y and turned forward again by transform2015Rect,
						// so any scroll offset already applied stays; height is KIKOTOEPITES times
						// GUIszorzo.
						prinotorGoVehicleInfoTexturak[elmenteniHanyadikKepdbtFrissiteni[i]].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(new Rect(
							(eltolx + jarmuKepecskeHovaXen + (46 - meret)) * GUIszorzo, mainMenuScript.transformBACK2015Y(prinotorGoVehicleInfoTexturak[elmenteniHanyadikKepdbtFrissiteni[i]].GetComponent<GUITexture>().pixelInset.y, mainMenuScript.Anchor.lowerright),	meret * GUIszorzo, KIKOTOEPITES * GUIszorzo), mainMenuScript.Anchor.lowerright);
						// The capacity goes in its own text slot, while the loaded amount goes in
						// the slot from elmenteniHanyadikSzovegdbtMasikFrissiteni.
						prinotorGoVehicleInfoTextek[elmenteniHanyadikSzovegdbtFrissiteni[i]].GetComponent<GUIText>().text = "" + mimax;
						if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) { // ha nem mobil
							// deviceType values 2 to 4 take the else branch; all others get a
							// trailing " / " so the amount reads as "amount / capacity" next to
							// the capacity text.
							prinotorGoVehicleInfoTextek[elmenteniHanyadikSzovegdbtMasikFrissiteni[i]].GetComponent<GUIText>().text = "" + mimennyi + " / ";
						}
						else {
							prinotorGoVehicleInfoTextek[elmenteniHanyadikSzovegdbtMasikFrissiteni[i]].GetComponent<GUIText>().text = "" + mimennyi;
						}
					}
				}
				else if (myLittleVehicle.jarmuFajtaja==1 || myLittleVehicle.jarmuFajtaja==2) // busz vagy kisbusz
				{
					// Types 1 and 2 have a single bar in slot 0; the cargo index comes from
					// buszMitTudSzallitani and the capacity from column 1 of
					// buszTipusTulajdonsagai.
					mimennyi = myLittleVehicle.mennyitSzallitunk[buszMitTudSzallitani(myLittleVehicle.type)];
					mimax = VelroVex.Bus.buszTipusTulajdonsagai[myLittleVehicle.type][1]; 
					meretSzazalek = 1 - mimennyi / mimax;
					meret = 46 * meretSzazalek;
					prinotorGoVehicleInfoTexturak[elmenteniHanyadikKepdbtFrissiteni[0]].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(new Rect(
							(eltolx + jarmuKepecskeHovaXen + (46 - meret)) * GUIszorzo, mainMenuScript.transformBACK2015Y(prinotorGoVehicleInfoTexturak[elmenteniHanyadikKepdbtFrissiteni[0]].GetComponent<GUITexture>().pixelInset.y, mainMenuScript.Anchor.lowerright),	meret * GUIszorzo, KIKOTOEPITES * GUIszorzo), mainMenuScript.Anchor.lowerright);
					prinotorGoVehicleInfoTextek[elmenteniHanyadikSzovegdbtFrissiteni[0]].GetComponent<GUIText>().text = "" + mimax;
					if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) { // ha nem mobil
						prinotorGoVehicleInfoTextek[elmenteniHanyadikSzovegdbtMasikFrissiteni[0]].GetComponent<GUIText>().text = "" + mimennyi + " / ";
					}
					else {
						prinotorGoVehicleInfoTextek[elmenteniHanyadikSzovegdbtMasikFrissiteni[0]].GetComponent<GUIText>().text = "" + mimennyi;
					}
				}
				else if (myLittleVehicle.jarmuFajtaja==3) // hajo
				{
					// For type 3, column 7 of hajoTipusTulajdonsagai chooses which
					// mennyitSzallitunk entry is shown, and column 1 gives the capacity.
					mimennyi = myLittleVehicle.mennyitSzallitunk[VelroVex.Hajo.hajoTipusTulajdonsagai[myLittleVehicle.type][7]];
					mimax = VelroVex.Hajo.hajoTipusTulajdonsagai[myLittleVehicle.type][1]; 
					meretSzazalek = 1 - mimennyi / mimax;
					meret = 46 * meretSzazalek;
					prinotorGoVehicleInfoTexturak[elmenteniHanyadikKepdbtFrissiteni[0]].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(new Rect(
							(eltolx + jarmuKepecskeHovaXen + (46 - meret)) * GUIszorzo, mainMenuScript.transformBACK2015Y(prinotorGoVehicleInfoTexturak[elmenteniHanyadikKepdbtFrissiteni[0]].GetComponent<GUITexture>().pixelInset.y, mainMenuScript.Anchor.lowerright),	meret * GUIszorzo, KIKOTOEPITES * GUIszorzo), mainMenuScript.Anchor.lowerright);
					prinotorGoVehicleInfoTextek[elmenteniHanyadikSzovegdbtFrissiteni[0]].GetComponent<GUIText>().text = "" + mimax;
					if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) { // ha nem mobil
						prinotorGoVehicleInfoTextek[elmenteniHanyadikSzovegdbtMasikFrissiteni[0]].GetComponent<GUIText>().text = "" + mimennyi + " / ";
					}
					else {
						prinotorGoVehicleInfoTextek[elmenteniHanyadikSzovegdbtMasikFrissiteni[0]].GetComponent<GUIText>().text = "" + mimennyi;
					}
				}
				else if (myLittleVehicle.jarmuFajtaja==4 || myLittleVehicle.jarmuFajtaja==5) // repulo
				{
					// Types 4 and 5 fill two bars: slot 0 pairs mennyitSzallitunk[0] with column 1
					// of repuloTipusTulajdonsagai.
					mimennyi = myLittleVehicle.mennyitSzallitunk[0];
					mimax = VelroVex.AirPlane.repuloTipusTulajdonsagai[myLittleVehicle.type][1]; 
					meretSzazalek = 1 - mimennyi / mimax;
					meret = 46 * meretSzazalek;
					prinotorGoVehicleInfoTexturak[elmenteniHanyadikKepdbtFrissiteni[0]].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(new Rect(
							(eltolx + jarmuKepecskeHovaXen + (46 - meret)) * GUIszorzo, mainMenuScript.transformBACK2015Y(prinotorGoVehicleInfoTexturak[elmenteniHanyadikKepdbtFrissiteni[0]].GetComponent<GUITexture>().pixelInset.y, mainMenuScript.Anchor.lowerright),	meret * GUIszorzo, KIKOTOEPITES * GUIszorzo), mainMenuScript.Anchor.lowerright);
					prinotorGoVehicleInfoTextek[elmenteniHanyadikSzovegdbtFrissiteni[0]].GetComponent<GUIText>().text = "" + mimax;
					if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) { // ha nem mobil
						prinotorGoVehicleInfoTextek[elmenteniHanyadikSzovegdbtMasikFrissiteni[0]].GetComponent<GUIText>().text = "" + mimennyi + " / ";
					}
					else {
						prinotorGoVehicleInfoTextek[elmenteniHanyadikSzovegdbtMasikFrissiteni[0]].GetComponent<GUIText>().text = "" + mimennyi;
					}
					// Slot 1 pairs mennyitSzallitunk[1] with column 7, using the same bar
					// arithmetic as slot 0.
					mimennyi = myLittleVehicle.mennyitSzallitunk[1];
					mimax = VelroVex.AirPlane.repuloTipusTulajdonsagai[myLittleVehicle.type][7]; 
					meretSzazalek = 1 - mimennyi / mimax;
					meret = 46 * meretSzazalek;
					prinotorGoVehicleInfoTexturak[elmenteniHanyadikKepdbtFrissiteni[1]].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(new Rect(
							(eltolx + jarmuKepecskeHovaXen + (46 - meret)) * GUIszorzo, mainMenuScript.transformBACK2015Y(prinotorGoVehicleInfoTexturak[elmenteniHanyadikKepdbtFrissiteni[1]].GetComponent<GUITexture>().pixelInset.y, mainMenuScript.Anchor.lowerright),	meret * GUIszorzo, KIKOTOEPITES * GUIszorzo), mainMenuScript.Anchor.lowerright);
					prinotorGoVehicleInfoTextek[elmenteniHanyadikSzovegdbtFrissiteni[1]].GetComponent<GUIText>().text = "" + mimax;
					if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) { // ha nem mobil
						prinotorGoVehicleInfoTextek[elmenteniHanyadikSzovegdbtMasikFrissiteni[1]].GetComponent<GUIText>().text = "" + mimennyi + " / ";
					}
					else {
						prinotorGoVehicleInfoTextek[elmenteniHanyadikSzovegdbtMasikFrissiteni[1]].GetComponent<GUIText>().text = "" + mimennyi;
					}
				}
			}
		}
		/// <summary>
		/// Call this after every change to prinotorTexEltolasy; it moves the scroll bar, moves
		/// every pooled text and image by the offset, enables only those inside the window band,
		/// and then refreshes the values.
		/// </summary>
		public void andiScrollozosBigyosagUjraHelyreRakasa()
		{
			if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) { // desktop 1920x1080
				// The thumb travels over 186 - gorimag units as prinotorTexEltolasy runs from 0 to
				// -(infoSorDb-1)*66; with infoSorDb 3 and gorimag 108, offset 0 puts its bottom at
				// eltoly+120 (top at +228) and offset -132 puts it at eltoly+42, just above the
				// track base at eltoly+40.
				prinotorGiriGorgeto.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(eltolx + 400 - 7, eltoly + 40 + (190 - gorimag) - 2 - (186f - gorimag) / (-((infoSorDb - 1) * 66)) * prinotorTexEltolasy, 5, gorimag), mainMenuScript.Anchor.lowerright);
				prinotorGorgetoAlap.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(eltolx + 400 - 9, eltoly + 40, 9, 190), mainMenuScript.Anchor.lowerright);
			}
			else { // telefon 320x480
				// On deviceType 2 to 4 the same mapping uses a 243-high track at eltoly+70 at the
				// right edge kepernyoSzel, with 240 - gorimag of travel, and no transform2015
				// scaling.
				prinotorGiriGorgeto.GetComponent<GUITexture>().pixelInset = newRect(eltolx + kepernyoSzel - 7, eltoly + 70 + (243 - gorimag) - 2 - (240f - gorimag) / (-((infoSorDb - 1) * 66)) * prinotorTexEltolasy, 5, gorimag);
				prinotorGorgetoAlap.GetComponent<GUITexture>().pixelInset = newRect(eltolx + kepernyoSzel - 9, eltoly + 70, 9, 243);
			}

			// szovegek helyreigazitasa
			for (int i = 0; i < szovegdb; i++) {
				// Each text goes back to its saved x and y, plus eltolx, minus prinotorTexEltolasy
				// scaled by GUIszorzo, so scrolling never builds on an already shifted position.
				prinotorGoVehicleInfoTextek[i].GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(new Vector2( (elmenteniNyamvadtXeketSzoveg[i] + eltolx) * GUIszorzo, elmenteniNyamvadtYilonokatSzoveg[i] - prinotorTexEltolasy * GUIszorzo), mainMenuScript.Anchor.lowerright);
				// A text stays enabled only while its scaled y lies strictly between eltoly+35 and
				// eltoly+(kepernyoMag - jobbMag); everything outside that band is hidden.
				if (prinotorGoVehicleInfoTextek[i].GetComponent<GUIText>().pixelOffset.y / GUIszorzo < mainMenuScript.transform2015Y(eltoly + (kepernyoMag - jobbMag), mainMenuScript.Anchor.lowerright))
					if (prinotorGoVehicleInfoTextek[i].GetComponent<GUIText>().pixelOffset.y / GUIszorzo > mainMenuScript.transform2015Y(eltoly + 35, mainMenuScript.Anchor.lowerright)) // 35, mert pixelsize: 30
						prinotorGoVehicleInfoTextek[i].GetComponent<GUIText>().enabled = true;
					else
						prinotorGoVehicleInfoTextek[i].GetComponent<GUIText>().enabled = false;
				else
					prinotorGoVehicleInfoTextek[i].GetComponent<GUIText>().enabled = false;
			}
			// kepek helyreigazitasa
			for (int i = 0; i < kepdb; i++) {
				// Images are rebuilt from their saved position in the same way, but width and
				// height are read from the current inset and turned back, so the bar widths set by
				// prinotorVonatBeerFrissites carry through.
				prinotorGoVehicleInfoTexturak[i].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(new Rect(
							(mainMenuScript.transformBACK2015X(elmenteniNyamvadtXeketKep[i], mainMenuScript.Anchor.lowerright) + eltolx) * GUIszorzo, mainMenuScript.transformBACK2015Y(elmenteniNyamvadtYilonokatKep[i], mainMenuScript.Anchor.lowerright) - prinotorTexEltolasy * GUIszorzo,
							mainMenuScript.transformBACK2015Width(prinotorGoVehicleInfoTexturak[i].GetComponent<GUITexture>().pixelInset.width), mainMenuScript.transformBACK2015Height(prinotorGoVehicleInfoTexturak[i].GetComponent<GUITexture>().pixelInset.height)), mainMenuScript.Anchor.lowerright);
				// Image visibility uses eltoly+RAKODOADD as the lower limit, not the 35 used for
				// texts.
				if (mainMenuScript.transformBACK2015Y(prinotorGoVehicleInfoTexturak[i].GetComponent<GUITexture>().pixelInset.y / GUIszorzo, mainMenuScript.Anchor.lowerright) < eltoly + (kepernyoMag - jobbMag))
                    if (mainMenuScript.transformBACK2015Y(prinotorGoVehicleInfoTexturak[i].GetComponent<GUITexture>().pixelInset.y / GUIszorzo, mainMenuScript.Anchor.lowerright) > eltoly + RAKODOADD)
						prinotorGoVehicleInfoTexturak[i].GetComponent<GUITexture>().enabled = true;
					else
						prinotorGoVehicleInfoTexturak[i].GetComponent<GUITexture>().enabled = false;
				else
					prinotorGoVehicleInfoTexturak[i].GetComponent<GUITexture>().enabled = false;
			}
			// Runs last, so the bars it resizes keep the y that the loop above has just given
			// them.
			prinotorVonatBeerFrissites();
		}

		/// <summary>
		/// mennyi is the number of rows; the result is kept in gorimag, which
		/// andiScrollozosBigyosagUjraHelyreRakasa uses for thumb height and travel.
		/// </summary>
		public void andiGorgetoHelyreRakasa(int mennyi) // ha csak egyet kelle tenni, nincs ertelem tinetnyi, hiszen ketto tartozik hozza!
		{
			// Fewer than two rows means nothing to scroll, so the track and thumb are both hidden.
			if (mennyi < 2) {
				prinotorGorgetoAlap.GetComponent<GUITexture>().enabled = false;
				prinotorGiriGorgeto.GetComponent<GUITexture>().enabled = false;
			}
			else {
				prinotorGorgetoAlap.GetComponent<GUITexture>().enabled = true;
				prinotorGiriGorgeto.GetComponent<GUITexture>().enabled = true;
				if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) { // desktop 1920x1080
					// The thumb height is the visible share of the content,
					// 186/(186+(mennyi-1)*66)*186, truncated; mennyi 3 gives 108.
					gorimag = (int) (186f/(186f+(mennyi-1)*66)*186f);
					prinotorGiriGorgeto.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(eltolx + 400 - 7, eltoly + 40 + (190 - gorimag) - 2, 4, gorimag), mainMenuScript.Anchor.middle);
				}
				else { // telefon 320x480
					// The same ratio with 240: mennyi 3 gives 240/372*240, about 154.8, truncated
					// to 154.
					gorimag = (int) (240f/(240+(mennyi-1)*66)*240f);
					prinotorGiriGorgeto.GetComponent<GUITexture>().pixelInset = newRect(eltolx + kepernyoSzel - 7, eltoly + 70 + (243 - gorimag) - 2, 4, gorimag);
				}
			}
		}

		/// <summary>
		/// Also zeroes szovegdb and kepdb, so the repositioning loops touch no pool entries until
		/// new content is counted in.
		/// </summary>
		public void andiVehicleEltuntetAdatokat()
		{
			prinotorInfoAblakMilyenTip = -1;
			szovegdb = 0;
			kepdb = 0;
			// Hides all jobbMag entries of both pools, the same count that
			// andiVehicleInfoCreate creates.
			for (int i = 0; i < jobbMag; i++)
			{
				prinotorGoVehicleInfoTexturak[i].GetComponent<GUITexture>().enabled = false;
				prinotorGoVehicleInfoTextek[i].GetComponent<GUIText>().enabled = false;
			}
			prinotorGorgetoAlap.GetComponent<GUITexture>().enabled = false;
			prinotorGiriGorgeto.GetComponent<GUITexture>().enabled = false;
		}

		/// <summary>
		/// Must run once before any other method here: both pool arrays need at least jobbMag
		/// slots, and the objects created here are reused, never recreated.
		/// </summary>
		public void andiVehicleInfoCreate(Font fto)
		{
			for (int i = 0; i < jobbMag; i++)
			{
				prinotorGoVehicleInfoTexturak[i] = new GameObject();
				prinotorGoVehicleInfoTexturak[i].AddComponent<GUITexture>();
				// New textures are parked far off screen at 10000, 10000 until a layout step gives
				// them a real inset.
				prinotorGoVehicleInfoTexturak[i].GetComponent<GUITexture>().pixelInset = newRect(10000, 10000, 1, 1);
				// Zero x and y scale makes the GUITexture and GUIText sizes come only from
				// pixelInset and pixelOffset.
				prinotorGoVehicleInfoTexturak[i].transform.localScale = new Vector3(0, 0, 1);
				// The z values set draw order: textures at 96, texts at 97, track at 97.1 and
				// thumb at 97.2, so texts draw over images and the thumb over the track.
				prinotorGoVehicleInfoTexturak[i].transform.position = new Vector3(0,0,96);
			} 
			for (int i = 0; i < jobbMag; i++)
			{
				prinotorGoVehicleInfoTextek[i] = new GameObject();
				prinotorGoVehicleInfoTextek[i].AddComponent<GUIText>();
				prinotorGoVehicleInfoTextek[i].GetComponent<GUIText>().pixelOffset = newVector2(10000, 10000);
				prinotorGoVehicleInfoTextek[i].transform.localScale = new Vector3(0, 0, 1);
				prinotorGoVehicleInfoTextek[i].transform.position = new Vector3(0,0,97);
				prinotorGoVehicleInfoTextek[i].GetComponent<GUIText>().alignment = TextAlignment.Center;
				prinotorGoVehicleInfoTextek[i].GetComponent<GUIText>().anchor = TextAnchor.MiddleCenter;
				prinotorGoVehicleInfoTextek[i].GetComponent<GUIText>().font = fto;
				// The font size passes through transform2015Font, the same scaling used for
				// positions.
				prinotorGoVehicleInfoTextek[i].GetComponent<GUIText>().fontSize = mainMenuScript.transform2015Font(fto.fontSize);
				prinotorGoVehicleInfoTextek[i].GetComponent<GUIText>().material.color = Color.black;
			}
			// gorgetoalap
			prinotorGorgetoAlap = new GameObject();
			prinotorGorgetoAlap.AddComponent<GUITexture>();
			prinotorGorgetoAlap.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(eltolx + 400 - 9, eltoly + 40, 9, 190), mainMenuScript.Anchor.middle);
			prinotorGorgetoAlap.transform.localScale = new Vector3(0, 0, 1);
			prinotorGorgetoAlap.transform.position = new Vector3(0,0,97.1f);
			prinotorGorgetoAlap.GetComponent<GUITexture>().texture = Resources.Load("Window_Factory/gorget_base") as Texture2D;
			prinotorGorgetoAlap.GetComponent<GUITexture>().enabled = false;
			// gorgetoigiri
			prinotorGiriGorgeto = new GameObject();
			prinotorGiriGorgeto.AddComponent<GUITexture>();
			// The thumb starts off screen; andiGorgetoHelyreRakasa gives it a real height and
			// place.
			prinotorGiriGorgeto.GetComponent<GUITexture>().pixelInset = newRect(10000, 10000, 4, 190);
			prinotorGiriGorgeto.transform.localScale = new Vector3(0, 0, 1);
			prinotorGiriGorgeto.transform.position = new Vector3(0,0,97.2f);
			prinotorGiriGorgeto.GetComponent<GUITexture>().texture = Resources.Load("Window_Factory/gorget_mid") as Texture2D;
			prinotorGiriGorgeto.GetComponent<GUITexture>().enabled = false;
		}

		/// <summary>
		/// Stores gh, whc, so and p on the instance, then lays out the 32 stop rows, the add-stop
		/// button and the vehicle buttons from myLittleVehicle.
		/// </summary>
		public void createWindow(int gh, int whc, int wsh, VelroVex.vechile p, bool so)
		{
			NewBehaviourScript.jobbWelvazoKijelolo = 0;

			statOr = so;
			greyStatHeight = gh;
			whiteStatCount = whc;
			myLittleVehicle = p;

		 	// grey_eltoly is 85 on deviceType 2 to 4 and 0 otherwise; it shifts the stop rows and
		 	// the plus button.
		 	grey_eltoly = (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType <= 4) ? 85 : 0;

			for (int i = 0; i < 32; i++)
			{
				whiteStat[i].GetComponent<GUITexture>().texture = t[4];
				whiteStat[i].transform.position = new Vector3(0, 0, 96);
				if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) { // desktop
					// Row i sits at eltoly + 230 - whiteStatHeight*(i+1) - grabbedOrigPosi2 +
					// grey_eltoly; with whiteStatHeight 40 and no drag offset, row 0 is at
					// eltoly+190 and row 1 at eltoly+150.
					whiteStat[i].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(eltolx, eltoly + (300f - 70f - whiteStatHeight * (i + 1) - grabbedOrigPosi2) + grey_eltoly, 400, whiteStatHeight), mainMenuScript.Anchor.lowerright);
				}
				else {
					whiteStat[i].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(eltolx, eltoly + (300f - 70f - whiteStatHeight * (i + 1) - grabbedOrigPosi2) + grey_eltoly, kepernyoSzel, 40), mainMenuScript.Anchor.lowerright);
				}


				// A row is shown only if the window is visible, statOr is false, the row exists (i
				// < stationCount) and its y is within the band: eltoly+50 to eltoly+230 on
				// desktop, eltoly+72 to eltoly+(kepernyoMag-jobbMag-44) on deviceType 2 to 4.
				if (Visible && !statOr && i < myLittleVehicle.stationCount)
					if (mainMenuScript.transformBACK2015Y(whiteStat[i].GetComponent<GUITexture>().pixelInset.y, mainMenuScript.Anchor.lowerright) / GUIszorzo < eltoly + ((mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5) ? (kepernyoMag - jobbMag - 44) : 230)) // telefon eseten az ablak nagysaga alapjan
						if (mainMenuScript.transformBACK2015Y(whiteStat[i].GetComponent<GUITexture>().pixelInset.y, mainMenuScript.Anchor.lowerright) / GUIszorzo > eltoly + ((mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5) ? 72 : 50))
							whiteStat[i].GetComponent<GUITexture>().enabled = true;
						else
							whiteStat[i].GetComponent<GUITexture>().enabled = false;
					else
						whiteStat[i].GetComponent<GUITexture>().enabled = false;
				else
					whiteStat[i].GetComponent<GUITexture>().enabled = false;
			}

			if (Visible && !statOr) {
				plusBtn.GetComponent<GUITexture>().enabled = true;
				plusTxt.GetComponent<GUIText>().enabled = true;
				// moveBtn and trashCover are always enabled together, and only while moveBtn's
				// unscaled y is strictly between 80 and 270.
				if (moveBtn.GetComponent<GUITexture>().pixelInset.y / GUIszorzo > 80f)
					if (moveBtn.GetComponent<GUITexture>().pixelInset.y / GUIszorzo < 270) {
						moveBtn.GetComponent<GUITexture>().enabled = true;
						trashCover.GetComponent<GUITexture>().enabled = true;
					}
					else {
						moveBtn.GetComponent<GUITexture>().enabled = false;
						trashCover.GetComponent<GUITexture>().enabled = false;
					}
				else {
					moveBtn.GetComponent<GUITexture>().enabled = false;
					trashCover.GetComponent<GUITexture>().enabled = false;
				}
				// Calls doTheButtonEvent with 0, 0 only when the stop list is shown.
				doTheButtonEvent(0, 0);
			}
			else {
				plusBtn.GetComponent<GUITexture>().enabled = false;
				plusTxt.GetComponent<GUIText>().enabled = false;
				moveBtn.GetComponent<GUITexture>().enabled = false;
				trashCover.GetComponent<GUITexture>().enabled = false;
				// With the list hidden, mitValasztottAJatekos is reset to -1.
				mitValasztottAJatekos = -1;
			}
				
			// Above 4 stops (5 on deviceType 2 to 4) the plus button is fixed near the bottom at
			// eltoly+40+grey_eltoly/2; otherwise it takes the place of the row after the last
			// stop, so with stationCount 2 it sits where row 2 would be.
			if (myLittleVehicle.stationCount > 4 + ((mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5) ? 1 : 0)) {
				plusBtn.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(eltolx, eltoly + 40 + grey_eltoly / 2 - (((mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5) ? VASUTALLOMASEPITES : 0)), kepernyoSzel, whiteStatHeight), mainMenuScript.Anchor.lowerright);
				plusTxt.GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(new Vector2((eltolx + (200 - 1) - 40) * GUIszorzo - ((mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5) ? 40 : 0), (eltoly + 65) * GUIszorzo + grey_eltoly / 2 - ((mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5) ? 9 : 0)), mainMenuScript.Anchor.lowerright);
			}
			else {
				plusBtn.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(eltolx, eltoly + (300 - 70 - whiteStatHeight * (myLittleVehicle.stationCount + 1) - grabbedOrigPosi2) + grey_eltoly, kepernyoSzel, whiteStatHeight), mainMenuScript.Anchor.lowerright);
				plusTxt.GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(new Vector2((eltolx + (200 - 1) - 40) * GUIszorzo - ((mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5) ? 40 : 0), (eltoly + (300 - 70 - whiteStatHeight * (myLittleVehicle.stationCount + 1) - grabbedOrigPosi2) + 25) * GUIszorzo + grey_eltoly + ((mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5) ? 3 : 0)), mainMenuScript.Anchor.lowerright); 
			}

			// garr is reset to the descending sequence 5 to 0 on every createWindow.
			garr = new int[]{5, 4, 3, 2, 1, 0};

			kikapcsAlsoKijelolest();

			// jatszas es megallas, star es depo gombok
			playStopB = myLittleVehicle.paused;
			// For an VelroVex.AirPlane that is not paused the icon is t[BACONEPITES]; otherwise it
			// is t[6] when paused and t[7] when running.
			playStopBtn.GetComponent<GUITexture>().texture = (myLittleVehicle.GetType() == typeof(VelroVex.AirPlane) && playStopB == false) ? t[BACONEPITES] : t[6 + (playStopB ? 0 : 1)];
			// The star texture follows utoljaraKattintott.kedvenc, not a field of myLittleVehicle.
			starBtn.GetComponent<GUITexture>().texture = t[(!(utoljaraKattintott.kedvenc)) ? HELIKOPTERADD : 28];
			if (myLittleVehicle.depobaMegyek == false)
				depobaBtn.GetComponent<GUITexture>().texture = t[VASUTALLOMASEPITES];				
			else
				depobaBtn.GetComponent<GUITexture>().texture = t[SINEPITES];

			// arrow is copied from the vehicle before setTheStationArrow, buttonTap and frissitX
			// run, in that order.
			arrow = myLittleVehicle.arrowPosi;
			setTheStationArrow(myLittleVehicle);
			buttonTap(statOr, 0);
			frissitX();
		}
	}
}
