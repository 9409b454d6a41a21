/*
 * These xUnit tests build a world of size N from Seed and check terrain heights, minimap colours,
 * the station and factory panels, terraforming, where buildings stand, production chains and town
 * growth. They read the game's static arrays through the NB alias. Each test starts from
 * TestWorld.Generated or TestWorld.Empty. xUnit makes a new instance for each test and disposes it
 * afterwards, so Dispose calls TestWorld.Vege after every test. Viz and Sik judge a cell by its
 * four corner heights, and Felirat looks through what Engine.Drawn recorded in the last
 * Engine.Frame.
 */
using System.Linq;
using UnityEngine;
using VelroVex;
using Xunit;
using NB = NewBehaviourScript;

/// <summary>World generation, map panels and terraforming; towns, factories and supply chains.</summary>
public class WorldTests : System.IDisposable
{
    public void Dispose() => TestWorld.Vege();

    const int N = 300, Seed = 7;

    /// <summary>
    /// A cell is water only when all four corners, (x,y), (x+1,y), (x,y+1) and (x+1,y+1), are below
    /// zero, so callers must keep x+1 and y+1 inside heig.
    /// </summary>
    static bool Viz(int x, int y) => NB.heig[x][y] < 0 && NB.heig[x + 1][y] < 0 && NB.heig[x][y + 1] < 0 && NB.heig[x + 1][y + 1] < 0;
    /// <summary>
    /// Flat land has four equal, non-negative corners: corners 3,3,3,3 pass, while 0,0,0,1 or
    /// -1,-1,-1,-1 fail.
    /// </summary>
    static bool Sik(int x, int y) => NB.heig[x][y] >= 0 && NB.heig[x + 1][y] == NB.heig[x][y] && NB.heig[x][y + 1] == NB.heig[x][y] && NB.heig[x + 1][y + 1] == NB.heig[x][y];
    // a text drawn this frame inside the screen (panels park what they hide far off it)
    static bool Felirat(System.Func<string, bool> mi) => Engine.Drawn.Any(d => d.kind == "GUIText" && d.rect.x >= 0 && d.rect.x < Screen.width && d.rect.y >= 0 && d.rect.y < Screen.height && mi(d.text));
    /// <summary>
    /// Each channel is expected as value/256, compared to three decimals after rounding: 104 gives
    /// 0.40625, which rounds to 0.406.
    /// </summary>
    static void Szin(float r, float g, float b, Color c) { Assert.Equal(r / 256f, c.r, 3); Assert.Equal(g / 256f, c.g, 3); Assert.Equal(b / 256f, c.b, 3); }

    [Fact]
    public void GeneratedTerrainHasWaterLandAndMountainsPaintedOnTheMinimap()
    {
        TestWorld.Generated(N, Seed);
        int n = GenerateLevel.mapsize;
        // Only the first n rows and n columns are flattened, so any cells of heig beyond mapsize
        // are ignored.
        var h = NB.heig.Take(n).SelectMany(r => r.Take(n)).ToArray();
        // Every height must be a whole level from -1 to 3, and water, lowland and the top level
        // must all occur.
        Assert.All(h, v => Assert.Contains(v, new float[] { -1, 0, 1, 2, 3 }));
        Assert.Contains(-1f, h); Assert.Contains(0f, h); Assert.Contains(3f, h);
        // the minimap: pixel (y, x) for cell (x, y); water on both textures, land and high mountain by height
        var cellak = Enumerable.Range(1, n - 2).SelectMany(x => Enumerable.Range(1, n - 2).Select(y => (x, y))).Where(c => NB.epuletek[c.x][c.y] == 0 && NB.sinek[c.x][c.y] == 0).ToList();
        // The range stops at n-2 so the x+1 and y+1 corners read by Viz stay on the map. Cells
        // with a building or road are left out, so only bare terrain is sampled.
        var (vx, vy) = cellak.First(c => Viz(c.x, c.y));
        Szin(104, 188, 207, TestWorld.Minimap.GetPixel(vy, vx)); Szin(18, 58, 86, TestWorld.Minimap2.GetPixel(vy, vx));
        var (fx, fy) = cellak.First(c => Sik(c.x, c.y) && NB.heig[c.x][c.y] == 0);
        Szin(89, 115, 56, TestWorld.Minimap.GetPixel(fy, fx));
        var (hx, hy) = cellak.First(c => Sik(c.x, c.y) && NB.heig[c.x][c.y] == 3);
        Szin(198, 141, 83, TestWorld.Minimap.GetPixel(hy, hx));
    }

