/*
 * Per-frame behaviour for the enemy slot indexed by EN: firing-cadence routines count
 * ENEMY_FIRE_DELAY and ENEMY_FIRE_SALVO and trigger a shot helper, and steering routines pick a
 * direction code from 1 to 4 and pass it to per-direction movement helpers. Most steering routines
 * first call ENM_RTBM_POS and then read targX, targY, targDISTx and targDISTy. They compare the
 * two distances and the signs of the offsets to choose a direction. Several fall back on the
 * current heading in eDIR[EN] when the target is far away. Random choices read enemyRND through
 * the shared cursor counter2, so every caller advances the same sequence.
 */
using Sce.PlayStation.HighLevel.Model;
using Sce.PlayStation.Framework;

namespace Sce.PlayStation.Framework
{
	public partial class GameFrameworkCosmos : GameFramework
	{
		/// <summary>
		/// Both axis distances must be below this value for ENMDIRECTION_CARRIER to use its close
		/// band; at 8 or more on either axis it keeps its heading instead.
		/// </summary>
		public float carrierTARETcloseDISTANCE = 8;
		/// <summary>
		/// Draw table read at counter2. Entries 1 to 4 pick a direction in the random movers, and
		/// HOMMER_MODE_1 splits on 2 or less against the rest. counter2 reaches 200, so reads go up
		/// to index 200.
		/// </summary>
		public int[] enemyRND = new int[terrainFLASHmax];
		/// <summary>
		/// Shared cursor into enemyRND for all enemies; each read advances it by one and wraps from
		/// 200 back to 0, a cycle of 201 draws.
		/// </summary>
		public int counter2;
		
		/// <summary>
		/// Firing cadence, called once per frame per enemy. ENEMY_FIRE_SALVO counts 0 to 200 and
		/// wraps, a 201-call cycle, and shots are possible only while it is below 100. Within that
		/// window ENEMY_FIRE_DELAY climbs to 25, and the next call fires and resets it, giving one
		/// shot per 26 calls and up to four per burst. The delay is not reset when the window
		/// closes, so the next burst resumes from where it stopped.
		/// </summary>
		public void ATTACK_TARGET_mHUNTER_BIGfaster() {
			if(ENEMY_FIRE_SALVO[EN] < 100) {
				if(ENEMY_FIRE_DELAY[EN] < 25) {
					ENEMY_FIRE_DELAY[EN] = ENEMY_FIRE_DELAY[EN] + 1;
				} else {
					// Shot volume is set to 0.2 only when both the enemy and the player are
					// rendered; otherwise enmshotVOL keeps whatever value it already has.
					if(eRENDERfl[EN] && player_RENDER) {
						enmshotVOL = 0.2f;
					}
					

					ENEMYFIRE_BIG_faster_PLAYER_INIT();
					ENEMY_FIRE_DELAY[EN] = 0;
				}
			}
			// The salvo counter advances on every call, firing or not, so the quiet phase runs
			// while it goes from 100 to 200.
			if(ENEMY_FIRE_SALVO[EN] < 200) {
				ENEMY_FIRE_SALVO[EN] = ENEMY_FIRE_SALVO[EN] + 1;
			} else {
				ENEMY_FIRE_SALVO[EN] = 0;
			}
		}
		
