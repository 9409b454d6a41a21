/*
 * Checks and reports the current set of player goals, each held in parallel arrays indexed by goal
 * number: missions holds the goal type, missionProgress the progress, buySthg the product, vehicle
 * kind or buildable item, reachDb the amount, place1 and place1_ToFactory the sites, and temp1 a
 * running count. transportMissions is fed every load or unload, buildMissions every construction,
 * and updateMissions checks money goals and settles the whole set. A goal counts as met once its
 * progress reaches gyarSzam. When all goals are met, updateMissions saves their texts, pays the
 * reward once for aktMission, raises playerLevel and calls selectMissions. getMissionText and
 * getMissionText2 fill language templates for the same goals, and the news calls rely on both.
 */
using UnityEngine;
using System;

using ICSharpCode.SharpZipLib.Zip;



public partial class NewBehaviourScript : MonoBehaviour
{

	/// <summary>
	/// The vehicles' entry point: one load (jottMent false) or unload (jottMent true) of the
	/// player's vehicle at a station serving the site on tile hova; honnan is where the cargo was
	/// loaded, (-1, -1) when unknown.
	/// </summary>
	public static void misszioTeljesites(VelroVex.vechile v, Vector2 hova, int mit, int mennyi, bool jottMent, Vector2 honnan)
	{
		enMagam.transportMissions(v, hova, mit, mennyi, jottMent, honnan);
	}