    [Fact]
    public void StationAndFactoryPanelsShowTheirNamesAndGoods()
    {
        TestWorld.Generated(N, Seed);
        // FindIndex gives the first factory slot of type 6, skipping null slots.
        int gi = System.Array.FindIndex(NB.gyarakTombje, f => f != null && f.type == 6);
        var finomito = NB.gyarakTombje[gi];
        // a truck stop on the refinery, as the build code registers one
        int si = NB.ujAllomasSorszama();
        // ujAllomasSorszama hands out the slot, and the station keeps its own index so the panel
        // code can find it.
        var s = NB.allomaspok[si] = Station.create(finomito.pos, 2);
        s.hanyadikVagyokAStationTombben = si;
        // what was tapped goes to the right-hand list before its panel opens (NewBehaviourScript.MapTouchInput, .CameraAndZoom)
        NB.jobboldaliElem.uj(20, si);
        GenerateLevel.allomasInfokMegjelenitese(si, true, true);
        // The panel is drawn only when a frame runs, which fills Engine.Drawn.
        Engine.Frame();
        Assert.True(Felirat(t => t == s.name));
        Assert.True(Felirat(t => t.StartsWith(languageJajNeMa.strAllomasAblakMitFogad[GenerateLevel.nyelv]) && t.Contains(languageJajNeMa.strProductNames[GenerateLevel.nyelv][10])));
        GenerateLevel.gyarInfokMegjelenitese(gi);
        Engine.Frame();
        // Opening the factory panel moves the station panel's texts off screen, so the station
        // name no longer counts.
        Assert.False(Felirat(t => t == s.name));
        Assert.True(Felirat(t => t == finomito.fname + " - " + languageJajNeMa.strGyarNames[GenerateLevel.nyelv][6]));
        Assert.True(Felirat(t => t == languageJajNeMa.strProductNames[GenerateLevel.nyelv][5]));
        // a coal mine's coal goes to two factory types: both receiver rows name coal, none a good from an earlier panel
        GenerateLevel.gyarInfokMegjelenitese(System.Array.FindIndex(NB.gyarakTombje, f => f != null && f.type == 2));
        Engine.Frame();
        var aruk = languageJajNeMa.strProductNames[GenerateLevel.nyelv];
        // Exactly two on-screen texts are product names, both aruk[8], in draw order. A third name
        // would mean a row from an earlier panel remained.
        Assert.Equal(new[] { aruk[8], aruk[8] }, Engine.Drawn.Where(d => d.kind == "GUIText" && d.rect.x >= 0 && d.rect.x < Screen.width && d.rect.y >= 0 && d.rect.y < Screen.height && aruk.Contains(d.text)).Select(d => d.text));
    }

