/*
 * Runs per-frame updates for several game sequences, plus the setup of game parameters. The
 * sequences are the load pickup and drop-off, the end-of-level checks with their alarm countdown,
 * a fog-driven "big bang" effect, lava spreading over the level grid, and the won and lost base
 * animations. All of them work on fields of the shared partial class, and each sequence steps
 * through its stages one call at a time using counters or step fields. Grid cells become world
 * positions by the same formula everywhere: (cell - levelmid) * grid_multipl + shift.
 * INIT_GAME_PARAMETERS sets grid_multipl and shift, so it comes before any of these conversions.
 */
using System;

using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Audio;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.HighLevel.Model;

using Sce.PlayStation.Framework;

namespace Sce.PlayStation.Framework
{
    public partial class GameFrameworkCosmos : GameFramework
    {
        /// <summary>
        /// Sizes the six lava arrays and bounds the loops in LAVA_UPDATE and LAVA_RENDER.
        /// </summary>
        public const int LAVA_MAX = 100;
        /// <summary>
        /// Not const, so it can be changed before INIT_GAME_PARAMETERS, which copies it into
        /// alienbaseENERGY.
        /// </summary>
        public float alienbaseENERGYmax = 500;
        /// <summary>
        /// Sizes timeLINE. The clearing loop in INIT_GAME_PARAMETERS stops at maxTIMEline - 1, so
        /// it clears indices 0 to 8.
        /// </summary>
        public const int maxTIMEline = 10;


        //- - - - - - NEW 3D version - - - - - -
        public void MEDUSA_PICKUP2_UPDATE()
        {
            
            // Forward speed moves toward zero by a fixed 0.01 per call. It keeps shrinking until
            // its size is under 0.01.
            if (pMv > 0) { pMv -= 0.01f; }
            else { if (pMv < 0) { pMv += 0.01f; } }

           
            // Side drift moves toward zero the same way, so the player stops sliding while the
            // load is handled.
            if (sidestep > 0) { sidestep -= 0.01f; }
            else { if (sidestep < 0) { sidestep += 0.01f; } }
            




            // Asset 21 is reapplied on every call for as long as the sequence runs.
            PLY_MEDUSA_ASSET = 21;
            
            // Step 0 is the entry stage: the load starts at height 16, and the next call goes on
            // to step 1.
            if (MEDUSA_DROPOFF_STEP == 0) {
                medusa_loadingZ = 16;
                MEDUSA_DROPOFF_STEP = 1;
                
            }
            // Step 1 continues only while CONTROLL_BAR_RED does not exceed CONTROLL_BAR_BLUE.
            // Otherwise the else branch blows up the load and cancels the sequence.
            if ((MEDUSA_DROPOFF_STEP == 1) && (CONTROLL_BAR_RED <= CONTROLL_BAR_BLUE))
            {
                // Truncates the player's level position to a cell, then takes that cell's centre
                // in world units. Example: cell 52, levelmid 50, grid_multipl 4, shift 2 gives
                // (52-50)*4+2 = 10.
                int xt = (int)XlevelX;
                int yt = (int)YlevelY;

                float xZ = (xt - levelmid) * grid_multipl + shift;
                float yZ = (yt - levelmid) * grid_multipl + shift;

                //// TEMP SOLUTION: flicker issue
                float dist01 = (float)Math.Abs(globalX + xZ);
                // globalX and globalY hold the negated scroll, so globalX + xZ is zero when the
                // view sits exactly over the cell centre.
                float dist02 = (float)Math.Abs(globalY + yZ);


                // The tolerance equals the 0.02 step, so the approach settles within one step of
                // the centre instead of overshooting back and forth.
                if ((dist01 > 0.02f) || (dist02 > 0.02f))
                {
                    // Each axis moves 0.02 per call on its own. A diagonal offset therefore closes
                    // on both axes at once.
                    if ((-globalX) > xZ) { globalX += 0.02f; }
                    else { globalX -= 0.02f; }
                    if ((-globalY) > yZ) { globalY += 0.02f; }
                    else { globalY -= 0.02f; }
                }

                else
                 {

                     // Once the view is centred, forward speed is cleared and the load sinks 0.05
                     // per call. From 16 down to 1.3 that takes about 294 calls, while pZ rises by
                     // 0.02 per call up to 0.6.
                     pMv = 0;
                     // When the height reaches 1.3, the else branch finishes normally: the step
                     // goes back to 0 and the flag is cleared, but the asset stays at 21.
                     if (medusa_loadingZ > 1.3f) { medusa_loadingZ -= 0.05f;
                                                   if (pZ < 0.6f){ pZ += 0.02f; }
                     
                                                 }
                     else { PLY_MEDUSA_ASSET = 21; MEDUSA_DROPOFF_STEP = 0; MEDUSA_PICKUP2 = false; }


                 }

            }

            else
            {
                // On failure, an explosion of type 16 is placed at the player's world position,
                // which is the negated scroll, at the load's current depth.
                explSEQXt = (float)(-globalX);
                explSEQYt = (float)(-globalY);
                explSEQZt = -medusa_loadingZ;
                explSEQRt = 0;
                explSEQTYPEt = 16;
                // Throughout this file, the explSEQ*t fields are filled just before each
                // EXPLOSION_SEQ_INIT call.
                EXPLOSION_SEQ_INIT();

               
                medusa_loadingZ = 0;
                PLY_MEDUSA_ASSET = 0;
                MEDUSA_DROPOFF_STEP = 0;
                MEDUSA_PICKUP2 = false;
            }





            

        }
        //- - - OLD 3D version - - - 

       
        public void MEDUSA_PICKUP3_UPDATE()
        {
               
          
             // Same asset as the other pickup routine. This version does no centring and keeps no
             // step field.
             PLY_MEDUSA_ASSET = 21;
     
             // Only the bar comparison gates the lowering here; forward and side speed are left
             // alone.
             if ((CONTROLL_BAR_RED <= CONTROLL_BAR_BLUE))
             {

                       // Sinks 0.05 per call until the height reaches 1.3, then ends the pickup
                       // without resetting the asset.
                       if (medusa_loadingZ > 1.3f)
                       {
                           medusa_loadingZ -= 0.05f;
                       }
                        
                       else { MEDUSA_PICKUP2 = false; }
               
             }
             else
             {



                 // On failure this version also changes the indexed enemy's movement fields, and
                 // it places the explosion at that enemy's coordinates instead of the player's.
                 eMOVEtype[EN] = 75;
                 eMOVEfl[EN] = 0;


                 explSEQXt = eX[EN];
                 explSEQYt = eY[EN];
                 explSEQZt = -medusa_loadingZ;
                 explSEQRt = 0;
                 explSEQTYPEt = 16;
                 EXPLOSION_SEQ_INIT();



                 // Clears the load height and the asset so that the next pickup starts from
                 // scratch.
                 medusa_loadingZ = 0;
                 PLY_MEDUSA_ASSET = 0;
                 MEDUSA_PICKUP2 = false;
             }
             


     
        }
        

