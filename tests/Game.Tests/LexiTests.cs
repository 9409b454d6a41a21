/*
 * Drives the Lexi scene through a Player that runs text commands ("frames", "tap", "drag",
 * "type"), then checks Engine.Drawn to see which page's text lies within the screen. Each test
 * calls OpenLexi first, which sets the data path and language, loads the scene and runs one frame
 * so that Drawn is filled. Shows finds a page by its first non-empty description text and counts
 * it only when it is centred inside the screen width. The last test goes in from a new game
 * through NewGame.Fresh, which puts the static fields back afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using GamePlayer;
using UnityEngine;
using Xunit;

/// <summary>The encyclopedia ("Lexi") as the start registers it, in English, on the default 1024x768 screen.</summary>
public class LexiTests
{
    /// <summary>
    /// The index of English in the LexLanguage tables, and the value LexCoreScript.LanguageType is
    /// given and expected to hold.
    /// </summary>
    const int En = 1;

    static Player OpenLexi(params string[] args)
    {
        Environment.SetEnvironmentVariable("GAME_DATA_PATH", Path.Combine(Path.GetTempPath(), "lexi-tests"));
        LexCoreScript.LanguageType = En;
        var p = Player.Start(args, TextWriter.Null);
        Engine.LoadScene("Lexi");
        // One frame fills Engine.Drawn with the opening page before any assertion reads it.
        p.Execute("frames 1");
        return p;
    }

    /// <summary>
    /// Invariant formatting keeps the decimal point a dot in every culture; under a comma-decimal
    /// culture, plain interpolation would write 512.5 as "512,5".
    /// </summary>
    static void Tap(Player p, float x, float y) => p.Execute(FormattableString.Invariant($"tap {x} {y}"));
    static void Tap(Player p, string kind, string text)
    {
        // First throws when no on-screen record matches, so a missing button fails the test at the
        // tap itself.
        var d = Engine.Drawn.First(x => x.kind == kind && x.text == text && OnScreen(x));
        Tap(p, d.rect.center.x, d.rect.center.y);
    }

    /// <summary>
    /// Only x is checked, because pages slide sideways: a record centred left of 0 or right of
    /// Screen.width belongs to a neighbouring page.
    /// </summary>
    static bool OnScreen(DrawRecord d) => d.rect.center.x > 0 && d.rect.center.x < Screen.width;

    /// <summary>The page's first callout text is drawn on screen (the neighbouring page lies a page width aside).</summary>
    static bool Shows(int menu, int page)
    {
        string box = LexLanguage.PageTextDescription[En][menu][page].First(t => t != "").Split('@')[0];
        return Engine.Drawn.Any(d => d.kind == "Label" && d.text == box && OnScreen(d));
    }

    [Fact]
    public void MenuTapShowsThatMenusFirstPage()
    {
        var p = OpenLexi();
        Assert.True(Shows(0, 0));
        Tap(p, "Button", LexLanguage.MenuText[En][1]);
        Assert.Contains(Engine.Drawn, d => d.kind == "Button" && d.text == LexLanguage.SubMenuText[En][1][0]);
        Assert.True(Shows(1, 0));
        Assert.False(Shows(0, 0));
        Tap(p, "Button", LexLanguage.MenuText[En][5]);
        Assert.Contains(Engine.Drawn, d => d.kind == "Label" && d.text == LexLanguage.SubMenuText[En][5][0]);
    }

    [Fact]
    public void SwipeAndArrowsTurnThePages()
    {
        var p = OpenLexi();
        p.Execute("drag 700 400 200 400 10");
        p.Execute("frames 30");
        Assert.True(Shows(0, 1));
        // A tap 25 pixels from the right edge turns the page forward, and one 25 pixels from the
        // left edge turns it back, so two back taps from page 2 reach page 0.
        Tap(p, Screen.width - 25, Screen.height / 2);
        Assert.True(Shows(0, 2));
        Tap(p, 25, Screen.height / 2);
        Tap(p, 25, Screen.height / 2);
        Assert.True(Shows(0, 0));
        // the last page of a menu turns to the next menu's first
        Tap(p, "Button", LexLanguage.MenuText[En][1]);
        // After this tap, the forward arrow leads to menu 2's first page, so this is menu 1's last
        // page.
        Tap(p, "Button", LexLanguage.SubMenuText[En][1][1]);
        Tap(p, Screen.width - 25, Screen.height / 2);
        Assert.True(Shows(2, 0));

        // on a screen wider than 4:3 the submenu bar, dragged and let go, lets the pages swipe again
        p = OpenLexi("--screen", "2048x1024");
        p.Execute("drag 1500 80 1000 80 10");
        p.Execute("frames 30");
        // The drag on the bar can leave any page showing, so the test looks up which one and
        // expects the next page after the swipe.
        int page = Enumerable.Range(0, LexLanguage.PageTextDescription[En][0].Length).First(i => Shows(0, i));
        p.Execute("drag 1400 600 400 600 10");
        p.Execute("frames 30");
        Assert.True(Shows(0, page + 1));
    }

    [Fact]
    public void LinkBoxJumpsAndBackReturns()
    {
        var p = OpenLexi();
        Tap(p, "Button", LexLanguage.SubMenuText[En][0][3]);
        Assert.True(Shows(0, 3));
        // The assertion that follows ties this link to "Page11" in PageDescLink, and page 11 of
        // menu 0 is then shown.
        Tap(p, "Button", LexLanguage.PageTextDescription[En][0][3][2].Split('@')[1]);
        Assert.Equal("Page11", LexLanguage.PageDescLink[0][3][2]);
        Assert.True(Shows(0, 11));
        Tap(p, 20, 20);
        Assert.True(Shows(0, 3));
        // With nothing left to go back to, a second tap on the back spot leaves page 3 where it
        // is.
        Tap(p, 20, 20);
        Assert.True(Shows(0, 3));
        // a link to another menu; turning the page there drops the way back
        for (int i = 0; i < 3; i++) Tap(p, Screen.width - 25, Screen.height / 2);
        // Three forward taps from page 3 reach page 6, whose second description links to menu 4.
        Tap(p, "Button", LexLanguage.PageTextDescription[En][0][6][1].Split('@')[1]);
        Assert.True(Shows(4, 0));
        Tap(p, Screen.width - 25, Screen.height / 2);
        Tap(p, 20, 20);
        Assert.True(Shows(4, 1));
    }

    [Fact]
    public void FaqScrollsAndStaysAtItsEndOnRelease()
    {
        var p = OpenLexi();
        Tap(p, "Button", LexLanguage.MenuText[En][6]);
        string first = "#1 " + LexLanguage.GYIK[En][0], last = LexLanguage.GYIK[En][LexLanguage.GYIK[En].Length - 1];
        float top = Engine.Drawn.Single(d => d.text == first).rect.y;
        p.Execute("drag 500 600 500 400 5");
        // The assertion expects the 200-pixel upward drag to move the list by 100 pixels.
        Assert.Equal(top - 100, Engine.Drawn.Single(d => d.text == first).rect.y);
        Input.SetPointer(true, 500, 700); Engine.Frame();
        // The pointer jumps far past the list's end in a single frame; the last entry's bottom is
        // then held at Screen.height, not beyond it.
        Input.SetPointer(true, 500, -3000); Engine.Frame();
        float held = Engine.Drawn.Single(d => d.text == last).rect.yMax;
        Input.SetPointer(false, 500, -3000); Engine.Frames(2);
        Assert.Equal(Screen.height, held);
        Assert.Equal(held, Engine.Drawn.Single(d => d.text == last).rect.yMax);
    }

    [Fact]
    public void CloseWithoutASaveGoesToTheMainMenu()
    {
        var p = OpenLexi();
        // An empty name means there is no save to go back to, so closing takes the mainLoading
        // path with spock 1, the main menu.
        NewBehaviourScript.fileNameToLoad = "";
        Tap(p, Screen.width - 20, 20);
        Assert.Equal("mainLoading", Engine.CurrentScene);
        Assert.Equal(1, mainLoading.spock);
        p.Execute("frames 12");
        Assert.Contains(Engine.Drawn, d => d.kind == "Label" && d.text == languageJajNeMa.strMenu[0][mainMenuScript.milyenNyelv]);
    }

    /// <summary>The game's date on the top bar ("Jan 2, 1950" in English), once the world runs.</summary>
    static string Date() => Engine.Drawn.FirstOrDefault(d => d.kind == "GUIText" && Regex.IsMatch(d.text, @"^\w+ \d+, \d{4}$"))?.text;

    /// <summary>
    /// Runs at most 3000 frames in chunks of step, stopping early once done is true; with step 1 a
    /// scene change is caught on the exact frame.
    /// </summary>
    static void Until(Player p, Func<bool> done, int step = 50)
    {
        for (int i = 0; i < 3000 / step && !done(); i++) p.Execute("frames " + step);
        Assert.True(done());
    }

    [Fact]
    public void FromTheGameItOpensInItsLanguageAndCloseReturnsToTheSavedDay() => NewGame.Fresh(dir =>
    {
        PlayerPrefs.SetInt("lang", En);
        var p = Player.Start(new string[0], TextWriter.Null);
        p.Execute("frames 12");
        Tap(p, "Button", languageJajNeMa.strMenu[1][En]);
        Tap(p, "Button", languageJajNeMa.strIrdIde[En]);
        p.Execute("type Lexi Trans");
        Tap(p, "Button", languageJajNeMa.strMainMenuUdvozloKepernyoDone[En]);
        Until(p, () => Date() != null);
        LexCoreScript.LanguageType = 4;

        Tap(p, 20, Screen.height - 8);
        Until(p, () => Engine.CurrentScene == "mainLoading", 1);
        // Read on the first frame in mainLoading: the date the game is saved with.
        int ev = NewBehaviourScript.ev, honap = NewBehaviourScript.honap, nap = NewBehaviourScript.nap;
        Until(p, () => Engine.CurrentScene == "Lexi");
        p.Execute("frames 1");
        Assert.Equal(En, LexCoreScript.LanguageType);
        Assert.Contains(Engine.Drawn, d => d.kind == "Button" && d.text == LexLanguage.MenuText[En][0]);
        Assert.True(File.Exists(Path.Combine(dir, NewBehaviourScript.fileNameToLoad + ".sav")));

        Tap(p, Screen.width - 20, 20);
        Assert.Equal("mainLoading", Engine.CurrentScene);
        // Unlike a close without a save, spock is 0 and mostBetotleniKell is set, so loading goes
        // back into the saved game.
        Assert.Equal(0, mainLoading.spock);
        Assert.True(NewBehaviourScript.mostBetotleniKell);
        // the top bar shows the date from the first day step after the load on (NewBehaviourScript.CalendarTick.cs): the saved day's next
        Until(p, () => Engine.CurrentScene == "sihuhuci" && Date() != null, 1);
        // A saved day of year 50, month 3, day 5 is expected back as 50, 3, 6.
        Assert.Equal((ev, honap, nap + 1), (NewBehaviourScript.ev, NewBehaviourScript.honap, NewBehaviourScript.nap));
        Assert.Equal(NewBehaviourScript.adjDatumot(ev + 1900, honap, nap + 1), Date());
    });
}
