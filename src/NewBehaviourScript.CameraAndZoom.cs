/*
 * Eases the view between the map camera and the ground camera, follows one vehicle with a
 * first-person camera, turns clicks on the right-hand list into a jump plus an info panel, and
 * sets up the vehicle window and the computer opponents. moveMapCamera2 must be called repeatedly:
 * it steps the mapCameraLepes counter down to -11, sliding the GUI and the map camera on each
 * call. FPSUpdate needs FPSCameraOn to have set FPSbus first. The fpsvis flag gives its culling
 * switch hysteresis. ujZoom compares ujZoomNumber with elozoujZoomNumber to detect crossings of
 * the 7.8, 19 and 29 thresholds. The matrix recomputation methods rebuild three kinds of per-tile
 * data, each over its own window around one tile.
 */
using UnityEngine;
using System;
using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip;
using VelroVex;
public partial class NewBehaviourScript : MonoBehaviour
{
    /// <summary>
    /// One step of the map-to-ground transition per call. mapCameraLepes is decremented on every
    /// call. At -11 the counter goes back to 0 and rendering returns to this object's camera, so
    /// the caller keeps calling until then.
    /// </summary>
    private void moveMapCamera2()
	{
		// This element still uses the guiKicsuszas value from the previous step, because the
		// offset is only recomputed on the next line.
		this.alsoGUIFelcsuszoCsik.transform.position = new Vector3(0f, 0f + this.guiKicsuszas, -4f);
        // The product is integer until it is divided by the float 1024, so nothing is truncated.
        // Example: VASUTIHIDEPITES + mapCameraLepes = 10 gives -60/1024 ≈ -0.0586, and the offset
        // shrinks toward zero as the counter falls.
        guiKicsuszas = -(VASUTIHIDEPITES + mapCameraLepes) * 6 / ((float)(1024));
        // The right strip moves opposite to the offset while the bottom bar moves with it. The z
        // values give these GUI-layer elements their stacking order.
        this.jobbcsik.transform.position = new Vector3(1f - this.guiKicsuszas, 0f, 1f);
        this.moneyTime.transform.position = new Vector3(0f, 0f - this.guiKicsuszas, 10000f);
        this.felsoIdo.transform.position = new Vector3(0f, 0f - this.guiKicsuszas, 10001f);
        felsoPenz.transform.position = new Vector3(0f, 0f - this.guiKicsuszas, 10001f);
        this.aBase.transform.position = new Vector3(0.5f, this.guiKicsuszas, -2f);
        // The pause icon is shifted in pixels. The offset times 1000 is added to the base height,
        // and the whole is scaled by GUIszorzo, unlike the right and bottom textures below.
        pauseplayIkon.pixelInset = new Rect(pauseplayIkon.pixelInset.x, GUIszorzo * (728F - 1000F * guiKicsuszas), pauseplayIkon.pixelInset.width, pauseplayIkon.pixelInset.height);
        this.settingsIkon.pixelInset = new Rect(GUIszorzo * maxJelzoSzam * guiKicsuszas, this.settingsIkon.pixelInset.y, this.settingsIkon.pixelInset.width, this.settingsIkon.pixelInset.height);
        // Null slots are skipped, so the arrays may be sparse. Only x moves, here by -1000 times
        // the offset, and the other inset fields are copied unchanged.
        for (int i = 0; i < this.jobbOldalGuiTexture.Length; i++) {
            if (this.jobbOldalGuiTexture[i] != null)
            {
                this.jobbOldalGuiTexture[i].pixelInset = new Rect(-1000F * guiKicsuszas, this.jobbOldalGuiTexture[i].pixelInset.y, this.jobbOldalGuiTexture[i].pixelInset.width, this.jobbOldalGuiTexture[i].pixelInset.height);
            }
        }
        // The four bottom-bar arrays get y 5 + 1000 × offset, or -3 for alsoGUI4, so they slide
        // together as one bar.
        for (int i = 0; i < this.alsoGUI.Length; i++)
        {
            if (this.alsoGUI[i] != null)
            {
                this.alsoGUI[i].pixelInset = new Rect(this.alsoGUI[i].pixelInset.x, 5F + 1000F * guiKicsuszas, this.alsoGUI[i].pixelInset.width, this.alsoGUI[i].pixelInset.height);
            }
        }
        for (int i = 0; i < this.alsoGUI2.Length; i++)
        {
            if (this.alsoGUI2[i] != null)
            {
                this.alsoGUI2[i].pixelInset = new Rect(this.alsoGUI2[i].pixelInset.x, 5F + 1000F * guiKicsuszas, this.alsoGUI2[i].pixelInset.width, this.alsoGUI2[i].pixelInset.height);
            }
        }
        for (int i = 0; i < this.alsoGUI3.Length; i++)
        {
            if (this.alsoGUI3[i] != null)
            {
                this.alsoGUI3[i].pixelInset = new Rect(this.alsoGUI3[i].pixelInset.x, 5F + 1000F * guiKicsuszas, this.alsoGUI3[i].pixelInset.width, this.alsoGUI3[i].pixelInset.height);
            }
        }
        for (int i = 0; i < this.alsoGUI4.Length; i++)
        {
            if (this.alsoGUI4[i] != null)
            {
                this.alsoGUI4[i].pixelInset = new Rect(this.alsoGUI4[i].pixelInset.x, -3F + 1000F * guiKicsuszas, this.alsoGUI4[i].pixelInset.width, this.alsoGUI4[i].pixelInset.height);
            }
        }
        // Runs once, on the call after the first step, because the counter is only decremented
        // below. It restores the ground view: flags, renderers, scroll position and mesh.
        if (mapCameraLepes == -1) {
            felulrolNezzuk = false;
            mindenOn();
            this.talaj[2].GetComponent<Renderer>().enabled = true;
            // Subtracting (-19, -19) adds 19 on both axes. The clamps that follow keep each axis
            // in [1, mapsize - sizeeFelulrol - 1]. Example: mapsize 256 and sizeeFelulrol 40 give
            // an upper bound of 215, so (210, 5) becomes (229, 24) and then (215, 24).
            mapscroll -= new Vector2(((float)-19), ((float)-19));
            if (mapscroll.x < 1)
            {
                mapscroll = new Vector2(1, mapscroll.y);
            }
            if (mapscroll.y < 1)
            {
                mapscroll = new Vector2(mapscroll.x, 1);
            }
            if (mapscroll.x > mapsize - sizeeFelulrol - 1)
            {
                mapscroll = new Vector2((mapsize - sizeeFelulrol - 1), mapscroll.y);
            }
            if (mapscroll.y > mapsize - sizeeFelulrol - 1)
            {
                mapscroll = new Vector2(mapscroll.x, ((mapsize - sizeeFelulrol - 1)));
            }
            // The meshes are rebuilt only after the scroll has been clamped, so they are built for
            // the final visible area.
            changeMeshing();
            meshing(true);
        }
        mapCameraLepes--;
        UnityEngine.Debug.Log("mapCameraLepes-- " + mapCameraLepes);
        if (mapCameraLepes > -11)
        {
            // The map camera sits along the (mcP, 60, mcP) direction from this object's position,
            // at a distance that scales with (VASUTIHIDEPITES + counter)/10. It glides toward this
            // camera as the counter drops.
            this.mapCamera.transform.position = (base.transform.position) + ((VASUTIHIDEPITES + mapCameraLepes) / 10F) * new Vector3(mcP, 60f, mcP);
            this.mapCamera.transform.LookAt(new Vector3(12F, 0F, 12F));
            // The pitch and yaw from LookAt are kept and the roll is forced to zero.
            this.mapCamera.transform.localRotation = Quaternion.Euler(this.mapCamera.transform.localRotation.eulerAngles.x, this.mapCamera.transform.localRotation.eulerAngles.y, 0f);
            // The orthographic size follows the same sum. A sum of 11 gives 0.8 + 15.2 = 16.0, and
            // a sum of 0 gives 0.8.
            this.mapCamera.GetComponent<cameraFix2015>().ortographicSizeChange(0.8F + (VASUTIHIDEPITES + mapCameraLepes) / 11F * 15.2F, false);
        }
        // The last step restores the label flag from textsOn, swaps the cameras back and resets
        // the counter, so a later transition starts from 0 again.
        if (mapCameraLepes == -11)
        {
            GenerateLevel.feliratKiirasLegyene = textsOn;
            this.mapCamera.GetComponent<Camera>().enabled = false;
            cameraEnabled = base.GetComponent<Camera>().enabled = true;
            mapCameraLepes = 0;
        }
	}
    
