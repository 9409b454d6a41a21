/*
 * Stores game news as comma-separated strings in the shared list tombEddigiHirek and starts the
 * news slide-in. hirekBeirasaTombbe formats one entry and updates the two arrows. When mehetCsuszi
 * is 0 and hanyadikHir points at an unshown entry, it splits that entry into aktHirAdatai and
 * calls hirekFelcsuszasa. hirekFelcsuszasa advances the index, locks further slides and lays the
 * news out through hirekHelyreIgazitasa.
 */
using UnityEngine;

public partial class GenerateLevel : MonoBehaviour {
	
		/// <summary>
		/// Each entry starts with type, year, month and day; the other fields depend on tipus. Type
		/// 4 and unlisted types store nothing, but the arrow and slide code below still runs.
		/// </summary>
		public static void hirekBeirasaTombbe(int tipus, int ev, int honap, int nap, int gyarAllomasJarmuSzama, int jarmuFajta, Vector3 pos, string nevMindenfele="", string miss2="", string miss3="", int jarmuEgyediAzon=0)
		{
			if(NewBehaviourScript.tutorialbanVagyunk)
				return;
			
			// This test runs before the date substitution, so it only matches a literal 1/1/1
			// date.
			if(tipus==100 && ev==1 && honap ==1 && nap==1)
				return;
			
			// Counts gyarAllomasJarmuSzama places while skipping jatekosSzine, so azon_-1 is that
			// index in the sequence without it. With jatekosSzine 2 and index 3 the loop ends at
			// 5, and type 6 stores 4 (from 0,1,3,4).
			int azon_ = 0;
			for(int i=0;i<gyarAllomasJarmuSzama+1;i++)
			{
				if(azon_ == NewBehaviourScript.jatekosSzine)
					azon_++;
			
				azon_++;
			}
		
			// An ev of -1 means the current game date: the year is stored as 1900 plus the game
			// year, and the day as one past the game day.
			if(ev==-1)
			{
				ev = 1900+NewBehaviourScript.ev;
				honap = NewBehaviourScript.honap;
				nap = NewBehaviourScript.nap+1;
			}
		
		
		
			if(tipus==1)
			{
				tombEddigiHirek.Add(tipus+","+ev+","+honap+","+nap+","+gyarAllomasJarmuSzama);
			}
			else if(tipus==2)
			{
				tombEddigiHirek.Add(tipus+","+ev+","+honap+","+nap+","+gyarAllomasJarmuSzama+","+jarmuFajta);
			}
			else if(tipus==3)
			{
				tombEddigiHirek.Add(tipus+","+ev+","+honap+","+nap+","+gyarAllomasJarmuSzama+","+(int)pos.x+","+(int)pos.y+","+(int)pos.z+","+VelroVex.vonat.Types[NewBehaviourScript.vonatok[gyarAllomasJarmuSzama].szerelvenyElemekTipusai[0]]);
			}
			else if (tipus==4)
				{
				}
				else if(tipus==5)
				{
					tombEddigiHirek.Add(tipus+","+ev+","+honap+","+nap+","+gyarAllomasJarmuSzama);
				}
				else if(tipus==6)
				{
					tombEddigiHirek.Add(tipus+","+ev+","+honap+","+nap+","+gyarAllomasJarmuSzama+","+(azon_-1)+","+nevMindenfele);
				}
				else if(tipus==7)
				{
					int hanyfele = 0;
					// hanyfele sums all of row 0, while the fields written below pair the elements
					// 3+7, 2+6, 4+8 and 5+9.
					for(int i=0;i<NewBehaviourScript.evesKivonatoltAdatok[0].Length;i++)
					{
					hanyfele+=(int)NewBehaviourScript.evesKivonatoltAdatok[0][i];
					}
					tombEddigiHirek.Add(tipus+","+ev+","+honap+","+nap+","+((int)NewBehaviourScript.evesKivonatoltAdatok[0][3]+(int)NewBehaviourScript.evesKivonatoltAdatok[0][7])+","+((int)NewBehaviourScript.evesKivonatoltAdatok[0][2]+(int)NewBehaviourScript.evesKivonatoltAdatok[0][6])+","+((int)NewBehaviourScript.evesKivonatoltAdatok[0][4]+(int)NewBehaviourScript.evesKivonatoltAdatok[0][8])+","+((int)NewBehaviourScript.evesKivonatoltAdatok[0][5]+(int)NewBehaviourScript.evesKivonatoltAdatok[0][9])+","+hanyfele);
				}
				else if(tipus==8)
				{
					tombEddigiHirek.Add(tipus+","+ev+","+honap+","+nap+","+gyarAllomasJarmuSzama+","+jarmuFajta+","+jarmuEgyediAzon+","+nevMindenfele);
				}
				else if(tipus==9)
				{
					// A jarmuFajta of 1 to 4 picks the vonat, Bus, Hajo or AirPlane type name for
					// that index; any other value stores nothing.
					if(jarmuFajta==1)
					{
						tombEddigiHirek.Add(tipus+","+ev+","+honap+","+nap+","+gyarAllomasJarmuSzama+","+jarmuFajta+","+jarmuEgyediAzon+","+VelroVex.vonat.Types[NewBehaviourScript.vonatok[gyarAllomasJarmuSzama].szerelvenyElemekTipusai[0]]);
					}	
					else if(jarmuFajta==2)
					{
						tombEddigiHirek.Add(tipus+","+ev+","+honap+","+nap+","+gyarAllomasJarmuSzama+","+jarmuFajta+","+jarmuEgyediAzon+","+VelroVex.Bus.Types[NewBehaviourScript.buszokTombje[gyarAllomasJarmuSzama].type]);
					}	
					else if(jarmuFajta==3)
					{
						tombEddigiHirek.Add(tipus+","+ev+","+honap+","+nap+","+gyarAllomasJarmuSzama+","+jarmuFajta+","+jarmuEgyediAzon+","+VelroVex.Hajo.Types[NewBehaviourScript.hajokTombje[gyarAllomasJarmuSzama].type]);
					}
					else if(jarmuFajta==4)
					{
						tombEddigiHirek.Add(tipus+","+ev+","+honap+","+nap+","+gyarAllomasJarmuSzama+","+jarmuFajta+","+jarmuEgyediAzon+","+VelroVex.AirPlane.Types[NewBehaviourScript.repcsikTombje[gyarAllomasJarmuSzama].type]);
					}
				}
				else if(tipus==100)
				{
					// The three mission positions are stored after the mission strings as
					// truncated integers.
					Vector3 kpMegy = newBe.jumpToMission(0);
					Vector3 kpMegy2 = newBe.jumpToMission(1);
					Vector3 kpMegy3 = newBe.jumpToMission(2);
					
					tombEddigiHirek.Add(tipus+","+ev+","+honap+","+nap+","+gyarAllomasJarmuSzama+","+jarmuFajta+","+nevMindenfele+","+miss2+","+miss3+","+(int)kpMegy.x+","+(int)kpMegy.y+","+(int)kpMegy.z+","+(int)kpMegy2.x+","+(int)kpMegy2.y+","+(int)kpMegy2.z+","+(int)kpMegy3.x+","+(int)kpMegy3.y+","+(int)kpMegy3.z);
				}
				else if(tipus==101)
				{
					tombEddigiHirek.Add(tipus+","+ev+","+honap+","+nap+","+gyarAllomasJarmuSzama+","+jarmuFajta);
				}
				// Arrow 0 shows only when holTartkHir is above 1. Arrow 1 shows while holTartkHir
				// is below the entry count.
				if(holTartkHir-1 <= 0)
					goHirMiniKekNyilacskak[0].GetComponent<GUITexture>().enabled = false;
				else
					goHirMiniKekNyilacskak[0].GetComponent<GUITexture>().enabled = true;
				
				
				if(holTartkHir<tombEddigiHirek.Count)
					goHirMiniKekNyilacskak[1].GetComponent<GUITexture>().enabled = true;
				else
					goHirMiniKekNyilacskak[1].GetComponent<GUITexture>().enabled = false;
					
				
				if(mehetCsuszi==0 && hanyadikHir<tombEddigiHirek.Count)
				{
					NewBehaviourScript.playSound(parTav);
					
					// The split happens before hirekFelcsuszasa increments hanyadikHir, so the
					// entry shown is the one at the old index.
					aktHirAdatai = ((string)tombEddigiHirek[hanyadikHir] as string).Split(","[0]);
						hirekFelcsuszasa();
				}
		}
		
		public static void hirekFelcsuszasa()
		{
			if(mehetCsuszi==0)
			{
				goHirIkonKijelolo.GetComponent<GUITexture>().enabled = true;
				
				hanyadikHir++;
				// holTartkHir follows the newest shown entry, and the arrow checks read it.
				holTartkHir=hanyadikHir;
				hirekHelyreIgazitasa((int)mainMenuScript.transform2015Y(kutyuMagassag+17, mainMenuScript.Anchor.middle));
				// While mehetCsuszi is 1, this method and the slide branch of hirekBeirasaTombbe
				// do nothing.
				mehetCsuszi = 1;
				ccCsuszi=-1;
			}
		}
		
		public static void hirekHelyreIgazitasa(int yyy)
		{
			// A deviceType of 2 to 4 gets the IPHONE layout, and every other value gets the IPAD
			// one.
			if(mainMenuScript.deviceType<2 || mainMenuScript.deviceType>4)//ipad
				hirekHelyreIgazitasaIPAD(yyy);
			else
				hirekHelyreIgazitasaIPHONE(yyy);
		}
	}
