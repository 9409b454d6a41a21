/*
 * Keeps the terrain's water tiles in step with the height grid, cycles the water texture, and
 * moves the interface when the view changes. vizKeszites sweeps the whole map and can re-roll the
 * ground of dry cells, while vizKeszites2 redoes only a rectangle plus a margin; both read heig,
 * write talajok and clamp deep heights to -1. setKicsuszas turns the zoom into one offset,
 * guiKicsuszas, and slides the HUD, toggles and minimap by it. mapCameraOn sets mapCameraLepes to
 * 1, and each later moveMapCamera call advances moveMapCamera1 by one step until the overhead view
 * is reached, where mindenOff hides the HUD and the counter goes back to 0.
 */
using UnityEngine;
using System;
using System.Xml.Serialization;

public partial class NewBehaviourScript : MonoBehaviour
{
	/// <summary>
	/// Refreshes water for the cells of the w by h rectangle at x,y, widened by VASUTIHIDEPITES on
	/// every side. The loop counters are shared static fields, not locals. Border cells are
	/// skipped, as are cells whose kieEzASzarItt entry is nonzero.
	/// </summary>
	public static void vizKeszites2(int x, int y, int w, int h)
	{
		for (vizKeszites2I = x - VASUTIHIDEPITES; vizKeszites2I < x + w + VASUTIHIDEPITES; vizKeszites2I++)
		{
			for (vizKeszites2J = y - VASUTIHIDEPITES; vizKeszites2J < y + h + VASUTIHIDEPITES; vizKeszites2J++)
			{
				// Requiring i and j below mapsize - 1 keeps the i+1 and j+1 corner reads below
				// within mapsize - 1.
				if (vizKeszites2I > 0 && vizKeszites2J > 0 && vizKeszites2I < mapsize - 1 && vizKeszites2J < mapsize - 1 && kieEzASzarItt[vizKeszites2I][vizKeszites2J] == 0)
				{
					// A cell is water only when all four of its corner heights are below zero; one
					// corner at or above zero leaves it as land.
					if (heig[vizKeszites2I][vizKeszites2J] < 0f && heig[vizKeszites2I][vizKeszites2J + 1] < 0f && heig[vizKeszites2I + 1][vizKeszites2J] < 0f && heig[vizKeszites2I + 1][vizKeszites2J + 1] < 0f)
					{
						talajok[vizKeszites2I][vizKeszites2J] = -1;
					}
					else if (talajok[vizKeszites2I][vizKeszites2J] / 10 != 1)//utak meghagyasa
					{
						// Values 1 to 5 are kept; anything above 5 or negative becomes plain
						// ground 0. For example, 3 stays 3 and 7 becomes 0.
						if (talajok[vizKeszites2I][vizKeszites2J] > 5 || talajok[vizKeszites2I][vizKeszites2J] < 0)
						{
							talajok[vizKeszites2I][vizKeszites2J] = 0;
						}
					}
				}
			}
		}
		// The second pass clamps heights below -1 to -1. It does not check kieEzASzarItt, so it
		// also flattens cells that the first pass skipped.
		for (vizKeszites2I = x - VASUTIHIDEPITES; vizKeszites2I < x + w + VASUTIHIDEPITES; vizKeszites2I++)
		{
			for (vizKeszites2J = y - VASUTIHIDEPITES; vizKeszites2J < y + h + VASUTIHIDEPITES; vizKeszites2J++)
			{
				if (vizKeszites2I > 0 && vizKeszites2J > 0 && vizKeszites2I < mapsize - 1 && vizKeszites2J < mapsize - 1 && heig[vizKeszites2I][vizKeszites2J] < -1f)
				{
					heig[vizKeszites2I][vizKeszites2J] = -1f;
				}
			}
		}
	}

