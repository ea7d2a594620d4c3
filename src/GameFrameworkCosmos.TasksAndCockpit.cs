/*
 * Per-frame game upkeep, radar logic and 3D draw calls for one part of the game class, all working
 * through fields shared with the rest of that class. AUTOMATIC_VARIABLES advances every wrapping
 * phase counter, fades sound volumes, runs the respawn blink and collision-sound timers, and moves
 * the medusa asset through its pickup and alien-base delivery states. TASKS_UPDATE walks the task
 * slots, projects them onto the radar, scores controlled points into the blue and red bars and
 * decides whether the alien-base deflector is up; TASKS_RADAR_RENDER then draws the positions it
 * stored. AUTOMATIC_VARIABLES reads the deflector flag and eR3 values left by the previous calls,
 * so call order between the two decides which frame's values are seen.
 */
using System;

using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Audio;


using Sce.PlayStation.HighLevel.Model;

namespace Sce.PlayStation.Framework
{
    public partial class GameFrameworkCosmos : GameFramework
    {
        //-------------------------
        public bool smallALIENbase;

        /// <summary>
        /// Raised elsewhere to request one bumper sound; AUTOMATIC_VARIABLES plays it on counter 0
        /// and clears the flag after seven calls.
        /// </summary>
        public bool collisionDETECT_BUMPER;
        public int collisionDETECT_BUMPERcounter;

        //TRANSMITTER 3D MODEL
        public float ufoFX_X, ufoFX_Y, ufoFX_Z;
        /// <summary>
        /// Chooses the SPECIAL_FX_RENDER branch: 0 draws Ufo6, 1 draws Asteroid or Explosion12, any
        /// other value draws nothing.
        /// </summary>
        public int SFX_TYPE;

        /// <summary>
        /// Recomputed by TASKS_UPDATE each call; while true a medusa delivery to the alien base is
        /// absorbed without damage.
        /// </summary>
        public bool alienBASEdeflector;
        /// <summary>
        /// Threshold for the deflector once no level tasks remain: the deflector holds only while
        /// more type-4 points than this are below 50.
        /// </summary>
        public int alienBASEdeflectorPASS=0;

        /// <summary>
        /// Both bars start at 8 and are reset to 8 together whenever either one reaches 400.
        /// </summary>
        public float CONTROLL_BAR_BLUE = 8.0f;
        public float CONTROLL_BAR_RED = 8.0f;

        /// <summary>
        /// While true the home-base hatch value slides toward -4.4 and its enemy_level cell is held
        /// at 0; while false it slides back to 0 and the cell is held at 1.
        /// </summary>
        public bool MEDUSA_USING_HATCH;
        public float homebase_HATCH_MEDUSA;

        /// <summary>
        /// Medusa asset state read by AUTOMATIC_VARIABLES: 0 probes for a drop-off cell, 2 heads
        /// for the alien base, 21 waits for pENERGY to reach zero; each ends by returning to 0.
        /// </summary>
        public int PLY_MEDUSA_ASSET=0;
        /// <summary>
        /// Grid cell of the last probed drop-off, written only when that cell's enemy_level is 6.
        /// </summary>
        public int MEDUSA_DROPOFF_posX;
        public int MEDUSA_DROPOFF_posY;

        /// <summary>
        /// Counts spawned asteroids; ASTEROID_SPANNER_UPDATE stops spawning once it reaches
        /// asteroidsSPANNERmax.
        /// </summary>
        public int asteroidsSPANNERcounter = 0;
        public int asteroidsSPANNERmax = 25;

        /// <summary>
        /// These initial limits and the frequency are overwritten at the top of both spanner
        /// methods before use.
        /// </summary>
        public int asteroidsSPANNER_minANGLE = -20;
        public int asteroidsSPANNER_maxANGLE = 20;

        public int asteroidsSPANNER_frequencyCOUNTER = 0;
        public int asteroidsSPANNER_frequency = 7000;

        /// <summary>
        /// Set to 5 on a hit and to 2 on a bumper contact in AUTOMATIC_VARIABLES.
        /// </summary>
        public int plyCOLLISION = 0;

        public float visual_pTa_OPTI;

        
        /// <summary>
        /// Remembers which side of the type-3 proximity test was last announced, so each change
        /// fires its sound and plCodeRED update once; its default of false makes the first call
        /// with no type-3 task nearby fire the leaving branch.
        /// </summary>
        public bool switch_once_SLIDER_ON_OFF;
        public bool additive_switch;

        /// <summary>
        /// Compared with the scaled squared radar distance, not a linear distance, for both type-3
        /// and type-4 tasks.
        /// </summary>
        public float powerod_trigger_distance = 500;

        /// <summary>
        /// While false the deflector is forced off and the medusa delivery check is skipped.
        /// </summary>
        public bool PLY_BOMB_ALIENBASE_COLLISION;

        public float sparkPULSEcounter;
        public float sparkPULSE;
        /// <summary>
        /// Parallel per-slot task arrays of length taskMAX; a taskTYPE of 0 marks an empty slot
        /// that TASKS_UPDATE skips.
        /// </summary>
        public int[] taskTYPE = new int[taskMAX];
        public float[] taskX = new float[taskMAX];
        public float[] taskY = new float[taskMAX];

        /// <summary>
        /// Screen coordinates of each task's radar marker, valid only while taskRENDERradar for
        /// that slot is true.
        /// </summary>
        public int[] taskXradar = new int[taskMAX];
        public int[] taskYradar = new int[taskMAX];

        public bool[] taskRENDERradar = new bool[taskMAX];
        /// <summary>
        /// Type-4 slots whose controlled point reads below 50; counted by TASKS_UPDATE for the
        /// deflector test and drawn with a separate color pair.
        /// </summary>
        public bool[] taskCONTROLL_ONradar = new bool[taskMAX];

