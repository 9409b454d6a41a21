/*
 * Computes three values for one map cell, u, elforg and felosztas, and passes them to
 * theIntVector32.set. The work happens in stages on shared fields, and later stages overwrite
 * earlier ones. First the cell is clamped and given defaults. A non-negative talajok cell then
 * takes its value from talajok, epuletek, sinek and its four corner values in heig; a negative one
 * takes it from which of the eight neighbours in talajok are non-negative and from the ring of
 * heig corners around them. When e is true, an override stage can replace the result with
 * kieEzASzarItt-based, rail, bridge, signal or building values. heig is written temporarily during
 * the negative-cell stage and restored before the override stage runs.
 */
using UnityEngine;
using System.IO.Compression;
using System.Security.Cryptography;
public partial class NewBehaviourScript : MonoBehaviour
{
    /// <summary>
    /// Returns nothing: every result lands in fields (u, elforg, felosztas, the scratch fields
    /// tmpx1 to tmpy4, fo and al) and finally in theIntVector32. e switches on the override stage
    /// that follows the terrain choice. Inside that stage, a true kozepsoFelemasSzinfokozatKapcsolo
    /// swaps most rail, bridge, building and signal results for kieEzASzarItt-based or fixed
    /// values. The clamping below changes only the local copies of i and j, so the caller's indices
    /// are untouched while the data read may come from a neighbouring cell.
    /// </summary>
    private void talajszamito2(int i, int j, bool e, bool kozepsoFelemasSzinfokozatKapcsolo, bool kibe = false)
    {
        if (ido > 1) { }
        // Clamps i into 1..mapsize-2 so that every unguarded read at i-1 and i+1 stays in range.
        // With mapsize 64, i = 0 becomes 1 and i = 63 becomes 62. Reads two steps away, at i+2,
        // are not covered by this and carry their own i + 2 < mapsize tests further down. A border
        // cell is therefore computed from the data of the nearest inner cell.
        if (i > mapsize - 2)
        { i = mapsize - 2; }
        // Lower bound of the same clamp; i-1 is read in almost every branch below, so i must be at
        // least 1.
        if (i < 1)
        { i = 1; }
        // Same clamp for j. j+1 is read without a guard in the slope chain and in the neighbour
        // tests, so j may be at most mapsize-2; j = mapsize-1 is pulled back to mapsize-2.
        if (j > mapsize - 2)
        { j = mapsize - 2; }
        // j-1 is read without a guard in the negative-cell stage, so j is raised to at least 1.
        // After these four steps every index i-1..i+1 and j-1..j+1 lies within 0..mapsize-1.
        if (j < 1)
        { j = 1; }
        // Default value of u. On the non-negative path u is replaced at once by talajok. On the
        // negative path several nested chains end without a final else, so 148 reaches the output
        // whenever none of their conditions matches.
        u = 148;
        // The non-negative path never assigns elforg, so those cells always carry 0 here unless
        // the override stage changes it.
        elforg = 0;
        // Default grid value for every terrain and shoreline result. Only the override stage sets
        // 32, and only the final replacement of u = 30 sets 64.
        felosztas = BUSZMEGALLOADD;
        // Non-negative talajok takes the path that starts from the stored code and refines it by
        // buildings, rails and corner heights. Negative values go to the neighbour-pattern stage
        // below, except -10, which is taken out first as a plain u = 30.
        if (talajok[i][j] >= 0)
        {
            // Starts from the stored terrain code. The remapping below turns a few codes into
            // other values before buildings, rails and slopes get their say.
            u = talajok[i][j];
            // Codes strictly between 9 and SINEPITES are shifted down by 4, so for example 12
            // becomes 8. The codes 6, 7 and 8 are sent to VASUTIHIDEPITES, VASUTIDEPOEPITES and
            // VASUTALLOMASEPITES. Because the first test needs u > 9, the three else-if lines only
            // ever see original codes, and a code shifted down to 8 is not remapped a second time.
            if (u > 9 && u < SINEPITES)
            { u = u - 4; }
            else if (u == 6) { u = VASUTIHIDEPITES; }
            else if (u == 7) { u = VASUTIDEPOEPITES; }
            else if (u == 8) { u = VASUTALLOMASEPITES; }

            // epuletek replaces the terrain value unless it lies in the band 200030..250000, which
            // keeps the terrain. Outside that band, values in 1..1999999 or 3000001..299999999
            // give u = 9, and values in 2000000..2999999 give u = 0. Zero, negatives, 3000000
            // itself and everything from 300000000 up leave u alone. Examples: epuletek 150 gives
            // 9, 2500000 gives 0 and 220000 keeps the terrain code.
            if (epuletek[i][j] < 200030 || epuletek[i][j] > 250000)
            {
                // Two windows are joined by the OR. The gap between them, 2000000..2999999,
                // belongs to the else-if, so those values map to 0 instead of 9.
                if ((epuletek[i][j] > 0 && epuletek[i][j] < 2000000)
                    || (epuletek[i][j] > 3000000 && epuletek[i][j] < 300000000))
                { u = 9; }
                else if (epuletek[i][j] > 1999999
                     && epuletek[i][j] < 3000000)
                { u = 0; }
            }

            // A positive sinek forces u to 0 after the building check, so rails beat buildings
            // here. The slope chain that follows runs regardless of rails, buildings or terrain
            // code. Whenever the corners heig[i][j], heig[i+1][j], heig[i][j+1] and heig[i+1][j+1]
            // are not all equal, or one of the four -1 patterns matches, u becomes a slope value
            // in 144..167. Only a cell with four equal corners keeps the value chosen so far.
            // Example: corner (i, j) = 1 and the other three = 2 fail every earlier test and stop
            // at the single-low-corner case, u = 157.
            if (sinek[i][j] > 0 )
            { u= 0; }

            //Magasság alapján talajváltozat
            if (talajok[i][j + 1] < 0 && talajok[i - 1][j] < 0
            && heig[i][j] == -1 && heig[i][j + 1] == -1 && heig[i + 1][j + 1] == -1
             && heig[i + 1][j] >= 0)
            { u = 165; }
            else
                    if (talajok[i][j - 1] < 0 && talajok[i - 1][j] < 0
                && heig[i][j] == -1 && heig[i][j + 1] == -1 && heig[i + 1][j + 1] >= 0
                 && heig[i + 1][j] == -1)
            { u = 166; }
            else
                    if (talajok[i + 1][j] < 0 && talajok[i][j - 1] < 0
                && heig[i][j] == -1 && heig[i][j + 1] >= 0 && heig[i + 1][j + 1] == -1
                 && heig[i + 1][j] == -1)
            { u = 167; }
            else
                        if (talajok[i + 1][j] < 0 && talajok[i][j + 1] < 0
                && heig[i][j] >= 0 && heig[i][j + 1] == -1 && heig[i + 1][j + 1] == -1
                 && heig[i + 1][j] == -1)
            { u = 164; }
            else
                        if (heig[i + 1][j + 1] > heig[i][j + 1] && heig[i][j] > heig[i][j + 1]
                 && heig[i + 1][j + 1] > heig[i + 1][j] && heig[i][j] > heig[i + 1][j])
            { u = 163; }
            else
                            if (heig[i + 1][j + 1] < heig[i][j + 1] && heig[i][j] < heig[i][j + 1]
                 && heig[i + 1][j + 1] < heig[i + 1][j] && heig[i][j] < heig[i + 1][j])
            { u = 162; }
            else
                            if (heig[i + 1][j + 1] > heig[i][j + 1] && heig[i][j] < heig[i][j + 1]
                 && heig[i + 1][j + 1] > heig[i + 1][j] && heig[i][j] < heig[i + 1][j])
            { u = 149; }
            else
                            if (heig[i + 1][j + 1] < heig[i][j + 1] && heig[i][j] > heig[i][j + 1]
                 && heig[i + 1][j + 1] < heig[i + 1][j] && heig[i][j] > heig[i + 1][j])
            { u = 145; }
            else
                            if (heig[i + 1][j + 1] < heig[i][j + 1] && heig[i][j] < heig[i][j + 1]
                 && heig[i + 1][j + 1] > heig[i + 1][j] && heig[i][j] > heig[i + 1][j])
            { u = 151; }
            else
                            if (heig[i + 1][j + 1] > heig[i][j + 1] && heig[i][j] > heig[i][j + 1]
                 && heig[i + 1][j + 1] < heig[i + 1][j] && heig[i][j] < heig[i + 1][j])
            { u = 147; }
            //Pont magasabb
            else
                            if (heig[i][j] < heig[i + 1][j + 1] && heig[i][j] < heig[i + 1][j]
                && heig[i][j] < heig[i][j + 1])
            { u = 157; }
            else
                            if (heig[i][j] > heig[i + 1][j + 1] && heig[i][j] > heig[i + 1][j]
                && heig[i][j] > heig[i][j + 1])
            { u = 153; }
            else
                            if (heig[i][j + 1] < heig[i][j] && heig[i][j + 1] < heig[i + 1][j]
                && heig[i][j + 1] < heig[i + 1][j + 1])
            { u = 156; }
            else
                            if (heig[i][j + 1] > heig[i][j] && heig[i][j + 1] > heig[i + 1][j]
                && heig[i][j + 1] > heig[i + 1][j + 1])
            { u = 161; }
            else

                            if (heig[i + 1][j + 1] < heig[i][j] && heig[i + 1][j + 1] < heig[i + 1][j]
                && heig[i + 1][j + 1] < heig[i][j + 1])
            { u = 154; }
            else
                            if (heig[i + 1][j + 1] > heig[i][j] && heig[i + 1][j + 1] > heig[i + 1][j]
                && heig[i + 1][j + 1] > heig[i][j + 1])
            { u = 158; }
            else
                            if (heig[i + 1][j] < heig[i][j] && heig[i + 1][j] < heig[i + 1][j + 1]
                && heig[i + 1][j] < heig[i][j + 1])
            { u = 160; }
            else
                            if (heig[i + 1][j] > heig[i][j] && heig[i + 1][j] > heig[i + 1][j + 1]
                && heig[i + 1][j] > heig[i][j + 1])
            { u = 155; }
            else

                            if (heig[i][j] < heig[i][j + 1] && heig[i + 1][j] < heig[i + 1][j + 1])
            { u = 150; }
            else
                            if (heig[i][j] > heig[i][j + 1] && heig[i + 1][j] > heig[i + 1][j + 1])
            { u = 145; }
            else
                            if (heig[i][j] < heig[i + 1][j] && heig[i][j + 1] < heig[i + 1][j + 1])
            { u = 147; }
            else
                        if (heig[i][j] > heig[i + 1][j] && heig[i][j + 1] > heig[i + 1][j + 1])
            { u = 152; }
            else
                        if (heig[i][j] < heig[i + 1][j + 1])
            { u = 149; }
            else
                        if (heig[i][j] > heig[i + 1][j + 1])
            { u = 144; }
            else
                        if (heig[i][j + 1] < heig[i + 1][j])
            { u = 146; }
            else
                    if (heig[i][j + 1] > heig[i + 1][j])
            { u = 151; }

        }
        else
            if (talajok[i][j] == -10) { u = 30; } else if(talajok[i][j] < 0) {

            // tmpx1 to tmpy4 record which heig cell each of the four fitting steps below changes
            // from -1 to 0, so the same cells can be set back to -1 once u is chosen. The value
            // -100 means a step did not fire. The restore code tests tmpx > -10, and real offsets
            // only range from -1 to 2.
            tmpx1 = -100; tmpy1 = -100; tmpx2 = -100; tmpy2 = -100;
            // All eight fields are shared across calls. They must be reset on every call, or a
            // restore below would rewrite a corner left over from the previous cell.
            tmpx3 = -100; tmpy3 = -100; tmpx4 = -100; tmpy4 = -100;

            //TOP csúcs fitting
            if (talajok[i+1][j]>-1 && i + 2<mapsize && talajok[i + 1][j+1] >= 0
                && talajok[i+1][j-1] >= 0 && heig[i+1][j]==-1 && heig[i+1][j+1]==-1)
            {
                // Fires only under these conditions: the cell (i+1, j) is non-negative, both of
                // its diagonal neighbours are too, and its near corners heig[i+1][j] and
                // heig[i+1][j+1] are -1. In addition, exactly one of its far corners in row i+2
                // must be -1. That -1 corner is set to 0 for the rest of the pattern matching. If
                // heig[i+2][j+1] is the non-negative one, the offset is (2, 0); otherwise it is
                // (2, 1). Either way both far corners then read as non-negative to the tables
                // below.
                if ((heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0)
                    || (heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1) )//dupla topcsúcs
                { if(heig[i + 2][j + 1] >= 0) { tmpx1= 2; tmpy1= 0; } else { tmpx1= 2; tmpy1= 1; } heig[i + tmpx1][j + tmpy1] = 0; }
            }
            //LEFT csúcs fitting
            if (talajok[i-1][j]>-1 && i + 2<mapsize && talajok[i - 1][j+1] >= 0
                && talajok[i-1][j-1] >= 0 && heig[i][j] == -1 && heig[i][j+1] == -1)
            {
                // Same fitting toward (i-1, j). The near corners are heig[i][j] and heig[i][j+1],
                // and the far pair is heig[i-1][j] and heig[i-1][j+1]. The stored offset, (-1, 0)
                // or (-1, 1), always points at whichever member of the pair held -1.
                if ((heig[i-1][j + 1] == -1 && heig[i-1][j] >= 0)
                    || (heig[i-1][j + 1] >= 0 && heig[i-1][j] == -1) )
                { if (heig[i - 1][j + 1] >= 0) { tmpx2 = -1; tmpy2 = 0; } else { tmpx2 = -1; tmpy2 = 1; } heig[i + tmpx2][j + tmpy2] = 0; }
            }
            //BOT csúcs fitting
            if (talajok[i][j+1] > -1 && j + 2 < mapsize && talajok[i-1][j + 1] >= 0
                && talajok[i+1][j+1] >= 0 && heig[i][j+1] == -1 && heig[i+1][j + 1] == -1)
            {
                // Fitting toward (i, j+1), guarded by j + 2 < mapsize because the far pair sits in
                // column j+2. When heig[i][j+2] is non-negative, the offset (1, 2) targets
                // heig[i+1][j+2]; otherwise (0, 2) targets heig[i][j+2]. The four steps touch four
                // different cells, so their restores never collide.
                if ((heig[i + 1][j+2] == -1 && heig[i][j + 2] >= 0)
                    || (heig[i + 1][j+2] >= 0 && heig[i][j + 2] == -1) )
                { if (heig[i][j + 2] >= 0) { tmpx3 = 1; tmpy3 = 2; } else { tmpx3 = 0; tmpy3 = 2; } heig[i + tmpx3][j + tmpy3] = 0; }
            }
            //RIGHT csúcs fitting
            if (talajok[i][j-1]>-1 && i + 2<mapsize && talajok[i-1][j-1] >= 0
                && talajok[i+1][j-1] >= 0 && heig[i+1][j]==-1 && heig[i][j] == -1)
            {
                // Fitting toward (i, j-1), with the far pair heig[i][j-1] and heig[i+1][j-1]. The
                // offset (0, -1) or (1, -1) again names the member that was -1. That is exactly
                // the cell the restore below sets back to -1, so heig leaves the method as it came
                // in once those restore lines have run.
                if ((heig[i+1][j-1] == -1 && heig[i][j - 1] >= 0)
                    || (heig[i+1][j-1] >= 0 && heig[i][j - 1] == -1) )
                { if (heig[i+1][j - 1] >= 0) { tmpx4 = 0; tmpy4 = -1; } else { tmpx4 = 1; tmpy4 = -1; } heig[i + tmpx4][j + tmpy4] = 0; }
            }

            // From here on, u is chosen by which of the eight neighbours in talajok are
            // non-negative, tested in a fixed priority. The order is (i+1, j), then (i, j-1),
            // (i-1, j), (i, j+1), and finally the diagonals (i-1, j-1), (i-1, j+1), (i+1, j+1) and
            // (i+1, j-1). Inside each case, the ring corners of heig (the two far corners of each
            // neighbour) are compared with -1 to pick u and elforg. The branches are exclusive, so
            // exactly one inner table runs per call.
            if (talajok[i + 1][j] > -1)
            {
                // All four orthogonal neighbours are non-negative. The sibling cases after this
                // one are tried in a fixed order, and an earlier match hides every later one. That
                // order is: (i, j-1) with (i, j+1); (i, j-1) with (i-1, j); (i-1, j) with (i,
                // j+1); (i, j-1) with the diagonal (i-1, j+1); (i, j+1) with (i-1, j-1); each
                // orthogonal neighbour alone; then the diagonals on the i-1 side.
                if (talajok[i - 1][j] > -1 && talajok[i][j - 1] > -1 && talajok[i][j + 1] > -1)
                {
                    //Hely
                    if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0) {
                        // This is inside the case where both row i+2 corners are non-negative; the
                        // next level splits on column j+2. Every level tests one pair three ways:
                        // both non-negative, only the first -1, or only the second -1. If both
                        // members of a pair are -1, no branch at that level fires, and u stays 148
                        // with elforg 0.
                        if (j + 2 < mapsize && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] >= 0) {
                            // Column j+2 is also fully non-negative, so the column j-1 pair
                            // decides next and row i-1 last.
                            if (j + 2 < mapsize && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0) {
                                // Six ring corners are already known to be non-negative, so only
                                // the row i-1 pair is left. If it is non-negative too, every far
                                // corner around the cell is, and the result is 29 at elforg 0. Any
                                // -1 in that pair gives HELIKOPTERADD, also at 0.
                                if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                                {
                                    // The single result that requires every ring corner to be
                                    // non-negative.
                                    u = 29;
                                    elforg = 0;
                                }
                                else
                                { u = HELIKOPTERADD; elforg = 0; }
                            }
                            else if (j + 2 < mapsize && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0) {
                                // Column j-1 has -1 only at heig[i+1][j-1]. A fully non-negative
                                // row i-1 gives HELIKOPTERADD at elforg 3. Every other row i-1
                                // combination, including two -1 values, gives REPTEREPITES at 0
                                // through the else.
                                if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                                { u = HELIKOPTERADD; elforg = 3; }
                                else
                                { u = REPTEREPITES; elforg = 0; }
                            }
                            else if (j + 2 < mapsize && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1) {
                                // Column j-1 has -1 only at heig[i][j-1]. Unlike the case above,
                                // this innermost level lists three row i-1 combinations and has no
                                // else. Both row i-1 corners at -1 therefore assign nothing, and u
                                // keeps 148.
                                if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                                { u = HELIKOPTERADD; elforg = 3; }
                                else if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1)
                                { u = 25; elforg = 0; }
                                else if (heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0)
                                { u = REPTEREPITES; elforg = 0; }
                            }
                        }
                        else if (j + 2 < mapsize && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] == -1) {
                            // Row i+2 is fully non-negative, but column j+2 has -1 at
                            // heig[i][j+2]. The same splits on column j-1 and then row i-1 follow.
                            // Most outcomes here use elforg 1, while the cases with a -1 in column
                            // j-1 fall back to elforg 0 unless row i-1 is fully non-negative.
                            if (j + 2 < mapsize && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0)
                            {
                                // With column j-1 fully non-negative, row i-1 chooses
                                // HELIKOPTERADD, REPTEREPITES or 25, all at elforg 1. A double -1
                                // in row i-1 matches none of them.
                                if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                                { u = HELIKOPTERADD; elforg = 1; }
                                else if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1)
                                { u = REPTEREPITES; elforg = 1; }
                                else if (heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0)
                                { u = 25; elforg = 1; }
                            }
                            else if (j + 2 < mapsize && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0) {
                                // Column j-1 has -1 at heig[i+1][j-1]. The result is 28 at elforg
                                // 1 when row i-1 is fully non-negative, otherwise REPTERADD or
                                // KIKOTOADD at 0.
                                if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                                { u = 28; elforg = 1; }
                                else if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1)
                                { u = REPTERADD; elforg = 0; }
                                else if (heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0)
                                { u = KIKOTOADD; elforg = 0; }
                            }
                            else if (j + 2 < mapsize && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1) {
                                // Column j-1 has -1 at heig[i][j-1]. This is the same as the
                                // previous block except that a -1 only at heig[i-1][j] gives
                                // VASUTALLOMASADD instead of REPTERADD.
                                if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                                { u = 28; elforg = 1; }
                                else if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1)
                                { u = VASUTALLOMASADD; elforg = 0; }
                                else if (heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0)
                                { u = KIKOTOADD; elforg = 0; }
                            }
                        }
                        else if (j + 2 < mapsize && heig[i + 1][j + 2] == -1 && heig[i][j + 2] >= 0) {
                            // Column j+2 has -1 at heig[i+1][j+2] instead. Its three inner blocks
                            // repeat the three blocks of the heig[i][j+2] = -1 case above value
                            // for value, so both single -1 positions in column j+2 produce the
                            // same results.
                            if (j + 2 < mapsize && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0)
                            {
                                // Identical to the block under the heig[i][j+2] = -1 case:
                                // HELIKOPTERADD, REPTEREPITES or 25, all at elforg 1.
                                if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                                { u = HELIKOPTERADD; elforg = 1; }
                                else if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1)
                                { u = REPTEREPITES; elforg = 1; }
                                else if (heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0)
                                { u = 25; elforg = 1; }
                            }
                            else if (j + 2 < mapsize && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0) {
                                // Identical to its counterpart above: 28 at elforg 1, otherwise
                                // REPTERADD or KIKOTOADD at 0.
                                if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                                { u = 28; elforg = 1; }
                                else if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1)
                                { u = REPTERADD; elforg = 0; }
                                else if (heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0)
                                { u = KIKOTOADD; elforg = 0; }
                            }
                            else if (j + 2 < mapsize && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1) {
                                // Identical to its counterpart above, with VASUTALLOMASADD for a
                                // -1 only at heig[i-1][j].
                                if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                                { u = 28; elforg = 1; }
                                else if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1)
                                { u = VASUTALLOMASADD; elforg = 0; }
                                else if (heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0)
                                { u = KIKOTOADD; elforg = 0; }
                            }
                        }
                    }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1) {
                        // Second top-level case: in row i+2 only heig[i+2][j] is -1. The results
                        // lean to elforg 2 and 3 here, against 0 and 1 in the fully non-negative
                        // row i+2 case above.
                        if (j + 2 < mapsize && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] >= 0) {
                            if (j + 2 < mapsize && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0) {
                                // Columns j+2 and j-1 are both fully non-negative. The result is
                                // HELIKOPTERADD at elforg 2 if row i-1 is too. Otherwise it is 28
                                // at 2, and that plain else also takes a double -1 in row i-1.
                                if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                                { u = HELIKOPTERADD; elforg = 2; }
                                else { u = 28; elforg = 2; }
                            }
                            else if (j + 2 < mapsize && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0)
                            {
                                // Column j-1 has -1 at heig[i+1][j-1]. The result is 25 at elforg
                                // 3, or VASUTALLOMASADD at 3 for any -1 in row i-1.
                                if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                                { u = 25; elforg = 3; }
                                else { u = VASUTALLOMASADD; elforg = 3; }
                            }
                            else if (j + 2 < mapsize && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1) {
                                // Column j-1 has -1 at heig[i][j-1]. There are three explicit row
                                // i-1 cases, all at elforg 3, and no else, so a double -1 in row
                                // i-1 keeps 148.
                                if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                                { u = REPTEREPITES; elforg = 3; }
                                else if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1)
                                { u = KIKOTOADD; elforg = 3; }
                                else if (heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0)
                                { u = REPTERADD; elforg = 3; }
                            }
                        }
                        else if (j + 2 < mapsize && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] == -1) {
                            // Column j+2 has -1 at heig[i][j+2]. Two ring pairs now each contain a
                            // -1, one in row i+2 and one in column j+2, and the result set moves
                            // to REPTERADD, KIKOTOEPITES, BOJAEPITES and similar values.
                            if (j + 2 < mapsize && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0)
                            {
                                // Column j-1 is fully non-negative. The results are REPTEREPITES
                                // at elforg 2, or REPTERADD or VASUTALLOMASADD at 1 depending on
                                // which row i-1 corner is -1.
                                if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                                { u = REPTEREPITES; elforg = 2; }
                                else if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1)
                                { u = REPTERADD; elforg = 1; }
                                else if (heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0)
                                { u = VASUTALLOMASADD; elforg = 1; }
                            }
                            else if (j + 2 < mapsize && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0) {
                                // -1 at heig[i+1][j-1] as well. The results are KIKOTOADD at
                                // elforg 2 when row i-1 is fully non-negative, KIKOTOEPITES at 0
                                // for a -1 only at heig[i-1][j], and BOJAEPITES at 1 for a -1 only
                                // at heig[i-1][j+1].
                                if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                                { u = KIKOTOADD; elforg = 2; }
                                else if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1)
                                { u = KIKOTOEPITES; elforg = 0; }
                                else if (heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0)
                                { u = BOJAEPITES; elforg = 1; }
                            }
                            else if (j + 2 < mapsize && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1) {
                                // Same as above, but with the -1 at heig[i][j-1]. The results are
                                // REPTERADD at elforg 2, then KIKOTOEPITES at 1 or 2 depending on
                                // which row i-1 corner is -1.
                                if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                                { u = REPTERADD; elforg = 2; }
                                else if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1)
                                { u = KIKOTOEPITES; elforg = 1; }
                                else if (heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0)
                                { u = KIKOTOEPITES; elforg = 2; }
                            }
                        }
                        else if (j + 2 < mapsize && heig[i + 1][j + 2] == -1 && heig[i][j + 2] >= 0) {
                            // Column j+2 has -1 at heig[i+1][j+2]. The first two inner blocks end
                            // in a plain else, so their double -1 rows also assign a value; the
                            // third block does not.
                            if (j + 2 < mapsize && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0)
                            {
                                // Column j-1 is fully non-negative. The result is REPTEREPITES at
                                // elforg 2, or REPTERADD at 1 for any -1 in row i-1.
                                if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                                { u = REPTEREPITES; elforg = 2; }
                                else { u = REPTERADD; elforg = 1; }
                            }
                            else if (j + 2 < mapsize && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0)
                            {
                                // -1 at heig[i+1][j-1]. The result is KIKOTOADD at elforg 2, or
                                // KIKOTOEPITES at 1 through the else.
                                if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                                { u = KIKOTOADD; elforg = 2; }
                                else { u = KIKOTOEPITES; elforg = 1; }
                            }
                            else if (j + 2 < mapsize && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1) {
                                // -1 at heig[i][j-1]. This block has three explicit row i-1 cases
                                // and no else. A -1 only at heig[i-1][j+1] gives RAKODOADD at
                                // elforg 1.
                                if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                                { u = REPTERADD; elforg = 2; }
                                else if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1)
                                { u = KIKOTOEPITES; elforg = 1; }
                                else if (heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0)
                                { u = RAKODOADD; elforg = 1; }
                            }
                        }
                    }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0) {
                        // Third top-level case: in row i+2 only heig[i+2][j+1] is -1. The first
                        // inner block repeats the previous top-level case exactly. Several later
                        // blocks differ from it, so the two cases are not mirror copies.
                        if (j + 2 < mapsize && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] >= 0) {
                            if (j + 2 < mapsize && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0)
                            {
                                // Same as the corresponding block of the previous case:
                                // HELIKOPTERADD or 28, both at elforg 2.
                                if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                                { u = HELIKOPTERADD; elforg = 2; }
                                else { u = 28; elforg = 2; }
                            }
                            else if (j + 2 < mapsize && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0)
                            {
                                // Differs from the previous case at this position. This case gives
                                // REPTEREPITES or REPTERADD at elforg 3, where the previous case
                                // gave 25 or VASUTALLOMASADD.
                                if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                                { u = REPTEREPITES; elforg = 3; }
                                else { u = REPTERADD; elforg = 3; }
                            }
                            else if (j + 2 < mapsize && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1) {
                                // Both blocks with a single -1 in column j-1 give REPTEREPITES
                                // when row i-1 is fully non-negative. The elforg differs: 3 in the
                                // block above, 2 here. Any other row i-1 combination gives
                                // REPTERADD at 3.
                                if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                                { u = REPTEREPITES; elforg = 2; }
                                else { u = REPTERADD; elforg = 3; }
                            }
                        }
                        else if (j + 2 < mapsize && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] == -1) {
                            // -1 at heig[i][j+2]. Identical to the corresponding block of the
                            // previous case: REPTEREPITES at elforg 2, REPTERADD at 1,
                            // VASUTALLOMASADD at 1.
                            if (j + 2 < mapsize && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0)
                            {
                                // Row i-1 decides among three values. No else is present, so a
                                // double -1 here keeps 148.
                                if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                                { u = REPTEREPITES; elforg = 2; }
                                else if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1)
                                { u = REPTERADD; elforg = 1; }
                                else if (heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0)
                                { u = VASUTALLOMASADD; elforg = 1; }
                            }
                            else if (j + 2 < mapsize && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0) {
                                // Differs from the earlier block at this position. The results are
                                // REPTERADD at elforg 2, then RAKODOADD at 1 or KIKOTOEPITES at 2.
                                if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                                { u = REPTERADD; elforg = 2; }
                                else if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1)
                                { u = RAKODOADD; elforg = 1; }
                                else if (heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0)
                                { u = KIKOTOEPITES; elforg = 2; }
                            }
                            else if (j + 2 < mapsize && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1) {
                                // Same three results as the block with the same column pattern
                                // under the previous case: REPTERADD at elforg 2, then
                                // KIKOTOEPITES at 1 or 2.
                                if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                                { u = REPTERADD; elforg = 2; }
                                else if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1)
                                { u = KIKOTOEPITES; elforg = 1; }
                                else if (heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0)
                                { u = KIKOTOEPITES; elforg = 2; }
                            }
                        }
                        else if (j + 2 < mapsize && heig[i + 1][j + 2] == -1 && heig[i][j + 2] >= 0) {
                            // -1 at heig[i+1][j+2]. With column j-1 fully non-negative, the result
                            // is 25 at elforg 2, or KIKOTOADD at 1 for any -1 in row i-1.
                            if (j + 2 < mapsize && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0)
                            {
                                // The plain else covers a double -1 in row i-1 as well.
                                if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                                { u = 25; elforg = 2; }
                                else { u = KIKOTOADD; elforg = 1; }
                            }
                            else if (j + 2 < mapsize && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0)
                            {
                                // -1 at heig[i+1][j-1]. The result is VASUTALLOMASADD at elforg 2,
                                // or KIKOTOEPITES at 0 for any row i-1 -1.
                                if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                                { u = VASUTALLOMASADD; elforg = 2; }
                                else { u = KIKOTOEPITES; elforg = 0; }
                            }
                            else if (j + 2 < mapsize && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1) {
                                // There are three explicit row i-1 cases and no else. BOJAEPITES
                                // at elforg 2 and KIKOTOEPITES at 3 cover the two single -1
                                // positions.
                                if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                                { u = VASUTALLOMASADD; elforg = 2; }
                                else if (heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1)
                                { u = BOJAEPITES; elforg = 2; }
                                else if (heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0)
                                { u = KIKOTOEPITES; elforg = 3; }
                            }
                        }
                    }
                }
                else if (talajok[i][j - 1] > -1 && talajok[i][j + 1] > -1)//\/
                {
                    // (i-1, j) is negative here while (i, j-1) and (i, j+1) are not. The table is
                    // flat: each condition names one full combination of the six ring corners
                    // heig[i][j-1], heig[i+1][j-1], heig[i][j+2], heig[i+1][j+2], heig[i+2][j+1]
                    // and heig[i+2][j]. Every condition carries both the i + 2 and j + 2 guards,
                    // so at i or j equal to mapsize-2 nothing matches. In that case the final else
                    // gives HELIKOPTERADD at elforg 0. The same else takes every combination with
                    // a double -1 in one pair, and the case with all six corners non-negative.
                    if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j - 1] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] >= 0 && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1)
                    { u = 28; elforg = 2; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j - 1] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] >= 0 && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0)
                    { u = 28; elforg = 2; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j - 1] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] == -1 && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0)
                    { u = REPTEREPITES; elforg = 1; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j - 1] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] == -1 && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1)
                    { u = REPTERADD; elforg = 1; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j - 1] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] == -1 && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0)
                    { u = KIKOTOADD; elforg = 1; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j - 1] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j + 2] == -1 && heig[i + 1][j + 2] >= 0 && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0)
                    { u = 25; elforg = 1; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j - 1] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j + 2] == -1 && heig[i + 1][j + 2] >= 0 && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1)
                    { u = VASUTALLOMASADD; elforg = 1; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j - 1] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j + 2] == -1 && heig[i + 1][j + 2] >= 0 && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0)
                    { u = VASUTALLOMASADD; elforg = 1; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j - 1] >= 0 && heig[i + 1][j - 1] == -1 && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] >= 0 && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0)
                    { u = REPTEREPITES; elforg = 0; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j - 1] >= 0 && heig[i + 1][j - 1] == -1 && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] >= 0 && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1)
                    { u = VASUTALLOMASADD; elforg = 3; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j - 1] >= 0 && heig[i + 1][j - 1] == -1 && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] >= 0 && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0)
                    { u = REPTERADD; elforg = 3; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j - 1] >= 0 && heig[i + 1][j - 1] == -1 && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] == -1 && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0)
                    { u = REPTERADD; elforg = 0; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j - 1] >= 0 && heig[i + 1][j - 1] == -1 && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] == -1 && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1)
                    { u = KIKOTOEPITES; elforg = 0; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j - 1] >= 0 && heig[i + 1][j - 1] == -1 && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] == -1 && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0)
                    { u = KIKOTOEPITES; elforg = 2; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j - 1] >= 0 && heig[i + 1][j - 1] == -1 && heig[i][j + 2] == -1 && heig[i + 1][j + 2] >= 0 && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0)
                    { u = KIKOTOADD; elforg = 0; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j - 1] >= 0 && heig[i + 1][j - 1] == -1 && heig[i][j + 2] == -1 && heig[i + 1][j + 2] >= 0 && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1)
                    { u = BOJAEPITES; elforg = 1; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j - 1] >= 0 && heig[i + 1][j - 1] == -1 && heig[i][j + 2] == -1 && heig[i + 1][j + 2] >= 0 && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0)
                    { u = KIKOTOEPITES; elforg = 2; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j - 1] == -1 && heig[i + 1][j - 1] >= 0 && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] >= 0 && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0)
                    { u = 25; elforg = 0; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j - 1] == -1 && heig[i + 1][j - 1] >= 0 && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] >= 0 && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1)
                    { u = KIKOTOADD; elforg = 3; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j - 1] == -1 && heig[i + 1][j - 1] >= 0 && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] >= 0 && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0)
                    { u = KIKOTOADD; elforg = 3; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j - 1] == -1 && heig[i + 1][j - 1] >= 0 && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] == -1 && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0)
                    { u = VASUTALLOMASADD; elforg = 0; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j - 1] == -1 && heig[i + 1][j - 1] >= 0 && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] == -1 && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1)
                    { u = KIKOTOEPITES; elforg = 1; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j - 1] == -1 && heig[i + 1][j - 1] >= 0 && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] == -1 && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0)
                    { u = BOJAEPITES; elforg = 2; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j - 1] == -1 && heig[i + 1][j - 1] >= 0 && heig[i][j + 2] == -1 && heig[i + 1][j + 2] >= 0 && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0)
                    { u = BUSZMEGALLOADD; elforg = 0; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j - 1] == -1 && heig[i + 1][j - 1] >= 0 && heig[i][j + 2] == -1 && heig[i + 1][j + 2] >= 0 && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1)
                    { u = HAJODEPOEPITES; elforg = 2; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j - 1] == -1 && heig[i + 1][j - 1] >= 0 && heig[i][j + 2] == -1 && heig[i + 1][j + 2] >= 0 && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0)
                    { u = HAJODEPOEPITES; elforg = 2; }
                    else { u = HELIKOPTERADD; elforg = 0; }
                }
                else if (talajok[i][j - 1] > -1 && talajok[i - 1][j] > -1)
                {//↓
                    //Hely
                    if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1)
                    { u = 28; elforg = 1; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0 && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0)
                    { u = 28; elforg = 1; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0)
                    { u = 25; elforg = 1; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1)
                    { u = VASUTALLOMASADD; elforg = 2; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0 && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0)
                    { u = BUSZMEGALLOADD; elforg = 2; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0)
                    { u = 25; elforg = 2; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1)
                    { u = REPTERADD; elforg = 3; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0 && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0)
                    { u = VASUTALLOMASADD; elforg = 2; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0)
                    { u = 25; elforg = 1; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1)
                    { u = VASUTALLOMASADD; elforg = 0; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1 && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0)
                    { u = REPTERADD; elforg = 0; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0)
                    { u = REPTERADD; elforg = 1; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1)
                    { u = KIKOTOADD; elforg = 1; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1 && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0)
                    { u = KIKOTOEPITES; elforg = 0; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0)
                    { u = BOJAEPITES; elforg = 2; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1)
                    { u = KIKOTOEPITES; elforg = 1; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1 && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0)
                    { u = KIKOTOEPITES; elforg = 3; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0)
                    { u = 25; elforg = 1; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1)
                    { u = REPTERADD; elforg = 0; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0 && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0)
                    { u = REPTERADD; elforg = 0; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0)
                    { u = KIKOTOADD; elforg = 2; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1)
                    { u = BOJAEPITES; elforg = 1; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0 && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0)
                    { u = BOJAEPITES; elforg = 1; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0)
                    { u = BUSZMEGALLOADD; elforg = 1; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1)
                    { u = BOJAEPITES; elforg = 1; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0 && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0)
                    { u = BOJAEPITES; elforg = 1; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] == -1 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0)
                    { u = 25; elforg = 1; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] == -1 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1)
                    { u = BUSZMEGALLOADD; elforg = 0; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] == -1 && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0)
                    { u = KIKOTOADD; elforg = 0; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0)
                    { u = 25; elforg = 2; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1)
                    { u = VASUTALLOMASADD; elforg = 2; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0 && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0)
                    { u = BUSZMEGALLOADD; elforg = 2; }
                    else
                    { u = HELIKOPTERADD; elforg = 1; }
                }
                else if (talajok[i - 1][j] > -1 && talajok[i][j + 1] > -1)
                {//→
                    //Hely
                    if (i + 2 < mapsize && j + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0 && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] == -1)
                    { u = 28; elforg = 1; }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0 && heig[i + 1][j + 2] == -1 && heig[i][j + 2] >= 0)
                    { u = 28; elforg = 1; }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0 && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] >= 0)
                    { u = 25; elforg = 3; }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0 && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] == -1)
                    { u = KIKOTOADD; elforg = 2; }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0 && heig[i + 1][j + 2] == -1 && heig[i][j + 2] >= 0)
                    { u = KIKOTOADD; elforg = 2; }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0 && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] >= 0)
                    { u = REPTEREPITES; elforg = 3; }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0 && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] == -1)
                    { u = REPTERADD; elforg = 3; }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0 && heig[i + 1][j + 2] == -1 && heig[i][j + 2] >= 0)
                    { u = VASUTALLOMASADD; elforg = 2; }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1 && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] >= 0)
                    { u = 25; elforg = 0; }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1 && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] == -1)
                    { u = VASUTALLOMASADD; elforg = 0; }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1 && heig[i + 1][j + 2] == -1 && heig[i][j + 2] >= 0)
                    { u = VASUTALLOMASADD; elforg = 0; }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1 && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] >= 0)
                    { u = BUSZMEGALLOADD; elforg = 3; }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1 && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] == -1)
                    { u = HAJODEPOEPITES; elforg = 1; }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1 && heig[i + 1][j + 2] == -1 && heig[i][j + 2] >= 0)
                    { u = HAJODEPOEPITES; elforg = 1; }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1 && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] >= 0)
                    { u = KIKOTOADD; elforg = 3; }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1 && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] == -1)
                    { u = KIKOTOEPITES; elforg = 1; }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1 && heig[i + 1][j + 2] == -1 && heig[i][j + 2] >= 0)
                    { u = BOJAEPITES; elforg = 2; }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0 && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] >= 0)
                    { u = REPTEREPITES; elforg = 0; }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0 && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] == -1)
                    { u = KIKOTOADD; elforg = 0; }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0 && heig[i + 1][j + 2] == -1 && heig[i][j + 2] >= 0)
                    { u = REPTERADD; elforg = 0; }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0 && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] >= 0)
                    { u = VASUTALLOMASADD; elforg = 3; }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0 && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] == -1)
                    { u = BOJAEPITES; elforg = 1; }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0 && heig[i + 1][j + 2] == -1 && heig[i][j + 2] >= 0)
                    { u = KIKOTOEPITES; elforg = 1; }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0 && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] >= 0)
                    { u = VASUTALLOMASADD; elforg = 3; }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0 && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] == -1)
                    { u = KIKOTOEPITES; elforg = 2; }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0 && heig[i + 1][j + 2] == -1 && heig[i][j + 2] >= 0)
                    { u = KIKOTOEPITES; elforg = 3; }
                    else
                    { u = HELIKOPTERADD; elforg = 3; }
                }
                else if (talajok[i][j - 1] > -1 && talajok[i - 1][j + 1] > -1)
                {
                    // (i, j-1) and the diagonal (i-1, j+1) are non-negative, while (i-1, j) and
                    // (i, j+1) are negative, because the earlier branches would have taken them
                    // otherwise. The conditions combine the row i+2 pair, the column j-1 pair and
                    // heig[i-1][j+1]. Each condition also requires j - 2 >= 0, so at j = 1 nothing
                    // matches and the final else gives REPTEREPITES at elforg 1.
                    if (j - 2 >= 0 && i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0 && heig[i - 1][j + 1] == -1)
                    { u = 25; elforg = 1; }
                    else if (j - 2 >= 0 && i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1 && heig[i - 1][j + 1] == -1)
                    { u = BUSZMEGALLOADD; elforg = 0; }
                    else if (j - 2 >= 0 && i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0 && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0 && heig[i - 1][j + 1] == -1)
                    { u = KIKOTOADD; elforg = 0; }
                    else if (j - 2 >= 0 && i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1 && heig[i - 1][j + 1] >= 0)
                    { u = VASUTALLOMASADD; elforg = 3; }
                    else if (j - 2 >= 0 && i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0 && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0 && heig[i - 1][j + 1] >= 0)
                    { u = REPTERADD; elforg = 1; }
                    else if (j - 2 >= 0 && i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0 && heig[i - 1][j + 1] == -1)
                    { u = VASUTALLOMASADD; elforg = 1; }
                    else if (j - 2 >= 0 && i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1 && heig[i - 1][j + 1] == -1)
                    { u = HAJODEPOEPITES; elforg = 2; }
                    else if (j - 2 >= 0 && i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0 && heig[i - 1][j + 1] == -1)
                    { u = BOJAEPITES; elforg = 1; }
                    else if (j - 2 >= 0 && i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0 && heig[i - 1][j + 1] >= 0)
                    { u = REPTERADD; elforg = 1; }
                    else if (j - 2 >= 0 && i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1 && heig[i - 1][j + 1] >= 0)
                    { u = KIKOTOEPITES; elforg = 1; }
                    else if (j - 2 >= 0 && i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0 && heig[i - 1][j + 1] >= 0)
                    { u = KIKOTOEPITES; elforg = 0; }
                    else if (j - 2 >= 0 && i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0 && heig[i - 1][j + 1] == -1)
                    { u = BUSZMEGALLOADD; elforg = 1; }
                    else if (j - 2 >= 0 && i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1 && heig[i - 1][j + 1] == -1)
                    { u = BACONEPITES; elforg = 2; }
                    else if (j - 2 >= 0 && i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0 && heig[i - 1][j + 1] == -1)
                    { u = HAJODEPOEPITES; elforg = 3; }
                    else if (j - 2 >= 0 && i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0 && heig[i - 1][j + 1] >= 0)
                    { u = KIKOTOADD; elforg = 1; }
                    else if (j - 2 >= 0 && i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1 && heig[i - 1][j + 1] >= 0)
                    { u = BOJAEPITES; elforg = 2; }
                    else if (j - 2 >= 0 && i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0 && heig[i - 1][j + 1] >= 0)
                    { u = KIKOTOEPITES; elforg = 3; }
                    else { u = REPTEREPITES; elforg = 1; }
                }
                else if (talajok[i][j + 1] > -1 && talajok[i - 1][j - 1] > -1)
                {
                    //Hely
                    if (j + 2 < mapsize && i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] >= 0 && heig[i - 1][j] >= 0)
                    { u = VASUTALLOMASADD; elforg = 3; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i][j + 2] == -1 && heig[i + 1][j + 2] >= 0 && heig[i - 1][j] >= 0)
                    { u = BOJAEPITES; elforg = 1; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] == -1 && heig[i - 1][j] >= 0)
                    { u = HAJODEPOEPITES; elforg = 0; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] >= 0 && heig[i - 1][j] == -1)
                    { u = BUSZMEGALLOADD; elforg = 3; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i][j + 2] == -1 && heig[i + 1][j + 2] >= 0 && heig[i - 1][j] == -1)
                    { u = BACONEPITES; elforg = 3; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] == -1 && heig[i - 1][j] == -1)
                    { u = HAJODEPOEPITES; elforg = 1; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] >= 0 && heig[i - 1][j] >= 0)
                    { u = REPTERADD; elforg = 3; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i][j + 2] == -1 && heig[i + 1][j + 2] >= 0 && heig[i - 1][j] >= 0)
                    { u = KIKOTOEPITES; elforg = 1; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] == -1 && heig[i - 1][j] >= 0)
                    { u = KIKOTOEPITES; elforg = 3; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] >= 0 && heig[i - 1][j] == -1)
                    { u = KIKOTOADD; elforg = 3; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i][j + 2] == -1 && heig[i + 1][j + 2] >= 0 && heig[i - 1][j] == -1)
                    { u = HAJODEPOEPITES; elforg = 2; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] == -1 && heig[i - 1][j] == -1)
                    { u = BOJAEPITES; elforg = 2; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0 && heig[i][j + 2] == -1 && heig[i + 1][j + 2] >= 0 && heig[i - 1][j] >= 0)
                    { u = KIKOTOADD; elforg = 0; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0 && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] == -1 && heig[i - 1][j] >= 0)
                    { u = REPTERADD; elforg = 0; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0 && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] >= 0 && heig[i - 1][j] == -1)
                    { u = 25; elforg = 0; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0 && heig[i][j + 2] == -1 && heig[i + 1][j + 2] >= 0 && heig[i - 1][j] == -1)
                    { u = BUSZMEGALLOADD; elforg = 0; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0 && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] == -1 && heig[i - 1][j] == -1)
                    { u = VASUTALLOMASADD; elforg = 0; }
                    else { u = REPTEREPITES; elforg = 0; }
                }
                else if (talajok[i][j - 1] > -1)
                {
                    // Among the neighbours other than (i+1, j), only (i, j-1) is non-negative, so
                    // the column j-1 pair and the row i+2 pair decide. When both pairs hold a -1,
                    // the result is HAJODEPOEPITES, BOJAEPITES or BACONEPITES. The else, which
                    // includes all four corners non-negative and every cell with i + 2 >= mapsize,
                    // gives 25 at elforg 1.
                    if (i + 2 < mapsize && heig[i][j - 1] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1)
                    { u = VASUTALLOMASADD; elforg = 1; }
                    else if (i + 2 < mapsize && heig[i][j - 1] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0)
                    { u = BUSZMEGALLOADD; elforg = 1; }
                    else if (i + 2 < mapsize && heig[i][j - 1] >= 0 && heig[i + 1][j - 1] == -1 && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0)
                    { u = KIKOTOADD; elforg = 0; }
                    else if (i + 2 < mapsize && heig[i][j - 1] >= 0 && heig[i + 1][j - 1] == -1 && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1)
                    { u = BOJAEPITES; elforg = 1; }
                    else if (i + 2 < mapsize && heig[i][j - 1] >= 0 && heig[i + 1][j - 1] == -1 && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0)
                    { u = HAJODEPOEPITES; elforg = 3; }
                    else if (i + 2 < mapsize && heig[i][j - 1] == -1 && heig[i + 1][j - 1] >= 0 && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0)
                    { u = BUSZMEGALLOADD; elforg = 0; }
                    else if (i + 2 < mapsize && heig[i][j - 1] == -1 && heig[i + 1][j - 1] >= 0 && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1)
                    { u = HAJODEPOEPITES; elforg = 2; }
                    else if (i + 2 < mapsize && heig[i][j - 1] == -1 && heig[i + 1][j - 1] >= 0 && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0)
                    { u = BACONEPITES; elforg = 2; }
                    else { u = 25; elforg = 1; }
                }
                else if (talajok[i][j + 1]>-1)
                {
                    // The same scheme for (i, j+1) alone, using the column j+2 pair and the row
                    // i+2 pair. The else, taken also near either far edge since both guards apply,
                    // gives 25 at elforg 0.
                    if (i + 2 < mapsize && j + 2 < mapsize && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] >= 0 && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1)
                    { u = BUSZMEGALLOADD; elforg = 3; }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] >= 0 && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0)
                    { u = KIKOTOADD; elforg = 3; }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] == -1 && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0)
                    { u = VASUTALLOMASADD; elforg = 0; }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] == -1 && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1)
                    { u = HAJODEPOEPITES; elforg = 1; }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] == -1 && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0)
                    { u = BOJAEPITES; elforg = 2; }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i][j + 2] == -1 && heig[i + 1][j + 2] >= 0 && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0)
                    { u = BUSZMEGALLOADD; elforg = 0; }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i][j + 2] == -1 && heig[i + 1][j + 2] >= 0 && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1)
                    { u = BACONEPITES; elforg = 1; }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i][j + 2] == -1 && heig[i + 1][j + 2] >= 0 && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0)
                    { u = HAJODEPOEPITES; elforg = 2; }
                    else  { u = 25; elforg = 0; }
                }
                else if (talajok[i-1][j]>-1)
                {
                    // (i-1, j) alone. The row i-1 pair and the row i+2 pair decide. When exactly
                    // one corner in each pair is -1, the result is HAJODEPOEPITES or BOJAEPITES
                    // depending on whether the -1 corners share a column. The else gives 28 at
                    // elforg 1.
                    if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i - 1][j] == -1)
                    { u = HAJODEPOEPITES; elforg= 1; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i - 1][j + 1] == -1 && heig[i + 2][j] == -1 && heig[i - 1][j] >= 0)
                    { u = BOJAEPITES; elforg = 1; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i - 1][j + 1] >= 0 && heig[i + 2][j] >= 0 && heig[i - 1][j] == -1)
                    { u = BOJAEPITES; elforg = 2; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i - 1][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i - 1][j] >= 0)
                    { u = HAJODEPOEPITES; elforg = 3; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i + 2][j] >= 0 && heig[i - 1][j] == -1)
                    { u = VASUTALLOMASADD; elforg = 0; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i - 1][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i - 1][j] >= 0)
                    { u = KIKOTOADD; elforg = 0; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i - 1][j] >= 0)
                    { u = KIKOTOADD; elforg = 2; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i - 1][j + 1] >= 0 && heig[i + 2][j] >= 0 && heig[i - 1][j] >= 0)
                    { u = VASUTALLOMASADD; elforg = 2; }
                    else { u = 28; elforg = 1; }
                }
                else if (talajok[i - 1][j + 1] > -1 && talajok[i - 1][j - 1] > -1)
                {
                    // Both diagonals on the i-1 side are non-negative, but no orthogonal neighbour
                    // besides (i+1, j) is. The conditions pair row i+2 with row i-1. The
                    // all-non-negative case is not listed and falls to the else, REPTERADD at
                    // elforg 0.
                    if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                    { u = KIKOTOEPITES; elforg = 3; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0)
                    { u = HAJODEPOEPITES; elforg = 3; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] == -1)
                    { u = BACONEPITES; elforg = 2; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1)
                    { u = BOJAEPITES; elforg = 2; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                    { u = KIKOTOEPITES; elforg = 0; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0)
                    { u = BACONEPITES; elforg = 3; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] == -1)
                    { u = BACONEPITES; elforg = 1; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1)
                    { u = HAJODEPOEPITES; elforg = 1; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0)
                    { u = KIKOTOADD; elforg = 0; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] == -1)
                    { u = BUSZMEGALLOADD; elforg = 0; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1)
                    { u = VASUTALLOMASADD; elforg = 0; }
                    else { u = REPTERADD; elforg = 0; }
                }
                else if (talajok[i - 1][j + 1] > -1)
                {
                    // Only the diagonal (i-1, j+1) is non-negative. The row i+2 pair and
                    // heig[i-1][j+1] decide, and the else gives VASUTALLOMASADD at elforg 0.
                    if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] == -1)
                    { u = BUSZMEGALLOADD; elforg = 0; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i - 1][j + 1] == -1)
                    { u = BACONEPITES; elforg = 1; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] == -1)
                    { u = BACONEPITES; elforg = 2; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] >= 0)
                    { u = BOJAEPITES; elforg = 2; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i - 1][j + 1] >= 0)
                    { u = HAJODEPOEPITES; elforg = 1; }
                    else { u = VASUTALLOMASADD; elforg = 0; }
                }
                else if (talajok[i - 1][j - 1] > -1)
                {
                    // Only the diagonal (i-1, j-1) is non-negative. The row i+2 pair and
                    // heig[i-1][j] decide, and the else gives KIKOTOADD at elforg 0.
                    if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i - 1][j] >= 0)
                    { u = HAJODEPOEPITES; elforg = 3; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i - 1][j] == -1)
                    { u = BACONEPITES; elforg = 2; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0 && heig[i - 1][j] == -1)
                    { u = BUSZMEGALLOADD; elforg = 0; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i - 1][j] >= 0)
                    { u = BOJAEPITES; elforg = 1; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i - 1][j] == -1)
                    { u = BACONEPITES; elforg = 1; }
                    else { u = KIKOTOADD; elforg = 0; }
                }
                else//＼
                {
                    // No neighbour except (i+1, j) is non-negative, so only the row i+2 pair
                    // matters. One -1 gives BACONEPITES at elforg 2 or 1, depending on which
                    // corner it is. Both corners non-negative, both -1, or i + 2 >= mapsize give
                    // BUSZMEGALLOADD at 0.
                    if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0)
                    { u = BACONEPITES; elforg = 2; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1)
                    { u = BACONEPITES; elforg = 1; }
                    else { u = BUSZMEGALLOADD; elforg = 0; }
                }
            }
            else if (talajok[i][j - 1] > -1)
            {
                // (i+1, j) is negative and (i, j-1) is not. This first sub-case also has (i-1, j)
                // and (i, j+1) non-negative, so three sides are non-negative. Its table reads the
                // pairs in column j+2, column j-1 and row i-1. It is guarded only by j + 2 <
                // mapsize, since no row i+2 cell is read.
                if (talajok[i - 1][j] > -1 && talajok[i][j + 1] > -1)//↵
                {
                    // Each condition fixes all six ring corners. Combinations with a double -1 in
                    // one pair, and the fully non-negative ring, are not listed and land on
                    // HELIKOPTERADD at elforg 2.
                    if (j + 2 < mapsize && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1)
                    { u = 28; elforg = 2; }
                    else if (j + 2 < mapsize && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0)
                    { u = 28; elforg = 2; }
                    else if (j + 2 < mapsize && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                    { u = REPTEREPITES; elforg = 3; }
                    else if (j + 2 < mapsize && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1)
                    { u = KIKOTOADD; elforg = 3; }
                    else if (j + 2 < mapsize && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0)
                    { u = REPTERADD; elforg = 3; }
                    else if (j + 2 < mapsize && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] >= 0 && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                    { u = 25; elforg = 3; }
                    else if (j + 2 < mapsize && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] >= 0 && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1)
                    { u = VASUTALLOMASADD; elforg = 3; }
                    else if (j + 2 < mapsize && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] >= 0 && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0)
                    { u = VASUTALLOMASADD; elforg = 3; }
                    else if (j + 2 < mapsize && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] == -1 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                    { u = REPTEREPITES; elforg = 2; }
                    else if (j + 2 < mapsize && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] == -1 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1)
                    { u = REPTERADD; elforg = 1; }
                    else if (j + 2 < mapsize && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] == -1 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0)
                    { u = VASUTALLOMASADD; elforg = 1; }
                    else if (j + 2 < mapsize && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] == -1 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                    { u = REPTERADD; elforg = 2; }
                    else if (j + 2 < mapsize && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] == -1 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1)
                    { u = KIKOTOEPITES; elforg = 1; }
                    else if (j + 2 < mapsize && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] == -1 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0)
                    { u = KIKOTOEPITES; elforg = 2; }
                    else if (j + 2 < mapsize && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] == -1 && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                    { u = KIKOTOADD; elforg = 2; }
                    else if (j + 2 < mapsize && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] == -1 && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1)
                    { u = KIKOTOEPITES; elforg = 0; }
                    else if (j + 2 < mapsize && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] == -1 && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0)
                    { u = BOJAEPITES; elforg = 1; }
                    else if (j + 2 < mapsize && heig[i + 1][j + 2] == -1 && heig[i][j + 2] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                    { u = 25; elforg = 2; }
                    else if (j + 2 < mapsize && heig[i + 1][j + 2] == -1 && heig[i][j + 2] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1)
                    { u = KIKOTOADD; elforg = 1; }
                    else if (j + 2 < mapsize && heig[i + 1][j + 2] == -1 && heig[i][j + 2] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0)
                    { u = KIKOTOADD; elforg = 0; }
                    else if (j + 2 < mapsize && heig[i + 1][j + 2] == -1 && heig[i][j + 2] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                    { u = VASUTALLOMASADD; elforg = 2; }
                    else if (j + 2 < mapsize && heig[i + 1][j + 2] == -1 && heig[i][j + 2] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1)
                    { u = BOJAEPITES; elforg = 2; }
                    else if (j + 2 < mapsize && heig[i + 1][j + 2] == -1 && heig[i][j + 2] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0)
                    { u = KIKOTOEPITES; elforg = 3; }
                    else if (j + 2 < mapsize && heig[i + 1][j + 2] == -1 && heig[i][j + 2] >= 0 && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                    { u = BUSZMEGALLOADD; elforg = 2; }
                    else if (j + 2 < mapsize && heig[i + 1][j + 2] == -1 && heig[i][j + 2] >= 0 && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1)
                    { u = HAJODEPOEPITES; elforg = 0; }
                    else if (j + 2 < mapsize && heig[i + 1][j + 2] == -1 && heig[i][j + 2] >= 0 && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0)
                    { u = HAJODEPOEPITES; elforg = 0; }
                    else { u = HELIKOPTERADD; elforg = 2; }
                }
                else if (talajok[i - 1][j] > -1 && talajok[i + 1][j + 1] > -1)//→
                {
                    // (i-1, j) and the diagonal (i+1, j+1) are non-negative, and (i, j+1) is
                    // negative. Only heig[i+2][j+1] is read from row i+2, together with the column
                    // j-1 and row i-1 pairs. The else gives REPTEREPITES at elforg 2.
                    if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0)
                    { u = 25; elforg = 2; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1)
                    { u = VASUTALLOMASADD; elforg = 2; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0 && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0)
                    { u = BUSZMEGALLOADD; elforg = 2; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1)
                    { u = KIKOTOADD; elforg = 1; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0)
                    { u = BOJAEPITES; elforg = 2; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1 && heig[i + 1][j - 1] == -1 && heig[i][j - 1] == -1)
                    { u = HAJODEPOEPITES; elforg = 0; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0)
                    { u = BUSZMEGALLOADD; elforg = 1; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1)
                    { u = BACONEPITES; elforg = 3; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0 && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0)
                    { u = BACONEPITES; elforg = 3; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0)
                    { u = REPTERADD; elforg = 1; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0)
                    { u = VASUTALLOMASADD; elforg = 1; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0 && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0)
                    { u = KIKOTOADD; elforg = 2; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1 && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0)
                    { u = KIKOTOEPITES; elforg = 0; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0 && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0)
                    { u = BOJAEPITES; elforg = 1; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1)
                    { u = REPTERADD; elforg = 2; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1)
                    { u = KIKOTOEPITES; elforg = 1; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1)
                    { u = KIKOTOEPITES; elforg = 2; }
                    else { u = REPTEREPITES; elforg = 2; }
                }
                else if (talajok[i - 1][j] > -1)//→
                {
                    // (i-1, j) with (i, j-1) and no diagonal on the j+1 side. No i+2 or j+2 cell
                    // is read, so the tests carry no guard. The column j-1 and row i-1 pairs
                    // decide, and the else gives 25 at elforg 2.
                    if (heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0)
                    { u = BUSZMEGALLOADD; elforg = 1; }
                    else if (heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1)
                    { u = KIKOTOADD; elforg = 1; }
                    else if (heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                    { u = VASUTALLOMASADD; elforg = 2; }
                    else if (heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0)
                    { u = HAJODEPOEPITES; elforg = 3; }
                    else if (heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1)
                    { u = BOJAEPITES; elforg = 2; }
                    else if (heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                    { u = BUSZMEGALLOADD; elforg = 2; }
                    else if (heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0)
                    { u = BACONEPITES; elforg = 3; }
                    else if (heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1)
                    { u = HAJODEPOEPITES; elforg = 0; }
                    else { u = 25; elforg = 2; }
                }
                else if (talajok[i][j + 1] > -1)
                {
                    // (i, j+1) with (i, j-1), while (i-1, j) is negative. The column j+2 and
                    // column j-1 pairs decide, and the else gives 28 at elforg 2.
                    if (j + 2 < mapsize && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] == -1 && heig[i][j - 1] >= 0 && heig[i + 1][j - 1] == -1)
                    { u = HAJODEPOEPITES; elforg = 0; }
                    else if (j + 2 < mapsize && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] == -1 && heig[i][j - 1] == -1 && heig[i + 1][j - 1] >= 0)
                    { u = BOJAEPITES; elforg = 2; }
                    else if (j + 2 < mapsize && heig[i][j + 2] == -1 && heig[i + 1][j + 2] >= 0 && heig[i][j - 1] == -1 && heig[i + 1][j - 1] >= 0)
                    { u = HAJODEPOEPITES; elforg = 2; }
                    else if (j + 2 < mapsize && heig[i][j + 2] == -1 && heig[i + 1][j + 2] >= 0 && heig[i][j - 1] >= 0 && heig[i + 1][j - 1] == -1)
                    { u = BOJAEPITES; elforg = 1; }
                    else if (j + 2 < mapsize && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] >= 0 && heig[i][j - 1] >= 0 && heig[i + 1][j - 1] == -1)
                    { u = VASUTALLOMASADD; elforg = 3; }
                    else if (j + 2 < mapsize && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] >= 0 && heig[i][j - 1] == -1 && heig[i + 1][j - 1] >= 0)
                    { u = KIKOTOADD; elforg = 3; }
                    else if (j + 2 < mapsize && heig[i][j + 2] == -1 && heig[i + 1][j + 2] >= 0 && heig[i][j - 1] >= 0 && heig[i + 1][j - 1] >= 0)
                    { u = VASUTALLOMASADD; elforg = 1; }
                    else if (j + 2 < mapsize && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] == -1 && heig[i][j - 1] >= 0 && heig[i + 1][j - 1] >= 0)
                    { u = KIKOTOADD; elforg = 1; }
                    else { u = 28; elforg = 2; }
                }
                else if (talajok[i - 1][j + 1] > -1 && talajok[i + 1][j + 1] > -1)
                {
                    // Diagonals (i-1, j+1) and (i+1, j+1) are non-negative, and no orthogonal
                    // neighbour is except (i, j-1). The else gives REPTERADD at elforg 1.
                    if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i - 1][j + 1] == -1 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0)
                    { u = BUSZMEGALLOADD; elforg = 1; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i - 1][j + 1] == -1 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0)
                    { u = VASUTALLOMASADD; elforg = 1; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i - 1][j + 1] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0)
                    { u = KIKOTOADD; elforg = 1; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i - 1][j + 1] == -1 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1)
                    { u = HAJODEPOEPITES; elforg = 2; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i - 1][j + 1] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1)
                    { u = BOJAEPITES; elforg = 2; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1)
                    { u = KIKOTOEPITES; elforg = 1; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i - 1][j + 1] == -1 && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0)
                    { u = BACONEPITES; elforg = 3; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i - 1][j + 1] == -1 && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0)
                    { u = BOJAEPITES; elforg = 1; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i - 1][j + 1] >= 0 && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0)
                    { u = HAJODEPOEPITES; elforg = 0; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0)
                    { u = KIKOTOEPITES; elforg = 0; }
                    else { u = REPTERADD; elforg = 1; }
                }
                else if (talajok[i + 1][j + 1] > -1)
                {
                    // Only the diagonal (i+1, j+1) joins (i, j-1). heig[i+1][j+2] and the column
                    // j-1 pair decide. A -1 at heig[i][j-1] with heig[i+1][j+2] non-negative gives
                    // HAJODEPOEPITES at elforg 2. The else, also used when j + 2 >= mapsize, gives
                    // VASUTALLOMASADD at 1.
                    if (j + 2 < mapsize && heig[i + 1][j + 2] == -1 && heig[i][j - 1] >= 0 && heig[i + 1][j - 1] == -1)
                    { u = BACONEPITES; elforg = 3; }
                    else if (j + 2 < mapsize && heig[i + 1][j + 2] >= 0 && heig[i][j - 1] >= 0 && heig[i + 1][j - 1] == -1)
                    { u = BOJAEPITES; elforg = 1; }
                    else if (j + 2 < mapsize && heig[i + 1][j + 2] == -1 && heig[i][j - 1] >= 0 && heig[i + 1][j - 1] == -1)
                    { u = BACONEPITES; elforg = 3; }
                    else if (j + 2 < mapsize && heig[i + 1][j + 2] == -1 && heig[i][j - 1] == -1)
                    { u = BACONEPITES; elforg = 2; }
                    else if (j + 2 < mapsize && heig[i + 1][j + 2] >= 0 && heig[i][j - 1] == -1)
                    { u = HAJODEPOEPITES; elforg = 2; }
                    else if (j + 2 < mapsize && heig[i + 1][j + 2] == -1 && heig[i][j - 1] >= 0)
                    { u = BUSZMEGALLOADD; elforg = 1; }
                    else { u = VASUTALLOMASADD; elforg = 1; }
                }
                else if (talajok[i - 1][j + 1] > -1)
                {
                    // Only the diagonal (i-1, j+1) joins (i, j-1). heig[i-1][j+1], heig[i+1][j-1]
                    // and heig[i][j-1] decide. Unlisted combinations, among them all three
                    // non-negative, give KIKOTOADD at elforg 1.
                    if (heig[i - 1][j + 1] == -1 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] >= 0)
                    { u = BUSZMEGALLOADD; elforg = 1; }
                    else if (heig[i - 1][j + 1] == -1 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1)
                    { u = BACONEPITES; elforg = 2; }
                    else if (heig[i - 1][j + 1] >= 0 && heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1)
                    { u = BOJAEPITES; elforg = 2; }
                    else if (heig[i - 1][j + 1] == -1 && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0)
                    { u = BACONEPITES; elforg = 3; }
                    else if (heig[i - 1][j + 1] >= 0 && heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0)
                    { u = HAJODEPOEPITES; elforg = 0; }
                    else { u = KIKOTOADD; elforg = 1; }
                }
                else
                {
                    // (i, j-1) alone. One -1 in the column j-1 pair gives BACONEPITES at elforg 2
                    // or 3; otherwise the result is BUSZMEGALLOADD at 1. Each test includes i + 2
                    // < mapsize, so at i = mapsize-2 the result is always BUSZMEGALLOADD.
                    if (i + 2 < mapsize && heig[i][j - 1] == -1 && heig[i + 1][j - 1] >= 0)
                    { u = BACONEPITES; elforg = 2; }
                    else if (i + 2 < mapsize && heig[i][j - 1] >= 0 && heig[i + 1][j - 1] == -1)
                    { u = BACONEPITES; elforg= 3; }
                    else
                    { u = BUSZMEGALLOADD; elforg = 1; }
                }
            }
            else if (talajok[i - 1][j] > -1)
            {
                // (i+1, j) and (i, j-1) are negative and (i-1, j) is not. This sub-case adds (i,
                // j+1) and the diagonal (i+1, j-1). The column j+2 pair, the row i-1 pair and
                // heig[i+2][j] decide, and the else gives REPTEREPITES at elforg 3.
                if (talajok[i][j + 1] > -1 && talajok[i + 1][j - 1] > -1)//↴
                {
                    // Both the i + 2 and j + 2 guards appear in every test, so near either far
                    // edge the else applies.
                    if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0 && heig[i + 2][j] == -1)
                    { u = 25; elforg = 3; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1 && heig[i + 2][j] == -1)
                    { u = BUSZMEGALLOADD; elforg = 3; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1 && heig[i + 2][j] >= 0)
                    { u = KIKOTOADD; elforg = 3; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] >= 0 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0 && heig[i + 2][j] == -1)
                    { u = VASUTALLOMASADD; elforg = 3; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] >= 0 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0 && heig[i + 2][j] >= 0)
                    { u = REPTERADD; elforg = 3; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0 && heig[i + 2][j] == -1)
                    { u = BUSZMEGALLOADD; elforg = 2; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0 && heig[i + 2][j] >= 0)
                    { u = VASUTALLOMASADD; elforg = 2; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1 && heig[i + 2][j] == -1)
                    { u = BACONEPITES; elforg = 0; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1 && heig[i + 2][j] >= 0)
                    { u = BOJAEPITES; elforg = 2; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] == -1 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0 && heig[i + 2][j] == -1)
                    { u = HAJODEPOEPITES; elforg = 0; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] == -1 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0 && heig[i + 2][j] >= 0)
                    { u = BOJAEPITES; elforg = 0; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j + 2] == -1 && heig[i + 1][j + 2] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0 && heig[i + 2][j] == -1)
                    { u = KIKOTOADD; elforg = 2; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j + 2] == -1 && heig[i + 1][j + 2] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0 && heig[i + 2][j] >= 0)
                    { u = REPTERADD; elforg = 2; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j + 2] == -1 && heig[i + 1][j + 2] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1 && heig[i + 2][j] == -1)
                    { u = HAJODEPOEPITES; elforg = 1; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j + 2] == -1 && heig[i + 1][j + 2] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1 && heig[i + 2][j] >= 0)
                    { u = KIKOTOEPITES; elforg = 3; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j + 2] == -1 && heig[i + 1][j + 2] >= 0 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0 && heig[i + 2][j] == -1)
                    { u = BOJAEPITES; elforg = 1; }
                    else if (j + 2 < mapsize && i + 2 < mapsize && heig[i][j + 2] == -1 && heig[i + 1][j + 2] >= 0 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0 && heig[i + 2][j] >= 0)
                    { u = KIKOTOEPITES; elforg = 2; }
                    else { u = REPTEREPITES; elforg = 3; }
                }
                else if (talajok[i][j + 1] > -1)
                {
                    // (i, j+1) without the diagonal (i+1, j-1). The column j+2 and row i-1 pairs
                    // decide, and the else gives 25 at elforg 3.
                    if (j + 2 < mapsize && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                    { u = KIKOTOADD; elforg = 2; }
                    else if (j + 2 < mapsize && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1)
                    { u = HAJODEPOEPITES; elforg = 1; }
                    else if (j + 2 < mapsize && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] == -1 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0)
                    { u = BOJAEPITES; elforg = 1; }
                    else if (j + 2 < mapsize && heig[i + 1][j + 2] == -1 && heig[i][j + 2] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                    { u = BUSZMEGALLOADD; elforg = 2; }
                    else if (j + 2 < mapsize && heig[i + 1][j + 2] == -1 && heig[i][j + 2] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1)
                    { u = BACONEPITES; elforg = 0; }
                    else if (j + 2 < mapsize && heig[i + 1][j + 2] == -1 && heig[i][j + 2] >= 0 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0)
                    { u = HAJODEPOEPITES; elforg = 0; }
                    else if (j + 2 < mapsize && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1)
                    { u = BUSZMEGALLOADD; elforg = 3; }
                    else if (j + 2 < mapsize && heig[i + 1][j + 2] >= 0 && heig[i][j + 2] >= 0 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0)
                    { u = VASUTALLOMASADD; elforg = 3; }
                    else { u = 25; elforg = 3; }
                }
                else if (talajok[i + 1][j + 1] > -1 && talajok[i + 1][j - 1] > -1)
                {
                    // Diagonals (i+1, j+1) and (i+1, j-1) together with (i-1, j). The row i+2 and
                    // row i-1 pairs decide, and the else gives REPTERADD at elforg 2.
                    if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                    { u = BUSZMEGALLOADD; elforg = 2; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                    { u = KIKOTOADD; elforg = 2; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                    { u = VASUTALLOMASADD; elforg = 2; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1)
                    { u = BACONEPITES; elforg = 0; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1)
                    { u = HAJODEPOEPITES; elforg = 1; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1)
                    { u = BOJAEPITES; elforg = 2; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] == -1 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0)
                    { u = BACONEPITES; elforg = 3; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0)
                    { u = BOJAEPITES; elforg = 1; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0)
                    { u = HAJODEPOEPITES; elforg = 2; }
                    else { u = REPTERADD; elforg = 2; }
                }
                else if (talajok[i + 1][j + 1] > -1)
                {
                    // Only the diagonal (i+1, j+1) joins (i-1, j). The first three tests overlap.
                    // For heig[i+2][j+1] = -1 with heig[i-1][j] non-negative, heig[i-1][j+1]
                    // decides between 30 (replaced at the end by 576 on grid 64) and
                    // BUSZMEGALLOADD at elforg 2. The else gives KIKOTOADD at 2.
                    if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i - 1][j] >= 0 && heig[i - 1][j + 1] == -1)
                    { u = 30; elforg = 0; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i - 1][j] >= 0 && heig[i - 1][j + 1] == -1)
                    { u = BOJAEPITES; elforg = 1; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i - 1][j] >= 0)
                    { u = BUSZMEGALLOADD; elforg = 2; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i - 1][j] == -1)
                    { u = BACONEPITES; elforg = 0; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i - 1][j] == -1)
                    { u = HAJODEPOEPITES; elforg = 1; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i - 1][j] == -1)
                    { u = HAJODEPOEPITES; elforg = 1; }
                    else { u = KIKOTOADD; elforg = 2; }
                }
                else if (talajok[i + 1][j - 1] > -1)
                {
                    // Only the diagonal (i+1, j-1) joins (i-1, j). heig[i-1][j+1], heig[i-1][j]
                    // and heig[i+1][j] decide; the last of these is one of the cell's own four
                    // corners. The else gives VASUTALLOMASADD at elforg 2.
                    if (i + 2 < mapsize && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0 && heig[i + 1][j] == -1)
                    { u = BACONEPITES; elforg = 3; }
                    else if (i + 2 < mapsize && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0 && heig[i + 1][j] >= 0)
                    { u = HAJODEPOEPITES; elforg = 3; }
                    else if (i + 2 < mapsize && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1 && heig[i + 1][j] == -1)
                    { u = BACONEPITES; elforg = 0; }
                    else if (i + 2 < mapsize && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1 && heig[i + 1][j] >= 0)
                    { u = BOJAEPITES; elforg = 2; }
                    else if (i + 2 < mapsize && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0 && heig[i + 1][j] == -1)
                    { u = BUSZMEGALLOADD; elforg = 2; }
                    else { u = VASUTALLOMASADD; elforg = 2; }
                }
                else
                {
                    // (i-1, j) alone, decided by the row i-1 pair. One -1 gives BACONEPITES at
                    // elforg 0 or 3; otherwise the result is BUSZMEGALLOADD at 2.
                    if (heig[i - 1][j] == -1 && heig[i - 1][j + 1] >= 0)
                    { u = BACONEPITES; elforg = 0; }
                    else if (heig[i - 1][j] >= 0 && heig[i - 1][j + 1] == -1)
                    { u = BACONEPITES; elforg = 3; }
                    else { u = BUSZMEGALLOADD; elforg = 2; }
                }
            }
            else if (talajok[i][j + 1] > -1)
            {
                // Only (i, j+1) is a non-negative orthogonal neighbour. With both j-1 side
                // diagonals also non-negative, the column j+2 pair and the corners heig[i+1][j]
                // and heig[i-1][j] decide. The else gives REPTERADD at elforg 3.
                if (talajok[i + 1][j - 1] > -1 && talajok[i - 1][j - 1] > -1)//↶
                {
                    // Two of the four corners read here belong to the cell's own column j rather
                    // than to the ring.
                    if (j + 2 < mapsize && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] >= 0 && heig[i + 1][j] == -1 && heig[i - 1][j] == -1)
                    { u = BUSZMEGALLOADD; elforg = 3; }
                    else if (j + 2 < mapsize && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] >= 0 && heig[i + 1][j] >= 0 && heig[i - 1][j] == -1)
                    { u = KIKOTOADD; elforg = 3; }
                    else if (j + 2 < mapsize && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] >= 0 && heig[i + 1][j] == -1 && heig[i - 1][j] >= 0)
                    { u = VASUTALLOMASADD; elforg = 3; }
                    else if (j + 2 < mapsize && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] == -1 && heig[i + 1][j] == -1 && heig[i - 1][j] == -1)
                    { u = BACONEPITES; elforg = 0; }
                    else if (j + 2 < mapsize && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] == -1 && heig[i + 1][j] >= 0 && heig[i - 1][j] == -1)
                    { u = BOJAEPITES; elforg = 2; }
                    else if (j + 2 < mapsize && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] == -1 && heig[i + 1][j] == -1 && heig[i - 1][j] >= 0)
                    { u = HAJODEPOEPITES; elforg = 0; }
                    else if (j + 2 < mapsize && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] == -1 && heig[i + 1][j] >= 0 && heig[i - 1][j] >= 0)
                    { u = KIKOTOADD; elforg = 1; }
                    else if (j + 2 < mapsize && heig[i][j + 2] == -1 && heig[i + 1][j + 2] >= 0 && heig[i + 1][j] == -1 && heig[i - 1][j] == -1)
                    { u = BACONEPITES; elforg = 1; }
                    else if (j + 2 < mapsize && heig[i][j + 2] == -1 && heig[i + 1][j + 2] >= 0 && heig[i + 1][j] >= 0 && heig[i - 1][j] == -1)
                    { u = HAJODEPOEPITES; elforg = 2; }
                    else if (j + 2 < mapsize && heig[i][j + 2] == -1 && heig[i + 1][j + 2] >= 0 && heig[i + 1][j] == -1 && heig[i - 1][j] >= 0)
                    { u = BOJAEPITES; elforg = 1; }
                    else if (j + 2 < mapsize && heig[i][j + 2] == -1 && heig[i + 1][j + 2] >= 0 && heig[i + 1][j] >= 0 && heig[i - 1][j] >= 0)
                    { u = VASUTALLOMASADD; elforg = 1; }
                    else { u = REPTERADD; elforg = 3; }
                }
                else if (talajok[i + 1][j - 1] > -1)
                {
                    // The diagonal (i+1, j-1) with (i, j+1). The column j+2 pair and heig[i+2][j]
                    // decide. Both guards apply, so near either far edge the else gives KIKOTOADD
                    // at elforg 3.
                    if (i + 2 < mapsize && j + 2 < mapsize && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] >= 0 && heig[i + 2][j] == -1)
                    { u = BUSZMEGALLOADD; elforg = 3; }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i][j + 2] == -1 && heig[i + 1][j + 2] >= 0 && heig[i + 2][j] == -1)
                    { u = BACONEPITES; elforg = 1; }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i][j + 2] == -1 && heig[i + 1][j + 2] >= 0 && heig[i + 2][j] >= 0)
                    { u = HAJODEPOEPITES; elforg = 2; }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] == -1 && heig[i + 2][j] == -1)
                    { u = BACONEPITES; elforg = 0; }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] == -1 && heig[i + 2][j] >= 0)
                    { u = BOJAEPITES; elforg = 2; }
                    else { u = KIKOTOADD; elforg = 3; }
                }
                else if (talajok[i - 1][j - 1] > -1)
                {
                    // The diagonal (i-1, j-1) with (i, j+1). The column j+2 pair and heig[i-1][j]
                    // decide, and the else gives VASUTALLOMASADD at elforg 3.
                    if (j + 2 < mapsize && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] == -1 && heig[i - 1][j] >= 0)
                    { u = HAJODEPOEPITES; elforg = 0; }
                    else if (j + 2 < mapsize && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] == -1 && heig[i - 1][j] == -1)
                    { u = BACONEPITES; elforg = 0; }
                    else if (j + 2 < mapsize && heig[i][j + 2] >= 0 && heig[i + 1][j + 2] >= 0 && heig[i - 1][j] == -1)
                    { u = BUSZMEGALLOADD; elforg = 3; }
                    else if (j + 2 < mapsize && heig[i][j + 2] == -1 && heig[i + 1][j + 2] >= 0 && heig[i - 1][j] >= 0)
                    { u = BOJAEPITES; elforg = 1; }
                    else if (j + 2 < mapsize && heig[i][j + 2] == -1 && heig[i + 1][j + 2] >= 0 && heig[i - 1][j] == -1)
                    { u = BACONEPITES; elforg = 1; }
                    else { u = VASUTALLOMASADD; elforg = 3; }
                }
                else
                {
                    // (i, j+1) alone. One -1 in column j+2 gives BACONEPITES at elforg 0 or 1;
                    // otherwise the result is BUSZMEGALLOADD at 3.
                    if (j + 2 < mapsize && heig[i + 1][j + 2] == -1 && heig[i][j + 2] >= 0)
                    { u = BACONEPITES; elforg = 0; }
                    else if (j + 2 < mapsize && heig[i][j + 2] == -1 && heig[i + 1][j + 2] >= 0)
                    { u = BACONEPITES; elforg = 1; }
                    else { u = BUSZMEGALLOADD; elforg = 3; }
                }
            }
            else if (talajok[i - 1][j - 1] > -1)
            {
                // From here on no orthogonal neighbour is non-negative, only diagonals.
                if (talajok[i - 1][j + 1] > -1 && talajok[i + 1][j - 1] > -1 && talajok[i + 1][j + 1] > -1)
                {
                    // All four diagonals non-negative give RAKODOADD at elforg 0 without reading
                    // heig.
                    u = RAKODOADD; elforg = 0;
                }
                else if (talajok[i - 1][j + 1] > -1 && talajok[i + 1][j - 1] > -1)
                {
                    // Three diagonals are non-negative, all except (i+1, j+1). heig[i+2][j] and
                    // the row i-1 pair decide. All three at -1 give 30, which the final step
                    // replaces with 576 on grid 64 unless an override picks something else.
                    if (i + 2 < mapsize && j + 2 < mapsize && heig[i + 2][j] == -1 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] == -1)
                    { u = 30; elforg = 0; }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] == -1)
                    { u = BACONEPITES; elforg = 2; }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i + 2][j] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1)
                    { u = BACONEPITES; elforg = 0; }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i + 2][j] == -1 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0)
                    { u = BACONEPITES; elforg = 3; }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1)
                    { u = BOJAEPITES; elforg = 2; }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0)
                    { u = HAJODEPOEPITES; elforg = 3; }
                    else if (i + 2 < mapsize && j + 2 < mapsize && heig[i + 2][j] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                    { u = HAJODEPOEPITES; elforg = 0; }
                    else { u = KIKOTOEPITES; elforg = 3; }
                }
                else if (talajok[i - 1][j + 1] > -1 && talajok[i + 1][j + 1] > -1)
                {
                    // All diagonals except (i+1, j-1). heig[i+1][j+1] and the row i-1 pair decide.
                    // All three at -1 give 30, and all three non-negative fall to KIKOTOEPITES at
                    // elforg 0.
                    if (heig[i + 1][j + 1] == -1 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] == -1)
                    { u = 30; elforg = 0; }
                    else if (heig[i + 1][j + 1] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1)
                    { u = BACONEPITES; elforg = 0; }
                    else if (heig[i + 1][j + 1] == -1 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0)
                    { u = BACONEPITES; elforg = 3; }
                    else if (heig[i + 1][j + 1] >= 0 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] == -1)
                    { u = BACONEPITES; elforg = 1; }
                    else if (heig[i + 1][j + 1] >= 0 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] == -1)
                    { u = HAJODEPOEPITES; elforg = 1; }
                    else if (heig[i + 1][j + 1] >= 0 && heig[i - 1][j + 1] == -1 && heig[i - 1][j] >= 0)
                    { u = BOJAEPITES; elforg = 1; }
                    else if (heig[i + 1][j + 1] == -1 && heig[i - 1][j + 1] >= 0 && heig[i - 1][j] >= 0)
                    { u = HAJODEPOEPITES; elforg = 0; }
                    else { u = KIKOTOEPITES; elforg = 0; }
                }
                else if (talajok[i + 1][j - 1] > -1 && talajok[i + 1][j + 1] > -1)
                {
                    // All diagonals except (i-1, j+1). The row i+2 pair and heig[i-1][j] decide,
                    // and the else gives KIKOTOEPITES at elforg 2.
                    if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] == -1 && heig[i - 1][j] == -1)
                    { u = 30; elforg = 0; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i - 1][j] == -1)
                    { u = BACONEPITES; elforg = 1; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i - 1][j] == -1)
                    { u = BACONEPITES; elforg = 2; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] == -1 && heig[i - 1][j] >= 0)
                    { u = BACONEPITES; elforg = 3; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0 && heig[i - 1][j] == -1)
                    { u = HAJODEPOEPITES; elforg = 2; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i - 1][j] >= 0)
                    { u = HAJODEPOEPITES; elforg = 3; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i - 1][j] >= 0)
                    { u = BOJAEPITES; elforg = 1; }
                    else { u = KIKOTOEPITES; elforg = 2; }
                }
                else if (talajok[i + 1][j + 1] > -1)
                {
                    // Diagonals (i-1, j-1) and (i+1, j+1). heig[i+1][j+2] and heig[i][j-1] decide.
                    // Both at -1 give 30, one -1 gives BACONEPITES at elforg 1 or 3, and the else
                    // gives BOJAEPITES at 1.
                    if (j + 2 < mapsize && heig[i + 1][j + 2] == -1 && heig[i][j - 1] == -1)
                    { u = 30; elforg = 0; }
                    else if (j + 2 < mapsize && heig[i + 1][j + 2] >= 0 && heig[i][j - 1] == -1)
                    { u = BACONEPITES; elforg = 1; }
                    else if (j + 2 < mapsize && heig[i + 1][j + 2] == -1 && heig[i][j - 1] >= 0)
                    { u = BACONEPITES; elforg = 3; }
                    else { u = BOJAEPITES; elforg = 1; }
                }
                else if (talajok[i + 1][j - 1] > -1)
                {
                    // Diagonals (i-1, j-1) and (i+1, j-1), decided by the column j-1 pair. Both at
                    // -1 give 30, and both non-negative give HAJODEPOEPITES at elforg 3.
                    if (heig[i + 1][j - 1] == -1 && heig[i][j - 1] == -1)
                    { u = 30; elforg = 0; }
                    else if (heig[i + 1][j - 1] >= 0 && heig[i][j - 1] == -1)
                    { u = BACONEPITES; elforg = 2; }
                    else if (heig[i + 1][j - 1] == -1 && heig[i][j - 1] >= 0)
                    { u = BACONEPITES; elforg = 3; }
                    else { u = HAJODEPOEPITES; elforg = 3; }
                }
                else if (talajok[i - 1][j + 1] > -1)
                {
                    // Diagonals (i-1, j-1) and (i-1, j+1), decided by heig[i][j+2] and
                    // heig[i][j-1]. Both non-negative give HAJODEPOEPITES at elforg 0.
                    if (j + 2 < mapsize && heig[i][j + 2] == -1 && heig[i][j - 1] == -1)
                    { u = 30; elforg = 0; }
                    else if (j + 2 < mapsize && heig[i][j + 2] >= 0 && heig[i][j - 1] == -1)
                    { u = BACONEPITES; elforg = 0; }
                    else if (j + 2 < mapsize && heig[i][j + 2] == -1 && heig[i][j - 1] >= 0)
                    { u = BACONEPITES; elforg = 3; }
                    else { u = HAJODEPOEPITES; elforg = 0; }
                }
                else
                {
                    // (i-1, j-1) alone. heig[i-1][j] = -1 gives 30; otherwise the result is
                    // BACONEPITES at elforg 3.
                    if (heig[i - 1][j] == -1)
                    { u = 30; elforg = 0; }
                    else
                    { u = BACONEPITES; elforg = 3; }
                }
            }
            else if (talajok[i - 1][j + 1] > -1)
            {
                // The same scheme continues for (i-1, j+1) when (i-1, j-1) is negative.
                if (talajok[i + 1][j + 1] > -1 && talajok[i + 1][j - 1] > -1)
                {
                    // Three diagonals, all except (i-1, j-1). The row i+2 pair and heig[i-1][j+1]
                    // decide. Three -1 values give 30, and the else gives KIKOTOEPITES at elforg
                    // 1.
                    if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] == -1 && heig[i - 1][j + 1] == -1)
                    { u = 30; elforg = 0; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i - 1][j + 1] == -1)
                    { u = BACONEPITES; elforg = 1; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] == -1)
                    { u = BACONEPITES; elforg = 2; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] == -1 && heig[i - 1][j + 1] >= 0)
                    { u = BACONEPITES; elforg = 0; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] == -1)
                    { u = HAJODEPOEPITES; elforg = 2; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i + 2][j] >= 0 && heig[i - 1][j + 1] >= 0)
                    { u = BOJAEPITES; elforg = 2; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i + 2][j] == -1 && heig[i - 1][j + 1] >= 0)
                    { u = HAJODEPOEPITES; elforg = 1; }
                    else { u = KIKOTOEPITES; elforg = 1; }
                }
                else if (talajok[i + 1][j + 1] > -1)
                {
                    // Diagonals (i-1, j+1) and (i+1, j+1), decided by heig[i+2][j+1] and
                    // heig[i-1][j]. Both non-negative, or i + 2 >= mapsize, give HAJODEPOEPITES at
                    // elforg 1.
                    if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i - 1][j] == -1)
                    { u = 30; elforg = 0; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] >= 0 && heig[i - 1][j] == -1)
                    { u = BACONEPITES; elforg = 0; }
                    else if (i + 2 < mapsize && heig[i + 2][j + 1] == -1 && heig[i - 1][j] >= 0)
                    { u = BACONEPITES; elforg = 1; }
                    else { u = HAJODEPOEPITES; elforg = 1; }
                }
                else if (talajok[i + 1][j - 1] > -1)
                {
                    // Diagonals (i-1, j+1) and (i+1, j-1), decided by heig[i-1][j+1] and
                    // heig[i][j-1]. Both non-negative give BOJAEPITES at elforg 0.
                    if (heig[i - 1][j + 1] == -1 && heig[i][j - 1] == -1)
                    { u = 30; elforg = 0; }
                    else if (heig[i - 1][j + 1] >= 0 && heig[i][j - 1] == -1)
                    { u = BACONEPITES; elforg = 0; }
                    else if (heig[i - 1][j + 1] == -1 && heig[i][j - 1] >= 0)
                    { u = BACONEPITES; elforg = 2; }
                    else { u = BOJAEPITES; elforg = 0; }
                }
                else
                {
                    // (i-1, j+1) alone. This case is decided by heig[i][j+1], one of the cell's
                    // own corners, rather than by a ring corner.
                    if (heig[i][j + 1] == -1)
                    { u = 30; elforg = 0; }
                    else
                    { u = BACONEPITES; elforg = 0; }
                }
            }
            else if (talajok[i + 1][j + 1] > -1)
            {
                // Only the diagonals on the i+1 side remain. With both non-negative, the row i+2
                // pair decides. One -1 gives BACONEPITES at elforg 1 or 2, both -1 give 30, and
                // both non-negative or i + 2 >= mapsize give HAJODEPOEPITES at 2.
                if (talajok[i + 1][j - 1] > -1)
                {
                    // Unlike most tables, the double -1 case is tested last here, after both
                    // single -1 cases.
                    if (i + 2 < mapsize && heig[i + 2][j] == -1 && heig[i + 2][j + 1] >= 0)
                    { u = BACONEPITES; elforg = 1; }
                    else if (i + 2 < mapsize && heig[i + 2][j] >= 0 && heig[i + 2][j + 1] == -1)
                    { u = BACONEPITES; elforg = 2; }
                    else if (i + 2 < mapsize && heig[i + 2][j] == -1 && heig[i + 2][j + 1] == -1)
                    { u = 30; elforg = 0; }
                    else { u = HAJODEPOEPITES; elforg = 2; }
                }
                else
                {
                    // (i+1, j+1) alone. heig[i+1][j+2] = -1 gives 30. Otherwise, including j + 2
                    // >= mapsize, the result is BACONEPITES at elforg 1.
                    if (j + 2 < mapsize && heig[i + 1][j + 2] == -1)
                    { u = 30; elforg = 0; }
                    else
                    { u = BACONEPITES; elforg = 1; }
                }
            }
            else if (talajok[i + 1][j - 1] > -1)
            {
                // (i+1, j-1) alone. heig[i+2][j] = -1 gives 30; otherwise, including i + 2 >=
                // mapsize, the result is BACONEPITES at elforg 2.
                if (i + 2 < mapsize && heig[i + 2][j] == -1)
                { u = 30; elforg = 0; }
                else
                { u = BACONEPITES; elforg = 2; }
            }
            else
            {
                // No neighbour at all is non-negative, so the result is 30 with elforg left at 0.
                // The final step turns it into 576 on grid 64.
                u = 30;
            }

            // Undoes the TOP fitting write now that u and elforg are fixed. The offset points at a
            // corner that held -1, so writing -1 returns heig to its earlier state. These four
            // lines must stay after every heig read in the tables above and before the override
            // stage.
            if (tmpx1 > -10) { heig[i + tmpx1][j + tmpy1] = -1; }
            // Restore for the LEFT step, offset (-1, 0) or (-1, 1).
            if (tmpx2 > -10) { heig[i + tmpx2][j + tmpy2] = -1; }
            // Restore for the BOT step, offset (1, 2) or (0, 2).
            if (tmpx3 > -10) { heig[i + tmpx3][j + tmpy3] = -1; }
            // Restore for the RIGHT step, offset (0, -1) or (1, -1).
            if (tmpx4 > -10) { heig[i + tmpx4][j + tmpy4] = -1; }
            // The value 30 is kept out of the +64 shift so that the final check can still
            // recognise it and swap in 576.
            if (u != 30)
            {
                // A cell with a positive kieEzASzarItt and epuletek below 410000000 takes the
                // value 64 places further on. For example, 25 becomes 89, and a leftover 148
                // becomes 212. This runs only for negative talajok, never on the non-negative
                // path.
                if(kieEzASzarItt[i][j] > 0 && epuletek[i][j] < 410000000)
                { u += 64;}
            }
        }
        // Override stage, entered only when e is true. Its first block is one if/else-if chain
        // covering kieEzASzarItt, rails and the 60000 range. The epuletek range chain after it
        // starts with a separate if, so bridges, signals and other buildings override whatever
        // that first block chose.
        if (e)
        {
            // With kozepsoFelemasSzinfokozatKapcsolo true, any cell whose kieEzASzarItt lies
            // strictly between 2 and gyarSzam takes entry kieEzASzarItt - 3 of uAzMISzineAlapjan,
            // regardless of rails or terrain. A value of 3 reads index 0.
            if (kieEzASzarItt[i][j] > 2 && kieEzASzarItt[i][j] < gyarSzam
                && kozepsoFelemasSzinfokozatKapcsolo != false)
            {
                elforg = 0;
                // Every override result uses grid 32, replacing the BUSZMEGALLOADD default of the
                // terrain path.
                felosztas = 32; u = uAzMISzineAlapjan[kieEzASzarItt[i][j] - 3];
            }
            else if (sinek[i][j] > 0) {
                // Rails change the result only when kozepsoFelemasSzinfokozatKapcsolo is true;
                // otherwise the terrain choice stands for this block.
                if (kozepsoFelemasSzinfokozatKapcsolo)
                {
                    elforg = 0;
                    felosztas = 32;
                    // kieEzASzarItt 1 takes uAjatekosSzineAlapjan, and 2 takes the fixed value
                    // 723.
                    if (kieEzASzarItt[i][j] == 1) { u = uAjatekosSzineAlapjan; }

                    else if (kieEzASzarItt[i][j] > 2 && kieEzASzarItt[i][j] < gyarSzam)
                    { u = uAzMISzineAlapjan[kieEzASzarItt[i][j] - 3]; }
                    else if (kieEzASzarItt[i][j] == 2) { u = 723; }
                }
            }//sinek vége
            //modell
            else if (epuletek[i][j] / 10000 == 6)
            {
                // For epuletek 60000..69999, elforg = 5 - epuletek % 4, so 60003 gives 2 and 60000
                // gives 5. The range chain below also matches this band through epuletek < 70000,
                // and it then sets elforg to 3 plus the remainder by VASUTIHIDEPITES, which
                // replaces the value computed here.
                elforg = 5 - (epuletek[i][j] % 4);
                u = 987; felosztas = 32;
            }
            //hidak 
            if (epuletek[i][j] < 10000)
            { }
            else if (epuletek[i][j] < 20000)
            {
                // Range chain on epuletek. Below 10000 nothing changes. It then has one band per
                // 10000 up to 99999, then above 399999999, then 100000..299999, 3000000..3999999
                // and 90000000..99999999. Values in the gaps (300000..2999999, 4000000..89999999
                // and 100000000..399999999) keep the earlier result. In this band, 10000..19999,
                // the case is (epuletek % gyarSzam) / 4.
                switch ((epuletek[i][j] % gyarSzam) / 4)
                {
                    // Cases 5 to 10 share the same elforg rule, 3 plus the remainder by
                    // VASUTIHIDEPITES, and differ only in u.
                    case 5: elforg = 3 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 793; felosztas = 32;
                        break;
                    case 6: elforg = 3 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 795; felosztas = 32;
                        break;
                    case 7: elforg = 3 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 794; felosztas = 32;
                        break;
                    case 8: elforg = 3 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 1013; felosztas = 32;
                        break;
                    case 9: elforg = 3 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 949; felosztas = 32;
                        break;
                    case 10: elforg = 3 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 981; felosztas = 32;
                        break;
                    // Any other case keeps u, elforg and felosztas from the earlier stages,
                    // possibly still the terrain's grid value.
                    default: break;
                }
                // With the switch on, kieEzASzarItt 1 or 3..gyarSzam-1 replaces u only; elforg and
                // felosztas from the case above are kept, and other kieEzASzarItt values keep the
                // band's value.
                if (kozepsoFelemasSzinfokozatKapcsolo)
                {
                    if (kieEzASzarItt[i][j] == 1) { u = uAjatekosSzineAlapjan; }
                    else if (kieEzASzarItt[i][j] > 2
                        && kieEzASzarItt[i][j] < gyarSzam)
                    { u = uAzMISzineAlapjan[kieEzASzarItt[i][j] - 3]; }
                }
            }
            else if (epuletek[i][j] < 30000)
            {
                // Band 20000..29999. Case KIKOTOEPITES of (epuletek % gyarSzam) / 4 gives 953 and
                // everything else gives 954. Both use elforg 2 plus the remainder by
                // VASUTIHIDEPITES.
                if (((epuletek[i][j] % gyarSzam) / 4) == KIKOTOEPITES)
                {
                    elforg = 2 + (epuletek[i][j] % VASUTIHIDEPITES);
                    u = 953; felosztas = 32;
                }
                else
                {
                    elforg = 2 + (epuletek[i][j] % VASUTIHIDEPITES);
                    u = 954; felosztas = 32;
                }
                // The same kieEzASzarItt replacement as in the previous band, again leaving elforg
                // and felosztas as set.
                if (kozepsoFelemasSzinfokozatKapcsolo)
                {
                    if (kieEzASzarItt[i][j] == 1) { u = uAjatekosSzineAlapjan; }
                    else if (kieEzASzarItt[i][j] > 2
                        && kieEzASzarItt[i][j] < gyarSzam)
                    { u = uAzMISzineAlapjan[kieEzASzarItt[i][j] - 3]; }
                }
            }
            else if (epuletek[i][j] < 40000)//elágazás
            {
                // Band 30000..39999. The value (epuletek / VASUTIHIDEPITES) % VASUTIHIDEPITES
                // picks 920 for 0, 919 for 1 and 918 otherwise. elforg = (6 - (1 + r)) % 4 with r
                // = epuletek % VASUTIHIDEPITES, which maps r = 0, 1, 2, 3 to 1, 0, 3, 2. This is
                // the only band that reduces elforg modulo 4.
                if (((epuletek[i][j] / VASUTIHIDEPITES) % VASUTIHIDEPITES) == 0) { elforg = (6 - (1 + epuletek[i][j] % VASUTIHIDEPITES)) % 4; u = 920; felosztas = 32; }
                else if (((epuletek[i][j] / VASUTIHIDEPITES) % VASUTIHIDEPITES) == 1) { elforg = (6 - (1 + epuletek[i][j] % VASUTIHIDEPITES)) % 4; u = 919; felosztas = 32; }
                else { elforg = (6 - (1 + epuletek[i][j] % VASUTIHIDEPITES)) % 4; u = 918; felosztas = 32; }
                // In this band the switch also resets elforg to 0, which the other bands do not
                // do.
                if (kozepsoFelemasSzinfokozatKapcsolo)
                {
                    elforg = 0; felosztas = 32;
                    if (kieEzASzarItt[i][j] == 1) { u = uAjatekosSzineAlapjan; }
                    else if (kieEzASzarItt[i][j] > 2
                        && kieEzASzarItt[i][j] < gyarSzam)
                    { u = uAzMISzineAlapjan[kieEzASzarItt[i][j] - 3]; }
                }
            }
            else if (epuletek[i][j] < 50000)
            {
                // Band 40000..49999. epuletek % gyarSzam is passed through
                // repcsiKisSzamAtlalkitTombbenNagySzamra. The result divided by VASUTIHIDEPITES
                // selects the case, and its remainder by VASUTIHIDEPITES is added to elforg. Each
                // case calls the method again with the same argument.
                switch (repcsiKisSzamAtlalkitTombbenNagySzamra(epuletek[i][j] % gyarSzam) / VASUTIHIDEPITES)
                {
                    // Cases 10, 11, 12, 17, 18 and 21 onwards add 0 to the remainder, while cases
                    // 13 to 16, 19 and 20 add 2.
                    case 10: elforg = 0 + (repcsiKisSzamAtlalkitTombbenNagySzamra(epuletek[i][j] % gyarSzam) % VASUTIHIDEPITES); u = 970; felosztas = 32; break;
                    case 11: elforg = 0 + (repcsiKisSzamAtlalkitTombbenNagySzamra(epuletek[i][j] % gyarSzam) % VASUTIHIDEPITES); u = 938; felosztas = 32; break;
                    case 12: elforg = 0 + (repcsiKisSzamAtlalkitTombbenNagySzamra(epuletek[i][j] % gyarSzam) % VASUTIHIDEPITES); u = 966; felosztas = 32; break;
                    case 13: elforg = 2 + (repcsiKisSzamAtlalkitTombbenNagySzamra(epuletek[i][j] % gyarSzam) % VASUTIHIDEPITES); u = 939; felosztas = 32; break;
                    case 14: elforg = 2 + (repcsiKisSzamAtlalkitTombbenNagySzamra(epuletek[i][j] % gyarSzam) % VASUTIHIDEPITES); u = 940; felosztas = 32; break;
                    case 15: elforg = 2 + (repcsiKisSzamAtlalkitTombbenNagySzamra(epuletek[i][j] % gyarSzam) % VASUTIHIDEPITES); u = 971; felosztas = 32; break;
                    case 16: elforg = 2 + (repcsiKisSzamAtlalkitTombbenNagySzamra(epuletek[i][j] % gyarSzam) % VASUTIHIDEPITES); u = 972; felosztas = 32; break;
                    case 17: elforg = 0 + (repcsiKisSzamAtlalkitTombbenNagySzamra(epuletek[i][j] % gyarSzam) % VASUTIHIDEPITES); u = 997; felosztas = 32; break;
                    case 18: elforg = 0 + (repcsiKisSzamAtlalkitTombbenNagySzamra(epuletek[i][j] % gyarSzam) % VASUTIHIDEPITES); u = 965; felosztas = 32; break;
                    case 19: elforg = 2 + (repcsiKisSzamAtlalkitTombbenNagySzamra(epuletek[i][j] % gyarSzam) % VASUTIHIDEPITES); u = 876; felosztas = 32; break;
                    case 20: elforg = 2 + (repcsiKisSzamAtlalkitTombbenNagySzamra(epuletek[i][j] % gyarSzam) % VASUTIHIDEPITES); u = 908; felosztas = 32; break;
                    case 21: elforg = 0 + (repcsiKisSzamAtlalkitTombbenNagySzamra(epuletek[i][j] % gyarSzam) % VASUTIHIDEPITES); u = 963; felosztas = 32; break;
                    case 22: elforg = 0 + (repcsiKisSzamAtlalkitTombbenNagySzamra(epuletek[i][j] % gyarSzam) % VASUTIHIDEPITES); u = 964; felosztas = 32; break;
                    case 23: elforg = 0 + (repcsiKisSzamAtlalkitTombbenNagySzamra(epuletek[i][j] % gyarSzam) % VASUTIHIDEPITES); u = 995; felosztas = 32; break;
                    case 24: elforg = 0 + (repcsiKisSzamAtlalkitTombbenNagySzamra(epuletek[i][j] % gyarSzam) % VASUTIHIDEPITES); u = 996; felosztas = 32; break;
                    case 25: elforg = 0 + (repcsiKisSzamAtlalkitTombbenNagySzamra(epuletek[i][j] % gyarSzam) % VASUTIHIDEPITES); u = 934; felosztas = 32; break;
                    // Case 34 sits between 25 and 26 in the source order. A switch matches by
                    // value, so its position has no effect.
                    case 34: elforg = 0 + (repcsiKisSzamAtlalkitTombbenNagySzamra(epuletek[i][j] % gyarSzam) % VASUTIHIDEPITES); u = 1004; felosztas = 32; break;
                    case 26: elforg = 0 + (repcsiKisSzamAtlalkitTombbenNagySzamra(epuletek[i][j] % gyarSzam) % VASUTIHIDEPITES); u = 1003; felosztas = 32; break;
                    case 27: elforg = 0 + (repcsiKisSzamAtlalkitTombbenNagySzamra(epuletek[i][j] % gyarSzam) % VASUTIHIDEPITES); u = 1002; felosztas = 32; break;
                    case 28: elforg = 0 + (repcsiKisSzamAtlalkitTombbenNagySzamra(epuletek[i][j] % gyarSzam) % VASUTIHIDEPITES); u = 967; felosztas = 32; break;
                    case 29: elforg = 0 + (repcsiKisSzamAtlalkitTombbenNagySzamra(epuletek[i][j] % gyarSzam) % VASUTIHIDEPITES); u = 935; felosztas = 32; break;
                    case 30: elforg = 0 + (repcsiKisSzamAtlalkitTombbenNagySzamra(epuletek[i][j] % gyarSzam) % VASUTIHIDEPITES); u = 998; felosztas = 32; break;
                    // Case 31 takes u from maxJelzoSzam, the same constant used as a divisor in
                    // the 90000000 band.
                    case 31: elforg = 0 + (repcsiKisSzamAtlalkitTombbenNagySzamra(epuletek[i][j] % gyarSzam) % VASUTIHIDEPITES); u = maxJelzoSzam; felosztas = 32; break;
                    case 32: elforg = 0 + (repcsiKisSzamAtlalkitTombbenNagySzamra(epuletek[i][j] % gyarSzam) % VASUTIHIDEPITES); u = 968; felosztas = 32; break;
                    case 33: elforg = 0 + (repcsiKisSzamAtlalkitTombbenNagySzamra(epuletek[i][j] % gyarSzam) % VASUTIHIDEPITES); u = 936; felosztas = 32; break;
                    case 35: elforg = 0 + (repcsiKisSzamAtlalkitTombbenNagySzamra(epuletek[i][j] % gyarSzam) % VASUTIHIDEPITES); u = 937; felosztas = 32; break;
                    case 36: elforg = 0 + (repcsiKisSzamAtlalkitTombbenNagySzamra(epuletek[i][j] % gyarSzam) % VASUTIHIDEPITES); u = 999; felosztas = 32; break;
                    case 37: elforg = 0 + (repcsiKisSzamAtlalkitTombbenNagySzamra(epuletek[i][j] % gyarSzam) % VASUTIHIDEPITES); u = 967; felosztas = 32; break;
                    case 38: elforg = 0 + (repcsiKisSzamAtlalkitTombbenNagySzamra(epuletek[i][j] % gyarSzam) % VASUTIHIDEPITES); u = 935; felosztas = 32; break;
                    case 39: elforg = 0 + (repcsiKisSzamAtlalkitTombbenNagySzamra(epuletek[i][j] % gyarSzam) % VASUTIHIDEPITES); u = 1001; felosztas = 32; break;
                    case 40: elforg = 0 + (repcsiKisSzamAtlalkitTombbenNagySzamra(epuletek[i][j] % gyarSzam) % VASUTIHIDEPITES); u = 969; felosztas = 32; break;
                    // Case values outside 10..40 keep the earlier result.
                    default: break;
                }
                // The same kieEzASzarItt replacement as above, leaving elforg and felosztas
                // untouched.
                if (kozepsoFelemasSzinfokozatKapcsolo)
                {
                    if (kieEzASzarItt[i][j] == 1) { u = uAjatekosSzineAlapjan; }
                    else if (kieEzASzarItt[i][j] > 2 && kieEzASzarItt[i][j] < gyarSzam)
                    { u = uAzMISzineAlapjan[kieEzASzarItt[i][j] - 3]; }
                }
            }
            else if (epuletek[i][j] < 60000)
            {
                // Band 50000..59999 gives 891 with elforg 3 plus the remainder by VASUTIHIDEPITES.
                elforg = 3 + (epuletek[i][j] % VASUTIHIDEPITES);
                u = 891; felosztas = 32;
                // This band and the ones below repeat the kieEzASzarItt replacement used above.
                if (kozepsoFelemasSzinfokozatKapcsolo)
                {
                    if (kieEzASzarItt[i][j] == 1) { u = uAjatekosSzineAlapjan; }
                    else if (kieEzASzarItt[i][j] > 2 && kieEzASzarItt[i][j] < gyarSzam)
                    { u = uAzMISzineAlapjan[kieEzASzarItt[i][j] - 3]; }
                }
            }
            else if (epuletek[i][j] < 70000)
            {
                // Band 60000..69999 gives 987, the same u the earlier block chose for this range.
                // The elforg computed here, 3 plus the remainder, is the one that reaches the
                // output.
                elforg = 3 + (epuletek[i][j] % VASUTIHIDEPITES);
                u = 987; felosztas = 32;
                if (kozepsoFelemasSzinfokozatKapcsolo)
                {
                    if (kieEzASzarItt[i][j] == 1) { u = uAjatekosSzineAlapjan; }
                    else if (kieEzASzarItt[i][j] > 2 && kieEzASzarItt[i][j] < gyarSzam)
                    { u = uAzMISzineAlapjan[kieEzASzarItt[i][j] - 3]; }
                }
            }
            else if (epuletek[i][j] < 80000)
            {
                // Band 70000..79999 gives 888 when (epuletek / VASUTIHIDEPITES) % VASUTIHIDEPITES
                // is 0, otherwise 889.
                if (((epuletek[i][j] / VASUTIHIDEPITES) % VASUTIHIDEPITES) == 0) { elforg = 3 + (epuletek[i][j] % VASUTIHIDEPITES); u = 888; felosztas = 32; }
                else { elforg = 3 + (epuletek[i][j] % VASUTIHIDEPITES); u = 889; felosztas = 32; }
                if (kozepsoFelemasSzinfokozatKapcsolo)
                {
                    if (kieEzASzarItt[i][j] == 1) { u = uAjatekosSzineAlapjan; }
                    else if (kieEzASzarItt[i][j] > 2 && kieEzASzarItt[i][j] < gyarSzam)
                    { u = uAzMISzineAlapjan[kieEzASzarItt[i][j] - 3]; }
                }
            }
            else if (epuletek[i][j] < 90000)
            {
                // Band 80000..89999: the same quotient picks 798 for 0, 797 for 1 and 796
                // otherwise.
                if (((epuletek[i][j] / VASUTIHIDEPITES) % VASUTIHIDEPITES) == 0) { elforg = 3 + (epuletek[i][j] % VASUTIHIDEPITES); u = 798; felosztas = 32; }
                else if (((epuletek[i][j] / VASUTIHIDEPITES) % VASUTIHIDEPITES) == 1) { elforg = 3 + (epuletek[i][j] % VASUTIHIDEPITES); u = 797; felosztas = 32; }
                else { elforg = 3 + (epuletek[i][j] % VASUTIHIDEPITES); u = 796; felosztas = 32; }
                if (kozepsoFelemasSzinfokozatKapcsolo)
                {
                    if (kieEzASzarItt[i][j] == 1) { u = uAjatekosSzineAlapjan; }
                    else if (kieEzASzarItt[i][j] > 2 && kieEzASzarItt[i][j] < gyarSzam)
                    { u = uAzMISzineAlapjan[kieEzASzarItt[i][j] - 3]; }
                }
            }
            else if (epuletek[i][j] < 100000)
            {
                // Band 90000..99999 gives 922 with elforg 2 plus the remainder.
                elforg = 2 + (epuletek[i][j] % VASUTIHIDEPITES);
                u = 922; felosztas = 32;
                if (kozepsoFelemasSzinfokozatKapcsolo)
                {
                    if (kieEzASzarItt[i][j] == 1) { u = uAjatekosSzineAlapjan; }
                    else if (kieEzASzarItt[i][j] > 2 && kieEzASzarItt[i][j] < gyarSzam)
                    { u = uAzMISzineAlapjan[kieEzASzarItt[i][j] - 3]; }
                }
            }
            else if (epuletek[i][j] > 399999999)
            {
                // Above 399999999 the result is 830. This test sits before the 100000 band, but
                // the ranges do not overlap, so the order does not change the outcome.
                elforg = 3 + (epuletek[i][j] % VASUTIHIDEPITES);
                u = 830; felosztas = 32;
                if (kozepsoFelemasSzinfokozatKapcsolo)
                {
                    if (kieEzASzarItt[i][j] == 1) { u = uAjatekosSzineAlapjan; }
                    else if (kieEzASzarItt[i][j] > 2 && kieEzASzarItt[i][j] < gyarSzam)
                    { u = uAzMISzineAlapjan[kieEzASzarItt[i][j] - 3]; }
                }
            }
            //jelzők
            else if (epuletek[i][j] >= 100000 && epuletek[i][j] < 300000)
            {
                // Band 100000..299999. (epuletek / VASUTIHIDEPITES) % gyarSzam picks the case, and
                // every case uses elforg 3 plus the remainder by VASUTIHIDEPITES.
                switch ((epuletek[i][j] / VASUTIHIDEPITES) % gyarSzam)
                {
                    // Cases 1, 2 and 0 ignore the cell's terrain and rails and give 784, 816 and
                    // 782.
                    case 1: elforg = 3 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 784; felosztas = 32; break;
                    case 5:
                        // Cases 5, 6, 3 and 4 each choose one of four values from the cell.
                        // Negative talajok is tested first, then sinek 0, then sinek exactly 10000
                        // or 100000, and otherwise any other sinek. Example for case 5: talajok -3
                        // gives 783; non-negative talajok with sinek 0 gives 839; sinek 100000
                        // gives 840; sinek 5 gives 808.
                        if (talajok[i][j] < 0) { elforg = 3 + (epuletek[i][j] % VASUTIHIDEPITES); u = 783; felosztas = 32; }
                        else if (sinek[i][j] == 0) { elforg = 3 + (epuletek[i][j] % VASUTIHIDEPITES); u = 839; felosztas = 32; }
                        else if (sinek[i][j] == 10000 || sinek[i][j] == 100000) { elforg = 3 + (epuletek[i][j] % VASUTIHIDEPITES); u = 840; felosztas = 32; }
                        else { elforg = 3 + (epuletek[i][j] % VASUTIHIDEPITES); u = 808; felosztas = 32; }
                        break;
                    case 2: elforg = 3 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 816; felosztas = 32; break;
                    case 6:
                        // The same four-way test, with 815, 807, 838 and 806.
                        if (talajok[i][j] < 0) { elforg = 3 + (epuletek[i][j] % VASUTIHIDEPITES); u = 815; felosztas = 32; }
                        else if (sinek[i][j] == 0) { elforg = 3 + (epuletek[i][j] % VASUTIHIDEPITES); u = 807; felosztas = 32; }
                        else if (sinek[i][j] == 10000 || sinek[i][j] == 100000) { elforg = 3 + (epuletek[i][j] % VASUTIHIDEPITES); u = 838; felosztas = 32; }
                        else { elforg = 3 + (epuletek[i][j] % VASUTIHIDEPITES); u = 806; felosztas = 32; }
                        break;
                    case 0: elforg = 3 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 782; felosztas = 32; break;
                    case 3:
                        // The same four-way test, with 781, 811, 842 and 843.
                        if (talajok[i][j] < 0) { elforg = 3 + (epuletek[i][j] % VASUTIHIDEPITES); u = 781; felosztas = 32; }
                        else if (sinek[i][j] == 0) { elforg = 3 + (epuletek[i][j] % VASUTIHIDEPITES); u = 811; felosztas = 32; }
                        else if (sinek[i][j] == 10000 || sinek[i][j] == 100000) { elforg = 3 + (epuletek[i][j] % VASUTIHIDEPITES); u = 842; felosztas = 32; }
                        else { elforg = 3 + (epuletek[i][j] % VASUTIHIDEPITES); u = 843; felosztas = 32; }
                        break;
                    case 4:
                        // The same four-way test, with 813, 810, 841 and 809.
                        if (talajok[i][j] < 0) { elforg = 3 + (epuletek[i][j] % VASUTIHIDEPITES); u = 813; felosztas = 32; }
                        else if (sinek[i][j] == 0) { elforg = 3 + (epuletek[i][j] % VASUTIHIDEPITES); u = 810; felosztas = 32; }
                        else if (sinek[i][j] == 10000 || sinek[i][j] == 100000) { elforg = 3 + (epuletek[i][j] % VASUTIHIDEPITES); u = 841; felosztas = 32; }
                        else { elforg = 3 + (epuletek[i][j] % VASUTIHIDEPITES); u = 809; felosztas = 32; }
                        break;
                    default: break;
                }
                // The kieEzASzarItt replacement again leaves elforg and felosztas from the case
                // above.
                if (kozepsoFelemasSzinfokozatKapcsolo)
                {
                    if (kieEzASzarItt[i][j] == 1) { u = uAjatekosSzineAlapjan; }
                    else if (kieEzASzarItt[i][j] > 2 && kieEzASzarItt[i][j] < gyarSzam)
                    { u = uAzMISzineAlapjan[kieEzASzarItt[i][j] - 3]; }
                }
            }
            else if (epuletek[i][j] > 2999999 && epuletek[i][j] < 4000000)
            {
                // Band 3000000..3999999. fo = (epuletek / 10000) % gyarSzam; for example, 3120000
                // yields 312 % gyarSzam. Most cases add 6 to the remainder by VASUTIHIDEPITES.
                // Cases 10, 24 and 25 add 3, and cases 17, 19 to 23 and 38 to 45 add 4.
                fo = (epuletek[i][j] / 10000) % gyarSzam;
                switch (fo)
                {
                    case 0: elforg = 6 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 855; felosztas = 32; break;
                    case 1: elforg = 6 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 906; felosztas = 32; break;
                    case 2: elforg = 6 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 823; felosztas = 32; break;
                    case 3: elforg = 6 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 907; felosztas = 32; break;
                    case 4: elforg = 6 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 875; felosztas = 32; break;
                    case 5: elforg = 6 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 887; felosztas = 32; break;
                    case 6: elforg = 6 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 819; felosztas = 32; break;
                    case 7: elforg = 6 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 820; felosztas = 32; break;
                    case 8: elforg = 6 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 787; felosztas = 32; break;
                    case 9: elforg = 6 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 824; felosztas = 32; break;
                    case 10: elforg = 3 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 799; felosztas = 32; break;
                    case 11: elforg = 6 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 828; felosztas = 32; break;
                    case 12: elforg = 6 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 831; felosztas = 32; break;
                    case 13: elforg = 6 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 856; felosztas = 32; break;
                    case 14: elforg = 6 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 952; felosztas = 32; break;
                    case 15: elforg = 6 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 951; felosztas = 32; break;
                    case 16: elforg = 6 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 950; felosztas = 32; break;
                    case 17: elforg = 4 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 923; felosztas = 32; break;
                    case 18: elforg = 6 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 829; felosztas = 32; break;
                    case 19: elforg = 4 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 844; felosztas = 32; break;
                    case 20: elforg = 4 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 827; felosztas = 32; break;
                    case 21: elforg = 4 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 859; felosztas = 32; break;
                    case 22: elforg = 4 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 858; felosztas = 32; break;
                    case 23: elforg = 4 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 826; felosztas = 32; break;
                    case 24: elforg = 3 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 863; felosztas = 32; break;
                    case 25: elforg = 3 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 862; felosztas = 32; break;
                    case 26: elforg = 6 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 1005; felosztas = 32; break;
                    case 27: elforg = 6 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 973; felosztas = 32; break;
                    case 28: elforg = 6 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 917; felosztas = 32; break;
                    case 29: elforg = 6 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 846; felosztas = 32; break;
                    case 30: elforg = 6 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 857; felosztas = 32; break;
                    case 31: elforg = 6 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 825; felosztas = 32; break;
                    case 32: elforg = 6 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 812; felosztas = 32; break;
                    case 33: elforg = 6 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 780; felosztas = 32; break;
                    case 34: elforg = 6 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 879; felosztas = 32; break;
                    case 35: elforg = 6 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 847; felosztas = 32; break;
                    case 36: elforg = 6 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 848; felosztas = 32; break;
                    case 37: elforg = 6 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 880; felosztas = 32; break;
                    case 38: elforg = 4 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 854; felosztas = 32; break;
                    case 39: elforg = 4 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 886; felosztas = 32; break;
                    case 40: elforg = 4 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 885; felosztas = 32; break;
                    case 41: elforg = 4 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 853; felosztas = 32; break;
                    case 42: elforg = 4 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 790; felosztas = 32; break;
                    case 43: elforg = 4 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 822; felosztas = 32; break;
                    case 44: elforg = 4 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 821; felosztas = 32; break;
                    case 45: elforg = 4 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 789; felosztas = 32; break;
                    case 46: elforg = 6 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 890; felosztas = 32; break;
                    case 47: elforg = 6 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 874; felosztas = 32; break;
                    case 48: elforg = 6 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 905; felosztas = 32; break;
                    case 49: elforg = 6 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 873; felosztas = 32; break;
                    case 50: elforg = 6 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 903; felosztas = 32; break;
                    case 51: elforg = 6 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 871; felosztas = 32; break;
                    case 52: elforg = 6 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 872; felosztas = 32; break;
                    case 53: elforg = 6 + (epuletek[i][j] % VASUTIHIDEPITES);
                        u = 904; felosztas = 32; break;
                    // An fo value with no case keeps the earlier result.
                    default: break;
                }
                // With the switch on, this whole band becomes 724 at elforg 0. Unlike the bands
                // above, kieEzASzarItt is ignored here.
                if (kozepsoFelemasSzinfokozatKapcsolo) { u = 724; elforg = 0; felosztas = 32; }
            }
            else if (epuletek[i][j] < 100000000 && epuletek[i][j] > 89999999)
            {
                // Band 90000000..99999999. fo = (epuletek / maxJelzoSzam) % gyarSzam selects the
                // group, and al = (epuletek / VASUTIHIDEPITES) % gyarSzam selects the entry within
                // it. Both are stored in shared fields.
                fo = (epuletek[i][j] / maxJelzoSzam) % gyarSzam;
                al = (epuletek[i][j] / VASUTIHIDEPITES) % gyarSzam;
                switch (fo)
                {
                    // Within a group the al tests are separate ifs, but only one can match because
                    // al has a single value. An al that no test lists leaves u and elforg from the
                    // earlier stages.
                    case 0:
                        // Groups 0 and 13 use elforg 6 minus the remainder by VASUTIHIDEPITES, and
                        // all other groups use 7 minus it. Nothing here reduces elforg, so a
                        // remainder of 0 leaves 6 or 7.
                        if (al == 0) { elforg = 6 - (epuletek[i][j] % VASUTIHIDEPITES); u = 985; felosztas = 32; }
                        if (al == 1) { elforg = 6 - (epuletek[i][j] % VASUTIHIDEPITES); u = 1017; felosztas = 32; }
                        if (al == 2) { elforg = 6 - (epuletek[i][j] % VASUTIHIDEPITES); u = 982; felosztas = 32; }
                        if (al == 4) { elforg = 6 - (epuletek[i][j] % VASUTIHIDEPITES); u = 1014; felosztas = 32; }
                        // With the switch on, groups 0, 13 and 1 share the fixed value 731. Each
                        // other group has its own fixed value: 762, 761, 760, 728, 726, 757, 758,
                        // 759, 763, 730 or 729.
                        if (kozepsoFelemasSzinfokozatKapcsolo)
                        { u = 731; elforg = 0; felosztas = 32; }
                        break;
                    case 13:
                        if (al == 1) { elforg = 6 - (epuletek[i][j] % VASUTIHIDEPITES); u = 860; felosztas = 32; }
                        if (al == 0) { elforg = 6 - (epuletek[i][j] % VASUTIHIDEPITES); u = 861; felosztas = 32; }
                        if (al == 2) { elforg = 6 - (epuletek[i][j] % VASUTIHIDEPITES); u = 892; felosztas = 32; }
                        if (al == 3) { elforg = 6 - (epuletek[i][j] % VASUTIHIDEPITES); u = 893; felosztas = 32; }
                        if (kozepsoFelemasSzinfokozatKapcsolo)
                        { u = 731; elforg = 0; felosztas = 32; }
                        break;
                    case 1:
                        // Group 1 lists only al 0, so any other al keeps the earlier u unless the
                        // switch replaces it.
                        if (al == 0) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 895; felosztas = 32; }
                        if (kozepsoFelemasSzinfokozatKapcsolo)
                        { u = 731; elforg = 0; felosztas = 32; }
                        break;
                    case 6:
                        // Group 6 lists all eight al values, 0 through 7.
                        if (al == 0) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 924; felosztas = 32; }
                        if (al == 1) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 956; felosztas = 32; }
                        if (al == 2) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 927; felosztas = 32; }
                        if (al == 3) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 959; felosztas = 32; }
                        if (al == 4) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 925; felosztas = 32; }
                        if (al == 7) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 926; felosztas = 32; }
                        if (al == 5) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 957; felosztas = 32; }
                        if (al == 6) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 958; felosztas = 32; }
                        if (kozepsoFelemasSzinfokozatKapcsolo)
                        { u = 762; elforg = 0; felosztas = 32; }
                        break;
                    case 3:
                        if (al == 1) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 791; felosztas = 32; }
                        if (al == 0) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 792; felosztas = 32; }
                        if (kozepsoFelemasSzinfokozatKapcsolo)
                        { u = 761; elforg = 0; felosztas = 32; }
                        break;
                    case 12:
                        if (al == 3) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 786; felosztas = 32; }
                        if (al == 2) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 785; felosztas = 32; }
                        if (al == 1) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 817; felosztas = 32; }
                        if (al == 0) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 818; felosztas = 32; }
                        if (kozepsoFelemasSzinfokozatKapcsolo)
                        { u = 760; elforg = 0; felosztas = 32; }
                        break;
                    case 2:
                        if (al == 1) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 1018; felosztas = 32; }
                        if (al == 0) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 1019; felosztas = 32; }
                        if (al == 2) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 955; felosztas = 32; }
                        if (kozepsoFelemasSzinfokozatKapcsolo)
                        { u = 728; elforg = 0; felosztas = 32; }
                        break;
                    case 5:
                        // Group 5 also covers al 0 through 7, in mixed order.
                        if (al == 0) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 989; felosztas = 32; }
                        if (al == 3) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 990; felosztas = 32; }
                        if (al == 1) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 1021; felosztas = 32; }
                        if (al == 2) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 1022; felosztas = 32; }
                        if (al == 5) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 988; felosztas = 32; }
                        if (al == 4) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 1020; felosztas = 32; }
                        if (al == 7) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 991; felosztas = 32; }
                        if (al == 6) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 1023; felosztas = 32; }
                        if (kozepsoFelemasSzinfokozatKapcsolo) { u = 726; elforg = 0; felosztas = 32; }
                        break;
                    case 7:
                        if (al == 4) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 909; felosztas = 32; }
                        if (al == 7) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 910; felosztas = 32; }
                        if (al == 5) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 941; felosztas = 32; }
                        if (al == 6) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 942; felosztas = 32; }
                        if (al == 0) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 911; felosztas = 32; }
                        if (al == 1) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 943; felosztas = 32; }
                        if (al == 2) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 912; felosztas = 32; }
                        if (al == 3) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 944; felosztas = 32; }
                        if (kozepsoFelemasSzinfokozatKapcsolo) { u = 757; elforg = 0; felosztas = 32; }
                        break;
                    case 8:
                        if (al == 1) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 978; felosztas = 32; }
                        if (al == 0) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 1010; felosztas = 32; }
                        if (al == 3) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 979; felosztas = 32; }
                        if (al == 2) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 1011; felosztas = 32; }
                        if (al == 5) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 980; felosztas = 32; }
                        if (al == 4) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 1012; felosztas = 32; }
                        if (kozepsoFelemasSzinfokozatKapcsolo)
                        { u = 758; elforg = 0; felosztas = 32; }
                        break;
                    case 9:
                        if (al == 0) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 913; felosztas = 32; }
                        if (al == 3) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 914; felosztas = 32; }
                        if (al == 1) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 945; felosztas = 32; }
                        if (al == 2) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 946; felosztas = 32; }
                        if (al == 7) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 915; felosztas = 32; }
                        if (al == 6) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 947; felosztas = 32; }
                        if (al == 5) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 916; felosztas = 32; }
                        if (al == 4) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 948; felosztas = 32; }
                        if (kozepsoFelemasSzinfokozatKapcsolo) { u = 759; elforg = 0; felosztas = 32; }
                        break;
                    case 10:
                        if (al == 1) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 849; felosztas = 32; }
                        if (al == 0) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 881; felosztas = 32; }
                        if (al == 3) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 850; felosztas = 32; }
                        if (al == 2) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 882; felosztas = 32; }
                        if (al == 4) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 851; felosztas = 32; }
                        if (al == 5) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 851; felosztas = 32; }
                        if (al == 6) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 883; felosztas = 32; }
                        if (kozepsoFelemasSzinfokozatKapcsolo)
                        { u = 763; elforg = 0; felosztas = 32; }
                        break;
                    case 4:
                        if (al == 0) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 878; felosztas = 32; }
                        if (al == 1) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 877; felosztas = 32; }
                        if (al == 2) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 845; felosztas = 32; }
                        if (kozepsoFelemasSzinfokozatKapcsolo)
                        { u = 730; elforg = 0; felosztas = 32; }
                        break;
                    case 11:
                        if (al == 0) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 974; felosztas = 32; }
                        if (al == 2) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 975; felosztas = 32; }
                        if (al == 1) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 1006; felosztas = 32; }
                        if (al == 3) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 1007; felosztas = 32; }
                        if (al == 4) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 1008; felosztas = 32; }
                        if (al == 5) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 976; felosztas = 32; }
                        if (al == 6) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 977; felosztas = 32; }
                        if (al == 7) { elforg = 7 - (epuletek[i][j] % VASUTIHIDEPITES); u = 1009; felosztas = 32; }
                        if (kozepsoFelemasSzinfokozatKapcsolo)
                        { u = 729; elforg = 0; felosztas = 32; }
                        break;
                    // An fo value with no case keeps everything from before, even with the switch
                    // on.
                    default: break;
                }
            }//VEGE jelzők           
        }
         // The value 30 is never output as such. Wherever it came from (talajok -10, a negative
         // cell with no non-negative neighbour, or a -1 corner pattern), it is replaced here by
         // 576 on grid 64. This runs after the override stage, so an override that picks another
         // value wins.
         if (u == 30) { u = 576; felosztas = 64; }
        // Hands the final u, elforg and felosztas to theIntVector32.set. The method returns
        // nothing, and the three values also stay in their fields.
        theIntVector32.set(u, elforg, felosztas);
    }
}
