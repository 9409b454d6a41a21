/*
 * Picks a tile for a rail cell and decides whether a train may step into a neighbouring cell.
 * convertToRailRoad reads a lazily built table into theSzamPar2. convertToRailRoad2 decodes the
 * six connection flags packed in sinek, plus those of the four neighbours, into a coordinate pair
 * in theSzamPar. The static atleheteMenni decodes the source and target cells and calls
 * derekSzogSzamito. It lists the exits that fit the current heading, takes the hanyadik-th, then
 * checks epuletek and jarmuvekATerkepen for blocking structures. All of these reuse shared scratch
 * fields (zzz, a1–b6, u99, retval), which every call overwrites.
 */
using UnityEngine;
using ICSharpCode.SharpZipLib.Zip;

public partial class NewBehaviourScript : MonoBehaviour {
	/// <summary>
	/// Does no bounds check, so u1 and u2 must index the table.
	/// </summary>
	private void convertToRailRoad (int u1, int u2) {
		// The table counts as built once its first row exists, so makeConvertToRailRoadMatrix must
		// fill every row in that one call.
		if (convertToRailRoadMatrix[0] == null) {
			makeConvertToRailRoadMatrix();
		}
		
		theSzamPar2 = convertToRailRoadMatrix[u1][u2];
	}
	
