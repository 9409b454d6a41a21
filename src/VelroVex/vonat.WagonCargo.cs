/*
 * Works out per-cargo carrying capacity for a train and swaps each wagon's model between its
 * loaded and empty look. Both methods walk the consist through the shared field
 * vonatCiklusValtozo, up to hossz entries, and use the wagon type codes in
 * szerelvenyElemekTipusai. The cargo slot indices they use agree: for example, type 17 maps to
 * slot 8 in both. Capacity sums go into mennyitTudunkEbbolSzallitani. The visuals read the loaded
 * amounts in mennyitSzallitunk.
 */
namespace VelroVex
{
    using UnityEngine;
    using ICSharpCode.SharpZipLib.Zip;

    public partial class vonat : vechile
    {

        /// <summary>
        /// Kiiratjuk, hogy az adott kocsi fullos grafikát kapjon, miutan berakodunk
        /// </summary>
        private void vagonGrafikakatBeallit()
        {
            // vonatCiklusValtozo is a class field, not a local, so it is reset here. Calling
            // either method from inside another loop that counts with this field would overwrite
            // that loop's position.
            vonatCiklusValtozo = 0;

            while (vonatCiklusValtozo<hossz ){

                // GetComponentsInChildren returns the wagon's own Transform as well as every
                // nested one. Each child is matched only by its exact GameObject name, so a
                // renamed mesh is simply never toggled.
                foreach (Transform vagonTartalma in kocsiObjektumok[vonatCiklusValtozo].transform.GetComponentsInChildren<Transform>())
                {
                    // Load state is read from the train-wide total for that cargo slot, not from
                    // each wagon. So every wagon of one type shows as full, or every one as empty,
                    // together.
                    if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 17 && vagonTartalma.gameObject.name == "wagon_coal_full")
                        vagonTartalma.GetComponent<Renderer>().enabled = mennyitSzallitunk[8] > 0 ? true : false;

                    if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 19 && vagonTartalma.gameObject.name == "wagon_dump")
                        vagonTartalma.GetComponent<Renderer>().enabled = mennyitSzallitunk[2] > 0 ? true : false;

                    if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 20 && vagonTartalma.gameObject.name == "wagon_goods")
                        vagonTartalma.GetComponent<Renderer>().enabled = mennyitSzallitunk[5] > 0 ? true : false;

                    if (szerelvenyElemekTipusai[vonatCiklusValtozo] == mennyi2 && vagonTartalma.gameObject.name == "wagon_lumber")
                        vagonTartalma.GetComponent<Renderer>().enabled = mennyitSzallitunk[9] > 0 ? true : false;

                    if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 25 && vagonTartalma.gameObject.name == "wagon_ore")
                        vagonTartalma.GetComponent<Renderer>().enabled = mennyitSzallitunk[7] > 0 ? true : false;

