/*
 * Provides the game's on-screen text as public static string tables on a MonoBehaviour that
 * declares no methods, so other code reads each entry directly by class name and index. Most
 * tables are jagged arrays whose first index picks one of five text sets, rows that differ by
 * language or by use of accents, and whose second index picks an item. Flat string[] tables
 * instead hold one entry per set index, padded out to twelve slots, while strMenu swaps the two
 * axes. Several tables are parallel lists sharing an item index, so an item added to one must sit
 * at the same position in its partners and in every row.
 */
using UnityEngine;
using ICSharpCode.SharpZipLib.Zip;


/// <summary>
/// Inherits MonoBehaviour, yet the body is only static fields, so no component instance is needed
/// to reach the text. The tables are created once when the type is initialised and are shared by
/// every reader. None is readonly, so replacing an array or writing one element at run time changes
/// that text everywhere it is read.
/// </summary>
public class languageJajNeMaUJ : MonoBehaviour
{



	/// <summary>
	/// Five rows of ten tips each, and the five rows hold identical text. A reader picks a row by
	/// set index and then a tip from 0 to 9; for example, strTipString[2][7] is the short line that
	/// begins "Vajon kell meg TIP". Index 10 or a sixth row throws IndexOutOfRangeException. Code
	/// that picks a tip at random should therefore bound its choice by the row's Length, so that
	/// added tips stay reachable.
	/// </summary>
	public static string[][] strTipString = new string[][] { new string[] { "Jatszunk nagyon figyelmesen es korultekintoen, mert a piros salas nyuszik megkergethetnek minket!",
			"Jatszunk nagyon gyorsan, mert kulonben a nagyon okos mesterseges intelligencia legyoz minket, es a gepek fogjak uralni a vilagot.", "Hasznaljuk a gyors billentyuzetet mindenfele gyorsan vegrehajthato muveletre.", "Epitsunk hipp meg hopp egy vasutat es induljunk valahova messzire egy kicsi mozdonnyal.", "Irjunk megegy okos Tippet a jatekhoz, hogy a tobbi jatekos is tanuljon valami nagyon okos dolgot.", "Huhhh, itt egy Tip, meg ott egy Tip, es TipTop lesz a Tipi lista.", "Jatszunk meg sokat, nagyon sokat!!! Es epitsunk kisvasutat, meg kicsi kocsit, meg kishajot, es keressuk meg a kicsi nyuszit.", "Vajon kell meg TIP???? Es melyik a Top Tip?", "Legyen egy hosszu Tip is, hogy sokat tudjunk tanulni es sok erdekesseget megismerjunk es akkor lesz Tip mindig, mindenhol es az joo. De tenyleg! Figyelmesen Olvasd el ezt!!!", "Es ez a mai napi utolso Tippunk, de holnap jovunk megint, es Tippelhetunk ujra." },
		new string[] { "Jatszunk nagyon figyelmesen es korultekintoen, mert a piros salas nyuszik megkergethetnek minket!", "Jatszunk nagyon gyorsan, mert kulonben a nagyon okos mesterseges intelligencia legyoz minket, es a gepek fogjak uralni a vilagot.", "Hasznaljuk a gyors billentyuzetet mindenfele gyorsan vegrehajthato muveletre.", "Epitsunk hipp meg hopp egy vasutat es induljunk valahova messzire egy kicsi mozdonnyal.", "Irjunk megegy okos Tippet a jatekhoz, hogy a tobbi jatekos is tanuljon valami nagyon okos dolgot.", "Huhhh, itt egy Tip, meg ott egy Tip, es TipTop lesz a Tipi lista.", "Jatszunk meg sokat, nagyon sokat!!! Es epitsunk kisvasutat, meg kicsi kocsit, meg kishajot, es keressuk meg a kicsi nyuszit.", "Vajon kell meg TIP???? Es melyik a Top Tip?", "Legyen egy hosszu Tip is, hogy sokat tudjunk tanulni es sok erdekesseget megismerjunk es akkor lesz Tip mindig, mindenhol es az joo. De tenyleg! Figyelmesen Olvasd el ezt!!!", "Es ez a mai napi utolso Tippunk, de holnap jovunk megint, es Tippelhetunk ujra." },
		new string[] { "Jatszunk nagyon figyelmesen es korultekintoen, mert a piros salas nyuszik megkergethetnek minket!", "Jatszunk nagyon gyorsan, mert kulonben a nagyon okos mesterseges intelligencia legyoz minket, es a gepek fogjak uralni a vilagot.", "Hasznaljuk a gyors billentyuzetet mindenfele gyorsan vegrehajthato muveletre.", "Epitsunk hipp meg hopp egy vasutat es induljunk valahova messzire egy kicsi mozdonnyal.", "Irjunk megegy okos Tippet a jatekhoz, hogy a tobbi jatekos is tanuljon valami nagyon okos dolgot.", "Huhhh, itt egy Tip, meg ott egy Tip, es TipTop lesz a Tipi lista.", "Jatszunk meg sokat, nagyon sokat!!! Es epitsunk kisvasutat, meg kicsi kocsit, meg kishajot, es keressuk meg a kicsi nyuszit.", "Vajon kell meg TIP???? Es melyik a Top Tip?", "Legyen egy hosszu Tip is, hogy sokat tudjunk tanulni es sok erdekesseget megismerjunk es akkor lesz Tip mindig, mindenhol es az joo. De tenyleg! Figyelmesen Olvasd el ezt!!!", "Es ez a mai napi utolso Tippunk, de holnap jovunk megint, es Tippelhetunk ujra." },
		new string[] { "Jatszunk nagyon figyelmesen es korultekintoen, mert a piros salas nyuszik megkergethetnek minket!", "Jatszunk nagyon gyorsan, mert kulonben a nagyon okos mesterseges intelligencia legyoz minket, es a gepek fogjak uralni a vilagot.", "Hasznaljuk a gyors billentyuzetet mindenfele gyorsan vegrehajthato muveletre.", "Epitsunk hipp meg hopp egy vasutat es induljunk valahova messzire egy kicsi mozdonnyal.", "Irjunk megegy okos Tippet a jatekhoz, hogy a tobbi jatekos is tanuljon valami nagyon okos dolgot.", "Huhhh, itt egy Tip, meg ott egy Tip, es TipTop lesz a Tipi lista.", "Jatszunk meg sokat, nagyon sokat!!! Es epitsunk kisvasutat, meg kicsi kocsit, meg kishajot, es keressuk meg a kicsi nyuszit.", "Vajon kell meg TIP???? Es melyik a Top Tip?", "Legyen egy hosszu Tip is, hogy sokat tudjunk tanulni es sok erdekesseget megismerjunk es akkor lesz Tip mindig, mindenhol es az joo. De tenyleg! Figyelmesen Olvasd el ezt!!!", "Es ez a mai napi utolso Tippunk, de holnap jovunk megint, es Tippelhetunk ujra." },
		new string[] { "Jatszunk nagyon figyelmesen es korultekintoen, mert a piros salas nyuszik megkergethetnek minket!", "Jatszunk nagyon gyorsan, mert kulonben a nagyon okos mesterseges intelligencia legyoz minket, es a gepek fogjak uralni a vilagot.", "Hasznaljuk a gyors billentyuzetet mindenfele gyorsan vegrehajthato muveletre.", "Epitsunk hipp meg hopp egy vasutat es induljunk valahova messzire egy kicsi mozdonnyal.", "Irjunk megegy okos Tippet a jatekhoz, hogy a tobbi jatekos is tanuljon valami nagyon okos dolgot.", "Huhhh, itt egy Tip, meg ott egy Tip, es TipTop lesz a Tipi lista.", "Jatszunk meg sokat, nagyon sokat!!! Es epitsunk kisvasutat, meg kicsi kocsit, meg kishajot, es keressuk meg a kicsi nyuszit.", "Vajon kell meg TIP???? Es melyik a Top Tip?", "Legyen egy hosszu Tip is, hogy sokat tudjunk tanulni es sok erdekesseget megismerjunk es akkor lesz Tip mindig, mindenhol es az joo. De tenyleg! Figyelmesen Olvasd el ezt!!!", "Es ez a mai napi utolso Tippunk, de holnap jovunk megint, es Tippelhetunk ujra." } };
	/// <summary>
	/// Unit label for each of the eleven products, parallel by index to strProductNames. Index 0
	/// pairs "ember" with "fő", index 5 pairs "árú" with "láda", and indices 6 to 10 all use "t".
	/// All five rows are the same. A product added to strProductNames therefore needs a unit at the
	/// same index in every row here, or a lookup for that product throws.
	/// </summary>
	public static string[][] termekekhezMertekegyseg = new string[][] { new string[] { "fő", "db", "t", "db", "t", "láda", "t", "t", "t", "t", "t" }, new string[] { "fő", "db", "t", "db", "t", "láda", "t", "t", "t", "t", "t" }, new string[] { "fő", "db", "t", "db", "t", "láda", "t", "t", "t", "t", "t" }, new string[] { "fő", "db", "t", "db", "t", "láda", "t", "t", "t", "t", "t" }, new string[] { "fő", "db", "t", "db", "t", "láda", "t", "t", "t", "t", "t" } };
	/// <summary>
	/// Twelve-slot flat table indexed by text set. Slots 0 to 4 hold text and slots 5 to 11 hold
	/// empty strings, so an index up to 11 returns without throwing and 12 or more throws. Slots 2
	/// and 4 repeat one English word and slot 3 a Hungarian word, a filler layout that many of the
	/// flat tables below share.
	/// </summary>
	public static string[] strMainMenuUdvozloKepernyoDone = new string[] { "Rendben", "Rendben", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// Same twelve-slot layout. Only slots 0 and 1 carry this label, and slots 2 to 4 hold the
	/// Back/Vissza/Back filler. A reader using set index 2 therefore gets "Back" instead of the
	/// label.
	/// </summary>
	public static string[] strProjectLeader = new string[] { "Project Leader", "Project Leader", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// Slots 0 and 1 hold the same label. The text for set indices 2 to 4 is the shared filler, so
	/// only sets 0 and 1 show the heading itself.
	/// </summary>
	public static string[] strPrograming = new string[] { "Programing", "Programing", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// Same pattern as the rows above: identical label in slots 0 and 1 and filler in slots 2 to 4.
	/// </summary>
	public static string[] strGraphic = new string[] { "Graphic", "Graphic", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// Same pattern again; a change to this label has to be made in both slot 0 and slot 1 so that
	/// sets 0 and 1 keep matching.
	/// </summary>
	public static string[] strMusic = new string[] { "Music", "Music", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// Slots 0 and 1 end with a colon and no trailing space, so any version value shown after this
	/// label needs its own leading space or separator.
	/// </summary>
	public static string[] strVerzio = new string[] { "Version:", "Version:", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// Only slot 0 carries its own text here. Slot 1 already holds "Vissza", so set index 1 returns
	/// that word from this table rather than a version description.
	/// </summary>
	public static string[] strVerzioSzoveg = new string[] { "infó szöveg", "Vissza", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// Five colour names per row. Row 0 uses plain names, and rows 1 to 4 share a second, more
	/// descriptive list, so the same colour index reads differently in set 0. For example,
	/// szinNevek[0][2] is "zöld" and szinNevek[1][2] is "kadmiumzöld". A colour index used with
	/// this table must stay within 0 to 4 in every row.
	/// </summary>
	public static string[][] szinNevek = new string[][] { new string[] { "kék", "sötétkék", "zöld", "narancssárga", "fehér" }, new string[] { "viharkék", "ultramarinkék", "kadmiumzöld", "parázssárga", "habfehér" }, new string[] { "viharkék", "ultramarinkék", "kadmiumzöld", "parázssárga", "habfehér" }, new string[] { "viharkék", "ultramarinkék", "kadmiumzöld", "parázssárga", "habfehér" }, new string[] { "viharkék", "ultramarinkék", "kadmiumzöld", "parázssárga", "habfehér" } };
	/// <summary>
	/// News strings for a new factory: index 0 is a title, and indices 1, 2 and 3 end in ": " so
	/// that a value can follow directly. Row 0 uses "Elfogad: " at index 3, while rows 1 to 4 use
	/// "Fogad: ", so the label differs between set 0 and the other sets.
	/// </summary>
	public static string[][] strHirekUjgyar = new string[][] { new string[] { "Új gyár", "Új gyár érhető el: ", "Termel: ", "Elfogad: " }, new string[] { "Uj gyar", "Uj gyár érhető el: ", "Termel: ", "Fogad: " }, new string[] { "Uj gyar", "Uj gyár érhető el: ", "Termel: ", "Fogad: " }, new string[] { "Uj gyar", "Uj gyár érhető el: ", "Termel: ", "Fogad: " }, new string[] { "Uj gyar", "Uj gyár érhető el: ", "Termel: ", "Fogad: " } };
	/// <summary>
	/// Six entries per row. Index 0 is a title and index 1 is a lead-in ending in ": ". Indices 2
	/// to 5 are attribute labels for reliability, speed, capacity and price, with no colon or
	/// trailing space, so the formatting code must add any separator before a value. Only row 0's
	/// title carries accents; the other entries match across rows.
	/// </summary>
	public static string[][] strHirekUjjarmu = new string[][] { new string[] { "Új jármű", "Uj jármű érhető el: ", "Megbizhatoság", "Sebesség", "Kapacitás", "Ár" }, new string[] { "Uj jarmu", "Uj jármű érhető el: ", "Megbizhatoság", "Sebesség", "Kapacitás", "Ár" }, new string[] { "Uj jarmu", "Uj jármű érhető el: ", "Megbizhatoság", "Sebesség", "Kapacitás", "Ár" }, new string[] { "Uj jarmu", "Uj jármű érhető el: ", "Megbizhatoság", "Sebesség", "Kapacitás", "Ár" }, new string[] { "Uj jarmu", "Uj jármű érhető el: ", "Megbizhatoság", "Sebesség", "Kapacitás", "Ár" } };
	/// <summary>
	/// Two entries per row, a title and a sentence ending in ": " that a train name can follow. All
	/// five rows are identical, and only index 1 carries the trailing separator.
	/// </summary>
	public static string[][] strHirekBalesetek = new string[][] { new string[] { "Baleset", "Baleset történt a következő vonattal: " }, new string[] { "Baleset", "Baleset történt a következő vonattal: " }, new string[] { "Baleset", "Baleset történt a következő vonattal: " }, new string[] { "Baleset", "Baleset történt a következő vonattal: " }, new string[] { "Baleset", "Baleset történt a következő vonattal: " } };
	/// <summary>
	/// Same two-entry title and lead-in shape as the accident table. The lead-in ends in ": " for
	/// the factory name, and all rows are the same.
	/// </summary>
	public static string[][] strHirekGyarbezarasa = new string[][] { new string[] { "Gyár bezárása", "A következő gyár termelési okokra hivatkozva bezárt: " }, new string[] { "Gyár bezárása", "A következő gyár termelési okokra hivatkozva bezárt: " }, new string[] { "Gyár bezárása", "A következő gyár termelési okokra hivatkozva bezárt: " }, new string[] { "Gyár bezárása", "A következő gyár termelési okokra hivatkozva bezárt: " }, new string[] { "Gyár bezárása", "A következő gyár termelési okokra hivatkozva bezárt: " } };
	/// <summary>
	/// Three entries: a title, a lead-in for the new company's name, and a label for the company
	/// colour. Indices 1 and 2 both end in ": ". Only row 0 accents the first letter of the title.
	/// </summary>
	public static string[][] strHirekUjvallalat = new string[][] { new string[] { "Új vállalat", "Új vállalat alakult: ", "A vállalat színe: " }, new string[] { "Uj vállalat", "Uj vállalat alakult: ", "A vállalat színe: " }, new string[] { "Uj vállalat", "Uj vállalat alakult: ", "A vállalat színe: " }, new string[] { "Uj vállalat", "Uj vállalat alakult: ", "A vállalat színe: " }, new string[] { "Uj vállalat", "Uj vállalat alakult: ", "A vállalat színe: " } };
	/// <summary>
	/// Five labels. Index 0 starts with a space (" Bevétel") unlike the others, so appending it
	/// straight after another value leaves a gap without extra code. Indices 1 to 4 name road,
	/// rail, air and water in that order.
	/// </summary>
	public static string[][] strHirekEvvegiadatok = new string[][] { new string[] { " Bevétel", "Közúti", "Vasúti", "Légi", "Vizi" }, new string[] { " Bevétel", "Közúti", "Vasúti", "Légi", "Vizi" }, new string[] { " Bevétel", "Közúti", "Vasúti", "Légi", "Vizi" }, new string[] { " Bevétel", "Közúti", "Vasúti", "Légi", "Vizi" }, new string[] { " Bevétel", "Közúti", "Vasúti", "Légi", "Vizi" } };
	/// <summary>
	/// A title plus a lead-in ending in ": " for a station name. Compare the three-part
	/// strHibaUzenetXjarmuNemTudELjutniYallomasra tables further down, which split a similar
	/// sentence around both a vehicle name and a station name.
	/// </summary>
	public static string[][] strHirekNemtudeljutniallomasra = new string[][] { new string[] { "Hiba", "A jármű nem tudott eljutni a következő célállomásra: " }, new string[] { "Hiba", "A jármű nem tudott eljutni a következő célállomásra: " }, new string[] { "Hiba", "A jármű nem tudott eljutni a következő célállomásra: " }, new string[] { "Hiba", "A jármű nem tudott eljutni a következő célállomásra: " }, new string[] { "Hiba", "A jármű nem tudott eljutni a következő célállomásra: " } };
	/// <summary>
	/// The same two-entry shape: a warning title, then a lead-in ending in ": " that a vehicle name
	/// can follow. All five rows hold identical text.
	/// </summary>
	public static string[][] strHirekJarmualacsonymegbihatosagiszint = new string[][] { new string[] { "Figyelem", "A következő járműnek alacsony a megbizhatosági szintje: " }, new string[] { "Figyelem", "A következő járműnek alacsony a megbizhatosági szintje: " }, new string[] { "Figyelem", "A következő járműnek alacsony a megbizhatosági szintje: " }, new string[] { "Figyelem", "A következő járműnek alacsony a megbizhatosági szintje: " }, new string[] { "Figyelem", "A következő járműnek alacsony a megbizhatosági szintje: " } };
	/// <summary>
	/// A title and a "Következő szint: " label. The same label text also sits at index 31 of
	/// infoKepernyoEgyebString row 0, so editing one copy leaves the other unchanged.
	/// </summary>
	public static string[][] strHirekUjmissionok = new string[][]{new string[]{"Új feladatok", "Következő szint: "},new string[]{"Uj feladatok", "Következő szint: "},new string[]{"Uj feladatok", "Következő szint: "},new string[]{"Uj feladatok", "Következő szint: "},new string[]{"Uj feladatok", "Következő szint: "}};
	/// <summary>
	/// A title plus a reward label ending in ": ". All five rows are identical, so the set index
	/// does not change the output here.
	/// </summary>
	public static string[][] strHirekMissionteljesitve = new string[][]{new string[]{"Feladat teljesitve", "Jutalom: "},new string[]{"Feladat teljesitve", "Jutalom: "},new string[]{"Feladat teljesitve", "Jutalom: "},new string[]{"Feladat teljesitve", "Jutalom: "},new string[]{"Feladat teljesitve", "Jutalom: "}};

	/// <summary>
	/// Four status and button words per row. Row 0 is Hungarian and rows 1 to 4 are English, so
	/// loading[1][2] is "Done" while loading[0][2] is "Rendben". Index 0 is the loading word, 1 the
	/// saving word, 2 the confirm word and 3 the purchase word.
	/// </summary>
	public static string[][] loading = new string[][] { new string[] { "Betöltés", "Mentés", "Rendben", "Vásárlás" }, new string[] { "Loading", "Saveing", "Done", "Buy" }, new string[] { "Loading", "Saveing", "Done", "Buy" }, new string[] { "Loading", "Saveing", "Done", "Buy" }, new string[] { "Loading", "Saveing", "Done", "Buy" } };
	/// <summary>
	/// Three loan messages per row, and all rows are equal. Index 0 refuses more borrowing, index 1
	/// refuses a repayment for lack of money, and index 2 reports that all debt is repaid.
	/// Reordering the entries changes which outcome each index returns.
	/// </summary>
	public static string[][] hibaListaInfo = new string[][] { new string[] { "Nem vehetsz fel több hitelt", "Többet nem tudsz visszafizetni, mert nincs elég pénzed", "Visszafizetted az összes tartozásodat" }, new string[] { "Nem vehetsz fel több hitelt", "Többet nem tudsz visszafizetni, mert nincs elég pénzed", "Visszafizetted az összes tartozásodat" }, new string[] { "Nem vehetsz fel több hitelt", "Többet nem tudsz visszafizetni, mert nincs elég pénzed", "Visszafizetted az összes tartozásodat" }, new string[] { "Nem vehetsz fel több hitelt", "Többet nem tudsz visszafizetni, mert nincs elég pénzed", "Visszafizetted az összes tartozásodat" }, new string[] { "Nem vehetsz fel több hitelt", "Többet nem tudsz visszafizetni, mert nincs elég pénzed", "Visszafizetted az összes tartozásodat" } };
	/// <summary>
	/// 27 names per row, grouped in blocks by transport mode: road items at 0 to 5, rail at 10 to
	/// 15, water at 21 to 23 and the airport at 26. The entries 6 to 9, 16 to 20 and 24 to 25 are
	/// "." so that each block keeps a fixed offset; for example, buildableThingsName[0][13] is
	/// "sín". Inserting a name instead of replacing a "." would shift every later index.
	/// </summary>
	public static string[][] buildableThingsName = new string[][] { new string[] { "út", "közúti híd", "közúti depó", "buszmegálló", "rakodó", "közúti alagút", ".", ".", ".", ".", "vasúti híd", "vasúti depó", "vasút állomás", "sín", "vasúti alagút", "vasúti jelző", ".", ".", ".", ".", ".", "kikötő", "hajó depó", "bója", ".", ".", "reptér" }, new string[] { "út", "közúti híd", "közúti depó", "buszmegálló", "rakodó", "közúti alagút", ".", ".", ".", ".", "vasúti híd", "vasúti depó", "vasút állomás", "sín", "vasúti alagút", "vasúti jelző", ".", ".", ".", ".", ".", "kikötő", "hajó depó", "bója", ".", ".", "reptér" }, new string[] { "út", "közúti híd", "közúti depó", "buszmegálló", "rakodó", "közúti alagút", ".", ".", ".", ".", "vasúti híd", "vasúti depó", "vasút állomás", "sín", "vasúti alagút", "vasúti jelző", ".", ".", ".", ".", ".", "kikötő", "hajó depó", "bója", ".", ".", "reptér" }, new string[] { "út", "közúti híd", "közúti depó", "buszmegálló", "rakodó", "közúti alagút", ".", ".", ".", ".", "vasúti híd", "vasúti depó", "vasút állomás", "sín", "vasúti alagút", "vasúti jelző", ".", ".", ".", ".", ".", "kikötő", "hajó depó", "bója", ".", ".", "reptér" }, new string[] { "út", "közúti híd", "közúti depó", "buszmegálló", "rakodó", "közúti alagút", ".", ".", ".", ".", "vasúti híd", "vasúti depó", "vasút állomás", "sín", "vasúti alagút", "vasúti jelző", ".", ".", ".", ".", ".", "kikötő", "hajó depó", "bója", ".", ".", "reptér" } };
	/// <summary>
	/// Eleven task templates per row, identical across rows, holding the literal markers xxx and
	/// yyy. Nothing in this class replaces those markers, so whatever displays a template must
	/// substitute them. Indices 0 and 10 carry only xxx. Indices 2 to 5 take a product and 6 to 9 a
	/// vehicle, each group ordered as to a town, to a factory, from a town, from a factory.
	/// </summary>
	public static string[][] missionTexts = new string[][]{new string[]{"Érd el a következő banki egyenleget: xxx.", "Szállítási feladat: xxx yyy", "Szállítsd xxx városBA ezt a terméket: yyy.", "Szállítsd xxx gyárBA ezt a terméket: yyy.", "Szállítsd xxx városBÓL ezt a terméket: yyy.", "Szállítsd xxx gyárBÓL ezt a terméket: yyy.", "Szállítsd xxx városBA ezzel a járművel: yyy.", "Szállítsd xxx gyárBA ezzel a járművel: yyy.", "Szállítsd xxx városBÓL ezzel a járművel: yyy.", "Szállítsd xxx gyárBÓL ezzel a járművel: yyy.", "Epíts egy ilyen épületet: xxx."},new string[]{"Érd el a következő banki egyenleget: xxx.", "Szállítási feladat: xxx yyy", "Szállítsd xxx városBA ezt a terméket: yyy.", "Szállítsd xxx gyárBA ezt a terméket: yyy.", "Szállítsd xxx városBÓL ezt a terméket: yyy.", "Szállítsd xxx gyárBÓL ezt a terméket: yyy.", "Szállítsd xxx városBA ezzel a járművel: yyy.", "Szállítsd xxx gyárBA ezzel a járművel: yyy.", "Szállítsd xxx városBÓL ezzel a járművel: yyy.", "Szállítsd xxx gyárBÓL ezzel a járművel: yyy.", "Epíts egy ilyen épületet: xxx."},new string[]{"Érd el a következő banki egyenleget: xxx.", "Szállítási feladat: xxx yyy", "Szállítsd xxx városBA ezt a terméket: yyy.", "Szállítsd xxx gyárBA ezt a terméket: yyy.", "Szállítsd xxx városBÓL ezt a terméket: yyy.", "Szállítsd xxx gyárBÓL ezt a terméket: yyy.", "Szállítsd xxx városBA ezzel a járművel: yyy.", "Szállítsd xxx gyárBA ezzel a járművel: yyy.", "Szállítsd xxx városBÓL ezzel a járművel: yyy.", "Szállítsd xxx gyárBÓL ezzel a járművel: yyy.", "Epíts egy ilyen épületet: xxx."},new string[]{"Érd el a következő banki egyenleget: xxx.", "Szállítási feladat: xxx yyy", "Szállítsd xxx városBA ezt a terméket: yyy.", "Szállítsd xxx gyárBA ezt a terméket: yyy.", "Szállítsd xxx városBÓL ezt a terméket: yyy.", "Szállítsd xxx gyárBÓL ezt a terméket: yyy.", "Szállítsd xxx városBA ezzel a járművel: yyy.", "Szállítsd xxx gyárBA ezzel a járművel: yyy.", "Szállítsd xxx városBÓL ezzel a járművel: yyy.", "Szállítsd xxx gyárBÓL ezzel a járművel: yyy.", "Epíts egy ilyen épületet: xxx."},new string[]{"Érd el a következő banki egyenleget: xxx.", "Szállítási feladat: xxx yyy", "Szállítsd xxx városBA ezt a terméket: yyy.", "Szállítsd xxx gyárBA ezt a terméket: yyy.", "Szállítsd xxx városBÓL ezt a terméket: yyy.", "Szállítsd xxx gyárBÓL ezt a terméket: yyy.", "Szállítsd xxx városBA ezzel a járművel: yyy.", "Szállítsd xxx gyárBA ezzel a járművel: yyy.", "Szállítsd xxx városBÓL ezzel a járművel: yyy.", "Szállítsd xxx gyárBÓL ezzel a járművel: yyy.", "Epíts egy ilyen épületet: xxx."}};
	/// <summary>
	/// Four finance labels per row. Row 0 orders them company value, bank balance, income,
	/// expenses, while rows 1 to 4 order them income, expenses, company value, bank balance. So
	/// strInfoOld5Names[0][0] and strInfoOld5Names[1][0] name different figures, and a fixed index
	/// selects a different label in set 0.
	/// </summary>
	public static string[][] strInfoOld5Names = new string[][] { new string[] { "Cég értéke", "Banki egyenleg", "Bevételek", "Kiadások" }, new string[] { "Bevételek", "Kiadások", "Cég értéke", "Banki egyenleg" }, new string[] { "Bevételek", "Kiadások", "Cég értéke", "Banki egyenleg" }, new string[] { "Bevételek", "Kiadások", "Cég értéke", "Banki egyenleg" }, new string[] { "Bevételek", "Kiadások", "Cég értéke", "Banki egyenleg" } };
	/// <summary>
	/// Route-search text in twelve slots. Slot 0 uses three ASCII periods, slot 1 opens with a
	/// single ellipsis character, and slots 2 to 4 mix both forms, so the string length differs
	/// between sets. Slots 5 to 11 hold empty strings.
	/// </summary>
	public static string[] utatKeresek = new string[] { "Útvonalkeresés...", "…utat keresek…", "...utat keresek…", "...utat keresek…", "...utat keresek…", "", "", "", "", "", "", "" };
	/// <summary>
	/// Only slot 0 carries the buoy word, written without accents. Slot 1 holds "Back" and slots 2
	/// to 4 the usual filler, so only set 0 shows the name.
	/// </summary>
	public static string[] strNevBoja = new string[] { "boja", "Back", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// Slot 0 ("Max kapacitás ") and slot 1 ("Max: ") both end with a space, so a capacity value
	/// can be appended with no separator of its own.
	/// </summary>
	public static string[] strJarmuAblakMax = new string[] { "Max kapacitás ", "Max: ", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// Slot 0 ends with two spaces and slot 1 ("Act: ") with one, so the gap before an appended
	/// load value differs by one character between sets 0 and 1.
	/// </summary>
	public static string[] strJarmuAblakAct = new string[] { "Terheltség  ", "Act: ", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// Slots 0 and 1 hold the same lowercase word with no trailing space or colon, unlike the
	/// capacity labels just above.
	/// </summary>
	public static string[] strJarmuAblakWagon = new string[] { "wagon", "wagon", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// The production label ends with a colon and no space in both slots; the two slots differ only
	/// in accents.
	/// </summary>
	public static string[] strGyarAblakTermeles = new string[] { "Termelés:", "Termeles:", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// Full sentences ending in a period, shown when nothing is produced. Slots 0 and 1 differ only
	/// in accents.
	/// </summary>
	public static string[] strGyarAblakNincsTermeles = new string[] { "Nincs termelés.", "Nincs termeles.", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// A full sentence used when a station has no producing town or factory nearby. Slot 1 adds a
	/// trailing emoticon that slot 0 lacks, so its length differs.
	/// </summary>
	public static string[] strAllomasAblakNincsTermek = new string[] { "Nincs az állomás közelében gyár vagy város, ami termelne.", "Nincs az allomas kozeleben gyar vagy varos, ami termelne. :(", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// Slots 0 and 1 are identical and end with a colon with no trailing space, so any waiting
	/// amount shown after needs its own separator.
	/// </summary>
	public static string[] strAllomasAblakVarakozik = new string[] { "Várakozik:", "Várakozik:", "Back", "Vissza", "Back","", "", "", "", "", "", "" };
	/// <summary>
	/// Same shape as the waiting label: identical slots 0 and 1 ending with a colon.
	/// </summary>
	public static string[] strAllomasAblakElegedettseg = new string[] { "Elégedettség:", "Elégedettség:", "Back", "Vissza", "Back","", "", "", "", "", "", "" };
	/// <summary>
	/// A sentence used when a station accepts nothing. Slot 1 appends an emoticon after the period
	/// that slot 0 does not have.
	/// </summary>
	public static string[] strAllomasAblakNemFogadSemmit = new string[] { "Nem fogad semmit.", "Nem fogad semmit. :(", "Back", "Vissza", "Back","", "", "", "", "", "", "" };
	/// <summary>
	/// The two populated slots hold different words before the colon ("Elogad:" and "Fogad:"), so
	/// sets 0 and 1 label accepted goods differently.
	/// </summary>
	public static string[] strAllomasAblakMitFogad = new string[] { "Elogad:", "Fogad:", "Back", "Vissza", "Back","", "", "", "", "", "", "" };
	/// <summary>
	/// Five rows of two messages. Index 0 asks for a company name: row 0 plainly, row 1 informally,
	/// and rows 2 to 4 with Back/Vissza/Back instead. Index 1 reports a duplicate company name in
	/// every row. The same duplicate-name sentence also appears at index 65 of each strHibaUzenetek
	/// row.
	/// </summary>
	public static string[][] strMenuHibaUzenetFelirat = new string[][] { new string[] { "Add meg a cég nevét!", "Ilyen nevű vállalat már van!" }, new string[] { "Ki kell tölteni a nevet is, kis butus!", "Ilyen nevű vállalat már van!" }, new string[] { "Back", "Ilyen nevű vállalat már van!" }, new string[] { "Vissza", "Ilyen nevű vállalat már van!" }, new string[] { "Back", "Ilyen nevű vállalat már van!" } };

	/// <summary>
	/// Eleven product names per row. The product index here is shared with termekekhezMertekegyseg
	/// and termekekhezMertekegysegEsMegnevezes, so the three tables must stay aligned. Row 0 uses
	/// accents and rows 1 to 4 do not; for example, strProductNames[0][8] is "szén" and
	/// strProductNames[1][8] is "szen".
	/// </summary>
	public static string[][] strProductNames = new string[][] { 
		new string[] {"ember",		    "levél",	"hulladék",  "állat",   "gabona", 	 "árú", 	 "acél",     "vasérc",  "szén",    "fa",     "olaj"}, 
		new string[] {"ember",		    "level",	"hulladek",  "allat",   "gabona", 	 "aru", 	 "acel",     "vaserc",  "szen",    "fa",     "olaj"}, 
		new string[] {"ember",		    "level",	"hulladek",  "allat",   "gabona", 	 "aru", 	 "acel",     "vaserc",  "szen",    "fa",     "olaj"},
		new string[] {"ember",		    "level",	"hulladek",  "allat",   "gabona", 	 "aru", 	 "acel",     "vaserc",  "szen",    "fa",     "olaj"},
		new string[] {"ember",		    "level",	"hulladek",  "allat",   "gabona", 	 "aru", 	 "acel",     "vaserc",  "szen",    "fa",     "olaj"}
	};

	/// <summary>
	/// The unit and the product name merged into one string, in the same eleven-slot order as
	/// strProductNames. Row 0 abbreviates tonnes as "t", rows 2 to 4 spell out "tonna", and row 1
	/// keeps "t" but uses "liter olaj" at index 10. Index 0 is "utas" with no unit, and index 5 is
	/// "láda áru" in every row.
	/// </summary>
	public static string[][] termekekhezMertekegysegEsMegnevezes = new string[][] { 
		new string[] {"utas",		    "db levél",	"t hulladék",  "db állat",   "t gabona", 	 "láda áru", 	 "t acel",     "t vaserc",  "t szen",    "t fa",     "t olaj"}, 
		new string[] {"utas",		    "db level",	"t hulladek",  "db állat",   "t gabona", 	 "láda áru", 	 "t acel",     "t vaserc",  "t szen",    "t fa",     "liter olaj"}, 
		new string[] {"utas",		    "db level",	"tonna hulladek",  "db állat",   "tonna gabona", 	 "láda áru", 	 "tonna acel",     "tonna vaserc",  "tonna szen",    "tonna fa",     "liter olaj"},
		new string[] {"utas",		    "db level",	"tonna hulladek",  "db állat",   "tonna gabona", 	 "láda áru", 	 "tonna acel",     "tonna vaserc",  "tonna szen",    "tonna fa",     "liter olaj"},
		new string[] {"utas",		    "db level",	"tonna hulladek",  "db állat",   "tonna gabona", 	 "láda áru", 	 "tonna acel",     "tonna vaserc",  "tonna szen",    "tonna fa",     "liter olaj"}
	};

	/// <summary>
	/// Fifteen industry names per row, with index 14 being the town entry. Rows 0 and 1 differ only
	/// in the accents at index 0. Rows 2 to 4 drop accents and use a longer phrase at index 13, so
	/// strGyarNames[2][13] is "olajszivattyu a vizen" while strGyarNames[0][13] is "olajtorony".
	/// </summary>
	public static string[][] strGyarNames = new string[][] {
		new string[] {"konténer kikötő", "olajkút", "szénbánya", "faiskola", "szeméttelep", "atomeromű", "olajfinomitó", "gyár", "acél gyár", "vasérc bánya", "farm", "újrahasznosító", "fafeldolgozó", "olajtorony", "város" },
		new string[] {"kontener kikoto", "olajkút", "szénbánya", "faiskola", "szeméttelep", "atomeromű", "olajfinomitó", "gyár", "acél gyár", "vasérc bánya", "farm", "újrahasznosító", "fafeldolgozó", "olajtorony", "város" }, 
		new string[] {"kontener kikoto", "olajkut", "szenbanya", "faiskola", "szemettelep", "atomeromu", "olajfinomito", "gyar", "acel gyar", "vaserc banya", "farm", "ujrahasznosito", "fafeldolgozo", "olajszivattyu a vizen", "varos" }, 
		new string[] {"kontener kikoto", "olajkut", "szenbanya", "faiskola", "szemettelep", "atomeromu", "olajfinomito", "gyar", "acel gyar", "vaserc banya", "farm", "ujrahasznosito", "fafeldolgozo", "olajszivattyu a vizen", "varos" }, 
		new string[] {"kontener kikoto", "olajkut", "szenbanya", "faiskola", "szemettelep", "atomeromu", "olajfinomito", "gyar", "acel gyar", "vaserc banya", "farm", "ujrahasznosito", "fafeldolgozo", "olajszivattyu a vizen", "varos" }};

  
	


	/// <summary>
	/// Eight station kinds per row. Row 0 is Hungarian throughout. Rows 1 to 4 give English words
	/// for indices 0 to 4 but keep Hungarian words at indices 5 to 7, so set 1 mixes both
	/// languages.
	/// </summary>
	public static string[][] StationTypes = new string[][] { new string[] { "Vasútállomás", "Buszállomás", "Teherautó-állomás", "Hajóállomás", "Repülőtér", "Bója", "Konténerkikötő", "Fúrótorony" }, new string[] { "Train", "Bus", "Truck", "Boat", "Plane", "bója" , "konténerkiköt?" , "fúrótorony" }, new string[] { "Train", "Bus", "Truck", "Boat", "Plane", "bója" , "konténerkiköt?" , "fúrótorony"}, new string[] { "Train", "Bus", "Truck", "Boat", "Plane", "bója", "konténerkiköt?", "fúrótorony" }, new string[] { "Train", "Bus", "Truck", "Boat", "Plane", "bója" , "konténerkiköt?" , "fúrótorony"} }; //szöveges megnevezése az állomásoknak
	
	/// <summary>
	/// Twenty aircraft model names, identical in every row, so the set index has no effect on the
	/// output and only the model index 0 to 19 matters. For example, AirPlaneTypes[4][16] is "Fly",
	/// the same as AirPlaneTypes[0][16].
	/// </summary>
	public static string[][] AirPlaneTypes = new string[][] {
        new string[] { "VU-54", "DW1", "DW2", "Constellat", "DW6", "Airsvick", "LU-45", "Cometa", "Lu-55", "Speedbus200", "DW10", "B606", "Speedbus250", "Longcordia", "Jumbo", "Speedbus300", "Fly", "Bee", "Wasp", "Hornet" },
		new string[] { "VU-54", "DW1", "DW2", "Constellat", "DW6", "Airsvick", "LU-45", "Cometa", "Lu-55", "Speedbus200", "DW10", "B606", "Speedbus250", "Longcordia", "Jumbo", "Speedbus300", "Fly", "Bee", "Wasp", "Hornet" },
        new string[] { "VU-54", "DW1", "DW2", "Constellat", "DW6", "Airsvick", "LU-45", "Cometa", "Lu-55", "Speedbus200", "DW10", "B606", "Speedbus250", "Longcordia", "Jumbo", "Speedbus300", "Fly", "Bee", "Wasp", "Hornet" },
		new string[] { "VU-54", "DW1", "DW2", "Constellat", "DW6", "Airsvick", "LU-45", "Cometa", "Lu-55", "Speedbus200", "DW10", "B606", "Speedbus250", "Longcordia", "Jumbo", "Speedbus300", "Fly", "Bee", "Wasp", "Hornet" },
        new string[] { "VU-54", "DW1", "DW2", "Constellat", "DW6", "Airsvick", "LU-45", "Cometa", "Lu-55", "Speedbus200", "DW10", "B606", "Speedbus250", "Longcordia", "Jumbo", "Speedbus300", "Fly", "Bee", "Wasp", "Hornet" }
    }; //szöveges megnevezése a repülőgépeknek

	/// <summary>
	/// 36 road-vehicle names per row, indexed id0 to id35 as the inline notes mark them. Ids 1 to
	/// 10, 11 to 20 and 21 to 30 are three model families, each listing ten cargo variants in the
	/// same cargo order: animal, garbage, goods, lumber, grain, mail, waste, steel, oil, ore. So a
	/// variant id is family base plus cargo offset; the second family's lumber variant is 11 + 3 =
	/// 14. Coal variants sit at 33, 34 and 35, one per family, outside the blocks.
	/// </summary>
	public static string[][] BusTypes = new string[][] {
		new string[] { 
			"BKV C108",				//id0
			"LIZ 4433 animal",		//id1
			"LIZ 4433 garbage",		//id2
			"LIZ 4433 goods",		//id3
			"LIZ 4433 lumber",		//id4
			"LIZ 4433 grain",		//id5
			"LIZ 4433 mail",		//id6
			"LIZ 4433 waste",		//id7
			"LIZ 4433 steel",		//id8
			"LIZ 4433 oil",			//id9
			"LIZ 4433 ore",			//id10
			"Matra 508 animal",		//id11
			"Matra 508 garbage",	//id12
			"Matra 508 goods",		//id13
			"Matra 508 lumber",		//id14
			"Matra 508 grain",		//id15
			"Matra 508 mail",		//id16
			"Matra 508 waste",		//id17
			"Matra 508 steel",		//id18
			"Matra 508 oil",		//id19
			"Matra 508 ore",		//id20
			"Csany A124 animal",	//id21
			"Csany A124 garbage",	//id22
			"Csany A124 goods",		//id23
			"Csany A124 lumber",	//id24
			"Csany A124 grain",		//id25
			"Csany A124 mail",		//id26
			"Csany A124 waste",		//id27
			"Csany A124 steel",		//id28
			"Csany A124 oil",		//id29
			"Csany A124 ore",       //id30
            "Daedalus B32",         //id31
            "Volan BU52",           //id32
            "LIZ 4433 coal",		//id33
			"Matra 508 coal",		//id34
			"Csany A124 coal",		//id35
		}, 
		new string[] {
			"BKV C108",				//id0
			"LIZ 4433 animal",		//id1
			"LIZ 4433 garbage",		//id2
			"LIZ 4433 goods",		//id3
			"LIZ 4433 lumber",		//id4
			"LIZ 4433 grain",		//id5
			"LIZ 4433 mail",		//id6
			"LIZ 4433 waste",		//id7
			"LIZ 4433 steel",		//id8
			"LIZ 4433 oil",			//id9
			"LIZ 4433 ore",			//id10
			"Matra 508 animal",		//id11
			"Matra 508 garbage",	//id12
			"Matra 508 goods",		//id13
			"Matra 508 lumber",		//id14
			"Matra 508 grain",		//id15
			"Matra 508 mail",		//id16
			"Matra 508 waste",		//id17
			"Matra 508 steel",		//id18
			"Matra 508 oil",		//id19
			"Matra 508 ore",		//id20
			"Csany A124 animal",	//id21
			"Csany A124 garbage",	//id22
			"Csany A124 goods",		//id23
			"Csany A124 lumber",	//id24
			"Csany A124 grain",		//id25
			"Csany A124 mail",		//id26
			"Csany A124 waste",		//id27
			"Csany A124 steel",		//id28
			"Csany A124 oil",		//id29
			"Csany A124 ore",   //id30
            "Daedalus B32",     //id31
            "Volan BU52",       //id32
            "LIZ 4433 coal",	//id33
			"Matra 508 coal",	//id34
			"Csany A124 coal",	//id35
		}, 
		new string[] {
			"BKV C108",
			"LIZ 4433 animal",
			"LIZ 4433 garbage",
			"LIZ 4433 goods",
			"LIZ 4433 lumber",
			"LIZ 4433 grain",
			"LIZ 4433 mail",
			"LIZ 4433 waste",
			"LIZ 4433 steel",
			"LIZ 4433 oil",
			"LIZ 4433 ore",
			"Matra 508 animal",
			"Matra 508 garbage",
			"Matra 508 goods",
			"Matra 508 lumber",
			"Matra 508 grain",
			"Matra 508 mail",
			"Matra 508 waste",
			"Matra 508 steel",
			"Matra 508 oil",
			"Matra 508 ore",
			"Csany A124 animal",
			"Csany A124 garbage",
			"Csany A124 goods",
			"Csany A124 lumber",
			"Csany A124 grain",
			"Csany A124 mail",
			"Csany A124 waste",
			"Csany A124 steel",
			"Csany A124 oil",
			"Csany A124 ore",
			"Daedalus B32", 
			"Volan BU52",
			"LIZ 4433 coal",		//id33
			"Matra 508 coal",		//id34
			"Csany A124 coal",		//id35
		}, 
		new string[] {
			"BKV C108",
			"LIZ 4433 animal",
			"LIZ 4433 garbage",
			"LIZ 4433 goods",
			"LIZ 4433 lumber",
			"LIZ 4433 grain",
			"LIZ 4433 mail",
			"LIZ 4433 waste",
			"LIZ 4433 steel",
			"LIZ 4433 oil",
			"LIZ 4433 ore",
			"Matra 508 animal",
			"Matra 508 garbage",
			"Matra 508 goods",
			"Matra 508 lumber",
			"Matra 508 grain",
			"Matra 508 mail",
			"Matra 508 waste",
			"Matra 508 steel",
			"Matra 508 oil",
			"Matra 508 ore",
			"Csany A124 animal",
			"Csany A124 garbage",
			"Csany A124 goods",
			"Csany A124 lumber",
			"Csany A124 grain",
			"Csany A124 mail",
			"Csany A124 waste",
			"Csany A124 steel",
			"Csany A124 oil",
			"Csany A124 ore",
			"Daedalus B32", 
			"Volan BU52",
			"LIZ 4433 coal",		//id33
			"Matra 508 coal",		//id34
			"Csany A124 coal",		//id35
		}, 
		new string[] {
			"BKV C108",
			"LIZ 4433 animal",
			"LIZ 4433 garbage",
			"LIZ 4433 goods",
			"LIZ 4433 lumber",
			"LIZ 4433 grain",
			"LIZ 4433 mail",
			"LIZ 4433 waste",
			"LIZ 4433 steel",
			"LIZ 4433 oil",
			"LIZ 4433 ore",
			"Matra 508 animal",
			"Matra 508 garbage",
			"Matra 508 goods",
			"Matra 508 lumber",
			"Matra 508 grain",
			"Matra 508 mail",
			"Matra 508 waste",
			"Matra 508 steel",
			"Matra 508 oil",
			"Matra 508 ore",
			"Csany A124 animal",
			"Csany A124 garbage",
			"Csany A124 goods",
			"Csany A124 lumber",
			"Csany A124 grain",
			"Csany A124 mail",
			"Csany A124 waste",
			"Csany A124 steel",
			"Csany A124 oil",
			"Csany A124 ore",
			"Daedalus B32", 
			"Volan BU52",
			"LIZ 4433 coal",
			"Matra 508 coal",
			"Csany A124 coal",
		}
	};//szöveges megnevezése a buszoknak

	/// <summary>
	/// Five ship names, identical in all five rows, so only the ship index 0 to 4 changes the
	/// result; index 5 throws.
	/// </summary>
	public static string[][] HajoTypes = new string[][] {
        new string[] { "Duck", "ship 2", "Swan", "Atlas", "Orion" }, new string[] { "Duck", "ship 2", "Swan", "Atlas", "Orion" }, new string[] { "Duck", "ship 2", "Swan", "Atlas", "Orion" }, new string[] { "Duck", "ship 2", "Swan", "Atlas", "Orion" }, new string[] { "Duck", "ship 2", "Swan", "Atlas", "Orion" }
    }; //szöveges megnevezése a hajóknak 

	/// <summary>
	/// Forty train entries per row, identical across rows, valid indices 0 to 39. Indices 16 to 28
	/// hold wagon names, and locomotive names fill 0 to 15 and 29 to 39. So vonatTypes[0][24] is
	/// "oil wagon", and a list of wagons alone has to skip the entries on both sides of that block.
	/// </summary>
	public static string[][] vonatTypes = new string[][] {
		new string[] { "Newage BZ", "Carg 07", "Bull 550", "Towface", "Strongbow Class 22", "HEV 2D", "Santa Claus", "DT8", "JETI 81", "Guard D", "Alchemist US", "Valley CU5", "Redhead PZ6", "Bolt Class 20", "Bolt Class 20T", "Wallard A5", "animal wagon", "coal wagon", "container wagon", "dump wagon", "goods wagon", "grain wagon", "lumber wagon", "mail wagon", "oil wagon", "ore wagon", "passenger wagon", "steel wagon", "toxic wagon", "Croc 5C",  "Malac", "train32", "train33", "SMIL", "HEV 3 ", "Sunshine R", "Rainbow", "Guard E", "Spike", "Arrow" },
		new string[] { "Newage BZ", "Carg 07", "Bull 550", "Towface", "Strongbow Class 22", "HEV 2D", "Santa Claus", "DT8", "JETI 81", "Guard D", "Alchemist US", "Valley CU5", "Redhead PZ6", "Bolt Class 20", "Bolt Class 20T", "Wallard A5", "animal wagon", "coal wagon", "container wagon", "dump wagon", "goods wagon", "grain wagon", "lumber wagon", "mail wagon", "oil wagon", "ore wagon", "passenger wagon", "steel wagon", "toxic wagon", "Croc 5C",  "Malac", "train32", "train33", "SMIL", "HEV 3 ", "Sunshine R", "Rainbow", "Guard E", "Spike", "Arrow" },
		new string[] { "Newage BZ", "Carg 07", "Bull 550", "Towface", "Strongbow Class 22", "HEV 2D", "Santa Claus", "DT8", "JETI 81", "Guard D", "Alchemist US", "Valley CU5", "Redhead PZ6", "Bolt Class 20", "Bolt Class 20T", "Wallard A5", "animal wagon", "coal wagon", "container wagon", "dump wagon", "goods wagon", "grain wagon", "lumber wagon", "mail wagon", "oil wagon", "ore wagon", "passenger wagon", "steel wagon", "toxic wagon", "Croc 5C",  "Malac", "train32", "train33", "SMIL", "HEV 3 ", "Sunshine R", "Rainbow", "Guard E", "Spike", "Arrow" },
		new string[] { "Newage BZ", "Carg 07", "Bull 550", "Towface", "Strongbow Class 22", "HEV 2D", "Santa Claus", "DT8", "JETI 81", "Guard D", "Alchemist US", "Valley CU5", "Redhead PZ6", "Bolt Class 20", "Bolt Class 20T", "Wallard A5", "animal wagon", "coal wagon", "container wagon", "dump wagon", "goods wagon", "grain wagon", "lumber wagon", "mail wagon", "oil wagon", "ore wagon", "passenger wagon", "steel wagon", "toxic wagon", "Croc 5C",  "Malac", "train32", "train33", "SMIL", "HEV 3 ", "Sunshine R", "Rainbow", "Guard E", "Spike", "Arrow" },
		new string[] { "Newage BZ", "Carg 07", "Bull 550", "Towface", "Strongbow Class 22", "HEV 2D", "Santa Claus", "DT8", "JETI 81", "Guard D", "Alchemist US", "Valley CU5", "Redhead PZ6", "Bolt Class 20", "Bolt Class 20T", "Wallard A5", "animal wagon", "coal wagon", "container wagon", "dump wagon", "goods wagon", "grain wagon", "lumber wagon", "mail wagon", "oil wagon", "ore wagon", "passenger wagon", "steel wagon", "toxic wagon", "Croc 5C",  "Malac", "train32", "train33", "SMIL", "HEV 3 ", "Sunshine R", "Rainbow", "Guard E", "Spike", "Arrow" }
	}; //szöveges megnevezése a vonatoknak

	/// <summary>
	/// Six vehicle kind names per row: Hungarian in row 0 and English in rows 1 to 4. The first
	/// five follow the same order as StationTypes indices 0 to 4 (train, bus, truck, boat, plane),
	/// so a kind index up to 4 names the matching station type in both tables.
	/// </summary>
	public static string[][] FajtakNevei = new string[][] { new string[] { "Vonat", "Busz", "Teherautó", "Hajó", "Repülő", "Helikopter" }, new string[] { "Train", "Bus", "Truck", "Boat", "Plane", "Helicopter" }, new string[] { "Train", "Bus", "Truck", "Boat", "Plane", "Helicopter" }, new string[] { "Train", "Bus", "Truck", "Boat", "Plane", "Helicopter" }, new string[] { "Train", "Bus", "Truck", "Boat", "Plane", "Helicopter" } };//JÁRMŰFAJTÁK SZÖVEGES NEVEI
	/// <summary>
	/// Twelve month abbreviations that are not split by text set: the month index 0 to 11 is the
	/// only index. Choosing a language means choosing one of the four month arrays instead of a
	/// row.
	/// </summary>
	public static string[] honapok = new string[] { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" } ; //az angol nyelvű hónapok rövidítése
	/// <summary>
	/// Same twelve positions with French spellings where they differ; for example, index 1 is "Fév"
	/// and index 7 is "Aoû", where honapok gives "Feb" and "Aug".
	/// </summary>
	public static string[] franciaHonapok = new string[] { "Jan", "Fév", "Mar", "Avr", "Mai", "Jui", "Jul", "Aoû", "Sep", "Oct", "Nov", "Déc" };
	/// <summary>
	/// Holds exactly the same twelve strings in the same order as honapok, so choosing this array
	/// currently gives identical output.
	/// </summary>
	public static string[] nemetHonapok = new string[] { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };
	/// <summary>
	/// Also identical to honapok, entry for entry, so a change meant for one month list has to be
	/// copied to each array that should show it.
	/// </summary>
	public static string[] magyarHonapok = new string[] { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };
	/// <summary>
	/// Five rows of five entries, every one an empty string. Any read with both indices in 0 to 4
	/// returns an empty string, and an index of 5 in either position throws.
	/// </summary>
	public static string[][] vWLang = new string[][] { new string[] { "", "", "", "", "" }, new string[] { "", "", "", "", "" }, new string[] { "", "", "", "", "" }, new string[] { "", "", "", "", "" }, new string[] { "", "", "", "", "" } };
	/// <summary>
	/// A twelve-slot header whose slots 0 and 1 hold "Tip". It is named alongside strTipString,
	/// which holds the tip bodies by set and tip index.
	/// </summary>
	public static string[] strTippekFejlec = new string[] { "Tip", "Tip", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// Five rows of 67 messages, indices 0 to 66, where one index names the same refusal in each
	/// row. For example, index 5 is the lack-of-money case in rows 0 and 1. Row 0 has its own
	/// wording and rows 1 to 4 are identical. Indices 40 to 47 of rows 1 to 4 contain a literal x
	/// that nothing here fills. Row 0 index 61, pointing the player to a loan, matches
	/// hibaListaDepo[0][0] word for word.
	/// </summary>
	public static string[][] strHibaUzenetek = new string[][] { new string[] { "Ezt az objektumot nem építheted lejtőre", "Ezt az objektumot nem építheted ide", "Ezt az objektumot nem építheted vízre", "Ezt az objektumot nem építheted szárazföldre", "(zsilip)", "Nincs elég pénzed ehhez az építkezéshez", "Ez a terület már foglalt, ide nem építkezhetsz", "Nem építhetsz ide, amíg jármű akadályozza", "Nem építhetsz pillanatállj alatt", "Nem építhetsz 9 kockánál nagyobb vasútállomást", "Nem építhetsz össze két vasútállomást", "Nincs elég pénzed a tereptárgy törléséhez", "Nem törölhetsz pillanatállj alatt", "Nem törölhetsz, amíg jármű akadályozza", "Nem törölhetsz, amíg jármű akadályozza", "Nem törölheted, mert ez másik vállalat tulajdona", "Nem törölheted, mert ez a város tulajdona", "A gyárak nem törölhetők", "Nincs elég pénzed a talajrendezéshez", "Nem rendezhetsz talajt pillanatállj alatt", "Nem rendezhetsz talajt, amíg jármű akadályozza", "Nem rendezhetsz talajt, mert objektum akadályozza", "Nem lehet ennél magasabb a talaj", "Nem lehet ennél alacsonyabb a talaj", "Alagutat nem építhetsz ide", "Hidat nem építhetsz ide", "Hidat nem építhetsz ide", "Ez nem a kijelölt járműnek megfelelő típusú állomás (X)", "Nincs visszavonható esemény", "Jelzőt csak sínre lehet építeni", "Jelzőt nem lehet ilyen típusú sínre építeni", "Két reptér nem épülhet közvetlenül egymás mellé", "Nem építhetsz össze két vasútállomást", "(zsilip)", "Nem építhetsz hidat ilyen mély szakadék fölé", "Nem építhetsz ide", "Ez a terület már foglalt, ide nem építkezhetsz", "Kikötőt nem építhetsz ide", "Ezt az objektumot nem építheted ilyen irányban", "Alagutat nem építhetsz ide", "Nem építhetsz ennél több állomást", "Nem építhetsz ennél több depót", "Nem építhetsz ennél több közúti jármővet", "Nem építhetsz ennél több vonatot", "Nem építhetsz ennél több hajtó", "Nem építhetsz ennél több repülőt", "Nem építhetsz ennél több zsilipet", "Nem építhetsz ennél több jelzőt", "Nem építhetsz 9 kockánál nagyobb vasútállomást", "Nem építhetsz a térkép határain kívülre", "Kövesd az utasitásokat!", "Ezt az állomást nem törölheted, mert hozzátartozik egy jármű útvonalához", "A sínpálya rövidebb, mint a szerelvény", "Nem ilyen irányú sínt választottál", "Nem ilyen irányú utat választottál", "Nem törölhető, mert jármű van benne", "Nem rendezhetsz talajt itt", "Buszt nem küldhetsz rakodóba", "Teherautót nem küldhetsz buszmegállóba", "Nem lehet ennél hosszabb az útvonal", "Nem rendezhetsz talajt, mert alagút akadályozza", "Nincs elég pénzed, de van lehetőséged hitelt felvenni az infoképernyőn", "A garázsból/fűtőházból nem vezet ki út", "A kijárat előtt akadály van", "Állomás nélkül nem tud elindulni a jármű", "Ilyen nevű vállalat már van", "Nem veheted fel egymás után kétszer ugyanazt az állomást!" },
	new string[] { "Nem építhetsz ide,mert ferde a talaj", "Nem építhetsz ide, mert rossz irányba d?l a talaj", "Nem építhetsz ide, mert itt víz van", "Nem építhetsz ide, mert itt nincs víz", "Nem építhetsz ide, mert nem felel meg a zsilip igényeinek", "Nem építhetsz ide, mert nincs elég pénzed", "Nem építhetsz ide, mert már van itt épület", "Nem építhetsz ide, mert járm? akadályozza.", "Nem építhetsz pause alatt", "Nem építhetsz ilyen nagy vasútállomást", "Nem építhetsz össze két vasútállomást", "Nem törölhet?, mert nincs elég pénzed.", "Nem törölhet? pause alatt", "Nem törölhet?, mert járm? van az úton", "Nem törölhet?, mert járm? van a depóban", "Nem törölhet?, mert a tulajdonjog másé.", "Nem törölhet?, mert a tulajdonjog az önkormányzaté. (Város)", "A gyárak nem törölhet?k.", "Nem lehet talajt rendezni, mert nincs elég pénzed.", "Nem lehet talajt rendezni pause alatt", "Nem lehet talajt rendezni, mert járm? akadályozza.", "Nem lehet talajt rendezni, mert épület van.", "Nem lehet magasabb a talaj.", "Nem lehet alacsonyabb a talaj.", "Az alagutaknak egyforma magasan lev? ferde talaj kell", "A hidaknak egyforma magasan lev? vízszintes talaj kell", "A híd alatt nem lehet emelked?", "Ez nem a kijelölt járm?nek megfelel? típusú állomás", "Nincs visszavonható esemény", "Jelzõt csak sínre lehet építeni", "Jelzõt csak egyenes sínre lehet építeni", "A repterek nem épülhetnek egymás mellé", "A vasútállomások nem épülhetnek egymás mellé", "A zsilipek nem épülhetnek egymás mellé", "Nem építhetsz hidat ilyen magas szakadék fölé", "Ki tudja miért nem építhetsz ide", "Nem építhetsz ide, mert ez nem a tied", "Nem építhetsz ide, mert nem felel meg a kikoto igényeinek", "Sin/út iranya nem megfeleõ.", "Az alagut két vége között nem lehet völgy.", "Nem építhetsz xnél több állomást", "Nem építhetsz xnél több depót", "Nem építhetsz xnél több közúti járm?vet", "Nem építhetsz xnél több vonatot", "Nem építhetsz xnél több hajtó", "Nem építhetsz xnél több repül?t", "Nem építhetsz xnél több zsilipet", "Nem építhetsz xnél több jelz?t", "Nem építhetsz ilyen nagy állomást", "Nem építhetsz a térkép határain kívülre", "Nem épithetsz ide, kövesd inkább a tutorial utasitasait", "Nem torolhetsz allomast, mert van jarmu, aminek ez az allomas celallomas.", "A sín rövidebb, mint a vonat.", "Nem olyan irányban próbáltál építeni, mint amilyen irányú sín van kijelölve.", "Nem olyan irányban próbáltál építeni, mint amilyen irányú út van kijelölve.", "Nem törölhet? a depo, mert járm? van benne.", "Nem emelhetsz talajt vizen.", "Nem adhatok hozzá mert ez rakodo és nem buszmegálló.", "Nem adhatok hozzá mert ez buszmegalló és nem rakodo.", "Nem vehetsz fel 30-nál több állomást.", "Nem rendezhetsz talajt, mert alagút akadályozza.", "Nincs elég pénzed, de felvehetsz hitelt!", "Hát ebből a depóból nem tudnak kijönni!", "Hékás, épület van a depó előtt", "Állomás nélkül nem tud elindulni a jármű" , "Ilyen nevű vállalat már van", "Nem létezik helyes a helytelen nélkül"
	},
	new string[] { "Nem építhetsz ide,mert ferde a talaj", "Nem építhetsz ide, mert rossz irányba d?l a talaj", "Nem építhetsz ide, mert itt víz van", "Nem építhetsz ide, mert itt nincs víz", "Nem építhetsz ide, mert nem felel meg a zsilip igényeinek", "Nem építhetsz ide, mert nincs elég pénzed", "Nem építhetsz ide, mert már van itt épület", "Nem építhetsz ide, mert járm? akadályozza.", "Nem építhetsz pause alatt", "Nem építhetsz ilyen nagy vasútállomást", "Nem építhetsz össze két vasútállomást", "Nem törölhet?, mert nincs elég pénzed.", "Nem törölhet? pause alatt", "Nem törölhet?, mert járm? van az úton", "Nem törölhet?, mert járm? van a depóban", "Nem törölhet?, mert a tulajdonjog másé.", "Nem törölhet?, mert a tulajdonjog az önkormányzaté. (Város)", "A gyárak nem törölhet?k.", "Nem lehet talajt rendezni, mert nincs elég pénzed.", "Nem lehet talajt rendezni pause alatt", "Nem lehet talajt rendezni, mert járm? akadályozza.", "Nem lehet talajt rendezni, mert épület van.", "Nem lehet magasabb a talaj.", "Nem lehet alacsonyabb a talaj.", "Az alagutaknak egyforma magasan lev? ferde talaj kell", "A hidaknak egyforma magasan lev? vízszintes talaj kell", "A híd alatt nem lehet emelked?", "Ez nem a kijelölt járm?nek megfelel? típusú állomás", "Nincs visszavonható esemény", "Jelzõt csak sínre lehet építeni", "Jelzõt csak egyenes sínre lehet építeni", "A repterek nem épülhetnek egymás mellé", "A vasútállomások nem épülhetnek egymás mellé", "A zsilipek nem épülhetnek egymás mellé", "Nem építhetsz hidat ilyen magas szakadék fölé", "Ki tudja miért nem építhetsz ide", "Nem építhetsz ide, mert ez nem a tied", "Nem építhetsz ide, mert nem felel meg a kikoto igényeinek", "Sin/út iranya nem megfeleõ.", "Az alagut két vége között nem lehet völgy.", "Nem építhetsz xnél több állomást", "Nem építhetsz xnél több depót", "Nem építhetsz xnél több közúti járm?vet", "Nem építhetsz xnél több vonatot", "Nem építhetsz xnél több hajtó", "Nem építhetsz xnél több repül?t", "Nem építhetsz xnél több zsilipet", "Nem építhetsz xnél több jelz?t", "Nem építhetsz ilyen nagy állomást", "Nem építhetsz a térkép határain kívülre", "Nem épithetsz ide, kövesd inkább a tutorial utasitasait", "Nem torolhetsz allomast, mert van jarmu, aminek ez az allomas celallomas.", "A sín rövidebb, mint a vonat.", "Nem olyan irányban próbáltál építeni, mint amilyen irányú sín van kijelölve.", "Nem olyan irányban próbáltál építeni, mint amilyen irányú út van kijelölve.", "Nem törölhet? a depo, mert járm? van benne.", "Nem emelhetsz talajt vizen.", "Nem adhatok hozzá mert ez rakodo és nem buszmegálló.", "Nem adhatok hozzá mert ez buszmegalló és nem rakodo.", "Nem vehetsz fel 30-nál több állomást.", "Nem rendezhetsz talajt, mert alagút akadályozza.", "Nincs elég pénzed, de felvehetsz hitelt!", "Hát ebből a depóból nem tudnak kijönni!", "Hékás, épület van a depó előtt", "Állomás nélkül nem tud elindulni a jármű" , "Ilyen nevű vállalat már van", "Nem létezik helyes a helytelen nélkül"
	},
	new string[] { "Nem építhetsz ide,mert ferde a talaj", "Nem építhetsz ide, mert rossz irányba d?l a talaj", "Nem építhetsz ide, mert itt víz van", "Nem építhetsz ide, mert itt nincs víz", "Nem építhetsz ide, mert nem felel meg a zsilip igényeinek", "Nem építhetsz ide, mert nincs elég pénzed", "Nem építhetsz ide, mert már van itt épület", "Nem építhetsz ide, mert járm? akadályozza.", "Nem építhetsz pause alatt", "Nem építhetsz ilyen nagy vasútállomást", "Nem építhetsz össze két vasútállomást", "Nem törölhet?, mert nincs elég pénzed.", "Nem törölhet? pause alatt", "Nem törölhet?, mert járm? van az úton", "Nem törölhet?, mert járm? van a depóban", "Nem törölhet?, mert a tulajdonjog másé.", "Nem törölhet?, mert a tulajdonjog az önkormányzaté. (Város)", "A gyárak nem törölhet?k.", "Nem lehet talajt rendezni, mert nincs elég pénzed.", "Nem lehet talajt rendezni pause alatt", "Nem lehet talajt rendezni, mert járm? akadályozza.", "Nem lehet talajt rendezni, mert épület van.", "Nem lehet magasabb a talaj.", "Nem lehet alacsonyabb a talaj.", "Az alagutaknak egyforma magasan lev? ferde talaj kell", "A hidaknak egyforma magasan lev? vízszintes talaj kell", "A híd alatt nem lehet emelked?", "Ez nem a kijelölt járm?nek megfelel? típusú állomás", "Nincs visszavonható esemény", "Jelzõt csak sínre lehet építeni", "Jelzõt csak egyenes sínre lehet építeni", "A repterek nem épülhetnek egymás mellé", "A vasútállomások nem épülhetnek egymás mellé", "A zsilipek nem épülhetnek egymás mellé", "Nem építhetsz hidat ilyen magas szakadék fölé", "Ki tudja miért nem építhetsz ide", "Nem építhetsz ide, mert ez nem a tied", "Nem építhetsz ide, mert nem felel meg a kikoto igényeinek", "Sin/út iranya nem megfeleõ.", "Az alagut két vége között nem lehet völgy.", "Nem építhetsz xnél több állomást", "Nem építhetsz xnél több depót", "Nem építhetsz xnél több közúti járm?vet", "Nem építhetsz xnél több vonatot", "Nem építhetsz xnél több hajtó", "Nem építhetsz xnél több repül?t", "Nem építhetsz xnél több zsilipet", "Nem építhetsz xnél több jelz?t", "Nem építhetsz ilyen nagy állomást", "Nem építhetsz a térkép határain kívülre", "Nem épithetsz ide, kövesd inkább a tutorial utasitasait", "Nem torolhetsz allomast, mert van jarmu, aminek ez az allomas celallomas.", "A sín rövidebb, mint a vonat.", "Nem olyan irányban próbáltál építeni, mint amilyen irányú sín van kijelölve.", "Nem olyan irányban próbáltál építeni, mint amilyen irányú út van kijelölve.", "Nem törölhet? a depo, mert járm? van benne.", "Nem emelhetsz talajt vizen.", "Nem adhatok hozzá mert ez rakodo és nem buszmegálló.", "Nem adhatok hozzá mert ez buszmegalló és nem rakodo.", "Nem vehetsz fel 30-nál több állomást.", "Nem rendezhetsz talajt, mert alagút akadályozza.", "Nincs elég pénzed, de felvehetsz hitelt!", "Hát ebből a depóból nem tudnak kijönni!", "Hékás, épület van a depó előtt", "Állomás nélkül nem tud elindulni a jármű" , "Ilyen nevű vállalat már van", "Nem létezik helyes a helytelen nélkül"
	},
	new string[] { "Nem építhetsz ide,mert ferde a talaj", "Nem építhetsz ide, mert rossz irányba d?l a talaj", "Nem építhetsz ide, mert itt víz van", "Nem építhetsz ide, mert itt nincs víz", "Nem építhetsz ide, mert nem felel meg a zsilip igényeinek", "Nem építhetsz ide, mert nincs elég pénzed", "Nem építhetsz ide, mert már van itt épület", "Nem építhetsz ide, mert járm? akadályozza.", "Nem építhetsz pause alatt", "Nem építhetsz ilyen nagy vasútállomást", "Nem építhetsz össze két vasútállomást", "Nem törölhet?, mert nincs elég pénzed.", "Nem törölhet? pause alatt", "Nem törölhet?, mert járm? van az úton", "Nem törölhet?, mert járm? van a depóban", "Nem törölhet?, mert a tulajdonjog másé.", "Nem törölhet?, mert a tulajdonjog az önkormányzaté. (Város)", "A gyárak nem törölhet?k.", "Nem lehet talajt rendezni, mert nincs elég pénzed.", "Nem lehet talajt rendezni pause alatt", "Nem lehet talajt rendezni, mert járm? akadályozza.", "Nem lehet talajt rendezni, mert épület van.", "Nem lehet magasabb a talaj.", "Nem lehet alacsonyabb a talaj.", "Az alagutaknak egyforma magasan lev? ferde talaj kell", "A hidaknak egyforma magasan lev? vízszintes talaj kell", "A híd alatt nem lehet emelked?", "Ez nem a kijelölt járm?nek megfelel? típusú állomás", "Nincs visszavonható esemény", "Jelzõt csak sínre lehet építeni", "Jelzõt csak egyenes sínre lehet építeni", "A repterek nem épülhetnek egymás mellé", "A vasútállomások nem épülhetnek egymás mellé", "A zsilipek nem épülhetnek egymás mellé", "Nem építhetsz hidat ilyen magas szakadék fölé", "Ki tudja miért nem építhetsz ide", "Nem építhetsz ide, mert ez nem a tied", "Nem építhetsz ide, mert nem felel meg a kikoto igényeinek", "Sin/út iranya nem megfeleõ.", "Az alagut két vége között nem lehet völgy.", "Nem építhetsz xnél több állomást", "Nem építhetsz xnél több depót", "Nem építhetsz xnél több közúti járm?vet", "Nem építhetsz xnél több vonatot", "Nem építhetsz xnél több hajtó", "Nem építhetsz xnél több repül?t", "Nem építhetsz xnél több zsilipet", "Nem építhetsz xnél több jelz?t", "Nem építhetsz ilyen nagy állomást", "Nem építhetsz a térkép határain kívülre", "Nem épithetsz ide, kövesd inkább a tutorial utasitasait", "Nem torolhetsz allomast, mert van jarmu, aminek ez az allomas celallomas.", "A sín rövidebb, mint a vonat.", "Nem olyan irányban próbáltál építeni, mint amilyen irányú sín van kijelölve.", "Nem olyan irányban próbáltál építeni, mint amilyen irányú út van kijelölve.", "Nem törölhet? a depo, mert járm? van benne.", "Nem emelhetsz talajt vizen.", "Nem adhatok hozzá mert ez rakodo és nem buszmegálló.", "Nem adhatok hozzá mert ez buszmegalló és nem rakodo.", "Nem vehetsz fel 30-nál több állomást.", "Nem rendezhetsz talajt, mert alagút akadályozza.", "Nincs elég pénzed, de felvehetsz hitelt!", "Hát ebből a depóból nem tudnak kijönni!", "Hékás, épület van a depó előtt", "Állomás nélkül nem tud elindulni a jármű", "Ilyen nevű vállalat már van", "Nem létezik helyes a helytelen nélkül"
	}
	}; //azon szövegek melyek születhetnek,ha valamit nem tudunk megcsinálni

	/// <summary>
	/// The header for error pop-ups in twelve slots. Slot 0 is accented and slot 1 is not, and
	/// slots 2 to 4 hold the usual filler.
	/// </summary>
	public static string[] strHibaUzenetFejlec = new string[] { "Hiba üzenet", "Hiba Uzenet", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// Part 1 of a three-part sentence. It ends with a space, so the text reads correctly when
	/// joined as part1 + vehicle + part2 + station + part3; for example, "A " + "T1" + " nevu jarmu
	/// nem tudott eljutni a " + "S" + " nevu allomasra.".
	/// </summary>
	public static string[] strHibaUzenetXjarmuNemTudELjutniYallomasra1 = new string[] { "A ", "A ", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// The middle part begins and ends with a space, separating the vehicle name from the station
	/// name. Only slots 0 and 1 hold the sentence piece; set indices 2 to 4 return filler words
	/// instead.
	/// </summary>
	public static string[] strHibaUzenetXjarmuNemTudELjutniYallomasra2 = new string[] { " nevu jarmu nem tudott eljutni a ", " nevu jarmu nem tudott eljutni a ", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// The final part begins with a space and ends with the sentence's period, so nothing needs to
	/// be appended after it.
	/// </summary>
	public static string[] strHibaUzenetXjarmuNemTudELjutniYallomasra3 = new string[] { " nevu allomasra.", " nevu allomasra.", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// Part 1 of a two-part sentence with a vehicle name between the parts, sharing its "A "
	/// opening with the unreachable-station sentence above.
	/// </summary>
	public static string[] strHibaUzenetXjarmuNemTudDepobaMenni1 = new string[] { "A ", "A ", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// The closing part begins with a space and ends with a period, completing the sentence after
	/// the vehicle name; slots 0 and 1 are identical.
	/// </summary>
	public static string[] strHibaUzenetXjarmuNemTudDepobaMenni2 = new string[] { " nevu jarmu nem tud depoba menni.", " nevu jarmu nem tud depoba menni.", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };

	/// <summary>
	/// Slot 0 is Hungarian and slot 1 is English, unlike most flat tables, where slot 1 is also
	/// Hungarian.
	/// </summary>
	public static string[] strMainMenu = new string[] { "Főmenü", "Main Menu", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// Slot 0 is accented and slot 1 is not, and slots 2 to 4 hold filler.
	/// </summary>
	public static string[] strSave = new string[] { "Mentés", "Mentes", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// Here the axes are swapped: seven rows for menu entries (title, new game, load, settings,
	/// tutorial, version info, credits), each with one column per text set. Read it as
	/// strMenu[entry][set]; strMenu[2][2] is "Load game". Indexing it set-first like the other
	/// tables does not throw for indices up to 4, but it silently returns the wrong entry.
	/// </summary>
	public static string[][] strMenu = new string[][] { new string[] { "- Főmenü -", "- Menü -", "- Main menu -", "- Menü -", "- Main menu -" }, new string[] { "Új játék", "Új játék", "New game", "Új játék", "New game" }, new string[] { "Betöltés", "Betöltés", "Load game", "Betöltés", "Load game" }, new string[] { "Beállítások", "Beállítások", "Options", "Beállítások", "Options" }, new string[] { "Tutorial", "Tutorial", "Tutorial", "Tutorial", "Tutorial" }, new string[] { "Verzió információ", "Verzió információ", "Version info", "Verzió információ", "Version info" }, new string[] { "Készítők", "Készít?k", "Credits", "Készít?k", "Credits" } };
	/// <summary>
	/// Slots 2 and 4 hold a real English greeting here instead of filler, while slots 1 and 3 share
	/// one Hungarian form.
	/// </summary>
	public static string[] strUdvozlet = new string[] { "Üdvözlünk", "Üdvözlet", "Welcome", "Üdvözlet", "Welcome", "", "", "", "", "", "", "" };
	/// <summary>
	/// Slots 0 to 4 all hold the back word, in Hungarian for 0, 1 and 3 and English for 2 and 4;
	/// slots 5 to 11 are empty strings.
	/// </summary>
	public static string[] strBack = new string[] { "Vissza", "Vissza", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// Like the greeting table, slots 2 and 4 carry the English word and slots 0, 1 and 3 the
	/// Hungarian one.
	/// </summary>
	public static string[] strLoad = new string[] { "Betöltés", "Betöltés", "Load", "Betöltés", "Load", "", "", "", "", "", "", "" };
	/// <summary>
	/// The same five-slot pattern with a real English label in slots 2 and 4, so every set index
	/// from 0 to 4 shows a proper label.
	/// </summary>
	public static string[] strHangEsZene = new string[] { "Hang és zene", "Hang és zene", "Sound and music", "Hang és zene", "Sound and music", "", "", "", "", "", "", "" };
	/// <summary>
	/// The same language pattern: Hungarian in 0, 1 and 3, English in 2 and 4.
	/// </summary>
	public static string[] strHang = new string[] { "Hang", "Hang", "Sound", "Hang", "Sound", "", "", "", "", "", "", "" };
	/// <summary>
	/// The mute label follows the same five-slot language pattern as the sound label above it.
	/// </summary>
	public static string[] strNema = new string[] { "Néma", "Néma", "Mute", "Néma", "Mute", "", "", "", "", "", "", "" };
	/// <summary>
	/// Slot 0 is a short form and slot 1 a longer form of the company-name label; slots 2 to 4 hold
	/// filler.
	/// </summary>
	public static string[] strTarsasagNeve = new string[] { "Cég neve", "Társaság neve", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// Input prompt text ending with three periods. Slots 0 and 1 use different nouns for the
	/// company and different accents.
	/// </summary>
	public static string[] strIrdIde = new string[] { "Írd ide a cég nevét...", "Ird ide a vállalat nevét...", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// Slots 0 and 1 differ only in the accent on one letter, and slots 2 to 4 hold filler.
	/// </summary>
	public static string[] strSettings = new string[] { "Beállítások", "Beállitások", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// The first of several face-part labels that share one layout: real text in slots 0 and 1, and
	/// filler in slots 2 to 4.
	/// </summary>
	public static string[] strSzaj = new string[] { "Száj", "Száj", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// Identical text in slots 0 and 1, so set indices 0 and 1 show the same word.
	/// </summary>
	public static string[] strOrr = new string[] { "Orr", "Orr", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// Same face-part layout, with identical text in slots 0 and 1.
	/// </summary>
	public static string[] strSzem = new string[] { "Szem", "Szem", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// Slot 0 is accented and slot 1 is not, so only set 0 shows the accented form.
	/// </summary>
	public static string[] strIrisz = new string[] { "Írisz", "Irisz", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// The accented form is in slot 0 and the unaccented form in slot 1.
	/// </summary>
	public static string[] strSzemoldok = new string[] { "Szemöldök", "Szemoldok", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// Identical in slots 0 and 1, with filler from slot 2 on.
	/// </summary>
	public static string[] strHaj = new string[] { "Haj", "Haj", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// Slot 0 holds the accented spelling and slot 1 a different spelling of the same label.
	/// </summary>
	public static string[] strArcszor = new string[] { "Arcszőr", "Arcsz?r", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// Identical text in slots 0 and 1.
	/// </summary>
	public static string[] strFulbevalo = new string[] { "Fülbevaló", "Fülbevaló", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// Identical text in slots 0 and 1, with filler in slots 2 to 4.
	/// </summary>
	public static string[] strBorosta = new string[] { "Borosta", "Borosta", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// Slot 0 holds only "Férfi", while slot 1 adds a qualifier. So in set 0 this table and
	/// strFeketeFerfi return the same text and cannot be told apart by their label.
	/// </summary>
	public static string[] strFeherFerfi = new string[] { "Férfi", "Fehér férfi", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// Slot 0 matches strFeherFerfi's slot 0 exactly; only slot 1 carries the distinguishing word.
	/// </summary>
	public static string[] strFeketeFerfi = new string[] { "Férfi", "Fekete férfi", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// Slot 0 is just "Nő", the same as in strFeketeNo, and slot 1 adds the qualifier.
	/// </summary>
	public static string[] strFeherNo = new string[] { "Nő", "Fehér n?", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// Shares slot 0 with strFeherNo, so the two differ only from set 1 on.
	/// </summary>
	public static string[] strFeketeNo = new string[] { "Nő", "Fekete n?", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// The two populated slots hold different labels: slot 0 names a difficulty level and slot 1
	/// the opponents, so sets 0 and 1 show different headings.
	/// </summary>
	public static string[] strEllenfelek = new string[] { "Nehézségi szint", "Ellenfelek", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// Identical label in slots 0 and 1, with filler in slots 2 to 4.
	/// </summary>
	public static string[] strEllenfelekSzama = new string[] { "Ellenfelek száma", "Ellenfelek száma", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// The easy-level label; slot 0 and slot 1 differ in the spelling of the final letter.
	/// </summary>
	public static string[] strKonnyu = new string[] { "Könnyű", "Könny?", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// Identical text in slots 0 and 1.
	/// </summary>
	public static string[] strNormal = new string[] { "Normál", "Normál", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// Identical text in slots 0 and 1, completing the three difficulty labels alongside strKonnyu
	/// and strNormal.
	/// </summary>
	public static string[] strNehez = new string[] { "Nehéz", "Nehéz", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// Slot 0 is a short form and slot 1 a longer form of the company-colour label, matching the
	/// pair in strTarsasagNeve.
	/// </summary>
	public static string[] strTarsasagSzine = new string[] { "Cég színe", "Társaság színe", "Back", "Vissza", "Back", "", "", "", "", "", "", "" };
	/// <summary>
	/// Slots 0 to 4 all hold the year word, with the accent only in slot 0, so no set index in
	/// range returns filler here.
	/// </summary>
	public static string[] evSzoFord = new string[] { "év", "ev", "ev", "ev", "ev", "", "", "", "", "", "", "" };
	/// <summary>
	/// Five identical entries, so any set index 0 to 4 gives the same unit word.
	/// </summary>
	public static string[] tonnaSzoFord = new string[] { "tonna", "tonna", "tonna", "tonna", "tonna", "", "", "", "", "", "", "" };
	/// <summary>
	/// Five identical entries, giving the same unit text for set indices 0 to 4.
	/// </summary>
	public static string[] LESzoFord = new string[] { "LE", "LE", "LE", "LE", "LE", "", "", "", "", "", "", "" };
	/// <summary>
	/// Seven attribute labels for aircraft. Index 4 names appearance, where the bus and ship lists
	/// hold a production-year label at that index, so the same index means different attributes
	/// across vehicle kinds.
	/// </summary>
	public static string[][] repuloTulajdonsagokNevei = new string[][] { new string[] { "sebesség", "terhelhetőség", "megbízhatóság", "ár", "megjelenés", "üzemeltetés", "élettartam" }, new string[] { "sebesseg", "terhelhetoseg", "megbizhatosag", "ar", "megjelenes", "uzemeltetes", "eletartam" }, new string[] { "sebesseg", "terhelhetoseg", "megbizhatosag", "ar", "megjelenes", "uzemeltetes", "eletartam" }, new string[] { "sebesseg", "terhelhetoseg", "megbizhatosag", "ar", "megjelenes", "uzemeltetes", "eletartam" }, new string[] { "sebesseg", "terhelhetoseg", "megbizhatosag", "ar", "megjelenes", "uzemeltetes", "eletartam" } };
	/// <summary>
	/// Seven attribute labels for road vehicles, in the same order as the ship list: speed,
	/// capacity, reliability, price, production year, operating cost, lifespan.
	/// </summary>
	public static string[][] buszTulajdonsagokNevei = new string[][] { new string[] { "sebesség", "terhelhetőség", "megbízhatóság", "ár", "gyártási év", "üzemeltetés", "élettartam" }, new string[] { "sebesseg", "terhelhetoseg", "megbizhatosag", "ar", "gyartasi ev", "uzemeltetes", "elettartam" }, new string[] { "sebesseg", "terhelhetoseg", "megbizhatosag", "ar", "gyartasi ev", "uzemeltetes", "elettartam" }, new string[] { "sebesseg", "terhelhetoseg", "megbizhatosag", "ar", "gyartasi ev", "uzemeltetes", "elettartam" }, new string[] { "sebesseg", "terhelhetoseg", "megbizhatosag", "ar", "gyartasi ev", "uzemeltetes", "elettartam" } };
	/// <summary>
	/// Identical to the bus list row by row, so index 4 is the production year here as well.
	/// </summary>
	public static string[][] hajoTulajdonsagokNevei = new string[][] { new string[] { "sebesség", "terhelhetőség", "megbízhatóság", "ár", "gyártási év", "üzemeltetés", "élettartam" }, new string[] { "sebesseg", "terhelhetoseg", "megbizhatosag", "ar", "gyartasi ev", "uzemeltetes", "elettartam" }, new string[] { "sebesseg", "terhelhetoseg", "megbizhatosag", "ar", "gyartasi ev", "uzemeltetes", "elettartam" }, new string[] { "sebesseg", "terhelhetoseg", "megbizhatosag", "ar", "gyartasi ev", "uzemeltetes", "elettartam" }, new string[] { "sebesseg", "terhelhetoseg", "megbizhatosag", "ar", "gyartasi ev", "uzemeltetes", "elettartam" } };
	/// <summary>
	/// Nine labels for trains, with weight and power inserted at 5 and 6. Operating cost and
	/// lifespan therefore move to indices 7 and 8, where the bus and ship lists hold them at 5 and
	/// 6. Code that shares one index across vehicle kinds has to allow for that shift.
	/// </summary>
	public static string[][] vonatTulajdonsagokNevei = new string[][] { new string[] { "sebesség", "terhelhetőség", "megbízhatóság", "ár", "gyártási év", "súly", "teljesítmény", "üzemeltetés", "élettartam" }, new string[] { "sebesseg", "terhelhetoseg", "megbizhatosag", "ar", "gyartasi ev", "suly", "teljeseiteny", "uzemeletetes", "elettartam" }, new string[] { "sebesseg", "terhelhetoseg", "megbizhatosag", "ar", "gyartasi ev", "suly", "teljeseiteny", "uzemeletetes", "elettartam" }, new string[] { "sebesseg", "terhelhetoseg", "megbizhatosag", "ar", "gyartasi ev", "suly", "teljeseiteny", "uzemeletetes", "elettartam" }, new string[] { "sebesseg", "terhelhetoseg", "megbizhatosag", "ar", "gyartasi ev", "suly", "teljeseiteny", "uzemeletetes", "elettartam" } };
	/// <summary>
	/// Two extra sort labels per row: a default order and a name order. Row 0 is accented and rows
	/// 1 to 4 are not.
	/// </summary>
	public static string[][] tovabbiRendezesiElvekJarmuvekhez = new string[][] { new string[] { "alap", "név" }, new string[] { "alap", "nev" }, new string[] { "alap", "nev" }, new string[] { "alap", "nev" }, new string[] { "alap", "nev" } };
	/// <summary>
	/// Eight depot messages per row. Index 0 suggests a loan in rows 0 and 1, while rows 2 to 4
	/// hold just "a" there. Index 2 reports the vehicle limit, index 5 a train length limit, index
	/// 6 the need to buy a locomotive first, and index 7 a tutorial instruction.
	/// </summary>
	public static string[][] hibaListaDepo = new string[][] { new string[] { "Nincs elég pénzed, de van lehetőséged hitelt felvenni az infoképernyőn", "Nincs elég pénzed a vásárláshoz", "Nem vásárolhatsz, mert elérted a maximális járműszámot.", "Művelet nem hajtható végre, mert nincs kijelölt jármű.", "Elem nem helyezhető át.", "Nem építhetsz ennél hosszabb vonatot.", "Előbb mozdonyt kell vásárolnod.", "Kövesd a tutorial utasitasait." }, new string[] { "Nincs elég pénzed, de van lehetőséged hitelt felvenni az infoképernyőn", "Nincs elég pénzed a vásárláshoz", "Nem vasarolhatsz, mert elerted a maximalis jarmuszamot.", "Muvelet nem hajthato vegre, mert nincs kijelolt jarmu.", "Elem nem helyezheto át.", "Nem építhetsz ennél hosszabb vonatot.", "Elöbb mozdonyt kell vásárolnod.", "Kövesd a tutorial utasitasait." }, new string[] { "a", "Nincs eleg penzed a vasarlashoz.", "Nem vasarolhatsz, mert elerted a maximalis jarmuszamot.", "Muvelet nem hajthato vegre, mert nincs kijelolt jarmu.", "Elem nem helyezheto át.", "Nem építhetsz ennél hosszabb vonatot.", "Elöbb mozdonyt kell vásárolnod.", "Kövesd a tutorial utasitasait." }, new string[] { "a", "Nincs eleg penzed a vasarlashoz.", "Nem vasarolhatsz, mert elerted a maximalis jarmuszamot.", "Muvelet nem hajthato vegre, mert nincs kijelolt jarmu.", "Elem nem helyezheto át.", "Nem építhetsz ennél hosszabb vonatot.", "Elöbb mozdonyt kell vásárolnod.", "Kövesd a tutorial utasitasait." }, new string[] { "a", "Nincs eleg penzed a vasarlashoz.", "Nem vasarolhatsz, mert elerted a maximalis jarmuszamot.", "Muvelet nem hajthato vegre, mert nincs kijelolt jarmu.", "Elem nem helyezheto át.", "Nem építhetsz ennél hosszabb vonatot.", "Elöbb mozdonyt kell vásárolnod.", "Kövesd a tutorial utasitasait." } };

	
	/// <summary>
	/// Four depot tutorial steps per row, step index 0 to 3, and all five rows are identical. Each
	/// step is one string in which sentences follow each other without a space after the period, so
	/// any line breaking is left to the display.
	/// </summary>
	public static string[][] tutorialSzovegekDepo = new string[][] { new string[] {  "Ez itt a depó képerny?.Itt tudod megvásárolni, eladni a járm?veket.A vonatok esetében el?ször mindig amozdonyt kell megvásárolnod.Nyomj rá a megjelölt mozdonyra.", "Láthatod a mozdony részletes adatlapját.Ez a mozdony a mostani feladatra megfelelszámodra, nyomj a ?buy? gombra.","Olajat fogsz szállítani, tehát vásárolj háromolaj szálító vagont.", "Kész indulhat a szállítmányozás de el?bb kikell választanod melyik állomásokraközlekedjen a szerelvény.Nyomj a szerelvény elején villogó ikonra."}, new string[] {  "Ez itt a depó képerny?.Itt tudod megvásárolni, eladni a járm?veket.A vonatok esetében el?ször mindig amozdonyt kell megvásárolnod.Nyomj rá a megjelölt mozdonyra.", "Láthatod a mozdony részletes adatlapját.Ez a mozdony a mostani feladatra megfelelszámodra, nyomj a ?buy? gombra.","Olajat fogsz szállítani, tehát vásárolj háromolaj szálító vagont.", "Kész indulhat a szállítmányozás de el?bb kikell választanod melyik állomásokraközlekedjen a szerelvény.Nyomj a szerelvény elején villogó ikonra."}, new string[] {  "Ez itt a depó képerny?.Itt tudod megvásárolni, eladni a járm?veket.A vonatok esetében el?ször mindig amozdonyt kell megvásárolnod.Nyomj rá a megjelölt mozdonyra.", "Láthatod a mozdony részletes adatlapját.Ez a mozdony a mostani feladatra megfelelszámodra, nyomj a ?buy? gombra.","Olajat fogsz szállítani, tehát vásárolj háromolaj szálító vagont.", "Kész indulhat a szállítmányozás de el?bb kikell választanod melyik állomásokraközlekedjen a szerelvény.Nyomj a szerelvény elején villogó ikonra."}, new string[] {  "Ez itt a depó képerny?.Itt tudod megvásárolni, eladni a járm?veket.A vonatok esetében el?ször mindig amozdonyt kell megvásárolnod.Nyomj rá a megjelölt mozdonyra.", "Láthatod a mozdony részletes adatlapját.Ez a mozdony a mostani feladatra megfelelszámodra, nyomj a ?buy? gombra.","Olajat fogsz szállítani, tehát vásárolj háromolaj szálító vagont.", "Kész indulhat a szállítmányozás de el?bb kikell választanod melyik állomásokraközlekedjen a szerelvény.Nyomj a szerelvény elején villogó ikonra."}, new string[] {  "Ez itt a depó képerny?.Itt tudod megvásárolni, eladni a járm?veket.A vonatok esetében el?ször mindig amozdonyt kell megvásárolnod.Nyomj rá a megjelölt mozdonyra.", "Láthatod a mozdony részletes adatlapját.Ez a mozdony a mostani feladatra megfelelszámodra, nyomj a ?buy? gombra.","Olajat fogsz szállítani, tehát vásárolj háromolaj szálító vagont.", "Kész indulhat a szállítmányozás de el?bb kikell választanod melyik állomásokraközlekedjen a szerelvény.Nyomj a szerelvény elején villogó ikonra."}};
	
	
	/// <summary>
	/// 32 main tutorial steps per row, indices 0 to 31, and all five rows are identical. Index 0 is
	/// the greeting and index 31 the closing message. Between them the steps follow the in-game
	/// order: stations, rails, terrain, depot, route and departure. A step counter that walks this
	/// array must stop at Length - 1 = 31.
	/// </summary>
	public static string[][] tutorialSzovegekNewBeh = new string[][] {
		new string[] {
				"Üdvözöllek F?nök!Gratulálunk a kinevezésedhez!Most néhány egyszer? lépésben segítünkelsajátítani hogyan kezdj bele felépíteni az országleghatalmasabb közlekedési vállalatát!A tutorialban megtanulhatod az építkezésalapjait ami megkönnyíti és felgyorsítja a játékhasználatát.Induljon a gyakorlás!Nyomj rá az olajfinomítóra!",
				"A felugró ablakon középen láthatodaz olajfinomítót. Baloldalt látod, hogy azolajkutakból tudsz olajat szállítani ide.Jobb oldalt pedig azt, hogy mi szállítható innen(áru a városok felé).Szállíts olajat az olajkutaktól az olajfinomítóigvasúton!Építs el?ször állomást. Koppints a vasútiépítkezés gombra.",
				"Koppints az állomás épít? gombra.",
				"A terepen látod kijelölve hova építheted azállomást. Építsd meg a kijelölt területre azels? állomásod. Ehhez húzd az ujjad végig akijelölt területen.",
				"Nagyszer?!Az olajkutaknál már kész is az állomásod.Most építs egy állomást az olajfinomítóhoz.Ennek az állomásnak két vágánya legyen!Változtasd meg az állomás irányát, koppints ehheza villogó ikonra.",
                "Az elöz? módszerrel építsd meg az állomásta kijelölt területre.",
                "Szuper! Az állomások elkészültek.Most kösd össze ezeket sínekkel.Koppints a sín épít? gombra.",
                "A felugró irányok közül válaszd ki amelyik villog.",
                "A kijelölt területre építsd meg a síneket,ahogy az állomásnál is csináltad.",
                "Most váltsunk irányt. Válaszd ki a villogó ikont.",
                "Építsd meg a síneket és ezzel összekötötteda két állomást.",
                "Ennyire egyszer?!Az olajfinomító közelében található még egyolajkút. Ezt is kösd össze az olajfinomítóval!Minél hamarabb célba érjen az árú gyors vonatokmellett jól megtervezett útvonalakra is szükségedlesz. Ehhez sokszor alakítanod kell a terepet.Próbálj ki most két módszert a terep alakítására!Koppints a tereprendez? ikonok közül a talajcsökkentésre.",
                "Koppints a képerny? közepén található pontra.",
                "Következ? módszerrel hozd egy szintbe a terepet!Koppints a villogó ikonra.",
                "Húzd végig a kijelölt terepen az ujjad.",
                "A terep egyenlít? segítségével könnyen egyszintre hozhatod a terepet.Figyelem! Ezek a m?veletek sok pénzbe kerülhetnek,hogy mennyibe az ikon felett látod.Az építkezéseket, talajrendezéseket visszavonhatodvéglegesítés el?tt, ennek módját a következ?lépésekben megismerheted.Máris egyenes a terep, kezd?dhet a sínek építése!Koppints a sín épít? gombra.",
                "Válaszd ki a megfelel? irányt és építsd fel a síneket.",
                "El?fordul, hogy rossz helyre helyezed le asíneket. Például a most kijelölt terület nemkapcsolódik azzal a sínpárral amit elindítottálaz állomástól.Ilyenkor egyszer?en visszavonhatod az építkezéstmiel?tt még véglegesítenéd!Kezd el a síneket építeni a kijelölt területre,majd a visszavonáshoz koppints a másik ujjaddal aképerny?re Így visszavonod az építkezést.",
                "Következ? lépésben már a helyes irányba indulunk.Építsd meg az összekötéshez sz?kséges síneket.",
                "A játékban egy ujjal tudsz mozogni a térképen.Építkezés közben egy ujjal viszont magát azépítkezést hajtod végre.De a mozgáshoz nem kell kilépned azépítkezésb?l!Egyszer?en amíg aktív valamelyik építkezés gombkét ujjal tudsz navigálni!Mozgasd el a térképet amerre a nyíl mutat,két ujjal!",
                "Ez is megvan, most fejezd be a sínek építését.",
                "Most koppints ki az állmosások építése gombraés építs ide is egy állomást.",
                "Nagyszer?! Összekötötted mind a két olajkutataz olajfinomítóval.Indulhat a szállítás! Ehhez viszont mozdonyt ésvagonokat kell vásárolnod amit a depóban tudszmegtenni.Fontos, hogy a depónak kapcsolódniakell a pályához ahol a járm?ved közlekedik.Válaszd ki a villogó depó ikont.",
                "Hasonlóan az állomásokhoz itt is beállíthatodmilyen irányba álljon a depó. Válaszd ki avillogó irányt.",
                "Helyezd el a depót a kijelölt területre.",
                "A járm?vek vásárláshoz koppints a depóra.",
                "Most visszatértél a játék képerny?re.Jobb oldalon felugró ablakon adhatod meg járm?vedközlekedési útvonalát, továbbá az összes fontoshozzá tartozó adatot is itt találod.Válaszd ki az olajkutakhoz épített állomást el?ször.",
                "A következ? állomásnak az olajfinomítóhozépített állomást.",
                "A járm? ablakában az infó fülre koppintva láthatoda járm? adatlapját.",
                "Indítsd el a vonatot!",
                "Várd meg míg beérkezik az els? szállítmány,közben figyeld meg a járm? adatlapját.",
                "Gratulálunk, sikeresen végigvitted a tutorialt!További segítségre van sz?kséged vagy továbbihasznos trükköket ismernél meg használd akérd?jel gombot!Jó játékot és sok sikert kívánunk F?nök!"
		},
		new string[] {
				"Üdvözöllek F?nök!Gratulálunk a kinevezésedhez!Most néhány egyszer? lépésben segítünkelsajátítani hogyan kezdj bele felépíteni az országleghatalmasabb közlekedési vállalatát!A tutorialban megtanulhatod az építkezésalapjait ami megkönnyíti és felgyorsítja a játékhasználatát.Induljon a gyakorlás!Nyomj rá az olajfinomítóra!",
				"A felugró ablakon középen láthatodaz olajfinomítót. Baloldalt látod, hogy azolajkutakból tudsz olajat szállítani ide.Jobb oldalt pedig azt, hogy mi szállítható innen(áru a városok felé).Szállíts olajat az olajkutaktól az olajfinomítóigvasúton!Építs el?ször állomást. Koppints a vasútiépítkezés gombra.",
				"Koppints az állomás épít? gombra.",
				"A terepen látod kijelölve hova építheted azállomást. Építsd meg a kijelölt területre azels? állomásod. Ehhez húzd az ujjad végig akijelölt területen.",
				"Nagyszer?!Az olajkutaknál már kész is az állomásod.Most építs egy állomást az olajfinomítóhoz.Ennek az állomásnak két vágánya legyen!Változtasd meg az állomás irányát, koppints ehheza villogó ikonra.",
                "Az elöz? módszerrel építsd meg az állomásta kijelölt területre.",
                "Szuper! Az állomások elkészültek.Most kösd össze ezeket sínekkel.Koppints a sín épít? gombra.",
                "A felugró irányok közül válaszd ki amelyik villog.",
                "A kijelölt területre építsd meg a síneket,ahogy az állomásnál is csináltad.",
                "Most váltsunk irányt. Válaszd ki a villogó ikont.",
                "Építsd meg a síneket és ezzel összekötötteda két állomást.",
                "Ennyire egyszer?!Az olajfinomító közelében található még egyolajkút. Ezt is kösd össze az olajfinomítóval!Minél hamarabb célba érjen az árú gyors vonatokmellett jól megtervezett útvonalakra is szükségedlesz. Ehhez sokszor alakítanod kell a terepet.Próbálj ki most két módszert a terep alakítására!Koppints a tereprendez? ikonok közül a talajcsökkentésre.",
                "Koppints a képerny? közepén található pontra.",
                "Következ? módszerrel hozd egy szintbe a terepet!Koppints a villogó ikonra.",
                "Húzd végig a kijelölt terepen az ujjad.",
                "A terep egyenlít? segítségével könnyen egyszintre hozhatod a terepet.Figyelem! Ezek a m?veletek sok pénzbe kerülhetnek,hogy mennyibe az ikon felett látod.Az építkezéseket, talajrendezéseket visszavonhatodvéglegesítés el?tt, ennek módját a következ?lépésekben megismerheted.Máris egyenes a terep, kezd?dhet a sínek építése!Koppints a sín épít? gombra.",
                "Válaszd ki a megfelel? irányt és építsd fel a síneket.",
                "El?fordul, hogy rossz helyre helyezed le asíneket. Például a most kijelölt terület nemkapcsolódik azzal a sínpárral amit elindítottálaz állomástól.Ilyenkor egyszer?en visszavonhatod az építkezéstmiel?tt még véglegesítenéd!Kezd el a síneket építeni a kijelölt területre,majd a visszavonáshoz koppints a másik ujjaddal aképerny?re Így visszavonod az építkezést.",
                "Következ? lépésben már a helyes irányba indulunk.Építsd meg az összekötéshez sz?kséges síneket.",
                "A játékban egy ujjal tudsz mozogni a térképen.Építkezés közben egy ujjal viszont magát azépítkezést hajtod végre.De a mozgáshoz nem kell kilépned azépítkezésb?l!Egyszer?en amíg aktív valamelyik építkezés gombkét ujjal tudsz navigálni!Mozgasd el a térképet amerre a nyíl mutat,két ujjal!",
                "Ez is megvan, most fejezd be a sínek építését.",
                "Most koppints ki az állmosások építése gombraés építs ide is egy állomást.",
                "Nagyszer?! Összekötötted mind a két olajkutataz olajfinomítóval.Indulhat a szállítás! Ehhez viszont mozdonyt ésvagonokat kell vásárolnod amit a depóban tudszmegtenni.Fontos, hogy a depónak kapcsolódniakell a pályához ahol a járm?ved közlekedik.Válaszd ki a villogó depó ikont.",
                "Hasonlóan az állomásokhoz itt is beállíthatodmilyen irányba álljon a depó. Válaszd ki avillogó irányt.",
                "Helyezd el a depót a kijelölt területre.",
                "A járm?vek vásárláshoz koppints a depóra.",
                "Most visszatértél a játék képerny?re.Jobb oldalon felugró ablakon adhatod meg járm?vedközlekedési útvonalát, továbbá az összes fontoshozzá tartozó adatot is itt találod.Válaszd ki az olajkutakhoz épített állomást el?ször.",
                "A következ? állomásnak az olajfinomítóhozépített állomást.",
                "A járm? ablakában az infó fülre koppintva láthatoda járm? adatlapját.",
                "Indítsd el a vonatot!",
                "Várd meg míg beérkezik az els? szállítmány,közben figyeld meg a járm? adatlapját.",
                "Gratulálunk, sikeresen végigvitted a tutorialt!További segítségre van sz?kséged vagy továbbihasznos trükköket ismernél meg használd akérd?jel gombot!Jó játékot és sok sikert kívánunk F?nök!"

		},		
		new string[] {
				"Üdvözöllek F?nök!Gratulálunk a kinevezésedhez!Most néhány egyszer? lépésben segítünkelsajátítani hogyan kezdj bele felépíteni az országleghatalmasabb közlekedési vállalatát!A tutorialban megtanulhatod az építkezésalapjait ami megkönnyíti és felgyorsítja a játékhasználatát.Induljon a gyakorlás!Nyomj rá az olajfinomítóra!",
				"A felugró ablakon középen láthatodaz olajfinomítót. Baloldalt látod, hogy azolajkutakból tudsz olajat szállítani ide.Jobb oldalt pedig azt, hogy mi szállítható innen(áru a városok felé).Szállíts olajat az olajkutaktól az olajfinomítóigvasúton!Építs el?ször állomást. Koppints a vasútiépítkezés gombra.",
				"Koppints az állomás épít? gombra.",
				"A terepen látod kijelölve hova építheted azállomást. Építsd meg a kijelölt területre azels? állomásod. Ehhez húzd az ujjad végig akijelölt területen.",
				"Nagyszer?!Az olajkutaknál már kész is az állomásod.Most építs egy állomást az olajfinomítóhoz.Ennek az állomásnak két vágánya legyen!Változtasd meg az állomás irányát, koppints ehheza villogó ikonra.",
                "Az elöz? módszerrel építsd meg az állomásta kijelölt területre.",
                "Szuper! Az állomások elkészültek.Most kösd össze ezeket sínekkel.Koppints a sín épít? gombra.",
                "A felugró irányok közül válaszd ki amelyik villog.",
                "A kijelölt területre építsd meg a síneket,ahogy az állomásnál is csináltad.",
                "Most váltsunk irányt. Válaszd ki a villogó ikont.",
                "Építsd meg a síneket és ezzel összekötötteda két állomást.",
                "Ennyire egyszer?!Az olajfinomító közelében található még egyolajkút. Ezt is kösd össze az olajfinomítóval!Minél hamarabb célba érjen az árú gyors vonatokmellett jól megtervezett útvonalakra is szükségedlesz. Ehhez sokszor alakítanod kell a terepet.Próbálj ki most két módszert a terep alakítására!Koppints a tereprendez? ikonok közül a talajcsökkentésre.",
                "Koppints a képerny? közepén található pontra.",
                "Következ? módszerrel hozd egy szintbe a terepet!Koppints a villogó ikonra.",
                "Húzd végig a kijelölt terepen az ujjad.",
                "A terep egyenlít? segítségével könnyen egyszintre hozhatod a terepet.Figyelem! Ezek a m?veletek sok pénzbe kerülhetnek,hogy mennyibe az ikon felett látod.Az építkezéseket, talajrendezéseket visszavonhatodvéglegesítés el?tt, ennek módját a következ?lépésekben megismerheted.Máris egyenes a terep, kezd?dhet a sínek építése!Koppints a sín épít? gombra.",
                "Válaszd ki a megfelel? irányt és építsd fel a síneket.",
                "El?fordul, hogy rossz helyre helyezed le asíneket. Például a most kijelölt terület nemkapcsolódik azzal a sínpárral amit elindítottálaz állomástól.Ilyenkor egyszer?en visszavonhatod az építkezéstmiel?tt még véglegesítenéd!Kezd el a síneket építeni a kijelölt területre,majd a visszavonáshoz koppints a másik ujjaddal aképerny?re Így visszavonod az építkezést.",
                "Következ? lépésben már a helyes irányba indulunk.Építsd meg az összekötéshez sz?kséges síneket.",
                "A játékban egy ujjal tudsz mozogni a térképen.Építkezés közben egy ujjal viszont magát azépítkezést hajtod végre.De a mozgáshoz nem kell kilépned azépítkezésb?l!Egyszer?en amíg aktív valamelyik építkezés gombkét ujjal tudsz navigálni!Mozgasd el a térképet amerre a nyíl mutat,két ujjal!",
                "Ez is megvan, most fejezd be a sínek építését.",
                "Most koppints ki az állmosások építése gombraés építs ide is egy állomást.",
                "Nagyszer?! Összekötötted mind a két olajkutataz olajfinomítóval.Indulhat a szállítás! Ehhez viszont mozdonyt ésvagonokat kell vásárolnod amit a depóban tudszmegtenni.Fontos, hogy a depónak kapcsolódniakell a pályához ahol a járm?ved közlekedik.Válaszd ki a villogó depó ikont.",
                "Hasonlóan az állomásokhoz itt is beállíthatodmilyen irányba álljon a depó. Válaszd ki avillogó irányt.",
                "Helyezd el a depót a kijelölt területre.",
                "A járm?vek vásárláshoz koppints a depóra.",
                "Most visszatértél a játék képerny?re.Jobb oldalon felugró ablakon adhatod meg járm?vedközlekedési útvonalát, továbbá az összes fontoshozzá tartozó adatot is itt találod.Válaszd ki az olajkutakhoz épített állomást el?ször.",
                "A következ? állomásnak az olajfinomítóhozépített állomást.",
                "A járm? ablakában az infó fülre koppintva láthatoda járm? adatlapját.",
                "Indítsd el a vonatot!",
                "Várd meg míg beérkezik az els? szállítmány,közben figyeld meg a járm? adatlapját.",
                "Gratulálunk, sikeresen végigvitted a tutorialt!További segítségre van sz?kséged vagy továbbihasznos trükköket ismernél meg használd akérd?jel gombot!Jó játékot és sok sikert kívánunk F?nök!"
		},
		new string[] {
				"Üdvözöllek F?nök!Gratulálunk a kinevezésedhez!Most néhány egyszer? lépésben segítünkelsajátítani hogyan kezdj bele felépíteni az országleghatalmasabb közlekedési vállalatát!A tutorialban megtanulhatod az építkezésalapjait ami megkönnyíti és felgyorsítja a játékhasználatát.Induljon a gyakorlás!Nyomj rá az olajfinomítóra!",
				"A felugró ablakon középen láthatodaz olajfinomítót. Baloldalt látod, hogy azolajkutakból tudsz olajat szállítani ide.Jobb oldalt pedig azt, hogy mi szállítható innen(áru a városok felé).Szállíts olajat az olajkutaktól az olajfinomítóigvasúton!Építs el?ször állomást. Koppints a vasútiépítkezés gombra.",
				"Koppints az állomás épít? gombra.",
				"A terepen látod kijelölve hova építheted azállomást. Építsd meg a kijelölt területre azels? állomásod. Ehhez húzd az ujjad végig akijelölt területen.",
				"Nagyszer?!Az olajkutaknál már kész is az állomásod.Most építs egy állomást az olajfinomítóhoz.Ennek az állomásnak két vágánya legyen!Változtasd meg az állomás irányát, koppints ehheza villogó ikonra.",
                "Az elöz? módszerrel építsd meg az állomásta kijelölt területre.",
                "Szuper! Az állomások elkészültek.Most kösd össze ezeket sínekkel.Koppints a sín épít? gombra.",
                "A felugró irányok közül válaszd ki amelyik villog.",
                "A kijelölt területre építsd meg a síneket,ahogy az állomásnál is csináltad.",
                "Most váltsunk irányt. Válaszd ki a villogó ikont.",
                "Építsd meg a síneket és ezzel összekötötteda két állomást.",
                "Ennyire egyszer?!Az olajfinomító közelében található még egyolajkút. Ezt is kösd össze az olajfinomítóval!Minél hamarabb célba érjen az árú gyors vonatokmellett jól megtervezett útvonalakra is szükségedlesz. Ehhez sokszor alakítanod kell a terepet.Próbálj ki most két módszert a terep alakítására!Koppints a tereprendez? ikonok közül a talajcsökkentésre.",
                "Koppints a képerny? közepén található pontra.",
                "Következ? módszerrel hozd egy szintbe a terepet!Koppints a villogó ikonra.",
                "Húzd végig a kijelölt terepen az ujjad.",
                "A terep egyenlít? segítségével könnyen egyszintre hozhatod a terepet.Figyelem! Ezek a m?veletek sok pénzbe kerülhetnek,hogy mennyibe az ikon felett látod.Az építkezéseket, talajrendezéseket visszavonhatodvéglegesítés el?tt, ennek módját a következ?lépésekben megismerheted.Máris egyenes a terep, kezd?dhet a sínek építése!Koppints a sín épít? gombra.",
                "Válaszd ki a megfelel? irányt és építsd fel a síneket.",
                "El?fordul, hogy rossz helyre helyezed le asíneket. Például a most kijelölt terület nemkapcsolódik azzal a sínpárral amit elindítottálaz állomástól.Ilyenkor egyszer?en visszavonhatod az építkezéstmiel?tt még véglegesítenéd!Kezd el a síneket építeni a kijelölt területre,majd a visszavonáshoz koppints a másik ujjaddal aképerny?re Így visszavonod az építkezést.",
                "Következ? lépésben már a helyes irányba indulunk.Építsd meg az összekötéshez sz?kséges síneket.",
                "A játékban egy ujjal tudsz mozogni a térképen.Építkezés közben egy ujjal viszont magát azépítkezést hajtod végre.De a mozgáshoz nem kell kilépned azépítkezésb?l!Egyszer?en amíg aktív valamelyik építkezés gombkét ujjal tudsz navigálni!Mozgasd el a térképet amerre a nyíl mutat,két ujjal!",
                "Ez is megvan, most fejezd be a sínek építését.",
                "Most koppints ki az állmosások építése gombraés építs ide is egy állomást.",
                "Nagyszer?! Összekötötted mind a két olajkutataz olajfinomítóval.Indulhat a szállítás! Ehhez viszont mozdonyt ésvagonokat kell vásárolnod amit a depóban tudszmegtenni.Fontos, hogy a depónak kapcsolódniakell a pályához ahol a járm?ved közlekedik.Válaszd ki a villogó depó ikont.",
                "Hasonlóan az állomásokhoz itt is beállíthatodmilyen irányba álljon a depó. Válaszd ki avillogó irányt.",
                "Helyezd el a depót a kijelölt területre.",
                "A járm?vek vásárláshoz koppints a depóra.",
                "Most visszatértél a játék képerny?re.Jobb oldalon felugró ablakon adhatod meg járm?vedközlekedési útvonalát, továbbá az összes fontoshozzá tartozó adatot is itt találod.Válaszd ki az olajkutakhoz épített állomást el?ször.",
                "A következ? állomásnak az olajfinomítóhozépített állomást.",
                "A járm? ablakában az infó fülre koppintva láthatoda járm? adatlapját.",
                "Indítsd el a vonatot!",
                "Várd meg míg beérkezik az els? szállítmány,közben figyeld meg a járm? adatlapját.",
                "Gratulálunk, sikeresen végigvitted a tutorialt!További segítségre van sz?kséged vagy továbbihasznos trükköket ismernél meg használd akérd?jel gombot!Jó játékot és sok sikert kívánunk F?nök!"
		},
		new string[] {
				"Üdvözöllek F?nök!Gratulálunk a kinevezésedhez!Most néhány egyszer? lépésben segítünkelsajátítani hogyan kezdj bele felépíteni az országleghatalmasabb közlekedési vállalatát!A tutorialban megtanulhatod az építkezésalapjait ami megkönnyíti és felgyorsítja a játékhasználatát.Induljon a gyakorlás!Nyomj rá az olajfinomítóra!",
				"A felugró ablakon középen láthatodaz olajfinomítót. Baloldalt látod, hogy azolajkutakból tudsz olajat szállítani ide.Jobb oldalt pedig azt, hogy mi szállítható innen(áru a városok felé).Szállíts olajat az olajkutaktól az olajfinomítóigvasúton!Építs el?ször állomást. Koppints a vasútiépítkezés gombra.",
				"Koppints az állomás épít? gombra.",
				"A terepen látod kijelölve hova építheted azállomást. Építsd meg a kijelölt területre azels? állomásod. Ehhez húzd az ujjad végig akijelölt területen.",
				"Nagyszer?!Az olajkutaknál már kész is az állomásod.Most építs egy állomást az olajfinomítóhoz.Ennek az állomásnak két vágánya legyen!Változtasd meg az állomás irányát, koppints ehheza villogó ikonra.",
                "Az elöz? módszerrel építsd meg az állomásta kijelölt területre.",
                "Szuper! Az állomások elkészültek.Most kösd össze ezeket sínekkel.Koppints a sín épít? gombra.",
                "A felugró irányok közül válaszd ki amelyik villog.",
                "A kijelölt területre építsd meg a síneket,ahogy az állomásnál is csináltad.",
                "Most váltsunk irányt. Válaszd ki a villogó ikont.",
                "Építsd meg a síneket és ezzel összekötötteda két állomást.",
                "Ennyire egyszer?!Az olajfinomító közelében található még egyolajkút. Ezt is kösd össze az olajfinomítóval!Minél hamarabb célba érjen az árú gyors vonatokmellett jól megtervezett útvonalakra is szükségedlesz. Ehhez sokszor alakítanod kell a terepet.Próbálj ki most két módszert a terep alakítására!Koppints a tereprendez? ikonok közül a talajcsökkentésre.",
                "Koppints a képerny? közepén található pontra.",
                "Következ? módszerrel hozd egy szintbe a terepet!Koppints a villogó ikonra.",
                "Húzd végig a kijelölt terepen az ujjad.",
                "A terep egyenlít? segítségével könnyen egyszintre hozhatod a terepet.Figyelem! Ezek a m?veletek sok pénzbe kerülhetnek,hogy mennyibe az ikon felett látod.Az építkezéseket, talajrendezéseket visszavonhatodvéglegesítés el?tt, ennek módját a következ?lépésekben megismerheted.Máris egyenes a terep, kezd?dhet a sínek építése!Koppints a sín épít? gombra.",
                "Válaszd ki a megfelel? irányt és építsd fel a síneket.",
                "El?fordul, hogy rossz helyre helyezed le asíneket. Például a most kijelölt terület nemkapcsolódik azzal a sínpárral amit elindítottálaz állomástól.Ilyenkor egyszer?en visszavonhatod az építkezéstmiel?tt még véglegesítenéd!Kezd el a síneket építeni a kijelölt területre,majd a visszavonáshoz koppints a másik ujjaddal aképerny?re Így visszavonod az építkezést.",
                "Következ? lépésben már a helyes irányba indulunk.Építsd meg az összekötéshez sz?kséges síneket.",
                "A játékban egy ujjal tudsz mozogni a térképen.Építkezés közben egy ujjal viszont magát azépítkezést hajtod végre.De a mozgáshoz nem kell kilépned azépítkezésb?l!Egyszer?en amíg aktív valamelyik építkezés gombkét ujjal tudsz navigálni!Mozgasd el a térképet amerre a nyíl mutat,két ujjal!",
                "Ez is megvan, most fejezd be a sínek építését.",
                "Most koppints ki az állmosások építése gombraés építs ide is egy állomást.",
                "Nagyszer?! Összekötötted mind a két olajkutataz olajfinomítóval.Indulhat a szállítás! Ehhez viszont mozdonyt ésvagonokat kell vásárolnod amit a depóban tudszmegtenni.Fontos, hogy a depónak kapcsolódniakell a pályához ahol a járm?ved közlekedik.Válaszd ki a villogó depó ikont.",
                "Hasonlóan az állomásokhoz itt is beállíthatodmilyen irányba álljon a depó. Válaszd ki avillogó irányt.",
                "Helyezd el a depót a kijelölt területre.",
                "A járm?vek vásárláshoz koppints a depóra.",
                "Most visszatértél a játék képerny?re.Jobb oldalon felugró ablakon adhatod meg járm?vedközlekedési útvonalát, továbbá az összes fontoshozzá tartozó adatot is itt találod.Válaszd ki az olajkutakhoz épített állomást el?ször.",
                "A következ? állomásnak az olajfinomítóhozépített állomást.",
                "A járm? ablakában az infó fülre koppintva láthatoda járm? adatlapját.",
                "Indítsd el a vonatot!",
                "Várd meg míg beérkezik az els? szállítmány,közben figyeld meg a járm? adatlapját.",
                "Gratulálunk, sikeresen végigvitted a tutorialt!További segítségre van sz?kséged vagy továbbihasznos trükköket ismernél meg használd akérd?jel gombot!Jó játékot és sok sikert kívánunk F?nök!"
		}
	
	
	};
	
	/// <summary>
	/// Fourteen yearly summary labels. Indices 0 and 1 are construction and new vehicles, and 2 to
	/// 5 are running costs by mode. Indices 6 to 9 are income in the same mode order (train, road,
	/// air, ship), so an income index is the matching cost index plus 4; for example, train cost at
	/// 2 pairs with train income at 6. Then come loan interest at 10, other at 11, total at 12 and
	/// bank balance at 13.
	/// </summary>
	public static string[][] evesKivonatoltAdatokMegnevezese = new string[][] { new string[] { "Épitkezés", "Új járművek", "Vonat kiadás", "Közúti járművek kiadás", "Repülőgépek kiadás", "Hajó kiadás", "Vonatok bevétel", "Közúti járművek bevétele", "Repülőgépek bevétele", "Hajók bevétele", "Hitel kamata", "Egyéb", "Összesen", "Banki egyenleg" }, new string[] { "Épitkezés", "Új járművek", "Vonat kiadás", "Közúti járművek kiadás", "Repülőgépek kiadás", "Hajó kiadás", "Vonatok bevétel", "Közúti járművek bevétele", "Repülőgépek bevétele", "Hajók bevétele", "Hitel kamata", "Egyéb", "Összesen", "Banki egyenleg" }, new string[] { "Épitkezés", "Új járművek", "Vonat kiadás", "Közúti járművek kiadás", "Repülőgépek kiadás", "Hajó kiadás", "Vonatok bevétel", "Közúti járművek bevétele", "Repülőgépek bevétele", "Hajók bevétele", "Hitel kamata", "Egyéb", "Összesen", "Banki egyenleg" }, new string[] { "Épitkezés", "Új járművek", "Vonat kiadás", "Közúti járművek kiadás", "Repülőgépek kiadás", "Hajó kiadás", "Vonatok bevétel", "Közúti járművek bevétele", "Repülőgépek bevétele", "Hajók bevétele", "Hitel kamata", "Egyéb", "Összesen", "Banki egyenleg" }, new string[] { "Épitkezés", "Új járművek", "Vonat kiadás", "Közúti járművek kiadás", "Repülőgépek kiadás", "Hajó kiadás", "Vonatok bevétel", "Közúti járművek bevétele", "Repülőgépek bevétele", "Hajók bevétele", "Hitel kamata", "Egyéb", "Összesen", "Banki egyenleg" } };
	/// <summary>
	/// Five vehicle sort criteria. Index 0 is reliability in row 0 but "allapot" (condition) in
	/// rows 1 to 4, so the first criterion's wording differs by set; indices 1 to 4 match in
	/// meaning.
	/// </summary>
	public static string[][] jarmuRendezesiElvek = new string[][] { new string[] { "megbízhatóság", "típus", "egyedi azonosító", "tavalyi bevétel", "összes bevétel" }, new string[] { "allapot", "tipus", "egyedi azonosito", "tavalyi bevetel", "osszes bevetel" }, new string[] { "allapot", "tipus", "egyedi azonosito", "tavalyi bevetel", "osszes bevetel" }, new string[] { "allapot", "tipus", "egyedi azonosito", "tavalyi bevetel", "osszes bevetel" }, new string[] { "allapot", "tipus", "egyedi azonosito", "tavalyi bevetel", "osszes bevetel" } };
	/// <summary>
	/// Ten company-info labels: Hungarian in row 0 and English in rows 1 to 4. Indices 0 to 4 count
	/// vehicles overall and by kind, indices 5 to 8 list infrastructure by kind, and index 9 covers
	/// airports.
	/// </summary>
	public static string[][] corpInfoFeliratok = new string[][] { new string[] { "Összes jármű", "Közúti járművek", "Vonatok", "Hajók", "Reüpülők", "Vasúti elemek", "Közúti elemek", "Vízi elemek", "Állomások", "Repülőterek" }, new string[] { "All vehicles", "Road vehicles", "Trains", "Ships", "Airplanes", "Rail elements", "Road elements",  "Aquatic elements", "Station elements","Airports" }, new string[] { "All vehicles", "Road vehicles", "Trains", "Ships", "Airplanes", "Rail elements", "Road elements",  "Aquatic elements", "Station elements","Airports" }, new string[] { "All vehicles", "Road vehicles", "Trains", "Ships", "Airplanes", "Rail elements", "Road elements",  "Aquatic elements", "Station elements","Airports" }, new string[] { "All vehicles", "Road vehicles", "Trains", "Ships", "Airplanes", "Rail elements", "Road elements",  "Aquatic elements", "Station elements","Airports" } };
	/// <summary>
	/// Two factory sort labels, by name and by factory type; row 0 is accented and rows 1 to 4 are
	/// not.
	/// </summary>
	public static string[][] gyarRendezesiElvek = new string[][] { new string[] { "név", "gyártípus" }, new string[] { "nev", "gyartipus" }, new string[] { "nev", "gyartipus" }, new string[] { "nev", "gyartipus" }, new string[] { "nev", "gyartipus" } };
	/// <summary>
	/// Two town sort labels, by name and by population, in the same accented and unaccented split
	/// as the factory list.
	/// </summary>
	public static string[][] varosRendezesiElvek = new string[][] { new string[] { "név", "lakosság" }, new string[] { "nev", "lakossag" }, new string[] { "nev", "lakossag" }, new string[] { "nev", "lakossag" }, new string[] { "nev", "lakossag" } };
	/// <summary>
	/// Four station sort labels. The rows are identical apart from the accent in the name label at
	/// index 0 of row 0.
	/// </summary>
	public static string[][] megalloRendezesiElvek = new string[][] { new string[] { "név", "fajta", "mennyi áru várakozik", "csilalgok száma / szimpátia" }, new string[] { "nev", "fajta", "mennyi áru várakozik", "csilalgok száma / szimpátia" }, new string[] { "nev", "fajta", "mennyi áru várakozik", "csilalgok száma / szimpátia" }, new string[] { "nev", "fajta", "mennyi áru várakozik", "csilalgok száma / szimpátia" }, new string[] { "nev", "fajta", "mennyi áru várakozik", "csilalgok száma / szimpátia" } };
	/// <summary>
	/// Three list titles in the order factories, cities, stations, which is the same order in which
	/// the factory, town and station sort tables above are declared. Row 0 is Hungarian and rows 1
	/// to 4 are English.
	/// </summary>
	public static string[][] listakNevei = new string[][] { new string[] { "Gyárak", "Városok", "Állomások" }, new string[] { "Factories", "Cities",  "Stations" }, new string[] { "Factories", "Cities",  "Stations" }, new string[] { "Factories", "Cities",  "Stations" }, new string[] { "Factories", "Cities",  "Stations" } };
	/// <summary>
	/// Nine page names. Rows 0 and 1 put tenders at index 7 and news at index 8, while rows 2 to 4
	/// put news at 7 and tenders at 8 and flip the combined title at index 3 to match. So index 7
	/// names a different page depending on the set.
	/// </summary>
	public static string[][] oldalakNeveiString = new string[][] { new string[] { "Pénzügyek", "Termékek", "Flotta", "Feladatok és Hírek", "Cég infórmáció", "Diagramok", "Listák", "Feladatok", "Hírek" }, new string[] { "Finances", "Goods", "Fleet", "Tenders & News", "Corporation info", "Diagrams", "Lists", "Tenders", "News" }, new string[] { "Finances", "Goods", "Fleet", "News & Tenders", "Corporation info", "Diagrams", "Lists", "News", "Tenders" }, new string[] { "Finances", "Goods", "Fleet", "News & Tenders", "Corporation info", "Diagrams", "Lists", "News", "Tenders" }, new string[] { "Finances", "Goods", "Fleet", "News & Tenders", "Corporation info", "Diagrams", "Lists", "News", "Tenders" } };
	/// <summary>
	/// 47 info-screen labels per row, indices 0 to 46. Row 0 is Hungarian, with "." at indices 0,
	/// 8, 9, 26 and 29 where row 1 has words. Rows 1 to 4 are identical: mostly English up to 31,
	/// and the same Hungarian text as row 0 from 32 to 46. Index 31 in row 0 repeats the next-level
	/// label found in strHirekUjmissionok.
	/// </summary>
	public static string[][] infoKepernyoEgyebString = new string[][] { new string[] { ".", "Összesen", "Bank", "Banki egyenleg", "Hitelfelvétel", "Törlesztés", "Hitelkeret", "Felvett hitel", ".", ".", "Összes", "Semmelyik", "Tavalyi bevétel ", "Összes bevétel", "Alapítás éve: 1950", "Cég értéke", "Profil szerkesztése", "Top cégek", "Infrastruktúra", "Kész", "Vissza", "Cégnév módosításhoz koppints ide", "semmi", "Elszállítandó", "Elogad", "Lakosság", ".", "Teljesíts 3 feladatot!", "Szint", ".", "Jutalom", "Következő szint: " , "Év", "Város neve", "Lakosság", "Lefedetlen", "Gyár neve", "Gyártípus", "Válallatok", "Állomás neve", "Szállítmány", "várakozik:", "random", "Járműtípus", "Azonosító", "Megbízhatóság", "Bevétel-kiadás" }, new string[] { "Incomes", "Full Balance", "Bank", "Bank Balance", "Loan money", "Repay dept", "Maximum dept", "Borrowed money", "Money", "Tiles", "Everyting on", "Everyting off", "Last year income ", "All income", "Foundation year: 1950", "Value of the company", "Profil szerkesztése", "Top companys", "Infrastructure", "Kesz", "Reset", "Company name tap to edit", "nothing", "Elszallitando", "Fogad", "Lakossag", "Main tasks", "Complate 3 tasks to next level!","Lvl", "Completed tasks", "Revards", "Achive next level: ", "Év", "Város neve", "Lakosság", "Lefedetlen", "Gyár neve", "Gyártípus", "Válallatok", "Állomás neve", "Szállítmány", "várakozik:", "random", "Járműtípus", "Azonosító", "Megbízhatóság", "Bevétel-kiadás" }, new string[] { "Incomes", "Full Balance", "Bank", "Bank Balance", "Loan money", "Repay dept", "Maximum dept", "Borrowed money", "Money", "Tiles", "Everyting on", "Everyting off", "Last year income ", "All income", "Foundation year: 1950", "Value of the company", "Profil szerkesztése", "Top companys", "Infrastructure", "Kesz", "Reset", "Company name tap to edit", "nothing", "Elszallitando", "Fogad", "Lakossag", "Main tasks", "Complate 3 tasks to next level!","Lvl", "Completed tasks", "Revards", "Achive next level: ", "Év", "Város neve", "Lakosság", "Lefedetlen", "Gyár neve", "Gyártípus", "Válallatok", "Állomás neve", "Szállítmány", "várakozik:", "random", "Járműtípus", "Azonosító", "Megbízhatóság", "Bevétel-kiadás" }, new string[] { "Incomes", "Full Balance", "Bank", "Bank Balance", "Loan money", "Repay dept", "Maximum dept", "Borrowed money", "Money", "Tiles", "Everyting on", "Everyting off", "Last year income ", "All income", "Foundation year: 1950", "Value of the company", "Profil szerkesztése", "Top companys", "Infrastructure", "Kesz", "Reset", "Company name tap to edit", "nothing", "Elszallitando", "Fogad", "Lakossag", "Main tasks", "Complate 3 tasks to next level!","Lvl", "Completed tasks", "Revards", "Achive next level: ", "Év", "Város neve", "Lakosság", "Lefedetlen", "Gyár neve", "Gyártípus", "Válallatok", "Állomás neve", "Szállítmány", "várakozik:", "random", "Járműtípus", "Azonosító", "Megbízhatóság", "Bevétel-kiadás" }, new string[] { "Incomes", "Full Balance", "Bank", "Bank Balance", "Loan money", "Repay dept", "Maximum dept", "Borrowed money", "Money", "Tiles", "Everyting on", "Everyting off", "Last year income ", "All income", "Foundation year: 1950", "Value of the company", "Profil szerkesztése", "Top companys", "Infrastructure", "Kesz", "Reset", "Company name tap to edit", "nothing", "Elszallitando", "Fogad", "Lakossag", "Main tasks", "Complate 3 tasks to next level!","Lvl", "Completed tasks", "Revards", "Achive next level: ", "Év", "Város neve", "Lakosság", "Lefedetlen", "Gyár neve", "Gyártípus", "Válallatok", "Állomás neve", "Szállítmány", "várakozik:", "random", "Járműtípus", "Azonosító", "Megbízhatóság", "Bevétel-kiadás" } };
}
