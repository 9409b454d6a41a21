/*
 * Fits an orthographic camera to the screen against a 4:3 reference: innerFit shrinks the viewport
 * height on narrower screens, outerFit rescales the orthographic size on wider ones, and forced
 * applies either one regardless of the ratio. ortographicSizeChange replaces the base size read at
 * Start and recalculates. FixedUpdate places the minimap once.
 */
using UnityEngine;

public class cameraFix2015 : MonoBehaviour {
    public cameraModifierType cameraType;
    public GameObject minimap;
    public Camera minimapcamera;
	float origiSize;
    /// <summary>
    /// Stops FixedUpdate from moving the minimap again.
    /// </summary>
    bool mapwas = false;

    public enum cameraModifierType{
        innerFit, outerFit
    }


	// Use this for initialization
	void Start () {
		origiSize = GetComponent<Camera>().orthographicSize;
        calculatesize();
	}
	
	void FixedUpdate () {
        if (!mapwas){
            if(minimap != null){
                if(minimap.transform.localPosition.x > -3000f){
                    mapwas = true;
                    minimap.transform.position = minimapcamera.ScreenToWorldPoint((Vector3)mainMenuScript.transform2015Vector2(new Vector2(233.9f, 602.5f), mainMenuScript.Anchor.upperleft));
                }
            }
        }
	}

    public void ortographicSizeChange(float t, bool forced = false){
        origiSize = t;
        calculatesize(forced);
    }

    void calculatesize(bool forced = false){
        float screenratio = (float)Screen.width/(float)Screen.height;
        if(cameraType == cameraModifierType.innerFit){
		    // Fraction of the height that a full-width 4:3 area fills; 1024x1024 gives 768/1024 =
		    // 0.75, so the rect starts at y 0.125.
		    float wantedRatio = Screen.width/4f*3f/Screen.height;
            if (1.33333333f > screenratio || forced){
                GetComponent<Camera>().rect = new Rect(0f,(1f-wantedRatio)/2f,1f,wantedRatio);
            }
        }
        if(cameraType == cameraModifierType.outerFit){
            if (1.33333333f < screenratio || forced){
                // 1920x1080 gives 1080/1440 = 0.75 times the base size.
                GetComponent<Camera>().orthographicSize = Screen.height/(Screen.width/4f*3f)*origiSize;
            }
        }
    }
}
