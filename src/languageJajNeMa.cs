/*
 * Holds the game's player-facing text as public static string arrays, one entry per language in
 * the order Hungarian, English, Spanish, French, German that the trailing comments mark. Most
 * tables are indexed [language][item] or are flat arrays indexed by language, but vWLang, strMenu
 * and strMenuHibaUzenetFelirat are indexed [item][language], so the index order must be checked
 * per table. Some sentences are split across two or three arrays so that a vehicle, train or
 * station name can be placed between the parts. The mission texts carry the tokens xxx, yyy and
 * zzz where values belong. There are no methods, and every field can be reassigned by any code, so
 * a change to one entry is seen everywhere.
 */
using UnityEngine;

/// <summary>
/// Derives from MonoBehaviour but declares no instance members or Unity callbacks, so every table
/// is reached through the class name and no scene object is needed. The static field initialisers
/// all run once, before the class is first used. A wrongly shaped row surfaces only when someone
/// reads the missing slot, not at load time.
/// </summary>
public class languageJajNeMa : MonoBehaviour
{
	
	/// <summary>
	/// First half of the sharp-curve warning. A train name goes between it and the entry at the
	/// same language index in strHibaUzenetekDEREKSZOG2. For English, "On the track of the train "
	/// + name + "\nyou have built a bend..." gives a full sentence, because each half already
	/// carries its own edge spaces and line breaks. The Spanish and French halves hold their line
	/// breaks here, while the English and German halves hold them in the second part.
	/// </summary>
	public static string[] strHibaUzenetekDEREKSZOG1 = new string[] {
		"Az ",  //HUN
 "On the track of the train ",//ENG
 "Has construido una curva demasiado\ncerrada en la ruta del\ntren ",//SPA
 "Tu as construit un virage trop\npointu sur l'itinéraire ",//FRE
 "Auf der Strecke des Zuges ",//GER
	};
	
	/// <summary>
	/// Second half of the sharp-curve warning, paired entry by entry with
	/// strHibaUzenetekDEREKSZOG1. The split point follows each language's grammar: the German verb
	/// phrase "hast du eine zu scharfe Kurve gebaut" sits here, after the name. Rewording one half
	/// without the other breaks the sentence, and reordering rows breaks the pairing.
	/// </summary>
	public static string[] strHibaUzenetekDEREKSZOG2 = new string[] {
		" vonat útvonalán\ntúl éles kanyart építettél,\nezért nem tud eljutni a céljához.",//HUN
 "\nyou have built a bend that is too big,\nas a result the train can not get to its destination.",//ENG
 " por eso no puede llegar a su destino.",//SPA
 ",\nainsi tu ne peux pas se rendre à la destination.",//FRE
 "\nhast du eine zu scharfe Kurve gebaut,\ndeswegen kann er nicht sein Ziel erreichen.",//GER
	};
	
	/// <summary>
	/// In-app purchase and bankruptcy dialog texts, 28 per language. Slots: 0 not enough money; 1
	/// bankrupt at year end; 2 top up to continue; 3 balance title; 4–5 transfer and buy lines; 6
	/// and 7 hold the same top-up title; 8 continue game; 9 the 1,000,000 top-up label; 10 and 11
	/// hold the same steam offer; 12–15 diesel, electric, buses, ships; 16–17 planes before and
	/// after the split year; 18 unlock; 19–22 station-limit dialog; 23–26 thank-you rewards; 27
	/// bankruptcy title. The « character appears in slots 4, 5, 9 and 25 of every row and should be
	/// kept as written.
	/// </summary>
	public static string[][] inappLang = new string[][]{
		new string[] {"Nincs elég pénzed, töltsd fel az egyenleged!",
			"Az év végi eredmény alapján csődbe jutottál.",
			"A játék folytatásához töltsd fel az egyenleged!",
			"Virtuális egyenleg",
			"Utalj át «-t az aktuális egyenlegedre!",
			"Itt vásárolhatsz «-t a virtuális egyenlegedre.",
			"Egyenleg felöltése",
			"Egyenleg felöltése",
			"Játék folytatása",
			"Fejlesztés 1,000,000 «",
			"Érd el azonnal az összes gőzmozdonyt!",
			"Érd el azonnal az összes gőzmozdonyt!",
			"Érd el azonnal az összes dízel vonatot!",
			"Érd el azonnal az összes villanyvonatot!",
			"Érd el azonnal az összes buszt!",
			"Érd el azonnal az összes hajót!",
			"Érd el azonnal az összes repülőt 1969-ig!",
			"Érd el azonnal az összes repülőt 1969-től!",
			"Feloldás",
			"Gratulálunk, elérted az állomáslimitet!",
			"Céged fejlesztéséhez vásárolj további állomás-építési engedélyt!",
			"A megemelt limit az összes játékodban elérhetővé válik.",
			"Vásárlás",
			"Köszönettel azért, hogy megvásároltad a játékot, a következő jutalmakat kapod:",
			"Hiteltartozásodat elengedjük!",
			"Virtuális egyenlegeden 1,000,000 «-t jóváírtunk!",
			"Több, mint 300 állomással többet építhetsz.",
			"Bankcsőd"
		},
		new string[] {"You do not have enough money, please top up your account!",
			"Based on your year end results you have gone bankrupt.",
			"To continue the game, please top up your account!",
			"Virtual balance",
			"Transfer « to your current account!",
			"Here you can buy « for your virtual account.",
			"Top up your credit",
			"Top up your credit",
			"Continue game",
			"Add «1,000,000",
			"Get immediately all the steam locomotives!",
			"Get immediately all the steam locomotives!",
			"Get immediately all the diesel engines!",
			"Get immediately all the electric engines!",
			"Get immediately all the buses!",
			"Get immediately all the ships!",
			"Get immediately all the planes until 1969!",
			"Get immediately all the planes from 1969!",
			"Release",
			"Congratulations, you have reached the station limit.",
			"To develop your firm buy further station-building permits",
			"The increased limit will appear in all your games.",
			"Purchase",
			"Because you bought the game, as a thank you gift, you will receive the following prizes:",
			"Your loan will be cancelled.",
			"We added «1,000,000 to your virtual balance",
			"You can build by 300 more stations.",
			"Bankrupcy"
		},
		new string[] {"No tienes suficiente dinero, tienes que recargar tu cuenta.",
			"De acuerdo a los resultados de fin de año estás en la quiebra.",
			"Para seguir jugando tienes que recargar tu cuenta.",
			"Cuenta virtual",
			"Haz una transferencia de « a tu cuenta virtual.",
			"Aquí puedes comprar « para tu cuenta virtual.",
			"Recargar la cuenta",
			"Recargar la cuenta",
			"Seguir jugando",
			"Desarrollo «1,000,000",
			"Accede de inmediato a todas las locomotoras de vapor.",
			"Accede de inmediato a todas las locomotoras de vapor.",
			"Accede de inmediato a todas las trenes diesel.",
			"Accede de inmediato a todas las trenes eléctricos.",
			"Accede de inmediato a todas las autobuses.",
			"Accede de inmediato a todas las barcos.",
			"Accede de inmediato a todas las aviones hasta 1969.",
			"Accede de inmediato a todas las aviones desde 1969.",
			"Desbloqueo",
			"Felicidades, has llegado al límite de estaciones.",
			"Para desarrollar tu empresa compra más permisos para construir estaciones.",
			"Tienes acceso al límite aumentado en todos tus juegos.",
			"Compra",
			"Como agradecimiento por haber comprado este juego recibirás los siguientes premios:",
			"Tu deuda será condonada.",
			"Hemos depositado «1,000,000 en tu cuenta virtual.",
			"Puedes construir más de 300 estaciones más.",
			"Bancarrota"
		},
		new string[] {"Tu n'as pas assez d'argent. Recharge ton compte!",
			"Conformément aux résultats de fin d'année tu as fait faillite.",
			"Pour continuer le jeu recharge ton compte!",
			"Compte vitruel",
			"Fais un virement de « à ton compte actuel!",
			"Ici tu peux acheter « pour ton compte virtuel. ",
			"Rechargement du compte",
			"Rechargement du compte",
			"Continuation du jeu",
			"Dévéloppement «1,000,000",
			"Atteins immédiatement tous les machines à vapeur!",
			"Atteins immédiatement tous les machines à vapeur!",
			"Atteins immédiatement tous les trains diesel!",
			"Atteins immédiatement tous les trains électriques!",
			"Atteins immédiatement tous les bus!",
			"Atteins immédiatement tous les bateaux!",
			"Atteins immédiatement tous les avions jusqu'à 1969!",
			"Atteins immédiatement tous les avions dès 1969!",
			"Relâcher",
			"Félicitations, tu as atteint la limite des stations!",
			"Achète d'autres permis de construire de station pour le dévéloppement de ton entreprise!",
			"Ta limite augementée est accessible pour tous tes jeux.",
			"Achat",
			"Nous vous remercions de votre achat de ce jeu, tu obtiens le bonus suivant:",
			"Nous annulons ta dette de prêt!",
			"Nous avons crédité «1,000,000 sur ton compte virtuel!",
			"Tu peux construire plus de 300 stations de plus.",
			"Faillite de la banque"
		},
		new string[] {"Du hast zu wenig Geld, fülle dein Konto auf! ",
			"Aufgrund des Jahresabschlusses bist du pleite.",
			"Zur Fortsetzung des Spiels fülle dein Konto auf!",
			"Virtueller Kontostand",
			"Überweise « auf dein aktuelles Konto!",
			"Hier kannst du « für dein virtuelles Konto kaufen.",
			"Kontostand auffüllen",
			"Kontostand auffüllen",
			"Spiel fortsetzen",
			"Zugeben «1,000,000",
			"Erreiche sofort alle von Dampfloks!",
			"Erreiche sofort alle von Dampfloks!",
			"Erreiche sofort alle von Dieselloks!",
			"Erreiche sofort alle von E-Loks gezogenen Züge!",
			"Erreiche sofort alle von Busse!",
			"Erreiche sofort alle von Schiffe!",
			"Erreiche sofort alle von Flugzeuge bis 1969!",
			"Erreiche sofort alle von Flugzeuge ab 1969!",
			"Auflösung",
			"Wir gratulieren, du hast das Bahnhofslimit erreicht.",
			"Kaufe weitere Baugenehmigungen für Bahnhöfe, um deine Firma weiterzuentwickeln. ",
			"Das angehobene Limit ist für alle deine Spiele zugänglich. ",
			"Kauf",
			"Vielen Dank, dass du das Spiel gekauft hast, du erhältst die folgenden Belohnungen:",
			"Wir erlassen deine Schulden!",
			"Wir haben deinem virtuellen Konto «1,000,000 gutgeschrieben!",
			"Du kannst mehr als 300 Bahnhöfe mehr bauen.",
			"Bank-Pleite"
		},
	};
	
	/// <summary>
	/// Three short labels per language that repeat inappLang slots 18, 3 and 6: unlock, virtual
	/// balance and top up. For Hungarian these are "Feloldás", "Virtuális egyenleg" and "Egyenleg
	/// felöltése", which match inappLang[0][18], [0][3] and [0][6] character for character. If one
	/// copy is reworded, the other will no longer match.
	/// </summary>
	public static string[][] depoinfoinapp = new string[][]{
		new string[] {"Feloldás",
			"Virtuális egyenleg",
			"Egyenleg felöltése",
		},
		new string[] {"Release",
			"Virtual balance",
			"Top up your credit",
		},
		new string[] {"Desbloqueo",
			"Cuenta virtual",
			"Recargar la cuenta",
		},
		new string[] {"Relâcher",
			"Compte vitruel",
			"Rechargement du compte",
		},
		new string[] {"Auflösung",
			"Virtueller Kontostand",
			"Kontostand auffüllen",
		},
	};
	
	/// <summary>
	/// Flat array indexed by language with exactly five entries and no padding, so an index of 5 or
	/// more throws. The Hungarian entry reads as a this-year summary, while the other four read
	/// "Total:". Each entry ends in a colon, so any number shown next to it needs its own leading
	/// space.
	/// </summary>
	public static string[] strTotal = new string[] {		 
		"Idei összesítés:", //hun
		"Total:", //eng
		"Total:", //spa
		"Total:", //fre
		"Total:", //german
	};
	
	/// <summary>
	/// One-line pointer to the Info screen, indexed by language. It has five entries, so only
	/// indexes 0–4 are valid. The French entry uses a typographic apostrophe rather than an ASCII
	/// one, and the font used must contain that glyph.
	/// </summary>
	public static string[] strTovabbiReszletek = new string[] {		
		"További részletek az info képernyőn.", //hun
		"More information are on the Info screen.", //eng
		"Más detalles en la pantalla de informaciones.", //spa
		"Plus de details sur l’écran info.", //fre
		"Weitere Details sind am Info-Bildschirm erreichbar.", //german
	};
	
	/// <summary>
	/// Delete-saved-game confirmation question, indexed by language. The Yes and No answers for the
	/// same dialog live in strIgen and strNem, so all three must be read with the same index to
	/// stay in one language.
	/// </summary>
	public static string[] strBiztosanTorolniSzeretned = new string[] {	
		"Biztos, hogy törlöd ezt a játékállást?", //hun
		"Are you sure you want to delete this game?", //eng
		"¿Seguro que quieres borrar este estado del juego?", //spa
		"Tu es sur(e) de vouloir supprimer ce résultat?", //fre
		"Bist du sicher, dass du diesen Spielstand löschen willst?", //german
	};
	
	/// <summary>
	/// Affirmative button label for the confirmation in strBiztosanTorolniSzeretned. It holds
	/// exactly five entries in the same language order as strNem.
	/// </summary>
	public static string[] strIgen = new string[] {		
		"Igen", //hun
		"Yes", //eng
		"Sí", //spa
		"Oui", //fre
		"Ja", //german
	};
	
	/// <summary>
	/// Negative button label paired with strIgen. The English and Spanish entries are both "No", so
	/// a test that tells languages apart by this label cannot distinguish index 1 from index 2.
	/// </summary>
	public static string[] strNem = new string[] {		
		"Nem", //hun
		"No", //eng
		"No", //spa
		"Non", //fre
		"Nein", //german
	};
	
	/// <summary>
	/// Label for the colour selector. It has five entries with no trailing padding, unlike the
	/// twelve-slot arrays elsewhere. The German entry has no trailing comma, which C# accepts
	/// either way.
	/// </summary>
	public static string[] strSzinek = new string[] {
		"Szín", //HUN
		"Color",//ENG
		"Color",//SPA
		"Couleur",//FRE
		"Farbe"//GER
	};
	
	/// <summary>
	/// Station noun used when building station names, indexed by language. A shorter form for
	/// tighter space is in strAllomasNevadashozKicsi, and the airport form is in
	/// strRepterNevadashoz. All three hold five entries.
	/// </summary>
	public static string[] strAllomasNevadashoz = new string[] {		
		"Állomás", //hun
		"Station", //eng
		"Estación", //spa
		"Gare", //fre
		"Bahnhof", //german
	};
	
	/// <summary>
	/// Depot noun used for naming, indexed by language. Only the Hungarian entry differs; the other
	/// four are the same "Depo" spelling, so changing one does not change the rest.
	/// </summary>
	public static string[] strDepoNevadashoz = new string[] {		
		"Depó", //hun
		"Depo", //eng
		"Depo", //spa
		"Depo", //fre
		"Depo", //german
	};
	
	/// <summary>
	/// Abbreviated station noun, the short counterpart of strAllomasNevadashoz at the same index.
	/// For French the short and long forms are the same word "Gare", so no space is saved there.
	/// </summary>
	public static string[] strAllomasNevadashozKicsi = new string[] {		
		"mh.", //hun
		"Stn.", //eng
		"Est.", //spa
		"Gare", //fre
		"Bhf.", //german
	};
	
	/// <summary>
	/// Airport noun used for naming, indexed by language. It has five entries and no padding, so
	/// indexes 0–4 are the only valid ones.
	/// </summary>
	public static string[] strRepterNevadashoz = new string[] {		
		"Reptér", //hun
		"Airport", //eng
		"Aeropuerto", //spa
		"Aéroport", //fre
		"Flughafen", //german
	};
		
