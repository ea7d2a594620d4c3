/*
 * Advances the enemy at index EN by one tick. It first updates that enemy's radar dot and the
 * closest-engine distance, then runs the block whose number equals eMOVEtype[EN]. A block usually
 * sets a target and the squared per-axis distances targDISTx/targDISTy, then may fire or attack
 * nearby assets. When eINMOTION[EN] is false it picks a direction through a handler chosen by
 * eMOVEfl[EN]; when it is true it steps along eDIR[EN]. Blocks change state by writing eMOVEtype
 * and eMOVEfl, and the blocks are separate if statements tested in source order, so a switch
 * without a return to a block further down runs that block in the same call, while a return ends
 * the tick. The shared fields targX, targY, targDISTx, targDISTy and targDISTmode1 hold only the
 * current enemy's values, and eMOVEcount and enmACCESSORY serve each type as a phase counter, a
 * timer or a slot index.
 */
using System;
using Sce.PlayStation.Core;

using Sce.PlayStation.HighLevel.Model;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Audio;
using Sce.PlayStation.Core.Graphics;
using Environment = System.Environment;


namespace Sce.PlayStation.Framework
{
    public partial class GameFrameworkCosmos : GameFramework
    {
	/// <summary>
	/// Number of controlled-point slots the sentry blocks scan. Slots 0..2 index the
	/// CONTROLLEDpoint arrays, and enmACCESSORY equal to this value (3) is the extra slot of the
	/// rotation in which the Medusa proximity check runs instead.
	/// </summary>
	public const int CONTROLLEDpointMAX = 3;
	/// <summary>
	/// Every DX and DY used inside ENMOVE is a block-local int that shadows these float fields, so
	/// the code in this method neither reads nor writes them.
	/// </summary>
	public float DX;
	public float DY;
	/// <summary>
	/// Added to enemyBASEresourceBLUE each time a carrier finishes a delivery, in type 23 under
	/// path mode 3 and at the end of type 24; it starts at 100.
	/// </summary>
	public int ENEMYblueDELIVERED = 100;
	/// <summary>
	/// Optional hunter waypoints in grid units. They are multiplied by grid_scale when copied into
	/// enemyTARGETx/y at eMOVEcount 200 and 201. A pair left at (0,0) counts as no waypoint, and
	/// the home point hmSHX/hmSHY is used in its place.
	/// </summary>
	public int ENEMYwaypointX1;
	public int ENEMYwaypointX2;
	public int ENEMYwaypointY1;
	public int ENEMYwaypointY2;
	/// <summary>
	/// Set while a carrier lowers the elevator in type 23 under path mode 1; types 24 and 25 clear
	/// it again.
	/// </summary>
	public bool carrier_unloading;
	/// <summary>
	/// Per-axis threshold compared with the squared player distances
	/// targDISTxplayer/targDISTyplayer, so it is in squared units: a value of 400 permits a shot
	/// only while both |targXpl| and |targYpl| are below 20.
	/// </summary>
	public float ennFIRE_minFIREdist;


// ************************ ENEMY MOVEMENT *****************************************



