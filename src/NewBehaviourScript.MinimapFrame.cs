/*
 * Holds two camera and minimap helpers of the NewBehaviourScript component, and they share its
 * fields instead of taking and returning values. kameraIgazitas mixes a world position through
 * csKam/snKam, snaps it to a grid, mixes it back through cs2Kam/sn2Kam and leaves the result in
 * kameraigazitashozVector3. keretelhelyezes turns mapscroll, sizee and mapsize into two minimap
 * coordinates, cloodx and cloody. It can ease offsetX/offsetY toward tmpOffsetX/tmpOffsetY and
 * write them to the map1 texture, then moves the scrollbars and calls keretetTeddIde with a frame
 * position and size. The device profile in mainMenuScript.deviceType and the mmapZoom and
 * felulrolNezzuk flags choose which constants each step uses.
 */
using UnityEngine;

public partial class NewBehaviourScript : MonoBehaviour
{
    /// <summary>
    /// Returns nothing; the snapped position is left in kameraigazitashozVector3, so a caller must
    /// read that field after the call and before the next call overwrites it. y passes through
    /// untouched; only x and z are mixed and snapped.
    /// </summary>
    void kameraIgazitas(float x, float y, float z) {
        // The new z is parked in the shared kameraIgazitasFloat field because the next statement
        // still needs the old z. Assigning z directly here would feed an already mixed z into the
        // new x.
        kameraIgazitasFloat = x * csKam - z * snKam;
        x = z * snKam + x * csKam;
        z = kameraIgazitasFloat;
        // Snap step: the int cast truncates toward zero, so the grid is 0.01 when kovetettJarmu is
        // set and 1/11 otherwise. Negative values move up toward zero rather than down, so the
        // grid is not symmetric in how it rounds.
        if (kovetettJarmu != null) {
            // Example: x = 1.238 gives 123.8, truncated to 123, so x becomes 1.23. Values beyond
            // about 21 million overflow the int range when multiplied by 100, and the unchecked
            // cast then gives no meaningful result.
            x = ((int)(x * 100)) / 100f;
            z = ((int)(z * 100)) / 100f;
        }
        else {
            // Example: x = 1.234 gives 13.574, truncated to 13, so x = 13/11 ≈ 1.1818. x = -1.234
            // gives -13, so x = -1.1818.
            x = ((int)(x * 11)) / 11f;
            z = ((int)(z * 11)) / 11f;
        }
        // Mixes the snapped pair back with cs2Kam/sn2Kam using the same temporary pattern. Unlike
        // the first mix, z takes the negated temporary, so the sign of z flips in this step.
        kameraIgazitasFloat = x * cs2Kam - z * sn2Kam;
        x = z * sn2Kam + x * cs2Kam;
        z = -kameraIgazitasFloat;

        // Profiles 2 and 3 shift x and z by -6.5, and every other profile stores the snapped
        // coordinates as they are. Example: a snapped x of 10.0 becomes 3.5 on those two profiles.
        if (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3) {                 //kis
        kameraigazitashozVector3.x = x - 6.5f;
        kameraigazitashozVector3.y = y;
        kameraigazitashozVector3.z = z - 6.5f;
        }
        else {
        kameraigazitashozVector3.x = x ;
        kameraigazitashozVector3.y = y;
        kameraigazitashozVector3.z = z ;
        }
    }