		/// <summary>
		/// Same pattern with tighter numbers: a shot every 16 calls while the salvo counter is
		/// below 45, inside an 81-call cycle (0 to 80), so up to three shots per burst.
		/// </summary>
		public void ATTACK_TARGET_mSENTRY() {
			if(ENEMY_FIRE_SALVO[EN] < 45) {
				if(ENEMY_FIRE_DELAY[EN] < 15) {
					ENEMY_FIRE_DELAY[EN] = ENEMY_FIRE_DELAY[EN] + 1;
				} else {
					if(eRENDERfl[EN] && player_RENDER) {
						enmshotVOL = 0.2f;
					}
					
					
					ENEMYFIRE_PLAYER_INIT_FAST();
					ENEMY_FIRE_DELAY[EN] = 0;
				}
			}
			if(ENEMY_FIRE_SALVO[EN] < 80) {
				ENEMY_FIRE_SALVO[EN] = ENEMY_FIRE_SALVO[EN] + 1;
			} else {
				ENEMY_FIRE_SALVO[EN] = 0;
			}
		}
		
		
		/// <summary>
		/// Fires every 11 calls while the salvo counter is below 50, giving up to five shots, then
		/// stays quiet until the counter wraps after 80.
		/// </summary>
		public void ATTACK_TARGET_mSENTRY_FASTHEAVY_invisible() {
			if(ENEMY_FIRE_SALVO[EN] < 50) {
				if(ENEMY_FIRE_DELAY[EN] < 10) {
					ENEMY_FIRE_DELAY[EN] = ENEMY_FIRE_DELAY[EN] + 1;
				} else {
					if(eRENDERfl[EN] && player_RENDER) {
						enmshotVOL = 0.2f;
					}
					

					ENEMYFIRE_PLAYER_INIT_FASTHEAVY_invisible();
					ENEMY_FIRE_DELAY[EN] = 0;
				}
			
			}
			if(ENEMY_FIRE_SALVO[EN] < 80) {
				ENEMY_FIRE_SALVO[EN] = ENEMY_FIRE_SALVO[EN] + 1;
			} else {
				ENEMY_FIRE_SALVO[EN] = 0;
			}
		}
		
		
		/// <summary>
		/// Same timing as the invisible variant above, 11-call shots in a 50-call window of an
		/// 81-call cycle; only the shot helper differs.
		/// </summary>
		public void ATTACK_TARGET_mSENTRY_FASTHEAVY() {
			if(ENEMY_FIRE_SALVO[EN] < 50) {
				if(ENEMY_FIRE_DELAY[EN] < 10) {
					ENEMY_FIRE_DELAY[EN] = ENEMY_FIRE_DELAY[EN] + 1;
				} else {
					if(eRENDERfl[EN] && player_RENDER) {
						enmshotVOL = 0.2f;
					}
					

					ENEMYFIRE_PLAYER_INIT_FASTHEAVY();
					ENEMY_FIRE_DELAY[EN] = 0;
				}
			
			}
			if(ENEMY_FIRE_SALVO[EN] < 80) {
				ENEMY_FIRE_SALVO[EN] = ENEMY_FIRE_SALVO[EN] + 1;
			} else {
				ENEMY_FIRE_SALVO[EN] = 0;
			}
		}
		
		
		/// <summary>
		/// Shots every 11 calls in the first 50 of a 101-call cycle, so the quiet gap is longer
		/// than in the FASTHEAVY routines.
		/// </summary>
		public void ATTACK_TARGET_mSENTRY_SUPER() {
			if(ENEMY_FIRE_SALVO[EN] < 50) {
				if(ENEMY_FIRE_DELAY[EN] < 10) {
					ENEMY_FIRE_DELAY[EN] = ENEMY_FIRE_DELAY[EN] + 1;
				} else {
					if(eRENDERfl[EN] && player_RENDER) {
						enmshotVOL = 0.2f;
					}
					

					ENEMYFIRE_PLAYER_INIT_SUPERFASTHEAVY();
					ENEMY_FIRE_DELAY[EN] = 0;
				}
			
			}
			if(ENEMY_FIRE_SALVO[EN] < 100) {
				ENEMY_FIRE_SALVO[EN] = ENEMY_FIRE_SALVO[EN] + 1;
			} else {
				ENEMY_FIRE_SALVO[EN] = 0;
			}
		}
		
		
		/// <summary>
		/// Shots every 21 calls while the salvo counter is below 60, up to three per burst, in a
		/// 91-call cycle.
		/// </summary>
		public void ATTACK_TARGET_mSENTRY_CRAZYSHOT() {
			if(ENEMY_FIRE_SALVO[EN] < 60) {
				if(ENEMY_FIRE_DELAY[EN] < 20) {
					ENEMY_FIRE_DELAY[EN] = ENEMY_FIRE_DELAY[EN] + 1;
				} else {
					if(eRENDERfl[EN] && player_RENDER) {
						enmshotVOL = 0.2f;
					}
					

					
					ENEMYFIRE_PLAYER_INIT_CRAZYSHOT();
					ENEMY_FIRE_DELAY[EN] = 0;
				}
			}
			if(ENEMY_FIRE_SALVO[EN] < 90) {
				ENEMY_FIRE_SALVO[EN] = ENEMY_FIRE_SALVO[EN] + 1;
			} else {
				ENEMY_FIRE_SALVO[EN] = 0;
			}
		}
		