	/// <summary>
	/// Called for one load or unload of mennyitPakolt units of product mitPakol by vehicle myLittle
	/// on tile posi; posi_From is the origin tile, or -1 in a coordinate when it is unknown. A met
	/// goal is never re-evaluated, because every branch is gated on progress being below gyarSzam.
	/// </summary>
	public void transportMissions(VelroVex.vechile myLittle, Vector2 posi, int mitPakol, int mennyitPakolt, bool jottMent, Vector2 posi_From) 
	{
		// While tutorialbanVagyunk is set, goals are neither advanced nor reported.
		if (NewBehaviourScript.tutorialbanVagyunk)
			return;

		// Empty or negative transfers are dropped before any goal is touched, so they never count
		// as deliveries or pickups.
		if (mennyitPakolt <= 0)
			return;

		for(int i = 0; i < noOfMissions; ++i)
		{
			if (missionProgress[i] < gyarSzam) 
			{
				switch (missions [i]) 
				{

				case 1:
					{
						// Amount goal: only units moved while jottMent is true are added to temp1,
						// and progress is the share of reachDb as a whole number, e.g. 30 of 120
						// units gives 30 / 120 * 100 = 25.
						if (mitPakol == buySthg [i])	//if we got products of what we need to deliver
						{
							if (jottMent)	//we are moving actually
							{
								temp1 [i] += mennyitPakolt;
								
								// Reaching reachDb caps temp1 at reachDb, so the remaining-count
								// shown by getMissionRemains never overshoots the target.
								if (missionProgress[i] < gyarSzam && temp1 [i] >= reachDb [i]) 
								{
									missionProgress [i] = gyarSzam;
									temp1 [i] = reachDb [i];

									//nyertunk missiont....
									GenerateLevel.hirekBeirasaTombbe(gyarSzam, missionProgress [0] < gyarSzam ? 0 : 1, missionProgress [1] < gyarSzam ? 0 : 1, missionProgress [2] < gyarSzam ? 0 : 1, playerLevel + 1, moneyForPacks [aktMission], 
									                                 Vector3.zero, getMissionText2(0),getMissionText2(1), getMissionText2(2), 0);
								} 
								else if (missionProgress [i] < gyarSzam) 
								{
									missionProgress [i] = (int) ((float) temp1 [i] / (float) reachDb [i] * 100);
								}
							}
						}
						break;
					}

				// A tile matches the goal's site in one of three ways: its integer coordinates
				// equal the site's pos.x and pos.z, which pair with posi.x and posi.y; or, for
				// site types below VASUTIALAGUTEPITES, epuletek / 100000 % gyarSzam equals the
				// site's hanyadikVagyokATombben; or, for type VASUTIALAGUTEPITES, epuletek /
				// 1000000 is 3 and (epuletek / VASUTIHIDEPITES) % gyarSzam equals that index.
				case 2: 
					{	//CSAK EGY ADOTT HELYRE KELL ELJUTTATNI (bármennyit)
						if (missionProgress[i] < gyarSzam && mitPakol == buySthg [i]) 
						{
							if ((((int)place1 [i].pos.x) == ((int)posi.x) && ((int)place1 [i].pos.z) == ((int)posi.y)) ||
							    (place1 [i].type < VASUTIALAGUTEPITES && place1 [i].hanyadikVagyokATombben == epuletek [(int)posi.x][(int)posi.y] / 100000 % gyarSzam) ||
							    (place1 [i].type == VASUTIALAGUTEPITES && epuletek [(int)posi.x][(int)posi.y] / 1000000 == 3 && ((epuletek [(int)posi.x][(int)posi.y] / VASUTIHIDEPITES) % gyarSzam == place1 [i].hanyadikVagyokATombben))) 
							{
								// Cases 2 and 4 are met only when jottMent is true, and cases 3
								// and 5 only when it is false, even though all four use the same
								// site test.
								if (jottMent) {
									missionProgress [i] = gyarSzam;
									
									// The 0/1 flags for goals 0, 1 and 2 are read after
									// missionProgress[i] is set, so the goal just met already
									// shows as 1. The call always reads goals 0 to 2 whatever
									// noOfMissions is.
									GenerateLevel.hirekBeirasaTombbe(gyarSzam, missionProgress [0] < gyarSzam ? 0 : 1, missionProgress [1] < gyarSzam ? 0 : 1, missionProgress [2] < gyarSzam ? 0 : 1, playerLevel + 1, moneyForPacks [aktMission], 
									                                 Vector3.zero, getMissionText2(0),getMissionText2(1), getMissionText2(2), 0);
								}
							}
						}
						break;
					}

				case 3:
					{	//CSAK EGY ADOTT HELYTŐL KELL ELVINNI (bármennyit)
						if (missionProgress[i] < gyarSzam && mitPakol == buySthg [i]) 
						{
							if ((((int)place1 [i].pos.x) == ((int)posi.x) && ((int)place1 [i].pos.z) == ((int)posi.y)) ||
							    (place1 [i].type < VASUTIALAGUTEPITES && place1 [i].hanyadikVagyokATombben == epuletek [(int)posi.x][(int)posi.y] / 100000 % gyarSzam) ||
							    (place1 [i].type == VASUTIALAGUTEPITES && epuletek [(int)posi.x][(int)posi.y] / 1000000 == 3 && ((epuletek [(int)posi.x][(int)posi.y] / VASUTIHIDEPITES) % gyarSzam == place1 [i].hanyadikVagyokATombben))) 
							{
								if (!jottMent) {
									missionProgress [i] = gyarSzam;
									
									GenerateLevel.hirekBeirasaTombbe(gyarSzam, missionProgress [0] < gyarSzam ? 0 : 1, missionProgress [1] < gyarSzam ? 0 : 1, missionProgress [2] < gyarSzam ? 0 : 1, playerLevel + 1, moneyForPacks [aktMission], 
									                                 Vector3.zero, getMissionText2(0),getMissionText2(1), getMissionText2(2), 0);
								}
							}
						}
						break;
					}

				// Cases 4 and 5 match the vehicle's jarmuFajtaja against buySthg, so any product
				// carried by that vehicle kind counts.
				case 4:
					{	//CSAK EGY ADOTT HELYRE KELL ELJUTTATNI (bármennyit) ADOTT jármüfajtával
						if (missionProgress[i] < gyarSzam && myLittle.jarmuFajtaja == buySthg [i]) 
						{
							if ((((int)place1 [i].pos.x) == ((int)posi.x) && ((int)place1 [i].pos.z) == ((int)posi.y)) ||
							    (place1 [i].type < VASUTIALAGUTEPITES && place1 [i].hanyadikVagyokATombben == epuletek [(int)posi.x][(int)posi.y] / 100000 % gyarSzam) ||
							    (place1 [i].type == VASUTIALAGUTEPITES && epuletek [(int)posi.x][(int)posi.y] / 1000000 == 3 && ((epuletek [(int)posi.x][(int)posi.y] / VASUTIHIDEPITES) % gyarSzam == place1 [i].hanyadikVagyokATombben))) 
							{
							    if (jottMent)
							    {
							    	missionProgress [i] = gyarSzam;
							    	
									//nyertunk missiont....
									GenerateLevel.hirekBeirasaTombbe(gyarSzam, missionProgress [0] < gyarSzam ? 0 : 1, missionProgress [1] < gyarSzam ? 0 : 1, missionProgress [2] < gyarSzam ? 0 : 1, playerLevel + 1, moneyForPacks [aktMission],
									                                 Vector3.zero, getMissionText2(0),getMissionText2(1), getMissionText2(2), 0);
							    }
							}
						}
						break;
					}

				case 5:
					{	//CSAK EGY ADOTT HELYTŐL KELL ELVINNI (bármennyit) ADOTT jármüfajtával
						if (missionProgress[i] < gyarSzam && myLittle.jarmuFajtaja == buySthg [i]) 
						{
							if ((((int)place1 [i].pos.x) == ((int)posi.x) && ((int)place1 [i].pos.z) == ((int)posi.y)) ||
							    (place1 [i].type < VASUTIALAGUTEPITES && place1 [i].hanyadikVagyokATombben == epuletek [(int)posi.x][(int)posi.y] / 100000 % gyarSzam) ||
							    (place1 [i].type == VASUTIALAGUTEPITES && epuletek [(int)posi.x][(int)posi.y] / 1000000 == 3 && ((epuletek [(int)posi.x][(int)posi.y] / VASUTIHIDEPITES) % gyarSzam == place1 [i].hanyadikVagyokATombben))) 
							{
							    if (!jottMent) 
							    {
							    	missionProgress [i] = gyarSzam;
							    	
							    	//nyertunk missiont....
							    	GenerateLevel.hirekBeirasaTombbe(gyarSzam, missionProgress [0] < gyarSzam ? 0 : 1, missionProgress [1] < gyarSzam ? 0 : 1, missionProgress [2] < gyarSzam ? 0 : 1, playerLevel + 1, moneyForPacks [aktMission], 
							    	                                 Vector3.zero, getMissionText2(0),getMissionText2(1), getMissionText2(2), 0);
							    }
							}
						}						
						break;
					}

				// Route goal: the origin tile must match place1 and the current tile must match
				// place1_ToFactory, using the same three tests. jottMent is not checked here. The
				// -1 guard keeps the unknown-origin marker from being used as an epuletek index.
				case 7:
					{	//CSAK EGY ADOTT HELYTŐL EGY ADOTT HELYRE KELL ELVINNI (bármennyit)
						if (missionProgress[i] < gyarSzam && posi_From.x != -1 && posi_From.y != -1 &&  mitPakol == buySthg [i]) 
						{
							if ((((int)place1 [i].pos.x) == ((int)posi_From.x) && ((int)place1 [i].pos.z) == ((int)posi_From.y)) ||
							    (place1 [i].type < VASUTIALAGUTEPITES && place1 [i].hanyadikVagyokATombben == epuletek [(int)posi_From.x][(int)posi_From.y] / 100000 % gyarSzam) ||
							    (place1 [i].type == VASUTIALAGUTEPITES && epuletek [(int)posi_From.x][(int)posi_From.y] / 1000000 == 3 && ((epuletek [(int)posi_From.x][(int)posi_From.y] / VASUTIHIDEPITES) % gyarSzam == place1 [i].hanyadikVagyokATombben))) 
							{
								if ((((int)place1_ToFactory [i].pos.x) == ((int)posi.x) && ((int)place1_ToFactory [i].pos.z) == ((int)posi.y)) ||
								    (place1_ToFactory [i].type < VASUTIALAGUTEPITES && place1_ToFactory [i].hanyadikVagyokATombben == epuletek [(int)posi.x][(int)posi.y] / 100000 % gyarSzam) ||
								    (place1_ToFactory [i].type == VASUTIALAGUTEPITES && epuletek [(int)posi.x][(int)posi.y] / 1000000 == 3 && ((epuletek [(int)posi.x][(int)posi.y] / VASUTIHIDEPITES) % gyarSzam == place1_ToFactory [i].hanyadikVagyokATombben))) 
								{
									missionProgress [i] = gyarSzam;
									
									//nyertunk missiont....
									GenerateLevel.hirekBeirasaTombbe(gyarSzam, missionProgress [0] < gyarSzam ? 0 : 1, missionProgress [1] < gyarSzam ? 0 : 1, missionProgress [2] < gyarSzam ? 0 : 1, playerLevel + 1, moneyForPacks [aktMission], 
									                                 Vector3.zero, getMissionText2(0),getMissionText2(1), getMissionText2(2), 0);
								}
							}
						}
						break;
					}

				}
			}

			// Clamps any progress above gyarSzam back down, so callers never see a value past the
			// completion mark.
			if(missionProgress [i] > gyarSzam)
				missionProgress [i] = gyarSzam;
		}
	}