      /// <summary>
      /// With f = true it only places the frame and scrollbars from the current offsets. With f =
      /// false it also runs one easing step of the texture offsets and writes them to the map1
      /// material. Each false call closes only a tenth of the remaining gap, so reaching the target
      /// takes repeated calls, and lerpMeThere shows whether the target has been reached.
      /// </summary>
      void keretelhelyezes(bool f = true)
    {
        // This branch runs for the zoomed view or for profiles 2 to 4. Because 2 to 4 always enter
        // here, the final else branch only runs for other profiles with mmapZoom off. The profile
        // 5, 7 and default cases inside this branch only run with mmapZoom on.
        if (mmapZoom || (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5))
        {
            // cloodx and cloody are (mapscroll + 3 + sizee) / mapsize times a profile scale, minus
            // the texture offset times a similar scale. offsetY feeds cloodx, while offsetX plus
            // 0.5 feeds cloody, so the axes cross.
            float cloodx;
            float cloody;
            if (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5)            //maksoska, venusz, pontus
            {

                if (mmapZoom)
                {
                    // The zoomed 2-4 case uses slightly different scales for the scroll part and
                    // the offset part on each axis. Example with mapscroll.x = 47, sizee = 0,
                    // mapsize = 100 and offsetY = 0.1: 50 / 100 * 3.3 = 1.65, minus 0.1 * 3.35 =
                    // 0.335, so cloodx = 1.315.
                    cloodx = (((mapscroll.x + 3f + sizee) / (mapsize)) * 3.3f) - (offsetY * 3.35f);
                    cloody = (((mapscroll.y + 3f + sizee) / (mapsize)) * 3.4f) - ((0.5f + offsetX) * 3.50f);
                }
                else
                {
                cloodx = (((mapscroll.x + 3f + sizee)/(mapsize))*3.3f) - (offsetY *3.3f);
                cloody = (((mapscroll.y + 3f + sizee) / (mapsize)) * 3.35f) - ((0.5f + offsetX) * 3.35f);
                }
            }
            else
            {
                // Outside 2-4 the scroll part and the offset part share one scale per profile: 1.6
                // for 5, 3.17 for 7 and 2 for the rest.
                if (mainMenuScript.deviceType == 5)                                 //otOs
                {
                    cloodx = (((mapscroll.x + 3f + sizee) / (mapsize)) * (1.6f))  - (offsetY * 1.6f);
                    cloody = (((mapscroll.y + 3f + sizee) / (mapsize)) * (1.6f))  - ((0.5f + offsetX) * 1.6f);
                }
                else  if (mainMenuScript.deviceType == 7)                                 //ti22
                {
                    cloodx = (((mapscroll.x + 3f + sizee) / (mapsize)) * (3.17f)) - (offsetY * 3.17f);
                    cloody = (((mapscroll.y + 3f + sizee) / (mapsize)) * (3.17f)) - ((0.5f + offsetX) * 3.17f);
                }
                else 
                {
                    cloodx = (((mapscroll.x + 3f + sizee) / (mapsize)) * (2f))  - (offsetY * 2f);
                    cloody = (((mapscroll.y + 3f + sizee) / (mapsize)) * (2f)) - ((0.5f + offsetX) * 2f);
                }

            }
            // Easing step. The cloodx/cloody values above were computed from the old offsets, so
            // they are recomputed after the offsets change below.
            if (f == false){
            lerpMeThere = true;
           // Lerp with 0.1 moves each offset a tenth of the way to its target per call. Example:
           // offsetX = 0 and tmpOffsetX = -0.5 give -0.05, then -0.095 on the next call,
           // approaching -0.5 with ever smaller steps.
           offsetY = Mathf.Lerp(offsetY, tmpOffsetY, 0.1f);
            offsetX = Mathf.Lerp(offsetX, tmpOffsetX, 0.1f);
                // The clamp runs after the lerp, so the offset written below always stays in
                // range. Zoomed 2-4 profiles allow X in [-0.75, -0.02] and Y in [0.02, 0.74].
                // Every other case allows X in [-0.51, -0.02] and Y in [0.02, 0.48], so X always
                // stays negative and Y positive.
                if (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5)            //maksoska, venusz, pontus
                {
                    if (mmapZoom)
                    {
                        if (offsetX > -0.02f) {
                            offsetX = -0.02f;
                        }
                        else if (offsetX < -0.75f) {
                            offsetX = -0.75f;
                        }
                        if (offsetY < 0.02f) {
                            offsetY = 0.02f;
                        }
                        else if (offsetY > 0.74f)   {
                            offsetY = 0.74f;
                        }
                    }
                    else
                    {
                        if (offsetX > -0.02f) {
                            offsetX = -0.02f;
                        }
                        else if (offsetX < -0.51f) {
                            offsetX = -0.51f;
                        }
                        if (offsetY < 0.02f) {
                            offsetY = 0.02f;
                        }
                        else if (offsetY > 0.48f)   {
                            offsetY = 0.48f;
                        }
                    }
                }
                else
                {
                    if (offsetX > -0.02f) {
                        offsetX = -0.02f;
                    }
                    else if (offsetX < -0.51f) {
                        offsetX = -0.51f;
                    }
                    if (offsetY < 0.02f) {
                        offsetY = 0.02f;
                    }
                    else if (offsetY > 0.48f)   {
                        offsetY = 0.48f;
                    }
                }
            // Writes offsetX as the u offset and offsetY as the v offset of the main texture.
            // Reading Renderer.material gives this renderer its own material instance, so other
            // objects sharing the material do not scroll with it.
            map1.GetComponent<Renderer>().material.SetTextureOffset("_MainTex", new Vector2(offsetX , offsetY));

                // Same formulas as above, rerun so the frame and scrollbars below follow the
                // offsets just written rather than the ones from before the step.
                if (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5)            //maksoska, venusz, pontus
                {
                    if (mmapZoom)
                    {
                        cloodx = (((mapscroll.x + 3f + sizee) / (mapsize)) * 3.3f) - (offsetY * 3.35f);
                    cloody = (((mapscroll.y + 3f + sizee) / (mapsize)) * 3.4f) - ((0.5f + offsetX) * 3.50f);
                    }
                    else
                    {
                cloodx = (((mapscroll.x + 3f + sizee)/(mapsize))*3.3f) - (offsetY *3.3f);
                cloody = (((mapscroll.y + 3f + sizee)/(mapsize))*3.35f) - ((0.5f + offsetX) *3.35f);
                    }
                }
                else
                {
                    if (mainMenuScript.deviceType == 5)                                 //otOs
                    {
                        cloodx = (((mapscroll.x + 3f + sizee) / (mapsize)) * (1.6f)) - (offsetY * 1.6f);
                        cloody = (((mapscroll.y + 3f + sizee) / (mapsize)) * (1.6f)) - ((0.5f + offsetX) * 1.6f);
                    }
                    else if (mainMenuScript.deviceType == 7)                                 //ti22
                    {
                        cloodx = (((mapscroll.x + 3f + sizee) / (mapsize)) * (3.17f)) - (offsetY * 3.17f);
                        cloody = (((mapscroll.y + 3f + sizee) / (mapsize)) * (3.17f)) - ((0.5f + offsetX) * 3.17f);
                    }
                    else
                    {
                        cloodx = (((mapscroll.x + 3f + sizee) / (mapsize)) * (2f)) - (offsetY * 2f);
                        cloody = (((mapscroll.y + 3f + sizee) / (mapsize)) * (2f)) - ((0.5f + offsetX) * 2f);
                    }
                }

                // The arrival test truncates both offsets to hundredths and clears lerpMeThere
                // when both pairs match. Example: offsetY 0.305 and tmpOffsetY 0.309 both give 30,
                // so they count as equal. 0.305 against 0.318 gives 30 against 31 and keeps the
                // flag set.
                if ((int)(offsetY * 100f) == (int)(tmpOffsetY * 100f) && (int)(offsetX * 100f) == (int)(tmpOffsetX * 100f))
            {
                lerpMeThere = false;
            }
            }

            // On profiles 2-4 the bars are resized to the zoom state on every call, and their
            // positions follow the offsets linearly. Example for the unzoomed downBar: offsetX at
            // its clamp ends -0.02 and -0.51 gives y = 1.11 and y = -1.095.
            if (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5)            //maksoska, venusz, pontus
            {
                downBar.transform.localScale = new Vector3(0.1f, !mmapZoom  ? 2.5f : 1.5f, 0.01f);//kiveve 7.16f - nál nagyobbnál két  kép ossza egymásra a mapot, nem elég akkora
                rightBar.transform.localScale = new Vector3(0.1f, !mmapZoom ? 2.5f : 1.5f, 0.01f);
                // Zoom adds 0.53 to the downBar y and subtracts 0.578 from the rightBar x. The
                // rightBar x uses offsetY times 4.7, so an unzoomed offsetY of 0.48 gives 2.256 -
                // 1.2 = 1.056.
                downBar.transform.localPosition = new Vector3(-2.4f, ((offsetX ) * 4.5f) + 1.2f + (!mmapZoom ? 0 : 0.53f), -0.01f);
                rightBar.transform.localPosition = new Vector3(((offsetY ) * 4.7f) - 1.2f - (!mmapZoom ? 0 : 0.578f), -2.4f, -0.01f);
            }
            else
            {
                // Other profiles move the bars with the same linear formulas but leave their scale
                // as it already is.
                downBar.transform.localPosition = new Vector3(-2.4f, ((offsetX ) * 4.5f) + 1.2f, -0.01f);
                rightBar.transform.localPosition = new Vector3(((offsetY ) * 4.7f) - 1.2f, -2.4f, -0.01f);
            }
            // The frame textures are shown or hidden only when felulrolNezzuk is off and
            // palayaGeneralas has reached sizeesizee1016. Otherwise only the frame position is
            // updated, with its own constants.
            if (!felulrolNezzuk&&palayaGeneralas >= sizeesizee1016)
            {
                if (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5)            //maksoska, venusz, pontus
                {
                    if (mmapZoom)
                    {
                        // All eight frame textures get the same visibility: mapon and
                        // terkepenVanTouch at one screen point. && short-circuits, so
                        // terkepenVanTouch is not called while mapon is false. x is (cloodx -
                        // cloody) * 235 plus a fixed shift, and y is a base of 640 plus (cloody +
                        // cloodx) * 165 plus a shift. The difference and the sum lay the two map
                        // axes diagonally on screen. Example: cloodx = 1.315 and cloody = 0.9 give
                        // 97.525 + 407 = 504.525, so x = 504.
                        keret0FentTextrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 335f + 8f - 27f + 15f + 68f + 13f),
                            640 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 - 64 + 15 - 47 + 6 - 65), false));
                        keret1LentTextrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 335f + 8f - 27f + 15f + 68f + 13f),
                            640 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 - 64 + 15 - 47 + 6 - 65), false));
                        keret2BalTextrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 335f + 8f - 27f + 15f + 68f + 13f),
                            640 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 - 64 + 15 - 47 + 6 - 65), false));
                        keret3JobbTextrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 335f + 8f - 27f + 15f + 68f + 13f),
                            640 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 - 64 + 15 - 47 + 6 - 65), false));
                        keret4Textrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 335f + 8f - 27f + 15f + 68f + 13f),
                            640 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 - 64 + 15 - 47 + 6 - 65), false));
                        keret5Textrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 335f + 8f - 27f + 15f + 68f + 13f),
                            640 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 - 64 + 15 - 47 + 6 - 65), false));
                        keret6Textrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 335f + 8f - 27f + 15f + 68f + 13f),
                            640 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 - 64 + 15 - 47 + 6 - 65), false));
                        keret7Textrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 335f + 8f - 27f + 15f + 68f + 13f),
                            640 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 - 64 + 15 - 47 + 6 - 65), false));
                        
                        // keretetTeddIde gets the same x, but its y is the negated offset term
                        // without the 640 base that the visibility check adds. Width and height
                        // grow with ujZoomNumber; example: ujZoomNumber = 2 gives (int)(10 + 3.2)
                        // = 13 and (int)(6 + 3.2) = 9.
                        keretetTeddIde((int)(((cloodx - cloody) * (470f) / 2) - 5f + 335f + 8f - 27f + 15f + 68f + 13f),
                                -(int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 - 64 + 15 - 47 + 6 - 65),
                                (int)(10 + (ujZoomNumber*4 -4.8f)), (int)(6 + (ujZoomNumber*4 - 4.8f)));
                    }
                    else
                    {
                        // Unzoomed 2-4 uses its own shift constants, and the same point is
                        // repeated for all eight textures.
                        keret0FentTextrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f + 265f - 28f + 10f),
                            640 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 + 100 - 285 - 88 + 5 - 12), false));
                        keret1LentTextrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f + 265f - 28f + 10f),
                            640 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 + 100 - 285 - 88 + 5 - 12), false));
                        keret2BalTextrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f + 265f - 28f + 10f),
                            640 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 + 100 - 285 - 88 + 5 - 12), false));
                        keret3JobbTextrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f + 265f - 28f + 10f),
                            640 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 + 100 - 285 - 88 + 5 - 12), false));
                        keret4Textrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f + 265f - 28f + 10f),
                            640 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 + 100 - 285 - 88 + 5 - 12), false));
                        keret5Textrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f + 265f - 28f + 10f),
                            640 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 + 100 - 285 - 88 + 5 - 12), false));
                        keret6Textrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f + 265f - 28f + 10f),
                            640 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 + 100 - 285 - 88 + 5 - 12), false));
                        keret7Textrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f + 265f - 28f + 10f),
                            640 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 + 100 - 285 - 88 + 5 - 12), false));
                        
                        // The placement x here is 6 more than the point used for the visibility
                        // check.
                        keretetTeddIde((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f + 265f - 28f + 10f+6),
                                -(int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 + 100 - 285 - 88 + 5 - 12),
                                (int)(10 + (ujZoomNumber * 4 - 4.8f)), (int)(6 + (ujZoomNumber * 4 - 4.8f)));
                    }
                }
                else if (mainMenuScript.deviceType == 5)            //otOs
                {
                    // Profile 5 adds mcP to x and uses a base of 600 for the check y.
                    keret0FentTextrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f + mcP + 24f - 67f),
                            600 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 - 10 + 188 - 143), false));
                    keret1LentTextrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f + mcP + 24f - 67f),
                        600 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 - 10 + 188 - 143), false));
                    keret2BalTextrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f + mcP + 24f - 67f),
                        600 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 - 10 + 188 - 143), false));
                    keret3JobbTextrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f + mcP + 24f - 67f),
                        600 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 - 10 + 188 - 143), false));
                    keret4Textrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f + mcP + 24f - 67f),
                        600 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 - 10 + 188 - 143), false));
                    keret5Textrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f + mcP + 24f - 67f),
                        600 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 - 10 + 188 - 143), false));
                    keret6Textrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f + mcP + 24f - 67f),
                        600 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 - 10 + 188 - 143), false));
                    keret7Textrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f + mcP + 24f - 67f),
                        600 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 - 10 + 188 - 143), false));
                   
                    // The extra 20 inside the negated term makes the y passed here 20 less than
                    // the negated check term.
                    keretetTeddIde((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f + mcP + 24f - 67f),
                            - (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 - 10 + 188 - 143 + 20),
                            (int)(10 + (ujZoomNumber * 4 - 4.8f)), (int)(6 + (ujZoomNumber * 4 - 4.8f)));

                }

                else if (mainMenuScript.deviceType == 6)            //equinox - tableten
                {
                    // Profile 6 uses a base of 768 and mcP in x, with the same point for the check
                    // and the placement.
                    keret0FentTextrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch( (int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f + mcP),
                            768 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 - 10), false));
                    keret1LentTextrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f + mcP),
                            768 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 - 10), false));
                    keret2BalTextrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f + mcP),
                            768 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 - 10), false));
                    keret3JobbTextrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f + mcP),
                            768 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 - 10), false));
                    keret4Textrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f + mcP),
                            768 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 - 10), false));
                    keret5Textrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f + mcP),
                        768 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 - 10), false));
                    keret6Textrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f + mcP),
                        768 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 - 10), false));
                    keret7Textrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f + mcP),
                        768 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 - 10), false));
                    
                    keretetTeddIde((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f + mcP),
                            -(int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 - 10) ,
                            (int)(10 + (ujZoomNumber * 4 - 4.8f)), (int)(6 + (ujZoomNumber * 4 - 4.8f)));
                }

                else if (mainMenuScript.deviceType == 7)            //ti22
                {
                    // Profile 7 checks with a base of 1200. The placement x below adds mcP, which
                    // this check x does not include.
                    keret0FentTextrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f - 20f + 220f - 68f),
                            1200 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 - 10 - 270 + 64), false));
                    keret1LentTextrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f - 20f + 220f - 68f),
                            1200 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 - 10 - 270 + 64), false));
                    keret2BalTextrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f - 20f + 220f - 68f),
                            1200 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 - 10 - 270 + 64), false));
                    keret3JobbTextrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f - 20f + 220f - 68f),
                            1200 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 - 10 - 270 + 64), false));
                    keret4Textrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f - 20f + 220f - 68f),
                            1200 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 - 10 - 270 + 64), false));
                    keret5Textrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f - 20f + 220f - 68f),
                            1200 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 - 10 - 270 + 64), false));
                    keret6Textrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f - 20f + 220f - 68f),
                            1200 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 - 10 - 270 + 64), false));
                    keret7Textrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f - 20f + 220f - 68f),
                            1200 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 - 10 - 270 + 64), false));
                    
                    keretetTeddIde((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f + mcP - 20f + 220f - 68f),
                            -(int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32 - 10 - 270 + 64),
                            (int)(10 + (ujZoomNumber * 4 - 4.8f)), (int)(6 + (ujZoomNumber * 4 - 4.8f)));
                }

                else 
                {
                    
                // The remaining profiles, reached only with mmapZoom on, pass true as the last
                // argument to terkepenVanTouch, where every other branch passes false.
                keret0FentTextrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f),
                            768 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32), true));
                keret1LentTextrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f),
                        768 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32), true));
                keret2BalTextrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f),
                        768 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32), true));
                keret3JobbTextrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f),
                        768 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32), true));
                keret4Textrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f),
                        768 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32), true));
                keret5Textrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f),
                        768 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32), true));
                keret6Textrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f),
                        768 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32), true));
                keret7Textrue.GetComponent<GUITexture>().enabled = mapon && (terkepenVanTouch((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f),
                        768 + (int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32), true));

                    keretetTeddIde((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 8f),
                            -(int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 32),
                            (int)(10 + (ujZoomNumber * 4 - 4.8f)), (int)(6 + (ujZoomNumber * 4 - 4.8f)));
                }
            }
            else
            {
                // Only the position is updated here, and the size uses ujZoomNumber without the *4
                // factor. Example: ujZoomNumber = 2 gives (int)(10 - 2.8) = 7 and (int)(6 - 2.8) =
                // 3.
                keretetTeddIde((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f),
                        -(int)((cloody + cloodx) * (330f) / 2 - 3 - 330 + 25),
                        (int)(10 + (ujZoomNumber -4.8f)), (int)(6 + (ujZoomNumber-4.8f)));
            }
        }
        else 
        {
            // Unzoomed profiles other than 2-4 have no offsets, no easing and no frame textures.
            // cloodx/cloody use half of sizee and a per-profile scale: 1.55, 1.02, 0.81, or none.
            // Width is 20 plus ujZoomNumber - 4.8 and height is mcP plus the same term, except in
            // the felulrolNezzuk case of profile 7, which uses 10 and 6.
            float cloodx; float cloody;
            if (mainMenuScript.deviceType == 7)         //tartós Ti22
            {
                // Example: mapscroll.x = 47, sizee = 10 and mapsize = 100 give (47 + 3 + 5) / 100
                // * 1.55 = 0.8525.
                cloodx = ((mapscroll.x + 3f + sizee / 2) / (mapsize)) * (1.55f);
                cloody = ((mapscroll.y + 3f + sizee / 2) / (mapsize)) * (1.55f);
                // felulrolNezzuk switches between two sets of screen shifts for the same
                // cloodx/cloody.
                if (!felulrolNezzuk)
                {
                    keretetTeddIde((int)(((cloodx - cloody) * (470f) / 2) + 235f + 140f),
                            -(int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 146 - 46),
                            (int)(20 + (ujZoomNumber - 4.8f)), (int)(mcP + (ujZoomNumber - 4.8f)));
                }
                else
                {
                    keretetTeddIde((int)(((cloodx - cloody) * (470f) / 2) - 5f + 235f + 140f),
                            -(int)((cloody + cloodx) * (330f) / 2 - 3 - 330 + 25 - 180),
                            (int)(10 + (ujZoomNumber - 4.8f)), (int)(6 + (ujZoomNumber - 4.8f)));
                }
            }
            else if (mainMenuScript.deviceType == 6) //equinox tablet
            {
                cloodx = ((mapscroll.x + 3f + sizee / 2) / (mapsize)) * (1.02f);
                cloody = ((mapscroll.y + 3f + sizee / 2) / (mapsize)) * (1.02f);
                if (!felulrolNezzuk)
                {
                    keretetTeddIde((int)(((cloodx - cloody) * (470f) / 2) + 235f + 13f),
                            -(int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 15),
                            (int)(20 + (ujZoomNumber - 4.8f)), (int)(mcP + (ujZoomNumber - 4.8f)));
                }
                else
                {
                    keretetTeddIde((int)(((cloodx - cloody) * (470f) / 2) + 235f + 15f),
                            -(int)((cloody + cloodx) * (330f) / 2 - 3 - 330 + 10),
                            (int)(20 + (ujZoomNumber - 4.8f)), (int)(mcP + (ujZoomNumber - 4.8f)));
                }
            }
            else if (mainMenuScript.deviceType == 5)            //otOs
            {
                cloodx = ((mapscroll.x + 3f + sizee / 2) / (mapsize)) * (0.81f);
                cloody = ((mapscroll.y + 3f + sizee / 2) / (mapsize)) *(0.81f);
                if (!felulrolNezzuk)
                {
                    keretetTeddIde((int)(((cloodx - cloody) * (470f) / 2) + 235f + 13f - 41),
                            -(int)((cloody + cloodx) * (330f) / 2 - 3 - 330 - 15 + 63),
                            (int)(20 + (ujZoomNumber - 4.8f)), (int)(mcP + (ujZoomNumber - 4.8f)));
                }
                else
                {
                    keretetTeddIde((int)(((cloodx - cloody) * (470f) / 2) +235f - 32),
                            -(int)((cloody + cloodx) * (330f) / 2 - 3 - 330 + 65),
                            (int)(20 + (ujZoomNumber - 4.8f)), (int)(mcP + (ujZoomNumber - 4.8f)));
                }
            }
            else
            {
                // The default profile uses the raw ratios with no scale.
                cloodx = ((mapscroll.x + 3f + sizee / 2) / (mapsize));
                cloody = ((mapscroll.y + 3f + sizee / 2) / (mapsize));
                if (!felulrolNezzuk)
                {
                    // Example: ujZoomNumber = 4.8 makes the size term 0, so the width is 20 and
                    // the height is mcP cast to int.
                    keretetTeddIde((int)(((cloodx - cloody) * (470f) / 2) + 235f),
                            -(int)((cloody + cloodx) * (330f) / 2 - 3 - 330),
                            (int)(20 + (ujZoomNumber - 4.8f)), (int)(mcP + (ujZoomNumber - 4.8f)));
                }
                else
                {
                    keretetTeddIde((int)(((cloodx - cloody) * (470f) / 2) +235f),
                            -(int)((cloody + cloodx) * (330f) / 2 - 3 - 330 + 25),
                            (int)(20 + (ujZoomNumber - 4.8f)), (int)(mcP + (ujZoomNumber - 4.8f)));
                }
            }
        }
    }

    void guitextureAtmeretezes()
    {
    }

    void debugAtan(Vector2 a, Vector2 b)
    {
    }

}
