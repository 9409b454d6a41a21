/*
 * Builds a layered character portrait from textures under Resources/Portrait and draws it with
 * immediate-mode GUI. All state is static: a type from 1 to 4 picks which texture set
 * portraitTexturaBetoltes loads, and one index per facial part picks which texture of that set
 * onGuiPortrait draws. adjRandomEmbert rolls a new type and new indices. emberKepetBetolt loads
 * textures when needed and turns drawing on. onGuiPortrait then paints the layers and moves the
 * eyes a little on each call. The two discard methods null the texture references, and
 * emberKepetBetolt reloads them when it finds the first iris slot empty.
 */
using UnityEngine;
using ICSharpCode.SharpZipLib.Zip;

public class ttportrait : MonoBehaviour {
	/// <summary>
	/// Portrait type. Types 1 and 2 load sets with facial hair and no earrings, and types 3 and 4
	/// load sets with earrings and no facial hair. Any other value loads nothing.
	/// </summary>
	public static int portaritMilyenTipusu=0;
	public static int hanyadikIrisz=0;
	public static int hanyadikSzemforma=0;
	public static int hanyadikSzaj=0;
	public static int hanyadikOrr=0;
	public static int hanyadikSzor=0;
	public static int hanyadikSzemoldok=0;
	public static int hanyadikHaj=0;
	public static int hanyadikFulbevalo=0;
	
	/// <summary>
	/// Origin added to every rect below. The rects are built once during static initialisation, so
	/// changing these values later moves nothing.
	/// </summary>
	static int xxxxx=122;
	static int yyyyy=200; 
	public static bool megVannakAzArcDarabok=false;
	/// <summary>
	/// Each array is as long as the most textures any type loads into that part. The matching
	/// hanyadik index must stay below that length when it is drawn.
	/// </summary>
	static Texture2D[] texPortraitIrisz=new Texture2D[5];
	static Texture2D texPortraitSzurkehatter;
	static Texture2D[] texPortraitSzemforma=new Texture2D[3];
	static Texture2D[] texPortraitSzaj=new Texture2D[5];
	static Texture2D[] texPortraitOrr=new Texture2D[3];
	/// <summary>
	/// Slots 0-4 hold mustaches, 5-8 beards and 9 stubble. Only types 1 and 2 fill them.
	/// </summary>
	static Texture2D[] texPortraitSzor=new Texture2D[10];
	static Texture2D[] texPortraitSzemoldok=new Texture2D[7];
	static Texture2D[] texPortraitHaj=new Texture2D[6];
	static Texture2D[] texPortraitFulbevalo=new Texture2D[4];
	static Texture2D texPortraitSzemalap;
	static Texture2D texPortraitAlapfej;
	static Texture2D texPortraitRuha;
	static Rect recSzemalap=new Rect(xxxxx+46,yyyyy+140,46+90,12+37);
	static Rect recIrisz=new Rect(xxxxx+60,yyyyy+150,51+60,0+24);
	static Rect recAlapfej=new Rect(xxxxx+0,yyyyy+0,236,415);
	static Rect recSzemforma=new Rect(xxxxx+24,yyyyy+120,181,76);
	static Rect recSzaj=new Rect(xxxxx+52,yyyyy+208,128,109);
	static Rect recOrr=new Rect(xxxxx+66,yyyyy+132,101,117);
	static Rect recSzor=new Rect(xxxxx+22,yyyyy+162,187,163);
	static Rect recSzemoldok=new Rect(xxxxx+28,yyyyy+124,173,43);
	static Rect recHaj=new Rect(xxxxx+-73,yyyyy+-28,357,400);
	static Rect recFulbevaloW=new Rect(xxxxx+22,yyyyy+200,186,21);
	static Rect recFulbevaloB=new Rect(xxxxx+22,yyyyy+210,186,21);
	static Rect recRuha=new Rect(xxxxx+-86,yyyyy+270,400,198);
	/// <summary>
	/// ccSzem is the pixel offset added to the iris x. ccSzemKesleltetes counts calls to
	/// onGuiPortrait, szemElojel is the drift direction, szemMennyi counts steps in the current
	/// movement, szemMehete marks a movement in progress, and szemVelszam is how many calls to wait
	/// before the next one.
	/// </summary>
	static float ccSzem=0;
	static int ccSzemKesleltetes=0;
	static int szemElojel=0;
	static int szemMennyi=0;
	static bool szemMehete=false;
	static int szemVelszam=0;
	
