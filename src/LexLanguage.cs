/*
 * Holds the content of an in-game help encyclopaedia as static tables, with no logic: section and
 * page titles, page texts with a number record for each text, cross-page links, tips, and a
 * question-and-answer list. Language-dependent tables take a language index first, in the order
 * Hungarian, English, Spanish, French, German. After that comes a section index from 0 to 6 and
 * then a page index within that section. The per-page tables share the section sizes 12, 2, 9, 1,
 * 6, 1 and 1, so one section and page pair reaches the same page in each of them. PageIDs and
 * ScreenShotIndexs flatten those 32 pages into one list and pair up by position.
 */
using UnityEngine;

/// <summary>
/// Derives from MonoBehaviour but declares only static fields, so every value belongs to the type
/// rather than to a component instance. Unity does not serialize static fields, so none of these
/// values can be edited in the inspector. The fields are public and the arrays are mutable, so a
/// change to any element is seen by every reader. MenuText has one row of seven section titles per
/// language, and its column index is the section index used by every other per-section table. For
/// example, column 6 is "GYIK" in row 0 and "FAQ" in row 1.
/// </summary>
public class LexLanguage : MonoBehaviour {
	// title of language sections
	public static string[][] MenuText = 
	{
		new string[]{"Alapok","Gazdaság","Építkezés","Járművek","Infó képernyő","Tippek & Trükkök","GYIK"},
		new string[]{"The basics","Economy","Construction","Vehicles","The info screen","Tips & Tricks","FAQ"},
		new string[]{"Bases","Economía","Construcción","Vehículos","Pantalla de información","Sugerencias & Trucos","Preguntas frecuentes"},
		new string[]{"Les bases","Économie","Construction","Les véhicules","Info écran","Conseils & Tactiques","QFP"},
		new string[]{"Grundsätzliche Informationen","Wirtschaft","Baumaßnahmen","Fahrzeuge","Info-Bildschirm","Tipps & Tricks","Häufig gestellte Fragen"},
	};
	
	
	/// <summary>
	/// Page titles, indexed [language][section][page]. Each language holds 7 sections of 12, 2, 9,
	/// 1, 6, 1 and 1 titles, the same shape as SubMenuPageID below, so SubMenuText[l][s][p] names
	/// the page whose ID is SubMenuPageID[s][p]. For example, section 2, page 2 is "Railway
	/// station" in English (l = 1), and its ID is "Page33", not "Page18". SubMenuPageID skips
	/// Page12 and Page15 and places Page33 third in section 2, so a page's number cannot be
	/// computed from its position.
	/// </summary>
	public static string[][][] SubMenuText =
	{
		new string[][]
		{
			new string[]{"Bemutatkozás","Képernyő bemutatása","Minimap","Fent","Jobb oldal","Lent építkezés","3 extra gomb","Térkép","Minimap és gyárak","Jobb oldal","Küldetések","Hírek"},
			new string[]{"Állomás ablak","Áru szállítás"},
			new string[]{"Építkezés visszavonás","Vonatok","Vonatállomás","Hajók","Repülőterek","Alagút építése","Hidak építése","Talaj kiegyenlítés","Törlés"},
			new string[]{"Info ablak bemutatása"},
			new string[]{"Termékek","Flotta","Feladatok és Hírek","Cég információ","Grafikonok","Listák"},
			new string[]{"Tippek"},
			new string[]{"GY.I.K."}
		},
		new string[][]
		{
			new string[]{"Introduction","Introduction of the screen","Mini-map","Top","Right side","Construction at the bottom","3 extra buttons","Map","The mini-map and the factories","Right side","Missions","News"},
			new string[]{"Station window","Transportation of products"},
			new string[]{"The cancellation of construction","Trains","Railway station","Ships","Airports","Construction of a tunnel","Construction of bridges","Ground levelling","Deletion"},
			new string[]{"Introduction of the Info window"},
			new string[]{"Products","Fleet","Missions and News","Company information","Diagrams","Lists"},
			new string[]{"Tips"},
			new string[]{"FAQ"},
		},
		new string[][]
		{
			new string[]{"Introducción","Presentación de la pantalla","Minimap","Arriba","Lado derecho","Construcción de abajo","3 botónes extras","Mapa","Minimap y fábricas","Lado derecho","Misiones","Noticias"},
			new string[]{"Ventana de estación","Transporte de producto"},
			new string[]{"Anulación de construcción","Trenes","Estación de ferrocarril","Barcos","Aeropuertos","Construcción de túnel","Construcción de puentes","Alineación del suelo","Eliminar"},
			new string[]{"Presentación de la ventana de información"},
			new string[]{"Productos","Flota","Tareas y Noticias","Información de la empresa","Diagramas","Listados"},
			new string[]{"Sugerencias & Trucos"},
			new string[]{"Preguntas frecuentes"}
		},
		new string[][]
		{
			new string[]{"Introduction","Déscription de l’écran","Minimap","En haut","Coté droit","En bas construction","3 touches supplémentaires","La carte","Minimap et les usines","Coté droit","Missions","Nouvelles"},
			new string[]{"La fenêtre station","Livraison du produit"},
			new string[]{"Révocation de la construction","Les trains","Gare","Les bateux","Les aéroports","Construction d’un tunnel","Construction des ponts","L’égalisation du sol","Effacement"},
			new string[]{"La présantation de la fenêtre Info"},
			new string[]{"Produits","Flotte","Tâches et Nouvelles","Information compagnie","Graphiques","Listes"},
			new string[]{"Conseils & Tactiques"},
			new string[]{"QFP"}
		},
		new string[][]
		{
			new string[]{"Einführung","Vorstellung des Bildschirms","Minikarte","oben","Rechte Seite","Unten Baumaßnahmen","3 Extra-Tasten","Karte","Minikarte und Fabriken","Rechts","Missionen","Nachrichten"},
			new string[]{"Station - Fenster","Güterverkehr"},
			new string[]{"Widerruf der Baumaßnahmen","Züge","Bahnhof","Schiffe","Flughäfen","Tunnelbau","Brückenbau","Bodenausgleich","Löschen"},
			new string[]{"Vorstellung des Info-Fensters"},
			new string[]{"Produkte","Flotte","Aufgaben und Nachrichten:","Company Information:","Diagramme","Listen"},
			new string[]{"Tipps & Tricks"},
			new string[]{"Häufig gestellte Fragen"}
		}	
	};
	
	// page ID's
	public static string[][] SubMenuPageID =
	{
		new string[]{"Page0","Page1","Page2","Page3","Page4","Page5","Page6","Page7","Page8","Page9","Page10","Page11"},
		new string[]{"Page13","Page14"},
		new string[]{"Page16","Page17","Page33","Page18","Page19","Page20","Page21","Page22","Page23"},
		new string[]{"Page24"},
		new string[]{"Page25","Page26","Page27","Page28","Page29","Page30"},
		new string[]{"Page31"},
		new string[]{"Page32"}
	};
	
	/// <summary>
	/// One integer per page, in the same [section][page] shape as SubMenuPageID and with no
	/// language index, so every language reads the same value. Every entry is 1 except five.
	/// Section 2, pages 5, 6 and 7 ("Page20", "Page21", "Page22") hold 3, 2 and 3. Section 3, page
	/// 0 ("Page24") holds 2, and section 4, page 5 ("Page30") holds 2. If this shape drifted from
	/// SubMenuPageID, an index valid in one table would throw IndexOutOfRangeException in the
	/// other.
	/// </summary>
	public static int[][] PageAnimS = 
	{
		new int[]{1,1,1,1,1,1,1,1,1,1,1,1},
		new int[]{1,1},
		new int[]{1,1,1,1,1,3,2,3,1},
		new int[]{2},
		new int[]{1,1,1,1,1,2},
		new int[]{1},
		new int[]{1}		
	};
	
	/// <summary>
	/// Link keys for each text block, indexed [section][page][block] with no language index. Each
	/// page's list has as many keys as that page has texts in PageTextDescription, so "Page1" has
	/// the four keys "b" to "e" for its four texts. Most keys are short letter codes, each used
	/// once in this table. Three keys are page IDs, and each sits where the matching text contains
	/// an '@' pointer: [0][3][2] is "Page11" (news), [0][4][0] is "Page9" (right side) and
	/// [0][6][1] is "Page25" (first info-screen page).
	/// </summary>
	public static string[][][] PageDescLink =
	{
		new string[][]
		{
			new string[]{"a"},
			new string[]{"b","c","d","e"},
			new string[]{"f","g"},
			new string[]{"h","i","Page11"},
			new string[]{"Page9"},
			new string[]{"l"},
			new string[]{"m","Page25","s"},
			new string[]{"t","u","v","w","x","y"},
			new string[]{"z","aa"},
			new string[]{"ab","ac"},
			new string[]{"ad","ae","af"},
			new string[]{"ag"}
		},
		new string[][]
		{
			new string[]{"ah","ai","aj"},
			new string[]{"ak","al"}
		},
		new string[][]
		{
			new string[]{"am","an"},
			new string[]{"as"},
			new string[]{"xd"},
			new string[]{"at","au","av"},
			new string[]{"aw","ax","ay"},
			new string[]{"az"},
			new string[]{"ba","bb"},
			new string[]{"bc","bd"},
			new string[]{"be","bf"}
		},
		new string[][]
		{
			new string[]{"bg","bh","bi","bj","bk"}
		},
		new string[][]
		{
			new string[]{"bl","bm"},
			new string[]{"bn","bs","bt"},
			new string[]{"bu","bv"},
			new string[]{"bw","bx","by"},
			new string[]{"bz"},
			new string[]{"ca","cb","cc"}
		},
		new string[][]
		{
			new string[]{"cd"}
		},
		new string[][]
		{
			new string[]{"ce"}
		}
	};
	
	/// <summary>
	/// Pairs a page ID string with an integer from ScreenShotIndexs, where PageIDs[i] and
	/// ScreenShotIndexs[i] supply the two values for one page. Being a struct, it is copied on
	/// assignment, so setting a field on a copy leaves the original unchanged.
	/// </summary>
	public struct OnePage
	{
		/// <summary>
		/// Page identifier in the "PageN" form used by PageIDs and SubMenuPageID; it is null in a
		/// default OnePage.
		/// </summary>
		public string ID;
		/// <summary>
		/// Value taken from ScreenShotIndexs for the same page. It defaults to 0, which is also a
		/// real value held by Page0, Page1, Page3, Page5 and Page6, so 0 alone cannot tell an unset
		/// struct from a set one.
		/// </summary>
		public int ScreenShotIndex;
	}
	
	/// <summary>
	/// Has the same length as PageIDs, 32, and pairs with it by position, so ScreenShotIndexs[i]
	/// belongs to PageIDs[i]. For example, PageIDs[16] is "Page33", so its value is 30, and
	/// PageIDs[8] is "Page8", with value 23. Values repeat: 5 is held by Page10, Page11 and Page27,
	/// and 31 by Page31 and Page32. Values lie between 0 and 31, but 11, 13, 14, 16, 18, 19 and 29
	/// never occur. A page added to PageIDs needs a value inserted here at the same position, or
	/// every later pair shifts by one.
	/// </summary>
	static public int [] ScreenShotIndexs = 
	{
		0,0,2,0,1,0,0,3,23,4,5,5,21,22,6,7,
		30,8,9,12,15,17,20,10,24,25,5,26,27,28,31,31
	};
	