	/// <summary>
	/// Called with the index of a built item. Only type 6 goals are checked, and they are met when
	/// buildThings[selected] equals the goal's buySthg.
	/// </summary>
	public void buildMissions(int selected)
	{
		if (NewBehaviourScript.tutorialbanVagyunk)
			return;

		// The index is folded back into range once, e.g. gyarSzam + 3 becomes 3. A negative index
		// is forced to 0.
		if (selected >= gyarSzam)
			selected -= gyarSzam;

		if (selected < 0)
			selected = 0;
		
		for(int i = 0; i < noOfMissions; ++i)
		{
			if (missionProgress [i] < gyarSzam && missions [i] == 6 && buildThings [selected] == buySthg [i])
			{
				missionProgress [i] = gyarSzam;

				//nyertunk missiont....
				GenerateLevel.hirekBeirasaTombbe(gyarSzam, missionProgress [0] < gyarSzam ? 0 : 1, missionProgress [1] < gyarSzam ? 0 : 1, missionProgress [2] < gyarSzam ? 0 : 1, playerLevel + 1, moneyForPacks [aktMission], 
				                                 Vector3.zero, getMissionText2(0),getMissionText2(1), getMissionText2(2), 0);
			}
		}
	}

	public bool isDbMission(int i) 
	{
		return missions [i] == 1 ? true : false;
	}

