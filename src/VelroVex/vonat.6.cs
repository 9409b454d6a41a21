using System;
using UnityEngine;

namespace VelroVex
{
	public class vonat : vechile
	{
		public float[] aVonatnakAMegjegyzettMagassaga;

		public static string[] Types;

		public bool depobanVagyok;

		public static int vonatCiklusValtozo;

		public Vector3[] kocsikHelyzete;

		public bool[] elozoHidonMegyunke;

		public int melyikSinenMegyunk;

		public Transform[] kocsiObjektumokTransformjai;

		public int aktualisCel;

		public Vector2[] menetrend;

		public int hossz;

		public int holVagyunkAzUtunkon;

		public Vector3[] aktualisUt;

		public int[] iranyokAzUton;

		public int[] sinekAzUton;

		public Vector3[] valodiPos;

		public static int regiholVagyunkAzUtunkon;

		public static bool eljutottunkCelig;

		public static int legutobbifordulas;

		public static int milyenOvalKezdtunk;

		public static int melyiksin;

		public static int nyolcIrany;

		public static int hossza;

		public static bool tulrovidsin;

		public static bool visszaleptunkAzElobb;

		public static bool joleszez;

		public static bool atmentunkAPiroson;

		public static bool legrovidebbAtmentunkAPiroson;

		public static bool atmentunkAKetPiroson;

		public static bool legrovidebbAtmentunkAKetPiroson;

		public static float hidMagassagMegjegyzem;

		public static float utolsomagassag;

		private static int hz;

		private static int iiiiii;

		private static int fordulasMiattiExtraUt;

		private static int uz;

		private static int pd;

		public int[] vagonokHelyzete;

		public int utolsolepes;

		public int honnanKezdtukEztAzUtatLalalalalalalala;

		public static int x;

		public static int y;

		public float[] magassagAzUton;

		public static int[][] vonatTipusTulajdonsagai;

		public static bool hidonmegyunk;

		public static int legRovidebbUtHossza;

		public static int legRovidebbUtIgaziHossza;

		public static int[] eddigiLegrovidebbUunkX;

		public static int[] eddigiLegrovidebbUunkY;

		public static int[] eddigiLegrovidebiranyokAzUton;

		public static int[] eddigEzEgyFordulasVajon;

		public static int[] eddigiLegrovidebSinekAzUton;

		public static bool[] hidonMegyunke;

		public static bool[] eddigiHidonMegyunke;

		public static bool visszalepunkMost;

		public static int[] legutobbifordulasok;

		public static int[] eddigiUunkX;

		public static int[] eddigiUunkY;

		public static int[] oook;

		public static int[] nyolcIranyok;

		public static int utMutato;

		public static int[] xx;

		public static int[] yy;

		public static int[] melyiksinek;

		public static bool p;

		public static int o;

		public static int z;

		public static bool[] atmentunkAPirosonTomb;

		public static bool[] atmentunkAKetPirosonTomb;

