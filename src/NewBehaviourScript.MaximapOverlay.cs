/*
 * Builds and toggles the map overlay GUI: a building legend panel in the corner, town name labels
 * that follow the large overview map, and factory-link arrows laid on that map. It also allocates
 * per-tile building lookup tables. The legend and town-label code creates GUITexture/GUIText
 * objects once and afterwards only flips their enabled flags. Each town label is paired with an
 * empty anchor parented to nagymininap, and moveTextsOverTheMaxiMap projects that anchor to the
 * screen. Arrows are appended to farrows, with farrowC as the shared running count that
 * arrowsOnOff walks, so creation must run before the show, hide and move calls.
 */
using UnityEngine;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

public partial class NewBehaviourScript : MonoBehaviour  {

	/// <summary>
	/// Builds the legend panel once: three frame textures, the toggle button and thirteen
	/// icon/label rows. Each element is placed by one of three layouts chosen from
	/// mainMenuScript.deviceType: 2 to 4, 5 and up, or anything else.
	/// </summary>
	public	void beLegendary()
	{
		// These layout shifts are shared by every element below and stay 0 for device types below
		// 2.
		int		mobileXoffset = 0;
		int		mobileDownOffset = 0;

		// Types 2 to 4 move the panel 55 pixels left, except type 3, which ends up 121 pixels
		// right (-55 + 176), and everything drops 30 pixels. Types 5 and up move 270 pixels left
		// with no vertical shift.
		if (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5)
			{
			mobileXoffset = -55 + (mainMenuScript.deviceType == 3? 176 : 0);
			mobileDownOffset = 30;
			}
			else
			if (mainMenuScript.deviceType >= 5)	// uj grafika telefonra
				mobileXoffset = -270;


	// 		Legenda menu felső kerete
		legendsFrame[0] = new GameObject();
		// Zero scale makes the GUITexture size come only from pixelInset, so the rects below are
		// in pixels. Z 95 keeps the frames behind the icons and labels at z 96, since GUI elements
		// draw in z order.
		legendsFrame[0].AddComponent<GUITexture>();
		legendsFrame[0].transform.localScale = new Vector3(0, 0, 0);
		legendsFrame[0].GetComponent<GUITexture>().texture =  legendIcons[VASUTIALAGUTEPITES];
		legendsFrame[0].transform.position = new Vector3(0.0f, 0.0f, 95.0f);

		if (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5)	// letolto ikonnal telefonra/tabletre
			{
			legendsFrame[0].gameObject.layer = 4;
			// Only the type 2 to 4 branch puts the frame on layer 4 and skips transform2015Rect.
			// The PC branch anchors its rect to the lower right through transform2015Rect, and
			// type 5 and up measures from GenerateLevel.kutyuSzelesseg.
			legendsFrame[0].GetComponent<GUITexture>().pixelInset = newRect(734 + mobileXoffset, NAPHOSSZA + mobileDownOffset, 280, 490);
			}
			else
		if (mainMenuScript.deviceType >= 5)	// uj grafika telefonra
			legendsFrame[0].GetComponent<GUITexture>().pixelInset = new Rect(GenerateLevel.kutyuSzelesseg - 34 + mobileXoffset, jobbMag + mobileDownOffset, 280, 450);
		else 
			legendsFrame[0].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(734 + mobileXoffset, jobbMag + mobileDownOffset, 280, 450), mainMenuScript.Anchor.lowerright);

	// 		Legenda menu oldal kerete
		legendsFrame[1] = new GameObject();
		legendsFrame[1].AddComponent<GUITexture>();
		legendsFrame[1].transform.localScale = new Vector3(0, 0, 0);
		legendsFrame[1].GetComponent<GUITexture>().texture =  legendIcons[VASUTIJELZOEPITES];
		legendsFrame[1].transform.position = new Vector3(0.0f, 0.0f, 95.0f);

