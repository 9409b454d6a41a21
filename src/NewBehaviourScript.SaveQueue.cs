/*
 * Saves progress: mentes only queues a counter of save steps, while pausing the app after enough
 * generation runs mentes2 repeatedly until that counter reaches zero.
 */
using UnityEngine;

public partial class NewBehaviourScript : MonoBehaviour
{
    public void mentes(bool tolteniKell = false, bool lexikontTolteniKell = false)
    {
        //Ne mentsünk, ha oktatásban vagyunk
        if (tutorialbanVagyunk) return;
        //Indítsuk el a mentést, ha nincs folyamatban másik
        if (mentesInt < 1)
        {
            // Each true flag adds gyarSzam steps, so with both flags set and gyarSzam 3, mentesInt
            // becomes 7.
            mentesInt = 1 + (tolteniKell ? gyarSzam : 0) + (lexikontTolteniKell ? gyarSzam : 0);
        }
    }
    void OnApplicationPause(bool paused)
    {
        if (palayaGeneralas < sizee * sizee / VASUTIHIDEPITES + 489) return;
        //Ha oktatásban vagyunk, ne mentsünk
        if (paused && !tutorialbanVagyunk) mentesAzonnal();
    }
    void mentesAzonnal()
    {
        //Ne mentsünk, ha oktatásban vagyunk
        if (tutorialbanVagyunk) return;
        mentesInt = 1;
        // The loop exits only once mentesInt is zero or below.
        while (mentesInt > 0)
        {
            //Géppuska módra mentsünk, amíg nem végzünk az összessel
            mentes2();
        }
    }
}
