/*
 * Computes a train's route to its next stop and applies it, with the path search spread over
 * several calls. utvonalAKovetkezoAllomasig claims the static slot
 * utvonalAKovetkezoAllomasigMELYIKVONAT so only one train searches at a time, runs the setup step
 * and sets that train's step state to 10; a train that finds the slot taken gets state 1 and a
 * random wait instead. The static utvonalAKovetkezoAllomasigUJ then drives the slot owner, running
 * one utvonalAKovetkezoAllomasigCIKLUS batch per call until the search ends or hits its cap. It
 * then calls utvonalAKovetkezoAllomasigVEGE, which turns the static shortest-path buffers into the
 * train's own route arrays and handles success or failure, and finally frees the slot.
 */
using System;
using UnityEngine;

namespace VelroVex
{
	public partial class vonat : vechile
	{
		public void utvonalAKovetkezoAllomasigVEGE(int[][] sinek, int[][] epuletek, bool depobamegyunkeppen, bool eltevedesVen)
		{
			if (vonat.legRovidebbUtHossza > -1)
			{
				// True when the route's last cell holds a building code whose integer quotient by
				// 10000 is 5 (e.g. 50003/10000 = 5); it decides whether hossz/2 extra cells are
				// appended past the path end.
				vonat.depobamegyunkeppen2 = (epuletek[vonat.eddigiLegrovidebbUunkX[vonat.legRovidebbUtIgaziHossza - 1]][vonat.eddigiLegrovidebbUunkY[vonat.legRovidebbUtIgaziHossza - 1]] / 10000 == 5);
				// Every per-cell array gets the same length, e.g. igaziHossza 10 and hossz 6 give
				// 13 cells when the flag is set; magassagAzUton is not reallocated here, so it
				// must already be at least this long.
				aktualisUt = new UnityEngine.Vector3[legRovidebbUtIgaziHossza + ((!vonat.depobamegyunkeppen2) ? 0 : this.hossz / 2)];
				this.iranyokAzUton = new int[legRovidebbUtIgaziHossza + ((!vonat.depobamegyunkeppen2) ? 0 : this.hossz / 2)];
				this.sinekAzUton = new int[legRovidebbUtIgaziHossza + ((!vonat.depobamegyunkeppen2) ? 0 : this.hossz / 2)];
				this.ezEgyFordulasVajon = new int[legRovidebbUtIgaziHossza + ((!vonat.depobamegyunkeppen2) ? 0 : this.hossz / 2)];
				this.elozoHidonMegyunke = new bool[legRovidebbUtIgaziHossza + ((!vonat.depobamegyunkeppen2) ? 0 : this.hossz / 2)];
				for (vonatCiklusValtozo = 0; vonatCiklusValtozo < legRovidebbUtIgaziHossza; vonatCiklusValtozo++)
				{
					this.aktualisUt[vonatCiklusValtozo].Set((float)eddigiLegrovidebbUunkX[vonatCiklusValtozo], 0f, (float)eddigiLegrovidebbUunkY[vonatCiklusValtozo]);
					this.ezEgyFordulasVajon[vonatCiklusValtozo] = vonat.eddigEzEgyFordulasVajon[vonatCiklusValtozo];
					// Turn values below 1 are stored as 1, since utvonalAKovetkezoAllomasigUJ
					// treats only values above 1 as turns and advances by value/10.
					if (this.ezEgyFordulasVajon[vonatCiklusValtozo] < 1)
					{
						this.ezEgyFordulasVajon[vonatCiklusValtozo] = 1;
					}
					this.iranyokAzUton[vonatCiklusValtozo] = vonat.eddigiLegrovidebiranyokAzUton[vonatCiklusValtozo];
					this.sinekAzUton[vonatCiklusValtozo] = vonat.eddigiLegrovidebSinekAzUton[vonatCiklusValtozo];
					this.elozoHidonMegyunke[vonatCiklusValtozo] = vonat.eddigiHidonMegyunke[vonatCiklusValtozo];
					// Bridge cells take their height from the previous cell rather than the
					// terrain grid.
					if (this.elozoHidonMegyunke[vonatCiklusValtozo])
					{
						if (vonatCiklusValtozo == 0)
						{
							// The first cell continues from utolsomagassag, so the train does not
							// jump when a new route starts on a bridge.
							this.magassagAzUton[vonatCiklusValtozo] = vonat.utolsomagassag;
						}
						else if (!elozoHidonMegyunke[vonatCiklusValtozo-1] && NewBehaviourScript.epuletek[(int)aktualisUt[vonatCiklusValtozo].x][(int)aktualisUt[vonatCiklusValtozo].z]/10000 != 21)
						{
							// Stepping from a non-bridge cell onto a bridge cell raises the height
							// by 0.2, unless the cell's code/10000 is 21; later bridge cells keep
							// that height.
							this.magassagAzUton[vonatCiklusValtozo] = magassagAzUton[vonatCiklusValtozo-1] + 0.2f;
						}
						else
						{
							this.magassagAzUton[vonatCiklusValtozo] = this.magassagAzUton[vonatCiklusValtozo-1];
						}
					}
					else if (this.sinekAzUton[vonatCiklusValtozo] == 3)
					{
						// Rail types 3 to 6 each read one fixed corner of the height grid, so heig
						// must be valid at x+1 and z+1 for every route cell.
						this.magassagAzUton[vonatCiklusValtozo] = NewBehaviourScript.talajKulonbseg * (float)NewBehaviourScript.heig[(int)aktualisUt[vonatCiklusValtozo].x][(int)aktualisUt[vonatCiklusValtozo].z+1];
					}
					else if (this.sinekAzUton[vonatCiklusValtozo] == 4)
					{
						this.magassagAzUton[vonatCiklusValtozo] = NewBehaviourScript.talajKulonbseg * (float)NewBehaviourScript.heig[(int)aktualisUt[vonatCiklusValtozo].x+1][(int)aktualisUt[vonatCiklusValtozo].z+1];
					}
					else if (this.sinekAzUton[vonatCiklusValtozo] == 5)
					{
						this.magassagAzUton[vonatCiklusValtozo] = NewBehaviourScript.talajKulonbseg * (float)NewBehaviourScript.heig[(int)aktualisUt[vonatCiklusValtozo].x+1][(int)aktualisUt[vonatCiklusValtozo].z];
					}
					else if (this.sinekAzUton[vonatCiklusValtozo] == 6)
					{
						this.magassagAzUton[vonatCiklusValtozo] = NewBehaviourScript.talajKulonbseg * (float)NewBehaviourScript.heig[(int)aktualisUt[vonatCiklusValtozo].x][(int)aktualisUt[vonatCiklusValtozo].z];
					}
					else
					{
						// Any other rail type uses the lowest of the four corners, scaled by
						// talajKulonbseg; corners 2, 3, 2, 4 give 2 * talajKulonbseg.
						this.magassagAzUton[vonatCiklusValtozo] = NewBehaviourScript.talajKulonbseg * (float)Mathf.Min(new float[]
						{
							(float)NewBehaviourScript.heig[(int)aktualisUt[vonatCiklusValtozo].x][(int)aktualisUt[vonatCiklusValtozo].z],
							(float)NewBehaviourScript.heig[(int)aktualisUt[vonatCiklusValtozo].x+1][(int)aktualisUt[vonatCiklusValtozo].z],
							(float)NewBehaviourScript.heig[(int)aktualisUt[vonatCiklusValtozo].x][(int)aktualisUt[vonatCiklusValtozo].z+1],
							(float)NewBehaviourScript.heig[(int)aktualisUt[vonatCiklusValtozo].x+1][(int)aktualisUt[vonatCiklusValtozo].z+1]
						});
					}
				}
				if (vonat.depobamegyunkeppen2)
				{
					for (vonatCiklusValtozo = legRovidebbUtIgaziHossza; vonatCiklusValtozo < legRovidebbUtIgaziHossza + hossz / 2; vonatCiklusValtozo++)
					{
						// Extra cells run straight on from the last cell in a direction set by its
						// building code % 10: 0 gives x+1, 2 gives x-1, 1 gives z-1, 3 gives z+1.
						// For example, last cell (4,7) with code % 10 == 3 and hossz 6 yields
						// cells (4,8), (4,9), (4,10).
						this.aktualisUt[vonatCiklusValtozo].Set(this.aktualisUt[vonat.legRovidebbUtIgaziHossza - 1].x + (float)(vonatCiklusValtozo-legRovidebbUtIgaziHossza+1) * (float)((epuletek[vonat.eddigiLegrovidebbUunkX[vonat.legRovidebbUtIgaziHossza - 1]][vonat.eddigiLegrovidebbUunkY[vonat.legRovidebbUtIgaziHossza - 1]] % 10 != 0) ? ((epuletek[vonat.eddigiLegrovidebbUunkX[vonat.legRovidebbUtIgaziHossza - 1]][vonat.eddigiLegrovidebbUunkY[vonat.legRovidebbUtIgaziHossza - 1]] % 10 != 2) ? 0 : -1) : 1), this.aktualisUt[vonat.legRovidebbUtIgaziHossza - 1].y, this.aktualisUt[vonat.legRovidebbUtIgaziHossza - 1].z + (float)(vonatCiklusValtozo-legRovidebbUtIgaziHossza+1) * (float)((epuletek[vonat.eddigiLegrovidebbUunkX[vonat.legRovidebbUtIgaziHossza - 1]][vonat.eddigiLegrovidebbUunkY[vonat.legRovidebbUtIgaziHossza - 1]] % 10 != 1) ? ((epuletek[vonat.eddigiLegrovidebbUunkX[vonat.legRovidebbUtIgaziHossza - 1]][vonat.eddigiLegrovidebbUunkY[vonat.legRovidebbUtIgaziHossza - 1]] % 10 != 3) ? 0 : 1) : -1));
						// Extra cells copy the last cell's direction, rail type and bridge flag
						// and count as straight; their heights are not set.
						this.ezEgyFordulasVajon[vonatCiklusValtozo] = 1;
						this.iranyokAzUton[vonatCiklusValtozo] = this.iranyokAzUton[vonat.legRovidebbUtIgaziHossza - 1];
						this.sinekAzUton[vonatCiklusValtozo] = this.sinekAzUton[vonat.legRovidebbUtIgaziHossza - 1];
						this.elozoHidonMegyunke[vonatCiklusValtozo] = vonat.eddigiHidonMegyunke[vonat.legRovidebbUtIgaziHossza - 1];
					}
				}
			}
			// The search reached its target.
			if (vonat.eljutottunkCelig)
			{
				if (!eltevedesVen)
				{
					if (!depobamegyunkeppen)
					{
						// Only a normal trip points the station arrow at aktualisCel; a trip that
						// goes to the depot leaves the arrow as it was.
						this.arrowPosi = this.aktualisCel;
						NewBehaviourScript.vW.setTheStationArrow(this);
					}
				}
				else
				{
					this.arrowPosi = -1;
					NewBehaviourScript.vW.setTheStationArrow(this);
				}
			}
			else
			{
				// Failure cases are checked in order, and only the first match applies: a rail
				// that is too short sets error code 52, a right-angle flag shows message 9999, a
				// depot trip shows message -2 for owner 1, and otherwise a train with stations is
				// paused.
				if (vonat.tulrovidsin)
				{
					NewBehaviourScript.hibaKod = 52;
				}
				else if (NewBehaviourScript.derekSzogVolt)
				{
					GenerateLevel.hibaUzenetMegjelenitese(9999, " " + this.egyediAzonosito, string.Empty);
				}
				else
				{
					if (depobamegyunkeppen)
					{
						if (this.tulajdonos == 1)
						{
							GenerateLevel.hibaUzenetMegjelenitese(-2, this.name + " " + this.egyediAzonosito, string.Empty);
						}
					}
					else if (this.stationCount > 0)
					{
						if (this.tulajdonos == 1)
						{
							// The news entry uses year 1900 + ev - 1 and finds the station name
							// through the absolute talajok value of the current schedule target
							// minus one.
							GenerateLevel.hirekBeirasaTombbe(8, 1900 + NewBehaviourScript.ev - 1, NewBehaviourScript.honap, NewBehaviourScript.nap, this.hanyadikVagyokATombben, 1, this.myLittlePosition(), NewBehaviourScript.allomaspok[NewBehaviourScript.shortAbs(NewBehaviourScript.talajok[(int)this.menetrend[this.aktualisCel].x][(int)this.menetrend[this.aktualisCel].y]) - 1].name, string.Empty, string.Empty, this.egyediAzonosito);
						}
						this.paused = true;
						NewBehaviourScript.vW.setUpdatePaused(this);
					}
				}
				// A failure that was already in the eltevedesVen mode clears the target and pauses
				// the train, so the retry below runs at most once.
				if (eltevedesVen)
				{
					this.arrowPosi = -1;
					NewBehaviourScript.vW.setTheStationArrow(this);
					this.aktualisCel = -1;
					this.paused = true;
					NewBehaviourScript.vW.setUpdatePaused(this);
				}
				else
				{
					// Restores the saved route position and puts every wagon one cell behind it
					// before searching again.
					this.holVagyunkAzUtunkon = vonat.regiholVagyunkAzUtunkon;
					for (int a = 0; a < this.hossz; a++)
					{
						if (a < this.vagonokHelyzete.Length)
						{
							this.vagonokHelyzete[a] = this.holVagyunkAzUtunkon - 1;
						}
					}
					// The slot still belongs to this train, so the retry claims it at once and
					// resets the step state to 10. That makes the check after the VEGE call in
					// utvonalAKovetkezoAllomasigUJ fail, so the slot stays held, and the return
					// skips the sound.
					this.utvonalAKovetkezoAllomasig(sinek, epuletek, depobamegyunkeppen, true);
					return;
				}
			}
			// A sound plays only when the view is not from above and the train is inside a window
			// around mapscroll; first-element types 10 to 15 play sound 7, and others play sound
			// 8.
			if (this.szerelvenyElemekTipusai[0] > 9 && this.szerelvenyElemekTipusai[0] < 16)
			{
				// Device types 2 and 3 use a window from -3 to 13 on both axes, and other devices
				// use 0 to 30.
				if (!NewBehaviourScript.felulrolNezzuk && ((mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3) ? (this.myLittlePosition().x - NewBehaviourScript.mapscroll.x > -3f && this.myLittlePosition().x - NewBehaviourScript.mapscroll.x < 13f && this.myLittlePosition().z - NewBehaviourScript.mapscroll.y > -3f && this.myLittlePosition().z - NewBehaviourScript.mapscroll.y < 13f) : (this.myLittlePosition().x - NewBehaviourScript.mapscroll.x > 0f && this.myLittlePosition().x - NewBehaviourScript.mapscroll.x < 30f && this.myLittlePosition().z - NewBehaviourScript.mapscroll.y > 0f && this.myLittlePosition().z - NewBehaviourScript.mapscroll.y < 30f)))
				{
					NewBehaviourScript.playSound(7);
				}
			}
			else if (!NewBehaviourScript.felulrolNezzuk && ((mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3) ? (this.myLittlePosition().x - NewBehaviourScript.mapscroll.x > -3f && this.myLittlePosition().x - NewBehaviourScript.mapscroll.x < 13f && this.myLittlePosition().z - NewBehaviourScript.mapscroll.y > -3f && this.myLittlePosition().z - NewBehaviourScript.mapscroll.y < 13f) : (this.myLittlePosition().x - NewBehaviourScript.mapscroll.x > 0f && this.myLittlePosition().x - NewBehaviourScript.mapscroll.x < 30f && this.myLittlePosition().z - NewBehaviourScript.mapscroll.y > 0f && this.myLittlePosition().z - NewBehaviourScript.mapscroll.y < 30f)))
			{
				NewBehaviourScript.playSound(8);
			}
		}

