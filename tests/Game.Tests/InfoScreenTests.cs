/*
 * Checks the info screen against one new game shared through the NewGame fixture. Each test opens
 * the screen from the map, moves between pages by tapping the rects where tabs and labels were
 * drawn, and checks the selected page, the drawn labels and the static game state. Because the
 * game is shared, every test ends back on page 0 with the screen closed and restores any money or
 * loan it changed. Close also requires that the fixture's error writer is still empty. Some tests
 * first call game methods directly or through reflection to set up news, a depot or a chart.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using GamePlayer;
using UnityEngine;
using Xunit;

/// <summary>The info screen in a new game from the start (one game for the class: its world takes ~700 frames).
/// The screen lays out on a 640-high canvas, 1.2 screen pixels a unit at 1024×768; the tab bar runs along the bottom.</summary>
public class InfoScreenTests : IClassFixture<NewGame>
{
    /// <summary>
    /// The shared fixture: its player and its error writer serve every test in the class.
    /// </summary>
    readonly NewGame g;
    readonly Player p;
    public InfoScreenTests(NewGame game) { g = game; p = game.P; }

    /// <summary>
    /// Read on each use, so expected strings follow whatever language the game has set.
    /// </summary>
    static int Ny => NewBehaviourScript.nyelvSet;
    static string[] Egyeb => languageJajNeMa.infoKepernyoEgyebString[Ny];
    /// <summary>
    /// The screen counts as open while the first InfoScript object is enabled.
    /// </summary>
    static bool InfoOpen => UnityEngine.Object.FindObjectsOfType<InfoScript>()[0].enabled;

    void Tap(Rect r) => p.Execute(FormattableString.Invariant($"tap {r.center.x} {r.center.y}"));
    /// <summary>
    /// Taps the centre of the last drawn record with this kind and text.
    /// </summary>
    void Tap(string kind, string text) => Tap(Engine.Drawn.Last(x => x.kind == kind && x.text == text).rect);

    /// <summary>The map's info button (the second icon of the bottom bar); the screen opens a frame later.</summary>
    void OpenInfo()
    {
        Tap("GUITexture", "alsoGUI1");
        p.Execute("frames 3");
        Assert.True(InfoOpen);
    }

    /// <summary>Taps tab i of the bar, drawn in its B state while another page shows.</summary>
    void Tab(int i)
    {
        // Tab images 11 to 20 are the B states, and the page must become PENZUGYEKIPHONE + i, so
        // the page numbers follow the tabs in order.
        Tap("DrawTexture", InfoScript.oldalakhozGombokTexture[11 + i].name);
        p.Execute("frames 1");
        Assert.Equal(InfoScript.PENZUGYEKIPHONE + i, InfoScript.kivalasztottOldal);
    }

    void Close()
    {
        // Image 10 is the close button; two frames let the screen switch off.
        Tap("DrawTexture", InfoScript.oldalakhozGombokTexture[10].name);
        p.Execute("frames 2");
        Assert.False(InfoOpen);
        // Every test passes through here, so an error logged anywhere in the shared game fails the
        // test that closes after it.
        Assert.True(g.Err.ToString() == "", g.Err.ToString());
    }

    [Fact]
    public void TheInfoButtonOpensFinanceAndEveryTabItsPage()
    {
        OpenInfo();
        Assert.Contains(InfoScript.kivalasztottOldal, new[] { InfoScript.PENZUGYEKIPAD, InfoScript.PENZUGYEKIPHONE });   // a game's first opening: page 0
        Assert.Contains(Engine.Drawn, d => d.kind == "Label" && d.text == languageJajNeMa.oldalakNeveiString[Ny][0]);
        // The balance row is found by its caption; a label on the same row must hold the first
        // year's bank balance as moneyStr formats it.
        var balance = Engine.Drawn.Single(d => d.kind == "Label" && d.text == languageJajNeMa.evesKivonatoltAdatokMegnevezese[Ny][13]);
        Assert.Contains(Engine.Drawn, d => d.kind == "Label" && d.rect.y == balance.rect.y && d.text == NewBehaviourScript.moneyStr(NewBehaviourScript.evesBankEgyenleg[0], true));
        // Kept so it can be compared after a close and reopen.
        int lakossag = InfoScript.vilagLakossag;

        // each tab by its drawn rect: its page and title (the pages' names in tab order)
        int[] cim = { 0, 1, 2, 8, 7, 4, 9, 5, 6, 10 };
        for (int i = 1; i < 10; i++)
        {
            Tab(i);
            Assert.Contains(Engine.Drawn, d => d.kind == "Label" && d.rect.y == 0 && d.text == languageJajNeMa.oldalakNeveiString[Ny][cim[i]]);
            // The selected tab is drawn with its A image, index i.
            Assert.Contains(Engine.Drawn, d => d.kind == "DrawTexture" && d.text == InfoScript.oldalakhozGombokTexture[i].name);
        }
        // Back to page 0 before closing, the state every test leaves behind.
        Tab(0);
        Close();
        OpenInfo();
        Assert.Equal(lakossag, InfoScript.vilagLakossag);   // summed afresh, not added on each opening
        Close();
    }

    [Fact]
    public void ALoanIsTakenAndRepaidWithinTheLimitAndTheCash()
    {
        OpenInfo();
        // The starting cash and the loan step are kept to check exact sums and to restore them
        // afterwards.
        float penz = NewBehaviourScript.jatekosPenze;
        int lepes = NewBehaviourScript.felvenniHitelErteke;
        // True while entry i of hibaListaInfo is drawn as a label.
        bool Uzenet(int i) => Engine.Drawn.Any(d => d.kind == "Label" && d.text == languageJajNeMa.hibaListaInfo[Ny][i]);
        void Take() { Tap("Label", Egyeb[4]); p.Execute("frames 1"); }
        void Repay() { Tap("Label", Egyeb[5]); p.Execute("frames 1"); }
        // Two takes of one step each: the loan becomes 2 × lepes and the cash rises by the same
        // amount.
        Take();
        Take();
        Assert.Equal(2 * lepes, NewBehaviourScript.jatekosHitele);
        Assert.Equal(penz + 2 * lepes, NewBehaviourScript.jatekosPenze);
        Repay();
        Assert.Equal(lepes, NewBehaviourScript.jatekosHitele);
        Assert.False(Uzenet(2));
        Repay();
        Assert.Equal(0, NewBehaviourScript.jatekosHitele);
        Assert.Equal(penz, NewBehaviourScript.jatekosPenze);
        Assert.True(Uzenet(2));                              // the debt is paid off
        // Tapping "X" dismisses the message before the next case.
        Tap("Label", "X");

        // One more step would bring the loan to maximumHitelErteke + 1, just over the limit.
        NewBehaviourScript.jatekosHitele = NewBehaviourScript.maximumHitelErteke - lepes + 1;
        Take();                                              // past the limit: nothing lent
        Assert.Equal(penz, NewBehaviourScript.jatekosPenze);
        Assert.True(Uzenet(0));
        Tap("Label", "X");
        // Cash is one short of a step.
        NewBehaviourScript.jatekosPenze = lepes - 1;
        Repay();                                             // short of cash: nothing repaid
        Assert.Equal(NewBehaviourScript.maximumHitelErteke - lepes + 1, NewBehaviourScript.jatekosHitele);
        Assert.True(Uzenet(1));
        Tap("Label", "X");
        // Restores the loan and the cash for the tests that follow on the same game.
        NewBehaviourScript.jatekosHitele = 0;
        NewBehaviourScript.jatekosPenze = penz;
        Close();
    }

    [Fact]
    public void NewsShowNewestFirstAndTheirButtonsJump()
    {
        // The first filled factory slot gives the news item a real factory.
        int f = Array.FindIndex(NewBehaviourScript.gyarakTombje, x => x != null);
        GenerateLevel.hirekBeirasaTombbe(1, -1, 0, 0, f, 0, Vector3.zero);   // a new factory
        GenerateLevel.hirekBeirasaTombbe(7, -1, 0, 0, 0, 0, Vector3.zero);   // the year's result
        OpenInfo();
        Tab(3);
        Assert.Contains(Engine.Drawn, d => d.kind == "Label" && d.text == languageJajNeMa.strHirekUjgyar[Ny][1] + " " + NewBehaviourScript.gyarakTombje[f].fname);
        // The jump buttons are sorted top to bottom; the year's result, written last, comes first
        // because news show newest first.
        Rect[] Jumps() => Engine.Drawn.Where(d => d.kind == "DrawTexture" && d.text == InfoScript.mutyurkekTexture[55].name).Select(d => d.rect).OrderBy(r => r.y).ToArray();
        Assert.Equal(2, Jumps().Length);
        Tap(Jumps()[0]);                                   // the result opens the finance page
        Assert.Equal(InfoScript.PENZUGYEKIPAD, InfoScript.kivalasztottOldal);
        Tab(3);
        Tap(Jumps()[1]);                                   // the factory closes the screen at it
        p.Execute("frames 2");
        Assert.False(InfoOpen);
        OpenInfo();
        Tab(0);
        Close();
    }

    [Fact]
    public void AFlatSeriesLiesOnTheAxis()
    {
        OpenInfo();
        Tab(1);
        var lapos = new[] { new[] { new Vector2(1, 5), new Vector2(2, 5), new Vector2(3, 5) } };
        // All three points share y = 5, so the series has no spread, yet the chart must still
        // place it without NaN or infinite coordinates.
        InfoScript.eztRajzoldKi(new[] { "a" }, lapos, new[] { "20", "40", "60" }, new Vector2(215, 100), new Vector2(Screen.width, 636), true);
        p.Execute("frames 1");
        // Thin, short textures are the line segments, two between three points.
        var lines = Engine.Drawn.Where(d => d.kind == "DrawTexture" && d.rect.height < 10 && d.rect.width < 100).ToArray();
        Assert.Equal(2, lines.Length);
        // 530 units × 1.2 = 636 px, and the range allows 3 px either way.
        Assert.All(lines, d => Assert.InRange(d.rect.center.y, 633f, 639f));   // the x axis at 530 units
        Assert.All(Engine.Drawn, d => Assert.False(float.IsNaN(d.rect.y) || float.IsInfinity(d.rect.y)));
        Tab(0);
        Close();
    }

    [Fact]
    public void TownsSortByPopulationBothWays()
    {
        OpenInfo();
        Tab(8);
        // Opens list 1 on the lists page.
        Tap("Label", languageJajNeMa.listakNevei[Ny][1]);
        p.Execute("frames 1");
        Tap("DrawTexture", InfoScript.mutyurkekTexture[33].name);     // the sort choice opens
        Tap("Label", languageJajNeMa.varosRendezesiElvek[Ny][1]);     // by population
        // The last label within the top 76 px shows the chosen sort.
        Assert.Equal(languageJajNeMa.varosRendezesiElvek[Ny][1], Engine.Drawn.Last(d => d.kind == "Label" && d.rect.y < 76).text);
        // Town labels in screen order, mapped back to their populations by name.
        int[] Shown() => Engine.Drawn.Where(d => d.kind == "Label" && InfoScript.varosokListaja.Any(t => t.tname == d.text))
            .OrderBy(d => d.rect.y).Select(d => InfoScript.varosokListaja.First(t => t.tname == d.text).population).ToArray();
        var fel = Shown();
        Assert.True(fel.Length > 2);
        Assert.Equal(fel.OrderBy(x => x), fel);
        Assert.Equal(InfoScript.varosokListaja.Min(t => t.population), fel[0]);

        Tap("DrawTexture", InfoScript.mutyurkekTexture[35].name);     // the other way
        var le = Shown();
        Assert.Equal(le.OrderByDescending(x => x), le);
        Assert.Equal(InfoScript.varosokListaja.Max(t => t.population), le[0]);
        Tab(0);
        Close();
    }

    [Fact]
    public void ABoughtBusIsListedAndItsRowClosesTheScreenAtIt()
    {
        // a road depot opened as a tap on it on the map does (NewBehaviourScript.MapTouchInput), a bus bought in it
        var nbs = UnityEngine.Object.FindObjectsOfType<NewBehaviourScript>()[0];
        // The first free depot slot and the map's middle.
        int i = Array.IndexOf(NewBehaviourScript.depok, null), m = NewBehaviourScript.mapsize / 2;
        var depo = NewBehaviourScript.depok[i] = VelroVex.Depo.create(new Vector3(m, 0, m), 1, 1, i);
        NewBehaviourScript.jobboldaliElem.uj(3, i);
        // depoOn is private, so it is reached through reflection.
        typeof(NewBehaviourScript).GetMethod("depoOn", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(nbs, new object[] { depo });
        p.Execute("frames 3");
        NewBehaviourScript.jatekosPenze = 100000;
        // Selects the first bus type name drawn to the right of x = 700.
        Tap("Label", Engine.Drawn.First(d => d.kind == "Label" && d.rect.x > 700 && Array.IndexOf(VelroVex.Bus.Types, d.text) >= 0).text);
        Tap("DrawTexture", "Depo/Buy");
        // The new bus is the last filled slot of the bus table.
        var bus = NewBehaviourScript.buszokTombje.Last(b => b != null);
        Tap("DrawTexture", "infoKepernyoIphonehozPlusz/close_ip");
        p.Execute("frames 2");
        // The depot panel must be shut before the info screen opens.
        Assert.False(UnityEngine.Object.FindObjectsOfType<DepoScript>()[0].enabled);

        OpenInfo();
        Tab(2);
        Assert.Contains(bus, InfoScript.teljesFlotta);
        // A bus row's label is its id followed by a dot; its eye image is the one whose vertical
        // span covers that row's centre.
        var row = Engine.Drawn.Single(d => d.kind == "Label" && d.text == bus.egyediAzonosito + ".");
        var eye = Engine.Drawn.Single(d => d.kind == "DrawTexture" && d.text == InfoScript.mutyurkekTexture[39].name && d.rect.y < row.rect.center.y && d.rect.yMax > row.rect.center.y);
        Tap(eye.rect);
        p.Execute("frames 2");
        Assert.False(InfoOpen);
        Assert.Same(bus, NewBehaviourScript.vehicleWindow.myLittleVehicle);
        Assert.True(NewBehaviourScript.vW.Visible);
        OpenInfo();
        Assert.Equal(InfoScript.PENZUGYEKIPHONE + 2, InfoScript.kivalasztottOldal);   // reopens where it was left
        Tab(0);
        Close();
    }

    [Fact]
    public void ARenameKeepsTheNewNameAndAnEmptyOneTheOld()
    {
        // Goes to page 5, opens the profile edit, focuses the name field by tapping the button
        // that shows the current name, types the name and confirms.
        void Rename(string nev)
        {
            Tab(5);
            Tap("Label", Egyeb[16]);                      // edit profile
            Tap("Button", NewBehaviourScript.jatekosValalatNeve);
            p.Execute("type " + nev);
            Tap("Label", Egyeb[19]);                      // ready
        }
        OpenInfo();
        Rename("NEWCO");
        Assert.Equal("NEWCO", NewBehaviourScript.jatekosValalatNeve);
        Tab(0);
        Close();
        OpenInfo();
        Tab(5);
        Assert.Contains(Engine.Drawn, d => d.kind == "Label" && d.text == "NEWCO");
        // The new name also reaches topList and the saved "playerName" preference.
        Assert.Contains("NEWCO", InfoScript.topList);
        Assert.Equal("NEWCO", PlayerPrefs.GetString("playerName"));

        // an empty name leaves the company as it was
        Tab(0);
        // Rename begins with Tab(5), whose B image is only drawn while another page shows, hence
        // the return to page 0 first.
        Rename("");
        Assert.Equal("NEWCO", NewBehaviourScript.jatekosValalatNeve);
        Assert.Equal("NEWCO", PlayerPrefs.GetString("playerName"));
        Assert.Contains(Engine.Drawn, d => d.kind == "Label" && d.text == "NEWCO");
        Tab(0);
        Close();
    }

    [Fact]
    public void TheHelpLinkOpensItsAddress()
    {
        var url = new StringWriter();
        // Collects each URL handed to Application as an "OpenURL" line; it is reset to null
        // afterwards so later tests do not write into it.
        Application.UrlOut = url;
        OpenInfo();
        // Page 9 carries the help link.
        Tab(9);
        Tap("Label", "http://valtevia.hu/transportgeneral");
        Assert.Equal("OpenURL http://valtevia.hu/transportgeneral", url.ToString().Trim());
        Application.UrlOut = null;
        Tab(0);
        Close();
    }
}
