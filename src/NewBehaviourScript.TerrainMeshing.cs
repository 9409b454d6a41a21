/*
 * Rebuilds the meshes of z[0] and z[1], plus the extra per-cell mesh of z[2], for the window of
 * the map that mapscroll points at, and fills the lookup tables the texturing step reads.
 * realChangeMeshing lays down four copies of a flat vertex grid, a triangle list that picks one
 * copy per quad by row and column parity, and upward normals. realMeshing then writes per-copy UVs
 * from segedMatrixconvertToRailRoad and segedMatrixuv2x/y, and outside felulrolNezzuk it also
 * writes per-copy heights from heig and epuletek; in felulrolNezzuk mode it relies on the flat
 * vertices left by realChangeMeshing. makeConvertToRailRoadMatrix and
 * makeConvertToRailRoadMatrixLoad fill convertToRailRoadMatrix and talajszamitomatrix by copying
 * results out of shared fields. hozzaAd merges two packed integer codes digit by digit.
 */
using UnityEngine;

public partial class NewBehaviourScript : MonoBehaviour
{
    /// <summary>
    /// Rebuilds the topology of the z[0] and z[1] meshes: four identical copies of an n by n vertex
    /// grid, where n is sizee or sizeeFelulrol depending on felulrolNezzuk, plus two triangles per
    /// grid quad. Each quad draws its corners from one copy, so a quad never shares vertices with
    /// its neighbours and realMeshing can give each corner its own UV and height. Each call also
    /// shifts mapscroll by 35 on both axes, down when felulrolNezzuk is set and up otherwise, so
    /// alternating calls return mapscroll to where it started.
    /// </summary>
    private void realChangeMeshing()
    {
        if (felulrolNezzuk)
        {
            // The camera base is reset only on this branch; the other branch keeps the previous
            // alapCameraScroll.
            alapCameraScroll = new Vector3(0, 9.5f, 0) + new Vector3(41, 0, 41);
            // The compound assignment yields the updated mapscroll, so kovetkezoMapScroll and
            // mapscroll end up equal; for example, (100, 100) becomes (65, 65) in both.
            kovetkezoMapScroll = mapscroll -= new Vector2(35, 35);
        }
        else
        {
            kovetkezoMapScroll = mapscroll += new Vector2(35, 35);
        }

        GetComponent<Camera>().transform.position = alapCameraScroll + kameraigazitashozVector3;
        int sizeeeYou = !felulrolNezzuk ? sizee : sizeeFelulrol;
        // szMeret counts the grid's vertices and szMeret1 its quads; for n = 4 these are 16 and 9.
        int szMeret = sizeeeYou * sizeeeYou;
        int szMeret1 = sizeeeYou - 1;
        szMeret1 *= szMeret1;
        // The old triangle list is dropped before the vertex array changes size, because Unity
        // rejects a vertex array smaller than the indices the current triangles refer to.
        z[1].mesh.triangles = z[0].mesh.triangles = null;
        // Block k of the array, starting at k * szMeret, holds one full copy of the grid. All four
        // copies sit at x = j, y = 1, z = l, so the mesh stays flat until realMeshing writes
        // heights.
        Vector3[] pointsYourParam = new Vector3[szMeret * 4];
        for (int l = 0; l < sizeeeYou; l++)
        {
            for (int j = 0; j < sizeeeYou; j++)
            {
                pointsYourParam[szMeret + szMeret + szMeret + l * sizeeeYou + j] = pointsYourParam[szMeret + szMeret + l * sizeeeYou + j] = pointsYourParam[szMeret + l * sizeeeYou + j] = pointsYourParam[l * sizeeeYou + j] = new Vector3(j, 1, l);
            }
        }
        // Both meshes are given the same array reference.
        z[0].mesh.vertices = z[1].mesh.vertices = pointsYourParam;
        // There is room for 2 * szMeret triangles: the first triangle of quad ii goes at ii * 3
        // and the second at szMeret * 3 + ii * 3.
        int[] trisYourParam = new int[szMeret * 3 * 2];
        int ii;
        // For quad ii, column c = ii % (n - 1) and row r = ii / (n - 1) give the base vertex c + n
        // * r. The copy is chosen by adding szMeret when n * r is odd and 2 * szMeret when c is
        // odd. Example with n = 5 and szMeret 25: quad 5 has c 1 and r 1, so its base is 6; n * r
        // = 5 is odd and c is odd, so the offset is 75 and its first triangle is 82, 81, 86. With
        // even n the row term is never odd, so only the column picks a copy.
        for (ii = 0; ii < szMeret1; ii++)
        {
            trisYourParam[ii * 3 + 1] = 0 + ii % (sizeeeYou - 1) + sizeeeYou * (ii / (sizeeeYou - 1)) +
                (sizeeeYou * (ii / (sizeeeYou - 1)) % 2 != 0 ? szMeret : 0) + (ii % (sizeeeYou - 1) % 2 != 0 ? szMeret * 2 : 0);
            trisYourParam[ii * 3] = 1 + ii % (sizeeeYou - 1) + sizeeeYou * (ii / (sizeeeYou - 1)) +
                (sizeeeYou * (ii / (sizeeeYou - 1)) % 2 != 0 ? szMeret : 0) + (ii % (sizeeeYou - 1) % 2 != 0 ? szMeret * 2 : 0);
            trisYourParam[ii * 3 + 2] = sizeeeYou + ii % (sizeeeYou - 1) + sizeeeYou * (ii / (sizeeeYou - 1)) +
                (sizeeeYou * (ii / (sizeeeYou - 1)) % 2 != 0 ? szMeret : 0) + (ii % (sizeeeYou - 1) % 2 != 0 ? szMeret * 2 : 0);
        }
        // This is the second triangle of the same quad, using the base + 1, base + n and base + n
        // + 1 corners with the same copy offset; quad 5 in the example above gets 82, 86, 87.
        for (ii = 0; ii < szMeret1; ii++)
        {
            trisYourParam[szMeret * 3 + ii * 3] = 1 + ii % (sizeeeYou - 1) + sizeeeYou * (ii / (sizeeeYou - 1)) +
                (sizeeeYou * (ii / (sizeeeYou - 1)) % 2 != 0 ? szMeret : 0) + (ii % (sizeeeYou - 1) % 2 != 0 ? szMeret * 2 : 0);
            trisYourParam[szMeret * 3 + ii * 3 + 1] = sizeeeYou + ii % (sizeeeYou - 1) + sizeeeYou * (ii / (sizeeeYou - 1)) +
                (sizeeeYou * (ii / (sizeeeYou - 1)) % 2 != 0 ? szMeret : 0) + (ii % (sizeeeYou - 1) % 2 != 0 ? szMeret * 2 : 0);
            trisYourParam[szMeret * 3 + ii * 3 + 2] = sizeeeYou + 1 + ii % (sizeeeYou - 1) + sizeeeYou * (ii / (sizeeeYou - 1)) +
                (sizeeeYou * (ii / (sizeeeYou - 1)) % 2 != 0 ? szMeret : 0) + (ii % (sizeeeYou - 1) % 2 != 0 ? szMeret * 2 : 0);
        }
        z[1].mesh.triangles = z[0].mesh.triangles = trisYourParam;

        // Every normal points straight up. realMeshing later changes heights but never touches
        // normals.
        Vector3[] uhmm = new Vector3[szMeret * 4];
        for (ii = 0; ii < szMeret * 4; ii++)
        {
            uhmm[ii] = Vector3.up;
        }
        z[1].mesh.normals = z[0].mesh.normals = uhmm;
        // needsChange is cleared only once both meshes carry the new vertices, triangles and
        // normals.
        needsChange = false;
    }

