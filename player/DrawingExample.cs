// The example for Drawing (a helper class, not a script): `--component DrawingExample` draws one line with Drawing.DrawLine.
using UnityEngine;

namespace GamePlayer
{
    public class DrawingExample : MonoBehaviour
    {
        void OnGUI()
        {
            Drawing.DrawLine(new Vector2(100, 100), new Vector2(300, 200), Color.red, 2f);
        }
    }
}
