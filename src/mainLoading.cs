/*
 * Shows a centred loading image with a localized label while clearing the current scene. It then
 * additively loads the next scene and removes itself. FixedUpdate counts ticks in z: on the first
 * tick it unloads unused assets and destroys every texture and every other GameObject. On the
 * tenth tick it picks the scene from spock: 0, 42, or anything else for the main menu. From the
 * fifteenth tick it destroys its own object.
 */
using UnityEngine;

public class mainLoading : MonoBehaviour {
    public GUISkin a;
    // 1 until a caller sets it: the first load at launch opens the main menu.
    public static int spock = 1;
    int z;
    int guiszorzo = 1;

    Texture t;


    // Use this for initialization
    void Start()
    {
        // guiszorzo is 2 when deviceType is 1 and 1 otherwise; it scales every GUI rect and
        // selects customStyles index 0 or 1.
        guiszorzo = 1;
        if (mainMenuScript.deviceType == 1)
        {
            guiszorzo = 2;
        }

        a.customStyles[guiszorzo - 1].fontSize = mainMenuScript.transform2015Font(a.customStyles[guiszorzo - 1].font.fontSize);

        t = Resources.Load("Load/Loading") as Texture2D;
    }
    void OnGUI()
    {

        GUI.DrawTexture(mainMenuScript.transform2015Rect(new Rect((mainMenuScript.kutyuSzel / 2 - 33) * guiszorzo, (mainMenuScript.kutyuMag / 2 - 11) * guiszorzo, 134 * guiszorzo, 44 * guiszorzo), mainMenuScript.Anchor.middle), t);
        GUI.Label(mainMenuScript.transform2015Rect(new Rect((mainMenuScript.kutyuSzel / 2 - 33) * guiszorzo, (mainMenuScript.kutyuMag / 2 - 11) * guiszorzo, 134 * guiszorzo, 44 * guiszorzo), mainMenuScript.Anchor.middle), languageJajNeMa.loading[mainMenuScript.milyenNyelv][0], a.customStyles[guiszorzo - 1]);
    }
    void FixedUpdate()
    {
        // z starts at 0, so the cleanup runs only once.
        if (z == 0)
        {
            Resources.UnloadUnusedAssets();
            UnityEngine.Texture[] te = FindObjectsOfType(typeof(Texture)) as Texture[];
            for (int i = 0; i < te.Length; i++)
            {
                Destroy(te[i]);
                te[i] = new Texture();
            }
            GameObject[] go = FindObjectsOfType(typeof(GameObject)) as GameObject[];
            for (int i = 0; i < go.Length; i++)
            {
                // This object is spared so FixedUpdate keeps counting until the next scene loads.
                if (go[i] != gameObject)
                {
                    Destroy(go[i]);
                    go[i] = null;
                }
            }
        }

        z++;
        if (z == 10)
        {
            // Additive loading keeps this object alive alongside the new scene until its own
            // Destroy at tick 15.
            if (spock == 0)
            {
                Application.LoadLevelAdditive("sihuhuci");
            }
            else if (spock == 42)
            {
                Application.LoadLevelAdditive("Lexi");
            }
            else
            {
                Application.LoadLevelAdditive("mainMenu");
            }
               
        }
        if (z >= 15)
            Destroy(gameObject);
    }
}