        /// <summary>
        /// Indexed by type-4 task order, not by task slot: the n-th type-4 task in slot order reads
        /// point n, so there can be at most CONTROLLEDpointMAX + 1 such tasks.
        /// </summary>
        public int[] CONTROLLEDpointX = new int[CONTROLLEDpointMAX + 1];
        public int[] CONTROLLEDpointY = new int[CONTROLLEDpointMAX + 1];
        public int[] CONTROLLEDpointVALUE = new int[CONTROLLEDpointMAX + 1];
        //---------****------**---Player
        public int playerAFTER_RESPAWNtimer;
        public bool PLAYER_RENDER_ON;


               /// <summary>
               /// Added to agressivityMETER on each AUTOMATIC_VARIABLES call until the meter is
               /// full or war has started.
               /// </summary>
               public  float  agresRECHARGE = 0.1f;  

        //--------------------------------
        float zoom;
        /// <summary>
        /// Screen origin of the radar; each marker is placed relative to this point.
        /// </summary>
        public int radXshift = 30;
        public int radYshift = 150;
        //----------------------Special Coordinates Calcualtions
        public float minRADdist = 10;

        public int radX;
        public int radY;

        /// <summary>
        /// Caps the distance term added to radX and radY, keeping far tasks on the radar's outer
        /// ring.
        /// </summary>
        public int maxRADdist;

        //----------------------------------
        public float explRAUTO = 0.0f;

        /// <summary>
        /// Set when a hit spawns particles, together with the partic* position, size, type, step
        /// and age fields.
        /// </summary>
        public bool particleINIT;
        public float particRNDmagn = 0;
        public float particleRRR = 0;
        //------------------
        public float engloopVOL = 0;
        public float exploopVOL = 0;
        public float hitVOL    =  0;
        public float shieldVOL =  0;
        public float plyshotVOL = 0;
        public float enmshotVOL = 0;

        /// <summary>
        /// Clamped to 1.0 before use, and the asset-hit sound plays only when it is above 0.1.
        /// </summary>
        public float enmshotEXPLVOLdynamicTR;

        /// <summary>
        /// Paired with its counter as a seven-call sound timer, in the same pattern as the other
        /// collision flags.
        /// </summary>
        public bool eFIREsoundCOLLTR;
        public int eFIREsoundCOLLcounterTR=0;
        public int eFIREsoundCOLLcounterPL=0;
       //--------------------
        public float mconvert = 3.142f * 0.01f;
    
        /// <summary>
        /// Offsets and rotation of the background model relative to the player-centered origin;
        /// bgSc is also the base of the Ufo6 offset.
        /// </summary>
        public float bgZ = -400;
        public float bgX = 10;
        public float bgY = -1000;
    
        public float bgR = 0.5f;
        public float bgSc =  750f;
    
        /// <summary>
        /// Heading in degrees, wrapped into 0..360 by AUTOMATIC_VARIABLES.
        /// </summary>
        public float pR = 180;

        /// <summary>
        /// Doubled in the medusa drop-off probe to set how far from the ship the probed cell lies.
        /// </summary>
        public float pCS; //ship collision suntetic size !!!
        /// <summary>
        /// Set to pENERGYmax + 100 when a type-3 task comes within range and to pENERGYmax / 4 when
        /// none is.
        /// </summary>
        public int plCodeRED;
        /// <summary>
        /// While true the engine loop fades at 0.025 per call instead of holding its volume.
        /// </summary>
        public bool plSlide = false;

        /// <summary>
        /// Maximum player energy; the respawn timer refills pENERGY to this value on every call.
        /// </summary>
        public float pENERGYmax = 200.0f;
        /// <summary>
        /// Seven-call timer for a player hit: the sound and particles start on count 0 and
        /// collisionDETECT is cleared after count 6.
        /// </summary>
        public int collisionDETECTcounter = 0;
        public bool collisionDETECTsoundONLY;
        public int collisionDETECTsoundONLYcounter = 0;
        //-----------
        public float bAv;
        public float bAs;
        //-----------
        public float tAy;
        //--------
        public float XlevelX, YlevelY;
        
        //-----------
        //Animations
        public int FFLG = -1;

        /// <summary>
        /// Phase for the eZZ bob, stepped by 0.1 and wrapped at 6.3.
        /// </summary>
        public float eZbounce;
    
        public float enmFIREpuls;

        /// <summary>
        /// Spin phase that moves by mSpinStep while below 6.28.
        /// </summary>
        public float mSpin;
        public float mSpinStep;
        
        public float hmSHR;

        //------------$$$--------$$$--------$$$-------$$$-------$$$-----
        public float xxxx;
        public float yyyy;