		public void utvonalAKovetkezoAllomasig(int[][] sinek, int[][] epuletek, bool depobamegyunkeppen = false, bool eltevedesVen = false)
		{
			// Both flags are stored so that utvonalAKovetkezoAllomasigUJ can pass them to later
			// batches and to VEGE.
			this.utvonalAKovetkezoAllomasigDEPOBA = depobamegyunkeppen;
			this.utvonalAKovetkezoAllomasigELTEVEDES = eltevedesVen;
			// The slot is taken only if it is free or already held by this train.
			if (vonat.utvonalAKovetkezoAllomasigMELYIKVONAT == -1 || vonat.utvonalAKovetkezoAllomasigMELYIKVONAT == this.hanyadikVagyokATombben)
			{
				vonat.utvonalAKovetkezoAllomasigMELYIKVONAT = this.hanyadikVagyokATombben;
				this.utvonalAKovetkezoAllomasigELEJE(sinek, epuletek, depobamegyunkeppen, eltevedesVen);
				this.utvonalAKovetkezoAllomasigMIJONUTANA = 10;
			}
			else
			{
				this.utvonalAKovetkezoAllomasigMIJONUTANA = 1;
				// A train that found the slot busy gets state 1 and a wait from 0 to 99, because
				// the integer Random.Range excludes its upper bound.
				this.utvonalAKovetkezoAllomasigVARAKOZAS = UnityEngine.Random.Range(0, 100);
			}
		}