	public static void dropStaticObjects(){
		texPortraitSzurkehatter=null;
		texPortraitSzemalap=null;
		for(int l=0;l<5;l++){
			texPortraitIrisz[l]=null;
		}
		texPortraitAlapfej=null;
		for(int l=0;l<3;l++){
			texPortraitSzemforma[l]=null;
		}
		for(int l=0;l<5;l++){
			texPortraitSzaj[l]=null;
		}
		for(int l=0;l<3;l++){
			texPortraitOrr[l]=null;
		}
		for(int l=0;l<10;l++){
			texPortraitSzor[l]=null;
		}
		for(int l=0;l<7;l++){
			texPortraitSzemoldok[l]=null;
		}
		for(int l=0;l<6;l++){
			texPortraitHaj[l]=null;
		}
		for(int l=0;l<4;l++){
			texPortraitFulbevalo[l]=null;
		}
		texPortraitRuha=null;
	}
	
	void oOnGUI(){
		onGuiPortrait();
	}
	
	public static void adjRandomEmbert(){ //uj random portrait kesziteshez...
		// Drawing stops until emberKepetBetolt loads textures for the new type.
		megVannakAzArcDarabok=false;
		// Random.Range with ints excludes its maximum, so this picks a type from 1 to 4.
		portaritMilyenTipusu=Random.Range(1, 5);
		hanyadikIrisz=Random.Range(0, 5);
		hanyadikSzemforma=Random.Range(0, 3);
		hanyadikSzaj=Random.Range(0, 5);
		hanyadikOrr=Random.Range(0, 3);
		// The value 10 means no facial hair, because onGuiPortrait draws this part only for
		// indices below 10.
		hanyadikSzor=Random.Range(0, 11);
		// Types 1 and 2 load only four eyebrows, so their range stops at 3.
		hanyadikSzemoldok=portaritMilyenTipusu>2?Random.Range(0, 7):Random.Range(0, 4);
		// Types 1 and 2 load three hair textures, so rolling 3 leaves the head without hair.
		hanyadikHaj=portaritMilyenTipusu>2?Random.Range(0, 6):Random.Range(0, 4);
		// The value 4 means no earring, since only indices 0-3 are drawn.
		hanyadikFulbevalo=Random.Range(0, 5);
	}
	
