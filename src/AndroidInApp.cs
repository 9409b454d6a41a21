using UnityEngine;
using System.Runtime.InteropServices;

public class AndroidInApp : MonoBehaviour {
    /// <summary>
    /// Native entry points from the "javabridge" library, and Start calls semmi once.
    /// </summary>
    [DllImport("javabridge")]
    static extern void semmi();

    [DllImport("javabridge")]
    static extern void buy1m();
    [DllImport("javabridge")]
    static extern void buy10m();
    [DllImport("javabridge")]
    static extern void buy100m();
    [DllImport("javabridge")]
    static extern void buy50m();
    [DllImport("javabridge")]
    static extern void buy100mstation();
    [DllImport("javabridge")]
    static extern void buystation();
    /// <summary>
    /// Amounts added to the "zollars" preference, indexed by purchase case. Case 4 also uses index
    /// 3.
    /// </summary>
    int[] zollars = new int[4] { 1000000,10000000,50000000,100000000};
    /// <summary>
    /// Static, so veddMeg and the purchase callbacks share it. It holds the last requested index
    /// and is -1 before any request.
    /// </summary>
    static int mitVeszunk = -1;
	void Start () {
        // Outside the editor only, so no native call happens in the editor.
        if( !Application.isEditor )
        semmi();
    }

    /// <summary>
    /// Stores the index before the native call. Values outside 0–5 are stored but start nothing.
    /// </summary>
    public static void veddMeg(int melyiket){
        mitVeszunk = melyiket;

        switch( mitVeszunk ){
            case 0:
                buy1m();
            break;
            case 1:
                buy10m();
            break;
            case 2:
                buy50m();
            break;
            case 3:
                buy100m();
            break;
            case 4:
            buy100mstation();
            break;
            case 5:
            buystation();
            break;
        }
    } 
    /// <summary>
    /// The case credited comes from mitVeszunk, the index veddMeg stored last, not from the string
    /// argument.
    /// </summary>
    void megvettunkvalamit( string a){
        switch( mitVeszunk ){
            case 0:
                // For example, case 1 reads "zollars" (0 if unset in Unity) and adds 10000000.
                PlayerPrefs.SetInt("zollars", PlayerPrefs.GetInt("zollars" ) + zollars[0]);
            break;
            case 1:
                PlayerPrefs.SetInt("zollars", PlayerPrefs.GetInt("zollars" ) + zollars[1]);
            break;
            case 2:
                PlayerPrefs.SetInt("zollars", PlayerPrefs.GetInt("zollars" ) + zollars[2]);
            break;
            case 3:
                PlayerPrefs.SetInt("zollars", PlayerPrefs.GetInt("zollars" ) + zollars[3]);
            break;
            case 4:
            PlayerPrefs.SetInt("zollars", PlayerPrefs.GetInt("zollars" ) + zollars[3]);
            PlayerPrefs.SetInt("station", 1 );
            break;
            case 5:
            PlayerPrefs.SetInt("station", 1 );
            break;
        }

        NewBehaviourScript.ertekelesigVisszaszamlalo = 12;
        virtualBankScript.ezIttNi.closeInAppWindow();
    }
    /// <summary>
    /// Closes the window without changing any preference or mitVeszunk.
    /// </summary>
    void megseVettukMeg( string a){
    virtualBankScript.ezIttNi.closeInAppWindow();
    }
}
