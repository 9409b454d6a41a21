/*
 * Places rail station pieces, water structures, rail signals and rail depots on the tile grids
 * held by this class. Each builder first validates every tile of its footprint with
 * lehetIdeIlyetEpiteni, passing a shared ok flag, and writes only if the flag or the returned
 * result stays good. Owner 1 uses the egeszEpitesJo field, hibaKod, the undo buffers, vasarolIlyet
 * charging, a jobboldaliElem entry and the hangotIde sound, while other owners check into a local
 * flag without error codes. Every write locks the tile's four corner points and updates epuletek,
 * talajok, sinek and kieEzASzarItt. Each tile is then queued for the minimap, and one APPLY call
 * flushes the queue.
 */
using System;
using VelroVex;
using UnityEngine;

public partial class NewBehaviourScript : MonoBehaviour
{
  /// <summary>
  /// Builds or extends a rail station covering (xKul+1) by (yKul+1) tiles from epitesKezdete,
  /// stepping by aplus and bplus so the block can grow either way along each axis. Returns the new
  /// station index, or -1 on failure and also when the piece joins an existing station, since rrr
  /// is only set when a station is created.
  /// </summary>
  public int vasutallomasMake(int tulajdonjog, Vector2 epitesKezdete, float xKul, float yKul,
      int kivalaszottAlmenupont, int mitValasztottAJatekos = 12, int aplus = 1, int bplus = 1)
  {

    // Owner 1 needs a free station slot up front; other owners are checked for a free slot after
    // the scan, only when no existing station is joined.
    if (ujAllomasSorszama() == -1 && tulajdonjog == 1)
    {
      hibaKod = 40;
      return -1;
    }
    int rrr = -1;
    bool egeszEpitesJo_ = true;
    if (tulajdonjog == 1)
    {
      // Starts from !wasWelvazoEvent and alsoIkonFolottVan at the mouse position; the checks in
      // this method only ever set it to false.
      egeszEpitesJo = !wasWelvazoEvent && alsoIkonFolottVan(NewBehaviourScript.MOUSEPOSITION);
    }

    // Capped at 8 so a side spans at most 9 tiles; xKul 12 becomes 8, giving 9 tiles.
    if (xKul > 8)
      xKul = 8;
    if (yKul > 8)
      yKul = 8;

    int kell = -1;
    int x;

    // Scans the footprint plus a one-tile ring (x from -1 to xKul+1) for station tiles, whose
    // epuletek value lies in 10000..19999; their talajok value minus one is the index of the
    // station they belong to.
    for (x = -1; x < xKul + 2; x++)
      for (int y = -1; y < yKul + 2; y++)
        if (epuletek[(int)epitesKezdete.x + x * aplus][(int)epitesKezdete.y + y * bplus] / 10000 == 1)
        {
          // The first station found becomes kell; touching a second, different station fails the
          // build, with hibaKod 32 for owner 1.
          if (kell > -1 && kell != talajok[(int)epitesKezdete.x + x * aplus][(int)epitesKezdete.y + y * bplus] - 1)
          {
            if (tulajdonjog == 1)
            {
              egeszEpitesJo = false;
              hibaKod = 32;
            }
            else
              egeszEpitesJo_ = false;
          }
          else
            kell = talajok[(int)epitesKezdete.x + x * aplus][(int)epitesKezdete.y + y * bplus] - 1;
        }
    // Stays zero when no station is joined, so it passes the size limit below.
    Vector2 meret = new Vector2(0, 0);
    if (kell > -1)
    {
      // MIN and Mz start high and MAxu and Mzu at zero, so the first matching tile sets all four
      // bounds.
      int MIN = 1000000, Mz = 1000000, MAxu = 0, Mzu = 0;
      // Walks the joined station's stored meret plus a one-tile margin around its position,
      // keeping only tiles tagged with this station, to find its actual bounding box.
      for (x = (int)-allomaspok[kell].meret.x - 1; x < allomaspok[kell].meret.x + 2; x++)
        for (int y = (int)-allomaspok[kell].meret.y - 1; y < allomaspok[kell].meret.y + 2; y++)
          if (talajok[(int)allomaspok[kell].position.x + x][(int)allomaspok[kell].position.z + y] - 1 == kell
           && epuletek[(int)allomaspok[kell].position.x + x][(int)allomaspok[kell].position.z + y] / 10000 == 1)
          {
            if ((int)allomaspok[kell].position.x + x < MIN)
              MIN = (int)allomaspok[kell].position.x + x;
            if ((int)allomaspok[kell].position.x + x > MAxu)
              MAxu = (int)allomaspok[kell].position.x + x;
            if ((int)allomaspok[kell].position.z + y < Mz)
              Mz = (int)allomaspok[kell].position.z + y;
            if ((int)allomaspok[kell].position.z + y > Mzu)
              Mzu = (int)allomaspok[kell].position.z + y;
          }
      // Merges that box with the new footprint's start and far corner and measures the union;
      // station tiles at x 10..12 plus a piece starting at x 13 with xKul 2 and aplus 1 give
      // max(12,13,15) - min(10,13,15) + 1 = 6.
      meret = new Vector2(Mathf.Max(new float[] { MAxu, epitesKezdete.x, epitesKezdete.x + xKul * aplus }) -
        Mathf.Min(new float[] { MIN, epitesKezdete.x, epitesKezdete.x + xKul * aplus }) + 1,
      Mathf.Max(new float[] { Mzu, epitesKezdete.y, epitesKezdete.y + yKul * bplus }) -
        Mathf.Min(new float[] { Mz, epitesKezdete.y, epitesKezdete.y + yKul * bplus }) + 1);
    }

    if (tulajdonjog == 1)
    {
      // A merged station wider than 9 tiles on either axis is rejected with hibaKod 48.
      if (meret.x > 9 || meret.y > 9)
      {
        hibaKod = 48;
        egeszEpitesJo = false;
      }
      // The joined station must belong to the builder, judged by the owner of its position tile;
      // otherwise hibaKod 1.
      if (kell != -1)
        if (kieEzASzarItt[(int)allomaspok[kell].position.x][(int)allomaspok[kell].position.z] != tulajdonjog)
        {
          hibaKod = 1;
          egeszEpitesJo = false;
        }
      // hibaKod is cleared only while everything still passes, so an earlier error code survives
      // into the per-tile checks.
      if (egeszEpitesJo)
        hibaKod = -1;

      // Each footprint tile is checked with the shared flag by ref, so any single tile can fail
      // the whole station. The value passed is 10000 plus the facing (kivalaszottAlmenupont+2)%4,
      // and the last argument is the tile count.
      for (int icky = 0; icky < xKul + 1; icky++)
        for (int icky2 = 0; icky2 < yKul + 1; icky2++)
          lehetIdeIlyetEpiteni(true, ref egeszEpitesJo, 2,
            (int)epitesKezdete.x, (int)epitesKezdete.y,
            (int)(epitesKezdete.x + icky * aplus),
            (int)(epitesKezdete.y + icky2 * bplus), 10000 + (kivalaszottAlmenupont + 2) % 4, mitValasztottAJatekos, tulajdonjog > 1, (xKul + 1) * (yKul + 1));
    }
    else
    {
      // Same limits as above, but failures only clear the local flag and leave hibaKod alone.
      if (meret.x > 9 || meret.y > 9)
        egeszEpitesJo_ = false;
      if (kell == -1 && ujAllomasSorszama() == -1)
        egeszEpitesJo_ = false;
      if (kell != -1)
        if (kieEzASzarItt[(int)allomaspok[kell].position.x][(int)allomaspok[kell].position.z] != tulajdonjog)
          egeszEpitesJo_ = false;
      for (int icky = 0; icky < xKul + 1; icky++)
        for (int icky2 = 0; icky2 < yKul + 1; icky2++)
          lehetIdeIlyetEpiteni(false, ref egeszEpitesJo_, 2, 0, 0, (int)(epitesKezdete.x + icky * aplus), (int)(epitesKezdete.y + icky2 * bplus),
              10000 + (kivalaszottAlmenupont + 2) % 4, mitValasztottAJatekos, tulajdonjog > 1, (xKul + 1) * (yKul + 1));
    }
    // Owner 1 starts a fresh undo record, so it holds exactly this station's tiles.
    if (tulajdonjog == 1 && egeszEpitesJo)
    {
      visszavonasHossza = 0;
      visszavonandopenz = 0;
    }
    if (tulajdonjog == 1 && egeszEpitesJo || tulajdonjog != 1 && egeszEpitesJo_ != false)
    {
      // Writes visit tiles in the same order as the checks: fgh steps along x by aplus, bnm along
      // y by bplus.
      for (int fgh = 0; fgh < xKul + 1; fgh++)
        for (int bnm = 0; bnm < yKul + 1; bnm++)
        {
          if (tulajdonjog == 1)
          {
            // Each tile is charged separately. Its previous epuletek, sinek, owner, talajok and
            // heig values are saved before any of them is overwritten below.
            vasarolIlyet(1, mitValasztottAJatekos, 1, (int)epitesKezdete.x + fgh * aplus, (int)epitesKezdete.y + bnm * bplus);
            visszavonashozKoordinatak[visszavonasHossza] =
                new Vector2((int)epitesKezdete.x + fgh * aplus, (int)epitesKezdete.y + bnm * bplus);
            visszavonashozEpuletek[visszavonasHossza] = epuletek[(int)epitesKezdete.x + fgh * aplus][(int)epitesKezdete.y + bnm * bplus];
            visszavonashozSinek[visszavonasHossza] = sinek[(int)epitesKezdete.x + fgh * aplus][(int)epitesKezdete.y + bnm * bplus];
            visszavonashozKieEzASzarItt[visszavonasHossza] = kieEzASzarItt[(int)epitesKezdete.x + fgh * aplus][(int)epitesKezdete.y + bnm * bplus];
            visszavonashozTalajok[visszavonasHossza] = talajok[(int)epitesKezdete.x + fgh * aplus][(int)epitesKezdete.y + bnm * bplus];
            visszavonashozMagassag[visszavonasHossza] = heig[(int)epitesKezdete.x + fgh * aplus][(int)epitesKezdete.y + bnm * bplus];


            visszavonasHossza++;
          }

          // Locks the tile's four corner points; the arrays are indexed one past the tile, so they
          // need an extra row and column.
          eztACsucsotNemValtoztathatjuk[(int)epitesKezdete.x + fgh * aplus][(int)epitesKezdete.y + bnm * bplus] = true;
          eztACsucsotNemValtoztathatjuk[(int)epitesKezdete.x + fgh * aplus + 1][(int)epitesKezdete.y + bnm * bplus] = true;
          eztACsucsotNemValtoztathatjuk[(int)epitesKezdete.x + fgh * aplus][(int)epitesKezdete.y + bnm * bplus + 1] = true;
          eztACsucsotNemValtoztathatjuk[(int)epitesKezdete.x + fgh * aplus + 1][(int)epitesKezdete.y + bnm * bplus + 1] = true;
          // Ownership merge: an unowned tile (0) takes the builder, 2 stays 2, a tile already held
          // by the builder keeps it, and any other owner becomes gyarSzam.
          kieEzASzarItt[(int)epitesKezdete.x + fgh * aplus][(int)epitesKezdete.y + bnm * bplus] =
            kieEzASzarItt[(int)epitesKezdete.x + fgh * aplus][(int)epitesKezdete.y + bnm * bplus] == 0 ? (short)tulajdonjog :
            kieEzASzarItt[(int)epitesKezdete.x + fgh * aplus][(int)epitesKezdete.y + bnm * bplus] != 2 ?
            (short)(kieEzASzarItt[(int)epitesKezdete.x + fgh * aplus][(int)epitesKezdete.y + bnm * bplus] == tulajdonjog ? tulajdonjog : gyarSzam) : (short)2;
          // The track value depends only on whether the submenu choice is 0.
          sinek[(int)epitesKezdete.x + fgh * aplus][(int)epitesKezdete.y + bnm * bplus] =
            kivalaszottAlmenupont != 0 ? 100000 : 10000;
          // Read on every tile before the station exists; tiles are tagged with the index plus
          // one, the encoding that the neighbour scan undoes with -1.
          var ttt = ujAllomasSorszama();
          // With choice 1 and a single row (yKul 0), the middle tile fgh == xKul/2 gets
          // BACONEPITES when the row has at least 3 tiles and RAKODOADD otherwise, and the rest
          // get 28; xKul 4 puts BACONEPITES at fgh 2. In deeper blocks the first and last rows bnm
          // get 36 and 32, swapped when bplus is negative, and inner rows get 40.
          if (kivalaszottAlmenupont == 1)
          {
            epuletek[(int)epitesKezdete.x + fgh * aplus][(int)epitesKezdete.y + bnm * bplus] = (Math.Abs(yKul) == 0 ?
                (fgh == (int)xKul / 2 ? (xKul >= 2 ? BACONEPITES : RAKODOADD) : 28) :
                (bnm == 0 ? (bplus > 0 ? 36 : 32) : (bnm == yKul ? (bplus > 0 ? 32 : 36) : 40))) + 10000 + (kivalaszottAlmenupont + 2) % 4;
            talajok[(int)epitesKezdete.x + fgh * aplus][(int)epitesKezdete.y + bnm * bplus] =
              (short)(kell > -1 ? kell + 1 : ttt + 1);
          }
          else
          {
            // Mirror of the branch above with the axes swapped: xKul 0 picks the middle by bnm,
            // otherwise the first and last columns fgh get 36 or 32 by the sign of aplus.
            epuletek[(int)epitesKezdete.x + fgh * aplus][(int)epitesKezdete.y + bnm * bplus] = (Math.Abs(xKul) == 0 ?
                (bnm == (int)yKul / 2 ? (yKul >= 2 ? BACONEPITES : RAKODOADD) : 28) :
                (fgh == 0 ? (aplus > 0 ? 36 : 32) : (fgh == xKul ? (aplus > 0 ? 32 : 36) : 40))) + 10000 + (kivalaszottAlmenupont + 2) % 4;
            talajok[(int)epitesKezdete.x + fgh * aplus][(int)epitesKezdete.y + bnm * bplus] =
             (short)(kell > -1 ? kell + 1 : ttt + 1);
          }
          // Queues the tile for the minimap; the APPLY call after the loop refreshes it once.
          GenerateLevel.ittValtoztatottValamitAJatekosEsEzertModositaniKellAMinimapet
            (new Vector2((int)epitesKezdete.x + fgh * aplus, (int)epitesKezdete.y + bnm * bplus), false, true);

        }
      GenerateLevel.ittValtoztatottValamitAJatekosEsEzertModositaniKellAMinimapetAPPLY();

      if (tulajdonjog == 1 && egeszEpitesJo || tulajdonjog != 1 && egeszEpitesJo_ != false)
      {
        // A new station is created only if a slot is still free, and the tiles are already written
        // by this point.
        if (ujAllomasSorszama() > -1)
        {
          if (kell == -1)
          {
            rrr = ujAllomasSorszama();
            // A type 0 station at the footprint start, with the grid x and y mapped to the x and z
            // of the Vector3.
            allomaspok[rrr] = VelroVex.Station.create(new Vector3(epitesKezdete.x, 0, epitesKezdete.y), 0);

            allomaspok[rrr].hanyadikVagyokAStationTombben = rrr;
            allomaspok[rrr].meret = new Vector2(xKul + 1, yKul + 1);
            // maximumOfAllomasok grows only when the slot taken is the top one, so reusing a lower
            // slot leaves it unchanged.
            if (rrr == maximumOfAllomasok)
              maximumOfAllomasok++;
          }
          else
          {
            // Extending keeps the station's position, replaces its size with the merged box, then
            // runs vasutAllomasHozzaEpitFindFactories on each added tile.
            allomaspok[kell].meret = meret;
            for (int icky = 0; icky < xKul + 1; icky++)
              for (int icky2 = 0; icky2 < yKul + 1; icky2++)
                allomaspok[kell].vasutAllomasHozzaEpitFindFactories((int)epitesKezdete.x + icky * aplus, (int)epitesKezdete.y + icky2 * bplus);
          }
          if (tutorialbanVagyunk)
            tutorialLephet = true;
        }
      }
      // The sidebar entry and sound come only with a newly created station for owner 1.
      if (
        rrr > -1 &&
            tulajdonjog == 1)
      {
        NewBehaviourScript.jobboldaliElem.uj(RAKODOADD, rrr);
        hangotIde(5);
      }
      return rrr;
    }
    else
      return -1;
  }






