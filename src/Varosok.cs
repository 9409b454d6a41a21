using UnityEngine;
using VelroVex;

/// <summary>
/// Towns, factories and forests of a new world, and their growth in the game. Cell codes as the
/// drawing code and the vehicles read them: epuletek 2000000 + three trees (each 0 or 1..30:
/// column = kind, row = size), 3000000 + house kind * 10000 + town * 10 + facing, 90000000 +
/// factory * 100000 + type * 1000 + part * 10 + facing; a town road is sinek 1000000 + 100000
/// (along x) + 10000 (along y) with kieEzASzarItt 2.
/// </summary>
public class Varosok {

	public static int hanyadikPar = 0;		// rows of osszetartozoGyarakTombIndexei in use
	public static int gyarSorszam = 0;		// factories placed, at most 100 (GenerateLevel.MessagePanels)
	public static int[][] lancokAzonGyar;	// 7 chains of 4 factory types, -1 = empty

	static bool generalunk = false;
	static int faSzamlalo = 0;
	static readonly int[] xx = { 0, 1, 0, -1 };
	static readonly int[] yy = { 1, 0, -1, 0 };
	static readonly int[] faHelyek = { 10000, 100, 1 };

	// Footprint per factory type, [x][y] = part * 10 + facing, -1 = empty: the parts that
	// NewBehaviourScript.TerrainCellCalc/.BuildingVisibility draw (oil well and refinery as in the tutorial's matrices).
	static readonly int[][][] gyarMintak = {
		new int[][] { new int[] {0, 10}, new int[] {20, 40}, new int[] {60, 20} },
		new int[][] { new int[] {0, 0, -1, -1, -1}, new int[] {-1, 0, 0, -1, -1}, new int[] {-1, 0, 0, 0, 0} },
		new int[][] { new int[] {0, 10}, new int[] {20, 20} },
		new int[][] { new int[] {0, 10, 10}, new int[] {10, 10, 10}, new int[] {10, 10, 10} },
		new int[][] { new int[] {0, 20}, new int[] {10, 20}, new int[] {20, 20} },
		new int[][] { new int[] {0, 10}, new int[] {20, 30}, new int[] {40, 50}, new int[] {60, 70} },
		new int[][] { new int[] {70, 60}, new int[] {50, 40}, new int[] {32, 22}, new int[] {0, 10} },
		new int[][] { new int[] {0, 10}, new int[] {20, 30}, new int[] {40, 50}, new int[] {60, 70} },
		new int[][] { new int[] {0, 10}, new int[] {20, 30}, new int[] {40, 50} },
		new int[][] { new int[] {0, 10}, new int[] {20, 30}, new int[] {40, 50}, new int[] {60, 70} },
		new int[][] { new int[] {0, 10, 70, 40}, new int[] {20, 30, 80, 40}, new int[] {40, 40, 40, 40}, new int[] {40, 40, 40, 40} },
		new int[][] { new int[] {0, 10}, new int[] {20, 30}, new int[] {40, 50}, new int[] {60, 70} },
		new int[][] { new int[] {0, 10}, new int[] {20, 30} },
		new int[][] { new int[] {0, 10}, new int[] {20, 30} }
	};
	static readonly int[] hazFajtak = { 7, 14, 20 };	// house kinds used by village, small and big town
	const int utcaKoz = 4;

	public static void dropStaticObjects() {
		lancokAzonGyar = null;
	}