    /// <summary>
    /// Does nothing while paused. Otherwise it stores the vehicle in FPSbus for FPSUpdate, parents
    /// the FPS camera to the vehicle object so it rides along, and switches from this camera to the
    /// FPS camera.
    /// </summary>
    private void FPSCameraOn(VelroVex.vechile b)
    {
        if (pauseOn)
        {
            return;
        }
        FPSTexture.GetComponent<Renderer>().enabled = true;
        if (b != null) {
            FPSbus = (VelroVex.vechile)b;
        }
        FPSCamera.transform.parent = FPSbus.vechileObject.transform;
        FPSCamera.transform.localPosition = new Vector3(-0.3F, 0.18F, 0F);
        // Train objects (vonat) get the camera turned +90° on the +0.3 side. All other vehicle
        // types get -90° on the -0.3 side. This overrides the position set just above.
        if (FPSbus.GetType() == typeof(VelroVex.vonat))
        {
            FPSCamera.transform.localRotation = Quaternion.Euler(0F, 90F, 0F);
            FPSCamera.transform.localPosition = new Vector3(0.3F, 0.18F, 0F);
        }
        else
        {
            FPSCamera.transform.localRotation = Quaternion.Euler(0F, -90F, 0F);
            FPSCamera.transform.localPosition = new Vector3(-0.3F, 0.18F, 0F);
        }
        // cameraEnabled records the main camera's new state as it is switched off.
        cameraEnabled = base.GetComponent<Camera>().enabled = false;
        FPSCamera.GetComponent<Camera>().enabled = true;
    }

