using System;
using System.IO;
using System.Linq;
using System.Reflection;
using GamePlayer;
using UnityEngine;
using VelroVex;
using Xunit;

/// <summary>The game running in a new game from the start (one game for the class): a bus line in a town, its
/// bus earning, breaking down and sent to the depot, and the missions' reward.</summary>
public class EconomyTests : IClassFixture<NewGame>
{
    /// <summary>The bus line the tests share, built by the first that needs it.</summary>
    static Depo depot;
    static Station[] stops;

    readonly NewGame g;
    readonly Player p;
    public EconomyTests(NewGame game) { g = game; p = game.P; }

    static NewBehaviourScript Nbs => UnityEngine.Object.FindObjectsOfType<NewBehaviourScript>()[0];
    static object Field(string n) { var f = typeof(NewBehaviourScript).GetField(n, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public); return f.GetValue(f.IsStatic ? null : Nbs); }
    static void SetField(string n, object v) { var f = typeof(NewBehaviourScript).GetField(n, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public); f.SetValue(f.IsStatic ? null : Nbs, v); }

    /// <summary>Two bus stops on a straight town road nine tiles apart and a road depot beside its far end, as the build tools
    /// make them (NewBehaviourScript.BusAirportBuilding, .RailWaterBuilding); the view jumps there.</summary>
    void BusLine()
    {
        if (depot != null && Array.IndexOf(NewBehaviourScript.depok, depot) >= 0) return;
        var ut = NewBehaviourScript.sinek; var ep = NewBehaviourScript.epuletek; var h = NewBehaviourScript.heig;
        foreach (var t in NewBehaviourScript.varosokTombje.Where(t => t != null))
            for (int y = (int)t.pos.y - 12; y < t.pos.y + 12; y++)
                for (int x = (int)t.pos.x - 15, run = 0; x < t.pos.x + 15; x++)
                {
                    run = ut[x][y] / 1000000 == 1 && NewBehaviourScript.kieEzASzarItt[x][y] == 2 && (run > 0 || ut[x][y] == 1100000) ? run + 1 : 0;
                    // the run's last tile a plain road with flat, empty land beyond it for the depot
                    if (run < 9 || ut[x][y] != 1100000 || ep[x][y] != 0 || ut[x + 1][y] != 0 || ep[x + 1][y] != 0 || h[x + 1][y] != h[x + 2][y] || h[x + 1][y] != h[x + 1][y + 1] || h[x + 1][y] != h[x + 2][y + 1]) continue;
                    int a = Nbs.buszmegalloepitesfv(1, 0, 3, x - 8, y), b = Nbs.buszmegalloepitesfv(1, 0, 3, x, y);
                    // a depot's door faces its road: 3, the tile before it
                    int d = Nbs.jelzoVagyDepoEpites(1, 2, 3, x + 1, y);
                    if (a < 0 || b < 0 || d < 0) continue;
                    stops = new[] { NewBehaviourScript.allomaspok[a], NewBehaviourScript.allomaspok[b] };
                    depot = NewBehaviourScript.depok[d];
                    Nbs.ugorjOda(new Vector3(x - 4, 0, y));
                    p.Execute("frames 2");
                    return;
                }
        throw new Exception("no town road for a bus line");
    }

    /// <summary>A bus bought in the depot (DepoScript's purchase), the depot left with it: its window opens waiting for stops;
    /// the two stops given as a tap on them does (NewBehaviourScript.MapTouchInput), then the window's play button.</summary>
    Bus NewBus()
    {
        BusLine();
        var bus = Bus.create(0, depot.position, true, null, 1);
        Nbs.ujJarmuvetHozzaAd(bus, depot.type);
        Nbs.depoOff(bus, depot.type);
        p.Execute("frames 2");
        Assert.True(NewBehaviourScript.vW.Visible);
        Assert.Equal(16, NewBehaviourScript.mitValasztottAJatekos);   // BUSZMEGALLOADD: a tap on a bus stop adds it
        foreach (var s in stops) NewBehaviourScript.vW.Mokus(s);
        p.Execute("frames 2");
        Assert.Equal(2, bus.stationCount);
        Assert.Contains(Engine.Drawn, d => d.kind == "GUIText" && d.text == stops[1].name);
        p.Execute("tap 685 698");   // play
        Assert.False(bus.paused);
        return bus;
    }

    void FastForward()
    {
        if ((int)Field("idoGyorsitas") == 1) p.Execute("tap 90 20");
        Assert.Equal(5, (int)Field("idoGyorsitas"));
    }