	/// <summary>
	/// Each raw producer starts a chain, in type order: a type that makes a good it does not take,
	/// and takes only goods no other factory type makes (what towns send). The chain goes on with
	/// the first type that takes a product of the previous one. A type gets at most 5 partners over
	/// all its chains (GenerateLevel.MessagePanels collects 5).
	/// </summary>
	public static void lancokAzonBeallit() {
		bool[][] termel = Factory.mitTermelAGyarTipus, fogad = Factory.mitFogadAGyarTipus;
		int[] tarsak = new int[gyarMintak.Length];
		lancokAzonGyar = new int[7][];
		int lanc = 0;
		for (int t = 0; t < 7; t++) {
			lancokAzonGyar[t] = new int[] { -1, -1, -1, -1 };
		}
		for (int t = 0; t < gyarMintak.Length && lanc < 7; t++) {
			bool nyers = false;
			for (int k = 0; k < termel[t].Length; k++) {
				nyers = nyers || (termel[t][k] && !fogad[t][k]);
			}
			for (int c = 0; c < gyarMintak.Length; c++) {
				nyers = nyers && (c == t || !tudSzallitani(c, t));
			}
			if (!nyers) {
				continue;
			}
			int[] l = lancokAzonGyar[lanc];
			int n = 1;
			l[0] = t;
			for (; n < 4; n++) {
				for (int c = 0; c < gyarMintak.Length && l[n] == -1; c++) {
					bool fer = System.Array.IndexOf(l, c) == -1 && tudSzallitani(l[n - 1], c) && tarsak[c] + n <= 5;
					for (int m = 0; m < n; m++) {
						fer = fer && tarsak[l[m]] + n <= 5;
					}
					if (fer) {
						l[n] = c;
					}
				}
				if (l[n] == -1) {
					break;
				}
			}
			for (int m = 0; m < n; m++) {
				tarsak[l[m]] += n - 1;
			}
			lanc++;
		}
	}

