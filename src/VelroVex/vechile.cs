/*
 * Abstract base for every vehicle kind: it holds the per-vehicle state and edits a 32-slot station
 * route, and it has static methods that schedule and announce when new vehicle types become
 * available. Every successful route edit ends by calling the abstract
 * hereIsTheStationListUseItWisely, so the subclass can react to the new order.
 * randomizeMegjelenesek fills in a release month, day and announced flag for each train, bus, ship
 * and plane type. vanEUjJarmu later compares the game date against those values and posts a news
 * item for a type that has come out. Movement, depot handling, breakdowns and sort order are left
 * to subclasses.
 */
using UnityEngine;
using System;

namespace VelroVex
{
    /// <summary>
    /// CompareTo is abstract, so each subclass decides how vehicles are ordered when a list of them
    /// is sorted.
    /// </summary>
    public abstract class vechile : IComparable<VelroVex.vechile>
    {
        public int arrowPosi = -1; //elhelyezi nyilat ahová kell

        public int elozoHonap;
        public int elozoNap;

        public float napiUzemeltetesiKoltseg;

        public Renderer smoke;

        public bool breakedDown;
        public int breakTime;

        public int vasarlasEve;

        public float evesIdeiForgalom;
        public float evesTavalyiForgalom;

        public int aktualisSebesseg;

        public int jarmuFajtaja;

        public float eddigiTeljesBevetel;
        public float tavalyiBevetel;
        public float ideiBevetel;

        public GameObject vechileObject;

        public int tulajdonos; // 0 - játékos , n>=0 -> n-edik ai
        public bool paused = false;
        public bool depobaMegyek = false;
        public int stationCount = 0;
        /// <summary>
        /// These three arrays are parallel: penzSzallitasert reads mennyitSzallitunk[i] and
        /// honnanSzallitjuk[i] with the same index i, from 0 to 10.
        /// </summary>
        public int[] mennyitTudunkEbbolSzallitani = new int[11];
        public int[] mennyitSzallitunk = new int[11];
        /// <summary>
        /// Each source point keeps the map x in the vector's x and the map z in its y, because
        /// penzSzallitasert compares them with the position's x and z.
        /// </summary>
        public Vector2[] honnanSzallitjuk = new Vector2[11]{ 
			 new Vector2(0, 0), new Vector2(0, 0), new Vector2(0, 0), new Vector2(0, 0),
             new Vector2(0, 0), new Vector2(0, 0), new Vector2(0, 0), new Vector2(0, 0),
             new Vector2(0, 0), new Vector2(0, 0), new Vector2(0, 0) };
        /// <summary>
        /// The route has a fixed 32 slots, and deleteStation relies on index 31 being the last one.
        /// stationCount is kept separately and is not used to bound the indexes callers pass in.
        /// </summary>
        public Station[] stationList = new Station[32];

        public int egyediAzonosito;
		public int type;
        public string name;
        public float allapot; //minden jármű életben van! koptatásakor csökken ezen érték! MAX: 100!!!; ha nem koptatod 0(+1)s-nként javul!;
        public int hanyadikVagyokATombben;
        /// <summary>
        /// getTypes indexes this array directly, so valid indexes are 0 to 5.
        /// </summary>
        public static string[] Types = {"Fast", "Reliable", "Sturdy", "Slow", "Economical", "Correction"};
        public int[] szerelvenyElemekTipusai;

        /// <summary>
        /// This field is static, so one setting is shared by every vehicle instance.
        /// </summary>
        public static int sortBy = 0;