		/// <summary>
		/// After ENM_RTBM_POS refreshes the target fields, the axis with the larger distance wins,
		/// with ties going to X. The sign of the offset on that axis picks the direction, using the
		/// same axis and sign mapping BLOXfiringSOLUTION uses to aim. eMOVEfl[EN] is set to 1
		/// afterwards, whichever helper ran.
		/// </summary>
		public void SET_ENEMY_DIR_HUNTER() {
			ENM_RTBM_POS();

			// Example: targDISTx 6 and targDISTy 6 take this branch; a negative targX then gives
			// 2, the code whose shot in BLOXfiringSOLUTION lands at eX plus four grid cells.
			if(targDISTx >= targDISTy) {
				if(targX < 0f) {
					enmDIR = 2;
				} else {
					enmDIR = 4;
				}
			}
			
			// If neither comparison holds, enmDIR keeps its value from the previous call.
			if(targDISTy > targDISTx) {
				if(targY < 0f) {
					enmDIR = 3;
				} else {
					enmDIR = 1;
				}
			}


			// Each direction has two helpers, chosen by the sign of the offset on the other axis;
			// a zero offset always selects the HUNTER1 helper.
			if(enmDIR == 1) {
				if(targX <= 0f) {
					ENMDIR1_U_HUNTER1();
				} else {
					ENMDIR1_U_HUNTER2();
				}
			}
			
			if(enmDIR == 2) {
				if(targY <= 0f) {
					ENMDIR2_R_HUNTER1();
				} else {
					ENMDIR2_R_HUNTER2();
				}
				
			}
			
			if(enmDIR == 3) {
				if(targX >= 0f) {
					ENMDIR3_D_HUNTER1();
				} else {
					ENMDIR3_D_HUNTER2();
				}
			}
			
			if(enmDIR == 4) {
				if(targY >= 0f) {
					ENMDIR4_L_HUNTER1();
				} else {
					ENMDIR4_L_HUNTER2();
				}
			}
			

			eMOVEfl[EN] = 1;
		}
		
		
		/// <summary>
		/// Three bands by distance, measured against targDISTmode1 on both axes. Example with
		/// targDISTmode1 10: distances 5 and 3 fall in mode 0, 15 and 3 in mode 1 (both under 20),
		/// and 25 and 3 in mode 2.
		/// </summary>
		public void ENMDIRECTION_HUNTER() {
			ENM_RTBM_POS();
			
			// Attack mode 0
			if(targDISTx < targDISTmode1 && targDISTy < targDISTmode1) {
				// Mode 0 uses the reverse of the mode 1 mapping: a negative targX gives 4 here but
				// 2 below, so at close range the opposite direction is chosen. Both tests are
				// strict, so equal distances leave enmDIR at its previous value.
				if(targDISTx > targDISTy) {
					if(targX < 0f) {
						enmDIR = 4;
					} else {
						enmDIR = 2;
					}
				}
			
				if(targDISTy > targDISTx) {
					if(targY < 0f) {
						enmDIR = 1;
					} else {
						enmDIR = 3;
					}
				}


				if(enmDIR == 1) {
					if(targX <= 0f) {
						ENMDIR1_U_HUNTER1();
					} else {
						ENMDIR1_U_HUNTER2();
					}
				}
			
				if(enmDIR == 2) {
					if(targY <= 0f) {
						ENMDIR2_R_HUNTER1();
					} else {
						ENMDIR2_R_HUNTER2();
					}
				
				}
			
				if(enmDIR == 3) {
					if(targX >= 0f) {
						ENMDIR3_D_HUNTER1();
					} else {
						ENMDIR3_D_HUNTER2();
					}
				}
			
				if(enmDIR == 4) {
					if(targY >= 0f) {
						ENMDIR4_L_HUNTER1();
					} else {
						ENMDIR4_L_HUNTER2();
					}
				}
			} 
			
			// Attack mode 1
			else if(targDISTx < targDISTmode1 * 2f && targDISTy < targDISTmode1 *2f) {
				if(targDISTx > targDISTy) {
					if(targX < 0f) {
						enmDIR = 2;
					} else {
						enmDIR = 4;
					}
				}
			
				if(targDISTy > targDISTx) {
					if(targY < 0f) {
						enmDIR = 3;
					} else {
						enmDIR = 1;
					}
				}


				if(enmDIR == 1) {
					if(targX <= 0f) {
						ENMDIR1_U_HUNTER1();
					} else {
						ENMDIR1_U_HUNTER2();
					}
				}
			
				if(enmDIR == 2) {
					if(targY <= 0f) {
						ENMDIR2_R_HUNTER1();
					} else {
						ENMDIR2_R_HUNTER2();
					}
				
				}
			
				if(enmDIR == 3) {
					if(targX >= 0f) {
						ENMDIR3_D_HUNTER1();
					} else {
						ENMDIR3_D_HUNTER2();
					}
				}
			
				if(enmDIR == 4) {
					if(targY >= 0f) {
						ENMDIR4_L_HUNTER1();
					} else {
						ENMDIR4_L_HUNTER2();
					}
				}
			}
			
			// Attack mode 2
			else {
				// Mode 2 ignores the dominant axis and keeps the current heading eDIR[EN],
				// choosing a turn or hunt helper from the quadrant of the offset; heading 0 only
				// clears eMOVEfl[EN].
				if(eDIR[EN] == 0) {
					eMOVEfl[EN] = 0;
				}
				
				// These are separate ifs rather than else-ifs, and eDIR[EN] is re-read each time.
				// If a helper changes the heading to a higher number, the matching later block
				// also runs in the same call.
				if(eDIR[EN] == 1) {
					// A targX of zero counts as non-negative here, so with targY also zero the U_L
					// turn helper is chosen.
					if(targX >= 0f) {
						if(targY <= 0f) {
							enmDIR = 1;
							ENMDIR1_U_L_MODE2();
						} else {
							enmDIR = 1;
							ENMDIR1_U_HUNTER1();
						}
					}
					
					if(targX < 0f) {
						if(targY <= 0f) {
							enmDIR = 1;
							ENMDIR1_U_R_MODE2();
						} else {
							enmDIR = 1;
							ENMDIR1_U_HUNTER2();
						}
					}
				}
				
				if(eDIR[EN] == 2) {
					if(targY >= 0f) {
						if(targX >= 0f) {
							enmDIR = 2;
							ENMDIR1_R_U_MODE2();
						} else {
							enmDIR = 2;
							ENMDIR2_R_HUNTER1();
						}
					}
					
					if(targY < 0f) {
						if(targX >= 0f) {
							enmDIR = 2;
							ENMDIR1_R_D_MODE2();
						} else {
							enmDIR = 2;
							ENMDIR2_R_HUNTER2();
						}
					}
				}
				
				if(eDIR[EN] == 3) {
					if(targX >= 0f) {
						if(targY >= 0f) {
							enmDIR = 3;
							ENMDIR1_D_L_MODE2();
						} else {
							enmDIR = 3;
							ENMDIR3_D_HUNTER1();
						}
					}
					
					if(targX < 0f) {
						if(targY >= 0f) {
							enmDIR = 3;
							ENMDIR1_D_R_MODE2();
						} else {
							enmDIR = 3;
							ENMDIR3_D_HUNTER2();
						}
					}
				}
				
				if(eDIR[EN] == 4) {
					if(targY >= 0f) {
						if(targX <= 0f) {
							enmDIR = 4;
							ENMDIR1_L_U_MODE2();
						} else {
							enmDIR = 4;
							ENMDIR4_L_HUNTER1();
						}
					}
					
					if(targY < 0f) {
						if(targX <= 0f) {
							enmDIR = 4;
							ENMDIR1_L_D_MODE2();
						} else {
							enmDIR = 4;
							ENMDIR4_L_HUNTER2();
						}
					}
				}
			}
		}
		
		
		
