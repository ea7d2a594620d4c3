/*
 * Draws the pause screen each frame while the game is paused and runs the level-one wave scheduler
 * that decides which hostiles to spawn. PAUSE_GAME renders a rotating model behind panels that
 * show energy, credits, player assets, turret routing, the Medusa ship's state and shot
 * statistics. It also reads edge-triggered pad presses to change settings, resume play, open video
 * setup or quit. GAME_LEVEL_1_UPDATE keeps AB_EVENTS_TIMER as a slow counter and runs one spawn
 * round each time the counter comes back to zero. Each round sizes its spawns from the aggression
 * meter and from the value of the player's assets, then asks ENEMY_MAIN_INIT for each enemy type
 * in turn.
 */
using System;

using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Audio;

using Sce.PlayStation.HighLevel.Model;

namespace Sce.PlayStation.Framework
{
    public partial class GameFrameworkCosmos : GameFramework
    {
        /// <summary>
        /// Upper limit for the base-energy bar. Above it the bar stops growing at this width, is
        /// drawn in a lighter green and has the exact value printed beside it.
        /// </summary>
        public float bENERGYmax;

        /// <summary>
        /// Changed on the pause screen: D-pad Down turns it off while it is on, and D-pad Up turns
        /// it on while it is off.
        /// </summary>
        public bool            MEDUSA_AUTORESUPPLY;        // AUTOMATIC RESUPPLY ON OR OFF
        /// <summary>
        /// Spawn rounds run only while agressivityMETER is at or above this value. It is also the
        /// lower edge of difficulty tier 5, so the tier bands assume it is -2300 or lower.
        /// </summary>
        public int             MAX_LEVEL_AGRESSIVITY;      // HOSTILE TYPE AND AMOUNT
        /// <summary>
        /// Y-axis rotation in radians for the pause-screen model. It grows by 0.008 on every
        /// PAUSE_GAME call, so one full turn takes about 2π/0.008 ≈ 785 calls, and it is never
        /// wrapped.
        /// </summary>
        public float           demoSPIN;                   // PAUSE SCREEN DEMO SPIN

