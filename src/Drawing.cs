/*
 * Draws a GUI line at any angle by stretching and rotating a white 1x5 texture under a temporary
 * GUI.matrix; overloads default color to GUI.contentColor and width to 1.
 */
using UnityEngine;

public class Drawing {
	
	public static Texture2D lineTex;
	
    public static void DrawLine(Rect rect) { DrawLine(rect, GUI.contentColor, 1.0f); }
    public static void DrawLine(Rect rect, Color color) { DrawLine(rect, color, 1.0f); }
    public static void DrawLine(Rect rect, float width) { DrawLine(rect, GUI.contentColor, width); }
    /// <summary>
    /// The rect's corners are the endpoints, so its width and height are offsets, not thickness.
    /// </summary>
    public static void DrawLine(Rect rect, Color color, float width) {
        DrawLine(new Vector2(rect.x, rect.y), new Vector2(rect.x + rect.width, rect.y + rect.height), color, width);
    }
    public static void DrawLine(Vector2 pointA, Vector2 pointB) { DrawLine(pointA, pointB, GUI.contentColor, 1.0f); }
    public static void DrawLine(Vector2 pointA, Vector2 pointB, Color color) { DrawLine(pointA, pointB, color, 1.0f); }
    public static void DrawLine(Vector2 pointA, Vector2 pointB, float width) { DrawLine(pointA, pointB, GUI.contentColor, width); }
    public static void DrawLine(Vector2 pointA, Vector2 pointB, Color color, float width) {
        Matrix4x4 matrix = GUI.matrix;
        int i;
        if (!lineTex)
        {
            Drawing.lineTex = new Texture2D(1, 5);
            for (i = 0; i < 5; i = i + 1)
            {
                Drawing.lineTex.SetPixel(0, i, new Color(1f, 1f, 1f));
            }
            Drawing.lineTex.Apply();
        }
        Color color2 = GUI.color;
        GUI.color = color;
        // Vector3.Angle is unsigned, so the sign comes from y: A=(0,0), B=(10,-10) gives 45,
        // negated to -45.
        float num = Vector3.Angle((Vector3) (pointB - pointA), (Vector3) Vector2.right);
        if (pointA.y > pointB.y)
        {
            num = -num;
        }
        // The 10000-wide rect is scaled by length/10000, so a 50-pixel line gets 0.005 and ends 50
        // wide.
        GUIUtility.ScaleAroundPivot((Vector2) new Vector3((pointB - pointA).magnitude / 10000f, width, 1f), new Vector2(pointA.x, pointA.y + 0.5f));
        GUIUtility.RotateAroundPivot(num, pointA);
        GUI.DrawTexture(new Rect(pointA.x + 1f, pointA.y, 10000f, 1f), Drawing.lineTex);
        // Restoring matrix and color keeps the transform and tint out of later GUI calls.
        GUI.matrix = matrix;
        GUI.color = color2;
    }
	
}