	public bool isPctgMission(int i) 
	{
		return missions [i] == 0 ? true : false;
	}

	/// <summary>
	/// Types 2 to 6 are all-or-nothing goals with no partial progress. Types 7 and 9 are not
	/// included here.
	/// </summary>
	public bool isSimpleMission(int i) 
	{
		return (missions [i] == 2 || missions [i] == 3 || missions [i] == 4 || missions [i] == 5 || missions [i] == 6) ? true : false;
	}

	/// <summary>
	/// Returns the stored place2 entry for goal i as is, with no bounds or completion check.
	/// </summary>
	public Vector3 jumpToMission(int i) {
		return place2 [i];
	}

	/// <summary>
	/// For a money goal, the result is reachMoney + jatekosPenze - reachDb, held within
	/// 0..reachMoney and fixed at reachMoney once met. For example, reachMoney 4000, money 3000 and
	/// reachDb 5000 give 2000. Amount goals return temp1. All other goal types return 0.
	/// </summary>
	public int getMissionRemains(int which) 
	{
		if (missions [which] == 0) 
		{
			return missionProgress [which] >= gyarSzam ? reachMoney : (reachMoney + (int) NewBehaviourScript.jatekosPenze - reachDb [which]) <= reachMoney ? ((reachMoney + (int) NewBehaviourScript.jatekosPenze - reachDb [which]) >= 0 ? (reachMoney + (int) NewBehaviourScript.jatekosPenze - reachDb [which]) : 0) : reachMoney;
		} 
		else if (missions [which] == 1) 
		{
			return temp1[which];
		} else 
		{
			return 0;
		}
	}

	/// <summary>
	/// Pairs with getMissionRemains: it gives the target to show against, or -1 for goal types with
	/// no numeric target.
	/// </summary>
	public int getReachSg(int which) 
	{
		return missions [which] == 0 ? reachMoney : (missions [which] == 1 ? reachDb [which] : -1);
	}

	/// <summary>
	/// Always shows the reward of the current pack aktMission, since goals have no reward of their
	/// own.
	/// </summary>
	public string getRewardValue() {
		return moneyStr (moneyForPacks [aktMission], false);
	}

	public string getStartDate() 
	{
		// Adds 1900 to startDate, and the empty string turns the sum into text.
		return (1900 + startDate) + "";
	}