    [Fact]
    public void TerraformingMovesAFreeCornerAndRefusesOneATownRoadLocked()
    {
        TestWorld.Generated(N, Seed);
        int n = GenerateLevel.mapsize;
        // The search runs from 3 to n-4 and takes the first road cell whose owner code is 2.
        var ut = Enumerable.Range(3, n - 6).SelectMany(x => Enumerable.Range(3, n - 6).Select(y => (x, y))).First(c => NB.sinek[c.x][c.y] != 0 && NB.kieEzASzarItt[c.x][c.y] == 2);
        Assert.True(NB.eztACsucsotNemValtoztathatjuk[ut.x][ut.y]);
        // a rival company terraforms as AiPlayer does: owner 3, paid from its books
        float penz = NB.osszesMIKiirandoAdata[0][9];
        // The cost query reports 0 for a locked corner.
        Assert.Equal(0, GenerateLevel.talajRendezesMennyibeKerul(ut.x, ut.y, 1, true));
        float magassag = NB.heig[ut.x][ut.y];
        // Owner 3 pays from osszesMIKiirandoAdata[0][9]; the refused call must change neither the
        // height nor that balance.
        GenerateLevel.talajRendezes(ut.x, ut.y, 1, 3);
        Assert.Equal(magassag, NB.heig[ut.x][ut.y]);
        Assert.Equal(penz, NB.osszesMIKiirandoAdata[0][9]);
        // The search starts at 10 so the ±1 neighbours stay on the map. It wants a corner whose
        // 3×3 block is all at height 0 and unlocked, so nothing blocks the move.
        var szabad = Enumerable.Range(10, n - 20).SelectMany(x => Enumerable.Range(10, n - 20).Select(y => (x, y))).First(c => Enumerable.Range(-1, 3).All(i => Enumerable.Range(-1, 3).All(j => NB.heig[c.x + i][c.y + j] == 0 && !NB.eztACsucsotNemValtoztathatjuk[c.x + i][c.y + j])));
        Assert.True(GenerateLevel.talajRendezesMennyibeKerul(szabad.x, szabad.y, 1, true) > 0);
        Assert.Equal(0f, NB.heig[szabad.x][szabad.y]);
        GenerateLevel.talajRendezes(szabad.x, szabad.y, 1, 3);
        // A step of 1 raises the corner from 0 to 1.
        Assert.Equal(1f, NB.heig[szabad.x][szabad.y]);
        Assert.True(NB.osszesMIKiirandoAdata[0][9] < penz);
    }

    [Fact]
    public void TownsAndFactoriesStandOnlyOnFreeLand()
    {
        TestWorld.Generated(N, Seed);
        int n = GenerateLevel.mapsize;
        Assert.True(NB.varosokSzama > 5 && Varosok.gyarSorszam > 20);
        for (int x = 1; x < n - 1; x++)
            for (int y = 1; y < n - 1; y++)
            {
                int e = NB.epuletek[x][y];
                // Codes from 3,000,000 to 3,999,999 are houses, and codes from 90,000,000 up are
                // factories. For a factory, the two digits above the thousands give the type:
                // 90,213,000 / 1000 = 90,213, and 90,213 % 100 = 13, an oil rig.
                bool haz = e >= 3000000 && e < 4000000, gyar = e >= 90000000, olajfuro = gyar && e / 1000 % 100 == 13;
                if (haz || gyar && !olajfuro) Assert.True(Sik(x, y) && NB.sinek[x][y] == 0, $"building {e} at {x},{y}");
                if (olajfuro) Assert.True(Viz(x, y), $"oil rig off the water at {x},{y}");
                if (e >= 2000000 && e < 3000000) Assert.True(!Viz(x, y) && NB.sinek[x][y] == 0, $"tree at {x},{y}");
                // Each road cell must be flat, empty of buildings and carry owner code 2.
                if (NB.sinek[x][y] != 0) Assert.True(Sik(x, y) && e == 0 && NB.kieEzASzarItt[x][y] == 2, $"road at {x},{y}");
            }
        // no factory was built over another: each one's middle tile still carries its own code
        for (int i = 0; i < Varosok.gyarSorszam; i++)
        {
            var f = NB.gyarakTombje[i];
            // The middle tile code is 90,000,000 + index·100,000 + type·1000, with its last three
            // digits dropped. Index 4 of type 6 gives 90,406,000.
            Assert.Equal(90000000 + i * 100000 + f.type * 1000, NB.epuletek[(int)f.pos.x][(int)f.pos.z] / 1000 * 1000);
        }
    }

