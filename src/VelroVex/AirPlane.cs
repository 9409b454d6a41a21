/*
 * Runs one aircraft: it builds its scene object, flies between listed stations, taxis on fixed
 * ground routes, unloads and loads cargo, and charges a daily cost. create or afterLoading
 * instantiates the prefab, shows the child meshes of the type and picks a route table from the
 * station size. updatePlane is then called each frame and advances a state machine held in
 * whatToDo; setWhatToDo switches that state and resets per-leg counters. Flight legs use
 * setDestination and kiSzamolUtat for the next target and turn angle, ground legs walk route rows,
 * and pakolasArKiiras and pakolas spread payment and cargo over the pakolunk countdown.
 */
using System;
using UnityEngine;

namespace VelroVex
{
    /// <summary>
    /// Types below 16 become jarmuFajtaja 4 and types 16 and up become 5 in create. Kind 5 books
    /// szabadHelipad through melyikHeliPad and uses the routeH tables. Kind 4 books szabadKifuto
    /// through melyikKifuto and uses the plain tables. Kind 5 also climbs and descends in place
    /// instead of moving forward.
    /// </summary>
    public class AirPlane : vechile
    {
        public int sorszam;
        /// <summary>
        /// Localized names indexed by type, copied by TypesBeallit for the current nyelvSet.
        /// CompareTo with sortBy 0 indexes this array, so TypesBeallit has to run before sorting by
        /// name.
        /// </summary>
        public static string[] Types;

        public bool depoba;
        /// <summary>
        /// Ground position x, y, z at aktStation, rebuilt by setThePosFromStation. create and the
        /// first updatePlane frame copy it into sp, and afterLoading spawns the scene object there.
        /// </summary>
        public float[] pos;

        public float elevate;
        /// <summary>
        /// State read by updatePlane. -1 means idle in the depot when the pis flags are off, or
        /// holding in the air when pisRunning is set. 0 is a flight turn plus a straight leg, 1 is
        /// take-off and climb, and 2 is descent followed by rollout. 3 to 8 walk route row whatToDo
        /// - 3 on the ground.
        /// </summary>
        public int whatToDo;
        /// <summary>
        /// Holds one past the index of the last chosen target, because setDestination increments it
        /// after picking. play uses stationNo - 1 (or 0 when it is 0) to find that target. A value
        /// equal to stationCount is wrapped to 0 at the start of the next setDestination.
        /// </summary>
        public int stationNo;
        /// <summary>
        /// whx is the route row (whatToDo - 3) and why is the step within it. why restarts at 0 on
        /// each setWhatToDo above 2 and advances when the step's three counters are used up.
        /// </summary>
        public int whx, why;
        /// <summary>
        /// Remaining work of the current route step: cox and coy are the route units still to move
        /// in x and z, and cosz is the degrees still to turn. Each frame moves one of them toward 0
        /// by (int)fspeed. A step of 0, 0, -1000 marks the end of the row.
        /// </summary>
        public int cox, coy, cosz;
        /// <summary>
        /// Station the aircraft belongs to right now. setDestination replaces it with the target at
        /// departure, so during the flight, the landing and the following ground legs it already
        /// names the destination. Slot flags and pos are read from it.
        /// </summary>
        public Station aktStation;
        public bool heli;

        /// <summary>
        /// Route table chosen by setThePosFromStation or afterLoading from aktStation.meret.x, the
        /// kind and the slot index. setWhatToDo and updatePlane index it as [row, step, field].
        /// </summary>
        public int[,,] route;

        /// <summary>
        /// Index 0 or 1 into aktStation.szabadKifuto. setDestination picks 1 only at stations of
        /// size 2 or 3 when slot 0 is taken. melyikHeliPad plays the same role for szabadHelipad
        /// with kind 5.
        /// </summary>
        public int melyikKifuto;
        public int melyikHeliPad;

        /// <summary>
        /// True when the target station has type 7. It moves the kind 5 landing point at size 0
        /// stations. After a landing it also sends the aircraft to state 7 instead of 4 even when
        /// depoba is set, so depoba stays pending.
        /// </summary>
        public bool oilTower;
        /// <summary>
        /// Landing target x, y, z, computed by setDestination from the target station's size and
        /// free slot. kiSzamolUtat aims at its x and z, and the descent in updatePlane steers
        /// toward all three values.
        /// </summary>
        public float[] destPos = new float[3];

        public int angleToTurn;
        public int dir;

        public bool pisRunning;
        public bool pisDepo;
        public bool pisTerminal;

        /// <summary>
        /// Cargo countdown in frames. setWhatToDo sets 240 for rows 3 and 5 (states 6 and 8) and -1
        /// for the other ground rows. pakolasArKiiras may cut 240 to 120 when there is nothing to
        /// unload. Frames above 120 unload, frames from 120 down to 0 load, and -1 means no
        /// transfer is running. breakDownNow acts only while this value is negative.
        /// </summary>
        public int pakolunk = 120;

        /// <summary>
        /// Ground step per frame, set to 5 by create, afterLoading and setWhatToDo for states 3 and
        /// 6. Route counters drop by (int)fspeed, so route values have to be multiples of 5 to
        /// reach exactly 0.
        /// </summary>
        public float fspeed = 1f;
        /// <summary>
        /// Column 0 of the type table; pspeed is derived from it.
        /// </summary>
        public float realspeed = 1f;

        /// <summary>
        /// Rotation about x, used as the bank while flying. Level is 0 or 360. With szorzo 1 the
        /// value rises toward 25, and with szorzo -1 it falls from 360 toward 335. The easing steps
        /// in updatePlane move it back by one per frame.
        /// </summary>
        public float bedol;
        /// <summary>
        /// Rotation about z, used as the nose tilt during climb and descent. It is reset to 0 at
        /// touchdown and when setWhatToDo enters state 3 or 6.
        /// </summary>
        public float bedolz;
        public int bt = 0;

        /// <summary>
        /// Makes the next updatePlane call seed sp, lastangles, circling and realCircling once;
        /// create sets it.
        /// </summary>
        public bool first = true;

        /// <summary>
        /// Divisor for flight speed: pspeed = 100 / realspeed * 20. For realspeed 952 it is about
        /// 2.10. That gives a forward step of about 0.476 per frame and, with pspeedMod at 0 or
        /// below, an aktualisSebesseg of about 952.
        /// </summary>
        public float pspeed;
        /// <summary>
        /// Extra divisor added to pspeed only while it is positive, so larger values slow the
        /// aircraft. setWhatToDo sets 150 for states 3 and 6. The take-off run lowers it to -30 or
        /// below before climbing, and the rollout after landing raises it toward 60.
        /// </summary>
        public int pspeedMod = 0;
        public Vector2 dd;
        public Vector3 nn;

        /// <summary>
        /// Degrees turned in the current flight turn, counted from 0 to 359; the turn ends when
        /// this value equals angleKi. It is -1 at construction and is set to 0 on the first frame
        /// and at each new turn.
        /// </summary>
        public int realCircling = -1;
        /// <summary>
        /// Up to five enabled renderers, gathered in traversal order while the model is set up.
        /// updatePlane enables and disables them together when the aircraft enters or leaves the
        /// visible window. Index 0 is used without a null check, so setup must find at least one
        /// enabled renderer.
        /// </summary>
        private Renderer[] renderMano = new Renderer[5];
        /// <summary>
        /// Payment per unit of each good at the current stop, -1 while unknown. pakolasArKiiras
        /// fills it and pakolas multiplies unloaded units by it. Each ground move frame resets the
        /// first 11 entries to -1.
        /// </summary>
        public int[] egyseg = new int[] { -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1 };

        public bool perm;
        /// <summary>
        /// Yaw of the scene object, stored at the end of every updatePlane call; afterLoading
        /// restores it.
        /// </summary>
        public float lastangles;
        /// <summary>
        /// Map position of the aircraft. The scene object is placed at sp minus the integer part of
        /// mapscroll, and myLittlePosition returns sp.
        /// </summary>
        public Vector3 sp;
        /// <summary>
        /// Target value of realCircling for the current turn. -1, set by setWhatToDo for states 3
        /// and 6, marks a departure that still needs setDestination and kiSzamolUtat. kiSzamolUtat
        /// sets the real angle and arrival sets 180.
        /// </summary>
        public int angleKi = -1;
        /// <summary>
        /// Yaw magnitude in degrees, 0 to 359; the flight yaw is szorzo * circling. kiSzamolUtat
        /// and the first frame set it to 180. The holding pattern asks for landing permission each
        /// time it comes back to 180.
        /// </summary>
        public int circling;
        /// <summary>
        /// Length still to fly on the straight leg, decreased by the same step as the forward move;
        /// -1 before a leg is planned.
        /// </summary>
        public float distGo = -1f;
        /// <summary>
        /// Leg length used to price cargo at the next stop. setDestination sets 0 when the target
        /// is the current station and -1 otherwise, and kiSzamolUtat replaces -1 with the computed
        /// distGo.
        /// </summary>
        public float distGoSaved;
        /// <summary>
        /// Turn direction, 1 or -1, chosen by kiSzamolUtat from whether the target lies at a
        /// smaller z. It also multiplies the yaw and selects which bank range is used.
        /// </summary>
        public int szorzo = 1;
        /// <summary>
        /// Last nap value seen by the breakdown timer.
        /// </summary>
        public int tmpTime = -1;
        /// <summary>
        /// True while the renderers are on because the aircraft is inside the visible window. It
        /// makes updatePlane toggle the renderers only when this changes.
        /// </summary>
        public bool latszodnomKell = false;

        /// <summary>
        /// For each good, the map position recorded as the cargo's origin while loading. It is
        /// passed to the mission and factory calls when the cargo is delivered.
        /// </summary>
        public Vector3[] honnanSzallitunk = new Vector3[11];
        /// <summary>
        /// Index into NewBehaviourScript.allomaspok of the station where cargo is handled; -1 when
        /// no transfer is running.
        /// </summary>
        public int ahonnanPakolunk;
        /// <summary>
        /// Static scratch values shared by all AirPlane instances: aa holds the allomaspok index
        /// and bb the running payment. Both are only meaningful inside the current pakolasArKiiras
        /// or pakolas call.
        /// </summary>
        private static int aa;
        private static float bb;
        public bool mostFelPAkolunk;
        /// <summary>
        /// Payment still owed for the current unload. pakolasArKiiras sets it from bb, and each
        /// unit paid in pakolas reduces it.
        /// </summary>
        public int osszeg;
        /// <summary>
        /// Units, then money, moved for one good in the current pakolas frame.
        /// </summary>
        public int pakoloBB;

        public AirPlane()
        {
        }

