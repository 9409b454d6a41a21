/*
 * Tracks one settlement's map position, size, population, type, a pending construction plan and up
 * to 100 station slots, plus a timer that paces its growth. newStation and deleteStation fill or
 * clear a slot and tell the town's Factory. create gives a new town an empty construction plan.
 * terjeszkedes is called repeatedly: it counts calls until a random threshold, then upgrades the
 * town type by population and asks Varosok.varosTerjeszkedes to expand in a randomly chosen mode.
 * It returns true only when expansion succeeded near the visible map area, so a redraw is needed.
 */
using UnityEngine;
using System;

namespace VelroVex {
public class Town : IComparable<Town>
{

	public 	int sorszam; // őt is ezzel a számmal azonosítjuk a terepben
	public	string tname;
	public	Vector2 pos;	// a térképen a város pontos helye (x,y koordinátájával)
	public	Vector2 legutobbiUt;
	public	int population;		// lakosainak száma emberszám-ban
	public	Factory myFactory;
	public	int allomasDepoStbNevVisszaadashozSzamlalo;

	public	int[]	lerakottEpuletekDb;				// hány bázisegységre értékelt épület van itt?
	public	int[][] epitkezesMitEsHelye;
	public 	int varosTipus;					// falu == 0, kis város == 1, nagy város == 2
	public 	int xIranyuMeret, yIranyuMeret;			// a mérete magasság- és szélességirányban
	public  int sikertelenProbakSzama;
	
	public	int			szamlaloVaroshoz;
	public	int			rakjLeVaroshoz;



	/// <summary>
	/// Fixed capacity of 100; a null entry marks a free slot.
	/// </summary>
	public	Station[] stations = new Station[100];
	public	int[] aiRepuloterVane = new int[4];
	public	int[] aiBuszVane = new int[4];
	public	int[] aiVonatVane = new int[4];

	public static int sortBy = 0; // 0=by name, 1 = by population
	public static int varosMinMeret = 10;
	public static int varosMaxMeret = 26;
	public static int meretMinKicsi = 14;
	public static int meretMinKozepes = 16;
	public static int meretMinNagy = 20;
	public static int meretMaxNagy = 26;
	
	public static int lakossagMinKozepes = 1000;
	public static int lakossagMinNagy = 2000;

	public static int[] generlashozStop = { 980, 1450, 5000 };



	/// <summary>
	/// Takes the first null slot; when all 100 are filled the station is dropped and the factory is
	/// not notified.
	/// </summary>
	public void newStation(Station s) {
		int i = 0;
		while (i < 100 && stations[i] != null) {
			i++;
		}
		if (i == 100) { return; }
		stations[i] = s;
		myFactory.helloFactoryImAStation(s);
	}
	
	/// <summary>
	/// Matches by reference and clears only the first matching slot; an unknown station leaves
	/// everything unchanged.
	/// </summary>
	public void deleteStation(Station s) {
		int i = 0;
		while (i < 100 && stations[i] != s) {
			i++;
		}
		if (i == 100) { return; }
		stations[i] = null;
		myFactory.updateFactory();
	}
	
	
	public static Town create(string n, int pop, Vector2 posi, int vt, int sorsz, int[] edb, int mX, int mY) {
		Town ret = new Town ();
		ret.tname = n;
		ret.population = pop;
		ret.pos = posi;
		ret.varosTipus = vt;
		ret.sorszam = sorsz;
		ret.legutobbiUt = new Vector2 (-1, -1);
		// The array reference is stored, so the caller and the town share the same counts.
		ret.lerakottEpuletekDb = edb;
		ret.xIranyuMeret = mX;
		ret.yIranyuMeret = mY;
		ret.epitkezesMitEsHelye = new int[9][];
		ret.sikertelenProbakSzama = 0;
		ret.szamlaloVaroshoz = 0;
		// Range with ints excludes the maximum, so the first growth attempt comes after 600 to
		// 1199 calls.
		ret.rakjLeVaroshoz = UnityEngine.Random.Range (600, 1200);
		// Nine plan entries of three ints, all -1; terjeszkedes treats [0][0] == -1 as no pending
		// construction.
		for (int i = 0; i < 9; i++) { // ha nem módosul, akkor mégsem épül fel a város!
			ret.epitkezesMitEsHelye[i] = new int[3];
			for (int j = 0; j < 3; j++) {
				ret.epitkezesMitEsHelye[i][j] = -1;
			}
		}
		return ret;
	}
	
