/*
 * Removes the language-picker labels and one set of instruction text from SampleDraw by passing
 * each text string to SampleDraw.RemoveSprite, with forced garbage collections around the work.
 * INSTRUCTIONS_DISPOSE first collects, then removes the eleven picker labels on every call, then
 * tests languageSELECT from 10 down to 1 in separate if statements and removes the lines of the
 * matching set. SYSTEM_DETECT can force the simple English set on its own, and it blocks the full
 * English set when it equals 2. Both fields are only read here, so their values at call time
 * decide which strings are removed.
 */
using System;

namespace Sce.PlayStation.Framework
{
	public partial class GameFramework : IDisposable
	{		
		/// <summary>
		/// Takes no arguments and returns nothing; its whole effect is the removal calls and
		/// collections below. It is virtual, so an override replaces the entire sequence unless it
		/// calls this base method. Nothing here records that a set was already removed, so a second
		/// call with the same field values issues exactly the same calls again. A call made after
		/// languageSELECT has changed removes a different language set from the one chosen before.
		/// </summary>
		public virtual void INSTRUCTIONS_DISPOSE ()
		{
			

			// Forces a collection before any sprite is removed. This call sits outside every
			// branch. A call with languageSELECT outside 1 to 10 and SYSTEM_DETECT not 2 matches
			// no branch, but it still pays for this collection and the eleven label removals.
			// GC.Collect with no arguments collects all generations and returns when that
			// collection is done, so each of these calls adds a pause to the teardown.
			GC.Collect();
			
			//-------------------------------------------
					//clear all
					
			SampleDraw.RemoveSprite("SELECT LANGUAGE:");
			// With the heading removal just above, these calls clear eleven picker labels: one
			// heading and one label per language. ENGLISH and ENGLISH (SIMPLE) are passed as two
			// separate strings, so the simple-English label needs its own call even though its
			// text starts with the other label's text.
			SampleDraw.RemoveSprite("ENGLISH");
			SampleDraw.RemoveSprite("ENGLISH (SIMPLE)");
			SampleDraw.RemoveSprite("DUTCH");
			SampleDraw.RemoveSprite("FRENCH");
			SampleDraw.RemoveSprite("GERMAN");
			SampleDraw.RemoveSprite("ITALIAN");
			SampleDraw.RemoveSprite("JAPANESE");
			SampleDraw.RemoveSprite("POLISH");
			SampleDraw.RemoveSprite("SPANISH");
			// Going by the branch headings below, the labels pair with languageSELECT as ENGLISH
			// 1, ENGLISH (SIMPLE) 2, DUTCH 3, FRENCH 4, GERMAN 5, ITALIAN 6, JAPANESE 7, NORWEGIAN
			// 8, POLISH 9 and SPANISH 10. The order here follows that numbering for the first
			// seven labels and then lists 9, 10 and 8. NORWEGIAN is removed last here, yet its
			// branch is the third one tested below.
			SampleDraw.RemoveSprite("NORWEGIAN");
			
			//-------------------------------------------
			//idfferent languages
			
			//SPANISH
			if(languageSELECT == 10)
			{
				// Reached only when languageSELECT is 10, the first test in a chain of plain if
				// statements rather than else if. The tests for 9 down to 3 are still evaluated
				// after this block, and they fail because nothing here changes languageSELECT. The
				// simple-English test further down can still pass through its SYSTEM_DETECT half.
				// Example: languageSELECT 10 with SYSTEM_DETECT 0 gives 11 label removals plus the
				// 68 below, and two collections: the opening one and this one.
				GC.Collect();
				// The page captions come first. Their leading spaces are part of each string, so a
				// caption's key is its padding plus its words. Changing the indentation of one of
				// these strings changes the argument passed to RemoveSprite even if the words stay
				// the same.
				SampleDraw.RemoveSprite("   Todos los lugares importantes son el tamaño y el color codificado en la pantalla del radar.");
				SampleDraw.RemoveSprite("     Mientras atracado en la base se puede acceder a X -903 pantalla de actualizaciones.");
				SampleDraw.RemoveSprite("    Proteja su base mediante el despliegue de activos tales como torretas y células solares.");
				SampleDraw.RemoveSprite("ACTIVOS pantalla de despliegue: seleccione el tipo de activo y de posición para el despliegue.");
				SampleDraw.RemoveSprite("       Células solares desplegados , se cargará la base y suministrar energía a las torretas.");
				SampleDraw.RemoveSprite("           Busque ELEMENTO 115 y empujarlo rápidamente a la base para CRÉDITOS!");
				SampleDraw.RemoveSprite("                                ELEMENTO 115 se convierten en créditos!");
				SampleDraw.RemoveSprite("                                    Utilice BARRILES bloquear ENEMIGOS.");
				SampleDraw.RemoveSprite("                          Empuje BOMB a pozos de acceso llamados 'el zócalo'.");
				SampleDraw.RemoveSprite("      Cuando lo suficientemente cerca BOMB automáticamente aparcar auto en el zócalo.");
				SampleDraw.RemoveSprite("                         En algunos niveles ENEMIGO BASE debe ser destruido.");
				SampleDraw.RemoveSprite("                                   ESCUDO BOMBA protege base enemiga.");
				SampleDraw.RemoveSprite("                       Cuando se activa los generadores están girando extendidos.");
				SampleDraw.RemoveSprite("            Todos los generadores tienen que ser desactivado a caer el escudo bomba!");
				SampleDraw.RemoveSprite("                    Implementar el BOMBA para infligir el daño en la base enemiga!");
				SampleDraw.RemoveSprite("                                Utilice el cohete EMP secuestrar la Medusa.");
				SampleDraw.RemoveSprite("            Cuando hit : verde bar - piratería progreso, barra roja - MEDUSAS defensa.");
				SampleDraw.RemoveSprite("            Una vez cortado , el MEDUSA puede llevar la carga útil para el despliegue.");
				SampleDraw.RemoveSprite("                   A la salida se puede elegir el que las embarcaciones de pilotar.");
				SampleDraw.RemoveSprite("                               Instalación TORRETA SENTRY control manual.");
				SampleDraw.RemoveSprite("Atracado MEDUSA puede recibir órdenes directamente de los jugadores de la nave (plaza espera)");
				SampleDraw.RemoveSprite("                          Vista de la MEDUSA CRAFT instalar el SENTRY torreta.");
				SampleDraw.RemoveSprite("              PAUSA MENÚ contiene ESTADO MEDUSA incluyendo pedidos en curso.");
				SampleDraw.RemoveSprite("Generadores desactivados le permitirá a su base que se ha reabastecido (azul bar>barra roja)");
				SampleDraw.RemoveSprite(" Utilice D-PAD U/D para ajustar reabastecimiento AUTO OFF y MEDUSA atracará en la base.");
				SampleDraw.RemoveSprite("        TODAS LAS ESTACIONES DE RADAR que hay que destruir para completar el nivel.");
				SampleDraw.RemoveSprite("        Todos los amplificadores GRAVEDAD debería subsanarse lo más pronto posible!");
				SampleDraw.RemoveSprite("       Cada 3er nivel es un nivel DEFENSA BASE, configurar sus defensas rápidamente!");
				// From this heading on, the summary is removed one display line at a time. An
				// entry that wraps is split over several keys, and its follow-on keys start with
				// two spaces. Removing a whole entry therefore takes one call per wrapped line:
				// the entry right below this heading is one key, and the next entry takes two.
				SampleDraw.RemoveSprite("Resumen:");
				SampleDraw.RemoveSprite("-Todos los lugares importantes están marcadas en el radar integrado!");
				SampleDraw.RemoveSprite("-Torretas montados en el riel son alimentados por la base y su consumo de energía");
				SampleDraw.RemoveSprite("  depende del daño que pueden causar .");
				SampleDraw.RemoveSprite("-Base Bomba Escudo del enemigo puede ser desactivado por mantenimiento de todos");
				SampleDraw.RemoveSprite("  los generadores apagan!");
				SampleDraw.RemoveSprite("-Generadores Mantener fuera permitirán Medusa Craft para acceder a recursos de Minas.");
				SampleDraw.RemoveSprite("  Medusa se auto distribuye cuando el jugador acumula 50 puntos ( barra azul ) sobre");
				SampleDraw.RemoveSprite("  el enemigo ( barra roja ).");
				SampleDraw.RemoveSprite("-Atracado Medusa puede recibir órdenes - mantener CUADRADO cuando esté disponible.");
				SampleDraw.RemoveSprite("-Al implementar Sentry torretas utilizando Medusa lugares únicos de alta tierra se puede");
				SampleDraw.RemoveSprite("  seleccionar - área de fondo bajo la letra 'M' en la barra de energía Medusas se pondrá");
				SampleDraw.RemoveSprite("  verde o no aparecerá el menú de orden.");
				SampleDraw.RemoveSprite("-Medusa se auto - abastecer Sentry Torretas cuando se quedan sin munición.");
				SampleDraw.RemoveSprite("-Si el nivel contiene Generadores, Radares , zócalo para la Bomba o Gravedad");
				SampleDraw.RemoveSprite("  Amplificadores s entonces éstos tienen que ser resueltos en primer lugar antes");
				SampleDraw.RemoveSprite("  de la bomba Escudo del enemigo podía ser desactivado!");
				SampleDraw.RemoveSprite("-Una vez que una opción o actualización está disponible a continuación, se trasladará");
				SampleDraw.RemoveSprite("  al siguiente nivel .");
				// The objectives heading is followed by one key per level, for ten levels. A level
				// whose text wraps adds an indented follow-on key, as levels one, two, seven and
				// eight do here. That makes fourteen level keys after this heading.
				SampleDraw.RemoveSprite("Niveles objetivos:");
				SampleDraw.RemoveSprite("NIVEL UNO:          Entregar 3 bombas a 3 zócalos marcados en la pantalla del radar.");
				SampleDraw.RemoveSprite("                           Todos los enemigos tienen que ser destruidos.");
				SampleDraw.RemoveSprite("NIVEL DOS:          Destruye 2 estaciones de radar , entregar 1 bomba.");
				// This follow-on key has the same words as the one under level one but ends with a
				// space. The two are therefore distinct strings and each needs its own call;
				// without the trailing space, this call would pass the earlier key a second time.
				SampleDraw.RemoveSprite("                           Todos los enemigos tienen que ser destruidos. ");
				SampleDraw.RemoveSprite("NIVEL TRES:         Base de Defensa Nivel.");
				SampleDraw.RemoveSprite("NIVEL CUATRO:    Destruye 2 Gravity Amplificadores y entregar 2 bombas.");
				SampleDraw.RemoveSprite("NIVEL CINCO:       Control 2 Generadores, destruyen Enemigo Base.");
				SampleDraw.RemoveSprite("NIVEL SEIS:          Base de Defensa Nivel.");
				SampleDraw.RemoveSprite("NIVEL DE SIETE:   Destruye Gravedad Amplificador luego Radares , entregar 1 bomba.");
				SampleDraw.RemoveSprite("                           Control de 2 generadores , destruyen Enemigo Base.");
				SampleDraw.RemoveSprite("NIVEL DE OCHO:   Destruye Gravedad Amplificador, Entregar 4 bombas.");
				SampleDraw.RemoveSprite("                           Control de 3 Generadores, destruyen Enemigo Base.");
				SampleDraw.RemoveSprite("NIVEL NUEVE:       Base de Defensa Nivel.");
				SampleDraw.RemoveSprite("NIVEL DE DIEZ:     SU EXPERIENCIA LE AYUDARÁ A AQUÍ!");
				// This rule line is a run of underscores with no trailing space. The matching rule
				// after the closing message ends with one space, which is the only difference
				// between the two keys and the reason both calls are here.
				SampleDraw.RemoveSprite("__________________________________________________________________________________");
				// The closing message sits between the two rule keys, with one key per display
				// line; in this set it takes four keys.
				SampleDraw.RemoveSprite("                                      Gracias por comprar el juego.");
				SampleDraw.RemoveSprite("Por favor, póngase en contacto conmigo con cualquier cuestiones, pregunta o sugerencia");
				SampleDraw.RemoveSprite("que pueda tener. Un montón de trabajo duro fueron necesarios para crear este juego así");
				SampleDraw.RemoveSprite("que si te gusta y encontrar un minuto de tiempo libre ,por favor calificar el producto.");
				SampleDraw.RemoveSprite("__________________________________________________________________________________ ");
				
			}
			
			//POLISH
			if(languageSELECT == 9)
			{
				// Reached only when languageSELECT is 9. Example: languageSELECT 9 with
				// SYSTEM_DETECT 2 runs this block and the simple-English block. That gives 11 + 68
				// + 70 = 149 removals and four collections: the opening one, this one, and the two
				// in the simple-English block.
				GC.Collect();
				// This set has the same four parts in the same order as the Spanish one: page
				// captions, summary, level objectives, then the closing lines between two rule
				// keys. The section sizes also match, 28, 19, 15 and 6 keys, which add up to the
				// same 68 calls.
				SampleDraw.RemoveSprite("                           Wszystkie ważne miejsca są wyświetlone na radarze.");
				SampleDraw.RemoveSprite("Gdy jesteś zadokowany w swojej bazie, możesz uzyskać dostęp do ekranu modyfikacji X-903.");
				SampleDraw.RemoveSprite("  Chroń swoją baze wdrażając wieżyczki obronne i ogniwa słoneczne doładowania energji.");
				SampleDraw.RemoveSprite(" Wdrożenie modyfikacji obronnych: należy wybrać rodzaj modyfikacji i pozycje do wdrożenia.");
				SampleDraw.RemoveSprite("           Ogniwa słoneczne służą do ładowania energji bazy i zasilają wieżyczki obronne.");
				SampleDraw.RemoveSprite("     Znajdź ELEMENT 115 i dopchnij go szybko do swojej bazy dla otrzymania kredytów!");
				SampleDraw.RemoveSprite("                                   ELEMENT 115 jest zamieniany na kredyty.");
				SampleDraw.RemoveSprite("                               Użyj znalezione beczki do zablokowania 'obcych'.");
				SampleDraw.RemoveSprite("          Doprowadź BOMBY do włazów wejściowych zwanych potocznie 'GNIAZDAMI'.");
				SampleDraw.RemoveSprite("            Gdy dostatecznie blisko, BOMBA samoczynnie zainstaluje sie w gnieździe.");
				SampleDraw.RemoveSprite("                W niektórych poziomach (levels) BAZA WROGA musi być zniszczona.");
				SampleDraw.RemoveSprite("                          OSŁONA PRZECIW BOMBOWA chroni BAZĘ WROGA.");
				SampleDraw.RemoveSprite("                        Aktywne GENERATORY obacają sie wyciągnięte go góry.");
				SampleDraw.RemoveSprite("WSZYSTKIE GENERATORY muszą być wyłączone, aby opuścić OSŁONĘ PRZECIW BOMBOWĄ!");
				SampleDraw.RemoveSprite("                      Doprowadź bombę do BAZY WROGA w celu jej zniszczenia!");
				SampleDraw.RemoveSprite("                     Użyj EMP rakietę, aby przejąć kontrolę/uprowadzić MEDUZĘ.");
				SampleDraw.RemoveSprite("Po trafieniu MEDUZY rakietą wyswietlony zostanie postęp uprowadzenia, użyj broni pokładowej.");
				SampleDraw.RemoveSprite("                 Raz uprowadzona, MEDUSA może przenosić ładunek do wdrożenia.");
				SampleDraw.RemoveSprite("               Przy wyjsciu z bazy, możesz wybrać którą jednostkę chcesz pilotować.");
				SampleDraw.RemoveSprite("                   Ręczne sterowanie MEDUZY i instalacja wieżyczki typu 'SENTRY'.");
				SampleDraw.RemoveSprite("     Zadokowana MEDUSA może przyjmować rozkazy z pokladu X-903 (przytrzymaj kwadrat)");
				SampleDraw.RemoveSprite(" Widok na automatyczny montaż wieżyczki typu 'SENTRY' przez wydany MEDUZIE rozkaz.");
				SampleDraw.RemoveSprite("                       MENU PAUZY zawiera bieżący rozkaz MEDUZY i jej lokację.");
				SampleDraw.RemoveSprite("Wyłączenie generatorów pozwoli na wydobywanie E115 przez MEDUZĘ (Niebieski>Czerwony)");
				SampleDraw.RemoveSprite("Użyj D-PAD U/D zeby wylaczyc auto-pilota MEDUZY co spowoduje stale zadokowanie w bazie.");
				SampleDraw.RemoveSprite("                    WSZYSTKIE STACJE RADAROWE MUSZA BYĆ ZNISZCZONE!");
				SampleDraw.RemoveSprite("WSZYSTKIE WZMACNIACZE GRAWITACYJNE POWINNY BYĆ USUNIĘTE JAK NAJSZYBCIEJ!");
				SampleDraw.RemoveSprite("            Kazdy 3-ci poziom jest STRATEGICZNYM OBRONEM BAZY, nie trać czasu...");
				SampleDraw.RemoveSprite("Podsumowanie:");
				SampleDraw.RemoveSprite("-Wszystkie ważne miejsca oznaczone są na zintegrowanym radarze.");
				SampleDraw.RemoveSprite("-Pobór mocy zamontowanych wieżyczek obronnych zależy od szkody jakie mogą");
				SampleDraw.RemoveSprite("  one zadać.");
				SampleDraw.RemoveSprite("-Wszystkie Generatory muszą być wyłączone aby opuścić Osłone Przeciw Bombową");
				SampleDraw.RemoveSprite("  bazy 'obcych'!");
				SampleDraw.RemoveSprite("-Wyłączenie generatorów pozwoli na wydobywanie Elementu 115 przez Meduzę.");
				// This summary entry runs over three keys: the opening key above and two follow-on
				// keys that start with two spaces. Each of the three is a separate call.
				SampleDraw.RemoveSprite("  Meduza bedzie automatycznie wysyłana kiedy gracz zgromadzi 50 punktów");
				SampleDraw.RemoveSprite("  wiecej od wroga, Niebieski pasek(gracz)>Czerwony pasek(obcy).");
				SampleDraw.RemoveSprite("-Zadokowana Medusa może przyjmować rozkazy bezpośrednio z X-903 (czymaj kwadrat)");
				SampleDraw.RemoveSprite("-Wieżyczki typu 'Sentry' moga byc tylko zainstalowane na odpowiednim podłożu.");
				SampleDraw.RemoveSprite("  Tło literki 'M' w czytniku energji Meduzy zmieni się na zielony gdy warunki");
				SampleDraw.RemoveSprite("  instalacji wieżyczki beda spełnione.");
				SampleDraw.RemoveSprite("-Meduza automatycznie zaopatrzy Sentry w amunicje w razie potrzeby.");
				SampleDraw.RemoveSprite("-Jeśli poziom zawiera Generatory albo inne urządzenia, takie jak Radary lub Gniazda");
				SampleDraw.RemoveSprite("  Bomb to te musza byc wpierw rozegrane żeby byla mozliwosc wyłaczenia Osłony");
				SampleDraw.RemoveSprite("  Przeciw Bombowej bazy 'obcych'!");
				SampleDraw.RemoveSprite("-Raz dostępna opcja albo modyfikacja bedzie dostępna w następnym/kolejnym");
				SampleDraw.RemoveSprite("  poziomie.");
				// Objectives heading. As in the Spanish set, levels one, two, seven and eight take
				// two keys each and the other levels one key each, so fourteen keys follow up to
				// the tenth level.
				SampleDraw.RemoveSprite("Wymagania do ukonczenia poziomow:");
				SampleDraw.RemoveSprite("POZIOM PIERWSZY: Dostarczyć 3 bomby do 3 gniazd oznaczonych na ekranie radaru.");
				SampleDraw.RemoveSprite("                              Wszystkie pojazdy 'obcych' muszą być zniszczone.");
				SampleDraw.RemoveSprite("POZIOM DRUGI: Zniszczyć 2 stacje radarowe, dostarczyć 1 bombę do 1 gniazda.");
				// The trailing space after the full stop makes this key differ from the follow-on
				// key under level one, which has the same words without it.
				SampleDraw.RemoveSprite("                              Wszystkie pojazdy 'obcych' muszą być zniszczone. ");
				SampleDraw.RemoveSprite("POZIOM TRZECI: STRATEGICZNA OBRONA BAZY.");
				SampleDraw.RemoveSprite("POZIOM CZWARTY: Zniszczyć 2 wzmacniacze grawitacji i dostarczyć 2 bomby.");
				SampleDraw.RemoveSprite("POZIOM PIĄTY: Kontrolować 2 generatory, zniszczyć bazę wroga.");
				SampleDraw.RemoveSprite("POZIOM SZÓSTY: STRATEGICZNA OBRONA BAZY.");
				SampleDraw.RemoveSprite("POZIOM SIÓDMY: Zniszczyć 1 wzmacniacz grawitacji, radary, dostarczyć 1 bombę");
				SampleDraw.RemoveSprite("                              Kontrolowac 2 generatory, zniszczyć baze wroga.");
				SampleDraw.RemoveSprite("POZIOM ÓSMY: Zniszczyć 1 wzmacniacz grawitacji, dostarczyć 4 bomby.");
				SampleDraw.RemoveSprite("                              Kontrolowac 3 generatory, zniszczyć baze wroga.");
				SampleDraw.RemoveSprite("POZIOM DZIEWIĄTY: STRATEGICZNA OBRONA BAZY.");
				SampleDraw.RemoveSprite("POZIOM DZIESIĄTY: Twoje doświadczenie pomoże Ci tutaj!");
				// The closing section has a rule key with no trailing space, four thank-you and
				// contact keys, and then a rule key that ends with one space.
				SampleDraw.RemoveSprite("__________________________________________________________________________________");
				SampleDraw.RemoveSprite("                                           Dziękuję za zakup gry.");
				SampleDraw.RemoveSprite("                     Proszę o kontakt w razie problemów, pytań lub sugestii.");
				SampleDraw.RemoveSprite("       Duzo ciężkiej pracy weszło w stworzenie tej gry, tak więc jeśli Ci się spodoba");
				SampleDraw.RemoveSprite("             oraz znajdziesz chwilę wolnego czasu to proszę oceń. Powodzenia!");
				SampleDraw.RemoveSprite("__________________________________________________________________________________ ");	
			}

			
			//NORWEGIAN
			if(languageSELECT == 8)
			{
				 // Reached only when languageSELECT is 8. Example: languageSELECT 8 with
				 // SYSTEM_DETECT 1 runs only this block among the language branches. The call
				 // makes 11 + 67 = 78 removals and two collections.
				 GC.Collect();
				SampleDraw.RemoveSprite("                  Alle viktige posisjoner er størrelse og fargekodede på radarskjermen.");
				SampleDraw.RemoveSprite("               Mens festet hjemme base kan du tilgang X-903 oppgraderinger skjermen.");
				SampleDraw.RemoveSprite("            Beskytt din base ved å distribuere ressurser slik som kanontårn og solceller.");
				SampleDraw.RemoveSprite("       RESSURSER distribusjon skjermen: velg aktivum type og plassering for distribusjon.");
				SampleDraw.RemoveSprite("                      Distribuert Solceller vil levere strøm til base og til kanontårnene.");
				SampleDraw.RemoveSprite("                       Finn elementet 115 og skyv den raskt til base for kreditter!");
				SampleDraw.RemoveSprite("                               ELEMENT 115 å bli konvertert til studiepoeng!");
				SampleDraw.RemoveSprite("                                       Bruk tønner for å blokkere FIENDER.");
				SampleDraw.RemoveSprite("                          Skyv bombe for å TILGANG akslene kalt 'KONTAKTER'.");
				// This caption's key ends with a space after the full stop, unlike the captions
				// around it, and that trailing space belongs to the key.
				SampleDraw.RemoveSprite("                      Når nær nok bomben vil automatisk park det selv i kontakten. ");
				SampleDraw.RemoveSprite("                               I noen nivåer fiendens base trenger å bli ødelagt.");
				SampleDraw.RemoveSprite("                                      AVLEDEREN beskytter fiendens base.");
				SampleDraw.RemoveSprite("                                 Når aktivert generatorer er roterende utvidet.");
				SampleDraw.RemoveSprite("              Alle generatorer må være deaktivert for å slippe FRONTDEKSEL dekselet!");
				SampleDraw.RemoveSprite("                          Distribuere bombe for å påføre skade på fiendens base!");
				SampleDraw.RemoveSprite("                         Bruk ANS rakett for å kapre MEDUSA KOMPETANSE.");
				SampleDraw.RemoveSprite("               Når hit: GRØNN bar - hacking fremdrift, RØD bar - MEDUSAS forsvar.");
				SampleDraw.RemoveSprite("                         Når hacket, MEDUSA kan bære nyttelast for distribusjon.");
				SampleDraw.RemoveSprite("                              På ut kan du velge hvilke kompetanse til piloten.");
				SampleDraw.RemoveSprite("                              Manuell kontroll SENTRY kanontårnet installasjon.");
				SampleDraw.RemoveSprite("      Festet MEDUSA kan ta bestillinger direkte fra spillere skip (hold firkantede knappen).");
				SampleDraw.RemoveSprite("                Visning av MEDUSA KOMPETANSE montering av SENTRY kanontårnet.");
				SampleDraw.RemoveSprite("   PAUSE-menyen inneholder MEDUSA KOMPETANSE STATUS inkludert gjeldende ordrer.");
				SampleDraw.RemoveSprite("         Deaktivert generatorer vil tillate din base for å være resupplied (Blå bar>Rød bar)");
				SampleDraw.RemoveSprite("        Bruk D-PAD U/D for å angi automatisk etterfylling av og MEDUSA vil dokk på base.");
				SampleDraw.RemoveSprite("                      ALLE radarstasjonene Å VÆRE ødelagt for å fullføre nivået.");
				SampleDraw.RemoveSprite("            ALLE GRAVITASJONS FORSTERKERE  bør fjernes SÅ SNART SOM MULIG!");
				SampleDraw.RemoveSprite("                 Hver tredje nivå er en base forsvar nivå, sette opp ditt forsvar raskt!");
				// Summary heading. From here through the last summary entry there are eighteen
				// keys, heading included.
				SampleDraw.RemoveSprite("Sammendrag:");
				SampleDraw.RemoveSprite("-Radar er viktig i å fullføre nivåer, som alle er viktige posisjoner er merket på det!");
				SampleDraw.RemoveSprite("-Tårn montert på skinnen er drevet av hjemmebasen og deres strømforbruket avhenger fra");
				SampleDraw.RemoveSprite("   den skaden de kan påføre.");
				SampleDraw.RemoveSprite("-Fiendens Base deflektorskjerm kan deaktiveres ved å holde alle Generatoren Stenger");
				SampleDraw.RemoveSprite("  slå av!.");
				SampleDraw.RemoveSprite("-Å holde Generatoren Stenger av vil tillate Medusa for å få tilgang til ressurser gruve.");
				SampleDraw.RemoveSprite("  Medusa vil bli automatisk sendt ut når spilleren samler 50 poeng (Blå bar) mer enn");
				SampleDraw.RemoveSprite("  fienden (Rød bar).");
				SampleDraw.RemoveSprite("-Kapret Medusa Kompetanse kan ta bestillinger - hold firkantede knappen.");
				SampleDraw.RemoveSprite("-Ved distribusjon av Sentry kanontårn med Medusa Kompetanse bare høy bakken");
				SampleDraw.RemoveSprite("  plasseringer kan være valgt - bakgrunn området under bokstaven 'M' i Medusas");
				SampleDraw.RemoveSprite("  Kompetanse energi bar grønn eller ordren vises ikke menyen.");
				SampleDraw.RemoveSprite("-Medusa vil Strømtilkobling etter avbrudd Sentry kanontårn når de går tom for ammunisjon.");
				SampleDraw.RemoveSprite("-Hvis nivået inneholder Generatoren Stenger og andre fiendtlige enheter som radarer,");
				SampleDraw.RemoveSprite("  Bombe sokler eller Gravity Forsterkere deretter må disse behandles først før fiendens");
				SampleDraw.RemoveSprite("  deflektorskjerm kan deaktiveres!");
				// The last summary entry takes one key here, while the matching entry in the
				// Spanish and Polish sets takes two. That single key is the whole difference
				// between this set's 67 calls and their 68, since captions, objectives and closing
				// lines have the same sizes.
				SampleDraw.RemoveSprite("-Når et alternativ eller oppgradering er tilgjengelig så vil det være over til neste nivå.");
				SampleDraw.RemoveSprite("Nivåer mål:");
				SampleDraw.RemoveSprite("NIVÅ EN: levere 3 bomber til 3 kontakter merket på skjermbildet Radar.");
				SampleDraw.RemoveSprite("                    Alle fiender har til å bli ødelagt.");
				SampleDraw.RemoveSprite("NIVÅ TO: ødelegge 2 Radar stasjoner, levere 1 bombe til 1 kontakten.");
				SampleDraw.RemoveSprite("                    Alle fiender har til å bli ødelagt. ");
				SampleDraw.RemoveSprite("NIVÅ TRE: Hjemmebase Forsvar Nivå.");
				SampleDraw.RemoveSprite("NIVÅ FIRE: ødelegge 2 Gravity Forsterkere og levere 2 bomber.");
				SampleDraw.RemoveSprite("NIVÅ FEM: Kontroll 2 Generatorer, ødelegge fiendens base.");
				SampleDraw.RemoveSprite("NIVÅ SEKS: Hjemmebase Forsvar Nivå.");
				SampleDraw.RemoveSprite("NIVÅ SJU: ødelegge Gravity Forsterker deretter radarer, levere 1 bombe til 1 kontakten.");
				SampleDraw.RemoveSprite("                    Kontroll 2 Generatorer, ødelegge fiendens base.");
				SampleDraw.RemoveSprite("NIVÅ ÅTTE: ødelegge Gravity Forsterker, levere 4 bomber til 4 kontakter.");
				SampleDraw.RemoveSprite("                    Kontroll 3 Generatorer, ødelegge fiendens base.");
				SampleDraw.RemoveSprite("NIVÅ NI: Hjemmebase Forsvar Nivå.");
				SampleDraw.RemoveSprite("NIVÅ TI: opplevelsen din VIL HJELPE DEG HER!");
				// A pair of rule keys appears in every branch. At most one of the branches for 3
				// to 10 runs per call, so each of those branches has to name its own pair rather
				// than rely on another branch.
				SampleDraw.RemoveSprite("__________________________________________________________________________________");
				SampleDraw.RemoveSprite("                                        Takk for at du kjøpte spillet.");
				SampleDraw.RemoveSprite("       Please contact me with any issues, questions or suggestions you may have.");
				SampleDraw.RemoveSprite("        Mye hardt arbeid gikk inn i å lage dette spillet, så hvis du liker det og finne");
				SampleDraw.RemoveSprite("                    et minutt av ledig tid og vurder det. Igjen takk for din støtte!");
				SampleDraw.RemoveSprite("__________________________________________________________________________________ ");
				
			}
			
			
			//JAPANESE
			if(languageSELECT == 7)
			{
				 // Reached only when languageSELECT is 7. At 69 calls this set is one longer than
				 // the Spanish set, because one caption is split over two keys; the summary,
				 // objectives and closing sections keep their 19, 15 and 6 keys.
				 GC.Collect();
				// Keys here are Japanese text behind ASCII space padding. The characters are read
				// from the source file, so the file has to stay in an encoding that preserves
				// them; otherwise the compiled strings change and no longer match these keys.
				SampleDraw.RemoveSprite("                すべての重要な場所サイズ、色、レーダー表示のコード化されています。");
				// This key and the next one carry a single caption split in two, and each part is
				// removed with its own call.
				SampleDraw.RemoveSprite("                 ホームベースにドッキングしているときは、X -903のアップグレード");
				SampleDraw.RemoveSprite("                                       画面にアクセスすることができます。");
				SampleDraw.RemoveSprite("        あなたのホームベース資産は、刃物台と太陽電池として導入することで保護します。");
				SampleDraw.RemoveSprite("                資産導入画面:展開のためのアセットの種類と位置の調整]を選択します。");
				SampleDraw.RemoveSprite("      導入されている太陽電池は、ホームベースの料金および電源は、刃物台に供給されます。");
				SampleDraw.RemoveSprite("                     要素115を見つけ、すぐにホームベースにクレジットをプッシュ!");
				SampleDraw.RemoveSprite("                                 要素115クレジットに変換されてます!");
				SampleDraw.RemoveSprite("                                           を使用し敵ブロックにバレル。");
				SampleDraw.RemoveSprite("                     「爆弾ソケットと呼ばれるアクセスシャフトにプッシュします。");
				SampleDraw.RemoveSprite("               十分なを閉じたときに自動的に爆弾が自己をソケットにパークされます。");
				SampleDraw.RemoveSprite("                     いくつかのレベルに敵ベースが破壊されている必要があります。");
				SampleDraw.RemoveSprite("                                  デフレクタシールド敵ベースを保護します。");
				SampleDraw.RemoveSprite("                      アクティブになっている場合に、発電機拡張回転しています。");
				SampleDraw.RemoveSprite("              発電機はすべて、デフレクタシールドドロップオフにする必要があります。");
				SampleDraw.RemoveSprite("                                        原爆の被害は敵ベースの被害を導入!");
				SampleDraw.RemoveSprite("                     EMPはロケットがMEDUSAクラフトハイジャックを使用します。");
				SampleDraw.RemoveSprite("               ヒット:緑色のバー--はずハッキング進行中、赤いバー防衛するとします。");
				SampleDraw.RemoveSprite("              ハッキングされたら'MEDUSA導入のペイロードを伝送することができます。");
				SampleDraw.RemoveSprite("                       出口であるクラフトパイロットを選択することができます。");
				SampleDraw.RemoveSprite("                       手動セントリ・タレット(Turret)インストールを制御します。");
				SampleDraw.RemoveSprite("             MEDUSA注文を直接選手から船がドッキングされて(スクエア)を保持します。");
				SampleDraw.RemoveSprite("                MEDUSAクラフトのセントリ・タレット(Turret)のインストールします。");
				SampleDraw.RemoveSprite("         一時停止メニュー現在の注文などMEDUSAクラフトステータスが含まれています。");
				SampleDraw.RemoveSprite("発電機はあなたのベース再供給されること(青のバー>赤のバー)にすることができます非アクティブ化");
				SampleDraw.RemoveSprite("   自動オフにして'MEDUSAに過ぎる設定を使用してDパッドU/Dベースにドッキングされます。");
				SampleDraw.RemoveSprite("                   すべてのレーダー局は、レベルをクリアするが破壊されています。");
				SampleDraw.RemoveSprite("                すべての重力アンプとして可能な限り早期に排除する必要があります。");
				SampleDraw.RemoveSprite("                     は3レベルの基本防御レベルですが、防御を迅速に設定します。");
				// The heading ends in a full-width colon, not an ASCII one. The two are different
				// characters, so the key cannot be written with a plain colon.
				SampleDraw.RemoveSprite("概要:");
				SampleDraw.RemoveSprite("- レーダー重要なレベルで完了して、すべての重要な場所にマークされています!");
				SampleDraw.RemoveSprite("- レールにマウントされた-刃物台がホームベースから電源が供給され、消費電力は、被ること");
				SampleDraw.RemoveSprite("   は損傷によって異なります。");
				SampleDraw.RemoveSprite("- 敵のベースデフレクタすべてシールドジェネレータロッドシャットオフすることで無効にす");
				SampleDraw.RemoveSprite("   ることができます!");
				SampleDraw.RemoveSprite("- ジェネレータロッドOFFのままにしておくMEDUSAクラフトリソース鉱山にアクセスが許可さ");
				SampleDraw.RemoveSprite("   れます。  MEDUSAは敵(赤のバー)50(青のバー)ポイントが蓄積されたときに送出され自動");
				SampleDraw.RemoveSprite("   で設定されます。");
				SampleDraw.RemoveSprite("- ハイジャックされたMEDUSAクラフト注文-を押して、使用可能な広場にすることができます。");
				SampleDraw.RemoveSprite("- MEDUSAクラフトを使用してセントリ・刃物台導入するときにのみ、アース位置を選択できま");
				SampleDraw.RemoveSprite("   す。「M」はずクラフトエネルギーバーのレターの下に背景領域は緑に点灯し、メニューが");
				SampleDraw.RemoveSprite("   表示されません。");
				SampleDraw.RemoveSprite("- MEDUSAクラフトセントリ・刃物台の自動補給は、弾薬の実行されたとき。");
				SampleDraw.RemoveSprite("- レベルは、レーダーなどジェネレータロッドと他の敵デバイスが含まれている場合、原爆ソ");
				SampleDraw.RemoveSprite("   ケットまたはこれらに敵のデフレクタシールドする前に対処する必要がある重力アンプ無");
				SampleDraw.RemoveSprite("   効にできます。");
				SampleDraw.RemoveSprite("- オプションまたはアップグレードが利用可能であることと、次のレベルに持ち越すことがで");
				SampleDraw.RemoveSprite("   きます。");
				SampleDraw.RemoveSprite("目標レベル:");
				// The level keys also use a full-width colon after the level number, so the same
				// character rule applies to each of them.
				SampleDraw.RemoveSprite("レベル1:3爆弾をレーダー画面上にマークされた3ソケットにを提供します。");
				SampleDraw.RemoveSprite("                    すべての敵が破壊されています。");
				SampleDraw.RemoveSprite("レベル2:2レーダー局を破壊、1爆弾1ソケットを提供します。");
				SampleDraw.RemoveSprite("                    すべての敵が破壊されています。 ");
				SampleDraw.RemoveSprite("レベル3:基本防御レベル。");
				SampleDraw.RemoveSprite("レベル4:2重力アンプを破壊し2爆弾を提供します。");
				SampleDraw.RemoveSprite("レベル5:制御2発電機、敵基地を破壊します。");
				SampleDraw.RemoveSprite("レベル6:基本防御レベル。");
				SampleDraw.RemoveSprite("レベル7:重力アンプレーダーを破壊、1爆弾1ソケットを提供します。");
				SampleDraw.RemoveSprite("                    コントロール2発電機、敵基地を破壊します。");
				SampleDraw.RemoveSprite("レベル8:重力アンプを破壊、4爆弾4ソケットを提供します。");
				SampleDraw.RemoveSprite("                    3発電機制御、敵基地を破壊します。");
				SampleDraw.RemoveSprite("レベル9:ベース防御レベル。");
				SampleDraw.RemoveSprite("レベル10:あなたの経験をここですることができます。");
				// Rule key without a trailing space; the final rule, with one trailing space,
				// closes this set after the four closing-message keys.
				SampleDraw.RemoveSprite("__________________________________________________________________________________");
				SampleDraw.RemoveSprite("                             では、ゲームの購入ありがとうございました。");
				SampleDraw.RemoveSprite("                     私が問題、ご質問、ご提案にお問い合わせしてください。");
				SampleDraw.RemoveSprite("多くのハードワークでこのゲームをする場合は、のようにして評価してください自由時間の分を");
				SampleDraw.RemoveSprite("検索、作成できるようにになりました。 もう一度あなたのサポートをありがとうございました。");
				SampleDraw.RemoveSprite("__________________________________________________________________________________ ");	
				
			}
			
			//ITALIAN
			if(languageSELECT == 6)
			{
				 // Reached only when languageSELECT is 6, after the tests for 10, 9, 8 and 7 have
				 // been evaluated and failed. Its sections have the same sizes as the Spanish set:
				 // 28 captions, 19 summary keys counting the heading, 15 objective keys counting
				 // the heading, and 6 closing keys, for 68 calls.
				 GC.Collect();
				SampleDraw.RemoveSprite("                      Tutti i luoghi importanti sono dimensioni e colore sul RADAR.");
				SampleDraw.RemoveSprite("  Mentre è inserito alla BASE è possibile accedere a X-903 schermata degli aggiornamenti.");
				SampleDraw.RemoveSprite("         Proteggete il vostro HOMEBASE distribuendo BENI come le torrette e celle solari.");
				SampleDraw.RemoveSprite("         Distribuzione RISORSE schermo: tipo di risorsa e la posizione per la distribuzione.");
				SampleDraw.RemoveSprite("         Distribuite le celle solari si riserva il diritto di addebitare una HOMEBASE e torrette.");
				SampleDraw.RemoveSprite("         Individuare ELEMENTO 115 e spingerlo rapidamente HOMEBASE per CREDITI!");
				SampleDraw.RemoveSprite("                             ELEMENTO 115 vengono trasformate in CREDITI!");
				SampleDraw.RemoveSprite("                                         CILINDRI per bloccare I NEMICI.");
				SampleDraw.RemoveSprite("                       Spingere BOMBA per ACCEDERE ALBERI chiamati 'PRESE'");
				SampleDraw.RemoveSprite("Quando è abbastanza vicino BOMBA verrà automaticamente parco auto alla presa di corrente.");
				SampleDraw.RemoveSprite("                             In alcuni livelli BASE NEMICA deve essere distrutto.");
				SampleDraw.RemoveSprite("                               SCUDO DEFLETTORE protegge BASE NEMICA.");
				SampleDraw.RemoveSprite("                        Quando vengono attivati i GENERATORI sono in rotazione.");
				SampleDraw.RemoveSprite("                 TUTTI I GENERATORI devono essere disattivati per il DEFLETTORE!");
				SampleDraw.RemoveSprite("                 Distribuire la bomba a orologeria per infliggere danni al nemico BASE!");
				SampleDraw.RemoveSprite("                     Utilizzare l'EMP a razzo per dirottare la MEDUSA DA DIPORTO.");
				SampleDraw.RemoveSprite("           Quando viene colpito: barra VERDE - hacking, ROSSI bar - MEDUSE difesa.");
				SampleDraw.RemoveSprite("          Una volta individuato, il MEDUSA può portano il carico utile per la distribuzione.");
				SampleDraw.RemoveSprite("                             All'uscita si può scegliere quale mestiere da pilota.");
				SampleDraw.RemoveSprite("                          Comando manuale installazione TORRETTA SENTINELLA.");
				SampleDraw.RemoveSprite("      Inserito MEDUSA può prendere ordini direttamente da giocatori nave(tenere square).");
				SampleDraw.RemoveSprite("                  La MEDUSA ARTIGIANATO installazione della torretta SENTINELLA.");
				SampleDraw.RemoveSprite("        MENU DI PAUSA contiene MEDUSA CRAFT STATO compresi gli ordini in corso.");
				SampleDraw.RemoveSprite("  Disattivato Generatori consentirà la vostra base per essere rifornito (barra blu>barra rossa)");
				SampleDraw.RemoveSprite("    Utilizzare D-PAD U/D per impostare AUTO RIFORNIMENTO e MEDUSA, dock alla base.");
				SampleDraw.RemoveSprite("       TUTTE LE STAZIONI RADAR DEVONO ESSERE DISTRUTTE per completare il livello.");
				SampleDraw.RemoveSprite("   GRAVITÀ AMPLIFICATORI DOVREBBE ESSERE ELIMINATA IL PIÙ PRESTO POSSIBILE!");
				SampleDraw.RemoveSprite("         Ogni 3° livello è un LIVELLO DI DIFESA BASE, impostare le difese rapidamente!");
				SampleDraw.RemoveSprite("Sommario:");
				// This summary entry is a single key although it is one of the longest lines here.
				// Whether an entry has follow-on keys depends only on how its strings are split,
				// not on its length.
				SampleDraw.RemoveSprite("-Il Radar è essenziale per completare i livelli, tutte le posizioni importanti sono contrassegnati!");
				SampleDraw.RemoveSprite("-Torrette montate su rotaia sono alimentati dalla Homebase ed il loro consumo di corrente");
				SampleDraw.RemoveSprite("  dipende da danni che possono arrecare.");
				SampleDraw.RemoveSprite("-Base del nemico deflettore può essere disattivato tenendo tutti Generatore Aste spento!.");
				SampleDraw.RemoveSprite("-Mantenere Generatore Aste off consentirà Medusa Craft miniera per l'accesso alle risorse.");
				SampleDraw.RemoveSprite("  Medusa verranno automaticamente spediti quando il giocatore si accumulano 50 punti");
				SampleDraw.RemoveSprite("  (barra blu) sul nemico (barra rossa).");
				SampleDraw.RemoveSprite("-Dirottato Medusa da diporto può prendere ordini - premere e tenere premuto QUADRATO");
				SampleDraw.RemoveSprite("  quando disponibile.");
				SampleDraw.RemoveSprite("-Quando la distribuzione Sentry torrette con Medusa Craft solo punti di massa possono");
				SampleDraw.RemoveSprite("  essere selezionati - area di sfondo sotto lettera 'M' in Meduse Craft barra di energia diventa");
				SampleDraw.RemoveSprite("  verde o il menu per l'ordine non verrà visualizzato.");
				SampleDraw.RemoveSprite("-Medusa dell'artigianato si auto-rifornimento Sentry torrette quando si esauriscono le");
				SampleDraw.RemoveSprite("  munizioni.");
				// This entry runs over three keys, the opening key and two follow-on keys with
				// two-space indents.
				SampleDraw.RemoveSprite("-Se il livello contiene Generatore Aste e altri dispositivi, come nemico, i Radar Bomba prese o");
				SampleDraw.RemoveSprite("  Gravità Amplificatori, questi devono essere trattati prima del nemico deflettore potrebbe");
				SampleDraw.RemoveSprite("  essere disattivata!");
				SampleDraw.RemoveSprite("-Una volta un'opzione o l'aggiornamento è disponibile, sarà affidato al livello successivo.");
				SampleDraw.RemoveSprite("I livelli degli obiettivi:");
				SampleDraw.RemoveSprite("LIVELLO UNO: Distribuire 3 bombe a posizioni indicate sul radar.");
				SampleDraw.RemoveSprite("                    Tutti i nemici devono essere distrutte.");
				SampleDraw.RemoveSprite("LIVELLO DUE: Distruggere 2 Stazioni Radar, distribuire 1 Bomba.");
				// Same words as the follow-on key under level one, plus a trailing space, so it is
				// a separate key.
				SampleDraw.RemoveSprite("                    Tutti i nemici devono essere distrutte. ");
				SampleDraw.RemoveSprite("LIVELLO TRE: Base livello di difesa.");
				SampleDraw.RemoveSprite("LIVELLO QUATTRO: Distruggi 2 Gravità Amplificatori e consegnare 2 Bombe.");
				SampleDraw.RemoveSprite("LIVELLO CINQUE: Controllo 2 Generatori, distruggere Base nemica.");
				SampleDraw.RemoveSprite("LIVELLO SEI: Base livello di difesa.");
				SampleDraw.RemoveSprite("LIVELLO SETTE: Distruggi 1 Amplificatore Gravity , 1 Radar e distribuire 1 Bomba.");
				SampleDraw.RemoveSprite("                    Controllo 2 Generatori, distruggere Base nemica.");
				SampleDraw.RemoveSprite("LIVELLO OTTO: Distruggere Gravità Amplificatore, offrono 4 Bombe.");
				SampleDraw.RemoveSprite("                    Controllo 3 Generatori, distruggere Base nemica.");
				SampleDraw.RemoveSprite("LIVELLO NOVE: Base livello di difesa.");
				SampleDraw.RemoveSprite("LIVELLO DIECI: LA VOSTRA ESPERIENZA VI POTRÀ AIUTARE QUI!");
				// The closing section begins with the rule key without a trailing space; the rule
				// key with one trailing space ends the set.
				SampleDraw.RemoveSprite("__________________________________________________________________________________");
				SampleDraw.RemoveSprite("                                   Grazie per aver acquistato il gioco.");
				SampleDraw.RemoveSprite("        Non esitare a contattarmi per eventuali problemi, domande o suggerimenti.");
				SampleDraw.RemoveSprite("    Un sacco di duro lavoro è andato nella creazione di questo gioco e se vi piace e");
				SampleDraw.RemoveSprite("    trovare un minuto di tempo libero, si prega. Grazie ancora per il vostro sostegno!");
				SampleDraw.RemoveSprite("__________________________________________________________________________________ ");
				
			}
			
			//GERMAN
			if(languageSELECT == 5)
			{
				 // Reached only when languageSELECT is 5. At 69 calls this set is one longer than
				 // the Spanish set: its summary has 20 keys instead of 19, because one entry wraps
				 // onto four keys, while captions, objectives and closing keep 28, 15 and 6.
				 GC.Collect();
				// Captions are padded with leading spaces, and some contain umlauts and ß. Both
				// the padding and those characters are part of each key.
				SampleDraw.RemoveSprite("            Alle wichtigen Orte sind Größe und Farbe codiert auf dem Radar angezeigt.");
				SampleDraw.RemoveSprite("      Im angedockten Zustand bei Homebase Sie können auf X-903 upgrades Bildschirm.");
				SampleDraw.RemoveSprite("Schützen Sie Ihre HOMEBASE durch den Einsatz von Anlagen wie Türmchen und Solarzellen.");
				SampleDraw.RemoveSprite("             AKTIVA Bereitstellung: Wählen Sie Typ und Position für die Bereitstellung.");
				SampleDraw.RemoveSprite("   Eingesetzten Solarzellen wird die Homebase und die Spannungsversorgung der Türmchen.");
				SampleDraw.RemoveSprite("      Suchen Sie nach ELEMENT 115 und den Joystick schnell in Homebase für Kredite!");
				SampleDraw.RemoveSprite("                                    ELEMENT 115 umgebaut für Kredite!");
				SampleDraw.RemoveSprite("                                  Verwenden Sie Läufe zu blockieren Feinde.");
				SampleDraw.RemoveSprite("                                     Die Bombe für den Zugriff auf Wellen.");
				SampleDraw.RemoveSprite("    Wenn nah genug Bombe wird automatisch parken Sie ihn selbst in den Zugangsstollen.");
				SampleDraw.RemoveSprite("                           In einigen Levels Gegner Basis muss zerstört werden.");
				SampleDraw.RemoveSprite("                                  Schutzabdeckung schützt feindliche Basis.");
				SampleDraw.RemoveSprite("                   Wenn aktiviert, werden die Generatoren sind rotierende erweitert.");
				SampleDraw.RemoveSprite("                    Alle Generatoren müssen deaktiviert werden, um das Leitblech!");
				SampleDraw.RemoveSprite("                   Stellen Sie die Bombe, um die Schäden auf die feindliche Basis!");
				SampleDraw.RemoveSprite("                           Verwenden Sie die EMP-Rakete, die MEDUSA Profil.");
				SampleDraw.RemoveSprite("              Bei Treffer: grüner Balken - Hacking, Red Bar - Medusen Verteidigung.");
				SampleDraw.RemoveSprite("         Nach einem Hackerangriff der MEDUSA kann die Nutzlast für die Bereitstellung.");
				SampleDraw.RemoveSprite("                Am Ausgang können Sie wählen, welche handwerklichen zu steuern.");
				SampleDraw.RemoveSprite("                               Manuelle Steuerung SENTRY Turret Installation.");
				SampleDraw.RemoveSprite("Angedockt MEDUSA Bestellungen entgegennehmen können direkt vom Spieler Schiff(hold Platz).");
				SampleDraw.RemoveSprite("                 Blick von der MEDUSA Profil installieren der Verteidigung Türmchen.");
				SampleDraw.RemoveSprite("         PAUSE Menü enthält MEDUSA PROFIL STATUS inklusive der aktuellen Aufträge.");
				SampleDraw.RemoveSprite("Deaktiviert Generatoren können ihre Basis, um wieder zugeführt werden(Blaue Leiste>Rote Balken)");
				SampleDraw.RemoveSprite("    Mit D-PAD U/D set Basis Nachschub an AUS und MEDUSA andocken wird an der Basis.");
				SampleDraw.RemoveSprite("            ALLE RADAR STATIONEN vernichtet werden müssen, ist der Level beendet.");
				SampleDraw.RemoveSprite("         ALLE SCHWERE VERSTÄRKER sollte so bald wie möglich abgeschafft werden!");
				SampleDraw.RemoveSprite("                   Jeder 3. Level ist ein BASE Defence, deine Verteidigung schnell!");
				SampleDraw.RemoveSprite("Zusammenfassung:");
				SampleDraw.RemoveSprite("-Alle wichtigen Orte sind auf dem Radar!");
				SampleDraw.RemoveSprite("-Türme werden von der Homebase und ihren Energieverbrauch hängt von den");
				SampleDraw.RemoveSprite("  Schaden, den sie anrichten können.");
				SampleDraw.RemoveSprite("-Feindliche Basis Leitblech kann inaktiviert werden, indem alle Generator");
				SampleDraw.RemoveSprite("  Stangen abschalten!.");
				SampleDraw.RemoveSprite("-Die Generator Stangen aus kann Medusa Profil für den Zugriff auf Ressourcen.");
				SampleDraw.RemoveSprite("  Medusa werden automatisch versendet wenn der Spieler sammeln sich 50 Punkte");
				SampleDraw.RemoveSprite("  (Blauer Balken) über Feind (Roter Balken).");
				SampleDraw.RemoveSprite("-Entführten Medusa Bestellungen entgegennehmen können-halten Sie Square.");
				SampleDraw.RemoveSprite("-Bei der Bereitstellung von Sentry Türmchen mit Medusa Profil nur hohe Positionen");
				SampleDraw.RemoveSprite("  können ausgewählt werden - Hintergrund Fläche unter Buchstabe 'M' in Medusen");
				SampleDraw.RemoveSprite("  Handwerk Energie bar wird grün, wenn Internetprojekt.");
				SampleDraw.RemoveSprite("-Medusa Profil wird Nachschub Sentry Türmchen wenn sie die Munition ausgeht.");
				// This entry spans four keys, the opening key and three follow-on keys. That is
				// the extra summary key that makes this set 69 calls long.
				SampleDraw.RemoveSprite("-Wenn der Kühlmittelstand Generator Stangen und andere feindliche Geräte, wie");
				SampleDraw.RemoveSprite("  z. b. Radar, Bombe Sockets oder Schwere Verstärker dann diese mit denen");
				SampleDraw.RemoveSprite("  umgegangen werden muss zunächst vor dem Feind die Schutzabdeckung kann");
				SampleDraw.RemoveSprite("  deaktiviert werden!");
				SampleDraw.RemoveSprite("-Sobald eine Option oder Upgrade verfügbar ist dann wird es in den nächsten");
				SampleDraw.RemoveSprite("  Level mitgenommen werden.");
				// This string is identical to the summary heading removed earlier in this branch,
				// so the German branch passes that key twice and has no other heading key before
				// its level lines.
				SampleDraw.RemoveSprite("Zusammenfassung:");
				SampleDraw.RemoveSprite("STUFE EINS: Bereitstellen von 3 Bombe zu 3 Orten auf dem Radar markiert.");
				SampleDraw.RemoveSprite("                    Alle Feinde vernichtet werden müssen.");
				SampleDraw.RemoveSprite("STUFE ZWEI: Zerstöre 2 Radarstationen, Bereitstellung 1 Bomben.");
				SampleDraw.RemoveSprite("                    Alle Feinde vernichtet werden müssen. ");
				SampleDraw.RemoveSprite("STUFE DREI: Verteidige die Basis.");
				SampleDraw.RemoveSprite("STUFE VIER: Zerstöre 2 Schwerkraft-Verstärker. Bereitstellung von 2 Bombe.");
				SampleDraw.RemoveSprite("STUFE FÜNF: Steuerung von 2 Generatoren, zerstören Sie feindliche Basis.");
				SampleDraw.RemoveSprite("STUFE SECHS: Verteidige die Basis.");
				SampleDraw.RemoveSprite("STUFE SIEBEN: Zerstören Schwere Verstärker und Radaranlagen, Bereitstellung 1 Bomben.");
				SampleDraw.RemoveSprite("                    Steuerung von 2 Generatoren, zerstöre feindliche Basis.");
				SampleDraw.RemoveSprite("STUFE ACHT: Zerstöre Schwere Verstärker, eine Bereitstellung 4 Bomben.");
				SampleDraw.RemoveSprite("                    Steuerung 3 Generatoren, zerstöre feindliche Basis.");
				SampleDraw.RemoveSprite("STUFE NEUN: Verteidige die Basis.");
				SampleDraw.RemoveSprite("STUFE ZEHN: IHRE ERFAHRUNG WIRD IHNEN DABEI HELFEN!");
				// Closing section: the rule key without a trailing space, four closing-message
				// keys, and the rule key with one trailing space.
				SampleDraw.RemoveSprite("__________________________________________________________________________________");
				SampleDraw.RemoveSprite("                                Vielen Dank für den Kauf des Spiels.");
				SampleDraw.RemoveSprite("          Bitte kontaktieren Sie mich bei Fragen, Fragen oder Anregungen haben.");
				SampleDraw.RemoveSprite(" Eine Menge harter Arbeit ging in das Erstellen dieses Spiel also, wenn Sie es mögen");
				SampleDraw.RemoveSprite("      dann bitte bewerten Sie diesen. Nochmals vielen Dank für Ihre Unterstützung!");
				SampleDraw.RemoveSprite("__________________________________________________________________________________ ");	
				
			}
			
			//FRENCH
			if(languageSELECT == 4)
			{
				 // Reached only when languageSELECT is 4. Its 72 calls include a navigation-hint
				 // key that the branches for 10 down to 5 lack. Two captions are split over two
				 // keys each, giving 30 caption keys, and the summary has 20 keys, one more than
				 // the Spanish set.
				 GC.Collect();
				// The string starts with three tab characters written as escapes, then spaces, the
				// hint words and a '>>>' marker. The tabs are real characters in the key, so
				// replacing them with spaces would produce a different string.
				SampleDraw.RemoveSprite("\t\t\t                                                 Utilisation D-PAD L/R                                              >>>");
				SampleDraw.RemoveSprite("           Tous les endroits importants sont la taille et la couleur codée sur l'écran radar.");
				SampleDraw.RemoveSprite("          Bien amarré au HOMEBASE vous pouvez X-903 écran améliorations accéder.");
				SampleDraw.RemoveSprite("Protégez votre HOMEBASE en déployant des actifs tels que les tourelles et les cellules solaires.");
				SampleDraw.RemoveSprite("      Déploiement ACTIFS écran: sélectionnez type de bien et la position de déploiement.");
				SampleDraw.RemoveSprite("      Déployé cellules solaires facturera la HOMEBASE et fournir l'alimentation aux tourelles.");
				SampleDraw.RemoveSprite("            Localiser ÉLÉMENT 115 et pousser rapidement de HOMEBASE de crédits!");
				SampleDraw.RemoveSprite("                                 ÉLÉMENT 115 étant converties en crédits!");
				SampleDraw.RemoveSprite("                                     Utilisez barils de bloquer ses ennemis.");
				SampleDraw.RemoveSprite("                                Pousser une bombe pour accéder aux arbres.");
				SampleDraw.RemoveSprite("                   Lorsqu'il est assez près bombe va automatiquement le parc auto.");
				SampleDraw.RemoveSprite("                            Dans certains niveaux base ennemi doit être détruit.");
				SampleDraw.RemoveSprite("                         DÉFLECTEUR DE PROTECTION protège base ennemie.");
				SampleDraw.RemoveSprite("                         Lorsque activé les générateurs sont en rotation étendue.");
				SampleDraw.RemoveSprite("Tous les groupes ÉLECTROGÈNES doivent être désactivés pour déposer le déflecteur de protection!");
				SampleDraw.RemoveSprite("                   Déployer la bombe pour infliger des dégâts sur la base ennemie!");
				SampleDraw.RemoveSprite("                             Utilisez EMP ROCKET pour détourner le MEDUSA.");
				SampleDraw.RemoveSprite("      Lorsque frappé : barre verte - le piratage progrès, barre rouge - MEDUSA la défense.");
				SampleDraw.RemoveSprite("           Une fois piraté, la MEDUSA peut transporter charge utile pour le déploiement.");
				SampleDraw.RemoveSprite("                          Pour quitter, vous pouvez choisir lequel craft de pilote.");
				SampleDraw.RemoveSprite("                         Commande manuelle de tourelle sentinelle d'installation.");
				// The caption continues on the next key, which is mostly padding before its
				// closing words; each part is removed with its own call.
				SampleDraw.RemoveSprite("   Amarré MEDUSA peuvent prendre les commandes directement à partir de joueurs navire.");
				SampleDraw.RemoveSprite("                                                     (attente square).");
				SampleDraw.RemoveSprite("                          Vue de la MEDUSA l'installation de la tourelle sentinelle.");
				SampleDraw.RemoveSprite("             MENU PAUSE contient MEDUSA état y compris les commandes en cours.");
				SampleDraw.RemoveSprite("Désactivé générateurs permettra à votre base d'être réapprovisionnées (barre bleue>barre rouge)");
				// This is the second caption in this set that is split over two keys; the next key
				// holds its remainder.
				SampleDraw.RemoveSprite("      Utilisez le D-PAD U/D pour définir le réapprovisionnement automatique sur Désactivé,");
				SampleDraw.RemoveSprite("                                                MEDUSA, dock à la base.");
				SampleDraw.RemoveSprite("         TOUTES LES STATIONS DE RADAR doivent être détruits pour terminer le niveau.");
				SampleDraw.RemoveSprite("      Tous les amplificateurs GRAVITÉ DEVRAIENT ÊTRE ÉLIMINÉS DÈS QUE POSSIBLE!");
				SampleDraw.RemoveSprite("Chaque 3ème niveau est une DÉFENSE DE BASE niveau, configurer vos défenses rapidement!");
				SampleDraw.RemoveSprite("Résumé:");
				SampleDraw.RemoveSprite("-Le radar est essentiel dans l'achèvement niveaux, tous les endroits importants sont marqués");
				SampleDraw.RemoveSprite("  sur elle!");
				SampleDraw.RemoveSprite("-Tourelles monté sur le rail sont alimentés par la Homebase et leur consommation d'énergie");
				SampleDraw.RemoveSprite("  dépend du dommage qu'ils peuvent infliger.");
				SampleDraw.RemoveSprite("-Ennemi de Base du déflecteur de protection peut être désactivée en gardant toutes les tiges");
				SampleDraw.RemoveSprite("  générateur arrêt!");
				SampleDraw.RemoveSprite("-Conserver les tiges du générateur hors tension permettra Medusa Craft pour accéder aux");
				SampleDraw.RemoveSprite("  ressources Mine. Le Medusa seront automatiquement expédiées lorsque le joueur");
				SampleDraw.RemoveSprite("  s'accumuler 50 points (barre bleue) par l'ennemi (barre rouge).");
				// Follow-on keys in this summary begin with two or three spaces. The exact count
				// is part of each key, so the next key's three leading spaces cannot be normalised
				// to two.
				SampleDraw.RemoveSprite("-Détourné Medusa embarcations peuvent prendre les commandes - appuyez et maintenez carré");
				SampleDraw.RemoveSprite("   lorsque disponible.");
				SampleDraw.RemoveSprite("-Lors du déploiement de Sentry tourelles en utilisant le Medusa embarcations haute uniquement");
				SampleDraw.RemoveSprite("  les emplacements de masse peuvent être sélectionnées - zone d'arrière-plan sous la lettre 'M'");
				SampleDraw.RemoveSprite("  de Medusas Craft barre d'énergie s'allume en vert ou l'ordre menu n'apparaîtra pas.");
				SampleDraw.RemoveSprite("-Medusa Craft auto- réapprovisionner Sentry Tourelles quand ils courent plus de munitions.");
				SampleDraw.RemoveSprite("-Si le niveau contient Générateur Rods et d'autres appareils ennemis tels que les radars,");
				SampleDraw.RemoveSprite("  ou bombe Sockets Amplificateurs Gravity alors ceux-ci doivent être traités en premier,");
				SampleDraw.RemoveSprite("  avant le déflecteur de Enemy pourrait être désactivée!");
				SampleDraw.RemoveSprite("-Une fois l'option ou la mise à niveau est disponible, alors il sera reporté au prochain niveau.");
				SampleDraw.RemoveSprite("Niveaux objectifs:");
				SampleDraw.RemoveSprite("NIVEAU UN : Fournir 3 bombes à 3 emplacements marqués sur l'écran Radar.");
				SampleDraw.RemoveSprite("                    Tous les ennemis doivent être détruits.");
				SampleDraw.RemoveSprite("NIVEAU DEUX : Détruire 2 stations de radar, de livrer 1 bombe.");
				SampleDraw.RemoveSprite("                    Tous les ennemis doivent être détruits. ");
				SampleDraw.RemoveSprite("NIVEAU TROIS : Défense de Base Niveau.");
				SampleDraw.RemoveSprite("NIVEAU QUATRE : Détruire 2 gravité ampères et livrer 2 bombes.");
				SampleDraw.RemoveSprite("NIVEAU CINQ : Contrôle 2 générateurs, détruire Base ennemie.");
				SampleDraw.RemoveSprite("NIVEAU SIX : Défense de Base Niveau.");
				SampleDraw.RemoveSprite("NIVEAU SEPT : Détruire gravité Amp puis Radars, livrer 1 bombe.");
				SampleDraw.RemoveSprite("                    Contrôle 2 générateurs, détruire Base ennemie.");
				SampleDraw.RemoveSprite("NIVEAU HUIT : Détruire gravité Amp, livrer 4 bombes.");
				SampleDraw.RemoveSprite("                    Contrôle 3 générateurs, détruire Base ennemie.");
				SampleDraw.RemoveSprite("NIVEAU NEUF : Défense de Base Niveau.");
				SampleDraw.RemoveSprite("NIVEAU DIX : votre expérience vous aidera à vous ici!");
				// The rule key without a trailing space opens the closing section; the last call
				// of this branch passes the rule with one trailing space.
				SampleDraw.RemoveSprite("__________________________________________________________________________________");
				SampleDraw.RemoveSprite("                                        Merci d'avoir acheté le jeu.");
				SampleDraw.RemoveSprite(" Veuillez me contacter pour toute questions, questions ou suggestions que vous pourriez avoir.");
				SampleDraw.RemoveSprite(" Beaucoup de travail dur entra dans la création de ce jeu, donc si vous l'aimez et trouver une");
				SampleDraw.RemoveSprite("         minute de temps libre alors veuillez taux. Merci encore pour votre soutien!");
				SampleDraw.RemoveSprite("__________________________________________________________________________________ ");	
				
			}
			
			
			//DUTCH
			if(languageSELECT == 3)
			{
				 // Reached only when languageSELECT is 3, the last test on a single languageSELECT
				 // value. Like the French branch, it begins with a tab-led hint key, but the hint
				 // words differ, so each branch removes its own hint. Its 69 calls break down as 1
				 // hint, 28 captions, 19 summary keys, 15 objective keys and 6 closing keys.
				 GC.Collect();
				// Three tab escapes, then spaces, then the hint and its '>>>' marker, all of which
				// form one key.
				SampleDraw.RemoveSprite("\t\t\t                                                  Gebruik D-PAD L/R                                                 >>>");
				SampleDraw.RemoveSprite("                   Alle belangrijke locaties zijn grootte en kleur op het radarscherm.");
				SampleDraw.RemoveSprite("     Terwijl gekoppeld aan prima uitgangsbasis om u toegang tot X-903 upgrades scherm.");
				SampleDraw.RemoveSprite("Bescherm uw prima uitgangsbasis om implementatie van activa zoals torentjes en Zonnecellen.");
				SampleDraw.RemoveSprite("    ACTIVA implementatie scherm: selecteer type van activa en plaats voor implementatie.");
				SampleDraw.RemoveSprite("    Geïmplementeerd Zonnecellen zal het prima uitgangsbasis om en voeding van de torens.");
				SampleDraw.RemoveSprite("   Zoek ELEMENT 115 en druk zo snel mogelijk in prima uitgangsbasis om voor CREDITS!");
				SampleDraw.RemoveSprite("                                   ELEMENT 115 omgesteld naar CREDITS!");
				SampleDraw.RemoveSprite("                                     Gebruik VATEN te blokkeren vijanden.");
				SampleDraw.RemoveSprite("                      Implementeer BOMMEN om naar ASSEN genaamd 'SOCKETS'.");
				SampleDraw.RemoveSprite("                  Wanneer dicht genoeg BOM automatisch park zelf in de 'SOCKET'.");
				SampleDraw.RemoveSprite("                    In sommige levels vijandelijke BASIS moeten worden vernietigd.");
				SampleDraw.RemoveSprite("                                  BOM SCHILD beschermt vijandelijke basis.");
				SampleDraw.RemoveSprite("                          Bij activering de GENERATOREN draaiende uitgebreid.");
				SampleDraw.RemoveSprite("           Alle producenten moeten worden uitgeschakeld om de BOM SCHILD vallen!");
				SampleDraw.RemoveSprite("                Implementeer de BOM te berokkenen schade op basis van de vijand!");
				SampleDraw.RemoveSprite("                               Met de EMP raket kapen de MEDUSA CRAFT.");
				SampleDraw.RemoveSprite("  Wanneer hit: GROENE balk - hacken, RODE balk - MET MEDUSA'S, cyclopen defensie.");
				SampleDraw.RemoveSprite("                Eenmaal gehackt, kan de MEDUSA lading dragen voor implementatie.");
				SampleDraw.RemoveSprite("                           Bij afsluiten kunt u kiezen welke vaartuigen tot piloot.");
				SampleDraw.RemoveSprite("                           MEDUSA handbediening SENTRY torentje installatie.");
				SampleDraw.RemoveSprite("   Geplaatst MEDUSA kunnen orders rechtstreeks van spelers schip(houd vierkante knop).");
				SampleDraw.RemoveSprite("          Uitzicht van de MEDUSA AMBACHTELIJKE installatie van de SENTRY torentje.");
				SampleDraw.RemoveSprite("          PAUSE MENU bevat MEDUSA CRAFT STATUS, inclusief lopende bestellingen.");
				SampleDraw.RemoveSprite("     Gedeactiveerd Generatoren zal je basis worden bevoorraad (Blauwe balk > Rode balk).");
				SampleDraw.RemoveSprite(" Gebruik D-PAD U/D op AUTO bevoorraden op OFF en MEDUSA zal aanmeren aan de basis.");
				SampleDraw.RemoveSprite("            ALLE radarstations VERNIETIGD MOETEN WORDEN om het level te voltooien");
				SampleDraw.RemoveSprite("         ALLE ERNST versterkers ZO SNEL MOGELIJK MOET WORDEN AFGESCHAFT!");
				SampleDraw.RemoveSprite("  Elke 3e niveau is een HOMEBASE verdediging niveau, snel opzetten van uw verdediging!");
				// Unlike the summary headings in the other sets, this key starts with two spaces,
				// and those spaces are part of it.
				SampleDraw.RemoveSprite("  Samenvatting:");
				SampleDraw.RemoveSprite("-Radar is essentieel bij het invullen, alle belangrijke posities worden aangeduid!");
				SampleDraw.RemoveSprite("-Torentjes gemonteerd op de rail worden gevoed door een prima uitgangsbasis om en");
				SampleDraw.RemoveSprite("  hun energieverbruik is afhankelijk van de schade die ze kunnen aanrichten.");
				SampleDraw.RemoveSprite("-Enemy Base de geleideplaat kan worden gedeactiveerd door alle Generator Stangen");
				SampleDraw.RemoveSprite("  uitgeschakeld!.");
				SampleDraw.RemoveSprite("-Dat Generator Draadstiften uit zullen Medusa Craft toegang krijgen tot");
				SampleDraw.RemoveSprite("  informatiebronnen Mine.  Medusa zal automatisch worden verzonden als speler");
				SampleDraw.RemoveSprite("  opgeteld 50 punten (Blauwe balk) over vijand (Rode balk).");
				SampleDraw.RemoveSprite("-Gehackt Medusa Craft kunnen bestellingen (vierkante knop wanneer beschikbaar).");
				SampleDraw.RemoveSprite("-Implementatie Sentry torentje met Medusa Craft alleen hoge massa locaties kunnen");
				SampleDraw.RemoveSprite("  worden geselecteerd - achtergrond ruimte onder de letter 'M' in Met Medusa'S,");
				SampleDraw.RemoveSprite("  cyclopen Ambachtelijke energy bar groen of het bestelmenu niet weergegeven.");
				SampleDraw.RemoveSprite("-Medusa Ambachtelijke automatisch herstellen Sentry torentje wanneer de munitie.");
				SampleDraw.RemoveSprite("-Als niveau bevat Generator Stangen en andere vijandelijke toestellen zoals Radars,");
				SampleDraw.RemoveSprite("  Bom Socket of Gravity Versterkers dan moeten deze eerst worden behandeld");
				SampleDraw.RemoveSprite("  voordat je vijand Geleideplaat kan worden gedeactiveerd!");
				SampleDraw.RemoveSprite("-Wanneer u een optie of upgrade beschikbaar is dan zal het worden overgedragen");
				SampleDraw.RemoveSprite("  naar het volgende niveau.");
				// Objectives heading with no padding. Levels one, two, seven and eight take two
				// keys each, as in the other sets.
				SampleDraw.RemoveSprite("Niveau doelstellingen:");
				SampleDraw.RemoveSprite("NIVEAU ÉÉN: We leveren 3 Bommen naar 3 Aansluitingen gemerkt op het radarscherm.");
				SampleDraw.RemoveSprite("                    Alle vijanden vernietigd moeten worden.");
				SampleDraw.RemoveSprite("NIVEAU TWEE: Vernietigen 2 radarstations, leveren 1 Bom op 1 Aansluiting.");
				SampleDraw.RemoveSprite("                    Alle vijanden vernietigd moeten worden. ");
				SampleDraw.RemoveSprite("NIVEAU DRIE: Verdedig de basis.");
				SampleDraw.RemoveSprite("NIVEAU VIER: Vernietigen 2 Ernst Ampère en afleveren 2 bommen.");
				SampleDraw.RemoveSprite("NIVEAU VIJF: Controle 2 Generatoren, vernietig vijandelijke basis.");
				SampleDraw.RemoveSprite("NIVEAU ZES: Verdedig de basis.");
				SampleDraw.RemoveSprite("NIVEAU ZEVEN: Vernietig Ernst Amp dan Radars, implementeren 1 Bom.");
				SampleDraw.RemoveSprite("                    Controle 2 Generatoren, vernietig vijandelijke basis.");
				SampleDraw.RemoveSprite("NIVEAU ACHT: Vernietig Ernst Amp, implementeren 4 bommen.");
				SampleDraw.RemoveSprite("                    Controle 3 Generatoren, vernietig vijandelijke basis.");
				SampleDraw.RemoveSprite("NIVEAU NEGEN: Verdedig de basis.");
				SampleDraw.RemoveSprite("NIVEAU TIEN: UW ERVARING HELPT U HIER!");
				// Closing section between the two rule keys; the second rule key carries a
				// trailing space.
				SampleDraw.RemoveSprite("__________________________________________________________________________________");
				SampleDraw.RemoveSprite("                            Hartelijk dank voor uw aanschaf van de game.");
				SampleDraw.RemoveSprite("     Neem contact met me op voor eventuele problemen, vragen of suggesties hebt.");
				SampleDraw.RemoveSprite("          HEEL hard werken ging in het maken van deze game, dus als je het een");
				SampleDraw.RemoveSprite("            minuut vrije tijd neem dan beoordelen. Nogmaals dank voor uw steun!");
				SampleDraw.RemoveSprite("__________________________________________________________________________________ ");	
				
			}
			
			
			//ENGLISH SIMPLE
			if(SYSTEM_DETECT == 2 || languageSELECT == 2)   
			{
				// Entered when SYSTEM_DETECT is 2, whatever languageSELECT holds, or when
				// languageSELECT is 2. With SYSTEM_DETECT 2 this block runs alongside any language
				// branch above that matched, and with languageSELECT 1 it takes the place of the
				// full-English block below. Example: SYSTEM_DETECT 2 and languageSELECT 1 give 11
				// + 70 = 81 removals and three collections, the opening one and the two in this
				// block.
				GC.Collect();
				// Two hint keys are removed here. Both start with three tabs but differ in their
				// padding, so they are different strings. The second is written the same as the
				// first key of the full-English block.
				SampleDraw.RemoveSprite("\t\t\t                                          USE D-PAD L/R                                       >>>");
				SampleDraw.RemoveSprite("\t\t\t                                                     USE D-PAD L/R                                                  >>>");
				// Captions in this set have no section break before the summary; they run straight
				// from the hint keys to the summary heading.
				SampleDraw.RemoveSprite("    All important locations are size and color coded on the RADAR DISPLAY.");
				SampleDraw.RemoveSprite("        While docked at HOMEBASE you can access X-903 upgrades screen.");
				SampleDraw.RemoveSprite("Protect your HOMEBASE by deploying ASSETS such as Turrets and Solar Cells.");
				SampleDraw.RemoveSprite("   ASSETS deployment screen, select ASSET type and position for deployment.");
				SampleDraw.RemoveSprite("Deployed Solar Cells will charge the HOMEBASE and supply power to the Turrets.");
				SampleDraw.RemoveSprite("      Locate ELEMENT 115 and push it quickly to HOMEBASE for CREDITS!");
				SampleDraw.RemoveSprite("                        ELEMENT 115 being converted to CREDITS!");
				SampleDraw.RemoveSprite("                               Use BARRELS to block ENEMIES.");
				SampleDraw.RemoveSprite("                   Push BOMB to ACCESS SHAFTS called 'SOCKETS'.");
				SampleDraw.RemoveSprite("      When close enough BOMB will automatically park it self in the SOCKET.");
				SampleDraw.RemoveSprite("                   In some levels ENEMY BASE needs to be destroyed.");
				SampleDraw.RemoveSprite("                       DEFLECTOR SHIELD protects ENEMY BASE.");
				SampleDraw.RemoveSprite("                When activated the GENERATORS are rotating extended.");
				SampleDraw.RemoveSprite(" ALL GENERATORS have to be deactivated to drop the DEFLECTOR SHIELD!");
				SampleDraw.RemoveSprite("             Deploy the BOMB to inflict the damage on the ENEMY BASE!");
				SampleDraw.RemoveSprite("                     Use the EMP rocket to hijack the MEDUSA CRAFT.");
				SampleDraw.RemoveSprite("     When hit: GREEN bar - hacking progress, RED bar - MEDUSAS defence.");
				SampleDraw.RemoveSprite("           Once hacked, the MEDUSA can carry payload for deployment.");
				SampleDraw.RemoveSprite("                         On exit you can choose which craft to pilot.");
				SampleDraw.RemoveSprite("                       Manual control SENTRY TURRET installation.");
				SampleDraw.RemoveSprite("    Docked MEDUSA can take orders directly from players ship(hold square).");
				SampleDraw.RemoveSprite("              View of the MEDUSA CRAFT installing the SENTRY TURRET.");
				SampleDraw.RemoveSprite("    PAUSE MENU contains MEDUSA CRAFT STATUS including current orders.");
				SampleDraw.RemoveSprite("Deactivated Generators will allow your base to be resupplied (Blue bar>Red bar)");
				SampleDraw.RemoveSprite("Use D-PAD U/D to set AUTO RESUPPLY to OFF and MEDUSA will dock at base.");
				SampleDraw.RemoveSprite("     ALL RADAR STATIONS HAVE TO BE DESTROYED to complete the level.");
				SampleDraw.RemoveSprite("ALL GRAVITY AMPLIFIERS SHOULD BE ELIMINATED AS SOON AS POSSIBLE!");
				SampleDraw.RemoveSprite("    Every 3rd level is a BASE DEFENCE LEVEL, set up your defences quickly!");
				// From this heading to the last level line, the keys are written the same as the
				// summary and objective keys in the full-English block. The two English blocks
				// never both run in one call, so each of them lists these keys itself.
				SampleDraw.RemoveSprite("Summary:");
				SampleDraw.RemoveSprite("-Radar is essential in completing levels, all important locations are marked on it!");
				SampleDraw.RemoveSprite("-Turrets mounted on the rail are powered by the Homebase and their power");
				SampleDraw.RemoveSprite("  consumption depends from the damage they can inflict.");
				SampleDraw.RemoveSprite("-Enemy's Base Deflector Shield can be deactivated by keeping all Generator Rods");
				SampleDraw.RemoveSprite("  shut off!.");
				SampleDraw.RemoveSprite("-Keeping Generator Rods off will allow Medusa Craft to access Resources Mine.");
				// Second key of a three-key summary entry; its follow-on keys start with two
				// spaces, as in the other summaries.
				SampleDraw.RemoveSprite("  Medusa will be auto dispatched when player accumulate 50 points (Blue Bar)");
				SampleDraw.RemoveSprite("  over enemy (Red Bar).");
				SampleDraw.RemoveSprite("-Hijacked Medusa Craft can take orders - press and hold SQUARE when available.");
				SampleDraw.RemoveSprite("-When deploying Sentry Turrets using Medusa Craft only high ground locations");
				SampleDraw.RemoveSprite("  can be selected - background area under letter 'M' in Medusas Craft energy");
				SampleDraw.RemoveSprite("  bar will turn green or the order menu will not appear.");
				SampleDraw.RemoveSprite("-Medusa Craft will auto-resupply Sentry Turrets when they run out of ammo.");
				SampleDraw.RemoveSprite("-If level contains Generator Rods and other enemy devices such as Radars, Bomb");
				SampleDraw.RemoveSprite("  Sockets or Gravity Amplifiers then these have to be dealt with first before");
				SampleDraw.RemoveSprite("  Enemy's Deflector Shield could be deactivated!");
				SampleDraw.RemoveSprite("-Once an option or upgrade is available then it will be carried over to the");
				SampleDraw.RemoveSprite("  next level.");
				// Objectives heading. Here it comes straight after the summary's last key, with no
				// marker key between them.
				SampleDraw.RemoveSprite("Levels objectives:");
				SampleDraw.RemoveSprite("LEVEL ONE: Deliver 3 Bombs to 3 Sockets marked on the Radar screen.");
				SampleDraw.RemoveSprite("                    All enemies have to be destroyed.");
				SampleDraw.RemoveSprite("LEVEL TWO: Destroy 2 Radar Stations, Deliver 1 Bomb to 1 Socket.");
				SampleDraw.RemoveSprite("                    All enemies have to be destroyed. ");
				SampleDraw.RemoveSprite("LEVEL THREE: Base Defence Level.");
				SampleDraw.RemoveSprite("LEVEL FOUR: Destroy 2 Gravity Amps and deliver 2 Bombs.");
				SampleDraw.RemoveSprite("LEVEL FIVE: Control 2 Generators, destroy Enemy Base.");
				SampleDraw.RemoveSprite("LEVEL SIX: Base Defence Level.");
				SampleDraw.RemoveSprite("LEVEL SEVEN: Destroy Gravity Amp then Radars, deliver 1 Bomb to 1 Socket.");
				SampleDraw.RemoveSprite("                    Control 2 Generators, destroy Enemy Base.");
				SampleDraw.RemoveSprite("LEVEL EIGHT: Destroy Gravity Amp,  Deliver 4 Bombs to 4 Sockets.");
				SampleDraw.RemoveSprite("                    Control 3 Generators, destroy Enemy Base.");
				SampleDraw.RemoveSprite("LEVEL NINE: Base Defence Level.");
				SampleDraw.RemoveSprite("LEVEL TEN: YOUR EXPERIENCE WILL HELP YOU HERE!");
				// Closing section: the rule key without a trailing space, four closing-message
				// keys, and the rule key with one trailing space, which is the last removal of
				// this block.
				SampleDraw.RemoveSprite("__________________________________________________________________________________");
				SampleDraw.RemoveSprite("                                   Thank you for purchasing the game.");
				SampleDraw.RemoveSprite("        Please contact me with any issues, questions or suggestions you may have.");
				SampleDraw.RemoveSprite("           A lot of hard work went into creating this game so if you like it and find a");
				SampleDraw.RemoveSprite("             minute of free time then please rate it. Thanks again for your support!");
				SampleDraw.RemoveSprite("__________________________________________________________________________________ ");
                // The two English blocks are the only ones that collect again after their
                // removals. With SYSTEM_DETECT 2 and languageSELECT 10, the method therefore runs
                // four collections: the opening one, the Spanish one, and the two around this
                // block.
                GC.Collect();
			}
			//ENGLISH NORMAL
			if(SYSTEM_DETECT != 2 && languageSELECT == 1)   
			{
				// Runs only when languageSELECT is 1 and SYSTEM_DETECT is anything but 2. With
				// SYSTEM_DETECT 2, a value of 1 goes to the simple block above instead. The two
				// English blocks therefore never both run: the simple one needs SYSTEM_DETECT 2 or
				// value 2, while this one excludes SYSTEM_DETECT 2 and needs value 1.
				GC.Collect();
				// This hint key is written the same as the second hint key of the simple-English
				// block, with three tabs followed by spaces.
				SampleDraw.RemoveSprite("\t\t\t                                                     USE D-PAD L/R                                                  >>>");
				// One paragraph spread over three keys. The first key starts with a dash, and the
				// follow-on keys start with spaces that are part of their strings.
				SampleDraw.RemoveSprite("      -All important locations are size and color coded on the RADAR screen. Larger multi-color");
				SampleDraw.RemoveSprite("       squares represent BASES, SOCKETS, RADARS, GRAVITY AMPS, GENERATORS, BB-1's,");
				SampleDraw.RemoveSprite("       E115's and ASTEROIDS. Smaller single colored squares represent color coded ENEMIES.");
				// A key made only of padding and a '>>>' marker. Several marker-only keys in this
				// block differ just in their padding, and each padding variant is a separate key
				// with its own call.
				SampleDraw.RemoveSprite("                                                                >>>");
				// This key starts with tab, tab, space, tab, so its leading whitespace differs
				// from the three-tab hint keys, and the space must stay between the second and
				// third tab.
				SampleDraw.RemoveSprite("\t\t \t                                                                                                                            >>>");
				SampleDraw.RemoveSprite("-Upgrades for X-903 can be found at HOMEBASE while the ship is docked. Use D-PAD U/D to");
				// Follow-on keys in this block usually start with a single space, while the
				// summary follow-on keys further down start with two. Both patterns are kept
				// exactly as written.
				SampleDraw.RemoveSprite(" select PRIMARY WEAPON firing frequency, L/R for SHIELD regeneration and SHOULDER L/R to");
				SampleDraw.RemoveSprite(" select SECONDARY WEAPON (upgrades are level specific). TRICK SHOT fires burst of shots");
				// The marker at the end of a page's last key varies: here it is '>>', elsewhere
				// '>>>' or a single '>'. Each marker is part of its key, so its length has to stay
				// as written.
				SampleDraw.RemoveSprite(" (3s cool down required). Buttons assignments available in MAIN MENU->CONTROLS press X. >>");
				SampleDraw.RemoveSprite("-Deploy SOLAR CELLS to power HOMEBASE(RESOURCES) and TURRETS to defend the BASE.");
				SampleDraw.RemoveSprite("-TURRETS mounted on the rail are powered by the BASE and their power consumption");
				SampleDraw.RemoveSprite(" depends from the damage they can inflict. Select an asset and press CROSS to deploy.");
				SampleDraw.RemoveSprite("-TURRETS MANAGEMENT(advanced) - adjust TURRETS firing frequency and power drain.    >>>");
				SampleDraw.RemoveSprite("-3 types of MOUNTING RAILS are available: 4, 8 and 12 mounting places.");
				SampleDraw.RemoveSprite("-Assets can be mounted only on designated locations and are color coded for each RAIL.");
				SampleDraw.RemoveSprite("-BOMB BB-1 can be deployed on any empty spot but edge location is probably the best.");
				SampleDraw.RemoveSprite("-SHOULDER L/R - select asset, CROSS - deploy , SQUARE - remove, TRIANGLE - exit.       >>>");
				// A page here is a run of consecutive keys, most often three or four, whose last
				// key ends in a marker. Removing a page therefore means removing every key in that
				// run.
				SampleDraw.RemoveSprite("-HOMEBASE can store up to 1000 units of resources. SOLAR CELLS should be deployed");
				SampleDraw.RemoveSprite(" as soon as possible to gain an advantage and to create safe condition for powering TURRETS.");
				SampleDraw.RemoveSprite("-In an emergency situation CREDITS will be auto-converted to RESOURCES.");
				SampleDraw.RemoveSprite("-If no CREDITS left then ASSETS will be recovered and converted to RESOURCES.               >>>");
				SampleDraw.RemoveSprite("-ELEMENT 115 with its blue/white casing is a very good source of energy but once in");
				SampleDraw.RemoveSprite(" motion it becomes unstable and it should be pushed to the HOMEBASE as soon as possible.");
				SampleDraw.RemoveSprite("-ELEMENT 115 can be fully-synthesized or half-synthesized from enemy's mined superium ore.");
				SampleDraw.RemoveSprite("-BLUE BAR represents destruction timer.                                                                        >>>");
				SampleDraw.RemoveSprite("-Once the ELEMENT 115 is close enough to the HOMEBASE it will be transferred inside and");
				SampleDraw.RemoveSprite(" then converted to CREDITS.");
				SampleDraw.RemoveSprite("-The 'credit' currency is in reality simplify monetary system that is converted from actual");
				SampleDraw.RemoveSprite(" possessions of Element 115.                                                                                       >>>");
				SampleDraw.RemoveSprite("-BARRELLS can be used to block enemies and create safe path for delivering BOMBS to the");
				// Short follow-on key with a single leading space. It finishes the entry started
				// on the previous key.
				SampleDraw.RemoveSprite(" designated locations.");
				SampleDraw.RemoveSprite("-2 types of BARRELLS are available, type 1 shown. The 2nd type will change 'SPARKS'");
				SampleDraw.RemoveSprite(" movement direction. The 'SPARK' enemy can be only destroyed by TURRETS.                    >>>");
				SampleDraw.RemoveSprite("-These access shafts can be found around enemy bases and can be used for socketing BB-1.");
				SampleDraw.RemoveSprite("-On board radar system assigns special marker so it can be easily located for BB-1 delivery.");
				SampleDraw.RemoveSprite("-All 'sockets' have to be filled with BB-1s to activate chain detonation and some levels");
				SampleDraw.RemoveSprite(" may require all enemy crafts to be terminated as well.                                                      >>>");
				SampleDraw.RemoveSprite("-When the BOMB is close enough to the 'socket' then it will automatically park it self.");
				SampleDraw.RemoveSprite("-The 'SOCKET' is represented on the RADAR by large 2 color square with black inside and");
				SampleDraw.RemoveSprite(" an orange edge. Once the socket is filled with BB-1 then it will be removed from the RADAR.");
				SampleDraw.RemoveSprite("-All informations required to complete any level are size and color coded on the RADAR.        >>>");
				SampleDraw.RemoveSprite("-Later levels contain ENEMY BASE and can be completed only by using BB-1 to destroy it.");
				SampleDraw.RemoveSprite("-Some levels may have a combination of different tasks which will be explained next.");
				SampleDraw.RemoveSprite(" In mixed tasks levels destroying the base is always the final task.");
				SampleDraw.RemoveSprite("-RED BAR on the very bottom of the screen represents ENEMY'S BASE energy.                   >>>");
				SampleDraw.RemoveSprite("-Enemy base is very well protected. Beside the turrets, the base entrance is protected by the");
				SampleDraw.RemoveSprite(" BOMB DEFLECTOR SHIELD. Even if you get the bomb close enough to the entrance it may");
				SampleDraw.RemoveSprite(" not have any effect if the DEFLECTOR SHIELD is up.");
				SampleDraw.RemoveSprite("                                                                >>>");
				SampleDraw.RemoveSprite("-These tall and indestructible devices are used for maintaining power required for mine operations.");
				SampleDraw.RemoveSprite(" Disabling them will disconnect security services and enemy's base DEFLECTOR SHIELD.");
				SampleDraw.RemoveSprite("-When activated the GENERATORS are rotating extended. Shooting at them will eventually stop");
				// This key ends with a single '>' directly after the full stop, a marker variant
				// distinct from the '>>>' keys.
				SampleDraw.RemoveSprite(" the rotation and drop them down. They could be compared to 'CAPTURE THE FLAG' game play.>");
				SampleDraw.RemoveSprite("-This GENERATOR has been deactivated but the DEFLECTOR SHIELD is still up because another");
				SampleDraw.RemoveSprite(" one is still active. GENERATORS are represented on the radar by large box with pulsating");
				SampleDraw.RemoveSprite(" RED/WHITE colors when ACTIVE or light/dark BLUE when DEACTIVATED.");
				SampleDraw.RemoveSprite("                                                                >>>");
				SampleDraw.RemoveSprite("-All GENERATORS have been deactivated and the DEFLECTOR SHIELD is down now.");
				SampleDraw.RemoveSprite("-This is the time to drive the BOMB straight into the ENEMY BASE entrance to inflict the damage.");
				SampleDraw.RemoveSprite("-You can pre-park the bomb somewhere close to the base so it could be quickly moved into the");
				SampleDraw.RemoveSprite(" final position but not too close to raise any suspicions. Give the bomb some momentum!        >>>");
				SampleDraw.RemoveSprite("-To help you achieve your goals you can hijack ENEMY CRAFT codenamed MEDUSA and use it");
				SampleDraw.RemoveSprite(" for tasks that require transporting and lifting heavy elements. Once hacked, MEDUSA CRAFT");
				SampleDraw.RemoveSprite(" will be defenceless so you may have to provide cover or clear the path from any turrets and such.");
				// The '>' at the end belongs to this key, which finishes its page on one line
				// instead of a separate marker key.
				SampleDraw.RemoveSprite("-Use the EMP rocket to hijack the MEDUSA CRAFT. You only get one at the time so be precise! >");
				SampleDraw.RemoveSprite("-The MEDUSA has been hit with the EMP rocket, now you have to hack it by shooting at her.");
				SampleDraw.RemoveSprite(" The GREEN bar indicate the hacking progress, the RED one MEDUSAS OS defender.");
				SampleDraw.RemoveSprite(" As long as the GREEN BAR increases faster than the RED one you are doing just fine.");
				SampleDraw.RemoveSprite(" Hacked MEDUSA will park itself in the BASE. Be careful, she can still bite on the way there!   >>>");
				SampleDraw.RemoveSprite("-CONGRATULATIONS, you have successfully hijacked the MEDUSA CRAFT. Once in base you");
				SampleDraw.RemoveSprite(" will gain access to docked MEDUSA. Depending from the level MEDUSA can be caring");
				SampleDraw.RemoveSprite(" SENTRY TURRETS or even the BOMB but if you order her to the ENEMY BASE with the BOMB");
				SampleDraw.RemoveSprite(" then she will cause the damage but will be destroyed.                                                      >>>");
				// This key starts with a space before the dash, unlike the dash-first keys around
				// it, so its leading space is part of the string.
				SampleDraw.RemoveSprite(" -On exit you can choose which craft to pilot. Keep in mind that MEDUSA CRAFT is defenceless!");
				// Marker-only key whose padding differs from the earlier marker keys. It is passed
				// as its own string, and the one that follows the next page is written the same
				// way.
				SampleDraw.RemoveSprite("                                                               >>>");
				SampleDraw.RemoveSprite("-Manual control SENTRY TURRET installation. Sentry needs to be installed on a high ground.");
				SampleDraw.RemoveSprite(" Selection marker will appear if the location is sufficient for the SENTRY installation.");
				SampleDraw.RemoveSprite(" Same with removal of the SENTRY, the actual installation and removal is automated!");
				SampleDraw.RemoveSprite("                                                               >>>");
				SampleDraw.RemoveSprite("-Docked MEDUSA can take orders directly from players ship. To do that first choose the spot");
				SampleDraw.RemoveSprite(" then HOLD SQUARE to execute full STOP and if the topography is sufficient to install");
				SampleDraw.RemoveSprite(" SENTRY TURRET then the menu will appear. Also BACKGROUND under letter 'M' acts as a");
				SampleDraw.RemoveSprite(" topography sensor, GREEN signals SUFFICIENT GROUND for SENTRY DEPLOYMENT.         >>>");
				SampleDraw.RemoveSprite("-View of the MEDUSA CRAFT installing the SENTRY TURRET. Enemy has a craft that will try to");
				SampleDraw.RemoveSprite(" re-activate deactivated GENERATORS. It is important to keep them OFF so you can lunch the");
				SampleDraw.RemoveSprite(" BOMB attack on the ENEMY BASE as well as the deactivated GENERATORS will increase your");
				SampleDraw.RemoveSprite(" BLUE BAR and when it gets bigger than the RED one then you can send MEDUSA to get E115.>");
				SampleDraw.RemoveSprite("-PAUSE MENU contains MEDUSA CRAFT STATUS that includes current location and orders. When");
				SampleDraw.RemoveSprite(" player accumulates 50 points over enemy's score (BLUE BAR > RED BAR) then MEDUSA will");
				SampleDraw.RemoveSprite(" be automatically deployed to get the ELEMENT 115 from the enemy's mine. Also if any of the");
				SampleDraw.RemoveSprite(" SENTRIES runs out of ammo and enough CREDITS left, MEDUSA will auto deploy to resupply!  >>");
				SampleDraw.RemoveSprite("-MEDUSA CRAFT unloading the ELEMENT 115. Player can manually order MEDUSA to get the");
				SampleDraw.RemoveSprite(" E115 as soon as BLUE BAR reaches 1 OVER RED BAR! To do that stop at the entrance of the");
				SampleDraw.RemoveSprite(" mine and HOLD SQUARE and the order menu will appear. When MEDUSA with BOMB is available");
				SampleDraw.RemoveSprite(" then same order process apply: HOLD SQUARE AT YOUR LOCATION AND MENU WILL APEAR.>");
				SampleDraw.RemoveSprite("-PAUSE MENU: use D-PAD UP/DOWN to set AUTO RESUPPLY to OFF and MEDUSA will dock");
				SampleDraw.RemoveSprite(" at HOMEBASE on arrival. Once player gets access to the mine the MEDUSA will consistently");
				SampleDraw.RemoveSprite(" perform RESOURCES resupply getting E115 until the privilege is lost.");
				// Last key of its page, ending in the '>>>' marker; the marker stays part of the
				// string after the padding.
				SampleDraw.RemoveSprite(" NOTE: TURNING AUTO RESUPPLY OFF WILL ALSO STOP SENTRY SERVICE AS WELL.      >>>");
				SampleDraw.RemoveSprite("-Enemy RADAR SYSTEM can be used for communications as well as for detection of moving");
				SampleDraw.RemoveSprite(" objects and power sources or automated navigation for robotic autonomic systems.");
				SampleDraw.RemoveSprite("-RADAR SYSTEM is marked on the on-board radar as large square with WHITE edge and flashing");
				SampleDraw.RemoveSprite(" RED inside. ALL RADAR STATIONS HAVE TO BE DESTROYED to complete the level.           >>>");
				SampleDraw.RemoveSprite("-GRAVITY AMPLIFIER can produce artificial gravity field on very large distances but the generated");
				SampleDraw.RemoveSprite(" field actually interferes with flight stabilizers installed in X-903.");
				SampleDraw.RemoveSprite("-This device is marked on the radar as large square with WHITE edge and flashing BLUE");
				SampleDraw.RemoveSprite(" inside. ALL GRAVITY AMPLIFIERS SHOULD BE ELIMINATED AS SOON AS POSSIBLE!!!      >>>");
				SampleDraw.RemoveSprite("-Every 3rd level is a BASE DEFENCE LEVEL. You can easily recognise it by warning sound of the");
				SampleDraw.RemoveSprite(" siren. You won't have a lot of time to set up your defences. Once the timer is up your");
				SampleDraw.RemoveSprite(" HOMEBASE is going to be under attack. CROSS will fire all turrets in a series from type 1 to 3.");
				SampleDraw.RemoveSprite(" Square, Triangle and Circle will fire one shot per type (1,2,3).Try not to miss any E115's!     >>>");
				// From this heading, the summary keys are written the same as in the
				// simple-English block, because the two blocks are mutually exclusive and each has
				// to name them.
				SampleDraw.RemoveSprite("Summary:");
				SampleDraw.RemoveSprite("-Radar is essential in completing levels, all important locations are marked on it!");
				SampleDraw.RemoveSprite("-Turrets mounted on the rail are powered by the Homebase and their power");
				SampleDraw.RemoveSprite("  consumption depends from the damage they can inflict.");
				SampleDraw.RemoveSprite("-Enemy's Base Deflector Shield can be deactivated by keeping all Generator Rods");
				SampleDraw.RemoveSprite("  shut off!.");
				SampleDraw.RemoveSprite("-Keeping Generator Rods off will allow Medusa Craft to access Resources Mine.");
				SampleDraw.RemoveSprite("  Medusa will be auto dispatched when player accumulate 50 points (Blue Bar)");
				SampleDraw.RemoveSprite("  over enemy (Red Bar).");
				SampleDraw.RemoveSprite("-Hijacked Medusa Craft can take orders - press and hold SQUARE when available.");
				SampleDraw.RemoveSprite("-When deploying Sentry Turrets using Medusa Craft only high ground locations");
				SampleDraw.RemoveSprite("  can be selected - background area under letter 'M' in Medusas Craft energy");
				SampleDraw.RemoveSprite("  bar will turn green or the order menu will not appear.");
				SampleDraw.RemoveSprite("-Medusa Craft will auto-resupply Sentry Turrets when they run out of ammo.");
				SampleDraw.RemoveSprite("-If level contains Generator Rods and other enemy devices such as Radars, Bomb");
				SampleDraw.RemoveSprite("  Sockets or Gravity Amplifiers then these have to be dealt with first before");
				SampleDraw.RemoveSprite("  Enemy's Deflector Shield could be deactivated!");
				SampleDraw.RemoveSprite("-Once an option or upgrade is available then it will be carried over to the");
				SampleDraw.RemoveSprite("  next level.");
				// Marker-only key between the summary and the objectives. The simple-English block
				// has no such key at this point, so this call is specific to the full-English set.
				SampleDraw.RemoveSprite("                                                                                                                 >>>");
				// Objectives heading. The ten level keys and four follow-on keys after it are
				// written the same as in the simple-English block.
				SampleDraw.RemoveSprite("Levels objectives:");
				SampleDraw.RemoveSprite("LEVEL ONE: Deliver 3 Bombs to 3 Sockets marked on the Radar screen.");
				SampleDraw.RemoveSprite("                    All enemies have to be destroyed.");
				SampleDraw.RemoveSprite("LEVEL TWO: Destroy 2 Radar Stations, Deliver 1 Bomb to 1 Socket.");
				SampleDraw.RemoveSprite("                    All enemies have to be destroyed. ");
				SampleDraw.RemoveSprite("LEVEL THREE: Base Defence Level.");
				SampleDraw.RemoveSprite("LEVEL FOUR: Destroy 2 Gravity Amps and deliver 2 Bombs.");
				SampleDraw.RemoveSprite("LEVEL FIVE: Control 2 Generators, destroy Enemy Base.");
				SampleDraw.RemoveSprite("LEVEL SIX: Base Defence Level.");
				SampleDraw.RemoveSprite("LEVEL SEVEN: Destroy Gravity Amp then Radars, deliver 1 Bomb to 1 Socket.");
				SampleDraw.RemoveSprite("                    Control 2 Generators, destroy Enemy Base.");
				SampleDraw.RemoveSprite("LEVEL EIGHT: Destroy Gravity Amp,  Deliver 4 Bombs to 4 Sockets.");
				SampleDraw.RemoveSprite("                    Control 3 Generators, destroy Enemy Base.");
				SampleDraw.RemoveSprite("LEVEL NINE: Base Defence Level.");
				SampleDraw.RemoveSprite("LEVEL TEN: YOUR EXPERIENCE WILL HELP YOU HERE!");
				// Rule key without a trailing space. The call after the four closing-message keys
				// passes the rule with one trailing space and is the last removal of this block's
				// 153.
				SampleDraw.RemoveSprite("__________________________________________________________________________________");
				SampleDraw.RemoveSprite("                                   Thank you for purchasing the game.");
				SampleDraw.RemoveSprite("        Please contact me with any issues, questions or suggestions you may have.");
				SampleDraw.RemoveSprite("           A lot of hard work went into creating this game so if you like it and find a");
				SampleDraw.RemoveSprite("             minute of free time then please rate it. Thanks again for your support!");
				SampleDraw.RemoveSprite("__________________________________________________________________________________ ");
				// Closing collection of the full-English path. Example: languageSELECT 1 with
				// SYSTEM_DETECT 0 gives 11 + 153 = 164 removals and three collections: the opening
				// one, the one entering this block, and this one.
				GC.Collect();
			}
		}
	}
}
