/*
 * Writes a vehicle's info panel: it resets the shared counters, writes the common top block with a
 * kind index (0 to 3), then adds product rows and counts them in infoSorDb, which
 * andiGorgetoHelyreRakasa uses for sizing.
 */
using UnityEngine;

public partial class NewBehaviourScript : MonoBehaviour
{
	public partial class vehicleWindow  
	{
		public void andiVehicleMegjelenitAdatokat()
		{
			// deviceType 2 to 4 takes gyarSzam as the picture position; every other value takes
			// 126.
			if (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType <= 4)
				jarmuKepecskeHovaXen = gyarSzam; 
			else 
				jarmuKepecskeHovaXen = 126;
			
			prinotorInfoAblakMilyenTip = 0; prinotorTexEltolasy = 0; szovegdb = 0; kepdb = 0; elmentenidb = 0;
			// Every slot is reset to -1 so no refresh index from a prior call remains.
			for (int i = 0; i < KIKOTOADD; i++) { elmenteniHanyadikSzovegdbtFrissiteni[i] = -1; }
			
			if (myLittleVehicle.jarmuFajtaja == 0)//vonat
			{
				felsoAdatokMindenJarmure(0);

				for (int i = 0; i < VASUTIDEPOEPITES; i++) { termekDb[i] = 0; szerelvenyMennyit[i] = 0; }
				for (int j = 0; j < KIKOTOADD; j++)
				{
					// The type list ends at the first -1, and element 0 is never counted; types
					// [5, 7, 7, -1] give termekDb 2 for type 7's product.
					if (myLittleVehicle.szerelvenyElemekTipusai[j] == -1) { break; } else if (j != 0)
					{
						termekDb[prinotorSzerelvenyMilyenTermeketSzallit(myLittleVehicle.szerelvenyElemekTipusai[j])]++;
						// Holds the last wagon's property [1] for that product, not a sum.
						szerelvenyMennyit[prinotorSzerelvenyMilyenTermeketSzallit(myLittleVehicle.szerelvenyElemekTipusai[j])] = VelroVex.vonat.vonatTipusTulajdonsagai[myLittleVehicle.szerelvenyElemekTipusai[j]][1];
					}
				}
				
				infoSorDb = 0;
				for (int i = 0; i < VASUTIDEPOEPITES; i++)
				{
					// Only products with a positive value get a row.
					if (szerelvenyMennyit[i] > 0)
					{
						alsoTermekAdatokMindenJarmure(i, 0);
						infoSorDb++;
					}
				}
				andiScrollozosBigyosagUjraHelyreRakasa();   
			}//vonat vege
			else if (myLittleVehicle.jarmuFajtaja == 1 || myLittleVehicle.jarmuFajtaja == 2) //ha teher vagy utasszallitogep a veddem
			{
				felsoAdatokMindenJarmure(1);	
				// A single row is written, yet infoSorDb stays 0.
				infoSorDb = 0;
				
				alsoTermekAdatokMindenJarmure(0, 1);
			}//teher vege
			else if (myLittleVehicle.jarmuFajtaja == 3) //ha hajo van
			{
				felsoAdatokMindenJarmure(2);
				infoSorDb = 0;
				
				alsoTermekAdatokMindenJarmure(0, 2);
			}//hajo vege
			else if (myLittleVehicle.jarmuFajtaja == 4 || myLittleVehicle.jarmuFajtaja == 5)
			{
				// Kinds 4 and 5 get two rows, indices 0 and 1.
				felsoAdatokMindenJarmure(3);	
				infoSorDb = 0;
				
				alsoTermekAdatokMindenJarmure(0, 3);	
				infoSorDb++;
				alsoTermekAdatokMindenJarmure(1, 3);	
				infoSorDb++;
					
			}
			andiGorgetoHelyreRakasa(infoSorDb);
			andiScrollozosBigyosagUjraHelyreRakasa();    	
		}//meghívása gui-nak
	}
}