        /// <summary>
        /// Scans train, bus, ship and plane types in that order. A type counts as released when its
        /// release year is before the current year (evhezAdni + ev), or is the same year and either
        /// the month is past plus[i][0] or the month is equal and the day is at least plus[i][1].
        /// For example, a type set to year 1960, month 5, day 10 qualifies from day 10 of month 5.
        /// A released type whose flag [3] is still 0 gets flagged and announced, and the method
        /// returns at once, so at most one type is announced per call.
        /// </summary>
        public static void vanEUjJarmu()
        {
            for (int i = 0; i < vonat.vonatTipusTulajdonsagai.Length; i++)
            {
                if ((vonat.vonatTipusTulajdonsagaiMegjelenes[i] < InfoScript.evhezAdni + NewBehaviourScript.ev) ||
                    (vonat.vonatTipusTulajdonsagaiMegjelenes[i] == InfoScript.evhezAdni + NewBehaviourScript.ev &&
                     (NewBehaviourScript.honap > vonat.vonatTipusPluszTulajdonsagai[i][0] ||
                      (
                          NewBehaviourScript.honap == vonat.vonatTipusPluszTulajdonsagai[i][0] &&
                          NewBehaviourScript.nap >= vonat.vonatTipusPluszTulajdonsagai[i][1])
                     )
                    ))
                {
                    if (vonat.vonatTipusPluszTulajdonsagai[i][3] == 0)
                    {
                        vonat.vonatTipusPluszTulajdonsagai[i][3] = 1;
                        
                        // The sixth argument marks the category of the news item; trains pass 0.
                        GenerateLevel.hirekBeirasaTombbe(2, InfoScript.evhezAdni + NewBehaviourScript.ev,
                            NewBehaviourScript.honap, NewBehaviourScript.nap, i, 0, Vector3.zero, "", "", "", 0);
                        return;
                    }
                }
            }
            for (int i = 0; i < Bus.buszTipusTulajdonsagai.Length; i++)
            {
                if ((Bus.buszTipusTulajdonsagaiMegjelenes[i] < InfoScript.evhezAdni + NewBehaviourScript.ev) ||
                    (Bus.buszTipusTulajdonsagaiMegjelenes[i] == InfoScript.evhezAdni + NewBehaviourScript.ev &&
                     (NewBehaviourScript.honap > Bus.buszTipusPluszTulajdonsagai[i][0] ||
                      (
                          NewBehaviourScript.honap == Bus.buszTipusPluszTulajdonsagai[i][0] &&
                          NewBehaviourScript.nap >= Bus.buszTipusPluszTulajdonsagai[i][1])
                     )
                    ))
                {
                    if (Bus.buszTipusPluszTulajdonsagai[i][3] == 0)
                    {
                        Bus.buszTipusPluszTulajdonsagai[i][3] = 1;
                        // Bus indexes 0, 31 and 32 pass category 1, and every other bus passes 2.
                        GenerateLevel.hirekBeirasaTombbe(2, InfoScript.evhezAdni + NewBehaviourScript.ev,
                            NewBehaviourScript.honap, NewBehaviourScript.nap, i, ((i == 0) || (i == 31) || (i == 32)) ? 1 : 2, Vector3.zero, "", "", "", 0);
                        return;
                    }
                }
            }
            for (int i = 0; i < Hajo.hajoTipusTulajdonsagai.Length; i++)
            {
                if ((Hajo.hajoTipusTulajdonsagaiMegjelenes[i] < InfoScript.evhezAdni + NewBehaviourScript.ev) ||
                    (Hajo.hajoTipusTulajdonsagaiMegjelenes[i] == InfoScript.evhezAdni + NewBehaviourScript.ev &&
                     (NewBehaviourScript.honap > Hajo.hajoTipusPluszTulajdonsagai[i][0] ||
                      (
                          NewBehaviourScript.honap == Hajo.hajoTipusPluszTulajdonsagai[i][0] &&
                          NewBehaviourScript.nap >= Hajo.hajoTipusPluszTulajdonsagai[i][1])
                     )
                    ))
                {
                    if (Hajo.hajoTipusPluszTulajdonsagai[i][3] == 0)
                    {
                        Hajo.hajoTipusPluszTulajdonsagai[i][3] = 1;
                        // Ships always pass category 3.
                        GenerateLevel.hirekBeirasaTombbe(2, InfoScript.evhezAdni + NewBehaviourScript.ev,
                            NewBehaviourScript.honap, NewBehaviourScript.nap, i, 3, Vector3.zero, "", "", "", 0);
                        return;
                    }
                }
            }
            for (int i = 0; i < AirPlane.repuloTipusTulajdonsagai.Length; i++)
            {
                if ((AirPlane.repuloTipusTulajdonsagaiMegjelenes[i] < InfoScript.evhezAdni + NewBehaviourScript.ev) ||
                    (AirPlane.repuloTipusTulajdonsagaiMegjelenes[i] == InfoScript.evhezAdni + NewBehaviourScript.ev &&
                     (NewBehaviourScript.honap > AirPlane.repuloTipusPluszTulajdonsagai[i][0] ||
                      (
                          NewBehaviourScript.honap == AirPlane.repuloTipusPluszTulajdonsagai[i][0] &&
                          NewBehaviourScript.nap >= AirPlane.repuloTipusPluszTulajdonsagai[i][1])
                     )
                    ))
                {
                    if (AirPlane.repuloTipusPluszTulajdonsagai[i][3] == 0)
                    {
                        AirPlane.repuloTipusPluszTulajdonsagai[i][3] = 1;
                        // Planes with an index below 16 pass category 4, and the rest pass 5.
                        GenerateLevel.hirekBeirasaTombbe(2, InfoScript.evhezAdni + NewBehaviourScript.ev,
                            NewBehaviourScript.honap, NewBehaviourScript.nap, i, ((i < 16) ? 4 : 5), Vector3.zero, "", "", "", 0);
                        return;
                    }
                }
            }


        }