        //--- void LEVEL_COMPLETED_LOGIC() function ---
        public void LEVEL_COMPLETED_LOGIC()
        {
            // Loss branch. Its first pass arms a countdown of 9 and starts a looping alarm at
            // volume and rate 0.2. This method only reads countDOWNtimer and never lowers it.
            if (Home_base_DESTROYED == true)
            {
                // TRIGGER_ONCE is shared with the win branch below and is never reset here.
                // Whichever branch fires first does the setup, and the other branch will not
                // re-arm the timer or the alarm.
                if (TRIGGER_ONCE == false)
                { 
                    this.TRIGGER_ONCE = true;
                    this.countDOWNtimer = 9.0f;
                    this.menuFLASH = 0f;
                    this.soundPlayersAlarm.Volume = 0.2f;
                    this.soundPlayersAlarm.PlaybackRate = 0.2f;
                    this.soundPlayersAlarm.Loop = true;
                    this.soundPlayersAlarm.Play(); 
                }

                // Speeds the alarm up a little on every call. For example, after 2000 calls the
                // rate has gone from 0.2 to 0.3.
                this.soundPlayersAlarm.PlaybackRate += 0.00005f;

                if (this.countDOWNtimer <= 1.0f)
                {
                    // While the countdown is at or below 1, player energy is forced to -10 and the
                    // alarm is stopped again on every call.
                    pENERGY = -10;
                    soundPlayersAlarm.Stop();
                }
    
            }

            // Win branch: no tasks or enemies are left and the home base still stands. The alarm
            // is louder (0.5), and a message sound plays once.
            if ((this.LEVEL_TASKS_LEFT <= 0) && (this.LEVEL_ENEMIES_LEFT <= 0) && (Home_base_DESTROYED == false))
            {
                this.DISPLAY_RETURNTOBASE = true;
                if (TRIGGER_ONCE == false)
                {
                    this.TRIGGER_ONCE = true;
                    this.countDOWNtimer = 9.0f;
                    this.menuFLASH = 0f;
                    this.soundPlayersAlarm.Volume = 0.5f;
                    this.soundPlayersAlarm.PlaybackRate = 0.5f;
                    this.soundPlayersAlarm.Loop = true;
                    this.soundPlayersAlarm.Play(); 
                    this.soundMessage.Volume = 0.5f;
                    this.soundMessage.PlaybackRate = 0.8f;
                    this.soundMessage.Play(); 
                }
            }

            
            // When the return-to-base prompt is up and readyTOdockmssg is set, this switches to
            // state 5.1 with the overview camera, shows the player from outside and zeroes the
            // countdown.
            if ((this.DISPLAY_RETURNTOBASE) && (readyTOdockmssg))
            {
                LEVEL_COMPLETED_FX = true;
                gameMANAGER = 5.1f;
                this.DISPLAY_RETURNTOBASE = false;
                this.FIRST_PERSON_VP = false;
                this.player_RENDER = true; //outside visible
                VIEW_MODE = 3; //overview
                this.countDOWNtimer = 0.0f;

                // Adds playerDESTORYEDpenalty to the blue home-base resource at the moment of this
                // transition.
                homeBASEresourceBLUE += playerDESTORYEDpenalty;
                
            }
        }


        //--- void LEVEL_COMPLETED_LOGIC2() function ---
        public void LEVEL_COMPLETED_LOGIC2()
        {
            // Loss handling is identical to LEVEL_COMPLETED_LOGIC, including the shared
            // TRIGGER_ONCE gate.
            if (Home_base_DESTROYED == true)
            {
                if (TRIGGER_ONCE == false)
                {
                    this.TRIGGER_ONCE = true;
                    this.countDOWNtimer = 9.0f;
                    this.menuFLASH = 0f;
                    this.soundPlayersAlarm.Volume = 0.2f;
                    this.soundPlayersAlarm.PlaybackRate = 0.2f;
                    this.soundPlayersAlarm.Loop = true;
                    this.soundPlayersAlarm.Play();
                }

                this.soundPlayersAlarm.PlaybackRate += 0.00005f;

                if (this.countDOWNtimer <= 1.0f)
                {
                    pENERGY = -10;
                    soundPlayersAlarm.Stop();
                }

            }

            // Unlike LEVEL_COMPLETED_LOGIC, the win here requires the alien base's energy to be
            // gone, not the enemy count to reach zero.
            if ((alienbaseENERGY <= 0) && (this.LEVEL_TASKS_LEFT <= 0) && (Home_base_DESTROYED == false))
            {
                this.DISPLAY_RETURNTOBASE = true;
                if (TRIGGER_ONCE == false)
                {
                    this.TRIGGER_ONCE = true;
                    this.countDOWNtimer = 9.0f;
                    this.menuFLASH = 0f;
                    this.soundPlayersAlarm.Volume = 0.5f;
                    this.soundPlayersAlarm.PlaybackRate = 0.5f;
                    this.soundPlayersAlarm.Loop = true;
                    this.soundPlayersAlarm.Play();
                    this.soundMessage.Volume = 0.5f;
                    this.soundMessage.PlaybackRate = 0.8f;
                    this.soundMessage.Play();
                }
            }


            // The same docking transition and resource addition as in LEVEL_COMPLETED_LOGIC.
            if ((this.DISPLAY_RETURNTOBASE) && (readyTOdockmssg))
            {
                LEVEL_COMPLETED_FX = true;
                gameMANAGER = 5.1f;
                this.DISPLAY_RETURNTOBASE = false;
                this.FIRST_PERSON_VP = false;
                this.player_RENDER = true; //outside visible
                VIEW_MODE = 3; //overview
                this.countDOWNtimer = 0.0f;

                homeBASEresourceBLUE += playerDESTORYEDpenalty;

            }
        }
        

