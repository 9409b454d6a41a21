/*
 * Chooses, for one on-screen tile at local coordinates x and y, which building mesh to show and on
 * which of that tile's renderer slots, going by the building code a. The method clears the shared
 * flag array filterTomb. A switch on a then fills one or more MeshFilter slots and sets their
 * flags. Last, the flags are copied onto the renderers of slots 0 to 4 and 8, so anything not
 * chosen in this call is hidden. Code 103 shows no tile mesh and moves the next pooled pump onto
 * the terrain instead, and code 102 is the only case that keeps the tile object under a parent.
 * Because filterTomb, filteri and elcsusztatasAMaterialMiatt are fields rather than locals, one
 * call must finish before the next one starts.
 */
using UnityEngine;

using ICSharpCode.SharpZipLib.Zip;

public partial class NewBehaviourScript : MonoBehaviour {

    /// <summary>
    /// x and y index the per-tile jagged arrays instatiatedEpuletekRenderer,
    /// instatiatedEpuletekMeshFilter and instatiatedEpuletekGameObject, b is the show switch, and a
    /// is the building code. The default a of 0 matches no case, so filter(x, y, true) hides every
    /// building renderer on the tile. The method's effects are the renderers' enabled state, the
    /// filters' meshes, the object's parent, and for code 103 a pump's transform and myPumpCount.
    /// </summary>
    private void filter(int x, int y, bool b, int a = 0) {
        // Slot 0 stands for the whole tile. If it was never instantiated, nothing is touched,
        // including filterTomb and the parent. Only slot 0 is checked, so whenever it exists, the
        // renderers of slots 1 to 4 and 8, and the mesh filter of any slot a case uses, must exist
        // as well, or the later accesses throw NullReferenceException.
        if (instatiatedEpuletekRenderer[x][y][0] == null)
        {
            return;
        }

        // Unparenting first makes a tile that was code 102 on an earlier call stop following
        // bojamozgato once its code changes. Assigning Transform.parent keeps the world position,
        // so the object stays where it is on screen.
        if (instatiatedEpuletekGameObject[x][y].transform.parent != null)
        {
            instatiatedEpuletekGameObject[x][y].transform.parent = null;
        }

        // All nine flags are cleared on every call, because filterTomb is shared by all tiles and
        // would otherwise carry the previous tile's choices into this one. Flags 5 to 7 are
        // cleared too, but no renderer is updated from them, so renderer slots 5 to 7 keep
        // whatever enabled state they had.
        for (filteri = 0; filteri < 9; filteri++)
        {
            filterTomb[filteri] = false;
        }

        // Codes 130, 135 and 136 are forced hidden whatever the caller passed in b. They reach the
        // final step with every flag false, so slots 0 to 4 and 8 are all disabled.
        if (a == 130 || a == 135 || a == 136)
        {
            b = false;
        }

        // When b is false the switch is skipped, so no mesh is changed, no pump is placed and
        // every updated renderer is disabled. The meshes already on the filters stay in place, and
        // showing the tile again takes another call with b true.
        if (b)
        {
            // Each case stores a slot number in elcsusztatasAMaterialMiatt, flags that slot and
            // puts one entry of epuletMeshTomb on that slot's MeshFilter. Single meshes only ever
            // go to slot 0, 4 or 8. Codes without a case, such as 19, 104 to 106 or anything above
            // 137, set no flag and leave the tile with no renderer enabled.
            switch (a)
            {
                // Codes 1 to 10 map in order to meshes 67 to 76 on slot 4, so code n uses mesh n +
                // 66; for example, code 3 gives 3 + 66 = 69.
                case 1:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[67];
                    break;
                case 2:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[68];
                    break;
                case 3:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[69];
                    break;
                case 4:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[70];
                    break;
                case 5:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[71];
                    break;
                case 6:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[72];
                    break;
                case 7:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[73];
                    break;
                case 8:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[74];
                    break;
                case 9:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[75];
                    break;
                case 10:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[76];
                    break;
                // Code 11 breaks the run above and uses mesh 120 rather than 77, which is the mesh
                // of code 73.
                case 11:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[120];
                    break;
                // Codes 12 to 16 take meshes 55 to 59 on slot 4, code n giving n + 43. Codes 61 to
                // 63 reuse meshes 55 to 57, so changing one of those meshes affects both groups.
                case 12:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[55];
                    break;
                case 13:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[56];
                    break;
                case 14:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[57];
                    break;
                case 15:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[58];
                    break;
                case 16:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[59];
                    break;
                case 17: //haz
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    // The index here is the current value of the field NAPHOSSZA, read at call
                    // time. If that field changes, code 17 shows a different mesh, and a value
                    // outside epuletMeshTomb throws IndexOutOfRangeException.
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[NAPHOSSZA];
                    break;
                case 18:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[61];
                    break;
                // Code 19 has no case, so it hides the tile. Codes 20 and 21 take their index from
                // VASUTIJELZOEPITES and BUSZMEGALLOADD; BUSZMEGALLOADD is also the modulus that
                // picks the pump in code 103.
                case 20:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[VASUTIJELZOEPITES];
                    break;
                case 21:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[BUSZMEGALLOADD];
                    break;
                // Codes 22 and 23 are the first to use slot 0 instead of slot 4, with meshes 96
                // and 97, so slot 4's renderer ends up disabled for them.
                case 22:
                    elcsusztatasAMaterialMiatt = 0;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[96];
                    break;
                case 23:
                    elcsusztatasAMaterialMiatt = 0;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[97];
                    break;
                case 24:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[VASUTALLOMASADD];
                    break;
                // Code 25 has a case but sets nothing, so it behaves like an unknown code: the
                // tile shows no building mesh, and elcsusztatasAMaterialMiatt keeps its value from
                // an earlier call.
                case 25: //tabla
                    break;
                // Codes 26 and 27 use meshes 8 and 9. Codes 28 to 40 then run through meshes 31 to
                // 43, code n giving n + 3, while the slot switches between 4 and 8 from case to
                // case. For example, code 31 puts mesh 34 on slot 8, and code 33 puts mesh 36 on
                // slot 4.
                case 26:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[8];
                    break;
                case 27:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[9];
                    break;
                case 28:
                    // Slot 8 is the only slot above 4 whose renderer the final step updates, and
                    // it does so separately, after the loop.
                    elcsusztatasAMaterialMiatt = 8;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[31];
                    break;
                case 29:
                    elcsusztatasAMaterialMiatt = 8;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[32];
                    break;
                case 30:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[33];
                    break;
                case 31:
                    elcsusztatasAMaterialMiatt = 8;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[34];
                    break;
                case 32:
                    elcsusztatasAMaterialMiatt = 8;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[35];
                    break;
                case 33:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[36];
                    break;
                case 34:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[37];
                    break;
                case 35:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[38];
                    break;
                case 36:
                    elcsusztatasAMaterialMiatt = 8;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[39];
                    break;
                case 37:
                    elcsusztatasAMaterialMiatt = 8;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[40];
                    break;
                case 38:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[41];
                    break;
                case 39:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[42];
                    break;
                case 40:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[43];
                    break;
                // Codes 41 to 54 all use slot 4. Codes 43 and 47 take their index from the fields
                // jobbSzel and gyarSzam at call time, while the others use literal indices between
                // 86 and 107.
                case 41:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[86];
                    break;
                case 42:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[87];
                    break;
                case 43:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[jobbSzel];
                    break;
                case 44:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[89];
                    break;
                case 45:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[98];
                    break;
                case 46:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[99];
                    break;
                case 47:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[gyarSzam];
                    break;
                case 48:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[101];
                    break;
                case 49:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[102];
                    break;
                case 50:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[103];
                    break;
                case 51:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[104];
                    break;
                case 52:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[105];
                    break;
                case 53:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[106];
                    break;
                case 54:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[107];
                    break;
                // Codes 55 to 57 use meshes 116 to 118 on slot 4. Codes 58 to 60 read field-valued
                // indices, KIKOTOEPITES, HAJODEPOEPITES and BOJAEPITES, on the same slot.
                case 55:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[116];
                    break;
                case 56:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[117];
                    break;
                case 57:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[118];
                    break;
                case 58:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[KIKOTOEPITES];
                    break;
                case 59:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[HAJODEPOEPITES];
                    break;
                case 60:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[BOJAEPITES];
                    break;
                // These use the same meshes and slot as codes 12 to 14, so each pair of codes
                // looks identical.
                case 61:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[55];
                    break;
                case 62:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[56];
                    break;
                case 63:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[57];
                    break;
                // Codes 64 to 68 use meshes 109 to 113, code n giving n + 45, on slot 0 or 8
                // depending on the code.
                case 64:
                    elcsusztatasAMaterialMiatt = 0;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[109];
                    break;
                case 65:
                    elcsusztatasAMaterialMiatt = 8;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[110];
                    break;
                case 66:
                    elcsusztatasAMaterialMiatt = 0;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[111];
                    break;
                case 67:
                    elcsusztatasAMaterialMiatt = 8;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[112];
                    break;
                case 68:
                    elcsusztatasAMaterialMiatt = 8;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[113];
                    break;
                // Code 69 puts mesh 44 on slot 0. Codes 70 to 72 put the meshes indexed by
                // VASUTIDEPOEPITES, VASUTALLOMASEPITES and SINEPITES on slot 8.
                case 69:
                    elcsusztatasAMaterialMiatt = 0;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[44];
                    break;
                case 70:
                    elcsusztatasAMaterialMiatt = 8;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[VASUTIDEPOEPITES];
                    break;
                case 71:
                    elcsusztatasAMaterialMiatt = 8;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[VASUTALLOMASEPITES];
                    break;
                case 72:
                    elcsusztatasAMaterialMiatt = 8;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[SINEPITES];
                    break;
                // Codes 73 to 77 use slot 0 with meshes 77 to 81, except that code 76 reads its
                // index from jobbMag.
                case 73:
                    elcsusztatasAMaterialMiatt = 0;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[77];
                    break;
                case 74:
                    elcsusztatasAMaterialMiatt = 0;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[78];
                    break;
                case 75:
                    elcsusztatasAMaterialMiatt = 0;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[79];
                    break;
                case 76:
                    elcsusztatasAMaterialMiatt = 0;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[jobbMag];
                    break;
                case 77:
                    elcsusztatasAMaterialMiatt = 0;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[81];
                    break;
                // Codes 78 to 80 take meshes 90, 92 and 91 in that order, so codes 79 and 80 are
                // not in index order.
                case 78:
                    elcsusztatasAMaterialMiatt = 0;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[90];
                    break;
                case 79:
                    elcsusztatasAMaterialMiatt = 0;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[92];
                    break;
                case 80:
                    elcsusztatasAMaterialMiatt = 0;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[91];
                    break;
                // VASUTIHIDEPITES is the mesh index here and is also the modulus for the pump's
                // rotation in code 103, so a change to it affects both.
                case 81:
                    elcsusztatasAMaterialMiatt = 0;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[VASUTIHIDEPITES];
                    break;
                case 82:
                    elcsusztatasAMaterialMiatt = 8;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[RAKODOADD];
                    break;
                // Codes 82 to 89 mix field-valued indices (RAKODOADD for 82, REPTERADD for 83)
                // with literals. Slot 8 is used by 82, 84, 86 and 87, and slot 0 by the rest.
                case 83:
                    elcsusztatasAMaterialMiatt = 0;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[REPTERADD];
                    break;
                case 84:
                    elcsusztatasAMaterialMiatt = 8;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[119];
                    break;
                case 85:
                    elcsusztatasAMaterialMiatt = 0;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[53];
                    break;
                case 86:
                    elcsusztatasAMaterialMiatt = 8;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[54];
                    break;
                case 87:
                    elcsusztatasAMaterialMiatt = 8;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[66];
                    break;
                case 88:
                    elcsusztatasAMaterialMiatt = 0;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[114];
                    break;
                case 89:
                    elcsusztatasAMaterialMiatt = 0;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[115];
                    break;
                case 90:
                    elcsusztatasAMaterialMiatt = 4;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    // Code 90 is the only code above 63 that still uses slot 4.
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[KIKOTOADD];
                    break;
                case 91:
                    elcsusztatasAMaterialMiatt = 8;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[BACONEPITES];
                    break;
                case 92:
                    elcsusztatasAMaterialMiatt = 8;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[25];
                    break;
                case 93:
                    elcsusztatasAMaterialMiatt = 8;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[REPTEREPITES];
                    break;
                // Codes 94 to 100 use slot 0 with meshes 45 to 52, skipping 48: codes 94 to 96
                // give 45 to 47, and codes 97 to 100 give 49 to 52.
                case 94:
                    elcsusztatasAMaterialMiatt = 0;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[45];
                    break;
                case 95:
                    elcsusztatasAMaterialMiatt = 0;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[46];
                    break;
                case 96:
                    elcsusztatasAMaterialMiatt = 0;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[47];
                    break;
                case 97:
                    elcsusztatasAMaterialMiatt = 0;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[49];
                    break;
                case 98:
                    elcsusztatasAMaterialMiatt = 0;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[50];
                    break;
                case 99:
                    elcsusztatasAMaterialMiatt = 0;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[51];
                    break;
                case 100:
                    elcsusztatasAMaterialMiatt = 0;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[52];
                    break;
                case 101:
                    elcsusztatasAMaterialMiatt = 0;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[121];
                    break;
                case 102:
                    elcsusztatasAMaterialMiatt = 0;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[VASUTIALAGUTEPITES];
                    // This is the only case that reparents the tile object, so this building
                    // follows bojamozgato until a later call on this tile unparents it at the top
                    // of the method. Setting the parent keeps the world position, so the building
                    // does not jump when it is attached.
                    instatiatedEpuletekGameObject[x][y].transform.parent = bojamozgato.transform;
                    break;
                // Code 103 places a pump instead of a tile mesh. It sets no flag, so all of the
                // tile's own renderers end up disabled. The pump is picked as myPumpCount %
                // BUSZMEGALLOADD, which cycles through the first BUSZMEGALLOADD entries of
                // myPumps. So BUSZMEGALLOADD must be positive, since zero throws
                // DivideByZeroException, and no larger than myPumps.Length.
                case 103:
                    // The position is in world space. x + 0.5 - 3 centres the pump on the tile and
                    // shifts the grid by three tiles, so x = 2 and y = 4 give X = -0.5 and Z =
                    // 1.5. The height is read at map cell ((int)mapscroll.x + x, (int)mapscroll.y
                    // + y); with mapscroll (10.7, 3.2) that is heig[12][7]. The value is scaled by
                    // talajKulonbseg and lifted by 0.01.
                    myPumps[myPumpCount%BUSZMEGALLOADD].transform.position = new Vector3(x+0.5f-3+0, 0.01f+heig[(int)mapscroll.x+x ][ (int)mapscroll.y+y ]*talajKulonbseg, y+0.5f-3+0);
                    // The yaw is (epuletek at the same map cell % VASUTIHIDEPITES) * 90 degrees,
                    // because % and * share precedence and group left to right. A remainder of 2
                    // gives 180 degrees.
                    myPumps[myPumpCount%BUSZMEGALLOADD].transform.localRotation = Quaternion.Euler(0, (epuletek[(int)mapscroll.x+x][(int)mapscroll.y+y])%VASUTIHIDEPITES*90,0);
                    // The counter only advances here, so each pump tile in a pass gets the next
                    // pooled object. Once more than BUSZMEGALLOADD pump tiles have been placed,
                    // the earliest pumps are moved again. Nothing in this method resets the
                    // counter.
                    myPumpCount++;
                    break;
                // Codes 107 to 111 use slot 0. Code 107 reads HELIKOPTERADD, codes 108 to 110 give
                // meshes 28 to 30 (code n giving n - 80), and code 111 gives mesh 108.
                case 107:
                    elcsusztatasAMaterialMiatt = 0;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[HELIKOPTERADD];
                    break;
                case 108:
                    elcsusztatasAMaterialMiatt = 0;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[28];
                    break;
                case 109:
                    elcsusztatasAMaterialMiatt = 0;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[29];
                    break;
                case 110:
                    elcsusztatasAMaterialMiatt = 0;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[30];
                    break;
                case 111:
                    elcsusztatasAMaterialMiatt = 0;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[108];
                    break;
                // Codes 112 to 114 and 129 build one model from four meshes, 122 to 125, with mesh
                // 122 + k on slot k. This is the only case that uses slots 1 to 3. Slots 4 and 8
                // stay off.
                case 112:
                case 113:
                case 114:
                case 129: //iroda SZERELVENYEKKEL
                    // The extra parts sit at the base plus 1 to 3, so changing the base moves all
                    // four. The final step only updates slots 0 to 4 and 8, so a part that lands
                    // in slots 5 to 7 would not have its renderer switched by this call.
                    elcsusztatasAMaterialMiatt = 0;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[122];
                    filterTomb[elcsusztatasAMaterialMiatt + 1] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt + 1].mesh = epuletMeshTomb[123];
                    filterTomb[elcsusztatasAMaterialMiatt + 2] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt + 2].mesh = epuletMeshTomb[124];
                    filterTomb[elcsusztatasAMaterialMiatt + 3] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt + 3].mesh = epuletMeshTomb[125];
                    break;
                // Codes 115 to 128 have empty cases: they set nothing and hide the tile, just as
                // an unlisted code does.
                case 115:
                case 116:
                case 117:
                case 118:
                    break;
                case 119:
                case 120:
                case 121:
                case 122:
                case 123:
                case 124:
                    break;
                case 125:
                case 126:
                case 127:
                case 128:
                    break;
                // Codes 131 to 134 each combine two meshes, taken from 62 to 65, on slots 0 and 1.
                // Code 131 uses 64 and 65, 132 uses 64 and 63, 133 uses 65 and 62, and 134 uses 62
                // and 63.
                case 131://szeles Szeles
                    elcsusztatasAMaterialMiatt = 0;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[64];
                    filterTomb[elcsusztatasAMaterialMiatt + 1] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt + 1].mesh = epuletMeshTomb[65];
                    break;
                case 132://sian Szeles
                    elcsusztatasAMaterialMiatt = 0;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[64];
                    filterTomb[elcsusztatasAMaterialMiatt + 1] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt + 1].mesh = epuletMeshTomb[63];
                    break;
                case 133://szeles sian
                    elcsusztatasAMaterialMiatt = 0;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[65];
                    filterTomb[elcsusztatasAMaterialMiatt + 1] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt + 1].mesh = epuletMeshTomb[62];
                    break;
                case 134://sian sian
                    elcsusztatasAMaterialMiatt = 0;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[62];
                    filterTomb[elcsusztatasAMaterialMiatt + 1] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt + 1].mesh = epuletMeshTomb[63];
                    break;
                // Code 137 shows the single mesh 126 on slot 0. Codes 130, 135 and 136 never reach
                // the switch, because they were forced hidden earlier.
                case 137://4es irda
                    elcsusztatasAMaterialMiatt = 0;
                    filterTomb[elcsusztatasAMaterialMiatt] = true;
                    instatiatedEpuletekMeshFilter[x][y][elcsusztatasAMaterialMiatt].mesh = epuletMeshTomb[126];
                    break;

            }
        }
        // Every enabled value is written on each call, true or false, which is what turns off a
        // model the tile showed before. For example, code 28 leaves only flag 8 true, so slots 0
        // to 4 are disabled here and slot 8 is enabled just after.
        for (filteri = 0; filteri < 5; filteri++)
        {
            instatiatedEpuletekRenderer[x][y][filteri].enabled = filterTomb[filteri];
        }
        // Slot 8 is handled outside the loop. The field filteri is left at 5 when the loop ends.
        instatiatedEpuletekRenderer[x][y][8].enabled = filterTomb[8];
    }
}