	/// <summary>
	/// Sweeps every cell of the map except the last row and column, marking fully submerged cells
	/// as -1. With koRandom set, it also gives every dry cell a new random ground value,
	/// overwriting what was there, and clamps deep heights.
	/// </summary>
	void vizKeszites(bool koRandom)
	{
		for (vizKeszitesI = 0; vizKeszitesI < mapsize - 1; vizKeszitesI++)
		{
			for (vizKeszitesJ = 0; vizKeszitesJ < mapsize - 1; vizKeszitesJ++)
			{
				if (heig[vizKeszitesI][vizKeszitesJ] < 0f && heig[vizKeszitesI][vizKeszitesJ + 1] < 0f && heig[vizKeszitesI + 1][vizKeszitesJ] < 0f && heig[vizKeszitesI + 1][vizKeszitesJ + 1] < 0f)
				{
					// Only values above -1 are replaced, so a submerged cell that already holds a
					// lower negative value keeps it.
					if (talajok[vizKeszitesI][vizKeszitesJ] > -1)
					{
						talajok[vizKeszitesI][vizKeszitesJ] = -1;
					}
				}
				else if (koRandom)
				{
					// The int overload of Random.Range excludes its upper bound, so T is 0 to 299.
					// A roll of VASUTIDEPOEPITES - 3 or more gives plain ground 0; a lower roll
					// gives T + 1, so T = 3 yields 4 whenever the threshold is above 3.
					vizKeszitesT = UnityEngine.Random.Range(0, 300);
					talajok[vizKeszitesI][vizKeszitesJ] = (short)(vizKeszitesT >= VASUTIDEPOEPITES - 3 ? 0 : vizKeszitesT + 1);
					// A rolled 4 survives only when the second roll is 0, which happens with a 1
					// in 5 chance; otherwise it falls back to 0.
					if (talajok[vizKeszitesI][vizKeszitesJ] == 4 && UnityEngine.Random.Range(0, 5) != 0)
					{
						talajok[vizKeszitesI][vizKeszitesJ] = 0;
					}
					// Cells with a building on them always end as plain ground, whatever was
					// rolled.
					if (epuletek[vizKeszitesI][vizKeszitesJ] > 0)
					{
						talajok[vizKeszitesI][vizKeszitesJ] = 0;
					}
				}
				// Without koRandom, deep heights are left unclamped and only the water marking
				// above happens.
				if (heig[vizKeszitesI][vizKeszitesJ] < -1f)
				{
					if (koRandom)
					{
						heig[vizKeszitesI][vizKeszitesJ] = -1f;
					}
				}
			}
		}
	}


	void animateViz()
	{
		// vizz counts from 0 to maxJelzoSzam / 25 - 1 and wraps, so maxJelzoSzam must be at least
		// 25 for the modulo to have a nonzero divisor.
		vizz = (vizz + 1) % (maxJelzoSzam / 25);

		// Halving the counter shows each texture for two calls. A period of 8 would use indices 0
		// to 3, so viztexturak needs at least half the period's entries, rounded up.
		vizObject.GetComponent<Renderer>().material.mainTexture = viztexturak[vizz / 2];
	}

	/// <summary>
	/// A positive counter makes moveMapCamera step the climb to the overhead view, starting with
	/// the setup done at step 1.
	/// </summary>
	void mapCameraOn()
	{
		mapCameraLepes = 1;
	}

	void mapCameraOff()
	{
		// A negative counter sends moveMapCamera to moveMapCamera2 instead.
		mapCameraLepes = -1;
	}

	void moveMapCamera()
	{
		// At zero neither branch runs. moveMapCamera1 sets the counter back to 0 once the climb is
		// finished, which stops the calls.
		if (mapCameraLepes > 0)
		{
			moveMapCamera1();
		}
		else if (mapCameraLepes < 0)
		{
			moveMapCamera2();
		}
	}

