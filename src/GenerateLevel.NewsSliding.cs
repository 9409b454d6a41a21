/*
 * Slides a news panel in and out and reacts to touches on it. csisziCsuszi is a step machine
 * driven by mehetCsuszi and the counter ccCsuszi, one step per call. In state 1 it moves the
 * panel's textures and texts down by ccMozgas*guiszorzo per call, snaps them with
 * hirekHelyreIgazitasa, then waits until the counter passes 280, unless csusziKinnMarade holds the
 * panel open. State 2 moves them back up, parks them at zero size and, while tombEddigiHirek holds
 * unshown records, loads the next one and calls hirekFelcsuszasa. hirekKinnVanTapaEllenorzes turns
 * a touch point into a result code, acts on the record in aktHirAdatai, and its close, back and
 * forward areas write the same static state the animation reads.
 */
using System;
using UnityEngine;


public partial class GenerateLevel : MonoBehaviour
{
	
	/// <summary>
	/// Advances the panel animation by one step; it must be called repeatedly, since each call
	/// moves the elements only once. mehetCsuszi selects the phase: 1 for sliding in and showing, 2
	/// for sliding out, and any other value does nothing.
	/// </summary>
	public static void csisziCsuszi()
	{
		// Phase 1 has three windows on the counter: a movement window below csusszMeddig, a single
		// settling call at exactly csusszMeddig, and an exit check once the counter passes 280.
		// Calls between csusszMeddig and 281 change nothing, which keeps the panel on screen.
		if(mehetCsuszi == 1)
		{
			// The counter is incremented before it is tested, so a phase entered with ccCsuszi =
			// -1 starts its movement at 0 and moves exactly csusszMeddig times.
			ccCsuszi++;
			if(ccCsuszi < csusszMeddig)
			{
				// Subtracting from pixelInset.y moves the element down the screen, because GUI
				// pixel coordinates grow upward. The width and height are copied back unchanged,
				// so only the vertical position shifts.
				goHirAlso.GetComponent<GUITexture>().pixelInset = new Rect(goHirAlso.GetComponent<GUITexture>().pixelInset.x, goHirAlso.GetComponent<GUITexture>().pixelInset.y-ccMozgas*guiszorzo,
				   			goHirAlso.GetComponent<GUITexture>().pixelInset.width, goHirAlso.GetComponent<GUITexture>().pixelInset.height);
				
				goHirKozepso.GetComponent<GUITexture>().pixelInset = new Rect(goHirKozepso.GetComponent<GUITexture>().pixelInset.x, goHirKozepso.GetComponent<GUITexture>().pixelInset.y-ccMozgas*guiszorzo,
				   			goHirKozepso.GetComponent<GUITexture>().pixelInset.width, goHirKozepso.GetComponent<GUITexture>().pixelInset.height);
							   		
				goHirKekPirosCsik.GetComponent<GUITexture>().pixelInset = new Rect(goHirKekPirosCsik.GetComponent<GUITexture>().pixelInset.x, goHirKekPirosCsik.GetComponent<GUITexture>().pixelInset.y-ccMozgas*guiszorzo,
				   			goHirKekPirosCsik.GetComponent<GUITexture>().pixelInset.width, goHirKekPirosCsik.GetComponent<GUITexture>().pixelInset.height);
								   			
				goHirMiniKekNyilacskak[0].GetComponent<GUITexture>().pixelInset = new Rect(goHirMiniKekNyilacskak[0].GetComponent<GUITexture>().pixelInset.x, goHirMiniKekNyilacskak[0].GetComponent<GUITexture>().pixelInset.y-ccMozgas*guiszorzo,
				   			goHirMiniKekNyilacskak[0].GetComponent<GUITexture>().pixelInset.width, goHirMiniKekNyilacskak[0].GetComponent<GUITexture>().pixelInset.height);
				goHirMiniKekNyilacskak[1].GetComponent<GUITexture>().pixelInset = new Rect(goHirMiniKekNyilacskak[1].GetComponent<GUITexture>().pixelInset.x, goHirMiniKekNyilacskak[1].GetComponent<GUITexture>().pixelInset.y-ccMozgas*guiszorzo,
				   			goHirMiniKekNyilacskak[1].GetComponent<GUITexture>().pixelInset.width, goHirMiniKekNyilacskak[1].GetComponent<GUITexture>().pixelInset.height);
				
		
					

				// The loop bounds are fixed element counts: 3 line textures, 4 icons paired with 4
				// centre images, and 11 text objects. The arrays must be at least this long.
				for(int a = 0;a < 3;a++)
				{
					goHirVonalak[a].GetComponent<GUITexture>().pixelInset = new Rect(goHirVonalak[a].GetComponent<GUITexture>().pixelInset.x, goHirVonalak[a].GetComponent<GUITexture>().pixelInset.y-ccMozgas*guiszorzo,
				   			goHirVonalak[a].GetComponent<GUITexture>().pixelInset.width, goHirVonalak[a].GetComponent<GUITexture>().pixelInset.height);
				}
				for(int a = 0;a < 4;a++)
				{
					goHirSzem[a].GetComponent<GUITexture>().pixelInset = new Rect(goHirSzem[a].GetComponent<GUITexture>().pixelInset.x, goHirSzem[a].GetComponent<GUITexture>().pixelInset.y-ccMozgas*guiszorzo,
				   			goHirSzem[a].GetComponent<GUITexture>().pixelInset.width, goHirSzem[a].GetComponent<GUITexture>().pixelInset.height);
				   			
					goHirKozepsFoKepek[a].GetComponent<GUITexture>().pixelInset = new Rect(goHirKozepsFoKepek[a].GetComponent<GUITexture>().pixelInset.x, goHirKozepsFoKepek[a].GetComponent<GUITexture>().pixelInset.y-ccMozgas*guiszorzo,
				   			goHirKozepsFoKepek[a].GetComponent<GUITexture>().pixelInset.width, goHirKozepsFoKepek[a].GetComponent<GUITexture>().pixelInset.height);
				}
				// GUIText positions are set through pixelOffset, not pixelInset, so the texts are
				// shifted by the same amount through a Vector2.
				for(int a = 0;a < 11;a++)
				{
					goHirSzoveg[a].GetComponent<GUIText>().pixelOffset = new Vector2(goHirSzoveg[a].GetComponent<GUIText>().pixelOffset.x, goHirSzoveg[a].GetComponent<GUIText>().pixelOffset.y-ccMozgas*guiszorzo);
				}
				
				
				
				
			}
			else if(ccCsuszi == csusszMeddig)
			{
				
				// csusziKinne is raised only on the one call where the counter equals
				// csusszMeddig. It is cleared again when the slide-out starts, whether on timeout
				// or from the close touch.
				csusziKinne = true;
				
				// Computes the resting y of the panel: the screen height minus the panel height
				// csusziMag, both passed through the scaling helpers. The same expression is
				// reused after the back and forward touches, so every path settles at the same y.
				csusziY = (int)mainMenuScript.transform2015Width((float)(kutyuMagassag - mainMenuScript.transformBACK2015Height(csusziMag)));
				
				hirekHelyreIgazitasa(csusziY);
				
				// For a type 7 record, aktHirAdatai[1] is compared with 1900+ev-1. uccsohirMentes
				// remembers the last value that triggered newBe.mentes. For example, with ev =
				// 120, a field of 2019 triggers one call, and showing the same record again does
				// not repeat it.
				if(aktHirTipusa == 7 && uccsohirMentes != int.Parse(aktHirAdatai[1]) && int.Parse(aktHirAdatai[1]) == 1900+NewBehaviourScript.ev-1)
				{
					uccsohirMentes = int.Parse(aktHirAdatai[1]);
					newBe.mentes(false, false);
				}
			}
			else if(ccCsuszi > 280 && csusziKinnMarade == false)
			{
				// Once the counter passes 280 and the panel is not held open, the slide-out
				// starts. The counter is reset to -1 so phase 2 counts from 0.
				csusziKinne = false;
				mehetCsuszi = 2;
				ccCsuszi = -1;	
			}
		}
		else if(mehetCsuszi == 2)
		{
			// Phase 2 moves the elements up by the same step. deviceType 2 to 4 allows
			// csusszMeddig+6 moves instead of csusszMeddig, so on those devices the panel rises
			// six steps further before it is parked.
			ccCsuszi++;
			
			
			if(((mainMenuScript.deviceType < 2 || mainMenuScript.deviceType > 4) && ccCsuszi < csusszMeddig) || ((mainMenuScript.deviceType > 1 && mainMenuScript.deviceType < 5) && ccCsuszi < csusszMeddig+6))
			{
				
				// Adding to y is the mirror of the subtraction in phase 1.
				goHirAlso.GetComponent<GUITexture>().pixelInset = new Rect(goHirAlso.GetComponent<GUITexture>().pixelInset.x, goHirAlso.GetComponent<GUITexture>().pixelInset.y+ccMozgas*guiszorzo,
				   			goHirAlso.GetComponent<GUITexture>().pixelInset.width, goHirAlso.GetComponent<GUITexture>().pixelInset.height);
				
				goHirKozepso.GetComponent<GUITexture>().pixelInset = new Rect(goHirKozepso.GetComponent<GUITexture>().pixelInset.x, goHirKozepso.GetComponent<GUITexture>().pixelInset.y+ccMozgas*guiszorzo,
				   			goHirKozepso.GetComponent<GUITexture>().pixelInset.width, goHirKozepso.GetComponent<GUITexture>().pixelInset.height);
							   		
				goHirKekPirosCsik.GetComponent<GUITexture>().pixelInset = new Rect(goHirKekPirosCsik.GetComponent<GUITexture>().pixelInset.x, goHirKekPirosCsik.GetComponent<GUITexture>().pixelInset.y+ccMozgas*guiszorzo,
				   			goHirKekPirosCsik.GetComponent<GUITexture>().pixelInset.width, goHirKekPirosCsik.GetComponent<GUITexture>().pixelInset.height);
								   			
				goHirMiniKekNyilacskak[0].GetComponent<GUITexture>().pixelInset = new Rect(goHirMiniKekNyilacskak[0].GetComponent<GUITexture>().pixelInset.x, goHirMiniKekNyilacskak[0].GetComponent<GUITexture>().pixelInset.y+ccMozgas*guiszorzo,
				   			goHirMiniKekNyilacskak[0].GetComponent<GUITexture>().pixelInset.width, goHirMiniKekNyilacskak[0].GetComponent<GUITexture>().pixelInset.height);
				goHirMiniKekNyilacskak[1].GetComponent<GUITexture>().pixelInset = new Rect(goHirMiniKekNyilacskak[1].GetComponent<GUITexture>().pixelInset.x, goHirMiniKekNyilacskak[1].GetComponent<GUITexture>().pixelInset.y+ccMozgas*guiszorzo,
				   			goHirMiniKekNyilacskak[1].GetComponent<GUITexture>().pixelInset.width, goHirMiniKekNyilacskak[1].GetComponent<GUITexture>().pixelInset.height);
					


				for(int a = 0;a < 3;a++)
				{
					goHirVonalak[a].GetComponent<GUITexture>().pixelInset = new Rect(goHirVonalak[a].GetComponent<GUITexture>().pixelInset.x, goHirVonalak[a].GetComponent<GUITexture>().pixelInset.y+ccMozgas*guiszorzo,
				   			goHirVonalak[a].GetComponent<GUITexture>().pixelInset.width, goHirVonalak[a].GetComponent<GUITexture>().pixelInset.height);
				}
				for(int a = 0;a < 4;a++)
				{
					goHirSzem[a].GetComponent<GUITexture>().pixelInset = new Rect(goHirSzem[a].GetComponent<GUITexture>().pixelInset.x, goHirSzem[a].GetComponent<GUITexture>().pixelInset.y+ccMozgas*guiszorzo,
				   			goHirSzem[a].GetComponent<GUITexture>().pixelInset.width, goHirSzem[a].GetComponent<GUITexture>().pixelInset.height);
				   			
					goHirKozepsFoKepek[a].GetComponent<GUITexture>().pixelInset = new Rect(goHirKozepsFoKepek[a].GetComponent<GUITexture>().pixelInset.x, goHirKozepsFoKepek[a].GetComponent<GUITexture>().pixelInset.y+ccMozgas*guiszorzo,
				   			goHirKozepsFoKepek[a].GetComponent<GUITexture>().pixelInset.width, goHirKozepsFoKepek[a].GetComponent<GUITexture>().pixelInset.height);
				}
				for(int a = 0;a < 11;a++)
				{
					goHirSzoveg[a].GetComponent<GUIText>().pixelOffset = new Vector2(goHirSzoveg[a].GetComponent<GUIText>().pixelOffset.x, goHirSzoveg[a].GetComponent<GUIText>().pixelOffset.y+ccMozgas*guiszorzo);
				}
				
				
				
			}
			else
			{
				// This branch runs once when the slide-out ends. It clears the state so the next
				// slide starts from counter -1, and it hides the icon selector.
				goHirIkonKijelolo.GetComponent<GUITexture>().enabled = false;
				mehetCsuszi = 0;
				ccCsuszi = -1;
				// A y of 9999 parks the elements far outside the screen. They are also given zero
				// width and height.
				csusziY = 9999;
				
				// goHirAlso keeps its current x and y and only loses its size, while the other
				// elements are moved to (csusziX, csusziY) with newRect and newVector2.
				goHirAlso.GetComponent<GUITexture>().pixelInset = new Rect(goHirAlso.GetComponent<GUITexture>().pixelInset.x, goHirAlso.GetComponent<GUITexture>().pixelInset.y,
				   			0, 0);
				
				
				
				for(int a = 0;a < 3;a++)
				{
					goHirVonalak[a].GetComponent<GUITexture>().pixelInset = newRect(csusziX, csusziY, 0, 0);
				}
				for(int a = 0;a < 4;a++)
				{
					goHirSzem[a].GetComponent<GUITexture>().pixelInset = newRect(csusziX, csusziY, 0, 0);
				   			
					goHirKozepsFoKepek[a].GetComponent<GUITexture>().pixelInset = newRect(csusziX, csusziY, 0, 0);
				}
				for(int a = 0;a < 11;a++)
				{
					goHirSzoveg[a].GetComponent<GUIText>().pixelOffset = newVector2(csusziX, csusziY);
				}
				goHirMiniKekNyilacskak[0].GetComponent<GUITexture>().pixelInset = newRect(csusziX, csusziY, 0, 0);
				goHirMiniKekNyilacskak[1].GetComponent<GUITexture>().pixelInset = newRect(csusziX, csusziY, 0, 0);
				goHirKozepso.GetComponent<GUITexture>().pixelInset = newRect(csusziX, csusziY, 0, 0);
		
				
				
				// hanyadikHir is used as a zero-based index of the next record to show. When it
				// has reached tombEddigiHirek.Count, the panel stays hidden until something
				// outside this method changes the state.
				if(hanyadikHir < tombEddigiHirek.Count)
				{
					NewBehaviourScript.playSound(parTav);
					
					// Each stored record is one comma-separated string, and fixed field positions
					// are read later: type-specific indexes, coordinates and the year.
					aktHirAdatai = ((String)tombEddigiHirek[hanyadikHir]).ToString().Split(',');
					hirekFelcsuszasa();
				}
				
				
			}	
		}
	}
	
	
	
	
	/// <summary>
	/// Hit-tests a touch point dth in scaled pixels against the news panel and returns a code. The
	/// code is -1 outside the panel band, 99 inside it with no sub-area hit, 1 for the first icon,
	/// 2 for the other three icons, 100 for close, 15 for back and 16 for forward. Because it is an
	/// else-if chain, the first matching area wins, so the icons take priority over the bottom
	/// buttons.
	/// </summary>
	public static int hirekKinnVanTapaEllenorzes(Vector2 dth)
	{
		// This local is separate from the static tapiVolt set by touchEvent2.
		int tapiVolt = -1;
		
		
		// The band spans csusziX to csusziX+csusziSzel horizontally, and vertically everything
		// above the panel's bottom edge less 25 scaled units. A touch below that returns -1
		// without any side effect.
		if(dth.x > csusziX*guiszorzo && dth.x < (csusziX+csusziSzel)*guiszorzo && dth.y > (mainMenuScript.transform2015Width((float)kutyuMagassag) - csusziMag-mainMenuScript.transform2015Width(25))*guiszorzo)
		{
			tapiVolt = 99;
			
			
			// The first icon is tested over a 60 by 60 area from its own pixelInset. Its position
			// already moves with the slide, so no guiszorzo factor is applied to the origin.
			if(dth.x > goHirSzem[0].GetComponent<GUITexture>().pixelInset.x && dth.x < goHirSzem[0].GetComponent<GUITexture>().pixelInset.x+mainMenuScript.transform2015Width(60)*guiszorzo &&
			    dth.y > goHirSzem[0].GetComponent<GUITexture>().pixelInset.y && dth.y < goHirSzem[0].GetComponent<GUITexture>().pixelInset.y+mainMenuScript.transform2015Width(60)*guiszorzo)
			{	
				tapiVolt = 1;
				
				// The action depends on aktHirTipusa. Types 1 and 5 pass gyarakTombje[field 4].pos
				// to ugorjOda2, type 3 passes fields 5 to 7 as a Vector3 to ugorjOda, and types 7,
				// 100 and 101 call statisztikaBe. Any other type still returns 1.
				if(aktHirTipusa == 1)
				{
					
					newBe.ugorjOda2(NewBehaviourScript.gyarakTombje[int.Parse(aktHirAdatai[4])].pos);
					
				}
				else if(aktHirTipusa == 3)
				{
							
					newBe.ugorjOda(new Vector3(int.Parse(aktHirAdatai[5]), int.Parse(aktHirAdatai[6]), int.Parse(aktHirAdatai[7])));
					
				}
				else if(aktHirTipusa == 5)
				{
					newBe.ugorjOda2(NewBehaviourScript.gyarakTombje[int.Parse(aktHirAdatai[4])].pos);
				}
				else if(aktHirTipusa == 7 || aktHirTipusa == 100 || aktHirTipusa == 101)
				{
					
					newBe.statisztikaBe();
				}
				else if(aktHirTipusa == 8 || aktHirTipusa == 9)
				{
					// For types 8 and 9, field 5 selects the array: 1 vonatok, 2 buszokTombje, 3
					// hajokTombje, 4 repcsikTombje. Field 4 is the index into it, and any other
					// value of field 5 does nothing.
					if(int.Parse(aktHirAdatai[5]) == 1)
					{
						newBe.ugorjOda(NewBehaviourScript.vonatok[int.Parse(aktHirAdatai[4])].myLittlePosition());
					}
					else if(int.Parse(aktHirAdatai[5]) == 2)
					{
						newBe.ugorjOda(NewBehaviourScript.buszokTombje[int.Parse(aktHirAdatai[4])].myLittlePosition());
					}
					else if(int.Parse(aktHirAdatai[5]) == 3)
					{
						newBe.ugorjOda(NewBehaviourScript.hajokTombje[int.Parse(aktHirAdatai[4])].myLittlePosition());
					}
					else if(int.Parse(aktHirAdatai[5]) == 4)
					{
						newBe.ugorjOda(NewBehaviourScript.repcsikTombje[int.Parse(aktHirAdatai[4])].myLittlePosition());
					}
				}
			}
			else if(dth.x > goHirSzem[1].GetComponent<GUITexture>().pixelInset.x && dth.x < goHirSzem[1].GetComponent<GUITexture>().pixelInset.x+mainMenuScript.transform2015Width(54)*guiszorzo &&
			    dth.y > goHirSzem[1].GetComponent<GUITexture>().pixelInset.y && dth.y < goHirSzem[1].GetComponent<GUITexture>().pixelInset.y+mainMenuScript.transform2015Width(33)*guiszorzo)
			{	
				// The three smaller icons each use a 54 by 33 area. They act only for type 100,
				// and each one reads its own triple of coordinate fields: 9 to 11, 12 to 14 and 15
				// to 17.
				tapiVolt = 2;
				
				if(aktHirTipusa == 100)
				{
					newBe.ugorjOda(new Vector3(int.Parse(aktHirAdatai[9]), int.Parse(aktHirAdatai[10]), int.Parse(aktHirAdatai[11])));
				}
			}
			else if(dth.x > goHirSzem[2].GetComponent<GUITexture>().pixelInset.x && dth.x < goHirSzem[2].GetComponent<GUITexture>().pixelInset.x+mainMenuScript.transform2015Width(54)*guiszorzo &&
			    dth.y > goHirSzem[2].GetComponent<GUITexture>().pixelInset.y && dth.y < goHirSzem[2].GetComponent<GUITexture>().pixelInset.y+mainMenuScript.transform2015Width(33)*guiszorzo)
			{	
				tapiVolt = 2;
				
				if(aktHirTipusa == 100)
				{
					newBe.ugorjOda(new Vector3(int.Parse(aktHirAdatai[12]), int.Parse(aktHirAdatai[13]), int.Parse(aktHirAdatai[14])));
				}
				
			}
			else if(dth.x > goHirSzem[3].GetComponent<GUITexture>().pixelInset.x && dth.x < goHirSzem[3].GetComponent<GUITexture>().pixelInset.x+mainMenuScript.transform2015Width(54)*guiszorzo &&
			    dth.y > goHirSzem[3].GetComponent<GUITexture>().pixelInset.y && dth.y < goHirSzem[3].GetComponent<GUITexture>().pixelInset.y+mainMenuScript.transform2015Width(33)*guiszorzo)
			{	
				tapiVolt = 2;
				
				if(aktHirTipusa == 100)
				{
					newBe.ugorjOda(new Vector3(int.Parse(aktHirAdatai[15]), int.Parse(aktHirAdatai[16]), int.Parse(aktHirAdatai[17])));
				}
			}
			else if(dth.x > (csusziX+csusziSzel/2-mainMenuScript.transform2015Width(85))*guiszorzo && dth.x < (csusziX+csusziSzel/2+mainMenuScript.transform2015Width(85))*guiszorzo && dth.y > (mainMenuScript.transform2015Width((float)kutyuMagassag) - csusziMag-mainMenuScript.transform2015Width(33))*guiszorzo && dth.y < (mainMenuScript.transform2015Width((float)kutyuMagassag) - csusziMag+mainMenuScript.transform2015Width(33))*guiszorzo)
			{	
				// The close area is 170 scaled units wide, centred on the panel, and ±33 units
				// around the panel's bottom edge. It starts phase 2 at once, even while the panel
				// is held open.
				tapiVolt = 100;
				
				
				
				// Clearing csusziKinnMarade here means the next record will again close on its own
				// after the 280-step wait.
				csusziKinne = false;
				csusziKinnMarade = false;
				mehetCsuszi = 2;
				ccCsuszi = -1;	
			}
			else if(dth.x > csusziX*guiszorzo && dth.x < (csusziX+mainMenuScript.transform2015Width(60))*guiszorzo && dth.y > (mainMenuScript.transform2015Width((float)kutyuMagassag) - csusziMag-mainMenuScript.transform2015Width(36))*guiszorzo && dth.y < (mainMenuScript.transform2015Width((float)kutyuMagassag) - csusziMag+mainMenuScript.transform2015Width(26))*guiszorzo)
			{	
				// holTartkHir is the one-based position of the record on screen, so record
				// holTartkHir-1 is read from the list. On the first record the back area does
				// nothing and the result stays 99.
				if(holTartkHir > 1)
				{
					tapiVolt = 15;
					
					
					
					csusziKinnMarade = true;
					holTartkHir--;
					
					
					
					// Stepping back loads the previous record and snaps the panel in place without
					// animation. csusziKinnMarade keeps it from closing on its own.
					aktHirAdatai = ((String)tombEddigiHirek[holTartkHir-1]).ToString().Split(',');
					
					
					csusziY = (int)mainMenuScript.transform2015Width((float)(kutyuMagassag - mainMenuScript.transformBACK2015Height(csusziMag)));
					
					hirekHelyreIgazitasa(csusziY);
				}
			}
			else if(dth.x > (csusziX+csusziSzel-mainMenuScript.transform2015Width(60))*guiszorzo && dth.x < (csusziX+csusziSzel)*guiszorzo && dth.y > (mainMenuScript.transform2015Width((float)kutyuMagassag) - csusziMag-mainMenuScript.transform2015Width(36))*guiszorzo && dth.y < (mainMenuScript.transform2015Width((float)kutyuMagassag) - csusziMag+mainMenuScript.transform2015Width(26))*guiszorzo && holTartkHir < tombEddigiHirek.Count)
			{	
				// Forward is only matched while holTartkHir < Count. Otherwise a touch there falls
				// through and returns 99.
				tapiVolt = 16;
				
				csusziKinnMarade = true;
				holTartkHir++;
				
				// This raises hanyadikHir to at least holTartkHir, so the automatic queue does not
				// replay records already browsed. For example, with holTartkHir 3 the shown record
				// is index 2 and the next queued index becomes 3.
				if(hanyadikHir < holTartkHir)
				{
					hanyadikHir = holTartkHir;
				}
				aktHirAdatai = ((String)tombEddigiHirek[holTartkHir-1]).ToString().Split(',');
				
				
				csusziY = (int)mainMenuScript.transform2015Width((float)(kutyuMagassag - mainMenuScript.transformBACK2015Height(csusziMag)));

				hirekHelyreIgazitasa(csusziY);
			}
		}
		
		
		// The return value is the only result. All other effects happen through the static fields
		// and the newBe calls.
		return tapiVolt;
	}
	
	
	/// <summary>
	/// Stores the result of touchEvent in the static tapiVolt for code that reads it later.
	/// </summary>
	public static void touchEvent2()
	{
		tapiVolt = touchEvent();
	}
	
	
	
	
}
