/*
 * Turns a fixed series of kilogram readings into a smoothed height profile and animates a sled
 * riding along it. Start interpolates 70 samples per gap, scales them to pixels above the lowest
 * reading and averages them. FixedUpdate moves the sled by the local slope, and OnGUI scrolls the
 * profile under a fixed screen point and tilts the sled to match.
 */
using UnityEngine;

public class aaatitkosscipt : MonoBehaviour {
    private const int lepeskoz = 70; //a diagramok koz hany graficus pontos rizses letsszodjon
    public Texture snow;
    public Texture szankos;
    private float szankosHelyzete;
    private const float kgmagassag = 70f; //egy kilo felelmeg az ennyi pixelmagassagu emelkedes a diagramon
    private float[] osszesertekAtmeneti;
    private float[] osszesertek; //ez vegre igazi atlagolt suly ertek tomb!
    /// <summary>
    /// 46 readings give 45 gaps, so both profile arrays hold 45 * 70 = 3150 samples; the lowest
    /// reading, 118.6, becomes height zero.
    /// </summary>
    private float[] mertertekek = {132.6f, 131.3f, 130.2f, 129.8f, 129.9f, 127.6f, 127.8f, 129, 128.1f, 128.2f, 128.9f, 126.6f, 125.6f, 127.2f, 126.7f, 126.3f, 126, 125, 124.3f, 124.2f, 124.5f, 124, 124, 124.2f, 123.7f, 123.4f, 124.8f, 125.3f, 124.8f, 124.4f, 123.1f, 122.4f, 122.4f, 122.5f, 122.7f, 122.4f, 121.5f, 120.9f, 120.2f, 120.9f, 121.3f, 120.9f, 119.9f, 118.6f, 119.1f, 118.7f};
    private float minimumKg;
    // Use this for initialization
    void Start	() {
        osszesertekAtmeneti = new float[lepeskoz * (mertertekek.Length - 1)];
        osszesertek = new float[lepeskoz * (mertertekek.Length - 1)];
        minimumKg = 1000000f; // ezt meretten nem fogom elerni
        for ( int i = 0; i < mertertekek.Length; i++)
            if (mertertekek[i] < minimumKg) minimumKg = mertertekek[i];
        for ( int j = 0; j < osszesertek.Length; j++)
        {
            // Steps a seventieth of the gap toward the next reading, then subtracts the minimum
            // and scales by 70 pixels per kilogram: for j = 35, 132.6 - 1.3/70*35 = 131.95, and
            // (131.95 - 118.6) * 70 = 934.5.
            osszesertekAtmeneti[j] = (mertertekek[j/lepeskoz]+(mertertekek[j/lepeskoz+1]-mertertekek[j/lepeskoz])/kgmagassag*(j%lepeskoz)-minimumKg)*kgmagassag;
        }
        for (int j = 0; j < osszesertek.Length; j++)
        {
            // A 21-sample moving average centred on j; clamped indices repeat the first or last
            // sample near the ends.
            osszesertek[j] = (osszesertekAtmeneti[Mathf.Max(0, j-10)] + osszesertekAtmeneti[Mathf.Max(0, j - 9)] + osszesertekAtmeneti[Mathf.Max(0, j - 8)] + osszesertekAtmeneti[Mathf.Max(0, j - 7)] + osszesertekAtmeneti[Mathf.Max(0, j - 6)] + osszesertekAtmeneti[Mathf.Max(0, j - 5)] + osszesertekAtmeneti[Mathf.Max(0, j - 4)] + osszesertekAtmeneti[Mathf.Max(0, j - 3)] + osszesertekAtmeneti[Mathf.Max(0, j - 2)] + osszesertekAtmeneti[Mathf.Max(0, j - 1)] + osszesertekAtmeneti[j]
            + osszesertekAtmeneti[Mathf.Min(osszesertek.Length - 1, j + 1)] + osszesertekAtmeneti[Mathf.Min(osszesertek.Length - 1, j + 2)] + osszesertekAtmeneti[Mathf.Min(osszesertek.Length - 1, j + 3)] + osszesertekAtmeneti[Mathf.Min(osszesertek.Length - 1, j + 4)] + osszesertekAtmeneti[Mathf.Min(osszesertek.Length - 1, j + 5)] + osszesertekAtmeneti[Mathf.Min(osszesertek.Length - 1, j + 6)] + osszesertekAtmeneti[Mathf.Min(osszesertek.Length - 1, j + 7)] + osszesertekAtmeneti[Mathf.Min(osszesertek.Length - 1, j + 8)] + osszesertekAtmeneti[Mathf.Min(osszesertek.Length - 1, j + 9)] + osszesertekAtmeneti[Mathf.Min(osszesertek.Length - 1, j + 10)])/21f;
        }
    }
	
	void FixedUpdate	() {
        {float intphelyzet;
        // Positive when the next sample is lower, so downhill speeds the sled up.
        intphelyzet = osszesertek[(int)szankosHelyzete] - osszesertek[(int)szankosHelyzete + 1];
        // Clamping to ±2 keeps each step between 0.1 and 4.1 samples, so the sled never stops or
        // reverses.
        if (intphelyzet >2)
            intphelyzet = 2f;
        if (intphelyzet <-2)
            intphelyzet = -2f;
        szankosHelyzete += 2.1f + intphelyzet;
        }
        // Wrapping here keeps (int)szankosHelyzete + 1 a valid index for the next reads in
        // FixedUpdate and OnGUI.
        if (szankosHelyzete > osszesertek.Length - 2)
            szankosHelyzete = 0f;
    }

    void OnGUI()
    {
        int debugMeret = 350;
        for (int i = 0; i < osszesertek.Length; i++)
            GUI.DrawTexture(new Rect(300 + i - szankosHelyzete, debugMeret - osszesertek[i] + osszesertek[(int)szankosHelyzete], 2, 800), snow);
        Matrix4x4 matrixBackup = GUI.matrix; // the following command will set the GUI.matrix variable and we want to keep it to restore it after our drawing inside the method
        // Flat ground gives Atan2(1, 0) = 90 degrees and no turn; a rise of 1 per sample gives 45
        // - 90 = -45.
        GUIUtility.RotateAroundPivot(-90f+ 180f / Mathf.PI * Mathf.Atan2(1f, osszesertek[(int)szankosHelyzete + 1] - osszesertek[(int)szankosHelyzete]), new Vector2(300, debugMeret));
        GUI.DrawTexture(new Rect(300 - 32, debugMeret - 64 - 8, 64, 128), szankos);
        GUI.matrix = matrixBackup;
    }
    
}
