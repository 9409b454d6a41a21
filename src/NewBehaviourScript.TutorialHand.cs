/*
 * Sets up the tutorial's pointing hand for one step. A single method takes a step number and
 * writes the hand's start point, end point and swipe length into fields shared across the partial
 * class. It also updates the hint images. For each step, the points are either fixed pixel values
 * picked by mainMenuScript.deviceType or, for other device types, fixed world positions projected
 * through this object's camera. Every call ends by resetting three alpha fields.
 */
using UnityEngine;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Tar;

public partial class NewBehaviourScript : MonoBehaviour {

    /// <summary>
    /// aaa selects the step: -1 clears everything, and 1 to 5 configure a step. Any other value
    /// matches no branch, so only the alpha reset at the end runs. The if blocks are separate
    /// rather than chained, but aaa holds one value, so at most one of them runs.
    /// </summary>
    void tutorialKezBeallit(int aaa) {
        // Zero coordinates and zero-size insets clear the hand's path and collapse all three hint
        // rectangles. Textures and colours are left as they were.
        if (aaa == -1) {
            tutorialKezTolX = 0;
            tutorialKezTolY = 0;
            tutorialKezIgX = 0;
            tutorialKezIgY = 0;
            tutorialUjjHuzasHossz = 0;
            tutorialV3Texture.pixelInset = new Rect (0f, 0f, 0f, 0f);
            tutorialV4Texture.pixelInset = new Rect (0f, 0f, 0f, 0f);
            tutorialV5Texture.pixelInset = new Rect (0f, 0f, 0f, 0f);
        }
        if (aaa == 1) {
            // Device types 2 and 3 share one set of fixed screen coordinates, while 5, 6 and 7
            // each have their own. Every other type falls through to the camera-based branch.
            if (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3) {
                tutorialKezTolX = 151;
                tutorialKezTolY = 252;
                tutorialKezIgX = 391;
                tutorialKezIgY = 132;
                tutorialUjjHuzasHossz = 40;
            } else if (mainMenuScript.deviceType == 5) {
                tutorialKezTolX = 122;
                tutorialKezTolY = 86;
                tutorialKezIgX = 236;
                tutorialKezIgY = 25;
                tutorialUjjHuzasHossz = 40;
            } else if (mainMenuScript.deviceType == 6) {
                tutorialKezTolX = 136;
                tutorialKezTolY = 167;
                tutorialKezIgX = 281;
                tutorialKezIgY = 97;
                tutorialUjjHuzasHossz = 40;
            } else if (mainMenuScript.deviceType == 7) {
                tutorialKezTolX = 230;
                tutorialKezTolY = 327;
                tutorialKezIgX = 442;
                tutorialKezIgY = 214;
                tutorialUjjHuzasHossz = 40;
            } else {
                // World points are projected to screen pixels at call time, so the result follows
                // the camera's current position and the screen size. The (int) cast truncates the
                // float before the offset is applied. For example, a point projecting to x =
                // 300.7, y = 500.2 gives TolX = 300 - 45 = 255 and TolY = 500 - 160 = 340. This
                // needs a Camera on the same GameObject.
                tutorialKezTolX = (int)GetComponent<Camera> ().WorldToScreenPoint (new Vector3 (5.5f, 0f, 14.5f)).x - 45;
                tutorialKezTolY = (int)GetComponent<Camera> ().WorldToScreenPoint (new Vector3 (5.5f, 0f, 14.5f)).y - 160;
                // The end point lies two world units along z from the start at the same x, so the
                // hand swipes along one map axis.
                tutorialKezIgX = (int)GetComponent<Camera> ().WorldToScreenPoint (new Vector3 (5.5f, 0f, 12.5f)).x - 45;
                tutorialKezIgY = (int)GetComponent<Camera> ().WorldToScreenPoint (new Vector3 (5.5f, 0f, 12.5f)).y - 160;
                tutorialUjjHuzasHossz = 40;
            }
            // Steps 1 to 4 all show the same hint texture, grey V4 to half brightness at full
            // alpha and collapse V5's inset. Only the hand path and swipe length differ between
            // them.
            tutorialV3Texture.texture = tutorialTexturaTomb [SINEPITES];
            tutorialV4Texture.color = new Color (0.5f, 0.5f, 0.5f, 1f);
            tutorialV5Texture.pixelInset = new Rect (0f, 0f, 0f, 0f);
        }
        if (aaa == 2) {
            if (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3) {
                tutorialKezTolX = 691;
                tutorialKezTolY = 252;
                tutorialKezIgX = 556;
                tutorialKezIgY = 87;
                // In this step, device types 2 and 3 and the camera branch use NAPHOSSZA as the
                // swipe length, while 5, 6 and 7 use 40.
                tutorialUjjHuzasHossz = NAPHOSSZA;
            } else if (mainMenuScript.deviceType == 5) {
                tutorialKezTolX = 741;
                tutorialKezTolY = 237;
                tutorialKezIgX = 681;
                tutorialKezIgY = 152;
                tutorialUjjHuzasHossz = 40;
            } else if (mainMenuScript.deviceType == 6) {
                tutorialKezTolX = 961;
                tutorialKezTolY = 360;
                tutorialKezIgX = 876;
                tutorialKezIgY = 260;
                tutorialUjjHuzasHossz = 40;
            } else if (mainMenuScript.deviceType == 7) {
                tutorialKezTolX = 1446;
                tutorialKezTolY = 626;
                tutorialKezIgX = 1331;
                tutorialKezIgY = 469;
                tutorialUjjHuzasHossz = 40;
            } else {
                // Start and end differ in both x and z, giving a diagonal swipe from (17.5, 10.5)
                // to (15.5, 9.5) on the map plane.
                tutorialKezTolX = (int)GetComponent<Camera> ().WorldToScreenPoint (new Vector3 (17.5f, 0f, 10.5f)).x - 45;
                tutorialKezTolY = (int)GetComponent<Camera> ().WorldToScreenPoint (new Vector3 (17.5f, 0f, 10.5f)).y - 160;
                tutorialKezIgX = (int)GetComponent<Camera> ().WorldToScreenPoint (new Vector3 (15.5f, 0f, 9.5f)).x - 45;
                tutorialKezIgY = (int)GetComponent<Camera> ().WorldToScreenPoint (new Vector3 (15.5f, 0f, 9.5f)).y - 160;
                tutorialUjjHuzasHossz = NAPHOSSZA;
            }
            tutorialV3Texture.texture = tutorialTexturaTomb [SINEPITES];
            tutorialV4Texture.color = new Color (0.5f, 0.5f, 0.5f, 1f);
            tutorialV5Texture.pixelInset = new Rect (0f, 0f, 0f, 0f);
        }
        if (aaa == 3) {
            if (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3) {
                tutorialKezTolX = 781;
                tutorialKezTolY = 322;
                tutorialKezIgX = 221;
                tutorialKezIgY = 47;
                tutorialUjjHuzasHossz = NAPHOSSZA;
            } else if (mainMenuScript.deviceType == 5) {
                tutorialKezTolX = 671;
                tutorialKezTolY = 157;
                tutorialKezIgX = 416;
                tutorialKezIgY = HELIKOPTERADD;
                tutorialUjjHuzasHossz = 40;
            } else if (mainMenuScript.deviceType == 6) {
                tutorialKezTolX = 866;
                tutorialKezTolY = 262;
                tutorialKezIgX = 526;
                tutorialKezIgY = 92;
                tutorialUjjHuzasHossz = NAPHOSSZA;
            } else if (mainMenuScript.deviceType == 7) {
                tutorialKezTolX = 1316;
                tutorialKezTolY = 472;
                tutorialKezIgX = 818;
                tutorialKezIgY = 217;
                tutorialUjjHuzasHossz = 40;
            } else {
                // Start and end share z = 9.5, so the projected swipe runs six world units along
                // x.
                tutorialKezTolX = (int)GetComponent<Camera> ().WorldToScreenPoint (new Vector3 (8.5f, 0f, 9.5f)).x - 45;
                tutorialKezTolY = (int)GetComponent<Camera> ().WorldToScreenPoint (new Vector3 (8.5f, 0f, 9.5f)).y - 160;
                tutorialKezIgX = (int)GetComponent<Camera> ().WorldToScreenPoint (new Vector3 (14.5f, 0f, 9.5f)).x - 45;
                tutorialKezIgY = (int)GetComponent<Camera> ().WorldToScreenPoint (new Vector3 (14.5f, 0f, 9.5f)).y - 160;
                tutorialUjjHuzasHossz = NAPHOSSZA;
            }
            tutorialV3Texture.texture = tutorialTexturaTomb [SINEPITES];
            tutorialV4Texture.color = new Color (0.5f, 0.5f, 0.5f, 1f);
            tutorialV5Texture.pixelInset = new Rect (0f, 0f, 0f, 0f);
        }
        if (aaa == 4) {
            if (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3) {
                tutorialKezTolX = 321;
                tutorialKezTolY = 347;
                tutorialKezIgX = 631;
                tutorialKezIgY = 177;
                tutorialUjjHuzasHossz = NAPHOSSZA;
            } else if (mainMenuScript.deviceType == 5) {
                tutorialKezTolX = 361;
                tutorialKezTolY = 132;
                tutorialKezIgX = 546;
                tutorialKezIgY = 32;
                tutorialUjjHuzasHossz = 40;
            } else if (mainMenuScript.deviceType == 6) {
                tutorialKezTolX = 433;
                tutorialKezTolY = 249;
                tutorialKezIgX = 676;
                tutorialKezIgY = 104;
                tutorialUjjHuzasHossz = NAPHOSSZA;
            } else if (mainMenuScript.deviceType == 7) {
                // In this step, device type 7 uses the same projection as the fallback branch. It
                // differs only in its swipe length, 40 instead of NAPHOSSZA.
                tutorialKezTolX = (int)GetComponent<Camera> ().WorldToScreenPoint (new Vector3 (10.5f, 0f, 7.5f)).x - 45;
                tutorialKezTolY = (int)GetComponent<Camera> ().WorldToScreenPoint (new Vector3 (10.5f, 0f, 7.5f)).y - 160;
                tutorialKezIgX = (int)GetComponent<Camera> ().WorldToScreenPoint (new Vector3 (10.5f, 0f, 13.5f)).x - 45;
                tutorialKezIgY = (int)GetComponent<Camera> ().WorldToScreenPoint (new Vector3 (10.5f, 0f, 13.5f)).y - 160;
                tutorialUjjHuzasHossz = 40;
            } else {
                tutorialKezTolX = (int)GetComponent<Camera> ().WorldToScreenPoint (new Vector3 (10.5f, 0f, 7.5f)).x - 45;
                tutorialKezTolY = (int)GetComponent<Camera> ().WorldToScreenPoint (new Vector3 (10.5f, 0f, 7.5f)).y - 160;
                tutorialKezIgX = (int)GetComponent<Camera> ().WorldToScreenPoint (new Vector3 (10.5f, 0f, 13.5f)).x - 45;
                tutorialKezIgY = (int)GetComponent<Camera> ().WorldToScreenPoint (new Vector3 (10.5f, 0f, 13.5f)).y - 160;
                tutorialUjjHuzasHossz = NAPHOSSZA;
            }
            tutorialV3Texture.texture = tutorialTexturaTomb [SINEPITES];
            tutorialV4Texture.color = new Color (0.5f, 0.5f, 0.5f, 1f);
            tutorialV5Texture.pixelInset = new Rect (0f, 0f, 0f, 0f);
        }
        if (aaa == 5) {
            // Step 5 leaves the hand coordinates untouched, so the points from the previous call
            // stay in place. It only sets a swipe length of 50, switches the hint texture and
            // greys both V4 and V5. Unlike steps 1 to 4, it does not collapse V5's inset.
            tutorialUjjHuzasHossz = 50;
            tutorialV3Texture.texture = tutorialTexturaTomb[VASUTIALAGUTEPITES];
            tutorialV4Texture.color = new Color (0.5f, 0.5f, 0.5f, 1f);
            tutorialV5Texture.color = new Color (0.5f, 0.5f, 0.5f, 1f);
        }
        // This runs after every call, including -1 and unmatched values, so the three alpha values
        // always restart: the first from -11 and the other two from 0.
        alfahozErtek4 = -11;
        alfahozErtek5 = 0;
        alfahozErtek6 = 0;

    }
}
