/*
 * Draws a Dutch help screen for GameFramework, one page per call, chosen by the shared field
 * showPLANETnum. Pages 0 to 28 each put a single caption line near the bottom of the screen, and
 * page 0 also draws a prompt for the D-pad left/right. Pages 29 and 30 paint a framed backdrop,
 * then draw a multi-line summary or a list of level objectives over it. Every position is an
 * offset from the screen centre taken from graphics.Screen, shifted by the fields textxx and
 * textSHIFT, which this code rewrites and which keep their values between calls. SYSTEM_DETECT
 * chooses between two vertical layouts, and a showPLANETnum outside 0 to 30 draws nothing.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.Model;

namespace Sce.PlayStation.Framework
{
	public partial class GameFramework : IDisposable
	{
		/// <summary>
		/// Reads showPLANETnum and SYSTEM_DETECT without changing them, so moving between pages is
		/// left to the caller; its only side effects are the draw calls and the writes to
		/// textSHIFT, textxx and, on pages 29 and 30, menu1var.
		/// </summary>
		public void dutchSHORT()
		{
					
			// Page 0 draws before the layout reset below, so it uses the textxx and textSHIFT left
			// by the previous call or by other code. After a call with SYSTEM_DETECT 0 they are
			// 440 and 50, giving x = W/2 - 440 and y = H/2 + 285 - 50 = H/2 + 235, where W and H
			// are the screen width and height.
			if(showPLANETnum == 0 && SYSTEM_DETECT == 0)
			{
							SampleDraw.DrawText("\t\t\t                                                  Gebruik D-PAD L/R                                                 >>>",0xFF0055FF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+285-(textSHIFT)));   
			}
			
			// With the values layout 1 sets (textxx 440, textSHIFT -47), the prompt lands at x =
			// W/2 - 470 and y = H/2 + 285 + 47 + 21 = H/2 + 353, which is 118 pixels lower and 30
			// pixels further left than in layout 0.
			if(showPLANETnum == 0 && SYSTEM_DETECT == 1)
			{
							SampleDraw.DrawText("\t\t\t                                                  Gebruik D-PAD L/R                                                 >>>",0xFF0055FF,((graphics.Screen.Width/2)-(textxx)-30),((graphics.Screen.Height/2)+285-(textSHIFT)+21));   
			}
			
			// Resets the layout fields on every call, which also undoes the values pages 29 and 30
			// set in the previous call; textxx is 440 in both layouts, and only the vertical shift
			// differs.
			if(SYSTEM_DETECT == 0)
			{
				textSHIFT = 50;
				textxx = 440;
			}
			
			// A negative shift moves text down, because every y subtracts textSHIFT. For any
			// SYSTEM_DETECT other than 0 or 1, neither branch runs and both fields keep their
			// earlier values.
			if(SYSTEM_DETECT == 1)
			{
				textSHIFT = -47;
				textxx = 440;
			}
			
			// Caption pages 1 to 28 share one anchor, x = W/2 - textxx and y = H/2 + 260 -
			// textSHIFT. That is H/2 + 210 in layout 0 and H/2 + 307 in layout 1, which is 25 and
			// 46 pixels above the page 0 prompt respectively. Since every caption starts at the
			// same x, its horizontal placement comes only from the leading spaces in its string.
			if(showPLANETnum == 1)
			{
				            SampleDraw.DrawText("                   Alle belangrijke locaties zijn grootte en kleur op het radarscherm.",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+260-(textSHIFT)));             		
			}
						
			if(showPLANETnum == 2)
			{
				            SampleDraw.DrawText("     Terwijl gekoppeld aan prima uitgangsbasis om u toegang tot X-903 upgrades scherm.",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+260-(textSHIFT)));             		
			}
			
						if(showPLANETnum == 3)
			{
				            // Pages 3, 5 and 25 start 8 pixels further left than the other
				            // captions, at W/2 - 448 when textxx is 440.
				            SampleDraw.DrawText("Bescherm uw prima uitgangsbasis om implementatie van activa zoals torentjes en Zonnecellen.",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)-8),((graphics.Screen.Height/2)+260-(textSHIFT)));             		
			}
			
						if(showPLANETnum == 4)
			{
				            SampleDraw.DrawText("    ACTIVA implementatie scherm: selecteer type van activa en plaats voor implementatie.",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+260-(textSHIFT)));             		
			}
			
						if(showPLANETnum == 5)
			{
				            SampleDraw.DrawText("    Geïmplementeerd Zonnecellen zal het prima uitgangsbasis om en voeding van de torens.",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)-8),((graphics.Screen.Height/2)+260-(textSHIFT)));             		
			}
			
						if(showPLANETnum == 6)
			{
				            SampleDraw.DrawText("   Zoek ELEMENT 115 en druk zo snel mogelijk in prima uitgangsbasis om voor CREDITS!",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+260-(textSHIFT)));             		
			}
			
						if(showPLANETnum == 7)
			{
				            SampleDraw.DrawText("                                   ELEMENT 115 omgesteld naar CREDITS!",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+260-(textSHIFT)));             		
			}
			
			
			if(showPLANETnum == 8)
			{
				            SampleDraw.DrawText("                                     Gebruik VATEN te blokkeren vijanden.",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+260-(textSHIFT)));             		
			}
			
						if(showPLANETnum == 9)
			{
				            SampleDraw.DrawText("                      Implementeer BOMMEN om naar ASSEN genaamd 'SOCKETS'.",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+260-(textSHIFT)));             		
			}
			
						if(showPLANETnum == 10)
			{
				            SampleDraw.DrawText("                  Wanneer dicht genoeg BOM automatisch park zelf in de 'SOCKET'.",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+260-(textSHIFT)));             		
			}
			
						if(showPLANETnum == 11)
			{
				            SampleDraw.DrawText("                    In sommige levels vijandelijke BASIS moeten worden vernietigd.",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+260-(textSHIFT)));             		
			}
			
						if(showPLANETnum == 12)
			{
				            SampleDraw.DrawText("                                  BOM SCHILD beschermt vijandelijke basis.",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+260-(textSHIFT)));             		
			}
			
						if(showPLANETnum == 13)
			{
				            SampleDraw.DrawText("                          Bij activering de GENERATOREN draaiende uitgebreid.",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+260-(textSHIFT)));             		
			}
			
						if(showPLANETnum == 14)
			{
				            SampleDraw.DrawText("           Alle producenten moeten worden uitgeschakeld om de BOM SCHILD vallen!",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+260-(textSHIFT)));             		
			}
			
						if(showPLANETnum == 15)
			{
				            SampleDraw.DrawText("                Implementeer de BOM te berokkenen schade op basis van de vijand!",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+260-(textSHIFT)));             		
			}
			
			if(showPLANETnum == 16)
			{
				            SampleDraw.DrawText("                               Met de EMP raket kapen de MEDUSA CRAFT.",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+260-(textSHIFT)));             		
			}

			
			
						if(showPLANETnum == 17)
			{
				            SampleDraw.DrawText("  Wanneer hit: GROENE balk - hacken, RODE balk - MET MEDUSA'S, cyclopen defensie.",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+260-(textSHIFT)));             		
			}
			
						if(showPLANETnum == 18)
			{
				            SampleDraw.DrawText("                Eenmaal gehackt, kan de MEDUSA lading dragen voor implementatie.",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+260-(textSHIFT)));             		
			}
			
						if(showPLANETnum == 19)
			{
				            SampleDraw.DrawText("                           Bij afsluiten kunt u kiezen welke vaartuigen tot piloot.",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+260-(textSHIFT)));             		
			}
			
						if(showPLANETnum == 20)
			{
				            SampleDraw.DrawText("                           MEDUSA handbediening SENTRY torentje installatie.",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+260-(textSHIFT)));             		
			}
			
						if(showPLANETnum == 21)
			{
				            SampleDraw.DrawText("   Geplaatst MEDUSA kunnen orders rechtstreeks van spelers schip(houd vierkante knop).",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+260-(textSHIFT)));             		
			}
			
						if(showPLANETnum == 22)
			{
				            SampleDraw.DrawText("          Uitzicht van de MEDUSA AMBACHTELIJKE installatie van de SENTRY torentje.",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+260-(textSHIFT)));             		
			}
			
						if(showPLANETnum == 23)
			{
				            SampleDraw.DrawText("          PAUSE MENU bevat MEDUSA CRAFT STATUS, inclusief lopende bestellingen.",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+260-(textSHIFT)));             		
			}
			
						if(showPLANETnum == 24)
			{
				            SampleDraw.DrawText("     Gedeactiveerd Generatoren zal je basis worden bevoorraad (Blauwe balk > Rode balk).",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+260-(textSHIFT)));             		
			}
			
						if(showPLANETnum == 25)
			{
				            SampleDraw.DrawText(" Gebruik D-PAD U/D op AUTO bevoorraden op OFF en MEDUSA zal aanmeren aan de basis.",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)-8),((graphics.Screen.Height/2)+260-(textSHIFT)));             		
			}
			
						if(showPLANETnum == 26)
			{
				            SampleDraw.DrawText("            ALLE radarstations VERNIETIGD MOETEN WORDEN om het level te voltooien",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+260-(textSHIFT)));             		
			}
			
						if(showPLANETnum == 27)
			{
				            SampleDraw.DrawText("         ALLE ERNST versterkers ZO SNEL MOGELIJK MOET WORDEN AFGESCHAFT!",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+260-(textSHIFT)));             		
			}
			
						if(showPLANETnum == 28)
			{
				            // Page 28 is the last single-line caption; the two pages below switch
				            // to a full-panel layout.
				            SampleDraw.DrawText("  Elke 3e niveau is een HOMEBASE verdediging niveau, snel opzetten van uw verdediging!",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+260-(textSHIFT)));             		
			}
			
			// y is a vertical offset added to every panel rectangle on pages 29 and 30. Both pages
			// set it to 0, and it can be declared without a value because it is only read inside
			// the branches that assign it.
			int y;
			
			// The summary page sets its own layout values, paints four nested rectangles as a
			// frame, then draws the text rows over it. These textxx and textSHIFT values last
			// until the reset at the start of the next call, while menu1var is not reset in this
			// method.
			if(showPLANETnum == 29)
			{
				y = 0;
				textSHIFT = 70;
				// menu1var is the panel's half-height: 230 gives a rectangle 920 wide (menu1var*4)
				// and 460 high (menu1var*2), spanning x = W/2 - 460 to W/2 + 460 and y = H/2 - 230
				// to H/2 + 230, centred on the screen.
				menu1var = 230;
				textxx = 388;
				// Drawn outermost first, so each later rectangle covers the previous one except
				// for a 1-pixel rim; this one spans the full 920 by 460.
				SampleDraw.FillRect(0x440000CC,((graphics.Screen.Width/2)-(menu1var*2)),((graphics.Screen.Height/2)-(menu1var)+y),(menu1var*4),(menu1var*2));
				// Each inner rectangle moves its corner 1 pixel further in and shrinks width and
				// height by 2, which keeps a 1-pixel border on all four sides; the fourth is 914
				// by 454 at an inset of 3.
				SampleDraw.FillRect(0x22000000,((graphics.Screen.Width/2)-(menu1var*2)+1),((graphics.Screen.Height/2)-(menu1var)+1+y),(menu1var*4)-2,(menu1var*2)-2);
				SampleDraw.FillRect(0x220000CC,((graphics.Screen.Width/2)-(menu1var*2)+2),((graphics.Screen.Height/2)-(menu1var)+2+y),(menu1var*4)-4,(menu1var*2)-4);
				SampleDraw.FillRect(0x99000000,((graphics.Screen.Width/2)-(menu1var*2)+3),((graphics.Screen.Height/2)-(menu1var)+3+y),(menu1var*4)-6,(menu1var*2)-6);
				// These are the values the rows below use. Rows run from y = H/2 - 130 - 76 = H/2
				// - 206 for the heading to H/2 + 250 - 76 = H/2 + 174 for the last line, and start
				// at x = W/2 - 410, 50 pixels inside the panel's left edge.
				textSHIFT = 76;
				textxx = 410;
				// The heading sits 40 pixels above the first bullet, twice the row spacing used
				// below.
				SampleDraw.DrawText("  Samenvatting:",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)-130-(textSHIFT)));
				// Body rows are 20 pixels apart, and a row that starts with spaces continues the
				// bullet above it. Adding a row means moving every later y offset down by 20 and
				// checking that the last row still lies inside the panel, whose bottom edge is at
				// H/2 + 230.
				SampleDraw.DrawText("-Radar is essentieel bij het invullen, alle belangrijke posities worden aangeduid!",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)-90-(textSHIFT)));
				SampleDraw.DrawText("-Torentjes gemonteerd op de rail worden gevoed door een prima uitgangsbasis om en",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)-70-(textSHIFT)));
				SampleDraw.DrawText("  hun energieverbruik is afhankelijk van de schade die ze kunnen aanrichten.",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)-50-(textSHIFT)));
				SampleDraw.DrawText("-Enemy Base de geleideplaat kan worden gedeactiveerd door alle Generator Stangen",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)-30-(textSHIFT)));
				SampleDraw.DrawText("  uitgeschakeld!.",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)-10-(textSHIFT)));
				SampleDraw.DrawText("-Dat Generator Draadstiften uit zullen Medusa Craft toegang krijgen tot",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+10-(textSHIFT)));
				SampleDraw.DrawText("  informatiebronnen Mine.  Medusa zal automatisch worden verzonden als speler",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+30-(textSHIFT)));
				SampleDraw.DrawText("  opgeteld 50 punten (Blauwe balk) over vijand (Rode balk).",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+50-(textSHIFT)));
				SampleDraw.DrawText("-Gehackt Medusa Craft kunnen bestellingen (vierkante knop wanneer beschikbaar).",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+70-(textSHIFT)));
				SampleDraw.DrawText("-Implementatie Sentry torentje met Medusa Craft alleen hoge massa locaties kunnen",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+90-(textSHIFT)));
				SampleDraw.DrawText("  worden geselecteerd - achtergrond ruimte onder de letter 'M' in Met Medusa'S,",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+110-(textSHIFT)));
				SampleDraw.DrawText("  cyclopen Ambachtelijke energy bar groen of het bestelmenu niet weergegeven.",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+130-(textSHIFT)));
				SampleDraw.DrawText("-Medusa Ambachtelijke automatisch herstellen Sentry torentje wanneer de munitie.",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+150-(textSHIFT)));
				SampleDraw.DrawText("-Als niveau bevat Generator Stangen en andere vijandelijke toestellen zoals Radars,",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+170-(textSHIFT)));
				SampleDraw.DrawText("  Bom Socket of Gravity Versterkers dan moeten deze eerst worden behandeld",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+190-(textSHIFT)));
				SampleDraw.DrawText("  voordat je vijand Geleideplaat kan worden gedeactiveerd!",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+210-(textSHIFT)));
				SampleDraw.DrawText("-Wanneer u een optie of upgrade beschikbaar is dan zal het worden overgedragen",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+230-(textSHIFT)));
				// The last row lands at H/2 + 174, which leaves 56 pixels above the panel's bottom
				// edge.
				SampleDraw.DrawText("  naar het volgende niveau.",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+250-(textSHIFT)));
			}
			
			// The objectives page uses the same frame made taller. textSHIFT 80 and textxx 410 are
			// set once and used by every row, and menu1var is again 230.
			if(showPLANETnum == 30)
			{
				y = 0;
				textSHIFT = 80;
				menu1var = 230;
				textxx = 410;
				// Each rectangle is moved up 20 and made 40 taller than on page 29, so the outer
				// one spans y = H/2 - 250 to H/2 + 250 (500 high) and is still 920 wide and
				// centred.
				SampleDraw.FillRect(0x440000CC,((graphics.Screen.Width/2)-(menu1var*2)),((graphics.Screen.Height/2)-(menu1var)-20+y),(menu1var*4),(menu1var*2)+40);
				SampleDraw.FillRect(0x22000000,((graphics.Screen.Width/2)-(menu1var*2)+1),((graphics.Screen.Height/2)-(menu1var)-20+1+y),(menu1var*4)-2,(menu1var*2)-2+40);
				SampleDraw.FillRect(0x220000CC,((graphics.Screen.Width/2)-(menu1var*2)+2),((graphics.Screen.Height/2)-(menu1var)-20+2+y),(menu1var*4)-4,(menu1var*2)-4+40);
				SampleDraw.FillRect(0x99000000,((graphics.Screen.Width/2)-(menu1var*2)+3),((graphics.Screen.Height/2)-(menu1var)-20+3+y),(menu1var*4)-6,(menu1var*2)-6+40);
				// The title sits at y = H/2 - 150 - 80 = H/2 - 230, 20 pixels below the panel top;
				// rows then follow every 20 pixels.
				SampleDraw.DrawText("Niveau doelstellingen:",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)-150-(textSHIFT)));
				// A level that needs a second line continues on an indented row of spaces instead
				// of a level name. The level list runs from H/2 - 190 to H/2 + 70.
				SampleDraw.DrawText("NIVEAU ÉÉN: We leveren 3 Bommen naar 3 Aansluitingen gemerkt op het radarscherm.",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)-110-(textSHIFT)));
				SampleDraw.DrawText("                    Alle vijanden vernietigd moeten worden.",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)-90-(textSHIFT)));
				SampleDraw.DrawText("NIVEAU TWEE: Vernietigen 2 radarstations, leveren 1 Bom op 1 Aansluiting.",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)-70-(textSHIFT)));
				SampleDraw.DrawText("                    Alle vijanden vernietigd moeten worden. ",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)-50-(textSHIFT)));
				SampleDraw.DrawText("NIVEAU DRIE: Verdedig de basis.",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)-30-(textSHIFT)));
				SampleDraw.DrawText("NIVEAU VIER: Vernietigen 2 Ernst Ampère en afleveren 2 bommen.",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)-10-(textSHIFT)));
				SampleDraw.DrawText("NIVEAU VIJF: Controle 2 Generatoren, vernietig vijandelijke basis.",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+10-(textSHIFT)));
				SampleDraw.DrawText("NIVEAU ZES: Verdedig de basis.",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+30-(textSHIFT)));
				SampleDraw.DrawText("NIVEAU ZEVEN: Vernietig Ernst Amp dan Radars, implementeren 1 Bom.",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+50-(textSHIFT)));
				SampleDraw.DrawText("                    Controle 2 Generatoren, vernietig vijandelijke basis.",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+70-(textSHIFT)));
				SampleDraw.DrawText("NIVEAU ACHT: Vernietig Ernst Amp, implementeren 4 bommen.",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+90-(textSHIFT)));
				SampleDraw.DrawText("                    Controle 3 Generatoren, vernietig vijandelijke basis.",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+110-(textSHIFT)));
				SampleDraw.DrawText("NIVEAU NEGEN: Verdedig de basis.",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+130-(textSHIFT)));
				SampleDraw.DrawText("NIVEAU TIEN: UW ERVARING HELPT U HIER!",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+150-(textSHIFT)));
				// A rule of underscores, drawn with a different colour value from the white rows,
				// separates the objectives from the closing message at y = H/2 + 170 - 80 = H/2 +
				// 90.
				SampleDraw.DrawText("__________________________________________________________________________________",0xFF00FF00,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+170-(textSHIFT)));
				SampleDraw.DrawText("",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+190-(textSHIFT)));
				// The closing message occupies rows H/2 + 130 to H/2 + 190, one row-spacing below
				// the row drawn just above.
				SampleDraw.DrawText("                            Hartelijk dank voor uw aanschaf van de game.",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+210-(textSHIFT)));
				SampleDraw.DrawText("     Neem contact met me op voor eventuele problemen, vragen of suggesties hebt.",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+230-(textSHIFT)));
				SampleDraw.DrawText("          HEEL hard werken ging in het maken van deze game, dus als je het een",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+250-(textSHIFT)));
				SampleDraw.DrawText("            minuut vrije tijd neem dan beoordelen. Nogmaals dank voor uw steun!",0xFFFFFFFF,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+270-(textSHIFT)));
				// This closing rule, at H/2 + 290 - 80 = H/2 + 210, is the lowest row and sits 40
				// pixels above the panel's bottom edge at H/2 + 250.
				SampleDraw.DrawText("__________________________________________________________________________________ ",0xFF00FF00,((graphics.Screen.Width/2)-(textxx)),((graphics.Screen.Height/2)+290-(textSHIFT)));
			}
			
} }
}