	public static void onGuiPortrait(){
		// Nothing is drawn until emberKepetBetolt has finished loading.
		if(megVannakAzArcDarabok==false){
			return;
		}
		// Eye base and iris go first so every later layer paints over them. The iris x is shifted
		// by the current drift offset.
		GUI.DrawTexture(recSzemalap,texPortraitSzemalap);
		GUI.DrawTexture(new Rect(recIrisz.x+ccSzem, recIrisz.y,recIrisz.width,recIrisz.height),texPortraitIrisz[hanyadikIrisz]);
		GUI.DrawTexture(recAlapfej,texPortraitAlapfej);
		GUI.DrawTexture(recSzemforma,texPortraitSzemforma[hanyadikSzemforma]);
		GUI.DrawTexture(recSzaj,texPortraitSzaj[hanyadikSzaj]);
		GUI.DrawTexture(recOrr,texPortraitOrr[hanyadikOrr]);
		GUI.DrawTexture(recSzemoldok,texPortraitSzemoldok[hanyadikSzemoldok]);
		// Types 3 and 4 always draw hair, while types 1 and 2 skip it for index 3.
		if(portaritMilyenTipusu>=3 || (portaritMilyenTipusu<=2 && hanyadikHaj<3)){
			GUI.DrawTexture(recHaj,texPortraitHaj[hanyadikHaj]);
		}
		// Types 3 and 4 draw the same earring textures, but type 4 uses a rect 10 pixels lower.
		if(portaritMilyenTipusu==3 && hanyadikFulbevalo<4){
			GUI.DrawTexture(recFulbevaloW,texPortraitFulbevalo[hanyadikFulbevalo]);
		}else if(portaritMilyenTipusu==4 && hanyadikFulbevalo<4){
			GUI.DrawTexture(recFulbevaloB,texPortraitFulbevalo[hanyadikFulbevalo]);
		}
		// The suit covers the earlier layers, and facial hair is drawn after it so a beard lies
		// over the collar.
		GUI.DrawTexture(recRuha,texPortraitRuha);
		if(portaritMilyenTipusu<=2 && hanyadikSzor<10){
			GUI.DrawTexture(recSzor,texPortraitSzor[hanyadikSzor]);
		}
		
		
		//Slowly moving eyes, that makes the characther more allive...
		ccSzemKesleltetes++;
		// With direction starting at +1, one movement makes 16 steps, one every 14 calls. The
		// offset runs 1..5, flips at 5, runs 4..-3, flips at -3, then runs -2..0. It ends back at
		// 0 with direction +1, so every movement repeats this path.
		if(szemMehete==true){
			if(ccSzemKesleltetes==14){
				ccSzemKesleltetes=0;
				ccSzem+=szemElojel*1;
				szemMennyi++;
				if(szemMennyi==16){
					szemMehete=false;
				}
				if(ccSzem>4){
					szemElojel=-1;
				}else if(ccSzem<-2){
					szemElojel=1;
				}
			}
		}else{
			// While idle, the counter runs up from 0, and the next movement starts when it reaches
			// szemVelszam.
			if(ccSzemKesleltetes==szemVelszam){
				ccSzemKesleltetes=0;
				szemMennyi=0;
				szemMehete=true;
				// Integer Random.Range excludes 300, so the pause is 200 to 299 calls.
				szemVelszam=UnityEngine.Random.Range(200, 300);
			}
		}
	}
	
	/// <summary>
	/// Reloads only when the type changes or the textures were discarded, then resets the eye
	/// animation and enables drawing.
	/// </summary>
	public static void emberKepetBetolt(int ujArc){
		if(portaritMilyenTipusu!=ujArc || texPortraitIrisz[0]==null){
			megVannakAzArcDarabok=false;
			portaritMilyenTipusu=ujArc;
			// When switching types with textures still loaded, all part indices are reset to 0.
			// After a discard, the current indices are kept.
			portraitTexturaBetoltes(portaritMilyenTipusu, texPortraitIrisz[0]!=null);
		}
		// Each portrait starts with centred eyes and a fresh idle pause before its first movement.
		ccSzem=0;
		ccSzemKesleltetes=0;
		szemElojel=1;
		szemMennyi=0;
		szemMehete=false;
		szemVelszam=UnityEngine.Random.Range(200, 300);
		megVannakAzArcDarabok=true;
	}
	
	/// <summary>
	/// Loads type 1 with all indices reset and primes the eye animation. It does not enable
	/// drawing, which still waits for emberKepetBetolt.
	/// </summary>
	void sStart(){
		portaritMilyenTipusu=1;
		portraitTexturaBetoltes(portaritMilyenTipusu, true);
		ccSzem=0;
		ccSzemKesleltetes=0;
		szemElojel=1;
		szemMennyi=0;
		szemMehete=false;
		szemVelszam=UnityEngine.Random.Range(200, 300);
	}
	