    /// <summary>
    /// Returns false when no vehicle is followed. Otherwise it updates the FPS camera's culling and
    /// moves the main view to a point derived from the vehicle, then returns true.
    /// </summary>
    private bool FPSUpdate()
    {
        if (FPSbus == null)
        {
            return false;
        }
        // asd is the vehicle's tile (x and z truncated, y = 0), pushed forward by sizee/2 along
        // the camera rotation and pulled back 8 units along the camera's forward direction.
        Vector3 asd;
        if (FPSbus.GetType() == typeof(VelroVex.AirPlane))
        {
            // For aircraft the sizee/2 push applies only above height 2. Nearer the ground that
            // term is multiplied by 0.
            asd = new Vector3((int)FPSbus.myLittlePosition().x, 0, (int)FPSbus.myLittlePosition().z) - (FPSCamera.transform.rotation) * new Vector3(0, 0, (int)((FPSbus.myLittlePosition().y > 2 ? 1 : 0) * (-sizee / 2))) - FPSCamera.transform.TransformDirection(Vector3.forward) * 8f;
        }
        else
        {
            asd = new Vector3((int)FPSbus.myLittlePosition().x, 0, (int)FPSbus.myLittlePosition().z) - (FPSCamera.transform.rotation) * new Vector3(0, 0, (int)((1) * (-sizee / 2))) - FPSCamera.transform.TransformDirection(Vector3.forward) * 8f;
        }

        // Switches to lm2 when the vehicle is in a depot, or when it is below any of the three
        // terrain corners at heig[x+3][z+3], [x+4][z+3] and [x+3][z+4] (scaled by talajKulonbseg,
        // less 0.2) while at least one of those epuletek cells divided by 10000 equals
        // KIKOTOEPITES. The fpsvis term blocks the height path once the switch has happened.
        if (FPSbus.isInDepo() ||
            (((FPSbus.myLittlePosition().y < heig[(int)FPSbus.myLittlePosition().x + 3][(int)FPSbus.myLittlePosition().z + 3] * talajKulonbseg - 0.2F) ||
              (FPSbus.myLittlePosition().y < heig[(int)FPSbus.myLittlePosition().x + 4][(int)FPSbus.myLittlePosition().z + 3] * talajKulonbseg - 0.2F) ||
              (FPSbus.myLittlePosition().y < heig[(int)FPSbus.myLittlePosition().x + 3][(int)FPSbus.myLittlePosition().z + 4] * talajKulonbseg - 0.2F)) &&
             !(((epuletek[(int)FPSbus.myLittlePosition().x + 3][(int)FPSbus.myLittlePosition().z + 3] / 10000 != KIKOTOEPITES) &&
                (epuletek[(int)FPSbus.myLittlePosition().x + 4][(int)FPSbus.myLittlePosition().z + 3] / 10000 != KIKOTOEPITES) &&
                (epuletek[(int)FPSbus.myLittlePosition().x + 3][(int)FPSbus.myLittlePosition().z + 4] / 10000 != KIKOTOEPITES)) || fpsvis)))
        {
            // The mask and clear flags are set only on the change, not on every frame.
            if (!fpsvis)
            {
                FPSCamera.cullingMask = (int)lm2;
                FPSCamera.clearFlags = CameraClearFlags.Nothing;
                fpsvis = true;
            }
        }
        else
        {
            if (fpsvis)
            {
                // Switches back only when the vehicle is at or above all three corner heights and
                // outside a depot. A partly sunken vehicle therefore stays in the lm2 mode.
                if ((FPSbus.myLittlePosition().y >= heig[(int)FPSbus.myLittlePosition().x + 3][(int)FPSbus.myLittlePosition().z + 3] * talajKulonbseg - 0.2F) &&
                        (FPSbus.myLittlePosition().y >= heig[(int)FPSbus.myLittlePosition().x + 4][(int)FPSbus.myLittlePosition().z + 3] * talajKulonbseg - 0.2F) &&
                        (FPSbus.myLittlePosition().y >= heig[(int)FPSbus.myLittlePosition().x + 3][(int)FPSbus.myLittlePosition().z + 4] * talajKulonbseg - 0.2F) &&
                        !FPSbus.isInDepo() && fpsvis)
                {
                    FPSCamera.cullingMask = (int)lm1;
                    FPSCamera.clearFlags = CameraClearFlags.Skybox;
                    fpsvis = false;
                }
            }
        }
        // Only x and z of asd are used as the jump target. Its y is always 0.
        ugorjOda(new Vector2(asd.x, asd.z));
        return true;
    }

