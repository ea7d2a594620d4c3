/*
 * Runs recurring ambient effects (a moving UFO, timed alien voice and lightning sounds), the
 * Medusa autopilot pop-up menu, and a table that maps a difficulty level to enemy shot speed,
 * damage and collision values. The effect methods keep all their progress in the class fields, so
 * each call moves their counters by one step, and they only work when called repeatedly.
 * alienSOUNDtimer is shared by SPECIAL_FX and ALIENSOUND_TRIGGER. The menu reads PadData, updates
 * MEDUSA_AUTOPILOT_DESTINATION, the level grid and the hacked enemy's entries, calls
 * MEDUSA_AUTO_LUNCHER to launch, and draws itself with SampleDraw unless an input closes it first.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Audio;




namespace Sce.PlayStation.Framework
{
    public partial class GameFrameworkCosmos : GameFramework
    {
        /// <summary>
        /// lightning counts down from its rolled value (10 to 16) to 0, and each value it passes
        /// can trigger a sound. lightning_COUNTER is the wait before the next roll.
        /// </summary>
        public int lightning, lightning_COUNTER;
        /// <summary>
        /// Chosen once per roll, so it holds for the whole countdown of that roll.
        /// </summary>
        public bool lightning_VIUSALONLY;
        /// <summary>
        /// Above zero it is a wait before the next alien voice. At or below zero it counts further
        /// down as an idle period.
        /// </summary>
        public int alienSOUNDtimer;
        public int ufoFX_COUNTER;
        public bool ufoFX_FL;
        /// <summary>
        /// Start point of the UFO and its per-call movement, which is subtracted from the position.
        /// </summary>
        public float ufoFX_Xstart, ufoFX_Ystart, ufoFX_Xstep, ufoFX_Ystep;
        /// <summary>
        /// ufoFX_CLOACKcounter ramps between 0 and 60 and indexes enmCLOAKtable, so that table
        /// needs at least 61 entries. ufoFX_DELAYcounter blocks a new ramp direction until it
        /// reaches 0.
        /// </summary>
        public int ufoFX_CLOACKcounter, ufoFX_DELAYcounter;
        /// <summary>
        /// true makes the cloak counter climb toward 60, and false makes it fall toward 0.
        /// </summary>
        public bool FLIP_ONLY_ONCE;
        /// <summary>
        /// Expected to be 1 (very easy) to 5. ENEMY_DIFFICULTY_BULLETS_DAMAGEandSPEED reads it.
        /// </summary>
        public int STANDARD_MODE_ENEMY_BULLET_DIFFICULTY;

        //---// COLLISION
        public int plyENERGY_enCOLLISION_REG, plyENERGY_enCOLLISION_KAMIKAZE;

        /// <summary>
        /// Only one block can match. Any value outside 1 to 5 leaves every field at its earlier
        /// value. Each step up raises shot speed, all four damage tiers, both difficulty triggers
        /// and both collision values.
        /// </summary>
        public void ENEMY_DIFFICULTY_BULLETS_DAMAGEandSPEED()
        {
            if (STANDARD_MODE_ENEMY_BULLET_DIFFICULTY == 1)
            {
                //--// VERY EASY
                enemyFIRE_FIREspeedREG = 0.11f;
                enemyFIRE_FIREspeedFAST = 0.14f;

                enmENERGY_LOWEST_damage = 1;
                enmENERGY_LOW_damage = 2;
                enmENERGY_MED_damage = 3;
                enmENERGY_HI_damage = 4;

                difficultyTRIGGER1 = 20;
                difficultyTRIGGER2 = 9;

                plyENERGY_enCOLLISION_REG = 10;
                plyENERGY_enCOLLISION_KAMIKAZE = 40;
            }
            if (STANDARD_MODE_ENEMY_BULLET_DIFFICULTY == 2)
            {
                //--// EASY
                enemyFIRE_FIREspeedREG = 0.13f;
                enemyFIRE_FIREspeedFAST = 0.17f;

                enmENERGY_LOWEST_damage = 1;
                enmENERGY_LOW_damage = 2;
                enmENERGY_MED_damage = 4;
                enmENERGY_HI_damage = 6;

                difficultyTRIGGER1 = 40;
                difficultyTRIGGER2 = 18;

                plyENERGY_enCOLLISION_REG = 17;
                plyENERGY_enCOLLISION_KAMIKAZE = 70;
            }
            if (STANDARD_MODE_ENEMY_BULLET_DIFFICULTY == 3)
            {
                //--// NORMAL
                enemyFIRE_FIREspeedREG = 0.15f;
                enemyFIRE_FIREspeedFAST = 0.2f;

                enmENERGY_LOWEST_damage = 2;
                enmENERGY_LOW_damage = 3;
                enmENERGY_MED_damage = 5;
                enmENERGY_HI_damage = 10;

                difficultyTRIGGER1 = 70;
                difficultyTRIGGER2 = 30;

                plyENERGY_enCOLLISION_REG = 25;
                plyENERGY_enCOLLISION_KAMIKAZE = 100;
            }
            if (STANDARD_MODE_ENEMY_BULLET_DIFFICULTY == 4)
            {
                //--// HARD
                enemyFIRE_FIREspeedREG = 0.17f;
                enemyFIRE_FIREspeedFAST = 0.23f;

                enmENERGY_LOWEST_damage = 3;
                enmENERGY_LOW_damage = 5;
                enmENERGY_MED_damage = 7;
                enmENERGY_HI_damage = 13;

                difficultyTRIGGER1 = 80;
                difficultyTRIGGER2 = 40;

                plyENERGY_enCOLLISION_REG = 35;
                plyENERGY_enCOLLISION_KAMIKAZE = 130;
            }
            if (STANDARD_MODE_ENEMY_BULLET_DIFFICULTY == 5)
            {
                //--// TOUGHERER  
                enemyFIRE_FIREspeedREG = 0.20f;
                enemyFIRE_FIREspeedFAST = 0.25f;

                enmENERGY_LOWEST_damage = 4;
                enmENERGY_LOW_damage = 6;
                enmENERGY_MED_damage = 10;
                enmENERGY_HI_damage = 16;

                difficultyTRIGGER1 = 90;
                difficultyTRIGGER2 = 50;

                plyENERGY_enCOLLISION_REG = 45;
                plyENERGY_enCOLLISION_KAMIKAZE = 160;
            }
        }

        /// <summary>
        /// Advances the alien voice timer and one of two UFO flights by one step each. SFX_TYPE 0
        /// is a slow flight with cloaking, and SFX_TYPE 1 is a fast visible pass. Any other
        /// SFX_TYPE value stops the UFO part.
        /// </summary>
        public void SPECIAL_FX()
        {
            //-// ALIENS

            if (alienSOUNDtimer > 0) {alienSOUNDtimer--;} else {
                 // With no enemy shots or enemies on display, the timer keeps falling below zero.
                 // Once it passes -100, the voice plays. If anything is on display, the timer is
                 // held at 0 instead.
                 if ((enmshotsDISPLAY <= 0) && (enmemiesDISPLAY <= 0))
                {
                    alienSOUNDtimer--;
                    if (alienSOUNDtimer < -100)
                    {
                        Random random1T1 = new Random();
                        // Next(3, 8) gives 3 to 7, so the next wait is 3000 to 7000 calls. Next(9,
                        // 11) gives 9 or 10, so the playback rate is 0.9 or 1.0.
                        int random1S1 = random1T1.Next(3, 8);

                        Random random2T2 = new Random();
                        int random2S2 = random2T2.Next(9, 11);
                        soundAlienVoice.PlaybackRate = random2S2 * 0.1f;

                        soundAlienVoice.Volume = 0.5f;
                        soundAlienVoice.Play();
                        alienSOUNDtimer = random1S1 * 1000;
                    }
                }
                else { alienSOUNDtimer = 0; }
            }

            // //--// UFO FX 

            if ((ufoFX_COUNTER == 0) && (SFX_TYPE == 0))
            {
                Random randomT = new Random();
                // The random integer goes to Math.Sin and Math.Cos as radians. The result is a
                // start point on a circle of radius 150*grid_multipl around (hmSHX, hmSHY), with
                // offsets truncated to whole units.
                int randomS = randomT.Next(0, 360);

                float angle = randomS;

                float a = (int)(Math.Sin(angle) * (150 * grid_multipl));
                float b = (int)(Math.Cos(angle) * (150 * grid_multipl));

                ufoFX_Xstart = hmSHX + a;
                ufoFX_Ystart = hmSHY + b;

                ufoFX_X = ufoFX_Xstart;
                ufoFX_Y = ufoFX_Ystart;

                // Atan2 of the offset recovers the outward direction. Because the step is
                // subtracted each call, the UFO travels toward the centre and then past it, at 0.2
                // units per call.
                float anglestep = (float)System.Math.Atan2((ufoFX_Xstart - hmSHX), (ufoFX_Ystart - hmSHY));
                float speedstep = 0.2f;

                ufoFX_Xstep = (float)(Math.Sin(anglestep) * speedstep);
                ufoFX_Ystep = (float)(Math.Cos(anglestep) * speedstep);

                // The counter becomes 1 here, so the movement block below also runs in this same
                // call.
                ufoFX_COUNTER++;

                ufoFX_Z = -120;
            }

            if ((ufoFX_COUNTER > 0) && (ufoFX_COUNTER < 7000) && (SFX_TYPE == 0))
            {
                ufoFX_X = ufoFX_X - ufoFX_Xstep;
                ufoFX_Y = ufoFX_Y - ufoFX_Ystep;

                // A cloak ramp can only change direction once the ramp has finished (counter at 60
                // or 0) and the delay has expired. This gives at least 1000 calls of falling and
                // 500 calls of rising between switches.
                if ((DEV_M2_render >= 50) && (ufoFX_CLOACKcounter == 60) && (ufoFX_DELAYcounter == 0))
                {
                    FLIP_ONLY_ONCE = false;
                    ufoFX_DELAYcounter = 1000;
                }
                if ((DEV_M2_render < 50) && (ufoFX_CLOACKcounter == 0) && (ufoFX_DELAYcounter == 0))
                {
                    FLIP_ONLY_ONCE = true;
                    ufoFX_DELAYcounter = 500;
                }

                if ((ufoFX_CLOACKcounter >= 0) && (ufoFX_CLOACKcounter < 60) && (FLIP_ONLY_ONCE == true))
                {
                    ufoFX_CLOACKcounter++;
                }

                if ((ufoFX_CLOACKcounter > 0) && (ufoFX_CLOACKcounter <= 60) && (FLIP_ONLY_ONCE == false))
                {
                    ufoFX_CLOACKcounter--;
                }

                // ufoFX_FL follows the table entry at the current ramp position.
                if (enmCLOAKtable[ufoFX_CLOACKcounter] > 0)
                {
                    ufoFX_FL = true;
                }
                else { ufoFX_FL = false; }

                if (ufoFX_DELAYcounter > 0) { ufoFX_DELAYcounter--; }

                ufoFX_COUNTER++;
            }

            // From call 4000 on, the step grows 5% per call, which compounds. After 100 more calls
            // it is about 131 times the first step, so the UFO speeds off.
            if ((ufoFX_COUNTER >= 4000) && (SFX_TYPE == 0))
            {
                ufoFX_Xstep = ufoFX_Xstep + (ufoFX_Xstep * 0.05f);
                ufoFX_Ystep = ufoFX_Ystep + (ufoFX_Ystep * 0.05f);
            }

            // This runs after the cloak logic, so from 4300 on it overrides any table-driven true.
            if ((ufoFX_COUNTER >= 4300) && (SFX_TYPE == 0))
            {
                ufoFX_FL = false;
            }

            // At 7000 the counter and movement stop. The next flight only starts once
            // DEV_M2_render is under 40, and until then the step keeps compounding.
            if ((ufoFX_COUNTER >= 7000) && (SFX_TYPE == 0))
            {
                if (DEV_M2_render < 40)
                {
                    ufoFX_COUNTER = 0;
                    SFX_TYPE = 0;
                }
            }

            if ((ufoFX_COUNTER == 0) && (SFX_TYPE == 1))
            {
                Random randomT = new Random();
                int randomS = randomT.Next(0, 360);

                float angle = randomS;
                // Same set-up as flight type 0, but with radius 230*grid_multipl, speed 1.0 per
                // call and a starting Z of -100.
                float a = (int)(Math.Sin(angle) * (230 * grid_multipl));
                float b = (int)(Math.Cos(angle) * (230 * grid_multipl));

                ufoFX_Xstart = hmSHX + a;
                ufoFX_Ystart = hmSHY + b;

                ufoFX_X = ufoFX_Xstart;
                ufoFX_Y = ufoFX_Ystart;

                float anglestep = (float)System.Math.Atan2((ufoFX_Xstart - hmSHX), (ufoFX_Ystart - hmSHY));
                float speedstep = 1.0f;

                ufoFX_Xstep = (float)(Math.Sin(anglestep) * speedstep);
                ufoFX_Ystep = (float)(Math.Cos(anglestep) * speedstep);

                ufoFX_COUNTER++;

                ufoFX_Z = -100;
            }

            if ((ufoFX_COUNTER > 0) && (ufoFX_COUNTER < 3000) && (SFX_TYPE == 1))
            {
                ufoFX_X = ufoFX_X - ufoFX_Xstep;
                ufoFX_Y = ufoFX_Y - ufoFX_Ystep;
                // Z drops by 0.01 each call, for example from -100 to about -110 after 999 calls.
                ufoFX_Z = ufoFX_Z - 0.01f;
                ufoFX_FL = true;

                ufoFX_COUNTER++;
            }

            // This runs after the move block sets ufoFX_FL to true, so the flag is true only for
            // counter values 1 to 999.
            if ((ufoFX_COUNTER >= 1000) && (SFX_TYPE == 1))
            {
                ufoFX_FL = false;
            }

            // At counter 1000, a DEV_M2_render value of 40 to 48 restarts type 1, and a value
            // below 40 switches to type 0. That new flight is set up on the next call, because its
            // start block comes earlier in the method. A value above 48 lets the counter keep
            // running to 3000.
            if ((ufoFX_COUNTER >= 1000) && (SFX_TYPE == 1))
            {
                if (DEV_M2_render < 40)
                {
                    ufoFX_COUNTER = 0;
                    SFX_TYPE = 0;
                }
                if ((DEV_M2_render >= 40) && (DEV_M2_render <= 48))
                {
                    ufoFX_COUNTER = 0;
                    SFX_TYPE = 1;
                }
            }
        }

        /// <summary>
        /// Starts a new strike whenever lightning_COUNTER is 0. It then counts lightning down by
        /// one per call and plays sounds at certain values, unless the strike is visual-only.
        /// </summary>
        public void LIGHTNING_FX()
        {
            if (lightning_COUNTER == 0)
            {
                Random random1T1 = new Random();
                // Next(10, 17) gives 10 to 16. Values 12 to 15 are visual-only, so only rolls of
                // 10, 11 or 16 make sounds.
                lightning = random1T1.Next(10, 17);

                if ((lightning >= 12) && (lightning <= 15))
                {
                    lightning_VIUSALONLY = true;
                }
                else { lightning_VIUSALONLY = false; }

                Random random2T2 = new Random();
                // The wait until the next roll is 100 to 1499 calls, always longer than the 16
                // calls at most that a countdown needs.
                lightning_COUNTER = random2T2.Next(100, 1500);
            }

            if (lightning_VIUSALONLY == false)
            {
                // Traced from a roll of 16: alien voice at 16, hit sound at 13, alien voice at 9
                // and fall sound at 1. A roll of 10 or 11 passes only 9 and 1.
                if ((lightning == 9) || (lightning == 16))
                {
                    Random random2T2 = new Random();
                    // Next(7, 11) gives a playback rate of 0.7 to 1.0.
                    int random2S2 = random2T2.Next(7, 11);
                    soundAlienVoice.PlaybackRate = random2S2 * 0.1f;

                    soundAlienVoice.Volume = 0.9f;
                    soundAlienVoice.Play();
                }
                if (lightning == 13)
                {
                    soundPlayerHit.Volume = 0.1f;
                    soundPlayerHit.PlaybackRate = 0.1f;
                    soundPlayerHit.Play();
                }
                if (lightning == 1)
                {
                    soundFallDown.Volume = 0.25f;
                    soundFallDown.PlaybackRate = 0.12f;
                    soundFallDown.Loop = false;
                    soundFallDown.Play();
                }
            }

            if (lightning > 0)
            {
                lightning--;
            }
            if (lightning_COUNTER > 0) { lightning_COUNTER--; }
        }

        /// <summary>
        /// Plays a louder alien voice once no enemy shots and at most one enemy are on display and
        /// the shared timer has run out. The next wait is 3000 to 6000 calls, from Next(3, 7).
        /// </summary>
        public void ALIENSOUND_TRIGGER()
        {
            if ((enmshotsDISPLAY <= 0) && ((enmemiesDISPLAY <= 1) && (alienSOUNDtimer <= 0)))
            {
                Random random1T1 = new Random();
                int random1S1 = random1T1.Next(3, 7);

                Random random2T2 = new Random();
                int random2S2 = random2T2.Next(9, 11);
                soundAlienVoice.PlaybackRate = random2S2 * 0.1f;

                soundAlienVoice.Volume = 0.9f;
                soundAlienVoice.Play();
                alienSOUNDtimer = random1S1 * 1000;
            }
            // While enemies stay on display, the timer keeps falling. At -500 it jumps back to
            // 1000 and then to 999 on the next line, so it cycles instead of growing without
            // bound.
            if (alienSOUNDtimer <= -500) { alienSOUNDtimer = 1000; }
            alienSOUNDtimer--;
        }

        /// <summary>
        /// Handles input first. Some branches close the menu and return before anything is drawn.
        /// Otherwise it draws a frame, a blinking highlight on the row in wylacz, and the text for
        /// the current MEDUSA_AUTOPILOT_DESTINATION. Destination 0 means nothing is chosen, 2 is a
        /// sentry and 8 is a bomb. 10 and 11 are error screens, and 3 to 7 are only displayed here.
        /// </summary>
        public void DISPLAY_MEDUSA_AUTOPILOT_MENU_SELECTOR() //// MEDUSA MENU
        {
            // menuFLASH drives the blinking through Math.Sin. One blink cycle is about 63 calls
            // (2π / 0.1).
            menuFLASH = menuFLASH + 0.1f;
            int wylacz = 1;

            // Holding a button resets menuFLASH to 1, where Sin is positive, so the highlight
            // shows at once.
            if ((PadData.Buttons & GamePadButtons.Up) != 0)
            {
                wylacz = 1;
                menuFLASH = 1.0f;
                // This is a retarget: while the bomb craft's move type is 82, pressing Up sends it
                // to the cell under the cursor.
                if ((MEDUSA_AUTOPILOT_DESTINATION == 8) && (eMOVEtype[PLY_MEDUSA_HACKED_NUM] == 82))
                {
                    wylacz = 1;
                    soundMessage.PlaybackRate = 1.0f;
                    soundMessage.Volume = 0.8f;
                    soundMessage.Play();

                    MEDUSA_AUTOPILOT_DESTINATION_X = (int)XlevelX;
                    MEDUSA_AUTOPILOT_DESTINATION_Y = (int)YlevelY;

                    // A cell value of 99 becomes 75, and any other value becomes 73.
                    if (level[MEDUSA_AUTOPILOT_DESTINATION_X, MEDUSA_AUTOPILOT_DESTINATION_Y, 0] == 99) { level[MEDUSA_AUTOPILOT_DESTINATION_X, MEDUSA_AUTOPILOT_DESTINATION_Y, 0] = 75; }
                    else { level[MEDUSA_AUTOPILOT_DESTINATION_X, MEDUSA_AUTOPILOT_DESTINATION_Y, 0] = 73; }

                    // The cell index is converted to world units around levelmid, scaled by
                    // grid_multipl and offset by shift.
                    enemyTARGETx[PLY_MEDUSA_HACKED_NUM] = (MEDUSA_AUTOPILOT_DESTINATION_X - levelmid) * grid_multipl + shift;
                    enemyTARGETy[PLY_MEDUSA_HACKED_NUM] = (MEDUSA_AUTOPILOT_DESTINATION_Y - levelmid) * grid_multipl + shift;
                    eMOVEtype[PLY_MEDUSA_HACKED_NUM] = 81;
                    eMOVEfl[PLY_MEDUSA_HACKED_NUM] = 0;
                    MEDUSA_AUTOPILOT_MENU3 = false;
                    return;
                }

                // While Up is held, an error screen is cleared, and any active destination other
                // than 0 simply closes the menu.
                if (MEDUSA_AUTOPILOT_DESTINATION >= 10)
                {

                    MEDUSA_AUTOPILOT_DESTINATION = 0;
                    MEDUSA_AUTOPILOT_MENU = false;
                    return;
                }
                else { if (MEDUSA_AUTOPILOT_DESTINATION != 0) { MEDUSA_AUTOPILOT_MENU = false; return; } }
            }
            // Up only acts on release, and only with nothing chosen yet. With PLY_MEDUSA_ASSET_MAX
            // under 2 it just closes the menu. Otherwise it tries to send a bomb to the cursor
            // cell.
            if (((PadData.ButtonsUp & GamePadButtons.Up) != 0) && (MEDUSA_AUTOPILOT_DESTINATION == 0))
            {
                if (PLY_MEDUSA_ASSET_MAX < 2)
                {
                    wylacz = 1;
                    soundMessage.PlaybackRate = 0.9f;
                    soundMessage.Volume = 0.8f;
                    soundMessage.Play();
                    MEDUSA_AUTOPILOT_MENU = false;

                }
                else
                {
                    // Only compares the resource with bombCOST. Failing the check shows the
                    // not-enough-resources screen (10) and keeps the menu open.
                    if (homeBASEresourceBLUE >= bombCOST)
                    {
                        wylacz = 1;
                        soundMessage.PlaybackRate = 1.0f;
                        soundMessage.Volume = 0.8f;
                        soundMessage.Play();
                        MEDUSA_AUTOPILOT_DESTINATION_X = (int)XlevelX;
                        MEDUSA_AUTOPILOT_DESTINATION_Y = (int)YlevelY;
                        if (level[MEDUSA_AUTOPILOT_DESTINATION_X, MEDUSA_AUTOPILOT_DESTINATION_Y, 0] == 99) { level[MEDUSA_AUTOPILOT_DESTINATION_X, MEDUSA_AUTOPILOT_DESTINATION_Y, 0] = 75; }
                        else { level[MEDUSA_AUTOPILOT_DESTINATION_X, MEDUSA_AUTOPILOT_DESTINATION_Y, 0] = 73; }
                        MEDUSA_AUTOPILOT_DESTINATION = 8;
                        MEDUSA_AUTO_LUNCHER();
                        MEDUSA_AUTOPILOT_MENU = false;

                    }
                    else { MEDUSA_AUTOPILOT_DESTINATION = 10; }
                }
            }

            if ((PadData.Buttons & GamePadButtons.Down) != 0)
            {
                wylacz = 2;
                menuFLASH = 1.0f;
                if (MEDUSA_AUTOPILOT_DESTINATION >= 10)
                {
                    MEDUSA_AUTOPILOT_DESTINATION = 0;
                    MEDUSA_AUTOPILOT_MENU = false;
                    return;
                }
                else { if (MEDUSA_AUTOPILOT_DESTINATION != 0) { MEDUSA_AUTOPILOT_MENU = false; return; } }
            }
            // On Down release with nothing chosen, a sentry is placed if a sentry slot is free and
            // the resource covers SENTRYcost.
            if ((PadData.ButtonsUp & GamePadButtons.Down) != 0)
            {
                if (MEDUSA_AUTOPILOT_DESTINATION == 0)
                {
                    MEDUSA_MAX_ASSETS_USED = true;
                    // Checks the three slots above plyMaxASSET. For example, plyMaxASSET 5 checks
                    // flags 8, 7 and 6. Any zero flag means a slot is free, so plyASTflg needs
                    // more than plyMaxASSET+3 entries.
                    for (int f = plyMaxASSET + 3; f > plyMaxASSET; f--)
                    {
                        if (plyASTflg[f] == 0) { MEDUSA_MAX_ASSETS_USED = false; }
                    }

                    if (MEDUSA_MAX_ASSETS_USED == true)
                    {
                        MEDUSA_AUTOPILOT_DESTINATION = 11;
                    }
                    else
                    {

                        MEDUSA_MAX_ASSETS_USED = false;
                        if (homeBASEresourceBLUE >= SENTRYcost)
                        {
                            wylacz = 2;
                            soundMessage.PlaybackRate = 1.0f;
                            soundMessage.Volume = 0.8f;
                            soundMessage.Play();
                            MEDUSA_AUTOPILOT_DESTINATION_X = (int)XlevelX;
                            MEDUSA_AUTOPILOT_DESTINATION_Y = (int)YlevelY;
                            // Unlike the bomb path, the cell is set to 73 whatever it held before.
                            level[MEDUSA_AUTOPILOT_DESTINATION_X, MEDUSA_AUTOPILOT_DESTINATION_Y, 0] = 73;
                            MEDUSA_AUTOPILOT_DESTINATION = 2;
                            MEDUSA_AUTO_LUNCHER();
                            MEDUSA_AUTOPILOT_MENU = false;

                        }
                        else { MEDUSA_AUTOPILOT_DESTINATION = 10; }
                    }
                }
            }

            // Any newly pressed face or shoulder button dismisses an error screen, resets the
            // destination to 0 and closes the menu.
            if (((PadData.ButtonsDown & GamePadButtons.Cross) != 0) || ((PadData.ButtonsDown & GamePadButtons.R) != 0) || ((PadData.ButtonsDown & GamePadButtons.L) != 0) || ((PadData.ButtonsDown & GamePadButtons.Triangle) != 0) || ((PadData.ButtonsDown & GamePadButtons.Circle) != 0) || ((PadData.ButtonsDown & GamePadButtons.Square) != 0))
            {
                if (MEDUSA_AUTOPILOT_DESTINATION >= 10)
                {
                    MEDUSA_AUTOPILOT_DESTINATION = 0;
                    MEDUSA_AUTOPILOT_MENU = false;
                    return;
                }
            }
            // The inner rectangle is inset 3 units on every side of the outer one: 480 by 106
            // outside, 474 by 100 inside.
            SampleDraw.FillRect(0x990000FF, halfWIDTH - 240, halfHEIGHT - 63, 480, 106);
            SampleDraw.FillRect(0x99000000, halfWIDTH - 240 + 3, halfHEIGHT - 60, 474, 100);

            // The three highlight rows sit at halfHEIGHT-50, -20 and +10, the same rows as the
            // text below. The highlight shows only during the positive half of the blink.
            if ((wylacz == 0) && (Math.Sin(menuFLASH) > 0))
            {
                SampleDraw.FillRect(0xFF7A57F9, halfWIDTH - 230, halfHEIGHT - 50, 460, 22);
                SampleDraw.FillRect(0xFF000099, halfWIDTH - 228, halfHEIGHT - 49, 456, 20);
            }
            if ((wylacz == 1) && (Math.Sin(menuFLASH) > 0))
            {
                SampleDraw.FillRect(0xFF7A57F9, halfWIDTH - 230, halfHEIGHT - 20, 460, 22);
                SampleDraw.FillRect(0xFF000099, halfWIDTH - 228, halfHEIGHT - 19, 456, 20);
            }
            if ((wylacz == 2) && (Math.Sin(menuFLASH) > 0))
            {
                SampleDraw.FillRect(0xFF7A57F9, halfWIDTH - 230, halfHEIGHT + 10, 460, 22);
                SampleDraw.FillRect(0xFF000099, halfWIDTH - 228, halfHEIGHT + 11, 456, 20);
            }

            if ((MEDUSA_AUTOPILOT_DESTINATION == 0) && (PLY_MEDUSA_ASSET_MAX < 2)) SampleDraw.DrawText("MEDUSA CRAFT STATUS: READY..", 0xFFFFFFFF, halfWIDTH - 165, halfHEIGHT - 50);
            if ((MEDUSA_AUTOPILOT_DESTINATION == 0) && (PLY_MEDUSA_ASSET_MAX >= 2)) SampleDraw.DrawText("BRING BOMB TO THIS DESTINATION", 0xFFFF99FF, halfWIDTH - 175, halfHEIGHT - 50);

            if (MEDUSA_AUTOPILOT_DESTINATION == 2) SampleDraw.DrawText("MEDUSA CRAFT STATUS: DEPLOYED", 0xFF00FF00, halfWIDTH - 185, halfHEIGHT - 50);
            if ((MEDUSA_AUTOPILOT_DESTINATION == 8) && (eMOVEtype[PLY_MEDUSA_HACKED_NUM] != 82)) SampleDraw.DrawText("MEDUSA CRAFT STATUS: DEPLOYED", 0xFF00FF00, halfWIDTH - 185, halfHEIGHT - 50);
            if ((MEDUSA_AUTOPILOT_DESTINATION == 8) && (eMOVEtype[PLY_MEDUSA_HACKED_NUM] == 82)) SampleDraw.DrawText("UPDATE TO CURRENT DESTINATION ", 0xFFFF66FF, halfWIDTH - 185, halfHEIGHT - 50);

            if ((MEDUSA_AUTOPILOT_DESTINATION >= 3) && (MEDUSA_AUTOPILOT_DESTINATION <= 7)) SampleDraw.DrawText("MEDUSA CRAFT STATUS: DEPLOYED", 0xFF0000FF, halfWIDTH - 185, halfHEIGHT - 50);

            if (MEDUSA_AUTOPILOT_DESTINATION == 0) SampleDraw.DrawText("CANCEL", 0xFFFF0000, halfWIDTH - 40, halfHEIGHT - 20);
            if (MEDUSA_AUTOPILOT_DESTINATION >= 2) SampleDraw.DrawText("EXIT", 0xFFFF0000, halfWIDTH - 20, halfHEIGHT - 20);

            if (MEDUSA_AUTOPILOT_DESTINATION == 0) SampleDraw.DrawText("DEPLOY SENTRY AT THIS DESTINATION", 0xFFFFFFFF, halfWIDTH - 197, halfHEIGHT + 10);

            if ((MEDUSA_AUTOPILOT_DESTINATION == 2) || (MEDUSA_AUTOPILOT_DESTINATION == 8))
            {
                SampleDraw.DrawText("DESTINATION:", 0xFF00FF00, halfWIDTH - 130, halfHEIGHT + 10);

                // The destination cell is shown minus 74, so cell 80 displays as 6.
                converter = (MEDUSA_AUTOPILOT_DESTINATION_X - 74).ToString();
                SampleDraw.DrawText(converter, 0xFF00FF00, halfWIDTH + 40, halfHEIGHT + 10);
                SampleDraw.RemoveSprite(converter);

                converter = (MEDUSA_AUTOPILOT_DESTINATION_Y - 74).ToString();
                SampleDraw.DrawText(converter, 0xFF00FF00, halfWIDTH + 100, halfHEIGHT + 10);
                SampleDraw.RemoveSprite(converter);
            }

            if (MEDUSA_AUTOPILOT_DESTINATION == 3) SampleDraw.DrawText("AUTOMATIC: RESUPPLY SENTRY 1", 0xFF0000FF, halfWIDTH - 170, halfHEIGHT + 10);
            if (MEDUSA_AUTOPILOT_DESTINATION == 4) SampleDraw.DrawText("AUTOMATIC: RESUPPLY SENTRY 2", 0xFF0000FF, halfWIDTH - 170, halfHEIGHT + 10);
            if (MEDUSA_AUTOPILOT_DESTINATION == 5) SampleDraw.DrawText("AUTOMATIC: RESUPPLY SENTRY 3", 0xFF0000FF, halfWIDTH - 170, halfHEIGHT + 10);
            if (MEDUSA_AUTOPILOT_DESTINATION == 6) SampleDraw.DrawText("DEPLOYED: COLLECTING RESOURCES", 0xFF0000FF, halfWIDTH - 190, halfHEIGHT + 10);
            if (MEDUSA_AUTOPILOT_DESTINATION == 7) SampleDraw.DrawText("AUTOMATIC: COLLECT RESOURCES", 0xFF0000FF, halfWIDTH - 170, halfHEIGHT + 10);

            if (MEDUSA_AUTOPILOT_DESTINATION == 10)
            {
                // Error text blinks on the negative half of Sin, opposite in phase to the row
                // highlight.
                if (Math.Sin(menuFLASH) < 0)
                {
                    SampleDraw.DrawText("!!!  NOT ENOUGH RESOURCES  !!!", 0xFFFFDD77, halfWIDTH - 175, halfHEIGHT - 50);
                    SampleDraw.DrawText("!!!  NOT ENOUGH RESOURCES  !!! ", 0xFFFFDD77, halfWIDTH - 175, halfHEIGHT + 10);
                }
            }

            if (MEDUSA_AUTOPILOT_DESTINATION == 11)
            {
                if (Math.Sin(menuFLASH) < 0)
                {
                    SampleDraw.DrawText("MAXIMUM NUMBER OF SENTRIES", 0xFFFFDD77, halfWIDTH - 167, halfHEIGHT - 50);
                    SampleDraw.DrawText(" HAS BEEN ALREADY DEPLOYED", 0xFFFFDD77, halfWIDTH - 167, halfHEIGHT + 10);
                }
            }

            // Because of the brackets, Cross closes the menu only while wylacz is 1, which is
            // every call where Down is not held. R, L, Triangle, Circle and Square close it from
            // either row.
            if (((wylacz == 1) && ((PadData.ButtonsDown & GamePadButtons.Cross) != 0)) || (((PadData.ButtonsDown & GamePadButtons.R) != 0) || ((PadData.ButtonsDown & GamePadButtons.L) != 0) || ((PadData.ButtonsDown & GamePadButtons.Triangle) != 0) || ((PadData.ButtonsDown & GamePadButtons.Circle) != 0) || ((PadData.ButtonsDown & GamePadButtons.Square) != 0))) { MEDUSA_AUTOPILOT_MENU = false; }
        }
    }
}