	/// <summary>
	/// Advances money goals and returns true when every goal is met. It also runs the one-time
	/// payout and the one-time opening news.
	/// </summary>
	public bool updateMissions() 
	{
		bool allMissionsAreComplete = true;
		
		for (int i = 0; i < noOfMissions; ++i) 
		{
			// Only type 0 goals get progress here. Other types are advanced by transportMissions
			// and buildMissions.
			if (missionProgress [i] < gyarSzam && missions [i] == 0) 
			{
				if ((int) NewBehaviourScript.jatekosPenze >= reachDb[i]) 
				{
					missionProgress [i] = gyarSzam;
					
					//nyertunk missiont....
					GenerateLevel.hirekBeirasaTombbe(gyarSzam, missionProgress [0] < gyarSzam ? 0 : 1, missionProgress [1] < gyarSzam ? 0 : 1, missionProgress [2] < gyarSzam ? 0 : 1, playerLevel + 1, moneyForPacks [aktMission],
					                                 Vector3.zero, getMissionText2(0), getMissionText2(1), getMissionText2(2), 0);
				}
				else
				{
					// Progress is 100 minus the missing money as a percentage of reachMoney. For
					// example, reachDb 5000, money 3000 and reachMoney 4000 give 100 - 50 = 50. A
					// large shortfall goes negative and is clamped to 0 below.
					missionProgress [i] = (int) (((-1) * ((reachDb[i] - (float) NewBehaviourScript.jatekosPenze) / reachMoney * 100) + 100));	//ez fordítva van!!!!
				}
			}

			if (missionProgress [i] < gyarSzam)
			{
				if (missionProgress [i] < 0) 
				{
					missionProgress [i] = 0;
				}

				allMissionsAreComplete = false;
			} else 
			{
				missionProgress [i] = gyarSzam;
			}
		}
		
		// noOfComplete[aktMission] makes sure the reward for a pack is paid only once, even if
		// this runs again before new goals are in place.
		if (allMissionsAreComplete && !noOfComplete [aktMission]) 
		{
			for (int i = 0; i < noOfMissions; ++i) 
			{
				// Goal texts must be copied into lastMissions before selectMissions replaces the
				// goals, or the finished set could no longer be shown.
				lastMissions [i] = getMissionText (i);
			}

			//valaki nyert pénzt....
			noOfComplete [aktMission] = true;
			// The reward is added to both the cash and the company value.
			NewBehaviourScript.jatekosPenze += moneyForPacks [aktMission];
			NewBehaviourScript.jatekosVallalatErteke += moneyForPacks [aktMission];
			playerLevel++;

			// Completion news is sent with gyarSzam + 1 and -1 flags, and with getMissionText
			// rather than getMissionText2. playerLevel has already been raised, so no +1 is added
			// here.
			GenerateLevel.hirekBeirasaTombbe(gyarSzam + 1, -1, -1, -1, playerLevel, moneyForPacks [aktMission], 
			                                 Vector3.zero, getMissionText(0), getMissionText(1), getMissionText(2), 0);

			// selectMissions runs last, after the texts, payout and news all used the old goals.
			// The returned flag is the local one and stays true.
			selectMissions ();
		}
		
		// Sends the first goal news once, when ev, honap and nap are 50, 0 and 7. firstNews stops
		// it from repeating.
		if(ev == 50 && honap == 0 && nap == 7 && !firstNews)
		{
			GenerateLevel.hirekBeirasaTombbe(gyarSzam, 0, 0, 0, playerLevel + 1, moneyForPacks [aktMission],
			                                 Vector3.zero, getMissionText2(0), getMissionText2(1), getMissionText2(2), 0);
			firstNews = true;
		}

		return allMissionsAreComplete;
	}