        /// <summary>
        /// Builds one frame of the pause screen and handles the pause-screen inputs. It must be
        /// called once per frame while paused, because it both draws and reads PadData.ButtonsDown.
        /// The R button restores the saved view mode, rgb12 and pR from their buffer fields. Circle
        /// does the same and then switches to video settings. L and R held together set gameMANAGER
        /// to 6 when gameMANAGER lies between 4 and 5.
        /// </summary>
        public void PAUSE_GAME ()
        {
            // y is reused as the loop index for several loops in turn; z holds the number of
            // credit segments to fill.
            int                y=0, z=0;
            int                bENERGYint = (int)bENERGY;
            string             suitcase;

            // Text of the truncated base energy. It is drawn only when the energy is above
            // bENERGYmax.
            suitcase = bENERGYint.ToString();

            graphics.Clear();

            // These camera values are set before CALCULATIONS and VIEW_PORT_SELECT so both run
            // with the pause view. Resuming puts pR back from pR_BUFFER.
            pR = 180.0f;

            pTa = 0.0; pMv = 0.0;

            CALCULATIONS();
            // View mode 3 and rgb12 = 0.8 are used only while paused; the resume paths put back
            // VIEW_MODE_PAUSE and rgb_BUFFER.
            GameFramework.VIEW_MODE = 3;
            rgb12 = 0.8f;
            VIEW_PORT_SELECT ();

            BasicParameters progParameters = GameFramework.program.Parameters;
            progParameters.SetPositionOffset(0.0f, 0.0f, -3.0f, 5.1f);
            // pX and pY are scaled by view_modeADJ and placed on the X and Z axes, with pZ used as
            // height. The 0.7 rad X tilt is fixed, while the Y angle comes from demoSPIN.
            Matrix4 M1 = Matrix4.Translation(new Vector3(pX * view_modeADJ, pZ, pY * view_modeADJ))
                        * Matrix4.RotationXyz(0.7f, demoSPIN, 0.0f);
            GameFramework.ProjectX.SetWorldMatrix(ref M1);
            GameFramework.ProjectX.Update();
            GameFramework.ProjectX.Draw(graphics, GameFramework.program);
            demoSPIN = demoSPIN + 0.008f;

            // Left edges in pixels for the value columns on the wider screen. For example, bars
            // start at col1 = 350 and asset boxes at col3 + y*42.
            int col1 = 350;
            int col2 = 880;
            int col3 = 308;
            int col4 = 741;
            int col2_1 = 880;
            // The Vita layout moves every value column left so the panels fit the smaller screen.
            if (SYSTEM_DETECT == 2)  // VITA
            {
                col1 = 280;
                col2 = 210;
                col3 = 238;
                col4 = 595;
                col2_1 = 735;
            }


            SampleDraw.DrawText ("PLAYER ENERGY ", 0xFF0000FF, 20, 30 );
            // The player energy bar is pENERGY pixels wide, one pixel per energy point.
            SampleDraw.FillRect (0xFF0000FF, col1, 30, (int)pENERGY, 20 );

            SampleDraw.DrawText ("HOMEBASE RESOURCES ", 0xFF0000FF, 20, 55 );

            // The base-energy bar is drawn by range: green from just above bsCodeRED up to
            // bENERGYmax, then light green capped at bENERGYmax, then red between 1 and bsCodeRED.
            // At 1 or below only a 2-pixel red stub is drawn.
            if (bENERGY > bsCodeRED && bENERGY <= bENERGYmax)
	    	{
                int bar;

                // The bar width is the truncated energy in pixels, so an energy of 123.9 draws a
                // bar 123 pixels wide.
                bar = (int)bENERGY;
                SampleDraw.FillRect (0xFF00FF00, col1, 55, bar, 20 );

            }
            if (bENERGY > bENERGYmax)
            {
                int bar;

                bar = (int)bENERGYmax;
                SampleDraw.FillRect (0xFF22FF22, col1, 55, bar, 20 );
                // The exact value appears only in the over-cap case, because the capped bar no
                // longer shows the real amount. The same string is then passed to RemoveSprite, as
                // for every changing number on this screen.
                SampleDraw.DrawText(suitcase, 0xFF0000FF, col2_1, 55);
                SampleDraw.RemoveSprite(suitcase);

            }
            if (bENERGY > 1 && bENERGY < bsCodeRED)
	    	{
                int bar;

                bar = (int)bENERGY;
                SampleDraw.FillRect (0xFFFF0000, col1, 55, bar, 20 );

            }
            if (bENERGY <= 1)
            {
                SampleDraw.FillRect (0xFFFF0000, col1, 55, 2, 20 );
            }
            

            SampleDraw.DrawText ("HOMEBASE ASSETS:   ", 0xFFCC11FF, 20, 115 );

            // Walks slots from plyMaxASSET down to 1 and draws a box only for slots that are
            // flagged 1 and still have energy. Each slot has a fixed place, so with col3 = 308,
            // slot 3 lands at x = 308 + 126 = 434. The box colour comes from the type codes 1 to
            // 5, and any other type draws nothing.
            y=plyMaxASSET;
            while (y>0)
            {
                if (plyASTflg[y] == 1)
                {
                    if (plyASTenrg[y] > 0)
                    {
                        if (plyASTtype[y] == 1)
                        {
                            SampleDraw.FillRect (0xFF770000, col3+(y*42), 115, 36, 20 );  // SENTRY 1
                        }
                        if (plyASTtype[y] == 2)
                        {
                            SampleDraw.FillRect (0xFFBB0000, col3+(y*42), 115, 36, 20 );  // SENTRY 2
                        }
                        if (plyASTtype[y] == 3)
                        {
                            SampleDraw.FillRect (0xFFFF0000, col3+(y*42), 115, 36, 20 );  // SENTRY 3
                        }
                        if (plyASTtype[y] == 4)
                        {
                            SampleDraw.FillRect (0xFF888800, col3+(y*42), 115, 34, 20 );  // SOLAR PANEL UNIT 1
                        }
                        if (plyASTtype[y] == 5)
                        {
                            SampleDraw.FillRect (0xFFFFFF00, col3+(y*42), 115, 34, 20 );  // SOLAR PANEL UNIT 2
                        }
                    }
                }
                y--;
            }

    
            SampleDraw.DrawText ("TOTAL CREDITS:   ", 0xFF0000FF, 20, 80 );

            y=0;
            // Draws 100 empty cells, one for each credit from 0 to 99. Each cell is a 3-pixel
            // dark-blue strip with a 1-pixel black core, set 5 pixels apart.
            while(y<100)    // 0 to 100 is 100 whole number increment 
            {
    	    	SampleDraw.FillRect (0xFF000077, col1 + (y*5), 80, 3, 20 );
    	    	SampleDraw.FillRect (0xFF000000, col1 + 1 + (y*5), 82, 1, 16 );
                y++;
            }

            // The credit count is printed as a number in full, even when it is above the 100 cells
            // the gauge can show.
            suitcase = homeBASEresourceBLUE.ToString();
            SampleDraw.DrawText(suitcase, 0xFF0099FF, col2, 80);
            SampleDraw.RemoveSprite (suitcase);

            // Caps the number of filled cells at 100. For example, 37 credits fill the cores of
            // cells 0 to 36, and the last one sits at col1 + 1 + 180.
            if (homeBASEresourceBLUE > 100) { z=100; } else { z = homeBASEresourceBLUE; }

            y=0;
            while(y<z)
            {
                SampleDraw.FillRect (0xFF0000FF, col1 + 1 + (y*5), 82, 1, 16 );
                y++;
            }

            SampleDraw.DrawText ("TURRETS MANAGEMENT: ", 0xFFCC11FF, 20, 140 );
                
            
            // solENRGrouting has three levels, from 1 (slow reload, low drain) to 3 (fast reload,
            // high drain). The Vita strings are shorter so they fit the narrower column.
            if (SYSTEM_DETECT == 2)
            {
                if (solENRGrouting == 1)
                {
                    SampleDraw.DrawText("RELOAD SLOW/POWER DRAIN LOW  D-PAD R>>> ", 0xFFCC11FF, col1, 140);
                }
                if (solENRGrouting == 2)
                {
                    SampleDraw.DrawText("RELOAD/POWER DRAIN STANDARD   <<<L/R>>> ", 0xFFCC11FF, col1, 140);
                }
                if (solENRGrouting == 3)
                {
                    SampleDraw.DrawText("RELOAD FAST/POWER DRAIN HIGH  <<<D-PAD L ", 0xFFCC11FF, col1, 140);
                }
            }
            else
            {
                if (solENRGrouting == 1)
                {
                    SampleDraw.DrawText("RELOAD SLOW / POWER DRAIN LOW           D-PAD R>>> ", 0xFFCC11FF, col1, 140);
                }
                if (solENRGrouting == 2)
                {
                    SampleDraw.DrawText("RELOAD / POWER DRAIN STANDARD            <<<L/R>>> ", 0xFFCC11FF, col1, 140);
                }
                if (solENRGrouting == 3)
                {
                    SampleDraw.DrawText("RELOAD FAST / POWER DRAIN HIGH           <<<D-PAD L ", 0xFFCC11FF, col1, 140);
                }
            }
                

            // ButtonsDown fires only on the frame a button is pressed, so holding Left or Right
            // moves one step per press. The checks keep the level between 1 and 3. A slightly
            // lower pitch marks a step down and a higher one marks a step up.
            if ((PadData.ButtonsDown & GamePadButtons.Left)  != 0)
            {
                if (solENRGrouting > 1)
                {
                    solENRGrouting = solENRGrouting - 1;
                    soundMessage.PlaybackRate = 0.85f;
                    soundMessage.Volume = 0.5f;
                    soundMessage.Play();
                }
            }
            if ((PadData.ButtonsDown & GamePadButtons.Right)  != 0)
            {
                if (solENRGrouting < 3)
                {
                    solENRGrouting = solENRGrouting + 1;
                    soundMessage.PlaybackRate = 0.9f;
                    soundMessage.Volume = 0.5f;
                    soundMessage.Play();
                }
            }

            // While the Medusa is docked, only the auto-resupply toggle can be changed. Each
            // branch reads only the button that flips the current state, so at most one flip
            // happens per frame.
            if (PLY_OWNS_MEDUSA == true && MEDUSA_DOCKED == true)
            {
                SampleDraw.DrawText ("MEDUSA STATUS: ", 0xFFFFCC33, 20, 170 );
                if (MEDUSA_AUTOPILOT_DESTINATION == 0)
                {
                    SampleDraw.DrawText("DOCKED AT BASE.", 0xFFFFCC33, col1, 170);
                }

                SampleDraw.DrawText("  <<D-PAD U/D>>", 0xFF88CC33, col4, 195);
                if (MEDUSA_AUTORESUPPLY == true)
            	{
            	    SampleDraw.DrawText ("AUTOMATIC RESUPPLY:", 0xFFFFCC33, col1, 195 );
                    SampleDraw.DrawText ("ON ", 0xFFFFFFFF, col1+250, 195 );

                    if ((PadData.ButtonsDown & GamePadButtons.Down)  != 0)
                    {
                        MEDUSA_AUTORESUPPLY = false;
                        soundMessage.PlaybackRate = 0.7f;
                        soundMessage.Volume = 0.7f;
                        soundMessage.Play();
                    }
            	}
                else
            	{
                    SampleDraw.DrawText ("AUTOMATIC RESUPPLY:", 0xFFFF3333, col1, 195 );
            	    SampleDraw.DrawText ("OFF ", 0xFFFF0000, col1+250, 195 );

                    if ((PadData.ButtonsDown & GamePadButtons.Up)  != 0)
                    {
                        MEDUSA_AUTORESUPPLY = true;
                        soundMessage.PlaybackRate = 1.0f;
                        soundMessage.Volume = 0.7f;
                        soundMessage.Play();
                    }
            	}

            }


            // While the Medusa is away, the status line is chosen by MEDUSA_AUTOPILOT_DESTINATION.
            // Codes 0 and 2 to 8 each have their own text, and any other code leaves the line
            // blank.
            if (PLY_OWNS_MEDUSA == true && MEDUSA_DOCKED == false)
            {
                SampleDraw.DrawText ("MEDUSA STATUS: ", 0xFF88CC33, 20, 170 );
            	
            	if (MEDUSA_AUTOPILOT_DESTINATION == 0)
            	{
                    SampleDraw.DrawText("DOCKED AT BASE.", 0xFFFFCC33, col1, 170);
            	}

                if (MEDUSA_AUTOPILOT_DESTINATION == 2)
            	{
            	    SampleDraw.DrawText ("AUTOPILOT: DEPLOY SENTRY AT SELECTED POSITION", 0xFF88CC33, col1, 170 );
            	}

                if (MEDUSA_AUTOPILOT_DESTINATION == 3)
            	{
            	    SampleDraw.DrawText ("AUTOMATIC: RESUPPLY SENTRY 1 ", 0xFFFFCC33, col1, 170 );
            	}

                if (MEDUSA_AUTOPILOT_DESTINATION == 4)
            	{
            	    SampleDraw.DrawText ("AUTOMATIC: RESUPPLY SENTRY 2 ", 0xFFFFCC33, col1, 170 );
            	}

                if (MEDUSA_AUTOPILOT_DESTINATION == 5)
            	{
            	    SampleDraw.DrawText ("AUTOMATIC: RESUPPLY SENTRY 3 ", 0xFFFFCC33, col1, 170 );
            	}

                if (MEDUSA_AUTOPILOT_DESTINATION == 6)
            	{
            	    SampleDraw.DrawText ("DEPLOYED: RESUPPLY RESOURCES ", 0xFF0000FF, col1, 170 );
            	}
            
                if (MEDUSA_AUTOPILOT_DESTINATION == 7)
            	{
            	    SampleDraw.DrawText ("AUTOMATIC: RESUPPLY RESOURCES ", 0xFF0000FF, col1, 170 );
            	}

                if (MEDUSA_AUTOPILOT_DESTINATION == 8)
            	{
            	    SampleDraw.DrawText ("AUTOPILOT: MOVE BOMB TO SELECTED POSITION", 0xFF88CC33, col1, 170 );
            	}


                // The target is shown when either coordinate is nonzero, and both values are
                // shifted by 74. For example, a stored X of 100 is shown as 26.
                if (MEDUSA_AUTOPILOT_DESTINATION_X != 0 || MEDUSA_AUTOPILOT_DESTINATION_Y != 0)
            	{

            	    SampleDraw.DrawText ("AUTOPILOT DESTINATION:", 0xFFFFCC33, col1, 195 );
                        
            	    suitcase = (MEDUSA_AUTOPILOT_DESTINATION_X-74).ToString();
                    SampleDraw.DrawText (suitcase, 0xFFFFFFFF, col1+300, 195 );
                    SampleDraw.RemoveSprite (suitcase);

            	    suitcase = (MEDUSA_AUTOPILOT_DESTINATION_Y-74).ToString();
                    SampleDraw.DrawText (suitcase, 0xFFFFFFFF, col1+350, 195 );
                    SampleDraw.RemoveSprite (suitcase);
            	}


                // The resupply toggle is offered only for destination 0 and the resupply codes 3
                // to 7. With a nonzero destination, the off state shows a dock-on-return notice
                // instead of OFF. Pressing Up still turns resupply on.
                if ((MEDUSA_AUTOPILOT_DESTINATION >= 3 && MEDUSA_AUTOPILOT_DESTINATION <= 7) || MEDUSA_AUTOPILOT_DESTINATION == 0)
            	{

            	    SampleDraw.DrawText("  <<D-PAD U/D>>", 0xFF88CC33, col4, 195);
                    if (MEDUSA_AUTORESUPPLY == true)
            	    {
            	        SampleDraw.DrawText ("AUTOMATIC RESUPPLY:", 0xFFFFCC33, col1, 195 );
                        SampleDraw.DrawText ("ON ", 0xFFFFFFFF, col1+250, 195 );

                        if ((PadData.ButtonsDown & GamePadButtons.Down)  != 0)
                        {
                            MEDUSA_AUTORESUPPLY = false;
                            soundMessage.PlaybackRate = 0.7f;
                            soundMessage.Volume = 0.7f;
                            soundMessage.Play();
                        }
            	    }
                    else
            	    {
                        if(MEDUSA_AUTOPILOT_DESTINATION != 0) 
						{ SampleDraw.DrawText ("DOCK AT HOMEBASE ON RETURN", 0xFFFF3333, col1, 195 ); }

						else { SampleDraw.DrawText ("AUTOMATIC RESUPPLY:", 0xFFFF3333, col1, 195 );
                        SampleDraw.DrawText ("OFF ", 0xFFFF0000, col1+250, 195 ); }
                        
                        if ((PadData.ButtonsDown & GamePadButtons.Up)  != 0)
                        {
                            MEDUSA_AUTORESUPPLY = true;
                            soundMessage.PlaybackRate = 1.0f;
                            soundMessage.Volume = 0.7f;
                            soundMessage.Play();
                        }
            	    }
            	}

            }


            int l_shoots, l_accuracy, l_score, t_shoots, t_hits, t_score;


            // The two statistics layouts show the same values. The Vita one uses a tighter row
            // spacing and a narrower footer.
            if (SYSTEM_DETECT != 2)
            {
                SampleDraw.DrawText ("LEVEL SHOOTS FIRED:", 0xFF66AA88, 20, 250 );
                l_shoots = levelSHOOTS_FIRED;
                suitcase = l_shoots.ToString();
                SampleDraw.DrawText (suitcase, 0xFF66AA88, 350, 250 );
                SampleDraw.RemoveSprite (suitcase);

                SampleDraw.DrawText ("LEVEL ACCURACY:", 0xFF66AA88, 20, 275 );
                SampleDraw.DrawText ("%             ", 0xFF66AA88, 390, 275 );
                SampleDraw.RemoveSprite ("%             ");
                l_accuracy = 0; float l_float = 0.0f;
                // Accuracy is hits divided by shots, times 100, truncated toward zero. For
                // example, 7 hits from 9 shots gives 77.77, shown as 77. With no shots fired the
                // value stays 0, so there is no division by zero.
                if (levelSHOOTS_FIRED > 0) { l_float = (levelSHOOTS_HITS / (float)levelSHOOTS_FIRED) * 100.0f;}
                l_accuracy = (int)l_float;
                suitcase = l_accuracy.ToString();
                SampleDraw.DrawText (suitcase, 0xFF66AA88, 350, 275 );
                SampleDraw.RemoveSprite (suitcase);

            	SampleDraw.DrawText ("LEVEL SCORE:", 0xFF00BBBB, 20, 310 );
                l_score = levelSCORE;
                suitcase = l_score.ToString();
                SampleDraw.DrawText (suitcase, 0xFF00BBBB, 350, 310 );
                SampleDraw.RemoveSprite (suitcase);

                SampleDraw.DrawText ("TOTAL SHOOTS FIRED:", 0xFF66AA88, 20, 350 );
                // The totals add the running level counts to the stored totals, so they include
                // the level still in progress.
                t_shoots = levelSHOOTS_FIRED+totalSHOOTS_FIRED;
                t_hits = levelSHOOTS_HITS+totalSHOOTS_HITS;
                t_score = levelSCORE+totalSCORE;
                suitcase = t_shoots.ToString();
                SampleDraw.DrawText (suitcase, 0xFF66AA88, 350, 350 );
                SampleDraw.RemoveSprite (suitcase);

                SampleDraw.DrawText ("TOTAL ACCURACY:", 0xFF66AA88, 20, 375 );
                SampleDraw.DrawText ("%           ", 0xFF66AA88, 390, 375 );
                l_accuracy = 0; l_float = 0.0f;
                // This uses the same truncated percentage as the level line, applied to the
                // combined totals. For example, 30 hits from 40 shots shows 75.
                if (t_shoots > 0) { l_float = (t_hits / (float)t_shoots) * 100.0f;}
                l_accuracy = (int)l_float;
                suitcase = l_accuracy.ToString();
                SampleDraw.DrawText (suitcase, 0xFF66AA88, 350, 375 );
                SampleDraw.RemoveSprite (suitcase);

            	SampleDraw.DrawText ("TOTAL SCORE:", 0xFF00BBBB, 20, 410 );
                suitcase = t_score.ToString();
                SampleDraw.DrawText (suitcase, 0xFF00BBBB, 350, 410 );
                SampleDraw.RemoveSprite (suitcase);


    	        // The footer is centred on halfWIDTH, and the padding spaces push the two words to
    	        // the screen edges.
    	        SampleDraw.DrawText("GAME PAUSED                                                                                     GAME PAUSED", 0xFF4422FF, halfWIDTH-450, graphics.Screen.Height-70 );
            }
            else
            {
                SampleDraw.DrawText ("LEVEL SHOOTS FIRED:", 0xFF66AA88, 20, 250 );
                l_shoots = levelSHOOTS_FIRED;
                suitcase = l_shoots.ToString();
                SampleDraw.DrawText (suitcase, 0xFF66AA88, 350, 250 );
                SampleDraw.RemoveSprite (suitcase);

                SampleDraw.DrawText ("LEVEL ACCURACY:", 0xFF66AA88, 20, 270 );
                SampleDraw.DrawText ("%             ", 0xFF66AA88, 390, 270 );
                SampleDraw.RemoveSprite ("%             ");
                l_accuracy = 0; float l_float = 0.0f;
                if (levelSHOOTS_FIRED > 0) { l_float = (levelSHOOTS_HITS / (float)levelSHOOTS_FIRED) * 100.0f;}
                l_accuracy = (int)l_float;
                suitcase = l_accuracy.ToString();
                SampleDraw.DrawText (suitcase, 0xFF66AA88, 350, 270 );
                SampleDraw.RemoveSprite (suitcase);

            	SampleDraw.DrawText ("LEVEL SCORE:", 0xFF00BBBB, 20, 290 );
                l_score = levelSCORE;
                suitcase = l_score.ToString();
                SampleDraw.DrawText (suitcase, 0xFF00BBBB, 350, 290 );
                SampleDraw.RemoveSprite (suitcase);

                SampleDraw.DrawText ("TOTAL SHOOTS FIRED:", 0xFF66AA88, 20, 310 );
                t_shoots = levelSHOOTS_FIRED+totalSHOOTS_FIRED;
                t_hits = levelSHOOTS_HITS+totalSHOOTS_HITS;
                t_score = levelSCORE+totalSCORE;
                suitcase = t_shoots.ToString();
                SampleDraw.DrawText (suitcase, 0xFF66AA88, 350, 310 );
                SampleDraw.RemoveSprite (suitcase);

                SampleDraw.DrawText ("TOTAL ACCURACY:", 0xFF66AA88, 20, 330 );
                SampleDraw.DrawText ("%           ", 0xFF66AA88, 390, 330 );
                l_accuracy = 0; l_float = 0.0f;
                if (t_shoots > 0) { l_float = (t_hits / (float)t_shoots) * 100.0f;}
                l_accuracy = (int)l_float;
                suitcase = l_accuracy.ToString();
                SampleDraw.DrawText (suitcase, 0xFF66AA88, 350, 330 );
                SampleDraw.RemoveSprite (suitcase);

            	SampleDraw.DrawText ("TOTAL SCORE:", 0xFF00BBBB, 20, 350 );
                suitcase = t_score.ToString();
                SampleDraw.DrawText (suitcase, 0xFF00BBBB, 350, 350 );
                SampleDraw.RemoveSprite (suitcase);


    	        SampleDraw.DrawText("GAME PAUSED                                                                 GAME PAUSED", 0xFF4422FF, halfWIDTH-380, graphics.Screen.Height-70 );
            }

    	    SampleDraw.DrawText("-->>>    PRESS CIRCLE TO ADJUST VIDEO SETTINGS    <<<--", 0xFFFFCC33, halfWIDTH-307, graphics.Screen.Height-100 );
    	    SampleDraw.DrawText("-->>>    PRESS SELECT TO EXIT    <<<--", 0xFFFF2255, halfWIDTH-205, graphics.Screen.Height-70 );
    	    SampleDraw.DrawText("-->>>        PRESS START+SELECT TO EXIT GAME        <<<--", 0xFFFFFFFF, halfWIDTH-307, graphics.Screen.Height-40 );

    	    // L and R are read as held, not newly pressed. The exit takes effect only while
    	    // gameMANAGER is between 4 and 5, and it sets gameMANAGER to 6 and unpauses.
    	    if ((PadData.Buttons & GamePadButtons.L)  != 0)
	    	{
        		if ((PadData.Buttons & GamePadButtons.R)  != 0)
        		{
                    // Because gamePAUSE is already false after an exit, the R-resume block below
                    // skips its buffer restore in that same frame.
                    if(gameMANAGER >= 4.0f && gameMANAGER <= 5.0f) { gamePAUSE = false; gameMANAGER = 6.0f; 
                        soundMessage.PlaybackRate = 0.95f;
                        soundMessage.Volume = 0.8f;
                        soundMessage.Play();}     // EXIT GAME
        		}
    	    }

            // Resume runs only if the game is still paused. It restores the view mode, rgb12 and
            // pR that were saved in their buffer fields.
            if ((PadData.ButtonsDown & GamePadButtons.R)  != 0)
	    	{
                if (gamePAUSE == true)
                {
                    gamePAUSE = false;
                    GameFramework.VIEW_MODE = VIEW_MODE_PAUSE; 
                    rgb12 = rgb_BUFFER;
                    pR = pR_BUFFER;
                    soundMessage.PlaybackRate = 0.95f;
                    soundMessage.Volume = 0.8f;
                    soundMessage.Play();

                }
	    	}
			
			
			// VIDEO SETUP

            if ((PadData.ButtonsDown & GamePadButtons.Circle)  != 0 && VIDEO_SETTINGS == false)
	    	{
                // Opening video setup also leaves the pause view with the same restores as R. It
                // sets menuSELECTOR to -1 and worldX and worldY to zero. The VIDEO_SETTINGS check
                // stops it from opening a second time while it is already open.
                gamePAUSE = false; GameFramework.VIEW_MODE = VIEW_MODE_PAUSE; 
                rgb12 = rgb_BUFFER;
                pR = pR_BUFFER;
				menuSELECTOR = -1;
				VIDEO_SETTINGS = true;
				TOOGLE_VIDEO_SETUP_SCR = true;
				worldX = 0.0; worldY = 0.0;
    		}
    }

