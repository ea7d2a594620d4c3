/*
 * Drives grid-based enemy movement and enemy shot spawning, always for the enemy indexed by EN, so
 * callers must set EN first. The direction pickers test neighbouring cells of enemy_level in a
 * fixed priority order. When a move starts they set eDIR, eSTEPcount and eINMOTION and mark the
 * enemy's cell with 2. The ENMOVE* methods then shift the float position by eSP per call, reserve
 * the cell ahead on the first step, and free the shadow cell when the countdown ends. The
 * ENEMYFIRE_* methods fill the slot picked by enmFIREcounter in a shared bullet ring with a start
 * point, an Atan2 heading and per-call x/y steps.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
using Vector2 = Sce.PlayStation.Core.Vector2;       // to override hlge's vector2 with sony's and suppress ambiguity

namespace Sce.PlayStation.Framework {
    public partial class GameFrameworkCosmos : GameFramework {
        /// <summary>
        /// Damage values copied into enmBULLETenergy by the fire methods below: LOWEST for the
        /// regular and fast player shots, MED for the generator shots.
        /// </summary>
        public int enmENERGY_LOWEST_damage, enmENERGY_MED_damage;
        /// <summary>
        /// Per-enemy countdown of move calls, loaded from (int)eSTEPfinal when a move starts and
        /// decremented by the ENMOVE* methods while it is above 1.
        /// </summary>
        public int[] eSTEPcount = new int[emax];
        /// <summary>
        /// Neighbour occupancy read by the *_WONDER methods: 0 means free, 1 or more means blocked.
        /// </summary>
        private int posUP,posDW,posLF,posRT;
        /// <summary>
        /// Per-enemy cell taken at move start by the SET_*_ENMLEV_SHADOW methods; it is marked 2 in
        /// enemy_level and set back to 0 when the move ends.
        /// </summary>
        public int[] eXposSH = new int[emax], eYposSH = new int[emax];
        /// <summary>
        /// Written on the first moving call and marked 2, which reserves the cell ahead in the move
        /// direction.
        /// </summary>
        public int[] eXposBUF1 = new int[emax], eYposBUF1 = new int[emax];  //pos plus 1 (or minus one for left and above)
        /// <summary>
        /// Read when a move ends, where its enemy_level cell is set back to 0.
        /// </summary>
        public int[] eXposBUF2 = new int[emax], eYposBUF2 = new int[emax];  // right in pos (eg current position)
        /// <summary>
        /// Scratch direction used by the pickers: 1 up (y-1), 2 right (x+1), 3 down (y+1), 4 left
        /// (x-1), and 0 once every candidate is blocked.
        /// </summary>
        public int enmDIR; 
        //enemy-level-logic-start-up-down-right-left//
        public void ENMDIR1_U_LEFT() {
            // UP LEFT RIGHT DOWN
            if (enmDIR == 1 && enemy_level[eXpos[EN], eYpos[EN] - 1] >= 1) { enmDIR = 4; }
            // When enmDIR is 1, the blocked test above has already switched enmDIR to the next
            // candidate, so only one of the pair acts. Each else branch repeats this for the next
            // direction, giving the order up, left, right, down. Example: enmDIR 1, up cell 2,
            // left cell 0: enmDIR becomes 4, this test fails, and the left pair below starts a
            // left move.
            if (enmDIR == 1 && enemy_level[eXpos[EN], eYpos[EN] - 1] == 0) {
                // Starts the move: records the direction, loads the countdown the ENMOVE* methods
                // consume, and raises eINMOTION.
                eDIR[EN] = enmDIR; eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN] = true;
                SET_UP_ENMLEV_SHADOW();
            } else {
                // If enmDIR is already 4, 2 or 3 on entry, the earlier tests are skipped, so the
                // chain starts at that direction and tries only the ones after it.
                if (enmDIR == 4 && enemy_level[eXpos[EN] - 1, eYpos[EN]] >= 1) { enmDIR = 2; }
                if (enmDIR == 4 && enemy_level[eXpos[EN] - 1, eYpos[EN]] == 0) {
                    eDIR[EN] = enmDIR; eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN] = true;
                    SET_LEFT_ENMLEV_SHADOW();
                } else {
                    if (enmDIR == 2 && enemy_level[eXpos[EN] + 1, eYpos[EN]] >= 1) { enmDIR = 3; }
                    if (enmDIR == 2 && enemy_level[eXpos[EN] + 1, eYpos[EN]] == 0) {
                        eDIR[EN] = enmDIR; eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN] = true;
                        SET_RIGHT_ENMLEV_SHADOW();
                    } else {
                        // All remaining neighbours are blocked: enmDIR drops to 0, eMOVEfl becomes
                        // 3, and no move starts.
                        if (enmDIR == 3 && enemy_level[eXpos[EN], eYpos[EN] + 1] >= 1) { enmDIR = 0; eMOVEfl[EN] = 3; }
                        if (enmDIR == 3 && enemy_level[eXpos[EN], eYpos[EN] + 1] == 0) {
                            eDIR[EN] = enmDIR; eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN] = true;
                            SET_DOWN_ENMLEV_SHADOW();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same cascade with the order right, down, up, left; all four blocked ends with enmDIR 0
        /// and eMOVEfl 3.
        /// </summary>
        public void ENMDIR2_R_DOWN() {
            //RIGHT DOWN UP LEFT
            if (enmDIR == 2 && enemy_level[eXpos[EN] + 1, eYpos[EN]] >= 1) { enmDIR = 3; }
            if (enmDIR == 2 && enemy_level[eXpos[EN] + 1, eYpos[EN]] == 0) {
                eDIR[EN] = enmDIR; eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN] = true;
                SET_RIGHT_ENMLEV_SHADOW();
            } else {
                if (enmDIR == 3 && enemy_level[eXpos[EN], eYpos[EN] + 1] >= 1) { enmDIR = 1; }
                if (enmDIR == 3 && enemy_level[eXpos[EN], eYpos[EN] + 1] == 0) {
                    eDIR[EN] = enmDIR; eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN] = true;
                    SET_DOWN_ENMLEV_SHADOW();
                } else {
                    if (enmDIR == 1 && enemy_level[eXpos[EN], eYpos[EN] - 1] >= 1) { enmDIR = 4; }
                    if (enmDIR == 1 && enemy_level[eXpos[EN], eYpos[EN] - 1] == 0) {
                        eDIR[EN] = enmDIR; eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN] = true;
                        SET_UP_ENMLEV_SHADOW();
                    } else {
                        if (enmDIR == 4 && enemy_level[eXpos[EN] - 1, eYpos[EN]] >= 1) { enmDIR = 0; eMOVEfl[EN] = 3; }
                        if (enmDIR == 4 && enemy_level[eXpos[EN] - 1, eYpos[EN]] == 0) {
                            eDIR[EN] = enmDIR; eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN] = true;
                            SET_LEFT_ENMLEV_SHADOW();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same cascade with the order right, up, down, left.
        /// </summary>
        public void ENMDIR2_R_UP() {
            //RIGHT UP DOWN LEFT
            if (enmDIR == 2 && enemy_level[eXpos[EN] + 1, eYpos[EN]] >= 1) { enmDIR = 1; }
            if (enmDIR == 2 && enemy_level[eXpos[EN] + 1, eYpos[EN]] == 0) {
                eDIR[EN] = enmDIR; eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN] = true;
                SET_RIGHT_ENMLEV_SHADOW();
            } else {
                if (enmDIR == 1 && enemy_level[eXpos[EN], eYpos[EN] - 1] >= 1) { enmDIR = 3; }
                if (enmDIR == 1 && enemy_level[eXpos[EN], eYpos[EN] - 1] == 0) {
                    eDIR[EN] = enmDIR; eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN] = true;
                    SET_UP_ENMLEV_SHADOW();
                } else {
                    if (enmDIR == 3 && enemy_level[eXpos[EN], eYpos[EN] + 1] >= 1) { enmDIR = 4; }
                    if (enmDIR == 3 && enemy_level[eXpos[EN], eYpos[EN] + 1] == 0) {
                        eDIR[EN] = enmDIR; eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN] = true;
                        SET_DOWN_ENMLEV_SHADOW();
                    } else {
                        if (enmDIR == 4 && enemy_level[eXpos[EN] - 1, eYpos[EN]] >= 1) { enmDIR = 0; eMOVEfl[EN] = 3; }
                        if (enmDIR == 4 && enemy_level[eXpos[EN] - 1, eYpos[EN]] == 0) {
                            eDIR[EN] = enmDIR; eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN] = true;
                            SET_LEFT_ENMLEV_SHADOW();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same cascade with the order down, left, right, up.
        /// </summary>
        public void ENMDIR3_D_LEFT() {
            //DOWN LEFT RIGHT UP
            if (enmDIR == 3 && enemy_level[eXpos[EN], eYpos[EN] + 1] >= 1) { enmDIR = 4; }
            if (enmDIR == 3 && enemy_level[eXpos[EN], eYpos[EN] + 1] == 0) {
                eDIR[EN] = enmDIR; eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN] = true;
                SET_DOWN_ENMLEV_SHADOW();
            } else {
                if (enmDIR == 4 && enemy_level[eXpos[EN] - 1, eYpos[EN]] >= 1) { enmDIR = 2; }
                if (enmDIR == 4 && enemy_level[eXpos[EN] - 1, eYpos[EN]] == 0) {
                    eDIR[EN] = enmDIR; eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN] = true;
                    SET_LEFT_ENMLEV_SHADOW();
                } else {
                    if (enmDIR == 2 && enemy_level[eXpos[EN] + 1, eYpos[EN]] >= 1) { enmDIR = 1; }
                    if (enmDIR == 2 && enemy_level[eXpos[EN] + 1, eYpos[EN]] == 0) {
                        eDIR[EN] = enmDIR; eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN] = true;
                        SET_RIGHT_ENMLEV_SHADOW();
                    } else {
                        if (enmDIR == 1 && enemy_level[eXpos[EN], eYpos[EN] - 1] >= 1) { enmDIR = 0; eMOVEfl[EN] = 3; }
                        if (enmDIR == 1 && enemy_level[eXpos[EN], eYpos[EN] - 1] == 0) {
                            eDIR[EN] = enmDIR; eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN] = true;
                            SET_UP_ENMLEV_SHADOW();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same cascade with the order down, right, left, up.
        /// </summary>
        public void ENMDIR3_D_RIGHT() {
            //DOWN RIGHT LEFT UP
            if (enmDIR == 3 && enemy_level[eXpos[EN], eYpos[EN] + 1] >= 1) { enmDIR = 2; }
            if (enmDIR == 3 && enemy_level[eXpos[EN], eYpos[EN] + 1] == 0) {
                eDIR[EN] = enmDIR; eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN] = true;
                SET_DOWN_ENMLEV_SHADOW();
            } else {
                if (enmDIR == 2 && enemy_level[eXpos[EN] + 1, eYpos[EN]] >= 1) { enmDIR = 4; }
                if (enmDIR == 2 && enemy_level[eXpos[EN] + 1, eYpos[EN]] == 0) {
                    eDIR[EN] = enmDIR; eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN] = true;
                    SET_RIGHT_ENMLEV_SHADOW();
                } else {
                    if (enmDIR == 4 && enemy_level[eXpos[EN] - 1, eYpos[EN]] >= 1) { enmDIR = 1; }
                    if (enmDIR == 4 && enemy_level[eXpos[EN] - 1, eYpos[EN]] == 0) {
                        eDIR[EN] = enmDIR; eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN] = true;
                        SET_LEFT_ENMLEV_SHADOW();
                    } else {
                        if (enmDIR == 1 && enemy_level[eXpos[EN], eYpos[EN] - 1] >= 1) { enmDIR = 0; eMOVEfl[EN] = 3; }
                        if (enmDIR == 1 && enemy_level[eXpos[EN], eYpos[EN] - 1] == 0) {
                            eDIR[EN] = enmDIR; eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN] = true;
                            SET_UP_ENMLEV_SHADOW();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same cascade with the order left, up, down, right.
        /// </summary>
        public void ENMDIR4_L_UP() {
            // LEFT UP DOWN  RIGHT
            if (enmDIR == 4 && enemy_level[eXpos[EN] - 1, eYpos[EN]] >= 1) { enmDIR = 1; }
            if (enmDIR == 4 && enemy_level[eXpos[EN] - 1, eYpos[EN]] == 0) {
                eDIR[EN] = enmDIR; eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN] = true;
                SET_LEFT_ENMLEV_SHADOW();
            } else {
                if (enmDIR == 1 && enemy_level[eXpos[EN], eYpos[EN] - 1] >= 1) { enmDIR = 3; }
                if (enmDIR == 1 && enemy_level[eXpos[EN], eYpos[EN] - 1] == 0) {
                    eDIR[EN] = enmDIR; eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN] = true;
                    SET_UP_ENMLEV_SHADOW();
                } else {
                    if (enmDIR == 3 && enemy_level[eXpos[EN], eYpos[EN] + 1] >= 1) { enmDIR = 2; }
                    if (enmDIR == 3 && enemy_level[eXpos[EN], eYpos[EN] + 1] == 0) {
                        eDIR[EN] = enmDIR; eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN] = true;
                        SET_DOWN_ENMLEV_SHADOW();
                    } else {
                        if (enmDIR == 2 && enemy_level[eXpos[EN] + 1, eYpos[EN]] >= 1) { enmDIR = 0; eMOVEfl[EN] = 3; }
                        if (enmDIR == 2 && enemy_level[eXpos[EN] + 1, eYpos[EN]] == 0) {
                            eDIR[EN] = enmDIR; eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN] = true;
                            SET_RIGHT_ENMLEV_SHADOW();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same cascade with the order left, down, up, right.
        /// </summary>
        public void ENMDIR4_L_DOWN() {
            //LEFT DOWN UP RIGHT
            if (enmDIR == 4 && enemy_level[eXpos[EN] - 1, eYpos[EN]] >= 1) { enmDIR = 3; }
            if (enmDIR == 4 && enemy_level[eXpos[EN] - 1, eYpos[EN]] == 0) {
                eDIR[EN] = enmDIR; eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN] = true;
                SET_LEFT_ENMLEV_SHADOW();
            } else {
                if (enmDIR == 3 && enemy_level[eXpos[EN], eYpos[EN] + 1] >= 1) { enmDIR = 1; }
                if (enmDIR == 3 && enemy_level[eXpos[EN], eYpos[EN] + 1] == 0) {
                    eDIR[EN] = enmDIR; eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN] = true;
                    SET_DOWN_ENMLEV_SHADOW();
                } else {
                    if (enmDIR == 1 && enemy_level[eXpos[EN], eYpos[EN] - 1] >= 1) { enmDIR = 2; }
                    if (enmDIR == 1 && enemy_level[eXpos[EN], eYpos[EN] - 1] == 0) {
                        eDIR[EN] = enmDIR; eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN] = true;
                        SET_UP_ENMLEV_SHADOW();
                    } else {
                        if (enmDIR == 2 && enemy_level[eXpos[EN] + 1, eYpos[EN]] >= 1) { enmDIR = 0; eMOVEfl[EN] = 3; }
                        if (enmDIR == 2 && enemy_level[eXpos[EN] + 1, eYpos[EN]] == 0) {
                            eDIR[EN] = enmDIR; eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN] = true;
                            SET_RIGHT_ENMLEV_SHADOW();
                        }
                    }
                }
            }
        }
        //wander
        public void ENMDIR1_U_WONDER() {
            // Single-direction variant that reads the precomputed posUP instead of enemy_level.
            // Blocked sets enmDIR 0 and eMOVEfl 3. Free starts an upward move through
            // SET_ENMLEV_SHADOW. A negative value does neither.
            if (posUP >= 1) { enmDIR = 0; eMOVEfl[EN] = 3; } else { if (posUP == 0) { eDIR[EN] = 1; eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN] = true; SET_ENMLEV_SHADOW(); } }
        }
        public void ENMDIR2_R_WONDER() {
            // As the up variant, but uses posRT and starts a right move.
            if (posRT >= 1) { enmDIR = 0; eMOVEfl[EN] = 3; } else { if (posRT == 0) { eDIR[EN] = 2; eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN] = true; SET_ENMLEV_SHADOW(); } }
        }
        public void ENMDIR3_D_WONDER() {
            // As the up variant, but uses posDW and starts a down move.
            if (posDW >= 1) { enmDIR = 0; eMOVEfl[EN] = 3; } else { if (posDW == 0) { eDIR[EN] = 3; eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN] = true; SET_ENMLEV_SHADOW(); } }
        }
        public void ENMDIR4_L_WONDER() {
            // As the up variant, but uses posLF and starts a left move.
            if (posLF >= 1) { enmDIR = 0; eMOVEfl[EN] = 3; } else { if (posLF == 0) { eDIR[EN] = 4; eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN] = true; SET_ENMLEV_SHADOW(); } }
        }

        /// <summary>
        /// Recomputes the enemy's cell from its float position (value * grid_size + levelmid,
        /// truncated to int), stores it as the shadow cell and marks it 2, so neighbour tests treat
        /// it as blocked. Example: eX 1.5, grid_size 2, levelmid 10 gives column 13. The pickers
        /// read neighbours at the old eXpos/eYpos before this runs.
        /// </summary>
        public void SET_UP_ENMLEV_SHADOW() {
            eXpos[EN] = (int)(eX[EN] * grid_size + levelmid);
            eYpos[EN] = (int)(eY[EN] * grid_size + levelmid);
            eXposSH[EN] = eXpos[EN];
            eYposSH[EN] = eYpos[EN];
            enemy_level[eXposSH[EN], eYposSH[EN]] = 2;
        }
        /// <summary>
        /// Same body as SET_UP_ENMLEV_SHADOW; the direction in the name does not change the result.
        /// </summary>
        public void SET_RIGHT_ENMLEV_SHADOW() {
            eXpos[EN] = (int)(eX[EN] * grid_size + levelmid);
            eYpos[EN] = (int)(eY[EN] * grid_size + levelmid);
            eXposSH[EN] = eXpos[EN];
            eYposSH[EN] = eYpos[EN];
            enemy_level[eXposSH[EN], eYposSH[EN]] = 2;
        }
        /// <summary>
        /// Same body as SET_UP_ENMLEV_SHADOW.
        /// </summary>
        public void SET_DOWN_ENMLEV_SHADOW() {
            eXpos[EN] = (int)(eX[EN] * grid_size + levelmid);
            eYpos[EN] = (int)(eY[EN] * grid_size + levelmid);
            eXposSH[EN] = eXpos[EN];
            eYposSH[EN] = eYpos[EN];
            enemy_level[eXposSH[EN], eYposSH[EN]] = 2;
        }
        /// <summary>
        /// Same body as SET_UP_ENMLEV_SHADOW.
        /// </summary>
        public void SET_LEFT_ENMLEV_SHADOW() {
            eXpos[EN] = (int)(eX[EN] * grid_size + levelmid);
            eYpos[EN] = (int)(eY[EN] * grid_size + levelmid);
            eXposSH[EN] = eXpos[EN];
            eYposSH[EN] = eYpos[EN];
            enemy_level[eXposSH[EN], eYposSH[EN]] = 2;
        }

        /// <summary>
        /// Starts a move with no neighbour test, unlike the pickers, so the target cell may already
        /// be taken.
        /// </summary>
        public void EN_GO_UP() { eDIR[EN] = 1;  eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN] = true; SET_ENMLEV_SHADOW(); }
        public void EN_GO_RIGHT() { eDIR[EN] = 2;  eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN] = true; SET_ENMLEV_SHADOW(); }
        public void EN_GO_DOWN() { eDIR[EN] = 3;  eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN] = true; SET_ENMLEV_SHADOW(); }
        public void EN_GO_LEFT() { eDIR[EN] = 4;  eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN] = true; SET_ENMLEV_SHADOW(); }

        /// <summary>
        /// While eSTEPcount is above 1, each call moves eY up by eSP and counts down. The call that
        /// finds the count at 1 ends the move: eYpos steps one row up, the shadow cell is cleared
        /// to 0 and eINMOTION drops. Example: eSTEPfinal 5 gives four moving calls (counts 5, 4, 3,
        /// 2) and a fifth that finishes, for a travel of 4 * eSP.
        /// </summary>
        public void ENMOVEUP() {
            if (eSTEPcount[EN] > 1) {
                eY[EN] = (float)(eY[EN] + (-1.000) * eSP[EN]);
                // Runs on the first moving call only. It marks 2 on the cell one row up, computed
                // from the already advanced eY, which reserves the destination.
                if (eSTEPcount[EN] == (int)eSTEPfinal[EN]) { eXposBUF1[EN] = (int)(eX[EN] * grid_size + levelmid); eYposBUF1[EN] = (int)(eY[EN] * grid_size + (levelmid - 1)); enemy_level[eXposBUF1[EN], eYposBUF1[EN]] = 2; }
                if (eSTEPcount[EN] == 1) { eXposBUF2[EN] = (int)(eX[EN] * grid_size + levelmid); eYposBUF2[EN] = (int)(eY[EN] * grid_size + levelmid); enemy_level[eXposBUF2[EN], eYposBUF2[EN]] = 2; }
                eSTEPcount[EN]--;
            } else { eYpos[EN] = eYpos[EN] - 1; enemy_level[eXposBUF2[EN], eYposBUF2[EN]] = 0; enemy_level[eXposSH[EN], eYposSH[EN]] = 0; eINMOTION[EN] = false; }
        }
        /// <summary>
        /// Rightward counterpart: eX grows by eSP per call, and on finishing eXpos steps one column
        /// right and the shadow cell is cleared.
        /// </summary>
        public void ENMOVERIGHT() {
            if (eSTEPcount[EN] > 1) {
                eX[EN] = (float)(eX[EN] + (1.000) * eSP[EN]);
                // Reserves the cell one column to the right (levelmid + 1) on the first moving
                // call.
                if (eSTEPcount[EN] == (int)eSTEPfinal[EN]) { eXposBUF1[EN] = (int)(eX[EN] * grid_size + (levelmid + 1)); eYposBUF1[EN] = (int)(eY[EN] * grid_size + levelmid); enemy_level[eXposBUF1[EN], eYposBUF1[EN]] = 2; }
                if (eSTEPcount[EN] == 1) { eXposBUF2[EN] = (int)(eX[EN] * grid_size + levelmid); eYposBUF2[EN] = (int)(eY[EN] * grid_size + levelmid); enemy_level[eXposBUF2[EN], eYposBUF2[EN]] = 2; }
                eSTEPcount[EN]--;
            } else { eXpos[EN] = eXpos[EN] + 1; enemy_level[eXposBUF2[EN], eYposBUF2[EN]] = 0; enemy_level[eXposSH[EN], eYposSH[EN]] = 0; eINMOTION[EN] = false; }
        }
        /// <summary>
        /// Downward counterpart: eY grows by eSP per call, and on finishing eYpos steps one row
        /// down.
        /// </summary>
        public void ENMOVEDOWN() {
            if (eSTEPcount[EN] > 1) { //move
                eY[EN] = (float)(eY[EN] + (1.000) * eSP[EN]);
                // Reserves the cell one row down (levelmid + 1) on the first moving call.
                if (eSTEPcount[EN] == (int)eSTEPfinal[EN]) { eXposBUF1[EN] = (int)(eX[EN] * grid_size + levelmid); eYposBUF1[EN] = (int)(eY[EN] * grid_size + (levelmid + 1)); enemy_level[eXposBUF1[EN], eYposBUF1[EN]] = 2; }
                if (eSTEPcount[EN] == 1) { eXposBUF2[EN] = (int)(eX[EN] * grid_size + levelmid); eYposBUF2[EN] = (int)(eY[EN] * grid_size + levelmid); enemy_level[eXposBUF2[EN], eYposBUF2[EN]] = 2; }
                eSTEPcount[EN]--;
            } else { eYpos[EN] = eYpos[EN] + 1; enemy_level[eXposBUF2[EN], eYposBUF2[EN]] = 0; enemy_level[eXposSH[EN], eYposSH[EN]] = 0; eINMOTION[EN] = false; }
        }
        /// <summary>
        /// Leftward counterpart: eX shrinks by eSP per call, and on finishing eXpos steps one
        /// column left.
        /// </summary>
        public void ENMOVELEFT() {
            if (eSTEPcount[EN] > 1) { // move
                eX[EN] = (float)(eX[EN] + (-1.000) * eSP[EN]);
                // Reserves the cell one column to the left (levelmid - 1) on the first moving
                // call.
                if (eSTEPcount[EN] == (int)eSTEPfinal[EN]) { eXposBUF1[EN] = (int)(eX[EN] * grid_size + (levelmid - 1)); eYposBUF1[EN] = (int)(eY[EN] * grid_size + levelmid); enemy_level[eXposBUF1[EN], eYposBUF1[EN]] = 2; }
                if (eSTEPcount[EN] == 1) { eXposBUF2[EN] = (int)(eX[EN] * grid_size + levelmid); eYposBUF2[EN] = (int)(eY[EN] * grid_size + levelmid); enemy_level[eXposBUF2[EN], eYposBUF2[EN]] = 2; }
                eSTEPcount[EN]--;
            } else { eXpos[EN] = eXpos[EN] - 1; enemy_level[eXposBUF2[EN], eYposBUF2[EN]] = 0; enemy_level[eXposSH[EN], eYposSH[EN]] = 0; eINMOTION[EN] = false; }
        }

        public void ENEMYFIRE_ASTEROID_INIT() {
            // A negative target index means no asteroid. The method then leaves both the ring and
            // enmFIREcounter untouched.
            if (ENMtargetASTEROID[EN] < 0) { } else {
                int z = enmFIREcounter;
                // A nonzero flag means the slot is still in use. The shot is then dropped, but the
                // counter below still advances.
                if (enmFLG[z] == 0) {
                    enmfS = (float)(0.200 * grid_scale);
                    // Stores the start point, the asteroid's position and, on the next line, the
                    // asteroid index for this shot.
                    enmFX[z] = eX[EN]; enmFY[z] = eY[EN]; enmZX[z] = astFX[ENMtargetASTEROID[EN]]; enmZY[z] = astFY[ENMtargetASTEROID[EN]];
                    enmAST[z] = ENMtargetASTEROID[EN];
                    // Atan2 takes the x difference first, so sin of the angle gives the x step and
                    // cos the y step. Example: enemy (3,4), asteroid (0,0): the angle is about
                    // 0.6435, sin 0.6, cos 0.8, and at enmfS 0.2 the steps are 0.12 and 0.16. With
                    // enemy-minus-target operands, the vector runs from the target toward the
                    // enemy.
                    enmGDEG[z] = (float)Math.Atan2((double)(enmFX[z] - enmZX[z]), (double)(enmFY[z] - enmZY[z]));
                    // Flag 2 claims the slot until it is 0 again; enmFF restarts at 0.
                    enmFLG[z] = 2; enmFF[z] = 0;
                    enmFXstep[z] = (float)((Math.Sin(enmGDEG[z])) * enmfS); enmFYstep[z] = (float)((Math.Cos(enmGDEG[z])) * enmfS);
                }
                // The counter cycles from 0 to enmMAXFG - 6 inclusive. With enmMAXFG 50 it reaches
                // 44 and then wraps to 0, so the top five slots are never chosen by these methods.
                if (enmFIREcounter < enmMAXFG - 6) { enmFIREcounter++; } else { enmFIREcounter = (0); }
            }
        }
        /// <summary>
        /// Shot aimed using hmSHX/hmSHY with the same ring handling. Speed is a flat 0.2 with no
        /// grid_scale factor, enmFZ and enmFZcounter are reset, and the flag is 3.
        /// </summary>
        public void ENEMYFIRE_PLYBASE_INIT() {
            int z = enmFIREcounter;
            if (enmFLG[z] == 0) {
                enmfS = (float)(0.200);
                enmFX[z] = eX[EN]; enmFY[z] = eY[EN]; enmFZ[z] = 0; enmFZcounter[z] = 0;
                // Enemy-minus-target operands, as in the asteroid shot.
                enmGDEG[z] = (float)Math.Atan2((double)(enmFX[z] - hmSHX), (double)(enmFY[z] - hmSHY));
                enmFLG[z] = 3; enmFF[z] = 0;
                enmFXstep[z] = (float)((Math.Sin(enmGDEG[z])) * enmfS); enmFYstep[z] = (float)((Math.Cos(enmGDEG[z])) * enmfS);
            }
            if (enmFIREcounter < enmMAXFG - 6) { enmFIREcounter++; } else { enmFIREcounter = (0); }
        }
        /// <summary>
        /// Aims at CONTROLLEDpointXfine/YfinE[0]. The Atan2 operands are target minus enemy, the
        /// reverse of the asteroid and base shots, so the step vector points from the enemy toward
        /// the point. Flag 9, MED damage.
        /// </summary>
        public void ENEMYFIRE_GENERATOROD0_INIT_REG() {
            int z = enmFIREcounter;
            if (enmFLG[z] == 0) {
                enmfS = enemyFIRE_FIREspeedREG * grid_scale;
                enmFX[z] = eX[EN]; enmFY[z] = eY[EN];
                enmGDEG[z] = (float)Math.Atan2((double)(CONTROLLEDpointXfine[0] - enmFX[z]), (double)(CONTROLLEDpointYfine[0] - enmFY[z]));
                enmFLG[z] = 9; enmFF[z] = 0;
                enmFXstep[z] = (float)((Math.Sin(enmGDEG[z])) * enmfS); enmFYstep[z] = (float)((Math.Cos(enmGDEG[z])) * enmfS);
                enmBULLETenergy[z] = enmENERGY_MED_damage;
            }
            if (enmFIREcounter < enmMAXFG - 6) { enmFIREcounter++; } else { enmFIREcounter = (0); }
        }
        /// <summary>
        /// Same as the index 0 variant, aimed at point 1.
        /// </summary>
        public void ENEMYFIRE_GENERATOROD1_INIT_REG() {
            int z = enmFIREcounter;
            if (enmFLG[z] == 0) {
                enmfS = enemyFIRE_FIREspeedREG * grid_scale;
                enmFX[z] = eX[EN]; enmFY[z] = eY[EN];
                enmGDEG[z] = (float)Math.Atan2((double)(CONTROLLEDpointXfine[1] - enmFX[z]), (double)(CONTROLLEDpointYfine[1] - enmFY[z]));
                enmFLG[z] = 9; enmFF[z] = 0;
                enmFXstep[z] = (float)((Math.Sin(enmGDEG[z])) * enmfS); enmFYstep[z] = (float)((Math.Cos(enmGDEG[z])) * enmfS);
                enmBULLETenergy[z] = enmENERGY_MED_damage;
            }
            if (enmFIREcounter < enmMAXFG - 6) { enmFIREcounter++; } else { enmFIREcounter = (0); }
        }
        /// <summary>
        /// Same as the index 0 variant, aimed at point 2.
        /// </summary>
        public void ENEMYFIRE_GENERATOROD2_INIT_REG() {
            int z = enmFIREcounter;
            if (enmFLG[z] == 0) {
                enmfS = enemyFIRE_FIREspeedREG * grid_scale;
                enmFX[z] = eX[EN]; enmFY[z] = eY[EN];
                enmGDEG[z] = (float)Math.Atan2((double)(CONTROLLEDpointXfine[2] - enmFX[z]), (double)(CONTROLLEDpointYfine[2] - enmFY[z]));
                enmFLG[z] = 9; enmFF[z] = 0;
                enmFXstep[z] = (float)((Math.Sin(enmGDEG[z])) * enmfS); enmFYstep[z] = (float)((Math.Cos(enmGDEG[z])) * enmfS);
                enmBULLETenergy[z] = enmENERGY_MED_damage;
            }
            if (enmFIREcounter < enmMAXFG - 6) { enmFIREcounter++; } else { enmFIREcounter = (0); }
        }
        /// <summary>
        /// Aims using the position of the enemy indexed by PLY_MEDUSA_HACKED_NUM, with
        /// enemy-minus-target operands, flag 4 and LOW damage.
        /// </summary>
        public void ENEMYFIRE_MEDUSA_INIT_REG() {
            int z = enmFIREcounter;
            if (enmFLG[z] == 0) {
                enmfS = enemyFIRE_FIREspeedREG * grid_scale;
                enmFX[z] = eX[EN];
                enmFY[z] = eY[EN];
                enmGDEG[z] = (float)Math.Atan2((double)(enmFX[z] - eX[PLY_MEDUSA_HACKED_NUM]), (double)(enmFY[z] - eY[PLY_MEDUSA_HACKED_NUM]));
                enmFLG[z] = 4; enmFF[z] = 0;
                enmFXstep[z] = (float)((Math.Sin(enmGDEG[z])) * enmfS); enmFYstep[z] = (float)((Math.Cos(enmGDEG[z])) * enmfS);
                enmBULLETenergy[z] = enmENERGY_LOW_damage;
            }
            if (enmFIREcounter < enmMAXFG - 6) { enmFIREcounter++; } else { enmFIREcounter = (0); }
        }
        /// <summary>
        /// The heading comes from the enemy position plus globalX/globalY, not from a difference.
        /// Regular speed, flag 4, LOWEST damage.
        /// </summary>
        public void ENEMYFIRE_PLAYER_INIT_REG() {
            int z = enmFIREcounter;
            if (enmFLG[z] == 0) {
                enmfS = enemyFIRE_FIREspeedREG * grid_scale;
                enmFX[z] = eX[EN]; enmFY[z] = eY[EN];
                enmGDEG[z] = (float)Math.Atan2((double)(enmFX[z] + (float)(globalX)), (double)(enmFY[z] + (float)(globalY)));
                enmFLG[z] = 4; enmFF[z] = 0;
                enmFXstep[z] = (float)((Math.Sin(enmGDEG[z])) * enmfS); enmFYstep[z] = (float)((Math.Cos(enmGDEG[z])) * enmfS);
                enmBULLETenergy[z] = enmENERGY_LOWEST_damage; //lowest dmg
            }
            if (enmFIREcounter < enmMAXFG - 6) { enmFIREcounter++; } else { enmFIREcounter = (0); }
        }
        /// <summary>
        /// Same as the regular player shot, but at enemyFIRE_FIREspeedFAST.
        /// </summary>
        public void ENEMYFIRE_PLAYER_INIT_FAST() {
            int zz = enmFIREcounter;
            if (enmFLG[zz] == 0) {
                enmfS = enemyFIRE_FIREspeedFAST * grid_scale;
                enmFX[zz] = eX[EN]; enmFY[zz] = eY[EN];
                enmGDEG[zz] = (float)Math.Atan2((double)(enmFX[zz] + (float)(globalX)), (double)(enmFY[zz] + (float)(globalY)));
                enmFLG[zz] = 4; enmFF[zz] = 0;
                enmFXstep[zz] = (float)((Math.Sin(enmGDEG[zz])) * enmfS); enmFYstep[zz] = (float)((Math.Cos(enmGDEG[zz])) * enmfS);
                enmBULLETenergy[zz] = enmENERGY_LOWEST_damage; //lowest dmg
            }
            if (enmFIREcounter < enmMAXFG - 6) { enmFIREcounter++; } else { enmFIREcounter = (0); }
        }
        /// <summary>
        /// Fast shot that computes the heading from eX/eY before the start point exists, then
        /// places the start point back along the step vector. LOW damage.
        /// </summary>
        public void ENEMYFIRE_PLAYER_INIT_FASTHEAVY_invisible() {
            int z = enmFIREcounter;
            if (enmFLG[z] == 0) {
                enmfS = enemyFIRE_FIREspeedFAST * grid_scale;
                enmGDEG[z] = (float)Math.Atan2((double)(eX[EN] + (float)(globalX)), (double)(eY[EN] + (float)(globalY)));
                enmFLG[z] = 4; enmFF[z] = 0;
                enmFXstep[z] = (float)((Math.Sin(enmGDEG[z])) * enmfS); enmFYstep[z] = (float)((Math.Cos(enmGDEG[z])) * enmfS);
                // The start point is the enemy position minus nine steps. Example: steps (0.12,
                // 0.16) start the shot at (eX - 1.08, eY - 1.44).
                enmFX[z] = eX[EN] - enmFXstep[z] * 9; enmFY[z] = eY[EN] - enmFYstep[z] * 9;
                enmBULLETenergy[z] = enmENERGY_LOW_damage; //low dmg
            }
            if (enmFIREcounter < enmMAXFG - 6) { enmFIREcounter++; } else { enmFIREcounter = (0); }
        }
    }
}