    /// <summary>
    /// Returns true for any click inside the right-hand strip, even between rows, so the caller can
    /// treat it as consumed. Returns false when the click is outside the strip or the zoom is above
    /// 5.8.
    /// </summary>
    private bool rakattintottEgyIkonraJobboldalt(Vector2 lastmoiuseposs)
    {
        // The click is converted to reference coordinates anchored at the upper right before any
        // bounds test.
        lastmoiuseposs = mainMenuScript.transformBACK2015Vector2(lastmoiuseposs, mainMenuScript.Anchor.upperright);
        if (ujZoomNumber > 5.8f)
        {
            return false;
        }
        // The strip is 150 wide when open and 70 when closed. Example: kutyuSzelesseg 1024 and a
        // closed strip need x > 954. Its lower edge is 173, or 135 for deviceType 2–4, and its
        // upper edge is kutyuMagassag - 32.
        if (((mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) && ((jobbOldalKivanNyitva && lastmoiuseposs.x > GenerateLevel.kutyuSzelesseg - 150) || ((!jobbOldalKivanNyitva) && lastmoiuseposs.x > GenerateLevel.kutyuSzelesseg - 70)) &&
           ((lastmoiuseposs.y > 173f) && (lastmoiuseposs.y < GenerateLevel.kutyuMagassag - 32)))
            || (mainMenuScript.deviceType > 1 && mainMenuScript.deviceType < 5 && ((jobbOldalKivanNyitva && lastmoiuseposs.x > GenerateLevel.kutyuSzelesseg - 150) || ((!jobbOldalKivanNyitva) && lastmoiuseposs.x > GenerateLevel.kutyuSzelesseg - 70)) &&
           ((lastmoiuseposs.y > 135f) && (lastmoiuseposs.y < GenerateLevel.kutyuMagassag - 32))))
        {
            // The row count is the smaller of the displayed length and the active list's size, and
            // 0 when that list is null, so no row is hit.
            int maxElement = 0;
            if (!kedvenceketJelenitunkMegMost)
            {
                maxElement = jobboldaliElemek != null ? Mathf.Min(jobbOldalMegjelenitettHossza, jobboldaliElemek.Count) : 0;
            }
            else
            {
                maxElement = jobboldaliKedvencElemek != null ? Mathf.Min(jobbOldalMegjelenitettHossza, jobboldaliKedvencElemek.Count) : 0;
            }
            // Both device branches test the same thing: the distance down from the top edge
            // (kutyuMagassag - 32) must be within maxElement rows of height jobbMag.
            if ((mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) && (((GenerateLevel.kutyuMagassag - 32) - lastmoiuseposs.y > 0) && ((GenerateLevel.kutyuMagassag - 32) - lastmoiuseposs.y < jobbMag * maxElement)) ||
                (mainMenuScript.deviceType > 1 && mainMenuScript.deviceType < 5 && (((GenerateLevel.kutyuMagassag - 32) - lastmoiuseposs.y > 0) && ((GenerateLevel.kutyuMagassag - 32) - lastmoiuseposs.y < jobbMag * maxElement))))
            {
                // Factory and station info and the vehicle window are closed before the new
                // selection opens its own panel.
                GenerateLevel.gyarInfokEltuntetese();
                GenerateLevel.allomasInfokEltuntetese();
                vW.showHide(false, false);
                
                int i = 0;
                // The row is the distance divided by jobbMag, plus the scroll offset in whole
                // rows. Example: 768 - 32 - 700 = 36 and jobbMag 32 give row 1. A jobbOldalEltolas
                // of 64 adds 2, so i = 3.
                i = (int)((GenerateLevel.kutyuMagassag - 32) - lastmoiuseposs.y) / jobbMag + ((int)(jobbOldalEltolas) / jobbMag);
                // A new object is filled with copies of the fields, so it does not share the list
                // entry.
                utoljaraKattintott = new jobboldaliElem();
                if (kedvenceketJelenitunkMegMost)
                {
                    utoljaraKattintott.tipus = jobboldaliKedvencElemek[i].tipus;
                    utoljaraKattintott.sorszam = jobboldaliKedvencElemek[i].sorszam;
                    utoljaraKattintott.kedvenc = jobboldaliKedvencElemek[i].kedvenc;
                }
                else
                {
                    utoljaraKattintott.tipus = jobboldaliElemek[i].tipus;
                    utoljaraKattintott.sorszam = jobboldaliElemek[i].sorszam;
                    utoljaraKattintott.kedvenc = jobboldaliElemek[i].kedvenc;
                }
                Vector2 panterKicsi;
                // tipus chooses the array that sorszam indexes. Most cases jump there, open the
                // matching panel and store the row in jobbWelvazoKijelolo.
                switch (utoljaraKattintott.tipus)
                {
                    case 1:
                    case 3:
                    case 19:
                    case 27:
                        // depo
                        panterKicsi = new Vector2(depok[utoljaraKattintott.sorszam].position.x, depok[utoljaraKattintott.sorszam].position.z);
                        ugorjOda2(panterKicsi);
                        break;
                    case 20:
                        // allomas
                        panterKicsi = new Vector2(allomaspok[utoljaraKattintott.sorszam].position.x, allomaspok[utoljaraKattintott.sorszam].position.z);
                        ugorjOda(panterKicsi);
                        // Only the station, town and factory cases copy jobbEltolX into
                        // szepenUszokX.
                        szepenUszokX = jobbEltolX;
                        GenerateLevel.allomasInfokMegjelenitese(utoljaraKattintott.sorszam, true, true);
                        jobbWelvazoKijelolo = i;
                        break;
                    case 10:
                        // mini allomas
                        panterKicsi = new Vector2(allomaspok[utoljaraKattintott.sorszam].position.x, allomaspok[utoljaraKattintott.sorszam].position.z);
                        ugorjOda(panterKicsi);
                        szepenUszokX = jobbEltolX;
                        GenerateLevel.allomasInfokMegjelenitese(utoljaraKattintott.sorszam, true, true);
                        jobbWelvazoKijelolo = i;
                        break;
                    case 2:
                    case 6:
                        // Kikoto
                        panterKicsi = new Vector2(allomaspok[utoljaraKattintott.sorszam].position.x, allomaspok[utoljaraKattintott.sorszam].position.z);
                        ugorjOda(panterKicsi);
                        szepenUszokX = jobbEltolX;
                        GenerateLevel.allomasInfokMegjelenitese(utoljaraKattintott.sorszam, true, true);
                        jobbWelvazoKijelolo = i;
                        break;
                    case 28:
                        // allomas penz ikon
                        panterKicsi = new Vector2(allomaspok[utoljaraKattintott.sorszam].position.x, allomaspok[utoljaraKattintott.sorszam].position.z);
                        ugorjOda(panterKicsi);
                        break;
                    case 24:
                        // rakomanykocsi
                        ugorjOda(buszokTombje[utoljaraKattintott.sorszam].myLittlePosition());
                        vW.showHide(false, true);
                        vW.createWindow(40, 1, 34, buszokTombje[utoljaraKattintott.sorszam], true);
                        vW.createTexts("Description");
                        jobbWelvazoKijelolo = i;
                        break;
                    case 25:
                        // szemelykocsi
                        ugorjOda(buszokTombje[utoljaraKattintott.sorszam].myLittlePosition());
                        vW.showHide(false, true);
                        vW.createWindow(40, 1, 34, buszokTombje[utoljaraKattintott.sorszam], true);
                        vW.createTexts("Description");
                        jobbWelvazoKijelolo = i;
                        break;
                    case 29:
                        // varos
                        panterKicsi = varosokTombje[utoljaraKattintott.sorszam].pos;
                        ugorjOda(panterKicsi);
                        szepenUszokX = jobbEltolX;
                        GenerateLevel.varosInfokMegjelenitese(utoljaraKattintott.sorszam, true);
                        jobbWelvazoKijelolo = i;
                        break;
                    case 26:
                        // vonat
                        ugorjOda(vonatok[utoljaraKattintott.sorszam].myLittlePosition());
                        // When felVagyokRobbanva is set, the view still jumps but no window opens
                        // and the selected row is kept.
                        if (!vonatok[utoljaraKattintott.sorszam].felVagyokRobbanva) { 
                            vW.showHide(false, true);
                            vW.createWindow(40, 1, 34, vonatok[utoljaraKattintott.sorszam], true);
                            vW.createTexts("Description");
                            jobbWelvazoKijelolo = i;
                        }
                        break;
                    case 0:
                        // repcsi
                        ugorjOda(repcsikTombje[utoljaraKattintott.sorszam].myLittlePosition());
                        vW.showHide(false, true);
                        vW.createWindow(40, 1, 34, repcsikTombje[utoljaraKattintott.sorszam], true);
                        vW.createTexts("Description");
                        jobbWelvazoKijelolo = i;
                        break;
                    case 11:
                        ugorjOda(repcsikTombje[utoljaraKattintott.sorszam].myLittlePosition());
                        vW.showHide(false, true);
                        vW.createWindow(40, 1, 34, repcsikTombje[utoljaraKattintott.sorszam], true);
                        vW.createTexts("Description");
                        jobbWelvazoKijelolo = i;
                        break;
                    case 18:
                        // hajo
                        ugorjOda(hajokTombje[utoljaraKattintott.sorszam].myLittlePosition());
                        vW.showHide(false, true);
                        vW.createWindow(40, 1, 34, hajokTombje[utoljaraKattintott.sorszam], true);
                        vW.createTexts("Description");
                        jobbWelvazoKijelolo = i;
                        break;
                    default:
                        // gyar
                        panterKicsi = new Vector2(gyarakTombje[utoljaraKattintott.sorszam].pos.x, gyarakTombje[utoljaraKattintott.sorszam].pos.z);
                        ugorjOda(panterKicsi);
                        szepenUszokX = jobbEltolX;
                        GenerateLevel.gyarInfokMegjelenitese(utoljaraKattintott.sorszam, true);
                        jobbWelvazoKijelolo = i;
                        break;
                }
            }
            // ikonraKattintott is set for every click in the strip, whether or not a row was hit.
            ikonraKattintott = true;
            return true;
        }
        return false;
    }

