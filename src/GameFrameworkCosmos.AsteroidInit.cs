/*
 * Manages a fixed pool of object slots (asteroids, bombs, rocks, UFOs, bonuses and terrain
 * barrels) and a separate table of player-built turrets and solar panels. Both are stored as
 * parallel arrays indexed by slot. Every *_INIT method reads its inputs from shared "t"-suffixed
 * fields that the caller must set first. It claims the slot under the round-robin cursor
 * astFIREcounter only if that slot's astFLG is 0, writes a type code into astFLG, and advances the
 * cursor whether or not the slot was free. PLYASSET_UPDATE_ASTEROIDS fires player turrets, charges
 * bENERGY per shot and tears down destroyed assets. PLYASSET_RENDER draws the surviving assets
 * each frame.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Audio;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.Model;

namespace Sce.PlayStation.Framework
{
    using SceGraphicsContext = Sce.PlayStation.Core.Graphics.GraphicsContext;

    public partial class GameFrameworkCosmos : GameFramework
    {
        /// <summary>
        /// Number of slots the spawn cursor cycles through. The ast* arrays get astMAX + 1 entries,
        /// but the cursor wraps from astMAX - 1 back to 0, so index astMAX is never handed out by
        /// the spawners here.
        /// </summary>
        public const int astMAX = 100;

        // ASTEROIDS GAME MODE

		// General mode VARs

        public int ASTEROIDS_MODE_UFO_COUNT = 0;
        /// <summary>
        /// Spawn tallies. ASTEROIDS_INIT adds one to both asteroid counts. The UFO spawners that
        /// raise UFO_COUNT do so only when they actually claim a free slot, so a dropped spawn is
        /// not counted.
        /// </summary>
        public int ASTEROIDS_MODE_ASTEROIDS_COUNT = 0;
        public int ASTEROIDS_MODE_ASTEROIDS_ACTIVE_COUNT = 0;
        /// <summary>
        /// Multiplier for the boss's starting energy in ASTEROIDS_ENEMY_UFOBOSS_INIT; at the
        /// default 2 the boss starts with 300 * 2 = 600.
        /// </summary>
        public int ASTEROIDS_MODE_DIFFICULTY = 2;

        /// <summary>
        /// Turrets aim at the point (-TURRET_CONTROL_X, -TURRET_CONTROL_Y), because both values are
        /// negated before the turret position is subtracted in the aiming Atan2.
        /// </summary>
        public float TURRET_CONTROL_X = 0;
        public float TURRET_CONTROL_Y = 0;

        /// <summary>
        /// Selects turret shot cost and reload length. With 1, a shot costs half the base minus 1
        /// and the reload climbs to 150. With 2, half the base and 100. With 3, half the base plus
        /// 1 and 50. Any other value charges nothing and leaves the fire counter at 1 after a shot.
        /// </summary>
        public int solENRGrouting = 2;

        /// <summary>
        /// Per-shot cost bases for turret types 1, 2 and 3. The charge is half this value adjusted
        /// by solENRGrouting, so a type 1 turret at routing 2 costs 5 * 0.5 = 2.5 energy per shot.
        /// </summary>
        public float turretSHOTdec = 5f;
        public float turret2SHOTdec = 3f;
        public float turret3SHOTdec = 1f;

        /// <summary>
        /// Enemy turret buffers indexed by VPcounter. ENEMY_TURRET_MANAGEMENT computes TRR_BFR_R
        /// from the stored X and Y, so VPcounter must stay within 0..999.
        /// </summary>
        public float[] TRR_BFR_X = new float[1000];
        public float[] TRR_BFR_Y = new float[1000];
        public float[] TRR_BFR_R = new float[1000];

        public float tAv = FMath.Radians(-90.0f);                            // rotate the grid matrices so that the Z axis is "up"

        /// <summary>
        /// Shot parameters that PLYASSET_UPDATE_ASTEROIDS writes just before each
        /// PLYASSET_ASTEROIDS_n call. They are the muzzle point, the aim angle plus 3.14, and a
        /// per-type value of 0.4, 0.3 or 0.2.
        /// </summary>
        public float turFXt, turFYt, turGDEGt, turfS;

        /// <summary>
        /// Player asset table: plyASTflg 1 is active, 2 pending deletion, 0 free. plyASTtype picks
        /// the model: 1 to 3 and 6 are turrets, 4 and 5 solar panels. plyASTflgPOSX/Y name the
        /// level grid cell set back to 500 on deletion, and plyASTfreq is the fire and reload
        /// counter.
        /// </summary>
        public int[] plyASTflg = new int[GameFrameworkCosmos.plyMaxASSET_ALL + 1];
        public float[] plyASTx = new float[GameFrameworkCosmos.plyMaxASSET_ALL + 1];
        public float[] plyASTy = new float[GameFrameworkCosmos.plyMaxASSET_ALL + 1];
        public float[] plyASTr = new float[GameFrameworkCosmos.plyMaxASSET_ALL + 1];
        public float[] plyASTrturret = new float[GameFrameworkCosmos.plyMaxASSET_ALL + 1];
        public int[] plyASTtype = new int[GameFrameworkCosmos.plyMaxASSET_ALL + 1];
        public int[] plyASTenrg = new int[GameFrameworkCosmos.plyMaxASSET_ALL + 1];
        public int[] plyASTpwrlev = new int[GameFrameworkCosmos.plyMaxASSET_ALL + 1];
        public float[] plyASTfreq = new float[GameFrameworkCosmos.plyMaxASSET_ALL + 1];
        public int[] plyASTtrgASTEROID = new int[GameFrameworkCosmos.plyMaxASSET_ALL + 1];
        public int[] plyASTtrgENEMY = new int[GameFrameworkCosmos.plyMaxASSET_ALL + 1];
        public int[] plyASTflgPOSX = new int[GameFrameworkCosmos.plyMaxASSET_ALL + 1];
        public int[] plyASTflgPOSY = new int[GameFrameworkCosmos.plyMaxASSET_ALL + 1];
        /// <summary>
        /// grid_scale is already folded in here. Render types 1 to 3 pass trSC * grid_scale, which
        /// is 0.38 times grid_scale squared. Type 6 passes trSC + 0.8f * grid_scale, which is 1.18
        /// when grid_scale is 1.
        /// </summary>
        public float trSC = 0.38f * grid_scale;                                     // scale for turret under construction
        /// <summary>
        /// Vertical draw heights, multiplied by grid_scale at render time: turrets use turretZ and
        /// the flat solar panels use assetZflat.
        /// </summary>
        public float turretZ = 0.79f;
        public float assetZflat = 0.58f;

        public float asSC = 0.03f * grid_scale;                                      // scale for asset under construction
        /// <summary>
        /// Round-robin spawn cursor shared by every *_INIT method. It starts at 1, so the first
        /// spawn goes to slot 1, and slot 0 is reached only after the first wrap.
        /// </summary>
        public int astFIREcounter = 1;
        /// <summary>
        /// Energy input for the bomb and rock spawners. BLUEROCK_INIT and
        /// BLUEROCK_FROM_TERRAIN_INIT store five times this value.
        /// </summary>
        public float astENergy;
        public float[] astEN = new float[GameFrameworkCosmos.astMAX + 1];                           // ENERGY OF THE ASTEROID
        public int[] astFLG = new int[GameFrameworkCosmos.astMAX + 1];                              // 0 = free for ACTIVE, 1 = assigned to BOMB, 2 = assigned to ASTEROID
        /// <summary>
        /// Slot position. astZX and astZY hold the per-step velocity set by the moving spawners.
        /// astZZ is reset to 0 only by ASTEROIDS_INIT among these methods.
        /// </summary>
        public float[] astFX = new float[GameFrameworkCosmos.astMAX + 1];
        public float[] astFY = new float[GameFrameworkCosmos.astMAX + 1];
        public float[] astZX = new float[GameFrameworkCosmos.astMAX + 1];
        public float[] astZY = new float[GameFrameworkCosmos.astMAX + 1];
        public float[] astZZ = new float[GameFrameworkCosmos.astMAX + 1];
        public int[] astFF = new int[GameFrameworkCosmos.astMAX + 1];                              // TIMER ASTEROID ALIVE 
        /// <summary>
        /// astSCALE, astCOUNTER1/2, astORBIT and astDISTANCE are written only by the spawners that
        /// use them; the other spawners leave whatever the slot held before.
        /// </summary>
        public float[] astSCALE = new float[GameFrameworkCosmos.astMAX + 1];                
        public int[] astCOUNTER1 = new int[GameFrameworkCosmos.astMAX + 1];
        public float[] astCOUNTER2 = new float[GameFrameworkCosmos.astMAX + 1];
        public float[] astORBIT = new float[GameFrameworkCosmos.astMAX + 1];
        public float[] astDISTANCE = new float[GameFrameworkCosmos.astMAX + 1];
        public float bENERGY = 1000;          // PLAYER ENERGY LEVEL

        //--- ASTEROIDS GAME MODE

        public void ASTEROIDS_INIT()
        {
            // Spawns a scaled asteroid (type 15) at astFXt, astFYt moving at asterSPEEDt. Like
            // every spawner in this file, it fills the slot only if astFLG is 0 and then advances
            // the cursor regardless. A busy slot therefore drops the spawn instead of searching
            // for a free slot.
            var counter = astFIREcounter;

            if (astFLG[counter] == 0)
            {
                astFX[counter] = astFXt;
                astFY[counter] = astFYt;
                astSCALE[counter] = asterSCALEt;
                astZZ[counter] = 0f;

                // Atan2 is given the x offset first, so Sin yields the x component and Cos the y
                // component. The velocity lies along the offset from the target (astTXt, astTYt)
                // to the spawn point. For example, spawn (10, 0) and target (0, 0) give an angle
                // of pi/2, so astZX = asterSPEEDt and astZY = 0.
                float CALC = (float)Math.Atan2(astFX[counter] - astTXt, astFY[counter] - astTYt);

                astFLG[counter] = 15;
                astFF[counter] = 0;
                // Energy grows with size: asterSCALEt 2 gives 50.
                astEN[counter] = asterSCALEt * 25f;

                astZX[counter] = (float)(Math.Sin(CALC) * asterSPEEDt);
                astZY[counter] = (float)(Math.Cos(CALC) * asterSPEEDt);

                // Only this spawner updates the asteroid counters; the other asteroid-like
                // spawners below leave them unchanged.
                ASTEROIDS_MODE_ASTEROIDS_COUNT += 1;
                ASTEROIDS_MODE_ASTEROIDS_ACTIVE_COUNT += 1;
            }

            // The cursor stays in 0..astMAX - 1: at 98 it becomes 99, and at 99 it resets to 0.
            if (astFIREcounter < astMAX - 1)
            {
                astFIREcounter = astFIREcounter + 1;
            }
            else
            {
                astFIREcounter = 0;
            }
        }

        public void ASTEROIDS_BONUS_INIT()
        {
            // Spawns a bonus pickup (type 16) that moves like an asteroid but has energy 1. It
            // does not set astSCALE and does not touch either asteroid count.
            var counter = astFIREcounter;

            if (astFLG[counter] == 0)
            {
                astFX[counter] = astFXt;
                astFY[counter] = astFYt;

                // Same direction rule as ASTEROIDS_INIT: the velocity follows the target-to-spawn
                // offset with length asterSPEEDt.
                float CALC = (float)Math.Atan2(astFX[counter] - astTXt, astFY[counter] - astTYt);
 
                astFLG[counter] = 16;
                astFF[counter] = 0;
                astEN[counter] = 1;

                astZX[counter] = (float)(Math.Sin(CALC) * asterSPEEDt);
                astZY[counter] = (float)(Math.Cos(CALC) * asterSPEEDt);
            }

            if (astFIREcounter < astMAX - 1)
            {
                astFIREcounter = astFIREcounter + 1;
            }
            else
            {
                astFIREcounter = 0;
            }
        }

        public void ASTEROIDS_ENEMY_UFO1_INIT()
        {
            // Spawns a moving UFO (type 17) with 150 energy. It is placed at astFXt, astFYt and
            // sent along the target-to-spawn offset at asterSPEEDt. It does not add to
            // ASTEROIDS_MODE_UFO_COUNT or write the orbit fields.
            var counter = astFIREcounter;

            if (astFLG[counter] == 0)
            {
                astFX[counter] = astFXt;
                astFY[counter] = astFYt;

                float CALC = (float)Math.Atan2(astFX[counter] - astTXt, astFY[counter] - astTYt);

                astFLG[counter] = 17;
                astFF[counter] = 0;
                astEN[counter] = 150f;
                astSCALE[counter] = 0;

                astZX[counter] = (float)(Math.Sin(CALC) * asterSPEEDt);
                astZY[counter] = (float)(Math.Cos(CALC) * asterSPEEDt);
            }

            if (astFIREcounter < astMAX - 1)
            {
                astFIREcounter = astFIREcounter + 1;
            }
            else
            {
                astFIREcounter = 0;
            }
        }

        public void ASTEROIDS_ENEMY_UFO2_INIT()
        {
            // Spawns an orbiting UFO (type 18, 50 energy) with orbit value astORBITt and distance
            // 60. It never writes astFX, astFY or a velocity, so those keep the slot's previous
            // contents.
            var counter = astFIREcounter;

            if (astFLG[counter] == 0)
            {
                astFLG[counter] = 18;
                astFF[counter] = 0;
                astEN[counter] = 50f;
                astSCALE[counter] = 0;
                astORBIT[counter] = astORBITt;
                astDISTANCE[counter] = 60f;
                astCOUNTER1[counter] = 0;
                // The int cast truncates before the value is stored in the float array: astORBITt
                // 1.57 gives 5.57, stored as 5.
                astCOUNTER2[counter] = (int)(astORBITt + 4f);

                ASTEROIDS_MODE_UFO_COUNT += 1;
            }

            if (astFIREcounter < astMAX - 1)
            {
                astFIREcounter = astFIREcounter + 1;
            }
            else
            {
                astFIREcounter = 0;
            }
        }

        public void ASTEROIDS_ENEMY_UFO3_INIT()
        {
            // Same setup as ASTEROIDS_ENEMY_UFO2_INIT, with type 19 and 75 energy.
            var counter = astFIREcounter;

            if (astFLG[counter] == 0)
            {
                astFLG[counter] = 19;
                astFF[counter] = 0;
                astEN[counter] = 75f;
                astSCALE[counter] = 0;
                astORBIT[counter] = astORBITt;
                astDISTANCE[counter] = 60f;
                astCOUNTER1[counter] = 0;
                // No int cast here, so astORBITt 1.57 stores 5.57 rather than 5.
                astCOUNTER2[counter] = astORBITt + 4f;

                ASTEROIDS_MODE_UFO_COUNT += 1;
            }

            if (astFIREcounter < astMAX - 1)
            {
                astFIREcounter = astFIREcounter + 1;
            }
            else
            {
                astFIREcounter = 0;
            }
        }

        public void ASTEROIDS_ENEMY_UFO4_INIT()
        {
            // Orbiting UFO of type 20 with 80 energy and distance 60; otherwise as
            // ASTEROIDS_ENEMY_UFO2_INIT, including the truncated astCOUNTER2.
            var counter = astFIREcounter;

            if (astFLG[counter] == 0)
            {
                astFLG[counter] = 20;
                astFF[counter] = 0;
                astEN[counter] = 80f;
                astSCALE[counter] = 0;
                astORBIT[counter] = astORBITt;
                astDISTANCE[counter] = 60f;
                astCOUNTER1[counter] = 0;
                astCOUNTER2[counter] = (int)(astORBITt + 4f);

                ASTEROIDS_MODE_UFO_COUNT += 1;
            }

            if (astFIREcounter < astMAX - 1)
            {
                astFIREcounter = astFIREcounter + 1;
            }
            else
            {
                astFIREcounter = 0;
            }
        }

        public void ASTEROIDS_ENEMY_UFO5_INIT()
        {
            // Orbiting UFO of type 21 with 90 energy and distance 60.
            var counter = astFIREcounter;

            if (astFLG[counter] == 0)
            {
                astFLG[counter] = 21;
                astFF[counter] = 0;
                astEN[counter] = 90f;
                astSCALE[counter] = 0;
                astORBIT[counter] = astORBITt;
                astDISTANCE[counter] = 60f;
                astCOUNTER1[counter] = 0;
                astCOUNTER2[counter] = (int)(astORBITt + 4f);

                ASTEROIDS_MODE_UFO_COUNT += 1;
            }

            if (astFIREcounter < astMAX - 1)
            {
                astFIREcounter = astFIREcounter + 1;
            }
            else
            {
                astFIREcounter = 0;
            }
        }

        public void ASTEROIDS_ENEMY_UFO6_INIT()
        {
            // Type 22 with 90 energy. It ignores astORBITt: the orbit is fixed at 3.14 and
            // astCOUNTER2 at 0.
            var counter = astFIREcounter;

            if (astFLG[counter] == 0)
            {
                astFLG[counter] = 22;
                astFF[counter] = 0;
                astEN[counter] = 90f;
                astSCALE[counter] = 0;
                astORBIT[counter] = 3.14f;
                astDISTANCE[counter] = 60f;
                astCOUNTER1[counter] = 0;
                astCOUNTER2[counter] = 0;

                ASTEROIDS_MODE_UFO_COUNT += 1;
            }

            if (astFIREcounter < astMAX - 1)
            {
                astFIREcounter = astFIREcounter + 1;
            }
            else
            {
                astFIREcounter = 0;
            }
        }

        public void ASTEROIDS_ENEMY_UFO7_INIT()
        {
            // Type 23 with 90 energy. Its orbit is fixed at 0, but astCOUNTER2 is still taken from
            // astORBITt + 4, truncated.
            var counter = astFIREcounter;

            if (astFLG[counter] == 0)
            {
                astFLG[counter] = 23;
                astFF[counter] = 0;
                astEN[counter] = 90f;
                astSCALE[counter] = 0;
                astORBIT[counter] = 0;
                astDISTANCE[counter] = 60f;
                astCOUNTER1[counter] = 0;
                astCOUNTER2[counter] = (int)(astORBITt + 4f);

                ASTEROIDS_MODE_UFO_COUNT += 1;
            }

            if (astFIREcounter < astMAX - 1)
            {
                astFIREcounter = astFIREcounter + 1;
            }
            else
            {
                astFIREcounter = 0;
            }
        }

        public void ASTEROIDS_ENEMY_UFO8_INIT()
        {
            // Type 24 with 100 energy and distance 70. It then calls ASTEROIDS_ENEMY_UFO9_INIT, so
            // one call can place two UFOs and raise ASTEROIDS_MODE_UFO_COUNT by 2. The second
            // placement is attempted even when this slot was busy.
            var counter = astFIREcounter;

            if (astFLG[counter] == 0)
            {
                astFLG[counter] = 24;
                astFF[counter] = 0;
                astEN[counter] = 100f;
                astSCALE[counter] = 0;
                astORBIT[counter] = astORBITt;
                astDISTANCE[counter] = 70f;
                astCOUNTER1[counter] = 0;
                astCOUNTER2[counter] = (int)(astORBITt + 4f);

                ASTEROIDS_MODE_UFO_COUNT += 1;
            }

            if (astFIREcounter < astMAX - 1)
            {
                astFIREcounter = astFIREcounter + 1;
            }
            else
            {
                astFIREcounter = 0;
            }

            // Runs after the cursor has advanced, so ASTEROIDS_ENEMY_UFO9_INIT tests the next slot
            // instead of the one just claimed.
            ASTEROIDS_ENEMY_UFO9_INIT();
        }

        public void ASTEROIDS_ENEMY_UFO9_INIT()
        {
            // Type 25 with 75 energy and distance 70. It is also reached as the second half of
            // ASTEROIDS_ENEMY_UFO8_INIT.
            var counter = astFIREcounter;

            if (astFLG[counter] == 0)
            {
                astFLG[counter] = 25;
                astFF[counter] = 0;
                astEN[counter] = 75f;
                astSCALE[counter] = 0;
                astORBIT[counter] = astORBITt;
                astDISTANCE[counter] = 70f;
                astCOUNTER1[counter] = 0;
                astCOUNTER2[counter] = (int)(astORBITt + 4f);

                ASTEROIDS_MODE_UFO_COUNT += 1;
            }

            if (astFIREcounter < astMAX - 1)
            {
                astFIREcounter = astFIREcounter + 1;
            }
            else
            {
                astFIREcounter = 0;
            }
        }

        public void ASTEROIDS_ENEMY_BONUS10_INIT()
        {
            // Bonus of type 26 with energy 5 that uses the orbit setup. It is not added to
            // ASTEROIDS_MODE_UFO_COUNT.
            var counter = astFIREcounter;

            if (astFLG[counter] == 0)
            {
                astFLG[counter] = 26;
                astFF[counter] = 0;
                astEN[counter] = 5f;
                astSCALE[counter] = 0;
                astORBIT[counter] = astORBITt;
                astDISTANCE[counter] = 60f;
                astCOUNTER1[counter] = 0;
                astCOUNTER2[counter] = (int)(astORBITt + 4f);
            }

            if (astFIREcounter < astMAX - 1)
            {
                astFIREcounter = astFIREcounter + 1;
            }
            else
            {
                astFIREcounter = 0;
            }
        }

        public void ASTEROIDS_ENEMY_UFO11_INIT()
        {
            // Orbiting UFO of type 27 with 75 energy and distance 60.
            var counter = astFIREcounter;

            if (astFLG[counter] == 0)
            {
                astFLG[counter] = 27;
                astFF[counter] = 0;
                astEN[counter] = 75f;
                astSCALE[counter] = 0;
                astORBIT[counter] = astORBITt;
                astDISTANCE[counter] = 60f;
                astCOUNTER1[counter] = 0;
                astCOUNTER2[counter] = (int)(astORBITt + 4f);

                ASTEROIDS_MODE_UFO_COUNT += 1;
            }

            if (astFIREcounter < astMAX - 1)
            {
                astFIREcounter = astFIREcounter + 1;
            }
            else
            {
                astFIREcounter = 0;
            }
        }

        public void ASTEROIDS_ENEMY_UFOBOSS_INIT()
        {
            // Boss of type 28 with distance 90. It is counted in ASTEROIDS_MODE_UFO_COUNT like the
            // other UFOs.
            var counter = astFIREcounter;

            if (astFLG[counter] == 0)
            {
                astFLG[counter] = 28;
                astFF[counter] = 0;
                // Difficulty 2 gives 600 energy and difficulty 3 gives 900.
                astEN[counter] = (300 * ASTEROIDS_MODE_DIFFICULTY);
                astSCALE[counter] = 0;
                astORBIT[counter] = astORBITt;
                astDISTANCE[counter] = 90f;
                astCOUNTER1[counter] = 0;
                astCOUNTER2[counter] = (int)(astORBITt + 4f);

                ASTEROIDS_MODE_UFO_COUNT += 1;
            }

            if (astFIREcounter < astMAX - 1)
            {
                astFIREcounter = astFIREcounter + 1;
            }
            else
            {
                astFIREcounter = 0;
            }
        }

        // --------------------------------------

        public void ASTEROID2BLUEROCK_INIT()
        {
            // Spawns a slow type 2 asteroid with 200 energy. It differs from ASTEROID_INIT only in
            // setting astCOUNTER1 to 1 instead of 0. It leaves astSCALE and the mode counts
            // untouched.
            var counter = astFIREcounter;

            if (astFLG[counter] == 0)
            {
                astFX[counter] = astFXt;
                astFY[counter] = astFYt;

                float CALC = (float)Math.Atan2(astFX[counter] - astTXt, astFY[counter] - astTYt);

                astFF[counter] = 0;
                astEN[counter] = 200f;
                // The speed is fixed instead of read from asterSPEEDt. For an offset of (3, 4),
                // the angle is atan2(3, 4), Sin is 0.6 and Cos is 0.8, giving astZX 0.006 and
                // astZY 0.008.
                float aa = 0.01f;

                astZX[counter] = (float)(Math.Sin(CALC) * aa);          // change direction TARGET
                astZY[counter] = (float)(Math.Cos(CALC) * aa);

                astFLG[counter] = 2;
                astCOUNTER1[counter] = 1;
            }

            if (astFIREcounter < astMAX - 1)
            {
                astFIREcounter = astFIREcounter + 1;
            }
            else
            {
                astFIREcounter = 0;
            }                        // REPOSITION FOR ACTIVATION        // PLAYER ASTEROID
        }

        // --------------------------------------

        public void ASTEROID_INIT()
        {
            // Same as ASTEROID2BLUEROCK_INIT (type 2, 200 energy, speed 0.01), with astCOUNTER1
            // set to 0.
            var counter = astFIREcounter;

            if (astFLG[counter] == 0)
            {
                astFX[counter] = astFXt;
                astFY[counter] = astFYt;

                float CALC = (float)Math.Atan2(astFX[counter] - astTXt, astFY[counter] - astTYt);

                astFF[counter] = 0;
                astEN[counter] = 200f;
                float aa = 0.01f;

                astZX[counter] = (float)(Math.Sin(CALC) * aa);          // change direction TARGET
                astZY[counter] = (float)(Math.Cos(CALC) * aa);

                astFLG[counter] = 2;
                astCOUNTER1[counter] = 0;
            }

            if (astFIREcounter < astMAX - 1)
            {
                astFIREcounter = astFIREcounter + 1;
            }
            else
            {
                astFIREcounter = 0;
            }                        // REPOSITION FOR ACTIVATION        // PLAYER ASTEROID
        }

        // --------------------------------------

        public void BOMB_INIT()
        {
            // Places a stationary bomb (type 1) at astFXt, astFYt, carrying astENergy as its
            // energy.
            var counter = astFIREcounter;

            if (astFLG[counter] == 0)
            {
                astFX[counter] = astFXt;
                astFY[counter] = astFYt;
                astZX[counter] = 0;
                astZY[counter] = 0;
                astFLG[counter] = 1;
                astFF[counter] = 0;
                astEN[counter] = astENergy;
            }

            if (astFIREcounter < astMAX - 1)
            {
                astFIREcounter = astFIREcounter + 1;
            }
            else
            {
                astFIREcounter = 0;
            }
        }

        public void PLAYER_BOMB_INIT()
        {
            // Same as BOMB_INIT but tags the slot as type 13.
            var counter = astFIREcounter;

            if (astFLG[counter] == 0)
            {
                astFX[counter] = astFXt;
                astFY[counter] = astFYt;
                astZX[counter] = 0;
                astZY[counter] = 0;
                astFLG[counter] = 13;
                astFF[counter] = 0;
                astEN[counter] = astENergy;
            }

            if (astFIREcounter < astMAX - 1)
            {
                astFIREcounter = astFIREcounter + 1;
            }
            else
            {
                astFIREcounter = 0;
            }
        }

        public void CARRIER_BOMB_INIT()
        {
            // Places a type 4 bomb that drifts at 0.01 along the offset from (hmSHX, hmSHY) to its
            // spawn point. carrierBOMBnumber records this slot, but only when the slot is actually
            // claimed.
            var counter = astFIREcounter;

            if (astFLG[counter] == 0)
            {
                carrierBOMBnumber = counter;
                astFX[counter] = astFXt;
                astFY[counter] = astFYt;
                astZX[counter] = 0;
                astZY[counter] = 0;
                astFLG[counter] = 4;
                astFF[counter] = 0;
                astEN[counter] = astENergy;

                float CALC = (float)Math.Atan2(astFX[counter] - hmSHX, astFY[counter] - hmSHY);
                float aa = 0.01f;

                // The velocity was zeroed just above, so these += lines amount to assigning the
                // direction times aa.
                astZX[counter] += (float)(Math.Sin(CALC) * aa);          // change direction TARGET TX , TY
                astZY[counter] += (float)(Math.Cos(CALC) * aa);
            }

            if (astFIREcounter < astMAX - 1)
            {
                astFIREcounter = astFIREcounter + 1;
            }
            else
            {
                astFIREcounter = 0;
            }
        }

        public void CARRIER_BOMB_INIT2()
        {
            // Same as CARRIER_BOMB_INIT but five times faster (aa 0.05 instead of 0.01). It also
            // records its slot in carrierBOMBnumber.
            var counter = astFIREcounter;

            if (astFLG[counter] == 0)
            {
                carrierBOMBnumber = counter;
                astFX[counter] = astFXt;
                astFY[counter] = astFYt;
                astZX[counter] = 0;
                astZY[counter] = 0;
                astFLG[counter] = 4;
                astFF[counter] = 0;
                astEN[counter] = astENergy;

                float CALC = (float)Math.Atan2(astFX[counter] - hmSHX, astFY[counter] - hmSHY);
                float aa = 0.05f;

                astZX[counter] += (float)(Math.Sin(CALC) * aa);          // change direction TARGET TX , TY
                astZY[counter] += (float)(Math.Cos(CALC) * aa);
            }

            if (astFIREcounter < astMAX - 1)
            {
                astFIREcounter = astFIREcounter + 1;
            }
            else
            {
                astFIREcounter = 0;
            }
        }

        public void BLUEROCK_INIT()
        {
            // Places a stationary rock of type 3 whose energy is five times astENergy: 20 gives
            // 100.
            var counter = astFIREcounter;

            if (astFLG[counter] == 0)
            {
                astFX[counter] = astFXt;
                astFY[counter] = astFYt;
                astZX[counter] = 0;
                astZY[counter] = 0;
                astFLG[counter] = 3;
                astFF[counter] = 0;
                astEN[counter] = astENergy * 5f;
            }

            if (astFIREcounter < astMAX - 1)
            {
                astFIREcounter = astFIREcounter + 1;
            }
            else
            {
                astFIREcounter = 0;
            }
        }

        public void BLUEROCK_FROM_TERRAIN_INIT()
        {
            // Stationary rock of type 102 with five times astENergy. Its alive timer astFF starts
            // at 2000 instead of 0.
            var counter = astFIREcounter;

            if (astFLG[counter] == 0)
            {
                astFX[counter] = astFXt;
                astFY[counter] = astFYt;
                astZX[counter] = 0;
                astZY[counter] = 0;
                astFLG[counter] = 102;
                astFF[counter] = 2000;
                astEN[counter] = astENergy * 5f;
            }

            if (astFIREcounter < astMAX - 1)
            {
                astFIREcounter = astFIREcounter + 1;
            }
            else
            {
                astFIREcounter = 0;
            }
        }

        public void TERRAIN_BARRELL_INIT()
        {
            // Places a stationary barrel of type 100. It writes neither astEN nor astFF, so those
            // keep the values left in the slot.
            var counter = astFIREcounter;

            if (astFLG[counter] == 0)
            {
                astFX[counter] = astFXt;
                astFY[counter] = astFYt;
                astZX[counter] = 0;
                astZY[counter] = 0;
                astFLG[counter] = 100;
            }

            if (astFIREcounter < astMAX - 1)
            {
                astFIREcounter = astFIREcounter + 1;
            }
            else
            {
                astFIREcounter = 0;
            }
        }

        public void TERRAIN_BARRELL2_INIT()
        {
            // Barrel of type 101; like TERRAIN_BARRELL_INIT, it leaves astEN and astFF as they
            // were.
            var counter = astFIREcounter;

            if (astFLG[counter] == 0)
            {
                astFX[counter] = astFXt;
                astFY[counter] = astFYt;
                astZX[counter] = 0;
                astZY[counter] = 0;
                astFLG[counter] = 101;
            }

            if (astFIREcounter < astMAX - 1)
            {
                astFIREcounter = astFIREcounter + 1;
            }
            else
            {
                astFIREcounter = 0;
            }
        }

        public void TERRAIN_BARRELL_DIRECTIONAL_INIT()
        {
            // Barrel of type 103 set up exactly like the other barrels; only the type code
            // differs.
            var counter = astFIREcounter;

            if (astFLG[counter] == 0)
            {
                astFX[counter] = astFXt;
                astFY[counter] = astFYt;
                astZX[counter] = 0;
                astZY[counter] = 0;
                astFLG[counter] = 103;      // Directional BARREL
            }

            if (astFIREcounter < astMAX - 1)
            {
                astFIREcounter = astFIREcounter + 1;
            }
            else
            {
                astFIREcounter = 0;
            }
        }

        public void PLYASSET_RENDER()
        {
            // Draws each active, living player asset that falls inside the visible window. This
            // loop covers indices 0 to plyMaxASSET_ALL - 1, while PLYASSET_UPDATE_ASTEROIDS walks
            // plyMaxASSET down to 1.
            for (int counter = 0; counter < GameFrameworkCosmos.plyMaxASSET_ALL; counter++)
            {
                // All draws share these program parameters. Each SetPositionOffset must come right
                // before the Draw it is meant for, because the next call replaces it.
                var localParams = GameFramework.program.Parameters;

                // The asset position is shifted by eXX and eYY before culling. Assets exactly on a
                // min or max edge are skipped because the comparisons are strict.
                float asX = plyASTx[counter] + eXX;
                float asY = plyASTy[counter] + eYY;

                if (asX > minX && asX < maxX && asY > minY && asY < maxY)
                {
                    if (plyASTflg[counter] == 1)                // ASSET ACTIVE
                    {
                        if (plyASTenrg[counter] > 0)            // IS ALIVE
                        {
                            // Each turret is drawn in two parts. The head is rotated by
                            // plyASTrturret, already in radians. The base is rotated by plyASTr,
                            // in degrees converted with FMath.Radians, and gets a 0.5 offset in
                            // the third component.
                            if (plyASTtype[counter] == 1)
                            {
                                localParams.SetPositionOffset(0f, 0f, 0f, trSC * GameFrameworkCosmos.grid_scale);        // SCALE for asset

                                // Game Y becomes world Z in the translation, and the vertical
                                // coordinate is turretZ * grid_scale. The X rotation is tAv.
                                Matrix4 worldMatrix = Matrix4.Translation(new Vector3(asX, turretZ * GameFrameworkCosmos.grid_scale, asY)) * Matrix4.RotationXyz(tAv, plyASTrturret[counter], 0f);
                                GameFramework.Turret4.SetWorldMatrix(ref worldMatrix);
                                GameFramework.Turret4.Update();
                                GameFramework.Turret4.Draw(graphics, GameFramework.program);

                                Matrix4 worldMatrix2 = Matrix4.Translation(new Vector3(asX, turretZ * GameFrameworkCosmos.grid_scale, asY)) * Matrix4.RotationXyz(tAv, FMath.Radians(plyASTr[counter]), 0f);
                                localParams.SetPositionOffset(0f, 0f, 0.5f, trSC * GameFrameworkCosmos.grid_scale);        // SCALE for asset
                                GameFramework.TurretBase.SetWorldMatrix(ref worldMatrix2);
                                GameFramework.TurretBase.Update();
                                GameFramework.TurretBase.Draw(graphics, GameFramework.program);
                            }

                            // Same two-part draw as type 1, using the Turret model for the head.
                            if (plyASTtype[counter] == 2)
                            {
                                localParams.SetPositionOffset(0f, 0f, 0f, trSC * GameFrameworkCosmos.grid_scale);        // SCALE for asset

                                Matrix4 worldMatrix = Matrix4.Translation(new Vector3(asX, turretZ * GameFrameworkCosmos.grid_scale, asY)) * Matrix4.RotationXyz(tAv, plyASTrturret[counter], 0f);
                                GameFramework.Turret.SetWorldMatrix(ref worldMatrix);
                                GameFramework.Turret.Update();
                                GameFramework.Turret.Draw(graphics, GameFramework.program);

                                Matrix4 worldMatrix2 = Matrix4.Translation(new Vector3(asX, turretZ * GameFrameworkCosmos.grid_scale, asY)) * Matrix4.RotationXyz(tAv, FMath.Radians(plyASTr[counter]), 0f);
                                localParams.SetPositionOffset(0f, 0f, 0.5f, trSC * GameFrameworkCosmos.grid_scale);        // SCALE for asset
                                GameFramework.TurretBase.SetWorldMatrix(ref worldMatrix2);
                                GameFramework.TurretBase.Update();
                                GameFramework.TurretBase.Draw(graphics, GameFramework.program);
                            }

                            // Same two-part draw, using the Turret3 model for the head.
                            if (plyASTtype[counter] == 3)
                            {
                                localParams.SetPositionOffset(0f, 0f, 0f, trSC * GameFrameworkCosmos.grid_scale);        // SCALE for asset

                                Matrix4 worldMatrix = Matrix4.Translation(new Vector3(asX, turretZ * GameFrameworkCosmos.grid_scale, asY)) * Matrix4.RotationXyz(tAv, plyASTrturret[counter], 0f);
                                GameFramework.Turret3.SetWorldMatrix(ref worldMatrix);
                                GameFramework.Turret3.Update();
                                GameFramework.Turret3.Draw(graphics, GameFramework.program);

                                Matrix4 worldMatrix2 = Matrix4.Translation(new Vector3(asX, turretZ * GameFrameworkCosmos.grid_scale, asY)) * Matrix4.RotationXyz(tAv, FMath.Radians(plyASTr[counter]), 0f);
                                localParams.SetPositionOffset(0f, 0f, 0.5f, trSC * GameFrameworkCosmos.grid_scale);        // SCALE for asset
                                GameFramework.TurretBase.SetWorldMatrix(ref worldMatrix2);
                                GameFramework.TurretBase.Update();
                                GameFramework.TurretBase.Draw(graphics, GameFramework.program);
                            }

                            // Solar panels are a single model. The yaw is plyASTr - 270 degrees
                            // and the model is tilted 20 degrees about Z: plyASTr 270 gives yaw 0.
                            if (plyASTtype[counter] == 4)
                            {
                                localParams.SetPositionOffset(0f, 0f, 0f, asSC * GameFrameworkCosmos.grid_scale);        // SCALE for asset

                                Matrix4 worldMatrix = Matrix4.Translation(new Vector3(asX, assetZflat * GameFrameworkCosmos.grid_scale, asY)) * Matrix4.RotationXyz(tAv, FMath.Radians(plyASTr[counter] - 270f), FMath.Radians(20f));
                                GameFramework.SolarPanel.SetWorldMatrix(ref worldMatrix);
                                GameFramework.SolarPanel.Update();
                                GameFramework.SolarPanel.Draw(graphics, GameFramework.program);
                            }

                            if (plyASTtype[counter] == 5)
                            {
                                localParams.SetPositionOffset(0f, 0f, 0f, asSC * GameFrameworkCosmos.grid_scale);        // SCALE for asset

                                Matrix4 worldMatrix = Matrix4.Translation(new Vector3(asX, assetZflat * GameFrameworkCosmos.grid_scale, asY)) * Matrix4.RotationXyz(tAv, FMath.Radians(plyASTr[counter] - 270f), FMath.Radians(20f));
                                GameFramework.SolarPanel2.SetWorldMatrix(ref worldMatrix);
                                GameFramework.SolarPanel2.Update();
                                GameFramework.SolarPanel2.Draw(graphics, GameFramework.program);
                            }

                            if (plyASTtype[counter] == 6)
                            {
                                // Type 6 uses Turret5 on TurretBase4 with offsets -0.45 and -0.25.
                                // Its scale is trSC + (0.8 * grid_scale), since multiplication
                                // binds first.
                                localParams.SetPositionOffset(0f, 0f, -0.45f, trSC + 0.8f * GameFrameworkCosmos.grid_scale);        // SCALE for asset

                                Matrix4 worldMatrix = Matrix4.Translation(new Vector3(asX, turretZ * GameFrameworkCosmos.grid_scale, asY)) * Matrix4.RotationXyz(tAv, plyASTrturret[counter], 0f);
                                GameFramework.Turret5.SetWorldMatrix(ref worldMatrix);
                                GameFramework.Turret5.Update();
                                GameFramework.Turret5.Draw(graphics, GameFramework.program);

                                Matrix4 worldMatrix2 = Matrix4.Translation(new Vector3(asX, turretZ * GameFrameworkCosmos.grid_scale, asY)) * Matrix4.RotationXyz(tAv, FMath.Radians(plyASTr[counter]), 0f);
                                localParams.SetPositionOffset(0f, 0f, -0.25f, trSC + 0.8f * GameFrameworkCosmos.grid_scale);        // SCALE for asset
                                GameFramework.TurretBase4.SetWorldMatrix(ref worldMatrix2);
                                GameFramework.TurretBase4.Update();
                                GameFramework.TurretBase4.Draw(graphics, GameFramework.program);
                            }

                        }
                    }
                }
            }
        }

        public void ENEMY_TURRET_MANAGEMENT()
        {
            // Uses the same Atan2(dx, dy) convention as the spawners: the angle from the buffered
            // turret toward (globalX, globalY). A turret at (0, 0) with the point at (0, 5) gives
            // 0.
            TRR_BFR_R[VPcounter] = (float)Math.Atan2(globalX - TRR_BFR_X[VPcounter], globalY - TRR_BFR_Y[VPcounter]);
        }

        public void PLYASSET_UPDATE_ASTEROIDS()
        {
            // Walks from plyMaxASSET down to 1, so index 0 is never updated. Activity runs before
            // the deletion block in the same pass, so an asset whose energy reaches 0 is removed
            // in this call.
            for (int counter = plyMaxASSET; counter > 0; counter--)
            {                                                   // UPDATE ALL ASSETS WITH OFFSET:
                if (plyASTflg[counter] == 1)                // ASSET ACTIVE
                {
                    // TURRET TYPE 1 UPDATE
                    float LENGHT;

                    if (plyASTtype[counter] == 1)       // TURRET...UPDATE ACCORDINGLY,
                    {
                        LENGHT = 2.1f;

                        // A turret fires only when the counter is exactly 0; a stored -0f also
                        // compares equal to 0.
                        if (plyASTfreq[counter] == 0)
                        {
                            // Aims at the negated control point. A turret at (0, 0) with control
                            // (-3, -4) aims at (3, 4), an angle of about 0.64 radians.
                            plyASTrturret[counter] = (float)Math.Atan2(-TURRET_CONTROL_X - plyASTx[counter], -TURRET_CONTROL_Y - plyASTy[counter]);

                            // The muzzle point sits 2.1 units out along the aim direction from the
                            // turret's position.
                            turFXt = (float)(plyASTx[counter] + (Math.Sin(plyASTrturret[counter]) * LENGHT));
                            turFYt = (float)(plyASTy[counter] + (Math.Cos(plyASTrturret[counter]) * LENGHT));

                            // Type 1 shot cost from turretSHOTdec 5: routing 1 takes 1.5, routing
                            // 2 takes 2.5 and routing 3 takes 3.5 from bENERGY.
                            if (solENRGrouting == 1)
                            {
                                bENERGY = bENERGY - (turretSHOTdec * 0.5f - 1);
                            }
                            if (solENRGrouting == 2)
                            {
                                bENERGY = bENERGY - (turretSHOTdec * 0.5f);
                            }
                            if (solENRGrouting == 3)
                            {
                                bENERGY = bENERGY - (turretSHOTdec * 0.5f + 1);
                            }

                            turfS = 0.4f;
                            // The shot parameters are filled in before PLYASSET_ASTEROIDS_1 is
                            // called, so that call can read them.
                            turGDEGt = plyASTrturret[counter] + 3.14f;

                            PLYASSET_ASTEROIDS_1();

                            // Moving the counter to 1 starts the reload climb below in the same
                            // call.
                            plyASTfreq[counter] = plyASTfreq[counter] + 1;
                        }

                        // Reload: the counter rises by 1 per call and, once it reaches the routing
                        // limit, jumps to 300 in that same call. At routing 2 it goes 1, 2, ...
                        // 99, 100, then 300. This method never lowers it, so the turret fires
                        // again only after the counter is set back to 0.
                        if (solENRGrouting == 1)
                        {
                            if (plyASTfreq[counter] < 150)
                            {
                                plyASTfreq[counter] = plyASTfreq[counter] + 1;
                            }
                            if (plyASTfreq[counter] >= 150)
                            {
                                plyASTfreq[counter] = 300;
                            }
                        }

                        if (solENRGrouting == 2)
                        {
                            if (plyASTfreq[counter] < 100)
                            {
                                plyASTfreq[counter] = plyASTfreq[counter] + 1;
                            }
                            if (plyASTfreq[counter] >= 100)
                            {
                                plyASTfreq[counter] = 300;
                            }
                        }

                        if (solENRGrouting == 3)
                        {
                            if (plyASTfreq[counter] < 50)
                            {
                                plyASTfreq[counter] = plyASTfreq[counter] + 1;
                            }
                            if (plyASTfreq[counter] >= 50)
                            {
                                plyASTfreq[counter] = 300;
                            }
                        }

                        // Zero or negative energy marks the turret for the deletion block at the
                        // end of this iteration.
                        if (plyASTenrg[counter] <= 0)
                        {
                            plyASTflg[counter] = 2;                    // DELETE TURRET 
                        }
                    }

                    // TURRET TYPE 2 UPDATE

                    float LENGHT2;

                    if (plyASTtype[counter] == 2)       // TURRET...UPDATE ACCORDINGLY,
                    {
                        LENGHT2 = 2.1f;

                        if (plyASTfreq[counter] == 0)
                        {
                            plyASTrturret[counter] = (float)Math.Atan2(-TURRET_CONTROL_X - plyASTx[counter], -TURRET_CONTROL_Y - plyASTy[counter]);

                            // Type 2 uses the same aim and muzzle rule as type 1.
                            turFXt = (float)(plyASTx[counter] + (Math.Sin(plyASTrturret[counter]) * LENGHT2));
                            turFYt = (float)(plyASTy[counter] + (Math.Cos(plyASTrturret[counter]) * LENGHT2));

                            // With turret2SHOTdec 3, routing 1 takes 0.5, routing 2 takes 1.5 and
                            // routing 3 takes 2.5.
                            if (solENRGrouting == 1)
                            {
                                bENERGY = bENERGY - (turret2SHOTdec * 0.5f - 1);
                            }
                            if (solENRGrouting == 2)
                            {
                                bENERGY = bENERGY - (turret2SHOTdec * 0.5f);
                            }
                            if (solENRGrouting == 3)
                            {
                                bENERGY = bENERGY - (turret2SHOTdec * 0.5f + 1);
                            }

                            turfS = 0.3f;
                            turGDEGt = plyASTrturret[counter] + 3.14f;

                            // Type 2 sends its shot through PLYASSET_ASTEROIDS_2 with the value
                            // 0.3.
                            PLYASSET_ASTEROIDS_2();

                            plyASTfreq[counter] = plyASTfreq[counter] + 1;
                        }

                        // Same reload limits as type 1: 150, 100 or 50 depending on routing, then
                        // 300.
                        if (solENRGrouting == 1)
                        {
                            if (plyASTfreq[counter] < 150)
                            {
                                plyASTfreq[counter] = plyASTfreq[counter] + 1;
                            }
                            if (plyASTfreq[counter] >= 150)
                            {
                                plyASTfreq[counter] = 300;
                            }
                        }

                        if (solENRGrouting == 2)
                        {
                            if (plyASTfreq[counter] < 100)
                            {
                                plyASTfreq[counter] = plyASTfreq[counter] + 1;
                            }
                            if (plyASTfreq[counter] >= 100)
                            {
                                plyASTfreq[counter] = 300;
                            }
                        }

                        if (solENRGrouting == 3)
                        {
                            if (plyASTfreq[counter] < 50)
                            {
                                plyASTfreq[counter] = plyASTfreq[counter] + 1;
                            }
                            if (plyASTfreq[counter] >= 50)
                            {
                                plyASTfreq[counter] = 300;
                            }
                        }

                        if (plyASTenrg[counter] <= 0)
                        {
                            plyASTflg[counter] = 2;                    // DELETE TURRET 
                        }
                    }

                    // TURRET TYPE 3 UPDATE

                    float LENGHT3;

                    if (plyASTtype[counter] == 3)       // TURRET...UPDATE ACCORDINGLY,
                    {
                        LENGHT3 = 2.1f;

                        if (plyASTfreq[counter] == 0)
                        {
                            plyASTrturret[counter] = (float)Math.Atan2(-TURRET_CONTROL_X - plyASTx[counter], -TURRET_CONTROL_Y - plyASTy[counter]);

                            // Type 3 uses the same aim and muzzle rule as types 1 and 2.
                            turFXt = (float)(plyASTx[counter] + (Math.Sin(plyASTrturret[counter]) * LENGHT3));
                            turFYt = (float)(plyASTy[counter] + (Math.Cos(plyASTrturret[counter]) * LENGHT3));

                            // With turret3SHOTdec 1, routing 1 gives 1 * 0.5 - 1 = -0.5, so
                            // bENERGY rises by 0.5. Routing 2 takes 0.5 and routing 3 takes 1.5.
                            if (solENRGrouting == 1)
                            {
                                bENERGY = bENERGY - (turret3SHOTdec * 0.5f - 1);
                            }
                            if (solENRGrouting == 2)
                            {
                                bENERGY = bENERGY - (turret3SHOTdec * 0.5f);
                            }
                            if (solENRGrouting == 3)
                            {
                                bENERGY = bENERGY - (turret3SHOTdec * 0.5f + 1);
                            }

                            turfS = 0.2f;
                            turGDEGt = plyASTrturret[counter] + 3.14f;

                            // Type 3 sends its shot through PLYASSET_ASTEROIDS_3 with the value
                            // 0.2.
                            PLYASSET_ASTEROIDS_3();

                            plyASTfreq[counter] = plyASTfreq[counter] + 1;
                        }

                        // Same reload limits as the other turret types.
                        if (solENRGrouting == 1)
                        {
                            if (plyASTfreq[counter] < 150)
                            {
                                plyASTfreq[counter] = plyASTfreq[counter] + 1;
                            }
                            if (plyASTfreq[counter] >= 150)
                            {
                                plyASTfreq[counter] = 300;
                            }
                        }

                        if (solENRGrouting == 2)
                        {
                            if (plyASTfreq[counter] < 100)
                            {
                                plyASTfreq[counter] = plyASTfreq[counter] + 1;
                            }
                            if (plyASTfreq[counter] >= 100)
                            {
                                plyASTfreq[counter] = 300;
                            }
                        }

                        if (solENRGrouting == 3)
                        {
                            if (plyASTfreq[counter] < 50)
                            {
                                plyASTfreq[counter] = plyASTfreq[counter] + 1;
                            }
                            if (plyASTfreq[counter] >= 50)
                            {
                                plyASTfreq[counter] = 300;
                            }
                        }

                        if (plyASTenrg[counter] <= 0)
                        {
                            plyASTflg[counter] = 2;                    // DELETE TURRET 
                        }
                    }

                    // --- ASSET :: SOLARP1

                    if (plyASTtype[counter] == 4)
                    {
                        // Solar panels have no per-step behaviour here; they are only checked for
                        // zero energy.
                        if (plyASTenrg[counter] <= 0)
                        {
                            plyASTflg[counter] = 2;                    // DELETE ASSET 
                        }
                    }

                    // --- ASSET :: SOLARP2

                    if (plyASTtype[counter] == 5)
                    {
                        if (plyASTenrg[counter] <= 0)
                        {
                            plyASTflg[counter] = 2;                    // DELETE ASSET 
                        }
                    }
                    // ---
                }

                // The deletion sequence runs for any slot flagged 2, including one flagged earlier
                // in this same iteration.
                if (plyASTflg[counter] == 2)                // SEQUENCE : DELETE ASSET
                {
                    explSEQXt = plyASTx[counter];
                    explSEQYt = plyASTy[counter];
                    explSEQZt = 0;
                    // Starts a type 2 explosion at the asset's position with height 0.
                    explSEQTYPEt = 2;

                    EXPLOSION_SEQ_INIT();

                    // Must run before plyASTflgPOSX/Y are cleared, because those two values select
                    // the level cell to reset to 500.
                    level[plyASTflgPOSX[counter], plyASTflgPOSY[counter], 0] = 500; // PLAYER

                    plyASTflgPOSX[counter] = 0;
                    plyASTflgPOSY[counter] = 0;
                    plyASTflg[counter] = 0;
                    plyASTtype[counter] = 0;
                    // Target indices are reset to -1, while the other fields go back to 0.
                    plyASTtrgASTEROID[counter] = -1;
                    plyASTtrgENEMY[counter] = -1;
                    plyASTx[counter] = 0;
                    plyASTy[counter] = 0;
                    plyASTenrg[counter] = 0;
                    plyASTpwrlev[counter] = 0;
                    plyASTr[counter] = 0;
                    plyASTrturret[counter] = 0;
                    plyASTflgPOSX[counter] = 0;
                    plyASTflgPOSY[counter] = 0;
                    // -0f compares equal to 0, so an asset later placed in this slot meets the
                    // fire condition on its first update unless plyASTfreq is changed first.
                    plyASTfreq[counter] = -0f;
                }
            }
        }
    }
}