        /// <summary>
        /// For each type whose property [4] equals 1950, month and day are set to 0 and the flag to
        /// 1, so vanEUjJarmu never announces it. Every other type gets a random month from 4 to 7
        /// and a random day from 0 to 24, because the upper bound of the int Random.Range is
        /// exclusive, and its flag is cleared. vanEUjJarmu reads these values.
        /// </summary>
        public static void randomizeMegjelenesek()
        {
            for (int i = 0; i < AirPlane.repuloTipusTulajdonsagai.Length; i++)
            {
                if (AirPlane.repuloTipusTulajdonsagai[i][4] == 1950)
                {
                    AirPlane.repuloTipusPluszTulajdonsagai[i][0] = 0;
                    AirPlane.repuloTipusPluszTulajdonsagai[i][1] = 0;
                    AirPlane.repuloTipusPluszTulajdonsagai[i][3] = 1;
                }
                else
                {
                    AirPlane.repuloTipusPluszTulajdonsagai[i][0] = UnityEngine.Random.Range(4, 8);
                    AirPlane.repuloTipusPluszTulajdonsagai[i][1] = UnityEngine.Random.Range(0, 25);
                    AirPlane.repuloTipusPluszTulajdonsagai[i][3] = 0;
                }
            }
            for (int i = 0; i < Hajo.hajoTipusTulajdonsagai.Length; i++)
            {
                if (Hajo.hajoTipusTulajdonsagai[i][4] == 1950)
                {
                    Hajo.hajoTipusPluszTulajdonsagai[i][0] = 0;
                    Hajo.hajoTipusPluszTulajdonsagai[i][1] = 0;
                    Hajo.hajoTipusPluszTulajdonsagai[i][3] = 1;
                }
                else
                {
                    Hajo.hajoTipusPluszTulajdonsagai[i][0] = UnityEngine.Random.Range(4, 8);
                    Hajo.hajoTipusPluszTulajdonsagai[i][1] = UnityEngine.Random.Range(0, 25);
                    Hajo.hajoTipusPluszTulajdonsagai[i][3] = 0;
                }
            }
            for (int i = 0; i < vonat.vonatTipusTulajdonsagai.Length; i++)
            {
                if (vonat.vonatTipusTulajdonsagai[i][4] == 1950)
                {
                    vonat.vonatTipusPluszTulajdonsagai[i][0] = 0;
                    vonat.vonatTipusPluszTulajdonsagai[i][1] = 0;
                    vonat.vonatTipusPluszTulajdonsagai[i][3] = 1;
                }
                else
                {
                    vonat.vonatTipusPluszTulajdonsagai[i][0] = UnityEngine.Random.Range(4, 8);
                    vonat.vonatTipusPluszTulajdonsagai[i][1] = UnityEngine.Random.Range(0, 25);
                    vonat.vonatTipusPluszTulajdonsagai[i][3] = 0;
                }
            }
            for (int i = 0; i < Bus.buszTipusTulajdonsagai.Length; i++)
            {
                if (Bus.buszTipusTulajdonsagai[i][4] == 1950)
                {
                    Bus.buszTipusPluszTulajdonsagai[i][0] = 0;
                    Bus.buszTipusPluszTulajdonsagai[i][1] = 0;
                    Bus.buszTipusPluszTulajdonsagai[i][3] = 1;
                }
                else
                {
                    Bus.buszTipusPluszTulajdonsagai[i][0] = UnityEngine.Random.Range(4, 8);
                    Bus.buszTipusPluszTulajdonsagai[i][1] = UnityEngine.Random.Range(0, 25);
                    Bus.buszTipusPluszTulajdonsagai[i][3] = 0;
                }
            }
        }

