/*
 * These tests play one shared new game through the Player's text commands ("tap", "frames",
 * "drag", "pinch", "key") and through pointer frames sent straight to the Input and Engine stubs,
 * then check the game's static arrays and its error, bank and info state. Because the fixture's
 * game is shared, anything a test changes stays for the next test, so each test levels its own
 * ground with Ground and puts back the station limit, the scroll and any open panel it changed.
 * The usual order is Ground, then Tool to pick the bottom-bar tool, then Build to drag it over the
 * map and read the previewed price before the release.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using GamePlayer;
using UnityEngine;
using Xunit;

/// <summary>The map view of a new game from the start (one game for the class: its world takes ~700 frames): building through the
/// bottom bar and drags on the map (NewBehaviourScript.MapTouchInput touchKezeles), the error box, the panels, the right-hand list and the scroll.
/// Each test lays out the ground it builds on near the middle of the view.</summary>
public class BuildTests : IClassFixture<NewGame>
{
    /// <summary>
    /// The player of the fixture's game; every command in this class goes through it.
    /// </summary>
    readonly Player p;
    public BuildTests(NewGame game) { p = game.P; }

    const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
    static NewBehaviourScript Game => NewBehaviourScript.enMagam;
    /// <summary>
    /// Reflection reaches the private fields of the running instance; for a static field the target
    /// passed to GetValue and SetValue is ignored, so both helpers serve static fields as well.
    /// </summary>
    static object Get(string n) => typeof(NewBehaviourScript).GetField(n, All).GetValue(Game);
    static void Set(string n, object v) => typeof(NewBehaviourScript).GetField(n, All).SetValue(Game, v);
    static float Money { get => NewBehaviourScript.jatekosPenze; set => NewBehaviourScript.jatekosPenze = value; }
    static string[] Inapp => languageJajNeMa.inappLang[NewBehaviourScript.nyelvSet];
    static string Hiba(int kod) => languageJajNeMa.strHibaUzenetek[NewBehaviourScript.nyelvSet][kod];
    /// <summary>
    /// Null when no error box is showing, so comparing it with an error text also checks that the
    /// box is up.
    /// </summary>
    static string ErrorBox => GenerateLevel.hibaUzenetKinnVane ? GenerateLevel.goHibaUzenetSzoveg.GetComponent<GUIText>().text : null;
    static bool BankOpen => Game.GetComponent<virtualBankScript>().enabled;

    /// <summary>A tile near the middle of the view: the window's tile i lies at world i - (int)mapscroll - 3.</summary>
    static (int x, int y) Middle(int dx, int dy) => ((int)NewBehaviourScript.mapscroll.x + 12 + dx, (int)NewBehaviourScript.mapscroll.y + 12 + dy);

    /// <summary>The screen point (pixels from the top-left) of a tile's middle, as the main camera shows it.</summary>
    static Vector2 Scr((int x, int y) t)
    {
        var m = NewBehaviourScript.mapscroll;
        // The height is taken from heig at the tile itself and scaled by talajKulonbseg, so raised
        // ground is aimed at correctly.
        var s = Game.GetComponent<Camera>().WorldToScreenPoint(new Vector3(t.x - (int)m.x - 3 + 0.5f, NewBehaviourScript.talajKulonbseg * NewBehaviourScript.heig[t.x][t.y], t.y - (int)m.y - 3 + 0.5f));
        // Unity's screen y grows upward, while the player's taps count from the top, hence the
        // flip.
        return new Vector2(s.x, Screen.height - s.y);
    }

    /// <summary>Empty land (or, with talaj -1, water) at height h over the tiles from a to b.</summary>
    static void Ground((int x, int y) a, (int x, int y) b, float h = 2, short talaj = 0)
    {
        // The cleared area runs one tile before the low edges and two past the high ones, so the
        // neighbours of the edge tiles are also flat and empty.
        for (int x = Math.Min(a.x, b.x) - 1; x <= Math.Max(a.x, b.x) + 2; x++)
            for (int y = Math.Min(a.y, b.y) - 1; y <= Math.Max(a.y, b.y) + 2; y++)
            {
                NewBehaviourScript.heig[x][y] = h;
                NewBehaviourScript.eztACsucsotNemValtoztathatjuk[x][y] = false;
                NewBehaviourScript.epuletek[x][y] = NewBehaviourScript.sinek[x][y] = 0;
                NewBehaviourScript.kieEzASzarItt[x][y] = 0;
                NewBehaviourScript.talajok[x][y] = talaj;
            }
    }

    /// <summary>
    /// Invariant formatting keeps the decimal point in float coordinates whatever the machine's
    /// culture is.
    /// </summary>
    void Run(string line) => p.Execute(FormattableString.Invariant($"{line}"));
    void Tap(Vector2 v) => Run(FormattableString.Invariant($"tap {v.x} {v.y}"));

    /// <summary>The bottom bar: opens category kat (3 rail, 4 road) and picks its button sub (59 pixels a button after the category's).</summary>
    void Tool(int kat, int sub, int mode, int almenu = -1)
    {
        // -1 means that no category is open.
        int open = (int)Get("kinyitottGUI");
        if (open != kat)
        {
            // Another category is open: tapping its own button closes it first. Example: category
            // 3 is tapped at x 3 * 59 + 30 = 207.
            if (open > -1) { Run($"tap {open * 59 + 30} 740"); Run("frames 20"); }
            Run($"tap {kat * 59 + 30} 740"); Run("frames 20");
        }
        // The sub-button is tapped only when the mode differs. Example: road (4) with sub 2 is
        // tapped at x 7 * 59 + 30 = 443.
        if (NewBehaviourScript.mitValasztottAJatekos != mode) { Run($"tap {(kat + 1 + sub) * 59 + 30} 733"); Run("frames 20"); }
        // the row above the bar: 100 pixels a choice from where the open panel puts it
        if (almenu > -1) { Run($"tap {295 + almenu * 100} 690"); Run("frames 5"); }
        // Fails early if a tap missed, before any drag builds with the wrong tool.
        Assert.Equal(mode, NewBehaviourScript.mitValasztottAJatekos);
        if (almenu > -1) Assert.Equal(almenu, Get("kivalaszottAlmenupont"));
    }

    /// <summary>Drags from tile a to tile b and, before the release, reads the price the preview shows.</summary>
    int Build((int x, int y) a, (int x, int y) b)
    {
        Vector2 s = Scr(a), e = Scr(b);
        Input.SetPointer(true, s.x, s.y); Engine.Frame();
        // Six pointer moves bring the drag from the first tile's middle to the last, one frame
        // each, so the preview follows a real drag.
        for (int i = 1; i <= 6; i++) { Input.SetPointer(true, s.x + (e.x - s.x) * i / 6, s.y + (e.y - s.y) * i / 6); Engine.Frame(); }
        // Read while the pointer is still down: the price shown by the preview is the one that the
        // release must charge.
        int ar = GenerateLevel.utolsoTorlesAra;
        Assert.Equal("«" + ar, GenerateLevel.goEpitesElottArText.GetComponent<GUIText>().text);
        // The release is the step that builds; the two frames after it let the money and the
        // arrays settle before the caller checks them.
        Input.SetPointer(false, e.x, e.y); Engine.Frame();
        Run("frames 2");
        return ar;
    }

    [Fact]
    public void ARoadRunAndABusStopCostWhatThePreviewShowed()
    {
        var a = Middle(0, 0); var b = Middle(-3, 0); var stop = Middle(-4, 0);
        // The ground runs one tile past the road, so the stop placed at -4 has level, empty land
        // too.
        Ground(stop, a);
        Money = 500000;
        Tool(4, 0, 0);
        int ar = Build(a, b);
        Assert.True(ar > 0);
        Assert.Equal(500000 - ar, Money);
        // 1100000 is the plain road value; the same value marks the town roads that BusLine looks
        // for.
        for (int x = b.x; x <= a.x; x++) Assert.Equal(1100000, NewBehaviourScript.sinek[x][a.y]);

        Tool(4, 2, 3);
        int stops = NewBehaviourScript.allomaspok.Count(s => s != null);
        float m = Money;
        ar = Build(stop, stop);
        Assert.True(ar > 0);
        Assert.Equal(m - ar, Money);
        Assert.Equal(stops + 1, NewBehaviourScript.allomaspok.Count(s => s != null));
        // talajok holds the stop's slot index plus one; the bus stop has type 1, while the rail
        // stations in the rail test have type 0.
        Assert.Equal(1, NewBehaviourScript.allomaspok[NewBehaviourScript.talajok[stop.x][stop.y] - 1].type);
    }

    [Fact]
    public void DemolishingOwnRoadCostsThePreviewAndATownHouseIsRefused()
    {
        var a = Middle(0, 2); var b = Middle(2, 2); var haz = Middle(-2, 2);
        Ground(haz, b);
        Money = 500000;
        Tool(4, 0, 0);
        Build(a, b);
        Tool(4, 6, 6);
        float m = Money;
        int ar = Build(a, Middle(1, 2));
        // Only two of the three road tiles are demolished, so the price is twice the unit price,
        // and b keeps its road.
        Assert.Equal((2 * NewBehaviourScript.mennyiAzAra(6, 1), m - ar), (ar, Money));
        Assert.Equal((0, 0, 1100000), (NewBehaviourScript.sinek[a.x][a.y], NewBehaviourScript.sinek[a.x + 1][a.y], NewBehaviourScript.sinek[b.x][b.y]));
        Assert.Contains(new Vector2(a.x, a.y), GenerateLevel.toroltElemek.Cast<Vector2>());

        int v = Array.FindIndex(NewBehaviourScript.varosokTombje, t => t != null);
        // The town's index is stored in the building value times ten; the town test reads it back
        // with / 10 % 1000.
        NewBehaviourScript.epuletek[haz.x][haz.y] = 3000000 + v * 10;
        NewBehaviourScript.kieEzASzarItt[haz.x][haz.y] = 2;
        m = Money;
        Build(haz, haz);
        // The refusal leaves the money and the house untouched and shows error text 16.
        Assert.Equal((m, Hiba(16), 3000000 + v * 10), (Money, ErrorBox, NewBehaviourScript.epuletek[haz.x][haz.y]));
    }

    [Fact]
    public void ARailLineWithTwoStationsAndADepot()
    {
        var w = Middle(-6, 0); var e = Middle(6, 0);
        Ground(Middle(-6, -1), e);
        Money = 500000;
        Tool(3, 2, 12, 1);
        float m = Money;
        // Tool(3, 2, 12, 1) is the station button with sub-choice 1; the two stations sit at the
        // ends and the plain track lies between them.
        int ar = Build(w, Middle(-4, 0));
        Assert.Equal(m - ar, Money);
        Tool(3, 0, 13);
        m = Money;
        ar = Build(Middle(-3, 0), Middle(3, 0));
        Assert.Equal(m - ar, Money);
        Tool(3, 2, 12, 1);
        Build(Middle(4, 0), e);
        Tool(3, 1, 11);
        m = Money;
        ar = Build(Middle(0, -1), Middle(0, -1));
        // The depot's price can be less than the money spent, because the joining pieces are
        // charged on top of it.
        Assert.True(m - Money >= ar);   // with the pieces that join it to the track
        // one row of track along x through both stations (100000), the depot's branch joined on
        for (int x = w.x; x <= e.x; x++) Assert.Equal(100000, NewBehaviourScript.sinek[x][w.y] / 100000 * 100000);
        // The two stations get different slots, so the track did not merge them into one station.
        int st1 = NewBehaviourScript.talajok[w.x][w.y] - 1, st2 = NewBehaviourScript.talajok[e.x][e.y] - 1;
        Assert.NotEqual(st1, st2);
        Assert.Equal((0, 0), (NewBehaviourScript.allomaspok[st1].type, NewBehaviourScript.allomaspok[st2].type));
        var d = Middle(0, -1);
        // Depot tiles hold a value between 50000 and 59999, and their slot in depok comes from
        // talajok minus one.
        Assert.InRange(NewBehaviourScript.epuletek[d.x][d.y], 50000, 59999);
        Assert.NotNull(NewBehaviourScript.depok[NewBehaviourScript.talajok[d.x][d.y] - 1]);
    }

    [Fact]
    public void ARoadBridgeSpansWater()
    {
        var a = Middle(0, 3); var b = Middle(3, 3);
        Ground(a, b);
        // Only the tiles between the ends become water, so the bridge starts and ends on land.
        for (int x = a.x + 1; x <= b.x - 1; x++) NewBehaviourScript.talajok[x][a.y] = -1;
        Money = 500000;
        Tool(4, 4, 1);
        int ar = Build(a, b);
        Assert.Equal(500000 - ar, Money);
        Assert.Equal(new[] { 200001, 200033, 200033, 200003 }, Enumerable.Range(a.x, 4).Select(x => NewBehaviourScript.epuletek[x][a.y]));
    }

    [Fact]
    public void RefusedOnWaterOnASlopeAndWithoutMoney()
    {
        Tool(4, 0, 0);
        var a = Middle(2, -3); var b = Middle(4, -3);
        // Height -1 with talaj -1 makes water, where the road is refused with error text 2.
        Ground(a, b, -1, -1);
        Money = 500000;
        Build(a, b);
        Assert.Equal((500000f, Hiba(2)), (Money, ErrorBox));
        Assert.Equal(0, NewBehaviourScript.sinek[a.x][a.y]);

        Ground(a, b);
        // One raised height point inside the run makes it a slope, refused with error text 0.
        NewBehaviourScript.heig[a.x + 1][a.y + 1] = 3;
        Build(a, b);
        Assert.Equal((500000f, Hiba(0)), (Money, ErrorBox));

        Ground(a, b);
        // With too little money the bank window opens instead of an error box, and nothing is
        // built or charged.
        Money = 100;
        Build(a, b);
        Assert.True(BankOpen);
        Assert.Contains(Engine.Drawn, d => d.kind == "Label" && d.text == Inapp[0]);
        Assert.Equal(100f, Money);
        Assert.Equal(0, NewBehaviourScript.sinek[a.x][a.y]);
        var c = Engine.Drawn.Last(d => d.kind == "Label" && d.text == Inapp[8]);
        // The bank's Inapp[8] label is tapped to close the window again.
        Run(FormattableString.Invariant($"tap {c.rect.center.x} {c.rect.center.y}"));
        Assert.False(BankOpen);
    }

    [Fact]
    public void NoStopPastTheStationLimit()
    {
        var a = Middle(-2, 3);
        Ground(a, a);
        Money = 500000;
        Tool(4, 2, 3);
        int max = NewBehaviourScript.maxNoOfStations;
        NewBehaviourScript.maxNoOfStations = NewBehaviourScript.ujAllomasSorszama();   // every slot up to the limit taken
        try
        {
            Build(a, a);
            Assert.Equal((500000f, 0), (Money, NewBehaviourScript.epuletek[a.x][a.y]));
            Assert.True(BankOpen);
            Assert.Equal(0, virtualBankScript.windowType);
            Assert.Contains(Engine.Drawn, d => d.kind == "Label" && d.text == Inapp[19]);
            var x = Engine.Drawn.Last(d => d.kind == "Button" && d.text == "");   // the window's close corner
            Run(FormattableString.Invariant($"tap {x.rect.center.x} {x.rect.center.y}"));
            Assert.False(BankOpen);
            Assert.True(Game.enabled);
        }
        finally
        {
            // The limit is static and the game is shared, so it is restored even if an assertion
            // fails.
            NewBehaviourScript.maxNoOfStations = max;
        }
    }

    [Fact]
    public void TappingATownOpensItsPanelAndItsTagShowsThePopulation()
    {
        Tool(4, 0, 0);
        Run($"tap {4 * 59 + 30} 740"); Run("frames 20");   // the bar closed: no tool
        Assert.Equal(-1, NewBehaviourScript.mitValasztottAJatekos);
        var town = NewBehaviourScript.varosokTombje.First(v => v != null);
        // The next scroll is placed 12 tiles before the town's centre, which brings the town near
        // the middle of the view.
        Set("kovetkezoMapScroll", town.pos - new Vector2(12, 12));
        Run("frames 2");
        var m = NewBehaviourScript.mapscroll;
        // Only town buildings (3000000 to 3999999) whose screen point lies inside a central box
        // are taken, which keeps the tap away from the bar and the side list.
        var t = (from x in Enumerable.Range((int)m.x + 4, 20) from y in Enumerable.Range((int)m.y + 4, 20)
                 let e = NewBehaviourScript.epuletek[x][y] where e >= 3000000 && e < 4000000
                 let s = Scr((x, y)) where s.x > 200 && s.x < 850 && s.y > 350 && s.y < 650 select (x, y)).First();
        // The town is taken from the tapped building itself, since the first town found may not be
        // the one in view.
        town = NewBehaviourScript.varosokTombje[NewBehaviourScript.epuletek[t.x][t.y] / 10 % 1000];
        Tap(Scr(t));
        Run("frames 2");
        Assert.True(GenerateLevel.varosInfoVanE);
        Assert.Contains(Engine.Drawn, d => d.kind == "GUIText" && d.text == town.tname);
        Assert.Contains(Engine.Drawn, d => d.kind == "GUIText" && d.text == town.tname + " (" + town.population + ")");
        // The panel is closed so that it stays out of the later tests' taps.
        GenerateLevel.gyarInfokEltuntetese();
    }

    [Fact]
    public void TheRightHandListJumpsToAStation()
    {
        var a = Middle(3, -2);
        Ground(a, a);
        Money = 500000;
        Tool(4, 2, 3);
        Build(a, a);
        int st = NewBehaviourScript.talajok[a.x][a.y] - 1;
        Assert.Equal(st, NewBehaviourScript.jobboldaliElemek[0].sorszam);
        // Scrolling 60 and 40 tiles away makes the jump that follows measurable.
        Set("kovetkezoMapScroll", NewBehaviourScript.mapscroll + new Vector2(60, 40));
        Run("frames 2");
        Assert.True(Vector2.Distance(NewBehaviourScript.mapscroll, new Vector2(a.x, a.y)) > 40);
        // Resetting the list's offset puts its first entry, the new station, under the tap at
        // (1000, 70).
        NewBehaviourScript.jobbOldalEltolas = 0;
        Run("tap 1000 70");
        Run("frames 2");
        Assert.True(Vector2.Distance(NewBehaviourScript.mapscroll, new Vector2(a.x, a.y)) < 20);
        Assert.True(GenerateLevel.allomasInfoVanE);
        Assert.Contains(Engine.Drawn, d => d.kind == "GUIText" && d.text == NewBehaviourScript.allomaspok[st].name);
        GenerateLevel.allomasInfokEltuntetese();
    }

    [Fact]
    public void ADragScrollsAndStopsAtTheMapsEdges()
    {
        Tool(4, 0, 0);
        Run($"tap {4 * 59 + 30} 740"); Run("frames 20");
        // max is the largest scroll the map allows, taken from its size and the view's sizee.
        int max = NewBehaviourScript.mapsize - (int)Get("sizee") - 1;
        var was = NewBehaviourScript.mapscroll;
        // the ground stays under the finger: 100 right and 50 down is two tiles on along y
        Run("drag 600 300 700 350 5");
        Run("frames 2");
        Assert.InRange(NewBehaviourScript.mapscroll.x - was.x, -0.5f, 0.5f);
        Assert.InRange(NewBehaviourScript.mapscroll.y - was.y, 1.5f, 2.8f);
        // Starting at (4, 4), a 500-pixel drag upward would carry the view past the edge, so the
        // scroll is clamped at (1, 1).
        Set("kovetkezoMapScroll", new Vector2(4, 4));
        Run("frames 2");
        Run("drag 500 650 500 150 5");
        Run("frames 2");
        Assert.Equal(new Vector2(1, 1), NewBehaviourScript.mapscroll);
        Set("kovetkezoMapScroll", new Vector2(max - 3, max - 3));
        Run("frames 2");
        Run("drag 500 150 500 650 5");
        Run("frames 2");
        Assert.Equal(new Vector2(max, max), NewBehaviourScript.mapscroll);
        // The earlier scroll is put back for the later tests.
        Set("kovetkezoMapScroll", was);
        Run("frames 2");
    }

    [Fact]
    public void PinchingInAndKeyAGoTopDownKeySBack()
    {
        // Pinching in far enough switches to the top-down view.
        Run("pinch 600 400 400 100 8");
        Assert.True(NewBehaviourScript.felulrolNezzuk);
        // Eight s presses leave the top-down view; a goes back to it and one s leaves it again.
        for (int i = 0; i < 8; i++) Run("key s");
        Run("frames 5");
        Assert.False(NewBehaviourScript.felulrolNezzuk);
        Run("key a");
        Assert.True(NewBehaviourScript.felulrolNezzuk);
        Run("key s");
        Run("frames 5");
        Assert.False(NewBehaviourScript.felulrolNezzuk);
        // After this round trip the zoom comes out at 5.8, compared to three decimal places.
        Assert.Equal(5.8f, (float)Get("ujZoomNumber"), 3);
    }
}
