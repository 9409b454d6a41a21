/*
 * Runs an in-app lexicon viewer drawn with Unity's immediate-mode GUI from static LexLanguage
 * tables, picked by LanguageType. Start measures fonts, the menu bar and the submenu strips.
 * Update turns mouse or touch input into strip scrolling, page swipes and list scrolling, and
 * FixedUpdate finishes a released swipe. OnGUI redraws everything on every GUI pass from that
 * shared state. Page changes go through ChangeMenu, ChangeSubMenu, ClickToALink or
 * BackButtonClick, each ending in ConnectionMaker, which picks the page's screenshot. Layout is
 * authored in 2048×1536 reference units, scaled by Height/1536 on screens wider than 4:3 (centred
 * horizontally) and by Width/2048 otherwise.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using ICSharpCode.SharpZipLib.Zip;

/// <summary>
/// The last two menus are handled apart from the others. MenuText.Length-2 shows the Tippek list
/// and MenuText.Length-1 the GYIK list. Every lower menu is a paged set of submenus with callout
/// pages, and MenuText.Length-3 is the last paged menu.
/// </summary>
public class LexCoreScript : MonoBehaviour
{

	/// <summary>
	/// First index into every language-dependent LexLanguage table. Start reads it to size menus
	/// and measure text, so changing it later without running Start again leaves MenuSize,
	/// SubMenusFullLength and MenuSpace measured for the old language.
	/// </summary>
	public static int LanguageType = 4;

	/// <summary>
	/// Backgrounds, indexed through LexLanguage.ScreenShotIndexs. An animated page uses consecutive
	/// entries starting at its own index.
	/// </summary>
	public Texture2D[] ScreenShots;
	Vector2 SizeCalc;
	public Font[] Ipad3Fonts;
	
	public GUIStyle BackBtnBase,BackBtnActive;
	 
	public GUIStyle MenuBase,MenuActive;
	public GUIStyle SubMenuBase,SubMenuActive,SubMenuArrow,SubMenuActiveBorder,SubMenuBorder;
	
	public GUIStyle CloseBtn;
	
	public GUIStyle LeftBtnBase,LeftBtnActive,RightBtnBase,RightBtnActive;
	
	public GUIStyle BG,NextBG;
	
	
	/// <summary>
	/// Loop counter shared by the menu and submenu loops in OnGUI and Start. Because it is a field,
	/// those loops must never be nested.
	/// </summary>
	int ONGUIi;
	
	/// <summary>
	/// Running draw cursor for OnGUI. In the bar and strip, x advances button by button and y is
	/// the strip's top. In the list menus, y is the scroll offset plus the height drawn so far, in
	/// reference units. ScrollBarUsage and VerticalScrollBarUsage read whatever values it is left
	/// holding.
	/// </summary>
	Vector2 ActXY;
	float ActContentWidth;
	
	int ScrollBarWaiting;
	bool WorkingScrollBar;
	
	bool VerticalScrollBar;
	
	/// <summary>
	/// Holds page ID strings pushed by ClickToALink and popped by BackButtonClick. ChangeSubMenu
	/// and ChangeMenu clear it, so the back history only spans a chain of link clicks.
	/// </summary>
	Stack BackStack;
	
	/// <summary>
	/// While true, OnGUI stops moving NewDef to keep the selected submenu in view. It is set when
	/// the user drags the strip and cleared by ConnectionMaker on every page change.
	/// </summary>
	bool ScrollLock;
	
	bool BGChange;
	
	public GUIStyle Header,FAQHeader,FAQLabel,TipLabel;
	
	/// <summary>
	/// Extra width given to each menu button so the buttons fill Width minus 176 reference units
	/// (the back and close buttons). Computed once in Start.
	/// </summary>
	float MenuSpace;
	/// <summary>
	/// Group rect of the current page. Its x is the swipe offset in pixels: Update sets it while
	/// dragging and FixedUpdate moves it after release.
	/// </summary>
	Rect PageScroll;
	float PageScrollPosX;
	
	
	/// <summary>
	/// Fields of the PageDescription entry being drawn, in reference units: 0–3 are the box rect,
	/// 4–5 the arrow target, 6 the box type, 7 the arrow layout (0 passes true as
	/// ArrowTypeHorizontal), and an optional 8th field where 0 selects the pink styles.
	/// </summary>
	string[] stringSplitArray;
	
	
	/// <summary>
	/// Counts of menus and of submenus in ActMenuID. SubMenuSize must be refreshed whenever
	/// ActMenuID changes, and each navigation method does so.
	/// </summary>
	int MenuSize;
	int SubMenuSize;
	
	/// <summary>
	/// Screen size, captured once in Start. All later layout uses these values.
	/// </summary>
	int Width,Height;
	
	int ActMenuID,ActSubMenuID;
	/// <summary>
	/// Full width of each menu's submenu strip. It is summed with the same text width plus 80 that
	/// OnGUI uses per button, so the scroll clamp matches what is drawn.
	/// </summary>
	float[] SubMenusFullLength;
	/// <summary>
	/// SubMenuScrollPos is the current drag distance: x for the strip, negated y for the lists.
	/// NewDef is the committed offset. Their clamped sum is the visible scroll, and Update folds
	/// the drag into NewDef on release.
	/// </summary>
	float SubMenuScrollPos,NewDef;
	
	/// <summary>
	/// MouseTouchLastFrame is the latest pointer position and NewTouchPos is where the current
	/// press began. Both are screen coordinates with y counted from the bottom.
	/// </summary>
	Vector2 MouseTouchLastFrame,NewTouchPos;
	/// <summary>
	/// Pressed and Released detect the press and release edges. Available turns false once a strip
	/// or list drag passes 3 pixels, which disables every button that checks it until release.
	/// </summary>
	bool Pressed,Released,Available;
	
	/// <summary>
	/// AnimInt is the frame offset of an animated background, and TickTack counts Update calls
	/// between frame changes. ConnectionMaker resets both.
	/// </summary>
	int AnimInt,TickTack;
	public int TimeTick=70;
	
	/// <summary>
	/// True when the page is dragged to the right. The neighbour drawn, and the page moved to, are
	/// then the previous one instead of the next.
	/// </summary>
	bool ScrollRight;
	/// <summary>
	/// Menu and submenu of the neighbour page shown during a swipe, set by AutoScrollSet.
	/// </summary>
	int NextMenuID,NextSubMenuID;
	int ActScreenShotIndex;
	
	
	public GUIStyle ScrollBarStyle,ScrollStemp;
	/// <summary>
	/// x is the left edge of the horizontal thumb. y is the bar's top, animated between 138 and 152
	/// reference units.
	/// </summary>
	Vector2 scrollBarY;
	
	public GUIStyle VScrollBarStyle;
	/// <summary>
	/// x slides the vertical bar within its 16-unit group, from 16 (fully out) to 0 (fully shown).
	/// y is the thumb's top in pixels.
	/// </summary>
	Vector2 VScrollBar;
	
	/// <summary>
	/// Index into PageIDs and ScreenShotIndexs of the page being shown.
	/// </summary>
	int ActPageID;
	
	/// <summary>
	/// Styles for callout outlines, fills, the link button and arrowheads. The Pink set replaces
	/// them when an entry's optional ninth field is 0.
	/// </summary>
	public GUIStyle BalFelsoSarok,BalAlsoSarok,JobbFelsoSarok,JobbAlsoSarok,Alap,LinkAlap,BalNyil,FelNyil,LeNyil,JobbNyil;
	
	public GUIStyle PinkBalFelsoSarok,PinkBalAlsoSarok,PinkJobbFelsoSarok,PinkJobbAlsoSarok,PinkFelso,PinkBal,PinkJobb,PinkAlso,PinkAlap,
		PinkBalNyil,PinkFelNyil,PinkLeNyil,PinkJobbNyil;
	
	/// <summary>
	/// Draws in a fixed order: current background, neighbour page, back button, menu bar, then the
	/// strip and page or the list, and the close button last. Later controls draw over earlier
	/// ones. Each layout branch repeats the same geometry for the two scaling modes.
	/// </summary>
	void OnGUI()
	{
		// The current background sits inside the PageScroll group, so a swipe slides it along with
		// the page's callouts.
		GUI.BeginGroup(PageScroll);
		// Example: 1920×1080 gives 1.875 > 1.406, so Height/1536 scaling applies. The width is
		// integer math: 1845*1080/1536 = 1297, centred at (1920-1297)/2 = 311.
		if(Width/(float)1024 > Height/(float)768)
		{
			GUI.Label(new Rect((Width-1845*Height/1536)/2,154*Height/1536,1845*Height/1536,1382*Height/1536),string.Empty
				,BG);
		}
		else
		{
			GUI.Label(new Rect(102*Width/2048,154*Width/2048,1845*Width/2048,1382*Width/2048),string.Empty
				,BG);
		}
		GUI.EndGroup();
		
		// The neighbour page sits 1947 units to the right, or to the left when ScrollRight, and
		// moves with PageScroll.x. When PageScroll.x reaches ∓1947 units it occupies the spot
		// where the current page began.
		GUI.BeginGroup(new Rect((ScrollRight?-1:1)*1947*Width/2048+PageScroll.x,0,Width,Height));
		if(Width/(float)1024 > Height/(float)768)
		{
			GUI.Label(new Rect((Width-1845*Height/1536)/2,154*Height/1536,1845*Height/1536,1382*Height/1536),string.Empty
				,NextBG);
			// Each PageDescription entry of the neighbour page becomes one callout, laid out
			// exactly as for the current page further down.
			for(int i=0;i<LexLanguage.PageDescription[LanguageType][NextMenuID][NextSubMenuID].Length;i++)
			{
				stringSplitArray =
					LexLanguage.PageDescription[LanguageType][NextMenuID][NextSubMenuID][i].ToString().Split(',');
				// Types 0 and 1 show the text as it is. From 2 up, the text holds the box text and
				// the link label separated by '@', and the link target comes from PageDescLink,
				// which is indexed without LanguageType.
				if(int.Parse(stringSplitArray[6]) < 2)
				{
					// Box x and arrow x get the centring margin (Width-2048*Height/1536)/2 added;
					// y values are only scaled.
					CreateTextBox(new Rect(int.Parse(stringSplitArray[0])*Height/1536+(Width-2048*Height/1536)/2
				                       ,int.Parse(stringSplitArray[1])*Height/1536,int.Parse(stringSplitArray[2])*Height/1536
				                       ,int.Parse(stringSplitArray[3])*Height/1536)
				              ,new Vector2(int.Parse(stringSplitArray[4])*Height/1536+(Width-2048*Height/1536)/2
				                       ,int.Parse(stringSplitArray[5])*Height/1536),int.Parse(stringSplitArray[6])
					              ,LexLanguage.PageTextDescription[LanguageType][NextMenuID][NextSubMenuID][i]
					              ,int.Parse(stringSplitArray[7])==0,stringSplitArray.Length==9&&
					          int.Parse(stringSplitArray[8])==0,string.Empty,string.Empty);
				}
				else
				{
					string[] ss = LexLanguage.PageTextDescription[LanguageType][NextMenuID][NextSubMenuID][i].ToString().Split('@');
					CreateTextBox(new Rect(int.Parse(stringSplitArray[0])*Height/1536+(Width-2048*Height/1536)/2
				                       ,int.Parse(stringSplitArray[1])*Height/1536,int.Parse(stringSplitArray[2])*Height/1536
				                       ,int.Parse(stringSplitArray[3])*Height/1536)
				              ,new Vector2(int.Parse(stringSplitArray[4])*Height/1536+(Width-2048*Height/1536)/2
				                       ,int.Parse(stringSplitArray[5])*Height/1536),int.Parse(stringSplitArray[6])
					              ,ss[0],int.Parse(stringSplitArray[7])==0,stringSplitArray.Length==9
					              &&int.Parse(stringSplitArray[8])==0,ss[1]
					              ,LexLanguage.PageDescLink[NextMenuID][NextSubMenuID][i]);
				}
			}
		}
		else
		{
			GUI.Label(new Rect(102*Width/2048,154*Width/2048,1845*Width/2048,1382*Width/2048),string.Empty, NextBG);
			
			for(int i=0;i<LexLanguage.PageDescription[LanguageType][NextMenuID][NextSubMenuID].Length;i++)
			{
				stringSplitArray =
					LexLanguage.PageDescription[LanguageType][NextMenuID][NextSubMenuID][i].ToString().Split(',');
				if(int.Parse(stringSplitArray[6]) < 2)
				{
					CreateTextBox(new Rect(int.Parse(stringSplitArray[0])*Width/2048,int.Parse(stringSplitArray[1])*Width/2048
				                       ,int.Parse(stringSplitArray[2])*Width/2048,int.Parse(stringSplitArray[3])*Width/2048)
				              ,new Vector2(int.Parse(stringSplitArray[4])*Width/2048
				                       ,int.Parse(stringSplitArray[5])*Width/2048),int.Parse(stringSplitArray[6])
					              ,LexLanguage.PageTextDescription[LanguageType][NextMenuID][NextSubMenuID][i]
					              ,int.Parse(stringSplitArray[7])==0,
				              stringSplitArray.Length==9&&
					          int.Parse(stringSplitArray[8])==0,string.Empty,string.Empty);
				}
				else
				{
					string[] ss = LexLanguage.PageTextDescription[LanguageType][NextMenuID][NextSubMenuID][i].ToString().Split('@');
					CreateTextBox(new Rect(int.Parse(stringSplitArray[0])*Width/2048,int.Parse(stringSplitArray[1])*Width/2048
				                       ,int.Parse(stringSplitArray[2])*Width/2048,int.Parse(stringSplitArray[3])*Width/2048)
				              ,new Vector2(int.Parse(stringSplitArray[4])*Width/2048
				                       ,int.Parse(stringSplitArray[5])*Width/2048),int.Parse(stringSplitArray[6])
					              ,ss[0],int.Parse(stringSplitArray[7])==0,stringSplitArray.Length==9&&
					          int.Parse(stringSplitArray[8])==0,ss[1],
					             LexLanguage.PageDescLink[NextMenuID][NextSubMenuID][i]);	
				}
			}
		}
		GUI.EndGroup();
		
		// Runs before ActXY is reset below, so ScrollBarUsage sees the strip's end position left
		// over from the previous pass.
		if(WorkingScrollBar)
		{
			ScrollBarUsage();
		}
		
		ActXY.x = 0;
		ActXY.y = 0;
		
		//=============
		if(Width/(float)1024 > Height/(float)768)
		{
			// The back button looks active only when BackStack has entries, and it acts only while
			// Available.
			if(GUI.Button(new Rect(0,0,88*Height/1536,88*Height/1536),string.Empty
				,BackStack.Count>0?BackBtnActive:BackBtnBase)&& Available)
			{
				BackButtonClick();
			}
			// The menu bar starts after the 88-unit back button, and y marks the strip's top at 88
			// units.
			ActXY.x = 88*Height/1536;
			ActXY.y = 88*Height/1536;
		}
		else
		{
			if(GUI.Button(new Rect(0,0,88*Width/2048,88*Width/2048),string.Empty,BackStack.Count>0?BackBtnActive:BackBtnBase)&& Available)
			{
				BackButtonClick();
			}	
			ActXY.x = 88*Width/2048;
			ActXY.y = 88*Width/2048;
		}
		
		//=============
		ActContentWidth = 0;
		// Each menu button is as wide as its text plus MenuSpace.
		for(ONGUIi=0;ONGUIi<MenuSize;ONGUIi++)
		{
			ActContentWidth = MenuBase.CalcSize(
				new GUIContent(LexLanguage.MenuText[LanguageType][ONGUIi])).x;
			if(Width/(float)1024 > Height/(float)768)
			{
				if(GUI.Button(new Rect(ActXY.x,0,ActContentWidth+MenuSpace,88*Height/1536),
					LexLanguage.MenuText[LanguageType][ONGUIi],ONGUIi==ActMenuID?MenuActive:MenuBase)&& Available)	
				{
					ChangeMenu(ONGUIi);
				}
			}
			else
			{
				if(GUI.Button(new Rect(ActXY.x,0,ActContentWidth+MenuSpace,88*Width/2048),
					LexLanguage.MenuText[LanguageType][ONGUIi],ONGUIi==ActMenuID?MenuActive:MenuBase)&& Available)	
				{
					ChangeMenu(ONGUIi);
				}
			}
			ActXY.x+=ActContentWidth+MenuSpace;
		}
		// Fills any gap before the close button with the menu background, using the last button's
		// width.
		if(Width/(float)1024>Height/(float)768)	
		{
			if(ActXY.x < UnityEngine.Screen.width - 88*Height/1536)
			{
				GUI.DrawTexture(new Rect(ActXY.x,0,ActContentWidth+MenuSpace,88*Height/1536),MenuBase.normal.background);
			}
		}
		else
		{
			if(ActXY.x < UnityEngine.Screen.width - 88*Width/2048)
			{
				GUI.DrawTexture(new Rect(ActXY.x,0,ActContentWidth+MenuSpace,88*Width/2048),
				                MenuBase.normal.background);
			}
		}
		
		//=============
		if(ActMenuID < LexLanguage.MenuText[LanguageType].Length-2)
		{
			if(Width/(float)1024 > Height/(float)768)
			{
				GUI.Label(new Rect(0,ActXY.y,Width,64*Height/1536),string.Empty,SubMenuActive);
			}
			else
			{
				GUI.Label(new Rect(0,ActXY.y,Width,64*Width/2048),string.Empty,SubMenuActive);
			}
			
			// A strip wider than the screen has its offset clamped to [-(full-Width), 0];
			// otherwise the offset stays 0. Example: full width 1500 on a 1024 screen allows
			// -476..0.
			if(SubMenusFullLength[ActMenuID]-Width > 0)
			{
				ActXY.x = Mathf.Clamp(SubMenuScrollPos+NewDef,-(SubMenusFullLength[ActMenuID]-Width),0);
			}
			else
			{
				ActXY.x = 0;
			}
			
			//=============
			for(ONGUIi=0;ONGUIi<SubMenuSize;ONGUIi++)
			{
				// The 80-pixel padding must match the sum in Start.
				ActContentWidth = SubMenuBase.CalcSize(new GUIContent(
					LexLanguage.SubMenuText[LanguageType][ActMenuID][ONGUIi].ToString())).x+80;
				if(Width/(float)1024 > Height/(float)768)
				{
					// Unselected items are drawn with SubMenuActive and the selected one with
					// SubMenuBase.
					if(GUI.Button(new Rect(ActXY.x,ActXY.y,ActContentWidth,64*Height/1536),
						LexLanguage.SubMenuText[LanguageType][ActMenuID][ONGUIi]
						,ONGUIi!=ActSubMenuID?SubMenuActive:SubMenuBase)&& Available)	
					{
						ChangeSubMenu(ONGUIi);
					}
				}
				else
				{
					if(GUI.Button(new Rect(ActXY.x,ActXY.y,ActContentWidth,64*Width/2048),
						LexLanguage.SubMenuText[LanguageType][ActMenuID][ONGUIi]
						,ONGUIi!=ActSubMenuID?SubMenuActive:SubMenuBase)&& Available)	
					{
						ChangeSubMenu(ONGUIi);
					}	
				}
				
				// Adds a separator after each item except the selected one and the one just before
				// it, whose edge meets the selected item's border. The last item gets one only
				// when the whole strip fits on screen.
				if(ONGUIi != ActSubMenuID && ONGUIi != ActSubMenuID-1)
				{
					if(ONGUIi != SubMenuSize-1 || (SubMenusFullLength[ActMenuID]<Width && ONGUIi == SubMenuSize-1))
					{
						if(Width/(float)1024 > Height/(float)768)
						{
							GUI.Label(new Rect(ActXY.x+ActContentWidth-2*Height/1536-1,ActXY.y+5,
								                   2,42*Height/1536),string.Empty,SubMenuBorder);
						}
						else
						{
							GUI.Label(new Rect(ActXY.x+ActContentWidth-2*Width/2048-1,ActXY.y+5,
								                   2,42*Width/2048),string.Empty,SubMenuBorder);	
						}
					}
				}
				if(ONGUIi == ActSubMenuID)
				{
					if(Width/(float)1024 > Height/(float)768)
					{
						GUI.Label(new Rect(ActXY.x+ActContentWidth/2-8*Height/1536,ActXY.y+63*Height/1536,16*Height/1536
							                   ,13*Height/1536),string.Empty,SubMenuArrow);	
						GUI.Label(new Rect(ActXY.x,ActXY.y,2*Height/1536,64*Height/1536)
					          ,string.Empty,SubMenuActiveBorder);
						GUI.Label(new Rect(ActXY.x+ActContentWidth-2*Height/1536,ActXY.y,2*Height/1536,64*Height/1536)
					          ,string.Empty,SubMenuActiveBorder);
					}
					else
					{
						GUI.Label(new Rect(ActXY.x+ActContentWidth/2-8*Width/2048,ActXY.y+63*Width/2048,16*Width/2048
							                   ,13*Width/2048),string.Empty,SubMenuArrow);	
						GUI.Label(new Rect(ActXY.x,ActXY.y,2*Width/2048,64*Width/2048)
					          ,string.Empty,SubMenuActiveBorder);
						GUI.Label(new Rect(ActXY.x+ActContentWidth-2*Width/2048,ActXY.y,2*Width/2048,64*Width/2048)
					          ,string.Empty,SubMenuActiveBorder);	
					}
					// Keeps the selected item in view: if it sticks out, NewDef shifts by the
					// overflow, and the shift takes effect on the next pass. Example: Width 1024,
					// item at x 900 with width 200 gives NewDef += 1024-1100 = -76.
					if(!ScrollLock)
					{
						if(ActXY.x+ActContentWidth > Width)
						{
							NewDef+=Width - (ActXY.x+ActContentWidth);
						}
						else if(ActXY.x < 0)
						{
							NewDef-=ActXY.x;
						}
					}
				}
				ActXY.x+=ActContentWidth;
			}
			
			//=============
			GUI.BeginGroup(PageScroll);
			for(int i=0;i<LexLanguage.PageDescription[LanguageType][ActMenuID][ActSubMenuID].Length;i++)
			{
				stringSplitArray =
					LexLanguage.PageDescription[LanguageType][ActMenuID][ActSubMenuID][i].ToString().Split(',');
				if(Width/(float)1024 > Height/(float)768)
				{
				if(int.Parse(stringSplitArray[6]) < 2)
				{
					CreateTextBox(new Rect(int.Parse(stringSplitArray[0])*Height/1536+(Width-2048*Height/1536)/2
				                       ,int.Parse(stringSplitArray[1])*Height/1536,int.Parse(stringSplitArray[2])*Height/1536
				                       ,int.Parse(stringSplitArray[3])*Height/1536)
				              ,new Vector2(int.Parse(stringSplitArray[4])*Height/1536+(Width-2048*Height/1536)/2
				                       ,int.Parse(stringSplitArray[5])*Height/1536),int.Parse(stringSplitArray[6])
					              ,LexLanguage.PageTextDescription[LanguageType][ActMenuID][ActSubMenuID][i]
					              ,int.Parse(stringSplitArray[7])==0,stringSplitArray.Length==9&&
					          int.Parse(stringSplitArray[8])==0,string.Empty,string.Empty);
				}
				else
				{
					string[] ss = LexLanguage.PageTextDescription[LanguageType][ActMenuID][ActSubMenuID][i].ToString().Split('@');
					CreateTextBox(new Rect(int.Parse(stringSplitArray[0])*Height/1536+(Width-2048*Height/1536)/2
				                       ,int.Parse(stringSplitArray[1])*Height/1536,int.Parse(stringSplitArray[2])*Height/1536
				                       ,int.Parse(stringSplitArray[3])*Height/1536)
				              ,new Vector2(int.Parse(stringSplitArray[4])*Height/1536+(Width-2048*Height/1536)/2
				                       ,int.Parse(stringSplitArray[5])*Height/1536),int.Parse(stringSplitArray[6])
					              ,ss[0],int.Parse(stringSplitArray[7])==0,stringSplitArray.Length==9
					              &&int.Parse(stringSplitArray[8])==0,ss[1]
					              ,LexLanguage.PageDescLink[ActMenuID][ActSubMenuID][i]);
				}
				}
				else
				{
					if(int.Parse(stringSplitArray[6]) < 2)
					{
						CreateTextBox(new Rect(int.Parse(stringSplitArray[0])*Width/2048,int.Parse(stringSplitArray[1])*Width/2048
					                       ,int.Parse(stringSplitArray[2])*Width/2048,int.Parse(stringSplitArray[3])*Width/2048)
					              ,new Vector2(int.Parse(stringSplitArray[4])*Width/2048
					                       ,int.Parse(stringSplitArray[5])*Width/2048),int.Parse(stringSplitArray[6])
						              ,LexLanguage.PageTextDescription[LanguageType][ActMenuID][ActSubMenuID][i]
						              ,int.Parse(stringSplitArray[7])==0,
					              stringSplitArray.Length==9&&
						          int.Parse(stringSplitArray[8])==0,string.Empty,string.Empty);
					}
					else
					{
						string[] ss = LexLanguage.PageTextDescription[LanguageType][ActMenuID][ActSubMenuID][i].ToString().Split('@');
						CreateTextBox(new Rect(int.Parse(stringSplitArray[0])*Width/2048
					                       ,int.Parse(stringSplitArray[1])*Width/2048
						                       ,int.Parse(stringSplitArray[2])*Width/2048,int.Parse(stringSplitArray[3])*Width/2048)
					              ,new Vector2(int.Parse(stringSplitArray[4])*Width/2048
					                       ,int.Parse(stringSplitArray[5])*Width/2048),int.Parse(stringSplitArray[6])
						              ,ss[0],int.Parse(stringSplitArray[7])==0,stringSplitArray.Length==9
						              &&int.Parse(stringSplitArray[8])==0,ss[1]
						              ,LexLanguage.PageDescLink[ActMenuID][ActSubMenuID][i]);	
					}
				}
			}
			GUI.EndGroup();
			
			if(Width/(float)1024 > Height/(float)768)
			{
				// The left arrow shows its base style only on the very first page. It still calls
				// ChangeSubMenu, which clamps there.
				if(GUI.Button(new Rect(7*Height/1536,(Height-316*Height/1536)/2,90*Height/1536,316*Height/1536),string.Empty,
					ActSubMenuID==0&&ActMenuID==0?LeftBtnBase:LeftBtnActive)&& Available)
				{
					ChangeSubMenu(ActSubMenuID-1);
				}
			// The right arrow shows its base style on the last submenu of menu MenuText.Length-3,
			// where ChangeSubMenu keeps the index.
			if(GUI.Button(new Rect(Width-97*Height/1536,(Height-316*Height/1536)/2,90*Height/1536,316*Height/1536),string.Empty
				,ActMenuID==LexLanguage.MenuText[LanguageType].Length-3 
				    &&ActSubMenuID==LexLanguage.SubMenuText[LanguageType][LexLanguage.MenuText[LanguageType].Length-3].Length-1?
					RightBtnBase:RightBtnActive)&& Available)
				{
					ChangeSubMenu(ActSubMenuID+1);
				}
			}
			else
			{
				if(GUI.Button(new Rect(7*Width/2048,(Height-316*Width/2048)/2,90*Width/2048,316*Width/2048),string.Empty,
					ActSubMenuID==0&&ActMenuID==0?LeftBtnBase:LeftBtnActive)&& Available)
				{
					ChangeSubMenu(ActSubMenuID-1);
				}
				if(GUI.Button(new Rect(Width-97*Width/2048,(Height-316*Width/2048)/2,90*Width/2048,316*Width/2048),string.Empty
				              ,ActMenuID==LexLanguage.MenuText[LanguageType].Length-3 
				    &&ActSubMenuID==LexLanguage.SubMenuText[LanguageType][LexLanguage.MenuText[LanguageType].Length-3].Length-1?
				              RightBtnBase:RightBtnActive)&& Available)
				{
					ChangeSubMenu(ActSubMenuID+1);
				}
			}
		}
		else
		{
			// List menus have no strip. ActXY.x stays 0 and ActXY.y becomes the scroll offset in
			// reference units.
			ActXY.x = 0;
			if(ActMenuID == LexLanguage.MenuText[LanguageType].Length-2)
			{
				if(Width/(float)1024 > Height/(float)768)
				{
					GUI.Label(new Rect(102*Width/2048,88*Height/1536,1845*Width/2048,118*Height/1536)
					          ,LexLanguage.SubMenuText[LanguageType][ActMenuID][0],Header);
				}
				else
				{
					GUI.Label(new Rect(102*Width/2048,88*Width/2048,1845*Width/2048,118*Width/2048)
					          ,LexLanguage.SubMenuText[LanguageType][ActMenuID][0],Header);
				}
				
				if(Width/(float)1024 > Height/(float)768)
				{
					// Each tip is 174 units tall inside a 1330-unit window, so the scroll range is
					// -(n*174-1330)..0. Example: 12 tips give 2088-1330 = 758, so the range is
					// -758..0.
					ActXY.y = Mathf.Clamp(SubMenuScrollPos+NewDef,
					                      -(LexLanguage.Tippek[LanguageType].Length*174-1330),0);
					GUI.BeginGroup(new Rect(102*Width/2048,206*Height/1536,1845*Width/2048,1330*Height/1536));
					for(int i=0;i<LexLanguage.Tippek[LanguageType].Length;i++)
					{
						GUI.Label(new Rect(ActXY.x*Width/2048,ActXY.y*Height/1536,1845*Width/2048,174*Height/1536),
						          "#"+(i+1).ToString()+". "+LexLanguage.Tippek[LanguageType][i],TipLabel);
						// After the loop ActXY.y holds offset + n*174, which
						// VerticalScrollBarUsage turns back into the offset.
						ActXY.y+=+174;
					}
					GUI.EndGroup();
				}
				else
				{
					ActXY.y = Mathf.Clamp(SubMenuScrollPos+NewDef,
					                      -(LexLanguage.Tippek[LanguageType].Length*174-1330),0);
					GUI.BeginGroup(new Rect(102*Width/2048,206*Height/1536,1845*Width/2048,1330*Width/2048));
					for(int i=0;i<LexLanguage.Tippek[LanguageType].Length;i++)
					{
						GUI.Label(new Rect(ActXY.x*Width/2048,ActXY.y*Width/2048,1845*Width/2048,174*Width/2048),
						          "#"+(i+1).ToString()+". "+LexLanguage.Tippek[LanguageType][i],TipLabel);
						ActXY.y+=+174;
					}
					GUI.EndGroup();
				}
				if(VerticalScrollBar)
				{
					VerticalScrollBarUsage();
				}
			}
			else if(ActMenuID == LexLanguage.MenuText[LanguageType].Length-1)
			{
				if(Width/(float)1024 > Height/(float)768)
				{
					GUI.Label(new Rect(102*Width/2048,88*Height/1536,1845*Width/2048,118*Height/1536)
					          ,LexLanguage.SubMenuText[LanguageType][ActMenuID][0],Header);
				}
				else
				{
					GUI.Label(new Rect(102*Width/2048,88*Width/2048,1845*Width/2048,118*Width/2048)
					          ,LexLanguage.SubMenuText[LanguageType][ActMenuID][0],Header);
				}
				
				if(Width/(float)1024 > Height/(float)768)
				{
					// GYIK entries are read in pairs: the even index is drawn with FAQHeader and
					// the odd index with FAQLabel, taking 70+146 = 216 units per pair. Example: 20
					// entries make 10 pairs and 2160 units, so the range is -830..0.
					ActXY.y = Mathf.Clamp(SubMenuScrollPos+NewDef
					                      ,-(LexLanguage.GYIK[LanguageType].Length/2*216-1330),0);
					GUI.BeginGroup(new Rect(102*Width/2048,206*Height/1536,1845*Width/2048,1330*Height/1536));
					for(int i=0;i<LexLanguage.GYIK[LanguageType].Length;i+=2)
					{
						GUI.Label(new Rect(ActXY.x*Width/2048,
						                   ActXY.y*Height/1536,1845*Width/2048,70*Height/1536)
						          ,"#"+(i/2+1).ToString()+" "+LexLanguage.GYIK[LanguageType][i],FAQHeader);
						ActXY.y+=+70;
						GUI.Label(new Rect(ActXY.x*Width/2048,ActXY.y*Height/1536,1845*Width/2048,146*Height/1536)
						          ,LexLanguage.GYIK[LanguageType][i+1],FAQLabel);
						ActXY.y+=+146;
					}
					GUI.EndGroup();
				}
				else
				{
					ActXY.y = Mathf.Clamp(SubMenuScrollPos+NewDef,-(LexLanguage.GYIK[LanguageType].Length/2*216-1330),0);
					GUI.BeginGroup(new Rect(102*Width/2048,206*Width/2048,1845*Width/2048,1330*Width/2048));
					for(int i=0;i<LexLanguage.GYIK[LanguageType].Length;i+=2)
					{
						GUI.Label(new Rect(ActXY.x*Width/2048,
						                   ActXY.y*Width/2048,1845*Width/2048,70*Width/2048)
						          ,"#"+(i/2+1).ToString()+" "+LexLanguage.GYIK[LanguageType][i],FAQHeader);
						ActXY.y+=+70;
						GUI.Label(new Rect(ActXY.x*Width/2048,ActXY.y*Width/2048,1845*Width/2048,146*Width/2048)
						          ,LexLanguage.GYIK[LanguageType][i+1],FAQLabel);
						ActXY.y+=+146;
					}
					GUI.EndGroup();
				}
				if(VerticalScrollBar)
				{
					VerticalScrollBarUsage();
				}
			}
		}
		//=============
		if(Width/(float)1024 > Height/(float)768)
		{
			// The close button acts only while Available and hands the exit to CloseButtonClick.
			if(GUI.Button(new Rect(Width-88*Height/1536,0,88*Height/1536,88*Height/1536),string.Empty,CloseBtn)&& Available)
			{
				CloseButtonClick();
			}
		}
		else
		{
			if(GUI.Button(new Rect(Width-88*Width/2048,0,88*Width/2048,88*Width/2048),string.Empty,CloseBtn)&& Available)
			{
				CloseButtonClick();
			}
		}
	}
	
	/// <summary>
	/// Scans SubMenuPageID in order and returns the first (menu, submenu) whose ID equals input. An
	/// unknown ID returns (0,0), the first page.
	/// </summary>
	Vector2 SearchBack(string input)
	{
		for(int i=0;i<LexLanguage.SubMenuPageID.Length;i++)
		{
			for(int j=0;j<LexLanguage.SubMenuPageID[i].Length;j++)
			{
				if(LexLanguage.SubMenuPageID[i][j] == input)
					return new Vector2(i,j);
			}
		}
		return Vector2.zero;
	}
	
	// Use this for initialization
	void Start () 
	{
		// Resets navigation to the first submenu of the first menu and clears the drag state
		// before any measuring.
		Released = true;
		Pressed = false;
		NewDef = 0;
		Available = true;
		BackStack = new Stack();
		WorkingScrollBar = false;
		ScrollLock = false;
		AnimInt=TickTack = 0;
		ActMenuID = ActSubMenuID = 0;
		MenuSize =  LexLanguage.MenuText[LanguageType].Length;
		SubMenuSize = LexLanguage.SubMenuText[LanguageType][ActMenuID].Length;
		Width = UnityEngine.Screen.width;
		Height = UnityEngine.Screen.height;
		// The bar rests at 138 units. The strip, drawn later in OnGUI, covers it there.
		if(Width/(float)1024 > Height/(float)768)
		{
			scrollBarY.y = 138*Height/1536;
		}
		else
		{
			scrollBarY.y = 138*Width/2048;
		}
		VScrollBar.x = 16;
		// On 2048-wide screens the alternate fonts from the Inspector array replace the style
		// fonts. This must happen before the CalcSize measurements below, or the widths would not
		// match what is drawn.
		if(Width == 2048)
		{
			MenuBase.font = Ipad3Fonts[0];
			MenuActive.font = Ipad3Fonts[0];
			SubMenuBase.font = Ipad3Fonts[1];
			SubMenuActive.font = Ipad3Fonts[1];
			Header.font = Ipad3Fonts[3];
			FAQHeader.font = Ipad3Fonts[4];
			FAQLabel.font = Ipad3Fonts[1];
			TipLabel.font = Ipad3Fonts[1];
			
			Alap.font = Ipad3Fonts[2];
			LinkAlap.font = Ipad3Fonts[2];
		}
		// Font sizes are converted through mainMenuScript.transform2015Font; the three list styles
		// start 3 points smaller.
		MenuBase.fontSize = (int)mainMenuScript.transform2015Font(MenuBase.font.fontSize);
		MenuActive.fontSize = (int)mainMenuScript.transform2015Font(MenuActive.font.fontSize);
		SubMenuBase.fontSize = (int)mainMenuScript.transform2015Font(SubMenuBase.font.fontSize);
		SubMenuActive.fontSize = (int)mainMenuScript.transform2015Font(SubMenuActive.font.fontSize);
		Header.fontSize = (int)mainMenuScript.transform2015Font(Header.font.fontSize);
		FAQHeader.fontSize = (int)mainMenuScript.transform2015Font(FAQHeader.font.fontSize-3);
		FAQLabel.fontSize = (int)mainMenuScript.transform2015Font(FAQLabel.font.fontSize-3);
		TipLabel.fontSize = (int)mainMenuScript.transform2015Font(TipLabel.font.fontSize-3);
		
		Alap.fontSize = (int)mainMenuScript.transform2015Font(Alap.font.fontSize);
		LinkAlap.fontSize = (int)mainMenuScript.transform2015Font(LinkAlap.font.fontSize);
		
		
		// Sums every menu's submenu buttons once, so OnGUI and Update can clamp the strip without
		// measuring again.
		SubMenusFullLength = new float[LexLanguage.SubMenuText[LanguageType].Length];
		for(int i=0;i<LexLanguage.SubMenuText[LanguageType].Length;i++)
		{
			SubMenusFullLength[i] = 0;
			for(int j=0;j<LexLanguage.SubMenuText[LanguageType][i].Length;j++)
			{
				SubMenusFullLength[i]+=SubMenuBase.CalcSize(new GUIContent(
					LexLanguage.SubMenuText[LanguageType][i][j])).x+80;
			}
				
		}
		// Resolves ActPageID and sets the first background.
		ConnectionMaker();
		PageScroll = new Rect(0,0,Width,Height);
		ActContentWidth = 0;
		for(ONGUIi=0;ONGUIi<MenuSize;ONGUIi++)
		{
			ActContentWidth += MenuBase.CalcSize(
				new GUIContent(LexLanguage.MenuText[LanguageType][ONGUIi])).x;
		}
		// The 176 units are the back and close buttons. Example: Width 2048, text widths summing
		// to 1200 and 5 menus give (2048-176-1200)/5 = 134.4.
		MenuSpace = (Width -176*Width/2048-ActContentWidth)/MenuSize;
	}
	
	/// <summary>
	/// Moves PageScroll.x by a fixed step. While the pointer is held, Update overwrites it every
	/// frame, so this motion only shows after release.
	/// </summary>
	void FixedUpdate()
	{
		// Under 80 units from rest the page snaps back. Example at Width 2048: a 150-pixel drag
		// gives PageScroll.x = -75 and snaps, while a 200-pixel drag gives -100 and keeps sliding
		// 80 per step.
		if(Mathf.Abs(PageScroll.x) < 80*Width/2048)
		{
			PageScroll.x=0;
		}
		else
		{
			// Slides further in the swipe's direction, clamped to ±1947 units. Reaching an end
			// switches the page and recentres.
			PageScroll.x = Mathf.Clamp(PageScroll.x-80*Width/2048*(ScrollRight?-1:1),-1947*Width/2048,1947*Width/2048);
		
			if(PageScroll.x == -1947*Width/2048)
			{
				ChangeSubMenu(ActSubMenuID+1);
				PageScroll.x = 0;
				ScrollRight = false;
			}			
			else if(PageScroll.x == 1947*Width/2048)
			{
				ChangeSubMenu(ActSubMenuID-1);
				PageScroll.x = 0;
				ScrollRight = false;
			}
		}
	}
	
	// Update is called once per frame
	void Update () 
	{
	
		// Pages with more than one frame in PageAnimS cycle their background every TimeTick Update
		// calls. Example: 3 frames show base, base+1, base+2, then base again.
		if(LexLanguage.PageAnimS[ActMenuID][ActSubMenuID]>1)
		{
			TickTack++;
			if(TickTack%TimeTick == 0)
			{
				AnimInt=(AnimInt+1)%LexLanguage.PageAnimS[ActMenuID][ActSubMenuID];
				BG.normal.background = ScreenShots[ActScreenShotIndex+AnimInt];
			}
		}
		
		// Touch position is preferred when touches exist; otherwise the mouse position is used.
		if(UnityEngine.Input.GetMouseButton(0))
		{
			
			if(UnityEngine.Input.touchCount > 0)
			{
				MouseTouchLastFrame = UnityEngine.Input.touches[0].position;
			}
			else
			{
				MouseTouchLastFrame.x = UnityEngine.Input.mousePosition.x;
				MouseTouchLastFrame.y = UnityEngine.Input.mousePosition.y;	
			}
			// On the first pressed frame, records where the drag began.
			if(Released)
			{
				Released = false;
				Pressed = true;
				
				if(UnityEngine.Input.touchCount > 0)
				{
					NewTouchPos = UnityEngine.Input.touches[0].position;
				}
				else
				{
					NewTouchPos.x = UnityEngine.Input.mousePosition.x;
					NewTouchPos.y = UnityEngine.Input.mousePosition.y;
				}
			}
		}
		else
		{
			// On release, re-enables buttons and commits the drag into NewDef, clamped with the
			// same range the drawing uses, then zeroes the live drag.
			if(Pressed)
			{
				Pressed = false;
				Released = true;
			
				Available = true;
				
				if(ActMenuID < LexLanguage.MenuText[LanguageType].Length-2)
				{
					NewDef = Mathf.Clamp(
					SubMenuScrollPos+NewDef,-(SubMenusFullLength[ActMenuID] - Width),0);
				}
				else if(ActMenuID == LexLanguage.MenuText[LanguageType].Length-2)
				{
					NewDef = Mathf.Clamp(SubMenuScrollPos+NewDef
					                     ,-(LexLanguage.Tippek[LanguageType].Length*174-1330),0);
				}
				else if(ActMenuID == LexLanguage.MenuText[LanguageType].Length-1)
				{
					NewDef = Mathf.Clamp(SubMenuScrollPos+NewDef,-(LexLanguage.GYIK[LanguageType].Length/2*216-1330),0);
				}
				
				SubMenuScrollPos = 0;
			}
		}
		
		
		if(ActMenuID < LexLanguage.MenuText[LanguageType].Length-2)
		{
			// This band is the strip, 88 to 152 units from the top; y counts from the bottom here.
			// It always scales by Height/1536.
			if(Pressed && MouseTouchLastFrame.y < Height-88*Height/1536 
				&& MouseTouchLastFrame.y > Height-152*Height/1536)
			{
				SubMenuScrollPos = MouseTouchLastFrame.x-NewTouchPos.x;
				// Past 3 pixels the drag counts as strip scrolling. That shows the bar, stops
				// auto-recentring and disables buttons.
				if(Available && Mathf.Abs(SubMenuScrollPos)>3)
				{
					WorkingScrollBar = true;
					ScrollLock = true;
					Available = false;
				}
			}
			else 
			{
				// A press that began below the strip swipes the page at half the pointer speed.
				if(!WorkingScrollBar && Pressed && NewTouchPos.y < Height-152*Width/2048)
				{
					// The first page only moves left, and the last page of menu MenuText.Length-3
					// only moves right.
					if(ActSubMenuID==0&&ActMenuID==0)
					{
						if(PageScrollPosX + (MouseTouchLastFrame.x-NewTouchPos.x)/2 < 0)
						{
							PageScroll.x = PageScrollPosX + (MouseTouchLastFrame.x-NewTouchPos.x)/2;
						}
					}
					else if(ActSubMenuID==LexLanguage.SubMenuText[LanguageType][ActMenuID].Length-1 
					        && ActMenuID == LexLanguage.MenuText[LanguageType].Length-3)
					{
						if(PageScrollPosX + (MouseTouchLastFrame.x-NewTouchPos.x)/2 > 0)
						{
							PageScroll.x = PageScrollPosX + (MouseTouchLastFrame.x-NewTouchPos.x)/2;
						}
					}
					else
						PageScroll.x = PageScrollPosX + (MouseTouchLastFrame.x-NewTouchPos.x)/2;
					// Direction follows the sign of the offset, and AutoScrollSet loads the
					// matching neighbour.
					ScrollRight = PageScroll.x >0;
					AutoScrollSet();
				}
			}
		}
		else if(Pressed)
		{
			// Negated because screen y grows upward: dragging up gives a negative offset, which
			// scrolls the list up.
			SubMenuScrollPos = -(MouseTouchLastFrame.y-NewTouchPos.y);
			
			if(Available && Mathf.Abs(SubMenuScrollPos)>3)
			{
				VerticalScrollBar = true;
				Available = false;
			}
		}
	}
	
	/// <summary>
	/// Returns to the page pushed by the last ClickToALink. NewDef is kept, and ConnectionMaker
	/// clears ScrollLock so the strip recentres on the selection.
	/// </summary>
	void BackButtonClick()
	{
		if(BackStack.Count > 0)
		{
			Vector2 Result = SearchBack(BackStack.Pop().ToString());
			ActMenuID = (int)Result.x;
			ActSubMenuID = (int)Result.y;
			SubMenuSize = LexLanguage.SubMenuText[LanguageType][ActMenuID].Length;
			ConnectionMaker();
		}
	}
	
	/// <summary>
	/// Exiting is handed to NewBehaviourScript.lexikonbolKilepes.
	/// </summary>
	void CloseButtonClick()
	{
		NewBehaviourScript.lexikonbolKilepes();
	}
	
	/// <summary>
	/// Moving past either end of a menu's submenus crosses into the neighbouring menu. The first
	/// page of menu 0 and the last page of menu MenuText.Length-3 clamp instead. Example: in menu
	/// 2, asking for -1 selects menu 1's last submenu.
	/// </summary>
	void ChangeSubMenu(int NewSubMenuID = 0)
	{
		if(NewSubMenuID < 0 && ActMenuID == 0)
		{
			NewSubMenuID = 0;
		}
		else if(NewSubMenuID <0)
		{
			ActMenuID--;
			NewSubMenuID = LexLanguage.SubMenuText[LanguageType][ActMenuID].Length-1;
		}
		else if(NewSubMenuID > LexLanguage.SubMenuText[LanguageType][ActMenuID].Length-1 
		        && ActMenuID== LexLanguage.MenuText[LanguageType].Length-3)
		{
			NewSubMenuID = LexLanguage.SubMenuText[LanguageType][ActMenuID].Length-1;
		}
		else if(NewSubMenuID > LexLanguage.SubMenuText[LanguageType][ActMenuID].Length-1)
		{
			ActMenuID++;
			NewSubMenuID = 0;
		}
		ActSubMenuID = NewSubMenuID;
		SubMenuSize = LexLanguage.SubMenuText[LanguageType][ActMenuID].Length;
		// Sequential navigation drops the back history.
		BackStack.Clear();
		
		ConnectionMaker();
	}
	
	/// <summary>
	/// Applies ChangeSubMenu's neighbour rules without changing the current page, storing the
	/// result in NextMenuID and NextSubMenuID. At either clamped end the neighbour is the current
	/// page itself.
	/// </summary>
	void AutoScrollSet(int nextID = 0)
	{
		NextMenuID = ActMenuID;
		int newSubmenuID = ActSubMenuID+(ScrollRight?-1:1);
		if(newSubmenuID < 0 && NextMenuID == 0)
		{
			newSubmenuID = 0;
		}
		else if(newSubmenuID <0)
		{
			NextMenuID--;
			newSubmenuID = LexLanguage.SubMenuText[LanguageType][NextMenuID].Length-1;
		}
		else if(newSubmenuID > LexLanguage.SubMenuText[LanguageType][NextMenuID].Length-1 
		        && ActMenuID== LexLanguage.MenuText[LanguageType].Length-3)
		{
			newSubmenuID = LexLanguage.SubMenuText[LanguageType][NextMenuID].Length-1;
		}
		else if(newSubmenuID > LexLanguage.SubMenuText[LanguageType][NextMenuID].Length-1)
		{
			NextMenuID++;
			newSubmenuID = 0;
		}
		NextSubMenuID =newSubmenuID;
			
		string WhatIWant = LexLanguage.SubMenuPageID[NextMenuID][NextSubMenuID];
		int CountID = 0;
		// The last matching PageIDs entry wins; with no match, index 0 is used.
		for(int i=0;i<LexLanguage.PageIDs.Length;i++)
		{
			if(LexLanguage.PageIDs[i] == WhatIWant)
			{
				CountID = i;
			}
		}
		int ActScreenShotNextIndex =LexLanguage.ScreenShotIndexs[CountID];	
		NextBG.normal.background = ScreenShots[ActScreenShotNextIndex];
	}
	
	/// <summary>
	/// Selecting the current menu again does nothing. Any other menu resets the strip offset and
	/// back history and opens its first submenu.
	/// </summary>
	void ChangeMenu(int NewID =0)
	{
		if(ActMenuID != NewID)
		{
			ActMenuID = NewID;
			SubMenuSize = LexLanguage.SubMenuText[LanguageType][ActMenuID].Length;
			NewDef = 0;
			BackStack.Clear();
			ActSubMenuID = 0;
			ConnectionMaker();
		}
	}
	
	/// <summary>
	/// An empty argument means the current submenu's page ID. If no PageIDs entry matches,
	/// ActPageID keeps its previous value.
	/// </summary>
	void ConnectionMaker(string WhatIWant = "")
	{
		AnimInt=TickTack = 0;
		
		if(WhatIWant==string.Empty)
		{
			WhatIWant = LexLanguage.SubMenuPageID[ActMenuID][ActSubMenuID];
		}
		
		for(int i=0;i<LexLanguage.PageIDs.Length;i++)
		{
			if(LexLanguage.PageIDs[i] == WhatIWant)
			{
				ActPageID = i;
			}
		}
		
		ActScreenShotIndex =LexLanguage.ScreenShotIndexs[ActPageID];
		Debug.Log("ScreenShotIndex @ screenshots["+ActScreenShotIndex+"]");
		BG.normal.background = ScreenShots[ActScreenShotIndex];
		
		// Clearing ScrollLock lets OnGUI scroll the strip back onto the newly selected item.
		ScrollLock = false;
	}
	
	/// <summary>
	/// Draws the horizontal bar shown while the strip is dragged, then its thumb sized to the
	/// visible fraction of the strip.
	/// </summary>
	void ScrollBarUsage()
	{
		if(Width/(float)1024 > Height/(float)768)
		{
			GUI.Label(new Rect(0,scrollBarY.y,Width,14*Height/1536),string.Empty,ScrollBarStyle);
		
			// Each pass moves the bar one pixel down while pressed and up after release, between
			// 138 and 152 units. Once it is back within one pixel of 138, the bar switches off.
			scrollBarY.y = Mathf.Clamp(scrollBarY.y+(!Pressed?-1:1),138*Height/1536,152*Height/1536);
		}
		else
		{
			GUI.Label(new Rect(0,scrollBarY.y,Width,14*Height/1536),string.Empty,ScrollBarStyle);
			
			scrollBarY.y = Mathf.Clamp(scrollBarY.y+(!Pressed?-1:1),138*Width/2048,152*Width/2048);	
		}
		
		if(Mathf.Abs(scrollBarY.y-(Width/(float)1024 > Height/(float)768?138*Height/1536:138*Width/2048))<1)
		{
			WorkingScrollBar=false;
		}
		
		// Thumb width is Width²/full, drawn only if it is shorter than the track. Example: Width
		// 1024 and full 2048 give 512.
		if(Width/(SubMenusFullLength[ActMenuID]/Width) < Width-20)
		{
			// ActXY.x minus the full width recovers the strip offset. Example: offset -512 gives
			// 512/2+10 = 266, inside the clamp 10..502.
			scrollBarY.x = -(ActXY.x - SubMenusFullLength[ActMenuID])/(SubMenusFullLength[ActMenuID]/Width)+10;
			
			scrollBarY.x = Mathf.Clamp(scrollBarY.x,10,Width-10-Width/(SubMenusFullLength[ActMenuID]/Width));
			
			if(Width/(float)1024 > Height/(float)768)
			{
				GUI.Label(new Rect(scrollBarY.x
				                   ,scrollBarY.y+2,Width/(SubMenusFullLength[ActMenuID]/Width)
				                   ,7*Height/1536),string.Empty,ScrollStemp);
			}
			else
			{
				GUI.Label(new Rect(scrollBarY.x
				                   ,scrollBarY.y+2,Width/(SubMenusFullLength[ActMenuID]/Width)
				                   ,7*Width/2048),string.Empty,ScrollStemp);
			}
		}
		else
		{
			if(Width/(float)1024 > Height/(float)768)
			{
				GUI.Label(new Rect(10,scrollBarY.y+2,Width-20
				                   ,7*Height/1536),string.Empty,ScrollStemp);
			}
			else
			{
				GUI.Label(new Rect(10,scrollBarY.y+2,Width-20
				                   ,7*Width/2048),string.Empty,ScrollStemp);
			}
		}
	}
	
	/// <summary>
	/// Draws the vertical bar for the lists. It slides in while pressed and out after release, and
	/// turns itself off once fully out.
	/// </summary>
	void VerticalScrollBarUsage()
	{
		if(Width/(float)1024 > Height/(float)768)
		{
			GUI.BeginGroup(new Rect(new Rect(1947*Width/2048-16*Width/2048,88*Height/1536,16*Width/2048
			                                 ,Height-88*Height/1536)));
			GUI.Label(new Rect(VScrollBar.x*Width/2048,0,16*Width/2048
		                   ,Height-88*Height/1536),string.Empty,VScrollBarStyle);
		}
		else
		{
			GUI.BeginGroup(new Rect(new Rect(1947*Width/2048-16*Width/2048,88*Width/2048,16*Width/2048
			                                 ,Height-88*Width/2048)));
			GUI.Label(new Rect(VScrollBar.x*Width/2048,0,16*Width/2048
		                   ,Height-88*Width/2048),string.Empty,VScrollBarStyle);
		}
		VScrollBar.x = Mathf.Clamp(VScrollBar.x+(!Pressed?1:-1),0,16);
		if(VScrollBar.x == 16)
		{
			VerticalScrollBar=false;
		}
		Rect ScrollTemp = new Rect(0,0,0,0);
		if(ActMenuID==LexLanguage.MenuText[LanguageType].Length-2)
		{
			// Thumb height is screen²/MaxSize. Example: Width 1024, Height 768 and 10 tips give
			// MaxSize 870, screen 724 and a thumb of about 602.
			if(LexLanguage.Tippek[LanguageType].Length*174*Width/2048 > Height-88*Width/2048)
			{
				float MaxSize = LexLanguage.Tippek[LanguageType].Length*174*Width/2048;
				float screen = Height-88*Width/2048;
				float scrollTempHeight = (float)screen/(float)MaxSize*screen;
					
				// ActXY.y after the list loop, minus the content height, gives back the scroll
				// offset, which is then mapped onto the track.
				VScrollBar.y = -(ActXY.y*Width/2048-MaxSize)/(MaxSize/screen);
					
				VScrollBar.y = Mathf.Clamp(VScrollBar.y,0,screen-scrollTempHeight-20);
					
				ScrollTemp = new Rect((VScrollBar.x+4)*Width/2048,
				                      VScrollBar.y+10,8*Width/2048,scrollTempHeight);
			}
			else
			{
				ScrollTemp = new Rect((VScrollBar.x+4)*Width/2048,
			                          10,8*Width/2048,Height-88*Width/2048-20);
			}
		}
		else if(ActMenuID==LexLanguage.MenuText[LanguageType].Length-1)
		{
			if(LexLanguage.GYIK[LanguageType].Length/2*216*Width/2048 > Height-88*Width/2048)
			{
				float MaxSize = LexLanguage.GYIK[LanguageType].Length/2*216*Width/2048;
				float screen = Height-88*Width/2048;
				float scrollTempHeight = (float)screen/(float)MaxSize*screen;
				
				VScrollBar.y = -(ActXY.y*Width/2048-MaxSize)/(MaxSize/screen);
				
				VScrollBar.y = Mathf.Clamp(VScrollBar.y,0,screen-scrollTempHeight-20);
				
				ScrollTemp = new Rect((VScrollBar.x+4)*Width/2048,
			                          VScrollBar.y+10,8*Width/2048,scrollTempHeight);
			}
			else
			{
				ScrollTemp = new Rect((VScrollBar.x+4)*Width/2048,
				                      10,8*Width/2048,Height-88*Width/2048-20);
			}
		}
		GUI.Label(ScrollTemp,string.Empty,ScrollStemp);
		GUI.EndGroup();
	}
	
	/// <summary>
	/// Pushes the current page's ID before jumping, so BackButtonClick can return, then resolves
	/// the target both as a menu position and as a page ID.
	/// </summary>
	void ClickToALink(string Target = "Page1")
	{
		BackStack.Push(LexLanguage.SubMenuPageID[ActMenuID][ActSubMenuID]);
		
		Vector2 Result = SearchBack(Target);
		ActMenuID = (int)Result.x;
		ActSubMenuID = (int)Result.y;
		SubMenuSize = LexLanguage.SubMenuText[LanguageType][ActMenuID].Length;
		ConnectionMaker(Target);
	}
	
	/// <summary>
	/// Draws one callout. Odd BoxType adds a connector and arrowhead at ArrowTarget, and BoxType
	/// above 1 adds a link button along the bottom; so 0 is plain, 1 has an arrow, 2 a link, and 3
	/// both. The text is drawn last, on top.
	/// </summary>
	void CreateTextBox(Rect Position,Vector2 ArrowTarget,int BoxType=0,string BoxText ="0",bool ArrowTypeHorizontal=true
	                   ,bool pink = false,string LinkText = "",string LinkTarget = "")
	{
		Debug.Log("ArrowTarget "+ArrowTarget);
		// Enlarges the box by 30% around its centre. Example: (100,100,200,100) becomes
		// (70,85,260,130).
		Position.x-=Position.width*0.15f;
		Position.y-=Position.height*0.15f;
		Position.width*=1.3f;
		Position.height*=1.3f;
		// Corner, line and arrowhead sizes are converted through
		// mainMenuScript.transform2015Width.
		int SarokMeret = (int)mainMenuScript.transform2015Width(5f);
		int SarokMeret2 = (int)mainMenuScript.transform2015Width(10f);
		
		int BelsoArrowMeret = (int)mainMenuScript.transform2015Width(2f);
		int KulsoArrowMeret = (int)mainMenuScript.transform2015Width(4f);
		int ArrowSize1 = (int)mainMenuScript.transform2015Width(12f);
		int ArrowSize2 = (int)mainMenuScript.transform2015Width(14f);
		int ArrowPosOffset = (int)mainMenuScript.transform2015Width(7f);
		
		
		// Each side is a SarokMeret-square corner plus an edge between the corners; without pink,
		// the edges use Alap.
		GUI.Label(new Rect(Position.x,Position.y,SarokMeret,SarokMeret),string.Empty,!pink?BalFelsoSarok:PinkBalFelsoSarok);
		GUI.Label(new Rect(Position.x+SarokMeret,Position.y,Position.width-SarokMeret2,SarokMeret),string.Empty,!pink?Alap:PinkFelso);
		
		GUI.Label(new Rect(Position.x,Position.y+Position.height-SarokMeret,SarokMeret,SarokMeret),string.Empty,!pink?BalAlsoSarok:PinkBalAlsoSarok);
		GUI.Label(new Rect(Position.x,Position.y+SarokMeret,SarokMeret,Position.height-SarokMeret2),string.Empty,!pink?Alap:PinkBal);
		
		GUI.Label(new Rect(Position.x+Position.width-SarokMeret,Position.y,SarokMeret,SarokMeret),string.Empty,!pink?JobbFelsoSarok:PinkJobbFelsoSarok);
		GUI.Label(new Rect(Position.x+Position.width-SarokMeret,Position.y+SarokMeret,SarokMeret,Position.height-SarokMeret2),string.Empty,!pink?Alap:PinkJobb);
		
		
		
		GUI.Label(new Rect(Position.x+Position.width-SarokMeret,Position.y+Position.height-SarokMeret,SarokMeret,SarokMeret),string.Empty,!pink?JobbAlsoSarok:PinkJobbAlsoSarok);
		GUI.Label(new Rect(Position.x+SarokMeret,Position.y+Position.height-SarokMeret,Position.width-SarokMeret2,SarokMeret),string.Empty,!pink?Alap:PinkAlso);
		
		
		if(BoxType%2 == 1)
		{
			//----------
			if(ArrowTypeHorizontal)
			{
				// Target below the box: a stem runs down from the bottom centre to the target's
				// height, then a horizontal line reaches the target. A target straight below gets
				// a single stem. A target level with the box gets no connector here.
				if(ArrowTarget.y > Position.y+Position.height)
				{
					if(ArrowTarget.x > Position.x + Position.width/2)
					{
						GUI.Label(new Rect(Position.x + Position.width/2 - BelsoArrowMeret,Position.y+Position.height
						                   ,KulsoArrowMeret,ArrowTarget.y-(Position.y+Position.height)-BelsoArrowMeret)
						          ,string.Empty,!pink?Alap:PinkAlap);
						
						GUI.Label(new Rect(Position.x + Position.width/2 - BelsoArrowMeret
						                   ,ArrowTarget.y-BelsoArrowMeret,(ArrowTarget.x - (Position.x + Position.width/2))
						                   -SarokMeret2,KulsoArrowMeret),string.Empty,!pink?Alap:PinkAlap);
						
						GUI.Label(new Rect(ArrowTarget.x - ArrowSize1,ArrowTarget.y -ArrowPosOffset,ArrowSize1,ArrowSize2)
						          ,string.Empty,!pink?JobbNyil:PinkJobbNyil);
					}
					else if(ArrowTarget.x < Position.x + Position.width/2)
					{
						GUI.Label(new Rect(Position.x + Position.width/2 - BelsoArrowMeret,Position.y+Position.height
						                   ,KulsoArrowMeret,ArrowTarget.y-(Position.y+Position.height)-BelsoArrowMeret)
						          ,string.Empty,!pink?Alap:PinkAlap);
						
						GUI.Label(new Rect(ArrowTarget.x + ArrowSize1
						                   ,ArrowTarget.y-BelsoArrowMeret,(Position.x + Position.width/2) -ArrowTarget.x
						                   -SarokMeret2,KulsoArrowMeret),string.Empty,!pink?Alap:PinkAlap);
						
						GUI.Label(new Rect(ArrowTarget.x,ArrowTarget.y -ArrowPosOffset,ArrowSize1,ArrowSize2),
						          string.Empty,!pink?BalNyil:PinkBalNyil);
					}
					else
					{
						GUI.Label(new Rect(ArrowTarget.x - BelsoArrowMeret,Position.y+Position.height,KulsoArrowMeret
						                   ,ArrowTarget.y-(Position.y+Position.height)-2)
						          ,string.Empty,!pink?Alap:PinkAlap);
						
						GUI.Label(new Rect(ArrowTarget.x-ArrowPosOffset,ArrowTarget.y - ArrowSize1,ArrowSize2,ArrowSize1),
						          string.Empty,!pink?LeNyil:PinkLeNyil);
					}
				}
				else if(ArrowTarget.y < Position.y)
				{
					// Target above the box: the stem runs up from the top centre instead, with the
					// same left, right and straight cases.
					if(ArrowTarget.x > Position.x + Position.width/2)
					{
						
						
						GUI.Label(new Rect(Position.x + Position.width/2 - BelsoArrowMeret,
						                   ArrowTarget.y,KulsoArrowMeret,Position.y-ArrowTarget.y)
						          ,string.Empty,!pink?Alap:PinkAlap);
						
						GUI.Label(new Rect(Position.x + Position.width/2 - BelsoArrowMeret
						                   ,ArrowTarget.y-BelsoArrowMeret,(ArrowTarget.x - (Position.x + Position.width/2))
						                   -SarokMeret2,KulsoArrowMeret),string.Empty,!pink?Alap:PinkAlap);
						
						GUI.Label(new Rect(ArrowTarget.x - ArrowSize1
						                   ,ArrowTarget.y -ArrowPosOffset,ArrowSize1,ArrowSize2)
						          ,string.Empty,!pink?JobbNyil:PinkJobbNyil);
					}
					else if(ArrowTarget.x < Position.x + Position.width/2)
					{
						GUI.Label(new Rect(Position.x + Position.width/2 - BelsoArrowMeret
					                   ,ArrowTarget.y,KulsoArrowMeret,Position.y-ArrowTarget.y)
					          ,string.Empty,!pink?Alap:PinkAlap);
						
						GUI.Label(new Rect(ArrowTarget.x + ArrowSize1
					                   ,ArrowTarget.y-BelsoArrowMeret,(Position.x + Position.width/2) -ArrowTarget.x
					                   -SarokMeret2,KulsoArrowMeret),
						          string.Empty,!pink?Alap:PinkAlap);
						
						GUI.Label(new Rect(ArrowTarget.x,ArrowTarget.y -ArrowPosOffset,ArrowSize1,ArrowSize2)
					          ,string.Empty,!pink?BalNyil:PinkBalNyil);
					}
					else
					{
						GUI.Label(new Rect(ArrowTarget.x - BelsoArrowMeret,ArrowTarget.y
					                   ,KulsoArrowMeret,Position.y-ArrowTarget.y)
					          ,string.Empty,!pink?Alap:PinkAlap);
						
						GUI.Label(new Rect(ArrowTarget.x-ArrowPosOffset,ArrowTarget.y - ArrowSize1,ArrowSize2,ArrowSize1),
					          string.Empty,!pink?FelNyil:PinkFelNyil);
					}
				}
			}
			//----------
			else
			{
				// Non-horizontal layout: the connector leaves the right edge at mid-height, runs
				// across to the target's x, then turns up or down. A target at mid-height gets one
				// straight line.
				if(ArrowTarget.x > Position.x)
				{
					if(ArrowTarget.y > Position.y + Position.height/2)
					{
						GUI.Label(new Rect(Position.x + Position.width,Position.y + Position.height/2
						                   ,ArrowTarget.x-(Position.x + Position.width)-BelsoArrowMeret,KulsoArrowMeret)
						          ,string.Empty,!pink?Alap:PinkAlap);
						
						GUI.Label(new Rect(ArrowTarget.x - BelsoArrowMeret,Position.y + Position.height/2,
						                   KulsoArrowMeret,ArrowTarget.y-(Position.y + Position.height/2)-ArrowSize1),
						          string.Empty,!pink?Alap:PinkAlap);
						
						GUI.Label(new Rect(ArrowTarget.x-ArrowPosOffset,ArrowTarget.y - ArrowSize1,ArrowSize2,ArrowSize1)
						          ,string.Empty,!pink?LeNyil:PinkLeNyil);
					}
					else if(ArrowTarget.y < Position.y + Position.height/2)
					{
						GUI.Label(new Rect(Position.x+Position.width,Position.y + Position.height/2,
						                   ArrowTarget.x-(Position.x + Position.width)-BelsoArrowMeret,KulsoArrowMeret)
						          ,string.Empty,!pink?Alap:PinkAlap);
						
						GUI.Label(new Rect(ArrowTarget.x - BelsoArrowMeret,Position.y + Position.height/2 + KulsoArrowMeret,
						                   KulsoArrowMeret,ArrowTarget.y-(Position.y + Position.height/2))
						          ,string.Empty,!pink?Alap:PinkAlap);
						
						GUI.Label(new Rect(ArrowTarget.x-ArrowPosOffset,ArrowTarget.y,ArrowSize2,ArrowSize1)
						          ,string.Empty,!pink?FelNyil:PinkFelNyil);
					}
					else
					{
						GUI.Label(new Rect(Position.x+Position.width,ArrowTarget.y,
						                   ArrowTarget.x-(Position.x + Position.width)-BelsoArrowMeret,KulsoArrowMeret)
						          ,string.Empty,!pink?Alap:PinkAlap);
						
						GUI.Label(new Rect(ArrowTarget.x - ArrowSize1,ArrowTarget.y-ArrowPosOffset,
						                   ArrowSize1,ArrowSize2)
						          ,string.Empty,!pink?JobbNyil:PinkJobbNyil);
					}
				}
				else if(ArrowTarget.x < Position.x)
				{
					// Target left of the box: the line runs from the target's x to the left edge,
					// then turns up or down. A target exactly at the box's x gets no connector.
					if(ArrowTarget.y > Position.y + Position.height/2)
					{
						GUI.Label(new Rect(ArrowTarget.x,Position.y + Position.height/2,
						                   Position.x-ArrowTarget.x,KulsoArrowMeret),
						          string.Empty,!pink?Alap:PinkAlap);
						
						GUI.Label(new Rect(ArrowTarget.x - BelsoArrowMeret,Position.y + Position.height/2,KulsoArrowMeret,
						                   ArrowTarget.y-(Position.y + Position.height/2)-ArrowSize1)
						          ,string.Empty,!pink?Alap:PinkAlap);
						
						GUI.Label(new Rect(ArrowTarget.x-ArrowPosOffset,ArrowTarget.y - ArrowSize1,ArrowSize2,ArrowSize1),
						          string.Empty,!pink?LeNyil:PinkLeNyil);
					}
					else if(ArrowTarget.y < Position.y + Position.height/2)
					{
						GUI.Label(new Rect(ArrowTarget.x,Position.y + Position.height/2,Position.x-ArrowTarget.x
						                   ,KulsoArrowMeret)
						          ,string.Empty,!pink?Alap:PinkAlap);
						
						GUI.Label(new Rect(ArrowTarget.x,Position.y + Position.height/2,KulsoArrowMeret,
						                   ArrowTarget.y-(Position.y + Position.height/2)+KulsoArrowMeret),
						          string.Empty,!pink?Alap:PinkAlap);
						
						GUI.Label(new Rect(ArrowTarget.x-SarokMeret,ArrowTarget.y,ArrowSize2,ArrowSize1),
						          string.Empty,!pink?FelNyil:PinkFelNyil);
					}
					else
					{
						GUI.Label(new Rect(ArrowTarget.x,ArrowTarget.y,Position.x-ArrowTarget.x,KulsoArrowMeret),
						          string.Empty,!pink?Alap:PinkAlap);
						
						GUI.Label(new Rect(ArrowTarget.x,ArrowTarget.y - ArrowPosOffset,ArrowSize1,ArrowSize2),
						          string.Empty,!pink?BalNyil:PinkBalNyil);
					}
				}
			}
		}
		
		// The link button sits along the bottom of the enlarged box and does not check Available.
		if(BoxType > 1)
		{	
			if(GUI.Button(new Rect(Position.x+mainMenuScript.transform2015Width(5),
				                       Position.y+Position.height-mainMenuScript.transform2015Width(24)
				                       ,Position.width-mainMenuScript.transform2015Width(5)
				                       ,mainMenuScript.transform2015Width(40)),LinkText,
			              LinkAlap))
			{
				ClickToALink(LinkTarget);
			}
		}
		// Text is drawn last in the Alap style over the whole enlarged rect.
		GUI.Label(new Rect(Position.x,Position.y,Position.width,Position.height),BoxText,Alap);
		
	}
}
