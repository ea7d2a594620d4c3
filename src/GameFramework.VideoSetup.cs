/*
 * Each call draws one frame of a lighting and camera settings panel, then reads the gamepad to
 * change those settings, which live in class fields shared with the rest of the game. Two phase
 * counters advance first; their sines make the row highlight blink and rotate the hint line. The
 * panel is drawn only while TOOGLE_VIDEO_SETUP_SCR is true, but the hint, row navigation, value
 * adjustments, saving, toggling and reset run on every call. An adjustment can return early, and
 * on that call the save, toggle and reset checks are skipped. Releasing Triangle writes every
 * setting as UTF-16 text to its own file and clears VIDEO_SETTINGS.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Audio;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.Model;

using System.IO;

namespace Sce.PlayStation.Framework
{
    public partial class GameFramework : IDisposable
    {

        /// <summary>
        /// Drawing comes before input handling, so a value changed in this call appears on screen
        /// on the next call. PadData must already hold this frame's pad state. ButtonsDown and
        /// ButtonsUp give single press and release edges, and Buttons gives the held state used for
        /// continuous sliders.
        /// </summary>
        public void VIDEO_SETUP()									// Creates the VIDEO Menu
        {

            // Shifts only the panel background vertically. Rows and highlight bars are placed from
            // the screen centre without it. With -5 the background runs from Height/2 - 225 to
            // Height/2 + 215.
            var SCR_OFFSET = -5;                                         // SCREEN OFFSET[Y] X SCALE
            // Half the panel height. The background is SCR_SCALE*4 = 880 wide and SCR_SCALE*2 =
            // 440 tall, centred horizontally on the screen.
            var SCR_SCALE = 220;                                     // SCREEN PIXEL RESOLUTION X SCALE

            //SYNCH EFFECTS LOOP
            if (menuFLASH < 3.14 * 2) menuFLASH = menuFLASH + 0.1f; else menuFLASH = 0;     // High Reso Loop
            // Both phases climb by a fixed step per call and drop back to 0 once past 6.28.
            // menuFLASH therefore repeats about every 63 calls and menuFLASH2 about every 315. The
            // highlight reads menuFLASH and the hint line reads menuFLASH2.
            if (menuFLASH2 < 3.14 * 2) menuFLASH2 = menuFLASH2 + 0.02f; else menuFLASH2 = 0;     // Low  Reso Loop



            // Only the drawing is gated here. All input handling after this block still runs while
            // the panel is hidden, so values can change with nothing on screen.
            if (TOOGLE_VIDEO_SETUP_SCR == true)
            {
                // Four filled rectangles are stacked. Each is inset by one more pixel per side (x
                // and y +1, width and height -2), so the larger earlier ones show only as a
                // one-pixel rim around the next.
                SampleDraw.FillRect(0x440000cc, graphics.Screen.Width / 2 - SCR_SCALE * 2, graphics.Screen.Height / 2 - SCR_SCALE + SCR_OFFSET, SCR_SCALE * 4, SCR_SCALE * 2);     // To show BORDER
                // Second layer: 878 by 438, one pixel in from the outer rim.
                SampleDraw.FillRect(0x22000000, graphics.Screen.Width / 2 - SCR_SCALE * 2 + 1, graphics.Screen.Height / 2 - SCR_SCALE + 1 + SCR_OFFSET, SCR_SCALE * 4 - 2, SCR_SCALE * 2 - 2);
                SampleDraw.FillRect(0x220000cc, graphics.Screen.Width / 2 - SCR_SCALE * 2 + 2, graphics.Screen.Height / 2 - SCR_SCALE + 2 + SCR_OFFSET, SCR_SCALE * 4 - 4, SCR_SCALE * 2 - 4);
                // Innermost layer: 874 by 434 pixels, three pixels in from the outer edge, filling
                // the inside of the panel.
                SampleDraw.FillRect(0x77000000, graphics.Screen.Width / 2 - SCR_SCALE * 2 + 3, graphics.Screen.Height / 2 - SCR_SCALE + 3 + SCR_OFFSET, SCR_SCALE * 4 - 6, SCR_SCALE * 2 - 6);     // Main screen BKGND
              
                // The bar for the current row is drawn only while sin(menuFLASH) is positive,
                // roughly the first half of each cycle, which makes it blink. Moving the selector
                // sets menuFLASH to 0. The next call steps it to 0.1, where the sine is positive,
                // so the bar appears at once after a move.
                if (Math.Sin(menuFLASH) > 0.0) {
                    // MENU SELECTORS [ BORDERS ]
                    if (menuSELECTOR == -1) { SampleDraw.FillRect(0xff7a57f9, graphics.Screen.Width / 2 - 330, graphics.Screen.Height / 2 - 210, 660, 22); SampleDraw.FillRect(0xff000099, graphics.Screen.Width / 2 - 328, graphics.Screen.Height / 2 - 209, 656, 20); }		// A_LIT *
                    // Each row bar is an outer 660 by 22 strip with an inner 656 by 20 strip,
                    // inset 2 px left and right and 1 px top and bottom. Rows are 30 px apart:
                    // selector k has its top at Height/2 - 180 + 30k. So -1 sits at -210 and 12 at
                    // +180, matching the SCR_HEI of that row's label below.
                    if (menuSELECTOR ==  0) { SampleDraw.FillRect(0xff7a57f9, graphics.Screen.Width / 2 - 330, graphics.Screen.Height / 2 - 180, 660, 22); SampleDraw.FillRect(0xff000099, graphics.Screen.Width / 2 - 328, graphics.Screen.Height / 2 - 179, 656, 20); }		// RGB12 * BRIGHTNESS
                    if (menuSELECTOR ==  1) { SampleDraw.FillRect(0xff7a57f9, graphics.Screen.Width / 2 - 330, graphics.Screen.Height / 2 - 150, 660, 22); SampleDraw.FillRect(0xff000099, graphics.Screen.Width / 2 - 328, graphics.Screen.Height / 2 - 149, 656, 20); }
                    if (menuSELECTOR ==  2) { SampleDraw.FillRect(0xff7a57f9, graphics.Screen.Width / 2 - 330, graphics.Screen.Height / 2 - 120, 660, 22); SampleDraw.FillRect(0xff000099, graphics.Screen.Width / 2 - 328, graphics.Screen.Height / 2 - 119, 656, 20); }
                    if (menuSELECTOR ==  3) { SampleDraw.FillRect(0xff7a57f9, graphics.Screen.Width / 2 - 330, graphics.Screen.Height / 2 -  90, 660, 22); SampleDraw.FillRect(0xff000099, graphics.Screen.Width / 2 - 328, graphics.Screen.Height / 2 -  89, 656, 20); }
                    if (menuSELECTOR ==  4) { SampleDraw.FillRect(0xff7a57f9, graphics.Screen.Width / 2 - 330, graphics.Screen.Height / 2 -  60, 660, 22); SampleDraw.FillRect(0xff000099, graphics.Screen.Width / 2 - 328, graphics.Screen.Height / 2 -  59, 656, 20); }
                    // Selector 5 is the first row for light source 3. Rows -1 to 4 cover ambient
                    // light and sources 1 and 2.
                    if (menuSELECTOR ==  5) { SampleDraw.FillRect(0xff7a57f9, graphics.Screen.Width / 2 - 330, graphics.Screen.Height / 2 -  30, 660, 22); SampleDraw.FillRect(0xff000099, graphics.Screen.Width / 2 - 328, graphics.Screen.Height / 2 -  29, 656, 20); }		// RGB3  * BRIGHTNESS
                    if (menuSELECTOR ==  6) { SampleDraw.FillRect(0xff7a57f9, graphics.Screen.Width / 2 - 330, graphics.Screen.Height / 2,       660, 22); SampleDraw.FillRect(0xff000099, graphics.Screen.Width / 2 - 328, graphics.Screen.Height / 2 +   1, 656, 20); }
                    if (menuSELECTOR ==  7) { SampleDraw.FillRect(0xff7a57f9, graphics.Screen.Width / 2 - 330, graphics.Screen.Height / 2 +  30, 660, 22); SampleDraw.FillRect(0xff000099, graphics.Screen.Width / 2 - 328, graphics.Screen.Height / 2 +  31, 656, 20); }
                    if (menuSELECTOR ==  8) { SampleDraw.FillRect(0xff7a57f9, graphics.Screen.Width / 2 - 330, graphics.Screen.Height / 2 +  60, 660, 22); SampleDraw.FillRect(0xff000099, graphics.Screen.Width / 2 - 328, graphics.Screen.Height / 2 +  61, 656, 20); }
                    if (menuSELECTOR ==  9) { SampleDraw.FillRect(0xff7a57f9, graphics.Screen.Width / 2 - 330, graphics.Screen.Height / 2 +  90, 660, 22); SampleDraw.FillRect(0xff000099, graphics.Screen.Width / 2 - 328, graphics.Screen.Height / 2 +  91, 656, 20); }
                    // Rows 9 and 10 are the two switches, source 3 mode and background render,
                    // shown as text instead of sliders.
                    if (menuSELECTOR == 10) { SampleDraw.FillRect(0xff7a57f9, graphics.Screen.Width / 2 - 330, graphics.Screen.Height / 2 + 120, 660, 22); SampleDraw.FillRect(0xff000099, graphics.Screen.Width / 2 - 328, graphics.Screen.Height / 2 + 121, 656, 20); }		// BG[GROUND] * RENDER
                    if (menuSELECTOR == 11) { SampleDraw.FillRect(0xff7a57f9, graphics.Screen.Width / 2 - 330, graphics.Screen.Height / 2 + 150, 660, 22); SampleDraw.FillRect(0xff000099, graphics.Screen.Width / 2 - 328, graphics.Screen.Height / 2 + 151, 656, 20); }
                    if (menuSELECTOR == 12) { SampleDraw.FillRect(0xff7a57f9, graphics.Screen.Width / 2 - 330, graphics.Screen.Height / 2 + 180, 660, 22); SampleDraw.FillRect(0xff000099, graphics.Screen.Width / 2 - 328, graphics.Screen.Height / 2 + 181, 656, 20); }
                    // Row 13 at +210 is drawn with an orange pair instead of the blue pair used on
                    // the other rows.
                    if (menuSELECTOR == 13) { SampleDraw.FillRect(0xffff5700, graphics.Screen.Width / 2 - 330, graphics.Screen.Height / 2 + 210, 660, 22); SampleDraw.FillRect(0xff990000, graphics.Screen.Width / 2 - 328, graphics.Screen.Height / 2 + 211, 656, 20); }
				}




    #region //  [ VIDEO SETTINGS - LABELS & SLIDERS ]

                     // === AMBIENT LIT * ==================================================================
                     int SCR_HEI = -210;													// [Y] SCREEN POSITON HEIGHT
                                               // Each slider row has the same layout. The label
                                               // starts 300 px left of centre, a 304 by 8 track
                                               // starts at the centre line, and a 5 by 20 white
                                               // knob sits at the track start plus the value mapped
                                               // to about 0..300 px.
                                               SampleDraw.DrawText("AMBIENT LIGHT "                      ,             0xffffffff,        graphics.Screen.Width / 2 - 300,    graphics.Screen.Height / 2 + SCR_HEI);
                                               // The track spans Width/2 to Width/2 + 304. It is
                                               // vertically centred on the 20 px knob because the
                                               // track is offset by 7 and the knob by 1.
                                               SampleDraw.FillRect(                0xff008888, graphics.Screen.Width / 2,                 graphics.Screen.Height / 2 + SCR_HEI + 7,  304, 8); 
                    // Maps litAmbientVAR's adjustable range 0.10..1.60 onto the track with offset
                    // = v*200 - 20. So 0.10 gives 0, 0.85 gives 150 (the middle) and 1.60 gives
                    // 300.
                    SampleDraw.FillRect(0xffffffff, graphics.Screen.Width / 2 + (int)(litAmbientVAR * 50f * 4f) - 20, graphics.Screen.Height / 2 + SCR_HEI + 1, 5, 20);




                     // === BRIGHTNESS  SOURCE 1&2 ============================================================
                     SCR_HEI = -180;													// [Y] SCREEN POSITON HEIGHT
                                               // Row 0: brightness for the first two light sources,
                                               // edited through rgbMAX12.
                                               SampleDraw.DrawText("BRIGHTNESS   SOURCE 1&2 "            ,             0xffffffff,        graphics.Screen.Width / 2 - 300,    graphics.Screen.Height / 2 + SCR_HEI);
                                               SampleDraw.FillRect(                0xff00ff00, graphics.Screen.Width / 2,                 graphics.Screen.Height / 2 + SCR_HEI + 7,  304, 8); 

                    // rgbMAX12 is kept between 0.50 and 2.00. offset = v*200 - 100 maps 0.50 to 0,
                    // 1.25 to 150 and 2.00 to 300.
                    SampleDraw.FillRect(0xffffffff, graphics.Screen.Width / 2 + (int)(rgbMAX12 * 50f * 4f) - 100, graphics.Screen.Height / 2 + SCR_HEI + 1, 5, 20);




                     // === LIT COLOR   SOURCE 1&2 ============================================================
                     SCR_HEI = -150;													// [Y] SCREEN POSITON HEIGHT
                                               // Row 1: colour value for sources 1 and 2.
                                               SampleDraw.DrawText("LIT COLOR      SOURCE 1&2 "           ,            0xffffffff,        graphics.Screen.Width / 2 - 300,    graphics.Screen.Height / 2 + SCR_HEI);
                                               SampleDraw.FillRect(                0xff00ff00, graphics.Screen.Width / 2,                 graphics.Screen.Height / 2 + SCR_HEI + 7,  304, 8); 

                    // litCOL12 runs 0..1 and is scaled by 300, so 0.5 puts the knob at +150.
                    SampleDraw.FillRect(0xffffffff, graphics.Screen.Width / 2 + (int)(litCOL12 * 50f * 6f), graphics.Screen.Height / 2 + SCR_HEI + 1, 5, 20);




                     // === LIT SEPARATION  SOURCE 1&2 ========================================================
                     SCR_HEI = -120;													// [Y] SCREEN POSITON HEIGHT
                                               // Row 2: spread between sources 1 and 2, edited
                                               // through light_spread.
                                               SampleDraw.DrawText("SEPARATION   SOURCE 1&2 "             ,            0xffffffff,        graphics.Screen.Width / 2 - 300,    graphics.Screen.Height / 2 + SCR_HEI);
                                               SampleDraw.FillRect(                0xffffff00, graphics.Screen.Width / 2,                 graphics.Screen.Height / 2 + SCR_HEI + 7,  304, 8); 

                    // light_spread runs 0..2 and is scaled by 150. So 2.00 gives 300 and 0.8 gives
                    // 120.
                    SampleDraw.FillRect(0xffffffff, graphics.Screen.Width / 2 + (int)(light_spread * 50f * 3f), graphics.Screen.Height / 2 + SCR_HEI + 1, 5, 20);




                     // === LIT ANGLE HEI  VIEW:TOP ===========================================================
                     SCR_HEI = -90;													// [Y] SCREEN POSITON HEIGHT
                                               // Row 3: the first of four signed position sliders,
                                               // each with a centre marker.
                                               SampleDraw.DrawText("POSITION Y     VIEW: TOP  "           ,            0xffffffff,        graphics.Screen.Width / 2 - 300,    graphics.Screen.Height / 2 + SCR_HEI);
                                               SampleDraw.FillRect(                0xffff3333, graphics.Screen.Width / 2,          graphics.Screen.Height / 2 + SCR_HEI + 7,   304, 8); 
                                               // A 2 px marker at +149 marks the track middle. That
                                               // is where a value of 0 lands on the signed sliders.
                                               SampleDraw.FillRect(                0xff8888ff, graphics.Screen.Width / 2 + 149,    graphics.Screen.Height / 2 + SCR_HEI - 1,   2 , 24);

                    // lightAngleZ_3PV runs -10..10. offset = v*15 + 150 gives 0 at -10, 150 at 0
                    // (under the marker) and 300 at 10. For example, -4 gives 90.
                    SampleDraw.FillRect(0xffffffff, graphics.Screen.Width / 2 + (int)(lightAngleZ_3PV * 15f) + 150, graphics.Screen.Height / 2 + SCR_HEI + 1, 5, 20);




                     // === LIT ANGLE HEI  VIEW:FRONT =========================================================
                     SCR_HEI = -60;														// [Y] SCREEN POSITON HEIGHT
                                               // Row 4: the front-view counterpart of row 3.
                                               SampleDraw.DrawText("POSITION Y     VIEW: FRONT  "         ,            0xffffffff,        graphics.Screen.Width / 2 - 300,    graphics.Screen.Height / 2 + SCR_HEI);
                                               SampleDraw.FillRect(                0xff3333ff, graphics.Screen.Width / 2,          graphics.Screen.Height / 2 + SCR_HEI + 7,   304, 8); 
                                               SampleDraw.FillRect(                0xff8888ff, graphics.Screen.Width / 2 + 149,    graphics.Screen.Height / 2 + SCR_HEI - 1,   2 , 24);

                    // Same signed mapping for lightAngleZ_1PV. For example, 2.5*15 = 37.5 is
                    // truncated by the int cast to 37, putting the knob at +187.
                    SampleDraw.FillRect(0xffffffff, graphics.Screen.Width / 2 + (int)(lightAngleZ_1PV * 15f) + 150, graphics.Screen.Height / 2 + SCR_HEI + 1, 5, 20);




                     // === LIT * ==================================================================
                     SCR_HEI = -30;														// [Y] SCREEN POSITON HEIGHT
                                               // Row 5: brightness for source 3, edited through
                                               // rgbMAX3.
                                               SampleDraw.DrawText("BRIGHTNESS   SOURCE     3 "           ,           0xffffffff,        graphics.Screen.Width / 2 - 300,    graphics.Screen.Height / 2 + SCR_HEI);
                                               SampleDraw.FillRect(                0xff00ff00, graphics.Screen.Width / 2,                graphics.Screen.Height / 2 + SCR_HEI + 7,  304, 8); 

                    // Same mapping as row 0, for rgbMAX3: 0.50..2.00 goes to 0..300.
                    SampleDraw.FillRect(0xffffffff, graphics.Screen.Width / 2 + (int)(rgbMAX3 * 50f * 4f) - 100, graphics.Screen.Height / 2 + SCR_HEI + 1, 5, 20);




                     // === LIGHT COLOR * ====================================================================
                     SCR_HEI = 0;														// [Y] SCREEN POSITON HEIGHT
                                               // Row 6: colour value for source 3.
                                               SampleDraw.DrawText("LIT COLOR      SOURCE     3 "           ,            0xffffffff,        graphics.Screen.Width / 2 - 300,    graphics.Screen.Height / 2 + SCR_HEI);
                                               SampleDraw.FillRect(                0xff00ff00, graphics.Screen.Width / 2,  graphics.Screen.Height / 2 + SCR_HEI + 7,  304, 8); 

                    // Same mapping as row 1, for litCOL3: 0..1 times 300.
                    SampleDraw.FillRect(0xffffffff, graphics.Screen.Width / 2 + (int)(litCOL3 * 50f * 6f), graphics.Screen.Height / 2 + SCR_HEI + 1, 5, 20);




                     // === LIT ANGLE * AZI ====================================================================
                     SCR_HEI = 30;														// [Y] SCREEN POSITON HEIGHT
                                               // Row 7: top-view position for source 3. The label
                                               // text matches row 3 but a different field is shown.
                                               SampleDraw.DrawText("POSITION Y     VIEW: TOP   "           ,          0xffffffff,        graphics.Screen.Width / 2 - 300,    graphics.Screen.Height / 2 + SCR_HEI);
                                               SampleDraw.FillRect(                0xffff3333, graphics.Screen.Width / 2,          graphics.Screen.Height / 2 + SCR_HEI + 7,   304, 8); 
                                               SampleDraw.FillRect(                0xff8888ff, graphics.Screen.Width / 2 + 149,    graphics.Screen.Height / 2 + SCR_HEI - 1,   2 , 24);

                    // light3posY_3PV uses the signed mapping, -10..10 to 0..300, around the centre
                    // marker.
                    SampleDraw.FillRect(0xffffffff, graphics.Screen.Width / 2 + (int)(light3posY_3PV * 15f) + 150, graphics.Screen.Height / 2 + SCR_HEI + 1, 5, 20);




                     // === LIT ANGLE ALT ==================================================================
                     SCR_HEI = 60;														// [Y] SCREEN POSITON HEIGHT
                                               // Row 8: front-view position for source 3.
                                               SampleDraw.DrawText("POSITION Y     VIEW: FRONT   "          ,         0xffffffff,        graphics.Screen.Width / 2 - 300,    graphics.Screen.Height / 2 + SCR_HEI);
                                               SampleDraw.FillRect(                0xff3333ff, graphics.Screen.Width / 2,          graphics.Screen.Height / 2 + SCR_HEI + 7,   304, 8); 
                                               SampleDraw.FillRect(                0xff8888ff, graphics.Screen.Width / 2 + 149,    graphics.Screen.Height / 2 + SCR_HEI - 1,   2 , 24);

                    // light3posY_1PV uses the same signed mapping. For example, -10 lands at the
                    // track start and 10 at +300.
                    SampleDraw.FillRect(0xffffffff, graphics.Screen.Width / 2 + (int)(light3posY_1PV * 15f) + 150, graphics.Screen.Height / 2 + SCR_HEI + 1, 5, 20);




                     // === LIT SOURCE 3 * =================================================================
                     SCR_HEI = 90;														// [Y] SCREEN POSITON HEIGHT
                                               // Switch rows start their label 250 px left of
                                               // centre instead of 300. They show the current state
                                               // as coloured text at the centre instead of a track.
                                               SampleDraw.DrawText("SOURCE 3 "                           ,             0xffffffff,        graphics.Screen.Width / 2 - 250,    graphics.Screen.Height / 2 + SCR_HEI);

                    // source3 holds 1 to 4 and is stepped by Left and Right below. Each value
                    // draws one state label; a value outside 1..4 draws no state text.
                    if (source3 == 1) {
                                               SampleDraw.DrawText("ALWAYS ON "                          ,             0xff66ff66, graphics.Screen.Width / 2,      graphics.Screen.Height / 2 + SCR_HEI);
                                              }                                              
                    if (source3 == 2) {                                                    
                                               SampleDraw.DrawText("1ST PERSON VIEW - FRONT "            ,             0xff66ff66, graphics.Screen.Width / 2,      graphics.Screen.Height / 2 + SCR_HEI);
                                              }                                              
                    if (source3 == 3) {                                                    
                                               SampleDraw.DrawText("3RD PERSON VIEW - TOP "              ,             0xff66ff66, graphics.Screen.Width / 2,      graphics.Screen.Height / 2 + SCR_HEI);
                                              }                                              
                    // State 4 uses a different colour from states 1 to 3, as RENDER: OFF does
                    // below.
                    if (source3 == 4) {                                                    
                                               SampleDraw.DrawText("OFF "                                ,             0xff4488aa, graphics.Screen.Width / 2,      graphics.Screen.Height / 2 + SCR_HEI);
                                                                                      // Called on every drawn frame while source3 is 4 and
                                                                                      // the panel is visible.
                                                                                      SampleDraw.RemoveSprite("OFF");
                                              }																		    


                     // === BG/GROUND * RENDER =======================================================================
                     SCR_HEI = 120;														// [Y] SCREEN POSITON HEIGHT
                                               // Row 10: whether the background and ground are
                                               // rendered.
                                               SampleDraw.DrawText("BACKGROUND "                         ,             0xffffffff,        graphics.Screen.Width / 2 - 250,    graphics.Screen.Height / 2 + SCR_HEI);
	
                    // Left sets this flag true and Right sets it false in the adjustment section.
                    // Its text is saved as "True" or "False".
                    if (render_background == true)
                    {
                                               SampleDraw.DrawText("RENDER: ON "                         ,             0xff66ff66,        graphics.Screen.Width / 2,    graphics.Screen.Height / 2 + SCR_HEI);
                    }
                    else
                    {
                                               SampleDraw.DrawText("RENDER: OFF "                        ,             0xff4488aa,        graphics.Screen.Width / 2,    graphics.Screen.Height / 2 + SCR_HEI);
                    }




                     // === VIEW ANGLE FPV * ======================================================================
                     SCR_HEI = 150;														// [Y] SCREEN POSITON HEIGHT
                                               // Row 11: field of view for the front view.
                                               SampleDraw.DrawText("VIEW ANGLE    VIEW:FRONT "                ,                  0xffffffff ,    graphics.Screen.Width / 2 - 300,    graphics.Screen.Height / 2 + SCR_HEI);
                                               SampleDraw.FillRect(                0xff3333ff , graphics.Screen.Width / 2,         graphics.Screen.Height / 2 + SCR_HEI + 7,   304, 8); 

                     // view_angle_FPV is kept between 30 and 130 in 0.5 steps. offset = (v - 30)*3
                     // maps 30 to 0, 60 to 90 and 130 to 300.
                     SampleDraw.FillRect(0xffffffff, graphics.Screen.Width / 2 + (int)((view_angle_FPV - 30f) * 3f), graphics.Screen.Height / 2 + SCR_HEI + 1, 5, 20);




                     // === VIEW * EYE-LEVEL *==================================================================
                     SCR_HEI = 180;														// [Y] SCREEN POSITON HEIGHT
                                                // Row 12: eye height for the front view, the last
                                                // row the selector reaches.
                                                SampleDraw.DrawText("EYE POSITION  VIEW:FRONT "                 ,               0xffffffff ,       graphics.Screen.Width / 2 - 300,    graphics.Screen.Height / 2 + SCR_HEI);
                                                // This track starts 75 px right of centre and is 229
                                                // wide, so it still ends at +304. It starts there
                                                // because eye_level_1 cannot go below -1, and -1
                                                // maps to +75.
                                                SampleDraw.FillRect(                 0xff3333ff ,  graphics.Screen.Width / 2 + 75,           graphics.Screen.Height / 2 + SCR_HEI + 7,  304 - 75, 8); 
                                                SampleDraw.FillRect(                 0xff8888ff ,  graphics.Screen.Width / 2 + 149,      graphics.Screen.Height / 2 + SCR_HEI - 1,  2 , 24);

                     // eye_level_1 runs -1..2. offset = v*75 + 150 puts -1 at 75, 0 on the centre
                     // marker at 150 and 2 at 300. eye_level_2 has no slider of its own.
                     SampleDraw.FillRect(0xffffffff, graphics.Screen.Width / 2 + (int)(eye_level_1 * 15f * 5f) + 150, graphics.Screen.Height / 2 + SCR_HEI + 1, 5, 20);
				


	#endregion
            }



                    #region // VIDEO SETTINGS - HINT TEXT
                    // The three hints split the menuFLASH2 cycle by its sine: below -0.5, from
                    // -0.5 to 0.5, and above 0.5. The bands cover every sine value, so exactly one
                    // hint is drawn per call. Each band is about a third of the cycle, so each
                    // hint shows for roughly 105 of the 315 calls. This runs even while the panel
                    // is hidden.
                    if (Math.Sin(menuFLASH2) < -0.5) {
                                               SampleDraw.DrawText("PRESS CROSS TO TOGGLE THIS SCREEN ON/OFF", 0xffddddff, graphics.Screen.Width / 2 - 245, graphics.Screen.Height / 2 + 220);
                                         }
                    // When Select sets menuFLASH2 to 0, the next call steps it to 0.02. Its sine
                    // falls in this middle band, so this hint is the one shown right after a
                    // reset.
                    if (Math.Sin(menuFLASH2) >= -0.5 && Math.Sin(menuFLASH2) <= 0.5) {
                                               SampleDraw.DrawText("PRESS TRIANGLE TO RETURN TO GAME", 0xffffffff, graphics.Screen.Width / 2 - 200, graphics.Screen.Height / 2 + 220);
                                         }
                    // Upper band: the sine exceeds 0.5 between about 0.52 and 2.62 in phase.
                    if (Math.Sin(menuFLASH2) > 0.5) {
                                               SampleDraw.DrawText("PRESS SELECT TO RESET ALL SETTINGS", 0xffffdddd, graphics.Screen.Width / 2 - 203, graphics.Screen.Height / 2 + 220);
                                         }
                    #endregion



                    #region // VIDEO SETTINGS - MENU SCR SELECTOR

                    // Down moves one row toward the bottom on the press edge and stops at 12. It
                    // also restarts the blink phase so the new row lights at once, and plays a
                    // short sound.
                    if ((PadData.ButtonsDown & GamePadButtons.Down) != 0) {// [SELECTOR DOWN] 								
																			    if (menuSELECTOR  < 12) { 
																			                               menuSELECTOR = menuSELECTOR + 1;
																					                       menuFLASH    = 0;
																		                                   // Down plays at 0.95 rate and Up at 1.00, so the two
																		                                   // directions sound slightly different.
																		                                   soundMessage.PlaybackRate = 0.95f;                         
																		                                   soundMessage.Volume = 0.8f;
																		                                   soundMessage.Play();	
																					                     }									
                                          }										// [SELECTOR DOWN +1] 
                                
                    // Up stops at -1, the ambient light row at the top. Navigation runs before the
                    // adjustments, so a value change in the same call applies to the row just
                    // selected.
                    if ((PadData.ButtonsDown & GamePadButtons.Up) != 0) {// [SELECTOR  UP]
	                                                                        if (menuSELECTOR > -1) {
																		                                         menuSELECTOR = menuSELECTOR - 1;
																				                                 menuFLASH    = 0;
																	                                             // Same volume as the Down sound; only the playback
																	                                             // rate differs.
																	                                             soundMessage.PlaybackRate = 1.00f;                       
																	                                             soundMessage.Volume = 0.8f;
																	                                             soundMessage.Play();
																				                                    }																
                                         }										// [SELECTOR UP -1]
                    #endregion                    




                    #region // VIDEO SETTINGS - ADJUSTMENTS
                    // <press BW> // AMBIENT LITE * 
                    if (menuSELECTOR == -1) {if ((PadData.Buttons & GamePadButtons.Right) != 0) 
                                                 { 
                                                   // Held Right adds 0.01 per call. The limit is tested
                                                   // before the step, so the value stops at the first
                                                   // step that reaches 1.60, and float rounding can
                                                   // leave it slightly off that number. A sweep from
                                                   // 0.10 takes about 150 calls.
                                                   if (litAmbientVAR < 1.60f) litAmbientVAR = litAmbientVAR + 0.01f; 
                                                   // Returns whenever Right is held on this row, even
                                                   // at the limit. The save, toggle and reset checks
                                                   // below are skipped for that call, and Left is not
                                                   // examined while Right is held.
                                                   return;      	                                                         
                                                 }		
                                             // Left removes 0.01 per call down to about 0.10. Like
                                             // Right, it returns whether or not a step was made.
                                             if ((PadData.Buttons & GamePadButtons.Left) != 0)  
                                                 {
                                                  if (litAmbientVAR > 0.10f) litAmbientVAR = litAmbientVAR - 0.01f;
                                                  return;                                                          
                                                 } 
                                            }  
                            
                		                    
	                // <press BW> // BRIGHTNESS COLOR SOURCE1 / SOURCE2 * RGB MAX( 12 )																
                    if (menuSELECTOR == 0) {if ((PadData.Buttons & GamePadButtons.Right) != 0) 
                                                {
                                                 // Same test-then-step pattern, here for the range
                                                 // 0.50..2.00.
                                                 if (rgbMAX12 < 2.00f)  rgbMAX12 = rgbMAX12 + 0.01f;
                                                 // rgb12 is overwritten with rgbMAX12 on every call
                                                 // where Right is held on this row, even at a limit.
                                                 // After any adjustment here the two fields are
                                                 // equal.
                                                 rgb12    = rgbMAX12;
                                                 // Unconditional return, as on the ambient row, so
                                                 // Triangle, Cross and Select are ignored while a
                                                 // direction is held on row 0.
                                                 return;  	                                              
                                                }
                                            if ((PadData.Buttons & GamePadButtons.Left) != 0) 
                                                {
                                                 // The lower bound is 0.50, and rgb12 again mirrors
                                                 // the result.
                                                 if (rgbMAX12 > 0.50f)  rgbMAX12 = rgbMAX12 - 0.01f;
                                                 rgb12    = rgbMAX12;
                                                 return;   	                                            
                                                }
                                            }    

	                
	                // <press BW> // LITE COLOR SOURCE1 / SOURCE2 * LITCOL = 12
                    if (menuSELECTOR == 1) {if ((PadData.Buttons & GamePadButtons.Right) != 0) 
                                                {
                                                 // Here the return sits inside the limit test. Once
                                                 // litCOL12 reaches 1, Right no longer returns:
                                                 // control falls through to the Left check and then
                                                 // to the save and toggle checks in the same call.
                                                 // Holding both directions at the top limit therefore
                                                 // steps the value back down.
                                                 if (litCOL12 < 1.00f) { litCOL12 = litCOL12 + 0.01f; return;    }
                                                }
                                            // Reached when Right is not held or litCOL12 is
                                            // already at its top.
                                            if ((PadData.Buttons & GamePadButtons.Left) != 0) 
                                                {
                                                 // The lower bound is 0. With 0.01 float steps the
                                                 // value can stop just above or just below zero.
                                                 if (litCOL12 > 0.00f) { litCOL12 = litCOL12 - 0.01f; return;    }
                                                }
                                            }

	         
                    // <press BW> // LITE SPREAD ANGLE ( SOURCE1 / SOURCE2 ) * LITSPREAD = 12                       
                    if (menuSELECTOR == 2) {if ((PadData.Buttons & GamePadButtons.Right) != 0) 
                                                {
                                                 // light_spread covers 0..2 in 0.01 steps and uses
                                                 // the same in-test return as row 1, so a full sweep
                                                 // takes about 200 calls.
                                                 if (light_spread < 2.00f) { light_spread = light_spread + 0.01f; return;      }
                                                }
                                            if ((PadData.Buttons & GamePadButtons.Left) != 0) 
                                                {
                                                 // Returns only when a step was taken; at 0 control
                                                 // continues to the later checks.
                                                 if (light_spread > 0.00f) { light_spread = light_spread - 0.01f; return;     }
                                                }
                                            }   

	                // <press BW> // POSITION Y * VIEW: TOP
	                if (menuSELECTOR == 3) {if ((PadData.Buttons & GamePadButtons.Right) != 0) 
                                                {
                                                 // Position values step by 0.10 per held call within
                                                 // -10..10, so a full sweep takes about 200 calls.
                                                 // The method returns only when a step was made.
                                                 if (lightAngleZ_3PV < 10.00f) { lightAngleZ_3PV = lightAngleZ_3PV + 0.10f; return; }
                                                }
                                            if ((PadData.Buttons & GamePadButtons.Left) != 0) 
                                                {
                                                 // Lower limit -10, where the knob reaches the track
                                                 // start.
                                                 if (lightAngleZ_3PV > -10.00f) { lightAngleZ_3PV = lightAngleZ_3PV - 0.10f; return; }
                                                }
                                            }   
	
	                // <press BW> // POSITION Y * VIEW: FRONT
	                if (menuSELECTOR == 4) {if ((PadData.Buttons & GamePadButtons.Right) != 0) 
                                                {
                                                 // Same range, step and return behaviour as row 3,
                                                 // for lightAngleZ_1PV.
                                                 if (lightAngleZ_1PV <  10.00f) { lightAngleZ_1PV = lightAngleZ_1PV + 0.10f; return;      }
                                                }
                                            if ((PadData.Buttons & GamePadButtons.Left) != 0) 
                                                {
                                                 // At -10 nothing changes and control falls through
                                                 // to the save and toggle checks.
                                                 if (lightAngleZ_1PV > -10.00f) { lightAngleZ_1PV = lightAngleZ_1PV - 0.10f; return; }
                                                }
                                            }   

                    // <press BW> // BRIGHTNESS COLOR SOURCE3 * RGB MAX( 3 )
                    if (menuSELECTOR ==  5) {if ((PadData.Buttons & GamePadButtons.Right) != 0) 
                                                 {
                                                  // Unlike rows 1 to 4, this row returns whenever a
                                                  // direction is held, as rows -1 and 0 do.
                                                  if (rgbMAX3 < 2.00f) { rgbMAX3 = rgbMAX3 + 0.01f; }
                                                  // Keeps rgb3 equal to rgbMAX3 after every held call,
                                                  // just as rgb12 is kept equal to rgbMAX12.
                                                  rgb3=rgbMAX3;
                                                  return;										                                                       
                                                 }  
                                             if ((PadData.Buttons & GamePadButtons.Left) != 0) 
                                                 {
                                                  // Lower bound 0.50. rgb3 is updated and the method
                                                  // returns even when no step was made.
                                                  if (rgbMAX3 > 0.50f) { rgbMAX3 = rgbMAX3 - 0.01f; }
                                                  rgb3=rgbMAX3;
                                                  return;										                                                       
                                                 }
                                            } 

	                // <press BW> // LITE COLOR SOURCE3
                    if (menuSELECTOR ==  6) {if ((PadData.Buttons & GamePadButtons.Right) != 0)  
                                                 {
                                                  // litCOL3 covers 0..1 in 0.01 steps and returns only
                                                  // when a step was made.
                                                  if (litCOL3 < 1.00f) { litCOL3 = litCOL3 + 0.01f; return;}	
                                                 }
                                             if ((PadData.Buttons & GamePadButtons.Left) != 0)  
                                                 {
                                                  // At 0 the Left branch makes no change and does not
                                                  // return.
                                                  if (litCOL3 > 0.00f) { litCOL3 = litCOL3 - 0.01f; return; }	
                                                 }
                                            }   



	                // <press BW> // LIGHT SOURCE-3 * POSITION Y * VIEW: TOP
	                if (menuSELECTOR ==  7) {if ((PadData.Buttons & GamePadButtons.Right) != 0) 
                                                 {
                                                  // light3posY_3PV covers -10..10 in 0.10 steps, with
                                                  // the same return-on-step rule as the other position
                                                  // rows.
                                                  if (light3posY_3PV < 10.00f) { light3posY_3PV = light3posY_3PV + 0.10f; return; }		
                                                 }
                                             if ((PadData.Buttons & GamePadButtons.Left) != 0) 
                                                 {
                                                  // Lower bound for the top-view position of source 3.
                                                  if (light3posY_3PV > -10.00f) { light3posY_3PV = light3posY_3PV - 0.10f; return; }		
                                                 }
                                            }  

	                // <press BW> // LIGHT SOURCE-3 * POSITION Y * VIEW: FRONT
	                if (menuSELECTOR ==  8) {if ((PadData.Buttons & GamePadButtons.Right) != 0) 
                                                 {
                                                  // light3posY_1PV uses the same range and step as row
                                                  // 7.
                                                  if (light3posY_1PV < 10.00f) { light3posY_1PV = light3posY_1PV + 0.10f; return; }		
                                                 }
                                             if ((PadData.Buttons & GamePadButtons.Left) != 0) 
                                                 {
                                                  // Lower bound for the front-view position of source
                                                  // 3.
                                                  if (light3posY_1PV > -10.00f) { light3posY_1PV = light3posY_1PV - 0.10f; return; }		
                                                 }
                                            }   

                    // <press BW> // LIGHT SOURCE 3 MODE
	                if (menuSELECTOR ==  9) {if ((PadData.ButtonsDown & GamePadButtons.Left) != 0) 
                                                 {
                                                  // The switch rows use ButtonsDown, so each press
                                                  // moves one step however long it is held. source3
                                                  // stops at 1 and at 4 without wrapping. Neither
                                                  // branch returns, so pressing both in one call
                                                  // leaves it unchanged, except that from 1 it ends at
                                                  // 2.
                                                  if (source3 > 1) { source3 = source3 - 1;														}		
                                                 }                                                  
                                             if ((PadData.ButtonsDown & GamePadButtons.Right) != 0) 
                                                 {
                                                  // Right steps toward 4, the state that draws OFF in
                                                  // the panel.
                                                  if (source3 < 4) { source3 = source3 + 1;														}		
                                                 }
                                            } 

                    // <press BW> // BACKGROUND * RENDER
	                if (menuSELECTOR == 10) {if ((PadData.ButtonsDown & GamePadButtons.Left) != 0) 
                                                 {
                                                  // Left only turns rendering on and Right only turns
                                                  // it off, so pressing the direction that matches the
                                                  // current state does nothing. If both are pressed in
                                                  // one call while the flag is false, Left sets it
                                                  // true and Right then sets it false.
                                                  if (render_background == false)  { render_background = true;									}		
                                                 }
                                             if ((PadData.ButtonsDown & GamePadButtons.Right) != 0) 
                                                 {
                                                  // No return here either, so the save and toggle
                                                  // checks still run in this call.
                                                  if (render_background == true)  { render_background = false;									}		
                                                 }
                                            }
            
	                // <press BW> // VIEW ANGLE FPV * 
	                if (menuSELECTOR == 11) {if ((PadData.Buttons & GamePadButtons.Right) != 0) 
                                                 {
                                                  // Field of view steps by 0.5 per held call between
                                                  // 30 and 130, and there is no return, so the checks
                                                  // below still run. Holding both directions while in
                                                  // range cancels out to no change.
                                                  if (view_angle_FPV < 130) { view_angle_FPV = view_angle_FPV + 0.5f;							}		
                                                 }
                                             if ((PadData.Buttons & GamePadButtons.Left) != 0) 
                                                 {
                                                  // Lower limit 30, where the slider knob sits at the
                                                  // track start.
                                                  if (view_angle_FPV >  30) { view_angle_FPV = view_angle_FPV - 0.5f;							}		
                                                 }
                                            }

	                // <press BW> // EYE POSITION
	                if (menuSELECTOR == 12) {if ((PadData.Buttons & GamePadButtons.Right) != 0) 
                                                 {
                                                  // eye_level_1 steps by 0.01 between -1 and 2.
                                                  // eye_level_2 is recomputed as 1.5 - 0.5*eye_level_1
                                                  // only while eye_level_1 is strictly between 1 and
                                                  // 2. For example, 1.40 gives 0.80 and 1.99 gives
                                                  // about 0.505.
                                                  if (eye_level_1 < 2) { eye_level_1 = eye_level_1 + 0.01f; if ((eye_level_1 > 1)&&(eye_level_1 < 2)) { eye_level_2 = 1.5f - eye_level_1 * 0.5f; }				}		
                                                 }
                                             if ((PadData.Buttons & GamePadButtons.Left) != 0) 
                                                 {
                                                  // Once eye_level_1 drops to 1 or below, the
                                                  // recompute stops. eye_level_2 then keeps the last
                                                  // value set above 1, about 0.995 from 1.01, instead
                                                  // of following eye_level_1 into the lower range.
                                                  if (eye_level_1 > -1) { eye_level_1 = eye_level_1 - 0.01f; if ((eye_level_1 > 1)&&(eye_level_1 < 2)) { eye_level_2 = 1.5f - eye_level_1 * 0.5f; }				}		
                                                 }
                                            }
                    #endregion

                    #region // [VIDEO SETTINGS] - SAVE
                    // Saving runs on the Triangle release edge, not the press, and only in a call
                    // where no adjustment returned early. Eighteen values are written, each to its
                    // own path field, by the same steps: ToString, encoding with Encoding.Unicode
                    // (UTF-16 little-endian, two bytes per character), copying into inputData,
                    // then writing in full. float.ToString() without arguments follows the current
                    // culture, so the decimal separator in these files depends on it.
                    if ((PadData.ButtonsUp & GamePadButtons.Triangle) != 0) {// SAVE TO FILES

                //[SAVE EACH SETTING TO ITS FILE]
                
                //    [litAmbientVAR]
                          string Sv = litAmbientVAR.ToString();           byte[] Nv = System.Text.Encoding.Unicode.GetBytes(Sv);      inputData      = new byte[Nv.Length];
                          // inputData is a class field reused for every value. It is reallocated
                          // to the exact encoded length each time, so no bytes from a previous,
                          // longer value remain.
                          Int32 Svl = 0;
                             while (Svl < Nv.Length) 
                                 {                
                                   // Byte-for-byte copy from the encoded array into inputData. For
                                   // example, "0.85" is 4 characters and so 8 bytes.
                                   inputData[Svl]     = Nv[Svl];
                                   Svl = Svl + 1;                             
                                 }
                          // inputDataSize is a class field. After the save it holds the length of
                          // the last value written.
                          inputDataSize = Nv.Length;
                          // Number and bool text always has at least one character, so each write
                          // goes ahead.
                          if (inputDataSize > 0) {
                            // FileMode.Create creates the file or truncates an existing one, so
                            // older, longer text is replaced. An exception from opening or writing
                            // is not caught here. It leaves the method and skips the remaining
                            // files, the sound and the navigation reset. isFileExist is set after
                            // each completed write.
                            using (System.IO.FileStream fileStream = System.IO.File.Open(litAmbientVAR_FILE, FileMode.Create))
                            { fileStream.SetLength(inputDataSize); fileStream.Write(inputData, 0, inputDataSize); fileStream.Close(); isFileExist = true; }					  
                            }

                //    [rgbMAX12]
                          string Sw = rgbMAX12.ToString();           byte[] Nw = System.Text.Encoding.Unicode.GetBytes(Sw);      inputData      = new byte[Nw.Length];
                          // Same steps as above for rgbMAX12, with its own counter and arrays.
                          Int32 Svm = 0;
                             while (Svm < Nw.Length) 
                                 {                
                                   inputData[Svm]     = Nw[Svm];
                                   Svm = Svm + 1;                             
                                 }
                          inputDataSize = Nw.Length;
                          if (inputDataSize > 0) {
                            // SetLength sets the file to the byte count before Write starts at
                            // position 0. The explicit Close inside the using block is followed by
                            // the using block's own dispose.
                            using (System.IO.FileStream fileStream = System.IO.File.Open(rgbMAX12_FILE,      FileMode.Create))
                            { fileStream.SetLength(inputDataSize); fileStream.Write(inputData, 0, inputDataSize); fileStream.Close(); isFileExist = true; }					  
                            }

                //    [rgbMAX3]
                          string Sx = rgbMAX3.ToString();           byte[] Nx = System.Text.Encoding.Unicode.GetBytes(Sx);      inputData      = new byte[Nx.Length];
                          // Same steps for rgbMAX3.
                          Int32 Svn = 0;
                             while (Svn < Nx.Length) 
                                 {                
                                   inputData[Svn]     = Nx[Svn];
                                   Svn = Svn + 1;                             
                                 }
                          inputDataSize = Nx.Length;
                          if (inputDataSize > 0) {
                            using (System.IO.FileStream fileStream = System.IO.File.Open(rgbMAX3_FILE,       FileMode.Create))
                            { fileStream.SetLength(inputDataSize); fileStream.Write(inputData, 0, inputDataSize); fileStream.Close(); isFileExist = true; }					  
                            }

                //    [rgb12]
                          string Sy = rgb12.ToString();           byte[] Ny = System.Text.Encoding.Unicode.GetBytes(Sy);      inputData      = new byte[Ny.Length];
                          // Same steps for rgb12. After an adjustment on row 0, this file holds
                          // the same text as the rgbMAX12 file.
                          Int32 Svo = 0;
                             while (Svo < Ny.Length) 
                                 {                
                                   inputData[Svo]     = Ny[Svo];
                                   Svo = Svo + 1;                             
                                 }
                          inputDataSize = Ny.Length;
                          if (inputDataSize > 0) {
                            using (System.IO.FileStream fileStream = System.IO.File.Open(rgb12_FILE,        FileMode.Create))
                            { fileStream.SetLength(inputDataSize); fileStream.Write(inputData, 0, inputDataSize); fileStream.Close(); isFileExist = true; }				    
                            }

                //     [rgb3]                            
                          string Sz = rgb3.ToString();           byte[] Nz = System.Text.Encoding.Unicode.GetBytes(Sz);      inputData      = new byte[Nz.Length];
                          // Same steps for rgb3, which mirrors rgbMAX3 after an adjustment on row
                          // 5.
                          Int32 Svp = 0;
                             while (Svp < Nz.Length) 
                                 {                
                                   inputData[Svp]     = Nz[Svp];
                                   Svp = Svp + 1;                             
                                 }
                          inputDataSize = Nz.Length;
                          if (inputDataSize > 0) {
                            using (System.IO.FileStream fileStream = System.IO.File.Open(rgb3_FILE,         FileMode.Create))
                            { fileStream.SetLength(inputDataSize); fileStream.Write(inputData, 0, inputDataSize); fileStream.Close(); isFileExist = true; }					    
                            }

                //     [litCOL12]  
                          string Sa = litCOL12.ToString();           byte[] Na = System.Text.Encoding.Unicode.GetBytes(Sa);      inputData      = new byte[Na.Length];
                          // Same steps for litCOL12. Values near 0 may print in exponent form,
                          // depending on how close the float steps land to zero.
                          Int32 Svq = 0;
                             while (Svq < Na.Length) 
                                 {                
                                   inputData[Svq]     = Na[Svq];
                                   Svq = Svq + 1;                             
                                 }
                          inputDataSize = Na.Length;
                          if (inputDataSize > 0) {
                            using (System.IO.FileStream fileStream = System.IO.File.Open(litCOL12_FILE,    FileMode.Create))
                            { fileStream.SetLength(inputDataSize); fileStream.Write(inputData, 0, inputDataSize); fileStream.Close(); isFileExist = true; }					    
                            }

                //     [litCOL3]
                          string Sb = litCOL3.ToString();           byte[] Nb = System.Text.Encoding.Unicode.GetBytes(Sb);      inputData      = new byte[Nb.Length];
                          // Same steps for litCOL3.
                          Int32 Svr = 0;
                             while (Svr < Nb.Length) 
                                 {                
                                   inputData[Svr]     = Nb[Svr];
                                   Svr = Svr + 1;                             
                                 }
                          inputDataSize = Nb.Length;
                          if (inputDataSize > 0) {
                            using (System.IO.FileStream fileStream = System.IO.File.Open(litCOL3_FILE,     FileMode.Create))
                            { fileStream.SetLength(inputDataSize); fileStream.Write(inputData, 0, inputDataSize); fileStream.Close(); isFileExist = true; }					    
                            }

                //     [light_spread]
                          string Sc = light_spread.ToString();           byte[] Nc = System.Text.Encoding.Unicode.GetBytes(Sc);      inputData      = new byte[Nc.Length];
                          // Same steps for light_spread.
                          Int32 Svs = 0;
                             while (Svs < Nc.Length) 
                                 {                
                                   inputData[Svs]     = Nc[Svs];
                                   Svs = Svs + 1;                             
                                 }
                          inputDataSize = Nc.Length;
                          if (inputDataSize > 0) {
                            using (System.IO.FileStream fileStream = System.IO.File.Open(light_spread_FILE,  FileMode.Create))
                            { fileStream.SetLength(inputDataSize); fileStream.Write(inputData, 0, inputDataSize); fileStream.Close(); isFileExist = true; }					    
                            }                

                //     [light3posY]
                          string Sd = light3posY.ToString();           byte[] Nd = System.Text.Encoding.Unicode.GetBytes(Sd);      inputData      = new byte[Nd.Length];
                          // Same steps for light3posY, written alongside the other position
                          // values.
                          Int32 Svt = 0;
                             while (Svt < Nd.Length) 
                                 {                
                                   inputData[Svt]     = Nd[Svt];
                                   Svt = Svt + 1;                             
                                 }
                          inputDataSize = Nd.Length;
                          if (inputDataSize > 0) {
                            using (System.IO.FileStream fileStream = System.IO.File.Open(light3posY_FILE, FileMode.Create))
                            { fileStream.SetLength(inputDataSize); fileStream.Write(inputData, 0, inputDataSize); fileStream.Close(); isFileExist = true; }					    
                            }
		
                //     [lightAngleZ_3PV]
                          string Se = lightAngleZ_3PV.ToString();           byte[] Ne = System.Text.Encoding.Unicode.GetBytes(Se);      inputData      = new byte[Ne.Length];
                          // Same steps for lightAngleZ_3PV. Negative values carry the culture's
                          // minus sign in the text.
                          Int32 Svu = 0;
                             while (Svu < Ne.Length) 
                                 {                
                                   inputData[Svu]     = Ne[Svu];
                                   Svu = Svu + 1;                             
                                 }
                          inputDataSize = Ne.Length;
                          if (inputDataSize > 0) {
                            using (System.IO.FileStream fileStream = System.IO.File.Open(lightAngleZ_3PV_FILE, FileMode.Create))
                            { fileStream.SetLength(inputDataSize); fileStream.Write(inputData, 0, inputDataSize); fileStream.Close(); isFileExist = true; }					    
                            }

                //     [lightAngleZ_1PV]
                          string Sf = lightAngleZ_1PV.ToString();           byte[] Nf = System.Text.Encoding.Unicode.GetBytes(Sf);      inputData      = new byte[Nf.Length];
                          // Same steps for lightAngleZ_1PV.
                          Int32 Svv = 0;
                             while (Svv < Nf.Length) 
                                 {                
                                   inputData[Svv]     = Nf[Svv];
                                   Svv = Svv + 1;                             
                                 }
                          inputDataSize = Nf.Length;
                          if (inputDataSize > 0) {
                            using (System.IO.FileStream fileStream = System.IO.File.Open(lightAngleZ_1PV_FILE, FileMode.Create))
                            { fileStream.SetLength(inputDataSize); fileStream.Write(inputData, 0, inputDataSize); fileStream.Close(); isFileExist = true; }					    
                            }

                //     [light3posY_3PV]
                          string Sv1 = light3posY_3PV.ToString();           byte[] Nv1 = System.Text.Encoding.Unicode.GetBytes(Sv1);      inputData      = new byte[Nv1.Length];
                          // Same steps for light3posY_3PV.
                          Int32 Svw = 0;
                             while (Svw < Nv1.Length) 
                                 {                
                                   inputData[Svw]     = Nv1[Svw];
                                   Svw = Svw + 1;                             
                                 }
                          inputDataSize = Nv1.Length;
                          if (inputDataSize > 0) {
                            using (System.IO.FileStream fileStream = System.IO.File.Open(light3posY_3PV_FILE, FileMode.Create))
                            { fileStream.SetLength(inputDataSize); fileStream.Write(inputData, 0, inputDataSize); fileStream.Close(); isFileExist = true; }					    
                            }

                //     [light3posY_1PV]
                          string Sg = light3posY_1PV.ToString();           byte[] Ng = System.Text.Encoding.Unicode.GetBytes(Sg);      inputData      = new byte[Ng.Length];
                          // Same steps for light3posY_1PV.
                          Int32 Svx = 0;
                             while (Svx < Ng.Length) 
                                 {                
                                   inputData[Svx]     = Ng[Svx];
                                   Svx = Svx + 1;                             
                                 }
                          inputDataSize = Ng.Length;
                          if (inputDataSize > 0) {
                            using (System.IO.FileStream fileStream = System.IO.File.Open(light3posY_1PV_FILE, FileMode.Create))
                            { fileStream.SetLength(inputDataSize); fileStream.Write(inputData, 0, inputDataSize); fileStream.Close(); isFileExist = true; }					    
                            }
 
                //     [source3]
                          string Sh = source3.ToString();           byte[] Nh = System.Text.Encoding.Unicode.GetBytes(Sh);      inputData      = new byte[Nh.Length];
                          // source3's value of 1 to 4 formats as a single digit, which is two
                          // bytes in UTF-16.
                          Int32 Svy = 0;
                             while (Svy < Nh.Length) 
                                 {                
                                   inputData[Svy]     = Nh[Svy];
                                   Svy = Svy + 1;                             
                                 }
                          inputDataSize = Nh.Length;
                          if (inputDataSize > 0) {
                            using (System.IO.FileStream fileStream = System.IO.File.Open(source3_FILE, FileMode.Create))
                            { fileStream.SetLength(inputDataSize); fileStream.Write(inputData, 0, inputDataSize); fileStream.Close(); isFileExist = true; }					    
                            }

                //     [render_background]
                          string Si = render_background.ToString();           byte[] Ni = System.Text.Encoding.Unicode.GetBytes(Si);      inputData      = new byte[Ni.Length];
                          // bool.ToString gives "True" or "False", so this file holds 8 or 10
                          // bytes.
                          Int32 Svz = 0;
                             while (Svz < Ni.Length) 
                                 {                
                                   inputData[Svz]     = Ni[Svz];
                                   Svz = Svz + 1;                             
                                 }
                          inputDataSize = Ni.Length;
                          if (inputDataSize > 0) {
                            using (System.IO.FileStream fileStream = System.IO.File.Open(render_background_FILE, FileMode.Create))
                            { fileStream.SetLength(inputDataSize); fileStream.Write(inputData, 0, inputDataSize); fileStream.Close(); isFileExist = true; }					    
                            }

                //     [eye_level_1]
                          string Sj = eye_level_1.ToString();           byte[] Nj = System.Text.Encoding.Unicode.GetBytes(Sj);      inputData      = new byte[Nj.Length];
                          // eye_level_1 and eye_level_2 are saved separately. eye_level_2 is
                          // written as it stands, even when the recompute rule left it from an
                          // earlier position above 1.
                          Int32 SvZ = 0;
                             while (SvZ < Nj.Length) 
                                 {                
                                   inputData[SvZ]     = Nj[SvZ];
                                   SvZ = SvZ + 1;                             
                                 }
                          inputDataSize = Nj.Length;
                          if (inputDataSize > 0) {
                            using (System.IO.FileStream fileStream = System.IO.File.Open(eye_level_1_FILE, FileMode.Create))
                            { fileStream.SetLength(inputDataSize); fileStream.Write(inputData, 0, inputDataSize); fileStream.Close(); isFileExist = true; }					    
                            }

                //     [eye_level_2]
                          string Sk = eye_level_2.ToString();           byte[] Nk = System.Text.Encoding.Unicode.GetBytes(Sk);      inputData      = new byte[Nk.Length];
                          // Same steps for eye_level_2.
                          Int32 Svo1 = 0;
                             while (Svo1 < Nk.Length) 
                                 {                
                                   inputData[Svo1]     = Nk[Svo1];
                                   Svo1 = Svo1 + 1;                             
                                 }
                          inputDataSize = Nk.Length;
                          if (inputDataSize > 0) {
                            using (System.IO.FileStream fileStream = System.IO.File.Open(eye_level_2_FILE, FileMode.Create))
                            { fileStream.SetLength(inputDataSize); fileStream.Write(inputData, 0, inputDataSize); fileStream.Close(); isFileExist = true; }					    
                            }

                //     [view_angle_FPV]
                          string Sl = view_angle_FPV.ToString();           byte[] Nl = System.Text.Encoding.Unicode.GetBytes(Sl);      inputData      = new byte[Nl.Length];
                          // Same steps for view_angle_FPV, the last of the eighteen values.
                          Int32 Svy1 = 0;
                             while (Svy1 < Nl.Length) 
                                 {                
                                   inputData[Svy1]     = Nl[Svy1];
                                   Svy1 = Svy1 + 1;                             
                                 }
                          inputDataSize = Nl.Length;
                          if (inputDataSize > 0) {
                            using (System.IO.FileStream fileStream = System.IO.File.Open(view_angle_FPV_FILE, FileMode.Create))
                            { fileStream.SetLength(inputDataSize); fileStream.Write(inputData, 0, inputDataSize); fileStream.Close(); isFileExist = true; }					    
                            }               		
					
                // [PLAY SOUND EFFECT ON SAVE]
               soundMessage.PlaybackRate = 1.00f;    		
               // One confirmation sound plays after all files are written, using the same rate and
               // volume as the other confirmations.
               soundMessage.Volume = 0.8f;
               soundMessage.Play();			
				// [GO BACK TO NAVIGATION]
				VIDEO_SETTINGS = false;
                // The selector restarts at 0, so reopening this panel highlights the row 0
                // brightness row, not ambient light at -1. menuSELECTOR2 is reset as well.
                menuSELECTOR   =     0;
                menuSELECTOR2  =     0;

                                                  }
                    #endregion

                    #region // [TOGGLE SCREEN / RESET USER CONFIG]
                    // Cross changes only the panel's visibility, on the press edge. Settings and
                    // input handling continue either way. Because Select sits in the else branch,
                    // a Select release in the same call as a Cross press is ignored.
                    if ((PadData.ButtonsDown & GamePadButtons.Cross) != 0) { // TOOGLE VIDEO SETTINGS ON / OFF

                                                                                              // Both branches play the same sound, so hiding and
                                                                                              // showing sound alike.
                                                                                              if (TOOGLE_VIDEO_SETUP_SCR == true)  { 
                                                                                                                                     TOOGLE_VIDEO_SETUP_SCR = false;  
                                                                                                                                     soundMessage.PlaybackRate = 1.00f;                           
                                                                                                                                     soundMessage.Volume       = 0.8f;
				                                                                                                                     soundMessage.Play();
                                                                                                                                   }
                                                                                             else                                { 
                                                                                                                                     // Showing the panel again draws it from the next
                                                                                                                                     // call, since the drawing block above has already
                                                                                                                                     // run for this one.
                                                                                                                                     TOOGLE_VIDEO_SETUP_SCR = true;                   
                                                                                                                                     soundMessage.PlaybackRate = 1.00f;                           
                                                                                                                                     soundMessage.Volume       = 0.8f;
				                                                                                                                     soundMessage.Play();
                                                                                                                                   } 
                                                                                                                                                                                               }
                    else if ((PadData.ButtonsUp & GamePadButtons.Select) != 0) {
                                                                                                                          // Select acts on release, unlike Cross, which acts
                                                                                                                          // on press.
                                                                                                                          menuFLASH2                = 0;  // 'reset hi/low reso colors for 'PRESS SELECT ...' text
                                                                                                                            soundMessage.PlaybackRate = 1.00f;                           
                                                                                                                            soundMessage.Volume       = 0.8f;
                                                                                                                            // The reset call runs after the sound. Nothing here
                                                                                                                            // writes the files, so saved values change only
                                                                                                                            // through the Triangle path above.
                                                                                                                            soundMessage.Play();

                                                                          //[RESET USER CONFIGURATION]//
                                                                                                                            RESET_VIDEO_SETTINGS();
                                                  }
                    #endregion
        }


    }

}
