/*
 * Draws one page of a Norwegian help sequence, picked by showPLANETnum, and is meant to be called
 * once per frame while the help is on screen. Page 0 shows a D-PAD navigation prompt, pages 1
 * through 28 each show one hint line, page 29 shows a boxed summary and page 30 a boxed list of
 * level objectives; any other value draws nothing. Text is placed from the shared fields textxx
 * and textSHIFT. Each call rewrites them from SYSTEM_DETECT, and pages 29 and 30 rewrite them
 * again, so their values carry over from one call to the next. All drawing goes through SampleDraw
 * and is positioned relative to the centre of graphics.Screen.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Audio;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;

namespace Sce.PlayStation.Framework
{
    public partial class GameFramework : IDisposable
    {
        /// <summary>
        /// Every page test is a separate if, but each one checks a different value, so one call
        /// draws at most one page. A showPLANETnum below 0 or above 30 leaves the screen untouched.
        /// </summary>
        public void norwegianSHORT()
        { // Norwegian hint pages, summary and level objectives rendering
            // The page-0 prompt reads textxx and textSHIFT before they are reset further down, so
            // it uses whatever the previous call left in them. With the steady SYSTEM_DETECT 0
            // values (440 and 50), it lands at x = W/2 - 440, y = H/2 + 285 - 50 = H/2 + 235.
            if (showPLANETnum == 0 && SYSTEM_DETECT == 0)
                SampleDraw.DrawText("\t\t\t                                                    Bruk D-PAD L/R                                                 >>>", 0xFF0055FF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 285 - textSHIFT);    
            // The SYSTEM_DETECT 1 variant nudges the prompt 30 pixels left and 21 down. With the
            // steady values (440 and -47), it lands at x = W/2 - 470, y = H/2 + 285 + 47 + 21 =
            // H/2 + 353.
            if (showPLANETnum == 0 && SYSTEM_DETECT == 1)
                SampleDraw.DrawText("\t\t\t                                                    Bruk D-PAD L/R                                                 >>>", 0xFF0055FF, graphics.Screen.Width / 2 - textxx - 30, graphics.Screen.Height / 2 + 285 - textSHIFT + 21); 

            // SYSTEM_DETECT 0 puts the hint line of pages 1 to 28 at y = H/2 + 260 - 50 = H/2 +
            // 210.
            if (SYSTEM_DETECT == 0)
            {
                textSHIFT = 50;
                textxx = 440;
            }

            // SYSTEM_DETECT 1 gives a negative shift, so hints land at H/2 + 260 + 47 = H/2 + 307,
            // which is 97 pixels lower than for SYSTEM_DETECT 0. Any SYSTEM_DETECT other than 0 or
            // 1 skips both blocks, and the fields keep the values left by pages 29 or 30 or by an
            // earlier call.
            if (SYSTEM_DETECT == 1)
            {
                textSHIFT = -47;
                textxx = 440;
            }

            // Pages 1 to 28 all share the anchor (W/2 - textxx, H/2 + 260 - textSHIFT). Each
            // string's leading spaces move its visible text right from that common left edge.
            if (showPLANETnum == 1)
                SampleDraw.DrawText("                  Alle viktige posisjoner er størrelse og fargekodede på radarskjermen.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);

            if (showPLANETnum == 2)
                SampleDraw.DrawText("               Mens festet hjemme base kan du tilgang X-903 oppgraderinger skjermen.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);

            if (showPLANETnum == 3)
                SampleDraw.DrawText("            Beskytt din base ved å distribuere ressurser slik som kanontårn og solceller.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);

            if (showPLANETnum == 4)
                SampleDraw.DrawText("       RESSURSER distribusjon skjermen: velg aktivum type og plassering for distribusjon.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);

            // Page 5 is drawn 8 pixels further left than the other hint pages.
            if (showPLANETnum == 5)
                SampleDraw.DrawText("                      Distribuert Solceller vil levere strøm til base og til kanontårnene.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx - 8, graphics.Screen.Height / 2 + 260 - textSHIFT);

            if (showPLANETnum == 6)
                SampleDraw.DrawText("                       Finn Elementet 115 og skyv den raskt til base for kreditter!", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);

            if (showPLANETnum == 7)
                SampleDraw.DrawText("                           ELEMENTET 115 å bli konvertert til studiepoeng!", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);

            if (showPLANETnum == 8)
                SampleDraw.DrawText("                                       Bruk tønner for å blokkere FIENDER.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);

            if (showPLANETnum == 9)
                SampleDraw.DrawText("                          Skyv bombe for å TILGANG akslene kalt 'KONTAKTER'.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);

            if (showPLANETnum == 10)
                SampleDraw.DrawText("                      Når nær nok bomben vil automatisk park det selv i kontakten. ", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);

            if (showPLANETnum == 11)
                SampleDraw.DrawText("                               I noen nivåer fiendens base trenger å bli ødelagt.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);

            if (showPLANETnum == 12)
                SampleDraw.DrawText("                                      AVLEDEREN beskytter fiendens base.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);

            if (showPLANETnum == 13)
                SampleDraw.DrawText("                                 Når aktivert generatorer er roterende utvidet.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);

            if (showPLANETnum == 14)
                SampleDraw.DrawText("              Alle generatorer må være deaktivert for å slippe FRONTDEKSEL dekselet!", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);

            if (showPLANETnum == 15)
                SampleDraw.DrawText("                          Distribuere bombe for å påføre skade på fiendens base!", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);

            if (showPLANETnum == 16)
                SampleDraw.DrawText("                         Bruk ANS rakett for å kapre MEDUSA KOMPETANSE.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);

            if (showPLANETnum == 17)
                SampleDraw.DrawText("               Når hit: GRØNN bar - hacking fremdrift, RØD bar - MEDUSAS forsvar.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);

            if (showPLANETnum == 18)
                SampleDraw.DrawText("                         Når hacket, MEDUSA kan bære nyttelast for distribusjon.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);

            if (showPLANETnum == 19)
                SampleDraw.DrawText("                              På ut kan du velge hvilke kompetanse til piloten.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);

            if (showPLANETnum == 20)
                SampleDraw.DrawText("                              Manuell kontroll SENTRY kanontårnet installasjon.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);

            if (showPLANETnum == 21)
                SampleDraw.DrawText("      Festet MEDUSA kan ta bestillinger direkte fra spillere skip (hold firkantede knappen).", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);

            if (showPLANETnum == 22)
                SampleDraw.DrawText("                Visning av MEDUSA KOMPETANSE montering av SENTRY kanontårnet.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);

            if (showPLANETnum == 23)
                SampleDraw.DrawText("   PAUSE-menyen inneholder MEDUSA KOMPETANSE STATUS inkludert gjeldende ordrer.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);

            if (showPLANETnum == 24)
                SampleDraw.DrawText("         Deaktivert generatorer vil tillate din base for å være resupplied (Blå bar>Rød bar)", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);

            // Page 25 uses the same 8-pixel left nudge as page 5.
            if (showPLANETnum == 25)
                SampleDraw.DrawText("        Bruk D-PAD U/D for å angi automatisk etterfylling av og MEDUSA vil dokk på base.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx - 8, graphics.Screen.Height / 2 + 260 - textSHIFT);

            if (showPLANETnum == 26)
                SampleDraw.DrawText("                      ALLE radarstasjonene Å VÆRE ødelagt for å fullføre nivået.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);

            if (showPLANETnum == 27)
                SampleDraw.DrawText("            ALLE GRAVITASJONS FORSTERKERE  bør fjernes SÅ SNART SOM MULIG!", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);

            if (showPLANETnum == 28)
                SampleDraw.DrawText("                 Hver tredje nivå er en base forsvar nivå, sette opp ditt forsvar raskt!", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 260 - textSHIFT);

            // Only the two boxed pages below assign y and z; page 29 uses both, page 30 uses only
            // z.
            int y, z;

            if (showPLANETnum == 29)
            {
                // y is subtracted from the x of every bullet row, so those rows start 14 pixels
                // left of the heading. z is added to each panel rectangle's top, and 0 keeps the
                // panel vertically centred.
                y = 14; // x Offset
                z = 0; // y offset
               
				textSHIFT = 70;
                // menu1var is a field that sets the panel size: width is four times it and height
                // twice it. At 230 the panel spans x from W/2 - 460 to W/2 + 460 and y from H/2 -
                // 230 to H/2 + 230, a 920 by 460 box around the screen centre. The value stays in
                // the field after this call returns.
                menu1var = 230;
                textxx = 388;

                // Four fills are stacked, each starting one pixel further in on every side and two
                // pixels smaller in each dimension. Drawn in this order, each later fill lies over
                // the earlier ones, and the outer three leave one-pixel bands that form a stepped
                // three-pixel edge.
                SampleDraw.FillRect(
             0x440000CC,
             graphics.Screen.Width / 2 - menu1var * 2,
             (graphics.Screen.Height / 2 - menu1var) + z,
             menu1var * 4,
             menu1var * 2);
                SampleDraw.FillRect(
             0x22000000,
             graphics.Screen.Width / 2 - menu1var * 2 + 1,
             (graphics.Screen.Height / 2 - menu1var) + 1 + z,
             menu1var * 4 - 2,
             menu1var * 2 - 2);
                SampleDraw.FillRect(
             0x220000CC,
             graphics.Screen.Width / 2 - menu1var * 2 + 2,
             (graphics.Screen.Height / 2 - menu1var) + 2 + z,
             menu1var * 4 - 4,
             menu1var * 2 - 4);
                // The innermost fill starts at (W/2 - 457, H/2 - 227) and measures 914 by 454.
                // This is the area the summary text is drawn over.
                SampleDraw.FillRect(
             0x99000000,
             graphics.Screen.Width / 2 - menu1var * 2 + 3,
             (graphics.Screen.Height / 2 - menu1var) + 3 + z,
             menu1var * 4 - 6,
             menu1var * 2 - 6);

				// All summary text uses these values. The heading sits at (W/2 - 420, H/2 - 130 -
				// 76) = (W/2 - 420, H/2 - 206). The bullet rows start at x = W/2 - 434 and run
				// from H/2 - 166 down to H/2 + 154 in 20-pixel steps, all above the panel's bottom
				// at H/2 + 230.
				textSHIFT = 76;
				textxx = 420;
				
                SampleDraw.DrawText("Sammendrag:", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 - 130 - textSHIFT);
                // Rows starting with a dash open a new point. Rows starting with spaces continue
                // the previous point at the same x, and the spaces indent them under its text.
                SampleDraw.DrawText("-Radar er viktig i å fullføre nivåer, som alle er viktige posisjoner er merket på det!", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx - y, graphics.Screen.Height / 2 - 90 - textSHIFT);
                SampleDraw.DrawText("-Tårn montert på skinnen er drevet av hjemmebasen og deres strømforbruket avhenger fra", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx - y, graphics.Screen.Height / 2 - 70 - textSHIFT);
                SampleDraw.DrawText("   den skaden de kan påføre.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx - y, graphics.Screen.Height / 2 - 50 - textSHIFT);
                SampleDraw.DrawText("-Fiendens Base deflektorskjerm kan deaktiveres ved å holde alle Generatoren Stenger", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx - y, graphics.Screen.Height / 2 - 30 - textSHIFT);
                SampleDraw.DrawText("  slå av!.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx - y, graphics.Screen.Height / 2 - 10 - textSHIFT);
                SampleDraw.DrawText("-Å holde Generatoren Stenger av vil tillate Medusa for å få tilgang til ressurser gruve.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx - y, graphics.Screen.Height / 2 + 10 - textSHIFT);
                // The rows form a fixed vertical list, so inserting or removing a row means
                // shifting the y offset of every row after it by 20.
                SampleDraw.DrawText("  Medusa vil bli automatisk sendt ut når spilleren samler 50 poeng (Blå bar) mer enn", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx - y, graphics.Screen.Height / 2 + 30 - textSHIFT);
                SampleDraw.DrawText("  fienden (Rød bar).", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx - y, graphics.Screen.Height / 2 + 50 - textSHIFT);
                SampleDraw.DrawText("-Kapret Medusa Kompetanse kan ta bestillinger - hold firkantede knappen.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx - y, graphics.Screen.Height / 2 + 70 - textSHIFT);
                SampleDraw.DrawText("-Ved distribusjon av Sentry kanontårn med Medusa Kompetanse bare høy bakken", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx - y, graphics.Screen.Height / 2 + 90 - textSHIFT);
                SampleDraw.DrawText("  plasseringer kan være valgt - bakgrunn området under bokstaven 'M' i Medusas", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx - y, graphics.Screen.Height / 2 + 110 - textSHIFT);
                SampleDraw.DrawText("  Kompetanse energi bar grønn eller ordren vises ikke menyen.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx - y, graphics.Screen.Height / 2 + 130 - textSHIFT);
                SampleDraw.DrawText("-Medusa vil Strømtilkobling etter avbrudd Sentry kanontårn når de går tom for ammunisjon.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx - y, graphics.Screen.Height / 2 + 150 - textSHIFT);
                SampleDraw.DrawText("-Hvis nivået inneholder Generatoren Stenger og andre fiendtlige enheter som radarer,", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx - y, graphics.Screen.Height / 2 + 170 - textSHIFT);
                SampleDraw.DrawText("  Bombe sokler eller Gravity Forsterkere deretter må disse behandles først før fiendens", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx - y, graphics.Screen.Height / 2 + 190 - textSHIFT);
                SampleDraw.DrawText("  deflektorskjerm kan deaktiveres!", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx - y, graphics.Screen.Height / 2 + 210 - textSHIFT);
                SampleDraw.DrawText("-Når et alternativ eller oppgradering er tilgjengelig så vil det være over til neste nivå.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx - y, graphics.Screen.Height / 2 + 230 - textSHIFT);
            }
            if (showPLANETnum == 30)
            {
                // Page 30 uses z only in the panel rectangles; its text rows ignore it, so a
                // nonzero z would move the box without moving the text.
                z = 0; // y offset

                // These values are set before any drawing in this block, so every rectangle and
                // row below uses them. Like the summary's values, they remain in the shared fields
                // for the next call.
                textSHIFT = 80;
                menu1var = 230;
                textxx = 410;

                // Compared with the summary panel, this one starts 20 pixels higher and is 40
                // pixels taller. It spans y from H/2 - 250 to H/2 + 250 (height 500) with the same
                // 920-pixel width.
                SampleDraw.FillRect(
             0x440000CC,
             graphics.Screen.Width / 2 - menu1var * 2,
             (graphics.Screen.Height / 2 - menu1var - 20) + z,
             menu1var * 4,
             menu1var * 2 + 40);
                SampleDraw.FillRect(
             0x22000000,
             graphics.Screen.Width / 2 - menu1var * 2 + 1,
             (graphics.Screen.Height / 2 - menu1var - 20) + 1 + z,
             menu1var * 4 - 2,
             menu1var * 2 - 2 + 40);
                // The same one-pixel inset pattern as the summary panel, with 40 added to each
                // height so the border follows the taller box.
                SampleDraw.FillRect(
             0x220000CC,
             graphics.Screen.Width / 2 - menu1var * 2 + 2,
             (graphics.Screen.Height / 2 - menu1var - 20) + 2 + z,
             menu1var * 4 - 4,
             menu1var * 2 - 4 + 40);
                // The innermost fill covers y from H/2 - 247 to H/2 + 247, which takes in every
                // text row below, since the lowest sits at H/2 + 210.
                SampleDraw.FillRect(
             0x99000000,
             graphics.Screen.Width / 2 - menu1var * 2 + 3,
             (graphics.Screen.Height / 2 - menu1var - 20) + 3 + z,
             menu1var * 4 - 6,
             menu1var * 2 - 6 + 40);

                // The heading sits at (W/2 - 410, H/2 - 150 - 80) = (W/2 - 410, H/2 - 230), just
                // inside the raised panel top. There is no separate x offset here, so level rows
                // align with the heading.
                SampleDraw.DrawText("Nivåer mål:", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 - 150 - textSHIFT);
                // Each level takes one row, and a second row where its objective runs on.
                // Continuation rows start with spaces so they line up under the first row's text;
                // all rows step by 20 pixels.
                SampleDraw.DrawText("NIVÅ EN: levere 3 bomber til 3 kontakter merket på skjermbildet Radar.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 - 110 - textSHIFT);
                SampleDraw.DrawText("                    Alle fiender har til å bli ødelagt.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 - 90 - textSHIFT);
                SampleDraw.DrawText("NIVÅ TO: ødelegge 2 Radar stasjoner, levere 1 bombe til 1 kontakten.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 - 70 - textSHIFT);
                SampleDraw.DrawText("                    Alle fiender har til å bli ødelagt. ", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 - 50 - textSHIFT);
                SampleDraw.DrawText("NIVÅ TRE: Hjemmebase Forsvar Nivå.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 - 30 - textSHIFT);
                SampleDraw.DrawText("NIVÅ FIRE: ødelegge 2 Gravity Forsterkere og levere 2 bomber.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 - 10 - textSHIFT);
                SampleDraw.DrawText("NIVÅ FEM: Kontroll 2 Generatorer, ødelegge fiendens base.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 10 - textSHIFT);
                SampleDraw.DrawText("NIVÅ SEKS: Hjemmebase Forsvar Nivå.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 30 - textSHIFT);
                SampleDraw.DrawText("NIVÅ SJU: ødelegge Gravity Forsterker deretter radarer, levere 1 bombe til 1 kontakten.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 50 - textSHIFT);
                SampleDraw.DrawText("                    Kontroll 2 Generatorer, ødelegge fiendens base.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 70 - textSHIFT);
                SampleDraw.DrawText("NIVÅ ÅTTE: ødelegge Gravity Forsterker, levere 4 bomber til 4 kontakter.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 90 - textSHIFT);
                SampleDraw.DrawText("                    Kontroll 3 Generatorer, ødelegge fiendens base.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 110 - textSHIFT);
                SampleDraw.DrawText("NIVÅ NI: Hjemmebase Forsvar Nivå.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 130 - textSHIFT);
                SampleDraw.DrawText("NIVÅ TI: opplevelsen din VIL HJELPE DEG HER!", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 150 - textSHIFT);
                // A row of underscores, drawn in a colour different from the text, frames the
                // closing message above and below. This upper rule sits at H/2 + 170 - 80 = H/2 +
                // 90.
                SampleDraw.DrawText("__________________________________________________________________________________", 0xFF00FF00, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 170 - textSHIFT);
                SampleDraw.DrawText("", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 190 - textSHIFT);
                // The closing message rows follow the same 20-pixel step as the level list,
                // running from H/2 + 130 to H/2 + 190 after the shift of 80.
                SampleDraw.DrawText("                                        Takk for at du kjøpte spillet.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 210 - textSHIFT);
                SampleDraw.DrawText("       Please contact me with any issues, questions or suggestions you may have.", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 230 - textSHIFT);
                SampleDraw.DrawText("        Mye hardt arbeid gikk inn i å lage dette spillet, så hvis du liker det og finne", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 250 - textSHIFT);
                SampleDraw.DrawText("                    et minutt av ledig tid og vurder det. Igjen takk for din støtte!", 0xFFFFFFFF, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 270 - textSHIFT);
                // The lower rule at H/2 + 290 - 80 = H/2 + 210 is the last row drawn on this page.
                SampleDraw.DrawText("__________________________________________________________________________________ ", 0xFF00FF00, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 290 - textSHIFT);
            }
        }
    }
}