        //--- void LEVEL_COMPLETED_LOGIC3() function ---
        public void LEVEL_COMPLETED_LOGIC3()
        {
            // Has only the loss branch, so no win condition is detected on levels that use this
            // variant.
            if (Home_base_DESTROYED == true)
            {
                if (TRIGGER_ONCE == false)
                {
                    this.TRIGGER_ONCE = true;
                    this.countDOWNtimer = 9.0f;
                    this.menuFLASH = 0f;
                    this.soundPlayersAlarm.Volume = 0.2f;
                    this.soundPlayersAlarm.PlaybackRate = 0.2f;
                    this.soundPlayersAlarm.Loop = true;
                    this.soundPlayersAlarm.Play();
                }

                this.soundPlayersAlarm.PlaybackRate += 0.00005f;

                if (this.countDOWNtimer <= 1.0f)
                {
                    pENERGY = -10;
                    soundPlayersAlarm.Stop();
                }

            }
        }
      
        //--- void BIGBANG_UPDATE() function ---
        public void BIGBANG_UPDATE()
        {
            // A stage machine driven by bigBANGcounter (0 to 3). The stage checks are separate
            // ifs, not else-ifs, so stage 0 and the first step of stage 1 run in the same call.
            if (this.bigBANGcounter == 0)
            {
                this.soundEnginenoise.PlaybackRate = 0.4f;

                this.FOGdistanceSTART = 1000f;
                this.FOGdistanceEND = 200000f;


                this.bigBANGcounter += 1;
            }

            // Stage 1 builds up the fog. Fog start drops from 1000 by 5 per call, reaching 0 after
            // 200 calls. By then red and green have risen by 1000, blue by 1600 and bigBANGvar1 by
            // 2.
            if (this.bigBANGcounter == 1)
            {
                // Forward speed is bled off by 0.001 per call during the build-up.
                if (pMv > 0) { pMv -= 1f/ 1000f; }
                if (pMv < 0) { pMv += 1f/ 1000f; }
                this.soundEnginenoise.PlaybackRate += 0.005f;
                this.soundEnginenoise.Volume += 0.003f;
                this.bigBANGvar1 += 0.01f;
                this.rgb12 += 0.01f;
                colorR += 0.005f;

                this.FOG = true;
                this.FOGdistanceSTART -= 5f;
                this.FOGdcolorRED += 5f;
                this.FOGdcolorGREEN += 5f;
                this.FOGdcolorBLUE += 8f;
                
    
                // Stage 1 ends when the fog start reaches 1 or less. It also ends at once if
                // BIGBANG_stage2 was already set, which can cut the build-up short.
                if ((this.FOGdistanceSTART <= 1.0f) || (this.BIGBANG_stage2 == true))
                {
                    this.bigBANGcounter += 1;

                    // Removes every enemy and asteroid and cuts alien-base support, then plays
                    // slowed impact sounds and stops the alarm.
                    for (int i = 0; i < emax; i++) { eENEMY[i] = 0; }
                    for (int i = 0; i < astMAX; i++) { astFLG[i] = 0; }
                    ALIENBASE_SUPPORT = false;
                    this.soundFallDown.Volume = 0.95f;
                    this.soundFallDown.PlaybackRate = 0.1f;
                    this.soundFallDown.Play();
                    this.soundAssetHit.Volume = 0.95f;
                    this.soundAssetHit.PlaybackRate = 0.1f;
                    this.soundAssetHit.Play();

                    this.soundPlayersAlarm.Stop();
                    this.soundEnginenoise.Volume = 1.0f;
                    this.soundEnginenoise.PlaybackRate = 0.8f;
 
                    // The player is spared only if the level-completed effect was already
                    // triggered; otherwise energy is forced to -10.
                    if (this.LEVEL_COMPLETED_FX == false) { pENERGY = -10; }
                    this.BIGBANG_stage2 = true;
                    // BIGBANG_stage3 is set unless the game is already in docking state 5.1.
                    if (this.gameMANAGER != 5.1f) { this.BIGBANG_stage3 = true; }
                }
            }

            // Stage 2 runs at half the rate of stage 1. After a full build-up, 400 calls at +2.5
            // bring the fog start from 0 back to 1000, and the colours and bigBANGvar1 fall back
            // by the same totals.
            if (this.bigBANGcounter == 2)
            {
                this.soundEnginenoise.Volume -= 0.05f;
                this.render_bigmap = false;
                this.soundEnemyEngine.Volume -= 0.050f;
                this.bigBANGvar1 -= 0.005f;
                this.rgb12 -= 0.005f;
                colorR -= 0.0025f;
                
                this.FOGdistanceSTART += 2.5f;
                this.FOGdcolorRED -= 2.5f;
                this.FOGdcolorGREEN -= 2.5f;
                this.FOGdcolorBLUE -= 4f;

                // The fog turns off once its start distance is back at 1000.
                if (this.FOGdistanceSTART >= 1000f)
                {
                    this.FOG = false;
                    this.bigBANGcounter += 1;
                }

            }


            // The final stage zeroes the sound volumes, the fog colours and bigBANGvar1, however
            // many calls the earlier stages took, and then clears BIGBANG. bigBANGcounter stays at
            // 3.
            if (this.bigBANGcounter == 3)
            {
                this.soundEnemyEngine.Volume = 0f;
                this.soundEnginenoise.Volume = 0f;
                this.FOGdcolorRED = 0f;
                this.FOGdcolorGREEN = 0f;
                this.FOGdcolorBLUE = 0f;
                this.bigBANGvar1 = 0f;

                this.BIGBANG = false;
                this.soundPlayersAlarm.Stop();
                
            }



        }