		/// <summary>
		/// Sorts trains by sortBy. Negative values compare shared vehicle fields, 1 to 10 compare
		/// the first car's type name or one type property column, and any other value orders types
		/// with property 0 == -1 last, comparing them by name, with the rest by column 3.
		/// </summary>
		public override int CompareTo(vechile other)
		{
			if (other == null)
			{
				return 1;
			}
			if (sortBy == -1)
			{
				return allapot.CompareTo(other.allapot);
			}
			if (sortBy == -2)
			{
				return egyediAzonosito.CompareTo(other.egyediAzonosito);
			}
			if (sortBy == -3)
			{
				return jarmuFajtaja.CompareTo(other.jarmuFajtaja);
			}
			if (sortBy == -4)
			{
				return tavalyiBevetel.CompareTo(other.tavalyiBevetel);
			}
			if (sortBy == -5)
			{
				return eddigiTeljesBevetel.CompareTo(other.eddigiTeljesBevetel);
			}
			if (sortBy == 1)
			{
				return vonat.Types[this.szerelvenyElemekTipusai[0]].CompareTo(vonat.Types[other.szerelvenyElemekTipusai[0]]);
			}
			if (sortBy == 2)
			{
				return vonat.vonatTipusTulajdonsagai[this.szerelvenyElemekTipusai[0]][0].CompareTo(vonat.vonatTipusTulajdonsagai[other.szerelvenyElemekTipusai[0]][0]);
			}
			if (sortBy == 3)
			{
				return vonat.vonatTipusTulajdonsagai[this.szerelvenyElemekTipusai[0]][1].CompareTo(vonat.vonatTipusTulajdonsagai[other.szerelvenyElemekTipusai[0]][1]);
			}
			if (sortBy == 4)
			{
				return vonat.vonatTipusTulajdonsagai[this.szerelvenyElemekTipusai[0]][2].CompareTo(vonat.vonatTipusTulajdonsagai[other.szerelvenyElemekTipusai[0]][2]);
			}
			if (sortBy == 5)
			{
				return vonat.vonatTipusTulajdonsagai[this.szerelvenyElemekTipusai[0]][3].CompareTo(vonat.vonatTipusTulajdonsagai[other.szerelvenyElemekTipusai[0]][3]);
			}
			if (sortBy == 6)
			{
				return vonat.vonatTipusTulajdonsagai[this.szerelvenyElemekTipusai[0]][4].CompareTo(vonat.vonatTipusTulajdonsagai[other.szerelvenyElemekTipusai[0]][4]);
			}
			if (sortBy == 7)
			{
				return vonat.vonatTipusTulajdonsagai[this.szerelvenyElemekTipusai[0]][5].CompareTo(vonat.vonatTipusTulajdonsagai[other.szerelvenyElemekTipusai[0]][5]);
			}
			if (sortBy == 8)
			{
				return vonat.vonatTipusTulajdonsagai[this.szerelvenyElemekTipusai[0]][6].CompareTo(vonat.vonatTipusTulajdonsagai[other.szerelvenyElemekTipusai[0]][6]);
			}
			if (sortBy == 9)
			{
				return vonat.vonatTipusTulajdonsagai[this.szerelvenyElemekTipusai[0]][7].CompareTo(vonat.vonatTipusTulajdonsagai[other.szerelvenyElemekTipusai[0]][7]);
			}
			if (sortBy == 10)
			{
				return vonat.vonatTipusTulajdonsagai[this.szerelvenyElemekTipusai[0]][8].CompareTo(vonat.vonatTipusTulajdonsagai[other.szerelvenyElemekTipusai[0]][8]);
			}
			// Types whose column 0 is not -1 are compared by column 3; a -1 type always sorts
			// after one with a value.
			if (vonat.vonatTipusTulajdonsagai[this.szerelvenyElemekTipusai[0]][0] != -1 && vonat.vonatTipusTulajdonsagai[other.szerelvenyElemekTipusai[0]][0] != -1)
			{
				return vonat.vonatTipusTulajdonsagai[this.szerelvenyElemekTipusai[0]][3].CompareTo(vonat.vonatTipusTulajdonsagai[other.szerelvenyElemekTipusai[0]][3]);
			}
			if (vonat.vonatTipusTulajdonsagai[this.szerelvenyElemekTipusai[0]][0] == -1 && vonat.vonatTipusTulajdonsagai[other.szerelvenyElemekTipusai[0]][0] == -1)
			{
				return vonat.Types[this.szerelvenyElemekTipusai[0]].CompareTo(vonat.Types[other.szerelvenyElemekTipusai[0]]);
			}
			return vonat.vonatTipusTulajdonsagai[other.szerelvenyElemekTipusai[0]][0].CompareTo(vonat.vonatTipusTulajdonsagai[this.szerelvenyElemekTipusai[0]][0]);
		}

		public static void tulajdonsagokatBeallitMindenJarmure()
		{
		}