		public static void utvonalAKovetkezoAllomasigUJ()
		{
			// No train holds the slot, so there is nothing to advance.
			if (vonat.utvonalAKovetkezoAllomasigMELYIKVONAT == -1)
			{
				return;
			}
			if (NewBehaviourScript.vonatok[utvonalAKovetkezoAllomasigMELYIKVONAT].utvonalAKovetkezoAllomasigMIJONUTANA == 2)
			{
				NewBehaviourScript.vonatok[utvonalAKovetkezoAllomasigMELYIKVONAT].utvonalAKovetkezoAllomasigVEGE(NewBehaviourScript.sinek, NewBehaviourScript.epuletek, NewBehaviourScript.vonatok[utvonalAKovetkezoAllomasigMELYIKVONAT].utvonalAKovetkezoAllomasigDEPOBA, NewBehaviourScript.vonatok[utvonalAKovetkezoAllomasigMELYIKVONAT].utvonalAKovetkezoAllomasigELTEVEDES);
				// If VEGE started a retry, the state is 10 again and the slot is kept for the new
				// search.
				if (NewBehaviourScript.vonatok[utvonalAKovetkezoAllomasigMELYIKVONAT].utvonalAKovetkezoAllomasigMIJONUTANA == 2)
				{
					// When the cell just before the current position is a turn, the position skips
					// ahead by its value / 10, which is also stored in utolsolepes; a value of 25
					// moves it 2 cells.
					if (NewBehaviourScript.vonatok[utvonalAKovetkezoAllomasigMELYIKVONAT].holVagyunkAzUtunkon > 0 && NewBehaviourScript.vonatok[utvonalAKovetkezoAllomasigMELYIKVONAT].ezEgyFordulasVajon[NewBehaviourScript.vonatok[utvonalAKovetkezoAllomasigMELYIKVONAT].holVagyunkAzUtunkon - 1] > 1)
					{
						NewBehaviourScript.vonatok[utvonalAKovetkezoAllomasigMELYIKVONAT].holVagyunkAzUtunkon += NewBehaviourScript.vonatok[utvonalAKovetkezoAllomasigMELYIKVONAT].utolsolepes = NewBehaviourScript.vonatok[utvonalAKovetkezoAllomasigMELYIKVONAT].ezEgyFordulasVajon[NewBehaviourScript.vonatok[utvonalAKovetkezoAllomasigMELYIKVONAT].holVagyunkAzUtunkon - 1] / 10;
					}
					// Resets this train's state and frees the slot for the next train.
					NewBehaviourScript.vonatok[utvonalAKovetkezoAllomasigMELYIKVONAT].utvonalAKovetkezoAllomasigMIJONUTANA = 0;
					vonat.utvonalAKovetkezoAllomasigMELYIKVONAT = -1;
					return;
				}
			}
			else
			{
				// The batch argument grows with the state: state 10 passes 100, 11 passes 200, and
				// the last state, 149, passes 14000.
				NewBehaviourScript.vonatok[utvonalAKovetkezoAllomasigMELYIKVONAT].utvonalAKovetkezoAllomasigCIKLUS((NewBehaviourScript.vonatok[utvonalAKovetkezoAllomasigMELYIKVONAT].utvonalAKovetkezoAllomasigMIJONUTANA - 10 + 1) * 100, NewBehaviourScript.sinek, NewBehaviourScript.epuletek, NewBehaviourScript.vonatok[utvonalAKovetkezoAllomasigMELYIKVONAT].utvonalAKovetkezoAllomasigDEPOBA, NewBehaviourScript.vonatok[utvonalAKovetkezoAllomasigMELYIKVONAT].utvonalAKovetkezoAllomasigELTEVEDES);
				NewBehaviourScript.vonatok[utvonalAKovetkezoAllomasigMELYIKVONAT].utvonalAKovetkezoAllomasigMIJONUTANA++;
				// The search ends when utMutato drops to hossza - 2 (or to -1 when hossza is 0),
				// or after 140 batches, when the state reaches 150; state 2 makes the next call
				// run VEGE.
				if (vonat.utMutato <= ((vonat.hossza != 0) ? vonat.hossza - 2 : -1) || NewBehaviourScript.vonatok[utvonalAKovetkezoAllomasigMELYIKVONAT].utvonalAKovetkezoAllomasigMIJONUTANA >= 150)
				{
					NewBehaviourScript.vonatok[utvonalAKovetkezoAllomasigMELYIKVONAT].utvonalAKovetkezoAllomasigMIJONUTANA = 2;
				}
			}
		}
	}
}
