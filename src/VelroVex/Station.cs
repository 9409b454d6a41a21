using System;

using UnityEngine;

namespace VelroVex
{
	public class Station : IComparable<Station>
	{
		// tiles around a station whose factories and towns it serves
		const int keresesiTav = 4;

		public static Station create(Vector3 pos, int t)
		{
			Station s = new Station();
			s.position = pos;
			s.type = t;
			s.stationSorszam = kovStationSorszam++;
			s.gyartasTotalDays = NewBehaviourScript.ev * 365 + (NewBehaviourScript.honap + 1) * 30 + NewBehaviourScript.nap;
			s.myFactories = new Vector2[0];
			// a buoy is only a waypoint for ships
			if (t != 5)
			{
				s.vasutAllomasHozzaEpitFindFactories((int)pos.x, (int)pos.z);
			}
			if (t == 5)
			{
				s.name = GenerateLevel.bojaNevVisszaadas();
			}
			else
			{
				s.name = GenerateLevel.allomasNevVisszaadas((int)pos.x, (int)pos.z, s.myFactories, t == 4);
			}
			return s;
		}

		public static int kovStationSorszam;
		public static int sortBy = 0; //0=name;1=type;2=waiting goods;3=rating, negative: descending

		public int stationSorszam;
		public int hanyadikVagyokAStationTombben;
		public int type;
		public string name;
		public Vector3 position;
		public Vector2 meret;
		public int gyartasTotalDays;
		public Depo myDepo;
		public bool[] szabadKifuto = { true, true };
		public bool[] szabadHelipad = { true, true };
		public float[] aktualisHonapbanOsszesenKaptam = new float[11];
		public float[] elozoHonapbanOsszesenKaptam = new float[11];
		public float[] nalamVan = new float[11];
		public bool[] fogadunkEIlyet = new bool[11];
		public bool[] mitSzallit = new bool[11];
		// a tile of each factory or town this station serves
		public Vector2[] myFactories;
		public int stationCountV, stationCountB, stationCountH, stationCountR;
		public int[] vechileListV = new int[NewBehaviourScript.MAXIMUMJARMUSZAM];
		public int[] vechileListB = new int[NewBehaviourScript.MAXIMUMJARMUSZAM];
		public int[] vechileListH = new int[NewBehaviourScript.MAXIMUMJARMUSZAM];
		public int[] vechileListR = new int[NewBehaviourScript.MAXIMUMJARMUSZAM];

		/// <summary>
		/// Adds the factories and towns around tile (x, y) that the station does not serve yet, and
		/// the goods they accept and produce.
		/// </summary>
		public void vasutAllomasHozzaEpitFindFactories(int x, int y)
		{
			for (int i = x - keresesiTav; i <= x + keresesiTav; i++)
			{
				for (int j = y - keresesiTav; j <= y + keresesiTav; j++)
				{
					if (i < 0 || j < 0 || i >= NewBehaviourScript.mapsize || j >= NewBehaviourScript.mapsize)
						continue;
					Factory f = gyarAHelyen(new Vector2(i, j));
					if (f == null)
						continue;
					bool megvan = false;
					for (int k = 0; k < myFactories.Length; k++)
					{
						if (gyarAHelyen(myFactories[k]) == f)
							megvan = true;
					}
					if (megvan)
						continue;
					Array.Resize(ref myFactories, myFactories.Length + 1);
					myFactories[myFactories.Length - 1] = new Vector2(i, j);
					for (int g = 0; g < Factory.termekekSzama; g++)
					{
						fogadunkEIlyet[g] = fogadunkEIlyet[g] || Factory.mitFogadAGyarTipus[f.type][g];
						mitSzallit[g] = mitSzallit[g] || Factory.mitTermelAGyarTipus[f.type][g];
					}
					if (NewBehaviourScript.epuletek[i][j] / 1000000 == 3)
						NewBehaviourScript.varosokTombje[NewBehaviourScript.epuletek[i][j] / 10 % 1000].newStation(this);
					else
						f.helloFactoryImAStation(this);
				}
			}
		}

		// town tiles are 3000000 + house * 10000 + town * 10 + side, factory tiles 90000000 + factory * 100000 + ...
		internal static Factory gyarAHelyen(Vector2 v)
		{
			int kod = NewBehaviourScript.epuletek[(int)v.x][(int)v.y];
			if (kod / 1000000 == 3)
				return NewBehaviourScript.varosokTombje[kod / 10 % 1000] != null ? NewBehaviourScript.varosokTombje[kod / 10 % 1000].myFactory : null;
			if (kod / 10000000 == 9)
				return NewBehaviourScript.gyarakTombje[kod / 100000 % 100];
			return null;
		}