        /// <summary>
        /// For each of the 11 cargo slots, the x-z Manhattan distance from the current position to
        /// the source point is multiplied by the amount carried and truncated to an int. For
        /// example, a position at x 10, z 4 with source (2, 1) and amount 3 gives (8 + 3) * 3 = 33.
        /// </summary>
        public void penzSzallitasert()
        {
            for (int i = 0; i < 11; i++)
            {
                int valuta; //ide a számolt összeget rakjuk
                Vector3 myLP = myLittlePosition(); //ő hol is van most?
                valuta = ((int) (Math.Abs(myLP.x - honnanSzallitjuk[i].x) +
                                 Math.Abs(myLittlePosition().z - honnanSzallitjuk[i].y))*mennyitSzallitunk[i]);
            }
        }

        public string getTypes(int i)
        {
            return Types[i];
        }

        /// <summary>
        /// Refuses to insert a station at slot c when slot c-1 already holds the same station. In
        /// that case it sets hibaKod to 66 and returns false without changing the list. The casts
        /// to object force a reference comparison, which bypasses any overloaded ==. When c is 0
        /// there is no check. Otherwise it bumps stationCount, stores the station at c and notifies
        /// the subclass.
        /// </summary>
        public bool addStationToList(int c, Station s)
        {
            if (c > 0 && (object) stationList[c - 1] == (object) s)
            {
                NewBehaviourScript.hibaKod = 66;
                return false;
            }
            stationCount = (stationCount + 1);
            stationList[c] = s;
            hereIsTheStationListUseItWisely();
            return true;
        }

        public Station getStationFromList(int i)
        {
            return stationList[i];
        }

        /// <summary>
        /// Moves the station at from to the index to, shifting the stations in between one step
        /// toward from, rather than exchanging the two slots. For example, with A B C D and from 0,
        /// to 2, the result is B C A D. When from equals to, Mathf.Sign(0) gives 1 and the loop
        /// does not run, so the list stays the same.
        /// </summary>
        public void swapStation(int from, int to)
        {
            Station swapedStation = stationList[from];
            int mod;
            mod = (int) Mathf.Sign((to - from));
            int i = from;
            while ((mod == 1 && i < to) || (mod != 1 && i > to))
            {
                stationList[i] = stationList[i + mod];
                i = (i + mod);
            }
            stationList[to] = swapedStation;
            hereIsTheStationListUseItWisely();
        }

        /// <summary>
        /// Shifts every later slot one step down over the removed one and clears the last slot.
        /// </summary>
        public void deleteStation(int wh)
        {
            // The count is decremented before the shift.
            stationCount = (stationCount - 1);
            for (int i = wh; i < 31; i++)
            {
                stationList[i] = stationList[i + 1];
            }
            // After the shift, slots 30 and 31 hold the same reference, so the last slot must be
            // cleared.
            stationList[31] = null;
            hereIsTheStationListUseItWisely();
        }

        public abstract void afterLoading();

        public abstract void breakDownNow();

        public abstract bool isInDepo();

        public abstract bool play();

        public abstract int CompareTo(vechile other);

        public abstract void goToDepo();

        public abstract void cancelGoToDepo();

        /// <summary>
        /// penzSzallitasert compares this position's x and z with the cargo source points.
        /// </summary>
        public abstract Vector3 myLittlePosition();

        /// <summary>
        /// Called after each successful change to stationList made by addStationToList, swapStation
        /// and deleteStation.
        /// </summary>
        public abstract void hereIsTheStationListUseItWisely();
    }
}
