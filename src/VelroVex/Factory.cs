using System;

using UnityEngine;

namespace VelroVex
{
	public class Factory : IComparable<Factory>
	{
		// goods slots, as languageJajNeMa.strProductNames
		public const int termekekSzama = 11;

		// [factory type as languageJajNeMa.strGyarNames][good]: the goods each type produces
		public static bool[][] mitTermelAGyarTipus = tabla(new int[][] {
			new int[] { 5 },		// container harbour: goods
			new int[] { 10 },		// oil well: oil
			new int[] { 8 },		// coal mine: coal
			new int[] { 9 },		// nursery garden: wood
			new int[] { 2 },		// garbage dump: garbage
			new int[] { },			// nuclear power plant
			new int[] { 5 },		// oil refinery: goods
			new int[] { 5 },		// factory: goods
			new int[] { 6 },		// steel mill: steel
			new int[] { 7 },		// iron ore mine: ore
			new int[] { 3, 4 },		// farm: animals, grain
			new int[] { 5 },		// recycling: goods
			new int[] { 5 },		// sawmill: goods
			new int[] { 0, 10 },	// oil rig: people, oil
			new int[] { 0, 1, 2 }	// town: people, mail, garbage
		});

		// [factory type][good]: the goods each type accepts
		public static bool[][] mitFogadAGyarTipus = tabla(new int[][] {
			new int[] { },
			new int[] { },
			new int[] { },
			new int[] { },
			new int[] { 2 },
			new int[] { 8 },
			new int[] { 10 },
			new int[] { 3, 4, 6 },
			new int[] { 7, 8 },
			new int[] { },
			new int[] { },
			new int[] { 2 },
			new int[] { 9 },
			new int[] { 0, 1 },
			new int[] { 0, 1, 5 }
		});

		static bool[][] tabla(int[][] sorok)
		{
			bool[][] t = new bool[sorok.Length][];
			for (int i = 0; i < sorok.Length; i++)
			{
				t[i] = new bool[termekekSzama];
				foreach (int g in sorok[i])
					t[i][g] = true;
			}
			return t;
		}

		public static int sortBy = 0; //0=name;1=type
		public static int lancbanHanyadikElem = -1;
		public static int hanyadikLanc = -1;
		public static Vector2 elozoHelyAhovaLErakta = new Vector2(-1, -1);
		public static int rakjLe;
		public static int szamlalo;
		public static bool lerakhetEgyetMegValalmikorGyar = true;
		public static int kezdetiGyarakSzama;
		public static bool megprobalhatunkBezarni = true;
		public static int sikertelenBezarasiProbakSzama;
		public static int sikertelenLerakasiProbakSzama;
		// a place or a closure is tried this many times before giving up
		public static int maxProbaSzam = 4;

		public int allomasDepoStbNevVisszaadashozSzamlalo;
		public int type;
		public int product;
		public int maxProduct;
		public int rate;
		public int stationNumber;
		public int ennyitSzallitottakIdeAHonapban;
		public int hanyadikVagyokATombben;
		public string fname;
		public Vector3 pos;
		public Vector2 vhsize;
		public bool bezarteAGyar;
		public bool wasOnAMission;
		public bool[] kiknekVanIttZaszloja = new bool[5];
		public int[] aiVonatVane = new int[4];
		public int[] aiHajoVane = new int[4];
		public int[] myArrows;
		// per good, a month's amount
		public float[] termeles, maxTermeles, minTermeles;
		// [slot in myStations][good]: the station's rating in percent and the lowest stock a
		// vehicle left there this month (-1: nothing loaded this month)
		public float[][] ep, haviMinimum;
		public Station myLittleStation;
		public Station[] myStations;

		public static Factory create(Vector3 _pos, int _type, int _stationNumber, int _hanyadik)
		{
			Factory f = new Factory();
			f.pos = _pos;
			f.type = _type;
			f.hanyadikVagyokATombben = _hanyadik;
			f.stationNumber = _stationNumber;
			f.fname = _type == 14 ? NewBehaviourScript.varosokTombje[_hanyadik].tname : GenerateLevel.gyarNevVisszaadas();
			f.myStations = new Station[_stationNumber];
			f.ep = new float[_stationNumber][];
			f.haviMinimum = new float[_stationNumber][];
			for (int k = 0; k < _stationNumber; k++)
			{
				f.ep[k] = new float[termekekSzama];
				f.haviMinimum[k] = new float[termekekSzama];
				for (int g = 0; g < termekekSzama; g++)
					f.haviMinimum[k][g] = -1;
			}
			f.myArrows = new int[] { -1, -1, -1, -1, -1, -1 };
			f.rate = UnityEngine.Random.Range(6, 13);
			f.termeles = new float[termekekSzama];
			f.maxTermeles = new float[termekekSzama];
			f.minTermeles = new float[termekekSzama];
			f.product = -1;
			for (int g = termekekSzama - 1; g >= 0; g--)
			{
				if (mitTermelAGyarTipus[_type][g])
				{
					f.termeles[g] = f.rate * 10;
					f.maxTermeles[g] = f.rate * 25;
					f.minTermeles[g] = f.rate * 2;
					f.product = g;
				}
			}
			f.maxProduct = f.product < 0 ? 0 : (int)f.maxTermeles[f.product];
			if (_type == 14)
				f.varosTermeles();
			return f;
		}