		/// <summary>
		/// Sets up the shared search stack: it copies the train's current body from the old path
		/// into entries 0 to hossza - 1 and starts the search from the lead wagon's tile and
		/// heading.
		/// </summary>
		public void utvonalAKovetkezoAllomasigELEJE(int[][] sinek, int[][] epuletek, bool depobamegyunkeppen, bool eltevedesVen)
		{
			NewBehaviourScript.derekSzogVolt = false;
			vonat.iiiiii = 0;
			while (vonat.iiiiii < this.valodiPos.Length)
			{
				this.aVonatnakAMegjegyzettMagassaga[vonat.iiiiii] = this.valodiPos[vonat.iiiiii].y;
				vonat.iiiiii++;
			}
			vonat.atmentunkAPiroson = false;
			vonat.legrovidebbAtmentunkAPiroson = false;
			vonat.atmentunkAKetPiroson = false;
			vonat.legrovidebbAtmentunkAKetPiroson = false;
			vonat.utolsomagassag = ((this.vagonokHelyzete[0] > -1) ? this.magassagAzUton[this.vagonokHelyzete[0]] : 0f);
			vonat.tulrovidsin = false;
			this.utolsolepes = 0;
			// hossza is how many path entries the current train body covers; it is capped so it
			// never reaches past the old path.
			vonat.hossza = ((this.aktualisUt != null) ? checked(this.vonatHossza(this.iranyokAzUton.Length - 1, this.iranyokAzUton)) : 0);
			if (this.aktualisUt != null && vonat.hossza > this.iranyokAzUton.Length - 1)
			{
				vonat.hossza = this.iranyokAzUton.Length - 1;
			}
			vonat.iiiiii = 0;
			while (vonat.iiiiii < this.hossz)
			{
				this.vagonokHelyzete[vonat.iiiiii] = 0;
				vonat.iiiiii++;
			}
			// With no target (aktualisCel == -1) only the per-train state is reset and no search
			// is prepared.
			if (this.aktualisCel == -1)
			{
				return;
			}
			vonat.hidonmegyunk = false;
			vonat.legRovidebbUtHossza = -1;
			vonat.legRovidebbUtIgaziHossza = -1;
			vonat.utMutato = 0;
			vonat.visszalepunkMost = false;
			vonat.visszaleptunkAzElobb = false;
			vonat.regiholVagyunkAzUtunkon = this.holVagyunkAzUtunkon;
			if (vonat.hossza > 0)
			{
				vonat.utMutato = checked(vonat.hossza - 1);
			}
			else
			{
				vonat.utMutato = 0;
			}
			if (vonat.hossza > 0)
			{
				this.holVagyunkAzUtunkon = vonat.hossza;
			}
			else
			{
				this.holVagyunkAzUtunkon = 0;
			}
			this.honnanKezdtukEztAzUtatLalalalalalalala = this.holVagyunkAzUtunkon;
			vonat.melyiksin = this.melyikSinenMegyunk;
			if (this.iranyokAzUton != null && this.vagonokHelyzete != null && this.vagonokHelyzete.Length > 0 && this.vagonokHelyzete[0] < this.iranyokAzUton.Length)
			{
				// Turns a stored 8-way heading into 0 to 7 through the same degree formula used
				// for the wagon's rotation, then flips it by 4 so the search starts behind the
				// lead wagon's facing.
				vonat.nyolcIrany = checked((int)unchecked(-90f + 45f * (float)this.iranyokAzUton[this.vagonokHelyzete[0]] + 387f) / 45 + 86) % 8;
			}
			else
			{
				vonat.nyolcIrany = checked((int)unchecked(this.kocsiObjektumokTransformjai[0].eulerAngles.y + 387f) / 45 + 86) % 8;
			}
			vonat.nyolcIrany = (4 + vonat.nyolcIrany) % 8;
			vonat.eddigiUunkX[vonat.utMutato] = (int)this.kocsikHelyzete[0].x;
			vonat.eddigiUunkY[vonat.utMutato] = (int)this.kocsikHelyzete[0].z;
			vonat.melyiksinek[vonat.utMutato] = this.melyikSinenMegyunk;
			vonat.nyolcIranyok[vonat.utMutato] = vonat.nyolcIrany;
			vonat.z = 0;
			if (vonat.z < vonat.hossza)
			{
				vonat.uz = vonat.regiholVagyunkAzUtunkon;
				// uz points at the oldest old-path entry still under the train; it is clamped to
				// the path bounds so short or ended paths do not index out of range.
				if (vonat.uz >= this.aktualisUt.Length)
				{
					vonat.uz = checked(this.aktualisUt.Length - 1);
				}
				vonat.uz = checked(vonat.uz - (vonat.hossza - 1));
				if (vonat.uz < 0)
				{
					vonat.uz = 0;
				}
				vonat.iiiiii = 0;
				while (vonat.iiiiii < vonat.hossza)
				{
					vonat.eddigiUunkX[vonat.iiiiii] = (int)this.aktualisUt[vonat.uz].x;
					vonat.eddigiUunkY[vonat.iiiiii] = (int)this.aktualisUt[vonat.uz].z;
					vonat.nyolcIranyok[vonat.iiiiii] = this.iranyokAzUton[vonat.uz];
					vonat.melyiksinek[vonat.iiiiii] = this.sinekAzUton[vonat.uz];
					vonat.hidonMegyunke[vonat.iiiiii] = this.elozoHidonMegyunke[vonat.uz];
					vonat.uz++;
					if (vonat.uz < 0)
					{
						vonat.uz = 0;
					}
					if (vonat.uz >= this.aktualisUt.Length)
					{
						vonat.uz = checked(this.aktualisUt.Length - 1);
					}
					vonat.iiiiii++;
				}
			}
			vonat.eljutottunkCelig = false;
			vonat.legutobbifordulas = -1000;
		}

