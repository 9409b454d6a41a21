// Stands in for the engine's player loop and scene manager: the host (the start, the tests) drives it through Engine.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>One drawn element of a frame: kind (Label, Button, DrawTexture, Box, GUITexture, GUIText),
    /// its rect in screen pixels from the top-left, and its text or texture name.</summary>
    public class DrawRecord
    {
        public string kind;
        public Rect rect;
        public string text;
        public override string ToString() => string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} {1:0.#} {2:0.#} {3:0.#} {4:0.#} {5}", kind, rect.x, rect.y, rect.width, rect.height, text);
    }

    public static class Engine
    {
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        static readonly List<GameObject> sceneObjects = new List<GameObject>();
        static readonly List<WeakReference<Object>> all = new List<WeakReference<Object>>();
        static readonly List<Object> toDestroy = new List<Object>();
        static List<MonoBehaviour> pendingAwake;
        static string pendingLoad;
        static bool pendingAdditive;

        public static string CurrentScene { get; private set; }
        public static int FrameCount { get; private set; }
        /// <summary>What the last frame drew, in drawing order.</summary>
        public static List<DrawRecord> Drawn { get; private set; } = new List<DrawRecord>();
        /// <summary>Where a message's exception is printed (stderr unless set).</summary>
        public static System.IO.TextWriter ErrorOut { get => errorOut ?? Console.Error; set => errorOut = value; }
        static System.IO.TextWriter errorOut;
        public const float Step = 0.02f;

        public static void RegisterScene(string name, Action build) => scenes[name] = build;

        /// <summary>Empties the world: no objects, no scenes, time, input and screen back to their start.</summary>
        public static void Reset()
        {
            foreach (var g in sceneObjects.ToArray()) DestroyNow(g);
            sceneObjects.Clear(); all.Clear(); toDestroy.Clear(); scenes.Clear();
            pendingAwake = null; pendingLoad = null; CurrentScene = null; FrameCount = 0;
            Drawn = new List<DrawRecord>();
            Time.Reset(); Input.Reset(); GUI.ResetState(); Resources.cache.Clear(); TouchScreenKeyboard.current = null;
            Screen.width = 1024; Screen.height = 768;
        }

        /// <summary>Loads a scene now (the host's first load); the game's own loads wait for the end of the frame.</summary>
        public static void LoadScene(string name, bool additive = false)
        {
            if (!scenes.TryGetValue(name, out var build)) throw new ArgumentException("no scene named " + name);
            if (!additive)
                foreach (var g in sceneObjects.ToArray())
                    if (g.transform.parent == null) DestroyNow(g);
            CurrentScene = name;
            Build(build);
        }

        /// <summary>Runs build with Awake held back until its objects and their fields are all set, as a scene file loads.</summary>
        public static void Build(Action build)
        {
            var outer = pendingAwake;
            pendingAwake = new List<MonoBehaviour>();
            try { build(); }
            finally
            {
                var list = pendingAwake;
                pendingAwake = outer;
                foreach (var m in list) Awake(m);
            }
        }

        internal static void RequestLoad(string name, bool additive) { pendingLoad = name; pendingAdditive = additive; }

        /// <summary>One frame: input, Start, FixedUpdate, Update, repeats, then drawing (GUITexture, GUIText, OnGUI),
        /// then destroys and a requested scene load.</summary>
        public static void Frame()
        {
            FrameCount++;
            Time.Advance();
            Input.BeginFrame();
            var scripts = LiveScripts();
            foreach (var m in scripts) if (!m.started && Runs(m)) { m.started = true; Send(m, "Start"); }
            // FixedUpdate runs exactly once per frame here. Unity instead runs it zero or more
            // times per frame, as many as its fixed timestep needs to keep up with elapsed time.
            foreach (var m in scripts) if (Runs(m)) Send(m, "FixedUpdate");
            foreach (var m in scripts) if (Runs(m)) Send(m, "Update");
            foreach (var m in scripts)
                if (Runs(m))
                    foreach (var r in m.repeats.ToArray())
                        if (r.next <= Time.time) { r.next += Math.Max(r.rate, Step); Send(m, r.method); }
            // Drawn is rebuilt from here. Each script's OnGUI below gets one call per frame, while
            // Unity calls OnGUI several times per frame, once for each GUI event such as Layout
            // and Repaint.
            Drawn = new List<DrawRecord>();
            DrawObjects();
            // Each script's OnGUI starts from a fresh GUI state, as in the engine.
            foreach (var m in scripts)
                if (Runs(m) && Method(m.GetType(), "OnGUI") != null) { GUI.ResetState(); Send(m, "OnGUI"); }
            EndFrame();
        }

        public static void Frames(int n) { for (int i = 0; i < n; i++) Frame(); }

        /// <summary>Sends a message (e.g. OnApplicationPause) to every live script that has it.</summary>
        public static void SendToAll(string message, params object[] args)
        {
            foreach (var m in LiveScripts()) if (Runs(m)) Send(m, message, args);
        }

        static void EndFrame()
        {
            while (toDestroy.Count > 0)
            {
                var list = toDestroy.ToArray();
                toDestroy.Clear();
                foreach (var o in list) DestroyNow(o);
            }
            if (pendingLoad != null)
            {
                string n = pendingLoad; pendingLoad = null;
                if (scenes.ContainsKey(n)) LoadScene(n, pendingAdditive);
                else ErrorOut.WriteLine("Level '" + n + "' is not registered");
            }
        }

        static bool Runs(MonoBehaviour m) => !m.destroyed && m.enabled && m.go != null && !m.go.destroyed;

        static List<MonoBehaviour> LiveScripts()
        {
            var l = new List<MonoBehaviour>();
            foreach (var g in sceneObjects.ToArray())
                if (!g.destroyed)
                    foreach (var c in g.components.ToArray()) if (c is MonoBehaviour m && !m.destroyed) l.Add(m);
            return l;
        }

        static void DrawObjects()
        {
            var items = new List<(float z, DrawRecord rec)>();
            int w = Screen.width, h = Screen.height, mask = 0;
            // Screen-space objects show through a camera with an enabled GUILayer whose culling mask has their layer.
            foreach (var g in sceneObjects)
                if (!g.destroyed && g.GetComponent<Camera>() is Camera cam && cam.enabled && g.GetComponent<GUILayer>() is GUILayer gl && gl.enabled)
                    mask |= cam.cullingMask;
            foreach (var g in sceneObjects)
            {
                if (g.destroyed || (mask & (1 << g.layer)) == 0) continue;
                var gt = g.GetComponent<GUITexture>();
                var gx = g.GetComponent<GUIText>();
                if ((gt == null || !gt.enabled) && (gx == null || !gx.enabled)) continue;
                Vector3 p = g.transform.position, s = g.transform.localScale;
                if (gt != null && gt.enabled)
                {
                    Rect r = gt.pixelInset;
                    float x = p.x * w - s.x * w / 2 + r.x, y = p.y * h - s.y * h / 2 + r.y;
                    float rw = s.x * w + r.width, rh = s.y * h + r.height;
                    // One of no size (the game hides them so) draws nothing.
                    if (rw != 0 && rh != 0) items.Add((p.z, new DrawRecord { kind = "GUITexture", rect = new Rect(x, h - y - rh, rw, rh), text = gt.texture != null ? gt.texture.name : "" }));
                }
                if (gx != null && gx.enabled && gx.text != "")
                    items.Add((p.z, new DrawRecord { kind = "GUIText", rect = new Rect(p.x * w + gx.pixelOffset.x, h - (p.y * h + gx.pixelOffset.y), 0, 0), text = gx.text }));
            }
            items.Sort((a, b) => a.z.CompareTo(b.z));
            foreach (var i in items) Drawn.Add(i.rec);
        }

        // --- messages ---
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static MethodInfo Method(Type t, string name)
        {
            if (methods.TryGetValue((t, name), out var mi)) return mi;
            for (Type b = t; b != null && b != typeof(MonoBehaviour) && mi == null; b = b.BaseType)
                foreach (var c in b.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (c.Name == name) { mi = c; break; }
            return methods[(t, name)] = mi;
        }

        static void Send(MonoBehaviour m, string message, params object[] args)
        {
            var mi = Method(m.GetType(), message);
            if (mi == null) return;
            var ps = mi.GetParameters();
            var a = new object[ps.Length];
            for (int i = 0; i < a.Length; i++) a[i] = i < args.Length ? args[i] : ps[i].HasDefaultValue ? ps[i].DefaultValue : null;
            try { mi.Invoke(m, a); }
            catch (TargetInvocationException e)
            {
                ErrorOut.WriteLine($"{m.GetType().Name}.{message}: {e.InnerException}");
            }
        }

        static void Awake(MonoBehaviour m)
        {
            if (m.awoken || m.destroyed) return;
            m.awoken = true;
            Send(m, "Awake");
        }

        // --- objects ---
        internal static void Track(Object o)
        {
            all.Add(new WeakReference<Object>(o));
            if (all.Count % 100000 == 0) all.RemoveAll(w => !w.TryGetTarget(out var x) || x.destroyed);
        }
        internal static void AddToScene(GameObject g) => sceneObjects.Add(g);
        /// <summary>Marks an object as an asset (as the scene's textures, fonts, prefabs are): FindObjectsOfType skips it, Destroy leaves it.</summary>
        public static T Asset<T>(T o) where T : Object { o.isAsset = true; return o; }
        /// <summary>A blank GameObject kept outside the scene (an asset), to be copied by Instantiate.</summary>
        public static GameObject Prefab(string name) { var g = Asset(new GameObject(name)); sceneObjects.Remove(g); return g; }
        internal static IEnumerable<GameObject> SceneObjects() { foreach (var g in sceneObjects) if (!g.destroyed) yield return g; }
        internal static void Added(Component c)
        {
            if (!(c is MonoBehaviour m)) return;
            if (pendingAwake != null) pendingAwake.Add(m); else Awake(m);
        }

        internal static List<Object> LiveObjects(Type type)
        {
            var l = new List<Object>();
            all.RemoveAll(w => !w.TryGetTarget(out var o) || o.destroyed);
            foreach (var w in all)
                if (w.TryGetTarget(out var o) && !o.isAsset && type.IsInstanceOfType(o) && !(o is Component c && (c.go == null || c.go.destroyed || c.go.isAsset)))
                    l.Add(o);
            return l;
        }

        internal static void DestroyLater(Object o) { if (!toDestroy.Contains(o)) toDestroy.Add(o); }

        internal static void DestroyNow(Object o)
        {
            if (o.destroyed || o.isAsset) return;
            if (o is Transform) o = ((Transform)o).go;
            if (o is GameObject g)
            {
                foreach (Transform ch in g.transform) DestroyNow(ch.gameObject);
                foreach (var c in g.components) c.destroyed = true;
                g.transform.parent?.children.Remove(g.transform);
                sceneObjects.Remove(g);
            }
            else if (o is Component c) c.go?.components.Remove(c);
            o.destroyed = true;
        }

        internal class Repeat { public string method; public float next, rate; }

        /// <summary>Copies a GameObject with its components and children (fields shallow; references inside
        /// the copied hierarchy point at the copy), or a plain object's fields.</summary>
        internal static Object Clone(Object original, Vector3? pos, Quaternion? rot)
        {
            if (original is Component oc) return Clone(oc.go, pos, rot) is GameObject cg ? cg.components[oc.go.components.IndexOf(oc)] : null;
            var map = new Dictionary<Object, Object>();
            Object copy;
            var awake = new List<MonoBehaviour>();
            if (original is GameObject og)
            {
                copy = CopyTree(og, null, map);
                copy.name = og.name + "(Clone)";
            }
            else
            {
                copy = (Object)Activator.CreateInstance(original.GetType(), true);
                map[original] = copy;
                copy.name = original.name + "(Clone)";
            }
            foreach (var kv in map)
            {
                if (kv.Key is GameObject) continue;
                for (Type t = kv.Key.GetType(); t != typeof(Component) && t != typeof(Object) && t != null; t = t.BaseType)
                    foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (t == typeof(Transform) && (f.Name == "children" || f.Name == "parentT")) continue;
                        if (t == typeof(MonoBehaviour) && f.Name == "repeats") continue;
                        // Every instance field is copied, private and non-serialized ones
                        // included. Unity's Instantiate copies only serialized fields, so a
                        // non-serialized field there keeps the value its constructor or
                        // initializer gives.
                        object v = f.GetValue(kv.Key);
                        if (v is Object u && map.TryGetValue(u, out var mapped)) v = mapped;
                        f.SetValue(kv.Value, v);
                    }
                if (kv.Value is MonoBehaviour m) awake.Add(m);
            }
            if (copy is GameObject g)
            {
                if (pos.HasValue) g.transform.position = pos.Value;
                if (rot.HasValue) g.transform.rotation = rot.Value;
            }
            foreach (var m in awake) if (pendingAwake != null) pendingAwake.Add(m); else Awake(m);
            return copy;
        }

        static GameObject CopyTree(GameObject og, Transform parent, Dictionary<Object, Object> map)
        {
            var g = new GameObject(og.name) { layer = og.layer };
            map[og] = g;
            map[og.transform] = g.transform;
            if (parent != null) g.transform.SetParent(parent, false);
            foreach (var c in og.components)
            {
                if (c is Transform || c.destroyed) continue;
                var nc = (Component)Activator.CreateInstance(c.GetType(), true);
                nc.go = g;
                g.components.Add(nc);
                map[c] = nc;
            }
            foreach (Transform ch in og.transform) CopyTree(ch.gameObject, g.transform, map);
            return g;
        }
    }
}