    [Fact]
    public void ABusUnloadingPassengersEarnsWithAFloatingAmount()
    {
        var bus = NewBus();
        // the window's move and trash controls both stand at the row of the stop the bus heads for
        Assert.Equal(NewBehaviourScript.vehicleWindow.moveBtn.GetComponent<GUITexture>().pixelInset.y, NewBehaviourScript.vehicleWindow.trashCover.GetComponent<GUITexture>().pixelInset.y);
        FastForward();
        var books = NewBehaviourScript.evesKivonatoltAdatok[0];
        float money = NewBehaviourScript.jatekosPenze, income = books[7], costs = books[3];
        bool floated = false;
        for (int i = 0; i < 1500 && !(floated && NewBehaviourScript.evesKivonatoltAdatok[0][7] > income); i++)
        {
            p.Execute("frames 1");
            floated |= GenerateLevel.goFelszalloBigyoText.Any(o => o.GetComponent<GUIText>().pixelOffset.x < 1024 && o.GetComponent<GUIText>().text.StartsWith("«")
                && Engine.Drawn.Any(d => d.kind == "GUIText" && d.text == o.GetComponent<GUIText>().text));
        }
        Assert.True(NewBehaviourScript.evesKivonatoltAdatok[0][7] > income);
        Assert.True(floated);
        // the cash follows the books: road income less the buses' running costs
        Assert.Equal(money + books[7] - income + books[3] - costs, NewBehaviourScript.jatekosPenze, 2f);
        Assert.True(stops.Sum(s => s.aktualisHonapbanOsszesenKaptam[0] + s.elozoHonapbanOsszesenKaptam[0]) > 0);
        Assert.Equal("", g.Err.ToString());
    }

    [Fact]
    public void AWornBusBreaksDownAndIsSentToTheDepot()
    {
        var bus = NewBus();
        FastForward();
        bus.allapot = 30;   // below 40: half the breakdown rolls break it, one roll each RAKODOADD days
        int frames = 0;
        // each roll is set for the next frame while the bus runs straight between the stops, away from the other buses
        // (one breaking down mid-turn beside another at a stop can keep turning)
        while (!bus.breakedDown && frames++ < 3000)
        {
            p.Execute("frames 1");
            if (bus.elfordulas % 90 != 0 || bus.pakolunk > 0 || stops.Any(s => Vector3.Distance(s.position, bus.pos) < 2.5f)
                || NewBehaviourScript.buszokTombje.Any(b => b != null && b != bus && Vector3.Distance(b.pos, bus.pos) < 2)) continue;
            SetField("osszNap", (int)Field("osszNap") / 20 * 20 + 19);
            SetField("ido", 2999f);
            p.Execute("frames 1");
        }
        Assert.True(bus.breakedDown);
        Vector3 at = bus.valodiPos;
        p.Execute("frames 20");
        Assert.Equal(at, bus.valodiPos);

        p.Execute("tap 605 698");   // the window's depot button
        Assert.True(bus.depobaMegyek);
        while (!bus.isInDepo() && frames++ < 6000) p.Execute("frames 1");
        Assert.True(bus.isInDepo());
        Assert.True(bus.paused);
        p.Execute("frames 1");
        Assert.Contains(Engine.Drawn, d => d.kind == "GUIText" && d.text == languageJajNeMa.vWLang[5][NewBehaviourScript.nyelvSet] + depot.name);
        Assert.Equal("", g.Err.ToString());
    }

    [Fact]
    public void AllThreeGoalsMetPayThePackRewardAndSetTheNext()
    {
        int pack = (int)Field("aktMission"), level = Nbs.getPlayerLevel();
        var missions = (int[])Field("missions");
        var progress = (int[])Field("missionProgress");
        var reach = (int[])Field("reachDb");
        var what = (int[])Field("buySthg");
        int last = Array.IndexOf(missions, 1);   // the first pack ends with an amount to deliver
        for (int i = 0; i < 3; i++) if (i != last) progress[i] = 100;
        var bus = NewBus();
        float money = NewBehaviourScript.jatekosPenze;
        string text = Nbs.getMissionText(last);
        NewBehaviourScript.misszioTeljesites(bus, new Vector2(bus.valodiPos.x, bus.valodiPos.z), what[last], reach[last], true, new Vector2(-1, -1));
        Assert.Equal(100, ((int[])Field("missionProgress"))[last]);
        p.Execute("frames 1");

        Assert.Equal(level + 1, Nbs.getPlayerLevel());
        Assert.Equal(pack + 1, (int)Field("aktMission"));
        Assert.Equal(text, Nbs.getLastMissionText(last));
        Assert.Contains(GenerateLevel.tombEddigiHirek.Cast<string>(), h => h.StartsWith("101,") && h.EndsWith("," + (level + 1) + ",100000"));
        Assert.True(NewBehaviourScript.jatekosPenze >= money + 100000 - 1000);
        Assert.All((int[])Field("missionProgress"), v => Assert.True(v < 100));
        Assert.Equal("", g.Err.ToString());
    }
}

