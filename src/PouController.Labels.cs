/*
 * Sets two score-service address strings, resets the player's stored name, email and password, and
 * then fills the controller's on-screen label fields with text for the device's system language.
 * Main does all of this, one assignment after another. It reads `Application.systemLanguage` once
 * per block and compares its enum name against a fixed language name. All fields are members of
 * the partial class `PouController`, so whatever Main writes replaces the earlier values for every
 * other part of the class. If the system language matches none of the blocks, Main changes only
 * the first five fields and leaves every label as it was.
 */
using UnityEngine;


	public partial class PouController : MonoBehaviour {
		/// <summary>
		/// Runs in three stages: the two URL strings, then the three account fields, then a chain
		/// of separate language `if` blocks. The blocks are plain `if`s, not `else if`. Every
		/// literal they test is different and `systemLanguage` has a single value, so at most one
		/// block runs per call. Calling Main again repeats the whole sequence, which also resets
		/// the account fields.
		/// </summary>
		public virtual void Main() {		
// Both service addresses are plain strings; nothing in this method opens a connection. Editing a
// host or path here changes it for all code that reads these fields.
addScoreUrl = "https://scores.example/pou3d/pou_addscore2.php?";  // be sure to add a ? to your url
highscoreUrl = "http://scores.example/pou3d/pou_name2.php"; 
// pou_name gets the same fixed text on every call. pou_email and pou_password become zero-length
// strings, not null, so code reading them after Main sees "" until something assigns them again. A
// name, email or password loaded before Main runs is overwritten.
pou_name = "BRAK IMIENIA";
pou_email = string.Empty;
pou_password = string.Empty;


		
/******************************* GERMAN ***********************************/	
	if(Application.systemLanguage.ToString() == "German")
		{
			// The test above compares `SystemLanguage.ToString()`, which is the enum member name
			// (for example "German"). The comparison is ordinal and case-sensitive, so the literal
			// must match the member name exactly, or the block never runs. Every language block
			// assigns the same core set of label fields, from AGE through ONLY_ONCE_DAY. A field
			// left out of one block keeps its previous value under that language.
			AGE = "Alter: ";	
			buy = "kaufen";
			CYLINDER = "Zylinder";
            	        CILIA = "Zilien";
			MONOCLE = "Monokel";
			// Non-ASCII letters such as the umlaut here, and "ß" in CLOSE below, are stored in the
			// literal as written. They come out correctly only if the source file is read with the
			// encoding the UTF-8 marker comments refer to.
			GLASSES = "Gläser";
			PINK_GLASSES = "rosa Brille";
			MUSTACHE = "Schnurrbart";			
			CLEAR = "loschen";				
			EGG = "Eier";	
			SANDWICH = "Sandwich";	
			BURGER = "hamburger";	
			CHOCOLATE = "Schokolade";							
			GOOD = "gut";	
			BAD = "schlecht";						
			// An embedded "\n" forces a line break inside the label. "lehre mich\nsprechen" shows
			// as two lines, "lehre mich" above "sprechen". Translations pick their own break
			// points, so the line count for one field can differ from language to language.
			LEARN_WORD = "lehre mich\nsprechen";	
			SPEAK_INFO = "berühren Wort und sagen";				
			SPEAK_NOW = "sprechen\njetzt";				
			CLOSE = "schließen";						
			NO = "nein";	
			PRRR = "Furz";	
			STUPID = "dumm";	
			O_FUCK = "oh\nnein";	
			IM = "ich bin";						
			YOU_ARE = "Sie\nsind";	
			HUNGRY = "hungrig";	
			BORING = "langweilig";	
			SICK = "sick";	
			POOR = "Armen";	
			SLEEPY = "schläfrig";									
			I_NEED = "ich\nbrauche";														
			HEALTH = "Gesundheit";	
    	    	    ENERGY = "Energie";	
			MONEY = "Geld";	
			FUN = "Spass";	
			FOOD = "Lebensmittel";	
						
			// The hyphen and the two "\n" breaks split the text across three lines: "Kleider-",
			// "schrank", "leer". Removing a break joins the lines back into one wider label.
			SZAFA_PUSTA = "Kleider-\nschrank\nleer";			

//--------------------------------UTF-8------------------------------------				
			NAME_TRANSLATE = "Name";						
			// REPLAY and PASSWORD sit with NAME_TRANSLATE between the marker comments. Their
			// position inside the block has no effect on the result, because each statement is an
			// independent field assignment.
			REPLAY = "antworten";
			PASSWORD = "Kennwort";		
//--------------------------------UTF-8------------------------------------	

			game_starts = "Spielstart: ";
			playing_time = "Spielzeit: ";
			// last_visit ends in ":\n" in each language block, not ": ". Whatever text is placed
			// after this label therefore starts on the next line.
			last_visit = "Abwesenheit:\n";
			bad_reply = "schlechte Antwort: "; 
			good_reply = "gute Antwort: "; 
			GOAL = "Ziel: ";
			coin_found = "Goldmunzen: ";
			mole_found = "Mol: ";
			shit_clear = "Scheisse klar: ";	
		
			// scores_text and STATS have no trailing colon or space, unlike the statistic labels
			// just above them.
			scores_text = "Partituren";
			STATS = "Statistik";
			
			// Split over two lines by "\n". Other blocks store DOWNLOAD_FULL as a single line, so
			// the label's height depends on the language.
			DOWNLOAD_FULL = "Download\nVollversion";
			CANT_SPEAK = "sprechen\nlernen";
			INTERNET_NEED = "Internet erforderlich";
			// Last assignment of the German block. Any label field added to the class must be
			// given a value in each language block, or that language keeps whatever value the
			// field had before Main ran.
			ONLY_ONCE_DAY = "nur einmal am Tag";				

		}
		
/******************************* ITALIAN ***********************************/		
if(Application.systemLanguage.ToString() == "Italian")
		{
			// Runs only when the enum name is exactly "Italian". It assigns the same field set as
			// the German block, in roughly the same order, which makes side-by-side comparison
			// easier when a field is added.
			AGE = "eta: ";
			buy = "acquistare";
			CYLINDER = "cilindro";
            	        CILIA = "cilia";
			MONOCLE = "monocolo";
			GLASSES = "occhiali";
			// The "\n" stacks the two words, "occhiali" above "rosa".
			PINK_GLASSES = "occhiali\nrosa";
			MUSTACHE = "baffi";			
			CLEAR = "cancellare";				
			EGG = "uova";	
			SANDWICH = "panino";	
			BURGER = "hamburger";	
			CHOCOLATE = "cioccolato";								
			GOOD = "buono";	
			BAD = "Bad";						
			LEARN_WORD = "insegno\nio parlero";	
			SPEAK_INFO = "toccare la parola e dire";						
			SPEAK_NOW = "parlare\nora";				
			CLOSE = "chiudere";							
			NO = "no";	
			PRRR = "scoreggia";	
			STUPID = "stupido";	
			O_FUCK = "oh\nno";	
			IM = "sono";						
			YOU_ARE = "si e";	
			HUNGRY = "fame";	
			BORING = "noioso";	
			SICK = "malato";	
			POOR = "poveri";	
			SLEEPY = "assonnato";									
			I_NEED = "ho bisogno";										
			HEALTH = "salute";	
    	    	    ENERGY = "energia";	
			MONEY = "soldi";	
			FUN = "divertimento";	
			FOOD = "cibo";				


			// Two lines, "armadio" and "vuoto", split by the embedded break.
			SZAFA_PUSTA = "armadio\nvuoto";	
			
						
//--------------------------------UTF-8------------------------------------				
			NAME_TRANSLATE = "nome";						
			REPLAY = "rispondere";
			PASSWORD = "parola d'ordine";				
//--------------------------------UTF-8------------------------------------		

			game_starts = "inizio gioco: ";
			playing_time = "tempo di riproduzione: ";
			last_visit = "assenza:\n";
			bad_reply = "Bad risposta: "; 
			good_reply = "buona risposta: "; 
			GOAL = "scopo: ";
			coin_found = "monete d'oro: ";
			mole_found = "talpe: ";
			shit_clear = "merda chiaro: ";	
			scores_text = "punteggi";
			STATS = "statistica";
			// Unlike the German value, this DOWNLOAD_FULL has no "\n", so it stays on one line.
			DOWNLOAD_FULL = "scaricare la versione completa";
			CANT_SPEAK = "imparare\na parlare";
			INTERNET_NEED = "richiesto internet";
			ONLY_ONCE_DAY = "solo una volta al giorno";				

		}
		
/******************************* PORTUGESE ***********************************/		
	if(Application.systemLanguage.ToString() == "Portuguese")
		{
			// Runs only for the enum name "Portuguese". Most values are upper case. Besides the
			// shared field set, this block also assigns CLOSE_PION and NAME_ME, which only this
			// block and the Polish one set. Under other languages those two fields keep their
			// earlier value.
			AGE = "IDADE: ";
			buy = "COMPRAR";
			CYLINDER = "CILINDRO";
            	        CILIA = "Cílios";
			MONOCLE = "Monoculo";
			GLASSES = "ÓCULOS";
			PINK_GLASSES = "OCULOS\nDE-ROSA";
			MUSTACHE = "BIGODE";			
			CLEAR = "LIMPAR";				
			EGG = "OVO";	
			SANDWICH = "SANDUICHE";	
			BURGER = "Hamburguer";	 
			
			CHOCOLATE = "CHOCOLATE";
									
			GOOD = "BOA";	
			BAD = "RUIM";						
			// Three lines of text. The spaces before the first two "\n" breaks remain at the ends
			// of those lines as part of the label.
			LEARN_WORD = "ENSINA-ME \nA SENTIR FALAR \nA SUO VOZ";	
			SPEAK_INFO = "Pressione uma palavra e dizer que";						
			SPEAK_NOW = "FALAR AGORA";				
			CLOSE = "PROXIMO";							
			NO = "NAO";	
			PRRR = "PRRR\n(PUM)";	
			STUPID = "ESTUPIDO";	
			O_FUCK = "OH NAO!";	
			IM = "EU\nSOU";						
			YOU_ARE = "VOCE E";	
			HUNGRY = "FOME";	
			BORING = "CHATO";	
			SICK = "DOENTE";	
			POOR = "DOBRE";	
			SLEEPY = "SONOLENTO";									
			I_NEED = "EU PRECISO";
			
			HEALTH = "MEDICACAO";	
            		ENERGY = "FORCA";	
			MONEY = "DINHEIRO";	
			FUN = "DIVERSAO";	
			FOOD = "ALIMENTOS";	
						
			SZAFA_PUSTA = "GABINETE VAZIO\nNidÃe A LOJA";			
						
						
//--------------------------------UTF-8------------------------------------				
			NAME_TRANSLATE = "ME CHAMAR";						
			REPLAY = "REPETIR";
			PASSWORD = "SENHA";
			
			// Each character is followed by "\n", so the label renders as a vertical column with
			// one character per line. The Polish block assigns the identical literal.
			CLOSE_PION = "Z\nA\nM\nK\nN\nN\nI\nJ";
			
			// NAME_ME holds the same text as NAME_TRANSLATE in this block. In the Polish block the
			// two differ.
			NAME_ME = "ME CHAMAR";
//--------------------------------UTF-8------------------------------------		

			game_starts = "COMECA: ";
			playing_time = "TEMPO DE JOGO: ";
			last_visit = "ULTIMA VISITA:\n";
			bad_reply = "RESPOSTAS ERRADAS: "; 
			good_reply = "BOA RESPOSTA: "; 
			GOAL = "METAS: ";
			coin_found = "MOEDAS DE OURO: ";
			mole_found = "TRACAS: ";
			shit_clear = "MERDA: ";	
			
			scores_text = "PONTOS";
			// "Í" is a non-ASCII letter, so it depends on the file encoding in the same way as the
			// German umlauts.
			STATS = "ESTATÍSTICAS";
			
			
			DOWNLOAD_FULL = "BAIXAR VERSAO COMPLETA";
			CANT_SPEAK = "aprender\na falar";
			INTERNET_NEED = "Internet necessaria";
			ONLY_ONCE_DAY = "apenas uma vez por dia";				
		}
		
/******************************* POLSKIE *********************************/
	if(Application.systemLanguage.ToString() == "Polish")
		{
			// Runs only for the enum name "Polish". Like the Portuguese block, it assigns
			// CLOSE_PION and NAME_ME in addition to the shared field set.
			AGE = "WIEK: ";
			buy = "KUP";
			CYLINDER = "CYLINDER";
            	        CILIA = "RZESY";
			MONOCLE = "OKULAR";
			GLASSES = "OKULARY";
			PINK_GLASSES = "ROZOWE\nOKULARY";
			MUSTACHE = "WASY";			
			CLEAR = "POSPRZATAJ";				
			EGG = "JAJKA";	
			SANDWICH = "KANAPKA";	
			BURGER = "BURGER";	
			
			CHOCOLATE = "CZEKOLADA";
									
			GOOD = "DOBRZE";	
			BAD = "ZLE";						
			// Three lines, split at the two "\n" breaks. This is the longest LEARN_WORD text among
			// the blocks.
			LEARN_WORD = "DOTKNIJ ABY NAUCZYC\nMNIE MOWIC\nTWOIM GLOSEM";	
			SPEAK_INFO = "WCISNIJ SLOWO I WYPOWIEDZ JE";						
			SPEAK_NOW = "MOW TERAZ !!!";				
			CLOSE = "ZAMKNIJ";							
			NO = "NIE";	
			PRRR = "PRRR\n(PIERD)";	
			STUPID = "GLUPI";	
			O_FUCK = "O\nKURDE!";	
			IM = "JA\nJESTEM";						
			YOU_ARE = "TY\nJESTES";	
			HUNGRY = "GLODNY";	
			BORING = "ZNUDZONY";	
			SICK = "CHORY";	
			POOR = "BIEDNY";	
			SLEEPY = "SPIACY";									
			I_NEED = "POTRZEBUJE";										
			HEALTH = "LEKARSTWO";         
			ENERGY = "ENERGIA";	
			MONEY = "MONETA";	
			FUN = "ZABAWY";	
			FOOD = "JEDZENIE";	


			SZAFA_PUSTA = "SZAFA PUSTA\nIDZ DO SKLEPU";								
			
						
//--------------------------------UTF-8------------------------------------				
			NAME_TRANSLATE = "IMIE";						
			REPLAY = "POWTORZ";
			PASSWORD = "HASLO";
			
			// Same vertical one-character-per-line literal as in the Portuguese block.
			CLOSE_PION = "Z\nA\nM\nK\nN\nN\nI\nJ";
			
			// CANT_SPEAK is set here, inside the marker section. The other blocks set it near
			// DOWNLOAD_FULL. Placement has no effect because the assignments are independent, but
			// this is the place to look when editing it for Polish.
			CANT_SPEAK = "NAUCZ \nMNIE MOWIC";
			
			// NAME_ME differs from NAME_TRANSLATE in this block, while the Portuguese block gives
			// the two the same text.
			NAME_ME = "PROFIL";
//--------------------------------UTF-8------------------------------------		

			game_starts = "URUCHOMIEN: ";
			playing_time = "CZAS GRY: ";
			last_visit = "NIEOBECNOSC:\n";
			bad_reply = "ZLE ODPOWIEDZI: "; 
			good_reply = "DOBRE ODPOWIEDZI: "; 
			GOAL = "GOLE: ";
			coin_found = "ZLOTE MONETY: ";
			mole_found = "KRECIKI: ";
			shit_clear = "GOWIENKA: ";	
			
			scores_text = "PUNKTY";
			STATS = "STATYSTYKI";
			
			
			DOWNLOAD_FULL = "POBIERZ PELNA WERSJE";
			
			
			INTERNET_NEED = "WYMAGANY INTERNET";
			ONLY_ONCE_DAY = "TYLKO RAZ DZIENNIE";				
		}
		
/******************************* DANISH ***********************************/		
if(Application.systemLanguage.ToString() == "Danish")
		{
			// Runs only for the enum name "Danish". It assigns the shared field set and no
			// CLOSE_PION or NAME_ME.
			AGE = "alder: ";
			buy = "kob";
			CYLINDER = "cylinder";
            	        CILIA = "cilia";
			MONOCLE = "monocle";
			GLASSES = "briller";
			PINK_GLASSES = "lyserode\nbriller";
			MUSTACHE = "overskag";			
			CLEAR = "rydde";				
			EGG = "ag";	
			SANDWICH = "sandwich";	
			BURGER = "hamburger";	
			CHOCOLATE = "chokolade";								
			GOOD = "god";	
			BAD = "darligt";						
			LEARN_WORD = "lare mig\nat tale";	
			SPEAK_INFO = "rore ord og sige";				
			SPEAK_NOW = "tale nu";				
			CLOSE = "lukke";							
			NO = "nej";	
			PRRR = "prut";	
			STUPID = "stupid";	
			O_FUCK = "ah nej";	
			IM = "jeg er";						
			YOU_ARE = "du er";	
			HUNGRY = "sulten";	
			BORING = "kedeligt";	
			SICK = "syge";	
			POOR = "fattige";	
			SLEEPY = "sovnig";									
			I_NEED = "jeg har\nbrug for";										
			HEALTH = "sundhed";	
    	    	    ENERGY = "energi";	
			MONEY = "penge";	
			FUN = "fun";	
			FOOD = "fodevarer";	
						
			// The space after "\n" stays in the label, so the second line starts with a space
			// before "tom".
			SZAFA_PUSTA = "kladeskab\n tom";

			
						
//--------------------------------UTF-8------------------------------------				
			NAME_TRANSLATE = "navn";						
			REPLAY = "svar";
			PASSWORD = "adgangskode";		
//--------------------------------UTF-8------------------------------------		



			game_starts = "game starter: ";
			playing_time = "spilletid: ";
			last_visit = "fravar:\n";
			bad_reply = "darlige svar: "; 
			good_reply = "god svar: "; 
			GOAL = "mal: ";
			coin_found = "guldmonter: ";
			mole_found = "modermarker: ";
			shit_clear = "shit klar: ";	
			
			scores_text = "scores";
			STATS = "statistik";
			
			DOWNLOAD_FULL = "downloade den fulde version";
			
			CANT_SPEAK = "lare\nat tale";
			INTERNET_NEED = "pakravet internet";
			
			ONLY_ONCE_DAY = "kun en gang om dagen";

		}
		
/******************************* DUTCH ***********************************/
if(Application.systemLanguage.ToString() == "Dutch")
		{			
			// Runs only for the enum name "Dutch". The extra leading whitespace before MONOCLE
			// below is only indentation and does not change the assignment.
			AGE = "leeftijd: ";
			buy = "kopen";
			CYLINDER = "cilinder";
            	        CILIA = "wimpers";
			 MONOCLE = "monocle";
			GLASSES = "bril";
			PINK_GLASSES = "roze\nbril";
			MUSTACHE = "snor";			
			CLEAR = "duidelijk";				
			EGG = "eieren";	
			SANDWICH = "sandwich";	
			BURGER = "hamburger";	
			CHOCOLATE = "chocolade";								
			GOOD = "goed";	
			BAD = "slecht";						
			LEARN_WORD = "leer mij\nspreken";	
			SPEAK_INFO = "Raak woord en zeg";						
			SPEAK_NOW = "spreek nu";				
			CLOSE = "sluiten";							
			NO = "geen";	
			PRRR = "fart";	
			STUPID = "dom";	
			O_FUCK = "oh nee";	
			IM = "ik ben";						
			YOU_ARE = "je bent";	
			HUNGRY = "hongerig";	
			BORING = "vervelend";	
			SICK = "ziek";	
			POOR = "arm";	
			SLEEPY = "slaperig";									
			I_NEED = "i need";										
			HEALTH = "gezondheid";	
    	    	    ENERGY = "energie";	
			MONEY = "geld";	
			FUN = "plezier";	
			// The hyphen and "\n" break the word across two lines, "levensmi-" and "ddelen".
			FOOD = "levensmi-\nddelen";	
						
			
			SZAFA_PUSTA = "kleerkast\nleeg";
						
						
//--------------------------------UTF-8------------------------------------				
			NAME_TRANSLATE = "naam";						
			REPLAY = "antwoorden";
			PASSWORD = "wachtwoord";		
//--------------------------------UTF-8------------------------------------		

		

			game_starts = "spel start: ";
			playing_time = "spelen tijd: ";
			last_visit = "afwezigheid:\n";
			bad_reply = "slecht antwoord: "; 
			good_reply = "goed antwoord: "; 
			GOAL = "doel: ";
			coin_found = "gouden munten: ";
			mole_found = "mollen: ";
			shit_clear = "stront duidelijke: ";	
			
			scores_text = "scores";
			STATS = "statistisch";
			
			// The leading and trailing "\t" are characters of the label itself. No other block's
			// DOWNLOAD_FULL contains a tab.
			DOWNLOAD_FULL = "\tdownloaden volledige versie\t";
			
			CANT_SPEAK = "leren\nspreken";
			INTERNET_NEED = "vereist internet";
			
			ONLY_ONCE_DAY = "eenmaal daags";
			  

			
		}
		
/******************************* FINNISH ***********************************/	
	if(Application.systemLanguage.ToString()=="Finnish")
		{
			// Runs only for the enum name "Finnish". It assigns the shared field set.
			AGE = "ika: ";
			buy = "ostaa";
			CYLINDER = "sylinteri";
            	        CILIA = "varekarvat";
			MONOCLE = "monokkeli";
			GLASSES = "lasit";
			PINK_GLASSES = "vaaleanpu\nnainen lasit";
			MUSTACHE = "viikset";			
			CLEAR = "Tyhjenna";				
			EGG = "munat";	
			SANDWICH = "voileipa";	
			// BURGER is split across two lines here, while the other blocks keep it on one.
			BURGER = "hampuri\nlainen";	
			CHOCOLATE = "suklaa";								
			GOOD = "hyva";	
			BAD = "huono";						
			LEARN_WORD = "opettaa minua\npuhumaan";	
			SPEAK_INFO = "kosketa sana ja sano";						
			SPEAK_NOW = "puhua\nnyt";				
			CLOSE = "lahella";							
			NO = "ei";	
			PRRR = "pieru";	
			STUPID = "tyhma";	
			O_FUCK = "Voi\nei";	
			IM = "Olen";						
			YOU_ARE = "olet";	
			HUNGRY = "nalkainen";	
			BORING = "tylsa";	
			SICK = "sairas";	
			// POOR holds the same text as BAD in this block, so the two labels display identically
			// under Finnish. The Norwegian, Slovak, Swedish and Turkish blocks also give POOR the
			// same text as BAD.
			POOR = "huono";	
			SLEEPY = "unelias";									
			I_NEED = "Tarvitsen";										
			HEALTH = "terveys";	
    	    	    	    ENERGY = "energia";	
			MONEY = "raha";	
			FUN = "hauska";	
			FOOD = "ruokaa";	
						
			SZAFA_PUSTA = "vaatekaappi\ntyhj";						
//--------------------------------UTF-8------------------------------------				
			NAME_TRANSLATE = "nimi";						
			REPLAY = "vastaus";
			PASSWORD = "salasana";		
//--------------------------------UTF-8------------------------------------		
			

			game_starts = "peli alkaa: ";
			playing_time = "pelata aika: ";
			last_visit = "poissaolo:\n";
			bad_reply = "huono vastaus: "; 
			good_reply = "hyva vastaus: "; 
			GOAL = "tavoite: ";
			coin_found = "kultakolikoita: ";
			mole_found = "myyrat: ";
			shit_clear = "shit selkea: ";	
			
			scores_text = "tulokset";
			STATS = "tilastollinen";
			
			DOWNLOAD_FULL = "lataa taysversio";
			
			CANT_SPEAK = "oppia\npuhumaan";
			INTERNET_NEED = "tarvitaan internet";
			
			ONLY_ONCE_DAY = "vain kerran paivassa";	  
		}		
		
/******************************* HUNGARIAN ***********************************/		
	if(Application.systemLanguage.ToString() == "Hungarian")
		{
			// Runs only for the enum name "Hungarian". Upper and lower case are mixed from field
			// to field, and the label is shown exactly as written.
			AGE = "eletkor: ";
			buy = "MEGVESZ";
			CYLINDER = "CILINDER";
            	        CILIA = "SZEMPILLA";
			MONOCLE = "MONOKLI";
			GLASSES = "SZEMUVEG";
			PINK_GLASSES = "ROZSASZIN\nSZEMUVEG";
			MUSTACHE = "bajusz";			
			CLEAR = "FELTAKARIT";				
			EGG = "tojas";	
			SANDWICH = "szendvics";	
			BURGER = "hamburger";	
			
			CHOCOLATE = "CSOKI";
									
			GOOD = "jo";	
			BAD = "rossz";						
			LEARN_WORD = "tanitani\nbeszelni";	
			SPEAK_INFO = "NYOMD MEG A SZAVAT ES BESZELJ";						
			SPEAK_NOW = "MOST\nBESZELJ";				
			CLOSE = "BEZAR";							
			NO = "NEM";	
			PRRR = "PRRR\n(FINGAS)";	
			STUPID = "hulye";	
			O_FUCK = "OOPS!";	
			IM = "vagyok";							
			YOU_ARE = "TE\nVAGY";	
			HUNGRY = "Ehes";	
			BORING = "unalmas";	
			SICK = "beteg";	
			POOR = "szegeny";	
			SLEEPY = "almos";									
			// Two lines, "szukségem" and "van". The "é" is a non-ASCII letter and depends on the
			// file encoding.
			I_NEED = "szukségem\nvan";										
			HEALTH = "egeszseg";	
    	    	    	    ENERGY = "energia";	
			MONEY = "penz";	
			FUN = "MULATSAG";	
			FOOD = "ETEL";	
						
			SZAFA_PUSTA = "szekreny\nures";	
			
						
//--------------------------------UTF-8------------------------------------				
			NAME_TRANSLATE = "nev";						
			REPLAY = "valasz";
			PASSWORD = "jelszo";		
//--------------------------------UTF-8------------------------------------		

			game_starts = "A jatek indul: ";
			playing_time = "lejatszasi ido: ";
			last_visit = "tavollet:\n";
			bad_reply = "rossz nvalasz: "; 
			good_reply = "jo valasz: "; 
			GOAL = "GOLOK: ";
			coin_found = "aranyat: ";
			mole_found = "TALALT VAKOND: ";
			shit_clear = "szar tiszta: ";	
			
			scores_text = "pontszámok";
			STATS = "STATISZTIKAK";
			
			
	
			DOWNLOAD_FULL = "letoltheto teljes verzio";
			
			// Two lines, "tanuljon meg" and "beszelni".
			CANT_SPEAK = "tanuljon meg\nbeszelni";
			INTERNET_NEED = "internet szukseges";
			
			ONLY_ONCE_DAY = "csak egyszer lehet egy nap";				
		}
			
/******************************* LITHUANIAN ***********************************/		
if(Application.systemLanguage.ToString() == "Lithuanian")
		{
			// Runs only for the enum name "Lithuanian". Unlike most blocks, it has a single
			// opening marker comment before NAME_TRANSLATE and no closing one. The assignments are
			// unaffected.
			AGE = "amzius: ";
			buy = "isigyti";
			CYLINDER = "cilindras";
            	        CILIA = "blakstiena";
			MONOCLE = "monoklis";
			GLASSES = "akiniai";
			PINK_GLASSES = "rozine\nakiniai";
			MUSTACHE = "usai";			
			CLEAR = "isvalyti";				
			EGG = "kiausiniai";	
			SANDWICH = "sumustinis";	
			BURGER = "mesainis";	
			CHOCOLATE = "sokoladas";								
			GOOD = "geras";	
			BAD = "blogas";						
			// Two lines, "ismokyti" and "mane kalbeti".
			LEARN_WORD = "ismokyti\nmane kalbeti";	
			SPEAK_INFO = "paliesti zodi ir pasakyti";						
			SPEAK_NOW = "kalbeti\ndabar";				
			CLOSE = "uzdaryti";							
			NO = "ne";	
			PRRR = "bezdalius";	
			STUPID = "kvailas";	
			O_FUCK = "O ne";	
			IM = "As";						
			YOU_ARE = "esate";	
			HUNGRY = "alkanas";	
			BORING = "nuobodus";	
			SICK = "ligoniai";	
			POOR = "prastas";	
			SLEEPY = "mieguistas";									
			I_NEED = "Man reikia";										
			HEALTH = "sveikata";	
    	    	    ENERGY = "energija";	
			MONEY = "pinigai";	
			FUN = "malonumas";	
			FOOD = "maisto";	


			SZAFA_PUSTA = "spinta\ntuscia";								
			
						
//--------------------------------UTF-8------------------------------------				
			NAME_TRANSLATE = "pavadinimas";						
			REPLAY = "atsakyti";
			PASSWORD = "slaptazodis";
			
			game_starts = "zaidimas pradzia: ";
			playing_time = "laiko zaisti: ";
			last_visit = "nebuvimas:\n";
			bad_reply = "blogas atsakymas: "; 
			good_reply = "geras atsakymas: "; 
			GOAL = "tikslas: ";
			coin_found = "aukso monetos: ";
			mole_found = "apgamai: ";
			shit_clear = "sudas aisku: ";	
			
			scores_text = "daugybe";
			STATS = "statistinis";
			
			DOWNLOAD_FULL = "atsisiusti pilna versija";
			CANT_SPEAK = "ismokti\nkalbeti";
			INTERNET_NEED = "reikalingas interneto";
			
			ONLY_ONCE_DAY = "tik viena karta per diena";
			
			
		}
		
/******************************* LATVIAN ***********************************/		
	if(Application.systemLanguage.ToString() == "Latvian")
		{
			// Runs only for the enum name "Latvian". It assigns the shared field set.
			AGE = "vecums: ";
			buy = "pirkt";
			CYLINDER = "cilindrs";
            	        CILIA = "skropstas";
			MONOCLE = "monoklis";
			GLASSES = "brilles";
			PINK_GLASSES = "roza\nbrilles";
			MUSTACHE = "usas";			
			CLEAR = "skaidrs";				
			EGG = "olas";	
			SANDWICH = "sviestmaize";	
			BURGER = "hamburgers";	
			CHOCOLATE = "sokolade";								
			GOOD = "labs";	
			BAD = "slikti";						
			LEARN_WORD = "iemacit\nman runat";	
			SPEAK_INFO = "pieskarties vardu un pateikt";						
			SPEAK_NOW = "runa\ntagad";				
			CLOSE = "aizvert";							
			NO = "ne";	
			PRRR = "fart";	
			STUPID = "stulbs";	
			O_FUCK = "ak ne";	
			IM = "es esmu";						
			// Two lines, "jus" and "esat".
			YOU_ARE = "jus\nesat";	
			HUNGRY = "izsalcis";	
			BORING = "garlaicigs";	
			SICK = "slims";	
			POOR = "slikts";	
			SLEEPY = "miegains";									
			I_NEED = "Man\nvajag";										
			HEALTH = "veseliba";	
    	    	            ENERGY = "energija";	
			MONEY = "nauda";	
			FUN = "fun";	
			FOOD = "partika";	


			SZAFA_PUSTA = "skapis\ntukss";								
									
//--------------------------------UTF-8------------------------------------				
			NAME_TRANSLATE = "nosaukums";						
			REPLAY = "atbildet";
			PASSWORD = "parole";
			
			game_starts = "spele sakums: ";
			playing_time = "atskanosanas laiks: ";
			last_visit = "trukums:\n";
			bad_reply = "slikta atbilde: "; 
			good_reply = "laba atbilde: "; 
			GOAL = "merkis: ";
			coin_found = "zelta monetas: ";
			mole_found = "dzimumzimes: ";
			shit_clear = "sudi skaidrs: ";	
			
			scores_text = "raditaji";
			STATS = "statistika";
			
			DOWNLOAD_FULL = "lejupieladet pilnu versiju";
			
			CANT_SPEAK = "iemacities\nrunat";
			INTERNET_NEED = "nepieciesams internets";
			
			ONLY_ONCE_DAY = "tikai vienu reizi diena";

			
		}

/******************************* NORWEGIAN ***********************************/		
	if(Application.systemLanguage.ToString() == "Norwegian")
		{
			// Runs only for the enum name "Norwegian". It assigns the shared field set.
			AGE = "alder: ";
			buy = "kjope";
			CYLINDER = "sylinder";
            	        CILIA = "flimmerharene";
			MONOCLE = "monokkel";
			GLASSES = "briller";
			PINK_GLASSES = "rosa\nbriller";
			MUSTACHE = "bart";			
			CLEAR = "tomme";				
			EGG = "egg";	
			SANDWICH = "sandwich";	
			BURGER = "hamburger";	
			CHOCOLATE = "sjokolade";								
			GOOD = "god";	
			BAD = "darlig";						
			LEARN_WORD = "lare meg\na snakke";	
			SPEAK_INFO = "ta ordet og si";						
			SPEAK_NOW = "Tal na";				
			CLOSE = "lukke";							
			NO = "no";	
			PRRR = "fjert";	
			STUPID = "dum";	
			O_FUCK = "oh no";	
			IM = "jeg er";						
			YOU_ARE = "du er";	
			HUNGRY = "sulten";	
			BORING = "kjedelig";	
			SICK = "syk";	
			// Same text as BAD in this block, so POOR and BAD look identical under Norwegian.
			POOR = "darlig";	
			SLEEPY = "sovnig";									
			I_NEED = "jeg\ntrenger";	
										
			HEALTH = "helse";	
    	    	    ENERGY = "energi";	
			MONEY = "penger";	
			FUN = "moro";	
			FOOD = "mat;";	

			SZAFA_PUSTA = "garderobe\ntom";									
								
//--------------------------------UTF-8------------------------------------				
			NAME_TRANSLATE = "navn";						
			REPLAY = "svar";
			PASSWORD = "passord";
			
			game_starts = "spillet start: ";
			playing_time = "spilletid: ";
			last_visit = "fravar:\n";
			bad_reply = "darlig svar: "; 
			good_reply = "god svar: "; 
			GOAL = "mal: ";
			coin_found = "gullmynter: ";
			mole_found = "foflekker: ";
			shit_clear = "dritt klart: ";	
			
			scores_text = "score";
			STATS = "statistikken";
			
			
			
			DOWNLOAD_FULL = "laste ned fullversjonen";
			
			CANT_SPEAK = "lare a\nsnakke";
			INTERNET_NEED = "nodvendig internett";
			
			ONLY_ONCE_DAY = "bare en gang om dagen";

			
		}

/******************************* ROMANIAN ***********************************/
	if(Application.systemLanguage.ToString() == "Romanian")
		{
			// Runs only for the enum name "Romanian". It assigns the shared field set.
			AGE = "varsta: ";
			buy = "cumpara";
			CYLINDER = "cilindru";
            	        CILIA = "cili";
			 MONOCLE = "monoclu";
			GLASSES = "ochelari";
			PINK_GLASSES = "ochelari\nroz";
			MUSTACHE = "mustata";			
			CLEAR = "clar";				
			EGG = "oua";	
			SANDWICH = "sandwich";	
			BURGER = "hamburger";	
			CHOCOLATE = "ciocolata";								
			GOOD = "bun";	
			BAD = "rau";						
			// Unlike most LEARN_WORD values, this one has no "\n" and stays on one line. "î" is
			// non-ASCII and depends on the file encoding.
			LEARN_WORD = "învata-ma sa vorbesc";	
			SPEAK_INFO = "atingeti cuvant si spune";						
			SPEAK_NOW = "vorbesc acum";				
			CLOSE = "inchide";							
			NO = "nu";	
			PRRR = "basi";	
			STUPID = "prost";	
			O_FUCK = "ba nu";	
			IM = "sunt";						
			YOU_ARE = "esti";	
			HUNGRY = "flamand";	
			BORING = "plictisitor";	
			SICK = "bolnav";	
			POOR = "sarac";	
			SLEEPY = "somnoros";									
			I_NEED = "am\nnevoie";	
	
			HEALTH = "sanatate";	
    	    	    ENERGY = "energie";	
			MONEY = "bani";	
			FUN = "distractie";	
			FOOD = "produse alimentare";	


			SZAFA_PUSTA = "dulap\ngol";								
						
//--------------------------------UTF-8------------------------------------				
			NAME_TRANSLATE = "nume";						
			REPLAY = "replica";
			PASSWORD = "parola";
			
			game_starts = "incepe jocul: ";
			playing_time = "timp de redare: ";
			last_visit = "absenta:\n";
			bad_reply = "Raspuns rau: "; 
			good_reply = "Raspuns bun: "; 
			GOAL = "scop: ";
			coin_found = "monede de aur: ";
			mole_found = "alunite: ";
			shit_clear = "rahat clar: ";	
			
			scores_text = "scoruri";
			STATS = "statistic";
			
			DOWNLOAD_FULL = "descarca versiunea completa";
			
			CANT_SPEAK = "sa invete\nsa vorbeasca";
			INTERNET_NEED = "Internet necesare";
			
			ONLY_ONCE_DAY = "doar o data pe zi";
			
		}
		
/******************************* SLOVAK ***********************************/		
	if(Application.systemLanguage.ToString() == "Slovak")
		{
			// Runs only for the enum name "Slovak". It assigns the shared field set.
			AGE = "vek: ";
			buy = "kupit";
			CYLINDER = "valec";
            	        CILIA = "riasy";
			MONOCLE = "monokel";
			GLASSES = "okuliare";
			PINK_GLASSES = "ruzove\nokuliare";
			MUSTACHE = "fuzy";			
			CLEAR = "jasne";				
			EGG = "vajcia";	
			SANDWICH = "sendvic";	
			BURGER = "hamburger";	
			CHOCOLATE = "cokolada";								
			GOOD = "dobry";	
			BAD = "zly";						
			LEARN_WORD = "ma uci\nhovorit";	
			SPEAK_INFO = "dotknut slovo a povedal";						
			SPEAK_NOW = "teraz\nhovorte";				
			CLOSE = "zavriet";							
			NO = "nie";	
			PRRR = "prd";	
			STUPID = "hlupy";	
			O_FUCK = "oh nie";	
			IM = "som";						
			YOU_ARE = "ste";	
			HUNGRY = "hladny";	
			BORING = "nudny";	
			SICK = "chory";	
			// Same text as BAD in this block.
			POOR = "zly";	
			SLEEPY = "ospaly";									
			I_NEED = "i\nnapríklad";										
			HEALTH = "zdravie";	
    	    	    ENERGY = "energie";	
			MONEY = "peniaze";	
			FUN = "zabava";	
			FOOD = "jedlo";	


			SZAFA_PUSTA = "skrina\nprazdny";							
			
						
//--------------------------------UTF-8------------------------------------				
			NAME_TRANSLATE = "nazov";						
			REPLAY = "odpovedat";
			PASSWORD = "heslo";		
//--------------------------------UTF-8------------------------------------	

			game_starts = "hra zaciatok: ";
			playing_time = "cas prehravania: ";
			last_visit = "absencia:\n";
			bad_reply = "nespravna odpoved: "; 
			good_reply = "dobra odpoved: "; 
			GOAL = "ciel: ";
			coin_found = "zlate mince: ";
			mole_found = "krtkovia: ";
			shit_clear = "hovno jasne: ";		
			
			scores_text = "skore";
			STATS = "statisticky";
			
			DOWNLOAD_FULL = "Stiahnite si plnu verziu";
			
			CANT_SPEAK = "sa uci\nhovorit";
			INTERNET_NEED = "vyzaduje internet";

			ONLY_ONCE_DAY = "iba raz denne";
		}



/******************************* SLOVENIAN ***********************************/
if(Application.systemLanguage.ToString() == "Slovenian")
		{			
			// Runs only for the enum name "Slovenian". It assigns the shared field set.
			AGE = "starost: ";
			buy = "nakup";
			CYLINDER = "cilinder";
            	        CILIA = "migetalke";
			MONOCLE = "Monokl";
			GLASSES = "ocala";
			// No "\n" here, so this PINK_GLASSES stays on one line, unlike the versions split over
			// two lines in several other blocks.
			PINK_GLASSES = "pink ocala";
			MUSTACHE = "brki";			
			CLEAR = "jasno";				
			EGG = "jajca";	
			SANDWICH = "sendvic";	
			BURGER = "hamburger";	
			CHOCOLATE = "cokolada";								
			GOOD = "dobra";	
			BAD = "slabo";						
			LEARN_WORD = "me naucili\ngovoriti";	
			SPEAK_INFO = "dotikajte besedo in rekel";					
			SPEAK_NOW = "govorim\nzdaj";				
			CLOSE = "zaprite";							
			NO = "no";	
			PRRR = "fart";	
			STUPID = "neumni";	
			O_FUCK = "oh ne";	
			IM = "sem";						
			YOU_ARE = "ste";	
			HUNGRY = "lacen";	
			BORING = "dolgoèasno";	
			SICK = "bolan";	
			POOR = "slaba";	
			SLEEPY = "zaspani";									
			I_NEED = "rabim";										
			HEALTH = "zdravje";	
    	    	    ENERGY = "energije";	
			MONEY = "denar";	
			FUN = "fun";	
			FOOD = "hrano";	


			SZAFA_PUSTA = "garderoba\nprazna";		
									
						
//--------------------------------UTF-8------------------------------------				
			NAME_TRANSLATE = "ime";						
			REPLAY = "odgovor";
			PASSWORD = "geslo";
			
			game_starts = "igra zacetek: ";
			playing_time = "cas predvajanja: ";
			last_visit = "odsotnost:\n";
			bad_reply = "slab odgovor: "; 
			good_reply = "dober odgovor: "; 
			GOAL = "cilj: ";
			coin_found = "zlatnikov: ";
			mole_found = "molov: ";
			shit_clear = "sranje jasno: ";	
			
			scores_text = "ocene";
			STATS = "Statistike";
			
			DOWNLOAD_FULL = "prenesete polno verzijo";
			
			CANT_SPEAK = "nauciti\ngovoriti";
			INTERNET_NEED = "zahteva internet";
			
			ONLY_ONCE_DAY = "le enkrat dnevno";
			
		}
		
/******************************* SWEDISH ***********************************/		
	if(Application.systemLanguage.ToString() == "Swedish")
		{
			// Runs only for the enum name "Swedish". It assigns the shared field set.
			AGE = "alder: ";
			buy = "kopa";
			CYLINDER = "cylinder";
            	        CILIA = "cilia";
			MONOCLE = "monocle";
			GLASSES = "glasogon";
			PINK_GLASSES = "rosa\nglasogon";
			MUSTACHE = "mustasch";			
			CLEAR = "rensa";				
			EGG = "agg";	
			SANDWICH = "smorgas";	
			BURGER = "hamburgare";	
			CHOCOLATE = "choklad";								
			GOOD = "bra";	
			BAD = "dalig";						
			LEARN_WORD = "lara mig\ntala";	
			SPEAK_INFO = "Ror ord och sager";					
			SPEAK_NOW = "tala\nnu";				
			CLOSE = "nara";							
			NO = "ingen";	
			PRRR = "fis";	
			STUPID = "dum";	
			O_FUCK = "ah\nnej";	
			IM = "jag ar";						
			YOU_ARE = "du ar";	
			HUNGRY = "hungrig";	
			BORING = "trakig";	
			SICK = "sjuka";	
			// Same text as BAD in this block.
			POOR = "dalig";	
			SLEEPY = "somniga";									
			I_NEED = "jag behover";		
							
			// "ä" is non-ASCII and depends on the file encoding like the other accented literals.
			HEALTH = "hälsa";         
			ENERGY = "energi";	
			MONEY = "pengar";	
			FUN = "kul";	
			FOOD = "livsmedel";	


			SZAFA_PUSTA = "garderob\ntom";							
			
						
//--------------------------------UTF-8------------------------------------				
			NAME_TRANSLATE = "namn";						
			REPLAY = "svara";
			PASSWORD = "losenord";		
//--------------------------------UTF-8------------------------------------		


			game_starts = "spelstart: ";
			playing_time = "speltid: ";
			last_visit = "franvaro:\n";
			bad_reply = "daligt svar: "; 
			good_reply = "bra svar: "; 
			GOAL = "mal: ";
			coin_found = "guldmynt: ";
			mole_found = "moler: ";
			shit_clear = "skit klar: ";	
			
			scores_text = "poang";
			STATS = "statistik";
			
			DOWNLOAD_FULL = "ladda ner fulla versionen";
			
			CANT_SPEAK = "lara sig\natt tala";
			INTERNET_NEED = "kravs internet";
			
			ONLY_ONCE_DAY = "endast en gang om dagen";

		}
		
/******************************* SPANISH ***********************************/		
if(Application.systemLanguage.ToString() == "Spanish")
		{
			// Runs only for the enum name "Spanish". It assigns the shared field set, with several
			// accented letters that need the file read in its stated encoding.
			AGE = "edad: ";
			buy = "comprar";
			CYLINDER = "cilindro";
            	        CILIA = "cilios";
			MONOCLE = "monoculo";
			GLASSES = "gafas";
			// Two lines, "gafas de" and "color rosa".
			PINK_GLASSES = "gafas de\ncolor rosa";
			MUSTACHE = "bigote";			
			CLEAR = "borrar";				
			EGG = "huevos";	
			SANDWICH = "sandwich";	
			BURGER = "hamburguesa";	
			CHOCOLATE = "chocolate";								
			GOOD = "bueno";	
			BAD = "malo";						
			LEARN_WORD = "enséname\nhablo";	
			SPEAK_INFO = "tocar la palabra y decir";						
			SPEAK_NOW = "hable\nahora";				
			CLOSE = "cerrar";							
			NO = "no";	
			PRRR = "pedo";	
			STUPID = "estupido";	
			O_FUCK = "oh no";	
			IM = "estoy";						
			YOU_ARE = "eres";	
			HUNGRY = "hambriento";	
			BORING = "aburrido";	
			SICK = "enfermo";	
			POOR = "pobre";	
			SLEEPY = "sonoliento";									
			I_NEED = "necesito";										
			HEALTH = "salud";	
    	    	    ENERGY = "energía";	
			MONEY = "dinero";	
			FUN = "diversion";	
			FOOD = "alimentos";	
						
			SZAFA_PUSTA = "armario\nvacio";							
			
						
//--------------------------------UTF-8------------------------------------				
			NAME_TRANSLATE = "nombre";						
			REPLAY = "responder";
			PASSWORD = "contrasena";		
//--------------------------------UTF-8------------------------------------		


	
			game_starts = "inicio del juego: ";
			playing_time = "tiempo de reproduccion: ";
			last_visit = "ausencia:\n";
			bad_reply = "mala respuesta: "; 
			good_reply = "buena respuesta: "; 
			GOAL = "objetivo: ";
			coin_found = "monedas de oro: ";
			mole_found = "moles: ";
			shit_clear = "mierda clara: ";	
			scores_text = "resultados";
			STATS = "estadística";
			
			DOWNLOAD_FULL = "descargar la versión completa";
			
			CANT_SPEAK = "aprender\na hablar";
			INTERNET_NEED = "Internet requiere";
			
			ONLY_ONCE_DAY = "solo una vez al dia";	

	
		}
		
/******************************* TURKISH ***********************************/		
	if(Application.systemLanguage.ToString() == "Turkish")
		{
			// Runs only for the enum name "Turkish", the last block in the chain. Because each
			// language test is a separate `if`, adding a language anywhere in the chain has the
			// same effect as adding it here.
			AGE = "yas: ";
			buy = "satin almak";
			CYLINDER = "silindir";
            	        CILIA = "kirpikler";
			MONOCLE = "monokl";
			GLASSES = "gozluk";
			PINK_GLASSES = "pembe gozluk";
			MUSTACHE = "biyik";			
			CLEAR = "temizleyin";				
			EGG = "yumurta";	
			SANDWICH = "sandvic";	
			BURGER = "hamburger";	
			CHOCOLATE = "cikolata";								
			GOOD = "iyi";	
			BAD = "kotu";						
			LEARN_WORD = "Bana konusmak ogretmek";	
			SPEAK_INFO = "kelime dokunma ve soylemek";						
			SPEAK_NOW = "simdi konusmak";				
			CLOSE = "yakin";							
			NO = "yok";	
			PRRR = "osuruk";	
			STUPID = "aptal";	
			O_FUCK = "oh hayir";	
			IM = "Ben";						
			YOU_ARE = "sen";	
			HUNGRY = "ac";	
			BORING = "sikici";	
			SICK = "hasta";	
			// Same text as BAD in this block, so POOR and BAD display identically under Turkish.
			POOR = "kotu";	
			SLEEPY = "uykulu";									
			I_NEED = "i gerekir";				
			HEALTH = "saglik";	
    	    	    ENERGY = "enerji";	
			MONEY = "para";	
			FUN = "eglence";	
			FOOD = "gida";				


			SZAFA_PUSTA = "bos\ndolap";							
//--------------------------------UTF-8------------------------------------				
			NAME_TRANSLATE = "ad";						
			REPLAY = "cevap";
			PASSWORD = "parola";		
//--------------------------------UTF-8------------------------------------		


			game_starts = "oyun baslangic: ";
			playing_time = "zaman oynamak: ";
			last_visit = "yokluk:\n";
			bad_reply = "kotu cevap: "; 
			good_reply = "iyi cevap: "; 
			GOAL = "hedef: ";
			coin_found = "altin: ";
			mole_found = "mol: ";
			shit_clear = "net bok: ";	
			
			scores_text = "puanlari";
			STATS = "istatistik";
			
			DOWNLOAD_FULL = "tam surumunu indirmek";
			
			CANT_SPEAK = "konusmayi\nogrenmek";
			INTERNET_NEED = "gerekli internet";

			// Final assignment of Main. After it returns, the label fields hold Turkish text when
			// the system language is Turkish, or else whatever the one matching block or earlier
			// code left in them.
			ONLY_ONCE_DAY = "yalnizca gunde bir kez";
	  
		}		
	}
}
