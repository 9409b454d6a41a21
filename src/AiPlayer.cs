/*
 * Runs one computer-controlled transport company on the shared static map grids of
 * NewBehaviourScript. It builds bus routes between towns, rail lines between factory pairs, ship
 * links and airport pairs, and it services worn vehicles. On every Ai_Update call a dormant AI
 * first waits for its start year; an awake AI counts days through daysPassed and, when idle, lets
 * makeSelection choose a task in whatToDo. The task then moves forward only while the static
 * enabledAi turn equals myId, and an idle AI passes the turn on. Bus and rail tasks search
 * endpoints, run AStarAB into nodeA, price the path, reserve its tiles, and then lay one tile
 * every few ticks with putRoadTrack or putRailTrack, which also place stations, depots and the
 * first vehicle. Ship and plane tasks place ports or airports in a single call.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// Holds one AI company: the task state machine fields, the lists of indices that
/// NewBehaviourScript builders returned for this AI's stations, depots and vehicles, and the
/// scratch data of the path search. Per-AI rows of NewBehaviourScript tables are indexed by myId,
/// while ownership marks and purchases use the code myId + 3. Three statics (players, enabledAi,
/// levelMode) are shared by every instance.
/// </summary>
public class AiPlayer {

    /// <summary>
    /// KIKOTOEPITES and HAJODEPOEPITES are the price keys hajoEpitesAi passes to mennyiAzAra when
    /// it checks whether a port, a depot and a ship are affordable together.
    /// </summary>
    private const int KIKOTOEPITES = 21;
    private const int HAJODEPOEPITES = 22;
    private const int BOJAEPITES = 23;
    private const int BACONEPITES = 24;
    /// <summary>
    /// Read only by depoKorulSokSokVizVanE, where it is compared with a count of off-map tiles; 25
    /// equals the whole 5 by 5 block that method inspects.
    /// </summary>
    private const int ZSILIPEPITES = 25;
    /// <summary>
    /// Shared limit used in several places: towns closer than this are bus neighbours in
    /// searchToTown, airport towns must lie farther apart than this, bus and rail paths of this
    /// many steps or more are refused when Ai_Update prices them, and it is the exclusive upper
    /// bound of the random skip value in both airport town searches.
    /// </summary>
    private const int minTavolsagKetRepterKozott = 100;
    /// <summary>
    /// Airport towns need a population strictly above this value.
    /// </summary>
    private const int minSzuksegesLakossagSzam = 800;

    /// <summary>
    /// Static, so it is shared by every AI: each create call takes it as its row index and then
    /// raises it by one.
    /// </summary>
    public static int players = 0;
    /// <summary>
    /// Static turn marker: only the AI whose myId equals it moves its task forward in Ai_Update,
    /// and that AI raises it when it becomes idle.
    /// </summary>
    public static int enabledAi = 0;
    /// <summary>
    /// Row index into the per-AI tables. create leaves it at the row minus 10, so the AI stays
    /// dormant until Ai_Update sets it back to 0..3 in its start year. Ownership and purchase calls
    /// use myId + 3.
    /// </summary>
    public int myId;
    /// <summary>
    /// Static, so every create or loadCreate call overwrites it for all AI instances at once. It
    /// indexes every per-difficulty table below, which have three entries.
    /// </summary>
    public static int levelMode = 0;//választási lehetőségek: 0 = easy, 1 = medium, 2 = hard
    private static readonly string[] aiNames = {"Kodiak Trans", "Cheetah Trans", "Puma Trans", "Jaguar Trans", "Panther Trans", "Tiger Trans", "Leopard Trans", "Lion Trans"};
    private static readonly int[] nextMoveMin = {320, 300, 280};//choose a random spot between min and max (320 300 280)
    private static readonly int[] nextMoveMax = {360, 340, 320};//choose a random spot between min and max (360 340 320)
    private static readonly int[] retryMin = {4, 4, 4};//if something unexpected happens please try again after some days der days min and max. (4 4 4)
    private static readonly int[] retryMax = {8, 8, 8};//if something unexpected happens please try again after some days der days min and max. (8 8 8)
    private static readonly int[] retries = {3, 4, 5};//if something goes wrong 3 times, then move on to the next spot. (3 4 5)
    private static readonly int[] buyPermit = {80, 75, 70};//how much money it is fine to buy new vehicles(even if it would be a big minus). (80 75 70)
    /// <summary>
    /// Value of NewBehaviourScript.ev from which the AI in each of the four slots is woken by
    /// Ai_Update.
    /// </summary>
    private static readonly int[] firstYear = {55, 60, 65, 70};
    /// <summary>
    /// Compared with reTimes in serviceVehicles: once a service round has lasted this many days,
    /// trains still on their way to a depot are called back.
    /// </summary>
    private static readonly int serviceSlow = 35;//this is the variable to determine how long will the ai service it's vehicles
    private static readonly int serviceDay = 330;//ai check it's vehicles among this number of days...

    /// <summary>
    /// Scene object whose builder methods (stops, stations, depots, vehicles, water buildings,
    /// airports) the AI calls; set by create or loadCreate.
    /// </summary>
    public NewBehaviourScript newbe;

    /// <summary>
    /// Counts putRoadTrack or putRailTrack calls within one route, so the first tiles processed
    /// place the first station and depot. It is set to 0 right before each route search.
    /// </summary>
    public int prt = -1;
    /// <summary>
    /// One Node slot per map tile for AStarAB, sized mapsize by mapsize in create and loadCreate;
    /// all slots are set to null before each search and after each finished bus or rail task.
    /// </summary>
    public AiPlayer.Node[][] nodeA;

    /// <summary>
    /// Each list holds indices returned by the NewBehaviourScript builders, with the matching count
    /// field giving how many entries are in use. There are 128 slots each, and station and depot
    /// entries are only ever appended.
    /// </summary>
    public int[] buszAllomasaim = new int[128];
    public int[] buszDepoim = new int[128];
    public int[] vonatAllomasaim = new int[128];

    /// <summary>
    /// Vehicle slots. The BuyNew* methods reuse the first slot holding -1 before appending, and
    /// serviceVehicles writes -1 into a slot when it deletes a train or plane so the rebuy can fill
    /// it again.
    /// </summary>
    public int[] buszaim = new int[128];
    public int[] vonataim = new int[128];
    /// <summary>
    /// Vehicles sent to a depot and not yet replaced, one counter per kind; serviceVehicles reports
    /// the round as done only when all four are zero or below.
    /// </summary>
    private int serBus;
    private int serTrain;
    private int serShip;
    private int serPlane;

    public string aiName;
    public int allomasCount;
    public int buszDepoCount;
    public int vonatAllomasCount;
    public int buszCount;
    public int vonatCount;

    public int repcsiCount;

    /// <summary>
    /// Index of the factory pair chosen by searchToFactories, or -1 after a failed search;
    /// BuyNewTrain reads it to choose wagons when no wagon list is passed.
    /// </summary>
    public int myHP;//ezt hasznlom a vonat mukodesehez... hogy milyen gyarpar databol vonatot
    /// <summary>
    /// Value of days on or after which makeSelection may start the next build task.
    /// </summary>
    public int nextMove;
    /// <summary>
    /// Has two uses: it counts failed attempts of a build task, and during a service round
    /// (whatToDo 4) daysPassed uses it to count service days. makeSelection sets it to 0 when a
    /// service round starts.
    /// </summary>
    public int reTimes;
    /// <summary>
    /// Game days counted by daysPassed since the AI woke up.
    /// </summary>
    public int days;
    /// <summary>
    /// True while a build task still needs its search step; set false once a route has been found
    /// or fully built.
    /// </summary>
    public bool doTheSearch = true;
    /// <summary>
    /// Pricing state of the bus and rail tasks: -1 means the found path still has to be priced, 0
    /// or more means it is affordable and being built, and a value below -10 means searchToTown
    /// already built everything and only cleanup remains.
    /// </summary>
    public int canIBuy = -1;
    /// <summary>
    /// Side codes of a path's ends, as findTownsWayOut reads them: 0 = +x, 1 = +y, 2 = -x, 3 = -y.
    /// dir1 belongs to the path start and dir2 to its destination.
    /// </summary>
    public int dir1 = -1;
    public int dir2 = -1;

    /// <summary>
    /// Ring of towns already tried as neighbours by searchToTown; nextClosest is the last written
    /// slot, -1 when the ring is empty.
    /// </summary>
    public int[] wasClosest = new int[32];
    public int nextClosest = -1;
    /// <summary>
    /// Chooses the side findTownsWayOut uses when mod is true: -1 keeps the given side, while 0 and
    /// 1 turn it to one of the two perpendicular sides.
    /// </summary>
    public int wayOutMod = -1;
    /// <summary>
    /// Countdown of days before a failed task is tried again; daysPassed lowers it down to -2, and
    /// the search steps run only while it is negative.
    /// </summary>
    public int retry = -1;
    /// <summary>
    /// Current task: -1 idle, 0 bus route between two towns, 1 rail line between two factories, 2
    /// ship link, 3 airport pair, 4 vehicle service round.
    /// </summary>
    public int whatToDo = -1;
    /// <summary>
    /// The nap value last seen by daysPassed, so each game day is counted once however many ticks
    /// it spans.
    /// </summary>
    public int lastDay = -1;
    /// <summary>
    /// Set once makeSelection has decided for the current day, so it decides at most once per day;
    /// daysPassed clears it on each new day.
    /// </summary>
    public bool getThisDay = false;

    /// <summary>
    /// Ship slots, plus the pair indices already tried by hajohozOlajfuroToronyTalalas; each pair
    /// is tried only once, and the tried list holds 100 entries.
    /// </summary>
    public int hajoCount = 0;
    public int hajoProbaCount = 0;
    public int[] hajoim = new int[128];
    public int[] hajotMarProbaltunkLerakni = new int[100];//valtoztathato!!!
    /// <summary>
    /// Factory indices of the ship link: hajoHonnan is the type 6 factory of the chosen pair and
    /// hajoHova the other one.
    /// </summary>
    public int hajoHonnan = -1;
    public int hajoHova = -1;
    public bool hajoHaNemJo;

    public int[] repcsijeim = new int[128];

    /// <summary>
    /// Open and closed lists of AStarAB. currentN is the node being expanded during the search;
    /// afterwards it is the end of the found path, which the build steps walk back along parent
    /// links.
    /// </summary>
    private System.Collections.Generic.List<Node> openL = new System.Collections.Generic.List<Node>();
    private System.Collections.Generic.List<Node> closedL = new System.Collections.Generic.List<Node>();
    public Node currentN = new Node();
    /// <summary>
    /// True once every path tile has been reserved for this AI before building starts.
    /// </summary>
    public bool preBuild = false;
    /// <summary>
    /// Tick countdown between build or service steps; Ai_Update lowers it once per tick on this
    /// AI's turn and acts when it drops below zero.
    /// </summary>
    public int slow = 2;

    private bool debugService = true;

    private static int[] pluszX = {0, 0, 1, -1, 1, 1, -1, -1};
    private static int[] pluszY = {-1, 1, 0, 0, 1, -1, 1, -1};

    public int repterProbaCount = 0;
    /// <summary>
    /// Grid positions chosen for the two airports, filled by
    /// varosnakRepterHelyKeresesMindenFeleMagassaggal at index 0 for the first town and 1 for the
    /// second.
    /// </summary>
    public int[] repterHelyX = new int[2];
    public int[] repterHelyY = new int[2];
    private static int[] repterTilek = new int[] {35, 40, 64, 100};//valtoztathato!!!
    /// <summary>
    /// Airport kind for each of the two towns; it indexes the footprint tables and is added to 26
    /// to form the price key.
    /// </summary>
    public int[] repterMelyik = new int[2];
    /// <summary>
    /// Footprint offsets per airport kind: repterX..repterX2 bound the offset added to y, and
    /// repterY..repterY2 the offset added to x, in repterHelyKeresesVizszintes. Kind 0 covers 6 by
    /// 8 = 48 tiles, kind 1 covers 6 by 9 = 54 tiles.
    /// </summary>
    private static int[] repterX = new int[]{-2, -2, -3, -4};//valtoztathato!!!
    private static int[] repterX2 = new int[]{3, 3, 5, 6};//valtoztathato!!!
    private static int[] repterY = new int[]{-3, -4, -3, -5};//valtoztathato!!!
    private static int[] repterY2 = new int[]{4, 4, 5, 5};//valtoztathato!!!
    /// <summary>
    /// Per airport: -1 when a fully flat spot was found, otherwise the largest count of tiles at
    /// one height in the best spot.
    /// </summary>
    public int[] repterMaxEgySikDb = new int[2];
    public int[] reptermaxEgySikMag = new int[2];
    /// <summary>
    /// Town indices of the two airport towns, -1 when none qualified.
    /// </summary>
    public int repcsiElsoVaros = -1;
    public int repcsiMasodikVaros = -1;
    public int[] repteretMarProbaltunkLerakni = new int[100];
    public int repcsiProbaCount = 0;

    /// <summary>
    /// Scratch results of repterHelyKeresesVizszintes for one town: the best spot, its count of
    /// tiles at one height (-99 when fully flat), that height and the offsets used.
    /// </summary>
    public int maxEgySikDb;
    public Vector2 maxEgySikHely;
    public int maxEgySikMag;
    public int maxEgySikX;
    public int maxEgySikY;

    // Use this for initialization
    public void create(NewBehaviourScript nb, int lm){
        // Registers a new AI in the next free row: clears its name and statistic columns, sets its
        // starting funds, builds the node grid and draws the first build day. myId is left at row
        // minus 10, so Ai_Update keeps the AI dormant until its start year.
        this.newbe = nb;

        myId = players;
        // These row writes happen before myId is lowered, so they use the real row. Example: the
        // third create call sees players = 2, writes row 2 and leaves myId at -8, which Ai_Update
        // turns back into 2 once ev reaches firstYear[2].
        NewBehaviourScript.osszesMIValalatNeve[myId] = string.Empty;
                levelMode = lm;
                this.hajoHaNemJo = true;

        // Columns 0..9 are zeroed; columns 9 and 10 are overwritten with the start funds just
        // below.
        for (int i = 0; i < 10; i++) {
            NewBehaviourScript.osszesMIKiirandoAdata[myId][i] = 0f;
        }
        // Columns 9 and 10 both start at 200000 plus 200000 times
        // mainMenuScript.ellenfelekNehezsegiSzintje, so a value of 2 gives 600000. canIAffordThis
        // tests amounts against column 9.
        NewBehaviourScript.osszesMIKiirandoAdata[myId][9] = (NewBehaviourScript.osszesMIKiirandoAdata[myId][10] = 200000f + ((float)mainMenuScript.ellenfelekNehezsegiSzintje * 200000f)); // pénz
        myId -= 10;

        players++;

        // One empty Node row per map column; AStarAB fills the slots and clears them again.
        nodeA = new Node[NewBehaviourScript.mapsize][];
        for (int i = 0; i < NewBehaviourScript.mapsize; i++) {
            nodeA[i] = new Node[NewBehaviourScript.mapsize];
        }

        // First build day, drawn from the difficulty range; Random.Range excludes its upper bound.
        nextMove = UnityEngine.Random.Range(nextMoveMin[levelMode], nextMoveMax[levelMode]);
    }

    /// <summary>
    /// Rebuilds the parts a loaded AI needs that are not restored elsewhere: the builder link, the
    /// static difficulty and an empty node grid. Unlike create it leaves myId, the funds, the name
    /// and players untouched.
    /// </summary>
    public void loadCreate(NewBehaviourScript nb, int lm){

        this.newbe = nb;

        levelMode = lm;

        nodeA = new Node[NewBehaviourScript.mapsize][];
        for (int i = 0; i < NewBehaviourScript.mapsize; i++) {
            nodeA[i] = new Node[NewBehaviourScript.mapsize];
        }
    }

    /// <summary>
    /// Gives the AI a name not used by any row 0..players-1. The search starts one past a random
    /// index and steps through the eight names in a circle until it finds one not taken.
    /// </summary>
    public void addAiName(){
        int r = UnityEngine.Random.Range(0, 8);
        bool already = false;

        do {

            already = false;
            // The index is advanced before the check, so the first candidate is the one after the
            // random pick; a pick of 7 starts with name 0.
            r = (r+1) % 8;
            // This AI's own row is compared too, but create cleared it to an empty string, so it
            // never matches a name.
            for (int i = 0; i < AiPlayer.players; i++) {

                if (aiNames[r] == NewBehaviourScript.osszesMIValalatNeve[i]) {

                    already = true;
                }
            }


        }
        while (already);

        NewBehaviourScript.osszesMIValalatNeve[myId] = aiNames[r];
    }

    /// <summary>
    /// Same tile test as checkFreeTile, except that a tile owned by code myid + 3 also counts as
    /// free, so AStarAB can run across this AI's own reserved or built tiles.
    /// </summary>
    private static bool checkFreeTile2(Vector2 poss, int i, int j, int myid){
        // heig holds corner heights: tile (x, y) uses corners (x, y), (x+1, y), (x, y+1) and (x+1,
        // y+1). Example: corners 2 and 3 along x, repeated one row up, pass when |i| is 1, since
        // each x column is level and the two columns differ by exactly 1, but fail when i and j
        // are both 0.
        if ((NewBehaviourScript.kieEzASzarItt[(int)poss.x][(int)poss.y] == 0 || NewBehaviourScript.kieEzASzarItt[(int)poss.x][(int)poss.y] == (myid + 3)) &&
        NewBehaviourScript.talajok[(int)poss.x][(int)poss.y] > -1 &&
        (NewBehaviourScript.epuletek[(int)poss.x][(int)poss.y] == 0 || NewBehaviourScript.epuletek[(int)poss.x][(int)poss.y] >= 2000000 && NewBehaviourScript.epuletek[(int)poss.x][(int)poss.y] < 3000000) &&
        ((NewBehaviourScript.heig[(int)poss.x][(int)poss.y] == NewBehaviourScript.heig[(int)poss.x + 1][(int)poss.y] &&
        NewBehaviourScript.heig[(int)poss.x][(int)poss.y] == NewBehaviourScript.heig[(int)poss.x][(int)poss.y + 1] &&
        NewBehaviourScript.heig[(int)poss.x][(int)poss.y] == NewBehaviourScript.heig[(int)poss.x + 1][(int)poss.y + 1]) ||
        (Mathf.Abs((int) i) == 1 &&
            NewBehaviourScript.heig[(int)poss.x][(int)poss.y] == NewBehaviourScript.heig[(int)poss.x][(int)poss.y + 1] &&
            NewBehaviourScript.heig[(int)poss.x + 1][(int)poss.y] == NewBehaviourScript.heig[(int)poss.x + 1][(int)poss.y + 1] &&
            Mathf.Abs(NewBehaviourScript.heig[(int)poss.x][(int)poss.y] - NewBehaviourScript.heig[(int)poss.x + 1][(int)poss.y]) == 1.0f) ||
        (Mathf.Abs((int) j) == 1 &&
            NewBehaviourScript.heig[(int)poss.x][(int)poss.y] == NewBehaviourScript.heig[(int)poss.x + 1][(int)poss.y] &&
            NewBehaviourScript.heig[(int)poss.x][(int)poss.y + 1] == NewBehaviourScript.heig[(int)poss.x + 1][(int)poss.y + 1] &&
            Mathf.Abs(NewBehaviourScript.heig[(int)poss.x][(int)poss.y] - NewBehaviourScript.heig[(int)poss.x][(int)poss.y + 1]) == 1.0f))) {

            // The sinek test comes after the shape test, so a tile with any nonzero sinek value is
            // never free, even when this AI owns it.
            if (NewBehaviourScript.sinek[(int)poss.x][(int)poss.y] == 0) {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// A tile is free when nobody owns it, it has ground, any building is empty or trees
    /// (2000000..2999999, cleared when built on), it has no track, and it is flat or sloped by one
    /// step along axis i or j. Passing i = j = 0 requires flat ground.
    /// </summary>
    private static bool checkFreeTile(Vector2 poss, int i, int j) {
        if (NewBehaviourScript.kieEzASzarItt[(int)poss.x][(int)poss.y] == 0 &&
        NewBehaviourScript.talajok[(int)poss.x][(int)poss.y] > -1 &&
        (NewBehaviourScript.epuletek[(int)poss.x][(int)poss.y] == 0 || NewBehaviourScript.epuletek[(int)poss.x][(int)poss.y] >= 2000000 && NewBehaviourScript.epuletek[(int)poss.x][(int)poss.y] < 3000000) &&
        ((NewBehaviourScript.heig[(int)poss.x][(int)poss.y] == NewBehaviourScript.heig[(int)poss.x + 1][(int)poss.y] &&
        NewBehaviourScript.heig[(int)poss.x][(int)poss.y] == NewBehaviourScript.heig[(int)poss.x][(int)poss.y + 1] &&
        NewBehaviourScript.heig[(int)poss.x][(int)poss.y] == NewBehaviourScript.heig[(int)poss.x + 1][(int)poss.y + 1]) ||
        (Mathf.Abs((int) i) == 1 &&
            NewBehaviourScript.heig[(int)poss.x][(int)poss.y] == NewBehaviourScript.heig[(int)poss.x][(int)poss.y + 1] &&
            NewBehaviourScript.heig[(int)poss.x + 1][(int)poss.y] == NewBehaviourScript.heig[(int)poss.x + 1][(int)poss.y + 1] &&
            Mathf.Abs(NewBehaviourScript.heig[(int)poss.x][(int)poss.y] - NewBehaviourScript.heig[(int)poss.x + 1][(int)poss.y]) == 1.0f) ||
        (Mathf.Abs((int) j) == 1 &&
            NewBehaviourScript.heig[(int)poss.x][(int)poss.y] == NewBehaviourScript.heig[(int)poss.x + 1][(int)poss.y] &&
            NewBehaviourScript.heig[(int)poss.x][(int)poss.y + 1] == NewBehaviourScript.heig[(int)poss.x + 1][(int)poss.y + 1] &&
            Mathf.Abs(NewBehaviourScript.heig[(int)poss.x][(int)poss.y] - NewBehaviourScript.heig[(int)poss.x][(int)poss.y + 1]) == 1.0f))) {

            if (NewBehaviourScript.sinek[(int)poss.x][(int)poss.y] == 0) {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// Stricter variant used for airport and factory station places: the four corners must be
    /// equal, so no slope is accepted and i and j are not read.
    /// </summary>
    private static bool checkFreeTileOnlyPlane(Vector2 poss, int i, int j) {
        if (NewBehaviourScript.kieEzASzarItt[(int)poss.x][(int)poss.y] == 0 &&
        NewBehaviourScript.talajok[(int)poss.x][(int)poss.y] > -1 &&
        (NewBehaviourScript.epuletek[(int)poss.x][(int)poss.y] == 0 || NewBehaviourScript.epuletek[(int)poss.x][(int)poss.y] >= 2000000 && NewBehaviourScript.epuletek[(int)poss.x][(int)poss.y] < 3000000) &&
        ((NewBehaviourScript.heig[(int)poss.x][(int)poss.y] == NewBehaviourScript.heig[(int)poss.x + 1][(int)poss.y] &&
        NewBehaviourScript.heig[(int)poss.x][(int)poss.y] == NewBehaviourScript.heig[(int)poss.x][(int)poss.y + 1] &&
        NewBehaviourScript.heig[(int)poss.x][(int)poss.y] == NewBehaviourScript.heig[(int)poss.x + 1][(int)poss.y + 1]) &&
        NewBehaviourScript.sinek[(int)poss.x][(int)poss.y] == 0)) {

            return true;
        }
        return false;
    }

    /// <summary>
    /// Grid search from startA to destB over four-neighbour steps. It returns true once destB is
    /// taken from the open list, leaving currentN on it with parent links back to startA, whose
    /// parent is null. Vector2.zero is what findTownsWayOut returns when it fails, so either end
    /// equal to it makes the search fail at once.
    /// </summary>
    public bool AStarAB(Vector2 startA, Vector2 destB) {
        if (startA == Vector2.zero || destB == Vector2.zero) {
            return false;
        }

        // Every search starts from an empty grid and empty lists, so nothing from a failed or
        // cut-off search is left behind.
        for (int i = 0; i < NewBehaviourScript.mapsize; i++) {
            for (int j = 0; j < NewBehaviourScript.mapsize; j++) {
                nodeA[i][j] = null;
            }
        }
        openL.Clear();
        closedL.Clear();
        // The start node has G and H 0 and no parent; callers detect the start of the path by its
        // null parent.
        Node a = new Node();
        a.setParams(startA, 0, 0);
        nodeA[(int)startA.x][(int)startA.y] = a;
        openL.Add(a);
        a.setOpened(true);
        // Caps the search at 10000 expansions, so an unreachable destination ends with false
        // instead of expanding until the open list empties.
        int stupidCounter = 0;
        int currentF, currentPos, cp;
        bool pathCharted = false;
        int lastVal = 10000;
        while (stupidCounter<10000 && openL.Count != 0 && pathCharted == false) {
            stupidCounter++;
            // Linear scan for the lowest F. The strict comparison keeps the first of equal nodes,
            // and a list where every F is at least 100000 yields index 0.
            currentF = 100000;
            currentPos = 0;
            cp = 0;
            for (int i = 0; i < openL.Count; i++) {
                if (openL[i].getF() < currentF) {
                    currentF = openL[i].getF();
                    cp = currentPos;
                }
                currentPos++;
            }
            // lastVal starts at 10000 and then alternates 0, 10, 0, ... one step per expansion. It
            // only affects the step cost: when it is 10 every step costs 10, and when it is 0 a
            // step with rend1 == 0, a step along y, costs 14.
            if (lastVal == 0) {
                lastVal = 10;
            } else {
                lastVal = 0;
            }
            currentN = openL[cp];
            closedL.Add(openL[cp]);
            openL[cp].setClosed(true);
            // Reaching destB ends the loop after this expansion; the neighbours of destB are still
            // processed below.
            if (openL[cp].getPos() == destB) {
                pathCharted = true;
            }
            openL[cp].setOpened(false);
            // Removed from the open list after it is closed, so later scans see only open nodes.
            openL.RemoveAt((int) cp);

            // Only the four orthogonal offsets pass the two tests below: (-1, 0), (1, 0), (0, -1)
            // and (0, 1).
            for (int rend1 = -1; rend1 < 2; rend1++) {
                for (int rend2 = -1; rend2 < 2; rend2++) {
                    if (rend1 == 0 || rend2 == 0) {
                        if (rend1 != rend2) {

                            // A neighbour node is created the first time it is seen, with its H
                            // toward destB. The G and F updates that follow run for every
                            // neighbour, free or not.
                            if (nodeA[(int)currentN.getPos().x + rend1][(int)currentN.getPos().y + rend2] == null) {
                                nodeA[(int)currentN.getPos().x + rend1][(int)currentN.getPos().y + rend2] = new Node();
                                nodeA[(int)currentN.getPos().x + rend1][(int)currentN.getPos().y + rend2].setParams(new Vector2((int)currentN.getPos().x + rend1, (int)currentN.getPos().y + rend2), 0, 0);
                                nodeA[(int)currentN.getPos().x + rend1][(int)currentN.getPos().y + rend2].setOpened(false);
                                nodeA[(int)currentN.getPos().x + rend1][(int)currentN.getPos().y + rend2].setClosed(false);
                                nodeA[(int)currentN.getPos().x + rend1][(int)currentN.getPos().y + rend2].setH(destB, whatToDo);
                            }

                            // G holds the cost of this single step, 10 or 14, not a running total
                            // from startA, so F is that step cost plus H.
                            if (Mathf.Abs(rend1) % 2 == lastVal) {
                                nodeA[(int)currentN.getPos().x + rend1][(int)currentN.getPos().y + rend2].setG(14);
                            } else {
                                nodeA[(int)currentN.getPos().x + rend1][(int)currentN.getPos().y + rend2].setG(10);
                            }
                            nodeA[(int)currentN.getPos().x + rend1][(int)currentN.getPos().y + rend2].lastVal = lastVal;
                            nodeA[(int)currentN.getPos().x + rend1][(int)currentN.getPos().y + rend2].setF();

                            // The free test is made on the current tile, with the step axis
                            // telling checkFreeTile2 which slope the tile may have; this AI's own
                            // tiles pass.
                            if (checkFreeTile2(currentN.getPos(), rend1, rend2, myId)) {
                                // Closed nodes are never reopened. A node not yet open is added
                                // with currentN as parent; one already open is re-parented only
                                // when its stored G is larger than this step's cost.
                                if (nodeA[(int)currentN.getPos().x + rend1][(int)currentN.getPos().y + rend2].getClosed() == false) {
                                    if (nodeA[(int)currentN.getPos().x + rend1][(int)currentN.getPos().y + rend2].getOpened() == false) {
                                        openL.Add(nodeA[(int)currentN.getPos().x + rend1][(int)currentN.getPos().y + rend2]);
                                        nodeA[(int)currentN.getPos().x + rend1][(int)currentN.getPos().y + rend2].setOpened(true);

                                        nodeA[(int)currentN.getPos().x + rend1][(int)currentN.getPos().y + rend2].parent = currentN;

                                        if (rend1 == lastVal) {
                                            nodeA[(int)currentN.getPos().x + rend1][(int)currentN.getPos().y + rend2].setG(14);
                                        } else {
                                            nodeA[(int)currentN.getPos().x + rend1][(int)currentN.getPos().y + rend2].setG(10);
                                        }

                                        nodeA[(int)currentN.getPos().x + rend1][(int)currentN.getPos().y + rend2].setH(destB, whatToDo);
                                        nodeA[(int)currentN.getPos().x + rend1][(int)currentN.getPos().y + rend2].setF();
                                    } else {
                                        if (nodeA[(int)currentN.getPos().x + rend1][(int)currentN.getPos().y + rend2].getG() > ((rend1 != lastVal) ? 10 : 14)) {
                                            nodeA[(int)currentN.getPos().x + rend1][(int)currentN.getPos().y + rend2].parent = currentN;

                                            if (rend1 == lastVal) {
                                                nodeA[(int)currentN.getPos().x + rend1][(int)currentN.getPos().y + rend2].setG(14);
                                            } else {
                                                nodeA[(int)currentN.getPos().x + rend1][(int)currentN.getPos().y + rend2].setG(10);
                                            }

                                            nodeA[(int)currentN.getPos().x + rend1][(int)currentN.getPos().y + rend2].setH(destB, whatToDo);
                                            nodeA[(int)currentN.getPos().x + rend1][(int)currentN.getPos().y + rend2].setF();
                                        }
                                    }
                                }
                            }

                        }
                    }
                }
            }
        }
        return (pathCharted);
    }

    /// <summary>
    /// Lays rail on n = c.parent, the middle of the three path nodes c, n and n.parent, charges for
    /// it, and writes a sinek code chosen by the shape: straight along x, straight along y, or one
    /// of the corners. prt controls station placement: on the first call of a route (prt 0, the
    /// destination end, since building walks from destB back to the start) a station without depot
    /// is built, and on the call where n.parent is the start node a station with depot and a train
    /// is built.
    /// </summary>
    private void putRailTrack(Node c) {
        Node n = c.parent;

        // Three consecutive nodes are needed; when n is the start node nothing is laid, but prt
        // still rises.
        if (n.parent != null) {
            int i, j, k, l;
            // i, j is the step from c to n and k, l the step from n.parent to n. Example: c at (9,
            // 5), n at (10, 5) and n.parent at (11, 5) give i = 1, k = -1 and j = l = 0, the
            // straight-along-x case.
            i = (int)n.getPos().x - (int)c.getPos().x;
            j = (int)n.getPos().y - (int)c.getPos().y;
            k = (int)n.getPos().x - (int)n.parent.getPos().x;
            l = (int)n.getPos().y - (int)n.parent.getPos().y;

            // Ownership is written before the shape test, so even a shape that matches no case
            // leaves the tile marked as this AI's.
            NewBehaviourScript.kieEzASzarItt[(int)n.getPos().x][(int)n.getPos().y] = (short)(myId + 3);

            if (i + k == 0 && i != 0 && j == 0 && l == 0) {
                NewBehaviourScript.sinek[(int)n.getPos().x][(int)n.getPos().y] = 100000;

                // Locks the four corner heights of the tile (x, y), (x+1, y), (x, y+1) and (x+1,
                // y+1).
                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x][(int)n.getPos().y] = true;
                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x + 1][(int)n.getPos().y] = true;
                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x][(int)n.getPos().y + 1] = true;
                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x + 1][(int)n.getPos().y + 1] = true;


                // Charges one rail tile with vasarolIlyet code 10; when the tile holds an epuletek
                // value in 2000000..2999999, mennyiAzAra(6, 1) is also taken from columns 9 and 10
                // and the tile's epuletek is set to 0.
                NewBehaviourScript.vasarolIlyet(this.myId + 3, 10, 1, 0, 0);
                if (NewBehaviourScript.epuletek[(int)n.getPos().x][(int)n.getPos().y] >= 2000000 && NewBehaviourScript.epuletek[(int)n.getPos().x][(int)n.getPos().y] < 3000000) {
                    NewBehaviourScript.osszesMIKiirandoAdata[myId][9] -= NewBehaviourScript.mennyiAzAra(6, 1);
                    NewBehaviourScript.osszesMIKiirandoAdata[myId][10] -= NewBehaviourScript.mennyiAzAra(6, 1);
                    NewBehaviourScript.epuletek[(int)n.getPos().x][(int)n.getPos().y] = 0;
                }

                // At prt 0 the first station is built with depois true, so no depot or train; its
                // offset from n and its side code depend on which side of n the n.parent node
                // lies.
                if (prt == 0) {
                    if ((int) n.parent.getPos().x < (int)n.getPos().x) {
                        stationAndDepoTrain(new Vector2(n.getPos().x+1, n.getPos().y), 1, true);
                    } else {
                        stationAndDepoTrain(new Vector2(n.getPos().x-1, n.getPos().y), 3, true);
                    }
                }else if (n.parent.parent == null) {

                    // At the start end the second station is built with depois false, which adds a
                    // depot and buys a train between the last two stations; its offsets differ
                    // from those of the first station.
                    if ((int)n.parent.getPos().x > (int)n.getPos().x) {
                        stationAndDepoTrain(new Vector2(n.getPos().x+1, n.getPos().y), 1, false);
                    } else {
                        stationAndDepoTrain(new Vector2(n.getPos().x-3, n.getPos().y), 3, false);
                    }
                }
            }
            else if (j + l == 0 && j != 0 && i == 0 && k == 0) {
                NewBehaviourScript.sinek[(int)n.getPos().x][(int)n.getPos().y] = 10000;

                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x][(int)n.getPos().y] = true;
                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x + 1][(int)n.getPos().y] = true;
                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x][(int)n.getPos().y + 1] = true;
                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x + 1][(int)n.getPos().y + 1] = true;

                NewBehaviourScript.vasarolIlyet(this.myId + 3, 10, 1, 0, 0);
                if (NewBehaviourScript.epuletek[(int)n.getPos().x][(int)n.getPos().y] >= 2000000 && NewBehaviourScript.epuletek[(int)n.getPos().x][(int)n.getPos().y] < 3000000) {
                    NewBehaviourScript.osszesMIKiirandoAdata[myId][9] -= NewBehaviourScript.mennyiAzAra(6, 1);
                    NewBehaviourScript.osszesMIKiirandoAdata[myId][10] -= NewBehaviourScript.mennyiAzAra(6, 1);
                    NewBehaviourScript.epuletek[(int)n.getPos().x][(int)n.getPos().y] = 0;
                }

                if (prt == 0) {
                    if ((int)n.parent.getPos().y > (int)n.getPos().y) {
                        stationAndDepoTrain(new Vector2(n.getPos().x, n.getPos().y-2), 0, true);
                    } else {
                        stationAndDepoTrain(new Vector2(n.getPos().x, n.getPos().y+1), 2, true);
                    }
                } else if (n.parent.parent == null) {
                    if ((int)n.parent.getPos().y < (int)n.getPos().y) {
                        stationAndDepoTrain(new Vector2(n.getPos().x, n.getPos().y-1), 0, false);
                    } else {
                        stationAndDepoTrain(new Vector2(n.getPos().x, n.getPos().y+1), 2, false);
                    }
                }
            } else if ((i == 1 && j == 0 && k == 0 && l == -1)||
            (i == 0 && j == -1 && k == 1 && l == 0)) {
                // Corner cases write 1000, 10, 100 or 1 to sinek depending on the pair of steps,
                // and each chooses its own station offsets and side codes for prt 0 and for the
                // start end.
                NewBehaviourScript.sinek[(int)n.getPos().x][(int)n.getPos().y] = 1000;

                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x][(int)n.getPos().y] = true;
                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x + 1][(int)n.getPos().y] = true;
                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x][(int)n.getPos().y + 1] = true;
                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x + 1][(int)n.getPos().y + 1] = true;

                NewBehaviourScript.vasarolIlyet(this.myId + 3, 10, 1, 0, 0);
                if (NewBehaviourScript.epuletek[(int)n.getPos().x][(int)n.getPos().y] >= 2000000 && NewBehaviourScript.epuletek[(int)n.getPos().x][(int)n.getPos().y] < 3000000) {
                    NewBehaviourScript.osszesMIKiirandoAdata[myId][9] -= NewBehaviourScript.mennyiAzAra(6, 1);
                    NewBehaviourScript.osszesMIKiirandoAdata[myId][10] -= NewBehaviourScript.mennyiAzAra(6, 1);
                    NewBehaviourScript.epuletek[(int)n.getPos().x][(int)n.getPos().y] = 0;
                }

                if (prt == 0) {
                    if ((int)n.parent.getPos().x == (int)n.getPos().x) {
                        stationAndDepoTrain(new Vector2(n.getPos().x-3, n.getPos().y), 3, true);
                    } else {
                        stationAndDepoTrain(new Vector2(n.getPos().x, n.getPos().y+1), 2, true);
                    }
                } else if (n.parent.parent == null) {
                    if ((int)n.getPos().x == (int)c.getPos().x) {
                        stationAndDepoTrain(new Vector2(n.getPos().x-3, n.getPos().y), 3, false);
                    } else {
                        stationAndDepoTrain(new Vector2(n.getPos().x, n.getPos().y+1), 2, false);
                    }
                }
            } else if (i == 0 && j == 1 && k == -1 && l == 0) {
                NewBehaviourScript.sinek[(int)n.getPos().x][(int)n.getPos().y] = 10;

                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x][(int)n.getPos().y] = true;
                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x + 1][(int)n.getPos().y] = true;
                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x][(int)n.getPos().y + 1] = true;
                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x + 1][(int)n.getPos().y + 1] = true;

                NewBehaviourScript.vasarolIlyet(this.myId + 3, 10, 1, 0, 0);
                if (NewBehaviourScript.epuletek[(int)n.getPos().x][(int)n.getPos().y] >= 2000000 && NewBehaviourScript.epuletek[(int)n.getPos().x][(int)n.getPos().y] < 3000000) {
                    NewBehaviourScript.osszesMIKiirandoAdata[myId][9] -= NewBehaviourScript.mennyiAzAra(6, 1);
                    NewBehaviourScript.osszesMIKiirandoAdata[myId][10] -= NewBehaviourScript.mennyiAzAra(6, 1);
                    NewBehaviourScript.epuletek[(int)n.getPos().x][(int)n.getPos().y] = 0;
                }

                if (prt == 0) {
                    if ((int)n.parent.getPos().x == (int)n.getPos().x) {
                        stationAndDepoTrain(new Vector2(n.getPos().x+1, n.getPos().y), 1, true);
                    } else {
                        stationAndDepoTrain(new Vector2(n.getPos().x, n.getPos().y-3), 0, true);
                    }
                } else if (n.parent.parent == null) {
                    if ((int)n.getPos().x == (int)c.getPos().x) {
                        stationAndDepoTrain(new Vector2(n.getPos().x+1, n.getPos().y), 1, false);
                    } else {
                        stationAndDepoTrain(new Vector2(n.getPos().x, n.getPos().y-1), 0, false);
                    }
                }
            } else if (i == -1 && j == 0 && k == 0 && l == -1) {
                NewBehaviourScript.sinek[(int)n.getPos().x][(int)n.getPos().y] = 100;

                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x][(int)n.getPos().y] = true;
                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x + 1][(int)n.getPos().y] = true;
                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x][(int)n.getPos().y + 1] = true;
                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x + 1][(int)n.getPos().y + 1] = true;

                NewBehaviourScript.vasarolIlyet(this.myId + 3, 10, 1, 0, 0);
                if (NewBehaviourScript.epuletek[(int)n.getPos().x][(int)n.getPos().y] >= 2000000 && NewBehaviourScript.epuletek[(int)n.getPos().x][(int)n.getPos().y] < 3000000) {
                    NewBehaviourScript.osszesMIKiirandoAdata[myId][9] -= NewBehaviourScript.mennyiAzAra(6, 1);
                    NewBehaviourScript.osszesMIKiirandoAdata[myId][10] -= NewBehaviourScript.mennyiAzAra(6, 1);
                    NewBehaviourScript.epuletek[(int)n.getPos().x][(int)n.getPos().y] = 0;
                }

                if (prt == 0) {
                    if ((int)n.parent.getPos().x == (int)n.getPos().x) {
                        stationAndDepoTrain(new Vector2(n.getPos().x+1, n.getPos().y), 1, true);
                    } else {
                        stationAndDepoTrain(new Vector2(n.getPos().x, n.getPos().y+1), 2, true);
                    }
                } else if (n.parent.parent == null) {
                    if ((int)n.getPos().x == (int)c.getPos().x) {
                        stationAndDepoTrain(new Vector2(n.getPos().x+1, n.getPos().y), 1, false);
                    } else {
                        stationAndDepoTrain(new Vector2(n.getPos().x, n.getPos().y+1), 2, false);
                    }
                }
            } else if ((i == 1 && j == 0 && k == 0 && l == 1) ||
            (i == 0 && j == -1 && k == 1 && l == 0) ||
            (i == 0 && j == 1 && k == 1 && l == 0)) {
                NewBehaviourScript.sinek[(int)n.getPos().x][(int)n.getPos().y] = 1;

                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x][(int)n.getPos().y] = true;
                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x + 1][(int)n.getPos().y] = true;
                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x][(int)n.getPos().y + 1] = true;
                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x + 1][(int)n.getPos().y + 1] = true;

                NewBehaviourScript.vasarolIlyet(this.myId + 3, 10, 1, 0, 0);
                if (NewBehaviourScript.epuletek[(int)n.getPos().x][(int)n.getPos().y] >= 2000000 && NewBehaviourScript.epuletek[(int)n.getPos().x][(int)n.getPos().y] < 3000000) {
                    NewBehaviourScript.osszesMIKiirandoAdata[myId][9] -= NewBehaviourScript.mennyiAzAra(6, 1);
                    NewBehaviourScript.osszesMIKiirandoAdata[myId][10] -= NewBehaviourScript.mennyiAzAra(6, 1);
                    NewBehaviourScript.epuletek[(int)n.getPos().x][(int)n.getPos().y] = 0;
                }

                if (prt == 0) {
                    if ((int)n.parent.getPos().x == (int)n.getPos().x) {
                        stationAndDepoTrain(new Vector2(n.getPos().x-1, n.getPos().y), 3, true);
                    } else {
                        stationAndDepoTrain(new Vector2(n.getPos().x, n.getPos().y-3), 0, true);
                    }
                } else if (n.parent.parent == null) {
                    if ((int)n.getPos().x == (int)c.getPos().x) {
                        stationAndDepoTrain(new Vector2(n.getPos().x-3, n.getPos().y), 3, false);
                    } else {
                        stationAndDepoTrain(new Vector2(n.getPos().x, n.getPos().y-1), 0, false);
                    }
                }
            } else if (i == 0 && j == -1 && k == -1 && l == 0) {
                NewBehaviourScript.sinek[(int)n.getPos().x][(int)n.getPos().y] = 100;

                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x][(int)n.getPos().y] = true;
                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x + 1][(int)n.getPos().y] = true;
                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x][(int)n.getPos().y + 1] = true;
                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x + 1][(int)n.getPos().y + 1] = true;

                NewBehaviourScript.vasarolIlyet(this.myId + 3, 10, 1, 0, 0);
                if (NewBehaviourScript.epuletek[(int)n.getPos().x][(int)n.getPos().y] >= 2000000 && NewBehaviourScript.epuletek[(int)n.getPos().x][(int)n.getPos().y] < 3000000) {
                    NewBehaviourScript.osszesMIKiirandoAdata[myId][9] -= NewBehaviourScript.mennyiAzAra(6, 1);
                    NewBehaviourScript.osszesMIKiirandoAdata[myId][10] -= NewBehaviourScript.mennyiAzAra(6, 1);
                    NewBehaviourScript.epuletek[(int)n.getPos().x][(int)n.getPos().y] = 0;
                }

                if (prt == 0) {
                    if ((int)n.parent.getPos().x == (int)n.getPos().x) {
                        stationAndDepoTrain(new Vector2(n.getPos().x+1, n.getPos().y), 1, true);
                    } else {
                        stationAndDepoTrain(new Vector2(n.getPos().x, n.getPos().y+1), 2, true);
                    }
                } else if (n.parent.parent == null) {
                    if ((int)n.getPos().x == (int)c.getPos().x) {
                        stationAndDepoTrain(new Vector2(n.getPos().x+1, n.getPos().y), 1, false);
                    } else {
                        stationAndDepoTrain(new Vector2(n.getPos().x, n.getPos().y+1), 2, false);
                    }
                }
            } else if (i == -1 && j == 0 && k == 0 && l == 1) {
                NewBehaviourScript.sinek[(int)n.getPos().x][(int)n.getPos().y] = 10;

                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x][(int)n.getPos().y] = true;
                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x + 1][(int)n.getPos().y] = true;
                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x][(int)n.getPos().y + 1] = true;
                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x + 1][(int)n.getPos().y + 1] = true;

                NewBehaviourScript.vasarolIlyet(this.myId + 3, 10, 1, 0, 0);
                if (NewBehaviourScript.epuletek[(int)n.getPos().x][(int)n.getPos().y] >= 2000000 && NewBehaviourScript.epuletek[(int)n.getPos().x][(int)n.getPos().y] < 3000000) {
                    NewBehaviourScript.osszesMIKiirandoAdata[myId][9] -= NewBehaviourScript.mennyiAzAra(6, 1);
                    NewBehaviourScript.osszesMIKiirandoAdata[myId][10] -= NewBehaviourScript.mennyiAzAra(6, 1);
                    NewBehaviourScript.epuletek[(int)n.getPos().x][(int)n.getPos().y] = 0;
                }

                if (prt == 0) {
                    if ((int)n.parent.getPos().x == (int)n.getPos().x) {
                        stationAndDepoTrain(new Vector2(n.getPos().x+1, n.getPos().y), 1, true);
                    } else {
                        stationAndDepoTrain(new Vector2(n.getPos().x, n.getPos().y-2), 0, true);
                    }
                } else if (n.parent.parent == null) {
                    if ((int)n.parent.getPos().x == (int)n.getPos().x) {
                        stationAndDepoTrain(new Vector2(n.getPos().x+1, n.getPos().y), 1, false);
                    } else {
                        stationAndDepoTrain(new Vector2(n.getPos().x, n.getPos().y-1), 0, false);
                    }
                }
            }

        }
        // Counts every call, including calls that laid nothing, so only the first call of a route
        // sees 0.
        this.prt++;
    }

    /// <summary>
    /// Finds a flat free tile next to c1 other than c2, trying +y, -y, +x and -x in that order. The
    /// z of the result is a side code for the builders: 0 for +y, 2 for -y, 3 for +x and 1 for -x;
    /// (-1, -1, -1) means none fits. Example: c1 (10, 10) and c2 (10, 11) skip +y, and if (10, 9)
    /// is free the result is (10, 9, 2).
    /// </summary>
    private Vector3 getNearPos(Vector2 c1, Vector2 c2) {
        if (c1.x != c2.x || (c1.y + 1) != c2.y) {
            if (checkFreeTile(new Vector2(c1.x, c1.y + 1), 0, 0)) {
                return new Vector3(c1.x, c1.y + 1, 0);
            }
        }
        if (c1.x != c2.x || (c1.y - 1) != c2.y) {
            if (checkFreeTile(new Vector2(c1.x, c1.y - 1), 0, 0)) {
                return new Vector3(c1.x, c1.y - 1, 2);
            }
        }
        if ((c1.x + 1) != c2.x || c1.y != c2.y) {
            if (checkFreeTile(new Vector2(c1.x + 1, c1.y), 0, 0)) {
                return new Vector3(c1.x + 1, c1.y, 3);
            }
        }
        if ((c1.x - 1) != c2.x || c1.y != c2.y) {
            if (checkFreeTile(new Vector2(c1.x - 1, c1.y), 0, 0)) {
                return new Vector3(c1.x - 1, c1.y, 1);
            }
        }
        return new Vector3(-1, -1, -1);
    }

    /// <summary>
    /// Searches around posi for a place whose cross-shaped footprint is flat and free: a row of
    /// pwidth tiles and a column of pheight tiles through the candidate, both tested with
    /// checkFreeTileOnlyPlane, with no epuletek value in 10000..19999 beside them or past their
    /// ends. Candidate offsets (l, f) sweep a band on side d first, then the other three sides in
    /// turn. The result is (posi.x + l, 0, posi.y + f) with the grid y carried in z, or (-1, -1,
    /// -1) when all four sides fail.
    /// </summary>
    private Vector3 checkFreeTilesNear(Vector2 posi, int pwidth, int pheight, int d, int rr) {
        bool cMiAzIgazsag = false;
        int l = 0;
        int f = 0;
        int dir = d;
        // Sides 0 and 2 start on row f = -(rr/2) and walk l; sides 1 and 3 start on column l =
        // -(rr/2) and walk f. With rr = 5 both start at -2.
        if(dir == 0 || dir == 2){
            f=-(rr/2);
        }else{
            l=-(rr/2);
        }

        do {
            cMiAzIgazsag = true;
            // Row check: for pwidth 6 the x offsets -3..2 of the candidate; each tile must be flat
            // and free and must have no epuletek value in 10000..19999 directly above or below it.
            for (int i = -pwidth / 2; i < pwidth / 2 && cMiAzIgazsag != false; i++) {
                if (!checkFreeTileOnlyPlane(new Vector2((posi.x + i) + l, (posi.y) + f), 0, 0) ||
                ((NewBehaviourScript.epuletek[(int)posi.x + i + l][(int)posi.y + f + 1] >= 10000 &&
                NewBehaviourScript.epuletek[(int)posi.x + i + l][(int)posi.y + f + 1] < 20000 ||
                    (NewBehaviourScript.epuletek[(int)posi.x + i + l][(int)posi.y + f - 1] >= 10000 &&
                    NewBehaviourScript.epuletek[(int)posi.x + i + l][(int)posi.y + f - 1] < 20000)))) {

                    cMiAzIgazsag = false;
                }
            }
            // Column check: the same along y, with the neighbours to the left and right tested.
            for (int i = -pheight / 2; i < pheight / 2 && cMiAzIgazsag != false; i++) {
                if (!checkFreeTileOnlyPlane(new Vector2((posi.x) + l, (posi.y + i) + f), 0, 0) ||
                ((NewBehaviourScript.epuletek[(int)posi.x + l + 1][(int)posi.y + f + i] >= 10000 &&
                NewBehaviourScript.epuletek[(int)posi.x + l + 1][(int)posi.y + f + i] < 20000 ||
                    (NewBehaviourScript.epuletek[(int)posi.x + l - 1][(int)posi.y + f + i] >= 10000 &&
                    NewBehaviourScript.epuletek[(int)posi.x + l - 1][(int)posi.y + f + i] < 20000)))) {

                    cMiAzIgazsag = false;
                }
            }
            // End caps: the tiles one past each end of the row and of the column, and their two
            // side neighbours, must also lie outside 10000..19999.
            if ((NewBehaviourScript.epuletek[(int)posi.x - pwidth / 2 - 1 + l][(int)posi.y + f + 1] >= 10000 &&
            NewBehaviourScript.epuletek[(int)posi.x - pwidth / 2 - 1 + l][(int)posi.y + f + 1] < 20000 ||
                (NewBehaviourScript.epuletek[(int)posi.x - pwidth / 2 - 1 + l][(int)posi.y + f - 1] >= 10000 &&
                NewBehaviourScript.epuletek[(int)posi.x - pwidth / 2 - 1 + l][(int)posi.y + f - 1] < 20000 ||
                    (NewBehaviourScript.epuletek[(int)posi.x - pwidth / 2 - 1 + l][(int)posi.y + f] >= 10000 &&
                    NewBehaviourScript.epuletek[(int)posi.x - pwidth / 2 - 1 + l][(int)posi.y + f] < 20000 ||
                        (NewBehaviourScript.epuletek[(int)posi.x + pwidth / 2 + l][(int)posi.y + f - 1] >= 10000 &&
                        NewBehaviourScript.epuletek[(int)posi.x + pwidth / 2 + l][(int)posi.y + f - 1] < 20000 ||
                            (NewBehaviourScript.epuletek[(int)posi.x + pwidth / 2 + l][(int)posi.y + f + 1] >= 10000 &&
                            NewBehaviourScript.epuletek[(int)posi.x + pwidth / 2 + l][(int)posi.y + f + 1] < 20000 ||
                                (NewBehaviourScript.epuletek[(int)posi.x + pwidth / 2 + l][(int)posi.y + f] >= 10000 &&
                                NewBehaviourScript.epuletek[(int)posi.x + pwidth / 2 + l][(int)posi.y + f] < 20000 ||
                                    (NewBehaviourScript.epuletek[(int)posi.x + l - 1][(int)posi.y + f - pheight / 2 - 1] >= 10000 &&
                                    NewBehaviourScript.epuletek[(int)posi.x + l - 1][(int)posi.y + f - pheight / 2 - 1] < 20000 ||
                                        (NewBehaviourScript.epuletek[(int)posi.x + l + 1][(int)posi.y + f - pheight / 2 - 1] >= 10000 &&
                                        NewBehaviourScript.epuletek[(int)posi.x + l + 1][(int)posi.y + f - pheight / 2 - 1] < 20000 ||
                                            (NewBehaviourScript.epuletek[(int)posi.x + l][(int)posi.y + f - pheight / 2 - 1] >= 10000 &&
                                            NewBehaviourScript.epuletek[(int)posi.x + l][(int)posi.y + f - pheight / 2 - 1] < 20000 ||
                                                (NewBehaviourScript.epuletek[(int)posi.x + l + 1][(int)posi.y + f + pheight / 2] >= 10000 &&
                                                NewBehaviourScript.epuletek[(int)posi.x + l + 1][(int)posi.y + f + pheight / 2] < 20000 ||
                                                    (NewBehaviourScript.epuletek[(int)posi.x + l - 1][(int)posi.y + f + pheight / 2] >= 10000 &&
                                                    NewBehaviourScript.epuletek[(int)posi.x + l - 1][(int)posi.y + f + pheight / 2] < 20000 ||
                                                        (NewBehaviourScript.epuletek[(int)posi.x + l][(int)posi.y + f + pheight / 2] >= 10000 &&
                                                        NewBehaviourScript.epuletek[(int)posi.x + l][(int)posi.y + f + pheight / 2] < 20000)
                                                    )))))))))))) {
                cMiAzIgazsag = false;
            }
            // Side 0 or 2 failed: l moves by +1 on side 0 or -1 on side 2 until |l| reaches rr,
            // then the next row starts. After row rr/2 the next side begins. With rr = 5 a side
            // holds 6 columns times 5 rows, 30 candidates, so at most 120 are tried before the
            // sweep returns to d and gives up.
            if (!cMiAzIgazsag) {
                if(dir==0 || dir==2){
                    if (Mathf.Abs(l) < rr) {
                        l = l + ((dir != 0) ? (-1) : (1));
                    } else {
                        f++;
                        l = 0;
                    }
                    if (Mathf.Abs(f) > rr / 2) {
                        dir = (dir + 1) % 4;
                        if(dir==0 || dir==2){
                            f=-(rr/2);
                            l=0;
                        }else{
                            l=-(rr/2);
                            f=0;
                        }

                        if(dir==d){
                            cMiAzIgazsag=true;
                            return new Vector3(-1,-1,-1);
                        }
                    }
                    // continue goes to the loop condition, which is still true, so the next
                    // candidate is tested.
                    continue;
                }
            }
            // Side 1 or 3 failed: the same walk with f moving by +1 on side 1 or -1 on side 3 and
            // l stepping from -(rr/2) to rr/2.
            if (!cMiAzIgazsag) {
                if(dir==1 || dir==3){
                    if (Mathf.Abs(f) < rr) {
                        f = f + ((dir != 1) ? (-1) : (1));
                    } else {
                        l++;
                        f = 0;
                    }
                    if (Mathf.Abs(l) > rr / 2) {
                        dir = (dir + 1) % 4;
                        if(dir==0 || dir==2){
                            f=-(rr/2);
                            l=0;
                        }else{
                            l=-(rr/2);
                            f=0;
                        }
                        if(dir==d){
                            cMiAzIgazsag=true;
                            return new Vector3(-1,-1,-1);
                        }
                    }
                }
            }
        } while (!cMiAzIgazsag);
        return new Vector3(posi.x + l, 0, posi.y + f);
    }

    /// <summary>
    /// Lays road for one path step and places stops and the depot as the walk goes from the
    /// destination back to the start. At prt 0 a stop is placed at the first tile c, beside the
    /// path through getNearPos when c carries a sinek value in 1000000..1999999, or on c itself
    /// otherwise. At prt 1 a depot goes beside c. Every call then lays road on n = c.parent; when n
    /// is the start node a last stop is placed and a bus bought between the last two stops. A
    /// failed placement keeps prt, so the next tile tries again.
    /// </summary>
    private void putRoadTrack(Node c) {
        Node n = c.parent;
        Vector3 where;
        int i,j,k,l;

        if (prt == 0) {
            // dir2 parity gives the axis the destination way out faces, even for the x sides and
            // odd for the y sides; when the first step runs across that axis, c gets 1110000 and
            // is charged with vasarolIlyet code 0.
            if ((dir2 % 2) == 1) {
                if (c.getPos().x != n.getPos().x) {
                    NewBehaviourScript.sinek[(int)c.getPos().x][(int) c.getPos().y] = 1110000;

                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)c.getPos().x][(int)c.getPos().y] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)c.getPos().x + 1][(int)c.getPos().y] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)c.getPos().x][(int)c.getPos().y + 1] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)c.getPos().x + 1][(int)c.getPos().y + 1] = true;

                    NewBehaviourScript.vasarolIlyet(this.myId + 3, 0, 1, 0, 0);
                    if (NewBehaviourScript.epuletek[(int)c.getPos().x][(int)c.getPos().y] >= 2000000 && NewBehaviourScript.epuletek[(int)c.getPos().x][(int)c.getPos().y] < 3000000) {
                        NewBehaviourScript.osszesMIKiirandoAdata[myId][9] -= NewBehaviourScript.mennyiAzAra(6, 1);
                        NewBehaviourScript.osszesMIKiirandoAdata[myId][10] -= NewBehaviourScript.mennyiAzAra(6, 1);
                    }
                }
            } else if ((dir2 % 2) == 0) {
                if (c.getPos().y != n.getPos().y) {
                    NewBehaviourScript.sinek[(int)c.getPos().x][(int) c.getPos().y] = 1110000;

                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)c.getPos().x][(int)c.getPos().y] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)c.getPos().x + 1][(int)c.getPos().y] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)c.getPos().x][(int)c.getPos().y + 1] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)c.getPos().x + 1][(int)c.getPos().y + 1] = true;

                    NewBehaviourScript.vasarolIlyet(this.myId + 3, 0, 1, 0, 0);
                    if (NewBehaviourScript.epuletek[(int)c.getPos().x][(int)c.getPos().y] >= 2000000 && NewBehaviourScript.epuletek[(int)c.getPos().x][(int)c.getPos().y] < 3000000) {
                        NewBehaviourScript.osszesMIKiirandoAdata[myId][9] -= NewBehaviourScript.mennyiAzAra(6, 1);
                        NewBehaviourScript.osszesMIKiirandoAdata[myId][10] -= NewBehaviourScript.mennyiAzAra(6, 1);
                    }
                }
            }

            // c is marked as this AI's even when no road value was written to it.
            NewBehaviourScript.kieEzASzarItt[(int)c.getPos().x][(int)c.getPos().y] = (short)(myId + 3);

            if (NewBehaviourScript.epuletek[(int)c.getPos().x][(int)c.getPos().y] >= 2000000 && NewBehaviourScript.epuletek[(int)c.getPos().x][(int)c.getPos().y] < 3000000) {
                NewBehaviourScript.epuletek[(int)c.getPos().x][(int)c.getPos().y] = 0;
            }
            // The test reads sinek after the write above, so a tile just set to 1110000 also takes
            // the beside-the-path branch.
            if (NewBehaviourScript.sinek[(int)c.getPos().x][(int)c.getPos().y] >= 1000000 && NewBehaviourScript.sinek[(int)c.getPos().x][(int)c.getPos().y] < 2000000) {
                where = getNearPos(c.getPos(), c.parent.getPos());

                // No free tile beside c: nothing is built here and prt stays 0.
                if (where.x == -1) {
                } else if ((int)where.z == 0) {
                    // The second argument of buszmegalloepitesfv is an orientation picked per
                    // side: 5 for z 0, 3 for z 2, 4 for z 3 and 2 for z 1. In every case the tile
                    // then rewritten to 1110000 and charged is c itself, the path tile next to the
                    // stop. Column 7 counts the stops and stations built.
                    buszAllomasaim[allomasCount] = newbe.buszmegalloepitesfv(myId + 3, 5, 3, (int)where.x, (int)where.y);
                    allomasCount++;
                    NewBehaviourScript.osszesMIKiirandoAdata[myId][7]++;
                    NewBehaviourScript.sinek[(int)where.x][(int)where.y - 1] = 1110000;

                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x][(int)where.y - 1] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x + 1][(int)where.y - 1] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x][(int)where.y - 1 + 1] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x + 1][(int)where.y - 1 + 1] = true;

                    NewBehaviourScript.vasarolIlyet(this.myId + 3, 0, 1, 0, 0);
                    if (NewBehaviourScript.epuletek[(int)where.x][0 + (int)where.y - 1] >= 2000000 && NewBehaviourScript.epuletek[(int)where.x][0 + (int)where.y - 1] < 3000000) {
                        NewBehaviourScript.osszesMIKiirandoAdata[myId][9] -= NewBehaviourScript.mennyiAzAra(6, 1);
                        NewBehaviourScript.osszesMIKiirandoAdata[myId][10] -= NewBehaviourScript.mennyiAzAra(6, 1);
                    }
                    prt = 1;
                } else if ((int)where.z == 2) {
                    buszAllomasaim[allomasCount] = newbe.buszmegalloepitesfv(myId + 3, 3, 3, (int)where.x, (int)where.y);
                    allomasCount++;
                    NewBehaviourScript.osszesMIKiirandoAdata[myId][7]++;
                    NewBehaviourScript.sinek[(int)where.x][(int)where.y + 1] = 1110000;

                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x][(int)where.y + 1] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x + 1][(int)where.y + 1] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x][(int)where.y + 1 + 1] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x + 1][(int)where.y + 1 + 1] = true;

                    NewBehaviourScript.vasarolIlyet(this.myId + 3, 0, 1, 0, 0);
                    if (NewBehaviourScript.epuletek[(int)where.x][(int)where.y + 1] >= 2000000 && NewBehaviourScript.epuletek[(int)where.x][(int)where.y + 1] < 3000000) {
                        NewBehaviourScript.osszesMIKiirandoAdata[myId][9] -= NewBehaviourScript.mennyiAzAra(6, 1);
                        NewBehaviourScript.osszesMIKiirandoAdata[myId][10] -= NewBehaviourScript.mennyiAzAra(6, 1);
                    }
                    prt = 1;
                } else if ((int)where.z == 3) {
                    buszAllomasaim[allomasCount] = newbe.buszmegalloepitesfv(myId + 3, 4, 3, (int)where.x, (int)where.y);
                    allomasCount++;
                    NewBehaviourScript.osszesMIKiirandoAdata[myId][7]++;
                    NewBehaviourScript.sinek[(int)where.x - 1][(int)where.y] = 1110000;

                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x - 1][(int)where.y] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x - 1 + 1][(int)where.y] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x - 1][(int)where.y + 1] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x - 1 + 1][(int)where.y + 1] = true;

                    NewBehaviourScript.vasarolIlyet(this.myId + 3, 0, 1, 0, 0);
                    if (NewBehaviourScript.epuletek[(int)where.x - 1][(int)where.y] >= 2000000 && NewBehaviourScript.epuletek[(int)where.x - 1][(int)where.y] < 3000000) {
                        NewBehaviourScript.osszesMIKiirandoAdata[myId][9] -= NewBehaviourScript.mennyiAzAra(6, 1);
                        NewBehaviourScript.osszesMIKiirandoAdata[myId][10] -= NewBehaviourScript.mennyiAzAra(6, 1);
                    }
                    prt = 1;
                } else if ((int)where.z == 1) {
                    buszAllomasaim[allomasCount] = newbe.buszmegalloepitesfv(myId + 3, 2, 3, (int)where.x, (int)where.y);
                    allomasCount++;
                    NewBehaviourScript.osszesMIKiirandoAdata[myId][7]++;
                    NewBehaviourScript.sinek[(int)where.x + 1][(int)where.y] = 1110000;

                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x + 1][(int)where.y] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x + 1 + 1][(int)where.y] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x + 1][(int)where.y + 1] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x + 1 + 1][(int)where.y + 1] = true;

                    NewBehaviourScript.vasarolIlyet(this.myId + 3, 0, 1, 0, 0);
                    if (NewBehaviourScript.epuletek[(int)where.x + 1][(int)where.y] >= 2000000 && NewBehaviourScript.epuletek[(int)where.x + 1][(int)where.y] < 3000000) {
                        NewBehaviourScript.osszesMIKiirandoAdata[myId][9] -= NewBehaviourScript.mennyiAzAra(6, 1);
                        NewBehaviourScript.osszesMIKiirandoAdata[myId][10] -= NewBehaviourScript.mennyiAzAra(6, 1);
                    }
                    prt = 1;
                }
            } else {
                // On c itself the orientation is dir2 % 2.
                buszAllomasaim[allomasCount] = newbe.buszmegalloepitesfv(myId + 3, dir2 % 2, 3, (int)c.getPos().x, (int)c.getPos().y);
                allomasCount++;
                NewBehaviourScript.osszesMIKiirandoAdata[myId][7]++;
                prt = 1;
            }
        } else if (prt == 1) {
            where = getNearPos(c.getPos(), c.parent.getPos());
            // The depot takes side code where.z directly. On success every side code sets prt to
            // 2; on failure prt stays 1, so the next tile tries again.
            if (where.x != -1) {
                buszDepoim[buszDepoCount] = newbe.jelzoVagyDepoEpites(myId + 3, 2, (int)where.z, (int)where.x, (int)where.y);
                buszDepoCount++;

                if ((int)where.z == 0) {
                    NewBehaviourScript.sinek[(int)where.x][(int)where.y - 1] = 1110000;

                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x][(int)where.y - 1] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x + 1][(int)where.y - 1] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x][(int)where.y - 1 + 1] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x + 1][(int)where.y - 1 + 1] = true;

                    NewBehaviourScript.vasarolIlyet(this.myId + 3, 0, 1, 0, 0);
                    if (NewBehaviourScript.epuletek[(int)where.x][(int)where.y - 1] >= 2000000 && NewBehaviourScript.epuletek[(int)where.x][(int)where.y - 1] < 3000000) {
                        NewBehaviourScript.osszesMIKiirandoAdata[myId][9] -= NewBehaviourScript.mennyiAzAra(6, 1);
                        NewBehaviourScript.osszesMIKiirandoAdata[myId][10] -= NewBehaviourScript.mennyiAzAra(6, 1);
                    }
                    prt = 2;
                }
                if ((int)where.z == 1) {
                    NewBehaviourScript.sinek[(int)where.x + 1][(int)where.y] = 1110000;

                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x + 1][(int)where.y] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x + 1 + 1][(int)where.y] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x + 1][(int)where.y + 1] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x + 1 + 1][(int)where.y + 1] = true;

                    NewBehaviourScript.vasarolIlyet(this.myId + 3, 0, 1, 0, 0);
                    if (NewBehaviourScript.epuletek[(int)where.x + 1][(int)where.y] >= 2000000 && NewBehaviourScript.epuletek[(int)where.x + 1][(int)where.y] < 3000000) {
                        NewBehaviourScript.osszesMIKiirandoAdata[myId][9] -= NewBehaviourScript.mennyiAzAra(6, 1);
                        NewBehaviourScript.osszesMIKiirandoAdata[myId][10] -= NewBehaviourScript.mennyiAzAra(6, 1);
                    }
                    prt = 2;
                }
                if ((int)where.z == 2) {
                    NewBehaviourScript.sinek[(int)where.x][(int)where.y + 1] = 1110000;

                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x][(int)where.y + 1] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x + 1][(int)where.y + 1] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x][(int)where.y + 1 + 1] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x + 1][(int)where.y + 1 + 1] = true;

                    NewBehaviourScript.vasarolIlyet(this.myId + 3, 0, 1, 0, 0);
                    if (NewBehaviourScript.epuletek[(int)where.x][(int)where.y + 1] >= 2000000 && NewBehaviourScript.epuletek[(int)where.x][(int)where.y + 1] < 3000000) {
                        NewBehaviourScript.osszesMIKiirandoAdata[myId][9] -= NewBehaviourScript.mennyiAzAra(6, 1);
                        NewBehaviourScript.osszesMIKiirandoAdata[myId][10] -= NewBehaviourScript.mennyiAzAra(6, 1);
                    }
                    prt = 2;
                }
                if ((int)where.z == 3) {
                    NewBehaviourScript.sinek[(int)where.x - 1][(int)where.y] = 1110000;

                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x - 1][(int)where.y] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x - 1 + 1][(int)where.y] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x - 1][(int)where.y + 1] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x - 1 + 1][(int)where.y + 1] = true;

                    NewBehaviourScript.vasarolIlyet(this.myId + 3, 0, 1, 0, 0);
                    if (NewBehaviourScript.epuletek[(int)where.x - 1][(int)where.y] >= 2000000 && NewBehaviourScript.epuletek[(int)where.x - 1][(int)where.y] < 3000000) {
                        NewBehaviourScript.osszesMIKiirandoAdata[myId][9] -= NewBehaviourScript.mennyiAzAra(6, 1);
                        NewBehaviourScript.osszesMIKiirandoAdata[myId][10] -= NewBehaviourScript.mennyiAzAra(6, 1);
                    }
                    prt = 2;
                }
            }
        }
        // Road on n: 1100000 when n is straight along x between c and n.parent, 1010000 when
        // straight along y, 1110000 at turns. The example c (9, 5), n (10, 5), n.parent (11, 5)
        // gives 1100000.
        if (n.parent != null) {
            i = (int)n.getPos().x - (int)c.getPos().x;
            j = (int)n.getPos().y - (int)c.getPos().y;
            k = (int)n.getPos().x - (int)n.parent.getPos().x;
            l = (int)n.getPos().y - (int)n.parent.getPos().y;

            if (i + k == 0 && i != 0 && j == 0 && l == 0) {
                NewBehaviourScript.sinek[(int)n.getPos().x][(int)n.getPos().y] = 1100000;

                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x][(int)n.getPos().y] = true;
                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x + 1][(int)n.getPos().y] = true;
                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x][(int)n.getPos().y + 1] = true;
                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x + 1][(int)n.getPos().y + 1] = true;

                NewBehaviourScript.vasarolIlyet(this.myId + 3, 0, 1, 0, 0);
                if (NewBehaviourScript.epuletek[(int)n.getPos().x][(int)n.getPos().y] >= 2000000 && NewBehaviourScript.epuletek[(int)n.getPos().x][(int)n.getPos().y] < 3000000) {
                    NewBehaviourScript.osszesMIKiirandoAdata[myId][9] -= NewBehaviourScript.mennyiAzAra(6, 1);
                    NewBehaviourScript.osszesMIKiirandoAdata[myId][10] -= NewBehaviourScript.mennyiAzAra(6, 1);
                }
            }
            else if (j + l == 0 && j != 0 && i == 0 && k == 0) {
                NewBehaviourScript.sinek[(int)n.getPos().x][(int)n.getPos().y] = 1010000;

                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x][(int)n.getPos().y] = true;
                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x + 1][(int)n.getPos().y] = true;
                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x][(int)n.getPos().y + 1] = true;
                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x + 1][(int)n.getPos().y + 1] = true;

                NewBehaviourScript.vasarolIlyet(this.myId + 3, 0, 1, 0, 0);
                if (NewBehaviourScript.epuletek[(int)n.getPos().x][(int)n.getPos().y] >= 2000000 && NewBehaviourScript.epuletek[(int)n.getPos().x][(int)n.getPos().y] < 3000000) {
                    NewBehaviourScript.osszesMIKiirandoAdata[myId][9] -= NewBehaviourScript.mennyiAzAra(6, 1);
                    NewBehaviourScript.osszesMIKiirandoAdata[myId][10] -= NewBehaviourScript.mennyiAzAra(6, 1);
                }
            } else {
                NewBehaviourScript.sinek[(int)n.getPos().x][(int)n.getPos().y] = 1110000;

                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x][(int)n.getPos().y] = true;
                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x + 1][(int)n.getPos().y] = true;
                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x][(int)n.getPos().y + 1] = true;
                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x + 1][(int)n.getPos().y + 1] = true;

                NewBehaviourScript.vasarolIlyet(this.myId + 3, 0, 1, 0, 0);
                if (NewBehaviourScript.epuletek[(int)n.getPos().x][(int)n.getPos().y] >= 2000000 && NewBehaviourScript.epuletek[(int)n.getPos().x][(int)n.getPos().y] < 3000000) {
                    NewBehaviourScript.osszesMIKiirandoAdata[myId][9] -= NewBehaviourScript.mennyiAzAra(6, 1);
                    NewBehaviourScript.osszesMIKiirandoAdata[myId][10] -= NewBehaviourScript.mennyiAzAra(6, 1);
                }
            }
            NewBehaviourScript.kieEzASzarItt[(int)n.getPos().x][(int)n.getPos().y] = (short)(myId + 3);
            if (NewBehaviourScript.epuletek[(int)n.getPos().x][(int)n.getPos().y] >= 2000000 && NewBehaviourScript.epuletek[(int)n.getPos().x][(int)n.getPos().y] < 3000000) {
                NewBehaviourScript.epuletek[(int)n.getPos().x][(int)n.getPos().y] = 0;
            }
        } else if (c != null) {
            // n is the start node: it gets 1110000 when the last step runs across the axis of the
            // start way out, given by dir1 parity, mirroring the prt 0 case at the other end.
            if ((dir1 % 2) == 1) {
                if (c.getPos().x != n.getPos().x) {
                    NewBehaviourScript.sinek[(int)n.getPos().x][(int)n.getPos().y] = 1110000;

                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x][(int)n.getPos().y] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x + 1][(int)n.getPos().y] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x][(int)n.getPos().y + 1] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x + 1][(int)n.getPos().y + 1] = true;

                    NewBehaviourScript.vasarolIlyet(this.myId + 3, 0, 1, 0, 0);
                    if (NewBehaviourScript.epuletek[(int)n.getPos().x][(int)n.getPos().y] >= 2000000 && NewBehaviourScript.epuletek[(int)n.getPos().x][(int)n.getPos().y] < 3000000) {
                        NewBehaviourScript.osszesMIKiirandoAdata[myId][9] -= NewBehaviourScript.mennyiAzAra(6, 1);
                        NewBehaviourScript.osszesMIKiirandoAdata[myId][10] -= NewBehaviourScript.mennyiAzAra(6, 1);
                    }
                }
            } else if ((dir1 % 2) == 0) {
                if (c.getPos().y != n.getPos().y) {
                    NewBehaviourScript.sinek[(int)n.getPos().x][(int)n.getPos().y] = 1110000;

                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x][(int)n.getPos().y] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x + 1][(int)n.getPos().y] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x][(int)n.getPos().y + 1] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)n.getPos().x + 1][(int)n.getPos().y + 1] = true;

                    NewBehaviourScript.vasarolIlyet(this.myId + 3, 0, 1, 0, 0);
                    if (NewBehaviourScript.epuletek[(int)n.getPos().x][(int)n.getPos().y] >= 2000000 && NewBehaviourScript.epuletek[(int)n.getPos().x][(int)n.getPos().y] < 3000000) {
                        NewBehaviourScript.osszesMIKiirandoAdata[myId][9] -= NewBehaviourScript.mennyiAzAra(6, 1);
                        NewBehaviourScript.osszesMIKiirandoAdata[myId][10] -= NewBehaviourScript.mennyiAzAra(6, 1);
                    }
                }
            }

            NewBehaviourScript.kieEzASzarItt[(int)n.getPos().x][(int)n.getPos().y] = (short)(myId + 3);

            if (NewBehaviourScript.epuletek[(int)n.getPos().x][(int)n.getPos().y] >= 2000000 && NewBehaviourScript.epuletek[(int)n.getPos().x][(int)n.getPos().y] < 3000000) {
                NewBehaviourScript.epuletek[(int)n.getPos().x][(int)n.getPos().y] = 0;
            }
            // A start tile carrying 1110000 gets its stop beside the path; getNearPos is called
            // around c, skipping n. Otherwise the stop goes on n with orientation dir1 % 2.
            if (NewBehaviourScript.sinek[(int)n.getPos().x][(int)n.getPos().y] == 1110000) {
                where = getNearPos(c.getPos(), c.parent.getPos());
                if (where.x == -1) {
                } else if ((int)where.z == 0) {
                    buszAllomasaim[allomasCount] = newbe.buszmegalloepitesfv(myId + 3, 5, 3, (int)where.x, (int)where.y);
                    allomasCount++;
                    NewBehaviourScript.osszesMIKiirandoAdata[myId][7]++;
                    NewBehaviourScript.sinek[(int)where.x][(int)where.y - 1] = 1110000;

                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x][(int)where.y - 1] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x + 1][(int)where.y - 1] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x][(int)where.y - 1 + 1] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x + 1][(int)where.y - 1 + 1] = true;

                    NewBehaviourScript.vasarolIlyet(this.myId + 3, 0, 1, 0, 0);
                    if (NewBehaviourScript.epuletek[(int)where.x][(int)where.y - 1] >= 2000000 && NewBehaviourScript.epuletek[(int)where.x][(int)where.y - 1] < 3000000) {
                        NewBehaviourScript.osszesMIKiirandoAdata[myId][9] -= NewBehaviourScript.mennyiAzAra(6, 1);
                        NewBehaviourScript.osszesMIKiirandoAdata[myId][10] -= NewBehaviourScript.mennyiAzAra(6, 1);
                    }
                } else if ((int)where.z == 2) {
                    buszAllomasaim[allomasCount] = newbe.buszmegalloepitesfv(myId + 3, 3, 3, (int)where.x, (int)where.y);
                    allomasCount++;
                    NewBehaviourScript.osszesMIKiirandoAdata[myId][7]++;
                    NewBehaviourScript.sinek[(int)where.x][(int)where.y + 1] = 1110000;

                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x][(int)where.y + 1] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x + 1][(int)where.y + 1] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x][(int)where.y + 1 + 1] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x + 1][(int)where.y + 1 + 1] = true;

                    NewBehaviourScript.vasarolIlyet(this.myId + 3, 0, 1, 0, 0);
                    if (NewBehaviourScript.epuletek[(int)where.x][(int)where.y + 1] >= 2000000 && NewBehaviourScript.epuletek[(int)where.x][(int)where.y + 1] < 3000000) {
                        NewBehaviourScript.osszesMIKiirandoAdata[myId][9] -= NewBehaviourScript.mennyiAzAra(6, 1);
                        NewBehaviourScript.osszesMIKiirandoAdata[myId][10] -= NewBehaviourScript.mennyiAzAra(6, 1);
                    }
                } else if ((int)where.z == 3) {
                    buszAllomasaim[allomasCount] = newbe.buszmegalloepitesfv(myId + 3, 4, 3, (int)where.x, (int)where.y);
                    allomasCount++;
                    NewBehaviourScript.osszesMIKiirandoAdata[myId][7]++;
                    NewBehaviourScript.sinek[(int)where.x - 1][(int)where.y] = 1110000;

                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x - 1][(int)where.y] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x - 1 + 1][(int)where.y] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x - 1][(int)where.y + 1] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x - 1 + 1][(int)where.y + 1] = true;

                    NewBehaviourScript.vasarolIlyet(this.myId + 3, 0, 1, 0, 0);
                    if (NewBehaviourScript.epuletek[(int)where.x - 1][(int)where.y] >= 2000000 && NewBehaviourScript.epuletek[(int)where.x - 1][(int)where.y] < 3000000) {
                        NewBehaviourScript.osszesMIKiirandoAdata[myId][9] -= NewBehaviourScript.mennyiAzAra(6, 1);
                        NewBehaviourScript.osszesMIKiirandoAdata[myId][10] -= NewBehaviourScript.mennyiAzAra(6, 1);
                    }
                } else if ((int)where.z == 1) {
                    buszAllomasaim[allomasCount] = newbe.buszmegalloepitesfv(myId + 3, 2, 3, (int)where.x, (int)where.y);
                    allomasCount++;
                    NewBehaviourScript.osszesMIKiirandoAdata[myId][7]++;
                    NewBehaviourScript.sinek[(int)where.x + 1][(int)where.y] = 1110000;

                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x + 1][(int)where.y] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x + 1 + 1][(int)where.y] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x + 1][(int)where.y + 1] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)where.x + 1 + 1][(int)where.y + 1] = true;

                    NewBehaviourScript.vasarolIlyet(this.myId + 3, 0, 1, 0, 0);
                    if (NewBehaviourScript.epuletek[(int)where.x + 1][(int)where.y] >= 2000000 && NewBehaviourScript.epuletek[(int)where.x + 1][(int)where.y] < 3000000) {
                        NewBehaviourScript.osszesMIKiirandoAdata[myId][9] -= NewBehaviourScript.mennyiAzAra(6, 1);
                        NewBehaviourScript.osszesMIKiirandoAdata[myId][10] -= NewBehaviourScript.mennyiAzAra(6, 1);
                    }
                }
            } else {
                buszAllomasaim[allomasCount] = newbe.buszmegalloepitesfv(myId + 3, dir1 % 2, 3, (int)n.getPos().x, (int)n.getPos().y);
                allomasCount++;
                NewBehaviourScript.osszesMIKiirandoAdata[myId][7]++;
            }
            // A bus is bought only when the last depot index and the last two stop indices are
            // valid, that is not -1; it runs between the last two stops built.
            if (buszDepoCount > 0 && buszDepoim[buszDepoCount - 1] > -1) {
                if (allomasCount > 1 && buszAllomasaim[allomasCount - 2] > -1 && buszAllomasaim[allomasCount - 1] > -1) {
                    BuyNewBus(NewBehaviourScript.depok[buszDepoim[buszDepoCount - 1]].position, this.buszAllomasaim[allomasCount - 2], this.buszAllomasaim[allomasCount - 1]);
                }
            }
        }
    }

    /// <summary>
    /// Looks for an unserved town within minTavolsagKetRepterKozott of town which and routes a road
    /// between their way-out tiles. Returns 0 when which is -1, or when there is no neighbour and
    /// no stops could be built inside which; 2 when stops, a depot and a bus were built inside
    /// which alone; 1 otherwise, with doTheSearch false only when AStarAB found a path.
    /// </summary>
    public int searchToTown(int which) {
        if (which == -1) {
            return 0;
        }

        // closest starts at 0 and index at 1000000; index still at 1000000 after the scan means no
        // neighbour qualified.
        int i = 0;
        int closest = 0;
        int index = 1000000;
        int tav;
        bool alreadyChecked;
        int xy;

        // Walks varosokTombje up to its first null entry.
        while (NewBehaviourScript.varosokTombje[i] != null) {
            if (i != which) {
                alreadyChecked = false;

                // For every town other than which, a value of aiBuszVane in -999..-1 moves one
                // step toward 0 on each scan; -1000 is never counted up here.
                if (NewBehaviourScript.varosokTombje[i].aiBuszVane[myId] > -1000 &&
                NewBehaviourScript.varosokTombje[i].aiBuszVane[myId] < 0) {
                    NewBehaviourScript.varosokTombje[i].aiBuszVane[myId]++;
                }

                // Neighbours already tried in earlier calls are skipped. wasClosest has 32
                // entries, and nextClosest goes up by one per call until it is reset below or
                // the list is full.
                for (xy = 0; xy <= nextClosest; xy++) {
                    if (wasClosest[xy] == i) {
                        alreadyChecked = true;
                    }
                }
                if (alreadyChecked == false) {
                    tav = (int)Vector3.Distance(NewBehaviourScript.varosokTombje[which].pos, NewBehaviourScript.varosokTombje[i].pos);
                    // A candidate must lie under the distance limit and closer than the best so
                    // far, and both it and which must have aiBuszVane 0 for this AI. Example:
                    // towns at distances 80 and 60 give 60, while one at 120 is ignored.
                    if (tav < minTavolsagKetRepterKozott && index > tav &&
                    NewBehaviourScript.varosokTombje[i].aiBuszVane[myId] == 0 &&
                    NewBehaviourScript.varosokTombje[which].aiBuszVane[myId] == 0) {
                        index = tav;
                        closest = i;
                        wayOutMod = -1;
                    }
                }
            }
            i++;
        }
        // Appends the pick to the ring, wrapping after 32 entries; with no candidate the appended
        // pick is 0.
        if (nextClosest == wasClosest.Length - 1) {
            nextClosest = -1;
        }
        nextClosest++;
        wasClosest[nextClosest] = closest;
        // No neighbour: the ring is cleared, which is marked -1000 so neither town search picks it
        // again, and stops are tried on two sides of the same town.
        if (index == 1000000) {
            for (xy = 0; xy < 32; xy++) {
                wasClosest[xy] = 0;
            }
            nextClosest = -1;
            wayOutMod = -1;
            NewBehaviourScript.varosokTombje[which].aiBuszVane[myId] = -1000;

            Vector2 p1 = new Vector2(-1, -1);
            Vector2 p2 = new Vector2(-1, -1);
            int randomChecker = -1;
            int randomCheckerH = -1;
            int randomCheckerH2 = -1;
            //valtoztathato
            p1 = findTownsWayOut(NewBehaviourScript.varosokTombje[which].pos, which, 2, false);
            // A way out counts only when findTownsWayOut succeeded and the tile is free and flat.
            if (p1 != Vector2.zero && checkFreeTile(new Vector2((int)p1.x, (int)p1.y), 0, 0)) {
                randomChecker = 2;
                // Depot room on side 2: the tile toward -x must be free, and so must one of its
                // neighbours along y.
                if (checkFreeTile(new Vector2((int)p1.x - 1, (int)p1.y), 0, 0)) {
                    //valtoztathato
                    if (checkFreeTile(new Vector2((int)p1.x - 1, (int)p1.y + 1), 0, 0) ||
                    checkFreeTile(new Vector2((int)p1.x - 1, (int)p1.y - 1), 0, 0)) {
                        randomCheckerH2 = 2;
                    }
                }
            }
            if (randomChecker == -1) {
                //valtoztathato
                p1 = findTownsWayOut(NewBehaviourScript.varosokTombje[which].pos, which, 1, false);
                if (p1 != Vector2.zero && checkFreeTile(new Vector2((int)p1.x, (int)p1.y), 0, 0)) {
                    randomChecker = 1;
                    if (randomCheckerH2 == -1) {
                        if (checkFreeTile(new Vector2((int)p1.x, (int)p1.y + 1), 0, 0)) {
                            if (checkFreeTile(new Vector2((int)p1.x - 1, (int)p1.y + 1), 0, 0) ||
                            checkFreeTile(new Vector2((int)p1.x + 1, (int)p1.y + 1), 0, 0)) {
                                randomCheckerH2 = 1;
                            }
                        }
                    }
                }
            }
            if (randomChecker == -1) {
                //valtoztathato
                p1 = findTownsWayOut(NewBehaviourScript.varosokTombje[which].pos, which, 3, false);
                if (p1 != Vector2.zero && checkFreeTile(new Vector2((int)p1.x, (int)p1.y), 0, 0)) {
                    randomChecker = 3;
                    if (randomCheckerH2 == -1) {
                        if (checkFreeTile(new Vector2((int)p1.x, (int)p1.y - 1), 0, 0)) {
                            if (checkFreeTile(new Vector2((int)p1.x - 1, (int)p1.y - 1), 0, 0) ||
                            checkFreeTile(new Vector2((int)p1.x + 1, (int)p1.y - 1), 0, 0)) {
                                randomCheckerH2 = 3;
                            }
                        }
                    }
                }
            }
            // Second stop p2 from side 0, else side 1 or side 3 when p1 did not already take that
            // side.
            if (randomChecker != -1) {
                if (randomChecker != 0) {
                    //valtoztathato
                    p2 = findTownsWayOut(NewBehaviourScript.varosokTombje[which].pos, which, 0, false);
                    if (p2 != Vector2.zero && checkFreeTile(new Vector2((int)p2.x, (int)p2.y), 0, 0)) {
                        randomCheckerH = 0;
                        if (checkFreeTile(new Vector2((int)p2.x + 1, (int)p2.y), 0, 0)) {
                            if (checkFreeTile(new Vector2((int)p2.x + 1, (int)p2.y + 1), 0, 0) ||
                            checkFreeTile(new Vector2((int)p2.x + 1, (int)p2.y - 1), 0, 0)) {
                                randomCheckerH2 = 0;
                            }
                        }
                    }
                }
                if (randomCheckerH == -1 && randomChecker != 1) {
                    //valtoztathato
                    p2 = findTownsWayOut(NewBehaviourScript.varosokTombje[which].pos, which, 1, false);
                    if (p2 != Vector2.zero && checkFreeTile(new Vector2((int)p2.x, (int)p2.y), 0, 0)) {
                        randomCheckerH = 1;
                        if (randomCheckerH2 == -1) {
                            if (checkFreeTile(new Vector2((int)p2.x, (int)p2.y + 1), 0, 0)) {
                                if (checkFreeTile(new Vector2((int)p2.x - 1, (int)p2.y + 1), 0, 0) ||
                                checkFreeTile(new Vector2((int)p2.x + 1, (int)p2.y + 1), 0, 0)) {
                                    randomCheckerH2 = 1;
                                }
                            }
                        }
                    }
                }
                if (randomCheckerH == -1 && randomChecker != 3) {
                    //valtoztathato
                    p2 = findTownsWayOut(NewBehaviourScript.varosokTombje[which].pos, which, 3, false);
                    if (p2 != Vector2.zero && checkFreeTile(new Vector2((int)p2.x, (int)p2.y), 0, 0)) {
                        randomCheckerH = 3;
                        if (randomCheckerH2 == -1) {
                            if (checkFreeTile(new Vector2((int)p2.x, (int)p2.y - 1), 0, 0)) {
                                if (checkFreeTile(new Vector2((int)p2.x - 1, (int)p2.y - 1), 0, 0) ||
                                checkFreeTile(new Vector2((int)p2.x + 1, (int)p2.y - 1), 0, 0)) {
                                    randomCheckerH2 = 3;
                                }
                            }
                        }
                    }
                }
            }
            // All three results are needed: two stop sides and one depot side.
            if (randomChecker >= 0 && randomCheckerH >= 0 && randomCheckerH2 >= 0) {
                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)p1.x][(int)p1.y] = true;
                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)p1.x + 1][(int)p1.y] = true;
                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)p1.x][(int)p1.y + 1] = true;
                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)p1.x + 1][(int)p1.y + 1] = true;

                NewBehaviourScript.kieEzASzarItt[(int)p1.x][(int)p1.y] = (short)(myId + 3);

                // Stop tiles lose any epuletek value in 2000000..2999999 here without a charge.
                if (NewBehaviourScript.epuletek[(int)p1.x][(int)p1.y] >= 2000000 && NewBehaviourScript.epuletek[(int)p1.x][(int)p1.y] < 3000000) {
                    NewBehaviourScript.epuletek[(int)p1.x][(int)p1.y] = 0;
                }

                NewBehaviourScript.kieEzASzarItt[(int)p2.x][(int)p2.y] = (short)(myId + 3);

                if (NewBehaviourScript.epuletek[(int)p2.x][(int)p2.y] >= 2000000 && NewBehaviourScript.epuletek[(int)p2.x][(int)p2.y] < 3000000) {
                    NewBehaviourScript.epuletek[(int)p2.x][(int)p2.y] = 0;
                }

                // Stop orientation is the side code parity, 0 for the x sides and 1 for the y
                // sides.
                buszAllomasaim[allomasCount] = newbe.buszmegalloepitesfv(myId + 3, randomChecker % 2, 3, (int)p1.x, (int)p1.y);
                allomasCount++;
                // Each changed tile is reported to GenerateLevel with this AI's id.
                GenerateLevel.ittValtoztatottValamitAzMIEsEzertModositaniKellAMinimapet(p1, false, this.myId);

                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)p2.x][(int)p2.y] = true;
                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)p2.x + 1][(int)p2.y] = true;
                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)p2.x][(int)p2.y + 1] = true;
                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)p2.x + 1][(int)p2.y + 1] = true;

                NewBehaviourScript.kieEzASzarItt[(int)p2.x][(int)p2.y] = (short)(myId + 3);
                if (NewBehaviourScript.epuletek[(int)p2.x][(int)p2.y] >= 2000000 && NewBehaviourScript.epuletek[(int)p2.x][(int)p2.y] < 3000000) {
                    NewBehaviourScript.epuletek[(int)p2.x][(int)p2.y] = 0;
                }
                buszAllomasaim[allomasCount] = newbe.buszmegalloepitesfv(myId + 3, randomCheckerH % 2, 3, (int)p2.x, (int)p2.y);
                allomasCount++;
                GenerateLevel.ittValtoztatottValamitAzMIEsEzertModositaniKellAMinimapet(p2, false, this.myId);
                // Both stop tiles get 1110000 after the stops are built.
                NewBehaviourScript.sinek[(int)p1.x][(int)p1.y] = 1110000;
                NewBehaviourScript.sinek[(int)p2.x][(int)p2.y] = 1110000;
                // The depot is built beside the stop whose side passed the depot test: p1 is
                // replaced by p2 when randomCheckerH equals the recorded side. One extra tile
                // beside that stop gets 1110000 and this AI's ownership.
                switch (randomCheckerH2) {
                case 0:
                    if (randomCheckerH == 0) {
                        p1 = p2;
                    }
                    if (checkFreeTile(new Vector2((int)p1.x + 1, (int)p1.y + 1), 0, 0)) {
                        buszDepoim[buszDepoCount] = newbe.jelzoVagyDepoEpites(myId + 3, 2, 0, (int)p1.x + 1, (int)p1.y + 1);
                    } else {
                        buszDepoim[buszDepoCount] = newbe.jelzoVagyDepoEpites(myId + 3, 2, 2, (int)p1.x + 1, (int)p1.y - 1);
                    }
                    buszDepoCount++;

                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)p1.x + 1 + 1][(int)p1.y] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)p1.x + 1][(int)p1.y + 1] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)p1.x + 1 + 1][(int)p1.y + 1] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)p1.x][(int)p1.y + 1] = true;

                    NewBehaviourScript.kieEzASzarItt[(int)p1.x + 1][(int)p1.y] = (short)(myId + 3);
                    if (NewBehaviourScript.epuletek[(int)p1.x + 1][(int)p1.y] >= 2000000 && NewBehaviourScript.epuletek[(int)p1.x + 1][(int)p1.y] < 3000000) {
                        NewBehaviourScript.epuletek[(int)p1.x + 1][(int)p1.y] = 0;
                    }

                    NewBehaviourScript.sinek[(int)p1.x + 1][(int)p1.y] = 1110000;
                    GenerateLevel.ittValtoztatottValamitAzMIEsEzertModositaniKellAMinimapet(new Vector2((int)p1.x + 1, (int)p1.y), false, this.myId);
                    break;
                case 1:
                    if (randomCheckerH == 1) {
                        p1 = p2;
                    }
                    if (checkFreeTile(new Vector2((int)p1.x + 1, (int)p1.y + 1), 0, 0)) {
                        buszDepoim[buszDepoCount] = newbe.jelzoVagyDepoEpites(myId + 3, 2, 3, (int)p1.x + 1, (int)p1.y + 1);
                    } else {
                        buszDepoim[buszDepoCount] = newbe.jelzoVagyDepoEpites(myId + 3, 2, 1, (int)p1.x - 1, (int)p1.y + 1);
                    }
                    buszDepoCount++;

                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)p1.x + 1][(int)p1.y + 1] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)p1.x + 1][(int)p1.y + 1 + 1] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)p1.x][(int)p1.y + 1 + 1] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)p1.x][(int)p1.y + 1 + 1] = true;

                    NewBehaviourScript.kieEzASzarItt[(int)p1.x][(int)p1.y + 1] = (short)(myId + 3);
                    if (NewBehaviourScript.epuletek[(int)p1.x][(int)p1.y + 1] >= 2000000 && NewBehaviourScript.epuletek[(int)p1.x][(int)p1.y + 1] < 3000000) {
                        NewBehaviourScript.epuletek[(int)p1.x][(int)p1.y + 1] = 0;
                    }

                    NewBehaviourScript.sinek[(int)p1.x][(int)p1.y + 1] = 1110000;
                    GenerateLevel.ittValtoztatottValamitAzMIEsEzertModositaniKellAMinimapet(new Vector2((int)p1.x, (int)p1.y + 1), false, this.myId);
                    break;
                case 2:
                    if (randomCheckerH == 2) {
                        p1 = p2;
                    }
                    if (checkFreeTile(new Vector2((int)p1.x - 1, (int)p1.y + 1), 0, 0)) {
                        buszDepoim[buszDepoCount] = newbe.jelzoVagyDepoEpites(myId + 3, 2, 0, (int)p1.x - 1, (int)p1.y + 1);
                    } else {
                        buszDepoim[buszDepoCount] = newbe.jelzoVagyDepoEpites(myId + 3, 2, 2, (int)p1.x - 1, (int)p1.y - 1);
                    }
                    buszDepoCount++;

                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)p1.x][(int)p1.y] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)p1.x][(int)p1.y + 1] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)p1.x - 1][(int)p1.y + 1] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)p1.x - 1][(int)p1.y] = true;

                    NewBehaviourScript.kieEzASzarItt[(int)p1.x - 1][(int)p1.y] = (short)(myId + 3);
                    if (NewBehaviourScript.epuletek[(int)p1.x - 1][(int)p1.y] >= 2000000 && NewBehaviourScript.epuletek[(int)p1.x - 1][(int)p1.y] < 3000000) {
                        NewBehaviourScript.epuletek[(int)p1.x - 1][(int)p1.y] = 0;
                    }

                    NewBehaviourScript.sinek[(int)p1.x - 1][(int)p1.y] = 1110000;
                    GenerateLevel.ittValtoztatottValamitAzMIEsEzertModositaniKellAMinimapet(new Vector2((int)p1.x - 1, (int)p1.y), false, this.myId);
                    break;
                case 3:
                    if (randomCheckerH == 3) {
                        p1 = p2;
                    }
                    if (checkFreeTile(new Vector2((int)p1.x + 1, (int)p1.y - 1), 0, 0)) {
                        buszDepoim[buszDepoCount] = newbe.jelzoVagyDepoEpites(myId + 3, 2, 3, (int)p1.x + 1, (int)p1.y - 1);
                    } else {
                        buszDepoim[buszDepoCount] = newbe.jelzoVagyDepoEpites(myId + 3, 2, 1, (int)p1.x - 1, (int)p1.y - 1);
                    }
                    buszDepoCount++;

                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)p1.x][(int)p1.y - 1] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)p1.x + 1][(int)p1.y - 1] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)p1.x][(int)p1.y] = true;
                    NewBehaviourScript.eztACsucsotNemValtoztathatjuk[(int)p1.x + 1][(int)p1.y] = true;
                    NewBehaviourScript.kieEzASzarItt[(int)p1.x][(int)p1.y - 1] = (short)(myId + 3);
                    if (NewBehaviourScript.epuletek[(int)p1.x][(int)p1.y - 1] >= 2000000 && NewBehaviourScript.epuletek[(int)p1.x][(int)p1.y - 1] < 3000000) {
                        NewBehaviourScript.epuletek[(int)p1.x][(int)p1.y - 1] = 0;
                    }

                    NewBehaviourScript.sinek[(int)p1.x][(int)p1.y - 1] = 1110000;
                    GenerateLevel.ittValtoztatottValamitAzMIEsEzertModositaniKellAMinimapet(new Vector2((int)p1.x, (int)p1.y - 1), false, this.myId);
                    break;
                }

                // Buys a bus between the two stops just built when the depot index is valid.
                if (buszDepoim[buszDepoCount - 1] > -1) {
                    BuyNewBus(NewBehaviourScript.depok[buszDepoim[buszDepoCount - 1]].position, this.buszAllomasaim[allomasCount - 2], this.buszAllomasaim[allomasCount - 1]);
                }
                // Marks which as served and returns 2, which Ai_Update turns into canIBuy -11, so
                // no path is priced or built.
                NewBehaviourScript.varosokTombje[which].aiBuszVane[myId] = 1;
                doTheSearch = false;
                return 2;
            } else {
                return 0;
            }
        } else {
            // Side choice by the larger offset: closest leaves toward which (dir1) and which
            // leaves toward closest (dir2). Example: closest at (40, 100) and which at (100, 110)
            // give x = -60 and y = -10, so dir1 = 0 (+x) and dir2 = 2 (-x).
            this.dir1 = 0;
            this.dir2 = 0;
            float x = NewBehaviourScript.varosokTombje[closest].pos.x - NewBehaviourScript.varosokTombje[which].pos.x;
            float y = NewBehaviourScript.varosokTombje[closest].pos.y - NewBehaviourScript.varosokTombje[which].pos.y;
            if (Mathf.Abs(x) > Mathf.Abs(y)) {
                if (x < 0) {
                    this.dir1 = 0;//d1
                    this.dir2 = 2;//d2
                } else {
                    this.dir1 = 2;
                    this.dir2 = 0;
                }
            } else if (Mathf.Abs(x) <= Mathf.Abs(y)) {
                if (y < 0) {
                    this.dir1 = 1;
                    this.dir2 = 3;
                } else {
                    this.dir1 = 3;
                    this.dir2 = 1;
                }
            }
            // prt must be 0 before the path is built so that putRoadTrack places the first stop.
            prt = 0;

            // The path starts at the closest town's way out and ends at the way out of which, the
            // end where wayOutMod may turn the side.
            if (AStarAB(findTownsWayOut(NewBehaviourScript.varosokTombje[closest].pos, closest, this.dir1, false),
            findTownsWayOut(NewBehaviourScript.varosokTombje[which].pos, which, this.dir2, true)) == true) {
                NewBehaviourScript.varosokTombje[which].aiBuszVane[myId] = 1;
                NewBehaviourScript.varosokTombje[closest].aiBuszVane[myId] = 1;
                doTheSearch = false;
            } else {
                // On failure wayOutMod steps -1, 0, 1 and back to -1. doTheSearch stays true, so
                // Ai_Update runs the search again on its next turn, and the ring then excludes the
                // neighbour just tried.
                wayOutMod++;
                if (wayOutMod == 2) {
                    wayOutMod = -1;
                }
                return 1;
            }
        }
        return 1;
    }

    /// <summary>
    /// Picks a random factory pair from osszetartozoGyarakTombIndexei that can trade, finds a
    /// station place near each factory with checkFreeTilesNear, and runs AStarAB between them. On
    /// success both factories are marked for this AI, myHP holds the pair and the destination place
    /// is returned; otherwise (-1, -1, -1).
    /// </summary>
    public Vector3 searchToFactories() {
        int maxHP = Varosok.hanyadikPar;//valtoztathato
        int randomize = UnityEngine.Random.Range(0, maxHP);
        bool b = true;
        // b turns false when one factory of the pair has mitTermelAGyarTipus true for a good index
        // that the other has mitFogadAGyarTipus true for, and the first one's termeles of that
        // good is above 0, in either direction.
        for (int i = 0; i < VelroVex.Factory.mitTermelAGyarTipus[0].Length && b != false; i++) {
            if ((VelroVex.Factory.mitTermelAGyarTipus[NewBehaviourScript.gyarakTombje[NewBehaviourScript.osszetartozoGyarakTombIndexei[randomize][0]].type][i]
            && VelroVex.Factory.mitFogadAGyarTipus[NewBehaviourScript.gyarakTombje[NewBehaviourScript.osszetartozoGyarakTombIndexei[randomize][1]].type][i]
            && NewBehaviourScript.gyarakTombje[NewBehaviourScript.osszetartozoGyarakTombIndexei[randomize][0]].termeles[i] > 0) ||
            (VelroVex.Factory.mitTermelAGyarTipus[NewBehaviourScript.gyarakTombje[NewBehaviourScript.osszetartozoGyarakTombIndexei[randomize][1]].type][i]
            && VelroVex.Factory.mitFogadAGyarTipus[NewBehaviourScript.gyarakTombje[NewBehaviourScript.osszetartozoGyarakTombIndexei[randomize][0]].type][i]
            && NewBehaviourScript.gyarakTombje[NewBehaviourScript.osszetartozoGyarakTombIndexei[randomize][1]].termeles[i] > 0)) {

                b = false;
            }
        }

        // Redraws up to 77 times while the pair is missing, its first factory already has a train
        // of this AI, either factory is of type 13, either factory is closed, or the pair cannot
        // trade.
        int safety = 0;
        while ((safety = safety + 1) < 78 &&
        (NewBehaviourScript.osszetartozoGyarakTombIndexei[randomize][0] == -1 ||
        NewBehaviourScript.gyarakTombje[NewBehaviourScript.osszetartozoGyarakTombIndexei[randomize][0]].aiVonatVane[myId] != 0 ||
        NewBehaviourScript.gyarakTombje[NewBehaviourScript.osszetartozoGyarakTombIndexei[randomize][0]].type == 13 ||
        NewBehaviourScript.gyarakTombje[NewBehaviourScript.osszetartozoGyarakTombIndexei[randomize][1]].type == 13 ||
        NewBehaviourScript.gyarakTombje[NewBehaviourScript.osszetartozoGyarakTombIndexei[randomize][0]].bezarteAGyar ||
        NewBehaviourScript.gyarakTombje[NewBehaviourScript.osszetartozoGyarakTombIndexei[randomize][1]].bezarteAGyar || b)) {

            randomize = UnityEngine.Random.Range(0, maxHP);
            b = true;
            for (int i = 0; i < VelroVex.Factory.mitTermelAGyarTipus[0].Length && b != false; i++) {
                if ((VelroVex.Factory.mitTermelAGyarTipus[NewBehaviourScript.gyarakTombje[NewBehaviourScript.osszetartozoGyarakTombIndexei[randomize][0]].type][i]
                && VelroVex.Factory.mitFogadAGyarTipus[NewBehaviourScript.gyarakTombje[NewBehaviourScript.osszetartozoGyarakTombIndexei[randomize][1]].type][i]
                && NewBehaviourScript.gyarakTombje[NewBehaviourScript.osszetartozoGyarakTombIndexei[randomize][0]].termeles[i] > 0) ||
                (VelroVex.Factory.mitTermelAGyarTipus[NewBehaviourScript.gyarakTombje[NewBehaviourScript.osszetartozoGyarakTombIndexei[randomize][1]].type][i]
                && VelroVex.Factory.mitFogadAGyarTipus[NewBehaviourScript.gyarakTombje[NewBehaviourScript.osszetartozoGyarakTombIndexei[randomize][0]].type][i]
                && NewBehaviourScript.gyarakTombje[NewBehaviourScript.osszetartozoGyarakTombIndexei[randomize][1]].termeles[i] > 0)) {

                    b = false;
                }
            }
        }
        // Same side choice as in searchToTown, from the x and y difference of the two factory
        // positions.
        if (safety < 78) {
            this.dir1 = 0;
            this.dir2 = 0;
            float x = NewBehaviourScript.gyarakTombje[NewBehaviourScript.osszetartozoGyarakTombIndexei[randomize][0]].pos.x -
            NewBehaviourScript.gyarakTombje[NewBehaviourScript.osszetartozoGyarakTombIndexei[randomize][1]].pos.x;
            float y = NewBehaviourScript.gyarakTombje[NewBehaviourScript.osszetartozoGyarakTombIndexei[randomize][0]].pos.y -
            NewBehaviourScript.gyarakTombje[NewBehaviourScript.osszetartozoGyarakTombIndexei[randomize][1]].pos.y;

            if (Mathf.Abs(x) > Mathf.Abs(y)) {
                if (x < 0) {
                    this.dir1 = 0;
                    this.dir2 = 2;
                } else {
                    this.dir1 = 2;
                    this.dir2 = 0;
                }
            } else if (Mathf.Abs(x) <= Mathf.Abs(y)) {
                if (y < 0) {
                    this.dir1 = 1;
                    this.dir2 = 3;
                } else {
                    this.dir1 = 3;
                    this.dir2 = 1;
                }
            }

            Vector3 one = NewBehaviourScript.gyarakTombje[NewBehaviourScript.osszetartozoGyarakTombIndexei[randomize][0]].pos;
            Vector3 two = NewBehaviourScript.gyarakTombje[NewBehaviourScript.osszetartozoGyarakTombIndexei[randomize][1]].pos;

            int p1px = 0;
            int p1py = 0;
            int p2px = 0;
            int p2py = 0;

            switch (this.dir1) {
            case 0:
                p1px = 7;
                p1py = 3;
                break;
            case 1:
                p1px = 3;
                p1py = 7;
                break;
            case 2:
                p1px = -7;
                p1py = 3;
                break;
            case 3:
                p1px = 3;
                p1py = -7;
                break;
            }
            switch (this.dir2) {
            case 0:
                p2px = 7;
                p2py = 3;
                break;
            case 1:
                p2px = 3;
                p2py = 7;
                break;
            case 2:
                p2px = -7;
                p2py = 3;
                break;
            case 3:
                p2px = 3;
                p2py = -7;
                break;
            }
            // Each factory gets a cross-shaped place 6 wide and 6 high, searched within a band of
            // 5 starting on its side; the z of the result is the grid y.
            one = checkFreeTilesNear(new Vector2(one.x, one.z), 6 /*szélesség*/, 6 /*magasság*/, this.dir1, 5);
            two = checkFreeTilesNear(new Vector2(two.x, two.z), 6 /*szélesség*/, 6/*magasság*/, this.dir2, 5);

            // prt 0 makes putRailTrack build the station at the destination end first.
            prt = 0;
            if (one.x >= 0 && two.x >= 0 && AStarAB(new Vector2(one.x, one.z), new Vector2(two.x, two.z)) == true) {

                NewBehaviourScript.gyarakTombje[NewBehaviourScript.osszetartozoGyarakTombIndexei[randomize][0]].aiVonatVane[myId] = 1;
                NewBehaviourScript.gyarakTombje[NewBehaviourScript.osszetartozoGyarakTombIndexei[randomize][1]].aiVonatVane[myId] = 1;
                // myHP keeps the pair so BuyNewTrain can choose wagons for it.
                this.myHP = randomize;
                doTheSearch = false;
                // two is returned with x at least 0, which Ai_Update takes as success.
                return two;
            } else {
                this.myHP = -1;
                return new Vector3(-1, -1, -1);
            }
        } else {
            return new Vector3(-1, -1, -1);
        }
    }

    /// <summary>
    /// Builds a rail station at pos, with the same orientation arguments for sides 0 and 2 and for
    /// sides 1 and 3. When depois is false it also tries four depot spots beside the station in a
    /// fixed order; the first free and flat one gets a depot and a train running between the
    /// previous station and this one. If no spot is free only the station is built.
    /// </summary>
    public void stationAndDepoTrain(Vector2 pos, int d, bool depois) {

            switch((int) d){
            case 0:
                vonatAllomasaim[vonatAllomasCount] = newbe.vasutallomasMake(myId + 3, pos, 0, 2, 0, 12, 1, 1);

                vonatAllomasCount++;

                NewBehaviourScript.osszesMIKiirandoAdata[myId][7]++;
                if (depois == false) {
                    if (checkFreeTile(new Vector2((int)pos.x + 1, (int)pos.y + 1), 0, 0)) {
                        newbe.jelzoVagyDepoEpites(myId + 3, 11, 1, (int)pos.x + 1, (int)pos.y + 1);

                        // Uses the last two stations, so the route's first station must already
                        // exist; putRailTrack ensures this by building it on the route's first
                        // call.
                        BuyNewTrain(new Vector3(pos.x + 1, 0, pos.y + 1), this.vonatAllomasaim[vonatAllomasCount - 2], this.vonatAllomasaim[vonatAllomasCount - 1], null);
                    } else if (checkFreeTile(new Vector2((int)pos.x - 1, (int)pos.y + 1), 0, 0)) {
                        newbe.jelzoVagyDepoEpites(myId + 3, 11, 3, (int)pos.x - 1, (int)pos.y + 1);

                        BuyNewTrain(new Vector3(pos.x - 1, 0, pos.y + 1), this.vonatAllomasaim[vonatAllomasCount - 2], this.vonatAllomasaim[vonatAllomasCount - 1], null);
                    } else if (checkFreeTile(new Vector2((int)pos.x - 2, (int)pos.y + 1), 0, 0)) {
                        newbe.jelzoVagyDepoEpites(myId + 3, 11, 3, (int)pos.x - 2, (int)pos.y + 1);

                        BuyNewTrain(new Vector3(pos.x - 2, 0, pos.y + 1), this.vonatAllomasaim[vonatAllomasCount - 2], this.vonatAllomasaim[vonatAllomasCount - 1], null);
                    } else if (checkFreeTile(new Vector2((int)pos.x + 2, (int)pos.y + 1), 0, 0)) {
                        newbe.jelzoVagyDepoEpites(myId + 3, 11, 3, (int)pos.x + 2, (int)pos.y + 1);

                        BuyNewTrain(new Vector3(pos.x + 2, 0, pos.y + 1), this.vonatAllomasaim[vonatAllomasCount - 2], this.vonatAllomasaim[vonatAllomasCount - 1], null);
                    }
                }
                break;
            case 1:
                vonatAllomasaim[vonatAllomasCount] = newbe.vasutallomasMake(myId + 3, pos, 2, 0, 1, 12, 1, 1);

                vonatAllomasCount++;

                NewBehaviourScript.osszesMIKiirandoAdata[myId][7]++;
                if (depois == false) {
                    if (checkFreeTile(new Vector2((int)pos.x - 1, (int)pos.y + 1), 0, 0)) {
                        newbe.jelzoVagyDepoEpites(myId + 3, 11, 2, (int)pos.x - 1, (int)pos.y + 1);

                        BuyNewTrain(new Vector3(pos.x - 1, 0, pos.y + 1), this.vonatAllomasaim[vonatAllomasCount - 2], this.vonatAllomasaim[vonatAllomasCount - 1], null);
                    } else if (checkFreeTile(new Vector2((int)pos.x - 1, (int)pos.y - 1), 0, 0)) {
                        newbe.jelzoVagyDepoEpites(myId + 3, 11, 0, (int)pos.x - 1, (int)pos.y - 1);

                        BuyNewTrain(new Vector3(pos.x - 1, 0, pos.y - 1), this.vonatAllomasaim[vonatAllomasCount - 2], this.vonatAllomasaim[vonatAllomasCount - 1], null);
                    } else if (checkFreeTile(new Vector2((int)pos.x - 1, (int)pos.y - 2), 0, 0)) {
                        newbe.jelzoVagyDepoEpites(myId + 3, 11, 0, (int)pos.x - 1, (int)pos.y - 2);

                        BuyNewTrain(new Vector3(pos.x - 1, 0, pos.y - 2), this.vonatAllomasaim[vonatAllomasCount - 2], this.vonatAllomasaim[vonatAllomasCount - 1], null);
                    } else if (checkFreeTile(new Vector2((int)pos.x - 1, (int)pos.y + 2), 0, 0)) {
                        newbe.jelzoVagyDepoEpites(myId + 3, 11, 0, (int)pos.x - 1, (int)pos.y + 2);

                        BuyNewTrain(new Vector3(pos.x - 1, 0, pos.y + 2), this.vonatAllomasaim[vonatAllomasCount - 2], this.vonatAllomasaim[vonatAllomasCount - 1], null);
                    }
                }
                break;
            case 2:
                vonatAllomasaim[vonatAllomasCount] = newbe.vasutallomasMake(myId + 3, pos, 0, 2, 0, 12, 1, 1);

                vonatAllomasCount++;

                NewBehaviourScript.osszesMIKiirandoAdata[myId][7]++;
                if (depois == false) {
                    if (checkFreeTile(new Vector2((int)pos.x + 1, (int)pos.y - 1), 0, 0)) {
                        newbe.jelzoVagyDepoEpites(myId + 3, 11, 1, (int)pos.x + 1, (int)pos.y - 1);

                        BuyNewTrain(new Vector3(pos.x + 1, 0, pos.y - 1), this.vonatAllomasaim[vonatAllomasCount - 2], this.vonatAllomasaim[vonatAllomasCount - 1], null);
                    } else if (checkFreeTile(new Vector2((int)pos.x - 1, (int)pos.y - 1), 0, 0)) {
                        newbe.jelzoVagyDepoEpites(myId + 3, 11, 3, (int)pos.x - 1, (int)pos.y - 1);

                        BuyNewTrain(new Vector3(pos.x - 1, 0, pos.y - 1), this.vonatAllomasaim[vonatAllomasCount - 2], this.vonatAllomasaim[vonatAllomasCount - 1], null);
                    } else if (checkFreeTile(new Vector2((int)pos.x - 2, (int)pos.y - 1), 0, 0)) {
                        newbe.jelzoVagyDepoEpites(myId + 3, 11, 3, (int)pos.x - 2, (int)pos.y - 1);

                        BuyNewTrain(new Vector3(pos.x - 2, 0, pos.y - 1), this.vonatAllomasaim[vonatAllomasCount - 2], this.vonatAllomasaim[vonatAllomasCount - 1], null);
                    } else if (checkFreeTile(new Vector2((int)pos.x + 2, (int)pos.y - 1), 0, 0)) {
                        newbe.jelzoVagyDepoEpites(myId + 3, 11, 3, (int)pos.x + 2, (int)pos.y - 1);

                        BuyNewTrain(new Vector3(pos.x + 2, 0, pos.y - 1), this.vonatAllomasaim[vonatAllomasCount - 2], this.vonatAllomasaim[vonatAllomasCount - 1], null);
                    }
                }
                break;
            case 3:
                vonatAllomasaim[vonatAllomasCount] = newbe.vasutallomasMake(myId + 3, pos, 2, 0, 1, 12, 1, 1);

                vonatAllomasCount++;

                NewBehaviourScript.osszesMIKiirandoAdata[myId][7]++;
                if (depois == false) {
                    if (checkFreeTile(new Vector2((int)pos.x + 3, (int)pos.y - 1), 0, 0)) {
                        newbe.jelzoVagyDepoEpites(myId + 3, 11, 0, (int)pos.x + 3, (int)pos.y - 1);

                        BuyNewTrain(new Vector3(pos.x + 3, 0, pos.y - 1), this.vonatAllomasaim[vonatAllomasCount - 2], this.vonatAllomasaim[vonatAllomasCount - 1], null);
                    } else if (checkFreeTile(new Vector2((int)pos.x + 3, (int)pos.y + 1), 0, 0)) {
                        newbe.jelzoVagyDepoEpites(myId + 3, 11, 2, (int)pos.x + 3, (int)pos.y + 1);

                        BuyNewTrain(new Vector3(pos.x + 3, 0, pos.y + 1), this.vonatAllomasaim[vonatAllomasCount - 2], this.vonatAllomasaim[vonatAllomasCount - 1], null);
                    } else if (checkFreeTile(new Vector2((int)pos.x + 3, (int)pos.y - 2), 0, 0)) {
                        newbe.jelzoVagyDepoEpites(myId + 3, 11, 2, (int)pos.x + 3, (int)pos.y - 2);

                        BuyNewTrain(new Vector3(pos.x + 3, 0, pos.y - 2), this.vonatAllomasaim[vonatAllomasCount - 2], this.vonatAllomasaim[vonatAllomasCount - 1], null);
                    } else if (checkFreeTile(new Vector2((int)pos.x + 3, (int)pos.y + 2), 0, 0)) {
                        newbe.jelzoVagyDepoEpites(myId + 3, 11, 2, (int)pos.x + 3, (int)pos.y + 2);

                        BuyNewTrain(new Vector3(pos.x + 3, 0, pos.y + 2), this.vonatAllomasaim[vonatAllomasCount - 2], this.vonatAllomasaim[vonatAllomasCount - 1], null);
                    }
                }
                break;
            default:
                break;
            }
    }

    /// <summary>
    /// Returns the free tile just outside town which on side dir (0 = +x, 1 = +y, 2 = -x, 3 = -y),
    /// next to the last tile in that half whose sinek is nonzero and whose kieEzASzarItt is 2.
    /// Returns Vector2.zero when that outside tile is not free and flat.
    /// </summary>
    public Vector2 findTownsWayOut(Vector2 posi, int which, int dir, bool mod) {
        Vector3 inPos = new Vector3(0, 0, 0);
        Vector2 outPos = new Vector2(0, 0);
        // With mod true and wayOutMod 0 or 1 the side turns perpendicular: an x side becomes +y
        // (0) or -y (1), a y side becomes +x (0) or -x (1).
        if (mod) {
            if (wayOutMod == 0 && (dir == 0 || dir == 2)) {
                dir = 1;
            } else if (wayOutMod == 1 && (dir == 0 || dir == 2)) {
                dir = 3;
            } else if (wayOutMod == 0 && (dir == 1 || dir == 3)) {
                dir = 0;
            } else if (wayOutMod == 1 && (dir == 1 || dir == 3)) {
                dir = 2;
            }
        }
        if (dir == 0) {
            // Side 0 scans x from the centre outward over half the width and y downward from the
            // top edge; the last match in scan order is kept, so it lies farthest toward +x.
            inPos = new Vector3(posi.x, 0,
            (posi.y) + (NewBehaviourScript.varosokTombje[which].yIranyuMeret / 2));
            for (int i = 0; i < NewBehaviourScript.varosokTombje[which].xIranyuMeret / 2; i++) {
                for (int j = 0; j < NewBehaviourScript.varosokTombje[which].yIranyuMeret; j++) {
                    if (NewBehaviourScript.sinek[(int)inPos.x + i][(int)inPos.z - j] != 0 && NewBehaviourScript.kieEzASzarItt[(int)inPos.x + i][(int)inPos.z - j] == 2) {
                        outPos = new Vector2((int)inPos.x + i, (int)inPos.z - j);
                    }
                }
            }
            // Steps one tile out. If no tile matched, outPos is still (0, 0) and the test is made
            // on (1, 0).
            outPos = outPos + new Vector2(1, 0);
            if (checkFreeTile(new Vector2((int)outPos.x, (int)outPos.y), 0, 0)) {
                return outPos;
            } else {
                return Vector2.zero;
            }
        } else if (dir == 1) {
            // Side 1 scans y from the centre upward and x down from the right edge; side 2 mirrors
            // side 0 toward -x and side 3 mirrors side 1 toward -y.
            inPos = new Vector3(posi.x + (NewBehaviourScript.varosokTombje[which].xIranyuMeret / 2), 0,
            (posi.y));
            for (int i = 0; i < NewBehaviourScript.varosokTombje[which].yIranyuMeret / 2; i++) {
                for (int j = 0; j < NewBehaviourScript.varosokTombje[which].xIranyuMeret; j++) {
                    if (NewBehaviourScript.sinek[(int)inPos.x - j][(int)inPos.z + i] != 0 && NewBehaviourScript.kieEzASzarItt[(int)inPos.x - j][(int)inPos.z + i] == 2) {
                        outPos = new Vector2((int)inPos.x - j, (int)inPos.z + i);
                    }
                }
            }
            outPos = outPos + new Vector2(0, 1);
            if (checkFreeTile(new Vector2((int)outPos.x, (int)outPos.y), 0, 0)) {
                return outPos;
            } else {
                return Vector2.zero;
            }
        } else if (dir == 2) {
            inPos = new Vector3(posi.x, 0,
            (posi.y) + (NewBehaviourScript.varosokTombje[which].yIranyuMeret / 2));
            for (int i = 0; i < NewBehaviourScript.varosokTombje[which].xIranyuMeret / 2; i++) {
                for (int j = 0; j < NewBehaviourScript.varosokTombje[which].yIranyuMeret; j++) {
                    if (NewBehaviourScript.sinek[(int)inPos.x - i][(int)inPos.z - j] != 0 && NewBehaviourScript.kieEzASzarItt[(int)inPos.x - i][(int)inPos.z - j] == 2) {
                        outPos = new Vector2((int)inPos.x - i, (int)inPos.z - j);
                    }
                }
            }
            outPos = outPos + new Vector2(-1, 0);
            if (checkFreeTile(new Vector2((int)outPos.x, (int)outPos.y), 0, 0)) {
                return outPos;
            } else {
                return Vector2.zero;
            }
        } else if (dir == 3) {
            inPos = new Vector3(posi.x + (NewBehaviourScript.varosokTombje[which].xIranyuMeret / 2), 0,
            (posi.y));
            for (int i = 0; i < NewBehaviourScript.varosokTombje[which].yIranyuMeret / 2; i++) {
                for (int j = 0; j < NewBehaviourScript.varosokTombje[which].xIranyuMeret; j++) {
                    if (NewBehaviourScript.sinek[(int)inPos.x - j][(int)inPos.z - i] != 0 && NewBehaviourScript.kieEzASzarItt[(int)inPos.x - j][(int)inPos.z - i] == 2) {
                        outPos = new Vector2((int)inPos.x - j, (int)inPos.z - i);
                    }
                }
            }
            outPos = outPos + new Vector2(0, -1);
            if (checkFreeTile(new Vector2((int)outPos.x, (int)outPos.y), 0, 0)) {
                return outPos;
            } else {
                return Vector2.zero;
            }
        }
        // Reached only for a dir outside 0..3.
        return outPos + new Vector2(1, 0);
    }

    /// <summary>
    /// Buys the best bus type at pos when lehetMegIlyetEpiteni(1) allows another, stores its index
    /// in the first -1 slot of buszaim or appends it, charges the type's price (column 3) to column
    /// 9, and starts it between the two stations when both are given.
    /// </summary>
    public VelroVex.Bus BuyNewBus(Vector3 pos, int allomas1, int allomas2) {
        if (NewBehaviourScript.lehetMegIlyetEpiteni(1)) {
            int bb = selectTheBestBus();
            VelroVex.Bus ba = VelroVex.Bus.create(bb, pos, true, null, this.myId + 3);
            bool yes = false;
            int i;
            // A -1 slot is reused first; buszCount only grows when no slot was free.
            for (i = 0; i < buszCount; i++) {
                if (buszaim[i] == -1) {
                    buszaim[i] = newbe.ujJarmuvetHozzaAd(ba, 1);
                    yes = true;
                    break;
                }
            }
            if (!yes) {
                buszaim[buszCount] = newbe.ujJarmuvetHozzaAd(ba, 1);
                buszCount++;
            }
            NewBehaviourScript.osszesMIKiirandoAdata[myId][9] -= VelroVex.Bus.buszTipusTulajdonsagai[ba.type][3];
            if (allomas1 != -1 && allomas2 != -1) {
                ba.addStationToList(0, NewBehaviourScript.allomaspok[allomas1]);
                ba.addStationToList(1, NewBehaviourScript.allomaspok[allomas2]);
                ba.play();
            }
            // Column 0 counts buses; the other BuyNew* methods raise column 1 for trains, 2 for
            // ships and 3 for planes.
            NewBehaviourScript.osszesMIKiirandoAdata[myId][0]++;
            return ba;
        } else {
            return null;
        }
    }

    /// <summary>
    /// Same as BuyNewBus, but the price is charged through vasarolIlyet with code 1100 plus the bus
    /// type instead of being taken from column 9 directly.
    /// </summary>
    public VelroVex.Bus BuyNewBus2(Vector3 pos, int allomas1, int allomas2) {
        if (NewBehaviourScript.lehetMegIlyetEpiteni(1)) {
            int bb = selectTheBestBus();
            VelroVex.Bus ba = VelroVex.Bus.create(bb, pos, true, null, myId + 3);
            bool yes = false;
            for (int i = 0; i < buszCount; i++) {
                if (buszaim[i] == -1) {
                    buszaim[i] = newbe.ujJarmuvetHozzaAd(ba, 1);
                    yes = true;
                    break;
                }
            }
            if (!yes) {
                buszaim[buszCount] = newbe.ujJarmuvetHozzaAd(ba, 1);
                buszCount++;
            }
            NewBehaviourScript.vasarolIlyet(myId + 3, 1100 + bb, 1, 0, 0);
            if (allomas1 != -1 && allomas2 != -1) {
                ba.addStationToList(0, NewBehaviourScript.allomaspok[allomas1]);
                ba.addStationToList(1, NewBehaviourScript.allomaspok[allomas2]);
                ba.play();
            }
            NewBehaviourScript.osszesMIKiirandoAdata[myId][0]++;
            return ba;
        } else {
            return null;
        }
    }

    /// <summary>
    /// Scores each passenger bus type (carrying good 0, column 7; the others are trucks) available
    /// this year as (columns 0 + 1 + 2 + 6) divided by price (column 3), and keeps the highest. A
    /// year counts as available from column 4 up to, but not including, the last year (column 2 of
    /// buszTipusPluszTulajdonsagai). Types with no price are skipped, and 0 is returned when none
    /// qualify.
    /// </summary>
    public int selectTheBestBus() {
        float first = 0;
        float second = 0;
        int minTav = 0;
        float index;
        for (int i = 0; i < VelroVex.Bus.buszTipusTulajdonsagai.Length; i++) {
            if (NewBehaviourScript.ev + 1900 >= VelroVex.Bus.buszTipusTulajdonsagai[i][4] && NewBehaviourScript.ev + 1900 < VelroVex.Bus.buszTipusPluszTulajdonsagai[i][2] && VelroVex.Bus.buszTipusTulajdonsagai[i][7] == 0) {
                if (VelroVex.Bus.buszTipusTulajdonsagai[i][3] > 0) {
                    // Example: columns 0, 1, 2 and 6 summing to 300 with a price of 150 score 2.0;
                    // a later type needs more than 2.0 to replace it, since the test is strict.
                    index = (float)(VelroVex.Bus.buszTipusTulajdonsagai[i][0] + VelroVex.Bus.buszTipusTulajdonsagai[i][1] + VelroVex.Bus.buszTipusTulajdonsagai[i][2] + VelroVex.Bus.buszTipusTulajdonsagai[i][6]) / (float) VelroVex.Bus.buszTipusTulajdonsagai[i][3];
                    if (index > second) {
                        minTav = i;
                        second = index;
                    }
                }
            }
        }
        return minTav;
    }

    /// <summary>
    /// Fills the first count free (-1) slots of wa with one wagon type, chosen from the good index
    /// for which s1's type has mitTermelAGyarTipus true and s2's type has mitFogadAGyarTipus true.
    /// When several goods match the highest index wins; when none does, wa is left as it was.
    /// </summary>
    private void getWags(ref int[] wa, VelroVex.Factory s1, VelroVex.Factory s2, int count) {
        int which = -1;
        // The outer loop repeats the same scan wa.Length times; the result depends only on the
        // last match of the inner loop.
        for (int j = 0; j < wa.Length; j++) {
            for (int i = 0; i < VelroVex.Factory.mitTermelAGyarTipus[0].Length; i++) {
                if (VelroVex.Factory.mitTermelAGyarTipus[s1.type][i] && VelroVex.Factory.mitFogadAGyarTipus[s2.type][i]) {
                    which = i;
                }
            }
        }
        for (int i = 0; i < count; i++) {
            int ez = 0;
            for (int j = 0; j < wa.Length; j++) {
                // First free slot; when no entry is -1, ez stays 0 and slot 0 is overwritten.
                if (wa[j] == -1) {
                    ez = j;
                    break;
                }
            }
            if (which != -1) {
                // Maps the good index to a wagon type. Example: good 5 with count 3 writes 20 into
                // slots 0, 1 and 2 of an all -1 array.
                switch (which) {
                case 3:
                    wa[ez] = 16;
                    break;
                case 8:
                    wa[ez] = 17;
                    break;
                case 2:
                    wa[ez] = 19;
                    break;
                case 5:
                    wa[ez] = 20;
                    break;
                case 4:
                    wa[ez] = 21;
                    break;
                case 9:
                    wa[ez] = 22;
                    break;
                case 1:
                    wa[ez] = 23;
                    break;
                case 10:
                    wa[ez] = 24;
                    break;
                case 7:
                    wa[ez] = 25;
                    break;
                case 0:
                    wa[ez] = 26;
                    break;
                case 6:
                    wa[ez] = 27;
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Buys a locomotive of the best type plus up to 17 wagons. Without wagi the wagons come from
    /// getWags for pair myHP, three of one type; with wagi its entries 1..17 are copied, so wagi
    /// must hold at least 18 entries and its entry 0 is replaced by the new locomotive type. Slot
    /// reuse, charging and counting follow BuyNewBus, but station2 goes into list slot 0 and
    /// station1 into slot 1.
    /// </summary>
    public VelroVex.vonat BuyNewTrain(Vector3 pos, int station1, int station2, int[] wagi = null) {
        if (NewBehaviourScript.lehetMegIlyetEpiteni(0)) {
            int bb = selectTheBestTrain();
            int[] wa = new int[17];
            int i;
            if (wagi == null) {
                for (i = 0; i < wa.Length; i++) {
                    wa[i] = -1;
                }
                // myHP must index a valid pair here; searchToFactories sets it before the route
                // that calls stationAndDepoTrain is built.
                this.getWags(ref wa, NewBehaviourScript.gyarakTombje[NewBehaviourScript.osszetartozoGyarakTombIndexei[myHP][0]],
                NewBehaviourScript.gyarakTombje[NewBehaviourScript.osszetartozoGyarakTombIndexei[myHP][1]],
                3);
            } else {
                for (i = 0; i < wa.Length; i++) {
                    wa[i] = wagi[i + 1];
                }
            }
            // Entry 0 of the array is the locomotive type bb, followed by the 17 wagon entries, -1
            // for an empty slot.
            VelroVex.vonat ba = VelroVex.vonat.create(new int[]{bb, wa[0], wa[1], wa[2], wa[3], wa[4], wa[5], wa[6], wa[7], wa[8], wa[9], wa[10], wa[11], wa[12], wa[13], wa[14], wa[15], wa[16]}, pos, true,
            null, this.myId + 3);
            bool yes = false;
            for (i = 0; i < vonatCount; i++) {
                if (vonataim[i] == -1) {
                    vonataim[i] = newbe.ujJarmuvetHozzaAd(ba, 0);
                    yes = true;
                    break;
                }
            }
            if (!yes) {
                vonataim[vonatCount] = newbe.ujJarmuvetHozzaAd(ba, 0);

                vonatCount++;
            }
            NewBehaviourScript.osszesMIKiirandoAdata[myId][9] -= VelroVex.vonat.vonatTipusTulajdonsagai[ba.type][3];
            ba.vonatTombertekekBeallitasa(pos);
            if (station1 != -1 && station2 != -1) {
                ba.addStationToList(0, NewBehaviourScript.allomaspok[station2]);
                ba.addStationToList(1, NewBehaviourScript.allomaspok[station1]);
                ba.play();
            }
            NewBehaviourScript.osszesMIKiirandoAdata[myId][1]++;
            return ba;
        } else {
            return null;
        }
    }

    /// <summary>
    /// Same score as selectTheBestBus over every train type whose year window is open, without the
    /// column 7 filter; returns 0 when no type qualifies.
    /// </summary>
    public int selectTheBestTrain() {
        float first = 0;
        float second = 0;
        int minTav = 0;
        float index;
        for (int i = 0; i < VelroVex.vonat.vonatTipusTulajdonsagai.Length; i++) {
            if (NewBehaviourScript.ev + 1900 >= VelroVex.vonat.vonatTipusTulajdonsagai[i][4] &&
            NewBehaviourScript.ev + 1900 < VelroVex.vonat.vonatTipusPluszTulajdonsagai[i][2]) {
                if (VelroVex.vonat.vonatTipusTulajdonsagai[i][3] > 0) {
                    index = (float)(VelroVex.vonat.vonatTipusTulajdonsagai[i][0] + VelroVex.vonat.vonatTipusTulajdonsagai[i][1]
                    + VelroVex.vonat.vonatTipusTulajdonsagai[i][2] + VelroVex.vonat.vonatTipusTulajdonsagai[i][6]) /
                    (float)VelroVex.vonat.vonatTipusTulajdonsagai[i][3];
                    if (index > second) {
                        minTav = i;
                        second = index;
                    }
                }
            }
        }
        return minTav;
    }

    /// <summary>
    /// Returns the most populous town whose aiBuszVane for this AI is 0, or -1 when there is none.
    /// Before each test, values in -999..-1 move 50 toward 0, capped at 0. Example: -120 becomes
    /// -70, then -20, then 0 over three calls, after which the town can be chosen.
    /// </summary>
    public int searchTownByPopulation() {
        int i = 0;
        int closest = -1;

        for (int j = 0; j < NewBehaviourScript.varosokSzama; j++) {
            if (NewBehaviourScript.varosokTombje[j].aiBuszVane[myId] > -1000 &&
            NewBehaviourScript.varosokTombje[j].aiBuszVane[myId] < 0) {
                NewBehaviourScript.varosokTombje[j].aiBuszVane[myId] = NewBehaviourScript.varosokTombje[j].aiBuszVane[myId] + 50;
                if(NewBehaviourScript.varosokTombje[j].aiBuszVane[myId] > 0){
                    NewBehaviourScript.varosokTombje[j].aiBuszVane[myId] = 0;
                }
            }
            // The strict comparison keeps the earlier town when populations are equal.
            if (i < NewBehaviourScript.varosokTombje[j].population && NewBehaviourScript.varosokTombje[j].aiBuszVane[myId] == 0) {
                i = NewBehaviourScript.varosokTombje[j].population;
                closest = j;
            }
        }
        return closest;
    }

    /// <summary>
    /// One service pass over all vehicle lists. Trains and planes worn below their limit are sent
    /// to a depot and, once inside, sold for their condition share and bought again with the same
    /// stations; buses and ships are paid for on the spot and their condition reset. Returns true
    /// when no counted train or plane is still on its way to a depot.
    /// </summary>
    private bool serviceVehicles() {
        bool cMiNemErtunkAOeständigkeithezRa = true;
        for (int i = 0; i < this.vonatCount; i++) {
            // Only trains with two stations in their list are serviced.
            if (this.vonataim[i] != -1 && NewBehaviourScript.vonatok[this.vonataim[i]] != null &&
            NewBehaviourScript.vonatok[this.vonataim[i]].getStationFromList(0) != null &&
            NewBehaviourScript.vonatok[this.vonataim[i]].getStationFromList(1) != null) {
                // A train with its depot flag set or allapot below 65 that is not in a depot:
                // during the first serviceSlow (35) service days it is sent once and counted;
                // afterwards the trip is cancelled, the train resumes if paused, and the count
                // drops.
                if ((NewBehaviourScript.vonatok[this.vonataim[i]].depobaMegyek || NewBehaviourScript.vonatok[this.vonataim[i]].allapot < 65) && !NewBehaviourScript.vonatok[this.vonataim[i]].isInDepo()) {
                    if (reTimes < AiPlayer.serviceSlow && !NewBehaviourScript.vonatok[this.vonataim[i]].depobaMegyek) {
                        NewBehaviourScript.vonatok[this.vonataim[i]].depobaMegyek = true;
                        NewBehaviourScript.vonatok[this.vonataim[i]].goToDepo();
                        cMiNemErtunkAOeständigkeithezRa = false;
                        serTrain++;
                    } else if (reTimes >= AiPlayer.serviceSlow) {
                        NewBehaviourScript.vonatok[this.vonataim[i]].depobaMegyek = false;
                        NewBehaviourScript.vonatok[this.vonataim[i]].cancelGoToDepo();
                        if (NewBehaviourScript.vonatok[this.vonataim[i]].paused) {
                            NewBehaviourScript.vonatok[this.vonataim[i]].play();
                        }
                        serTrain--;
                    }
                } else if (NewBehaviourScript.vonatok[this.vonataim[i]].isInDepo() && NewBehaviourScript.vonatok[this.vonataim[i]].allapot < 65) {
                    {
                        // Sale: column 9 gains the price times allapot / 100, and column 10 loses
                        // the rest of the price. Example: a price of 100000 at allapot 40 adds
                        // 40000 and takes 60000.
                        NewBehaviourScript.osszesMIKiirandoAdata[myId][9] += VelroVex.vonat.vonatTipusTulajdonsagai[NewBehaviourScript.vonatok[this.vonataim[i]].type][3] * (NewBehaviourScript.vonatok[this.vonataim[i]].allapot / 100f);
                        {
                            NewBehaviourScript.osszesMIKiirandoAdata[myId][10] -= (VelroVex.vonat.vonatTipusTulajdonsagai[NewBehaviourScript.vonatok[this.vonataim[i]].type][3] - (VelroVex.vonat.vonatTipusTulajdonsagai[NewBehaviourScript.vonatok[this.vonataim[i]].type][3] * (NewBehaviourScript.vonatok[this.vonataim[i]].allapot / 100f)));
                            {
                                // The replacement appears at the train's position shifted by 3 on
                                // x and z and keeps its two stations and wagon list; BuyNewTrain
                                // then charges the new price.
                                Vector3 re = NewBehaviourScript.vonatok[this.vonataim[i]].myLittlePosition();
                                re.x = (int)re.x + 3;
                                re.z = (int)re.z + 3;
                                int s1 = NewBehaviourScript.vonatok[this.vonataim[i]].getStationFromList(0).hanyadikVagyokAStationTombben;
                                int s2 = NewBehaviourScript.vonatok[this.vonataim[i]].getStationFromList(1).hanyadikVagyokAStationTombben;
                                int[] wa = new int[18];
                                wa = NewBehaviourScript.vonatok[this.vonataim[i]].szerelvenyElemekTipusai;
                                // Stations and wagon list are read before jarmuvetTorol removes
                                // the train, and the slot is set to -1 so BuyNewTrain can reuse
                                // it.
                                newbe.jarmuvetTorol(NewBehaviourScript.vonatok[this.vonataim[i]], 0);
                                this.vonataim[i] = -1;
                                NewBehaviourScript.osszesMIKiirandoAdata[myId][1]--;
                                BuyNewTrain(re, s1, s2, wa);
                                serTrain--;
                            }
                        }
                    }
                }
            }
        }
        for (int i = 0; i < this.buszCount; i++) {
            // Buses below 65 are renewed without a depot trip: column 9 gains the resale share and
            // pays the full price, and allapot is reset to column 2 of the type table. Example: a
            // price of 20000 at allapot 50 costs 10000 net, and column 10 loses 10000.
            if (this.buszaim[i] != -1 && NewBehaviourScript.buszokTombje[this.buszaim[i]] != null && NewBehaviourScript.buszokTombje[this.buszaim[i]].allapot < 65) {
                NewBehaviourScript.osszesMIKiirandoAdata[myId][9] += VelroVex.Bus.buszTipusTulajdonsagai[NewBehaviourScript.buszokTombje[this.buszaim[i]].type][3] * (NewBehaviourScript.buszokTombje[this.buszaim[i]].allapot / 100f);
                NewBehaviourScript.osszesMIKiirandoAdata[myId][9] -= VelroVex.Bus.buszTipusTulajdonsagai[NewBehaviourScript.buszokTombje[this.buszaim[i]].type][3];
                NewBehaviourScript.osszesMIKiirandoAdata[myId][10] -= (VelroVex.Bus.buszTipusTulajdonsagai[NewBehaviourScript.buszokTombje[this.buszaim[i]].type][3] - (VelroVex.Bus.buszTipusTulajdonsagai[NewBehaviourScript.buszokTombje[this.buszaim[i]].type][3] * (NewBehaviourScript.buszokTombje[this.buszaim[i]].allapot / 100f)));
                NewBehaviourScript.buszokTombje[this.buszaim[i]].allapot = VelroVex.Bus.buszTipusTulajdonsagai[NewBehaviourScript.buszokTombje[this.buszaim[i]].type][2];
            }
        }
        for (int i = 0; i < this.hajoCount; i++) {
            // Ships use the fixed type 3 and a limit of 60, otherwise as buses.
            if (this.hajoim[i] != -1 && NewBehaviourScript.hajokTombje[this.hajoim[i]] != null && NewBehaviourScript.hajokTombje[this.hajoim[i]].allapot < 60) {
                NewBehaviourScript.osszesMIKiirandoAdata[myId][9] += VelroVex.Hajo.hajoTipusTulajdonsagai[3/*mar van konkret fajtam*/ ][3] * (NewBehaviourScript.hajokTombje[this.hajoim[i]].allapot / 100f);
                NewBehaviourScript.osszesMIKiirandoAdata[myId][9] -= VelroVex.Hajo.hajoTipusTulajdonsagai[3/*mar van konkret fajtam*/ ][3];
                NewBehaviourScript.osszesMIKiirandoAdata[myId][10] -= (VelroVex.Hajo.hajoTipusTulajdonsagai[3/*mar van konkret fajtam*/ ][3] - (VelroVex.Hajo.hajoTipusTulajdonsagai[3/*mar van konkret fajtam*/ ][3] * (NewBehaviourScript.hajokTombje[this.hajoim[i]].allapot / 100f)));
                NewBehaviourScript.hajokTombje[this.hajoim[i]].allapot = VelroVex.Hajo.hajoTipusTulajdonsagai[3][2];
            }
        }
        for (int i = 0; i < this.repcsiCount; i++) {
            if (this.repcsijeim[i] != -1 && NewBehaviourScript.repcsikTombje[this.repcsijeim[i]] != null) {
                // Planes below 50 are sent to a depot with no time limit.
                if ((NewBehaviourScript.repcsikTombje[this.repcsijeim[i]].depobaMegyek || NewBehaviourScript.repcsikTombje[this.repcsijeim[i]].allapot < 50) && !NewBehaviourScript.repcsikTombje[this.repcsijeim[i]].isInDepo()) {
                    if (!NewBehaviourScript.repcsikTombje[this.repcsijeim[i]].depobaMegyek) {
                        NewBehaviourScript.repcsikTombje[this.repcsijeim[i]].depobaMegyek = true;
                        NewBehaviourScript.repcsikTombje[this.repcsijeim[i]].goToDepo();
                        cMiNemErtunkAOeständigkeithezRa = false;
                        serPlane++;
                    }
                } else if (NewBehaviourScript.repcsikTombje[this.repcsijeim[i]].isInDepo() && NewBehaviourScript.repcsikTombje[this.repcsijeim[i]].allapot < 50) {
                    NewBehaviourScript.osszesMIKiirandoAdata[myId][9] += VelroVex.AirPlane.repuloTipusTulajdonsagai[NewBehaviourScript.repcsikTombje[this.repcsijeim[i]].type][3] * (NewBehaviourScript.repcsikTombje[this.repcsijeim[i]].allapot / 100f);
                    NewBehaviourScript.osszesMIKiirandoAdata[myId][10] -= (VelroVex.AirPlane.repuloTipusTulajdonsagai[NewBehaviourScript.repcsikTombje[this.repcsijeim[i]].type][3] - (VelroVex.AirPlane.repuloTipusTulajdonsagai[NewBehaviourScript.repcsikTombje[this.repcsijeim[i]].type][3] * (NewBehaviourScript.repcsikTombje[this.repcsijeim[i]].allapot / 100f)));
                    // The replacement starts at the current station's depot; the talajok value of
                    // each station tile, made positive and lowered by one, is the depok index
                    // BuyNewRepulo expects.
                    Vector3 re = NewBehaviourScript.repcsikTombje[this.repcsijeim[i]].aktStation.myDepo.position;
                    int[] re2 = new int[2];
                    re2[0] = NewBehaviourScript.shortAbs(NewBehaviourScript.talajok[(int)NewBehaviourScript.repcsikTombje[this.repcsijeim[i]].getStationFromList(0).position.x][(int)NewBehaviourScript.repcsikTombje[this.repcsijeim[i]].getStationFromList(0).position.z]) - 1;
                    re2[1] = NewBehaviourScript.shortAbs(NewBehaviourScript.talajok[(int)NewBehaviourScript.repcsikTombje[this.repcsijeim[i]].getStationFromList(1).position.x][(int)NewBehaviourScript.repcsikTombje[this.repcsijeim[i]].getStationFromList(1).position.z]) - 1;

                    newbe.jarmuvetTorol(NewBehaviourScript.repcsikTombje[this.repcsijeim[i]], 3);
                    this.repcsijeim[i] = -1;
                    NewBehaviourScript.osszesMIKiirandoAdata[myId][3]--;
                    VelroVex.AirPlane af = BuyNewRepulo(new Vector3((int)re.x, (int)re.y, (int)re.z), re2[0], re2[1]);
                    serPlane--;
                }
            }
        }
        return serTrain <= 0 && serBus <= 0 && serPlane <= 0 && serShip <= 0;
    }

    /// <summary>
    /// Advances the per-day counters once per change of NewBehaviourScript.nap.
    /// </summary>
    public void daysPassed() {
        if (lastDay != NewBehaviourScript.nap) {
            days++;
            lastDay = NewBehaviourScript.nap;
            // retry stops at -2, so a task waiting for retry below 0 runs from the day it reaches
            // -1 onward.
            if (retry > -2) {
                retry--;
            }
            getThisDay = false;
            // During a service round reTimes counts service days for serviceVehicles.
            if (whatToDo == 4) {
                reTimes++;
            }
        }
    }

    /// <summary>
    /// Chooses the next task at most once per day. A service round takes priority; otherwise, on or
    /// after day nextMove, a build task is drawn when station and depot numbers are left.
    /// </summary>
    public void makeSelection() {
        if (getThisDay == false) {
            // Every 330th day forces a service round, and this check runs before the build check.
            // For example, if day 660 is also the build day, the build waits for day 661.
            if (days % AiPlayer.serviceDay == 0) {
                whatToDo = 4;
                getThisDay = true;
                reTimes = 0;
            } else if (days >= nextMove && getThisDay == false) {
                // Needs at least two free station numbers and one free depot number below the
                // limits; otherwise whatToDo stays -1 while nextMove still moves on.
                if (NewBehaviourScript.ujAllomasSorszama() < NewBehaviourScript.maxNoOfStations - 2 && NewBehaviourScript.ujDepoSorszama() < NewBehaviourScript.maxNoOfDepos - 1 && NewBehaviourScript.ujAllomasSorszama() > -1 && NewBehaviourScript.ujDepoSorszama() > -1) {
                    // While ev is at most 70 only bus (0) or rail (1) can be drawn; later ship (2)
                    // and plane (3) as well.
                    if (NewBehaviourScript.ev <= 70) {
                        whatToDo = UnityEngine.Random.Range(0, 2);
                    } else {
                        whatToDo = UnityEngine.Random.Range(0, 4);
                    }
                }

                // doTheSearch is set even when no task was drawn.
                doTheSearch = true;
                // The next build day is a new random gap after this one. On easy the gap is between
                // 320 and 359 days.
                nextMove = days + UnityEngine.Random.Range(nextMoveMin[levelMode], nextMoveMax[levelMode]);
                getThisDay = true;
            }
        }
    }

    /// <summary>
    /// An amount passes when it is at most buyPermit percent of column 9. Example: on easy with
    /// 500000 in column 9, amounts up to 400000 pass; with a negative balance only negative amounts
    /// pass.
    /// </summary>
    public bool canIAffordThis(int money) {
        //pénz ellenőrzés
        if (money <= NewBehaviourScript.osszesMIKiirandoAdata[myId][9] * AiPlayer.buyPermit[levelMode] / 100.0f)
        {
            return true;
        }
        return false;
    }

    //itt tortenik az AI vezerles
    public bool Ai_Update() {
        // Wakes a dormant AI in its start year, updates the day counters, picks a task when idle
        // and, only on this AI's turn, moves that task one step. Returns true on ticks where a
        // road or rail tile was laid or a town-only bus build was closed off.
        if (myId < 0) {
            // Dormant ids -10..-7 belong to slots 0..3; each wakes once ev reaches its firstYear
            // entry, takes a name and posts a news entry. Any other negative id just returns
            // false.
            if (myId == -10 && NewBehaviourScript.ev >= AiPlayer.firstYear[0]) {
                myId = 0;
                this.addAiName();
                GenerateLevel.hirekBeirasaTombbe(6, -1, -1, -1, myId, 0, Vector3.zero, NewBehaviourScript.osszesMIValalatNeve[myId], string.Empty, string.Empty, 0);
            } else if (myId == -9 && NewBehaviourScript.ev >= AiPlayer.firstYear[1]) {
                myId = 1;
                this.addAiName();
                GenerateLevel.hirekBeirasaTombbe(6, -1, -1, -1, myId, 0, Vector3.zero, NewBehaviourScript.osszesMIValalatNeve[myId], string.Empty, string.Empty, 0);
            } else if (myId == -8 && NewBehaviourScript.ev >= AiPlayer.firstYear[2]) {
                myId = 2;
                this.addAiName();
                GenerateLevel.hirekBeirasaTombbe(6, -1, -1, -1, myId, 0, Vector3.zero, NewBehaviourScript.osszesMIValalatNeve[myId], string.Empty, string.Empty, 0);
            } else if (myId == -7 && NewBehaviourScript.ev >= AiPlayer.firstYear[3]) {
                myId = 3;
                this.addAiName();
                GenerateLevel.hirekBeirasaTombbe(6, -1, -1, -1, myId, 0, Vector3.zero, NewBehaviourScript.osszesMIValalatNeve[myId], string.Empty, string.Empty, 0);
            } else {
                return false;
            }
        }
        this.daysPassed();
        if (this.whatToDo == -1) {
            this.makeSelection();
        }
        bool teFogodMegSzutFaszom = false;
        // Turn check: on other AIs' turns only the counters above are updated.
        if (enabledAi == myId) {

            if (this.whatToDo == 0) {
                if (doTheSearch == true) {
                    // Search step, run only while retry is negative. A 0 result starts a random
                    // wait and counts a failure; after retries[levelMode] failures the task is
                    // dropped.
                    if (retry < 0) {
                        // searchTownByPopulation may return -1, which searchToTown answers with 0.
                        int townUid = searchToTown(searchTownByPopulation());
                        if (townUid == 0) {
                            retry = UnityEngine.Random.Range(retryMin[levelMode], retryMax[levelMode]);
                            reTimes++;
                            if (reTimes >= retries[levelMode]) {
                                reTimes = 0;
                                whatToDo = -1;
                                canIBuy = -1;
                                preBuild = false;
                            }
                        } else if (townUid == 1) {
                            // A route attempt: pricing happens on a later tick, and with
                            // doTheSearch still true after a failed search the search simply runs
                            // again instead.
                            canIBuy = -1;
                        } else if (townUid == 2) {
                            canIBuy = -11;
                        }
                    }
                } else {
                    // -11 means searchToTown built everything inside one town, so only cleanup
                    // remains.
                    if (canIBuy < -10) {
                        whatToDo = -1;
                        canIBuy = -1;
                        for (int i = 0; i < NewBehaviourScript.mapsize; i++) {
                            for (int j = 0; j < NewBehaviourScript.mapsize; j++) {
                                nodeA[i][j] = null;
                            }
                        }
                        openL.Clear();
                        closedL.Clear();
                        // currentN is cleared so no old path is walked later.
                        currentN = null;
                        teFogodMegSzutFaszom = true;
                        preBuild = false;
                        GenerateLevel.ittValtoztatottValamitAJatekosEsEzertModositaniKellAMinimapetAPPLY();
                    } else if (canIBuy < 0) {
                        // Counts path steps from currentN back to the start node.
                        Node node = currentN;
                        int temPrice = 0;
                        while (node.parent != null) {
                            node = node.parent;
                            temPrice++;
                        }
                        // Bus route price: mennyiAzAra(0, steps) plus mennyiAzAra(2, 1),
                        // mennyiAzAra(3, 2) and a flat 15000. A path of 100 steps or more is
                        // refused.
                        if (temPrice < minTavolsagKetRepterKozott) {
                            temPrice = NewBehaviourScript.mennyiAzAra(0, temPrice);
                            temPrice = temPrice + NewBehaviourScript.mennyiAzAra(2, 1);
                            temPrice = temPrice + NewBehaviourScript.mennyiAzAra(3, 2);
                            temPrice = temPrice + (1000 * 15);
                        } else {
                            temPrice = -1;
                        }
                        // Refused or unaffordable: the task ends, the node grid is cleared and
                        // fresh lists are made.
                        if (temPrice == -1 || canIAffordThis(temPrice) == false) {
                            whatToDo = -1;
                            canIBuy = -1;
                            for (int i = 0; i < NewBehaviourScript.mapsize; i++) {
                                for (int j = 0; j < NewBehaviourScript.mapsize; j++) {
                                    nodeA[i][j] = null;
                                }
                            }
                            this.openL = new System.Collections.Generic.List<Node>();
                            this.closedL = new System.Collections.Generic.List<Node>();
                            currentN = null;
                            teFogodMegSzutFaszom = false;
                            preBuild = false;
                        } else {
                            canIBuy = 0;
                        }
                    } else if (canIBuy >= 0) {
                        // First pass reserves every path tile except the start node for this AI,
                        // so path searches of other AIs treat them as taken.
                        if (preBuild == false) {
                            for (Node node = this.currentN; node.parent != null; node = node.parent) {
                                NewBehaviourScript.kieEzASzarItt[(int)node.getPos().x][(int)node.getPos().y] = (short)(this.myId + 3);
                            }
                            preBuild = true;
                        } else if (slow < 0) {
                            slow = 2;
                            // Building walks from the destination toward the start; when currentN
                            // reaches the start node the route is done and everything is cleared.
                            if (currentN.parent != null) {
                                this.putRoadTrack(currentN);

                                GenerateLevel.ittValtoztatottValamitAzMIEsEzertModositaniKellAMinimapet(currentN.pos, false, myId);
                                currentN = currentN.parent;

                                teFogodMegSzutFaszom = true;
                                // Column 5 counts road tiles laid; the rail branch counts rail
                                // tiles in column 4.
                                NewBehaviourScript.osszesMIKiirandoAdata[myId][5]++;
                            } else {
                                whatToDo = -1;
                                canIBuy = -1;
                                for (int i = 0; i < NewBehaviourScript.mapsize; i++) {
                                    for (int j = 0; j < NewBehaviourScript.mapsize; j++) {
                                        nodeA[i][j] = null;
                                    }
                                }
                                openL.Clear();
                                closedL.Clear();
                                currentN = null;
                                teFogodMegSzutFaszom = false;
                                preBuild = false;
                                GenerateLevel.ittValtoztatottValamitAJatekosEsEzertModositaniKellAMinimapetAPPLY();
                            }
                        }
                    }
                }
            } else if (this.whatToDo == 1) {
                if (doTheSearch == true) {
                    // A result with x at or below -1 counts as a failure, handled as in the bus
                    // case.
                    Vector3 townUid = searchToFactories();
                    if ((int)townUid.x <= -1) {
                        retry = UnityEngine.Random.Range(retryMin[levelMode], retryMax[levelMode]);
                        reTimes++;
                        if (reTimes >= retries[levelMode]) {
                            reTimes = 0;
                            whatToDo = -1;
                            canIBuy = -1;
                            preBuild = false;
                        }
                    }
                } else {
                    if (canIBuy < 0) {
                        Node node = currentN;
                        int temPrice = 0;
                        while (node.parent != null) {
                            node = node.parent;
                            temPrice++;
                        }
                        // Rail price: mennyiAzAra(10, steps) plus mennyiAzAra(12, 2),
                        // mennyiAzAra(13, 2) and the best train's price.
                        if (temPrice < minTavolsagKetRepterKozott) {
                            temPrice = NewBehaviourScript.mennyiAzAra(10, temPrice);
                            temPrice = temPrice + NewBehaviourScript.mennyiAzAra(12, 2);
                            temPrice = temPrice + NewBehaviourScript.mennyiAzAra(13, 2);
                            temPrice = temPrice + VelroVex.vonat.vonatTipusTulajdonsagai[selectTheBestTrain()][3];
                        } else {
                            temPrice = -1;
                        }
                        if (temPrice == -1 || canIAffordThis(temPrice) == false) {
                            whatToDo = -1;
                            canIBuy = -1;
                            for (int i = 0; i < NewBehaviourScript.mapsize; i++) {
                                for (int j = 0; j < NewBehaviourScript.mapsize; j++) {
                                    nodeA[i][j] = null;
                                }
                            }
                            this.openL = new System.Collections.Generic.List<Node>();
                            this.closedL = new System.Collections.Generic.List<Node>();
                            currentN = null;
                            teFogodMegSzutFaszom = false;
                            preBuild = false;
                        } else {
                            canIBuy = 0;
                        }
                    } else if (canIBuy >= 0) {
                        if (preBuild == false) {
                            for (Node node = this.currentN; node.parent != null; node = node.parent) {
                                NewBehaviourScript.kieEzASzarItt[(int)node.getPos().x][(int)node.getPos().y] = (short)(this.myId + 3);
                            }
                            preBuild = true;
                        } else if (slow < 0) {
                            slow = 2;
                            if (currentN.parent != null) {
                                this.putRailTrack(currentN);
                                GenerateLevel.ittValtoztatottValamitAzMIEsEzertModositaniKellAMinimapet(currentN.pos, false, myId);
                                currentN = currentN.parent;
                                teFogodMegSzutFaszom = true;
                                NewBehaviourScript.osszesMIKiirandoAdata[myId][4]++;
                            } else {
                                whatToDo = -1;
                                canIBuy = -1;
                                for (int i = 0; i < NewBehaviourScript.mapsize; i++) {
                                    for (int j = 0; j < NewBehaviourScript.mapsize; j++) {
                                        nodeA[i][j] = null;
                                    }
                                }
                                openL.Clear();
                                closedL.Clear();
                                currentN = null;
                                teFogodMegSzutFaszom = false;
                                GenerateLevel.ittValtoztatottValamitAJatekosEsEzertModositaniKellAMinimapetAPPLY();
                            }
                        }
                    }
                }
            } else if (this.whatToDo == 2) {
                // Ship and plane tasks build in one call; on failure they wait a random number of
                // days and try again up to retries[levelMode] times.
                if (retry < 0) {
                    bool lerakhattunkE = hajoEpitesAi();
                    if (lerakhattunkE == true) {
                        whatToDo = -1;
                    } else {
                        retry = UnityEngine.Random.Range(AiPlayer.retryMin[levelMode], AiPlayer.retryMax[AiPlayer.levelMode]);
                        reTimes++;
                        if (reTimes >= AiPlayer.retries[levelMode]) {
                            reTimes = 0;
                            whatToDo = -1;
                        }
                    }
                }
            } else if (this.whatToDo == 3) {
                if (retry < 0) {
                    bool lerakhattunkE = repuloEpitesAi();
                    if (lerakhattunkE == true) {
                        whatToDo = -1;
                    } else {
                        retry = UnityEngine.Random.Range(AiPlayer.retryMin[levelMode], AiPlayer.retryMax[AiPlayer.levelMode]);
                        reTimes++;
                        if (reTimes >= AiPlayer.retries[levelMode]) {
                            reTimes = 0;
                            whatToDo = -1;
                        }
                    }
                }
            } else if (this.whatToDo == 4) {
                // Service: while vehicles are still on their way, the next check waits about 120
                // ticks.
                if (slow < 0) {
                    if (serviceVehicles()) {
                        whatToDo = -1;
                        slow = 2;
                        reTimes = 0;
                    } else {
                        slow = 2 * 60;
                    }
                }
            }
            slow--;

            // An idle AI passes the turn. The turn goes back to 0 at
            // mainMenuScript.ellenfelekSzama or at the first row with an empty name, which create
            // leaves for AIs not yet awake.
            if (whatToDo == -1) {
                enabledAi++;
                if (enabledAi == mainMenuScript.ellenfelekSzama || NewBehaviourScript.osszesMIValalatNeve[enabledAi] == string.Empty) {
                    enabledAi = 0;
                }
            }
        }
        return teFogodMegSzutFaszom;
    }

    /// <summary>
    /// Buys a ship of the fixed type 3 at pos when lehetMegIlyetEpiteni(2) allows, reusing a -1
    /// slot of hajoim or appending, starts it between the two stations when both are given, and
    /// charges type 3's price to column 9.
    /// </summary>
    public VelroVex.Hajo BuyNewHajo(Vector3 pos, int allomas1 = -1, int allomas2 = -1) {
        int kikototarolotMagassan = 2;
        if (NewBehaviourScript.lehetMegIlyetEpiteni(kikototarolotMagassan)) {
            VelroVex.Hajo ba = VelroVex.Hajo.create(3, pos, true, null, myId + 3);
            bool yes = false;
            for (int i = 0; i < hajoCount; i++) {
                if (hajoim[i] == -1) {
                    hajoim[i] = newbe.ujJarmuvetHozzaAd(ba, kikototarolotMagassan);
                    yes = true;
                    break;
                }
            }
            if (!yes) {
                hajoim[hajoCount] = newbe.ujJarmuvetHozzaAd(ba, kikototarolotMagassan);
                hajoCount++;
            }
            if (allomas1 != -1 && allomas2 != -1) {
                ba.addStationToList(0, NewBehaviourScript.allomaspok[allomas1]);
                ba.addStationToList(1, NewBehaviourScript.allomaspok[allomas2]);
                ba.play();
            }
            NewBehaviourScript.osszesMIKiirandoAdata[myId][2]++;
            NewBehaviourScript.osszesMIKiirandoAdata[myId][9] -= VelroVex.Hajo.hajoTipusTulajdonsagai[3/*már van szignifikáns típusom*/][3];
            return ba;
        } else {
            return null;
        }
    }

    public int selectTheBestHajo() {
        float first = 0;
        float second = 0;
        int minTav = 0;
        return minTav;
    }

    /// <summary>
    /// Ship task: checks funds for a port, a depot and a ship, takes the next untried factory pair
    /// of types 13 and 6, and builds there. Returns true only when depot, port and ship were
    /// placed.
    /// </summary>
    public bool hajoEpitesAi() {
        // The ship price is taken from type 3, the only type BuyNewHajo builds.
        if (!canIAffordThis(NewBehaviourScript.mennyiAzAra(KIKOTOEPITES, 1) + NewBehaviourScript.mennyiAzAra(HAJODEPOEPITES, 1) + VelroVex.Hajo.hajoTipusTulajdonsagai[3][3])) {
            return false;
        } else {
            int h7 = hajohozOlajfuroToronyTalalas();
            // hajoHonnan and hajoHova are fields, so h7 > -1 confirms they were set by this call.
            if (h7 > -1 && hajoHonnan > -1 && hajoHova > -1) {
                bool h8 = kikotoEsDepoKereses(hajoHonnan, hajoHova);
                return h8;
            } else {
                hajoHaNemJo = false;
                return false;
            }
        }
    }

    /// <summary>
    /// Finds the first pair of types 13 and 6, in either order, not tried before, records it as
    /// tried and orients hajoHonnan to the type 6 factory. Returns the pair index or -1.
    /// </summary>
    public int hajohozOlajfuroToronyTalalas() {
        int i2 = -1;
        bool b1 = true;
        for (int i = 0; i < Varosok.hanyadikPar; i++) {
            if ((NewBehaviourScript.gyarakTombje[NewBehaviourScript.osszetartozoGyarakTombIndexei[i][0]].type == 13 && NewBehaviourScript.gyarakTombje[NewBehaviourScript.osszetartozoGyarakTombIndexei[i][1]].type == 6)
            ||
            (NewBehaviourScript.gyarakTombje[NewBehaviourScript.osszetartozoGyarakTombIndexei[i][0]].type == 6 && NewBehaviourScript.gyarakTombje[NewBehaviourScript.osszetartozoGyarakTombIndexei[i][1]].type == 13)) {
                b1 = true;
                for (int j = 0; j < hajoProbaCount; j++) {
                    if (hajotMarProbaltunkLerakni[j] == i) {
                        b1 = false;
                    }
                }
                if (b1) {
                    i2 = i;
                    hajotMarProbaltunkLerakni[hajoProbaCount] = i;
                    hajoProbaCount++;
                    // Setting i past the end stops the loop at the first new pair.
                    i = Varosok.hanyadikPar + 1;
                }
            }
        }
        if (i2 > -1) {
            hajoHonnan = NewBehaviourScript.osszetartozoGyarakTombIndexei[i2][0];
            hajoHova = NewBehaviourScript.osszetartozoGyarakTombIndexei[i2][1];
            if (NewBehaviourScript.gyarakTombje[hajoHonnan].type != 6) {
                hajoHonnan = NewBehaviourScript.osszetartozoGyarakTombIndexei[i2][1];
                hajoHova = NewBehaviourScript.osszetartozoGyarakTombIndexei[i2][0];
            }
        }
        return i2;
    }

    /// <summary>
    /// Finds a port place between honnan and hova, trying steps along both axes, then along x only,
    /// then along y only. It then looks in the 12 by 12 area around that place for a depot place,
    /// builds the depot and then the port, and buys a ship starting at the depot between the port
    /// and hova's station.
    /// </summary>
    public bool kikotoEsDepoKereses(int honnan, int hova) {
        bool sikrelett = false;
        int a1 = (int)NewBehaviourScript.gyarakTombje[honnan].pos.x;
        int a2 = (int)NewBehaviourScript.gyarakTombje[honnan].pos.z;
        int xxx = 0;
        int yyy = 0;
        int magassag = -1;
        int xx = 0;
        int yy = 0;
        int retVal = -1;
        Vector3 v1 = hajoKikotoHelyKereses(honnan, hova, true, true);
        if ((int)v1.x == -1) {
            v1 = hajoKikotoHelyKereses(honnan, hova, true, false);
        }
        if ((int)v1.x == -1) {
            v1 = hajoKikotoHelyKereses(honnan, hova, false, true);
        }
        if ((int)v1.x != -1) {
            xxx = (int)v1.x;
            yyy = (int)v1.y;
            // The z of the search result is the 0..3 side code from hajoKikotoLehetE, passed on to
            // the port builder.
            magassag = (int)v1.z;
        }
        if ((int)v1.x > -1) {
            bool b1 = false;
            // Scans from 6 below to 5 above the port on both axes; the first accepted tile wins
            // and the loop bounds are forced so both loops end.
            for (int i = xxx - 6; i < xxx + 6; i++) {
                for (int j = yyy - 6; j < yyy + 6; j++) {
                    if (b1 == false) {
                        b1 = depoKorulSokSokVizVanE(i, j);
                    }
                    if (b1) {
                        xx = i;
                        yy = j;
                        i = xxx + 6;
                        j = yyy + 6;
                    }
                }
            }
            if (b1) {
                // Depot first with code 22, then port with code 21; the ship is bought only when
                // both return a valid index.
                int h12 = newbe.viziCuccEpites(xx, yy, 22, 0, myId + 3);
                if (h12 > -1) {
                    int h11 = newbe.viziCuccEpites(xxx, yyy, 21, magassag, myId + 3);
                    if (h11 != -1) {
                        NewBehaviourScript.osszesMIKiirandoAdata[myId][6]++;
                        BuyNewHajo(NewBehaviourScript.depok[h12].position, h11, NewBehaviourScript.gyarakTombje[hova].myLittleStation.hanyadikVagyokAStationTombben);
                        sikrelett = true;
                    }
                }
            }
        }
        return sikrelett;
    }

    /// <summary>
    /// Walks from honnan's position toward hova for up to 10 steps, moving x and y as the flags
    /// allow. Only the first two steps on tiles whose epuletek / 100000 % 100 differs from honnan
    /// are tested: the tile itself with sides 0..3, then the 5 by 5 block around it. Returns (x, y,
    /// side) of the last accepted place, or (-1, -1, -1).
    /// </summary>
    public Vector3 hajoKikotoHelyKereses(int honnan, int hova, bool bulix, bool buliy) {
        Vector3 takethis = new Vector3(-1, -1, -1);
        int r1 = -1;

        int x = (int)NewBehaviourScript.gyarakTombje[honnan].pos.x;
        int y = (int)NewBehaviourScript.gyarakTombje[honnan].pos.z;
        int cnt = 0;
        for (int i = 0; i < 10; i++) {
            if (bulix) {
                if (x < NewBehaviourScript.gyarakTombje[hova].pos.x) {
                    x++;
                } else if (x > NewBehaviourScript.gyarakTombje[hova].pos.x) {
                    x--;
                }
            }
            if (buliy) {
                if (y < NewBehaviourScript.gyarakTombje[hova].pos.z) {
                    y++;
                } else if (y > NewBehaviourScript.gyarakTombje[hova].pos.z) {
                    y--;
                }
            }
            // cnt caps the tested steps at two, so at most two step tiles and their blocks are
            // examined.
            if ((NewBehaviourScript.epuletek[x][y] / 100000) % 100 != honnan && cnt < 2) {
                cnt++;
                r1 = hajoKikotoLehetE(x, y, 21, 0, 3);
                if (r1 == -1) {
                    r1 = hajoKikotoLehetE(x, y, 21, 1, 3);
                }
                if (r1 == -1) {
                    r1 = hajoKikotoLehetE(x, y, 21, 2, 3);
                }
                if (r1 == -1) {
                    r1 = hajoKikotoLehetE(x, y, 21, 3, 3);
                }
                // A hit on the step tile does not end the walk; a later tested step can replace
                // it.
                if (r1 != -1) {
                    takethis = new Vector3(x, y, r1);
                }
                if (r1 == -1) {
                    for (int ii = x - 2; ii < x + 3; ii++) {
                        for (int jj = y - 2; jj < y + 3; jj++) {
                            if (r1 == -1) {
                                r1 = hajoKikotoLehetE(ii, jj, 21, 0, 3);
                            }
                            if (r1 == -1) {
                                r1 = hajoKikotoLehetE(ii, jj, 21, 1, 3);
                            }
                            if (r1 == -1) {
                                r1 = hajoKikotoLehetE(ii, jj, 21, 2, 3);
                            }
                            if (r1 == -1) {
                                r1 = hajoKikotoLehetE(ii, jj, 21, 3, 3);
                            }
                            // A hit in the block ends all three loops.
                            if (r1 != -1) {
                                takethis = new Vector3(ii, jj, r1);
                                ii = x + 5;
                                jj = y + 5;
                                i = 10;
                            }
                        }
                    }
                }
            }
        }
        return takethis;
    }

    /// <summary>
    /// Asks lehetIdeIlyetEpiteni whether a building of kind mitValasztottAJatekos fits at (xxx,
    /// yyy) facing side kivalaszottAlmenupont; each tile checked may clear ikar. Returns the side
    /// when every tile passes, else -1.
    /// </summary>
    public int hajoKikotoLehetE(int xxx, int yyy, int mitValasztottAJatekos, int kivalaszottAlmenupont, int tulajdonjog) {
        int retVal = -1;
        // Step per side: 0 = (0, 1), 1 = (-1, 0), 2 = (0, -1), 3 = (1, 0).
        int lepteke = (kivalaszottAlmenupont == 0) ? (0) : ((kivalaszottAlmenupont == 1) ? (-1) : ((kivalaszottAlmenupont == 2) ? (0) : (1)));
        int lepte = (kivalaszottAlmenupont == 0) ? (1) : ((kivalaszottAlmenupont == 1) ? (0) : ((kivalaszottAlmenupont == 2) ? (-1) : (0)));
        bool ikar = true;
        // Tile count: 1 for kind 23, 2 for kind 22, 3 otherwise. Example: kind 21 on side 1 checks
        // (x, y), (x-1, y) and (x-2, y) with codes 30001, 30011 and 30021.
        for (int i = 0; i < ((mitValasztottAJatekos == 23) ? (1) : ((mitValasztottAJatekos == 22) ? (2) : (3))); i++) {
            newbe.lehetIdeIlyetEpiteni(false, ref ikar, 2, xxx, yyy, xxx + i * lepteke, yyy + i * lepte,
            (mitValasztottAJatekos == 23) ? (400000000) : ((mitValasztottAJatekos == 25) ? (80000) : ((mitValasztottAJatekos == 21) ? (30000) : ((mitValasztottAJatekos == 22) ? (70000) : (30050)))) + kivalaszottAlmenupont + 10 * i,
            mitValasztottAJatekos, tulajdonjog > 1,
            ((mitValasztottAJatekos == 23) ? (1) : ((mitValasztottAJatekos == 22) ? (2) : (3))));
        }
        if (ikar) {
            retVal = kivalaszottAlmenupont;
        }
        return retVal;
    }

    /// <summary>
    /// True when every in-map tile of the 5 by 5 block centred on (xxx, yyy) has talajok -1 and at
    /// least one tile of the block lies inside the map. Row or column 0 counts as outside.
    /// </summary>
    public bool depoKorulSokSokVizVanE(int xxx, int yyy) {
        bool igazemm = true;
        int hanyatltuk = 0;
        for (int a = xxx - 2; a < xxx + 3; a++) {
            for (int b = yyy - 2; b < yyy + 3; b++) {
                // The bounds test keeps reads inside the map; positions outside are counted
                // instead.
                if (a > 0 && b > 0 && a < NewBehaviourScript.mapsize && b < NewBehaviourScript.mapsize) {
                    if (NewBehaviourScript.talajok[a][b] != -1) {
                        igazemm = false;
                        a = xxx + 3;
                        b = yyy + 3;
                    }
                } else {
                    hanyatltuk++;
                }
            }
        }
        // 25 outside tiles means the whole block is off the map.
        if (hanyatltuk >= ZSILIPEPITES) {
            igazemm = false;
        }
        return igazemm;
    }

    /// <summary>
    /// Buys the best plane type at pos when lehetMegIlyetEpiteni(3) allows; allomas1 and allomas2
    /// are depok indices whose myStation objects become its two stations.
    /// </summary>
    public VelroVex.AirPlane BuyNewRepulo(Vector3 pos, int allomas1 = -1, int allomas2 = -1) {
        int kikototarolotMagassan = 3;
        if (NewBehaviourScript.lehetMegIlyetEpiteni(kikototarolotMagassan)) {
            int bb = selectTheBestRepulo();
            VelroVex.AirPlane ba = VelroVex.AirPlane.create(bb, pos, true, null, myId + 3);
            bool yes = false;
            for (int i = 0; i < repcsiCount; i++) {
                if (repcsijeim[i] == -1) {
                    repcsijeim[i] = newbe.ujJarmuvetHozzaAd(ba, kikototarolotMagassan);
                    yes = true;
                    break;
                }
            }
            if (!yes) {
                repcsijeim[repcsiCount] = newbe.ujJarmuvetHozzaAd(ba, kikototarolotMagassan);
                repcsiCount++;
            }
            if (allomas1 != -1 && allomas2 != -1) {
                ba.addStationToList(0, NewBehaviourScript.depok[allomas1].myStation);
                ba.addStationToList(1, NewBehaviourScript.depok[allomas2].myStation);
                ba.play();
            }
            NewBehaviourScript.osszesMIKiirandoAdata[myId][3]++;
            NewBehaviourScript.osszesMIKiirandoAdata[myId][9] -= VelroVex.AirPlane.repuloTipusTulajdonsagai[bb][3];
            return ba;
        } else {
            return null;
        }
    }

    /// <summary>
    /// Returns the highest index among the first 15 plane types whose year window is open, or 0
    /// when none is; the start year must be strictly passed, unlike the bus and train choices.
    /// </summary>
    public int selectTheBestRepulo() {
        int first = 0;
        int second = 0;
        int minTav = 0;
        for (int i = 0; i < 15; i++) {
            if (NewBehaviourScript.ev + 1900 > VelroVex.AirPlane.repuloTipusTulajdonsagai[i][4] && NewBehaviourScript.ev + 1900 < VelroVex.AirPlane.repuloTipusPluszTulajdonsagai[i][2]) {
                minTav = i;
            }
        }
        return minTav;
    }

    /// <summary>
    /// Plane task: picks random airport kinds 0 or 1, falls back to kind 0 for both when the mix is
    /// unaffordable, chooses two towns and places both airports. A result of 99 means a spot for a
    /// larger kind was not flat, so placement runs once more with kind 0.
    /// </summary>
    public bool repuloEpitesAi() {
        // Random.Range(0, 2) gives 0 or 1, so only the first two entries of the footprint tables
        // are used here.
        repterMelyik[0] = UnityEngine.Random.Range(0, 2);
        repterMelyik[1] = UnityEngine.Random.Range(0, 2);
        if (!canIAffordThis(NewBehaviourScript.mennyiAzAra(26 + repterMelyik[0], 1) + NewBehaviourScript.mennyiAzAra(26 + repterMelyik[1], 1) + VelroVex.AirPlane.repuloTipusTulajdonsagai[selectTheBestRepulo()][3])) {
            // The fallback applies only when at least one kind was 1; with both at 0 an
            // unaffordable price means failure.
            if (repterMelyik[0] != 0 || repterMelyik[1] != 0) {
                repterMelyik[0] = 0;
                repterMelyik[1] = 0;
                if (!canIAffordThis(NewBehaviourScript.mennyiAzAra(26 + repterMelyik[0], 1) + NewBehaviourScript.mennyiAzAra(26 + repterMelyik[1], 1) + VelroVex.AirPlane.repuloTipusTulajdonsagai[selectTheBestRepulo()][3])) {
                    return false;
                }
            } else {
                return false;
            }
        }
        bool sikerultmar = repternekKetMegfeleloVarosKereses();
        if (!sikerultmar) {
            return false;
        }
        bool repuloHelyeivel = false;
        int repulok = megfeleloVarosokhozRepterHelyKereses();
        if (repulok == 1) {
            repuloHelyeivel = true;
        } else if (repulok == 99) {
            repterMelyik[0] = 0;
            repterMelyik[1] = 0;
            repulok = megfeleloVarosokhozRepterHelyKereses();
            if (repulok == 1) {
                repuloHelyeivel = true;
            }
        }
        return repuloHelyeivel;
    }

    /// <summary>
    /// Both towns must be found, and the second search depends on the first town.
    /// </summary>
    public bool repternekKetMegfeleloVarosKereses() {
        bool siekrult = false;
        repternekElsoVarosKereses();
        if (repcsiElsoVaros == -1) {
            return false;
        }
        repternekMasodikVarosKereses();
        if (repcsiMasodikVaros == -1) {
            return false;
        }
        if (repcsiElsoVaros > -1 && repcsiMasodikVaros > -1) {
            siekrult = true;
        }
        return siekrult;
    }

    /// <summary>
    /// Picks the most populous town above minSzuksegesLakossagSzam without this AI's airport. One
    /// candidate may be skipped: a luck value from 0..99 is compared with a new random 0..349 at
    /// each would-be best, and after a skip the luck becomes -1, so no further skips happen.
    /// Example: luck 70 skips with a chance of 70/350 = 20%.
    /// </summary>
    public void repternekElsoVarosKereses() {
        repcsiElsoVaros = -1;
        int maxPop = 0;
        int addHowMuchToMyLuck = UnityEngine.Random.Range(0, minTavolsagKetRepterKozott);
        for (int i = 0; i < NewBehaviourScript.varosokSzama; i++) {
            if (maxPop < NewBehaviourScript.varosokTombje[i].population && NewBehaviourScript.varosokTombje[i].population > minSzuksegesLakossagSzam && NewBehaviourScript.varosokTombje[i].aiRepuloterVane[myId] == 0) {
                if (addHowMuchToMyLuck > UnityEngine.Random.Range(0, 350)) {
                    addHowMuchToMyLuck = -1;
                } else {
                    maxPop = NewBehaviourScript.varosokTombje[i].population;
                    repcsiElsoVaros = i;
                }
            }
        }
    }

    /// <summary>
    /// As above, but the town must differ from the first and lie more than
    /// minTavolsagKetRepterKozott from it, and the skip compares with a random 0..199.
    /// </summary>
    public void repternekMasodikVarosKereses() {
        repcsiMasodikVaros = -1;
        int maxPop = 0;
        int addHowMuchToMyLuck = UnityEngine.Random.Range(0, minTavolsagKetRepterKozott);
        for (int i = 0; i < NewBehaviourScript.varosokSzama; i++) {
            if (i != repcsiElsoVaros && maxPop < NewBehaviourScript.varosokTombje[i].population && NewBehaviourScript.varosokTombje[i].population > minSzuksegesLakossagSzam && NewBehaviourScript.varosokTombje[i].aiRepuloterVane[myId] == 0 && (int)Vector2.Distance(NewBehaviourScript.varosokTombje[repcsiElsoVaros].pos, NewBehaviourScript.varosokTombje[i].pos) > minTavolsagKetRepterKozott) {
                if (addHowMuchToMyLuck > UnityEngine.Random.Range(0, 200)) {
                    addHowMuchToMyLuck = -1;
                } else {
                    maxPop = NewBehaviourScript.varosokTombje[i].population;
                    repcsiMasodikVaros = i;
                }
            }
        }
    }

    /// <summary>
    /// Finds spots for both airports and builds them. Returns 1 on success, 99 when a spot that is
    /// not flat belongs to kind 1, and 0 when a spot that is not flat belongs to kind 0 or a build
    /// step failed.
    /// </summary>
    public int megfeleloVarosokhozRepterHelyKereses() {
        int retVal = 0;
        int repulo1 = -1;
        int repulo2 = -1;
        // Index 0 is the first town and index 1 the second; the second search runs only when the
        // first found a spot.
        bool megVan11 = varosnakRepterHelyKeresesMindenFeleMagassaggal(repcsiElsoVaros, repterMelyik[0], 0);
        if (megVan11) {
            bool megVan12 = varosnakRepterHelyKeresesMindenFeleMagassaggal(repcsiMasodikVaros, repterMelyik[1], 1);
            if (megVan12) {
                bool megVan1 = true;//első vros építhetőe és maásik városé
                if (megVan1) {
                    // Any spot that is not flat returns here, so building below runs only when
                    // both spots are flat.
                    if ((repterMaxEgySikDb[0] > -1 && repterMelyik[0] > 0) || (repterMaxEgySikDb[1] > -1 && repterMelyik[1] > 0)) {
                        return 99;
                    } else if ((repterMaxEgySikDb[0] > -1 && repterMelyik[0] == 0) || (repterMaxEgySikDb[1] > -1 && repterMelyik[1] == 0)) {
                        return 0;
                    }
                    if (repterMaxEgySikDb[0] > -1) {
                        for (int i = repterX[repterMelyik[0]]; i < repterX2[repterMelyik[0]] + 1; i++) {
                            for (int j = repterY[repterMelyik[0]]; j < repterY2[repterMelyik[0]] + 1; j++) {
                                talajRendezesAi((int)repterHelyX[0] + j, (int)repterHelyY[0] + i, (int)NewBehaviourScript.heig[(int)NewBehaviourScript.varosokTombje[repcsiElsoVaros].pos.x][(int)NewBehaviourScript.varosokTombje[repcsiElsoVaros].pos.y]);
                            }
                        }
                    }
                    repulo1 = newbe.repterepitesfv(myId + 3, repterMelyik[0], (int)repterHelyX[0], (int)repterHelyY[0]);
                    if (repulo1 > -1) {
                        if (repterMaxEgySikDb[1] > -1) {
                            for (int i = repterX[repterMelyik[1]]; i < repterX2[repterMelyik[1]] + 1; i++) {
                                for (int j = repterY[repterMelyik[1]]; j < repterY2[repterMelyik[1]] + 1; j++) {
                                    talajRendezesAi((int)repterHelyX[1] + j, (int)repterHelyY[1] + i, (int)NewBehaviourScript.heig[(int)NewBehaviourScript.varosokTombje[repcsiMasodikVaros].pos.x][(int)NewBehaviourScript.varosokTombje[repcsiMasodikVaros].pos.y]);
                                }
                            }
                        }
                        repulo2 = newbe.repterepitesfv(myId + 3, repterMelyik[1], (int)repterHelyX[1], (int)repterHelyY[1]);
                        if (repulo2 > -1) {
                            retVal = 1;
                        }
                    }
                    if (retVal == 1) {
                        // The talajok value under each airport, made positive and lowered by one,
                        // is its depok index; the plane is bought at the first airport's depot.
                        int[] ik = new int[2];
                        ik[0] = NewBehaviourScript.shortAbs(NewBehaviourScript.talajok[(int)repterHelyX[0]][(int)repterHelyY[0]]) - 1;
                        ik[1] = NewBehaviourScript.shortAbs(NewBehaviourScript.talajok[(int)repterHelyX[1]][(int)repterHelyY[1]]) - 1;
                        this.BuyNewRepulo(NewBehaviourScript.depok[ik[0]].position, ik[0], ik[1]);
                        // Both towns are marked as having an airport of this AI, and column 8
                        // rises by two.
                        NewBehaviourScript.varosokTombje[repcsiElsoVaros].aiRepuloterVane[myId]++;
                        NewBehaviourScript.varosokTombje[repcsiMasodikVaros].aiRepuloterVane[myId]++;
                        NewBehaviourScript.osszesMIKiirandoAdata[myId][8]++;
                        NewBehaviourScript.osszesMIKiirandoAdata[myId][8]++;
                    }
                }
            }
        }
        return retVal;
    }
    
    /// <summary>
    /// Resets the scratch results, then searches a row above the town (hol 1) and, if that finds no
    /// flat spot, a row below it (hol 2), with margins growing by 2 per airport kind. A flat spot
    /// is stored with repterMaxEgySikDb -1; otherwise the best partial spot is stored with its
    /// count and height. Returns false only when no usable spot was seen at all.
    /// </summary>
    public bool varosnakRepterHelyKeresesMindenFeleMagassaggal(int mimiVaros, int melyikrepter, int hanyadik) {
        bool retVal = false;
        Vector2 varosPos = NewBehaviourScript.varosokTombje[mimiVaros].pos;
        int meretX = NewBehaviourScript.varosokTombje[mimiVaros].xIranyuMeret;
        int meretY = NewBehaviourScript.varosokTombje[mimiVaros].yIranyuMeret;

        bool termeral = true;

        maxEgySikDb = -1;
        maxEgySikHely = new Vector2(-1, -1);
        maxEgySikMag = -1;
        maxEgySikX = -1;
        maxEgySikY = -1;
        // Margins for kind 0: 2 in x and 3 in y above the town, 2 and 2 below; kind 1 adds 2 to
        // each.
        termeral = repterHelyKeresesVizszintes(melyikrepter, varosPos, meretX, meretY,
        2 + melyikrepter * 2, 3 + melyikrepter * 2, 1);
        if (!termeral) {
            termeral = repterHelyKeresesVizszintes(melyikrepter, varosPos, meretX, meretY,
            2 + melyikrepter * 2, 2 + melyikrepter * 2, 2);
        }
        if (termeral) {
            retVal = true;
            repterHelyX[hanyadik] = (int)maxEgySikHely.x;
            repterHelyY[hanyadik] = (int)maxEgySikHely.y;
            repterMaxEgySikDb[hanyadik] = -1;
            reptermaxEgySikMag[hanyadik] = 0;
        } else if (maxEgySikDb > -1) {
            retVal = true;
            repterHelyX[hanyadik] = (int)maxEgySikHely.x;
            repterHelyY[hanyadik] = (int)maxEgySikHely.y;
            repterMaxEgySikDb[hanyadik] = maxEgySikDb;
            reptermaxEgySikMag[hanyadik] = maxEgySikMag;
        }

        return retVal;
    }

    /// <summary>
    /// Slides the airport footprint along x over the town width plus margin, at one row offset,
    /// counting tile heights under it. The first offset where every tile is usable and at one
    /// height counts as flat (maxEgySikDb -99); otherwise the offset with most tiles at one height
    /// is kept. Returns true only for a flat find.
    /// </summary>
    public bool repterHelyKeresesVizszintes(int melyikrepter, Vector2 varosPos, int meretX, int meretY,
        int mennyiPluszX, int mennyiPluszY, int hol) {
        bool termeral = true;
        int xab1 = 0;
        int xab2 = 0;
        int xab3 = 0;
        int[] xab4 = new int[10];
        int maxSikN = 0;
        int maxHelyN = 0;
        int atSzerelemre = 0;
        // Row offset: half of height plus margin, negative for hol 1. Example: meretY 20 with
        // margin 3 gives -23 / 2 = -11.
        if (hol == 1) {
            atSzerelemre = ((meretY + mennyiPluszY) * (-1)) / 2;
        } else {
            atSzerelemre = ((meretY + mennyiPluszY) * 1) / 2;
        }
        // Offsets run from -(w/2) to w/2 - 1 with w = meretX + mennyiPluszX and division truncated
        // toward zero; w = 22 gives -11..10.
        for (int i = ((meretX + mennyiPluszX) * (-1)) / 2; i < ((meretX + mennyiPluszX) * 1) / 2; i++) {
            termeral = true;
            xab1 = i;
            xab2 = 0;
            for (int k = 0; k < 10; k++) {
                xab4[k] = 0;
            }
            // Kind 0 covers j from -2 to 3 and k from -3 to 4, 48 tiles.
            for (int j = repterX[melyikrepter]; j < repterX2[melyikrepter] + 1; j++) {
                for (int k = repterY[melyikrepter]; k < repterY2[melyikrepter] + 1; k++) {
                    xab3 = repterHelyKeresesnekEgyTileMagassag((int)varosPos.x + k + i, (int)varosPos.y + j + atSzerelemre);
                    // An unusable tile ends this offset; setting j and k to their last values
                    // makes both loops exit.
                    if (xab3 == -1) {
                        termeral = false;
                        j = repterX2[melyikrepter];
                        k = repterY2[melyikrepter];
                    } else {
                        // Heights index xab4 directly, so they must be 0..9.
                        xab4[xab3]++;
                        xab2++;
                    }
                }
            }
            // A usable offset: find the most common height and its count.
            if (termeral) {
                maxSikN = -1;
                for (int k = 0; k < 10; k++) {
                    if (xab4[k] > maxSikN) {
                        maxSikN = xab4[k];
                        maxHelyN = k;
                    }
                }
                // Every tile at one height: record the spot as flat and end the scan.
                if (maxSikN == xab2) {
                    maxEgySikDb = -99;
                    maxEgySikHely = new Vector2((int)varosPos.x + xab1, (int)varosPos.y + atSzerelemre);
                    maxEgySikMag = maxHelyN;
                    maxEgySikX = xab1;
                    maxEgySikY = atSzerelemre;
                    i = (meretX + mennyiPluszX) * 1 / 2;
                } else {
                    termeral = false;
                    // Keeps the best partial spot across offsets and across both calls from
                    // varosnakRepterHelyKeresesMindenFeleMagassaggal, since the fields are reset
                    // only there.
                    if (maxSikN > maxEgySikDb) {
                        maxEgySikDb = maxSikN;
                        maxEgySikHely = new Vector2((int)varosPos.x + xab1, (int)varosPos.y + atSzerelemre);
                        maxEgySikMag = maxHelyN;
                        maxEgySikX = xab1;
                        maxEgySikY = atSzerelemre;
                    }
                }
            }
        }
        return termeral;
    }

    /// <summary>
    /// Returns a tile's height when an airport may cover it, else -1. Refused: any of the eight
    /// neighbours with epuletek / 10000 equal to 4, an epuletek value in 1..1999999 or at least
    /// 3000000, nonzero sinek, a vehicle on the tile, or negative talajok.
    /// </summary>
    public int repterHelyKeresesnekEgyTileMagassag(int xxx, int yyy) {
        if (NewBehaviourScript.epuletek[xxx - 1][yyy] / 10000 == 4 ||
        NewBehaviourScript.epuletek[xxx - 1][yyy - 1] / 10000 == 4 ||
        NewBehaviourScript.epuletek[xxx][yyy - 1] / 10000 == 4 ||
        NewBehaviourScript.epuletek[xxx + 1][yyy - 1] / 10000 == 4 ||
        NewBehaviourScript.epuletek[xxx + 1][yyy] / 10000 == 4 ||
        NewBehaviourScript.epuletek[xxx + 1][yyy + 1] / 10000 == 4 ||
        NewBehaviourScript.epuletek[xxx][yyy + 1] / 10000 == 4 ||
        NewBehaviourScript.epuletek[xxx - 1][yyy + 1] / 10000 == 4)
            return -1;
        if ((NewBehaviourScript.epuletek[xxx][yyy] > 0 && NewBehaviourScript.epuletek[xxx][yyy] < 2000000) || NewBehaviourScript.epuletek[xxx][yyy] >= 3000000)
            return -1;
        if (NewBehaviourScript.sinek[xxx][yyy] > 0)
            return -1;
        if (NewBehaviourScript.jarmuvekATerkepen[xxx][yyy] != -1)
            return -1;
        if (NewBehaviourScript.talajok[xxx][yyy] < 0)
            return -1;
        return (int)NewBehaviourScript.heig[xxx][yyy];
    }

    /// <summary>
    /// Brings the tile height to mag one unit per GenerateLevel.talajRendezes call, mode 1 while
    /// below and mode 2 while above. Example: height 3 and mag 5 make two mode 1 calls.
    /// </summary>
    public void talajRendezesAi(int xxx, int yyy, int mag) {
        int b1 = (int)NewBehaviourScript.heig[xxx][yyy];
        int nmb1 = b1 - mag;
        if (nmb1 < 0) {
            for (int i = 0; i < Mathf.Abs(nmb1); i++) {
                GenerateLevel.talajRendezes(xxx, yyy, 1, myId + 3);
            }
        } else if (nmb1 > 0) {
            for (int i = 0; i < Mathf.Abs(nmb1); i++) {
                GenerateLevel.talajRendezes(xxx, yyy, 2, myId + 3);
            }
        }
    }

    /// <summary>
    /// Search node of AStarAB: grid position, costs with F = G + H, a parent link for reading the
    /// path back, and open and closed flags.
    /// </summary>
    public class Node {
        public Vector2 pos;
        public int valF;
        public int valG;
        public int valH;
        public Node parent;
        public bool closed;
        public bool opened;
        public int lastVal;

        public Node() {
        }

        /// <summary>
        /// Resets a node for reuse, clearing both flags and the parent.
        /// </summary>
        public void setParams(Vector2 p, int g, int h) {
            pos = p;
            valF = g + h;
            valG = g;
            valH = h;
            closed = false;
            opened = false;
            parent = null;
        }

        public Vector2 getPos() {
            return pos;
        }

        public int getF() {
            return valF;
        }

        /// <summary>
        /// F must be recomputed after G or H change; AStarAB calls setF after each change.
        /// </summary>
        public void setF() {
            valF = valG + valH;
        }

        public int getG() {
            return valG;
        }

        public void setG(int g) {
            valG = g;
        }

        public int getH() {
            return valH;
        }

        /// <summary>
        /// H by task: whatToDo 1 uses the Manhattan distance and 0 the straight-line distance
        /// truncated; any other value leaves H as it was. Example: from (3, 4) to (0, 0) they give
        /// 7 and 5.
        /// </summary>
        public void setH(Vector2 tar, int wtd) {
            if (wtd == 1) valH = (int)Mathf.Abs(pos.x - tar.x) + (int)Mathf.Abs(pos.y - tar.y);
            else if (wtd == 0) valH = (int)(Vector2.Distance(this.pos, tar));
        }

        public bool getClosed() {
            return closed;
        }

        public bool getOpened() {
            return opened;
        }

        public void setClosed(bool c) {
            closed = c;
        }

        public void setOpened(bool o) {
            opened = o;
        }

    }
}