	/// <summary>
	/// Hides the whole HUD and switches the frame to its second texture, placing it again with
	/// keretelhelyezes(true). The arrays may hold null entries, which are skipped. moveMapCamera1
	/// calls this at the end of the climb.
	/// </summary>
	void mindenOff()
	{
		keret.texture = keretTextrue2;
		keretelhelyezes(true);

		alsoGUIFelcsuszoCsik.enabled = false;
		jobbcsik.enabled = false;
		moneyTime.enabled = false;
		felsoIdo.enabled = false;
		felsoPenz.enabled = false;
		aBase.enabled = false;
		pauseplayIkon.enabled = false;
		settingsIkon.enabled = false;
		jobbFelsoValaszto.enabled = false;

		for (int i = 0; i < alsoGUI.Length; i++)
		{
			if (alsoGUI[i] != null)
			{
				alsoGUI[i].enabled = false;
			}
		}
		for (int i = 0; i < alsoGUI2.Length; i++)
		{
			if (alsoGUI2[i] != null)
			{
				alsoGUI2[i].enabled = false;
			}
		}
		for (int i = 0; i < alsoGUI3.Length; i++)
		{
			if (alsoGUI3[i] != null)
			{
				alsoGUI3[i].enabled = false;
			}
		}
		for (int i = 0; i < alsoGUI4.Length; i++)
		{
			if (alsoGUI4[i] != null)
			{
				alsoGUI4[i].enabled = false;
			}
		}
		for (int i = 0; i < jobbOldalGuiTexture.Length; i++)
		{
			if (jobbOldalGuiTexture[i] != null)
			{
				jobbOldalGuiTexture[i].enabled = false;
			}
		}
	}

	/// <summary>
	/// Undoes mindenOff: it restores the first frame texture and re-enables the same elements. It
	/// does not reset their positions.
	/// </summary>
	void mindenOn()
	{
		keret.texture = keretTextrue1;
		keretelhelyezes(true);

		alsoGUIFelcsuszoCsik.enabled = true;
		jobbcsik.enabled = true;
		moneyTime.enabled = true;
		felsoIdo.enabled = true;
		felsoPenz.enabled = true;
		aBase.enabled = true;
		pauseplayIkon.enabled = true;
		settingsIkon.enabled = true;
		jobbFelsoValaszto.enabled = true;

		for (int i = 0; i < alsoGUI.Length; i++)
		{
			if (alsoGUI[i] != null)
			{
				alsoGUI[i].enabled = true;
			}
		}
		for (int i = 0; i < alsoGUI2.Length; i++)
		{
			if (alsoGUI2[i] != null)
			{
				alsoGUI2[i].enabled = true;
			}
		}
		for (int i = 0; i < alsoGUI3.Length; i++)
		{
			if (alsoGUI3[i] != null)
			{
				alsoGUI3[i].enabled = true;
			}
		}
		for (int i = 0; i < alsoGUI4.Length; i++)
		{
			if (alsoGUI4[i] != null)
			{
				alsoGUI4[i].enabled = true;
			}
		}
		for (int i = 0; i < jobbOldalGuiTexture.Length; i++)
		{
			if (jobbOldalGuiTexture[i] != null)
			{
				jobbOldalGuiTexture[i].enabled = true;
			}
		}
	}



