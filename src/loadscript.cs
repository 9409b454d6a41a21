/*
 * Switches scenes: destroys the given component, calls dropStaticObjects on eight scripts, then
 * loads level t.
 */
using UnityEngine;


public class loadscript : MonoBehaviour {

    public static void load(MonoBehaviour m, string t)
    {
        Destroy(m);
        NewBehaviourScript.dropStaticObjects();
        Varosok.dropStaticObjects();
        GenerateLevel.dropStaticObjects();
        ttportrait.dropStaticObjects();
        mainMenuScript.dropStaticObjects();
        DepoScript.dropStaticObjects();
        mainMenuPortrait.dropStaticObjects();
        InfoScript.dropStaticObjects();
        // LoadLevel replaces the current scene rather than adding to it.
        Application.LoadLevel(t);
    }

}