		/// <summary>
		/// Two bands. Within carrierTARETcloseDISTANCE on both axes it uses the same dominant-axis
		/// mapping as SET_ENEMY_DIR_HUNTER, and equal distances leave enmDIR unchanged. Otherwise
		/// it keeps heading eDIR[EN] and only chooses between the two HUNTER helpers for that
		/// heading.
		/// </summary>
		public void ENMDIRECTION_CARRIER() {
			ENM_RTBM_POS();
			
			// Attack mode 0
			if(targDISTx < carrierTARETcloseDISTANCE && targDISTy < carrierTARETcloseDISTANCE) {
				if(targDISTx > targDISTy) {
					if(targX < 0f) {
						enmDIR = 2;
					} else {
						enmDIR = 4;
					}
				}
			
				if(targDISTy > targDISTx) {
					if(targY < 0f) {
						enmDIR = 3;
					} else {
						enmDIR = 1;
					}
				}


				if(enmDIR == 1) {
					if(targX <= 0f) {
						ENMDIR1_U_HUNTER1();
					} else {
						ENMDIR1_U_HUNTER2();
					}
				}
			
				if(enmDIR == 2) {
					if(targY <= 0f) {
						ENMDIR2_R_HUNTER1();
					} else {
						ENMDIR2_R_HUNTER2();
					}
				
				}
			
				if(enmDIR == 3) {
					if(targX >= 0f) {
						ENMDIR3_D_HUNTER1();
					} else {
						ENMDIR3_D_HUNTER2();
					}
				}
			
				if(enmDIR == 4) {
					if(targY >= 0f) {
						ENMDIR4_L_HUNTER1();
					} else {
						ENMDIR4_L_HUNTER2();
					}
				}
			} 
			
			// Attack mode 2
			else {
				if(eDIR[EN] == 0) {
					eMOVEfl[EN] = 0;
				}
				
				// Each branch returns after its helper, so a heading changed by the helper is not
				// handled again in this call, unlike ENMDIRECTION_HUNTER.
				if(eDIR[EN] == 1) {
					// Here a non-negative targX selects HUNTER2 for heading 1, while the close
					// band sends a targX of 0 to HUNTER1.
					if(targX >= 0f) {
						enmDIR = 1;
						ENMDIR1_U_HUNTER2();
						return;
					} else if(targX < 0f) {
						enmDIR = 1;
						ENMDIR1_U_HUNTER1();
						return;
					}
				}
				
				if(eDIR[EN] == 2) {
					if(targY > 0f) {
						enmDIR = 2;
						ENMDIR2_R_HUNTER2();
						return;
					} else if (targY <= 0f) {
						enmDIR = 2;
						ENMDIR2_R_HUNTER1();
						return;
					}
				}
				
				if(eDIR[EN] == 3) {
					if(targX >= 0f) {
						enmDIR = 3;
						ENMDIR3_D_HUNTER1();
						return;
					} else if (targX < 0f) {
						enmDIR = 3;
						ENMDIR3_D_HUNTER2();
						return;
					}
				}
				
				if(eDIR[EN] == 4) {
					if(targY >= 0f) {
						enmDIR = 4;
						ENMDIR4_L_HUNTER1();
					} else if(targY < 0f) {
						enmDIR = 4;
						ENMDIR4_L_HUNTER2();
					}
				}
			}
		}	
		
		
		/// <summary>
		/// Same structure as ENMDIRECTION_CARRIER, but with a fixed close range of 800 instead of
		/// carrierTARETcloseDISTANCE, and a far band that calls the MODE2 turn helpers rather than
		/// the HUNTER ones.
		/// </summary>
		public void ENMDIRECTION_CARRIER_V2() {
			ENM_RTBM_POS();
			
			// Attack mode 0
			if(targDISTx < 800f && targDISTy < 800f) {
				if(targDISTx > targDISTy) {
					if(targX < 0f) {
						enmDIR = 2;
					} else {
						enmDIR = 4;
					}
				}
			
				if(targDISTy > targDISTx) {
					if(targY < 0f) {
						enmDIR = 3;
					} else {
						enmDIR = 1;
					}
				}


				if(enmDIR == 1) {
					if(targX <= 0f) {
						ENMDIR1_U_HUNTER1();
					} else {
						ENMDIR1_U_HUNTER2();
					}
				}
			
				if(enmDIR == 2) {
					if(targY <= 0f) {
						ENMDIR2_R_HUNTER1();
					} else {
						ENMDIR2_R_HUNTER2();
					}
				
				}
			
				if(enmDIR == 3) {
					if(targX >= 0f) {
						ENMDIR3_D_HUNTER1();
					} else {
						ENMDIR3_D_HUNTER2();
					}
				}
			
				if(enmDIR == 4) {
					if(targY >= 0f) {
						ENMDIR4_L_HUNTER1();
					} else {
						ENMDIR4_L_HUNTER2();
					}
				}
			} 
			
			// Attack mode 2
			else {
				if(eDIR[EN] == 0) {
					eMOVEfl[EN] = 0;
				}
				
				if(eDIR[EN] == 1) {
					if(targX >= 0f) {
						enmDIR = 1;
						ENMDIR1_U_L_MODE2();
						return;
					} else if(targX < 0f) {
						enmDIR = 1;
						ENMDIR1_U_R_MODE2();
						return;
					}
				}
				
				if(eDIR[EN] == 2) {
					// A targY of exactly 0 goes to the R_D helper, because only a strictly
					// positive targY selects R_U.
					if(targY > 0f) {
						enmDIR = 2;
						ENMDIR1_R_U_MODE2();
						return;
					} else if(targY <= 0f) {
						enmDIR = 2;
						ENMDIR1_R_D_MODE2();
						return;
					}
				}
				
				if(eDIR[EN] == 3) {
					if(targX >= 0f) {
						enmDIR = 3;
						ENMDIR1_D_L_MODE2();
						return;
					} else if(targX < 0f) {
						enmDIR = 3;
						ENMDIR1_D_R_MODE2();
						return;
					}
				}
				
				if(eDIR[EN] == 4) {
					if(targY >= 0f) {
						enmDIR = 4;
						ENMDIR1_L_U_MODE2();
					} else if(targY < 0f) {
						enmDIR = 4;
						ENMDIR1_L_D_MODE2();
					}
				}
			}
		}
		
		
		/// <summary>
		/// Picks one of four shot directions from the dominant axis. ATTACK_BLOX_SHOT runs only
		/// when the flag on that side (posUP, posRT, posDW or posLF) equals 3; any other value
		/// means no shot this call. It does not call ENM_RTBM_POS, so the targ and pos fields must
		/// already describe enemy EN.
		/// </summary>
		public void BLOXfiringSOLUTION() {
			int forceSHOT = 0;			
			
			// Unlike the steering routines, a zero offset counts as negative here: a targX of 0 on
			// the X axis gives 2, the shot at eX plus four grid cells.
			if(targDISTx >= targDISTy) {
				if(targX <= 0f) {
					forceSHOT = 2;
				} else {
					forceSHOT = 4;
				}
			}
			
			if(targDISTy > targDISTx) {
				if(targY <= 0f) {
					forceSHOT = 3;
				} else {
					forceSHOT = 1;
				}
			}
			
			
			if(forceSHOT == 1) {
				if(posUP == 3) {
					// The aim point is four grid cells from the enemy on the chosen side; with
					// grid_scale 2, forceSHOT 1 aims at eX[EN], eY[EN] - 8.
					enmFXt = eX[EN];
					enmFYt = eY[EN] - (4 *grid_scale);
					ATTACK_BLOX_SHOT();
				} 
			}
			
			if(forceSHOT == 2) {
				if(posRT == 3) {
					enmFXt = eX[EN] + (4 *grid_scale);
					enmFYt = eY[EN];
					ATTACK_BLOX_SHOT();
				}
			}
			
			if(forceSHOT == 3) {
				if(posDW == 3) {
					enmFXt = eX[EN];
					enmFYt = eY[EN] + (4 *grid_scale);
					ATTACK_BLOX_SHOT();
				}
			}
			
			if(forceSHOT == 4) {
				if(posLF == 3) {
					enmFXt = eX[EN] - (4 *grid_scale);
					enmFYt = eY[EN];
					ATTACK_BLOX_SHOT();
				}
			}
		}
		
		
		
		
		