    [Fact]
    public void ChainsPairProducersWithTheirConsumers()
    {
        TestWorld.Generated(N, Seed);
        // Szallit holds when at least one good made by type honnan is accepted by type hova.
        static bool Szallit(int honnan, int hova) => Enumerable.Range(0, Factory.termekekSzama).Any(g => Factory.mitTermelAGyarTipus[honnan][g] && Factory.mitFogadAGyarTipus[hova][g]);
        foreach (var lanc in Varosok.lancokAzonGyar)
            for (int k = 1; k < lanc.Length && lanc[k] != -1; k++)
                Assert.True(Szallit(lanc[k - 1], lanc[k]), $"chain {string.Join(",", lanc)}");
        Assert.True(Varosok.hanyadikPar > 10);
        for (int p = 0; p < Varosok.hanyadikPar; p++)
        {
            var par = NB.osszetartozoGyarakTombIndexei[p];
            Assert.True(Szallit(NB.gyarakTombje[par[0]].type, NB.gyarakTombje[par[1]].type), $"pair {p}");
        }
        // The slot after the last used pair holds -1, marking where the list ends.
        Assert.Equal(-1, NB.osszetartozoGyarakTombIndexei[Varosok.hanyadikPar][0]);
    }

    [Fact]
    public void TownsGrowOverAYear()
    {
        TestWorld.Generated(N, Seed);
        var varosok = NB.varosokTombje.Take(NB.varosokSzama).ToArray();
        int nepesseg = varosok.Sum(t => t.population), hazak = Hazak();
        // a game day is 150 ticks (3 s at 50 a second, NewBehaviourScript.CalendarTick); each town tries to grow every 900..1800 ticks
        for (int tick = 0; tick < 365 * 150; tick++)
            foreach (var t in varosok) Town.terjeszkedes(t, NB.epuletek, NB.sinek, NB.heig, NB.kieEzASzarItt);
        Assert.True(varosok.Sum(t => t.population) > nepesseg);
        Assert.True(Hazak() > hazak);
    }

    static int Hazak() => NB.epuletek.Sum(r => r.Count(e => e >= 3000000 && e < 4000000));

    [Fact]
    public void TownWithNoRoomStopsTryingAfterTwentyFailures()
    {
        // a town centre on the one road tile of a flooded map
        TestWorld.Empty(48);
        // Every corner at -1 makes the whole map water, so there is no flat land for a house.
        foreach (var r in NB.heig) System.Array.Fill(r, -1f);
        var t = NB.varosokTombje[0] = Town.create("Kisfalu", 0, new Vector2(24, 24), 0, 0, new int[20], 10, 10);
        NB.varosokSzama = 1;
        // The single road tile uses code 1100000 and owner 2, as the generated roads do.
        NB.sinek[24][24] = 1100000; NB.kieEzASzarItt[24][24] = 2;
        // 21 · 1800 = 37,800 ticks, enough for 21 attempts even at the slowest 1800-tick interval.
        for (int tick = 0; tick < 21 * 1800; tick++) Town.terjeszkedes(t, NB.epuletek, NB.sinek, NB.heig, NB.kieEzASzarItt);
        // The failure counter stops at 21 and does not grow further.
        Assert.Equal(21, t.sikertelenProbakSzama);
        // the water drains: the town has given up and does not build
        foreach (var r in NB.heig) System.Array.Fill(r, 0f);
        for (int tick = 0; tick < 20 * 1800; tick++) Town.terjeszkedes(t, NB.epuletek, NB.sinek, NB.heig, NB.kieEzASzarItt);
        // Once the map is dry, no house is built, and the counter stays at 21.
        Assert.Equal(0, t.population);
        Assert.Equal(21, t.sikertelenProbakSzama);
    }
}