/// <summary>The year end (NewBehaviourScript.CalendarTick, .PricesAndPurchases, GenerateLevel.NewsSliding) in a new game of its own: the result news, the
/// auto-save, and with money short the bank's bankruptcy window, whose confirmation ends the game.</summary>
public class YearEndTests
{
    [Fact]
    public void TheYearEndShowsTheResultSavesAndWithMoneyShortOffersBankruptcy()
    {
        using var g = new NewGame();
        var p = g.P;
        int ev = NewBehaviourScript.ev;
        NewBehaviourScript.honap = 11;
        NewBehaviourScript.nap = 29;
        var row = NewBehaviourScript.evesKivonatoltAdatok[0];
        Array.Clear(row, 0, row.Length);
        row[7] = 5000; row[3] = -1000;   // road income and running costs
        NewBehaviourScript.jatekosPenze = -1000;
        p.Execute("tap 90 20");   // fast forward
        var bank = UnityEngine.Object.FindObjectsOfType<virtualBankScript>()[0];
        for (int i = 0; i < 300 && !bank.enabled; i++) p.Execute("frames 1");

        Assert.Equal((ev + 1, 0, 1), (NewBehaviourScript.ev, NewBehaviourScript.honap, NewBehaviourScript.nap));
        Assert.Contains("7," + (1900 + ev) + ",0,1,4000,0,0,0,4000", GenerateLevel.tombEddigiHirek.Cast<string>());
        // the year's figures move back a year, less 5% of the positive ones
        Assert.Equal((5000f, -1000f, -250f), (NewBehaviourScript.evesKivonatoltAdatok[1][7], NewBehaviourScript.evesKivonatoltAdatok[1][3], NewBehaviourScript.evesKivonatoltAdatok[1][10]));
        Assert.Equal(3750, NewBehaviourScript.evesOsszesitettAdatok[1]);
        Assert.All(NewBehaviourScript.evesKivonatoltAdatok[0], v => Assert.Equal(0, v));
        // the year-end news saved the game; the short money then opened the bank
        Assert.Single(Directory.GetFiles(Application.persistentDataPath, "*.sav"));
        Assert.True(bank.enabled);
        p.Execute("frames 1");
        Assert.Contains(Engine.Drawn, d => d.kind == "Label" && d.text == languageJajNeMa.inappLang[NewBehaviourScript.nyelvSet][1]);
        var bust = Engine.Drawn.Single(d => d.kind == "Label" && d.text == languageJajNeMa.inappLang[NewBehaviourScript.nyelvSet][27]);
        p.Execute(FormattableString.Invariant($"tap {bust.rect.center.x} {bust.rect.center.y}"));
        var yes = Engine.Drawn.Single(d => d.kind == "Label" && d.text == languageJajNeMa.strIgen[NewBehaviourScript.nyelvSet]);
        p.Execute(FormattableString.Invariant($"tap {yes.rect.center.x} {yes.rect.center.y}"));
        p.Execute("frames 60");
        Assert.Equal("mainMenu", Engine.CurrentScene);
        Assert.Equal("", g.Err.ToString());
    }
}

/// <summary>The tutorial from the main menu (NewBehaviourScript.TutorialSetup map, NewBehaviourScript.UpdateLoop steps) on taps, to its end: stations,
/// straight and diagonal track, ground work, depot, a train with its stops that carries oil, back to the menu.</summary>
public class TutorialTests : IDisposable
{
    readonly string was = Environment.GetEnvironmentVariable("GAME_DATA_PATH"), dir = Path.Combine(Path.GetTempPath(), "tutorial-" + Guid.NewGuid().ToString("N"));

    public TutorialTests() { Environment.SetEnvironmentVariable("GAME_DATA_PATH", dir); mainLoading.spock = 1; }

    public void Dispose()
    {
        Engine.ErrorOut = null;
        Environment.SetEnvironmentVariable("GAME_DATA_PATH", was);
        if (Directory.Exists(dir)) Directory.Delete(dir, true);
    }

