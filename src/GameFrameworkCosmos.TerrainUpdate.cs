/*
 * Builds one frame's terrain draw list and advances per-tile game state at the same pass.
 * TERRAIN_UPDATE turns the visible window (minX..maxX, minY..maxY, offset by globalX/globalY) into
 * a range of grid indices. It maps them into the level arrays through levelmid and skips hidden
 * cells (-450). Each cell that passes the screen-rectangle and four viewport-angle tests is
 * written as one record into the parallel TRR_BFR_* arrays at VPcounter. While doing so the method
 * also edits level, energy_level and enemy_level, and it drives turret and mine timers, collision
 * pushes, destruction, score, credits and explosions. The explSEQ fields are always filled before
 * EXPLOSION_SEQ_INIT is called.
 */
#region using block
using System;
using System.Linq;

using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Audio;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.Model;
#endregion

namespace Sce.PlayStation.Framework {
    public partial class GameFrameworkCosmos : GameFramework {
        /// <summary>
        /// Capacity of the terrain render buffer; the Z, BLX and SC arrays below are allocated with
        /// it. VPcounter is only advanced while below trr_bfr_bSIZE - 1, so once the buffer is
        /// full, each further visible tile overwrites the last slot (index 999).
        /// </summary>
        public const int trr_bfr_bSIZE = 1000;

        #region Variables
        #region Task variables
        /// <summary>
        /// Enemy index used to aim tile type 55. It is -1 when none is set. When it is 0 or more,
        /// it indexes eRENDERfl, eX and eY, and the aim applies only while eRENDERfl is true for
        /// that enemy.
        /// </summary>
        public int PLY_MEDUSA_HACKED_NUM = -1;
        
        /// <summary>
        /// Decremented once per task entry that matches the position of a destroyed type 102 or 103
        /// tile. Two entries at the same position would decrement it twice.
        /// </summary>
        public int LEVEL_TASKS_LEFT = 0;
        #endregion
        #region Global variables
        /// <summary>
        /// While true, turret tiles 51 to 55 do not call TURRET_FIRE_INIT. Tiles 51 to 54 also keep
        /// counting past 75 in that state, so they fire on the first visible update after it
        /// clears.
        /// </summary>
        public bool playerRESPAWN = false;
        
        /// <summary>
        /// Credits added to homeBASEresourceBLUE when a turret tile (51 to 55) is destroyed by
        /// energy; TASK2destroyedCREDITS plays the same role for ball tiles 102 and 103.
        /// </summary>
        public int enemyTURRETdestroyedCREDITS = 0; 
        public int TASK2destroyedCREDITS = 0;
        #endregion        
        #region Terrain variables
        /// <summary>
        /// Scale from window coordinates to grid indices. For example, with globalX = 2, minX = -10
        /// and grid_size = 0.5, the start column is (int)(-12 * 0.5) = -6.
        /// </summary>
        public float grid_size = 0.0f;
        /// <summary>
        /// Depth per render record: tZ for terrain, 0 for rock arches and mines, -1.5 for balls, or
        /// a value lifted by rrr for explosions.
        /// </summary>
        public float[] TRR_BFR_Z = new float[trr_bfr_bSIZE];
        /// <summary>
        /// Model id per render record. Usually this is the tile's level value, but types 73 and 76
        /// reuse models 72 and 75, half-marked bases show 59 or 60, and terrain uses 1 or 2.
        /// </summary>
        public int[] TRR_BFR_BLX = new int[trr_bfr_bSIZE];
        /// <summary>
        /// Scale per render record. Most objects use 4 * grid_scale; terrain scale comes from its
        /// flag value plus tPulse.
        /// </summary>
        public float[] TRR_BFR_SC = new float[trr_bfr_bSIZE];
        /// <summary>
        /// Set true when a terrain cell reaches 0 or 0.5 and is removed. This method never sets it
        /// back to false.
        /// </summary>
        public bool BLOX_DESTROYED = false;
        #endregion
        #region Explosion sequence variables
        /// <summary>
        /// Explosion position, in level space rather than screen space: shift + index *
        /// grid_multipl, without globalX or globalY.
        /// </summary>
        public float explSEQXt = 0.0f;
        public float explSEQYt = 0.0f;
        public float explSEQZt = 0.0f;
        /// <summary>
        /// Explosion type; this method always sets 3 immediately before calling EXPLOSION_SEQ_INIT.
        /// </summary>
        public int explSEQTYPEt = 0;
        #endregion
        #region Player coordinates
        #endregion
        #region Player hit box
        /// <summary>
        /// Sign selectors for the viewport-plane angles. Flipping both Atan2 arguments turns the
        /// result by π; for example, Atan2(1,1) = π/4 while Atan2(-1,-1) = -3π/4. This method only
        /// reads these fields and never changes them.
        /// </summary>
        float VPdir1 = 0.0f;
        float VPdir2 = 0.0f;
        #endregion
        #region Player sliding collision
        /// <summary>
        /// Contact point of the last ball collision found during the pass. This method sets the
        /// flag to true but never clears it, so the flag stays true after the contact ends unless
        /// other code resets it.
        /// </summary>
        public bool collisionDETECT = false;
        public float collisionDETECTx = 0.0f;
        public float collisionDETECTy = 0.0f;
        #endregion
        #region Terrain variables
        
        /// <summary>
        /// Depth given to terrain tiles (ez) and the base from which explosion records are lifted.
        /// </summary>
        public float tZ = 0.0f;
        
        /// <summary>
        /// Rotation applied to every terrain render record.
        /// </summary>
        public float tAx = 0.0f;
               