        /// <summary>
        /// Called once per frame; every timer here counts calls, so speeds and durations scale with
        /// the frame rate.
        /// </summary>
        public void AUTOMATIC_VARIABLES()
        {
            // Both hatch branches run on every call, so the hatch cell's enemy_level is rewritten
            // each frame and any other change to it lasts one frame at most.
            if(MEDUSA_USING_HATCH){
                // Moves 0.2 per call, so a full open or close from 0 to -4.4 takes about 22 calls.
                if(homebase_HATCH_MEDUSA > -4.4f){
                    homebase_HATCH_MEDUSA-=0.2f;
                }
                enemy_level[hmSHX_ARRAY, hmSHY_ARRAY] = 0;


            }
            if(!MEDUSA_USING_HATCH){
                if(homebase_HATCH_MEDUSA < -0.0f){
                    homebase_HATCH_MEDUSA+=0.2f;
                }

                 enemy_level[hmSHX_ARRAY, hmSHY_ARRAY] = 1;
            }


            // Medusa handling runs only while the player owns the asset and flies it manually.
            if (PLY_OWNS_MEDUSA && MEDUSA_PILOT_MANUAL)
            {
                if (PLY_MEDUSA_ASSET == 0)
                {
                    if (!MEDUSA_DROPOFF)
                    {
                        float BOX_X, BOX_Y;
                        int i, j;

                        // Adding 3.14 turns the heading half a turn, so the probe point sits 2 *
                        // pCS away on the opposite side of OPTI_pR_rad; for a heading of 0, BOX_X
                        // is near 0 and BOX_Y near -2 * pCS.
                        BOX_X = (float)(Math.Sin(OPTI_pR_rad + 3.14f) * pCS * 2);
                        BOX_Y = (float)(Math.Cos(OPTI_pR_rad + 3.14f) * pCS * 2);

                        // Converts the probe offset into grid indices around the player's grid
                        // origin, truncating toward zero.
                        i = (int)(BOX_X * (grid_size)+XlevelX);
                        j = (int)(BOX_Y * (grid_size)+YlevelY);

                        // A cell whose enemy_level is 6 is marked by setting level layer 0 to 72
                        // and remembered as the drop-off; any other cell clears the pickup flag.
                        if (enemy_level[i, j] == 6)
                        {
                            level[i, j, 0] = 72.0f;
                            MEDUSA_DROPOFF_posX = i;
                            MEDUSA_DROPOFF_posY = j;

                            MEDUSA_PICKUP_FL = true;
                        }
                        else
                        {
                            MEDUSA_PICKUP_FL = false;
                        }

                    }

                }


                if (PLY_MEDUSA_ASSET == 2)
                {

                    if (PLY_BOMB_ALIENBASE_COLLISION)
                    {
                        float routeR;
                        float routeX;
                        float routeY;

                        float routeXshifter;

                        float localCS;

                        // Angle of the vector from the alien base to the player, whose world
                        // position is (-globalX, -globalY) throughout this class.
                        routeR = (float)Math.Atan2(-globalX - abSHX, -globalY - abSHY);

                        // Radius of the approach ring around the base: 1.5 grid_scale for a small
                        // base, 7 otherwise.
                        if (smallALIENbase) {routeXshifter = 1.5f * grid_scale;}
                        else { routeXshifter = 7.0f * grid_scale; }

                        // Places the approach point on that ring on the player's side; with the
                        // base at (0,0) and the player at (10,0), routeR is about pi/2 and the
                        // point is (routeXshifter, 0).
                        routeX = (float)(abSHX + Math.Sin(routeR) * routeXshifter);
                        routeY = (float)(abSHY + Math.Cos(routeR) * routeXshifter);

                        xxxx = routeX;
                        yyyy = routeY;

                        // With the deflector up, reaching the approach point only spends the asset
                        // and drops pENERGY to -10; the base takes no damage.
                        if (alienBASEdeflector)
                        {
                            localCS = 4.0f;


                            // Box test of half-width localCS around the approach point, with
                            // strict bounds on both axes.
                            if ((-globalX < routeX + localCS) && (-globalX > routeX - localCS))
                            {

                                if ((-globalY < routeY + localCS) && (-globalY > routeY - localCS))
                                {
                                    PLY_MEDUSA_ASSET = 0;

                                    pENERGY = -10;
                                }
                            }
                        }


                        // With the deflector down the box is tighter at 3.0, and a hit costs the
                        // base 200 energy and scores 20000.
                        if (!alienBASEdeflector)
                        {
                            localCS = 3.0f;

                            if ((-globalX < routeX + localCS) && (-globalX > routeX - localCS))
                            {

                                if ((-globalY < routeY + localCS) && (-globalY > routeY - localCS))
                                {
                                    PLY_MEDUSA_ASSET = 0;

                                    alienbaseENERGY -= 200;
                                    pENERGY = -10;

                                    levelSCORE += 20000;

                                    soundMessage.Volume = 0.7f;
                                    soundMessage.PlaybackRate = 0.5f;
                                    soundMessage.Play();


                                }
                            }
                        }
                    }

                }




                // State 21 holds until the player's energy is gone, then returns the asset to 0.
                if (PLY_MEDUSA_ASSET == 21)
                {
                    if (pENERGY <= 0.0f)
                    {
                        PLY_MEDUSA_ASSET = 0;
                    }
                }
            }



            // Runs for 480 calls after playerAFTER_RESPAWNtimer is reset to a value below 480.
            if (playerAFTER_RESPAWNtimer < 480)
            {
                playerAFTER_RESPAWNtimer++;

                pENERGY = pENERGYmax;
                
                int posX;
                int posY;

                // Home-base grid cell, computed from hmSHX and hmSHY the same way as other grid
                // positions.
                posX = (int)((hmSHX) * grid_size + levelmid);
                posY = (int)((hmSHY) * grid_size + levelmid);

                // The cell holds 5 for most of the window and is cleared to 0 in its last three
                // calls, 477 to 479.
                if (playerAFTER_RESPAWNtimer < 477)
                {
                    enemy_level[posX, posY] = 5;
                }

                else
                {
                    enemy_level[posX, posY] = 0;
                }

                // The sign of sin(bAv * 0.5) toggles visibility, giving the respawn blink; outside
                // the window the player is always rendered.
                if (Math.Sin(bAv * 0.5f) > 0)
                {
                    PLAYER_RENDER_ON = false;
                }

                else
                {
                    PLAYER_RENDER_ON = true;
                }

            }
            else
            {
                PLAYER_RENDER_ON = true;
            }
            //--------------------------


            if(agressivityMETER <= 0){
                warSTATUS = true;
            }

            if(!warSTATUS){
                if(agressivityMETER < MAXagressivityMETER ){
                    agressivityMETER += agresRECHARGE;
                }
            }

            //--------------
            float zoomertarget;
            
    	    zoomertarget = (float)(pMv*100);

          // Zoom eases by 0.02 per call toward |pMv * 200| - 21 while moving faster than 0.1; for
          // pMv = 0.2 the target is 19, reached from 0 in about 950 calls, after which zoom hovers
          // within 0.02 of it.
          if (activeZOOM)
          {
            if (pMv > 0.1)
            {
                zoomertarget = (float)(Math.Abs(pMv*200) - 21.0);

                if (zoom < zoomertarget)
                {
                    zoom += 0.02f;
                }

                if (zoom > zoomertarget)
                {
                    zoom -= 0.02f;
                }
            }
            else if (pMv <= 0.1)
            {
                // At low speed zoom falls back by 0.02 per call and is pinned at 0 once it stops
                // being positive.
                if (zoom > 0)
                {
                    zoom -= 0.02f;
                }
                else {zoom = 0;}
            }
        }
    	    
    	//-----------------------------visual effects timers
            if (particleRRR < 6.28){particleRRR += 0.007f;}else{particleRRR = 0;}
            // The counter steps 0.5 from 0 to 6.5 in 13 calls and resets on the 14th; sparkPULSE
            // keeps its last value on the reset call and stays within plus or minus 1/6.
            if (sparkPULSEcounter < 6.3)
            {
                sparkPULSEcounter += 0.5f;
                sparkPULSE = (float)Math.Sin(sparkPULSEcounter) / 6.0f;

            }
            else
            {
                sparkPULSEcounter = 0.0f;
            }

            // eZZ follows sin(eZbounce) / 6, one cycle in about 63 calls.
            if (eZbounce < 6.3)
            {
                eZbounce += 0.1f;
                eZZ = (float)Math.Sin(eZbounce) / 6.0f;
            }
            else { eZbounce = 0; }

            // enmFIREpuls, tAx, tAy and tPulse all follow rrr; tPulse ranges from about -0.004 to
            // 0.016.
            enmFIREpuls = (float)Math.Sin(rrr);

            explRAUTO += 60.0f;


            tAx = (float)(Math.Sin(rrr) * 0.005f);
            tAy = (float)(Math.Sin(rrr) * 0.005f);
            tPulse = (float)(Math.Sin(rrr) * 0.01f + 0.006f); 
            //--------------------------



            if (player_RENDER)
            {
                // Alien-base hum volume: 0.35 minus 0.0002 times the squared render offset of the
                // base; an offset of (20, 0) gives 0.35 - 0.08 = 0.27.
                float octSOUND = 0.35f;

                alienBASEdynamicVOLUME = (float)(octSOUND - (RENDER_ALBASE_X * RENDER_ALBASE_X + RENDER_ALBASE_Y * RENDER_ALBASE_Y) * 0.0002);
                if(alienBASEdynamicVOLUME > octSOUND)
                {
                    alienBASEdynamicVOLUME = octSOUND;   
                }
                soundEnmCharging.Volume = alienBASEdynamicVOLUME;

            }


            // This and the four blocks after it share one timer pattern: when the flag is raised,
            // the sound plays on count 0, the counter climbs to 6, and the seventh call clears
            // both counter and flag, so one raise plays one sound.
            if (collisionDETECT && player_RENDER)
            {

                if (collisionDETECTcounter == 0)
                {
                    soundPlayerHit.PlaybackRate = 0.15f;
                    soundPlayerHit.Volume = 0.8f;
                    soundPlayerHit.Play();

                    // Particles spawn only when a non-zero contact offset was supplied; zeroing it
                    // afterwards stops a later hit from reusing the old offset.
                    if((collisionDETECTx != 0) || (collisionDETECTy != 0)){

                        particINIx = (float)(-globalX + collisionDETECTx);
                        particINIy = (float)(-globalY + collisionDETECTy);
                      // Particle size grows with push speed, for example 1 + (int)(0.5 * 6) = 4.
                      particSIZE = 1 + (int)(plyPUSHspeed * 6);

                        particTYPE = 1.0f;
                        particSTEP = -0.1f;
                        particAGE = 0.1f;

                        particleINIT = true;
                        particRNDmagn = 0;

                        collisionDETECTx = 0;
                        collisionDETECTy = 0;
                    }



                    plyCOLLISION = 5;

                }

                if (collisionDETECTcounter < 6)
                {
                    collisionDETECTcounter++;
                }
                else
                {
                    collisionDETECTcounter = 0;
                    collisionDETECT = false;
                }
            }
            //
            if (collisionDETECTsoundONLY && player_RENDER)
            {

                if (collisionDETECTsoundONLYcounter == 0)
                {
                    soundPlayerHit.PlaybackRate = 0.4f;
                    soundPlayerHit.Volume = 0.8f;
                    soundPlayerHit.Play();
                }

                if (collisionDETECTsoundONLYcounter < 6)
                {
                    collisionDETECTsoundONLYcounter++;
                }
                else
                {
                    collisionDETECTsoundONLYcounter = 0;
                    collisionDETECTsoundONLY = false;
                }
            }
            //
            if (collisionDETECT_BUMPER && player_RENDER)
            {

                if (collisionDETECT_BUMPERcounter == 0)
                {
                    soundBumper.PlaybackRate = 0.9f;
                    soundBumper.Volume = 0.35f;
                    soundBumper.Play();

                    plyCOLLISION = 2;

                }

                if (collisionDETECT_BUMPERcounter < 6)
                {
                    collisionDETECT_BUMPERcounter++;
                }
                else
                {
                    collisionDETECT_BUMPERcounter = 0;
                    collisionDETECT_BUMPER = false;
                }
            }
            //
            if (eFIREsoundCOLLPL && player_RENDER)
            {

                if (eFIREsoundCOLLcounterPL == 0)
                {
                    soundPlayerHit.PlaybackRate = 0.4f;
                    soundPlayerHit.Volume = 1.0f;
                    soundPlayerHit.Play();

                }

                if (eFIREsoundCOLLcounterPL < 6)
                {
                    eFIREsoundCOLLcounterPL++;
                }
                else
                {
                    eFIREsoundCOLLcounterPL = 0;
                    eFIREsoundCOLLPL = false;
                }
            }
            //
            if (eFIREsoundCOLLTR && player_RENDER)
            {

                if (eFIREsoundCOLLcounterTR == 0)
                {

                    if(enmshotEXPLVOLdynamicTR > 1.0f){enmshotEXPLVOLdynamicTR = 1.0f;}

                    if (enmshotEXPLVOLdynamicTR > 0.1)
                    {
                        soundAssetHit.PlaybackRate = 0.35f;
                        soundAssetHit.Volume = enmshotEXPLVOLdynamicTR;
                        soundAssetHit.Play();
                    }

                }

                if (eFIREsoundCOLLcounterTR < 6)
                {
                    eFIREsoundCOLLcounterTR++;
                }
                else
                {
                    eFIREsoundCOLLcounterTR = 0;
                    eFIREsoundCOLLTR = false;
                }
            }
            //
            //---------****------**

    if (!BIGBANG){
           	 if (plSlide == true)
	     {
			if (engloopVOL > 0.0f){engloopVOL-=0.025f;}

             soundEnginenoise.Volume = engloopVOL;
        }
            
        else
        {
        if (Math.Abs(pMv) > 0)
        {
            soundEnginenoise.Volume = engloopVOL;
        }
        else if (pMv == 0)
        {
            if (engloopVOL > 0.0f) { engloopVOL -= 0.01f; }
            soundEnginenoise.Volume = engloopVOL;
        }
    }
   }

            // Each volume fades only while above zero, at its own rate; hitVOL and shieldVOL drop
            // 0.05 per call, so 1.0 fades in 20 calls.
            if (plyshotVOL > 0.0f){plyshotVOL -= 0.005f;}
            soundPlayerShot.Volume = plyshotVOL;

            if (exploopVOL > 0.0f) { exploopVOL -= 0.01f; }
            soundExplosionLoop.Volume = exploopVOL;

            if (hitVOL > 0.0f) { hitVOL -= 0.05f; }
            soundHit.Volume = hitVOL;

            if (shieldVOL > 0.0f) { shieldVOL -= 0.05f; }
            soundShieldWarning.Volume = shieldVOL;

            if (enmshotVOL > 0.0f) { enmshotVOL -= 0.005f; }
            soundEnemyShot.Volume = enmshotVOL;

            
            // eR3 steps 0.05 and is exactly 0 only from its wrap call until the next call, about
            // once every 127 calls; the echo checks in TASKS_UPDATE depend on seeing that value.
            if (rr < 6.28) { rr += 0.02f; } else { rr = 0; }
            if (rrr < 6.28) { rrr += 0.05f; } else { rrr = 0; }

            if (hmSHR < 6.28) { hmSHR -= 0.001f; } else { hmSHR = 0; }
            if (abSHR < 6.28) { abSHR -= 0.003f; } else { abSHR = 0; }

            if (eR < 6.28) { eR += 0.01f; } else { eR = 0; }
            if (eR1 < 6.28) { eR1 += 0.03f; } else { eR1 = 0; }
            if (eR2 < 6.28) { eR2 += 0.04f; } else { eR2 = 0; }
            if (eR3 < 6.28) { eR3 += 0.05f; } else { eR3 = 0; }


            // bAv and mSpin move by their step fields rather than a fixed amount.
            if (bAv < 6.28) { bAv -= bAs; } else { bAv = 0; }
            if (mSpin < 6.28) { mSpin -= mSpinStep; } else { mSpin = 0; }

            // Heading wraps in degrees: above 360 becomes 0, below 0 becomes 360.
            if (pR > 360)
            {
                pR = 0;
            }
            else if (pR < 0)
            {
                pR = 360;
            }

            // The background turns very slowly, 0.0002 radians per call, about 31400 calls per
            // turn.
            if (bgR < 6.28) { bgR += 0.0002f; } else { bgR = 0; }

            if (FFLG < 0)
            {
                FFLG++;
            }
        }