    static int Step => (int)typeof(NewBehaviourScript).GetField("tutorialLepesAzon", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(UnityEngine.Object.FindObjectsOfType<NewBehaviourScript>()[0]);
    static void Shows(int text) => Assert.Contains(Engine.Drawn, d => d.kind == "GUIText" && d.text == languageJajNeMa.tutorialSzovegekNewBeh[NewBehaviourScript.nyelvSet][text] && d.rect.y > 0 && d.rect.y < Screen.height);

    [Fact]
    public void TheTutorialAdvancesOnTapsAndBuildsWhereItPoints()
    {
        var err = new StringWriter();
        var p = Player.Start(new[] { "--seed", "3" }, TextWriter.Null);
        p.Execute("frames 12");
        p.Execute("tap 480 330");   // Tutorial
        Engine.ErrorOut = err;
        p.Execute("frames 700");
        Assert.True(NewBehaviourScript.tutorialbanVagyunk);
        Assert.Equal(-20, Step);
        Shows(0);
        p.Execute("tap 932 203");   // the refinery: its panel opens
        p.Execute("frames 5");
        Assert.Equal(0, Step);
        Assert.True(GenerateLevel.gyarInfoVanE);
        Shows(1);
        p.Execute("tap 217 732");   // the rail building button
        p.Execute("frames 20");
        Assert.Equal(20, Step);
        Shows(2);
        p.Execute("tap 384 730");   // the station button
        p.Execute("frames 10");
        Assert.Equal(30, Step);
        Shows(3);
        float money = NewBehaviourScript.jatekosPenze;
        p.Execute("drag 184 516 91 470 10");   // over the marked tiles 248,249 to 248,251
        p.Execute("frames 5");
        Assert.Equal(40, Step);
        Shows(4);
        Assert.Equal(1, NewBehaviourScript.epuletek[248][250] / 10000);   // a rail station tile
        Assert.True(NewBehaviourScript.jatekosPenze < money);
        // each command, the frames after it, and the step it leads to
        void Steps(int frames, params (string line, int step)[] lepesek)
        {
            foreach (var (line, step) in lepesek)
            {
                p.Execute(line);
                p.Execute("frames " + frames);
                Assert.True(step == Step, line + ": " + Step);
            }
        }
        // the refinery's station: its direction, then its tiles; the track: the rail tool, its direction, its tiles
        Steps(20, ("tap 390 655", 50), ("drag 793 353 840 282 10", 60), ("tap 265 733", 80), ("tap 190 655", 90), ("drag 465 516 746 376 12", 100));
        Assert.Equal(1, NewBehaviourScript.epuletek[259][246] / 10000);
        Assert.Equal(100000, NewBehaviourScript.sinek[254][246]);   // rail along x
        // the diagonal track (sub-tool 4, a staircase of corner pieces), the ground lowered and levelled, the wrong build
        // given up, the rest of the track, the map moved with two fingers, the second station and the depot
        Steps(40, ("tap 490 655", 110), ("drag 434 531 74 531 12", 120), ("frames 200", 130), ("tap 678 733", 140), ("tap 377 411", 150),
            ("tap 796 733", 160), ("drag 200 365 200 255 10", 170), ("tap 265 733", 181), ("tap 490 655", 182), ("drag 720 580 520 580 10", 183),
            ("tap 290 655", 184), ("tap 500 400", 184), ("tap 500 400", 184), ("tap 500 400", 200), ("drag 565 565 235 235 15", 210),
            ("pinch 400 200 100 100 20 620 520", 213), ("tap 690 655", 220), ("drag 245 545 245 285 15", 230), ("tap 383 733", 250), ("tap 390 655", 260),
            ("drag 295 395 328 378 10", 270), ("frames 160", 280), ("tap 324 733", 300), ("tap 340 655", 310), ("tap 447 452", 320), ("tap 464 461", 330));
        Assert.Equal(new[] { 100, 1, 100, 1, 100 }, new[] { (250, 246), (250, 247), (249, 247), (249, 248), (248, 248) }.Select(t => NewBehaviourScript.sinek[t.Item1][t.Item2]));
        Assert.Equal(10, NewBehaviourScript.sinek[256][260]);
        // the depot opens on a tap with its tool still chosen; a locomotive and three oil wagons, then the stops
        p.Execute("tap 464 461");
        p.Execute("frames 5");
        Assert.True(UnityEngine.Object.FindObjectsOfType<DepoScript>()[0].enabled);
        foreach (var line in new[] { "tap 830 190", "tap 528 719", "frames 80", "tap 830 505", "tap 528 719", "tap 528 719", "tap 528 719", "tap 114 113", "frames 30", "tap 230 437", "tap 230 437", "tap 863 238" })
        {
            p.Execute(line);
            p.Execute("frames 10");
        }
        Assert.Equal(370, Step);
        Assert.Equal(2, NewBehaviourScript.vonatok[0].stationCount);
        // the info tab, play: the train runs the diagonals to the refinery and earns; a last tap ends the tutorial
        float penz = NewBehaviourScript.jatekosPenze;
        Steps(10, ("tap 645 535", 380), ("tap 685 698", 390));
        for (int i = 0; i < 30 && Step < 410; i++) p.Execute("frames 100");
        Assert.Equal(410, Step);
        Assert.True(NewBehaviourScript.jatekosPenze > penz);
        p.Execute("tap 500 400");
        p.Execute("frames 60");
        Assert.Equal("mainMenu", Engine.CurrentScene);
        Assert.True(err.ToString() == "", err.ToString());
    }
}
