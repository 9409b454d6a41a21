// The scene files' part: which objects each scene holds, which scripts sit on them and the values set on their public fields.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace GamePlayer
{
    public static class Scenes
    {
        /// <summary>The scene the start loads first.</summary>
        public const string First = "mainLoading";

        /// <summary>Registers every scene of the game by name (one method each, added as their scripts build).</summary>
        public static void RegisterAll()
        {
            MainLoading();
            MainMenu();
            Game();
            Lexi();
        }

        /// <summary>"Lexi", the encyclopedia: LexCoreScript with 32 screenshots (LexLanguage.ScreenShotIndexs reach 31 with the
        /// animation frames), the five iPad fonts (Ipad3Fonts[0..4]) and a font on every style (Start reads their sizes).</summary>
        static void Lexi()
        {
            Engine.RegisterScene("Lexi", () =>
            {
                CameraObject("Main Camera");
                var lex = new GameObject("Lexi").AddComponent<LexCoreScript>();
                lex.ScreenShots = new Texture2D[32];
                lex.Ipad3Fonts = new Font[5];
                Fill(lex);
                foreach (var f in typeof(LexCoreScript).GetFields()) if (f.GetValue(lex) is GUIStyle s) s.font = (Font)Placeholder(typeof(Font), f.Name);
            });
        }

        /// <summary>The loading screen: one object with mainLoading, its skin's styles 0 and 1 with fonts.</summary>
        static void MainLoading()
        {
            Engine.RegisterScene("mainLoading", () =>
            {
                CameraObject("Main Camera");
                var l = Thing("mainLoading").AddComponent<mainLoading>();
                l.a = Engine.Asset(Skin("a", 2));
                Fill(l);
            });
        }

        static void MainMenu()
        {
            Engine.RegisterScene("mainMenu", () =>
            {
                CameraObject("Main Camera");
                Fill(new GameObject("mainMenu").AddComponent<mainMenuScript>());
            });
        }

        /// <summary>The game: on "Main Camera" (orthographic, looking down at 30 degrees) NewBehaviourScript, InfoScript,
        /// DepoScript, virtualBankScript (the last three switched on when their screens open) and cameraFix2015; AndroidInApp on its own object; the other
        /// cameras (off until the game switches to them, but the minimap's), the prefabs and the depot's preview models.</summary>
        static void Game()
        {
            Engine.RegisterScene("sihuhuci", () =>
            {
                var main = CameraObject("Main Camera");
                var mc = main.GetComponent<Camera>();
                mc.orthographic = true; mc.orthographicSize = 5.8f;
                main.transform.rotation = Quaternion.Euler(30, 45, 0);
                var mini = CameraObject("minimapCamera");
                mini.GetComponent<Camera>().orthographic = true;
                GameObject Off(string n) { var g = CameraObject(n); g.GetComponent<Camera>().enabled = false; return g; }
                var mapCam = Off("mapCamera");
                mapCam.GetComponent<Camera>().orthographic = true;

                var nbs = main.AddComponent<NewBehaviourScript>();
                nbs.mapCamera = mapCam;
                nbs.depoCamera = Off("depoCamera");
                nbs.FPSCamera = Off("FPSCamera").GetComponent<Camera>();
                nbs.tutorialCamera = Off("tutorialCamera").GetComponent<Camera>();
                // The logo and text shown while the game saves or switches screens: off until then.
                var logo = (GUITexture)Placeholder(typeof(GUITexture), "loadingGT");
                logo.enabled = false;
                logo.transform.position = new Vector3(0.5f, 0.5f, 0);
                nbs.loadingGT = logo.gameObject;
                nbs.loadingGT2 = (GUIText)Placeholder(typeof(GUIText), "loadingGT2");
                nbs.loadingGT2.enabled = false;
                nbs.mapTexture = Engine.Asset(new Texture2D(512, 512) { name = "mapTexture" });
                nbs.mapTexture2 = Engine.Asset(new Texture2D(512, 512) { name = "mapTexture2" });
                nbs.vonatPrefab2 = Prefab("vonatPrefab2", TrainParts);
                nbs.busPrefabe2 = Prefab("busPrefabe2", BusParts);
                nbs.hajoPrefabe2 = Prefab("hajoPrefabe2", "Smoke", "Ship3___color");
                nbs.repcsiPrefabe2 = Prefab("repcsiPrefabe2", PlaneParts);
                // A building holds one mesh slot per child named by its number (filter uses slots 0 to 8).
                nbs.optimalizaltEpuletPrefab = Prefab("optimalizaltEpuletPrefab", "0", "1", "2", "3", "4", "5", "6", "7", "8");
                nbs.optimalizaltEpuletPrefab.AddComponent<Collider>();
                foreach (var n in new[] { "arrowPref", "arrowPref2", "moverPrefab", "debugjeloloizeGameObjectKocka", "andisinprefab", "tutorialCAncelKezPrefab" })
                {
                    var p = Prefab(n);
                    p.AddComponent<MeshFilter>();
                    p.AddComponent<MeshRenderer>();
                    typeof(NewBehaviourScript).GetField(n).SetValue(nbs, p);
                }
                // The on/off buttons' two pictures each.
                foreach (var n in new[] { "nyilkibekapcsoloTexture", "legendkibekapcsoloTexture", "maponmapoff", "towntextkibekapcsoloTexture" })
                    typeof(NewBehaviourScript).GetField(n).SetValue(nbs, new Texture[2]);
                // One pause button under two names: placed and retextured as pauseTexture, hidden, doubled and slid with the HUD as pauseplayIkon.
                nbs.pauseplayIkon = nbs.pauseTexture = (GUITexture)Placeholder(typeof(GUITexture), "pauseTexture");
                Fill(nbs);
                // The map button and the minimap's frame hang from the screen's top: their insets count down from there.
                foreach (var t in new[] { nbs.mapgomb, nbs.keret0FentTextrue, nbs.keret1LentTextrue, nbs.keret2BalTextrue, nbs.keret3JobbTextrue, nbs.keret4Textrue, nbs.keret5Textrue, nbs.keret6Textrue, nbs.keret7Textrue })
                    t.transform.position = new Vector3(0, 1, 0);
                // The tutorial's texts hang from the screen's top middle (offsets 82 down, 234 left for the left-hand window: NewBehaviourScript.TutorialOverlay).
                nbs.tutorialAblakText1.transform.position = nbs.tutorialAblakText2.transform.position = new Vector3(0.5f, 1, 0);

                var info = main.AddComponent<InfoScript>(); info.enabled = false; Fill(info);
                var depo = main.AddComponent<DepoScript>(); depo.enabled = false;
                depo.buszP = Model("buszP", BusParts); depo.vonatP = Model("vonatP", TrainParts);
                depo.hajoP = Model("hajoP", "Box073", "Box075", "Box078", "Box079", "Box080", "Ship3___color", "Ship3___color001", "color_ship001", "color_ship003", "legcsavar011", "legcsavar012", "DC_color005");
                depo.repuloP = Model("repuloP", PlaneParts);
                Fill(depo);
                var bank = main.AddComponent<virtualBankScript>(); bank.enabled = false; Fill(bank);
                // The store's script, on its own object so that the store's answers reach it by name.
                new GameObject("AndroidInApp").AddComponent<AndroidInApp>();
                foreach (var g in new[] { main, mapCam })
                {
                    var fix = g.AddComponent<cameraFix2015>();
                    fix.cameraType = cameraFix2015.cameraModifierType.outerFit;
                    fix.minimapcamera = mini.GetComponent<Camera>();
                    Fill(fix);
                }
            });
        }

        // The child meshes the game looks up by name (VelroVex Bus, vonat, AirPlane; DepoScript's previews).
        static readonly string[] BusParts = ("Smoke,bus01,bus01_color,bus_02,bus_02_color,bus_03,bus_03_color,truck01,truck01_color,truck02,truck02_color,truck03,truck03_color," +
            "truck_animal,truck_coal,truck_coal_empty,truck_garbage,truck_garbage_empty,truck_goods,truck_goods_empty,truck_grain,truck_lumber,truck_lumber_empty," +
            "truck_mail,truck_oil,truck_ore,truck_ore_empty,truck_steel,truck_steel_empty,truck_waste").Split(',');
        static readonly string[] TrainParts = Trains();
        static readonly string[] PlaneParts = Planes();

        static string[] Trains()
        {
            var l = new List<string> { "Smoke", "Steam" };
            foreach (var (kind, n) in new[] { ("diesel", 10), ("steam", 6), ("electric", 11) })
                for (int i = 1; i <= n; i++) { l.Add($"train_{kind}_{i:00}"); l.Add($"train_{kind}_{i:00}_color"); }
            foreach (var w in "animal,coal,coal_empty,coal_full,container,dump,dump_empty,goods,goods_empty,grain,lumber,lumber_empty,mail,oil,ore,ore_empty,passenger,steel,steel_empty,toxic".Split(','))
                l.Add("wagon_" + w);
            return l.ToArray();
        }

        static string[] Planes()
        {
            var l = new List<string>(("Smoke,707_A,Air200_A,Air250_A,Airbus 200,Airbus A300,Airbus250,Bee 1,Boeing 707,Comet_A,Concord_A,Constellation_A,DC011,DC10,DC10_A," +
                "DC4,DC6,DC6_A,DC_color007,DC_color008,DH,Fly 1,Hornet003,Hornet_color002,JU_A,Ju 52,Jumbo 1,Jumbo_A,Locheed Constellation,Object031,Object039," +
                "Object040,Object041,Plane_color005,TU104,TU104_A,TU114,TU114_A,Vickers,Vickers_A,Wasp 1,legcsavar014,legcsavar015").Split(','));
            for (int i = 20; i <= 38; i++) l.Add("legcsavar0" + i);
            for (int i = 5; i <= 12; i++) l.Add("rotor0" + i.ToString("00"));
            return l.ToArray();
        }

        /// <summary>A prefab (outside the scene, copied by Instantiate): a plain GameObject with the named child meshes,
        /// hidden until the game shows the ones of a vehicle's type.</summary>
        public static GameObject Prefab(string n, params string[] parts)
        {
            var g = Engine.Prefab(n);
            foreach (var p in parts)
            {
                var c = Engine.Prefab(p);
                c.AddComponent<MeshFilter>();
                c.AddComponent<MeshRenderer>().enabled = false;
                c.transform.SetParent(g.transform, false);
            }
            return g;
        }

        /// <summary>A model in the scene with the named child meshes (the depot's previews).</summary>
        static GameObject Model(string n, params string[] parts)
        {
            var g = new GameObject(n);
            foreach (var p in parts) Thing(p).transform.SetParent(g.transform, false);
            return g;
        }

        /// <summary>The scene of `--component NAME`: an empty scene (its "Main Camera") and that one script on a fresh
        /// visible GameObject (a camera script on the camera), its public engine-typed fields given blank placeholders.</summary>
        public static void RegisterComponent(string name)
        {
            Type t = FindScript(name) ?? throw new ArgumentException("no script named " + name);
            Engine.RegisterScene(name, () =>
            {
                var cam = CameraObject("Main Camera");
                cam.transform.position = new Vector3(0, 1, -10);
                var go = name.IndexOf("camera", StringComparison.OrdinalIgnoreCase) >= 0 ? cam : Thing(name);
                Fill(go.AddComponent(t));
            });
        }

        /// <summary>A camera object as a scene holds one: Camera and GUILayer.</summary>
        public static GameObject CameraObject(string n)
        {
            var g = new GameObject(n);
            g.AddComponent<Camera>();
            g.AddComponent<GUILayer>();
            return g;
        }

        static Type FindScript(string name)
        {
            foreach (var asm in new[] { typeof(Drawing).Assembly, typeof(Scenes).Assembly })
                foreach (var t in asm.GetTypes())
                    if (t.Name == name && typeof(MonoBehaviour).IsAssignableFrom(t)) return t;
            return null;
        }

        /// <summary>Sets the script's unset public fields of engine types as a scene file would: blank placeholders named after
        /// the field, also in the empty slots of the arrays the class creates with a size.</summary>
        public static void Fill(object script)
        {
            foreach (var f in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                Type e = f.FieldType.GetElementType();
                if (f.GetValue(script) is Array a && e != null)
                {
                    for (int i = 0; i < a.Length; i++)
                        if (a.GetValue(i) == null && Placeholder(e, f.Name + i) is object p) a.SetValue(p, i);
                    continue;
                }
                if (f.GetValue(script) != null) continue;
                object v = f.FieldType.IsArray ? (Serialized(e) ? Array.CreateInstance(e, 0) : null) : Placeholder(f.FieldType, f.Name);
                if (v != null) f.SetValue(script, v);
            }
        }

        /// <summary>Element types whose public arrays a scene file keeps (an unset one loads empty, not null).</summary>
        static bool Serialized(Type e) => e.IsPrimitive || e.IsEnum || e == typeof(string) || typeof(UnityEngine.Object).IsAssignableFrom(e) || e == typeof(GUIStyle) || (e.IsValueType && e.Namespace == "UnityEngine");

        /// <summary>A blank engine object of the type, named n; null for other types.</summary>
        public static object Placeholder(Type type, string n)
        {
            if (type == typeof(GameObject)) return Thing(n);
            if (type == typeof(Transform)) return Thing(n).transform;
            if (type == typeof(Camera)) return CameraObject(n).GetComponent<Camera>();
            // Screen-space objects sit at the screen's origin with no scale: pixelInset and pixelOffset place them.
            if (type == typeof(GUITexture)) { var t = new GameObject(n).AddComponent<GUITexture>(); t.transform.localScale = new Vector3(0, 0, 1); t.texture = (Texture)Placeholder(typeof(Texture), n); return t; }
            if (type == typeof(GUIText)) { var t = new GameObject(n).AddComponent<GUIText>(); t.font = (Font)Placeholder(typeof(Font), n); return t; }
            if (typeof(Component).IsAssignableFrom(type)) return new GameObject(n).AddComponent(type);
            if (type == typeof(GUIStyle)) return new GUIStyle { name = n };
            if (type == typeof(Texture) || type == typeof(Texture2D)) return Engine.Asset(new Texture2D(Texture2D.PlaceholderSize, Texture2D.PlaceholderSize) { name = n });
            if (type == typeof(Material)) return Engine.Asset(new Material { name = n });
            if (type == typeof(Font)) return Engine.Asset(new Font(n));
            if (type == typeof(GUISkin)) return Engine.Asset(Skin(n));
            if (type == typeof(Mesh)) return Engine.Asset(new Mesh { name = n });
            return null;
        }

        /// <summary>A visible thing: a GameObject with a MeshFilter and a MeshRenderer.</summary>
        public static GameObject Thing(string n)
        {
            var g = new GameObject(n);
            g.AddComponent<MeshFilter>();
            g.AddComponent<MeshRenderer>();
            return g;
        }

        /// <summary>A skin with enough custom styles for the game's indexes, each with its font.</summary>
        public static GUISkin Skin(string n, int customStyles = 64)
        {
            var s = new GUISkin { name = n, customStyles = new GUIStyle[customStyles] };
            for (int i = 0; i < customStyles; i++) s.customStyles[i] = new GUIStyle { name = n + "." + i, font = Engine.Asset(new Font(n + "." + i)) };
            return s;
        }
    }
}
