using UnityEngine;
using ICSharpCode.SharpZipLib.Zip;

public class NewBehaviourScript1 : MonoBehaviour
{
    private int t;

    private void OnGUI()
    {
        // Increments per OnGUI call; integer division shows 2 after 250 calls.
        GUI.Label(new Rect(0, 0, 100, 100), string.Empty + ++t / 100);
    }
}