		if (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5)	// letolto ikonnal telefonra/tabletre
			{
			legendsFrame[1].gameObject.layer = 4;
			// The side strip is only 10 pixels tall and sits at y 550, or 530 on the other
			// layouts.
			legendsFrame[1].GetComponent<GUITexture>().pixelInset = newRect(734 + mobileXoffset, 550 + mobileDownOffset, 280, 10);
			}
			else
		if (mainMenuScript.deviceType >= 5)	// uj grafika telefonra
			legendsFrame[1].GetComponent<GUITexture>().pixelInset = new Rect(GenerateLevel.kutyuSzelesseg - 34 + mobileXoffset, 530 + mobileDownOffset, 280, 10);
		else 
			legendsFrame[1].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(734 + mobileXoffset, 530 + mobileDownOffset, 280, 10), mainMenuScript.Anchor.lowerright);

	// 		Legenda menu also kerete
		legendsFrame[2] = new GameObject();
		legendsFrame[2].AddComponent<GUITexture>();
		legendsFrame[2].transform.localScale = new Vector3(0, 0, 0);
		legendsFrame[2].GetComponent<GUITexture>().texture =  legendIcons[VASUTIJELZOEPITES];
		legendsFrame[2].transform.position = new Vector3(0.0f, 0.0f, 95.0f);

		if (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5)	// letolto ikonnal telefonra/tabletre
			{
			legendsFrame[2].gameObject.layer = 4;
			// This uses the same origin as the top frame but with height -10, so the strip spans
			// the 10 pixels below that origin.
			legendsFrame[2].GetComponent<GUITexture>().pixelInset = newRect(734 + mobileXoffset, NAPHOSSZA + mobileDownOffset, 280, -10);
			}
			else
		if (mainMenuScript.deviceType >= 5)	// uj grafika telefonra
			legendsFrame[2].GetComponent<GUITexture>().pixelInset = new Rect(GenerateLevel.kutyuSzelesseg - 34 + mobileXoffset, jobbMag + mobileDownOffset, 280, -10);
		else 
			legendsFrame[2].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(734 + mobileXoffset, jobbMag + mobileDownOffset, 280, -10), mainMenuScript.Anchor.lowerright);
	
	
		if (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5)	// letolto ikonnal telefonra/tabletre
			{
			// On types 2 to 4 the legend toggle is pushed to z 3.1 and disabled. The other layouts
			// place a 64-pixel square at the bottom right, scaled by GUIszorzo on PC.
			legendkibekapcsolo.transform.position	= Vector3.forward * 3.1f;
			legendkibekapcsolo.pixelInset = new Rect(0,142,NAPHOSSZA,NAPHOSSZA);
			legendkibekapcsolo.enabled = false;
			}
			else
		if (mainMenuScript.deviceType >= 5)	// uj grafika telefonra
			legendkibekapcsolo.pixelInset = new Rect(GenerateLevel.kutyuSzelesseg - 64 - 25, 0, 64, 64);
		else 
			legendkibekapcsolo.pixelInset = mainMenuScript.transform2015Rect(new Rect(960 * GUIszorzo, 0, 64 * GUIszorzo, 64 * GUIszorzo), mainMenuScript.Anchor.lowerright);


		// Only rows 1 through 13 are built; index 0 of legends and legendsText is never created,
		// and legendaryShow loops the same range. Row j uses legendIcons[j] as its icon.
		for (int j = 1 ; j < 14 ; j++)
			{
				// A szép kis ikonok létrehozása
			legends[j] = new GameObject();
			legends[j].AddComponent<GUITexture>();
			legends[j].transform.localScale = new Vector3(0, 0, 0);
			legends[j].GetComponent<GUITexture>().texture =  legendIcons[j];
			legends[j].transform.position = new Vector3(0.0f, 0.0f, 96.0f);

			// Rows step 35 pixels on types 2 to 4 and 33 elsewhere. On PC, row 1 sits at y 58 + 33
			// = 91 and row 13 at 58 + 429 = 487, before transform2015Rect.
			if (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5)	// letolto ikonnal telefonra/tabletre
					legends[j].GetComponent<GUITexture>().pixelInset = newRect(760+mobileXoffset, 40 + j * 35 + mobileDownOffset, 35, 35);	
			else
			if (mainMenuScript.deviceType >= 5)	// uj grafika telefonra
					legends[j].GetComponent<GUITexture>().pixelInset = newRect(GenerateLevel.kutyuSzelesseg - 28+mobileXoffset, 58 + j * 33+ mobileDownOffset, 29, 29);	
			else 
					legends[j].GetComponent<GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(760+mobileXoffset, 58 + j * 33+ mobileDownOffset, 29, 29), mainMenuScript.Anchor.lowerright);	

			if (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5)	// letolto ikonnal telefonra/tabletre
			{
				legends[j].gameObject.layer = 4;
			}
			
				// A szép kis ikonokhoz tartozó szöveg létrehozása
			legendsText[j] = new GameObject();
			legendsText[j].name = "TownText"+j;
			legendsText[j].AddComponent<GUIText>();
			legendsText[j].transform.position = new Vector3(0f, 0f, 96.0f);
			
			if (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5)	// letolto ikonnal telefonra/tabletre
				{
				legendsText[j].GetComponent<GUIText>().font		= andinakFont22 ;
				legendsText[j].GetComponent<GUIText>().fontSize	= mainMenuScript.transform2015Font(andinakFont22.fontSize);
				}
				else	// PC-ken
				{
				// PC uses the double-size font whenever GUIszorzo is not 1, and either way
				// transform2015Font rescales its size.
				legendsText[j].GetComponent<GUIText>().font		= (GUIszorzo==1? andinakFont14 : andinakFont14x2);
				legendsText[j].GetComponent<GUIText>().fontSize	= mainMenuScript.transform2015Font((GUIszorzo==1? andinakFont14.fontSize : andinakFont14x2.fontSize));
				}
			legendsText[j].GetComponent<GUIText>().material.color = new Color(0.14117647f, 0.49411764f, 0.83921569f);
			// Text comes from the current language row nyelvSet of strGyarNames, indexed by the
			// same j as the icon, so each row needs at least 14 entries.
			legendsText[j].GetComponent<GUIText>().text = languageJajNeMa.strGyarNames[nyelvSet][j];

			// Labels sit to the right of their icon and add HAJODEPOEPITES to the row height. The
			// PC branch starts from NAPHOSSZA with a 33-pixel step, the phone branches from 48
			// with the same step as their icons.
			if (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5)	// letolto ikonnal telefonra/tabletre
				legendsText[j].GetComponent<GUIText>().pixelOffset = newVector2(805+mobileXoffset, 48 + j * 35 + HAJODEPOEPITES + mobileDownOffset);
				else
			if (mainMenuScript.deviceType >= 5)	// uj grafika telefonra
				legendsText[j].GetComponent<GUIText>().pixelOffset = newVector2(GenerateLevel.kutyuSzelesseg+37+mobileXoffset, 48 + j * 33 + HAJODEPOEPITES + mobileDownOffset);
			else 
				legendsText[j].GetComponent<GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(805+mobileXoffset, NAPHOSSZA + j * 33 + HAJODEPOEPITES + mobileDownOffset), mainMenuScript.Anchor.lowerright);
			
			if (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5)	// letolto ikonnal telefonra/tabletre
			{
				legendsText[j].gameObject.layer = 4;
			}

			}
	}


	/// <summary>
	/// Shows or hides the whole legend at once by indexing legendsFrame[0..2] and
	/// legends/legendsText[1..13] directly, so beLegendary must have run first. The toggle button
	/// legendkibekapcsolo is left as it is.
	/// </summary>
	public	void	legendaryShow(bool	onoff)
	{
		legendsFrame[0].GetComponent<GUITexture>().enabled = onoff;
		legendsFrame[1].GetComponent<GUITexture>().enabled = onoff;
		legendsFrame[2].GetComponent<GUITexture>().enabled = onoff;
		for (int j = 1 ; j < 14 ; j++)
			{
			legendsText[j].GetComponent<GUIText>().enabled	= onoff;
			legends[j].GetComponent<GUITexture>().enabled	= onoff;
			}
	}





	/// <summary>
	/// Applies the arrow toggle to the first farrowC pairs, skipping null slots. A pair shows only
	/// when on is true and ujZoomNumber is above 29, so switching on at zoom 29 or below still
	/// leaves every arrow hidden.
	/// </summary>
	private	void	arrowsOnOff(bool on)
	{
	for (int i = 0; i < farrowC; i++)
	{
		if (farrows[i] != null)
		{
			farrows[i][0].GetComponent<Renderer>().enabled	= on && ujZoomNumber > 29;
			farrows[i][1].GetComponent<Renderer>().enabled	= on && ujZoomNumber > 29;
		}
	}
	}




	/// <summary>
	/// Creates one pair per town: slot 0 is an empty anchor under nagymininap, and slot 1 is the
	/// GUIText positioned from that anchor. No pixelOffset is set here, so the labels line up only
	/// after moveTextsOverTheMaxiMap runs.
	/// </summary>
	private	void	createTownTextsOverTheMaximap()
	{
	
	// The label toggle button takes the second 64-pixel cell from the bottom left, scaled by
	// GUIszorzo.
	towntextkibekapcsolo.pixelInset	= new Rect(64 * GUIszorzo, 0, 64 * GUIszorzo, 64 * GUIszorzo);
	
	townTexts = new GameObject[varosokSzama][];
	int	i;
	for (i = 0 ; i < varosokSzama ; i++)
		{
		townTexts	[i]	= new GameObject[2];

		townTexts	[i][0] = new GameObject();
		townTexts	[i][0].transform.parent = nagymininap.transform;
		// Maps town coordinates onto the map plane at 0.0004 units per tile, taking x from pos.y
		// and z from a sign-flipped pos.x. For x, 0 gives -0.0998 and 499 gives 0.0998. Height
		// rises 0.001 per town, so no two anchors share a height.
		townTexts	[i][0].transform.localPosition = new Vector3(-0.0998f	+ varosokTombje[i].pos.y * 0.0004f
																, 1 + 0.001f * i
																, 0.0998f	- varosokTombje[i].pos.x * 0.0004f);
														
		townTexts	[i][1] = new GameObject();
		townTexts	[i][1].name = "TownText"+i;
		townTexts	[i][1].AddComponent<GUIText>();
		// textPrefab is indexed by GUIszorzo - 1, so GUIszorzo must be at least 1 and within
		// textPrefab's length.
		townTexts	[i][1].GetComponent<GUIText>().font			= textPrefab[GUIszorzo - 1];
		townTexts	[i][1].GetComponent<GUIText>().fontSize		= mainMenuScript.transform2015Font(textPrefab[GUIszorzo - 1].fontSize);
		townTexts	[i][1].GetComponent<GUIText>().material.color = Color.white;
		townTexts	[i][1].GetComponent<GUIText>().anchor		= TextAnchor.MiddleCenter;
		townTexts	[i][1].GetComponent<GUIText>().alignment	= TextAlignment.Center;
		townTexts	[i][1].GetComponent<GUIText>().text			= varosokTombje[i].tname;
		}
	}
	
	/// <summary>
	/// Each call projects every anchor through this object's Camera, so labels follow the map only
	/// while this keeps running. The screen point's z is dropped when it is assigned to
	/// pixelOffset, and nothing happens until townTexts exists.
	/// </summary>
	private	void	moveTextsOverTheMaxiMap()
	{
	if (townTexts != null)
		{
		for (int	i = 0 ; i < varosokSzama ; i++)
			{
			townTexts[i][1].GetComponent<GUIText>().pixelOffset = GetComponent<Camera>().WorldToScreenPoint(townTexts[i][0].transform.position);
			}
		}
	}
 
	/// <summary>
	/// Unlike moveTextsOverTheMaxiMap there is no null check here, so createTownTextsOverTheMaximap
	/// must already have run.
	/// </summary>
	private	void	maximapTextsOnOff(bool	on)
	{
		for (int i = 0 ; i < varosokSzama ; i++)
			townTexts[i][1].GetComponent<GUIText>().enabled	= on;
	}



	/// <summary>
	/// Adds one arrow from factory i to the target index stored in
	/// GenerateLevel.gyarakhozKozeliekTombIndex[i][j]. The pair goes into farrows[farrowC], which
	/// must already have room, and farrowC then advances.
	/// </summary>
	public	void	createOneArrow(int	i, int j)
	{

	// The arrow is skipped when both factories hold the same non-negative arrow index in any of
	// their 6 slots. Slots are compared across positions.
	for (int t = 0 ; t < 6 ; t++)
		if	(gyarakTombje[i].myArrows[t] > -1)
			for (int u = 0 ; u < 6 ; u++)
			if	(gyarakTombje[i].myArrows[t] == gyarakTombje[GenerateLevel.gyarakhozKozeliekTombIndex[i][j]].myArrows[u])
				{
				return;
				}

	// These are map-centred points, with x from pos.z and y from negated pos.x, both offset by
	// mapsize/2. Only their difference and distance are used, for length, tiling and heading.
	Vector2	v1 = new Vector2(gyarakTombje[i].pos.z - mapsize/2, - (gyarakTombje[i].pos.x - mapsize/2));
	Vector2	v2 = new Vector2(gyarakTombje[GenerateLevel.gyarakhozKozeliekTombIndex[i][j]].pos.z - mapsize/2, - (gyarakTombje[GenerateLevel.gyarakhozKozeliekTombIndex[i][j]].pos.x - mapsize/2));

	
	farrows[farrowC]		= new GameObject[2];

	farrows[farrowC][0]		 = (GameObject)Instantiate(arrowPref, new Vector3(0,0,0), Quaternion.identity);
	farrows[farrowC][0].transform.parent = nagymininap.transform;
	// The shaft sits at the midpoint of the two factories, using the town labels' 0.0004-per-tile
	// mapping. Each new arrow is placed 0.001 higher than the one before.
	farrows[farrowC][0].transform.localPosition = new Vector3(-0.0998f	+ ((gyarakTombje[i].pos.z + gyarakTombje[GenerateLevel.gyarakhozKozeliekTombIndex[i][j]].pos.z)/2)	* 0.0004f
															, 1 + 0.001f * farrowC
															, 0.0998f	- ((gyarakTombje[i].pos.x + gyarakTombje[GenerateLevel.gyarakhozKozeliekTombIndex[i][j]].pos.x)/2)	 * 0.0004f);
	// Length is distance / 252 minus 0.04, so a 252-tile link gives 0.96 while the texture repeats
	// 36 times (252 / 7), keeping pattern density per tile fixed. Links under about 10.08 tiles
	// get a length of zero or below.
	farrows[farrowC][0].transform.localScale = new Vector3(0.005f	, Vector2.Distance(v1, v2) / 252 - 0.04f, 0);
	// Euler x of 90 lays the quad flat, and the y angle is atan2(dx, dy) of v2 - v1 in degrees, so
	// the shaft points at the target. Translate then moves it 2 units along its own rotated up
	// axis.
	farrows[farrowC][0].transform.localRotation = Quaternion.Euler(90, (Mathf.Rad2Deg * Mathf.Atan2((v2-v1).x, (v2-v1).y)), 180);
	farrows[farrowC][0].transform.Translate(Vector3.up * 2);

	farrows[farrowC][0].GetComponent<Renderer>().material.mainTextureScale = new Vector2(1 , Vector2.Distance(v1, v2) / 7);





	farrows[farrowC][1]		 = (GameObject)Instantiate(arrowPref2, new Vector3(0,0,0), Quaternion.identity);
	farrows[farrowC][1].transform.parent = nagymininap.transform;
	farrows[farrowC][1].transform.localScale = new Vector3(0.02f	, 0.02f, 0);
	// The head sits on the target factory, turned a further 180 degrees and then moved 6 units
	// back along its own up axis.
	farrows[farrowC][1].transform.localPosition = new Vector3(-0.0998f	+ gyarakTombje[GenerateLevel.gyarakhozKozeliekTombIndex[i][j]].pos.z * 0.0004f
															, 1 + 0.001f * farrowC
															, 0.0998f	- gyarakTombje[GenerateLevel.gyarakhozKozeliekTombIndex[i][j]].pos.x * 0.0004f);
	farrows[farrowC][1].transform.localRotation = Quaternion.Euler(90, (Mathf.Rad2Deg * Mathf.Atan2((v2-v1).x, (v2-v1).y) + 180), 180);
	farrows[farrowC][1].transform.Translate(-Vector3.up * 6);
	farrows[farrowC][1].name = "FARROW2";


	// Both parts take the colour of the source factory's type from factoryColors.
	farrows[farrowC][0].GetComponent<Renderer>().material.SetColor("_Color", factoryColors[gyarakTombje[i].type]);
	farrows[farrowC][1].GetComponent<Renderer>().material.SetColor("_Color", factoryColors[gyarakTombje[i].type]);

	// New arrows follow the current arrowsOn flag and the same zoom threshold as arrowsOnOff, so
	// they match arrows made earlier.
	farrows[farrowC][0].GetComponent<Renderer>().enabled	= arrowsOn && ujZoomNumber > 29;
	farrows[farrowC][1].GetComponent<Renderer>().enabled	= arrowsOn && ujZoomNumber > 29;


	// The first slot still at -1 in each factory receives farrowC, so each arrow takes one slot.
	// The duplicate check above reads these values.
	for (int m = 0 ; m < 6 ; m++)
		if	(gyarakTombje[i].myArrows[m] == -1)
			{
			gyarakTombje[i].myArrows[m] = farrowC;
			break;
			}

	for (int m = 0 ; m < 6 ; m++)
		if	(gyarakTombje[GenerateLevel.gyarakhozKozeliekTombIndex[i][j]].myArrows[m] == -1)
			{
			gyarakTombje[GenerateLevel.gyarakhozKozeliekTombIndex[i][j]].myArrows[m] = farrowC;
			break;
			}

	farrowC++;
	}
	
	
	/// <summary>
	/// Resets farrowC to 0, then calls createOneArrow for each factory below Varosok.gyarSorszam
	/// and each of its 6 neighbour entries that is not -1. farrows entries are reassigned from slot
	/// 0 upward.
	/// </summary>
	private	void	createFactoryConnectionArrowsOverTheMaximap2()
	{
	// The arrow toggle button takes the bottom-left 64-pixel cell, scaled by GUIszorzo.
	nyilkibekapcsolo.pixelInset = new Rect(0, 0, 64 * GUIszorzo, 64 * GUIszorzo);
	createdFactoryArrows	= true;
	farrowC	= 0;

	for (int i = 0 ; i < Varosok.gyarSorszam ; i++)
		{
		for (int j = 0 ; j < 6 ; j++)
			{
			if (GenerateLevel.gyarakhozKozeliekTombIndex[i][j] != -1)
				createOneArrow(i, j);
			}
		}

	}





	/// <summary>
	/// Builds one arrow per pair in osszetartozoGyarakTombIndexei for the first Varosok.hanyadikPar
	/// entries, with [i][0] as source and [i][1] as target, using createOneArrow's geometry. It
	/// writes farrows[i] directly and leaves farrowC, myArrows and renderer visibility untouched.
	/// </summary>
	private	void	createFactoryConnectionArrowsOverTheMaximap()
	{
	createdFactoryArrows	= true;
	
	Vector2	v1, v2;
	for (int i = 0 ; i < Varosok.hanyadikPar ; i ++)
		{
		v1 = new Vector2(gyarakTombje[osszetartozoGyarakTombIndexei[i][0]].pos.z - mapsize/2, - (gyarakTombje[osszetartozoGyarakTombIndexei[i][0]].pos.x - mapsize/2));
		v2 = new Vector2(gyarakTombje[osszetartozoGyarakTombIndexei[i][1]].pos.z - mapsize/2, - (gyarakTombje[osszetartozoGyarakTombIndexei[i][1]].pos.x - mapsize/2));
		
		farrows[i]		= new GameObject[2];

		farrows[i][0]		 = (GameObject)Instantiate(arrowPref, new Vector3(0,0,0), Quaternion.identity);
		farrows[i][0].transform.parent = nagymininap.transform;
		// Shaft height is fixed at 1 here, while the head below still rises 0.001 per pair.
		farrows[i][0].transform.localPosition = new Vector3(-0.0998f	+ ((gyarakTombje[osszetartozoGyarakTombIndexei[i][0]].pos.z + gyarakTombje[osszetartozoGyarakTombIndexei[i][1]].pos.z)/2)	* 0.0004f
																, 1
																, 0.0998f	- ((gyarakTombje[osszetartozoGyarakTombIndexei[i][0]].pos.x + gyarakTombje[osszetartozoGyarakTombIndexei[i][1]].pos.x)/2)	 * 0.0004f);
		farrows[i][0].transform.localScale = new Vector3(0.005f	, Vector2.Distance(v1, v2) / 252 - 0.04f, 0);
		farrows[i][0].transform.localRotation = Quaternion.Euler(90, (Mathf.Rad2Deg * Mathf.Atan2((v2-v1).x, (v2-v1).y)), 180);
		farrows[i][0].transform.Translate(Vector3.up * 2);

		farrows[i][0].GetComponent<Renderer>().material.mainTextureScale = new Vector2(1 , Vector2.Distance(v1, v2) / 7);
		



		farrows[i][1]		 = (GameObject)Instantiate(arrowPref2, new Vector3(0,0,0), Quaternion.identity);
		farrows[i][1].transform.parent = nagymininap.transform;
		farrows[i][1].transform.localScale = new Vector3(0.02f	, 0.02f, 0);
		farrows[i][1].transform.localPosition = new Vector3(-0.0998f	+ gyarakTombje[osszetartozoGyarakTombIndexei[i][1]].pos.z * 0.0004f
																, 1 + 0.001f * i
																, 0.0998f	- gyarakTombje[osszetartozoGyarakTombIndexei[i][1]].pos.x * 0.0004f);
		farrows[i][1].transform.localRotation = Quaternion.Euler(90, (Mathf.Rad2Deg * Mathf.Atan2((v2-v1).x, (v2-v1).y) + 180), 180);
		farrows[i][1].transform.Translate(-Vector3.up * 6);
		farrows[i][1].name = "FARROW2";



		farrows[i][0].GetComponent<Renderer>().material.SetColor("_Color", factoryColors[gyarakTombje[osszetartozoGyarakTombIndexei[i][0]].type]);
		farrows[i][1].GetComponent<Renderer>().material.SetColor("_Color", factoryColors[gyarakTombje[osszetartozoGyarakTombIndexei[i][0]].type]);

		}

	}



	/// <summary>
	/// Allocates the per-tile tables only when palayaGeneralas is 0, over sizee by sizee tiles.
	/// Each tile gets one GameObject and Collider slot, Renderer and MeshFilter arrays of length
	/// VASUTIJELZOEPITES, and two 138-entry bool arrays. No objects are created, so every slot
	/// starts null or false.
	/// </summary>
	private	void	createAllBuildings1()
	{
	if (palayaGeneralas == 0)
		{

		instatiatedEpuletekGameObject	= new GameObject[sizee][];
		instatiatedEpuletekCollider		= new Collider[sizee][];
		
		instatiatedEpuletekRenderer		= new Renderer[sizee][][];

 		instatiatedEpuletekMeshFilter	= new MeshFilter[sizee][][];
	
		instatiatedEpuletekLatszodik	= new bool[sizee][][];
		instatiatedEpuletekLatszodott	= new bool[sizee][][];
		for (int k = 0; k < sizee; k++)
			{
			instatiatedEpuletekGameObject[k]	= new GameObject[sizee];
			instatiatedEpuletekCollider[k]		= new Collider[sizee];
			
 			instatiatedEpuletekRenderer[k]	= new Renderer[sizee][];
 			instatiatedEpuletekMeshFilter[k]= new MeshFilter[sizee][];
			
			instatiatedEpuletekLatszodik[k]	= new bool[sizee][];
			instatiatedEpuletekLatszodott[k]= new bool[sizee][];
			
			// ij is a field rather than a local, so this loop leaves it equal to sizee, and any
			// other code reading ij sees that value.
			for (ij = 0; ij < sizee; ij++)
				{
 				instatiatedEpuletekRenderer[k][ij]= new Renderer[VASUTIJELZOEPITES];
 				instatiatedEpuletekMeshFilter[k][ij] = new MeshFilter[VASUTIJELZOEPITES];

				instatiatedEpuletekLatszodik[k][ij]	= new bool[138];
				instatiatedEpuletekLatszodott[k][ij]= new bool[138];

				}
			}
		}
	}

}