    /// <summary>
    /// Allocates the work arrays to the sizes realMeshing has just computed, so ujsizeee2 and
    /// sizee87 must be set first. uv1, uv2 and verts hold four copies of an ujsizeee by ujsizeee
    /// grid. v and uv hold four blocks of sizee87 = 3 * masikSizee² entries, so masikSizee 10 gives
    /// 1200 entries each.
    /// </summary>
    private void uvBegin()
    {
        uv2 = new Vector2[ujsizeee2 * 4];
        uv1 = new Vector2[ujsizeee2 * 4];
        verts = new Vector3[ujsizeee2 * 4];
        v = new Vector3[sizee87 * 4];
        uv = new Vector2[sizee87 * 4];
    }

    /// <summary>
    /// Writes per-vertex data for the visible window into the arrays from uvBegin and hands them to
    /// the meshes. For each grid cell it fills the four copies laid out by realChangeMeshing,
    /// giving each the UV for the corner that copy plays in its quad and, outside felulrolNezzuk, a
    /// height. Outside felulrolNezzuk it also positions and textures three items per cell in the
    /// z[2] mesh. Cells whose map coordinate falls outside 0 to mapsize - 1 are skipped, so their
    /// entries keep whatever the arrays held from earlier calls.
    /// </summary>
    private void realMeshing()
    {
        // While tutorialbanVagyunk is set, the tutorial start and end vectors are truncated to
        // ints and passed to tutorialKijeloles before anything is built.
        if (tutorialbanVagyunk)
        {
            tutorialKijeloles((int)tutorialhozEpitKezd.x, (int)tutorialhozEpitKezd.y, (int)tutorialhozEpitVeg.x, (int)tutorialhozEpitVeg.y, tutorialTalajBool, tutorialTalajIrany);
        }
        // epitettSini is a field, so after this loop it is left at RAKODOADD. Every non-null slot
        // below that is passed to strangeDestroy by reference.
        for (epitettSini = 0; epitettSini < RAKODOADD; epitettSini++)
        {
            if (epitettSin[epitettSini] != null)
            {
                strangeDestroy(ref epitettSin[epitettSini]);
            }
        }
        // The cast truncates toward zero, so a scroll of (12.7, 3.2) starts the window at map cell
        // (12, 3).
        mapscrollx = (int)mapscroll.x;
        mapscrolly = (int)mapscroll.y;
        sizee87 = masikSizee * masikSizee * 3;
        ujsizeee = !felulrolNezzuk ? masikSizee : sizeeFelulrol;
        ujsizeee2 = ujsizeee * ujsizeee;
        // Reallocation depends on uv1 alone; the arrays are reused while that grid size stays the
        // same.
        if (uv1 == null || uv1.Length != ujsizeee2 * 4)
        {
            uvBegin();
        }
        // The lookup tables are built lazily on the first call, when their first row is still
        // null.
        if (segedMatrixuv2x[0] == null)
        {
            makeSegedMatrices();
        }


        int i, j, partial;
        // i walks the window's rows and j its columns; the map cell read is (mapscrollx + j,
        // mapscrolly + i).
        for (i = 0; i < ujsizeee; i++)
        {
            for (j = 0; j < ujsizeee; j++)
            {
                if (mapscrollx + j < mapsize && i + mapscrolly < mapsize && mapscrollx + j > -1 && mapscrolly + i > -1)
                {
                    // t is the cell's own height scaled by 0.4, and a corner keeps it unless the
                    // anchor cell's epuletek value says otherwise.
                    t = 0.4f * heig[mapscrollx + j][i + mapscrolly];
                    // partial is the corner index, 0 to 3, that this vertex copy plays in its
                    // quad: the column bit plus twice the row bit, where 0 is the quad's lowest j
                    // and i and 3 the opposite corner. Block 0 takes the parities as they are.
                    // Blocks 1, 2 and 3 flip the row, the column, or both, which, for an odd grid
                    // width, matches the copy that realChangeMeshing's triangles use for odd rows
                    // and columns.
                    partial = j % 2 + (i % 2) * 2;
                    jujsizeeei = i * ujsizeee + j;
                    // segedMatrixconvertToRailRoad stores eight floats per map cell, an x,y pair
                    // for each corner, so partial 2 on map row 7 reads entries 60 and 61.
                    uv1[jujsizeeei].x = segedMatrixconvertToRailRoad[mapscrollx + j][(mapscrolly + i) * 8 + partial * 2];
                    uv1[jujsizeeei].y = segedMatrixconvertToRailRoad[mapscrollx + j][(mapscrolly + i) * 8 + partial * 2 + 1];

                    // Within a cell's slot of BUSZMEGALLOADD entries, partial picks a group of
                    // four, felulrolNezzuk picks the pair (0 when set) and
                    // kozepsoFelemasSzinfokozatKapcsolo picks the entry (0 when set). For partial
                    // 3, with felulrolNezzuk clear and the switch set, the offset is 12 + 2 + 0 =
                    // 14.
                    uv2[jujsizeeei].x = segedMatrixuv2x[mapscrollx + j][(mapscrolly + i) * BUSZMEGALLOADD + partial * 4
                        + (felulrolNezzuk ? 0 : 1) * 2 + (kozepsoFelemasSzinfokozatKapcsolo ? 0 : 1)];
                    uv2[jujsizeeei].y = segedMatrixuv2y[mapscrollx + j][(mapscrolly + i) * BUSZMEGALLOADD + partial * 4
                        + (felulrolNezzuk ? 0 : 1) * 2 + (kozepsoFelemasSzinfokozatKapcsolo ? 0 : 1)];
                    // Heights are written only outside felulrolNezzuk; in that mode the flat
                    // vertices from realChangeMeshing stay in place.
                    if (!felulrolNezzuk)
                    {
                        verts[jujsizeeei].x = j;
                        // The height depends on the anchor cell of the 2 by 2 group at (j - j % 2,
                        // i - i % 2), so corners sharing an anchor are treated alike. An epuletek
                        // value of 210001 or 210002 gives the anchor's height, and 210000 or
                        // 210003 gives the height of the cell diagonally past the anchor. Any
                        // other value, or an anchor off the map, keeps the corner at its own
                        // height t. All heights are scaled by 0.4.
                        verts[jujsizeeei].y = mapscrollx + j - j % 2 < 0 || mapscrolly + i - i % 2 < 0 ? t : epuletek[mapscrollx + j - j % 2][mapscrolly + i - i % 2] == 210002 || epuletek[mapscrollx + j - j % 2][mapscrolly + i - i % 2] == 210001 ?
                         0.4f * heig[mapscrollx + j - j % 2][mapscrolly + i - i % 2] : epuletek[mapscrollx + j - j % 2][mapscrolly + i - i % 2] != 210000 &&
                          epuletek[mapscrollx + j - j % 2][mapscrolly + i - i % 2] != 210003 ? t :
                          0.4f * heig[mapscrollx + j - j % 2 + 1][mapscrolly + i - i % 2 + 1];
                        verts[jujsizeeei].z = i;
                    }
                    // Block 1 repeats the work with the row parity flipped: partial uses 1 - i %
                    // 2, and the anchor row is i - (1 - i % 2), so an odd i anchors on itself and
                    // an even i on row i - 1.
                    partial = j % 2 + ((1 - i % 2) * 2);
                    // Each copy sits ujsizeee2 entries after the previous one.
                    jujsizeeei += ujsizeee2;
                    uv1[jujsizeeei].x = segedMatrixconvertToRailRoad[mapscrollx + j][(mapscrolly + i) * 8 + partial * 2];
                    uv1[jujsizeeei].y = segedMatrixconvertToRailRoad[mapscrollx + j][(mapscrolly + i) * 8 + partial * 2 + 1];

                    uv2[jujsizeeei].x = segedMatrixuv2x[mapscrollx + j][(mapscrolly + i) * BUSZMEGALLOADD + partial * 4
                        + (felulrolNezzuk ? 0 : 1) * 2 + (kozepsoFelemasSzinfokozatKapcsolo ? 0 : 1)];
                    uv2[jujsizeeei].y = segedMatrixuv2y[mapscrollx + j][(mapscrolly + i) * BUSZMEGALLOADD + partial * 4
                        + (felulrolNezzuk ? 0 : 1) * 2 + (kozepsoFelemasSzinfokozatKapcsolo ? 0 : 1)];
                    if (!felulrolNezzuk)
                    {
                        verts[jujsizeeei].x = j;
                        verts[jujsizeeei].y = mapscrollx + j - j % 2 < 0 || mapscrolly + i - (1 - i % 2) < 0 ? t : epuletek[mapscrollx + j - j % 2][mapscrolly + i - (1 - i % 2)] == 210002 || epuletek[mapscrollx + j - j % 2][mapscrolly + i - (1 - i % 2)] == 210001 ?
                      0.4f * heig[mapscrollx + j - j % 2][mapscrolly + i - (1 - i % 2)] : epuletek[mapscrollx + j - j % 2][mapscrolly + i - (1 - i % 2)] != 210000 &&
                       epuletek[mapscrollx + j - j % 2][mapscrolly + i - (1 - i % 2)] != 210003 ? t :
                       0.4f * heig[mapscrollx + j - j % 2 + 1][mapscrolly + i - (1 - i % 2) + 1];

                        verts[jujsizeeei].z = i;
                    }
                    // Block 2 flips the column parity instead: an odd j anchors on itself and an
                    // even j on column j - 1.
                    partial = (1 - j % 2) + ((i % 2) * 2);
                    jujsizeeei += ujsizeee2;
                    uv1[jujsizeeei].x = segedMatrixconvertToRailRoad[mapscrollx + j][(mapscrolly + i) * 8 + partial * 2];
                    uv1[jujsizeeei].y = segedMatrixconvertToRailRoad[mapscrollx + j][(mapscrolly + i) * 8 + partial * 2 + 1];

                    uv2[jujsizeeei].x = segedMatrixuv2x[mapscrollx + j][(mapscrolly + i) * BUSZMEGALLOADD + partial * 4
                        + (felulrolNezzuk ? 0 : 1) * 2 + (kozepsoFelemasSzinfokozatKapcsolo ? 0 : 1)];
                    uv2[jujsizeeei].y = segedMatrixuv2y[mapscrollx + j][(mapscrolly + i) * BUSZMEGALLOADD + partial * 4
                        + (felulrolNezzuk ? 0 : 1) * 2 + (kozepsoFelemasSzinfokozatKapcsolo ? 0 : 1)];
                    if (!felulrolNezzuk)
                    {
                        verts[jujsizeeei].x = j;
                        verts[jujsizeeei].y = mapscrollx + j - (1 - j % 2) < 0 || mapscrolly + i - i % 2 < 0 ? t : epuletek[mapscrollx + j - (1 - j % 2)][mapscrolly + i - i % 2] == 210002 || epuletek[mapscrollx + j - (1 - j % 2)][mapscrolly + i - i % 2] == 210001 ?
                      0.4f * heig[mapscrollx + j - (1 - j % 2)][mapscrolly + i - i % 2] : epuletek[mapscrollx + j - (1 - j % 2)][mapscrolly + i - i % 2] != 210000 &&
                       epuletek[mapscrollx + j - (1 - j % 2)][mapscrolly + i - i % 2] != 210003 ? t :
                       0.4f * heig[mapscrollx + j - (1 - j % 2) + 1][mapscrolly + i - i % 2 + 1];
                        verts[jujsizeeei].z = i;
                    }
                    // Block 3 flips both parities, anchoring on the nearest odd row and odd column
                    // at or before (j, i).
                    partial = (1 - j % 2) + ((1 - i % 2) * 2);
                    jujsizeeei += ujsizeee2;
                    uv1[jujsizeeei].x = segedMatrixconvertToRailRoad[mapscrollx + j][(mapscrolly + i) * 8 + partial * 2];
                    uv1[jujsizeeei].y = segedMatrixconvertToRailRoad[mapscrollx + j][(mapscrolly + i) * 8 + partial * 2 + 1];

                    uv2[jujsizeeei].x = segedMatrixuv2x[mapscrollx + j][(mapscrolly + i) * BUSZMEGALLOADD + partial * 4
                        + (felulrolNezzuk ? 0 : 1) * 2 + (kozepsoFelemasSzinfokozatKapcsolo ? 0 : 1)];
                    uv2[jujsizeeei].y = segedMatrixuv2y[mapscrollx + j][(mapscrolly + i) * BUSZMEGALLOADD + partial * 4
                        + (felulrolNezzuk ? 0 : 1) * 2 + (kozepsoFelemasSzinfokozatKapcsolo ? 0 : 1)];
                    if (!felulrolNezzuk)
                    {
                        verts[jujsizeeei].x = j;
                        verts[jujsizeeei].y = mapscrollx + j - (1 - j % 2) < 0 || mapscrolly + i - (1 - i % 2) < 0 ? t : epuletek[mapscrollx + j - (1 - j % 2)][mapscrolly + i - (1 - i % 2)] == 210002 || epuletek[mapscrollx + j - (1 - j % 2)][mapscrolly + i - (1 - i % 2)] == 210001 ?
                      0.4f * heig[mapscrollx + j - (1 - j % 2)][mapscrolly + i - (1 - i % 2)] : epuletek[mapscrollx + j - (1 - j % 2)][mapscrolly + i - (1 - i % 2)] != 210000 &&
                       epuletek[mapscrollx + j - (1 - j % 2)][mapscrolly + i - (1 - i % 2)] != 210003 ? t :
                       0.4f * heig[mapscrollx + j - (1 - j % 2) + 1][mapscrolly + i - (1 - i % 2) + 1];
                        verts[jujsizeeei].z = i;
                    }
                }
            }
        }

        if (!felulrolNezzuk)
        {
            z[1].mesh.vertices = z[0].mesh.vertices = verts;
        }
        // z[1] takes the rail lookup UVs and z[0] the segedMatrixuv2 UVs, while both keep the same
        // vertex array.
        z[1].mesh.uv = uv1;
        z[0].mesh.uv = uv2;
        if (!felulrolNezzuk)
        {
            // The z[2] vertex array has four corner blocks of sizee87 entries. Each block holds
            // three item slots of masikSizee² entries, indexed by i * masikSizee + j. Corner
            // blocks 0 and 1 sit at ground height t. Blocks 2 and 3 also sit at t, except for the
            // item chosen by ham, which gets famagassag added.
            for (i = 0; i < masikSizee; i++)
            {
                for (j = 0; j < masikSizee; j++)
                {
                    // ham cycles 0, 1, 2 along diagonals of map coordinates and selects which of
                    // the cell's three items is raised; map cell (10, 4) gives 14 % 3 = 2, so only
                    // the sqrt8 item gets famagassag.
                    int ham = (mapscrollx + j + i + mapscrolly) % 3;
                    int mapjmapscrollx = mapscrollx + j;
                    u2 = i + mapscrolly;
                    // Map coordinates are clamped to 0 through 503 before heig is read.
                    if (mapjmapscrollx > 503)
                    {
                        mapjmapscrollx = 503;
                    }
                    if (mapjmapscrollx < 0)
                    {
                        mapjmapscrollx = 0;
                    }
                    if (u2 < 0)
                    {
                        u2 = 0;
                    }
                    if (u2 > 503)
                    {
                        u2 = 503;
                    }

                    t = 0.4f * heig[mapjmapscrollx][u2];
                    jmasiksizeeei = i * masikSizee + j;
                    sizee87jmasiksizeeei = sizee87 + jmasiksizeeei;
                    sizee87sizee87jmasiksizeeei = sizee87 + sizee87jmasiksizeeei;
                    sizee87sizee87sizee87jmasiksizeeei = sizee87 + sizee87sizee87jmasiksizeeei;

                    // masikSizeejmasiksizeeei first holds the slot size masikSizee², which is used
                    // to build the second item's offsets, and only then gets the cell index added;
                    // bbb does the same with 2 * masikSizee² for the third item. For masikSizee
                    // 10, sizee87 300 and cell index 7, the second item's corners land at 107,
                    // 407, 707 and 1007.
                    masikSizeejmasiksizeeei = masikSizee * masikSizee;
                    masikSizeesizee87jmasiksizeeei = masikSizeejmasiksizeeei + sizee87jmasiksizeeei;
                    aaa = masikSizeejmasiksizeeei + sizee87sizee87jmasiksizeeei;
                    masikSizeesizee87sizee87sizee87jmasiksizeeei = masikSizeejmasiksizeeei + sizee87sizee87sizee87jmasiksizeeei;

                    bbb = 2 * masikSizeejmasiksizeeei;
                    masikSizeejmasiksizeeei += jmasiksizeeei;
                    masikSizee2sizee87jmasiksizeeei = bbb + sizee87jmasiksizeeei;
                    masikSizee2sizee87sizee87jmasiksizeeei = bbb + sizee87sizee87jmasiksizeeei;
                    masikSizee2sizee87sizee87sizee87jmasiksizeeei = bbb + sizee87sizee87sizee87jmasiksizeeei;
                    bbb += jmasiksizeeei;
                    // The first item uses offset q135_2 for blocks 0 and 2 and q135_7_2 for blocks
                    // 1 and 3; it is raised in blocks 2 and 3 only when ham is 0.
                    v[jmasiksizeeei].x = j + q135_2.x;
                    v[jmasiksizeeei].y = t + q135_2.y;
                    v[jmasiksizeeei].z = i + q135_2.z;
                    v[sizee87jmasiksizeeei].x = j + q135_7_2.x;
                    v[sizee87jmasiksizeeei].y = t + q135_7_2.y;
                    v[sizee87jmasiksizeeei].z = i + q135_7_2.z;
                    v[sizee87sizee87jmasiksizeeei].x = j + q135_2.x;
                    v[sizee87sizee87jmasiksizeeei].y = (ham != 0 ? 0 : 1) * famagassag + t + q135_2.y;
                    v[sizee87sizee87jmasiksizeeei].z = i + q135_2.z;
                    v[sizee87sizee87sizee87jmasiksizeeei].x = j + q135_7_2.x;
                    v[sizee87sizee87sizee87jmasiksizeeei].y = (ham != 0 ? 0 : 1) * famagassag + t + q135_7_2.y;
                    v[sizee87sizee87sizee87jmasiksizeeei].z = i + q135_7_2.z;

                    // The second item uses q135_15 and q135_15_2 and is raised only when ham is 1.
                    v[masikSizeejmasiksizeeei].x = j + q135_15.x;
                    v[masikSizeejmasiksizeeei].y = t + q135_15.y;
                    v[masikSizeejmasiksizeeei].z = i + q135_15.z;
                    v[masikSizeesizee87jmasiksizeeei].x = j + q135_15_2.x;
                    v[masikSizeesizee87jmasiksizeeei].y = t + q135_15_2.y;
                    v[masikSizeesizee87jmasiksizeeei].z = i + q135_15_2.z;
                    v[aaa].x = j + q135_15.x;
                    v[aaa].y = (ham != 1 ? 0 : 1) * famagassag + t + q135_15.y;
                    v[aaa].z = i + q135_15.z;
                    v[masikSizeesizee87sizee87sizee87jmasiksizeeei].x = j + q135_15_2.x;
                    v[masikSizeesizee87sizee87sizee87jmasiksizeeei].y = (ham != 1 ? 0 : 1) * famagassag + t + q135_15_2.y;
                    v[masikSizeesizee87sizee87sizee87jmasiksizeeei].z = i + q135_15_2.z;

                    // The third item uses sqrt8 and sqrt8_2 and is raised only when ham is 2.
                    v[bbb].x = j + sqrt8.x;
                    v[bbb].y = t + sqrt8.y;
                    v[bbb].z = i + sqrt8.z;
                    v[masikSizee2sizee87jmasiksizeeei].x = j + sqrt8_2.x;
                    v[masikSizee2sizee87jmasiksizeeei].y = t + sqrt8_2.y;
                    v[masikSizee2sizee87jmasiksizeeei].z = i + sqrt8_2.z;
                    v[masikSizee2sizee87sizee87jmasiksizeeei].x = j + sqrt8.x;
                    v[masikSizee2sizee87sizee87jmasiksizeeei].y = (ham != 2 ? 0 : 1) * famagassag + t + sqrt8.y;
                    v[masikSizee2sizee87sizee87jmasiksizeeei].z = i + sqrt8.z;
                    v[masikSizee2sizee87sizee87sizee87jmasiksizeeei].x = j + sqrt8_2.x;
                    v[masikSizee2sizee87sizee87sizee87jmasiksizeeei].y = (ham != 2 ? 0 : 1) * famagassag + t + sqrt8_2.y;
                    v[masikSizee2sizee87sizee87sizee87jmasiksizeeei].z = i + sqrt8_2.z;
                }
            }
            z[2].mesh.vertices = v;
            // A second pass over the same cells writes the z[2] UVs in the same block-and-slot
            // layout as v.
            for (i = 0; i < masikSizee; i++)
                for (j = 0; j < masikSizee; j++)
                {
                    int mapjmapscrollx = mapscrollx + j;
                    u2 = i + mapscrolly;
                    // Only epuletek values from 2000000 to 2999999 carry item codes. ui, ui2 and
                    // ui3 are each taken modulo gyarSzam from the value divided by 10000, by
                    // gyarSzam and by 1. Any other value, or a cell outside the map, sets all
                    // three to 0.
                    if (mapjmapscrollx > -1 && mapjmapscrollx < mapsize && u2 > -1 && u2 < mapsize &&
                        epuletek[mapjmapscrollx][u2] >= 2000000 && epuletek[mapjmapscrollx][u2] <= 2999999)
                    {
                        ui = (epuletek[mapjmapscrollx][u2] / 10000 % gyarSzam);
                        ui2 = (epuletek[mapjmapscrollx][u2] / gyarSzam % gyarSzam);
                        ui3 = (epuletek[mapjmapscrollx][u2] / 1 % gyarSzam);
                    }
                    else
                    {
                        ui = ui2 = ui3 = 0;
                    }
                    // A code of 0 gives the item a UV rectangle only 0.0001 wide at the texture
                    // origin, so it samples a single spot.
                    if (ui == 0)
                    {
                        uv[i * masikSizee + j].x = 0;
                        uv[i * masikSizee + j].y = 0;
                        uv[sizee87 + i * masikSizee + j].x = 0.0001f;
                        uv[sizee87 + i * masikSizee + j].y = 0;
                        uv[sizee87 + sizee87 + i * masikSizee + j].x = 0;
                        uv[sizee87 + sizee87 + i * masikSizee + j].y = 0.0001f;
                        uv[sizee87 + sizee87 + sizee87 + i * masikSizee + j].x = 0.0001f;
                        uv[sizee87 + sizee87 + sizee87 + i * masikSizee + j].y = 0.0001f;
                    }
                    else
                    {
                        // A nonzero code picks a tile one step back: tile k = code - 1 sits in
                        // column k % VASUTIHIDEPITES, 0.1 wide, and in row k / VASUTIHIDEPITES,
                        // with rows 0.4 apart and 0.2 high. Code 1 maps to x 0 to 0.1 and y 0 to
                        // 0.2, while code VASUTIHIDEPITES + 2 maps to x 0.1 to 0.2 and y 0.4 to
                        // 0.6. Blocks 2 and 3 take the upper edge, matching the vertices that can
                        // be raised.
                        ui--;
                        uv[0 * sizee * sizee + i * masikSizee + j].x = 0.1f * (ui % VASUTIHIDEPITES);
                        uv[0 * sizee * sizee + i * masikSizee + j].y = 0.4f * (ui / VASUTIHIDEPITES);
                        uv[sizee87 + 0 * sizee * sizee + i * masikSizee + j].x = 0.1f * (ui % VASUTIHIDEPITES) + 0.1f;
                        uv[sizee87 + 0 * sizee * sizee + i * masikSizee + j].y = 0.4f * (ui / VASUTIHIDEPITES);
                        uv[sizee87 + sizee87 + 0 * sizee * sizee + i * masikSizee + j].x = 0.1f * (ui % VASUTIHIDEPITES);
                        uv[sizee87 + sizee87 + 0 * sizee * sizee + i * masikSizee + j].y = 0.4f * (ui / VASUTIHIDEPITES) + 0.2f;
                        uv[sizee87 + sizee87 + sizee87 + 0 * sizee * sizee + i * masikSizee + j].x = 0.1f * (ui % VASUTIHIDEPITES) + 0.1f;
                        uv[sizee87 + sizee87 + sizee87 + 0 * sizee * sizee + i * masikSizee + j].y = 0.4f * (ui / VASUTIHIDEPITES) + 0.2f;
                    }
                    // The second and third items repeat the same mapping, from ui2 and ui3, into
                    // their own masikSizee² slots.
                    if (ui2 == 0)
                    {
                        uv[1 * masikSizee * masikSizee + i * masikSizee + j].x = 0;
                        uv[1 * masikSizee * masikSizee + i * masikSizee + j].y = 0;
                        uv[sizee87 + 1 * masikSizee * masikSizee + i * masikSizee + j].x = 0.0001f;
                        uv[sizee87 + 1 * masikSizee * masikSizee + i * masikSizee + j].y = 0;
                        uv[sizee87 + sizee87 + 1 * masikSizee * masikSizee + i * masikSizee + j].x = 0;
                        uv[sizee87 + sizee87 + 1 * masikSizee * masikSizee + i * masikSizee + j].y = 0.0001f;
                        uv[sizee87 + sizee87 + sizee87 + 1 * masikSizee * masikSizee + i * masikSizee + j].x = 0.0001f;
                        uv[sizee87 + sizee87 + sizee87 + 1 * masikSizee * masikSizee + i * masikSizee + j].y = 0.0001f;
                    }
                    else
                    {
                        ui2--;
                        uv[1 * masikSizee * masikSizee + i * masikSizee + j].x = 0.1f * (ui2 % VASUTIHIDEPITES);
                        uv[1 * masikSizee * masikSizee + i * masikSizee + j].y = 0.4f * (ui2 / VASUTIHIDEPITES);
                        uv[sizee87 + 1 * masikSizee * masikSizee + i * masikSizee + j].x = 0.1f * (ui2 % VASUTIHIDEPITES) + 0.1f;
                        uv[sizee87 + 1 * masikSizee * masikSizee + i * masikSizee + j].y = 0.4f * (ui2 / VASUTIHIDEPITES);
                        uv[sizee87 + sizee87 + 1 * masikSizee * masikSizee + i * masikSizee + j].x = 0.1f * (ui2 % VASUTIHIDEPITES);
                        uv[sizee87 + sizee87 + 1 * masikSizee * masikSizee + i * masikSizee + j].y = 0.4f * (ui2 / VASUTIHIDEPITES) + 0.2f;
                        uv[sizee87 + sizee87 + sizee87 + 1 * masikSizee * masikSizee + i * masikSizee + j].x = 0.1f * (ui2 % VASUTIHIDEPITES) + 0.1f;
                        uv[sizee87 + sizee87 + sizee87 + 1 * masikSizee * masikSizee + i * masikSizee + j].y = 0.4f * (ui2 / VASUTIHIDEPITES) + 0.2f;
                    }
                    if (ui3 == 0)
                    {
                        uv[2 * masikSizee * masikSizee + i * masikSizee + j].x = 0;
                        uv[2 * masikSizee * masikSizee + i * masikSizee + j].y = 0;
                        uv[sizee87 + 2 * masikSizee * masikSizee + i * masikSizee + j].x = 0.0001f;
                        uv[sizee87 + 2 * masikSizee * masikSizee + i * masikSizee + j].y = 0;
                        uv[sizee87 + sizee87 + 2 * masikSizee * masikSizee + i * masikSizee + j].x = 0;
                        uv[sizee87 + sizee87 + 2 * masikSizee * masikSizee + i * masikSizee + j].y = 0.0001f;
                        uv[sizee87 + sizee87 + sizee87 + 2 * masikSizee * masikSizee + i * masikSizee + j].x = 0.0001f;
                        uv[sizee87 + sizee87 + sizee87 + 2 * masikSizee * masikSizee + i * masikSizee + j].y = 0.0001f;
                    }
                    else
                    {
                        ui3--;
                        uv[2 * masikSizee * masikSizee + i * masikSizee + j].x = 0.1f * (ui3 % VASUTIHIDEPITES);
                        uv[2 * masikSizee * masikSizee + i * masikSizee + j].y = 0.4f * (ui3 / VASUTIHIDEPITES);
                        uv[sizee87 + 2 * masikSizee * masikSizee + i * masikSizee + j].x = 0.1f * (ui3 % VASUTIHIDEPITES) + 0.1f;
                        uv[sizee87 + 2 * masikSizee * masikSizee + i * masikSizee + j].y = 0.4f * (ui3 / VASUTIHIDEPITES);
                        uv[sizee87 + sizee87 + 2 * masikSizee * masikSizee + i * masikSizee + j].x = 0.1f * (ui3 % VASUTIHIDEPITES);
                        uv[sizee87 + sizee87 + 2 * masikSizee * masikSizee + i * masikSizee + j].y = 0.4f * (ui3 / VASUTIHIDEPITES) + 0.2f;
                        uv[sizee87 + sizee87 + sizee87 + 2 * masikSizee * masikSizee + i * masikSizee + j].x = 0.1f * (ui3 % VASUTIHIDEPITES) + 0.1f;
                        uv[sizee87 + sizee87 + sizee87 + 2 * masikSizee * masikSizee + i * masikSizee + j].y = 0.4f * (ui3 / VASUTIHIDEPITES) + 0.2f;
                    }


                }
            z[2].mesh.uv = uv;
        }
    }