        /// <summary>
        /// Limits are reassigned on every call, so edits to these fields elsewhere have no effect
        /// while this method is used.
        /// </summary>
        public void ASTEROID_SPANNER_UPDATE()
        {
            asteroidsSPANNERmax = 20;

            asteroidsSPANNER_minANGLE = -90;
            asteroidsSPANNER_maxANGLE = 90;

            asteroidsSPANNER_frequency = 2000;

            // Waits 2000 calls between spawns, then spawns on the call where the counter equals
            // 2000, until 20 asteroids exist.
            if (asteroidsSPANNERcounter < asteroidsSPANNERmax)
            {
                if (asteroidsSPANNER_frequencyCOUNTER < asteroidsSPANNER_frequency)
                {
                    asteroidsSPANNER_frequencyCOUNTER++;
                }
                else
                {

                    System.Random rrnd = new Random();

                    // Random.Next excludes its upper bound, so the angle is a whole degree from
                    // -90 to 89.
                    int rndMAPDEV = rrnd.Next(asteroidsSPANNER_minANGLE, asteroidsSPANNER_maxANGLE);

                    float pRdegrA = 0;
                    pRdegrA = (float)(Math.PI * rndMAPDEV / 180.0);

                    int add1SH;
                    int add2SH;

                    // Offsets the spawn point 5 * grid_multipl from the player, truncated to whole
                    // units; at 0 degrees add1SH is 0 and add2SH is -5 * grid_multipl.
                    add1SH = (int)(-(Math.Sin(pRdegrA) * (5 * grid_multipl)));
                    add2SH = (int)(-(Math.Cos(pRdegrA) * (5 * grid_multipl)));
                    //------------
                    astFXt = (float)(-globalX) + add1SH;
                    astFYt = (float)(-globalY) + add2SH;

                    // Every asteroid is aimed at the home base position.
                    astTXt = hmSHX;
                    astTYt = hmSHY;





                    // ASTEROID_INIT reads the astF* and astT* fields set just above, so they must
                    // be assigned first.
                    ASTEROID_INIT();
                    asteroidsSPANNER_frequencyCOUNTER = 0;
                    asteroidsSPANNERcounter++;
                }

            }
        }
        //----------------------******---------------------------
        public void ASTEROID2BLUEROCK_SPANNER_UPDATE()
        {
            asteroidsSPANNERmax = 30;

            asteroidsSPANNER_minANGLE = -90;
            asteroidsSPANNER_maxANGLE = 90;

            asteroidsSPANNER_frequency = 2500;

            ///
            System.Random rrnd = new Random();

            int rndMAPDEV = rrnd.Next(asteroidsSPANNER_minANGLE, asteroidsSPANNER_maxANGLE);

            float pRdegrA = 0;
            pRdegrA = (float)(Math.PI * rndMAPDEV / 180.0);

            int add1SH;
            int add2SH;

            add1SH = (int)(-(Math.Sin(pRdegrA) * (5 * grid_multipl)));
            add2SH = (int)(-(Math.Cos(pRdegrA) * (5 * grid_multipl)));
            //------------
            astFXt = (float)(-globalX) + add1SH;
            astFYt = (float)(-globalY) + add2SH;

            astTXt = hmSHX;
            astTYt = hmSHY;





            // ASTEROID2BLUEROCK_INIT takes its start and target from the fields set just above.
            ASTEROID2BLUEROCK_INIT();
        }

