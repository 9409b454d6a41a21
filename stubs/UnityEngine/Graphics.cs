// Stands in for the engine's rendering objects: Texture/Texture2D (real pixels), Mesh, MeshFilter, Renderer, Material, Camera, GUILayer, LayerMask, Collider, AudioSource. Nothing is drawn or played.
using System;

namespace UnityEngine
{
    public class Texture : Object
    {
        protected int w, h;
        public Texture() { }
        public int width => w;
        public int height => h;
    }

    public class Texture2D : Texture
    {
        /// <summary>Size of Resources.Load's blank placeholders.</summary>
        public const int PlaceholderSize = 64;
        Color[] pixels;
        public Texture2D(int width, int height) { w = width; h = height; pixels = new Color[w * h]; }
        public void SetPixel(int x, int y, Color c) { if (x >= 0 && y >= 0 && x < w && y < h) pixels[y * w + x] = c; }
        public Color GetPixel(int x, int y) => pixels[Math.Clamp(y, 0, h - 1) * w + Math.Clamp(x, 0, w - 1)];
        public void Apply() { }
    }

    public class Mesh : Object
    {
        public Vector3[] vertices = new Vector3[0];
        public Vector3[] normals = new Vector3[0];
        public Vector2[] uv = new Vector2[0];
        public int[] triangles = new int[0];
        internal Mesh Copy() => new Mesh { name = name, vertices = (Vector3[])vertices.Clone(), normals = (Vector3[])normals.Clone(), uv = (Vector2[])uv.Clone(), triangles = (int[])triangles.Clone() };
    }

    public class MeshFilter : Component
    {
        Mesh m;
        object owner;
        /// <summary>This filter's own mesh: made (or copied) on first use, so copies of an object don't share one, as in the engine.</summary>
        public Mesh mesh { get { if (!ReferenceEquals(owner, this)) { owner = this; m = m == null ? new Mesh() : m.Copy(); } return m; } set { m = value; owner = this; } }
    }

    public class Material : Object
    {
        public Color color = Color.white;
        public Texture mainTexture;
        public Vector2 mainTextureOffset;
        public Vector2 mainTextureScale = new Vector2(1, 1);
        public Material(Material source) { color = source.color; mainTexture = source.mainTexture; mainTextureOffset = source.mainTextureOffset; mainTextureScale = source.mainTextureScale; name = source.name; }
        public Material() { }
        public void SetColor(string prop, Color c) { if (prop == "_Color") color = c; }
        public void SetTextureOffset(string prop, Vector2 o) { if (prop == "_MainTex") mainTextureOffset = o; }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        Material mat = new Material();
        object owner;
        /// <summary>This renderer's own material: a copy made on first use, so copies of an object don't share it, as in the engine.</summary>
        public Material material { get { if (!ReferenceEquals(owner, this)) { owner = this; mat = new Material(mat); } return mat; } set { mat = value; owner = this; } }
    }

    public class MeshRenderer : Renderer { }

    public class GUILayer : Behaviour { }

    /// <summary>A set of layers, one bit each (the scene sets it).</summary>
    public struct LayerMask
    {
        public int value;
        public static implicit operator int(LayerMask m) => m.value;
        public static implicit operator LayerMask(int v) => new LayerMask { value = v };
    }

    public class Collider : Component { public bool enabled = true; }

    public enum CameraClearFlags { Skybox = 1, SolidColor = 2, Depth = 3, Nothing = 4 }

    public class Camera : Behaviour
    {
        public CameraClearFlags clearFlags = CameraClearFlags.Skybox;
        public bool orthographic;
        public float orthographicSize = 5f;
        public float fieldOfView = 60f;
        public int cullingMask = -1;
        /// <summary>Viewport rect, 0..1 of the screen.</summary>
        public Rect rect = new Rect(0, 0, 1, 1);

        public Rect pixelRect => new Rect(rect.x * Screen.width, rect.y * Screen.height, rect.width * Screen.width, rect.height * Screen.height);
        public float aspect => pixelRect.width / pixelRect.height;

        /// <summary>View space: x right, y up, z forward (distance in front of the camera).</summary>
        Vector3 ToView(Vector3 world) => Quaternion.Inverse(transform.rotation) * (world - transform.position);
        Vector3 FromView(Vector3 v) => transform.position + transform.rotation * v;
        float HalfHeightAt(float z) => orthographic ? orthographicSize : z * (float)Math.Tan(fieldOfView * Mathf.Deg2Rad / 2);

        /// <summary>Screen pixels from the bottom-left; z is the distance in front of the camera.</summary>
        public Vector3 WorldToScreenPoint(Vector3 world)
        {
            Vector3 v = ToView(world);
            float hh = HalfHeightAt(v.z), hw = hh * aspect;
            Rect p = pixelRect;
            if (hh == 0) return new Vector3(p.center.x, p.center.y, v.z);
            return new Vector3(p.x + (v.x / hw + 1) / 2 * p.width, p.y + (v.y / hh + 1) / 2 * p.height, v.z);
        }
        public Vector3 ScreenToWorldPoint(Vector3 screen)
        {
            Rect p = pixelRect;
            float hh = HalfHeightAt(screen.z), hw = hh * aspect;
            float vx = ((screen.x - p.x) / p.width * 2 - 1) * hw, vy = ((screen.y - p.y) / p.height * 2 - 1) * hh;
            return FromView(new Vector3(vx, vy, screen.z));
        }
    }

    /// <summary>Silent: keeps what is set, plays nothing.</summary>
    public class AudioSource : Behaviour
    {
        public float volume = 1f;
        public bool mute;
        public void Play() { }
        public void Stop() { }
    }
}