	/// <summary>
	/// Reads sinek at u2±1 and u1±1 for every cell that is not 2 or 3, so such a cell must not sit
	/// on the array border.
	/// </summary>
	private void convertToRailRoad2 (int u1, int u2) {
		// Cells 2 and 3 get fixed tiles with no offset and no decoding. Their neighbours treat
		// them as having both of the first two flags.
		if (sinek[u1][u2] == 2) {
			theSzamPar.set (10, 8);
			return;
		}
		if (sinek[u1][u2] == 3) {
			theSzamPar.set (10, 9);
			return;
		}
		// eltolas is a shared field, so it is reset on every call. When it is 3, it shifts the
		// first coordinate of every decoded tile, but not the fixed ones.
		eltolas = 0;
		if (kieEzASzarItt[u1][u2] == 2) {
			eltolas = 3;
		}
		zzz = sinek[u1][u2];
		// && binds tighter than ||. Any value whose lower six positions are all zero gets the
		// placeholder tile, for example 1000000 or 0. A cell with a building also gets it, but
		// only while felulrolNezzuk is set.
		if (zzz%1000000 == 0 || epuletek[u1][u2] != 0 && felulrolNezzuk) {
			theSzamPar.set (VASUTIJELZOEPITES, 9);
			return;
		}
		a1 = (zzz / 100000) % VASUTIHIDEPITES == 1;
		a22 = (zzz / 10000) % VASUTIHIDEPITES == 1;
		a3 = (zzz / maxJelzoSzam) % VASUTIHIDEPITES == 1;
		a4 = (zzz / gyarSzam) % VASUTIHIDEPITES == 1;
		a5 = (zzz / VASUTIHIDEPITES) % VASUTIHIDEPITES == 1;
		a6 = (zzz / 1) % VASUTIHIDEPITES == 1;
		// A neighbour counts as connected only if it is itself a crossing (millions part 1) with
		// the matching flag, or is a special cell 2 or 3. For example, z2 = 2 makes both flags
		// true, while z2 = 110000 makes both false because its millions part is 0.
		z2 = sinek[u1][u2 - 1];
		l5 = ((z2 / 100000) % VASUTIHIDEPITES == 1 && z2 / 1000000 == 1) || (z2 == 2 || z2 == 3);
		l6 = ((z2 / 10000) % VASUTIHIDEPITES == 1 && z2 / 1000000 == 1) || (z2 == 2 || z2 == 3);
		z2 = sinek[u1][u2 + 1];
		f5 = ((z2 / 100000) % VASUTIHIDEPITES == 1 && z2 / 1000000 == 1) || (z2 == 2 || z2 == 3);
		f6 = ((z2 / 10000) % VASUTIHIDEPITES == 1 && z2 / 1000000 == 1) || (z2 == 2 || z2 == 3);
		z2 = sinek[u1 - 1][u2];
		b5 = ((z2 / 100000) % VASUTIHIDEPITES == 1 && z2 / 1000000 == 1) || (z2 == 2 || z2 == 3);
		b6 = ((z2 / 10000) % VASUTIHIDEPITES == 1 && z2 / 1000000 == 1) || (z2 == 2 || z2 == 3);
		z2 = sinek[u1 + 1][u2];
		j5 = ((z2 / 100000) % VASUTIHIDEPITES == 1 && z2 / 1000000 == 1) || (z2 == 2 || z2 == 3);
		j6 = ((z2 / 10000) % VASUTIHIDEPITES == 1 && z2 / 1000000 == 1) || (z2 == 2 || z2 == 3);
		//first kereszteződés
		if (zzz / 1000000 == 1) {
			// The first four cases have three of the four neighbours joined. The next four cover
			// four of the six two-neighbour pairs. The fallback takes all four, the pairs b5+j5 or
			// f6+l6, one neighbour or none.
			if (a1 && a22) {
				if (b5 && !j5 && f6 && l6) {
					theSzamPar.set (9+eltolas, 9);
					return;
				}
				if (b5 && j5 && !f6 && l6) {
					theSzamPar.set (9+eltolas, 8);
					return;
				}
				if (!b5 && j5 && f6 && l6) {
					theSzamPar.set (8+eltolas, VASUTIJELZOEPITES);
					return;
				}
				if (b5 && j5 && f6 && !l6) {
					theSzamPar.set (8+eltolas, VASUTIALAGUTEPITES);
					return;
				}
				//kereszteződés jellegű
				if (b5 && !j5 && f6 && !l6) {
					theSzamPar.set (8+eltolas, SINEPITES); //1101
					return;
				}
				if (b5 && !j5 && !f6 && l6) {
					theSzamPar.set (8+eltolas, VASUTALLOMASEPITES);
					return;
				}
				if (!b5 && j5 && !f6 && l6) {
					theSzamPar.set (8+eltolas, VASUTIDEPOEPITES );
					return;
				}
				if (!b5 && j5 && f6 && !l6) {
					theSzamPar.set (8+eltolas, VASUTIHIDEPITES);
					return;
				}
				theSzamPar.set (9+eltolas, VASUTIHIDEPITES);
				return;
			}
			// A crossing lacking either a1 or a22 gets (8+eltolas, 9) if a1 is set, else
			// (8+eltolas, 8).
			if (a1) {
				theSzamPar.set (8+eltolas, 9);
				return;
			}
			theSzamPar.set (8+eltolas, 8);
			return;
		}
		if (zzz / 1000000 == 0) {
			// ttt is the base column from the first two flags: 6 for both, 4 for a1 alone, 2 for
			// a22 alone, 0 for neither.
			ttt = 0;
			if (a1 && a22) {
				ttt = 6;
			} else if (a1) {
				ttt = 4;
			} else if (a22) {
				ttt = 2;
			}
			// These two full patterns must be tested before the generic cases. Otherwise all six
			// flags would match the a3–a6 test below and give (ttt+2+eltolas, 1) instead of
			// (6+eltolas, 2).
			if (a1 && a22 && a3 && a4 && a5 && a6) {
				theSzamPar.set (6+eltolas, 2);
				return;
			}
			if (a1 && a22 && a3 && a4 && !a5 && a6) {
				theSzamPar.set (4+eltolas, 2);
				return;
			}
			// The fifteen tests below cover every non-empty combination of a3–a6. Reaching the
			// a1/a22 cases therefore means none of a3–a6 is set.
			if (a3 && a4 && a5 && a6) {
				theSzamPar.set (ttt+2+eltolas, 1);
				return;
			}
			if (a3 && a4 && !a5 && a6) {
				theSzamPar.set (ttt+2+eltolas, 0);
				return;
			}
			if (a3 && !a4 && a5 && a6) {
				theSzamPar.set (ttt+1+eltolas, 7);
				return;
			}
			if (!a3 && a4 && a5 && a6) {
				theSzamPar.set (ttt+1+eltolas, 6);
				return;
			}
			if (a3 && a4 && a5 && !a6) {
				theSzamPar.set (ttt+1+eltolas, 5);
				return;
			}
			if (a3 && !a4 && a5 && !a6) {
				theSzamPar.set (ttt+1+eltolas, 4);
				return;
			}
			if (!a3 && a4 && !a5 && a6) {
				theSzamPar.set (ttt+1+eltolas, 3);
				return;
			}
			if (!a3 && a4 && a5 && !a6) {
				theSzamPar.set (ttt+1+eltolas, 2);
				return;
			}
			if (a3 && a4 && !a5 && !a6) {
				theSzamPar.set (ttt+1+eltolas, 1);
				return;
			}
			if (a3 && !a4 && !a5 && a6) {
				theSzamPar.set (ttt+1+eltolas, 0);
				return;
			}
			if (!a3 && !a4 && a5 && a6) {
				theSzamPar.set (ttt+eltolas, 7);
				return;
			}
			if (!a3 && a4 && !a5 && !a6) {
				theSzamPar.set (ttt+eltolas, 6);
				return;
			}
			if (a3 && !a4 && !a5 && !a6) {
				theSzamPar.set (ttt+eltolas, 5);
				return;
			}
			if (!a3 && !a4 && !a5 && a6) {
				theSzamPar.set (ttt+eltolas, 4);
				return;
			}
			if (!a3 && !a4 && a5 && !a6) {
				theSzamPar.set (ttt+eltolas, 3);
				return;
			}
			if (a1 && a22) {
				theSzamPar.set (eltolas, 2);
				return;
			}
			if (a1) {
				theSzamPar.set (eltolas, 1);
				return;
			}
			theSzamPar.set (eltolas, 0);
			return;
		}
		// Reached when zzz / 1000000 is neither 0 nor 1, and gives the placeholder tile.
		theSzamPar.set (VASUTIJELZOEPITES, 9);
	}
	
