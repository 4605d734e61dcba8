/*
 * Drives the start menu of a tic-tac-toe game: it shows a first-run help screen, switches between
 * the main menu, statistics and themes panels, and fills every label from one of 26 language
 * tables. Start hides the help screen if the player earlier chose not to see it again, counts
 * launches in PlayerPrefs, then calls Lokalizuj to pick a table from the saved language code.
 * Update turns mouse clicks into object names through RaycastFunct and acts on a name only when
 * press and release hit the same object; it also handles the Escape key according to the open
 * panel. The integer stanje records which panel is open, and both the click and Escape paths keep
 * it in step with the panels they activate. Win and draw counts are read from and reset in
 * PlayerPrefs, and two manager objects are told to reload them whenever the statistics panel
 * closes.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// MonoBehaviour whose public fields are assigned in the Unity inspector; the private tables and
/// counters are filled by its own methods.
/// </summary>
public class StartScript : MonoBehaviour {
	/// <summary>
	/// Tick mark that the Checkbox click shows or hides so it always mirrors cekiran.
	/// </summary>
	public GameObject Check;
	/// <summary>
	/// Whether the do-not-show-again box is ticked; starts false, is toggled by the Checkbox click
	/// and is read only when OK is clicked.
	/// </summary>
	bool cekiran;
	/// <summary>
	/// First-run help panel; Start hides it once the prviEkran key exists, otherwise OK or Escape
	/// closes it.
	/// </summary>
	public GameObject PrviEkran;
	/// <summary>
	/// Launch count loaded from PlayerPrefs in Start, raised by one and saved back.
	/// </summary>
	int brojPokretanja;
	/// <summary>
	/// Both managers receive UcitajStatistiku whenever the statistics panel closes, whether through
	/// the CloseStats button or Escape.
	/// </summary>
	public GameObject Manager1;
	public GameObject Manager2;
	/// <summary>
	/// Menu labels filled by Lokalizuj: elements 0 to 14 take the table entries with the same index
	/// and element 15 takes entry 19, so the array needs at least 16 elements.
	/// </summary>
	public GameObject[] Tekstovi;
	/// <summary>
	/// Statistics labels filled by Lokalizuj; elements 0 to 12 are written, so the array needs at
	/// least 13 elements.
	/// </summary>
	public GameObject[] TekstoviStats;
	/// <summary>
	/// Open panel: 0 main menu, 1 statistics, 2 themes, 3 first-run help. It starts at 3 and Start
	/// sets 0 when the help screen is skipped; Escape while at 0 or below quits the application.
	/// </summary>
	int stanje = 3;
	/// <summary>
	/// Help text per language, indexed directly by the language code used in the switch in
	/// Lokalizuj, so entry 1 is English and entry 26 Malay; entry 0 matches no switch case.
	/// Lokalizuj writes the selected entry into PrviEkranText[1].
	/// </summary>
	string[] HelpText = { 
		"1",
		"Tic Tac Toe Game Rules:\n\nPlayer take turns in placing\nXs and Os (or other theme symbols)\non the playing board until the\ngame is over.\nThe game is over when either one\nof the players has three in a row,\nin any direction of the playing board,\nor when the 3×3 playing board is full.\nThe player who first gets three in\na row wins the game.\nIf the playing board is \nfull (all nine squares) and there is \nstill no winner, it will result \nin a draw game.",//ENG
		"Jeu de Morpion Règles:\n\nJoueurs se relaient à placer X et O\n(ou d'autres symboles de thème)\nsur le plateau de jeu jusqu'à\nce que le jeu est terminé.\nLe jeu se termine lorsque l'un \ndes joueurs a trois dans une\nrangée, dans n'importe quelle\ndirection du plateau de jeu,\nou lorsque le 3 × 3 planche\nde jeu est plein.Le joueur \nqui obtient d'abord trois dans\nune rangée gagne la partie. \nSi le plateau de jeu est complet\n(tous les neuf carrés) et il n'y\na toujours pas de vainqueur,\nelle se traduira par \nun match nul.",//Fr
		"Tic Tac Toe Spielregeln:\n\nSpieler wechseln sich bei \nder Platzierung X und O (oder \nandere Thema Symbole) auf dem \nSpielbrett bis das Spiel vorbei ist.\nDas Spiel ist beendet wenn \nentweder einer der Spieler hat drei\nin einer Reihe in jeder Richtung \ndas Spielbrett, oder wenn die\n3 × 3 Spielbrett voll ist.\nDer Spieler der zuerst bekommt \ndrei in einer Reihe gewinnt das Spiel. \nWenn das Spielbrett voll ist\n(alle neun Quadrate) und es gibt\nnoch keinen Sieger, wird es in \neinem Unentschieden-Spiel führen.",//Nem
		"Regole Tris (Tic Tac Toe):\n\nGiocatori a turno nel porre X e O\n(o altri simboli a tema) sulla scheda \ndi gioco fino a quando il gioco\nè finito.\nIl gioco termina quando uno dei due\ngiocatori ha tre di fila, in \nqualsiasi direzione del piano di \ngioco, o quando la 3 × 3 scheda di \ngioco è pieno.\nIl giocatore che ottiene il primo tre \ndi fila vince la partita. \nSe la scheda di gioco è pieno (tutti i \nnove quadrati) e non vi è ancora \nnessun vincitore, il risultato sarà \nuna partita patta.",//Ital
		"Tres en Raya Reglas:\n\nJugadores se turnan en la colocación\nde X y O (u otros símbolos temáticos) \nen el tablero de juego hasta que \nel juego ha terminado.\nEl juego termina cuando uno de \nlos jugadores tiene tres en línea, \nen cualquier dirección del tablero \nde juego, o cuando el 3 × 3 tablero \nde juego está lleno.El jugador \nque consigue primero tres en \nlínea gana el juego. \nSi el tablero de juego está lleno \n(todos los nueve cuadrados) y \ntodavía no hay ganador, que \ndará lugar a un juego de sorteo.",//Spa
		"Regras:\n\nJogadores se revezam na colocação\nde X e O (ou outros símbolos tema) \nsobre o tabuleiro de jogo até \nque o jogo acabou.\nO jogo termina quando qualquer \num dos jogadores tem três em \numa fileira, em qualquer direção \ndo tabuleiro de jogo, ou quando \na 3 × 3 tabuleiro de jogo \nestá cheio.\nO jogador que chega pela \nprimeira vez três em uma \nfileira ganha o jogo. \nSe o tabuleiro está cheio (todos \nos nove quadrados) e ainda não \nhá um vencedor, que irá resultar \nem um jogo de empate.",//Port
		"Игра Крестики нолики. Правила:\n\nИгроки по очереди размещают \nХ и О (или другие символы из темы) \nна игровом поле, пока игра не \nзакончится.\nИгра заканчивается, когда один \nиз игроков имеет три своих символа\nв ряд в любом направлении на игровом\nполе, или когда игровое поле (3x3)\nзаполнится. Игрок, который первым\nполучает три символа в ряд выигрывает.\nЕсли игровое все поле заполнится и \nдо сих пор нет победителя, тогда\nэто приведет к ничьей.",//Rus
		"XOX Oyunu Kurallar:\n\nOyun bitene kadar oyuncuların oyun \ngemide X ve O (ya da diğer tema \nsemboller) yerleştirerek sırayla.\nOyun oyunculardan biri ya da \noyun tahtasının herhangi bir \nyönde üst üste üç olduğunda bitti, \nya da 3 × 3 oyun kurulu dolu.\nİlk alır Oyuncu üst üste üç \noyunu kazanır. \nOynamak kurulu (dokuz kareler) \ndolu ve hala kazanan varsa, \nbu beraberlik oyunda neden olacaktır.",//Turk
		"Kółko i Krzyżyk Zasady:\n\nGracze na zmianę na umieszczeniu \nX i O (lub inne symbole tematyczne) \nna planszy aż gra się kończy.\nGra kończy się, gdy któryś z graczy \nma trzy z rzędu, w każdym kierunku \nplanszy lub gdy 3 × 3 gra płyta jest\npełna.\nGracz który jako pierwszy ma trzy \nz rzędu wygrywa. \nJeśli gra jest pełna deska (wszystkie \ndziewięć kwadratów) i nadal nie \nma zwycięzca, spowoduje to w \ngrze remis.",//Pol
		"Piškvorky Pravidla:\n\nHráči se střídají v umístění X a O \n(nebo jiné téma symboly) na hrací \ndesce dokud hra je u konce.\nHra končí když některý z hráčů má \ntři v řadě, v každém směru hrací \ndesce, nebo když je 3 × 3 hrací \ndeska je plná.\nHráč který jako první získá \ntři v řadě vyhrává hru. \nPokud je hrací deska je plná \n(všech devět polí) a stále není \nvítěz, bude to mít za následek \nremíza hře.",//Cešk
		"Boter Kaas en Eieren Spelregels:\n\nSpelers om de beurt in het plaatsen \nvan X en O (of andere thema \nsymbolen) op het speelbord totdat \nhet spel voorbij.\nHet spel is afgelopen wanneer \neen van de spelers heeft drie \nop een rij, in elke richting \nvan het speelbord, of wanneer de \n3 × 3 speelbord vol is.\nDe speler die als eerste krijgt drie \nop een rij wint het spel. \nAls het speelbord vol is (alle \nnegen vierkantjes) en er is nog geen \nwinnaar, zal het resulteren in \neen gelijkspel spel.",//Holand
		"Luffarschack Regler:\n\nSpelare turas om att placera \nX och O (eller andra temat symboler) \npå spelbrädet tills spelet är över.\nSpelet är slut när någon av \nspelarna har tre i rad, i någon \nriktning av spelfältet, eller \nnär hela 3 × 3 spelbrädet är fullt.\nDen spelare som först får tre i \nrad vinner spelet.\nOm spelbrädet är fullt (alla \nnio rutor) och det fortfarande inte \nfinns en vinnare, kommer det att \nresultera i ett oavgjort spel.",//Svenski
		"Pravila igre Iks Oks:\n\nIgrači se smenjuju u postavljanje \nX i O ( ili druge teme simboli ) na \ntabli za igru dok je igra završena.\nIgra je završena kad jedan od \nigrača ima tri u nizu, u bilo \nkojem smeru u polju za igru, ili \nkada je tabla popunjena.\nIgrač koji prvi dobija 3 u nizu \nje pobednik igre. \nAko popunite tablu (svih devet \nkvadrata) i još uvek nema pobednika, \nova logička igra će biti nerešena.",//Sprs
		"Pravila igre Križić kružić:\n\nIgrači se izmjenjuju u postavljanju \nX i O (ili druge tematske simbole) \nna ploči za igru \u200B\u200Bdok se igra je gotova.\nIgra je završena kad jedan od igrača \nima tri u nizu, u bilo kojem smjeru \nu polju za igru, ili kada je \ntabla popunjena.\nIgrač koji prvi dobiva tri u \nnizu je pobjednik igre. \nAko popunite tablu (svih devet \nkvadrata) i još uvijek nema \npobjednika, ova logička igra \nće biti nerešena.",//Scour
		"Amőba Játék Szabályok:\n\nJátékosok felváltva forgalomba \nX és O (vagy más szórakoztató \njeleket) a játéktáblán amíg \na játék véget ér.\nA játéknak akkor van vége, \nha valamelyik játékos már \nhárom egy sorban, bármilyen \nirányban a játéktáblán, vagy \nha a 3 × 3 játék fórumon megtelt.\nA játékos aki először kap három \negy sorban nyeri a játékot. \nHa az aktuális tábla megtelt \n(mind a kilenc négyzet), és \nmég mindig nincs győztes, ez \nazt eredményezi, egy döntetlen \njáték.",//Madj
		"Piškvorky Pravidlá:\n\nHráči sa striedajú v umiestnení \nX a O (alebo iná téma symboly) na \nhracej doske kým hra je u konca.\nHra končí keď niektorý z hráčov \nmá tri v rade, v každom smere \nhracej doske, alebo keď je 3 × 3 \nhracia doska je plná.\nHráč ktorý ako prvý získa tri v \nrade vyhráva hru. \nAk je hracia doska je plná \n(všetkých deväť polí) a stále nie \nje víťaz, bude to mať za následok \nremíza hra.",//Sloven
		"",
		"X şi 0 Reguli:\n\nJucătorii să ia transformă în \nplasarea X și O (sau alte simboluri \ntematice) de pe tabla de joc pana\ncand jocul este de peste.\nJocul se termină când unul din \njucători are trei într-un rând, în \norice direcție de tabla de joc, \nsau când 3 × 3 tabla de joc este plin.\nJucatorul care devine primul trei \nîntr-un rând câștigă jocul. \nÎn cazul în care tabla de joc \neste plin (toate cele nouă pătrate), \nși nu există încă nici un câștigător, \naceasta va duce la un joc egal.",//Rum
		"Морски шах правила:\n\nИграчите се редуват в пускането \nX и O (или други тематични символи) на \nигралното борда до играта свърши.\nВсеки на свой ред поставя знака си \nна дъската (3x3- общо 9 полета). \nЦелта е да се подредят три еднакви знака \nв един ред, една колона или по диагонал. \nКойто подреди първи тройка е победител. \nАко игралната дъска е пълна (всички \nдевет квадратчета) и все още няма \nпобедител, това ще доведе до равен резултат.",//Bugarski
		"게임 규칙 :\n\n게임이 끝날 때까지 플레이어는 \n게임 보드에 X와 O를 (또는 다른 테마 기호) \n배치에 교대로.\n이 게임은 플레이어의 하나 하나가 행에서 \n세가있을 때 재생 보드의 방향, 이상, 또는 때 \n3 × 3 재생 보드가 꽉 찼습니다.첫 번째 행에서 \n세를 얻고 플레이어는 게임을 승리.\n게임 보드 (총 9 사각형) 가득없고 승자가 \n여전히없는 경우, 그것은 무승부 경기가 \n발생합니다.",//Korean
		"ゲームのルール： \n\nゲームオーバーになるまでのプレイヤーが遊んでボードにXとO（または他のテーマシンボル）を配置することでターンを取る。ゲームは、プレイヤーのいずれか一方が、行の3つを持っているときに再生ボードの任意の方向に、上にある場合や、3×3の演奏ボードがいっぱいです。最初の行に3を取得するプレイヤーがゲームに勝利します。再生ボード（すべての9つの正方形）いっぱいになり、これ勝者がまだ存在しない場合は、ドローゲームになります。",//Japan
		"Τρίλιζα παιχνίδι Κανόνες:\n\nΠαίκτες αναλαμβάνουν εκ περιτροπής \nτοποθέτηση X και O (ή άλλα σύμβολα \nθέμα) για το παιχνίδι του σκάφους \nέως ότου το παιχνίδι έχει τελειώσει.\nΤο παιχνίδι για δυο τελειώνει όταν ο ένας από \nτους παίκτες έχει τρία στη σειρά, προς \nοποιαδήποτε κατεύθυνση το ταμπλό, ή όταν \nτο 3 × 3 αβάκιο είναι πλήρης.Ο παίκτης που \nπαίρνει τρεις πρώτες στη σειρά κερδίζει \nτο παιχνίδι. \nΑν το παιχνίδι του σκάφους είναι πλήρης \n(όλα τα εννέα τετράγωνα) και εξακολουθεί \nνα μην υπάρχει νικητής, θα οδηγήσει σε ένα \nπαιχνίδι ισοπαλία.",//Greek
		"Kryds og Bolle Regler:\n\nSpillerne skiftes til at placere X og O \n(eller andre tema symboler) på \nspillepladen indtil spillet er slut.\nSpillet er slut når den ene af \nspillerne har tre i træk, i nogen \nretning af at spille bord, eller når \n3 × 3 spillepladen er fuld.\nDen spiller der først får tre i \ntræk vinder spillet. Hvis spillepladen \ner fuld (alle ni kvadrater) og der \ner stadig ingen vinder, vil det \nresultere i et draw spil.",//Dansk
		"Ristinolla Säännöt:\n\nPelaajat vuorotellen sijoittamisessa \nX ja O (tai muu teema symbolit) \npelissä aluksella kunnes peli on ohi.\nPeli päättyy kun jompikumpi \npelaajista on kolme peräkkäin, \nmihin suuntaan tahansa pelissä \nhallituksen, tai kun 3 × 3 pelissä \naluksella on täynnä.Pelaaja joka \nensimmäisenä saa kolme peräkkäin \nvoittaa pelin. \nJos pelissä aluksella on täynnä \n(kaikki yhdeksän neliöt) ja \nvieläkään ei ole voittaja, se johtaa \ntasapeli.",//Finski
		"Bondesjakk Regler:\n\nSpillerne bytter på å plassere \nX og O (eller andre tema symboler) \npå spillbrettet før spillet er over.\nSpillet er over når det ene av \nspillerne har tre på rad, i \nhvilken som helst retning av \nspillebrettet, eller når 3 × 3 \nspillbrettet er fullt.Den spilleren \nsom først får tre på rad vinner spillet. \nHvis spillebrettet er full (alle ni ruter), \nog det er fortsatt ingen vinner, \nvil det resultere i uavgjort spill.",//Norski
		"Tic Tac Toe Peraturan:\n\nPemain bergilir-gilir dalam \nmeletakkan X dan O (atau simbol \ntema lain) di papan bermain sehingga \npermainan berakhir.\nPermainan berakhir apabila salah \nsatu daripada pemain mempunyai tiga \nberturut-turut, dalam apa-apa \narahan papan bermain, atau \napabila 3 × 3 papan bermain penuh.\nPemain yang pertama mendapat tiga \nberturut-turut memenangi permainan.\nJika papan bermain penuh (semua \nsembilan kotak) dan masih tiada \npemenang, ia akan menyebabkan \npermainan seri."//Malezija
	};
	/// <summary>
	/// Caption for the do-not-show-again box, indexed by the same language code as HelpText;
	/// Lokalizuj writes the selected entry into PrviEkranText[0].
	/// </summary>
	string[] Dont = {
		"Do not show again",
		"Do not show again", //Eng
		"Ne pas montrer de nouveau", //Fr
		"Nicht wieder anzeigen", //Nem
		"Non mostrare di nuovo", //Ital
		"No mostrar de nuevo", //Spa
		"Não mostrar novamente", //Port
		"Больше не показывать", //Rus
		"Daha gösterme", //Turk
		"Nie pokazuj znowu", //Pol
		"Nezobrazovat znovu", //Cešk
		"Niet opnieuw laten zien", //Holand
		"Visa inte igen", //Švedski
		"Ne prikazuj ponovo", //Sprs
		"Ne prikazuj ponovo", //Scour
		"Ne jelenjen meg többé", //Madj
		"Nezobrazovať znova", //Sloven
		"Do not show again", //Hindi
		"Nu mai afișa", //Rum
		"Да не се показва отново", //Bug
		"다시 표시하지 않음", //Kor
		"再び表示しない", //Japan
		"Να μην εμφανιστεί ξανά", //Gre
		"Vis ikke igen", //Dansk
		"Älä näytä uudelleen", //Finski
		"Ikke vis igjen", //Norski
		"Jangan tunjukkan lagi" //Malezija
	};

	/////////////////////ZA LOKALIZACIJU/////////////////////
	string[] Engleski = {		
		"Easy",			//0
		"Medium",		//1
		"Hard",			//2
		"Expert",		//3
		"-wins",		//4
		"-wins",		//5
		"Draw",			//6
		"1 Player",		//7
		"2 Players",	//8
		"Stats",		//9
		"Themes",		//10
		"Share",		//11
		"More apps",	//12
		"Turn",			//13
		"Unlock all and remove adds",//14
		"Reset 1P",		//15
		"Reset 2P",		//16
		"X-wins",		//17
		"O-wins",		//18
		"Restore"		//19
	};
	/// <summary>
	/// Like Engleski above, each language table holds 20 strings at fixed positions 0 to 19,
	/// because Lokalizuj reads them by index alone; an entry out of order shows on the wrong label,
	/// and a table shorter than 20 makes Lokalizuj throw IndexOutOfRangeException when it reads
	/// entry 19.
	/// </summary>
	string[] Francuski = {
		"Facile",		//0
		"Medium",		//1
		"Dur",			//2
		"Expert",		//3
		"-gagne",		//4
		"-gagne",		//5
		"Match nul",	//6
		"1 Joueur",		//7
		"2 Joueur",		//8
		"Stats",		//9
		"Thèmes",		//10
		"Partager",		//11
		"Plus d'app",	//12
		"Tour",			//13
		"Déverrouillez tous et supprimer des annonces",//14
		"Reset 1P",		//15
		"Reset 2P",		//16
		"X-gagne",		//17
		"O-gagne",		//18
		"Restaurer"		//19
	};
	string[] Nemacki = {
		"Einfacher",	//0
		"Medium",		//1
		"Harte",		//2
		"Expert",		//3
		"-gewinnt",		//4
		"-gewinnt",		//5
		"Remis",		//6
		"1 Spieler",	//7
		"2 Spieler",	//8
		"Stats",		//9
		"Themas",		//10
		"Teilen",		//11
		"Mehr apps",	//12
		"Törnt",		//13
		"Schalte alle entfernen und Anzeigen",//14
		"Reset 1P",		//15
		"Reset 2P",		//16
		"X-gewinnt",	//17
		"O-gewinnt",	//18
		"Herstellen"	//19
	};
	string[] Italijanski = {
		"Facile",		//0
		"Medie",		//1
		"Duro",			//2
		"Esperto",		//3
		"-vince",		//4
		"-vince",		//5
		"Pareggio",		//6
		"1 Giocatore",	//7
		"2 Giocatori",	//8
		"Stats",		//9
		"Temi",			//10
		"Dividere",		//11
		"Altre apps",	//12
		"Turno",		//13
		"Sblocca tutti e rimuovere gli annunci",//14
		"Reset 1P",		//15
		"Reset 2P",		//16
		"X-vince",		//17
		"O-vince",		//18
		"Ripristinare"	//19
	};
	string[] Spanski = {
		"Fácil",		//0
		"Medio",		//1
		"Duro",			//2
		"Experto",		//3
		"-gana",		//4
		"-gana",		//5
		"Draw",			//6
		"1 Jugador",	//7
		"2 Jugadores",	//8
		"Stats",		//9
		"Temas",		//10
		"Compartir",	//11
		"Más apps",		//12
		"Turno",		//13
		"Desbloquear todos y eliminar anuncios",//14
		"Reset 1P",		//15
		"Reset 2P",		//16
		"X-gana",		//17
		"O-gana",		//18
		"Restaurar"		//19
	};
	string[] Portugalski = {
		"Fácil",		//0
		"Médio",		//1
		"Duro",			//2
		"Perito",		//3
		"-ganha",		//4
		"-ganha",		//5
		"Empate",		//6
		"1 Jogador",	//7
		"2 Jogadores",	//8
		"Stats",		//9
		"Temas",		//10
		"Quota",		//11
		"Mais apps",	//12
		"Vez",			//13
		"Destrave todos e remover anúncios",//14
		"Reset 1P",		//15
		"Reset 2P",		//16
		"X-ganha",		//17
		"O-ganha",		//18
		"Restaurar"		//19
	};
	string[] Ruski = {
		"легко",		//0
		"средний",		//1
		"жесткий",		//2
		"эксперт",		//3
		"-победа",		//4
		"-победа",		//5
		"ничья",		//6
		"1 игрок",		//7
		"2 игроков",	//8
		"Статистика",	//9
		"Tемы",			//10
		"Поделиться",	//11
		"Больше \nприложений",//12
		"ходит",		//13
		"Разблокировать все и удалить рекламу",//14
		"сброс 1P",		//15
		"сброс 2P",		//16
		"X-победил",	//17
		"O-победил",	//18
		"Восстановить покупки"//19
	};
	string[] Turski = {
		"Kolay",		//0
		"Orta",			//1
		"Sert",			//2
		"Uzman",		//3
		"-kazanır",		//4
		"-kazanır",		//5
		"Berabere",		//6
		"1 Oyuncu",		//7
		"2 Oyuncu",		//8
		"Stats",		//9
		"Temalar",		//10
		"Paylaşmak",	//11
		"Daha fazla \nuygulamalar",//12
		"Sıram",		//13
		"Tüm kilidini ve reklamları kaldırın",//14
		"Reset 1P",		//15
		"Reset 2P",		//16
		"X-kazanır",	//17
		"O-kazanır",	//18
		"Geri Yükle"	//19
	};
	string[] Poljski = {
		"Łatwy",		//0
		"Medium",		//1
		"Ciężko",		//2
		"Ekspert",		//3
		"-wygrywa",		//4
		"-wygrywa",		//5
		"Remis",		//6
		"1 Gracz",		//7
		"2 Graczy",		//8
		"Stats",		//9
		"Tematy",		//10
		"Dzielić",		//11
		"Więcej \naplikacji",//12
		"Tury",			//13
		"Odblokuj wszystkie i Usuń reklamy",//14
		"Reset 1P",		//15
		"Reset 2P",		//16
		"X-wygrywa",	//17
		"O-wygrywa",	//18
		"Przywróć"		//19
	};
	string[] Ceski = {
		"Snadný",		//0
		"Střední",		//1
		"Tvrdý",		//2
		"Expert",		//3
		"-vyhrává",		//4
		"-vyhrává",		//5
		"Draw",			//6
		"1 Hráč",		//7
		"2 Hráči",		//8
		"Stats",		//9
		"Témata",		//10
		"Rozdělit",		//11
		"více aplikací",//12
		"Řadě",			//13
		"Odemknout všechny a odstranit reklamy",//14
		"Reset 1P",		//15
		"Reset 2P",		//16
		"X-vyhrává",	//17
		"O-vyhrává",	//18
		"Restore"		//19
	};
	string[] Holandski = {
		"Makkelijk",	//0
		"Medium",		//1
		"Hard",			//2
		"Expert",		//3
		"-wint",		//4
		"-wint",		//5
		"Gelijkspel",	//6
		"1 Speler",		//7
		"2 Spelers",	//8
		"Stats",		//9
		"Thema's",		//10
		"Verdelen",		//11
		"Meer apps",	//12
		"Beurt",		//13
		"Ontsluiten alle en verwijder advertenties",//14
		"Reset 1P",		//15
		"Reset 2P",		//16
		"X-wint",		//17
		"O-wint",		//18
		"Restore"		//19
	};
	string[] Svedski = {
		"Lätt",			//0
		"Medel",		//1
		"Svår",			//2
		"Expert",		//3
		"-vinner",		//4
		"-vinner",		//5
		"Oavgjort",		//6
		"1 Spelare",	//7
		"2 Spelare",	//8
		"Stats",		//9
		"Teman",		//10
		"Dela",			//11
		"Flera appar",	//12
		"Tur",			//13
		"Lås upp alla och ta bort annonser",//14
		"Reset 1P",		//15
		"Reset 2P",		//16
		"X-vinner",		//17
		"O-vinner",		//18
		"Återställ"		//19
	};
	string[] Srpski = {
		"Laki",			//0
		"Srednji",		//1
		"Teški",		//2
		"Ekspert",		//3
		"-pobede",		//4
		"-pobede",		//5
		"Nerešeno",		//6
		"1 igrač",		//7
		"2 igrača",		//8
		"Statistika",	//9
		"Teme",			//10
		"Podeli",		//11
		"Još \naplikacija",//12
		"Na potezu",	//13
		"Otključaj sve i ukloni oglase",//14
		"Reset 1P",		//15
		"Reset 2P",		//16
		"X-pobede",		//17
		"O-pobede",		//18
		"Poništi"		//19
	};
	string[] Hrvatski = {
		"Laki",			//0
		"Srednji",		//1
		"Teški",		//2
		"Profesionalni",//3
		"-pobjede",		//4
		"-pobjede",		//5
		"Neriješeno",	//6
		"1 igrač",		//7
		"2 igrača",		//8
		"Statistika",	//9
		"Teme",			//10
		"Podijeli",		//11
		"Još aplikacija",//12
		"Na potezu",	//13
		"Otključaj sve i ukloni oglase",//14
		"Reset 1P",		//15
		"Reset 2P",		//16
		"X-pobjede",	//17
		"O-pobjede",	//18
		"Restore"		//19
	};
	string[] Madjarski = {
		"Könnyû",		//0
		"Közép",		//1
		"Kemény",		//2
		"Szakértő",		//3
		"-nyeri",		//4
		"-nyeri",		//5
		"Eldöntetlen",	//6
		"1 Játékos",	//7
		"2 Játékos",	//8
		"Stats",		//9
		"Temak",		//10
		"Megosztás",	//11
		"több \nalkalmazások",//12
		"Jövök",		//13
		"Nyisd meg az összes és eltávolítása hirdetések",//14
		"Reset 1P",		//15
		"Reset 2P",		//16
		"X-nyeri",		//17
		"O-nyeri",		//18
		"Restore"		//19
	};
	string[] Slovacki = { 
		"Ľahký",		//0
		"Stredné",		//1
		"Tvrdý",		//2
		"Odborník",		//3
		"-vyhrá",		//4
		"-vyhrá",		//5
		"Remíza",		//6
		"1 Hráč",		//7
		"2 Hráči",		//8
		"Stats",		//9
		"Temy",			//10
		"Rozdeliť",		//11
		"Viac aplikácií",//12
		"Rad",			//13
		"Odomknúť všetky a odstrániť reklamy",//14
		"Reset 1P",		//15
		"Reset 2P",		//16
		"X-vyhrá",		//17
		"O-vyhrá",		//18
		"Restore"		//19
	};
	string[] Rumunski = {
		"Ușor",			//0
		"Mijlocii",		//1
		"Greu",			//2
		"Expert",		//3
		"-victorii",	//4
		"-victorii",	//5
		"Remiză",		//6
		"1 Jucător",	//7
		"2 Jucători",	//8
		"Stats",		//9
		"Teme",			//10
		"Împărţi",		//11
		"Mai multe \naplicații",//12
		"Rând",			//13
		"Debloca toate și Eliminare anunțuri",//14
		"Reset 1P",		//15
		"Reset 2P",		//16
		"X-victorii",	//17
		"O-victorii",	//18
		"Restaura"		//19
	};
	string[] Bugarski = {
		"лесно",		//0
		"средно",		//1
		"тежък",		//2
		"експерт",		//3
		"-победи",		//4
		"-победи",		//5
		"равен резултат",//6
		"1 играч",		//7
		"2 играчи",		//8
		"статистика",	//9
		"Tеми",			//10
		"Сподели",		//11
		"още \nприложения",//12
		"в движение",	//13
		"Отключете всички и премахване на реклами",//14
		"Reset 1P",		//15
		"Reset 2P",		//16
		"X-победи",		//17
		"O-победи",		//18
		"Restore"		//19
	};
	string[] Koreanski = {
		"쉽게",		//0
		"매질",		//1
		"하드",		//2
		"전문가",	//3
		"-이긴다",	//4
		"-이긴다",	//5
		"무승부",	//6
		"1 플레이어",//7
		"2 플레이어",//8
		"통계",		//9
		"테마",		//10
		"분배하다",	//11
		"더 많은 애플\n 리케이션",//12
		"차례",		//13
		"모든 잠금을 해제하고 광고를 제거",//14
		"재설정 1P",//15
		"재설정 2P",//16
		"X-이긴다",	//17
		"O-이긴다",	//18
		"복원"		//19
	};
	string[] Japanski = {
		"容易",			//0
		"培地",			//1
		"ハード",		//2
		"専門家",		//3
		"-の勝ち",		//4
		"-の勝ち",		//5
		"引き分け",		//6
		"1プレーヤー",	//7
		"2プレーヤー",	//8
		"統計",			//9
		"テーマ",		//10
		"分け合う",		//11
		"より多くのアプリ",//12
		"順番",			//13
		"すべてのロックを解除し、広告を削除",//14
		"リセット 1P",	//15
		"リセット 2P",	//16
		"X-の勝ち",		//17
		"O-の勝ち",		//18
		"復元"			//19
	};
	string[] Grcki = {
		"Ευκολο",		//0
		"Μεσαίο",		//1
		"Δύσκολο",		//2
		"Εξπέρ",		//3
		"-Νίκη",		//4
		"-Νίκη",		//5
		"Ισοπαλία",		//6
		"1 Παίκτης ",	//7
		"2 Παίκτης ",	//8
		"Στατιστική",	//9
		"θεματα",		//10
		"Μοιραστείτε",	//11
		"Περισσότερες\n εφαρμογές",//12
		"Στη σειρα",	//13
		"Ξεκλειδώστε όλα και αφαιρέστε τις διαφημίσεις",//14
		"Reset 1P",		//15
		"Reset 2P",		//16
		"X-Νίκη",		//17
		"O-Νίκη",		//18
		"Επαναφορά"		//19
	};
	string[] Danski = {
		"Let",			//0
		"Medium",		//1
		"Svært",		//2
		"Ekspert",		//3
		"-vinder",		//4
		"-vinder",		//5
		"Uafgjort",		//6
		"1 Spiller",	//7
		"2 Spillere",	//8
		"Stats",		//9
		"Temaer",		//10
		"Del",			//11
		"flere apps",	//12
		"Tur",			//13
		"Lås alle og Fjern annoncer",//14
		"Reset 1P",		//15
		"Reset 2P",		//16
		"X-vinder",		//17
		"O-vinder",		//18
		"Genopret"		//19
	};
	string[] Finski = {
		"Helppo",		//0
		"Keskipitkän",	//1
		"Vaikea",		//2
		"Asiantuntija",	//3
		"-voittaa",		//4
		"-voittaa",		//5
		"Tasapeli",		//6
		"1 Pelaaja",	//7
		"2 Pelaajat",	//8
		"Stats",		//9
		"Teemat",		//10
		"Jakaa",		//11
		"lisää \nsovelluksia",//12
		"Vuoroni",		//13
		"Avata kaikki ja Poista mainokset",//14
		"Reset 1P",		//15
		"Reset 2P",		//16
		"X-voittaa",	//17
		"O-voittaa",	//18
		"Palauttaa"		//19
	};
	string[] Norveski = {
		"Lett",			//0
		"Medium",		//1
		"Vanskelig",	//2
		"Ekspert",		//3
		"-vinner",		//4
		"-vinner",		//5
		"Uavgjort",		//6
		"1 Spiller",	//7
		"2 Spillere",	//8
		"Stats",		//9
		"Temaer",		//10
		"Del",			//11
		"Flere apps",	//12
		"Tur",			//13
		"Lås opp alle og Fjern annonser",//14
		"Reset 1P",		//15
		"Reset 2P",		//16
		"X-vinner",		//17
		"O-vinner",		//18
		"Gjenopprett"	//19
	};
	string[] Malezijski = {
		"Mudah",		//0
		"Medium",		//1
		"Keras",		//2
		"Ahli",			//3
		"-Menang",		//4
		"-Menang",		//5
		"Seri",			//6
		"1 pemain",		//7
		"2 pemain",		//8
		"Stats",		//9
		"Tema",			//10
		"Berkongsi",	//11
		"Lagi apl",		//12
		"Giliran",		//13
		"Buka kunci dan Keluarkan iklan",//14
		"Reset 1P",		//15
		"Reset 2P",		//16
		"X-menang",		//17
		"O-menang",		//18
		"Kembalikan"	//19
	};
	/// <summary>
	/// Declared last, but the switch in Lokalizuj selects it with code 17, between Slovacki and
	/// Rumunski, so its place in the file does not set its code.
	/// </summary>
	string[] Hindi = {
		"आसान",		//0
		"मध्यम",		//1
		"कठिन",		//2
		"विशेषज्ञ",		//3
		"-जीतता",		//4
		"-जीतता",		//5
		"खींचना",		//6
		"1 खिलाड़ीr",	//7
		"2 खिलाड़ी",	//8
		"आँकड़े",		//9
		"विषय",			//10
		"शेयर",			//11
		"अधिक आवेदन",	//12
		"बारी",			//13
		"सभी अनलॉक और विज्ञापन निकालें",//14
		"रीसेट करें 1P",//15
		"रीसेट करें 2P",//16
		"X-जीतता",		//17
		"O-जीतता",		//18
		"पुनर्स्थापित"	//19
	};
	////////////////////ZA LOKALIZACIJU/////////////////////////
	public GameObject SvePocetak;
	bool statsShown = false;
	public GameObject Themes;
	public GameObject Statistika;
	/// <summary>
	/// Rows of the 1-player statistics table: in each row element 0 is X wins, 1 is O wins and 2 is
	/// draws, as PrikaziStatistiku and ResetujStatistiku1 write them.
	/// </summary>
	public TextMesh[] Easy;
	public TextMesh[] Medium;
	public TextMesh[] Hard;
	public TextMesh[] Expert;
	/// <summary>
	/// Totals row with the same X, O, draws layout, filled from the keys without a difficulty
	/// suffix.
	/// </summary>
	public TextMesh[] Total;
	/// <summary>
	/// Language table chosen in Lokalizuj; the assignment makes it refer to one of the arrays above
	/// rather than to a copy.
	/// </summary>
	string[] pomocni;
	/// <summary>
	/// Two-player row with the same X, O, draws layout, filled from the keys ending in Multi.
	/// </summary>
	public TextMesh[] TwoPlayers;
	Material save;
	public TextMesh[] LokTekstovi;
	/// <summary>
	/// Name of the object under the pointer at the last mouse press, or empty if the press hit
	/// nothing; Update compares it with the object under the release.
	/// </summary>
	string rez = string.Empty;
	public string[] Engleskitest = {
		"a",
		"d",
		"s"
	};
	/// <summary>
	/// Element 0 shows the do-not-show-again caption and element 1 the help text, both chosen by
	/// the language code.
	/// </summary>
	public TextMesh[] PrviEkranText;
	/// <summary>
	/// Working copies of the stored counts, loaded in PrikaziStatistiku; the first three are reused
	/// there for the two-player counts after the totals are displayed.
	/// </summary>
	int brojPobedaX;
	int brojPobedaO;
	int brojNereseno;
	int brojPobedaXEasy;
	int brojPobedaOEasy;
	int brojNeresenoEasy;
	int brojPobedaXMedium;
	int brojPobedaOMedium;
	int brojNeresenoMedium;
	int brojPobedaXHard;
	int brojPobedaOHard;
	int brojNeresenoHard;
	int brojPobedaXExpert;
	int brojPobedaOExpert;
	int brojNeresenoExpert;

	/// <summary>
	/// Closes the themes panel back to the main menu with the same steps as the CloseTeme click and
	/// Escape in state 2, setting stanje to 0 so Escape then quits instead of reopening anything.
	/// </summary>
	void ZatvoriThemeMenu(){
		Themes.SetActive(false);
		SvePocetak.SetActive(true);//vratio prvi ekran
		stanje = 0;
	}
	/// <summary>
	/// Zeros all fifteen 1-player keys (totals plus easy, medium, hard and expert) and writes "0"
	/// into the matching labels directly, so the open panel shows the reset without calling
	/// PrikaziStatistiku again.
	/// </summary>
	void ResetujStatistiku1(){
		PlayerPrefs.SetInt("brojPobedaX",0);
		PlayerPrefs.SetInt("brojPobedaO",0);
		PlayerPrefs.SetInt("brojNereseno",0);

		PlayerPrefs.SetInt("brojPobedaXEasy",0);
		PlayerPrefs.SetInt("brojPobedaOEasy",0);
		PlayerPrefs.SetInt("brojNeresenoEasy",0);

		PlayerPrefs.SetInt("brojPobedaXMedium",0);
		PlayerPrefs.SetInt("brojPobedaOMedium",0);
		PlayerPrefs.SetInt("brojNeresenoMedium",0);

		PlayerPrefs.SetInt("brojPobedaXHard",0);
		PlayerPrefs.SetInt("brojPobedaOHard",0);
		PlayerPrefs.SetInt("brojNeresenoHard",0);

		PlayerPrefs.SetInt("brojPobedaXExpert",0);
		PlayerPrefs.SetInt("brojPobedaOExpert",0);
		PlayerPrefs.SetInt("brojNeresenoExpert",0);

		Total[0].text = "0";
		Total[1].text = "0";
		Total[2].text = "0";

		Easy[0].text = "0";
		Easy[1].text = "0";
		Easy[2].text = "0";
		
		Medium[0].text = "0";
		Medium[1].text = "0";
		Medium[2].text = "0";
		
		Hard[0].text = "0";
		Hard[1].text = "0";
		Hard[2].text = "0";

		Expert[0].text = "0";
		Expert[1].text = "0";
		Expert[2].text = "0";
	}

	/// <summary>
	/// Zeros only the three two-player keys and the TwoPlayers labels; the 1-player counts are left
	/// as they are.
	/// </summary>
	void ResetujStatistiku2(){
		PlayerPrefs.SetInt("brojPobedaXMulti",0);
		PlayerPrefs.SetInt("brojPobedaOMulti",0);
		PlayerPrefs.SetInt("brojNeresenoMulti",0);

		TwoPlayers[0].text = "0";
		TwoPlayers[1].text = "0";
		TwoPlayers[2].text = "0";
	}

	/// <summary>
	/// Stores "1" under the ocenio key; the parameter is not read, so any string gives the same
	/// result.
	/// </summary>
	void Ocenio(string p){
		PlayerPrefs.SetString("ocenio","1");
	}

	void Start () {
		// Only the presence of the key is checked, not its value; the OK click saves it when the
		// box is ticked.
		if(PlayerPrefs.HasKey("prviEkran")){
			PrviEkran.SetActive(false);
			stanje = 0;
			SvePocetak.SetActive(true);
		}
		// On first launch the key is missing, the field keeps its default 0 and the saved count
		// becomes 1; a stored 4 becomes 5.
		if(PlayerPrefs.HasKey("brojPokretanja"))
			brojPokretanja = PlayerPrefs.GetInt("brojPokretanja");
		brojPokretanja++;
		PlayerPrefs.SetInt("brojPokretanja",brojPokretanja);
		// Lokalizuj runs only here, once per scene start, so the labels reflect the language code
		// saved at that moment.
		Lokalizuj ();
	}

	void Lokalizuj(){
		// Codes 1 to 26 pick a table in the switch below, and the same code indexes Dont and
		// HelpText directly further down.
		int lok = PlayerPrefs.GetInt("Lokalizacija");//1-ENG,2-FR

		switch(lok){		
		case 1:		pomocni = Engleski;			break;
		case 2:		pomocni = Francuski;		break;
		case 3: 	pomocni = Nemacki;			break;
		case 4:		pomocni = Italijanski;		break;
		case 5:		pomocni = Spanski; 			break;
		case 6: 	pomocni = Portugalski;		break;
		case 7: 	pomocni = Ruski; 			break;
		case 8: 	pomocni = Turski; 			break;
		case 9: 	pomocni = Poljski; 			break;
		case 10: 	pomocni = Ceski; 			break;
		case 11: 	pomocni = Holandski; 		break;
		case 12:	pomocni = Svedski; 			break;
		case 13:	pomocni = Srpski; 			break;
		case 14:	pomocni = Hrvatski; 		break;
		case 15: 	pomocni = Madjarski; 		break;
		case 16: 	pomocni = Slovacki; 		break;
		case 17: 	pomocni = Hindi; 			break;
		case 18: 	pomocni = Rumunski; 		break;
		case 19: 	pomocni = Bugarski; 		break;
		case 20: 	pomocni = Koreanski; 		break;
		case 21: 	pomocni = Japanski; 		break;
		case 22: 	pomocni = Grcki; 			break;
		case 23: 	pomocni = Danski; 			break;
		case 24: 	pomocni = Finski; 			break;
		case 25: 	pomocni = Norveski; 		break;
		case 26: 	pomocni = Malezijski; 		break;
		}

		// Entries 0 to 14 go to Tekstovi 0 to 14 with the same index; for example code 2 selects
		// Francuski and puts "Facile" into Tekstovi[0].
		for(int i=0;i<15;i++){
			Tekstovi[i].GetComponent<TextMesh>().text = pomocni[i];
		}
		// Entry 19 is the restore caption, so the menu skips entries 15 to 18, which only the
		// statistics labels use.
		Tekstovi[15].GetComponent<TextMesh>().text = pomocni[19];//restore
		
		// TekstoviStats 0 to 3 take the four difficulty names, entries 0 to 3, in table order.
		TekstoviStats [0].GetComponent<TextMesh> ().text = pomocni [0];
		TekstoviStats [1].GetComponent<TextMesh> ().text = pomocni [1];
		TekstoviStats [2].GetComponent<TextMesh> ().text = pomocni [2];
		TekstoviStats [3].GetComponent<TextMesh> ().text = pomocni [3];
		// Index 17 is X-wins and 18 O-wins, each shown in both statistics tables; 15 and 16 are
		// the Reset 1P and Reset 2P buttons. Every table must keep these indices.
		TekstoviStats [4].GetComponent<TextMesh> ().text = pomocni [17];
		TekstoviStats [5].GetComponent<TextMesh> ().text = pomocni [17];
		TekstoviStats [6].GetComponent<TextMesh> ().text = pomocni [18];
		TekstoviStats [7].GetComponent<TextMesh> ().text = pomocni [18];
		// The draw caption, entry 6, is written to two labels like each win caption, and
		// TekstoviStats[10] takes the 2 Players caption, entry 8.
		TekstoviStats [8].GetComponent<TextMesh> ().text = pomocni [6];
		TekstoviStats [9].GetComponent<TextMesh> ().text = pomocni [6];
		TekstoviStats [10].GetComponent<TextMesh> ().text = pomocni [8];
		TekstoviStats [11].GetComponent<TextMesh> ().text = pomocni [15];
		TekstoviStats [12].GetComponent<TextMesh> ().text = pomocni [16];

		// Unlike the tables above, these two arrays are indexed by lok itself; for example code 3
		// gives Dont[3], the German caption.
		PrviEkranText[0].text = Dont[lok];
		PrviEkranText[1].text = HelpText[lok];
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Escape closes the open panel back to the main menu, chosen by stanje; in the main menu,
		// state 0 or below, it quits the application instead.
		if(Input.GetKeyUp(KeyCode.Escape))
		{
			if(stanje<=0)
				Application.Quit();
			else if(stanje == 1)
			{
				Statistika.SetActive(false);
				SvePocetak.SetActive(true);
				// Same reload calls as the CloseStats click, so the managers get the current
				// counts however the panel is closed; DontRequireReceiver keeps the call from
				// raising an error when an object has no such method.
				Manager1.SendMessage("UcitajStatistiku", SendMessageOptions.DontRequireReceiver);
				Manager2.SendMessage("UcitajStatistiku", SendMessageOptions.DontRequireReceiver);
				stanje = 0;
			}
			else if(stanje ==2){
				Themes.SetActive(false);
				SvePocetak.SetActive(true);
				stanje = 0;
			}
			else if(stanje == 3){
				// Closing the help screen with Escape never saves prviEkran, even if the box is
				// ticked, so the screen shows again on the next start.
				PrviEkran.SetActive(false);
				stanje = 0;
				SvePocetak.SetActive(true);
			}
		}
		
			
		// The press only records which object is under the pointer; the action waits for the
		// release.
		if (Input.GetMouseButtonDown(0)){
			rez = RaycastFunct(Input.mousePosition);
		}
		
		// A press on empty space leaves rez empty, so the following release is ignored; rez is not
		// cleared afterwards but the next press overwrites it.
		if (Input.GetMouseButtonUp(0) && rez != string.Empty) {	//ukoliko je kliknut unutar nekog objekta i pustio kursor u isti
			string st = RaycastFunct(Input.mousePosition);
			// Dragging off a button before release gives a different name, which cancels the
			// click.
			if(rez == st)										//pri oslobadjanju klika gledao da je u istom objektu
			{
				// The names compared here are scene object names returned by RaycastFunct, so
				// renaming an object in the scene disconnects its button.
				if(st == "Stats")
				{
					// PrikaziStatistiku loads the counts and activates Statistika itself; here
					// stanje is set to 1 for Escape and the main menu is hidden.
					stanje = 1;
					PrikaziStatistiku();
					SvePocetak.SetActive(false);
				}
				// MoreApps and Share run as coroutines and leave stanje and the panels unchanged.
				if(st == "More"){	
					StartCoroutine(MoreApps());
				}
				if(st == "Themes")
				{
					stanje = 2;
					Themes.SetActive(true);
					SvePocetak.SetActive(false);
				}
				if(st == "Share"){
					StartCoroutine(Share());
				}
				if(st == "CloseStats")
				{
					Statistika.SetActive(false);
					SvePocetak.SetActive(true);
					Manager1.SendMessage("UcitajStatistiku", SendMessageOptions.DontRequireReceiver);
					Manager2.SendMessage("UcitajStatistiku", SendMessageOptions.DontRequireReceiver);
					stanje = 0;
				}
				if(st == "CloseTeme")
				{
					Themes.SetActive(false);
					SvePocetak.SetActive(true);
					stanje = 0;
				}
				// The reset buttons overwrite the stored counts immediately, with no confirmation
				// step.
				if(st == "DugmeReset1Play")
				{
					ResetujStatistiku1();
				}
				if(st == "DugmeReset2Play"){
					ResetujStatistiku2();
				}
				// The flag and the tick mark are toggled together so they never disagree.
				if(st == "Checkbox")
				{
					if(cekiran){
						cekiran = false;
						Check.SetActive(false);
					}else{
						cekiran = true;
						Check.SetActive(true);
					}
				}
				// The choice is saved only here: ticking alone stores nothing, and OK with the box
				// unticked leaves the key absent, so the help screen appears again on the next
				// launch.
				if(st == "OK")
				{
					PrviEkran.SetActive(false);
					stanje = 0;
					SvePocetak.SetActive(true);
					if(cekiran)
						PlayerPrefs.SetString("prviEkran","a");
				}
			}
		}
	}

	/// <summary>
	/// Reads each count from PlayerPrefs, where a missing key yields 0, writes it into its label,
	/// then activates the statistics panel; the labels change only when this method or a reset
	/// runs.
	/// </summary>
	void PrikaziStatistiku(){
		brojPobedaX = PlayerPrefs.GetInt("brojPobedaX");
		brojPobedaO = PlayerPrefs.GetInt("brojPobedaO");
		brojNereseno = PlayerPrefs.GetInt("brojNereseno");

		brojPobedaXEasy = PlayerPrefs.GetInt("brojPobedaXEasy");
		brojPobedaOEasy = PlayerPrefs.GetInt("brojPobedaOEasy");
		brojNeresenoEasy = PlayerPrefs.GetInt("brojNeresenoEasy");

		brojPobedaXMedium = PlayerPrefs.GetInt("brojPobedaXMedium");
		brojPobedaOMedium = PlayerPrefs.GetInt("brojPobedaOMedium");
		brojNeresenoMedium = PlayerPrefs.GetInt("brojNeresenoMedium");

		brojPobedaXHard = PlayerPrefs.GetInt("brojPobedaXHard");
		brojPobedaOHard = PlayerPrefs.GetInt("brojPobedaOHard");
		brojNeresenoHard = PlayerPrefs.GetInt("brojNeresenoHard");

		brojPobedaXExpert = PlayerPrefs.GetInt("brojPobedaXExpert");
		brojPobedaOExpert = PlayerPrefs.GetInt("brojPobedaOExpert");
		brojNeresenoExpert = PlayerPrefs.GetInt("brojNeresenoExpert");

		Total[0].text = brojPobedaX.ToString();
		Total[1].text = brojPobedaO.ToString();
		Total[2].text = brojNereseno.ToString();
		
		Easy[0].text = brojPobedaXEasy.ToString();				//Ucitavanje 1 Player statistike
		Easy[1].text = brojPobedaOEasy.ToString();
		Easy[2].text = brojNeresenoEasy.ToString();
		
		Medium[0].text = brojPobedaXMedium.ToString();
		Medium[1].text = brojPobedaOMedium.ToString();
		Medium[2].text = brojNeresenoMedium.ToString();
		
		Hard[0].text = brojPobedaXHard.ToString();
		Hard[1].text = brojPobedaOHard.ToString();
		Hard[2].text = brojNeresenoHard.ToString();
		
		Expert[0].text = brojPobedaXExpert.ToString();
		Expert[1].text = brojPobedaOExpert.ToString();
		Expert[2].text = brojNeresenoExpert.ToString();

		// The three total fields are overwritten with the two-player counts, so after this method
		// they no longer hold the totals.
		brojPobedaX = PlayerPrefs.GetInt("brojPobedaXMulti");
		brojPobedaO = PlayerPrefs.GetInt("brojPobedaOMulti");
		brojNereseno = PlayerPrefs.GetInt("brojNeresenoMulti");

		TwoPlayers[0].text = brojPobedaX.ToString();
		TwoPlayers[1].text = brojPobedaO.ToString();
		TwoPlayers[2].text = brojNereseno.ToString();

		Statistika.SetActive(true);
	}

	/// <summary>
	/// Casts a ray from the main camera through the screen point, with 4.71 added to its z first,
	/// and returns the name of the object owning the nearest collider within 30 units, or an empty
	/// string when nothing is hit. Camera.main is null unless a camera in the scene is tagged
	/// MainCamera.
	/// </summary>
	string RaycastFunct(Vector3 tach){
		RaycastHit hit;
		Ray ray = Camera.main.ScreenPointToRay (tach + (Vector3.forward * 4.71f));
		if (Physics.Raycast(ray, out hit, 30)) {
			return hit.transform.name;
		}
		return string.Empty;
	}

	/// <summary>
	/// Logs, calls Invoker.showMore at once, then yields a single frame and ends; the coroutine
	/// adds no delay before the call.
	/// </summary>
	IEnumerator MoreApps(){
		Debug.Log("moreApps");
		Invoker.showMore();
		yield return null;
	}

	/// <summary>
	/// Logs, calls Invoker.showShare at once, then yields a single frame and ends, exactly like
	/// MoreApps.
	/// </summary>
	IEnumerator Share(){
		Debug.Log("Share");
		Invoker.showShare();
		yield return null;
	}
}
