using System;
using System.IO;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The game state the tests start from, made by the game's own start stages (NewBehaviourScript.35, .36)
/// on a game object given what the scene would give it.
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
        NewBehaviourScript.mapsize = n;
        NewBehaviourScript.tutorialbanVagyunk = false;
        // the game object (its mesh tables are sized by mapsize) with what the scene sets on it
        Game = GamePlayer.Scenes.CameraObject("Main Camera").AddComponent<NewBehaviourScript>();
        GamePlayer.Scenes.Fill(Game);
        Game.enabled = false;   // the tests drive the game themselves, not through the frame loop
        for (int i = 0; i < Game.talaj.Length; i++) Game.talaj[i] = GamePlayer.Scenes.Thing("talaj" + i);
        for (int i = 0; i < Game.hangok.Length; i++) Game.hangok[i] = new GameObject("hang" + i).AddComponent<AudioSource>();
        for (int i = 0; i < Game.trainWindow.Length; i++) Game.trainWindow[i] = new Texture2D(4, 4) { name = "trainWindow" + i };
        for (int i = 0; i < Game.textPrefab.Length; i++) Game.textPrefab[i] = new Font("text" + i);
        Game.mapTexture = Minimap = new Texture2D(n, n); Game.mapTexture2 = Minimap2 = new Texture2D(n, n);
        NewBehaviourScript.busPrefabe = Prefab("bus", "Smoke", "truck01", "truck01_color", "truck_coal_empty", "truck_coal");
        NewBehaviourScript.hajoPrefabe = Prefab("ship", "Smoke", "hajo_color");
        NewBehaviourScript.vonatPrefab = Prefab("train", "Smoke", "Steam", "train_diesel_01", "train_diesel_01_color", "wagon_coal", "wagon_coal_empty", "wagon_coal_full");
        NewBehaviourScript.enMagam = Game;
        // the start stages that lay out a new world (NewBehaviourScript.39 Update)
        Stage("resetStaticValues");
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

    /// <summary>One game day as NewBehaviourScript.19 idoLeptetes counts it (30-day months here): every factory's daily update.</summary>
    public static void Day()
    {
        if (++NewBehaviourScript.nap == 30) { NewBehaviourScript.nap = 0; NewBehaviourScript.honap = (NewBehaviourScript.honap + 1) % 12; }
        foreach (var f in NewBehaviourScript.gyarakTombje) f?.updateFactory();
        foreach (var f in NewBehaviourScript.varosGyarakTombje) f?.updateFactory();
    }

    /// <summary>Runs one of the game object's private start stages.</summary>
    public static void Stage(string name) =>
        typeof(NewBehaviourScript).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Game, null);

    static GameObject Prefab(string name, params string[] parts)
    {
        var g = Engine.Prefab(name);
        foreach (var p in parts) { var c = new GameObject(p); c.AddComponent<MeshRenderer>(); c.transform.parent = g.transform; }
        return g;
    }
}
