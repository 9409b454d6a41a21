// The scene files' part: which objects each scene holds, which scripts sit on them and the values set on their public fields.
using System;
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

        /// <summary>Sets the script's unset public fields of engine types as a scene file would: blank placeholders named after the field.</summary>
        public static void Fill(object script)
        {
            foreach (var f in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                if (f.GetValue(script) != null) continue;
                Type e = f.FieldType.GetElementType();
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

        /// <summary>A skin with enough custom styles for the game's indexes.</summary>
        public static GUISkin Skin(string n, int customStyles = 64)
        {
            var s = new GUISkin { name = n, customStyles = new GUIStyle[customStyles] };
            for (int i = 0; i < customStyles; i++) s.customStyles[i] = new GUIStyle { name = n + "." + i };
            return s;
        }
    }
}
