/*
 * Redraws the right-hand scrolling list once per call. First it advances the scroll offset
 * jobbOldalEltolas through a small state machine kept in jobbOldalLokes: an eased snap, a momentum
 * fling with rubber-band overshoot, or idle. Then it lays out jobbOldalMegjelenitettHossza
 * reusable row slots from that offset. Each slot shows element i plus the number of whole rows
 * scrolled, taken from either jobboldaliKedvencElemek or jobboldaliElemek depending on
 * kedvenceketJelenitunkMegMost, and the element's tipus picks the array that supplies its name and
 * its goods textures. Rows outside the list, or pushed below a clipping height, are collapsed to
 * empty rects or moved off screen, and shared fields such as kiskepdb and the selection frame are
 * rewritten on every call.
 */
using UnityEngine;
using ICSharpCode.SharpZipLib.Zip;

public partial class NewBehaviourScript : MonoBehaviour 
{
	/// <summary>
	/// Reads jobbOldalLokes, jobbOldalHova and lokiToki as they were set before the call, updates
	/// the offset first, and only then lays out rows from the updated offset. The whole layout
	/// therefore has to run on every call after any scroll or list change.
	/// </summary>
	public void frissitJobbOldalt()
	{
		// State 1 eases the offset toward jobbOldalHova, closing 20% of the remaining gap per
		// call, and goes idle (state 0) once the offset is within one pixel of a row boundary.
		if(jobbOldalLokes==1)
		{
			jobbOldalEltolas = Mathf.Lerp(jobbOldalEltolas, jobbOldalHova, 0.2f);
			// The stop test checks that the offset's absolute value lies within ±1 of (int)offset
			// / jobbMag * jobbMag, the row boundary at or below the offset. For example, with
			// jobbMag 50 and offset 100.6, integer division gives 2, the boundary is 100, and
			// 100.6 falls inside [99, 101], so the state returns to 0.
			if(Mathf.Abs(jobbOldalEltolas) <= jobbMag * ((int)jobbOldalEltolas / jobbMag)+1 && Mathf.Abs(jobbOldalEltolas) >= jobbMag * ((int)jobbOldalEltolas / jobbMag)-1)
			{
				jobbOldalLokes = 0;
			}
		}
		else if(jobbOldalLokes==VASUTIDEPOEPITES)
		{
			// State VASUTIDEPOEPITES uses the same snap and the same stop test, but closes 30% of
			// the gap per call, so it settles faster than state 1.
			jobbOldalEltolas = Mathf.Lerp(jobbOldalEltolas, jobbOldalHova, 0.3f);
			if(Mathf.Abs(jobbOldalEltolas) <= jobbMag * ((int)jobbOldalEltolas / jobbMag)+1 && Mathf.Abs(jobbOldalEltolas) >= jobbMag * ((int)jobbOldalEltolas / jobbMag)-1)
			{
				jobbOldalLokes = 0;
			}
		}
		else if(jobbOldalLokes==2)
		{
			// State 2 is the momentum scroll. The offset from before this step is saved so that an
			// overshooting step can be redone from it.
			jobbOldalEltol2 = jobbOldalEltolas;
			// lokiToki is the velocity in pixels per call. The Lerp toward 0 with 0.1 keeps 90% of
			// it each call, so 20 becomes 18 and then 16.2.
			jobbOldalEltolas+=lokiToki;
			lokiToki = Mathf.Lerp(lokiToki, 0, 0.1f);
			// When the offset passes the top (below 0) or the bottom limit of the active list, the
			// velocity is halved and the step is redone from the saved offset. Each overshooting
			// call therefore moves half as far as the one before it, which gives the rubber-band
			// feel.
			if(jobbOldalEltolas < 0)
			{
				lokiToki /= 2;
				jobbOldalEltolas=jobbOldalEltol2+lokiToki;
			}
            else if (kedvenceketJelenitunkMegMost && jobbOldalEltolas > (jobboldaliKedvencElemek.Count - (jobbOldalMegjelenitettHossza - 1)) * jobbMag + jobbMag)
			{
				// The bottom limit is (Count - (jobbOldalMegjelenitettHossza - 1)) * jobbMag +
				// jobbMag, which equals (Count - shown + 2) rows. With 10 favourites, 5 slots and
				// jobbMag 50, the limit is 350 pixels. The full list uses the same formula with
				// jobboldaliElemek.Count.
				lokiToki /= 2;
				jobbOldalEltolas=jobbOldalEltol2+lokiToki;
			}
			else if(!kedvenceketJelenitunkMegMost && jobbOldalEltolas > (jobboldaliElemek.Count - (jobbOldalMegjelenitettHossza - 1)) * jobbMag + jobbMag)
			{
				lokiToki /= 2;
				jobbOldalEltolas=jobbOldalEltol2+lokiToki;
			}

			// Once the velocity drops below one pixel per call, the fling ends. An out-of-range
			// offset gets a clamped target and hands over to the state-1 ease; an in-range offset
			// simply stops where it is, possibly partway through a row.
			if(Mathf.Abs(lokiToki)<1)
			{				
				if(jobbOldalEltolas < 0)
				{
					// A top overshoot eases back to offset 0.
					jobbOldalHova = 0;
					jobbOldalLokes=1;
				}
                else if (kedvenceketJelenitunkMegMost && jobbOldalEltolas > (jobboldaliKedvencElemek.Count - (jobbOldalMegjelenitettHossza - 1)) * jobbMag + jobbMag)
				{
					// A bottom overshoot eases back to the same limit used in the overshoot test,
					// which is always a multiple of jobbMag.
					jobbOldalHova = (jobboldaliKedvencElemek.Count - (jobbOldalMegjelenitettHossza - 1)) * jobbMag + jobbMag;
					jobbOldalLokes=1;
				}
				else if(!kedvenceketJelenitunkMegMost && jobbOldalEltolas > (jobboldaliElemek.Count - (jobbOldalMegjelenitettHossza - 1)) * jobbMag + jobbMag)
				{
					jobbOldalHova = (jobboldaliElemek.Count - (jobbOldalMegjelenitettHossza - 1)) * jobbMag + jobbMag;
					jobbOldalLokes=1;
				}
				else
				{
					// The offset is in range and no velocity is left, so the list goes idle at the
					// current offset.
					jobbOldalLokes = 0;
				}
			}
		}
		
		#region Értékek kiszámítása
		// Layout starts here and runs on every call whatever the scroll state. Rects are built
		// relative to GenerateLevel.kutyuSzelesseg and kutyuMagassag, and jobbEltolX shifts the
		// whole 145-pixel-wide column sideways; each rect is then passed through
		// mainMenuScript.transform2015Rect with the upper-right anchor. The top edge of jobbcsik
		// sits 32 pixels below the top, and the strip is jobbSzurkeMagassaga pixels high.
		jobbcsik.pixelInset = mainMenuScript.transform2015Rect(newRect(GenerateLevel.kutyuSzelesseg-145+jobbEltolX,GenerateLevel.kutyuMagassag-32-jobbSzurkeMagassaga,145,jobbSzurkeMagassaga),mainMenuScript.Anchor.upperright);
		// goJobbOldalCsuszi is 44 pixels high and its y is 44 below jobbcsik's, so its top edge
		// meets the bottom edge of jobbcsik.
		goJobbOldalCsuszi.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(GenerateLevel.kutyuSzelesseg-145+jobbEltolX,GenerateLevel.kutyuMagassag-32-jobbSzurkeMagassaga-44,145,44),mainMenuScript.Anchor.upperright);
		// This flag is cleared on every call and set only when the selected index matches one of
		// the rows drawn below. The final check uses it to hide a frame left over from an earlier
		// call.
		jobbKijeloloLatszikE = false;
		for(int i=0; i<VASUTIALAGUTEPITES; i++)
		{
			// All star slots are first parked at (-1000, -1000), so a star appears only on rows
			// that qualify during this call. This loop runs up to VASUTIALAGUTEPITES.
			goJobbOldalKiscsillag[i].GetComponent<GUITexture>().pixelInset = newRect(-1000,-1000,22*1,22*1);
		}
		for(int i=0; i<jobbOldalMegjelenitettHossza; i++)
		{
			// The offset is split into whole rows and leftover pixels. With jobbMag 50 and offset
			// 130, rows = 2 and remainder = 30, so slot i shows element i + 2 and every part of
			// the slot is drawn 30 pixels higher than its resting place.
			int eltolasaNekemHogyKellE = (int)jobbOldalEltolas / jobbMag;
			int menniAztHogyLegyArres = (int)jobbOldalEltolas % jobbMag;
			if(kedvenceketJelenitunkMegMost)
			{
                // A slot with no element is collapsed to zero-sized rects, its text is moved to
                // (-999, -999), and it is skipped. This happens when the list is null, when the
                // index is past the end, or when the index is negative because the offset went
                // below 0 during an overshoot. A null list blanks every slot.
                if (jobboldaliKedvencElemek == null || i + eltolasaNekemHogyKellE > jobboldaliKedvencElemek.Count - 1 || i + eltolasaNekemHogyKellE < 0)
				{
					jobbOldalGuiTexture[i].pixelInset = new Rect(0,0,0,0);
					goJobbOldalIkonokSzovegAla[i].GetComponent<GUITexture>().pixelInset = newRect(0,0,0,0);
					goJobbOldalIkonokText[i].GetComponent<GUIText>().pixelOffset = newVector2(-999,-999);
					goJobbOldalIkonokMitSzallit1[i].GetComponent<GUITexture>().pixelInset = newRect(0,0,0,0);
					goJobbOldalIkonokMitSzallit2[i].GetComponent<GUITexture>().pixelInset = newRect(0,0,0,0);
					continue;
				}
			}
			if(!kedvenceketJelenitunkMegMost)
			{	
                // The same blanking applies to the full list. Because both guards run before any
                // indexing, the branches below can index the active list without further checks.
                if (jobboldaliElemek == null || i + eltolasaNekemHogyKellE > jobboldaliElemek.Count - 1 || i + eltolasaNekemHogyKellE < 0)
				{
					jobbOldalGuiTexture[i].pixelInset = new Rect(0,0,0,0);
					goJobbOldalIkonokSzovegAla[i].GetComponent<GUITexture>().pixelInset = newRect(0,0,0,0);
					goJobbOldalIkonokText[i].GetComponent<GUIText>().pixelOffset = newVector2(-999,-999);
					goJobbOldalIkonokMitSzallit1[i].GetComponent<GUITexture>().pixelInset = newRect(0,0,0,0);
					goJobbOldalIkonokMitSzallit2[i].GetComponent<GUITexture>().pixelInset = newRect(0,0,0,0);
					continue;
				}
			}
			//kedvenc 'csillag'
			#region Csillag, gyáráruházállomáskikötőrepülőtéridepó kiválasztójának elhelyezés
			if(kedvenceketJelenitunkMegMost)
			{
				// In favourites mode every row shown is a favourite, so the 22×22 star is placed
				// on every row without a check.
				goJobbOldalKiscsillag[i].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(GenerateLevel.kutyuSzelesseg-106+jobbEltolX,GenerateLevel.kutyuMagassag-pluszJobbBigyo-54-i*jobbMag+menniAztHogyLegyArres,22*1,22*1),mainMenuScript.Anchor.upperright);
				// The row icon texture is indexed directly by tipus, so tipus must be a valid
				// index into jobbOldalIkonok.
				jobbOldalGuiTexture[i].texture = jobbOldalIkonok[jobboldaliKedvencElemek[i+eltolasaNekemHogyKellE].tipus];
				// Every part of a slot uses y = kutyuMagassag - pluszJobbBigyo - base - i*jobbMag
				// + remainder. The bases are 54 for the star, 82 for the icon, 110 for the label
				// strip, 76 for the goods icons and gyarSzam for the text, so all parts of a row
				// move together.
				jobbOldalGuiTexture[i].pixelInset = mainMenuScript.transform2015Rect(newRect(GenerateLevel.kutyuSzelesseg-138+jobbEltolX,GenerateLevel.kutyuMagassag-pluszJobbBigyo-82-i*jobbMag+menniAztHogyLegyArres,45,45),mainMenuScript.Anchor.upperright);
                // jobbWelvazoKijelolo holds an absolute list index, so it is compared with i plus
                // the row offset rather than with the slot number.
                if (jobbWelvazoKijelolo == i + eltolasaNekemHogyKellE)
				{
					jobbKijeloloLatszikE = true;
					// The frame position comes from the icon's already transformed rect.
					// transformBACK2015X and transformBACK2015Y map it back to reference space, it
					// is shifted 1 pixel left and down, sized 46 instead of 45, and transformed
					// again, which leaves a one-pixel border around the icon.
					goJobbOldalWelvazoKijelolo.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(jobbOldalGuiTexture[i].pixelInset.x,mainMenuScript.Anchor.upperright)-1,
					                                                                           mainMenuScript.transformBACK2015Y(jobbOldalGuiTexture[i].pixelInset.y,mainMenuScript.Anchor.upperright)-1,46,46),mainMenuScript.Anchor.upperright);
				}
				
				// The label background strip is 136×21, and its base is 28 pixels below the icon's
				// base.
				goJobbOldalIkonokSzovegAla[i].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(GenerateLevel.kutyuSzelesseg-138+jobbEltolX,GenerateLevel.kutyuMagassag-pluszJobbBigyo-110-i*jobbMag+menniAztHogyLegyArres,136,21),mainMenuScript.Anchor.upperright);
				// Text is positioned with pixelOffset rather than pixelInset, so it goes through
				// transform2015Vector2. Its x is 6 pixels in from the icon's left edge.
				goJobbOldalIkonokText[i].GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(GenerateLevel.kutyuSzelesseg-138+6+jobbEltolX,GenerateLevel.kutyuMagassag-pluszJobbBigyo-gyarSzam-i*jobbMag+menniAztHogyLegyArres),mainMenuScript.Anchor.upperright);
                // kiskepdb is a shared field that counts the goods icons placed for this row (0, 1
                // or 2). It must be reset for each row because the cleanup after the type branches
                // hides slots according to this count.
                kiskepdb = 0;
                // For this set of tipus values, sorszam indexes gyarakTombje. The label is the
                // factory's fname, and the goods icons come from the row of
                // VelroVex.Factory.mitTermelAGyarTipus for that factory's type.
                if (jobboldaliKedvencElemek[i + eltolasaNekemHogyKellE].tipus == 4 || jobboldaliKedvencElemek[i + eltolasaNekemHogyKellE].tipus == 7 || jobboldaliKedvencElemek[i + eltolasaNekemHogyKellE].tipus == 8 || jobboldaliKedvencElemek[i + eltolasaNekemHogyKellE].tipus == 9 ||
                    jobboldaliKedvencElemek[i + eltolasaNekemHogyKellE].tipus == VASUTALLOMASEPITES || jobboldaliKedvencElemek[i + eltolasaNekemHogyKellE].tipus == SINEPITES || jobboldaliKedvencElemek[i + eltolasaNekemHogyKellE].tipus == VASUTIALAGUTEPITES ||
                    jobboldaliKedvencElemek[i + eltolasaNekemHogyKellE].tipus == VASUTIJELZOEPITES || jobboldaliKedvencElemek[i + eltolasaNekemHogyKellE].tipus == BUSZMEGALLOADD || jobboldaliKedvencElemek[i + eltolasaNekemHogyKellE].tipus == VASUTALLOMASADD ||
                    jobboldaliKedvencElemek[i + eltolasaNekemHogyKellE].tipus == KIKOTOEPITES || jobboldaliKedvencElemek[i + eltolasaNekemHogyKellE].tipus == BOJAEPITES || jobboldaliKedvencElemek[i + eltolasaNekemHogyKellE].tipus == 30)
				{
					goJobbOldalIkonokText[i].GetComponent<GUIText>().text=gyarakTombje[jobboldaliKedvencElemek[i+eltolasaNekemHogyKellE].sorszam].fname;
					// The first VASUTIDEPOEPITES columns are scanned. The first true column l puts
					// texture l in slot 1, and a later true column puts its texture in slot 2. For
					// a factory type whose true columns are 2 and 5, slot 1 gets texture 2 and
					// slot 2 gets texture 5.
					for(int l=0; l<VASUTIDEPOEPITES; l++)
					{
						if(VelroVex.Factory.mitTermelAGyarTipus[gyarakTombje[jobboldaliKedvencElemek[i+eltolasaNekemHogyKellE].sorszam].type][l]) 
						{
							if(kiskepdb==0)
							{
                                goJobbOldalIkonokMitSzallit1[i].GetComponent<GUITexture>().texture=texJobbOldalIkonokMitSzallit[l];
								goJobbOldalIkonokMitSzallit1[i].GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(GenerateLevel.kutyuSzelesseg-jobbMag+jobbEltolX,GenerateLevel.kutyuMagassag-pluszJobbBigyo-76-i*jobbMag+menniAztHogyLegyArres,34,34),mainMenuScript.Anchor.upperright);
								kiskepdb++;
							}
							else
							{
                                goJobbOldalIkonokMitSzallit2[i].GetComponent<GUITexture>().texture=texJobbOldalIkonokMitSzallit[l];
                                goJobbOldalIkonokMitSzallit2[i].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(GenerateLevel.kutyuSzelesseg-40+jobbEltolX,GenerateLevel.kutyuMagassag-pluszJobbBigyo-76-i*jobbMag+menniAztHogyLegyArres,34,34),mainMenuScript.Anchor.upperright);
								kiskepdb++;
								l = VASUTALLOMASEPITES;
							}
						}
					}
				}
                else if (jobboldaliKedvencElemek[i + eltolasaNekemHogyKellE].tipus == 29)
				{
					// Tipus 29 reads its label from varosokTombje and always shows goods textures
					// 0 and 1.
					goJobbOldalIkonokText[i].GetComponent<GUIText>().text=varosokTombje[jobboldaliKedvencElemek[i+eltolasaNekemHogyKellE].sorszam].tname;
                    goJobbOldalIkonokMitSzallit1[i].GetComponent<GUITexture>().texture = texJobbOldalIkonokMitSzallit[0];
					goJobbOldalIkonokMitSzallit1[i].GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(GenerateLevel.kutyuSzelesseg-jobbMag+jobbEltolX,GenerateLevel.kutyuMagassag-pluszJobbBigyo-76-i*jobbMag+menniAztHogyLegyArres,34,34),mainMenuScript.Anchor.upperright);
					kiskepdb++;
                    goJobbOldalIkonokMitSzallit2[i].GetComponent<GUITexture>().texture = texJobbOldalIkonokMitSzallit[1];
					goJobbOldalIkonokMitSzallit2[i].GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(GenerateLevel.kutyuSzelesseg-40+jobbEltolX,GenerateLevel.kutyuMagassag-pluszJobbBigyo-76-i*jobbMag+menniAztHogyLegyArres,34,34),mainMenuScript.Anchor.upperright);
					kiskepdb++;
				}
                else if (jobboldaliKedvencElemek[i + eltolasaNekemHogyKellE].tipus == REPTEREPITES)
				{
					// REPTEREPITES rows index vonatok. The label is the type name of the first
					// consist element, szerelvenyElemekTipusai[0].
					goJobbOldalIkonokText[i].GetComponent<GUIText>().text=VelroVex.vonat.Types[vonatok[jobboldaliKedvencElemek[i+eltolasaNekemHogyKellE].sorszam].szerelvenyElemekTipusai[0]];
					// Elements 1 up to KIKOTOADD - 1 are scanned, and -1 ends the consist. The
					// first element's goods, from vW.prinotorSzerelvenyMilyenTermeketSzallit, go
					// to slot 1 and are stored in mentVonatElsoKisKep. The first later element
					// with different goods fills slot 2. For elements [x, A, A, B, -1], slot 1
					// gets A, the second A is skipped, and B fills slot 2.
					for(int l=1; l<KIKOTOADD; l++)
					{
						if(vonatok[jobboldaliKedvencElemek[i+eltolasaNekemHogyKellE].sorszam].szerelvenyElemekTipusai[l]==-1)
							break;
						if(kiskepdb==0)
						{
							mentVonatElsoKisKep=vW.prinotorSzerelvenyMilyenTermeketSzallit(vonatok[jobboldaliKedvencElemek[i+eltolasaNekemHogyKellE].sorszam].szerelvenyElemekTipusai[l]);
							goJobbOldalIkonokMitSzallit1[i].GetComponent<GUITexture>().texture=texJobbOldalIkonokMitSzallit[mentVonatElsoKisKep];
							goJobbOldalIkonokMitSzallit1[i].GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(GenerateLevel.kutyuSzelesseg-jobbMag+jobbEltolX,GenerateLevel.kutyuMagassag-pluszJobbBigyo-76-i*jobbMag+menniAztHogyLegyArres,34,34),mainMenuScript.Anchor.upperright);
							kiskepdb++;
						}
						else if(mentVonatElsoKisKep!=vW.prinotorSzerelvenyMilyenTermeketSzallit(vonatok[jobboldaliKedvencElemek[i+eltolasaNekemHogyKellE].sorszam].szerelvenyElemekTipusai[l]))
						{
							// Slot 2 takes the goods of this differing element.
							// mentVonatElsoKisKep still holds slot 1's value, because it is
							// written only while kiskepdb is 0.
							goJobbOldalIkonokMitSzallit2[i].GetComponent<GUITexture>().texture=texJobbOldalIkonokMitSzallit[vW.prinotorSzerelvenyMilyenTermeketSzallit(vonatok[jobboldaliKedvencElemek[i+eltolasaNekemHogyKellE].sorszam].szerelvenyElemekTipusai[l])];
							goJobbOldalIkonokMitSzallit2[i].GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(GenerateLevel.kutyuSzelesseg-40+jobbEltolX,GenerateLevel.kutyuMagassag-pluszJobbBigyo-76-i*jobbMag+menniAztHogyLegyArres,34,34),mainMenuScript.Anchor.upperright);
							kiskepdb++;
							// Setting l to KIKOTOADD makes the next l++ push it past the loop
							// bound, so at most two goods icons appear.
							l=KIKOTOADD;
						}
					}
				}
                else if (jobboldaliKedvencElemek[i + eltolasaNekemHogyKellE].tipus == BACONEPITES || jobboldaliKedvencElemek[i + eltolasaNekemHogyKellE].tipus == 25)
				{
					// BACONEPITES and tipus 25 index buszokTombje. The label comes from
					// VelroVex.Bus.Types, and a single goods icon comes from
					// vW.buszMitTudSzallitani for the bus type.
					goJobbOldalIkonokText[i].GetComponent<GUIText>().text=VelroVex.Bus.Types[buszokTombje[jobboldaliKedvencElemek[i+eltolasaNekemHogyKellE].sorszam].type];
                    goJobbOldalIkonokMitSzallit1[i].GetComponent<GUITexture>().texture = texJobbOldalIkonokMitSzallit[vW.buszMitTudSzallitani(buszokTombje[jobboldaliKedvencElemek[i + eltolasaNekemHogyKellE].sorszam].type)];
                    goJobbOldalIkonokMitSzallit1[i].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(GenerateLevel.kutyuSzelesseg - jobbMag + jobbEltolX, GenerateLevel.kutyuMagassag - pluszJobbBigyo - 76 - i * jobbMag + menniAztHogyLegyArres, 34, 34), mainMenuScript.Anchor.upperright);
					kiskepdb++;
				}
                else if (jobboldaliKedvencElemek[i + eltolasaNekemHogyKellE].tipus == KIKOTOADD)
				{
					goJobbOldalIkonokText[i].GetComponent<GUIText>().text=VelroVex.Hajo.Types[hajokTombje[jobboldaliKedvencElemek[i+eltolasaNekemHogyKellE].sorszam].type];
					// KIKOTOADD rows index hajokTombje. The single goods texture index is column 7
					// of the ship type's row in hajoTipusTulajdonsagai.
					goJobbOldalIkonokMitSzallit1[i].GetComponent<GUITexture>().texture=texJobbOldalIkonokMitSzallit[VelroVex.Hajo.hajoTipusTulajdonsagai[hajokTombje[jobboldaliKedvencElemek[i+eltolasaNekemHogyKellE].sorszam].type][7]];
					goJobbOldalIkonokMitSzallit1[i].GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(GenerateLevel.kutyuSzelesseg-jobbMag+jobbEltolX,GenerateLevel.kutyuMagassag-pluszJobbBigyo-76-i*jobbMag+menniAztHogyLegyArres,34,34),mainMenuScript.Anchor.upperright);
					kiskepdb++;
				}	
                else if (jobboldaliKedvencElemek[i + eltolasaNekemHogyKellE].tipus == 0 || jobboldaliKedvencElemek[i + eltolasaNekemHogyKellE].tipus == VASUTIDEPOEPITES)
				{
					// Tipus 0 and VASUTIDEPOEPITES index repcsikTombje for the label and always
					// show goods textures 0 and 1, the same pair as tipus 29.
					goJobbOldalIkonokText[i].GetComponent<GUIText>().text=VelroVex.AirPlane.Types[repcsikTombje[jobboldaliKedvencElemek[i+eltolasaNekemHogyKellE].sorszam].type];
                    goJobbOldalIkonokMitSzallit1[i].GetComponent<GUITexture>().texture = texJobbOldalIkonokMitSzallit[0];
					goJobbOldalIkonokMitSzallit1[i].GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(GenerateLevel.kutyuSzelesseg-jobbMag+jobbEltolX,GenerateLevel.kutyuMagassag-pluszJobbBigyo-76-i*jobbMag+menniAztHogyLegyArres,34,34),mainMenuScript.Anchor.upperright);
					kiskepdb++;
					goJobbOldalIkonokMitSzallit2[i].GetComponent<GUITexture>().texture=texJobbOldalIkonokMitSzallit[1];
					goJobbOldalIkonokMitSzallit2[i].GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(GenerateLevel.kutyuSzelesseg-40+jobbEltolX,GenerateLevel.kutyuMagassag-pluszJobbBigyo-76-i*jobbMag+menniAztHogyLegyArres,34,34),mainMenuScript.Anchor.upperright);
					kiskepdb++;
				}
                else if (jobboldaliKedvencElemek[i + eltolasaNekemHogyKellE].tipus == HELIKOPTERADD)
					goJobbOldalIkonokText[i].GetComponent<GUIText>().text=depok[jobboldaliKedvencElemek[i+eltolasaNekemHogyKellE].sorszam].name;
                else if (jobboldaliKedvencElemek[i + eltolasaNekemHogyKellE].tipus == RAKODOADD)
					goJobbOldalIkonokText[i].GetComponent<GUIText>().text=allomaspok[jobboldaliKedvencElemek[i+eltolasaNekemHogyKellE].sorszam].name;
                else if (jobboldaliKedvencElemek[i + eltolasaNekemHogyKellE].tipus == 3)
					goJobbOldalIkonokText[i].GetComponent<GUIText>().text=depok[jobboldaliKedvencElemek[i+eltolasaNekemHogyKellE].sorszam].name;
                else if (jobboldaliKedvencElemek[i + eltolasaNekemHogyKellE].tipus == 2)
					goJobbOldalIkonokText[i].GetComponent<GUIText>().text=allomaspok[jobboldaliKedvencElemek[i+eltolasaNekemHogyKellE].sorszam].name;
                else if (jobboldaliKedvencElemek[i + eltolasaNekemHogyKellE].tipus == VASUTIHIDEPITES)
					goJobbOldalIkonokText[i].GetComponent<GUIText>().text=allomaspok[jobboldaliKedvencElemek[i+eltolasaNekemHogyKellE].sorszam].name;
                else if (jobboldaliKedvencElemek[i + eltolasaNekemHogyKellE].tipus == REPTERADD)
					goJobbOldalIkonokText[i].GetComponent<GUIText>().text=depok[jobboldaliKedvencElemek[i+eltolasaNekemHogyKellE].sorszam].name;
                else if (jobboldaliKedvencElemek[i + eltolasaNekemHogyKellE].tipus == 6)
					goJobbOldalIkonokText[i].GetComponent<GUIText>().text=allomaspok[jobboldaliKedvencElemek[i+eltolasaNekemHogyKellE].sorszam].name;
                else if (jobboldaliKedvencElemek[i + eltolasaNekemHogyKellE].tipus == 28)
					goJobbOldalIkonokText[i].GetComponent<GUIText>().text=allomaspok[jobboldaliKedvencElemek[i+eltolasaNekemHogyKellE].sorszam].name;
                else if (jobboldaliKedvencElemek[i + eltolasaNekemHogyKellE].tipus == 1)
					goJobbOldalIkonokText[i].GetComponent<GUIText>().text=depok[jobboldaliKedvencElemek[i+eltolasaNekemHogyKellE].sorszam].name;

				// Every remaining tipus only sets a name from depok or allomaspok and places no
				// goods icon, so kiskepdb stays 0. Slots this row did not fill are collapsed here;
				// otherwise they would keep the rect they had when the slot last showed another
				// element.
				if(kiskepdb==0)
				{
					goJobbOldalIkonokMitSzallit1[i].GetComponent<GUITexture>().pixelInset=newRect(0,0,0,0);
					goJobbOldalIkonokMitSzallit2[i].GetComponent<GUITexture>().pixelInset=newRect(0,0,0,0);
				}
				else if(kiskepdb==1)
				{
					goJobbOldalIkonokMitSzallit2[i].GetComponent<GUITexture>().pixelInset=newRect(0,0,0,0);
				}
				// This is the vertical clip. A row whose icon y is lower than the transformed
				// height 112*GUIszorzo - pluszJobbEltunesBigyo*2 loses its icon, its goods icons
				// and its star, so rows scrolled past that height vanish.
				if(jobbOldalGuiTexture[i].GetComponent<GUITexture>().pixelInset.y<mainMenuScript.transform2015Y(112*GUIszorzo-pluszJobbEltunesBigyo*2,mainMenuScript.Anchor.upperright))
				{
					jobbOldalGuiTexture[i].GetComponent<GUITexture>().pixelInset=newRect(0,0,0,0);
					goJobbOldalIkonokMitSzallit1[i].GetComponent<GUITexture>().pixelInset=newRect(0,0,0,0);
					goJobbOldalIkonokMitSzallit2[i].GetComponent<GUITexture>().pixelInset=newRect(0,0,0,0);
					goJobbOldalKiscsillag[i].GetComponent<GUITexture>().pixelInset=newRect(-1000,-1000,22*1,22*1);
				}
				// The label is clipped separately, against 122*GUIszorzo: its strip is collapsed
				// and its text is moved to (10000, 10000). The icon and the text can therefore
				// disappear at different scroll positions.
				if(goJobbOldalIkonokText[i].GetComponent<GUIText>().pixelOffset.y<mainMenuScript.transform2015Y(122*GUIszorzo-pluszJobbEltunesBigyo*2,mainMenuScript.Anchor.upperright))
				{
					goJobbOldalIkonokSzovegAla[i].GetComponent<GUITexture>().pixelInset=newRect(0,0,0,0);
					goJobbOldalIkonokText[i].GetComponent<GUIText>().pixelOffset=newVector2(10000,10000);
				}
			}
			#endregion
			
			else
			{
                // Full-list mode uses the same layout and type dispatch as the favourites branch,
                // but reads jobboldaliElemek and places a star only for favourites.
                jobbOldalGuiTexture[i].texture = jobbOldalIkonok[jobboldaliElemek[i + eltolasaNekemHogyKellE].tipus];
				jobbOldalGuiTexture[i].pixelInset = mainMenuScript.transform2015Rect(newRect(GenerateLevel.kutyuSzelesseg-138+jobbEltolX,GenerateLevel.kutyuMagassag-pluszJobbBigyo-82-i*jobbMag+menniAztHogyLegyArres,45,45),mainMenuScript.Anchor.upperright);

                if (jobbWelvazoKijelolo == i + eltolasaNekemHogyKellE)
				{
					jobbKijeloloLatszikE = true;
					goJobbOldalWelvazoKijelolo.GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(jobbOldalGuiTexture[i].pixelInset.x,mainMenuScript.Anchor.upperright)-1,
					                                                                           mainMenuScript.transformBACK2015Y(jobbOldalGuiTexture[i].pixelInset.y,mainMenuScript.Anchor.upperright)-1,46,46),mainMenuScript.Anchor.upperright);
				}
				
				goJobbOldalIkonokSzovegAla[i].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(GenerateLevel.kutyuSzelesseg-138+jobbEltolX,GenerateLevel.kutyuMagassag-pluszJobbBigyo-110-i*jobbMag+menniAztHogyLegyArres,136,21),mainMenuScript.Anchor.upperright);
				goJobbOldalIkonokText[i].GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(GenerateLevel.kutyuSzelesseg-138+6+jobbEltolX,GenerateLevel.kutyuMagassag-pluszJobbBigyo-gyarSzam-i*jobbMag+menniAztHogyLegyArres),mainMenuScript.Anchor.upperright);
                kiskepdb = 0;
                // This type dispatch matches the favourites branch line for line. A change to one
                // type's naming or goods icons has to be made in both branches to keep the two
                // modes consistent.
                if (jobboldaliElemek[i + eltolasaNekemHogyKellE].tipus == 4 || jobboldaliElemek[i + eltolasaNekemHogyKellE].tipus == 7 || jobboldaliElemek[i + eltolasaNekemHogyKellE].tipus == 8 || jobboldaliElemek[i + eltolasaNekemHogyKellE].tipus == 9 ||
                    jobboldaliElemek[i + eltolasaNekemHogyKellE].tipus == VASUTALLOMASEPITES || jobboldaliElemek[i + eltolasaNekemHogyKellE].tipus == SINEPITES || jobboldaliElemek[i + eltolasaNekemHogyKellE].tipus == VASUTIALAGUTEPITES ||
                    jobboldaliElemek[i + eltolasaNekemHogyKellE].tipus == VASUTIJELZOEPITES || jobboldaliElemek[i + eltolasaNekemHogyKellE].tipus == BUSZMEGALLOADD || jobboldaliElemek[i + eltolasaNekemHogyKellE].tipus == VASUTALLOMASADD ||
                    jobboldaliElemek[i + eltolasaNekemHogyKellE].tipus == KIKOTOEPITES || jobboldaliElemek[i + eltolasaNekemHogyKellE].tipus == BOJAEPITES || jobboldaliElemek[i + eltolasaNekemHogyKellE].tipus == 30)
				{
					goJobbOldalIkonokText[i].GetComponent<GUIText>().text=gyarakTombje[jobboldaliElemek[i+eltolasaNekemHogyKellE].sorszam].fname;
					for(int l=0; l<VASUTIDEPOEPITES; l++)
					{
						if(VelroVex.Factory.mitTermelAGyarTipus[gyarakTombje[jobboldaliElemek[i+eltolasaNekemHogyKellE].sorszam].type][l]) 
						{
							if(kiskepdb==0)
							{
                                goJobbOldalIkonokMitSzallit1[i].GetComponent<GUITexture>().texture=texJobbOldalIkonokMitSzallit[l];
								goJobbOldalIkonokMitSzallit1[i].GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(GenerateLevel.kutyuSzelesseg-jobbMag+jobbEltolX,GenerateLevel.kutyuMagassag-pluszJobbBigyo-76-i*jobbMag+menniAztHogyLegyArres,34,34),mainMenuScript.Anchor.upperright);
								kiskepdb++;
							}
							else
							{
                                goJobbOldalIkonokMitSzallit2[i].GetComponent<GUITexture>().texture=texJobbOldalIkonokMitSzallit[l];
                                goJobbOldalIkonokMitSzallit2[i].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(GenerateLevel.kutyuSzelesseg-40+jobbEltolX,GenerateLevel.kutyuMagassag-pluszJobbBigyo-76-i*jobbMag+menniAztHogyLegyArres,34,34),mainMenuScript.Anchor.upperright);
								kiskepdb++;
								l = VASUTALLOMASEPITES;
							}
						}
					}
				}
                else if (jobboldaliElemek[i + eltolasaNekemHogyKellE].tipus == 29)
				{
					goJobbOldalIkonokText[i].GetComponent<GUIText>().text=varosokTombje[jobboldaliElemek[i+eltolasaNekemHogyKellE].sorszam].tname;
                    goJobbOldalIkonokMitSzallit1[i].GetComponent<GUITexture>().texture = texJobbOldalIkonokMitSzallit[0];
					goJobbOldalIkonokMitSzallit1[i].GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(GenerateLevel.kutyuSzelesseg-jobbMag+jobbEltolX,GenerateLevel.kutyuMagassag-pluszJobbBigyo-76-i*jobbMag+menniAztHogyLegyArres,34,34),mainMenuScript.Anchor.upperright);
					kiskepdb++;
                    goJobbOldalIkonokMitSzallit2[i].GetComponent<GUITexture>().texture = texJobbOldalIkonokMitSzallit[1];
					goJobbOldalIkonokMitSzallit2[i].GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(GenerateLevel.kutyuSzelesseg-40+jobbEltolX,GenerateLevel.kutyuMagassag-pluszJobbBigyo-76-i*jobbMag+menniAztHogyLegyArres,34,34),mainMenuScript.Anchor.upperright);
					kiskepdb++;
				}
                else if (jobboldaliElemek[i + eltolasaNekemHogyKellE].tipus == REPTEREPITES)
				{
					goJobbOldalIkonokText[i].GetComponent<GUIText>().text=VelroVex.vonat.Types[vonatok[jobboldaliElemek[i+eltolasaNekemHogyKellE].sorszam].szerelvenyElemekTipusai[0]];
					for(int l=1; l<KIKOTOADD; l++)
					{
						if(vonatok[jobboldaliElemek[i+eltolasaNekemHogyKellE].sorszam].szerelvenyElemekTipusai[l]==-1)
							break;
						if(kiskepdb==0)
						{
							mentVonatElsoKisKep=vW.prinotorSzerelvenyMilyenTermeketSzallit(vonatok[jobboldaliElemek[i+eltolasaNekemHogyKellE].sorszam].szerelvenyElemekTipusai[l]);
							goJobbOldalIkonokMitSzallit1[i].GetComponent<GUITexture>().texture=texJobbOldalIkonokMitSzallit[mentVonatElsoKisKep];
							goJobbOldalIkonokMitSzallit1[i].GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(GenerateLevel.kutyuSzelesseg-jobbMag+jobbEltolX,GenerateLevel.kutyuMagassag-pluszJobbBigyo-76-i*jobbMag+menniAztHogyLegyArres,34,34),mainMenuScript.Anchor.upperright);
							kiskepdb++;
						}
						else if(mentVonatElsoKisKep!=vW.prinotorSzerelvenyMilyenTermeketSzallit(vonatok[jobboldaliElemek[i+eltolasaNekemHogyKellE].sorszam].szerelvenyElemekTipusai[l]))
						{
							goJobbOldalIkonokMitSzallit2[i].GetComponent<GUITexture>().texture=texJobbOldalIkonokMitSzallit[vW.prinotorSzerelvenyMilyenTermeketSzallit(vonatok[jobboldaliElemek[i+eltolasaNekemHogyKellE].sorszam].szerelvenyElemekTipusai[l])];
							goJobbOldalIkonokMitSzallit2[i].GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(GenerateLevel.kutyuSzelesseg-40+jobbEltolX,GenerateLevel.kutyuMagassag-pluszJobbBigyo-76-i*jobbMag+menniAztHogyLegyArres,34,34),mainMenuScript.Anchor.upperright);
							kiskepdb++;
							// This ends the consist scan after the second distinct goods icon, as
							// in the favourites branch.
							l=KIKOTOADD;
						}
					}
				}
                else if (jobboldaliElemek[i + eltolasaNekemHogyKellE].tipus == BACONEPITES || jobboldaliElemek[i + eltolasaNekemHogyKellE].tipus == 25)
				{
					goJobbOldalIkonokText[i].GetComponent<GUIText>().text=VelroVex.Bus.Types[buszokTombje[jobboldaliElemek[i+eltolasaNekemHogyKellE].sorszam].type];
                    goJobbOldalIkonokMitSzallit1[i].GetComponent<GUITexture>().texture = texJobbOldalIkonokMitSzallit[vW.buszMitTudSzallitani(buszokTombje[jobboldaliElemek[i + eltolasaNekemHogyKellE].sorszam].type)];
                    goJobbOldalIkonokMitSzallit1[i].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(GenerateLevel.kutyuSzelesseg - jobbMag + jobbEltolX, GenerateLevel.kutyuMagassag - pluszJobbBigyo - 76 - i * jobbMag + menniAztHogyLegyArres, 34, 34), mainMenuScript.Anchor.upperright);
					kiskepdb++;
				}
                else if (jobboldaliElemek[i + eltolasaNekemHogyKellE].tipus == KIKOTOADD)
				{
					goJobbOldalIkonokText[i].GetComponent<GUIText>().text=VelroVex.Hajo.Types[hajokTombje[jobboldaliElemek[i+eltolasaNekemHogyKellE].sorszam].type];
					goJobbOldalIkonokMitSzallit1[i].GetComponent<GUITexture>().texture=texJobbOldalIkonokMitSzallit[VelroVex.Hajo.hajoTipusTulajdonsagai[hajokTombje[jobboldaliElemek[i+eltolasaNekemHogyKellE].sorszam].type][7]];
					goJobbOldalIkonokMitSzallit1[i].GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(GenerateLevel.kutyuSzelesseg-jobbMag+jobbEltolX,GenerateLevel.kutyuMagassag-pluszJobbBigyo-76-i*jobbMag+menniAztHogyLegyArres,34,34),mainMenuScript.Anchor.upperright);
					kiskepdb++;
				}
                else if (jobboldaliElemek[i + eltolasaNekemHogyKellE].tipus == 0 || jobboldaliElemek[i + eltolasaNekemHogyKellE].tipus == VASUTIDEPOEPITES)
				{
					goJobbOldalIkonokText[i].GetComponent<GUIText>().text=VelroVex.AirPlane.Types[repcsikTombje[jobboldaliElemek[i+eltolasaNekemHogyKellE].sorszam].type];
                    goJobbOldalIkonokMitSzallit1[i].GetComponent<GUITexture>().texture = texJobbOldalIkonokMitSzallit[0];
					goJobbOldalIkonokMitSzallit1[i].GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(GenerateLevel.kutyuSzelesseg-jobbMag+jobbEltolX,GenerateLevel.kutyuMagassag-pluszJobbBigyo-76-i*jobbMag+menniAztHogyLegyArres,34,34),mainMenuScript.Anchor.upperright);
					kiskepdb++;
					goJobbOldalIkonokMitSzallit2[i].GetComponent<GUITexture>().texture=texJobbOldalIkonokMitSzallit[1];
					goJobbOldalIkonokMitSzallit2[i].GetComponent<GUITexture>().pixelInset=mainMenuScript.transform2015Rect(newRect(GenerateLevel.kutyuSzelesseg-40+jobbEltolX,GenerateLevel.kutyuMagassag-pluszJobbBigyo-76-i*jobbMag+menniAztHogyLegyArres,34,34),mainMenuScript.Anchor.upperright);
					kiskepdb++;
				}
                else if (jobboldaliElemek[i + eltolasaNekemHogyKellE].tipus == HELIKOPTERADD)
					goJobbOldalIkonokText[i].GetComponent<GUIText>().text=depok[jobboldaliElemek[i+eltolasaNekemHogyKellE].sorszam].name;
                else if (jobboldaliElemek[i + eltolasaNekemHogyKellE].tipus == RAKODOADD)
					goJobbOldalIkonokText[i].GetComponent<GUIText>().text=allomaspok[jobboldaliElemek[i+eltolasaNekemHogyKellE].sorszam].name;
                else if (jobboldaliElemek[i + eltolasaNekemHogyKellE].tipus == 3)
					goJobbOldalIkonokText[i].GetComponent<GUIText>().text=depok[jobboldaliElemek[i+eltolasaNekemHogyKellE].sorszam].name;
                else if (jobboldaliElemek[i + eltolasaNekemHogyKellE].tipus == 2)
					goJobbOldalIkonokText[i].GetComponent<GUIText>().text=allomaspok[jobboldaliElemek[i+eltolasaNekemHogyKellE].sorszam].name;
                else if (jobboldaliElemek[i + eltolasaNekemHogyKellE].tipus == VASUTIHIDEPITES)
					goJobbOldalIkonokText[i].GetComponent<GUIText>().text=allomaspok[jobboldaliElemek[i+eltolasaNekemHogyKellE].sorszam].name;
                else if (jobboldaliElemek[i + eltolasaNekemHogyKellE].tipus == REPTERADD)
					goJobbOldalIkonokText[i].GetComponent<GUIText>().text=depok[jobboldaliElemek[i+eltolasaNekemHogyKellE].sorszam].name;
                else if (jobboldaliElemek[i + eltolasaNekemHogyKellE].tipus == 6)
					goJobbOldalIkonokText[i].GetComponent<GUIText>().text=allomaspok[jobboldaliElemek[i+eltolasaNekemHogyKellE].sorszam].name;
                else if (jobboldaliElemek[i + eltolasaNekemHogyKellE].tipus == 28)
					goJobbOldalIkonokText[i].GetComponent<GUIText>().text=allomaspok[jobboldaliElemek[i+eltolasaNekemHogyKellE].sorszam].name;
                else if (jobboldaliElemek[i + eltolasaNekemHogyKellE].tipus == 1)
					goJobbOldalIkonokText[i].GetComponent<GUIText>().text=depok[jobboldaliElemek[i+eltolasaNekemHogyKellE].sorszam].name;

                // All stars were parked off screen at the start of layout, so only elements with
                // kedvenc set show one.
                if (jobboldaliElemek[i + eltolasaNekemHogyKellE].kedvenc)
				{
					goJobbOldalKiscsillag[i].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(GenerateLevel.kutyuSzelesseg-106+jobbEltolX,GenerateLevel.kutyuMagassag-pluszJobbBigyo-54-i*jobbMag+menniAztHogyLegyArres,22,22),mainMenuScript.Anchor.upperright);
				}
				// Goods slots this row did not fill are hidden, as in the favourites branch.
				if(kiskepdb==0)
				{
					goJobbOldalIkonokMitSzallit1[i].GetComponent<GUITexture>().pixelInset=newRect(0,0,0,0);
					goJobbOldalIkonokMitSzallit2[i].GetComponent<GUITexture>().pixelInset=newRect(0,0,0,0);
				}
				else if(kiskepdb==1)
				{
					goJobbOldalIkonokMitSzallit2[i].GetComponent<GUITexture>().pixelInset=newRect(0,0,0,0);
				}
				// This applies the same vertical clip for icon, goods and star as in favourites
				// mode.
				if(jobbOldalGuiTexture[i].GetComponent<GUITexture>().pixelInset.y<mainMenuScript.transform2015Y(112*GUIszorzo-pluszJobbEltunesBigyo*2,mainMenuScript.Anchor.upperright))
				{
					jobbOldalGuiTexture[i].GetComponent<GUITexture>().pixelInset=newRect(0,0,0,0);
					goJobbOldalIkonokMitSzallit1[i].GetComponent<GUITexture>().pixelInset=newRect(0,0,0,0);
					goJobbOldalIkonokMitSzallit2[i].GetComponent<GUITexture>().pixelInset=newRect(0,0,0,0);
					goJobbOldalKiscsillag[i].GetComponent<GUITexture>().pixelInset=newRect(-1000,-1000,22*1,22*1);
				}
				// This applies the same separate label clip at 122*GUIszorzo as in favourites
				// mode.
				if(goJobbOldalIkonokText[i].GetComponent<GUIText>().pixelOffset.y < mainMenuScript.transform2015Y(122*GUIszorzo-pluszJobbEltunesBigyo*2,mainMenuScript.Anchor.upperright))
				{
					goJobbOldalIkonokSzovegAla[i].GetComponent<GUITexture>().pixelInset=newRect(0,0,0,0);
					goJobbOldalIkonokText[i].GetComponent<GUIText>().pixelOffset=newVector2(10000,10000);
				}
			}
		}
		// After all rows are laid out, the frame is parked at 999999 if its y is below
		// 112*GUIszorzo - pluszJobbEltunesBigyo*2. This value is compared through transform2015Y.
		if(goJobbOldalWelvazoKijelolo.GetComponent<GUITexture>().pixelInset.y<mainMenuScript.transform2015Y(112*GUIszorzo-pluszJobbEltunesBigyo*2,mainMenuScript.Anchor.upperright))
		{
			goJobbOldalWelvazoKijelolo.GetComponent<GUITexture>().pixelInset=newRect(999999,999999,46,46);
		}
		// If an element is selected but no drawn row matched it, the frame is parked off screen;
		// otherwise a frame placed while that row was visible would stay where it was. When
		// jobbWelvazoKijelolo is -1, this check does not move the frame.
		if(jobbKijeloloLatszikE==false && jobbWelvazoKijelolo > -1)
		{
			goJobbOldalWelvazoKijelolo.GetComponent<GUITexture>().pixelInset=newRect(999999,999999,46,46);
		}
		#endregion
	}
}