		/// <summary>
		/// The factory of this station that produces good g, or null.
		/// </summary>
		Factory termelo(int g)
		{
			for (int i = 0; myFactories != null && i < myFactories.Length; i++)
			{
				Factory f = gyarAHelyen(myFactories[i]);
				if (f != null && Factory.mitTermelAGyarTipus[f.type][g] && Array.IndexOf(f.myStations, this) > -1)
					return f;
			}
			return null;
		}

		/// <summary>
		/// The rating in percent the producing factory gives this station for good g.
		/// </summary>
		public float whatIsMyEp(int g)
		{
			Factory f = termelo(g);
			return f == null ? 0 : f.ep[Array.IndexOf(f.myStations, this)][g];
		}

		public string whatIsMyName(int g)
		{
			Factory f = termelo(g);
			return f == null ? string.Empty : f.fname;
		}

		/// <summary>
		/// A vehicle has finished loading here: every factory of the station notes the lowest
		/// stock left this month, and a first pick-up starts the station's rating.
		/// </summary>
		public void haviMinimumAllitgato()
		{
			for (int i = 0; myFactories != null && i < myFactories.Length; i++)
			{
				Factory f = gyarAHelyen(myFactories[i]);
				int k = f == null ? -1 : Array.IndexOf(f.myStations, this);
				if (k < 0)
					continue;
				for (int g = 0; g < Factory.termekekSzama; g++)
				{
					if (!Factory.mitTermelAGyarTipus[f.type][g])
						continue;
					if (f.ep[k][g] <= 0)
						f.ep[k][g] = 50;
					if (f.haviMinimum[k][g] < 0 || nalamVan[g] < f.haviMinimum[k][g])
						f.haviMinimum[k][g] = nalamVan[g];
				}
			}
		}

		/// <summary>
		/// Goods g were unloaded here: the first factory that accepts them counts the amount.
		/// </summary>
		public void szoljAGyarnakHogyKapottCucccot(int g, int mennyit, Vector2 honnan)
		{
			aktualisHonapbanOsszesenKaptam[g] += mennyit;
			for (int i = 0; myFactories != null && i < myFactories.Length; i++)
			{
				Factory f = gyarAHelyen(myFactories[i]);
				if (f != null && Factory.mitFogadAGyarTipus[f.type][g])
				{
					f.ennyitSzallitottakIdeAHonapban += mennyit;
					return;
				}
			}
		}

		/// <summary>
		/// kind: 0 train, 1 road vehicle, 2 ship, 3 plane (TransportType).
		/// </summary>
		public void AddVechileToList(int melyik, int fajta)
		{
			if (fajta == 0) vechileListV[stationCountV++] = melyik;
			else if (fajta == 1) vechileListB[stationCountB++] = melyik;
			else if (fajta == 2) vechileListH[stationCountH++] = melyik;
			else vechileListR[stationCountR++] = melyik;
		}

		public void deleteVechile(int melyik, int fajta)
		{
			if (fajta == 0) torol(vechileListV, ref stationCountV, melyik);
			else if (fajta == 1) torol(vechileListB, ref stationCountB, melyik);
			else if (fajta == 2) torol(vechileListH, ref stationCountH, melyik);
			else torol(vechileListR, ref stationCountR, melyik);
		}

		static void torol(int[] lista, ref int db, int melyik)
		{
			int i = Array.IndexOf(lista, melyik, 0, db);
			if (i < 0)
				return;
			db--;
			for (; i < db; i++)
				lista[i] = lista[i + 1];
		}

		float osszesVarakozo()
		{
			float s = 0;
			for (int g = 0; g < Factory.termekekSzama; g++)
				s += nalamVan[g];
			return s;
		}

		float atlagEp()
		{
			float s = 0;
			int db = 0;
			for (int g = 0; g < Factory.termekekSzama; g++)
			{
				if (mitSzallit[g])
				{
					s += whatIsMyEp(g);
					db++;
				}
			}
			return db == 0 ? 0 : s / db;
		}

		public int CompareTo(Station other)
		{
			if (other == null)
			{
				return 1;
			}
			int r;
			if (Math.Abs(sortBy) == 1) r = type.CompareTo(other.type);
			else if (Math.Abs(sortBy) == 2) r = osszesVarakozo().CompareTo(other.osszesVarakozo());
			else if (Math.Abs(sortBy) == 3) r = atlagEp().CompareTo(other.atlagEp());
			else r = name.CompareTo(other.name);
			return sortBy < 0 ? -r : r;
		}
	}
}