	static bool tudSzallitani(int honnan, int hova) {
		for (int k = 0; k < Factory.mitTermelAGyarTipus[honnan].Length; k++) {
			if (Factory.mitTermelAGyarTipus[honnan][k] && Factory.mitFogadAGyarTipus[hova][k]) {
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Places lancDb[chain] groups of each chain: the first member at least szelTav from the edge,
	/// each next one minTav..maxTav from the previous, with probak * probak tries per member. The
	/// producer-consumer pairs of a group go into osszetartozoGyarakTombIndexei.
	/// </summary>
	public static void gyarGeneralashozAdatokatOdaAd(int mapsize, int[][] epuletek, float[][] heig, int[][] sinek, int[] lancDb, int minTav, int maxTav, int szelTav, int probak) {
		lancokAzonBeallit();
		int[] csoport = new int[4];
		for (int lanc = 0; lanc < 7; lanc++) {
			for (int cs = 0; cs < lancDb[lanc]; cs++) {
				int db = 0;
				Vector2 elozo = new Vector2(-1, -1);
				for (int n = 0; n < 4 && lancokAzonGyar[lanc][n] != -1 && gyarSorszam < NewBehaviourScript.gyarakTombje.Length; n++) {
					int tipus = lancokAzonGyar[lanc][n];
					int x = 0, y = 0;
					bool jo = false;
					for (int p = 0; p < probak * probak && !jo; p++) {
						if (elozo.x < 0) {
							x = Random.Range(szelTav, mapsize - szelTav);
							y = Random.Range(szelTav, mapsize - szelTav);
						} else {
							float szog = Random.Range(0, 360) * Mathf.Deg2Rad;
							int tav = Random.Range(minTav, maxTav + 1);
							x = (int)(elozo.x + tav * Mathf.Cos(szog));
							y = (int)(elozo.y + tav * Mathf.Sin(szog));
						}
						jo = gyarHelyJo(mapsize, epuletek, heig, sinek, tipus, x, y);
					}
					if (!jo) {
						if (elozo.x < 0) {
							break;
						}
						continue;
					}
					csoport[db++] = gyarLerak(epuletek, tipus, x, y);
					elozo = new Vector2(x, y);
				}
				for (int a = 0; a < db; a++) {
					for (int b = a + 1; b < db; b++) {
						if (hanyadikPar < NewBehaviourScript.osszetartozoGyarakTombIndexei.Length) {
							int ta = NewBehaviourScript.gyarakTombje[csoport[a]].type, tb = NewBehaviourScript.gyarakTombje[csoport[b]].type;
							if (tudSzallitani(ta, tb) || tudSzallitani(tb, ta)) {
								NewBehaviourScript.osszetartozoGyarakTombIndexei[hanyadikPar][0] = tudSzallitani(ta, tb) ? csoport[a] : csoport[b];
								NewBehaviourScript.osszetartozoGyarakTombIndexei[hanyadikPar][1] = tudSzallitani(ta, tb) ? csoport[b] : csoport[a];
								hanyadikPar++;
							}
						}
					}
				}
			}
		}
	}

	// The footprint and a one-cell border are inside the map and empty (trees are cleared); the
	// footprint is flat land (water for the oil rig, 13), a container harbour (0) has water on its
	// border, and no town is closer than it can grow.
	static bool gyarHelyJo(int mapsize, int[][] epuletek, float[][] heig, int[][] sinek, int tipus, int x0, int y0) {
		int[][] minta = gyarMintak[tipus];
		if (x0 < 2 || y0 < 2 || x0 + minta.Length + 2 > mapsize || y0 + minta[0].Length + 2 > mapsize) {
			return false;
		}
		bool partMellett = tipus != 0;
		for (int i = -1; i <= minta.Length; i++) {
			for (int j = -1; j <= minta[0].Length; j++) {
				int x = x0 + i, y = y0 + j;
				bool viz = heig[x][y] < 0 && heig[x + 1][y] < 0 && heig[x][y + 1] < 0 && heig[x + 1][y + 1] < 0;
				bool sik = heig[x][y] >= 0 && heig[x][y] == heig[x0][y0] && heig[x + 1][y] == heig[x][y] && heig[x][y + 1] == heig[x][y] && heig[x + 1][y + 1] == heig[x][y];
				if ((epuletek[x][y] != 0 && (epuletek[x][y] < 2000000 || epuletek[x][y] >= 3000000)) || sinek[x][y] != 0 || NewBehaviourScript.kieEzASzarItt[x][y] != 0 || (i >= 0 && j >= 0 && i < minta.Length && j < minta[0].Length && (tipus == 13 ? !viz : !sik))) {
					return false;
				}
				partMellett = partMellett || viz;
			}
		}
		for (int i = 0; i < NewBehaviourScript.varosokSzama; i++) {
			if (Vector2.Distance(NewBehaviourScript.varosokTombje[i].pos, new Vector2(x0, y0)) < Town.varosMaxMeret) {
				return false;
			}
		}
		return partMellett;
	}

	static int gyarLerak(int[][] epuletek, int tipus, int x0, int y0) {
		int idx = gyarSorszam;
		int[][] minta = gyarMintak[tipus];
		for (int i = 0; i < minta.Length; i++) {
			for (int j = 0; j < minta[i].Length; j++) {
				if (minta[i][j] != -1) {
					epuletek[x0 + i][y0 + j] = 90000000 + idx * 100000 + tipus * 1000 + minta[i][j];
					cellaValtozott(x0 + i, y0 + j);
				}
			}
		}
		NewBehaviourScript.gyarakTombje[idx] = Factory.create(new Vector3(x0 + minta.Length / 2, 0, y0 + minta[0].Length / 2), tipus, 8, idx);
		gyarSorszam++;
		return idx;
	}

	/// <summary>
	/// Places db towns (first == 1: the first one a big town near the map centre). Type: village if
	/// Random.Range(0, osszes) &lt; faluHatar, small town if &lt; kisvarosHatar, else big. A town is
	/// built by the steps Town.terjeszkedes takes until it reaches Town.generlashozStop people or
	/// fails more than 20 times in a row.
	/// </summary>
	public static void varosGeneralashozAdatokatOdaAd(int mapsize, int[][] epuletek, float[][] heig, short[][] tulaj, int[][] utak, Town[] varosokTombje, int db, int first, int faluHatar, int kisvarosHatar, int osszes) {
		generalunk = true;
		for (int v = 0; v < db && NewBehaviourScript.varosokSzama < NewBehaviourScript.varosGyarakTombje.Length; v++) {
			bool kozep = first == 1 && v == 0;
			int r = Random.Range(0, osszes);
			int tipus = kozep ? 2 : (r < faluHatar ? 0 : (r < kisvarosHatar ? 1 : 2));
			int meret = tipus == 0 ? Random.Range(Town.varosMinMeret, Town.meretMinKicsi + 1) : (tipus == 1 ? Random.Range(Town.meretMinKozepes, Town.meretMinNagy + 1) : Random.Range(Town.meretMinNagy, Town.meretMaxNagy + 1));
			int szel = Town.varosMaxMeret + 10;
			int x = 0, y = 0;
			bool jo = false;
			for (int p = 0; p < 3000 && !jo; p++) {
				if (kozep) {
					x = mapsize / 2 + Random.Range(-10 - p / 10, 11 + p / 10);
					y = mapsize / 2 + Random.Range(-10 - p / 10, 11 + p / 10);
				} else {
					x = Random.Range(szel, mapsize - szel);
					y = Random.Range(szel, mapsize - szel);
				}
				jo = x >= szel && y >= szel && x < mapsize - szel && y < mapsize - szel;
				for (int i = -2; i <= 2 && jo; i++) {
					jo = szabad(epuletek, utak, tulaj, heig, x + i, y);
				}
				for (int i = 0; i < NewBehaviourScript.varosokSzama && jo; i++) {
					jo = Vector2.Distance(varosokTombje[i].pos, new Vector2(x, y)) > (meret + varosokTombje[i].xIranyuMeret) / 2 + 10;
				}
			}
			if (!jo) {
				continue;
			}
			int idx = NewBehaviourScript.varosokSzama;
			Town t = varosokTombje[idx] = Town.create(GenerateLevel.varosNevVisszaadas(), 0, new Vector2(x, y), tipus, idx, new int[hazFajtak[2]], meret, meret);
			NewBehaviourScript.varosokSzama++;
			for (int i = -2; i <= 2; i++) {
				utatEpit(epuletek, utak, tulaj, x + i, y, 100000);
			}
			t.legutobbiUt = new Vector2(x + 2, y);
			while (t.population < Town.generlashozStop[tipus] && t.sikertelenProbakSzama <= 20) {
				bool sikerult;
				if (t.epitkezesMitEsHelye[0][0] != -1) {
					sikerult = varosTerjeszkedes(4, t, epuletek, utak, heig, tulaj);
				} else if (t.legutobbiUt == new Vector2(-1, -1)) {
					sikerult = varosTerjeszkedes(Random.Range(0, 100) < 50 ? 1 : 3, t, epuletek, utak, heig, tulaj);
				} else {
					sikerult = varosTerjeszkedes(Random.Range(0, 100) < 50 ? 2 : 3, t, epuletek, utak, heig, tulaj);
				}
				t.sikertelenProbakSzama = sikerult ? 0 : t.sikertelenProbakSzama + 1;
			}
			t.sikertelenProbakSzama = 0;
			t.myFactory = NewBehaviourScript.varosGyarakTombje[idx] = Factory.create(new Vector3(x, 0, y), 14, 8, idx);
		}
		generalunk = false;
	}

	/// <summary>
	/// One growth step: 1 a new street from a street corner, 2 the last street extended (two houses
	/// beside it go into the plan), 3 a house by a street, 4 the planned houses. Streets run every
	/// utcaKoz cells from the town centre. True if something was built.
	/// </summary>
	public static bool varosTerjeszkedes(int mode, Town t, int[][] epuletek, int[][] utak, float[][] magassag, short[][] tulaj) {
		int px = (int)t.pos.x, py = (int)t.pos.y;
		bool epult = false;
		if (mode == 1) {
			int db = 0, vx = 0, vy = 0, vd = 0;
			for (int x = px - hatar(t, true) / utcaKoz * utcaKoz; x <= px + hatar(t, true); x += utcaKoz) {
				for (int y = py - hatar(t, false) / utcaKoz * utcaKoz; y <= py + hatar(t, false); y += utcaKoz) {
					for (int d = 0; d < 4; d++) {
						if (varosUtja(utak, tulaj, x, y) && utcaLehet(t, epuletek, utak, magassag, tulaj, x + xx[d], y + yy[d]) && Random.Range(0, ++db) == 0) {
							vx = x;
							vy = y;
							vd = d;
						}
					}
				}
			}
			epult = db > 0 && utcaLepes(t, epuletek, utak, magassag, tulaj, vx, vy, vd);
		} else if (mode == 2) {
			int x = (int)t.legutobbiUt.x, y = (int)t.legutobbiUt.y;
			bool xIranyu = utak[x][y] / 100000 % 10 == 1;
			t.legutobbiUt = new Vector2(-1, -1);
			if (xIranyu != (utak[x][y] / 10000 % 10 == 1)) {
				int d = xIranyu ? (x > px || (x == px && Random.Range(0, 2) == 0) ? 1 : 3) : (y > py || (y == py && Random.Range(0, 2) == 0) ? 0 : 2);
				int nx = x + xx[d], ny = y + yy[d];
				if (varosUtja(utak, tulaj, nx, ny) && Mathf.Abs(nx - px) <= hatar(t, true) && Mathf.Abs(ny - py) <= hatar(t, false)) {
					utatEpit(epuletek, utak, tulaj, x, y, d % 2 == 1 ? 100000 : 10000);
					utatEpit(epuletek, utak, tulaj, nx, ny, d % 2 == 1 ? 100000 : 10000);
					epult = true;
				} else if (utcaLepes(t, epuletek, utak, magassag, tulaj, x, y, d)) {
					epult = true;
					int n = 0;
					for (int o = 1; o < 4; o += 2) {
						if (szabad(epuletek, utak, tulaj, magassag, nx + xx[(d + o) % 4], ny + yy[(d + o) % 4]) && !racson(t, nx + xx[(d + o) % 4], ny + yy[(d + o) % 4])) {
							t.epitkezesMitEsHelye[n][0] = Random.Range(0, hazFajtak[t.varosTipus]);
							t.epitkezesMitEsHelye[n][1] = nx + xx[(d + o) % 4];
							t.epitkezesMitEsHelye[n][2] = ny + yy[(d + o) % 4];
							n++;
						}
					}
				}
			}
		} else if (mode == 3) {
			int db = 0, vx = 0, vy = 0;
			for (int x = px - hatar(t, true); x <= px + hatar(t, true); x++) {
				for (int y = py - hatar(t, false); y <= py + hatar(t, false); y++) {
					if (hazHelye(t, epuletek, utak, magassag, tulaj, x, y) != -1 && Random.Range(0, ++db) == 0) {
						vx = x;
						vy = y;
					}
				}
			}
			epult = db > 0 && hazatEpit(t, epuletek, utak, magassag, tulaj, vx, vy, Random.Range(0, hazFajtak[t.varosTipus]));
		} else if (mode == 4) {
			for (int i = 0; i < t.epitkezesMitEsHelye.Length; i++) {
				if (t.epitkezesMitEsHelye[i][0] != -1) {
					epult = hazatEpit(t, epuletek, utak, magassag, tulaj, t.epitkezesMitEsHelye[i][1], t.epitkezesMitEsHelye[i][2], t.epitkezesMitEsHelye[i][0]) || epult;
					t.epitkezesMitEsHelye[i][0] = t.epitkezesMitEsHelye[i][1] = t.epitkezesMitEsHelye[i][2] = -1;
				}
			}
		}
		if (epult && !generalunk) {
			GenerateLevel.ittValtoztatottValamitAJatekosEsEzertModositaniKellAMinimapetAPPLY();
		}
		return epult;
	}

	// How far streets and houses reach from the centre: short of half the size a town may grow to (its
	// drawn size while generating, in the game at least the largest of its type: village 16, small town
	// 20, big town 26), which leaves a free ring where AiPlayer.findTownsWayOut leads roads out of town.
	static int hatar(Town t, bool xIranyu) {
		int meret = xIranyu ? t.xIranyuMeret : t.yIranyuMeret;
		if (!generalunk) {
			meret = Mathf.Max(meret, t.varosTipus == 0 ? Town.meretMinKozepes : (t.varosTipus == 1 ? Town.meretMinNagy : Town.varosMaxMeret));
		}
		return meret / 2 - 1;
	}

	// Street cells: rows and columns through the town centre, utcaKoz apart.
	static bool racson(Town t, int x, int y) {
		return (x - (int)t.pos.x) % utcaKoz == 0 || (y - (int)t.pos.y) % utcaKoz == 0;
	}

	// A free cell for a street inside the town.
	static bool utcaLehet(Town t, int[][] epuletek, int[][] utak, float[][] magassag, short[][] tulaj, int x, int y) {
		return Mathf.Abs(x - (int)t.pos.x) <= hatar(t, true) && Mathf.Abs(y - (int)t.pos.y) <= hatar(t, false) && szabad(epuletek, utak, tulaj, magassag, x, y);
	}

	// The road at (x, y) continued in direction d.
	static bool utcaLepes(Town t, int[][] epuletek, int[][] utak, float[][] magassag, short[][] tulaj, int x, int y, int d) {
		int nx = x + xx[d], ny = y + yy[d];
		if (!utcaLehet(t, epuletek, utak, magassag, tulaj, nx, ny)) {
			return false;
		}
		utatEpit(epuletek, utak, tulaj, x, y, d % 2 == 1 ? 100000 : 10000);
		utatEpit(epuletek, utak, tulaj, nx, ny, d % 2 == 1 ? 100000 : 10000);
		t.legutobbiUt = new Vector2(nx, ny);
		t.xIranyuMeret = Mathf.Max(t.xIranyuMeret, 2 * Mathf.Abs(nx - (int)t.pos.x) + 2);
		t.yIranyuMeret = Mathf.Max(t.yIranyuMeret, 2 * Mathf.Abs(ny - (int)t.pos.y) + 2);
		return true;
	}

	static bool varosUtja(int[][] utak, short[][] tulaj, int x, int y) {
		return x > 0 && y > 0 && x < utak.Length - 1 && y < utak.Length - 1 && utak[x][y] / 1000000 == 1 && tulaj[x][y] == 2;
	}

	// Free: no building but trees, no rail or road, no owner, flat land.
	static bool szabad(int[][] epuletek, int[][] utak, short[][] tulaj, float[][] magassag, int x, int y) {
		return x > 0 && y > 0 && x < epuletek.Length - 2 && y < epuletek.Length - 2
			&& (epuletek[x][y] == 0 || (epuletek[x][y] >= 2000000 && epuletek[x][y] < 3000000)) && utak[x][y] == 0 && tulaj[x][y] == 0
			&& NewBehaviourScript.talajok[x][y] >= 0
			&& magassag[x][y] >= 0 && magassag[x][y] == magassag[x + 1][y] && magassag[x][y] == magassag[x][y + 1] && magassag[x][y] == magassag[x + 1][y + 1];
	}

	static void utatEpit(int[][] epuletek, int[][] utak, short[][] tulaj, int x, int y, int irany) {
		int kod = utak[x][y] / 1000000 == 1 ? utak[x][y] : 1000000;
		if (kod / irany % 10 == 0) {
			kod += irany;
		}
		utak[x][y] = kod;
		tulaj[x][y] = 2;
		if (epuletek[x][y] >= 2000000 && epuletek[x][y] < 3000000) {
			epuletek[x][y] = 0;
		}
		NewBehaviourScript.eztACsucsotNemValtoztathatjuk[x][y] = NewBehaviourScript.eztACsucsotNemValtoztathatjuk[x + 1][y] = true;
		NewBehaviourScript.eztACsucsotNemValtoztathatjuk[x][y + 1] = NewBehaviourScript.eztACsucsotNemValtoztathatjuk[x + 1][y + 1] = true;
		cellaValtozott(x, y);
	}

	// Direction of a town road next to a free non-street cell, or -1.
	static int hazHelye(Town t, int[][] epuletek, int[][] utak, float[][] magassag, short[][] tulaj, int x, int y) {
		if (szabad(epuletek, utak, tulaj, magassag, x, y) && !racson(t, x, y)) {
			for (int d = 0; d < 4; d++) {
				if (varosUtja(utak, tulaj, x + xx[d], y + yy[d])) {
					return d;
				}
			}
		}
		return -1;
	}

	// A house (kind 0..19) facing the road; it adds 20 + 5 * kind people.
	static bool hazatEpit(Town t, int[][] epuletek, int[][] utak, float[][] magassag, short[][] tulaj, int x, int y, int fajta) {
		int d = hazHelye(t, epuletek, utak, magassag, tulaj, x, y);
		if (d == -1) {
			return false;
		}
		epuletek[x][y] = 3000000 + fajta * 10000 + t.sorszam * 10 + d;
		t.population += 20 + 5 * fajta;
		t.lerakottEpuletekDb[fajta]++;
		cellaValtozott(x, y);
		return true;
	}

	static void cellaValtozott(int x, int y) {
		GenerateLevel.ittValtoztatottValamitAJatekosEsEzertModositaniKellAMinimapet(new Vector2(x, y), false, !generalunk);
	}

	/// <summary>
	/// erdokSzama forests, each a disc of radius up to maxSugar, suruseg% of its cells planted, at
	/// most faPerErdo cells; then elszortFak single trees. A cell holds up to elemDb trees, a forest
	/// is of one kind out of fajtaDb.
	/// </summary>
	public static void erdoGeneralashozAdatokatOdaAd(int mapsize, int[][] epuletek, float[][] heig, short[][] tulaj, int[][] utak, int erdokSzama, int maxSugar, int suruseg, int faPerErdo, int elemDb, int fajtaDb, int elszortFak) {
		for (int e = 0; e < erdokSzama; e++) {
			int cx = Random.Range(maxSugar, mapsize - maxSugar), cy = Random.Range(maxSugar, mapsize - maxSugar);
			int r = Random.Range(maxSugar / 4, maxSugar + 1), fajta = Random.Range(0, fajtaDb), db = 0;
			for (int i = -r; i <= r && db < faPerErdo; i++) {
				for (int j = -r; j <= r && db < faPerErdo; j++) {
					if (i * i + j * j <= r * r && Random.Range(0, 100) < suruseg && faHelye(epuletek, heig, tulaj, utak, cx + i, cy + j)) {
						epuletek[cx + i][cy + j] = faKod(elemDb, fajta);
						db++;
					}
				}
			}
		}
		for (int e = 0; e < elszortFak; e++) {
			int x = Random.Range(1, mapsize - 1), y = Random.Range(1, mapsize - 1);
			if (faHelye(epuletek, heig, tulaj, utak, x, y)) {
				epuletek[x][y] = faKod(elemDb, Random.Range(0, fajtaDb));
			}
		}
	}

	// An empty land cell with no building (but trees) or road around it.
	static bool faHelye(int[][] epuletek, float[][] heig, short[][] tulaj, int[][] utak, int x, int y) {
		if (x < 2 || y < 2 || x > epuletek.Length - 3 || y > epuletek.Length - 3 || epuletek[x][y] != 0 || tulaj[x][y] != 0
			|| heig[x][y] < 0 || heig[x + 1][y] < 0 || heig[x][y + 1] < 0 || heig[x + 1][y + 1] < 0) {
			return false;
		}
		for (int i = -1; i <= 1; i++) {
			for (int j = -1; j <= 1; j++) {
				if (utak[x + i][y + j] != 0 || (epuletek[x + i][y + j] != 0 && (epuletek[x + i][y + j] < 2000000 || epuletek[x + i][y + j] >= 3000000))) {
					return false;
				}
			}
		}
		return true;
	}

	// Three tree slots (at 10000, 100, 1), each 0 (empty) or 1 + kind + 10 * size.
	static int faKod(int elemDb, int fajta) {
		int kod = 0;
		for (int s = 0; s < 3; s++) {
			kod = kod * 100 + (s < elemDb && (s == 0 || Random.Range(0, 3) != 0) ? 1 + fajta + 10 * Random.Range(0, 3) : 0);
		}
		return 2000000 + kod;
	}

	/// <summary>
	/// Every 50th call, on 200 random cells a tree grows one size or a sapling comes up in an empty
	/// slot. True if a change falls into the drawn window.
	/// </summary>
	public static bool faNovesztes() {
		if (++faSzamlalo < 50) {
			return false;
		}
		faSzamlalo = 0;
		bool kell = false;
		int[][] epuletek = NewBehaviourScript.epuletek;
		for (int i = 0; i < 200; i++) {
			int x = Random.Range(0, epuletek.Length), y = Random.Range(0, epuletek.Length);
			if (epuletek[x][y] < 2000000 || epuletek[x][y] >= 3000000) {
				continue;
			}
			int hely = faHelyek[Random.Range(0, 3)];
			int fa = epuletek[x][y] / hely % 100;
			int masik = Mathf.Max(epuletek[x][y] / 10000 % 100, Mathf.Max(epuletek[x][y] / 100 % 100, epuletek[x][y] % 100));
			if (fa == 0 && masik > 0) {
				epuletek[x][y] += hely * (1 + (masik - 1) % 10);
			} else if (fa > 0 && fa <= 20) {
				epuletek[x][y] += hely * 10;
			} else {
				continue;
			}
			// the buildings are drawn in a 35-cell window from mapscroll (NewBehaviourScript.sizee)
			kell = kell || (x - (int)NewBehaviourScript.mapscroll.x >= 0 && x - (int)NewBehaviourScript.mapscroll.x < 35 && y - (int)NewBehaviourScript.mapscroll.y >= 0 && y - (int)NewBehaviourScript.mapscroll.y < 35);
		}
		return kell;
	}

	/// <summary>
	/// Fields of the farms (type 10): sown in month 3 (part 4 -> 5), ripe in month 7 (5 -> 6),
	/// ploughed in month 11 (6 -> 4).
	/// </summary>
	public static void farmSzantoAllitas() {
		int regi = NewBehaviourScript.honap == 3 ? 4 : (NewBehaviourScript.honap == 7 ? 5 : 6);
		int uj = regi == 6 ? 4 : regi + 1;
		int[][] epuletek = NewBehaviourScript.epuletek;
		for (int g = 0; g < gyarSorszam; g++) {
			Factory f = NewBehaviourScript.gyarakTombje[g];
			if (f == null || f.type != 10) {
				continue;
			}
			for (int i = (int)f.pos.x - 4; i <= (int)f.pos.x + 4; i++) {
				for (int j = (int)f.pos.z - 4; j <= (int)f.pos.z + 4; j++) {
					if (i >= 0 && j >= 0 && i < epuletek.Length && j < epuletek.Length && epuletek[i][j] / 1000 == 90000 + g * 100 + 10 && epuletek[i][j] / 10 % 100 == regi) {
						epuletek[i][j] += (uj - regi) * 10;
						GenerateLevel.newBe.matrixokUjaSzamolasa(new Vector2(i, j));
					}
				}
			}
		}
	}
}