	/// <summary>
	/// Starting-money label for the main menu. It has twelve slots: 0–4 carry the five languages,
	/// and 5–11 are empty strings. An index from 5 to 11 therefore shows blank text instead of
	/// throwing; only 12 and above raise IndexOutOfRangeException.
	/// </summary>
	public static string[] strMainMenuKezdoToke = new string[] {
		"Kezdőtőke",//hun
		"Start-up cash",//eng
		"Dinero",//spa
		"Argent",//fre
		"Geld",//german
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Unit labels indexed [language][product]. The trailing comments name the product slot for
	/// each position, in the same order as strProductNames. The German row uses the same slot
	/// order as the other rows.
	/// </summary>
	public static string[][] termekekhezMertekegyseg = new string[][]{
		new string[] {"fő",//SZEMELY
			"db",		//LEVEL
			"t",		//HULLADEK
			"db",		//ALLAT
			"t",		//GABONA
			"láda",		//ARU
			"t",		//ACEL
			"t",		//VASERC
			"t",		//SZEN
			"t",		//FA
			"t",		//OLAJ
		},
		new string[] {"pers",//SZEMELY
			"pcs",		//LEVEL
			"t",		//HULLADEK
			"pcs",		//ALLAT
			"t",		//GABONA
			"crt",		//ARU
			"t",		//ACEL
			"t",		//VASERC
			"t",		//SZEN
			"t",		//FA
			"t",		//OLAJ
		},
		new string[] {"pers.",//SZEMELY
			"pieza",		//LEVEL
			"t",		//HULLADEK
			"pieza",		//ALLAT
			"t",		//GABONA
			"caja",		//ARU
			"t",		//ACEL
			"t",		//VASERC
			"t",		//SZEN
			"t",		//FA
			"t",		//OLAJ
		},
		new string[] {"pers.",//SZEMELY
			"pièce",		//LEVEL
			"t",		//HULLADEK
			"pièce",		//ALLAT
			"t",		//GABONA
			"boţte",		//ARU
			"t",		//ACEL
			"t",		//VASERC
			"t",		//SZEN
			"t",		//FA
			"t",		//OLAJ
		},
		new string[] {"Stück",//SZEMELY
			"Stück",		//LEVEL
			"t",		//HULLADEK
			"Stück",		//ALLAT
			"t",		//GABONA
			"t",		//ARU
			"t",		//ACEL
			"t",		//VASERC
			"t",		//SZEN
			"t",		//FA
			"t",		//OLAJ
		},
	};
	
	/// <summary>
	/// Confirm-button text for the welcome screen. It follows the same twelve-slot layout as
	/// strMainMenuKezdoToke, with empty strings in 5–11. The French and German entries share the
	/// spelling "Ok", while English uses "OK".
	/// </summary>
	public static string[] strMainMenuUdvozloKepernyoDone = new string[] {
		"Rendben",//hun
		"OK",//eng
		"Conforme",//spa
		"Ok",//fre
		"Ok",//german
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Credits heading for the project lead role. Only the Hungarian entry is translated; entries
	/// 1–4 are the same English text. Slots 5–11 are empty strings.
	/// </summary>
	public static string[] strProjectLeader = new string[] {
		"Fejlesztési vezető",//hun
		"Project Leader",//eng
		"Project Leader",//spa
		"Project Leader",//fre
		"Project Leader",//german
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Credits heading for programming, laid out like strProjectLeader. Entries 1–4 are all
	/// "Programing", spelled exactly as written, and 5–11 are empty.
	/// </summary>
	public static string[] strPrograming = new string[] {
		"Programozók",//hun
		"Programing",//eng
		"Programing",//spa
		"Programing",//fre
		"Programing",//german
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Credits heading for graphics. Hungarian is translated and the other four languages reuse the
	/// same English word. The twelve-slot padding keeps indexes up to 11 from throwing.
	/// </summary>
	public static string[] strGraphic = new string[] {
		"Grafikusok",//hun
		"Graphic",//eng
		"Graphic",//spa
		"Graphic",//fre
		"Graphic",//german
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Credits heading for music. Unlike the other credit headings, every language has its own
	/// word; the Spanish entry starts with a lowercase letter. Slots 5–11 are empty strings.
	/// </summary>
	public static string[] strMusic = new string[] {
		"Zene",//hun
		"Music",//eng
		"música",//spa
		"Musique",//fre
		"Musik",//german
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Prefix shown before a version number, ending in a colon with no trailing space. A value
	/// placed after it needs its own separator. Slots 5–11 are empty.
	/// </summary>
	public static string[] strVerzio = new string[] {
		"Verzió:",//hun
		"Version:",//eng
		"Versión:",//spa
		"Version:",//fre
		"Version:",//german
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	public static string[] strVerzioSzoveg = new string[] {
		"Hozd létre a saját közlekedési vállalatod! Építsd ki a szállítási útvonalakat, játssz egyedül vagy szorítsd ki a konkurenciát a piacról, és gazdagodj meg minél hamarabb!\n\nA játék célja olyan úthálózatok sokaságának a megalkotása, amely segítségével minden alapanyag, áru, ember a megfelelő helyre szállítható a megfelelő időben a lehető leggazdaságosabb módon. Használj vonatot, buszt, repülőt, helikoptert és hajót, hogy az elvárt igényeket kiszolgálhasd! Időben korszerűsítsd a járataidat, hogy a technológiai fejlődéssel lépést tarts, és figyeld a kereslet változását!\n\nAz alkalmazás által biztosított szabad mozgástérnek, a szabad döntési lehetőségeknek és a folyamatosan érkező újításoknak köszönhetően megunhatatlanná válik a játék, mivel újabb és újabb izgalmas feladatokat kínál a játékosoknak, hogy teljesítményüket tovább fokozzák, amelyet pedig a többi játékossal akár össze is mérhetnek.\n\nA könnyű, gördülékeny kezelési mód, a játékba épített használati útmutató, a remek grafikai megoldások, a jól átgondolt gazdasági mechanizmusok és az szüntelen megújuló kihívások teszik igazán élvezetessé ezt a nagyszerű gazdasági játékot kezdő és haladó stratégáknak egyaránt.\n\nNe késlekedj tehát, vágj bele a cégalapításba, és legyél Te a legsikeresebb szállítmányozási vállalkozó!\n\nA játék főbb jellemzői:\n\n- folyamatosan érkező ingyenes frissítések (nincs in-app purchase)\n\n- beépített interaktív oktatómód és a játék menetében segítő lexikon\n\n- több, mint 50 különböző jármű\n\n- 3D-s belső nézet\n\n- véletlenszerű világtérképek, amelyeknek köszönhetően nincs két egyforma játék\n\n- nyomon követhetőek a közlekedésben végbement változások 1950-es évet követően napjainkig",
		//HUN
		
		"Establish your own transport company! Construct transportation routes, play by yourself, or force your rivals out of the market, and get rich as swiftly as possible!\n\nThe objective of the game is to establish a multitude of road networks, by the use of which all raw materials, products, people may be transported to the proper location in the appropriate time and in the most efficient way possible. Use trains, buses, airplanes, helicopters, or ships, to be able to satisfy the expected demand! Modernize your vehicles in a timely fashion, to be able to keep up with technological advancement, and pay attention to changes of demand!\n\nAs the result of the free scope of action, the opportunity for free decisions and continuously arriving innovations the game becomes impossible to get bored of since it provides players with newer and yet newer exciting missions, so they may further increase their capabilities, which they may even compare with other players.\n\nThe easy, fluid, handling method, the user’s guide built in the game, the excellent graphical feats, the well thought-through economic mechanisms and the constantly changing challenges make this splendid economic game truly pleasurable, for beginner and advanced strategists alike. So, don’t delay, go for the foundation of your company, and be the most successful transportation entrepreneur!\n\nThe main characteristics of the game:\n\n- Continuously arriving free updates (there is no in-app purchase)\n\n- Built-in interactive instruction mode and an encyclopaedia, which assists throughout the course of the game\n\n- More than 50 different vehicles\n\n- 3D internal view\n\n- Random global maps, as the result of which there are no two identical games\n\n- Continuously arriving missions and new challenges\n\n- The changes, which have taken place in transportation can be tracked from the 1950s till today",
		//ENG
		
		"¡Crea tu propia empresa de transporte! ¡Maneja el transporte de las materias primas, los productos y las personas y hazte rico lo antes posible!\n\nEl fin del juego es crear redes de líneas con las cuales se puede transportar cada materia prima, producto, persona al sitio adecuado en el tiempo adecuado con el método más económico. ¡Usa tren, autobús, avión, helicóptero y barco para satisfacer las necesidades! ¡Moderniza tus vehículos en tiempo para seguir el paso con el desarrollo tecnológico y también mira el cambio de la demanda!\n\nGracias  al espacio libre, las posibilidades de decisiones libres y las inovaciones permanentes aseguradas por la aplicación, no se puede aburrir del juego porque cada vez ofrece nuevas y nuevas tareas muy interesantes para los jugadores para aumentar su resultado y compararlo con los otros jugadores. \n\nEl modo de manejo fácil, la guía de uso incorporada en el juego, las soluciones gráficas excelentes, los mecánismos económicos muy bien pensados y los nuevos retos hacen este juego económico muy interesante para las personas que acaban de empezarlo y para los que ya lo conocen. ¡No esperes más, empieza la fundación de una empresa y sea TÚ el empresario de la industria de transporte más eficaz!\n\nLas características principales del juego:\n\n- actualizaciones gratis permanentes (no hay in-app purchase)\n\n- aprendizaje interactivo incorporado y enciclopedia que ayuda durante todo el juego\n\n- más de 50 diferentes vehículos\n\n- vista de 3D\n\n- mapas globales aleatorios con lo cual no hay dos juegos  iguales\n\n- continuamente nuevos retos y tareas\n\n- se puede seguir los cambios de la circulación desde los años 1950 hasta el día de hoy",//Spa
		
		"Crée ta propre entreprise de transport! Établis des itinéraires de livraison, joue seul ou faire sortir la concurrence du marché, et deviens riche le plus vite possible\u00A0!\n\nL’objectif du jeu est la création de multitude de réseaux de transport, à l’aide desquels tous les matériaux, produits, personnes peuvent être transportés au bon endroit au bon moment le plus rentable possible. Utilise le train, le bus, l’avion, l’ hélicoptère et le bateau, pour répondre aux besoins! Modernise tes véhicules à temps, pour pouvoir suivre le dévéloppement de la technologie, suis le changement de la demande!\n\nLe jeu ne vous ennuiera jamais en raison de sa marge de manoeuvre, les possiblités de libres choix, et les nouveautés constantes, puisque il offre aux joueurs de plus en plus de tâches interessantes  pour accroître leur capacité ce qu’ils peuvent même  comparer avec les autres joueurs.\n\nL’utilisation facile, le mode d’emploi integré dans le jeu, les solutions graphiques excellentes, les mechanismes économiques bien réflechis et les défis constamment renouvelés rendent ce jeu économique vraiment interessant aux stratégistes débutants et confirmés.\n\nN’attends plus, crée ta propre entreprise, et sois l’entrepreneur de transport le plus réussi!\n\nLes principales caractéristiques:\n\n- des mises à jour gratuites constantes (il n’y a pas de in-app purchase)\n\n- méthode d'enseignement integrée et un lexique qui aide le déroulement du jeu\n\n- plus que 50 véhicules différents\n\n- vue intérieure 3D\n\n- les cartes du monde au hasard, à l’aide desquelles il n’y a pas de deux jeux identiques\n\n- des tâches et nouveaux défits qui arrivent en permanance\n\n- les changements dans le transport dès les années 1950 jusqu’à aujourd’hui",//Fre
		
		"Baue dein eigenes Transportgeschäft aus! Baue Transportwege, spiel allein oder verdränge die Konkurrenz! Bereichere dich so bald wie möglich!\n\nDas Ziel ist es, eine Vielzahl von Straßennetzen auszubauen, mit deren Hilfe Rohstoffe, Waren und Personen zum richtigen Ort, zum richtigen Zeitpunkt am wirtschaftlichsten geliefert werden können. Um die Bedürfnisse bedienen zu können, setze  Züge, Busse, Flugzeuge, Hubschrauber und Schiffe ein! Halte Schritt mit der technologischen Entwicklung und modernisiere rechtzeitig deine Fahrzeuge! Verfolge die Entwicklung der Nachfrage!\n\nDer von der Anwendung sichergestellte freie Spielraum, die verfügbaren Optionen und die ständigen Innovationen  sorgen dafür, dass dieses Spiel nie langweilig wird. Die Spieler werden vor spannende Aufgaben gestellt, die sie dazu bewegen, ihre Leistungen ständig zu verbessern. Die Spieler können ihre Leistungen mit der Konkurrenz vergleichen.\n\nDer reibungslose Betrieb, das im Spiel eingebaute Manual, die exzellente Grafik, die gut konzipierten ökonomischen Mechanismen und die spannenden Herausforderungen  machen  sowohl den Anfängern  als auch den Fortgeschrittenen und den Marketing-Strategen sehr viel Spaß.\n\nAlso zögere dich nicht, dein Unternehmen zu gründen und zu einem erfolgreichen Transportmanager zu werden!\n\nWichtigste Parameter:\n\n- kontinuierliche kostenfreie Updates (kein In-App-Purchase)\n\n- eingebaute interaktive Lehrmethode und Enzyklopädie\n\n- Mehr als 50 verschiedene Fahrzeugtypen\n\n- 3D-Innenansicht\n\n- Random Weltkarten, die ermöglichen, dass jedes Spiel unterschiedlich ist\n\n- ständig gestellte Aufgaben und immer neue Herausforderungen\n\n- Die wichtigsten Änderungen des Straßenverkehrs im Überblick  seit 1950 bis heute",//German
		
	};
	
	/// <summary>
	/// Colour names indexed [language][colour], with five colours numbered 0 to 4 by the trailing
	/// comments: blue, dark blue, green, orange, white. The colour index must be the same in every
	/// row. For example, index 3 gives "narancssárga", "orange", "color de naranja", "orange" and
	/// "orange".
	/// </summary>
	public static string[][] szinNevek = new string[][]{
		new string[] {"kék",//0
		              "sötétkék",//1
		              "zöld",//2
		              "narancssárga",//3
		              "fehér",//4
		             },
		new string[] {"blue",//0
		              "dark blue",//1
		              "green",//2
		              "orange",//3
		              "white",//4
		             },
		new string[] {"azul",//0
		              "azul obscuro",//1
		              "verde",//2
		              "color de naranja",//3
		              "albar",//4
		             },
		new string[] {"bleu",//0
		              "bleu foncé",//1
		              "vert",//2
		              "orange",//3
		              "blanc",//4
		             },
		new string[] {"blau",//0
		              "dunkelblau",//1
		              "grün",//2
		              "orange",//3
		              "weiß",//4
		             },		
	};
	
	/// <summary>
	/// New-factory news texts indexed [language][part], four parts per language: 0 headline, 1 body
	/// lead-in, 2 produced-goods label, 3 accepted-goods label. Labels 2 and 3 end with a colon.
	/// The Hungarian row keeps a trailing space after that colon while the others do not, so
	/// spacing before an appended product name differs by language.
	/// </summary>
	public static string[][] strHirekUjgyar= new string[][]{
		new string[]{
			"Új gyár",//HUN
			"Új gyár érhető el:",//HUN
			"Termel: ",//HUN
			"Elfogad: ",//HUN
		},
 new string[]{
	 "New factory",//ENG
	 "New factory opened:",//ENG
	 "Produce:",//ENG
	 "Accept:"//ENG
 },
 new string[]{
	 "Fábrica nueva",//SPA
	 "Nueva fábrica está disponible:",//SPA
	 "Elaborar:",//SPA
	 "Aceptar:"//SPA
 },
 new string[]{
	 "Nouvelle usine",//FRE
	 "Nouvelle usine est disponible:",//FRE
	 "Produire:",//FRE
	 "Accepte:"//FRE
 },
 new string[]{
	 "Neue Fabrik",//GER
	 "Eine neue Fabrik ist erreichbar:",//GER
	 "Erzeugt:",//GER
	 "Empfängt:",//GER
 },
	};
	
	/// <summary>
	/// New-vehicle news texts, six parts per language: 0 headline, 1 body lead-in, then the labels
	/// for reliability (2), speed (3), capacity (4) and price (5). The stat labels have no colon,
	/// so any separator between label and value has to come from elsewhere.
	/// </summary>
	public static string[][] strHirekUjjarmu= new string[][]{
 new string[]{
	 "Új jármű",//HUN
	 "Új jármű érhető el:",//HUN
	 "Megbízhatóság",//HUN
	 "Sebesség",//HUN
	 "Kapacitás",//HUN
	 "Ár",//HUN
 },
 new string[]{
	 "New vehicle",//ENG
	 "A new vehicle is available:",//ENG
	 "Reliability",//ENG
	 "Speed",//ENG
	 "Capacity",//ENG
	 "Price",//ENG
 },
 new string[]{
	 "Nuevo vehículo",//SPA
	 "Nuevo vehículo está disponible:",//SPA
	 "fiabilidad",//SPA
	 "velocidad",//SPA
	 "capacidad",//SPA
	 "coste",//SPA
 },
 new string[]{
	 "Nouveau véhicule",//FRE
	 "Nouveau véhicule est disponible:",//FRE
	 "Fiablité",//FRE
	 "Vitesse",//FRE
	 "Capacité",//FRE
	 "Prix",//FRE
 },
 new string[]{
	 "Neues Fahrzeug",//GER
	 "Ein neues Fahrzeug ist erreichbar:",//GER
	 "Zuverlässigkeit",//GER
	 "Geschwindigkeit",//GER
	 "Kapazität",//GER
	 "Preis",//GER
 },
	};
	
	/// <summary>
	/// Accident news for the narrow layout, two parts per language: title and lead-in. The Spanish,
	/// French and German lead-ins carry an extra "\n" inside the sentence to fit a narrower width.
	/// The Hungarian and English entries are identical to those in strHirekBalesetek.
	/// </summary>
	public static string[][] strHirekBalesetekiPhone= new string[][]{
		new string[]{
			"Baleset",//HUN
			"Baleset történt a következő vonattal:\n",//HUN
		},
 new string[]{
	 "Accident",//ENG
	 "This vechicle has been crashed:\n",//ENG
 },
 new string[]{
	 "accidente",//SPA
	 "El siguiente vehículo ha tenido un \naccidente: ",//SPA
 },
 new string[]{
	 "Accident",//FRE
	 "Un accident s'est passé avec le \nvéhicule suivant: ",//FRE
 },
 new string[]{
	 "Verkehrsunfall",//GER
	 "Es kam zu einem Verkehrsunfall mit \nfolgendem Fahrzeug: ",//GER
 },
	};
	
	/// <summary>
	/// Accident news for the wide layout, the counterpart of strHirekBalesetekiPhone with the same
	/// two-part shape. Slot 1 ends in "\n" for Hungarian, English and Spanish, but French and
	/// German end at the colon, so what follows lands on the same line only for those two.
	/// </summary>
	public static string[][] strHirekBalesetek= new string[][]{
		new string[]{
			"Baleset",//HUN
			"Baleset történt a következő vonattal:\n",//HUN
		},
 new string[]{
	 "Accident",//ENG
	 "This vechicle has been crashed:\n",//ENG
 },
 new string[]{
	 "accidente",//SPA
	 "El siguiente vehículo ha tenido un accidente:\n",//SPA
 },
 new string[]{
	 "Accident",//FRE
	 "Un accident s'est passé avec le véhicule \nsuivant:",//FRE
 },
 new string[]{
	 "Verkehrsunfall",//GER
	 "Es kam zu einem Verkehrsunfall mit folgendem \nFahrzeug:",//GER
 },
	};
	
	/// <summary>
	/// Factory-closure news for the narrow layout: title and lead-in per language. The lead-ins
	/// break every few words with "\n", giving three lines in Spanish, French and German. Compare
	/// strHirekGyarbezarasa, which holds the same wording with fewer breaks.
	/// </summary>
	public static string[][] strHirekGyarbezarasaiPhone= new string[][]{
		new string[]{
			"Gyár bezárása",//HUN
			"A következő gyár termelési \nokokra hivatkozva bezárt:\n",//HUN
		},
 new string[]{
	 "Factory closure",//ENG
	 "This factory closed due to \nproduction problems:\n",//ENG
 },
 new string[]{
	 "Cerrar fábrica",//SPA
	 "La siguiente fábrica se ha \ncerrado por motivos de \nproducción: ",//SPA
 },
 new string[]{
	 "Ferméture d'usine",//FRE
	 "L'usine suivante est fermée \ninvoquant des raisons de \nproduction: ",//FRE
 },
 new string[]{
	 "Schließung der Fabrik",//GER
	 "Die folgende Fabrik wurde \naus Produktionsgründen \ngeschlossen: ",//GER
 },
	};
	
	/// <summary>
	/// Factory-closure news for the wide layout, with one mid-sentence "\n" per lead-in. Its
	/// two-slot shape matches strHirekGyarbezarasaiPhone, so both can be read with the same
	/// indexes.
	/// </summary>
	public static string[][] strHirekGyarbezarasa= new string[][]{
		new string[]{
			"Gyár bezárása",//HUN
			"A következő gyár termelési okokra hivatkozva \nbezárt:",//HUN
		},
 new string[]{
	 "Factory closure",//ENG
	 "This factory closed due to production \nproblems:",//ENG
 },
 new string[]{
	 "Cerrar fábrica",//SPA
	 "La siguiente fábrica se ha cerrado por motivos \nde producción:",//SPA
 },
 new string[]{
	 "Ferméture d'usine",//FRE
	 "L'usine suivante est fermée invoquant des raisons \nde production:",//FRE
 },
 new string[]{
	 "Schließung der Fabrik",//GER
	 "Die folgende Fabrik wurde aus Produktionsgründen \ngeschlossen:",//GER
 },
	};
	
	/// <summary>
	/// New-company news for the narrow layout, three parts per language: 0 headline, 1 lead-in, 2
	/// company-colour label. In the English, Spanish and French rows slot 1 ends with "\n", so the
	/// company name starts on a new line; the Hungarian row ends at the colon.
	/// </summary>
	public static string[][] strHirekUjvallalatiPhone= new string[][]{
		new string[]{
			"Új vállalat",//"HUN"
			"Új vállalat alakult:",//"HUN"
			"A vállalat színe:",//"HUN"
		},
 new string[]{
	 "New company",//"ENG"
	 "New company has been established:\n",//"ENG"
	 "The company's colour:",//"ENG"
 },
 new string[]{
	 "Nueva empresa",//"SPA"
	 "Se ha establecido nueva empresa:\n",//"SPA"
	 "El color de la empresa:",//"SPA"
 },
 new string[]{
	 "Nouvelle entreprise",//"FRE"
	 "Nouvelle entreprise a été crée:\n",//"FRE"
	 "La couleur de l'entreprise:",//"FRE"
 },
 new string[]{
	 "Neues Unternehmen",//"GER"
	 "Ein neues Unternehmen wurde \ngegründet: ",//"GER"
	 "Farbe des Unternehmens:",//"GER"
 },
	};
	
	/// <summary>
	/// New-company news for the wide layout, shaped like strHirekUjvallalatiPhone. Here every
	/// lead-in ends at the colon with no line break, so the company name follows on the same line.
	/// </summary>
	public static string[][] strHirekUjvallalat= new string[][]{
		new string[]{
			"Új vállalat",//"HUN"
			"Új vállalat alakult:",//"HUN"
			"A vállalat színe:",//"HUN"
		},
 new string[]{
	 "New company",//"ENG"
	 "New company has been established:",//"ENG"
	 "The company's colour:",//"ENG"
 },
 new string[]{
	 "Nueva empresa",//"SPA"
	 "Se ha establecido nueva empresa:",//"SPA"
	 "El color de la empresa:",//"SPA"
 },
 new string[]{
	 "Nouvelle entreprise",//"FRE"
	 "Nouvelle entreprise a été crée:",//"FRE"
	 "La couleur de l'entreprise:",//"FRE"
 },
 new string[]{
	 "Neues Unternehmen",//"GER"
	 "Ein neues Unternehmen wurde gegründet:",//"GER"
	 "Farbe des Unternehmens:",//"GER"
 },
	};
	
	/// <summary>
	/// Year-end figure labels, five per language: 0 the income label, then the transport kinds road
	/// (1), rail (2), air (3) and water (4). Slot 0 begins with a space in every row, so it reads
	/// correctly only when placed directly after another word.
	/// </summary>
	public static string[][] strHirekEvvegiadatok= new string[][]{
		new string[]{
			" Bevétel",//"HUN"
			"Közúti",//"HUN"
			"Vasúti",//"HUN"
			"Légi",//"HUN"
			"Vízi",//"HUN"
		},
		new string[]{
			" Income",//"ENG"
			"Highway",//"ENG"
			"Railway",//"ENG"
			"Air",//"ENG"
			"Water",//"ENG"
		},
		new string[]{
			" Ingresos",//"SPA"
			"De carretera",//"SPA"
			"Ferroviario",//"SPA"
			"Aéreo",//"SPA"
			"Fluvial",//"SPA"
		},
		new string[]{
			" recettes",//"FRE"
			"routier",//"FRE"
			"ferrovière",//"FRE"
			"aérien",//"FRE"
			"aquatique",//"FRE"
		},
		new string[]{
			" Einnahmen",//"GER"
			"Straße",//"GER"
			"Schienen",//"GER"
			"Luft",//"GER"
			"Wasser"//"GER"
		},
	};
	
	/// <summary>
	/// Unreachable-destination news: error title and lead-in. Each lead-in has one "\n" before its
	/// last words and ends with a colon, so a destination name placed after it sits on the second
	/// line.
	/// </summary>
	public static string[][] strHirekNemtudeljutniallomasra= new string[][]{
		new string[]{
			"Hiba",//"HUN"
			"A jármű nem tudott eljutni a következő \ncélállomásra:",//"HUN"
		},
		new string[]{
			"Mistake",//"ENG"
			"The vehicle couldn't reach the following \ndestination:",//"ENG"
		},
		new string[]{
			"Falla",//"SPA"
			"El vehículo no ha podido lograr la siguiente \nestación:",//"SPA"
		},
		new string[]{
			"Erreur",//"FRE"
			"Le véhicule n'a pas pu atteindre la destination \nsuivante:",//"FRE"
		},
		new string[]{
			"Fehler",//"GER"
			"Das Fahrzeug war nicht in der Lage, die nächste \nZielstation zu erreichen:",//"GER"
		},
	};
	
	/// <summary>
	/// Low-reliability warning for the narrow layout: title and lead-in. The Spanish entry in slot
	/// 0 has a space after the opening "¡", and the English, Spanish, French and German lead-ins
	/// end with ": ", so a vehicle name can follow directly.
	/// </summary>
	public static string[][] strHirekJarmualacsonymegbihatosagiszintiPhone= new string[][]{
		new string[]{
			"Figyelem!",//HUN
			"A következő járműnek alacsony a \nmegbízhatosági szintje:",//HUN
		},
 new string[]{
	 "Warning!",//"ENG"
	 "The reliability level of the following \nvehicle is low: ",//"ENG"
 },
 new string[]{
	 "¡ Atención!",//"SPA"
	 "El siguiente vehículo tiene bajo nivel \nde confianza: ",//"SPA"
 },
 new string[]{
	 "Attention!",//"FRE"
	 "Le niveau de fiablité du véhicule suivant \nest faible: ",//"FRE"
 },
 new string[]{
	 "Achtung!",//"GER"
	 "Der Zuverlässigkeitsgrad des folgenden \nFahrzeuges ist niedrig: ",//"GER"
 },
	};
	
	/// <summary>
	/// Low-reliability warning for the wide layout, with the same two-part shape as the narrow
	/// variant. Here the English, Spanish and French lead-ins end with ":\n", which moves the
	/// vehicle name to a new line; the Hungarian and German ones break inside the sentence instead.
	/// </summary>
	public static string[][] strHirekJarmualacsonymegbihatosagiszint= new string[][]{
		new string[]{
			"Figyelem!",//HUN
			"A következő járműnek alacsony a megbízhatosági \nszintje:",//HUN
		},
		new string[]{
			"Warning!",//"ENG"
			"The reliability level of the following vehicle is low:\n",//"ENG"
		},
		new string[]{
			"¡ Atención!",//"SPA"
			"El siguiente vehículo tiene bajo nivel de confianza:\n",//"SPA"
		},
		new string[]{
			"Attention!",//"FRE"
			"Le niveau de fiablité du véhicule suivant est faible:\n",//"FRE"
		},
		new string[]{
			"Achtung!",//"GER"
			"Der Zuverlässigkeitsgrad des folgenden Fahrzeuges \nist niedrig:",//"GER"
		},
	};
	
	/// <summary>
	/// New-missions news: headline and next-level prefix. Slot 1 ends with ": " in every row, so a
	/// level number can be appended with no extra separator.
	/// </summary>
	public static string[][] strHirekUjmissionok= new string[][]{
		new string[]{
			"Új feladatok",//HUN
			"Következő szint: ",//HUN
		},
		new string[]{
			"New missions",//ENG
			"Next level: ",//ENG
		},
		new string[]{
			"Nuevas tareas",//SPA
			"Siguiente nivel: ",//SPA
		},
		new string[]{
			"Nouvelles tâches",//FRE
			"Le niveau suivant: ",//FRE
		},
		new string[]{
			"Neue Aufgaben",//GER
			"Nächstes Level: ",//GER
		},
	};
	
	/// <summary>
	/// Mission-completed news: headline and reward prefix. Like strHirekUjmissionok, slot 1 ends
	/// with ": " in every language, ready for an amount to follow.
	/// </summary>
	public static string[][] strHirekMissionteljesitve= new string[][]{
 new string[]{
	 "Feladat teljesítve",//HUN
	 "Jutalom: ",//HUN
 },
 new string[]{
	 "Mission completed",//ENG
	 "Reward: ",//ENG
 },
 new string[]{
	 "Tarea cumplida",//SPA
	 "Premio: ",//SPA
 },
 new string[]{
	 "Tâche accomplie",//FRE
	 "Récompense: ",//FRE
 },
 new string[]{
	 "Die Aufgabe ist erledigt",//GER
	 "Prämie: ",//GER
 },
	};
	
	/// <summary>
	/// Short status and button words, four per language: 0 loading, 1 saving, 2 OK, 3 purchase. The
	/// German row keeps the English word "Loading" in slot 0 while translating the others.
	/// </summary>
	public static string[][] loading = new string[][]{
		new string[]{
			"Betöltés",
			"Mentés",
			"Rendben",
			"Vásárlás"} ,
		new string[]{
			"Loading",
			"Saving",
			"OK",
			"Purchase"} ,
		new string[]{
			"Cargar",
			"Salvación",
			"Conforme",
			"Compra"} ,
		new string[]{
			"Chargement",
			"Enregistrement",
			"Ok",
			"Achat"} ,
		new string[]{
			"Loading",
			"Speicherung",
			"OK",
			"Einkauf"} 
	};
	
	/// <summary>
	/// Messages for the Info screen's loan controls, three per language: 0 no more loans allowed, 1
	/// cannot repay for lack of money, 2 all debts repaid.
	/// </summary>
	public static string[][] hibaListaInfo = new string[][]{		
		new string[]{			
			"Nem vehetsz fel több hitelt.",						
			"Többet nem tudsz visszafizetni, mert nincs elég pénzed.",
			"Visszafizetted az összes tartozásodat.",
		},
		new string[]{			
			"You can't take more loans.",						
			"You can't pay it back, because you don't have enough money.",
			"You have paid back all your debts.",
		},
		new string[]{			
			"No puedes tomar más hipoteca.",						
			"No puedes pagar más porque no tienes suficiente dinero",
			"Has pagado toda tu deuda.",
		},
		new string[]{			
			"Tu ne peux pas demander plus de crédit.",						
			"Tu ne peux pas rembourser plus parce que tu n'as pas assez d'argent.",
			"Tu as remboursé toutes tes dettes.",
		},
		new string[]{			
			"Es ist nicht möglich, mehr Kredite aufzunehmen.",						
			"Es ist nicht möglich, mehr Geld zurückzuzahlen, weil deine Ressourcen nicht ausreichend sind.",
			"Alle  Schulden sind zurückgezahlt.",
		},
	};
	
	/// <summary>
	/// Names of buildable objects, 27 per language. Slots are grouped by kind with "." as filler:
	/// 0–5 road items and 6–9 filler; 10–15 rail items and 16–20 filler; 21–23 water items
	/// (harbour, ship depot, buoy) and 24–25 filler; 26 the airport. For example, index 12 is the
	/// railway station in every row. The filler positions must stay in place, or every later index
	/// shifts.
	/// </summary>
	public static string[][] buildableThingsName = new string[][]{		
		new string[]{			
			"út",			
			"közúti híd",			
			"közúti depó",			
			"buszmegálló",			
			"rakodó",			
			"közúti alagút",			
			".",			
			".",			
			".",			
			".",			
			"vasúti híd",			
			"vasúti depó",			
			"vasút állomás",			
			"sín",			
			"vasúti alagút",			
			"vasúti jelző",			
			".",			
			".",			
			".",			
			".",			
			".",			
			"kikötő",			
			"hajó depó",			
			"bója",			
			".",			
			".",			
			"reptér"
		},
		
		new string[]{			
			"Highway",			
			"Highway bridge",			
			"Highway depot",			
			"Bus stop",			
			"Loading zone",			
			"Highway tunnel",			
			".",			
			".",			
			".",			
			".",			
			"Railway bridge",			
			"Railway depot",			
			"Railway station",			
			"rail",			
			"Railway tunnel",			
			"Railway signal",			
			".",			
			".",			
			".",			
			".",			
			".",			
			"harbour",			
			"Ship depot",			
			"buoy",			
			".",			
			".",			
			"airport"
		},
		
		new string[]{			
			"carrera",			
			"puente de carretera",			
			"depósito de carretera",			
			"estación de bus",			
			"estación de carga",			
			"túnel de carretera",			
			".",			
			".",			
			".",			
			".",			
			"puente ferroviario",			
			"depósito ferroviario",			
			"estación ferroviaria",			
			"rail",			
			"túnel ferroviario",			
			"semáforo ferroviario",			
			".",			
			".",			
			".",			
			".",			
			".",			
			"puerto",			
			"depósito para barcos",			
			"boya",			
			".",			
			".",			
			"aeropuerto"
		},
		
		new string[]{			
			"route",			
			"pont",			
			"dépôt",			
			"arrêt de bus",			
			"surface de chargement ",	
			"tunnel",			
			".",			
			".",			
			".",			
			".",			
			"pont",			
			"dépôt",			
			"station de train",			
			"rail",			
			"tunnel",			
			"signalisation ferroviaire",			
			".",			
			".",			
			".",			
			".",			
			".",			
			"port",			
			"dépôt de bateau",			
			"bouée",			
			".",			
			".",			
			"aéroport"
		},
		
		new string[]{			
			"Straße",			
			"Straßenbrücke",			
			"Straßendepot",			
			"Bushaltestelle",			
			"Verladeplatz",			
			"Straßentunnel",			
			".",			
			".",			
			".",			
			".",			
			"Eisenbahnbrücke",			
			"Eisenbahndepot",			
			"Bahnhof",			
			"Schiene",			
			"Eisenbahntunnel",			
			"Eisenbahn-Signalanlagen",			
			".",			
			".",			
			".",			
			".",			
			".",			
			"Port",			
			"Schiff-Depot",			
			"Boje",			
			".",			
			".",			
			"Flughafen"
		},
	};
	
	/// <summary>
	/// Mission sentence templates, 14 per language, with xxx, yyy and zzz marking where values go.
	/// Token order differs between languages, so values must be substituted by token, not by
	/// position. Example, index 2: Hungarian "Szállítsd xxx városba ezt a terméket: yyy!" puts xxx
	/// first, while English "Transport this product: yyy to xxx city!" puts yyy first. Index 11 in
	/// English begins with zzz.
	/// </summary>
	public static string[][] missionTexts = new string[][]{		
		new string[]{			
			"Érd el a következő banki egyenleget: xxx!",			
			"Szállítási feladat: xxx yyy!",			
			"Szállítsd xxx városba ezt a terméket: yyy!",			
			"Szállítsd xxx gyárba ezt a terméket: yyy!",			
			"Szállítsd xxx városból ezt a terméket: yyy!",			
			"Szállítsd xxx gyárból ezt a terméket: yyy!",			
			"Szállíts el valamit xxx városba ezzel a járművel: yyy!",			
			"Szállíts el valamit xxx gyárba ezzel a járművel: yyy!",			
			"Szállíts el valamit xxx városból ezzel a járművel: yyy!",			
			"Szállíts el valamit xxx gyárból ezzel a járművel: yyy!",			
			"Építs egy ilyen épületet: xxx!",			
			"Szállítsd xxx gyárBÓL yyy gyárBA ezt a terméket: zzz",			
			"Szállítsd xxx gyárBÓL yyy városBA ezt a terméket: zzz",			
			"Érj el xxx gyarnál yyy csillagos elégedettséget!",		
		},
 new string[]{
	 "Achieve the following bank account balance: xxx!",
	 "Transportation mission: xxx yyy!",
	 "Transport this product: yyy to xxx city!",
	 "Transport this product: yyy to xxx factory!",
	 "Transport this product: yyy from xxx city!",
	 "Transport this product: yyy from xxx factory!",
	 "Transport something to xxx city by this vehicle: yyy!",
	 "Transport something to xxx factory by this vehicle: yyy!",
	 "Transport something from xxx city by this vehicle: yyy!",
	 "Transport something from xxx factory by this vehicle: yyy!",
	 "Construct this building: xxx!",
	 "Transport this product: zzz from xxx factory to yyy factory!",
	 "Transport this product: zzz from xxx factory to yyy city!",
	 "Achieve the yyy star statisfaction of xxx factory!",
 },
 new string[]{
	 "Logra el siguiente saldo xxx!",
	 "Tarea de transporte: xxx yyy!",
	 "Transporta a la ciudad xxx este producto: yyy!",
	 "Transporta a la fábrica xxx este producto: yyy!",
	 "Transporta de la ciudad xxx este producto: yyy!",
	 "Transporta de la fábrica xxx este producto: yyy!",
	 "Transporta algo a la ciudad xxx con este vehículo: yyy!",
	 "Transporta algo a la fábrica xxx con este vehículo: yyy!",
	 "Transporta algo de la ciudad xxx con este vehículo: yyy!",
	 "Transporta algo de la fábrica xxx con este vehículo yyy!",
	 "Construye el siguiente edificio: xxx!",
	 "Transporta DE la fábrica xxx A la fábrica yyy el producto siguiente: zzz.",
	 "Transporta DE la fábrica xxx A la ciudad yyy el producto siguiente: zzz.",
	 "Achieve the yyy star statisfaction of xxx factory!",
 },
 new string[]{
	 "Atteins le solde bancaire suivant: xxx!",
	 "Tâche de livraison: xxx yyy!",
	 "Livre dans la ville xxx le produit suivant: yyy!",
	 "Livre dans l'usine xxx le produit suivant: yyy!",
	 "Livre de la ville xxx le produit suivant: yyy!",
	 "Livre de l'usine xxx le produit suivant: yyy!",
	 "Livre quelque chose dans la ville xxx avec le véhicule suivant: yyy!",
	 "Livre quelque chose dans l'usine xxx avec le véhicule suivant: yyy!",
	 "Livre quelque chose de la ville xxx avec le véhicule suivant: yyy!",
	 "Livre quelque chose de l'usine xxx avec le véhicule suivant: yyy!",
	 "Construis ce batiment: xxx!",
	 "Délivrez de l'usine xxx à l'usine yyy ce produit: zzz!",
	 "Délivrez de l'usine xxx à la ville yyy ce produit: zzz!",
	 "Atteignez chez xxx usine une satisfaction de yyy étoiles!",
 },
 new string[]{
	 "Erreiche den  Kontostand: xxx!",
	 "Transport-Aufgabe: xxx yyy!",
	 "Transportiere das Produkt yyy in die Stadt xxx!",
	 "Transportiere das Produkt yyy in die Fabrik xxx!",
	 "Transportiere das Produkt yyy aus der Stadt xxx weg!",
	 "Transportiere das Produkt yyy aus der Fabrik xxx weg!",
	 "Transportiere etwas in die Stadt xxx mit dem Fahrzeug: yyy!",
	 "Transportiere etwas in die Fabrik xxx mit dem Fahrzeug: yyy!",
	 "Transportiere etwas aus der Stadt xxx mit dem Fahrzeug: yyy weg!",
	 "Transportiere etwas aus der Fabrik xxx mit dem Fahrzeug: yyy weg!",
	 "Baue dieses Gebäude auf: xxx!",
	 "Transportiere das Produkt zzz aus der Fabrik xxx in die Fabrik:yyy",
	 "Transportiere das Produkt zzz aus der Fabrik xxx in die Stadt yyy",
	 "Erreiche bei der Fabrik xxx eine yyy –Sterne- Zufriedenheit",
 },
	};
	
	/// <summary>
	/// The same 14 mission templates as missionTexts, in the same slot order and with the same xxx,
	/// yyy and zzz tokens, but with "\n" inserted to wrap onto two lines. A wording change made in
	/// one table has to be repeated in the other, or the two displays will disagree.
	/// </summary>
	public static string[][] missionTexts2 = new string[][]{		
		new string[]{			
			"Érd el a következő banki \negyenleget: xxx!",			
			"Szállítási feladat: xxx yyy!",			
			"Szállítsd xxx városba ezt a \nterméket: yyy!",			
			"Szállítsd xxx gyárba ezt a \nterméket: yyy!",			
			"Szállítsd xxx városból ezt a \nterméket: yyy!",			
			"Szállítsd xxx gyárból ezt a \nterméket: yyy!",			
			"Szállíts el valamit xxx városba \nezzel a járművel: yyy!",			
			"Szállíts el valamit xxx gyárba \nezzel a járművel: yyy!",			
			"Szállíts el valamit xxx városból \nezzel a járművel: yyy!",			
			"Szállíts el valamit xxx gyárból \nezzel a járművel: yyy!",			
			"Epíts egy ilyen épületet: xxx!",			
			"Szállítsd xxx gyárBÓL yyy \ngyárBA ezt a terméket: zzz",			
			"Szállítsd xxx gyárBÓL yyy \nvárosBA ezt a terméket: zzz",			
			"Érj el xxx gyarnál yyy \ncsillagos elégedettséget!",			
		},
		new string[]{			
			"Achieve the following bank account \nbalance: xxx!",			
			"Transportation mission: \nxxx yyy!",			
			"Transport this product: yyy \nto xxx city!",			
			"Transport this product: yyy \nto xxx factory!",			
			"Transport this product: yyy \nfrom xxx city!",			
			"Transport this product: yyy \nfrom xxx factory!",			
			"Transport something to xxx \ncity by this vehicle: yyy!",			
			"Transport something to xxx \nfactory by this vehicle: yyy!",			
			"Transport something from xxx \ncity by this vehicle: yyy!",			
			"Transport something from xxx \nfactory by this vehicle: yyy!",			
			"Construct this building: xxx!",			
			"Transport this product: zzz \nfrom xxx factory to yyy factory!",			
			"Transport this product: zzz \nfrom xxx factory to yyy city!",			
			"Achieve the yyy star \nstatisfaction of xxx factory!",
		},
		new string[]{			
			"Logra el siguiente saldo xxx!",			
			"Tarea de transporte: xxx yyy!",			
			"Transporta a la ciudad xxx \neste producto: yyy!",			
			"Transporta a la fábrica xxx \neste producto: yyy!",			
			"Transporta de la ciudad xxx \neste producto: yyy!",			
			"Transporta de la fábrica xxx \neste producto: yyy!",			
			"Transporta algo a la ciudad xxx \ncon este vehículo: yyy!",			
			"Transporta algo a la fábrica xxx \ncon este vehículo: yyy!",			
			"Transporta algo de la ciudad xxx \ncon este vehículo: yyy!",			
			"Transporta algo de la fábrica xxx \ncon este vehículo yyy!",			
			"Construye el siguiente edificio: xxx!",			
			"Transporta DE la fábrica xxx \nA la fábrica yyy el producto siguiente: zzz.",			
			"Transporta DE la fábrica xxx \nA la ciudad yyy el producto siguiente: zzz.",			
			"Achieve the yyy star \nstatisfaction of xxx factory!",
		},
		new string[]{			
			"Atteins le solde bancaire \nsuivant: xxx!",			
			"Tâche de livraison: xxx yyy!",			
			"Livre dans la ville xxx \nle produit suivant: yyy!",			
			"Livre dans l'usine xxx \nle produit suivant: yyy!",			
			"Livre de la ville xxx \nle produit suivant: yyy!",			
			"Livre de l'usine xxx \nle produit suivant: yyy!",			
			"Livre quelque chose dans la ville xxx \navec le véhicule suivant: yyy!",			
			"Livre quelque chose dans l'usine xxx \navec le véhicule suivant: yyy!",			
			"Livre quelque chose de la ville xxx \navec le véhicule suivant: yyy!",			
			"Livre quelque chose de l'usine xxx \navec le véhicule suivant: yyy!",			
			"Construis ce batiment: xxx!",			
			"Délivrez de l'usine xxx \nà l'usine yyy ce produit: zzz!",			
			"Délivrez de l'usine xxx \nà la ville yyy ce produit: zzz!",			
			"Atteignez chez xxx usine une \nsatisfaction de yyy étoiles!",
		},
		new string[]{			
			"Erreiche den Kontostand: xxx!",			
			"Transport-Aufgabe: xxx yyy!",			
			"Transportiere das Produkt yyy \nin die Stadt xxx!",			
			"Transportiere das Produkt yyy \nin die Fabrik xxx!",			
			"Transportiere das Produkt yyy \naus der Stadt xxx weg!",			
			"Transportiere das Produkt yyy \naus der Fabrik xxx weg!",			
			"Transportiere etwas in die Stadt \nxxx mit dem Fahrzeug: yyy!",			
			"Transportiere etwas in die Fabrik \nxxx mit dem Fahrzeug: yyy!",			
			"Transportiere etwas aus der Stadt \nxxx mit dem Fahrzeug: yyy weg!",			
			"Transportiere etwas aus der Fabrik \nxxx mit dem Fahrzeug: yyy weg!",			
			"Baue dieses Gebäude auf: xxx!",			
			"Transportiere das Produkt zzz \naus der Fabrik xxx in die Fabrik:yyy",			
			"Transportiere das Produkt zzz \naus der Fabrik xxx in die Stadt yyy",			
			"Erreiche bei der Fabrik xxx \neine yyy –Sterne- Zufriedenheit",
		},
	};
	
	/// <summary>
	/// Four chart or summary headings per language: 0 company value, 1 bank balance, 2 income, 3
	/// expenditure.
	/// </summary>
	public static string[][] strInfoOld5Names = new string[][]{
		new string[]{
			"Cég értéke",
			"Banki egyenleg",
			"Bevételek",
			"Kiadások"
		},
		new string[]{
			"Company's value",
			"Bank balance",
			"Incomes",
			"Expenditures"
		},
		new string[]{
			"Valor de la empresa",
			"Saldo bancario",
			"Ingresos",
			"Gastos"
		},
		new string[]{
			"La valeur de l'entreprise",
			"Solde bancaire",
			"Recettes",
			"Dépenses"
		},
		new string[]{
			"Firmenwert",
			"Kontostand",
			"Einnahmen",
			"Ausgaben"
		},
	};
	
	/// <summary>
	/// Route-search progress text, twelve slots with 5–11 empty. The endings vary: Hungarian and
	/// English end in "...", French and German use the single ellipsis character "…", and Spanish
	/// has no ellipsis.
	/// </summary>
	public static string[] utatKeresek = new string[]{
		"Útvonalkeresés...",
		"Searching for route...",
		"Búsqueda de trayecto",
		"Recherche d'itinéraires…",
		"Suche nach einem Transportweg….",
		
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// The word for a buoy, twelve slots with 5–11 empty. It repeats buildableThingsName slot 23
	/// for English, Spanish and French. The Hungarian and German entries differ only in capital
	/// letters.
	/// </summary>
	public static string[] strNevBoja = new string[]{
		"bója",
		"buoy",
		"boya",
		"bouée",
		"Boje",
		
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Vehicle-window label for maximum capacity. The Hungarian entry ends with a space and the
	/// others do not, so text appended right after it is spaced differently by language. Slots 5–11
	/// are empty.
	/// </summary>
	public static string[] strJarmuAblakMax = new string[]{
		"Max kapacitás ",
		"Maximum capacity",
		"Capacidad máxima",
		"Capacité max",
		"Höchstkapazität",
		
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Vehicle-window label for current load, shown alongside strJarmuAblakMax. Twelve slots, the
	/// last seven empty.
	/// </summary>
	public static string[] strJarmuAblakAct = new string[]{
		"Terheltség",
		"Load",
		"Tara",
		"Charge moyenne",
		"Auslastung",
		
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Lowercase wagon noun for the vehicle window. The English and French entries are both
	/// "wagon", and the German entry is capitalised. Slots 5–11 are empty.
	/// </summary>
	public static string[] strJarmuAblakWagon = new string[]{
		"vagon",
		"wagon",
		"vagón",
		"wagon",
		"Waggon",
		
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Factory-window heading for production, ending with a colon. The English and French entries
	/// are both "Production:". Twelve slots with 5–11 empty.
	/// </summary>
	public static string[] strGyarAblakTermeles = new string[]{
		"Termelés:",
		"Production:",
		"Producción:",
		"Production:",
		"Produktion:",
		
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Factory-window text shown in place of production figures. The English, French and Hungarian
	/// entries end with a period, while the Spanish and German ones do not. Slots 5–11 are empty.
	/// </summary>
	public static string[] strGyarAblakNincsTermeles = new string[]{
		"Nincs termelés.",
		"There is no production.",
		"No hay producción",
		"Pas de production.",
		"Es gibt keine Produktion",
		
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Station-window text for a station with nothing producing nearby, wide layout. The French and
	/// German entries contain one "\n" and the others none. It has twelve slots, unlike
	/// strAllomasAblakNincsTermekiPhone, which has five.
	/// </summary>
	public static string[] strAllomasAblakNincsTermek = new string[]{
		"Nincs az állomás közelében gyár vagy város, ami termelne.",
		"There are no operating factories or cities nearby the station.",
		"No hay ni fábrica ni ciudad cerca de la estación que podría producir.",
		"Il n'y a pas d'usine ou ville dans les environs de la station\nqui produirait.",
		"Es gibt keine Fabriken oder Städte nahe dem Bahnof,\ndie produzieren.",
		
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Narrow-layout version of strAllomasAblakNincsTermek with one "\n" in every entry. It holds
	/// only five entries, so any index from 5 up throws here, while the wide version returns an
	/// empty string for 5–11.
	/// </summary>
	public static string[] strAllomasAblakNincsTermekiPhone = new string[]{
		"Nincs az állomás közelében gyár vagy \nváros, ami termelne.",
		"There are no operating factories or \ncities nearby the station.",
		"No hay ni fábrica ni ciudad cerca de \nla estación que podría producir.",
		"Il n'y a pas d'usine ou ville dans les \nenvirons de la station qui produirait.",
		"Es gibt keine Fabriken oder Städte nahe \ndem Bahnof, die produzieren.",
	};
	
	/// <summary>
	/// Station-window label for waiting cargo, ending with a colon. Twelve slots with the last
	/// seven empty.
	/// </summary>
	public static string[] strAllomasAblakVarakozik = new string[]{
		"Várakozik:",
		"Waiting:",
		"Aguardar:",
		"Attendant:",
		"Wartet:",
		
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Station-window label for satisfaction. The English and French entries are both
	/// "Satisfaction:". Slots 5–11 are empty.
	/// </summary>
	public static string[] strAllomasAblakElegedettseg = new string[]{
		"Elégedettség:",
		"Satisfaction:",
		"Satisfacción:",
		"Satisfaction:",
		"Zufriedenheit:",
		
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Station-window text for a station that accepts nothing, wide layout. Twelve slots, the last
	/// seven empty. The narrow counterpart is strAllomasAblakNemFogadSemmitiPhone.
	/// </summary>
	public static string[] strAllomasAblakNemFogadSemmit = new string[]{
		"Nem fogad semmit.",
		"Doesn't accept anything.",
		"No se acepta nada.",
		"Il ne reçoit rien.",
		"empfängt nichts",
		
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Narrow-layout version of strAllomasAblakNemFogadSemmit. The English, Spanish and French
	/// entries break before the last word, and the Hungarian and German ones end with "\n", so each
	/// takes two lines. Unlike the wide-layout pairs of the Info screen, this one keeps the
	/// twelve-slot padding.
	/// </summary>
	public static string[] strAllomasAblakNemFogadSemmitiPhone = new string[]{
		"Nem fogad semmit.\n",
		"Doesn't accept \nanything.",
		"No se acepta \nnada.",
		"Il ne reçoit \nrien.",
		"Empfängt nichts\n",
		
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Station-window heading for accepted cargo, ending with a colon. Twelve slots with 5–11
	/// empty. It matches strHirekUjgyar slot 3 for Hungarian and differs in spacing elsewhere.
	/// </summary>
	public static string[] strAllomasAblakMitFogad = new string[]{
		"Elfogad:",
		"Accepts:",
		"Acepta:",
		"Accepte:",
		"Empfängt:",
		
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Company-name errors on the main menu, indexed [message][language], the reverse of most
	/// tables here. Row 0 is the empty-name prompt and row 1 the duplicate-name error. So
	/// strMenuHibaUzenetFelirat[1][2] is the Spanish duplicate message, not a second Spanish
	/// message.
	/// </summary>
	public static string[][] strMenuHibaUzenetFelirat = new string[][]{
		new string[]{
			"Add meg a cég nevét!",
			"Enter your company's name!",
			"Indica el nombre de la empresa!",
			"Indique le nom de l'entreprise",
			"Gebe den Namen des Unternehmens ein!",
		},
		new string[]{
			"Ilyen nevű vállalat már van!",
			"A company with this name already exists!",
			"Ya existe una empresa con este nombre! ",
			"Une entreprise avec ne nom existe déjà",
			"Ein Unternehmen mit diesem Namen ist bereits vorhanden!",
		},
	};
	
	/// <summary>
	/// Product names, eleven per language. The slot order matches the SZEMELY…OLAJ comments in
	/// termekekhezMertekegyseg and termekekhezMertekegysegEsMegnevezes, so one product index reads
	/// all three tables. For example, index 8 gives "szén", "coal", "carbón", "charbon" and
	/// "Kohlenstoff".
	/// </summary>
	public static string[][] strProductNames = new string[][]{		
		new string[]{
			"ember",
			"levél",
			"hulladék",
			"állat",
			"gabona",
			"áru",
			"acél",
			"vasérc",
			"szén",
			"fa",
			"olaj",
		},
		new string[]{
			"passanger",
			"letter",
			"garbage",
			"animal",
			"grain",
			"goods",
			"steel",
			"ore",
			"coal",
			"wood",
			"oil",
		},
		new string[]{
			"pasajero",
			"carta",
			"desecho",
			"animal",
			"cereal",
			"producto",
			"acero",
			"hierro",
			"carbón",
			"madera",
			"petróleo",
		},
		new string[]{
			"passager",
			"lettre",
			"déchet",
			"animal",
			"céréale",
			"produit",
			"acier",
			"minerai de fer",
			"charbon",
			"bois",
			"pétrole",
		},
		new string[]{
			"Person",
			"Brief",
			"Abfall",
			"Tier",
			"Korn",
			"Ware",
			"Stahl",
			"Eisenerz",
			"Kohlenstoff",
			"Holz",
			"Öl",
		},
	}; // strProductNames
	
	/// <summary>
	/// Combined unit-and-name phrases per product, eleven per language and in the same slot order
	/// as strProductNames. Bulk goods start with the tonne unit ("ton coal", "t szén"), while
	/// counted goods carry a plain noun, so the number shown before the phrase needs no separate
	/// unit.
	/// </summary>
	public static string[][] termekekhezMertekegysegEsMegnevezes = new string[][]{
		new string[] {"utas",//SZEMELY 
			"levél",		//LEVEL
			"t hulladék",		//HULLADEK
			"állat",		//ALLAT
			"t gabona",		//GABONA
			"láda áru",		//ARU
			"t acél",		//ACEL
			"t vasérc",		//VASERC
			"t szén",		//SZEN
			"t fa",		//FA
			"t olaj",		//OLAJ
		},
		new string[] {"passangers",//SZEMELY 
			"letters",		//LEVEL
			"ton waste",		//HULLADEK
			"animals",		//ALLAT
			"ton grain",		//GABONA
			"crates of goods",		//ARU
			"ton steel",		//ACEL
			"ton iron ore",		//VASERC
			"ton coal",		//SZEN
			"ton lumber",		//FA
			"ton oil",		//OLAJ
		},
		new string[] {"pasajero",//SZEMELY 
			"carta",		//LEVEL
			"t de deshecho",		//HULLADEK
			"número de animales",		//ALLAT
			"t de cereal",		//GABONA
			"caja de producto",		//ARU
			"t de acero",		//ACEL
			"t de hierro",		//VASERC
			"t de carbón",		//SZEN
			"t de madera",		//FA
			"t de petróleo",		//OLAJ
		},
		new string[] {"passager",//SZEMELY 
			"lettre",		//LEVEL
			"t déchets",		//HULLADEK
			"pièce d'animaux",		//ALLAT
			"t céréales",		//GABONA
			"boîtes de produits",		//ARU
			"t acier",		//ACEL
			"t minerai de fer",		//VASERC
			"t charbon",		//SZEN
			"t bois",		//FA
			"t pétrole",		//OLAJ
		},
		new string[] {"Passagier",//SZEMELY 
			"Brief",		//LEVEL
			"t Abfall ",		//HULLADEK
			"Tier",		//ALLAT
			"t Korn",		//GABONA
			"t Kistenware",		//ARU
			"t Stahl",		//ACEL
			"t Eisenerz",		//VASERC
			"t Kohlenstoff",		//SZEN
			"t Holz",		//FA
			"t Öl",		//OLAJ
		},
	};
	
	/// <summary>
	/// Factory type names, fifteen per language. Slots 0–13 are industries, and slot 14 is the city
	/// entry ("város", "City", …), so a city can be labelled through the same table as a factory.
	/// Index 13, the oil rig, matches StationTypes slot 7 in English.
	/// </summary>
	public static string[][] strGyarNames = new string[][] {
		new string[] {
			"konténerkikötő",
			"olajkút",
			"szénbánya",
			"faiskola",
			"szeméttelep",
			"atomerőmű",
			"olajfinomító",
			"gyár",
			"acélgyár",
			"vasércbánya",
			"farm",
			"újrahasznosító",
			"fafeldolgozó",
			"olajfúrótorony",
			"város"
		},
		new string[] {
			"Container harbour",
			"Oil well",
			"Coal mine",
			"Nursery garden",
			"Garbage dump",
			"Nuclear power plant",
			"Oil refinery",
			"Factory",
			"Steel mill",
			"Iron ore mine",
			"Farm",
			"Recycling facility",
			"Sawmill",
			"Oil rig",
			"City"
		},
		new string[] {
			"puerto de contenedores",
			"pozo petrolifero",
			"carbonera",
			"almáciga",
			"botadero",
			"central atómica",
			"refinería de aceite",
			"fábrica",
			"fábrica de acero",
			"fábrica de hierro",
			"rancho",
			"reciclador",
			"transformador de madera",
			"castillete\u00A0de sondeo",
			"ciudad"
		},
		new string[] {
			"port à conteneurs",
			"puits de pétrole",
			"mine de charbon",
			"bâtardière",
			"dépotoir",
			"centrale nucléaire",
			"raffinerie",
			"fabrique",
			"usine de l'acier",
			"mine de minerai de fer",
			"ferme",
			"recyclable",
			"scierie",
			"tour de forage",
			"ville"
		},
		new string[] {
			"Containerhafen",
			"Ölquelle",
			"Kohlenbergwerk",
			"Baumschule",
			"Mülldeponie",
			"Kernkraftwerk",
			"Öl-Raffinerie",
			"Fabrik",
			"Stahlwerk",
			"Eisenerzgrube",
			"Farm",
			"Recycling",
			"Holzverarbeitung",
			"Ölbohrinsel",
			"Stadt"
		},
	}; // strGyarNames

	public static string[][] StationTypes = new string[][]{
		new string[]{"Vasútállomás",//0
			"Buszállomás",//1
			"Teherautó-állomás",//2
			"Hajóállomás",//3
			"Repülőtér",//4
			"Bója",//5
			"Konténerkikötő",//6
			"Fúrótorony"}, //7
		
		new string[]{"Railway station",//0
			"Bus station",//1
			"Loading zone",//2
			"Harbour",//3
			"Airport",//4
			"Buoy",//5
			"Container harbour",//6
			"Oil rig"},//7
		
		new string[]{"estación\u00A0de ferrocarril",//0
			"estación\u00A0de autobuses",//1
			"Estación de camiones",//2
			"Puerto de barcos",//3
			"aeropuerto",//4
			"boya",//5
			"puerto de contenedores",//6
			"castillete\u00A0de sondeo"},//7
		
		new string[]{"Gare",//0
			"Arrêt d´autobus",//1
			"Station de camion",//2
			"Station de bateu",//3
			"Aéroport",//4
			"Bouée",//5
			"Port à conteneurs",//6
			"Tour de forage"},//7
		new string[]{"Bahnhof",//0
			"Busbahnhof",//1
			"LKW-Station",//2
			"Schiff-Station",//3
			"Flughafen",//4
			"Boje",//5
			"Containerhafen",//6
			"Ölbohrinsel"},//7

	}; //StationTypes

	/// <summary>
	/// Model names, twenty per language, with all five rows identical, so any rename must be made
	/// five times to keep languages in step. Slots 17 and 18 hold the same name, so the text alone
	/// cannot tell those two models apart.
	/// </summary>
	public static string[][] AirPlaneTypes = new string[][]{
		new string[]{
			"Classico 600",
			"Omnibus GT",
			"Man 19C",
			"Constellat",
			"Mobile 5000",
			"Lorry 300",
			"Van DR12",
			"Cometa",
			"Murdoch W100",
			"Speedbus200",
			"Luxory 500",
			"Coach RD",
			"Passage 500",
			"Longcordia",
			"Jumbo",
			"Karosa 220",
			"Airy",
			"Europlane",
			"Europlane",
			"AirPlus"
		},		
		new string[]{
			"Classico 600",
			"Omnibus GT",
			"Man 19C",
			"Constellat",
			"Mobile 5000",
			"Lorry 300",
			"Van DR12",
			"Cometa",
			"Murdoch W100",
			"Speedbus200",
			"Luxory 500",
			"Coach RD",
			"Passage 500",
			"Longcordia",
			"Jumbo",
			"Karosa 220",
			"Airy",
			"Europlane",
			"Europlane",
			"AirPlus"
		},
		new string[]{
			"Classico 600",
			"Omnibus GT",
			"Man 19C",
			"Constellat",
			"Mobile 5000",
			"Lorry 300",
			"Van DR12",
			"Cometa",
			"Murdoch W100",
			"Speedbus200",
			"Luxory 500",
			"Coach RD",
			"Passage 500",
			"Longcordia",
			"Jumbo",
			"Karosa 220",
			"Airy",
			"Europlane",
			"Europlane",
			"AirPlus"
		},
		new string[]{
			"Classico 600",
			"Omnibus GT",
			"Man 19C",
			"Constellat",
			"Mobile 5000",
			"Lorry 300",
			"Van DR12",
			"Cometa",
			"Murdoch W100",
			"Speedbus200",
			"Luxory 500",
			"Coach RD",
			"Passage 500",
			"Longcordia",
			"Jumbo",
			"Karosa 220",
			"Airy",
			"Europlane",
			"Europlane",
			"AirPlus"
		},
		new string[]{
			"Classico 600",
			"Omnibus GT",
			"Man 19C",
			"Constellat",
			"Mobile 5000",
			"Lorry 300",
			"Van DR12",
			"Cometa",
			"Murdoch W100",
			"Speedbus200",
			"Luxory 500",
			"Coach RD",
			"Passage 500",
			"Longcordia",
			"Jumbo",
			"Karosa 220",
			"Airy",
			"Europlane",
			"Europlane",
			"AirPlus"
		},

	}; // AirPlaneTypes

	/// <summary>
	/// Road vehicle model names, 36 per language. Slot 0 is the first model. Slots 1–30 are three
	/// ten-slot blocks, one per truck model, each ordered animal, garbage, goods, wood, grain,
	/// letter, empty, steel, oil, ore, so slots 7, 17 and 27 are empty. Slots 31–32 are two further
	/// models, and 33–35 add the coal version of each block model. Example: English slot 14 is the
	/// second block's wood truck.
	/// </summary>
	public static string[][] BusTypes = new string[][]{
		new string[]{
			"Passenger Bonus",
			"Papen 350 (állat)",
			"Papen 350 (hulladék)",
			"Papen 350 (áru)",
			"Papen 350 (fa)",
			"Papen 350 (gabona)",
			"Papen 350 (levél)",
			"",
			"Papen 350 (acél)",
			"Papen 350 (olaj)",
			"Papen 350 (vasérc)",
			"Cargo Plus (állat)",
			"Cargo Plus (hulladék)",
			"Cargo Plus (áru)",
			"Cargo Plus (fa)",
			"Cargo Plus (gabona)",
			"Cargo Plus (levél)",
			"",
			"Cargo Plus (acél)",
			"Cargo Plus (olaj)",
			"Cargo Plus (vasérc)",
			"Rocket 6C (állat)",
			"Rocket 6C (hulladék)",
			"Rocket 6C (áru)",
			"Rocket 6C (fa)",
			"Rocket 6C (gabona)",
			"Rocket 6C (levél)",
			"",
			"Rocket 6C (acél)",
			"Rocket 6C (olaj)",
			"Rocket 6C (vasérc)",
			"Daedalus B32",
			"AEG 420",
			"Papen 350 (szén)",
			"Cargo Plus (szén)",
			"Rocket 6C (szén)"
		},
		new string[]{
			"Passenger Bonus",
			"Papen 350 (animal)",
			"Papen 350 (garbage)",
			"Papen 350 (goods)",
			"Papen 350 (wood)",
			"Papen 350 (grain)",
			"Papen 350 (letter)",
			"",
			"Papen 350 (steel)",
			"Papen 350 (oil)",
			"Papen 350 (ore)",
			"Cargo Plus (animal)",
			"Cargo Plus (garbage)",
			"Cargo Plus (goods)",
			"Cargo Plus (wood)",
			"Cargo Plus (grain)",
			"Cargo Plus (letter)",
			"",
			"Cargo Plus (steel)",
			"Cargo Plus (oil)",
			"Cargo Plus (ore)",
			"Rocket 6C (animal)",
			"Rocket 6C (garbage)",
			"Rocket 6C (goods)",
			"Rocket 6C (wood)",
			"Rocket 6C (grain)",
			"Rocket 6C (letter)",
			"",
			"Rocket 6C (steel)",
			"Rocket 6C (oil)",
			"Rocket 6C (ore)",
			"Daedalus B32",
			"AEG 420",
			"Papen 350 (coal)",
			"Cargo Plus (coal)",
			"Rocket 6C (coal)"
		},
		new string[]{
			"Passenger Bonus",
			"Papen 350 (animal)",
			"Papen 350 (desecho)",
			"Papen 350 (producto)",
			"Papen 350 (madera)",
			"Papen 350 (cereal)",
			"Papen 350 (carta)",
			"",
			"Papen 350 (acero)",
			"Papen 350 (petróleo)",
			"Papen 350 (hierro)",
			"Cargo Plus (animal)",
			"Cargo Plus (desecho)",
			"Cargo Plus (producto)",
			"Cargo Plus (madera)",
			"Cargo Plus (cereal)",
			"Cargo Plus (carta)",
			"",
			"Cargo Plus (acero)",
			"Cargo Plus (petróleo)",
			"Cargo Plus (hierro)",
			"Rocket 6C (animal)",
			"Rocket 6C (desecho)",
			"Rocket 6C (producto)",
			"Rocket 6C (madera)",
			"Rocket 6C (cereal)",
			"Rocket 6C (carta)",
			"",
			"Rocket 6C (acero)",
			"Rocket 6C (petróleo)",
			"Rocket 6C (hierro)",
			"Daedalus B32",
			"AEG 420",
			"Papen 350 (carbón)",
			"Cargo Plus (carbón)",
			"Rocket 6C (carbón)"
		},
		new string[]{
			"Passenger Bonus",
			"Papen 350 (animal)",
			"Papen 350 (déchet)",
			"Papen 350 (produit)",
			"Papen 350 (bois)",
			"Papen 350 (céréale)",
			"Papen 350 (lettre)",
			"",
			"Papen 350 (acier)",
			"Papen 350 (pétrole)",
			"Papen 350 (minerai)",
			"Cargo Plus (animal)",
			"Cargo Plus (déchet)",
			"Cargo Plus (produit)",
			"Cargo Plus (bois)",
			"Cargo Plus (céréale)",
			"Cargo Plus (lettre)",
			"",
			"Cargo Plus (acier)",
			"Cargo Plus (pétrole)",
			"Cargo Plus (minerai)",
			"Rocket 6C (animal)",
			"Rocket 6C (déchet)",
			"Rocket 6C (produit)",
			"Rocket 6C (bois)",
			"Rocket 6C (céréale)",
			"Rocket 6C (lettre)",
			"",
			"Rocket 6C (acier)",
			"Rocket 6C (pétrole)",
			"Rocket 6C (minerai)",
			"Daedalus B32",
			"AEG 420",
			"Papen 350 (charbon)",
			"Cargo Plus (charbon)",
			"Rocket 6C (charbon)"
		},
		new string[]{
			"Passenger Bonus",
			"Papen 350 (Tier)",
			"Papen 350 (AbHolzll)",
			"Papen 350 (Ware)",
			"Papen 350 (Holz)",
			"Papen 350 (Korn)",
			"Papen 350 (Brief)",
			"",
			"Papen 350 (Stahl)",
			"Papen 350 (Öl)",
			"Papen 350 (Eisenerz)",
			"Cargo Plus (Tier)",
			"Cargo Plus (AbHolzll)",
			"Cargo Plus (Ware)",
			"Cargo Plus (Holz)",
			"Cargo Plus (Korn)",
			"Cargo Plus (Brief)",
			"",
			"Cargo Plus (Stahl)",
			"Cargo Plus (Öl)",
			"Cargo Plus (Eisenerz)",
			"Rocket 6C (Tier)",
			"Rocket 6C (AbHolzll)",
			"Rocket 6C (Ware)",
			"Rocket 6C (Holz)",
			"Rocket 6C (Korn)",
			"Rocket 6C (Brief)",
			"",
			"Rocket 6C (Stahl)",
			"Rocket 6C (Öl)",
			"Rocket 6C (Eisenerz)",
			"Daedalus B32",
			"AEG 420",
			"Papen 350 (Kohlenstoff)",
			"Cargo Plus (Kohlenstoff)",
			"Rocket 6C (Kohlenstoff)"
		},
	}; // BusTypes

	/// <summary>
	/// Ship model names, five per language, with identical rows. Only the outer index changes by
	/// language; the five model slots keep the same text throughout.
	/// </summary>
	public static string[][] HajoTypes = new string[][]{
		new string[]{
			"Deluxe 500",
			"Deluxe 100",
			"Victory",
			"Virginia",
			"Orion",
			},
		new string[]{
			"Deluxe 500",
			"Deluxe 100",
			"Victory",
			"Virginia",
			"Orion",
		},
		new string[]{
			"Deluxe 500",
			"Deluxe 100",
			"Victory",
			"Virginia",
			"Orion",
		},
		new string[]{
			"Deluxe 500",
			"Deluxe 100",
			"Victory",
			"Virginia",
			"Orion",
		},
		new string[]{
			"Deluxe 500",
			"Deluxe 100",
			"Victory",
			"Virginia",
			"Orion",
		},
	}; // HajoTypes

	/// <summary>
	/// Rail vehicle names, 40 per language. Slots 0–15 are locomotives. Slots 16–27 are wagons
	/// ordered livestock, coal, empty, garbage, goods, grain, wood, mail, oil, ore, passenger,
	/// steel. Slot 28 is empty, and 29–39 are further locomotives. Example: slot 24 is the oil
	/// wagon ("olajszállító vagon", "tanker wagons"). Locomotive names are the same in every row,
	/// and only the wagon slots are translated.
	/// </summary>
	public static string[][] vonatTypes = new string[][]{
		new string[]{
			"Newage BZ", //mozdonyok
			"Stuart 400",
			"Bull 550",
			"Klose A20",
			"Strongbow Class 22",
			"A. Busch 100",
			"Locomotive 6000",
			"Herbert DC",
			"Bolt Class 20",
			"Lemp GE",
			"Alchemist US",
			"Bulton JW",
			"Redhead PZ6",
			"Papen D.",
			"Newcomen 200",
			"Heron 7 Plus",
			"állatszállító vagon",
			"szénszállító vagon",
			"",
			"hulladékszállító vagon",
			"áruszállító vagon",
			"gabonaszállító vagon",
			"faszállító vagon",
			"levélszállító vagon",
			"olajszállító vagon",
			"vasércszállító vagon",
			"személyszállító vagon",
			"acélszállító vagon",
			"",
			"Croc 5C",
			"Electro 6JW",
			"Electro 9KW",
			"Kando500",
			"Kando700",
			"Jedlik CT0",
			"Sunshine R",
			"Rainbow",
			"Guide E",
			"Spike",
			"Arrow",
		},
		new string[]{
			"Newage BZ", //mozdonyok
			"Stuart 400",
			"Bull 550",
			"Klose A20",
			"Strongbow Class 22",
			"A. Busch 100",
			"Locomotive 6000",
			"Herbert DC",
			"Bolt Class 20",
			"Lemp GE",
			"Alchemist US",
			"Bulton JW",
			"Redhead PZ6",
			"Papen D.",
			"Newcomen 200",
			"Heron 7 Plus",
			"livestock wagon",
			"coal transport wagon",
			"",
			"garbage wagon",
			"goods wagon",
			"grain wagon",
			"lumber transport wagon",
			"mail wagon",
			"tanker wagons",
			"ore wagon",
			"passenger wagon",
			"steel carrier wagon",
			"",
			"Croc 5C",
			"Electro 6JW",
			"Electro 9KW",
			"Kando500",
			"Kando700",
			"Jedlik CT0",
			"Sunshine R",
			"Rainbow",
			"Guide E",
			"Spike",
			"Arrow",
		},
		new string[]{
			"Newage BZ", //mozdonyok
			"Stuart 400",
			"Bull 550",
			"Klose A20",
			"Strongbow Class 22",
			"A. Busch 100",
			"Locomotive 6000",
			"Herbert DC",
			"Bolt Class 20",
			"Lemp GE",
			"Alchemist US",
			"Bulton JW",
			"Redhead PZ6",
			"Papen D.",
			"Newcomen 200",
			"Heron 7 Plus",
			"vagón de ganado",
			"vagón de carbón",
			"",
			"vagón de desecho",
			"vagón de mercancías",
			"vagón de grano",
			"v. de tr. de la madera",
			"vagón de carta",
			"vagón cisterna",
			"vagón de mineral",
			"vagón de pasajeros",
			"vagón de acero",
			"",
			"Croc 5C",
			"Electro 6JW",
			"Electro 9KW",
			"Kando500",
			"Kando700",
			"Jedlik CT0",
			"Sunshine R",
			"Rainbow",
			"Guide E",
			"Spike",
			"Arrow",
		},
		new string[]{
			"Newage BZ", //mozdonyok
			"Stuart 400",
			"Bull 550",
			"Klose A20",
			"Strongbow Class 22",
			"A. Busch 100",
			"Locomotive 6000",
			"Herbert DC",
			"Bolt Class 20",
			"Lemp GE",
			"Alchemist US",
			"Bulton JW",
			"Redhead PZ6",
			"Papen D.",
			"Newcomen 200",
			"Heron 7 Plus",
			"wagon de bétail",
			"wagon de tr. de carbone",
			"",
			"wagon de déchets",
			"wagon de fret",
			"wagon céréaliers",
			"bois wagon de tr.",
			"poster wagon",
			"wagon-citernes",
			"wagon de minerai",
			"passager wagon",
			"wagon porteurs en acier",
			"",
			"Croc 5C",
			"Electro 6JW",
			"Electro 9KW",
			"Kando500",
			"Kando700",
			"Jedlik CT0",
			"Sunshine R",
			"Rainbow",
			"Guide E",
			"Spike",
			"Arrow",
		},
		new string[]{
			"Newage BZ", //mozdonyok
			"Stuart 400",
			"Bull 550",
			"Klose A20",
			"Strongbow Class 22",
			"A. Busch 100",
			"Locomotive 6000",
			"Herbert DC",
			"Bolt Class 20",
			"Lemp GE",
			"Alchemist US",
			"Bulton JW",
			"Redhead PZ6",
			"Papen D.",
			"Newcomen 200",
			"Heron 7 Plus",
			"Viehwaggon",
			"Kohlewagen",
			"",
			"Müllabfuhrwagen",
			"Güterwagen",
			"Grain Wagen",
			"Holztransporter wagon",
			"Postwagen",
			"Tankwagen",
			"Erzwagen",
			"Personenwagen",
			"Stahl Tragwagen",
			"",
			"Croc 5C",
			"Electro 6JW",
			"Electro 9KW",
			"Kando500",
			"Kando700",
			"Jedlik CT0",
			"Sunshine R",
			"Rainbow",
			"Guide E",
			"Spike",
			"Arrow",
		},
	}; // vonatTypes
	
	/// <summary>
	/// Vehicle kind names, six per language: 0 train, 1 bus, 2 truck, 3 ship, 4 airplane, 5
	/// helicopter. Indexes 0–4 line up with StationTypes 0–4, but slot 5 here is the helicopter
	/// while StationTypes slot 5 is the buoy.
	/// </summary>
	public static string[][] FajtakNevei = new string[][]{
		new string[] {"Vonat",
			"Busz",
			"Teherautó",
			"Hajó",
			"Repülő",
			"Helikopter"
		},
		new string[] {"Train",
			"Bus",
			"Truck",
			"Ship",
			"Airplane",
			"Helicopter"
		},
		new string[] {"Tren",
			"Autobús",
			"Camión",
			"Barco",
			"Aeroplano",
			"Helicóptero"
		},
		new string[] {"Train",
			"Bus",
			"Truck",
			"Boat",
			"Plane",
			"Helicopter"
		},
		new string[] {"Zug",
			"Bus",
			"LKW",
			"Schiff",
			"Flugzeug",
			"Hubschrauber"
		},
	}; // FajtakNevei
	
	/// <summary>
	/// Month abbreviations indexed 0 (January) to 11 (December). Unlike the language tables, this
	/// is one language per array, and its siblings below hold the other month sets. Here June and
	/// July are written out in full rather than abbreviated.
	/// </summary>
	public static string[] honapok = new string[] {"Jan",
		"Feb",
		"Mar",
		"Apr",
		"May",
		"June",
		"July",
		"Aug",
		"Sep",
		"Oct",
		"Nov",
		"Dec",};
	
	/// <summary>
	/// French month abbreviations, 0 to 11, with accented letters in slots 1, 7 and 11. Slots 5 and
	/// 6 are "Jui" and "Jul", which differ by one letter.
	/// </summary>
	public static string[] franciaHonapok = new string[] {
		"Jan",
		"Fév",
		"Mar",
		"Avr",
		"Mai",
		"Jui",
		"Jul",
		"Aoû",
		"Sep",
		"Oct",
		"Nov",
		"Déc",};
	
	/// <summary>
	/// Month abbreviations for German, twelve entries from index 0. Each entry is three letters
	/// long.
	/// </summary>
	public static string[] nemetHonapok = new string[] {
		"Jan",
		"Feb",
		"Mar",
		"Apr",
		"May",
		"Jun",
		"Jul",
		"Aug",
		"Sep",
		"Oct",
		"Nov",
		"Dec",};
	
	/// <summary>
	/// Month abbreviations, twelve entries from index 0, with the same text as nemetHonapok entry
	/// for entry.
	/// </summary>
	public static string[] magyarHonapok = new string[] {
		"Jan",
		"Feb",
		"Mar",
		"Apr",
		"May",
		"Jun",
		"Jul",
		"Aug",
		"Sep",
		"Oct",
		"Nov",
		"Dec",};
	
	/// <summary>
	/// Vehicle-window labels indexed [label][language], the reverse of most tables here, with
	/// twelve labels of five languages each. For example, vWLang[5][1] is "In depot: ". Labels 7
	/// and 10 hold nearly identical info texts. The colon and trailing space differ by language,
	/// with the Hungarian entries ending ": " and the Spanish ones mostly bare.
	/// </summary>
	public static string[][] vWLang = new string[][] {
		new string[]{"Megbízhatóság", "Reliability", "fiabilidad", "Fiabilité", "Zuverlässigkeit"},
		new string[]{"Kor: ", "Age:", "edad", "âge", "Alter:"},
		new string[]{"Tavalyi bevétel: ", "Last year's income:", "Ingresos del año pasado", "Les recettes de l'année passée", "Vorjährige Einnahmen:"},
		new string[]{"Idei bevétel: ", "This year's income:", "Ingresos del año actual", "Les recettes de cette année", "Einnahmen aus diesem Jahr:"},
		new string[]{"Üzemeltetés: ", "Operating:", "Funcionamiento", "Opération", "Betrieb:"},
		new string[]{"Depóban: ", "In depot: ", "En depósito:", "au dépôt", "im Depot:"},
		new string[]{"Ide: ", "To:", "Para aquí:", "Ici:", "hierher:"},
		new string[]{"Infó", "Info", "Información", "Info", "Info"},
		new string[]{"Útvonal", "Route", "trayecto", "itinéraire", "Route"},
		new string[]{"Új állomás", "New station", "Estación nueva", "Nouvelle station", "neue Station"},
		new string[]{"Infó", "Info", "Información", "Informations", "Info"},
		new string[]{"Járatok", "Lines", "Líneas", "Les trajets", "Linien"},
	};

	/// <summary>
	/// Gameplay tips indexed [language][tip]; the Hungarian row holds 32 tips, numbered 0 to 31.
	/// Every tip carries its own "\n" breaks sized for a popup, so rewording a tip means
	/// re-breaking its lines. The tips in each row follow one shared topic order, for example the
	/// buoy tip is at index 11, so one tip index shows the same advice in whatever language is
	/// selected.
	/// </summary>
	public static string[][] strTipString = new string[][]{
		//TIPP KÖVETKEZIK!
		
		new string[]{
			"Nem sikerül egy építkezés? \nSzeretnél látni egy összefoglalót a gyárakról? \nBármilyen kérdésed van, nyomj \na Transport General lexikon iconra.", //HUN
			"Pénzzavarod van?  \nHasználd a virtuális egyenlegedet, \namelyet az info képernyőn találsz!", //HUN
			"Melyik terméket érdemes szállítani? \nAz Infó képernyő termékek menüpont alatt \nmegtalálod a termékek szállítási díját. \nFigyelem! A díjak változhatnak!", //HUN
			"Hajtsd végre a feladatokat és extra \npénz üti a markod! A feladatokat \nmegtalálod az Infó képernyő főoldalán \nés a Feladatok és Hírek menüpont alatt is.", //HUN
			"Lapozd át a lexikont, \nsok hasznos információt találhatsz benne!", //HUN
			"Robbantáskor visszakapod az építési \nköltségeidet, viszont kivételt képeznek \na depók, a hidak, az állomások, \nmelyek esetében azok időarányos \nértékcsökkenésével kell számolnod.", //HUN
			"Ellenőrizni szeretnéd a már elindított \njárataidat? Megnéznéd, hogy mennyi \náru várakozik egy állomáson? \nKeress rájuk a jobb oldalon \ntalálható menüsorban!", //HUN
			"Nézd meg, hogy a járműved valóban a \nmegfelelő útvonalon halad-e! \nEhhez koppints a jármű infoablakán \nlátható szemre.", //HUN
			"Nézd meg 3D-ben is, hogy merre \nközlekednek a járműveid! Ehhez \nkoppints a jármű infóablakán található \nkis kamerára!", //HUN
			"Figyeld a játékban megjelenő híreket! \nSokat profitálhatsz, ha naprakész \ninformációk birtokában vagy!", //HUN
			"Ha egy jármű egyre megbízhatatlanabb, \nakkor egyre gyakrabban fog lerobbanni. \nCseréld le a depóban!", //HUN
			"Bójákkal szabályozhatod a hajók útvonalát.", //HUN
			"Sokat spórolhatsz, ha egy már \nmegépített útvonalat is felhasználsz a \nközeli települések összekötésére.", //HUN
			"A talajszerkezet változtatására \nvan lehetőség, de legyél körültekintő, \nmert sokba kerül.", //HUN
			"Használd a Minimapot a \nkönnyebb tájékozódáshoz! ", //HUN
			"A térképen látható települések könnyű \nfelismeréséhez használd a színkódot!", //HUN
			"Figyeld a járművek kihasználtságát \naz információs ablakaikon! \nHa üresen járnak, akkor csak \nveszteséget termelnek!", //HUN
			"Ha nagyobb teherbírású hidat építesz, \nakkor a járműveid gyorsabban tudnak \náthaladni rajtuk!", //HUN
			"Túl éles szögben kialakított \nsínen a vonat nem tud bekanyarodni.", //HUN
			"Figyeld az új gyárak nyitását, \nhogy hamar kiépíthesd az új állomásaidat!", //HUN
			"A konkurencia megjelenése egy gyárnál \na szállítandó termékek csökkenését \neredményezi, és ezáltal kevesebb \nbevételre tehetsz szert.", //HUN
			"A füstölgő jármű műszaki meghibásodást \njelez. Minél gyakoribb, annál \nesedékesebb annak lecserélése.", //HUN
			"Eladhatod a járműveidet, \nehhez hívd vissza a depóba!", //HUN
			"Figyeld a régi telepek, gyárak \nbezárását, hiszen ahol nincs termelés, \nott nincs értelme a szállítóeszközök \nüzemeltetésének.", //HUN
			"Városokon belüli buszforgalmat is \nkialakíthatod, de figyelj rá, hogy \nrövidebb táv megtételével a bevétel is \nkevesebb lesz. Gondold át, hogy vajon \nmennyi idő alatt térül meg a \nbuszok megvételébe fektetett összeg!", //HUN
			"Lehetőséged van a városok által \nmegépített útvonalak használatára is.", //HUN
			"Építs összetett útvonalhálózatokat, \nde előzd meg a lehetséges baleseteket! \nEzek elkerüléséhez használj jelzőlámpákat!", //HUN
			"Szerezd meg a lehető legtöbb gyár \nelismerését a munkádért, vagyis az öt \ncsillagot. A gyárra koppintva láthatod, \nhogy mennyire elégedettek a vállalatod \náltal nyújtott szolgáltatással.", //HUN
			"Egy depóból több járművet is indíthatsz.", //HUN
			"Nagyobb reptérről több járművet indíthatsz. \nMivel drágább, ezért nézd meg, \nhogy mekkora kereslet lenne a járatokra! ", //HUN
			"Konkurens vállalatok számát csak \na játék megkezdése előtt állíthatod be.", //HUN
			"Amíg az alapanyagok nem érkeznek \nmeg egy gyárhoz, addig nem fog megkezdődni \na termelés, így tehát árut sem tudsz \nelszállítani onnan.", //HUN
		},
		
		//TIPPEK ENG
		
		new string[]{
			"A construction project is unsuccessful? \nWould you like to review a summary relating \nto factories? If you have any questions \ntap on the Transport General\n encyclopaedia icon. ", //ENG
			"Are you having money problems? \nUse your virtual balance, which \ncan be seen on the info display. ", //ENG
			"Which product is worth transporting? \nYou will find the transportation \nprice of products on the Info screen, \nunder the Products menu item. \nAttention! The prices may change!", //ENG
			"Fulfil the missions and you will \nreceive a money-prize! You will \nfind the missions on the main page of \nthe Info screen, and also under \nthe Missions and News menu item.", //ENG
			"Look through the encyclopaedia, \nyou will find plenty of useful \ninformation in it! ", //ENG
			"At the time of a demolition, \nyour construction expenses will be returned \nto you, but depots, bridges and stations \nare exceptions, in the case \nof which you have to account for time \nproportional value depreciation. ", //ENG
			"You would like to track your vehicles, \nwhich you have already dispatched? \nYou would like to view how much product is \nawaiting transport at a station? \nLocate them in the menu series on the right side!", //ENG
			"Check if your vehicle is actually \ntravelling on the proper route! \nTo do this tap on the eye that is in \nthe info window of the vehicle.", //ENG
			"View in 3-D as well, where \nyour vehicles are travelling! \nTo do this, tap on the little camera \nin the info window of the vehicle!", //ENG
			"Pay attention to the news, \nwhich appear in the course of the game! \nYou may amply profit, if you have \nup-to-date information at your disposal!", //ENG
			"If a vehicle is increasingly unreliable, \nit will have malfunctions with increasing \nfrequency. Replace it at the depot!", //ENG
			"Regulate the route of ships with buoys.", //ENG
			"You may save a lot of money \nif you use an existing road \nto connect nearby municipalities. ", //ENG
			"Changing the composition of the ground \nis possible, but be circumspect, \nbecause it's expensive.", //ENG
			"Use the Mini-map for easier orientation. ", //ENG
			"Use the colour code for easy identification \nof municipalities displayed on the map!", //ENG
			"Pay attention to the utilization level \nof vehicles in their information windows! \nIf they are travelling empty, \nthey are only producing a loss! ", //ENG
			"If you construct a bridge with \na higher weight supporting capacity, \nyour vehicle will be able to travel \nat a higher speed on it!", //ENG
			"Trains are unable to take turns \non tracks, which are constructed \nin excessively sharp angles.", //ENG
			"Pay attention to the opening of \nnew factories, so you can establish \nyour stations swiftly!", //ENG
			"The appearance of rivals at the factory \nwill result in the reduction of the amount \nof product to be transported, because \nof this you may earn less revenue. ", //ENG
			"A vehicle emitting smoke means \na technical malfunction. \nThe more frequently this happens, \nthe more urgent its replacement is.", //ENG
			"You may sell your vehicles, \nto do this call them back to the depot!", //ENG
			"Pay attention to the closure of \nold plants, factories, since where \nthere is no production, there is no \npoint in operating transportation equipment. ", //ENG
			"You may establish bus service inside cities, \nbut pay attention to the fact that by covering \nless distance, revenue will also be lower. \nConsider how long it will take for the \namount of money invested in the purchase \nof buses to start producing a profit!", //ENG
			"You have the opportunity to use \nroutes constructed by cities as well. ", //ENG
			"Construct complex road networks, \nbut prevent possible accidents! \nUse traffic lights to avoid accidents!", //ENG
			"Acquire the appreciation of your work \nby as many factories as possible, \nspecifically the five stars. \nBy tapping on the factory you may view \nhow satisfied they are with \nthe service provided by your company. ", //ENG
			"You may dispatch several vehicles \nfrom a single depot.", //ENG
			"You may dispatch more vehicles \nfrom a larger airport. \nSince it's more expensive, \nyou should research the prospective \ndemand for transportation.", //ENG
			"You may only set the number of \nrival companies before commencing the game.", //ENG
			"Until the raw material arrives to a factory, \nthe production will not begin, \nthus you can't transport products \nfrom there either. "
			
		},
		
		//TIPPEK SPANYOL
		new string[]{
			"¿No sale bien la construcción? \n¿Quieres ver un resumen sobre las fábricas? \nSi tienes cualquier pregunta, \npincha en el icono de la enciclopedia \nTransport General.", //SPA
			"¿Tienes problemas de liquidación? \nUtiliza tu cuenta virtual que se encuentra \nen la pantalla de informaciones.", //SPA
			"¿Qué producto vale la pena transportar? \nEn el menú de productos de la Pantalla \nde Información encuentras los gastos de \ntransporte de los productos. \n¡Atención! Los gastos ¡pueden variar! ", //SPA
			"¡Cumple las tareas y recibes un dinero extra! \nEncuentras las tareas en la página principal \nde la Pantalla de Información y \ntambién en el menú de Tareas y Noticias. ", //SPA
			"¡Lée la enciclopedia, \ncontiene mucha información muy útil!", //SPA
			"Al explotar te devuelven los gastos \nde la construcción pero hay excepciones \ncomo depósitos, puentes, estaciones \nen cuyo caso tienes que calcular \ncon la amortización.", //SPA
			"¿Quieres chequear las líneas ya puestas \nen marcha? ¿Quieres ver cuánto producto \nestá esperando en una estación? \n¡Busca en la barra del menú a la derecha!", //SPA
			"¡Mira que tu vehículo verdaderamente \nsigue en el trayecto adecuado! \nPara esto pincha en el ojo de \nla ventana de información del vehículo.", //SPA
			"¡Mira en 3D donde andan tus vehículos! \n¡Para esto pincha en la cámara pequeña \nde la ventana de información del vehículo!", //SPA
			"¡Fíjate en las noticias del juego! \n¡Puedes ganar mucho si tienes noticias actuales!  ", //SPA
			"Si un vehículo es  cada vez más desfiable, \nva a deteriorarse más frecuentemente. \n¡Cámbialo en el depósito!", //SPA
			"Puedes regular el trayecto \nde los barcos con balizas.", //SPA
			"Puedes ahorrar mucho si utilizas \nuna línea ya construida para \nconectar las ciudades cercanas.", //SPA
			"Se puede cambiar la estructura del suelo \npero ten cuidado porque es muy caro.  ", //SPA
			"¡Usa el Minimap para la orientación más fácil!", //SPA
			"¡Para reconocer las ciudades del mapa, \nusa el código de colores!", //SPA
			"¡Mira el uso de los vehículos en \nlas ventanas de información! \n¡Si andan vacíos, sólo producen pérdida!", //SPA
			"Si construyes un puente con más capacidad, \ntus vehículos pueden circular más \nrápidamente a través de él. ", //SPA
			"En un carril con una curva de ángulo \nagudo el tren no  podrá girar. ", //SPA
			"¡Fíjate en la apertura de nuevas \nfábricas para que puedas construir \ntus nuevas estaciones rápidamente!", //SPA
			"La presentación de la competencia \nen una fábrica resulta la baja de los \nproductos transportables con lo cual vas \na tener menos ingresos. ", //SPA
			"Un vehículo con humo significa \ndeterioro. Más frecuente es, más \nrecomendable es su cambio. ", //SPA
			"Puedes vender tus vehículos, \npara esto hazles volver al depósito!", //SPA
			"¡Sigue las sedes antiguas, \nel cierre de las fábicas porque \ndonde no hay producción, no tiene \nsentido el funcionamiento de los \ninstrumentos de transporte!", //SPA
			"Dentro de las ciudades puedes crear un \ntráfico de autobuses pero ten en cuenta \nque con la distancia más corta, \nlos ingresos también van a ser más bajos. \n¡Piensa en el tiempo de reembolsarse el \ndinero de inversión de comprar los autobuses! ", //SPA
			"Puedes utilizar los trayectos construidos \npor las ciudades también.", //SPA
			"¡Junta las redes de trayectos \npero preven los posibles accidentes! \n¡Para esto usa semáforos! ", //SPA
			"¡Ten el reconocimiento de la mayoría \nde las fábricas para tu trabajo es decir \nten 5 estrellas! Pinchando en la fábrica \npuedes ver el nivel de satisfacción \ncon los servicios prestados por tu empresa!", //SPA
			"De un depósito pueden salir más vehículos.", //SPA
			"De mayor aeropuerto pueden salir \nmás vehículos. ¡Como es más caro, mira la \ndemanda de las otras líneas!", //SPA
			"El número de la competencia puedes \nconfigurar solo antes de empezar el juego. ", //SPA
			"Hasta que las materias primas no lleguen \na la fábrica, la producción no se va a empezar \nasí no podrás transportar producto tampoco. "
		},
		
		//FRANCIA
		new string[]{
			"Tu n'arrives pas à faire une construction? \nTu aimerais voir un sommaire sur les usines? \nSi tu as une question, clique sur \nl'icône du lexique Transport General. ", //FRE
			"Tu as des difficultés financières? \nUtilise ton compte virtuel qui se trouve \nsur l'écran info!", //FRE
			"Ça vaut la peine de livrer quel produit? \nTu trouves les frais de livraison \ndes produits sous le point produits \nà l'Info écran. Attention! Les frais changent. ", //FRE
			"Accomplis les tâches et tu recevras \nde l'agent supplémentaire! Tu trouves \nles tâches à la page principale de \nl'Info écran sous le point Tâches et Nouvelles. ", //FRE
			"Feuillete le lexique, tu trouves \nbeaucoup d'informations utiles. ", //FRE
			"En cas d'explosion tu est remboursé \ndes frais de construction, sauf pour \nles dépôts, les ponts et les stations, \nen cas desquels il faut compter avec une \ndépreciation proportionnelle.  ", //FRE
			"Tu veux vérifier tes véhicules déjà expédiés? \nTu regarderais combien de produits attendent \nà la station? Cherche les dans la barre \nde menu se trouvant à droite.  ", //FRE
			"Regarde si ton véhicule va vraiment dans \nle bon chemin! Clique sur l'œil de la \nfenêtre info du véhicule. ", //FRE
			"Regarde en 3D vers où tes véhicules \ncirculent! Pour cela clique sur la petite \ncamera de la fenêtre info du véhicule.", //FRE
			"Suis les nouvelles qui apparaissent \ndurant le jeu. Tu peux profiter beaucoup \nsi tu connais des informations \ndes plus récentes. ", //FRE
			"Si un véhicule est de moins en moins \nfiable, il va être en panne de plus en \nplus souvent. Change le au dépôt.", //FRE
			"Tu peux régler l'itinéraire \ndes bateaux avec les bouées.", //FRE
			"Tu peux économiser si tu utilises un \nitinéraire déjà construit pour lier \ndes communautés proches. ", //FRE
			"Il est possible de changer la \ncomposition du sol, mais sois prudent \nparce que c'est couteux.", //FRE
			"Utilise le Minimap pour mieux t'orienter!", //FRE
			"Pour mieux retrouver des communautés \nsur la carte utilise le code de couleur!", //FRE
			"Observe l'utilisation des véhicules \nsur leur fenêtre d'information! S'ils circulent \nvide, ils ne produisent que des pertes.  ", //FRE
			"Si tu construis un pont plus puissant \ntes véhicules pourront circuler plus vite!", //FRE
			"Le train ne peut pas tourner sur les \nrails construits d'un angle trop aigu.", //FRE
			"Suis l'ouverture de nouvelles usines, \npour pouvoir construire vite tes stations!", //FRE
			"La presence de la concurrence à l'usine \nsignifie la diminution des produits à livrer, \nainsi tu peux realiser moins de recettes.", //FRE
			"Le véhicule qui émet de la fumée signifie \nun dysfonctionnement technique. Le plus \nsouvent tu constates cela, le plus vite il faut \nchanger de véhicules. ", //FRE
			"Tu peux vendre tes véhicules, \npour le faire il faut les revoquer au dépôt\u00A0!", //FRE
			"Suis la fermeture de anciens sites, \net usines, puisque où il n'y a pas de production, \nil ne vaut pas la peine de faire opérer \nles moyens de livraison. ", //FRE
			"Tu peux établir une circulation de bus \nà l'intérieur de la ville, mais prends en compte \nque sur une distance moins lointaine tu peux \nréaliser moins de recettes. Réfléchis \nen combien de temps l'agent dépensé pour \nl'achat des bus devient rentable.", //FRE
			"Tu as la possiblité d'utiliser les \nitinéraires construits entre les villes.", //FRE
			"Construis des réseaux routiers complexes, \nmais empêche les possibles accidents! \nPour les empêcher utilise des voyants lumineux!", //FRE
			"Obtiens la reconnaissance de plus de l'usine \npossible pour ton travail, c'est-à-dire \nobtenir 5 étoiles. En cliquant sur l'usine tu \npeux voir le niveau de satisfaction \navec tes services. ", //FRE
			"Tu peux expédier plusieurs \nvéhicules d'un seul dépôt. ", //FRE
			"Tu peux faire démarrer plusieurs \nvéhicules d'un plus grand aéroport. \nPuisque c'est plus couteux, regarde quelle \nest la demande pour ces vols!", //FRE
			"Tu ne peux régles le nombre des entreprises \nconcurrentes qu'au début du jeu. ", //FRE
			"Jusqu'à ce que les matériaux n'arrivent \npas à l'usine, la production ne va pas \ncommencer, ainsi tu ne pourras pas livrer \ndes produits de là."
		},
		
		//NÉMET
		new string[]{
			"Sind die Baumaßnahmen erfolglos? \nMöchtest du einen Überblick \nüber deine Fabriken bekommen? \nFür Fragen jeder Art drücke das \nTransport-General-Enzyklopädie-Ikon.", //GER
			"Hast du finanzielle Schwierigkeiten? \nBenutze dein virtuelles Konto, \ndass du auf dem Info-Bildschirm findest!", //GER
			"Welches Produkt lohnt es sich zu liefern? \nUnter dem Menüpunkt Produkte \ndes Info-Bildschirms werden \ndie Versandkosten angezeigt. \nAchtung: Die Preise können sich ändern!", //GER
			"Für die Erledigung der Aufgaben \nbekommst du extra Geld in die Hand! \nDie Aufgaben sind sowohl auf der \nHauptseite des Info-Bildschirms, \nals auch unter dem Menüpunkt Aufgaben \nund Nachrichten zu finden.", //GER
			"Blättere die Enzyklopädie durch, \nhier kannst du eine Reihe von nützlichen \nInformationen finden!", //GER
			"Bei einer Explosion kannst du deine \nBaukosten zurückbekommen, \nmit Ausnahme von Depots, Brücken und \nStationen, wobei mit einer zeitanteiligen \nAbschreibung zu rechnen ist.", //GER
			"Möchtest du gerne deine bereits \nlosgefahrenen Fahrzeuge checken? \nMöchtest du anschauen, wie viele Produkte \nauf der Station warten? \nDiese Infos sind  auf der rechten \nSeite in der Menüleiste zu finden!", //GER
			"Schau mal an, ob dein Fahrzeug \nauf der richtigen Strecke fährt! \nUm dies zu tun, tippe auf das Auge \nim Info-Fenster.", //GER
			"Schau mal auch in 3D an, wo sich \ndeine Fahrzeuge befinden! Um dies \nzu tun, tippe auf die kleine Kamera \nim Info-Fenster deines Fahrzeuges!", //GER
			"Verfolge die  Nachrichten, die \nim Zuge des Spiels erscheinen! \nDu kannst davon sehr viel profitieren, \nwenn du auf dem Laufenden bist!", //GER
			"Wenn ein Fahrzeug unzuverlässig ist, \nwird es öfter liegen bleiben. \nTausche es im Depot gegen ein besseres!", //GER
			"Mit Bojen kannst du die Reiseroute \nder Schiffe unter Kontrolle halten.", //GER
			"Du kannst viel Geld sparen, \nwenn du auch eine bereits fertig \ngestellte Strecke für die Verbindung \nder nahe gelegenen Dörfer anwendest.", //GER
			"Im Prinzip ist es möglich, \ndie Bodenstruktur zu verändern, a\nber sei bitte dabei vorsichtig, \ndiese Maßnahme ist kostenaufwendig.", //GER
			"Nutze die Minikarte, \nsie erleichtert die Orientierung!", //GER
			"Um die Siedlungen auf der Karte \nohne Schwierigkeiten zu erkennen, \nnutze die Farbschlüssel!", //GER
			"Check die Auslastung der \nFahrzeuge in ihren Info-Fenstern! \nWenn sie leer fahren, können \nsie nur einen Verlust produzieren!", //GER
			"Über eine Brücke mit großer Tragfähigkeit \nkönnen die Fahrzeuge schneller fahren!", //GER
			"Wenn die Gleise im zu spitzen \nWinkel verlegt werden, kann der Zug \nnicht  einbiegen.", //GER
			"Verfolge die Nachrichten über \ndie Eröffnung von neuen Fabriken und \nbaue deine neuen Stationen so bald wie \nmöglich auf!", //GER
			"Der Auftritt der Konkurrenz in \neiner Fabrik führt dazu, dass die Menge \nder Produkte, die du von hier aus \nwegtransportieren kannst, senken wird. \nDeine Einnahmen werden natürlich \nebenfalls senken.", //GER
			"Ein rauchendes Fahrzeug weist auf \neinen Betriebsfehler hin. Je häufiger, \ndesto aktueller ist es, dies gegen ein \nbesseres zu tauschen.", //GER
			"Deine Fahrzeuge können dann \nverkauft werden, wenn diese ins \nDepot zurückgerufen werden!", //GER
			"Verfolge die Nachrichten über die \nSchließung von alten Standorten und \nFabriken. Wo es keine Produktion gibt, \nhat es keinen Sinn, Transportmittel zu \nbetreiben.", //GER
			"Ein Busnetz kann auch in städtischen \nGebieten eingerichtet werden. \nBitte denk aber daran, dass die kurze \nStrecken wenige Einnahmen produzieren. \nÜberlege bitte, wie lange dauert es bis \nsich diese Investition bezahlt macht?", //GER
			"Du hast die Möglichkeit, \nauch die von den Städten gebauten \nStraßen zu nutzen.", //GER
			"Baue komplexe Straßennetze, \naber beuge die möglichen Unfälle vor! \nUm dies zu tun, nutze Verkehrsampel!", //GER
			"Hole die fünf Sterne von so vielen \nFabriken wie möglich  ein. \nBeim Tippen auf die Fabrik kannst \ndu sehen, wie zufrieden sie mit deinen \nLeistungen ist.", //GER
			"Aus einem Depot kannst du \nmehrere Fahrzeuge senden.", //GER
			"Von einem größeren Flughafen \nkönnen mehr Maschinen abfliegen. \nDa es kostenaufwendig ist, \nschau mal an,  wie große Nachfrage \nes für die Flüge gibt!", //GER
			"Die Anzahl der konkurrierenden \nUnternehmen kann erst zu Beginn des \nSpiels eingestellt werden.", //GER
			"So lange, bis die Rohstoffe \nin der Fabrik nicht vorhanden sind, \nkann die Produktion nicht begonnen \nwerden, demzufolge  kannst du von hier \naus keine Waren liefern."
		},
	
	}; // strTipString
	
	/// <summary>
	/// Header for the tip popup, twelve slots with 5–11 empty. The Hungarian and German entries are
	/// both "Tipp".
	/// </summary>
	public static string[] strTippekFejlec = new string[]{
		"Tipp",
		"Tip",
		"Sugerencia",
		"Conseil",
		"Tipp",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Build, delete, terrain and vehicle error messages indexed [language][error]; the Hungarian
	/// row holds 70, numbered 0 to 69. Several slots repeat earlier text: 13/14, 25/26, 4/33, 6/36,
	/// 10/32, 24/39 and 9/48. Each row ends with the "ERROR" label in slot 68 and the no-news
	/// message in slot 69. Example: slot 5 is the not-enough-money-to-build message in all five
	/// rows.
	/// </summary>
	public static  string[][] strHibaUzenetek = new string[][] {
		new string[]{
			"Ezt az objektumot nem építheted lejtőre.",
			"Ezt az objektumot nem építheted ide.",
			"Ezt az objektumot nem építheted vízre.",
			"Ezt az objektumot nem építheted szárazföldre.",
			"(zsilip)",
			"Nincs elég pénzed ehhez az építkezéshez.",
			"Ez a terület már foglalt, ide nem építkezhetsz.",
			"Nem építhetsz ide, amíg jármű akadályozza.",
			"Nem építhetsz, amíg áll a játékidő.",
			"Nem építhetsz 9 kockánál nagyobb vasútállomást.",
			"Nem építhetsz össze két vasútállomást.",
			"Nincs elég pénzed a tereptárgy törléséhez.",
			"Nem törölhetsz, amíg áll a játékidő.",
			"Nem törölhetsz, amíg jármű akadályozza.",
			"Nem törölhetsz, amíg jármű akadályozza.",
			"Nem törölheted, mert ez másik vállalat tulajdona.",
			"Nem törölheted, mert ez a város tulajdona.",
			"A gyárak nem törölhetőek.",
			"Nincs elég pénzed a talajrendezéshez.",
			"Nem rendezhetsz talajt, amíg áll a játékidő.",
			"Nem rendezhetsz talajt, amíg jármű akadályozza.",
			"Nem rendezhetsz talajt, mert objektum akadályozza.",
			"Nem lehet ennél magasabb a talaj.",
			"Nem lehet ennél alacsonyabb a talaj.",
			"Alagutat nem építhetsz ide.",
			"Hidat nem építhetsz ide.",
			"Hidat nem építhetsz ide.",
			"Ez nem a kijelölt járműnek \nmegfelelő típusú állomás (X).",
			"Nincs visszavonható esemény.",
			"Jelzőt csak sínre lehet építeni.",
			"Jelzőt nem lehet ilyen típusú sínre építeni.",
			"Két reptér nem épülhet közvetlenül egymás mellé.",
			"Nem építhetsz össze két vasútállomást.",
			"(zsilip)",
			"Nem építhetsz hidat ilyen mély szakadék fölé.",
			"Nem építhetsz ide.",
			"Ez a terület már foglalt, ide nem építkezhetsz.",
			"Kikötőt nem építhetsz ide.",
			"Ezt az objektumot nem építheted ilyen irányban.",
			"Alagutat nem építhetsz ide.",
			"Nem építhetsz ennél több állomást.",
			"Nem építhetsz ennél több depót.",
			"Nem építhetsz ennél több közúti járművet.",
			"Nem építhetsz ennél több vonatot.",
			"Nem építhetsz ennél több hajtó.",
			"Nem építhetsz ennél több repülőt.",
			"Nem építhetsz ennél több zsilipet.",
			"Nem építhetsz ennél több jelzőt.",
			"Nem építhetsz 9 kockánál nagyobb vasútállomást.",
			"Nem építhetsz a térkép határain kívülre.",
			"Kövesd az utasításokat!",
			"Ezt az állomást nem törölheted, \nmert hozzátartozik egy jármű útvonalához.",
			"A sínpálya rövidebb, mint a szerelvény.",
			"Nem ilyen irányú sínt választottál.",
			"Nem ilyen irányú utat választottál.",
			"Nem törölhető, mert jármű van benne.",
			"Nem rendezhetsz talajt itt.",
			"Buszt nem küldhetsz rakodóba.",
			"Teherautót nem küldhetsz buszmegállóba.",
			"Nem lehet ennél hosszabb az útvonal.",
			"Nem rendezhetsz talajt, mert alagút akadályozza.",
			"Nincs elég pénzed, de van lehetőséged \nhitelt felvenni az infó képernyőn.",
			"A garázsból nem vezet ki út.",
			"A kijárat előtt akadály van.",
			"Állomás nélkül nem tud elindulni a jármű.",
			"Ilyen nevű vállalat már van.",
			"Nem veheted fel egymás után kétszer \n ugyanazt az állomást!",
			"A vonat nem tud kijönni a depóból,\nmert nem szabad a pálya.\nHasználj jelzőket!",
			"ERROR",
			"Nincs még hír.",
		},
		new string[] {
			"You can't construct this structure on a slope.",
			"You can't construct this structure in this location.",
			"You can't construct this structure on water.",
			"You can't construct this structure on dry land.",
			"(sluice)",
			"You don't have enough money for this construction.",
			"This area is already taken, \nyou can't construct in this location.",
			"You can't construct in this location, \nas long as a vehicle is obstructing it.",
			"You can't construct while the game clock is paused.",
			"You can't construct a railway station \nlarger than 9 cubes.",
			"You can't join two railway stations by construction.",
			"You don't have enough money to delete \nthe terrain object.",
			"You can't delete while the game clock is paused.",
			"You can't delete while a vehicle is obstructing it.",
			"You can't delete while a vehicle is obstructing it.",
			"You can't delete it, because it's owned \nby another company.",
			"You can't delete it, because it's owned by the city.",
			"Factories can't be deleted.",
			"You don't have enough money for ground levelling.",
			"You can't level the ground \nwhile the game clock is paused.",
			"You can't level the ground, \nwhile a vehicle is obstructing it.",
			"You can't level the ground, \nbecause a structure is obstructing it.",
			"The ground can't be higher than this.",
			"The ground can't be lower than this.",
			"You can't construct a tunnel in this location.",
			"You can't construct a bridge in this location.",
			"You can't construct a bridge in this location.",
			"This is not a suitable type of station \nfor the designated vehicle.",
			"There is no retractable event.",
			"You can only construct a signal on the track.",
			"You can't construct a signal on this type of track.",
			"Two airports can't be constructed immediately \nnext to each other.",
			"You can't join two railway stations by construction.",
			"(sluice)",
			"You can't construct a bridge over such a deep abyss.",
			"You can't construct in this location.",
			"This area is already taken, \nyou can't construct in this location.",
			"You can't construct a harbour in this location.",
			"You can't construct this structure in this direction.",
			"You can't construct a tunnel in this location.",
			"You can't construct more stations than this.",
			"You can't construct more depots than this.",
			"You can't construct more highway vehicles than this.",
			"You can't construct more trains than this.",
			"You can't construct more ships than this.",
			"You can't construct more airplanes than this.",
			"You can't construct more sluices than this.",
			"You can't construct more signals than this.",
			"You can't construct a railway station, \nwhich is larger than 9 cubes.",
			"You can't construct outside of the map's borders.",
			"Follow the instructions!",
			"You can't delete this station, \nbecause it includes the route of a vehicle.",
			"The track is shorter than the train.",
			"You selected a track with a different direction. ",
			"You selected a road with a different direction.",
			"You can't delete it, because it contains a vehicle.",
			"You can't level the ground in this location.",
			"You can't send a bus into the loading dock.",
			"You can't send a truck to the bus stop.",
			"The route can't be longer than this.",
			"You can't level the ground in this location, \nbecause a tunnel obstructs it.",
			"You don't have enough money, but you have a loan \navailable to you on the Info screen.",
			"There is no road leading out of the depot.",
			"The exit is obstructed.",
			"The vehicle can't start, without a station.",
			"A company with this name already exists.",
			"You can't mark the same station twice in a row!",
			"The train can not come out of the depot\nbecause the track is not free. Use signals.",
			"ERROR",
			"No news yet.",
		},
		new string[] {
			"No puedes construir este objeto en declinación.",
			"No puedes construir este objeto aquí. ",
			"No puedes construir este objeto en agua.",
			"No puedes construir este objeto en la tierra.",
			"(compuerta)",
			"No tienes suficiente dinero para \nesta construcción.",
			"Este territorio está ocupado, \nno puedes construir aquí.",
			"No puedes construir mientras \nun vehículo lo obstaculiza. ",
			"No puedes construir mientras el \ntiempo de juego está parado.",
			"No puedes construir una estación \nferroviaria mayor que 9 cuadros.",
			"No puedes juntar dos estaciones ferroviarias.",
			"No tienes suficiente dinero para eliminar un objeto.",
			"No puedes eliminar mientras el tiempo \nde juego está parado.",
			"No puedes eliminar mientras \nun vehículo lo obstaculiza.",
			"No puedes eliminar mientras \nun vehículo lo obstaculiza.",
			"No puedes eliminar porque este es \nla propiedad de otra empresa.",
			"No puedes eliminar porque este es \nla propiedad de otra ciudad.",
			"No puedes eliminar las fábricas.",
			"No tienes suficiente dinero para arreglar el suelo.",
			"No puedes arreglar el suelo mientras \nel tiempo de juego está parado.",
			"No puedes arreglar el suelo mientras \nun vehículo lo obstaculiza.",
			"No puedes arreglar el suelo porque \nun objeto lo obstaculiza.",
			"El suelo no puede ser más alto que el indicado.",
			"El suelo no puede ser más bajo que indicado. ",
			"No puedes contruir aquí un túnel.",
			"No puedes construir aquí un puente.",
			"No puedes construir aquí un puente.",
			"Esta no es la estación adecuada \npara el vehículo indicado.",
			"No se puede retirar el evento.",
			"Se puede construir un semáforo sólo al carril.",
			"No se puede construir un semáforo \na este tipo de carril.",
			"No se puede construir dos aeropuertos \njusto al lado de uno a otro.",
			"No puedes juntar dos estaciones ferroviarias.",
			"(compuerta)",
			"No puedes construir un puente arriba \nde un barranco tan profundo.",
			"No puedes contruir aquí.",
			"Este territorio está ocupado, \nno puedes construir aquí.",
			"No puedes construir aquí un puerto.",
			"No puedes construir este objeto en esta dirección.",
			"No puedes construir aquí un túnel.",
			"No puedes construir más estaciones.",
			"No puedes construir más depósitos.",
			"No puedes construir más vehículos de carretera.",
			"No puedes construir más trenes.",
			"No puedes construir más barcos.",
			"No puedes construir más aviones.",
			"No puedes construir más compuertas.",
			"No puedes construir más semáforos.",
			"No puedes construir una estación ferroviaria \nmayor que 9 cuadros.",
			"No puedes construir fuera de la frontera del mapa.",
			"Sigue las instrucciones!",
			"No puedes eliminar esta estación porque \npertenece a la línea de un vehículo.",
			"La pista de carril es más corta que el vehículo. ",
			"No has elegido un carril de esta dirección.",
			"No has elegido una carretera de esta dirección.",
			"No se puede eliminar porque hay un vehículo dentro. ",
			"No puedes arreglar el suelo aquí. ",
			"No puedes enviar un bus al depósito.",
			"No puedes enviar un camión a la estación de bus.",
			"El trayecto no puede ser más largo. ",
			"No puedes arreglar el suelo porque \nun túnel lo obstaculiza.",
			"No tienes suficiente dinero pero \npuedes tomar hipoteca.",
			"El depósito no tiene salida.",
			"Antes de la salida hay un obstáculo.",
			"Sin estación, el vehículo no puede salir. ",
			"Ya existe una empresa con este nombre! ",
			"No puedes tomar dos veces la misma estación! ",
			"El tren no puede salir de la terminal\nporque la vía no está libre.\nPor favor, utiliza signos.",
			"ERROR",
			"No hay ninguna noticia todavía."
		},
		new string[] {
			"Tu ne peux pas construire cet objet sur une pente. ",
			"Tu ne peux pas construire cet objet ici.",
			"Tu ne peux pas construire cet objet sur l'eau. ",
			"Tu ne peux pas construire cet objet sur terre.",
			"(écluse)",
			"Tu n'as pas assez d'argent pour cette construction. ",
			"Ce territoire est occupé, tu ne peux pas construire ici.",
			"Tu ne peux pas construire ici, un véhicule te l'empêche. ",
			"Tu ne peux pas construire pendand que le temps \ndu jeu est arreté.",
			"Tu ne peux pas construire une station qui \ndépasse 9 unités.",
			"Tu ne peux pas construire ensemble deux \nstations de train. ",
			"Tu n'as pas assez d'argent pour supprimer l'objet. ",
			"Tu ne peux pas supprimer quand le temps \nde jeu est arreté.",
			"Tu ne peux pas supprimer si un véhicule te l'empêche.",
			"Tu ne peux pas supprimer si un véhicule te l'empêche.",
			"Tu ne peux pas supprimer parce que cela \nappartient à une autre entreprise.",
			"Tu ne peux pas supprimer parce que cela \nappartient à la ville.",
			"Les usines ne peuvent pas être supprimées. ",
			"Tu n'as pas assez d'argent pour égaliser le sol. ",
			"Tu ne peux pas égaliser le sol pendant \nque je temps du jeu est arreté.",
			"Tu ne peux pas égaliser le sol, \nun véhicule te l'empêche.",
			"Tu ne peux paségaliser le sol, \nparce que un objet te l'empêche.",
			"Le sol ne peux pas être plus haut que ça.",
			"Le sol ne peux pas être plus bas que ça.",
			"Tu ne peux pas construire un tunnel ici.",
			"Tu ne peux pas construire un pont ici.",
			"Tu ne peux pas construire un pont ici.",
			"Ce n'est pas une station adéquate pour \nle véhicule sélectionné.",
			"Il n'y a pas d'événement à revoquer.",
			"Tu ne peux mettre un marquer que sur le rail.",
			"Tu ne peux pas mettre de marquer sur ce type de rail.",
			"Deux aéroports ne peuvent pas être construits \nl'un à côté de l'autre.",
			"Tu ne peux pas construire ensemble deux \nstations de train. ",
			"(écluse)",
			"Tu ne peux pas construire un pont sur \nune fossé si profonde.",
			"Tu ne peux pas construire ici. ",
			"Ce territoire est occupé, tu ne peux pas construire ici.",
			"Tu ne peux pas construire un port ici. ",
			"Tu ne peux pas construire cet objet dans \ncette direction.",
			"Tu ne peux pas construire un tunnel ici.",
			"Tu ne peux pas constuire plus de stations ici.",
			"Tu ne peux pas constuire plus de dépôts ici.",
			"Tu ne peux pas constuire plus de véhicules ici.",
			"Tu ne peux pas constuire plus de trains ici.",
			"Tu ne peux pas constuire plus de bateaux ici.",
			"Tu ne peux pas constuire plus d'avions ici.",
			"Tu ne peux pas constuire plus d'écluses ici.",
			"Tu ne peux pas constuire plus de marquers ici.",
			"Tu ne peux pas constuire une station qui \ndépasse 9 unités.",
			"Tu ne peux pas construire en dehours des \nfrontières de la carte.",
			"Suis les instructions!",
			"Tu ne peux pas supprimer cette station parce qu'elle \nappartient à l'itinéraire d'un véhicule.",
			"Le rail est plus court que le véhicule.",
			"Tu n'as pas sélectionné un rail dans cette direction.",
			"Tu n'as pas sélectionné une route dans cette direction.",
			"Cela ne peut pas être supprimé parce que \nil y a un véhicule dedans.",
			"Tu ne peux pas égaliser le sol ici.",
			"Tu ne peux pas envoyer un bus dans \nla zone de chargement.",
			"Tu ne peux pas envoyer un camion dans l'arrêt de bus.",
			"L'itinéraire ne peux pas être plus long. ",
			"Tu ne peux pas égaliser le sol parce que \nun tunnel te l'empêche.",
			"Tu n'as pas assez d'argent mais tu peux demander \ndu crédit sur l'écran info.",
			"Il n'y a pas d'itiniraire qui sort du dépôt.",
			"Il y a un obstacle devant la sortie.",
			"Le véhicule ne peux pas démarrer sans station.",
			"Il existe déjà une entreprise avec ce nom.",
			"Tu ne peux pas sélectionner deux \nfois à la suite la même station.",
			"Le train ne peut pas sortir du dépôt,\nparce que le rail n’est pas libre.\nUtilise des indicateurs!",
			"ERROR",
			"Il n’y a pas encore de nouvelle.",
		},
		new string[] {
			"Es ist nicht möglich, \ndieses Objekt am Hang zu bauen.",
			"Es ist nicht möglich, \ndieses Objekt an dieser Stelle zu bauen.",
			"Es ist nicht möglich, \ndieses Objekt übers Wasser zu bauen.",
			"Es ist nicht möglich, \ndieses Objekt am Landgebiet zu bauen.",
			"(Schleuse)",
			"Für diesen Bau sind deine Ressourcen \nnicht ausreichend.",
			"Der Bau ist nicht möglich, \ndieses Gebiet ist bereits besetzt.",
			"Der Bau ist solange nicht möglich, \nbis das Fahrzeug im Wege steht.",
			"Der Bau ist solange nicht möglich, \nbis die Spielzeit gestoppt ist.",
			"Kein Bahnhof darf gebaut werden, \nder größer als 9 Blöcke ist.",
			"Zwei Bahnhöfe können nicht \nzusammengebaut werden.",
			"Für das Löschen des Objektes sind deine \nRessourcen nicht ausreichend.",
			"Kein Löschen ist möglich, \nsolange die Spielzeit gestoppt ist.",
			"Kein Löschen ist möglich, \nsolange das Fahrzeug im Wege steht.",
			"Kein Löschen ist möglich, \nsolange das Fahrzeug im Wege steht.",
			"Kein Löschen ist möglich, weil es zu einem anderen \nUnternehmen gehört.",
			"Kein Löschen ist möglich, weil es zur Stadt gehört.",
			"Es ist nicht möglich, die Fabriken  zu löschen.",
			"Für die Bodenbearbeitung sind deine Ressourcen \nnicht ausreichend.",
			"Keine Bodenbearbeitung ist möglich, \nsolange die Spielzeit gestoppt ist.",
			"Keine Bodenbearbeitung ist möglich, \nsolange das Fahrzeug im Wege steht.",
			"Keine Bodenbearbeitung ist möglich, \nweil ein Objekt im Wege steht.",
			"Die Geländeoberkante kann nicht höher als diese sein.",
			"Die Geländeoberkante kann nicht niedriger \nals diese sein.",
			"Hier ist kein Tunnelbau möglich.",
			"Es ist nicht möglich, hier eine Brücke zu bauen.",
			"Es ist nicht möglich, hier eine Brücke zu bauen.",
			"Dieser Stationtyp ist für das angewählte \nFahrzeug nicht geeignet.",
			"Es gibt kein Event, welches rückgängig \ngemacht werden könnte. ",
			"Signalanlagen können nur auf den Schienen \ngebaut werden.",
			"Signalanlagen können nicht auf diesen \nSchinentyp gebaut werden.",
			"Zwei Flughäfen können nicht unmittelbar \nnebeneinander gebaut werden.",
			"Zwei Bahnhöfe können nicht zusammengebaut werden.",
			"(Schleuse)",
			"Keine Brücke darf über so eine tiefe \nSchlucht gebaut werden.",
			"Es ist nicht möglich, hier zu bauen.",
			"Es ist nicht gestattet, hier zu bauen, \ndieses Gebiet ist bereits besetzt.",
			"Kein Port kann hier gebaut werden.",
			"Es ist nicht möglich, dieses Objekt \nin diese Richtung aufzubauen.",
			"Kein Tunnel kann hier gebaut werden. ",
			"Weitere Stationen können nicht gebaut werden.",
			"Weitere Depots können nicht gebaut werden.",
			"Weitere Straßenfahrzeuge können \nnicht gebaut werden.",
			"Weitere Züge können nicht gebaut werden.",
			"Weitere Schiffe können nicht gebaut werden.",
			"Weitere Flugzeuge können nicht gebaut werden.",
			"Weitere Schleusen können nicht gebaut werden.",
			"Weitere Signalanlagen können nicht gebaut werden.",
			"Kein Bahnhof darf gebaut werden, \nder größer als 9 Blöcke ist.",
			"Der Bau außerhalb der Kartengrenzen ist \nnicht gestattet.",
			"Folge den Anweisungen!",
			"Dieser Bahnhof kann nicht gelöscht werden, \nweil es zu einer Strecke gehört.",
			"Die Gleise sind kürzer als die Zuggarnitur.",
			"Die Gleise, die du ausgewählt hast, \ngehen nicht in diese Richtung.",
			"Die Straße, die du ausgewählt hast, \ngeht nicht in diese Richtung.",
			"Kann nicht gelöscht werden, \nweil es hier ein Fahrzeug gibt.",
			"Keine Bodenbearbeitung ist hier möglich.",
			"Kein Bus kann zum Verladeplatz gesandt werden.",
			"Kein LKW kann zur Bushaltestelle gesandt werden.",
			"Die Strecke darf nicht länger sein.",
			"Keine Bodenbearbeitung ist möglich, \nweil ein Tunnel im Weg steht.",
			"Du hast kein Geld, jedoch kannst du am \nInfo-Bildschirm einen Kredit aufnehmen.",
			"Das Depot hat keine Ausfahrt.",
			"Vor der Ausfahrt gibt es eine Barriere.",
			"Ohne Station kann das Fahrzeug nicht losfahren.",
			"Ein Unternehmen mit diesem Namen \nist bereits vorhanden.",
			"Die gleiche Station kann nicht zweimal \nhintereinander aufgenommen werden.",
			"Der Zug kann nicht aus dem Depot\nherausfahren, weil die Bahn nicht frei ist.\nBenutze bitte die Signalanlagen!",
			"ERROR",
			"Es gibt keine Neuigkeiten.",
		}
	}; // strHibaUzenetek
	
	/// <summary>
	/// Title for the popup that shows strHibaUzenetek texts. Twelve slots, 5–11 empty.
	/// </summary>
	public static string[] strHibaUzenetFejlec = new string[]{
		"Hibaüzenet",
		"Error message",
		"Mensaje de errores",
		"Message d'erreur",
		"Fehlermeldung",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// First part of the vehicle-cannot-reach-station sentence. It is joined as part 1 + vehicle
	/// name + part 2 + station name + part 3, all at one language index. English: "The vehicle
	/// named " + V + " couldn't reach the station named " + S + ".".
	/// </summary>
	public static string[] strHibaUzenetXjarmuNemTudELjutniYallomasra1 = new string[]{
		"A ",
		"The vehicle named ",
		"El vehículo ",
		"Véhicle ",
		"Das ",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Middle part of the unreachable-station sentence, placed between the vehicle name and the
	/// station name. The Spanish entry has no leading or trailing space, so the Spanish sentence
	/// joins without separators around the names.
	/// </summary>
	public static string[] strHibaUzenetXjarmuNemTudELjutniYallomasra2 = new string[]{
		" nevű jármű nem tudott eljutni a ",
		" couldn't reach the station named ",
		"no ha podido lograr",
		" n'a pas pu arriver ",
		" Fahrzeug mit diesem Namen konnte ",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Last part of the unreachable-station sentence, placed after the station name. English uses
	/// it only for the final period. Hungarian and German carry the end of the sentence, and in
	/// German this includes the main verb.
	/// </summary>
	public static string[] strHibaUzenetXjarmuNemTudELjutniYallomasra3 = new string[]{
		" nevű állomásra.",
		".",
		"la estación",
		" à la station ",
		" die Station mit diesem Namen nicht erreichen. ",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// First part of the vehicle-cannot-enter-depot sentence, placed before the vehicle name. It
	/// matches strHibaUzenetXjarmuNemTudELjutniYallomasra1 except for the French spelling
	/// "Véhicule".
	/// </summary>
	public static string[] strHibaUzenetXjarmuNemTudDepobaMenni1 = new string[]{
		"A ",
		"The vehicle named ",
		"El vehículo ",
		"Véhicule ",
		"Das ",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Second part of the depot sentence, placed after the vehicle name. Every entry starts with a
	/// space. English: "The vehicle named " + V + " can't enter the depot.".
	/// </summary>
	public static string[] strHibaUzenetXjarmuNemTudDepobaMenni2 = new string[]{
		" nevű jarmű nem tud depóba menni.",
		" can't enter the depot.",
		" no puede pasar al depósito.",
		" n'a pas pu arriver au dépôt.",
		" Fahrzeug mit diesem Namen  kann nicht ins Depot fahren.",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Main-menu title, twelve slots with 5–11 empty. The Spanish and French entries are both "Menu
	/// principal".
	/// </summary>
	public static string[] strMainMenu = new string[]{
		"Főmenü",
		"Main Menu",
		"Menu principal",
		"Menu principal",
		"Hauptmenü",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Saving caption, twelve slots with 5–11 empty. Slots 0–3 repeat loading[i][1]; the German
	/// entry differs from that table ("Speichern" here, "Speicherung" there).
	/// </summary>
	public static string[] strSave = new string[]{
		"Mentés",
		"Saving",
		"Salvación",
		"Enregistrement",
		"Speichern",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Main-menu entries indexed [item][language], the reverse of most tables here. Row 0 is the
	/// dashed heading, and rows 1–6 are new game, load, settings, tutorial, version information and
	/// credits. So strMenu[3][4] is the German settings entry.
	/// </summary>
	public static string[][] strMenu = new string[][]{
		new string[]{"- Főmenü -", "- Main menu -", "- Menu principal -", "- Menu principal -", "- Hauptmenü -"},
		new string[]{"Új játék", "New game", "Juego nuevo", "Nouveau jeu", "Neues Spiel"},
		new string[]{"Betöltés", "Load game", "Cargar", "Chargement", "Loading"},
		new string[]{"Beállítások", "Settings", "Configuración de juego", "Options", "Einstellungen"},
		new string[]{"Oktatómód", "Tutorial", "Tutorial", "Tutorial", "Tutorial"},
		new string[]{"Verzió információ", "Version information", "Información de versión", "Version information", "Informationen über die Version"},
		new string[]{"Készítők", "Credits", "Preparadores", "Créateurs", "Erstellt von"},
	}; // strMenu
	
	/// <summary>
	/// Welcome heading, twelve slots with the last seven empty. The English, Spanish, French and
	/// German entries include an exclamation mark; the Hungarian one does not.
	/// </summary>
	public static string[] strUdvozlet = new string[]{
		"Üdvözlünk",
		"Welcome!",
		"Bienvenido/a! ",
		"Bienvenue!",
		"Herzlich Willkommen!",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Back-button label, twelve slots with 5–11 empty. The French entry is the same word as
	/// infoKepernyoEgyebString's French back label in slot 20, apart from capitalisation.
	/// </summary>
	public static string[] strBack = new string[]{
		"Vissza",
		"Back",
		"Arredro",
		"Étonné",
		"Zurück",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Loading caption, twelve slots with 5–11 empty. The English and German entries are both
	/// "Loading".
	/// </summary>
	public static string[] strLoad = new string[]{
		"Betöltés",
		"Loading",
		"Cargar",
		"Chargement",
		"Loading",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Heading for the combined sound and music setting. Twelve slots, the last seven empty.
	/// </summary>
	public static string[] strHangEsZene = new string[]{
		"Hang és zene",
		"Sound and music",
		"Voz y música",
		"Son et musique",
		"Ton und Musik",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Sound label used next to strNema in the settings. Twelve slots with 5–11 empty.
	/// </summary>
	public static string[] strHang = new string[]{
		"Hang",
		"Sound",
		"Voz",
		"Son",
		"Ton",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Mute label, the counterpart of strHang. Twelve slots with 5–11 empty.
	/// </summary>
	public static string[] strNema = new string[]{
		"Néma",
		"Mute",
		"Mudo",
		"Muet",
		"Stumm",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Company-name field label, paired with the placeholder text in strIrdIde. Twelve slots, last
	/// seven empty.
	/// </summary>
	public static string[] strTarsasagNeve = new string[]{
		"Cég neve",
		"Company's name",
		"Nombre de la empresa",
		"Nom de l'entreprise",
		"Firmenname",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Placeholder for the company-name input. The entries end with "...", "!" or nothing,
	/// depending on language. Slots 5–11 are empty.
	/// </summary>
	public static string[] strIrdIde = new string[]{
		"Írd ide a cég nevét...",
		"Enter the company's name here!",
		"Escríbe aquí el nombre de la empresa",
		"Écris ici le nom de l'entreprise",
		"Gebe hier den Firmenname ein!",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Face-feature label for the mouth, first of a series of face-part labels that run through
	/// strBorosta. Twelve slots with 5–11 empty.
	/// </summary>
	public static string[] strSzaj = new string[]{
		"Száj",
		"Mouth",
		"boca",
		"Bouche",
		"Mund",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Face-feature label for the nose. Twelve slots, last seven empty.
	/// </summary>
	public static string[] strOrr = new string[]{
		"Orr",
		"Nose",
		"nariz",
		"Nez",
		"Nase",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Face-feature label for the eye. Twelve slots with 5–11 empty; the French entry is "Maille".
	/// </summary>
	public static string[] strSzem = new string[]{
		"Szem",
		"Eye",
		"ojo",
		"Maille",
		"Auge",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Face-feature label for the iris. Every language uses the same word "Iris" except Hungarian
	/// "Írisz".
	/// </summary>
	public static string[] strIrisz = new string[]{
		"Írisz",
		"Iris",
		"Iris",
		"Iris",
		"Iris",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Face-feature label for the eyebrow. Twelve slots with 5–11 empty.
	/// </summary>
	public static string[] strSzemoldok = new string[]{
		"Szemöldök",
		"Eyebrow",
		"ceja",
		"Sourcil",
		"Augenbraue",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Face-feature label for hair. Twelve slots with 5–11 empty.
	/// </summary>
	public static string[] strHaj = new string[]{
		"Haj",
		"Hair",
		"cabellera",
		"Cheveux",
		"Haar",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Face-feature label for facial hair. The Spanish and French entries use "&amp;" to join two
	/// words. Twelve slots.
	/// </summary>
	public static string[] strArcszor = new string[]{
		"Arcszőr",
		"Facial hair",
		"bigote & barba",
		"Barbe & moustache",
		"Haare im Gesicht",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Face-feature label for earrings. Twelve slots with 5–11 empty.
	/// </summary>
	public static string[] strFulbevalo = new string[]{
		"Fülbevaló",
		"Earrings",
		"aretes",
		"Boucle d'oreille",
		"Ohrringe",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Face-feature label for stubble, the last of the face-part labels. Twelve slots, last seven
	/// empty.
	/// </summary>
	public static string[] strBorosta = new string[]{
		"Borosta",
		"Bristle",
		"rastrojo",
		"Menton mal rasé",
		"Stoppelbart",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// One of four gender labels. Its text is identical to strFeketeFerfi in every slot, so the two
	/// arrays give the same output and a wording change must be made in both.
	/// </summary>
	public static string[] strFeherFerfi = new string[]{
		"Férfi",
		"Man",
		"barbado",
		"Mâle",
		"Mann",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Gender label with the same entries as strFeherFerfi. Twelve slots with 5–11 empty.
	/// </summary>
	public static string[] strFeketeFerfi = new string[]{
		"Férfi",
		"Man",
		"barbado",
		"Mâle",
		"Mann",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Female gender label, identical in every slot to strFeherNo's sibling strFeketeNo. A change
	/// made in one does not carry over to the other.
	/// </summary>
	public static string[] strFeherNo = new string[]{
		"Nő",
		"Woman",
		"señora",
		"Femme",
		"Frau",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Female gender label with the same entries as strFeherNo. Twelve slots, last seven empty.
	/// </summary>
	public static string[] strFeketeNo = new string[]{
		"Nő",
		"Woman",
		"señora",
		"Femme",
		"Frau",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Its entries are a difficulty-level heading ("Difficulty level"), with choices in strKonnyu,
	/// strNormal and strNehez. The number-of-competitors heading is strEllenfelekSzama. Twelve
	/// slots with 5–11 empty.
	/// </summary>
	public static string[] strEllenfelek = new string[]{
		"Nehézségi szint",
		"Difficulty level",
		"Nivel de dificultad",
		"Niveau de difficulté",
		"Level",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Heading for the number-of-competitors setting. Twelve slots, last seven empty.
	/// </summary>
	public static string[] strEllenfelekSzama = new string[]{
		"Ellenfelek száma",
		"Number of competitors",
		"Número de enemigos",
		"Nombre de concurrents",
		"Anzahl Konkurrenzen",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Easy difficulty choice, first of the three levels. The Spanish and German entries start with
	/// lowercase letters.
	/// </summary>
	public static string[] strKonnyu = new string[]{
		"Könnyű",
		"Easy",
		"barato",
		"Facile",
		"einfach",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Normal difficulty choice, the middle level. Twelve slots with 5–11 empty.
	/// </summary>
	public static string[] strNormal = new string[]{
		"Normál",
		"Normal",
		"normal",
		"Normal",
		"normal",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Hard difficulty choice, the third level. Twelve slots with 5–11 empty.
	/// </summary>
	public static string[] strNehez = new string[]{
		"Nehéz",
		"Hard",
		"dificultoso",
		"Difficile",
		"schwer",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Company-colour heading, shown with colour names from szinNevek. Twelve slots, last seven
	/// empty.
	/// </summary>
	public static string[] strTarsasagSzine = new string[]{
		"Cég színe",
		"Company's colour",
		"Color de la empresa",
		"Couleur de l'entreprise",
		"Farbe des Unternehmens",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// The word "year" in each language, lowercase except German. Twelve slots with 5–11 empty.
	/// </summary>
	public static string[] evSzoFord = new string[]{
		"év",
		"year",
		"año",
		"an",
		"Jahr",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// The word "tonne" in each language, longer than the "t" abbreviations used in
	/// termekekhezMertekegyseg. Twelve slots.
	/// </summary>
	public static string[] tonnaSzoFord = new string[]{
		"tonna",
		"ton",
		"tonelada",
		"tonne",
		"Tonne",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Power unit abbreviation. The Spanish entry ends with a tab character ("cv\t"), so it takes
	/// more width than the others when shown. Slots 5–11 are empty.
	/// </summary>
	public static string[] LESzoFord = new string[]{
		"LE",
		"hp",
		"cv\t",
		"ch",
		"PS",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Stat labels for aircraft, seven per language numbered 0 to 6: speed, capacity, reliability,
	/// price, year, operating cost, lifetime. Slot 4 differs in wording from buszTulajdonsagokNevei
	/// slot 4 in Hungarian and German.
	/// </summary>
	public static string[][] repuloTulajdonsagokNevei = new string[][]{
		new string[]{
			"Sebesség",//0
			"Terhelhetőség",//1
			"Megbízhatóság",//2
			"Ár",//3
			"Megjelenés",//4
			"Üzemeltetési költség",//5
			"Élettartam",//6
		},
		new string[]{
			"Speed",//0
			"Capacity",//1
			"Reliability",//2
			"Price",//3
			"Year of production",//4
			"Operating cost",//5
			"Durability"//6
		},
		new string[]{
			"Velocidad",//0
			"Tara",//1
			"Fiabilidad",//2
			"Coste",//3
			"Ańo de producción",//4
			"Funcionamiento",//5
			"Vida útil",//6
		},
		new string[]{
			"Vitesse",//0
			"Capacidad",//1
			"Fiabilité",//2
			"Prix",//3
			"Année de production",//4
			"Opération",//5
			"Durée de vie"//6
		},
		new string[]{
			"Geschwindigkeit",//0
			"Tragfähigkeit",//1
			"Zuverlässigkeit",//2
			"Preis",//3
			"Release",//4
			"Betrieb",//5
			"Lebensdauer"//6
		},
	}; // repuloTulajdonsagokNevei
	
	/// <summary>
	/// Stat labels for road vehicles, with the same seven-slot order as repuloTulajdonsagokNevei,
	/// so one stat index works for both tables.
	/// </summary>
	public static string[][] buszTulajdonsagokNevei = new string[][]{
		new string[]{
			"Sebesség",//0
			"Terhelhetőség",//1
			"Megbízhatóság",//2
			"Ár",//3
			"Gyártási év",//4
			"Üzemeltetési költség",//5
			"Élettartam"//6
		},
		new string[]{
			"Speed",//0
			"Capacity",//1
			"Reliability",//2
			"Price",//3
			"Year of production",//4
			"Operating cost",//5
			"Durability"//6
		},
		new string[]{
			"Velocidad",//0
			"Tara",//1
			"Fiabilidad",//2
			"Coste",//3
			"Año de producción",//4
			"Funcionamiento",//5
			"Vida útil"//6
		},
		new string[]{
			"Vitesse",//0
			"Capacidad",//1
			"Fiabilité",//2
			"Prix",//3
			"Année de production",//4
			"Opération",//5
			"Durée de vie"//6
		},
		new string[]{
			"Geschwindigkeit",//0
			"Tragfähigkeit",//1
			"Zuverlässigkeit",//2
			"Preis",//3
			"Baujahr",//4
			"Betrieb",//5
			"Lebensdauer"//6
		},
	}; // buszTulajdonsagokNevei
	
	/// <summary>
	/// Stat labels for ships, with the same text and order as buszTulajdonsagokNevei in every row.
	/// The two must be edited together to stay alike.
	/// </summary>
	public static string[][] hajoTulajdonsagokNevei = new string[][]{
		new string[]{
			"Sebesség",//0
			"Terhelhetőség",//1
			"Megbízhatóság",//2
			"Ár",//3
			"Gyártási év",//4
			"Üzemeltetési költség",//5
			"Élettartam"//6
		},
		new string[]{
			"Speed",//0
			"Capacity",//1
			"Reliability",//2
			"Price",//3
			"Year of production",//4
			"Operating cost",//5
			"Durability"//6
		},
		new string[]{
			"Velocidad",//0
			"Tara",//1
			"Fiabilidad",//2
			"Coste",//3
			"Año de producción",//4
			"Funcionamiento",//5
			"Vida útil"//6
		},
		new string[]{
			"Vitesse",//0
			"Capacidad",//1
			"Fiabilité",//2
			"Prix",//3
			"Année de production",//4
			"Opération",//5
			"Durée de vie"//6
		},
		new string[]{
			"Geschwindigkeit",//0
			"Tragfähigkeit",//1
			"Zuverlässigkeit",//2
			"Preis",//3
			"Baujahr",//4
			"Betrieb",//5
			"Lebensdauer"//6
		},
	}; // hajoTulajdonsagokNevei
	
	/// <summary>
	/// Stat labels for trains, nine per language. Weight and power are inserted at 5 and 6, which
	/// moves operating cost from 5 to 7 and lifetime from 6 to 8. For example, index 5 reads
	/// "Weight" here but "Operating cost" in buszTulajdonsagokNevei, so train stats cannot share
	/// indexes with the other vehicle tables beyond 4.
	/// </summary>
	public static string[][] vonatTulajdonsagokNevei = new string[][]{
		new string[]{			
			"Sebesség",//0
			"Terhelhetőség",//1
			"Megbízhatóság",//2
			"Ár",//3
			"Gyártási év",//4
			"Súly",//5
			"Teljesítmény",//6
			"Üzemeltetési költség",//7
			"Élettartam"//8
		},
		new string[]{			
			"Speed",//0
			"Capacity",//1
			"Reliability",//2
			"Price",//3
			"Year of production",//4
			"Weight",//5
			"Power",//6
			"Operating cost",//7
			"Durability"//8
		},
		new string[]{			
			"Velocidad",//0
			"Tara",//1
			"Fiabilidad",//2
			"Coste",//3
			"Año de producción",//4
			"Pesa",//5
			"Potencia",//6
			"Explotación",//7
			"Vida"//8
		},
		new string[]{			
			"Vitesse",//0
			"Capacidad",//1
			"Fiabilité",//2
			"Prix",//3
			"Année de production",//4
			"Peser",//5
			"Puissance",//6
			"Opération",//7
			"Durée de vie"//8
		},
		new string[]{			
			"Geschwindigkeit",//0
			"Tragfähigkeit",//1
			"Zuverlässigkeit",//2
			"Preis",//3
			"Baujahr",//4
			"Gewicht",//5
			"Leistung",//6
			"Betrieb",//7
			"Lebensdauer"//8
		},
	}; // vonatTulajdonsagokNevei
	
	/// <summary>
	/// Two extra vehicle sort options, 0 default and 1 name. The English name entry ends with a
	/// space, so its width is one character more than its text suggests.
	/// </summary>
	public static string[][] tovabbiRendezesiElvekJarmuvekhez = new string[][]{
		new string[]{			
			"Alap",//0
			"Név",//1
		},
		new string[]{			
			"Default",//0
			"Name ",//1
		},
		new string[]{			
			"Defecto",//0
			"Nombre",//1
		},
		new string[]{			
			"Par défaut",//0
			"Nom",//1
		},
		new string[]{			
			"Standard",//0
			"Name",//1
		},
	};
	
	/// <summary>
	/// Depot-screen errors, eight per language. 0 no money with loan hint, 1 no money, 2 vehicle
	/// limit reached, 3 nothing selected, 4 cannot move, 5 train too long, 6 buy an engine first, 7
	/// follow the tutorial. Slot 0 adds the loan hint that slot 1 lacks, much as strHibaUzenetek
	/// slot 61 does for building.
	/// </summary>
	public static string[][] hibaListaDepo = new string[][] {
		new string[] {
			"Nincs elég pénzed, de van lehetőséged hitelt felvenni az infó képernyőn.",
			"Nincs elég pénzed a vásárláshoz.",
			"Nem vásárolhatsz, mert elérted a maximális járműszámot.",
			"Művelet nem hajtható végre, mert nincs kijelölt jármű.",
			"Elem nem helyezhető át.",
			"Nem építhetsz ennél hosszabb vonatot.",
			"Előbb mozdonyt kell vásárolnod.",
			"Kövesd a tutorial utasításait!"
		}, 
		new string[] {
			"You don't have enough money, but you have a loan available to you on the Info screen.",//ENG
			"You don't have enough money for the purchase.",
			"You can't make a purchase, because you have reached the maximum vehicle number.",
			"The action can't be implemented, because there isn't a selected vehicle.",
			"Object can't be moved here.",
			"You can't construct a train longer than this.",
			"You have to purchase an engine first.",
			"Follow the instructions of the tutorial!"
		}, 
		new string[] {
			"No tienes suficiente dinero pero puedes tomar hipoteca en la pantalla de Información.",
			"No tienes suficiente dinero para la compra.",
			"No puedes comprar más porque has logrado el número máximo de vehículos.",
			"No se puede ejecutar porque no hay vehículo señalado.",
			"No se puede mover el objeto.",
			"No puedes construir un tren más largo.",
			"Primero tienes que comprar una locomotora.",
			"Sigue las instrucciones del tutorial! "
		}, 
		new string[] {
			"Tu n'as pas assez d'argent, tu peux demander un crédit sur l'info écran.",
			"Tu n'as pas assez d'argent pour l'achat.",
			"Tu ne peux plus acheté, tu as atteint le nombre maximal de véhicule.",
			"Cette opération n'est pas autorisée parce que il n'y a pas de véhicule sélectionné.",
			"Cet élément ne peux pas être déplacer. ",
			"Tu ne peux pas construire un train plus long.",
			"D'abord tu dois acheter une locomotive.",
			"Suis les conseils du tutorial!"
		}, 
		new string[] {
			"Du hast wenig Geld, du kannst auf dem Info-Bildschirm Kredit aufnehmen.",
			"Für den Kauf sind deine Ressourcen nicht ausreichend.",
			"Der Kauf ist nicht möglich, du hast die max. Anzahl von Fahrzeugen erreicht.",
			"Der Vorgang kann nicht ausgeführt werden, denn es gibt kein angewähltes Fahrzeug. ",
			"Elemente können nicht verschoben werden.",
			"Es ist nicht möglich, einen längeren Zug zu bauen.",
			"Zuerst muss eine Lokomotive gekauft werden.",
			"Folge den Anweisungen des Tutorials!"
		}, 
	};
	
	/// <summary>
	/// Depot-screen tutorial steps, four per language, run in order: 0 pick the marked engine, 1
	/// buy it, 2 buy three oil wagons, 3 tap the icon at the front of the train to set stations.
	/// The leading "\n\n" on steps 0, 1 and 3 pushes their text down inside the popup.
	/// </summary>
	public static string[][] tutorialSzovegekDepo = new string[][] {
		new string[] {
			"\n\nEz itt a depó képernyő.\nItt tudod megvásárolni, eladni a járműveket.\nA vonatok esetében először mindig a\nmozdonyt kell megvásárolnod.\n\nNyomj rá a megjelölt mozdonyra!",
			"\n\nLáthatod a mozdony részletes adatlapját.\nEz a mozdony a mostani feladatra\nmegfelel számodra,\nnyomj a BUY gombra!",
			"Olajat fogsz szállítani,\ntehát vásárolj három olajszállító vagont!",
			"\n\nKész! Indulhat a szállítmányozás\nde előbb ki kell választanod melyik állomásokra\nközlekedjen a szerelvény.\n\nNyomj a szerelvény elején villogó ikonra!"
		}, 
		new string[] {

			"\n\nThis is the depot screen.\nYou can sell or buy vehicles here.\nIn case of trains you have to buy an engine first.\n\nTap the shown engine!",
			"\n\nYou can see the detailed description\nof the engine.\nIf the engine suits your needs at hand then\ntap the BUY button.",
			"As you are going to deliver oil,\nyou need to buy three oil delivery wagons.",
			"\n\nReady,\ntransportation may begin,\nbut first choose the station of destination.\n\nPress the flashing icon at the front of the wagon."

		}, 
		new string[] {

			"\n\nEsta es la pantalla de depósito.\nAquí puedes comprar o vender los vehículos.\nEn caso de trenes, siempre tienes que\ncomprar la locomotora primero!\n\nPinche en la locomotora indicada!",
			"\n\nPuedes ver la ficha detallada de la locomotora.\n\nEsta locomotora es adecuada para la tarea\nahora, pinche en el botón ",
			"Vas a comprar petróleo así compra tres vagónes\nde transporte de petróleo! ",
			"\n\nListo,\nse puede empezar el transporte\npero antes tienes que elegir\nadónde vaya el vehículo!"

		}, 
		new string[] {
			"\n\nIci c'est le dépôt écran.\nIci tu peux acheter ou vendre les véhicules.\nEn cas de trains\nil faut toujours acheter la locomotive.\n\nClique sur la locomotive sélectionnée!",
			"\n\nTu peux voir la fiche détaillée de la locomotive.\n\nSi cette locomotive te convient pour cette tâche,\nclique sur la touche ",
			"Tu vas livrer du pétrole, ainsi achète\ntrois vagons qui transportent du pétrole!",
			"\n\nC'est prêt, la livraison peut commencer,\nmais d'abord il faut choisir que la vagon\naille à quelles stations."

		}, 
		new string[] {
			"\n\nDas ist der Depot-Bildschirm.\nHier kannst du Fahrzeuge kaufen bzw.\nverkaufen. Bei einem Schienentransport\nmuss die Lokomotive die erste sein,\ndie du kaufst.\nDrücke die markierte Lokomotive!",
			"\n\nHier sind die Daten der\nLokomotive in Details zu sehen.\nDa diese Lokomotive deinen aktuellen\nAnforderungen entspricht,\ndrücke die Taste „buy”. ",
			"Da du Erdöl transportieren willst,\nmusst du drei Tankwagen kaufen.",
			"\n\nOK, der Transport kann gestartet werden;\nzunächst muss aber auswählt werden,\nzu welchen Bahnhöfen der Zug fahren soll.\nDrücke das Symbol, welches\nauf der Vorderseite des Zuges blinkt!"

		}, 
	}; 
	
	/// <summary>
	/// Main tutorial steps, 32 in the Hungarian row, numbered 0 to 31 and walked through in order.
	/// Step 25 asks the player to tap the depot, and step 26 opens with the return to the game
	/// screen, so the depot steps of tutorialSzovegekDepo come between them. The rows keep one
	/// shared step order, so one step index shows the same instruction in every language; each step
	/// carries its own "\n" layout.
	/// </summary>
	public static string[][] tutorialSzovegekNewBeh = new string[][] {
		new string[] {
			"Üdvözöllek Főnök!\nGratulálunk a kinevezésedhez!\nMost néhány egyszerű lépésben segítünk\nelsajátítani hogyan kezdj bele felépíteni az ország\nleghatalmasabb közlekedési vállalatát!\nA tutorialban megtanulhatod az építkezés\nalapjait ami megkönnyíti és felgyorsítja a játék\nhasználatát.\nInduljon a gyakorlás!\nNyomj rá az olajfinomítóra!",//HUN
			"A felugró ablakon középen láthatod\naz olajfinomítót. Bal oldalon láthatod, hogy az\nolajkutakból olajat szállíthatsz ide.\nJobb oldalt pedig azt, hogy mi szállítható innen\n(áru a városok felé).\nSzállíts olajat az olajkutaktól az olajfinomítóig\nvasúton!\n\nÉpíts először állomást.\nKoppints a vasúti építkezés gombra.",//HUN
			"Koppints az állomásépítő gombra!",//HUN
			"\n\nA terepen látod kijelölve hova építheted az\nállomást. Építsd meg a kijelölt területre\naz első állomásod!\n\nEhhez húzd az ujjad végig a kijelölt területen.",//HUN
			"\n\nNagyszerű!\nAz olajkutaknál már kész is az állomásod.\nMost építs egy állomást az olajfinomítóhoz.\nEnnek az állomásnak két vágánya legyen!\n\nVáltoztasd meg az állomás irányát,\nkoppints ehhez a villogó ikonra!",//HUN
			"Az elöző módszerrel építsd meg az állomást\na kijelölt területre!",//HUN
			"\n\nSzuper! Az állomások elkészültek.\nMost kösd össze ezeket sínekkel.\n\nKoppints a sínépítő gombra.",//HUN
			"A felugró irányok közül válaszd ki azt, amelyik villog!",//HUN
			"A kijelölt területre építsd meg a síneket,\nahogy az állomásnál is csináltad.",//HUN
			"Most váltsunk irányt. Válaszd ki a villogó ikont.",//HUN
			"Építsd meg a síneket és ezzel összekötötted\na két állomást.",//HUN
			"Ennyire egyszerű!\nAz olajfinomító közelében található még egy\nolajkút. Ezt is kösd össze az olajfinomítóval!\nHogy minél hamarabb célba érjen az árú ahhoz\ngyors vonatok mellett jól megtervezett útvonalakra is\nszükséged lesz. Ehhez sokszor alakítanod kell\na terepet.\n\nPróbálj ki most két módszert a terep alakítására!\nKoppints a tereprendező ikonok közül a talaj\ncsökkentésre!",//HUN
			"Koppints a képernyő közepén található pontra!",//HUN
			"Következő módszerrel hozd egy szintbe a terepet!\nKoppints a villogó ikonra!",//HUN
			"Húzd végig a kijelölt terepen az ujjad!",//HUN
			"A terepegyenlítő segítségével könnyen egy\nszintre hozhatod a terepet.\n\nFigyelem! Ezek a műveletek sok pénzbe\nkerülhetnek, hogy pontosan mennyibe az ikon\nfelett látod. Az építkezéseket, talajrendezéseket\nvisszavonhatod véglegesítés előtt, ennek módját\na következő lépésekben megismerheted.\nMáris egyenes a terep, kezdődhet a sínek építése!\n\nKoppints a sín építő gombra!",//HUN
			"Válaszd ki a megfelelő irányt és építsd fel a síneket.",//HUN
			"Előfordul, hogy rossz helyre helyezed le a\nsíneket. Például a most kijelölt terület nem\nkapcsolódik azzal a sínpárral\namit elindítottál az állomástól.\nIlyenkor egyszerűen visszavonhatod az építkezést\nmielőtt még véglegesítenéd!\n\nKezdd el a síneket építeni a kijelölt területre, majd\na visszavonáshoz koppints a másik ujjaddal a\nképernyőre!\nÍgy visszavonod az építkezést.",//HUN
			"Következő lépésben már a helyes irányba indulunk.\nÉpítsd meg az összekötéshez szűkséges síneket.",//HUN
			"A játékban egy ujjal tudsz mozogni a térképen.\nÉpítkezés közben egy ujjal viszont magát az\népítkezést hajtod végre.\nDe a mozgáshoz nem kell kilépned az\népítkezésből!\n\nEgyszerűen amíg aktív valamelyik építkezés-gomb\naddig két ujjal tudsz navigálni!\n\nMozgasd el a térképet amerre a nyíl mutat,\nkét ujjal!",//HUN
			"Ez is megvan, most fejezd be a sínek építését.",//HUN
			"Most koppints ki az állmosások építése gombra\nés építs ide is egy állomást!",//HUN
			"Nagyszerű!\nÖsszekötötted mind a két olajkutat\naz olajfinomítóval.\nIndulhat a szállítás!\nEhhez viszont mozdonyt és\nvagonokat kell vásárolnod amit\na depóban tudsz megtenni.\n\nFontos, hogy a depónak kapcsolódnia\nkell ahhoz a pályához ahol a járműved közlekedik.\nVálaszd ki a villogó depó ikont!",//HUN
			"\n\nHasonlóan az állomásokhoz itt is beállíthatod,\nhogy milyen irányba álljon a depó.\n\nVálaszd ki a villogó irányt!",//HUN
			"Helyezd el a depót a kijelölt területre!",//HUN
			"A járművek vásárláshoz koppints a depóra!",//HUN
			"\nMost visszatértél a játék-képernyőre.\n\nJobb oldalon felugró ablakon adhatod meg\njárműved közlekedési útvonalát, továbbá\naz összes fontos hozzá tartozó adatot is itt találod.\n\nElőször válaszd ki az olajkutakhoz épített állomást!",//HUN
			"A következő állomásnak pedig az olajfinomítóhoz\népített állomást!",//HUN
			"A jármű ablakában az infó fülre koppintva láthatod\na jármű adatlapját.",//HUN
			"Indítsd el a vonatot!",//HUN
			"Várd meg míg beérkezik az első szállítmány,\nközben figyeld meg a jármű adatlapját!",//HUN
			"\n\nGratulálunk, sikeresen végigvitted a tutorialt!\n\nHa további segítségre van szűkséged vagy további\nhasznos trükköket ismernél meg, akkor használd a\nkérdőjel gombot!\n\nJó játékot és sok sikert kívánunk, Főnök!"//HUN
		}, 
		/////////////////////////ENGLISH
		new string[] {
			"Welcome Boss!\nCongratulations on your promotion.\n\nNow we will let you in on how to build\nthe country's largest public transport system\nin a few easy to follow steps.\nYou can learn the basics of construction\nin the tutorial which speeds up and faciliates\nthe way you play the game.\nLet's start practising!\nPress on the oil refinery!",//ENG
			"\nIn the middle of the pop-up\nyou can see the oil refinery.\nOn the left you can spot that oil\ncan be delivered here from the oil wells.\nDeliver oil from the oil wells to the refinery by rail!\nFirst, build a station.\n\nTap the railway construction button. ",//ENG
			"Tap the station contruction button!",//ENG
			"\n\nOn the field the highlighted section\nis where you can build the station.\n\nTo do this, slide your finger\non the selected area.",//ENG
			"\n\nGreat! Your station is ready at the oil wells.\nNow build a station for the oil refinery.\nIt should have two platforms.\n\nTo change the direction of the station\ntap the flashing icon!",//ENG
			"With the previous method\nbuild the station on the selected area.",//ENG
			"\n\nSuper! The stations are ready.\nNow link these with the rails.\n\nTap the rail construction button.",//ENG
			"From the direction poping up\nselect the flashing one!",//ENG
			"Build the rail on the selected area\nas you have done with the stations.",//ENG
			"Now let's change directions.\nChoose the flashing icon.",//ENG
			"Build the rails and this way\nyou can link the two stations.",//ENG
			"\nIt's this simple!\nThere is another oil well near the refinery.\nConnect it to the refinery as well.\nNow try two methods for rearranging the terrain.\n\nTap the soil reduction icon\namong the landscaping icons. ",//ENG
			"Tap the spot on the middle of the screen!",//ENG
			"Make the terrain levelled with this method.\nTap the flashing icon!",//ENG
			"Slide your finger\nalong the selected terrain!",//ENG
			"You can use the Land equalizer\nto level the ground.\nBe careful! These operations can cost\na lot of money, you can find the exact amount\nabove the icon.\nThe constructions and the landscaping\ncan be withdrawn before finalising.\nIn the following you can learn how to do it.\nThe terrain is straight,\nthe building of the railway may start.\nTap the rail contructing button!",//ENG
			"Choose the right direction and build the rails.",//ENG
			"It can happen that you place\nthe rails on the wrong spot.\nFor instance, the selected area is not linked\nto the rail that you have build\nstarting from the station.\nIn such cases you can simply withdraw\nthe construction before finalising it.\nStart building the rail on the selected area\nwhile tapping the screen with\nanother finger to withdraw the construction.",//ENG
			"In the next step we are going int he right direction.\nBuild the rails necessary for the connection.",//ENG
			"In the game you can move using one finger.\nHowever, during construction\nyou do the construction itself\nby using a single finger. In order to move\nyou don't need to quit construction.\nUntil a construction button is active\nuse two fingers for navigation.\n\nUse two fingers to move the map\nin the direction the arrows are pointing at.",//ENG
			"That being done, finish building the rails.",//ENG
			"Now tap  the station construction button\nand build a station here too!",//ENG
			"Great!\nYou have linked both oil wells\nwith the refinery.\nDelivery can begin.\nTo do this you need to buy an engine\nand wagons at the depot.\nIt's important that the depot connect to the rail\nwhere it's getting around.\n\nChoose the flashing depot icon!",//ENG
			"\n\nAs with the stations\nyou can set the direction of the depot.\n\nSelect a flashing direction!",//ENG
			"Place the depot on the selected area.",//ENG
			"To buy vehicles tap the depot!",//ENG
			"\nNow you are back to the game screen.\nYou can enter the route\nand find all the related information in\nthe pop-up on the right.\n\nFirst, select the station built for the oil wells.",//ENG
			"Next,\nselect the the station built for the refinery.",//ENG
			"You can view the description of the vehicle\nby tapping the info tab in the vehicle's window.",//ENG
			"Start the engine!",//ENG
			"Wait until you get the first cargo\nmeanwhile check the description of the vehicle.",//ENG
			"\nCongratulations,\nYou have successfully gone\nthroughand implemented the tutorial!\nIn case you need further help\nor need to find out about new tricks then\nuse the question mark button.\n\nHave a great game and\ngood luck Boss!"//ENG
		}, 
		//////SPANYOL
		new string[] {
			"Bienvenido/a Jefe/a!\nEnhorabuena por el título!\nAhora te ayudamos a\naprender cómo puedes empezar\na construir la mayor empresa\nde transporte del país!\nEn el tutorial puedes aprender\nlas bases de la construcción que facilita y\nhace más rápido el uso del juego.\nEmpieza la práctica!\nPinche en la refinería de petróleo! ",//SPA
			"En la ventana que salta\nen el medio puedes ver la refinería.\nA la izquierda puedes ver que transportas\npetróleo de los pozos petrolíferos.\nA la derecha puedes ver qué puedes\ntransportar de aquí (productos a las ciudades).\nTransporta el petróleo de los pozos\na la refinería en ferrocarril!\nPrimero construye una estación!\n\nPinche en el botón de construcción ferroviaria! ",//SPA
			"Pinche en el botón\nde construcción de estación!", //SPA
			"\nEn el mapa puedes ver indicado\ndónde puedes construir la estación.\nConstruye tu primera estación\nal territorio indicado!\n\nPara este movimiento,\npincha tu dedo hacia el territorio indicado.", //SPA
			"\nGenial! En los pozos petrolíferos tu\nestación está lista.\nAhora construye una estación a la refinería!\nEsta estación debe tener dos carriles!\n\nCambia la dirección de la estación,\npincha en el botón que brilla!", //SPA
			"Con la misma manera construye\nla estación al territorio indicado!", //SPA
			"\n\nGenial! Las estaciones están listas.\nAhora conéctalas con carriles.\nPincha en el botón de construcción de carriles! ", //SPA
			"Entre las direcciones que saltan\nelige lo que está brillando!", //SPA
			"Construye los carriles al territorio indicado\ncomo has hecho en caso de la estación.", //SPA
			"Ahora cambiemos dirección.\nElige el icono que brilla.", //SPA
			"Construye los carriles y\npuedes conectar las dos estaciones.", //SPA
			"Tan genial!\nCerca de la refinería se encuentra\nun pozo petrolífero.\nConéctalo también con la refinería!\nPara que el producto llegue lo antes\nposible al destino aparte de los trenes rápidos,\nnecesitas trayectos muy bien organizados.\nPrueba ahora dos maneras\npara arreglar el territorio!\nPincha en el botón de bajar el suelo\nentre los iconoos de arreglamiento de territorio!", //SPA
			"Pincha en el botón que está\nen el medio de la pantalla!", //SPA
			"Con la siguiente manera desinclina el suelo!\nPincha en el icono que brilla!", //SPA
			"Pincha tu dedo en el territorio indicado! ", //SPA
			"Con la ayuda de desinclinar\nel suelo puedes desinclinar el suelo rápidamente!\nAtención! Estas operaciones pueden\nnecesitar mucho dinero exactamente cuánto\npuedes ver arriba del icono. Puedes anular\nlas construcciones y arreglamientos\nde suelo antes de finalizar,\npuedes conocer su método\nen los siguientes pasos. El suelo está recto,\nse puede empezar la construcción de carriles!\nPincha en el botón de construcción de carril!", //SPA
			"Elige la dirección\nadecuada y construye los carriles! ", //SPA
			"Puede ocurrir que pones los carriles en mal sitio.\nPor ejemplo ahora el territorio indicado no conecta\ncon los carriles que salen de la estación.\n\nEn estos casos puedes\nanular la construcción antes de finalizarla!\nEmpieza a construir los carriles en el territorio\nindicado luego para anularla pincha\nen la pantalla con tu otro dedo!\nAsí puedes anular la construcción.", //SPA
			"\n\nEn el siguiente paso ya salimos\na la dirección correcta.\nConstruye los carriles necesarios para\nla conexión.", //SPA
			"En el juego puedes mover\ncon un dedo en el mapa.\nDurante la construcción con un\ndedo realizas la construcción misma.\nPero para mover no tienes\nque salir de la construcción.\n\nMientras alguno de los botones de construcción\nestá activo, puedes navegar con dos dedos.\nMueve el mapa como la flecha\nindica con dos dedos! ", //SPA
			"Ahora está listo,\ntermina la construcción de los carriles! ", //SPA
			"Ahora pincha en el botón de construcción\nde estaciones y construye aquí una estación!", //SPA
			"Genial! Has conectado ambos pozos\npetrólíferos con la refinería.\nEl transporte se puede empezar!\nPara esto tienes que comprar\nlocomotora y vagones\nque puedes hacer en el depósito.\n\nEs importante que el depósito tiene que\nconectar a la pista donde tu vehículo se mueve.\nElige el icono de depósito que brilla! ", //SPA
			"\n\nComo en caso de las estaciones,\naquí también puedes configurar éa dirección\ndel depósito.\n\nElige la dirección que brilla. ", //SPA
			"Pon el depósito en el territorio indicado!", //SPA
			"Para comprar vehículos pincha en el depósito!", //SPA
			"\nAhora has vuelto a la pantalla de juego.\nA la derecha en la ventana que salta puedes\ndar el trayecto de tu vehículo y encuentras\ntodos los datos importantes.\n\nPrimero elige la estación construida\na los pozos petrolíferos! ", //SPA
			"Para la siguiente estación elige\nla estación construida a la refinería! ", //SPA
			"En la ventana del vehículo pinchando al botón de\ninformación puedes encontrar la ficha del vehículo.", //SPA
			"Arranca el tren!", //SPA
			"Espera hasta que el primer transporte\nse llegue y también vigila la ficha del vehículo!", //SPA
			"\nEnhorabuena, has realizado el tutorial con éxito!\n\nSi necesitas más ayuda o quieres\nconocer otros trucos necesarios,\nusa el botón de interrogación!\n\nQue tengas un buen juego\ny te deseamos mucho éxito, Jefe/a!"//SPA
		}, 
		//FRANCIA
		new string[] {
			"Bienvenue, Patron!\nFélicitation pour ta nomination!\nEn quelques étapes faciles nous allons t'aider\ncomment tu dois\ncommecer la création d'une des plus grandes\nentreprises du pays dans le domaine du transport.\nDans le tutorial tu peux\napprendre les bases de la construction,\nqui facilitent et accelent l'utilisation du jeu.\nIl faut que la pratique commence!\nClique sur la raffinerie de petrole!",//FRE
			"Au milieu de la fenêtre déroulante\ntu peux voir la raffinerie de petrole.\nA gauche tu peux voir que tu peux livrer\nici du petrole des raffinerie de petrole.\nA droite tu peux voir ce qui peut être transporté\nd'ici (produit vers les villes).\nTransporte en train du petrole des\npuits de petrolière vers des raffineries du petrole.\n\nD'abord construis une station!\nClique sur la construction du train!  ",//FRE
			"Clique sur la touche construction de station! ",//FRE
			"\n\nSur le terrain désigné tu\npeux voir où tu peux construire la station.\nConstruis sur le terrain désigné ta première station.\n\nFais glisser votre doigt sur le terrain désigné.",//FRE
			"\nParfait!\nTa station est prête à des puits petroliers.\nMaintenant construis\nune station à la plate-forme petrolière!\nCette station doit avoir deux voies!\n\nChange la direction de la station,\nclique sur l'icône clignotante!",//FRE
			"Avec la méthode précédente\nconstruis la station au terrain désigné!",//FRE
			"\n\nParfait! Les stations sont prêtes.\nMaintenant il faut les lier avec des rails.\n\nClique sur le bouton construction de rails. ",//FRE
			"Sélectionne la destionation qui clignote!",//FRE
			"Construis des rails sur le terrain désigné,\ncomme tu as fait des stations. ",//FRE
			"Maintenant changeons la direction!\nSélectionne l'icône clignotante.",//FRE
			"Construis des rails et par cela tu\npeux lier les deux stations. ",//FRE
			"C'est si simple!\nPrès de la raffinerie de pétrole il y a un puit de\npetrole. Il faut le lier avec la raffinerie de\npétrole! \nPour que le produit arrive le plus vite à sa\ndestination tu as besoin des itinéraires\nbien construits apart les trains vites.\nPour cela tu dois transformer le terrain.\n\nEssaie des methodes pour transformer le terrain!\nSélectionne l'icône diminution du terrain.",//FRE
			"Clique sur le point se trouvant un milieu de l'écran!",//FRE
			"Avec la méthode suivant égalise le terrain!\nClique sur l'icône clignotante!",//FRE
			"Fais glisser ton doigt sur le terrain désigné!",//FRE
			"A l'aide de l'égalisateur du terrain\ntu peux facilement égaliser le terrain.\nAttention! Ces opérations sont couteuses,\nle prix exact s'affiche en dessus de l'icône\nTu peux renoncer à des constructions,\négalisations du terrain avant finalisation,\ntu peux voir cette méthode dans les étapes\nprochaines. Le terrain est égalisé.\n\nTu peux commencer à construire des rails.\nClique sur la touche construction rail!",//FRE
			"Sélectionne la bonne\ndirection et construis des rails!",//FRE
			"Il est possible que vous avez placé les rails\nau mauvais endroit. Par exemple le terrain désigne\nmaintenant n’est pas connecté avec\nles rails que tu as lancés de cette station.\nDans ce cas tu révoques la construction\navant la finalisation. Commence la construction\ndes rails sur le terrain désigné, et pour révoquer\nclique avec l’autre doigt sur l’écran!\nAinsi tu révoque la construction!",//FRE
			"Ensuite on partira dans la bonne direction.\nConstruis des rails qui sont nécessaires pour le lien. ",//FRE
			"Dans le jeu tu peux bouger\navec un doigt sur la carte.\nAu cours de la construction tu\naccomplis la construction même avec un doigt.\nPour bouger tu dois sortir de la construction!\nSimplement jusqu'à ce qu'une\ntouche construction est active,\ntu peux t'orienter avec deux doigts.\n\nBouge la carte dans la direction\nvers où les deux flèches indiquent!",//FRE
			"C'est fait aussi,\nmaintenant finis la construction des rails!",//FRE
			"Maintenant clique ici sur la touche construction\ndes stations et construis ici aussi une station! ",//FRE
			"Parfait!\nTu as lié tous les deux puits de petrole\navec la raffinerie de petrole.\nLa livraison peut commencer!\nPour cela tu dois acheter une\nlocomotive et des vagons,\nque tu peux faire au dépôt.\nIl est important que le dépôt\ndoit être lié à l'itinéraire où ton véhicule circule.\n\nSélectionne l'icône clignotante dépôt!",//FRE
			"\n\nComme pour les stations,\nici tu peux aussi sélectionner dans quelle\ndirection tu veux que le dépôt soit.\n\nSélectionne la direction clignotante!",//FRE
			"Mets le dépôt sur le terrain désigné!",//FRE
			"Pour l'achat des véhicules\nclique sur le le dépôt! ",//FRE
			"\nMaintenat tu es retourné\nà l'écran-jeu- Dans la fenêtre à droite\ntu peux indiquer l'itinéraire de ton véhicule.\nTu trouves ici également\ntoutes les informations importantes.\n\nD'abord choisis la station construite\npour les puits de petrole. ",//FRE
			"Comme station suivante la station\nconstruite à la raffinerie de petrole!",//FRE
			"Dans la fenêtre du véhicule en cliquant\nsur l'info tu peux voir la fiche du véhicule.",//FRE
			"Fais demarrer le train! ",//FRE
			"Attends jusqu'à ce que première livraison arrive,\ncependant observe la fiche du véhicule!",//FRE
			"\nFélicitation, tu as réussis à faire le tutorial!\n\nSi tu as besoin de plus d'aide ou tu voudrais\nconnaître des tactiques utiles supplémentaires,\nutilise la touche du point d'interrogation!\n\nAmusez-vous bien et bonne chance, Patron! "//FRE
		}, 
		//NÉMET
		new string[] {
			"Herzlich Willkommen beim Tutorial Chef!\nWir gratulieren zu deiner Ernennung!\nNun erklären wir dir auf möglichst einfache Weise,\nwie du mit dem Aufbau des größten\nTransportunternehmens des Landes\nbeginnen kannst! Du lernst mit Hilfe dieses\nTutorials die wichtigsten Bauvorgänge kennen,\ndie dir die Nutzung des Spiels deutlich\nerleichtern und beschleunigen.\nLasst das Training beginnen!\nDrücke die Erdölraffinerie!",//GER
			"In der Mitte des Pop-up-Fensters\nist die Raffinerie zu sehen.\nLinks siehst du, dass du von den Ölquellen\nzur Raffinerie Erdöl transportieren kannst.\nRechts siehst du, was du von hier\naus transportieren kannst (Waren in die Städte).\nTransportiere Erdöl von den Ölquellen\nzur Raffinerie mit dem Zug!\n\nBaue dir zuerst einen Bahnhof!\nTippe auf die Taste Eisenbahnbau!",//GER
			"Tippe auf die Taste Bahnhofbau!",//GER
			"\n\nHier ist es markiert,\nwo du einen Bahnhof bauen kannst.\n\nBaue Dir deinen ersten\nBahnhof auf der markierten Fläche so,\ndass du mit deinem Finger über\ndie markierte Fläche fährst!",//GER
			"\nWunderbar!\nDein Bahnhof ist bei den Ölquellen fertig gestellt.\nBaue nun einen anderen Bahnhof bei\nder Raffinerie!\nDieser Bahnhof soll zweigleisig sein!\n\nNun soll die Ausrichtung\ndes Bahnhofs verändert werden.\nTippe auf das blinkende Symbol!",//GER
			"Wie oben beschrieben,\nbaue einen Bahnhof auf der markierten Fläche!",//GER
			"\n\nSuper!\nDie Bahnhöfe sind fertig gestellt.\nNun verbinde diese mit Gleisen.\n\nTippe auf die Taste Gleisbau.",//GER
			"Aus den Pop-ups wähle\ndie blinkende Richtung aus!",//GER
			"Baue die Gleise, wie bei dem Bahnhof\nbeschrieben, auf der markierten Fläche!",//GER
			"Jetzt soll die Ausrichtung verändert werden.\nWähle das blinkende Symbol aus.",//GER
			"Baue die Gleise, mit denen du\ndie beiden Bahnhöfe verbinden kannst.  ",//GER
			"So einfach ist das!\nIn der Nähe der Raffinerie gibt es eine andere\nÖlquelle. Verbinde diese auch mit der Raffinerie!\nUm die Ware so bald wie möglich\nabliefern zu können, sind außer den Schnellzügen\neinige gut konzipierten Straßen notwendig.\nHierzu muss der Boden mehrmals\nbearbeitet werden.\nProbier mal zwei Bearbeitungsmethoden aus!\nBei den Symbolen Bodenbearbeitung\ntippe auf die Bodensenkung!",//GER
			"Tippe auf den Punkt,\nder sich in der Mitte des Bildschirms befindet!",//GER
			"Nivelliere den Boden mit der folgenden Methode!\nTippe auf das blinkende Symbol!",//GER
			"Fahre mit deinem Finger über die markierte\nFläche!",//GER
			"Mit Hilfe des Symbols Bodennivellierung\nkannst du den Boden einfach nivellieren.\nAchtung! Diese Maßnahmen können\nkostenaufwendig sein.Den genauen Betrag kannst\ndu über dem Symbol sehen. In den folgenden\nSchritten zeigen wir dir, wie die Baumaßnahmen\nund Bodenbearbeitungen vor dem Abschluss der\nArbeiten rückgängig gemacht werden können.\nDer Boden ist ausgeglichen, die Gleisbauarbeiten\nkönnen gestartet werden!\nTippe auf die Taste Gleisbau!",//GER
			"Wähle die richtige Richtung\naus und baue die Gleise.",//GER
			"Es kann vorkommen, dass die Gleise an einer\nfalschen Stelle verlegt werden. Zum Beispiel kann\ndie jetzt markierte Fläche nicht mit den Schienen,\ndie vom Bahnhof kommen, verbunden werden.\nIn diesem Fall kannst du die Baumaßnahmen\nvor der endgültigen Fertigstellung\neinfach rückgängig machen.\nBeginne mit dem Bau der Gleise auf\nder markierten Fläche, dann tippe mit\ndeinem anderen Finger auf den Bildschirm!\nDer Bauvorgang wird rückgängig gemacht.",//GER
			"Nächstes Mal gehen wir in die richtige Richtung.\nBaue die Verbindungsgleise. ",//GER
			"Im Spiel kannst du auf der Karte\nmit einem Finger navigieren.\nIn der Bauphase führst du jedoch mit einem\nFinger die Baumaßnahmen durch.\nNavigieren ist auch ohne Beendigung\ndes Bauvorganges möglich!\nMit zwei Fingern kannst du so lange navigieren,\nbis eine Bau-Taste aktiv ist.\nVerschiebe die Karte in Pfeilrichtung\nmit zwei Fingern!",//GER
			"OK, jetzt sollen die Bauarbeiten\nan den Gleisen abgeschlossen werden. ",//GER
			"Tippe auf die Taste Bahnhofbau und\nbaue hier einen anderen Bahnhof!",//GER
			"Super!\nBeide Ölquellen sind mit der Raffiniere verbunden.\nWir können mit dem Transport beginnen!\nHierzu sind aber Lokomotiven und Waggons\nnotwendig, die du im Depot kaufen kannst.\nWichtig: Das Depot muss sich an\nder Bahn befinden, wo dein Fahrzeug fährt.\n\nWähle das blinkende Symbol Depot aus!",//GER
			"\n\nWie bei den Bahnhöfen beschrieben,\nkannst du die Ausrichtung des Depots einstellen.\n\nWähle die blinkende Ausrichtung aus!",//GER
			"Stelle das Depot auf\nder markierten Fläche auf!",//GER
			"Tippe auf das Depot,\num Fahrzeuge zu kaufen!",//GER
			"Nun bist du auf den Spiel-Bildschirm\nzurückgekehrt. Auf der rechten Seite öffnet sich ein\nPop-up-Fenster, wo du den Verkehrsweg\ndeines Fahrzeuges eingeben kannst.\nAuch die sämtlichen\nrelevanten Daten sind hier zu sehen.\n\nWähle zuerst den Bahnhof aus,\nder zu den Ölquellen gehört!",//GER
			"Wähle dann den Bahnhof aus,\nder zur Raffinerie gehört!",//GER
			"\n\nIm Fenster des Fahrzeuges kannst du durch\nTippen auf den Info-Bereich\ndie Daten des Fahrzeuges sehen.",//GER
			"Starte die Zugfahrt!",//GER
			"Warte bis die erste Sendung ankommt,\ninzwischen überwache die Daten des Fahrzeuges!",//GER
			"\nGlückwunsch zum erfolgreichen\nAbschluss des Tutorials!\n\nWenn du weitere Hilfe benötigst,\noder andere nützlichen Tricks kennen lernen willst,\nverwende bitte die Taste Fragezeichen!\n\nViel Spaß und viel Glück beim Spielen Chef!"//GER
		}, 
	};
	
	/// <summary>
	/// Yearly statement row labels, 14 per language, indexed as in the comments. The French row
	/// uses the same order as the other rows.
	/// </summary>
	public static string[][] evesKivonatoltAdatokMegnevezese = new string[][] {
		new string[] {"Építkezés",	//0
			"Új járművek",			//1
			"Vonatok kiadásai",		//2
			"Közúti járművek kiadásai",	//3
			"Repülőgépek kiadásai",		//4
			"Hajók kiadásai",		//5
			"Vonatok bevételei",		//6
			"Közúti járművek bevételei",	//7
			"Repülőgépek bevételei",	//8
			"Hajók bevételei",		//9
			"Éves adó",			//10
			"Egyéb",			//11
			"Összesen",			//12
			"Banki egyenleg",		//13
		},
		new string[] {"Buildings",		//0
			"New vehicles",			//1
			"Train running costs",		//2
			"Highway vech. running costs",	//3
			"Airplane running costs",	//4
			"Ship running costs",		//5
			"Train incomes",		//6
			"Highway vehicle incomes",	//7
			"Airplane incomes",		//8
			"Ship incomes",			//9
			"Yearly tax",			//10
			"Miscellaneous",		//11
			"Total",			//12
			"Bank balance",			//13
		},
		new string[] {"Construcción",		//0
			"Nuevos vehículos",		//1
			"Gastos de tren",		//2
			"Gastos de vehículos de ctra.",	//3
			"Gastos de aviones",		//4
			"Gastos de barco",		//5
			"Ingresos de trenes",		//6
			"Ingresos de vehículos de ctra.",//7
			"Ingresos de aviones",		//8
			"Ingresos de barcos",		//9
			"Impuesto anual",		//10
			"Demás",			//11
			"Total",			//12
			"Saldo bancario",		//13
		},
		new string[] {"Construction",	//0
			"Nouveaux véhicules",		//1
			"Remise du train",		//2
			"Remise des véhicules",		//3
			"Remise des avions",		//4
			"Remise du bateau",		//5
			"Réception des trains",		//6
			"Réception des véhicules",		//7
			"Réception des avions",		//8
			"Réception des bateaux",		//9
			"Impôt annuel",			//10
			"Divers",			//11
			"En total",			//12
			"Solde bancaire",		//13
		},
		new string[] {"Baumaßnahmen",		//0
			"Neufahrzeuge",			//1
			"Kosten von Zügen",		//2
			"Kosten von Straßenfahrzeugen",	//3
			"Kosten von Flugzeugen",	//4
			"Kosten von Schiffen",		//5
			"Einnahmen von Zügen",		//6
			"Einnahmen Str.Fahrzeugen",	//7
			"Einnahmen von Flugzeugen",	//8
			"Einnahmen von Schiffen",	//9
			"Jahressteuer",			//10
			"Sonstiges",			//11
			"Insgesamt",			//12
			"Kontostand",			//13
		},
	}; // evesKivonatoltAdatokMegnevezese
	
	/// <summary>
	/// Vehicle list sort options, five per language: reliability, type, ID, last year's income,
	/// total income. The first three English entries end with a space.
	/// </summary>
	public static string[][] jarmuRendezesiElvek = new string[][]{
		new string[]{
			"Megbízhatóság",
			"Típus",
			"Egyedi azonosító",
			"Tavalyi bevétel",
			"Összes bevétel"},
		new string[]{
			"Reliability ",
			"Type ",
			"ID ",
			"Last year's income",
			"Total income"},
		new string[]{
			"Fiabilidad",
			"Tipo",
			"Identificador personal",
			"Ing. del año pasado",
			"Ingreso total"
		},
		new string[]{
			"Fiablité",
			"Type",
			"Identifiant personnel",
			"Les r. de l'an passée",
			"Les recettes totales"},
		new string[]{
			"Zuverlässigkeit",
			"Typ",
			"ID",
			"Vorjährige Einnahmen",
			"Gesamte Einnahmen"},
	}; // jarmuRendezesiElvek
	
	/// <summary>
	/// Company info labels, ten per language, numbered 0–9 by the comments. 0–4 count vehicles by
	/// kind, 5–7 count rail, road and water structures, and 8–9 count stations and airports.
	/// </summary>
	public static  string[][] corpInfoFeliratok = new string[][]{
		new string[]{"Összes jármű",		//0
			"Közúti járművek",			//1
			"Vonatok",				//2
			"Hajók",				//3
			"Repülők",				//4
			"Vasúti elemek",			//5
			"Közúti elemek",			//6
			"Vízi elemek",				//7
			"Állomások",				//8
			"Repülőterek"},			//9
		new string[]{"No. of vehicles",		//0
			"Highway vehicles",			//1
			"Trains",				//2
			"Ships",				//3
			"Airplanes",			//4
			"Railway structures",	//5
			"Highway structures",		//6
			"Water structures",			//7
			"Stations",				//8
			"Airports"},			//9
		new string[]{"Vehículo total",		//0
			"Vehículos de ctra.",			//1
			"Trenes",				//2
			"Barcos",				//3
			"Aviones",				//4
			"Elementos F.C.",			//5
			"Elementos, ctra.",			//6
			"Elementos fluviales",			//7
			"Estaciones",				//8
			"Aeropuertos"},			//9
		new string[]{"Tous les véhicules",	//0
			"Véhicules",			//1
			"Trains",				//2
			"Bateaux",				//3
			"Avions",				//4
			"Éléments, ferrovière",			//5
			"Éléments routiers",			//6
			"Éléments, aquatique",			//7
			"Stations",				//8
			"Aéroports"},			//9
		new string[]{"Gesamte Fahrzeuge",	//0
			"Straßenfahrzeuge",			//1
			"Züge",				//2
			"Schiffe",				//3
			"Flugzeuge",			//4
			"Schinenelemente",			//5
			"Straßenelemente",			//6
			"Wasserelemente",			//7
			"Stationen",			//8
			"Flughäfen"},			//9
	}; // corpInfoFeliratok
	
	/// <summary>
	/// Factory list sort options: 0 name, 1 factory type. As in tovabbiRendezesiElvekJarmuvekhez,
	/// the English name entry ends with a space.
	/// </summary>
	public static  string[][] gyarRendezesiElvek = new string[][]{
		new string[] {"Név",			//0
			"Gyártípus"},		//1
		new string[] {"Name ",			//0
			"Factory type"},		//1
		new string[] {"Nombre",			//0
			"Tipo de fábrica"},		//1
		new string[] {"Nom",			//0
			"Type d'usine"},		//1
		new string[] {"Name",			//0
			"Fabriktyp"},		//1
	}; // gyarRendezesiElvek
	
	/// <summary>
	/// City list sort options: 0 name, 1 population.
	/// </summary>
	public static  string[][] varosRendezesiElvek = new string[][]{
		new string[] {"Név",			//0
			"Lakosság"},		//1
		new string[] {"Name ",			//0
			"Population"},		//1
		new string[] {"Nombre",			//0
			"Población"},		//1
		new string[] {"Nom",			//0
			"Population"},		//1
		new string[] {"Name",			//0
			"Bevölkerung"},		//1
	}; // varosRendezesiElvek
	
	/// <summary>
	/// Station list sort options, four per language: name, type, transportable amount,
	/// satisfaction. The English, Spanish and French entries in slot 2 are the same word
	/// "Transportable".
	/// </summary>
	public static  string[][] megalloRendezesiElvek = new string[][]{
		new string[] {"Név",			//0
			"Típus",			//1
			"Elszállítható",		//2
			"Elégedettség"},		//3
		new string[] {"Name ",			//0
			"Type",				//1
			"Transportable",			//2
			"Satisfaction"},		//3
		new string[] {"Nombre",			//0
			"Tipo",				//1
			"Transportable",			//2
			"Satisfacción"},		//3
		new string[] {"Nom",			//0
			"Type",				//1
			"Transportable",			//2
			"Satisfaction"},		//3
		new string[] {"Name",			//0
			"Art",				//1
			"Abtransportierbar",			//2
			"Zufriedenheit"},		//3
	}; // megalloRendezesiElvek
	
	/// <summary>
	/// Titles of the three Info-screen lists: 0 factories, 1 cities, 2 stations. Their sort options
	/// are gyarRendezesiElvek, varosRendezesiElvek and megalloRendezesiElvek.
	/// </summary>
	public static  string[][] listakNevei = new string[][]{
		new string[]{"Gyárak",			//0
			"Városok",			//1
			"Állomások"},		//2
		new string[]{"Factories",			//0
			"Cities",			//1
			"Stations"},		//2
		new string[]{"Fábricas",			//0
			"Ciudades",			//1
			"Estaciones"},		//2
		new string[]{"Usines",			//0
			"Villes",			//1
			"Stations"},		//2
		new string[]{"Fabriken",			//0
			"Städte",			//1
			"Stationen"},		//2
	}; // listakNevei
	
	/// <summary>
	/// Info-screen page names, eleven per language, numbered 0–10 by the comments. Slot 3 is the
	/// combined missions-and-news page, while 7 and 8 name missions and news separately, so one
	/// topic has two possible labels.
	/// </summary>
	public static  string[][] oldalakNeveiString = new string[][]{
		new string[]{"Pénzügyek",		//0
			"Termékek",			//1
			"Flotta",				//2
			"Feladatok és Hírek",		//3
			"Céginformáció",		//4
			"Diagramok",			//5
			"Listák",				//6
			"Feladatok",			//7
			"Hírek",				//8
			"Versenytársak",		//9
			"Segítség"},		//10
		new string[]{"Finances",		//0
			"Products",			//1
			"Fleet",			//2
			"Missions and News",		//3
			"Company information",	//4
			"Charts",			//5
			"Lists",				//6
			"Missions",			//7
			"News",				//8
			"Competitors",			//9
			"Help"},			//10
		new string[]{"Finanzas",		//0
			"Productos",			//1
			"Flota",				//2
			"Tareas y Noticias",		//3
			"Información empresarial",	//4
			"Diagramos",			//5
			"Listados",				//6
			"Tareas",				//7
			"Noticias",				//8
			"Adversarios",			//9
			"Ayuda"},			//10
		new string[]{"Finances",		//0
			"Produits",			//1
			"Flotte",				//2
			"Tâches et nouvelles",			//3
			"Inform. sur l'entreprise",		//4
			"Diagrammes",			//5
			"Listes",				//6
			"Tâches  ",				//7
			"Nouvelles",			//8
			"Les concurrents",			//9
			"Aide"},			//10
		new string[]{"Finanzen",		//0
			"Produkte",			//1
			"Flotte",				//2
			"Aufgaben & Nachrichten",	//3
			"Firmeninformationen",		//4
			"Diagramme",			//5
			"Listen",				//6
			"Aufgaben",				//7
			"Nachrichten",				//8
			"Wettbewerber",				//9
			"Hilfe"},			//10
	}; // oldalakNeveiString
	
	/// <summary>
	/// Miscellaneous Info-screen labels, 48 per language. Slots 0, 8, 9, 26 and 29 hold "." filler,
	/// and must stay so that the later indexes keep their meaning. Slot 14 carries its year inside
	/// the text, so it never reflects a computed value. Slot 47 introduces a link that is not part
	/// of the string. Example: slot 20 is the back label and slot 31 the "Next level: " prefix that
	/// ends with a space.
	/// </summary>
	public static  string[][] infoKepernyoEgyebString = new string[][]{
		new string[]{".",
			"Összesen",
			"Bank",
			"Banki egyenleg",
			"Hitelfelvétel",
			"Törlesztés",
			"Hitelkeret",
			"Felvett hitel",
			".",
			".",
			"Összes",
			"Semelyik",
			"Tavalyi bevétel ",
			"Összes bevétel",
			"Alapítás éve: 1950",
			"Cég értéke",
			"Profil szerkesztése",
			"Top cégek",
			"Infrastruktúra",
			"Kész",
			"Vissza",
			"Cégnév módosításához koppints ide!",
			"semmi",
			"Elszállítandó",
			"Elogad",
			"Lakosság",
			".",
			"Teljesíts 3 feladatot!",
			"Szint",
			".",
			"Jutalom",
			"Következő szint: ",
			"Év",
			"Város neve",
			"Lakosság",
			"Lefedetlen",
			"Gyár neve",
			"Gyártípus",
			"Vállalatok",
			"Állomás neve",
			"Szállítmány",
			"várakozik:",
			"random",
			"Járműtípus",
			"Azonosító",
			"Megbízhatóság",
			"Bevétel",
			"A játékhoz további információt, segítséget a következő linken érhetsz el:",
		},new string[]{".",
			"Total",
			"Bank",
			"Bank balance",
			"Taking a loan",
			"Instalment",
			"Credit line",
			"Loan taken",
			".",
			".",
			"All",
			"None",
			"Last year's income",
			"Total income",
			"Year of foundation: 1950.",
			"Company's value",
			"Edit profile ",
			"Top companies",
			"Infrastructure",
			"Ready",
			"Back",
			"Tap here to change the company's name!",
			"nothing",
			"Transportable",
			"Accepts",
			"Population",
			".",
			"Complete 3 missions!",
			"Level",
			".",
			"Reward",
			"Next level: ",
			"Year",
			"City's name",
			"Population",
			"Not covered",
			"Factory's name",
			"Factory type",
			"Companies",
			"Station's name",
			"Shipment",
			"awaiting:",
			"Random",
			"Vehicle type",
			"ID",
			"Reliability",
			"Income",
			"For further details have a look the following link:",
		},new string[]{".",
			"Total",
			"Banco",
			"Saldo bancario",
			"Toma de hipoteca",
			"Pago de la deuda",
			"Hipoteca máxima",
			"Hipoteca tomada",
			".",
			".",
			"Total",
			"Ninguno",
			"Ing. del año pasado",
			"Ingresos totales",
			"Año de fundación: 1950",
			"Valor de la empresa",
			"Configuración del perfil",
			"Empresas top",
			"Infraestructura",
			"acabado",
			"arredro",
			"Para modificar el nombre de la empresa, pincha aquí!",
			"cero",
			"Para transportar",
			"Aceptar",
			"Población",
			".",
			"Cumple 3 tareas!",
			"nivel",
			".",
			"premio",
			"Nivel siguiente: ",
			"año ",
			"Nombre de la ciudad",
			"Población",
			"No cubierto",
			"Nombre de la fábrica",
			"Tipo de la fábrica",
			"Empresas",
			"Nombre de la estación",
			"Carga",
			"espera: ",
			"random",
			"Tipo del vehículo",
			"señal",
			"Fiabilidad",
			"Ingresos",
			"Puedes encontrar ayuda o más información sobre el juego en el siguiente enlace:",
		},new string[]{".",
			"En total",
			"Banque",
			"Solde bancaire",
			"Demande de crédit",
			"Remboursement",
			"Ligne de crédit",
			"Prêts",
			".",
			".",
			"En total",
			"Aucun",
			"R. de l'année passée",
			"Recettes totales",
			"L'année de fondation: 1950",
			"Valeur de l'entreprise",
			"Éditer le profil",
			"Entreprises top",
			"Infrasturcture",
			"Fini",
			"étonné",
			"Clique ici pour modifier le nom de l'entreprise",
			"rien",
			"transportable",
			"Accepte",
			"Population",
			".",
			"Accomplis 3 tâches!",
			"Niveu",
			".",
			"Récompense",
			"Niveau suivant: ",
			"An",
			"Nom de la ville",
			"Population",
			"Pas couvert",
			"Nom de l'usine",
			"Types d'usine",
			"Entreprises",
			"Nom de la station",
			"Envoi",
			"attend:",
			"random",
			"Type du véhicule",
			"Signal",
			"Fiabilité",
			"Recettes",
			"Pour information supplémentaire au jeu, tu peux recevoir de l’aide au lien suivant:",
		},new string[]{".",
			"Insgesamt",
			"Bank",
			"Kontostand",
			"Kreditaufnahme",
			"Tilgung",
			"Kreditlinie",
			"aufgenommene Kredite",
			".",
			".",
			"Gesamt",
			"Keine",
			"Vorjährige Einnahmen",
			"Gesamte Einnahmen",
			"Gründungsjahr: 1950",
			"Firmenwert",
			"Erstellung des Profils",
			"Top-Firmen",
			"Infrastruktur",
			"fertig ",
			"zurück",
			"Tippe darauf, um den Firmenname zu ändern!",
			"nichts",
			"transportierbar",
			"akzeptiert",
			"Bevölkerung",
			".",
			"Erledige 3 Aufgaben!",
			"Level",
			".",
			"Prämie",
			"nächstes Level: ",
			"Jahr",
			"Name der Stadt",
			"Bevölkerung",
			"nicht abgedeckt",
			"Name der Fabrik",
			"Typ der Fabrik",
			"Unternehmen",
			"Name der Station",
			"Sendung",
			"wartet:",
			"zufällig",
			"Fahrzeugtyp",
			"ID",
			"Zuverlässigkeit",
			"Einnahmen",
			"Weitere Informationen sind unter folgendem Link erreichbar:",
		}}; // infoKepernyoEgyebString
	
	/// <summary>
	/// Settings title, twelve slots with 5–11 empty. The Hungarian and German entries are the same
	/// words as strMenu rows 3 in those languages; the others differ.
	/// </summary>
	public static  string[] strSettings = new string[]{
		"Beállítások",
		"Settings",
		"Configuraciones",
		"Réglages",
		"Einstellungen",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
	};
	
	/// <summary>
	/// Spanish month abbreviations, indexed 0 (January) to 11 (December). Slot 4 is four letters
	/// long, while the rest have three.
	/// </summary>
	public  static string[] spanyolHonapok = new string[]{
		"Ene",
		"Feb",
		"Mar",
		"Abr",
		"Mayo",
		"Jun",
		"Jul",
		"Ago",
		"Sep",
		"Oct",
		"Nov",
		"Dic",
	}; //spanyol honapok
	
}
