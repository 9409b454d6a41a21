/*
 * Drives the depot screen once per physics step. It places and spins the 3D preview of the chosen
 * vehicle type, runs the tutorial's step gating, the error message and the banner, and turns one
 * pointer (a single touch or the left mouse button) into depot actions. Each press passes through
 * three phases that share fields. The first contact step (touchNow false) hit-tests buttons and
 * performs exit, sell, copy, buy or upgrade. Held steps scroll the type list or the vehicle list,
 * or carry a train element. The release step commits tap selections, applies scroll inertia and
 * drops a carried element. Train positions are packed as train index * maximalisVonatHossz + slot.
 */
using UnityEngine;

public partial class DepoScript : MonoBehaviour {
	
	/// <summary>
	/// Several sections return early, so their order matters. The bank check stops everything. The
	/// preview animation runs before the depot null check can end the step. The tutorial auto
	/// scroll and many first-contact handlers return before the bookkeeping at the end of the press
	/// block. A return taken during a press before touchNow is set makes the next step treat the
	/// same press as a new first contact.
	/// </summary>
	private void FixedUpdate () {

		// The component is looked up only while the cached field is still null. The method
		// therefore needs a virtualBankScript on the same GameObject; without one, the enabled
		// check below throws.
		if (myVBS == null) {
			myVBS = GetComponent<virtualBankScript>();
		}

		// While the bank component is enabled the depot screen is frozen: the preview does not
		// move, updateFelszalloSzamok is not called and no input is read. Button 6 further down
		// switches the bank on, which is how this early return is reached.
		if (myVBS.enabled) return;

		// Once adatokatAtvette is set, the four preview roots share one world anchor that is
		// recomputed every step. Horizontally the screen point sits at a fixed pixel offset from
		// the right edge of the properties panel. Vertically it sits at the middle of that panel,
		// flipped against kepernyoMagassag because ScreenToWorldPoint expects pixels counted from
		// the bottom. Both axes are scaled by float2015, and -10 is passed as the depth.
		if (adatokatAtvette) {
			var a = GameObject.Find("depoCamera").GetComponent<Camera>().ScreenToWorldPoint(new Vector3((kirajzolasElcsusztatoX+ jobbAlsoCsucsokTulajdonsagok.x - 161 + 80) * float2015, (kepernyoMagassag - (kirajzolasElcsusztatoY + balFelsoCsucsokTulajdonsagok.y + (jobbAlsoCsucsokTulajdonsagok.y - balFelsoCsucsokTulajdonsagok.y) / 2)) * float2015, -10));

			// All four roots move together. Which vehicle actually shows is decided by the
			// Renderer toggling in the release branch, not by position.
			buszP.transform.position = a;
			vonatP.transform.position = a;
			hajoP.transform.position = a;
			repuloP.transform.position = a;
		}

		// This call comes before the aktualisDepo null check, so updateFelszalloSzamok is called
		// even when no depot is open.
		updateFelszalloSzamok();

		if (aktualisDepo == null) return;
		// Only the preview root that matches the depot type spins: type 0 uses vonatP, 1 buszP, 2
		// hajoP and 3 repuloP. Multiplying by Euler(0, 2, 0) on the left turns the model 2 degrees
		// about the world Y axis each fixed step. Any other type leaves every preview still.
		switch (aktualisDepo.type) {
			case 1: buszP.transform.rotation = Quaternion.Euler(0, 2, 0) * buszP.transform.rotation; break;
			case 0: vonatP.transform.rotation = Quaternion.Euler(0, 2, 0) * vonatP.transform.rotation; break;
			case 2: hajoP.transform.rotation = Quaternion.Euler(0, 2, 0) * hajoP.transform.rotation; break;
			case 3: repuloP.transform.rotation = Quaternion.Euler(0, 2, 0) * repuloP.transform.rotation; break;
			default: break;
		}

		// In the tutorial, alfahozErtek2 runs -11, -10 … 10 and then wraps back to -11, a 22 step
		// cycle. At step 20 the type list scrolls itself up by 5 pixels per step, and the return
		// ignores all input. Starting from 0 it takes 59 steps to get below -290, because 58 steps
		// give exactly -290. The tutorial then moves on to step 30.
		if (NewBehaviourScript.tutorialbanVagyunk) { //tehát tutoriálban.
			alfahozErtek2++;
			if (alfahozErtek2 == 11) alfahozErtek2 = -11;
			if (tutDepoLepAzon == 20) {
				teljesEltolasTipus -= 5;
				if (teljesEltolasTipus < (-(290))) {
					tutDepoLepAzon = 30;
					alfahozErtek2 = -11;
				}
				return;
			}
		}

		// While an error code is set (-1 means none), hangotDepoba(4) is called on the first step
		// only, because the counter is still 0 then.
		if (hibaUzenetAzon != -1) {
			if (hibaUzenethezSzamlalo == 0) {
				NewBehaviourScript.hangotDepoba(4);
			}
			// This is the same pointer test as the main handler below: at most one touch and the
			// left mouse button down. Two or more touches count as released.
			if (Input.touchCount <= 1 && Input.GetMouseButton(0)) {
				var keres = touchPosNowIgazitasa(Input.mousePosition);
				if (!touchNow) {
					// The close zone is the top-right 50 by 50 pixel square of a 364 by 82 box
					// centred on the screen. With kepernyoSzelesseg 1024 the box starts at x 330,
					// so the zone spans x 644 to 694. In y it runs 50 pixels down from
					// (kepernyoMagassag - 82) / 2. Closing sets touchNow, so the same press does
					// not also trigger a button underneath.
					if (keres.x > (kepernyoSzelesseg - 364) / 2 + 364 - 50 && keres.x < (kepernyoSzelesseg - 364) / 2 + 364 && keres.y > (kepernyoMagassag - 82) / 2 && keres.y < (kepernyoMagassag - 82) / 2 + 50) {
						hibaUzenetAzon = -1;
						hibaUzenethezSzamlalo = 0;
						touchNow = true;
					}
				}
			} else {
				touchNow = false;
			}
			// Without a tap the message closes by itself. The counter rises every step, and the
			// step that takes it to 71 clears the code, so the message stays for 71 fixed steps.
			hibaUzenethezSzamlalo++;
			if (hibaUzenethezSzamlalo > 70) {
				hibaUzenetAzon = -1;
				hibaUzenethezSzamlalo = 0;
			}
		}

		// The banner takes input only while a texture is loaded. Unlike the other sections it
		// flips the mouse y against Screen.height directly instead of calling
		// touchPosNowIgazitasa, so bannerGomb rectangles are tested in raw top-down screen pixels.
		if (bannerTexture != null) {//ha van banner.
			if (Input.touchCount <= 1 && Input.GetMouseButton(0)) {//ha van egy touch, vagy, ha nincs touch, de egéren kattintunk.
				var keres = (Vector2)Input.mousePosition;
				keres.y = Screen.height - keres.y;
				if (!touchNow) {
					// A hit opens the URL stored for bannerSzamlaloInt and marks the press as
					// handled. That keeps the main handler below from acting on the same first
					// contact.
					megnyomott = gombotKeres(bannerGomb, keres);
					if (megnyomott != -1) {
						Application.OpenURL(bannerOpenURLString[bannerSzamlaloInt]);
						
						touchNow = true;
						touchPosition = keres;
					}
				}
			} else {
				//nem vagyunk érintésben
				touchNow = false;
			}
		}

		// This is the main pointer state machine. The first branch runs while the pointer is down;
		// the else branch runs on every step without a press and does the release work. keres is
		// the position after touchPosNowIgazitasa, and every button rectangle below is tested
		// against it.
		if (Input.touchCount <= 1 && Input.GetMouseButton(0)) {//ha van egy touch, vagy, ha nincs touch, de egéren kattintunk.
			var keres = touchPosNowIgazitasa(Input.mousePosition);
			// Button actions fire only on the first contact of a press, so holding a finger on a
			// button does not repeat its action. Branches that end with touchNow = true consume
			// the press, and later held steps only scroll or drag.
			if (!touchNow) {

				// Each tutorial step accepts exactly one target. A press anywhere else returns
				// before touchNow is set, so nothing happens and the press is tested again on the
				// next step. A matching press advances the step and then falls through to the
				// normal handling below, so it also performs that button's usual action.
				if (NewBehaviourScript.tutorialbanVagyunk) { //tehát tutoriálban.
					// Step 0 wants type button 1 and step 30 wants type button 10; both are tested
					// with the type list scroll offset subtracted. Steps 10, 40, 50 and 60 each
					// want action button 4. Step 70 wants play button 0, which then reaches the
					// play handler further down.
					if (tutDepoLepAzon == 0) {
						if (gombotKeres(tipushozGombok, new Vector2(keres.x, keres.y - teljesEltolasTipus)) != 1) return;
						tutDepoLepAzon = 10;
					} else if (tutDepoLepAzon == 10) {
						if (gombotKeres(gombokHelye, keres) != 4) return;
						// Step 20 has no tap target. It is the automatic scroll near the top of
						// the method, which moves the tutorial on to 30.
						tutDepoLepAzon = 20;
					} else if (tutDepoLepAzon == 30) {
						if (gombotKeres(tipushozGombok, new Vector2(keres.x, keres.y - teljesEltolasTipus)) != 10) return;
						tutDepoLepAzon = 40;
					} else if (tutDepoLepAzon == 40) {
						if (gombotKeres(gombokHelye, keres) != 4) return;
						tutDepoLepAzon = 50;
					} else if (tutDepoLepAzon == 50) {
						if (gombotKeres(gombokHelye, keres) != 4) return;
						tutDepoLepAzon = 60;
					} else if (tutDepoLepAzon == 60) {
						if (gombotKeres(gombokHelye, keres) != 4) return;
						tutDepoLepAzon = 70;
					} else if (tutDepoLepAzon == 70) {
						if (gombotKeres(playGombok, new Vector2(keres.x - teljesEltolasJarmu.x, keres.y - teljesEltolasJarmu.y)) != 0) return;
					}
				}

				// While the sort dropdown is open it owns the whole first contact. A hit on an
				// option switches the sort key, resets both type list offsets to the top, re-sorts
				// the list, and cancels any pending type tap or scrolling. Any other tap only
				// closes the dropdown.
				if (rendezesValsztoLenyitva) {
					megnyomott = gombotKeres(rendezeshezGombok, keres);
					if (megnyomott != -1) {
						eltolasTipus = 0;
						teljesEltolasTipus = 0;
						rendezesAzon = megnyomott;
						jarmuRendezes(rendezesAzon, rendezesIrany);
						tipustAdataitKiirhatja = false;
						touchNow = true;
						jarmuvetScrollozhat = false;
						tipustScrollozhat = false;
						rendezesValsztoLenyitva = false;
						return;
					} else {
						rendezesValsztoLenyitva = false;
						return;
					}
				} else {
					// Button 0 of lenyiloEsIranyValtoGombok opens the dropdown. Button 1 flips
					// rendezesIrany between 0 and 1 ((0 + 1) % 2 = 1, (1 + 1) % 2 = 0) and
					// re-sorts. Neither returns, so the same tap is also tested against the action
					// buttons next.
					megnyomott = gombotKeres(lenyiloEsIranyValtoGombok, keres);
					if (megnyomott == 0) {
						rendezesValsztoLenyitva = true;
					} else if (megnyomott == 1) {
						rendezesIrany = (rendezesIrany + 1) % 2;
						jarmuRendezes(rendezesAzon, rendezesIrany);
					}

					// The action buttons in gombokHelye are: 0 exit, 1 sell the selected vehicle
					// or train element, 2 upgrade (no action here), 3 copy the selection, 4 buy
					// the chosen type or apply an upgrade, 5 sell a whole train, 6 switch on the
					// bank. These handlers set hibaUzenetAzon to 2 when lehetMegIlyetEpiteni
					// refuses and to 3 when nothing is selected.
					megnyomott = gombotKeres(gombokHelye, keres);
					if (megnyomott == 6 && vanHianyzo == true) {//ez a Visszavonás gomb megnympása, csak akkor lehet, ha a bank jelent meg, amikor nem volt net.
						GetComponent<virtualBankScript>().enabled = true;
						// virtualBankScript.create receives this DepoScript instance among its
						// arguments. Once the component is enabled, the check at the top of
						// FixedUpdate stops the depot from handling anything.
						virtualBankScript.create(aktualisDepo.type + 2, string.Empty, string.Empty, GetComponent<DepoScript>(), 0);
					} else if (megnyomott == 0) {//kilépés.
						// Leaving writes the local list back into a fresh akikEppIttVannak array
						// of NewBehaviourScript.MAXIMUMJARMUSZAM slots. Vehicles sold here are
						// therefore dropped, and unused slots stay null. The loop assumes
						// jarmuvekListaja.Count does not exceed that size. In type 0 depots each
						// train also gets vonatTombertekekBeallitasa with the depot position.
						aktualisDepo.akikEppIttVannak = new VelroVex.vechile[NewBehaviourScript.MAXIMUMJARMUSZAM];
						for (int i = 0; i < jarmuvekListaja.Count; i++) {
							aktualisDepo.akikEppIttVannak[i] = jarmuvekListaja[i];
							if (aktualisDepo.type == 0) {
								((VelroVex.vonat)aktualisDepo.akikEppIttVannak[i]).vonatTombertekekBeallitasa(aktualisDepo.position);
							}
						}
						// A null vehicle means leaving without sending anything out. The play
						// buttons further down pass the chosen vehicle instead.
						mostKilepunkADepobol(null, aktualisDepo.type);
						touchNow = true;
						return;
					} else if (megnyomott == 1) {//eladás.
						// Selling refunds the price in column 3 of jarmuTipusTulajdonsagai, scaled
						// by allapot as a percent and truncated to int: price 10000 at allapot 75
						// gives 7500. Money and column 11 of the yearly statistics rise by the
						// refund. jatekosVallalatErteke gains the refund and loses the full price,
						// a net drop of 2500 in that example.
						if (kivalasztottJarmuIndex != -1) {
							if (aktualisDepo.type != 0) {
								newFelszalloSzam(delPos, (int)(jarmuTipusTulajdonsagai[jarmuvekListaja[kivalasztottJarmuIndex].type][3] * jarmuvekListaja[kivalasztottJarmuIndex].allapot * 0.01f));
								NewBehaviourScript.hangotDepoba(16);
								NewBehaviourScript.jatekosPenze += (int)(jarmuTipusTulajdonsagai[jarmuvekListaja[kivalasztottJarmuIndex].type][3] * jarmuvekListaja[kivalasztottJarmuIndex].allapot * 0.01f);
								NewBehaviourScript.evesKivonatoltAdatok[0][11] += (int)(jarmuTipusTulajdonsagai[jarmuvekListaja[kivalasztottJarmuIndex].type][3] * jarmuvekListaja[kivalasztottJarmuIndex].allapot * 0.01f);
								NewBehaviourScript.jatekosVallalatErteke += (int)(jarmuTipusTulajdonsagai[jarmuvekListaja[kivalasztottJarmuIndex].type][3] * jarmuvekListaja[kivalasztottJarmuIndex].allapot * 0.01f);
								NewBehaviourScript.jatekosVallalatErteke -= jarmuTipusTulajdonsagai[jarmuvekListaja[kivalasztottJarmuIndex].type][3];
								// jarmuvetTorol is called while the index still points at the
								// vehicle, before RemoveAt shifts the list.
								myNewBehaviourScript.jarmuvetTorol(jarmuvekListaja[kivalasztottJarmuIndex], aktualisDepo.type);
								jarmuvekListaja.RemoveAt(kivalasztottJarmuIndex);
								NewBehaviourScript.visszavonasHossza = 0;
								penzFeliratFrissit();
							} else {
								// For trains, kivalasztottJarmuIndex packs train and slot: with
								// maximalisVonatHossz 8, index 19 is train 2, slot 3. Only that
								// one element is sold. Its price comes from its own type but is
								// scaled by the whole train's allapot.
								int a = kivalasztottJarmuIndex / maximalisVonatHossz;
								int b = kivalasztottJarmuIndex % maximalisVonatHossz;
								// Throughout this method, a type whose column 0 is not -1 is
								// treated as a locomotive. Selling one clears the train's traffic
								// and revenue counters.
								if (jarmuTipusTulajdonsagai[jarmuvekListaja[a].szerelvenyElemekTipusai[b]][0] != -1) {
									jarmuvekListaja[a].evesIdeiForgalom = 0;
									jarmuvekListaja[a].evesTavalyiForgalom = 0;
									jarmuvekListaja[a].eddigiTeljesBevetel = 0;
									jarmuvekListaja[a].tavalyiBevetel = 0;
									jarmuvekListaja[a].ideiBevetel = 0;
								}
								newFelszalloSzam(delPos, jarmuTipusTulajdonsagai[jarmuvekListaja[a].szerelvenyElemekTipusai[b]][3] * jarmuvekListaja[a].allapot * 0.01f);
								NewBehaviourScript.hangotDepoba(16);
								NewBehaviourScript.jatekosPenze += (int)(jarmuTipusTulajdonsagai[jarmuvekListaja[a].szerelvenyElemekTipusai[b]][3] * jarmuvekListaja[a].allapot * 0.01f);
								NewBehaviourScript.evesKivonatoltAdatok[0][11] += (int)(jarmuTipusTulajdonsagai[jarmuvekListaja[a].szerelvenyElemekTipusai[b]][3] * jarmuvekListaja[a].allapot * 0.01f);
								NewBehaviourScript.jatekosVallalatErteke += (int)(jarmuTipusTulajdonsagai[jarmuvekListaja[a].szerelvenyElemekTipusai[b]][3] * jarmuvekListaja[a].allapot * 0.01f);
								NewBehaviourScript.jatekosVallalatErteke -= jarmuTipusTulajdonsagai[jarmuvekListaja[a].szerelvenyElemekTipusai[b]][3];
								penzFeliratFrissit();
								NewBehaviourScript.visszavonasHossza = 0;
								// The later elements move one slot forward and the last slot
								// becomes -1, so a train stays packed from slot 0. The train is
								// deleted only when slot 0 is empty after the shift, which happens
								// when its last element was sold.
								for (int i = b; i < maximalisVonatHossz - 1; i++) {
									jarmuvekListaja[a].szerelvenyElemekTipusai[i] = jarmuvekListaja[a].szerelvenyElemekTipusai[i + 1];
								}
								jarmuvekListaja[a].szerelvenyElemekTipusai[maximalisVonatHossz - 1] = -1;
								if (jarmuvekListaja[a].szerelvenyElemekTipusai[0] == -1) {
									myNewBehaviourScript.jarmuvetTorol(jarmuvekListaja[a], aktualisDepo.type);
									jarmuvekListaja.RemoveAt(a);
								}
							}
						} else {
							// Pressing sell with no selection shows error 3. The reset steps after
							// it still run.
							hibaUzenetAzon = 3;
						}
						// After any sell the selection and upgrade mode are cleared, and the list
						// is re-sorted and its buttons rebuilt before the press is consumed. The
						// list changed under the old button indices.
						kivalasztottJarmuIndex = -1;
						upgradelhet = false;
						jarmuRendezes(rendezesAzon, rendezesIrany);
						jarmuGombokGeneral();
						touchNow = true;
						jarmuvetScrollozhat = false;
						tipustScrollozhat = false;
						return;
					} else if (megnyomott == 2) {//upgrade
						return;
					} else if (megnyomott == 3) {//vásárlás.
						// elozoDarab lets the code after the type branches tell whether a copy was
						// actually added, whichever branch ran.
						if (kivalasztottJarmuIndex != -1) {
							int elozoDarab = jarmuvekListaja.Count;
							// Copying a single vehicle passes the selected one to create and
							// charges its type's list price. The money test is strict: with
							// jatekosPenze 5000 and price 5000, elfogyottAPenzeHibauzenetHelyett
							// runs instead. Passing the money test but failing
							// lehetMegIlyetEpiteni gives error 2. A purchase lowers money and
							// column 1 of the yearly statistics by the price, and sends the
							// negative amount to newFelszalloSzam at copyPos.
							if (aktualisDepo.type == 1) {
								if (NewBehaviourScript.jatekosPenze > jarmuTipusTulajdonsagai[jarmuvekListaja[kivalasztottJarmuIndex].type][3]) {
									if (NewBehaviourScript.lehetMegIlyetEpiteni(aktualisDepo.type)) {
										var a = VelroVex.Bus.create(jarmuvekListaja[kivalasztottJarmuIndex].type, aktualisDepo.position, true, (VelroVex.Bus)jarmuvekListaja[kivalasztottJarmuIndex], 1);
										jarmuvekListaja.Add(a);
										myNewBehaviourScript.ujJarmuvetHozzaAd(a, aktualisDepo.type);
										NewBehaviourScript.visszavonasHossza = 0;
										newFelszalloSzam(copyPos, -1 * jarmuTipusTulajdonsagai[jarmuvekListaja[kivalasztottJarmuIndex].type][3]);
										NewBehaviourScript.jatekosPenze -= jarmuTipusTulajdonsagai[jarmuvekListaja[kivalasztottJarmuIndex].type][3];
										NewBehaviourScript.hangotDepoba(5);
										NewBehaviourScript.evesKivonatoltAdatok[0][1] -= jarmuTipusTulajdonsagai[jarmuvekListaja[kivalasztottJarmuIndex].type][3];
										penzFeliratFrissit();
									} else {
										hibaUzenetAzon = 2;
									}
								} else if (NewBehaviourScript.jatekosPenze <= jarmuTipusTulajdonsagai[jarmuvekListaja[kivalasztottJarmuIndex].type][3]) {
									elfogyottAPenzeHibauzenetHelyett();
								}
							}

							// This is the same sequence as the type 1 branch, for depot type 2
							// with VelroVex.Hajo.
							if (aktualisDepo.type == 2) {
								if (NewBehaviourScript.jatekosPenze > jarmuTipusTulajdonsagai[jarmuvekListaja[kivalasztottJarmuIndex].type][3]) {
									if (NewBehaviourScript.lehetMegIlyetEpiteni(aktualisDepo.type)) {
										var a = VelroVex.Hajo.create(jarmuvekListaja[kivalasztottJarmuIndex].type, aktualisDepo.position, true, (VelroVex.Hajo)jarmuvekListaja[kivalasztottJarmuIndex], 1);
										jarmuvekListaja.Add(a);
										myNewBehaviourScript.ujJarmuvetHozzaAd(a, aktualisDepo.type);
										NewBehaviourScript.visszavonasHossza = 0;
										newFelszalloSzam(copyPos, -1 * jarmuTipusTulajdonsagai[jarmuvekListaja[kivalasztottJarmuIndex].type][3]);
										NewBehaviourScript.jatekosPenze -= jarmuTipusTulajdonsagai[jarmuvekListaja[kivalasztottJarmuIndex].type][3];
										NewBehaviourScript.hangotDepoba(5);
										NewBehaviourScript.evesKivonatoltAdatok[0][1] -= jarmuTipusTulajdonsagai[jarmuvekListaja[kivalasztottJarmuIndex].type][3];
										penzFeliratFrissit();
									} else {
										hibaUzenetAzon = 2;
									}
								} else if (NewBehaviourScript.jatekosPenze <= jarmuTipusTulajdonsagai[jarmuvekListaja[kivalasztottJarmuIndex].type][3]) {
									elfogyottAPenzeHibauzenetHelyett();
								}
							}

							// This is the same sequence as the type 1 branch, for depot type 3
							// with VelroVex.AirPlane.
							if (aktualisDepo.type == 3) {
								if (NewBehaviourScript.jatekosPenze > jarmuTipusTulajdonsagai[jarmuvekListaja[kivalasztottJarmuIndex].type][3]) {
									if (NewBehaviourScript.lehetMegIlyetEpiteni(aktualisDepo.type)) {
										var a = VelroVex.AirPlane.create(jarmuvekListaja[kivalasztottJarmuIndex].type, aktualisDepo.position, true, (VelroVex.AirPlane)jarmuvekListaja[kivalasztottJarmuIndex], 1);
										jarmuvekListaja.Add(a);
										myNewBehaviourScript.ujJarmuvetHozzaAd(a, aktualisDepo.type);
										NewBehaviourScript.visszavonasHossza = 0;
										newFelszalloSzam(copyPos, -1 * jarmuTipusTulajdonsagai[jarmuvekListaja[kivalasztottJarmuIndex].type][3]);
										NewBehaviourScript.jatekosPenze -= jarmuTipusTulajdonsagai[jarmuvekListaja[kivalasztottJarmuIndex].type][3];
										NewBehaviourScript.hangotDepoba(5);
										NewBehaviourScript.evesKivonatoltAdatok[0][1] -= jarmuTipusTulajdonsagai[jarmuvekListaja[kivalasztottJarmuIndex].type][3];
										penzFeliratFrissit();
									} else {
										hibaUzenetAzon = 2;
									}
								} else if (NewBehaviourScript.jatekosPenze <= jarmuTipusTulajdonsagai[jarmuvekListaja[kivalasztottJarmuIndex].type][3]) {
									elfogyottAPenzeHibauzenetHelyett();
								}
							}

							// A train copy costs the sum of column 3 over all non-empty slots: a
							// locomotive at 20000 and two wagons at 3000 each cost 26000. The
							// money and build checks are combined here, so error 2 appears only
							// when money suffices but lehetMegIlyetEpiteni refuses.
							if (aktualisDepo.type == 0) {
								int b = 0;
								int e = kivalasztottJarmuIndex / maximalisVonatHossz;
								int k = kivalasztottJarmuIndex % maximalisVonatHossz;
								for (int i = 0; i < maximalisVonatHossz; i++) {
									if (jarmuvekListaja[e].szerelvenyElemekTipusai[i] != -1) {
										b += jarmuTipusTulajdonsagai[jarmuvekListaja[e].szerelvenyElemekTipusai[i]][3];
									}
								}
								if (NewBehaviourScript.jatekosPenze > b && NewBehaviourScript.lehetMegIlyetEpiteni(aktualisDepo.type)) {
									// The new train is created from train e's slot type array,
									// with train e passed as the template argument.
									var a = VelroVex.vonat.create(jarmuvekListaja[e].szerelvenyElemekTipusai, aktualisDepo.position, true, (VelroVex.vonat)jarmuvekListaja[e], 1);
									jarmuvekListaja.Add(a);
									myNewBehaviourScript.ujJarmuvetHozzaAd(a, aktualisDepo.type);
									NewBehaviourScript.visszavonasHossza = 0;
									newFelszalloSzam(copyPos, -1 * b);
									NewBehaviourScript.jatekosPenze -= b;
									NewBehaviourScript.hangotDepoba(5);
									NewBehaviourScript.evesKivonatoltAdatok[0][1] -= b;
									penzFeliratFrissit();

									// This call comes only after ujJarmuvetHozzaAd and the payment
									// for the new train.
									a.hereIsTheStationListUseItWisely();

								} else if (NewBehaviourScript.jatekosPenze <= b) {
									elfogyottAPenzeHibauzenetHelyett();
								} else {
									hibaUzenetAzon = 2;
								}
							}


							// After a successful copy, the newest vehicle is selected. For trains that is
							// slot 0 of the last train, and the screen goes straight into upgrade
							// mode with the type choice and the train preview cleared.
							if (jarmuvekListaja.Count > elozoDarab && aktualisDepo.type != 0) {
								kivalasztottJarmuIndex = jarmuvekListaja.Count - 1;
								upgradelhet = false;
							} else if (jarmuvekListaja.Count > elozoDarab) {
								kivalasztottJarmuIndex = (jarmuvekListaja.Count - 1) * maximalisVonatHossz;
								upgradelhet = true;
								// upgradehezSzures runs before kivalasztottTipus is cleared. The
								// release branch uses the same order when a locomotive is tapped.
								upgradehezSzures();
								kivalasztottTipus = -1;
								teljesEltolasTipus = 0;
								// With no type chosen, every Renderer under vonatP is hidden, so
								// the train preview stays empty until another type is tapped.
								foreach (var b in vonatP.transform.GetComponentsInChildren<Transform>() as Transform[]) {
									if (b.GetComponent<Renderer>() != null){
										b.GetComponent<Renderer>().enabled = false;
									}
								}
							}
						} else {
							// Error 3 here means nothing was selected to copy.
							hibaUzenetAzon = 3;
						}
						// The buttons are rebuilt and the press is consumed whether or not the
						// copy succeeded.
						jarmuGombokGeneral();
						touchNow = true;
						jarmuvetScrollozhat = false;
						tipustScrollozhat = false;
						return;
					} else if (megnyomott == 4 && kivalasztottTipus != -1) {
						if (aktualisDepo.type != 0) {
							
							if (kivalasztottTipus != -1) {
								// This uses the same strict money test as copying: the price must
								// be below jatekosPenze, and equality counts as too little.
								if (NewBehaviourScript.jatekosPenze > jarmuTipusTulajdonsagai[kivalasztottTipus][3]) {
									if (NewBehaviourScript.lehetMegIlyetEpiteni(aktualisDepo.type)) {
										if (aktualisDepo.type == 1) {
											var a = VelroVex.Bus.create(kivalasztottTipus, aktualisDepo.position, true, null, 1);
											jarmuvekListaja.Add(a);
											myNewBehaviourScript.ujJarmuvetHozzaAd(a, aktualisDepo.type);
											NewBehaviourScript.visszavonasHossza = 0;
											newFelszalloSzam(buyPos, -1 * jarmuTipusTulajdonsagai[kivalasztottTipus][3]);
											NewBehaviourScript.jatekosPenze -= jarmuTipusTulajdonsagai[kivalasztottTipus][3];
											NewBehaviourScript.hangotDepoba(5);
											NewBehaviourScript.evesKivonatoltAdatok[0][1] -= jarmuTipusTulajdonsagai[kivalasztottTipus][3];
											penzFeliratFrissit();
										} else if (aktualisDepo.type == 2) {
											var a = VelroVex.Hajo.create(kivalasztottTipus, aktualisDepo.position, true, null, 1);
											jarmuvekListaja.Add(a);
											myNewBehaviourScript.ujJarmuvetHozzaAd(a, aktualisDepo.type);
											NewBehaviourScript.visszavonasHossza = 0;
											newFelszalloSzam(buyPos, -1 * jarmuTipusTulajdonsagai[kivalasztottTipus][3]);
											NewBehaviourScript.jatekosPenze -= jarmuTipusTulajdonsagai[kivalasztottTipus][3];
											NewBehaviourScript.hangotDepoba(5);
											NewBehaviourScript.evesKivonatoltAdatok[0][1] -= jarmuTipusTulajdonsagai[kivalasztottTipus][3];
											penzFeliratFrissit();
										} else if (aktualisDepo.type == 3) {
											var a = VelroVex.AirPlane.create(kivalasztottTipus, aktualisDepo.position, true, null, 1);
											jarmuvekListaja.Add(a);
											myNewBehaviourScript.ujJarmuvetHozzaAd(a, aktualisDepo.type);
											NewBehaviourScript.visszavonasHossza = 0;
											newFelszalloSzam(buyPos, -1 * jarmuTipusTulajdonsagai[kivalasztottTipus][3]);
											NewBehaviourScript.jatekosPenze -= jarmuTipusTulajdonsagai[kivalasztottTipus][3];
											NewBehaviourScript.hangotDepoba(5);
											NewBehaviourScript.evesKivonatoltAdatok[0][1] -= jarmuTipusTulajdonsagai[kivalasztottTipus][3];
											penzFeliratFrissit();
										}
									} else {
										hibaUzenetAzon = 2;
									}
								} else {
									elfogyottAPenzeHibauzenetHelyett();
								}
							} else {
								hibaUzenetAzon = 3;
							}
						} else if (upgradelhet) {
							if (kivalasztottTipus != -1 && NewBehaviourScript.jatekosPenze > upgradesAr) {
								newFelszalloSzam(buyPos, -1 * upgradesAr);
								NewBehaviourScript.jatekosPenze -= upgradesAr;
								NewBehaviourScript.evesKivonatoltAdatok[0][1] -= upgradesAr;
								NewBehaviourScript.hangotDepoba(5);
								penzFeliratFrissit();
								// The new type replaces the element in place. allapot is reset
								// from column 2 of VelroVex.vonat.vonatTipusTulajdonsagai for that
								// type.
								jarmuvekListaja[kivalasztottJarmuIndex / maximalisVonatHossz].szerelvenyElemekTipusai[kivalasztottJarmuIndex % maximalisVonatHossz] = kivalasztottTipus;
								jarmuvekListaja[kivalasztottJarmuIndex / maximalisVonatHossz].allapot = VelroVex.vonat.vonatTipusTulajdonsagai[kivalasztottTipus][2];
								NewBehaviourScript.visszavonasHossza = 0;
								// Leaving upgrade mode and re-sorting makes the list show the
								// replaced element.
								upgradelhet = false;
								jarmuRendezes(rendezesAzon, rendezesIrany);
							} else if (kivalasztottTipus == -1) {
								hibaUzenetAzon = 3;
							} else {
								elfogyottAPenzeHibauzenetHelyett();
							}
						} else if (kivalasztottTipus != -1 && NewBehaviourScript.jatekosPenze > jarmuTipusTulajdonsagai[kivalasztottTipus][3]) {
							if (jarmuTipusTulajdonsagai[kivalasztottTipus][0] != -1 && NewBehaviourScript.lehetMegIlyetEpiteni(aktualisDepo.type)) {
								// A new train is started when nothing is selected, when the
								// selected train already has a locomotive in slot 0, or when its
								// last slot is full. Otherwise the locomotive goes to the front of
								// the selected train, which then has a wagon in slot 0 and a free
								// last slot.
								if (kivalasztottJarmuIndex == -1 || jarmuTipusTulajdonsagai[jarmuvekListaja[kivalasztottJarmuIndex / maximalisVonatHossz].szerelvenyElemekTipusai[0]][0] != -1 || jarmuvekListaja[kivalasztottJarmuIndex / maximalisVonatHossz].szerelvenyElemekTipusai[maximalisVonatHossz - 1] != -1) {
									// The new train has the locomotive in slot 0 and -1 in every
									// other slot.
									int[] a = new int[maximalisVonatHossz];
									int j;
									for (j = 0; j < maximalisVonatHossz; j++) {
										a[j] = -1;
									}
									a[0] = kivalasztottTipus;
									var b = VelroVex.vonat.create(a, aktualisDepo.position, true, null, 1);
									jarmuvekListaja.Add(b);
									myNewBehaviourScript.ujJarmuvetHozzaAd(b, aktualisDepo.type);
									NewBehaviourScript.visszavonasHossza = 0;
									newFelszalloSzam(buyPos, -1 * jarmuTipusTulajdonsagai[kivalasztottTipus][3]);
									NewBehaviourScript.jatekosPenze -= jarmuTipusTulajdonsagai[kivalasztottTipus][3];
									NewBehaviourScript.hangotDepoba(5);
									NewBehaviourScript.evesKivonatoltAdatok[0][1] -= jarmuTipusTulajdonsagai[kivalasztottTipus][3];
									penzFeliratFrissit();
									// The selection moves to slot 0 of the new last train: with
									// three trains and maximalisVonatHossz 8 that is index 16.
									kivalasztottJarmuIndex = (jarmuvekListaja.Count - 1) * maximalisVonatHossz;
								} else {
									// With j at 0, the locomotive lands in slot 0 and every
									// element shifts one slot back. The last slot was checked to
									// be empty above, so no element is lost.
									int a = kivalasztottJarmuIndex / maximalisVonatHossz;
									int j = 0;
									for (; (j - 1 > 0) && (jarmuvekListaja[a].szerelvenyElemekTipusai[j - 1] == -1); j--) { }
									for (int i = maximalisVonatHossz - 1; i > j; i--) {
										jarmuvekListaja[a].szerelvenyElemekTipusai[i] = jarmuvekListaja[a].szerelvenyElemekTipusai[i - 1];
									}
									jarmuvekListaja[a].szerelvenyElemekTipusai[j] = kivalasztottTipus;
									NewBehaviourScript.visszavonasHossza = 0;
									newFelszalloSzam(buyPos, -1 * jarmuTipusTulajdonsagai[kivalasztottTipus][3]);
									NewBehaviourScript.jatekosPenze -= jarmuTipusTulajdonsagai[kivalasztottTipus][3];
									NewBehaviourScript.hangotDepoba(5);
									NewBehaviourScript.evesKivonatoltAdatok[0][1] -= jarmuTipusTulajdonsagai[kivalasztottTipus][3];
									penzFeliratFrissit();
									// The selection is packed again as train * maximalisVonatHossz
									// + slot.
									kivalasztottJarmuIndex = a * maximalisVonatHossz + j;
								}
							} else if (jarmuvekListaja.Count != 0 && jarmuTipusTulajdonsagai[kivalasztottTipus][0] == -1) {
								if(kivalasztottJarmuIndex == -1) kivalasztottJarmuIndex = (jarmuvekListaja.Count - 1) * maximalisVonatHossz;
								int a = kivalasztottJarmuIndex / maximalisVonatHossz;
								bool van = false;
								for (int i = 0; i < maximalisVonatHossz && !van; i++) {
									if (jarmuvekListaja[a].szerelvenyElemekTipusai[i] == -1) {
										jarmuvekListaja[a].szerelvenyElemekTipusai[i] = kivalasztottTipus;
										van = true;
										kivalasztottJarmuIndex = a * maximalisVonatHossz + i;
									}
								}
								if (!van) {
									hibaUzenetAzon = 5; //nincs hely a kocsinak.
								} else {
									NewBehaviourScript.visszavonasHossza = 0;
									newFelszalloSzam(buyPos, -1 * jarmuTipusTulajdonsagai[kivalasztottTipus][3]);
									NewBehaviourScript.jatekosPenze -= jarmuTipusTulajdonsagai[kivalasztottTipus][3];
									NewBehaviourScript.hangotDepoba(5);
									NewBehaviourScript.evesKivonatoltAdatok[0][1] -= jarmuTipusTulajdonsagai[kivalasztottTipus][3];
									penzFeliratFrissit();
								}
							} else if (jarmuvekListaja.Count == 0 && jarmuTipusTulajdonsagai[kivalasztottTipus][0] == -1) {
								hibaUzenetAzon = 6; //mozdony nélkül nem lehet.
							}
						} else if (kivalasztottTipus == -1) {
							hibaUzenetAzon = 3;
						} else if (NewBehaviourScript.jatekosPenze <= jarmuTipusTulajdonsagai[kivalasztottTipus][3]) {
							elfogyottAPenzeHibauzenetHelyett();
						}
						// Like copy, buy always rebuilds the buttons and consumes the press.
						jarmuGombokGeneral();
						touchNow = true;
						jarmuvetScrollozhat = false;
						tipustScrollozhat = false;
						return;
					} else if (megnyomott == 5 && aktualisDepo.type == 0) {
						int b = 0;
						// e and k are computed before the -1 check. C# integer division truncates
						// toward zero, so index -1 gives e 0 and k -1; neither is used unless a
						// selection exists.
						int e = kivalasztottJarmuIndex / maximalisVonatHossz;
						int k = kivalasztottJarmuIndex % maximalisVonatHossz;
						if (kivalasztottJarmuIndex != -1 && aktualisDepo.type == 0) {
							for(int i = 0; i < maximalisVonatHossz; i++) {
								if(jarmuvekListaja[e].szerelvenyElemekTipusai[i] != -1) {
									b += jarmuTipusTulajdonsagai[jarmuvekListaja[e].szerelvenyElemekTipusai[i]][3];
								}
							}
							newFelszalloSzam(del2Pos, (int)(b * jarmuvekListaja[e].allapot * 0.01f));
							NewBehaviourScript.jatekosPenze += (int)(b * jarmuvekListaja[e].allapot * 0.01f);
							NewBehaviourScript.hangotDepoba(16);
							NewBehaviourScript.evesKivonatoltAdatok[0][11] += (int)(b * jarmuvekListaja[e].allapot * 0.01f);
							NewBehaviourScript.jatekosVallalatErteke += (int)(b * jarmuvekListaja[e].allapot * 0.01f);
							NewBehaviourScript.jatekosVallalatErteke -= b;
							penzFeliratFrissit();

							// The train is passed to jarmuvetTorol and then removed by the same
							// list index.
							myNewBehaviourScript.jarmuvetTorol(jarmuvekListaja[kivalasztottJarmuIndex / maximalisVonatHossz], aktualisDepo.type);
							jarmuvekListaja.RemoveAt(kivalasztottJarmuIndex / maximalisVonatHossz);
							NewBehaviourScript.visszavonasHossza = 0;
						} else if (kivalasztottJarmuIndex == -1) {
							hibaUzenetAzon = 3;
						} else {
							hibaUzenetAzon = 2;
						}
						// After a whole-train sale the buttons are rebuilt, upgrade mode and the
						// selection are cleared, and the list is re-sorted, because list indices
						// have shifted.
						jarmuGombokGeneral();
						upgradelhet = false;
						kivalasztottJarmuIndex = -1;
						jarmuRendezes(rendezesAzon, rendezesIrany);
						touchNow = true;
						jarmuvetScrollozhat = false;
						tipustScrollozhat = false;
						return;
					}

				}

				// This is the type list hit area. Its bottom edge applies only when a type is
				// chosen and hasznaltDeviceType is neither 2 nor 3. Button rectangles are in
				// unscrolled list coordinates, so the scroll offset (0 or negative) is subtracted
				// from y: scrolled to -120, a tap at y 300 tests 420.
				if (keres.x > balFelsoCsucsokTipusok.x && keres.x < jobbAlsoCsucsokTipusok.x && (keres.y < jobbAlsoCsucsokTipusok.y || kivalasztottTipus == -1 || hasznaltDeviceType == 2 || hasznaltDeviceType == 3) && keres.y > balFelsoCsucsokTipusok.y) {
					megnyomott = gombotKeres(tipushozGombok, new Vector2(keres.x, keres.y - teljesEltolasTipus));
					// Only indices below rendezendoDb count, because upgrade mode can filter the
					// list. The tap is not committed yet; it becomes a selection on release unless
					// the finger moves first.
					if (megnyomott != -1 && tipustValasztott == false && megnyomott < rendezendoDb) {
						jarmuvetScrollozhat = false;
						jarmuvetValasztott = false;
						tipustScrollozhat = true;
						tipustValasztott = true;
						megnyomottTipus = megnyomott;
						// Returning leaves touchNow false, so the next held step comes back here.
						// tipustValasztott now fails the test above, so that step runs on to
						// record touchPosition and set touchNow, and later steps scroll.
						return;
					}
				} else {
					// A press outside the type list area stops any type list scrolling, including
					// inertia left over from an earlier release.
					tipustScrollozhat = false;
				}

				// This is the vehicle list hit area. Its bottom edge is the properties panel while
				// no type is chosen, and the vehicle panel otherwise. Both button sets are tested
				// with the two-axis scroll offset subtracted.
				if (keres.x > balFelsoCsucsokJarmuvek.x && keres.x < jobbAlsoCsucsokJarmuvek.x && ((kivalasztottTipus == -1 && keres.y < jobbAlsoCsucsokTulajdonsagok.y) || (kivalasztottTipus != -1 && keres.y < jobbAlsoCsucsokJarmuvek.y)) && keres.y > balFelsoCsucsokJarmuvek.y) {
					megnyomott = gombotKeres(playGombok, new Vector2(keres.x - teljesEltolasJarmu.x, keres.y - teljesEltolasJarmu.y));
					// A play button sends that vehicle out. The list is written back into the
					// depot exactly as for the exit button, then mostKilepunkADepobol receives
					// jarmuvekListaja[megnyomott].
					if (megnyomott != -1) {
						NewBehaviourScript.visszavonasHossza = 0;
						aktualisDepo.akikEppIttVannak = new VelroVex.vechile[NewBehaviourScript.MAXIMUMJARMUSZAM];
						for (int i = 0; i < jarmuvekListaja.Count; i++) {
							aktualisDepo.akikEppIttVannak[i] = jarmuvekListaja[i];
							if (aktualisDepo.type == 0) {
								((VelroVex.vonat)aktualisDepo.akikEppIttVannak[i]).vonatTombertekekBeallitasa(aktualisDepo.position);
							}
						}
						if (aktualisDepo.type != 0) {
							mostKilepunkADepobol(jarmuvekListaja[megnyomott], aktualisDepo.type);
						} else {
							mostKilepunkADepobol(jarmuvekListaja[megnyomott], aktualisDepo.type);
						}
						touchNow = true;
						return;
					} else {
						// A vehicle button starts a pending selection and a possible long press:
						// fixedSzam counts held steps from 0, and the carried element offset is
						// cleared. Like the type tap, the return leaves touchNow false for one
						// more first-contact step.
						megnyomott = gombotKeres(jarmuvekhezGombok, new Vector2(keres.x - teljesEltolasJarmu.x, keres.y - teljesEltolasJarmu.y));
						if (megnyomott != -1 && jarmuvetValasztott == false) {
							fixedSzam = 0;
							mozgatottElemElmozditasa = new Vector2(0, 0);
							tipustScrollozhat = false;
							tipustValasztott = false;
							jarmuvetScrollozhat = true;
							jarmuvetValasztott = true;
							megnyomottJarmu = megnyomott;
							return;
						} else if (upgradelhet) {
							upgradelhet = false;
							jarmuRendezes(rendezesAzon, rendezesIrany);
						}
					}
				}
			} else {
				// For a type list drag, keres minus touchPosition is the movement since the
				// previous step, because touchPosition is updated at the end of every held step.
				// Any vertical movement cancels the pending type tap.
				if (tipustScrollozhat) {
					//tipuslistagörgetés, hogy pozícióalapon működjön az elcsúszás.
					touchMoveVector = keres - touchPosition;
					if (touchMoveVector.y != 0) tipustValasztott = false;
					eltolasTipus = touchMoveVector.y;
					teljesEltolasTipus += eltolasTipus;
					// The offset stays between 0 and -(rendezendoDb - listaDbElferEgyszerreTipus +
					// 1) * tipusElemMagassag, and is pinned to 0 when all types fit. With 12
					// types, 5 visible and 60 pixel rows, the range is 0 to -480.
					if (-teljesEltolasTipus < 0 || rendezendoDb < listaDbElferEgyszerreTipus) {
						teljesEltolasTipus = 0;
					} else if (-teljesEltolasTipus > (rendezendoDb - listaDbElferEgyszerreTipus + 1) * tipusElemMagassag) {
						teljesEltolasTipus = -((rendezendoDb - listaDbElferEgyszerreTipus + 1) * tipusElemMagassag);
					}
				} else if (jarmuvetScrollozhat) {
					// fixedSzam counts held steps on the vehicle list. On exactly the 30th step,
					// in a type 0 depot with the tap still pending on a non-empty slot, that
					// element is lifted out of its train.
					fixedSzam++;
					if (fixedSzam == 30 && megnyomottJarmu != -1 && jarmuvetValasztott && aktualisDepo.type == 0 && jarmuvekListaja[megnyomottJarmu / maximalisVonatHossz].szerelvenyElemekTipusai[megnyomottJarmu % maximalisVonatHossz] != -1) {
						int hh = megnyomottJarmu / maximalisVonatHossz;
						int ii = megnyomottJarmu % maximalisVonatHossz;
						jarmuvetValasztott = false;
						// The button rectangle and the element's type are saved for drawing and
						// dropping the carried element. The train's later elements shift forward
						// over the gap, and the last slot becomes -1. The selection and upgrade
						// mode are cleared, and jarmuvetValasztott false stops the release from
						// also selecting the slot.
						mozgatottElem[0] = jarmuvekhezGombok[megnyomottJarmu][0];
						mozgatottElem[1] = jarmuvekhezGombok[megnyomottJarmu][1];
						mozgatottElem[2] = jarmuvekhezGombok[megnyomottJarmu][2];
						mozgatottElem[3] = jarmuvekhezGombok[megnyomottJarmu][3];
						mozgatottElemtipusa = jarmuvekListaja[hh].szerelvenyElemekTipusai[ii];
						NewBehaviourScript.visszavonasHossza = 0;
						for (int i = ii; i < maximalisVonatHossz - 1; i++) {
							jarmuvekListaja[hh].szerelvenyElemekTipusai[i] = jarmuvekListaja[hh].szerelvenyElemekTipusai[i + 1];
						}
						jarmuvekListaja[hh].szerelvenyElemekTipusai[maximalisVonatHossz - 1] = -1;
						kivalasztottJarmuIndex = -1;
						upgradelhet = false;
					} else {
						// While an element is carried, the per-step movement accumulates in
						// mozgatottElemElmozditasa and the list does not scroll.
						if (fixedSzam > 30 && mozgatottElemtipusa != -1) {
							mozgatottElemElmozditasa += keres - touchPosition;
						} else {
							// eredetiTouchPosition.x below -100 is the not-set marker (-1000) left
							// by the release branch, so the first held step here records the press
							// origin.
							if (eredetiTouchPosition.x < -100) {
								eredetiTouchPosition = keres;
							}
							// The list moves by the displacement from the press origin, added
							// again on every held step. A finger held 20 pixels from its start
							// therefore keeps scrolling 20 pixels per step until the clamp. A
							// displacement longer than 10 pixels cancels the pending vehicle tap;
							// (6, 8) has length exactly 10 and still counts as a tap.
							touchMoveVector = keres - eredetiTouchPosition;
							if (touchMoveVector.magnitude > 10) {
								jarmuvetValasztott = false;
							}
							eltolasJarmu = touchMoveVector;
							teljesEltolasJarmu += eltolasJarmu;
							// The vertical clamp works like the type list's, with
							// hanyDbJarmuDepoban rows of jarmuElemMagassag.
							if (-teljesEltolasJarmu.y < 0 || hanyDbJarmuDepoban < listaDbElferEgyszerreJarmu) {
								teljesEltolasJarmu.y = 0;
							} else if (-teljesEltolasJarmu.y > (hanyDbJarmuDepoban - listaDbElferEgyszerreJarmu + 1) * jarmuElemMagassag) {
								teljesEltolasJarmu.y = -((hanyDbJarmuDepoban - listaDbElferEgyszerreJarmu + 1) * jarmuElemMagassag);
							}
							// Horizontal scrolling exists only in type 0 depots, and only when the
							// longest train has more than vonatElferX elements. With 10 elements,
							// 6 visible and 50 pixel columns, x ranges from 0 to -250.
							if (-teljesEltolasJarmu.x < 0 || aktualisDepo.type != 0 || legnagyobbVonatHossz <= vonatElferX) {
								teljesEltolasJarmu.x = 0;
							} else if (-teljesEltolasJarmu.x > (legnagyobbVonatHossz - vonatElferX + 1) * jarmuElemSzelesseg) {
								teljesEltolasJarmu.x = -((legnagyobbVonatHossz - vonatElferX + 1) * jarmuElemSzelesseg);
							}
						}
					}
				}
			}
			// touchPosition is stored every held step. The next step's delta and, after release,
			// the drop target both use this latest position.
			touchPosition = keres;
			touchNow = true;

		} else {//ha nem volt érintés
			// Resetting the press origin marker makes the next press record a new origin.
			eredetiTouchPosition.x = -1000;
			
			// A type tap that survived without movement is committed here. The preview is rebuilt
			// only when the tapped type differs from kivalasztottTipus. Every Renderer under the
			// matching root is hidden, then children are enabled by object name, and each type's
			// colour part also gets the player's colour.
			if (tipustValasztott && megnyomottTipus != -1) {
				tipustAdataitKiirhatja = true;//tipus adatait, csak túpusválasztásra írhatja ki, és jármű kinyitásánál.
				if (aktualisDepo.type != 0) {
					if (aktualisDepo.type == 1) {
						if (tipushozJarmuvekListaja[megnyomottTipus].type != kivalasztottTipus) {
							// Children without a Renderer are skipped when hiding. The enabling
							// loop below calls GetComponent<Renderer>() on every name match, so
							// each listed name must carry a Renderer.
							foreach (Transform a in buszP.transform.GetComponentsInChildren<Transform>()) {
								if (a.GetComponent<Renderer>() != null) {
									a.GetComponent<Renderer>().enabled = false;
								}
							}
							// Types 0, 31 and 32 show a body and a colour part. Types 1 to 30
							// combine a body chosen by range with a cargo part chosen by
							// (kivalasztottTipus - 1) % 10. Types 33 to 35 add truck_coal to a
							// body.
							kivalasztottTipus = tipushozJarmuvekListaja[megnyomottTipus].type;
							foreach (Transform a in buszP.transform.GetComponentsInChildren<Transform>()) {
								if (kivalasztottTipus == 0 && a.gameObject.name == "bus01") {//Ikarus-260
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 0 && a.gameObject.name == "bus01_color") {
									a.GetComponent<Renderer>().enabled = true;
									// Parts named with _color take the player's colour from
									// VelroVex.szin.szinek at NewBehaviourScript.jatekosSzine.
									a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
								}
								// Bodies come in ranges of ten: types 1 to 10 use truck01, 11 to
								// 20 truck02, and 21 to 30 truck03, each with its colour part.
								if (kivalasztottTipus >= 1 && kivalasztottTipus <= 10 && a.gameObject.name == "truck01") {//Skoda
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus >= 1 && kivalasztottTipus <= 10 && a.gameObject.name == "truck01_color") {
									a.GetComponent<Renderer>().enabled = true;
									a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
								}
								if (kivalasztottTipus >= 11 && kivalasztottTipus <= 20 && a.gameObject.name == "truck02") {//Avia A-15(1953-1956)
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus >= 11 && kivalasztottTipus <= 20 && a.gameObject.name == "truck02_color") {
									a.GetComponent<Renderer>().enabled = true;
									a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
								}
								if (kivalasztottTipus >= 21 && kivalasztottTipus <= 30 && a.gameObject.name == "truck03") {//Tatra 148
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus >= 21 && kivalasztottTipus <= 30 && a.gameObject.name == "truck03_color") {
									a.GetComponent<Renderer>().enabled = true;
									a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
								}
								// For type 14 the cargo index is (14 - 1) % 10 = 3, so
								// truck_lumber is shown on the truck02 body.
								if (kivalasztottTipus > 0 && kivalasztottTipus < 31) {
									if ((kivalasztottTipus - 1) % 10 == 0 && a.gameObject.name == "truck_animal") {
										a.GetComponent<Renderer>().enabled = true;
									}
									if ((kivalasztottTipus - 1) % 10 == 1 && a.gameObject.name == "truck_garbage") {
										a.GetComponent<Renderer>().enabled = true;
									}
									if ((kivalasztottTipus - 1) % 10 == 2 && a.gameObject.name == "truck_goods") {
										a.GetComponent<Renderer>().enabled = true;
									}
									if ((kivalasztottTipus - 1) % 10 == 3 && a.gameObject.name == "truck_lumber") {
										a.GetComponent<Renderer>().enabled = true;
									}
									if ((kivalasztottTipus - 1) % 10 == 4 && a.gameObject.name == "truck_grain") {
										a.GetComponent<Renderer>().enabled = true;
									}
									if ((kivalasztottTipus - 1) % 10 == 5 && a.gameObject.name == "truck_mail") {
										a.GetComponent<Renderer>().enabled = true;
									}
									if ((kivalasztottTipus - 1) % 10 == 6 && a.gameObject.name == "truck_waste") {
										a.GetComponent<Renderer>().enabled = true;
									}
									if ((kivalasztottTipus - 1) % 10 == 7 && a.gameObject.name == "truck_steel") {
										a.GetComponent<Renderer>().enabled = true;
									}
									if ((kivalasztottTipus - 1) % 10 == 8 && a.gameObject.name == "truck_oil") {
										a.GetComponent<Renderer>().enabled = true;
									}
									if ((kivalasztottTipus - 1) % 10 == 9 && a.gameObject.name == "truck_ore") {
										a.GetComponent<Renderer>().enabled = true;
									}
								}
								if (kivalasztottTipus == 31 && a.gameObject.name == "bus_02") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 31 && a.gameObject.name == "bus_02_color") {
									a.GetComponent<Renderer>().enabled = true;
									a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
								}
								if (kivalasztottTipus == 32 && a.gameObject.name == "bus_03") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 32 && a.gameObject.name == "bus_02_color") {
									a.GetComponent<Renderer>().enabled = true;
									a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
								}
								// Types 33, 34 and 35 each pair truck_coal with the truck01,
								// truck02 or truck03 body and that body's colour part.
								if (kivalasztottTipus == 33 && a.gameObject.name == "truck_coal") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 33 && a.gameObject.name == "truck01") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 33 && a.gameObject.name == "truck01_color") {
									a.GetComponent<Renderer>().enabled = true;
									a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
								}
								if (kivalasztottTipus == 34 && a.gameObject.name == "truck_coal") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 34 && a.gameObject.name == "truck02") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 34 && a.gameObject.name == "truck02_color") {
									a.GetComponent<Renderer>().enabled = true;
									a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
								}
								if (kivalasztottTipus == 35 && a.gameObject.name == "truck_coal") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 35 && a.gameObject.name == "truck03") {//Tatra 148
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 35 && a.gameObject.name == "truck03_color") {
									a.GetComponent<Renderer>().enabled = true;
									a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
								}
							}
						}
					} else if (aktualisDepo.type == 2) {
						if (tipushozJarmuvekListaja[megnyomottTipus].type != kivalasztottTipus) {
							foreach (Transform a in hajoP.transform.GetComponentsInChildren<Transform>()) {
								if (a.GetComponent<Renderer>() != null) {
									a.GetComponent<Renderer>().enabled = false;
								}
							}
							// Types 0 to 4 each enable one hull and one colour part; type 2 also
							// enables two legcsavar children.
							kivalasztottTipus = tipushozJarmuvekListaja[megnyomottTipus].type;
							foreach (Transform a in hajoP.transform.GetComponentsInChildren<Transform>()) {
								if (kivalasztottTipus == 1 && a.gameObject.name == "Box078") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 1 && a.gameObject.name == "Ship3___color") {
									a.GetComponent<Renderer>().enabled = true;
									a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
								}
								if (kivalasztottTipus == 0 && a.gameObject.name == "Box079") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 0 && a.gameObject.name == "Ship3___color001") {
									a.GetComponent<Renderer>().enabled = true;
									a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
								}
								if (kivalasztottTipus == 2 && a.gameObject.name == "Box080") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 2 && a.gameObject.name == "legcsavar011") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 2 && a.gameObject.name == "legcsavar012") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 2 && a.gameObject.name == "DC_color005") {
									a.GetComponent<Renderer>().enabled = true;
									a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
								}
								if (kivalasztottTipus == 4 && a.gameObject.name == "Box073") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 4 && a.gameObject.name == "color_ship001") {
									a.GetComponent<Renderer>().enabled = true;
									a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
								}
								if (kivalasztottTipus == 3 && a.gameObject.name == "Box075") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 3 && a.gameObject.name == "color_ship003") {
									a.GetComponent<Renderer>().enabled = true;
									a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
								}
							}
						}
					} else if (aktualisDepo.type == 3) {
						if (tipushozJarmuvekListaja[megnyomottTipus].type != kivalasztottTipus) {
							foreach (Transform a in repuloP.transform.GetComponentsInChildren<Transform>()) {
								if (a.GetComponent<Renderer>() != null) {
									a.GetComponent<Renderer>().enabled = false;
								}
							}
							kivalasztottTipus = tipushozJarmuvekListaja[megnyomottTipus].type;
							// Types 0 to 19 each enable their own set of named children, exactly
							// one of which is recoloured with the player's colour.
							foreach (Transform a in repuloP.transform.GetComponentsInChildren<Transform>()) {
								if (kivalasztottTipus == 5 && a.gameObject.name == "legcsavar025") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 5 && a.gameObject.name == "legcsavar032") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 5 && a.gameObject.name == "Vickers") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 5 && a.gameObject.name == "Vickers_A") {
									a.GetComponent<Renderer>().enabled = true;
									a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
								}
								if (kivalasztottTipus == 11 && a.gameObject.name == "Boeing 707") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 11 && a.gameObject.name == "707_A") {
									a.GetComponent<Renderer>().enabled = true;
									a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
								}
								if (kivalasztottTipus == 17 && a.gameObject.name == "Bee 1") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 17 && a.gameObject.name == "rotor008") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 17 && a.gameObject.name == "rotor011") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 17 && a.gameObject.name == "Object040") {
									a.GetComponent<Renderer>().enabled = true;
									a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
								}
								if (kivalasztottTipus == 7 && a.gameObject.name == "Comet_A") {
									a.GetComponent<Renderer>().enabled = true;
									a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
								}
								if (kivalasztottTipus == 7 && a.gameObject.name == "DH") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 3 && a.gameObject.name == "Constellation_A") {
									a.GetComponent<Renderer>().enabled = true;
									a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
								}
								if (kivalasztottTipus == 3 && a.gameObject.name == "legcsavar022") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 3 && a.gameObject.name == "legcsavar029") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 3 && a.gameObject.name == "Locheed Constellation") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 1 && a.gameObject.name == "DC011") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 1 && a.gameObject.name == "legcsavar037") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 1 && a.gameObject.name == "legcsavar038") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 1 && a.gameObject.name == "DC_color008") {
									a.GetComponent<Renderer>().enabled = true;
									a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
								}
								if (kivalasztottTipus == 2 && a.gameObject.name == "DC4") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 2 && a.gameObject.name == "legcsavar014") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 2 && a.gameObject.name == "legcsavar015") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 2 && a.gameObject.name == "legcsavar033") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 2 && a.gameObject.name == "legcsavar034") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 2 && a.gameObject.name == "DC_color007") {
									a.GetComponent<Renderer>().enabled = true;
									a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
								}
								if (kivalasztottTipus == 4 && a.gameObject.name == "DC6") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 4 && a.gameObject.name == "legcsavar023") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 4 && a.gameObject.name == "legcsavar024") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 4 && a.gameObject.name == "legcsavar030") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 4 && a.gameObject.name == "legcsavar031") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 4 && a.gameObject.name == "DC6_A") {
									a.GetComponent<Renderer>().enabled = true;
									a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
								}
								if (kivalasztottTipus == 10 && a.gameObject.name == "DC10") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 10 && a.gameObject.name == "DC10_A") {
									a.GetComponent<Renderer>().enabled = true;
									a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
								}
								// Types 16 to 19 each show a body, two rotor children and a colour
								// part.
								if (kivalasztottTipus == 16 && a.gameObject.name == "Fly 1") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 16 && a.gameObject.name == "rotor007") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 16 && a.gameObject.name == "rotor010") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 16 && a.gameObject.name == "Object039") {
									a.GetComponent<Renderer>().enabled = true;
									a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
								}
								if (kivalasztottTipus == 19 && a.gameObject.name == "Hornet003") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 19 && a.gameObject.name == "rotor005") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 19 && a.gameObject.name == "rotor006") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 19 && a.gameObject.name == "Hornet_color002") {
									a.GetComponent<Renderer>().enabled = true;
									a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
								}
								if (kivalasztottTipus == 14 && a.gameObject.name == "Jumbo 1") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 14 && a.gameObject.name == "Jumbo_A") {
									a.GetComponent<Renderer>().enabled = true;
									a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
								}
								if (kivalasztottTipus == 13 && a.gameObject.name == "Concord_A") {
									a.GetComponent<Renderer>().enabled = true;
									a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
								}
								if (kivalasztottTipus == 13 && a.gameObject.name == "Object031") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 6 && a.gameObject.name == "TU114") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 6 && a.gameObject.name == "legcsavar026") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 6 && a.gameObject.name == "legcsavar027") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 6 && a.gameObject.name == "legcsavar035") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 6 && a.gameObject.name == "legcsavar036") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 6 && a.gameObject.name == "TU114_A") {
									a.GetComponent<Renderer>().enabled = true;
									a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
								}
								if (kivalasztottTipus == 8 && a.gameObject.name == "TU104") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 8 && a.gameObject.name == "TU104_A") {
									a.GetComponent<Renderer>().enabled = true;
									a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
								}
								if (kivalasztottTipus == 9 && a.gameObject.name == "Airbus 200") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 9 && a.gameObject.name == "Air200_A") {
									a.GetComponent<Renderer>().enabled = true;
									a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
								}
								if (kivalasztottTipus == 12 && a.gameObject.name == "Airbus250") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 12 && a.gameObject.name == "Air250_A") {
									a.GetComponent<Renderer>().enabled = true;
									a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
								}
								if (kivalasztottTipus == 15 && a.gameObject.name == "Airbus A300") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 15 && a.gameObject.name == "Plane_color005") {
									a.GetComponent<Renderer>().enabled = true;
									a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
								}
								if (kivalasztottTipus == 0 && a.gameObject.name == "Ju 52") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 0 && a.gameObject.name == "legcsavar020") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 0 && a.gameObject.name == "legcsavar021") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 0 && a.gameObject.name == "legcsavar028") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 0 && a.gameObject.name == "JU_A") {
									a.GetComponent<Renderer>().enabled = true;
									a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
								}
								if (kivalasztottTipus == 18 && a.gameObject.name == "Wasp 1") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 18 && a.gameObject.name == "rotor009") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 18 && a.gameObject.name == "rotor012") {
									a.GetComponent<Renderer>().enabled = true;
								}
								if (kivalasztottTipus == 18 && a.gameObject.name == "Object041") {
									a.GetComponent<Renderer>().enabled = true;
									a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
								}
							}
						}
					}
				} else {
					// Type 0 depots compare against slot 0 of the tapped list entry, so each entry
					// in tipushozJarmuvekListaja carries its type there. The children follow the
					// type number: 0 to 9 are train_diesel_01 to _10, 10 to 15 train_steam_01 to
					// _06, 16 to 28 one wagon each, and 29 to 39 train_electric_01 to _11. For
					// example, type 33 shows train_electric_05.
					if (tipushozJarmuvekListaja[megnyomottTipus].szerelvenyElemekTipusai[0] != kivalasztottTipus && megnyomottTipus < rendezendoDb) {
						foreach (Transform a in vonatP.transform.GetComponentsInChildren<Transform>()) {
							if (a.GetComponent<Renderer>() != null) {
								a.GetComponent<Renderer>().enabled = false;
							}
						}
						kivalasztottTipus = tipushozJarmuvekListaja[megnyomottTipus].szerelvenyElemekTipusai[0];
						foreach (Transform a in vonatP.transform.GetComponentsInChildren<Transform>()) {
							if (kivalasztottTipus == 0 && a.gameObject.name == "train_diesel_01") {
								a.GetComponent<Renderer>().enabled = true;
							}
							if (kivalasztottTipus == 0 && a.gameObject.name == "train_diesel_01_color") {
								a.GetComponent<Renderer>().enabled = true;
								a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
							}
							if (kivalasztottTipus == 1 && a.gameObject.name == "train_diesel_02") {
								a.GetComponent<Renderer>().enabled = true;
							}
							if (kivalasztottTipus == 1 && a.gameObject.name == "train_diesel_02_color") {
								a.GetComponent<Renderer>().enabled = true;
								a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
							}
							if (kivalasztottTipus == 2 && a.gameObject.name == "train_diesel_03") {
								a.GetComponent<Renderer>().enabled = true;
							}
							if (kivalasztottTipus == 2 && a.gameObject.name == "train_diesel_03_color") {
								a.GetComponent<Renderer>().enabled = true;
								a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
							}
							if (kivalasztottTipus == 3 && a.gameObject.name == "train_diesel_04") {
								a.GetComponent<Renderer>().enabled = true;
							}
							if (kivalasztottTipus == 3 && a.gameObject.name == "train_diesel_04_color") {
								a.GetComponent<Renderer>().enabled = true;
								a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
							}
							if (kivalasztottTipus == 4 && a.gameObject.name == "train_diesel_05") {
								a.GetComponent<Renderer>().enabled = true;
							}
							if (kivalasztottTipus == 4 && a.gameObject.name == "train_diesel_05_color") {
								a.GetComponent<Renderer>().enabled = true;
								a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
							}
							if (kivalasztottTipus == 5 && a.gameObject.name == "train_diesel_06") {
								a.GetComponent<Renderer>().enabled = true;
							}
							if (kivalasztottTipus == 5 && a.gameObject.name == "train_diesel_06_color") {
								a.GetComponent<Renderer>().enabled = true;
								a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
							}
							if (kivalasztottTipus == 6 && a.gameObject.name == "train_diesel_07") {
								a.GetComponent<Renderer>().enabled = true;
							}
							if (kivalasztottTipus == 6 && a.gameObject.name == "train_diesel_07_color") {
								a.GetComponent<Renderer>().enabled = true;
								a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
							}
							if (kivalasztottTipus == 7 && a.gameObject.name == "train_diesel_08") {
								a.GetComponent<Renderer>().enabled = true;
							}
							if (kivalasztottTipus == 7 && a.gameObject.name == "train_diesel_08_color") {
								a.GetComponent<Renderer>().enabled = true;
								a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
							}
							if (kivalasztottTipus == 8 && a.gameObject.name == "train_diesel_09") {
								a.GetComponent<Renderer>().enabled = true;
							}
							if (kivalasztottTipus == 8 && a.gameObject.name == "train_diesel_09_color") {
								a.GetComponent<Renderer>().enabled = true;
								a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
							}
							if (kivalasztottTipus == 9 && a.gameObject.name == "train_diesel_10") {
								a.GetComponent<Renderer>().enabled = true;
							}
							if (kivalasztottTipus == 9 && a.gameObject.name == "train_diesel_10_color") {
								a.GetComponent<Renderer>().enabled = true;
								a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
							}
							//10 dízel végén
							if (kivalasztottTipus == 10 && a.gameObject.name == "train_steam_01") {
								a.GetComponent<Renderer>().enabled = true;
							}
							if (kivalasztottTipus == 10 && a.gameObject.name == "train_steam_01_color") {
								a.GetComponent<Renderer>().enabled = true;
								a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
							}
							if (kivalasztottTipus == 11 && a.gameObject.name == "train_steam_02") {
								a.GetComponent<Renderer>().enabled = true;
							}
							if (kivalasztottTipus == 11 && a.gameObject.name == "train_steam_02_color") {
								a.GetComponent<Renderer>().enabled = true;
								a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
							}
							if (kivalasztottTipus == 12 && a.gameObject.name == "train_steam_03") {
								a.GetComponent<Renderer>().enabled = true;
							}
							if (kivalasztottTipus == 12 && a.gameObject.name == "train_steam_03_color") {
								a.GetComponent<Renderer>().enabled = true;
								a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
							}
							if (kivalasztottTipus == 13 && a.gameObject.name == "train_steam_04") {
								a.GetComponent<Renderer>().enabled = true;
							}
							if (kivalasztottTipus == 13 && a.gameObject.name == "train_steam_04_color") {
								a.GetComponent<Renderer>().enabled = true;
								a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
							}
							if (kivalasztottTipus == 14 && a.gameObject.name == "train_steam_05") {
								a.GetComponent<Renderer>().enabled = true;
							}
							if (kivalasztottTipus == 14 && a.gameObject.name == "train_steam_05_color") {
								a.GetComponent<Renderer>().enabled = true;
								a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
							}
							if (kivalasztottTipus == 15 && a.gameObject.name == "train_steam_06") {
								a.GetComponent<Renderer>().enabled = true;
							}
							if (kivalasztottTipus == 15 && a.gameObject.name == "train_steam_06_color") {
								a.GetComponent<Renderer>().enabled = true;
								a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
							}
							// The wagon types 16 to 28 have no colour part, so their material
							// keeps its own colour.
							if (kivalasztottTipus == 16 && a.gameObject.name == "wagon_animal") {
								a.GetComponent<Renderer>().enabled = true;
							}
							if (kivalasztottTipus == 17 && a.gameObject.name == "wagon_coal_full") {
								a.GetComponent<Renderer>().enabled = true;
							}
							if (kivalasztottTipus == 18 && a.gameObject.name == "wagon_container") {
								a.GetComponent<Renderer>().enabled = true;
							}
							if (kivalasztottTipus == 19 && a.gameObject.name == "wagon_dump") {
								a.GetComponent<Renderer>().enabled = true;
							}
							if (kivalasztottTipus == 20 && a.gameObject.name == "wagon_goods") {
								a.GetComponent<Renderer>().enabled = true;
							}
							if (kivalasztottTipus == 21 && a.gameObject.name == "wagon_grain") {
								a.GetComponent<Renderer>().enabled = true;
							}
							if (kivalasztottTipus == 22 && a.gameObject.name == "wagon_lumber") {
								a.GetComponent<Renderer>().enabled = true;
							}
							if (kivalasztottTipus == 23 && a.gameObject.name == "wagon_mail") {
								a.GetComponent<Renderer>().enabled = true;
							}
							if (kivalasztottTipus == 24 && a.gameObject.name == "wagon_oil") {
								a.GetComponent<Renderer>().enabled = true;
							}
							if (kivalasztottTipus == 25 && a.gameObject.name == "wagon_ore") {
								a.GetComponent<Renderer>().enabled = true;
							}
							if (kivalasztottTipus == 26 && a.gameObject.name == "wagon_passenger") {
								a.GetComponent<Renderer>().enabled = true;
							}
							if (kivalasztottTipus == 27 && a.gameObject.name == "wagon_stee") {
								a.GetComponent<Renderer>().enabled = true;
							}
							if (kivalasztottTipus == 28 && a.gameObject.name == "wagon_toxic") {
								a.GetComponent<Renderer>().enabled = true;
							}

							if (kivalasztottTipus == 29 && a.gameObject.name == "train_electric_01") {
								a.GetComponent<Renderer>().enabled = true;
							}
							if (kivalasztottTipus == 29 && a.gameObject.name == "train_electric_01_color") {
								a.GetComponent<Renderer>().enabled = true;
								a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
							}

							if (kivalasztottTipus == 30 && a.gameObject.name == "train_electric_02") {
								a.GetComponent<Renderer>().enabled = true;
							}
							if (kivalasztottTipus == 30 && a.gameObject.name == "train_electric_02_color") {
								a.GetComponent<Renderer>().enabled = true;
								a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
							}

							if (kivalasztottTipus == 31 && a.gameObject.name == "train_electric_03") {
								a.GetComponent<Renderer>().enabled = true;
							}
							if (kivalasztottTipus == 31 && a.gameObject.name == "train_electric_03_color") {
								a.GetComponent<Renderer>().enabled = true;
								a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
							}

							if (kivalasztottTipus == 32 && a.gameObject.name == "train_electric_04") {
								a.GetComponent<Renderer>().enabled = true;
							}
							if (kivalasztottTipus == 32 && a.gameObject.name == "train_electric_04_color") {
								a.GetComponent<Renderer>().enabled = true;
								a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
							}

							if (kivalasztottTipus == 33 && a.gameObject.name == "train_electric_05") {
								a.GetComponent<Renderer>().enabled = true;
							}
							if (kivalasztottTipus == 33 && a.gameObject.name == "train_electric_05_color") {
								a.GetComponent<Renderer>().enabled = true;
								a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
							}

							if (kivalasztottTipus == 34 && a.gameObject.name == "train_electric_06") {
								a.GetComponent<Renderer>().enabled = true;
							}
							if (kivalasztottTipus == 34 && a.gameObject.name == "train_electric_06_color") {
								a.GetComponent<Renderer>().enabled = true;
								a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
							}

							if (kivalasztottTipus == 35 && a.gameObject.name == "train_electric_07") {
								a.GetComponent<Renderer>().enabled = true;
							}
							if (kivalasztottTipus == 35 && a.gameObject.name == "train_electric_07_color") {
								a.GetComponent<Renderer>().enabled = true;
								a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
							}

							if (kivalasztottTipus == 36 && a.gameObject.name == "train_electric_08") {
								a.GetComponent<Renderer>().enabled = true;
							}
							if (kivalasztottTipus == 36 && a.gameObject.name == "train_electric_08_color") {
								a.GetComponent<Renderer>().enabled = true;
								a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
							}

							if (kivalasztottTipus == 37 && a.gameObject.name == "train_electric_09") {
								a.GetComponent<Renderer>().enabled = true;
							}
							if (kivalasztottTipus == 37 && a.gameObject.name == "train_electric_09_color") {
								a.GetComponent<Renderer>().enabled = true;
								a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
							}

							if (kivalasztottTipus == 38 && a.gameObject.name == "train_electric_10") {
								a.GetComponent<Renderer>().enabled = true;
							}
							if (kivalasztottTipus == 38 && a.gameObject.name == "train_electric_10_color") {
								a.GetComponent<Renderer>().enabled = true;
								a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
							}

							if (kivalasztottTipus == 39 && a.gameObject.name == "train_electric_11") {
								a.GetComponent<Renderer>().enabled = true;
							}
							if (kivalasztottTipus == 39 && a.gameObject.name == "train_electric_11_color") {
								a.GetComponent<Renderer>().enabled = true;
								a.GetComponent<Renderer>().material.SetColor("_Color", VelroVex.szin.szinek[NewBehaviourScript.jatekosSzine]);
							}
						}
					}
					// In upgrade mode, kivalasztottTipus is re-read only for indices inside the
					// filtered count, and upgradesAr becomes the price difference against the
					// element in the selected slot. A new type at 30000 against a current one at
					// 20000 gives 10000, which the buy button then charges.
					if (upgradelhet) {
						if (megnyomottTipus < rendezendoDb) {
							kivalasztottTipus = tipushozJarmuvekListaja[megnyomottTipus].szerelvenyElemekTipusai[0];
							upgradesAr = jarmuTipusTulajdonsagai[kivalasztottTipus][3] - jarmuTipusTulajdonsagai[jarmuvekListaja[kivalasztottJarmuIndex / maximalisVonatHossz].szerelvenyElemekTipusai[kivalasztottJarmuIndex % maximalisVonatHossz]][3];
						}
					} else {
						kivalasztottTipus = tipushozJarmuvekListaja[megnyomottTipus].szerelvenyElemekTipusai[0];
					}
				}
				
			}
			// A vehicle tap that survived without movement is committed here. Single vehicles are
			// selected by list index. In type 0 depots only a non-empty slot is selected, and
			// rendezendoDb is first restored to the full hanyDbTipusLatszik count.
			if (jarmuvetValasztott && megnyomottJarmu != -1) {
				
				if (aktualisDepo.type != 0) {
					kivalasztottJarmuIndex = megnyomottJarmu;
				} else {
					if (jarmuvekListaja[megnyomottJarmu / maximalisVonatHossz].szerelvenyElemekTipusai[megnyomottJarmu % maximalisVonatHossz] != -1) {
						kivalasztottJarmuIndex = megnyomottJarmu;
						rendezendoDb = hanyDbTipusLatszik;
						// Tapping a locomotive enters upgrade mode: the type list is filtered, the
						// chosen type and the type scroll are reset, and the train preview is
						// hidden. Tapping a wagon leaves upgrade mode.
						if (jarmuTipusTulajdonsagai[jarmuvekListaja[kivalasztottJarmuIndex / maximalisVonatHossz].szerelvenyElemekTipusai[kivalasztottJarmuIndex % maximalisVonatHossz]][0] != -1) {
							upgradelhet = true;
							upgradehezSzures();
							kivalasztottTipus = -1;
							teljesEltolasTipus = 0;
							foreach (var a in vonatP.transform.GetComponentsInChildren<Transform>() as Transform[]) {
								if (a.GetComponent<Renderer>() != null) {
									a.GetComponent<Renderer>().enabled = false;
								}
							}
						} else {
							upgradelhet = false;
						}
					}
				}
			}

			// Pending taps end with the press, whether they were committed above or cancelled by
			// movement.
			jarmuvetValasztott = false;
			tipustValasztott = false;

			touchNow = false;

			//lapozólistaváltozások miatt távolságjavítás.
			if (tipustScrollozhat) {
				eltolasTipus *= 0.95f;
				teljesEltolasTipus += eltolasTipus;
				if (-teljesEltolasTipus < 0 || rendezendoDb < listaDbElferEgyszerreTipus) {
					teljesEltolasTipus = 0;
				} else if (-teljesEltolasTipus > (rendezendoDb - listaDbElferEgyszerreTipus + 1) * tipusElemMagassag) {
					teljesEltolasTipus = -((rendezendoDb - listaDbElferEgyszerreTipus + 1) * tipusElemMagassag);
				}
			} else if (jarmuvetScrollozhat) {
				eltolasJarmu.y *= 0.95f;
				eltolasJarmu.x *= 0.95f;
				teljesEltolasJarmu += eltolasJarmu;
				if (-teljesEltolasJarmu.y < 0 || hanyDbJarmuDepoban < listaDbElferEgyszerreJarmu) {
					teljesEltolasJarmu.y = 0;
				} else if (-teljesEltolasJarmu.y > (hanyDbJarmuDepoban - listaDbElferEgyszerreJarmu + 1) * jarmuElemMagassag) {
					teljesEltolasJarmu.y = -((hanyDbJarmuDepoban - listaDbElferEgyszerreJarmu + 1) * jarmuElemMagassag);
				}
				if (-teljesEltolasJarmu.x < 0 || aktualisDepo.type != 0 || legnagyobbVonatHossz <= vonatElferX) {
					teljesEltolasJarmu.x = 0;
				} else if (-teljesEltolasJarmu.x > (legnagyobbVonatHossz - vonatElferX + 1) * jarmuElemSzelesseg) {
					teljesEltolasJarmu.x = -((legnagyobbVonatHossz - vonatElferX + 1) * jarmuElemSzelesseg);
				}
			}

			// A carried element is dropped once, on the first step after release, at the last held
			// position. The target slot is hit-tested only inside the vehicle panel; otherwise i
			// stays -1 and the drop is rejected.
			if (mozgatottElemtipusa != -1) {
				NewBehaviourScript.visszavonasHossza = 0;
				var i = -1;
				if (touchPosition.x > balFelsoCsucsokJarmuvek.x && touchPosition.x < jobbAlsoCsucsokJarmuvek.x && touchPosition.y < jobbAlsoCsucsokJarmuvek.y && touchPosition.y > balFelsoCsucsokJarmuvek.y) {
					i = gombotKeres(jarmuvekhezGombok, new Vector2(touchPosition.x - teljesEltolasJarmu.x, touchPosition.y - teljesEltolasJarmu.y));
				}
				// The drop is rejected when there is no target, the target is the slot the element
				// came from, the target train's last slot is full, a locomotive is dropped on a
				// train already headed by a locomotive, or the target slot holds a locomotive. A
				// rejected element goes back into its original slot, the later elements move back
				// one slot, the element is reselected and error 4 is shown.
				if (i == -1 || megnyomottJarmu == i || jarmuvekListaja[i / maximalisVonatHossz].szerelvenyElemekTipusai[maximalisVonatHossz - 1] != -1 || (jarmuTipusTulajdonsagai[jarmuvekListaja[i / maximalisVonatHossz].szerelvenyElemekTipusai[0]][0] != -1 && jarmuTipusTulajdonsagai[mozgatottElemtipusa][0] != -1) || (jarmuvekListaja[i / maximalisVonatHossz].szerelvenyElemekTipusai[i % maximalisVonatHossz] != -1 && jarmuTipusTulajdonsagai[jarmuvekListaja[i / maximalisVonatHossz].szerelvenyElemekTipusai[i % maximalisVonatHossz]][0] != -1)) {
					int a = megnyomottJarmu / maximalisVonatHossz;
					int b = megnyomottJarmu % maximalisVonatHossz;
					for (int j = maximalisVonatHossz - 1; j > (b); j--) {
						jarmuvekListaja[a].szerelvenyElemekTipusai[j] = jarmuvekListaja[a].szerelvenyElemekTipusai[j - 1];
					}
					jarmuvekListaja[a].szerelvenyElemekTipusai[b] = mozgatottElemtipusa;
					kivalasztottJarmuIndex = megnyomottJarmu;
					hibaUzenetAzon = 4;
				} else {
					// An accepted drop inserts at the target slot and moves that slot's element
					// and the rest one slot back. Target index 18 with maximalisVonatHossz 8 is
					// train 2, slot 2, so an occupied slot 2 and those after it move to 3 to 7.
					// The last slot was checked to be empty, so nothing falls off the end.
					int a = i / maximalisVonatHossz;
					int k = i % maximalisVonatHossz;
					// A dropped locomotive always goes to slot 0 and takes the source train's
					// traffic and revenue counters with it; the source train's counters are then
					// zeroed.
					if (jarmuTipusTulajdonsagai[mozgatottElemtipusa][0] != -1) {
						jarmuvekListaja[a].evesIdeiForgalom = jarmuvekListaja[megnyomottJarmu / maximalisVonatHossz].evesIdeiForgalom;
						jarmuvekListaja[a].evesTavalyiForgalom = jarmuvekListaja[megnyomottJarmu / maximalisVonatHossz].evesTavalyiForgalom;
						jarmuvekListaja[a].eddigiTeljesBevetel = jarmuvekListaja[megnyomottJarmu / maximalisVonatHossz].eddigiTeljesBevetel;
						jarmuvekListaja[a].tavalyiBevetel = jarmuvekListaja[megnyomottJarmu / maximalisVonatHossz].tavalyiBevetel;
						jarmuvekListaja[a].ideiBevetel = jarmuvekListaja[megnyomottJarmu / maximalisVonatHossz].ideiBevetel;
						jarmuvekListaja[megnyomottJarmu / maximalisVonatHossz].evesIdeiForgalom = 0;
						jarmuvekListaja[megnyomottJarmu / maximalisVonatHossz].evesTavalyiForgalom = 0;
						jarmuvekListaja[megnyomottJarmu / maximalisVonatHossz].eddigiTeljesBevetel = 0;
						jarmuvekListaja[megnyomottJarmu / maximalisVonatHossz].tavalyiBevetel = 0;
						jarmuvekListaja[megnyomottJarmu / maximalisVonatHossz].ideiBevetel = 0;
						k = 0;
					}
					//ez a kód csak akkor fut le, ha nem mozdony, de zárványként beleraktam.
					for (; (k - 1 > 0) && (jarmuvekListaja[a].szerelvenyElemekTipusai[k - 1] == -1); k--) { }
					// Empty slots before k are skipped backwards, never below slot 1. A wagon
					// dropped past the end of a train therefore lands right after its last
					// element: on [locomotive, wagon, -1, …], a drop at slot 5 ends at slot 2.
					for (int j = maximalisVonatHossz - 1; j > (k); j--) {
						jarmuvekListaja[a].szerelvenyElemekTipusai[j] = jarmuvekListaja[a].szerelvenyElemekTipusai[j - 1];
					}
					jarmuvekListaja[a].szerelvenyElemekTipusai[k] = mozgatottElemtipusa;
					kivalasztottJarmuIndex = a * maximalisVonatHossz + k;
				}
				// If the source train's slot 0 is now empty, the train is passed to jarmuvetTorol
				// and removed, and the selection and upgrade mode are cleared.
				if (jarmuvekListaja[megnyomottJarmu / maximalisVonatHossz].szerelvenyElemekTipusai[0] == -1) {
					myNewBehaviourScript.jarmuvetTorol(jarmuvekListaja[megnyomottJarmu / maximalisVonatHossz], aktualisDepo.type);
					jarmuvekListaja.RemoveAt(megnyomottJarmu / maximalisVonatHossz);
					kivalasztottJarmuIndex = -1;
					upgradelhet = false;
				}
				// Clearing the carried type ends the drag, and the buttons are rebuilt to match
				// the changed trains.
				mozgatottElemtipusa = -1;
				jarmuGombokGeneral();
			}
		}
	}
}