    /// <summary>
    /// Merges the code t into z in place. A z of 2 or 3 is left alone. When z is positive and the
    /// two values differ in their millions part, z collapses to 2 plus one base-VASUTIHIDEPITES
    /// digit read at the 100000 position, taken from z if t's millions part is 0 and from t
    /// otherwise. In every other case the low six base-VASUTIHIDEPITES digits are merged: a digit
    /// becomes 1 where either value has a 1 there and 0 elsewhere, and t's millions part is added
    /// back.
    /// </summary>
    private void hozzaAd(ref int z, int t)
    {
        if (z == 2 || z == 3)
        {
            return;
        }
        if (z > 0 && t / 1000000 != z / 1000000)
        {
            if (t / 1000000 == 0)
            {
                z = 2 + (z / 100000) % VASUTIHIDEPITES;
            }
            else
            {
                z = 2 + (t / 100000) % VASUTIHIDEPITES;
            }
            return;
        }
        int i = 0;
        int partial = 1;

        for (int j = 0; j < 6; j++)
        {
            // Example: if z has digit 1 at position 0 and t has digit 1 at position 2, i ends as 1
            // + VASUTIHIDEPITES²; a position where neither value has a 1 stays 0.
            if (z / partial % VASUTIHIDEPITES == 1 || t / partial % VASUTIHIDEPITES == 1)
            {
                i += partial;
            }
            partial *= (VASUTIHIDEPITES);
        }
        // The millions part always comes from t, so with z 0 the result holds exactly t's 1-digits
        // plus its millions part.
        z = i + (t / 1000000) * 1000000;
    }