        /// <summary>
        /// Year from which each type can appear, indexed by type. It starts equal to column 4 of
        /// repuloTipusTulajdonsagai. repuloMegjelenesElorehozasa can lower it, and
        /// repuloMegjelenesAlapbeallitasa copies column 4 back.
        /// </summary>
        public static int[] repuloTipusTulajdonsagaiMegjelenes = { 1950, 1950, 1954, 1955, 1957, 1962, 1964, 1967, 1966, 1978, 1969, 1972, 1986, 1990, 1993, 1997, 1950, 1973, 1987, 1997 };
        /// <summary>
        /// Twenty rows indexed by type. In this class column 0 is realspeed, 1 the capacity of
        /// cargo slot 0, 2 the starting allapot, 4 the base appearance year (also used to pick the
        /// take-off sound before 1965), 5 the yearly running cost and 7 the capacity of cargo slot
        /// 1. Columns 0 to 6 are sort keys in CompareTo.
        /// </summary>
        public static int[][] repuloTipusTulajdonsagai = new int[][] {  new int[]{475, 25, 40, 115130, 1950, 9576, 20, 4}, new int[]{475, 65, 77, 123020, 1950, 11250, 24, 8}, new int[]{952, 90, 82, 131530, 1954, 14660, 18, 10},
                                                                        new int[]{952, 80, 92, 142120, 1955, 16475, 22, 10}, new int[]{952,120,83,147790,1957,27050,23,30}, new int[]{952,80,92,151320,1962,27030,25,35}, new int[]{952,100,95,139432,1964,16835,26,15},
                                                                        new int[]{952,150,95,246120,1967,28640,15,30}, new int[]{952,110,89,139485,1966,17350,22,15}, new int[]{952,200,80,290230,1978,27530,25,45}, new int[]{952,240,93,205120,1969,25200,20,35},
                                                                        new int[]{952,260,85,164230,1972,26340,24,30}, new int[]{952,85,82,138120,1986,16230,30,10}, new int[]{1812,100,88,631000,1990,28340,25,20}, new int[]{952,500,92,443250,1993,38420,25,80},
                                                                        new int[]{952,650,95,580234,1997,42200,30,120}, new int[]{321,40,80,123047,1950,9140,47,15}, new int[]{321,45,80,126920,1973,8645,78,15}, new int[]{515,55,80,135720,1987,9130,82,15}, new int[]{515,55,80,139460,1997,8680,87,20} };
        /// <summary>
        /// Per type: the month and day of appearance within the appearance year (columns 0 and 1),
        /// an exclusive upper year limit checked in megjelentMarRepulo (column 2), and a flag set
        /// to 1 by repuloMegjelenesElorehozasa (column 3).
        /// </summary>
        public static int[][] repuloTipusPluszTulajdonsagai = new int[][] {
                                                                        new int[]{0,0,5555555,0 }, new int[]{0,0,5555555,0 }, new int[]{6,23,5555555,0}, new int[]{6,23,5555555,0},
                                                                        new int[]{6,23,5555555,0}, new int[]{6,23,5555555,0 }, new int[]{5,8,5555555,0 }, new int[]{5,8,5555555,0 },
                                                                        new int[]{5,8,5555555,0 }, new int[]{5,8,5555555,0 }, new int[]{5,8,5555555,0}, new int[]{5,8,5555555,0 },
                                                                        new int[]{5,8,5555555,0 }, new int[]{5,8,5555555,0 }, new int[]{5,8,5555555,0 }, new int[]{5,8,5555555,0 },
                                                                        new int[]{7,18,5555555,0 }, new int[]{7,18,5555555,0 }, new int[]{7,18,5555555,0 }, new int[]{7,18,5555555,0 } };
        /// <summary>
        /// Cruise height, where climbing stops. maxEmel / 2 is integer division, so the tilt
        /// thresholds sit at height 2.
        /// </summary>
        public static int maxEmel = 4;
        /// <summary>
        /// Ground route tables: six rows, one for each state from 3 to 8, each a list of {dx, dz,
        /// turn} steps ended by {0, 0, -1000}. Distances are in hundredths of a map unit and turns
        /// are in degrees. With fspeed 5, the step {0, -250, 90} moves 0.05 in -z for 50 frames
        /// (2.5 units), then turns 5 degrees per frame for 18 frames. This table is for kind 4 at
        /// station size 0.
        /// </summary>
        public static int[,,] route1 = new int[,,] {{{0,-250,90},{-500,0,-90},{0,-100,-90},{0,0,-1000},{0,0,-1000},{0,0,-1000}},
                                                    {{0,0,-90},{0,350,0},{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000}},
                                                    {{0,-150,90},{-200,0,90},{0,125,-90},{-50,0,0},{0,0,-1000},{0,0,-1000}},
                                                    {{0,0,180},{50,0,90},{0,-225,90},{-350,0,-90},{0,-100,-90},{0,0,-1000}},
                                                    {{0,0,-90},{0,100,-90},{-200,0,90},{0,200,-90},{-50,0,0},{0,0,-1000}},
                                                    {{0,0,180},{50,0,90},{0,-200,-90},{200,0,-90},{0,250,0},{0,0,-1000}}};
        /// <summary>
        /// Kind 5 at station size 0. Rows 3 and 4 start with the terminator, so state 6 only runs
        /// its load countdown in place and state 7 ends at once. The same holds for every routeH
        /// table.
        /// </summary>
        public static int[,,] routeH1 = new int[,,] {{{0,-250,90},{-450,0,90},{0,300,90},{0,0,-1000},{0,0,-1000},{0,0,-1000}},
                                                    {{0,0,90},{0,-300,-90},{450,0,-90},{0,250,0},{0,0,-1000},{0,0,-1000}},
                                                    {{0,-250,90},{-450,0,90},{0,300,90},{0,0,-1000},{0,0,-1000},{0,0,-1000}},
                                                    {{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000}},
                                                    {{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000}},
                                                    {{0,0,90},{0,-300,-90},{450,0,-90},{0,250,0},{0,0,-1000},{0,0,-1000}}};
        /// <summary>
        /// Kind 4 at station size 1.
        /// </summary>
        public static int[,,] route2 = new int[,,] {{{0,-250,90},{-500,0,-90},{0,-100,-90},{0,0,-1000},{0,0,-1000},{0,0,-1000}},
                                                    {{0,0,-90},{0,350,0},{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000}},
                                                    {{0,-125,90},{-250,0,0},{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000}},
                                                    {{0,0,180},{50,0,90},{0,-125,90},{-450,0,-90},{0,-100,-90},{0,0,-1000}},
                                                    {{0,0,-90},{0,200,-90},{-250,0,0},{0,0,-1000},{0,0,-1000},{0,0,-1000}},
                                                    {{0,0,180},{250,0,-90},{0,125,0},{0,0,-1000},{0,0,-1000},{0,0,-1000}}};
        /// <summary>
        /// Kind 5 at station size 1.
        /// </summary>
        public static int[,,] routeH2 = new int[,,] {{{0,-250,90},{-450,0,90},{0,300,90},{0,0,-1000},{0,0,-1000},{0,0,-1000}},
                                                    {{0,0,90},{0,-300,-90},{450,0,-90},{0,250,0},{0,0,-1000},{0,0,-1000}},
                                                    {{0,-250,90},{-450,0,90},{0,300,90},{0,0,-1000},{0,0,-1000},{0,0,-1000}},
                                                    {{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000}},
                                                    {{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000}},
                                                    {{0,0,90},{0,-300,-90},{450,0,-90},{0,250,0},{0,0,-1000},{0,0,-1000}}};
        /// <summary>
        /// Kind 4 at station size 2 on runway slot 0.
        /// </summary>
        public static int[,,] route3 = new int[,,] {{{0,-150,90},{-500,0,-90},{0,-100,-90},{0,0,-1000},{0,0,-1000},{0,0,-1000}},
                                                    {{100,0,-90},{0,250,0},{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000}},
                                                    {{0,-150,90},{-200,0,90},{0,125,-90},{-50,0,0},{0,0,-1000},{0,0,-1000}},
                                                    {{0,0,180},{50,0,90},{0,-125,90},{-450,0,-90},{0,-100,-90},{0,0,-1000}},
                                                    {{0,0,-90},{0,100,-90},{-100,0,90},{0,100,-90},{-50,0,0},{0,0,-1000}},
                                                    {{0,0,180},{50,0,90},{0,-100,-90},{200,0,-90},{0,150,0},{0,0,-1000}}};
        /// <summary>
        /// Kind 5 at station size 2 on helipad slot 0.
        /// </summary>
        public static int[,,] routeH3 = new int[,,] {{{0,-150,90},{-550,0,90},{0,400,90},{100,0,0},{0,0,-1000},{0,0,-1000}},
                                                    {{0,0,180},{-100,0,-90},{0,-400,-90},{550,0,-90},{0,150,0},{0,0,-1000}},
                                                    {{0,-150,90},{-550,0,90},{0,400,90},{100,0,0},{0,0,-1000},{0,0,-1000}},
                                                    {{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000}},
                                                    {{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000}},
                                                    {{0,0,180},{-100,0,-90},{0,-400,-90},{550,0,-90},{0,150,0},{0,0,-1000}}};
        /// <summary>
        /// Kind 4 at station size 2 on runway slot 1. Its rows hold seven steps; updatePlane reads
        /// steps only up to a terminator, so the row length does not matter beyond that.
        /// </summary>
        public static int[,,] route3b = new int[,,] {{{0,-150,90},{-550,0,90},{0,600,90},{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000}},
                                                    {{0,0,90},{0,-100,90},{-50,0,-90},{0,-500,-90},{150,0,-90},{0,150,0},{0,0,-1000}},
                                                    {{0,-150,90},{-550,0,90},{0,100,90},{100,0,0},{0,0,-1000},{0,0,-1000},{0,0,-1000}},
                                                    {{0,0,-180},{-100,0,90},{0,500,90},{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000}},
                                                    {{0,0,90},{0,-100,90},{-450,0,-90},{0,-400,-90},{100,0,0},{0,0,-1000},{0,0,-1000}},
                                                    {{0,0,180},{-100,0,-90},{0,-100,-90},{550,0,-90},{0,150,0},{0,0,-1000},{0,0,-1000}}};
        /// <summary>
        /// Kind 5 at station size 2 on helipad slot 1.
        /// </summary>
        public static int[,,] routeH3b = new int[,,] {{{0,-150,90},{-150,0,90},{0,400,-90},{-100,0,180},{0,0,-1000},{0,0,-1000}},
                                                    {{100,0,90},{0,-400,-90},{150,0,-90},{0,150,0},{0,0,-1000},{0,0,-1000}},
                                                    {{0,-150,90},{-150,0,90},{0,400,-90},{-100,0,180},{0,0,-1000},{0,0,-1000}},
                                                    {{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000}},
                                                    {{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000}},
                                                    {{100,0,90},{0,-400,-90},{150,0,-90},{0,150,0},{0,0,-1000},{0,0,-1000}}};
        /// <summary>
        /// Kind 4 at station size 3 on runway slot 0.
        /// </summary>
        public static int[,,] route4 = new int[,,] {{{0,-150,90},{-700,0,-90},{0,-100,-90},{0,0,-1000},{0,0,-1000},{0,0,-1000}},
                                                    {{100,0,-90},{0,250,0},{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000}},
                                                    {{0,-150,90},{-250,0,90},{0,200,0},{0,0,-1000},{0,0,-1000},{0,0,-1000}},
                                                    {{0,0,-180},{0,-200,90},{-450,0,-90},{0,-100,-90},{0,0,-1000},{0,0,-1000}},
                                                    {{0,0,-90},{0,100,-90},{-150,0,90},{0,200,0},{0,0,-1000},{0,0,-1000}},
                                                    {{0,0,180},{0,-200,-90},{250,0,-90},{0,150,0},{0,0,-1000},{0,0,-1000}}};
        /// <summary>
        /// Kind 5 at station size 3 on helipad slot 0.
        /// </summary>
        public static int[,,] routeH4 = new int[,,] {{{0,-150,90},{-550,0,90},{0,100,90},{0,0,-1000},{0,0,-1000},{0,0,-1000}},
                                                    {{0,0,90},{0,-100,-90},{550,0,-90},{0,150,0},{0,0,-1000},{0,0,-1000}},
                                                    {{0,-150,90},{-550,0,90},{0,100,90},{0,0,-1000},{0,0,-1000},{0,0,-1000}},
                                                    {{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000}},
                                                    {{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000}},
                                                    {{0,0,90},{0,-100,-90},{550,0,-90},{0,150,0},{0,0,-1000},{0,0,-1000}}};
        /// <summary>
        /// Kind 4 at station size 3 on runway slot 1, whose ground position setThePosFromStation
        /// puts 2 units further along z.
        /// </summary>
        public static int[,,] route4b = new int[,,] {{{0,0,180},{0,150,-90},{-750,0,90},{0,100,90},{0,0,-1000},{0,0,-1000}},
                                                    {{0,0,90},{0,-100,-90},{100,0,90},{0,-150,0},{0,0,-1000},{0,0,-1000}},
                                                    {{0,150,-90},{-450,0,-90},{0,-100,0},{0,0,-1000},{0,0,-1000},{0,0,-1000}},
                                                    {{0,0,-180},{0,100,-90},{-300,0,90},{0,100,90},{0,0,-1000},{0,0,-1000}},
                                                    {{0,0,90},{0,-100,90},{-350,0,-90},{0,-100,0},{0,0,-1000},{0,0,-1000}},
                                                    {{0,0,180},{0,100,90},{450,0,90},{0,-150,0},{0,0,-1000},{0,0,-1000}}};
        /// <summary>
        /// Kind 5 at station size 3 on helipad slot 1.
        /// </summary>
        public static int[,,] routeH4b = new int[,,] {{{0,0,180},{0,150,-90},{-150,0,-90},{0,-100,-90},{0,0,-1000},{0,0,-1000}},
                                                    {{0,0,-90},{0,100,-90},{150,0,-90},{0,-150,0},{0,0,-1000},{0,0,-1000}},
                                                    {{0,0,180},{0,150,-90},{-150,0,-90},{0,-100,-90},{0,0,-1000},{0,0,-1000}},
                                                    {{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000}},
                                                    {{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000},{0,0,-1000}},
                                                    {{0,0,-90},{0,100,-90},{150,0,-90},{0,-150,0},{0,0,-1000},{0,0,-1000}}};

        /// <summary>
        /// Frames for one transfer direction. A stop that unloads and loads counts down from twice
        /// this value, 240; a stop that only loads counts down from 120.
        /// </summary>
        public static readonly int egyIranybaPAkolasIdotartamaFixed = 120;

        /// <summary>
        /// Moves type i's appearance year to 1949 unless it is 2500 or higher, and sets the column
        /// 3 flag of repuloTipusPluszTulajdonsagai. The upper limit in column 2 still applies in
        /// megjelentMarRepulo.
        /// </summary>
        public static void repuloMegjelenesElorehozasa(int i)
        {
            if (repuloTipusTulajdonsagaiMegjelenes[i] < 2500) { repuloTipusTulajdonsagaiMegjelenes[i] = 1949; repuloTipusPluszTulajdonsagai[i][3] = 1; }
        }

        /// <summary>
        /// Restores every appearance year from column 4 of the type table. The column 3 flags set
        /// by repuloMegjelenesElorehozasa are not cleared here.
        /// </summary>
        public static void repuloMegjelenesAlapbeallitasa()
        {
            for (int i = 0; i < repuloTipusTulajdonsagaiMegjelenes.Length; i++)
            {
                repuloTipusTulajdonsagaiMegjelenes[i] = repuloTipusTulajdonsagai[i][4];
            }
        }

