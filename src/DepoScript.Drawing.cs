/*
 * Draws one immediate-mode GUI pass of a management screen from state that the rest of the partial
 * class fills in: scroll offsets, the selected type and entry, the dragged element, sort settings,
 * an error id and a tutorial step. Calls are made in painter's order, so each later texture covers
 * earlier ones: backgrounds, the entry list, the type list, the property panel for the selected
 * type, the button column and top bar, the sort dropdown, the dragged element, the error box,
 * tutorial highlights, letterbox bars and the banner. The entry list has two layouts chosen by
 * aktualisDepo.type: one entry per row, or, for type 0, rows of maximalisVonatHossz slots
 * addressed by a flat index. Nearly everything is drawn under a scale matrix and shifted by
 * kirajzolasElcsusztatoX/Y, and the matrix is reset before virtualBankScript draws last. Besides
 * drawing, the pass writes the behuzas and kiIrniTulajdonsag fields as scratch values.
 */
using UnityEngine;

public partial class DepoScript : MonoBehaviour
{
	/// <summary>
	/// Unity can call this several times per frame, once per GUI event, and each call redraws
	/// everything from the current fields; none of the draws here reads input or returns a click.
	/// </summary>
	private void OnGUI()
	{
		// The rest of the method indexes jarmuvekListaja, the button rect tables and the texture
		// arrays, so nothing is drawn until adatokatAtvette is true.
		if (!adatokatAtvette)
		{
			return;
		}
		// Every coordinate below is multiplied by float2015 on x and y (z stays 1), so all the
		// literal sizes in this method are in one fixed layout space; the matrix is set back to
		// identity just before virtualBankScript draws.
		GUI.matrix = Matrix4x4.Scale(new Vector3(float2015, float2015, 1f));
		if (retinaFelbontas)
		{
			
		}
		// GUI.color tints every following texture, and alpha just under 1 keeps the grey slightly
		// translucent; it is set back to white as soon as the background is drawn.
		GUI.color = new Color(0.8784314f, 0.8745098f, 0.8745098f, 0.999f);
		// With no type selected there is no property panel, so on device types 2 and 3 the entry
		// background runs down to kepernyoMagassag instead of stopping at
		// jobbAlsoCsucsokJarmuvek.y.
		if (kivalasztottTipus == -1)
		{
			if (hasznaltDeviceType == 2 || hasznaltDeviceType == 3)
			{
				GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX + balFelsoCsucsokJarmuvek.x, kirajzolasElcsusztatoY + balFelsoCsucsokJarmuvek.y, jobbAlsoCsucsokJarmuvek.x - balFelsoCsucsokJarmuvek.x, kepernyoMagassag - balFelsoCsucsokJarmuvek.y), jarmuHatterTexture);
			}
			else
			{
				GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX + balFelsoCsucsokJarmuvek.x, kirajzolasElcsusztatoY + balFelsoCsucsokJarmuvek.y, jobbAlsoCsucsokJarmuvek.x - balFelsoCsucsokJarmuvek.x, jobbAlsoCsucsokJarmuvek.y - balFelsoCsucsokJarmuvek.y), jarmuHatterTexture);
			}
		}
		else
		{
			// With a type selected, every device type uses the stored rectangle from
			// balFelsoCsucsokJarmuvek to jobbAlsoCsucsokJarmuvek.
			GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX + balFelsoCsucsokJarmuvek.x, kirajzolasElcsusztatoY + balFelsoCsucsokJarmuvek.y, jobbAlsoCsucsokJarmuvek.x - balFelsoCsucsokJarmuvek.x, jobbAlsoCsucsokJarmuvek.y - balFelsoCsucsokJarmuvek.y), jarmuHatterTexture);
		}
		GUI.color = Color.white;
		// Nonzero aktualisDepo.type uses the one-entry-per-row layout: row i reads
		// jarmuvekListaja[i], jarmuvekhezGombok[i] and playGombok[i]. Type 0 goes to the slot
		// layout in the else branch.
		if (aktualisDepo.type != 0)
		{
			// First visible row: the scroll offset is zero or negative when scrolled down, so its
			// negation over the row height counts rows scrolled past, e.g. offset -130 with
			// jarmuElemMagassag 60 gives 130 / 60 = 2.
			int num = (int)(0f - teljesEltolasJarmu.y) / jarmuElemMagassag;
			// A positive offset of at least one row height gives a negative quotient, e.g. 70
			// gives -70 / 60 = -1, which is clamped to row 0.
			if (num < 0)
			{
				num = 0;
			}
			// num2 is how many rows are drawn from the first visible one.
			int num2;
			if (hasznaltDeviceType == 2 || hasznaltDeviceType == 3)
			{
				// On device types 2 and 3 the remainder of the offset within one row decides
				// whether an extra row is drawn: offset -130, height 60 gives -130 - (-120) = -10,
				// not below -30, so no extra row; offset -170 gives -50, below -30, so one extra.
				if (teljesEltolasJarmu.y - (float)((int)teljesEltolasJarmu.y / jarmuElemMagassag * jarmuElemMagassag) < (float)(-jarmuElemMagassag / 2))
				{
					num2 = listaDbElferEgyszerreJarmu + 1;
				}
				else
				{
					num2 = listaDbElferEgyszerreJarmu;
				}
			}
			else
			{
				// Other device types always draw one row beyond listaDbElferEgyszerreJarmu, so a
				// row cut off at the bottom is still drawn.
				num2 = listaDbElferEgyszerreJarmu + 1;
			}
			// For device types 2 and 3 this takes one row off again, leaving
			// listaDbElferEgyszerreJarmu rows, or one fewer when less than half a row is scrolled
			// off.
			if (hasznaltDeviceType == 2 || hasznaltDeviceType == 3)
			{
				num2--;
			}
			// With no type selected on these devices the count is replaced outright: whole rows
			// between the list top and jobbAlsoCsucsokTulajdonsagok.y, plus one, e.g. a span of
			// 400 with rows of 60 gives 6 + 1 = 7.
			if (kivalasztottTipus == -1 && (hasznaltDeviceType == 2 || hasznaltDeviceType == 3))
			{
				num2 = (int)(jobbAlsoCsucsokTulajdonsagok.y - balFelsoCsucsokJarmuvek.y) / jarmuElemMagassag + 1;
			}
			// Stops at hanyDbJarmuDepoban or after num2 rows, whichever comes first; an empty list
			// draws no rows.
			for (int i = num; i < hanyDbJarmuDepoban && i < num + num2; i++)
			{
				// The selected entry gets a grey band and the highlighted play icon; all other
				// rows get the plain icon.
				if (i == kivalasztottJarmuIndex)
				{
					GUI.color = new Color(0.8039216f, 0.8039216f, 0.8039216f, 0.999f);
					// The band starts at the left offset and is as wide as the row rect's x plus
					// its width, so it reaches the rect's right edge; it is tinted and then the
					// color is reset before the icon.
					GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX, (float)kirajzolasElcsusztatoY + jarmuvekhezGombok[i][1] + teljesEltolasJarmu.y, jarmuvekhezGombok[i][2] + jarmuvekhezGombok[i][0], jarmuvekhezGombok[i][3]), feherTexture);
					GUI.color = Color.white;
					// The 37 by 37 icon is centred in its playGombok rect and moved by the
					// vertical scroll, e.g. a rect 57 wide and 47 high puts it 10 in from the left
					// and 5 down.
					GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX + playGombok[i][0] + (playGombok[i][2] - 37f) / 2f, (float)kirajzolasElcsusztatoY + playGombok[i][1] + teljesEltolasJarmu.y + (playGombok[i][3] - 37f) / 2f, 37f, 37f), playTextureKijelolt);
				}
				else
				{
					GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX + playGombok[i][0] + (playGombok[i][2] - 37f) / 2f, (float)kirajzolasElcsusztatoY + playGombok[i][1] + teljesEltolasJarmu.y + (playGombok[i][3] - 37f) / 2f, 37f, 37f), playTexture);
				}
				// Separator under every row: it starts 70 left of the row rect (10 - 20 - 60),
				// sits 2 above the row bottom and is 550 wide at a screen width of 1024, growing
				// one for one with wider screens.
				GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + jarmuvekhezGombok[i][0] + 10f - 20f - 60f, (float)kirajzolasElcsusztatoY + jarmuvekhezGombok[i][1] + teljesEltolasJarmu.y + (float)jarmuElemMagassag - 2f, (float)(550 + (kepernyoSzelesseg - 1024)), 2f), szurkeElvalasztoCsikTexture);
				// For aktualisDepo.type 1 an extra image is drawn first by type range: 1 to 10 and
				// 33 draw jarmuKepTexture[33], 11 to 20 and 34 draw [34], 21 to 30 and 35 draw
				// [35]. The entry's own image follows on top.
				if (aktualisDepo.type == 1 && ((jarmuvekListaja[i].type > 0 && jarmuvekListaja[i].type < 11) || jarmuvekListaja[i].type == 33))
				{
					// The image is vertically centred in the row with integer division, then
					// lifted 2, e.g. a row of 60 and an image of 45 gives (15 / 2) - 2 = 5.
					GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + jarmuvekhezGombok[i][0] + 10f, (float)kirajzolasElcsusztatoY + jarmuvekhezGombok[i][1] + teljesEltolasJarmu.y + (float)((jarmuElemMagassag - jarmuKepMagassag) / 2) - 2f, jarmuElemSzelesseg, jarmuKepMagassag), jarmuKepTexture[33]);
				}
				if (aktualisDepo.type == 1 && ((jarmuvekListaja[i].type > 10 && jarmuvekListaja[i].type < 21) || jarmuvekListaja[i].type == 34))
				{
					GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + jarmuvekhezGombok[i][0] + 10f, (float)kirajzolasElcsusztatoY + jarmuvekhezGombok[i][1] + teljesEltolasJarmu.y + (float)((jarmuElemMagassag - jarmuKepMagassag) / 2) - 2f, jarmuElemSzelesseg, jarmuKepMagassag), jarmuKepTexture[34]);
				}
				if (aktualisDepo.type == 1 && ((jarmuvekListaja[i].type > 20 && jarmuvekListaja[i].type < 31) || jarmuvekListaja[i].type == 35))
				{
					GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + jarmuvekhezGombok[i][0] + 10f, (float)kirajzolasElcsusztatoY + jarmuvekhezGombok[i][1] + teljesEltolasJarmu.y + (float)((jarmuElemMagassag - jarmuKepMagassag) / 2) - 2f, jarmuElemSzelesseg, jarmuKepMagassag), jarmuKepTexture[35]);
				}
				// In aktualisDepo.type 1, a type above 32 draws jarmuKepTexture[36] on top; every
				// other case, including all entries when aktualisDepo.type is not 1, draws the
				// image indexed by the entry's own type. So type 5 shows [33] then [5], and type
				// 34 shows [34] then [36].
				if (aktualisDepo.type == 1 && jarmuvekListaja[i].type > 32)
				{
					GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + jarmuvekhezGombok[i][0] + 10f, (float)kirajzolasElcsusztatoY + jarmuvekhezGombok[i][1] + teljesEltolasJarmu.y + (float)((jarmuElemMagassag - jarmuKepMagassag) / 2) - 2f, jarmuElemSzelesseg, jarmuKepMagassag), jarmuKepTexture[36]);
				}
				else
				{
					GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + jarmuvekhezGombok[i][0] + 10f, (float)kirajzolasElcsusztatoY + jarmuvekhezGombok[i][1] + teljesEltolasJarmu.y + (float)((jarmuElemMagassag - jarmuKepMagassag) / 2) - 2f, jarmuElemSzelesseg, jarmuKepMagassag), jarmuKepTexture[jarmuvekListaja[i].type]);
				}
				// The id label moves 6 units further left for each character after the first, so
				// longer ids grow leftward; e.g. id 12 sits 6 left of id 7. Concatenating with
				// string.Empty only turns the id into a string so its length can be counted.
				GUI.Label(new Rect((float)kirajzolasElcsusztatoX + jarmuvekhezGombok[i][0] - 15f - 10f - (float)((string.Concat(jarmuvekListaja[i].egyediAzonosito, string.Empty).Length - 1) * 6), (float)kirajzolasElcsusztatoY + jarmuvekhezGombok[i][1] + teljesEltolasJarmu.y, jarmuElemSzelesseg, jarmuElemMagassag), string.Concat(jarmuvekListaja[i].egyediAzonosito, "."), mySkin.customStyles[2]);
			}
		}
		else
		{
			// aktualisDepo.type 0 uses the slot layout: flat index i means row i /
			// maximalisVonatHossz and slot i % maximalisVonatHossz. jarmuvekhezGombok has one rect
			// per slot, while playGombok and jarmuvekListaja have one item per row.
			int num = (int)(0f - teljesEltolasJarmu.y) / jarmuElemMagassag;
			if (num < 0)
			{
				num = 0;
			}
			int num2;
			if (hasznaltDeviceType == 2 || hasznaltDeviceType == 3)
			{
				// Same half-row test as the one-entry layout: an extra row is drawn only when more
				// than half of the current row is scrolled off.
				if (teljesEltolasJarmu.y - (float)((int)teljesEltolasJarmu.y / jarmuElemMagassag * jarmuElemMagassag) < (float)(-jarmuElemMagassag / 2))
				{
					num2 = listaDbElferEgyszerreJarmu + 1;
				}
				else
				{
					num2 = listaDbElferEgyszerreJarmu;
				}
			}
			else
			{
				num2 = listaDbElferEgyszerreJarmu + 1;
			}
			if (hasznaltDeviceType == 2 || hasznaltDeviceType == 3)
			{
				num2--;
			}
			if (kivalasztottTipus == -1 && (hasznaltDeviceType == 2 || hasznaltDeviceType == 3))
			{
				// On device types 2 and 3 with no type selected, the count becomes the whole rows
				// between the top and bottom of the entry list area, with no extra row added.
				num2 = (int)(jobbAlsoCsucsokJarmuvek.y - balFelsoCsucsokJarmuvek.y) / jarmuElemMagassag;
			}
			// The loop starts at flat index num and stops before (num + num2) *
			// maximalisVonatHossz or the total slot count, whichever comes first; e.g. with 4
			// slots per row, num 2 and num2 5 it visits indices 2 to 27.
			for (int i = num; i < hanyDbJarmuDepoban * maximalisVonatHossz && i < (num + num2) * maximalisVonatHossz; i++)
			{
				// This layout also scrolls sideways: a slot whose left edge plus
				// teljesEltolasJarmu.x reaches the list's right edge is skipped entirely,
				// including the row label and separator when that slot is slot 0.
				if (!(jarmuvekhezGombok[i][0] + teljesEltolasJarmu.x < jobbAlsoCsucsokJarmuvek.x))
				{
					continue;
				}
				// The row band is drawn once, at slot 0, when the selected index lies in the same
				// row and nothing is being dragged; e.g. with 4 slots and selected index 9, it is
				// drawn when i reaches 8.
				if (kivalasztottJarmuIndex != -1 && i / maximalisVonatHossz == kivalasztottJarmuIndex / maximalisVonatHossz && i % maximalisVonatHossz == 0 && mozgatottElemtipusa == -1)
				{
					GUI.color = new Color(0.8039216f, 0.8039216f, 0.8039216f, 0.999f);
					// The band spans from the left offset to jobbAlsoCsucsokJarmuvek.x and takes
					// its height from the slot rect at position i % maximalisVonatHossz, which is
					// 0 here.
					GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX, (float)kirajzolasElcsusztatoY + jarmuvekhezGombok[i][1] + teljesEltolasJarmu.y, jobbAlsoCsucsokJarmuvek.x, jarmuvekhezGombok[i % maximalisVonatHossz][3]), feherTexture);
					GUI.color = Color.white;
					GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX + playGombok[i / maximalisVonatHossz][0] + (playGombok[i / maximalisVonatHossz][2] - 37f) / 2f, (float)kirajzolasElcsusztatoY + playGombok[i / maximalisVonatHossz][1] + teljesEltolasJarmu.y + (playGombok[i / maximalisVonatHossz][3] - 37f) / 2f, 37f, 37f), playTextureKijelolt);
				}
				else if (i % maximalisVonatHossz == 0)
				{
					GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX + playGombok[i / maximalisVonatHossz][0] + (playGombok[i / maximalisVonatHossz][2] - 37f) / 2f, (float)kirajzolasElcsusztatoY + playGombok[i / maximalisVonatHossz][1] + teljesEltolasJarmu.y + (playGombok[i / maximalisVonatHossz][3] - 37f) / 2f, 37f, 37f), playTexture);
				}
				// Once per row, at slot 0: the id label, shifted by both scroll offsets and by 6
				// units per extra character, and the separator under the row.
				if (i % maximalisVonatHossz == 0)
				{
					GUI.Label(new Rect((float)kirajzolasElcsusztatoX + jarmuvekhezGombok[i][0] + teljesEltolasJarmu.x - 15f - 10f - (float)((string.Concat(jarmuvekListaja[i / maximalisVonatHossz].egyediAzonosito, string.Empty).Length - 1) * 6), (float)kirajzolasElcsusztatoY + jarmuvekhezGombok[i][1] + teljesEltolasJarmu.y, jarmuElemSzelesseg, jarmuElemMagassag), string.Concat(jarmuvekListaja[i / maximalisVonatHossz].egyediAzonosito, "."), mySkin.customStyles[2]);
					GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + jarmuvekhezGombok[i][0] + 10f - 20f - 60f, (float)kirajzolasElcsusztatoY + jarmuvekhezGombok[i][1] + teljesEltolasJarmu.y + (float)jarmuElemMagassag - 2f, (float)(550 + (kepernyoSzelesseg - 1024)), 2f), szurkeElvalasztoCsikTexture);
				}
				// A slot type of -1 marks an empty slot; nothing more is drawn for it, but slot
				// 0's label, icon and separator above have already been drawn.
				if (jarmuvekListaja[i / maximalisVonatHossz].szerelvenyElemekTipusai[i % maximalisVonatHossz] == -1)
				{
					continue;
				}
				if (i == kivalasztottJarmuIndex)
				{
					// The selected slot is drawn 1.4 times larger, moved left by 0.2 of its width
					// so it grows equally on both sides, and up by 0.4 of its image height so its
					// bottom edge stays where it was.
					GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + jarmuvekhezGombok[i][0] + teljesEltolasJarmu.x - (float)jarmuElemSzelesseg * 0.2f, (float)kirajzolasElcsusztatoY + jarmuvekhezGombok[i][1] + teljesEltolasJarmu.y - (float)jarmuKepMagassag * 0.4f + (float)((jarmuElemMagassag - jarmuKepMagassag) / 2) - 2f, (float)jarmuElemSzelesseg * 1.4f, (float)jarmuKepMagassag * 1.4f), jarmuKepTexture[jarmuvekListaja[i / maximalisVonatHossz].szerelvenyElemekTipusai[i % maximalisVonatHossz]]);
				}
				else if (kivalasztottJarmuIndex != -1 && i / maximalisVonatHossz == kivalasztottJarmuIndex / maximalisVonatHossz)
				{
					GUI.color = new Color(1f, 1f, 1f, 0.5f);
					GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + jarmuvekhezGombok[i][0] + teljesEltolasJarmu.x, (float)kirajzolasElcsusztatoY + jarmuvekhezGombok[i][1] + teljesEltolasJarmu.y + (float)((jarmuElemMagassag - jarmuKepMagassag) / 2) - 2f, jarmuElemSzelesseg, jarmuKepMagassag), jarmuKepTexture[jarmuvekListaja[i / maximalisVonatHossz].szerelvenyElemekTipusai[i % maximalisVonatHossz]]);
					GUI.color = Color.white;
				}
				else
				{
					GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + jarmuvekhezGombok[i][0] + teljesEltolasJarmu.x, (float)kirajzolasElcsusztatoY + jarmuvekhezGombok[i][1] + teljesEltolasJarmu.y + (float)((jarmuElemMagassag - jarmuKepMagassag) / 2) - 2f, jarmuElemSzelesseg, jarmuKepMagassag), jarmuKepTexture[jarmuvekListaja[i / maximalisVonatHossz].szerelvenyElemekTipusai[i % maximalisVonatHossz]]);
				}
			}
		}
		// The type list background runs to the screen bottom when no type is selected or on device
		// types 2 and 3, because the added term turns the height into kepernyoMagassag minus the
		// top; otherwise it stops at jobbAlsoCsucsokTipusok.y.
		GUI.color = new Color(0.8039216f, 0.8039216f, 0.8039216f, 0.999f);
		GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + balFelsoCsucsokTipusok.x, (float)kirajzolasElcsusztatoY + balFelsoCsucsokTipusok.y, jobbAlsoCsucsokTipusok.x - balFelsoCsucsokTipusok.x, jobbAlsoCsucsokTipusok.y - balFelsoCsucsokTipusok.y + ((kivalasztottTipus == -1 || hasznaltDeviceType == 2 || hasznaltDeviceType == 3) ? ((float)kepernyoMagassag - jobbAlsoCsucsokTipusok.y) : 0f)), tipusHatterTexture);
		GUI.color = Color.white;
		// First visible type row, found and clamped the same way as in the entry list but using
		// teljesEltolasTipus and tipusElemMagassag.
		int num5 = (int)(0f - teljesEltolasTipus) / tipusElemMagassag;
		if (num5 < 0)
		{
			num5 = 0;
		}
		// By default one row more than listaDbElferEgyszerreTipus; when the list reaches the
		// screen bottom it becomes the screen height in rows plus 2, e.g. 768 / 80 + 2 = 11.
		int num3 = listaDbElferEgyszerreTipus + 1;
		if (kivalasztottTipus == -1 || hasznaltDeviceType == 2 || hasznaltDeviceType == 3)
		{
			num3 = kepernyoMagassag / tipusElemMagassag + 2;
		}
		// The bound num5 + num3 - 1 draws at most num3 - 1 rows, which is exactly
		// listaDbElferEgyszerreTipus in the default case, and never goes past rendezendoDb.
		for (int j = num5; j < rendezendoDb && j < num5 + num3 - 1; j++)
		{
			// For nonzero aktualisDepo.type each type row is keyed by
			// tipushozJarmuvekListaja[j].type; for type 0 it is keyed by the item's first slot
			// type, szerelvenyElemekTipusai[0].
			if (aktualisDepo.type != 0)
			{
				// The row of the selected type gets a light band behind its contents.
				if (kivalasztottTipus == tipushozJarmuvekListaja[j].type)
				{
					GUI.color = new Color(0.91764706f, 0.91764706f, 0.91764706f, 0.999f);
					GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + tipushozGombok[j][0], (float)kirajzolasElcsusztatoY + tipushozGombok[j][1] + teljesEltolasTipus, tipushozGombok[j][2], tipushozGombok[j][3]), feherTexture);
					GUI.color = Color.white;
				}
				// aktualisDepo.type 3 shows two fixed 18 by 25 product icons, 5 apart; other types
				// show one icon chosen by column 7 of the type's row in jarmuTipusTulajdonsagai.
				// Both are centred using jarmuElemMagassag.
				if (aktualisDepo.type == 3)
				{
					GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + tipushozGombok[j][0] + 10f, (float)kirajzolasElcsusztatoY + tipushozGombok[j][1] + teljesEltolasTipus + (float)((jarmuElemMagassag - 25) / 2), 18f, 25f), szallitottTermekekTexture[0]);
					GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + tipushozGombok[j][0] + 10f + 18f + 5f, (float)kirajzolasElcsusztatoY + tipushozGombok[j][1] + teljesEltolasTipus + (float)((jarmuElemMagassag - 25) / 2), 18f, 25f), szallitottTermekekTexture[1]);
				}
				else
				{
					GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + tipushozGombok[j][0] + 10f, (float)kirajzolasElcsusztatoY + tipushozGombok[j][1] + teljesEltolasTipus + (float)((jarmuElemMagassag - 25) / 2), 18f, 25f), szallitottTermekekTexture[jarmuTipusTulajdonsagai[tipushozJarmuvekListaja[j].type][7]]);
				}
				// When the second icon is shown, the divider and the name label move 28 units
				// right to clear it.
				GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + tipushozGombok[j][0] + 35f + (float)((aktualisDepo.type != 3) ? 0 : 28), (float)kirajzolasElcsusztatoY + tipushozGombok[j][1] + teljesEltolasTipus + (float)((jarmuElemMagassag - 25) / 2), 2f, 25f), fuggulegesCsikTexture);
				// The name comes from VelroVex.vechile.Types indexed by the type id and is placed
				// after the type's image.
				GUI.Label(new Rect((float)kirajzolasElcsusztatoX + tipushozGombok[j][0] + 35f + (float)jarmuElemSzelesseg + 10f + 5f + (float)((aktualisDepo.type != 3) ? 0 : 28), (float)kirajzolasElcsusztatoY + tipushozGombok[j][1] + teljesEltolasTipus, tipushozGombok[j][2], tipushozGombok[j][3]), VelroVex.vechile.Types[tipushozJarmuvekListaja[j].type], mySkin.customStyles[2]);
				// Same type-range images as the entry list, drawn at 45 units into the row for
				// aktualisDepo.type 1 only.
				if (aktualisDepo.type == 1 && ((tipushozJarmuvekListaja[j].type > 0 && tipushozJarmuvekListaja[j].type < 11) || tipushozJarmuvekListaja[j].type == 33))
				{
					GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + tipushozGombok[j][0] + 45f, (float)kirajzolasElcsusztatoY + tipushozGombok[j][1] + teljesEltolasTipus + (float)((jarmuElemMagassag - jarmuKepMagassag) / 2) - 2f, jarmuElemSzelesseg, jarmuKepMagassag), jarmuKepTexture[33]);
				}
				if (aktualisDepo.type == 1 && ((tipushozJarmuvekListaja[j].type > 10 && tipushozJarmuvekListaja[j].type < 21) || tipushozJarmuvekListaja[j].type == 34))
				{
					GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + tipushozGombok[j][0] + 45f, (float)kirajzolasElcsusztatoY + tipushozGombok[j][1] + teljesEltolasTipus + (float)((jarmuElemMagassag - jarmuKepMagassag) / 2) - 2f, jarmuElemSzelesseg, jarmuKepMagassag), jarmuKepTexture[34]);
				}
				if (aktualisDepo.type == 1 && ((tipushozJarmuvekListaja[j].type > 20 && tipushozJarmuvekListaja[j].type < 31) || tipushozJarmuvekListaja[j].type == 35))
				{
					GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + tipushozGombok[j][0] + 45f, (float)kirajzolasElcsusztatoY + tipushozGombok[j][1] + teljesEltolasTipus + (float)((jarmuElemMagassag - jarmuKepMagassag) / 2) - 2f, jarmuElemSzelesseg, jarmuKepMagassag), jarmuKepTexture[35]);
				}
				// Inside the type-1 condition the +28 is always 0; in the fallback draw it applies
				// when aktualisDepo.type is 3, keeping the image clear of the second icon.
				if (aktualisDepo.type == 1 && tipushozJarmuvekListaja[j].type > 32)
				{
					GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + tipushozGombok[j][0] + 45f + (float)((aktualisDepo.type != 3) ? 0 : 28), (float)kirajzolasElcsusztatoY + tipushozGombok[j][1] + teljesEltolasTipus + (float)((jarmuElemMagassag - jarmuKepMagassag) / 2) - 2f, jarmuElemSzelesseg, jarmuKepMagassag), jarmuKepTexture[36]);
				}
				else
				{
					GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + tipushozGombok[j][0] + 45f + (float)((aktualisDepo.type != 3) ? 0 : 28), (float)kirajzolasElcsusztatoY + tipushozGombok[j][1] + teljesEltolasTipus + (float)((jarmuElemMagassag - jarmuKepMagassag) / 2) - 2f, jarmuElemSzelesseg, jarmuKepMagassag), jarmuKepTexture[tipushozJarmuvekListaja[j].type]);
				}
			}
			else
			{
				// In type 0 the highlight compares the selected type with the item's first slot
				// type.
				if (kivalasztottTipus == tipushozJarmuvekListaja[j].szerelvenyElemekTipusai[0])
				{
					GUI.color = new Color(0.91764706f, 0.91764706f, 0.91764706f, 0.999f);
					GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + tipushozGombok[j][0], (float)kirajzolasElcsusztatoY + tipushozGombok[j][1] + teljesEltolasTipus, tipushozGombok[j][2], tipushozGombok[j][3]), feherTexture);
					GUI.color = Color.white;
				}
				// Column 9 of the type's properties picks the product icon here, and -1 means no
				// icon is drawn.
				if (jarmuTipusTulajdonsagai[tipushozJarmuvekListaja[j].szerelvenyElemekTipusai[0]][9] != -1)
				{
					GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + tipushozGombok[j][0] + 10f, (float)kirajzolasElcsusztatoY + tipushozGombok[j][1] + teljesEltolasTipus + (float)((jarmuElemMagassag - 25) / 2), 18f, 25f), szallitottTermekekTexture[jarmuTipusTulajdonsagai[tipushozJarmuvekListaja[j].szerelvenyElemekTipusai[0]][9]]);
				}
				GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + tipushozGombok[j][0] + 35f, (float)kirajzolasElcsusztatoY + tipushozGombok[j][1] + teljesEltolasTipus + (float)((jarmuElemMagassag - 25) / 2), 2f, 25f), fuggulegesCsikTexture);
				GUI.Label(new Rect((float)kirajzolasElcsusztatoX + tipushozGombok[j][0] + 45f + (float)jarmuElemSzelesseg + 10f, (float)kirajzolasElcsusztatoY + tipushozGombok[j][1] + teljesEltolasTipus, tipushozGombok[j][2], tipushozGombok[j][3]), VelroVex.vechile.Types[tipushozJarmuvekListaja[j].szerelvenyElemekTipusai[0]], mySkin.customStyles[2]);
				GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + tipushozGombok[j][0] + 45f, (float)kirajzolasElcsusztatoY + tipushozGombok[j][1] + teljesEltolasTipus + (float)((jarmuElemMagassag - jarmuKepMagassag) / 2) - 2f, jarmuElemSzelesseg, jarmuKepMagassag), jarmuKepTexture[tipushozJarmuvekListaja[j].szerelvenyElemekTipusai[0]]);
			}
			// A 312-wide separator closes each type row, placed with tipusElemMagassag while the
			// contents are centred with jarmuElemMagassag.
			GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + tipushozGombok[j][0] + 10f, (float)kirajzolasElcsusztatoY + tipushozGombok[j][1] + teljesEltolasTipus + (float)tipusElemMagassag - 2f, 312f, 2f), szurkeElvalasztoCsikTexture);
		}
		// The property panel and its price are drawn only while a type is selected.
		if (kivalasztottTipus != -1)
		{
			// Device types 0 and 1 use one background; the others draw the panel minus a 161-wide
			// strip, then that strip at the right edge with its own texture.
			if (hasznaltDeviceType == 0 || hasznaltDeviceType == 1)
			{
				GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + balFelsoCsucsokTulajdonsagok.x, (float)kirajzolasElcsusztatoY + balFelsoCsucsokTulajdonsagok.y, jobbAlsoCsucsokTulajdonsagok.x - balFelsoCsucsokTulajdonsagok.x, jobbAlsoCsucsokTulajdonsagok.y - balFelsoCsucsokTulajdonsagok.y), tulajdonsagHatterTexture);
			}
			else
			{
				GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + balFelsoCsucsokTulajdonsagok.x, (float)kirajzolasElcsusztatoY + balFelsoCsucsokTulajdonsagok.y, jobbAlsoCsucsokTulajdonsagok.x - balFelsoCsucsokTulajdonsagok.x - 161f, jobbAlsoCsucsokTulajdonsagok.y - balFelsoCsucsokTulajdonsagok.y), tulajdonsagHatterTextureSzovegAla);
				GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + jobbAlsoCsucsokTulajdonsagok.x - 161f, (float)kirajzolasElcsusztatoY + balFelsoCsucsokTulajdonsagok.y, 161f, jobbAlsoCsucsokTulajdonsagok.y - balFelsoCsucsokTulajdonsagok.y), tulajdonsagHatterTextureLukas);
			}
			// behuzas is the price label's indent: 200 on device types 0 and 1, screen width minus
			// 530 on type 2, and 606 otherwise; e.g. a type 2 screen 1136 wide also gives 606.
			if (kivalasztottTipus != -1)
			{
				if (hasznaltDeviceType == 0 || hasznaltDeviceType == 1)
				{
					behuzas = 200;
				}
				else if (hasznaltDeviceType == 2)
				{
					behuzas = kepernyoSzelesseg - 530;
				}
				else
				{
					behuzas = 606;
				}
			}
			// Unless upgradelhet is set the price is column 3 of the selected type's properties;
			// with it set, upgradesAr is shown. The same flag later picks the buy or upgrade
			// button texture.
			if (!upgradelhet)
			{
				GUI.Label(new Rect((float)kirajzolasElcsusztatoX + balFelsoCsucsokTulajdonsagok.x + (float)behuzas, (float)kirajzolasElcsusztatoY + balFelsoCsucsokTulajdonsagok.y + 12f, jobbAlsoCsucsokTulajdonsagok.x - balFelsoCsucsokTulajdonsagok.x, 20f), NewBehaviourScript.moneyStr(jarmuTipusTulajdonsagai[kivalasztottTipus][3], false), mySkin.customStyles[4]);
			}
			else
			{
				GUI.Label(new Rect((float)kirajzolasElcsusztatoX + balFelsoCsucsokTulajdonsagok.x + (float)behuzas, (float)kirajzolasElcsusztatoY + balFelsoCsucsokTulajdonsagok.y + 12f, jobbAlsoCsucsokTulajdonsagok.x - balFelsoCsucsokTulajdonsagok.x, 20f), NewBehaviourScript.moneyStr(upgradesAr, false), mySkin.customStyles[4]);
			}
			// The selected type's name, from VelroVex.vechile.Types, is the panel title, drawn 5
			// in and 10 down in customStyles[5].
			if (aktualisDepo.type != 0)
			{
				GUI.Label(new Rect((float)kirajzolasElcsusztatoX + balFelsoCsucsokTulajdonsagok.x + 5f, (float)kirajzolasElcsusztatoY + balFelsoCsucsokTulajdonsagok.y + 10f, jobbAlsoCsucsokTulajdonsagok.x - balFelsoCsucsokTulajdonsagok.x, jobbAlsoCsucsokTulajdonsagok.y - balFelsoCsucsokTulajdonsagok.y), VelroVex.vechile.Types[kivalasztottTipus], mySkin.customStyles[5]);
			}
			else
			{
				GUI.Label(new Rect((float)kirajzolasElcsusztatoX + balFelsoCsucsokTulajdonsagok.x + 5f, (float)kirajzolasElcsusztatoY + balFelsoCsucsokTulajdonsagok.y + 10f, jobbAlsoCsucsokTulajdonsagok.x - balFelsoCsucsokTulajdonsagok.x, jobbAlsoCsucsokTulajdonsagok.y - balFelsoCsucsokTulajdonsagok.y), VelroVex.vechile.Types[kivalasztottTipus], mySkin.customStyles[5]);
			}
			// num4 counts the properties actually printed, so skipped ones leave no gap in the
			// layout.
			int num4 = 0;
			// Goes through every column named in jarmuTulajdonsagokNevei. A value of -1 means the
			// type has no such property; column 3, whose value is the price label's when buying,
			// is always skipped.
			for (int k = 0; k < jarmuTulajdonsagokNevei.Length; k++)
			{
				if (jarmuTipusTulajdonsagai[kivalasztottTipus][k] == -1 || k == 3)
				{
					continue;
				}
				// The text is built per aktualisDepo.type: most cases give "name: value" with a
				// unit word taken from the language tables at NewBehaviourScript.nyelvSet, or a
				// money string from moneyStr.
				if (aktualisDepo.type == 0)
				{
					switch (k)
					{
					// Speed is passed through NewBehaviourScript.kmhToMph and gets " mph" unless
					// mertekSet is 1, which gives " km/h".
					case 0:
						kiIrniTulajdonsag = jarmuTulajdonsagokNevei[k] + ": " + NewBehaviourScript.kmhToMph(jarmuTipusTulajdonsagai[kivalasztottTipus][k]) + (NewBehaviourScript.mertekSet != 1 ? " mph" : " km/h");
						break;
					case 1:
						// Column 1 has no name prefix, since the name is drawn as its own label;
						// its unit word is chosen by the type's column 9.
						kiIrniTulajdonsag = jarmuTipusTulajdonsagai[kivalasztottTipus][k] + " " + languageJajNeMa.termekekhezMertekegysegEsMegnevezes[NewBehaviourScript.nyelvSet][jarmuTipusTulajdonsagai[kivalasztottTipus][9]];
						break;
					case 2:
						kiIrniTulajdonsag = jarmuTulajdonsagokNevei[k] + ": " + jarmuTipusTulajdonsagai[kivalasztottTipus][k] + "%";
						break;
					case 3:
						kiIrniTulajdonsag = jarmuTulajdonsagokNevei[k] + ": " + NewBehaviourScript.moneyStr(jarmuTipusTulajdonsagai[kivalasztottTipus][k], false);
						break;
					case 4:
						kiIrniTulajdonsag = jarmuTulajdonsagokNevei[k] + ": " + jarmuTipusTulajdonsagai[kivalasztottTipus][k];
						break;
					case 5:
						kiIrniTulajdonsag = jarmuTulajdonsagokNevei[k] + ": " + jarmuTipusTulajdonsagai[kivalasztottTipus][k] + " " + languageJajNeMa.tonnaSzoFord[NewBehaviourScript.nyelvSet];
						break;
					case 6:
						kiIrniTulajdonsag = jarmuTulajdonsagokNevei[k] + ": " + jarmuTipusTulajdonsagai[kivalasztottTipus][k] + " " + languageJajNeMa.LESzoFord[NewBehaviourScript.nyelvSet];
						break;
					case 7:
						kiIrniTulajdonsag = jarmuTulajdonsagokNevei[k] + ": " + NewBehaviourScript.moneyStr(jarmuTipusTulajdonsagai[kivalasztottTipus][k], false);
						break;
					case 8:
						kiIrniTulajdonsag = jarmuTulajdonsagokNevei[k] + ": " + jarmuTipusTulajdonsagai[kivalasztottTipus][k] + " " + languageJajNeMa.evSzoFord[NewBehaviourScript.nyelvSet];
						break;
					}
				}
				else if (aktualisDepo.type == 1 || aktualisDepo.type == 2)
				{
					switch (k)
					{
					case 0:
						kiIrniTulajdonsag = jarmuTulajdonsagokNevei[k] + ": " + NewBehaviourScript.kmhToMph(jarmuTipusTulajdonsagai[kivalasztottTipus][k]) + (NewBehaviourScript.mertekSet != 1 ? " mph" : " km/h");
						break;
					case 1:
						// For aktualisDepo.type 1 and 2 the column 1 unit word is chosen by column
						// 7 instead of column 9, and columns 5 and 6 are a money value and a year
						// count.
						kiIrniTulajdonsag = jarmuTipusTulajdonsagai[kivalasztottTipus][k] + " " + languageJajNeMa.termekekhezMertekegysegEsMegnevezes[NewBehaviourScript.nyelvSet][jarmuTipusTulajdonsagai[kivalasztottTipus][7]];
						break;
					case 2:
						kiIrniTulajdonsag = jarmuTulajdonsagokNevei[k] + ": " + jarmuTipusTulajdonsagai[kivalasztottTipus][k] + "%";
						break;
					case 3:
						kiIrniTulajdonsag = jarmuTulajdonsagokNevei[k] + ": " + NewBehaviourScript.moneyStr(jarmuTipusTulajdonsagai[kivalasztottTipus][k], false);
						break;
					case 4:
						kiIrniTulajdonsag = jarmuTulajdonsagokNevei[k] + ": " + jarmuTipusTulajdonsagai[kivalasztottTipus][k];
						break;
					case 5:
						kiIrniTulajdonsag = jarmuTulajdonsagokNevei[k] + ": " + NewBehaviourScript.moneyStr(jarmuTipusTulajdonsagai[kivalasztottTipus][k], false);
						break;
					case 6:
						kiIrniTulajdonsag = jarmuTulajdonsagokNevei[k] + ": " + jarmuTipusTulajdonsagai[kivalasztottTipus][k] + " " + languageJajNeMa.evSzoFord[NewBehaviourScript.nyelvSet];
						break;
					}
				}
				else if (aktualisDepo.type == 3)
				{
					switch (k)
					{
					case 0:
						kiIrniTulajdonsag = jarmuTulajdonsagokNevei[k] + ": " + NewBehaviourScript.kmhToMph(jarmuTipusTulajdonsagai[kivalasztottTipus][k]) + (NewBehaviourScript.mertekSet != 1 ? " mph" : " km/h");
						break;
					case 1:
						// aktualisDepo.type 3 prints two amounts on one line: column 1 with unit
						// word 0 and column 7 with unit word 1.
						kiIrniTulajdonsag = jarmuTipusTulajdonsagai[kivalasztottTipus][k] + " " + languageJajNeMa.termekekhezMertekegysegEsMegnevezes[NewBehaviourScript.nyelvSet][0] + ", " + jarmuTipusTulajdonsagai[kivalasztottTipus][7] + " " + languageJajNeMa.termekekhezMertekegysegEsMegnevezes[NewBehaviourScript.nyelvSet][1];
						break;
					case 2:
						kiIrniTulajdonsag = jarmuTulajdonsagokNevei[k] + ": " + jarmuTipusTulajdonsagai[kivalasztottTipus][k] + "%";
						break;
					case 3:
						kiIrniTulajdonsag = jarmuTulajdonsagokNevei[k] + ": " + NewBehaviourScript.moneyStr(jarmuTipusTulajdonsagai[kivalasztottTipus][k], false);
						break;
					case 4:
						kiIrniTulajdonsag = jarmuTulajdonsagokNevei[k] + ": " + jarmuTipusTulajdonsagai[kivalasztottTipus][k];
						break;
					case 5:
						kiIrniTulajdonsag = jarmuTulajdonsagokNevei[k] + ": " + NewBehaviourScript.moneyStr(jarmuTipusTulajdonsagai[kivalasztottTipus][k], false);
						break;
					case 6:
						kiIrniTulajdonsag = jarmuTulajdonsagokNevei[k] + ": " + jarmuTipusTulajdonsagai[kivalasztottTipus][k] + " " + languageJajNeMa.evSzoFord[NewBehaviourScript.nyelvSet];
						break;
					}
				}
				// Placement for aktualisDepo.type 0 when column 1 exists: column 1 puts its name
				// at 45 + num4 * 20 and its value one 20-unit line lower, while every other
				// property draws value and name in the same rect at 45 + (num4 + 1) * 20, told
				// apart only by customStyles[0] and [3].
				if (aktualisDepo.type == 0 && jarmuTipusTulajdonsagai[kivalasztottTipus][1] != -1)
				{
					if (k == 1)
					{
						GUI.Label(new Rect((float)kirajzolasElcsusztatoX + balFelsoCsucsokTulajdonsagok.x + 10f, (float)kirajzolasElcsusztatoY + balFelsoCsucsokTulajdonsagok.y + 45f + (float)((num4 + 1) * 20), jobbAlsoCsucsokTulajdonsagok.x - balFelsoCsucsokTulajdonsagok.x, jobbAlsoCsucsokTulajdonsagok.y - balFelsoCsucsokTulajdonsagok.y), kiIrniTulajdonsag, mySkin.customStyles[0]);
						GUI.Label(new Rect((float)kirajzolasElcsusztatoX + balFelsoCsucsokTulajdonsagok.x + 10f, (float)kirajzolasElcsusztatoY + balFelsoCsucsokTulajdonsagok.y + 45f + (float)(num4 * 20), jobbAlsoCsucsokTulajdonsagok.x - balFelsoCsucsokTulajdonsagok.x, jobbAlsoCsucsokTulajdonsagok.y - balFelsoCsucsokTulajdonsagok.y), jarmuTulajdonsagokNevei[k] + ": ", mySkin.customStyles[3]);
						// Leaves before the counter increment at the end of the loop body.
						continue;
					}
					GUI.Label(new Rect((float)kirajzolasElcsusztatoX + balFelsoCsucsokTulajdonsagok.x + 10f, (float)kirajzolasElcsusztatoY + balFelsoCsucsokTulajdonsagok.y + 45f + (float)((num4 + 1) * 20), jobbAlsoCsucsokTulajdonsagok.x - balFelsoCsucsokTulajdonsagok.x, jobbAlsoCsucsokTulajdonsagok.y - balFelsoCsucsokTulajdonsagok.y), kiIrniTulajdonsag, mySkin.customStyles[0]);
					GUI.Label(new Rect((float)kirajzolasElcsusztatoX + balFelsoCsucsokTulajdonsagok.x + 10f, (float)kirajzolasElcsusztatoY + balFelsoCsucsokTulajdonsagok.y + 45f + (float)((num4 + 1) * 20), jobbAlsoCsucsokTulajdonsagok.x - balFelsoCsucsokTulajdonsagok.x, jobbAlsoCsucsokTulajdonsagok.y - balFelsoCsucsokTulajdonsagok.y), jarmuTulajdonsagokNevei[k] + ": ", mySkin.customStyles[3]);
				}
				else if (aktualisDepo.type == 1 || aktualisDepo.type == 2 || aktualisDepo.type == 3)
				{
					if (hasznaltDeviceType == 0 || hasznaltDeviceType == 1)
					{
						if (k == 0)
						{
							GUI.Label(new Rect((float)kirajzolasElcsusztatoX + balFelsoCsucsokTulajdonsagok.x + 10f, (float)kirajzolasElcsusztatoY + balFelsoCsucsokTulajdonsagok.y + 45f + (float)(num4 * 20), jobbAlsoCsucsokTulajdonsagok.x - balFelsoCsucsokTulajdonsagok.x, jobbAlsoCsucsokTulajdonsagok.y - balFelsoCsucsokTulajdonsagok.y), kiIrniTulajdonsag, mySkin.customStyles[0]);
							GUI.Label(new Rect((float)kirajzolasElcsusztatoX + balFelsoCsucsokTulajdonsagok.x + 10f, (float)kirajzolasElcsusztatoY + balFelsoCsucsokTulajdonsagok.y + 45f + (float)(num4 * 20), jobbAlsoCsucsokTulajdonsagok.x - balFelsoCsucsokTulajdonsagok.x, jobbAlsoCsucsokTulajdonsagok.y - balFelsoCsucsokTulajdonsagok.y), jarmuTulajdonsagokNevei[k] + ": ", mySkin.customStyles[3]);
						}
						else if (k == 1)
						{
							GUI.Label(new Rect((float)kirajzolasElcsusztatoX + balFelsoCsucsokTulajdonsagok.x + 10f, (float)kirajzolasElcsusztatoY + balFelsoCsucsokTulajdonsagok.y + 45f + (float)((num4 + 1) * 20), jobbAlsoCsucsokTulajdonsagok.x - balFelsoCsucsokTulajdonsagok.x, jobbAlsoCsucsokTulajdonsagok.y - balFelsoCsucsokTulajdonsagok.y), kiIrniTulajdonsag, mySkin.customStyles[0]);
							GUI.Label(new Rect((float)kirajzolasElcsusztatoX + balFelsoCsucsokTulajdonsagok.x + 10f, (float)kirajzolasElcsusztatoY + balFelsoCsucsokTulajdonsagok.y + 45f + (float)(num4 * 20), jobbAlsoCsucsokTulajdonsagok.x - balFelsoCsucsokTulajdonsagok.x, jobbAlsoCsucsokTulajdonsagok.y - balFelsoCsucsokTulajdonsagok.y), jarmuTulajdonsagokNevei[k] + ": ", mySkin.customStyles[3]);
						}
						else
						{
							GUI.Label(new Rect((float)kirajzolasElcsusztatoX + balFelsoCsucsokTulajdonsagok.x + 10f, (float)kirajzolasElcsusztatoY + balFelsoCsucsokTulajdonsagok.y + 45f + (float)((num4 + 1) * 20), jobbAlsoCsucsokTulajdonsagok.x - balFelsoCsucsokTulajdonsagok.x, jobbAlsoCsucsokTulajdonsagok.y - balFelsoCsucsokTulajdonsagok.y), kiIrniTulajdonsag, mySkin.customStyles[0]);
							GUI.Label(new Rect((float)kirajzolasElcsusztatoX + balFelsoCsucsokTulajdonsagok.x + 10f, (float)kirajzolasElcsusztatoY + balFelsoCsucsokTulajdonsagok.y + 45f + (float)((num4 + 1) * 20), jobbAlsoCsucsokTulajdonsagok.x - balFelsoCsucsokTulajdonsagok.x, jobbAlsoCsucsokTulajdonsagok.y - balFelsoCsucsokTulajdonsagok.y), jarmuTulajdonsagokNevei[k] + ": ", mySkin.customStyles[3]);
						}
					}
					else if (k == 0)
					{
						GUI.Label(new Rect((float)kirajzolasElcsusztatoX + balFelsoCsucsokTulajdonsagok.x + 10f, (float)kirajzolasElcsusztatoY + balFelsoCsucsokTulajdonsagok.y + 55f + (float)(num4 * 35), jobbAlsoCsucsokTulajdonsagok.x - balFelsoCsucsokTulajdonsagok.x, jobbAlsoCsucsokTulajdonsagok.y - balFelsoCsucsokTulajdonsagok.y), kiIrniTulajdonsag, mySkin.customStyles[0]);
						GUI.Label(new Rect((float)kirajzolasElcsusztatoX + balFelsoCsucsokTulajdonsagok.x + 10f, (float)kirajzolasElcsusztatoY + balFelsoCsucsokTulajdonsagok.y + 55f + (float)(num4 * 35), jobbAlsoCsucsokTulajdonsagok.x - balFelsoCsucsokTulajdonsagok.x, jobbAlsoCsucsokTulajdonsagok.y - balFelsoCsucsokTulajdonsagok.y), jarmuTulajdonsagokNevei[k] + ": ", mySkin.customStyles[3]);
					}
					else if (k == 1)
					{
						GUI.Label(new Rect((float)kirajzolasElcsusztatoX + balFelsoCsucsokTulajdonsagok.x + 10f, (float)kirajzolasElcsusztatoY + balFelsoCsucsokTulajdonsagok.y + 55f + (float)((num4 + 1) * 35), jobbAlsoCsucsokTulajdonsagok.x - balFelsoCsucsokTulajdonsagok.x, jobbAlsoCsucsokTulajdonsagok.y - balFelsoCsucsokTulajdonsagok.y), kiIrniTulajdonsag, mySkin.customStyles[0]);
						GUI.Label(new Rect((float)kirajzolasElcsusztatoX + balFelsoCsucsokTulajdonsagok.x + 10f, (float)kirajzolasElcsusztatoY + balFelsoCsucsokTulajdonsagok.y + 55f + (float)(num4 * 35), jobbAlsoCsucsokTulajdonsagok.x - balFelsoCsucsokTulajdonsagok.x, jobbAlsoCsucsokTulajdonsagok.y - balFelsoCsucsokTulajdonsagok.y), jarmuTulajdonsagokNevei[k] + ": ", mySkin.customStyles[3]);
					}
					else if (k == 2)
					{
						GUI.Label(new Rect((float)kirajzolasElcsusztatoX + balFelsoCsucsokTulajdonsagok.x + 10f, (float)kirajzolasElcsusztatoY + balFelsoCsucsokTulajdonsagok.y + 55f + (float)((num4 + 1) * 35), jobbAlsoCsucsokTulajdonsagok.x - balFelsoCsucsokTulajdonsagok.x, jobbAlsoCsucsokTulajdonsagok.y - balFelsoCsucsokTulajdonsagok.y), kiIrniTulajdonsag, mySkin.customStyles[0]);
						GUI.Label(new Rect((float)kirajzolasElcsusztatoX + balFelsoCsucsokTulajdonsagok.x + 10f, (float)kirajzolasElcsusztatoY + balFelsoCsucsokTulajdonsagok.y + 55f + (float)((num4 + 1) * 35), jobbAlsoCsucsokTulajdonsagok.x - balFelsoCsucsokTulajdonsagok.x, jobbAlsoCsucsokTulajdonsagok.y - balFelsoCsucsokTulajdonsagok.y), jarmuTulajdonsagokNevei[k] + ": ", mySkin.customStyles[3]);
					}
					else
					{
						GUI.Label(new Rect((float)kirajzolasElcsusztatoX + balFelsoCsucsokTulajdonsagok.x + 10f + ((jobbAlsoCsucsokTulajdonsagok.x - balFelsoCsucsokTulajdonsagok.x - 161f) / 2f), (float)kirajzolasElcsusztatoY + balFelsoCsucsokTulajdonsagok.y + 55f + (float)((num4 - 3) * 35), jobbAlsoCsucsokTulajdonsagok.x - balFelsoCsucsokTulajdonsagok.x, jobbAlsoCsucsokTulajdonsagok.y - balFelsoCsucsokTulajdonsagok.y), kiIrniTulajdonsag, mySkin.customStyles[0]);
						GUI.Label(new Rect((float)kirajzolasElcsusztatoX + balFelsoCsucsokTulajdonsagok.x + 10f + ((jobbAlsoCsucsokTulajdonsagok.x - balFelsoCsucsokTulajdonsagok.x - 161f) / 2f), (float)kirajzolasElcsusztatoY + balFelsoCsucsokTulajdonsagok.y + 55f + (float)((num4 - 3) * 35), jobbAlsoCsucsokTulajdonsagok.x - balFelsoCsucsokTulajdonsagok.x, jobbAlsoCsucsokTulajdonsagok.y - balFelsoCsucsokTulajdonsagok.y), jarmuTulajdonsagokNevei[k] + ": ", mySkin.customStyles[3]);
						// The 203-high vertical divider between the two halves is drawn again for
						// every right-half property, always at the same place.
						GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + balFelsoCsucsokTulajdonsagok.x + (jobbAlsoCsucsokTulajdonsagok.x - balFelsoCsucsokTulajdonsagok.x - 161f) / 2f, (float)kirajzolasElcsusztatoY + balFelsoCsucsokTulajdonsagok.y + 40f, 2f, 203f), csikAlulTulajdonsagElvalaszto);
					}
				}
				else if (hasznaltDeviceType == 0 || hasznaltDeviceType == 1)
				{
					GUI.Label(new Rect((float)kirajzolasElcsusztatoX + balFelsoCsucsokTulajdonsagok.x + 10f, (float)kirajzolasElcsusztatoY + balFelsoCsucsokTulajdonsagok.y + 45f + (float)(num4 * 20), jobbAlsoCsucsokTulajdonsagok.x - balFelsoCsucsokTulajdonsagok.x, jobbAlsoCsucsokTulajdonsagok.y - balFelsoCsucsokTulajdonsagok.y), kiIrniTulajdonsag, mySkin.customStyles[0]);
					GUI.Label(new Rect((float)kirajzolasElcsusztatoX + balFelsoCsucsokTulajdonsagok.x + 10f, (float)kirajzolasElcsusztatoY + balFelsoCsucsokTulajdonsagok.y + 45f + (float)(num4 * 20), jobbAlsoCsucsokTulajdonsagok.x - balFelsoCsucsokTulajdonsagok.x, jobbAlsoCsucsokTulajdonsagok.y - balFelsoCsucsokTulajdonsagok.y), jarmuTulajdonsagokNevei[k] + ": ", mySkin.customStyles[3]);
				}
				else if (k < 6)
				{
					GUI.Label(new Rect((float)kirajzolasElcsusztatoX + balFelsoCsucsokTulajdonsagok.x + 10f, (float)kirajzolasElcsusztatoY + balFelsoCsucsokTulajdonsagok.y + 55f + (float)(num4 * 35), jobbAlsoCsucsokTulajdonsagok.x - balFelsoCsucsokTulajdonsagok.x, jobbAlsoCsucsokTulajdonsagok.y - balFelsoCsucsokTulajdonsagok.y), kiIrniTulajdonsag, mySkin.customStyles[0]);
					GUI.Label(new Rect((float)kirajzolasElcsusztatoX + balFelsoCsucsokTulajdonsagok.x + 10f, (float)kirajzolasElcsusztatoY + balFelsoCsucsokTulajdonsagok.y + 55f + (float)(num4 * 35), jobbAlsoCsucsokTulajdonsagok.x - balFelsoCsucsokTulajdonsagok.x, jobbAlsoCsucsokTulajdonsagok.y - balFelsoCsucsokTulajdonsagok.y), jarmuTulajdonsagokNevei[k] + ": ", mySkin.customStyles[3]);
				}
				else
				{
					GUI.Label(new Rect((float)kirajzolasElcsusztatoX + balFelsoCsucsokTulajdonsagok.x + 10f + ((jobbAlsoCsucsokTulajdonsagok.x - balFelsoCsucsokTulajdonsagok.x - 161f) / 2f), (float)kirajzolasElcsusztatoY + balFelsoCsucsokTulajdonsagok.y + 55f + (float)((num4 - 4) * 35), jobbAlsoCsucsokTulajdonsagok.x - balFelsoCsucsokTulajdonsagok.x, jobbAlsoCsucsokTulajdonsagok.y - balFelsoCsucsokTulajdonsagok.y), kiIrniTulajdonsag, mySkin.customStyles[0]);
					GUI.Label(new Rect((float)kirajzolasElcsusztatoX + balFelsoCsucsokTulajdonsagok.x + 10f + ((jobbAlsoCsucsokTulajdonsagok.x - balFelsoCsucsokTulajdonsagok.x - 161f) / 2f), (float)kirajzolasElcsusztatoY + balFelsoCsucsokTulajdonsagok.y + 55f + (float)((num4 - 4) * 35), jobbAlsoCsucsokTulajdonsagok.x - balFelsoCsucsokTulajdonsagok.x, jobbAlsoCsucsokTulajdonsagok.y - balFelsoCsucsokTulajdonsagok.y), jarmuTulajdonsagokNevei[k] + ": ", mySkin.customStyles[3]);
					GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + balFelsoCsucsokTulajdonsagok.x + (jobbAlsoCsucsokTulajdonsagok.x - balFelsoCsucsokTulajdonsagok.x - 161f) / 2f, (float)kirajzolasElcsusztatoY + balFelsoCsucsokTulajdonsagok.y + 40f, 2f, 203f), csikAlulTulajdonsagElvalaszto);
				}
				// Counts one line per printed property.
				num4++;
			}
		}
		// Fixed chrome: a 62-wide bar down the left edge, then buttons centred in their
		// gombokHelye rects, each 62 by 116 texture at (w - 62) / 2 and (h - 116) / 2.
		GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX, kirajzolasElcsusztatoY, 62f, kepernyoMagassag), balKekCsikTexture);
		GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + gombokHelye[1][0] + (gombokHelye[1][2] - 62f) / 2f, (float)kirajzolasElcsusztatoY + gombokHelye[1][1] + (gombokHelye[1][3] - 116f) / 2f, 62f, 116f), delTexture);
		GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + gombokHelye[3][0] + (gombokHelye[3][2] - 62f) / 2f, (float)kirajzolasElcsusztatoY + gombokHelye[3][1] + (gombokHelye[3][3] - 116f) / 2f, 62f, 116f), copyTexture);
		// Slot 4 shows the buy or the upgrade texture, and only while a type is selected.
		if (kivalasztottTipus != -1)
		{
			if (!upgradelhet)
			{
				GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + gombokHelye[4][0] + (gombokHelye[4][2] - 126f) / 2f, (float)kirajzolasElcsusztatoY + gombokHelye[4][1] + (gombokHelye[4][3] - 73f) / 2f, 126f, 73f), buyTexture);
			}
			else
			{
				GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + gombokHelye[4][0] + (gombokHelye[4][2] - 126f) / 2f, (float)kirajzolasElcsusztatoY + gombokHelye[4][1] + (gombokHelye[4][3] - 73f) / 2f, 126f, 73f), upgradeTexture);
			}
		}
		// Slot 5's texture depends only on whether aktualisDepo.type is 0.
		if (aktualisDepo.type == 0)
		{
			GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + gombokHelye[5][0] + (gombokHelye[5][2] - 62f) / 2f, (float)kirajzolasElcsusztatoY + gombokHelye[5][1] + (gombokHelye[5][3] - 116f) / 2f, 62f, 116f), delSzTexture);
		}
		else
		{
			GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + gombokHelye[5][0] + (gombokHelye[5][2] - 62f) / 2f, (float)kirajzolasElcsusztatoY + gombokHelye[5][1] + (gombokHelye[5][3] - 116f) / 2f, 62f, 116f), delSzTextureNemVillagit);
		}
		// 44 by 2 dividers centred along the top edges of button slots 3 and 5.
		GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + gombokHelye[3][0] + (gombokHelye[3][2] - 44f) / 2f, kirajzolasElcsusztatoY + gombokHelye[3][1], 44f, 2f), kekElvalasztoCsikTexture);
		GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + gombokHelye[5][0] + (gombokHelye[5][2] - 44f) / 2f, kirajzolasElcsusztatoY + gombokHelye[5][1], 44f, 2f), kekElvalasztoCsikTexture);
		// The top bar spans the given width and runs from balFelsoCsucsokMegadott.y down to
		// balFelsoCsucsokEredeti.y, with a 91 by 77 image area at its left.
		GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + balFelsoCsucsokMegadott.x, (float)kirajzolasElcsusztatoY + balFelsoCsucsokMegadott.y, jobbAlsoCsucsokMegadott.x - balFelsoCsucsokMegadott.x, balFelsoCsucsokEredeti.y - balFelsoCsucsokMegadott.y), topHatterTexture);
		GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + balFelsoCsucsokMegadott.x, (float)kirajzolasElcsusztatoY + balFelsoCsucsokMegadott.y, 91f, 77f), topDepoKepHatterTexture);
		// The 225 by 225 image is indexed directly by aktualisDepo.type and placed 70 left of and
		// 85 above the offset origin, so part of it falls outside the layout's top-left corner.
		GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX - 70, kirajzolasElcsusztatoY - 85, 225f, 225f), depoTipusKepTexture[aktualisDepo.type]);
		GUI.Label(new Rect(kirajzolasElcsusztatoX + 91 + 10, kirajzolasElcsusztatoY, jobbAlsoCsucsokMegadott.x - balFelsoCsucsokMegadott.x, balFelsoCsucsokEredeti.y - balFelsoCsucsokMegadott.y), aktualisDepo.name, mySkin.customStyles[2]);
		// The 150-wide money box is centred on the screen width and its label starts 25 further
		// right, e.g. 437 and 462 on a 1024-wide screen.
		GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX + (kepernyoSzelesseg - 150) / 2, kirajzolasElcsusztatoY, 150f, 36f), jatekosPenzTexture);
		GUI.Label(new Rect(kirajzolasElcsusztatoX + (kepernyoSzelesseg - 150 + 50) / 2, kirajzolasElcsusztatoY + 8, 500f, 50f), penzFelirat, mySkin.customStyles[1]);
		// While vanHianyzo is set, slot 6 shows a button texture with the first depoinfoinapp
		// string of the current language over it.
		if (vanHianyzo)
		{
			GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX + gombokHelye[6][0], kirajzolasElcsusztatoY + gombokHelye[6][1], gombokHelye[6][2], gombokHelye[6][3]), unlockGombTexture);
			GUI.Label(new Rect(kirajzolasElcsusztatoX + gombokHelye[6][0], kirajzolasElcsusztatoY + gombokHelye[6][1], gombokHelye[6][2], gombokHelye[6][3]), languageJajNeMa.depoinfoinapp[NewBehaviourScript.nyelvSet][0], mySkin.customStyles[13]);
		}
		// Closed dropdown: top cap, a middle part 20 shorter than the header rect, bottom cap and
		// a down arrow. Open: the middle stretches to the bottom of the last rendezeshezGombok
		// rect (its y plus height), the options are listed, and an up arrow is shown.
		if (!rendezesValsztoLenyitva)
		{
			GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX + lenyiloEsIranyValtoGombok[0][0], kirajzolasElcsusztatoY + lenyiloEsIranyValtoGombok[0][1] - 3 + 10, lenyiloEsIranyValtoGombok[0][2], 3f), lenyiloTetejeTexture);
			GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX + lenyiloEsIranyValtoGombok[0][0], kirajzolasElcsusztatoY + lenyiloEsIranyValtoGombok[0][1] + 10, lenyiloEsIranyValtoGombok[0][2], lenyiloEsIranyValtoGombok[0][3] - 20), lenyiloKozepeTexture);
			GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX + lenyiloEsIranyValtoGombok[0][0], kirajzolasElcsusztatoY + lenyiloEsIranyValtoGombok[0][1] + lenyiloEsIranyValtoGombok[0][3] - 10, lenyiloEsIranyValtoGombok[0][2], 3f), lenyiloAljaTexture);
			GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX + lenyiloEsIranyValtoGombok[0][0] + 10, (float)kirajzolasElcsusztatoY + (float)lenyiloEsIranyValtoGombok[0][1] + (float)lenyiloEsIranyValtoGombok[0][3] / 2f - 2f, 11f, 5f), lenyiloLeTexture);
		}
		else
		{
			GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX + lenyiloEsIranyValtoGombok[0][0], kirajzolasElcsusztatoY + lenyiloEsIranyValtoGombok[0][1] - 3 + 10, lenyiloEsIranyValtoGombok[0][2], 3f), lenyiloTetejeTexture);
			GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX + lenyiloEsIranyValtoGombok[0][0], kirajzolasElcsusztatoY + lenyiloEsIranyValtoGombok[0][1] + 10, lenyiloEsIranyValtoGombok[0][2], rendezeshezGombok[rendezeshezGombok.GetLength(0) - 1][1] + rendezeshezGombok[rendezeshezGombok.GetLength(0) - 1][3]), lenyiloKozepeTexture);
			// The bottom cap sits 10 below the stretched middle, matching the 10 the middle starts
			// below the header top.
			GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX + lenyiloEsIranyValtoGombok[0][0], kirajzolasElcsusztatoY + lenyiloEsIranyValtoGombok[0][1] + rendezeshezGombok[rendezeshezGombok.GetLength(0) - 1][1] + rendezeshezGombok[rendezeshezGombok.GetLength(0) - 1][3] + 10, lenyiloEsIranyValtoGombok[0][2], 3f), lenyiloAljaTexture);
			for (int l = 0; l < rendezeshezGombok.GetLength(0); l++)
			{
				// The active sort option gets a band starting 20 in (31 - 11) and 35 narrower than
				// its rect; labels start 31 in.
				if (rendezesAzon == l)
				{
					GUI.color = new Color(0.8039216f, 0.8039216f, 0.8039216f, 0.999f);
					GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX + rendezeshezGombok[l][0] + 31f - 11f, kirajzolasElcsusztatoY + rendezeshezGombok[l][1], rendezeshezGombok[l][2] - 35f, rendezeshezGombok[l][3]), valasztoHattereAktiv);
					GUI.color = Color.white;
				}
				GUI.Label(new Rect(kirajzolasElcsusztatoX + rendezeshezGombok[l][0] + 31f, kirajzolasElcsusztatoY + rendezeshezGombok[l][1] + 2, rendezeshezGombok[l][2], rendezeshezGombok[l][3]), jarmuRendezesiElvek[l], mySkin.customStyles[4]);
			}
			GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX + lenyiloEsIranyValtoGombok[0][0] + 10, (float)kirajzolasElcsusztatoY + (float)lenyiloEsIranyValtoGombok[0][1] + (float)lenyiloEsIranyValtoGombok[0][3] / 2f - 2f, 11f, 5f), lenyiloFelTexture);
		}
		// The current sort name is always drawn in the header, open or closed, 46 in from its
		// left.
		GUI.Label(new Rect(kirajzolasElcsusztatoX + lenyiloEsIranyValtoGombok[0][0] + 46f, kirajzolasElcsusztatoY + lenyiloEsIranyValtoGombok[0][1] + 4f, lenyiloEsIranyValtoGombok[0][2], lenyiloEsIranyValtoGombok[0][3]), jarmuRendezesiElvek[rendezesAzon], mySkin.customStyles[4]);
		// rendezesIrany 0 shows felNyil, any other value leNyil; the 35 by 11 arrow is centred in
		// rect 1 and nudged 2 up and 2 left.
		if (rendezesIrany == 0)
		{
			GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX + lenyiloEsIranyValtoGombok[1][0] + (float)(lenyiloEsIranyValtoGombok[1][2] - 35) / 2f - 2f, kirajzolasElcsusztatoY + lenyiloEsIranyValtoGombok[1][1] + (float)(lenyiloEsIranyValtoGombok[1][3] - 11) / 2f - 2f, 35f, 11f), felNyil);
		}
		else
		{
			GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX + lenyiloEsIranyValtoGombok[1][0] + (float)(lenyiloEsIranyValtoGombok[1][2] - 35) / 2f - 2f, kirajzolasElcsusztatoY + lenyiloEsIranyValtoGombok[1][1] + (float)(lenyiloEsIranyValtoGombok[1][3] - 11) / 2f - 2f, 35f, 11f), leNyil);
		}
		// Two 2-wide lines of height fent at the type list's left edge and 51 in from the right
		// screen edge, then a long line continuing below fent at the type list's edge.
		GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + balFelsoCsucsokTipusok.x - 1f, kirajzolasElcsusztatoY, 2f, fent), felsoSzurkeFuggoleges);
		GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX + kepernyoSzelesseg - 50 - 1, kirajzolasElcsusztatoY, 2f, fent), felsoSzurkeFuggoleges);
		GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + balFelsoCsucsokTipusok.x - 1f, kirajzolasElcsusztatoY + fent, 2f, kepernyoMagassag), fuggulegesCsikTexture);
		// The dragged element is drawn after both lists so it covers them, 1.4 times larger like
		// the selected slot, at its stored rect plus the list scroll plus the drag offset
		// mozgatottElemElmozditasa.
		if (mozgatottElemtipusa != -1)
		{
			GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + mozgatottElem[0] + teljesEltolasJarmu.x + mozgatottElemElmozditasa.x - (float)jarmuElemSzelesseg * 0.2f, (float)kirajzolasElcsusztatoY + mozgatottElem[1] + teljesEltolasJarmu.y + mozgatottElemElmozditasa.y + (float)((jarmuElemMagassag - jarmuKepMagassag) / 2) - 2f - (float)jarmuKepMagassag * 0.4f, (float)jarmuElemSzelesseg * 1.4f, (float)jarmuKepMagassag * 1.4f), jarmuKepTexture[mozgatottElemtipusa]);
		}
		// The square back button, visszaGombMerete on each side, is centred in gombokHelye[0].
		GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + gombokHelye[0][0] + (float)(gombokHelye[0][2] - visszaGombMerete) / 2f, (float)kirajzolasElcsusztatoY + gombokHelye[0][1] + (float)(gombokHelye[0][3] - visszaGombMerete) / 2f, visszaGombMerete, visszaGombMerete), visszaGombTexture);
		// The 364 by 82 error box is centred on the screen; the header is a fixed string and the
		// message is hibaListaDepo[language][hibaUzenetAzon].
		if (hibaUzenetAzon != -1)
		{
			GUI.DrawTexture(new Rect((float)(kirajzolasElcsusztatoX + (kepernyoSzelesseg - 364) / 2), kirajzolasElcsusztatoY + (kepernyoMagassag - 82) / 2, 364f, 82f), hibaUzenetHatterTexture);
			GUI.Label(new Rect((float)(kirajzolasElcsusztatoX + (kepernyoSzelesseg - 364) / 2), kirajzolasElcsusztatoY + (kepernyoMagassag - 82) / 2, 364f, 26f), languageJajNeMa.strHibaUzenetFejlec[NewBehaviourScript.nyelvSet], mySkin.customStyles[8]);
			GUI.Label(new Rect((float)(kirajzolasElcsusztatoX + (kepernyoSzelesseg - 364) / 2 + 55), kirajzolasElcsusztatoY + (kepernyoMagassag - 82) / 2 + 25, 299f, 55f), languageJajNeMa.hibaListaDepo[NewBehaviourScript.nyelvSet][hibaUzenetAzon], mySkin.customStyles[7]);
		}
		// Tutorial highlights pulse with alfahozErtek2: alpha is |alfahozErtek2| * 0.1 and the
		// image grows by 1.5 * |alfahozErtek2| while moving left and up by half that growth, so it
		// stays centred; e.g. a value of 4 gives alpha 0.4, 275 + 6 = 281 wide and a shift of 3.
		if (NewBehaviourScript.tutorialbanVagyunk)
		{
			// Step 0 points at type row 1, steps 10, 40, 50 and 60 at button slot 4, step 30 at
			// type row 10, and step 70 at the first play icon; the type rows follow
			// teljesEltolasTipus and the icon teljesEltolasJarmu.y.
			if (tutDepoLepAzon == 0)
			{
				GUI.color = new Color(1f, 1f, 1f, Mathf.Abs(alfahozErtek2) * 0.1f);
				GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + tipushozGombok[1][0] - 65f - Mathf.Abs(alfahozErtek2) / 2f * 1.5f, (float)kirajzolasElcsusztatoY + tipushozGombok[1][1] + (float)(tipushozGombok[1][3] - 275) / 2f + teljesEltolasTipus - Mathf.Abs(alfahozErtek2) / 2f * 1.5f, 275f + Mathf.Abs(alfahozErtek2) * 1.5f, 275f + Mathf.Abs(alfahozErtek2) * 1.5f), tutDepoTexture[0]);
				GUI.color = new Color(1f, 1f, 1f, 1f);
				// A steady frame at full alpha is drawn over the pulsing one, using the same 275
				// square without growth.
				GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + tipushozGombok[1][0] - 65f, (float)kirajzolasElcsusztatoY + tipushozGombok[1][1] + (float)(tipushozGombok[1][3] - 275) / 2f + teljesEltolasTipus, 275f, 275f), tutDepoTexture[1]);
			}
			else if (tutDepoLepAzon == 10 || tutDepoLepAzon == 40 || tutDepoLepAzon == 50 || tutDepoLepAzon == 60)
			{
				GUI.color = new Color(1f, 1f, 1f, Mathf.Abs(alfahozErtek2) * 0.1f);
				GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + gombokHelye[4][0] + (float)(gombokHelye[4][2] - 126) / 2f - Mathf.Abs(alfahozErtek2) / 2f * 1.5f, (float)kirajzolasElcsusztatoY + gombokHelye[4][1] + (float)(gombokHelye[4][3] - 73) / 2f - Mathf.Abs(alfahozErtek2) / 2f * 1.5f, 126f + Mathf.Abs(alfahozErtek2) * 1.5f, 73f + Mathf.Abs(alfahozErtek2) * 1.5f), tutDepoTexture[2]);
				GUI.color = new Color(1f, 1f, 1f, 1f);
			}
			else if (tutDepoLepAzon == 30)
			{
				GUI.color = new Color(1f, 1f, 1f, Mathf.Abs(alfahozErtek2) * 0.1f);
				GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + tipushozGombok[10][0] - 65f - Mathf.Abs(alfahozErtek2) / 2f * 1.5f, (float)kirajzolasElcsusztatoY + tipushozGombok[10][1] + (float)(tipushozGombok[10][3] - 275) / 2f + teljesEltolasTipus - Mathf.Abs(alfahozErtek2) / 2f * 1.5f, 275f + Mathf.Abs(alfahozErtek2) * 1.5f, 275f + Mathf.Abs(alfahozErtek2) * 1.5f), tutDepoTexture[0]);
				GUI.color = new Color(1f, 1f, 1f, 1f);
				GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + tipushozGombok[10][0] - 65f, (float)kirajzolasElcsusztatoY + tipushozGombok[10][1] + (float)(tipushozGombok[10][3] - 275) / 2f + teljesEltolasTipus, 275f, 275f), tutDepoTexture[1]);
			}
			else if (tutDepoLepAzon == 70)
			{
				GUI.color = new Color(1f, 1f, 1f, Mathf.Abs(alfahozErtek2) * 0.1f);
				GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + playGombok[0][0] + (float)(playGombok[0][2] - 37) / 2f - Mathf.Abs(alfahozErtek2) / 2f * 1.5f, (float)kirajzolasElcsusztatoY + playGombok[0][1] + teljesEltolasJarmu.y + (float)(playGombok[0][3] - 37) / 2f - Mathf.Abs(alfahozErtek2) / 2f * 1.5f, 37f + Mathf.Abs(alfahozErtek2) * 1.5f, 37f + Mathf.Abs(alfahozErtek2) * 1.5f), tutDepoTexture[3]);
				GUI.color = new Color(1f, 1f, 1f, 1f);
			}
			// Text boxes: on device types 2 and 3 they sit at x 196 plus (screen width - 960) / 2
			// and y 150, 15 higher when mainMenuScript.deviceType is 5; elsewhere at x 196, y 400.
			// Steps 0, 10 and 70 use the 257-high box, steps 20 to 60 the 82-high one, each with
			// its own tutorialSzovegekDepo text.
			if (hasznaltDeviceType == 2 || hasznaltDeviceType == 3)
			{
				if (tutDepoLepAzon == 0)
				{
					GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + 133 + 63 + (kepernyoSzelesseg - 960) / 2, kirajzolasElcsusztatoY + 150 + ((mainMenuScript.deviceType == 5) ? (-15) : 0), 364f, 257f), tutDepoTexture[5]);
					GUI.Label(new Rect((float)kirajzolasElcsusztatoX + 133 + 63 + (kepernyoSzelesseg - 960) / 2, kirajzolasElcsusztatoY + 150 + 10 + 25 + ((mainMenuScript.deviceType == 5) ? (-15) : 0), 364f, 82f), languageJajNeMa.tutorialSzovegekDepo[NewBehaviourScript.nyelvSet][0], mySkin.customStyles[6]);
				}
				else if (tutDepoLepAzon == 10)
				{
					GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + 133 + 63 + (kepernyoSzelesseg - 960) / 2, kirajzolasElcsusztatoY + 150 + ((mainMenuScript.deviceType == 5) ? (-15) : 0), 364f, 257f), tutDepoTexture[5]);
					GUI.Label(new Rect((float)kirajzolasElcsusztatoX + 133 + 63 + (kepernyoSzelesseg - 960) / 2, kirajzolasElcsusztatoY + 150 + 10 + 25 + ((mainMenuScript.deviceType == 5) ? (-15) : 0), 364f, 82f), languageJajNeMa.tutorialSzovegekDepo[NewBehaviourScript.nyelvSet][1], mySkin.customStyles[6]);
				}
				else if (tutDepoLepAzon == 20 || tutDepoLepAzon == 30 || tutDepoLepAzon == 40 || tutDepoLepAzon == 50 || tutDepoLepAzon == 60)
				{
					GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + 133 + 63 + (kepernyoSzelesseg - 960) / 2, kirajzolasElcsusztatoY + 150 + ((mainMenuScript.deviceType == 5) ? (-15) : 0), 364f, 82f), tutDepoTexture[4]);
					GUI.Label(new Rect((float)kirajzolasElcsusztatoX + 133 + 63 + (kepernyoSzelesseg - 960) / 2, kirajzolasElcsusztatoY + 150 + 10 + 25 + ((mainMenuScript.deviceType == 5) ? (-15) : 0), 364f, 82f), languageJajNeMa.tutorialSzovegekDepo[NewBehaviourScript.nyelvSet][2], mySkin.customStyles[6]);
				}
				else if (tutDepoLepAzon == 70)
				{
					GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + 133 + 63 + (kepernyoSzelesseg - 960) / 2, kirajzolasElcsusztatoY + 150 + ((mainMenuScript.deviceType == 5) ? (-15) : 0), 364f, 257f), tutDepoTexture[5]);
					GUI.Label(new Rect((float)kirajzolasElcsusztatoX + 133 + 63 + (kepernyoSzelesseg - 960) / 2, kirajzolasElcsusztatoY + 150 + 10 + 25 + ((mainMenuScript.deviceType == 5) ? (-15) : 0), 364f, 82f), languageJajNeMa.tutorialSzovegekDepo[NewBehaviourScript.nyelvSet][3], mySkin.customStyles[6]);
				}
			}
			else if (tutDepoLepAzon == 0)
			{
				GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + 133 + 63, kirajzolasElcsusztatoY + 400, 364f, 257f), tutDepoTexture[5]);
				GUI.Label(new Rect((float)kirajzolasElcsusztatoX + 133 + 63, kirajzolasElcsusztatoY + 400 + 10 + 25, 364f, 82f), languageJajNeMa.tutorialSzovegekDepo[NewBehaviourScript.nyelvSet][0], mySkin.customStyles[6]);
			}
			else if (tutDepoLepAzon == 10)
			{
				GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + 133 + 63, kirajzolasElcsusztatoY + 400, 364f, 257f), tutDepoTexture[5]);
				GUI.Label(new Rect((float)kirajzolasElcsusztatoX + 133 + 63, kirajzolasElcsusztatoY + 400 + 10 + 25, 364f, 82f), languageJajNeMa.tutorialSzovegekDepo[NewBehaviourScript.nyelvSet][1], mySkin.customStyles[6]);
			}
			else if (tutDepoLepAzon == 20 || tutDepoLepAzon == 30 || tutDepoLepAzon == 40 || tutDepoLepAzon == 50 || tutDepoLepAzon == 60)
			{
				GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + 133 + 63, kirajzolasElcsusztatoY + 400, 364f, 82f), tutDepoTexture[4]);
				GUI.Label(new Rect((float)kirajzolasElcsusztatoX + 133 + 63, kirajzolasElcsusztatoY + 400 + 10 + 25, 364f, 82f), languageJajNeMa.tutorialSzovegekDepo[NewBehaviourScript.nyelvSet][2], mySkin.customStyles[6]);
			}
			else if (tutDepoLepAzon == 70)
			{
				GUI.DrawTexture(new Rect((float)kirajzolasElcsusztatoX + 133 + 63, kirajzolasElcsusztatoY + 400, 364f, 257f), tutDepoTexture[5]);
				GUI.Label(new Rect((float)kirajzolasElcsusztatoX + 133 + 63, kirajzolasElcsusztatoY + 400 + 10 + 25, 364f, 82f), languageJajNeMa.tutorialSzovegekDepo[NewBehaviourScript.nyelvSet][3], mySkin.customStyles[6]);
			}
		}
		// Drawn after the tutorial boxes and before the letterbox bars, still under the scaled
		// matrix.
		drawFelszalloSzamok();
		// Letterbox bars in hatterSzurke cover the area outside the offset layout on fixed
		// canvases: deviceType 5 fills left and right bars on 1280 by 600, 6 fills all four sides
		// on 1280 by 800, 7 on 1920 by 1200. E.g. type 6 with offsets 40 and 20: top 1280 by 20,
		// bottom from 780, sides 40 by 760.
		if (mainMenuScript.deviceType == 5)
		{
			GUI.color = hatterSzurke;
			GUI.DrawTexture(new Rect(0f, 0f, kirajzolasElcsusztatoX, 600f), feherTexture);
			GUI.DrawTexture(new Rect(1280 - kirajzolasElcsusztatoX, 0f, kirajzolasElcsusztatoX, 600f), feherTexture);
			GUI.color = Color.white;
		}
		else if (mainMenuScript.deviceType == 6)
		{
			GUI.color = hatterSzurke;
			GUI.DrawTexture(new Rect(0f, 0f, 1280f, kirajzolasElcsusztatoY), feherTexture);
			GUI.DrawTexture(new Rect(0f, 800 - kirajzolasElcsusztatoY, 1280f, kirajzolasElcsusztatoY), feherTexture);
			GUI.DrawTexture(new Rect(0f, kirajzolasElcsusztatoY, kirajzolasElcsusztatoX, 800 - kirajzolasElcsusztatoY * 2), feherTexture);
			GUI.DrawTexture(new Rect(1280 - kirajzolasElcsusztatoX, kirajzolasElcsusztatoY, kirajzolasElcsusztatoX, 800 - kirajzolasElcsusztatoY * 2), feherTexture);
			GUI.color = Color.white;
		}
		else if (mainMenuScript.deviceType == 7)
		{
			GUI.color = hatterSzurke;
			GUI.DrawTexture(new Rect(0f, 0f, 1920f, kirajzolasElcsusztatoY), feherTexture);
			GUI.DrawTexture(new Rect(0f, 1200 - kirajzolasElcsusztatoY, 1920f, kirajzolasElcsusztatoY), feherTexture);
			GUI.DrawTexture(new Rect(0f, kirajzolasElcsusztatoY, kirajzolasElcsusztatoX, 1200 - kirajzolasElcsusztatoY * 2), feherTexture);
			GUI.DrawTexture(new Rect(1920 - kirajzolasElcsusztatoX, kirajzolasElcsusztatoY, kirajzolasElcsusztatoX, 1200 - kirajzolasElcsusztatoY * 2), feherTexture);
			GUI.color = Color.white;
		}
		// The banner uses its own rect from bannerGomb without the layout offset, and only once
		// bannerTexture has been assigned.
		if (bannerTexture != null)
		{
			GUI.DrawTexture(new Rect(bannerGomb[0][0], bannerGomb[0][1], bannerGomb[0][2], bannerGomb[0][3]), bannerTexture);
		}
		// Back to an identity scale, so the code that follows works in raw screen units.
		GUI.matrix = Matrix4x4.Scale(new Vector3(1f, 1f, 1f));
		// The virtualBankScript component is fetched once and kept in myVBS; its showGUI is called
		// last, so its output lies above everything drawn here.
		if (myVBS == null)
		{
			myVBS = GetComponent<virtualBankScript>();
		}
		myVBS.showGUI();
	}
}