		// ===========================================================================
		// ENEMY DIRECTION SETTINGS 
		// ===========================================================================
		public void SET_ENEMY_FIRST_DIR_MODE_1_0() {
			// Same as SET_ENEMY_DIR_HUNTER, except that a zero targX or targY counts as negative
			// when picking the direction, so a targX of 0 on the X axis gives 2 instead of 4.
			ENM_RTBM_POS();

			if(targDISTx >= targDISTy) {
				if(targX <= 0f) {
					enmDIR = 2;
				} else {
					enmDIR = 4;
				}
			}
			
			if(targDISTy > targDISTx) {
				if(targY <= 0f) {
					enmDIR = 3;
				} else {
					enmDIR = 1;
				}
			}


			if(enmDIR == 1) {
				if(targX <= 0f) {
					ENMDIR1_U_HUNTER1();
				} else {
					ENMDIR1_U_HUNTER2();
				}
			}
			
			if(enmDIR == 2) {
				if(targY <= 0f) {
					ENMDIR2_R_HUNTER1();
				} else {
					ENMDIR2_R_HUNTER2();
				}
				
			}
			
			if(enmDIR == 3) {
				if(targX >= 0f) {
					ENMDIR3_D_HUNTER1();
				} else {
					ENMDIR3_D_HUNTER2();
				}
			}
			
			if(enmDIR == 4) {
				if(targY >= 0f) {
					ENMDIR4_L_HUNTER1();
				} else {
					ENMDIR4_L_HUNTER2();
				}
			}
			

			eMOVEfl[EN] = 1;
		}
		
		
		
		
		/// <summary>
		/// Draws the next direction from enemyRND and calls the straight-move helper for it. A
		/// value outside 1 to 4 calls no helper but still consumes a draw and sets eMOVEfl[EN] to
		/// 4.
		/// </summary>
		public void SET_ENEMY_RND_DIR_MODE_1_3() {
			ENM_RTBM_POS();
			// counter2 is read before it is advanced, so the entry at index 200 is used and the
			// next call starts again at 0.
			enmDIR = enemyRND[counter2];
			if(counter2 < 200) {
				counter2 = counter2 + 1;
			} else {
				counter2 = 0;
			}
			
			if(enmDIR == 1) {
				ENMDIR1_U_RIGHT();
			}
			if(enmDIR == 2) {
				ENMDIR2_R_DOWN();
			}
			if(enmDIR == 3) {
				ENMDIR3_D_LEFT();
			}
			if(enmDIR == 4) {
				ENMDIR4_L_UP();
			}
			eMOVEfl[EN] = 4;
		}
		