	/// <summary>
	/// Short tips, indexed [language][tip]. Each of the five language rows holds 32 tips, and the
	/// same index is the same tip translated; for example, index 11 is the buoy tip in every row.
	/// Strings embed "\n" as hard line breaks, and some end with trailing spaces or a tab
	/// character. An index bounded by one row's Length stays in range for the other rows only while
	/// every row keeps 32 entries.
	/// </summary>
	public static string[][] Tippek =
	{
		new string[]{
			"Nem sikerül egy építkezés? Szeretnél látni egy összefoglalót a gyárakról?\nBármilyen kérdésed van nyomj, a Transport General lexikon iconra.",
			"Pénzzavarod van?  \nHasználd a virtuális egyenlegedet, amelyet az info képernyőn találsz!",
			"Melyik terméket érdemes szállítani? \nAz Infó képernyő termékek menüpont alatt megtalálod a termékek szállítási díját. Figyelem! A díjak változhatnak!",
			"Hajtsd végre a feladatokat és extra pénz üti a markod! \nA feladatokat megtalálod az Infó képernyő főoldalán és a Feladatok és Hírek menüpont alatt is",
			"Lapozd át a lexikont, sok hasznos információt találhatsz benne!",
			"Robbantáskor visszakapod az építési költségeidet, \nviszont kivételt képeznek a depók, a hidak, az állomások, melyek esetében azok időarányos értékcsökkenésével kell számolnod.",
			"Ellenőrizni szeretnéd a már elindított járataidat? Megnéznéd, hogy mennyi áru várakozik egy állomáson? \nKeress rájuk a jobb oldalon található menüsorban!",
			"Nézd meg, hogy a járműved valóban a megfelelő útvonalon halad-e! \nEhhez koppints a jármű infoablakán látható szemre.",
			"Nézd meg 3D-ben is, hogy merre közlekednek a járműveid! \nEhhez koppints a jármű infóablakán található kis kamerára!",
			"Figyeld a játékban megjelenő híreket! \nSokat profitálhatsz, ha naprakész információk birtokában vagy!",
			"Ha egy jármű egyre megbízhatatlanabb, akkor egyre gyakrabban fog lerobbanni. Cseréld le a depóban!",
			"Bójákkal szabályozhatod a hajók útvonalát.",
			"Sokat spórolhatsz, ha egy már megépített útvonalat is felhasználsz a közeli települések összekötésére.",
			"A talajszerkezet változtatására van lehetőség, de legyél körültekintő, mert sokba kerül.",
			"Használd a Minimapot a könnyebb tájékozódáshoz!",
			"A térképen látható települések könnyű felismeréséhez használd a színkódot!",
			"Figyeld a járművek kihasználtságát az információs ablakaikon! Ha üresen járnak, akkor csak veszteséget termelnek!",
			"Ha nagyobb teherbírású hidat építesz, akkor a járműveid gyorsabban tudnak áthaladni rajtuk!",
			"Túl éles szögben kialakított sínen a vonat nem tud bekanyarodni.",
			"Figyeld az új gyárak nyitását, hogy hamar kiépíthesd az új állomásaidat!",
			"A konkurencia megjelenése egy gyárnál a szállítandó termékek csökkenését eredményezi, és ezáltal kevesebb bevételre tehetsz szert.",
			"A füstölgő jármű műszaki meghibásodást jelez. Minél gyakoribb, annál esedékesebb annak lecserélése.",
			"Eladhatod a járműveidet, ehhez hívd vissza a depóba!",
			"Figyeld a régi telepek, gyárak bezárását, hiszen ahol nincs termelés, ott nincs értelme a szállítóeszközök üzemeltetésének.",
			"Városokon belüli buszforgalmat is kialakíthatod, de figyelj rá, hogy rövidebb táv megtételével a bevétel is kevesebb lesz. \nGondold át, hogy vajon mennyi idő alatt térül meg a buszok megvételébe fektetett összeg!",
			"Lehetőséged van a városok által megépített útvonalak használatára is.",
			"Építs összetett útvonalhálózatokat, de előzd meg a lehetséges baleseteket! Ezek elkerüléséhez használj jelzőlámpákat!",
			"Szerezd meg a lehető legtöbb gyár elismerését a munkádért, vagyis az öt csillagot. \nA gyárra koppintva láthatod, hogy mennyire elégedettek a vállalatod által nyújtott szolgáltatással.",
			"Egy depóból több járművet is indíthatsz.",
			"Nagyobb reptérről több járművet indíthatsz. Mivel drágább, ezért nézd meg, hogy mekkora kereslet lenne a járatokra!",
			"Konkurens vállalatok számát csak a játék megkezdése előtt állíthatod be.",
			"Amíg az alapanyagok nem érkeznek meg egy gyárhoz, addig nem fog megkezdődni a termelés, így tehát árut sem tudsz elszállítani onnan."
		},
		new string[]{
			"A construction project is unsuccessful? Would you like to review a summary relating to factories? \nIf you have any questions tap on the Transport General encyclopaedia icon. ",
			"Are you having money problems? \nUse your virtual balance, which can be seen on the info display. ",
			"Which product is worth transporting? \nYou will find the transportation price of products on the Info screen, under the Products menu item. Attention! The prices may change!",
			"Fulfil the missions and you will receive a money-prize! \nYou will find the missions on the main page of the Info screen, and also under the Missions and News menu item.",
			"Look through the encyclopaedia, you will find plenty of useful information in it! ",
			"At the time of a demolition, your construction expenses will be returned to you, \nbut depots, bridges and stations are exceptions, in the case of which you have to account for time proportional value depreciation. ",
			"You would like to track your vehicles, which you have already dispatched? \nYou would like to view how much product is awaiting transport at a station? Locate them in the menu series on the right side!",
			"Check if your vehicle is actually travelling on the proper route! \nTo do this tap on the eye that is in the info window of the vehicle.",
			"View in 3-D as well, where your vehicles are travelling! \nTo do this, tap on the little camera in the info window of the vehicle!",
			"Pay attention to the news, which appear in the course of the game! \nYou may amply profit, if you have up-to-date information at your disposal!",
			"If a vehicle is increasingly unreliable, it will have malfunctions with increasing frequency. \nReplace it at the depot!",
			"Regulate the route of ships with buoys.",
			"You may save a lot of money if you use an existing road to connect nearby municipalities.",
			"Changing the composition of the ground is possible, but be circumspect, because it’s expensive.",
			"Use the Mini-map for easier orientation.",
			"Use the colour code for easy identification of municipalities displayed on the map!",
			"Pay attention to the utilization level of vehicles in their information windows! \nIf they are travelling empty, they are only producing a loss!",
			"If you construct a bridge with a higher weight supporting capacity, your vehicle will be able to travel at a higher speed on it!",
			"Trains are unable to take turns on tracks, which are constructed in excessively sharp angles.",
			"Pay attention to the opening of new factories, so you can establish your stations swiftly!",
			"The appearance of rivals at the factory will result in the reduction of the amount of product to be transported, \nbecause of this you may earn less revenue.",
			"A vehicle emitting smoke means a technical malfunction. \nThe more frequently this happens, the more urgent its replacement is.",
			"You may sell your vehicles, to do this call them back to the depot!",
			"Pay attention to the closure of old plants, factories, since where there is no production, \nthere is no point in operating transportation equipment.",
			"You may establish bus service inside cities, but pay attention to the fact that by covering less distance, revenue will also be lower. \nConsider how long it will take for the amount of money invested in the purchase of buses to start producing a profit!",
			"You have the opportunity to use routes constructed by cities as well.",
			"Construct complex road networks, but prevent possible accidents! Use traffic lights to avoid accidents!",
			"Acquire the appreciation of your work by as many factories as possible, specifically the five stars. \nBy tapping on the factory you may view how satisfied they are with the service provided by your company.",
			"You may dispatch several vehicles from a single depot.",
			"You may dispatch more vehicles from a larger airport. \nSince it’s more expensive, you should research the prospective demand for transportation.",
			"You may only set the number of rival companies before commencing the game.",
			"Until the raw material arrives to a factory, the production will not begin, thus you can’t transport products from there either."
		},
		new string[]{
			"¿No sale bien la construcción? ¿Quieres ver un resumen sobre las fábricas? \nSi tienes cualquier pregunta, pincha en el icono de la enciclopedia Transport General.",
			"¿Tienes problemas de liquidación? \nUtiliza tu cuenta virtual que se encuentra en la pantalla de informaciones.",
			"¿Qué producto vale la pena transportar? \nEn el menú de productos de la Pantalla de Información encuentras los gastos de transporte de los productos. \n¡Atención! Los gastos ¡pueden variar! ",
			"¡Cumple las tareas y recibes un dinero extra! \nEncuentras las tareas en la página principal de la Pantalla de Información y también en el menú de Tareas y Noticias. ",
			"¡Lée la enciclopedia, contiene mucha información muy útil!",
			"Al explotar te devuelven los gastos de la construcción pero \nhay excepciones como depósitos, puentes, estaciones en cuyo caso tienes que calcular con la amortización.",
			"¿Quieres chequear las líneas ya puestas en marcha? ¿Quieres ver cuánto producto está esperando en una estación? \n¡Busca en la barra del menú a la derecha!",
			"¡Mira que tu vehículo verdaderamente sigue en el trayecto adecuado! \nPara esto pincha en el ojo de la ventana de información del vehículo.",
			"¡Mira en 3D donde andan tus vehículos! ¡Para esto pincha en la cámara pequeña de la ventana de información del vehículo!",
			"¡Fíjate en las noticias del juego! ¡Puedes ganar mucho si tienes noticias actuales! ",
			"Si un vehículo es  cada vez más desfiable, va a deteriorarse más frecuentemente. ¡Cámbialo en el depósito!",
			"Puedes regular el trayecto de los barcos con balizas.",
			"Puedes ahorrar mucho si utilizas una línea ya construida para conectar las ciudades cercanas. ",
			"Se puede cambiar la estructura del suelo pero ten cuidado porque es muy caro. ",
			"¡Usa el Minimap para la orientación más fácil!",
			"¡Para reconocer las ciudades del mapa, usa el código de colores!",
			"¡Mira el uso de los vehículos en las ventanas de información! ¡Si andan vacíos, sólo producen pérdida!",
			"Si construyes un puente con más capacidad, tus vehículos pueden circular más rápidamente a través de él.",
			"En un carril con una curva de ángulo agudo el tren no  podrá girar.  ",
			"¡Fíjate en la apertura de nuevas fábricas para que puedas construir tus nuevas estaciones rápidamente! ",
			"La presentación de la competencia en una fábrica resulta la baja de los productos transportables con lo cual vas a tener menos ingresos. ",
			"Un vehículo con humo significa deterioro. Más frecuente es, más recomendable es su cambio. ",
			"Puedes vender tus vehículos, para esto hazles volver al depósito! ",
			"¡Sigue las sedes antiguas, el cierre de las fábicas porque donde no hay producción, \nno tiene sentido el funcionamiento de los instrumentos de transporte! ",
			"Dentro de las ciudades puedes crear un tráfico de autobuses pero ten en cuenta que con la distancia más corta, \nlos ingresos también van a ser más bajos. ¡Piensa en el tiempo de reembolsarse el dinero de inversión de comprar los autobuses! ",
			"Puedes utilizar los trayectos construidos por las ciudades también.",
			"¡Junta las redes de trayectos pero preven los posibles accidentes! ¡Para esto usa semáforos!",
			"¡Ten el reconocimiento de la mayoría de las fábricas para tu trabajo es decir ten 5 estrellas! \nPinchando en la fábrica puedes ver el nivel de satisfacción con los servicios prestados por tu empresa!",
			"De un depósito pueden salir más vehículos.",
			"De mayor aeropuerto pueden salir más vehículos. ¡Como es más caro, mira la demanda de las otras líneas!",
			"El número de la competencia puedes configurar solo antes de empezar el juego.",
			"Hasta que las materias primas no lleguen a la fábrica, la producción no se va a empezar así no podrás transportar producto tampoco. "
		},
		new string[]{
			"Tu n’arrives pas à faire une construction? Tu aimerais voir un sommaire sur les usines? \nSi tu as une question, clique sur l’icône du lexique Transport General. ",
			"Tu as des difficultés financières? \nUtilise ton compte virtuel qui se trouve sur l'écran info!",
			"Ça vaut la peine de livrer quel produit? \nTu trouves les frais de livraison des produits sous le point produits à l’Info écran. Attention! Les frais changent. ",
			"Accomplis les tâches et tu recevras de l’agent supplémentaire! \nTu trouves les tâches à la page principale de l’Info écran sous le point Tâches et Nouvelles. ",
			"Feuillete le lexique, tu trouves beaucoup d’informations utiles. ",
			"En cas d’explosion tu est remboursé des frais de construction, \nsauf pour les dépôts, les ponts et les stations, en cas desquels il faut compter avec une dépreciation proportionnelle.  ",
			"Tu veux vérifier tes véhicules déjà expédiés? Tu regarderais combien de produits attendent à la station? \nCherche les dans la barre de menu se trouvant à droite.  ",
			"Regarde si ton véhicule va vraiment dans le bon chemin! \nClique sur l'œil de la fenêtre info du véhicule. ",
			"Regarde en 3D vers où tes véhicules circulent! \nPour cela clique sur la petite camera de la fenêtre info du véhicule.",
			"Suis les nouvelles qui apparaissent durant le jeu. Tu peux profiter beaucoup si tu connais des informations des plus récentes. ",
			"Si un véhicule est de moins en moins fiable, il va être en panne de plus en plus souvent. Change le au dépôt.",
			"Tu peux régler l’itinéraire des bateaux avec les bouées.",
			"Tu peux économiser si tu utilises un itinéraire déjà construit pour lier des communautés proches. ",
			"Il est possible de changer la composition du sol, mais sois prudent parce que c’est couteux.",
			"Utilise le Minimap pour mieux t’orienter!",
			"Pour mieux retrouver des communautés sur la carte utilise le code de couleur!",
			"Observe l’utilisation des véhicules sur leur fenêtre d’information! S’ils circulent vide, ils ne produisent que des pertes.  ",
			"Si tu construis un pont plus puissant tes véhicules pourront circuler plus vite!",
			"Le train ne peut pas tourner sur les rails construits d’un angle trop aigu.",
			"Suis l’ouverture de nouvelles usines, pour pouvoir construire vite tes stations!",
			"La presence de la concurrence à l’usine signifie la diminution des produits à livrer, ainsi tu peux realiser moins de recettes.",
			"Le véhicule qui émet de la fumée signifie un dysfonctionnement technique. \nLe plus souvent tu constates cela, le plus vite il faut changer de véhicules. ",
			"Tu peux vendre tes véhicules, pour le faire il faut les revoquer au dépôt !",
			"Suis la fermeture de anciens sites, et usines, puisque où il n’y a pas de production, \nil ne vaut pas la peine de faire opérer les moyens de livraison. ",
			"Tu peux établir une circulation de bus à l'intérieur de la ville, \nmais prends en compte que sur une distance moins lointaine tu peux réaliser moins de recettes. \nRéfléchis en combien de temps l’agent dépensé pour l’achat des bus devient rentable.",
			"Tu as la possiblité d’utiliser les itinéraires construits entre les villes.",
			"Construis des réseaux routiers complexes, mais empêche les possibles accidents! Pour les empêcher utilise des voyants lumineux!",
			"Obtiens la reconnaissance de plus de l’usine possible pour ton travail, c'est-à-dire obtenir 5 étoiles. \nEn cliquant sur l’usine tu peux voir le niveau de satisfaction avec tes services.  ",
			"Tu peux expédier plusieurs véhicules d’un seul dépôt. ",
			"Tu peux faire démarrer plusieurs véhicules d’un plus grand aéroport. \nPuisque c’est plus couteux, regarde quelle est la demande pour ces vols!",
			"Tu ne peux régles le nombre des entreprises concurrentes qu’au début du jeu. ",
			"Jusqu'à ce que les matériaux n’arrivent pas à l’usine, la production ne va pas commencer, ainsi tu ne pourras pas livrer des produits de là."
		},
		new string[]{
			"Sind die Baumaßnahmen erfolglos? Möchtest du einen Überblick über deine Fabriken bekommen? \nFür Fragen jeder Art drücke das Transport-General-Enzyklopädie-Ikon. ",
			"Hast du finanzielle Schwierigkeiten? \nBenutze dein virtuelles Konto, dass du auf dem Info-Bildschirm findest!",
			"Welches Produkt lohnt es sich zu liefern? \nUnter dem Menüpunkt Produkte des Info-Bildschirms werden die Versandkosten angezeigt. Achtung:  Die Preise können sich ändern!",
			"Für die Erledigung der Aufgaben bekommst du extra Geld in die Hand!  \nDie  Aufgaben sind sowohl auf der Hauptseite des Info-Bildschirms, als auch unter dem Menüpunkt Aufgaben und Nachrichten zu finden.",
			"Blättere die Enzyklopädie durch, hier kannst du eine Reihe von nützlichen Informationen finden!",
			"Bei einer Explosion kannst du deine Baukosten zurückbekommen,  \nmit Ausnahme von Depots, Brücken und Stationen, wobei mit einer zeitanteiligen Abschreibung zu rechnen ist.\t",
			"Möchtest du gerne deine bereits losgefahrenen Fahrzeuge checken? Möchtest du anschauen, wie viele Produkte auf der Station warten? \nDiese  Infos sind  auf der rechten Seite in der Menüleiste zu finden!",
			"Schau mal an, ob dein Fahrzeug auf der richtigen Strecke fährt!  Um dies zu tun, tippe auf das Auge im Info-Fenster.",
			"Schau mal auch in 3D an, wo sich deine Fahrzeuge befinden! \nUm dies zu tun, tippe auf die kleine Kamera im Info-Fenster deines Fahrzeuges!",
			"Verfolge die  Nachrichten, die im Zuge des Spiels erscheinen! \nDu kannst davon sehr viel profitieren, wenn du auf dem Laufenden bist!",
			"Wenn ein Fahrzeug unzuverlässig ist, wird es öfter liegen bleiben. Tausche es im Depot gegen ein besseres!\t",
			"Mit Bojen kannst du die Reiseroute der Schiffe unter Kontrolle halten.\t",
			"Du kannst viel Geld sparen, wenn du auch eine bereits fertig gestellte \nStrecke für die Verbindung der nahe gelegenen Dörfer anwendest.",
			"Im Prinzip ist es möglich, die Bodenstruktur zu verändern, aber sei bitte dabei vorsichtig, diese Maßnahme ist kostenaufwendig.",
			"Nutze die Minikarte, sie erleichtert die Orientierung!\t",
			"Um die Siedlungen auf der Karte ohne Schwierigkeiten zu erkennen, nutze die Farbschlüssel!\t",
			"Check die Auslastung der Fahrzeuge in ihren Info-Fenstern! Wenn sie leer fahren, können sie nur einen Verlust produzieren!",
			"Über eine Brücke mit großer Tragfähigkeit können die Fahrzeuge schneller fahren!",
			"Wenn die Gleise im zu spitzen Winkel verlegt werden, kann der Zug nicht  einbiegen.",
			"Verfolge die Nachrichten über die Eröffnung von neuen Fabriken und baue deine neuen Stationen so bald wie möglich auf!\t",
			"Der Auftritt der Konkurrenz in einer Fabrik führt dazu, dass die Menge der Produkte, \ndie du von hier aus wegtransportieren kannst, senken wird.  Deine Einnahmen werden natürlich ebenfalls senken.",
			"Ein rauchendes Fahrzeug weist auf einen Betriebsfehler hin. Je häufiger, desto aktueller ist es, dies gegen ein besseres zu tauschen.",
			"Deine Fahrzeuge können dann verkauft werden, wenn diese ins Depot zurückgerufen werden!",
			"Verfolge die Nachrichten über die  Schließung von alten Standorten und Fabriken. \nWo es keine Produktion gibt, hat es keinen Sinn, Transportmittel zu betreiben.",
			"Ein Busnetz kann auch in städtischen Gebieten eingerichtet werden.  \nBitte denk aber daran, dass die kurze Strecken wenige Einnahmen produzieren. \nÜberlege bitte, wie lange dauert es bis sich diese Investition bezahlt macht?\t",
			"Du hast die Möglichkeit, auch die von den Städten gebauten Straßen zu nutzen.",
			"Baue komplexe Straßennetze, aber beuge die möglichen Unfälle vor! Um dies zu tun, nutze Verkehrsampel!",
			"Hole die fünf Sterne von so vielen Fabriken wie möglich  ein. \nBeim Tippen auf die Fabrik kannst du sehen, wie zufrieden sie mit deinen Leistungen ist.",
			"Aus einem Depot kannst du mehrere Fahrzeuge senden.",
			"Von einem größeren Flughafen können mehr Maschinen abfliegen. \nDa es kostenaufwendig ist, schau mal an,  wie große Nachfrage es für die Flüge gibt!",
			"Die Anzahl der konkurrierenden Unternehmen kann erst zu Beginn des Spiels eingestellt werden.",
			"So lange, bis die Rohstoffe in der Fabrik nicht vorhanden sind, \nkann die Produktion nicht begonnen werden, demzufolge  kannst du von hier aus keine Waren liefern."
		}
	};
	