	public static void osszesTextureKidob(){ //discardTextures
		texPortraitSzurkehatter=null;
		texPortraitSzemalap=null;
		for(int l=0;l<5;l++){
			texPortraitIrisz[l]=null;
		}
		texPortraitAlapfej=null;
		for(int l=0;l<3;l++){
			texPortraitSzemforma[l]=null;
		}
		for(int l=0;l<5;l++){
			texPortraitSzaj[l]=null;
		}
		for(int l=0;l<3;l++){
			texPortraitOrr[l]=null;
		}
		for(int l=0;l<10;l++){
			texPortraitSzor[l]=null;
		}
		for(int l=0;l<7;l++){
			texPortraitSzemoldok[l]=null;
		}
		// All six hair slots are cleared here, but earrings are left untouched.
		// dropStaticObjects clears them too.
		for(int l=0;l<6;l++){
			texPortraitHaj[l]=null;
		}
		texPortraitRuha=null;
	}
		
	/// <summary>
	/// Fills the texture slots for type mimi, and resets every part index to 0 first when nullazd
	/// is true. Slots that this type does not fill keep whatever an earlier type loaded there.
	/// </summary>
	static void portraitTexturaBetoltes(int mimi, bool nullazd){
		if(nullazd==true){
			hanyadikIrisz=0;
			hanyadikSzemforma=0;
			hanyadikSzaj=0;
			hanyadikOrr=0;
			hanyadikSzor=0;
			hanyadikSzemoldok=0;
			hanyadikHaj=0;
			hanyadikFulbevalo=0;
		}
		switch(mimi){
		case 1:
				//(+ eye himself)
				texPortraitSzemalap = Resources.Load("Portrait/EyeBase") as Texture2D;
				texPortraitIrisz[0] = Resources.Load("Portrait/Black_EyeM") as Texture2D;
				texPortraitIrisz[1] = Resources.Load("Portrait/Blue_EyeM") as Texture2D;
				texPortraitIrisz[2] = Resources.Load("Portrait/Brown_EyeM") as Texture2D;
				texPortraitIrisz[3] = Resources.Load("Portrait/Green_EyeM") as Texture2D;
				texPortraitIrisz[4] = Resources.Load("Portrait/Steel_EyeM") as Texture2D;
				texPortraitAlapfej = Resources.Load("Portrait/WMBase") as Texture2D;
				//(+ eye overlay...)
				for(int ffQQ=0; ffQQ<3; ffQQ++){
					// Paths take a one-based number after a zero, so ffQQ=2 loads
					// Portrait/WMEye03.
					texPortraitSzemforma[ffQQ]=Resources.Load("Portrait/WMEye0" + (ffQQ+1)) as Texture2D;
				}
				for(int ggQQ=0; ggQQ<5; ggQQ++){
					texPortraitSzaj[ggQQ]=Resources.Load("Portrait/WMMouth0" + (ggQQ+1)) as Texture2D;
				}
				for(int hhQQ=0; hhQQ<3; hhQQ++){
					texPortraitOrr[hhQQ]=Resources.Load("Portrait/WMNose0" + (hhQQ+1)) as Texture2D;
				}
				for(int iiQQ=0; iiQQ<5; iiQQ++){
					texPortraitSzor[iiQQ]=Resources.Load("Portrait/MustageW0" + (iiQQ+1)) as Texture2D;
				}
				for(int jjQQ=0; jjQQ<4; jjQQ++){
					// Beards take slots 5-8, after the five mustaches.
					texPortraitSzor[jjQQ+5]=Resources.Load("Portrait/BeardW0" + (jjQQ+1)) as Texture2D;
				}
				texPortraitSzor[9]=Resources.Load("Portrait/StubbleW") as Texture2D;
				//(+ eyebrow&hair)
				for(int kkQQ=0; kkQQ<4; kkQQ++){
					texPortraitSzemoldok[kkQQ]=Resources.Load("Portrait/EyebrowWm0"+(kkQQ+1)) as Texture2D;
				}
				for(int llQQ=0; llQQ<3; llQQ++){
					texPortraitHaj[llQQ]=Resources.Load("Portrait/HairWM0"+(llQQ+1)) as Texture2D;
				}
				//(Earring not)
				//SUIT
				texPortraitRuha=Resources.Load("Portrait/SuitM") as Texture2D;
				break;
		case 2:
				//(+ eye himself)
				texPortraitSzemalap = Resources.Load("Portrait/EyeBase") as Texture2D;
				texPortraitIrisz[0] = Resources.Load("Portrait/Black_EyeM") as Texture2D;
				texPortraitIrisz[1] = Resources.Load("Portrait/Blue_EyeM") as Texture2D;
				texPortraitIrisz[2] = Resources.Load("Portrait/Brown_EyeM") as Texture2D;
				texPortraitIrisz[3] = Resources.Load("Portrait/Green_EyeM") as Texture2D;
				texPortraitIrisz[4] = Resources.Load("Portrait/Steel_EyeM") as Texture2D;
				texPortraitAlapfej = Resources.Load("Portrait/BMBase") as Texture2D;
				//(+ eye overlay...)
				for(int mmQQ=0; mmQQ<3; mmQQ++){
					texPortraitSzemforma[mmQQ]=Resources.Load("Portrait/BMEye0" + (mmQQ+1)) as Texture2D;
				}
				for(int nnQQ=0; nnQQ<5; nnQQ++){
					texPortraitSzaj[nnQQ]=Resources.Load("Portrait/BMMouth0" + (nnQQ+1)) as Texture2D;
				}
				for(int ooQQ=0; ooQQ<3; ooQQ++){
					texPortraitOrr[ooQQ]=Resources.Load("Portrait/BMNose0" + (ooQQ+1)) as Texture2D;
				}
				for(int ppQQ=0; ppQQ<5; ppQQ++){
					texPortraitSzor[ppQQ]=Resources.Load("Portrait/MustageB0" + (ppQQ+1)) as Texture2D;
				}
				for(int qqQQ=0; qqQQ<4; qqQQ++){
					texPortraitSzor[qqQQ+5]=Resources.Load("Portrait/BeardB0" + (qqQQ+1)) as Texture2D;
				}
				texPortraitSzor[9]=Resources.Load("Portrait/StubbleB") as Texture2D;
				//(+ eyebrow&hair)
				for(int rrQQ=0; rrQQ<4; rrQQ++){
					texPortraitSzemoldok[rrQQ]=Resources.Load("Portrait/EyebrowBm0"+(rrQQ+1)) as Texture2D;
				}
				for(int ssQQ=0; ssQQ<3; ssQQ++){
					texPortraitHaj[ssQQ]=Resources.Load("Portrait/HairBM0"+(ssQQ+1)) as Texture2D;
				}
				//(Earring not)
				//SUIT
				texPortraitRuha=Resources.Load("Portrait/SuitM") as Texture2D;
				break;
		//Woman
		case 3:
				//(+ eye himself)
				texPortraitSzemalap = Resources.Load("Portrait/EyeBase") as Texture2D;
				texPortraitIrisz[0] = Resources.Load("Portrait/Black_EyeF") as Texture2D;
				texPortraitIrisz[1] = Resources.Load("Portrait/Blue_EyeF") as Texture2D;
				texPortraitIrisz[2] = Resources.Load("Portrait/Brown_EyeF") as Texture2D;
				texPortraitIrisz[3] = Resources.Load("Portrait/Green_EyeF") as Texture2D;
				texPortraitIrisz[4] = Resources.Load("Portrait/Steel_EyeF") as Texture2D;
				texPortraitAlapfej = Resources.Load("Portrait/WFBase") as Texture2D;
				//(+ eye overlay...)
				for(int ttQQ=0; ttQQ<3; ttQQ++){
					texPortraitSzemforma[ttQQ]=Resources.Load("Portrait/WFEye0" + (ttQQ+1)) as Texture2D;
				}
				for(int uuQQ=0; uuQQ<5; uuQQ++){
					texPortraitSzaj[uuQQ]=Resources.Load("Portrait/WFMouth0" + (uuQQ+1)) as Texture2D;
				}
				for(int vvQQ=0; vvQQ<3; vvQQ++){
					texPortraitOrr[vvQQ]=Resources.Load("Portrait/WFNose0" + (vvQQ+1)) as Texture2D;
				}
				//no teeth, no beard
				//(+ eyebrow&hair)
				for(int wwQQ=0; wwQQ<7; wwQQ++){
					texPortraitSzemoldok[wwQQ]=Resources.Load("Portrait/EyebrowWf0"+(wwQQ+1)) as Texture2D;
				}
				for(int xxQQ=0; xxQQ<6; xxQQ++){
					texPortraitHaj[xxQQ]=Resources.Load("Portrait/HairWF0"+(xxQQ+1)) as Texture2D;
				}
				//(EARRING ONLY)
				for(int yyQQ=0; yyQQ<4; yyQQ++){
					texPortraitFulbevalo[yyQQ]=Resources.Load("Portrait/EarRing0"+(yyQQ+1)) as Texture2D;
				}
				//SUIT
				texPortraitRuha=Resources.Load("Portrait/SuitW") as Texture2D;
				break;
		//Woman
		case 4:
				//(+ eye himself)
				texPortraitSzemalap = Resources.Load("Portrait/EyeBase") as Texture2D;
				texPortraitIrisz[0] = Resources.Load("Portrait/Black_EyeF") as Texture2D;
				texPortraitIrisz[1] = Resources.Load("Portrait/Blue_EyeF") as Texture2D;
				texPortraitIrisz[2] = Resources.Load("Portrait/Brown_EyeF") as Texture2D;
				texPortraitIrisz[3] = Resources.Load("Portrait/Green_EyeF") as Texture2D;
				texPortraitIrisz[4] = Resources.Load("Portrait/Steel_EyeF") as Texture2D;
				texPortraitAlapfej = Resources.Load("Portrait/BFBase") as Texture2D;
				//(+ eye overlay...)
				for(int zzQQ=0; zzQQ<3; zzQQ++){
					texPortraitSzemforma[zzQQ]=Resources.Load("Portrait/BFEye0" + (zzQQ+1)) as Texture2D;
				}
				for(int aaQQ=0; aaQQ<5; aaQQ++){
					texPortraitSzaj[aaQQ]=Resources.Load("Portrait/BFMouth0" + (aaQQ+1)) as Texture2D;
				}
				for(int bbQQ=0; bbQQ<3; bbQQ++){
					texPortraitOrr[bbQQ]=Resources.Load("Portrait/BFNose0" + (bbQQ+1)) as Texture2D;
				}
				//no teeth, no beard
				//(+ eyebrow&hair)
				for(int ccQQ=0; ccQQ<7; ccQQ++){
					texPortraitSzemoldok[ccQQ]=Resources.Load("Portrait/EyebrowBf0"+(ccQQ+1)) as Texture2D;
				}
				for(int ddQQ=0; ddQQ<6; ddQQ++){
					texPortraitHaj[ddQQ]=Resources.Load("Portrait/HairBF0"+(ddQQ+1)) as Texture2D;
				}
				//(EARRING ONLY)
				for(int eeQQ=0; eeQQ<4; eeQQ++){
					texPortraitFulbevalo[eeQQ]=Resources.Load("Portrait/EarRing0"+(eeQQ+1)) as Texture2D;
				}
				//SUIT
				texPortraitRuha=Resources.Load("Portrait/SuitW") as Texture2D;
				break;
		}
		// Frees assets no longer referenced, such as the previous type's textures that these loads
		// replaced.
		Resources.UnloadUnusedAssets();
	}
	
	void FixedUpdate () {
	
	}
}
