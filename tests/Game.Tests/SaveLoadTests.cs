using System;
using System.IO;
using System.Linq;
using System.Reflection;
using GamePlayer;
using UnityEngine;
using Xunit;

public class SaveLoadTests
{
    static readonly string[] NewGame = { "frames 30", "tap 480 135", "tap 700 112", "type Acme", "frames 2", "tap 830 565", "frames 850" };
    // The main menu's load list, its newest save.
    static readonly string[] LoadNewest = { "frames 30", "tap 480 200", "frames 2", "tap 480 92" };

    static NewBehaviourScript Game => NewBehaviourScript.enMagam;

    static Player Start(string folder, params string[] lines)
    {
        Environment.SetEnvironmentVariable("GAME_DATA_PATH", folder);
        // As at launch: the loading scene opens the main menu.
        mainLoading.spock = 1;
        var p = Player.Start(new[] { "--seed", "5" }, TextWriter.Null);
        foreach (var l in lines) p.Execute(l);
        return p;
    }

    static void Fresh(Action<string> t) => global::NewGame.Fresh(t);

    /// <summary>The parts of the save read back so far (Startutan71's counter: 5 when all four are in).</summary>
    static int LoadParts() => Counter("va");
    static int Counter(string name) => (int)typeof(NewBehaviourScript).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Game);
    /// <summary>Loads the newest save from the menu and steps until it is read back, before the world runs on.</summary>
    static Player Load(string folder)
    {
        var before = Game;
        var p = Start(folder, LoadNewest);
        for (int i = 0; i < 1500 && ((object)Game == null || (object)Game == before || LoadParts() < 5); i++) p.Execute("frames 1");
        return p;
    }

    /// <summary>Two stops on the roads of the biggest town that takes them and a bus between them, built as the player (owner 1).</summary>
    static VelroVex.Bus BusLine()
    {
        var menu = typeof(NewBehaviourScript).GetField("kivalaszottAlmenupont", BindingFlags.Instance | BindingFlags.NonPublic);
        foreach (var t in NewBehaviourScript.varosokTombje.Where(t => t != null).OrderByDescending(t => t.population))
        {
            var st = new System.Collections.Generic.List<int>();
            for (int x = (int)t.pos.x - 8; x < t.pos.x + 8 && st.Count < 2; x++)
                for (int y = (int)t.pos.y - 8; y < t.pos.y + 8 && st.Count < 2; y++)
                    for (int d = 0; d < 2 && NewBehaviourScript.kieEzASzarItt[x][y] == 2 && NewBehaviourScript.sinek[x][y] != 0; d++)
                    {
                        if (st.Count == 1 && Vector3.Distance(NewBehaviourScript.allomaspok[st[0]].position, new Vector3(x, 0, y)) < 4) break;
                        menu.SetValue(Game, d);
                        int s = Game.buszmegalloepitesfv(1, d, 3, x, y);
                        if (s >= 0) { st.Add(s); break; }
                    }
            if (st.Count < 2) continue;
            var b = VelroVex.Bus.create(0, NewBehaviourScript.allomaspok[st[0]].position, true, null, 1);
            Game.ujJarmuvetHozzaAd(b, 1);
            b.addStationToList(0, NewBehaviourScript.allomaspok[st[0]]);
            b.addStationToList(1, NewBehaviourScript.allomaspok[st[1]]);
            b.play();
            return b;
        }
        return null;
    }

    /// <summary>Date, money, company, towns, stations and the player's buses as text.</summary>
    static string World()
    {
        var w = new System.Text.StringBuilder($"{NewBehaviourScript.ev}.{NewBehaviourScript.honap}.{NewBehaviourScript.nap} {NewBehaviourScript.jatekosPenze} {NewBehaviourScript.jatekosValalatNeve}\n");
        foreach (var t in NewBehaviourScript.varosokTombje.Where(t => t != null)) w.AppendLine($"town {t.tname} {t.pos} {t.population}");
        foreach (var s in NewBehaviourScript.allomaspok.Where(s => s != null)) w.AppendLine($"station {s.hanyadikVagyokAStationTombben} {s.name} {s.position} {string.Join(",", s.nalamVan)}");
        foreach (var b in NewBehaviourScript.buszokTombje.Where(b => b != null))
            w.AppendLine($"bus {b.type} {b.tulajdonos} {b.pos} {b.paused} {b.routePos} {string.Join(",", b.mennyitSzallitunk)} {string.Join(",", b.stationList.Take(b.stationCount).Select(s => s.hanyadikVagyokAStationTombben))}");
        return w.ToString();
    }

    // The pause button (the world stands still), the settings button and the panel's save button.
    const string Pause = "tap 30 20", Settings = "tap 150 24", SaveButton = "tap 560 318";

    [Fact]
    public void SavedGameComesBackWholeAndRunsOn() => Fresh(dir =>
    {
        var p = Start(dir, NewGame);
        var bus = BusLine();
        Assert.NotNull(bus);
        p.Execute("frames 200");
        Assert.False(bus.paused);
        p.Execute(Pause); p.Execute("frames 5");
        string saved = World();
        // The save runs one part a frame.
        foreach (var l in new[] { Settings, "frames 5", SaveButton, "frames 40" }) p.Execute(l);
        Assert.Equal("SAVED", File.ReadAllText(Path.Combine(dir, "mentes", "m")));
        Assert.StartsWith("Acme\"", File.ReadAllText(Directory.GetFiles(dir, "*.met").Single()));

        NewBehaviourScript.jatekosValalatNeve = "";
        p = Load(dir);
        Assert.Equal(saved, World());
        float money = NewBehaviourScript.jatekosPenze;
        var loaded = NewBehaviourScript.buszokTombje.Single(b => b != null);
        // taps reach the map once its drawing is done (palayaGeneralas); then fast forward, days by frames and not by the clock
        for (int i = 0; i < 300 && Counter("palayaGeneralas") < Counter("sizeesizee1016"); i++) p.Execute("frames 1");
        p.Execute("tap 90 20");
        p.Execute("frames 1500");
        Assert.True(loaded.ideiBevetel > 0);
        Assert.True(NewBehaviourScript.jatekosPenze > money);
    });

    [Fact]
    public void CutSaveKeepsThePreviousOneAndDamagedSaveStopsTheLoading() => Fresh(dir =>
    {
        var p = Start(dir, NewGame);
        p.Execute(Pause); p.Execute("frames 5");
        string saved = World();
        p.Execute("quit"); // leaving saves at once, as leaving the app does
        string sav = Directory.GetFiles(dir, "*.sav").Single();
        byte[] first = File.ReadAllBytes(sav);
        // A second save cut short by a restart: the marker stays and the .sav is the first one, which loads.
        foreach (var l in new[] { Settings, "frames 5", SaveButton, "frames 5" }) p.Execute(l);
        p = Start(dir);
        Assert.Equal("CORRUPT", File.ReadAllText(Path.Combine(dir, "mentes", "m")));
        Assert.Equal(first, File.ReadAllBytes(sav));
        p = Load(dir);
        Assert.Equal(saved, World());

        // A damaged .sav: unpacking it fails every frame and the loading screen stays.
        File.WriteAllBytes(sav, first.Take(first.Length / 2).ToArray());
        var errors = new StringWriter();
        Engine.ErrorOut = errors;
        p = Start(dir, LoadNewest);
        p.Execute("frames 100");
        Assert.Equal(0, LoadParts());
        Assert.Contains("SharpZipBaseException", errors.ToString());
    });
}