        /// <summary>
        /// Called each frame before TASKS_RADAR_RENDER, which only draws the radar positions and
        /// flags written here.
        /// </summary>
        public void TASKS_UPDATE()
        {
            // Reset each call and raised by any type-3 task within range, so it reflects only this
            // call's tasks.
            additive_switch = false;

            // Counts type-4 tasks seen so far and doubles as their index into the CONTROLLEDpoint
            // arrays.
            int taskRENDERradARRAY = 0;
            int taskCONTROLLED_ONcounter=0;

            for (int k = 0; k < taskMAX; k++)
            {
                if (taskTYPE[k] != 0)
                {
                    float computedX, computedY;

                    // Task position relative to the player via the eXX and eYY offsets.
                    computedX = taskX[k] + eXX;
                    computedY = taskY[k] + eYY;
 
                    // Squared distance scaled by 0.02, not a linear distance; a task at (10, 20)
                    // gives (100 + 400) * 0.02 = 10, which is not above the default minRADdist of
                    // 10, so it gets no marker.
                    float radarDISTANCE = ((computedX * computedX) + (computedY * computedY)) * 0.02f;
                    // Taken before the clamp below, so the range tests further down use the
                    // unclamped value.
                    task_distance = radarDISTANCE;

                    if (radarDISTANCE > minRADdist)
                    {
                        taskRENDERradar[k] = true;

                        if (radarDISTANCE > maxRADdist)
                        {
                            radarDISTANCE = maxRADdist;
                        }

                        float routeR;

                        routeR = (float)Math.Atan2(computedX, computedY);

                        // Marker direction is the task angle relative to the heading; a task
                        // straight along the heading lands at x = radXshift and y = radYshift +
                        // radY + distance.
                        taskXradar[k] = (int)(radXshift + (Math.Sin(routeR - OPTI_pR_rad) * (radX + radarDISTANCE)));
                        taskYradar[k] = (int)(radYshift + (Math.Cos(routeR - OPTI_pR_rad) * (radY + radarDISTANCE)));

                        // Only the bottom edge is clamped, keeping markers at least 5 pixels above
                        // the screen bottom.
                        if (taskYradar[k] >= ((graphics.Screen.Height) - 5))
                        {
                            taskYradar[k] = (graphics.Screen.Height) - 5;
                        }
                    }

                    else
                    {
                        taskRENDERradar[k] = false;
                    }

                    //---------------------------------------------------
                    if ((taskTYPE[k] == 3) && (task_distance < powerod_trigger_distance))
                    {
                        additive_switch = true;

                        // The echo plays only on the call where eR3 has just wrapped to 0, giving
                        // a repeating ping.
                        if (eR3 == 0)
                        {
                            float volSMALL;
                            // Louder when closer: a distance of 30 gives 0.85 - 0.3 = 0.55, and
                            // anything from 80 upward gets the 0.05 floor.
                            volSMALL = 0.85f - (task_distance * 0.01f);

                            if (volSMALL < 0.05f) { volSMALL = 0.05f; }

                            soundEcho.Volume = volSMALL;
                            soundEcho.PlaybackRate = 1.0f;

                            soundEcho.Play();
                        }
                    }
                    //---------------------
                    if (taskTYPE[k] == 4)
                    {
                        // The value is read before the energy is clamped into 10..90, so it can
                        // lie outside that range for this call.
                        CONTROLLEDpointVALUE[taskRENDERradARRAY] = energy_level[CONTROLLEDpointX[taskRENDERradARRAY], CONTROLLEDpointY[taskRENDERradARRAY]];

                       if(CONTROLLEDpointVALUE[taskRENDERradARRAY] < 10)
                        {
                            energy_level[CONTROLLEDpointX[taskRENDERradARRAY], CONTROLLEDpointY[taskRENDERradARRAY]] = 10;
                        }
                       else if(CONTROLLEDpointVALUE[taskRENDERradARRAY] > 90)
                        {
                            energy_level[CONTROLLEDpointX[taskRENDERradARRAY], CONTROLLEDpointY[taskRENDERradARRAY]] = 90;
                        }


                        if (task_distance < powerod_trigger_distance)
                        {

                            if (eR3 == 0)
                            {
                                if (CONTROLLEDpointVALUE[taskRENDERradARRAY] < 50)
                                {
                                    float volSMALL;
                                    volSMALL = 0.85f - (task_distance * 0.01f);

                                    if (volSMALL < 0.05f) { volSMALL = 0.05f; }

                                    soundEcho.Volume = volSMALL;
                                    soundEcho.PlaybackRate = 0.95f;

                                    soundEcho.Play();
                                }
                            }
                        }

                        // A point below 50 counts as controlled for the radar color and for the
                        // deflector test.
                        if (CONTROLLEDpointVALUE[taskRENDERradARRAY] < 50)
                        {
                            taskCONTROLL_ONradar[k] = true;
                            taskCONTROLLED_ONcounter++;
                        }
                        else
                        {
                            taskCONTROLL_ONradar[k] = false;
                        }

                        
                        taskRENDERradARRAY++;

                        
                        
                    }
                }
            }


            //--------------------------


            if (additive_switch)
            {
                if (switch_once_SLIDER_ON_OFF)
                {
                    plCodeRED = (int)(pENERGYmax + 100);
                    pMv = 0;
                    plyPUSHspeed = 0;
                    switch_once_SLIDER_ON_OFF = false;

                    soundMessage.PlaybackRate = 0.9f;
                    soundMessage.Volume = 0.5f;
                    soundMessage.Play();
                }
            }

            if (!additive_switch)
            {
                // Fires once when no type-3 task is in range any more, setting plCodeRED to 50 at
                // the default pENERGYmax.
                if (!switch_once_SLIDER_ON_OFF)
                {
                    plCodeRED = (int)(pENERGYmax / 4);
                    switch_once_SLIDER_ON_OFF = true;

                    soundMessage.PlaybackRate = 0.8f;
                    soundMessage.Volume = 0.5f;
                    soundMessage.Play();
                }
            }

            //-----------------------

            if (TOTAL_CONTROLLED_POINTS == 1)
            {
                    if (CONTROLLEDpointVALUE[0] >= 50) { CONTROLL_BAR_BLUE += 0.01f; }
                    else if (CONTROLLEDpointVALUE[0] < 50) { CONTROLL_BAR_RED += 0.01f; }
            }

            else if (TOTAL_CONTROLLED_POINTS == 2)
            {
                    if (CONTROLLEDpointVALUE[0] >= 50) { CONTROLL_BAR_BLUE += 0.005f; }
                    else if (CONTROLLEDpointVALUE[0] < 50) { CONTROLL_BAR_RED += 0.005f; }

                    if (CONTROLLEDpointVALUE[1] >= 50) { CONTROLL_BAR_BLUE += 0.005f; }
                    else if (CONTROLLEDpointVALUE[1] < 50) { CONTROLL_BAR_RED += 0.005f; }
            }

            else if (TOTAL_CONTROLLED_POINTS == 3)
            {
                    if (CONTROLLEDpointVALUE[0] >= 50) { CONTROLL_BAR_BLUE += 0.0033f; }
                    else if (CONTROLLEDpointVALUE[0] < 50) { CONTROLL_BAR_RED += 0.0033f; }

                    if (CONTROLLEDpointVALUE[1] >= 50) { CONTROLL_BAR_BLUE += 0.0033f; }
                    else if (CONTROLLEDpointVALUE[1] < 50) { CONTROLL_BAR_RED += 0.0033f; }

                    if (CONTROLLEDpointVALUE[2] >= 50) { CONTROLL_BAR_BLUE += 0.0033f; }
                    else if (CONTROLLEDpointVALUE[2] < 50) { CONTROLL_BAR_RED += 0.0033f; }
            }

            // Whichever bar reaches 400 pays 50 resource to its side and both bars start over at
            // 8.
            if (CONTROLL_BAR_BLUE >= 400.0f)
            {

                homeBASEresourceBLUE += 50;
                CONTROLL_BAR_BLUE = 8.0f;
                CONTROLL_BAR_RED = 8.0f;

                soundMessage.PlaybackRate = 1f;
                soundMessage.Volume = 0.9f;
                soundMessage.Play();
            }


            if (CONTROLL_BAR_RED >= 400.0f)
            {

                enemyBASEresourceBLUE += 50;
                CONTROLL_BAR_BLUE = 8.0f; 
                CONTROLL_BAR_RED = 8.0f;

                soundMessage.PlaybackRate = 1f;
                soundMessage.Volume = 0.9f;
                soundMessage.Play();
            }

            // The deflector stays up while any level tasks remain, and after that only while more
            // controlled type-4 points than alienBASEdeflectorPASS read below 50; at the default
            // 0, one such point is enough.
            if (!PLY_BOMB_ALIENBASE_COLLISION)
            {
                alienBASEdeflector = false;
            }

            else
            {
                if (LEVEL_TASKS_LEFT > 0)
                {
                    alienBASEdeflector = true;
                }

                else
                {
                    int increment = alienBASEdeflectorPASS;

                    if (taskCONTROLLED_ONcounter > increment)
                    {
                        alienBASEdeflector = true;
                    }
                    else
                    {
                        alienBASEdeflector = false;
                    }
                }
            }
        }
        //------------