		public void helloFactoryImAStation(Station s)
		{
			if (Array.IndexOf(myStations, s) > -1)
				return;
			int k = Array.IndexOf(myStations, null);
			if (k < 0)
				return;
			myStations[k] = s;
			for (int g = 0; g < termekekSzama; g++)
			{
				ep[k][g] = 0;
				haviMinimum[k][g] = -1;
			}
		}

		// a town makes people, mail and garbage by its population
		void varosTermeles()
		{
			int lakos = NewBehaviourScript.varosokTombje[hanyadikVagyokATombben].population;
			maxTermeles[0] = termeles[0] = lakos / 8f;
			maxTermeles[1] = termeles[1] = lakos / 30f;
			maxTermeles[2] = termeles[2] = lakos / 50f;
		}

		/// <summary>
		/// Daily: a thirtieth of the month's production goes to the stations that have a rating
		/// for it, in proportion to the rating. On the first day of a month the ratings and the
		/// production are updated, on the first day of a year an unserved factory may close.
		/// </summary>
		public void updateFactory()
		{
			if (bezarteAGyar)
				return;
			for (int g = 0; g < termekekSzama; g++)
			{
				if (!mitTermelAGyarTipus[type][g])
					continue;
				int db = 0;
				for (int k = 0; k < myStations.Length; k++)
					if (myStations[k] != null && ep[k][g] > 0) db++;
				for (int k = 0; k < myStations.Length; k++)
					if (myStations[k] != null && ep[k][g] > 0)
						myStations[k].nalamVan[g] += termeles[g] / 30f * ep[k][g] / 100f / db;
			}
			if (NewBehaviourScript.nap != 0)
				return;
			bool kiszolgalt = false;
			bool fogad = Array.IndexOf(mitFogadAGyarTipus[type], true) > -1;
			for (int g = 0; g < termekekSzama; g++)
			{
				if (!mitTermelAGyarTipus[type][g])
					continue;
				float legjobb = 0;
				for (int k = 0; k < myStations.Length; k++)
				{
					if (myStations[k] == null)
						continue;
					// loaded regularly and left little waiting: the rating grows
					if (haviMinimum[k][g] < 0)
						ep[k][g] = Mathf.Max(0, ep[k][g] - 10);
					else
						ep[k][g] = Mathf.Min(100, ep[k][g] + (haviMinimum[k][g] < termeles[g] / 4f ? 10 : 2));
					haviMinimum[k][g] = -1;
					legjobb = Mathf.Max(legjobb, ep[k][g]);
				}
				kiszolgalt = kiszolgalt || legjobb > 0;
				if (type == 14)
					continue;
				if (fogad)
					termeles[g] = Mathf.Clamp(ennyitSzallitottakIdeAHonapban, minTermeles[g], maxTermeles[g]);
				else if (legjobb >= 60)
					termeles[g] = Mathf.Min(maxTermeles[g], termeles[g] * 1.1f);
				else if (legjobb < 30)
					termeles[g] = Mathf.Max(minTermeles[g], termeles[g] * 0.95f);
			}
			if (type == 14)
				varosTermeles();
			kiszolgalt = kiszolgalt || ennyitSzallitottakIdeAHonapban > 0;
			ennyitSzallitottakIdeAHonapban = 0;
			for (int k = 0; k < myStations.Length; k++)
			{
				// the station's monthly totals are rolled over by the first of its factories only
				if (myStations[k] != null && myStations[k].myFactories.Length > 0 && Station.gyarAHelyen(myStations[k].myFactories[0]) == this)
				{
					Array.Copy(myStations[k].aktualisHonapbanOsszesenKaptam, myStations[k].elozoHonapbanOsszesenKaptam, termekekSzama);
					Array.Clear(myStations[k].aktualisHonapbanOsszesenKaptam, 0, termekekSzama);
				}
			}
			if (NewBehaviourScript.honap == 0 && type != 14 && !kiszolgalt && megprobalhatunkBezarni && !NewBehaviourScript.tutorialbanVagyunk && nyitottGyarak() > kezdetiGyarakSzama)
			{
				if (UnityEngine.Random.Range(0, maxProbaSzam) == 0)
				{
					bezarteAGyar = true;
					for (int g = 0; g < termekekSzama; g++)
						termeles[g] = 0;
					GenerateLevel.hirekBeirasaTombbe((int)eszkozok.HirekHirTipusa.bezarasGyarak, -1, NewBehaviourScript.honap, NewBehaviourScript.nap, hanyadikVagyokATombben, 0, pos, fname, string.Empty, string.Empty, 0);
				}
				else
				{
					sikertelenBezarasiProbakSzama++;
				}
			}
		}

