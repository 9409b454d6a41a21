/*
 * Draws the info screen with Unity's immediate-mode GUI, one page at a time, and handles loan
 * borrowing and repayment. OnGUI turns kivalasztottOldal into a tab index, draws the frame and
 * header, then the page body, either inline or through helpers such as cegInfoKirajzolasa and
 * listakKirajzolasa, then the tab bar, the error box, the banner, and finally myVBS.showGUI.
 * Button positions are shared float[4] arrays (x, y, width, height) relative to
 * kirajzolasElcsusztatoX/Y, and gombRect turns them into Rects. Most drawing runs under a
 * GUI.matrix scaled by float2015; the chart lines use the pixel positions eztRajzoldKi computed,
 * so they are drawn under the identity matrix. hitelFelvetelVagyTorlesztes changes debt and cash
 * and sets hibaUzenetAzon, which the next pass shows as the error box.
 */
using UnityEngine;

public partial class InfoScript : MonoBehaviour
{
	/// <summary>
	/// iPad page ids 0-6 drawn as their iPhone pages; the tab index is the page id minus
	/// PENZUGYEKIPHONE.
	/// </summary>
	private static int[] ipadOldalTabja = { 0, 1, 2, 3, 5, 7, 8 };
	/// <summary>
	/// Maps a tab index (0-9) to the row of oldalakNeveiString that titles the header. For example,
	/// tab 3 shows name 8 and tab 4 shows name 7.
	/// </summary>
	private static int[] tabNeveIndex = { 0, 1, 2, 8, 7, 4, 9, 5, 6, 10 };

