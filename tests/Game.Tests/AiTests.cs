using System.Linq;
using UnityEngine;
using VelroVex;
using Xunit;
using NB = NewBehaviourScript;

/// <summary>Rival companies: AiPlayer on a small generated world, driven as NewBehaviourScript2's tick drives it.</summary>
public class AiTests : System.IDisposable
{
    const int N = 204, Seed = 2;

    // the menu's choices as a new process has them, for the tests after these
    public void Dispose()
    {
        mainMenuScript.ellenfelekSzama = mainMenuScript.ellenfelekNehezsegiSzintje = AiPlayer.players = AiPlayer.enabledAi = 0;
        TestWorld.Vege();
    }

    /// <summary>One easy rival as NewBehaviourScript.CameraAndZoom creates it, entered in its year (1955).</summary>
    static AiPlayer Rival(int seed = Seed)
    {
        TestWorld.Generated(N, seed);
        AiPlayer.players = AiPlayer.enabledAi = 0;
        for (int i = 0; i < NB.osszesMIValalatNeve.Length; i++) NB.osszesMIValalatNeve[i] = string.Empty;
        mainMenuScript.ellenfelekSzama = 1;
        mainMenuScript.ellenfelekNehezsegiSzintje = 0;
        var ai = new AiPlayer();
        ai.create(TestWorld.Game, 0);
        NB.ev = 54;
        Assert.False(ai.Ai_Update());
        Assert.True(ai.myId < 0);
        NB.ev = 55;
        ai.Ai_Update();
        return ai;
    }

    /// <summary>Game days of three ticks each (a tile is laid every third tick) until the rival's task ends.</summary>
    static void Days(AiPlayer ai, int max)
    {
        for (int d = 0; d < max && ai.whatToDo != -1; d++)
        {
            NB.nap = (NB.nap + 1) % 30;
            for (int t = 0; t < 3; t++) ai.Ai_Update();
        }
    }

    static float[] Adat(AiPlayer ai) => NB.osszesMIKiirandoAdata[ai.myId];

    static int Varos(Vector3 p) => Enumerable.Range(0, NB.varosokSzama).OrderBy(i => Vector2.Distance(NB.varosokTombje[i].pos, new Vector2(p.x, p.z))).First();

    [Fact]
    public void ARivalEntersWithANameAndBuildsABusLineBetweenTwoTownsWithABus()
    {
        var ai = Rival();
        string nev = NB.osszesMIValalatNeve[0];
        Assert.Equal(0, ai.myId);
        Assert.EndsWith(" Trans", nev);
        Assert.Contains("6,1955,", (string)GenerateLevel.tombEddigiHirek[GenerateLevel.tombEddigiHirek.Count - 1]);
        Assert.EndsWith("," + nev, (string)GenerateLevel.tombEddigiHirek[GenerateLevel.tombEddigiHirek.Count - 1]);
        // the build day's choice (makeSelection): a road
        ai.whatToDo = 0;
        ai.doTheSearch = true;
        Days(ai, 400);
        Assert.Equal(-1, ai.whatToDo);
        float[] a = Adat(ai);
        Assert.True(a[5] > 10);
        Assert.Equal(1, a[0]);
        Assert.Equal(2, a[7]);
        Assert.True(a[9] < 200000);
        // a passenger bus between the rival's two stops, one at each town
        Bus b = NB.buszokTombje[ai.buszaim[0]];
        Assert.Equal(3, b.tulajdonos);
        Assert.Equal(0, Bus.buszTipusTulajdonsagai[b.type][7]);
        Station s1 = NB.allomaspok[ai.buszAllomasaim[0]], s2 = NB.allomaspok[ai.buszAllomasaim[1]];
        Assert.Same(s1, b.getStationFromList(0));
        Assert.Same(s2, b.getStationFromList(1));
        Assert.NotEqual(Varos(s1.position), Varos(s2.position));
        Assert.Equal(1, NB.varosokTombje[Varos(s1.position)].aiBuszVane[0]);
        Assert.Equal(1, NB.varosokTombje[Varos(s2.position)].aiBuszVane[0]);
        // its road: owned by it, and through no house (3000000..3999999)
        var ut = Enumerable.Range(0, N).SelectMany(x => Enumerable.Range(0, N).Select(y => (x, y))).Where(c => NB.kieEzASzarItt[c.x][c.y] == 3 && NB.sinek[c.x][c.y] >= 1000000).ToList();
        Assert.True(ut.Count >= a[5]);
        Assert.DoesNotContain(ut, c => NB.epuletek[c.x][c.y] >= 3000000 && NB.epuletek[c.x][c.y] < 4000000);
        // and on the minimap in its colour
        Assert.Contains(ut, c => TestWorld.Minimap.GetPixel(c.y, c.x) == szin.szinek[NB.osszesMISzine[0]]);
    }