	/// <summary>
	/// Sets up the goals of the first pack not yet paid, from its row of the pack tables: the
	/// product, build item or star percentage (whatToBuild), the vehicle kind (vehiclePacks), the
	/// amount or the site's factory type (dbForPacks) and the site (placePacks: up to 3 a town, 10
	/// to 99 the previous goal's site, else a factory; a route's end is a town for 7 and 8), the
	/// way loadMissions reads them back. A money goal asks for moneyMissions more than the cash now.
	/// </summary>
	public void selectMissions()
	{
		int p = 0;
		while (p < 25 && noOfComplete[p])
			p++;
		if (p == 25)
			return;
		aktMission = p;
		startDate = ev;
		if (moneyMissions[p] > 0)
			reachMoney = moneyMissions[p];
		for (int i = 0; i < noOfMissions; i++)
		{
			int m = missionPacks[p, i], hely = placePacks[p, i];
			missions[i] = m;
			missionProgress[i] = 0;
			temp1[i] = 0;
			buySthg[i] = (m == 4 || m == 5) ? vehiclePacks[p, i] : whatToBuild[p, i];
			reachDb[i] = m == 0 ? (int)jatekosPenze + reachMoney : (m == 9 ? whatToBuild[p, i] : dbForPacks[p, i]);
			place1[i] = null;
			place1_ToFactory[i] = null;
			place2[i] = new Vector3(-1f, -1f, -1f);
			place2_ToFactory[i] = new Vector3(-1f, -1f, -1f);
			if (hely < 0)
				continue;
			// A product left open (-1) is drawn, and the site is then picked to suit it.
			if (buySthg[i] < 0 && (m == 2 || m == 3 || m == 7))
				buySthg[i] = UnityEngine.Random.Range(0, VelroVex.Factory.termekekSzama);
			if (hely >= VASUTIHIDEPITES && hely < gyarSzam)
				place1[i] = place1[i - 1];
			else
				place1[i] = missionHely(hely <= 3, dbForPacks[p, i], (m == 2 || m == 3 || m == 7) ? buySthg[i] : -1, m != 2, null);
			if (m == 7)
			{
				place1_ToFactory[i] = missionHely(hely == 7 || hely == 8, -1, buySthg[i], false, place1[i]);
				place1_ToFactory[i].wasOnAMission = true;
				place2_ToFactory[i] = place1_ToFactory[i].pos;
			}
			place1[i].wasOnAMission = true;
			place2[i] = place1[i].pos;
		}
	}

	/// <summary>
	/// A random town (varos) or open factory other than nem for a goal. Sites not used by a goal
	/// yet come first; a factory of type tipus (-1: any) that makes (termel) or takes termek is
	/// preferred, then any that does, then any factory.
	/// </summary>
	private VelroVex.Factory missionHely(bool varos, int tipus, int termek, bool termel, VelroVex.Factory nem)
	{
		VelroVex.Factory[] tomb = varos ? varosGyarakTombje : gyarakTombje;
		System.Collections.Generic.List<VelroVex.Factory> jok = new System.Collections.Generic.List<VelroVex.Factory>();
		for (int lepes = 0; lepes < 6 && jok.Count == 0; lepes++)
		{
			foreach (VelroVex.Factory f in tomb)
			{
				if (f == null || f == nem || f.bezarteAGyar || (lepes % 2 == 0 && f.wasOnAMission))
					continue;
				if (lepes < 2 && tipus >= 0 && f.type != tipus)
					continue;
				if (lepes < 4 && termek >= 0 && !(termel ? VelroVex.Factory.mitTermelAGyarTipus : VelroVex.Factory.mitFogadAGyarTipus)[f.type][termek])
					continue;
				jok.Add(f);
			}
		}
		return jok.Count > 0 ? jok[UnityEngine.Random.Range(0, jok.Count)] : null;
	}

	public int getMissionProgress(int which) {
		return missionProgress [which];
	}

	public string getLastMissionText(int which) {
		return lastMissions [which];
	}

