/*
 * Searches the track grid for a route from the train's current cell to one of three goals. The
 * goal is the next timetable target, an owned cell whose code divided by 10000 is 5 when
 * depobamegyunkeppen is set, or the longest path found when eltevedesVen is set. The result goes
 * into aktualisUt, iranyokAzUton, sinekAzUton, ezEgyFordulasVajon, elozoHidonMegyunke and
 * magassagAzUton. The search is an iterative depth-first walk with backtracking: parallel arrays
 * indexed by utMutato hold each step's cell, eight-way direction, track, hidonmegyunk flag, last
 * tried option and last reversal, and the best goal path so far is copied into the eddigi* arrays.
 * kovMegallo moves aktualisCel along menetrend, which the search reads, so aktualisCel has to be a
 * valid index or -1 when it runs.
 */
using UnityEngine;

namespace VelroVex{
public partial class vonat : vechile {

  /// <summary>
  /// All search state lives in fields shared with the rest of the class, so they are reset first;
  /// when nothing is found the method may go on to call utvonalAKovetkezoAllomasig with
  /// eltevedesVen true.
  /// </summary>
  public void utvonalAKovetkezoAllomasigREGI(int[][] sinek, int[][] epuletek, bool depobamegyunkeppen, bool eltevedesVen) {
    // Both red-signal flags start false; legrovidebbAtmentunkAPiroson feeds the goal test, where a
    // best path that crossed a red signal can be replaced by a longer one that did not.
    atmentunkAPiroson = false;
	legrovidebbAtmentunkAPiroson = false;
	// Height at the first wagon's position, read before the loop below zeroes vagonokHelyzete; a
	// position of -1 or less gives 0. It becomes the height of entry 0 of a new route when that
	// entry has hidonmegyunk set.
	float aaaa = vagonokHelyzete[0] <= -1 ? 0f : magassagAzUton[vagonokHelyzete[0]];
	tulrovidsin = false;
    utolsolepes = 0;
    // hossza is how many steps of the current route the train spans, measured back from the
    // route's last index and capped at that index so the copy below stays inside the old arrays;
    // with no route it is 0.
    hossza = aktualisUt != null ? vonatHossza(iranyokAzUton.Length-1, iranyokAzUton) : 0;
    if (aktualisUt != null && hossza > iranyokAzUton.Length-1) {
          hossza = iranyokAzUton.Length-1;
    }
    for (int j = 0; j < hossz; j++) {
        vagonokHelyzete[j] = 0;
    }
    // With no target nothing is searched, but the flags and counters above are already reset.
    if (aktualisCel == -1) {
        return;
    }
		hidonmegyunk = false;
    // -1 means no goal path is recorded yet; the goal test accepts any first hit while it is
    // negative, and the route is rebuilt at the end only when it is 0 or more.
    legRovidebbUtHossza = -1;
    legRovidebbUtIgaziHossza = -1;
    utMutato = 0;
    visszalepunkMost = false;
    visszaleptunkAzElobb = false;
    regiholVagyunkAzUtunkon = holVagyunkAzUtunkon;
    // The train's occupied steps become stack entries 0 to hossza-1 and the search grows from the
    // top one; the outer loop ends once backtracking pops below that entry, so those steps are
    // never undone.
    if (hossza>0) {
        utMutato = hossza-1;
    }
    else {
        utMutato = 0;
    }
    if (hossza>0) {
        holVagyunkAzUtunkon = hossza;
    }
    else {
        holVagyunkAzUtunkon = 0;
    }
    honnanKezdtukEztAzUtatLalalalalalalala =  holVagyunkAzUtunkon;
    melyiksin = melyikSinenMegyunk;

    // Turns the first car's yaw into a direction 0 to 7 in 45-degree steps with a 27-degree
    // offset, then flips it by 4. Example: yaw 0 gives (int)387 / 45 = 8, plus 86 is 94, mod 8 is
    // 6, flipped is 2; yaw 90 gives 477 / 45 = 10, 96 mod 8 is 0, flipped is 4.
    nyolcIrany = (int)(kocsiObjektumokTransformjai[0].eulerAngles.y + 360f + 27f) / 45 + 80 + 6;
    nyolcIrany = nyolcIrany % 8;
	nyolcIrany = (4 + nyolcIrany) % 8;
    // Seed entry for the car itself; when hossza is positive the copy loop below overwrites this
    // slot at hossza-1 from the old route, so the seed only stands when hossza is 0.
    melyiksinek[utMutato] = melyikSinenMegyunk;
    eddigiUunkX[utMutato] = (int)kocsikHelyzete[0].x;
    eddigiUunkY[utMutato] = (int)kocsikHelyzete[0].z;
    nyolcIranyok[utMutato] = nyolcIrany;

    // z counts outer passes; the search stops after 10000 even if options remain.
    z = 0;

    // Copies the last hossza steps of the old route ending before regiholVagyunkAzUtunkon, clamped
    // at index 0. Example: regiholVagyunkAzUtunkon 20 and hossza 4 copy old indexes 16 to 19 into
    // entries 0 to 3.
    for (int j = 0; j < hossza; j++) {
        eddigiUunkX[j] =  (int)aktualisUt[Mathf.Max(0, regiholVagyunkAzUtunkon-hossza+j)].x;
        eddigiUunkY[j] =  (int)aktualisUt[Mathf.Max(0, regiholVagyunkAzUtunkon-hossza+j)].z;
        nyolcIranyok[j] = iranyokAzUton[Mathf.Max(0, regiholVagyunkAzUtunkon-hossza+j)];
				melyiksinek[j] = sinekAzUton[Mathf.Max(0, regiholVagyunkAzUtunkon-hossza+j)];
				hidonMegyunke[j] = elozoHidonMegyunke[Mathf.Max(0, regiholVagyunkAzUtunkon-hossza+j)];
    }

    eljutottunkCelig = false;
    // Far below any stack index, so the first reversal is not blocked by the spacing test.
    legutobbifordulas = -1000;
    // Each pass either pushes one entry, by a move or a reversal, or pops once every option at the
    // top has failed.
    while(utMutato > (hossza==0?-1:hossza-2) && z < 10000) {
        p = true;
        o = 0;
        // After a pop, resume with the option after the one saved in oook for this entry and
        // restore that entry's direction, track, flag and last reversal, since atleheteMenni and
        // reversals change nyolcIrany and melyiksin.
        if (visszalepunkMost) {
            o = oook[utMutato] + 1;
            nyolcIrany = nyolcIranyok[utMutato];
            melyiksin = melyiksinek[utMutato];
						hidonmegyunk = hidonMegyunke[utMutato];
            legutobbifordulas = legutobbifordulasok[utMutato];
				}
	  milyenOvalKezdtunk = o;
      // Options 0 to 11 are moves: o / 3 picks the neighbour offset from xx and yy and o % 3 goes
      // to atleheteMenni as a variant; option 12 is a reversal. p stays true while options fail
      // and turns false once an entry is pushed, which ends this loop.
      while(p && o < 13) {
        // The reversal is blocked when this cell was already entered facing the opposite way, when
        // the previous pass was a pop, or when it would reach back to or before the last reversal.
        if (o == 12) { //ha nincs az elõtte leve három pixelben egy olyan hely, ahol a legutolsóban voltunk
          p = false;
          vonatCiklusValtozo = 0;
          while (!p && vonatCiklusValtozo <= utMutato) {				 
            if (eddigiUunkX[utMutato] == eddigiUunkX[vonatCiklusValtozo] && eddigiUunkY[vonatCiklusValtozo] == eddigiUunkY[utMutato] && nyolcIranyok[vonatCiklusValtozo] == (nyolcIrany + 4) % 8) {
							p = true;
	    			}
          	vonatCiklusValtozo++;
          }
          // fordulasHossz, from vonatHossza, sets how far back the reversal reaches. Example:
          // utMutato 10 and fordulasHossz 3 pass the spacing test when legutobbifordulas is below
          // 6; fordulasHossz then drops to 2 and the new entry 11 copies entry 8 with its
          // direction turned by 4.
          int fordulasHossz = vonatHossza(utMutato, nyolcIranyok);
          if (visszaleptunkAzElobb) {
          		p = true;
          }
          if (utMutato - fordulasHossz - 1 <= legutobbifordulas ) {
          	p = true;
          }
          if (!p) {
            // Capping at utMutato and taking one off keeps the copied index, the old utMutato
            // minus fordulasHossz, at 0 or more.
            if (fordulasHossz > utMutato) {
              fordulasHossz = utMutato;
            }
            if (fordulasHossz > 0) {
              fordulasHossz--;
            }
            // Saved as 12 so a later pop to this entry resumes at 13 and the entry is abandoned.
            oook[utMutato] = o; //innen betesszük, hogy merrefele hagytuk faképnél az épületet, amirl visszas tudunk fordulni

            // Both the running value and this entry's saved copy become the current depth; the
            // next reversal needs utMutato - fordulasHossz - 1 above it.
            legutobbifordulas = legutobbifordulasok[utMutato] = utMutato;
            utMutato++;
            nyolcIranyok[utMutato] = (nyolcIranyok[utMutato-fordulasHossz-1] + 4) % 8;
            eddigiUunkX[utMutato] = eddigiUunkX[utMutato-fordulasHossz-1];
            eddigiUunkY[utMutato] = eddigiUunkY[utMutato-fordulasHossz-1];
            melyiksinek[utMutato] = melyiksinek[utMutato-fordulasHossz-1];
						hidonMegyunke[utMutato] = hidonMegyunke[utMutato-fordulasHossz-1];
						hidonmegyunk = hidonMegyunke[utMutato];
						joleszez = true;
            // With hidonmegyunk set and a new cell of code 21 (code meaning the value divided by
            // 10000), the walk steps back over flagged entries. If the entry checked after the
            // walk is code 21, or code 20 with tens digit 1 or 2, and its truncated lowest corner
            // height differs from the new cell's, joleszez turns false and the flag is not changed
            // below.
            if (hidonmegyunk && (epuletek[eddigiUunkX[utMutato]][eddigiUunkY[utMutato]] / 10000 == 21)) {
        joleszez2 = utMutato-1; //elõzõhidon-e
        while (joleszez2 > -1 && joleszez2 > 0 && hidonMegyunke[joleszez2-1] && !((epuletek[eddigiUunkX[joleszez2]][eddigiUunkY[joleszez2]] / 10000 == 21) || ((epuletek[eddigiUunkX[joleszez2]][eddigiUunkY[joleszez2]] / 10000 == 20) && (((epuletek[eddigiUunkX[joleszez2]][eddigiUunkY[joleszez2]] / 10) % 10 == 1) || ((epuletek[eddigiUunkX[joleszez2]][eddigiUunkY[joleszez2]] / 10) % 10 == 2))))) joleszez2--;
        joleszez2++; 
        if ((epuletek[eddigiUunkX[joleszez2]][eddigiUunkY[joleszez2]] / 10000 == 21) || ((epuletek[eddigiUunkX[joleszez2]][eddigiUunkY[joleszez2]] / 10000 == 20) && (((epuletek[eddigiUunkX[joleszez2]][eddigiUunkY[joleszez2]] / 10) % 10 == 1) || ((epuletek[eddigiUunkX[joleszez2]][eddigiUunkY[joleszez2]] / 10) % 10 == 2))))
        {
        	if ((int)Mathf.Min(new float[]{NewBehaviourScript.heig[eddigiUunkX[joleszez2]][eddigiUunkY[joleszez2]],NewBehaviourScript.heig[eddigiUunkX[joleszez2]][eddigiUunkY[joleszez2]+1],NewBehaviourScript.heig[eddigiUunkX[joleszez2]+1][eddigiUunkY[joleszez2]],NewBehaviourScript.heig[eddigiUunkX[joleszez2]+1][eddigiUunkY[joleszez2]+1]}) != (int)Mathf.Min(new float[]{NewBehaviourScript.heig[eddigiUunkX[utMutato]][eddigiUunkY[utMutato]],NewBehaviourScript.heig[eddigiUunkX[utMutato]][eddigiUunkY[utMutato]+1],NewBehaviourScript.heig[eddigiUunkX[utMutato]+1][eddigiUunkY[utMutato]],NewBehaviourScript.heig[eddigiUunkX[utMutato]+1][eddigiUunkY[utMutato]+1]}))
					{
						joleszez = false;
					}
				}
			}
            if (joleszez) {
              // A reversal onto a cell of code 21, or code 20 with tens digit 1 or 2, toggles
              // hidonmegyunk, and the new entry keeps the toggled value.
              if ((epuletek[eddigiUunkX[utMutato]][eddigiUunkY[utMutato]] / 10000 == 21) || ((epuletek[eddigiUunkX[utMutato]][eddigiUunkY[utMutato]] / 10000 == 20) && (((epuletek[eddigiUunkX[utMutato]][eddigiUunkY[utMutato]] / 10) % 10 == 1) || ((epuletek[eddigiUunkX[utMutato]][eddigiUunkY[utMutato]] / 10) % 10 == 2)))) {
                hidonMegyunke[utMutato] = hidonmegyunk = !hidonmegyunk;
              }
            }
            nyolcIrany = nyolcIranyok[utMutato];
            melyiksin = melyiksinek[utMutato];
          }
        }
        else if ((hidonmegyunk && ((nyolcIrany == 0 && o == 3) || (nyolcIrany == 2 && o == 0) || (nyolcIrany == 4 && o == 9) || (nyolcIrany == 6 && o == 6))) || (!hidonmegyunk && (sinek[eddigiUunkX[utMutato]+xx[(int)o / 3]][eddigiUunkY[utMutato]+yy[(int)o / 3]]!=0))) {
            p = false;
            // The move is skipped when an unflagged entry already stands on that neighbour cell
            // with the current direction.
            vonatCiklusValtozo = 0; //lehet, hogy azért ezen a helyen tudnánk visszakanyarodni, mert azt -X-el teszteltük. Ezért a helyett, hogy ugyanezt megtennénk +X-el, azt kihagyunk
            while (vonatCiklusValtozo <= utMutato) {
              if (!hidonMegyunke[vonatCiklusValtozo] && ((eddigiUunkX[utMutato]+xx[(int)o / 3]) == eddigiUunkX[vonatCiklusValtozo] && eddigiUunkY[vonatCiklusValtozo] == eddigiUunkY[utMutato]+yy[(int)o / 3] && nyolcIranyok[vonatCiklusValtozo] == nyolcIrany)) {
                p = true;
              }
              vonatCiklusValtozo++;
            }
		// && binds tighter than ||, so with hidonmegyunk set the move is taken without the visited
		// check or atleheteMenni. Otherwise atleheteMenni decides and may rewrite melyiksin and
		// nyolcIrany through ref; z > 2 is false for the first three passes.
		if (hidonmegyunk || !p && NewBehaviourScript.atleheteMenni(eddigiUunkX[utMutato],eddigiUunkY[utMutato],eddigiUunkX[utMutato]+xx[(int)o / 3],eddigiUunkY[utMutato]+yy[(int)o / 3], ref melyiksin,ref nyolcIrany,sinek,o % 3,depobamegyunkeppen, hanyadikVagyokATombben+1, z > 2, false, false)) {
			// Per-entry red-signal flag, read from NewBehaviourScript.pirosJelzonAtmentunkBool
			// after the atleheteMenni call; moves with hidonmegyunk set never count.
			if (hidonmegyunk) {
				atmentunkAPirosonTomb[utMutato] = false;
				} else {
				atmentunkAPirosonTomb[utMutato] = NewBehaviourScript.pirosJelzonAtmentunkBool;
				}
              // Option and last reversal are saved on the entry being left, so a pop back to it
              // resumes from the next option.
              legutobbifordulasok[utMutato] = legutobbifordulas;
              oook[utMutato] = o;
              utMutato++;
              nyolcIranyok[utMutato] = nyolcIrany;
              melyiksinek[utMutato] = melyiksin;
              // The new cell is the previous one plus the neighbour offset, and the direction
              // stored is the one atleheteMenni left.
              eddigiUunkX[utMutato] = eddigiUunkX[utMutato-1] + xx[(int)o / 3]; //mába elvileg nyolcIranyokra vonatkozik!
              eddigiUunkY[utMutato] = eddigiUunkY[utMutato-1] + yy[(int)o / 3];
              melyiksinek[utMutato] = melyiksin;
							joleszez = true;
							if (hidonmegyunk && (epuletek[eddigiUunkX[utMutato]][eddigiUunkY[utMutato]] / 10000 == 21)) {
        						joleszez2 = utMutato-1; //elõzõhidon-e
        						while (joleszez2 > -1 && joleszez2 > 0 && hidonMegyunke[joleszez2-1] && !((epuletek[eddigiUunkX[joleszez2]][eddigiUunkY[joleszez2]] / 10000 == 21) || ((epuletek[eddigiUunkX[joleszez2]][eddigiUunkY[joleszez2]] / 10000 == 20) && (((epuletek[eddigiUunkX[joleszez2]][eddigiUunkY[joleszez2]] / 10) % 10 == 1) || ((epuletek[eddigiUunkX[joleszez2]][eddigiUunkY[joleszez2]] / 10) % 10 == 2))))) joleszez2--;
        						joleszez2++; 
        						if ((epuletek[eddigiUunkX[joleszez2]][eddigiUunkY[joleszez2]] / 10000 == 21) || ((epuletek[eddigiUunkX[joleszez2]][eddigiUunkY[joleszez2]] / 10000 == 20) && (((epuletek[eddigiUunkX[joleszez2]][eddigiUunkY[joleszez2]] / 10) % 10 == 1) || ((epuletek[eddigiUunkX[joleszez2]][eddigiUunkY[joleszez2]] / 10) % 10 == 2))))
        						{
        							if ((int)Mathf.Min(new float[]{NewBehaviourScript.heig[eddigiUunkX[joleszez2]][eddigiUunkY[joleszez2]],NewBehaviourScript.heig[eddigiUunkX[joleszez2]][eddigiUunkY[joleszez2]+1],NewBehaviourScript.heig[eddigiUunkX[joleszez2]+1][eddigiUunkY[joleszez2]],NewBehaviourScript.heig[eddigiUunkX[joleszez2]+1][eddigiUunkY[joleszez2]+1]}) != (int)Mathf.Min(new float[]{NewBehaviourScript.heig[eddigiUunkX[utMutato]][eddigiUunkY[utMutato]],NewBehaviourScript.heig[eddigiUunkX[utMutato]][eddigiUunkY[utMutato]+1],NewBehaviourScript.heig[eddigiUunkX[utMutato]+1][eddigiUunkY[utMutato]],NewBehaviourScript.heig[eddigiUunkX[utMutato]+1][eddigiUunkY[utMutato]+1]}))
									{
									joleszez = false;
									}
								}
							}

							// On a cell whose value lies in 200000..299999 with tens digit 0 or 7,
							// a set hidonmegyunk clears when the cell's lowest corner height
							// matches hidMagassagMegjegyzem. A clear flag is set and that height
							// is remembered; both need joleszez.
							if (joleszez  && hidonmegyunk && (int)hidMagassagMegjegyzem == (int)Mathf.Min(new float[]{NewBehaviourScript.heig[eddigiUunkX[utMutato]][eddigiUunkY[utMutato]],NewBehaviourScript.heig[eddigiUunkX[utMutato]+1][eddigiUunkY[utMutato]],NewBehaviourScript.heig[eddigiUunkX[utMutato]][eddigiUunkY[utMutato]+1],NewBehaviourScript.heig[eddigiUunkX[utMutato]+1][eddigiUunkY[utMutato]+1]}) && NewBehaviourScript.epuletek[eddigiUunkX[utMutato]][eddigiUunkY[utMutato]] > 199999 && NewBehaviourScript.epuletek[eddigiUunkX[utMutato]][eddigiUunkY[utMutato]] < 300000) {
								if (NewBehaviourScript.epuletek[eddigiUunkX[utMutato]][eddigiUunkY[utMutato]] % 100 / 10 == 0 || NewBehaviourScript.epuletek[eddigiUunkX[utMutato]][eddigiUunkY[utMutato]] % 100 / 10 == 7) {
								hidonmegyunk = false;
								}
								}
							else if (joleszez && NewBehaviourScript.epuletek[eddigiUunkX[utMutato]][eddigiUunkY[utMutato]] > 199999 && NewBehaviourScript.epuletek[eddigiUunkX[utMutato]][eddigiUunkY[utMutato]] < 300000) {
								if (NewBehaviourScript.epuletek[eddigiUunkX[utMutato]][eddigiUunkY[utMutato]] % 100 / 10 == 0 || NewBehaviourScript.epuletek[eddigiUunkX[utMutato]][eddigiUunkY[utMutato]] % 100 / 10 == 7) {
								if (!hidonmegyunk) {
								hidonmegyunk = true;
								hidMagassagMegjegyzem = Mathf.Min(new float[]{NewBehaviourScript.heig[eddigiUunkX[utMutato]][eddigiUunkY[utMutato]],NewBehaviourScript.heig[eddigiUunkX[utMutato]+1][eddigiUunkY[utMutato]],NewBehaviourScript.heig[eddigiUunkX[utMutato]][eddigiUunkY[utMutato]+1],NewBehaviourScript.heig[eddigiUunkX[utMutato]+1][eddigiUunkY[utMutato]+1]});
								}
								}
								}
							// Saved after the update so later entries, pops and the copy of the
							// best path see it.
							hidonMegyunke[utMutato] = hidonmegyunk;

            // Goal test. With eltevedesVen every pushed entry counts. Otherwise the entry must be
            // unflagged and either an owned code-5 cell when depobamegyunkeppen is set, or, when
            // it is not, the target cell. When the target is code 1, any code-1 cell with the
            // target's talajok value also counts if the next cell in the same step direction
            // leaves that code or value.
            if ((eltevedesVen) || (!hidonmegyunk && (epuletek[eddigiUunkX[utMutato]][eddigiUunkY[utMutato]] / 10000 == 5)&& NewBehaviourScript.kieEzASzarItt[eddigiUunkX[utMutato]][eddigiUunkY[utMutato]] == tulajdonos && depobamegyunkeppen != false ||
            (!hidonmegyunk && !depobamegyunkeppen && ((epuletek[(int)menetrend[aktualisCel].x][(int)menetrend[aktualisCel].y] / 10000 != 1 && eddigiUunkX[utMutato] == (int)menetrend[aktualisCel].x && eddigiUunkY[utMutato] == (int)menetrend[aktualisCel].y)
              || (epuletek[(int)menetrend[aktualisCel].x][(int)menetrend[aktualisCel].y] / 10000 == 1 &&(epuletek[eddigiUunkX[utMutato]][eddigiUunkY[utMutato]] / 10000 == 1 && NewBehaviourScript.talajok[eddigiUunkX[utMutato]][eddigiUunkY[utMutato]] == NewBehaviourScript.talajok[(int)menetrend[aktualisCel].x][(int)menetrend[aktualisCel].y]
              && (epuletek[eddigiUunkX[utMutato]+xx[(int)o / 3]][eddigiUunkY[utMutato]+yy[(int)o / 3]] / 10000 != 1 || NewBehaviourScript.talajok[eddigiUunkX[utMutato]+xx[(int)o / 3]][eddigiUunkY[utMutato]+yy[(int)o / 3]] != NewBehaviourScript.talajok[(int)menetrend[aktualisCel].x][(int)menetrend[aktualisCel].y]))))))) {
								// A path counts as crossing red if any entry below the top does.
								atmentunkAPiroson = false;
								for (int aloconzo = 0; aloconzo < utMutato; aloconzo++) {
								atmentunkAPiroson = atmentunkAPiroson || atmentunkAPirosonTomb[aloconzo];
								}
				// In a depot, goals fewer than hossz/2 entries deep set tulrovidsin and are not
				// recorded; the else branch covers the remaining case.
				if (depobanVagyok && utMutato < hossz/2) { tulrovidsin = true; }
				else if (!depobanVagyok || utMutato >= hossz/2) {
                // Without eltevedesVen, an unflagged goal replaces the best when it is shorter, or
                // when the best crossed red and this one did not. With eltevedesVen, a longer one
                // replaces it. The first goal found is kept either way.
                if ((!hidonmegyunk && ((utMutato < legRovidebbUtHossza || (legrovidebbAtmentunkAPiroson && !atmentunkAPiroson)) && !eltevedesVen)) || (legRovidebbUtHossza < 0 || (utMutato > legRovidebbUtHossza && eltevedesVen))) {
                  legrovidebbAtmentunkAPiroson = atmentunkAPiroson;
                  eljutottunkCelig = true;
                  // szarokSzama counts cells inserted while copying, since each reversal is
                  // expanded back into single steps over the cells it skipped.
                  int szarokSzama = 0;
                  for (int i = 0; i < utMutato+1; i++) {
                    // A step is a reversal if it moves more than one cell or turns by anything but
                    // 0 or one direction step, with ±7 covering the wrap between 0 and 7.
                    if (i>0 && (System.Math.Abs(eddigiUunkX[i]-eddigiUunkX[i-1]) + System.Math.Abs(eddigiUunkY[i]-eddigiUunkY[i-1]) > 1 
                      || (nyolcIranyok[i] - nyolcIranyok[i-1] != 0 && nyolcIranyok[i] - nyolcIranyok[i-1] != -1 && nyolcIranyok[i] - nyolcIranyok[i-1] != 1 && nyolcIranyok[i] - nyolcIranyok[i-1] != 7 && nyolcIranyok[i] - nyolcIranyok[i-1] != -7))
					  ) {
					  // The slot holding the previous entry gets 10 times the jump distance.
					  // Example: entry 11 copies entry 8 after a reversal at entry 10; if those
					  // cells are two apart in a line, that slot gets 20 and entries 10 and 9 are
					  // written again with directions turned by 4 before entry 11.
					  eddigEzEgyFordulasVajon[i+szarokSzama-1] = 10*(System.Math.Abs(eddigiUunkX[i]-eddigiUunkX[i-1]) + System.Math.Abs(eddigiUunkY[i]-eddigiUunkY[i-1]));
                      for (int k = 0; k < System.Math.Abs(eddigiUunkX[i]-eddigiUunkX[i-1]) + System.Math.Abs(eddigiUunkY[i]-eddigiUunkY[i-1]); k++) { //az olyan kanyar, ami egyszerre x-ben és y-ban is elmozdul, az nem veszi bele magát a szarkapottlevõben, olyan esetben, ha a szomszédos négyzetben lévõ két kanyart nem számoljuk bele
                        eddigEzEgyFordulasVajon[i+szarokSzama] = 1;
                        eddigiLegrovidebbUunkX[i+szarokSzama] = eddigiUunkX[i-k-1];
                        eddigiLegrovidebbUunkY[i+szarokSzama] = eddigiUunkY[i-k-1];
                        eddigiLegrovidebiranyokAzUton[i+szarokSzama] = (nyolcIranyok[i-k-1] + 4) % 8;
                        eddigiLegrovidebSinekAzUton[i+szarokSzama] = melyiksinek[i-k-1];
												eddigiHidonMegyunke[i+szarokSzama] = hidonMegyunke[i-k-1];
                        szarokSzama++;
                      }
                    }
                    eddigEzEgyFordulasVajon[i+szarokSzama] = 1;
                    eddigiLegrovidebbUunkX[i+szarokSzama] = eddigiUunkX[i];
                    eddigiLegrovidebbUunkY[i+szarokSzama] = eddigiUunkY[i];
                    eddigiLegrovidebiranyokAzUton[i+szarokSzama] = nyolcIranyok[i];
                    eddigiLegrovidebSinekAzUton[i+szarokSzama] = melyiksinek[i];
										eddigiHidonMegyunke[i+szarokSzama] = hidonMegyunke[i];
                  }
                  // legRovidebbUtHossza keeps the stack depth used in comparisons;
                  // legRovidebbUtIgaziHossza is the number of expanded entries written.
                  legRovidebbUtHossza = utMutato;
                  legRovidebbUtIgaziHossza = utMutato+1+szarokSzama;
                }
              }
			}
	} else { p = true; }
        }
        o++;
      }

			// Remembers whether this pass started from a pop, which blocks a reversal on the next
			// pass.
			visszaleptunkAzElobb = visszalepunkMost;
      // Depth 999 is treated as a dead end, as is a top whose options all failed, the reversal
      // included.
      if (utMutato == 999 || (o == 13 && p == true)) {
        utMutato--;
			// Popping onto a cell in 200000..299999 with tens digit 0 or 7 keeps popping back to
			// the previous such cell at the same truncated lowest corner height, then one more, so
			// the span between the two is abandoned together.
			if (utMutato > -1 && NewBehaviourScript.epuletek[eddigiUunkX[utMutato]][eddigiUunkY[utMutato]] > 199999 && NewBehaviourScript.epuletek[eddigiUunkX[utMutato]][eddigiUunkY[utMutato]] < 300000) {
				if (NewBehaviourScript.epuletek[eddigiUunkX[utMutato]][eddigiUunkY[utMutato]] % 100 / 10 == 0 || NewBehaviourScript.epuletek[eddigiUunkX[utMutato]][eddigiUunkY[utMutato]] % 100 / 10 == 7) {
				hidMagassagMegjegyzem = Mathf.Min(new float[]{NewBehaviourScript.heig[eddigiUunkX[utMutato]][eddigiUunkY[utMutato]],NewBehaviourScript.heig[eddigiUunkX[utMutato]+1][eddigiUunkY[utMutato]],NewBehaviourScript.heig[eddigiUunkX[utMutato]][eddigiUunkY[utMutato]+1],NewBehaviourScript.heig[eddigiUunkX[utMutato]+1][eddigiUunkY[utMutato]+1]});
				utMutato--;
				while (utMutato > -1 && (NewBehaviourScript.epuletek[eddigiUunkX[utMutato]][eddigiUunkY[utMutato]] < 200000 || NewBehaviourScript.epuletek[eddigiUunkX[utMutato]][eddigiUunkY[utMutato]] >= 300000 || (int)hidMagassagMegjegyzem != (int)Mathf.Min(new float[]{NewBehaviourScript.heig[eddigiUunkX[utMutato]][eddigiUunkY[utMutato]],NewBehaviourScript.heig[eddigiUunkX[utMutato]+1][eddigiUunkY[utMutato]],NewBehaviourScript.heig[eddigiUunkX[utMutato]][eddigiUunkY[utMutato]+1],NewBehaviourScript.heig[eddigiUunkX[utMutato]+1][eddigiUunkY[utMutato]+1]})))
				utMutato--;
				utMutato--;
				}
				}

        visszalepunkMost = true;
      }
      else {
        visszalepunkMost = false;
      }
      z++;
      }

      // Only a recorded goal replaces the route; otherwise the old route arrays are left as they
      // were.
      if (legRovidebbUtHossza >= 0) {
        // If the last cell is code 5, the new arrays get hossz/2 extra slots, filled below with a
        // straight run past that cell.
        depobamegyunkeppen2 = epuletek[eddigiLegrovidebbUunkX[legRovidebbUtIgaziHossza-1]][eddigiLegrovidebbUunkY[legRovidebbUtIgaziHossza-1]] / 10000 == 5;
        aktualisUt = new Vector3[legRovidebbUtIgaziHossza + (depobamegyunkeppen2 ? hossz/2 : 0)];
        iranyokAzUton = new int[legRovidebbUtIgaziHossza + (depobamegyunkeppen2 ? hossz/2 : 0)];
        sinekAzUton = new int[legRovidebbUtIgaziHossza + (depobamegyunkeppen2 ? hossz/2 : 0)];
                      ezEgyFordulasVajon = new int[legRovidebbUtIgaziHossza + (depobamegyunkeppen2 ? hossz/2 : 0)];
												elozoHidonMegyunke = new bool[legRovidebbUtIgaziHossza + (depobamegyunkeppen2 ? hossz/2 : 0)];

        vonatCiklusValtozo = 0;
    while (vonatCiklusValtozo < legRovidebbUtIgaziHossza ) {
      // Grid x and y go into the Vector3's x and z, with y left 0.
      aktualisUt[vonatCiklusValtozo] = newVector3(eddigiLegrovidebbUunkX[vonatCiklusValtozo], 
        0,
        eddigiLegrovidebbUunkY[vonatCiklusValtozo]);
      ezEgyFordulasVajon[vonatCiklusValtozo] = eddigEzEgyFordulasVajon[vonatCiklusValtozo];
      // Values below 1 are raised to 1, so only reversal slots carry more.
      if (ezEgyFordulasVajon[vonatCiklusValtozo] < 1) {
        ezEgyFordulasVajon[vonatCiklusValtozo] = 1;
      }
       iranyokAzUton[vonatCiklusValtozo] = eddigiLegrovidebiranyokAzUton[vonatCiklusValtozo];
       sinekAzUton[vonatCiklusValtozo] = eddigiLegrovidebSinekAzUton[vonatCiklusValtozo];
			elozoHidonMegyunke[vonatCiklusValtozo] = eddigiHidonMegyunke[vonatCiklusValtozo];


				// An unflagged entry takes talajKulonbseg times its cell's lowest corner height. A
				// flagged entry 0 takes aaaa, a flagged entry after an unflagged one whose cell is
				// not code 21 rises by hidmagassag, and any other flagged entry keeps the previous
				// height.
				if (elozoHidonMegyunke[vonatCiklusValtozo]) {
					if (vonatCiklusValtozo == 0) {
					magassagAzUton[vonatCiklusValtozo] = aaaa;
					} else if (!elozoHidonMegyunke[vonatCiklusValtozo-1] && NewBehaviourScript.epuletek[(int)aktualisUt[vonatCiklusValtozo-1].x][(int)aktualisUt[vonatCiklusValtozo-1].z] / 10000 != 21) {
						magassagAzUton[vonatCiklusValtozo] = magassagAzUton[vonatCiklusValtozo-1] + hidmagassag;
					} else {
						magassagAzUton[vonatCiklusValtozo] = magassagAzUton[vonatCiklusValtozo-1];
					}
					} else {
      magassagAzUton[vonatCiklusValtozo] =
						NewBehaviourScript.talajKulonbseg*Mathf.Min(new float[]
             {NewBehaviourScript.heig[(int)aktualisUt[vonatCiklusValtozo].x][(int)aktualisUt[vonatCiklusValtozo].z],
              NewBehaviourScript.heig[(int)aktualisUt[vonatCiklusValtozo].x+1][(int)aktualisUt[vonatCiklusValtozo].z],
              NewBehaviourScript.heig[(int)aktualisUt[vonatCiklusValtozo].x][(int)aktualisUt[vonatCiklusValtozo].z+1],
              NewBehaviourScript.heig[(int)aktualisUt[vonatCiklusValtozo].x+1][(int)aktualisUt[vonatCiklusValtozo].z+1]});
						}
    vonatCiklusValtozo++;
    }

       
      	// ppp and qqq turn the last cell's units digit into a grid step: 0 gives (1, 0), 1 gives
      	// (0, -1), 2 gives (-1, 0), 3 gives (0, 1), and any other digit gives (0, 0).
      	int ppp = epuletek[eddigiLegrovidebbUunkX[legRovidebbUtIgaziHossza-1]][eddigiLegrovidebbUunkY[legRovidebbUtIgaziHossza-1]] % 10 != 0 ? 
        epuletek[eddigiLegrovidebbUunkX[legRovidebbUtIgaziHossza-1]][eddigiLegrovidebbUunkY[legRovidebbUtIgaziHossza-1]] % 10 == 2 ? 
        -1 : 0 : 1;
        int qqq = epuletek[eddigiLegrovidebbUunkX[legRovidebbUtIgaziHossza-1]][eddigiLegrovidebbUunkY[legRovidebbUtIgaziHossza-1]] % 10 != 1 ? 
        epuletek[eddigiLegrovidebbUunkX[legRovidebbUtIgaziHossza-1]][eddigiLegrovidebbUunkY[legRovidebbUtIgaziHossza-1]] % 10 == 3 ? 
        1 : 0 : -1;
        if (depobamegyunkeppen2) {
            vonatCiklusValtozo = legRovidebbUtIgaziHossza;
            // Example: hossz 6 appends 3 points at 1, 2 and 3 steps past the last cell, each with
            // that cell's direction and track.
            while (vonatCiklusValtozo < legRovidebbUtIgaziHossza + hossz/2) {
                aktualisUt[vonatCiklusValtozo] = aktualisUt[legRovidebbUtIgaziHossza-1] + newVector3((vonatCiklusValtozo-legRovidebbUtIgaziHossza+1)*ppp,
                    0,
                    (vonatCiklusValtozo-legRovidebbUtIgaziHossza+1)*qqq
                );
                ezEgyFordulasVajon[vonatCiklusValtozo] = 1;
                iranyokAzUton[vonatCiklusValtozo] = iranyokAzUton[legRovidebbUtIgaziHossza-1];
                sinekAzUton[vonatCiklusValtozo] = sinekAzUton[legRovidebbUtIgaziHossza-1];
								elozoHidonMegyunke[vonatCiklusValtozo] = eddigiHidonMegyunke[legRovidebbUtIgaziHossza-1];
                vonatCiklusValtozo++;
            }
        }
      }

      // setTheStationArrow is given the target index, or -1 when the route came from an
      // eltevedesVen search.
      if (eljutottunkCelig) {
        if (!eltevedesVen) {
            arrowPosi = aktualisCel;
						NewBehaviourScript.vW.setTheStationArrow(this);
        }
        else {
          arrowPosi = -1;
					NewBehaviourScript.vW.setTheStationArrow(this);
        }
      }
      else {
				// No route was recorded. A depot goal that was too short sets hibaKod 52.
				// Otherwise, only for tulajdonos 1, a depot search shows a message, and a normal
				// search adds a news entry with the allomaspok name picked by the target cell's
				// talajok value.
				if (tulrovidsin) { 
				NewBehaviourScript.hibaKod = 52;
				}
        else if (depobamegyunkeppen) {
          if (tulajdonos == 1) {
            GenerateLevel.hibaUzenetMegjelenitese(-2, name+" "+egyediAzonosito, string.Empty);
          }
        }
        else {
          if (tulajdonos == 1) {
						GenerateLevel.hirekBeirasaTombbe(8,1900+NewBehaviourScript.ev-1,NewBehaviourScript.honap,NewBehaviourScript.nap,hanyadikVagyokATombben,1,myLittlePosition(),NewBehaviourScript.allomaspok[NewBehaviourScript.shortAbs(NewBehaviourScript.talajok[(int)menetrend[aktualisCel].x][(int)menetrend[aktualisCel].y])-1].name,string.Empty,string.Empty, egyediAzonosito);
          }
        }

          // A failed normal search restores the position index and retries through
          // utvonalAKovetkezoAllomasig with eltevedesVen true. A failed eltevedesVen search clears
          // the arrow and the target, sets paused and reports it through setUpdatePaused.
          if (!eltevedesVen) {
          holVagyunkAzUtunkon = regiholVagyunkAzUtunkon;
          utvonalAKovetkezoAllomasig(sinek, epuletek, depobamegyunkeppen, true);
        } else {
          arrowPosi = -1;
					NewBehaviourScript.vW.setTheStationArrow(this);
          aktualisCel = -1;
          paused = true;
					NewBehaviourScript.vW.setUpdatePaused(this);
        }
		}
  }

  /// <summary>
  /// Moves aktualisCel to the next menetrend entry, wrapping to 0 after the last. An entry with
  /// negative x sends it back to 0, and if entry 0 is also negative, or menetrend is empty, it
  /// becomes -1, which makes the search return early. Example: length 3 and aktualisCel 2 give 0;
  /// aktualisCel -1 gives 0.
  /// </summary>
  public void kovMegallo() {
    if (menetrend.Length == 0) {
      aktualisCel = -1;
    }
    else {
      if (menetrend.Length-1 <= aktualisCel) {
        aktualisCel = 0;
      }
      else {
        aktualisCel++;
      }
      if (menetrend[aktualisCel].x < 0) {
        aktualisCel = 0;
        if (menetrend[0].x < 0) {
          aktualisCel = -1;
        }
      }
    }
  }

  public void updateMenetrend(int[][] sinek, int[][] epuletek) {
  
  }
}
}
