/*
 * Draws German-language help text for a slideshow-style hint screen, picking what to show from the
 * shared showPLANETnum index. Values 1 through 28 each draw one white hint line near the bottom of
 * the screen. Values 29 and 30 each draw a framed full-page panel: 29 a bullet summary of the
 * rules, 30 a per-level objective list with a closing note. Value 0 draws a blue prompt to page
 * with the D-pad. The method keeps no state of its own; it reads and overwrites the class fields
 * textSHIFT, textxx and menu1var, which set where every line lands.
 */
namespace Sce.PlayStation.Framework
{
    using System;
    using System.Runtime.InteropServices;
    using Sce.PlayStation.Core;
    using Sce.PlayStation.Core.Graphics;
    using Sce.PlayStation.Core.Input;
    using Sce.PlayStation.HighLevel.Model;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    
    public partial class GameFramework : IDisposable
    {
		 /// <summary>
		 /// Meant to be called once per drawn frame, since SampleDraw only draws immediately. At
		 /// most one showPLANETnum branch matches, so any index outside 0 to 30 draws nothing. The
		 /// layout fields are still updated in that case.
		 /// </summary>
		 public void germanSHORT()
        {
			
			// This prompt runs before textSHIFT and textxx are set below, so it uses whatever
			// values they held when the call began. Those values come from the previous call,
			// including the 70/76/80 and 388/380/410 set by pages 29 and 30. With SYSTEM_DETECT 0
			// and a prior value of 50, the y position is H/2 + 285 - 50 = H/2 + 235.
			if (showPLANETnum == 0 && SYSTEM_DETECT ==0) 
			{ SampleDraw.DrawText("\t\t\t                                                     MIT D-PAD L/R                                                  >>>", 0xFF0055FF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height / 2  + 285 -textSHIFT);
			}
			// Same prompt for the SYSTEM_DETECT 1 layout, 30 px further left and 21 px lower. With
			// textSHIFT at -47 from an earlier call, y = H/2 + 285 + 47 + 21 = H/2 + 353.
			if (showPLANETnum == 0 && SYSTEM_DETECT == 1) 
			{ SampleDraw.DrawText("\t\t\t                                                     MIT D-PAD L/R                                                  >>>", 0xFF0055FF, graphics.Screen.Width /2 - textxx-30, graphics.Screen.Height / 2  + 285 -textSHIFT+21);
			}
			// Reset the single-line layout on every call, so pages 1 to 28 never inherit the
			// summary pages' offsets. For SYSTEM_DETECT 0, hint lines sit at x = W/2 - 440 and y =
			// H/2 + 260 - 50 = H/2 + 210.
			if (SYSTEM_DETECT == 0) 
			{
				textSHIFT = 50;
				textxx = 440;
			}
			// For SYSTEM_DETECT 1 the negative shift pushes hints lower, to y = H/2 + 260 + 47 =
			// H/2 + 307. For any other SYSTEM_DETECT value neither block runs, and the fields keep
			// their earlier values.
			if (SYSTEM_DETECT == 1) 
			{
				textSHIFT = -47;
				textxx = 440;
			}
			
			// Each hint line is white (0xFFFFFFFF, read as ARGB), drawn at the shared position.
			// Leading spaces inside the string are the only per-line horizontal adjustment for
			// most pages.
			if (showPLANETnum == 1)
			{
	          SampleDraw.DrawText("            Alle wichtigen Orte sind Größe und Farbe codiert auf dem Radar angezeigt.", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height / 2  + 260 -textSHIFT); 
			}
			if (showPLANETnum == 2)
			{
	          SampleDraw.DrawText("      Im angedockten Zustand bei Homebase Sie können auf X-903 upgrades Bildschirm.", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height / 2  + 260 -textSHIFT); 
			}
			if (showPLANETnum == 3)
			{
	          SampleDraw.DrawText("Schützen Sie Ihre HOMEBASE durch den Einsatz von Anlagen wie Türmchen und Solarzellen.", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height / 2  + 260 -textSHIFT); 
			}
			if (showPLANETnum == 4)
			{
	          SampleDraw.DrawText("             AKTIVA Bereitstellung: Wählen Sie Typ und Position für die Bereitstellung.", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height / 2  + 260 -textSHIFT); 
			}
			
			if (showPLANETnum == 5)
			{
	          // This line and several below add a small extra offset to x (-8, -20, -30, +5) on
	          // top of the leading spaces. Changing textxx moves all of them together.
	          SampleDraw.DrawText("   Eingesetzten Solarzellen wird die Homebase und die Spannungsversorgung der Türmchen.", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx-8, graphics.Screen.Height / 2  + 260 -textSHIFT); 
			}
			if (showPLANETnum == 6)
			{
	          SampleDraw.DrawText("      Suchen Sie nach ELEMENT 115 und den Joystick schnell in Homebase für Kredite!", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height / 2  + 260 -textSHIFT); 
			}
			if (showPLANETnum == 7)
			{
	          SampleDraw.DrawText("                                    ELEMENT 115 umgebaut für Kredite!", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height / 2  + 260 -textSHIFT); 
			}
			if (showPLANETnum == 8)
			{
	          SampleDraw.DrawText("                                  Verwenden Sie Läufe zu blockieren Feinde.", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height / 2  + 260 -textSHIFT); 
			}				
			if (showPLANETnum == 9)
			{
	          SampleDraw.DrawText("                                     Die Bombe für den Zugriff auf Wellen.", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height / 2  + 260 -textSHIFT); 
			}				
			if (showPLANETnum == 10)
			{
	          SampleDraw.DrawText("    Wenn nah genug Bombe wird automatisch parken Sie ihn selbst in den Zugangsstollen.", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height / 2  + 260 -textSHIFT); 
			}
			if (showPLANETnum == 11)
			{
	          SampleDraw.DrawText("                           In einigen Levels Gegner Basis muss zerstört werden.", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height / 2  + 260 -textSHIFT); 
			}
			if (showPLANETnum == 12)
			{
	          SampleDraw.DrawText("                                  Schutzabdeckung schützt feindliche Basis.", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height / 2  + 260 -textSHIFT); 
			}				
			if (showPLANETnum == 13)
			{
	          SampleDraw.DrawText("                   Wenn aktiviert, werden die Generatoren sind rotierende erweitert.", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height / 2  + 260 -textSHIFT); 
			}				
			if (showPLANETnum == 14)
			{
	          SampleDraw.DrawText("                    Alle Generatoren müssen deaktiviert werden, um das Leitblech!", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height / 2  + 260 -textSHIFT); 
			}
			if (showPLANETnum == 15)
			{
	          SampleDraw.DrawText("                   Stellen Sie die Bombe, um die Schäden auf die feindliche Basis!", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height / 2  + 260 -textSHIFT); 
			}
			if (showPLANETnum == 16)
			{
	          SampleDraw.DrawText("                           Verwenden Sie die EMP-Rakete, die MEDUSA Profil.", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height / 2  + 260 -textSHIFT); 
			}
			if (showPLANETnum == 17)
			{
	          SampleDraw.DrawText("              Bei Treffer: grüner Balken - Hacking, Red Bar - Medusen Verteidigung.", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height / 2  + 260 -textSHIFT); 
			}
			if (showPLANETnum == 18)
			{
	          SampleDraw.DrawText("         Nach einem Hackerangriff der MEDUSA kann die Nutzlast für die Bereitstellung.", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height / 2  + 260 -textSHIFT); 
			}
			if (showPLANETnum == 19)
			{
	          SampleDraw.DrawText("                Am Ausgang können Sie wählen, welche handwerklichen zu steuern.", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height / 2  + 260 -textSHIFT); 
			}
			if (showPLANETnum == 20)
			{
	          SampleDraw.DrawText("                               Manuelle Steuerung SENTRY Turret Installation.", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height / 2  + 260 -textSHIFT); 
			}
			if (showPLANETnum == 21)
			{
	          // This string has no leading padding and is drawn 20 px further left than the
	          // standard position.
	          SampleDraw.DrawText("Angedockt MEDUSA Bestellungen entgegennehmen können direkt vom Spieler Schiff(hold Platz).", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx-20, graphics.Screen.Height / 2  + 260 -textSHIFT); 
			}
			if (showPLANETnum == 22)
			{
	          SampleDraw.DrawText("                 Blick von der MEDUSA Profil installieren der Verteidigung Türmchen.", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height / 2  + 260 -textSHIFT); 
			}
			if (showPLANETnum == 23)
			{
	          SampleDraw.DrawText("         PAUSE Menü enthält MEDUSA PROFIL STATUS inklusive der aktuellen Aufträge.", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height / 2  + 260 -textSHIFT); 
			}
			if (showPLANETnum == 24)
			{
	          // This is the longest single hint and starts 30 px left of the standard x, at W/2 -
	          // 470 with textxx 440.
	          SampleDraw.DrawText("Deaktiviert Generatoren können ihre Basis, um wieder zugeführt werden(Blaue Leiste>Rote Balken)", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx-30, graphics.Screen.Height / 2  + 260 -textSHIFT); 
			}
			if (showPLANETnum == 25)
			{
	          SampleDraw.DrawText("    Mit D-PAD U/D set Basis Nachschub an AUS und MEDUSA andocken wird an der Basis.", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx-8, graphics.Screen.Height / 2  + 260 -textSHIFT); 
			}				
			if (showPLANETnum == 26)
			{
	          SampleDraw.DrawText("            ALLE RADAR STATIONEN vernichtet werden müssen, ist der Level beendet.", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height / 2  + 260 -textSHIFT); 
			}
			if (showPLANETnum == 27)
			{
	          // This is the only hint that moves right (+5) rather than left.
	          SampleDraw.DrawText("         ALLE SCHWERE VERSTÄRKER sollte so bald wie möglich abgeschafft werden!", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx+5, graphics.Screen.Height / 2  + 260 -textSHIFT); 
			}
			if (showPLANETnum == 28)
			{
	          SampleDraw.DrawText("                   Jeder 3. Level ist ein BASE Defence, deine Verteidigung schnell!", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height / 2  + 260 -textSHIFT); 
			}
			
			
			
			
			// Summary page: a layered translucent panel, then bullet lines drawn over it. Because
			// text is drawn after the fills, it appears on top of the panel.
			if (showPLANETnum == 29)
			{
			// Extra left indent for bullet lines relative to the heading. With textxx 380, bullets
			// start at x = W/2 - 394.
			int yy= 14;
			// Vertical offset for the whole panel, currently zero. It shifts the rectangles only,
			// not the text.
			int zp=0;
	        // These first values are overwritten below before any text is drawn. Only menu1var is
	        // used by the rectangles, giving a 920 x 460 box from (W/2 - 460, H/2 - 230).
	        textSHIFT = 70;	
		 	menu1var = 230;
			textxx =388;
         	// Outer layer in translucent blue. Each following layer is inset by one more pixel per
         	// side (x+1, width-2 and so on), which leaves a thin stepped border.
         	SampleDraw.FillRect( 0x440000CC, graphics.Screen.Width /2 - menu1var*2, graphics.Screen.Height /2 - menu1var + zp, menu1var * 4, menu1var*2);
         	// Each layer is drawn over the previous one, so the inner area collects all the
         	// alpha-blended fills.
         	SampleDraw.FillRect( 0x22000000, graphics.Screen.Width /2 - menu1var*2 + 1, graphics.Screen.Height /2 - menu1var + 1 + zp, menu1var * 4 - 2, menu1var*2 - 2);
         	SampleDraw.FillRect( 0x220000CC, graphics.Screen.Width /2 - menu1var*2 + 2, graphics.Screen.Height /2 - menu1var + 2 + zp, menu1var * 4 - 4, menu1var*2 - 4);
			// The most opaque layer (alpha 0x99) forms the dark background that the text is read
			// against.
			SampleDraw.FillRect( 0x99000000, graphics.Screen.Width /2 - menu1var*2 + 3, graphics.Screen.Height /2 - menu1var + 3 + zp, menu1var * 4 - 6, menu1var*2 - 6);
			// These final values place the heading at y = H/2 - 130 - 76 = H/2 - 206, and the last
			// bullet at H/2 + 270 - 76 = H/2 + 194. That keeps all lines inside the box's bottom
			// edge at H/2 + 230.
			textSHIFT = 76;	
			textxx =380;
	        // The heading is drawn 40 px above the first bullet; later rows step by 20 px each.
	        // Any added line must keep that step and stay above H/2 + 230.
	        SampleDraw.DrawText("Zusammenfassung:", 	0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height /2 - 130 -textSHIFT); 
	        // Each bullet starts with a dash. Continuation lines start with two spaces, so they
	        // read as part of the bullet above.
	        SampleDraw.DrawText("-Alle wichtigen Orte sind auf dem Radar!", 	
				0xFFFFFFFF, graphics.Screen.Width /2 - textxx-yy, graphics.Screen.Height /2 - 90 -textSHIFT); 
	        SampleDraw.DrawText("-Türme werden von der Homebase und ihren Energieverbrauch hängt von den", 	
				0xFFFFFFFF, graphics.Screen.Width /2 - textxx-yy, graphics.Screen.Height /2 - 70 -textSHIFT);
	        SampleDraw.DrawText("  Schaden, den sie anrichten können.", 	
				0xFFFFFFFF, graphics.Screen.Width /2 - textxx-yy, graphics.Screen.Height /2 - 50 -textSHIFT); 
	        SampleDraw.DrawText("-Feindliche Basis Leitblech kann inaktiviert werden, indem alle Generator", 	
				0xFFFFFFFF, graphics.Screen.Width /2 - textxx-yy, graphics.Screen.Height /2 - 30 -textSHIFT); 
	        SampleDraw.DrawText("  Stangen abschalten!.", 	0xFFFFFFFF, graphics.Screen.Width /2 - textxx-yy, graphics.Screen.Height /2 - 10 -textSHIFT); 
	        SampleDraw.DrawText("-Die Generator Stangen aus kann Medusa Profil für den Zugriff auf Ressourcen.", 	0xFFFFFFFF, graphics.Screen.Width /2 - textxx-yy, graphics.Screen.Height /2 + 10 -textSHIFT); 
	        SampleDraw.DrawText("  Medusa werden automatisch versendet wenn der Spieler sammeln sich 50 Punkte", 	0xFFFFFFFF, graphics.Screen.Width /2 - textxx-yy, graphics.Screen.Height /2 + 30 -textSHIFT); 
	        SampleDraw.DrawText("  (Blauer Balken) über Feind (Roter Balken).", 	0xFFFFFFFF, graphics.Screen.Width /2 - textxx-yy, graphics.Screen.Height /2 + 50 -textSHIFT); 
	        SampleDraw.DrawText("-Entführten Medusa Bestellungen entgegennehmen können-halten Sie Square.", 	0xFFFFFFFF, graphics.Screen.Width /2 - textxx-yy, graphics.Screen.Height /2 + 70 -textSHIFT); 
	        SampleDraw.DrawText("-Bei der Bereitstellung von Sentry Türmchen mit Medusa Profil nur hohe Positionen", 	
				0xFFFFFFFF, graphics.Screen.Width /2 - textxx-yy, graphics.Screen.Height /2 + 90 -textSHIFT); 
	        SampleDraw.DrawText("  können ausgewählt werden - Hintergrund Fläche unter Buchstabe 'M' in Medusen", 	
				0xFFFFFFFF, graphics.Screen.Width /2 - textxx-yy, graphics.Screen.Height /2 + 110 -textSHIFT); 
	        SampleDraw.DrawText("  Handwerk Energie bar wird grün, wenn Internetprojekt.", 	0xFFFFFFFF, graphics.Screen.Width /2 - textxx-yy, graphics.Screen.Height /2 + 130 -textSHIFT); 
	        SampleDraw.DrawText("-Medusa Profil wird Nachschub Sentry Türmchen wenn sie die Munition ausgeht.", 	
				0xFFFFFFFF, graphics.Screen.Width /2 - textxx-yy, graphics.Screen.Height /2 + 150 -textSHIFT); 
	        SampleDraw.DrawText("-Wenn der Kühlmittelstand Generator Stangen und andere feindliche Geräte, wie", 	
				0xFFFFFFFF, graphics.Screen.Width /2 - textxx-yy, graphics.Screen.Height /2 + 170 -textSHIFT); 
	        SampleDraw.DrawText("  z. b. Radar, Bombe Sockets oder Schwere Verstärker dann diese mit denen", 	
				0xFFFFFFFF, graphics.Screen.Width /2 - textxx-yy, graphics.Screen.Height /2 + 190 -textSHIFT); 
	        SampleDraw.DrawText("  umgegangen werden muss zunächst vor dem Feind die Schutzabdeckung kann", 	
				0xFFFFFFFF, graphics.Screen.Width /2 - textxx-yy, graphics.Screen.Height /2 + 210 -textSHIFT); 
	        SampleDraw.DrawText("  deaktiviert werden!", 	0xFFFFFFFF, graphics.Screen.Width /2 - textxx-yy, graphics.Screen.Height /2 + 230 -textSHIFT); 
	        SampleDraw.DrawText("-Sobald eine Option oder Upgrade verfügbar ist dann wird es in den nächsten", 	
				0xFFFFFFFF, graphics.Screen.Width /2 - textxx-yy, graphics.Screen.Height /2 + 250 -textSHIFT); 
	        SampleDraw.DrawText("  Level mitgenommen werden.", 	0xFFFFFFFF, graphics.Screen.Width /2 - textxx-yy, graphics.Screen.Height /2 + 270 -textSHIFT); 
			}
			// Level overview page. It uses the same four-layer panel as page 29, enlarged to fit
			// more rows and a closing message.
			if (showPLANETnum == 30)
			{
			int zp=0;
	        // With textSHIFT 80, the heading lands at H/2 - 230 and the last separator at H/2 +
	        // 290 - 80 = H/2 + 210. Both fall inside the box spanning H/2 - 250 to H/2 + 250.
	        textSHIFT = 80;	
		 	menu1var = 230;
			textxx =410;
         	// The panel starts 20 px higher than on page 29 and is 40 px taller, 500 px in total.
         	// Each inner layer carries the same -20 and +40 so the inset borders stay aligned.
         	SampleDraw.FillRect( 0x440000CC, graphics.Screen.Width /2 - menu1var*2, graphics.Screen.Height /2 - menu1var - 20 + zp, menu1var * 4, menu1var*2 + 40);
         	SampleDraw.FillRect( 0x22000000, graphics.Screen.Width /2 - menu1var*2 + 1, graphics.Screen.Height /2 - menu1var - 20 + 1 + zp, menu1var * 4 - 2, menu1var*2 - 2 + 40);
         	SampleDraw.FillRect( 0x220000CC, graphics.Screen.Width /2 - menu1var*2 + 2, graphics.Screen.Height /2 - menu1var - 20 + 2 + zp, menu1var * 4 - 4, menu1var*2 - 4 + 40);
			SampleDraw.FillRect( 0x99000000, graphics.Screen.Width /2 - menu1var*2 + 3, graphics.Screen.Height /2 - menu1var - 20 + 3 + zp, menu1var * 4 - 6, menu1var*2 - 6 + 40);
			
	        // All rows here share x = W/2 - 410 with no bullet indent. Lines that continue a
	        // level's objective are padded with leading spaces instead.
	        SampleDraw.DrawText("Zusammenfassung:", 	0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height /2 - 150 -textSHIFT); 
	        SampleDraw.DrawText("STUFE EINS: Bereitstellen von 3 Bombe zu 3 Orten auf dem Radar markiert.", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height /2 - 110 -textSHIFT); 
	        SampleDraw.DrawText("                    Alle Feinde vernichtet werden müssen.", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height /2 - 90 -textSHIFT); 
	        SampleDraw.DrawText("STUFE ZWEI: Zerstöre 2 Radarstationen, Bereitstellung 1 Bomben.", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height /2 - 70 -textSHIFT); 
	        SampleDraw.DrawText("                    Alle Feinde vernichtet werden müssen. ", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height /2 - 50 -textSHIFT); 
	        SampleDraw.DrawText("STUFE DREI: Verteidige die Basis.", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height /2 - 30 -textSHIFT); 
	        SampleDraw.DrawText("STUFE VIER: Zerstöre 2 Schwerkraft-Verstärker. Bereitstellung von 2 Bombe.", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height /2 - 10 -textSHIFT); 
	        SampleDraw.DrawText("STUFE FÜNF: Steuerung von 2 Generatoren, zerstören Sie feindliche Basis.", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height /2 + 10 -textSHIFT); 
	        SampleDraw.DrawText("STUFE SECHS: Verteidige die Basis.", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height /2 + 30 -textSHIFT); 
	        SampleDraw.DrawText("STUFE SIEBEN: Zerstören Schwere Verstärker und Radaranlagen, Bereitstellung 1 Bomben.", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height /2 + 50 -textSHIFT); 
	        SampleDraw.DrawText("                    Steuerung von 2 Generatoren, zerstöre feindliche Basis.", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height /2 + 70 -textSHIFT); 
	        SampleDraw.DrawText("STUFE ACHT: Zerstöre Schwere Verstärker, eine Bereitstellung 4 Bomben.", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height /2 + 90 -textSHIFT); 
	        SampleDraw.DrawText("                    Steuerung 3 Generatoren, zerstöre feindliche Basis.", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height /2 + 110 -textSHIFT); 
	        SampleDraw.DrawText("STUFE NEUN: Verteidige die Basis.", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height /2 + 130 -textSHIFT); 
	        SampleDraw.DrawText("STUFE ZEHN: IHRE ERFAHRUNG WIRD IHNEN DABEI HELFEN!", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height /2 + 150 -textSHIFT); 
	        // The green separators (0xFF00FF00) enclose the closing message below the level list,
	        // at H/2 + 90 and H/2 + 210 after the shift.
	        SampleDraw.DrawText("__________________________________________________________________________________", 0xFF00FF00, graphics.Screen.Width /2 - textxx, graphics.Screen.Height /2 + 170 -textSHIFT); 
	        SampleDraw.DrawText("", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height /2 + 190 -textSHIFT); 
	        // The closing message runs four rows, from H/2 + 130 to H/2 + 190 after the 80 px
	        // shift.
	        SampleDraw.DrawText("                                Vielen Dank für den Kauf des Spiels.", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height /2 + 210 -textSHIFT); 
	        SampleDraw.DrawText("          Bitte kontaktieren Sie mich bei Fragen, Fragen oder Anregungen haben.", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height /2 + 230 -textSHIFT); 
	        SampleDraw.DrawText(" Eine Menge harter Arbeit ging in das Erstellen dieses Spiel also, wenn Sie es mögen", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height /2 + 250 -textSHIFT); 
	        SampleDraw.DrawText("      dann bitte bewerten Sie diesen. Nochmals vielen Dank für Ihre Unterstützung!", 0xFFFFFFFF, graphics.Screen.Width /2 - textxx, graphics.Screen.Height /2 + 270 -textSHIFT); 
	        SampleDraw.DrawText("__________________________________________________________________________________ ", 0xFF00FF00, graphics.Screen.Width /2 - textxx, graphics.Screen.Height /2 + 290 -textSHIFT); 
			
			}
        }		
	}
}