	public static string[][] GYIK =
	{
		new string[]{
			"Miért nem indul el a megvett jármű?",
			"Add meg a célállomásait, ahova küldeni szeretnéd. Ehhez koppints az állomásokra, \nmajd a jármű infoablaka alján található zöld nyílra koppintva tudod elindítani a járművedet.",
			"Honnan tudhatom, hogy milyen termékeket kell elszállítanom a gyáraktól vagy a telepekről?",
			"Koppints az adott gyárra, és látni fogod, hogy mit termel, és a termeléséhez milyen alapanyagra van szükség. \nA gyárak, telepek tetején látható apró ikon is jelzi, hogy mit kell onnan elszállítani, \nilletve egy apró nyíl is mutatja az ideális szállítási irányt. \nHa részletesebben szeretnéd megnézni, zoomolj ki a nagy térképre!",
			"Az útpályák építésekor nem tudom, hogy merre kellene haladnom. Nincs rá valami megoldás?",
			"Használd a minimapot! Baloldalon találod az ikonját. A minimap méretét is változtathatod, attól függően, \nhogy milyen részletességgel szeretnéd látni a térképet.",
			"Több vagontípust is adhatok egy mozdonyhoz?",
			"Igen, de figyelj arra, hogy a vagonok a szállítandó termékeknek megfelelőek legyenek, különben csak a kiadást növelik.",
			"Mitől füstöl a repülőm?",
			"Műszaki meghibásodást jelez. Minél gyakrabban tapasztalod, annál kevésbé megbízható a járműved. \nGyakori meghibásodás miatt csökkeni fog a bevételed, és érdemes azt a járművet jobbra, megbízhatóbbra cserélni.",
			"Hogy kell a garázsba visszahívni a járművet?",
			"Koppints a járműre, és a felugró információs ablakán alul, a bal alsó sarokban látható kis házat ábrázoló ikonra koppints! \nEkkor a jármű elindul vissza a garázsába.",
			"Nem tudom, hol van az elindított repülőm. Felszállt, de azóta nem találom sehol.",
			"A jobb oldali menüsorban a keresett repülőre koppintva megtalálod a szem elől tévesztett járművedet.",
			"Honnan lehet tudni, hogy mit lenne érdemes szállítani?",
			"Nézd meg az infó képernyőn. Alul válaszd ki a Termékek gombot, \nés arra koppintva megjelenik az összes termék szállításától várható bevétel. Figyelj arra, hogy milyen távolságra szállítod, \nmert a távolság is befolyásolja a várható profitodat.",
			"Hogy tudok repülőt venni?",
			"Építsd meg a repteret, majd a reptéren található hangárra koppintva vehetsz repülőt.",
			"A fúrótornyokhoz hogy kell állomást lerakni?",
			"A fúrótornyokhoz nem kell állomást építeni, a hajók indításakor elég a fúrótoronyra koppintani, hogy beállítsd úticélnak.",
			"Mi a különbség a repterek között az áraikat leszámítva?",
			"Nagyobb reptérről több gépet indíthatsz.",
			"Hogy tudom megnézni, hogy a vonatom tényleg a megadott célok felé tart?",
			"A vonatra koppintva feljön az  infóablaka, ezen a felső részében találsz egy szemet, \nkoppints erre az ikonra, és így könnyen követheted a járművedet.",
			"Hol tudok a játékszabályokról részeletes információt kapni?",
			"Ha kizoomolsz a nagy térképre, akkor bal oldalon alul megtalálod a lexikon ikonját. Koppints rá, és lapozd végig!",
			"Szükséges a játékhoz megcsinálni a feladatokat?",
			"Nem szükséges, viszont azok teljesítésekor pénzjutalomban részesülhetsz, és szintet is léphetsz.",
			"Nem tudok konkurenciát beállítani a játékhoz. Mit csináljak?",
			"Egy már megkezdett játékhoz utólag nem lehet konkurenciát beállítani. Kezdj új játékot, és még az indítás előtt, \nmikor megadod az új vállalatod nevét, akkor állíthatod be, hogy mennyi rivális cég ellen szeretnél játszani.",
			"Összekötöttem egy gyárat egy várossal, elindítottam köztük egy buszt, de nem szállít semmit. Miért?",
			"A gyár termelésének feltétele, hogy megérkezzen oda a termeléshez szükséges alapanyag. \nAmíg nem érkezik meg az alapanyag, addig nem kezdődhet el a termelés,  tehát addig árut sem lehet onnan elszállítani."
		},
		new string[]{
			"Why doesn’t the purchased vehicle start up?",
			"Specify the destination, where you wish to send it. For this, tap on the stations; \nthen you can start the vehicle by tapping on the green arrow at the bottom of the vehicle window.",
			"How do I know what type of products I have to transport from the factories and plants?",
			"Tap on the specific factory and you will see what it produces and what kind of raw materials are needed for its production.\nThe tiny icons displayed on top of factories, plants also indicate what needs to be transported from there, \nand a tiny arrow marks the ideal transport direction. If you would like to view it in more detail, zoom up to the large map!",
			"In the process of constructing roadways, I don’t know in which direction I should progress. Isn’t there a solution for this?",
			"Use the mini-map! Its icon is on the left side. \nYou may even adjust the size of the mini-map, depending on the level of detail you wish to view the map in.",
			"Can I assign several carriage types to a single engine?",
			"Yes you can, but pay attention to and ensure that the carriages are suitable for the products you wish to transport, \notherwise they will just increase your expenditures.",
			"Why is there smoke coming out of my airplane?",
			"It indicates a technical malfunction. The more often you witness this, the less reliable your vehicle is. \nYour revenue will be reduced by frequent malfunctions, and it’s advisable to replace the vehicle with a higher quality, more reliable one.",
			"How do I return my vehicle to the parking lot?",
			"Tap on the vehicle, then tap on the little house-shaped icon at the bottom of the pop-up information window, \nin its lower left corner! After this, the vehicle will start moving back to its parking lot.",
			"I don’t know where my airplane is, which I have launched. It took off, but since then I haven’t been able to find it anywhere.",
			"By tapping on the missing airplane in the menu-series on the right side, you can locate your vehicle, which you have lost track of.",
			"How do I know what is worth transporting?",
			"Check on the info screen. Select the Products button at the bottom. \nBy tapping on that you can display the prospective revenue from the transportation of every product. \nPay attention to what distance you transport it, since distance also has an influence on your prospective profit.",
			"How can I purchase an airplane?",
			"Construct the airport and then you can purchase an airplane by tapping on the hangar located at the airport.",
			"How do I place a station next to oil drilling platforms?",
			"You don’t need to construct a station next to oil drilling platforms; \nit’s enough to tap on the oil drilling platform, when you launch your ships, to set it as the destination.",
			"What are the differences between airports, other than their prices?",
			"More airplanes can take off from a larger airport.",
			"How can I check, if my train is actually headed toward the designated destinations?",
			"If you tap on the train, the info window will pop up, at the top portion of this there is an eye, tap on that icon. \nThis way you may easily track your vehicle.",
			"Where can I find detailed information about the rules of the game?",
			"If you zoom out to the large map, you will find the icon of the encyclopaedia at the bottom of the left side. \nTap on it and you can start turning the pages!",
			"Is fulfilling the missions necessary for playing the game?",
			"It’s not necessary, however, when you fulfil one of them you may receive a money-prize and you may even enter a new level.",
			"I can’t set rivals for the game. What am I supposed to do?",
			"You can’t set rivals for a game, which has already commenced. Start a new game, and before you commence the game, \nwhen you specify your company’s name is the time, when you can set against how many rival companies you wish to compete.",
			"I connected a factory with a city, I started a bus between them, but it doesn’t transport anything. Why is that?",
			"A precondition of production at a factory is that the raw material necessary for production needs to arrive there. \nAs long as the raw material hasn’t arrived, production can’t commence, thus product can’t be transported from there either."
		},
		new string[]{
			"Por qué no sale el vehículo comprado?",
			"Indica la estación de destino  a dónde quieres que vaya. Para esto pincha en las estaciones luego pinchando en la flecha verde \n debajo de la ventana de información del vehículo, puedes mover el vehículo.",
			"¿Cómo sé qué tipo de productos tengo que transportar de las fábricas o sedes?",
			"Pincha en la fábrica dada y vas a ver qué fabrica y qué materia prima se necesita para la producción. \nEl icono pequeño en el techo de las fábricas, sedes indica qué hay que transportar \nde ella y una flecha pequeña muestra la dirección ideal de transporte. Si quieres mirarlo más detalladamente, haz zoom al mapa grande!",
			"Al construir las carreteras, no sé  por dónde tengo que  avanzar. ¿No hay una solución?",
			"Usa el minimap! Su icono está a la izquierda. Puedes elegir el tamaño del minimap también dependiendo de la escala \ncon la que quieres ver el mapa. ",
			"¿Puedo añadir varios tipos de vagones a una locomotora?",
			"Sí pero ten cuidado que los vagones sean adecuados a los productos transportados en caso contrario sólo aumentarán los gastos. ",
			"¿Por qué mi avión emite humo?",
			"Significa problema técnica.  Más frecuente ves esto, menos fiabilidad tiene tu vehículo. En caso de deterioro frecuente, \ntus ingresos van a bajar, por eso vale la pena cambiar este vehículo a uno mejor y más fiable.",
			"¿Cómo hacer volver un vehículo al garaje?",
			"¡Pincha en el vehículo y pincha en la casita en la esquina de abajo a la izquierda de la ventana de información que  aparece! \nEn este caso el vehículo vuelve a su garaje.",
			"No sé dónde está mi avión que ha salido. Ha despegado pero no lo encuentro.",
			"En la barra de menú a la derecha, pinchando en el avión buscado puedes encontrar tu vehículo perdido.",
			"¿Cómo sé qué valdría la pena transportar?",
			"Mira la pantalla de información. Abajo elige el botón Productos y pinchándolo se presentan los ingresos esperados del transporte \nde todos los productos. Fíjate en la distancia porque la distancia afecta tus ingresos esperados. ",
			"¿Cómo puedo comprar un avión?",
			"Construye el aeropuerto y pinchando en el cobertizo del aeropuerto puedes comprar un avión.",
			"¿Cómo hay que colocar una estación en los pozos petrolíferos?",
			"No hay que construir estación para los pozos petrolíferos, al salir del barco es suficiente pinchar en el pozo \npara configurar como destino. ",
			"¿Cuál es la diferencia entre los aeropuertos salvo su precio?",
			"De un aeropuerto mayor, más aviones pueden salir. ",
			"¿Cómo puedo mirar que mi tren verdaderamente se va a los destinos indicados?",
			"Pinchando en el tren sale su ventana de información, arriba encuentras un ojo, \npincha en este icono y puedes seguir tu vehículo fácilmente. ",
			"¿Dónde puedo recibir más información sobre las reglas del juego?",
			"Si  haces zoom  en el mapa grande, a la izquierda abajo encuentras el icono de enciclopedia. ¡Pincha y léela!",
			"¿Es  necesario  para el juego cumplir las tareas?",
			"No se necesita pero cumpliéndolas ganas dinero y puedes pasar nivel. ",
			"No puedo configurar la competencia en el juego. ¿Qué  tengo que hacer?",
			"Para un juego ya empezado ya no se puede configurar competencia. Empieza un juego \nnuevo y antes de empezarlo cuándo das el nombre de tu nueva empresa puedes configurar el número de las empresas competitivas. ",
			"He conectado una fábrica con la ciudad, he puesto en marcha un autobús entre ellos pero no lleva nada. ¿Por qué?",
			"La condición de la producción de la fábrica es que la materia prima necesaria para la producción llegue a la fábrica. \nHasta que la materia prima no llegue, no se puede empezar la producción y tampoco se puede transportar producto desde ella. "
		},
		new string[]{
			"Pourquoi le véhicule acheté ne démarre pas?",
			"Indique la destination, où tu aimerais l’expédier. Pour démarrer le véhicule clique sur les stations, \naprès en cliquant sur la flèche verte qui se trouve en bas de la fenêtre info du véhicule.",
			"Comment je sais quels produits je dois transporter  des usines ou des sites?",
			"Clique sur l’usine en question, et tu verras ce que l’usine produit, et pour sa production elle a besoin de quel matériel. \nLa petite icône au sommet des usines et des sites montrent aussi ce qu’il faut transporter de là, \net une petite flèche montre la direction idéale du livraison. Si tu veux le voir plus en détails, dézoom-le sur la grande carte!",
			"Au cours de la construction des chemins je ne sais pas vers où devrais-je avancer. Est-ce qu’il y a une solution pour cela?",
			"Utilise le minimap! Tu trouves son icône à gauche. Tu peux aussi régler la taille du minimap en fonction \ndes détalis que tu voudrais voir sur la carte.",
			"Est-ce que je peux ajouter plusieurs types de vagon à une locomotive?",
			"Oui, mais fais attention que les vagons soient adequates aux produits que tu transportes, sinon cela ne fait qu’augementer les dépenses. ",
			"Pourquoi mon avion émet de la fumée?",
			"Cela signifie un disfonctionnement technique. Le plus souvent tu vois ça le moins fiable ton véhicule est. \nLe disfonctionnement fréquent diminuera tes recettes, dans ce cas il vaut mieux changer le véhicule. ",
			"Comment faut-il rappeler un véhicule au garage?",
			"Clique sur le véhicule et dans sa fenêtre d’information déroulante en bas, au coin en bas à gauche clique sur \nl’icône en forme d’une maison. Ainsi le véhicule retourne dans son garage. ",
			"Je ne sais pas où est mon avion lancé. Il a décollé mais depuis je ne le trouve nullepart. ",
			"Dans la barre de menu à droite en cliquant sur l’avion recherché tu peux retrouver l’avion perdu.",
			"Comment sais-je ce que je devrais livrer? ",
			"Regarde sur l’info écran. En bas sélectionne la touche Produits, et en y cliquant tu peux voir les recettes \nestimées pour la livraison de tous les produits. Fais attention à la distance pour \nlaquelle tu les livres, parce que la distance influence également le profit prévu. ",
			"Comment je peux acheter un avion?",
			"Construis l’aéroport, puis en cliquant sur le hangar qui se trouve à l’aéroport tu peux acheter un avion. ",
			"Est-ce qu’il faut établir une station pour les plate-formes pétrolières?",
			"Il ne faut pas construire de station pour des plate-formes pétrolières, il suffit de cliquer sur des plate-formes \npétrolières lorsque vous démarrer le bateau pour l’indiquer comme déstination. ",
			"Quelle est la différence entre les aéroports apart leur prix?",
			"D’un aéroport plus grand tu peux démarrer plus d’avions. ",
			"Comment je peux voir si mon train va vraiement dans la déstination séléctionnée?",
			"En cliquant sur le train la fenêtre info s’affiche, et en haut tu trouves un œil, clique sur cette icône, \nainsi tu peux facilement suivre le véhicule. ",
			"Comment je peux obtenir des informations en détails sur les règles du jeu? ",
			"Si tu dézoomes sur la grande carte, en bas à gauche tu trouves l’ icône du lexique. Clique dessus et feuillete-le.",
			"Est-ce qu’il est nécessaire d’accomplir les tâches pour le jeu? ",
			"Non, il n’est pas nécessaire, mais en les accomplissant tu peux recevoir un prix de l’argent, et tu peux accéder à un niveau supérieur. ",
			"Je n’arrive pas à installer une concurrence pour le jeu. Qu’est-ce que je dois faire?",
			"Tu ne peux pas mettre une concurrence pour un jeu déjà commecé. Lance un nouveau jeu, et avant le démarrage \nquand tu indiques le nom de la nouvelle compagnie, tu peux indiquer contre combien de compagnies concurrentes veux-tu jouer.",
			"J’ai lié l’usine avec une ville, j’ai expédié un bus entre les deux, mais il ne transport rien. Pourquoi?",
			"La condition de la production d’une usine est qu’elle reçoive le matériel nécessaire pour la production. \nJusqu'à ce que le matériel n’arrive pas, la production ne peut pas commencer, ainsi le produit ne peut pas être livré de là."
		},
		new string[]{
			"Warum fährt das gekaufte Fahrzeug nicht an?",
			"Gebe die Zielstationen ein, zu den du dein Fahrzeug senden möchtest. \nUm dies zu tun, tippe auf die relevante Station. Beim Tippen auf den grünen Pfeil am unteren \nRand des Info- Fensters wird dein Fahrzeug losfahren.",
			"Woher weiß ich, welche Produkte von den diversen Fabriken oder Standorten wegtransportiert werden müssen?",
			"Tippe auf die relevante Fabrik.  Es wird angezeigt, was sie produziert und welche Rohstoffe sie für die Produktion benötigt. \nDas kleine Ikon an der Spitze der Fabrik zeigt auch, welche Produkte von hier aus zu liefern sind, bzw. ein kleiner Pfeil zeigt die ideale Richtung.  \nUm alles in Details zu sehen,  zoome dich zur großen  Karte!",
			"Beim Streckenbau weiß ich nicht,  in welche Richtung zu gehen. Gibt es für dieses Problem eine Lösung?",
			"Nutze die Minikarte! Das Minikarte- Ikon ist auf der linken Seite zu finden. Die Größe der Minikarte kann verändert werden, \nje nachdem, welchen Detaillierungsgrad du benötigst.",
			"Kann ich einer Lok mehrere Arten von Waggons hinzufügen?",
			"Ja, aber sorge dafür, dass die Waggons geeignet für die zu liefernden Produkte sind. Wenn es nicht der Fall ist, erhöhen sich nur die Kosten.",
			"Warum raucht meine Maschine?",
			"Signalisiert eine technische Störung. Je öfter es passiert, desto unzuverlässiger dein Fahrzeug ist. \nDa die häufigen Betriebsstörungen  die Einnahmen senken, ist es sinnvoll, das defekte Fahrzeug gegen ein besseres, \nzuverlässigeres zu tauschen.",
			"Wie kann ich ein Fahrzeug in die Garage zurückrufen?",
			"Tippe auf das Fahrzeug und  tippe auf das kleine Haus in der linken unteren Ecke des Pop-up-Info-Fensters! \nDas Fahrzeug beginnt zurück zu seiner Garage zu bewegen.",
			"Ich weiß nicht, wo sich meine Maschine befindet. Seit dem sie abgeflogen ist, kann ich sie nicht mehr finden.",
			"Beim Tippen auf die gesuchte Maschine in der rechten Menüleiste findest du deine aus der Sicht verlorene Maschine.",
			"Woher weiß ich, was ich liefern soll?",
			"Schau mal nach am Info-Bildschirm.  Wähle unten die Produkt –Taste aus,   \ntippe darauf und die aus der Lieferung der einzelnen Produkte zu erwartenden Einnahmen werden angezeigt. \nAchte darauf, wie weit diese geliefert werden, da auf deinen Profit auch die Entfernung  auswirken wird.",
			"Wie kann ich eine Maschine kaufen?",
			"Baue einen Flughafen, dann beim Tippen auf den Hangar kannst du eine Maschine kaufen. ",
			"Wie kann ich für die Bohrinsel eine Station einrichten?",
			"Für die Bohrinseln sind keine Stationen notwendig. \nEs reicht aus, zu Beginn der Schifffahrt auf die Bohrinsel zu tippen, um diese als Destination einzugeben.",
			"Was ist der Unterschied zwischen den Flughäfen, außer bei den Preisen?",
			"Von einem größeren Flughafen können mehrere Maschinen abfliegen.",
			"Wie kann ich nachschauen, ob mein Zug wirklich zu den eingegebenen Zielstationen fährt?",
			"Beim Tippen auf den Zug wird ein Info-Fenster angezeigt. Im obigen Bereich dieses Info-Fensters ist ein Auge zu finden. \nBeim Tippen darauf kannst du deinen Zug beobachten.",
			"Woher kann ich ausführliche Informationen über die Spielregeln einholen?",
			"Zoome dich zur großen Karte. Auf der linken Seite, im unteren Bereich ist das Enzyklopädie-Ikon zu finden. \nTippe darauf, und blättere die Enzyklopädie durch!",
			"Müssen die Aufgaben erledigt werden?",
			"Nicht unbedingt. Wenn du diese doch erledigst, werden deine Leistungen mit extra Geld belohnt \nund du kannst auf den nächsten Level kommen. ",
			"Ich kann keine Konkurrenz einstellen. Was ist zu tun?",
			"Für ein bereits begonnenes Spiel kann nachträglich keine Konkurrenz eingestellt werden. Starte ein neues Spiel, \ndann zu Beginn, wenn du deinen neuen Firmennamen eingibst, kannst du die Anzahl der konkurrierenden Unternehmen einstellen. ",
			"Ich habe eine Fabrik mit einer Stadt verbunden. Der Bus, den ich gesendet habe, liefert überhaupt nichts. Warum?",
			"Für eine Produktion sind  Rohstoffe notwendig. Bis sich die Rohstoffe nicht in der Fabrik befinden, \nkann mit der Produktion nicht begonnen werden, so dass von hier aus keine fertigen Produkte geliefert werden können."
		}
	};
	