		/// <summary>
		/// Keeps moving along the current heading through the EN_GO helpers while the flag on that
		/// side is 0. The four checks are independent ifs, so each check whose direction does not
		/// match runs its else branch and writes 1 to eMOVEfl[EN], even after a move taken by an
		/// earlier check.
		/// </summary>
		public void SET_ENEMY_CONTINUE_DIR_MODE_1_4() {
			ENM_RTBM_POS();
			
			if(eDIR[EN] == 1 && posUP == 0) {
				EN_GO_UP();
			} else {
				eMOVEfl[EN] = 1;
			}
			
			if(eDIR[EN] == 2 && posRT == 0) {
				EN_GO_RIGHT();
			} else {
				eMOVEfl[EN] = 1;
			}
			
			if(eDIR[EN] == 3 && posDW == 0) {
				EN_GO_DOWN();
			} else {
				eMOVEfl[EN] = 1;
			}
			
			if(eDIR[EN] == 4 && posLF == 0) {
				EN_GO_LEFT();
			} else {
				eMOVEfl[EN] = 1;
			}
		}
		
		
		
		/// <summary>
		/// Within twice targDISTmode1 it steers like KAMIKAZE's near band. Farther out it tries, in
		/// order: keep its heading while the other-axis offset is within 5, turn to the side the
		/// offset points to, keep its heading, then pick a side when blocked. Every EN_GO call is
		/// followed by a return, so at most one runs per call.
		/// </summary>
		public void HOMMER_MODE_1() {
			ENM_RTBM_POS();

			// Attack mode 1
			if(targDISTx < targDISTmode1 * 2f && targDISTy < targDISTmode1 * 2f) {
				if(targDISTx > targDISTy) {
					if(targX < 0f) {
						enmDIR = 2;
					} else {
						enmDIR = 4;
					}
				}
			
				if(targDISTy > targDISTx) {
					if(targY < 0f) {
						enmDIR = 3;
					} else {
						enmDIR = 1;
					}
				}


				if(enmDIR == 1) {
					if(targX <= 0f) {
						ENMDIR1_U_HUNTER1();
					} else {
						ENMDIR1_U_HUNTER2();
					}
				}
			
				if(enmDIR == 2) {
					if(targY <= 0f) {
						ENMDIR2_R_HUNTER1();
					} else {
						ENMDIR2_R_HUNTER2();
					}
				
				}
			
				if(enmDIR == 3) {
					if(targX >= 0f) {
						ENMDIR3_D_HUNTER1();
					} else {
						ENMDIR3_D_HUNTER2();
					}
				}
			
				if(enmDIR == 4) {
					if(targY >= 0f) {
						ENMDIR4_L_HUNTER1();
					} else {
						ENMDIR4_L_HUNTER2();
					}
				}
			}
			
			// Attack mode 2
			else {
				if(eDIR[EN] == 0) {
					eMOVEfl[EN] = 0;
				}


				if(eDIR[EN] == 1) {
					// Offsets strictly between -5 and 5 count as aligned. Example: targX 7, posLF
					// 1, posRT 0, posUP 0. This test fails, the left turn is blocked, targX is not
					// negative, so the fallback below goes up.
					if(targX > -5f && targX < 5f) {
						if(posUP == 0) {
							EN_GO_UP();
							return;
						}
					}
						
					if(targX > 0f) {
						if(posLF == 0) {
							EN_GO_LEFT();
							return;
						}
					}
					
					if(targX < 0f) {
						if(posRT == 0) {
							EN_GO_RIGHT();
							return;
						}
					}
					
					if(posUP == 0) {
						EN_GO_UP();
						return;
					}
					
					
					// Blocked ahead: when the truncated offset is 0 and both sides are free, a
					// draw from enemyRND decides, with 2 or less going left. Otherwise the side
					// the offset points to is tried, and if none is open eMOVEfl[EN] becomes 3.
					if(posUP >= 1) {
						// The (int) cast truncates toward zero, so any targX strictly between -1
						// and 1 passes this test.
						if((int)targX == 0 && posLF == 0 && posRT == 0) {
							int rndDIR = enemyRND[counter2];
							if(counter2 < 200) {
								counter2 = counter2 + 1;
							} else {
								counter2 = 0;
							}
							
							if(rndDIR <= 2) {
								EN_GO_LEFT();
								return;
							} else {
								EN_GO_RIGHT();
								return;
							}
							
						} else {
							if(targX > 0f && posLF == 0) {
								EN_GO_LEFT();
								return;
							}

							if(targX < 0f && posRT == 0) {
								EN_GO_RIGHT();
								return;
							}
						}
						
						eMOVEfl[EN] = 3;
					}
					
				}
				
				
				if(eDIR[EN] == 2) {
					
					if(targY > -5f && targY < 5f) {
						if(posRT == 0) {
							EN_GO_RIGHT();
							return;
						}
					}

					if(targY > 0f) {
						if(posUP == 0) {
							EN_GO_UP();
							return;
						}
					}
					
					if(targY < 0f) {
						if(posDW == 0) {
							EN_GO_DOWN();
							return;
						}
					}
					
					if(posRT == 0) {
						EN_GO_RIGHT();
						return;
					}
					
					
					// Same blocked-ahead handling for heading 2 with the axes swapped: a draw of 2
					// or less goes up, otherwise down.
					if(posRT >= 1) {
						if((int)targY == 0 && posUP == 0 && posDW == 0) {
							int rndDIR = enemyRND[counter2];
							if(counter2 < 200) {
								counter2 = counter2 + 1;
							} else {
								counter2 = 0;
							}
							
							if(rndDIR <= 2) {
								EN_GO_UP();
								return;
							} else {
								EN_GO_DOWN();
								return;
							}
							
						} else {
							if(targY > 0f && posUP == 0) {
								EN_GO_UP();
								return;
							}

							if(targY < 0f && posDW == 0) {
								EN_GO_DOWN();
								return;
							}
						}
						
						eMOVEfl[EN] = 3;
					}
					
				}
				
				
				if(eDIR[EN] == 3) {
					
					if(targX > -5f && targX < 5f) {
						if(posDW == 0) {
							EN_GO_DOWN();
							return;
						}
					}
						
					if(targX > 0f) {
						if(posLF == 0) {
							EN_GO_LEFT();
							return;
						}
					}
					
					if(targX < 0f) {
						if(posRT == 0) {
							EN_GO_RIGHT();
							return;
						}
					}
					
					if(posDW == 0) {
						EN_GO_DOWN();
						return;
					}
					
					
					// Heading 3 mirrors heading 1, trying the sides by targX when the way down is
					// blocked.
					if(posDW >= 1) {
						if((int)targX == 0 && posLF == 0 && posRT == 0) {
							int rndDIR = enemyRND[counter2];
							if(counter2 < 200) {
								counter2 = counter2 + 1;
							} else {
								counter2 = 0;
							}
							
							if(rndDIR <= 2) {
								EN_GO_LEFT();
								return;
							} else {
								EN_GO_RIGHT();
								return;
							}
							
						} else {
							if(targX > 0f && posLF == 0) {
								EN_GO_LEFT();
								return;
							}

							if(targX < 0f && posRT == 0) {
								EN_GO_RIGHT();
								return;
							}
						}
						
						eMOVEfl[EN] = 3;
					}
					
				}
				
				
				
				if(eDIR[EN] == 4) {
					
					if(targY > -5f && targY < 5f) {
						if(posLF == 0) {
							EN_GO_LEFT();
							return;
						}
					}
					
					// For heading 4 the side turns and the straight move form one else-if chain,
					// which keeps the same order as the separate checks used for the other
					// headings.
					if(targY > 0f && posUP == 0) {
						EN_GO_UP();
						return;
					} else if (targY < 0f && posDW == 0) {
						EN_GO_DOWN();
						return;
					} else if(posLF == 0) {
						EN_GO_LEFT();
						return;
					}
					
					
					
					if(posLF >= 1) {
						if((int)targY == 0 && posUP == 0 && posDW == 0) {
							int rndDIR = enemyRND[counter2];
							if(counter2 < 200) {
								counter2 = counter2 + 1;
							} else {
								counter2 = 0;
							}
							
							if(rndDIR <= 2) {
								EN_GO_UP();
								return;
							} else {
								EN_GO_DOWN();
								return;
							}
							
						} else {
							if(targY > 0f && posUP == 0) {
								EN_GO_UP();
								return;
							}

							if(targY < 0f && posDW == 0) {
								EN_GO_DOWN();
								return;
							}
						}
						
						eMOVEfl[EN] = 3;
					}
					
				}
			}
		}
		
		
		