        /// <summary>
        /// Added to every terrain tile's scale before grid_scale is applied, so changing it resizes
        /// all terrain records at once.
        /// </summary>
        public float tPulse = 0.0f;
        /// <summary>
        /// Index into terrainFLASH. It advances once per visible terrain tile rather than once per
        /// frame and wraps to 0 after reaching terrainFLASHmax - 1.
        /// </summary>
        public int tFlash = 0;
        #endregion
        #region Enemy render variables
        #endregion
        #region Others
        /// <summary>
        /// Rotation for explosion records 71 to 74. The ball branches declare a local rr that hides
        /// this field inside their blocks.
        /// </summary>
        public float rr = 0.0f;
        /// <summary>
        /// Explosion progress. Below 3, it lowers the depth by rrr and shrinks the scale by 0.3 per
        /// unit; from 3 upward, the record stays at depth ez - 1 and scale 1.6.
        /// </summary>
        public float rrr = 0.0f;
        #endregion
        #endregion
        #region Methods

        #region Terrain methods
        /// <summary>
        /// Must run once per frame before the buffer is drawn. It appends to TRR_BFR_* starting at
        /// the current VPcounter and does not reset that counter itself.
        /// </summary>
        public void TERRAIN_UPDATE() { // Main Terrain Rendering Method! (uses 'Viewport Culling' - i.e. it renders everything within Viewport, but not beyond it)
        int i, j;

        // Integer casts truncate toward zero, so a fractional window edge such as -6.7 becomes -6.
        // The loops then run from xs up to xe - 1 and from ys up to ye - 1.
        int xs = (int)((-globalX + minX) * grid_size);
        int xe = (int)((-globalX + maxX) * grid_size);
        int ys = (int)((-globalY + minY) * grid_size);
        int ye = (int)((-globalY + maxY) * grid_size);
        
        for (j = ys; j < ye; j++) {
            // Converts the signed grid row into an array row by adding levelmid.
            int jj = j + levelmid;
        // Only array rows from 0 to levelmid inclusive are processed. With levelmid = 50, j = -60
        // gives jj = -10 and is skipped, j = 0 gives 50 and is kept, and j = 1 gives 51 and is
        // skipped.
        if (jj < 0 || jj > levelmid) { } else {
            for (i = xs; i < xe; i++) {
                int ii = i + levelmid;
            // Columns use the same 0 to levelmid limit as rows.
            if (ii < 0 || ii > levelmid) { } else {
                // Tile type, copied once per cell. Every branch below tests this copy, so changes
                // made to level during this iteration, such as 76 becoming 99, only take effect on
                // the next call. The branches are separate if statements, so 0.5 matches both the
                // terrain range and the destruction test.
                float xl = level[ii, jj, 0];
                // Per-tile counter or flag. Turrets and mines count frames in it, bases and
                // terrain use a .5 fraction as a one-shot marker, and terrain also uses it as
                // size.
                float xll = level[ii, jj, 1]; // Additional flags level
                // Damage value. At 100 or more, it destroys tile types 51 to 55, 102 and 103 on
                // their next visible update.
                int xli = energy_level[ii, jj];
                // Cells set to -450 are skipped entirely: they produce no record, and their
                // counters and energy are not updated.
                if (xl != -450) {
                    // Screen-relative position of the cell centre: the grid index times
                    // grid_multipl, offset by the scroll position.
                    float ex = (float)(i * grid_multipl + globalX);
                    float ey = (float)(j * grid_multipl + globalY);
                    float ez = tZ;

                    // VIEWPORT PLANES (lines)
                    if (VPdir1 > 0) {
                        VPangleP1 = ((float)(Math.Atan2(VPX[1] - ex, VPY[1] - ey)));
                    } else {
                        VPangleP1 = ((float)(Math.Atan2(ex - VPX[1], ey - VPY[1])));
                    }

                    if (VPdir2 > 0) {
                        VPangleP3 = ((float)(Math.Atan2(VPX[3] - ex, VPY[3] - ey)));
                    } else {
                        VPangleP3 = ((float)(Math.Atan2(ex - VPX[3], ey - VPY[3])));
                    }
                        
                    if (VPdir1 > 0) {
                        VPangleP2 = ((float)(Math.Atan2(VPX[2] - ex, VPY[2] - ey)));
                    } else {
                        VPangleP2 = ((float)(Math.Atan2(ex - VPX[2], ey - VPY[2])));
                    }

                    // Unlike the other three angles, P4 uses the direct argument order when its
                    // selector is negative.
                    if (VPdir2 < 0) {
                        VPangleP4 = ((float)(Math.Atan2(VPX[4] - ex, VPY[4] - ey)));
                    } else {
                        VPangleP4 = ((float)(Math.Atan2(ex - VPX[4], ey - VPY[4])));
                    }
                        
                    // The plane angles above are computed before shift is added; the rectangle
                    // test and every record use the shifted position.
                    ex = ex + shift;
                    ey = ey + shift;
                    // Cells strictly inside the screen rectangle pass to the angle test; a cell
                    // exactly on an edge is culled.
                    if ((ex > minX && ex < maxX && ey > minY && ey < maxY)) {
                        // All four edge angles must exceed the matching cell angles; a cell
                        // failing any one of these tests is not drawn and gets no state update
                        // this frame.
                        if (VPangle12 - VPangleP1 > 0 && VPangle34 - VPangleP3 > 0 && VPangle23 - VPangleP2 > 0 && VPangle41 - VPangleP4 > 0) {
                            // Rock-arch turret tiles 51 to 54 share one pattern. Each faces the
                            // screen origin via Atan2(-ex,-ey) and counts visible frames in flag
                            // 1. Starting from 0, the count reaches 76 on the 77th visible update,
                            // which is above 75, so it fires and resets to 0. This gives one shot
                            // per 77 visible frames.
                            if (xl == 51) {
                                // red-brown-jungle rock arch CAP
                                TRR_BFR_BLX[VPcounter] = 51;
                                TRR_BFR_X[VPcounter] = ex; TRR_BFR_Y[VPcounter] = ey; TRR_BFR_Z[VPcounter] = 0;
                                TRR_BFR_SC[VPcounter] = 4 * grid_scale; TRR_BFR_R[VPcounter] = (float)Math.Atan2(-ex, -ey);

                                // xll was read before this write, so the destruction block below,
                                // which also zeroes flag 1, still sees the original tile.
                                if (xll > 75 && playerRESPAWN == false) { TURRET_FIRE_INIT(); level[ii, jj, 1] = 0; }
                                else { level[ii, jj, 1] += 1; }

                                // The record is complete, so the slot is kept unless the buffer is
                                // already at its last index.
                                if (VPcounter < trr_bfr_bSIZE - 1) { VPcounter++; }

                                /// EXPERIMENTAL - Enemy object destroy
                                if (xli >= 100) {
                                    // Energy kill: adds 1600 score and turret credits, plays the
                                    // falling sound, clears the enemy entry and energy, and hides
                                    // the cell. The record for this frame has already been
                                    // written, so the tile still draws once before disappearing.
                                    levelSCORE = levelSCORE + 1600;
                                    homeBASEresourceBLUE = homeBASEresourceBLUE + enemyTURRETdestroyedCREDITS; // BLUE credits
                                    soundFallDown.PlaybackRate = 0.25f; soundFallDown.Play();
                                    // Setting the type to -450 removes the cell from all later
                                    // passes through the check at the top of the loop.
                                    enemy_level[ii, jj] = 0; level[ii, jj, 0] = -450; // Hide the tile (not 'destroyed' flag!)
                                    // The explosion is placed at the same cell without globalX or
                                    // globalY, which differs from ex/ey by exactly the scroll
                                    // offset.
                                    explSEQXt = shift + i * grid_multipl; explSEQYt = shift + j * grid_multipl; explSEQZt = 0; // Explosion pos
                                    explSEQTYPEt = 3; EXPLOSION_SEQ_INIT(); // Set explosion TYPE and initialise   
                                    energy_level[ii, jj] = 0;
                                    level[ii, jj, 1] = 0;
                                } /// EXPERIMENTAL - Enemy object destroy
                            } 
                            // Works the same way as tile 51, with model 52.
                            if (xl == 52) {                         
                                // red-brown-jungle rock arch CENTRE (+TURRET2)
                                TRR_BFR_BLX[VPcounter] = 52;
                                TRR_BFR_X[VPcounter] = ex; TRR_BFR_Y[VPcounter] = ey; TRR_BFR_Z[VPcounter] = 0;
                                TRR_BFR_SC[VPcounter] = 4 * grid_scale; TRR_BFR_R[VPcounter] = (float)Math.Atan2(-ex, -ey);

                                if (xll > 75 &&  playerRESPAWN == false) { TURRET_FIRE_INIT(); level[ii, jj, 1] = 0; }
                                else { level[ii, jj, 1] += 1; }

                                if (VPcounter < trr_bfr_bSIZE - 1) { VPcounter++; }

                                /// EXPERIMENTAL - Enemy object destroy
                                if (xli >= 100) {
                                    levelSCORE = levelSCORE + 1600;
                                    homeBASEresourceBLUE = homeBASEresourceBLUE + enemyTURRETdestroyedCREDITS; // BLUE credits
                                    soundFallDown.PlaybackRate = 0.25f; soundFallDown.Play();
                                    // level[i + levelmid, j + levelmid] is the same cell as
                                    // level[ii, jj].
                                    enemy_level[ii, jj] = 0; level[i + levelmid, j + levelmid, 0] = -450; // Hide the tile (not 'destroyed' flag!)
                                    explSEQXt = shift + i * grid_multipl; explSEQYt = shift + j * grid_multipl; explSEQZt = 0; // Explosion pos
                                    explSEQTYPEt = 3; EXPLOSION_SEQ_INIT(); // Set explosion TYPE and initialise  
                                    energy_level[ii, jj] = 0; 
                                    level[ii, jj, 1] = 0;
                                } /// EXPERIMENTAL - Enemy object destroy                     
                            }
                       
                            // Works the same way as tile 51, with model 53.
                            if (xl == 53) {                         
                                // red-brown-jungle rock arch END
                                TRR_BFR_BLX[VPcounter] = 53;
                                TRR_BFR_X[VPcounter] = ex; TRR_BFR_Y[VPcounter] = ey; TRR_BFR_Z[VPcounter] = 0;
                                TRR_BFR_SC[VPcounter] = 4 * grid_scale; TRR_BFR_R[VPcounter] = (float)Math.Atan2(-ex, -ey);
                                
                                if (xll > 75 && playerRESPAWN == false) { TURRET_FIRE_INIT(); level[ii, jj, 1] = 0; }
                                else { level[ii, jj, 1] += 1; }

                                if (VPcounter < trr_bfr_bSIZE - 1) { VPcounter++; }

                                /// EXPERIMENTAL - Enemy object destroy
                                if (xli >= 100) {
                                    levelSCORE = levelSCORE + 1600;
                                    homeBASEresourceBLUE = homeBASEresourceBLUE + enemyTURRETdestroyedCREDITS; // BLUE credits
                                    soundFallDown.PlaybackRate = 0.25f; soundFallDown.Play();
                                    enemy_level[ii, jj] = 0; level[ii, jj, 0] = -450; // Hide the tile (not 'destroyed' flag!)
                                    explSEQXt = shift + i * grid_multipl; explSEQYt = shift + j * grid_multipl; explSEQZt = 0; // Explosion pos
                                    explSEQTYPEt = 3; EXPLOSION_SEQ_INIT(); // Set explosion TYPE and initialise    
                                    energy_level[ii, jj] = 0; 
                                    level[ii, jj, 1] = 0;
                                } /// EXPERIMENTAL - Enemy object destroy

                            }

                            // Works the same way as tile 51, with model 54.
                            if (xl == 54) {                
                                // red-brown-jungle rock arch CENTRE (+TURRET1)end                                                                 
                                TRR_BFR_BLX[VPcounter] = 54;
                                TRR_BFR_X[VPcounter] = ex; TRR_BFR_Y[VPcounter] = ey; TRR_BFR_Z[VPcounter] = 0;
                                TRR_BFR_SC[VPcounter] = 4 * grid_scale; TRR_BFR_R[VPcounter] = (float)Math.Atan2(-ex, -ey);

                                if (xll > 75 && playerRESPAWN == false) { TURRET_FIRE_INIT(); level[ii, jj, 1] = 0; }
                                else { level[ii, jj, 1] += 1; }

                                if (VPcounter < trr_bfr_bSIZE - 1) { VPcounter++; }

                                /// EXPERIMENTAL - Enemy object destroy                                                              
                                if (xli >= 100) {
                                    levelSCORE = levelSCORE + 1600;
                                    homeBASEresourceBLUE = homeBASEresourceBLUE + enemyTURRETdestroyedCREDITS; // BLUE credits
                                    soundFallDown.PlaybackRate = 0.25f; soundFallDown.Play();
                                    enemy_level[ii, jj] = 0; level[i + levelmid, j + levelmid, 0] = -450; // Hide the tile (not 'destroyed' flag!)
                                    explSEQXt = shift + i * grid_multipl; explSEQYt = shift + j * grid_multipl; explSEQZt = 0; // Explosion pos
                                    explSEQTYPEt = 3; EXPLOSION_SEQ_INIT(); // Set explosion TYPE and initialise    
                                    energy_level[ii, jj] = 0; 
                                    level[ii, jj, 1] = 0;
                                } /// EXPERIMENTAL - Enemy object destroy

                            }

                            // Turret that can aim at an enemy: when PLY_MEDUSA_HACKED_NUM is set
                            // and that enemy is rendered, it faces that enemy; otherwise it faces
                            // the origin.
                            if (xl == 55) {
                                // red-brown-jungle rock arch CENTRE
                                TRR_BFR_BLX[VPcounter] = 55;
                                TRR_BFR_X[VPcounter] = ex; TRR_BFR_Y[VPcounter] = ey; TRR_BFR_Z[VPcounter] = 0;
                                TRR_BFR_SC[VPcounter] = 4 * grid_scale;

                                if (PLY_MEDUSA_HACKED_NUM >= 0) { 
                                    if (eRENDERfl[PLY_MEDUSA_HACKED_NUM] == true) {
                                        // ex - globalX and ey - globalY give the tile's
                                        // level-space position, matching the space of eX and eY.
                                        TRR_BFR_R[VPcounter] = (float)Math.Atan2(eX[PLY_MEDUSA_HACKED_NUM] - (ex - globalX), eY[PLY_MEDUSA_HACKED_NUM] - (ey - globalY)); 
                                    } else { TRR_BFR_R[VPcounter] = (float)Math.Atan2(-ex, -ey); }
                                } else {
                                    TRR_BFR_R[VPcounter] = (float)Math.Atan2(-ex, -ey);
                                }

                                // Unlike tiles 51 to 54, the counter resets at 76 even during
                                // respawn, so a firing turn that falls in a respawn is skipped
                                // rather than delayed.
                                if (xll > 75) { 
                                    level[ii, jj, 1] = 0;
                                    if (playerRESPAWN == false) {
                                        TURRET_FIRE_INIT();
                                    }
                                }
                                else { level[ii, jj, 1] += 1; }

                                if (VPcounter < trr_bfr_bSIZE - 1) { VPcounter++; }

                                /// EXPERIMENTAL - Enemy object destroy                                                              
                                if (xli >= 100) {
                                    levelSCORE = levelSCORE + 1600;
                                    homeBASEresourceBLUE = homeBASEresourceBLUE + enemyTURRETdestroyedCREDITS; // BLUE credits
                                    soundFallDown.PlaybackRate = 0.25f; soundFallDown.Play();
                                    enemy_level[ii, jj] = 0; level[i + levelmid, j + levelmid, 0] = -450; // Hide the tile (not 'destroyed' flag!)
                                    explSEQXt = shift + i * grid_multipl; explSEQYt = shift + j * grid_multipl; explSEQZt = 0; // Explosion pos
                                    explSEQTYPEt = 3; EXPLOSION_SEQ_INIT(); // Set explosion TYPE and initialise    
                                    energy_level[ii, jj] = 0; 
                                    level[ii, jj, 1] = 0;
                                } /// EXPERIMENTAL - Enemy object destroy                                                               

                            }

                            // Base piece that only draws. It writes no rotation, so TRR_BFR_R
                            // keeps whatever value that slot held before.
                            if (xl == 56) {                         
                                // red-brown-jungle rock arch CENTRE (+HOMEBASE1)
                                TRR_BFR_BLX[VPcounter] = 56;
                                TRR_BFR_X[VPcounter] = ex; TRR_BFR_Y[VPcounter] = ey; TRR_BFR_Z[VPcounter] = 0;
                                // This branch changes no level state, so the tile persists until
                                // other code changes it.
                                TRR_BFR_SC[VPcounter] = 4 * grid_scale;
                                
                                if (VPcounter < trr_bfr_bSIZE - 1) { VPcounter++; }
                            }
                            
                            // Blue base piece. Flag 1 counts down to its removal, and a .5
                            // fraction marks a hit to show once. This branch also writes no
                            // rotation.
                            if (xl == 57) {
                                // red-brown-jungle rock arch CENTRE (+HOMEBASE1)BLUE
                                TRR_BFR_X[VPcounter] = ex; TRR_BFR_Y[VPcounter] = ey; TRR_BFR_Z[VPcounter] = 0;
                                TRR_BFR_SC[VPcounter] = 4 * grid_scale;
                                // For example, xll = 3.5 shows model 59 for this frame and stores
                                // 3, so the next frame shows 57 again.
                                if (xll - (int)xll == 0.5f) { TRR_BFR_BLX[VPcounter] = 59; level[ii, jj, 1] -= 0.5f; }
                                else { TRR_BFR_BLX[VPcounter] = 57; }
                                                                                        
                                // Tests the value read before the -0.5 above, so both 0 and 0.5
                                // remove the piece. Each removal adds one blue resource, and this
                                // branch adds no score.
                                if (xll == 0 || xll == 0.5f) {
                                    soundFallDown.PlaybackRate = 0.25f;soundFallDown.Play();
                                    enemy_level[ii, jj] = 0; level[ii, jj, 0] = -450; level[ii, jj, 1] = 0; 
                                    explSEQXt = shift + i * grid_multipl; explSEQYt = shift + j * grid_multipl; explSEQZt = 0; // Explosion pos
                                    explSEQTYPEt = 3; EXPLOSION_SEQ_INIT(); // Set explosion TYPE and initialise    
                                    // BLUE BASE resource 
                                    homeBASEresourceBLUE += 1;
                                } 
                                if (VPcounter < trr_bfr_bSIZE - 1) { VPcounter++; }
                            }
                            
                            // Works the same way as tile 57, with models 58 and 60.
                            if (xl == 58) {
                                // red-brown-jungle rock arch CENTRE (+HOMEBASE2)BLUE
                                TRR_BFR_X[VPcounter] = ex; TRR_BFR_Y[VPcounter] = ey; TRR_BFR_Z[VPcounter] = 0;
                                TRR_BFR_SC[VPcounter] = 4 * grid_scale;
                                if (xll - (int)xll == 0.5f) { TRR_BFR_BLX[VPcounter] = 60; level[ii, jj, 1] -= 0.5f; }
                                else { TRR_BFR_BLX[VPcounter] = 58; }
                                                                                        
                                if (xll == 0 || xll == 0.5f) {
                                    soundFallDown.PlaybackRate = 0.25f;soundFallDown.Play();
                                    enemy_level[ii, jj] = 0; level[ii, jj, 0] = -450; level[ii, jj, 1] = 0; 
                                    explSEQXt = shift + i * grid_multipl; explSEQYt = shift + j * grid_multipl; explSEQZt = 0; // Explosion pos
                                    explSEQTYPEt = 3; EXPLOSION_SEQ_INIT(); // Set explosion TYPE and initialise    
                                    // BLUE BASE resource 
                                    homeBASEresourceBLUE += 1;
                                } 
                                if (VPcounter < trr_bfr_bSIZE - 1) { VPcounter++; }
                            }
                                                        
                            // One-frame explosion pieces 71, 72 and 74 draw once, then set their
                            // cell to -450.
                            if (xl == 71) {                         
                                // EXPLOSION - small square explosion
                                TRR_BFR_BLX[VPcounter] = 71;
                                TRR_BFR_X[VPcounter] = ex; TRR_BFR_Y[VPcounter] = ey;
                                    // For example, rrr = 2 gives depth ez - 3 and scale 1.6 - 0.6
                                    // = 1.0.
                                    if (rrr < 3) { TRR_BFR_Z[VPcounter] = ez - 1 - (rrr); TRR_BFR_SC[VPcounter] = 1.6f - rrr * 0.3f; }
                                    if (rrr >= 3) { TRR_BFR_Z[VPcounter] = ez - 1 - 0; TRR_BFR_SC[VPcounter] = 1.6f; }
                                TRR_BFR_R[VPcounter] = rr;
                                
                                if (VPcounter < trr_bfr_bSIZE - 1) { VPcounter++; }

                                // Clear the tile                                
                                level[i + levelmid, j + levelmid, 0] = -450;
                            }

                            // Works the same way as tile 71, with model 72.
                            if (xl == 72) {                         
                                // EXPLOSION FRAGMENT 1/4
                                TRR_BFR_BLX[VPcounter] = 72;
                                TRR_BFR_X[VPcounter] = ex; TRR_BFR_Y[VPcounter] = ey;
                                    if (rrr < 3) { TRR_BFR_Z[VPcounter] = ez - 1 - (rrr); TRR_BFR_SC[VPcounter] = 1.6f - rrr * 0.3f; }
                                    if (rrr >= 3) { TRR_BFR_Z[VPcounter] = ez - 1 - 0; TRR_BFR_SC[VPcounter] = 1.6f; }
                                TRR_BFR_R[VPcounter] = rr;
                                
                                if (VPcounter < trr_bfr_bSIZE - 1) { VPcounter++; }

                                // Clear the tile                                
                                level[i + levelmid, j + levelmid, 0] = -450;
                            }

                            // Drawn with model 72 but not cleared, so this piece stays visible on
                            // every frame until other code changes the cell.
                            if (xl == 73) {                         
                                // EXPLOSION FRAGMENT 2/4
                                TRR_BFR_BLX[VPcounter] = 72;
                                TRR_BFR_X[VPcounter] = ex; TRR_BFR_Y[VPcounter] = ey;
                                    if (rrr < 3) { TRR_BFR_Z[VPcounter] = ez - 1 - (rrr); TRR_BFR_SC[VPcounter] = 1.6f - rrr * 0.3f; }
                                    if (rrr >= 3) { TRR_BFR_Z[VPcounter] = ez - 1 - 0; TRR_BFR_SC[VPcounter] = 1.6f; }
                                TRR_BFR_R[VPcounter] = rr;
                                
                                if (VPcounter < trr_bfr_bSIZE - 1) { VPcounter++; }
                            }

                            // Works the same way as tile 71, with model 74.
                            if (xl == 74) {                         
                                // EXPLOSION FRAGMENT 1/2
                                TRR_BFR_BLX[VPcounter] = 74;
                                TRR_BFR_X[VPcounter] = ex; TRR_BFR_Y[VPcounter] = ey;
                                    if (rrr < 3) { TRR_BFR_Z[VPcounter] = ez - 1 - (rrr); TRR_BFR_SC[VPcounter] = 1.6f - rrr * 0.3f; }
                                    if (rrr >= 3) { TRR_BFR_Z[VPcounter] = ez - 1 - 0; TRR_BFR_SC[VPcounter] = 1.6f; }
                                TRR_BFR_R[VPcounter] = rr;
                                
                                if (VPcounter < trr_bfr_bSIZE - 1) { VPcounter++; }

                                // Clear the tile                                
                                level[i + levelmid, j + levelmid, 0] = -450;
                            }

                            // Fixed-size piece at depth -1.5 with no rotation, left in place on
                            // every frame.
                            if (xl == 75) {   
                                // EXPLOSION FRAGMENT 2/2
                                TRR_BFR_BLX[VPcounter] = 75;
                                TRR_BFR_X[VPcounter] = ex; TRR_BFR_Y[VPcounter] = ey; TRR_BFR_Z[VPcounter] = -1.5f;
                                TRR_BFR_SC[VPcounter] = 4 * grid_scale; TRR_BFR_R[VPcounter] = 0;
                                
                                if (VPcounter < trr_bfr_bSIZE - 1) { VPcounter++; }
                            }

                            // Drawn like 75 for one frame, then changed into type 99, which draws
                            // with its own model from the next call onward.
                            if (xl == 76) {                 
                                // EXPLOSION FRAGMENT 2/2 - temp 'explosion' state box (turns into [xl = 99])
                                TRR_BFR_BLX[VPcounter] = 75;
                                TRR_BFR_X[VPcounter] = ex; TRR_BFR_Y[VPcounter] = ey; TRR_BFR_Z[VPcounter] = -1.5f;
                                TRR_BFR_SC[VPcounter] = 4 * grid_scale; TRR_BFR_R[VPcounter] = 0;
                                
                                if (VPcounter < trr_bfr_bSIZE - 1) { VPcounter++; }

                                level[i + levelmid, j + levelmid, 0] = 99;
                            }
                            // Mine: faces away from the origin (Atan2(ex,ey), a turn of π from the
                            // turrets). Flag 1 cycles from 0 to 500 and then resets to 0, a period
                            // of 501 visible frames.
                            if (xl == 80) {
                                // MINES
                                TRR_BFR_BLX[VPcounter] = 80;
                                TRR_BFR_X[VPcounter] = ex; TRR_BFR_Y[VPcounter] = ey; TRR_BFR_Z[VPcounter] = 0;
                                TRR_BFR_SC[VPcounter] = 4 * grid_scale; TRR_BFR_R[VPcounter] = (float)Math.Atan2(ex, ey);
                                if (xll < 500) { level[ii, jj, 1] = level[ii, jj, 1] + 1; }
                                else { level[ii, jj, 1] = 0;}

                                // Fires when the counter read this frame is 1, which happens once
                                // per cycle, and only while pENERGY is above 0.
                                if (xll == 1 && pENERGY > 0) { ENEMYFIRE_MINE_INIT(); }

                                if (VPcounter < trr_bfr_bSIZE - 1) { VPcounter++; }
                            }                                                        

                            if (xl == 99) {                       
                                // EXPLOSION FRAGMENT 2/2 - temp 'explosion' state box
                                TRR_BFR_BLX[VPcounter] = 99;
                                TRR_BFR_X[VPcounter] = ex; TRR_BFR_Y[VPcounter] = ey; TRR_BFR_Z[VPcounter] = -1.5f;
                                TRR_BFR_SC[VPcounter] = 4 * grid_scale; TRR_BFR_R[VPcounter] = 0;
                                
                                if (VPcounter < trr_bfr_bSIZE - 1) { VPcounter++; }
                            }

                            // Solid ball that pushes the player away. Unlike tiles 102 and 103,
                            // energy cannot destroy it.
                            if (xl == 100) {                        
                                // node ball TYPE 0
                                TRR_BFR_BLX[VPcounter] = 100;
                                TRR_BFR_X[VPcounter] = ex; TRR_BFR_Y[VPcounter] = ey; TRR_BFR_Z[VPcounter] = -1.5f;
                                TRR_BFR_SC[VPcounter] = 4 * grid_scale; TRR_BFR_R[VPcounter] = 0;
                                
                                if (VPcounter < trr_bfr_bSIZE - 1) { VPcounter++; }

                                // rd points from the ball toward the origin. The probe point (x1,
                                // y1) is the ball position moved r units along rd, which works out
                                // to (ex, ey) * (1 - r/d) where d is the ball's distance from the
                                // origin.
                                float rd = (float)Math.Atan2(-ex, -ey); float rr = 0.3f; float r = 1.6f * grid_scale; 
                                // In manual pilot mode the probe radius is a fixed 2.7, not scaled
                                // by grid_scale.
                                if (MEDUSA_PILOT_MANUAL == true) { r = 2.7f; }
                                float x1 = (float)((ex) + ((Math.Sin(rd) * ((r)))));
                                float y1 = (float)((ey) + ((Math.Cos(rd) * ((r)))));
                                
                                // Collision and push are skipped entirely in developer mode; the
                                // ball is still drawn.
                                if (DEVELOPER_MODE == false) {
                                    // Contact occurs when the probe lands within 0.3 of the origin
                                    // on both axes. For example, ex = 0, ey = -1.8 and r = 1.6
                                    // give rd = 0, x1 = 0 and y1 = -0.2, which counts as a hit.
                                    if (x1 > -rr && x1 < rr && y1 > -rr && y1 < rr) {
                                        collisionDETECTx = x1;
                                        collisionDETECTy = y1;
                                        collisionDETECT = true;
                                    
                                        // Without sliding, the push is stored at speed 0.15 and
                                        // flagged. With sliding, COLLISION_PUSH_SLIDE is called
                                        // straight away at speed 0.08.
                                        if (plSlide == false) { plyPUSHangle = rd; plyPUSHspeed = 0.15f; plyPUSHflag = true; }
                                        if (plSlide == true) { plyPUSHangle = rd; plyPUSHspeed = 0.08f;   COLLISION_PUSH_SLIDE(); }     
                                    }
                                }
                            }

                            // Ball task target: it collides like tile 100 with a 2.1 * grid_scale
                            // probe, rotates by eR, and when energy reaches 100 it is destroyed
                            // and its task is removed.
                            if (xl == 102) {                        
                                // ball TYPE 2
                                TRR_BFR_BLX[VPcounter] = 102;
                                TRR_BFR_X[VPcounter] = ex; TRR_BFR_Y[VPcounter] = ey; TRR_BFR_Z[VPcounter] = -1.5f;
                                TRR_BFR_SC[VPcounter] = 4 * grid_scale; TRR_BFR_R[VPcounter] = eR;
                                
                                if (VPcounter < trr_bfr_bSIZE - 1) { VPcounter++; }

                                float rd = (float)Math.Atan2(-ex,-ey); float rr = 0.3f; float r = (float)(2.1f * grid_scale);
                                float x1 = (float)((ex) + ((Math.Sin(rd) * ((r)))));
                                float y1 = (float)((ey) + ((Math.Cos(rd) * ((r)))));

                                if (DEVELOPER_MODE == false) {
                                    if (x1 > -rr && x1 < rr && y1 > -rr && y1 < rr) {
                                        collisionDETECTx = x1;
                                        collisionDETECTy = y1;
                                        collisionDETECT = true;
                                    
                                        if (plSlide == false) { plyPUSHangle = rd; plyPUSHspeed = 0.15f; plyPUSHflag = true; }
                                        if (plSlide == true) { plyPUSHangle = rd; plyPUSHspeed = 0.08f; COLLISION_PUSH_SLIDE(); }     
                                    }
                                }

                                /// EXPERIMENTAL - Enemy object destroy
                                if (xli >= 100) {
                                    // Adds TASK2destroyedCREDITS instead of the turret credit
                                    // amount; otherwise the kill works like the turret tiles.
                                    levelSCORE = levelSCORE + 1600;
                                    homeBASEresourceBLUE = homeBASEresourceBLUE + TASK2destroyedCREDITS; // BLUE credits
                                    soundFallDown.PlaybackRate = 0.25f; soundFallDown.Play();
                                    enemy_level[ii, jj] = 0; level[ii, jj, 0] = -450; // Hide the tile (not 'destroyed' flag!)
                                    explSEQXt = shift + i * grid_multipl; explSEQYt = shift + j * grid_multipl; explSEQZt = 0; // Explosion pos
                                    explSEQTYPEt = 3; EXPLOSION_SEQ_INIT(); // Set explosion TYPE and initialise  
                                    energy_level[ii, jj] = 0;
                                    level[ii, jj, 1] = 0; 

                                    /// REMOVE TASK
                                    float ta1X = i * grid_multipl + shift;
                                    // Rebuilds the tile's level-space position exactly as the
                                    // explosion position is built. Tasks match only through exact
                                    // float equality, so a task must have been stored with this
                                    // same expression.
                                    float ta2Y = j * grid_multipl + shift;
                                    int ta;
                                    // Scans every task slot rather than stopping at the first
                                    // match, so each entry at this position is cleared and
                                    // counted.
                                    for (ta = 0; ta < taskMAX; ta++) {
                                        if (taskX[ta] == ta1X && taskY[ta] == ta2Y) {
                                            taskTYPE[ta] = 0;
                                            taskX[ta] = 0f; taskY[ta] = 0f;
                                            taskRENDERradar[ta] = false;
                                            taskXradar[ta] = 0; taskYradar[ta] = 0;
                                            // No lower bound is applied, so the count can fall
                                            // below zero if more entries match than were counted.
                                            LEVEL_TASKS_LEFT--;
                                        } 
                                    }
                                    /// REMOVE TASK

                                } /// EXPERIMENTAL - Enemy object destroy
                            }

                            // Works the same way as tile 102, with model 103.
                            if (xl == 103) {                        
                                // ball TYPE 3
                                TRR_BFR_BLX[VPcounter] = 103;
                                TRR_BFR_X[VPcounter] = ex; TRR_BFR_Y[VPcounter] = ey; TRR_BFR_Z[VPcounter] = -1.5f;
                                TRR_BFR_SC[VPcounter] = 4 * grid_scale; TRR_BFR_R[VPcounter] = eR;
                                
                                if (VPcounter < trr_bfr_bSIZE - 1) { VPcounter++; }

                                float rd = (float)Math.Atan2(-ex,-ey); float rr = 0.3f; float r = (float)(2.1f * grid_scale);
                                float x1 = (float)((ex) + ((Math.Sin(rd) * ((r)))));
                                float y1 = (float)((ey) + ((Math.Cos(rd) * ((r)))));

                                if (DEVELOPER_MODE == false) {
                                    if (x1 > -rr && x1 < rr && y1 > -rr && y1 < rr) {
                                        collisionDETECTx = x1;
                                        collisionDETECTy = y1;
                                        collisionDETECT = true;
                                    
                                        if (plSlide == false) { plyPUSHangle = rd; plyPUSHspeed = 0.15f; plyPUSHflag = true; }
                                        if (plSlide == true) { plyPUSHangle = rd; plyPUSHspeed = 0.08f; COLLISION_PUSH_SLIDE(); }     
                                    }
                                }

                                /// EXPERIMENTAL - Enemy object destroy
                                if (xli >= 100) {
                                    levelSCORE = levelSCORE + 1600;
                                    homeBASEresourceBLUE = homeBASEresourceBLUE + TASK2destroyedCREDITS; // BLUE credits
                                    soundFallDown.PlaybackRate = 0.25f; soundFallDown.Play();
                                    enemy_level[ii, jj] = 0; level[ii, jj, 0] = -450; // Hide the tile (not 'destroyed' flag!)
                                    explSEQXt = shift + i * grid_multipl; explSEQYt = shift + j * grid_multipl; explSEQZt = 0; // Explosion pos
                                    explSEQTYPEt = 3; EXPLOSION_SEQ_INIT(); // Set explosion TYPE and initialise    
                                    energy_level[ii, jj] = 0; 
                                    level[ii, jj, 1] = 0;

                                    /// REMOVE TASK
                                    float ta1X = i * grid_multipl + shift;
                                    float ta2Y = j * grid_multipl + shift;
                                    int ta;
                                    for (ta = 0; ta < taskMAX; ta++) {
                                        if (taskX[ta] == ta1X && taskY[ta] == ta2Y) {
                                            taskTYPE[ta] = 0;
                                            taskX[ta] = 0f; taskY[ta] = 0f;                                
                                            taskRENDERradar[ta] = false;
                                            taskXradar[ta] = 0; taskYradar[ta] = 0;
                                            LEVEL_TASKS_LEFT--;
                                        } 
                                    }
                                    /// REMOVE TASK
                                    
                                } /// EXPERIMENTAL - Enemy object destroy
                            }
                            
                            // Ball that collides like 102 and 103 but cannot be destroyed by
                            // energy.
                            if (xl == 104) {                        
                                // ball TYPE 4
                                TRR_BFR_BLX[VPcounter] = 104;
                                TRR_BFR_X[VPcounter] = ex; TRR_BFR_Y[VPcounter] = ey; 
                                // Energy sinks the ball: for example, xli = 40 gives depth -1.5 -
                                // 2.0 = -3.5.
                                TRR_BFR_Z[VPcounter] = -1.5f -(xli * 0.05f);
                                 
                                TRR_BFR_SC[VPcounter] = 4 * grid_scale; 
                                // Spins at twice eR2 while energy is below 50, and stops rotating
                                // from 50 upward.
                                if (xli < 50) { TRR_BFR_R[VPcounter] = eR2 * 2f; } else { TRR_BFR_R[VPcounter] = 0; }
                                
                                if (VPcounter < trr_bfr_bSIZE - 1) { VPcounter++; }

                                float rd = (float)Math.Atan2(-ex,-ey); float rr = 0.3f; float r = (float)(2.1f * grid_scale);
                                float x1 = (float)((ex) + ((Math.Sin(rd) * ((r)))));
                                float y1 = (float)((ey) + ((Math.Cos(rd) * ((r)))));

                                if (DEVELOPER_MODE == false) {
                                    if (x1 > -rr && x1 < rr && y1 > -rr && y1 < rr) {
                                        collisionDETECTx = x1;
                                        collisionDETECTy = y1;
                                        collisionDETECT = true;
                                    
                                        if (plSlide == false) { plyPUSHangle = rd; plyPUSHspeed = 0.15f; plyPUSHflag = true; }
                                        if (plSlide == true) { plyPUSHangle = rd; plyPUSHspeed = 0.08f; COLLISION_PUSH_SLIDE(); }     
                                    }
                                }
                            }
                            // Terrain range. Every visible terrain cell picks model 1 or 2 from
                            // the terrainFLASH entry at tFlash, and that entry changes from tile
                            // to tile.
                            if (xl > 0 && xl <= 50) {
                                // Terrain TYPE
                                    // Terrain animation effect
                                    if (tFlash < terrainFLASHmax - 1) { tFlash++; } else { tFlash = 0; }
                                    // Entries above 1 choose model 1; all others choose model 2.
                                    if (terrainFLASH[tFlash] > 1) {
                                        TRR_BFR_BLX[VPcounter] = 1;
                                        TRR_BFR_X[VPcounter] = ex; TRR_BFR_Y[VPcounter] = ey; TRR_BFR_Z[VPcounter] = ez;
                                        // Size grows with flag 1: for example, xll = 10, tPulse =
                                        // 0.3 and grid_scale = 1 give (0.2 + 0.3) * 1 = 0.5.
                                        TRR_BFR_SC[VPcounter] = ((xll * 0.02f) + tPulse) * grid_scale; TRR_BFR_R[VPcounter] = tAx;
                                        if (VPcounter < trr_bfr_bSIZE - 1) { VPcounter++; }
                                                                        
                                    } else {
                                        TRR_BFR_BLX[VPcounter] = 2;
                                        TRR_BFR_X[VPcounter] = ex; TRR_BFR_Y[VPcounter] = ey; TRR_BFR_Z[VPcounter] = ez;
                                        TRR_BFR_SC[VPcounter] = ((xll * 0.02f) + tPulse) * grid_scale; TRR_BFR_R[VPcounter] = tAx;
                                        if (VPcounter < trr_bfr_bSIZE - 1) { VPcounter++; }                                    
                                    }
                                    
                                    // Terrain destroy
                                    if (xl - (int)xl == 0.5f && xl > 0 && xl <= 50) {
                                        TRR_BFR_BLX[VPcounter] = 2;
                                        TRR_BFR_X[VPcounter] = ex; TRR_BFR_Y[VPcounter] = ey; TRR_BFR_Z[VPcounter] = ez;
                                        TRR_BFR_SC[VPcounter] = ((xll * 0.02f) + tPulse) * grid_scale; TRR_BFR_R[VPcounter] = tAx;
                                        // A .5 fraction marks a hit. It adds a second model-2
                                        // record at the same spot for this frame and drops the
                                        // stored type by 0.5, so 3.5 becomes 3; the loop-top copy
                                        // xl still holds 3.5 for the rest of this iteration.
                                        level[ii, jj, 0] -= 0.5f; // Tell the terrain it has been destroyed!

                                        if (VPcounter < trr_bfr_bSIZE - 1) { VPcounter++; }
                                    }
                            }

                            // A type of exactly 0, or 0.5 from the last hit, ends the cell. A 0.5
                            // cell has already drawn and stepped down to 0 above in this same
                            // iteration before being removed here.
                            if (xl == 0 || xl == 0.5f) {
                                soundFallDown.PlaybackRate = 0.25f;soundFallDown.Play();
                                // Unlike the object kills, terrain removal adds no score or
                                // credits; it only sets BLOX_DESTROYED.
                                enemy_level[ii, jj] = 0; BLOX_DESTROYED = true; 
                                // Hides the cell for good and zeroes its flag, so later passes
                                // skip it at the -450 check.
                                level[ii, jj, 0] = -450; level[ii, jj, 1] = 0; // Hides the last part from sight, but 'terrain destroyed' flag remains to true!
                                explSEQXt = shift + i * grid_multipl; explSEQYt = shift + j * grid_multipl; explSEQZt = 0; // Explosion pos
                                explSEQTYPEt = 3; EXPLOSION_SEQ_INIT(); // Set explosion TYPE and initialise   
                            }
                        }
                    }
                }
            } }
        } }
        } 
        #endregion 

        #endregion
    }
}