        public void LAVA_UPDATE()
        {





            // Each seed's flag is its state. 5 means settled and able to spread. 1 to 4 mean
            // moving up, +x, down or -x into an empty cell. 11 to 14 mean the same moves into a
            // cell already marked 3.
            int i = 0;

            while (i < LAVA_MAX)
            {

                // A settled seed first converts its cell to world coordinates and restarts its
                // step counter at 0.
                if (LAVAseedFLAG[i] == 5)
                {

                    int xt = LAVAseedX[i];
                    int yt = LAVAseedY[i];
                    LAVAseedXrender[i] = (xt - levelmid) * grid_multipl + shift;
                    LAVAseedYrender[i] = (yt - levelmid) * grid_multipl + shift;

                    LAVAseedSCrender[i] = 0;

                    Random rnd01 = new Random();
                    // Next(1, 5) excludes the upper bound, so the direction is 1, 2, 3 or 4, each
                    // about equally likely.
                    int rnd01t = rnd01.Next(1, 5);

                    // A neighbour holding 0 or 3 takes the seed, and the neighbour is marked 3.
                    // Any other value leaves the seed at 5 so it can try again on a later call.
                    if ((rnd01t == 1))
                    {
                        int tEnm01 = enemy_level[xt, yt - 1];
                        // Every spread or arrival returns at once. That way at most one seed
                        // changes state per call, and seeds later in the array wait until the next
                        // call.
                        if (tEnm01 == 0) { LAVAseedFLAG[i] = rnd01t; enemy_level[xt, yt - 1] = 3; return; }
                        else
                        {
                            if (tEnm01 == 3) { LAVAseedFLAG[i] = rnd01t + 10; enemy_level[xt, yt - 1] = 3; return; }
                        }
                    }

                    if ((rnd01t == 2))
                    {
                        int tEnm01 = enemy_level[xt + 1, yt];
                        if (tEnm01 == 0) { LAVAseedFLAG[i] = rnd01t; enemy_level[xt + 1, yt] = 3; return; }
                        else
                        {
                            if (tEnm01 == 3) { LAVAseedFLAG[i] = rnd01t + 10; enemy_level[xt + 1, yt] = 3; return; }
                        }
                    }

                    if ((rnd01t == 3))
                    {
                        int tEnm01 = enemy_level[xt, yt + 1];
                        if (tEnm01 == 0) { LAVAseedFLAG[i] = rnd01t; enemy_level[xt, yt + 1] = 3; return; }
                        else
                        {
                            if (tEnm01 == 3) { LAVAseedFLAG[i] = rnd01t + 10; enemy_level[xt, yt + 1] = 3; return; }
                        }
                    }

                    if ((rnd01t == 4))
                    {
                        int tEnm01 = enemy_level[xt - 1, yt];
                        if (tEnm01 == 0) { LAVAseedFLAG[i] = rnd01t; enemy_level[xt - 1, yt] = 3; return; }
                        else
                        {
                            if (tEnm01 == 3) { LAVAseedFLAG[i] = rnd01t + 10; enemy_level[xt - 1, yt] = 3; return; }
                        }
                    }

                }


                // A moving seed takes 41 steps of 0.1 * grid_scale, about 4.1 * grid_scale in
                // total. That is slightly more than one cell, since a cell is 4 * grid_scale.
                if ((LAVAseedFLAG[i] == 1) || (LAVAseedFLAG[i] == 11))
                {
 
                   
                    if (LAVAseedSCrender[i] < 41) { LAVAseedSCrender[i] += 1;
                        LAVAseedYrender[i] -= 0.1f * grid_scale;
                    }

                    else
                    {
                        // On arrival the seed settles again. Its cell index advances one step, the
                        // cell's level values become 10 and 50, and its energy_level entry is
                        // zeroed.
                        LAVAseedFLAG[i] = 5;
                        LAVAseedY[i] -= 1;
                        int xt = LAVAseedX[i];
                        int yt = LAVAseedY[i];
                        level[xt, yt, 0] = 10f;
                        level[xt, yt, 1] = 50;
                        energy_level[xt, yt] = 0;
                        return; 
                    
                    }
                    
                }

                if ((LAVAseedFLAG[i] == 2) || (LAVAseedFLAG[i] == 12))
                {
                    if (LAVAseedSCrender[i] < 41) { LAVAseedSCrender[i] += 1;
                        LAVAseedXrender[i] += 0.1f * grid_scale;
                    }

                    else
                    {
                        LAVAseedFLAG[i] = 5;
                        LAVAseedX[i] += 1;
                        int xt = LAVAseedX[i];
                        int yt = LAVAseedY[i];
                        level[xt, yt, 0] = 10f;
                        level[xt, yt, 1] = 50;
                        energy_level[xt, yt] = 0;
                        return;

                    }
                }

                if ((LAVAseedFLAG[i] == 3) || (LAVAseedFLAG[i] == 13))
                {
                    if (LAVAseedSCrender[i] < 41) { LAVAseedSCrender[i] += 1;
                        LAVAseedYrender[i] += 0.1f * grid_scale;
                    }
                    else
                    {
                        LAVAseedFLAG[i] = 5;
                        LAVAseedY[i] += 1;
                        int xt = LAVAseedX[i];
                        int yt = LAVAseedY[i];
                        level[xt, yt, 0] = 10f;
                        level[xt, yt, 1] = 50;
                        energy_level[xt, yt] = 0;
                        return;

                    }
                }

                if ((LAVAseedFLAG[i] == 4) || (LAVAseedFLAG[i] == 14))
                {
                    if (LAVAseedSCrender[i] < 41) { LAVAseedSCrender[i] += 1;
                        LAVAseedXrender[i] -= 0.1f * grid_scale;
                    }

                    else
                    {
                        LAVAseedFLAG[i] = 5;
                        LAVAseedX[i] -= 1;
                        int xt = LAVAseedX[i];
                        int yt = LAVAseedY[i];
                        level[xt, yt, 0] = 10f;
                        level[xt, yt, 1] = 50;
                        energy_level[xt, yt] = 0;
                        return;

                    }
                }
                // Settled seeds, and moving ones that have not arrived yet, fall through to the
                // next index.
                i += 1;
            }
        }