        public void ENMOVE()
        {
            // DIST0 is reused: first as the scaled squared player distance, then as the capped
            // radar radius offset. DIST1 holds the bearing in radians.
            float DIST0, DIST1;

            //ENEMY RADAR ************

            if ((eENEMYtype[EN] < 40) || (eENEMYtype[EN] >= 50))
            {
                targDISTxplayer = (targXpl * targXpl);
                targDISTyplayer = (targYpl * targYpl);
                // Squared distance scaled by 0.02. For an offset of (30, 40) the sum is 900 + 1600
                // = 2500, so DIST0 is 50.
                DIST0 = (float)((targDISTxplayer + targDISTyplayer) * 0.02f);

                // This method only ever lowers CLOSESTENEMYenginesoundDISTANCE, so the field ends
                // up holding the smallest DIST0 among the enemies processed since it was last
                // raised.
                if (CLOSESTENEMYenginesoundDISTANCE > DIST0)
                {
                    CLOSESTENEMYenginesoundDISTANCE = DIST0;
                }

                // Inside radarENMred the dot is flagged red; at exactly radarENMred it is still
                // red, because only a larger DIST0 clears the flag.
                if (DIST0 > radarENMred) { EcolorRED[EN] = false; }
                else { EcolorRED[EN] = true; }

                // Only enemies farther than minRADdist get a dot. The distance is capped at
                // maxRADdist, so a distant enemy is drawn no farther out than radX or radY plus
                // maxRADdist.
                if (DIST0 > minRADdist)
                {
                    Eradar_eTYPE[EN] = eENEMYtype[EN];
                    if (DIST0 > maxRADdist)
                    {
                        DIST0 = maxRADdist;
                    }

                    // Atan2 receives (x, y) instead of (y, x), so the angle is measured from the Y
                    // axis. That is why Sin feeds the X coordinate and Cos the Y coordinate below.
                    // An offset of (0, 10) gives angle 0 and a dot straight along +Y.
                    DIST1 = (float)Math.Atan2(targXpl, targYpl);

                    // The bearing is rotated by OPTI_pR_rad. The radius is radX (or radY for Y)
                    // plus the capped distance, and the point is shifted by radXshift/radYshift
                    // with fixed -1 and -3 nudges. The int cast then truncates toward zero.
                    EradarX[EN] = (int)(radXshift + ((Math.Sin((DIST1 - OPTI_pR_rad)) * (radX + DIST0)) - 1));
                    EradarY[EN] = (int)(radYshift + ((Math.Cos((DIST1 - OPTI_pR_rad)) * (radY + DIST0)) - 3));

                    // The clamp keeps the dot at least 10 pixels above the bottom edge; there is
                    // no matching clamp for X or for the top.
                    if (EradarY[EN] >= graphics.Screen.Height - 10) { EradarY[EN] = graphics.Screen.Height - 10; } // dont let Y raise above the marked area
                    EradarFL[EN] = true;
                }
                else
                {
                    // Too close for the radar: the dot is hidden, but EradarX/EradarY keep their
                    // last values.
                    EradarFL[EN] = false;
                }
            }


            //movetype1 - HUNTER
            if (eMOVEtype[EN] == 1)
            {
                // Hunter phases by eMOVEcount: 0..130 heads for home at hmSHX/hmSHY, 131..134 is a
                // chain of fixed map points, and 200..202 is the ENEMYwaypoint path. The 65..130
                // test below sets a count of 125 back to 0, so the home loop normally cycles
                // 0..124. The other ranges are reached only when a count of 131 or 200 is
                // assigned, as type 16 does when it restores a hunter.
                if (eMOVEcount[EN] < 65)
                {
                    // targDISTmode1 is set per phase for the routines called later: 40*grid_scale
                    // on the home and waypoint legs, 16*grid_scale on the fixed-point leg.
                    targDISTmode1 = ((40) * grid_scale);
                    enemyTARGETx[EN] = hmSHX;
                    enemyTARGETy[EN] = hmSHY;
                    if (eMOVEcount[EN] >= 125) { eMOVEcount[EN] = 0; }
                }
                if (eMOVEcount[EN] >= 65 && eMOVEcount[EN] <= 130)
                {
                    targDISTmode1 = ((40) * grid_scale);
                    enemyTARGETx[EN] = hmSHX;
                    enemyTARGETy[EN] = hmSHY;
                    if (eMOVEcount[EN] >= 125) { eMOVEcount[EN] = 0; }
                }
                // Count 131 pins the target to the first fixed point on every call. Counts
                // 132..134 have no entry here, so the targets written in the eMOVEfl 5 branches
                // further down stay in place.
                if (eMOVEcount[EN] == 131)
                {
                    targDISTmode1 = ((16) * grid_scale);
                    enemyTARGETx[EN] = ((-322) * grid_scale);
                    enemyTARGETy[EN] = ((-197) * grid_scale);
                }
                // Counts 200 and 201 use waypoint 1 and waypoint 2, falling back to home when a
                // waypoint is (0,0). With ENEMYwaypointX1 = 10, ENEMYwaypointY1 = -5 and
                // grid_scale 2, the target is (20, -10).
                if (eMOVEcount[EN] == 200)
                {
                    targDISTmode1 = ((40) * grid_scale);
                    if (ENEMYwaypointX1 == 0 && ENEMYwaypointY1 == 0)
                    {
                        enemyTARGETx[EN] = hmSHX;
                        enemyTARGETy[EN] = hmSHY;
                    }
                    else
                    {
                        enemyTARGETx[EN] = (ENEMYwaypointX1 * grid_scale);
                        enemyTARGETy[EN] = (ENEMYwaypointY1 * grid_scale);
                    }
                }
                if (eMOVEcount[EN] == 201)
                {
                    targDISTmode1 = ((40) * grid_scale);
                    if (ENEMYwaypointX2 == 0 && ENEMYwaypointY2 == 0)
                    {
                        enemyTARGETx[EN] = hmSHX;
                        enemyTARGETy[EN] = hmSHY;
                    }
                    else
                    {
                        enemyTARGETx[EN] = (ENEMYwaypointX2 * grid_scale);
                        enemyTARGETy[EN] = (ENEMYwaypointY2 * grid_scale);
                    }
                }
                // Count 202 is the final leg and always targets home.
                if (eMOVEcount[EN] == 202)
                {
                    targDISTmode1 = ((40) * grid_scale);
                    enemyTARGETx[EN] = hmSHX;
                    enemyTARGETy[EN] = hmSHY;
                }

                // targX/targY are enemy-minus-target offsets, and targDISTx/targDISTy are their
                // squares. Thresholds compared against them are linear multiples of grid_scale, so
                // 240*grid_scale with grid_scale 1 admits |targX| up to about 15.5, since 15.5
                // squared is about 240.
                targX = eX[EN] - enemyTARGETx[EN];
                targY = eY[EN] - enemyTARGETy[EN];
                targDISTx = (targX * targX);
                targDISTy = (targY * targY);

                // BLOXfiringSOLUTION runs only in GAME_MODE 1, and here it is skipped for a hunter
                // whose eMOVEfl is 5.
                if (GAME_MODE == 1)
                {
                    if ((eMOVEfl[EN] != 5)) { BLOXfiringSOLUTION(); }
                }

                // When the player owns the Medusa and it is outside the dock, a hunter within
                // 5*grid_scale grid cells of it on both axes attacks it. The comparison uses the
                // grid positions eXpos/eYpos at index PLY_MEDUSA_HACKED_NUM.
                if (PLY_OWNS_MEDUSA && !MEDUSA_DOCKED)
                {
                    int DX = Math.Abs(eXpos[EN] - eXpos[PLY_MEDUSA_HACKED_NUM]);
                    int DY = Math.Abs(eYpos[EN] - eYpos[PLY_MEDUSA_HACKED_NUM]);
                    if (DX < 5 * grid_scale && DY < 5 * grid_scale)
                    {
                        ENM_ATTACK_MEDUSA2();
                    }
                }

                // Near its own target (both squared axes below 240*grid_scale) the hunter uses
                // ATTACK_TARGET_mHOMMER; otherwise it uses ATTACK_PLAYER_mHOMMER. The eMOVEcount
                // clause holds for every count, so only the distance decides.
                if (targDISTx < ((240) * grid_scale) && targDISTy < ((240) * grid_scale) && ((eMOVEcount[EN] <= 130) || (eMOVEcount[EN] >= 130)))
                {
                    ATTACK_TARGET_mHOMMER();
                }
                else
                {
                    ATTACK_PLAYER_mHOMMER();
                }
                // New decisions are taken only between moves. While eINMOTION is set, only the
                // step at the end of the block runs.
                if (!eINMOTION[EN])
                {
                    // Escape switches to type 15 and returns at once, so no direction is chosen
                    // and no step is taken this tick. The broken-engine sound plays only for an
                    // enemy whose eRENDERfl is set.
                    if (eESCAPE[EN] == true)//escape mode
                    {
                        eMOVEtype[EN] = 15;
                        eMOVEfl[EN] = 0;
                        if (eRENDERfl[EN] == true) { soundBrokenEngine.PlaybackRate = 0.4f; soundBrokenEngine.Volume = 0.75f; soundBrokenEngine.Play(); }
                        return;
                    }

                    // A destroyed home base turns the hunter into type 2 without a return. The
                    // rest of this block still runs, and the type 2 block, which appears later in
                    // the method, then runs in the same call.
                    if (Home_base_DESTROYED) { eMOVEtype[EN] = 2; }

                    // Close to the current target, ENM_TARGET_CLOSEUP4ATTACK runs before any phase
                    // handler is chosen.
                    if (targDISTx < ((240) * grid_scale) && targDISTy < ((240) * grid_scale)) { ENM_TARGET_CLOSEUP4ATTACK(); }

                    // eMOVEfl selects the handler. 0 calls SENTRY_SET_TARGET_DIR; 1..4 steer with
                    // ENMDIRECTION_CARRIER in this first half of the loop and with
                    // ENMDIRECTION_CARRIER_V2 in the second half; 5 does nothing.
                    if (eMOVEcount[EN] < 65)
                    {
                        if (eMOVEfl[EN] == 0) { SENTRY_SET_TARGET_DIR(); }
                        if (eMOVEfl[EN] == 1) { ENMDIRECTION_CARRIER(); }
                        if (eMOVEfl[EN] == 2) { ENMDIRECTION_CARRIER(); }
                        if (eMOVEfl[EN] == 3) { ENMDIRECTION_CARRIER(); }
                        if (eMOVEfl[EN] == 4) { ENMDIRECTION_CARRIER(); }
                        if (eMOVEfl[EN] == 5) { }

                        // The count advances once per idle call, whatever eMOVEfl was, so phases
                        // are measured in direction decisions rather than frames.
                        eMOVEcount[EN]++;
                    }

                    // Because the count was just incremented, a call that takes it from 64 to 65
                    // also runs this second-half block and ends at 66.
                    if (eMOVEcount[EN] >= 65 && eMOVEcount[EN] <= 130)
                    {
                        if (eMOVEfl[EN] == 0) { SENTRY_SET_TARGET_DIR(); }
                        if (eMOVEfl[EN] == 1) { ENMDIRECTION_CARRIER_V2(); }
                        if (eMOVEfl[EN] == 2) { ENMDIRECTION_CARRIER_V2(); }
                        if (eMOVEfl[EN] == 3) { ENMDIRECTION_CARRIER_V2(); }
                        if (eMOVEfl[EN] == 4) { ENMDIRECTION_CARRIER_V2(); }
                        if (eMOVEfl[EN] == 5) { }

                        eMOVEcount[EN]++;
                    }

                    // Counts 131..134 form a four-step chain. At each step eMOVEfl 5 writes the
                    // next fixed target, advances the count and clears eMOVEfl. The next step's
                    // test follows directly, so its eMOVEfl 0 handler, SENTRY_SET_TARGET_DIR, runs
                    // in the same call.
                    if (eMOVEcount[EN] == 131)
                    {
                        if (eMOVEfl[EN] == 0) { SENTRY_SET_TARGET_DIR(); }
                        if (eMOVEfl[EN] == 1) { SENTRY_TARGETDIRECTION(); }
                        if (eMOVEfl[EN] == 2) { SENTRY_TARGETDIRECTION(); }
                        // On the fixed-point steps eMOVEfl 3 goes to ENM_BLOCKED_ALL_mTYPES, while
                        // 1, 2 and 4 use SENTRY_TARGETDIRECTION.
                        if (eMOVEfl[EN] == 3) { ENM_BLOCKED_ALL_mTYPES(); }
                        if (eMOVEfl[EN] == 4) { SENTRY_TARGETDIRECTION(); }
                        if (eMOVEfl[EN] == 5)
                        {
                            // Advancing past 131 also stops the top-of-block assignment for count
                            // 131 from overwriting this new target on the next call.
                            eMOVEcount[EN]++;
                            enemyTARGETx[EN] = ((-330) * grid_scale);
                            enemyTARGETy[EN] = ((-254) * grid_scale);

                            eMOVEfl[EN] = 0;
                        }
                    }

                    // Step 132 steers with ENMDIRECTION_CARRIER toward the point set at 131; its
                    // eMOVEfl 5 moves the target to the third point.
                    if (eMOVEcount[EN] == 132)
                    {
                        if (eMOVEfl[EN] == 0) { SENTRY_SET_TARGET_DIR(); }
                        if (eMOVEfl[EN] == 1) { ENMDIRECTION_CARRIER(); }
                        if (eMOVEfl[EN] == 2) { ENMDIRECTION_CARRIER(); }
                        if (eMOVEfl[EN] == 3) { ENMDIRECTION_CARRIER(); }
                        if (eMOVEfl[EN] == 4) { ENMDIRECTION_CARRIER(); }
                        if (eMOVEfl[EN] == 5)
                        {
                            eMOVEcount[EN]++;
                            enemyTARGETx[EN] = ((-324) * grid_scale);
                            enemyTARGETy[EN] = ((-264) * grid_scale);

                            eMOVEfl[EN] = 0;
                        }
                    }

                    if (eMOVEcount[EN] == 133)
                    {
                        if (eMOVEfl[EN] == 0) { SENTRY_SET_TARGET_DIR(); }
                        if (eMOVEfl[EN] == 1) { ENMDIRECTION_CARRIER(); }
                        if (eMOVEfl[EN] == 2) { ENMDIRECTION_CARRIER(); }
                        if (eMOVEfl[EN] == 3) { ENMDIRECTION_CARRIER(); }
                        if (eMOVEfl[EN] == 4) { ENMDIRECTION_CARRIER(); }
                        if (eMOVEfl[EN] == 5)
                        {
                            eMOVEcount[EN]++;
                            enemyTARGETx[EN] = ((-308) * grid_scale);
                            enemyTARGETy[EN] = ((-297) * grid_scale);

                            eMOVEfl[EN] = 0;
                        }
                    }

                    // Step 134 closes the chain: eMOVEfl 5 sends the count back to 0, and the next
                    // decision is made in the home loop.
                    if (eMOVEcount[EN] == 134)
                    {
                        if (eMOVEfl[EN] == 0) { SENTRY_SET_TARGET_DIR(); }
                        if (eMOVEfl[EN] == 1) { SENTRY_TARGETDIRECTION(); }
                        if (eMOVEfl[EN] == 2) { SENTRY_TARGETDIRECTION(); }
                        if (eMOVEfl[EN] == 3) { ENM_BLOCKED_ALL_mTYPES(); }
                        if (eMOVEfl[EN] == 4) { SENTRY_TARGETDIRECTION(); }
                        if (eMOVEfl[EN] == 5)
                        {
                            eMOVEcount[EN] = 0;

                            eMOVEfl[EN] = 0;
                        }
                    }


                    // Path counts 200..202 use the MODE_1 routines: SET_ENEMY_FIRST_DIR_MODE_1_0
                    // for 0, HOMMER_MODE_1 for 1 and 2, SET_ENEMY_RND_DIR_MODE_1_3 for 3, and
                    // SET_ENEMY_CONTINUE_DIR_MODE_1_4 for 4.
                    if (eMOVEcount[EN] >= 200 && eMOVEcount[EN] <= 202)
                    {
                        if (eMOVEfl[EN] == 0) { SET_ENEMY_FIRST_DIR_MODE_1_0(); }
                        if (eMOVEfl[EN] == 1) { HOMMER_MODE_1(); }
                        if (eMOVEfl[EN] == 2) { HOMMER_MODE_1(); }
                        if (eMOVEfl[EN] == 3) { SET_ENEMY_RND_DIR_MODE_1_3(); }
                        if (eMOVEfl[EN] == 4) { SET_ENEMY_CONTINUE_DIR_MODE_1_4(); }
                        if (eMOVEfl[EN] == 5)
                        {
                            // eMOVEfl 5 advances 200 to 201 and 201 to 202 and clears the flag. At
                            // 202 neither value changes, so the count stops on the final home leg.
                            if (eMOVEcount[EN] >= 200 && eMOVEcount[EN] < 202)
                            {
                                eMOVEcount[EN]++;

                                eMOVEfl[EN] = 0;
                            }
                        }
                    }

                } // mType1b


                // The step: eDIR 1..4 calls ENMOVEUP, ENMOVERIGHT, ENMOVEDOWN or ENMOVELEFT. Any
                // other value, such as the 0 written on destruction, leaves the enemy in place.
                if (eINMOTION[EN])
                {
                    if (eDIR[EN] == 1) { ENMOVEUP(); }
                    if (eDIR[EN] == 2) { ENMOVERIGHT(); }
                    if (eDIR[EN] == 3) { ENMOVEDOWN(); }
                    if (eDIR[EN] == 4) { ENMOVELEFT(); }
                }

            }// movetype1 - HUNTER



            //movetype11 - ROBOBOMB
            if (eMOVEtype[EN] == 11)
            {
                // This robobomb block never assigns enemyTARGETx/y; it heads for whatever target
                // was set before the enemy entered type 11.
                targDISTmode1 = ((40) * grid_scale);

                targX = eX[EN] - enemyTARGETx[EN];
                targY = eY[EN] - enemyTARGETy[EN];
                targDISTx = (targX * targX);
                targDISTy = (targY * targY);

                // Unlike the hunter, firing here runs whatever eMOVEfl is.
                if (GAME_MODE == 1) { BLOXfiringSOLUTION(); }

                if (targDISTx < ((240) * grid_scale) && targDISTy < ((240) * grid_scale))
                {
                    ATTACK_TARGET_mHOMMER();
                }
                else
                {
                    ATTACK_PLAYER_mHOMMER();
                }
                if (!eINMOTION[EN])
                {
                    // The home-base check comes before the escape check here. A robobomb that is
                    // also escaping is first set to type 2 and then overwritten with 15 before the
                    // return.
                    if (Home_base_DESTROYED) { eMOVEtype[EN] = 2; }

                    if (eESCAPE[EN] == true)//escape mode
                    {
                        eMOVEtype[EN] = 15;
                        eMOVEfl[EN] = 0;
                        if (eRENDERfl[EN] == true) { soundBrokenEngine.PlaybackRate = 0.4f; soundBrokenEngine.Volume = 0.75f; soundBrokenEngine.Play(); }
                        return;
                    }

                    if (targDISTx < ((240) * grid_scale) && targDISTy < ((240) * grid_scale)) { ENM_TARGET_CLOSEUP4ATTACK(); }

                    // Idle robobombs use the wall routines: 0 calls ENM_RAW_DIR, 1
                    // ENM_WALLCRAWL_CLOCK, 2 ENM_WALLCRAWL_COUNTERCLOCK, 3 ENM_BLOCKED_ALL_mTYPES
                    // and 4 ENM_WALLCRAWL_DISCONNECT. Value 5 has no handler.
                    if (eMOVEfl[EN] == 0) { ENM_RAW_DIR(); }
                    if (eMOVEfl[EN] == 1) { ENM_WALLCRAWL_CLOCK(); }
                    if (eMOVEfl[EN] == 2) { ENM_WALLCRAWL_COUNTERCLOCK(); }
                    if (eMOVEfl[EN] == 3) { ENM_BLOCKED_ALL_mTYPES(); }
                    if (eMOVEfl[EN] == 4) { ENM_WALLCRAWL_DISCONNECT(); }
                    if (eMOVEfl[EN] == 5) { }

                } // mTYPE11

                if (eINMOTION[EN])
                {
                    if (eDIR[EN] == 1) { ENMOVEUP(); }
                    if (eDIR[EN] == 2) { ENMOVERIGHT(); }
                    if (eDIR[EN] == 3) { ENMOVEDOWN(); }
                    if (eDIR[EN] == 4) { ENMOVELEFT(); }
                }

            }// movetype11 - ROBOBOMB



            //movetype2 - HIVE
            if (eMOVEtype[EN] == 2)
            {
                // The hive targets the player directly. It copies the player offset and the
                // squares computed at the top of this method, which are refreshed only for enemy
                // types outside 40..49.
                targDISTmode1 = ((40) * grid_scale);

                targX = targXpl;
                targY = targYpl;
                targDISTx = targDISTxplayer;
                targDISTy = targDISTyplayer;

                if (GAME_MODE == 1) { BLOXfiringSOLUTION(); }

                // enmACCESSORY is a round-robin slot counter here. Values 0..2 check controlled
                // point 0..2, value 3 checks the Medusa, and the counter is then incremented. At 4
                // it resets to 0 without a check, so the cycle takes 5 calls. This block compares
                // the float value directly, whereas types 5..8 cast it to int first.
                if (enmACCESSORY[EN] < CONTROLLEDpointMAX + 1)
                {
                    if (enmACCESSORY[EN] < CONTROLLEDpointMAX)
                    {
                        // A controlled point is attacked only if its flag is set, its
                        // CONTROLLEDpointVALUE is at least 30, and the enemy's grid cell is within
                        // 5*grid_scale of it on both axes. The slot number chooses
                        // ENM_ATTACK_GENERATOROD0, 1 or 2.
                        if (CONTROLLEDpointFL[(int)(enmACCESSORY[EN])])
                        {
                            if (CONTROLLEDpointVALUE[(int)(enmACCESSORY[EN])] >= 30)
                            {
                                int DX = Math.Abs(eXpos[EN] - CONTROLLEDpointX[(int)(enmACCESSORY[EN])]);
                                int DY = Math.Abs(eYpos[EN] - CONTROLLEDpointY[(int)(enmACCESSORY[EN])]);
                                if (DX < 5 * grid_scale && DY < 5 * grid_scale)
                                {
                                    if (enmACCESSORY[EN] == 0)
                                    {
                                        ENM_ATTACK_GENERATOROD0();
                                    }
                                    if (enmACCESSORY[EN] == 1)
                                    {
                                        ENM_ATTACK_GENERATOROD1();
                                    }
                                    if (enmACCESSORY[EN] == 2)
                                    {
                                        ENM_ATTACK_GENERATOROD2();
                                    }
                                }
                            }
                        }
                    }

                    // The Medusa slot calls ENM_ATTACK_MEDUSA. Types 1, 10, 17, 18, 19 and 51 call
                    // ENM_ATTACK_MEDUSA2 instead.
                    if (enmACCESSORY[EN] == CONTROLLEDpointMAX)
                    {
                        if (PLY_OWNS_MEDUSA && !MEDUSA_DOCKED)
                        {
                            int DX = Math.Abs(eXpos[EN] - eXpos[PLY_MEDUSA_HACKED_NUM]);
                            int DY = Math.Abs(eYpos[EN] - eYpos[PLY_MEDUSA_HACKED_NUM]);
                            if (DX < 5 * grid_scale && DY < 5 * grid_scale)
                            {
                                ENM_ATTACK_MEDUSA();
                            }
                        }
                    }

                    // The increment comes after the checks, so the slot examined in a call is the
                    // value the enemy arrived with.
                    enmACCESSORY[EN]++;
                }
                else
                {
                    enmACCESSORY[EN] = 0;
                }

                // With the player inside ennFIRE_minFIREdist on both squared axes, warSTATUS
                // chooses the weapon: ATTACK_TARGET_mSENTRY_FASTHEAVY when true,
                // ATTACK_TARGET_mHUNTER when false.
                if (warSTATUS && targDISTxplayer < ennFIRE_minFIREdist && targDISTyplayer < ennFIRE_minFIREdist) { ATTACK_TARGET_mSENTRY_FASTHEAVY(); }
                if (!warSTATUS && targDISTxplayer < ennFIRE_minFIREdist && targDISTyplayer < ennFIRE_minFIREdist) { ATTACK_TARGET_mHUNTER(); }

                if (!eINMOTION[EN])
                {
                    if (eESCAPE[EN] == true)//escape mode
                    {
                        eMOVEtype[EN] = 15;
                        eMOVEfl[EN] = 0;
                        if (eRENDERfl[EN] == true) { soundBrokenEngine.PlaybackRate = 0.4f; soundBrokenEngine.Volume = 0.75f; soundBrokenEngine.Play(); }
                        return;
                    }

                    // Idle hive enemies steer with ENMDIRECTION_HUNTER for 1, 2 and 4 and with
                    // SET_ENEMY_DIR for 3. Both 0 and 5 call SENTRY_SET_TARGET_DIR, so eMOVEfl 5
                    // starts a new target direction just as 0 does.
                    if (eMOVEfl[EN] == 0) { SENTRY_SET_TARGET_DIR(); }
                    if (eMOVEfl[EN] == 1) { ENMDIRECTION_HUNTER(); }
                    if (eMOVEfl[EN] == 2) { ENMDIRECTION_HUNTER(); }
                    if (eMOVEfl[EN] == 3) { SET_ENEMY_DIR(); }
                    if (eMOVEfl[EN] == 4) { ENMDIRECTION_HUNTER(); }
                    if (eMOVEfl[EN] == 5) { SENTRY_SET_TARGET_DIR(); }
                }

                if (eINMOTION[EN])
                {
                    if (eDIR[EN] == 1) { ENMOVEUP(); }
                    if (eDIR[EN] == 2) { ENMOVERIGHT(); }
                    if (eDIR[EN] == 3) { ENMOVEDOWN(); }
                    if (eDIR[EN] == 4) { ENMOVELEFT(); }
                }

            }// movetype2 - HIVE


            //movetype3 - WONDER
            if (eMOVEtype[EN] == 3)
            {
                // enmACCESSORY grows by eMOVEcount/100 each call. With eMOVEcount 20 it rises by
                // 0.2 per call, reaching 2.0 after 10 calls; a count of 0 leaves it unchanged.
                enmACCESSORY[EN] += eMOVEcount[EN] * 0.01f;

                targX = targXpl;
                targY = targYpl;
                targDISTx = targDISTxplayer;
                targDISTy = targDISTyplayer;

                if (GAME_MODE == 1) { BLOXfiringSOLUTION(); }


                if (!eINMOTION[EN])
                {
                    if (eESCAPE[EN] == true)//escape mode
                    {
                        eMOVEtype[EN] = 15;
                        eMOVEfl[EN] = 0;
                        if (eRENDERfl[EN] == true) { soundBrokenEngine.PlaybackRate = 0.4f; soundBrokenEngine.Volume = 0.75f; soundBrokenEngine.Play(); }
                        return;
                    }

                    // Once eATTACK is set, the wanderer becomes type 10 and returns. The type 10
                    // block is earlier in the method, so its first run is on the next call.
                    if (eATTACK[EN] == true) { eMOVEtype[EN] = 10; eMOVEfl[EN] = 0; return; } //change to type10 on player detection

                    // Only eMOVEfl 1 uses ENMDIRECTION_WONDER; every other value chooses a new
                    // direction with SET_ENEMY_DIR.
                    if (eMOVEfl[EN] == 0) { SET_ENEMY_DIR(); }
                    if (eMOVEfl[EN] == 1) { ENMDIRECTION_WONDER(); }
                    if (eMOVEfl[EN] == 2) { SET_ENEMY_DIR(); }
                    if (eMOVEfl[EN] == 3) { SET_ENEMY_DIR(); }
                    if (eMOVEfl[EN] == 4) { SET_ENEMY_DIR(); }
                    if (eMOVEfl[EN] == 5) { SET_ENEMY_DIR(); }
                }

                if (eINMOTION[EN])
                {
                    if (eDIR[EN] == 1) { ENMOVEUP(); }
                    if (eDIR[EN] == 2) { ENMOVERIGHT(); }
                    if (eDIR[EN] == 3) { ENMOVEDOWN(); }
                    if (eDIR[EN] == 4) { ENMOVELEFT(); }
                }

            } //MoveType3   - WONDER

            //movetype4 - ASTEROID-READY
            if (eMOVEtype[EN] == 4)
            {
                targDISTmode1 = ((40) * grid_scale);

                // If the chosen asteroid's flag is 0 or its energy is 0 or less, the enemy drops
                // it (index -1), retargets home, becomes type 2 and returns before any movement.
                // Type 2's block is earlier, so the change takes effect next call.
                if (astFLG[ENMtargetASTEROID[EN]] == 0 || astEN[ENMtargetASTEROID[EN]] <= 0)
                {
                    enemyTARGETx[EN] = hmSHX;
                    enemyTARGETy[EN] = hmSHY;
                    ENMtargetASTEROID[EN] = -1;
                    eMOVEtype[EN] = 2;
                    return;
                }

                // The target follows the asteroid's current astFX/astFY on every call, so a
                // drifting asteroid is tracked.
                if (ENMtargetASTEROID[EN] >= 0)
                {
                    enemyTARGETx[EN] = astFX[ENMtargetASTEROID[EN]];
                    enemyTARGETy[EN] = astFY[ENMtargetASTEROID[EN]];

                    targX = eX[EN] - enemyTARGETx[EN];
                    targY = eY[EN] - enemyTARGETy[EN];
                }

                targDISTx = (targX * targX);
                targDISTy = (targY * targY);

                // Within 400*grid_scale on both squared axes it attacks the asteroid; otherwise it
                // fires at the player. This range is wider than the hunters' 240: with grid_scale
                // 1 it allows |targX| below 20 instead of about 15.5.
                if (targDISTx < ((400) * grid_scale) && targDISTy < ((400) * grid_scale))
                {
                    ATTACK_TARGET_ASTEROID();
                }
                else
                {
                    ATTACK_PLAYER_mHOMMER();
                }

                // Type 4 has no escape test, so eESCAPE does not take an asteroid hunter out of
                // this type.
                if (!eINMOTION[EN])
                {
                    if (eMOVEfl[EN] == 0) { SENTRY_SET_TARGET_DIR(); }
                    if (eMOVEfl[EN] == 1) { ENMDIRECTION_HUNTER(); }
                    if (eMOVEfl[EN] == 2) { ENMDIRECTION_HUNTER(); }
                    if (eMOVEfl[EN] == 3) { ENM_BLOCKED_ALL_mTYPES(); }
                    if (eMOVEfl[EN] == 4) { ENMDIRECTION_HUNTER(); }
                    if (eMOVEfl[EN] == 5) { SENTRY_SET_TARGET_DIR(); }

                } // mType 4


                if (eINMOTION[EN])
                {
                    if (eDIR[EN] == 1) { ENMOVEUP(); }
                    if (eDIR[EN] == 2) { ENMOVERIGHT(); }
                    if (eDIR[EN] == 3) { ENMOVEDOWN(); }
                    if (eDIR[EN] == 4) { ENMOVELEFT(); }
                }

            } //MoveType 4 - ASTEROID


            //movetype5 - SENTRY-HUNTER READY
            if (eMOVEtype[EN] == 5)
            {
                // A sentry waiting at a post uses the smaller targDISTmode1 of 16*grid_scale. Its
                // target is the post stored in enemyTARGETx/y, not the player.
                targDISTmode1 = ((16) * grid_scale);

                targX = eX[EN] - enemyTARGETx[EN];
                targY = eY[EN] - enemyTARGETy[EN];
                targDISTx = (targX * targX);
                targDISTy = (targY * targY);

                if (GAME_MODE == 1)
                {
                    BLOXfiringSOLUTION();
                }

                // Same 5-call slot rotation as type 2, but every test casts enmACCESSORY to int
                // first, so a fractional value is truncated: 2.7 checks slot 2.
                if ((int)(enmACCESSORY[EN]) < CONTROLLEDpointMAX + 1)
                {
                    if ((int)(enmACCESSORY[EN]) < CONTROLLEDpointMAX)
                    {
                        if (CONTROLLEDpointFL[(int)(enmACCESSORY[EN])])
                        {
                            if (CONTROLLEDpointVALUE[(int)(enmACCESSORY[EN])] >= 30)
                            {
                                int DX = Math.Abs(eXpos[EN] - CONTROLLEDpointX[(int)(enmACCESSORY[EN])]);
                                int DY = Math.Abs(eYpos[EN] - CONTROLLEDpointY[(int)(enmACCESSORY[EN])]);
                                if (DX < 5 * grid_scale && DY < 5 * grid_scale)
                                {
                                    if ((int)(enmACCESSORY[EN]) == 0)
                                    {
                                        ENM_ATTACK_GENERATOROD0();
                                    }
                                    if ((int)(enmACCESSORY[EN]) == 1)
                                    {
                                        ENM_ATTACK_GENERATOROD1();
                                    }
                                    if ((int)(enmACCESSORY[EN]) == 2)
                                    {
                                        ENM_ATTACK_GENERATOROD2();
                                    }
                                    // The slot index is written to the console each time a
                                    // controlled-point attack is made.
                                    Console.WriteLine(string.Format("(int)(enmACCESSORY[EN])={0,6:N}", (int)(enmACCESSORY[EN])));
                                }
                            }
                        }
                    }

                    if ((int)(enmACCESSORY[EN]) == CONTROLLEDpointMAX)
                    {
                        if (PLY_OWNS_MEDUSA && !MEDUSA_DOCKED)
                        {
                            int DX = Math.Abs(eXpos[EN] - eXpos[PLY_MEDUSA_HACKED_NUM]);
                            int DY = Math.Abs(eYpos[EN] - eYpos[PLY_MEDUSA_HACKED_NUM]);
                            if (DX < 5 * grid_scale && DY < 5 * grid_scale)
                            {
                                ENM_ATTACK_MEDUSA();
                            }
                        }
                    }

                    enmACCESSORY[EN]++;
                }
                else
                {
                    enmACCESSORY[EN] = 0;
                }


                if (!eINMOTION[EN])
                {
                    // Detection comes first. eATTACK with the player inside ennFIRE_minFIREdist on
                    // both squared axes switches to the chasing type 6 and returns.
                    if (eATTACK[EN] == true && targDISTxplayer < ennFIRE_minFIREdist && targDISTyplayer < ennFIRE_minFIREdist)
                    {
                        eMOVEtype[EN] = 6;
                        eMOVEfl[EN] = 0;
                        return;
                    }

                    // Within 40*grid_scale of its post (squared, per axis) SENTRY_POSSITION is
                    // called.
                    if (targDISTx < ((40) * grid_scale) && targDISTy < ((40) * grid_scale))
                    {
                        SENTRY_POSSITION();
                    }

                    // Escape is tested after the post check, so SENTRY_POSSITION may already have
                    // run in a call that then switches to type 15.
                    if (eESCAPE[EN] == true)//escape mode
                    {
                        eMOVEtype[EN] = 15;
                        eMOVEfl[EN] = 0;
                        if (eRENDERfl[EN] == true) { soundBrokenEngine.PlaybackRate = 0.4f; soundBrokenEngine.Volume = 0.75f; soundBrokenEngine.Play(); }
                        return;
                    }

                    // ENEMIES_PATH_MODE chooses the routine family: 1 uses the MODE_1 routines and
                    // 3 uses the SENTRY target-direction routines. Any other mode chooses no
                    // direction in this type.
                    if (ENEMIES_PATH_MODE == 1)
                    {
                        if (eMOVEfl[EN] == 0) { SET_ENEMY_FIRST_DIR_MODE_1_0(); }
                        if (eMOVEfl[EN] == 1) { HOMMER_MODE_1(); }
                        if (eMOVEfl[EN] == 2) { HOMMER_MODE_1(); }
                        if (eMOVEfl[EN] == 3) { SET_ENEMY_RND_DIR_MODE_1_3(); }
                        if (eMOVEfl[EN] == 4) { SET_ENEMY_CONTINUE_DIR_MODE_1_4(); }
                        if (eMOVEfl[EN] == 5)
                        {
                            // In both path modes, eMOVEfl 5 also switches to type 6 when eATTACK
                            // is set and both squared player axes are below a plain 240. That
                            // threshold is not multiplied by grid_scale.
                            if (eATTACK[EN] == true && targDISTxplayer < ((240)) && targDISTyplayer < ((240)))
                            {
                                eMOVEtype[EN] = 6;
                                eMOVEfl[EN] = 0;
                                return;
                            } //change to type6 on player detection
                        }
                    }//without fuzzy control

                    if (ENEMIES_PATH_MODE == 3)
                    {
                        if (eMOVEfl[EN] == 0) { SENTRY_SET_TARGET_DIR(); }
                        if (eMOVEfl[EN] == 1) { SENTRY_TARGETDIRECTION(); }
                        if (eMOVEfl[EN] == 2) { SENTRY_TARGETDIRECTION(); }
                        if (eMOVEfl[EN] == 3) { ENM_BLOCKED_ALL_mTYPES(); }
                        if (eMOVEfl[EN] == 4) { SENTRY_TARGETDIRECTION(); }
                        if (eMOVEfl[EN] == 5)
                        {
                            if (eATTACK[EN] == true && targDISTxplayer < ((240)) && targDISTyplayer < ((240)))
                            {
                                eMOVEtype[EN] = 6;
                                eMOVEfl[EN] = 0;
                                return;
                            } //change to type6 on player detection
                        }
                    }//without fuzzy control
                }

                if (eINMOTION[EN])
                {
                    if (eDIR[EN] == 1) { ENMOVEUP(); }
                    if (eDIR[EN] == 2) { ENMOVERIGHT(); }
                    if (eDIR[EN] == 3) { ENMOVEDOWN(); }
                    if (eDIR[EN] == 4) { ENMOVELEFT(); }
                }

            }//mType5



            //movetype6 - SENTRY-FASTHEAVY
            if (eMOVEtype[EN] == 6)
            {
                // The fast-heavy sentry chases the player, so the target fields are the player
                // offset and its squares.
                targDISTmode1 = ((40) * grid_scale);

                targX = targXpl;
                targY = targYpl;
                targDISTx = targDISTxplayer;
                targDISTy = targDISTyplayer;

                if (GAME_MODE == 1) { BLOXfiringSOLUTION(); }


                // Same int-cast controlled-point and Medusa rotation as type 5.
                if ((int)(enmACCESSORY[EN]) < CONTROLLEDpointMAX + 1)
                {
                    if ((int)(enmACCESSORY[EN]) < CONTROLLEDpointMAX)
                    {
                        if (CONTROLLEDpointFL[(int)(enmACCESSORY[EN])])
                        {
                            if (CONTROLLEDpointVALUE[(int)(enmACCESSORY[EN])] >= 30)
                            {
                                int DX = Math.Abs(eXpos[EN] - CONTROLLEDpointX[(int)(enmACCESSORY[EN])]);
                                int DY = Math.Abs(eYpos[EN] - CONTROLLEDpointY[(int)(enmACCESSORY[EN])]);
                                if (DX < 5 * grid_scale && DY < 5 * grid_scale)
                                {
                                    if ((int)(enmACCESSORY[EN]) == 0)
                                    {
                                        ENM_ATTACK_GENERATOROD0();
                                    }
                                    if ((int)(enmACCESSORY[EN]) == 1)
                                    {
                                        ENM_ATTACK_GENERATOROD1();
                                    }
                                    if ((int)(enmACCESSORY[EN]) == 2)
                                    {
                                        ENM_ATTACK_GENERATOROD2();
                                    }
                                    Console.WriteLine(string.Format("(int)(enmACCESSORY[EN])={0,6:N}", (int)(enmACCESSORY[EN])));
                                }
                            }
                        }
                    }

                    if ((int)(enmACCESSORY[EN]) == CONTROLLEDpointMAX)
                    {
                        if (PLY_OWNS_MEDUSA && !MEDUSA_DOCKED)
                        {
                            int DX = Math.Abs(eXpos[EN] - eXpos[PLY_MEDUSA_HACKED_NUM]);
                            int DY = Math.Abs(eYpos[EN] - eYpos[PLY_MEDUSA_HACKED_NUM]);
                            if (DX < 5 * grid_scale && DY < 5 * grid_scale)
                            {
                                ENM_ATTACK_MEDUSA();
                            }
                        }
                    }

                    enmACCESSORY[EN]++;
                }
                else
                {
                    enmACCESSORY[EN] = 0;
                }


                // Fires ATTACK_TARGET_mSENTRY_FASTHEAVY whenever both squared player axes are
                // inside ennFIRE_minFIREdist, without the eATTACK test type 5 uses.
                if (targDISTxplayer < ennFIRE_minFIREdist && targDISTyplayer < ennFIRE_minFIREdist) { ATTACK_TARGET_mSENTRY_FASTHEAVY(); }//warSTATUS 

                if (!eINMOTION[EN])
                {
                    if (eESCAPE[EN] == true)//escape mode
                    {
                        eMOVEtype[EN] = 15;
                        eMOVEfl[EN] = 0;
                        if (eRENDERfl[EN] == true) { soundBrokenEngine.PlaybackRate = 0.4f; soundBrokenEngine.Volume = 0.75f; soundBrokenEngine.Play(); }
                        return;
                    }

                    // The return to type 5 needs both axes beyond 340*grid_scale (squared). A
                    // player who is far away along one axis only keeps the sentry chasing: with
                    // grid_scale 1, |dx| and |dy| must both exceed about 18.4.
                    if (eATTACK[EN] == true && targDISTxplayer > ((340) * grid_scale) && targDISTyplayer > ((340) * grid_scale)) { eMOVEtype[EN] = 5; eMOVEfl[EN] = 0; return; } //change to type5 on player escape range

                    // eMOVEfl 1, 2, 4 and 5 all steer with ENMDIRECTION_HUNTER; 3 goes to
                    // ENM_BLOCKED_ALL_mTYPES.
                    if (eMOVEfl[EN] == 0) { SENTRY_SET_TARGET_DIR(); }
                    if (eMOVEfl[EN] == 1) { ENMDIRECTION_HUNTER(); }
                    if (eMOVEfl[EN] == 2) { ENMDIRECTION_HUNTER(); }
                    if (eMOVEfl[EN] == 3) { ENM_BLOCKED_ALL_mTYPES(); }
                    if (eMOVEfl[EN] == 4) { ENMDIRECTION_HUNTER(); }
                    if (eMOVEfl[EN] == 5) { ENMDIRECTION_HUNTER(); }
                }

                if (eINMOTION[EN])
                {
                    if (eDIR[EN] == 1) { ENMOVEUP(); }
                    if (eDIR[EN] == 2) { ENMOVERIGHT(); }
                    if (eDIR[EN] == 3) { ENMOVEDOWN(); }
                    if (eDIR[EN] == 4) { ENMOVELEFT(); }
                }

            }//movetype6



            //movetype7 - SENTRY-HUNTER BIG
            if (eMOVEtype[EN] == 7)
            {
                // The big sentry-hunter at its post follows the same pattern as type 5, with type
                // 8 as its chase state.
                targDISTmode1 = ((16) * grid_scale);

                targX = eX[EN] - enemyTARGETx[EN];
                targY = eY[EN] - enemyTARGETy[EN];
                targDISTx = (targX * targX);
                targDISTy = (targY * targY);

                if (GAME_MODE == 1) { BLOXfiringSOLUTION(); }


                // Controlled-point and Medusa rotation, unchanged from type 5.
                if ((int)(enmACCESSORY[EN]) < CONTROLLEDpointMAX + 1)
                {
                    if ((int)(enmACCESSORY[EN]) < CONTROLLEDpointMAX)
                    {
                        if (CONTROLLEDpointFL[(int)(enmACCESSORY[EN])])
                        {
                            if (CONTROLLEDpointVALUE[(int)(enmACCESSORY[EN])] >= 30)
                            {
                                int DX = Math.Abs(eXpos[EN] - CONTROLLEDpointX[(int)(enmACCESSORY[EN])]);
                                int DY = Math.Abs(eYpos[EN] - CONTROLLEDpointY[(int)(enmACCESSORY[EN])]);
                                if (DX < 5 * grid_scale && DY < 5 * grid_scale)
                                {
                                    if ((int)(enmACCESSORY[EN]) == 0)
                                    {
                                        ENM_ATTACK_GENERATOROD0();
                                    }
                                    if ((int)(enmACCESSORY[EN]) == 1)
                                    {
                                        ENM_ATTACK_GENERATOROD1();
                                    }
                                    if ((int)(enmACCESSORY[EN]) == 2)
                                    {
                                        ENM_ATTACK_GENERATOROD2();
                                    }
                                    Console.WriteLine(string.Format("(int)(enmACCESSORY[EN])={0,6:N}", (int)(enmACCESSORY[EN])));
                                }
                            }
                        }
                    }


                    if ((int)(enmACCESSORY[EN]) == CONTROLLEDpointMAX)
                    {
                        if (PLY_OWNS_MEDUSA && !MEDUSA_DOCKED)
                        {
                            int DX = Math.Abs(eXpos[EN] - eXpos[PLY_MEDUSA_HACKED_NUM]);
                            int DY = Math.Abs(eYpos[EN] - eYpos[PLY_MEDUSA_HACKED_NUM]);
                            if (DX < 5 * grid_scale && DY < 5 * grid_scale)
                            {
                                ENM_ATTACK_MEDUSA();
                            }
                        }
                    }

                    enmACCESSORY[EN]++;
                }
                else
                {
                    enmACCESSORY[EN] = 0;
                }


                if (!eINMOTION[EN])
                {
                    // Detection for the big sentry uses 280*grid_scale per squared axis. It is
                    // tested before the post and escape checks and returns straight into type 8.
                    if (eATTACK[EN] == true && targDISTxplayer < ((280) * grid_scale) && targDISTyplayer < ((280) * grid_scale))
                    {
                        eMOVEtype[EN] = 8;
                        eMOVEfl[EN] = 0;
                        return;
                    } //change to type8 on player detection

                    // Post arrival still uses 40*grid_scale, as in type 5.
                    if (targDISTx < ((40) * grid_scale) && targDISTy < ((40) * grid_scale))
                    {
                        SENTRY_POSSITION();
                    }

                    if (eESCAPE[EN] == true)//escape mode
                    {
                        eMOVEtype[EN] = 15;
                        eMOVEfl[EN] = 0;
                        if (eRENDERfl[EN] == true) { soundBrokenEngine.PlaybackRate = 0.4f; soundBrokenEngine.Volume = 0.75f; soundBrokenEngine.Play(); }
                        return;
                    }


                    if (ENEMIES_PATH_MODE == 1)
                    {
                        if (eMOVEfl[EN] == 0) { SET_ENEMY_FIRST_DIR_MODE_1_0(); }
                        if (eMOVEfl[EN] == 1) { HOMMER_MODE_1(); }
                        if (eMOVEfl[EN] == 2) { HOMMER_MODE_1(); }
                        if (eMOVEfl[EN] == 3) { SET_ENEMY_RND_DIR_MODE_1_3(); }
                        if (eMOVEfl[EN] == 4) { SET_ENEMY_CONTINUE_DIR_MODE_1_4(); }
                        if (eMOVEfl[EN] == 5)
                        {
                            // As in type 5, this eMOVEfl 5 test uses an unscaled 240.
                            if (eATTACK[EN] == true && targDISTxplayer < ((240)) && targDISTyplayer < ((240)))
                            {
                                eMOVEtype[EN] = 8;
                                eMOVEfl[EN] = 0;
                                return;
                            } //change to type8 on player detection
                        }
                    }//without fuzzy control


                    if (ENEMIES_PATH_MODE == 3)
                    {
                        if (eMOVEfl[EN] == 0) { SENTRY_SET_TARGET_DIR(); }
                        if (eMOVEfl[EN] == 1) { SENTRY_TARGETDIRECTION(); }
                        if (eMOVEfl[EN] == 2) { SENTRY_TARGETDIRECTION(); }
                        if (eMOVEfl[EN] == 3) { ENM_BLOCKED_ALL_mTYPES(); }
                        if (eMOVEfl[EN] == 4) { SENTRY_TARGETDIRECTION(); }
                        if (eMOVEfl[EN] == 5)
                        {
                            if (eATTACK[EN] == true && targDISTxplayer < ((240)) && targDISTyplayer < ((240)))
                            {
                                eMOVEtype[EN] = 8;
                                eMOVEfl[EN] = 0;
                                return;
                            } //change to type8 on player detection
                        }
                    }//without fuzzy control
                }


                if (eINMOTION[EN])
                {
                    if (eDIR[EN] == 1) { ENMOVEUP(); }
                    if (eDIR[EN] == 2) { ENMOVERIGHT(); }
                    if (eDIR[EN] == 3) { ENMOVEDOWN(); }
                    if (eDIR[EN] == 4) { ENMOVELEFT(); }
                }

            }//mType7  for SENTRY POSSITION



            //movetype8 - SENTRY-HUNTER BIG FAST
            if (eMOVEtype[EN] == 8)
            {
                // The big fast hunter chases the player using the player offset and its squares.
                targDISTmode1 = ((40) * grid_scale);

                targX = targXpl;
                targY = targYpl;
                targDISTx = targDISTxplayer;
                targDISTy = targDISTyplayer;

                if (GAME_MODE == 1) { BLOXfiringSOLUTION(); }

                // Same int-cast slot rotation as types 5..7.
                if ((int)(enmACCESSORY[EN]) < CONTROLLEDpointMAX + 1)
                {
                    if ((int)(enmACCESSORY[EN]) < CONTROLLEDpointMAX)
                    {
                        if (CONTROLLEDpointFL[(int)(enmACCESSORY[EN])])
                        {
                            if (CONTROLLEDpointVALUE[(int)(enmACCESSORY[EN])] >= 30)
                            {
                                int DX = Math.Abs(eXpos[EN] - CONTROLLEDpointX[(int)(enmACCESSORY[EN])]);
                                int DY = Math.Abs(eYpos[EN] - CONTROLLEDpointY[(int)(enmACCESSORY[EN])]);
                                if (DX < 5 * grid_scale && DY < 5 * grid_scale)
                                {
                                    if ((int)(enmACCESSORY[EN]) == 0)
                                    {
                                        ENM_ATTACK_GENERATOROD0();
                                    }
                                    if ((int)(enmACCESSORY[EN]) == 1)
                                    {
                                        ENM_ATTACK_GENERATOROD1();
                                    }
                                    if ((int)(enmACCESSORY[EN]) == 2)
                                    {
                                        ENM_ATTACK_GENERATOROD2();
                                    }
                                }
                            }
                        }
                    }

                    if ((int)(enmACCESSORY[EN]) == CONTROLLEDpointMAX)
                    {
                        if (PLY_OWNS_MEDUSA && !MEDUSA_DOCKED)
                        {
                            int DX = Math.Abs(eXpos[EN] - eXpos[PLY_MEDUSA_HACKED_NUM]);
                            int DY = Math.Abs(eYpos[EN] - eYpos[PLY_MEDUSA_HACKED_NUM]);
                            if (DX < 5 * grid_scale && DY < 5 * grid_scale)
                            {
                                ENM_ATTACK_MEDUSA();
                            }
                        }
                    }

                    enmACCESSORY[EN]++;
                }
                else
                {
                    enmACCESSORY[EN] = 0;
                }


                // Fires ATTACK_TARGET_mHUNTER_BIGfaster inside ennFIRE_minFIREdist, with no
                // eATTACK test.
                if (targDISTxplayer < ennFIRE_minFIREdist && targDISTyplayer < ennFIRE_minFIREdist) { ATTACK_TARGET_mHUNTER_BIGfaster(); }//warSTATUS 

                if (!eINMOTION[EN])
                {
                    if (eESCAPE[EN] == true)//escape mode
                    {
                        eMOVEtype[EN] = 15;
                        eMOVEfl[EN] = 0;
                        if (eRENDERfl[EN] == true) { soundBrokenEngine.PlaybackRate = 0.4f; soundBrokenEngine.Volume = 0.75f; soundBrokenEngine.Play(); }
                        return;
                    }

                    // Falls back to the post state, type 7, once the player is beyond
                    // 340*grid_scale on both squared axes.
                    if (eATTACK[EN] == true && targDISTxplayer > ((340) * grid_scale) && targDISTyplayer > ((340) * grid_scale)) { eMOVEtype[EN] = 7; eMOVEfl[EN] = 0; return; } //change to type7 on player escape range

                    if (eMOVEfl[EN] == 0) { SENTRY_SET_TARGET_DIR(); }
                    if (eMOVEfl[EN] == 1) { ENMDIRECTION_HUNTER(); }
                    if (eMOVEfl[EN] == 2) { ENMDIRECTION_HUNTER(); }
                    if (eMOVEfl[EN] == 3) { ENM_BLOCKED_ALL_mTYPES(); }
                    if (eMOVEfl[EN] == 4) { ENMDIRECTION_HUNTER(); }
                    if (eMOVEfl[EN] == 5) { ENMDIRECTION_HUNTER(); }
                }

                if (eINMOTION[EN])
                {
                    if (eDIR[EN] == 1) { ENMOVEUP(); }
                    if (eDIR[EN] == 2) { ENMOVERIGHT(); }
                    if (eDIR[EN] == 3) { ENMOVEDOWN(); }
                    if (eDIR[EN] == 4) { ENMOVELEFT(); }
                }

            }// mType8  for SENTRY POSSITION



            //movetype9 - SENTRY-HUNTER IMMOBILE
            if (eMOVEtype[EN] == 9)
            {
                // The immobile sentry-hunter has no slot rotation and no targDISTmode1 assignment;
                // it fires ATTACK_TARGET_mHUNTER only while eATTACK is set and the player is in
                // range.
                targX = targXpl;
                targY = targYpl;
                targDISTx = targDISTxplayer;
                targDISTy = targDISTyplayer;

                if (GAME_MODE == 1) { BLOXfiringSOLUTION(); }

                if (eATTACK[EN] == true && targDISTxplayer < ennFIRE_minFIREdist && targDISTyplayer < ennFIRE_minFIREdist) { ATTACK_TARGET_mHUNTER(); }

                if (!eINMOTION[EN])
                {
                    // BLOXfiringSOLUTION runs again on each idle call regardless of GAME_MODE, so
                    // in GAME_MODE 1 such a call runs it twice.
                    BLOXfiringSOLUTION();
                    if (eESCAPE[EN] == true)//escape mode
                    {
                        eMOVEtype[EN] = 15;
                        eMOVEfl[EN] = 0;
                        if (eRENDERfl[EN] == true) { soundBrokenEngine.PlaybackRate = 0.4f; soundBrokenEngine.Volume = 0.75f; soundBrokenEngine.Play(); }
                        return;
                    }

                    // Closer detection, 120*grid_scale per squared axis, turns it into type 10.
                    // That block is earlier in the method, so it starts next call.
                    if (eATTACK[EN] == true && targDISTxplayer < ((120) * grid_scale) && targDISTyplayer < ((120) * grid_scale)) { eMOVEtype[EN] = 10; eMOVEfl[EN] = 0; return; } //change to type10 on player detection

                    if (eMOVEfl[EN] == 0) { SENTRY_SET_TARGET_DIR(); }
                    if (eMOVEfl[EN] == 1) { ENMDIRECTION_HUNTER(); }
                    if (eMOVEfl[EN] == 2) { ENMDIRECTION_HUNTER(); }
                    if (eMOVEfl[EN] == 3) { ENM_BLOCKED_ALL_mTYPES(); }
                    if (eMOVEfl[EN] == 4) { ENMDIRECTION_HUNTER(); }
                    if (eMOVEfl[EN] == 5) { SENTRY_SET_TARGET_DIR(); }
                }

                if (eINMOTION[EN])
                {
                    if (eDIR[EN] == 1) { ENMOVEUP(); }
                    if (eDIR[EN] == 2) { ENMOVERIGHT(); }
                    if (eDIR[EN] == 3) { ENMOVEDOWN(); }
                    if (eDIR[EN] == 4) { ENMOVELEFT(); }
                }

            }// mType9  for SENTRY POSSITION



            //movetype10 - SENTRY ROBOBOMB
            if (eMOVEtype[EN] == 10)
            {
                // enmACCESSORY gathers eMOVEcount/100 per call, as in type 3; here eMOVEcount
                // itself is driven by the player's distance below.
                enmACCESSORY[EN] += eMOVEcount[EN] * 0.01f;
                targDISTmode1 = ((40) * grid_scale);

                targX = targXpl;
                targY = targYpl;
                targDISTx = targDISTxplayer;
                targDISTy = targDISTyplayer;

                if (GAME_MODE == 1) { BLOXfiringSOLUTION(); }

                if (PLY_OWNS_MEDUSA && !MEDUSA_DOCKED)
                {
                    int DX = Math.Abs(eXpos[EN] - eXpos[PLY_MEDUSA_HACKED_NUM]);
                    int DY = Math.Abs(eYpos[EN] - eYpos[PLY_MEDUSA_HACKED_NUM]);
                    // The Medusa range here is a flat 4 grid cells, not scaled by grid_scale.
                    if (DX < 4 && DY < 4)
                    {
                        ENM_ATTACK_MEDUSA2();
                    }
                }


                // This attack stays off until playerAFTER_RESPAWNtimer exceeds 450, and it also
                // needs the player inside ennFIRE_minFIREdist on both squared axes.
                if (targDISTxplayer < ennFIRE_minFIREdist && targDISTyplayer < ennFIRE_minFIREdist && playerAFTER_RESPAWNtimer > 450)
                {
                    ATTACK_TARGET_mHUNTER_BIG();
                }

                // IEf0 is the step count given to the next move: 40 when the player is within
                // 50*grid_scale on both squared axes, otherwise 50. Near the player eMOVEcount
                // climbs by 1 to at most 30; away from the player it falls by 1 to at least 3.
                int IEf0;
                if (targDISTxplayer < ((50) * grid_scale) && targDISTyplayer < ((50) * grid_scale))
                {
                    if (eMOVEcount[EN] < 30) { eMOVEcount[EN] += 1; }
                    IEf0 = 40;
                }
                else
                {
                    if (eMOVEcount[EN] > 3) { eMOVEcount[EN]--; }
                    IEf0 = 50;
                }


                if (!eINMOTION[EN])
                {
                    // With neither MEDUSA_DROPOFF nor MEDUSA_PICKUP set, each handler first sets
                    // eSTEPfinal to IEf0 and eSP to eENDstep divided by it, so fewer steps give a
                    // larger eSP. With eENDstep 200, near gives 200/40 = 5 and far gives 200/50 =
                    // 4. eMOVEfl 1, 2 and 4 then call KAMIKAZE. Value 3 goes to
                    // ENM_BLOCKED_ALL_mTYPES without touching the speed, and 5 has no handler.
                    if (!MEDUSA_DROPOFF && !MEDUSA_PICKUP)
                    {//no carrier nearby
                        if (eMOVEfl[EN] == 0) { eSTEPfinal[EN] = IEf0; eSP[EN] = eENDstep / eSTEPfinal[EN]; SENTRY_SET_TARGET_DIR(); }
                        if (eMOVEfl[EN] == 1) { eSTEPfinal[EN] = IEf0; eSP[EN] = eENDstep / eSTEPfinal[EN]; KAMIKAZE(); }
                        if (eMOVEfl[EN] == 2) { eSTEPfinal[EN] = IEf0; eSP[EN] = eENDstep / eSTEPfinal[EN]; KAMIKAZE(); }
                        if (eMOVEfl[EN] == 3) { ENM_BLOCKED_ALL_mTYPES(); }
                        if (eMOVEfl[EN] == 4) { eSTEPfinal[EN] = IEf0; eSP[EN] = eENDstep / eSTEPfinal[EN]; KAMIKAZE(); }
                    }
                    else
                    {
                        //carrier nearby, attack the asset!

                        if (eMOVEfl[EN] == 0) { SENTRY_SET_TARGET_DIR(); }
                        // While MEDUSA_DROPOFF or MEDUSA_PICKUP is set, the speed is left as it
                        // was and the hunter routines steer instead of KAMIKAZE.
                        if (eMOVEfl[EN] == 1) { ENMDIRECTION_HUNTER(); }
                        if (eMOVEfl[EN] == 2) { ENMDIRECTION_HUNTER(); }
                        if (eMOVEfl[EN] == 3) { SET_ENEMY_DIR(); }
                        if (eMOVEfl[EN] == 4) { ENMDIRECTION_HUNTER(); }
                        if (eMOVEfl[EN] == 5) { SENTRY_SET_TARGET_DIR(); }
                    }
                }

                if (eINMOTION[EN])
                {
                    if (eDIR[EN] == 1) { ENMOVEUP(); }
                    if (eDIR[EN] == 2) { ENMOVERIGHT(); }
                    if (eDIR[EN] == 3) { ENMOVEDOWN(); }
                    if (eDIR[EN] == 4) { ENMOVELEFT(); }
                }

            }// mType10 SENTRY ROBOBOMB



            ////////////////////////////////////////////

            //movetype13 //----- READY _CARRIER----   replacemnet for MType30  = HUNTER - CLOCKWALL
            if (eMOVEtype[EN] == 13)
            {
                // For the carrier robobomb, a destroyed home base turns it into type 10. No return
                // follows, so the rest of this block still runs in this call.
                if (Home_base_DESTROYED) { eMOVEtype[EN] = 10; }

                // This first measures the distance to the home point itself, apart from the phase
                // target chosen below.
                targX = eX[EN] - hmSHX;
                targY = eY[EN] - hmSHY;

                targDISTx = (targX * targX);
                targDISTy = (targY * targY);


                // Within 65*grid_scale of home on both squared axes the robobomb blows up. bENERGY
                // loses robobombEXPLOSION, the enemy's energy, direction and flags are cleared,
                // and LEVEL_ENEMIES_LEFT drops by one. There is no return, so the code below still
                // runs in this call.
                if (targDISTx < ((65) * grid_scale) && targDISTy < ((65) * grid_scale))
                {
                    // The explSEQ*t fields are filled in before EXPLOSION_SEQ_INIT, which takes no
                    // arguments; type 8 is queued at the enemy's position with height 0 and radius
                    // explRAUTO.
                    explSEQXt = eX[EN];
                    explSEQYt = eY[EN];
                    explSEQZt = 0;
                    explSEQRt = explRAUTO;
                    explSEQTYPEt = 8;
                    EXPLOSION_SEQ_INIT();//explosions type 8

                    bENERGY -= robobombEXPLOSION;
                    eENEMY[EN] = 0;
                    eENERGY[EN] = 0;
                    eDIR[EN] = 0;
                    EradarFL[EN] = false;
                    eESCAPE[EN] = false;
                    eRECHARGING[EN] = false;
                    // The enemy_level cells at the stored BUF1, BUF2 and SH grid positions are
                    // zeroed.
                    enemy_level[eXposBUF1[EN], eYposBUF1[EN]] = 0;
                    enemy_level[eXposBUF2[EN], eYposBUF2[EN]] = 0;
                    enemy_level[eXposSH[EN], eYposSH[EN]] = 0;

                    LEVEL_ENEMIES_LEFT--;
                }


                // Phase targets follow type 1's scheme, with two differences: count 134 sets a
                // flat targDISTmode1 of 24, and count 202 uses 50*grid_scale.
                if (eMOVEcount[EN] < 65)
                {
                    targDISTmode1 = ((40) * grid_scale);
                    enemyTARGETx[EN] = hmSHX;
                    enemyTARGETy[EN] = hmSHY;

                    if (eMOVEcount[EN] >= 125) { eMOVEcount[EN] = 0; }
                }
                if (eMOVEcount[EN] >= 65 && eMOVEcount[EN] <= 130)
                {
                    targDISTmode1 = ((40) * grid_scale);
                    enemyTARGETx[EN] = hmSHX;
                    enemyTARGETy[EN] = hmSHY;
                    if (eMOVEcount[EN] >= 125) { eMOVEcount[EN] = 0; }
                }
                if (eMOVEcount[EN] == 131)
                {
                    targDISTmode1 = ((16) * grid_scale);
                    enemyTARGETx[EN] = ((-322) * grid_scale);
                    enemyTARGETy[EN] = ((-197) * grid_scale);
                }
                if (eMOVEcount[EN] == 134)
                {
                    // 24 here is not a multiple of grid_scale, unlike the other targDISTmode1
                    // values in this block.
                    targDISTmode1 = ((24));
                }
                if (eMOVEcount[EN] == 200)
                {
                    targDISTmode1 = ((40) * grid_scale);
                    if (ENEMYwaypointX1 == 0 && ENEMYwaypointY1 == 0)
                    {
                        enemyTARGETx[EN] = hmSHX;
                        enemyTARGETy[EN] = hmSHY;
                    }
                    else
                    {
                        enemyTARGETx[EN] = (ENEMYwaypointX1 * grid_scale);
                        enemyTARGETy[EN] = (ENEMYwaypointY1 * grid_scale);
                    }
                }
                if (eMOVEcount[EN] == 201)
                {
                    targDISTmode1 = ((40) * grid_scale);
                    if (ENEMYwaypointX2 == 0 && ENEMYwaypointY2 == 0)
                    {
                        enemyTARGETx[EN] = hmSHX;
                        enemyTARGETy[EN] = hmSHY;
                    }
                    else
                    {
                        enemyTARGETx[EN] = (ENEMYwaypointX2 * grid_scale);
                        enemyTARGETy[EN] = (ENEMYwaypointY2 * grid_scale);
                    }
                }
                if (eMOVEcount[EN] == 202)
                {
                    targDISTmode1 = ((50) * grid_scale);
                    enemyTARGETx[EN] = hmSHX;
                    enemyTARGETy[EN] = hmSHY;
                }

                targX = eX[EN] - enemyTARGETx[EN];
                targY = eY[EN] - enemyTARGETy[EN];
                targDISTx = (targX * targX);
                targDISTy = (targY * targY);


                if (GAME_MODE == 1) { BLOXfiringSOLUTION(); }

                // Fires only while agressivityMETER is below -10000 and the player is within
                // 240*grid_scale on both squared axes.
                if (targDISTxplayer < ((240) * grid_scale) && targDISTyplayer < ((240) * grid_scale) && agressivityMETER < (-10000)) { ATTACK_TARGET_mHUNTER_BIGfaster(); }

                if (!eINMOTION[EN])
                {
                    if (targDISTx < ((240) * grid_scale) && targDISTy < ((240) * grid_scale)) { ENM_TARGET_CLOSEUP4ATTACK(); }

                    if (eMOVEcount[EN] < 65)
                    {
                        if (eMOVEfl[EN] == 0) { SENTRY_SET_TARGET_DIR(); }
                        if (eMOVEfl[EN] == 1) { ENMDIRECTION_CARRIER(); }
                        if (eMOVEfl[EN] == 2) { ENMDIRECTION_CARRIER(); }
                        if (eMOVEfl[EN] == 3) { ENMDIRECTION_CARRIER(); }
                        if (eMOVEfl[EN] == 4) { ENMDIRECTION_CARRIER(); }
                        // In the home loop eMOVEfl 5 clears the flag and returns without advancing
                        // the count, so the next idle call runs the eMOVEfl 0 handler at the same
                        // count.
                        if (eMOVEfl[EN] == 5)
                        {
                            eMOVEfl[EN] = 0;
                            return;
                        }

                        eMOVEcount[EN]++;
                    }


                    if (eMOVEcount[EN] >= 65 && eMOVEcount[EN] <= 130)
                    {
                        if (eMOVEfl[EN] == 0) { SENTRY_SET_TARGET_DIR(); }
                        if (eMOVEfl[EN] == 1) { ENMDIRECTION_CARRIER_V2(); }
                        if (eMOVEfl[EN] == 2) { ENMDIRECTION_CARRIER_V2(); }
                        if (eMOVEfl[EN] == 3) { ENMDIRECTION_CARRIER_V2(); }
                        if (eMOVEfl[EN] == 4) { ENMDIRECTION_CARRIER_V2(); }
                        if (eMOVEfl[EN] == 5)
                        {
                            eMOVEfl[EN] = 0;
                            return;
                        }

                        eMOVEcount[EN]++;
                    }

                    if (eMOVEcount[EN] == 131)
                    {
                        if (eMOVEfl[EN] == 0) { SENTRY_SET_TARGET_DIR(); }
                        if (eMOVEfl[EN] == 1) { SENTRY_TARGETDIRECTION(); }
                        if (eMOVEfl[EN] == 2) { SENTRY_TARGETDIRECTION(); }
                        if (eMOVEfl[EN] == 3) { ENM_BLOCKED_ALL_mTYPES(); }
                        if (eMOVEfl[EN] == 4) { SENTRY_TARGETDIRECTION(); }
                        if (eMOVEfl[EN] == 5)
                        {
                            eMOVEcount[EN]++;
                            enemyTARGETx[EN] = ((-330) * grid_scale);
                            enemyTARGETy[EN] = ((-254) * grid_scale);
                            eMOVEfl[EN] = 0;
                        }
                    }

                    if (eMOVEcount[EN] == 132)
                    {
                        if (eMOVEfl[EN] == 0) { SENTRY_SET_TARGET_DIR(); }
                        if (eMOVEfl[EN] == 1) { ENMDIRECTION_CARRIER(); }
                        if (eMOVEfl[EN] == 2) { ENMDIRECTION_CARRIER(); }
                        if (eMOVEfl[EN] == 3) { ENMDIRECTION_CARRIER(); }
                        if (eMOVEfl[EN] == 4) { ENMDIRECTION_CARRIER(); }
                        if (eMOVEfl[EN] == 5)
                        {
                            eMOVEcount[EN]++;
                            enemyTARGETx[EN] = ((-324) * grid_scale);
                            enemyTARGETy[EN] = ((-264) * grid_scale);
                            eMOVEfl[EN] = 0;
                        }
                    }

                    if (eMOVEcount[EN] == 133)
                    {
                        if (eMOVEfl[EN] == 0) { SENTRY_SET_TARGET_DIR(); }
                        if (eMOVEfl[EN] == 1) { ENMDIRECTION_CARRIER(); }
                        if (eMOVEfl[EN] == 2) { ENMDIRECTION_CARRIER(); }
                        if (eMOVEfl[EN] == 3) { ENMDIRECTION_CARRIER(); }
                        if (eMOVEfl[EN] == 4) { ENMDIRECTION_CARRIER(); }
                        if (eMOVEfl[EN] == 5)
                        {
                            eMOVEcount[EN]++;
                            enemyTARGETx[EN] = ((-308) * grid_scale);
                            enemyTARGETy[EN] = ((-297) * grid_scale);
                            eMOVEfl[EN] = 0;
                        }
                    }

                    if (eMOVEcount[EN] == 134)
                    {
                        if (eMOVEfl[EN] == 0) { SENTRY_SET_TARGET_DIR(); }
                        if (eMOVEfl[EN] == 1) { SENTRY_TARGETDIRECTION(); }
                        if (eMOVEfl[EN] == 2) { SENTRY_TARGETDIRECTION(); }
                        if (eMOVEfl[EN] == 3) { ENM_BLOCKED_ALL_mTYPES(); }
                        if (eMOVEfl[EN] == 4) { SENTRY_TARGETDIRECTION(); }
                        if (eMOVEfl[EN] == 5)
                        {
                            eMOVEcount[EN] = 0;

                            eMOVEfl[EN] = 0;
                        }
                    }


                    // This type's path range runs to 205 and starts with ENM_RAW_DIR. Each eMOVEfl
                    // 5 adds one to the count and clears the flag.
                    if (eMOVEcount[EN] >= 200 && eMOVEcount[EN] <= 205)
                    {
                        if (eMOVEfl[EN] == 0) { ENM_RAW_DIR(); }
                        if (eMOVEfl[EN] == 1) { HOMMER_MODE_1(); }
                        if (eMOVEfl[EN] == 2) { HOMMER_MODE_1(); }
                        if (eMOVEfl[EN] == 3) { SET_ENEMY_RND_DIR_MODE_1_3(); }
                        if (eMOVEfl[EN] == 4) { SET_ENEMY_CONTINUE_DIR_MODE_1_4(); }
                        if (eMOVEfl[EN] == 5)
                        {
                            eMOVEcount[EN]++;
                            eMOVEfl[EN] = 0;
                        }
                    }
                } // mType13


                if (eINMOTION[EN])
                {
                    if (eDIR[EN] == 1) { ENMOVEUP(); }
                    if (eDIR[EN] == 2) { ENMOVERIGHT(); }
                    if (eDIR[EN] == 3) { ENMOVEDOWN(); }
                    if (eDIR[EN] == 4) { ENMOVELEFT(); }
                }
            } //MoveType13



            //movetype14 - CARRIER IMMOBILE
            if (eMOVEtype[EN] == 14)
            {
                // For the immobile carrier, a destroyed home base first sets type 10. The check
                // inside the idle branch below then sets type 2, so the later value wins when the
                // carrier is idle, and 10 stays when it is moving.
                if (Home_base_DESTROYED) { eMOVEtype[EN] = 10; }

                // targDISTmode1 is 60*grid_scale for this type.
                targDISTmode1 = ((60) * grid_scale);

                targX = (eX[EN] - enemyTARGETx[EN]);
                targY = (eY[EN] - enemyTARGETy[EN]);

                targDISTx = (targX * targX);
                targDISTy = (targY * targY);

                if (GAME_MODE == 1) { BLOXfiringSOLUTION(); }


                // Within 60*grid_scale of its target on both squared axes, the carrier blows up
                // with the same explosion and cleanup as type 13, but LEVEL_ENEMIES_LEFT is left
                // alone.
                if (targDISTx < ((60) * grid_scale) && targDISTy < ((60) * grid_scale))
                {
                    explSEQXt = eX[EN];
                    explSEQYt = eY[EN];
                    explSEQZt = 0;
                    explSEQRt = explRAUTO;
                    explSEQTYPEt = 8;
                    EXPLOSION_SEQ_INIT();//explosions type 8

                    bENERGY -= robobombEXPLOSION;
                    eENEMY[EN] = 0;
                    eENERGY[EN] = 0;
                    eDIR[EN] = 0;
                    EradarFL[EN] = false;
                    eESCAPE[EN] = false;
                    eRECHARGING[EN] = false;
                    enemy_level[eXposBUF1[EN], eYposBUF1[EN]] = 0;
                    enemy_level[eXposBUF2[EN], eYposBUF2[EN]] = 0;
                    enemy_level[eXposSH[EN], eYposSH[EN]] = 0;
                }


                if (!eINMOTION[EN])
                {
                    if (Home_base_DESTROYED) { eMOVEtype[EN] = 2; }

                    if (targDISTx < ((240) * grid_scale) && targDISTy < ((240) * grid_scale)) { ENM_TARGET_CLOSEUP4ATTACK(); }

                    // Path mode 1 routes with HOMMER_MODE_1 (and SET_ENEMY_DIR for 3); path mode 3
                    // uses the wall-crawl routines.
                    if (ENEMIES_PATH_MODE == 1)
                    {
                        if (eMOVEfl[EN] == 0) { SENTRY_SET_TARGET_DIR(); }
                        if (eMOVEfl[EN] == 1) { HOMMER_MODE_1(); }
                        if (eMOVEfl[EN] == 2) { HOMMER_MODE_1(); }
                        if (eMOVEfl[EN] == 3) { SET_ENEMY_DIR(); }
                        if (eMOVEfl[EN] == 4) { HOMMER_MODE_1(); }
                        // eMOVEfl 5 destroys the carrier with the same explosion and cleanup as
                        // the proximity case; path mode 3 below does the same.
                        if (eMOVEfl[EN] == 5)
                        {
                            explSEQXt = eX[EN];
                            explSEQYt = eY[EN];
                            explSEQZt = 0;
                            explSEQRt = explRAUTO;
                            explSEQTYPEt = 8;
                            EXPLOSION_SEQ_INIT();//explosions type 8

                            bENERGY -= robobombEXPLOSION;
                            eENEMY[EN] = 0;
                            eENERGY[EN] = 0;
                            eDIR[EN] = 0;
                            EradarFL[EN] = false;
                            eESCAPE[EN] = false;
                            eRECHARGING[EN] = false;
                            enemy_level[eXposBUF1[EN], eYposBUF1[EN]] = 0;
                            enemy_level[eXposBUF2[EN], eYposBUF2[EN]] = 0;
                            enemy_level[eXposSH[EN], eYposSH[EN]] = 0;
                        }  //if completed - self destruct
                    }


                    if (ENEMIES_PATH_MODE == 3)
                    {
                        if (eMOVEfl[EN] == 0) { ENM_RAW_DIR(); }
                        if (eMOVEfl[EN] == 1) { ENM_WALLCRAWL_CLOCK(); }
                        if (eMOVEfl[EN] == 2) { ENM_WALLCRAWL_COUNTERCLOCK(); }
                        if (eMOVEfl[EN] == 3) { ENM_BLOCKED_ALL_mTYPES(); }
                        if (eMOVEfl[EN] == 4) { ENM_WALLCRAWL_DISCONNECT(); }
                        if (eMOVEfl[EN] == 5)
                        {
                            explSEQXt = eX[EN];
                            explSEQYt = eY[EN];
                            explSEQZt = 0;
                            explSEQRt = explRAUTO;
                            explSEQTYPEt = 8;
                            EXPLOSION_SEQ_INIT();//explosions type 8

                            bENERGY -= robobombEXPLOSION;
                            eENEMY[EN] = 0;
                            eENERGY[EN] = 0;
                            eDIR[EN] = 0;
                            EradarFL[EN] = false;
                            eESCAPE[EN] = false;
                            eRECHARGING[EN] = false;
                            enemy_level[eXposBUF1[EN], eYposBUF1[EN]] = 0;
                            enemy_level[eXposBUF2[EN], eYposBUF2[EN]] = 0;
                            enemy_level[eXposSH[EN], eYposSH[EN]] = 0;
                        } //if completed - self destruct
                    }
                }

                if (eINMOTION[EN])
                {
                    if (eDIR[EN] == 1) { ENMOVEUP(); }
                    if (eDIR[EN] == 2) { ENMOVERIGHT(); }
                    if (eDIR[EN] == 3) { ENMOVEDOWN(); }
                    if (eDIR[EN] == 4) { ENMOVELEFT(); }
                }
            } // mType14 CARRIER



            //movetype15 - SENTRY ESCAPE
            if (eMOVEtype[EN] == 15)
            {
                // Escape heads for the abSHX/abSHY point with targDISTmode1 of 30*grid_scale.
                targDISTmode1 = ((30) * grid_scale);
                enemyTARGETx[EN] = abSHX;
                enemyTARGETy[EN] = abSHY;

                targX = eX[EN] - enemyTARGETx[EN];
                targY = eY[EN] - enemyTARGETy[EN];
                targDISTx = (targX * targX);
                targDISTy = (targY * targY);

                if (GAME_MODE == 1) { BLOXfiringSOLUTION(); }

                // An escaping enemy still fires at the player if eATTACK is set and the player is
                // inside ennFIRE_minFIREdist.
                if (eATTACK[EN] == true && targDISTxplayer < ennFIRE_minFIREdist && targDISTyplayer < ennFIRE_minFIREdist) { ATTACK_TARGET_mSENTRY_FASTHEAVY(); }//warSTATUS 

                if (!eINMOTION[EN])
                {
                    // CARRIER_POSSITION is called within 40*grid_scale of that point on both
                    // squared axes.
                    if (targDISTx < ((40) * grid_scale) && targDISTy < ((40) * grid_scale))
                    {
                        CARRIER_POSSITION();
                    }

                    if (ENEMIES_PATH_MODE == 1)
                    {
                        if (eMOVEfl[EN] == 0) { SENTRY_SET_TARGET_DIR(); }
                        if (eMOVEfl[EN] == 1) { HOMMER_MODE_1(); }
                        if (eMOVEfl[EN] == 2) { HOMMER_MODE_1(); }
                        if (eMOVEfl[EN] == 3) { SET_ENEMY_DIR(); }
                        if (eMOVEfl[EN] == 4) { HOMMER_MODE_1(); }
                        // eMOVEfl 5 starts charging: type 16 is set and the charging sound plays,
                        // with no return. The type 16 block comes next in the method, so it runs
                        // in this same call.
                        if (eMOVEfl[EN] == 5) { eMOVEtype[EN] = 16; soundEnmCharging.Play(); }
                    }//without fuzzy control

                    if (ENEMIES_PATH_MODE == 3)
                    {
                        if (eMOVEfl[EN] == 0) { SENTRY_SET_TARGET_DIR(); }
                        if (eMOVEfl[EN] == 1) { ENMDIRECTION_CARRIER(); }
                        if (eMOVEfl[EN] == 2) { ENMDIRECTION_CARRIER(); }
                        if (eMOVEfl[EN] == 3) { ENMDIRECTION_CARRIER(); }
                        if (eMOVEfl[EN] == 4) { ENMDIRECTION_CARRIER(); }
                        if (eMOVEfl[EN] == 5) { eMOVEtype[EN] = 16; soundEnmCharging.Play(); }
                    } //without fuzzy control
                }

                if (eINMOTION[EN])
                {
                    if (eDIR[EN] == 1) { ENMOVEUP(); }
                    if (eDIR[EN] == 2) { ENMOVERIGHT(); }
                    if (eDIR[EN] == 3) { ENMOVEDOWN(); }
                    if (eDIR[EN] == 4) { ENMOVELEFT(); }
                }

            }// movetype15 - CARRIER ESCAPE



            //movetype16 - SENTRY ESCAPE-CHARGING
            if (eMOVEtype[EN] == 16)
            {
                // While charging, targDISTmode1 is 16*grid_scale and the target stays on
                // abSHX/abSHY. This type has no movement step, so the enemy holds its position.
                targDISTmode1 = ((16) * grid_scale);
                enemyTARGETx[EN] = abSHX;
                enemyTARGETy[EN] = abSHY;

                targX = eX[EN] - enemyTARGETx[EN];
                targY = eY[EN] - enemyTARGETy[EN];
                targDISTx = (targX * targX);
                targDISTy = (targY * targY);


                if (eATTACK[EN] == true && targDISTxplayer < ennFIRE_minFIREdist && targDISTyplayer < ennFIRE_minFIREdist) { ATTACK_TARGET_mSENTRY_FASTHEAVY(); }//warSTATUS 
                // Recharges 0.1 energy per call up to STANDARD_MODE_DIFFICULTY_ENEMY_ENERGY * 33.
                // With that factor at 1 the cap is 33, reached from 0 in 330 calls.
                if (eENERGY[EN] < (STANDARD_MODE_DIFFICULTY_ENEMY_ENERGY * 33))
                {
                    eENERGY[EN] += 0.1f;
                    eRECHARGING[EN] = true;
                }
                // Once full, the escape and recharge flags are cleared and eMOVEfl reset. This
                // enemy's flag is cleared before the scan below, so it does not keep the charging
                // sound alive by itself.
                if (eENERGY[EN] >= (STANDARD_MODE_DIFFICULTY_ENEMY_ENERGY * 33))
                {
                    eESCAPE[EN] = false;
                    eRECHARGING[EN] = false;
                    eMOVEfl[EN] = 0;

                    //if completes, transform
                    bool sefc = false;
                    // The sound is stopped only if no enemy in 0..emax-1 still has eRECHARGING
                    // set.
                    for (int saq = 0; saq < emax; saq++)//disengage charging sound
                    {
                        if (eRECHARGING[saq]) { sefc = true; }
                    }
                    if (!sefc) { soundEnmCharging.Stop(); }


                    // eENEMYtype decides what the charged enemy becomes. Each case sets eENDstep
                    // from grid_multipl and eSTEPfinal from a per-type multiple of grid_scale, so
                    // eSP follows from their quotient: a larger multiple gives a slower step.
                    if (eENEMYtype[EN] == 1)//RENDER TO HUNTER
                    {
                        eENDstep = grid_multipl;
                        eSTEPfinal[EN] = ((40) * grid_scale); eSP[EN] = eENDstep / eSTEPfinal[EN];

                        enemyTARGETx[EN] = hmSHX;
                        enemyTARGETy[EN] = hmSHY;
                        eMOVEtype[EN] = 1;
                        eMOVEfl[EN] = 0;

                        // Path mode 1 puts the hunter on the waypoint path at 200. Path mode 3
                        // picks 0, 65 or 131 at random, since Random.Next(1, 4) returns 1, 2 or 3.
                        if (ENEMIES_PATH_MODE == 1) { eMOVEcount[EN] = 200; }
                        if (ENEMIES_PATH_MODE == 3)
                        {
                            var random = new Random();
                            int randomNumber = random.Next(1, 4);
                            if (randomNumber == 1) { eMOVEcount[EN] = 0; }
                            if (randomNumber == 2) { eMOVEcount[EN] = 65; }
                            if (randomNumber == 3) { eMOVEcount[EN] = 131; }
                        }
                        return;
                    }

                    // Enemy type 2 becomes move type 2 with eMOVEcount reset to 0.
                    if (eENEMYtype[EN] == 2)//RENDER TO HIVE
                    {
                        eENDstep = grid_multipl;
                        eSTEPfinal[EN] = ((40) * grid_scale); eSP[repENM] = eENDstep / eSTEPfinal[EN];
                        eMOVEtype[EN] = 2;
                        eMOVEfl[EN] = 0;
                        eMOVEcount[EN] = 0;
                        return;
                    }

                    if (eENEMYtype[EN] == 3)//RENDER TO WONDER
                    {
                        eENDstep = grid_multipl;
                        eSTEPfinal[EN] = ((50) * grid_scale); eSP[EN] = eENDstep / eSTEPfinal[EN];
                        eMOVEtype[EN] = 3;
                        eMOVEfl[EN] = 0;
                        return;
                    }

                    // An asteroid enemy comes back as move type 2 with its asteroid index cleared
                    // to -1.
                    if (eENEMYtype[EN] == 4)//RENDER TO ASTEROID
                    {
                        eENDstep = grid_multipl;
                        eSTEPfinal[EN] = ((40) * grid_scale); eSP[repENM] = eENDstep / eSTEPfinal[EN];
                        eMOVEtype[EN] = 2;
                        eMOVEfl[EN] = 0;
                        eMOVEcount[EN] = 0;
                        ENMtargetASTEROID[EN] = -1;
                        return;
                    }

                    // Enemy types 5 and 6 both become move type 5. Path mode 1 restores the
                    // buffered post from enemyTARGETxBUFFER/yBUFFER; other modes use abSHX - 8 or
                    // abSHX + 8. eMOVEfl starts at 1, so the first idle call steers rather than
                    // choosing a fresh direction.
                    if (eENEMYtype[EN] == 5)//RENDER TO SENTRY-HUNTER READY
                    {
                        eENDstep = grid_multipl;
                        eSTEPfinal[EN] = ((32) * grid_scale); eSP[EN] = eENDstep / eSTEPfinal[EN];

                        if (ENEMIES_PATH_MODE == 1) { enemyTARGETx[EN] = enemyTARGETxBUFFER[EN]; enemyTARGETy[EN] = enemyTARGETyBUFFER[EN]; } //compensate buffer
                        else { enemyTARGETx[EN] = abSHX - 8; enemyTARGETy[EN] = abSHY + 0; }


                        eMOVEtype[EN] = 5;
                        eMOVEcount[EN] = 0;
                        eMOVEfl[EN] = 1;
                        return;
                    }

                    if (eENEMYtype[EN] == 6)//RENDER TO SENTRY-HUNTER BIG
                    {
                        eENDstep = grid_multipl;
                        eSTEPfinal[EN] = ((25) * grid_scale); eSP[EN] = eENDstep / eSTEPfinal[EN];

                        if (ENEMIES_PATH_MODE == 1) { enemyTARGETx[EN] = enemyTARGETxBUFFER[EN]; enemyTARGETy[EN] = enemyTARGETyBUFFER[EN]; } //compensate buffer
                        else { enemyTARGETx[EN] = abSHX + 8; enemyTARGETy[EN] = abSHY + 0; }

                        eMOVEtype[EN] = 5;
                        eMOVEcount[EN] = 0;
                        eMOVEfl[EN] = 1;
                        return;
                    }

                    // Enemy types 7 and 8 become move type 7, with posts at abSHY - 8 and abSHY +
                    // 8 outside path mode 1, and step multiples of 32 and 25.
                    if (eENEMYtype[EN] == 7)//RENDER TO SENTRY-HUNTER BIG 2
                    {
                        eENDstep = grid_multipl;
                        eSTEPfinal[EN] = ((32) * grid_scale); eSP[EN] = eENDstep / eSTEPfinal[EN];
                        if (ENEMIES_PATH_MODE == 1) { enemyTARGETx[EN] = enemyTARGETxBUFFER[EN]; enemyTARGETy[EN] = enemyTARGETyBUFFER[EN]; } //compensate buffer
                        else { enemyTARGETx[EN] = abSHX + 0; enemyTARGETy[EN] = abSHY - 8; }

                        eMOVEtype[EN] = 7;
                        eMOVEcount[EN] = 0;
                        eMOVEfl[EN] = 1;
                        return;
                    }

                    if (eENEMYtype[EN] == 8)//RENDER TO SENTRY-HUNTER BIG A2
                    {
                        eENDstep = grid_multipl;
                        eSTEPfinal[EN] = ((25) * grid_scale); eSP[EN] = eENDstep / eSTEPfinal[EN];
                        if (ENEMIES_PATH_MODE == 1) { enemyTARGETx[EN] = enemyTARGETxBUFFER[EN]; enemyTARGETy[EN] = enemyTARGETyBUFFER[EN]; } //compensate buffer
                        else { enemyTARGETx[EN] = abSHX + 0; enemyTARGETy[EN] = abSHY + 8; }

                        eMOVEtype[EN] = 7;
                        eMOVEcount[EN] = 0;
                        eMOVEfl[EN] = 1;
                        return;
                    }


                    // Enemy type 17 restores its buffered target, energy 125 and slot counter 0.
                    // Without a return, the type 17 block later in this method runs in the same
                    // call.
                    if (eENEMYtype[EN] == 17)//RENDER TO RAPTOR HUNTER
                    {
                        eENDstep = grid_multipl;
                        eSTEPfinal[EN] = ((25) * grid_scale); eSP[EN] = eENDstep / eSTEPfinal[EN];

                        enemyTARGETx[EN] = enemyTARGETxBUFFER[EN]; enemyTARGETy[EN] = enemyTARGETyBUFFER[EN];

                        eMOVEtype[EN] = 17;
                        eMOVEfl[EN] = 0;
                        eMOVEcount[EN] = 0;
                        eENERGY[EN] = 125;
                        enmACCESSORY[EN] = 0;
                    }

                    // Enemy type 20 is sent to the fixed map point (-346, -122) times grid_scale
                    // and returns.
                    if (eENEMYtype[EN] == 20)//RENDER TO RAPTOR CARRIER
                    {
                        eENDstep = grid_multipl;
                        eSTEPfinal[EN] = ((50) * grid_scale); eSP[EN] = eENDstep / eSTEPfinal[EN];

                        enemyTARGETx[EN] = ((-346) * grid_scale); enemyTARGETy[EN] = ((-122) * grid_scale);

                        eMOVEtype[EN] = 20;
                        eMOVEcount[EN] = 0;
                        eMOVEfl[EN] = 0;
                        return;
                    }

                    // Enemy type 50 keeps eMOVEfl 0 from above. With no return, the type 50 block
                    // later in the method runs in the same call.
                    if (eENEMYtype[EN] == 50)//RENDER TO GHOSTSHIP
                    {
                        eENDstep = grid_multipl;
                        eSTEPfinal[EN] = ((32) * grid_scale); eSP[EN] = eENDstep / eSTEPfinal[EN];

                        eMOVEtype[EN] = 50;
                        enmACCESSORY[EN] = 0;
                        eMOVEcount[EN] = 0;
                    }
                }

            } // mType16



            //movetype17 - SENTRY-HUNTER READY
            if (eMOVEtype[EN] == 17)
            {
                targDISTmode1 = ((16) * grid_scale);

                targX = eX[EN] - enemyTARGETx[EN];
                targY = eY[EN] - enemyTARGETy[EN];
                targDISTx = (targX * targX);
                targDISTy = (targY * targY);

                if (GAME_MODE == 1) { BLOXfiringSOLUTION(); }

                // enmACCESSORY 10, 11 or 12 means this sentry is assigned to controlled point 0, 1
                // or 2. It attacks the point while the point's value is at least 20 and it is
                // within 5*grid_scale; when the value drops below 20 the assignment is cleared to
                // 0.
                if (enmACCESSORY[EN] == 10)
                {
                    if (CONTROLLEDpointVALUE[0] >= 20)
                    {
                        int DX = Math.Abs(eXpos[EN] - CONTROLLEDpointX[0]);
                        int DY = Math.Abs(eYpos[EN] - CONTROLLEDpointY[0]);
                        if (DX < 5 * grid_scale && DY < 5 * grid_scale)
                        {
                            ENM_ATTACK_GENERATOROD0B();
                        }
                    }
                    else { enmACCESSORY[EN] = 0; }
                }
                if (enmACCESSORY[EN] == 11)
                {
                    if (CONTROLLEDpointVALUE[1] >= 20)
                    {
                        int DX = Math.Abs(eXpos[EN] - CONTROLLEDpointX[1]);
                        int DY = Math.Abs(eYpos[EN] - CONTROLLEDpointY[1]);
                        if (DX < 5 * grid_scale && DY < 5 * grid_scale)
                        {
                            ENM_ATTACK_GENERATOROD1B();
                        }
                    }
                    else { enmACCESSORY[EN] = 0; }
                }
                if (enmACCESSORY[EN] == 12)
                {
                    if (CONTROLLEDpointVALUE[2] >= 20)
                    {
                        int DX = Math.Abs(eXpos[EN] - CONTROLLEDpointX[2]);
                        int DY = Math.Abs(eYpos[EN] - CONTROLLEDpointY[2]);
                        if (DX < 5 * grid_scale && DY < 5 * grid_scale)
                        {
                            ENM_ATTACK_GENERATOROD2B();
                        }
                    }
                    else { enmACCESSORY[EN] = 0; }
                }
                // The Medusa check here runs on every call, not on a slot rotation as in types 2
                // and 5..8.
                if (PLY_OWNS_MEDUSA && !MEDUSA_DOCKED)
                {
                    int DX = Math.Abs(eXpos[EN] - eXpos[PLY_MEDUSA_HACKED_NUM]);
                    int DY = Math.Abs(eYpos[EN] - eYpos[PLY_MEDUSA_HACKED_NUM]);
                    if (DX < 5 * grid_scale && DY < 5 * grid_scale)
                    {
                        ENM_ATTACK_MEDUSA2();
                    }
                }


                // A player within 280*grid_scale on both squared axes draws
                // ATTACK_TARGET_mSENTRY_SUPER.
                if (targDISTxplayer < ((280) * grid_scale) && targDISTyplayer < ((280) * grid_scale)) { ATTACK_TARGET_mSENTRY_SUPER(); }

                if (!eINMOTION[EN])
                {
                    // eATTACK with the player within 200*grid_scale switches to the chase type 19
                    // and returns.
                    if (eATTACK[EN] == true && targDISTxplayer < ((200) * grid_scale) && targDISTyplayer < ((200) * grid_scale))
                    {
                        eMOVEtype[EN] = 19;
                        eMOVEfl[EN] = 0;
                        return;
                    } //change to type19 on player detection


                    // CARRIER_POSSITION here uses a 240*grid_scale range around the target.
                    if (targDISTx < ((240) * grid_scale) && targDISTy < ((240) * grid_scale))
                    {
                        CARRIER_POSSITION();
                    }

                    if (eESCAPE[EN] == true)//escape mode
                    {
                        eMOVEtype[EN] = 15;
                        eMOVEfl[EN] = 0;
                        if (eRENDERfl[EN] == true) { soundBrokenEngine.PlaybackRate = 0.4f; soundBrokenEngine.Volume = 0.75f; soundBrokenEngine.Play(); }
                        return;
                    }


                    if (eMOVEfl[EN] == 0) { SET_ENEMY_FIRST_DIR_MODE_1_0(); }
                    if (eMOVEfl[EN] == 1) { HOMMER_MODE_1(); }
                    if (eMOVEfl[EN] == 2) { HOMMER_MODE_1(); }
                    if (eMOVEfl[EN] == 3) { SET_ENEMY_RND_DIR_MODE_1_3(); }
                    if (eMOVEfl[EN] == 4) { SET_ENEMY_CONTINUE_DIR_MODE_1_4(); }
                    if (eMOVEfl[EN] == 5)
                    {
                        // An unassigned sentry at eMOVEfl 5 picks the flagged controlled point
                        // with the highest value above 50. The strict > keeps the lowest index on
                        // ties: with values 60, 80 and 80 it picks point 1, sets enmACCESSORY to
                        // 11, targets the point's fine coordinates and switches to type 18. If no
                        // point exceeds 50, nothing changes.
                        if (enmACCESSORY[EN] == 0)
                        {
                            int strongestCONTROLL = 50;
                            int CPt = -1;
                            for (int cpa = 0; cpa < CONTROLLEDpointMAX; cpa++)
                            {
                                if (CONTROLLEDpointFL[cpa])
                                {
                                    if (CONTROLLEDpointVALUE[cpa] > strongestCONTROLL)
                                    {
                                        strongestCONTROLL = CONTROLLEDpointVALUE[cpa];
                                        CPt = cpa;
                                    }
                                }
                            }

                            if (CPt > -1)
                            {
                                enemyTARGETx[EN] = CONTROLLEDpointXfine[CPt];
                                enemyTARGETy[EN] = CONTROLLEDpointYfine[CPt];
                                enmACCESSORY[EN] = 10 + CPt;
                                eMOVEfl[EN] = 0;
                                eMOVEtype[EN] = 18;
                            }
                        }
                    }
                }


                if (eINMOTION[EN])
                {
                    if (eDIR[EN] == 1) { ENMOVEUP(); }
                    if (eDIR[EN] == 2) { ENMOVERIGHT(); }
                    if (eDIR[EN] == 3) { ENMOVEDOWN(); }
                    if (eDIR[EN] == 4) { ENMOVELEFT(); }
                }

            }//mType17



            //movetype18 - SENTRY-HUNTER READY
            if (eMOVEtype[EN] == 18)
            {
                // Travels to the assigned controlled point with targDISTmode1 of 40*grid_scale.
                targDISTmode1 = ((40) * grid_scale);

                targX = eX[EN] - enemyTARGETx[EN];
                targY = eY[EN] - enemyTARGETy[EN];
                targDISTx = (targX * targX);
                targDISTy = (targY * targY);

                if (GAME_MODE == 1) { BLOXfiringSOLUTION(); }


                if (enmACCESSORY[EN] == 10)
                {
                    if (CONTROLLEDpointVALUE[0] >= 20)
                    {
                        int DX = Math.Abs(eXpos[EN] - CONTROLLEDpointX[0]);
                        int DY = Math.Abs(eYpos[EN] - CONTROLLEDpointY[0]);
                        if (DX < 5 * grid_scale && DY < 5 * grid_scale)
                        {
                            ENM_ATTACK_GENERATOROD0B();
                        }
                    }
                    else
                    {
                        // A point whose value fell below 20 sends the sentry back to type 17,
                        // clears its slot and restores the buffered target. Type 17's block is
                        // earlier, so it resumes next call.
                        eMOVEfl[EN] = 0;
                        eMOVEtype[EN] = 17;
                        enmACCESSORY[EN] = 0;
                        enemyTARGETx[EN] = enemyTARGETxBUFFER[EN]; enemyTARGETy[EN] = enemyTARGETyBUFFER[EN];
                    }
                }
                if (enmACCESSORY[EN] == 11)
                {
                    if (CONTROLLEDpointVALUE[1] >= 20)
                    {
                        int DX = Math.Abs(eXpos[EN] - CONTROLLEDpointX[1]);
                        int DY = Math.Abs(eYpos[EN] - CONTROLLEDpointY[1]);
                        if (DX < 5 * grid_scale && DY < 5 * grid_scale)
                        {
                            ENM_ATTACK_GENERATOROD1B();
                        }
                    }
                    else
                    {
                        eMOVEfl[EN] = 0;
                        eMOVEtype[EN] = 17;
                        enmACCESSORY[EN] = 0;
                        enemyTARGETx[EN] = enemyTARGETxBUFFER[EN]; enemyTARGETy[EN] = enemyTARGETyBUFFER[EN];
                    }
                }
                if (enmACCESSORY[EN] == 12)
                {
                    if (CONTROLLEDpointVALUE[2] >= 20)
                    {
                        int DX = Math.Abs(eXpos[EN] - CONTROLLEDpointX[2]);
                        int DY = Math.Abs(eYpos[EN] - CONTROLLEDpointY[2]);
                        if (DX < 5 * grid_scale && DY < 5 * grid_scale)
                        {
                            ENM_ATTACK_GENERATOROD2B();
                        }
                    }
                    else
                    {
                        eMOVEfl[EN] = 0;
                        eMOVEtype[EN] = 17;
                        enmACCESSORY[EN] = 0;
                        enemyTARGETx[EN] = enemyTARGETxBUFFER[EN]; enemyTARGETy[EN] = enemyTARGETyBUFFER[EN];
                    }
                }
                if (PLY_OWNS_MEDUSA && !MEDUSA_DOCKED)
                {
                    int DX = Math.Abs(eXpos[EN] - eXpos[PLY_MEDUSA_HACKED_NUM]);
                    int DY = Math.Abs(eYpos[EN] - eYpos[PLY_MEDUSA_HACKED_NUM]);
                    // The Medusa range here is 6*grid_scale instead of 5.
                    if (DX < 6 * grid_scale && DY < 6 * grid_scale)
                    {
                        ENM_ATTACK_MEDUSA2();
                    }
                }


                // CRAZYSHOT fires when both squared player axes are below an unscaled 280.
                if (targDISTxplayer < ((280)) && targDISTyplayer < ((280))) { ATTACK_TARGET_mSENTRY_CRAZYSHOT(); }//warSTATUS 

                if (!eINMOTION[EN])
                {
                    if (targDISTx < ((240) * grid_scale) && targDISTy < ((240) * grid_scale))
                    {
                        CARRIER_POSSITION();
                    }

                    if (eESCAPE[EN] == true)//escape mode
                    {
                        eMOVEtype[EN] = 15;
                        eMOVEfl[EN] = 0;
                        if (eRENDERfl[EN] == true) { soundBrokenEngine.PlaybackRate = 0.4f; soundBrokenEngine.Volume = 0.75f; soundBrokenEngine.Play(); }
                        return;
                    }

                    if (eMOVEfl[EN] == 0) { SET_ENEMY_FIRST_DIR_MODE_1_0(); }
                    if (eMOVEfl[EN] == 1) { HOMMER_MODE_1(); }
                    if (eMOVEfl[EN] == 2) { HOMMER_MODE_1(); }
                    if (eMOVEfl[EN] == 3) { SET_ENEMY_RND_DIR_MODE_1_3(); }
                    if (eMOVEfl[EN] == 4) { SET_ENEMY_CONTINUE_DIR_MODE_1_4(); }
                    if (eMOVEfl[EN] == 5)
                    {
                        if (enmACCESSORY[EN] == 0)
                        {
                            int strongestCONTROLL = 50;
                            int CPt = -1;
                            for (int cpa = 0; cpa < CONTROLLEDpointMAX; cpa++)
                            {
                                if (CONTROLLEDpointFL[cpa])
                                {
                                    if (CONTROLLEDpointVALUE[cpa] > strongestCONTROLL)
                                    {
                                        strongestCONTROLL = CONTROLLEDpointVALUE[cpa];
                                        CPt = cpa;
                                    }
                                }
                            }

                            if (CPt > -1)
                            {
                                enemyTARGETx[EN] = CONTROLLEDpointXfine[CPt];
                                enemyTARGETy[EN] = CONTROLLEDpointYfine[CPt];
                                enmACCESSORY[EN] = 10 + CPt;
                                eMOVEfl[EN] = 0;
                                eMOVEtype[EN] = 18;
                            }

                            else
                            {
                                // Unlike type 17, a search that finds no point above 50 sends the
                                // sentry back to type 17 with its buffered target.
                                eMOVEfl[EN] = 0;
                                eMOVEtype[EN] = 17;
                                enmACCESSORY[EN] = 0;
                                enemyTARGETx[EN] = enemyTARGETxBUFFER[EN]; enemyTARGETy[EN] = enemyTARGETyBUFFER[EN];
                            }
                        }
                    }
                }


                if (eINMOTION[EN])
                {
                    if (eDIR[EN] == 1) { ENMOVEUP(); }
                    if (eDIR[EN] == 2) { ENMOVERIGHT(); }
                    if (eDIR[EN] == 3) { ENMOVEDOWN(); }
                    if (eDIR[EN] == 4) { ENMOVELEFT(); }
                }

            }//mType18



            //movetype19 - SENTRY-FASTHEAVY
            if (eMOVEtype[EN] == 19)
            {
                // Chase state for type 17 sentries; it mirrors type 6 but fires
                // ATTACK_TARGET_mSENTRY_SUPER.
                targDISTmode1 = ((40) * grid_scale);

                targX = targXpl;
                targY = targYpl;
                targDISTx = targDISTxplayer;
                targDISTy = targDISTyplayer;


                if (GAME_MODE == 1) { BLOXfiringSOLUTION(); }


                if (PLY_OWNS_MEDUSA && !MEDUSA_DOCKED)
                {
                    int DX = Math.Abs(eXpos[EN] - eXpos[PLY_MEDUSA_HACKED_NUM]);
                    int DY = Math.Abs(eYpos[EN] - eYpos[PLY_MEDUSA_HACKED_NUM]);
                    // The Medusa range is a flat 6 cells here.
                    if (DX < 6 && DY < 6)
                    {
                        ENM_ATTACK_MEDUSA2();
                    }
                }

                if (targDISTxplayer < ((280) * grid_scale) && targDISTyplayer < ((280) * grid_scale)) { ATTACK_TARGET_mSENTRY_SUPER(); }//warSTATUS 

                if (!eINMOTION[EN])
                {
                    if (eESCAPE[EN] == true)//escape mode
                    {
                        eMOVEtype[EN] = 15;
                        eMOVEfl[EN] = 0;
                        if (eRENDERfl[EN] == true) { soundBrokenEngine.PlaybackRate = 0.4f; soundBrokenEngine.Volume = 0.75f; soundBrokenEngine.Play(); }
                        return;
                    }

                    // Returns to type 17 once the player is beyond 340*grid_scale on both squared
                    // axes.
                    if (eATTACK[EN] == true && targDISTxplayer > ((340) * grid_scale) && targDISTyplayer > ((340) * grid_scale)) { eMOVEtype[EN] = 17; eMOVEfl[EN] = 0; return; } //change to type17 on player escape range

                    if (eMOVEfl[EN] == 0) { SENTRY_SET_TARGET_DIR(); }
                    if (eMOVEfl[EN] == 1) { ENMDIRECTION_HUNTER(); }
                    if (eMOVEfl[EN] == 2) { ENMDIRECTION_HUNTER(); }
                    if (eMOVEfl[EN] == 3) { ENM_BLOCKED_ALL_mTYPES(); }
                    if (eMOVEfl[EN] == 4) { ENMDIRECTION_HUNTER(); }
                    if (eMOVEfl[EN] == 5) { ENMDIRECTION_HUNTER(); }
                }

                if (eINMOTION[EN])
                {
                    if (eDIR[EN] == 1) { ENMOVEUP(); }
                    if (eDIR[EN] == 2) { ENMOVERIGHT(); }
                    if (eDIR[EN] == 3) { ENMOVEDOWN(); }
                    if (eDIR[EN] == 4) { ENMOVELEFT(); }
                }

            }//movetype19



            //movetype20 - SENTRY PATROL 
            if (eMOVEtype[EN] == 20)
            {
                // Carrier patrol with targDISTmode1 of 16*grid_scale. A leg ends on eMOVEfl 5,
                // which sets the next target, switches to loading type 21, sets carrier_loadingZ
                // to 16 and returns.
                targDISTmode1 = ((16) * grid_scale);

                targX = eX[EN] - enemyTARGETx[EN];
                targY = eY[EN] - enemyTARGETy[EN];
                targDISTx = (targX * targX);
                targDISTy = (targY * targY);

                if (GAME_MODE == 1) { BLOXfiringSOLUTION(); }


                if (eATTACK[EN] == true && targDISTxplayer < ennFIRE_minFIREdist && targDISTyplayer < ennFIRE_minFIREdist) { ATTACK_TARGET_mHUNTER_BIGfaster(); }//warSTATUS 

                if (!eINMOTION[EN])
                {
                    // CARRIER_POSSITION is called within 240*grid_scale of the target.
                    if (targDISTx < ((240) * grid_scale) && targDISTy < ((240) * grid_scale))
                    {
                        CARRIER_POSSITION();
                    }

                    if (ENEMIES_PATH_MODE == 1)
                    {
                        if (eMOVEfl[EN] == 0) { ENM_RAW_DIR(); }
                        if (eMOVEfl[EN] == 1) { HOMMER_MODE_1(); }
                        if (eMOVEfl[EN] == 2) { HOMMER_MODE_1(); }
                        if (eMOVEfl[EN] == 3) { SET_ENEMY_RND_DIR_MODE_1_3(); }
                        if (eMOVEfl[EN] == 4) { SET_ENEMY_CONTINUE_DIR_MODE_1_4(); }
                        if (eMOVEfl[EN] == 5)
                        {
                            // Path mode 1 heads for the abSHX/abSHY point; path mode 3 below heads
                            // for a fixed map point instead.
                            enemyTARGETx[EN] = abSHX;
                            enemyTARGETy[EN] = abSHY;
                            eMOVEfl[EN] = 0;
                            eMOVEtype[EN] = 21;
                            carrier_loadingZ = 16f;
                            return;
                        }
                    }//without fuzzy control


                    if (ENEMIES_PATH_MODE == 3)
                    {
                        if (eMOVEfl[EN] == 0) { SENTRY_SET_TARGET_DIR(); }
                        if (eMOVEfl[EN] == 1) { SENTRY_TARGETDIRECTION(); }
                        if (eMOVEfl[EN] == 2) { SENTRY_TARGETDIRECTION(); }
                        if (eMOVEfl[EN] == 3) { ENM_BLOCKED_ALL_mTYPES(); }
                        if (eMOVEfl[EN] == 4) { SENTRY_TARGETDIRECTION(); }
                        if (eMOVEfl[EN] == 5)
                        {
                            enemyTARGETx[EN] = ((-162) * grid_scale);
                            enemyTARGETy[EN] = ((-217) * grid_scale);
                            eMOVEfl[EN] = 0;
                            eMOVEtype[EN] = 21;
                            carrier_loadingZ = 16f;
                            return;
                        }//without fuzzy control
                    }
                }


                if (eINMOTION[EN])
                {
                    if (eDIR[EN] == 1) { ENMOVEUP(); }
                    if (eDIR[EN] == 2) { ENMOVERIGHT(); }
                    if (eDIR[EN] == 3) { ENMOVEDOWN(); }
                    if (eDIR[EN] == 4) { ENMOVELEFT(); }
                }

            }//MoveType20 SENTRY PATROL

            //movetype21 - CARRIER LOADING......    
            if (eMOVEtype[EN] == 21)
            {
                // Firing while loading needs eATTACK and the player inside ennFIRE_minFIREdist.
                if (eATTACK[EN] == true && targDISTxplayer < ennFIRE_minFIREdist && targDISTyplayer < ennFIRE_minFIREdist) { ATTACK_TARGET_mSENTRY_FASTHEAVY(); }//warSTATUS 


                // When CONTROLL_BAR_RED exceeds CONTROLL_BAR_BLUE, carrier_loadingZ drops by 0.05
                // per call until it is at most 1.5, then type 22 takes over. From 16 this takes
                // about 290 calls. Without a return, the type 22 block runs in the same call.
                if (CONTROLL_BAR_RED > CONTROLL_BAR_BLUE)
                {
                    if (carrier_loadingZ > 1.5f) { carrier_loadingZ -= 0.05f; }
                    else { eMOVEtype[EN] = 22; }
                }
                else
                {
                    // Otherwise the carrier skips loading: type 25 is set, carrier_loadingZ is
                    // zeroed and carrierEMPTYrun counts the trip. The type 25 block runs later in
                    // this same call.
                    eMOVEtype[EN] = 25; eMOVEfl[EN] = 0;
                    carrier_loadingZ = 0;
                    carrierEMPTYrun++;
                }

            }//MoveType21

            //movetype22 - CARRIER SEARCHING FOR BOMB      
            if (eMOVEtype[EN] == 22)
            {
                // While searching, the carrier uses targDISTmode1 of 8*grid_scale and calls
                // CARRIER_POSSITION within 640*grid_scale.
                targDISTmode1 = ((8) * grid_scale);

                targX = eX[EN] - enemyTARGETx[EN];
                targY = eY[EN] - enemyTARGETy[EN];
                targDISTx = (targX * targX);
                targDISTy = (targY * targY);


                if (GAME_MODE == 1) { BLOXfiringSOLUTION(); }


                if (eATTACK[EN] == true && targDISTxplayer < ennFIRE_minFIREdist && targDISTyplayer < ennFIRE_minFIREdist) { ATTACK_TARGET_mHUNTER_BIGfaster(); }//warSTATUS 

                if (!eINMOTION[EN])
                {
                    if (targDISTx < ((640) * grid_scale) && targDISTy < ((640) * grid_scale))
                    {
                        CARRIER_POSSITION();
                    }

                    if (ENEMIES_PATH_MODE == 1)
                    {
                        if (eMOVEfl[EN] == 0) { ENM_RAW_DIR(); }
                        if (eMOVEfl[EN] == 1) { HOMMER_MODE_1(); }
                        if (eMOVEfl[EN] == 2) { HOMMER_MODE_1(); }
                        if (eMOVEfl[EN] == 3) { SET_ENEMY_RND_DIR_MODE_1_3(); }
                        if (eMOVEfl[EN] == 4) { SET_ENEMY_CONTINUE_DIR_MODE_1_4(); }
                        if (eMOVEfl[EN] == 5)
                        {
                            // eMOVEfl 5 sends the carrier to the mine position in path mode 1, or
                            // to a fixed point in mode 3. It then switches to type 23 and sets
                            // carrier_loadingZ to 1.5, the value type 23 raises from.
                            enemyTARGETx[EN] = minePOSx;
                            enemyTARGETy[EN] = minePOSy;
                            eMOVEtype[EN] = 23;
                            eMOVEfl[EN] = 0;
                            carrier_loadingZ = 1.5f;
                            return;
                        }
                    }//without fuzzy control

                    if (ENEMIES_PATH_MODE == 3)
                    {
                        if (eMOVEfl[EN] == 0) { ENM_RAW_DIR(); }
                        if (eMOVEfl[EN] == 1) { ENM_WALLCRAWL_CLOCK(); }
                        if (eMOVEfl[EN] == 2) { ENM_WALLCRAWL_COUNTERCLOCK(); }
                        if (eMOVEfl[EN] == 3) { ENM_BLOCKED_ALL_mTYPES(); }
                        if (eMOVEfl[EN] == 4) { ENM_WALLCRAWL_DISCONNECT(); }
                        if (eMOVEfl[EN] == 5)
                        {
                            enemyTARGETx[EN] = ((-346) * grid_scale);
                            enemyTARGETy[EN] = ((-122) * grid_scale);
                            eMOVEtype[EN] = 23;
                            eMOVEfl[EN] = 0;
                            carrier_loadingZ = 1.5f;
                            return;
                        }//without fuzzy control
                    }
                }


                if (eINMOTION[EN])
                {
                    if (eDIR[EN] == 1) { ENMOVEUP(); }
                    if (eDIR[EN] == 2) { ENMOVERIGHT(); }
                    if (eDIR[EN] == 3) { ENMOVEDOWN(); }
                    if (eDIR[EN] == 4) { ENMOVELEFT(); }
                }

            }//MoveType22



            //movetype23 - CARRIER LOADING BOMB      
            if (eMOVEtype[EN] == 23)
            {
                if (eATTACK[EN] == true && targDISTxplayer < ennFIRE_minFIREdist && targDISTyplayer < ennFIRE_minFIREdist) { ATTACK_TARGET_mSENTRY_FASTHEAVY(); }//warSTATUS 

                if (ENEMIES_PATH_MODE == 1)
                {
                    // A nonzero PLY_MEDUSA_HACKING_progress makes the carrier raise
                    // carrier_loadingZ by 0.1 up to 5.2. It then credits homeBASEresourceBLUE with
                    // PLAYERblueDELIVERED, queues explosion type 16 and returns to patrol type 20;
                    // from 1.5 that takes about 37 calls.
                    if (PLY_MEDUSA_HACKING_progress != 0)
                    {
                        if (carrier_loadingZ < 5.2f)
                        { carrier_loadingZ += 0.1f; }
                        else
                        {
                            eMOVEtype[EN] = 20; homeBASEresourceBLUE += PLAYERblueDELIVERED;

                            explSEQXt = eX[EN];
                            explSEQYt = eY[EN];
                            // The explosion is placed 4 units below the carrier with radius 0.
                            explSEQZt = -4;
                            explSEQRt = 0;
                            explSEQTYPEt = 16;
                            EXPLOSION_SEQ_INIT();//explosions type 16  -  E3-complete!
                        }
                    }
                    else
                    {
                        // Without hacking, the elevator phase waits until REPLICATOR_BUSY_SPANNER
                        // is false or REPLICATOR_BUSY is true. Each call then raises
                        // carrier_loadingZ by 0.2 and lowers abELEVATOR by 0.4. From 1.5 to 16.2
                        // that is about 74 calls, which takes abELEVATOR down by about 29.6; type
                        // 24 then runs in this same call.
                        if (REPLICATOR_BUSY_SPANNER == false || (REPLICATOR_BUSY_SPANNER == true && REPLICATOR_BUSY))
                        {
                            //unloading elevator is released if the replicator-area is free(or left it from transporting a spanner)
                            carrier_unloading = true;
                            if (carrier_loadingZ < 16.2f) { carrier_loadingZ += 0.2f; abELEVATOR -= 0.4f; }
                            else { eMOVEtype[EN] = 24; }//mType24
                        }
                    }
                }//E3 complete

                if (ENEMIES_PATH_MODE == 3)
                {
                    if (PLY_MEDUSA_HACKING_progress != 0)
                    {
                        if (carrier_loadingZ < 5.2f)
                        { carrier_loadingZ += 0.1f; }
                        else
                        {
                            eMOVEtype[EN] = 20; homeBASEresourceBLUE += PLAYERblueDELIVERED;

                            explSEQXt = eX[EN];
                            explSEQYt = eY[EN];
                            explSEQZt = -4;
                            explSEQRt = 0;
                            explSEQTYPEt = 16;
                            EXPLOSION_SEQ_INIT();//explosions type 16  -  E3-complete!
                        }
                    }
                    else
                    {
                        // Path mode 3 has no elevator: carrier_loadingZ rises by 0.1 to 16.2, then
                        // the enemy base gains ENEMYblueDELIVERED and the carrier returns to type
                        // 20.
                        if (carrier_loadingZ < 16.2f)
                        { carrier_loadingZ += 0.1f; }
                        else
                        {
                            eMOVEtype[EN] = 20;
                            enemyBASEresourceBLUE += ENEMYblueDELIVERED;
                        }//E3-complete-DONE~!
                    }
                }

            }//MoveType23



            //movetype24 - CARRIER UNLOADING ELEVATOR      
            if (eMOVEtype[EN] == 24)
            {
                // Raises abELEVATOR by 0.4 per call back up to 0, matching the 0.4 lowering in
                // type 23. It then sets the value to exactly 0, clears carrier_unloading, credits
                // ENEMYblueDELIVERED and returns to patrol.
                if (abELEVATOR < 0) { abELEVATOR += 0.4f; }
                else
                {
                    eMOVEtype[EN] = 20; abELEVATOR = 0; carrier_unloading = false; enemyBASEresourceBLUE += ENEMYblueDELIVERED;
                    // abSHX * grid_size + levelmid converts the point to a grid index, and the int
                    // cast truncates. With grid_size 2, levelmid 64 and abSHX 10 the column is 84.
                    enemy_level[(int)(abSHX * grid_size + levelmid), (int)(abSHY * grid_size + levelmid)] = 0;
                }
            }



            //movetype25 - CARRIER FAST MOVEMENT TO MINE     
            if (eMOVEtype[EN] == 25)
            {
                // The fast run to the mine uses targDISTmode1 of 8*grid_scale. eMOVEfl 5 resets
                // the target, returns to patrol type 20, clears carrier_unloading and zeroes the
                // same enemy_level cell as type 24. Type 20's block is earlier, so patrol resumes
                // next call.
                targDISTmode1 = ((8) * grid_scale);

                targX = eX[EN] - enemyTARGETx[EN];
                targY = eY[EN] - enemyTARGETy[EN];
                targDISTx = (targX * targX);
                targDISTy = (targY * targY);


                if (GAME_MODE == 1) { BLOXfiringSOLUTION(); }


                if (eATTACK[EN] == true && targDISTxplayer < ennFIRE_minFIREdist && targDISTyplayer < ennFIRE_minFIREdist) { ATTACK_TARGET_mHUNTER_BIGfaster(); }//warSTATUS 

                if (!eINMOTION[EN])
                {
                    if (targDISTx < ((640) * grid_scale) && targDISTy < ((640) * grid_scale))
                    {
                        CARRIER_POSSITION();
                    }

                    if (ENEMIES_PATH_MODE == 1)
                    {
                        if (eMOVEfl[EN] == 0) { SET_ENEMY_FIRST_DIR_MODE_1_0(); }
                        if (eMOVEfl[EN] == 1) { HOMMER_MODE_1(); }
                        if (eMOVEfl[EN] == 2) { HOMMER_MODE_1(); }
                        if (eMOVEfl[EN] == 3) { SET_ENEMY_RND_DIR_MODE_1_3(); }
                        if (eMOVEfl[EN] == 4) { SET_ENEMY_CONTINUE_DIR_MODE_1_4(); }
                        if (eMOVEfl[EN] == 5)
                        {
                            enemyTARGETx[EN] = minePOSx;
                            enemyTARGETy[EN] = minePOSy;
                            eMOVEtype[EN] = 20;
                            eMOVEfl[EN] = 0;
                            carrier_unloading = false;
                            enemy_level[(int)(abSHX * grid_size + levelmid), (int)(abSHY * grid_size + levelmid)] = 0;
                        }
                    }//without fuzzy control

                    if (ENEMIES_PATH_MODE == 3)
                    {
                        if (eMOVEfl[EN] == 0) { ENM_RAW_DIR(); }
                        if (eMOVEfl[EN] == 1) { ENM_WALLCRAWL_CLOCK(); }
                        if (eMOVEfl[EN] == 2) { ENM_WALLCRAWL_COUNTERCLOCK(); }
                        if (eMOVEfl[EN] == 3) { ENM_BLOCKED_ALL_mTYPES(); }
                        if (eMOVEfl[EN] == 4) { ENM_WALLCRAWL_DISCONNECT(); }
                        if (eMOVEfl[EN] == 5)
                        {
                            enemyTARGETx[EN] = ((-346) * grid_scale);
                            enemyTARGETy[EN] = ((-122) * grid_scale);
                            eMOVEtype[EN] = 20;
                            eMOVEfl[EN] = 0;
                            carrier_unloading = false;
                            enemy_level[(int)(abSHX * grid_size + levelmid), (int)(abSHY * grid_size + levelmid)] = 0;
                        }//without fuzzy control
                    }
                }

                if (eINMOTION[EN])
                {
                    if (eDIR[EN] == 1) { ENMOVEUP(); }
                    if (eDIR[EN] == 2) { ENMOVERIGHT(); }
                    if (eDIR[EN] == 3) { ENMOVEDOWN(); }
                    if (eDIR[EN] == 4) { ENMOVELEFT(); }
                }

            }//MoveType25



            //movetype30 - CARRIER UNLOADED2
            if (eMOVEtype[EN] == 30)
            {
                // A destroyed home base zeroes energy and sets eENEMY to 99, but the block carries
                // on in this call.
                if (Home_base_DESTROYED) { eENERGY[EN] = 0; eENEMY[EN] = 99; }

                // In the first phase the target is hmSHX/hmSHY multiplied by grid_scale, with
                // targDISTmode1 of 600*grid_scale. The second phase uses the unscaled home point
                // 12 units along +Y, and count 200 targets home with 200*grid_scale.
                if (eMOVEcount[EN] < 65)
                {
                    targDISTmode1 = ((600) * grid_scale);
                    enemyTARGETx[EN] = hmSHX * grid_scale;
                    enemyTARGETy[EN] = hmSHY * grid_scale;

                    if (eMOVEcount[EN] >= 125) { eMOVEcount[EN] = 0; }
                }
                if (eMOVEcount[EN] >= 65 && eMOVEcount[EN] <= 130)
                {
                    targDISTmode1 = ((16) * grid_scale);
                    enemyTARGETx[EN] = hmSHX; enemyTARGETy[EN] = hmSHY + 12;
                    if (eMOVEcount[EN] >= 125) { eMOVEcount[EN] = 0; }
                }
                if (eMOVEcount[EN] == 131)
                {
                    targDISTmode1 = ((16) * grid_scale);
                    enemyTARGETx[EN] = ((-322) * grid_scale);
                    enemyTARGETy[EN] = ((-197) * grid_scale);
                }
                if (eMOVEcount[EN] == 200)
                {
                    targDISTmode1 = ((200) * grid_scale);
                    enemyTARGETx[EN] = hmSHX;
                    enemyTARGETy[EN] = hmSHY;
                }

                targX = eX[EN] - enemyTARGETx[EN];
                targY = eY[EN] - enemyTARGETy[EN];
                targDISTx = (targX * targX);
                targDISTy = (targY * targY);

                if (GAME_MODE == 1) { BLOXfiringSOLUTION(); }


                // Fires ATTACK_TARGET_mHUNTER_BIGfaster within 240*grid_scale on both squared
                // player axes, with no eATTACK test.
                if (targDISTxplayer < ((240) * grid_scale) && targDISTyplayer < ((240) * grid_scale)) { ATTACK_TARGET_mHUNTER_BIGfaster(); }

                if (!eINMOTION[EN])
                {
                    if (targDISTx < ((240) * grid_scale) && targDISTy < ((240) * grid_scale)) { ENM_TARGET_CLOSEUP4ATTACK(); }

                    if (eMOVEcount[EN] < 65)
                    {
                        if (eMOVEfl[EN] == 0) { SENTRY_SET_TARGET_DIR(); }
                        if (eMOVEfl[EN] == 1) { ENMDIRECTION_CARRIER(); }
                        if (eMOVEfl[EN] == 2) { ENMDIRECTION_CARRIER(); }
                        if (eMOVEfl[EN] == 3) { ENMDIRECTION_CARRIER(); }
                        if (eMOVEfl[EN] == 4) { ENMDIRECTION_CARRIER(); }
                        // eMOVEfl 5 in the home loop, at step 134 or on the path at 200 switches
                        // to type 31, the bomb-setting phase, and returns. Type 31's block
                        // follows, but the return ends this call first.
                        if (eMOVEfl[EN] == 5)
                        {
                            eMOVEtype[EN] = 31;
                            eMOVEfl[EN] = 0;
                            return;
                        }

                        eMOVEcount[EN]++;
                    }
                    if (eMOVEcount[EN] >= 65 && eMOVEcount[EN] <= 130)
                    {
                        if (eMOVEfl[EN] == 0) { SENTRY_SET_TARGET_DIR(); }
                        if (eMOVEfl[EN] == 1) { ENMDIRECTION_CARRIER_V2(); }
                        if (eMOVEfl[EN] == 2) { ENMDIRECTION_CARRIER_V2(); }
                        if (eMOVEfl[EN] == 3) { ENMDIRECTION_CARRIER_V2(); }
                        if (eMOVEfl[EN] == 4) { ENMDIRECTION_CARRIER_V2(); }
                        if (eMOVEfl[EN] == 5)
                        {
                            eMOVEtype[EN] = 31;
                            eMOVEfl[EN] = 0;
                            return;
                        }

                        eMOVEcount[EN]++;
                    }

                    if (eMOVEcount[EN] == 131)
                    {
                        if (eMOVEfl[EN] == 0) { SENTRY_SET_TARGET_DIR(); }
                        if (eMOVEfl[EN] == 1) { SENTRY_TARGETDIRECTION(); }
                        if (eMOVEfl[EN] == 2) { SENTRY_TARGETDIRECTION(); }
                        if (eMOVEfl[EN] == 3) { ENM_BLOCKED_ALL_mTYPES(); }
                        if (eMOVEfl[EN] == 4) { SENTRY_TARGETDIRECTION(); }
                        if (eMOVEfl[EN] == 5)
                        {
                            eMOVEcount[EN]++;
                            enemyTARGETx[EN] = ((-330) * grid_scale);
                            enemyTARGETy[EN] = ((-254) * grid_scale);
                            eMOVEfl[EN] = 0;
                        }
                    }

                    if (eMOVEcount[EN] == 132)
                    {
                        if (eMOVEfl[EN] == 0) { SENTRY_SET_TARGET_DIR(); }
                        if (eMOVEfl[EN] == 1) { ENMDIRECTION_CARRIER(); }
                        if (eMOVEfl[EN] == 2) { ENMDIRECTION_CARRIER(); }
                        if (eMOVEfl[EN] == 3) { ENMDIRECTION_CARRIER(); }
                        if (eMOVEfl[EN] == 4) { ENMDIRECTION_CARRIER(); }
                        if (eMOVEfl[EN] == 5)
                        {
                            eMOVEcount[EN]++;
                            enemyTARGETx[EN] = ((-324) * grid_scale);
                            enemyTARGETy[EN] = ((-264) * grid_scale);
                            eMOVEfl[EN] = 0;
                        }
                    }

                    if (eMOVEcount[EN] == 133)
                    {
                        if (eMOVEfl[EN] == 0) { SENTRY_SET_TARGET_DIR(); }
                        if (eMOVEfl[EN] == 1) { ENMDIRECTION_CARRIER(); }
                        if (eMOVEfl[EN] == 2) { ENMDIRECTION_CARRIER(); }
                        if (eMOVEfl[EN] == 3) { ENMDIRECTION_CARRIER(); }
                        if (eMOVEfl[EN] == 4) { ENMDIRECTION_CARRIER(); }
                        if (eMOVEfl[EN] == 5)
                        {
                            eMOVEcount[EN]++;
                            enemyTARGETx[EN] = ((-308) * grid_scale);
                            enemyTARGETy[EN] = ((-297) * grid_scale);
                            eMOVEfl[EN] = 0;
                        }
                    }

                    if (eMOVEcount[EN] == 134)
                    {
                        if (eMOVEfl[EN] == 0) { SENTRY_SET_TARGET_DIR(); }
                        if (eMOVEfl[EN] == 1) { SENTRY_TARGETDIRECTION(); }
                        if (eMOVEfl[EN] == 2) { SENTRY_TARGETDIRECTION(); }
                        if (eMOVEfl[EN] == 3) { ENM_BLOCKED_ALL_mTYPES(); }
                        if (eMOVEfl[EN] == 4) { SENTRY_TARGETDIRECTION(); }
                        if (eMOVEfl[EN] == 5)
                        {
                            eMOVEtype[EN] = 31;
                            eMOVEfl[EN] = 0;
                            return;
                        }
                    }


                    // This type's path uses only count 200, and nothing here advances it.
                    if (eMOVEcount[EN] == 200)
                    {
                        if (eMOVEfl[EN] == 0) { SET_ENEMY_FIRST_DIR_MODE_1_0(); }
                        if (eMOVEfl[EN] == 1) { HOMMER_MODE_1(); }
                        if (eMOVEfl[EN] == 2) { HOMMER_MODE_1(); }
                        if (eMOVEfl[EN] == 3) { SET_ENEMY_RND_DIR_MODE_1_3(); }
                        if (eMOVEfl[EN] == 4) { SET_ENEMY_CONTINUE_DIR_MODE_1_4(); }
                        if (eMOVEfl[EN] == 5)
                        {
                            eMOVEtype[EN] = 31;
                            eMOVEfl[EN] = 0;
                            return;
                        }
                    }

                } // mType30


                if (eINMOTION[EN])
                {
                    if (eDIR[EN] == 1) { ENMOVEUP(); }
                    if (eDIR[EN] == 2) { ENMOVERIGHT(); }
                    if (eDIR[EN] == 3) { ENMOVEDOWN(); }
                    if (eDIR[EN] == 4) { ENMOVELEFT(); }
                }
            } //MoveType30



            //movetype31 - CARRIER BUSY INITIAL => SET BOOMER
            if (eMOVEtype[EN] == 31)
            {
                if (Home_base_DESTROYED) { eENERGY[EN] = 0; eENEMY[EN] = 99; }
                if (ENEMIES_PATH_MODE == 1)
                {
                    // eZ climbs by 0.05 per call to 1.6 - ZoffsetCARRIER. The bomb is then created
                    // at the carrier's position, which is written to astFXt/astFYt just before the
                    // init call.
                    if (eZ[EN] < ((1.6f) - ZoffsetCARRIER)) { eZ[EN] += 0.05f; }
                    else
                    {
                        astFXt = eX[EN];
                        astFYt = eY[EN];

                        CARRIER_BOMB_INIT2();
                        // Type 32's block follows in this method, so it starts in this same call.
                        eMOVEtype[EN] = 32;
                        eMOVEfl[EN] = 0;
                        // The next target lies on the line from home through the carrier, 1.5
                        // times as far from home: with home x 0 and carrier x 10 the target x is
                        // 15. eMOVEtype and eMOVEfl are assigned twice with the same values.
                        enemyTARGETx[EN] = hmSHX - ((hmSHX - eX[EN]) * 1.5f);
                        enemyTARGETy[EN] = hmSHY - ((hmSHY - eY[EN]) * 1.5f);

                        eMOVEtype[EN] = 32;
                        eMOVEfl[EN] = 0;
                    }
                }//E3 - COMPLETE


                if (ENEMIES_PATH_MODE == 3)
                {
                    if (eZ[EN] < ((1.6f) - ZoffsetCARRIER)) { eZ[EN] += 0.05f; }
                    else
                    {
                        astFXt = eX[EN];
                        astFYt = eY[EN];
                        CARRIER_BOMB_INIT();
                        eMOVEtype[EN] = 32;
                        eMOVEfl[EN] = 0;

                        // Path mode 3 records the new bomb in ENMtargetASTEROID, which type 33
                        // attacks. It also shifts the current target by a phase-dependent offset:
                        // +20,+4 below 65, +4,+16 for 65..130, -20,+4 at 134, and abSHX/abSHY at
                        // 200.
                        ENMtargetASTEROID[EN] = carrierBOMBnumber;

                        if (eMOVEcount[EN] < 65)
                        {
                            enemyTARGETx[EN] += ((20) * grid_scale);
                            enemyTARGETy[EN] += ((4) * grid_scale);
                        }
                        if (eMOVEcount[EN] >= 65 && eMOVEcount[EN] <= 130)
                        {
                            enemyTARGETx[EN] += ((4) * grid_scale);
                            enemyTARGETy[EN] += ((16) * grid_scale);
                        }

                        if (eMOVEcount[EN] == 134)
                        {
                            enemyTARGETx[EN] -= ((20) * grid_scale);
                            enemyTARGETy[EN] += ((4) * grid_scale);
                        }

                        if (eMOVEcount[EN] == 200)
                        {
                            enemyTARGETx[EN] = abSHX;
                            enemyTARGETy[EN] = abSHY;
                        }
                    }
                }

            }//MoveType31



            //movetype32 - CARRIER BUSY BOMB UNLOAD  
            if (eMOVEtype[EN] == 32)
            {
                if (Home_base_DESTROYED) { eENERGY[EN] = 0; eENEMY[EN] = 99; }

                // Rises 0.1 per call to 3, then becomes type 33, which runs in the same call. The
                // enemy at PLY_MEDUSA_HACKED_NUM skips the climb and passes straight to 33.
                if (eZ[EN] < (3) && EN != PLY_MEDUSA_HACKED_NUM) { eZ[EN] += 0.1f; }
                else { eMOVEtype[EN] = 33; eMOVEfl[EN] = 0; }

            }//MoveType32


            //movetype33 - CARRIER BUSY INITIAL
            if (eMOVEtype[EN] == 33)
            {
                if (Home_base_DESTROYED) { eENERGY[EN] = 0; eENEMY[EN] = 99; }

                if (ENEMIES_PATH_MODE == 1)
                {
                    // eZ falls by 0.02 above 2 and by 0.05 from 2 down to just above
                    // -ZoffsetCARRIER + 0.1. Both tests run in one call, so crossing 2 can drop
                    // 0.07 at once: 2.01 becomes 1.99 and then 1.94.
                    targDISTmode1 = ((20) * grid_scale);
                    if (eZ[EN] > 2) { eZ[EN] -= 0.02f; }
                    if (eZ[EN] > -ZoffsetCARRIER + 0.1f && eZ[EN] <= 2) { eZ[EN] -= 0.05f; }
                }//E3 complete

                if (ENEMIES_PATH_MODE == 3)
                {
                    targDISTmode1 = ((16) * grid_scale);
                    if (eZ[EN] > 2) { eZ[EN] -= 0.02f; }
                    if (eZ[EN] > -ZoffsetCARRIER + 0.1f && eZ[EN] <= 2) { eZ[EN] -= 0.05f; }

                    // Path mode 3 attacks its recorded bomb while eZ is below 1 and above the
                    // floor.
                    if (eZ[EN] > -ZoffsetCARRIER + 0.1f && eZ[EN] < 1)
                    {
                        if (ENMtargetASTEROID[EN] != -1) { ATTACK_TARGET_ASTEROID(); }
                    }
                }


                targX = eX[EN] - enemyTARGETx[EN];
                targY = eY[EN] - enemyTARGETy[EN];
                targDISTx = (targX * targX);
                targDISTy = (targY * targY);


                if (!eINMOTION[EN])
                {
                    if (targDISTx < ((240) * grid_scale) && targDISTy < ((240) * grid_scale)) { ENM_TARGET_CLOSEUP4ATTACK(); }


                    if (ENEMIES_PATH_MODE == 3)
                    {
                        if (eMOVEfl[EN] == 0) { SENTRY_SET_TARGET_DIR(); }
                        if (eMOVEfl[EN] == 1) { ENMDIRECTION_CARRIER(); }
                        if (eMOVEfl[EN] == 2) { ENMDIRECTION_CARRIER(); }
                        if (eMOVEfl[EN] == 3) { ENMDIRECTION_CARRIER(); }
                        if (eMOVEfl[EN] == 4) { ENMDIRECTION_CARRIER(); }
                        if (eMOVEfl[EN] == 5)
                        {
                            // eMOVEfl 5 targets abSHX/abSHY and switches to type 34, which runs in
                            // the same call.
                            enemyTARGETx[EN] = abSHX;
                            enemyTARGETy[EN] = abSHY;
                            eMOVEtype[EN] = 34;
                            eMOVEfl[EN] = 0;
                        }
                    }//E3 COMPLETE


                    if (ENEMIES_PATH_MODE == 1)
                    {
                        if (eMOVEfl[EN] == 0) { SET_ENEMY_FIRST_DIR_MODE_1_0(); }
                        if (eMOVEfl[EN] == 1) { HOMMER_MODE_1(); }
                        if (eMOVEfl[EN] == 2) { HOMMER_MODE_1(); }
                        if (eMOVEfl[EN] == 3) { SET_ENEMY_RND_DIR_MODE_1_3(); }
                        if (eMOVEfl[EN] == 4) { SET_ENEMY_CONTINUE_DIR_MODE_1_4(); }
                        if (eMOVEfl[EN] == 5)
                        {
                            enemyTARGETx[EN] = abSHX;
                            enemyTARGETy[EN] = abSHY;
                            eMOVEtype[EN] = 34;
                            eMOVEfl[EN] = 0;
                        }
                    }//E3 COMPLETE
                }

                if (eINMOTION[EN])
                {
                    if (eDIR[EN] == 1) { ENMOVEUP(); }
                    if (eDIR[EN] == 2) { ENMOVERIGHT(); }
                    if (eDIR[EN] == 3) { ENMOVEDOWN(); }
                    if (eDIR[EN] == 4) { ENMOVELEFT(); }
                }

            }//MoveType33



            //movetype34 - CARRIER BUSY BOMB ACTIVE FLY
            if (eMOVEtype[EN] == 34)
            {
                if (Home_base_DESTROYED) { eENERGY[EN] = 0; eENEMY[EN] = 99; }
                if (targDISTxplayer < ((240) * grid_scale) && targDISTyplayer < ((240) * grid_scale)) { ATTACK_TARGET_mHUNTER_BIGfaster(); }

                // Descends by 0.03 per call to 0.1, attacking the recorded asteroid on the way in
                // path mode 3. At the bottom, path mode 1 enters type 35 with eMOVEcount 200 and
                // eMOVEfl 0, and path mode 3 with count 0 and eMOVEfl 3. Type 35 then runs in this
                // same call.
                if (eZ[EN] > 0.1f)
                {
                    eZ[EN] -= 0.03f;
                    if (ENEMIES_PATH_MODE == 3) { ATTACK_TARGET_ASTEROID(); }
                }
                else
                {
                    if (ENEMIES_PATH_MODE == 1)
                    {
                        eMOVEtype[EN] = 35; eMOVEfl[EN] = 0; eMOVEcount[EN] = 200;
                    }//E3 complete

                    if (ENEMIES_PATH_MODE == 3)
                    {
                        // eMOVEfl 3 means the first idle call in type 35 steers with
                        // ENMDIRECTION_CARRIER instead of calling SENTRY_SET_TARGET_DIR.
                        eMOVEtype[EN] = 35; eMOVEfl[EN] = 3; eMOVEcount[EN] = 0;
                    }
                }

            }//MoveType34



            //movetype35 - CARRIER - DELIVERY POSITION
            if (eMOVEtype[EN] == 35)
            {
                if (Home_base_DESTROYED) { eENERGY[EN] = 0; eENEMY[EN] = 99; }

                // Keeps sinking 0.02 per call to just above the carrier floor while it moves to
                // the delivery position.
                if (eZ[EN] > -ZoffsetCARRIER + 0.1f) { eZ[EN] -= 0.02f; }


                targDISTmode1 = ((30) * grid_scale);

                targX = eX[EN] - enemyTARGETx[EN];
                targY = eY[EN] - enemyTARGETy[EN];
                targDISTx = (targX * targX);
                targDISTy = (targY * targY);

                if (GAME_MODE == 1) { BLOXfiringSOLUTION(); }

                if (targDISTxplayer < ((240) * grid_scale) && targDISTyplayer < ((240) * grid_scale)) { ATTACK_TARGET_mHUNTER_BIGfaster(); }


                if (!eINMOTION[EN])
                {
                    // The count advances on every idle call. In path mode 3 it selects
                    // ENMDIRECTION_CARRIER below 60 and ENMDIRECTION_CARRIER_V2 from 60 on, and
                    // wraps from 131 back to 0.
                    eMOVEcount[EN]++;
                    // The CARRIER_POSSITION range here is an unscaled 40.
                    if (targDISTx < ((40)) && targDISTy < ((40))) { CARRIER_POSSITION(); }

                    if (ENEMIES_PATH_MODE == 3)
                    {
                        if (eMOVEcount[EN] < 60)
                        {
                            if (eMOVEfl[EN] == 0) { SENTRY_SET_TARGET_DIR(); }
                            if (eMOVEfl[EN] == 1) { ENMDIRECTION_CARRIER(); }
                            if (eMOVEfl[EN] == 2) { ENMDIRECTION_CARRIER(); }
                            if (eMOVEfl[EN] == 3) { ENMDIRECTION_CARRIER(); }
                            if (eMOVEfl[EN] == 4) { ENMDIRECTION_CARRIER(); }
                            if (eMOVEfl[EN] == 5)
                            {
                                // eMOVEfl 5 starts the charging sound and switches to type 36 with
                                // a return, so charging begins next call.
                                soundEnmCharging.Play();
                                eMOVEtype[EN] = 36;//charging
                                eMOVEfl[EN] = 0;
                                return;
                            }
                        }
                        if (eMOVEcount[EN] >= 60)
                        {
                            if (eMOVEfl[EN] == 0) { SENTRY_SET_TARGET_DIR(); }
                            if (eMOVEfl[EN] == 1) { ENMDIRECTION_CARRIER_V2(); }
                            if (eMOVEfl[EN] == 2) { ENMDIRECTION_CARRIER_V2(); }
                            if (eMOVEfl[EN] == 3) { ENMDIRECTION_CARRIER_V2(); }
                            if (eMOVEfl[EN] == 4) { ENMDIRECTION_CARRIER_V2(); }
                            if (eMOVEfl[EN] == 5)
                            {
                                soundEnmCharging.Play();
                                eMOVEtype[EN] = 36;//charging
                                eMOVEfl[EN] = 0;
                                return;
                            }
                            if (eMOVEcount[EN] > 130) { eMOVEcount[EN] = 0; }
                        }
                    }//E3 COMPLETE


                    if (ENEMIES_PATH_MODE == 1)
                    {
                        if (eMOVEfl[EN] == 0) { SET_ENEMY_FIRST_DIR_MODE_1_0(); }
                        if (eMOVEfl[EN] == 1) { HOMMER_MODE_1(); }
                        if (eMOVEfl[EN] == 2) { HOMMER_MODE_1(); }
                        if (eMOVEfl[EN] == 3) { SET_ENEMY_RND_DIR_MODE_1_3(); }
                        if (eMOVEfl[EN] == 4) { SET_ENEMY_CONTINUE_DIR_MODE_1_4(); }
                        if (eMOVEfl[EN] == 5)
                        {
                            soundEnmCharging.Play();
                            eMOVEtype[EN] = 36;//charging
                            eMOVEfl[EN] = 0;
                            return;
                        }

                    }//E3 COMPLETE
                }

                if (eINMOTION[EN])
                {
                    if (eDIR[EN] == 1) { ENMOVEUP(); }
                    if (eDIR[EN] == 2) { ENMOVERIGHT(); }
                    if (eDIR[EN] == 3) { ENMOVEDOWN(); }
                    if (eDIR[EN] == 4) { ENMOVELEFT(); }
                }

            }//movetype35



            //movetype36 - CARRIER BUSY CHARGING
            if (eMOVEtype[EN] == 36)
            {
                if (Home_base_DESTROYED) { eENERGY[EN] = 0; eENEMY[EN] = 99; }

                // The enemy at PLY_MEDUSA_HACKED_NUM is sent back to type 30 at once.
                if (EN == PLY_MEDUSA_HACKED_NUM) { eMOVEtype[EN] = 30; eMOVEfl[EN] = 0; return; }//disengage
                if (targDISTxplayer < ((240) * grid_scale) && targDISTyplayer < ((240) * grid_scale)) { ATTACK_TARGET_mHUNTER_BIGfaster(); }//normal AI behaviour

                // Recharges by 0.1 per call up to STANDARD_MODE_DIFFICULTY_ENEMY_ENERGY * 40.
                if (eENERGY[EN] < (STANDARD_MODE_DIFFICULTY_ENEMY_ENERGY * 40))
                {
                    eENERGY[EN] += 0.1f;
                    eRECHARGING[EN] = true;
                }

                // eZ settles at exactly 0.1f: path mode 1 climbs by 0.05, mode 3 sinks by 0.05,
                // and the else branch assigns 0.1f. From 0.08 the value goes to 0.13, and the next
                // call sets it to 0.1, which the exact test below needs.
                if (ENEMIES_PATH_MODE == 1)
                {
                    if (eZ[EN] < 0.1f) { eZ[EN] += 0.05f; }
                    else { eZ[EN] = 0.1f; }
                }//E3 COMPLETE

                if (ENEMIES_PATH_MODE == 3)
                {
                    if (eZ[EN] > 0.1f) { eZ[EN] -= 0.05f; }
                    else { eZ[EN] = 0.1f; }
                }

                // Once charged and settled, the flags are cleared and the charging sound stops if
                // no enemy still recharges. The target returns to home and the type to 30, with
                // the count chosen by path mode as in type 16.
                if (eENERGY[EN] >= (STANDARD_MODE_DIFFICULTY_ENEMY_ENERGY * 40) && eZ[EN] == 0.1f)
                {
                    eESCAPE[EN] = false;
                    eRECHARGING[EN] = false;

                    //if completes, transform
                    bool sefc = false;
                    for (int saq = 0; saq < emax; saq++)//disengage charging sound
                    {
                        if (eRECHARGING[saq]) { sefc = true; }
                    }
                    if (!sefc) { soundEnmCharging.Stop(); }

                    enemyTARGETx[EN] = hmSHX;
                    enemyTARGETy[EN] = hmSHY;
                    eMOVEtype[EN] = 30;
                    eMOVEfl[EN] = 0;
                    eRECHARGING[EN] = false;

                    // soundBonus1 plays only when alienBASEdynamicVOLUME is positive, and that
                    // value is used as the volume.
                    if (alienBASEdynamicVOLUME > 0)
                    {
                        soundBonus1.PlaybackRate = 0.7f;
                        soundBonus1.Volume = alienBASEdynamicVOLUME;
                        soundBonus1.Play();
                    }

                    if (ENEMIES_PATH_MODE == 1) { eMOVEcount[EN] = 200; }

                    if (ENEMIES_PATH_MODE == 3)
                    {
                        var random = new Random();
                        int randomNumber = random.Next(1, 4);
                        if (randomNumber == 1) { eMOVEcount[EN] = 0; }
                        if (randomNumber == 2) { eMOVEcount[EN] = 65; }
                        if (randomNumber == 3) { eMOVEcount[EN] = 131; }
                    }
                }

            }//movetype36



            //movetype40 - MEDUSA - RETURN TO MIDDLE - GATE READY
            if (eMOVEtype[EN] == 40)
            {
                // For the Medusa return, enmACCESSORY 1 is the horizontal pass and 2 the vertical
                // pass. After ENM_RTBM_POS, a pos value of 0 on a side starts travel that way, 0
                // or 33 lets travel continue, and 5 on either side of the axis switches to the
                // other pass with eMOVEfl 0.
                if (!eINMOTION[EN])
                {
                    ENM_RTBM_POS();
                    if (enmACCESSORY[EN] == 1)
                    {
                        if (eMOVEfl[EN] == 0)
                        {
                            if (posRT == 0) { eDIR[EN] = 2; eMOVEfl[EN] = 1; }
                            if (posLF == 0) { eDIR[EN] = 4; eMOVEfl[EN] = 1; }
                        }
                        if (eMOVEfl[EN] == 1)
                        {
                            // When right is closed and left is 0 or 33, eDIR flips to 4 and the
                            // following test calls EN_GO_LEFT in the same call; the left branch
                            // reverses the same way.
                            if (eDIR[EN] == 2 && (posRT == 0 || posRT == 33)) { EN_GO_RIGHT(); }
                            else
                            {
                                if (posLF == 5 || posRT == 5) { enmACCESSORY[EN] = 2; eMOVEfl[EN] = 0; }
                                if (posLF == 0 || posLF == 33) { eDIR[EN] = 4; }
                            }

                            if (eDIR[EN] == 4 && (posLF == 0 || posLF == 33)) { EN_GO_LEFT(); }
                            else
                            {
                                if (posRT == 5 || posLF == 5) { enmACCESSORY[EN] = 2; eMOVEfl[EN] = 0; }
                                if (posRT == 0 || posRT == 33) { eDIR[EN] = 2; }
                            }
                        }//END H
                    }//END H


                    // The vertical pass mirrors the horizontal one, with up (eDIR 1) tried before
                    // down (eDIR 3).
                    if (enmACCESSORY[EN] == 2)
                    {
                        if (eMOVEfl[EN] == 0)
                        {
                            if (posUP == 0) { eDIR[EN] = 1; eMOVEfl[EN] = 1; }
                            if (posDW == 0) { eDIR[EN] = 3; eMOVEfl[EN] = 1; }
                        }
                        if (eMOVEfl[EN] == 1)
                        {
                            if (eDIR[EN] == 1 && (posUP == 0 || posUP == 33)) { EN_GO_UP(); }
                            else
                            {
                                if (posDW == 5 || posUP == 5) { enmACCESSORY[EN] = 1; eMOVEfl[EN] = 0; }
                                if (posDW == 0 || posDW == 33) { eDIR[EN] = 3; }
                            }

                            if (eDIR[EN] == 3 && (posDW == 0 || posDW == 33)) { EN_GO_DOWN(); }
                            else
                            {
                                if (posUP == 5 || posDW == 5) { enmACCESSORY[EN] = 1; eMOVEfl[EN] = 0; }
                                if (posUP == 0 || posUP == 33) { eDIR[EN] = 1; }
                            }
                        }//END H
                    }//END V

                }//end block if in move

                if (eINMOTION[EN])
                {
                    if (eDIR[EN] == 1) { ENMOVEUP(); }
                    if (eDIR[EN] == 2) { ENMOVERIGHT(); }
                    if (eDIR[EN] == 3) { ENMOVEDOWN(); }
                    if (eDIR[EN] == 4) { ENMOVELEFT(); }
                }

            }//movetype40 - MEDUSA - RETURN TO MIDDLE - GATE READY



            //movetype50 - SENTRY-GHOSTSHIP READY    
            if (eMOVEtype[EN] == 50)
            {
                // The ghostship wanders using the player offset as its target fields.
                targX = targXpl;
                targY = targYpl;
                targDISTx = targDISTxplayer;
                targDISTy = targDISTyplayer;

                if (GAME_MODE == 1) { BLOXfiringSOLUTION(); }

                if (!eINMOTION[EN])
                {
                    // Once the player is inside ennFIRE_minFIREdist on both squared axes, it
                    // becomes hunter type 51 with its slot counter cleared.
                    if (targDISTxplayer < ennFIRE_minFIREdist && targDISTyplayer < ennFIRE_minFIREdist)
                    {
                        enmACCESSORY[EN] = 0;
                        eMOVEtype[EN] = 51;
                        eMOVEfl[EN] = 0;
                        return;
                    } //change to type51 on player detection

                    // Only eMOVEfl 1 uses ENMDIRECTION_WONDER; all other values re-roll with
                    // SET_ENEMY_DIR.
                    if (eMOVEfl[EN] == 0) { SET_ENEMY_DIR(); }
                    if (eMOVEfl[EN] == 1) { ENMDIRECTION_WONDER(); }
                    if (eMOVEfl[EN] == 2) { SET_ENEMY_DIR(); }
                    if (eMOVEfl[EN] == 3) { SET_ENEMY_DIR(); }
                    if (eMOVEfl[EN] == 4) { SET_ENEMY_DIR(); }
                    if (eMOVEfl[EN] == 5) { SET_ENEMY_DIR(); }
                }

                if (eINMOTION[EN])
                {
                    if (eDIR[EN] == 1) { ENMOVEUP(); }
                    if (eDIR[EN] == 2) { ENMOVERIGHT(); }
                    if (eDIR[EN] == 3) { ENMOVEDOWN(); }
                    if (eDIR[EN] == 4) { ENMOVELEFT(); }
                }
            }//movetype50



            //movetype51 - SENTRY-HUNTER GHOSTSHIP      
            if (eMOVEtype[EN] == 51)
            {
                targDISTmode1 = ((40) * grid_scale);

                targX = targXpl;
                targY = targYpl;
                targDISTx = targDISTxplayer;
                targDISTy = targDISTyplayer;

                if (GAME_MODE == 1) { BLOXfiringSOLUTION(); }

                if (PLY_OWNS_MEDUSA && !MEDUSA_DOCKED)
                {
                    int DX = Math.Abs(eXpos[EN] - eXpos[PLY_MEDUSA_HACKED_NUM]);
                    int DY = Math.Abs(eYpos[EN] - eYpos[PLY_MEDUSA_HACKED_NUM]);
                    if (DX < 4 && DY < 4)
                    {
                        ENM_ATTACK_MEDUSA2();
                    }
                }

                // Fires the invisible fast-heavy shot within 160*grid_scale on both squared axes.
                if (targDISTxplayer < ((160) * grid_scale) && targDISTyplayer < ((160) * grid_scale)) { ATTACK_TARGET_mSENTRY_FASTHEAVY_invisible(); }//warSTATUS 

                if (!eINMOTION[EN])
                {
                    // An escaping ghostship only returns. It enters no escape state, and while
                    // eESCAPE stays set it neither chooses a direction nor steps once idle.
                    if (eESCAPE[EN] == true)//escape mode
                    {
                        return;
                    }

                    // Goes back to type 50 when both squared player axes exceed an unscaled 200.
                    if (targDISTxplayer > ((200)) && targDISTyplayer > ((200))) { eMOVEtype[EN] = 50; eMOVEfl[EN] = 0; return; } //change to type50 on player escape range


                    if (eMOVEfl[EN] == 0) { SENTRY_SET_TARGET_DIR(); }
                    if (eMOVEfl[EN] == 1) { ENMDIRECTION_HUNTER(); }
                    if (eMOVEfl[EN] == 2) { ENMDIRECTION_HUNTER(); }
                    if (eMOVEfl[EN] == 3) { SET_ENEMY_DIR(); }
                    if (eMOVEfl[EN] == 4) { ENMDIRECTION_HUNTER(); }
                    if (eMOVEfl[EN] == 5) { SENTRY_SET_TARGET_DIR(); }
                }

                if (eINMOTION[EN])
                {
                    if (eDIR[EN] == 1) { ENMOVEUP(); }
                    if (eDIR[EN] == 2) { ENMOVERIGHT(); }
                    if (eDIR[EN] == 3) { ENMOVEDOWN(); }
                    if (eDIR[EN] == 4) { ENMOVELEFT(); }
                }

            }// mType51 for SENTRY POSSITION-GhostShip only


            //movetype60 - BATTLEMEDUSA - ROLLING OUT
            if (eMOVEtype[EN] == 60)
            {
                // Rolling out marks the hatch in use and the Medusa undocked.
                // homebase_SIDESTEP_MEDUSA rises by 0.05 per call to 0, which takes 80 calls from
                // -4; then eZ rises by 0.05 to 1.2. At 1.2 the hatch is released and type 61 takes
                // over in the same call with enmACCESSORY 0.
                MEDUSA_USING_HATCH = true;
                MEDUSA_DOCKED = false;
                if (homebase_SIDESTEP_MEDUSA < 0) { homebase_SIDESTEP_MEDUSA += 0.05f; }
                else
                {
                    if (eZ[EN] < 1.2f) { eZ[EN] += 0.05f; }
                    else
                    {
                        eZ[EN] = 1.2f;
                        MEDUSA_USING_HATCH = false;
                        eMOVEtype[EN] = 61;
                        homebase_SIDESTEP_MEDUSA = 0;
                        enmACCESSORY[EN] = 0;
                    }
                }

            }//movetype60 - BATTLEMEDUSA - ROLLING OUT

            //movetype61 - BATTLEMEDUSA - ROLLING OUT SIT AND WAIT
            if (eMOVEtype[EN] == 61)
            {
                // enmACCESSORY counts calls. Once it passes 150, eZ sinks by 0.05 per call to 0.2
                // and is held there.
                if (enmACCESSORY[EN] > 150)
                {//return to normal under fixed period of time
                    if (eZ[EN] > 0.2f) { eZ[EN] -= 0.05f; }
                    else { eZ[EN] = 0.2f; }
                }
                else { enmACCESSORY[EN]++; }

                // The Medusa steers toward enemyTARGETx/y with targDISTmode1 of 16*grid_scale.
                targDISTmode1 = ((16) * grid_scale);

                targX = eX[EN] - enemyTARGETx[EN];
                targY = eY[EN] - enemyTARGETy[EN];
                targDISTx = (targX * targX);
                targDISTy = (targY * targY);

                if (!eINMOTION[EN])
                {
                    if (targDISTx < ((240) * grid_scale) && targDISTy < ((240) * grid_scale))
                    {
                        CARRIER_POSSITION();
                    }

                    if (eMOVEfl[EN] == 0) { SET_ENEMY_FIRST_DIR_MODE_1_0(); }
                    if (eMOVEfl[EN] == 1) { HOMMER_MODE_1(); }
                    if (eMOVEfl[EN] == 2) { HOMMER_MODE_1(); }
                    if (eMOVEfl[EN] == 3) { SET_ENEMY_RND_DIR_MODE_1_3(); }
                    if (eMOVEfl[EN] == 4) { SET_ENEMY_CONTINUE_DIR_MODE_1_4(); }
                    // eMOVEfl 5 retargets home and switches to type 62 with a return.
                    if (eMOVEfl[EN] == 5)
                    {
                        enemyTARGETx[EN] = hmSHX;
                        enemyTARGETy[EN] = hmSHY;
                        eMOVEfl[EN] = 0;
                        eMOVEtype[EN] = 62;
                        return;
                    }

                    // When eRENDERfl is false, mines cost energy: 10 if the last four neighbour
                    // samples held a 4, then the cells two away are re-sampled and a 4 there costs
                    // 5 more. posUP..posRT are class fields, not per-enemy values, so the previous
                    // sample may come from another call. Next to a mine, the first call costs 5
                    // and each later one 15.
                    if (!eRENDERfl[EN])
                    {
                        if (posUP == 4 || posRT == 4 || posDW == 4 || posLF == 4)
                        {
                            eENERGY[EN] -= 10;
                        }

                        //check around for mine field						
                        posUP = enemy_level[eXpos[EN], eYpos[EN] - 2];
                        posDW = enemy_level[eXpos[EN], eYpos[EN] + 2];
                        posLF = enemy_level[eXpos[EN] - 2, eYpos[EN]];
                        posRT = enemy_level[eXpos[EN] + 2, eYpos[EN]];

                        if (posUP == 4 || posRT == 4 || posDW == 4 || posLF == 4)
                        {
                            eENERGY[EN] -= 5;
                        }
                    }
                }

                if (eINMOTION[EN])
                {
                    if (eDIR[EN] == 1) { ENMOVEUP(); }
                    if (eDIR[EN] == 2) { ENMOVERIGHT(); }
                    if (eDIR[EN] == 3) { ENMOVEDOWN(); }
                    if (eDIR[EN] == 4) { ENMOVELEFT(); }
                }

            }//movetype61 - BATTLEMEDUSA - ROLLING OUT SIT AND WAIT



            //movetype62 - BATTLEMEDUSA - ENTERING THE GATE
            if (eMOVEtype[EN] == 62)
            {
                // eZ climbs 0.02 per call to 3, then type 63 takes over in the same call.
                if (eZ[EN] < 3)
                {
                    eZ[EN] += 0.02f;

                    // The asset is placed in the call where eZ lands in 0.5..0.52. The window is
                    // as wide as the 0.02 step; if eZ is already above 0.52 when this type starts,
                    // the placement does not run.
                    if (eZ[EN] >= 0.5f && eZ[EN] <= 0.52f)
                    {
                        int x = MEDUSA_AUTOPILOT_DESTINATION_X;
                        int y = MEDUSA_AUTOPILOT_DESTINATION_Y;
                        // Grid index to world coordinate: (x - levelmid) * grid_multipl + shift.
                        // For x = levelmid + 3 and grid_multipl 8 that is 24 + shift.
                        float xf = (x - levelmid) * grid_multipl + shift;
                        float yf = (y - levelmid) * grid_multipl + shift;

                        // Array slot 0 is not filled. Any other slot becomes a type 6 asset at the
                        // destination cell with energy and power 100, rotation from level[x,y,1],
                        // turret angle eR1 - 0.54, and freq 300 or 0 according to TURRET_CONTROL;
                        // enemy_level and level then mark the cell.
                        if (MEDUSA_CURRENT_ASSET_ARRAY_NUM != 0)
                        {
                            enemy_level[x, y] = 6;
                            level[x, y, 0] = -450;
                            plyASTflgPOSX[MEDUSA_CURRENT_ASSET_ARRAY_NUM] = x;
                            plyASTflgPOSY[MEDUSA_CURRENT_ASSET_ARRAY_NUM] = y;
                            plyASTflg[MEDUSA_CURRENT_ASSET_ARRAY_NUM] = 1;
                            plyASTtype[MEDUSA_CURRENT_ASSET_ARRAY_NUM] = 6;

                            plyASTtrgASTEROID[MEDUSA_CURRENT_ASSET_ARRAY_NUM] = -1;
                            plyASTtrgENEMY[MEDUSA_CURRENT_ASSET_ARRAY_NUM] = -1;


                            plyASTx[MEDUSA_CURRENT_ASSET_ARRAY_NUM] = xf;
                            plyASTy[MEDUSA_CURRENT_ASSET_ARRAY_NUM] = yf;

                            plyASTenrg[MEDUSA_CURRENT_ASSET_ARRAY_NUM] = 100;
                            plyASTpwrlev[MEDUSA_CURRENT_ASSET_ARRAY_NUM] = 100;

                            plyASTr[MEDUSA_CURRENT_ASSET_ARRAY_NUM] = level[x, y, 1];
                            plyASTrturret[MEDUSA_CURRENT_ASSET_ARRAY_NUM] = eR1 - 0.54f;


                            if (TURRET_CONTROL) { plyASTfreq[MEDUSA_CURRENT_ASSET_ARRAY_NUM] = 300; }//turret enabled
                            else { plyASTfreq[MEDUSA_CURRENT_ASSET_ARRAY_NUM] = 0; } //turret disabled
                            // PLY_MEDUSA_ASSET is cleared once the asset has been placed.
                            PLY_MEDUSA_ASSET = 0;
                        }
                    }

                }//BM ON GATE
                else
                {
                    eMOVEtype[EN] = 63; eMOVEfl[EN] = 0;
                }//enter the gate

            }//movetype62



            //movetype63 - BATTLEMEDUSA - WAIT ON GATE TO HACK AST - data already uploaded
            if (eMOVEtype[EN] == 63)
            {
                // The returning Medusa uses targDISTmode1 of 8*grid_scale toward home.
                targDISTmode1 = ((8) * grid_scale);

                targX = eX[EN] - enemyTARGETx[EN];
                targY = eY[EN] - enemyTARGETy[EN];
                targDISTx = (targX * targX);
                targDISTy = (targY * targY);

                if (!eINMOTION[EN])
                {
                    // MEDUSA_USING_HATCH is set within range before CARRIER_POSSITION runs.
                    if (targDISTx < ((240) * grid_scale) && targDISTy < ((240) * grid_scale))
                    {
                        MEDUSA_USING_HATCH = true;
                        CARRIER_POSSITION();
                    }

                    if (eMOVEfl[EN] == 0) { SET_ENEMY_FIRST_DIR_MODE_1_0(); }
                    if (eMOVEfl[EN] == 1) { HOMMER_MODE_1(); }
                    if (eMOVEfl[EN] == 2) { HOMMER_MODE_1(); }
                    if (eMOVEfl[EN] == 3) { SET_ENEMY_RND_DIR_MODE_1_3(); }
                    if (eMOVEfl[EN] == 4) { SET_ENEMY_CONTINUE_DIR_MODE_1_4(); }
                    if (eMOVEfl[EN] == 5)
                    {
                        // Docking on eMOVEfl 5 takes two stages and returns on every call. eZ
                        // sinks 0.05 per call to -3, then homebase_SIDESTEP_MEDUSA sinks 0.05 to
                        // -4; from eZ 1 that is about 80 plus 80 calls. Then the Medusa enters
                        // wait state 70, the message sound plays and the autopilot destination is
                        // cleared.
                        if (eZ[EN] > -3)//MEDUSA LOADING DOWN INSERTION
                        {
                            eZ[EN] -= 0.05f;
                        }
                        else
                        {
                            if (homebase_SIDESTEP_MEDUSA > -4)//MEDUSA GOES DOWN
                            {
                                homebase_SIDESTEP_MEDUSA -= 0.05f;
                            }

                            else
                            {
                                eMOVEfl[EN] = 0; eMOVEtype[EN] = 70;

                                soundMessage.Volume = 0.7f; soundMessage.PlaybackRate = 0.5f;
                                soundMessage.Play();

                                MEDUSA_AUTOPILOT_DESTINATION_X = 0;
                                MEDUSA_AUTOPILOT_DESTINATION_Y = 0;
                                MEDUSA_AUTOPILOT_DESTINATION = 0;
                            }
                        }//completes

                        // This return skips the mine check and the step on every docking call.
                        return;
                    }

                    // Same two-stage mine sampling and energy cost as type 61.
                    if (!eRENDERfl[EN])
                    {
                        if (posUP == 4 || posRT == 4 || posDW == 4 || posLF == 4)
                        {
                            eENERGY[EN] -= 10;
                        }

                        //check around for mine field						
                        posUP = enemy_level[eXpos[EN], eYpos[EN] - 2];
                        posDW = enemy_level[eXpos[EN], eYpos[EN] + 2];
                        posLF = enemy_level[eXpos[EN] - 2, eYpos[EN]];
                        posRT = enemy_level[eXpos[EN] + 2, eYpos[EN]];

                        if (posUP == 4 || posRT == 4 || posDW == 4 || posLF == 4)
                        {
                            eENERGY[EN] -= 5;
                        }
                    }//RENDERED
                }

                if (eINMOTION[EN])
                {
                    // While moving near the target eZ rises to 1; farther away it sinks to 0.2.
                    if (targDISTx < ((240) * grid_scale) && targDISTy < ((240) * grid_scale))
                    {
                        if (eZ[EN] < 1)
                        {
                            eZ[EN] += 0.05f;
                        }
                    }
                    else
                    {
                        if (eZ[EN] > 0.2f)
                        {
                            eZ[EN] -= 0.02f;
                        }
                    }

                    if (eDIR[EN] == 1) { ENMOVEUP(); }
                    if (eDIR[EN] == 2) { ENMOVERIGHT(); }
                    if (eDIR[EN] == 3) { ENMOVEDOWN(); }
                    if (eDIR[EN] == 4) { ENMOVELEFT(); }
                }

            }//movetype63



            //movetype65 - BATTLEMEDUSA - ROLLING OUT
            if (eMOVEtype[EN] == 65)
            {
                MEDUSA_USING_HATCH = true;
                MEDUSA_DOCKED = false;
                // Same roll-out as type 60, except PLY_MEDUSA_ASSET is set to 5 on every call and
                // the sequence leads to type 66.
                PLY_MEDUSA_ASSET = 5;
                if (homebase_SIDESTEP_MEDUSA < 0) { homebase_SIDESTEP_MEDUSA += 0.05f; }
                else
                {
                    if (eZ[EN] < 1.2f) { eZ[EN] += 0.05f; }
                    else
                    {
                        eZ[EN] = 1.2f;
                        MEDUSA_USING_HATCH = false;
                        eMOVEtype[EN] = 66;
                        homebase_SIDESTEP_MEDUSA = 0;
                        enmACCESSORY[EN] = 0;
                    }
                }

            }//movetype65 - BATTLEMEDUSA - ROLLING OUT

            //movetype66 - BATTLEMEDUSA - ROLLING OUT SIT AND WAIT
            if (eMOVEtype[EN] == 66)
            {
                // Holds height for 140 calls instead of 150 before sinking to 0.2.
                if (enmACCESSORY[EN] > 140)
                {//return to normal under fixed period of time
                    if (eZ[EN] > 0.2f) { eZ[EN] -= 0.05f; }
                    else { eZ[EN] = 0.2f; }
                }
                else { enmACCESSORY[EN]++; }

                targDISTmode1 = ((16) * grid_scale);

                targX = eX[EN] - enemyTARGETx[EN];
                targY = eY[EN] - enemyTARGETy[EN];
                targDISTx = (targX * targX);
                targDISTy = (targY * targY);


                // Within 100*grid_scale on both squared axes eZ climbs 0.05 per call up to 3.
                if (targDISTx < ((100) * grid_scale) && targDISTy < ((100) * grid_scale))
                {
                    if (eZ[EN] < 3)
                    {
                        eZ[EN] += 0.05f;
                    }
                }

                if (!eINMOTION[EN])
                {
                    // eMOVEfl 5 is tested first; it retargets home and switches to type 67 with a
                    // return.
                    if (eMOVEfl[EN] == 5)
                    {
                        enemyTARGETx[EN] = hmSHX;
                        enemyTARGETy[EN] = hmSHY;
                        eMOVEfl[EN] = 0;
                        eMOVEtype[EN] = 67;
                        return;
                    }


                    // Within an unscaled 240 the flag is forced to 6, which hands control to
                    // MEDUSA_POSSITION instead of the path routines.
                    if (targDISTx < (240) && targDISTy < (240)) { eMOVEfl[EN] = 6; }

                    if (eMOVEfl[EN] == 0) { ENM_RAW_DIR(); }
                    if (eMOVEfl[EN] == 1) { HOMMER_MODE_1(); }
                    if (eMOVEfl[EN] == 2) { HOMMER_MODE_1(); }
                    if (eMOVEfl[EN] == 3) { SET_ENEMY_RND_DIR_MODE_1_3(); }
                    if (eMOVEfl[EN] == 4) { SET_ENEMY_CONTINUE_DIR_MODE_1_4(); }
                    if (eMOVEfl[EN] == 6) { MEDUSA_POSSITION(); }

                    // Mine sampling and costs as in type 61.
                    if (!eRENDERfl[EN])
                    {
                        if (posUP == 4 || posRT == 4 || posDW == 4 || posLF == 4)
                        {
                            eENERGY[EN] -= 10;
                        }

                        //check around for mine field						
                        posUP = enemy_level[eXpos[EN], eYpos[EN] - 2];
                        posDW = enemy_level[eXpos[EN], eYpos[EN] + 2];
                        posLF = enemy_level[eXpos[EN] - 2, eYpos[EN]];
                        posRT = enemy_level[eXpos[EN] + 2, eYpos[EN]];

                        if (posUP == 4 || posRT == 4 || posDW == 4 || posLF == 4)
                        {
                            eENERGY[EN] -= 5;
                        }
                    }
                }

                if (eINMOTION[EN])
                {
                    if (eDIR[EN] == 1) { ENMOVEUP(); }
                    if (eDIR[EN] == 2) { ENMOVERIGHT(); }
                    if (eDIR[EN] == 3) { ENMOVEDOWN(); }
                    if (eDIR[EN] == 4) { ENMOVELEFT(); }
                }

            }//movetype66 - BATTLEMEDUSA - ROLLING OUT SIT AND WAIT



            //movetype67 - BATTLEMEDUSA - ENTERING THE GATE
            if (eMOVEtype[EN] == 67)
            {
                // Rises to 3, then queues explosion type 9 at height 2. For autopilot destination
                // 3, 4 or 5 it refills slot plyMaxASSET+1, +2 or +3 to 100 energy and power and
                // moves to type 68, which runs in the same call.
                if (eZ[EN] < 3)
                {
                    eZ[EN] += 0.02f;
                }//BM ON GATE
                else
                {
                    explSEQXt = eX[EN];
                    explSEQYt = eY[EN];
                    explSEQZt = 2;
                    explSEQRt = explRAUTO;
                    explSEQTYPEt = 9;
                    EXPLOSION_SEQ_INIT();//explosions type 9


                    int x;
                    if (MEDUSA_AUTOPILOT_DESTINATION == 3)
                    {
                        // x is the asset slot: plyMaxASSET + 1 for destination 3, so plyMaxASSET
                        // 20 gives slot 21.
                        x = plyMaxASSET + 1;
                        plyASTenrg[x] = 100;
                        plyASTpwrlev[x] = 100;
                        eMOVEtype[EN] = 68; eMOVEfl[EN] = 0;
                        PLY_MEDUSA_ASSET = 0;
                    }
                    if (MEDUSA_AUTOPILOT_DESTINATION == 4) { x = plyMaxASSET + 2; plyASTenrg[x] = 100; plyASTpwrlev[x] = 100; eMOVEtype[EN] = 68; eMOVEfl[EN] = 0; PLY_MEDUSA_ASSET = 0; }
                    if (MEDUSA_AUTOPILOT_DESTINATION == 5) { x = plyMaxASSET + 3; plyASTenrg[x] = 100; plyASTpwrlev[x] = 100; eMOVEtype[EN] = 68; eMOVEfl[EN] = 0; PLY_MEDUSA_ASSET = 0; }

                }//enter the gate

            }//movetype67



            //movetype68 - BATTLEMEDUSA - WAIT ON GATE TO HACK AST - data already uploaded
            if (eMOVEtype[EN] == 68)
            {
                // Same return and docking sequence as type 63; PLY_MEDUSA_ASSET is also cleared on
                // arrival.
                targDISTmode1 = ((8) * grid_scale);

                targX = eX[EN] - enemyTARGETx[EN];
                targY = eY[EN] - enemyTARGETy[EN];
                targDISTx = (targX * targX);
                targDISTy = (targY * targY);

                if (!eINMOTION[EN])
                {
                    if (targDISTx < ((240) * grid_scale) && targDISTy < ((240) * grid_scale))
                    {
                        MEDUSA_USING_HATCH = true;
                        CARRIER_POSSITION();
                    }

                    if (eMOVEfl[EN] == 0) { SET_ENEMY_FIRST_DIR_MODE_1_0(); }
                    if (eMOVEfl[EN] == 1) { HOMMER_MODE_1(); }
                    if (eMOVEfl[EN] == 2) { HOMMER_MODE_1(); }
                    if (eMOVEfl[EN] == 3) { SET_ENEMY_RND_DIR_MODE_1_3(); }
                    if (eMOVEfl[EN] == 4) { SET_ENEMY_CONTINUE_DIR_MODE_1_4(); }
                    if (eMOVEfl[EN] == 5)
                    {
                        if (eZ[EN] > -3)//MEDUSA LOADING DOWN INSERTION
                        {
                            eZ[EN] -= 0.05f;
                        }
                        else
                        {
                            if (homebase_SIDESTEP_MEDUSA > -4)//MEDUSA GOES DOWN
                            {
                                homebase_SIDESTEP_MEDUSA -= 0.05f;
                            }

                            else
                            {
                                eMOVEfl[EN] = 0; eMOVEtype[EN] = 70;

                                soundMessage.Volume = 0.7f; soundMessage.PlaybackRate = 0.5f;
                                soundMessage.Play();

                                MEDUSA_AUTOPILOT_DESTINATION_X = 0;
                                MEDUSA_AUTOPILOT_DESTINATION_Y = 0;
                                MEDUSA_AUTOPILOT_DESTINATION = 0;
                                PLY_MEDUSA_ASSET = 0;
                            }
                        }//completes

                        return;
                    }

                    // Mine sampling and costs as in type 61.
                    if (!eRENDERfl[EN])
                    {
                        if (posUP == 4 || posRT == 4 || posDW == 4 || posLF == 4)
                        {
                            eENERGY[EN] -= 10;
                        }

                        //check around for mine field						
                        posUP = enemy_level[eXpos[EN], eYpos[EN] - 2];
                        posDW = enemy_level[eXpos[EN], eYpos[EN] + 2];
                        posLF = enemy_level[eXpos[EN] - 2, eYpos[EN]];
                        posRT = enemy_level[eXpos[EN] + 2, eYpos[EN]];

                        if (posUP == 4 || posRT == 4 || posDW == 4 || posLF == 4)
                        {
                            eENERGY[EN] -= 5;
                        }
                    }//RENDERED
                }

                if (eINMOTION[EN])
                {
                    if (targDISTx < ((240) * grid_scale) && targDISTy < ((240) * grid_scale))
                    {
                        if (eZ[EN] < 1)
                        {
                            eZ[EN] += 0.05f;
                        }
                    }
                    else
                    {
                        if (eZ[EN] > 0.2f)
                        {
                            eZ[EN] -= 0.02f;
                        }
                    }

                    if (eDIR[EN] == 1) { ENMOVEUP(); }
                    if (eDIR[EN] == 2) { ENMOVERIGHT(); }
                    if (eDIR[EN] == 3) { ENMOVEDOWN(); }
                    if (eDIR[EN] == 4) { ENMOVELEFT(); }
                }

            }//movetype68



            //movetype69 - BATTLEMEDUSA - WAIT ON GATE TO HACK AST - data already uploaded
            if (eMOVEtype[EN] == 69)
            {
                // Return with a hacked carrier: PLY_MEDUSA_ASSET is cleared on every call.
                PLY_MEDUSA_ASSET = 0;

                targDISTmode1 = ((16) * grid_scale);

                targX = eX[EN] - enemyTARGETx[EN];
                targY = eY[EN] - enemyTARGETy[EN];
                targDISTx = (targX * targX);
                targDISTy = (targY * targY);

                if (!eINMOTION[EN])
                {
                    if (targDISTx < ((240) * grid_scale) && targDISTy < ((240) * grid_scale))
                    {
                        CARRIER_POSSITION();
                    }

                    if (eMOVEfl[EN] == 0) { SET_ENEMY_FIRST_DIR_MODE_1_0(); }
                    if (eMOVEfl[EN] == 1) { HOMMER_MODE_1(); }
                    if (eMOVEfl[EN] == 2) { HOMMER_MODE_1(); }
                    if (eMOVEfl[EN] == 3) { SET_ENEMY_RND_DIR_MODE_1_3(); }
                    if (eMOVEfl[EN] == 4) { SET_ENEMY_CONTINUE_DIR_MODE_1_4(); }
                    if (eMOVEfl[EN] == 5)
                    {
                        if (eZ[EN] > -3)//MEDUSA LOADING DOWN INSERTION
                        {
                            eZ[EN] -= 0.05f;
                            // PLY_MEDUSA_HACKING_destruction is held at -100 on each call of the
                            // descent.
                            PLY_MEDUSA_HACKING_destruction = -100;
                        }
                        else
                        {
                            if (homebase_SIDESTEP_MEDUSA > -4)//MEDUSA GOES DOWN
                            {
                                homebase_SIDESTEP_MEDUSA -= 0.05f;
                            }

                            else
                            {
                                eMOVEfl[EN] = 0;
                                // On arrival the player gains the Medusa: the display counter is
                                // set to 300, carriersDESTROYED counts it, and the hacking
                                // progress and destruction values are reset.
                                eMOVEtype[EN] = 70; DISPLAY_MEDUSA_HACKED_SUCCESSFULLY = 300;
                                PLY_OWNS_MEDUSA = true;
                                carriersDESTROYED++;

                                soundMessage.Volume = 0.7f; soundMessage.PlaybackRate = 0.5f;
                                soundMessage.Play();

                                PLY_MEDUSA_HACKING_progress = 0;
                                PLY_MEDUSA_HACKING_destruction = 0;

                                // Every active asset (plyASTflg 1) among the first plyMaxASSET_ALL
                                // slots loses its enemy target.
                                for (int ap = 0; ap < plyMaxASSET_ALL; ap++)
                                {//asset targets lost
                                    if (plyASTflg[ap] == 1) { plyASTtrgENEMY[ap] = -1; }
                                }
                            }
                        }//completes

                        return;
                    }
                }

                if (eINMOTION[EN])
                {
                    if (eDIR[EN] == 1) { ENMOVEUP(); }
                    if (eDIR[EN] == 2) { ENMOVERIGHT(); }
                    if (eDIR[EN] == 3) { ENMOVEDOWN(); }
                    if (eDIR[EN] == 4) { ENMOVELEFT(); }
                }

            }//movetype69

            //movetype70 - BATTLEMEDUSA - WAITS TO RESUPPLY   
            if (eMOVEtype[EN] == 70)
            {
                // Docked wait: a destroyed home base zeroes energy and returns. Otherwise energy
                // is reset to 100 on every call and the dock flags are set.
                if (Home_base_DESTROYED) { eENERGY[EN] = 0; return; }

                eENERGY[EN] = 100;

                MEDUSA_USING_HATCH = false;
                MEDUSA_DOCKED = true;

                // Manual pilot switches to type 71, whose block follows and so runs in the same
                // call.
                if (MEDUSA_PILOT_MANUAL) { eMOVEtype[EN] = 71; }
                if (!MEDUSA_PILOT_MANUAL && MEDUSA_AUTOPILOT_DESTINATION == 0)
                {
                    //automatic resupply mode
                    if (MEDUSA_AUTORESUPPLY)
                    {
                        // Auto-resupply checks sentry slots plyMaxASSET+3, +2 and +1 in that
                        // order. The first one that is active, has power 10 or less and is
                        // affordable (homeBASEresourceBLUE at least SENTRY_RESUPPLYcost) sets
                        // destination 5, 4 or 3 and launches. With slots +1 and +3 both low, +3
                        // wins and destination 5 is chosen.
                        for (int aq = plyMaxASSET + 3; aq > plyMaxASSET; aq--)
                        {
                            if (plyASTflg[aq] != 0 && aq == plyMaxASSET + 1 && plyASTpwrlev[aq] <= ((1) * 10) && homeBASEresourceBLUE >= SENTRY_RESUPPLYcost)
                            {
                                MEDUSA_AUTOPILOT_DESTINATION = 3;
                                MEDUSA_AUTO_LUNCHER();
                                return;
                            }

                            if (plyASTflg[aq] != 0 && aq == plyMaxASSET + 2 && plyASTpwrlev[aq] <= ((1) * 10) && homeBASEresourceBLUE >= SENTRY_RESUPPLYcost)
                            {
                                MEDUSA_AUTOPILOT_DESTINATION = 4;
                                MEDUSA_AUTO_LUNCHER();
                                return;
                            }

                            if (plyASTflg[aq] != 0 && aq == plyMaxASSET + 3 && plyASTpwrlev[aq] <= ((1) * 10) && homeBASEresourceBLUE >= SENTRY_RESUPPLYcost)
                            {
                                MEDUSA_AUTOPILOT_DESTINATION = 5;
                                MEDUSA_AUTO_LUNCHER();
                                return;
                            }
                        }//no sentries to resupply
                        // With no sentry to resupply, a blue bar leading the red by at least 40
                        // sets destination 7, sets the mine cell's level value to 74 and launches:
                        // blue 100 with red 60 launches, red 61 does not. A nonzero destination
                        // stops this branch on later calls, since it runs only while the
                        // destination is 0.
                        if (CONTROLL_BAR_BLUE - 40 >= CONTROLL_BAR_RED)
                        {
                            MEDUSA_AUTOPILOT_DESTINATION = 7;
                            level[minePOSxARRAY, minePOSyARRAY, 0] = ((74)); MEDUSA_AUTO_LUNCHER();// explosion
                        }
                    }
                }

            }//movetype70


            //movetype71 - BATTLEMEDUSA - MANUAL - WAITS IN HOMEBASE   
            if (eMOVEtype[EN] == 71)
            {
                // The manual wait copies pENERGY into the Medusa's energy on every call. Turning
                // manual off returns to 70 on the next call, as that block is earlier.
                eENERGY[EN] = pENERGY;
                if (!MEDUSA_PILOT_MANUAL) { eMOVEtype[EN] = 70; }

            }//movetype71


            //movetype72 - BATTLEMEDUSA - ROLLING_ON_THE GATE INSIDE MOUNTAIN
            if (eMOVEtype[EN] == 72)
            {
                // Same roll-out sequence as type 60, with PLY_MEDUSA_ASSET cleared; it ends in
                // type 73.
                MEDUSA_USING_HATCH = true;
                MEDUSA_DOCKED = false;
                PLY_MEDUSA_ASSET = 0;
                if (homebase_SIDESTEP_MEDUSA < 0) { homebase_SIDESTEP_MEDUSA += 0.05f; }
                else
                {
                    if (eZ[EN] < 1.2f) { eZ[EN] += 0.05f; }
                    else
                    {
                        eZ[EN] = 1.2f;
                        MEDUSA_USING_HATCH = false;
                        eMOVEtype[EN] = 73;
                        homebase_SIDESTEP_MEDUSA = 0;
                        enmACCESSORY[EN] = 0;
                    }
                }

            }//movetype72

            //movetype73 - BATTLEMEDUSA - ROLLING_ON_THE GATE INSIDE MOUNTAIN SIT AND WAIT
            if (eMOVEtype[EN] == 73)
            {
                if (enmACCESSORY[EN] > 150)
                {//return to normal under fixed period of time
                    if (eZ[EN] > 0.2f) { eZ[EN] -= 0.05f; }
                    else { eZ[EN] = 0.2f; }
                }
                else { enmACCESSORY[EN]++; }

                targDISTmode1 = ((16) * grid_scale);

                targX = eX[EN] - enemyTARGETx[EN];
                targY = eY[EN] - enemyTARGETy[EN];
                targDISTx = (targX * targX);
                targDISTy = (targY * targY);

                if (!eINMOTION[EN])
                {
                    if (targDISTx < ((240) * grid_scale) && targDISTy < ((240) * grid_scale))
                    {
                        CARRIER_POSSITION();
                    }

                    if (eMOVEfl[EN] == 0) { ENM_RAW_DIR(); }
                    if (eMOVEfl[EN] == 1) { HOMMER_MODE_1(); }
                    if (eMOVEfl[EN] == 2) { HOMMER_MODE_1(); }
                    if (eMOVEfl[EN] == 3) { SET_ENEMY_RND_DIR_MODE_1_3(); }
                    if (eMOVEfl[EN] == 4) { SET_ENEMY_CONTINUE_DIR_MODE_1_4(); }
                    // eMOVEfl 5 heads home and switches to loading type 74 with medusa_loadingZ
                    // 16, then returns.
                    if (eMOVEfl[EN] == 5)
                    {
                        enemyTARGETx[EN] = hmSHX;
                        enemyTARGETy[EN] = hmSHY;
                        eMOVEfl[EN] = 0;
                        eMOVEtype[EN] = 74;

                        medusa_loadingZ = 16;
                        return;
                    }

                    // Mine sampling and costs as in type 61.
                    if (!eRENDERfl[EN])
                    {
                        if (posUP == 4 || posRT == 4 || posDW == 4 || posLF == 4)
                        {
                            eENERGY[EN] -= 10;
                        }

                        //check around for mine field						
                        posUP = enemy_level[eXpos[EN], eYpos[EN] - 2];
                        posDW = enemy_level[eXpos[EN], eYpos[EN] + 2];
                        posLF = enemy_level[eXpos[EN] - 2, eYpos[EN]];
                        posRT = enemy_level[eXpos[EN] + 2, eYpos[EN]];

                        if (posUP == 4 || posRT == 4 || posDW == 4 || posLF == 4)
                        {
                            eENERGY[EN] -= 5;
                        }
                    }
                }

                if (eINMOTION[EN])
                {
                    if (eDIR[EN] == 1) { ENMOVEUP(); }
                    if (eDIR[EN] == 2) { ENMOVERIGHT(); }
                    if (eDIR[EN] == 3) { ENMOVEDOWN(); }
                    if (eDIR[EN] == 4) { ENMOVELEFT(); }
                }

            }//movetype73 - rolling_on_the GATE INSIDE MOUNTAIN SIT AND WAIT



            //movetype74 - BATTLEMEDUSA - LOADING and ACTIVATING ASSET
            if (eMOVEtype[EN] == 74)
            {
                // PLY_MEDUSA_ASSET 20 is the value type 75 checks before crediting a delivery. The
                // mine cell's level value is set to -450 on every call.
                PLY_MEDUSA_ASSET = 20;
                level[minePOSxARRAY, minePOSyARRAY, 0] = (-450);//explosion dispose

                // While CONTROLL_BAR_RED is at most CONTROLL_BAR_BLUE, medusa_loadingZ drops 0.05
                // per call to 1.3, about 294 calls from 16. Type 75 then runs in the same call
                // with the asset still at 20.
                if (CONTROLL_BAR_RED <= CONTROLL_BAR_BLUE)
                {
                    if (medusa_loadingZ > 1.3f) { medusa_loadingZ -= 0.05f; }
                    else
                    {
                        eMOVEtype[EN] = 75;
                    }
                }
                else
                {
                    // If red leads, loading is abandoned: explosion type 16 goes off at
                    // -medusa_loadingZ, and loadingZ and PLY_MEDUSA_ASSET are zeroed, so type 75
                    // will not credit a delivery.
                    eMOVEtype[EN] = 75; eMOVEfl[EN] = 0;

                    explSEQXt = eX[EN];
                    explSEQYt = eY[EN];
                    explSEQZt = -medusa_loadingZ;
                    explSEQRt = 0;
                    explSEQTYPEt = 16;
                    EXPLOSION_SEQ_INIT();//explosions type 16

                    medusa_loadingZ = 0;
                    PLY_MEDUSA_ASSET = 0;
                }

            }//movetype74



            //movetype75 - BATTLEMEDUSA - LEAVING TO HOME
            if (eMOVEtype[EN] == 75)
            {
                // The trip home uses targDISTmode1 of 8*grid_scale and the docking sequence of
                // type 63.
                targDISTmode1 = ((8) * grid_scale);

                targX = eX[EN] - enemyTARGETx[EN];
                targY = eY[EN] - enemyTARGETy[EN];
                targDISTx = (targX * targX);
                targDISTy = (targY * targY);

                if (!eINMOTION[EN])
                {
                    if (targDISTx < ((240) * grid_scale) && targDISTy < ((240) * grid_scale))
                    {
                        MEDUSA_USING_HATCH = true;
                        CARRIER_POSSITION();
                    }

                    if (eMOVEfl[EN] == 0) { ENM_RAW_DIR(); }
                    if (eMOVEfl[EN] == 1) { HOMMER_MODE_1(); }
                    if (eMOVEfl[EN] == 2) { HOMMER_MODE_1(); }
                    if (eMOVEfl[EN] == 3) { SET_ENEMY_RND_DIR_MODE_1_3(); }
                    if (eMOVEfl[EN] == 4) { SET_ENEMY_CONTINUE_DIR_MODE_1_4(); }
                    if (eMOVEfl[EN] == 5)
                    {
                        if (eZ[EN] > -3)//MEDUSA LOADING DOWN INSERTION
                        {
                            eZ[EN] -= 0.05f;
                        }
                        else
                        {
                            if (homebase_SIDESTEP_MEDUSA > -4)//MEDUSA GOES DOWN
                            {
                                homebase_SIDESTEP_MEDUSA -= 0.05f;
                            }

                            else
                            {
                                eMOVEfl[EN] = 0; eMOVEtype[EN] = 70;
                                MEDUSA_AUTOPILOT_DESTINATION_X = 0;
                                MEDUSA_AUTOPILOT_DESTINATION_Y = 0;
                                MEDUSA_AUTOPILOT_DESTINATION = 0;

                                // A load still marked 20 on arrival credits PLAYERblueDELIVERED to
                                // homeBASEresourceBLUE with an explosion and the bonus sound. An
                                // abandoned load only plays the message sound.
                                if (PLY_MEDUSA_ASSET == 20)
                                {
                                    explSEQXt = eX[EN];
                                    explSEQYt = eY[EN];
                                    explSEQZt = eZ[EN] - medusa_loadingZ;
                                    explSEQRt = 0;
                                    explSEQTYPEt = 16;
                                    EXPLOSION_SEQ_INIT();//explosions type 16


                                    homeBASEresourceBLUE += PLAYERblueDELIVERED;


                                    PLY_MEDUSA_ASSET = 0;
                                    soundBonus1.PlaybackRate = 0.65f; soundBonus1.Volume = 0.2f;
                                    soundBonus1.Play();
                                }
                                else
                                {
                                    soundMessage.Volume = 0.7f; soundMessage.PlaybackRate = 0.5f;
                                    soundMessage.Play();
                                }

                                medusa_loadingZ = 0;
                            }
                        }//completes

                        return;
                    }

                    // Mine sampling and costs as in type 61.
                    if (!eRENDERfl[EN])
                    {
                        if (posUP == 4 || posRT == 4 || posDW == 4 || posLF == 4)
                        {
                            eENERGY[EN] -= 10;
                        }

                        //check around for mine field						
                        posUP = enemy_level[eXpos[EN], eYpos[EN] - 2];
                        posDW = enemy_level[eXpos[EN], eYpos[EN] + 2];
                        posLF = enemy_level[eXpos[EN] - 2, eYpos[EN]];
                        posRT = enemy_level[eXpos[EN] + 2, eYpos[EN]];

                        if (posUP == 4 || posRT == 4 || posDW == 4 || posLF == 4)
                        {
                            eENERGY[EN] -= 5;
                        }
                    }//RENDERED
                }

                if (eINMOTION[EN])
                {
                    if (targDISTx < ((240) * grid_scale) && targDISTy < ((240) * grid_scale))
                    {
                        // While loaded and moving near the target, eZ climbs 0.02 per call to 2.4.
                        // An unloaded Medusa near the target keeps its height, and away from the
                        // target eZ sinks to 0.2.
                        if (PLY_MEDUSA_ASSET == 20)
                        {
                            if (eZ[EN] < 2.4f)
                            {
                                eZ[EN] += 0.02f;
                            }
                            else
                            {
                                if (eZ[EN] < 1)
                                {
                                    eZ[EN] += 0.05f;
                                }
                            }
                        }
                    }
                    else
                    {
                        if (eZ[EN] > 0.2f)
                        {
                            eZ[EN] -= 0.02f;
                        }
                    }

                    if (eDIR[EN] == 1) { ENMOVEUP(); }
                    if (eDIR[EN] == 2) { ENMOVERIGHT(); }
                    if (eDIR[EN] == 3) { ENMOVEDOWN(); }
                    if (eDIR[EN] == 4) { ENMOVELEFT(); }
                }

            }//movetype75



            //movetype80 - SETTING MEDUSA BOMB ON ALIENBASE  INITIAL
            if (eMOVEtype[EN] == 80)
            {
                // Bomb-run roll-out as in type 60, except eZ rises to 2.5 before type 81 takes
                // over in the same call.
                MEDUSA_USING_HATCH = true;
                MEDUSA_DOCKED = false;
                if (homebase_SIDESTEP_MEDUSA < 0) { homebase_SIDESTEP_MEDUSA += 0.05f; }
                else
                {
                    if (eZ[EN] < 2.5f) { eZ[EN] += 0.05f; }
                    else
                    {
                        eZ[EN] = 2.5f;
                        MEDUSA_USING_HATCH = false;
                        eMOVEtype[EN] = 81;
                        homebase_SIDESTEP_MEDUSA = 0;
                        enmACCESSORY[EN] = 0;
                    }
                }

            }//movetype80 

            //movetype81 - SETTING MEDUSA BOMB ON ALIENBASE  SIT AND WAIT
            if (eMOVEtype[EN] == 81)
            {
                // After 200 calls eZ sinks by 0.05 per call and is clamped to exactly 1.4f, the
                // height type 82 tests for release.
                if (enmACCESSORY[EN] > 200)
                {//return to normal under fixed period of time
                    if (eZ[EN] > 1.4f) { eZ[EN] -= 0.05f; }
                    else { eZ[EN] = 1.4f; }
                }
                else { enmACCESSORY[EN]++; }

                targDISTmode1 = ((16) * grid_scale);

                targX = eX[EN] - enemyTARGETx[EN];
                targY = eY[EN] - enemyTARGETy[EN];
                targDISTx = (targX * targX);
                targDISTy = (targY * targY);


                // While PLY_BOMB_ALIENBASE_COLLISION is set, a hit point is placed on a circle
                // around abSHX/abSHY in the Medusa's direction. Its radius is 1.5*grid_scale for a
                // small base and 7*grid_scale otherwise. With the base at (0,0), the Medusa at
                // (0,10) and grid_scale 1, the angle is 0 and the point is (0,7).
                if (PLY_BOMB_ALIENBASE_COLLISION)
                {
                    // Atan2 takes (x, y) here as well, so Sin gives the X offset and Cos the Y
                    // offset.
                    float ALNGLE = (float)Math.Atan2(eX[EN] - abSHX, eY[EN] - abSHY);
                    float alBASEhitzone;
                    if (smallALIENbase) { alBASEhitzone = ((1.5f) * grid_scale); } else { alBASEhitzone = ((7) * grid_scale); }
                    float alBASEx = (float)(abSHX + (Math.Sin((double)ALNGLE) * alBASEhitzone));
                    float alBASEy = (float)(abSHY + (Math.Cos((double)ALNGLE) * alBASEhitzone));

                    // The Medusa is hit inside a square of half-width ZONE around the point, with
                    // strict bounds: for ZONE 3 and the point (0,7), y must lie strictly between 4
                    // and 10. With the deflector up the half-width is 4 and the hit only zeroes
                    // the Medusa's energy. Without it the half-width is 3, and a hit also takes
                    // 200 from alienbaseENERGYhit and adds 20000 to levelSCORE.
                    if (alienBASEdeflector)
                    {
                        float ZONE = 4;
                        if (eX[EN] < (alBASEx + ZONE) && eX[EN] > (alBASEx - ZONE) && eY[EN] < (alBASEy + ZONE) && eY[EN] > (alBASEy - ZONE))
                        { eENERGY[EN] = 0; }//HIT ALIENBASE LABEL BOMB
                    }

                    if (!alienBASEdeflector)
                    {
                        float ZONE = 3;
                        if (eX[EN] < (alBASEx + ZONE) && eX[EN] > (alBASEx - ZONE) && eY[EN] < (alBASEy + ZONE) && eY[EN] > (alBASEy - ZONE))
                        {
                            alienbaseENERGYhit -= 200;
                            eENERGY[EN] = 0; //HIT ALIENBASE LABEL BOMB
                            levelSCORE += 20000;
                        }
                    }
                }//alienbase can be hit, hurry prevent it


                if (!eINMOTION[EN])
                {
                    if (targDISTx < ((240) * grid_scale) && targDISTy < ((240) * grid_scale))
                    {
                        CARRIER_POSSITION();
                    }

                    if (eMOVEfl[EN] == 0) { SET_ENEMY_FIRST_DIR_MODE_1_0(); }
                    if (eMOVEfl[EN] == 1) { HOMMER_MODE_1(); }
                    if (eMOVEfl[EN] == 2) { HOMMER_MODE_1(); }
                    if (eMOVEfl[EN] == 3) { SET_ENEMY_RND_DIR_MODE_1_3(); }
                    if (eMOVEfl[EN] == 4) { SET_ENEMY_CONTINUE_DIR_MODE_1_4(); }
                    // eMOVEfl 5 switches to the release stage, type 82, and returns.
                    if (eMOVEfl[EN] == 5)
                    {
                        eMOVEfl[EN] = 0;
                        eMOVEtype[EN] = 82;
                        return;
                    }

                    if (!eRENDERfl[EN])
                    {
                        if (posUP == 4 || posRT == 4 || posDW == 4 || posLF == 4)
                        {
                            eENERGY[EN] -= 10;
                        }

                        //check around for mine field						
                        posUP = enemy_level[eXpos[EN], eYpos[EN] - 2];
                        posDW = enemy_level[eXpos[EN], eYpos[EN] + 2];
                        posLF = enemy_level[eXpos[EN] - 2, eYpos[EN]];
                        posRT = enemy_level[eXpos[EN] + 2, eYpos[EN]];

                        if (posUP == 4 || posRT == 4 || posDW == 4 || posLF == 4)
                        {
                            eENERGY[EN] -= 5;
                        }
                    }
                }

                if (eINMOTION[EN])
                {
                    if (eDIR[EN] == 1) { ENMOVEUP(); }
                    if (eDIR[EN] == 2) { ENMOVERIGHT(); }
                    if (eDIR[EN] == 3) { ENMOVEDOWN(); }
                    if (eDIR[EN] == 4) { ENMOVELEFT(); }
                }

            }//movetype81 - SETTING MEDUSA BOMB ON ALIENBASE  SIT AND WAIT


            //movetype82 - SETTING MEDUSA BOMB ON ALIENBASE  ON ALIENBASE
            if (eMOVEtype[EN] == 82)
            {
                // Release needs the level cell under the Medusa to hold 75; this block has no
                // step, so the Medusa stays put until then. eZ then climbs 0.02 per call to 2.5.
                // The bomb is created only in the call where eZ equals exactly 1.4f, which type
                // 81's clamp provides, and the climb right after makes the release happen once.
                if (level[eXpos[EN], eYpos[EN], 0] == ((75)))//SET PLAYER MEDUSA OVER AB
                {
                    if (eZ[EN] < 2.5f)
                    {
                        if (eZ[EN] == 1.4f)
                        {
                            astFXt = eX[EN];
                            astFYt = eY[EN];
                            astTXt = 0f;
                            astTYt = 0f;

                            // The bomb's start point is the Medusa's position, and its T pair is
                            // zero; all four are written before PLAYER_BOMB_INIT, which takes no
                            // arguments.
                            PLAYER_BOMB_INIT();
                            PLY_MEDUSA_ASSET = 0;

                        }//release bomb

                        eZ[EN] += 0.02f;
                    }
                    else
                    {
                        enemyTARGETx[EN] = hmSHX;
                        enemyTARGETy[EN] = hmSHY;
                        eMOVEfl[EN] = 0;
                        eMOVEtype[EN] = 83;

                        // At 2.5 the cell is set to 99, so the 75 test fails on later calls. The
                        // Medusa targets home in type 83, whose block follows and runs in this
                        // same call.
                        level[eXpos[EN], eYpos[EN], 0] = ((99));
                    }//complete = home
                }//on alienbase

                // A cell holding 73 under the Medusa is cleared to -450.
                if (level[eXpos[EN], eYpos[EN], 0] == ((73)))
                {
                    level[eXpos[EN], eYpos[EN], 0] = (-450);
                }

            }//movetype82



            //movetype83 - SETTING MEDUSA BOMB ON ALIENBASE  IMMODILE WAIT FOR EXPLOSION
            if (eMOVEtype[EN] == 83)
            {
                // Return home and docking follow type 63: the message sound plays and the
                // autopilot destination is cleared on arrival.
                targDISTmode1 = ((8) * grid_scale);

                targX = eX[EN] - enemyTARGETx[EN];
                targY = eY[EN] - enemyTARGETy[EN];
                targDISTx = (targX * targX);
                targDISTy = (targY * targY);

                if (!eINMOTION[EN])
                {
                    if (targDISTx < ((240) * grid_scale) && targDISTy < ((240) * grid_scale))
                    {
                        MEDUSA_USING_HATCH = true;
                        CARRIER_POSSITION();
                    }

                    if (eMOVEfl[EN] == 0) { SET_ENEMY_FIRST_DIR_MODE_1_0(); }
                    if (eMOVEfl[EN] == 1) { HOMMER_MODE_1(); }
                    if (eMOVEfl[EN] == 2) { HOMMER_MODE_1(); }
                    if (eMOVEfl[EN] == 3) { SET_ENEMY_RND_DIR_MODE_1_3(); }
                    if (eMOVEfl[EN] == 4) { SET_ENEMY_CONTINUE_DIR_MODE_1_4(); }
                    if (eMOVEfl[EN] == 5)
                    {
                        if (eZ[EN] > -3)//MEDUSA LOADING DOWN INSERTION
                        {
                            eZ[EN] -= 0.05f;
                        }
                        else
                        {
                            if (homebase_SIDESTEP_MEDUSA > -4)//MEDUSA GOES DOWN
                            {
                                homebase_SIDESTEP_MEDUSA -= 0.05f;
                            }

                            else
                            {
                                eMOVEfl[EN] = 0; eMOVEtype[EN] = 70;

                                soundMessage.Volume = 0.7f; soundMessage.PlaybackRate = 0.5f;
                                soundMessage.Play();

                                MEDUSA_AUTOPILOT_DESTINATION_X = 0;
                                MEDUSA_AUTOPILOT_DESTINATION_Y = 0;
                                MEDUSA_AUTOPILOT_DESTINATION = 0;
                            }
                        }//completes

                        return;
                    }

                    // Mine sampling and costs as in type 61.
                    if (!eRENDERfl[EN])
                    {
                        if (posUP == 4 || posRT == 4 || posDW == 4 || posLF == 4)
                        {
                            eENERGY[EN] -= 10;
                        }

                        //check around for mine field						
                        posUP = enemy_level[eXpos[EN], eYpos[EN] - 2];
                        posDW = enemy_level[eXpos[EN], eYpos[EN] + 2];
                        posLF = enemy_level[eXpos[EN] - 2, eYpos[EN]];
                        posRT = enemy_level[eXpos[EN] + 2, eYpos[EN]];

                        if (posUP == 4 || posRT == 4 || posDW == 4 || posLF == 4)
                        {
                            eENERGY[EN] -= 5;
                        }
                    }//RENDERED
                }

                if (eINMOTION[EN])
                {
                    if (targDISTx < ((240) * grid_scale) && targDISTy < ((240) * grid_scale))
                    {
                        if (eZ[EN] < 1)
                        {
                            eZ[EN] += 0.05f;
                        }
                    }
                    else
                    {
                        if (eZ[EN] > 0.2f)
                        {
                            eZ[EN] -= 0.02f;
                        }
                    }

                    if (eDIR[EN] == 1) { ENMOVEUP(); }
                    if (eDIR[EN] == 2) { ENMOVERIGHT(); }
                    if (eDIR[EN] == 3) { ENMOVEDOWN(); }
                    if (eDIR[EN] == 4) { ENMOVELEFT(); }
                }

            }//movetype83
        }

    }
}