  /// <summary>
  /// Builds a straight run from (xxx, yyy) in the facing kivalaszottAlmenupont: a buoy of 1 tile, a
  /// boat depot of 2, and a dock, a lock (value 25) or any other type of 3. Returns the new station
  /// index, depot index or lock slot, or -1 if nothing was built.
  /// </summary>
  public int viziCuccEpites(int xxx, int yyy, int mitValasztottAJatekos, int kivalaszottAlmenupont, int tulajdonjog)
  {
    // For owner 1, buoys and docks need a free station slot before anything is checked.
    if (mitValasztottAJatekos == BOJAEPITES || mitValasztottAJatekos == KIKOTOEPITES)
    {
      if (ujAllomasSorszama() == -1 && tulajdonjog == 1)
      {
        hibaKod = 40;
        return -1;
      }
    }
    int rrr = -1;
    // A boat depot is attempted only when a depot slot is free.
    if (mitValasztottAJatekos != HAJODEPOEPITES || ujDepoSorszama() > -1)
    {
      // Docks, locks and other 3-tile types get a second try facing the opposite way; the loop
      // stops as soon as rrr is set.
      for (int ooo = 0; rrr == -1 && ooo < (mitValasztottAJatekos != BOJAEPITES && mitValasztottAJatekos != HAJODEPOEPITES ? 2 : 1); ooo++)
      {
        // kivalaszottAlmenupont is overwritten in place, so on the second pass it becomes (k+2)%4.
        kivalaszottAlmenupont = (kivalaszottAlmenupont + ooo * 2) % 4;
        // Step per tile by facing: 0 gives (0,+1), 1 gives (-1,0), 2 gives (0,-1), 3 gives (+1,0).
        int iii = (kivalaszottAlmenupont == 0 ? 0 : (kivalaszottAlmenupont == 1 ? -1 : (kivalaszottAlmenupont == 2 ? 0 : 1)));
        int adjo = kivalaszottAlmenupont == 0 ? 1 : (kivalaszottAlmenupont == 1 ? 0 : (kivalaszottAlmenupont == 2 ? -1 : 0));
        bool egeszEpitesJo_ = true;
        if (ooo == 1)
        {
          // Moves the start two steps against the new facing, so the retry covers the same three
          // tiles from the other end. Facing 0 at (5,5) covers y 5..7, and the retry with facing 2
          // starts at (5,7) and covers y 7..5.
          xxx -= 2 * iii;
          yyy -= 2 * adjo;
        }
        if (tulajdonjog == 1)
        {
          egeszEpitesJo = true;
        }
        // A lock's site is first judged by lehetZsilipetEpiteni, which replaces the true start
        // value.
        if (mitValasztottAJatekos == 25 && tulajdonjog == 1)
          egeszEpitesJo = lehetZsilipetEpiteni();

        if (mitValasztottAJatekos == 25 && tulajdonjog != 1)
          egeszEpitesJo_ = lehetZsilipetEpiteni();
        if (tulajdonjog == 1)
          hibaKod = -1;
        // Each tile i is checked with a type base (80000 lock, 30000 dock, 70000 boat depot, 30050
        // other, 400000000 buoy), plus the facing, plus VASUTIHIDEPITES times i, so each piece of
        // the run gets its own value.
        for (int i = 0; i < (mitValasztottAJatekos != BOJAEPITES ?
          (mitValasztottAJatekos != HAJODEPOEPITES ? 3 : 2) : 1); i++)
        {
          if (tulajdonjog == 1)
          {
            lehetIdeIlyetEpiteni(true, ref egeszEpitesJo, 2,
                  xxx, yyy, xxx + i * iii,
                  yyy + i * adjo, mitValasztottAJatekos != BOJAEPITES ?
                  (mitValasztottAJatekos == 25 ? 80000 : (mitValasztottAJatekos == KIKOTOEPITES ? 30000 :
                  (mitValasztottAJatekos == HAJODEPOEPITES ? 70000 : 30050))) + kivalaszottAlmenupont + VASUTIHIDEPITES * i :
                  400000000 + kivalaszottAlmenupont + VASUTIHIDEPITES * i, mitValasztottAJatekos, tulajdonjog > 1,
                  mitValasztottAJatekos != BOJAEPITES ? (mitValasztottAJatekos != HAJODEPOEPITES ? 3 : 2) : 1);
          }
          if (tulajdonjog != 1)
            lehetIdeIlyetEpiteni(false, ref egeszEpitesJo_, 2, xxx, yyy, xxx + i * iii, yyy + i * adjo,
                mitValasztottAJatekos != BOJAEPITES ?
                  (mitValasztottAJatekos == 25 ? 80000 : (mitValasztottAJatekos == KIKOTOEPITES ? 30000 :
                  (mitValasztottAJatekos == HAJODEPOEPITES ? 70000 : 30050))) + kivalaszottAlmenupont + VASUTIHIDEPITES * i :
                  400000000 + kivalaszottAlmenupont + VASUTIHIDEPITES * i, mitValasztottAJatekos, tulajdonjog > 1,
                  mitValasztottAJatekos != BOJAEPITES ? (mitValasztottAJatekos != HAJODEPOEPITES ? 3 : 2) : 1);
        }
        // The run is written only if every tile passed.
        if (tulajdonjog == 1 && egeszEpitesJo || tulajdonjog != 1 && egeszEpitesJo_ != false)
        {
          if (tulajdonjog == 1)
          {
            // A single vasarolIlyet charge at the start tile covers the whole run.
            visszavonandopenz = 0;
            vasarolIlyet(1, mitValasztottAJatekos, 1, xxx, yyy);
          }
          for (int i = 0; i < (mitValasztottAJatekos != BOJAEPITES ?
          (mitValasztottAJatekos != HAJODEPOEPITES ? 3 : 2) : 1); i++)
          {
            eztACsucsotNemValtoztathatjuk[xxx + i * iii][yyy + i * adjo] = true;
            eztACsucsotNemValtoztathatjuk[xxx + 1 + i * iii][yyy + i * adjo] = true;
            eztACsucsotNemValtoztathatjuk[xxx + i * iii][yyy + 1 + i * adjo] = true;
            eztACsucsotNemValtoztathatjuk[xxx + 1 + i * iii][yyy + 1 + i * adjo] = true;

            if (tulajdonjog == 1)
            {
              visszavonashozKoordinatak[i] = new Vector2(xxx + i * iii, yyy + i * adjo);
              visszavonashozEpuletek[i] = epuletek[xxx + i * iii][yyy + i * adjo];
              visszavonashozSinek[i] = sinek[xxx + i * iii][yyy + i * adjo];
              visszavonasHossza = (mitValasztottAJatekos != BOJAEPITES ? (mitValasztottAJatekos != HAJODEPOEPITES ? 3 : 2) : 1);
              visszavonashozKieEzASzarItt[i] = kieEzASzarItt[xxx + i * iii][yyy + i * adjo];
              visszavonashozTalajok[i] = talajok[xxx + i * iii][yyy + i * adjo];
              visszavonashozMagassag[i] = heig[xxx + i * iii][yyy + i * adjo];
            }

            // Buoy: a type 5 station at (xxx, yyy). The extra 10000000 marks a tile that had no
            // owner, read before the ownership write below.
            if (mitValasztottAJatekos == BOJAEPITES)
            {
              if (ujAllomasSorszama() > -1)
              {
                int oooo = ujAllomasSorszama();
                rrr = oooo;
                allomaspok[oooo] = VelroVex.Station.create(new Vector3(xxx, 0, yyy), 5);
                allomaspok[oooo].hanyadikVagyokAStationTombben = oooo;
                if (oooo == maximumOfAllomasok)
                  maximumOfAllomasok++;

                epuletek[xxx + i * iii][yyy + i * adjo] =
                  400000000
                  + (kieEzASzarItt[xxx + i * iii][yyy + i * adjo] != 0 ? 0 : 10000000);
                // Water structures tag talajok with the negative of the index plus one, which
                // keeps them apart from the positive rail station tags.
                talajok[xxx + i * iii][yyy + i * adjo] = (short)(-1 * (oooo + 1));
                epitettViziDb++;
              }
            }
            // Owners 0 and 1 are replaced by the builder; any other existing owner becomes
            // gyarSzam.
            if (kieEzASzarItt[xxx + i * iii][yyy + i * adjo] <= 1)
              kieEzASzarItt[xxx + i * iii][yyy + i * adjo] = (short)tulajdonjog;
            else
              kieEzASzarItt[xxx + i * iii][yyy + i * adjo] = (short)gyarSzam;
            // Dock tiles are tagged with the next free station slot, and the type 3 station is
            // created only on the third tile, at the run's start.
            if (mitValasztottAJatekos == KIKOTOEPITES)
            {
              if (ujAllomasSorszama() > -1)
              {
                epuletek[xxx + i * iii][yyy + i * adjo] =
                  30000 + kivalaszottAlmenupont + VASUTIHIDEPITES * i;
                talajok[xxx + i * iii][yyy + i * adjo] = (short)(-1 * (ujAllomasSorszama() + 1));
                if (i == 2)
                {
                  int oooo = ujAllomasSorszama();
                  rrr = oooo;
                  allomaspok[oooo] = VelroVex.Station.create(new Vector3(xxx + iii * 0, 0, yyy + adjo * 0), 3);
                  allomaspok[oooo].hanyadikVagyokAStationTombben = oooo;
                  if (oooo == maximumOfAllomasok)
                    maximumOfAllomasok++;
                }
              }
            }
            // Boat depot: both tiles get the depot tag, and the type 2 depot is stored on the
            // second tile; depokSzama grows only when the top slot is used.
            if (mitValasztottAJatekos == HAJODEPOEPITES)
            {
              var iDepo = ujDepoSorszama();
              rrr = iDepo;
              epuletek[xxx + i * iii][yyy + i * adjo] = 70000 + kivalaszottAlmenupont + VASUTIHIDEPITES * i;
              talajok[xxx + i * iii][yyy + i * adjo] = (short)(-1 * (iDepo + 1));
              if (i == 1 && ujDepoSorszama() > -1)
              {
                depok[iDepo] = VelroVex.Depo.create(new Vector3(xxx, 0, yyy), 2, tulajdonjog, iDepo);
                if (iDepo == depokSzama)
                  depokSzama++;
              }
            }
            // Lock: takes the first zero entry of zsilipekPozicioja, or slot 0 if none is zero. It
            // folds gyarSzam times that slot into the building value and records the third tile as
            // the lock's position.
            if (mitValasztottAJatekos == 25)
            {
              int qqq = 0;
              for (int u = 0; u < zsilipekPozicioja.Length; u++)
                if (zsilipekPozicioja[u] == new Vector2(0, 0))
                {
                  qqq = u;
                  u = zsilipekPozicioja.Length;
                }
              epuletek[xxx + i * iii][yyy + i * adjo] =
                80000 + gyarSzam * qqq + kivalaszottAlmenupont + VASUTIHIDEPITES * i;
              rrr = qqq;
              if (i == 2)
                zsilipekPozicioja[qqq] = new Vector2(xxx + i * iii, yyy + i * adjo);
              talajok[xxx + i * iii][yyy + i * adjo] = -1;
            }
            GenerateLevel.ittValtoztatottValamitAJatekosEsEzertModositaniKellAMinimapet
              (new Vector2(xxx + i * iii, yyy + i * adjo), false, true);
          }
          // Flushes the queued minimap tiles once for the run.
          GenerateLevel.ittValtoztatottValamitAJatekosEsEzertModositaniKellAMinimapetAPPLY();
          if (tulajdonjog == 1)
          {
            if (mitValasztottAJatekos == BOJAEPITES)
            {
              NewBehaviourScript.jobboldaliElem.uj(28, rrr);
            }
            if (mitValasztottAJatekos == HAJODEPOEPITES)
            {
              NewBehaviourScript.jobboldaliElem.uj(REPTERADD, rrr);
            }
            if (mitValasztottAJatekos == KIKOTOEPITES)
            {
              NewBehaviourScript.jobboldaliElem.uj(6, rrr);
            }
          }
          // zsilipSzam counts locks for every owner.
          if (mitValasztottAJatekos == 25)
            zsilipSzam++;
        }
      }
    }
    else
    {
      // Reached for a boat depot with no free depot slot, which owner 1 gets as hibaKod 41.
      if (tulajdonjog == 1)
      {
        if (mitValasztottAJatekos == HAJODEPOEPITES && ujDepoSorszama() == -1)
          hibaKod = 41;
        else
          GenerateLevel.hibaUzenetMegjelenitese(42, "", "");

      }
    }

    if (rrr > -1 && tulajdonjog == 1)
    {
      hangotIde(5);

    }

    return rrr;
  }