        public void LAVA_RENDER()
        {
            // Draws only flags 1 to 4. Seeds in states 5 and 11 to 14 are not drawn here.
            int i = 0;
            while (i < LAVA_MAX)
            {
                

                if (LAVAseedFLAG[i] == 1)
                {
                    // The sine argument runs from 0 to about 3.08 over a move, so t rises to about
                    // 1 near step 21 and falls back toward 0. That gives a hop up to 3 units high.
                    float t = (float)Math.Sin((double)((LAVAseedSCrender[i] * 0.075f)));
                    Sce.PlayStation.HighLevel.Model.BasicParameters P1 = GameFramework.program.Parameters;
                    // The offset grows with the step count, for example 20/40 = 0.5 halfway
                    // through. LAVAseedSCrender is a float, so the division is not truncated.
                    P1.SetPositionOffset(0, 0, 0, (LAVAseedSCrender[i] / 40));
                    // The world position adds the scroll to the seed's render position. The tilt
                    // direction follows the move direction: + or - t on the first angle for
                    // vertical moves, and on the third angle for horizontal ones.
                    Matrix4 mat = Matrix4.Translation(new Vector3((LAVAseedXrender[i] + (float)globalX), (t * 3), (LAVAseedYrender[i] + (float)globalY))) * Matrix4.RotationXyz(tAv + t, tAx, tAy);
                    Box.SetWorldMatrix(ref mat);
                    Box.Update();
                    Box.Draw(this.graphics, program);

                }

                if (LAVAseedFLAG[i] == 3)
                {
                    float t = (float)Math.Sin((double)((LAVAseedSCrender[i] * 0.075f)));
                    Sce.PlayStation.HighLevel.Model.BasicParameters P1 = GameFramework.program.Parameters;
                    P1.SetPositionOffset(0, 0, 0, (LAVAseedSCrender[i] / 40));
                    Matrix4 mat = Matrix4.Translation(new Vector3((LAVAseedXrender[i] + (float)globalX), (t * 3), (LAVAseedYrender[i] + (float)globalY))) * Matrix4.RotationXyz(tAv - t, tAx, tAy);
                    Box.SetWorldMatrix(ref mat);
                    Box.Update();
                    Box.Draw(this.graphics, program);

                }
      
                if (LAVAseedFLAG[i] == 2)
                {
                    float t = (float)Math.Sin((double)((LAVAseedSCrender[i] * 0.075f)));
                    Sce.PlayStation.HighLevel.Model.BasicParameters P1 = GameFramework.program.Parameters;
                    P1.SetPositionOffset(0, 0, 0, (LAVAseedSCrender[i] / 40));
                    Matrix4 mat = Matrix4.Translation(new Vector3((LAVAseedXrender[i] + (float)globalX), (t * 3), (LAVAseedYrender[i] + (float)globalY))) * Matrix4.RotationYxz(tAx, tAv, tAy + t);
                    Box.SetWorldMatrix(ref mat);
                    Box.Update();
                    Box.Draw(this.graphics, program);

                }

                if (LAVAseedFLAG[i] == 4)
                {
                    float t = (float)Math.Sin((double)((LAVAseedSCrender[i] * 0.075f)));
                    Sce.PlayStation.HighLevel.Model.BasicParameters P1 = GameFramework.program.Parameters;
                    P1.SetPositionOffset(0, 0, 0, (LAVAseedSCrender[i] / 40));
                    Matrix4 mat = Matrix4.Translation(new Vector3((LAVAseedXrender[i] + (float)globalX), (t * 3), (LAVAseedYrender[i] + (float)globalY))) * Matrix4.RotationYxz(tAx, tAv, tAy - t);
                    Box.SetWorldMatrix(ref mat);
                    Box.Update();
                    Box.Draw(this.graphics, program);

                }
                  
                

                i += 1;
            }
        }



        /// <summary>
        /// Has an empty body, so calling it has no effect.
        /// </summary>
        public void alienBASEsmoke()
        {
               
        }


        public void playerWON_animation()
        {

            // Locks the view on the alien base, hides the player and uses view mode 20 while the
            // camera keeps turning.
            globalX = -abSHX;
            globalY = -abSHY;

            player_RENDER = false;
            VIEW_MODE = 20;

            pR -= 0.6f;
            // The next level is set to lastLEVEL + 1 on every call, not only once.
            CURRENT_LEVEL = lastLEVEL + 1;

            VIEW_angle += 0.2f;
          



            // The sinking and smoke cycle runs only while the alien base has no energy left.
            if (alienbaseENERGY <= 0)
            {
                

                // Sinks 0.02 per call while spinning, so starting from 0 it reaches -4 after 200
                // calls. After that, state 6 takes over.
                if (abSHZ > -4f)
                {
                    abSHZ -= 0.02f;
                    abSHR += 0.009f;
                }

                else
                {
                gameMANAGER = 6;
                }

                // PLbaseSMOKE counts from 1 to 30. At 2 a crash sound plays, and on the call after
                // 30 it resets and fires a type-12 explosion, so there is one explosion every 31
                // calls.
                if (PLbaseSMOKE < 30)
                {
                    PLbaseSMOKE += 1;

                    if (PLbaseSMOKE == 2)
                    {
                        this.soundFallDown.Volume = 0.8f;
                        this.soundFallDown.PlaybackRate = 0.3f;
                        this.soundFallDown.Play();
                    }

                    // The smoke counter also walks enemy indices 1 to 30, as long as they are
                    // below emax, and zeroes each one's energy.
                    if (PLbaseSMOKE < emax)
                    {
                        // newly added code to help "destroy" the alien base
                        if (eENEMY[PLbaseSMOKE] >= 1)
                        {
                            // An enemy whose type is 1 or more keeps its type with zero energy;
                            // any other entry is cleared completely.
                            eENERGY[PLbaseSMOKE] = 0;
                        }
                        else
                        {
                            eENERGY[PLbaseSMOKE] = 0;
                            eENEMY[PLbaseSMOKE] = 0;
                        }



                    }
                }
                else
                {
                    PLbaseSMOKE = 0;
                    explSEQXt = abSHX;
                    explSEQYt = abSHY;
                    explSEQZt = abSHZ;
                    explSEQTYPEt = 12;
                    EXPLOSION_SEQ_INIT();
                }


            }


            


        }

