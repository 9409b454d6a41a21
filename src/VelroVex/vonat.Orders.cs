/*
 * Handles a vehicle's orders: pausing and resuming, sending it to or back from the depot, building
 * its timetable from the station list, and reporting its position. cancelGoToDepo and realGoToDepo
 * take the same steps. Each removes every car from the map with jarmuvekATerkepenKIVON, rebuilds
 * the route with utvonalAKovetkezoAllomasig, then moves holVagyunkAzUtunkon forward by the value
 * stored in ezEgyFordulasVajon. The static helpers newVector2 and newVector3 reuse shared static
 * vectors instead of creating new ones.
 */
using UnityEngine;

namespace VelroVex
{
    public partial class vonat : vechile
    {
        private void utvonalAKovetkezoAllomasigExtended()
        {
        }
        public override void cancelGoToDepo()
        {
            // Returns early unless the last car's index into aktualisUt is in range and that path
            // point has a non-negative x.
            if (this.aktualisUt == null || this.vagonokHelyzete == null || this.vagonokHelyzete.Length <= this.hossz - 1 || this.vagonokHelyzete[this.hossz - 1] >= this.aktualisUt.Length || this.aktualisUt[this.vagonokHelyzete[this.hossz - 1]].x < 0f)
            {
                return;
            }
            int num = 0;
            while (num < this.hossz)
            {
                // Removes each car from the map at its current path point, with x and z cut down
                // to int.
                this.jarmuvekATerkepenKIVON(num, (int)this.aktualisUt[this.vagonokHelyzete[num]].x, (int)this.aktualisUt[this.vagonokHelyzete[num]].z, false, false);
                num++;
            }
            // Passes false as the third argument, where realGoToDepo passes true.
            this.utvonalAKovetkezoAllomasig(NewBehaviourScript.sinek, NewBehaviourScript.epuletek, false, false);
            // A value above 1 in the previous slot moves the position forward by that value
            // divided by 10, using integer division, and stores the jump in utolsolepes. For
            // example, 25 moves the position forward by 2.
            if (this.holVagyunkAzUtunkon > 0 && this.ezEgyFordulasVajon[this.holVagyunkAzUtunkon - 1] > 1)
            {
                this.holVagyunkAzUtunkon += (this.utolsolepes = (this.ezEgyFordulasVajon[this.holVagyunkAzUtunkon - 1] / 10));
            }
        }

        public void deleteVonat() {
            // Destroys each car object but leaves kocsiObjektumok holding the references.
            for(int i = 0; i < this.kocsiObjektumok.Length; i++)
			{
                UnityEngine.Object.Destroy(this.kocsiObjektumok[i]);
            }
        }

        public override bool play()
        {
            // With no stations, the vehicle is forced into pause and false is returned. Otherwise
            // the return value is the new paused state.
            if (this.stationList == null || this.stationCount < 1)
            {
                this.paused = true;
                if (this == NewBehaviourScript.vehicleWindow.myLittleVehicle)
                {
                    NewBehaviourScript.vW.setUpdatePaused(this);
                }
                return false;
            }
            this.paused = !this.paused;
            // Resuming with no target checks jelzoSzamolas at the position plus 3, which undoes
            // the minus 3 in myLittlePosition. On success it targets station 0 and plans a route;
            // on failure it stays paused and sets hibaKod.
            if (this.paused == false && this.aktualisCel < 0)
            {
                UnityEngine.Vector3 vector = this.myLittlePosition();
                if (NewBehaviourScript.jelzoSzamolas((int)vector.x + 3, (int)this.myLittlePosition().z + 3, -1, false))
                {
                    this.latszodnomKell[0] = true;
                    this.aktualisCel = 0;
                    this.utvonalAKovetkezoAllomasig(NewBehaviourScript.sinek, NewBehaviourScript.epuletek, false, false);
                }
                else
                {
                    this.paused = true;
                    NewBehaviourScript.hibaKod = 67;
                }
            }
            // Keeps the vehicle paused whenever aktualisCel is still negative here.
            if (this.paused == false && this.aktualisCel < 0)
            {
                this.paused = true;
            }
            if (this.paused == false)
            {
                this.pausedEsMegIsAlltunkMar = false;
                this.pausedVolt = true;
            }
            return this.paused;
        }
        public override void goToDepo()
        {
            // Only sets a flag here; the depot route itself is built in realGoToDepo.
            if (this.isInDepo())
            {
                return;
            }
            this.depobaKoMajdMennem = true;
        }
        private void realGoToDepo()
        {
            int num = 0;
            while (num < this.hossz)
            {
                // Unlike cancelGoToDepo, this passes 0,0 as the map coordinates.
                this.jarmuvekATerkepenKIVON(num, 0, 0, false, false);
                num++;
            }
            this.arrowPosi = -1;
            NewBehaviourScript.vW.setTheStationArrow(this);
            this.utvonalAKovetkezoAllomasig(NewBehaviourScript.sinek, NewBehaviourScript.epuletek, true, false);
            if (this.holVagyunkAzUtunkon > 0 && this.ezEgyFordulasVajon[this.holVagyunkAzUtunkon - 1] > 1)
            {
                this.holVagyunkAzUtunkon += (this.utolsolepes = (this.ezEgyFordulasVajon[this.holVagyunkAzUtunkon - 1] / 10));
            }
        }
        public override void hereIsTheStationListUseItWisely()
        {
            // Makes one more slot than there are stations, and the last slot holds (-1,-1). With 3
            // stations, slots 0 to 2 hold each station's x and z, and slot 3 holds (-1,-1).
            this.menetrend = new UnityEngine.Vector2[this.stationCount + 1];
            // The loop counter is a static field, so all instances share it.
            vonat.vonatCiklusValtozo = 0;
            while (vonat.vonatCiklusValtozo < this.stationCount)
            {
                ref UnityEngine.Vector2 ptr = ref this.menetrend[vonat.vonatCiklusValtozo];
                ptr = vonat.newVector2((float)this.stationList[vonat.vonatCiklusValtozo].position.x, (float)this.stationList[vonat.vonatCiklusValtozo].position.z);
                vonat.vonatCiklusValtozo++;
            }
            ref UnityEngine.Vector2 ptr2 = ref this.menetrend[this.stationCount];
            ptr2 = vonat.newVector2(-1f, -1f);
            if (NewBehaviourScript.vW.arrow > -1)
            {
                this.aktualisCel = (int)NewBehaviourScript.vW.arrow;
            }
        }
        public override UnityEngine.Vector3 myLittlePosition()
        {
            // Takes the first car's position minus 3 on x and z. If hidonMegyunkTomb[0] is not
            // negative, y becomes talajKulonbseg times that value.
            vonat.e = this.kocsikHelyzete[0] - vonat.newVector3(3f, 0f, 3f);
            if (this.hidonMegyunkTomb[0] > -1)
            {
                vonat.e.y = NewBehaviourScript.talajKulonbseg * this.hidonMegyunkTomb[0];
            }
            return vonat.e;
        }
        private static UnityEngine.Vector3 newVector3(float a, float b, float c)
        {
            // Vector3 is a struct, so the caller gets a copy and later calls do not change earlier
            // results.
            vonat.myLittleVector3.x = a;
            vonat.myLittleVector3.y = b;
            vonat.myLittleVector3.z = c;
            return vonat.myLittleVector3;
        }
        private static UnityEngine.Vector2 newVector2(float a, float b)
        {
            vonat.myLittleVector2.x = a;
            vonat.myLittleVector2.y = b;
            return vonat.myLittleVector2;
        }
    }
}
