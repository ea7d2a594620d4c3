/*
 * Draws one page of a Polish-language help screen onto the current frame through SampleDraw, with
 * the page chosen by the shared field showPLANETnum. Pages 0 to 28 each draw a single caption near
 * the bottom of the screen, and page 0 also draws a D-PAD L/R prompt. Page 29 draws a framed
 * summary panel, and page 30 draws a framed list of per-level goals followed by a closing note.
 * Every position is the screen centre minus the shared offsets textxx and textSHIFT; SYSTEM_DETECT
 * sets these for two layouts, and pages 29 and 30 overwrite them along with menu1var. Any
 * showPLANETnum outside 0 to 30 draws nothing.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.HighLevel.Model;

namespace Sce.PlayStation.Framework
{
	public partial class GameFramework : IDisposable
	{
		/// <summary>
		/// Draw Tutorial pages section
		/// </summary>
		public void polishSHORT()
		{
			
				// The page 0 prompt is drawn before textSHIFT and textxx are assigned below, so it
				// reads them as the previous call left them. Once a call has run with
				// SYSTEM_DETECT 0, the prompt sits at y = H/2 + 285 - 50 = H/2 + 235.
				if (showPLANETnum == 0 && SYSTEM_DETECT == 0) {	
			 	SampleDraw.DrawText("			                                                    Użyj D-PAD L/R                                                 >>>", 0xFF0055FF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 285 - textSHIFT);	
				}
				
				// In the SYSTEM_DETECT 1 layout the prompt moves 30 pixels left and 21 pixels
				// down. With textSHIFT at -47 from the previous call, its y is H/2 + 285 + 47 + 21
				// = H/2 + 353.
				if (showPLANETnum == 0 && SYSTEM_DETECT == 1) {	
			 	SampleDraw.DrawText("			                                                    Użyj D-PAD L/R                                                 >>>", 0xFF0055FF, graphics.Screen.Width / 2 - textxx - 30, graphics.Screen.Height / 2 + 285 - textSHIFT + 21);	
				}
				
				// These are the layout 0 offsets. Every caption below lands at y = H/2 + 260 - 50
				// = H/2 + 210 and starts 440 pixels left of the screen centre.
				if (SYSTEM_DETECT == 0) { textSHIFT = 50; textxx = 440; }
				// Layout 1 gives textSHIFT = -50 + 2 + 1 = -47, so captions move down to y = H/2 +
				// 260 + 47 = H/2 + 307 while x stays 440 left of centre. A SYSTEM_DETECT value
				// other than 0 or 1 assigns nothing here and keeps whatever offsets the fields
				// already hold.
				if (SYSTEM_DETECT == 1) { textSHIFT = -50+2+1; textxx = 440; }
				
				
				// Pages 1 to 28 are each tested with a separate if on showPLANETnum, so at most
				// one caption matches per call. The leading spaces in each string pad the shorter
				// sentences, which all share the x of W/2 - textxx.
				if (showPLANETnum == 1)
				SampleDraw.DrawText("                           Wszystkie ważne miejsca są wyświetlone na radarze.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);
				
				// This caption starts 12 pixels further left than the shared caption x. Pages 5,
				// 14, 17, 21, 24 and 25 subtract their own extra amounts, between 8 and 20 pixels.
				if (showPLANETnum == 2) 
				SampleDraw.DrawText("Gdy jesteś zadokowany w swojej bazie, możesz uzyskać dostęp do ekranu modyfikacji X-903.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx - 12, graphics.Screen.Height / 2 + 260 - textSHIFT);
				
				if (showPLANETnum == 3) 
				SampleDraw.DrawText("  Chroń swoją baze wdrażając wieżyczki obronne i ogniwa słoneczne doładowania energji.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);
				
				if (showPLANETnum == 4) 
				SampleDraw.DrawText(" Wdrożenie modyfikacji obronnych: należy wybrać rodzaj modyfikacji i pozycje do wdrożenia.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);
				
				if (showPLANETnum == 5) 
				SampleDraw.DrawText("           Ogniwa słoneczne służą do ładowania energji bazy i zasilają wieżyczki obronne.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx - 8, graphics.Screen.Height / 2 + 260 - textSHIFT);
				
				if (showPLANETnum == 6) 
				SampleDraw.DrawText("     Znajdź ELEMENT 115 i dopchnij go szybko do swojej bazy dla otrzymania kredytów!", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);
				
				if (showPLANETnum == 7) 
				SampleDraw.DrawText("                                   ELEMENT 115 jest zamieniany na kredyty.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);
				
				if (showPLANETnum == 8) 
				SampleDraw.DrawText("                               Użyj znalezione beczki do zablokowania 'obcych'.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);
				
				if (showPLANETnum == 9) 
				SampleDraw.DrawText("          Doprowadź BOMBY do włazów wejściowych zwanych potocznie 'GNIAZDAMI'.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);
				
				if (showPLANETnum == 10) 
				SampleDraw.DrawText("            Gdy dostatecznie blisko, BOMBA samoczynnie zainstaluje sie w gnieździe.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);
				
				if (showPLANETnum == 11) 
				SampleDraw.DrawText("                W niektórych poziomach (levels) BAZA WROGA musi być zniszczona.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);
				
				if (showPLANETnum == 12) 
				SampleDraw.DrawText("                          OSŁONA PRZECIW BOMBOWA chroni BAZĘ WROGA.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);
				
				if (showPLANETnum == 13) 
				SampleDraw.DrawText("                        Aktywne GENERATORY obacają sie wyciągnięte go góry.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);
				
				if (showPLANETnum == 14) 
				SampleDraw.DrawText("WSZYSTKIE GENERATORY muszą być wyłączone, aby opuścić OSŁONĘ PRZECIW BOMBOWĄ!", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx - 20, graphics.Screen.Height / 2 + 260 - textSHIFT);
				
				if (showPLANETnum == 15) 
				SampleDraw.DrawText("                      Doprowadź bombę do BAZY WROGA w celu jej zniszczenia!", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);
				
				if (showPLANETnum == 16) 
				SampleDraw.DrawText("                     Użyj EMP rakietę, aby przejąć kontrolę/uprowadzić MEDUZĘ.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);
				
				if (showPLANETnum == 17) 
				SampleDraw.DrawText("Po trafieniu MEDUZY rakietą wyswietlony zostanie postęp uprowadzenia, użyj broni pokładowej.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx - 12, graphics.Screen.Height / 2 + 260 - textSHIFT);
				
				if (showPLANETnum == 18) 
				SampleDraw.DrawText("                 Raz uprowadzona, MEDUSA może przenosić ładunek do wdrożenia.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);
				
				if (showPLANETnum == 19) 
				SampleDraw.DrawText("               Przy wyjsciu z bazy, możesz wybrać którą jednostkę chcesz pilotować.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);
				
				if (showPLANETnum == 20) 
				SampleDraw.DrawText("                   Ręczne sterowanie MEDUZY i instalacja wieżyczki typu 'SENTRY'.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);
				
				if (showPLANETnum == 21) 
				SampleDraw.DrawText("     Zadokowana MEDUSA może przyjmować rozkazy z pokladu X-903 (przytrzymaj kwadrat)", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx - 18, graphics.Screen.Height / 2 + 260 - textSHIFT);
				
				if (showPLANETnum == 22) 
				SampleDraw.DrawText(" Widok na automatyczny montaż wieżyczki typu 'SENTRY' przez wydany MEDUZIE rozkaz.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);				
				
				if (showPLANETnum == 23) 
				SampleDraw.DrawText("                       MENU PAUZY zawiera bieżący rozkaz MEDUZY i jej lokację.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);
				
				if (showPLANETnum == 24) 
				SampleDraw.DrawText("Wyłączenie generatorów pozwoli na wydobywanie E115 przez MEDUZĘ (Niebieski>Czerwony)", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx - 10, graphics.Screen.Height / 2 + 260 - textSHIFT);
				
				if (showPLANETnum == 25) 
				SampleDraw.DrawText("Użyj D-PAD U/D zeby wylaczyc auto-pilota MEDUZY co spowoduje stale zadokowanie w bazie.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx - 16, graphics.Screen.Height / 2 + 260 - textSHIFT);
				
				if (showPLANETnum == 26) 
				SampleDraw.DrawText("                    WSZYSTKIE STACJE RADAROWE MUSZA BYĆ ZNISZCZONE!", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);
				
				if (showPLANETnum == 27) 
				SampleDraw.DrawText("WSZYSTKIE WZMACNIACZE GRAWITACYJNE POWINNY BYĆ USUNIĘTE JAK NAJSZYBCIEJ!", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);
				
				if (showPLANETnum == 28) 
				SampleDraw.DrawText("            Kazdy 3-ci poziom jest STRATEGICZNYM OBRONEM BAZY, nie trać czasu...", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);
				
				
			// Page 29 replaces the caption with a summary panel made of stacked filled rectangles
			// and nineteen text lines: a heading plus eighteen body lines.
			if (showPLANETnum == 29)
				{
					int menuVAR=14;
				// menuVAR2 is 0, so adding it to the rectangle tops leaves them unchanged.
				int menuVAR2=0;
				// Only menu1var from this line reaches a draw call, because textSHIFT and textxx
				// are reassigned before any text is drawn. With menu1var at 230, the panel starts
				// at x = W/2 - 460 with width 920, and at y = H/2 - 230 with height 460. All three
				// fields keep these values after the call returns.
				textSHIFT = 70; menu1var = 230; textxx = 388;
				
				// The four fills are drawn in order, each inset one more pixel on every side and 2
				// pixels narrower and shorter than the one before. As a result, only a one-pixel
				// border of each of the first three is left uncovered by the next fill.
				SampleDraw.FillRect(0x440000CC, graphics.Screen.Width / 2 - menu1var*2, graphics.Screen.Height / 2 - menu1var+menuVAR2, (menu1var)*4, menu1var*2);
				SampleDraw.FillRect(0x22000000, graphics.Screen.Width / 2 - menu1var*2+1, graphics.Screen.Height / 2 - menu1var+1+menuVAR2, (menu1var)*4-2, menu1var*2-2);
				SampleDraw.FillRect(0x220000CC, graphics.Screen.Width / 2 - menu1var*2+2, graphics.Screen.Height / 2 - menu1var+2+menuVAR2, (menu1var)*4-4, menu1var*2-4);
				SampleDraw.FillRect(0x99000000, graphics.Screen.Width / 2 - menu1var*2+3, graphics.Screen.Height / 2 - menu1var+3+menuVAR2, (menu1var)*4-6, menu1var*2-6);
				

				// These are the text offsets actually used by page 29. The heading sits at x = W/2
				// - 410 and y = H/2 - 130 - 76 = H/2 - 206.
				textSHIFT = 76; textxx = 410;
				SampleDraw.DrawText("Podsumowanie:", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 - 130 - textSHIFT);	
				// Body lines are 20 pixels apart, running from H/2 - 90 - 76 = H/2 - 166 down to
				// H/2 + 250 - 76 = H/2 + 174, above the panel's bottom at H/2 + 230. Lines that
				// begin with a hyphen start a new point, and lines that begin with two spaces
				// continue the previous one.
				SampleDraw.DrawText("-Wszystkie ważne miejsca oznaczone są na zintegrowanym radarze.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx-menuVAR, graphics.Screen.Height / 2 - 90 - textSHIFT);
				SampleDraw.DrawText("-Pobór mocy zamontowanych wieżyczek obronnych zależy od szkody jakie mogą", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx-menuVAR, graphics.Screen.Height / 2 - 70 - textSHIFT);
				SampleDraw.DrawText("  one zadać.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx-menuVAR, graphics.Screen.Height / 2 - 50 - textSHIFT);
				SampleDraw.DrawText("-Wszystkie Generatory muszą być wyłączone aby opuścić Osłone Przeciw Bombową", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx-menuVAR, graphics.Screen.Height / 2 - 30 - textSHIFT);
				SampleDraw.DrawText("  bazy 'obcych'!", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx-menuVAR, graphics.Screen.Height / 2 - 10 - textSHIFT);
				SampleDraw.DrawText("-Wyłączenie generatorów pozwoli na wydobywanie Elementu 115 przez Meduzę.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx-menuVAR, graphics.Screen.Height / 2 + 10 - textSHIFT);
				SampleDraw.DrawText("  Meduza bedzie automatycznie wysyłana kiedy gracz zgromadzi 50 punktów", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx-menuVAR, graphics.Screen.Height / 2 + 30 - textSHIFT);
				SampleDraw.DrawText("  wiecej od wroga, Niebieski pasek(gracz)>Czerwony pasek(obcy).", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx-menuVAR, graphics.Screen.Height / 2 + 50 - textSHIFT);
				SampleDraw.DrawText("-Zadokowana Medusa może przyjmować rozkazy bezpośrednio z X-903 (czymaj kwadrat)", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx-menuVAR, graphics.Screen.Height / 2 + 70 - textSHIFT);
				SampleDraw.DrawText("-Wieżyczki typu 'Sentry' moga byc tylko zainstalowane na odpowiednim podłożu.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx-menuVAR, graphics.Screen.Height / 2 + 90 - textSHIFT);
				SampleDraw.DrawText("  Tło literki 'M' w czytniku energji Meduzy zmieni się na zielony gdy warunki", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx-menuVAR, graphics.Screen.Height / 2 + 110 - textSHIFT);
				SampleDraw.DrawText("  instalacji wieżyczki beda spełnione.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx-menuVAR, graphics.Screen.Height / 2 + 130 - textSHIFT);
				SampleDraw.DrawText("-Meduza automatycznie zaopatrzy Sentry w amunicje w razie potrzeby.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx-menuVAR, graphics.Screen.Height / 2 + 150 - textSHIFT);
				SampleDraw.DrawText("-Jeśli poziom zawiera Generatory albo inne urządzenia, takie jak Radary lub Gniazda", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx-menuVAR, graphics.Screen.Height / 2 + 170 - textSHIFT);
				SampleDraw.DrawText("  Bomb to te musza byc wpierw rozegrane żeby byla mozliwosc wyłaczenia Osłony", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx-menuVAR, graphics.Screen.Height / 2 + 190 - textSHIFT);
				SampleDraw.DrawText("  Przeciw Bombowej bazy 'obcych'!", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx-menuVAR, graphics.Screen.Height / 2 + 210 - textSHIFT);
				SampleDraw.DrawText("-Raz dostępna opcja albo modyfikacja bedzie dostępna w następnym/kolejnym", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx-menuVAR, graphics.Screen.Height / 2 + 230 - textSHIFT);
				SampleDraw.DrawText("  poziomie.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx-menuVAR, graphics.Screen.Height / 2 + 250 - textSHIFT);
				
				}
				
			// Page 30 draws a taller panel holding the level goals and a closing note, using the
			// same shared fields that page 29 sets.
			if (showPLANETnum == 30)
				{
					
				// As on page 29, menuVAR2 is 0 and does not move the rectangles.
				int menuVAR2=0;
				// With textSHIFT at 80, the heading sits at H/2 - 150 - 80 = H/2 - 230 and the
				// last row at H/2 + 290 - 80 = H/2 + 210.
				textSHIFT = 80; 
				
				// menu1var at 230 gives the same 920-pixel width as page 29. Here textxx 410 is
				// used with no extra indent, so every line starts at W/2 - 410.
				menu1var = 230; textxx = 410;
				
				
				
				// Each rectangle is raised 20 pixels and made 40 pixels taller than on page 29, so
				// the outer one spans y from H/2 - 250 to H/2 + 250. That encloses the text rows
				// from H/2 - 230 to H/2 + 210, and the insets follow the same one-pixel-per-layer
				// pattern.
				SampleDraw.FillRect(0x440000CC, graphics.Screen.Width / 2 - menu1var*2, graphics.Screen.Height / 2 - menu1var-20+menuVAR2, (menu1var)*4, menu1var*2+40);
				SampleDraw.FillRect(0x22000000, graphics.Screen.Width / 2 - menu1var*2+1, graphics.Screen.Height / 2 - menu1var-20+1+menuVAR2, (menu1var)*4-2, menu1var*2-2+40);
				SampleDraw.FillRect(0x220000CC, graphics.Screen.Width / 2 - menu1var*2+2, graphics.Screen.Height / 2 - menu1var-20+2+menuVAR2, (menu1var)*4-4, menu1var*2-4+40);
				SampleDraw.FillRect(0x99000000, graphics.Screen.Width / 2 - menu1var*2+3, graphics.Screen.Height / 2 - menu1var-20+3+menuVAR2, (menu1var)*4-6, menu1var*2-6+40);
				
				// Goal lines are 20 pixels apart, starting 40 pixels below the heading.
				// Continuation lines carry no level label and are padded with leading spaces
				// instead.
				SampleDraw.DrawText("Wymagania do ukonczenia poziomow:", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 - 150 - textSHIFT);
				SampleDraw.DrawText("POZIOM PIERWSZY: Dostarczyć 3 bomby do 3 gniazd oznaczonych na ekranie radaru.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 - 110 - textSHIFT);
				SampleDraw.DrawText("                              Wszystkie pojazdy 'obcych' muszą być zniszczone.",0xFFFFFFFF,  graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 - 90 - textSHIFT);
				SampleDraw.DrawText("POZIOM DRUGI: Zniszczyć 2 stacje radarowe, dostarczyć 1 bombę do 1 gniazda.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 - 70 - textSHIFT);
				SampleDraw.DrawText("                              Wszystkie pojazdy 'obcych' muszą być zniszczone. ", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 - 50 - textSHIFT);
				SampleDraw.DrawText("POZIOM TRZECI: STRATEGICZNA OBRONA BAZY.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 - 30 - textSHIFT);
				SampleDraw.DrawText("POZIOM CZWARTY: Zniszczyć 2 wzmacniacze grawitacji i dostarczyć 2 bomby.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 - 10 - textSHIFT);
				SampleDraw.DrawText("POZIOM PIĄTY: Kontrolować 2 generatory, zniszczyć bazę wroga.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 10 - textSHIFT);
				SampleDraw.DrawText("POZIOM SZÓSTY: STRATEGICZNA OBRONA BAZY.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 30 - textSHIFT);
				SampleDraw.DrawText("POZIOM SIÓDMY: Zniszczyć 1 wzmacniacz grawitacji, radary, dostarczyć 1 bombę", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 50 - textSHIFT);
				SampleDraw.DrawText("                              Kontrolowac 2 generatory, zniszczyć baze wroga.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 70 - textSHIFT);
				SampleDraw.DrawText("POZIOM ÓSMY: Zniszczyć 1 wzmacniacz grawitacji, dostarczyć 4 bomby.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 90 - textSHIFT);
				SampleDraw.DrawText("                              Kontrolowac 3 generatory, zniszczyć baze wroga.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 110 - textSHIFT);
				SampleDraw.DrawText("POZIOM DZIEWIĄTY: STRATEGICZNA OBRONA BAZY.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 130 - textSHIFT);
				SampleDraw.DrawText("POZIOM DZIESIĄTY: Twoje doświadczenie pomoże Ci tutaj!", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 150 - textSHIFT);
				
				// The two underscore rows use a colour different from the white text and bracket
				// the closing note. With textSHIFT at 80 they fall at H/2 + 90 and H/2 + 210.
				SampleDraw.DrawText("__________________________________________________________________________________", 0xFF00FF00, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 +170 - textSHIFT);
				// The note starts 40 pixels below the first underscore row and runs for four lines
				// at 20-pixel steps, from H/2 + 130 to H/2 + 190, which leaves 20 pixels above the
				// second row.
				SampleDraw.DrawText("                                           Dziękuję za zakup gry.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 +210 - textSHIFT);
				SampleDraw.DrawText("                     Proszę o kontakt w razie problemów, pytań lub sugestii.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 +230 - textSHIFT);
				SampleDraw.DrawText("       Duzo ciężkiej pracy weszło w stworzenie tej gry, tak więc jeśli Ci się spodoba", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 +250 - textSHIFT);										
				SampleDraw.DrawText("             oraz znajdziesz chwilę wolnego czasu to proszę oceń. Powodzenia!", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 +270 - textSHIFT);				
				SampleDraw.DrawText("__________________________________________________________________________________ ", 0xFF00FF00, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 290 - textSHIFT);		
				
				
			}
		
	}
	}
}