        public void LEVEL_COMPLETED_VISUAL_FX() 
        {
             // Each call runs the viewport, explosion and particle updates in view mode 21 and
             // eases the camera settings toward fixed targets.
             VIEW_MODE = 21;


                VIEW_PORT_SELECT();
                EXPLOSION_SEQ_UPDATE();
                EXPLOSION_UPDATE();
                PARTICLE_UPATE();

                view_modeADJ = 0;

                // view_modeADJ2 falls by 0.05 per call and stops once it is no longer positive.
                if (view_modeADJ2 > 0f) { view_modeADJ2 -= 0.05f; }


                if (cameraFineVar2 > 0.01f) { cameraFineVar2 -= 0.01f; }
                // Both checks run on every call, so cameraFineVar1 moves 0.1 toward 80 and can end
                // up alternating around 80 once it is within one step.
                if (cameraFineVar1 > 80f) { cameraFineVar1 -= 0.1f; }
                if (cameraFineVar1 < 80f) { cameraFineVar1 += 0.1f; }

                // VIEW_angle eases toward 45 by 0.05 per call. From 50 it takes 100 calls.
                if (VIEW_angle > 45f) { VIEW_angle -= 0.05f; }
                if (VIEW_angle < 45f) { VIEW_angle += 0.05f; }


        }


        public void playerLOST_animation()
        {

            // Mirrors playerWON_animation, but is centred on the home base.
            globalX = -hmSHX;
            globalY = -hmSHY;

            player_RENDER = false;
            VIEW_MODE = 20;
            // Only the lost sequence resets the asteroid zoom.
            this.ASTEROIDS_MODE_ZOOM = 0f;


            pR -= 0.6f;
            VIEW_angle += 0.2f;



            // The home base sinks only once its energy is gone. Starting from 0, reaching -10
            // takes 500 calls.
            if (bENERGY <= 0)
            {
                // The home base sinks 0.02 per frame until it passes -10. Then state 6 takes
                // over.
                if (hmSHZ > -10f)
                {
                    hmSHZ -= 0.02f;
                    hmSHR += 0.009f;
                }

                else
                {
                gameMANAGER = 6;
                }

                // The same 31-call smoke and explosion cycle as the won animation, but it does not
                // clear any enemies.
                if (PLbaseSMOKE < 30)
                {
                    PLbaseSMOKE += 1;

                    if (PLbaseSMOKE == 2)
                    {
                        this.soundFallDown.Volume = 0.8f;
                        this.soundFallDown.PlaybackRate = 0.3f;
                        this.soundFallDown.Play();
                    }
                }

                else
                {
                    // The type-12 explosion uses the home base's current position and depth.
                    PLbaseSMOKE = 0;
                    explSEQXt = hmSHX;
                    explSEQYt = hmSHY;
                    explSEQZt = hmSHZ;
                    explSEQTYPEt = 12;
                    EXPLOSION_SEQ_INIT();
                }
            }
        }

