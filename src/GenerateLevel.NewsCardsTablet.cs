/*
 * Fills a fixed pool of legacy Unity GUITexture and GUIText objects, all static members of the
 * partial GenerateLevel class, so that together they draw one headline card. The single method
 * first hides every pooled part and reads the record in aktHirAdatai. It then places the parts
 * every card shares: the bottom bar, the body and the two browsing arrows. A chain of checks on
 * the record's type then positions, textures, colours and fills only the parts that type needs,
 * using languageJajNeMa string tables for the current nyelv and game data from NewBehaviourScript
 * and VelroVex. The method reads the record, csusziX, the card size fields and the browsing
 * position from that shared state, so they must hold the intended values before it runs.
 */
using System;

public partial class GenerateLevel : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Lays out the news card for the headline in aktHirAdatai, whose field 0 is the headline type.
    /// Every part is first cleared or moved away, then only the parts that type uses are placed.
    /// yyy becomes the card's vertical position (csusziY), and all later placements are offsets
    /// from csusziX/csusziY.
    /// </summary>
    public static void hirekHelyreIgazitasaIPAD(int yyy)
    {
        // Each headline type places only the images it needs. Zeroing every inset first stops
        // pictures, icons and lines from a previous headline staying visible on this one.
        goHirSzem[0].GetComponent<UnityEngine.GUITexture>().pixelInset = newRect(0f, 0f, 0f, 0f);
        // Only pixelInset is zeroed here, and texture and color stay as the last headline left
        // them. A zero-sized inset draws nothing, and each branch that sizes a goHirSzem slot also
        // assigns its texture, so a stale texture never shows.
        goHirSzem[1].GetComponent<UnityEngine.GUITexture>().pixelInset = newRect(0f, 0f, 0f, 0f);
        goHirSzem[2].GetComponent<UnityEngine.GUITexture>().pixelInset = newRect(0f, 0f, 0f, 0f);
        goHirSzem[3].GetComponent<UnityEngine.GUITexture>().pixelInset = newRect(0f, 0f, 0f, 0f);
        // Every branch that sizes one of these pictures also assigns its texture, but only types 6
        // and 100 set their color. Type 6 sets the color of slots 2 and 3 on every call. Type 100
        // sets it only for rows whose flag is not 0.
        goHirKozepsFoKepek[0].GetComponent<UnityEngine.GUITexture>().pixelInset = newRect(0f, 0f, 0f, 0f);
        goHirKozepsFoKepek[1].GetComponent<UnityEngine.GUITexture>().pixelInset = newRect(0f, 0f, 0f, 0f);
        goHirKozepsFoKepek[2].GetComponent<UnityEngine.GUITexture>().pixelInset = newRect(0f, 0f, 0f, 0f);
        goHirKozepsFoKepek[3].GetComponent<UnityEngine.GUITexture>().pixelInset = newRect(0f, 0f, 0f, 0f);
        // The three divider images never get a texture in this method. Each use only sets a
        // 1-unit-thick inset: horizontal dividers span the card width minus 2, and vertical ones
        // are 1 wide. Type 100 uses all three, types 2 and 7 use slots 0 and 1, and every other
        // handled type uses slot 0 only.
        goHirVonalak[0].GetComponent<UnityEngine.GUITexture>().pixelInset = newRect(0f, 0f, 0f, 0f);
        goHirVonalak[1].GetComponent<UnityEngine.GUITexture>().pixelInset = newRect(0f, 0f, 0f, 0f);
        goHirVonalak[2].GetComponent<UnityEngine.GUITexture>().pixelInset = newRect(0f, 0f, 0f, 0f);
        // All 11 text slots are parked at 9999,9999 so that any slot this type leaves unused is
        // drawn off screen.
        for (int i = 0; i < 11; i++)
        {
            // Only the position is reset, so the text and the material colour keep their old
            // values. A slot that a branch positions but never fills still shows the string left
            // by whatever headline last used it. For example, slots 1 and 6 to 9 in type 2 stay
            // unfilled for a vehicle class outside 0 to 5.
            goHirSzoveg[i].GetComponent<UnityEngine.GUIText>().pixelOffset = newVector2(9999f, 9999f);
            // Slot 0 keeps its own alignment because it always holds the centred title. The other
            // slots go back to left-aligned, since types 7, 100 and 101 switch slots 1, 4, 9 or 10
            // to centred and that setting would otherwise carry over.
            if (i != 0)
            {
                // With MiddleLeft, pixelOffset marks the left end and vertical middle of the text,
                // so an offset such as x+10 in the branches is where a label starts. Slots that a
                // branch switches to MiddleCenter treat the same kind of offset as the text's
                // centre.
                goHirSzoveg[i].GetComponent<UnityEngine.GUIText>().alignment = UnityEngine.TextAlignment.Left;
                goHirSzoveg[i].GetComponent<UnityEngine.GUIText>().anchor = UnityEngine.TextAnchor.MiddleLeft;
            }
        }
        // int.Parse throws if field 0 is not an integer, so every stored headline must start with
        // a numeric type.
        aktHirTipusa = int.Parse(aktHirAdatai[0]);
        // csusziX is never assigned here, so the card's horizontal position is whatever that field
        // already holds, and only the vertical position comes from the argument. csusziY has to be
        // set before any rectangle is built because every placement below reads it.
        csusziY = yyy;
        // The bottom bar is 26 units high and sits directly below csusziY, across the full card
        // width.
        goHirAlso.GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle), (mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) - 0f) - 26f, mainMenuScript.transformBACK2015Width(csusziSzel), 26f), mainMenuScript.Anchor.middle);
        // Every placement follows the same path. csusziX and csusziY go through transformBACK2015X
        // and transformBACK2015Y, fixed offsets are added in that space, and newRect or newVector2
        // builds the value. transform2015Rect or transform2015Vector2 then turns it back, always
        // with Anchor.middle. Positive y offsets move up, as the bottom bar at -26 and the header
        // at +140 show. The body's height is csusziMag passed through transformBACK2015Width, the
        // same converter the card width uses.
        goHirKozepso.GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle), mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle), mainMenuScript.transformBACK2015Width(csusziSzel), mainMenuScript.transformBACK2015Width(csusziMag)), mainMenuScript.Anchor.middle);
        // Previous arrow, 7x14, 11 units in from the card's left edge (10 + 6 - 5).
        goHirMiniKekNyilacskak[0].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(((mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 10f) + 6f) - 5f, (mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) - 0f) - 20f, 7f, 14f), mainMenuScript.Anchor.middle);
        // Next arrow, 7x14, 20 units in from the card's right edge (-10 - 20 + 10).
        goHirMiniKekNyilacskak[1].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(((mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + mainMenuScript.transformBACK2015Width(csusziSzel)) - 10f) - 20f + 10f, (mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) - 0f) - 20f, 7f, 14f), mainMenuScript.Anchor.middle);
        // holTartkHir is the position of the shown headline among tombEddigiHirek, counted from 1.
        // The previous arrow shows only above position 1.
        if (holTartkHir - 1 <= 0)
        {
            // Example: at position 1 the test gives 1 - 1 = 0, which passes, so the arrow is
            // hidden. At position 2 the result is 1 and the arrow shows. Positions of 0 or below
            // also hide it.
            goHirMiniKekNyilacskak[0].GetComponent<UnityEngine.GUITexture>().enabled = false;
        }
        else
        {
            goHirMiniKekNyilacskak[0].GetComponent<UnityEngine.GUITexture>().enabled = true;
        }
        // The next arrow shows while the position is below tombEddigiHirek.Count, so it is hidden
        // on the last headline.
        if (holTartkHir < tombEddigiHirek.Count)
        {
            // Example with 5 headlines: positions 1 to 4 show the arrow and position 5 hides it.
            // With an empty list, 0 < 0 fails, so both arrows are hidden whenever the position is
            // 1 or less.
            goHirMiniKekNyilacskak[1].GetComponent<UnityEngine.GUITexture>().enabled = true;
        }
        else
        {
            goHirMiniKekNyilacskak[1].GetComponent<UnityEngine.GUITexture>().enabled = false;
        }
        // Type 1: field 4 is an index into NewBehaviourScript.gyarakTombje. It picks the factory
        // picture, the factory name and the product list.
        if (aktHirTipusa == 1)
        {
            // The coloured header strip, 65 high, starts 140 above csusziY plus
            // pluszMagassagCsuszi, so extra card height pushes the header up. Most types repeat
            // this step.
            goHirKekPirosCsik.GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 1f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 140f) + pluszMagassagCsuszi, mainMenuScript.transformBACK2015Width(csusziSzel) - 2f, 65f), mainMenuScript.Anchor.middle);
            goHirKekPirosCsik.GetComponent<UnityEngine.GUITexture>().texture = texKekPirosCsik[0];
            // Icon texture 0 is used by types 1, 3 and 5 and by the matching-vehicle case of types
            // 8 and 9. Types 7, 100 and 101 use texture 1 instead.
            goHirSzem[0].GetComponent<UnityEngine.GUITexture>().texture = texHirUgro[0];
            // The 40x36 icon spans y+141 to y+177 plus pluszMagassagCsuszi at the strip's left
            // end. That keeps it inside the strip, which runs from y+140 to y+205 plus the same
            // amount and starts at the same x+1.
            goHirSzem[0].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 1f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 141f) + pluszMagassagCsuszi, 40f, 36f), mainMenuScript.Anchor.middle);
            // In this type the title follows pluszMagassagCsuszi, like the strip and icon above
            // it.
            goHirSzoveg[0].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + mainMenuScript.transformBACK2015Width(csusziSzel) / 2f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 155f) + pluszMagassagCsuszi), mainMenuScript.Anchor.middle);
            // The title's x is the card's horizontal midpoint, x plus half of csusziSzel, and its
            // y is 15 above the strip's lower edge, so it lands within the 65-unit strip. nyelv
            // selects the language row of each string table. In every branch, column 0 of that
            // branch's headline table supplies the title.
            goHirSzoveg[0].GetComponent<UnityEngine.GUIText>().text = languageJajNeMa.strHirekUjgyar[nyelv][0];
            // The 88x88 picture starts 44 left of the midpoint, so it is centred on the card. Its
            // base at y+64 puts it 4 units above the divider at y+60. Neither the picture nor that
            // divider moves with pluszMagassagCsuszi.
            goHirKozepsFoKepek[0].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect((mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + mainMenuScript.transformBACK2015Width(csusziSzel) / 2f) - 44f, (mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 64f, 88f, 88f), mainMenuScript.Anchor.middle);
            // Field 4 selects the factory, and that factory's type field, not field 4 itself,
            // indexes texGyarInfoGyarKepecskek. A field 4 outside gyarakTombje, or a type outside
            // the picture table, throws before any text of this type is written.
            goHirKozepsFoKepek[0].GetComponent<UnityEngine.GUITexture>().texture = texGyarInfoGyarKepecskek[NewBehaviourScript.gyarakTombje[int.Parse(aktHirAdatai[4])].type];
            goHirVonalak[0].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 1f, (mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 60f, mainMenuScript.transformBACK2015Width(csusziSzel) - 2f, 1f), mainMenuScript.Anchor.middle);
            // Text colour is set on the material every time a slot is used, because nothing resets
            // it between headlines. Other branches give slot 1 different colours, such as the blue
            // row colour in type 100 and white in type 101.
            goHirSzoveg[1].GetComponent<UnityEngine.GUIText>().material.color = UnityEngine.Color.black;
            // The two text rows of this type sit at y+42 and y+22, 20 apart, between the divider
            // at y+60 and the bottom bar. Both are left aligned from x+10.
            goHirSzoveg[1].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 10f, (mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 42f), mainMenuScript.Anchor.middle);
            // A full stop is appended after the factory name in this type only.
            goHirSzoveg[1].GetComponent<UnityEngine.GUIText>().text = languageJajNeMa.strHirekUjgyar[nyelv][1] + " " + NewBehaviourScript.gyarakTombje[int.Parse(aktHirAdatai[4])].fname + ".";
            goHirSzoveg[2].GetComponent<UnityEngine.GUIText>().material.color = UnityEngine.Color.black;
            goHirSzoveg[2].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 10f, (mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 22f), mainMenuScript.Anchor.middle);
            // Builds a comma-separated list of the products this factory type makes, from the 11
            // flags in mitTermelAGyarTipus. For example, flags set at 2 and 5 give "name2, name5".
            // num only decides whether a separator is needed. If no flag is set, the line shows
            // only its prefix.
            string text = string.Empty;
            int num = 0;
            // The loop always stops at 11, whatever the row's length, so it covers product indexes
            // 0 to 10.
            for (int j = 0; j < 11; j++)
            {
                // The flag row is found through the factory's type, so two factories of the same
                // type list the same products. Each mitTermelAGyarTipus row needs at least 11
                // entries. The strProductNames row for nyelv needs an entry for every index whose
                // flag is set.
                if (VelroVex.Factory.mitTermelAGyarTipus[NewBehaviourScript.gyarakTombje[int.Parse(aktHirAdatai[4])].type][j])
                {
                    if (num == 0)
                    {
                        text += languageJajNeMa.strProductNames[nyelv][j];
                    }
                    else
                    {
                        text = text + ", " + languageJajNeMa.strProductNames[nyelv][j];
                    }
                    num++;
                }
            }
            // Unlike the factory name line, the prefix and the product list are joined with no
            // space, so any gap must already end the prefix string.
            goHirSzoveg[2].GetComponent<UnityEngine.GUIText>().text = languageJajNeMa.strHirekUjgyar[nyelv][2] + text;
            return;
        }
        // Type 2: field 4 is the model index and field 5 the vehicle class. 0 reads the train
        // table, 1 or 2 the bus table, 3 the ship table, 4 or 5 the plane table. For any other
        // class the labels are laid out but the value slots 6-9 and the picture get no content.
        if (aktHirTipusa == 2)
        {
            // Types 2 and 6 never place a goHirSzem icon, so the zero inset from the clearing step
            // keeps that slot hidden on their cards.
            goHirKekPirosCsik.GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 1f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 140f) + pluszMagassagCsuszi, mainMenuScript.transformBACK2015Width(csusziSzel) - 2f, 65f), mainMenuScript.Anchor.middle);
            goHirKekPirosCsik.GetComponent<UnityEngine.GUITexture>().texture = texKekPirosCsik[0];
            // Here the title follows pluszMagassagCsuszi, as in type 1.
            goHirSzoveg[0].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + mainMenuScript.transformBACK2015Width(csusziSzel) / 2f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 155f) + pluszMagassagCsuszi), mainMenuScript.Anchor.middle);
            // strHirekUjjarmu supplies the title (column 0), the name prefix (column 1) and the
            // four property labels (columns 2 to 5) for every vehicle class.
            goHirSzoveg[0].GetComponent<UnityEngine.GUIText>().text = languageJajNeMa.strHirekUjjarmu[nyelv][0];
            goHirSzoveg[1].GetComponent<UnityEngine.GUIText>().material.color = UnityEngine.Color.black;
            // Slot 1 is positioned here for every class. Its text, the prefix plus the model name,
            // is written only inside the class branches below.
            goHirSzoveg[1].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 10f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 115f) + pluszMagassagCsuszi), mainMenuScript.Anchor.middle);
            // The horizontal divider sits at y+90 plus the full pluszMagassagCsuszi, 25 below the
            // name row at y+115 plus the same amount. It stays above the four property rows, which
            // move by only half of the extra height. With 40 extra, the divider is at y+130 and
            // the top row at y+95.
            goHirVonalak[0].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 1f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 90f) + pluszMagassagCsuszi, mainMenuScript.transformBACK2015Width(csusziSzel) - 2f, 1f), mainMenuScript.Anchor.middle);
            // Vertical divider at x+220, running from the card's base up to the horizontal line at
            // 90 + pluszMagassagCsuszi. It separates the label column (x+10) and value column
            // (x+130) from the picture on the right.
            goHirVonalak[1].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 220f, (mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 0f, 1f, 90 + pluszMagassagCsuszi), mainMenuScript.Anchor.middle);
            // Labels and values in types 2, 7 and 100 all use this one RGB value, and type 101
            // uses it for its bottom line. A three-argument Color has alpha 1.
            goHirSzoveg[2].GetComponent<UnityEngine.GUIText>().material.color = new UnityEngine.Color(0.14117648f, 0.49411765f, 0.8392157f);
            // Labels and values sit on four rows at 75, 55, 35 and 15, shifted by half of
            // pluszMagassagCsuszi so they stay centred in the taller body.
            goHirSzoveg[2].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 10f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 75f) + pluszMagassagCsuszi / 2), mainMenuScript.Anchor.middle);
            goHirSzoveg[2].GetComponent<UnityEngine.GUIText>().text = languageJajNeMa.strHirekUjjarmu[nyelv][2];
            goHirSzoveg[3].GetComponent<UnityEngine.GUIText>().material.color = new UnityEngine.Color(0.14117648f, 0.49411765f, 0.8392157f);
            goHirSzoveg[3].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 10f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 55f) + pluszMagassagCsuszi / 2), mainMenuScript.Anchor.middle);
            goHirSzoveg[3].GetComponent<UnityEngine.GUIText>().text = languageJajNeMa.strHirekUjjarmu[nyelv][3];
            goHirSzoveg[4].GetComponent<UnityEngine.GUIText>().material.color = new UnityEngine.Color(0.14117648f, 0.49411765f, 0.8392157f);
            goHirSzoveg[4].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 10f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 35f) + pluszMagassagCsuszi / 2), mainMenuScript.Anchor.middle);
            goHirSzoveg[4].GetComponent<UnityEngine.GUIText>().text = languageJajNeMa.strHirekUjjarmu[nyelv][4];
            goHirSzoveg[5].GetComponent<UnityEngine.GUIText>().material.color = new UnityEngine.Color(0.14117648f, 0.49411765f, 0.8392157f);
            goHirSzoveg[5].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 10f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 15f) + pluszMagassagCsuszi / 2), mainMenuScript.Anchor.middle);
            goHirSzoveg[5].GetComponent<UnityEngine.GUIText>().text = languageJajNeMa.strHirekUjjarmu[nyelv][5];
            // Slot 6 is reset to left alignment here as well as in the clearing loop, because the
            // year-end and mission layouts can also change it.
            goHirSzoveg[6].GetComponent<UnityEngine.GUIText>().alignment = UnityEngine.TextAlignment.Left;
            goHirSzoveg[6].GetComponent<UnityEngine.GUIText>().anchor = UnityEngine.TextAnchor.MiddleLeft;
            goHirSzoveg[6].GetComponent<UnityEngine.GUIText>().material.color = new UnityEngine.Color(0.14117648f, 0.49411765f, 0.8392157f);
            // Values start at x+130, 120 units right of the labels, on the same four rows. Their
            // texts are filled per vehicle class below.
            goHirSzoveg[6].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 130f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 75f) + pluszMagassagCsuszi / 2), mainMenuScript.Anchor.middle);
            goHirSzoveg[7].GetComponent<UnityEngine.GUIText>().material.color = new UnityEngine.Color(0.14117648f, 0.49411765f, 0.8392157f);
            goHirSzoveg[7].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 130f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 55f) + pluszMagassagCsuszi / 2), mainMenuScript.Anchor.middle);
            goHirSzoveg[8].GetComponent<UnityEngine.GUIText>().material.color = new UnityEngine.Color(0.14117648f, 0.49411765f, 0.8392157f);
            goHirSzoveg[8].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 130f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 35f) + pluszMagassagCsuszi / 2), mainMenuScript.Anchor.middle);
            goHirSzoveg[9].GetComponent<UnityEngine.GUIText>().material.color = new UnityEngine.Color(0.14117648f, 0.49411765f, 0.8392157f);
            goHirSzoveg[9].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 130f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 15f) + pluszMagassagCsuszi / 2), mainMenuScript.Anchor.middle);
            // For every class the property row uses columns 2, 0, 1 and 3 for the four values, and
            // column 7, where read, indexes the unit name.
            if (int.Parse(aktHirAdatai[5]) == 0)
            {
                // Example: if column 2 holds 85, the slot reads "85 %", with a space before the
                // sign. Field 4 is parsed again at each use, so it must be an integer index valid
                // for the train table, vonat.Types and the picture lookup alike.
                goHirSzoveg[6].GetComponent<UnityEngine.GUIText>().text = VelroVex.vonat.vonatTipusTulajdonsagai[int.Parse(aktHirAdatai[4])][2] + " %";
                // visszaadMegfeleloKmhVagyMph receives column 0 unchanged, and the string it
                // returns is shown as is.
                goHirSzoveg[7].GetComponent<UnityEngine.GUIText>().text = visszaadMegfeleloKmhVagyMph(VelroVex.vonat.vonatTipusTulajdonsagai[int.Parse(aktHirAdatai[4])][0]);
                // The train table is not read for slot 8, so that value is shown as "-".
                goHirSzoveg[8].GetComponent<UnityEngine.GUIText>().text = "-";
                // moneyStr formats column 3 with its second argument false, the same form every
                // money value in this method uses.
                goHirSzoveg[9].GetComponent<UnityEngine.GUIText>().text = NewBehaviourScript.moneyStr(VelroVex.vonat.vonatTipusTulajdonsagai[int.Parse(aktHirAdatai[4])][3], false);
                // The name row is the prefix from column 1, a space, then the model name from
                // vonat.Types at field 4.
                goHirSzoveg[1].GetComponent<UnityEngine.GUIText>().text = languageJajNeMa.strHirekUjjarmu[nyelv][1] + " " + VelroVex.vonat.Types[int.Parse(aktHirAdatai[4])];
                // Model picture 46x21 at x+243, moved right by half of pluszSzellessegCsuszi.
                goHirKozepsFoKepek[0].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(((mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 220f) + 23f) + pluszSzellessegCsuszi / 2, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 40f) + pluszMagassagCsuszi / 2, 46f, 21f), mainMenuScript.Anchor.middle);
                // The small picture comes from the train lookup with the model index. Each class
                // below calls its own matching picture method with the same index.
                goHirKozepsFoKepek[0].GetComponent<UnityEngine.GUITexture>().texture = NewBehaviourScript.vW.prinotorVonatKisKepVisszaadasTexturekent(int.Parse(aktHirAdatai[4]));
                return;
            }
            // Classes 1 and 2 share the bus table, the bus name list and the bus picture method,
            // so they produce identical cards.
            if (int.Parse(aktHirAdatai[5]) == 1 || int.Parse(aktHirAdatai[5]) == 2)
            {
                goHirSzoveg[6].GetComponent<UnityEngine.GUIText>().text = VelroVex.Bus.buszTipusTulajdonsagai[int.Parse(aktHirAdatai[4])][2] + " %";
                goHirSzoveg[7].GetComponent<UnityEngine.GUIText>().text = visszaadMegfeleloKmhVagyMph(VelroVex.Bus.buszTipusTulajdonsagai[int.Parse(aktHirAdatai[4])][0]);
                // Capacity is column 1, a space, then the unit name whose index is column 7 of the
                // same row. Example: columns 1 and 7 holding 40 and 0 give "40 " followed by unit
                // 0 of termekekhezMertekegyseg for nyelv.
                goHirSzoveg[8].GetComponent<UnityEngine.GUIText>().text = VelroVex.Bus.buszTipusTulajdonsagai[int.Parse(aktHirAdatai[4])][1] + " " + languageJajNeMa.termekekhezMertekegyseg[nyelv][VelroVex.Bus.buszTipusTulajdonsagai[int.Parse(aktHirAdatai[4])][7]];
                goHirSzoveg[9].GetComponent<UnityEngine.GUIText>().text = NewBehaviourScript.moneyStr(VelroVex.Bus.buszTipusTulajdonsagai[int.Parse(aktHirAdatai[4])][3], false);
                goHirSzoveg[1].GetComponent<UnityEngine.GUIText>().text = languageJajNeMa.strHirekUjjarmu[nyelv][1] + " " + VelroVex.Bus.Types[int.Parse(aktHirAdatai[4])];
                // Buses use the same 46x21 picture placed as the train's: x+243 plus half of
                // pluszSzellessegCsuszi, and y+40 plus half of pluszMagassagCsuszi.
                goHirKozepsFoKepek[0].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(((mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 220f) + 23f) + pluszSzellessegCsuszi / 2, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 40f) + pluszMagassagCsuszi / 2, 46f, 21f), mainMenuScript.Anchor.middle);
                goHirKozepsFoKepek[0].GetComponent<UnityEngine.GUITexture>().texture = NewBehaviourScript.vW.prinotorBuszKisKepVisszaadasTexturekent(int.Parse(aktHirAdatai[4]));
                // Bus models 0, 31 and 32 get no second picture. Models 1-10 and 33 add picture
                // 133, 11-20 and 34 add 134, and 21-30 and 35 add 135. Each is drawn 2 units right
                // of the first picture.
                if (int.Parse(aktHirAdatai[4]) != 0 && int.Parse(aktHirAdatai[4]) != 31 && int.Parse(aktHirAdatai[4]) != 32)
                {
                    // Example: model 15 fails the first range, matches 11 to 20, and gets picture
                    // 134. Models 36 and above match none of the ranges. Like 0, 31 and 32, they
                    // leave goHirKozepsFoKepek[1] at its zero inset.
                    if ((int.Parse(aktHirAdatai[4]) > 0 && int.Parse(aktHirAdatai[4]) < 11) || int.Parse(aktHirAdatai[4]) == 33)
                    {
                        // Both pictures are 46 wide, so the second one, only 2 units right of the
                        // first, covers almost all of it.
                        goHirKozepsFoKepek[1].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect((mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 245f) + pluszSzellessegCsuszi / 2, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 40f) + pluszMagassagCsuszi / 2, 46f, 21f), mainMenuScript.Anchor.middle);
                        goHirKozepsFoKepek[1].GetComponent<UnityEngine.GUITexture>().texture = NewBehaviourScript.vW.prinotorBuszKisKepVisszaadasTexturekent(133);
                    }
                    if ((int.Parse(aktHirAdatai[4]) > 10 && int.Parse(aktHirAdatai[4]) < 21) || int.Parse(aktHirAdatai[4]) == 34)
                    {
                        goHirKozepsFoKepek[1].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect((mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 245f) + pluszSzellessegCsuszi / 2, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 40f) + pluszMagassagCsuszi / 2, 46f, 21f), mainMenuScript.Anchor.middle);
                        goHirKozepsFoKepek[1].GetComponent<UnityEngine.GUITexture>().texture = NewBehaviourScript.vW.prinotorBuszKisKepVisszaadasTexturekent(134);
                    }
                    if ((int.Parse(aktHirAdatai[4]) > 20 && int.Parse(aktHirAdatai[4]) < 31) || int.Parse(aktHirAdatai[4]) == 35)
                    {
                        goHirKozepsFoKepek[1].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect((mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 245f) + pluszSzellessegCsuszi / 2, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 40f) + pluszMagassagCsuszi / 2, 46f, 21f), mainMenuScript.Anchor.middle);
                        goHirKozepsFoKepek[1].GetComponent<UnityEngine.GUITexture>().texture = NewBehaviourScript.vW.prinotorBuszKisKepVisszaadasTexturekent(135);
                        // This is the only bus sub-branch with an explicit return. The other bus
                        // paths fall through to the end of the method with the same result.
                        return;
                    }
                }
            }
            else if (int.Parse(aktHirAdatai[5]) == 3)
            {
                // Ships read the same columns as buses from hajoTipusTulajdonsagai, including
                // column 7 for the unit name.
                goHirSzoveg[6].GetComponent<UnityEngine.GUIText>().text = VelroVex.Hajo.hajoTipusTulajdonsagai[int.Parse(aktHirAdatai[4])][2] + " %";
                goHirSzoveg[7].GetComponent<UnityEngine.GUIText>().text = visszaadMegfeleloKmhVagyMph(VelroVex.Hajo.hajoTipusTulajdonsagai[int.Parse(aktHirAdatai[4])][0]);
                goHirSzoveg[8].GetComponent<UnityEngine.GUIText>().text = VelroVex.Hajo.hajoTipusTulajdonsagai[int.Parse(aktHirAdatai[4])][1] + " " + languageJajNeMa.termekekhezMertekegyseg[nyelv][VelroVex.Hajo.hajoTipusTulajdonsagai[int.Parse(aktHirAdatai[4])][7]];
                goHirSzoveg[9].GetComponent<UnityEngine.GUIText>().text = NewBehaviourScript.moneyStr(VelroVex.Hajo.hajoTipusTulajdonsagai[int.Parse(aktHirAdatai[4])][3], false);
                goHirSzoveg[1].GetComponent<UnityEngine.GUIText>().text = languageJajNeMa.strHirekUjjarmu[nyelv][1] + " " + VelroVex.Hajo.Types[int.Parse(aktHirAdatai[4])];
                // Ships and planes use a wider 62x21 picture at x+235, 5 units lower than the
                // train/bus picture.
                goHirKozepsFoKepek[0].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(((mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 235f) + pluszSzellessegCsuszi / 2) - 0f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 35f) + pluszMagassagCsuszi / 2, 62f, 21f), mainMenuScript.Anchor.middle);
                goHirKozepsFoKepek[0].GetComponent<UnityEngine.GUITexture>().texture = NewBehaviourScript.vW.prinotorHajoKisKepVisszaadasTexturekent(int.Parse(aktHirAdatai[4]));
                return;
            }
            else if (int.Parse(aktHirAdatai[5]) == 4 || int.Parse(aktHirAdatai[5]) == 5)
            {
                // Classes 4 and 5 share the plane table, just as 1 and 2 share the bus table.
                goHirSzoveg[6].GetComponent<UnityEngine.GUIText>().text = VelroVex.AirPlane.repuloTipusTulajdonsagai[int.Parse(aktHirAdatai[4])][2] + " %";
                goHirSzoveg[7].GetComponent<UnityEngine.GUIText>().text = visszaadMegfeleloKmhVagyMph(VelroVex.AirPlane.repuloTipusTulajdonsagai[int.Parse(aktHirAdatai[4])][0]);
                // The plane capacity always uses unit index 0 rather than a column from the plane
                // table.
                goHirSzoveg[8].GetComponent<UnityEngine.GUIText>().text = VelroVex.AirPlane.repuloTipusTulajdonsagai[int.Parse(aktHirAdatai[4])][1] + " " + languageJajNeMa.termekekhezMertekegyseg[nyelv][0];
                goHirSzoveg[9].GetComponent<UnityEngine.GUIText>().text = NewBehaviourScript.moneyStr(VelroVex.AirPlane.repuloTipusTulajdonsagai[int.Parse(aktHirAdatai[4])][3], false);
                goHirSzoveg[1].GetComponent<UnityEngine.GUIText>().text = languageJajNeMa.strHirekUjjarmu[nyelv][1] + " " + VelroVex.AirPlane.Types[int.Parse(aktHirAdatai[4])];
                // Planes reuse the ship picture's 62x21 size and position and differ only in the
                // picture method called.
                goHirKozepsFoKepek[0].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(((mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 235f) + pluszSzellessegCsuszi / 2) - 0f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 35f) + pluszMagassagCsuszi / 2, 62f, 21f), mainMenuScript.Anchor.middle);
                goHirKozepsFoKepek[0].GetComponent<UnityEngine.GUITexture>().texture = NewBehaviourScript.vW.prinotorRepuloKisKepVisszaadasTexturekent(int.Parse(aktHirAdatai[4]));
                return;
            }
        }
        else if (aktHirTipusa == 3)
        {
            // Type 3 uses strip texture 1, while types 1, 2, 6 and 7 use texture 0.
            goHirKekPirosCsik.GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 1f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 140f) + pluszMagassagCsuszi, mainMenuScript.transformBACK2015Width(csusziSzel) - 2f, 65f), mainMenuScript.Anchor.middle);
            // Type 3 moves its picture, divider and text row by half of pluszMagassagCsuszi, while
            // the strip, icon and title move by all of it.
            goHirKekPirosCsik.GetComponent<UnityEngine.GUITexture>().texture = texKekPirosCsik[1];
            goHirSzem[0].GetComponent<UnityEngine.GUITexture>().texture = texHirUgro[0];
            goHirSzem[0].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 1f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 141f) + pluszMagassagCsuszi, 40f, 36f), mainMenuScript.Anchor.middle);
            goHirSzoveg[0].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + mainMenuScript.transformBACK2015Width(csusziSzel) / 2f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 155f) + pluszMagassagCsuszi), mainMenuScript.Anchor.middle);
            // The title, the name prefix and the fallback text all come from strHirekBalesetek for
            // nyelv.
            goHirSzoveg[0].GetComponent<UnityEngine.GUIText>().text = languageJajNeMa.strHirekBalesetek[nyelv][0];
            // The 141x75 picture starts 70 left of the midpoint, so it is centred on the card to
            // within half a unit. Types 5 and 6 use the same size and x.
            goHirKozepsFoKepek[0].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect((mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + mainMenuScript.transformBACK2015Width(csusziSzel) / 2f) - 70f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 62f) + pluszMagassagCsuszi / 2, 141f, 75f), mainMenuScript.Anchor.middle);
            // This type shows picture 1 of texFoKepecskek in the centre slot. Type 5 uses picture
            // 0 and type 6 picture 4 in the same place.
            goHirKozepsFoKepek[0].GetComponent<UnityEngine.GUITexture>().texture = texFoKepecskek[1];
            goHirVonalak[0].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 1f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 60f) + pluszMagassagCsuszi / 2, mainMenuScript.transformBACK2015Width(csusziSzel) - 2f, 1f), mainMenuScript.Anchor.middle);
            goHirSzoveg[1].GetComponent<UnityEngine.GUIText>().material.color = UnityEngine.Color.black;
            // The single text row at y+32 sits between the divider at y+60 and the bottom bar,
            // both shifted by the same half of the extra height.
            goHirSzoveg[1].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 10f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 32f) + pluszMagassagCsuszi / 2), mainMenuScript.Anchor.middle);
            // If the record has more than 8 fields, field 8 is shown as the vehicle name directly.
            // Otherwise field 4 indexes NewBehaviourScript.vonatok and the name comes from the
            // first element of that train. If that slot is empty, only the prefix text is shown.
            if (aktHirAdatai.Length > 8)
            {
                // Field 8 is appended after a space exactly as stored, with no parsing. Field 4 is
                // not read at all on this path.
                goHirSzoveg[1].GetComponent<UnityEngine.GUIText>().text = languageJajNeMa.strHirekBalesetek[nyelv][1] + " " + aktHirAdatai[8];
                return;
            }
            // Without field 8, field 4 must parse and be a valid index into vonatok. Only a null
            // slot falls back to the prefix alone.
            if (NewBehaviourScript.vonatok[int.Parse(aktHirAdatai[4])] != null)
            {
                // When the name comes from this lookup, it reflects whatever train currently
                // occupies the slot.
                goHirSzoveg[1].GetComponent<UnityEngine.GUIText>().text = languageJajNeMa.strHirekBalesetek[nyelv][1] + " " + VelroVex.vonat.Types[NewBehaviourScript.vonatok[int.Parse(aktHirAdatai[4])].szerelvenyElemekTipusai[0]];
                return;
            }
            // In this fallback the prefix is shown with no trailing space.
            goHirSzoveg[1].GetComponent<UnityEngine.GUIText>().text = languageJajNeMa.strHirekBalesetek[nyelv][1];
            return;
        }
        else if (aktHirTipusa != 4)
        {
            // Type 4 never enters this block, so a type-4 card shows only the bottom bar, body and
            // arrows placed above, with every text slot still parked off screen. Any type not
            // handled below, such as 0 or 10, passes every check without placing anything and ends
            // the same way.
            if (aktHirTipusa == 5)
            {
                goHirKekPirosCsik.GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 1f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 140f) + pluszMagassagCsuszi, mainMenuScript.transformBACK2015Width(csusziSzel) - 2f, 65f), mainMenuScript.Anchor.middle);
                // Types 5, 8, 9, 100 and 101 share strip texture 1 with type 3.
                goHirKekPirosCsik.GetComponent<UnityEngine.GUITexture>().texture = texKekPirosCsik[1];
                goHirSzem[0].GetComponent<UnityEngine.GUITexture>().texture = texHirUgro[0];
                goHirSzem[0].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 1f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 141f) + pluszMagassagCsuszi, 40f, 36f), mainMenuScript.Anchor.middle);
                goHirSzoveg[0].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + mainMenuScript.transformBACK2015Width(csusziSzel) / 2f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 155f) + pluszMagassagCsuszi), mainMenuScript.Anchor.middle);
                // Type 5 draws its title and name prefix from strHirekGyarbezarasa.
                goHirSzoveg[0].GetComponent<UnityEngine.GUIText>().text = languageJajNeMa.strHirekGyarbezarasa[nyelv][0];
                // Type 5 places its picture, divider and text row with no pluszMagassagCsuszi, so
                // extra card height only moves the strip, icon and title.
                goHirKozepsFoKepek[0].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect((mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + mainMenuScript.transformBACK2015Width(csusziSzel) / 2f) - 70f, (mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 62f, 141f, 75f), mainMenuScript.Anchor.middle);
                goHirKozepsFoKepek[0].GetComponent<UnityEngine.GUITexture>().texture = texFoKepecskek[0];
                goHirVonalak[0].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 1f, (mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 60f, mainMenuScript.transformBACK2015Width(csusziSzel) - 2f, 1f), mainMenuScript.Anchor.middle);
                goHirSzoveg[1].GetComponent<UnityEngine.GUIText>().material.color = UnityEngine.Color.black;
                goHirSzoveg[1].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 10f, (mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 32f), mainMenuScript.Anchor.middle);
                // Type 5: field 4 indexes gyarakTombje for the name of the factory that closed.
                goHirSzoveg[1].GetComponent<UnityEngine.GUIText>().text = languageJajNeMa.strHirekGyarbezarasa[nyelv][1] + " " + NewBehaviourScript.gyarakTombje[int.Parse(aktHirAdatai[4])].fname;
                return;
            }
            if (aktHirTipusa == 6)
            {
                goHirKekPirosCsik.GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 1f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 140f) + pluszMagassagCsuszi, mainMenuScript.transformBACK2015Width(csusziSzel) - 2f, 65f), mainMenuScript.Anchor.middle);
                goHirKekPirosCsik.GetComponent<UnityEngine.GUITexture>().texture = texKekPirosCsik[0];
                goHirSzoveg[0].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + mainMenuScript.transformBACK2015Width(csusziSzel) / 2f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 155f) + pluszMagassagCsuszi), mainMenuScript.Anchor.middle);
                // Type 6 draws all three of its texts from strHirekUjvallalat, columns 0 to 2.
                goHirSzoveg[0].GetComponent<UnityEngine.GUIText>().text = languageJajNeMa.strHirekUjvallalat[nyelv][0];
                goHirKozepsFoKepek[0].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect((mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + mainMenuScript.transformBACK2015Width(csusziSzel) / 2f) - 70f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 62f) + pluszMagassagCsuszi / 2, 141f, 75f), mainMenuScript.Anchor.middle);
                goHirKozepsFoKepek[0].GetComponent<UnityEngine.GUITexture>().texture = texFoKepecskek[4];
                // Two pictures flank the central one, at 65 units to its left and 150 units right
                // of its left edge. Both are tinted with the colour chosen by field 5.
                goHirKozepsFoKepek[2].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(((mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + mainMenuScript.transformBACK2015Width(csusziSzel) / 2f) - 70f) - 65f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 76f) + pluszMagassagCsuszi / 2, 57f, 35f), mainMenuScript.Anchor.middle);
                goHirKozepsFoKepek[2].GetComponent<UnityEngine.GUITexture>().texture = texFoKepecskek[5];
                // GUITexture.color is assigned on every type-6 call, so these two slots do not
                // keep a grey set by type 100. Field 5 must be a valid index into szin.szinek.
                goHirKozepsFoKepek[2].GetComponent<UnityEngine.GUITexture>().color = VelroVex.szin.szinek[int.Parse(aktHirAdatai[5])];
                goHirKozepsFoKepek[3].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(((mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + mainMenuScript.transformBACK2015Width(csusziSzel) / 2f) - 70f) + 150f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 76f) + pluszMagassagCsuszi / 2, 57f, 35f), mainMenuScript.Anchor.middle);
                goHirKozepsFoKepek[3].GetComponent<UnityEngine.GUITexture>().texture = texFoKepecskek[6];
                goHirKozepsFoKepek[3].GetComponent<UnityEngine.GUITexture>().color = VelroVex.szin.szinek[int.Parse(aktHirAdatai[5])];
                // The divider at y+60 and both text rows at y+42 and y+22 ignore
                // pluszMagassagCsuszi, while the three pictures move up by half of it.
                goHirVonalak[0].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 1f, (mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 60f, mainMenuScript.transformBACK2015Width(csusziSzel) - 2f, 1f), mainMenuScript.Anchor.middle);
                goHirSzoveg[1].GetComponent<UnityEngine.GUIText>().material.color = UnityEngine.Color.black;
                goHirSzoveg[1].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 10f, (mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 42f), mainMenuScript.Anchor.middle);
                // Field 6 is shown as given, without a lookup. Field 5 supplies both the tint
                // above and the colour name on the next line, so it must be a valid index into
                // szinek and szinNevek.
                goHirSzoveg[1].GetComponent<UnityEngine.GUIText>().text = languageJajNeMa.strHirekUjvallalat[nyelv][1] + " " + aktHirAdatai[6];
                goHirSzoveg[2].GetComponent<UnityEngine.GUIText>().material.color = UnityEngine.Color.black;
                goHirSzoveg[2].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 10f, (mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 22f), mainMenuScript.Anchor.middle);
                // Field 5 is parsed again here, so the same number that picked the tint also picks
                // the colour name for nyelv.
                goHirSzoveg[2].GetComponent<UnityEngine.GUIText>().text = languageJajNeMa.strHirekUjvallalat[nyelv][2] + " " + languageJajNeMa.szinNevek[nyelv][int.Parse(aktHirAdatai[5])];
                return;
            }
            if (aktHirTipusa == 7)
            {
                goHirKekPirosCsik.GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 1f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 140f) + pluszMagassagCsuszi, mainMenuScript.transformBACK2015Width(csusziSzel) - 2f, 65f), mainMenuScript.Anchor.middle);
                goHirKekPirosCsik.GetComponent<UnityEngine.GUITexture>().texture = texKekPirosCsik[0];
                // The icon sits at x+0, y+140, one unit left and one down from the x+1, y+141 used
                // by the other types, so it starts exactly at the strip's corner.
                goHirSzem[0].GetComponent<UnityEngine.GUITexture>().texture = texHirUgro[1];
                goHirSzem[0].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 0f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 140f) + pluszMagassagCsuszi, 40f, 36f), mainMenuScript.Anchor.middle);
                goHirSzoveg[0].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + mainMenuScript.transformBACK2015Width(csusziSzel) / 2f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 155f) + pluszMagassagCsuszi), mainMenuScript.Anchor.middle);
                // Type 7: field 1 is put in front of the title text. Fields 4-7 are four money
                // amounts shown on the rows at 115, 95, 75 and 55, and field 8 is the total shown
                // centred at the bottom.
                goHirSzoveg[0].GetComponent<UnityEngine.GUIText>().text = aktHirAdatai[1] + languageJajNeMa.strHirekEvvegiadatok[nyelv][0];
                // The picture's left edge is 30 right of the card midpoint (-70 + 100), so it
                // fills the right part of the body. It moves up by half of pluszMagassagCsuszi
                // like the rows.
                goHirKozepsFoKepek[0].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect((mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + mainMenuScript.transformBACK2015Width(csusziSzel) / 2f) - 70f + 100f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 45f) + pluszMagassagCsuszi / 2, 141f, 75f), mainMenuScript.Anchor.middle);
                // A total of zero or more picks picture 2 and a green figure, and a negative total
                // picks picture 3 and a red one, so a total of exactly 0 shows as a gain.
                if (int.Parse(aktHirAdatai[8]) >= 0)
                {
                    goHirKozepsFoKepek[0].GetComponent<UnityEngine.GUITexture>().texture = texFoKepecskek[2];
                    goHirSzoveg[10].GetComponent<UnityEngine.GUIText>().material.color = new UnityEngine.Color(0.101960786f, 0.60784316f, 0f);
                }
                else
                {
                    goHirKozepsFoKepek[0].GetComponent<UnityEngine.GUITexture>().texture = texFoKepecskek[3];
                    goHirSzoveg[10].GetComponent<UnityEngine.GUIText>().material.color = new UnityEngine.Color(0.8980392f, 0f, 0f);
                }
                // Slot 10 is switched to centred here. The clearing loop on the next call sets it
                // back to left aligned.
                goHirSzoveg[10].GetComponent<UnityEngine.GUIText>().alignment = UnityEngine.TextAlignment.Center;
                goHirSzoveg[10].GetComponent<UnityEngine.GUIText>().anchor = UnityEngine.TextAnchor.MiddleCenter;
                // The total is centred at x+157 plus half of pluszSzellessegCsuszi and 14 above
                // the card base, under the divider at y+30. No other element in this type uses
                // pluszSzellessegCsuszi.
                goHirSzoveg[10].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 157f + pluszSzellessegCsuszi / 2, (mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 14f), mainMenuScript.Anchor.middle);
                // Field 8 is parsed a second time for the text. A value with a decimal point or
                // outside the int range would already have thrown at the sign test above.
                goHirSzoveg[10].GetComponent<UnityEngine.GUIText>().text = NewBehaviourScript.moneyStr(int.Parse(aktHirAdatai[8]), false);
                // This divider at y+30 separates the total from the four rows. It ignores
                // pluszMagassagCsuszi, while the vertical divider grows by it.
                goHirVonalak[0].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 1f, (mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 30f, mainMenuScript.transformBACK2015Width(csusziSzel) - 2f, 1f), mainMenuScript.Anchor.middle);
                // Vertical divider at x+200, from the line at 30 up through the body (110 +
                // pluszMagassagCsuszi tall). It sits left of the x+130 value column's right side
                // and right of the labels.
                goHirVonalak[1].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 200f, (mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 30f, 1f, 110 + pluszMagassagCsuszi), mainMenuScript.Anchor.middle);
                // The vertical divider's top is at y+30 plus 110 plus pluszMagassagCsuszi, which
                // is y+140 plus the extra height, the exact base of the header strip. The label
                // rows below run 20 apart from y+115 down to y+55.
                goHirSzoveg[2].GetComponent<UnityEngine.GUIText>().material.color = new UnityEngine.Color(0.14117648f, 0.49411765f, 0.8392157f);
                goHirSzoveg[2].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 10f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 115f) + pluszMagassagCsuszi / 2), mainMenuScript.Anchor.middle);
                goHirSzoveg[2].GetComponent<UnityEngine.GUIText>().text = languageJajNeMa.strHirekEvvegiadatok[nyelv][1];
                goHirSzoveg[3].GetComponent<UnityEngine.GUIText>().material.color = new UnityEngine.Color(0.14117648f, 0.49411765f, 0.8392157f);
                goHirSzoveg[3].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 10f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 95f) + pluszMagassagCsuszi / 2), mainMenuScript.Anchor.middle);
                goHirSzoveg[3].GetComponent<UnityEngine.GUIText>().text = languageJajNeMa.strHirekEvvegiadatok[nyelv][2];
                goHirSzoveg[4].GetComponent<UnityEngine.GUIText>().material.color = new UnityEngine.Color(0.14117648f, 0.49411765f, 0.8392157f);
                goHirSzoveg[4].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 10f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 75f) + pluszMagassagCsuszi / 2), mainMenuScript.Anchor.middle);
                goHirSzoveg[4].GetComponent<UnityEngine.GUIText>().text = languageJajNeMa.strHirekEvvegiadatok[nyelv][3];
                goHirSzoveg[5].GetComponent<UnityEngine.GUIText>().material.color = new UnityEngine.Color(0.14117648f, 0.49411765f, 0.8392157f);
                goHirSzoveg[5].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 10f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 55f) + pluszMagassagCsuszi / 2), mainMenuScript.Anchor.middle);
                goHirSzoveg[5].GetComponent<UnityEngine.GUIText>().text = languageJajNeMa.strHirekEvvegiadatok[nyelv][4];
                goHirSzoveg[6].GetComponent<UnityEngine.GUIText>().alignment = UnityEngine.TextAlignment.Left;
                goHirSzoveg[6].GetComponent<UnityEngine.GUIText>().anchor = UnityEngine.TextAnchor.MiddleLeft;
                goHirSzoveg[6].GetComponent<UnityEngine.GUIText>().material.color = new UnityEngine.Color(0.14117648f, 0.49411765f, 0.8392157f);
                goHirSzoveg[6].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 130f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 115f) + pluszMagassagCsuszi / 2), mainMenuScript.Anchor.middle);
                // Fields 4 to 7 go through int.Parse and moneyStr one per row, top to bottom,
                // beside labels 1 to 4 of strHirekEvvegiadatok. Any of them that is not an integer
                // throws.
                goHirSzoveg[6].GetComponent<UnityEngine.GUIText>().text = NewBehaviourScript.moneyStr(int.Parse(aktHirAdatai[4]), false);
                goHirSzoveg[7].GetComponent<UnityEngine.GUIText>().material.color = new UnityEngine.Color(0.14117648f, 0.49411765f, 0.8392157f);
                goHirSzoveg[7].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 130f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 95f) + pluszMagassagCsuszi / 2), mainMenuScript.Anchor.middle);
                goHirSzoveg[7].GetComponent<UnityEngine.GUIText>().text = NewBehaviourScript.moneyStr(int.Parse(aktHirAdatai[5]), false);
                goHirSzoveg[8].GetComponent<UnityEngine.GUIText>().material.color = new UnityEngine.Color(0.14117648f, 0.49411765f, 0.8392157f);
                goHirSzoveg[8].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 130f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 75f) + pluszMagassagCsuszi / 2), mainMenuScript.Anchor.middle);
                goHirSzoveg[8].GetComponent<UnityEngine.GUIText>().text = NewBehaviourScript.moneyStr(int.Parse(aktHirAdatai[6]), false);
                goHirSzoveg[9].GetComponent<UnityEngine.GUIText>().material.color = new UnityEngine.Color(0.14117648f, 0.49411765f, 0.8392157f);
                goHirSzoveg[9].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 130f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 55f) + pluszMagassagCsuszi / 2), mainMenuScript.Anchor.middle);
                goHirSzoveg[9].GetComponent<UnityEngine.GUIText>().text = NewBehaviourScript.moneyStr(int.Parse(aktHirAdatai[7]), false);
                return;
            }
            else
            {
                if (aktHirTipusa == 8)
                {
                    // Type 8: field 4 is a slot index into the vehicle array chosen by field 5 (1
                    // train, 2 bus, 3 ship, 4 plane). Field 6 is the vehicle's egyediAzonosito,
                    // and field 7 is the name text shown.
                    goHirKekPirosCsik.GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 1f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 140f) + pluszMagassagCsuszi, mainMenuScript.transformBACK2015Width(csusziSzel) - 2f, 65f), mainMenuScript.Anchor.middle);
                    goHirKekPirosCsik.GetComponent<UnityEngine.GUITexture>().texture = texKekPirosCsik[1];
                    goHirSzoveg[0].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + mainMenuScript.transformBACK2015Width(csusziSzel) / 2f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 155f) + pluszMagassagCsuszi), mainMenuScript.Anchor.middle);
                    // Type 8 draws its title and name prefix from strHirekNemtudeljutniallomasra.
                    // No icon is placed unless the vehicle check below succeeds.
                    goHirSzoveg[0].GetComponent<UnityEngine.GUIText>().text = languageJajNeMa.strHirekNemtudeljutniallomasra[nyelv][0];
                    // This type places its picture and line without pluszMagassagCsuszi, while
                    // type 9 shifts them by half of it.
                    goHirKozepsFoKepek[0].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect((mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + mainMenuScript.transformBACK2015Width(csusziSzel) / 2f) - 28f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 78f) - 0f, 57f, 51f), mainMenuScript.Anchor.middle);
                    goHirKozepsFoKepek[0].GetComponent<UnityEngine.GUITexture>().texture = texFoKepecskek[9];
                    goHirVonalak[0].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 1f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 60f) - 0f, mainMenuScript.transformBACK2015Width(csusziSzel) - 2f, 1f), mainMenuScript.Anchor.middle);
                    goHirSzoveg[1].GetComponent<UnityEngine.GUIText>().material.color = UnityEngine.Color.black;
                    // The name row at y+32 also stays fixed, matching the unshifted picture and
                    // divider.
                    goHirSzoveg[1].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 10f, (mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 32f), mainMenuScript.Anchor.middle);
                    // In this type, field 7 is shown as stored and is never replaced, even when
                    // the vehicle is still present.
                    goHirSzoveg[1].GetComponent<UnityEngine.GUIText>().text = languageJajNeMa.strHirekNemtudeljutniallomasra[nyelv][1] + " " + aktHirAdatai[7];
                    // The jump icon appears only if the slot is still occupied and holds the same
                    // egyediAzonosito. If the slot has been emptied or reused by another vehicle,
                    // the headline shows no icon.
                    if (int.Parse(aktHirAdatai[5]) == 1)
                    {
                        // The && stops at a null slot before egyediAzonosito is read. A field 5
                        // value outside 1 to 4 matches no branch, so the card has no icon.
                        if (NewBehaviourScript.vonatok[int.Parse(aktHirAdatai[4])] != null && NewBehaviourScript.vonatok[int.Parse(aktHirAdatai[4])].egyediAzonosito == int.Parse(aktHirAdatai[6]))
                        {
                            goHirSzem[0].GetComponent<UnityEngine.GUITexture>().texture = texHirUgro[0];
                            // Here the icon's y does not include pluszMagassagCsuszi, while the
                            // strip's does. Type 9 adds it to both.
                            goHirSzem[0].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 1f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 141f) - 0f, 40f, 36f), mainMenuScript.Anchor.middle);
                            return;
                        }
                    }
                    else if (int.Parse(aktHirAdatai[5]) == 2)
                    {
                        // Buses, ships and planes repeat the train check against buszokTombje,
                        // hajokTombje and repcsikTombje, each indexed by field 4.
                        if (NewBehaviourScript.buszokTombje[int.Parse(aktHirAdatai[4])] != null && NewBehaviourScript.buszokTombje[int.Parse(aktHirAdatai[4])].egyediAzonosito == int.Parse(aktHirAdatai[6]))
                        {
                            goHirSzem[0].GetComponent<UnityEngine.GUITexture>().texture = texHirUgro[0];
                            goHirSzem[0].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 1f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 141f) - 0f, 40f, 36f), mainMenuScript.Anchor.middle);
                            return;
                        }
                    }
                    else if (int.Parse(aktHirAdatai[5]) == 3)
                    {
                        if (NewBehaviourScript.hajokTombje[int.Parse(aktHirAdatai[4])] != null && NewBehaviourScript.hajokTombje[int.Parse(aktHirAdatai[4])].egyediAzonosito == int.Parse(aktHirAdatai[6]))
                        {
                            goHirSzem[0].GetComponent<UnityEngine.GUITexture>().texture = texHirUgro[0];
                            goHirSzem[0].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 1f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 141f) - 0f, 40f, 36f), mainMenuScript.Anchor.middle);
                            return;
                        }
                    }
                    else if (int.Parse(aktHirAdatai[5]) == 4)
                    {
                        if (NewBehaviourScript.repcsikTombje[int.Parse(aktHirAdatai[4])] != null && NewBehaviourScript.repcsikTombje[int.Parse(aktHirAdatai[4])].egyediAzonosito == int.Parse(aktHirAdatai[6]))
                        {
                            goHirSzem[0].GetComponent<UnityEngine.GUITexture>().texture = texHirUgro[0];
                            goHirSzem[0].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 1f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 141f) - 0f, 40f, 36f), mainMenuScript.Anchor.middle);
                            return;
                        }
                    }
                }
                else if (aktHirTipusa == 9)
                {
                    // Type 9 has the same fields as type 8. The name line is first written with
                    // field 7, then replaced by the current model name when the slot still holds
                    // the same vehicle.
                    goHirKekPirosCsik.GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 1f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 140f) + pluszMagassagCsuszi, mainMenuScript.transformBACK2015Width(csusziSzel) - 2f, 65f), mainMenuScript.Anchor.middle);
                    goHirKekPirosCsik.GetComponent<UnityEngine.GUITexture>().texture = texKekPirosCsik[1];
                    goHirSzoveg[0].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + mainMenuScript.transformBACK2015Width(csusziSzel) / 2f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 155f) + pluszMagassagCsuszi), mainMenuScript.Anchor.middle);
                    // Type 9 draws its title and name prefix from
                    // strHirekJarmualacsonymegbihatosagiszint.
                    goHirSzoveg[0].GetComponent<UnityEngine.GUIText>().text = languageJajNeMa.strHirekJarmualacsonymegbihatosagiszint[nyelv][0];
                    // Unlike type 8, the picture, divider and name row move up by half of
                    // pluszMagassagCsuszi.
                    goHirKozepsFoKepek[0].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect((mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + mainMenuScript.transformBACK2015Width(csusziSzel) / 2f) - 28f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 78f) + pluszMagassagCsuszi / 2, 57f, 51f), mainMenuScript.Anchor.middle);
                    goHirKozepsFoKepek[0].GetComponent<UnityEngine.GUITexture>().texture = texFoKepecskek[9];
                    goHirVonalak[0].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 1f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 60f) + pluszMagassagCsuszi / 2, mainMenuScript.transformBACK2015Width(csusziSzel) - 2f, 1f), mainMenuScript.Anchor.middle);
                    goHirSzoveg[1].GetComponent<UnityEngine.GUIText>().material.color = UnityEngine.Color.black;
                    goHirSzoveg[1].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 10f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 32f) + pluszMagassagCsuszi / 2), mainMenuScript.Anchor.middle);
                    goHirSzoveg[1].GetComponent<UnityEngine.GUIText>().text = languageJajNeMa.strHirekJarmualacsonymegbihatosagiszint[nyelv][1] + " " + aktHirAdatai[7];
                    if (int.Parse(aktHirAdatai[5]) == 1)
                    {
                        // vonatok is indexed before the null test, so a field 4 outside the array
                        // throws rather than falling back to field 7.
                        if (NewBehaviourScript.vonatok[int.Parse(aktHirAdatai[4])] != null && NewBehaviourScript.vonatok[int.Parse(aktHirAdatai[4])].egyediAzonosito == int.Parse(aktHirAdatai[6]))
                        {
                            // Trains take the name from their first element's type. Buses, ships
                            // and planes below read the object's own type field instead.
                            goHirSzoveg[1].GetComponent<UnityEngine.GUIText>().text = languageJajNeMa.strHirekJarmualacsonymegbihatosagiszint[nyelv][1] + " " + VelroVex.vonat.Types[NewBehaviourScript.vonatok[int.Parse(aktHirAdatai[4])].szerelvenyElemekTipusai[0]];
                            // The name is refreshed only while the slot holds a matching
                            // egyediAzonosito, which the jump icon also requires.
                            if (NewBehaviourScript.vonatok[int.Parse(aktHirAdatai[4])].egyediAzonosito == int.Parse(aktHirAdatai[6]))
                            {
                                goHirSzem[0].GetComponent<UnityEngine.GUITexture>().texture = texHirUgro[0];
                                // Here the icon's y adds pluszMagassagCsuszi, so it moves with the
                                // strip.
                                goHirSzem[0].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 1f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 141f) + pluszMagassagCsuszi, 40f, 36f), mainMenuScript.Anchor.middle);
                                return;
                            }
                        }
                    }
                    else if (int.Parse(aktHirAdatai[5]) == 2)
                    {
                        if (NewBehaviourScript.buszokTombje[int.Parse(aktHirAdatai[4])] != null && NewBehaviourScript.buszokTombje[int.Parse(aktHirAdatai[4])].egyediAzonosito == int.Parse(aktHirAdatai[6]))
                        {
                            goHirSzoveg[1].GetComponent<UnityEngine.GUIText>().text = languageJajNeMa.strHirekJarmualacsonymegbihatosagiszint[nyelv][1] + " " + VelroVex.Bus.Types[NewBehaviourScript.buszokTombje[int.Parse(aktHirAdatai[4])].type];
                            if (NewBehaviourScript.buszokTombje[int.Parse(aktHirAdatai[4])].egyediAzonosito == int.Parse(aktHirAdatai[6]))
                            {
                                goHirSzem[0].GetComponent<UnityEngine.GUITexture>().texture = texHirUgro[0];
                                goHirSzem[0].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 1f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 141f) + pluszMagassagCsuszi, 40f, 36f), mainMenuScript.Anchor.middle);
                                return;
                            }
                        }
                    }
                    else if (int.Parse(aktHirAdatai[5]) == 3)
                    {
                        if (NewBehaviourScript.hajokTombje[int.Parse(aktHirAdatai[4])] != null && NewBehaviourScript.hajokTombje[int.Parse(aktHirAdatai[4])].egyediAzonosito == int.Parse(aktHirAdatai[6]))
                        {
                            goHirSzoveg[1].GetComponent<UnityEngine.GUIText>().text = languageJajNeMa.strHirekJarmualacsonymegbihatosagiszint[nyelv][1] + " " + VelroVex.Hajo.Types[NewBehaviourScript.hajokTombje[int.Parse(aktHirAdatai[4])].type];
                            if (NewBehaviourScript.hajokTombje[int.Parse(aktHirAdatai[4])].egyediAzonosito == int.Parse(aktHirAdatai[6]))
                            {
                                goHirSzem[0].GetComponent<UnityEngine.GUITexture>().texture = texHirUgro[0];
                                goHirSzem[0].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 1f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 141f) + pluszMagassagCsuszi, 40f, 36f), mainMenuScript.Anchor.middle);
                                return;
                            }
                        }
                    }
                    else if (int.Parse(aktHirAdatai[5]) == 4)
                    {
                        if (NewBehaviourScript.repcsikTombje[int.Parse(aktHirAdatai[4])] != null && NewBehaviourScript.repcsikTombje[int.Parse(aktHirAdatai[4])].egyediAzonosito == int.Parse(aktHirAdatai[6]))
                        {
                            goHirSzoveg[1].GetComponent<UnityEngine.GUIText>().text = languageJajNeMa.strHirekJarmualacsonymegbihatosagiszint[nyelv][1] + " " + VelroVex.AirPlane.Types[NewBehaviourScript.repcsikTombje[int.Parse(aktHirAdatai[4])].type];
                            if (NewBehaviourScript.repcsikTombje[int.Parse(aktHirAdatai[4])].egyediAzonosito == int.Parse(aktHirAdatai[6]))
                            {
                                goHirSzem[0].GetComponent<UnityEngine.GUITexture>().texture = texHirUgro[0];
                                goHirSzem[0].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 1f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 141f) + pluszMagassagCsuszi, 40f, 36f), mainMenuScript.Anchor.middle);
                                return;
                            }
                        }
                    }
                }
                else if (aktHirTipusa == 100)
                {
                    // Type 100 shows three rows taken from fields 6, 7 and 8. pluszMagassagCsuszi
                    // is spread over the rows in thirds. With 30, the text rows sit at 145, 99 and
                    // 53 (120+30-5, 84+20-5, 48+10-5), and the divider lines at 124, 78 and 32.
                    goHirKekPirosCsik.GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 1f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 140f) + pluszMagassagCsuszi, mainMenuScript.transformBACK2015Width(csusziSzel) - 2f, 65f), mainMenuScript.Anchor.middle);
                    goHirKekPirosCsik.GetComponent<UnityEngine.GUITexture>().texture = texKekPirosCsik[1];
                    goHirSzem[0].GetComponent<UnityEngine.GUITexture>().texture = texHirUgro[1];
                    goHirSzem[0].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 1f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 141f) + pluszMagassagCsuszi, 40f, 36f), mainMenuScript.Anchor.middle);
                    goHirSzoveg[0].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + mainMenuScript.transformBACK2015Width(csusziSzel) / 2f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 155f) + pluszMagassagCsuszi), mainMenuScript.Anchor.middle);
                    // Type 100 takes its title and bottom-left label from strHirekUjmissionok.
                    goHirSzoveg[0].GetComponent<UnityEngine.GUIText>().text = languageJajNeMa.strHirekUjmissionok[nyelv][0];
                    goHirSzoveg[1].GetComponent<UnityEngine.GUIText>().material.color = new UnityEngine.Color(0.14117648f, 0.49411765f, 0.8392157f);
                    // With pluszMagassagCsuszi at 0, the rows sit at y+120, y+84 and y+48 and the
                    // dividers at y+104, y+68 and y+32, so rows are 36 apart and each is 16 above
                    // its divider.
                    goHirSzoveg[1].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 10f, (((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 120f) + pluszMagassagCsuszi) - pluszMagassagCsuszi / 3 / 2), mainMenuScript.Anchor.middle);
                    // Fields 6, 7 and 8 are shown exactly as stored, one per row, all left aligned
                    // from x+10.
                    goHirSzoveg[1].GetComponent<UnityEngine.GUIText>().text = aktHirAdatai[6];
                    goHirSzoveg[2].GetComponent<UnityEngine.GUIText>().material.color = new UnityEngine.Color(0.14117648f, 0.49411765f, 0.8392157f);
                    goHirSzoveg[2].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 10f, ((((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 120f) - 36f) + pluszMagassagCsuszi / 3 * 2) - pluszMagassagCsuszi / 3 / 2), mainMenuScript.Anchor.middle);
                    goHirSzoveg[2].GetComponent<UnityEngine.GUIText>().text = aktHirAdatai[7];
                    goHirSzoveg[3].GetComponent<UnityEngine.GUIText>().material.color = new UnityEngine.Color(0.14117648f, 0.49411765f, 0.8392157f);
                    goHirSzoveg[3].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 10f, (((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 120f) - 72f) + pluszMagassagCsuszi / 3 - pluszMagassagCsuszi / 3 / 2), mainMenuScript.Anchor.middle);
                    goHirSzoveg[3].GetComponent<UnityEngine.GUIText>().text = aktHirAdatai[8];
                    goHirVonalak[0].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 1f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 104f) + pluszMagassagCsuszi / 3 * 2, mainMenuScript.transformBACK2015Width(csusziSzel) - 2f, 1f), mainMenuScript.Anchor.middle);
                    goHirVonalak[1].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 1f, (((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 104f) - 36f) + pluszMagassagCsuszi / 3, mainMenuScript.transformBACK2015Width(csusziSzel) - 2f, 1f), mainMenuScript.Anchor.middle);
                    goHirVonalak[2].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 1f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 104f) - 72f, mainMenuScript.transformBACK2015Width(csusziSzel) - 2f, 1f), mainMenuScript.Anchor.middle);
                    // Color.blue is Unity's pure blue, unlike the RGB value the rows use.
                    goHirSzoveg[10].GetComponent<UnityEngine.GUIText>().material.color = UnityEngine.Color.blue;
                    goHirSzoveg[10].GetComponent<UnityEngine.GUIText>().alignment = UnityEngine.TextAlignment.Center;
                    goHirSzoveg[10].GetComponent<UnityEngine.GUIText>().anchor = UnityEngine.TextAnchor.MiddleCenter;
                    // Slot 10 is centred at x+90, 16 above the card base. Field 4 is parsed before
                    // it is appended, so "007" shows as 7 and follows the label with no space.
                    goHirSzoveg[10].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 90f, (mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 16f), mainMenuScript.Anchor.middle);
                    // Field 4 is appended to the bottom-left label, and field 5 is the money
                    // amount shown at x+234.
                    goHirSzoveg[10].GetComponent<UnityEngine.GUIText>().text = languageJajNeMa.strHirekUjmissionok[nyelv][1] + int.Parse(aktHirAdatai[4]);
                    // The 127x20 picture spans x+170 to x+297 and y+6 to y+26. Its centre,
                    // x+233.5, lines up with the centred money text placed at x+234, y+14 below.
                    goHirKozepsFoKepek[0].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 170f, (mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 6f, 127f, 20f), mainMenuScript.Anchor.middle);
                    goHirKozepsFoKepek[0].GetComponent<UnityEngine.GUITexture>().texture = texFoKepecskek[8];
                    // Fields 1, 2 and 3 are per-row flags. A 0 shows the goHirSzem icon (picture
                    // 11) only when that row's index field (9, 12, or the field at parTav) is not
                    // -1. Any other value shows picture 10 in goHirKozepsFoKepek. Rows 2 and 3 are
                    // greyed, but row 1 keeps its current tint.
                    if (int.Parse(aktHirAdatai[1]) == 0)
                    {
                        // Row 1's index is field 9, so a record with field 1 at 0 needs at least
                        // 10 fields. A -1 there leaves the row with neither picture, since
                        // goHirKozepsFoKepek[1] stays at its zero inset too.
                        if (int.Parse(aktHirAdatai[9]) != -1)
                        {
                            // Row icons use goHirSzem slots 1 to 3 and the other row pictures use
                            // goHirKozepsFoKepek slots 1 to 3, one pair per row. A row shows at
                            // most one of the two.
                            goHirSzem[1].GetComponent<UnityEngine.GUITexture>().texture = texFoKepecskek[11];
                            // Row icons are 27x27 at x+280 plus the full pluszSzellessegCsuszi,
                            // each 11 units below its text row.
                            goHirSzem[1].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect((mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 280f) + pluszSzellessegCsuszi, (((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 109f) + pluszMagassagCsuszi) - pluszMagassagCsuszi / 3 / 2, 27f, 27f), mainMenuScript.Anchor.middle);
                        }
                    }
                    else
                    {
                        goHirKozepsFoKepek[1].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect((mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 280f) + pluszSzellessegCsuszi, (((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 109f) + pluszMagassagCsuszi) - pluszMagassagCsuszi / 3 / 2, 27f, 27f), mainMenuScript.Anchor.middle);
                        goHirKozepsFoKepek[1].GetComponent<UnityEngine.GUITexture>().texture = texFoKepecskek[10];
                    }
                    // Each row decides on its own. Example: flags 0, 1, 0 with field 9 and the
                    // parTav field not -1 give picture 11 icons on rows 1 and 3 and a grey picture
                    // 10 on row 2.
                    if (int.Parse(aktHirAdatai[2]) == 0)
                    {
                        // Row 2 reads field 12, so the record needs at least 13 fields when field
                        // 2 is 0.
                        if (int.Parse(aktHirAdatai[12]) != -1)
                        {
                            goHirSzem[2].GetComponent<UnityEngine.GUITexture>().texture = texFoKepecskek[11];
                            goHirSzem[2].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect((mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 280f) + pluszSzellessegCsuszi, ((((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 109f) - 36f) + pluszMagassagCsuszi / 3 * 2) - pluszMagassagCsuszi / 3 / 2, 27f, 27f), mainMenuScript.Anchor.middle);
                        }
                    }
                    else
                    {
                        goHirKozepsFoKepek[2].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect((mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 280f) + pluszSzellessegCsuszi, ((((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 109f) - 36f) + pluszMagassagCsuszi / 3 * 2) - pluszMagassagCsuszi / 3 / 2, 27f, 27f), mainMenuScript.Anchor.middle);
                        goHirKozepsFoKepek[2].GetComponent<UnityEngine.GUITexture>().texture = texFoKepecskek[10];
                        // The grey tint sets the colour on this image slot, and nothing in this
                        // method resets the colour of slots 2 and 3.
                        goHirKozepsFoKepek[2].GetComponent<UnityEngine.GUITexture>().color = new UnityEngine.Color(0.5019608f, 0.5019608f, 0.5019608f);
                    }
                    if (int.Parse(aktHirAdatai[3]) == 0)
                    {
                        // parTav is used as an index into aktHirAdatai, so it must point inside
                        // the record whenever field 3 is 0.
                        if (int.Parse(aktHirAdatai[parTav]) != -1)
                        {
                            goHirSzem[3].GetComponent<UnityEngine.GUITexture>().texture = texFoKepecskek[11];
                            goHirSzem[3].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect((mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 280f) + pluszSzellessegCsuszi, ((((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 109f) - 72f) + pluszMagassagCsuszi / 3) - pluszMagassagCsuszi / 3 / 2, 27f, 27f), mainMenuScript.Anchor.middle);
                        }
                    }
                    else
                    {
                        goHirKozepsFoKepek[3].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect((mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 280f) + pluszSzellessegCsuszi, ((((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 109f) - 72f) + pluszMagassagCsuszi / 3) - pluszMagassagCsuszi / 3 / 2, 27f, 27f), mainMenuScript.Anchor.middle);
                        goHirKozepsFoKepek[3].GetComponent<UnityEngine.GUITexture>().texture = texFoKepecskek[10];
                        goHirKozepsFoKepek[3].GetComponent<UnityEngine.GUITexture>().color = new UnityEngine.Color(0.5019608f, 0.5019608f, 0.5019608f);
                    }
                    // Slot 4 is centred at x+234, the midpoint of the bottom picture, and shows
                    // field 5 as money. The clearing loop sets it back to left aligned on the next
                    // call.
                    goHirSzoveg[4].GetComponent<UnityEngine.GUIText>().alignment = UnityEngine.TextAlignment.Center;
                    goHirSzoveg[4].GetComponent<UnityEngine.GUIText>().anchor = UnityEngine.TextAnchor.MiddleCenter;
                    goHirSzoveg[4].GetComponent<UnityEngine.GUIText>().material.color = new UnityEngine.Color(0.14117648f, 0.49411765f, 0.8392157f);
                    goHirSzoveg[4].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 234f, (mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 14f), mainMenuScript.Anchor.middle);
                    goHirSzoveg[4].GetComponent<UnityEngine.GUIText>().text = NewBehaviourScript.moneyStr(int.Parse(aktHirAdatai[5]), false);
                    return;
                }
                else if (aktHirTipusa == 101)
                {
                    // Type 101: field 4 is the number shown large in white above "lvl". Field 5 is
                    // appended to the bottom line. The white text is drawn over picture 7, which
                    // is 208x102 and centred.
                    goHirKekPirosCsik.GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 1f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 140f) + pluszMagassagCsuszi, mainMenuScript.transformBACK2015Width(csusziSzel) - 2f, 65f), mainMenuScript.Anchor.middle);
                    // Type 101 places the strip, icon and title as type 100 does, but has no rows,
                    // row icons or row dividers.
                    goHirKekPirosCsik.GetComponent<UnityEngine.GUITexture>().texture = texKekPirosCsik[1];
                    goHirSzem[0].GetComponent<UnityEngine.GUITexture>().texture = texHirUgro[1];
                    goHirSzem[0].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 1f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 141f) + pluszMagassagCsuszi, 40f, 36f), mainMenuScript.Anchor.middle);
                    goHirSzoveg[0].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + mainMenuScript.transformBACK2015Width(csusziSzel) / 2f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 155f) + pluszMagassagCsuszi), mainMenuScript.Anchor.middle);
                    goHirSzoveg[0].GetComponent<UnityEngine.GUIText>().text = languageJajNeMa.strHirekMissionteljesitve[nyelv][0];
                    // The 208x102 picture starts 104 left of the midpoint, so it is exactly
                    // centred. It spans y+35 to y+137 plus half of pluszMagassagCsuszi.
                    goHirKozepsFoKepek[0].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect((mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + mainMenuScript.transformBACK2015Width(csusziSzel) / 2f) - 104f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 35f) + pluszMagassagCsuszi / 2, 208f, 102f), mainMenuScript.Anchor.middle);
                    goHirKozepsFoKepek[0].GetComponent<UnityEngine.GUITexture>().texture = texFoKepecskek[7];
                    // Only one divider is drawn, at y+30, separating the bottom text from the
                    // picture.
                    goHirVonalak[0].GetComponent<UnityEngine.GUITexture>().pixelInset = mainMenuScript.transform2015Rect(newRect(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + 1f, (mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 30f, mainMenuScript.transformBACK2015Width(csusziSzel) - 2f, 1f), mainMenuScript.Anchor.middle);
                    goHirSzoveg[10].GetComponent<UnityEngine.GUIText>().material.color = UnityEngine.Color.white;
                    goHirSzoveg[10].GetComponent<UnityEngine.GUIText>().alignment = UnityEngine.TextAlignment.Center;
                    goHirSzoveg[10].GetComponent<UnityEngine.GUIText>().anchor = UnityEngine.TextAnchor.MiddleCenter;
                    // The number at y+110 and "lvl" at y+90, both plus half of
                    // pluszMagassagCsuszi, fall inside the picture's height, 20 units apart.
                    goHirSzoveg[10].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + mainMenuScript.transformBACK2015Width(csusziSzel) / 2f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 110f) + pluszMagassagCsuszi / 2), mainMenuScript.Anchor.middle);
                    // Field 4 is parsed and turned back into text, so "05" shows as 5, and a
                    // non-integer throws.
                    goHirSzoveg[10].GetComponent<UnityEngine.GUIText>().text = "" + int.Parse(aktHirAdatai[4]);
                    goHirSzoveg[1].GetComponent<UnityEngine.GUIText>().material.color = UnityEngine.Color.white;
                    goHirSzoveg[1].GetComponent<UnityEngine.GUIText>().alignment = UnityEngine.TextAlignment.Center;
                    goHirSzoveg[1].GetComponent<UnityEngine.GUIText>().anchor = UnityEngine.TextAnchor.MiddleCenter;
                    goHirSzoveg[1].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + mainMenuScript.transformBACK2015Width(csusziSzel) / 2f, ((mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 90f) + pluszMagassagCsuszi / 2), mainMenuScript.Anchor.middle);
                    // "lvl" is a literal rather than a table entry, so it reads the same in every
                    // language.
                    goHirSzoveg[1].GetComponent<UnityEngine.GUIText>().text = "lvl";
                    // The bottom line is centred on the card midpoint 14 above the base, under the
                    // divider at y+30.
                    goHirSzoveg[9].GetComponent<UnityEngine.GUIText>().material.color = new UnityEngine.Color(0.14117648f, 0.49411765f, 0.8392157f);
                    goHirSzoveg[9].GetComponent<UnityEngine.GUIText>().alignment = UnityEngine.TextAlignment.Center;
                    goHirSzoveg[9].GetComponent<UnityEngine.GUIText>().anchor = UnityEngine.TextAnchor.MiddleCenter;
                    goHirSzoveg[9].GetComponent<UnityEngine.GUIText>().pixelOffset = mainMenuScript.transform2015Vector2(newVector2(mainMenuScript.transformBACK2015X(csusziX, mainMenuScript.Anchor.middle) + mainMenuScript.transformBACK2015Width(csusziSzel) / 2f, (mainMenuScript.transformBACK2015Y(csusziY, mainMenuScript.Anchor.middle) + 0f) + 14f), mainMenuScript.Anchor.middle);
                    // There is no return here, but no code follows, so every branch ends the
                    // method at this point.
                    goHirSzoveg[9].GetComponent<UnityEngine.GUIText>().text = languageJajNeMa.strHirekMissionteljesitve[nyelv][1] + int.Parse(aktHirAdatai[5]);
                }
            }
        }
    }
}