		/// <summary>
		/// Same near and far bands as modes 1 and 2 of ENMDIRECTION_HUNTER, without the reversed
		/// mode 0, so the direct mapping applies at any distance under twice targDISTmode1.
		/// </summary>
		public void KAMIKAZE() {
			ENM_RTBM_POS();
			
			// Attack mode 1
			if(targDISTx < targDISTmode1 * 2f && targDISTy < targDISTmode1 * 2f) {
				if(targDISTx > targDISTy) {
					if(targX < 0f) {
						enmDIR = 2;
					} else {
						enmDIR = 4;
					}
				}
			
				if(targDISTy > targDISTx) {
					if(targY < 0f) {
						enmDIR = 3;
					} else {
						enmDIR = 1;
					}
				}


				if(enmDIR == 1) {
					if(targX <= 0f) {
						ENMDIR1_U_HUNTER1();
					} else {
						ENMDIR1_U_HUNTER2();
					}
				}
			
				if(enmDIR == 2) {
					if(targY <= 0f) {
						ENMDIR2_R_HUNTER1();
					} else {
						ENMDIR2_R_HUNTER2();
					}
				
				}
			
				if(enmDIR == 3) {
					if(targX >= 0f) {
						ENMDIR3_D_HUNTER1();
					} else {
						ENMDIR3_D_HUNTER2();
					}
				}
			
				if(enmDIR == 4) {
					if(targY >= 0f) {
						ENMDIR4_L_HUNTER1();
					} else {
						ENMDIR4_L_HUNTER2();
					}
				}
			}
			
			// Attack mode 2
			else {
				if(eDIR[EN] == 0) {
					eMOVEfl[EN] = 0;
				}
				
				// As in ENMDIRECTION_HUNTER, the heading blocks are separate ifs with no return,
				// so a heading changed by a helper can be handled again further down in the same
				// call.
				if(eDIR[EN] == 1) {
					if(targX >= 0f) {
						if(targY <= 0f) {
							enmDIR = 1;
							ENMDIR1_U_L_MODE2();
						} else {
							enmDIR = 1;
							ENMDIR1_U_HUNTER1();
						}
					}
					
					if(targX < 0f) {
						if(targY <= 0f) {
							enmDIR = 1;
							ENMDIR1_U_R_MODE2();
						} else {
							enmDIR = 1;
							ENMDIR1_U_HUNTER2();
						}
					}
				}
				
				if(eDIR[EN] == 2) {
					if(targY >= 0f) {
						if(targX >= 0f) {
							enmDIR = 2;
							ENMDIR1_R_U_MODE2();
						} else {
							enmDIR = 2;
							ENMDIR2_R_HUNTER1();
						}
					}
					
					if(targY < 0f) {
						if(targX >= 0f) {
							enmDIR = 2;
							ENMDIR1_R_D_MODE2();
						} else {
							enmDIR = 2;
							ENMDIR2_R_HUNTER2();
						}
					}
				}
				
				if(eDIR[EN] == 3) {
					if(targX >= 0f) {
						if(targY >= 0f) {
							enmDIR = 3;
							ENMDIR1_D_L_MODE2();
						} else {
							enmDIR = 3;
							ENMDIR3_D_HUNTER1();
						}
					}
					
					if(targX < 0f) {
						if(targY >= 0f) {
							enmDIR = 3;
							ENMDIR1_D_R_MODE2();
						} else {
							enmDIR = 3;
							ENMDIR3_D_HUNTER2();
						}
					}
				}
				
				if(eDIR[EN] == 4) {
					if(targY >= 0f) {
						if(targX <= 0f) {
							enmDIR = 4;
							ENMDIR1_L_U_MODE2();
						} else {
							enmDIR = 4;
							ENMDIR4_L_HUNTER1();
						}
					}
					
					if(targY < 0f) {
						if(targX <= 0f) {
							enmDIR = 4;
							ENMDIR1_L_D_MODE2();
						} else {
							enmDIR = 4;
							ENMDIR4_L_HUNTER2();
						}
					}
				}
			}
		}
		
		
		/// <summary>
		/// Random straight move like SET_ENEMY_RND_DIR_MODE_1_3, but leaving eMOVEfl[EN] at 1
		/// instead of 4. Both share counter2 with HOMMER_MODE_1, so calls from any of them advance
		/// the same sequence.
		/// </summary>
		public void SET_ENEMY_DIR() {
			ENM_RTBM_POS();
			enmDIR = enemyRND[counter2];
			if(counter2 < 200) {
				counter2 = counter2 + 1;
			} else {
				counter2 = 0;
			}
			
			if(enmDIR == 1) {
				ENMDIR1_U_RIGHT();
			}
			if(enmDIR == 2) {
				ENMDIR2_R_DOWN();
			}
			if(enmDIR == 3) {
				ENMDIR3_D_LEFT();
			}
			if(enmDIR == 4) {
				ENMDIR4_L_UP();
			}
			eMOVEfl[EN] = 1;
		}
		
		
		