        public void INIT_GAME_PARAMETERS()
        {
            // A cell is 4 * grid_scale world units, and grid_size is the inverse, which converts
            // world units back into cells. Example: grid_scale 0.5 gives grid_multipl 2, grid_size
            // 0.5 and shift 1.
            grid_scale = GameFramework.runscalar;          //cell size in Z dimension size
            grid_size = 1f / (4*grid_scale);
            grid_multipl = 4*grid_scale;         //x 4 makes render near close plane

            // Half a cell, so that grid conversions land on cell centres rather than corners.
            shift = grid_multipl / 2;


            // Base and player energy both start at 498.
            bENERGYmax = 500- 2; //base
            bENERGY = bENERGYmax;
            bsCodeRED = 97f;
            hmSHR = 0;                //Y rad increment
            hmSHT = 3.14f;           //Y orientation angle
            hmSHZ = 0;
            
            // The map and background start offset by levelmid cells' worth of world units.
            bigMAPx = -(cenerlevel * grid_multipl);
            bigMAPy = -(cenerlevel * grid_multipl);


            bgX = -(cenerlevel * grid_multipl);
            bgY = -(cenerlevel * grid_multipl);

            // The view guards sit 10 cells in from each level edge.
            levGUARDmin = 10 * grid_multipl;
            levGUARDmax = (levelmax - 10) * grid_multipl;


            worldX = 0;
            worldY = 0;


            view_modeADJ = 0;
            view_modeADJ2 = 0f;

            pCS = 1;
            

            sHr = 0;
           
            pENERGY = 500-2;
            // Integer division: 498 / 498 gives 1, and 498 / 4 gives 124.
            pENERGYdivider = ((int)pENERGY / 498);
            plCodeRED = (int)pENERGY / 4;

            plSlide = false;
            sidestep = 0;
            sidestepX = 0;
            sidestepY = 0;
            
 
            if (CURRENT_LEVEL == 1) //only reset for overall game not partial level
            {
                //global
                totalSCORE = 0;
                totalSHOOTS_FIRED = 0;
                totalSHOOTS_HITS = 0;

                //statistics
                levelSCORE = 0;
                levelSHOOTS_FIRED = 0;
                levelSHOOTS_HITS = 0;
            }
            

            // Recorded after pENERGY is set, so the maximum equals the starting 498.
            pENERGYmax = pENERGY;

            pExhFLAG = false;
            pExhCounter = 0;
            pExhMAX = 50;

            pR = 180;
            pMv = 0;


            MAXFG = 20;
            fgAmmo = 4980;

            //- - - enemy defs - - - - - 

            eZZ = -0.2f;                  //constant hovering flying height

            eZbounce = 0;               //dynamic fly bounce

            eR =  0;                    //direction increment
            eR1 = 0;                    //orientation sin/cos 1 e.g bottom
            eR2 = 0;                    //orientation sin/cos 2 e.g tower
            eR3 = 0;
            eRs = 0;                    //array asset rotation speed 
            ePs = 0.010f;               //array asset bounce speed
            eSc = 1 * grid_scale;       //enemy space craft scale
            ENMRESOURCES = 100;
            eTIMER = 0;
            eTIMERmax = 10;

            abSHR = 0;             //Y rad increment
            abSHT = 3.14f;        //Y orientation angle

            VIEW_MODE = 3;      //3rd person 2D fixed ground elevated top view overall perpective
        
            //3D (FPS)
            
            particleZoffset = 0;
            explosionRNDcounter = 0;
            soundGOdelay = 0;

            dockingOFFset = 0;      //initial step number in the animation
            dockingOSflag = 0;      //trigger once

            dockMENUx = 0;
            dockMENUy = 0;

            

            // Fills terrainFLASH with 3000 values from 0 to 799, since Next excludes its upper
            // bound.
            Random rnd01 = new Random();


            counter = 0;
            counter = 0;

            while (counter < 3000)
            {
                int terrXY = rnd01.Next(0, 800);//(from,to)
                terrainFLASH[counter] = terrXY;
                counter += 1;
            }
            counter = 0;


            // Clears timeLINE indices 0 to 8, then seeds indices 1 and 2 with 1 and 2.
            timeLINEcounter = 0;
            while(timeLINEcounter < (maxTIMEline-1)){timeLINE[timeLINEcounter] = 0; timeLINEcounter+=1;}

            timeLINE[1] = 1;
            timeLINE[2] = 2;
            timeLINEcounter = 0;

            abSHtrSPEED = 1;    //SPEED FACTOR

            blSPfieldFLG = false;
            blSPfieldSC = 2;
            spannerRANGE = 0;
            abREPLICATOR = true;

            collisionDETECT = false;
            collisionDETECTcounter = 0;
            collisionDETECTplenergy = false;
            
            eFIREsoundCOLLTR = false;   //trees
            eFIREsoundCOLLcounterTR = 0;
            eFIREsoundCOLLPL = false;   //player
            eFIREsoundCOLLcounterPL = 0;
            enmshotEXPLVOLdynamicTR = 0;

            Random rnd02 = new Random();
            // The value from 0 to 359 is passed to Math.Sin and Math.Cos, which take radians, so
            // the start lies at a random whole-radian angle.
            int xRND = rnd02.Next(0, 360);//(from,to)
            float ZZZtemp = xRND;




            // The start point lies on a circle 25 cells in radius around the origin, truncated to
            // whole units. The end point is its mirror through the origin.
            this.abSHXstart = (int)(Math.Sin(ZZZtemp) * (25 * grid_multipl));
            this.abSHYstart = (int)(Math.Cos(ZZZtemp) * (25 * grid_multipl));
            this.abSHXend = -this.abSHXstart;
            this.abSHYend = -this.abSHYstart;
            this.abSHZ = -95;

            alienBASEevents = 0;
            abELEVATOR = 0;
            abELEVATORflag = 0;


            // Snaps the end point to a cell centre. Example: abSHXend 30.4, grid_size 0.5 and
            // levelmid 50 give cell 65, which maps back to (65-50)*2+1 = 31.
            alienSHXlevel = (int)(abSHXend * grid_size + levelmid);
            alienSHYlevel = (int)(abSHYend * grid_size + levelmid);

            this.abSHXend = (alienSHXlevel - levelmid) * grid_multipl + shift;
            this.abSHYend = (alienSHYlevel - levelmid) * grid_multipl + shift;
            this.abSHZ = 0;




            // Recomputed here from the current abSHX, so the cell found above only feeds the
            // snapped end point.
            alienSHXlevel = (int)(abSHX * grid_size + levelmid);
            alienSHYlevel = (int)(abSHY * grid_size + levelmid);

            alienbaseENERGY = alienbaseENERGYmax;
            bENERGY = bENERGYmax;
            playerRESPAWN = false;   //proceed to respawn
            playerRESPAWNtimer = 0;  //counts up to target time fis available

            RENDER_HMBASE_FL = true;

            HMbaseSCALAR = 1;
            player_RENDER = true;

            //statistics
            levelSHOOTS_FIRED = 0;
            levelSHOOTS_HITS = 0;
            levelSCORE = 0;

            
            // Half the screen size, in pixels.
            halfWIDTH = graphics.Screen.Width / 2;
            halfHEIGHT = graphics.Screen.Height / 2;

            // The hub starts 248 pixels above the screen's vertical centre.
            hubY_starter = halfHEIGHT - 248;

            secondaryWEAPON = 0;
            secondaryWEAPONcount = 0;
            secondaryWEAPONdisplay = 0;

            Light3_ON = false;
 
            playerAFTER_RESPAWNtimer = 1000; //1/10 second

            PLAYER_RENDER_ON = true; //player render control flag

            playerWON = false;

            this.AB_EVENTS_TIMER = 0;
            this.events_timer_up = 400; //~4 sec from launch to stop

            render_bigmap = true;
            spanANGLE = 0;

            collisionDETECT_BUMPER = false;
            collisionDETECT_BUMPERcounter = 0;
            
            // SYSTEM_INIT runs last, after every field above has been set.
            SYSTEM_INIT();
        }
    /// <summary>
    /// Set in INIT_GAME_PARAMETERS to 498 / 498 = 1 by integer division.
    /// </summary>
    public int pENERGYdivider;
    /// <summary>
    /// The rotation handed to an explosion alongside the other explSEQ*t fields.
    /// </summary>
    public float explSEQRt;

    
    // - - - THITMONG (BIG MAP) - - -
    public float bigMAPx;                  //big map render start pos (level), with max value of 0
    /// <summary>
    /// The vertical counterpart of bigMAPx, with the same starting offset.
    /// </summary>
    public float bigMAPy;

    /// <summary>
    /// Set true on init and cleared during stage 2 of the big bang.
    /// </summary>
    public bool render_bigmap;

    