    /// <summary>
    /// Loads six window textures into slots 0–5 of prinotorWindowUj. It then builds vW with the
    /// text prefabs at GUIszorzo - 1 and GUIszorzo + 1, so GUIszorzo must be at least 1 and
    /// textPrefab must have GUIszorzo + 2 entries. Example: GUIszorzo 2 uses indexes 1 and 3.
    /// </summary>
    private void DEBUGTHINGS()
    {
        prinotorWindowUj[0] = Resources.Load("prinotorTrainWindow/Info_Vehic_A") as Texture2D;
        prinotorWindowUj[1] = Resources.Load("prinotorTrainWindow/Info_Vehic_B") as Texture2D;
        prinotorWindowUj[2] = Resources.Load("prinotorTrainWindow/Info_Cargo_A") as Texture2D;
        prinotorWindowUj[3] = Resources.Load("prinotorTrainWindow/Info_Cargo_B") as Texture2D;
        prinotorWindowUj[4] = Resources.Load("prinotorTrainWindow/WhiteGrey_Line_Vizszint") as Texture2D;
        prinotorWindowUj[5] = Resources.Load("prinotorTrainWindow/Color_BackDark") as Texture2D;
        vW = new vehicleWindow(trainWindow, prinotorWindowUj, textPrefab[GUIszorzo - 1], textPrefab[2 + GUIszorzo - 1], this);
        // One AiPlayer is created per opponent, and zero opponents give an empty array. Each is
        // created fresh or with loadCreate depending on mostBetotleniKell.
        pc = new AiPlayer[mainMenuScript.ellenfelekSzama];
        for (int i = 0; i < mainMenuScript.ellenfelekSzama; i++)
        {
            pc[i] = new AiPlayer();
            if (!mostBetotleniKell)
                pc[i].create(this, mainMenuScript.ellenfelekNehezsegiSzintje);
            else
                pc[i].loadCreate(this, mainMenuScript.ellenfelekNehezsegiSzintje);
        }
        // loadAI runs only after every player object exists, so the loaded data has targets.
        if (mostBetotleniKell)
        {
            loadAI();
        }
        // The water is built last, after the window and the players.
        vizKeszites(false);
    }
    