	/// <summary>
	/// Builds the goal text from missionTexts2 for language nyelvSet. This is the wording used in
	/// progress news; getMissionText uses the same slot layout with missionTexts. The placeholders
	/// xxx, yyy and zzz are swapped for amounts, site names, products, vehicle kinds or buildables.
	/// </summary>
	public string getMissionText2(int which) {
		switch (missions [which]) {
		case 0:
			// Money goal: yyy gets the raw buySthg number, not a name.
			return languageJajNeMa.missionTexts2 [NewBehaviourScript.nyelvSet] [missions [which]].Replace ("xxx", "" + reachDb [which]).Replace ("yyy", "" + buySthg [which]);

		case 1:
			return languageJajNeMa.missionTexts2 [NewBehaviourScript.nyelvSet] [missions [which]].Replace ("xxx", "" + reachDb [which]).Replace ("yyy", languageJajNeMa.termekekhezMertekegysegEsMegnevezes [NewBehaviourScript.nyelvSet] [(int)buySthg [which]] + "");

		case 2:
			// Template slot is the goal type plus an offset. Site goals use one slot less when the
			// site type is VASUTIALAGUTEPITES. For example, type 2 uses slot 2 or 3, type 3 uses 4
			// or 5, type 4 uses 6 or 7 and type 5 uses 8 or 9.
			return (place1 [which].type == VASUTIALAGUTEPITES ? languageJajNeMa.missionTexts2 [NewBehaviourScript.nyelvSet]
                    [missions [which]] : languageJajNeMa.missionTexts2 [NewBehaviourScript.nyelvSet]
                    [missions [which] + 1]).Replace ("xxx", place1 [which].fname + "").Replace ("yyy", languageJajNeMa.strProductNames [NewBehaviourScript.nyelvSet] [buySthg [which]] + "");

		case 3:
			return (place1 [which].type == VASUTIALAGUTEPITES ? languageJajNeMa.missionTexts2 [NewBehaviourScript.nyelvSet]
                    [missions [which] + 1] : languageJajNeMa.missionTexts2 [NewBehaviourScript.nyelvSet]
                    [missions [which] + 2]).Replace ("xxx", place1 [which].fname + "").Replace ("yyy", languageJajNeMa.strProductNames [NewBehaviourScript.nyelvSet] [buySthg [which]] + "");

		case 4:
			return (place1 [which].type == VASUTIALAGUTEPITES ? languageJajNeMa.missionTexts2 [NewBehaviourScript.nyelvSet]
                    [missions [which] + 2] : languageJajNeMa.missionTexts2 [NewBehaviourScript.nyelvSet]
                    [missions [which] + 3]).Replace ("xxx", place1 [which].fname + "").Replace ("yyy", languageJajNeMa.FajtakNevei [NewBehaviourScript.nyelvSet] [buySthg [which]] + "");

		case 5: 
			return (place1 [which].type == VASUTIALAGUTEPITES ? languageJajNeMa.missionTexts2 [NewBehaviourScript.nyelvSet]
                    [missions [which] + 3] : languageJajNeMa.missionTexts2 [NewBehaviourScript.nyelvSet]
                    [missions [which] + 4]).Replace ("xxx", place1 [which].fname + "").Replace ("yyy", languageJajNeMa.FajtakNevei [NewBehaviourScript.nyelvSet] [buySthg [which]] + "");

		case 6: 
			// Build goals use slot 10 and fill only xxx.
			return languageJajNeMa.missionTexts2 [NewBehaviourScript.nyelvSet] [missions [which] + 4].Replace ("xxx", languageJajNeMa.buildableThingsName [NewBehaviourScript.nyelvSet] [buySthg [which]] + "");

		case 7: 
			// Route goals pick slot 12 when the destination is of type VASUTIALAGUTEPITES and 11
			// otherwise. The branch depends on the destination site, not the origin.
			return (place1_ToFactory [which].type == VASUTIALAGUTEPITES ? languageJajNeMa.missionTexts2 [NewBehaviourScript.nyelvSet]
                    [(missions [which] + 4) + 1] : languageJajNeMa.missionTexts2 [NewBehaviourScript.nyelvSet]
                    [missions [which] + 4]).Replace ("xxx", place1 [which].fname + "").Replace ("yyy", place1_ToFactory [which].fname + "").Replace ("zzz", languageJajNeMa.strProductNames [NewBehaviourScript.nyelvSet] [buySthg [which]] + "");

		case 9: //building missions
			// Slot 13. yyy becomes ceil(reachDb / RAKODOADD) + 1 by integer arithmetic. For
			// example, reachDb = 3 * RAKODOADD gives (3 * RAKODOADD - 1) / RAKODOADD = 2, then 2 +
			// 1 + 1 = 4.
			return languageJajNeMa.missionTexts2 [NewBehaviourScript.nyelvSet] [missions [which] + 4].Replace ("xxx", place1 [which].fname + "").Replace ("yyy", (((reachDb [which] - 1) / RAKODOADD + 1) + 1) + "");
		}

		// Any goal type without a case, such as 8, gets this fixed text instead of an exception.
		return "Some problem occured...";
	}