  /// <summary>
  /// Places a rail signal (VASUTIJELZOEPITES) or a depot (value 2 or VASUTIDEPOEPITES) on the
  /// single tile (xxx, yyy), with mitIsEpitunk as the depot variant. Returns the new depot index;
  /// signals and failures return -1.
  /// </summary>
  public int jelzoVagyDepoEpites(int tulajdonjog, int mitValasztottAJatekos, int mitIsEpitunk, int xxx, int yyy)
  {
    // Sets hibaKod 41 without returning; the guard below is what stops a depot build when no slot
    // is free.
    if (mitValasztottAJatekos == 2 || mitValasztottAJatekos == VASUTIDEPOEPITES)
    {
      if (ujDepoSorszama() == -1)
      {
        hibaKod = 41;
      }
    }
    int rrr = -1;
    if (mitValasztottAJatekos == VASUTIJELZOEPITES || ujDepoSorszama() > -1)
    {
      // Starts false and is passed by ref, but the build is decided by the bool that
      // lehetIdeIlyetEpiteni returns.
      bool egeszEpitesJo_ = false;
      // The value checked is 300000000 for a signal, 96 plus the variant for value 2, and 44 plus
      // the variant for other depots; the last argument is the single tile.
      if (
          tulajdonjog == 1 &&
              lehetIdeIlyetEpiteni(true, ref egeszEpitesJo, 2,
                 xxx, yyy, xxx, yyy,
                  mitValasztottAJatekos != VASUTIJELZOEPITES ? (mitValasztottAJatekos == 2 ? 96 + mitIsEpitunk : 44 + mitIsEpitunk) : 300000000,
                  mitValasztottAJatekos, tulajdonjog > 1, 1f)
              ||
              tulajdonjog != 1 &&
              lehetIdeIlyetEpiteni(false, ref egeszEpitesJo_, 2, 0, 0, xxx, yyy,
                mitValasztottAJatekos != VASUTIJELZOEPITES ? (mitValasztottAJatekos == 2 ? 96 + mitIsEpitunk : 44 + mitIsEpitunk) : 300000000,
                mitValasztottAJatekos, tulajdonjog > 1, 1f)

          )
      {
        if (tutorialbanVagyunk)
          tutorialLephet = true;

        // Owner 1 records a one-tile undo entry holding the tile's old values, then pays.
        if (tulajdonjog == 1)
        {
          visszavonashozKoordinatak[0] = new Vector2(xxx, yyy);
          visszavonashozEpuletek[0] = epuletek[xxx][yyy];
          visszavonashozSinek[0] = sinek[xxx][yyy];
          visszavonashozKieEzASzarItt[0] = kieEzASzarItt[xxx][yyy];
          visszavonashozTalajok[0] = talajok[xxx][yyy];
          visszavonashozMagassag[0] = heig[xxx][yyy];
          visszavonasHossza = 1;
          visszavonandopenz = 0;
          vasarolIlyet(1, mitValasztottAJatekos, 1, xxx, yyy);
        }

        eztACsucsotNemValtoztathatjuk[xxx][yyy] = true;
        eztACsucsotNemValtoztathatjuk[xxx + 1][yyy] = true;
        eztACsucsotNemValtoztathatjuk[xxx][yyy + 1] = true;
        eztACsucsotNemValtoztathatjuk[xxx + 1][yyy + 1] = true;
        // Same ownership merge as station tiles: 0 takes the builder, 2 stays 2, a matching owner
        // stays, and any other becomes gyarSzam.
        kieEzASzarItt[xxx][yyy] = kieEzASzarItt[xxx][yyy] == 0 ?
          (short)tulajdonjog : (kieEzASzarItt[xxx][yyy] != 2 ?
          (short)(kieEzASzarItt[xxx][yyy] == tulajdonjog ? tulajdonjog : gyarSzam) : (short)2);
        if (mitValasztottAJatekos == VASUTIJELZOEPITES)
        {
          if (lehetJelzotEpiteni())
          {
            // Takes the first jelzokTombje slot marked (-1,-1), or slot 0 if none is marked.
            int uuu = 0;
            for (int iii = 0; iii < maxJelzoSzam; iii++)
              if (jelzokTombje[iii] == new Vector2(-1, -1))
              {
                uuu = iii;
                iii = maxJelzoSzam;
              }
            // The low digit is 1 when the tile's track value divided by 100000 is 1, otherwise 0;
            // jelzoSzamolas then runs from this tile.
            epuletek[xxx][yyy] = 300000000 + (sinek[xxx][yyy] / 100000 == 1 ? 1 : 0);
            jelzokTombje[uuu] = new Vector2(xxx, yyy);
            jelzoSzam++;
            jelzoSzamolas(xxx, yyy, -1, true);
          }
        }
        else
        {

          // Depot tile value: 96 plus the variant plus 60000 for value 2, or 44 plus the variant
          // plus 50000 otherwise. talajok gets the next free depot slot plus one before the depot
          // is stored there.
          epuletek[xxx][yyy] = mitValasztottAJatekos == 2 ? 96 + mitIsEpitunk + 10000 * 6 : 44 + mitIsEpitunk + 10000 * 5;
          talajok[xxx][yyy] = (short)(ujDepoSorszama() + 1);
        }
        // Both depot kinds make the same haLehetEpitekKeresztutakat call.
        if (mitValasztottAJatekos == 2)
        {

          haLehetEpitekKeresztutakat(xxx, yyy, mitValasztottAJatekos, mitIsEpitunk, tulajdonjog);
        }
        if (mitValasztottAJatekos == VASUTIDEPOEPITES)
        {
          haLehetEpitekKeresztutakat(xxx, yyy, mitValasztottAJatekos, mitIsEpitunk, tulajdonjog);
        }

        if (mitValasztottAJatekos != VASUTIJELZOEPITES)
          if (ujDepoSorszama() > -1)
          {
            // Depot type 1 for value 2 and 0 otherwise; depokSzama grows only when the top slot is
            // used.
            int iDepo = ujDepoSorszama();
            rrr = iDepo;
            depok[iDepo] = VelroVex.Depo.create(new Vector3(xxx, 0, yyy), mitValasztottAJatekos == 2 ? 1 : 0, tulajdonjog, iDepo);
            if (iDepo == depokSzama)
              depokSzama++;
            if (mitValasztottAJatekos == 2)
            {
              // The track value added depends on the parity of mitIsEpitunk: odd adds 1100000 and
              // even 1010000 here, or 100000 and 10000 for the other depot kind.
              hozzaAd(ref sinek[xxx][yyy], mitIsEpitunk % 2 == 1 ? 1100000 : 1010000);
              if (tulajdonjog == 1)
                NewBehaviourScript.jobboldaliElem.uj(3, iDepo);
            }
            else
            {
              hozzaAd(ref sinek[xxx][yyy], mitIsEpitunk % 2 == 1 ? 100000 : 10000);
              if (tulajdonjog == 1)
                NewBehaviourScript.jobboldaliElem.uj(HELIKOPTERADD, iDepo);
            }
          }
        // Unlike the other builders, this queues the tile with true as the first flag.
        GenerateLevel.ittValtoztatottValamitAJatekosEsEzertModositaniKellAMinimapet
          (new Vector2(xxx, yyy), true, true);
        GenerateLevel.ittValtoztatottValamitAJatekosEsEzertModositaniKellAMinimapetAPPLY();
      }
    }
    else
    {
      // Reached when a depot has no free slot; owner 1 gets message 42.
      if (tulajdonjog == 1)
        GenerateLevel.hibaUzenetMegjelenitese(42, "", "");

    }

    // Signals play the sound even though they return -1.
    if (rrr > -1 || mitValasztottAJatekos == VASUTIJELZOEPITES)
    {
      if (tulajdonjog == 1)
      {
        hangotIde(5);

      }
    }
    return rrr;
  }
}