    /// <summary>
    /// Runs the level-one spawn scheduling and must be called once per game update. While the
    /// aggression meter is at or above MAX_LEVEL_AGRESSIVITY, AB_EVENTS_TIMER decides when a spawn
    /// round runs. A round sets ENEMIES_TO_SPAN and ENEMY_SPAN_TYPE before each ENEMY_MAIN_INIT
    /// call, so each pair is read by the call that follows it. ENEMY_WAVE runs on every call
    /// whether or not a round happened.
    /// </summary>
    public void GAME_LEVEL_1_UPDATE ()
    {
		int                sentry1_max=0, sentry2_max=0, wonderer_max=0, solENRG_max=0, drones_max=0;
		int                carrier_max=0, boss_max=0, y=0;
		int                sentry1=0, sentry2=0, kami=0;
        int                x_counter=0, y_counter=0, z_counter=0, zz_counter=0;
        int                asset=0, assetTOTAL=0, AST=0;

			// Below MAX_LEVEL_AGRESSIVITY, neither the timer nor any round runs; only ENEMY_WAVE
			// does.
			if (agressivityMETER >= MAX_LEVEL_AGRESSIVITY)
    		{

                // A round starts only when the timer is exactly zero. The else branch brings it
                // back to zero after it passes events_timer_up.
                if (AB_EVENTS_TIMER == 0)
                {
					y = 0;
						
					EN = 0;
					// Counts live enemies, meaning those with eENEMY of at least 1 and energy
					// above 0. The count only feeds the debug output and is reset to zero before
					// the round goes on.
					while (EN < emax)
    				{ 
                        if(eENEMY[EN] >= 1.0f && eENERGY[EN] > 0.0f) { activeENMcounter++; }
                        EN = EN + 1;
                    }
                        
                    if (RELEASE_MODE == false)
                    {
                        System.Console.WriteLine (string.Format(" !ENEMY_SPAN_COUNTER! direct SPAN = {0,6:N}\t\t", ENEMY_SPAN_COUNTER ));
                        System.Console.WriteLine (string.Format(" activeENMcounter = {0,6:N}\t\t", activeENMcounter ));
                    }

                    // While ENEMY_SPAN_COUNTER is above 1, the round is put off. The timer is
                    // moved to 1 with a limit of 50, so the next try comes after about (50 - 1) /
                    // 0.05 = 980 calls.
                    if (ENEMY_SPAN_COUNTER > 1)
                    {
                        AB_EVENTS_TIMER = AB_EVENTS_TIMER + 1.0f;
                        events_timer_up = 50.0f;
                        activeENMcounter = 0;

                        if (RELEASE_MODE == false)
                        {
                            System.Console.WriteLine (string.Format(" !!!!!!!!!!!!SKIPPED!!!!!!!!!!!! active={0,6:N}\t\t", activeENMcounter ));
                        }

                        return;
                    }

                    // Moving the timer off zero here, and again at the end of the round, stops the
                    // next call from starting another round at once.
                    AB_EVENTS_TIMER = AB_EVENTS_TIMER + 1.0f;

                    activeENMcounter = 0;
						
                    // MAXIMUM COUNTERS FOR DIFFERENT TYPES
                    
                    sentry1_max = 0; sentry2_max = 0; carrier_max = 0; sentry1 = 0; sentry2 = 0; kami = 0; drones_max = 0; boss_max = 0;
                        
                    // Roaming enemies (type 3) are kept at three only while the meter is above
                    // zero. At zero or below the cap is 0.
                    if (agressivityMETER > 0.0f)
                    {
                        wonderer_max = 3;
                    }
                    else
                    {
                        wonderer_max = 0;
                    }

                        
                        
                    // LEVEL DIFFICULTY TO AGGRESSIVITY METER
                    
                    if (agressivityMETER > -500.0f && agressivityMETER <= 0.0f)
                    {
                        // Maps the meter to tiers in bands of 500, then 800 for tier 4. A meter of
                        // -1200 gives tier 3, and -2500 gives tier 5 if MAX_LEVEL_AGRESSIVITY is
                        // at or below -2500. A meter above zero gives tier 0, which adds no tier
                        // spawns.
                        y=1;
                    }
                    if (agressivityMETER > -1000.0f && agressivityMETER <= -500.0f)
                    {
                        y=2;
                    }
                    if (agressivityMETER > -1500.0f && agressivityMETER <= -1000.0f)
                    {
                        y=3;
                    }
                    if (agressivityMETER > -2300.0f && agressivityMETER <= -1500.0f)
                    {
                        y=4;
                    }
                    if (agressivityMETER >= MAX_LEVEL_AGRESSIVITY && agressivityMETER <= -2300.0f)
                    {
                        y=5;
                    }
                        
                    solENRG_max = 0;

                    // Base spawn counts per tier. For example, tier 3 gives one type-1 enemy, one
                    // type-2 enemy and one type-13 enemy.
                    if (y==1)
                    {
                        sentry1 = 2; 
                    }
                    
                    if (y==2)
                    {
                        sentry1 = 1; sentry2 = 2; 
                    }

                    if (y==3)
                    {
                        sentry1 = 1; sentry2 = 1; drones_max = 1; 
                    }

                    if (y==4)
                    {
                        sentry1 = 1; sentry2 = 2; kami = 1; 
                    }

                    if (y==5)
                    {
                        sentry1 = 2; sentry2 = 2; kami = 2; drones_max = 2;
                    }


                    // ACTIVE PLAYER ASSETS 

						
						asset = 0;

						// Each counter holds the live assets of one type. Types 2 and 6 both add
						// to y_counter, so both are priced at turret2COST.
						x_counter = 0; y_counter = 0; z_counter = 0; zz_counter = 0;

						AST = 0;
						// Only assets flagged 1 with energy above zero are counted, across all
						// plyMaxASSET_ALL slots starting at 0.
						while (AST < plyMaxASSET_ALL)
    					{ 
					        if(plyASTflg[AST] == 1)
					        {
					            if(plyASTenrg[AST] >0)
					            {
                                    if (plyASTtype[AST]==1) { x_counter++; }
                                    if (plyASTtype[AST]==2) { y_counter++; } 
                                    if (plyASTtype[AST]==3) { z_counter++; }
                                    if (plyASTtype[AST]==4) { zz_counter++; }
                                    if (plyASTtype[AST]==5) { asset++; }
                                    if (plyASTtype[AST]==6) { y_counter++; }  // total y_counter
					            }
					        }
						    AST = AST + 1;
                        }

                        // Prices the player's live assets by type and adds the unspent credits.
                        // The total measures how strong the player is.
                        assetTOTAL = (x_counter*turret1COST) + (y_counter*turret2COST) + (z_counter*turret3COST) + (zz_counter*solarCOST) + (asset*solar2COST) + homeBASEresourceBLUE;



						// The thresholds add up. For example, an assetTOTAL of 520 adds one type-3
						// enemy, one type-2 enemy, two type-13 enemies and one to carrier_max.
						if (assetTOTAL > 250) { kami = kami+1; }
						if (assetTOTAL > 300) { sentry2 = sentry2+1; }
						if (assetTOTAL > 350) { drones_max = drones_max+1; }
						if (assetTOTAL > 450) { drones_max = drones_max+1; }
						if (assetTOTAL > 500) { carrier_max = carrier_max +1; }
						if (assetTOTAL > 600) { carrier_max = carrier_max +1; }
						if (assetTOTAL > 700) { carrier_max = carrier_max +1; }




                    // These calls add the tier and asset-based counts without checking how many
                    // are already alive. Each call gets its count and type from the two fields set
                    // just before it.
                    if (sentry1 > 0)
                    {
                        ENEMIES_TO_SPAN = sentry1; ENEMY_SPAN_TYPE=1; ENEMY_MAIN_INIT () ;
                    }
                    if (sentry2 > 0)
                    {
                        ENEMIES_TO_SPAN = sentry2; ENEMY_SPAN_TYPE=2; ENEMY_MAIN_INIT () ;
                    }
                    if (kami > 0)
                    {
                        ENEMIES_TO_SPAN = kami; ENEMY_SPAN_TYPE=3; ENEMY_MAIN_INIT () ;
                    }
                    if (drones_max > 0)
                    {
                        ENEMIES_TO_SPAN = drones_max; ENEMY_SPAN_TYPE=13; ENEMY_MAIN_INIT () ;
                    }
                    if (boss_max > 0)
                    {
                        ENEMIES_TO_SPAN = boss_max; ENEMY_SPAN_TYPE=50; ENEMY_MAIN_INIT () ;
                    }

					
					
					
                    // ACTIVE COUNTERS FOR DIFFERENT TYPES
                    
                    int i_sentry1=0, i_sentry2=0, i_wonderer=0, i_drones=0, i_carrier=0, bE=0;
                        
                    // Counts live enemies by type code. Codes 6, 8 and 3 are counted on their own,
                    // and the ranges 20 to 24 and 30 to 35 are each counted as one group. These
                    // counts feed the top-up spawns below.
                    EN = 0;
                    while (EN < emax)
    				{ 
                        if(eENEMY[EN] >= 1.0f && eENERGY[EN] > 0.0f && eENEMYtype[EN] == 6) { i_sentry1++; }
                        if(eENEMY[EN] >= 1.0f && eENERGY[EN] > 0.0f && eENEMYtype[EN] == 8) { i_sentry2++; }

                        if(eENEMY[EN] >= 1.0f && eENERGY[EN] > 0.0f && eENEMYtype[EN] == 3) { i_wonderer++; }
                        if(eENEMY[EN] >= 1.0f && eENERGY[EN] > 0.0f && (eENEMYtype[EN] >= 20 && eENEMYtype[EN] <= 24)) { i_drones++; }
						if(eENEMY[EN] >= 1.0f && eENERGY[EN] > 0.0f && (eENEMYtype[EN] >= 30 && eENEMYtype[EN] <= 35)) { i_carrier++; }
						
                        EN = EN + 1;
                    }
                    
					
					// ACIVE SOLAR FOR PLY SPAN
					
					bE=0;
					// Counts asteroid or world slots whose astFLG equals 3. This count is a second
					// limit on the type-20 top-up.
					AST = 0;
					while (AST < astMAX)
    				{ 
					    if(astFLG[AST] == 3)
					    {
						    bE++;
					    }
						AST = AST + 1;
                    }



                    // Top-up spawns bring each group up to its cap, so only the shortfall is
                    // spawned. For example, a carrier_max of 2 with one live carrier in range 30
                    // to 35 spawns one more of type 30.
                    if (i_sentry1 < sentry1_max)
                    {
                        ENEMIES_TO_SPAN = sentry1_max - i_sentry1;
                        ENEMY_SPAN_TYPE=6;
                        ENEMY_MAIN_INIT () ;
                    }

                    if (i_sentry2 < sentry2_max)
                    {
                        ENEMIES_TO_SPAN = sentry2_max - i_sentry2;
                        ENEMY_SPAN_TYPE=8;
                        ENEMY_MAIN_INIT () ;
                    }

                    if (i_wonderer < wonderer_max)
                    {
                        ENEMIES_TO_SPAN = wonderer_max - i_wonderer;
                        ENEMY_SPAN_TYPE=3;
                        ENEMY_MAIN_INIT () ;
                    }


                    // The type-20 top-up needs both the live drone count and the astFLG count to
                    // be under solENRG_max.
                    if (i_drones < solENRG_max && bE < solENRG_max)
                    {

                        ENEMIES_TO_SPAN = solENRG_max - i_drones;
                        ENEMY_SPAN_TYPE=20;
                        ENEMY_MAIN_INIT () ;
                    }

                    if (i_carrier < carrier_max)
                    {
                        ENEMIES_TO_SPAN = carrier_max - i_carrier;
                        ENEMY_SPAN_TYPE=30;
                        ENEMY_MAIN_INIT () ;
                    }



                    // Outside release mode, the planned counts of this round are written to the
                    // console.
                    if (RELEASE_MODE == false)
                    {
                        System.Console.WriteLine (string.Format(" KAMIKAZE = {0,6:N}\t\t", kami ));
                        System.Console.WriteLine (string.Format(" HOMMERS = {0,6:N}\t\t", sentry1 ));
                        System.Console.WriteLine (string.Format(" HUNTERS = {0,6:N}\t\t", sentry2 ));
                        System.Console.WriteLine (string.Format(" wondererCOUNT = {0,6:N}\t\t", i_wonderer ));
                        System.Console.WriteLine (string.Format(" activeWONDERER = {0,6:N}\t\t", wonderer_max ));
                        System.Console.WriteLine (string.Format(" WONDERERS = {0,6:N}\t\t", wonderer_max-i_wonderer ));
                        System.Console.WriteLine (string.Format(" SENTRY1 = {0,6:N}\t\t", sentry1_max-i_sentry1 ));
                        System.Console.WriteLine (string.Format(" SENTRY2 = {0,6:N}\t\t", sentry2_max-i_sentry2 ));
                        System.Console.WriteLine (string.Format(" ROBOBOMB = {0,6:N}\t\t", drones_max ));
                        System.Console.WriteLine (string.Format(" CARRIERS = {0,6:N}\t\t", solENRG_max-i_drones ));
                        System.Console.WriteLine (string.Format(" BOMBERS = {0,6:N}\t\t", carrier_max-i_carrier ));
                        int totalSPAN = sentry1+sentry2+kami+drones_max+boss_max + (sentry1_max-i_sentry1)+(sentry2_max-i_sentry2)+(wonderer_max-i_wonderer)+(solENRG_max-i_drones)+(carrier_max-i_carrier);
                        System.Console.WriteLine (string.Format(" totalENEMIESspanned = {0,6:N}\t\t", totalSPAN ));
                    }



                    
                    // After a full round the limit is raised to 400. The timer leaves this round
                    // at 2, so the next round comes after about (400 - 2) / 0.05 ≈ 7960 calls.
                    events_timer_up = 400.0f; 

    				AB_EVENTS_TIMER = AB_EVENTS_TIMER + 1.0f;

                }
				else
                {
                    // This is the idle tick between rounds. When the timer passes the current
                    // limit it is set to zero, and the next call runs a round.
                    AB_EVENTS_TIMER = AB_EVENTS_TIMER + 0.05f;
                    if (AB_EVENTS_TIMER > events_timer_up)
                    {
                        AB_EVENTS_TIMER = 0.0f;
                    }
                }
            }

    		// Runs on every update, even when no round was scheduled or the meter is below the
    		// threshold.
    		ENEMY_WAVE ();
    }
}
}