	/// <summary>
	/// Same slot and placeholder layout as getMissionText2, but using missionTexts. This wording is
	/// stored in lastMissions and sent with the completion news.
	/// </summary>
	public string getMissionText(int which) {
		switch (missions [which]) {
		case 0:
			return languageJajNeMa.missionTexts [NewBehaviourScript.nyelvSet] [missions [which]].Replace ("xxx", "" + reachDb [which]).Replace ("yyy", "" + buySthg [which]);

		case 1:
			return languageJajNeMa.missionTexts [NewBehaviourScript.nyelvSet] [missions [which]].Replace ("xxx", "" + reachDb [which]).Replace ("yyy", languageJajNeMa.termekekhezMertekegysegEsMegnevezes [NewBehaviourScript.nyelvSet] [(int) buySthg [which]] + "");

		case 2:
			return (place1 [which].type == VASUTIALAGUTEPITES ? languageJajNeMa.missionTexts [NewBehaviourScript.nyelvSet][missions [which]] : languageJajNeMa.missionTexts [NewBehaviourScript.nyelvSet][missions [which] + 1]).Replace ("xxx", place1 [which].fname + "").Replace ("yyy", languageJajNeMa.strProductNames [NewBehaviourScript.nyelvSet] [buySthg [which]] + "");

		case 3:
			return (place1 [which].type == VASUTIALAGUTEPITES ? languageJajNeMa.missionTexts [NewBehaviourScript.nyelvSet][missions [which] + 1] : languageJajNeMa.missionTexts [NewBehaviourScript.nyelvSet][missions [which] + 2]).Replace ("xxx", place1 [which].fname + "").Replace ("yyy", languageJajNeMa.strProductNames [NewBehaviourScript.nyelvSet] [buySthg [which]] + "");

		case 4:
			return (place1 [which].type == VASUTIALAGUTEPITES ? languageJajNeMa.missionTexts [NewBehaviourScript.nyelvSet][missions [which] + 2] : languageJajNeMa.missionTexts [NewBehaviourScript.nyelvSet][missions [which] + 3]).Replace ("xxx", place1 [which].fname + "").Replace ("yyy", languageJajNeMa.FajtakNevei [NewBehaviourScript.nyelvSet] [(int) buySthg [which]] + "");

		case 5: 
			return (place1 [which].type == VASUTIALAGUTEPITES ? languageJajNeMa.missionTexts [NewBehaviourScript.nyelvSet][missions [which] + 3] : languageJajNeMa.missionTexts [NewBehaviourScript.nyelvSet][missions [which] + 4]).Replace ("xxx", place1 [which].fname + "").Replace ("yyy", languageJajNeMa.FajtakNevei [NewBehaviourScript.nyelvSet] [(int) buySthg [which]] + "");

		case 6: 
			return languageJajNeMa.missionTexts [NewBehaviourScript.nyelvSet] [missions [which] + 4].Replace ("xxx", languageJajNeMa.buildableThingsName [NewBehaviourScript.nyelvSet] [buySthg [which]] + "");

		case 7: 
			return (place1_ToFactory [which].type == VASUTIALAGUTEPITES ? languageJajNeMa.missionTexts [NewBehaviourScript.nyelvSet][(missions [which] + 4) + 1] : languageJajNeMa.missionTexts [NewBehaviourScript.nyelvSet][missions [which] + 4]).Replace ("xxx", place1 [which].fname + "").Replace ("yyy", place1_ToFactory [which].fname + "").Replace ("zzz", languageJajNeMa.strProductNames [NewBehaviourScript.nyelvSet] [buySthg [which]] + "");

		case 9: //building missions
			return languageJajNeMa.missionTexts [NewBehaviourScript.nyelvSet] [missions [which] + 4].Replace("xxx", place1 [which].fname + "").Replace ("yyy", (((reachDb [which] - 1) / RAKODOADD + 1) + 1) + "");
		}

		return "Some problem occured...";
	}

	public int getPlayerLevel() {
		return playerLevel;
	}
	
	/// <summary>
	/// Resets the lower panel state. If a panel is open, the animation and queued-panel fields are
	/// cleared to -1.
	/// </summary>
	public static void kikapcsAlsoKijelolest()
	{
		if(kinyitottGUI > -1)
		{
			alsoGUIanimacio = -1;
			kovKinyitottGUI = -1;
			alsoGUIanimacio2 = -1;
			kovKinyitottGUI2 = -1;
		}
		
		// On deviceType 2 or 3, both open-panel fields are also closed and alsoGUIanimacio becomes
		// 1, which overrides the -1 set above.
		if(mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3)
		{
			elozoKinyitottGUI = 1;
			kinyitottGUI2 = -1;
			kinyitottGUI = -1;
			alsoGUIanimacio = 1;
		}
	}
}
