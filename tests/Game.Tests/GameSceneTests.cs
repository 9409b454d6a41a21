/*
 * Drives the game from its first frames through a scripted Player and checks the current scene,
 * the static game state and the draw records in Engine.Drawn. Each test runs in a fresh data
 * folder, advances frames, and taps buttons at the centre of the rect where they were last drawn.
 * NewGameForm is the shared way past the loading screen to the open new-game form. The layout
 * tests start the game at given screen sizes and check that the menu and the map view stay on the
 * screen; one of them reads statics left behind after Fresh returns.
 */
using System;
using System.IO;
using System.Linq;
using GamePlayer;
using UnityEngine;
using Xunit;

/// <summary>The game from the start as a player first meets it: loading screen, main menu, new game, map view
/// (a fresh data folder, so the menu speaks the first language).</summary>
public class GameSceneTests
{
    /// <summary>
    /// Column index into the language tables for the first language, the one a fresh data folder
    /// starts in.
    /// </summary>
    const int L = 0;

    /// <summary>Runs t in a fresh data folder with the statics a new process starts with.</summary>
    static void Fresh(Action t) => NewGame.Fresh(_ => t());

    /// <summary>
    /// Taps the latest drawn button with exactly this text, so a text drawn more than once resolves
    /// to its last draw.
    /// </summary>
    static void Tap(Player p, string text)
    {
        var d = Engine.Drawn.Last(x => x.kind == "Button" && x.text == text);
        // Invariant formatting keeps a dot as the decimal separator under any current culture.
        p.Execute(FormattableString.Invariant($"tap {d.rect.center.x} {d.rect.center.y}"));
    }

    /// <summary>The menu after the loading screen, with the new-game form open.</summary>
    static Player NewGameForm(params string[] args)
    {
        // TextWriter.Null discards the player's own output; twelve frames carry the loading screen
        // through to the main menu.
        var p = Player.Start(args, TextWriter.Null);
        p.Execute("frames 12");
        Assert.Equal("mainMenu", Engine.CurrentScene);
        // Menu entry 1 opens the new-game form.
        Tap(p, languageJajNeMa.strMenu[1][L]);
        return p;
    }