		/// <summary>
		/// Continues along the current heading eDIR[EN] with its straight-move helper, copying the
		/// heading into enmDIR first; heading 0 only clears eMOVEfl[EN], and a value above 4 does
		/// nothing.
		/// </summary>
		public void ENMDIRECTION() {
			ENM_RTBM_POS();
			
			if(eDIR[EN] == 0) {
				eMOVEfl[EN] = 0;
			}
			
			if(eDIR[EN] == 1) {
				enmDIR = 1;
				ENMDIR1_U_RIGHT();
			}
			if(eDIR[EN] == 2) {
				enmDIR = 2;
				ENMDIR2_R_DOWN();
			}
			if(eDIR[EN] == 3) {
				enmDIR = 3;
				ENMDIR3_D_LEFT();
			}
			if(eDIR[EN] == 4) {
				enmDIR = 4;
				ENMDIR4_L_UP();
			}
		}
		
		
		
		
		/// <summary>
		/// Same dispatch as ENMDIRECTION but through the WONDER helpers; here too the checks are
		/// separate ifs that re-read eDIR[EN] after each helper.
		/// </summary>
		public void ENMDIRECTION_WONDER() {
			ENM_RTBM_POS();
			
			if(eDIR[EN] == 0) {
				eMOVEfl[EN] = 0;
			}
			
			if(eDIR[EN] == 1) {
				enmDIR = 1;
				ENMDIR1_U_WONDER();
			}
			if(eDIR[EN] == 2) {
				enmDIR = 2;
				ENMDIR2_R_WONDER();
			}
			if(eDIR[EN] == 3) {
				enmDIR = 3;
				ENMDIR3_D_WONDER();
			}
			if(eDIR[EN] == 4) {
				enmDIR = 4;
				ENMDIR4_L_WONDER();
			}
		}
	}
}
