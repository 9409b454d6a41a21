/*
 * Highlights a tutorial target by writing a four-corner screen quad into
 * tutorialPolyX/tutorialPolyY, then sizing two GUITexture overlays from it: a 275-pixel frame and
 * a larger translucent halo, both scaled by GUIszorzo. Corners come from hand-placed pixel tables
 * chosen by mainMenuScript.deviceType, or, for other device types, from projecting ground points
 * through this object's Camera. tutorialCelKereszt records whether a target is active and gates
 * the layout step, so the quad must be filled before that step runs. A separate method shows or
 * hides the GenerateLevel.goHirIkonKijelolo marker and picks its picture from tutorialTexturaTomb.
 */
using UnityEngine;
using System;

public partial class NewBehaviourScript : MonoBehaviour
{
    /// <summary>
    /// The checks on helyAzon are separate ifs, not else-ifs, so they run in order. -1 clears the
    /// flag, 1 to 4 fill the quad and set it, and the flag then decides whether the layout step
    /// runs. An id matching none of these keeps the previous flag and corners, so the layout step
    /// rebuilds the overlay from the last quad if the flag was still true. The gyarSzam check comes
    /// last, so whenever it matches, its tutorialV2XY and rectangles are the ones left in place.
    /// </summary>
    void tutorialRaalitCelKerszt(int helyAzon)
    {
        // -1 fills every corner with -1 and shrinks both textures to zero-size rectangles, which
        // hides them; the false flag makes the layout step below skip.
        if (helyAzon == -1)
        {
            tutorialPolyX[0] = -1;
            tutorialPolyX[1] = -1;
            tutorialPolyX[2] = -1;
            tutorialPolyX[3] = -1;
            tutorialPolyY[0] = -1;
            tutorialPolyY[1] = -1;
            tutorialPolyY[2] = -1;
            tutorialPolyY[3] = -1;
            tutorialCelKereszt = false;
            tutorialV1Texture.pixelInset = new Rect(0, 0, 0, 0);
            tutorialV2Texture.pixelInset = new Rect(0, 0, 0, 0);
        }
        // Corner order matters for the layout step: X[0] and X[2] give the horizontal span and
        // Y[1] and Y[3] the vertical span. Each table keeps that order.
        if (helyAzon == 1)
        {
            if (mainMenuScript.deviceType == 2)
            {
                tutorialPolyX[0] = 658;
                tutorialPolyX[1] = 805;
                tutorialPolyX[2] = 903;
                tutorialPolyX[3] = 900;
                tutorialPolyY[0] = 470;
                tutorialPolyY[1] = 398;
                tutorialPolyY[2] = 452;
                tutorialPolyY[3] = 585;
            }
            else if (mainMenuScript.deviceType == 3)
            {
                tutorialPolyX[0] = 825;
                tutorialPolyX[1] = 972;
                tutorialPolyX[2] = 1070;
                tutorialPolyX[3] = 1067;
                tutorialPolyY[0] = 428;
                tutorialPolyY[1] = 356;
                tutorialPolyY[2] = 410;
                tutorialPolyY[3] = 543;
            }
            else if (mainMenuScript.deviceType == 5)
            {
                tutorialPolyX[0] = 745;
                tutorialPolyX[1] = 808;
                tutorialPolyX[2] = 900;
                tutorialPolyX[3] = 825;
                tutorialPolyY[0] = 416;
                tutorialPolyY[1] = 381;
                tutorialPolyY[2] = 428;
                tutorialPolyY[3] = 460;
            }
            else if (mainMenuScript.deviceType == 6)
            {
                tutorialPolyX[0] = 946;
                tutorialPolyX[1] = 1034;
                tutorialPolyX[2] = 1130;
                tutorialPolyX[3] = 1055;
                tutorialPolyY[0] = 552;
                tutorialPolyY[1] = 512;
                tutorialPolyY[2] = 561;
                tutorialPolyY[3] = 624;
            }
            else if (mainMenuScript.deviceType == 7)
            {
                tutorialPolyX[0] = 1424;
                tutorialPolyX[1] = 1547;
                tutorialPolyX[2] = 1700;
                tutorialPolyX[3] = 1540;
                tutorialPolyY[0] = 828;
                tutorialPolyY[1] = 763;
                tutorialPolyY[2] = 837;
                tutorialPolyY[3] = 898;
            }
            else
            {
                // Fallback for device types without a table. Each corner of the ground rectangle x
                // 18..22, z 10..12 at y 0 goes through WorldToScreenPoint, in the order (18,10),
                // (18,12), (22,12), (22,10). That gives screen pixels with the origin at the
                // bottom-left, matching pixelInset. Each corner is projected once for x and again
                // for y, so the results follow the camera's pose at call time.
                tutorialPolyX[0] = (GetComponent<Camera>().WorldToScreenPoint(new Vector3(18.0F, 0.0F,
                    10.0F))).x;
                tutorialPolyX[1] = (GetComponent<Camera>().WorldToScreenPoint(new Vector3(18.0F, 0.0F,
                    12.0F))).x;
                tutorialPolyX[2] = (GetComponent<Camera>().WorldToScreenPoint(new Vector3(22.0F, 0.0F,
                    12.0F))).x;
                tutorialPolyX[3] = (GetComponent<Camera>().WorldToScreenPoint(new Vector3(22.0F, 0.0F,
                    10.0F))).x;

                tutorialPolyY[0] = (GetComponent<Camera>().WorldToScreenPoint(new Vector3(18.0F, 0.0F,
                    10.0F))).y;
                tutorialPolyY[1] = (GetComponent<Camera>().WorldToScreenPoint(new Vector3(18.0F, 0.0F,
                    12.0F))).y;
                tutorialPolyY[2] = (GetComponent<Camera>().WorldToScreenPoint(new Vector3(22.0F, 0.0F,
                    12.0F))).y;
                tutorialPolyY[3] = (GetComponent<Camera>().WorldToScreenPoint(new Vector3(22.0F, 0.0F,
                    10.0F))).y;
            }
            tutorialCelKereszt = true;
        }
        // Target 2 has tables only for types 5, 6 and 7, so types 2 and 3 fall through to
        // projection here, unlike target 1.
        if (helyAzon == 2)
        {
            if (mainMenuScript.deviceType == 5)
            {
                tutorialPolyX[0] = 445;
                tutorialPolyX[1] = 478;
                tutorialPolyX[2] = 506;
                tutorialPolyX[3] = 470;
                tutorialPolyY[0] = 234;
                tutorialPolyY[1] = 223;
                tutorialPolyY[2] = 240;
                tutorialPolyY[3] = 256;
            }
            else if (mainMenuScript.deviceType == 6)
            {
                tutorialPolyX[0] = 545;
                tutorialPolyX[1] = 576;
                tutorialPolyX[2] = 635;
                tutorialPolyX[3] = 586;
                tutorialPolyY[0] = 315;
                tutorialPolyY[1] = 296;
                tutorialPolyY[2] = 318;
                tutorialPolyY[3] = 345;
            }
            else if (mainMenuScript.deviceType == 7)
            {
                tutorialPolyX[0] = 830;
                tutorialPolyX[1] = 888;
                tutorialPolyX[2] = 952;
                tutorialPolyX[3] = 858;
                tutorialPolyY[0] = 473;
                tutorialPolyY[1] = 451;
                tutorialPolyY[2] = 480;
                tutorialPolyY[3] = 514;
            }
            else
            {
                // Projects a one-unit ground square, x 9..10, z 10..11, corner order (9,10),
                // (10,10), (10,11), (9,11).
                tutorialPolyX[0] = (GetComponent<Camera>().WorldToScreenPoint(new Vector3(
                    9.0F, 0.0F, 10.0F))).x;
                tutorialPolyX[1] = (GetComponent<Camera>().WorldToScreenPoint(new Vector3(
                    10.0F, 0.0F, 10.0F))).x;
                tutorialPolyX[2] = (GetComponent<Camera>().WorldToScreenPoint(new Vector3(
                    10.0F, 0.0F, 11.0F))).x;
                tutorialPolyX[3] = (GetComponent<Camera>().WorldToScreenPoint(new Vector3(
                    9.0F, 0.0F, 11.0F))).x;

                tutorialPolyY[0] = (GetComponent<Camera>().WorldToScreenPoint(new Vector3(
                    9.0F, 0.0F, 10.0F))).y;
                tutorialPolyY[1] = (GetComponent<Camera>().WorldToScreenPoint(new Vector3(
                    10.0F, 0.0F, 10.0F))).y;
                tutorialPolyY[2] = (GetComponent<Camera>().WorldToScreenPoint(new Vector3(
                    10.0F, 0.0F, 11.0F))).y;
                tutorialPolyY[3] = (GetComponent<Camera>().WorldToScreenPoint(new Vector3(
                    9.0F, 0.0F, 11.0F))).y;
            }
            tutorialCelKereszt = true;
        }
        // Target 3 has the same device split as target 2: tables for 5, 6 and 7, projection for
        // everything else.
        if (helyAzon == 3)
        {
            if (mainMenuScript.deviceType == 5)
            {
                tutorialPolyX[0] = 193;
                tutorialPolyX[1] = 296;
                tutorialPolyX[2] = 325;
                tutorialPolyX[3] = 222;
                tutorialPolyY[0] = 333;
                tutorialPolyY[1] = 280;
                tutorialPolyY[2] = 295;
                tutorialPolyY[3] = 346;
            }
            else if (mainMenuScript.deviceType == 6)
            {
                tutorialPolyX[0] = 208;
                tutorialPolyX[1] = 452;
                tutorialPolyX[2] = 392;
                tutorialPolyX[3] = 250;
                tutorialPolyY[0] = 442;
                tutorialPolyY[1] = 372;
                tutorialPolyY[2] = 392;
                tutorialPolyY[3] = 462;
            }
            else if (mainMenuScript.deviceType == 7)
            {
                tutorialPolyX[0] = 317;
                tutorialPolyX[1] = 527;
                tutorialPolyX[2] = 584;
                tutorialPolyX[3] = 379;
                tutorialPolyY[0] = 605;
                tutorialPolyY[1] = 558;
                tutorialPolyY[2] = 593;
                tutorialPolyY[3] = 693;
            }
            else
            {
                // The near edge sits at z 13, but the far edge takes its z from the static
                // NewBehaviourScript.mcP, so this quad's depth follows whatever that field holds
                // when the call runs.
                tutorialPolyX[0] = (GetComponent<Camera>().WorldToScreenPoint(new Vector3(
                    7.0F, 0.0F, 13.0F))).x;
                tutorialPolyX[1] = (GetComponent<Camera>().WorldToScreenPoint(new Vector3(
                    8.0F, 0.0F, 13.0F))).x;
                tutorialPolyX[2] = (GetComponent<Camera>().WorldToScreenPoint(new Vector3(
                    8.0F, 0.0F, NewBehaviourScript.mcP))).x;
                tutorialPolyX[3] = (GetComponent<Camera>().WorldToScreenPoint(new Vector3(
                    7.0F, 0.0F, NewBehaviourScript.mcP))).x;

                tutorialPolyY[0] = (GetComponent<Camera>().WorldToScreenPoint(new Vector3(
                    7.0F, 0.0F, 13.0F))).y;
                tutorialPolyY[1] = (GetComponent<Camera>().WorldToScreenPoint(new Vector3(
                    8.0F, 0.0F, 13.0F))).y;
                tutorialPolyY[2] = (GetComponent<Camera>().WorldToScreenPoint(new Vector3(
                    8.0F, 0.0F, NewBehaviourScript.mcP))).y;
                tutorialPolyY[3] = (GetComponent<Camera>().WorldToScreenPoint(new Vector3(
                    7.0F, 0.0F, NewBehaviourScript.mcP))).y;
            }
            tutorialCelKereszt = true;
        }
        // Types 2 and 3 share one table for target 4, so any change here affects both.
        if (helyAzon == 4)
        {
            if (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3)
            {
                tutorialPolyX[0] = 80;
                tutorialPolyX[1] = 210;
                tutorialPolyX[2] = 420;
                tutorialPolyX[3] = 310;
                tutorialPolyY[0] = 365;
                tutorialPolyY[1] = 280;
                tutorialPolyY[2] = 390;
                tutorialPolyY[3] = 448;
            }
            else if (mainMenuScript.deviceType == 5)
            {
                tutorialPolyX[0] = 716;
                tutorialPolyX[1] = 773;
                tutorialPolyX[2] = 873;
                tutorialPolyX[3] = 814;
                tutorialPolyY[0] = 437;
                tutorialPolyY[1] = 411;
                tutorialPolyY[2] = 470;
                tutorialPolyY[3] = 487;
            }
            else if (mainMenuScript.deviceType == 6)
            {
                tutorialPolyX[0] = 895;
                tutorialPolyX[1] = 983;
                tutorialPolyX[2] = 1119;
                tutorialPolyX[3] = 1044;
                tutorialPolyY[0] = 588;
                tutorialPolyY[1] = 549;
                tutorialPolyY[2] = 613;
                tutorialPolyY[3] = 657;

            }
            else if (mainMenuScript.deviceType == 7)
            {
                tutorialPolyX[0] = 1335;
                tutorialPolyX[1] = 1471;
                tutorialPolyX[2] = 1673;
                tutorialPolyX[3] = 1544;
                tutorialPolyY[0] = 884;
                tutorialPolyY[1] = 819;
                tutorialPolyY[2] = 923;
                tutorialPolyY[3] = 981;
            }
            else
            {
                // Projects the ground rectangle x 17..20, z 10..12, with corners in the same order
                // as target 2.
                tutorialPolyX[0] = (GetComponent<Camera>().WorldToScreenPoint(new Vector3(
                    17.0F, 0.0F, 10.0F))).x;
                tutorialPolyX[1] = (GetComponent<Camera>().WorldToScreenPoint(new Vector3(
                    20.0F, 0.0F, 10.0F))).x;
                tutorialPolyX[2] = (GetComponent<Camera>().WorldToScreenPoint(new Vector3(
                    20.0F, 0.0F, 12.0F))).x;
                tutorialPolyX[3] = (GetComponent<Camera>().WorldToScreenPoint(new Vector3(
                    17.0F, 0.0F, 12.0F))).x;

                tutorialPolyY[0] = (GetComponent<Camera>().WorldToScreenPoint(new Vector3(
                    17.0F, 0.0F, 10.0F))).y;
                tutorialPolyY[1] = (GetComponent<Camera>().WorldToScreenPoint(new Vector3(
                    20.0F, 0.0F, 10.0F))).y;
                tutorialPolyY[2] = (GetComponent<Camera>().WorldToScreenPoint(new Vector3(
                    20.0F, 0.0F, 12.0F))).y;
                tutorialPolyY[3] = (GetComponent<Camera>().WorldToScreenPoint(new Vector3(
                    17.0F, 0.0F, 12.0F))).y;
            }
            tutorialCelKereszt = true;
        }
        // Centres a 275-pixel frame on the quad. For device type 2, target 1: x = 658 + (903 - 658
        // - 275) / 2 = 643, and y = 398 + (585 - 398 - 275) / 2 = 354. The (int) casts truncate
        // toward zero. When the quad is narrower than 275, the frame starts before X[0], as here.
        if (tutorialCelKereszt)
        {
            // The halo's opacity and its extra size both come from the magnitude of alfahozErtek2,
            // so setting it here fixes how the halo first looks.
            alfahozErtek2 = -11;
            tutorialV2XY.x = (int)(tutorialPolyX[0] + (tutorialPolyX[2] - tutorialPolyX[0] - 275F) /
                2.0F);
            tutorialV2XY.y = (int)(tutorialPolyY[1] + (tutorialPolyY[3] - tutorialPolyY[1] - 275F) /
                2.0F);

            // Grey tint; the alpha is |alfahozErtek2| * 0.1, which is 1.1 for the -11 set above.
            tutorialV1Texture.color = new Color(0.5F, 0.5F, 0.5F, Math.Abs(alfahozErtek2) * 0.1F);
            // The halo is the frame rectangle grown by |alfahozErtek2| * 1.5 in width and height
            // and shifted left and down by an amount from the same value, so it extends past the
            // frame. All four values are multiplied by GUIszorzo only at this point, so
            // tutorialV2XY stays in unscaled units.
            tutorialV1Texture.pixelInset = new Rect((tutorialV2XY.x - Math.Abs(alfahozErtek2) / 2 *
                1.5F) * GUIszorzo, (tutorialV2XY.y - Math.Abs(alfahozErtek2) / 2 * 1.5F) * GUIszorzo,
                (275F + Math.Abs(alfahozErtek2) * 1.5F) * GUIszorzo, (275F + Math.Abs(alfahozErtek2) *
                1.5F) * GUIszorzo);
            // The frame uses the unscaled top-left and the fixed 275 size, both multiplied by
            // GUIszorzo.
            tutorialV2Texture.pixelInset = new Rect(tutorialV2XY.x * GUIszorzo, tutorialV2XY.y *
                GUIszorzo, 275 * GUIszorzo, 275 * GUIszorzo);
        }
        // This placement skips the quad entirely and writes the top-left corner of the 275 box
        // directly, from a table per device type or from projection.
        if (helyAzon == gyarSzam)
        {
            tutorialCelKereszt = true;
            alfahozErtek2 = -11;
            if (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3)
            {
                tutorialV2XY.x = 339;
                tutorialV2XY.y = 197;
            }
            else if (mainMenuScript.deviceType == 5)
            {
                tutorialV2XY.x = 274;
                tutorialV2XY.y = 138;
            }
            else if (mainMenuScript.deviceType == 6)
            {
                tutorialV2XY.x = 358;
                tutorialV2XY.y = 218;
            }
            else if (mainMenuScript.deviceType == 7)
            {
                tutorialV2XY.x = 608;
                tutorialV2XY.y = 438;
            }
            else
            {
                // Projects the world point (10, 0.4, 12) and subtracts 137, which is 275 / 2
                // rounded down, so the box centre falls on that point. The point is projected
                // twice, once per axis.
                tutorialV2XY.x = (GetComponent<Camera>().WorldToScreenPoint(new Vector3(10.0F, 0.4F,
                    12.0F))).x - 137F;
                tutorialV2XY.y = (GetComponent<Camera>().WorldToScreenPoint(new Vector3(10.0F, 0.4F,
                    12.0F))).y - 137F;
            }
            // Same halo formula as the layout step, using the tutorialV2XY just set.
            tutorialV1Texture.color = new Color(0.5F, 0.5F, 0.5F, Math.Abs(alfahozErtek2) * 0.1F);
            tutorialV1Texture.pixelInset = new Rect((tutorialV2XY.x - Math.Abs(alfahozErtek2) / 2 *
                1.5F) * GUIszorzo, (tutorialV2XY.y - Math.Abs(alfahozErtek2) / 2 * 1.5F) * GUIszorzo,
                (275F + Math.Abs(alfahozErtek2) * 1.5F) * GUIszorzo, (275F + Math.Abs(alfahozErtek2) *
                1.5F) * GUIszorzo);
            // A zero-size rectangle hides the frame, so only the halo marks this target.
            tutorialV2Texture.pixelInset = new Rect(0, 0, 0, 0);
        }
    }
    /// <summary>
    /// t 0 hides the marker; 1 and 2 show it with a picture from tutorialTexturaTomb. Any other
    /// value leaves the marker as it was.
    /// </summary>
    void goHirIkonKijeloloValtoztato(int t)
    {
        switch (t)
        {
            case 0:
                {
                    // Hiding only turns off the GUITexture and keeps its texture, so showing it
                    // again without setting a picture would bring back the last one.
                    GenerateLevel.goHirIkonKijelolo.GetComponent<GUITexture>().enabled = false;
                    break;
                }
            case 1:
                {
                    GenerateLevel.goHirIkonKijelolo.GetComponent<GUITexture>().enabled = true;
                    // Cases 1 and 2 differ only in the index, REPTEREPITES or HELIKOPTERADD, so
                    // tutorialTexturaTomb must be at least long enough for both.
                    GenerateLevel.goHirIkonKijelolo.GetComponent<GUITexture>().texture =
                        tutorialTexturaTomb[REPTEREPITES];
                    break;
                }
            case 2:
                {
                    GenerateLevel.goHirIkonKijelolo.GetComponent<GUITexture>().enabled = true;
                    GenerateLevel.goHirIkonKijelolo.GetComponent<GUITexture>().texture =
                        tutorialTexturaTomb[HELIKOPTERADD];
                    break;
                }
        }
    }
}
