using System;
using System.IO;
using GamePlayer;
using UnityEngine;

/// <summary>One new game from the start for a test class (its world takes ~700 frames): a fresh data folder, the menu's
/// new-game form with a company name and no rivals, seed 1; what the engine prints as errors is kept in Err.</summary>
public class NewGame : IDisposable
{
    public readonly Player P;
    public readonly StringWriter Err = new StringWriter();
    readonly string was = Environment.GetEnvironmentVariable("GAME_DATA_PATH"), dir = Path.Combine(Path.GetTempPath(), "newgame-" + Guid.NewGuid().ToString("N"));

    public NewGame()
    {
        Environment.SetEnvironmentVariable("GAME_DATA_PATH", dir);
        mainLoading.spock = 1;
        mainMenuScript.compNameBeiroka = "";
        mainMenuScript.ellenfelekSzama = mainMenuScript.ellenfelekNehezsegiSzintje = 0;
        P = Player.Start(new[] { "--seed", "1" }, TextWriter.Null);
        foreach (var l in new[] { "frames 12", "tap 480 135", "tap 700 112", "type ACME", "tap 830 565", "frames 700" }) P.Execute(l);
        Engine.ErrorOut = Err;
    }

    /// <summary>Runs t in a fresh data folder (its path passed in), then puts back the folder and the statics a new process starts
    /// with: launch opens the menu, no name typed, no save to load, single-size GUI, the language from before.</summary>
    public static void Fresh(Action<string> t)
    {
        string was = Environment.GetEnvironmentVariable("GAME_DATA_PATH"), dir = Path.Combine(Path.GetTempPath(), "fresh-" + Guid.NewGuid().ToString("N"));
        int nyelv = NewBehaviourScript.nyelvSet, panelNyelv = GenerateLevel.nyelv;
        Environment.SetEnvironmentVariable("GAME_DATA_PATH", dir);
        mainLoading.spock = 1;
        mainMenuScript.compNameBeiroka = "";
        try { t(dir); }
        finally
        {
            mainLoading.spock = 1;
            mainMenuScript.compNameBeiroka = "";
            NewBehaviourScript.mostBetotleniKell = false;
            NewBehaviourScript.fileNameToLoad = "";
            NewBehaviourScript.GUIszorzo = 1; // set only on deviceType 0 and 1, so a phone's game keeps what a tablet's left
            NewBehaviourScript.nyelvSet = mainMenuScript.milyenNyelv = nyelv;
            GenerateLevel.nyelv = panelNyelv;
            Engine.ErrorOut = null;
            Environment.SetEnvironmentVariable("GAME_DATA_PATH", was);
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }
    }

    public void Dispose()
    {
        Engine.ErrorOut = null;
        Application.UrlOut = null;
        mainMenuScript.compNameBeiroka = "";
        Environment.SetEnvironmentVariable("GAME_DATA_PATH", was);
        if (Directory.Exists(dir)) Directory.Delete(dir, true);
    }
}