		public void utvonalAKovetkezoAllomasigCIKLUS(int felsoKorlat, int[][] sinek, int[][] epuletek, bool depobamegyunkeppen, bool eltevedesVen)
		{
			// Runs at most felsoKorlat steps per call, so a long search can be spread over several
			// calls; the search state lives in static fields, so only one train can be routed at a
			// time and ELEJE must run first to reset it.
			while (vonat.utMutato > checked((vonat.hossza != 0) ? (vonat.hossza - 2) : (-1)) && vonat.z < felsoKorlat)
			{
				vonat.p = true;
				if (vonat.visszalepunkMost)
				{
					// When stepping back, resume at the candidate after the one that was tried
					// here and restore the heading, rail, bridge flag and last reverse point that
					// were saved for this entry.
					vonat.o = checked(vonat.oook[vonat.utMutato] + 1);
					vonat.nyolcIrany = vonat.nyolcIranyok[vonat.utMutato];
					vonat.melyiksin = vonat.melyiksinek[vonat.utMutato];
					vonat.hidonmegyunk = vonat.hidonMegyunke[vonat.utMutato];
					vonat.legutobbifordulas = vonat.legutobbifordulasok[vonat.utMutato];
				}
				else
				{
					vonat.o = 0;
				}
				vonat.milyenOvalKezdtunk = vonat.o;
				// Each stack entry tries the candidate values of o, 0 to 11; o / 3 picks a
				// neighbour offset from xx/yy and o % 3 is passed as the track choice, so o = 7
				// means offset 2, choice 1. o == 12 is the reverse attempt.
				while (vonat.p && vonat.o < 13)
				{
					if (vonat.o == 12)
					{
						vonat.p = false;
						vonat.vonatCiklusValtozo = 0;
						while (!vonat.p && vonat.vonatCiklusValtozo < vonat.utMutato + 1)
						{
							// A reverse is allowed only if this tile has not already been entered
							// heading the opposite way; otherwise the search could keep turning
							// back and forth on the same tiles.
							if (vonat.eddigiUunkX[vonat.utMutato] == vonat.eddigiUunkX[vonat.vonatCiklusValtozo] && vonat.eddigiUunkY[vonat.vonatCiklusValtozo] == vonat.eddigiUunkY[vonat.utMutato] && vonat.nyolcIranyok[vonat.vonatCiklusValtozo] == (vonat.nyolcIrany + 4) % 8)
							{
								vonat.p = true;
							}
							vonat.vonatCiklusValtozo = checked(vonat.vonatCiklusValtozo + 1);
						}
						vonat.hz = this.vonatHossza(vonat.utMutato, vonat.nyolcIranyok);
						if (vonat.visszaleptunkAzElobb)
						{
							vonat.p = true;
						}
						// Reversing needs the whole train length, hz, to lie past the previous
						// reverse point; a shorter stretch would leave wagons on tiles before that
						// turn.
						if (checked(vonat.utMutato - vonat.hz - 1) < vonat.legutobbifordulas + 1)
						{
							vonat.p = true;
						}
						// The search must not reverse at its starting entry, because the entries
						// below it hold the train's current body and are not search steps.
						if (vonat.utMutato == checked((vonat.hossza != 0) ? (vonat.hossza - 1) : 0))
						{
							vonat.p = false;
						}
						if (!vonat.p)
						{
							if (vonat.hz > vonat.utMutato)
							{
								vonat.hz = vonat.utMutato;
							}
							if (vonat.hz > 0)
							{
								vonat.hz = checked(vonat.hz - 1);
							}
							vonat.oook[vonat.utMutato] = vonat.o;
							vonat.legutobbifordulas = (vonat.legutobbifordulasok[vonat.utMutato] = vonat.utMutato);
							vonat.utMutato = checked(vonat.utMutato + 1);
							// After a reverse the new entry copies the tile hz + 1 entries back
							// with its heading flipped by 4 of 8, so the train's rear becomes its
							// front. For example, with hz = 3 at utMutato = 10, entry 11 copies
							// entry 7.
							vonat.nyolcIranyok[vonat.utMutato] = (vonat.nyolcIranyok[vonat.utMutato - vonat.hz - 1] + 4) % 8;
							vonat.eddigiUunkX[vonat.utMutato] = vonat.eddigiUunkX[vonat.utMutato - vonat.hz - 1];
							vonat.eddigiUunkY[vonat.utMutato] = vonat.eddigiUunkY[vonat.utMutato - vonat.hz - 1];
							vonat.melyiksinek[vonat.utMutato] = vonat.melyiksinek[vonat.utMutato - vonat.hz - 1];
							vonat.hidonMegyunke[vonat.utMutato] = vonat.hidonMegyunke[vonat.utMutato - vonat.hz - 1];
							vonat.hidonmegyunk = vonat.hidonMegyunke[vonat.utMutato];
							vonat.nyolcIrany = vonat.nyolcIranyok[vonat.utMutato];
							vonat.melyiksin = vonat.melyiksinek[vonat.utMutato];
						}
					}
					else if ((vonat.hidonmegyunk && ((vonat.nyolcIrany == 0 && vonat.o == 3) || (vonat.nyolcIrany == 2 && vonat.o == 0) || (vonat.nyolcIrany == 4 && vonat.o == 9) || (vonat.nyolcIrany == 6 && vonat.o == 6))) || (!vonat.hidonmegyunk & !(sinek[vonat.eddigiUunkX[vonat.utMutato] + vonat.xx[checked(unchecked((int)vonat.o / 3))]][vonat.eddigiUunkY[vonat.utMutato] + vonat.yy[checked(unchecked((int)vonat.o / 3))]] == 0)))
					{
						vonat.p = false;
						// This rejects revisiting a tile and heading already on the stack. The
						// check starts above the prefill, so tiles occupied by the train's current
						// body may be crossed again.
						vonat.vonatCiklusValtozo = checked(((vonat.hossza != 0) ? (vonat.hossza - 1) : 0) + 1);
						while (vonat.vonatCiklusValtozo < vonat.utMutato + 1)
						{
							if (!vonat.hidonMegyunke[vonat.vonatCiklusValtozo] && vonat.eddigiUunkX[vonat.utMutato] + vonat.xx[checked(unchecked((int)vonat.o / 3))] == vonat.eddigiUunkX[vonat.vonatCiklusValtozo] && vonat.eddigiUunkY[vonat.vonatCiklusValtozo] == vonat.eddigiUunkY[vonat.utMutato] + vonat.yy[checked(unchecked((int)vonat.o / 3))] && vonat.nyolcIranyok[vonat.vonatCiklusValtozo] == vonat.nyolcIrany)
							{
								vonat.p = true;
							}
							vonat.vonatCiklusValtozo = checked(vonat.vonatCiklusValtozo + 1);
						}
						// On a bridge, atleheteMenni is skipped because there is no track junction
						// to test; it updates melyiksin and nyolcIrany through ref for the next
						// step.
						if (vonat.hidonmegyunk || (!vonat.p && NewBehaviourScript.atleheteMenni(vonat.eddigiUunkX[vonat.utMutato], vonat.eddigiUunkY[vonat.utMutato], vonat.eddigiUunkX[vonat.utMutato] + vonat.xx[checked(unchecked((int)vonat.o / 3))], vonat.eddigiUunkY[vonat.utMutato] + vonat.yy[checked(unchecked((int)vonat.o / 3))], ref vonat.melyiksin, ref vonat.nyolcIrany, sinek, (int)vonat.o % 3, depobamegyunkeppen, this.hanyadikVagyokATombben + 1, true, vonat.z > 1 || vonat.legutobbifordulas == vonat.utMutato - 1, 40025 == this.egyediAzonosito)))
						{
							if (vonat.hidonmegyunk)
							{
								vonat.atmentunkAPirosonTomb[vonat.utMutato] = false;
								vonat.atmentunkAKetPirosonTomb[vonat.utMutato] = false;
							}
							else
							{
								// The red and double-red flags are stored per step so they can be
								// OR-ed over the whole path once a goal is reached, and cleared
								// again when the search steps back.
								vonat.atmentunkAPirosonTomb[vonat.utMutato] = NewBehaviourScript.pirosJelzonAtmentunkBool;
								vonat.atmentunkAKetPirosonTomb[vonat.utMutato] = NewBehaviourScript.ketPirosJelzonAtmentunkBool;
							}
							vonat.legutobbifordulasok[vonat.utMutato] = vonat.legutobbifordulas;
							vonat.oook[vonat.utMutato] = vonat.o;
							vonat.utMutato = checked(vonat.utMutato + 1);
							vonat.nyolcIranyok[vonat.utMutato] = vonat.nyolcIrany;
							vonat.melyiksinek[vonat.utMutato] = vonat.melyiksin;
							vonat.eddigiUunkX[vonat.utMutato] = vonat.eddigiUunkX[vonat.utMutato - 1] + vonat.xx[checked(unchecked((int)vonat.o / 3))];
							vonat.eddigiUunkY[vonat.utMutato] = vonat.eddigiUunkY[vonat.utMutato - 1] + vonat.yy[checked(unchecked((int)vonat.o / 3))];
							vonat.melyiksinek[vonat.utMutato] = vonat.melyiksin;
							vonat.joleszez = true;
							// Leaving a bridge: the bridge flag is cleared only on a bridge-type
							// tile whose lowest corner height matches the height saved when the
							// bridge was entered. Corners x + 1 and y + 1 are read, so the tile
							// must not be on the last map row or column.
							if (vonat.eddigiUunkX[vonat.utMutato] < NewBehaviourScript.mapsize - 1 && vonat.eddigiUunkY[vonat.utMutato] < NewBehaviourScript.mapsize - 1 && vonat.hidonmegyunk && (int)vonat.hidMagassagMegjegyzem == (int)Mathf.Min(new float[]
							{
								NewBehaviourScript.heig[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato]],
								NewBehaviourScript.heig[vonat.eddigiUunkX[vonat.utMutato] + 1][vonat.eddigiUunkY[vonat.utMutato]],
								NewBehaviourScript.heig[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato] + 1],
								NewBehaviourScript.heig[vonat.eddigiUunkX[vonat.utMutato] + 1][vonat.eddigiUunkY[vonat.utMutato] + 1]
							}) && (NewBehaviourScript.epuletek[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato]] / 10000 == 21 || (NewBehaviourScript.epuletek[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato]] > 199999 && NewBehaviourScript.epuletek[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato]] < 210000 && (NewBehaviourScript.epuletek[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato]] % 100 / 10 == 1 || NewBehaviourScript.epuletek[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato]] % 100 / 10 == 2))))
							{
								vonat.hidonmegyunk = false;
							}
							else if (NewBehaviourScript.epuletek[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato]] / 10000 == 21 || (NewBehaviourScript.epuletek[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato]] > 199999 && NewBehaviourScript.epuletek[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato]] < 210000 && (NewBehaviourScript.epuletek[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato]] % 100 / 10 == 1 || NewBehaviourScript.epuletek[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato]] % 100 / 10 == 2)))
							{
								// Entering a bridge saves the lowest of the four corner heights;
								// this height is used to find the matching end.
								if (!vonat.hidonmegyunk)
								{
									vonat.hidonmegyunk = true;
									vonat.hidMagassagMegjegyzem = Mathf.Min(new float[]
									{
										NewBehaviourScript.heig[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato]],
										NewBehaviourScript.heig[vonat.eddigiUunkX[vonat.utMutato] + 1][vonat.eddigiUunkY[vonat.utMutato]],
										NewBehaviourScript.heig[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato] + 1],
										NewBehaviourScript.heig[vonat.eddigiUunkX[vonat.utMutato] + 1][vonat.eddigiUunkY[vonat.utMutato] + 1]
									});
								}
							}
							vonat.hidonMegyunke[vonat.utMutato] = vonat.hidonmegyunk;
							// A goal is reached in three cases: when eltevedesVen is set, every
							// step counts; when depobamegyunkeppen is set, the goal is an own
							// depot (code 5) tile; otherwise it is the scheduled tile, or, for a
							// station (code 1) target, the last tile of the same station before
							// the track leaves it.
							if (eltevedesVen || (!vonat.hidonmegyunk && epuletek[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato]] / 10000 == 5 && NewBehaviourScript.kieEzASzarItt[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato]] == this.tulajdonos && depobamegyunkeppen != false) || (!vonat.hidonmegyunk && !depobamegyunkeppen && ((epuletek[(int)this.menetrend[this.aktualisCel].x][(int)this.menetrend[this.aktualisCel].y] / 10000 != 1 && vonat.eddigiUunkX[vonat.utMutato] == (int)this.menetrend[this.aktualisCel].x && vonat.eddigiUunkY[vonat.utMutato] == (int)this.menetrend[this.aktualisCel].y) || (epuletek[(int)this.menetrend[this.aktualisCel].x][(int)this.menetrend[this.aktualisCel].y] / 10000 == 1 && epuletek[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato]] / 10000 == 1 && NewBehaviourScript.talajok[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato]] == NewBehaviourScript.talajok[(int)this.menetrend[this.aktualisCel].x][(int)this.menetrend[this.aktualisCel].y] && (epuletek[vonat.eddigiUunkX[vonat.utMutato] + vonat.xx[checked(unchecked((int)vonat.o / 3))]][vonat.eddigiUunkY[vonat.utMutato] + vonat.yy[checked(unchecked((int)vonat.o / 3))]] / 10000 != 1 || NewBehaviourScript.talajok[vonat.eddigiUunkX[vonat.utMutato] + vonat.xx[checked(unchecked((int)vonat.o / 3))]][vonat.eddigiUunkY[vonat.utMutato] + vonat.yy[checked(unchecked((int)vonat.o / 3))]] != NewBehaviourScript.talajok[(int)this.menetrend[this.aktualisCel].x][(int)this.menetrend[this.aktualisCel].y])))))
							{
								vonat.atmentunkAPiroson = false;
								vonat.atmentunkAKetPiroson = false;
								vonat.iiiiii = 0;
								while (vonat.iiiiii < vonat.utMutato)
								{
									vonat.atmentunkAPiroson = (vonat.atmentunkAPiroson || vonat.atmentunkAPirosonTomb[vonat.iiiiii]);
									vonat.atmentunkAKetPiroson = (vonat.atmentunkAKetPiroson || vonat.atmentunkAKetPirosonTomb[vonat.iiiiii]);
									vonat.iiiiii++;
								}
								// A train leaving a depot must first travel at least half its
								// length, so a shorter hit only sets tulrovidsin.
								if (this.depobanVagyok && vonat.utMutato < checked(this.hossz / 2))
								{
									vonat.tulrovidsin = true;
								}
								else if (!this.depobanVagyok || vonat.utMutato >= checked(this.hossz / 2))
								{
									// A path is kept if it is shorter without adding red signals,
									// or if it avoids red or double-red signals that the stored
									// best path crossed, or if it is the first path found. With
									// eltevedesVen set, the longest path is kept instead.
									if (!vonat.hidonmegyunk && ((((vonat.utMutato < vonat.legRovidebbUtHossza && !vonat.atmentunkAKetPiroson && !vonat.atmentunkAPiroson) || (vonat.utMutato < vonat.legRovidebbUtHossza && !vonat.atmentunkAKetPiroson && vonat.atmentunkAPiroson && (vonat.legrovidebbAtmentunkAPiroson || vonat.legrovidebbAtmentunkAKetPiroson)) || (vonat.utMutato < vonat.legRovidebbUtHossza && vonat.atmentunkAKetPiroson && vonat.legrovidebbAtmentunkAKetPiroson) || (!vonat.atmentunkAKetPiroson && !vonat.atmentunkAPiroson && vonat.legrovidebbAtmentunkAPiroson) || (!vonat.atmentunkAKetPiroson && vonat.legrovidebbAtmentunkAKetPiroson)) && !eltevedesVen) || vonat.legRovidebbUtHossza < 0 || (checked(vonat.utMutato > vonat.legRovidebbUtHossza) && eltevedesVen)))
									{
										vonat.legrovidebbAtmentunkAPiroson = vonat.atmentunkAPiroson;
										vonat.legrovidebbAtmentunkAKetPiroson = vonat.atmentunkAKetPiroson;
										vonat.eljutottunkCelig = true;
										vonat.fordulasMiattiExtraUt = 0;
										vonat.pd = 0;
										while (vonat.pd < vonat.utMutato + 1)
										{
											// A jump of more than one tile or a heading change
											// greater than 45 degrees marks a reverse. The stored
											// path gets the backed-up tiles inserted, with flipped
											// headings, so the wagons can be driven back over
											// them; fordulasMiattiExtraUt counts those inserted
											// entries.
											if (vonat.pd > 0 && ((Math.Abs(checked(vonat.eddigiUunkX[vonat.pd] - vonat.eddigiUunkX[vonat.pd - 1])) + Math.Abs(checked(vonat.eddigiUunkY[vonat.pd] - vonat.eddigiUunkY[vonat.pd - 1]))) > 1 || (checked(vonat.nyolcIranyok[vonat.pd] - vonat.nyolcIranyok[vonat.pd - 1]) != 0 && vonat.nyolcIranyok[vonat.pd] - vonat.nyolcIranyok[vonat.pd - 1] != -1 && vonat.nyolcIranyok[vonat.pd] - vonat.nyolcIranyok[vonat.pd - 1] != 1 && vonat.nyolcIranyok[vonat.pd] - vonat.nyolcIranyok[vonat.pd - 1] != 7 && vonat.nyolcIranyok[vonat.pd] - vonat.nyolcIranyok[vonat.pd - 1] != -7)))
											{
												// The step just before a reverse is marked with 10
												// times the jump length, so the follower can tell a
												// reversal from an ordinary step, which is marked 1.
												vonat.eddigEzEgyFordulasVajon[vonat.pd + vonat.fordulasMiattiExtraUt - 1] = 10 * (checked(Math.Abs(checked(vonat.eddigiUunkX[vonat.pd] - vonat.eddigiUunkX[vonat.pd - 1])) + Math.Abs(checked(vonat.eddigiUunkY[vonat.pd] - vonat.eddigiUunkY[vonat.pd - 1]))));
												vonat.uz = 0;
												while (vonat.uz < checked(Math.Abs(checked(vonat.eddigiUunkX[vonat.pd] - vonat.eddigiUunkX[vonat.pd - 1])) + Math.Abs(checked(vonat.eddigiUunkY[vonat.pd] - vonat.eddigiUunkY[vonat.pd - 1]))))
												{
													vonat.eddigEzEgyFordulasVajon[vonat.pd + vonat.fordulasMiattiExtraUt] = 1;
													vonat.eddigiLegrovidebbUunkX[vonat.pd + vonat.fordulasMiattiExtraUt] = vonat.eddigiUunkX[checked(vonat.pd - vonat.uz - 1)];
													vonat.eddigiLegrovidebbUunkY[vonat.pd + vonat.fordulasMiattiExtraUt] = vonat.eddigiUunkY[checked(vonat.pd - vonat.uz - 1)];
													vonat.eddigiLegrovidebiranyokAzUton[vonat.pd + vonat.fordulasMiattiExtraUt] = (vonat.nyolcIranyok[checked(vonat.pd - vonat.uz - 1)] + 4) % 8;
													vonat.eddigiLegrovidebSinekAzUton[vonat.pd + vonat.fordulasMiattiExtraUt] = vonat.melyiksinek[checked(vonat.pd - vonat.uz - 1)];
													vonat.eddigiHidonMegyunke[vonat.pd + vonat.fordulasMiattiExtraUt] = vonat.hidonMegyunke[checked(vonat.pd - vonat.uz - 1)];
													vonat.fordulasMiattiExtraUt = checked(vonat.fordulasMiattiExtraUt + 1);
													vonat.uz = checked(vonat.uz + 1);
												}
											}
											vonat.eddigEzEgyFordulasVajon[vonat.pd + vonat.fordulasMiattiExtraUt] = 1;
											vonat.eddigiLegrovidebbUunkX[vonat.pd + vonat.fordulasMiattiExtraUt] = vonat.eddigiUunkX[vonat.pd];
											vonat.eddigiLegrovidebbUunkY[vonat.pd + vonat.fordulasMiattiExtraUt] = vonat.eddigiUunkY[vonat.pd];
											vonat.eddigiLegrovidebiranyokAzUton[vonat.pd + vonat.fordulasMiattiExtraUt] = vonat.nyolcIranyok[vonat.pd];
											vonat.eddigiLegrovidebSinekAzUton[vonat.pd + vonat.fordulasMiattiExtraUt] = vonat.melyiksinek[vonat.pd];
											vonat.eddigiHidonMegyunke[vonat.pd + vonat.fordulasMiattiExtraUt] = vonat.hidonMegyunke[vonat.pd];
											vonat.pd = checked(vonat.pd + 1);
										}
										vonat.legRovidebbUtHossza = vonat.utMutato;
										// IgaziHossza is the stored length including the inserted
										// reverse steps, while legRovidebbUtHossza counts only
										// search steps.
										vonat.legRovidebbUtIgaziHossza = checked(vonat.utMutato + 1 + vonat.fordulasMiattiExtraUt);
									}
								}
							}
						}
						else
						{
							vonat.p = true;
						}
					}
					vonat.o = checked(vonat.o + 1);
				}
				vonat.visszaleptunkAzElobb = vonat.visszalepunkMost;
				// Back up when every candidate failed, at the stack cap of 999 entries, or on the
				// map border, where the neighbour lookups would go outside the grid.
				if (vonat.o == 13 && vonat.p)
				{
					vonat.visszalepunkMost = true;
				}
				else if (vonat.utMutato == 999 || vonat.eddigiUunkX[vonat.utMutato] == NewBehaviourScript.mapsize - 1 || vonat.eddigiUunkX[vonat.utMutato] == 0 || vonat.eddigiUunkY[vonat.utMutato] == NewBehaviourScript.mapsize - 1 || vonat.eddigiUunkY[vonat.utMutato] == 0)
				{
					vonat.visszalepunkMost = true;
				}
				else
				{
					vonat.visszalepunkMost = false;
				}
				if (vonat.visszalepunkMost)
				{
					vonat.utMutato = checked(vonat.utMutato - 1);
					// When backing off a bridge tile, keep popping until the first entry not on a
					// bridge, so the search never resumes in the middle of a bridge.
					if (vonat.utMutato > -1 && (NewBehaviourScript.epuletek[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato]] / 10000 == 21 || (NewBehaviourScript.epuletek[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato]] > 199999 && NewBehaviourScript.epuletek[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato]] < 210000 && (NewBehaviourScript.epuletek[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato]] % 100 / 10 == 1 || NewBehaviourScript.epuletek[vonat.eddigiUunkX[vonat.utMutato]][vonat.eddigiUunkY[vonat.utMutato]] % 100 / 10 == 2))))
					{
						vonat.utMutato = checked(vonat.utMutato - 1);
						while (vonat.hidonMegyunke[vonat.utMutato] && vonat.utMutato > 0)
						{
							vonat.utMutato = checked(vonat.utMutato - 1);
						}
						vonat.utMutato = checked(vonat.utMutato - 1);
					}
				}
				vonat.z = checked(vonat.z + 1);
			}
		}
	}
}
