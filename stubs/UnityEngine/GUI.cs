// Stands in for the engine's immediate-mode GUI and screen-space objects: GUI, GUIUtility, GUIStyle, GUISkin, GUIContent, Font, GUITexture, GUIText, TouchScreenKeyboard. Draws nothing: every call is recorded with its rect on screen.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
    public enum ScaleMode { StretchToFill, ScaleAndCrop, ScaleToFit }
    public enum TextAlignment { Left, Center, Right }

    public class Font : Object
    {
        public Font() { }
        public Font(string name) { this.name = name; }
        /// <summary>The font's size as imported (the host sets it on its placeholders).</summary>
        public int fontSize { get; set; } = 16;
        /// <summary>The material that draws the font's glyphs.</summary>
        public Material material { get; set; } = new Material();
    }

    public class GUIStyleState
    {
        public Texture2D background;
    }

    public class GUIStyle
    {
        public string name = "";
        public Font font;
        public int fontSize;
        public GUIStyleState normal = new GUIStyleState();
        /// <summary>A plain estimate: half the font size a character wide, 1.2 times it high.</summary>
        public Vector2 CalcSize(GUIContent content)
        {
            float size = fontSize > 0 ? fontSize : font != null ? font.fontSize : 16;
            string t = content.text ?? "";
            return new Vector2(t.Length * size * 0.5f, size * 1.2f);
        }
    }

    public class GUISkin : Object
    {
        public GUIStyle[] customStyles = new GUIStyle[0];
    }

    public class GUIContent
    {
        public string text = "";
        public GUIContent(string text) { this.text = text; }
    }

    public static class GUI
    {
        static readonly Stack<Vector2> groups = new Stack<Vector2>();
        static Vector2 groupOffset;

        public static Matrix4x4 matrix = Matrix4x4.identity;
        public static Color color = Color.white, contentColor = Color.white;

        internal static void ResetState()
        {
            matrix = Matrix4x4.identity; color = contentColor = Color.white;
            groups.Clear(); groupOffset = Vector2.zero;
        }

        /// <summary>The rect on screen (top-left pixels) after groups and GUI.matrix: the bounding box of its corners.</summary>
        internal static Rect ToScreen(Rect r)
        {
            r.x += groupOffset.x; r.y += groupOffset.y;
            float x0 = float.MaxValue, y0 = float.MaxValue, x1 = float.MinValue, y1 = float.MinValue;
            foreach (var c in new[] { new Vector3(r.x, r.y), new Vector3(r.xMax, r.y), new Vector3(r.x, r.yMax), new Vector3(r.xMax, r.yMax) })
            {
                Vector3 p = matrix.MultiplyPoint(c);
                x0 = Math.Min(x0, p.x); y0 = Math.Min(y0, p.y); x1 = Math.Max(x1, p.x); y1 = Math.Max(y1, p.y);
            }
            return new Rect(x0, y0, x1 - x0, y1 - y0);
        }

        static Rect Record(string kind, Rect r, string text)
        {
            Rect s = ToScreen(r);
            Engine.Drawn.Add(new DrawRecord { kind = kind, rect = s, text = text });
            return s;
        }
        static string Name(Texture t) => t == null ? "" : t.name != "" ? t.name : "<" + t.width + "x" + t.height + ">";
        static string Text(GUIContent c) => c == null ? "" : c.text;

        public static void Label(Rect r, string text) => Record("Label", r, text);
        public static void Label(Rect r, string text, GUIStyle style) => Record("Label", r, text);
        public static void Label(Rect r, Texture image) => Record("Label", r, Name(image));
        public static void Label(Rect r, Texture image, GUIStyle style) => Record("Label", r, Name(image));
        public static void Label(Rect r, GUIContent content) => Record("Label", r, Text(content));
        public static void Label(Rect r, GUIContent content, GUIStyle style) => Record("Label", r, Text(content));

        /// <summary>True in the frame a press lands inside the button's rect on screen.</summary>
        static bool Pressed(Rect r, string text)
        {
            Rect s = Record("Button", r, text);
            return Input.GetMouseButtonDown(0) && s.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y));
        }
        public static bool Button(Rect r, string text) => Pressed(r, text);
        public static bool Button(Rect r, string text, GUIStyle style) => Pressed(r, text);
        public static bool Button(Rect r, Texture image) => Pressed(r, Name(image));
        public static bool Button(Rect r, Texture image, GUIStyle style) => Pressed(r, Name(image));
        public static bool Button(Rect r, GUIContent content) => Pressed(r, Text(content));
        public static bool Button(Rect r, GUIContent content, GUIStyle style) => Pressed(r, Text(content));

        public static void DrawTexture(Rect r, Texture image) => Record("DrawTexture", r, Name(image));
        public static void DrawTexture(Rect r, Texture image, ScaleMode mode) => Record("DrawTexture", r, Name(image));
        public static void DrawTexture(Rect r, Texture image, ScaleMode mode, bool alphaBlend) => Record("DrawTexture", r, Name(image));
        public static void DrawTexture(Rect r, Texture image, ScaleMode mode, bool alphaBlend, float imageAspect) => Record("DrawTexture", r, Name(image));

        public static void BeginGroup(Rect r) { groups.Push(groupOffset); groupOffset += new Vector2(r.x, r.y); }
        public static void BeginGroup(Rect r, GUIStyle style) => BeginGroup(r);
        public static void BeginGroup(Rect r, string text, GUIStyle style) { Record("Box", r, text); BeginGroup(r); }
        public static void BeginGroup(Rect r, Texture image, GUIStyle style) { Record("Box", r, Name(image)); BeginGroup(r); }
        public static void EndGroup() { groupOffset = groups.Count > 0 ? groups.Pop() : Vector2.zero; }
        /// <summary>A point of the current group in GUI pixels of the whole screen (before GUI.matrix).</summary>
        internal static Vector3 Unclip(Vector2 p) => new Vector3(p.x + groupOffset.x, p.y + groupOffset.y, 0);
    }

    public static class GUIUtility
    {
        /// <summary>Rotates what is drawn after this around the pivot (GUI pixels), by changing GUI.matrix.</summary>
        public static void RotateAroundPivot(float angle, Vector2 pivot)
        {
            Vector3 p = GUI.Unclip(pivot);
            GUI.matrix = Matrix4x4.TRS(p, Quaternion.Euler(0, 0, angle), Vector3.one) * Matrix4x4.TRS(-p, Quaternion.identity, Vector3.one) * GUI.matrix;
        }
        /// <summary>Scales what is drawn after this around the pivot, by changing GUI.matrix.</summary>
        public static void ScaleAroundPivot(Vector2 scale, Vector2 pivot)
        {
            Vector3 p = GUI.Unclip(pivot);
            GUI.matrix = Matrix4x4.TRS(p, Quaternion.identity, new Vector3(scale.x, scale.y, 1)) * Matrix4x4.TRS(-p, Quaternion.identity, Vector3.one) * GUI.matrix;
        }
    }

    /// <summary>A screen-space image: drawn at transform.position (0..1 of the screen) plus pixelInset, bottom-left origin.</summary>
    public class GUITexture : Behaviour
    {
        public Texture texture;
        public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
        public Rect pixelInset;
    }

    /// <summary>A screen-space text: at transform.position (0..1 of the screen) plus pixelOffset, bottom-left origin.</summary>
    public class GUIText : Behaviour
    {
        public string text = "";
        public Vector2 pixelOffset;
        public Font font;
        Material mat = new Material();
        object owner;
        /// <summary>This text's own material (a copy made on first use, so copies of an object don't share it).</summary>
        public Material material { get { if (!ReferenceEquals(owner, this)) { owner = this; mat = new Material(mat); } return mat; } set { mat = value; owner = this; } }
        public int fontSize;
        public TextAnchor anchor;
        public TextAlignment alignment;
        public float lineSpacing = 1f;
    }

    /// <summary>The on-screen keyboard: the host's `type` command sets its text and closes it.</summary>
    public class TouchScreenKeyboard
    {
        internal static TouchScreenKeyboard current;
        public string text;
        public bool done;
        TouchScreenKeyboard(string text) { this.text = text; }
        public static TouchScreenKeyboard Open(string text) => current = new TouchScreenKeyboard(text ?? "");
        /// <summary>Host: types into the open keyboard (if any) and finishes it. False when none is open.</summary>
        public static bool Type(string s)
        {
            if (current == null || current.done) return false;
            current.text = s; current.done = true;
            return true;
        }
    }
}