    [Fact]
    public void NewGameFromTheMenuRunsToTheMapView()
    {
        Fresh(() =>
        {
            // Everything the engine reports as an error is collected here, and the test requires
            // it to be empty at the end.
            var err = new StringWriter();
            Engine.ErrorOut = err;
            var p = NewGameForm("--seed", "1");
            // Fills the form: the name field, the company name, colour index 1, two rivals, the
            // hard level, then done; these come back below as (2, 2, 1).
            Tap(p, languageJajNeMa.strIrdIde[L]);
            p.Execute("type ACME");
            Tap(p, languageJajNeMa.szinNevek[L][1]);
            Tap(p, "2");
            Tap(p, languageJajNeMa.strNehez[L]);
            Tap(p, languageJajNeMa.strMainMenuUdvozloKepernyoDone[L]);
            Assert.Equal("mainLoading", Engine.CurrentScene);
            Assert.Equal(0, mainLoading.spock);

            // the loading screen, then the game scene's Start and Startutan stages (about 700 frames, some 10 seconds)
            p.Execute("frames 700");
            Assert.Equal("sihuhuci", Engine.CurrentScene);
            Assert.Equal("", err.ToString());
            // The town and factory tables keep null slots, so only the filled ones are checked.
            var towns = NewBehaviourScript.varosokTombje.Where(t => t != null).ToArray();
            var factories = NewBehaviourScript.gyarakTombje.Where(f => f != null).ToArray();
            Assert.NotEmpty(towns);
            Assert.NotEmpty(factories);
            // Every town must be named and lie strictly inside the map on x and y; factories use
            // pos.z as their second map axis.
            Assert.All(towns, t => Assert.True(t.tname != "" && t.pos.x > 0 && t.pos.x < NewBehaviourScript.mapsize && t.pos.y > 0 && t.pos.y < NewBehaviourScript.mapsize));
            Assert.All(factories, f => Assert.True(f.fname != "" && f.pos.x > 0 && f.pos.x < NewBehaviourScript.mapsize && f.pos.z > 0 && f.pos.z < NewBehaviourScript.mapsize));
            Assert.Equal((2, 2, 1), (mainMenuScript.ellenfelekSzama, mainMenuScript.ellenfelekNehezsegiSzintje, NewBehaviourScript.jatekosSzine));
            // the rivals take the colours left, 0, 2, 3 and 4, each with the land colour the player's own table gives it
            var rivalLand = typeof(NewBehaviourScript).GetField("uAzMISzineAlapjan", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
            // The private static table is read by reflection and compared as a whole.
            Assert.Equal(new[] { 767, 766, 734, 765 }, (int[])rivalLand.GetValue(null));

            // hard: 600,000 less 200,000 a level
            Assert.Equal(200000f, NewBehaviourScript.jatekosPenze);
            Assert.Contains(Engine.Drawn, d => d.kind == "GUIText" && d.text == "200,000");
            // Exactly seven 62×62 textures must be drawn in the lower half of the screen.
            Assert.Equal(7, Engine.Drawn.Count(d => d.kind == "GUITexture" && d.rect.width == 62 && d.rect.height == 62 && d.rect.y > Screen.height / 2));
            // At least one text starts with a town's name followed by " (".
            Assert.Contains(Engine.Drawn, d => d.kind == "GUIText" && towns.Any(t => d.text.StartsWith(t.tname + " (")));
        });
    }

    [Fact]
    public void EmptyCompanyNameShowsTheErrorAndStartsNothing()
    {
        Fresh(() =>
        {
            var p = NewGameForm();
            // Done is tapped with the name field never filled.
            Tap(p, languageJajNeMa.strMainMenuUdvozloKepernyoDone[L]);
            p.Execute("frames 20");
            // The first form error is shown as a label, and twenty frames later the scene is still
            // the main menu.
            Assert.Contains(Engine.Drawn, d => d.kind == "Label" && d.text == languageJajNeMa.strMenuHibaUzenetFelirat[0][L]);
            Assert.Equal("mainMenu", Engine.CurrentScene);
            Assert.Equal(1, mainLoading.spock);
        });
    }

    [Fact]
    public void ChosenLanguageChangesTheMenuAndSurvivesARestart()
    {
        Fresh(() =>
        {
            // No Fresh between the two starts, so the second start reads the PlayerPrefs the first
            // one saved.
            var p = Player.Start(new string[0], TextWriter.Null);
            p.Execute("frames 12");
            // Menu entry 3 opens the language choice.
            Tap(p, languageJajNeMa.strMenu[3][L]);
            Tap(p, "English");
            // The choice is saved under "lang" and applied to nyelvSet at once.
            Assert.Equal((1, 1), (PlayerPrefs.GetInt("lang"), NewBehaviourScript.nyelvSet));
            p = Player.Start(new string[0], TextWriter.Null);
            p.Execute("frames 12");
            // After the restart the first menu label comes from language column 1.
            Assert.Contains(Engine.Drawn, d => d.kind == "Label" && d.text == languageJajNeMa.strMenu[0][1]);
        });
    }

    [Fact]
    public void LayoutMappersKeepRectsAtTheirAnchorAndMapBack()
    {
        // Only the start runs inside Fresh; the assertions below read statics it leaves behind.
        Fresh(() => Player.Start(new[] { "--screen", "2048x1024" }, TextWriter.Null).Execute("frames 12"));
        Assert.Equal(0, mainMenuScript.deviceType);
        var r = new Rect(10, 20, 100, 50);
        // 1024x768 scales by 4/3 to 1365x1024; the spare 683 px lie beside the canvas
        var upperRight = mainMenuScript.transform2015Rect(r, mainMenuScript.Anchor.upperright);
        // Traced: scale = min(2048/1024, 1024/768) = 4/3, so upperright x = 682.67 + 13.33 = 696,
        // while y and width are only scaled, to 26.67 and 133.33.
        Assert.Equal(2048 - 1024 * 4 / 3f + 10 * 4 / 3f, upperRight.x, 3);
        Assert.Equal(20 * 4 / 3f, upperRight.y, 3);
        Assert.Equal(100 * 4 / 3f, upperRight.width, 3);
        // The middle anchor splits the spare width in half: 341.33 + 13.33 = 354.67.
        Assert.Equal((2048 - 1024 * 4 / 3f) / 2 + 10 * 4 / 3f, mainMenuScript.transform2015Rect(r, mainMenuScript.Anchor.middle).x, 3);
        // For every anchor, mapping forward and then back must restore the rect to three decimals.
        foreach (mainMenuScript.Anchor a in Enum.GetValues(typeof(mainMenuScript.Anchor)))
        {
            var back = mainMenuScript.transformBACK2015Rect(mainMenuScript.transform2015Rect(r, a), a);
            Assert.Equal((r.x, r.y, r.width, r.height), (MathF.Round(back.x, 3), MathF.Round(back.y, 3), MathF.Round(back.width, 3), MathF.Round(back.height, 3)));
        }
    }
    [Fact]
    public void TypedScreensLayTheMenuAndTheMapViewOnTheScreen()
    {
        // Each size gets its own fresh folder and new game, so nothing carries over from one size
        // to the next.
        foreach (var size in new[] { "1024x768", "2048x1536", "960x640", "1136x640", "1024x600", "1280x800", "1920x1200", "1334x750" }) // the typed sizes, then a scaled one
            Fresh(() =>
            {
                var p = NewGameForm("--screen", size, "--seed", "1");
                p.Execute("frames 5"); // the loading screen's last frames are gone
                int w = Screen.width, h = Screen.height;
                // Tolerances of one pixel, two above the top edge, absorb rounding at the screen
                // edges.
                bool On(DrawRecord d) => d.rect.x >= -1 && d.rect.y >= -2 && d.rect.xMax <= w + 1 && d.rect.yMax <= h + 1;
                // the form, as the menu before it, on the screen and in its middle (its buttons span 20 to 950 of 1024)
                var form = Engine.Drawn.Where(d => d.kind == "Button").ToArray();
                Assert.All(Engine.Drawn, d => Assert.True(On(d), size + " " + d));
                float a = Math.Min(w / 1024f, h / 768f);
                // The span 20 to 950 has its centre at 485 = 512 − 27 on the 1024 canvas, so the
                // scaled centre is w/2 − 27a; at 1024x600, a = 0.78125 and the centre is about
                // 490.9.
                Assert.Equal(w / 2f - 27 * a, (form.Min(d => d.rect.x) + form.Max(d => d.rect.xMax)) / 2, 0);
                Tap(p, languageJajNeMa.strIrdIde[L]);
                p.Execute("type ACME");
                // Only the company name is filled before done.
                Tap(p, languageJajNeMa.strMainMenuUdvozloKepernyoDone[L]);
                p.Execute("frames 700");

                DrawRecord Tex(string n) => Engine.Drawn.Single(d => d.kind == "GUITexture" && d.text == n);
                var bar = Tex("moneyTime");
                // The money and time bar must sit against the top edge.
                Assert.True(On(bar) && bar.rect.y < 1, size + " " + bar);
                // Some all-digit text, commas allowed, must start inside the bar.
                Assert.Contains(Engine.Drawn, d => d.kind == "GUIText" && d.text.Replace(",", "").All(char.IsDigit) && bar.rect.Contains(d.rect.position));
                foreach (var d in new[] { Tex("pauseTexture"), Tex("settingsIkon") })
                    Assert.True(On(d) && d.rect.y < 6 && d.rect.x < w / 4, size + " " + d);
                // Bottom-bar textures are those named alsoGUI plus one character; each must reach
                // to within 10 px of the bottom.
                var bottom = Engine.Drawn.Where(d => d.kind == "GUITexture" && d.text.StartsWith("alsoGUI") && d.text.Length == 8).ToArray();
                Assert.NotEmpty(bottom);
                Assert.All(bottom, d => Assert.True(On(d) && d.rect.yMax > h - 10, size + " " + d));
                var list = Engine.Drawn.Single(d => d.kind == "GUITexture" && d.text.ToLower().Contains("list_button"));
                // The list button must sit in the top-right corner.
                Assert.True(On(list) && list.rect.xMax > w - 1 && list.rect.y < 1, size + " " + list);
                // a tap where the settings icon is drawn opens its panel
                var settings = Tex("settingsIkon").rect.center;
                p.Execute(FormattableString.Invariant($"tap {settings.x} {settings.y}"));
                p.Execute("frames 5");
                Assert.True(Engine.Drawn.Any(d => d.kind == "GUIText" && d.text == languageJajNeMa.strSettings[L]), size);
            });
    }
}
