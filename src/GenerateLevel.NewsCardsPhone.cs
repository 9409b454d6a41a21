/*
 * Builds one news card in the phone layout from the fields of the current news entry, a string
 * array whose entries are read with int.Parse or used as text. The card is first cleared: every
 * icon, picture and line is collapsed to an empty rectangle and every text line is moved
 * off-screen. Then the frame, stripe, headline and arrows are placed around the csusziX/csusziY
 * origin. Finally, one branch per news type in field 0 sets the stripe texture, the jump icon, the
 * texts and a picture. Vehicle lookups go into the shared vehicle arrays and check stored ids, so
 * an entry whose vehicle is gone shows no jump icon.
 */
using UnityEngine;
using System;
using VelroVex;
using ICSharpCode.SharpZipLib.Zip;

public partial class GenerateLevel : MonoBehaviour {

	/// <summary>
	/// yyy becomes the vertical origin of the card, and every rectangle and text offset below is an
	/// offset from it. aktHirAdatai, nyelv, holTartkHir and tombEddigiHirek must already be set for
	/// the entry being shown. A field that int.Parse cannot read throws FormatException partway
	/// through, which leaves the card half built.
	/// </summary>
	public static void hirekHelyreIgazitasaIPHONE(int yyy) {
		// Collapsing these to zero size hides them all. Each news type then re-places only the
		// ones it uses, so a picture or icon from the previously shown card cannot stay visible.
		goHirSzem[0].GetComponent<GUITexture>().pixelInset = newRect(0, 0, 0, 0);
		goHirSzem[1].GetComponent<GUITexture>().pixelInset = newRect(0, 0, 0, 0);
		goHirSzem[2].GetComponent<GUITexture>().pixelInset = newRect(0, 0, 0, 0);
		goHirSzem[3].GetComponent<GUITexture>().pixelInset = newRect(0, 0, 0, 0);
		goHirKozepsFoKepek[0].GetComponent<GUITexture>().pixelInset = newRect(0, 0, 0, 0);
		goHirKozepsFoKepek[1].GetComponent<GUITexture>().pixelInset = newRect(0, 0, 0, 0);
		goHirKozepsFoKepek[2].GetComponent<GUITexture>().pixelInset = newRect(0, 0, 0, 0);
		goHirKozepsFoKepek[3].GetComponent<GUITexture>().pixelInset = newRect(0, 0, 0, 0);
		goHirVonalak[0].GetComponent<GUITexture>().pixelInset = newRect(0, 0, 0, 0);
		goHirVonalak[1].GetComponent<GUITexture>().pixelInset = newRect(0, 0, 0, 0);
		goHirVonalak[2].GetComponent<GUITexture>().pixelInset = newRect(0, 0, 0, 0);
		
		for (int x=0; x < 11; x++) {
			goHirSzoveg[x].GetComponent<GUIText>().pixelOffset = newVector2(9999, 9999);
			if (x != 0) {
				goHirSzoveg[x].GetComponent<GUIText>().alignment = TextAlignment.Left;
				goHirSzoveg[x].GetComponent<GUIText>().anchor = TextAnchor.UpperLeft;
			}
		}
		
		aktHirTipusa = int.Parse(aktHirAdatai[0]);
		
		// The bottom bar takes the 42 pixels below csusziY and the blue middle area starts at
		// csusziY. For example, yyy = 100 puts the bar from 58 to 100.
		csusziY = yyy;
		//nagy teglalap
		goHirAlso.GetComponent<GUITexture>().pixelInset = newRect(csusziX, csusziY - 42, csusziSzel, 42);
		//kek hatter
		goHirKozepso.GetComponent<GUITexture>().pixelInset = newRect(csusziX, csusziY, csusziSzel, csusziMag);
		
		//kezelogombok
		goHirMiniKekNyilacskak[0].GetComponent<GUITexture>().pixelInset = newRect(csusziX + 10 + 6, csusziY - 40 + 5, 15, 28);
		// Both arrows are 15×28 and start 35 pixels below csusziY, inside the 42-pixel bar. The
		// left arrow sits at csusziX+16 and the right one at csusziX+csusziSzel-30; with
		// csusziSzel = 480 that is csusziX+450.
		goHirMiniKekNyilacskak[1].GetComponent<GUITexture>().pixelInset = newRect(csusziX + csusziSzel - 10 - 20, csusziY - 40 + 5, 15, 28);
		
		
		// The stripe is inset one pixel on each side and is 65 pixels tall, starting 60+parTav
		// above the origin. The headline below sits 25 pixels up into it, at 85+parTav.
		goHirKekPirosCsik.GetComponent<GUITexture>().pixelInset = 
			newRect(csusziX + 1, csusziY + 60 + parTav, csusziSzel - 2, 65);
		
		goHirSzoveg[0].GetComponent<GUIText>().pixelOffset = newVector2(csusziX + (csusziSzel / 2), csusziY + 85 + parTav);
		
		
		//ha nem tudsz visszanavugni, el kell tuntetned a kek nyilat
		if ((holTartkHir - 1) <= 0) {
			// holTartkHir counts from 1, so at position 1 (or less) there is no earlier entry and
			// the back arrow is hidden.
			goHirMiniKekNyilacskak[0].GetComponent<GUITexture>().enabled = false;
		} else {
			goHirMiniKekNyilacskak[0].GetComponent<GUITexture>().enabled = true;
		}
		
		//ha nem tudsz eloremenni, meg el kell tuntetned a kek nyilat
		if (holTartkHir < tombEddigiHirek.Count) {
			// The forward arrow shows only while there is a later entry. With 5 entries, position
			// 5 hides it and positions 1 to 4 show it.
			goHirMiniKekNyilacskak[1].GetComponent<GUITexture>().enabled = true;
		} else {
			goHirMiniKekNyilacskak[1].GetComponent<GUITexture>().enabled = false;
		}
		
            //hirek feldobasa
            if (aktHirTipusa == (int)eszkozok.HirekHirTipusa.ujGyarat) {
                goHirKekPirosCsik.GetComponent<GUITexture>().texture = texKekPirosCsik[0];
                goHirSzem[0].GetComponent<GUITexture>().texture = texHirUgro[0];
                goHirSzem[0].GetComponent<GUITexture>().pixelInset = newRect(csusziX + 1, csusziY + 61 + parTav, 56, 56);
                goHirSzoveg[0].GetComponent<GUIText>().text = languageJajNeMa.strHirekUjgyar[nyelv][0];
                goHirSzoveg[1].GetComponent<GUIText>().material.color = Color.black;
                goHirSzoveg[1].GetComponent<GUIText>().pixelOffset = newVector2(csusziX + 10, csusziY + 42);
                goHirSzoveg[1].GetComponent<GUIText>().text = languageJajNeMa.strHirekUjgyar[nyelv][1] + " " + NewBehaviourScript.gyarakTombje[int.Parse(aktHirAdatai[4])].fname + ".";
                goHirSzoveg[2].GetComponent<GUIText>().material.color = Color.black;
                goHirSzoveg[2].GetComponent<GUIText>().pixelOffset = newVector2(csusziX + 10, csusziY + 22);
                string mitTerm = string.Empty;
                int vanMarValami = 0;
                for (int x = 0; x < 11; x++) {
                    if (Factory.mitTermelAGyarTipus[NewBehaviourScript.gyarakTombje[int.Parse(aktHirAdatai[4])].type][x]) {
                        if (vanMarValami == 0)
                            mitTerm += languageJajNeMa.strProductNames[nyelv][x];
                        else
                            mitTerm = mitTerm + ", " + languageJajNeMa.strProductNames[nyelv][x];
                        vanMarValami++;
                    }
                }
                goHirSzoveg[2].GetComponent<GUIText>().text = languageJajNeMa.strHirekUjgyar[nyelv][2] + mitTerm;
            } else if (aktHirTipusa == (int)eszkozok.HirekHirTipusa.ujjarmu) {
                goHirKekPirosCsik.GetComponent<GUITexture>().texture = texKekPirosCsik[0];
                goHirSzoveg[0].GetComponent<GUIText>().text = languageJajNeMa.strHirekUjjarmu[nyelv][0];
                goHirSzoveg[1].GetComponent<GUIText>().material.color = Color.black;
                goHirSzoveg[1].GetComponent<GUIText>().pixelOffset = newVector2(csusziX + 10, csusziY + 32);
                //amit csak tudunk a fopickepbe bebetoljuk
                goHirKozepsFoKepek[0].GetComponent<GUITexture>().pixelInset = 
                    newRect(csusziX + 350, csusziY + 25, 46, 21);
                // Picture 0 is placed at csusziX+350 as a 46×21 thumbnail before the kind is
                // known; each kind then only supplies its texture and name.
                if (int.Parse(aktHirAdatai[5]) == 0) {
                    goHirSzoveg[1].GetComponent<GUIText>().text = languageJajNeMa.strHirekUjjarmu[nyelv][1] + " " + vonat.Types[int.Parse(aktHirAdatai[4])];
                    goHirKozepsFoKepek[0].GetComponent<GUITexture>().texture = NewBehaviourScript.vW.prinotorVonatKisKepVisszaadasTexturekent(int.Parse(aktHirAdatai[4]));
                } else if (int.Parse(aktHirAdatai[5]) == 1 || int.Parse(aktHirAdatai[5]) == 2) {
                    goHirSzoveg[1].GetComponent<GUIText>().text = languageJajNeMa.strHirekUjjarmu[nyelv][1] + " " + Bus.Types[int.Parse(aktHirAdatai[4])];
                    goHirKozepsFoKepek[0].GetComponent<GUITexture>().texture = NewBehaviourScript.vW.prinotorBuszKisKepVisszaadasTexturekent(int.Parse(aktHirAdatai[4]));
                    //technikusokra stb.
                    if (int.Parse(aktHirAdatai[4]) != (int)eszkozok.jarmuvek.buszMaintana && int.Parse(aktHirAdatai[4]) != (int)eszkozok.jarmuvek.busscut && int.Parse(aktHirAdatai[4]) != (int)eszkozok.jarmuvek.buszkosar) {
                        if ((int.Parse(aktHirAdatai[4]) > 0 && int.Parse(aktHirAdatai[4]) < 11) || int.Parse(aktHirAdatai[4]) == (int)eszkozok.jarmuvek.busrchs) {
                            goHirKozepsFoKepek[1].GetComponent<GUITexture>().pixelInset = newRect(csusziX + 350, csusziY + 25, 46, 21);
                            goHirKozepsFoKepek[1].GetComponent<GUITexture>().texture = NewBehaviourScript.vW.prinotorBuszKisKepVisszaadasTexturekent(133);
                        }
                        if ((int.Parse(aktHirAdatai[4]) > 10 && int.Parse(aktHirAdatai[4]) < 21) || int.Parse(aktHirAdatai[4]) == (int)eszkozok.jarmuvek.busug) {
                            goHirKozepsFoKepek[1].GetComponent<GUITexture>().pixelInset = newRect(csusziX + 350, csusziY + 25, 46, 21);
                            goHirKozepsFoKepek[1].GetComponent<GUITexture>().texture = NewBehaviourScript.vW.prinotorBuszKisKepVisszaadasTexturekent(134);
                        }
                        if ((int.Parse(aktHirAdatai[4]) > 20 && int.Parse(aktHirAdatai[4]) < 31) || int.Parse(aktHirAdatai[4]) == (int)eszkozok.jarmuvek.busbr) {
                            goHirKozepsFoKepek[1].GetComponent<GUITexture>().pixelInset = newRect(csusziX + 350, csusziY + 25, 46, 21);
                            goHirKozepsFoKepek[1].GetComponent<GUITexture>().texture = NewBehaviourScript.vW.prinotorBuszKisKepVisszaadasTexturekent(135);
                        }
                    }
                } else if (int.Parse(aktHirAdatai[5]) == 3) {
                    goHirSzoveg[1].GetComponent<GUIText>().text = languageJajNeMa.strHirekUjjarmu[nyelv][1] + " " + Hajo.Types[int.Parse(aktHirAdatai[4])];
                    goHirKozepsFoKepek[0].GetComponent<GUITexture>().texture = NewBehaviourScript.vW.prinotorHajoKisKepVisszaadasTexturekent(int.Parse(aktHirAdatai[4]));
                } else if (int.Parse(aktHirAdatai[5]) == 4 || int.Parse(aktHirAdatai[5]) == 5) {
                    goHirSzoveg[1].GetComponent<GUIText>().text = languageJajNeMa.strHirekUjjarmu[nyelv][1] + " " + AirPlane.Types[int.Parse(aktHirAdatai[4])];
                    goHirKozepsFoKepek[0].GetComponent<GUITexture>().texture = NewBehaviourScript.vW.prinotorRepuloKisKepVisszaadasTexturekent(int.Parse(aktHirAdatai[4]));
                }
            } else if (aktHirTipusa == (int)eszkozok.HirekHirTipusa.mst) {
                // This branch and the later problem branches use stripe texture 1, while the
                // new-factory, new-vehicle, new-company and year-end branches use texture 0.
                goHirKekPirosCsik.GetComponent<GUITexture>().texture = texKekPirosCsik[1];
                goHirSzem[0].GetComponent<GUITexture>().texture = texHirUgro[0];
                goHirSzem[0].GetComponent<GUITexture>().pixelInset = newRect(csusziX + 1, csusziY + 61 + parTav, 56, 56);
                goHirSzoveg[0].GetComponent<GUIText>().text = languageJajNeMa.strHirekBalesetek[nyelv][0];
                goHirKozepsFoKepek[0].GetComponent<GUITexture>().pixelInset = 
                    newRect(csusziX + (csusziSzel / 2) + 60, csusziY + 2, 141, 75);
                goHirKozepsFoKepek[0].GetComponent<GUITexture>().texture = texFoKepecskek[1];
                goHirSzoveg[1].GetComponent<GUIText>().material.color = Color.black;
                goHirSzoveg[1].GetComponent<GUIText>().pixelOffset = newVector2(csusziX + 10, csusziY + 32);
                // With more than eight fields, field 8 holds a ready-made reason that is appended
                // as it is. Otherwise field 4 indexes vonatok, and the type of the train's first
                // element names it. If that slot is null, only the label is shown.
                if (aktHirAdatai.Length > 8) {//ekkor ki van irva egy indok is
                    goHirSzoveg[1].GetComponent<GUIText>().text = languageJajNeMa.strHirekBalesetek[nyelv][1] + " " + aktHirAdatai[8];
                } else {//ekkor generalt ki a manager baleset es nem fixum
                    if (NewBehaviourScript.vonatok[int.Parse(aktHirAdatai[4])] != null) {
                        goHirSzoveg[1].GetComponent<GUIText>().text = languageJajNeMa.strHirekBalesetek[nyelv][1] + " " + vonat.Types[NewBehaviourScript.vonatok[int.Parse(aktHirAdatai[4])].szerelvenyElemekTipusai[0]];
                    } else {
                        goHirSzoveg[1].GetComponent<GUIText>().text = languageJajNeMa.strHirekBalesetek[nyelv][1];
                    }
                }
            } else if (aktHirTipusa == (int)eszkozok.HirekHirTipusa.bezarasGyarak) {
                // Factory closure: field 4 indexes gyarakTombje. The factory name is appended
                // straight to the phone variant of the label, with no space added here.
                goHirKekPirosCsik.GetComponent<GUITexture>().texture = texKekPirosCsik[1];
                goHirSzem[0].GetComponent<GUITexture>().texture = texHirUgro[0];
                goHirSzem[0].GetComponent<GUITexture>().pixelInset = newRect(csusziX + 1, csusziY + 61 + parTav, 56, 56);
                goHirSzoveg[0].GetComponent<GUIText>().text = languageJajNeMa.strHirekGyarbezarasa[nyelv][0];
                goHirKozepsFoKepek[0].GetComponent<GUITexture>().pixelInset = 
                    newRect(csusziX + (csusziSzel / 2) + 60, csusziY + 1, 141, 75);
                goHirKozepsFoKepek[0].GetComponent<GUITexture>().texture = texFoKepecskek[0];
                goHirSzoveg[1].GetComponent<GUIText>().material.color = Color.black;
                goHirSzoveg[1].GetComponent<GUIText>().pixelOffset = newVector2(csusziX + 10, csusziY + 36);
                goHirSzoveg[1].GetComponent<GUIText>().text = languageJajNeMa.strHirekGyarbezarasaiPhone[nyelv][1] + NewBehaviourScript.gyarakTombje[int.Parse(aktHirAdatai[4])].fname;
            } else if (aktHirTipusa == (int)eszkozok.HirekHirTipusa.ujvallalat) {
                goHirKekPirosCsik.GetComponent<GUITexture>().texture = texKekPirosCsik[0];
                goHirSzoveg[0].GetComponent<GUIText>().text = languageJajNeMa.strHirekUjvallalat[nyelv][0];
                goHirKozepsFoKepek[0].GetComponent<GUITexture>().pixelInset = 
                    newRect(csusziX + (csusziSzel / 2) + 60, csusziY + 1, 141, 75);
                goHirKozepsFoKepek[0].GetComponent<GUITexture>().texture = texFoKepecskek[4];
                goHirSzoveg[1].GetComponent<GUIText>().material.color = Color.black;
                goHirSzoveg[1].GetComponent<GUIText>().pixelOffset = newVector2(csusziX + 10, csusziY + 48);
                goHirSzoveg[1].GetComponent<GUIText>().text = languageJajNeMa.strHirekUjvallalatiPhone[nyelv][1] + aktHirAdatai[6];
                goHirSzoveg[2].GetComponent<GUIText>().material.color = Color.black;
                goHirSzoveg[2].GetComponent<GUIText>().pixelOffset = newVector2(csusziX + 10, csusziY + 20);
                goHirSzoveg[2].GetComponent<GUIText>().text = languageJajNeMa.strHirekUjvallalat[nyelv][2] + " " + languageJajNeMa.szinNevek[nyelv][int.Parse(aktHirAdatai[5])];
            } else if (aktHirTipusa == (int)eszkozok.HirekHirTipusa.evvegieredmeny) {
                goHirKekPirosCsik.GetComponent<GUITexture>().texture = texKekPirosCsik[0];
                goHirSzem[0].GetComponent<GUITexture>().texture = texHirUgro[1];
                goHirSzem[0].GetComponent<GUITexture>().pixelInset = newRect(csusziX + 1, csusziY + 61 + parTav, 56, 56);
                goHirSzoveg[0].GetComponent<GUIText>().text = aktHirAdatai[1] + languageJajNeMa.strHirekEvvegiadatok[nyelv][0];
                goHirKozepsFoKepek[0].GetComponent<GUITexture>().pixelInset = 
                    newRect(csusziX + (csusziSzel / 2) + 60 +20, csusziY + 2, 137, 71);
                // Zero or more uses picture 2 and green (26,155,0)/255, and a negative total uses
                // picture 3 and red (229,0,0)/255. For example, -500 shows red with picture 3.
                // Zero counts as non-negative.
                if (int.Parse(aktHirAdatai[8]) >= 0) {
                    goHirKozepsFoKepek[0].GetComponent<GUITexture>().texture = texFoKepecskek[2];
                    goHirSzoveg[1].GetComponent<GUIText>().material.color = new Color((float)26 / 255, (float)155 / 255, 0);
                } else {
                    goHirKozepsFoKepek[0].GetComponent<GUITexture>().texture = texFoKepecskek[3];
                    goHirSzoveg[1].GetComponent<GUIText>().material.color = new Color((float)229 / 255, 0, 0);
                }
                goHirSzoveg[1].GetComponent<GUIText>().pixelOffset = newVector2(csusziX + 10, csusziY + 42);
                goHirSzoveg[1].GetComponent<GUIText>().text = languageJajNeMa.strTotal[nyelv] + " " + NewBehaviourScript.moneyStr(int.Parse(aktHirAdatai[8]), false);
                goHirSzoveg[2].GetComponent<GUIText>().pixelOffset = newVector2(csusziX + 10, csusziY + 22);
                goHirSzoveg[2].GetComponent<GUIText>().text = languageJajNeMa.strTovabbiReszletek[nyelv];
            } else if (aktHirTipusa == (int)eszkozok.HirekHirTipusa.nemTudAllomasraEljutni) {
                goHirKekPirosCsik.GetComponent<GUITexture>().texture = texKekPirosCsik[1];
                goHirSzoveg[0].GetComponent<GUIText>().text = languageJajNeMa.strHirekNemtudeljutniallomasra[nyelv][0];
                goHirKozepsFoKepek[0].GetComponent<GUITexture>().pixelInset = 
                    newRect(csusziX + (csusziSzel / 2) + 60 + 60, csusziY + 12, 57, 51);
                goHirKozepsFoKepek[0].GetComponent<GUITexture>().texture = texFoKepecskek[9];
                goHirSzoveg[1].GetComponent<GUIText>().material.color = Color.black;
                goHirSzoveg[1].GetComponent<GUIText>().pixelOffset = newVector2(csusziX + 10, csusziY + 32);
                goHirSzoveg[1].GetComponent<GUIText>().text = languageJajNeMa.strHirekNemtudeljutniallomasra[nyelv][1] + " " + aktHirAdatai[7];
                // The jump icon appears only when the slot is non-null and its egyediAzonosito
                // equals field 6. If the slot now holds a different vehicle, the ids differ and
                // the icon stays hidden. A field 5 outside 1–4 also leaves it hidden.
                if (int.Parse(aktHirAdatai[5]) == 1) {
                    if (NewBehaviourScript.vonatok[int.Parse(aktHirAdatai[4])] != null && NewBehaviourScript.vonatok[int.Parse(aktHirAdatai[4])].egyediAzonosito == int.Parse(aktHirAdatai[6])) {
                        goHirSzem[0].GetComponent<GUITexture>().texture = texHirUgro[0];
                        goHirSzem[0].GetComponent<GUITexture>().pixelInset = newRect(csusziX + 1, csusziY + 61 + parTav, 56, 56);
                    }
                } else if (int.Parse(aktHirAdatai[5]) == 2) {
                    if (NewBehaviourScript.buszokTombje[int.Parse(aktHirAdatai[4])] != null && NewBehaviourScript.buszokTombje[int.Parse(aktHirAdatai[4])].egyediAzonosito == int.Parse(aktHirAdatai[6])) {
                        goHirSzem[0].GetComponent<GUITexture>().texture = texHirUgro[0];
                        goHirSzem[0].GetComponent<GUITexture>().pixelInset = newRect(csusziX + 1, csusziY + 61 + parTav, 56, 56);
                    }
                } else if (int.Parse(aktHirAdatai[5]) == 3) {
                    if (NewBehaviourScript.hajokTombje[int.Parse(aktHirAdatai[4])] != null && NewBehaviourScript.hajokTombje[int.Parse(aktHirAdatai[4])].egyediAzonosito == int.Parse(aktHirAdatai[6])) {
                        goHirSzem[0].GetComponent<GUITexture>().texture = texHirUgro[0];
                        goHirSzem[0].GetComponent<GUITexture>().pixelInset = newRect(csusziX + 1, csusziY + 61 + parTav, 56, 56);
                    }
                } else if (int.Parse(aktHirAdatai[5]) == 4) {
                    if (NewBehaviourScript.repcsikTombje[int.Parse(aktHirAdatai[4])] != null && NewBehaviourScript.repcsikTombje[int.Parse(aktHirAdatai[4])].egyediAzonosito == int.Parse(aktHirAdatai[6])) {
                        goHirSzem[0].GetComponent<GUITexture>().texture = texHirUgro[0];
                        goHirSzem[0].GetComponent<GUITexture>().pixelInset = newRect(csusziX + 1, csusziY + 61 + parTav, 56, 56);
                    }
                }
            } else if (aktHirTipusa == (int)eszkozok.HirekHirTipusa.nemTudJarmuaJavitani) {
                goHirKekPirosCsik.GetComponent<GUITexture>().texture = texKekPirosCsik[1];
                goHirSzoveg[0].GetComponent<GUIText>().text = languageJajNeMa.strHirekJarmualacsonymegbihatosagiszint[nyelv][0];
                goHirKozepsFoKepek[0].GetComponent<GUITexture>().pixelInset = 
                    newRect(csusziX + (csusziSzel / 2) + 60 + 60, csusziY + 12, 57, 51);
                goHirKozepsFoKepek[0].GetComponent<GUITexture>().texture = texFoKepecskek[9];
                goHirSzoveg[1].GetComponent<GUIText>().material.color = Color.black;
                goHirSzoveg[1].GetComponent<GUIText>().pixelOffset = newVector2(csusziX + 10, csusziY + 32);
                goHirSzoveg[1].GetComponent<GUIText>().text = languageJajNeMa.strHirekJarmualacsonymegbihatosagiszintiPhone[nyelv][1] + aktHirAdatai[7];
                // The type name is shown whenever the slot is occupied, but the jump icon still
                // needs the id in field 6 to match. An occupied slot holding another vehicle
                // therefore shows that vehicle's type without an icon.
                if (int.Parse(aktHirAdatai[5]) == 1) {
                    if (NewBehaviourScript.vonatok[int.Parse(aktHirAdatai[4])] != null) {
                        goHirSzoveg[1].GetComponent<GUIText>().text = languageJajNeMa.strHirekJarmualacsonymegbihatosagiszintiPhone[nyelv][1] + vonat.Types[NewBehaviourScript.vonatok[int.Parse(aktHirAdatai[4])].szerelvenyElemekTipusai[0]];
                        if (NewBehaviourScript.vonatok[int.Parse(aktHirAdatai[4])].egyediAzonosito == int.Parse(aktHirAdatai[6])) {
                            goHirSzem[0].GetComponent<GUITexture>().texture = texHirUgro[0];
                            goHirSzem[0].GetComponent<GUITexture>().pixelInset = newRect(csusziX + 1, csusziY + 61 + parTav, 56, 56);
                        }
                    }
                } else if (int.Parse(aktHirAdatai[5]) == 2) {
                    if (NewBehaviourScript.buszokTombje[int.Parse(aktHirAdatai[4])] != null) {
                        goHirSzoveg[1].GetComponent<GUIText>().text = languageJajNeMa.strHirekJarmualacsonymegbihatosagiszintiPhone[nyelv][1] + Bus.Types[NewBehaviourScript.buszokTombje[int.Parse(aktHirAdatai[4])].type];
                        if (NewBehaviourScript.buszokTombje[int.Parse(aktHirAdatai[4])].egyediAzonosito == int.Parse(aktHirAdatai[6])) {
                            goHirSzem[0].GetComponent<GUITexture>().texture = texHirUgro[0];
                            goHirSzem[0].GetComponent<GUITexture>().pixelInset = newRect(csusziX + 1, csusziY + 61 + parTav, 56, 56);
                        }
                    }
                } else if (int.Parse(aktHirAdatai[5]) == 3) {
                    if (NewBehaviourScript.hajokTombje[int.Parse(aktHirAdatai[4])] != null) {
                        goHirSzoveg[1].GetComponent<GUIText>().text = languageJajNeMa.strHirekJarmualacsonymegbihatosagiszintiPhone[nyelv][1] + Hajo.Types[NewBehaviourScript.hajokTombje[int.Parse(aktHirAdatai[4])].type];
                        if (NewBehaviourScript.hajokTombje[int.Parse(aktHirAdatai[4])].egyediAzonosito == int.Parse(aktHirAdatai[6])) {
                            goHirSzem[0].GetComponent<GUITexture>().texture = texHirUgro[0];
                            goHirSzem[0].GetComponent<GUITexture>().pixelInset = newRect(csusziX + 1, csusziY + 61 + parTav, 56, 56);
                        }
                    }
                } else if (int.Parse(aktHirAdatai[5]) == 4) {
                    if (NewBehaviourScript.repcsikTombje[int.Parse(aktHirAdatai[4])] != null) {
                        goHirSzoveg[1].GetComponent<GUIText>().text = languageJajNeMa.strHirekJarmualacsonymegbihatosagiszintiPhone[nyelv][1] + AirPlane.Types[NewBehaviourScript.repcsikTombje[int.Parse(aktHirAdatai[4])].type];
                        if (NewBehaviourScript.repcsikTombje[int.Parse(aktHirAdatai[4])].egyediAzonosito == int.Parse(aktHirAdatai[6])) {
                            goHirSzem[0].GetComponent<GUITexture>().texture = texHirUgro[0];
                            goHirSzem[0].GetComponent<GUITexture>().pixelInset = newRect(csusziX + 1, csusziY + 61 + parTav, 56, 56);
                        }
                    }
                }
            } else if (aktHirTipusa == (int)eszkozok.HirekHirTipusa.ujmission) {
                goHirKekPirosCsik.GetComponent<GUITexture>().texture = texKekPirosCsik[1];
                goHirSzem[0].GetComponent<GUITexture>().texture = texHirUgro[1];
                goHirSzem[0].GetComponent<GUITexture>().pixelInset = newRect(csusziX + 1, csusziY + 61 + parTav, 56, 56);
                goHirSzoveg[0].GetComponent<GUIText>().text = languageJajNeMa.strHirekUjmissionok[nyelv][0];
                goHirSzoveg[1].GetComponent<GUIText>().material.color = Color.black;
                goHirSzoveg[1].GetComponent<GUIText>().pixelOffset = newVector2(csusziX + 10, csusziY + 36);
                goHirSzoveg[1].GetComponent<GUIText>().text = languageJajNeMa.strHirekUjmissionok[nyelv][0] +".\n" +
                    languageJajNeMa.strHirekUjmissionok[nyelv][1] + int.Parse(aktHirAdatai[4]) + "\n" +
                    languageJajNeMa.strHirekMissionteljesitve[nyelv][1] + NewBehaviourScript.moneyStr(int.Parse(aktHirAdatai[5]), false);
            } else if (aktHirTipusa == (int)eszkozok.HirekHirTipusa.missiontelsikejve) {
                goHirKekPirosCsik.GetComponent<GUITexture>().texture = texKekPirosCsik[1];
                goHirSzem[0].GetComponent<GUITexture>().texture = texHirUgro[1];
                goHirSzem[0].GetComponent<GUITexture>().pixelInset = newRect(csusziX + 1, csusziY + 61 + parTav, 56, 56);
                goHirSzoveg[0].GetComponent<GUIText>().text = languageJajNeMa.strHirekMissionteljesitve[nyelv][0];
                goHirKozepsFoKepek[0].GetComponent<GUITexture>().pixelInset = 
                    newRect(csusziX + (csusziSzel / 2) + 60 + 36, csusziY + 3, 60, 70);
                goHirKozepsFoKepek[0].GetComponent<GUITexture>().texture = texFoKepecskek[7];
                goHirSzoveg[1].GetComponent<GUIText>().material.color = Color.black;
                goHirSzoveg[1].GetComponent<GUIText>().pixelOffset = newVector2(csusziX + 10, csusziY + 22);
                goHirSzoveg[1].GetComponent<GUIText>().text = languageJajNeMa.strHirekMissionteljesitve[nyelv][1] + NewBehaviourScript.moneyStr(int.Parse(aktHirAdatai[5]), false);
                goHirSzoveg[2].GetComponent<GUIText>().pixelOffset = newVector2(csusziX + 10, csusziY + 50);
                goHirSzoveg[2].GetComponent<GUIText>().text = languageJajNeMa.strHirekMissionteljesitve[nyelv][0] + "!";
            }
	}
}