    /// <summary>
    /// Recomputes just the one tile for loading, in the same order as matrixokUjaSzamolasa:
    /// rail-road conversion, then talajszamito, then the helper matrices.
    /// </summary>
    public void matrixokUjaSzamolasaLoadinghoz(Vector2 z)
    {
        int x = (int)z.x;
        int y = (int)z.y;
        makeConvertToRailRoadMatrix(x, y);
        talajszamitomatrixMake(x, y);
        makeSegedMatrices(x, y);
    }
    /// <summary>
    /// Each recompute has its own window around z. The lower bounds are clamped to 0. The upper
    /// bounds are exclusive and capped at mapsize - 1, so the last index is never visited.
    /// </summary>
    public void matrixokUjaSzamolasa(Vector2 z)
    {
        int minx = (int)z.x - 1;
        if (minx < 0) minx = 0;
        int miny = (int)z.y - 1;
        if (miny < 0) miny = 0;
        int maxy = (int)z.y + 2;
        if (maxy > mapsize - 1) maxy = mapsize - 1;
        int maxx = (int)z.x + 2;
        if (maxx > mapsize - 1) maxx = mapsize - 1;
        // The rail-road conversion covers x-1..x+1 and y-1..y+1. Example: z = (10, 20) gives i
        // 9–11 and j 19–21.
        for (int i = minx; i < maxx; i++)
        {
            for (int j = miny; j < maxy; j++)
            {
                makeConvertToRailRoadMatrix(i, j);
            }
        }
        maxy = (int)z.y + 1;
        if (maxy > mapsize - 1) maxy = mapsize - 1;
        maxx = (int)z.x + 1;
        if (maxx > mapsize - 1) maxx = mapsize - 1;
        // Only the tile itself is recomputed here. When z lies on the last row or column the cap
        // makes this range empty.
        for (int i = (int)z.x; i < maxx; i++)
        {
            for (int j = (int)z.y; j < maxy; j++)
            {
                talajszamitomatrixMake(i, j);
            }
        }
        maxy = (int)z.y + 3;
        if (maxy > mapsize - 1) maxy = mapsize - 1;
        maxx = (int)z.x + 3;
        if (maxx > mapsize - 1) maxx = mapsize - 1;
        // The helper matrices use the widest window, x-1..x+2 and y-1..y+2. For z = (10, 20) that
        // is i 9–12 and j 19–22.
        for (int i = minx; i < maxx; i++)
        {
            for (int j = miny; j < maxy; j++)
            {
                makeSegedMatrices(i, j);
            }
        }
    }


    
    /// <summary>
    /// Applies a new ujZoomNumber. It clamps the zoom, shifts the pending scroll toward the mouse
    /// and toggles view modes on threshold crossings, which it finds by comparing with
    /// elozoujZoomNumber.
    /// </summary>
    private void ujZoom()
    {
        // deviceType 2–4 always stays at 5.8, so everything below runs with that value.
        if (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5) ujZoomNumber = 5.8f;
        // Zooming out into (5.8, 7.8) jumps straight to 7.8. Zooming in can still stop inside that
        // band.
        if (ujZoomNumber > 5.8f && ujZoomNumber < 7.8f && elozoujZoomNumber < ujZoomNumber) ujZoomNumber = 7.8f;

        // While still below the top view, the vehicle in an open window is remembered so the
        // window can be rebuilt after returning from above 7.8.
        if (elozoujZoomNumber < 7.8f)
        {
            if (vW.Visible)
            {
                zoomolasElottVotJarmuKijelolve = vehicleWindow.myLittleVehicle;
            }
            else
            {
                zoomolasElottVotJarmuKijelolve = null;
            }
        }
        
        if (ujZoomNumber < 3f) ujZoomNumber = 3f;
        if (ujZoomNumber > 400f) ujZoomNumber = 400f;

        // The mouse is converted to reference coordinates centred on the screen middle.
        float masikeltX = mainMenuScript.transformBACK2015X(MOUSEPOSITION.x, mainMenuScript.Anchor.middle) - 512f;
        float masikeltY = mainMenuScript.transformBACK2015Y(MOUSEPOSITION.y, mainMenuScript.Anchor.middle) - 384f;
        Vector2 zoomerX, zoomerY;
        // The screen offset is turned 45° into map axes (x+y and y-x) and scaled by (zoom +
        // 4.2)/10. Pow with exponent 1 leaves the value unchanged. The shift is proportional to
        // the zoom change, so zooming in moves toward the cursor. Example: zoom 12→10 with offset
        // (100, 50) gives x += 213/1000 × 2 ≈ 0.426 and y += -71/1000 × 2 = -0.142.
        if (ujZoomNumber < 30) {
            zoomerX = new Vector2((masikeltX + masikeltY) * (ujZoomNumber - 5.8f + 10f) / 10f, 0f);
            zoomerY = new Vector2((-masikeltX + masikeltY) * (ujZoomNumber - 5.8f + 10f) / 10f, 0f);
            zoomerX = new Vector2((float)Mathf.Pow(zoomerX.x, 1f), zoomerX.y);
            zoomerY = new Vector2((float)Mathf.Pow(zoomerY.x, 1f), zoomerY.y);
            kovetkezoMapScroll.x += zoomerX.x / 1000f *(elozoujZoomNumber - ujZoomNumber);
            kovetkezoMapScroll.y += zoomerY.x / 1000f *(elozoujZoomNumber - ujZoomNumber);
        }
        else if (ujZoomNumber < 60) {
            zoomerX = new Vector2((masikeltX + masikeltY) * (ujZoomNumber - 5.8f + 10f) / 10f, 0f);
            zoomerY = new Vector2((-masikeltX + masikeltY) * (ujZoomNumber - 5.8f + 10f) / 10f, 0f);
            zoomerX = new Vector2((float)Mathf.Pow(zoomerX.x, 1f), zoomerX.y);
            zoomerY = new Vector2((float)Mathf.Pow(zoomerY.x, 1f), zoomerY.y);
            kovetkezoMapScroll.x += zoomerX.x / 2000f * (elozoujZoomNumber - ujZoomNumber);
            kovetkezoMapScroll.y += zoomerY.x / 2000f * (elozoujZoomNumber - ujZoomNumber);
        }
        else if (ujZoomNumber < 100) {
            zoomerX = new Vector2((masikeltX + masikeltY) * (ujZoomNumber - 5.8f + 10f) / 10f, 0f);
            zoomerY = new Vector2((-masikeltX + masikeltY) * (ujZoomNumber - 5.8f + 10f) / 10f, 0f);
            zoomerX = new Vector2((float)Mathf.Pow(zoomerX.x, 1f), zoomerX.y);
            zoomerY = new Vector2((float)Mathf.Pow(zoomerY.x, 1f), zoomerY.y);
            kovetkezoMapScroll.x += zoomerX.x / 3000f * (elozoujZoomNumber - ujZoomNumber);
            kovetkezoMapScroll.y += zoomerY.x / 3000f * (elozoujZoomNumber - ujZoomNumber);

        }
        else if (ujZoomNumber < 150) {
            zoomerX = new Vector2((masikeltX + masikeltY) * (ujZoomNumber - 5.8f + 10f) / 10f, 0f);
            zoomerY = new Vector2((-masikeltX + masikeltY) * (ujZoomNumber - 5.8f + 10f) / 10f, 0f);
            zoomerX = new Vector2((float)Mathf.Pow(zoomerX.x, 1f), zoomerX.y);
            zoomerY = new Vector2((float)Mathf.Pow(zoomerY.x, 1f), zoomerY.y);
            kovetkezoMapScroll.x += zoomerX.x / 5000f * (elozoujZoomNumber - ujZoomNumber);
            kovetkezoMapScroll.y += zoomerY.x / 5000f * (elozoujZoomNumber - ujZoomNumber);
        }
        else {
            zoomerX = new Vector2((masikeltX + masikeltY) * (ujZoomNumber - 5.8f + 10f) / 10f, 0f);
            zoomerY = new Vector2((-masikeltX + masikeltY) * (ujZoomNumber - 5.8f + 10f) / 10f, 0f);
            zoomerX = new Vector2((float)Mathf.Pow(zoomerX.x, 1f), zoomerX.y);
            zoomerY = new Vector2((float)Mathf.Pow(zoomerY.x, 1f), zoomerY.y);
            kovetkezoMapScroll.x += zoomerX.x / 10000f * (elozoujZoomNumber - ujZoomNumber);
            kovetkezoMapScroll.y += zoomerY.x / 10000f * (elozoujZoomNumber - ujZoomNumber);
        }
        
        // The frame is repositioned before the orthographic size changes.
        keretelhelyezes(true);
        this.GetComponent<Camera>().GetComponent<cameraFix2015>().ortographicSizeChange(ujZoomNumber, true);

        // Crossing up through 7.8 hides the panels and labels, silences hangok[0] and [1], and
        // aims at the steep top-view pitch.
        if (elozoujZoomNumber < 7.8f && ujZoomNumber >= 7.8f)
        {
            // FELSŐ KAMERA BEKAPCSOLÁS!!!
            GenerateLevel.jarmuPakolasHolTartKiIrasOsszesEltuntetese();
            if (vW.Visible) {
                vW.showHide(false, false);
            }
            GenerateLevel.gyarInfokEltuntetese();
            GenerateLevel.allomasInfokEltuntetese();
            felulrolNezzuk = true;
            hangok[0].volume = hangok[1].volume = 0f;
            changeMeshing();
            GenerateLevel.aktualisFeliratEltuntetes();
            GenerateLevel.feliratKiirasLegyene = false;
            kovetkezoRotation = Quaternion.Euler(86.7f, 45f, 0f); 
        }
        
        // Crossing back down restores the labels from textsOn and rebuilds the remembered vehicle
        // window, passing false as the last argument.
        if (elozoujZoomNumber >= 7.8f && ujZoomNumber < 7.8f)
        {
            // FELSŐ KAMERA KIKAPCSOLÁS!!!
            felulrolNezzuk = false;
            changeMeshing();
            GenerateLevel.feliratKiirasLegyene = textsOn;
            if (zoomolasElottVotJarmuKijelolve != null) {
                // van most kinyitva
                vW.showHide(false, true);
                vW.createWindow(40, 1, 34, zoomolasElottVotJarmuKijelolve, false);
                vW.createTexts("Description");
            }
        }

        
        // Inside the band, the offset and pitch interpolate linearly. Example: zoom 6.8 gives an
        // offset of (4.1, 15.5, 4.1) and a pitch of 58.35°. At 7.8 the pitch reaches 86.7°,
        // matching the top view.
        if (ujZoomNumber >= 5.8f && ujZoomNumber < 7.8f) {
            alapCameraScroll = new Vector3(0f, 9.5f, 0f) + (ujZoomNumber - 5.8f) / 10f * new Vector3(41f, 60f, 41f);
            kovetkezoRotation = Quaternion.Euler(30f + (ujZoomNumber - 5.8f) / 2f * 56.7f, 45f, 0f); 
        }
        if (ujZoomNumber < 5.8f)
        {
            alapCameraScroll = new Vector3(0f, 9.5f, 0f);
            setKicsuszas();
            kovetkezoRotation = Quaternion.Euler(30f, 45f, 0f); 
        }
        // On devices outside 2–4, setKicsuszas runs on every call, so below 5.8 it runs twice.
        if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType >= 5)
            setKicsuszas();

