using System;
using System.IO;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The game state the tests start from: the game scene the start registers, laid out by the game's own
/// start stages (NewBehaviourScript.StartupStages, .HudAndMinimap) run one by one.
/// </summary>
static class TestWorld
{
    public static NewBehaviourScript Game;
    public static Texture2D Minimap, Minimap2;
    static int eredetiMeret;

    /// <summary>A flat, empty n×n map.</summary>
    public static void Empty(int n, int seed = 7)
    {
        Environment.SetEnvironmentVariable("GAME_DATA_PATH", Path.Combine(Path.GetTempPath(), "game-tests"));
        Engine.Reset();
        UnityEngine.Random.InitState(seed);
        if (eredetiMeret == 0) eredetiMeret = NewBehaviourScript.mapsize;
        NewBehaviourScript.mapsize = GenerateLevel.mapsize = n;   // the minimap's size as a generated world sets it
        // a new game without rivals, as the main menu starts one
        NewBehaviourScript.tutorialbanVagyunk = NewBehaviourScript.tutorialhozGeneralunkMindent = NewBehaviourScript.mostBetotleniKell = false;
        mainMenuScript.ellenfelekSzama = 0;
        VelroVex.Factory.kezdetiGyarakSzama = 0;
        // the game scene as the start registers it (the game object's mesh tables are sized by mapsize)
        GamePlayer.Scenes.RegisterAll();
        Engine.LoadScene("sihuhuci");
        Game = GameObject.Find("Main Camera").GetComponent<NewBehaviourScript>();
        Game.enabled = false;   // the tests drive the game themselves, not through the frame loop
        Minimap = Game.mapTexture; Minimap2 = Game.mapTexture2;
        NewBehaviourScript.enMagam = Game;
        // the start stages that lay out a new world (NewBehaviourScript.UpdateLoop Update)
        Stage("resetStaticValues");
        Stage("Startutan1");
        Stage("Startutan2");
        Stage("Startutan10");
        for (int i = 0; i < n / 4; i++) Stage("Startutan3_2");   // the mesh tables, short of the first meshing
        Stage("Startutan5");
        Stage("Startutan5_2");
        // Startutan1_5 at the loading steps that size the yearly summary and fill the pay table
        var palaya = typeof(NewBehaviourScript).GetField("palayaGeneralas", BindingFlags.Instance | BindingFlags.NonPublic);
        foreach (int lepes in new[] { 35 * 35 / 10 + 15, 35 * 35 / 10 + 18 }) { palaya.SetValue(Game, lepes); Stage("Startutan1_5"); }
        Stage("DEBUGTHINGS");
        Game.initMissions();
    }

    /// <summary>A generated n×n world (n a multiple of 6): terrain, water, towns, factories and forests.</summary>
    public static void Generated(int n, int seed)
    {
        Empty(n, seed);
        for (int md = 0; md < 5; md++) Stage("Startutan6");
        for (int va = 0; va < 5; va++) Stage("Startutan71");
        Stage("Startutan72");
        Stage("Startutan73");
    }

    /// <summary>After a test: the map size the game starts with (nothing in the game sets it), an empty engine.</summary>
    public static void Vege()
    {
        if (eredetiMeret != 0) NewBehaviourScript.mapsize = eredetiMeret;
        Engine.Reset();
    }

    /// <summary>One game day as NewBehaviourScript.CalendarTick idoLeptetes counts it (30-day months here): every factory's daily update.</summary>
    public static void Day()
    {
        if (++NewBehaviourScript.nap == 30) { NewBehaviourScript.nap = 0; NewBehaviourScript.honap = (NewBehaviourScript.honap + 1) % 12; }
        foreach (var f in NewBehaviourScript.gyarakTombje) f?.updateFactory();
        foreach (var f in NewBehaviourScript.varosGyarakTombje) f?.updateFactory();
    }

    /// <summary>Runs one of the game object's private start stages.</summary>
    public static void Stage(string name) =>
        typeof(NewBehaviourScript).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Game, null);
}