	void setKicsuszas()
	{
		// On device types 2 to 4 the zoom is forced to 5.8, which makes guiKicsuszas always 0 on
		// those devices.
		if (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5)
		{
			ujZoomNumber = 5.8f;
		}
		// The offset grows with the zoom above 5.8 and is clamped to be no more than 0. For
		// example, zoom 15.8 gives -(10 * 90) / 1024, about -0.879, and any zoom at or below 5.8
		// gives 0.
		guiKicsuszas = (float)(-(ujZoomNumber - 5.8f) * 90) / 1024f;
		if (guiKicsuszas > 0f)
		{
			guiKicsuszas = 0f;
		}
		setKicsuszasVector3.x = 0f;
		setKicsuszasVector3.y = 0f + guiKicsuszas;
		setKicsuszasVector3.z = 10005f;

		// These are viewport positions, so a negative y moves the element down and an x of
		// -guiKicsuszas moves the right-hand strip off to the right. The z values only order
		// overlapping GUI elements.
		felkialtojelInfogombhoz.transform.position = setKicsuszasVector3;

		setKicsuszasVector3.x = 0f - guiKicsuszas;
		setKicsuszasVector3.y = 0f;
		setKicsuszasVector3.z = 9999f;

		jobbcsik.transform.position = setKicsuszasVector3;

		setKicsuszasVector3.z = 10002f;

		jobbFelsoValaszto.transform.position = setKicsuszasVector3;

		goJobbOldalCsuszi.transform.position = setKicsuszasVector3;

		setKicsuszasVector3.z = 10001.94f;

		// Every array indexed up to VASUTIALAGUTEPITES must hold that many non-null entries, since
		// these loops do not check for null.
		for (int k = 0; k < NewBehaviourScript.VASUTIALAGUTEPITES; k++)
		{
			goJobbOldalKiscsillag[k].transform.position = setKicsuszasVector3;
		}


		setKicsuszasVector3.z = 10000f;

		for (int x = 0; x < VASUTIALAGUTEPITES; x++)
		{
			jobbOldalGuiTexture[x].transform.position = setKicsuszasVector3;
			goJobbOldalIkonokMitSzallit1[x].transform.position = setKicsuszasVector3;
			goJobbOldalIkonokMitSzallit2[x].transform.position = setKicsuszasVector3;
		}

		setKicsuszasVector3.z = 10000f;

		for (int x = 0; x < VASUTIALAGUTEPITES; x++)
		{
			goJobbOldalIkonokSzovegAla[x].transform.position = setKicsuszasVector3;
		}
		setKicsuszasVector3.z = 10001f;
		for(int x = 0; x < VASUTIALAGUTEPITES; x++)
		{
			goJobbOldalIkonokText[x].transform.position = setKicsuszasVector3;
		}
		// Below zoom 7.8, the toggles sit at y = 2 * (zoom - 7.8), so zoom 5.8 puts them at -4,
		// well off screen, and they rise to 0 as the zoom nears 7.8.
		if (ujZoomNumber < 7.8f)
		{
			setKicsuszasVector3.x = 0f;
			setKicsuszasVector3.y = 2f * (ujZoomNumber - 7.8f);
			setKicsuszasVector3.z = 10000f;
			// Runs once when the minimap is shown and its zoom button is still hidden. It restores
			// the minimap scale to match the button's current texture name.
			if (mapon && !mmapZoomBtn.enabled)
			{
				if (mmapZoomBtn.texture.name == "Zoom2" || mmapZoomBtn.texture.name == "map_2x")
				{
					if (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5)
					{
						minimapCube.transform.localPosition = new Vector3(0f-(mainMenuScript.deviceType != 3 ? 0f : 1.6f),99.9f,0f);
						minimapCube.transform.localScale = new Vector3(2f,2f,1f);
						// A negative x scale on the texture mirrors the minimap horizontally. The
						// 2x setting uses half the tiling of the 1x setting.
						map1.GetComponent<Renderer>().material.mainTextureScale = new Vector2(-0.245f, 0.245f);
					}
					else
					{
						map1.GetComponent<Renderer>().material.mainTextureScale = new Vector2(-0.49f, 0.49f);
					}

					mmapZoom = mmapCenterBtn.enabled = downBar.GetComponent<Renderer>().enabled = rightBar.GetComponent<Renderer>().enabled = true;
				}
				else if (mmapZoomBtn.texture.name == "Zoom1" || mmapZoomBtn.texture.name == "map_1x")
				{
					if (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5)
					{
						minimapCube.transform.localPosition = new Vector3(-5.1f- (mainMenuScript.deviceType != 3 ? 0f : 1.6f), 102.1f, 0f);
						minimapCube.transform.localScale = new Vector3(1f,1f, 1f);
						map1.GetComponent<Renderer>().material.mainTextureScale = new Vector2(-0.49f, 0.49f);
					}
					else
					{
						map1.GetComponent<Renderer>().material.mainTextureScale = new Vector2(-0.984375f, 0.984375f);
					}
					map1.GetComponent<Renderer>().material.SetTextureOffset("_MainTex",new Vector2(-0.015625f,0f));
					mmapZoom = mmapCenterBtn.enabled = downBar.GetComponent<Renderer>().enabled = rightBar.GetComponent<Renderer>().enabled = false;
				}

				mmapZoomBtn.enabled = true;

				if (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5)
				{
					if (mmapZoom)
					{
						// The minimap offset follows the scroll position as a fraction of the map.
						// For example, mapscroll.x = 50, sizee = 7 and mapsize = 200 gives 60 /
						// 200 - 0.3 = 0. tmpOffsetY is taken from mapscroll.x and tmpOffsetX from
						// mapscroll.y.
						tmpOffsetY = (mapscroll.x + 3f + sizee) / mapsize - 0.15f;
						tmpOffsetX = (mapscroll.y + 3f + sizee) / mapsize - 0.9f;
					}
					else
					{
						tmpOffsetY = (mapscroll.x + 3f + sizee) / mapsize - 0.3f;
						tmpOffsetX = (mapscroll.y + 3f + sizee) / mapsize - 0.8f;
					}
				}
				else
				{

					tmpOffsetY = (mapscroll.x + 3f + sizee) / mapsize - 0.3f;
					tmpOffsetX = (mapscroll.y + 3f + sizee) / mapsize - 0.8f;
				}
				keretelhelyezes(false);
			}


		}
		else if (ujZoomNumber <= 29f)
		{
			// Between zoom 7.8 and 29, the toggles are moved to 100,100, far outside the viewport.
			setKicsuszasVector3.x = 100f;
			setKicsuszasVector3.y = 100f;
			setKicsuszasVector3.z = 10000f;
			// Runs once while the zoom button is still shown. It forces the full 1x minimap, hides
			// the zoom controls and bars, and shows all eight frame pieces.
			if (mapon && mmapZoomBtn.enabled)
			{
				map1.GetComponent<Renderer>().material.mainTextureScale = new Vector2(-0.984375f, 0.984375f);
				map1.GetComponent<Renderer>().material.SetTextureOffset("_MainTex",new Vector2(-0.015625f,0f));
				mmapZoomBtn.enabled = mmapZoom = mmapCenterBtn.enabled = downBar.GetComponent<Renderer>().enabled = rightBar.GetComponent<Renderer>().enabled = false;
				keret7Textrue.GetComponent<GUITexture>().enabled = keret6Textrue.GetComponent<GUITexture>().enabled = keret5Textrue.GetComponent<GUITexture>().enabled = keret4Textrue.GetComponent<GUITexture>().enabled = keret3JobbTextrue.GetComponent<GUITexture>().enabled = keret2BalTextrue.GetComponent<GUITexture>().enabled = keret1LentTextrue.GetComponent<GUITexture>().enabled = keret0FentTextrue.GetComponent<GUITexture>().enabled = true;

				if (mainMenuScript.deviceType >= 2 && mainMenuScript.deviceType < 5)
				{
					if (mmapZoom)
					{
						tmpOffsetY = (mapscroll.x + 3f + sizee) / mapsize - 0.15f;
						tmpOffsetX = (mapscroll.y + 3f + sizee) / mapsize - 0.9f;
					}
					else
					{
						tmpOffsetY = (mapscroll.x + 3f + sizee) / mapsize - 0.3f;
						tmpOffsetX = (mapscroll.y + 3f + sizee) / mapsize - 0.8f;
					}
				}
				else
				{

					tmpOffsetY = (mapscroll.x + 3f + sizee) / mapsize - 0.3f;
					tmpOffsetX = (mapscroll.y + 3f + sizee) / mapsize - 0.8f;
				}
				keretelhelyezes(false);
			}

		}
		else
		{
			// Above zoom 29 the toggles go back to their normal place.
			setKicsuszasVector3.x = 0f;
			setKicsuszasVector3.y = 0f;
			setKicsuszasVector3.z = 10000f;
		}

		nyilkibekapcsolo.transform.position = towntextkibekapcsolo.transform.position = setKicsuszasVector3;

		if (mainMenuScript.deviceType < 2 || mainMenuScript.deviceType >= 5)
		{
			legendkibekapcsolo.transform.position = setKicsuszasVector3;
		}

		setKicsuszasVector3.x = 0.5f;
		setKicsuszasVector3.y = guiKicsuszas;
		setKicsuszasVector3.z = 9998f;

		aBase.transform.position = setKicsuszasVector3;

		setKicsuszasVector3.x = 0f;
		// The bottom strip moves by 1000 times the offset in viewport units, so any nonzero offset
		// pushes it far off screen; zoom 15.8 gives about -879.
		setKicsuszasVector3.y = 1000f * guiKicsuszas;
		setKicsuszasVector3.z = 9996f;

		alsoGUIFelcsuszoCsik.transform.position = setKicsuszasVector3;

		setKicsuszasRect.x = GUIszorzo * (-69f - 1000f * guiKicsuszas);
		setKicsuszasRect.y = GUIszorzo * (-69f - 1000f * guiKicsuszas);
		setKicsuszasRect.width = jobbFelsoValaszto.pixelInset.width;
		setKicsuszasRect.height = jobbFelsoValaszto.pixelInset.height;

		// Only the y of each inset changes: 5 + 1000 * offset, or -3 for alsoGUI4. Zoom 5.8 leaves
		// them at 5, and zoom 15.8 drops them to about -874 pixels.
		for (int i = 0; i < alsoGUI.Length; i++)
		{
			if (alsoGUI[i] != null)
			{
				setKicsuszasRect.x = alsoGUI[i].pixelInset.x;
				setKicsuszasRect.y = 5f + 1000f * guiKicsuszas;
				setKicsuszasRect.width = alsoGUI[i].pixelInset.width;
				setKicsuszasRect.height = alsoGUI[i].pixelInset.height;

				alsoGUI[i].pixelInset = setKicsuszasRect;
			}
		}
		for (int i = 0; i < alsoGUI2.Length; i++)
		{
			if (alsoGUI2[i] != null)
			{
				setKicsuszasRect.x = alsoGUI2[i].pixelInset.x;
				setKicsuszasRect.y = 5f + 1000f * guiKicsuszas;
				setKicsuszasRect.width = alsoGUI2[i].pixelInset.width;
				setKicsuszasRect.height = alsoGUI2[i].pixelInset.height;

				alsoGUI2[i].pixelInset = setKicsuszasRect;
			}
		}
		for (int i = 0; i < alsoGUI3.Length; i++)
		{
			if (alsoGUI3[i] != null)
			{
				setKicsuszasRect.x = alsoGUI3[i].pixelInset.x;
				setKicsuszasRect.y = 5f + 1000f * guiKicsuszas;
				setKicsuszasRect.width = alsoGUI3[i].pixelInset.width;
				setKicsuszasRect.height = alsoGUI3[i].pixelInset.height;

				alsoGUI3[i].pixelInset = setKicsuszasRect;
			}
		}
		for (int i = 0; i < alsoGUI4.Length; i++)
		{
			if (alsoGUI4[i] != null)
			{
				setKicsuszasRect.x = alsoGUI4[i].pixelInset.x;
				setKicsuszasRect.y = -3f + 1000f * guiKicsuszas;
				setKicsuszasRect.width = alsoGUI4[i].pixelInset.width;
				setKicsuszasRect.height = alsoGUI4[i].pixelInset.height;

				alsoGUI4[i].pixelInset = setKicsuszasRect;
			}
		}
	}



