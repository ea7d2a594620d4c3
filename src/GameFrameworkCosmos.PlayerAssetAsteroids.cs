/*
 * Launches shots from a fixed-size pool of slots, where a flag of 0 in turFLG marks a free slot.
 * Each routine takes the first free slot, copies in the staged values turFXt, turFYt and turGDEGt,
 * and sets a nonzero flag. The three asteroid variants differ only in speed (0.8, 0.6 and 0.4) and
 * never use the last six slots. PLYASSET_FIRE_INIT searches every slot and aims at the staged
 * turTXt and turTYt instead. If no slot is free, the call does nothing.
 */
using System;
using Sce.PlayStation.Core;

namespace Sce.PlayStation.Framework
{
    public partial class GameFrameworkCosmos : GameFramework
    {        
        /// <summary>
        /// Staged target point that PLYASSET_FIRE_INIT copies into turZX and turZY, so it must be
        /// set before that call.
        /// </summary>
        public float turTXt;
        public float turTYt;
        /// <summary>
        /// Per-slot speed, sized like the other pools by turMAXFG.
        /// </summary>
        public float[] turFspd = new float[turMAXFG];
        /// <summary>
        /// Holds different data per path: the asteroid routines store X and Y velocity (sine and
        /// cosine of the angle times speed), and PLYASSET_FIRE_INIT stores the target coordinates.
        /// </summary>
        public float[] turZX = new float[turMAXFG];
        public float[] turZY = new float[turMAXFG];
        /// <summary>
        /// Per-slot copy of turENMt, set only by the asteroid routines.
        /// </summary>
        public int[] turENMtarget = new int[turMAXFG];
        public int turENMt;
        //MAIN ATTACK HANDLERS

        public void PLYASSET_ASTEROIDS_1()
        {
            int cnt;
            // Stopping at turMAXFG - 6 leaves the top six slots to PLYASSET_FIRE_INIT, which scans
            // the whole pool.
            for (cnt = 0; cnt < (turMAXFG - 6); cnt++)
            {
                if (turFLG[cnt] == 0)
                {
                    levelSHOOTS_FIRED = (levelSHOOTS_FIRED + 1);
                    enmshotVOL = 0.2f;
                    plyshotVOL = 0.12f;
                    turFX[cnt] = turFXt;
                    turFY[cnt] = turFYt;
                    turGDEG[cnt] = turGDEGt;
                    // Flag 5 marks the slot as an asteroid shot, so later searches skip it.
                    turFLG[cnt] = 5;
                    turFF[cnt] = 0;
                    turFspd[cnt] = 0.8f;
                    turENMtarget[cnt] = turENMt;
                    // Sine gives X and cosine gives Y, so angle 0 points along +Y; with turGDEGt =
                    // 0, turZX = 0 and turZY = 0.8.
                    turZX[cnt] = (float)(Math.Sin(turGDEG[cnt]) * turFspd[cnt]);
                    turZY[cnt] = (float)(Math.Cos(turGDEG[cnt]) * turFspd[cnt]);
                    // Tests whether the shot, shifted by globalX and globalY, lies strictly inside
                    // ±10 on both axes; only then is enmshotVOL assigned here.
                    if (((((turFXt + globalX) < 10)
                                && ((turFXt + globalX) > -10))
                                && ((((turFYt + globalY) < 10)
                                    && ((turFYt + globalY) > -10)) == true)) == true)
                    {
                        enmshotVOL = 0.2f;
                    }
                    
                    // Break so that each call fills at most one slot.
                    break;
                }

            }

        }

        public void PLYASSET_ASTEROIDS_2()
        {
            int cnt3;
            for (cnt3 = 0; cnt3 < (turMAXFG - 6); cnt3++)
            {
                if (turFLG[cnt3] == 0)
                {
                    levelSHOOTS_FIRED = (levelSHOOTS_FIRED + 1);
                    enmshotVOL = 0.2f;
                    plyshotVOL = 0.12f;
                    turFX[cnt3] = turFXt;
                    turFY[cnt3] = turFYt;
                    turGDEG[cnt3] = turGDEGt;
                    turFLG[cnt3] = 5;
                    turFF[cnt3] = 0;
                    // Same steps as PLYASSET_ASTEROIDS_1, with speed 0.6, so turZY = 0.6 at angle
                    // 0.
                    turFspd[cnt3] = 0.6f;
                    turENMtarget[cnt3] = turENMt;
                    turZX[cnt3] = (float)(Math.Sin(turGDEG[cnt3]) * turFspd[cnt3]);
                    turZY[cnt3] = (float)(Math.Cos(turGDEG[cnt3]) * turFspd[cnt3]);
                    if (((((turFXt + globalX) < 10)
                                && ((turFXt + globalX) > -10))
                                && ((((turFYt + globalY) < 10)
                                    && ((turFYt + globalY) > -10)) == true)) == true)
                    {
                        enmshotVOL = 0.2f;
                    }
                    
                    break;
                }
            
            }

        }

        
        public void PLYASSET_ASTEROIDS_3()
        {
            int cnt4;
            for (cnt4 = 0; cnt4 < (turMAXFG - 6); cnt4++)
            {
                if (turFLG[cnt4] == 0)
                {
                    levelSHOOTS_FIRED = (levelSHOOTS_FIRED + 1);
                    enmshotVOL = 0.2f;
                    plyshotVOL = 0.12f;
                    turFX[cnt4] = turFXt;
                    turFY[cnt4] = turFYt;
                    turGDEG[cnt4] = turGDEGt;
                    turFLG[cnt4] = 5;
                    turFF[cnt4] = 0;
                    // Same steps again with speed 0.4, the slowest of the three.
                    turFspd[cnt4] = 0.4f;
                    turENMtarget[cnt4] = turENMt;
                    turZX[cnt4] = (float)(Math.Sin(turGDEG[cnt4]) * turFspd[cnt4]);
                    turZY[cnt4] = (float)(Math.Cos(turGDEG[cnt4]) * turFspd[cnt4]);
                    if (((((turFXt + globalX) < 10)
                                && ((turFXt + globalX) > -10))
                                && ((((turFYt + globalY) < 10)
                                    && ((turFYt + globalY) > -10)) == true)) == true)
                    {
                        enmshotVOL = 0.2f;
                    }
                    
                    break;
                }
            
            }

        }


        public void PLYASSET_FIRE_INIT()
        {
            int cnt2;
            for (cnt2 = 0; cnt2 < turMAXFG; cnt2++)
            {
                if (turFLG[cnt2] == 0)
                {
                    turFX[cnt2] = turFXt;
                    turFY[cnt2] = turFYt;
                    // The target point goes into turZX and turZY, not a velocity.
                    turZX[cnt2] = turTXt;
                    turZY[cnt2] = turTYt;
                    // The Atan2 arguments are X difference first, then Y, matching the sine-for-X
                    // and cosine-for-Y use of the angle in the asteroid routines.
                    turGDEG[cnt2] = Math.Atan2((turFX[cnt2] - turZX[cnt2]), (turFY[cnt2] - turZY[cnt2]));
                    // Flag 2 marks this kind of shot; its speed comes from turfS, not a constant.
                    turFLG[cnt2] = 2;
                    turFF[cnt2] = 0;
                    turFspd[cnt2] = turfS;
                    int k = 10;
                    if (((((turFXt + globalX) < k)
                                && ((turFXt + globalX) > -k))
                                && ((((turFYt + globalY) < k)
                                    && ((turFYt + globalY) > -k)) == true)) == true)
                    {
                        enmshotVOL = 0.2f;
                    }
                    break;
                }
            
            }
        }

        
    
    }
    
}
