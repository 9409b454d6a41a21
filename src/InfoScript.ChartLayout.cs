/*
 * Computes the chart layout once data arrives. eztRajzoldKi stores the series, names and labels in
 * shared static fields, then derives the selector button rectangles, the Y range and pixel scale,
 * every point's screen position and the horizontal grid lines. pontokSzamitasaKesz is set at the
 * end, and readers of pontokXY should wait for it. lepeskozXTengelyen, float2015 and the device
 * and page fields are only read here, so they must already hold their values.
 */
using UnityEngine;


public partial class InfoScript : MonoBehaviour
{

    #region PUBLIC FUGGVENY

    public static void eztRajzoldKi(string[] _adatsorok, Vector2[][] _pontokMatrixa, string[] _feliratokXTengelyre, Vector2 _balFelsoCsucsokKeretnek, Vector2 _jobbAlsoCsucsokKeretnek, bool aljatagdLe)
    {
		teljesEltolas = 0; eltolas = 0;
        adatsorNeve = _adatsorok;
        abrazolandoPontok = _pontokMatrixa;
        xTengelyFeliratok = _feliratokXTengelyre;
        // The left edge is shifted by the Y label band before scaling by float2015, and the
        // Eredeti copy keeps that shifted, scaled value. The right-bottom corner stays unscaled.
        balFelsoCsucsok = _balFelsoCsucsokKeretnek; balFelsoCsucsok.x += YtengelyFeliratokhozSavSzelessege; balFelsoCsucsokEredeti = balFelsoCsucsok; balFelsoCsucsok.x *= float2015; balFelsoCsucsokEredeti.x *= float2015;
        jobbAlsoCsucsok = _jobbAlsoCsucsokKeretnek; jobbAlsoCsucsokEredeti = jobbAlsoCsucsok;

		// The point count comes from the first series alone, so every other series needs at least
		// that many points. An empty matrix throws here.
		iDb = abrazolandoPontok [0].GetLength (0); // hany pontot abrazolunk
		jDb = abrazolandoPontok.GetLength (0); // hany vonalat kell abrazolnunk

		latszikE = new bool[jDb]; for (int j = 0; j < jDb; j++) {latszikE [j] = true;} // alapbol minden abrazolt vonal latszik

		if (jDb != 1) 
		{
			// Each entry is x, y, width and height. The first jDb entries stack 46 apart, and the
			// last two are the extra buttons.
			valasztoGombok = new float[jDb + 2][]; // annyi adatsorgomb amennyi aktualis pont tömb hossza +2 (tagd de/le)

			if (hasznaltDeviceType == 0 || hasznaltDeviceType == 1 )
				{
					for (int j = 0; j < jDb; j++)
					{
						valasztoGombok [j] = new float[4];
						valasztoGombok [j] [0] = 12f;
						valasztoGombok [j] [1] = 180 + (j* 46);
						valasztoGombok [j] [2] = 188f;
						valasztoGombok [j] [3] = 46f;
					}

					for (int j = 0; j < 2; j++)
					{
						valasztoGombok [j + jDb] = new float[4];
						valasztoGombok [j + jDb] [0] = (adatsorValasztoSzelessege-175)/2;
						valasztoGombok [j + jDb] [1] = 48 + (j* 57);
						valasztoGombok [j + jDb] [2] = 175f;
						valasztoGombok [j + jDb] [3] = 44f;
					}

				}

			else if (kivalasztottOldal == DIAGRAMOKIPHONE)
				{
					for (int j = 0; j < jDb; j++)
					{
						valasztoGombok [j] = new float[4];
						valasztoGombok [j] [0] = 12f;
						valasztoGombok [j] [1] = felsoSavMagassaga + 30 + (j* 46);
						valasztoGombok [j] [2] = 188f;
						valasztoGombok [j] [3] = 46f;
					}

					for (int j = 0; j < 2; j++)
					{
						valasztoGombok [j + jDb] = new float[4];
						valasztoGombok [j + jDb] [0] = 220 + (j* 200);
						valasztoGombok [j + jDb] [1] = (felsoSavMagassaga-44)/2;
						valasztoGombok [j + jDb] [2] = 175f;
						valasztoGombok [j + jDb] [3] = 44f;
					}
				}

			else
				{
					for (int j = 0; j < jDb; j++)
					{
						valasztoGombok [j] = new float[4];
						valasztoGombok [j] [0] = 12f;
						valasztoGombok [j] [1] = felsoSavMagassaga + 3 + (j* 46);
						valasztoGombok [j] [2] = 188f;
						valasztoGombok [j] [3] = 46f;
					}

					for (int j = 0; j < 2; j++)
					{
						valasztoGombok [j + jDb] = new float[4];
						valasztoGombok [j + jDb] [0] = 220 + (j* 200);
						valasztoGombok [j + jDb] [1] = (felsoSavMagassaga-44)/2;
						valasztoGombok [j + jDb] [2] = 175f;
						valasztoGombok [j + jDb] [3] = 44f;
					}
				}
		}

		else
		{
			// A single series gets no selector buttons.
			valasztoGombok = new float[0][];
		}

        //MAX ÉS MIN Y ÉRTÉKEK BEÁLLÍTÁSA

        maxYErtek = 0f;
		minYErtek = 0f;
		// Without aljatagdLe the minimum starts at 0, so the axis keeps zero unless data go
		// negative. With it, the minimum comes from the data. The maximum always starts at 0.
		if (aljatagdLe) {minYErtek = 1000000f;}

        for (int j = 0; j < jDb; j++)
        {
            for (int i = 0; i < iDb; i++)
            {
                if (abrazolandoPontok[j][i].y > maxYErtek)
                {
                    maxYErtek = abrazolandoPontok[j][i].y;
                }

                if (abrazolandoPontok[j][i].y < minYErtek)
                {
                    minYErtek = abrazolandoPontok[j][i].y;
                }
            }
        }
        // Flat data gets a range of one, so the scale below never divides by zero.
        if (maxYErtek == minYErtek) { maxYErtek = minYErtek + 1f; }
        // ERTEK LEPESKOZOK SZAMITASA

        lepeskozYTengelyen = (jobbAlsoCsucsok.y - balFelsoCsucsok.y) / (maxYErtek - minYErtek);
        xTengelyHelyeY = ((hasznaltDeviceType == 0 || hasznaltDeviceType == 1?675:530)*float2015);

        // PONT POZICIOK MEGHATAROZASA

        pontokXY = new Vector2[jDb][];

        for (int j = 0; j < jDb; j++)
        {
            pontokXY[j] = new Vector2[iDb];

            for (int i = 0; i < iDb; i++)
            {
                // Y grows downward, so a value equal to minYErtek lands on xTengelyHelyeY. With
                // min 0, max 140 and a 280-pixel frame the scale is 2, so 70 sits 140 pixels above
                // the axis.
                pontokXY[j][i] = new Vector2(i * lepeskozXTengelyen + balFelsoCsucsok.x, xTengelyHelyeY + (minYErtek * lepeskozYTengelyen) - (abrazolandoPontok[j][i].y * lepeskozYTengelyen));
            }
        }

        //VIZSZINTES VONALAK MEGHATAROZASA

        float ypont14 = (float)((maxYErtek - minYErtek) / 14.0f);
        float PREZ = ypont14 / 10f;
		float ypont14skping = PREZ * 10f;

        // The step is a fourteenth of the range, giving about 14 lines, or one fewer after float
        // truncation. Each line keeps its value in x and its screen y in y.
        int maxVonalDb = (int)((maxYErtek - minYErtek) / ypont14skping);
        vizszintesVonalakYhoz = new Vector2[maxVonalDb];

        for (int i = 0; i < maxVonalDb; i++)
        {
            vizszintesVonalakYhoz[i] = new Vector2((i + 1) * ypont14skping + minYErtek, xTengelyHelyeY - ((i + 1) * ypont14skping * lepeskozYTengelyen));
        }

		// This counts the whole X steps between the left plot edge and the right frame edge.
		scrollhozAmiLatszikVegereTekerve = (int)((jobbAlsoCsucsok.x - balFelsoCsucsokEredeti.x) / lepeskozXTengelyen);

        // This is set last, after every derived field is filled.
        pontokSzamitasaKesz = true;

    }

    #endregion PUBLIC FUGGVENY

}