		static int nyitottGyarak()
		{
			int db = 0;
			for (int i = 0; i < NewBehaviourScript.gyarakTombje.Length; i++)
				if (NewBehaviourScript.gyarakTombje[i] != null && !NewBehaviourScript.gyarakTombje[i].bezarteAGyar) db++;
			return db;
		}

		/// <summary>
		/// Which companies serve this factory: 0 the player, 1.. the rivals (owner 3..).
		/// </summary>
		public void szamoldKiAZaszlokat()
		{
			for (int c = 0; c < kiknekVanIttZaszloja.Length; c++)
				kiknekVanIttZaszloja[c] = false;
			for (int k = 0; k < myStations.Length; k++)
			{
				Station s = myStations[k];
				if (s == null)
					continue;
				for (int i = 0; i < s.stationCountV; i++) zaszlo(NewBehaviourScript.vonatok[s.vechileListV[i]]);
				for (int i = 0; i < s.stationCountB; i++) zaszlo(NewBehaviourScript.buszokTombje[s.vechileListB[i]]);
				for (int i = 0; i < s.stationCountH; i++) zaszlo(NewBehaviourScript.hajokTombje[s.vechileListH[i]]);
				for (int i = 0; i < s.stationCountR; i++) zaszlo(NewBehaviourScript.repcsikTombje[s.vechileListR[i]]);
			}
		}

		void zaszlo(vechile v)
		{
			if (v != null)
				kiknekVanIttZaszloja[v.tulajdonos == 1 ? 0 : v.tulajdonos - 2] = true;
		}

		/// <summary>
		/// Called every tick outside the tutorial: after rakjLe ticks a new group of factories of
		/// one of the land chains is placed, as the world generator places them.
		/// </summary>
		public static void rakjLeEgyGyarat()
		{
			if (!lerakhetEgyetMegValalmikorGyar || Varosok.gyarSorszam >= NewBehaviourScript.gyarakTombje.Length)
				return;
			szamlalo++;
			if (szamlalo < rakjLe)
				return;
			szamlalo = 0;
			// the same span NewBehaviourScript.TutorialSetup starts the countdown with
			rakjLe = UnityEngine.Random.Range(1825 * 60, 1825 * 2 * 60);
			// chains 1-5 are the ones NewBehaviourScript.StartupStages builds on land
			hanyadikLanc = UnityEngine.Random.Range(1, 6);
			int[] lancDb = new int[7];
			lancDb[hanyadikLanc] = 1;
			int elotte = Varosok.gyarSorszam;
			// distances 10..20, 30 from the edge, 15 tries: as NewBehaviourScript.StartupStages generates
			Varosok.gyarGeneralashozAdatokatOdaAd(NewBehaviourScript.mapsize, NewBehaviourScript.epuletek, NewBehaviourScript.heig, NewBehaviourScript.sinek, lancDb, 10, 20, 30, 15);
			if (Varosok.gyarSorszam == elotte)
			{
				sikertelenLerakasiProbakSzama++;
				if (sikertelenLerakasiProbakSzama >= maxProbaSzam)
					lerakhetEgyetMegValalmikorGyar = false;
				return;
			}
			sikertelenLerakasiProbakSzama = 0;
			for (lancbanHanyadikElem = 0; elotte + lancbanHanyadikElem < Varosok.gyarSorszam; lancbanHanyadikElem++)
			{
				Factory f = NewBehaviourScript.gyarakTombje[elotte + lancbanHanyadikElem];
				elozoHelyAhovaLErakta = new Vector2(f.pos.x, f.pos.z);
				GenerateLevel.hirekBeirasaTombbe((int)eszkozok.HirekHirTipusa.ujGyarat, -1, NewBehaviourScript.honap, NewBehaviourScript.nap, f.hanyadikVagyokATombben, 0, f.pos, f.fname, string.Empty, string.Empty, 0);
			}
			GenerateLevel.gyarakhozMegkeresniKozelieketElejen();
			GenerateLevel.ittValtoztatottValamitAJatekosEsEzertModositaniKellAMinimapetAPPLY();
		}

		public int CompareTo(Factory other)
		{
			if (other == null)
			{
				return 1;
			}
			if (sortBy == 0) { return fname.CompareTo(other.fname); }
			else { return type.CompareTo(other.type); }
		}
	}
}