        public void TASKS_RADAR_RENDER()
        {

            // Draws only the slots that TASKS_UPDATE marked visible, using the positions it
            // stored.
            for (int k = 0; k < taskMAX; k++)
            {
                if (taskRENDERradar[k])
                {
                    // Each marker is an 11x11 square centered on the stored point with a 9x9 or
                    // 5x5 inner square drawn over it.
                    if (taskTYPE[k] == 1)
                    {
                        EcolorUNIT = 0xffff5555;
                        SampleDraw.FillRect(EcolorUNIT, taskXradar[k] - 5, taskYradar[k] - 5, 11, 11);
                        EcolorUNIT = 0xff000000;
                        SampleDraw.FillRect(EcolorUNIT, taskXradar[k] - 4, taskYradar[k] - 4, 9, 9);
                    }

                    if (taskTYPE[k] == 2)
                    {
                        EcolorUNIT = 0xffffffff;
                        SampleDraw.FillRect(EcolorUNIT, taskXradar[k] - 5, taskYradar[k] - 5, 11, 11);

                        // Types 2 and 3 blink their inner square while eR3 is above 1.0.
                        if (eR3 > 1.0f)
                        {
                            EcolorUNIT = 0xffff5555;
                            SampleDraw.FillRect(EcolorUNIT, taskXradar[k] - 4, taskYradar[k] - 4, 9, 9);
                        }
                        else
                        {
                            EcolorUNIT = 0xff000000;
                            SampleDraw.FillRect(EcolorUNIT, taskXradar[k] - 4, taskYradar[k] - 4, 9, 9);
                        }
                        
                    }

                    if (taskTYPE[k] == 3)
                    {
                        EcolorUNIT = 0xffffffff;
                        SampleDraw.FillRect(EcolorUNIT, taskXradar[k] - 5, taskYradar[k] - 5, 11, 11);

                        if (eR3 > 1.0f)
                        {
                            EcolorUNIT = 0xff0000ff;
                            SampleDraw.FillRect(EcolorUNIT, taskXradar[k] - 4, taskYradar[k] - 4, 9, 9);
                        }
                        else
                        {
                            EcolorUNIT = 0xff000000;
                            SampleDraw.FillRect(EcolorUNIT, taskXradar[k] - 4, taskYradar[k] - 4, 9, 9);
                        }

                    }

                    if (taskTYPE[k] == 4)
                    {
                        

                        // Controlled type-4 points alternate colors on the half cycle of eR3; the
                        // others alternate on eR1.
                        if (taskCONTROLL_ONradar[k])
                        {
                            if (eR3 > (3.14f))
                            {
                                EcolorUNIT = 0xffffeeee;
                                SampleDraw.FillRect(EcolorUNIT, taskXradar[k] - 5, taskYradar[k] - 5, 11, 11);
                                SampleDraw.FillRect(0xffff0000, taskXradar[k] - 2, taskYradar[k] - 2, 5, 5);

                            }
                            else
                            {
                                EcolorUNIT = 0xffff00ff;
                                SampleDraw.FillRect(EcolorUNIT, taskXradar[k] - 5, taskYradar[k] - 5, 11, 11);
                                
                                SampleDraw.FillRect(0xffffffff, taskXradar[k] - 2, taskYradar[k] - 2, 5, 5);
                            }
                        }

                        else
                        {
                            if (eR1 > (3.14f))
                            {
                                EcolorUNIT = 0xff0000ff;
                                SampleDraw.FillRect(EcolorUNIT, taskXradar[k] - 5, taskYradar[k] - 5, 11, 11);
                                SampleDraw.FillRect(0xffaaaaff, taskXradar[k] - 2, taskYradar[k] - 2, 5, 5);

                            }
                            else
                            {
                                EcolorUNIT = 0xffbbbbff;
                                SampleDraw.FillRect(EcolorUNIT, taskXradar[k] - 5, taskYradar[k] - 5, 11, 11);
                                
                                SampleDraw.FillRect(0xff0000ff, taskXradar[k] - 2, taskYradar[k] - 2, 5, 5);
                            }
                        }
                    }
                }

            }
        }
        //-----------
        public void SPECIAL_FX_RENDER()
        {
            BasicParameters parameters;
            Matrix4 transform_matrix;

            // Ufo6 sits at the effect offset from the player-centered origin and turns with eR;
            // the fourth offset argument is bgSc * 0.3, 225 at the default bgSc.
            if (SFX_TYPE == 0)//TRANSMITTER
            {
                parameters = program.Parameters;

                transform_matrix = Matrix4.Translation(new Vector3((float)(globalX + shift) + ufoFX_X, ufoFX_Z, (float)(globalY + shift) + ufoFX_Y)) * Matrix4.RotationXyz(0.0f, eR, 0.0f);
                parameters.SetPositionOffset(0.0f, 0.0f, 0.0f, (bgSc) * (0.3f));
                Ufo6.SetWorldMatrix(ref transform_matrix);
                Ufo6.Update();
                Ufo6.Draw(graphics, program);
            }
            //
            if (SFX_TYPE == 1)//OBJECT BREAKING APART
            {
                float explTIMER;

                // explTIMER tracks the effect height: above 1 draws the spinning Asteroid, from 0
                // up to 1 draws Explosion12, and 0 or below draws nothing; ufoFX_Z = -109.5 gives
                // 0.5 and the explosion.
                explTIMER = (110 + ufoFX_Z);

                if (explTIMER > 1.0f)
                {
                    parameters = program.Parameters;

                    transform_matrix = Matrix4.Translation(new Vector3((float)(globalX + shift) + ufoFX_X, ufoFX_Z, (float)(globalY + shift) + ufoFX_Y)) * Matrix4.RotationXyz(0.0f, eR1, eR3);
                    // The same timer value goes into the fourth offset argument, so the model
                    // changes together with its height.
                    parameters.SetPositionOffset(0.0f, 0.0f, 0.0f, (explTIMER));
                    Asteroid.SetWorldMatrix(ref transform_matrix);
                    Asteroid.Update();
                    Asteroid.Draw(graphics, program);
                }


                if ((explTIMER > 0.0f) && (explTIMER <= 1.0f))
                {
                    parameters = program.Parameters;

                    transform_matrix = Matrix4.Translation(new Vector3((float)(globalX + shift) + ufoFX_X, ufoFX_Z, (float)(globalY + shift) + ufoFX_Y)) * Matrix4.RotationXyz(0.0f, eR1, 0.0f);
                    parameters.SetPositionOffset(0.0f, 0.0f, 0.0f, (explTIMER));
                    Explosion12.SetWorldMatrix(ref transform_matrix);
                    Explosion12.Update();
                    Explosion12.Draw(graphics, program);
                }
            }
        }