	/// <summary>
	/// Draws the info screen every IMGUI pass, at the rects FixedUpdate tests: frame and tabs, the
	/// page, the error box, then the virtual bank on top.
	/// </summary>
	private void OnGUI()
	{
		// Until adatokatAtvette is set the whole pass is skipped, including the myVBS.showGUI call
		// at the end.
		if (!adatokatAtvette)
		{
			return;
		}
		// The virtualBankScript component is looked up once and cached. The last line of OnGUI
		// calls it, and the company-name button checks its enabled flag.
		if (myVBS == null)
		{
			myVBS = GetComponent<virtualBankScript>();
		}
		// The language index selects the row of every localized string table used below.
		int ny = NewBehaviourScript.nyelvSet;
		// The tab index drives both the page branch and the highlighted tab. For example, an id of
		// 4 below PENZUGYEKIPHONE reads ipadOldalTabja[4] = 5, and PENZUGYEKIPHONE + 2 gives 2.
		int oldal = kivalasztottOldal < PENZUGYEKIPHONE ? ipadOldalTabja[kivalasztottOldal] : kivalasztottOldal - PENZUGYEKIPHONE;
		// From here on Rect values are layout units, and the matrix multiplies them by float2015
		// on screen.
		GUI.matrix = Matrix4x4.Scale(new Vector3(float2015, float2015, 1f));
		// GUI.color tints every later draw, so the background is tinted grey and the colour is
		// reset to white before the header.
		GUI.color = vilagosSzurke;
		GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX, kirajzolasElcsusztatoY, kepernyoSzelesseg, kepernyoMagassag), mutyurkekTexture[14]);
		GUI.color = Color.white;
		GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX, kirajzolasElcsusztatoY, kepernyoSzelesseg, felsoSavMagassaga), mutyurkekTexture[15]);
		GUI.Label(new Rect(kirajzolasElcsusztatoX + 10, kirajzolasElcsusztatoY, kepernyoSzelesseg - 80, felsoSavMagassaga), languageJajNeMa.oldalakNeveiString[ny][tabNeveIndex[oldal]], mySkin.customStyles[1]);

		// Tabs 0, 2, 3, 4, 5, 6 and 8 get their own branch, as does 9; tabs 1 and 7 share the
		// chart branch, which differs only in textures and colours.
		if (oldal == 0)
		{
			// Finance: the yearly statement, newest year first, one column per year played.
			int evDb = Mathf.Min(4, NewBehaviourScript.ev - 49);
			// The header strip sits one row above the statement rows; row k is drawn at (k + 1) *
			// sorkoz2 below it.
			GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX, kirajzolasElcsusztatoY + felsoSavMagassaga + 10, kepernyoSzelesseg, sorkoz2), mutyurkekTexture[11]);
			// evDb allows at most four year columns. With ev 51 it is 2, so the columns read 1951
			// and 1950. At 49 or below it is zero or less, and no column is drawn.
			for (int j = 0; j < evDb; j++)
			{
				GUI.Label(new Rect(kirajzolasElcsusztatoX + 270 + j * oszlopSzelessegEvesAdatok, kirajzolasElcsusztatoY + felsoSavMagassaga + 10, oszlopSzelessegEvesAdatok, sorkoz2), "" + (1900 + NewBehaviourScript.ev - j), mySkin.customStyles[0]);
			}
			string[] nevek = languageJajNeMa.evesKivonatoltAdatokMegnevezese[ny];
			// Rows 12 and 13 take texture 18 and read evesOsszesitettAdatok and evesBankEgyenleg.
			// Every other row alternates textures 0 and 13 by parity and reads column k of
			// evesKivonatoltAdatok.
			for (int k = 0; k < nevek.Length; k++)
			{
				float y = kirajzolasElcsusztatoY + felsoSavMagassaga + 10 + (k + 1) * sorkoz2;
				GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX, y, kepernyoSzelesseg, sorkoz2), k >= 12 ? mutyurkekTexture[18] : mutyurkekTexture[k % 2 == 0 ? 0 : 13]);
				GUI.Label(new Rect(kirajzolasElcsusztatoX + 10, y, 260, sorkoz2), nevek[k], mySkin.customStyles[0]);
				for (int j = 0; j < evDb; j++)
				{
					// Index j is the same as in the header, so index 0 is the newest year. The
					// float statement value is truncated to int before formatting.
					int ertek = k == 12 ? NewBehaviourScript.evesOsszesitettAdatok[j] : k == 13 ? NewBehaviourScript.evesBankEgyenleg[j] : (int)NewBehaviourScript.evesKivonatoltAdatok[j][k];
					GUI.Label(new Rect(kirajzolasElcsusztatoX + 270 + j * oszlopSzelessegEvesAdatok, y, oszlopSzelessegEvesAdatok, sorkoz2), NewBehaviourScript.moneyStr(ertek, true), mySkin.customStyles[0]);
				}
			}
			// The balance box starts 10 units in from the left edge and ends 10 units before the x
			// of button 0, on the same row.
			GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX + 10, kirajzolasElcsusztatoY + oldal1Gombok[0][1], oldal1Gombok[0][0] - 20, oldal1Gombok[0][3]), mutyurkekTexture[19]);
			// Any "«" that moneyStr produced is removed and a single one is put in front of the
			// balance.
			GUI.Label(new Rect(kirajzolasElcsusztatoX + 20, kirajzolasElcsusztatoY + oldal1Gombok[0][1], oldal1Gombok[0][0] - 40, oldal1Gombok[0][3]), "« " + NewBehaviourScript.moneyStr(NewBehaviourScript.virtualisEgyenleg, true).Replace("«", ""), mySkin.customStyles[0]);
			GUI.DrawTexture(gombRect(oldal1Gombok[0]), mutyurkekTexture[16]);
			GUI.Label(gombRect(oldal1Gombok[0]), languageJajNeMa.infoKepernyoEgyebString[ny][2], mySkin.customStyles[1]);
			// The loan button borrows on its upper half and repays on its lower half; the debt and
			// its limit stand above it.
			Rect h = gombRect(oldal1Gombok[1]);
			// The upper half of the button carries the borrow text (string 4) and the lower half
			// the repay text (string 5).
			GUI.DrawTexture(h, mutyurkekTexture[16]);
			GUI.Label(new Rect(h.x, h.y, h.width, h.height / 2), languageJajNeMa.infoKepernyoEgyebString[ny][4], mySkin.customStyles[0]);
			GUI.Label(new Rect(h.x, h.y + h.height / 2, h.width, h.height / 2), languageJajNeMa.infoKepernyoEgyebString[ny][5], mySkin.customStyles[0]);
			// This line sits 34 units above the loan button and shows the current debt, then the
			// maximum.
			GUI.Label(new Rect(kirajzolasElcsusztatoX + 10, h.y - 34, kepernyoSzelesseg - 20, 30), languageJajNeMa.infoKepernyoEgyebString[ny][7] + ": " + NewBehaviourScript.moneyStr(NewBehaviourScript.jatekosHitele, true) + "   " + languageJajNeMa.infoKepernyoEgyebString[ny][6] + ": " + NewBehaviourScript.moneyStr(NewBehaviourScript.maximumHitelErteke, true), mySkin.customStyles[0]);
		}
		else if (oldal == 1 || oldal == 7)
		{
			// Charts: series buttons in layout units; the chart itself is laid out in screen pixels
			// by eztRajzoldKi.
			for (int j = 0; j < valasztoGombok.Length; j++)
			{
				// Indices below jDb are series buttons. Indices jDb and jDb + 1 are the two extra
				// buttons eztRajzoldKi adds. With one series the array is empty, so the loop draws
				// nothing.
				if (j < jDb)
				{
					// A hidden series gets a grey swatch instead of its own colour.
					GUI.color = latszikE[j] ? sorozatSzine(oldal, j) : new Color(0.6f, 0.6f, 0.6f);
					GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX + valasztoGombok[j][0], kirajzolasElcsusztatoY + valasztoGombok[j][1] + 13, 20, 20), mutyurkekTexture[48]);
					GUI.color = Color.white;
					// The visible and hidden icons differ by an offset. Goods (tab 1) use j when
					// shown and j + 11 when hidden. Money series (tab 7) use j + 4 when shown and
					// j when hidden.
					GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX + valasztoGombok[j][0] + 24, kirajzolasElcsusztatoY + valasztoGombok[j][1] + 3, 40, 40), oldal == 1 ? goodsTermekekTexture[latszikE[j] ? j : j + 11] : diagramPenzekTexture[latszikE[j] ? j + 4 : j]);
					GUI.Label(new Rect(kirajzolasElcsusztatoX + valasztoGombok[j][0] + 68, kirajzolasElcsusztatoY + valasztoGombok[j][1], valasztoGombok[j][2] - 68, valasztoGombok[j][3]), adatsorNeve[j], mySkin.customStyles[0]);
				}
				else
				{
					GUI.DrawTexture(gombRect(valasztoGombok[j]), mutyurkekTexture[59]);
					// Localized string 10 labels index jDb and string 11 labels index jDb + 1.
					GUI.Label(gombRect(valasztoGombok[j]), languageJajNeMa.infoKepernyoEgyebString[ny][j == jDb ? 10 : 11], mySkin.customStyles[0]);
				}
			}
			// pontokXY, balFelsoCsucsok.x and xTengelyHelyeY already include float2015 from
			// eztRajzoldKi. Drawing them under the scaled matrix would scale them twice.
			GUI.matrix = Matrix4x4.identity;
			float bal = balFelsoCsucsok.x;
			float jobb = jobbAlsoCsucsok.x;
			Drawing.DrawLine(new Vector2(bal, xTengelyHelyeY), new Vector2(jobb, xTengelyHelyeY), Color.black, 1f);
			for (int i = 0; i < vizszintesVonalakYhoz.Length; i++)
			{
				// Screen y grows downward, so a grid line with y smaller than the frame top lies
				// above the frame and is skipped.
				if (vizszintesVonalakYhoz[i].y < balFelsoCsucsok.y) continue;
				Drawing.DrawLine(new Vector2(bal, vizszintesVonalakYhoz[i].y), new Vector2(jobb, vizszintesVonalakYhoz[i].y), kozepSzurke, 1f);
				// The label band to the left of the frame is scaled by hand with float2015,
				// because the matrix is identity here. The grid value is truncated to int.
				GUI.Label(new Rect(bal - YtengelyFeliratokhozSavSzelessege * float2015, vizszintesVonalakYhoz[i].y - 10 * float2015, YtengelyFeliratokhozSavSzelessege * float2015, 20 * float2015), "" + (int)vizszintesVonalakYhoz[i].x, mySkin.customStyles[2]);
			}
			for (int i = 0; i < iDb; i++)
			{
				// Every series has the same x for point i, so series 0 places the x-axis labels.
				// teljesEltolas scrolls only at draw time and never changes pontokXY.
				float x = pontokXY[0][i].x + teljesEltolas;
				if (x < bal || x > jobb) continue;
				GUI.Label(new Rect(x - 25 * float2015, xTengelyHelyeY + 5 * float2015, 50 * float2015, 20 * float2015), xTengelyFeliratok[i], mySkin.customStyles[2]);
			}
			for (int j = 0; j < jDb; j++)
			{
				if (!latszikE[j]) continue;
				// A series of n points has n - 1 segments, so zero or one point draws no line.
				for (int i = 0; i + 1 < iDb; i++)
				{
					Vector2 a = new Vector2(pontokXY[j][i].x + teljesEltolas, pontokXY[j][i].y);
					Vector2 b = new Vector2(pontokXY[j][i + 1].x + teljesEltolas, pontokXY[j][i + 1].y);
					// A segment appears only when both ends are inside the frame. A segment
					// crossing an edge is left out, not clipped.
					if (a.x >= bal && b.x <= jobb)
					{
						Drawing.DrawLine(a, b, sorozatSzine(oldal, j), vonalSzelesseg);
					}
				}
			}
			// The scaled matrix is restored for the tab bar and overlays drawn after the page.
			GUI.matrix = Matrix4x4.Scale(new Vector3(float2015, float2015, 1f));
		}
		else if (oldal == 2)
		{
			// Fleet: filters, sort control, column heads and one row per shown vehicle.
			for (int i = 0; i < oldal3Gombok.Length; i++)
			{
				// An active filter uses texture i + 6 and an inactive one uses texture i.
				GUI.DrawTexture(gombRect(oldal3Gombok[i]), fleetSzuroGombokTexture[oldal3SzuroGombokBool[i] ? i + 6 : i]);
			}
			string[] fejlec = languageJajNeMa.infoKepernyoEgyebString[ny];
			// The data columns start past the left panel and the eye button, so the header and
			// every row share x0.
			float x0 = kirajzolasElcsusztatoX + fleetBalOldalSzelessege + szemGombKepMerete + 20;
			float fy = kirajzolasElcsusztatoY + felsoSavMagassaga;
			GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX + fleetBalOldalSzelessege, fy, kepernyoSzelesseg - fleetBalOldalSzelessege, oszlopFejlecMagassag), mutyurkekTexture[40]);
			GUI.Label(new Rect(x0, fy, fleetOszlopSzelesseg01, oszlopFejlecMagassag), fejlec[43], mySkin.customStyles[0]);
			GUI.Label(new Rect(x0 + fleetOszlopSzelesseg01, fy, fleetOszlopSzelesseg02, oszlopFejlecMagassag), fejlec[44], mySkin.customStyles[0]);
			GUI.Label(new Rect(x0 + fleetOszlopSzelesseg01 + fleetOszlopSzelesseg02, fy, fleetOszlopSzelesseg03, oszlopFejlecMagassag), fejlec[45], mySkin.customStyles[0]);
			GUI.Label(new Rect(x0 + fleetOszlopSzelesseg01 + fleetOszlopSzelesseg02 + fleetOszlopSzelesseg03, fy, fleetOszlopSzelesseg04, oszlopFejlecMagassag), fejlec[12] + "/" + fejlec[13], mySkin.customStyles[0]);
			// Row i reads teljesFlotta[i], so the fleet list and oldalonSzemGombok must be in the
			// same order. The loop stops at whichever of mutatottListaDb or the button count is
			// smaller.
			for (int i = 0; i < mutatottListaDb && i < oldalonSzemGombok.Length; i++)
			{
				float y = kirajzolasElcsusztatoY + oldalonSzemGombok[i][1] + teljesEltolas;
				// A row is culled when it lies wholly above the bottom of the column header, or
				// when it starts at or below the tab bar's top edge.
				if (y + sorkoz4 <= fy + oszlopFejlecMagassag || y >= kepernyoMagassag - alsoGombKepMagassag) continue;
				VelroVex.vechile v = teljesFlotta[i];
				GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX + fleetBalOldalSzelessege, y, kepernyoSzelesseg - fleetBalOldalSzelessege, sorkoz4), mutyurkekTexture[41]);
				GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX + oldalonSzemGombok[i][0] + 10, y + (sorkoz4 - szemGombKepMerete) / 2, szemGombKepMerete, szemGombKepMerete), mutyurkekTexture[39]);
				GUI.DrawTexture(new Rect(x0, y + (sorkoz4 - jarmuFajtajaKepekMerete) / 2, jarmuFajtajaKepekMerete, jarmuFajtajaKepekMerete), jarmuFajtajaKepekTexture[v.jarmuFajtaja]);
				// The type name needs both the vehicle kind and its type, because each kind has
				// its own name table in tipusNeve.
				GUI.Label(new Rect(x0 + jarmuFajtajaKepekMerete + 5, y, fleetOszlopSzelesseg01 - jarmuFajtajaKepekMerete - 5, sorkoz4), tipusNeve(v.jarmuFajtaja, v.type), mySkin.customStyles[0]);
				GUI.Label(new Rect(x0 + fleetOszlopSzelesseg01, y, fleetOszlopSzelesseg02, sorkoz4), v.egyediAzonosito + ".", mySkin.customStyles[0]);
				// The condition is truncated to a whole percent.
				GUI.Label(new Rect(x0 + fleetOszlopSzelesseg01 + fleetOszlopSzelesseg02, y, fleetOszlopSzelesseg03, sorkoz4), (int)v.allapot + "%", mySkin.customStyles[0]);
				GUI.Label(new Rect(x0 + fleetOszlopSzelesseg01 + fleetOszlopSzelesseg02 + fleetOszlopSzelesseg03, y, fleetOszlopSzelesseg04, sorkoz4), NewBehaviourScript.moneyStr((int)v.tavalyiBevetel, true) + " / " + NewBehaviourScript.moneyStr((int)v.eddigiTeljesBevetel, true), mySkin.customStyles[0]);
			}
			rendezoKirajzolasa();
		}
		else if (oldal == 3)
		{
			// News: one row per kept entry, with its pictures and, where it has one, a jump button.
			for (int k = 0; k < kirajzolHirDb; k++)
			{
				// A null entry is skipped, but its slot k still sets y, so it leaves an empty gap.
				string[] h = hirekAdataiMatrix[k];
				if (h == null) continue;
				float y = kirajzolasElcsusztatoY + felsoSavMagassaga + k * kirajzoltHirMagassaga;
				GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX, y, kepernyoSzelesseg, hirFocimCsikMagassag), mutyurkekTexture[53]);
				string[] szoveg = hirSzovege(h, ny);
				GUI.Label(new Rect(kirajzolasElcsusztatoX + 10, y, kepernyoSzelesseg - 200, hirFocimCsikMagassag), szoveg[0], mySkin.customStyles[1]);
				// Fields 1 to 3 of the entry are joined with dots on the right of the title strip.
				GUI.Label(new Rect(kirajzolasElcsusztatoX + kepernyoSzelesseg - 190, y, 180, hirFocimCsikMagassag), h[1] + "." + h[2] + "." + h[3] + ".", mySkin.customStyles[0]);
				// Both picture slots use the same rect, so when both are set the second is drawn
				// over the first.
				for (int t = 0; t < 2; t++)
				{
					if (hirhezKiegeszitoKepTexture[k][t] != null)
					{
						GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX + 10, y + hirFocimCsikMagassag + 5, 80, kirajzoltHirMagassaga - hirFocimCsikMagassag - 10), hirhezKiegeszitoKepTexture[k][t]);
					}
				}
				GUI.Label(new Rect(kirajzolasElcsusztatoX + 100, y + hirFocimCsikMagassag, kepernyoSzelesseg - 200, kirajzoltHirMagassaga - hirFocimCsikMagassag), szoveg[1], mySkin.customStyles[0]);
				// A jump button is drawn only when its width is positive, so entries with nothing
				// to jump to keep a zero width.
				if (hirekUgroGombok[k][2] > 0)
				{
					GUI.DrawTexture(gombRect(hirekUgroGombok[k]), mutyurkekTexture[55]);
				}
			}
		}
		else if (oldal == 4)
		{
			// Missions: text, progress bar and jump button each; level and reward on the right.
			for (int i = 0; i < myNewBehaviourScript.noOfMissions && i < oldalFeladatUgroGombok.Length; i++)
			{
				// Each mission's text, bar and percent are placed relative to its jump button's y.
				float y = kirajzolasElcsusztatoY + oldalFeladatUgroGombok[i][1];
				GUI.DrawTexture(gombRect(oldalFeladatUgroGombok[i]), mutyurkekTexture[55]);
				GUI.Label(new Rect(kirajzolasElcsusztatoX + 100, y - 30, feladatokBalOldalSzelessege - 110, 60), myNewBehaviourScript.getMissionText(i), mySkin.customStyles[0]);
				// Progress is capped at 100. With a bar width of 300 and 40 percent, the fill is
				// 300 * 40 / 100 = 120 wide.
				int kesz = Mathf.Min(myNewBehaviourScript.getMissionProgress(i), 100);
				GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX + 100, y + 40, feladatokFeltoltCsikSzelessege, 20), mutyurkekTexture[45]);
				GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX + 100, y + 40, feladatokFeltoltCsikSzelessege * kesz / 100, 20), mutyurkekTexture[46]);
				GUI.Label(new Rect(kirajzolasElcsusztatoX + 110 + feladatokFeltoltCsikSzelessege, y + 30, 80, 40), kesz + "%", mySkin.customStyles[0]);
			}
			float x = kirajzolasElcsusztatoX + feladatokBalOldalSzelessege + 20;
			GUI.DrawTexture(new Rect(x, kirajzolasElcsusztatoY + 110, 100, 100), mutyurkekTexture[49]);
			// The right-hand column shows the player level with string 28, text string 27 under
			// it, and the reward with string 30 in a box below.
			GUI.Label(new Rect(x + 110, kirajzolasElcsusztatoY + 110, feladatokBalOldalSzelessege - 150, 50), languageJajNeMa.infoKepernyoEgyebString[ny][28] + ": " + myNewBehaviourScript.playerLevel, mySkin.customStyles[1]);
			GUI.Label(new Rect(x + 110, kirajzolasElcsusztatoY + 160, feladatokBalOldalSzelessege - 150, 50), languageJajNeMa.infoKepernyoEgyebString[ny][27], mySkin.customStyles[0]);
			GUI.DrawTexture(new Rect(x, kirajzolasElcsusztatoY + 280, feladatokBalOldalSzelessege - 40, 68), mutyurkekTexture[82]);
			GUI.Label(new Rect(x + 10, kirajzolasElcsusztatoY + 280, feladatokBalOldalSzelessege - 60, 68), languageJajNeMa.infoKepernyoEgyebString[ny][30] + ": " + myNewBehaviourScript.getRewardValue(), mySkin.customStyles[0]);
		}
		else if (oldal == 5)
		{
			cegInfoKirajzolasa(ny);
		}
		else if (oldal == 6)
		{
			// Ranking: a label column and one column per company, scrolled sideways.
			string[] cimkek = rangsorCimkei(ny);
			// Label rows start one row down, because row 0 of the scrolled area holds the company
			// names.
			for (int r = 0; r < cimkek.Length; r++)
			{
				GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX, kirajzolasElcsusztatoY + felsoSavMagassaga + 10 + (r + 1) * sorkozIPHONE, kepernyoSzelesseg, sorkozIPHONE), mutyurkekTexture[r % 2 == 0 ? 98 : 99]);
				GUI.Label(new Rect(kirajzolasElcsusztatoX + 10, kirajzolasElcsusztatoY + felsoSavMagassaga + 10 + (r + 1) * sorkozIPHONE, oszlopSz - 10, sorkozIPHONE), cimkek[r], mySkin.customStyles[0]);
			}
			// The group clips the scrolling columns to the area right of the label column and
			// above the tab bar. Rects inside it are relative to the group's corner.
			GUI.BeginGroup(new Rect(kirajzolasElcsusztatoX + oszlopSz, kirajzolasElcsusztatoY + felsoSavMagassaga, kepernyoSzelesseg - oszlopSz, kepernyoMagassag - felsoSavMagassaga - alsoGombKepMagassag));
			for (int k = 0; k < topList.Count; k++)
			{
				// Column k starts at k * oszlopSz and moves by the horizontal scroll
				// teljesELtolasIphoneCorpInfo.
				float x = k * oszlopSz + teljesELtolasIphoneCorpInfo;
				GUI.Label(new Rect(x, 10, oszlopSz, sorkozIPHONE), "#" + (k + 1) + " " + topList[k], mySkin.customStyles[1]);
				// A name not found in osszesMIValalatNeve gives -1, and cegAdatai then returns the
				// player's figures.
				int[] adat = cegAdatai(ellenfelSorszama(topList[k]));
				for (int r = 0; r < adat.Length; r++)
				{
					// The first two values are money and are formatted; the rest are plain counts.
					GUI.Label(new Rect(x, 10 + (r + 1) * sorkozIPHONE, oszlopSz, sorkozIPHONE), r < 2 ? NewBehaviourScript.moneyStr(adat[r], true) : "" + adat[r], mySkin.customStyles[0]);
				}
			}
			// EndGroup must pair with the BeginGroup above, or later Rects would stay relative to
			// the group.
			GUI.EndGroup();
		}
		else if (oldal == 8)
		{
			listakKirajzolasa(ny);
		}
		else if (oldal == 9)
		{
			// Help: the text and, in the band FixedUpdate tests, the address it opens.
			GUI.Label(new Rect(kirajzolasElcsusztatoX + 100, kirajzolasElcsusztatoY + kepernyoMagassag / 2 - 150, kepernyoSzelesseg - 300, 100), languageJajNeMa.infoKepernyoEgyebString[ny][47], mySkin.customStyles[0]);
			// This box and linkString share one rect, so the text sits centred on its button.
			GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX + 100, kirajzolasElcsusztatoY + kepernyoMagassag / 2 - 50, kepernyoSzelesseg - 300, 100), mutyurkekTexture[59]);
			GUI.Label(new Rect(kirajzolasElcsusztatoX + 100, kirajzolasElcsusztatoY + kepernyoMagassag / 2 - 50, kepernyoSzelesseg - 300, 100), linkString, mySkin.customStyles[1]);
		}

		// Tab bar: the chosen page's tab in its A state, the others in B; the exit in the corner.
		GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX, kirajzolasElcsusztatoY + kepernyoMagassag - alsoGombKepMagassag, kepernyoSzelesseg, alsoGombKepMagassag), mutyurkekTexture[3]);
		// Tab textures are laid out as selected states 0 to n-1, the exit at n, and unselected
		// states at n+1 to 2n, where n is alsoGombSorHossza.
		for (int i = 0; i < alsoGombSorHossza; i++)
		{
			// Only the tab equal to the current tab index uses its selected texture.
			GUI.DrawTexture(gombRect(oldalakhozGombok[i]), oldalakhozGombokTexture[i == oldal ? i : alsoGombSorHossza + 1 + i]);
		}
		GUI.DrawTexture(gombRect(oldalakhozGombok[alsoGombSorHossza]), oldalakhozGombokTexture[alsoGombSorHossza]);
		if (myNewBehaviourScript.koFelkialtojelInfogombhoz)
		{
			// The alpha is felkialtojelAnim / 60, so a value of 60 is fully opaque and 30 is half.
			// The mark sits at the top-right corner of tab 4.
			GUI.color = new Color(1f, 1f, 1f, felkialtojelAnim / 60f);
			GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX + oldalakhozGombok[4][0] + oldalakhozGombok[4][2] - 30, kirajzolasElcsusztatoY + oldalakhozGombok[4][1], 30, 30), mutyurkekTexture[PENZUGYEKIPHONE]);
			GUI.color = Color.white;
		}
		// A value of -1 means no message. Any other value indexes hibaListaInfo. The 728x165 box
		// is centred on the screen area, with an "X" label at its right end.
		if (hibaUzenetAzon != -1)
		{
			float hx = kirajzolasElcsusztatoX + (kepernyoSzelesseg - 728) / 2;
			float hy = kirajzolasElcsusztatoY + (kepernyoMagassag - 165) / 2;
			GUI.DrawTexture(new Rect(hx, hy, 728, 165), mutyurkekTexture[89]);
			GUI.Label(new Rect(hx, hy, 678, 50), languageJajNeMa.strHibaUzenetFejlec[ny], mySkin.customStyles[1]);
			GUI.Label(new Rect(hx + 20, hy + 50, 688, 105), languageJajNeMa.hibaListaInfo[ny][hibaUzenetAzon], mySkin.customStyles[0]);
			GUI.Label(new Rect(hx + 678, hy, 50, 50), "X", mySkin.customStyles[1]);
		}
		if (bannerTexture != null)
		{
			// The banner rect is used as stored, with no kirajzolasElcsusztato offset, but it is
			// still under the scaled matrix.
			GUI.DrawTexture(new Rect(bannerGomb[0][0], bannerGomb[0][1], bannerGomb[0][2], bannerGomb[0][3]), bannerTexture);
		}
		// Unit scale is set before myVBS.showGUI, so that GUI draws in screen pixels on top of the
		// whole info screen.
		GUI.matrix = Matrix4x4.Scale(new Vector3(1f, 1f, 1f));
		myVBS.showGUI();
	}

	/// <summary>
	/// Borrows felvenniHitelErteke while the debt stays within maximumHitelErteke, or repays
	/// visszafizetniHitelErteke (at most the debt) from the cash. The info screen's loan messages
	/// tell when no more can be borrowed (0), when the cash is short (1) and when no debt is left (2).
	/// </summary>
	private void hitelFelvetelVagyTorlesztes(bool felvesz)
	{
		if (felvesz)
		{
			// For example, with a debt of 800, a step of 300 and a maximum of 1000, 1100 exceeds
			// the limit. Message 0 is set and nothing changes. A debt that lands exactly on the
			// maximum is allowed.
			if (NewBehaviourScript.jatekosHitele + NewBehaviourScript.felvenniHitelErteke > NewBehaviourScript.maximumHitelErteke) hibaUzenetAzon = 0;
			else
			{
				NewBehaviourScript.jatekosHitele += NewBehaviourScript.felvenniHitelErteke;
				NewBehaviourScript.jatekosPenze += NewBehaviourScript.felvenniHitelErteke;
			}
			return;
		}
		// The repayment never exceeds the debt. With a debt of 200 and a step of 500, it repays
		// 200. If the cash is only 150, message 1 is set and both values stay as they were.
		int torlesztes = Mathf.Min(NewBehaviourScript.visszafizetniHitelErteke, NewBehaviourScript.jatekosHitele);
		if (NewBehaviourScript.jatekosPenze < torlesztes) hibaUzenetAzon = 1;
		else
		{
			NewBehaviourScript.jatekosHitele -= torlesztes;
			NewBehaviourScript.jatekosPenze -= torlesztes;
			// A repayment that clears the debt shows message 2 right away.
			if (NewBehaviourScript.jatekosHitele == 0) hibaUzenetAzon = 2;
		}
	}

	private static Rect gombRect(float[] g)
	{
		// Each button array is x, y, width, height relative to the screen offset. Every button
		// drawn through this helper moves with kirajzolasElcsusztatoX/Y.
		return new Rect(kirajzolasElcsusztatoX + g[0], kirajzolasElcsusztatoY + g[1], g[2], g[3]);
	}

	private static Color sorozatSzine(int oldal, int j)
	{
		// Tab 1 takes the goods colours and any other tab the money colours. Colour values from 0
		// to 255 are divided into Unity's 0 to 1 range.
		float[] c = oldal == 1 ? termekekSzineiRGB[j] : penzAdatokSzineiRGB[j];
		return new Color(c[0] / 255f, c[1] / 255f, c[2] / 255f);
	}

	private static string tipusNeve(int fajta, int tipus)
	{
		// Kind 0 uses train names, 3 uses ship names, and 4 or above uses plane names. Every other
		// value, including 1 and 2, falls through to bus names.
		if (fajta == 0) return VelroVex.vonat.Types[tipus];
		if (fajta == 3) return VelroVex.Hajo.Types[tipus];
		if (fajta >= 4) return VelroVex.AirPlane.Types[tipus];
		return VelroVex.Bus.Types[tipus];
	}

	private static int ellenfelSorszama(string nev)
	{
		// This is a linear search that returns the first matching index, or -1 when the name is
		// absent.
		for (int i = 0; i < NewBehaviourScript.osszesMIValalatNeve.Length; i++)
		{
			if (NewBehaviourScript.osszesMIValalatNeve[i] == nev) return i;
		}
		return -1;
	}

	private static string[] rangsorCimkei(int ny)
	{
		// There are twelve labels: strings 15 and 3 first, then ten corpInfoFeliratok. This
		// matches the twelve values of cegAdatai in the same order.
		string[] c = new string[12];
		c[0] = languageJajNeMa.infoKepernyoEgyebString[ny][15];
		c[1] = languageJajNeMa.infoKepernyoEgyebString[ny][3];
		for (int i = 0; i < 10; i++) c[2 + i] = languageJajNeMa.corpInfoFeliratok[ny][i];
		return c;
	}

	/// <summary>
	/// A company's value, cash and corpInfoFeliratok counts; -1 is the player, otherwise the rival's
	/// row of osszesMIKiirandoAdata (0 buses, 1 trains, 2 ships, 3 planes, 4 rail, 5 road, 6 ports,
	/// 7 stations, 8 airports, 9 cash, 10 value).
	/// </summary>
	private static int[] cegAdatai(int ki)
	{
		if (ki == -1)
		{
			// The player's total vehicle count is the fleet size, and the per-kind and built
			// counts follow it.
			return new int[] { (int)NewBehaviourScript.jatekosVallalatErteke, (int)NewBehaviourScript.jatekosPenze, teljesFlotta.Count, jatekosBuszainakSzama, jatekosVonatainakSzama, jatekosHajoinakSzama, jatekosRepuloinekSzama,
				NewBehaviourScript.epitettSinDb, NewBehaviourScript.epitettUtDb, NewBehaviourScript.epitettViziDb, epitettAllomasDb, epitettRepterDb };
		}
		float[] a = NewBehaviourScript.osszesMIKiirandoAdata[ki];
		// A rival's total vehicles is the sum of a[0] to a[3], truncated after adding. Value a[10]
		// and cash a[9] are placed first to match the player's order.
		return new int[] { (int)a[10], (int)a[9], (int)(a[0] + a[1] + a[2] + a[3]), (int)a[0], (int)a[1], (int)a[2], (int)a[3], (int)a[4], (int)a[5], (int)a[6], (int)a[7], (int)a[8] };
	}

	private static string[] hirSzovege(string[] h, int ny)
	{
		// Field 0 selects the kind of news and the other fields it reads. int.Parse throws on a
		// field that is not a number. Kind 4 and any unlisted kind give two empty strings.
		switch (int.Parse(h[0]))
		{
			case 1: return new string[] { languageJajNeMa.strHirekUjgyar[ny][0], languageJajNeMa.strHirekUjgyar[ny][1] + " " + NewBehaviourScript.gyarakTombje[int.Parse(h[4])].fname };
			case 2: return new string[] { languageJajNeMa.strHirekUjjarmu[ny][0], languageJajNeMa.strHirekUjjarmu[ny][1] + " " + tipusNeve(int.Parse(h[5]), int.Parse(h[4])) };
			case 3: return new string[] { languageJajNeMa.strHirekBalesetek[ny][0], languageJajNeMa.strHirekBalesetek[ny][1] + " " + h[8] };
			case 5: return new string[] { languageJajNeMa.strHirekGyarbezarasa[ny][0], languageJajNeMa.strHirekGyarbezarasaiPhone[ny][1] + NewBehaviourScript.gyarakTombje[int.Parse(h[4])].fname };
			case 6: return new string[] { languageJajNeMa.strHirekUjvallalat[ny][0], languageJajNeMa.strHirekUjvallalatiPhone[ny][1] + h[6] };
			case 7: return new string[] { h[1] + languageJajNeMa.strHirekEvvegiadatok[ny][0], NewBehaviourScript.moneyStr(int.Parse(h[8]), true) };
			case 8: return new string[] { languageJajNeMa.strHirekNemtudeljutniallomasra[ny][0], languageJajNeMa.strHirekNemtudeljutniallomasra[ny][1] + " " + h[7] };
			case 9: return new string[] { languageJajNeMa.strHirekJarmualacsonymegbihatosagiszint[ny][0], languageJajNeMa.strHirekJarmualacsonymegbihatosagiszintiPhone[ny][1] + h[7] };
		}
		return new string[] { string.Empty, string.Empty };
	}

	/// <summary>
	/// The sort dropdown and direction button of the fleet and list pages.
	/// </summary>
	private void rendezoKirajzolasa()
	{
		// The dropdown shows the current sort rule. The direction arrow is a centred 35x35 image,
		// texture 35 for direction 0 and 36 otherwise.
		GUI.DrawTexture(gombRect(lenyiloEsIranyValtoGombok[0]), mutyurkekTexture[33]);
		GUI.Label(gombRect(lenyiloEsIranyValtoGombok[0]), listaElemekRendezesiElvek[rendezesAzon], mySkin.customStyles[0]);
		GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX + lenyiloEsIranyValtoGombok[1][0] + (lenyiloEsIranyValtoGombok[1][2] - 35) / 2, kirajzolasElcsusztatoY + lenyiloEsIranyValtoGombok[1][1] + (lenyiloEsIranyValtoGombok[1][3] - 35) / 2, 35, 35), mutyurkekTexture[rendezesIrany == 0 ? 35 : 36]);
		// While the dropdown is open each rule gets a row, and the current rule is drawn with
		// texture 32.
		if (rendezesValsztoLenyitva)
		{
			for (int l = 0; l < rendezeshezGombok.Length; l++)
			{
				GUI.DrawTexture(gombRect(rendezeshezGombok[l]), mutyurkekTexture[l == rendezesAzon ? 32 : 33]);
				GUI.Label(gombRect(rendezeshezGombok[l]), listaElemekRendezesiElvek[l], mySkin.customStyles[0]);
			}
		}
	}

	/// <summary>
	/// Company info: the portrait and the company's figures, or while editing the sliders, type
	/// arrows, name field and Ready / Back. On narrow screens FixedUpdate reads the right-hand
	/// editor part at 0.8 scale shifted right, so it is drawn that way.
	/// </summary>
	private void cegInfoKirajzolasa(int ny)
	{
		// The portrait GUI is drawn at half the usual scale, and the normal scale is restored
		// straight after.
		GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX + 12, kirajzolasElcsusztatoY + 80, 220, 300), mutyurkekTexture[20]);
		GUI.matrix = Matrix4x4.Scale(new Vector3(float2015 * 0.5f, float2015 * 0.5f, 1f));
		mainMenuPortrait.onGuiPortrait();
		GUI.matrix = Matrix4x4.Scale(new Vector3(float2015, float2015, 1f));
		string[] e = languageJajNeMa.infoKepernyoEgyebString[ny];
		if (!oldal4ProfiltSzerkeszt)
		{
			// Leaving edit mode drops any open keyboard, so its text no longer flows into the
			// name.
			keyboard = null;
			GUI.DrawTexture(gombRect(profiltSzerkesztGombok[0]), mutyurkekTexture[23]);
			GUI.Label(gombRect(profiltSzerkesztGombok[0]), e[16], mySkin.customStyles[0]);
			float x = kirajzolasElcsusztatoX + 280;
			GUI.DrawTexture(new Rect(x, kirajzolasElcsusztatoY + felsoSavMagassaga + 10, ceginfo1OszlopSzelessege * 2, 50), mutyurkekTexture[7]);
			GUI.Label(new Rect(x + 10, kirajzolasElcsusztatoY + felsoSavMagassaga + 10, ceginfo1OszlopSzelessege * 2 - 20, 50), NewBehaviourScript.jatekosValalatNeve, mySkin.customStyles[1]);
			GUI.Label(new Rect(x + 10, kirajzolasElcsusztatoY + felsoSavMagassaga + 60, ceginfo1OszlopSzelessege * 2 - 20, 30), e[14], mySkin.customStyles[0]);
			string[] cimkek = rangsorCimkei(ny);
			int[] adat = cegAdatai(-1);
			// The free height is split evenly over the rows with integer division. For example,
			// (768 - 100 - 80 - 100) / 12 = 40.
			int sorMag = (kepernyoMagassag - alsoGombKepMagassag - felsoSavMagassaga - 100) / cimkek.Length;
			for (int r = 0; r < cimkek.Length; r++)
			{
				float y = kirajzolasElcsusztatoY + felsoSavMagassaga + 100 + r * sorMag;
				GUI.Label(new Rect(x + 10, y, ceginfo1OszlopSzelessege, sorMag), cimkek[r], mySkin.customStyles[0]);
				GUI.Label(new Rect(x + ceginfo1OszlopSzelessege, y, ceginfo1OszlopSzelessege, sorMag), r < 2 ? NewBehaviourScript.moneyStr(adat[r], true) : "" + adat[r], mySkin.customStyles[0]);
			}
			return;
		}
		// A portrait type from 1 to 4 picks its name; index 0 is an empty string.
		int tipus = mainMenuPortrait.portaritMilyenTipusu;
		string[] tipusNevek = { string.Empty, languageJajNeMa.strFeherFerfi[ny], languageJajNeMa.strFeketeFerfi[ny], languageJajNeMa.strFeherNo[ny], languageJajNeMa.strFeketeNo[ny] };
		GUI.Label(new Rect(kirajzolasElcsusztatoX + 5, kirajzolasElcsusztatoY + 385, 50, 50), "<", mySkin.customStyles[1]);
		GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX + 55, kirajzolasElcsusztatoY + 385, 135, 50), mutyurkekTexture[94]);
		GUI.Label(new Rect(kirajzolasElcsusztatoX + 55, kirajzolasElcsusztatoY + 385, 135, 50), tipusNevek[tipus], mySkin.customStyles[0]);
		GUI.Label(new Rect(kirajzolasElcsusztatoX + 190, kirajzolasElcsusztatoY + 385, 50, 50), ">", mySkin.customStyles[1]);

		if (Screen.width / (float)Screen.height < 1.49f)
		{
			// For example, with float2015 = 1: 75 / 5 * 4 = 60, and 60 / 1.25 = 48. The editor
			// part is scaled by 0.8 and moved 48 units right, inside the usual scale.
			float eltol = (int)(75f * float2015 / 5f * 4f) / 1.25f;
			GUI.matrix = Matrix4x4.Scale(new Vector3(float2015, float2015, 1f)) * Matrix4x4.TRS(new Vector3(eltol, 0f, 0f), Quaternion.identity, new Vector3(0.8f, 0.8f, 1f));
		}
		// Device type 3 moves both slider columns right.
		int x1 = kirajzolasElcsusztatoX + 266 + (hasznaltDeviceType == 3 ? 50 : 0);
		int x2 = kirajzolasElcsusztatoX + 616 + (hasznaltDeviceType == 3 ? 115 : 0);
		// Types 1 and 2 give (tipus - 1) / 2 = 0, so they count as male; types 3 and 4 do not.
		bool ferfi = (tipus - 1) / 2 == 0;
		string[] nevek = { languageJajNeMa.strSzaj[ny], languageJajNeMa.strOrr[ny], languageJajNeMa.strSzem[ny], languageJajNeMa.strIrisz[ny], languageJajNeMa.strSzemoldok[ny], languageJajNeMa.strHaj[ny], ferfi ? languageJajNeMa.strArcszor[ny] : languageJajNeMa.strFulbevalo[ny], languageJajNeMa.strBorosta[ny] };
		// Sliders 0 to 4 run in column x1 and sliders 5 to 7 in column x2. Slider 7 is drawn only
		// for male portraits, as a 60-wide bar beside its label.
		int[] sorY = { 120, 210, 305, 395, 490, 210, 305, 395 };
		for (int k = 0; k < 8; k++)
		{
			if (k == 7 && !ferfi) break;
			int sx = k < 5 ? x1 : (k == 7 ? x2 + 59 : x2);
			int hossz = k == 7 ? 60 : 250;
			float y = kirajzolasElcsusztatoY + sorY[k];
			GUI.Label(new Rect(k == 7 ? x2 : sx, y, k == 7 ? 59 : hossz, 22), nevek[k], mySkin.customStyles[2]);
			GUI.DrawTexture(new Rect(sx, y + 30, hossz, 4), mutyurkekTexture[72]);
			// The 24-wide knob is centred at faceBtn[k] along its bar.
			GUI.DrawTexture(new Rect(sx + faceBtn[k] - 12, y + 20, 24, 24), mutyurkekTexture[73]);
		}
		GUI.DrawTexture(new Rect(x2, kirajzolasElcsusztatoY + 120, 274, 60), mutyurkekTexture[81]);
		// Each pass copies the keyboard's text into the shared name. Once the keyboard reports
		// done it is released.
		if (keyboard != null)
		{
			mainMenuScript.compNameBeiroka = keyboard.text;
			if (keyboard.done) keyboard = null;
		}
		// An empty name shows placeholder string 21. The keyboard opens only while myVBS is not
		// enabled.
		if (GUI.Button(new Rect(x2, kirajzolasElcsusztatoY + 120, 274, 60), mainMenuScript.compNameBeiroka == string.Empty ? e[21] : mainMenuScript.compNameBeiroka, mySkin.customStyles[0]) && !myVBS.enabled)
		{
			keyboard = TouchScreenKeyboard.Open(mainMenuScript.compNameBeiroka);
		}
		GUI.DrawTexture(new Rect(x2 - 6, kirajzolasElcsusztatoY + 485, 215, 50), mutyurkekTexture[59]);
		GUI.Label(new Rect(x2 - 6, kirajzolasElcsusztatoY + 485, 215, 50), e[19], mySkin.customStyles[0]);
		GUI.DrawTexture(new Rect(x2 + 219, kirajzolasElcsusztatoY + 485, 105, 50), mutyurkekTexture[60]);
		GUI.Label(new Rect(x2 + 219, kirajzolasElcsusztatoY + 485, 105, 50), e[20], mySkin.customStyles[0]);
		// The 0.8 narrow-screen matrix is undone here, so later drawing is at the usual scale.
		GUI.matrix = Matrix4x4.Scale(new Vector3(float2015, float2015, 1f));
	}

	/// <summary>
	/// Lists: list choice, flag filters (factories and towns), sort control, column heads and rows.
	/// Station rows show one goods column per good held, scrolled by listaXTeljesEltolas.
	/// </summary>
	private void listakKirajzolasa(int ny)
	{
		string[] e = languageJajNeMa.infoKepernyoEgyebString[ny];
		for (int i = 0; i < listaNevGombok.Length; i++)
		{
			// List i uses texture 61 + 2i when it is selected and 62 + 2i otherwise.
			GUI.DrawTexture(gombRect(listaNevGombok[i]), mutyurkekTexture[61 + i * 2 + (i == kivalasztottListaAzon ? 0 : 1)]);
			GUI.Label(gombRect(listaNevGombok[i]), languageJajNeMa.listakNevei[ny][i], mySkin.customStyles[0]);
		}
		if (kivalasztottListaAzon != 2)
		{
			// Flag toggles appear only for lists 0 and 1. The last toggle reads state and texture
			// index 5, the others index i, and string 35 labels the last toggle.
			for (int i = 0; i < zaszloValasztoHosszaDb; i++)
			{
				bool be = oldalListaZaszloBool[i == zaszloValasztoHosszaDb - 1 ? 5 : i];
				GUI.color = be ? Color.white : new Color(1f, 1f, 1f, 0.35f);
				GUI.DrawTexture(new Rect(kirajzolasElcsusztatoX + oldalListaZaszloKiBeGombok[i][0], kirajzolasElcsusztatoY + oldalListaZaszloKiBeGombok[i][1], 44, 44), szinesZaszlokTexture[i == zaszloValasztoHosszaDb - 1 ? 5 : i]);
				GUI.color = Color.white;
				if (i == zaszloValasztoHosszaDb - 1)
				{
					GUI.Label(new Rect(kirajzolasElcsusztatoX + oldalListaZaszloKiBeGombok[i][0] + 50, kirajzolasElcsusztatoY + oldalListaZaszloKiBeGombok[i][1], 138, 44), e[35], mySkin.customStyles[2]);
				}
			}
		}
		// Lists 0 and 1 have three columns. List 2 has two, and its second heading spans the rest
		// of the width.
		int[] fej = kivalasztottListaAzon == 0 ? new int[] { 36, 37, 38 } : kivalasztottListaAzon == 1 ? new int[] { 33, 34, 38 } : new int[] { 39, 40, 40 };
		int[] sz = kivalasztottListaAzon == 0 ? new int[] { listaOszlopSzelesseg01, listaOszlopSzelesseg02, listaOszlopSzelesseg03 } : kivalasztottListaAzon == 1 ? new int[] { listaOszlopSzelesseg11, listaOszlopSzelesseg12, listaOszlopSzelesseg13 } : new int[] { listaOszlopSzelesseg21, listaOszlopSzelesseg22, 0 };
		float fy = kirajzolasElcsusztatoY + felsoSavMagassaga;
		float x0 = kirajzolasElcsusztatoX + adatsorValasztoSzelessege2;
		GUI.DrawTexture(new Rect(x0, fy, kepernyoSzelesseg - adatsorValasztoSzelessege2, oszlopFejlecMagassag), mutyurkekTexture[40]);
		GUI.Label(new Rect(x0, fy, sz[0], oszlopFejlecMagassag), e[fej[0]], mySkin.customStyles[0]);
		GUI.Label(new Rect(x0 + sz[0], fy, kivalasztottListaAzon == 2 ? kepernyoSzelesseg - adatsorValasztoSzelessege2 - sz[0] : sz[1], oszlopFejlecMagassag), e[fej[1]], mySkin.customStyles[0]);
		if (kivalasztottListaAzon != 2) GUI.Label(new Rect(x0 + sz[0] + sz[1], fy, sz[2], oszlopFejlecMagassag), e[fej[2]], mySkin.customStyles[0]);
		// Station rows use sorkoz6, because each holds a name line and a type line.
		int sorMag = kivalasztottListaAzon == 2 ? sorkoz6 : sorkoz5;
		for (int i = 0; i < mutatottListaDb && i < oldalonSzemGombok.Length; i++)
		{
			float y = kirajzolasElcsusztatoY + oldalonSzemGombok[i][1] + teljesEltolas;
			if (y + sorMag <= fy + oszlopFejlecMagassag || y >= kepernyoMagassag - alsoGombKepMagassag) continue;
			GUI.DrawTexture(new Rect(x0, y, kepernyoSzelesseg - adatsorValasztoSzelessege2, sorMag), mutyurkekTexture[i % 2 == 0 ? 0 : 13]);
			GUI.DrawTexture(new Rect(x0 + (oldalonSzemGombok[i][2] - szemGombKepMerete) / 2, y + (sorMag - szemGombKepMerete) / 2, szemGombKepMerete, szemGombKepMerete), mutyurkekTexture[39]);
			// Names start after the eye button's width, so the first column's text width is
			// reduced by it.
			float nx = x0 + oldalonSzemGombok[i][2];
			if (kivalasztottListaAzon == 0)
			{
				VelroVex.Factory f = gyarakListaja[i];
				GUI.Label(new Rect(nx, y, sz[0] - oldalonSzemGombok[i][2], sorMag), f.fname, mySkin.customStyles[0]);
				GUI.Label(new Rect(x0 + sz[0], y, sz[1], sorMag), languageJajNeMa.strGyarNames[ny][f.type], mySkin.customStyles[0]);
				zaszlokKirajzolasa(f.kiknekVanIttZaszloja, x0 + sz[0] + sz[1], y + (sorMag - 30) / 2);
			}
			else if (kivalasztottListaAzon == 1)
			{
				VelroVex.Town t = varosokListaja[i];
				GUI.Label(new Rect(nx, y, sz[0] - oldalonSzemGombok[i][2], sorMag), t.tname, mySkin.customStyles[0]);
				GUI.Label(new Rect(x0 + sz[0], y, sz[1], sorMag), "" + t.population, mySkin.customStyles[0]);
				// A town's flags come from varosGyarakTombje at the town's sorszam.
				zaszlokKirajzolasa(NewBehaviourScript.varosGyarakTombje[t.sorszam].kiknekVanIttZaszloja, x0 + sz[0] + sz[1], y + (sorMag - 30) / 2);
			}
			else
			{
				VelroVex.Station s = megallokListaja[i];
				GUI.Label(new Rect(nx, y, sz[0] - oldalonSzemGombok[i][2], sorMag / 2), s.name, mySkin.customStyles[0]);
				GUI.Label(new Rect(nx, y + sorMag / 2, sz[0] - oldalonSzemGombok[i][2], sorMag / 2), languageJajNeMa.StationTypes[ny][s.type], mySkin.customStyles[2]);
				// oszlop counts only goods held. It is increased before the culling test, so a
				// column scrolled out of view still keeps its place.
				int oszlop = 0;
				for (int j = 0; j < VelroVex.Factory.termekekSzama; j++)
				{
					if (s.nalamVan[j] <= 0) continue;
					float gx = x0 + sz[0] + oszlop * listaOszlopSzelesseg22 + listaXTeljesEltolas;
					oszlop++;
					// Goods columns left of the goods area or past the screen's right edge are
					// skipped.
					if (gx < x0 + sz[0] || gx + listaOszlopSzelesseg22 > kirajzolasElcsusztatoX + kepernyoSzelesseg) continue;
					GUI.DrawTexture(new Rect(gx, y + (sorMag - 40) / 2, 40, 40), szallitottTermekekTexture[j]);
					GUI.Label(new Rect(gx + 45, y, listaOszlopSzelesseg22 - 45, sorMag), e[41] + " " + s.nalamVan[j], mySkin.customStyles[0]);
				}
			}
		}
		rendezoKirajzolasa();
	}

	private static void zaszlokKirajzolasa(bool[] kie, float x, float y)
	{
		// At most five flags are drawn, 32 units apart. A shorter array draws fewer.
		for (int z = 0; z < 5 && z < kie.Length; z++)
		{
			if (kie[z])
			{
				GUI.DrawTexture(new Rect(x + z * 32, y, 30, 30), szinesZaszlokTexture[z]);
			}
		}
	}
}