	/// <summary>
	/// Only ever sets derekSzogVolt to true, so the caller must clear it beforehand. In each travel
	/// direction, two combinations of a source flag and a target flag set it. Both require the
	/// target to lack the straight flag for that axis (b1 for X moves, b22 for Y moves).
	/// </summary>
	private static void derekSzogSzamito (int honnanX, int honnanY, int hovaX, int hovaY, bool a1, bool a22, bool a3, bool a4, bool a5, bool a6, bool b1, bool b22, bool b3, bool b4, bool b5, bool b6) {
		// For example, a +X move from a source with a5 into a target with b6 but neither b3 nor b1
		// sets the flag.
		if (honnanX < hovaX) {
			if (a5 && !b3 && !b1) {
				if (b6) {
					derekSzogVolt = true;
				}
			}
			if (a4 && !b6 && !b1) {
				if (b3) {
					derekSzogVolt = true;
				}
			}
		} else if (honnanX > hovaX) {
			if (a3 && !b5 && !b1) {
				if (b4) {
					derekSzogVolt = true;
				}
			}
			if (a6 && !b4 && !b1) {
				if (b5) {
					derekSzogVolt = true;
				}
			}
		} else if (honnanY < hovaY) {
			if (a4 && !b6 && !b22) {
				if (b5) {
					derekSzogVolt = true;
				}
			}
			if (a3 && !b5 && !b22) {
				if (b6) {
					derekSzogVolt = true;
				}
			}
		} else {//honnanY > hovaY
			if (a6 && !b4 && !b22) {
				if (b3) {
					derekSzogVolt = true;
				}
			}
			if (a5 && !b3 && !b22) {
				if (b4) {
					derekSzogVolt = true;
				}
			}
		}
	}
	