        // At 19 only talaj[1] and kozepsoFelemasSzinfokozatKapcsolo change, and only when the
        // threshold is crossed.
        if (ujZoomNumber > 19f && elozoujZoomNumber <= 19f)
        {
            kozepsoFelemasSzinfokozatKapcsolo = true;
            this.talaj[1].GetComponent<Renderer>().enabled = false;
        }
        if (ujZoomNumber <= 19f && elozoujZoomNumber > 19f)
        {
            kozepsoFelemasSzinfokozatKapcsolo = false;
            this.talaj[1].GetComponent<Renderer>().enabled = true;
        }
        // At or below 29 the mesh is force-redrawn on every call, not only on crossings.
        if (ujZoomNumber <= 29f)
        {
            kovFforceDraw = true;
            meshing(true);
        }
        // On the first crossing above 29 when createdFactoryArrows is not set, the arrows, town
        // texts and legend are created. Otherwise they are restored from arrowsOn, townTextOn and
        // legendOn. The big minimap then replaces the ground and water.
        if (ujZoomNumber > 29f && elozoujZoomNumber <= 29f)
        {
            if (!createdFactoryArrows) {
                createFactoryConnectionArrowsOverTheMaximap2();
                createTownTextsOverTheMaximap();
                beLegendary();
            }
            else
            {
                arrowsOnOff(arrowsOn);
                maximapTextsOnOff(townTextOn);
                legendaryShow(legendOn);
            }
            this.nagymininap.GetComponent<Renderer>().enabled = true;
            this.talaj[0].GetComponent<Renderer>().enabled = this.talaj[2].GetComponent<Renderer>().enabled = this.vizObject.GetComponent<Renderer>().enabled = false;
            kovFforceDraw = true;
            meshing(true);
        }
        // Going back below 29 hides the overlay items without changing their saved toggles.
        if (ujZoomNumber <= 29f && elozoujZoomNumber > 29f)
        {
            arrowsOnOff(false);
            maximapTextsOnOff(false);
            legendaryShow(false);
            this.nagymininap.GetComponent<Renderer>().enabled = false;
            this.talaj[0].GetComponent<Renderer>().enabled = this.talaj[2].GetComponent<Renderer>().enabled = this.vizObject.GetComponent<Renderer>().enabled = true;
        }
        // Must stay last, because every crossing test above compares against the previous value.
        elozoujZoomNumber = ujZoomNumber;
    }
}