    /// <summary>
    /// Fills a band of VASUTALLOMASEPITES rows per call, starting at row su32 * VASUTALLOMASEPITES
    /// - mapsize, so successive su32 values cover successive bands. For each cell it builds a 2 by
    /// 2 table of intVector3, one entry per pair of flags passed to talajszamito2, and then fills
    /// that cell's convertToRailRoadMatrix entry. It allocates only the per-cell arrays, so the row
    /// arrays of both tables must already exist.
    /// </summary>
    private void makeConvertToRailRoadMatrixLoad()
    {
        makeConvertToRailRoadMatrixLoadI = su32 * VASUTALLOMASEPITES - mapsize;
        // The loop counters are fields rather than locals, so their final values stay readable by
        // other members after the call.
        while (makeConvertToRailRoadMatrixLoadI < (su32 + 1) * VASUTALLOMASEPITES - mapsize)
        {
            makeConvertToRailRoadMatrixLoadJ = 0;
            while (makeConvertToRailRoadMatrixLoadJ < mapsize)
            {
                talajszamitomatrix[makeConvertToRailRoadMatrixLoadI][makeConvertToRailRoadMatrixLoadJ] =
                    new intVector3[2][];
                makeConvertToRailRoadMatrixLoadK = 0;
                while (makeConvertToRailRoadMatrixLoadK < 2)
                {
                    talajszamitomatrix[makeConvertToRailRoadMatrixLoadI][makeConvertToRailRoadMatrixLoadJ]
                        [makeConvertToRailRoadMatrixLoadK] = new intVector3[2];
                    makeConvertToRailRoadMatrixLoadKH = 0;
                    while (makeConvertToRailRoadMatrixLoadKH < 2)
                    {
                        // The first flag is true for K 0 and the second for KH 0, so entry [0][0]
                        // is computed with both true and [1][1] with both false; the fifth
                        // argument is always false here.
                        talajszamito2(makeConvertToRailRoadMatrixLoadI,
                            makeConvertToRailRoadMatrixLoadJ,
                            makeConvertToRailRoadMatrixLoadK == 0,
                            makeConvertToRailRoadMatrixLoadKH == 0, false);


                        // The result is read from the shared theIntVector32 right after the call
                        // and its three ints are copied into a new intVector3, so later calls do
                        // not change this entry.
                        talajszamitomatrix[makeConvertToRailRoadMatrixLoadI][makeConvertToRailRoadMatrixLoadJ]
                        [makeConvertToRailRoadMatrixLoadK][makeConvertToRailRoadMatrixLoadKH]
                            = new intVector3(theIntVector32.x(),
                            theIntVector32.y(), theIntVector32.z());
                        makeConvertToRailRoadMatrixLoadKH++;
                    }
                    makeConvertToRailRoadMatrixLoadK++;
                }
                makeConvertToRailRoadMatrix(makeConvertToRailRoadMatrixLoadI,
                    makeConvertToRailRoadMatrixLoadJ);
                makeConvertToRailRoadMatrixLoadJ++;
            }
            makeConvertToRailRoadMatrixLoadI++;
        }
    }
    /// <summary>
    /// Fills one cell: convertToRailRoad2 is called for (i, j), and the pair read from theSzamPar
    /// is copied into a new szamPar, so each cell holds its own values.
    /// </summary>
    private void makeConvertToRailRoadMatrix(int i, int j)
    {
        convertToRailRoad2(i, j);
        convertToRailRoadMatrix[i][j] =
                                new szamPar(theSzamPar.x(),
                                theSzamPar.y());
    }
    /// <summary>
    /// Allocates every row of convertToRailRoadMatrix and fills all mapsize² cells in row order;
    /// with mapsize 100 that is 10000 calls to convertToRailRoad2.
    /// </summary>
    private void makeConvertToRailRoadMatrix()
    {
        for (int i = 0; i < mapsize; i++)
        {
            convertToRailRoadMatrix[i] = new szamPar[mapsize];
            for (int j = 0; j < mapsize; j++)
            {
                makeConvertToRailRoadMatrix(i, j);
            }
        }
    }
}