	/// <summary>
	/// Runs one step of the climb per call. Step 1 sets up the map camera, the steps after it raise
	/// the camera, and the step equal to VASUTIDEPOEPITES finishes the move.
	/// </summary>
	void moveMapCamera1()
	{
		//felugráskor mindent elcsúsztatunk
		alsoGUIFelcsuszoCsik.transform.position = new Vector3(0f, 0f + guiKicsuszas, -4f);
		// The offset grows with the step: step 5 gives -30 / 1024, about -0.029. Each call
		// therefore slides the HUD a little further out: the right strip and right-hand textures
		// to the right, the top readouts and pause icon up, the settings icon left, and the bottom
		// bars down.
		guiKicsuszas = -mapCameraLepes * 6 / 1024f;
		jobbcsik.transform.position = new Vector3(1f - guiKicsuszas, 0f, 1f);
		moneyTime.transform.position = new Vector3(0f, 0f - guiKicsuszas, 10000f);
		felsoIdo.transform.position = new Vector3(0f, 0f - guiKicsuszas, 10001f);
		felsoPenz.transform.position = new Vector3(0f, 0f - guiKicsuszas, 10001f);
		aBase.transform.position = new Vector3(0.5f, guiKicsuszas, -2f);

		//(minden alsó praktikus jelző felcsúszik) egyenletesen fel:

		pauseplayIkon.pixelInset = new Rect(pauseplayIkon.pixelInset.x, GUIszorzo * (728f - 1000f * guiKicsuszas), pauseplayIkon.pixelInset.width, pauseplayIkon.pixelInset.height);
		settingsIkon.pixelInset = new Rect(GUIszorzo * maxJelzoSzam * guiKicsuszas, settingsIkon.pixelInset.y, settingsIkon.pixelInset.width, settingsIkon.pixelInset.height);
		for (int i = 0; i < alsoGUI.Length; i++)
		{
			if (alsoGUI[i] != null)
			{
				alsoGUI[i].pixelInset = new Rect(alsoGUI[i].pixelInset.x, 5f + 1000f * guiKicsuszas, alsoGUI[i].pixelInset.width, alsoGUI[i].pixelInset.height);
			}
		}
		for (int i = 0; i < alsoGUI2.Length; i++)
		{
			if (alsoGUI2[i] != null)
			{
				alsoGUI2[i].pixelInset = new Rect(alsoGUI2[i].pixelInset.x, 5f + 1000f * guiKicsuszas, alsoGUI2[i].pixelInset.width, alsoGUI2[i].pixelInset.height);
			}
		}
		for (int i = 0; i < alsoGUI3.Length; i++)
		{
			if (alsoGUI3[i] != null)
			{
				alsoGUI3[i].pixelInset = new Rect(alsoGUI3[i].pixelInset.x, 5f + 1000f * guiKicsuszas, alsoGUI3[i].pixelInset.width, alsoGUI3[i].pixelInset.height);
			}
		}
		for (int i = 0; i < alsoGUI4.Length; i++)
		{
			if (alsoGUI4[i] != null)
			{
				alsoGUI4[i].pixelInset = new Rect(alsoGUI4[i].pixelInset.x, -3f + 1000f * guiKicsuszas, alsoGUI4[i].pixelInset.width, alsoGUI4[i].pixelInset.height);
			}
		}

		for (int i = 0; i < jobbOldalGuiTexture.Length; i++)
		{
			if (jobbOldalGuiTexture[i] != null)
			{
				jobbOldalGuiTexture[i].pixelInset = new Rect(-1000f * guiKicsuszas, jobbOldalGuiTexture[i].pixelInset.y, jobbOldalGuiTexture[i].pixelInset.width, jobbOldalGuiTexture[i].pixelInset.height);
			}
		}



		// Step 1 only: hides labels, moves the view back by 3 cells, switches rendering from this
		// camera to the map camera, and rebuilds the mesh.
		if (mapCameraLepes == 1)
		{
			GenerateLevel.feliratKiirasLegyene = false;
			GenerateLevel.aktualisFeliratEltuntetes();
			mapscroll += new Vector2(-3f, -3f);
			// The clamp keeps mapscroll within 1 and mapsize - sizeeFelulrol - 1. For example,
			// (2,50) becomes (-1,47) and then (1,47). If the range is empty, the upper bound wins
			// because it is applied last.
			if (mapscroll.x < 1)
			{
				mapscroll = new Vector2(1, mapscroll.y);
			}
			if (mapscroll.y < 1)
			{
				mapscroll = new Vector2(mapscroll.x, 1);
			}
			if (mapscroll.x > mapsize - sizeeFelulrol - 1)
			{
				mapscroll = new Vector2(mapsize - sizeeFelulrol - 1, mapscroll.y);
			}
			if (mapscroll.y > mapsize - sizeeFelulrol - 1)
			{
				mapscroll = new Vector2(mapscroll.x, mapsize - sizeeFelulrol - 1);
			}



			meshing(true);
			mapCamera.GetComponent<Camera>().enabled = true;
			cameraEnabled = GetComponent<Camera>().enabled = false;
		}








		//felhuzódik a kamera a semmibe:)
		mapCameraLepes++;
		Debug.Log("mapCameraLepes " + mapCameraLepes);
		// Each step raises the camera by a tenth of (mcP,60,mcP) and widens the orthographic size
		// by 2.5, so step 6 gives half that vector and size 5.8 + 12.5 = 18.3.
		if (mapCameraLepes < VASUTIDEPOEPITES)
		{
			mapCamera.transform.position = transform.position + (mapCameraLepes - 1) / 10f * new Vector3(mcP, 60, mcP);
			mapCamera.transform.LookAt(new Vector3(17f, 0f, 17f));
			// LookAt can leave a roll on the camera, so the z rotation is zeroed here.
			mapCamera.transform.localRotation = Quaternion.Euler(mapCamera.transform.localRotation.eulerAngles.x, mapCamera.transform.localRotation.eulerAngles.y, 0);
			mapCamera.GetComponent<cameraFix2015>().ortographicSizeChange(5.8f + (mapCameraLepes - 1) / 10f * 25f, false);
		}






		// Final step: places the camera at a fixed offset of (41,60,41), moves the view back by a
		// further 16 cells with the same clamp, mutes two sounds, hides the HUD, and rebuilds the
		// mesh.
		if (mapCameraLepes == VASUTIDEPOEPITES)
		{
			talaj[2].GetComponent<Renderer>().enabled = false;
			mapCamera.transform.position = transform.position + new Vector3(41, 60, 41);
			mapscroll += new Vector2(-16f, -16f);
			if (mapscroll.x < 1)
			{
				mapscroll = new Vector2(1, mapscroll.y);
			}
			if (mapscroll.y < 1)
			{
				mapscroll = new Vector2(mapscroll.x, 1);
			}
			if (mapscroll.x > mapsize - sizeeFelulrol - 1)
			{
				mapscroll = new Vector2(mapsize - sizeeFelulrol - 1, mapscroll.y);
			}
			if (mapscroll.y > mapsize - sizeeFelulrol - 1)
			{
				mapscroll = new Vector2(mapscroll.x, mapsize - sizeeFelulrol - 1);
			}







			felulrolNezzuk = true;
			hangok[0].volume = hangok[1].volume = 0;// innentől nem dől át nincs csuszás hang

			mindenOff();


			changeMeshing();
			meshing(true);
			// A counter of 0 makes moveMapCamera stop calling this method.
			mapCameraLepes = 0;
		}
	}



}