	/// <summary>
	/// Number records for each text, indexed [language][section][page][record]. The shape matches
	/// SubMenuPageID, and each page has one record per text in PageTextDescription at the same
	/// indexes. A record is one string of comma-separated integers, so it has to be split and
	/// parsed before use. Most records have eight fields, but some in sections 0, 3 and 4 add a
	/// ninth field of 0, even within one page (Page24 mixes both), so a reader must accept either
	/// length. Values differ by language: Page0's third field is 550 in row 0 and 560 in row 1.
	/// Sections 5 and 6 hold the same record in every language.
	/// </summary>
	public static string[][][][] PageDescription =
	{
		new string[][][]{
			new string[][]{
						new string[]{"1252,346,550,1023,0,0,0,1"},	
						new string[]{"290,600,808,70,118,234,1,1","350,350,565,70,270,250,1,1","550,250,600,94,350,248,1,1","230,480,556,94,164,370,1,1"},
						new string[]{"224,900,360,70,170,660,1,1","450,780,700,70,308,728,1,1"},
						new string[]{"200,300,700,70,920,220,1,1","500,450,470,70,1070,220,1,1","1150,300,590,160,1350,180,3,0"},
						new string[]{"950,500,760,210,1820,300,3,0"},
						new string[]{"600,1100,800,94,550,1430,1,1"},
						new string[]{"520,1200,700,70,360,1430,1,1","410,1050,775,100,250,1430,3,1","300,900,530,70,140,1430,1,1"},
						new string[]{"500,1350,510,70,340,1480,1,0","220,1200,630,70,154,1410,1,1","450,760,580,90,350,550,1,1","500,600,600,120,1300,760,1,1","1000,250,560,120,1650,550,1,1","700,430,520,70,1560,410,1,1"},
						new string[]{"1024,450,620,100,870,360,1,0","224,900,600,174,170,660,1,1"},
						new string[]{"900,530,654,174,1670,410,1,0","900,230,648,120,1670,180,1,0"},
						new string[]{"1126,1158,580,100,990,1444,1,1,0","622,894,600,100,778,1346,1,0,0","1256,708,540,70,1020,574,1,0,0"},
						new string[]{"500,1350,720,154,1400,1200,1,1,0"},
					},
			new string[][]{
						new string[]{"300,850,570,150,940,1120,1,0","800,600,570,94,1500,930,1,1","300,1150,600,94,940,1416,1,0"},
						new string[]{"750,644,640,120,1492,854,1,1","134,1178,560,94,846,1434,1,0"}
					},
			new string[][]{
						new string[]{"824,1060,770,70,624,1250,1,1","1100,820,590,94,974,710,1,0"},
						new string[]{"782,462,570,94,740,364,1,0"},
						new string[]{"382,462,940,70,1000,844,1,0"},
						new string[]{"436,956,640,150,696,1336,1,0","1260,550,660,120,1060,758,1,0","700,280,540,120,366,482,1,0"},
						new string[]{"500,550,630,150,308,788,1,1","500,550,630,150,1484,590,1,1","200,1200,720,180,846,1000,1,1"},
						new string[]{"1036,1042,680,120,500,600,0,1"},
						new string[]{"224,1050,920,120,998,968,1,1","550,300,670,120,1274,578,1,1"},
						new string[]{"544,1300,730,70,1480,1424,1,1","120,400,700,180,850,940,1,1"},
						new string[]{"260,950,670,180,1200,1420,1,1","260,950,670,180,1050,800,1,1"},
					},
			new string[][]{
						new string[]{"110,630,560,120,860,780,1,1","760,550,720,120,1500,1250,1,1,0","996,300,700,120,1724,1140,1,1","400,1000,630,180,1100,970,1,0","450,1205,650,94,1100,1430,1,0"}
					},
			new string[][]{
						new string[]{"1020,1100,700,250,500,600,0,1,0","656,354,700,120,500,600,1,0,0"},
						new string[]{"420,420,590,120,368,394,1,0,0","300,634,570,100,238,600,1,0,0","590,1340,606,174,1280,1154,1,1,0"},
						new string[]{"372,900,700,100,272,754,1,1,0","724,1200,700,200,1400,1300,1,1,0"},
						new string[]{"780,680,400,70,516,800,1,0,0","1100,974,700,70,980,900,1,1,0","1024,344,540,70,1708,282,1,1,0"},
						new string[]{"1190,768,540,70,500,600,0,1,0"},
						new string[]{"1000,1300,680,120,1810,1438,1,1,0","300,650,420,70,256,550,1,1,0","700,860,650,94,582,452,1,0,0"}
					},
			new string[][]{
						new string[]{"100,200,100,100,500,600,1,1"}
					},
			new string[][]{
						new string[]{"100,200,100,100,500,600,1,1"}
					},
			},
		new string[][][]{
			new string[][]{
						new string[]{"1242,346,560,1001,0,0,0,1"},	
						new string[]{"290,650,808,94,118,234,1,1","350,400,556,70,270,250,1,1","550,250,570,120,350,248,1,1","230,490,556,120,164,370,1,1"},
						new string[]{"224,900,570,70,170,660,1,1","450,780,770,70,308,728,1,1"},
						new string[]{"200,300,670,94,920,220,1,1","390,470,670,70,1070,220,1,1","1150,300,720,154,1350,180,3,0"},
						new string[]{"910,500,868,186,1820,300,3,0"},
						new string[]{"600,1100,920,94,570,1430,1,1"},
						new string[]{"520,1200,660,94,360,1430,1,1","410,1050,830,100,250,1430,3,1","300,900,710,70,140,1430,1,1"},
						new string[]{"500,1350,700,70,340,1480,1,0","220,1200,840,70,154,1410,1,1","450,800,620,90,350,550,1,1","500,600,590,150,1300,760,1,1","1000,250,590,120,1650,550,1,1","700,420,530,94,1560,410,1,1"},
						new string[]{"1024,450,620,120,870,360,1,0","224,900,600,174,170,660,1,1"},
						new string[]{"900,530,670,180,1670,410,1,0","900,230,640,120,1670,180,1,0"},
						new string[]{"1126,1158,600,100,990,1444,1,1,0","622,894,600,120,778,1346,1,0,0","1256,708,600,100,1020,574,1,0,0"},
						new string[]{"500,1350,720,154,1400,1200,1,1,0"},
					},
			new string[][]{
						new string[]{"300,850,580,174,940,1120,1,0","800,600,580,94,1500,930,1,1","300,1150,590,120,940,1416,1,0"},
						new string[]{"750,644,690,120,1492,854,1,1","134,1178,600,120,846,1434,1,0"}
					},
			new string[][]{
						new string[]{"824,1060,860,70,624,1250,1,1","1100,820,680,94,974,710,1,0"},
						new string[]{"782,462,600,70,740,364,1,0"},
						new string[]{"382,462,720,70,1000,844,1,0"},
						new string[]{"436,956,640,210,696,1336,1,0","1220,550,700,120,1060,758,1,0","700,280,610,150,366,482,1,0"},
						new string[]{"500,550,650,150,308,788,1,1","500,550,660,150,1484,590,1,1","200,1200,740,120,846,1000,1,1"},
						new string[]{"1036,1042,680,176,500,600,0,1"},
						new string[]{"224,1050,970,150,998,968,1,1","350,300,740,120,1274,578,1,1"},
						new string[]{"344,1300,980,70,1480,1424,1,1","120,400,700,180,850,940,1,1"},
						new string[]{"260,950,710,180,1200,1420,1,1","260,950,710,180,1050,800,1,1"},
					},
			new string[][]{
						new string[]{"110,630,530,120,860,780,1,1","760,500,720,150,1500,1250,1,1,0","996,300,680,150,1724,1140,1,1","400,1000,660,210,1100,970,1,0","450,1280,650,100,1100,1430,1,0"}
					},
			new string[][]{
						new string[]{"1020,1100,740,244,500,600,0,1,0","656,354,670,120,500,600,1,0,0"},
						new string[]{"420,420,600,120,368,394,1,0,0","300,634,630,100,238,600,1,0,0","590,1340,656,178,1280,1154,1,1,0"},
						new string[]{"372,900,700,100,272,754,1,1,0","724,1200,690,210,1400,1300,1,1,0"},
						new string[]{"780,680,640,70,516,800,1,0,0","1200,966,600,94,980,900,1,1,0","990,344,660,70,1708,282,1,1,0"},
						new string[]{"1190,768,500,70,500,600,0,1,0"},
						new string[]{"1000,1300,700,120,1810,1438,1,1,0","300,650,590,70,256,550,1,1,0","700,860,680,90,582,452,1,0,0"}
					},
			new string[][]{
						new string[]{"100,200,100,100,500,600,1,1"}
					},
			new string[][]{
						new string[]{"100,200,100,100,500,600,1,1"}
					},
			},
		new string[][][]{
			new string[][]{
						new string[]{"1242,346,560,968,0,0,0,1"},	
						new string[]{"290,650,770,70,118,234,1,1","350,400,580,70,270,250,1,1","550,250,610,94,350,248,1,1","230,490,550,94,164,370,1,1"},
						new string[]{"224,900,510,70,170,660,1,1","450,780,760,70,308,728,1,1"},
						new string[]{"200,320,680,70,920,220,1,1","290,470,570,70,1070,220,1,1","1150,300,850,150,1350,180,3,0"},
						new string[]{"910,500,840,180,1820,300,3,0"},
						new string[]{"600,1100,910,94,570,1430,1,1"},
						new string[]{"520,1200,640,94,360,1430,1,1","410,1050,950,100,250,1430,3,1","300,900,650,70,140,1430,1,1"},
						new string[]{"500,1350,720,70,340,1480,1,0","320,1200,640,70,154,1410,1,1","450,800,630,90,350,550,1,1","500,600,600,150,1300,760,1,1","1000,250,590,120,1650,550,1,1","700,420,450,94,1560,410,1,1"},
						new string[]{"1024,450,610,120,870,360,1,0","224,900,620,180,170,660,1,1"},
						new string[]{"900,530,650,150,1670,410,1,0","900,230,600,120,1670,180,1,0"},
						new string[]{"1126,1158,600,120,990,1444,1,1,0","622,894,500,94,778,1346,1,0,0","1256,708,600,100,1020,574,1,0,0"},
						new string[]{"500,1290,720,180,1400,1200,1,1,0"},
					},
			new string[][]{
						new string[]{"300,850,600,174,940,1120,1,0","800,600,570,94,1500,930,1,1","300,1150,540,94,940,1416,1,0"},
						new string[]{"750,644,690,120,1492,854,1,1","134,1178,600,120,846,1434,1,0"}
					},
			new string[][]{
						new string[]{"824,1060,820,70,624,1250,1,1","1100,820,590,94,974,710,1,0"},
						new string[]{"782,462,530,70,740,364,1,0"},
						new string[]{"382,462,950,70,1000,844,1,0"},
						new string[]{"436,956,650,150,696,1336,1,0","1220,550,660,120,1060,758,1,0","700,280,610,150,366,482,1,0"},
						new string[]{"500,550,650,150,308,788,1,1","500,550,660,150,1484,590,1,1","200,1200,740,200,846,1000,1,1"},
						new string[]{"1036,1042,650,150,500,600,0,1"},
						new string[]{"224,1050,980,120,998,968,1,1","350,300,730,120,1274,578,1,1"},
						new string[]{"344,1300,890,70,1480,1424,1,1","120,400,700,150,850,940,1,1"},
						new string[]{"260,950,710,180,1200,1420,1,1","260,950,710,180,1050,800,1,1"},
					},
			new string[][]{
						new string[]{"120,630,550,150,860,780,1,1","760,500,720,120,1500,1250,1,1,0","996,300,700,120,1724,1140,1,1","400,1000,660,200,1100,970,1,0","450,1280,590,94,1100,1430,1,0"}
					},
			new string[][]{
						new string[]{"1020,1100,700,260,500,600,0,1,0","656,354,700,120,500,600,1,0,0"},
						new string[]{"420,420,570,120,368,394,1,0,0","300,634,600,100,238,600,1,0,0","590,1340,656,178,1280,1154,1,1,0"},
						new string[]{"372,900,700,94,272,754,1,1,0","724,1300,700,150,1400,1300,1,1,0"},
						new string[]{"780,680,570,70,516,800,1,0,0","1200,966,600,94,980,900,1,1,0","990,344,600,70,1708,282,1,1,0"},
						new string[]{"1090,768,550,70,500,600,0,1,0"},
						new string[]{"1000,1300,680,120,1810,1438,1,1,0","300,650,420,70,256,550,1,1,0","700,860,700,94,582,452,1,0,0"}
					},
			new string[][]{
						new string[]{"100,200,100,100,500,600,1,1"}
					},
			new string[][]{
						new string[]{"100,200,100,100,500,600,1,1"}
					},
			},
		new string[][][]{
			new string[][]{
						new string[]{"1242,346,560,1001,0,0,0,1"},	
						new string[]{"290,650,800,94,118,234,1,1","350,400,530,70,270,250,1,1","550,250,590,120,350,248,1,1","230,490,530,94,164,370,1,1"},
						new string[]{"224,900,430,70,170,660,1,1","450,780,780,70,308,728,1,1"},
						new string[]{"200,300,580,70,920,220,1,1","290,470,580,70,1070,220,1,1","1150,300,820,150,1350,180,3,0"},
						new string[]{"910,500,868,180,1820,300,3,0"},
						new string[]{"600,1100,920,94,570,1430,1,1"},
						new string[]{"520,1200,650,94,360,1430,1,1","410,1050,840,100,250,1430,3,1","300,900,540,70,140,1430,1,1"},
						new string[]{"500,1350,660,70,340,1480,1,0","320,1200,710,70,154,1410,1,1","450,800,630,90,350,550,1,1","500,600,550,150,1300,760,1,1","1000,200,540,150,1650,550,1,1","700,420,510,94,1560,410,1,1"},
						new string[]{"1024,450,580,120,870,360,1,0","224,900,600,174,170,660,1,1"},
						new string[]{"900,530,690,150,1670,410,1,0","900,230,560,120,1670,180,1,0"},
						new string[]{"1126,1158,600,120,990,1444,1,1,0","622,894,600,120,778,1346,1,0,0","1256,708,600,100,1020,574,1,0,0"},
						new string[]{"500,1280,720,180,1400,1200,1,1,0"},
					},
			new string[][]{
						new string[]{"300,850,570,174,940,1120,1,0","800,600,600,94,1500,930,1,1","300,1150,590,94,940,1416,1,0"},
						new string[]{"750,644,690,120,1492,854,1,1","134,1178,580,120,846,1434,1,0"}
					},
			new string[][]{
						new string[]{"824,1060,820,70,624,1250,1,1","1100,820,600,94,974,710,1,0"},
						new string[]{"782,462,752,70,740,364,1,0"},
						new string[]{"382,462,880,70,1000,844,1,0"},
						new string[]{"456,956,610,180,696,1336,1,0","1220,550,660,120,1060,758,1,0","700,280,570,150,366,482,1,0"},
						new string[]{"500,550,610,150,308,788,1,1","500,550,610,150,1484,590,1,1","200,1200,740,200,846,1000,1,1"},
						new string[]{"1036,1042,630,150,500,600,0,1"},
						new string[]{"224,1050,1000,120,998,968,1,1","350,300,690,120,1274,578,1,1"},
						new string[]{"444,1300,750,70,1480,1424,1,1","100,400,740,180,850,940,1,1"},
						new string[]{"260,950,720,180,1200,1420,1,1","260,950,720,180,1050,800,1,1"},
					},
			new string[][]{
						new string[]{"110,630,520,120,860,780,1,1","760,500,720,120,1500,1250,1,1,0","996,200,690,180,1724,1140,1,1","400,1000,670,180,1100,970,1,0","450,1250,650,120,1100,1430,1,0"}
					},
			new string[][]{
						new string[]{"1020,1100,740,234,500,600,0,1,0","656,354,700,120,500,600,1,0,0"},
						new string[]{"420,420,590,120,368,394,1,0,0","300,634,620,94,238,600,1,0,0","590,1340,656,178,1280,1154,1,1,0"},
						new string[]{"372,900,630,94,272,754,1,1,0","724,1200,700,180,1400,1300,1,1,0"},
						new string[]{"780,680,560,70,516,800,1,0,0","1200,966,580,100,980,900,1,1,0","990,344,620,70,1708,282,1,1,0"},
						new string[]{"1000,768,520,70,500,600,0,1,0"},
						new string[]{"1000,1300,680,120,1810,1438,1,1,0","300,650,400,70,256,550,1,1,0","700,860,680,90,582,452,1,0,0"}
					},
			new string[][]{
						new string[]{"100,200,100,100,500,600,1,1"}
					},
			new string[][]{
						new string[]{"100,200,100,100,500,600,1,1"}
					},
			},		
		new string[][][]{
			new string[][]{
						new string[]{"1242,346,560,1067,0,0,0,1"},	
						new string[]{"290,650,790,94,118,234,1,1","350,400,600,70,270,250,1,1","550,250,600,120,350,248,1,1","230,490,540,120,164,370,1,1"},
						new string[]{"224,900,580,70,170,660,1,1","450,780,900,70,308,728,1,1"},
						new string[]{"200,300,530,94,920,220,1,1","300,470,570,70,1070,220,1,1","1150,270,860,180,1350,180,3,0"},
						new string[]{"910,500,868,240,1820,300,3,0"},
						new string[]{"600,1100,910,94,570,1430,1,1"},
						new string[]{"520,1200,670,94,360,1430,1,1","410,1050,770,100,250,1430,3,1","300,900,650,70,140,1430,1,1"},
						new string[]{"500,1350,780,94,340,1480,1,0","220,1200,720,70,154,1410,1,1","450,800,610,90,350,550,1,1","500,600,600,150,1300,760,1,1","1000,230,570,150,1650,550,1,1","700,420,640,70,1560,410,1,1"},
						new string[]{"1024,450,570,120,870,360,1,0","224,900,610,174,170,660,1,1"},
						new string[]{"900,530,660,210,1670,410,1,0","900,230,648,150,1670,180,1,0"},
						new string[]{"1126,1158,560,120,990,1444,1,1,0","622,894,580,150,778,1346,1,0,0","1256,708,480,94,1020,574,1,0,0"},
						new string[]{"530,1300,720,210,1400,1200,1,1,0"},
					},
			new string[][]{
						new string[]{"300,850,600,174,940,1120,1,0","800,600,530,94,1500,930,1,1","300,1150,580,120,940,1416,1,0"},
						new string[]{"750,644,700,120,1492,854,1,1","134,1178,600,94,846,1434,1,0"}
					},
			new string[][]{
						new string[]{"824,1060,730,70,624,1250,1,1","1100,820,680,94,974,710,1,0"},
						new string[]{"782,462,600,70,740,364,1,0"},
						new string[]{"382,462,950,70,1000,844,1,0"},
						new string[]{"436,956,640,150,696,1336,1,0","1190,550,690,150,1060,758,1,0","700,280,550,150,366,482,1,0"},
						new string[]{"510,550,630,150,308,788,1,1","510,550,630,150,1484,590,1,1","320,1070,750,240,846,1000,1,1"},
						new string[]{"1036,1042,680,120,500,600,0,1"},
						new string[]{"224,1050,950,120,998,968,1,1","350,300,710,120,1274,578,1,1"},
						new string[]{"344,1300,820,70,1480,1424,1,1","120,400,680,150,850,940,1,1"},
						new string[]{"260,950,710,150,1200,1420,1,1","260,950,710,150,1050,800,1,1"},
					},
			new string[][]{
						new string[]{"110,630,550,120,860,780,1,1","760,500,710,150,1500,1250,1,1,0","996,200,690,150,1724,1140,1,1","400,1000,670,210,1100,970,1,0","450,1280,630,94,1100,1430,1,0"}
					},
			new string[][]{
						new string[]{"1020,1000,750,270,500,600,0,1,0","656,354,660,120,500,600,1,0,0"},
						new string[]{"420,420,560,120,368,394,1,0,0","300,634,610,94,238,600,1,0,0","590,1340,656,178,1280,1154,1,1,0"},
						new string[]{"372,900,700,100,272,754,1,1,0","724,1200,700,210,1400,1300,1,1,0"},
						new string[]{"780,680,680,70,516,800,1,0,0","1200,966,500,94,980,900,1,1,0","924,344,700,70,1708,282,1,1,0"},
						new string[]{"1190,768,510,70,500,600,0,1,0"},
						new string[]{"1000,1300,670,120,1810,1438,1,1,0","300,650,520,70,256,550,1,1,0","700,860,630,90,582,452,1,0,0"}
					},
			new string[][]{
						new string[]{"100,200,100,100,500,600,1,1"}
					},
			new string[][]{
						new string[]{"100,200,100,100,500,600,1,1"}
					},
			},
	};
	
