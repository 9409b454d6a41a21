/*
 * Rebuilds, for the scrolled map window, the vertex heights and texture coordinates of three
 * meshes held in z. It also keeps a newest-first list of clicked items, a separate favourites
 * list, and a fixed pool of on-screen labels. realMeshingLoader reads the shared map arrays heig
 * and epuletek from the scroll offset onward. It fills the reusable arrays uv1, uv2, verts, v and
 * uv, and only then assigns them to z[0], z[1] and z[2]; vertex positions and all of z[2] are
 * rebuilt only when felulrolNezzuk is false. Because kedvencValtas works on the entry that uj last
 * stored in utoljaraKattintott, uj must accept a click first, and
 * jobboldalioszlopeleme.inicializalas must run before jobboldalFrissitese fills its label pool.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Security;
using ICSharpCode.SharpZipLib.Zip; 

public partial class NewBehaviourScript : MonoBehaviour {
 
 
 


 /// <summary>
 /// Works in three passes over the window that starts at mapscroll. The first fills four UV and
 /// vertex copies per cell for z[0] and z[1], in a grid of ujsizeee cells per side. The second and
 /// third run only outside the felulrolNezzuk view and fill twelve vertices per cell for z[2], plus
 /// their UVs, in a grid of masikSizee cells per side.
 /// </summary>
 private void realMeshingLoader()
 {
   int c;
   // Clears the first RAKODOADD slots of epitettSin before rebuilding; null slots are skipped, and
   // strangeDestroy receives each slot by reference.
   for(c=0; c<RAKODOADD; c++)
     if(epitettSin[c]!= null)
        strangeDestroy(ref epitettSin[c]);

   // The scroll offset is truncated to whole cells, and every map lookup below adds it to the
   // local row i and column j.
   mapscrollx = (int) mapscroll.x;
   mapscrolly = (int) mapscroll.y;
   // Size of one quarter of the z[2] arrays: three slices of masikSizee squared cells, one slice
   // per vertex set. With masikSizee 10 this is 300.
   sizee87 = masikSizee * masikSizee * 3;

   // The felulrolNezzuk view uses its own grid size. uv1 and uv2 hold four copies of the grid, so
   // they must be exactly 4 * ujsizeee2 long, and any size change reallocates them through
   // uvBegin.
   ujsizeee = felulrolNezzuk ? sizeeFelulrol : masikSizee;
   ujsizeee2 = ujsizeee * ujsizeee;
   if(uv1 == null   ||   uv1.Length != ujsizeee2 * 4)
     uvBegin();

   // The lookup tables are built once, while the first row of segedMatrixuv2x is still empty.
   if(segedMatrixuv2x[0] == null)
     makeSegedMatrices();

    for (int i = 0; i < ujsizeee; i++) {
      for (int j = 0; j < ujsizeee; j++) {

     
      // Cells outside 0..mapsize-1 on either axis are skipped, and their array entries keep
      // whatever the previous call wrote.
      if(mapscrollx + j < mapsize &&
         i +mapscrolly < mapsize &&
         mapscrollx + j > -1 &&
         mapscrolly + i > -1 ) {
      // The cell's own height, scaled by 0.4, is used unless the 2x2 block check below picks
      // another cell.
      t = 0.4f * heig[mapscrollx + j][i + mapscrolly];
      // tmp picks one of four corner slots from the parities of j and i: 0 for even/even, 1 for an
      // odd column, 2 for an odd row, 3 for both odd. Each cell's table row holds 8 floats for uv1
      // (x and y per slot) and BUSZMEGALLOADD floats for uv2.
      int tmp = (j % 2) + (i % 2)*2;

      // Index of this cell in the first of four copies; each later copy lies ujsizeee2 further on.
      jujsizeeei = i * ujsizeee + j;
      uv1[jujsizeeei].x = segedMatrixconvertToRailRoad[mapscrollx+ j][((mapscrolly + i) * 8) + (tmp * 2)];
      uv1[jujsizeeei].y = segedMatrixconvertToRailRoad[mapscrollx + j][((mapscrolly + i) * 8) + (tmp * 2 + 1)];

        // Within a slot, the uv2 entry is chosen by two switches: +2 outside the felulrolNezzuk
        // view and +1 when kozepsoFelemasSzinfokozatKapcsolo is false. Example: tmp 3, not
        // top-down, switch false gives offset 12 + 2 + 1 = 15.
        uv2[jujsizeeei].x = segedMatrixuv2x [mapscrollx + j][((mapscrolly + i) * (BUSZMEGALLOADD)) + (tmp * 4) + (!felulrolNezzuk ? 1 : 0) * 2 + (kozepsoFelemasSzinfokozatKapcsolo ? 0 : 1)];
        uv2[jujsizeeei].y = segedMatrixuv2y [mapscrollx + j][((mapscrolly + i) * (BUSZMEGALLOADD)) + (tmp * 4) + (!felulrolNezzuk ? 1 : 0) * 2 + (kozepsoFelemasSzinfokozatKapcsolo ? 0 : 1)];
       if(!felulrolNezzuk) {
         verts[jujsizeeei].x = j;
         // Height comes from the even-aligned anchor cell of this 2x2 block (column j - j%2, row i
         // - i%2). If the anchor holds 210001 or 210002, the anchor's height is used. If it holds
         // 210000 or 210003, the height of the cell diagonally after the anchor is used. Otherwise
         // the cell's own height t applies. Example: j 5, i 4 looks at column 4, row 4.
         verts[jujsizeeei].y = (epuletek[mapscrollx + j - j % 2][mapscrolly + i - i % 2] == 210002 || epuletek[mapscrollx + j - j % 2][mapscrolly + i - i % 2] == 210001 ) ?  0.4f * heig[mapscrollx + j - j % 2][mapscrolly + i - i % 2] : ((epuletek[mapscrollx + j - j % 2][mapscrolly + i - i % 2] == 210000 || epuletek[mapscrollx + j - j % 2][mapscrolly + i - i % 2] == 210003 ) ? 0.4f * heig[mapscrollx + j - j % 2+1][mapscrolly + i - i % 2+1] : t);
         verts[jujsizeeei].z = i;
       
          }
          
        // The second copy flips the row parity, so both the corner slot and the anchor row change.
        // For even i the anchor row is i-1, and for odd i it is i itself; for example, i 4 looks
        // at row 3.
        tmp = (j % 2) + ((1 - i % 2) * 2 );
        jujsizeeei += ujsizeee2;
        uv1[jujsizeeei].x = segedMatrixconvertToRailRoad[mapscrollx + j][((mapscrolly + i) * 8) + (tmp * 2)];
        uv1[jujsizeeei].y = segedMatrixconvertToRailRoad[mapscrollx + j][((mapscrolly + i) * 8) + (tmp * 2 + 1)];
       
        uv2[jujsizeeei].x = segedMatrixuv2x [mapscrollx + j][((mapscrolly + i) * (BUSZMEGALLOADD)) + (tmp * 4) + (!felulrolNezzuk ? 1 : 0) * 2 + (kozepsoFelemasSzinfokozatKapcsolo ? 0 : 1)];
        uv2[jujsizeeei].y = segedMatrixuv2y [mapscrollx + j][((mapscrolly + i) * (BUSZMEGALLOADD)) + (tmp * 4)+ (!felulrolNezzuk ? 1 : 0) * 2 + (kozepsoFelemasSzinfokozatKapcsolo ? 0 : 1)];
       
      if(!felulrolNezzuk) {
         verts[jujsizeeei].x = j;
         verts[jujsizeeei].y = (epuletek[mapscrollx + j - j % 2][mapscrolly + i - (1 - i % 2)] == 210002 || epuletek[mapscrollx + j - j % 2][mapscrolly + i - (1 - i % 2)] == 210001) ? 0.4f * heig[mapscrollx + j - j % 2][mapscrolly + i - (1 - i % 2)] : ((epuletek[mapscrollx + j - j % 2][mapscrolly + i - (1 - i % 2)] == 210000 || epuletek[mapscrollx + j - j % 2][mapscrolly + i - (1 - i % 2)] == 210003) ? 0.4f * heig[mapscrollx + j - j % 2 + 1][mapscrolly + i - (1 - i % 2) + 1] : t);
         verts[jujsizeeei].z = i;
       
          }

        // The third copy flips the column parity instead, so for even j the anchor column is j-1.
        tmp = ((1 - j % 2)) + ((i % 2) * 2);
        jujsizeeei += ujsizeee2;
        uv1[jujsizeeei].x = segedMatrixconvertToRailRoad[mapscrollx + j][((mapscrolly + i) * 8) + (tmp * 2)];
        uv1[jujsizeeei].y = segedMatrixconvertToRailRoad[mapscrollx + j][((mapscrolly + i) * 8) + (tmp * 2 + 1)];
       
        uv2[jujsizeeei].x = segedMatrixuv2x [mapscrollx + j][((mapscrolly + i) * (BUSZMEGALLOADD)) + (tmp * 4) + (!felulrolNezzuk ? 1 : 0) * 2 + (kozepsoFelemasSzinfokozatKapcsolo ? 0 : 1)];
        uv2[jujsizeeei].y = segedMatrixuv2y [mapscrollx + j][((mapscrolly + i) * (BUSZMEGALLOADD)) + (tmp * 4) + (!felulrolNezzuk ? 1 : 0) * 2 + (kozepsoFelemasSzinfokozatKapcsolo ? 0 : 1)];
      
      if(!felulrolNezzuk) {
         verts[jujsizeeei].x = j;
         verts[jujsizeeei].y = (epuletek[mapscrollx + j - (1 - j % 2)][mapscrolly + i - i % 2] == 210002 || epuletek[mapscrollx + j - (1 - j % 2)][mapscrolly + i - i % 2] == 210001 ) ? 0.4f * heig[mapscrollx + j - (1 - j % 2)][mapscrolly + i - i % 2] : ((epuletek[mapscrollx + j - (1 - j % 2)][mapscrolly + i - i % 2] == 210000 || epuletek[mapscrollx + j - (1 - j % 2)][mapscrolly + i - i % 2] == 210003) ? 0.4f * heig[mapscrollx + j - (1 - j % 2) + 1][mapscrolly + i - i % 2+1] : t);
         verts[jujsizeeei].z = i;
       
          }

        // The fourth copy flips both parities, so together the four copies cover every combination
        // of the cell's corner slots.
        tmp = ((1 - j % 2)  ) + (((1 - i % 2)) * 2) ;
        jujsizeeei += ujsizeee2;
        uv1[jujsizeeei].x = segedMatrixconvertToRailRoad[mapscrollx + j][((mapscrolly + i) * 8) + (tmp * 2)];
        uv1[jujsizeeei].y = segedMatrixconvertToRailRoad[mapscrollx + j][((mapscrolly + i) * 8) + (tmp * 2 + 1)];
        
        uv2[jujsizeeei].x = segedMatrixuv2x [mapscrollx + j][((mapscrolly + i) * (BUSZMEGALLOADD)) + (tmp * 4) + (!felulrolNezzuk ? 1 : 0) * 2 + (kozepsoFelemasSzinfokozatKapcsolo ? 0 : 1)];
        uv2[jujsizeeei].y = segedMatrixuv2y [mapscrollx + j][((mapscrolly + i) * (BUSZMEGALLOADD)) + (tmp * 4) + (!felulrolNezzuk ? 1 : 0) * 2 + (kozepsoFelemasSzinfokozatKapcsolo ? 0 : 1)];
      
      if(!felulrolNezzuk) {
         verts[jujsizeeei].x = j;
         verts[jujsizeeei].y = (epuletek[mapscrollx + j - (1 - j % 2)][mapscrolly + i - (1 - i % 2)] == 210002 || epuletek[mapscrollx + j - (1 - j % 2)][mapscrolly + i - (1 - i % 2)] == 210001 ) ? 0.4f * heig[mapscrollx + j - (1 - j % 2)][mapscrolly + i - (1 - i % 2)] : ((epuletek[mapscrollx + j - (1 - j % 2)][mapscrolly + i - (1 - i % 2)] == 210000 || epuletek[mapscrollx + j - (1 - j % 2)][mapscrolly + i - (1 - i % 2)] == 210003) ? 0.4f * heig[mapscrollx + j - (1 - j % 2)+1][mapscrolly + i - (1 - i % 2)+1] : t);
         verts[jujsizeeei].z = i;
       
          }
      
   }
    }
   }

   // Both meshes take the same vertex array. In the felulrolNezzuk view their existing vertices
   // are kept and only the UVs are replaced.
   if(!felulrolNezzuk) {
     z[1].mesh.vertices = verts;
     z[0].mesh.vertices = verts;
   }
    
    // z[1] gets the uv1 table coordinates and z[0] the uv2 ones.
    z[1].mesh.uv = uv1;
    z[0].mesh.uv = uv2;

    // z[2] is built from masikSizee cells per side, with twelve vertices per cell. These form
    // three sets of four (q135_2/q135_7_2, q135_15/q135_15_2, sqrt8/sqrt8_2), each offset from the
    // cell origin (j, t, i).
    if(!felulrolNezzuk) {
  for (int i = 0; i < masikSizee; i++) {
      for (int j = 0; j < masikSizee; j++) {
     // Map indices are capped at 503, so cells past the far edge reuse the last row or column
     // height; for example, mapscrollx 500 and j 7 read column 503.
     var tmpi = (mapscrollx + j>503)?503: mapscrollx + j; 
     u2 = (i + mapscrolly>503)?503: i + mapscrolly; 
      t= 0.4f * heig[tmpi][u2];
   
      
      // Layout of v: four quarters of sizee87 each. Quarters 0 and 2 use the first offset of a
      // pair and quarters 1 and 3 the _2 offset, while quarters 2 and 3 are raised by famagassag.
      // Inside each quarter, slices 0, 1 and 2, masikSizee squared apart, hold the q135, q135_15
      // and sqrt8 sets.
      jmasiksizeeei = i * masikSizee + j;

      sizee87jmasiksizeeei = sizee87 + jmasiksizeeei;
      sizee87sizee87jmasiksizeeei = sizee87 + sizee87jmasiksizeeei; //1 faka felé
      sizee87sizee87sizee87jmasiksizeeei = sizee87 + sizee87sizee87jmasiksizeeei; //2 faka felé

      // masikSizeejmasiksizeeei and bbb first hold the slice starts (masikSizee squared and twice
      // that), then gain jmasiksizeeei. Example with masikSizee 10, i 1, j 2: jm is 12, so the
      // q135 set goes to 12, 312, 612, 912, the q135_15 set to 112, 412, 712, 1012, and the sqrt8
      // set to 212, 512, 812, 1112.
      masikSizeejmasiksizeeei = masikSizee * masikSizee;
      masikSizeesizee87jmasiksizeeei = masikSizeejmasiksizeeei + sizee87jmasiksizeeei;
      aaa  = masikSizeejmasiksizeeei + sizee87sizee87jmasiksizeeei;
      masikSizeesizee87sizee87sizee87jmasiksizeeei = masikSizeejmasiksizeeei + sizee87sizee87sizee87jmasiksizeeei;

      bbb = 2 * masikSizeejmasiksizeeei;
      masikSizeejmasiksizeeei += jmasiksizeeei;
      masikSizee2sizee87jmasiksizeeei = bbb + sizee87jmasiksizeeei;
      masikSizee2sizee87sizee87jmasiksizeeei = bbb + sizee87sizee87jmasiksizeeei; //1 faka felé
      masikSizee2sizee87sizee87sizee87jmasiksizeeei = bbb + sizee87sizee87sizee87jmasiksizeeei; //2 faka felé
      bbb += jmasiksizeeei;

        v[jmasiksizeeei].x = j + q135_2.x;
        v[jmasiksizeeei].y = t + q135_2.y;
        v[jmasiksizeeei].z = i + q135_2.z;

        v[sizee87jmasiksizeeei].x = j + q135_7_2.x;
        v[sizee87jmasiksizeeei].y = t + q135_7_2.y;
        v[sizee87jmasiksizeeei].z = i + q135_7_2.z;
        
        v[sizee87sizee87jmasiksizeeei].x = j + q135_2.x;
        // Raised copy of the same corner, lifted by famagassag above the ground height t.
        v[sizee87sizee87jmasiksizeeei].y = famagassag + t + q135_2.y; 

       
        v[sizee87sizee87jmasiksizeeei].z = i + q135_2.z;
        
        v[sizee87sizee87sizee87jmasiksizeeei].x = j + q135_7_2.x;
        v[sizee87sizee87sizee87jmasiksizeeei].y = famagassag + t + q135_7_2.y;  

       
        v[sizee87sizee87sizee87jmasiksizeeei].z = i + q135_7_2.z;
        
        v[masikSizeejmasiksizeeei].x = j + q135_15.x;
        v[masikSizeejmasiksizeeei].y = t + q135_15.y;
        v[masikSizeejmasiksizeeei].z = i + q135_15.z;

        v[masikSizeesizee87jmasiksizeeei].x = j + q135_15_2.x;
        v[masikSizeesizee87jmasiksizeeei].y = t + q135_15_2.y;
        v[masikSizeesizee87jmasiksizeeei].z = i + q135_15_2.z;

        v[aaa].x = j + q135_15.x;
        v[aaa].y = famagassag + t + q135_15.y;
        v[aaa].z = i + q135_15.z;

        v[masikSizeesizee87sizee87sizee87jmasiksizeeei].x = j + q135_15_2.x;
        v[masikSizeesizee87sizee87sizee87jmasiksizeeei].y = famagassag + t + q135_15_2.y;
        v[masikSizeesizee87sizee87sizee87jmasiksizeeei].z = i + q135_15_2.z;

        v[bbb].x = j + sqrt8.x;
        v[bbb].y = t + sqrt8.y;
        v[bbb].z = i + sqrt8.z;
        
        v[masikSizee2sizee87jmasiksizeeei].x = j + sqrt8_2.x;
        v[masikSizee2sizee87jmasiksizeeei].y = t + sqrt8_2.y;
        v[masikSizee2sizee87jmasiksizeeei].z = i + sqrt8_2.z;

        v[masikSizee2sizee87sizee87jmasiksizeeei].x = j + sqrt8.x;
        v[masikSizee2sizee87sizee87jmasiksizeeei].y = famagassag + t + sqrt8.y;
        v[masikSizee2sizee87sizee87jmasiksizeeei].z = i + sqrt8.z;

        v[masikSizee2sizee87sizee87sizee87jmasiksizeeei].x = j + sqrt8_2.x;
        v[masikSizee2sizee87sizee87sizee87jmasiksizeeei].y = famagassag + t + sqrt8_2.y;
        v[masikSizee2sizee87sizee87sizee87jmasiksizeeei].z = i + sqrt8_2.z;
      }
    }

// v must hold 12 * masikSizee squared entries, that is, four quarters of sizee87.
z[2].mesh.vertices = v;
        //uv her


    for (int i = 0; i < masikSizee; i++) {
      for (int j = 0; j < masikSizee; j++) {
        var tmpi = mapscrollx + j;
        u2 = i + mapscrolly;

        // Only codes from 2000000 to 2999999 carry textures. Each such code is split into three
        // values below gyarSzam, one per vertex set: ui from the code divided by 10000, ui2 from
        // the code divided by gyarSzam, and ui3 from the code itself. Any other code gives zero
        // for all three.
        if (epuletek[tmpi][u2] >= 2000000 && epuletek[tmpi][u2] <= 2999999 ) {
          ui      = (epuletek[tmpi][u2 ] / (10000)) % gyarSzam;
          ui2     = (epuletek[tmpi][u2 ] / (gyarSzam)) % gyarSzam;
          ui3     = (epuletek[tmpi][u2 ] / 1) % gyarSzam;
        }
        else
          ui = ui2 = ui3 =0;
        
        // Zero means no texture, and the four corners get a square only 0.0001 wide at the atlas
        // origin. A nonzero value is made zero-based and picks a tile in an atlas of 10 columns,
        // each 0.1 wide, with rows 0.4 apart. Ground corners sit at the tile's v and raised
        // corners 0.2 higher. Example: ui 13 becomes 12, which is column 2, row 1, so u runs
        // 0.2..0.3 and v 0.4..0.6.
        if(ui == 0) {
          // The 0 * sizee term is zero, so this is slice 0 (the q135 set) at i * masikSizee + j.
          // The four writes reach the same cell in each sizee87 quarter, matching the vertex
          // layout.
          uv[(0 * sizee + i)*masikSizee + j].x = 0.0f;
          uv[(0 * sizee + i)*masikSizee + j].y = 0.0f;
          uv[sizee87 + (0 * sizee + i)*masikSizee + j].x = 0.0001f;
          uv[sizee87 + (0 * sizee + i)*masikSizee + j].y = 0.0f;
          uv[sizee87 + sizee87 + (0 * sizee + i)*masikSizee + j].x = 0.0f;
          uv[sizee87 + sizee87 + (0 * sizee + i)*masikSizee + j].y = 0.0001f;
          uv[sizee87 + sizee87 + sizee87 + (0 * sizee + i)*masikSizee + j].x = 0.0001f;
          uv[sizee87 + sizee87 + sizee87 + (0 * sizee + i)*masikSizee + j].y = 0.0001f;
        } else {
            ui--;
          uv[(0 * sizee + i)*masikSizee + j].x = 0.1f * (ui % 10) ;
          uv[(0 * sizee + i)*masikSizee + j].y = 0.4f * ((int)(ui / 10));
          uv[sizee87 + (0 * sizee + i)*masikSizee + j].x =  0.1f * (ui % 10) + 0.1f;
          uv[sizee87 + (0 * sizee + i)*masikSizee + j].y = 0.4f * ((int)(ui / 10));
          uv[sizee87 + sizee87 + (0 * sizee + i)*masikSizee + j].x = 0.1f * (ui % 10);
          uv[sizee87 + sizee87 + (0 * sizee + i)*masikSizee + j].y =  0.4f * ((int)(ui / 10)) + 0.2f;
          uv[sizee87 + sizee87 + sizee87 + (0 * sizee + i)*masikSizee + j].x = 0.1f * (ui % 10) + 0.1f;
          uv[sizee87 + sizee87 + sizee87 + (0 * sizee + i)*masikSizee + j].y = 0.4f * ((int)(ui / 10)) + 0.2f;
        }

        // ui2 textures slice 1, the q135_15 set, which starts masikSizee squared entries in.
        if(ui2 == 0) {
          uv[(1 * masikSizee + i)*masikSizee + j].x = 0.0f;
          uv[(1 * masikSizee + i)*masikSizee + j].y = 0.0f;
          uv[sizee87 + (1 * masikSizee + i)*masikSizee + j].x = 0.0001f;
          uv[sizee87 + (1 * masikSizee + i)*masikSizee + j].y = 0.0f;
          uv[sizee87 + sizee87 + (1 * masikSizee + i)*masikSizee + j].x = 0.0f;
          uv[sizee87 + sizee87 + (1 * masikSizee + i)*masikSizee + j].y = 0.0001f;
          uv[sizee87 + sizee87 + sizee87 + (1 * masikSizee + i)*masikSizee + j].x = 0.0001f;
          uv[sizee87 + sizee87 + sizee87 + (1 * masikSizee + i)*masikSizee + j].y = 0.0001f;        
        }else {
          ui2--;
          uv[(1 * masikSizee + i)*masikSizee + j].x = 0.1f * (ui2 % 10);
          uv[(1 * masikSizee + i)*masikSizee + j].y = 0.4f * ((int)(ui2 / 10));
          uv[sizee87 + (1 * masikSizee + i)*masikSizee + j].x =  0.1f * (ui2 % 10) + 0.1f;
          uv[sizee87 + (1 * masikSizee + i)*masikSizee + j].y = 0.4f * ((int)(ui2 / 10));
          uv[sizee87 + sizee87 + (1 * masikSizee + i)*masikSizee + j].x = 0.1f * (ui2 % 10);
          uv[sizee87 + sizee87 + (1 * masikSizee + i)*masikSizee + j].y =  0.4f * ((int)(ui2 / 10)) + 0.2f;
          uv[sizee87 + sizee87 + sizee87 + (1 * masikSizee + i)*masikSizee + j].x = 0.1f * (ui2 % 10) + 0.1f;
          uv[sizee87 + sizee87 + sizee87 + (1 * masikSizee + i)*masikSizee + j].y = 0.4f * ((int)(ui2 / 10)) + 0.2f;
        }

        // ui3 textures slice 2, the sqrt8 set, which starts twice masikSizee squared entries in.
        if(ui3 == 0) {
          uv[(2 * masikSizee + i)*masikSizee + j].x = 0.0f;
          uv[(2 * masikSizee + i)*masikSizee + j].y = 0.0f;
          uv[sizee87 + (2 * masikSizee + i)*masikSizee + j].x = 0.0001f;
          uv[sizee87 + (2 * masikSizee + i)*masikSizee + j].y = 0.0f;
          uv[sizee87 + sizee87 + (2 * masikSizee + i)*masikSizee + j].x = 0.0f;
          uv[sizee87 + sizee87 + (2 * masikSizee + i)*masikSizee + j].y = 0.0001f;
          uv[sizee87 + sizee87 + sizee87 + (2 * masikSizee + i)*masikSizee + j].x = 0.0001f;
          uv[sizee87 + sizee87 + sizee87 + (2 * masikSizee + i)*masikSizee + j].y = 0.0001f;
        }else {
          ui3--;
          uv[(2 * masikSizee + i)*masikSizee + j].x = 0.1f * (ui3 % 10) ;
          uv[(2 * masikSizee + i)*masikSizee + j].y = 0.4f * ((int)(ui3 / 10));
          uv[sizee87 + (2 * masikSizee + i)*masikSizee + j].x =  0.1f * (ui3 % 10) + 0.1f;
          uv[sizee87 + (2 * masikSizee + i)*masikSizee + j].y = 0.4f * ((int)(ui3 / 10));
          uv[sizee87 + sizee87 + (2 * masikSizee + i)*masikSizee + j].x = 0.1f * (ui3 % 10);
          uv[sizee87 + sizee87 + (2 * masikSizee + i)*masikSizee + j].y =  0.4f * ((int)(ui3 / 10)) + 0.2f;
          uv[sizee87 + sizee87 + sizee87 + (2 * masikSizee + i)*masikSizee + j].x = 0.1f * (ui3 % 10) + 0.1f;
          uv[sizee87 + sizee87 + sizee87 + (2 * masikSizee + i)*masikSizee + j].y = 0.4f * ((int)(ui3 / 10)) + 0.2f;
        }
      }
    }
   
    z[2].mesh.uv = uv;
    }

  }

  /////////////////////////////////////////////////////////////



  private struct intVector3 {
    /// <summary>
    /// Packs three nonnegative ints into one as z + gyarSzam*y + 100000*x. z() takes the value
    /// modulo gyarSzam, so z must lie below gyarSzam. x() takes the integer quotient by 100000, so
    /// z + gyarSzam*y must stay below 100000 for x to come back intact.
    /// </summary>
    private int xyz; 
    
    public  intVector3 ( int _x, int _y, int _z)
    {
      xyz = _z + gyarSzam * _y + 100000 * _x;
      

    }

    public int x(){
      return xyz /   100000;
    }

    /// <summary>
    /// Strips z by dividing by gyarSzam, then wraps the rest by maxJelzoSzam.
    /// </summary>
    public int y(){
      return (xyz / (gyarSzam))%maxJelzoSzam;
    }

    public int z(){
      return (xyz / 1) % gyarSzam ;
    }

    public void set(int _x, int _y, int _z)
    {
      xyz = _z + gyarSzam * _y + 100000 * _x;
      

    }
    
  };

///////////////////////////////////////////////////////////////
  public class jobboldaliElem {
   public bool kedvenc;
  public int tipus; //6 garázs, 1 állomás, 2 állomás 3, 6 garázs, ÚT 7, villamos 101 102
  public int sorszam;

   /// <summary>
   /// Records a click as the newest entry. For types 6, 1, 2, VASUTIHIDEPITES and RAKODOADD,
   /// nothing happens when allomaspok holds null at that index, and utoljaraKattintott keeps its
   /// old value. Entries are identified by the pair tipus and sorszam. An existing entry with the
   /// same pair is removed and its kedvenc flag passed on, and the new entry is inserted at index
   /// 0, so the list stays newest first.
   /// </summary>
   public static void uj(int _tipus, int _sorszam) {
        if(_tipus == 6 || _tipus == 1 || _tipus == 2  || _tipus == VASUTIHIDEPITES || _tipus == RAKODOADD)
          if(allomaspok[_sorszam] == null)
            return;

    if(jobboldaliElemek == null)
      jobboldaliElemek = new List<jobboldaliElem>();

     jobboldaliElem j = new jobboldaliElem();
     utoljaraKattintott = j;
     j.tipus = _tipus;
     j.sorszam = _sorszam;
      for(int i=0; i < jobboldaliElemek.Count; i++){
      if(j.tipus == jobboldaliElemek[i].tipus && j.sorszam == jobboldaliElemek[i].sorszam){
      j.kedvenc = jobboldaliElemek[i].kedvenc;
      jobboldaliElemek.RemoveAt(i);
      }
    }
      jobboldaliElemek.Insert(0,j);
     // Both values are reset on every accepted click.
     jobbOldalEltolas = 48f;
      jobbOldalLokes = 1;
    } 


    /// <summary>
    /// Toggles the favourite mark of utoljaraKattintott, so uj must have accepted at least one
    /// click first. The flag is also changed on every entry in jobboldaliElemek with the same tipus
    /// and sorszam.
    /// </summary>
    public static void kedvencValtas() {
      jobboldaliElem j = utoljaraKattintott;
      if(j.kedvenc) { //ha kedvenc volt akkor ki kell venni a kedvencek közül és nem kedvencé kell tenni a kirajzolt listában
        utoljaraKattintott.kedvenc = false;
        for(int i=0; i < jobboldaliElemek.Count; i++){
          if(j.tipus == jobboldaliElemek[i].tipus && j.sorszam == jobboldaliElemek[i].sorszam){
          jobboldaliElemek[i].kedvenc = false;

          }
        }

        // Unmarking also drops entries with the same pair from jobboldaliKedvencElemek.
        for(int i=0; i < jobboldaliKedvencElemek.Count; i++){
          if(j.tipus == jobboldaliKedvencElemek[i].tipus && j.sorszam == jobboldaliKedvencElemek[i].sorszam){
            jobboldaliKedvencElemek.RemoveAt(i);
          }
        }
        




      }
      else { // nem volt kedvenc akkor kedvencé kell tenni és belerakni a kedvencek közé. és a kirajzolt listában is kedvencé kell tenni
        utoljaraKattintott.kedvenc = true;
        for(int i=0; i < jobboldaliElemek.Count; i++){
      if(j.tipus == jobboldaliElemek[i].tipus && j.sorszam == jobboldaliElemek[i].sorszam){
      jobboldaliElemek[i].kedvenc = true;
      }
    }
    // Each favourite is a new object with the same pair, inserted at index 0. Entries in
    // jobboldaliKedvencElemek are therefore separate from the recent list's entries, and the
    // newest favourite comes first.
    jobboldaliElem j2 = new jobboldaliElem();
     j2.tipus = j.tipus;
     j2.sorszam = j.sorszam;
    j2.kedvenc = true;
    if(jobboldaliKedvencElemek == null)
      jobboldaliKedvencElemek = new List<jobboldaliElem>();

    jobboldaliKedvencElemek.Insert(0,j2);
      }
    }
  }

  private struct myVector2 {
    public float x,y;
    
    public  myVector2 ( float _x, float _y)
    {
      x=_x;
      y=_y;
    }
    public void set(float _x, float _y)
    {
      x=_x;
      y=_y;
    }
    
  };
  /// <summary>
  /// Packs two ints as 10000*_x + _y. x() returns the remainder modulo 10000, which is the _y
  /// argument, and y() returns the quotient, which is the _x argument. This holds only for
  /// nonnegative values with _y below 10000. Example: new szamPar(3, 42) stores 30042, so x() gives
  /// 42 and y() gives 3.
  /// </summary>
  public struct szamPar {
    private int  xy;
    
    public  szamPar (int _x, int _y)
    {
      xy=10000*_x + _y;
    }
    public int x() {
    return xy % 10000;
    }
    public int y() {
      return (xy / 10000);
    }
    public void set(int _x, int _y)
    {
      xy=10000*_x + _y;
    }
    
  };


  public class jobboldalioszlopeleme { //bal oldali 2chid-es objekt
    public string nev;      
    public Vector2 position;  
    public int tipus; // 1 af.allomas 2 z.allomas
    public static GameObject[] feliratok; 

    public  jobboldalioszlopeleme () {    
    }
    /// <summary>
    /// Builds BUSZMEGALLOADD hidden objects in pairs: the even index carries a GUIText offset by
    /// (10, -5) pixels, and the odd one a GUITexture showing t. Must run before
    /// jobboldalFrissitese, which reads feliratok.
    /// </summary>
    public static void inicializalas(Texture t) {
      feliratok = new GameObject[BUSZMEGALLOADD];
      for(int i=0; i<BUSZMEGALLOADD/2; i++) {//8szor fut le
        
        feliratok[2*i] = new GameObject();
        feliratok[2*i].AddComponent<GUIText>();
        feliratok[2*i].GetComponent<GUIText>().enabled = false;

        feliratok[2*i].GetComponent<GUIText>().pixelOffset = new Vector2(10,-5);
        
        feliratok[2*i+1] = new GameObject();
        feliratok[2*i+1].AddComponent<GUITexture>();
        feliratok[2*i+1].GetComponent<GUITexture>().texture = t;
        feliratok[2*i+1].GetComponent<GUITexture>().enabled = false;
        // The inset is 100 * GUIszorzo pixels square, hanging down from the anchor. The zero x and
        // y scale keeps the texture at the inset size alone rather than scaling it with the
        // screen.
        feliratok[2*i+1].GetComponent<GUITexture>().pixelInset = new Rect(0, -100 * GUIszorzo, 100 * GUIszorzo, 100 * GUIszorzo);
        feliratok[2*i+1].transform.localScale = new Vector3(0, 0, 1);
          
      }
      

      
    }

    /// <summary>
    /// Keeps only the x and z of the given position, as a flat map point.
    /// </summary>
    public static jobboldalioszlopeleme create(string _nev, Vector3 _pos, int tipus){
      jobboldalioszlopeleme a = new jobboldalioszlopeleme() ;
      a.tipus = tipus;
      a.nev=_nev; a.position = new Vector2(_pos.x, _pos.z);
      return a;
    }

    /// <summary>
    /// Shows the last l names of kirajzJobboldalra, where l is at most half the label pool.
    /// Example: with BUSZMEGALLOADD 16 and kirajzJobboldalraDB 10, l is 8 and entries 2..9 are
    /// shown.
    /// </summary>
    public static void jobboldalFrissitese() {
      int l = Mathf.Min(BUSZMEGALLOADD/2, kirajzJobboldalraDB);

      for(int i=0; i<l; i++) {
        feliratok[2*i].GetComponent<GUIText>().enabled = true;
        feliratok[2*i].GetComponent<GUIText>().text = kirajzJobboldalra[kirajzJobboldalraDB-l+i].nev;
        // The texture half of each pair stays hidden here; only text is shown.
        feliratok[2*i+1].GetComponent<GUITexture>().enabled = false;
      }
      
      for(int i=0; i<l; i++) {
          // Slot i is placed at height 1 - 0.13020833*(l-i-1), so the last array entry sits at the
          // top (1) and each earlier one a step lower; with l 8 the first slot lands near 0.089.
          // Text uses depth 6 and the image 5, so the text is drawn over the image.
          feliratok[2*i].transform.position = new Vector3(0.9f + 0 * 0.02f, 1 - 0.13020833f * (float)(l-i-1), 6); //feliratok szöveg pozi 
          feliratok[2*i+1].transform.position = new Vector3(0.9f + 0 * 0.02f, 1 - 0.13020833f * (float)(l-i-1), 5);  //feliratok csak kép pozi
     }
   }
  };
};