    // - - - PLAYING AREA - - -

    public int levGUARDmin;              //level guard for max view boundaries
    /// <summary>
    /// Both guards are 10 cells in from the edges, in world units.
    /// </summary>
    public int levGUARDmax;              //level guard for max view boundaries

    /// <summary>
    /// Set true on every init.
    /// </summary>
    public bool abREPLICATOR;
    /// <summary>
    /// Shared by the won and lost animations as their 0 to 30 smoke and explosion cycle counter.
    /// </summary>
    public int PLbaseSMOKE; //alien base destruction smoke

    //-------------------------------------------
    // Timining and Sequencer Features
    //-------------------------------------------
    public int counter;
    
    

    //time line events
    public int[] timeLINE = new int[maxTIMEline];


    
    /// <summary>
    /// Set to 0 on init.
    /// </summary>
    public int soundGOdelay;
    public float dockingOFFset; //NOT USED
    public int dockingOSflag;
    public float dockMENUx;
    public float dockMENUy;

    // - - - PARTICLES, BOOM, EXPLOSIONS - - -
    public float particleZoffset;
    /// <summary>
    /// Set to 0 on init.
    /// </summary>
    public float explosionRNDcounter;



    //	-	-	-	-   ----LLLLLLLLLLLLLLLLLL------------			
public int lastLEVEL;
//			  			

    
    // - - - LIGHTS - - -
    public bool Light3_ON;




    /// <summary>
    /// Set when docking after a win. During the big bang it is read to decide whether the player's
    /// energy is forced to -10.
    /// </summary>
    public bool LEVEL_COMPLETED_FX;

    public float bigBANGvar1;
    /// <summary>
    /// 0: set up, 1: fog builds, 2: fog clears, 3: done.
    /// </summary>
    public int bigBANGcounter;
    /// <summary>
    /// Can end the big bang's build-up stage early when already set.
    /// </summary>
    public bool BIGBANG_stage2;
    

        // - - - FOG - - - 
    public bool FOG;
    /// <summary>
    /// Start and end distances for the fog. The big bang moves the start between 1000 and 0.
    /// </summary>
    public float FOGdistanceSTART, FOGdistanceEND;
    /// <summary>
    /// Fog colour channels, raised in stage 1, lowered in stage 2 and zeroed in stage 3.
    /// </summary>
    public float FOGdcolorRED, FOGdcolorGREEN, FOGdcolorBLUE;

    /// <summary>
    /// Guards the one-time alarm and countdown setup in the level-completion checks. It is shared
    /// by their win and loss branches.
    /// </summary>
    public bool TRIGGER_ONCE;
    #region enemies
    /// <summary>
    /// Sized by emax. The won animation zeroes these entries.
    /// </summary>
    public float[] eENERGY = new float[emax];
    public float eRs, ePs, eSc;
    public int ENMRESOURCES;
    public int eTIMER, eTIMERmax;
    #endregion


    #region lava seed and render
    /// <summary>
    /// Lava seed states: 5 settled, 1 to 4 moving into empty cells, 11 to 14 moving into cells
    /// already marked 3.
    /// </summary>
    public int[] LAVAseedFLAG = new int[LAVA_MAX];
    public int[] LAVAseedX = new int[LAVA_MAX];
    public int[] LAVAseedY = new int[LAVA_MAX];
    public float[] LAVAseedXrender = new float[LAVA_MAX];
    public float[] LAVAseedYrender = new float[LAVA_MAX];
    /// <summary>
    /// Step counter from 0 to 41 for a seed's move. It drives both the hop height and the render
    /// offset.
    /// </summary>
    public float[] LAVAseedSCrender = new float[LAVA_MAX];
    #endregion
    
    #region level features
    /// <summary>
    /// 3000 random values from 0 to 799, refilled on every init.
    /// </summary>
    public int[] terrainFLASH = new int[3000];
    /// <summary>
    /// A levelmax by levelmax grid. A cell is zeroed when a lava seed settles on it.
    /// </summary>
    public int[,] energy_level = new int[levelmax, levelmax];

    #endregion

    #region level mission display
    public int LEVEL_ENEMIES_LEFT; //number of enemies in the level that are not destroyed yet
    #endregion
    #region space craft, base, ends, docking location code

    /// <summary>
    /// Armed to 9 by the completion checks and zeroed on docking. Player energy is forced to -10
    /// once it is at or below 1.
    /// </summary>
    public float countDOWNtimer;

    //main code block
    public float abSHXstart;  //start point index
    /// <summary>
    /// Derived from a random angle in INIT_GAME_PARAMETERS.
    /// </summary>
    public float abSHYstart;  //start point index
    public float abSHXend;    //end point index
    /// <summary>
    /// After init this holds a snapped cell centre, not the raw mirrored start.
    /// </summary>
    public float abSHYend;    //end point index
    /// <summary>
    /// Depth of the alien base. The won animation lowers it toward -4.
    /// </summary>
    public float abSHZ;
    public float abSHT;
    /// <summary>
    /// Set to 1 on init.
    /// </summary>
    public float abSHtrSPEED;

    //helper variables
    public int hubY_starter;
    #endregion
    #region - - - energy bars, hud - - - 
    /// <summary>
    /// Half the screen height, in pixels, set on init.
    /// </summary>
    public int halfHEIGHT;
    /// <summary>
    /// Set to 97 on init.
    /// </summary>
    public float bsCodeRED; //color indicator(dynamic)

    #endregion

    #region secondary weapon
    /// <summary>
    /// Cleared on init together with secondaryWEAPON and its count.
    /// </summary>
    public int secondaryWEAPONdisplay;
    public int secondaryWEAPON;
    #endregion 
    #region respawn after death variables
#endregion
    #region home Base parameters

    /// <summary>
    /// Set to 1 on init.
    /// </summary>
    public float HMbaseSCALAR;

    //code assist: abSHX
    public float hmSHZ;
    /// <summary>
    /// Set to 3.14 on init, the same starting orientation used for the alien base.
    /// </summary>
    public float hmSHT;
    #endregion

    }
}
