/*
 * Per-frame radar, HUD, particle, screen-transition and game-over logic, all working on fields
 * shared across the partial class. RADAR_UPDATE advances an angle that RADAR_RENDER turns into two
 * mirrored dots. DRAWHUD_RENDER draws 2D bars and numbers, and also steps a few display values
 * toward their targets. Particles live in parallel arrays used as a 200-slot ring: particleINIT
 * plus the partic* spawn fields ask PARTICLE_UPATE to write one particle at the write index, and
 * it ages every live slot, while PARTICLE_RENDER draws live slots from the oldest index on.
 * VIDEO_FX_MAX and VIDEO_FX_MIN grow or shrink the viewport one step per call and share
 * videoFXcounter, and GAME_OVER_UPDATE spawns explosion bursts, fades the sounds and finally stops
 * them.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Audio;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.Model;

namespace Sce.PlayStation.Framework
{
    public partial class GameFrameworkCosmos : GameFramework
    {
        /// <summary>
        /// Size of every particle array and the wrap point of both ring indices, so changing it
        /// resizes the arrays and the ring together.
        /// </summary>
        public const int particlesMAX = 200;

        #region RADAR

        /// <summary>
        /// Advances the sweep angle by 0.03 per call and wraps it to 0 once it reaches 6.3, about
        /// 2π, so one sweep takes roughly 210 calls. Both dots share one Y and sit mirrored left
        /// and right of radXshift: at angle 1.57, sin is about 1 and cos about 0, so XX1 ≈
        /// radXshift + radX, XX2 ≈ radXshift − radX and YY1 ≈ radYshift.
        /// </summary>
        public void RADAR_UPDATE()
        {
            if (radarZONEr < 6.3f) radarZONEr += 0.03f;
            else radarZONEr = 0;

            // The first half-turn, up to about π, uses radX/radY and the second uses radX2/radY2,
            // so the two halves of the sweep can trace ellipses of different sizes.
            if (radarZONEr <= 3.14f)
            {
                radarXX1 = (int)(radXshift + Math.Sin(radarZONEr) * radX);
                radarYY1 = (int)(radYshift + Math.Cos(radarZONEr) * radY);
                radarXX2 = (int)(radXshift - Math.Sin(radarZONEr) * radX);
            }
            else
            {
                radarXX1 = (int)(radXshift + Math.Sin(radarZONEr) * radX2);
                radarYY1 = (int)(radYshift + Math.Cos(radarZONEr) * radY2);
                radarXX2 = (int)(radXshift - Math.Sin(radarZONEr) * radX2);
            }
        }

        /// <summary>
        /// Draws two 3x3 white dots at the points last computed by RADAR_UPDATE; it reads only
        /// those fields, so it shows the old points until the update runs again.
        /// </summary>
        public void RADAR_RENDER()
        {
            SampleDraw.FillRect(0xFFFFFFFF, radarXX1, radarYY1, 3, 3);
            SampleDraw.FillRect(0xFFFFFFFF, radarXX2, radarYY1, 3, 3);
        }

        #endregion

        #region DRAW HUD

        /// <summary>
        /// Draws the 2D overlay for one frame with SampleDraw rectangles and text, at pixel
        /// positions tied to the screen size, halfWIDTH and hubY_starter. It is not pure drawing:
        /// each call steps playersCREDITS, plyCRfx, alienbaseENERGY and colorBYTE5 and can set
        /// MAXFG, so the call rate sets the speed of those animations.
        /// </summary>
        public void DRAWHUD_RENDER()
        {
            string str;

            // DEBUG stuff

            if (!RELEASE_MODE)
            {
                // Each debug number is turned into a string, drawn, and the same string is then
                // passed to SampleDraw.RemoveSprite straight after the draw.
                str = ((int)agressivityMETER).ToString();
                SampleDraw.DrawText(str, 0xFF3333FF, 4, graphics.Screen.Height - 22);
                SampleDraw.RemoveSprite(str);

                str = enemyBASEresourceBLUE.ToString();
                SampleDraw.DrawText(str, 0xFFFFFFFF, 80, 0);
                SampleDraw.RemoveSprite(str);

                // ASTEROIDS MODE
                if (TURRET_CONTROL)
                {
                    str = ASTEROIDS_MODE_STEP_COUNTER.ToString();
                    SampleDraw.DrawText(str, 0xFFFFFFFF, graphics.Screen.Width / 2, 5);
                    SampleDraw.RemoveSprite(str);
                }
                else
                {
                    // RED
                    str = LEVEL_ENEMIES_LEFT.ToString();
                    SampleDraw.DrawText(str, 0xFFFF0000, (graphics.Screen.Width / 2) + 20, 20);
                    SampleDraw.RemoveSprite(str);
                    //BLUE
                    str = LEVEL_TASKS_LEFT.ToString();
                    SampleDraw.DrawText(str, 0xFF0000FF, (graphics.Screen.Width / 2) - 35, 20);
                    SampleDraw.RemoveSprite(str);
                }
            }

            int nK;
            // With SYSTEM_DETECT 2 the credits move 50 px right and the weapon readout 50 px left,
            // pulling both in from the screen edges.
            if (SYSTEM_DETECT == 2) nK = 50;
            else nK = 0;

            // CREDITS
            uint fxcolBLUE = 0xFF3333FF;
            // The shown credits step by one per frame toward homeBASEresourceBLUE instead of
            // jumping, and any step restarts the 255-frame flash.
            if (playersCREDITS > homeBASEresourceBLUE) { playersCREDITS--; plyCRfx = 255; }
            if (playersCREDITS < homeBASEresourceBLUE) { playersCREDITS++; plyCRfx = 255; }
            if (plyCRfx > 0)
            {
                // BitConverter packs the bytes in machine order. On a little-endian CPU {255, b,
                // b, 255} reads as 0xFFbbbbFF, so in the ARGB layout the other colours here use,
                // the number starts near white (b = 254 on the first frame) and fades to pure blue
                // 0xFF0000FF as plyCRfx falls to 0. After that the default 0xFF3333FF is used.
                plyCRfx--;
                byte r3 = 255;
                byte b3 = (byte)plyCRfx;
                byte c3 = new byte();
                byte[] rgba;
                c3 = 255;
                rgba = new byte[] { r3, b3, b3, c3 };
                fxcolBLUE = global::System.BitConverter.ToUInt32(rgba, 0);
            }

            int plyCreds = playersCREDITS;
            str = plyCreds.ToString();
            SampleDraw.DrawText(str, fxcolBLUE, nK + 4, 0);
            SampleDraw.RemoveSprite(str);

            // WEAPONS LOADOUT
            if (secondaryWEAPONcount > 0)
            {
                // Types 1 to 4 get a text label followed by the remaining count. Type 5 shows only
                // a green EMP tag with no count. Nothing is drawn while the count is zero.
                if (secondaryWEAPON == 1) SampleDraw.DrawText("M1:", 0xFF3333FF, (graphics.Screen.Width - 57) - nK, 0);
                if (secondaryWEAPON == 2) SampleDraw.DrawText("M2: ", 0xFF3333FF, (graphics.Screen.Width - 57) - nK, 0);
                if (secondaryWEAPON == 3) SampleDraw.DrawText("M3:  ", 0xFF3333FF, (graphics.Screen.Width - 57) - nK, 0);
                if (secondaryWEAPON == 4) SampleDraw.DrawText("R:", 0xFF3333FF, (graphics.Screen.Width - 43) - nK, 0);

                if (secondaryWEAPON != 5)
                {
                    str = secondaryWEAPONcount.ToString();
                    SampleDraw.DrawText(str, 0xFF3333FF, (graphics.Screen.Width - 18) - nK, 0);
                }

                if (secondaryWEAPON == 5) SampleDraw.DrawText("EMP", 0xFF33FF33, (graphics.Screen.Width - 47) - nK, 0);
            }



            // MEDUSA HACK DISPLAY
            int medXhack;
            int medYhack;
            // The bar values are pixel widths inside a 400x16 well centred on halfWIDTH.
            // Destruction fills the top 8 px in red and progress the bottom 8 px in green, so a
            // value of 400 fills its row.
            if (PLY_MEDUSA_HACKING_destruction > 0)
            {
                medXhack = (halfWIDTH - 202);
                medYhack = graphics.Screen.Height - 62;
                SampleDraw.FillRect(0xDDFFFFFF, medXhack, medYhack, 404, 20);
                SampleDraw.FillRect(0xDD000066, medXhack + 2, medYhack + 2, 400, 16);
                SampleDraw.FillRect(0xDDFF0000, medXhack + 2, medYhack + 2, (int)PLY_MEDUSA_HACKING_destruction, 8);
                SampleDraw.FillRect(0xDD00FF00, medXhack + 2, medYhack + 10, (int)PLY_MEDUSA_HACKING_progress, 8);
            }

            // ALIEN BASE HEALTHBAR
            SampleDraw.FillRect(0xDD00FF00, (int)(halfWIDTH - AB_EVENTS_TIMER * 0.25f), 5, (int)(AB_EVENTS_TIMER * 0.5f), 1);

            // OTHER BASEs
            if(TOTAL_CONTROLLED_POINTS > 0)
            {
                // A grey 800 px strip centred on halfWIDTH backs two bars that both start at the
                // centre: red with its length negated and blue with its length positive. Whichever
                // value is larger gets the 9 px strip at y 7 and the other gets the 3 px strip at
                // y 10.
                SampleDraw.FillRect(0x88888888, halfWIDTH - 400, 5, 800, 13);

                if (CONTROLL_BAR_RED >= CONTROLL_BAR_BLUE)
                {
                    SampleDraw.FillRect(0xDDFF0000, halfWIDTH, 7, (int)(-CONTROLL_BAR_RED), 9);
                    SampleDraw.FillRect(0xDD0000FF, halfWIDTH, 10, (int)CONTROLL_BAR_BLUE, 3);
                }
                else
                {
                    SampleDraw.FillRect(0xDDFF0000, halfWIDTH, 10, (int)(-CONTROLL_BAR_RED), 3);
                    SampleDraw.FillRect(0xDD0000FF, halfWIDTH, 7, (int)CONTROLL_BAR_BLUE, 9);
                }
            }

            // OTHER BASE HEALTHBAR
            if (PLY_BOMB_ALIENBASE_COLLISION)
            {
                uint alienBASEhealthcolBLUE = 0xFFFF0000;
                // While alienbaseENERGY is above alienbaseENERGYhit it drains by one per frame and
                // the bar is tinted from the gap. On a little-endian CPU {g, g, 255, 255} reads as
                // 0xFFFFgggg, so a gap of 200 gives pale 0xFFFFC8C8. The tint returns to the
                // default red 0xFFFF0000 once the energy reaches the hit value.
                if (alienbaseENERGY > alienbaseENERGYhit)
                {
                    if (alienbaseENERGY > 0) alienbaseENERGY--;
                    else alienbaseENERGY = 0;

                    byte r2 = (byte)(alienbaseENERGY - alienbaseENERGYhit);
                    byte c2 = 255;
                    byte[] rgba;
                    rgba = new byte[] { r2, r2, c2, c2 };
                    alienBASEhealthcolBLUE = global::System.BitConverter.ToUInt32(rgba, 0);
                }

                // The bar is centred: energy 300 gives a half-size of 150, drawn from halfWIDTH −
                // 150 with width 300, 15 px above the bottom edge.
                int ABhealthSIZE = (int)(alienbaseENERGY * 0.5f);
                SampleDraw.FillRect(alienBASEhealthcolBLUE, halfWIDTH - ABhealthSIZE, graphics.Screen.Height - 15, ABhealthSIZE * 2, 10);

            }


            // LEFT: STABILIZER FORCE
            int xpenergy = 2;
            // The stabiliser bar height is pENERGY cast to int and then divided by pENERGYdivider.
            // Its bottom sits at hubY_starter + 496 and it grows upward inside a 502 px frame.
            int sizePENERGY = (int)pENERGY / pENERGYdivider;
            int xrenergy = 21;
            int yrenergy = hubY_starter;
            int sizeXenergy = 26;
            int sizeYenergy = sizePENERGY;
            uint col1RED = 0x6600FF00;
            uint col2RED = 0xBB00FF00;

            // Above plCodeRED the bar is blue and MAXFG is set to 20 as a side effect of drawing.
            // At or below it the bar turns red and MAXFG is left as it was.
            if (pENERGY > plCodeRED)
            {
                col2RED = 0xAA0000FF;
                col1RED = 0x550000DD;
                MAXFG = 20;
            }
            else
            {
                col2RED = 0xFFFF0000;
                col1RED = 0x66DD0000;
            }

            // The frame, bar and force-field warning are hidden while playerRESPAWN is set. The
            // warning is white while eR2 is above 2 and red otherwise, so its colour follows eR2
            // from frame to frame.
            if (!playerRESPAWN)
            {
                // FRAME
                SampleDraw.FillRect(col1RED, xrenergy, yrenergy - 4, sizeXenergy, 502);

                if (pENERGY >= 0) SampleDraw.FillRect(col2RED, xrenergy + xpenergy, yrenergy - xpenergy + 498 - sizePENERGY, sizeXenergy - xpenergy * 2, sizeYenergy);
                if (!switch_once_SLIDER_ON_OFF)
                {
                    if (eR2 > 2) SampleDraw.DrawText("WARNING:  FORCE FIELD DETECTED, GRAVITY STABILISER DEACTIVATED!!!", 0xFFFFFFFF, halfWIDTH - 380, graphics.Screen.Height - 30);
                    else SampleDraw.DrawText("WARNING:  FORCE FIELD DETECTED, GRAVITY STABILISER DEACTIVATED!!! ", 0xFFFF0000, halfWIDTH - 380, graphics.Screen.Height - 30);
                }
            }

            int xenergy = 3;
            // The bubble bar uses bENERGY directly as pixels, clamped to 0..bENERGYmax. It shares
            // the stabiliser bar's bottom anchor at hubY_starter + 496.
            int sizeENERGY = (int)bENERGY / 1;
            int yenergy = hubY_starter;
            int sizeYbenergy = 16;
            if (sizeENERGY <= 0) sizeENERGY = 0;
            if (sizeENERGY >= (int)bENERGYmax) sizeENERGY = (int)bENERGYmax;
            int sizebenergy = sizeENERGY;

            // The three colour tests run in order, and later matches overwrite earlier ones. With
            // bsCodeRED 50, bENERGY 220 is first set blue and then yellow, 300 stays blue, 120 is
            // yellow and 40 is red.
            uint col1BLUE = 0x6600FF00;
            uint col2BLUE = 0xBB00FF00;

            // strong bubble
            if (bENERGY > 200)
            {
                col2BLUE = 0x880000FF;
                col1BLUE = 0x550000DD;
            }
            // dynamic creation
            if (bENERGY > bsCodeRED && bENERGY < 250)
            {
                col2BLUE = 0x88FFFF00;
                col1BLUE = 0x550000DD;
            }
            // bubble vulnerable to weapons
            if (bENERGY <= bsCodeRED)
            {
                col2BLUE = 0xccff0000;
                col1BLUE = 0x66FF0000;
            }

            // FRAME
            SampleDraw.FillRect(col1BLUE, xenergy, yenergy - 4, sizeYbenergy, 502);

            // BAR
            SampleDraw.FillRect(col2BLUE, xenergy + xpenergy, yenergy - xpenergy + 498 - sizeENERGY, sizeYbenergy - xpenergy * 2, sizebenergy);

            // BELOW: AUX-WEAPON ENERGIES VERTICAL
            int fwxFLOW1 = graphics.Screen.Width - 30 + xpenergy - 17;
            int fwyFLOW1 = hubY_starter;
            int fwysizeYenergy = 22;


            // Outside turret control, this draws an aggressiveness swatch at bottom left plus the
            // Medusa and up to three rocket panels on the right. In turret control the right side
            // becomes one 502 px column of asset slots.
            if (!TURRET_CONTROL)
            {
                if (agressivityMETER > 0)
                {
                    // For a positive meter m, the bytes {0, 10m, 255−10m, 250−5m} read on a
                    // little-endian CPU as alpha 250−5m, red 255−10m, green 10m and blue 0. For
                    // example, m = 10 gives 0xC89B6400, so the swatch shifts from red toward green
                    // as m grows.
                    colorBYTE1 = 0x00;
                    colorBYTE2 = (byte)(0 + ((agressivityMETER) * 10));
                    colorBYTE3 = (byte)(0xff - ((agressivityMETER) * 10));
                    colorBYTE5 = (byte)(250 - ((agressivityMETER) * 5));
                    byte[] rgba;
                    rgba = new byte[] { colorBYTE1, colorBYTE2, colorBYTE3, colorBYTE5 };
                    uint col3 = global::System.BitConverter.ToUInt32(rgba, 0);
                    SampleDraw.FillRect(col3, 5, yenergy + 500, 40, 16);
                }
                if (agressivityMETER == 0) SampleDraw.FillRect(0xFFFF0000, 5, yenergy + 500, 40, 16);
                // With a negative meter the swatch is pure blue. Its alpha, kept in the colorBYTE5
                // field between frames, drops by one per frame from its last value, and the swatch
                // stops being drawn once the alpha reaches 0.
                if (agressivityMETER < 0 && colorBYTE5 > 0)
                {
                    colorBYTE1 = 0x00;
                    colorBYTE2 = 0x00;
                    colorBYTE3 = 0xff;
                    colorBYTE5--;
                    byte[] rgba;
                    rgba = new byte[] { colorBYTE1, colorBYTE2, colorBYTE3, colorBYTE5 };
                    uint col3 = global::System.BitConverter.ToUInt32(rgba, 0);
                    SampleDraw.FillRect(col3, 5, yenergy + 500, 40, 16);
                }

                // The right column is skipped when the player has no Medusa and the three type
                // slots after plyMaxASSET are all 0. Otherwise it moves 1 px left.
                if (!PLY_OWNS_MEDUSA && plyASTtype[plyMaxASSET + 1] == 0 && plyASTtype[plyMaxASSET + 2] == 0 && plyASTtype[plyMaxASSET + 3] == 0)
                {
                    // NO MEDUSA/ROCKET
                }
                else
                {
                    fwxFLOW1 -= 1;

                    // MEDUSA
                    if (PLY_OWNS_MEDUSA)
                    {
                        uint textCOL = 0xFFFFFFFF;
                        uint textCOL2 = 0xAA0000FF;
                        // When the player's cell in level_topography is true, the Medusa panel is
                        // cut to 105 px and a green 20 px strip is drawn below it. Otherwise one
                        // 125 px panel is used.
                        if (level_topography[(int)XlevelX, (int)YlevelY] == true)
                        {
                            // medusa BG
                            SampleDraw.FillRect(0x550000FF, fwxFLOW1 - 2, fwyFLOW1 - 4, 26, 105);
                            // medush SUBclassHUD
                            SampleDraw.FillRect(0x7700FF00, fwxFLOW1 - 2, fwyFLOW1 + 100, 26, 20);
                        }
                        else
                        {
                            // medusa BG
                            SampleDraw.FillRect(0x550000FF, fwxFLOW1 - 2, fwyFLOW1 - 4, 26, 125);
                        }

                        // The Medusa bar is the hacked unit's eENERGY entry taken as pixels,
                        // anchored at fwyFLOW1 + 98 and growing upward. Below 11 it turns red and
                        // is drawn only while eR3 is above 3, so its visibility follows eR3.
                        int plyENERGYmedusa = (int)eENERGY[PLY_MEDUSA_HACKED_NUM];
                        if (plyENERGYmedusa < 11)
                        {
                            if (eR3 > 3) SampleDraw.FillRect(0xAAFF0000, fwxFLOW1 + 0, fwyFLOW1 - 2 + 100 - plyENERGYmedusa, fwysizeYenergy, plyENERGYmedusa);
                        }
                        else SampleDraw.FillRect(0xAA0000FF, fwxFLOW1 + 0, fwyFLOW1 - 2 + 100 - plyENERGYmedusa, fwysizeYenergy, plyENERGYmedusa);
                        // The label colour tells docked (blue) from undocked (white).
                        if (!MEDUSA_DOCKED) SampleDraw.DrawText("M   ", textCOL, fwxFLOW1 + 1, fwyFLOW1 + 99);
                        else SampleDraw.DrawText("M    ", textCOL2, fwxFLOW1 + 1, fwyFLOW1 + 99);
                    }

                    // ROCKET XP
                    if (plyASTenrg[plyMaxASSET + 1] > 0)
                    {
                        // Each rocket slot plyMaxASSET + k, for k = 1 to 3, gets its own 125 px
                        // panel at hubY_starter + 125k, drawn only while its energy is above 0.
                        // Energy is a blue 10 px bar on the left and power level a red 10 px bar
                        // on the right, both growing up from the panel's +98 line.
                        fwyFLOW1 = hubY_starter + 125;
                        SampleDraw.FillRect(0x5500BB00, fwxFLOW1 - 2, fwyFLOW1 - 4, 26, 125);
                        int plyENERGY = plyASTenrg[plyMaxASSET + 1];
                        SampleDraw.FillRect(0xAA0000FF, fwxFLOW1 + 0, fwyFLOW1 - 2 + 100 - plyENERGY, 10, plyENERGY);
                        plyENERGY = plyASTpwrlev[plyMaxASSET + 1];
                        SampleDraw.FillRect(0xAAFF0000, fwxFLOW1 + 12, fwyFLOW1 - 2 + 100 - plyENERGY, 10, plyENERGY);
                        SampleDraw.DrawText("1  ", 0xFFFFFFFF, fwxFLOW1 + 1 * 3, fwyFLOW1 + 99);
                    }

                    // ROCKET XP+
                    if (plyASTenrg[plyMaxASSET + 2] > 0)
                    {
                        fwyFLOW1 = hubY_starter + 250;
                        SampleDraw.FillRect(0x5500BB00, fwxFLOW1 - 2, fwyFLOW1 - 4, 26, 125);
                        int plyENERGY = plyASTenrg[plyMaxASSET + 2];
                        SampleDraw.FillRect(0xAA0000FF, fwxFLOW1 + 0, fwyFLOW1 - 2 + 100 - plyENERGY, 10, plyENERGY);
                        plyENERGY = plyASTpwrlev[plyMaxASSET + 2];
                        SampleDraw.FillRect(0xAAFF0000, fwxFLOW1 + 12, fwyFLOW1 - 2 + 100 - plyENERGY, 10, plyENERGY);
                        SampleDraw.DrawText("2  ", 0xFFFFFFFF, fwxFLOW1 + 1 * 4, fwyFLOW1 + 99);
                    }

                    // ROCKET EMP
                    if (plyASTenrg[plyMaxASSET + 3] > 0)
                    {
                        fwyFLOW1 = hubY_starter + (125 * 3);
                        SampleDraw.FillRect(0x5500BB00, fwxFLOW1 - 2, fwyFLOW1 - 4, 26, 125);
                        int plyENERGY = plyASTenrg[plyMaxASSET + 3];
                        SampleDraw.FillRect(0xAA0000FF, fwxFLOW1 + 0, fwyFLOW1 - 2 + 100 - plyENERGY, 10, plyENERGY);
                        plyENERGY = plyASTpwrlev[plyMaxASSET + 3];
                        SampleDraw.FillRect(0xAAFF0000, fwxFLOW1 + 12, fwyFLOW1 - 2 + 100 - plyENERGY, 10, plyENERGY);
                        SampleDraw.DrawText("3  ", 0xFFFFFFFF, fwxFLOW1 + 1 * 4, fwyFLOW1 + 99);
                    }
                }
            }
            else  // AUXS HORIZONTAL
            {
                // Each asset a, from plyMaxASSET down to 1, owns a 41 px cell at hubY_starter − 2
                // + 41(a − 1). It is drawn 39 px tall, leaving a 2 px gap; for example, a = 3
                // starts at hubY_starter + 80. Index 0 is not visited.
                int sectorOFF = 41;
                fwxFLOW1 = graphics.Screen.Width - 30 + xpenergy - 17;
                fwyFLOW1 = hubY_starter;
                fwysizeYenergy = 22;
                int hoffy = sectorOFF;
                uint col1BLACK = 0x550000FF;
                SampleDraw.FillRect(col1BLACK, fwxFLOW1 - 2, fwyFLOW1 - 4, 26, 502);

                for (int a = plyMaxASSET; a > 0; a--)
                {
                    // Only slots flagged 1 with energy above 0 are drawn. Types 1 to 3 also need a
                    // frequency of exactly 300 and get brighter green as the type number rises,
                    // while types 4 and 5 use yellow tones at any frequency.
                    if (plyASTflg[a] == 1)
                    {
                        if (plyASTenrg[a] > 0)
                        {
                            if (plyASTtype[a] == 1) if (plyASTfreq[a] == 300) SampleDraw.FillRect(0xFF007700, fwxFLOW1, fwyFLOW1 - 2 + (hoffy * (a - 1)), fwysizeYenergy, hoffy - 2);
                            if (plyASTtype[a] == 2) if (plyASTfreq[a] == 300) SampleDraw.FillRect(0xFF00BB00, fwxFLOW1, fwyFLOW1 - 2 + (hoffy * (a - 1)), fwysizeYenergy, hoffy - 2);
                            if (plyASTtype[a] == 3) if (plyASTfreq[a] == 300) SampleDraw.FillRect(0xFF00FF00, fwxFLOW1, fwyFLOW1 - 2 + (hoffy * (a - 1)), fwysizeYenergy, hoffy - 2);
                            if (plyASTtype[a] == 4) SampleDraw.FillRect(0xFFAAAA00, fwxFLOW1, fwyFLOW1 - 2 + (hoffy * (a - 1)), fwysizeYenergy, hoffy - 2);
                            if (plyASTtype[a] == 5) SampleDraw.FillRect(0xFFFFFF00, fwxFLOW1, fwyFLOW1 - 2 + (hoffy * (a - 1)), fwysizeYenergy, hoffy - 2);
                        }
                    }
                }
            }

            // CONFIG GUN ENERGY ENERGY
            int wenergy = fgAmmo / 10;
            // The ammo bar is fgAmmo / 10 pixels tall using integer division. For example, 3500
            // gives 350 px in blue (above 2000) and 1500 gives 150 px in yellow, growing up from
            // the same bottom anchor as the other vertical bars.
            int wxrenergy = graphics.Screen.Width - 3 - 12 - 2;
            int wyrenergy = hubY_starter;
            int wsizeXenergy = 12;
            int wsizeYenergy = wenergy;
            uint wene1 = 0x550000DD;
            uint wene2 = 0xAA0000FF;
            if (fgAmmo > 2000)
            {
                wene2 = 0x880000FF;
            }
            else
            {
                wene2 = 0xBBFFFF00;
            }
            SampleDraw.FillRect(wene1, wxrenergy - xpenergy, wyrenergy - 4, wsizeXenergy + (xpenergy * 2), 502);
            SampleDraw.FillRect(wene2, wxrenergy, wyrenergy - xpenergy + 498 - wenergy, wsizeXenergy, wsizeYenergy);
        }

        ///////////////////////////
        ////  PARTICLE SYSTEM
        ///////////////////////////
        public void PARTICLE_UPATE()
        {
            // The slots form a ring: particleNEXT is where the next particle is written, and
            // particleNEXTrender is the oldest slot, where rendering starts. The system counts as
            // on while the two differ. Each call moves the oldest index past at most one dead
            // slot, wrapping from 199 to 0.
            if (particleNEXT == particleNEXTrender)
            {
                particleSYSTEMon = false;
            }
            else
            {
                particleSYSTEMon = true;
            }

            if (particlesSTATE[particleNEXTrender] == 0 && particleSYSTEMon)
            {
                particleNEXTrender++;
                if (!(particleNEXTrender < particlesMAX)) particleNEXTrender = 0;
            }

            for (int a = 0; a < particlesMAX; a++)
            {
                // A spawn request is consumed in the a = 0 pass, before that slot is checked, so
                // at most one particle is created per call. Because the loop then visits every
                // slot, the new particle gets its first aging step in the same call.
                if (particleINIT)
                {
                    // Offsets come from the precomputed tables: X reads
                    // particleRNDx[partRNDcounter] and Y reads the entry 448 further on, each
                    // scaled by 0.1 × particRNDmagn, so particRNDmagn sets the spread.
                    float rapidX = particleRNDx[partRNDcounter] * 0.1f * particRNDmagn;
                    float rapidY = particleRNDx[partRNDcounter + 448] * 0.1f * particRNDmagn;

                    float rapidR = particleROTATION[partRNDcounter] * 0.1f;

                    particlesX[particleNEXT] = particINIx + rapidX;
                    particlesY[particleNEXT] = particINIy + rapidY;
                    particlesSIZE[particleNEXT] = particSIZE;
                    particlesTYPE[particleNEXT] = particTYPE;
                    particlesSTEP[particleNEXT] = particSTEP;
                    particlesAGE[particleNEXT] = particAGE;
                    particlesSTATE[particleNEXT] = 1;
                    particlesROTATION[particleNEXT] = rapidR;
                    // partRNDcounter wraps to 0 only after passing 500, so its largest used value
                    // is 500 and the largest Y index is 948, inside the 1000-entry table.
                    partRNDcounter++;
                    if (partRNDcounter > 500) partRNDcounter = 0;

                    particleNEXT++;
                    if (!(particleNEXT < particlesMAX)) particleNEXT = 0;
                    particleINIT = false;
                }

                // A live particle sinks 0.01 in Z and grows by its step on each call, and it dies
                // once Z reaches −AGE. With AGE 2 that is about 200 calls, and with size 2 and
                // step 0.5 it ends near size 102. Z is reset to 0 at death, which is the start
                // depth for the slot's next particle.
                if (particlesSTATE[a] == 1)
                {
                    particlesZ[a] -= 0.01f;
                    particlesSIZE[a] += particlesSTEP[a];
                    if (particlesZ[a] <= -particlesAGE[a])
                    {
                        particlesSTATE[a] = 0;
                        particlesZ[a] = 0;
                    }
                }
            }
        }
        /// <summary>
        /// Walks all 200 slots starting at the oldest index and wrapping past the end, so older
        /// particles are drawn first. For example, with particleNEXTrender 150 the loop runs a =
        /// 150..349, and a = 210 maps to slot 10.
        /// </summary>
        public void PARTICLE_RENDER()
        {
            for (int a = particleNEXTrender; a < particleNEXTrender + particlesMAX; a++)
            {
                if (((a)) < particlesMAX)
                {
                    particleRENDER = a;
                }
                if (!(((a)) < particlesMAX)) particleRENDER = a - particlesMAX;

                // Only live slots whose position plus the eXX/eYY offset lies strictly inside the
                // minX..maxX and minY..maxY window are drawn, and fxDISPLAY counts each one that
                // passes.
                if (particlesSTATE[particleRENDER] == 1)
                {
                    float ddX = particlesX[particleRENDER] + eXX;
                    float ddY = particlesY[particleRENDER] + eYY;

                    if (ddX > minX && ddX < maxX && ddY > minY && ddY < maxY)
                    {
                        fxDISPLAY++;
                        // rZ adds the shared particleRRR to each particle's own stored rotation.
                        float rZ = particlesROTATION[particleRENDER] + particleRRR;  // random fx trick only
                        BasicParameters program1Parameters = program.Parameters;
                        Matrix4 partMatrix2;
                        if (FIRST_PERSON_VP)
                        {
                            // First-person view places particles at height bZ, with a fixed 1.57
                            // rad X rotation and the view angle OPTI_pR_rad. Types 1 to 6 map to
                            // models here, with type 1 using Explosion11 where the top view uses
                            // Explosion. Any other type builds the matrix but draws nothing in
                            // this view.
                            partMatrix2 = Matrix4.Translation(new Vector3(ddX, bZ, ddY)) * Matrix4.RotationXyz(1.57f, 0.0f, -OPTI_pR_rad) * Matrix4.RotationY(rZ);
                            // The particle size times grid_scale is written as the fourth
                            // SetPositionOffset value on the shared program's parameters just
                            // before the model is drawn, so each particle sets its own size.
                            program1Parameters.SetPositionOffset(0.0f, 0.0f, 0.0f, particlesSIZE[particleRENDER] * grid_scale);

                            if(particlesTYPE[particleRENDER] == 1.0f)
                            {
                                Explosion11.SetWorldMatrix(ref partMatrix2);
                                Explosion11.Update();
                                Explosion11.Draw(graphics, program);
                            }
                            else if(particlesTYPE[particleRENDER] == 2.0f)
                            {
                                Explosion1.SetWorldMatrix(ref partMatrix2);
                                Explosion1.Update();
                                Explosion1.Draw(graphics, program);
                            }
                            else if (particlesTYPE[particleRENDER] == 3.0f)
                            {
                                Explosion2.SetWorldMatrix(ref partMatrix2);
                                Explosion2.Update();
                                Explosion2.Draw(graphics, program);
                            }
                            else if (particlesTYPE[particleRENDER] == 4.0f)
                            {
                                Explosion3.SetWorldMatrix(ref partMatrix2);
                                Explosion3.Update();
                                Explosion3.Draw(graphics, program);
                            }
                            else if (particlesTYPE[particleRENDER] == 5.0f)
                            {
                                Explosion12.SetWorldMatrix(ref partMatrix2);
                                Explosion12.Update();
                                Explosion12.Draw(graphics, program);
                            }
                            else if (particlesTYPE[particleRENDER] == 6.0f)
                            {
                                Explosion7.SetWorldMatrix(ref partMatrix2);
                                Explosion7.Update();
                                Explosion7.Draw(graphics, program);
                            }

                        }
                        else if (!FIRST_PERSON_VP && particlesTYPE[particleRENDER] <= 6.0f)
                        {
                            // EXPLOSION MATRIX
                            partMatrix2 = Matrix4.Translation(new Vector3(ddX, 2.0f + particlesZ[particleRENDER] + particleZoffset, ddY)) * Matrix4.RotationXyz(0.0f, rZ, 0.0f);
                            // The top view places types 1 to 6 at height 2 + Z + particleZoffset
                            // and turns them only about Y, so the falling Z lowers them as they
                            // age.
                            program1Parameters.SetPositionOffset(0.0f, 0.0f, 0.0f, particlesSIZE[particleRENDER] * grid_scale);

                            if (particlesTYPE[particleRENDER] == 1.0f)
                            {
                                Explosion.SetWorldMatrix(ref partMatrix2);
                                Explosion.Update();
                                Explosion.Draw(graphics, program);
                            }
                            else if (particlesTYPE[particleRENDER] == 2.0f)
                            {
                                Explosion1.SetWorldMatrix(ref partMatrix2);
                                Explosion1.Update();
                                Explosion1.Draw(graphics, program);
                            }
                            else if (particlesTYPE[particleRENDER] == 3.0f)
                            {
                                Explosion2.SetWorldMatrix(ref partMatrix2);
                                Explosion2.Update();
                                Explosion2.Draw(graphics, program);
                            }
                            else if (particlesTYPE[particleRENDER] == 4.0f)
                            {
                                Explosion3.SetWorldMatrix(ref partMatrix2);
                                Explosion3.Update();
                                Explosion3.Draw(graphics, program);
                            }
                            else if (particlesTYPE[particleRENDER] == 5.0f)
                            {
                                Explosion12.SetWorldMatrix(ref partMatrix2);
                                Explosion12.Update();
                                Explosion12.Draw(graphics, program);
                            }
                            else if (particlesTYPE[particleRENDER] == 6.0f)
                            {
                                Explosion7.SetWorldMatrix(ref partMatrix2);
                                Explosion7.Update();
                                Explosion7.Draw(graphics, program);
                            }
                        }
                        else if (!FIRST_PERSON_VP && particlesTYPE[particleRENDER] == 10.0f)
                        {
                            // XBOLT MATRIX
                            partMatrix2 = Matrix4.Translation(new Vector3(ddX, 0.5f + particlesZ[particleRENDER] + particleZoffset, ddY)) * Matrix4.RotationXyz(0.0f, rZ, 0.0f);
                            // Type 10 reuses the Explosion model at the lower base height 0.5, and
                            // only in the top view.
                            program1Parameters.SetPositionOffset(0.0f, 0.0f, 0.0f, particlesSIZE[particleRENDER] * grid_scale);
                            Explosion.SetWorldMatrix(ref partMatrix2);
                            Explosion.Update();
                            Explosion.Draw(graphics, program);
                        }



                    }
                    else
                    {
                        // "inclusion" filter doesn't render outside area
                    }
                }
                else
                {
                    // STATE=0 so not rendered
                }
            }
        }


        /// <summary>
        /// Grows the viewport from a point at the screen centre to full screen, one step per call,
        /// until VideoFX_MAX turns true. The first call both sets the start state and takes the
        /// first step, because videoFXcounter is set to 1 before it is tested.
        /// </summary>
        public void VIDEO_FX_MAX()
        {
            if (videoFXcounter == 0)
            {
                videoFXx1 = graphics.Screen.Width / 2;
                videoFXy1 = graphics.Screen.Height / 2;
                videoFXx2 = 0;
                videoFXy2 = 0;
                videoFXcounter = 1;
            }
            if (videoFXcounter == 1)
            {
                // Each step moves the corner 7.5 px left and 4.25 px up and widens the rect by
                // twice that, keeping it centred. On a 960x544 screen, 480/7.5 and 272/4.25 are
                // both 64, so the corner reaches 0,0 on both axes after 64 steps. rgb12 and rgb3
                // climb 0.05 per step while below rgbMAX12.
                float pX = 7.5f;
                float pY = 4.25f;
                if (videoFXx1 > 0) { videoFXx1 -= pX; videoFXx2 += (pX * 2); }
                if (videoFXy1 > 0) { videoFXy1 -= pY; videoFXy2 += (pY * 2); }
                graphics.SetViewport((int)videoFXx1, (int)videoFXy1, (int)videoFXx2, (int)videoFXy2);
                if (rgb12 < rgbMAX12) rgb12 += 0.05f;
                if (rgb3 < rgbMAX12) rgb3 += 0.05f;
                // Completion is judged on the Y edge alone. videoFXcounter then returns to 0 so
                // the next transition starts fresh. VIDEO_FX_MIN uses the same counter, so running
                // both in the same frames would mix their states.
                if (videoFXy1 <= 0)
                {
                    VideoFX_MAX = true;
                    videoFXcounter = 0;
                    screenEXTENDED = true;
                }
            }
        }

        /// <summary>
        /// Shrinks the viewport from full screen toward the centre, one step per call, until
        /// VideoFX_MIN turns true. screenEXTENDED is cleared on every call, not only at the end.
        /// </summary>
        public void VIDEO_FX_MIN()
        {
            screenEXTENDED = false;
            if (videoFXcounter == 0)
            {
                videoFXx1 = 0;
                videoFXy1 = 0;
                videoFXx2 = graphics.Screen.Width;
                videoFXy2 = graphics.Screen.Height;
                videoFXcounter = 1;
            }
            if (videoFXcounter == 1)
            {
                float pX = 7.5f;
                float pY = 4.25f;

                // Each edge moves in only while it is short of the centre, using the same 7.5 and
                // 4.25 steps. On a 960x544 screen X reaches 480 after 64 steps, which ends the
                // effect. rgb12 and rgb3 fall 0.05 per step while above 0.
                if ((videoFXx1) < (graphics.Screen.Width / 2f))
                {
                    videoFXx1 += pX; videoFXx2 -= (pX * 2);
                }
                if ((videoFXy1) < ((graphics.Screen.Height) / 2f))
                {
                    videoFXy1 += pY; videoFXy2 -= (pY * 2);
                }
                graphics.SetViewport((int)videoFXx1, (int)videoFXy1, (int)videoFXx2, (int)videoFXy2);

                if (rgb12 > 0)
                {
                    rgb12 -= 0.05f;
                }
                if (rgb3 > 0)
                {
                    rgb3 -= 0.05f;
                }
                // Completion is tested on X alone, against the half width truncated to an int.
                if (videoFXx1 >= (int)(graphics.Screen.Width / 2f))
                {
                    VideoFX_MIN = true;
                    videoFXcounter = 0;
                }
            }
        }
        /// <summary>
        /// On one call in 21 this spawns an explosion burst at the negated globalX/globalY position
        /// and replays the hit sound at quarter speed, while the other sound volumes fade on every
        /// call. Once shieldVOL reaches 0 it stops the sounds and sets gameMANAGER to 7.
        /// </summary>
        public void GAME_OVER_UPDATE()
        {
            // Playing sets soundGOdelay to 1, and the else branch counts it up and resets it to 0
            // after it passes 20. That gives one burst every 21 calls.
            if (soundGOdelay == 0)
            {

                ///////////////////////////////
                // PARTICLES
                /////////////////////////////


                particINIx = -(float)globalX;
                particINIy = -(float)globalY;
                particSIZE = 2;
                // typerFXexpl counts bursts and stops at 6. Only its first three values (types 2,
                // 2, 1) request particles, while explosionRNDcounter grows by 0.5 per burst,
                // widening each later spread.
                if (typerFXexpl < 6) typerFXexpl++;
                if (typerFXexpl == 1) particTYPE = 2;
                if (typerFXexpl == 2) particTYPE = 2;
                if (typerFXexpl == 3) particTYPE = 1;

                if (typerFXexpl < 4)
                {
                    particSTEP = 0.5f;
                    particAGE = 2;
                    // Each burst is a single spawn request, handed to PARTICLE_UPATE through
                    // particleINIT and the partic* fields, which it reads on its next call.
                    particleINIT = true;
                    particROTATION = 1;
                    particleZoffset = 3;
                    particRNDmagn = explosionRNDcounter;
                }
                explosionRNDcounter += 0.5f;

                soundPlayerHit.PlaybackRate = 0.25f;
                soundPlayerHit.Volume = 1f;
                soundPlayerHit.Play();
                soundGOdelay++;
            }
            else
            {
                soundGOdelay++;
                if (soundGOdelay > 20) soundGOdelay = 0;
            }




            // While sliding, the engine fades 0.025 per call. Otherwise it holds while pMv is
            // non-zero and fades 0.01 per call when pMv is 0.
            if (plSlide)
            {
                if (engloopVOL > 0.0f)
                {
                    engloopVOL -= 0.025f;
                }
                soundEnginenoise.Volume = engloopVOL;
            }
            else
            {
                if (Math.Abs(pMv) > 0) soundEnginenoise.Volume = engloopVOL;
                if (pMv == 0)
                {
                    if (engloopVOL > 0.0f) engloopVOL -= 0.01f;
                    soundEnginenoise.Volume = engloopVOL;
                }
            }

            // The shot and explosion loops fade 0.001 per call, far slower than the hit sound's
            // 0.05 below.
            if (plyshotVOL > 0) plyshotVOL -= 0.001f;
            soundPlayerShot.Volume = plyshotVOL;

            if (enmshotVOL > 0) enmshotVOL -= 0.001f;
            soundEnemyShot.Volume = enmshotVOL;

            if (exploopVOL > 0) exploopVOL -= 0.001f;
            soundExplosionLoop.Volume = exploopVOL;

            if (hitVOL > 0.0f)
            {
                hitVOL -= 0.05f;
                soundHit.Volume = hitVOL;
            }

            // soundEnmCharging is set from shieldVOL here and again from alienBASEdynamicVOLUME
            // below, so the later value is the one kept on each call.
            if (shieldVOL > 0.0f) shieldVOL -= 0.005f;
            soundShieldWarning.Volume = shieldVOL;
            soundEnmCharging.Volume = shieldVOL;

            if (alienBASEdynamicVOLUME > 0)
                alienBASEdynamicVOLUME -= 0.005f;
            soundEnmCharging.Volume = alienBASEdynamicVOLUME;

            if (soundEnemyEngine.Volume > 0) soundEnemyEngine.Volume -= 0.01f;
            soundBGenviroment.Volume -= 0.005f;

            // shieldVOL falls 0.005 per call, so starting from 1.0 the stop comes about 200 calls
            // later. The stop turns looping off and stops the sounds, then moves on by setting
            // gameMANAGER to 7.
            if (shieldVOL <= 0)
            {
                soundAlienVoice.Loop = false;
                soundAlienVoice.Stop();
                soundEnemyShot.Volume = 0.0f;
                soundEnemyShot.Loop = false;
                soundEnemyShot.Stop();
                soundPlayerShot.Volume = 0.0f;
                soundPlayerShot.Loop = false;
                soundPlayerShot.Stop();
                soundEnginenoise.Volume = 0.0f;
                soundEnginenoise.Loop = false;
                soundEnginenoise.Stop();
                soundExplosionLoop.Volume = 0.0f;
                soundExplosionLoop.Loop = false;
                soundExplosionLoop.Stop();
                soundHit.Volume = 0.0f;
                soundHit.Loop = false;
                soundHit.Stop();
                soundShieldWarning.Volume = 0.0f;
                soundShieldWarning.Loop = false;
                soundShieldWarning.Stop();
                soundBGenviroment.Volume = 0.9f;
                soundBGenviroment.Loop = false;
                soundBGenviroment.Stop();
                soundPlayerShot.Volume = 0.0f;
                soundPlayerShot.Loop = false;
                soundPlayerShot.Stop();
                soundFallDown.Volume = 0.9f;
                soundFallDown.Loop = false;
                soundPlyCharging.Stop();
                soundEnmCharging.Stop();

                soundEnemyEngine.Loop = false;
                soundEnemyEngine.Stop();
                soundPlayersAlarm.Stop();

                gameMANAGER = 7; // STOP
            }
        }

        /// <summary>
        /// Counts game-over bursts, capped at 6.
        /// </summary>
        public int typerFXexpl;
        /// <summary>
        /// Alpha of the aggressiveness swatch, kept between frames so the negative-meter fade
        /// continues across calls.
        /// </summary>
        public byte colorBYTE5;

        /// <summary>
        /// Credit value shown on screen; it moves toward homeBASEresourceBLUE by one per frame.
        /// </summary>
        public int playersCREDITS;
        /// <summary>
        /// Frames left in the credits flash, set to 255 on every change of the shown credits.
        /// </summary>
        public int plyCRfx;


        /// <summary>
        /// Energy level that the alien base bar drains down to.
        /// </summary>
        public float alienbaseENERGYhit;
        #endregion
        #region VARIABLES


        /////////////////////
        ////   ASTEROIDS
        ////////////////////
        public int ASTEROIDS_MODE_STEP_COUNTER;
        /// <summary>
        /// Radar sweep angle in radians, from 0 to about 6.3.
        /// </summary>
        public float radarZONEr;
        public int radarXX1;
        public int radarXX2;
        public int radarYY1;
        /// <summary>
        /// Radii used for the second half of the sweep.
        /// </summary>
        public int radX2;
        public int radY2;

        //------------------------------------------------
        // VISUAL FX
        //------------------------------------------------

        // VideoFX
        public bool VideoFX_MAX;
        /// <summary>
        /// Set true when the shrink finishes, as VideoFX_MAX is for the grow. Neither method clears
        /// its own flag.
        /// </summary>
        public bool VideoFX_MIN;
        /// <summary>
        /// 0 means the next VIDEO_FX call sets up its start rect, and 1 means a transition is under
        /// way. Both methods share it.
        /// </summary>
        public int videoFXcounter;
        /// <summary>
        /// Viewport corner and size in pixels, kept as floats so the fractional 4.25 steps add up.
        /// </summary>
        public float videoFXx1;
        public float videoFXy1;
        public float videoFXx2;
        public float videoFXy2;
        /// <summary>
        /// Parallel per-particle arrays indexed by ring slot.
        /// </summary>
        public float[] particlesX = new float[particlesMAX];
        public float[] particlesY = new float[particlesMAX];
        public float[] particlesZ = new float[particlesMAX];
        public float[] particlesSIZE = new float[particlesMAX];
        /// <summary>
        /// 1 marks a live slot and 0 a free one.
        /// </summary>
        public int[] particlesSTATE = new int[particlesMAX];
        public float[] particlesAGE = new float[particlesMAX];
        public float[] particlesTYPE = new float[particlesMAX];
        public float[] particlesSTEP = new float[particlesMAX];
        public float[] particlesROTATION = new float[particlesMAX];
        /// <summary>
        /// Random offset table, read at partRNDcounter and partRNDcounter + 448.
        /// </summary>
        public int[] particleRNDx = new int[1000];
        /// <summary>
        /// Rotation table read at partRNDcounter and scaled by 0.1.
        /// </summary>
        public float[] particleROTATION = new float[1000];
        public int partRNDcounter = 0;
        /// <summary>
        /// Ring write index.
        /// </summary>
        public int particleNEXT = 0;
        /// <summary>
        /// Oldest slot; rendering starts here.
        /// </summary>
        public int particleNEXTrender = 0;
        /// <summary>
        /// True while the write index and the oldest index differ.
        /// </summary>
        public bool particleSYSTEMon;
        #endregion VARIABLES
        #region Audio
        #endregion Audio


        #region CONTROLS

        /// <summary>
        /// Height at which particles are placed in first-person view.
        /// </summary>
        public float bZ = 0;
        #region MINI MAP
        #endregion
        #endregion
        #region VARS
        #endregion VARS
    }
}