            //
            public void COCKPIT_RENDER()
        {
            float pTa_VALUE;

            // The absolute pTa is floored at 0.3, so the third offset argument is at least 0.045.
            pTa_VALUE = (float)Math.Abs(pTa);

            if (pTa_VALUE < 0.3f) { pTa_VALUE = 0.3f; }

            BasicParameters parameters = program.Parameters;


            parameters.SetPositionOffset(visual_pTa_OPTI, 0.0f, pTa_VALUE * 0.15f, 5.0f);

            // The heading is shifted by 3.142 radians and tilted by the fixed mconvert about X.
            Matrix4 transform_matrix = Matrix4.Translation(new Vector3(0.0f, 0.0f, 0.0f)) * Matrix4.RotationXyz(mconvert, OPTI_pR_rad - 3.142f , visual_pTa_OPTI);
        }
        //
        public void BACKGROUND_RENDER()
        {
            BasicParameters parameters = program.Parameters;

            // The background stays at a fixed offset from the player-centered origin and turns
            // with bgR.
            Matrix4 transform_matrix = Matrix4.Translation(new Vector3((float)(globalX + shift) + bgX, bgZ, (float)(globalY + shift) + bgY)) * Matrix4.RotationXyz(0.0f, bgR, 0.0f);
            // Offsets are set on the shared program parameters before drawing, so they apply to
            // this draw call.
            parameters.SetPositionOffset(0.0f, 0.0f, 0.0f, (bgSc));

            BackGround.SetWorldMatrix(ref transform_matrix);
           
            
            
            BackGround.Update();
            BackGround.Draw(graphics, program);
        }
        //


        //---------------------

    }
}
