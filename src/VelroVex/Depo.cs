/*
 * Holds one depot's data, built through the static create factory, and sorts depots either by name
 * or by a fixed rank of their type, as chosen by the shared static sortBy field.
 */
using System;

using UnityEngine;

namespace VelroVex
{
	public class Depo : IComparable<Depo>
	{
		static Depo()
		{
		}

		public static Depo create(Vector3 pos, int t,int tu,int _hanyadikVagyokATombben)
		{
		
			Depo a = new Depo ();
			// The day count is ev*365 plus (honap+1)*30 plus nap; for ev=2, honap=0, nap=5 it
			// gives 765.
			a.gyartasTotalDays=NewBehaviourScript.ev*365+(NewBehaviourScript.honap+1)*30+NewBehaviourScript.nap;
			a.hanyadikVagyokATombben=_hanyadikVagyokATombben;
			// Each new depot takes the shared counter's current value, then the counter
			// increments.
			a.depoSorszam=kovDepoSorszam++;
			a.type=t;
			a.position=pos;
			a.akikEppIttVannak=new vechile[NewBehaviourScript.MAXIMUMJARMUSZAM];
			a.tulaj=tu;
			a.name=GenerateLevel.depoNevVisszaadas((int)pos.x,(int)pos.z);

			return a;
		}

		public int gyartasTotalDays;
		public int hanyadikVagyokATombben;
		public int tulaj;

		public Station myStation;
		public int type;
		public string name;
		/// <summary>
		/// Rank by type: type 2 sorts first, then 1, 3 and 0; a type outside 0 to 3 throws when
		/// compared.
		/// </summary>
		readonly int[] sorrend=new int[]{3,1,0,2};

		public int CompareTo(Depo other)
		{
			if (other == null)
			{
				return 1;
			}
			if(sortBy==0){return name.CompareTo(other.name);}
			else
			{return sorrend[type].CompareTo(sorrend[other.type]);}
		}

		public vechile[] akikEppIttVannak;
		public Vector3 position;
		public static int kovDepoSorszam;
		public int depoSorszam;	
		public static int sortBy=0;//0=name;1=type
	}

}