	public int CompareTo(Town other)
	{
		// A null town sorts before every real town.
		if (other == null) {
			return 1;
		}
		
		if( sortBy == 0 ) {
			// Alphabetic sort by name
			return tname.CompareTo(other.tname);
		} else {
			// Numeric sort by population
			return population.CompareTo(other.population);
		}
	}

	public static bool terjeszkedes(Town t, int[][] epuletek, int[][] utak, float[][] magassag, short[][] tulaj) {
		bool terjeszkedett = false;
		if (t.szamlaloVaroshoz >= t.rakjLeVaroshoz) {
			t.szamlaloVaroshoz = 0;
			// Before year 75 the wait is 900 to 1799 calls, afterwards 450 to 1199, so towns grow
			// faster later.
			if (NewBehaviourScript.ev < 75) {
				t.rakjLeVaroshoz = UnityEngine.Random.Range(900,1800);
			} else {
				t.rakjLeVaroshoz = UnityEngine.Random.Range(450,1200);
			}

			
			// After 21 consecutive failures the town stops trying, because the failure count is no
			// longer reset.
			if (t.sikertelenProbakSzama > 20) {
				// ha nem sikerült ennek a városnak sokat terjeszkednie, akkor nem fog már
				return false;
			}
			
			
			// The type is only raised here: population 2500 passes both checks and ends as 2.
			if (t.population > Town.lakossagMinKozepes) {
				t.varosTipus = 1;
			}
			if (t.population > Town.lakossagMinNagy) {
				t.varosTipus = 2;
			}
			
			// Mode 4 follows a pending plan; without a last road (-1,-1 sentinel) it picks mode 1
			// or 3, otherwise 2 or 3, each at 50%.
			if (t.epitkezesMitEsHelye[0][0] != -1) {
				terjeszkedett = Varosok.varosTerjeszkedes(4, t, epuletek, utak, magassag, tulaj);
			} else
			if (t.legutobbiUt == new Vector2(-1, -1)) {
				if (UnityEngine.Random.Range(0,100) < 50) {
					terjeszkedett = Varosok.varosTerjeszkedes(1, t, epuletek, utak, magassag, tulaj);
				} else {
					terjeszkedett = Varosok.varosTerjeszkedes(3, t, epuletek, utak, magassag, tulaj);
				}
			} else {
				if (UnityEngine.Random.Range(0,100) < 50) {
					terjeszkedett = Varosok.varosTerjeszkedes(2, t, epuletek, utak, magassag, tulaj);
				} else {
					terjeszkedett = Varosok.varosTerjeszkedes(3, t, epuletek, utak, magassag, tulaj);
				}
			}
			
			if (terjeszkedett == false) {
				t.sikertelenProbakSzama++;
			} else {
				t.sikertelenProbakSzama = 0;
			}
			
			
			// Screen-relative position, e.g. town x 20 with scroll x 10 gives 7.5, inside the
			// 30-tile view widened by the town's size.
			Vector2 posRajzErt = new Vector3(t.pos.x - (2.5f + (int)NewBehaviourScript.mapscroll.x), t.pos.y - (2.5f + (int)NewBehaviourScript.mapscroll.y));
			if (terjeszkedett && posRajzErt.x > 0 - t.xIranyuMeret && posRajzErt.y > 0 - t.yIranyuMeret && posRajzErt.x < 30 + t.xIranyuMeret && posRajzErt.y < 30 + t.yIranyuMeret) {
				return true; // ha sikerült megépülnie és a képernyőn VAN, akkor újra kell rajzolni a képernyőt
			} else {
				return false;
			}
		} else {
			t.szamlaloVaroshoz++;
		}
		return false;
	}
}
}