                    if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 27 && vagonTartalma.gameObject.name == "wagon_steel")
                        vagonTartalma.GetComponent<Renderer>().enabled = mennyitSzallitunk[6] > 0 ? true : false;




                    // These checks are the complement of the ones above: == 0 here against > 0
                    // there. With a positive amount only the full mesh renders, and with zero only
                    // the empty one does. A negative amount would enable neither.
                    if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 17 && vagonTartalma.gameObject.name == "wagon_coal_empty")
                        vagonTartalma.GetComponent<Renderer>().enabled = mennyitSzallitunk[8] == 0 ? true : false;

                    if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 19 && vagonTartalma.gameObject.name == "wagon_dump_empty")
                        vagonTartalma.GetComponent<Renderer>().enabled = mennyitSzallitunk[2] == 0 ? true : false;

                    if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 20 && vagonTartalma.gameObject.name == "wagon_goods_empty")
                        vagonTartalma.GetComponent<Renderer>().enabled = mennyitSzallitunk[5] == 0 ? true : false;

                    if (szerelvenyElemekTipusai[vonatCiklusValtozo] == mennyi2 && vagonTartalma.gameObject.name == "wagon_lumber_empty")
                        vagonTartalma.GetComponent<Renderer>().enabled = mennyitSzallitunk[9] == 0 ? true : false;

                    if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 25 && vagonTartalma.gameObject.name == "wagon_ore_empty")
                        vagonTartalma.GetComponent<Renderer>().enabled = mennyitSzallitunk[7] == 0 ? true : false;

                    if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 27 && vagonTartalma.gameObject.name == "wagon_steel_empty")
                        vagonTartalma.GetComponent<Renderer>().enabled = mennyitSzallitunk[6] == 0 ? true : false;
                    

                }
                vonatCiklusValtozo += 1;
            }

        }

        /// <summary>
        /// Rebuilds mennyitTudunkEbbolSzallitani from scratch from the current consist. It must be
        /// rerun after wagons are added or removed.
        /// </summary>
        private void mennyitTudunkEbbolSzallitaniBealltiasaa()
        {
            // Clears all 11 slots (0 to 10) first, because the loop below only adds with +=.
            // Without this, capacities would pile up across calls.
            vonatCiklusValtozo = 0;
            while (vonatCiklusValtozo < 11)
            {
                mennyitTudunkEbbolSzallitani[vonatCiklusValtozo] = 0;
                vonatCiklusValtozo += 1;
            }


            vonatCiklusValtozo = 0;

            // Each wagon adds column 1 of its type's row in vonatTipusTulajdonsagai to the cargo
            // slot for that type. Types outside 16, 17 and 19 to 27 add nothing, including 18. For
            // example, two type-17 wagons whose row holds 30 in column 1 leave slot 8 at 60.
            for (; vonatCiklusValtozo < hossz; vonatCiklusValtozo += 1)
            {
                if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 16)
                    mennyitTudunkEbbolSzallitani[3] += vonatTipusTulajdonsagai[szerelvenyElemekTipusai[vonatCiklusValtozo]][1];
                if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 17)
                    mennyitTudunkEbbolSzallitani[8] += vonatTipusTulajdonsagai[szerelvenyElemekTipusai[vonatCiklusValtozo]][1];
                if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 19)
                    mennyitTudunkEbbolSzallitani[2] += vonatTipusTulajdonsagai[szerelvenyElemekTipusai[vonatCiklusValtozo]][1];
                if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 20)
                    mennyitTudunkEbbolSzallitani[5] += vonatTipusTulajdonsagai[szerelvenyElemekTipusai[vonatCiklusValtozo]][1];
                if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 21)
                    mennyitTudunkEbbolSzallitani[4] += vonatTipusTulajdonsagai[szerelvenyElemekTipusai[vonatCiklusValtozo]][1];
                if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 22)
                    mennyitTudunkEbbolSzallitani[9] += vonatTipusTulajdonsagai[szerelvenyElemekTipusai[vonatCiklusValtozo]][1];
                if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 23)
                    mennyitTudunkEbbolSzallitani[1] += vonatTipusTulajdonsagai[szerelvenyElemekTipusai[vonatCiklusValtozo]][1];
                if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 24)
                    mennyitTudunkEbbolSzallitani[10] += vonatTipusTulajdonsagai[szerelvenyElemekTipusai[vonatCiklusValtozo]][1];
                if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 25)
                    mennyitTudunkEbbolSzallitani[7] += vonatTipusTulajdonsagai[szerelvenyElemekTipusai[vonatCiklusValtozo]][1];
                if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 26)
                    mennyitTudunkEbbolSzallitani[0] += vonatTipusTulajdonsagai[szerelvenyElemekTipusai[vonatCiklusValtozo]][1];
                if (szerelvenyElemekTipusai[vonatCiklusValtozo] == 27)
                    mennyitTudunkEbbolSzallitani[6] += vonatTipusTulajdonsagai[szerelvenyElemekTipusai[vonatCiklusValtozo]][1];
            }
        }
        
    }
}
