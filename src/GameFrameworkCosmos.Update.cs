/*
 * Runs once per frame and drives the whole game as a state machine keyed on the float gameMANAGER,
 * with each block below testing one state value or range. The title states set the starting
 * credits, fade states wait for VIDEO_FX_MAX or VIDEO_FX_MIN to raise their flag and then step
 * forward, and state 3 configures the current level once before waiting for a button press. States
 * 4 to 5 run the gameplay loop, calling the update methods in a fixed order. Later states handle
 * the next level, game over, the final score totals and the return to the title. The blocks are
 * plain ifs, not else-ifs, so a block that changes gameMANAGER can let a later block act on the
 * new state in the same frame.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Audio;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.Model;

namespace Sce.PlayStation.Framework
{
	public partial class GameFrameworkCosmos : GameFramework
	{
		/// <summary>
		/// Used as the loop index of the level 4 enemy scan and also as its run-once guard. After
		/// the loop it holds emax, so the ==0 test fails on later frames.
		/// </summary>
		public int ACTIVATE_invisible_ENEMIES;
		/// <summary>
		/// Written only for level 1. It is true while zoomed, otherwise true only while YlevelY is
		/// below 85.
		/// </summary>
		public bool BG_OPTI_RENDER;
		/// <summary>
		/// Set per level to 2, 4 or 5. The turret levels 3, 6 and 9 do not assign it, so it keeps
		/// its earlier value there.
		/// </summary>
		public int MAXsecondaryWEAPON;
		/// <summary>
		/// Grid offset used in every base and mine position below as (-cenerlevel + a - b) *
		/// grid_multipl + shift. With a equal to b the position reduces to the home base
		/// coordinate.
		/// </summary>
		public const int cenerlevel = 75;
		/// <summary>
		/// Reset to zero by every level setup block in state 3.
		/// </summary>
		public float countDOWNtimerSTAGE_COMPLETED;
		/// <summary>
		/// Upper bound on the deployable asset index: 2 to 5 per level.
		/// </summary>
		public int plydeployMAXasset;
		/// <summary>
		/// Set to -1 together with plyASSET on free-flight levels, and to 2 on turret levels.
		/// </summary>
		public int plydeployMINasset;

		/// <summary>
		/// Every exact comparison below, such as gameMANAGER==3.91f, works only when the state was
		/// stored from the same float literal. New states must be assigned and tested with
		/// identical literals.
		/// </summary>
		public override void Update()
		{
	
			// The base frame work runs first, so the states below see whatever it updates this
			// frame.
			base.Update();
			
			// States 0 to 2 inclusive recompute the starting credits every frame: continueBUDGET
			// if it is positive, otherwise cheatSTARTcredits when cheat4score exceeds
			// cheat4scoreTarget, otherwise 0.
			if(gameMANAGER>=0f && gameMANAGER<=2f){
				VIEW_PORT_TITLE();
				
				homeBASEresourceBLUE=0;
				
				if(continueBUDGET>0){
					homeBASEresourceBLUE=continueBUDGET;
				}else{
					if(cheat4score>cheat4scoreTarget){
						homeBASEresourceBLUE=cheatSTARTcredits;
					}
				}
			}
			
			
			// Fade from state 0.1. Clearing VideoFX_MAX after the switch to 0.5 lets the next fade
			// start from a cleared flag.
			if(gameMANAGER==0.1f){
			
				VIDEO_FX_MAX();
				
				if(VideoFX_MAX == true){
					gameMANAGER=0.5f;
					VideoFX_MAX=false;
				}
				
			}
			
			
			
			// State 2 also falls inside the title range above, so VIEW_PORT_TITLE and the credit
			// setup still run while this fade plays. When it ends the state moves to 2.5.
			if(gameMANAGER==2f){
			
				VIDEO_FX_MIN();
				
				if(VideoFX_MIN == true){
					gameMANAGER=2.5f;
					VideoFX_MIN=false;
				}
				
			}
			
				
			// Level setup. It runs for exactly one frame because gameMANAGER is moved to 3.9
			// inside the block.
			if(gameMANAGER == 3f){
				
				// This runs before the per-level blocks, so their assignments are the last word on
				// any field both of them set.
				INIT_GAME_PARAMETERS();
				

				// The 3.9 block further down runs in this same frame and starts polling the pad at
				// once.
				gameMANAGER = 3.9f;
				
				
				VIEW_PORT_SELECT();
				
				START_SEQ_INIT();
				
				
				//////////*****   GAME MODE 1 BATTLE  *****//////////
					
				if(GAME_MODE==1){
					
					// Battle mode setup ignores CURRENT_LEVEL. Each block below also requires
					// GAME_MODE==0, so at most one setup block applies.
					TURRET_CONTROL=false;
					
					
					countDOWNtimer=0.0f;
					countDOWNtimerSTAGE_COMPLETED=0.0f;
			
					plyASSET=-1;
					plydeployMINasset=-1;
					
					plydeployMAXasset=5;

		
					// Home base position. Both axes use -75 grid steps, scaled by grid_multipl and
					// moved by shift.
					hmSHX= (-cenerlevel * grid_multipl) + shift;
					hmSHY= (-cenerlevel * grid_multipl) + shift;
					
					// (-75+74-74) reduces to -75, so the alien base shares the home X. Y gives
					// -75+47-74 = -102 steps.
					abSHX= ((-cenerlevel + 74 - 74) * grid_multipl) + shift;
					abSHY= ((-cenerlevel + 47 - 74) * grid_multipl) + shift;
					
					RENDER_ALBASE_MDX=true;
					ALIENBASE_SUPPORT=true;
					
					ENEMIES_PATH_MODE=1;
					ZoffsetCARRIER=1;
					
					PLY_BOMB_ALIENBASE_COLLISION=true;
					
					pR=0.0f;
					
					AVIABLE_PLAYER_ASSETS=8;
					
					
					MAXsecondaryWEAPON=5;
					PLY_MEDUSA_ASSET_MAX=2;
					
					
					// Mine offsets: -75+62-74 = -87 steps on X and -75+99-74 = -50 steps on Y.
					minePOSx= ((-cenerlevel + 62 - 74) * grid_multipl) + shift;
					minePOSy= ((-cenerlevel + 99 - 74) * grid_multipl) + shift;
					
					// Converts the world position to a grid index by scaling with grid_size and
					// adding levelmid. The int cast truncates toward zero.
					minePOSxARRAY=(int)(minePOSx*grid_size+levelmid);
					minePOSyARRAY=(int)(minePOSy*grid_size+levelmid);
					
					STANDARD_MODE_DIFFUCULTY=1;
					enemyBASEresourceBLUE=0;
					alienBASEdeflectorPASS=0;
					
					agressivityMETER=100;
					alienbaseENERGY=700;
					
					smallALIENbase=true;
					
					CONTROLL_BAR_RED=100;
			
				}
				/////////////*****   		END 			*****///////
				
				
				
				//////////*****   LEVEL   1 DIFFUCULTY EASY   *****//////////
					
					if(CURRENT_LEVEL==1 && GAME_MODE==0){
				
                  	// Level 1: no turret, no deploy index, two deployable assets, an alien base
                  	// with support but without its model rendered, and bombs that ignore the alien
                  	// base.
                  	TURRET_CONTROL=false;
				  	
				  	
					countDOWNtimer=0.0f;
					countDOWNtimerSTAGE_COMPLETED=0.0f;
			
					plyASSET=-1;
					plydeployMINasset=-1;
					
					plydeployMAXasset=2;

		
					hmSHX= (-cenerlevel * grid_multipl) + shift;
					hmSHY= (-cenerlevel * grid_multipl) + shift;
					
					RENDER_ALBASE_MDX=false;
					ALIENBASE_SUPPORT=true;
					
					// The alien base sits on the home X with Y at -75+39 = -36 steps.
					abSHX= ((-cenerlevel + 0) * grid_multipl) + shift;
					abSHY= ((-cenerlevel + 39) * grid_multipl) + shift;
					
					ENEMIES_PATH_MODE=1;
					ZoffsetCARRIER=1;
					
					// The difficulty is fixed at 2 just above, so only the -4300 branch runs. The
					// chain maps 1 to -3300, adding -1000 per step, with 4 and above at -6300.
					STANDARD_MODE_DIFFUCULTY=2;
					
					if(STANDARD_MODE_DIFFUCULTY==1){
							MAX_LEVEL_AGRESSIVITY=-3300;
					}
					if(STANDARD_MODE_DIFFUCULTY==2){
							MAX_LEVEL_AGRESSIVITY=-4300;
					}
					if(STANDARD_MODE_DIFFUCULTY==3){
							MAX_LEVEL_AGRESSIVITY=-5300;
					}
					if(STANDARD_MODE_DIFFUCULTY>=4){
							MAX_LEVEL_AGRESSIVITY=-6300;
					}
					
					
					PLY_BOMB_ALIENBASE_COLLISION=false;
			
					AVIABLE_PLAYER_ASSETS=4;
			
					
					MAXsecondaryWEAPON=2;
			
					
					// Stores the level to resume from when continuing.
					GAME_CONTINUE_LASTlevelPLAYED=CURRENT_LEVEL;
				}
           
           ////******** 			END 			   		********///// 

           
           
		    	//////////*****   LEVEL   2 DIFFUCULTY EASY BOSS ENEMY  *****//////////
					
					if(CURRENT_LEVEL==2 && GAME_MODE==0){
				
                  	// Level 2 turns ALIENBASE_SUPPORT off, so ALIEN_BASE_UPDATE is skipped in play
                  	// and the alien base position is not set here.
                  	TURRET_CONTROL=false;
				  	
				  	
					countDOWNtimer=0.0f;
					countDOWNtimerSTAGE_COMPLETED=0.0f;
			
					plyASSET=-1;
					plydeployMINasset=-1;
					
					plydeployMAXasset=2;

		
					hmSHX= (-cenerlevel * grid_multipl) + shift;
					hmSHY= (-cenerlevel * grid_multipl) + shift;
					
					RENDER_ALBASE_MDX=false;
					ALIENBASE_SUPPORT=false;
					
					ENEMIES_PATH_MODE=1;
					ZoffsetCARRIER=1;
					
					PLY_BOMB_ALIENBASE_COLLISION=false;
					
					pR=0.0f;
					
					AVIABLE_PLAYER_ASSETS=4;
			
					MAXsecondaryWEAPON=2;
					
					GAME_CONTINUE_LASTlevelPLAYED=CURRENT_LEVEL;
				}
           
           ////******** 			END 			   		********///// 

           
            //////////*****   LEVEL   3 DIFFUCULTY EASY   *****//////////
					
					if(CURRENT_LEVEL==3 && GAME_MODE==0){
						// Turret levels 3, 6 and 9 share one pattern: view mode 13, TURRET_CONTROL
						// on, the asset index locked at 2, and a 10 second countdown.
						GameFramework.VIEW_MODE = 13;
						
						TURRET_CONTROL=true;
						
						plyASSET=2;
						plydeployMINasset=2;
						plydeployMAXasset=3;
						
						countDOWNtimer=10.0f;
						countDOWNtimerSTAGE_COMPLETED=0;
				
						ASTEROIDS_MODE_STEP_COUNTER= 0; // Initalize time stamp
					
						// The asteroid difficulty is GAME_DIFFICULTY + 3, so -1, 0 and 1 give 2, 3
						// and 4. Any other value leaves the previous setting in place.
						if(GAME_DIFFICULTY==-1){
							ASTEROIDS_MODE_DIFFICULTY=2;
						}
						if(GAME_DIFFICULTY==0){
							ASTEROIDS_MODE_DIFFICULTY=3;
						}
						if(GAME_DIFFICULTY==1){
							ASTEROIDS_MODE_DIFFICULTY=4;
						}
					
																
						hmSHX= (-cenerlevel * grid_multipl) + shift;
						hmSHY= (-cenerlevel * grid_multipl) + shift;
						
						AVIABLE_PLAYER_ASSETS=12;
						
						// Also set on levels 6 and 9. The free-flight blocks never assign it.
						starscale=1000;
						
						GAME_CONTINUE_LASTlevelPLAYED=CURRENT_LEVEL;

                }
          ////******** 			END 					********///// 
			
			
			
				//////////*****   LEVEL   4 DIFFUCULTY MEDIUM   *****//////////
					
					if(CURRENT_LEVEL==4 && GAME_MODE==0){
				
                  	// Level 4 has no alien base support. Its invisible enemies are activated
                  	// later, during play.
                  	TURRET_CONTROL=false;
				  	
				  	
					countDOWNtimer=0.0f;
					countDOWNtimerSTAGE_COMPLETED=0.0f;
			
					plyASSET=-1;
					plydeployMINasset=-1;
					
					plydeployMAXasset=3;

		
					hmSHX= (-cenerlevel * grid_multipl) + shift;
					hmSHY= (-cenerlevel * grid_multipl) + shift;
					
					RENDER_ALBASE_MDX=false;
					ALIENBASE_SUPPORT=false;
					
					ENEMIES_PATH_MODE=1;
					ZoffsetCARRIER=1;
					
					PLY_BOMB_ALIENBASE_COLLISION=false;
					
					pR=0.0f;
					
					AVIABLE_PLAYER_ASSETS=4;
			
					
					MAXsecondaryWEAPON=4;
					
					
					GAME_CONTINUE_LASTlevelPLAYED=CURRENT_LEVEL;
					
				}
           
           ////******** 			END 			   		********///// 
			
			
			
			//////////*****   LEVEL   5 MEDIUM CARRIER   *****//////////
					
					if(CURRENT_LEVEL==5 && GAME_MODE==0){
				
                  	// Level 5: a carrier with alien base support and bombs that can hit the base.
                  	TURRET_CONTROL=false;
				  	
				  	
					countDOWNtimer=0.0f;
					countDOWNtimerSTAGE_COMPLETED=0.0f;
			
					plyASSET=-1;
					plydeployMINasset=-1;
					
					plydeployMAXasset=3;

		
					hmSHX= (-cenerlevel * grid_multipl) + shift;
					hmSHY= (-cenerlevel * grid_multipl) + shift;
					
					RENDER_ALBASE_MDX=false;
					ALIENBASE_SUPPORT=true;
					
					// Alien base at -75+94-74 = -55 steps on X and -75+44-74 = -105 steps on Y.
					abSHX= ((-cenerlevel + 94 - 74) * grid_multipl) + shift;
					abSHY= ((-cenerlevel + 44 - 74) * grid_multipl) + shift;
					
					ENEMIES_PATH_MODE=1;
					ZoffsetCARRIER=1;
					
					PLY_BOMB_ALIENBASE_COLLISION=true;
					
					pR=0.0f;
					
					AVIABLE_PLAYER_ASSETS=4;
			
					
					MAXsecondaryWEAPON=5;
					PLY_MEDUSA_ASSET_MAX=1;
					
					// The mine is given directly in grid_scale units here, and no array index is
					// derived from it.
					minePOSx=-258f*grid_scale;
					minePOSy=-358f*grid_scale;
					
					STANDARD_MODE_DIFFUCULTY=1;
					alienBASEdeflectorPASS=0;
					
					// Alien base energy is 300, 500 or 700 for difficulty -1, 0 or 1. Other values
					// keep the earlier energy.
					if(GAME_DIFFICULTY==-1){
						alienbaseENERGY=300;
					}
					if(GAME_DIFFICULTY==0){
						alienbaseENERGY=500;
					}
					if(GAME_DIFFICULTY==1){
						alienbaseENERGY=700;
					}
					
					enemyBASEresourceBLUE=0;
					
					
					GAME_CONTINUE_LASTlevelPLAYED=CURRENT_LEVEL;
				}
           
           ////******** 			END 			   		********///// 
			
			
			
			
				/////////*****   LEVEL   6  			*****////////
					
					if(CURRENT_LEVEL==6 && GAME_MODE==0){
						
						GameFramework.VIEW_MODE = 13;
						
						TURRET_CONTROL=true;
						
						plyASSET=2;
						plydeployMINasset=2;
						plydeployMAXasset=4;
						
						countDOWNtimer=10.0f;
						countDOWNtimerSTAGE_COMPLETED=0;
				
						ASTEROIDS_MODE_STEP_COUNTER= 0; // Initalize time stamp
				
					
						if(GAME_DIFFICULTY==-1){
							ASTEROIDS_MODE_DIFFICULTY=2;
						}
						if(GAME_DIFFICULTY==0){
							ASTEROIDS_MODE_DIFFICULTY=3;
						}
						if(GAME_DIFFICULTY==1){
							ASTEROIDS_MODE_DIFFICULTY=4;
						}
					
																
						hmSHX= (-cenerlevel * grid_multipl) + shift;
						hmSHY= (-cenerlevel * grid_multipl) + shift;
						
						AVIABLE_PLAYER_ASSETS=12;
						
						starscale=1000;
						
						PLY_BOMB_ALIENBASE_COLLISION=false;
						
						GAME_CONTINUE_LASTlevelPLAYED=CURRENT_LEVEL;

				}
          ////******** 			END				********///// 
			
			
			
			//////////*****   LEVEL   7 DIFFUCULTY N MEDIUM SHIRANEN SIX   *****//////////
					
					if(CURRENT_LEVEL==7 && GAME_MODE==0){
				
                  	// Level 7 sets up the same carrier layout as level 5 and adds two enemy
                  	// waypoints.
                  	TURRET_CONTROL=false;
				  	
				  	
					countDOWNtimer=0.0f;
					countDOWNtimerSTAGE_COMPLETED=0.0f;
			
					plyASSET=-1;
					plydeployMINasset=-1;
					
					plydeployMAXasset=5;

		
					hmSHX= (-cenerlevel * grid_multipl) + shift;
					hmSHY= (-cenerlevel * grid_multipl) + shift;
					
					RENDER_ALBASE_MDX=false;
					ALIENBASE_SUPPORT=true;
					
					// Alien base at -75+32 = -43 steps on X and -75 steps on Y.
					abSHX= ((-cenerlevel + 32) * grid_multipl) + shift;
					abSHY= ((-cenerlevel + 0) * grid_multipl) + shift;
					
					ENEMIES_PATH_MODE=1;
					ZoffsetCARRIER=1;
					
					PLY_BOMB_ALIENBASE_COLLISION=true;
					
					pR=0.0f;
					
					AVIABLE_PLAYER_ASSETS=8;
			
					
					MAXsecondaryWEAPON=5;
					PLY_MEDUSA_ASSET_MAX=2;
					
					minePOSx=-258f*grid_scale;
					minePOSy=-450f*grid_scale;
					
					// Both waypoints share Y -380 and differ only in X, -170 and -282, all scaled
					// by grid_scale.
					ENEMYwaypointX1=-170*grid_scale;
					ENEMYwaypointY1=-380*grid_scale;
					ENEMYwaypointX2=-282*grid_scale;
					ENEMYwaypointY2=-380*grid_scale;
					
					STANDARD_MODE_DIFFUCULTY=2;
					alienBASEdeflectorPASS=0;
					
					if(GAME_DIFFICULTY==-1){
						alienbaseENERGY=300;
					}
					if(GAME_DIFFICULTY==0){
						alienbaseENERGY=500;
					}
					if(GAME_DIFFICULTY==1){
						alienbaseENERGY=700;
					}
					
					enemyBASEresourceBLUE=0;
					
					
					GAME_CONTINUE_LASTlevelPLAYED=CURRENT_LEVEL;
				}
           
           ////******** 			END 			   		********///// 
			
			
			
			//////////*****   LEVEL   8 DIFFUCULTY HARD   *****//////////
					
					if(CURRENT_LEVEL==8 && GAME_MODE==0){
				
                  	TURRET_CONTROL=false;
				  	
				  	
					countDOWNtimer=0.0f;
					countDOWNtimerSTAGE_COMPLETED=0.0f;
			
					plyASSET=-1;
					plydeployMINasset=-1;
					
					plydeployMAXasset=5;

		
					hmSHX= (-cenerlevel * grid_multipl) + shift;
					hmSHY= (-cenerlevel * grid_multipl) + shift;
					
					abSHX= ((-cenerlevel + 74 - 74) * grid_multipl) + shift;
					abSHY= ((-cenerlevel + 47 - 74) * grid_multipl) + shift;
					
					RENDER_ALBASE_MDX=false;
					ALIENBASE_SUPPORT=true;
					
					ENEMIES_PATH_MODE=1;
					ZoffsetCARRIER=1;
					
					PLY_BOMB_ALIENBASE_COLLISION=true;
					
					pR=0.0f;
					
					AVIABLE_PLAYER_ASSETS=8;
			
					
					MAXsecondaryWEAPON=5;
					PLY_MEDUSA_ASSET_MAX=2;
					
					// Mine at -75 steps on X and -75+11-74 = -138 steps on Y. It is converted to
					// grid indices like the battle mode mine.
					minePOSx= ((-cenerlevel + 74 - 74) * grid_multipl) + shift;
					minePOSy= ((-cenerlevel + 11 - 74) * grid_multipl) + shift;
					
					minePOSxARRAY=(int)(minePOSx*grid_size+levelmid);
					minePOSyARRAY=(int)(minePOSy*grid_size+levelmid);
					
					STANDARD_MODE_DIFFUCULTY=1;
					alienBASEdeflectorPASS=0;
					
					// The aggressivity meter starts at 0 here. Battle mode starts it at 100.
					agressivityMETER=0f;
					
					if(GAME_DIFFICULTY==-1){
						alienbaseENERGY=300;
					}
					if(GAME_DIFFICULTY==0){
						alienbaseENERGY=500;
					}
					if(GAME_DIFFICULTY==1){
						alienbaseENERGY=700;
					}
					
					enemyBASEresourceBLUE=0;
					
					
					enemyBASEresourceBLUE=0;
					
					GAME_CONTINUE_LASTlevelPLAYED=CURRENT_LEVEL;
					
				}
           
           ////******** 			END 			   		********///// 
			
			
 
 			//////////*****   LEVEL   9 ASTEROIDS #2  			*****//////////
					
					if(CURRENT_LEVEL==9 && GAME_MODE==0){
						GameFramework.VIEW_MODE = 13;
						
						TURRET_CONTROL=true;
						
						plyASSET=2;
						plydeployMINasset=2;
						plydeployMAXasset=5;
						
						countDOWNtimer=10.0f;
						countDOWNtimerSTAGE_COMPLETED=0;
				
						ASTEROIDS_MODE_STEP_COUNTER= 0; // Initalize time stamp
				
						if(GAME_DIFFICULTY==-1){
							ASTEROIDS_MODE_DIFFICULTY=2;
						}
						if(GAME_DIFFICULTY==0){
							ASTEROIDS_MODE_DIFFICULTY=3;
						}
						if(GAME_DIFFICULTY==1){
							ASTEROIDS_MODE_DIFFICULTY=4;
						}
					
																
						hmSHX= (-cenerlevel * grid_multipl) + shift;
						hmSHY= (-cenerlevel * grid_multipl) + shift;
						
						AVIABLE_PLAYER_ASSETS=12;
						
						PLY_BOMB_ALIENBASE_COLLISION=false;
						
						starscale=1000;
						
						GAME_CONTINUE_LASTlevelPLAYED=CURRENT_LEVEL;

				}
            ////******** 			END			  		********///// 
			
			
			
			////*****     LEVEL  10 SPEEDY BADGUYS 'xmas   				*****//////
					
					if(CURRENT_LEVEL==10 && GAME_MODE==0){
				
                  	// Level 10 uses path mode 3 and a zero carrier Z offset. It is the only block
                  	// here that sets lastLEVEL, which arms the win check in play.
                  	TURRET_CONTROL=false;
				  	
				  	
					countDOWNtimer=0.0f;
					countDOWNtimerSTAGE_COMPLETED=0.0f;
			
					plyASSET=-1;
					plydeployMINasset=-1;
					
					plydeployMAXasset=5;

		
					hmSHX= (-cenerlevel * grid_multipl) + shift;
					hmSHY= (-cenerlevel * grid_multipl) + shift;
					
					RENDER_ALBASE_MDX=true;
					ALIENBASE_SUPPORT=true;
					
					// Alien base at -75+25 = -50 steps on both axes.
					abSHX= ((-cenerlevel + 25) * grid_multipl) + shift;
					abSHY= ((-cenerlevel + 25) * grid_multipl) + shift;
					
					ENEMIES_PATH_MODE=3;
					ZoffsetCARRIER=0;
					
					PLY_BOMB_ALIENBASE_COLLISION=true;
					
					AVIABLE_PLAYER_ASSETS=8;
			
					
					MAXsecondaryWEAPON=5;
					PLY_MEDUSA_ASSET_MAX=2;
					
					alienBASEdeflectorPASS=0;
					
					minePOSx=-346f;
					minePOSy=-122f;
					
					// On easy and normal the enemy base starts with 100 plus 35 percent of the
					// home credits, truncated. For example, 400 home credits give 100 + 140 = 240.
					// Hard does not set it in this block.
					if(GAME_DIFFICULTY==-1){
						STANDARD_MODE_DIFFUCULTY=2;
						alienbaseENERGY=500;
						enemyBASEresourceBLUE=(int)(100+(homeBASEresourceBLUE*0.35f));
					}
					if(GAME_DIFFICULTY==0){
						STANDARD_MODE_DIFFUCULTY=3;
						alienbaseENERGY=700;
						enemyBASEresourceBLUE=(int)(100+(homeBASEresourceBLUE*0.35f));
					}
					if(GAME_DIFFICULTY==1){
						STANDARD_MODE_DIFFUCULTY=4;
						alienbaseENERGY=850;
					}
					
					lastLEVEL=CURRENT_LEVEL;
					
					smallALIENbase=true;
					
					GAME_CONTINUE_LASTlevelPLAYED=CURRENT_LEVEL;
				}
           
           ////******** 			END 			   		********///// 
			
					
			
			
				alienbaseENERGYhit=alienbaseENERGY;
				
				 // The credits chosen in the title states become the player's spendable credits.
				 // This runs after any per-level block.
				 playersCREDITS = homeBASEresourceBLUE;
				 
				 // Called after the home and alien base positions above are assigned.
				 SET_AREA_ARROUND_BASES();
				 
				 
				 // Enemy energy and bullet difficulty both equal GAME_DIFFICULTY + 3. They are set
				 // before the call below.
				 if (GAME_DIFFICULTY==-1){
				 STANDARD_MODE_DIFFICULTY_ENEMY_ENERGY=2;
				 STANDARD_MODE_ENEMY_BULLET_DIFFICULTY=2;
				 }
				 if (GAME_DIFFICULTY==0){
				 STANDARD_MODE_DIFFICULTY_ENEMY_ENERGY=3;
				 STANDARD_MODE_ENEMY_BULLET_DIFFICULTY=3;
				 }
				 if (GAME_DIFFICULTY==1){
				 STANDARD_MODE_DIFFICULTY_ENEMY_ENERGY=4;
				 STANDARD_MODE_ENEMY_BULLET_DIFFICULTY=4;
				 }
				 
				ENEMY_DIFFICULTY_BULLETS_DAMAGEandSPEED();
				
				
			
			}
				////////  			END 				 ////////
			
			
			
			
			
			
			if(gameMANAGER==3.9f){
				// ButtonsDown holds only the buttons newly pressed this frame. Any of the five
				// buttons starts the fade, but only once colorBYTE4 has reached 255. Earlier
				// presses are ignored.
				if((PadData.ButtonsDown & GamePadButtons.Triangle) != 0 || (PadData.ButtonsDown & GamePadButtons.Start) != 0 || (PadData.ButtonsDown & GamePadButtons.Select) != 0 || (PadData.ButtonsDown & GamePadButtons.L) != 0 || (PadData.ButtonsDown & GamePadButtons.R) != 0){
					if(colorBYTE4==255){	////color controll
					gameMANAGER = 3.91f;
					}
				}
			}

			
			if(gameMANAGER==3.91f){
		
				// Each step lowers colorBYTE4 by 10 through a byte cast and resets eR3.
				if(eR3<3.07f){	
				colorBYTE4 = (byte)(colorBYTE4 - 10);
				eR3 = 0;
				}
				// When the fade completes, play begins in state 4 with all four colour bytes
				// cleared, and the alien voice starts.
				if(colorBYTE4<=0)
				{
					gameMANAGER = 4f;
					colorBYTE4=0;
					
					colorBYTE3=0;
					colorBYTE2=0;
					colorBYTE1=0;
					
					//////Allian voice soundP11
					if(GAME_MODE==1){
						// Battle mode and most levels play the voice once, at 0.9 speed and 0.7
						// volume.
						soundAlienVoice.PlaybackRate=0.9f;
						soundAlienVoice.Volume=0.7f;
						soundAlienVoice.Play();
					}
					if(CURRENT_LEVEL==1 && GAME_MODE==0 ){
						soundAlienVoice.PlaybackRate=0.9f;
						soundAlienVoice.Volume=0.7f;
						soundAlienVoice.Play();
					}
					
					if(CURRENT_LEVEL==2 && GAME_MODE==0 ){
						soundAlienVoice.PlaybackRate=0.9f;
						soundAlienVoice.Volume=0.7f;
						soundAlienVoice.Play();
					}
					
					if(CURRENT_LEVEL==3 && GAME_MODE==0 ){
						// The turret levels 3, 6 and 9 play it at normal speed and set it to loop.
						soundAlienVoice.PlaybackRate=1.0f;
						soundAlienVoice.Volume=0.7f;
						soundAlienVoice.Loop=true;
						soundAlienVoice.Play();
					}
					
					if(CURRENT_LEVEL==4 && GAME_MODE==0 ){
						soundAlienVoice.PlaybackRate=0.9f;
						soundAlienVoice.Volume=0.7f;
						soundAlienVoice.Play();
					}
					
					if(CURRENT_LEVEL==5 && GAME_MODE==0 ){
						soundAlienVoice.PlaybackRate=0.9f;
						soundAlienVoice.Volume=0.7f;
						soundAlienVoice.Play();
					}
					
					if(CURRENT_LEVEL==6 && GAME_MODE==0 ){
						soundAlienVoice.PlaybackRate=1.0f;
						soundAlienVoice.Volume=0.7f;
						soundAlienVoice.Loop=true;
						soundAlienVoice.Play();
					}
					
					if(CURRENT_LEVEL==7 && GAME_MODE==0 ){
						soundAlienVoice.PlaybackRate=0.9f;
						soundAlienVoice.Volume=0.7f;
						soundAlienVoice.Play();
					}
					
					if(CURRENT_LEVEL==8 && GAME_MODE==0 ){
						soundAlienVoice.PlaybackRate=0.9f;
						soundAlienVoice.Volume=0.7f;
						soundAlienVoice.Play();
					}
					
					if(CURRENT_LEVEL==9 && GAME_MODE==0 ){
						soundAlienVoice.PlaybackRate=1.0f;
						soundAlienVoice.Volume=0.7f;
						soundAlienVoice.Loop=true;
						soundAlienVoice.Play();
					}
					
					if(CURRENT_LEVEL==10 && GAME_MODE==0 ){
						soundAlienVoice.PlaybackRate=0.9f;
						soundAlienVoice.Volume=0.7f;
						soundAlienVoice.Play();
					}
					
					
				}
			
			}
			
			
			


			
			
			// Fade in at the start of play. The state moves to 4.1 once it completes.
			if(gameMANAGER==4f ){
			
				VIDEO_FX_MAX();
				
				if(VideoFX_MAX == true){
					gameMANAGER=4.1f;
					VideoFX_MAX=false;
				}
			
			}
			/////// GAME UPDATE LOGIC 
			if(gameMANAGER>=4f && gameMANAGER<=4.1f ){
				// The start sequence runs for as long as the state is 4 or 4.1.
				START_SEQ();
			}
			// Gameplay covers every state from 4 to 5 inclusive.
			if(gameMANAGER>=4f && gameMANAGER<=5f ){
			
								// Special effects run even while paused, but not on turret levels.
								if(!TURRET_CONTROL){
									SPECIAL_FX();
								}
								
						// Everything below is skipped while paused.
						if(!gamePAUSE){
									if(playerWON==true){
									playerWON_animation();
									}
							
									if(playerRESPAWN==true){
									playerRESPAWNING();
									}
						
						// While docked, the calculations and all control input are skipped.
						if(!dockedINbase){				
							CALCULATIONS();
							if(playerRESPAWN==false){
							
								// Input is ignored while the video settings or any autopilot menu
								// is open. Turret levels read the turret buttons instead of the
								// player buttons.
								if(!VIDEO_SETTINGS && !MEDUSA_AUTOPILOT_MENU && !MEDUSA_AUTOPILOT_MENU2 && !MEDUSA_AUTOPILOT_MENU3){
								if(!TURRET_CONTROL){
								PLAYER_CONTROL_BUTTONS();
								}
								else{
									TURRET_CONTROL_BUTTONS();
								}
								}
							}
						}
						
						
						if(Home_base_DESTROYED == false){
							PLYBASE_MAMAGER();
						}
						// On turret levels, an empty bENERGY triggers the loss animation at once,
						// after clearing the docked and respawn flags.
						if(TURRET_CONTROL ==true){
							if(bENERGY<=0){
							dockingOSflag=20;
							dockedINbase=false;
							playerRESPAWN=false;
							playerLOST_animation();
							}
						}
						// The view is selected before it is calculated, then the radar follows.
						VIEW_PORT_SELECT();
						VIEW_PORT_CALC();
						
						RADAR_UPDATE();
						
						// With the video settings open, the level logic is skipped but the enemy,
						// fire and effect updates below still run.
						if(!VIDEO_SETTINGS){
						
						if(playerWON==false){
							if(GAME_MODE==1){
									powerod_trigger_distance=200*grid_scale;
									FOG=false;
									ALIEN_BASE_EVENTS();
									LEVEL_COMPLETED_LOGIC3();
							}
						}
						
							if(playerWON==false){
							if(GAME_MODE==0){
							 	
                                if(CURRENT_LEVEL==1){
									
										if(activeZOOM == false) {
										
											if (YlevelY < 85){
												BG_OPTI_RENDER =true;
											}else{
												BG_OPTI_RENDER =false;
											}
										} else {
											BG_OPTI_RENDER =true;
										}
									
									
									
									GAME_LEVEL_1_UPDATE();
									LEVEL_COMPLETED_LOGIC();
								}
								if(CURRENT_LEVEL==2){
									
									LEVEL_COMPLETED_LOGIC();
								}
								if(CURRENT_LEVEL==3){
									
									LEVEL1_ASTEROIDS_MODE_FINAL();
								}
								if(CURRENT_LEVEL==4){
									powerod_trigger_distance=300*grid_scale;
									
									// Once two tasks remain, each of the emax enemies marked with
									// the 0.028 value is turned into a live enemy with scale 1 and
									// energy 120, and counted in LEVEL_ENEMIES_LEFT.
									if(LEVEL_TASKS_LEFT==2 && ACTIVATE_invisible_ENEMIES==0){
										
										ACTIVATE_invisible_ENEMIES=0;
									
										for(ACTIVATE_invisible_ENEMIES=0; ACTIVATE_invisible_ENEMIES<emax;ACTIVATE_invisible_ENEMIES++){
											// This is an exact float match, so the marker must be
											// stored as the same literal.
											if(eENEMY[ACTIVATE_invisible_ENEMIES]==0.028f){
												
												eENEMY[ACTIVATE_invisible_ENEMIES]=1;
												eSCL[ACTIVATE_invisible_ENEMIES]=1;
												eENERGY[ACTIVATE_invisible_ENEMIES]=120;
												LEVEL_ENEMIES_LEFT++;
											}
										}
									}
									
									LEVEL_COMPLETED_LOGIC();
								}
								if(CURRENT_LEVEL==5){
									powerod_trigger_distance=100*grid_scale;
									ALIEN_BASE_EVENTS_REACTOR();
									LEVEL_COMPLETED_LOGIC2();
								}
								if(CURRENT_LEVEL==6){
									
									LEVEL1B_ASTEROIDS_MODE_FINAL();
								}
								if(CURRENT_LEVEL==7){
									powerod_trigger_distance=200*grid_scale;
									
									
									// Level 7 fog is dark blue. View modes 6 and 11 use a short
									// range of 5 to 30, and all other views use 15 to 150.
									if(GameFramework.VIEW_MODE == 6 || GameFramework.VIEW_MODE == 11){
										FOG=true;
										FOGdcolorBLUE=0.1f;
										FOGdcolorGREEN=0f;
										FOGdcolorRED=0f;
										FOGdistanceSTART=5f;
										FOGdistanceEND=30f;
									}
									else{
										FOG=true;
										FOGdcolorBLUE=0.1f;
										FOGdcolorGREEN=0f;
										FOGdcolorRED=0f;
										FOGdistanceSTART=15f;
										FOGdistanceEND=150f;
									}
									
									LIGHTNING_FX();
									
									ALIEN_BASE_EVENTS_REACTOR();
									LEVEL_COMPLETED_LOGIC2();
								}
								
								
								if(CURRENT_LEVEL==8){
									powerod_trigger_distance=200*grid_scale;
									ALIEN_BASE_EVENTS_REACTOR();
									LEVEL_COMPLETED_LOGIC2();
								}
								
								if(CURRENT_LEVEL==9){
									
									LEVEL2_ASTEROIDS_MODE_FINAL();
								}
								
								
								if(CURRENT_LEVEL==10){
									powerod_trigger_distance=200*grid_scale;
									// Easy and normal run the reactor events, and hard runs the
									// base events. Any other difficulty value calls neither.
									if(GAME_DIFFICULTY==-1){
										ALIEN_BASE_EVENTS_REACTOR();
									}
									if(GAME_DIFFICULTY==0){
										ALIEN_BASE_EVENTS_REACTOR();
									}
									if(GAME_DIFFICULTY==1){
										ALIEN_BASE_EVENTS();
									}
									
									LEVEL_COMPLETED_LOGIC3();
								}
							
							}
							}
						
						// Enemies update every unpaused frame, whether or not the player has won.
						ENEMY_UPDATE();
						
						// Medusa transfers update in this order: dropoff 2, dropoff, pickup 2,
						// pickup. Each runs only while its flag is set.
						if(MEDUSA_DROPOFF2 == true){
							MEDUSA_DROPOFF2_UPDATE();
						}
						if(MEDUSA_DROPOFF == true){
							MEDUSA_DROPOFF_UPDATE();
						}
						if(MEDUSA_PICKUP2 == true){
							MEDUSA_PICKUP2_UPDATE();
						}
						if(MEDUSA_PICKUP == true){
							MEDUSA_PICKUP_UPDATE();
						}
						
						ENEMYFIRE_UPDATE();
						// Turret levels use the asteroid variant of the asset update.
						if(!TURRET_CONTROL){
						PLYASSET_UPDATE();
						}
						else{
						PLYASSET_UPDATE_ASTEROIDS();
						}
						PLYASTFIRE_UPDATE();
						
						
   							HOME_BASE_UPDATE();
						
						
						
						 if(!TURRET_CONTROL){
						
							TASKS_UPDATE();
							
							
							// Win check: only on the level stored in lastLEVEL, once alien base
							// energy is 0 or below. It sets playerWON, view angle 10, and clears
							// pR and the base smoke.
							if (ALIENBASE_SUPPORT == true){
								ALIEN_BASE_UPDATE();
								if(CURRENT_LEVEL==lastLEVEL && alienbaseENERGY<=0){
									playerWON=true;
									GameFramework.VIEW_angle=10;
									pR=0;
									PLbaseSMOKE=0;
								}
							}  
						}
						// Collisions are skipped in developer mode, on turret levels, and while
						// docking, that is, unless dockingOFFset is above -1.5 and dockingOSflag
						// is 0.
						if(DEVELOPER_MODE==false){
						if(!TURRET_CONTROL)	{
							if(dockingOFFset > -1.5f && dockingOSflag ==0){	
								COLLISION_DETECTION();
								COLLISION_PUSH();
							}
							}
							
						}
						FIREGUN_UPDATE();
						
						ASTEROID_UPDATE();
						
						EXPLOSION_SEQ_UPDATE();
						EXPLOSION_UPDATE();
						PARTICLE_UPATE();
						
						AUTOMATIC_VARIABLES();
						LAVA_UPDATE();
						// Terrain is frozen while docked and during BIGBANG_stage2.
						if(dockedINbase == false && BIGBANG_stage2 == false)
						{
							TERRAIN_UPDATE();
						}
						
						}
						
						 }
						 
						 
			
							
			}
			
			// end of game play update
			
			
			
			
			//////// NEXT LEVEL SEQUENCE 	///////
			
			if(gameMANAGER==5.2f){
			// Particles keep moving during the fade out. When it ends, the level number rises and
			// state 3 configures the new level on the next frame. A number past 10 matches no
			// level block and gets only the shared settings.
			PARTICLE_UPATE();
				VIDEO_FX_MIN();
				
				if(VideoFX_MIN == true){
					CURRENT_LEVEL++;
					gameMANAGER=3f;
					VideoFX_MIN=false;
					eR3=0;
				}
			}
			
			
			/////// GAME OVER UPDATE LOGIC 
			
			
			if(gameMANAGER==6f ){
						// Game over state 6 turns off the fog and keeps the terrain and particles
						// animating.
						FOG=false;
						TERRAIN_UPDATE();
						GAME_OVER_UPDATE();
						PARTICLE_UPATE();
			}
			
			// Fade out after game over. The state moves to 7.5 once it completes.
			if(gameMANAGER==7f ){
				
				PARTICLE_UPATE();
				
				VIDEO_FX_MIN();
				
				if(VideoFX_MIN == true){
					gameMANAGER=7.5f;
					VideoFX_MIN=false;
				}
			}
			
			if(gameMANAGER==7.5f ){
				
				/////// GAME OVER- CALCULATIONS 
				System.Random paradiseGenerator = new System.Random();
			
				// Next(145, 215) returns 145 to 214. A new Random is created on every frame spent
				// in this state, so pR is rerolled each frame before CALCULATIONS2.
				int paradiseRND = paradiseGenerator.Next(145, 215);
			
			
			
				pR=paradiseRND;
				CALCULATIONS2();
			}
			
			
			// Fade in, then add the level score, shots fired and hits into the running totals.
			// This happens once, because the state moves to 9 in the same step.
			if(gameMANAGER==8f ){
				VIDEO_FX_MAX();
				
				if(VideoFX_MAX == true){
				
					totalSCORE=totalSCORE+levelSCORE;
					totalSHOOTS_FIRED=totalSHOOTS_FIRED+levelSHOOTS_FIRED;
					totalSHOOTS_HITS=totalSHOOTS_HITS+levelSHOOTS_HITS;
					creditsADDED=false;
					CREDITS_in_PLYassets=0;
					gameMANAGER=9f;
					VideoFX_MAX=false;
				}
			}
			
			
			// State 9.5 resets the rotation and global position and returns the camera to the
			// title view every frame.
			if(gameMANAGER==9.5f){
				pR=0;
				globalX=0;
				globalY=0;
				VIEW_PORT_TITLE();
				
				
                GameFramework.VIEW_MODE = 0;
			}
			

			// Fade out from state 10. The state moves to 11 once it completes.
			if(gameMANAGER==10f){
				VIDEO_FX_MIN();
				
				if(VideoFX_MIN == true){
					gameMANAGER=11f;
					VideoFX_MIN=false;
				}
			}


		}
	


	
	
	
	}
}