    [Fact]
    public void ABuildOverThePermittedShareOfCashIsRefused()
    {
        var ai = Rival();
        // easy: up to 80% of the cash
        NB.osszesMIKiirandoAdata[0][9] = 100000;
        Assert.True(ai.canIAffordThis(80000));
        Assert.False(ai.canIAffordThis(80001));
        ai.whatToDo = 0;
        ai.doTheSearch = true;
        for (int t = 0; t < 100 && ai.doTheSearch; t++) ai.Ai_Update();
        Assert.False(ai.doTheSearch);
        // the planned road's price, as Ai_Update reckons it: the tiles, a depot, two stops and 15000
        int hossz = 0;
        for (var n = ai.currentN; n.parent != null; n = n.parent) hossz++;
        Assert.InRange(hossz, 1, 99);
        int ar = NB.mennyiAzAra(0, hossz) + NB.mennyiAzAra(2, 1) + NB.mennyiAzAra(3, 2) + 15000;
        // enough cash to pay it, but it is 90% of the cash
        NB.osszesMIKiirandoAdata[0][9] = ar / 0.9f;
        ai.Ai_Update();
        Assert.Equal(-1, ai.whatToDo);
        Days(ai, 50);
        Assert.Equal(0, Adat(ai)[5]);
        Assert.Equal(0, Adat(ai)[0]);
        Assert.Equal(ar / 0.9f, NB.osszesMIKiirandoAdata[0][9]);
    }

    [Fact]
    public void TheBestBusIsAPassengerBusOfItsYear()
    {
        var ai = Rival();
        Assert.Equal(0, ai.selectTheBestBus());
        NB.ev = 90;
        Assert.Equal(32, ai.selectTheBestBus());
        for (NB.ev = 50; NB.ev < 100; NB.ev++)
            Assert.Equal(0, Bus.buszTipusTulajdonsagai[ai.selectTheBestBus()][7]);
    }

    [Fact]
    public void ANewVehicleTakesOneFreedSlot()
    {
        var ai = Rival();
        ai.buszCount = 2;
        ai.buszaim[0] = ai.buszaim[1] = -1;
        Bus b = ai.BuyNewBus(new Vector3(N / 2, 0, N / 2), -1, -1);
        Assert.Equal(b, NB.buszokTombje[ai.buszaim[0]]);
        Assert.Equal(-1, ai.buszaim[1]);
        Assert.Single(NB.buszokTombje, x => x == b);
    }

    [Fact]
    public void AFailedSearchLeavesNothingForTheNext()
    {
        TestWorld.Empty(60);
        AiPlayer.players = 0;
        var ai = new AiPlayer();
        ai.create(TestWorld.Game, 0);
        ai.whatToDo = 1;
        // someone's tiles round the map's edge and round the target: the search fills all it can
        // reach and fails
        for (int i = 1; i < 59; i++) NB.kieEzASzarItt[i][1] = NB.kieEzASzarItt[i][58] = NB.kieEzASzarItt[1][i] = NB.kieEzASzarItt[58][i] = 1;
        for (int i = 38; i <= 42; i++) for (int j = 38; j <= 42; j++) NB.kieEzASzarItt[i][j] = 1;
        Assert.False(ai.AStarAB(new Vector2(10, 10), new Vector2(40, 40)));
        Assert.True(ai.AStarAB(new Vector2(10, 10), new Vector2(20, 30)));
        int hossz = 0;
        var n = ai.currentN;
        for (; n.parent != null; n = n.parent) hossz++;
        Assert.Equal(new Vector2(20, 30), ai.currentN.getPos());
        Assert.Equal(new Vector2(10, 10), n.getPos());
        Assert.True(hossz >= 30);
    }

    [Fact]
    public void TheTownSearchKeepsGoingPastThirtyTwoTries()
    {
        var ai = Rival();
        ai.whatToDo = 0;
        ai.nextClosest = ai.wasClosest.Length - 1;
        ai.searchToTown(ai.searchTownByPopulation());
        Assert.True(ai.nextClosest < ai.wasClosest.Length);
    }

    [Fact]
    public void ABuildDayFallingOnAServiceDayIsNotLost()
    {
        var ai = Rival();
        // 330 is the service day: a build due then comes the day after
        ai.nextMove = 330;
        int epitesNapja = -1;
        for (int d = 0; d < 700 && epitesNapja == -1; d++)
        {
            NB.nap = (NB.nap + 1) % 30;
            ai.daysPassed();
            if (ai.whatToDo == -1) ai.makeSelection();
            if (ai.whatToDo == 4) ai.whatToDo = -1;
            else if (ai.whatToDo != -1) epitesNapja = ai.days;
        }
        Assert.Equal(331, epitesNapja);
        Assert.InRange(ai.nextMove, 331 + 320, 331 + 359);
    }
}