	/// <summary>
	/// Returns whether the hanyadik-th (0-based) valid way into hova exists, and on success
	/// rewrites irany and nyolcIrany for that way. Any early return leaves both unchanged, and so
	/// does a failure in the exit matching, since the −2/+2 shift cancels out. After the exit
	/// matching, it sets pirosJelzonAtmentunkBool and ketPirosJelzonAtmentunkBool when a signal or
	/// depot was passed thanks to the override parameters.
	/// </summary>
	public static bool atleheteMenni (int honnanX, int honnanY, int hovaX, int hovaY, ref int irany, ref int nyolcIrany, int [][] sinek, int hanyadik, bool depobatartunk, int vonatSzam, bool atmehetunkPiroson=false, bool atmehetunkDuplaPiroson=false, bool EZKELLLOGOLLNI=false) {
		//megnézzük, hogy a honnan és a hova egymás mellett van-e
		if (Mathf.Abs (honnanX - hovaX) + Mathf.Abs (honnanY - hovaY) > 1) {
			// An identical source and target passes this test but matches none of the four
			// branches below, so it returns false.
			return false;
		}
		//végigmegyünk a hova összes lehetséges útján
		zzz = sinek [hovaX][hovaY];
		// Crossings and empty cells can never be entered.
		if (zzz / 1000000 > 0) {
			return false;
		}
		if (zzz == 0) {
			return false;
		}
		u99 = -1;
		// Cells 2 and 3 act as having only the first two flags, for example b1 and b22 true and
		// the rest false.
		if (zzz == 2 || zzz == 3) {
			zzz = 110000; //minden elágazás
		}
		b1 = ((zzz / 100000) % 10 == 1);
		b22 = ((zzz / 10000) % 10 == 1);
		b3 = ((zzz / 1000) % 10 == 1);
		b4 = ((zzz / 100) % 10 == 1);
		b5 = ((zzz / 10) % 10 == 1);
		b6 = ((zzz / 1) % 10 == 1);
		//most megnézzük a honnan úgyanezeket
		zzz = sinek [honnanX][honnanY];
		if (zzz == 2 || zzz == 3) {
			zzz = 110000; //minden elágazás
		}
		a1 = ((zzz / 100000) % 10 == 1);
		a22 = ((zzz / 10000) % 10 == 1);
		a3 = ((zzz / 1000) % 10 == 1);
		a4 = ((zzz / 100) % 10 == 1);
		a5 = ((zzz / 10) % 10 == 1);
		a6 = ((zzz / 1) % 10 == 1);
		derekSzogSzamito (honnanX, honnanY, hovaX, hovaY, a1, a22, a3, a4, a5, a6, b1, b22, b3, b4, b5, b6);
		nyolcIrany = (nyolcIrany + 8 - 2) % 8;
		
		retval = false;
		
		if (honnanX < hovaX) {
			if (nyolcIrany == 0 || nyolcIrany == 1 || nyolcIrany == 7) {
				if (a1 && b1 && irany == 1) {
					// u99 starts at −1, so the first match is number 0. If hanyadik is higher than
					// the number of matches, retval stays false.
					if ((u99 = u99 + 1) == hanyadik) {
						irany = 1;
						nyolcIrany = 0;
						retval = true;
					}
				}
				if (a1 && b3 && irany == 1) {
					if ((u99 = u99 + 1) == hanyadik) {
						irany = 3;
						nyolcIrany = 7;
						retval = true;
					}
				}
				if (a1 && b6 && irany == 1) {
					if ((u99 = u99 + 1) == hanyadik) {
						irany = 6;
						nyolcIrany = 1;
						retval = true;
					}
				}
				if (a4 && b1 && irany == 4) {
					if ((u99 = u99 + 1) == hanyadik) {
						irany = 1;
						nyolcIrany = 0;
						retval = true;
					}
				}
				if (a4 && b6 && irany == 4) {
					if ((u99 = u99 + 1) == hanyadik) {
						irany = 6;
						nyolcIrany = 1;
						retval = true;
					}
				}
				if (a5 && b1 && irany == 5) {
					if ((u99 = u99 + 1) == hanyadik) {
						irany = 1;
						nyolcIrany = 0;
						retval = true;
					}
				}
				if (a5 && b3 && irany == 5) {
					if ((u99 = u99 + 1) == hanyadik) {
						irany = 3;
						nyolcIrany = 7;
						retval = true;
					}
				}
			}
		} else if (honnanX > hovaX) {
			if (nyolcIrany == 3 || nyolcIrany == 4 || nyolcIrany == 5) {
				if (a1 && b1 && irany == 1) {
					if ((u99 = u99 + 1) == hanyadik) {
						irany = 1;
						nyolcIrany = 4;
						retval = true;
					}
				}
				if (a1 && b4 && irany == 1) {
					if ((u99 = u99 + 1) == hanyadik) {
						irany = 4;
						nyolcIrany = 5;
						retval = true;
					}
				}
				if (a1 && b5 && irany == 1) {
					if ((u99 = u99 + 1) == hanyadik) {
						irany = 5;
						nyolcIrany = 3;
						retval = true;
					}
				}
				if (a3 && b1 && irany == 3) {
					if ((u99 = u99 + 1) == hanyadik) {
						irany = 1;
						nyolcIrany = 4;
						retval = true;
					}
				}
				if (a3 && b5 && irany == 3) {
					if ((u99 = u99 + 1) == hanyadik) {
						irany = 5;
						nyolcIrany = 3;
						retval = true;
					}
				}
				if (a6 && b1 && irany == 6) {
					if ((u99 = u99 + 1) == hanyadik) {
						irany = 1;
						nyolcIrany = 4;
						retval = true;
					}
				}
				if (a6 && b4 && irany == 6) {
					if ((u99 = u99 + 1) == hanyadik) {
						irany = 4;
						nyolcIrany = 5;
						retval = true;
					}
				}
			}
		} else if (honnanY > hovaY) {
			if (nyolcIrany == 2 || nyolcIrany == 1 || nyolcIrany == 3) {
				if (a22 && b22 && irany == 2) {
					if ((u99 = u99 + 1) == hanyadik) {
						irany = 2;
						nyolcIrany = 2;
						retval = true;
					}
				}
				if (a22 && b3 && irany == 2) {
					if ((u99 = u99 + 1) == hanyadik) {
						irany = 3;
						nyolcIrany = 3;
						retval = true;
					}
				}
				if (a22 && b4 && irany == 2) {
					if ((u99 = u99 + 1) == hanyadik) {
						irany = 4;
						nyolcIrany = 1;
						retval = true;
					}
				}
				if (a5 && b22 && irany == 5) {
					if ((u99 = u99 + 1) == hanyadik) {
						irany = 2;
						nyolcIrany = 2;
						retval = true;
					}
				}
				if (a5 && b3 && irany == 5) {
					if ((u99 = u99 + 1) == hanyadik) {
						irany = 3;
						nyolcIrany = 3;
						retval = true;
					}
				}
				if (a6 && b22 && irany == 6) {
					if ((u99 = u99 + 1) == hanyadik) {
						irany = 2;
						nyolcIrany = 2;
						retval = true;
					}
				}
				if (a6 && b4 && irany == 6) {
					if ((u99 = u99 + 1) == hanyadik) {
						irany = 4;
						nyolcIrany = 1;
						retval = true;
					}
				}
			}
		} else if (honnanY < hovaY) {
			if (nyolcIrany == 5 || nyolcIrany == 6 || nyolcIrany == 7) {
				if (a22 && b22 && irany == 2) {
					if ((u99 = u99 + 1) == hanyadik) {
						irany = 2;
						nyolcIrany = 6;
						retval = true;
					}
				}
				if (a22 && b5 && irany == 2) {
					if ((u99 = u99 + 1) == hanyadik) {
						irany = 5;
						nyolcIrany = 7;
						retval = true;
					}
				}
				if (a22 && b6 && irany == 2) {
					if ((u99 = u99 + 1) == hanyadik) {
						irany = 6;
						nyolcIrany = 5;
						retval = true;
					}
				}
				if (a3 && b22 && irany == 3) {
					if ((u99 = u99 + 1) == hanyadik) {
						irany = 2;
						nyolcIrany = 6;
						retval = true;
					}
				}
				if (a3 && b5 && irany == 3) {
					if ((u99 = u99 + 1) == hanyadik) {
						irany = 5;
						nyolcIrany = 7;
						retval = true;
					}
				}
				if (a4 && b22 && irany == 4) {
					if ((u99 = u99 + 1) == hanyadik) {
						irany = 2;
						nyolcIrany = 6;
						retval = true;
					}
				}
				if (a4 && b6 && irany == 4) {
					if ((u99 = u99 + 1) == hanyadik) {
						irany = 6;
						nyolcIrany = 5;
						retval = true;
					}
				}
			}
		}
		nyolcIrany = (nyolcIrany + 2) % 8;
		pirosJelzonAtmentunkBool = false;
		ketPirosJelzonAtmentunkBool=false;
		if (retval) {
			eHova = epuletek [hovaX] [hovaY];
			eHonnan = epuletek [honnanX] [honnanY];
			// Any building value below 300000000 with a non-zero millions part blocks entry. For
			// example, 5000000 blocks, while 50000 passes to the station checks.
			if (eHova < 300000000 && eHova / 1000000 != 0) {
				return false;
			}
			// A depot-type structure lets a train in only if the vehicle entry there is above
			// maxJelzoSzam and one of its two sub-fields equals vonatSzam+1. Otherwise
			// atmehetunkDuplaPiroson lets the train through and records it, or the step fails.
			if (eHova / 100000000 == 3 && (eHova / (VASUTIHIDEPITES) % gyarSzam) == VASUTIDEPOEPITES) {
			//nincs tovább
				brtrtt = (jarmuvekATerkepen [hovaX] [hovaY] / 10000) % maxJelzoSzam;
				d = jarmuvekATerkepen [hovaX] [hovaY] % maxJelzoSzam;
				if (!(jarmuvekATerkepen [hovaX] [hovaY] > maxJelzoSzam && (brtrtt == vonatSzam + 1 || d == vonatSzam + 1))) {
					if (atmehetunkDuplaPiroson) {
						ketPirosJelzonAtmentunkBool = true;
					} else {
						return false;
					}
				}
			}
			// Moves in +X or −Y test the field at gyarSzam, while −X or +Y test the field at
			// VASUTIHIDEPITES. A set field blocks the move unless atmehetunkPiroson lets it
			// through and records it.
			if (eHova / 100000000 == 3 && honnanX < hovaX && (eHova / (gyarSzam) % VASUTIHIDEPITES) == 1 && (eHova / (VASUTIHIDEPITES) % gyarSzam) != VASUTIDEPOEPITES) {
				if (atmehetunkPiroson) {
					pirosJelzonAtmentunkBool = true;
				} else {
					return false;
				}
			}
			if (eHova / 100000000 == 3 && honnanX > hovaX && (eHova / (VASUTIHIDEPITES) % VASUTIHIDEPITES) == 1 && (eHova / (VASUTIHIDEPITES) % gyarSzam) != VASUTIDEPOEPITES) {
				if (atmehetunkPiroson) {
					pirosJelzonAtmentunkBool = true;
				} else {
					return false;
				}
			}
			if (eHova / 100000000 == 3 && honnanY > hovaY && (eHova / (gyarSzam) % VASUTIHIDEPITES) == 1 && (eHova / (VASUTIHIDEPITES) % gyarSzam) != VASUTIDEPOEPITES) {
				if (atmehetunkPiroson) {
					pirosJelzonAtmentunkBool = true;
				} else {
					return false;
				}
			}
			if (eHova / 100000000 == 3 && honnanY < hovaY && (eHova / (VASUTIHIDEPITES) % VASUTIHIDEPITES) == 1 && (eHova / (VASUTIHIDEPITES) % gyarSzam) != VASUTIDEPOEPITES) {
				if (atmehetunkPiroson) {
					pirosJelzonAtmentunkBool = true;
				} else {
					return false;
				}
			}
			u99 = -1;
			if (honnanX > hovaX) {
				u99 = 1; //nyugat
			} else if (honnanX < hovaX) {
				u99 = 3; //kelet
			} else if (honnanY < hovaY) {
				u99 = 0; //észak
			} else {
				u99 = 2; //dél
			}
			// Values from 50000 to 59999 (value / 10000 == 5) mark oriented cells, and two of them
			// side by side block movement.
			if (eHonnan < 300000000 && eHonnan / 10000 == 5 && eHova < 300000000 && eHova / 10000 == 5) { 
				return false; 
			}
			// Leaving such a cell is allowed only in its facing direction. If (eHonnan % gyarSzam)
			// % 4 is 2, only the move coded 2 may leave.
			if (eHonnan < 300000000 && u99 > -1 && eHonnan / 10000 == 5 && (eHonnan % gyarSzam) % 4 != u99) {
				return false;
			}
			// Entering needs the opposite code plus depobatartunk. A +X move (code 3) needs a
			// remainder of 1.
			if (eHova < 300000000 && u99 > -1 && eHova / 10000 == 5) {
				if ((eHova % gyarSzam) % 4 != (u99 + 2) % 4 || !depobatartunk) {
					return false;
				}
			}
		}
		return retval;
	}
	/// <summary>
	/// Every path except the −1 no-op resets hibaKod to −1, so each code is handled once. Codes 5
	/// and KIKOTOADD open a purchase offer.
	/// </summary>
	void hibauzenetKiiras () {
		if (hibaKod == -1) {
			return;
		}
		if (hibaKod == 5 || hibaKod == KIKOTOADD) {
			(GetComponent("virtualBankScript") as virtualBankScript).enabled = true;
			virtualBankScript.create(1, languageJajNeMa.inappLang[nyelvSet][0], languageJajNeMa.inappLang[nyelvSet][2], this, 0);
			hibaKod = -1;
			return;
		}
		// Once maxNoOfStations is 999 or more, code 40 falls through to the generic message.
		// REPTERADD and RAKODOADD serve here as indexes into inappLang.
		if (hibaKod == 40 && maxNoOfStations < 999) {
			(GetComponent("virtualBankScript") as virtualBankScript).enabled = true;
			virtualBankScript.create(0, languageJajNeMa.inappLang[nyelvSet][REPTERADD], languageJajNeMa.inappLang[nyelvSet][RAKODOADD], this, 0);
			hibaKod = -1;
			return;
		}
		// Every other code plays sound 4 and then shows the shared message for that code.
		hangotIde(4);
		GenerateLevel.hibaUzenetMegjelenitese(hibaKod, string.Empty, string.Empty);
		hibaKod = -1;
	}
}
