// Stands in for the engine's input: Input, Touch; set by the host per frame through Input.SetPointer/SetSecondFinger/PressKey.
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Touch
    {
        public Vector2 position;
    }

    public static class Input
    {
        static bool wantDown, wasDown, isDown, want2, is2;
        static Vector2 wantPos, pos, wantPos2, pos2;
        static readonly HashSet<string> wantKeys = new HashSet<string>(), keys = new HashSet<string>();
        static Touch[] current = new Touch[0];

        /// <summary>Host: the pointer (mouse and one finger) for the coming frames; x, y in pixels from the top-left.</summary>
        public static void SetPointer(bool down, float x, float y) { wantDown = down; wantPos = new Vector2(x, y); }
        /// <summary>Host: a second finger (touches[1]) for the coming frames, counted while the pointer is down; as SetPointer.</summary>
        public static void SetSecondFinger(bool down, float x, float y) { want2 = down; wantPos2 = new Vector2(x, y); }
        /// <summary>Host: the key (by name, e.g. "a") is held during the next frame only.</summary>
        public static void PressKey(string k) => wantKeys.Add(k.ToLowerInvariant());

        internal static void Reset() { wantDown = wasDown = isDown = want2 = is2 = false; wantPos = pos = wantPos2 = pos2 = Vector2.zero; wantKeys.Clear(); keys.Clear(); current = new Touch[0]; }

        internal static void BeginFrame()
        {
            wasDown = isDown; isDown = wantDown; is2 = want2 && isDown;
            pos = new Vector2(wantPos.x, Screen.height - wantPos.y);
            pos2 = new Vector2(wantPos2.x, Screen.height - wantPos2.y);
            keys.Clear(); keys.UnionWith(wantKeys); wantKeys.Clear();
            // One finger while pressed, and in the frame it lifts (as the engine reports an ended touch); two with the second one.
            current = is2 ? new[] { new Touch { position = pos }, new Touch { position = pos2 } } : isDown || wasDown ? new[] { new Touch { position = pos } } : new Touch[0];
        }

        /// <summary>Bottom-left origin, as in the engine.</summary>
        public static Vector3 mousePosition => pos;
        public static bool GetMouseButton(int b) => b == 0 && isDown;
        public static bool GetMouseButtonDown(int b) => b == 0 && isDown && !wasDown;
        public static int touchCount => current.Length;
        public static Touch[] touches => (Touch[])current.Clone();
        public static bool GetKey(string k) => keys.Contains(k.ToLowerInvariant());
    }
}