        /// <summary>
        /// Returns true once the current year, InfoScript.evhezAdni + NewBehaviourScript.ev, is
        /// past the appearance year, or equals it with the month and day reached, and is still
        /// below column 2 of the extra table. For type 2 (1954, month 6, day 23) in 1954, it
        /// becomes true when honap is above 6, or honap is 6 and nap is 23 or more.
        /// </summary>
        public static bool megjelentMarRepulo(int i)
        {
            if (repuloTipusTulajdonsagaiMegjelenes[i] < InfoScript.evhezAdni + NewBehaviourScript.ev ||
                (repuloTipusTulajdonsagaiMegjelenes[i] == InfoScript.evhezAdni + NewBehaviourScript.ev &&
                    (NewBehaviourScript.honap > repuloTipusPluszTulajdonsagai[i][0] || (NewBehaviourScript.honap == repuloTipusPluszTulajdonsagai[i][0] && NewBehaviourScript.nap >= repuloTipusPluszTulajdonsagai[i][1]))))
            {
                if (InfoScript.evhezAdni + NewBehaviourScript.ev < repuloTipusPluszTulajdonsagai[i][2]) return true;
            }
            return false;
        }

        /// <summary>
        /// Rebuilds Types as a new array, copied element by element from the localized list for
        /// NewBehaviourScript.nyelvSet.
        /// </summary>
        public static void TypesBeallit()
        {
            Types = new string[languageJajNeMa.AirPlaneTypes[NewBehaviourScript.nyelvSet].Length];
            for (int i = 0; i < languageJajNeMa.AirPlaneTypes[NewBehaviourScript.nyelvSet].Length; i++)
            {
                Types[i] = languageJajNeMa.AirPlaneTypes[NewBehaviourScript.nyelvSet][i];
            }
        }

        /// <summary>
        /// Bookkeeping called at the top of every updatePlane. It compares the stored elozoHonap
        /// and elozoNap with the current date, so it reacts to a change seen between two calls and
        /// does not count elapsed days: a jump of several days charges one day's cost.
        /// </summary>
        private void updateRepulodatok()
        {
            // A step from honap 11 to 0 is the year change. This year's turnover and revenue move
            // to the last-year fields, revenue is added to the running total, and the yearly
            // counters restart from 0. This must run before elozoHonap is overwritten below.
            if (elozoHonap == 11 && NewBehaviourScript.honap == 0)
            {
                evesTavalyiForgalom = evesIdeiForgalom;
                evesIdeiForgalom = 0;
                tavalyiBevetel = ideiBevetel;
                eddigiTeljesBevetel += ideiBevetel;
                ideiBevetel = 0;
            }
            if (elozoNap != NewBehaviourScript.nap)
            {
                // The daily cost is column 5 divided by 365; for type 0 that is 9576 / 365, about
                // 26.24.
                napiUzemeltetesiKoltseg = (float)(repuloTipusTulajdonsagai[type][5]) / 365f;
                // Owner 1 pays from the player's money and company value. Any other owner is
                // charged in row tulajdonos - 3 of osszesMIKiirandoAdata, so other owners are
                // expected to be 3 or higher. The same offset picks their colour in osszesMISzine.
                if (tulajdonos == 1)
                {
                    NewBehaviourScript.jatekosPenze -= napiUzemeltetesiKoltseg;
                    NewBehaviourScript.jatekosVallalatErteke -= napiUzemeltetesiKoltseg;
                    NewBehaviourScript.evesKivonatoltAdatok[0][4] -= napiUzemeltetesiKoltseg;
                }
                else
                {
                    NewBehaviourScript.osszesMIKiirandoAdata[tulajdonos - 3][9] -= napiUzemeltetesiKoltseg;
                    NewBehaviourScript.osszesMIKiirandoAdata[tulajdonos - 3][10] -= napiUzemeltetesiKoltseg;
                }
                // The cost is also taken off the yearly turnover, which pakolas raises by each
                // payment, so that figure is income minus running cost.
                evesIdeiForgalom -= napiUzemeltetesiKoltseg;
            }
            // Saved last, after both comparisons above have used the old values.
            elozoHonap = NewBehaviourScript.honap;
            elozoNap = NewBehaviourScript.nap;
        }