	/// <summary>
	/// All 32 page IDs in one flat list, in the order SubMenuPageID gives them section by section
	/// (12, 2, 9, 1, 6, 1, 1). A flat index is the sum of the earlier section sizes plus the page
	/// index; for section 2, page 2 that gives 12 + 2 + 2 = 16, and PageIDs[16] is "Page33". The
	/// number in an ID is not its index: "Page13" sits at 12 and "Page32" at 31. Finding an ID's
	/// position takes a search such as System.Array.IndexOf, which returns -1 for an absent ID such
	/// as "Page12".
	/// </summary>
	public static string[] PageIDs = {
		"Page0","Page1","Page2","Page3","Page4","Page5","Page6","Page7","Page8","Page9","Page10","Page11","Page13","Page14","Page16","Page17",
		"Page33","Page18","Page19","Page20","Page21","Page22","Page23","Page24","Page25","Page26","Page27","Page28","Page29","Page30","Page31","Page32"
	};
	
	/// <summary>
	/// Page body texts, indexed [language][section][page][text]. Each page's list matches
	/// PageDescription record for record and PageDescLink key for key; for example, [1][0][1] holds
	/// the four English texts of "Page1". Texts embed "\n" line breaks, and an '@' starts the
	/// sentence pointing to another entry, at exactly the slots whose PageDescLink key is a page
	/// ID. The first text of "Page19" and of "Page23" is string.Empty in every language. Sections 5
	/// and 6 hold only the string "Page28" or "Page29" instead of prose.
	/// </summary>
	public static string[][][][] PageTextDescription =
	{
		new string[][][]{
			new string[][]{
						new string[]{"Hozd létre a saját közlekedési vállalatodat! \nIrányítsd az alapanyagok, áruk és emberek \nszállítását, és gazdagodj meg minél hamarabb!\n\nMivel a játékosok szabad döntései alapján \nalakíthatóak ki a szállítási útvonalak, ezért a \njátéknak nincs meghatározott, végső célja, \nbármeddig játszható, ezen felül pedig idővel \nújabb és újabb kihívásokkal kerülnek szembe. \nA játék előrehaladtával elérhetővé válnak az \negyre nagyobb kapacitású járművek, \nkülönböző technológiai fejlesztések.\n\nAdottak olyan feladatok is, amelyek \nteljesítésével pénzjutalomra tehetnek szert a \njátékosok, és ezek végrehajtásával szintet is \ntudnak lépni. Az aktuális eredmények \nranglistán megtekinthetőek, és itt a játékosok \nösszemérhetik a teljesítményeiket.\n\nA játék megkezdésekor beállítható, hogy \nmennyi konkurens vállalat mellett próbál a \njátékos teret nyerni a szállítmányozó \nüzletágban, és így a rivális társaságok \nizgalmas versenyhelyzetet idéznek elő. Ezek a \nvállalatok gépi vezérlésűek, szabadon \nválasztható az alkalmazásuk.\n\nLapozz tovább, hogy több információhoz juss \na játék használatáról!"},
						new string[]{"Itt látod a Pause gombot, ennek segítségével megállíthatod a játékidőt."	,"Ez a gomb a játék idejének gyorsítására szolgál.","A Beállításokra koppintva szabályozhatod a hangot, \nmentést vagy visszajuthatsz a Főmenübe.","Ide koppintva megjelenik a Minitérkép/Minimap, \nami segít építés közben tájékozódni."},
						new string[]{"Itt állíthatsz a térkép méretén."	,"Ide koppintva visszaugrik a térkép a korábban kijelölt részre."},
						new string[]{"Itt láthatod az aktuális rendelkezésedre álló pénzösszegedet.","A játék idejének múlását itt figyelheted.","Itt nézheted meg az elmúlt időszak híreit, köztük az \néves jelentést, új gyár nyitását, járművekkel \nkapcsolatos problémákat. @További részletekért nézd meg a Hírek névszót!"},
						new string[]{"Ezen a kihúzható és görgethető menüsoron látható időrendi \nsorrendben visszamenőlegesen a megépített állomások, depók és \nelindított járművek legfőbb információi. Ha szeretnéd megnézni az \negyik járművedet, állomásodat, koppint az ikonjára, és már oda is \nugrasz. @További részletekért a Jobb oldal névszót keresd a lexikonban!"},
						new string[]{"Itt választhatod ki, hogy milyen típusú járművet szeretnél elindítani. \nEzekre koppintva az építéssel kapcsolatos lehetőségek jelennek meg. "},
						new string[]{"Ide koppintva eltüntetheted a feliratokat az épületek tetejéről.","Itt találod az Info képernyőt. @További részletekért keresd az Info képernyő névszót a lexikonban!","Ide koppintva megnyithatod a játék lexikonát."},
						
						new string[]{"Ide koppitva eltüntetheted a városok neveit."	,"Ide koppitva pedig eltüntetheted a nyilakat a térképről.","A nyilak mutatják a szállítás ideális irányát, ezeket \ncsak kizoomolva láthatod.","A városokat feketével jelöli a térkép, az árut ide kell \nszállítani, az emberek szállítását is főként városok \nközött kell kialakítani.","A gyárak színeinek jelentéséhez a jobb oldalon \nlátható színkód adja az útmutatót. Minden szín \nmeghatározott jelentéssel bír.","Láthatóak az általad megépített útvonalak is."},
						new string[]{"A Minimap segít eligazodni a térképen, építés közben \nkönnyen tarthatod az ideális irányt. "	,"Állítható a mérete, és a gyárak színei mutatják, hogy \nazok milyen forgalmat bonyolítanak le. A térképen \nlátható színek megegyeznek a kizoomolt térképen \nlátható színekkel, amely azonosításához színkódot \nhasználhatsz."},
						new string[]{"Itt láthatod a járműveidet, depóidat, állomásaidat \nlétrehozásuk ideje szerint visszamenőleges sorrendben, \nezekre koppintva oda tudsz ugrani megnézni őket. \nA járművek melletti ikonok mutatják, hogy azok milyen \nárukat szállítanak."	,"A csillagra koppintva megnézheted az általad korábban \nmegjelölt járműveket, így azokat könnyebben ki \ntudod keresni, és nyomot tudod követni."},
						new string[]{"A küldetéseket az Infó képernyő alján található \nFeladatok & Hírek gombra koppintva találod meg.","A feladatok végrehajtása választható, elvégzésekor \npénzjutalomban részesülsz, és szintet léphetsz.","A küldetés teljesítéséről felugró üzenet értesít."},
						new string[]{"Itt találod az elmúlt időszak híreit, amelyek visszakereshetőek. \nMegnézheted az éves jelentéseket, vagy itt értesülhetsz új \ngyárak nyitásáról, régi telepek bezárásáról, esetleg \njárművekkel kapcsolatos problémákról."}
			}, 
			new string[][]{
						new string[]{"A gyár melletti állomásra koppintva felugrik ez az \nablak. Az Infó fül alatt láthatod, hogy mennyi áru \nvárakozik, alatta pedig, hogy mennyire elégedett \naz adott gyár a szolgáltatásaiddal."	,	"A Járatok fül alatt megnézheted, hogy pontosan \nmilyen típusú jármű közlekedik ehhez a gyárhoz."	,	"Az ablak alján pedig segítséget kapsz, hogy milyen \nalapanyagra van a gyárnak szüksége."},
						new string[]{"A gyárakra koppintva felugrik ez az ablak. Itt láthatod, \nhogy milyen szállítási útvonalat kell kiépítened, hogy az \nalapanyagból áru legyen."	,	"A termelés megkezdése után alul láthatod, hogy \nmennyi termék várakozik szállításra."}
			},
			new string[][]{
						new string[]{"Az alsó ikonok közül választva tudsz az építkezésekbe belekezdeni.","Egy még be nem fejezett építkezést egy másik ujjal \nvaló koppintással tudsz visszavonni."},
						new string[]{"A balesetmentes közlekedés érdekében használj \njelzőlámpákat!"},
						new string[]{"A minden vonatnak saját vágánya van. Két vonathoz két vágányt kell megépítened."},
						new string[]{"Kikötők építésénél figyelj arra, hogy megfelelő legyen \na talaj szerkezete, és egy egységnyi rész érjen csak \na vízbe. Építéskor a színek változása segít a megfelelő \nhely kiválasztásában.","Bóják elhelyezésével tudod a hajó útvonalát szabályozni. \nOlyankor érdemes használni, ha a hajó kerülővel tenné \nmeg az adott távot.", "A fúrótornyokból szállíthatsz olajat a partra. \nÁllomást nem kell hozzájuk építeni, elég \nrákoppintani mikor a célállomásokat beállítod."},
						new string[]{string.Empty,"A repterek megépítésekor egyúttal a hangár is felépül. \nA reptéren található hangárra koppintva vehetsz \nrepülőt, és a reptérre koppintva tudod beállítani a \ncélállomásokat.","A repterek mérete meghatározza azok befogadó képességét. \nNagyobb reptérről több ember szállítható, illetve több \nfelszállópálya is üzemeltethető. A repterek mérete nem \nbefolyásolja, hogy mennyi embert szállít, tehát azok méretének \nmegválasztásakor vedd figyelembe a várható forgalmat. "},
						new string[]{"Alagút építésénél figyelj arra, hogy megfelelő legyen a \ntalaj szerkezete. Az építéskor a színek változása jelzi, hogy \nalkalmas-e a választott terület az alagút megépítésére."},
						new string[]{"Hidak építésekor ügyelj arra, hogy a talaj szerkezete megfelelő legyen. \nNem építhetsz úgy hidat, hogy annak vége egy már elkészített útvonalra kerüljön. \nA megfelelő hely kiválasztásában építéskor segítenek a színek változásai.","A hidak választásánál vedd figyelembe azok teherbírását. \nA második híd erősebb, így azon gyorsabban tudnak a \njárművek közlekedni."},
						new string[]{"Itt látható ikonokra koppitva tudod a talaj szerkezetét változtatni.","A talaj kiegyenlítésével ugyan hosszú távon a költségeidet \ncsökkentheted, mivel nem lesz szükség sem kerülőútra, sem \nesetlegesen híd építésére. De vesd össze, hogy mennyi \nhasznot hoz, és mennyi kiadással jár, ugyanis a talaj \nkiegyenlítése nagyon drága!"},
						new string[]{string.Empty,"Ide koppintva tudod felrobbantani azokat az objektumokat, \namelyeket el szeretnél tüntetni. Ilyenkor visszakapod \naz építési költségeidet, viszont kivételt képeznek a depók, \na hidak, az állomások, melyek esetében azok időarányos \nértékcsökkenésével kell számolnod."}
			}, 
			new string[][]{
						new string[]{"Ha rákoppintasz egy járműre, akkor \nmegjelenik egy információs ablak, amely az \nadott jármű minden fontos ismérvét tartalmazza.","Itt láthatod, hogy milyen kapacitással bír a jármű, és aktuálisan \nmennyire van kihasználva. Több típusú vagon esetében \ngörgess le, hogy minden vagon kihasználtságát megnézhesd!","Itt láthatod, hogy mennyire megbízható egy jármű. Minél \nkevésbé, annál több műszaki meghibásodással fog üzemelni, \nerre a jármű kigyulladása, füstölése is felhívja a figyelmet.","A bal felső sarokban három ikont találsz. Az elsőre \nkoppintva a járműhöz tudsz azonnal ugrani. \nA másodikkal 3D-ben nézheted a járműved útvonalát, \na harmadikkal pedig nyomon tudod követni üzemelése \nközben anélkül, hogy igazítanod kellene a képernyőn.","A bal alsó sarokban található kis házra koppintva vissza \ntudod hívni a járművet a depójába."}
			}, 
			new string[][]{
						new string[]{"A különböző anyagok, áruk, illetve az emberek szállítására \nirányuló kereslet – és így a nagyobb profit lehetősége –, \nállandó változásban van. Figyeld a változásokat, hogy hamar \ntudj igazodni az aktuális igényekhez! A várható haszon \nalakulását a távolság is befolyásolja, nézd meg alaposan a \ngrafikont, hogy melyik termékre nő a kereslet, és \nmilyen messze érdemes azt szállítani!","Könnyen szűrhetőek az áruk a bal oldali felület segítségével. \nTetszés szerint is állíthatóak a termékek megjelenítése a \ngrafikonon. "},
						new string[]{"Itt találod az összes járművedet listába szedve. Ha \nide koppintasz, akkor azonnal a választott \njárművedhez ugrasz.","Itt láthatod a járműveid típusait, ezekre koppintva \nszűrhető a lista.","Ezek a számok a járművek megbízhatóságát \nmutatják. Minél kevésbé megbízható egy jármű, \nannál több műszaki meghibásodással fog üzemelni, \nés egyre kevesebb hasznot fog hozni, ezért a \nmegbízhatatlan járműveket cseréld jobbra!"},
						new string[]{"A teljesíthető feladatokat itt találod, illetve itt tudod megnézni, \nhogy mely feladatokat vittél eddig végbe.","Valamennyi hírt itt olvashatod el. Figyeld a híreket, mert ezek \nfontos információkkal szolgálhatnak: \núj gyárak nyitásáról, régi üzemek bezárásáról, \nmeghibásodott gépekről. Minél jobban követed a \nváltozásokat, annál könnyebben vezetheted sikerre \na vállalkozásodat!"},
						new string[]{"Itt szerkesztheted a céged adatait.","Itt az ellenfelek aktuális eredményeit láthatod listába szedve.","Ez a szám mutatja a vállalatod aktuális értékét."},
						new string[]{"Ez a diagram mutatja az éves eredményeidet."},
						new string[]{"Itt kaphatsz információkat arról, hogy a játékban megjelenő \nösszes gyár, város és állomás milyen típusú forgalmat \nbonyolít vagy bonyolítana le.","Itt láthatóak a szűrési lehetőségek.","Ha rákoppintasz valamelyik ikonra, akkor azonnal oda is \nugorhatsz a választott objektumhoz."}
			},  
			new string[][]{
						new string[]{"Page28"}
			}, 
			new string[][]{
						new string[]{"Page29"}
			}, 
			},
		new string[][][]{
			new string[][]{
						new string[]{"Create your own transport company! \nDirect the transportation of raw materials, goods \nand people, and get rich as soon as possible! \n\nSince the transportation routes can be \nestablished according to the independent \ndecisions of the players, the game doesn’t have \na predetermined, final objective, it may be \nplayed indefinitely, and with time the players are \nfaced with newer and yet newer challenges. \nWith the progression of the game, vehicles with \nincreasingly large capacities, various \ntechnological advancements become available.\n\nThere are such tasks provided, by the \ncompletion of which the players may acquire \nmoney-prizes, and by fulfilling these they may \nalso enter another level. The current results \nmay be viewed on a ranking list, where the \nplayers may compare their performances. \n\nAt the commencement of the game, it may be \nselected, how many rival companies the player \nwishes to compete with in the transportation \nbusiness branch, thus the rival companies may \ncreate an exciting competitive situation. These \ncompanies are computer controlled and their \napplications may be freely selected.\n\nTurn the page to access more information about \nthe playing of the game!"},
						new string[]{"This is where you can see the Pause button, which you may use to stop \nthe game clock.","This button serves to accelerate the game clock.","By tapping on Settings you may adjust the sound, \nyou may save your game settings, or you may \nreturn to the Main Menu.","By tapping here, you may display the Mini-map, \nwhich assists you in orientation in the course of \nthe game."},
						new string[]{"This is where you may adjust the size of the map.","If you tap here the map returns to the previously designated portion."},
						new string[]{"This is where you can view the amount of money currently \navailable to you.","Here you can view the passage of time on the game clock.","This is where you can observe the news of the recent period, \nincluding the annual report, the opening of a new factory, \nproblems regarding vehicles. @For further details look up the News entry in the encyclopaedia!"},
						new string[]{"On this pop-out and scrollable series of menus, you may view the most \nsignificant information about constructed stations, depots and dispatched \nvehicles listed in chronological order. If you would like to view one of \nyour vehicles, just tap on its icon and the screen will jump there immediately. @For further details look up the Right side entry in the encyclopaedia!"},
						new string[]{"This is where you may select what type of vehicle you would like to dispatch. \nAnd by tapping on these you may display the possibilities regarding construction. "},
						new string[]{"By tapping here, you may make the captions on top of the \nbuildings disappear.","This is where you can find the Info screen. @For further information look up the Info screen entry in the encyclopaedia!","By tapping here you may open the encyclopaedia of the game."},
						
						new string[]{"By tapping here you may make the names of cities disappear.","And by tapping here you may make the arrows disappear from the screen."	,"The arrows show the ideal direction of transportation, \nyou can only see these by zooming on them.","Cities are displayed on the map in black, this is \nwhere products need to be transported, the \ntransport of people needs to be established mainly \nbetween cities as well.","The guide to the meanings of the factories’ colours \nis provided by the colour code displayed on the \nright side. Every colour has a designated meaning. ","The transportation routes constructed by you \nare displayed as well."},
						new string[]{"The mini-map assists you in orientation on the map; it \nmakes it easy for you to retain the ideal direction in \nthe process of construction. "	,"Its size is adjustable, and the colours of the factories \nindicate what degree of traffic they manage. The \ncolours displayed on the map are identical with the \ncolours of the zoomed map, for the identification of \nwhich you may use the colour code."},
						new string[]{"This is where you may view your vehicles, depots, stations \nlisted in a chronological order, according to their time of \nestablishment, by tapping on these you may jump to them \nand take a look at them. The icons next to the vehicles \nindicate what kind of products they are transporting."	,"By tapping on the star you may view the vehicles, which \nyou have previously marked, thus you may locate and \ntrack those more easily."},
						new string[]{"You may find the missions by tapping on the \nMissions & News button at the bottom of the screen.","The fulfilment of missions is elective, at the time of \ncompletion you will be given prize-money, and you \nmay enter a new level.","You will be notified of the completion of the mission \nby a pop-up massage."},
						new string[]{"This is where you can find the news of the recent period, which \nis searchable. You may view the annual reports, or be informed \nof the opening of new factories, the closure of old sites, \npossibly about problems regarding vehicles."}
			}, 
			new string[][]{
						new string[]{"This window pops up if you tap on the station next \nto the factory. You can see the amount of goods \nawaiting transport under the Info ear, and under \nthat the satisfaction rate of the specific factory with \nyour services."	,	"Under the Vehicles ear you can view exactly what \ntype of vehicle provides transport to this factory."	,	"And at the bottom of the window you may receive \ninformation regarding what type of raw material the \nfactory needs. "},
						new string[]{"This window pops up when you tap on the factories. This is \nwhere you may view what transportation route you will have \nto construct to make products from the raw material."	,	"After the commencement of production, you may \nview the amount of product awaiting transport at the \nbottom."}
			},
			new string[][]{
						new string[]{"You may commence construction by selecting one of the icons at the bottom.","You may cancel a construction project, which has not been \ncompleted yet by tapping on the icon with another finger."},
						new string[]{"For the sake of safe transportation, use traffic lights."},
						new string[]{"Every train has own track. Two tracks are needed for two trains."},
						new string[]{"In the process of constructing harbours, pay attention to \nensure that the composition of the ground is suitable, \nand only a one unit portion of the structure is in the \nwater. In the course of construction, the changing of \ncolours assists you in the selection of the appropriate \nlocation. ","You can regulate the sailing route of a ship by placing buoys. \nIt’s advisable to use them if the ship would otherwise cover \nthe specific distance in a roundabout way. ","You may transport crude-oil to the shore from drilling \nplatforms. You don’t need to construct a station \nconnected to them, it’s enough to tap on them when \nyou are setting your destinations."},
						new string[]{string.Empty,"In the process of the construction of airports, the hangars \nare built at the same time as well. Several thousand \npassengers may be transported from a larger airport, and \nseveral runways may be operated as well. ","The size of airports doesn’t influence the number of passengers, \nwhich they will manage, thus when selecting their size take the \nprobable amount of traffic into consideration."},
						new string[]{"In the course of constructing a tunnel pay attention to and \nensure that composition of the ground is suitable for tunnel \nconstruction. In the process of construction the changing of \ncolours indicates if the selected area is appropriate for the \ncompletion of the tunnel. "},
						new string[]{"In the process of constructing bridges pay attention to and ensure that the composition \nof the ground is suitable. You may not construct a bridge in such a way that its end will \noverlap an existing road. In the course of the construction the changing of colours will \nassist you in the selection of the appropriate location.","While selecting the bridges, take their weight supporting capacity \ninto consideration. The second bridge has a higher weight \ncapacity, thus vehicles can move at a higher speed on it. "},
						new string[]{"You may change the composition of the ground by tapping on the icons displayed here.","Even though, by levelling the ground you may reduce your \nexpenses in the long term, since neither a roundabout route, \nnor a possible bridge construction will be necessary. But \ncompare how much profit it will produce with how much it will \ncost, since ground levelling is very expensive!"},
						new string[]{string.Empty,"You may demolish the structures, which you wish to remove, \nby tapping here. In this case your construction cost is \nretuned to you, except in the case of depots, bridges, stations, \nin the case of which you have to account with their time \nproportional value depreciation."}
			}, 
			new string[][]{
						new string[]{"If you tap on a vehicle, an information window \nwill be displayed, which contains all the \nsignificant attributes of the specific vehicle.","Here you may view, what kind of capacity the vehicle has, and \nat what level it’s currently utilized. In the case of train carriages \nwith several types, scroll down to view the level of utilization of \neach carriage!","This is where you may view how reliable a vehicle is. The \nless reliable it is, the more technical malfunctions will occur \nduring its operation, the vehicle going up in flames and \nemitting smoke alerts you to this as well.","There are three icons in the upper left side of the window. \nYou may jump to the vehicle immediately by tapping on \nfirst one. By tapping on the second one you may see a \n3-D view of your vehicle’s route and by tapping on the \nthird one you can track it during its operation without \nadjusting the screen.","By tapping on the little house in the lower left corner, you \ncan call the vehicle back to its depot."}
			}, 
			new string[][]{
						new string[]{"The demand for the transportation of various materials, products \nand people – and thus the opportunity for larger profit – is \nconstantly changing. Pay attention to the changes, so you can \nconform to the current demands swiftly! The tendency of \nprospective profit is also influenced by distance, review the \ndiagram thoroughly, to see, the demand for which product is \nincreasing, and how far it is worthwhile to transport it! ","The products are easy to screen with the use of the surface \non the left side. The displays of specific products on the \ndiagram may also be adjusted at will."},
						new string[]{"This is where you find all your vehicles displayed in \na list. If you tap here, you jump to your selected \nvehicle immediately. ","This is where you may view the types of your vehicles, \nthe list may be screened by tapping on one of them.","These numbers indicate the reliability of your vehicles. \nThe less reliable a vehicle is, the more technical \nmalfunctions will occur during its operation, and it will \nproduce lower and lower profit, thus you should \nreplace your unreliable vehicles with higher quality ones!"},
						new string[]{"This is where you find missions to be fulfilled, and this is \nwhere you may view which missions you have fulfilled so far.","You may read all the news here. Pay attention to the news, \nbecause they may provide important information: about \nthe opening of new factories, the closure of old plants, \nmalfunctioning machinery. The more closely you follow the \nchanges, the more easily your company will succeed under \nyour guidance!"},
						new string[]{"This is where you may edit your company’s information.","This is where you may view the results of your rivals \nranked in a list.","This number indicates the current value of your company."},
						new string[]{"This diagram displays your annual results."},
						new string[]{"This is where you may gain information about what kind of \nturnover all the factories, cities and stations, which appear in \nthe game, are, or would be managing.","This is where you may view the screening options. ","If you tap on one of the icons, you can jump to the selected \nobject immediately."}
			},  
			new string[][]{
						new string[]{"Page28"}
			}, 
			new string[][]{
						new string[]{"Page29"}
			}, 
			},
		new string[][][]{
			new string[][]{
						new string[]{"Crea tu propia empresa de transporte! Maneja \nel transporte de las materias primas, los \nproductos y las personas y hazte rico lo antes \nposible! \n\nComo los trayectos de transporte se realizan \nsegún las decisiones libres de los jugadores, el \njuego no tiene el fin definido, se puede jugar \nhasta cualquier momento, además con el \ntiempo los jugadores hacen frente con nuevos \nretos. Durante el juego se logran nuevos \nvehículos de mayor capacidad y diferentes \ndesarrollos tecnológicos.\n\nHay tareas con cuyo cumplimiento el jugador \npuede ganar dinero y con su ejecución se \npuede pasar un nivel. Los resultados actuales \nse pueden ver en un ranking donde los \njugadores pueden comparar sus logros.\n\nAl empezar el juego se puede configurar el \nnúmero de las empresas competentes donde el \njugador intenta conquistar la industria de \ntransportación así las empresas competentes \ncrean un ambiente competitivo muy interesante. \nEstas empresas son automáticas y se puede \nelegir libremente su aplicación. \n\nContinua leyendo para tener más información \nsobre el uso del juego!"},
						new string[]{"Aquí ves el botón Pause con que puedes parar el tiempo de juego. ","Este botón sirve para acelerar el tiempo del juego.","Pinchando en el botón de Configuraciones puedes \nconfigurar la voz, guardar o volver al Menú Principal.","Pinchando aquí se presenta el Minimap que te \nayuda a orientarte durante la construcción."},
						new string[]{"Aquí puedes cambiar el tamaño del mapa.","Pinchando aquí el mapa vuelve a la parte indicada anteriormente."},
						new string[]{"Aquí puedes ver la cantidad de tu dinero disponible actual.","Aquí puedes ver cómo pasa el tiempo del juego.","Aquí puedes ver las noticias del tiempo pasado, entre ellas \nel informe annual, la apertura de una nueva fábrica y los \nproblemas relacionados con los vehículos. @Para más información y detalle mira la palabra Noticias en la enciclopedia!"},
						new string[]{"En esta barra del ú menú ampliable y desplazable verás  en orden \ncronológico las principales informaciones de las estaciones, depósitos y \nvehículos ya puestos en marcha. Si quieres ver uno de tus vehículos, \nestaciones, pincha en su icono y ya estarás allí. @Para más información busca la palabra Lado derecho en la enciclopedia!"},
						new string[]{"Aquí puedes elegir qué tipo de vehículo quieres que salga. Pinchando en estos \npuedes ver las posibilidades de la construcción. "},
						new string[]{"Pinchando aquí puedes eliminar los textos y títulos del \ntecho de los edificios.","Aquí encuentras la Pantalla de información. @Para más información busca la palabra Pantalla de información en la enciclopedia!","Pinchando aquí puedes abrir la enciclopedia del juego. "},
						
						new string[]{"Pinchando aquí puedes eliminar los nombres de las ciudades.","Pinchando aquí puedes eliminar las flechas del mapa.","Las flechas muestran la dirección ideal del transporte, \npuedes verlas solo acercándote.","Las ciudades están marcadas en negro en el \nmapa, hay que transportar los productos aquí y el \ntransporte de las personas también debe realizarse \nprincipalmente entre las ciudades. ","El código de colores situado a la derecha muestra  \nel significado de los colores de las fábricas. Cada \ncolor significa algo determinado.","También se pueden ver los trayectos \nconstruidos por ti. "},
						new string[]{"El Minimap te ayuda orientarte en el mapa y durante \nla construcción puedes mantener la dirección \ncorrecta fácilmente. "	,"Puedes cambiar su tamaño, y los colores de las \nfábricas muestran la producción  realizada por nellas. \nLos colores que ves en el mapa son los mismos \nque los colores en el mapa grande, para cuya \nidentificación puedes usar el código de colores."},
						new string[]{"Aquí puedes ver tus vehículos, depósitos, estaciones en \norden cronológico de construcción, pinchando en estos \npuedes verlos. Los iconos al lado de los vehículos \nmuestran qué productos están transportando. ","Pinchando en la estrella puedes ver los vehículos \nanteriormente indicados por ti y puedes buscarlos y \nseguirlos más fácilmente. "},
						new string[]{"Las misiones se encuentran pinchando en el botón \nTareas & Noticias situado abajo de la Pantalla de \nInformación.","La ejecución de las tareas  es opcional, al \nejecutarlas ganas dinero y pasas nivel.","Un mensaje te informa sobre el cumplimiento de tu \nmisión."},
						new string[]{"Aquí encuentras las noticias del periodo pasado, a las que \npuedes acceder nuevamente. Puedes ver los informes \nanuales o recibir noticias de las aperturas de nuevas fábricas, \nde los cierres de sedes antiguos y tal vez de los problemas de \nvehículos. "}
			}, 
			new string[][]{
						new string[]{"Pinchando en la estación al lado de la fábrica \nsalta esta página. En la hoja Información verás la \ncantidad de producto que está esperando, debajo \nde esto verás cómo la fábrica está contenta con tus \nservicios. "	,	"La hoja Línea muestra precisamente qué tipo de \nvehículo está acercándose a esta fábrica. "	,	"Abajo de la ventana recibes ayuda sobre qué \nmateria prima necesita la fábrica. "},
						new string[]{"Pinchando en las fábricas salta esta ventana. Aquí puedes \nver qué trayecto tienes que construir para que sea producto \nde la materia prima."	,	"Después de empezar la producción, abajo puedes \nver cuánto producto está esperando a transportar."}
			},
			new string[][]{
						new string[]{"Eligiendo entre los iconos de abajo puedes empezar las construcciones.","Puedes anular una construcción aún no terminada \npinchando con el otro dedo."},
						new string[]{"¡Para el tráfico sin accidentes usa semáforos! "},
						new string[]{"Cada tren tiene su propio andén. Para dos trenes tienes que construir dos andenes."},
						new string[]{"Al construir puertos, fíjate que la estructura del suelo \nsea adecuada y sólo una parte toque el agua.Durante la \nconstrucción el cambio de los colores te ayuda en la \nelección del sitio adecuado.","Colocando las balizas puedes regular el trayecto de los \nbarcos. Vale la pena usarlas cuando un barco  iría por un \ntrayecto más largo.", "Puedes transportar petróleo de las refinerías a la \ncosta. No hay que construir estación para ellas, sólo \nes necesario pinchar cuando configuras las \nestaciones de destino."},
						new string[]{string.Empty,"Al construir los aeropuertos, también se construye el \ncobertizo. Pinchando en el cobertizo encontrado en el \naeropuerto puedes comprar aviones y pinchando en el \naeropuerto puedes configurar las estaciones de destino. ","El tamaño de los aeropuertos define su capacidad. De los \naeropuertos mayores se  puede transportar más gente y también  \nse puede operar en más pistas. El tamaño de los aertopuertos  \nindica el número de las personas transportadas, así que al \nelegir su tamaño ten en cuenta el tráfico esperado. "},
						new string[]{"Al construir un túnel,  presta atención a que la estructura \ndel suelo sea adecuada Durante de la construcción el \ncambio de los colores muestra si el territorio elegido es \napto para la construcción de tuneles."},
						new string[]{"Al construir un puente, presta atención a que la estructura del suelo sea adecuada. No \npuedes construir un puente conectándolo a  un trayecto ya  construido. En la elección \ndel sitio adecuado te ayudan los cambios de colores. ","Al elegir los puentes ten en cuenta su capacidad. El segundo \npuente es más fuerte así que los vehículos pueden circular más \nrápidamente en ello."},
						new string[]{"Pinchando en los iconos que ves aquí puedes cambiar la estructura del suelo.","Al arreglar el suelo podrás bajar tus gastos a largo plazo ya \nque no tendrás que ir por el camino más largo ni tendrás que  \nconstruir un puente. Sin embargo ¡compara los beneficios \ny gastos porque arreglar el suelo es muy caro!"},
						new string[]{string.Empty,"Pinchando aquí puedes explotar los objetos que quieres \neliminar. En estos casos te devuelven los gastos de \nconstrucción pero hay excepciones como depósitos, puentes, \nestaciones en cuyo caso tienes que calcular con la \namortización."}
			}, 
			new string[][]{
						new string[]{"Si pinchas en un vehículo, aparece una \nventana de información que muestra todos los \ndatos y características importantes del \nvehículo dado.","Aquí puedes ver la capacidad del vehículo y su uso actual. En \ncaso de vagones de varios tipos, baja  para ver el uso de cada \nvagón!","Aquí puedes ver la fiabilidad de un vehículo. Menos fiable \nes, más problema técnico va a tener durante el \nfuncionamiento.- Las llamas y el humo llamarán tu atención.","En la esquina de arriba a la izquierda se encuentran tres \niconos. Al pinchar al primero puedes saltar \ninmediatamente al vehículo. Pinchando en el segundo \npuedes ver el trayecto del vehículo en 3D, pinchando en \nel tercero lo puedes ver durante su  funcionamiento sin \najustar la página.","Pinchando en la casita en la esquina de abajo a la \nizquierda puedes retirar el vehículo al depósito. "}
			}, 
			new string[][]{
						new string[]{"La demanda de las diferentes materias, productos y del \ntransporte de personas – y la posibilidad de más ingresos – \nsigue cambiando. ¡Fíjate en los cambios para adaptarte \nrápidamente a las necesidades actuales! Los beneficios \nesperados están afectados por la distancia, así mira \ndetalladamente el diagrama para ver la demanda de cuál \nproducto está creciendo y a qué distancia vale la pena \ntransportar!","Se puede filtrar fácilmente los productos con la superficie a \nla izquierda. Como quieras, puedes configurar los productos \nen el diagrama."},
						new string[]{"Aquí encuentras todos tus vehículos listados. \nSi pinchas aquí rápidamente saltas a tu vehículo \nelegido. ","Aquí puedes ver el tipo de tus vehículos, pinchando \naquí puedes filtrar el listado.","Estos número muestran la fiabilidad de tus vehículos.  \nMenor fiabilidad tiene un vehículo, más problema \ntécnico va a tener durante el funcionamiento y vas a \ntener menos ingresos, por eso ¡cambia los vehículos no \nfiables a mejores!"},
						new string[]{"Aquí  encuentras las tareas que se pueden cumplir y también \npuedes ver las tareas ya cumplidas. ","Aquí puedes leer todas las noticias. Fíjate en las noticias \nporque son importantes y útiles: apertura de nuevas fábricas, \ncierre de antiguas, vehículos rotos. Más sigues los cambios, \nmás existosa será tu empresa!"},
						new string[]{"Aquí puedes configurar los datos de tu empresa.","Aquí puedes ver listados los resultados actuales de \ntus rivales.","Este número muestra el valor actual de tu empresa."},
						new string[]{"Este diagrama muestra tus resultados anuales."},
						new string[]{"Aquí puedes obtener la información  sobre la producción o \nposible producción de las fábicas, ciudades y estaciones \npresentadas en el juego. ","Aquí ves las posibilidades de filtrar.","Si pinchas en uno de los iconos, ya saltas inmediatamente al \nobjeto elegido."}
			},  
			new string[][]{
						new string[]{"Page28"}
			}, 
			new string[][]{
						new string[]{"Page29"}
			}, 
			}, 
		new string[][][]{
			new string[][]{
						new string[]{"Crée ta propre entreprise de transport! Gère le \ntransport des matériaux, des produits et des \npersonnes, et s’enrichit le plus vite possible!\n\nPuisque les itinéraires de transports sont formés \nselon les décisions libres des joueurs, le jeu n’a \npas de but final déterminé, il peut être joué \njusqu’à ce qu’on veut, en plus avec le temps les \njoueurs se confronte avec de nouveaux défits. \nAu cours du jeu les véhicules de plus en plus \npuissants serons disponibles, et des \ndévéloppements des technologies differentes. \n\nEn cas d’accomplissement de certains tâches \nles jouers peuvent bénéficier d’un prix de \nl’argent, et en accomplissant ces tâches ils \npeuvent accéder au niveau supérieur. Les \nresultats actuels sont disponible au rang, et ici \nles joueurs peuvent comparer leurs resultats.\n\nAu commencement du jeu il peut être \nsélectionné qu’avec combiens d’entreprises \nconcurrentes veut le joueur être confronté dans \nle domaine de transportation, ainsi les \nentreprises concurrentes causent une situation \nde concurrence interessante. Ces entreprises \nsont gérées automatiquement, leur utilisation \nest optionelle.\n\nContinue pour obtenir plus d’informations sur \nl’utilisation du jeu!"},
						new string[]{"Voici la touche Pause, tu peux arrêter le temps du jeu à l’aide de cette \ntouche.","Cette touche sert à accélerer le temps du jeu.","En cliquant sur l’option Réglages, tu peux régler le \nson, le sauvegarde ou tu peux retourner au Menu \nprincipal.","En cliquant ici le Minimap s’affiche, qui aide à \ns’orienter durant la construction. "},
						new string[]{"Ici tu peux régler la taille de la carte. ","En cliquant ici la carte rebond à ce qui était précedemment désigné."},
						new string[]{"Tu peux voir l’argent actuellement à ta disposition. ","Ici tu peux observer l’écoulement du temps de jeu.","Ici tu peux voir les nouvelles de la période passée, y compris \nle rapport annuel, l’ouverture d’une nouvelle usine, les \nproblèmes liés aux véhicules. @Pour plus d’informations regarde la définition Nouvelles dans le lexique."},
						new string[]{"Sur la barre de menu deroulable les informations les plus importantes sur \nles stations construites, les dépôts, et des véhicules éxpediées sont \naffichées dans l’ordre chronologique inverse. Si tu veux voir un de tes \nvéhicules, ta station, clique sur l’ icône, et tu peux y accéder immédiatement. @Pour plus d’informations cherche la définition Coté droit dans le lexique. "},
						new string[]{"Ici tu peux choisir quel type de véhicule tu voudrais expédier. En cliquant sur ces \ntouches les possibilités concernant la constriction s’affichent."},
						new string[]{"En cliquant ici tu peux faire disparaître les indications du \nsommet des bâtiments.","Ici tu trouve l’écran Info. @Pour plus d’informations cherche la définition l’écran Info dans le lexique.","En cliquant ici tu peux ouvrir le lexique du jeu."},
						
						new string[]{"En cliquant ici tu peux faire disparaître les noms de villes.","En cliquant ici tu peux faire disparaître les flèches sur la carte.","Les flèches montrent la direction idéale de la livraison \nqui ne peuvent être vues qu’en dézoomant.","Les villes sont indiqués en noir sur la carte, les \nproduits doivent être livrés ici, le transport des \npersonnes doit être aussi établi principalement \nentre les villes.","La signification des couleurs des usines est \nindiquée dans le code couleur qui se trouve à \ndroite. Chaque couleur a une signification \ndéterminée.","Les itinéraires que tu as réalisés sont aussi \nvisibles."},
						new string[]{"Minimap aide à s’orienter sur la carte, durant la \nconstruction tu peux facilement garder la direction \nidéale."	,"Sa taille est réglable, et la couleur des usines \nmontrent quelle chiffre d’affaires elles réalisent. Les \ncouleurs sur la carte correspondent aux couleurs \nsur la carte dézoomée, pour l’identification \ndesquelles tu utilises un code couleur."},
						new string[]{"Ici tu peux voir tes véhicules, tes dépôts, et tes stations dans \nl’ordre chronologique inverse de leur création, tu peux les \nvoir en y cliquant. Les icônes à coté des véhicules montrent \nquels véhicules ils transportent. "	,"En cliquant sur l’étoile tu peux voir les véhicules \nprécédemment marqués par toi, ainsi tu peux les \ntrouver plus facilement et tu peux les suivre."},
						new string[]{"Tu peux trouver les missions en cliquant sur la \ntouche Tâches & Nouvelles qui se trouve en bas de \nL’Info écran.","L’accomplissement des tâches est optionnel, en \ncas duquel tu peux bénéficier d’un prix de l’argent, \net tu peux accéder à un niveau supérieur.","Sur l’accomplissement d’une mission une message \ndéroulant t’informe."},
						new string[]{"Ici tu trouves des nouvelles de la période passée, qui peuvent \ny être retrouvées. Tu peux voir des rapports annuels, ou tu \npeux t’informer sur l’ouverture de nouvelles usines, fermeture \nde anciens sites, éventuellement sur les problèmes avec les \nvéhicules."}
			}, 
			new string[][]{
						new string[]{"En cliquant sur la station à coté de l’usine cette \nfenêtre s’affiche. Tu peux voir sous le menu Info \ncombien de produits attendent, et en-dessous de \ncela à quel point l’usine est satisfaite avec tes \npréstations."	,	
						"Sous le menu Trajets tu peux voir éxactement quel \ntype de véhicule circule vers cette usine. "	,	
						"En bas de la fenêtre tu peux recevoir de l’aide que \nl’usine a besoin de quel type de matériel."},
						new string[]{"En cliquant sur les usines cette fenêtre s’affiche. Ici tu peux \nvoir quels itinéraires de livraison tu dois construire pour que \nle matiel se transforme en produit."	,	"Après le commencement de la production tu peux \nvoir en bas combien de produits attendent pour \nlivraison."}
			},
			new string[][]{
						new string[]{"En choisissant des icônes en bas tu peux commencer des constructions.","Tu peux révoquer une construction pas achevée en \ncliquant avec un autre doigt."},
						new string[]{"Pour une circulation sans accidents utilise des voyants lumineux!"},
						new string[]{"Chaque train a son quai propre. Pour deux trains tu dois construire deux quai."},
						new string[]{"Durant la construction des ports fais attention que la \ncomposition du sol sois adéquate, et seulement une \nunité sois dans l’eau. Au cours de la construction le \nchangement des couleurs aide au choix de l’endroit \nconvenable. ","Par le placement des bouées tu peux régler le trajet du \nbateau. Il est préférable de les utiliser si le bateau ferait le \ntrajet avec un détour.","Tu peux transporter du pétrole des plate-forme \npétrolières. Pour cela il ne faut pas contruire une \nstation, il suffit de cliquer quand la déstination est \ndéterminée."},
						new string[]{string.Empty,"En cas de construction des aéroports les hangars se \nconstruisent également. En cliquant sur le hangar se \ntrouvant à l’aéroport, tu peux acheter un avion, et en \ncliquant sur l’aéroport tu peux régler les déstinations.","La taille des aeroports détermine leur capacité d’acceuil. D’un \naéroport plus grand on peut transporter plus de gens, et il y a \nplus de pistes d’atterrissage. La taille de l’aéroport n’influence \npas le nombre de personnes qui peuvent être transportées, aisni \nen choisissant leur taille prends en compte la circulation \nestimée."},
						new string[]{"En cas de construction d’un tunnel fais attention à la \ncomposition du sol. Au cours de la construction le \nchangement des couleurs montre si l’endroit chosit est \nconvenable pour la construction du tunnel."},
						new string[]{"En cas de construction des ponts fais attention à la composition du sol. Tu ne peux pas \nconstruire un pont de la manière que la fin du pont sois sur un itinéraire déja achevé. Le \nchangement des couleurs aide au cours de contruction pour choisir l’endroit convenable.","En cas de choix des ponts prend en compte leur capacité de \ncharge. Le deuxième pont est plus fort, ainsi les véhiculent \npeuvent y circuler plus vite."},
						new string[]{"En cliquant sur cette icône tu peux changer la composition du sol.","Bien qu’en égalisant le sol à long term tu peux réduire tes \nfrais, puisque tu n’auras pas besoin du détour, ni éventuellement \nde la construction d’un pont. Compare combien cela rapporte, \net combien de frais ça signifie, puisque l’égalisation du sol \nest très couteuse."},
						new string[]{string.Empty,"En cliquant ici tu peux exploser les objets que tu voudrais \neffacer. Dans ce cas tu es remboursé des frais de construction, \nsauf en cas de dépôts, des ponts et des stations, en cas \ndesquels il faut compter avec une dépreciation \nproportionnelle."}
			}, 
			new string[][]{
						new string[]{"Si tu cliques sur un véhicule une fenêtre info \ns’affiche qui contient toutes les informations \nimportantes sur le véhicule en question.","Ici tu peux voir la capacité du véhicule, et son taux d’utilisation \nactuel. En cas de vagon de plurieurs types, déroule le menu \npour voir le taux d’utilisation de tous les vagons.","Ici tu peux voir quelle est la fiablité du véhicule. Le moins le \nvéhicule est fiable le plus il y a la possiblité des \ndysfonctionnements techniques, le fait que la voiture prend \nfeu, ou une fumée s’échappe attire l’attention sur cette \nquestion. ","Au coin en haut à gauche tu trouves trois icônes. En \ncliquant sur la première tu peux immédiatement arriver au \nvéhicile. Avec la deuxième tu peux voir en 3D l’itinéraire \ndu véhicule et avec la troisième tu peux le suivre durant \nson opération sans devoir ajuster l’écran.","Au coin en bas à gauche il y a une petite maison, en y \ncliquant là-dessus tu peux rappeler le véhicule dans son \ndépôt. "}
			}, 
			new string[][]{
						new string[]{"La demande liée aux matériaux, produits, et à la transportation \ndes personnes – ainsi la possiblité d’un plus grand profit - varie \nconstamment. Observe les changements, pour pouvoir t’adapter \naux besoins actuels. La réalisation du profit estimé est influencé \négalement par la distance, observe soigneusement le grafique \npour quel produit augmente la demande et à quelle distance il \nvaut mieux le transporter !","Les produits peuvent être facilement filtrer avec la surface du \ngauche. Vous pouvez régler la présantation des produits sur \nle grafique comme vous voulez."},
						new string[]{"Tu trouves ici tous les véhicules listés. En cliquant \nici tu arrives immédiatement au véhicule \nsélectionné.","Ici tu trouves le type de tes véhicules, et cliquant ici la \nliste peut être filtrée.","Ces chiffres montrent la fiablité des véhicules. Le moin le \nvéhicule est fiable le plus il y a la possiblité des \ndysfonctionnements techniques, et il va rapporter de \nmoins en moins de profit, ainsi change les véhicules \nnon-fiables!"},
						new string[]{"Tu trouves des tâches à accomplir, et tu peux y voir tes \ntâches déjà accomplies.","Ici tu peux lire toutes les nouvelles. Suis les nouvelles, parce \nqu’elle contiennent des informations importantes: sur \nl’ouverture de nouvelles usines, fermeture de anciens sites, \ndysfonctiennement des machines. Le plus tu suis les \nchangements le plus tu aursa du succès avec ton business!"},
						new string[]{"Ici tu peux éditer les données sur ta compagnie.","Ici tu vois une liste sur les résultats actuels de tes \nconcurrents.","Ce chiffre montre la valeur actuelle de ton entreprise."},
						new string[]{"Ce diagramme montre tes résultats annuels."},
						new string[]{"Ici tu peux obtenir des informations sur le chiffre d’affaires \nque tous les usines, villes et stations qui participent au jeu \nréalisent ou pourraient réaliser.","Ici tu vois des critères de filtrage.","Si tu cliques sur une icône, tu peux immédiatement arriver \nà l’objet sélectionné."}
			},  
			new string[][]{
						new string[]{"Page28"}
			}, 
			new string[][]{
						new string[]{"Page29"}
			}, 
			}, 
		new string[][][]{
			new string[][]{
						new string[]{"Baue dein eigenes Transportunternehmen auf!  \nManage den Transport von Rohstoffen, Gütern \nund Menschen und bereichere sich so bald wie \nmöglich!\n\nDa die  Transportrouten auf Grundlage der \nfreien  Entscheidungen der Spieler gestaltet \nwerden, hat das Spiel kein definiertes, \nendgültiges Ziel, es kann egal wie lange \ngespielt werden. Außerdem werden die \nSpieler immer wieder vor neue \nHerausforderungen gestellt. Je weiter das \nSpiel fortschreitet, desto leistungsstärkere \nFahrzeuge und anspruchsvollere \ntechnologische Entwicklungen werden \nerreichbar sein.\n\nIm Spielverlauf werden diverse Aufgaben \ngestellt, für deren Erledigung der Spieler extra \nGeld erhält und ein Level aufsteigen kann. Die \naktuellen Ranking-Ergebnisse können \neingesehen werden und  die Leistungen der \nSpieler können verglichen werden. \n\nZu Beginn des Spiels kann eingestellt werden,  \nwie viele konkurrierenden Unternehmen der \nSpieler auf dem Transportmarkt bewältigen will, \nso die rivalisierenden Gesellschaften können in \nspannende Wettbewerbssituationen geraten.  \nDiese Gesellschaften werden mechanisch \ngesteuert und sind optional für den Einsatz.\n\nFür nähere Informationen  blättere bitte weiter!"},
						new string[]{"Hier kannst du die Pause-Taste sehen, mit der die Spielzeit gestoppt \nwerden kann.","Diese Taste dient zur Beschleunigung der Spielzeit.","Durch Tippen auf die Einstellungen können der Ton \nund die Speicherung eingestellt werden oder du \nkannst ins Hauptmenü zurückgehen.","Wenn du darauf tippst, wird die Minikarte \nangezeigt, mit der du  während der Bauphase \nnavigieren kannst."},
						new string[]{"Hier kann die Größe der Karte eingestellt werden.","Tippe darauf, um zu dem zuvor angewählten Kartenausschnitt zurückzukehren."},
						new string[]{"Hier kannst du sehen, wie viel Geld dir aktuell \nzur Verfügung steht.","Hier kannst du sehen, wie viel Zeit vergangen ist.","Hier kannst du die letzten Neuigkeiten, unter anderem den \njährlichen Bericht durchlesen und Informationen über die \nEröffnung einer neuen Fabrik und die  im Zusammenhang \nmit den Fahrzeugen evtl. aufgetretenen Probleme einholen. @Für weitere Details  suche nach dem Wort Nachrichten in der Enzyklopädie!"},
						new string[]{"Die wichtigsten Informationen über die Stationen, Depots und losgefahrenen \nFahrzeuge sind  in dieser ausziehbaren und rollbaren Menüleiste, in \nchronologischer Reihenfolge von den spätesten bis zu den frühesten \ngeordnet zu finden. Wenn du ein Fahrzeug \noder eine Station anschauen \nwillst, tippe auf sein/ihr Ikon und du springst sofort hin. @Für weitere Details, suche nach dem Wort rechte Seite in der Enzyklopädie."},
						new string[]{"Hier kannst du auswählen, welche Art von Fahrzeug du starten möchtest.\nBeim Tippen darauf, werden die mit dem Bau verbundenen Optionen angezeigt."},
						new string[]{"Beim Tippen darauf kannst du  alle Beschriftungen auf der \nOberseite der Gebäude verschwinden lassen.","Hier findest du den Info-Bildschirm. @Für weitere Details suche nach dem Wort Info in der Enzyklopädie! ","Beim Tippen darauf kannst du die Enzyklopädie öffnen."},
						
						new string[]{"Beim Tippen darauf kannst du die Namen der Städte verschwinden \nlassen.","Beim Tippen darauf kannst du die Pfeile verschwinden lassen.","Die Pfeile zeigen die ideale Transportrichtung. Diese \nsind nur bei einer ausgezoomten Ansicht ersichtlich.  ","Die Städte sind auf der Karte schwarz markiert. Die \nWaren sollen hierher geliefert werden und auch der \nPersonentransport soll vor allem zwischen den \nStädten abgewickelt werden.","Die Fabriken haben diverse Farben, deren \nBedeutung auf der rechten Seite im Farbencode \nerläutert ist. Jede Farbe hat eine bestimmte \nBedeutung.","Auch die von dir gebauten Strecken werden angezeigt."},
						new string[]{"Die Minikarte wird dir helfen, auf der Karte zu \nnavigieren. In der Bauphase kannst du damit die  \nideale Richtung einfach halten."	,"Die Größe ist einstellbar und die Farben zeigen, \nwie großen Verkehr die relevante Fabrik abgewickelt \nhat.  Die Farben der Karte sind mit den der \nausgezoomten Karte identisch. Zur Identifizierung \nkannst du den Farbencode nutzen. "},
						new string[]{"Hier siehst du deine Fahrzeuge, Depots, Stationen in \nchronologischer Reihenfolge nach der Bauzeit vom \nspätesten bis zum frühesten geordnet. Durch ein Tippen \nkannst du dahin springen und deine Objekte anschauen. \nDie Ikone neben den Fahrzeugen zeigen, welche Waren \ndie Fahrzeuge liefern. "	,"Beim Tippen auf den Stern kannst du die zuvor \nangewählten Fahrzeuge anschauen. Auf diese Weise \nkönnen  die Fahrzeuge einfacher gefunden werden und \nihre Bewegungen können verfolgt werden."},
						new string[]{"Um die Missionen zu finden, tippe auf die Taste \nAufgaben & Nachrichten, die sich im unteren \nBereich des Info-Bildschirms befindet.","Die Erfüllung der Aufgaben ist optional. Wenn du \neine Aufgabe erledigst, werden deine Leistungen \nmit extra Geld belohnt und du kannst ein Level \naufsteigen.  ","Die Erfüllung der Aufgabe wird mit einer \nPop-Up-Nachricht bestätigt."},
						new string[]{"Hier findest du die Nachrichten der letzten Periode, die leicht \nwiederauffindbar sind. Du kannst die Jahresberichte \ndurchlesen und Informationen über die Eröffnung von neuen \nFabriken, die Schließung von alten Standorten und die im \nZusammenhang mit den Fahrzeugen aufgetretenen Probleme \neinholen. "}
			}, 
			new string[][]{
						new string[]{"Beim Tippen auf die Station, die sich neben der \nFabrik befindet,  springt dieses  Popup auf. Im \nInfo-Bereich siehst du, wie viele Produkte auf den \nTransport warten, darunter, wie zufrieden die Fabrik \nmit deinen Leistungen ist."	,	
						"Im Bereich Linien kannst du checken, genau \nwelches Fahrzeug zu dieser Fabrik fährt."	,	
						"Im unteren Bereich des Fensters wird dir Hilfe \ngeleistet, du erfährst, welchen Rohstoff die Fabrik \nbenötigt."},
						new string[]{"Beim Tippen auf die Fabriken  wird dieses  Popup angezeigt. \nHier kannst du sehen, welche Transportwege erforderlich \nsind, um aus dem Rohstoff eine Ware herzustellen."	,	"Nach dem Start der Produktion kannst du unten \nsehen, wie viele Produkte auf den Transport warten."}
			},
			new string[][]{
						new string[]{"Um die Baumaßnahmen einzuleiten, wähle ein Ikon unten aus.","Eine noch unvollendete Baumaßnahme kann durch Tippen \nmit einem anderen Finger rückgängig gemacht werden."},
						new string[]{"Um die Unfälle zu vermeiden, nutze Signalanlagen!"},
						new string[]{"Jeder Zug hat ein eigenes Gleis. Für zwei Züge müssen zwei Gleise gebaut werden."},
						new string[]{"Beim Bau von Häfen sorge dafür, dass die \nBodenstruktur angemessen ist, und nur eine Einheit ins \nWasser gelangt.  Bei der Auswahl der richtigen \nBaustelle kann dir der Farbenwechsel helfen.","Durch Platzierung von Bojen kannst du die Reiseroute des \nSchiffs unter Kontrolle halten.  Der Einsatz von Bojen ist \ndann sinnvoll, wenn sonst das Schiff einen Umweg machen \nwürde. ", "Von den Ölbohrinseln kannst du Öl zum Ufer \ntransportieren. Es ist nicht notwendig hier eine \nStation zu bauen, nur tippe darauf, wenn du die \nZielstationen einstellst. "},
						new string[]{string.Empty,"Beim Bau eines Flughafens  wird gleichzeitig auch ein \nHangar errichtet. Durch Tippen darauf kannst du \nFlugzeuge kaufen. Beim Tippen auf den Flughafen \nkannst du die Zielstationen einstellen.","Durch die Größe wird die Kapazität des Flughafens bestimmt.  \nVon einem größeren Flughafen können mehr Fahrgäste \ntransportiert werden, bzw. mehr Start- und Landebahnen können \nbetrieben werden. Die Größe des Flughafens hat keinen Einfluss \ndarauf, wie viele Menschen transportiert werden, so dass bei der \nAuswahl der Größe des Flughafens berücksichtige das zu \nerwartende Verkehrsaufkommen. "},
						new string[]{"Beim Tunnelbau sorge dafür, dass die Bodenstruktur den \nAnforderungen entspricht. Die Farben signalisieren, ob die \nausgewählte Fläche für einen Tunnelbau geeignet ist. "},
						new string[]{"Bei den Brücken sorge für die entsprechende Bodenstruktur. Man darf keine Brücke \nbauen, deren Ende sich an einer bereits fertig gestellten Strecke befindet. Bei der \nAuswahl des richtigen Standortes hilft dir wiederum der Farbwechsel. "," Bei der Auswahl der Brücke beachte die Tragfähigkeit. Die \nzweite Brücke wird stärker sein, so dass darauf die Fahrzeuge \nschneller fahren können."},
						new string[]{"Beim Tippen auf dieses Symbol kannst du die Bodenstruktur verändern.","Die Kosten können zwar langfristig gesenkt werden, denn \nkein Umweg und evtl. keine Brücke sind notwendig, jedoch \nvergleiche die Kosten und Nutzen, da der Bodenausgleich \neine sehr kostenaufwendige Maßnahme ist!"},
						new string[]{string.Empty,"Beim Tippen darauf sprengen die Objekte in die Luft. In \ndiesem Fall bekommst du deine Baukosten zurück, mit \nAusnahme der Depots, Brücken und Stationen, bei denen mit \neiner zeitanteiligen Abschreibung zu rechnen ist."}
			}, 
			new string[][]{
						new string[]{"Beim Tippen auf ein Fahrzeug werden dessen \nwichtigsten Parameter in einem Info-Fenster \nangezeigt.","Hier kannst du die Kapazität und die aktuelle Auslastung des \nFahrzeuges sehen. Wenn du mehrere Arten von Waggons \nhast, scrolle nach unten, um die Auslastung jedes Waggons \nanzuschauen!","Hier kannst du sehen, wie zuverlässig dein Fahrzeug ist. Je \nweniger, desto mehr technische Probleme können in der \nZukunft auftreten. In einem Fehlerfall  wird dein Fahrzeug \nrauchen bzw. es wird sich  entzünden.","In der oberen linken Ecke findest du drei Ikone. Beim \nTippen auf das erste kannst du sofort zu deinem Fahrzeug \nspringen. Beim Tippen auf das zweite kannst du die Route \ndes Fahrzeuges in 3D checken. Mit dem Tippen auf das \ndritte kannst du das Fahrzeug während des Betriebs \nbeobachten, ohne den Bildschirm anzupassen.","Beim Tippen auf das kleine Haus in der linken unteren \nEcke kannst du dein Fahrzeug ins Depot zurückrufen."}
			}, 
			new string[][]{
						new string[]{"Die Nachfrage nach dem Transport von diversen Materialien, \nWaren und Menschen - und damit die höhere Gewinn-Potenzial \n- verändern sich ständig. Die Entwicklung der Anfrage soll \nüberwacht werden, um auf die Änderungen schnell reagieren zu \nkönnen. Die Beförderungsstrecke hat  ebenfalls einen Einfluss \nauf den erwarteten Profit. Die Grafik zeigt, nach welchem \nProdukt die Nachfrage steigt, und wie weit lohnt es sich es zu \ntransportieren!","Mit Hilfe der linken Fläche geht es einfach, die Waren zu \nfiltrieren. Die Produkte können  in die Grafik auch nach \ndeiner Wahl aufgenommen werden. "},
						new string[]{"Hier findest du die Auflistung deiner Fahrzeuge.  \nBeim Tippen darauf kannst du sofort zum \nausgewählten Fahrzeug springen.","Hier sind die Fahrzeugtypen zu sehen. Beim Tippen \ndarauf ist die Liste filtrierbar. ","Hier kannst du sehen, wie zuverlässig dein Fahrzeug ist. \nJe weniger, desto mehr technische Probleme können in \nder Zukunft auftreten und desto weniger Profit kann das \nFahrzeug erwirtschaften. Tausche dein unzuverlässiges \nFahrzeug gegen ein besseres!"},
						new string[]{"Hier findest du die Aufgaben, die erledigt werden sollen bzw. \nhier kannst du sehen, welche Aufgaben du bereits erledigt \nhast.","Alle Nachrichten sind hier gespeichert. Lese die Nachrichten \ndurch, da sie wichtige Informationen beinhalten: über die \nEröffnung von neuen Fabriken, die Schließung von alten \nStandorten und eventuell die im Zusammenhang mit den \nFahrzeugen aufgetretenen Probleme. Je mehr du update \nbist, desto  erfolgreicher kannst du dein Geschäft managen!"},
						new string[]{"Hier kannst du die Daten deines Unternehmens verwalten.","Hier kannst du die Auflistung der aktuellen  \nErgebnisse der Konkurrenz sehen.","Diese Zahl zeigt den derzeitigen Wert deines Unternehmens."},
						new string[]{"Diese Grafik zeigt deine Jahresergebnisse."},
						new string[]{"Hier kannst du dich darüber informieren, welche Art von \nVerkehr die am Spiel teilnehmenden sämtlichen Fabriken, \nStädte und Stationen abwickeln/ abwickeln möchten.","Hier sind die Filtrierungsoptionen zu sehen.","Beim Tippen auf eines der Ikone kannst du sofort zum \nausgewählten Objekt springen."}
			},  
			new string[][]{
						new string[]{"Page28"}
			}, 
			new string[][]{
						new string[]{"Page29"}
			}, 
			}, 
	};
}