        /// <summary>
        /// Rebuilds the scene state of an aircraft whose data fields are already set. It spawns the
        /// prefab at pos, shows and tints the meshes of its type, refills renderMano, reselects the
        /// route, and restores speed, yaw and cargo capacities. aktStation and the slot indexes
        /// must already be valid.
        /// </summary>
        public override void afterLoading()
        {
            // Spawned at pos with a fixed yaw of 270 degrees; the saved yaw in lastangles is
            // applied at the end.
            vechileObject = (GameObject)GameObject.Instantiate(NewBehaviourScript.repcsiPrefabe, new Vector3(pos[0], pos[1], pos[2]), Quaternion.Euler(0f, 270f, 0f));
            int asd = type;
            // GetComponentsInChildren visits the root and every active descendant. The one prefab
            // carries children for all types, and each named child of this type gets its renderer
            // enabled.
            foreach (Transform child in vechileObject.transform.GetComponentsInChildren<Transform>())
            {
                // The smoke renderer is kept and hidden; breakDownNow shows it and the repair in
                // updatePlane hides it again. It is disabled before the renderMano check below, so
                // it is not collected there.
                if (child.gameObject.name == "Smoke")
                {
                    smoke = child.gameObject.GetComponent<Renderer>();
                    smoke.enabled = false;
                }
                // Type 5 shows four children. The one with the _A suffix also gets the owner
                // colour on _Color: the player colour for owner 1, and osszesMISzine[tulajdonos -
                // 3] otherwise. The blocks below follow the same pattern for the other types, and
                // each type tints exactly one child.
                if (asd == 5 && child.gameObject.name == "legcsavar025")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 5 && child.gameObject.name == "legcsavar032")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 5 && child.gameObject.name == "Vickers")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 5 && child.gameObject.name == "Vickers_A")
                {
                    child.GetComponent<Renderer>().enabled = true;
                    child.GetComponent<Renderer>().material.SetColor("_Color",
                        tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]]);
                }
                if (asd == 11 && child.gameObject.name == "Boeing 707")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 11 && child.gameObject.name == "707_A")
                {
                    child.GetComponent<Renderer>().enabled = true;
                    child.GetComponent<Renderer>().material.SetColor("_Color",
                        tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]]);
                }
                // Types 16 to 19, which create makes kind 5, each enable a body, two rotor
                // children and one tinted child.
                if (asd == 17 && child.gameObject.name == "Bee 1")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 17 && child.gameObject.name == "rotor008")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 17 && child.gameObject.name == "rotor011")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 17 && child.gameObject.name == "Object040")
                {
                    child.GetComponent<Renderer>().enabled = true;
                    child.GetComponent<Renderer>().material.SetColor("_Color",
                        tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]]);
                }
                if (asd == 7 && child.gameObject.name == "Comet_A")
                {
                    child.GetComponent<Renderer>().enabled = true;
                    child.GetComponent<Renderer>().material.SetColor("_Color",
                        tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]]);
                }
                if (asd == 7 && child.gameObject.name == "DH")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 3 && child.gameObject.name == "Constellation_A")
                {
                    child.GetComponent<Renderer>().enabled = true;
                    child.GetComponent<Renderer>().material.SetColor("_Color",
                        tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]]);
                }
                if (asd == 3 && child.gameObject.name == "legcsavar022")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 3 && child.gameObject.name == "legcsavar029")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 3 && child.gameObject.name == "Locheed Constellation")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 1 && child.gameObject.name == "DC011")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 1 && child.gameObject.name == "legcsavar037")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 1 && child.gameObject.name == "legcsavar038")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 1 && child.gameObject.name == "DC_color008")
                {
                    child.GetComponent<Renderer>().enabled = true;
                    child.GetComponent<Renderer>().material.SetColor("_Color",
                        tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]]);
                }
                if (asd == 2 && child.gameObject.name == "DC4")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 2 && child.gameObject.name == "legcsavar014")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 2 && child.gameObject.name == "legcsavar015")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 2 && child.gameObject.name == "legcsavar033")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 2 && child.gameObject.name == "legcsavar034")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 2 && child.gameObject.name == "DC_color007")
                {
                    child.GetComponent<Renderer>().enabled = true;
                    child.GetComponent<Renderer>().material.SetColor("_Color",
                        tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]]);
                }
                if (asd == 4 && child.gameObject.name == "DC6")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 4 && child.gameObject.name == "legcsavar023")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 4 && child.gameObject.name == "legcsavar024")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 4 && child.gameObject.name == "legcsavar030")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 4 && child.gameObject.name == "legcsavar031")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 4 && child.gameObject.name == "DC6_A")
                {
                    child.GetComponent<Renderer>().enabled = true;
                    child.GetComponent<Renderer>().material.SetColor("_Color",
                        tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]]);
                }
                if (asd == 10 && child.gameObject.name == "DC10")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 10 && child.gameObject.name == "DC10_A")
                {
                    child.GetComponent<Renderer>().enabled = true;
                    child.GetComponent<Renderer>().material.SetColor("_Color",
                        tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]]);
                }
                if (asd == 16 && child.gameObject.name == "Fly 1")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 16 && child.gameObject.name == "rotor007")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 16 && child.gameObject.name == "rotor010")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 16 && child.gameObject.name == "Object039")
                {
                    child.GetComponent<Renderer>().enabled = true;
                    child.GetComponent<Renderer>().material.SetColor("_Color",
                        tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]]);
                }
                if (asd == 19 && child.gameObject.name == "Hornet003")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 19 && child.gameObject.name == "rotor005")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 19 && child.gameObject.name == "rotor006")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 19 && child.gameObject.name == "Hornet_color002")
                {
                    child.GetComponent<Renderer>().enabled = true;
                    child.GetComponent<Renderer>().material.SetColor("_Color",
                        tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]]);
                }
                if (asd == 14 && child.gameObject.name == "Jumbo 1")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 14 && child.gameObject.name == "Jumbo_A")
                {
                    child.GetComponent<Renderer>().enabled = true;
                    child.GetComponent<Renderer>().material.SetColor("_Color",
                        tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]]);
                }
                if (asd == 13 && child.gameObject.name == "Concord_A")
                {
                    child.GetComponent<Renderer>().enabled = true;
                    child.GetComponent<Renderer>().material.SetColor("_Color",
                        tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]]);
                }
                if (asd == 13 && child.gameObject.name == "Object031")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 6 && child.gameObject.name == "TU114")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 6 && child.gameObject.name == "legcsavar026")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 6 && child.gameObject.name == "legcsavar027")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 6 && child.gameObject.name == "legcsavar035")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 6 && child.gameObject.name == "legcsavar036")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 6 && child.gameObject.name == "TU114_A")
                {
                    child.GetComponent<Renderer>().enabled = true;
                    child.GetComponent<Renderer>().material.SetColor("_Color",
                        tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]]);
                }
                if (asd == 8 && child.gameObject.name == "TU104")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 8 && child.gameObject.name == "TU104_A")
                {
                    child.GetComponent<Renderer>().enabled = true;
                    child.GetComponent<Renderer>().material.SetColor("_Color",
                        tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]]);
                }
                if (asd == 9 && child.gameObject.name == "Airbus 200")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 9 && child.gameObject.name == "Air200_A")
                {
                    child.GetComponent<Renderer>().enabled = true;
                    child.GetComponent<Renderer>().material.SetColor("_Color",
                        tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]]);
                }
                if (asd == 12 && child.gameObject.name == "Airbus250")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 12 && child.gameObject.name == "Air250_A")
                {
                    child.GetComponent<Renderer>().enabled = true;
                    child.GetComponent<Renderer>().material.SetColor("_Color",
                        tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]]);
                }
                if (asd == 15 && child.gameObject.name == "Airbus A300")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 15 && child.gameObject.name == "Plane_color005")
                {
                    child.GetComponent<Renderer>().enabled = true;
                    child.GetComponent<Renderer>().material.SetColor("_Color",
                        tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]]);
                }
                if (asd == 0 && child.gameObject.name == "Ju 52")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 0 && child.gameObject.name == "legcsavar020")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 0 && child.gameObject.name == "legcsavar021")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 0 && child.gameObject.name == "legcsavar028")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 0 && child.gameObject.name == "JU_A")
                {
                    child.GetComponent<Renderer>().enabled = true;
                    child.GetComponent<Renderer>().material.SetColor("_Color",
                        tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]]);
                }
                if (asd == 18 && child.gameObject.name == "Wasp 1")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 18 && child.gameObject.name == "rotor009")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 18 && child.gameObject.name == "rotor012")
                {
                    child.GetComponent<Renderer>().enabled = true;
                }
                if (asd == 18 && child.gameObject.name == "Object041")
                {
                    child.GetComponent<Renderer>().enabled = true;
                    child.GetComponent<Renderer>().material.SetColor("_Color",
                        tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[tulajdonos - 3]]);
                }

                // After the name checks, the first five children whose renderer is enabled at this
                // point fill renderMano in order. A renderer already enabled in the prefab counts
                // too. The else-if chain stores each renderer in at most one slot.
                if (child.GetComponent<Renderer>() != null && child.GetComponent<Renderer>().enabled && renderMano[0] == null)
                {
                    renderMano[0] = child.GetComponent<Renderer>();
                }
                else if (child.GetComponent<Renderer>() != null && child.GetComponent<Renderer>().enabled && renderMano[1] == null)
                {
                    renderMano[1] = child.GetComponent<Renderer>();
                }
                else if (child.GetComponent<Renderer>() != null && child.GetComponent<Renderer>().enabled && renderMano[2] == null)
                {
                    renderMano[2] = child.GetComponent<Renderer>();
                }
                else if (child.GetComponent<Renderer>() != null && child.GetComponent<Renderer>().enabled && renderMano[3] == null)
                {
                    renderMano[3] = child.GetComponent<Renderer>();
                }
                else if (child.GetComponent<Renderer>() != null && child.GetComponent<Renderer>().enabled && renderMano[4] == null)
                {
                    renderMano[4] = child.GetComponent<Renderer>();
                }
            }

            // Picks the route table the same way setThePosFromStation does, but leaves pos alone
            // so the stored position is kept.
            if (aktStation.meret.x == 3)
            {
                if (jarmuFajtaja == 5) { if (melyikHeliPad == 0) route = routeH4; else route = routeH4b; }
                else { if (melyikKifuto == 0) route = route4; else route = route4b; }
            }
            else if (aktStation.meret.x == 2)
            {
                if (jarmuFajtaja == 5) { if (melyikHeliPad == 0) route = routeH3; else route = routeH3b; } else if (melyikKifuto == 0) route = route3; else route = route3b;
            }
            else if (aktStation.meret.x == 1)
            {
                if (jarmuFajtaja == 5) route = routeH2; else route = route2;
            }
            else
            {
                if (jarmuFajtaja == 5) route = routeH1; else route = route1;
            }
            // Speeds come from the type table as in create. pspeedMod, circling and the state
            // fields keep the values they already hold.
            realspeed = repuloTipusTulajdonsagai[asd][0];
            pspeed = 100f / realspeed * 20f;
            fspeed = 5f;
            // Keeps the x angle at 0 and restores the yaw saved in lastangles.
            vechileObject.transform.localEulerAngles = new Vector3(0f, lastangles, vechileObject.transform.localEulerAngles.z);

            // Capacities of the two cargo slots come from columns 1 and 7 of the type row; for
            // type 0 they are 25 and 4.
            mennyitTudunkEbbolSzallitani[0] = repuloTipusTulajdonsagai[asd][1];
            mennyitTudunkEbbolSzallitani[1] = repuloTipusTulajdonsagai[asd][7];
        }

        /// <summary>
        /// Marks the aircraft as broken only while pakolunk is negative, so not in the middle of a
        /// cargo transfer. The smoke is shown unless isInDepo reports it as parked. The repair
        /// countdown then runs in the ground states of updatePlane.
        /// </summary>
        public override void breakDownNow()
        {
            if (pakolunk < 0) { breakedDown = true; if (!isInDepo()) smoke.enabled = true; }
        }

        /// <summary>
        /// Destroys only the scene object; the AirPlane data and its station slot bookings are left
        /// as they are.
        /// </summary>
        public void deleteRepcsi()
        {
            UnityEngine.Object.Destroy(vechileObject);
        }

        /// <summary>
        /// Starts a paused aircraft; it needs at least one listed station and a free slot from
        /// getPermission. It leaves through ground row 0 (state 3) when aktStation is not the last
        /// chosen target, or through row 2 (state 5, then 6 with loading) when it is. Its slot is
        /// booked and the station arrow is updated.
        /// </summary>
        public override bool play()
        {
            if (paused && stationCount > 0 && getPermission())
            {
                // Index of the last chosen target: stationNo - 1, or stationNo itself when it is 0
                // or below. With stationNo 2, this compares aktStation with stationList[1].
                if (aktStation != stationList[stationNo <= 0 ? stationNo : stationNo - 1]) setWhatToDo(3, false, true, false);
                else setWhatToDo(5, false, true, false);
                paused = false;
                // The slot is booked before the aircraft moves and is freed again when the
                // departure turn begins in updatePlane.
                if (jarmuFajtaja == 5)
                    aktStation.szabadHelipad[melyikHeliPad] = false;
                else
                    aktStation.szabadKifuto[melyikKifuto] = false;
                // arrowPosi is set here only while it is still -1, to the same index as above.
                if (arrowPosi == -1) arrowPosi = (stationNo <= 0 ? stationNo : stationNo - 1);
                NewBehaviourScript.vW.setTheStationArrow(this);
            }
            else if (paused && stationCount < 1) NewBehaviourScript.hibaKod = 64;
            else if (paused && !getPermission()) NewBehaviourScript.hibaKod = 63;
            // Returns the new paused value, so false means the aircraft started. On failure paused
            // stays true, and hibaKod is 64 when no station is listed or 63 when the slot is not
            // free.
            return paused;
        }

        /// <summary>
        /// Only sets the two flags. depoba is read when a rollout ends, where it selects state 4
        /// over 7 unless oilTower is set, and when state 4 ends, where it makes the aircraft park
        /// and both flags are cleared.
        /// </summary>
        public override void goToDepo()
        {
            depoba = true;
            depobaMegyek = true;
        }

        /// <summary>
        /// Clears both flags. A leg already in state 4 still finishes its row, then takes a station
        /// route instead of parking.
        /// </summary>
        public override void cancelGoToDepo()
        {
            depoba = false;
            depobaMegyek = false;
        }

        /// <summary>
        /// Parked means state -1 with the running, depot and terminal flags all off, which is how
        /// create leaves a new aircraft placed on a station. An airborne aircraft in state -1 has
        /// pisRunning set and does not count.
        /// </summary>
        public override bool isInDepo()
        {
            return !pisRunning && !pisDepo && !pisTerminal && whatToDo == -1;
        }

        /// <summary>
        /// Sets the starting index for the next target: one past the selected arrow, or 0 when the
        /// arrow is -1. This matches the one-past rule of stationNo.
        /// </summary>
        public override void hereIsTheStationListUseItWisely()
        {
            if (NewBehaviourScript.vW.arrow == -1) stationNo = 0;
            else stationNo = NewBehaviourScript.vW.arrow + 1;
        }

        /// <summary>
        /// Linear search of the first stationCount entries by stationSorszam, so two Station
        /// objects with the same number count as the same stop.
        /// </summary>
        public bool thisStationIsInList()
        {
            for (int i = 0; i < stationCount; i++)
                if (aktStation.stationSorszam == stationList[i].stationSorszam) return true;
            return false;
        }

        /// <summary>
        /// Returns the map position sp, not the scene transform, which is offset by mapscroll.
        /// </summary>
        public override Vector3 myLittlePosition()
        {
            return sp;
        }

        /// <summary>
        /// Ordering by the static vechile.sortBy. Values -1 to -5 compare shared vechile fields, 0
        /// compares localized type names, 1 to 6 compare type table columns 0 to 5, and any other
        /// value compares column 6. A null other sorts before this one. For sortBy 3, two aircraft
        /// compare their column 2 values.
        /// </summary>
        public override int CompareTo(vechile other)
        {
            if (other == null) return 1;
            if (vechile.sortBy == -1)
                return allapot.CompareTo(other.allapot);
            if (vechile.sortBy == -2)
                return egyediAzonosito.CompareTo(other.egyediAzonosito);
            if (vechile.sortBy == -3)
                return jarmuFajtaja.CompareTo(other.jarmuFajtaja);
            if (vechile.sortBy == -4)
                return tavalyiBevetel.CompareTo(other.tavalyiBevetel);
            if (vechile.sortBy == -5)
                return eddigiTeljesBevetel.CompareTo(other.eddigiTeljesBevetel);
            if (vechile.sortBy == 0)
                return Types[type].CompareTo(Types[other.type]);
            if (vechile.sortBy == 1)
                return repuloTipusTulajdonsagai[type][0].CompareTo(repuloTipusTulajdonsagai[other.type][0]);
            if (vechile.sortBy == 2)
                return repuloTipusTulajdonsagai[type][1].CompareTo(repuloTipusTulajdonsagai[other.type][1]);
            if (vechile.sortBy == 3)
                return repuloTipusTulajdonsagai[type][2].CompareTo(repuloTipusTulajdonsagai[other.type][2]);
            if (vechile.sortBy == 4)
                return repuloTipusTulajdonsagai[type][3].CompareTo(repuloTipusTulajdonsagai[other.type][3]);
            if (vechile.sortBy == 5)
                return repuloTipusTulajdonsagai[type][4].CompareTo(repuloTipusTulajdonsagai[other.type][4]);
            if (vechile.sortBy == 6)
                return repuloTipusTulajdonsagai[type][5].CompareTo(repuloTipusTulajdonsagai[other.type][5]);
            return repuloTipusTulajdonsagai[type][6].CompareTo(repuloTipusTulajdonsagai[other.type][6]);
        }

        /// <summary>
        /// Factory for new aircraft. When _masolando is given, it overrides the type and supplies
        /// the station list. _iga places the aircraft at the depot tile at _po and builds its scene
        /// object; without it, only the common data fields are filled. tul is the owner, 1 by
        /// default. The result starts paused.
        /// </summary>
        public static AirPlane create(int _t, Vector3 _po, bool _iga, AirPlane _masolando, int tul = 1)
        {
            // A copy takes the source type before the kind is chosen from it.
            if (_masolando != null)
                _t = _masolando.type;
            AirPlane emp = new AirPlane();
            // Type 16 and above is kind 5 and lower types are kind 4. setThePosFromStation below
            // depends on this being set first.
            if (_t >= 16) emp.jarmuFajtaja = 5; else emp.jarmuFajtaja = 4;
            if (_iga)
            {
                // The tile value at (_po.x, _po.z) is a 1-based index into depok, so it must be at
                // least 1 there. The aircraft starts on runway slot 0 of that depot's station.
                emp.aktStation = NewBehaviourScript.depok[NewBehaviourScript.talajok[(int)_po.x][(int)_po.z] - 1].myStation;
                emp.melyikKifuto = 0;
                emp.vasarlasEve = InfoScript.evhezAdni + NewBehaviourScript.ev;
                // Needs aktStation and jarmuFajtaja set above; fills pos and route.
                emp.setThePosFromStation();
                // tulajdonos is set before the loop because the tinting below reads it.
                emp.tulajdonos = tul;
                // Spawned with the same fixed yaw as in afterLoading. The child setup below
                // repeats afterLoading's but writes into emp.
                emp.vechileObject = (GameObject)GameObject.Instantiate(NewBehaviourScript.repcsiPrefabe, new Vector3(emp.pos[0], emp.pos[1], emp.pos[2]), Quaternion.Euler(0f, 270f, 0f));
                int asd = _t;
                foreach (Transform child in emp.vechileObject.transform.GetComponentsInChildren<Transform>())
                {
                    if (child.gameObject.name == "Smoke")
                    {
                        emp.smoke = child.gameObject.GetComponent<Renderer>();
                        emp.smoke.enabled = false;
                    }
                    if (asd == 5 && child.gameObject.name == "legcsavar025")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 5 && child.gameObject.name == "legcsavar032")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 5 && child.gameObject.name == "Vickers")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 5 && child.gameObject.name == "Vickers_A")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                        child.GetComponent<Renderer>().material.SetColor("_Color",
                            emp.tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[emp.tulajdonos - 3]]);
                    }
                    if (asd == 11 && child.gameObject.name == "Boeing 707")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 11 && child.gameObject.name == "707_A")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                        child.GetComponent<Renderer>().material.SetColor("_Color",
                            emp.tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[emp.tulajdonos - 3]]);
                    }
                    if (asd == 17 && child.gameObject.name == "Bee 1")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 17 && child.gameObject.name == "rotor008")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 17 && child.gameObject.name == "rotor011")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 17 && child.gameObject.name == "Object040")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                        child.GetComponent<Renderer>().material.SetColor("_Color",
                            emp.tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[emp.tulajdonos - 3]]);
                    }
                    if (asd == 7 && child.gameObject.name == "Comet_A")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                        child.GetComponent<Renderer>().material.SetColor("_Color",
                            emp.tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[emp.tulajdonos - 3]]);
                    }
                    if (asd == 7 && child.gameObject.name == "DH")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 3 && child.gameObject.name == "Constellation_A")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                        child.GetComponent<Renderer>().material.SetColor("_Color",
                            emp.tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[emp.tulajdonos - 3]]);
                    }
                    if (asd == 3 && child.gameObject.name == "legcsavar022")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 3 && child.gameObject.name == "legcsavar029")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 3 && child.gameObject.name == "Locheed Constellation")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 1 && child.gameObject.name == "DC011")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 1 && child.gameObject.name == "legcsavar037")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 1 && child.gameObject.name == "legcsavar038")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 1 && child.gameObject.name == "DC_color008")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                        child.GetComponent<Renderer>().material.SetColor("_Color",
                            emp.tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[emp.tulajdonos - 3]]);
                    }
                    if (asd == 2 && child.gameObject.name == "DC4")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 2 && child.gameObject.name == "legcsavar014")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 2 && child.gameObject.name == "legcsavar015")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 2 && child.gameObject.name == "legcsavar033")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 2 && child.gameObject.name == "legcsavar034")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 2 && child.gameObject.name == "DC_color007")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                        child.GetComponent<Renderer>().material.SetColor("_Color",
                            emp.tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[emp.tulajdonos - 3]]);
                    }
                    if (asd == 4 && child.gameObject.name == "DC6")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 4 && child.gameObject.name == "legcsavar023")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 4 && child.gameObject.name == "legcsavar024")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 4 && child.gameObject.name == "legcsavar030")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 4 && child.gameObject.name == "legcsavar031")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 4 && child.gameObject.name == "DC6_A")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                        child.GetComponent<Renderer>().material.SetColor("_Color",
                            emp.tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[emp.tulajdonos - 3]]);
                    }
                    if (asd == 10 && child.gameObject.name == "DC10")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 10 && child.gameObject.name == "DC10_A")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                        child.GetComponent<Renderer>().material.SetColor("_Color",
                            emp.tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[emp.tulajdonos - 3]]);
                    }
                    if (asd == 16 && child.gameObject.name == "Fly 1")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 16 && child.gameObject.name == "rotor007")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 16 && child.gameObject.name == "rotor010")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 16 && child.gameObject.name == "Object039")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                        child.GetComponent<Renderer>().material.SetColor("_Color",
                            emp.tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[emp.tulajdonos - 3]]);
                    }
                    if (asd == 19 && child.gameObject.name == "Hornet003")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 19 && child.gameObject.name == "rotor005")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 19 && child.gameObject.name == "rotor006")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 19 && child.gameObject.name == "Hornet_color002")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                        child.GetComponent<Renderer>().material.SetColor("_Color",
                            emp.tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[emp.tulajdonos - 3]]);
                    }
                    if (asd == 14 && child.gameObject.name == "Jumbo 1")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 14 && child.gameObject.name == "Jumbo_A")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                        child.GetComponent<Renderer>().material.SetColor("_Color",
                            emp.tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[emp.tulajdonos - 3]]);
                    }
                    if (asd == 13 && child.gameObject.name == "Concord_A")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                        child.GetComponent<Renderer>().material.SetColor("_Color",
                            emp.tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[emp.tulajdonos - 3]]);
                    }
                    if (asd == 13 && child.gameObject.name == "Object031")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 6 && child.gameObject.name == "TU114")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 6 && child.gameObject.name == "legcsavar026")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 6 && child.gameObject.name == "legcsavar027")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 6 && child.gameObject.name == "legcsavar035")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 6 && child.gameObject.name == "legcsavar036")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 6 && child.gameObject.name == "TU114_A")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                        child.GetComponent<Renderer>().material.SetColor("_Color",
                            emp.tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[emp.tulajdonos - 3]]);
                    }
                    if (asd == 8 && child.gameObject.name == "TU104")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 8 && child.gameObject.name == "TU104_A")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                        child.GetComponent<Renderer>().material.SetColor("_Color",
                            emp.tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[emp.tulajdonos - 3]]);
                    }
                    if (asd == 9 && child.gameObject.name == "Airbus 200")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 9 && child.gameObject.name == "Air200_A")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                        child.GetComponent<Renderer>().material.SetColor("_Color",
                            emp.tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[emp.tulajdonos - 3]]);
                    }
                    if (asd == 12 && child.gameObject.name == "Airbus250")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 12 && child.gameObject.name == "Air250_A")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                        child.GetComponent<Renderer>().material.SetColor("_Color",
                            emp.tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[emp.tulajdonos - 3]]);
                    }
                    if (asd == 15 && child.gameObject.name == "Airbus A300")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 15 && child.gameObject.name == "Plane_color005")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                        child.GetComponent<Renderer>().material.SetColor("_Color",
                            emp.tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[emp.tulajdonos - 3]]);
                    }
                    if (asd == 0 && child.gameObject.name == "Ju 52")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 0 && child.gameObject.name == "legcsavar020")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 0 && child.gameObject.name == "legcsavar021")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 0 && child.gameObject.name == "legcsavar028")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 0 && child.gameObject.name == "JU_A")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                        child.GetComponent<Renderer>().material.SetColor("_Color",
                            emp.tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[emp.tulajdonos - 3]]);
                    }
                    if (asd == 18 && child.gameObject.name == "Wasp 1")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 18 && child.gameObject.name == "rotor009")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 18 && child.gameObject.name == "rotor012")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                    }
                    if (asd == 18 && child.gameObject.name == "Object041")
                    {
                        child.GetComponent<Renderer>().enabled = true;
                        child.GetComponent<Renderer>().material.SetColor("_Color",
                            emp.tulajdonos == 1 ? szin.szinek[NewBehaviourScript.jatekosSzine] : szin.szinek[NewBehaviourScript.osszesMISzine[emp.tulajdonos - 3]]);
                    }

                    if (child.GetComponent<Renderer>() != null && child.GetComponent<Renderer>().enabled && emp.renderMano[0] == null)
                    {
                        emp.renderMano[0] = child.GetComponent<Renderer>();
                    }
                    else if (child.GetComponent<Renderer>() != null && child.GetComponent<Renderer>().enabled && emp.renderMano[1] == null)
                    {
                        emp.renderMano[1] = child.GetComponent<Renderer>();
                    }
                    else if (child.GetComponent<Renderer>() != null && child.GetComponent<Renderer>().enabled && emp.renderMano[2] == null)
                    {
                        emp.renderMano[2] = child.GetComponent<Renderer>();
                    }
                    else if (child.GetComponent<Renderer>() != null && child.GetComponent<Renderer>().enabled && emp.renderMano[3] == null)
                    {
                        emp.renderMano[3] = child.GetComponent<Renderer>();
                    }
                    else if (child.GetComponent<Renderer>() != null && child.GetComponent<Renderer>().enabled && emp.renderMano[4] == null)
                    {
                        emp.renderMano[4] = child.GetComponent<Renderer>();
                    }
                }

                // A copy gets the same 32 station slots. AddVechileToList is then called on each
                // listed station with the index from hanyadikEszek(3).
                if (_masolando != null)
                {
                    emp.stationCount = _masolando.stationCount;
                    // Copies references, not stations, so stationList on both objects must hold at
                    // least 32 entries.
                    for (int i = 0; i < 32; i++)
                    {
                        emp.stationList[i] = _masolando.stationList[i];
                    }
                    int hanyadik = NewBehaviourScript.hanyadikEszek(3);
                    for (int i = 0; i < emp.stationCount; i++)
                    {
                        emp.stationList[i].AddVechileToList(hanyadik, 3);
                    }
                }
                // sp starts at the ground position, and stationNo 0 makes setDestination start
                // from the beginning of the list.
                emp.sp = new Vector3(emp.pos[0], emp.pos[1], emp.pos[2]);
                // State -1 with all flags off is the parked state that isInDepo checks.
                emp.setWhatToDo(-1, false, false, false);
                emp.stationNo = 0;
            }
            // The name starts with the localized kind name (index 5 or 4, matching jarmuFajtaja)
            // followed by a space.
            if (emp.jarmuFajtaja == 5) emp.name = languageJajNeMa.FajtakNevei[NewBehaviourScript.nyelvSet][5] + " "; else emp.name = languageJajNeMa.FajtakNevei[NewBehaviourScript.nyelvSet][4] + " ";
            emp.realspeed = repuloTipusTulajdonsagai[_t][0];
            emp.pspeed = 100f / emp.realspeed * 20f;
            emp.fspeed = 5f;
            emp.circling = 0;
            // pspeedMod 150 is the same value setWhatToDo sets for states 3 and 6.
            emp.pspeedMod = 150;
            // The starting allapot is column 2 of the type row; for type 0 it is 40.
            emp.allapot = repuloTipusTulajdonsagai[_t][2];
            emp.type = _t;
            emp.first = true;
            // A new aircraft waits, paused, until play succeeds.
            emp.paused = true;
            emp.aktualisSebesseg = 0;

            emp.mennyitTudunkEbbolSzallitani[0] = repuloTipusTulajdonsagai[emp.type][1];
            emp.mennyitTudunkEbbolSzallitani[1] = repuloTipusTulajdonsagai[emp.type][7];

            // Storing today's month and day means updateRepulodatok charges the first daily cost
            // at the next day change, not on the first frame.
            emp.elozoHonap = NewBehaviourScript.honap;
            emp.elozoNap = NewBehaviourScript.nap;

            return emp;
        }

        /// <summary>
        /// Sets route and pos from aktStation.meret.x (3, 2, 1, and anything else as size 0), the
        /// kind and the slot. Only size 3 offsets the ground position for slot 1; size 2 picks a
        /// route per slot but keeps a single position.
        /// </summary>
        public void setThePosFromStation()
        {
            if (aktStation.meret.x == 3)
            {
                if (jarmuFajtaja == 5)
                {
                    if (melyikHeliPad == 0)
                    {
                        route = routeH4;
                        // For a station at (10, 1, 20) this gives (11, talajKulonbseg + 0.18, 17);
                        // slot 1 below gives z 19.
                        pos = new float[] { aktStation.position.x + 1, aktStation.position.y * NewBehaviourScript.talajKulonbseg + 0.18f, aktStation.position.z - 3f };
                    }
                    else
                    {
                        route = routeH4b;
                        pos = new float[] { aktStation.position.x + 1, aktStation.position.y * NewBehaviourScript.talajKulonbseg + 0.18f, aktStation.position.z - 3f + 2f };
                    }
                }
                else
                {
                    if (melyikKifuto == 0)
                    {
                        route = route4;
                        pos = new float[] { aktStation.position.x + 1, aktStation.position.y * NewBehaviourScript.talajKulonbseg + 0.18f, aktStation.position.z - 3f };
                    }
                    else
                    {
                        route = route4b;
                        pos = new float[] { aktStation.position.x + 1, aktStation.position.y * NewBehaviourScript.talajKulonbseg + 0.18f, aktStation.position.z - 3f + 2f };
                    }
                }
            }
            else if (aktStation.meret.x == 2)
            {
                if (jarmuFajtaja == 5) { if (melyikHeliPad == 0) route = routeH3; else route = routeH3b; }
                else { if (melyikKifuto == 0) route = route3; else route = route3b; }
                // At size 2, both slots share this position; only the route differs.
                pos = new float[] { aktStation.position.x + 1, aktStation.position.y * NewBehaviourScript.talajKulonbseg + 0.18f, aktStation.position.z - 3f };
            }
            else if (aktStation.meret.x == 1)
            {
                if (jarmuFajtaja == 5) route = routeH2; else route = route2;
                // Sizes 1 and 0 use the station x and z - 1, with no x offset.
                pos = new float[] { aktStation.position.x, aktStation.position.y * NewBehaviourScript.talajKulonbseg + 0.18f, aktStation.position.z - 1f };
            }
            else
            {
                if (jarmuFajtaja == 5) route = routeH1; else route = route1;
                pos = new float[] { aktStation.position.x, aktStation.position.y * NewBehaviourScript.talajKulonbseg + 0.18f, aktStation.position.z - 1f };
            }
        }


        /// <summary>
        /// Switches state. It sets the three flags and whatToDo, plays the take-off sound for state
        /// 1, resets flight parameters for states 3 and 6, loads the first route step for states
        /// above 2, and reports a departure for states 3 and 5. Callers pass the flags that match
        /// the state.
        /// </summary>
        public void setWhatToDo(int wtd, bool isr, bool isdep, bool isterm)
        {
            pisRunning = isr;
            pisDepo = isdep;
            pisTerminal = isterm;
            whatToDo = wtd;
            // The sound plays only when the top view is off and sp lies inside the visible window:
            // 0 to 30 past mapscroll for deviceType below 2, and -3 to 13 otherwise. Kind 5 uses
            // sound 13. Kind 4 uses 11 for types whose column 4 year is before 1965 and 12 for the
            // rest.
            if (whatToDo == 1)
            {
                if (jarmuFajtaja == 5)
                {
                    if (!NewBehaviourScript.felulrolNezzuk && (mainMenuScript.deviceType < 2 && sp.x - NewBehaviourScript.mapscroll.x > 0 && sp.x - NewBehaviourScript.mapscroll.x < 30 && sp.z - NewBehaviourScript.mapscroll.y > 0 && sp.z - NewBehaviourScript.mapscroll.y < 30 || mainMenuScript.deviceType >= 2 && sp.x - NewBehaviourScript.mapscroll.x > -3 && sp.x - NewBehaviourScript.mapscroll.x < 13 && sp.z - NewBehaviourScript.mapscroll.y > -3 && sp.z - NewBehaviourScript.mapscroll.y < 13))
                    {
                        NewBehaviourScript.playSound(13);
                    }
                }
                else if (repuloTipusTulajdonsagai[type][4] < 1965)
                {
                    if (!NewBehaviourScript.felulrolNezzuk && (mainMenuScript.deviceType < 2 && sp.x - NewBehaviourScript.mapscroll.x > 0 && sp.x - NewBehaviourScript.mapscroll.x < 30 && sp.z - NewBehaviourScript.mapscroll.y > 0 && sp.z - NewBehaviourScript.mapscroll.y < 30 || mainMenuScript.deviceType >= 2 && sp.x - NewBehaviourScript.mapscroll.x > -3 && sp.x - NewBehaviourScript.mapscroll.x < 13 && sp.z - NewBehaviourScript.mapscroll.y > -3 && sp.z - NewBehaviourScript.mapscroll.y < 13))
                    {
                        NewBehaviourScript.playSound(11);
                    }
                }
                else if (!NewBehaviourScript.felulrolNezzuk && (mainMenuScript.deviceType < 2 && sp.x - NewBehaviourScript.mapscroll.x > 0 && sp.x - NewBehaviourScript.mapscroll.x < 30 && sp.z - NewBehaviourScript.mapscroll.y > 0 && sp.z - NewBehaviourScript.mapscroll.y < 30 || mainMenuScript.deviceType >= 2 && sp.x - NewBehaviourScript.mapscroll.x > -3 && sp.x - NewBehaviourScript.mapscroll.x < 13 && sp.z - NewBehaviourScript.mapscroll.y > -3 && sp.z - NewBehaviourScript.mapscroll.y < 13))
                {
                    NewBehaviourScript.playSound(12);
                }
            }
            // States 3 and 6 both end in state 1. So the flight speed, pspeedMod 150, bank and
            // tilt are reset, and angleKi -1 marks the departure turn still to be planned.
            if (whatToDo == 3 || whatToDo == 6)
            {
                pspeed = 100f / realspeed * 20f;
                fspeed = 5f;
                pspeedMod = 150;
                angleKi = -1;
                distGo = -1f;
                bedol = 0f;
                bedolz = 0f;
            }
            // States 3 to 8 map to route rows 0 to 5. Rows 3 and 5 (states 6 and 8) start the
            // cargo countdown at 240; the other rows get -1, so no transfer runs. The counters of
            // step 0 are loaded here.
            if (whatToDo > 2)
            {
                whx = whatToDo - 3;
                pakolunk = (whx == 3 || whx == 5) ? egyIranybaPAkolasIdotartamaFixed * 2 : -1;
                why = 0;
                cox = route[whx, why, 0];
                coy = route[whx, why, 1];
                cosz = route[whx, why, 2];
            }
            // States 3 and 5 report jarmuKiindultADepobol with the index of aktStation's depot.
            if (whatToDo == 3 || whatToDo == 5)
            {
                int hanyadik = aktStation.myDepo.hanyadikVagyokATombben;
                NewBehaviourScript.jarmuKiindultADepobol(hanyadik, this);
            }
        }


        /// <summary>
        /// Chooses the next target from stationList, skipping entries equal to p.aktStation. It
        /// then moves p.aktStation to that target, picks a runway or helipad slot, and computes
        /// destPos. It leaves stationNo one past the chosen index.
        /// </summary>
        public void setDestination(int station, AirPlane p)
        {
            // Wraps an index left at stationCount by the previous call.
            if (stationNo >= stationCount)
            {
                stationNo = 0;
            }
            // Makes up to stationCount passes; each pass steps one entry forward, with wrap, if
            // the current entry is the aircraft's own station. With list [A, B, C], stationNo 1
            // and aktStation A, entry B differs, so B is chosen and stationNo ends at 2.
            for (int i = 0; i < stationCount; i++)
            {
                if (p.aktStation == stationList[stationNo])
                {
                    stationNo++;
                    if (stationNo >= stationCount) stationNo = 0;
                }
            }
            // With an empty list nothing changes, and destPos keeps its old value.
            if (stationCount > 0)
            {
                arrowPosi = stationNo;
                NewBehaviourScript.vW.setTheStationArrow(this);
                // distGoSaved is 0 only when every entry matched the current station, so delivery
                // there is priced at distance 0. The value -1 asks kiSzamolUtat to store the real
                // leg length.
                if (stationList[stationNo] == p.aktStation) distGoSaved = 0f; else distGoSaved = -1f;
                p.aktStation = stationList[stationNo];
                // Station type 7 sets oilTower, which affects the landing point and the
                // post-landing state.
                oilTower = (stationList[stationNo].type == 7);
                // Landing points depend on station size. Kind 4 aims at x - 12 or x - 13 plus
                // position.y, and kind 5 aims close to the station. At sizes 2 and 3, slot 0 is
                // taken when free and slot 1 otherwise; getPermission checks the chosen slot
                // before descent.
                if (p.aktStation.meret.x == 0)
                {
                    if (jarmuFajtaja == 5)
                    {
                        melyikHeliPad = 0;
                        if (oilTower)
                            destPos = new float[] { stationList[stationNo].position.x - 3f, stationList[stationNo].position.y * NewBehaviourScript.talajKulonbseg + 0.7f, stationList[stationNo].position.z - 3f };
                        else
                            destPos = new float[] { stationList[stationNo].position.x - 4.6f, stationList[stationNo].position.y * NewBehaviourScript.talajKulonbseg + 0.18f, stationList[stationNo].position.z - 0.5f };
                    }
                    else
                    {
                        melyikKifuto = 0;
                        // Example: a target at (20, 1, 10) gives destPos (9, talajKulonbseg +
                        // 0.18, 5.5).
                        destPos = new float[] { stationList[stationNo].position.x - 12f + stationList[stationNo].position.y, stationList[stationNo].position.y * NewBehaviourScript.talajKulonbseg + 0.18f, stationList[stationNo].position.z - 4.5f };
                    }
                }
                else if (p.aktStation.meret.x == 1)
                {
                    if (jarmuFajtaja == 5)
                    {
                        melyikHeliPad = 0;
                        destPos = new float[] { stationList[stationNo].position.x - 4.5f, stationList[stationNo].position.y * NewBehaviourScript.talajKulonbseg + 0.18f, stationList[stationNo].position.z - 0.5f };
                    }
                    else
                    {
                        melyikKifuto = 0;
                        destPos = new float[] { stationList[stationNo].position.x - 13f + stationList[stationNo].position.y, stationList[stationNo].position.y * NewBehaviourScript.talajKulonbseg + 0.18f, stationList[stationNo].position.z - 4.5f };
                    }
                }
                else if (p.aktStation.meret.x == 2)
                {
                    if (jarmuFajtaja == 5)
                    {
                        if (p.aktStation.szabadHelipad[0]) { melyikHeliPad = 0; destPos = new float[] { stationList[stationNo].position.x - 3.5f, stationList[stationNo].position.y * NewBehaviourScript.talajKulonbseg + 0.18f, stationList[stationNo].position.z - 0.5f }; }
                        else { melyikHeliPad = 1; destPos = new float[] { stationList[stationNo].position.x - 1.5f, stationList[stationNo].position.y * NewBehaviourScript.talajKulonbseg + 0.18f, stationList[stationNo].position.z - 0.5f }; }
                    }
                    else
                    {
                        if (p.aktStation.szabadKifuto[0])
                        {
                            melyikKifuto = 0;
                            destPos = new float[] { stationList[stationNo].position.x - 12f + stationList[stationNo].position.y, stationList[stationNo].position.y * NewBehaviourScript.talajKulonbseg + 0.18f, stationList[stationNo].position.z - 5.5f };
                        }
                        else
                        {
                            melyikKifuto = 1;
                            // Runway slot 1 lies 7 units further along z than slot 0.
                            destPos = new float[] { stationList[stationNo].position.x - 12f + stationList[stationNo].position.y, stationList[stationNo].position.y * NewBehaviourScript.talajKulonbseg + 0.18f, stationList[stationNo].position.z - 5.5f + 7f };
                        }
                    }

                }
                else if (p.aktStation.meret.x == 3)
                {
                    if (jarmuFajtaja == 5)
                    {
                        if (p.aktStation.szabadHelipad[0]) { melyikHeliPad = 0; destPos = new float[] { stationList[stationNo].position.x - 4.6f, stationList[stationNo].position.y * NewBehaviourScript.talajKulonbseg + 0.18f, stationList[stationNo].position.z - 3.5f }; }
                        else { melyikHeliPad = 1; destPos = new float[] { stationList[stationNo].position.x - 0.6f, stationList[stationNo].position.y * NewBehaviourScript.talajKulonbseg + 0.18f, stationList[stationNo].position.z - 0.5f }; }
                    }
                    else
                    {
                        if (p.aktStation.szabadKifuto[0])
                        {
                            melyikKifuto = 0;
                            destPos = new float[] { stationList[stationNo].position.x - 13f + stationList[stationNo].position.y, stationList[stationNo].position.y * NewBehaviourScript.talajKulonbseg + 0.18f, stationList[stationNo].position.z - 5.5f };
                        }
                        else
                        {
                            melyikKifuto = 1;
                            destPos = new float[] { stationList[stationNo].position.x - 13f + stationList[stationNo].position.y, stationList[stationNo].position.y * NewBehaviourScript.talajKulonbseg + 0.18f, stationList[stationNo].position.z - 5.5f + 7f };
                        }
                    }

                }
                // Leaves stationNo one past the chosen entry.
                stationNo++;
            }
        }

        /// <summary>
        /// Reports whether aktStation has room. At size 2, both slots of the aircraft's kind must
        /// be free; at other sizes, only the chosen slot. play checks it before leaving, and the
        /// holding pattern checks it each time circling comes round to 180.
        /// </summary>
        public bool getPermission()
        {
            if (jarmuFajtaja < 5)
            {
                // Kind 4 checks szabadKifuto here; the else branch checks szabadHelipad for kind 5
                // the same way.
                if (aktStation.meret.x == 2) return aktStation.szabadKifuto[0] && aktStation.szabadKifuto[1];
                else return aktStation.szabadKifuto[melyikKifuto];
            }
            else
            {
                if (aktStation.meret.x == 2) return aktStation.szabadHelipad[0] && aktStation.szabadHelipad[1];
                else return aktStation.szabadHelipad[melyikHeliPad];
            }
        }

        /// <summary>
        /// Truncates both values to two decimals and treats them as equal when they differ by less
        /// than one forward step, 1 / pspeed. With pspeed 2.1, 1.239 and 1.2 become 1.23 and 1.20,
        /// 0.03 apart, which is below 0.476, so the result is true.
        /// </summary>
        public bool AlmostEqual(float a, float b)
        {
            if (a == b) return true;
            return Mathf.Abs(((int)(a * 100f)) / 100f - ((int)(b * 100f)) / 100f) < 1f / pspeed;
        }

        /// <summary>
        /// Plans the flight after setDestination. distGo becomes the straight distance from start
        /// to the target. szorzo and the starting bank are set from the side the target lies on,
        /// and angleKi is the heading change to fly before the straight leg. circling restarts at
        /// 180 because the yaw is szorzo * circling.
        /// </summary>
        public void kiSzamolUtat(Vector2 start, Vector2 desti)
        {
            // aktStation is already the target here, so pos and route become the target's. The
            // landing itself steers to destPos.
            setThePosFromStation();
            // Turning radius: moving 1 / pspeed per frame while turning 1 degree per frame covers
            // a full circle of length 360 / pspeed, so t = 360 / pspeed / (2 pi). With pspeed 2.1
            // that is about 27.3.
            float t = 1f / pspeed * 360f / Mathf.PI / 2f;
            // Forces the target's second coordinate to destPos z.
            desti.Set(desti.x, destPos[2]);
            distGo = Vector2.Distance(start, desti);
            if (distGoSaved == -1f) distGoSaved = distGo;
            // A target at equal or greater z turns with szorzo -1 and starts the bank from 360. A
            // target at smaller z turns with szorzo 1 and starts from 0.
            if (desti.y >= start.y) { szorzo = -1; bedol = 360f; } else { szorzo = 1; bedol = 0f; }
            // fuldogalas is start shifted by t toward the turn side. After the two subtractions,
            // start becomes (0, t * szorzo) and elsz becomes the target minus the original start,
            // because the t shifts cancel.
            Vector2 fuldogalas = new Vector2((start.x), (start.y - t * szorzo));
            Vector2 elsz = new Vector2((desti.x), (desti.y - t * szorzo));
            start -= fuldogalas;
            elsz -= fuldogalas;

            // angleKi is the absolute difference between the two vectors' angles in degrees, minus
            // 90. Example: start (0, 0) and target (0, -100) give szorzo 1. The vectors are (0,
            // 27.3) at 90 degrees and (0, -100) at -90 degrees, so angleKi = 180 - 90 = 90.
            angleKi = Mathf.Abs((int)((Mathf.Atan2(start.y, start.x) - Mathf.Atan2(elsz.y, elsz.x)) * 180 / Mathf.PI)) - 90;
            circling = 180;
        }

        /// <summary>
        /// Per-frame driver. It books costs, keeps renderer visibility in line with the scroll
        /// window, and seeds sp on the first call. When the game is not paused, it runs the flight
        /// branch (running or state 0), the rollout branch (state 2 on the ground) or the ground
        /// branch (states 3 to 8). When a is false, the scene object is not moved this frame.
        /// </summary>
        public void updatePlane(Vector2 mapscroll, bool a)
        {

            // Runs before the pause check, so the date comparison happens on every call.
            updateRepulodatok();
            //frissítjük a látszódat
            if (!latszodnomKell && !NewBehaviourScript.felulrolNezzuk)
            {
                // Entering the visible window turns the renderers on once. The window is 0 to 30
                // past mapscroll in x and z for deviceType below 2, and -3 to 13 otherwise. In the
                // top view this toggling is skipped.
                if ((mainMenuScript.deviceType < 2 && sp.x - mapscroll.x > 0 && sp.x - mapscroll.x < 30 && sp.z - mapscroll.y > 0 && sp.z - mapscroll.y < 30) ||
                    (mainMenuScript.deviceType >= 2 && sp.x - mapscroll.x > -3 && sp.x - mapscroll.x < 13 && sp.z - mapscroll.y > -3 && sp.z - mapscroll.y < 13))
                {
                    latszodnomKell = true;
                    // renderMano is filled front to back, so the first null entry ends the chain.
                    renderMano[0].enabled = true;
                    if (renderMano[1] != null)
                    {
                        renderMano[1].enabled = true;
                        if (renderMano[2] != null)
                        {
                            renderMano[2].enabled = true;
                            if (renderMano[3] != null)
                            {
                                renderMano[3].enabled = true;
                                if (renderMano[4] != null) renderMano[4].enabled = true;
                            }
                        }
                    }
                }
            }
            if (latszodnomKell && !NewBehaviourScript.felulrolNezzuk)
            {
                // Together, the two nested tests mean the aircraft is outside the window for its
                // deviceType.
                if (mainMenuScript.deviceType >= 2 || !(sp.x - mapscroll.x > 0 && sp.x - mapscroll.x < 30 && sp.z - mapscroll.y > 0 && sp.z - mapscroll.y < 30))
                {
                    if (mainMenuScript.deviceType < 2 || !(sp.x - mapscroll.x > -3 && sp.x - mapscroll.x < 13 && sp.z - mapscroll.y > -3 && sp.z - mapscroll.y < 13))
                    {
                        // The object is moved 100 units above sp before its renderers are turned
                        // off.
                        vechileObject.transform.position = new Vector3(sp.x - (int)mapscroll.x, sp.y + 100f, sp.z - (int)mapscroll.y);
                        latszodnomKell = false;
                        renderMano[0].enabled = false;
                        if (renderMano[1] != null)
                        {
                            renderMano[1].enabled = false;
                            if (renderMano[2] != null)
                            {
                                renderMano[2].enabled = false;
                                if (renderMano[3] != null)
                                {
                                    renderMano[3].enabled = false;
                                    if (renderMano[4] != null) renderMano[4].enabled = false;
                                }
                            }
                        }
                    }
                }
            }
            if (latszodnomKell)
            {
                // The screen position is sp minus the integer part of mapscroll.
                if (a) vechileObject.transform.position = new Vector3(sp.x - (int)mapscroll.x, sp.y, sp.z - (int)mapscroll.y);
            }
            // On the first frame after creation, sp takes pos, lastangles takes the current yaw,
            // and the turn counters restart with circling at 180.
            if (first)
            {
                first = false;
                sp = new Vector3(pos[0], pos[1], pos[2]);
                lastangles = vechileObject.transform.localEulerAngles.y;
                circling = 180;
                realCircling = 0;
            }
            // While paused nothing moves; only the cargo progress is redrawn. It is drawn at 0.4 *
            // pakolunk (96 at 240, 48 at 120), or hidden when pakolunk is 0 or below.
            if (NewBehaviourScript.pauseOn)
            {
                if (pakolunk <= 0) GenerateLevel.jarmuPakolasHolTartKiIrasEltuntetese(4, hanyadikVagyokATombben);
                else GenerateLevel.jarmuPakolasHolTartKiIras(4, hanyadikVagyokATombben, 0.4f * pakolunk);
            }
            else if (!NewBehaviourScript.pauseOn)
            {
                // Flight branch: any running state, plus state 0.
                if (pisRunning || whatToDo == 0)
                {
                    // Bank, yaw and tilt are written every frame from bedol, szorzo * circling and
                    // bedolz.
                    vechileObject.transform.localEulerAngles = new Vector3(bedol, szorzo * circling, bedolz);
                    // Forward step along -right, of length 1 / (pspeed + pspeedMod when positive).
                    // Kind 5 skips it in states 1 and 2, so it climbs and descends in place.
                    if (jarmuFajtaja < 5 || (whatToDo != 1 && whatToDo != 2)) sp += -vechileObject.transform.right / (pspeed + ((pspeedMod <= 0) ? 0 : pspeedMod));
                    // aktualisSebesseg is 100 / ((pspeed + positive pspeedMod) / 20). With
                    // pspeedMod at or below 0 this equals realspeed, for example about 952.
                    aktualisSebesseg = (int)(100f / ((pspeed + ((pspeedMod > 0f) ? (float)pspeedMod : 0f)) / 20f));

                    //köröző
                    if (whatToDo == 0)
                    {
                        // Straight leg: once realCircling equals angleKi, the turn branch below
                        // stops advancing it. The heading then holds while distGo counts down by
                        // the same step as the forward move.
                        if (angleKi == realCircling && distGo > 0f)
                        {
                            distGo -= 1f / (pspeed + ((pspeedMod > 0f) ? (float)pspeedMod : 0f));
                            // Levels the bank by one per frame toward 0 or 360.
                            if ((bedol % 360f) != 0) bedol += -1 * szorzo;
                        }
                        else if (angleKi != -1 && distGo <= 0f)
                        {
                            // Leg finished: angleKi becomes 180, sp is shifted along right by the
                            // leftover distGo, the counters are cleared, and the state becomes -1
                            // with pisRunning set, which starts the holding turn.
                            angleKi = 180;
                            sp += vechileObject.transform.right * distGo;
                            aktualisSebesseg = (int)(100f / ((pspeed + ((pspeedMod > 0f) ? (float)pspeedMod : 0f)) / 20f));
                            distGo = 0f;
                            realCircling = 0;
                            setWhatToDo(-1, true, false, false);
                        }
                    }
                    //leszállókörnél van
                    if (pspeedMod <= -30)
                    {
                        // Holding: the aircraft keeps turning one degree per frame and asks
                        // getPermission each time circling reaches 180. If granted, it books the
                        // slot and starts descending (state 2). If refused, it goes to state 0,
                        // which with distGo at 0 returns to -1 on the next frame, so it circles
                        // another 360 frames before asking again.
                        if (whatToDo == -1)
                        {
                            if (circling == 180 && getPermission())
                            {
                                setWhatToDo(2, true, false, false);
                                if (jarmuFajtaja == 5)
                                    aktStation.szabadHelipad[melyikHeliPad] = false;
                                else
                                    aktStation.szabadKifuto[melyikKifuto] = false;
                            }
                            else if (circling == 180)
                            { realCircling = 0; setWhatToDo(0, true, false, false); }
                            // Both counters wrap at 360, and the bank builds up to 25 (or down to
                            // 335) while turning.
                            realCircling = (realCircling + 1) % 360;
                            circling = (circling + 1) % 360;
                            if (bedol < 25 && szorzo == 1) bedol++;
                            else if (bedol > 335 && szorzo == -1) bedol--;
                        }
                        else if (whatToDo == 2)
                        {
                            // Descent: each frame lowers sp by 0.4 / pspeed and steps x and z
                            // toward destPos by at most 0.2 / pspeed, landing exactly on it when
                            // closer. With pspeed 2.1 that is about 0.19 down and 0.095 sideways
                            // per frame, roughly 20 frames from height 4.
                            if (sp.y > destPos[1] - 0.4f / pspeed)
                            {
                                sp -= new Vector3(sp.x - 0.2f / pspeed > destPos[0] ? 0.2f / pspeed : sp.x + 0.2f / pspeed < destPos[0] ? -0.2f / pspeed : sp.x - destPos[0], 0.4f / pspeed,
                                    sp.z - 0.2f / pspeed > destPos[2] ? 0.2f / pspeed : sp.z + 0.2f / pspeed < destPos[2] ? -0.2f / pspeed : sp.z - destPos[2]);
                                // The shown speed here is realspeed / 5.
                                aktualisSebesseg = (int)(100f / ((pspeed * 5f) / 20f));
                                // Touchdown: kind 5 snaps to destPos and kind 4 keeps its x for
                                // the rollout. Turning pisRunning off hands the aircraft to the
                                // rollout branch, and the station is reported by its index.
                                if (sp.y < destPos[1])
                                {
                                    if (jarmuFajtaja == 5) sp = new Vector3(destPos[0], destPos[1], destPos[2]); else sp = new Vector3(sp.x, destPos[1], destPos[2]);
                                    pisRunning = false;
                                    bedolz = 0f;
                                    bedol = 0f;
                                    vechileObject.transform.localEulerAngles = new Vector3(bedol, szorzo * circling, bedolz);
                                    NewBehaviourScript.jarmuBeerteAzAllomasra(aktStation.hanyadikVagyokAStationTombben, this);
                                }
                                // The nose tilt rises to 10 above height 2 and falls back to 0
                                // below it.
                                if (sp.y > maxEmel / 2 && bedolz < 10) bedolz++; else if (sp.y <= maxEmel / 2 && bedolz > 0f) bedolz--;
                                if ((bedol % 360f) != 0) bedol += -1 * szorzo;
                            }
                        }
                        else if (whatToDo == 1 && sp.y < maxEmel)
                        {
                            // Climbs 0.4 / pspeed per frame until maxEmel; the shown speed is
                            // realspeed / 2.5.
                            sp += new Vector3(0f, 0.4f / pspeed, 0f);
                            aktualisSebesseg = (int)(100f / ((pspeed * 2.5f) / 20f));
                            bedolz = 0f;
                            // bedolz was just set to 0, so this leaves it at -1 below height 2 and
                            // at 0 above.
                            if (sp.y > maxEmel / 2 && bedolz < 0) bedolz++; else if (sp.y < maxEmel / 2 && bedolz > -15f) bedolz--;
                        }
                        else if (angleKi != realCircling && whatToDo != 2)
                        {
                            // angleKi -1 marks the first frame after the climb. The departure slot
                            // is freed, the next target and leg are planned, and the state becomes
                            // 0.
                            if (angleKi == -1)
                            {
                                if (jarmuFajtaja == 5)
                                    aktStation.szabadHelipad[melyikHeliPad] = true;
                                else
                                    aktStation.szabadKifuto[melyikKifuto] = true;
                                // setDestination replaces aktStation, so the slot had to be freed
                                // on the old station first.
                                setDestination(stationNo, this);
                                kiSzamolUtat(new Vector2(sp[0], sp[2]), new Vector2(destPos[0], destPos[2]));
                                realCircling = 0;
                                setWhatToDo(0, true, false, false);
                            }
                            // Turning step of one degree per frame, used both on this departure
                            // frame and for every ordinary turn in state 0.
                            realCircling = (realCircling + 1) % 360;
                            circling = (circling + 1) % 360;
                            if (bedol < 25 && szorzo == 1) bedol++;
                            else if (bedol > 335 && szorzo == -1) bedol--;
                        }
                    }
                    else
                    {
                        // Take-off run: pspeedMod falls from 150 by 3 per frame for kind 4 (60
                        // frames to reach -30) or by 20 for kind 5 (9 frames). The forward step
                        // grows as the divisor shrinks, and the climb and turns above start only
                        // at -30 or below.
                        if (jarmuFajtaja == 5) pspeedMod -= 20; else pspeedMod -= 3;
                        if ((bedol % 360f) != 0) bedol += -1 * szorzo;
                    }
                }
                else if (whatToDo == 2)
                {
                    // Rollout after touchdown (pisRunning off, state 2). Kind 4 keeps moving along
                    // -right while pspeedMod rises by 3 up to 60, slowing it, until sp.x passes
                    // the station's x; kind 5 switches at once.
                    if (jarmuFajtaja < 5)
                    {
                        if (pspeedMod < 60) pspeedMod += 3;
                        sp += -vechileObject.transform.right / (pspeed + ((pspeedMod <= 0) ? 0 : pspeedMod));
                        aktualisSebesseg = (int)(100f / ((pspeed + ((pspeedMod > 0f) ? (float)pspeedMod : 0f)) / 20f));
                        // The next state is 4 (ground row 1) when depoba is set and the station is
                        // not oilTower, and 7 (row 4) otherwise.
                        if (sp.x > aktStation.position.x)
                        {
                            if (depoba && !oilTower)
                                setWhatToDo(4, false, false, false);
                            else
                                setWhatToDo(7, false, false, false);
                        }
                    }
                    else
                    {
                        if (depoba && !oilTower)
                            setWhatToDo(4, false, false, false);
                        else
                            setWhatToDo(7, false, false, false);
                    }

                }
                else if (whatToDo > 2)
                {
                    // Ground states only: a broken aircraft stands still. breakTime 0 starts the
                    // count at 10, each change of nap lowers it by one, and at 1 the aircraft is
                    // repaired, so the stop lasts 9 day changes plus one frame.
                    if (breakedDown)
                    {
                        if (breakTime == 0)
                        {
                            tmpTime = NewBehaviourScript.nap;
                            breakTime = 10;
                        }
                        else if (breakTime > 1)
                        {
                            if (tmpTime != NewBehaviourScript.nap)
                            {
                                breakTime--;
                                tmpTime = NewBehaviourScript.nap;
                            }
                        }
                        else if (breakTime == 1)
                        {
                            breakedDown = false;
                            tmpTime = 0;
                            breakTime = 0;
                            smoke.enabled = false;
                        }
                    }
                    else if (cox == 0 && coy == 0 && cosz == -1000 && pakolunk == -1)
                    {
                        // Row finished (terminator reached, no countdown running): state 3 goes to
                        // take-off, 4 ends at the depot, 5 and 7 continue to 6, 6 goes to
                        // take-off, and 8 turns round to 5.
                        if (whatToDo == 3)
                            setWhatToDo(1, true, false, false);
                        else if (whatToDo == 4)
                        {
                            // Turns the model round by 180 degrees, then resets pos and route for
                            // the station.
                            vechileObject.transform.localEulerAngles = new Vector3(0f, vechileObject.transform.localEulerAngles.y + 180f, vechileObject.transform.localEulerAngles.z);
                            setThePosFromStation();
                            // A depot order parks the aircraft paused in state -1. Otherwise it
                            // heads out again through row 2 when the station is in its list, or
                            // through row 0 when it is not.
                            if (depoba)
                            {
                                paused = true;
                                depoba = false;
                                setWhatToDo(-1, false, false, false);
                                NewBehaviourScript.vW.setUpdatePaused(this);
                            }
                            else
                            {
                                if (thisStationIsInList()) setWhatToDo(5, false, true, false);
                                else setWhatToDo(3, false, true, false);
                            }
                            // When the new state is 3 or 5, setWhatToDo has already reported
                            // jarmuKiindultADepobol before jarmuBeertADepoba runs here. The slot
                            // is freed and depobaMegyek is cleared in every case.
                            int hanyadik2 = aktStation.myDepo.hanyadikVagyokATombben;
                            NewBehaviourScript.jarmuBeertADepoba(hanyadik2, this);
                            if (jarmuFajtaja == 5) aktStation.szabadHelipad[melyikHeliPad] = true;
                            else aktStation.szabadKifuto[melyikKifuto] = true;
                            depobaMegyek = false;
                        }
                        else if (whatToDo == 5)
                        {
                            setWhatToDo(6, false, true, false);
                        }
                        else if (whatToDo == 6)
                        {
                            setWhatToDo(1, true, false, false);
                        }
                        else if (whatToDo == 7)
                        {
                            setWhatToDo(6, false, true, false);
                        }
                        else if (whatToDo == 8)
                        {
                            // Turns round and continues with row 2.
                            vechileObject.transform.localEulerAngles = new Vector3(0f, vechileObject.transform.localEulerAngles.y + 180f, vechileObject.transform.localEulerAngles.z);
                            setWhatToDo(5, false, true, false);
                        }
                    }
                    else if ((cox != 0 || coy != 0 || pakolunk != -1))
                    {
                        // A countdown or move is in progress. At exactly 240, the stop's payment
                        // is worked out once and the first pakolas frame runs. Between 1 and 239,
                        // pakolas continues; at 0 or -1, the aircraft moves.
                        if (pakolunk == egyIranybaPAkolasIdotartamaFixed * 2)
                        {
                            ahonnanPakolunk = aktStation.hanyadikVagyokAStationTombben;
                            pakolasArKiiras();
                            pakolas();
                        }
                        else if (pakolunk <= 0)
                        {
                            // Moving resets the countdown to -1 and clears the stop and the unit
                            // prices, then moves 0.01 * fspeed (0.05) in the signs of the step's
                            // dx and dz.
                            pakolunk = -1;
                            ahonnanPakolunk = -1;
                            for (int i = 0; i < 11; i++) egyseg[i] = -1;
                            sp += new Vector3(System.Math.Sign(route[whx, why, 0]) * 0.01f * fspeed, 0f, System.Math.Sign(route[whx, why, 1]) * 0.01f * fspeed);
                            // The shown ground speed is 100 / (10 * fspeed / 20), which is 40 with
                            // fspeed 5.
                            aktualisSebesseg = (int)(100f / ((10f * fspeed) / 20f));
                            // Only cox counts down until it reaches 0, then coy. For {0, -250,
                            // 90}, coy goes -250, -245, ... 0 in 50 frames.
                            if (cox != 0) cox -= System.Math.Sign(route[whx, why, 0]) * (int)fspeed;
                            else if (coy != 0) coy -= System.Math.Sign(route[whx, why, 1]) * (int)fspeed;
                        }
                        else pakolas();
                    }
                    else if (cosz != 0)
                    {
                        // Turn step of fspeed degrees per frame in the sign of the step's turn, so
                        // 18 frames for 90 degrees.
                        vechileObject.transform.localEulerAngles = new Vector3(0f, vechileObject.transform.localEulerAngles.y + System.Math.Sign(route[whx, why, 2]) * fspeed, vechileObject.transform.localEulerAngles.z);
                        cosz -= System.Math.Sign(route[whx, why, 2]) * (int)fspeed;
                    }
                    else
                    {
                        // Loads the next step; the terminator ends the row, so why stops there.
                        why++;
                        cox = route[whx, why, 0];
                        coy = route[whx, why, 1];
                        cosz = route[whx, why, 2];
                    }
                }
            }
            // Stored on every call, paused or not.
            lastangles = vechileObject.transform.localEulerAngles.y;
        }

        /// <summary>
        /// Runs once per stop, when the countdown starts at 240. It sums the payment bb for the
        /// goods the station accepts, fixes per-unit prices in egyseg, and reports missions and
        /// deliveries. It also decides whether unloading is needed and stores the total in osszeg
        /// for pakolas to pay out.
        /// </summary>
        private void pakolasArKiiras()
        {
            // With no station index there is nothing to price.
            if (ahonnanPakolunk < 0) return;
            aa = ahonnanPakolunk;
            bb = 0f;
            for (int i = 0; i < 11; i++)
            {
                if (NewBehaviourScript.allomaspok[aa].fogadunkEIlyet[i])
                {
                    // The payment for each good is mennyitKapokErte for the carried amount over
                    // distGoSaved, doubled. A leg to the same station is priced at distance 0.
                    bb += NewBehaviourScript.mennyitKapokErte(i, (int)distGoSaved, mennyitSzallitunk[i]) * 2;
                    if (bb > 0f && tulajdonos == 1 && NewBehaviourScript.allomaspok[aa].myFactories.Length > 0)
                        NewBehaviourScript.misszioTeljesites(this, NewBehaviourScript.allomaspok[aa].myFactories[0], i, mennyitSzallitunk[i], true, new Vector2(honnanSzallitunk[i].x, honnanSzallitunk[i].z));
                    // The unit price is set only for goods actually carried, and only while it is
                    // still -1, using the same distance with an amount of 1.
                    if (egyseg[i] == -1 && mennyitSzallitunk[i] != 0)
                        egyseg[i] = NewBehaviourScript.mennyitKapokErte(i, (int)distGoSaved, 1);
                    // The station is told about each carried good, with its amount and origin.
                    if (mennyitSzallitunk[i] != 0)
                        NewBehaviourScript.allomaspok[aa].szoljAGyarnakHogyKapottCucccot(i, mennyitSzallitunk[i], new Vector2(honnanSzallitunk[i].x, honnanSzallitunk[i].z));
                }
            }
            // Unloading runs only when some good got a unit price. Otherwise the countdown drops
            // to 120 and the stop only loads.
            if (pakolunk == egyIranybaPAkolasIdotartamaFixed * 2)
            {
                pakolunk = egyIranybaPAkolasIdotartamaFixed;
                for (int i = 0; i < 11; i++) if (egyseg[i] > -1) pakolunk = egyIranybaPAkolasIdotartamaFixed * 2;
            }
            // The money effect is shown only for the player's aircraft outside the top view.
            if (bb > 0f && tulajdonos == 1 && !NewBehaviourScript.felulrolNezzuk)
            {
                GenerateLevel.allomasKapPenztHaKepernyonAkkorFelszalloBigyotElinditani(aa, (int)bb);
            }
            // osszeg is the whole payment in whole units; pakolas pays it out frame by frame.
            osszeg = (int)bb;
            mostFelPAkolunk = true;
        }

        /// <summary>
        /// One frame of the transfer. It lowers pakolunk by one, unloads while pakolunk is above
        /// 120, loads from 120 down to 0, and settles the station when it reaches 0. Goods are
        /// indexed 0 to 10 in both phases.
        /// </summary>
        private void pakolas()
        {
            aa = ahonnanPakolunk;
            // For the player's aircraft outside the top view, the progress label is drawn and then
            // hidden at 0. Other owners only count down.
            if (pakolunk > 0 && tulajdonos == 1 && !NewBehaviourScript.felulrolNezzuk)
            {
                GenerateLevel.jarmuPakolasHolTartKiIras(4, hanyadikVagyokATombben, 0.4f * pakolunk);
                pakolunk--;
                if (pakolunk <= 0) GenerateLevel.jarmuPakolasHolTartKiIrasEltuntetese(4, hanyadikVagyokATombben);
            }
            else if (pakolunk > 0) pakolunk--;
            // Without a station index nothing is transferred, but the countdown still runs.
            if (pakolunk >= 0 && ahonnanPakolunk > -1)
            {
                bool kell = false;
                // Unloading: each frame removes amount / 120 + 1 units of each accepted good,
                // recomputed from what is left, so 10 units leave one per frame and are gone after
                // 10 frames.
                if (pakolunk > egyIranybaPAkolasIdotartamaFixed)
                {
                    for (int i = 0; i < 11; i++)
                    {
                        pakoloBB = 0;
                        if (NewBehaviourScript.allomaspok[aa].fogadunkEIlyet[i] && mennyitSzallitunk[i] > 0)
                        {
                            if (pakoloBB == 0)
                            {
                                pakoloBB = mennyitSzallitunk[i] / egyIranybaPAkolasIdotartamaFixed + 1;
                            }
                            if (pakoloBB > mennyitSzallitunk[i])
                            {
                                pakoloBB = mennyitSzallitunk[i];
                            }
                            mennyitSzallitunk[i] -= pakoloBB;
                            // Units times the unit price are paid and taken off osszeg.
                            pakoloBB *= egyseg[i];
                            osszeg -= pakoloBB;
                            // On the last unload frame (pakolunk 121), the rest of osszeg is added
                            // to the payment and the good is zeroed. This happens only for a good
                            // that still holds units on that frame.
                            if (pakolunk == egyIranybaPAkolasIdotartamaFixed + 1)
                            {
                                pakoloBB += osszeg;
                                osszeg = 0;
                                mennyitSzallitunk[i] = 0;
                            }
                            // The income goes to this aircraft's yearly figures, then to the
                            // owner: the player for owner 1, or row tulajdonos - 3 for other
                            // owners.
                            ideiBevetel += pakoloBB;
                            evesIdeiForgalom += pakoloBB;
                            if (tulajdonos == 1)
                            {
                                NewBehaviourScript.jatekosPenze += pakoloBB;
                                NewBehaviourScript.jatekosVallalatErteke += pakoloBB;
                                NewBehaviourScript.evesKivonatoltAdatok[0][8] += pakoloBB;
                            }
                            else
                            {
                                NewBehaviourScript.osszesMIKiirandoAdata[tulajdonos - 3][9] += pakoloBB;
                                NewBehaviourScript.osszesMIKiirandoAdata[tulajdonos - 3][10] += pakoloBB;
                            }
                            NewBehaviourScript.felsoPenzFeliratFrissit();
                        }
                    }
                }
                // Loading: each frame moves capacity / 120 + 1 units of each good the station
                // holds at least one unit of, capped by the station stock and the free space. Type
                // 15, with capacity 650, takes 6 per frame, so it fills within 109 frames if the
                // stock allows.
                if (pakolunk >= 0 && pakolunk <= egyIranybaPAkolasIdotartamaFixed)
                {
                    for (int i = 0; i < 11; i++)
                    {
                        pakoloBB = 0;
                        if (NewBehaviourScript.allomaspok[aa].nalamVan[i] >= 1f && mennyitTudunkEbbolSzallitani[i] > mennyitSzallitunk[i])
                        {
                            if (pakoloBB == 0)
                            {
                                pakoloBB = mennyitTudunkEbbolSzallitani[i] / egyIranybaPAkolasIdotartamaFixed + 1;
                            }
                            if (pakoloBB > NewBehaviourScript.allomaspok[aa].nalamVan[i])
                            {
                                pakoloBB = (int)NewBehaviourScript.allomaspok[aa].nalamVan[i];
                            }
                            if (pakoloBB > mennyitTudunkEbbolSzallitani[i] - mennyitSzallitunk[i])
                            {
                                pakoloBB = mennyitTudunkEbbolSzallitani[i] - mennyitSzallitunk[i];
                            }
                            NewBehaviourScript.allomaspok[aa].nalamVan[i] -= pakoloBB;
                            mennyitSzallitunk[i] += pakoloBB;
                            // On pakolunk 119, the amount the player loaded in that frame is
                            // reported to misszioTeljesites with the station's first factory.
                            // Later frames record the origin as the aircraft position plus 3 in x
                            // and z.
                            if (pakolunk == egyIranybaPAkolasIdotartamaFixed - 1 && tulajdonos == 1)
                            {
                                NewBehaviourScript.misszioTeljesites(this, NewBehaviourScript.allomaspok[aa].myFactories[0], i, pakoloBB, false, new Vector2(-1f, -1f));
                            }
                            else if (pakolunk < egyIranybaPAkolasIdotartamaFixed - 1)
                            {
                                honnanSzallitunk[i] = myLittlePosition();
                                honnanSzallitunk[i].x += 3f;
                                honnanSzallitunk[i].z += 3f;
                            }
                            kell = true;
                        }
                    }
                }
                // If nothing was loaded on pakolunk 119, the countdown jumps to 0 and the label is
                // hidden, ending the stop early.
                if (pakolunk == egyIranybaPAkolasIdotartamaFixed - 1 && !kell)
                {
                    pakolunk = 0;
                    GenerateLevel.jarmuPakolasHolTartKiIrasEltuntetese(4, hanyadikVagyokATombben);
                }
            }
            // At 0 the station runs haviMinimumAllitgato. On the next updatePlane frame, pakolunk
            // becomes -1 and the aircraft moves on.
            if (pakolunk == 0 && ahonnanPakolunk > -1)
            {
                NewBehaviourScript.allomaspok[ahonnanPakolunk].haviMinimumAllitgato();
                pakoloBB = 0;
            }
        }
    }
}
