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
		//-----------------------GAMING STATS-------------------------//
		public int carrierEMPTYrun=0;				//variables used to count current empty carrier execs in world
		public int MISSEDspanDUEtoBLUE=0;			//variables used to count missed waves of attack due to low resource
		public int actualENEMIESnumberSPANNER = 0;
		public int carriersDESTROYED = 0;			//counter on how many carriers were destroyed
		public int STANDARD_MODE_DIFFUCULTY = 1;	//standard mode difficulty level
		public int TOTAL_CONTROLLED_POINTS = 5;		//total numbers of points that can be controlled (default 5, output SPIRE)
		public float AB_EVENTS_TIMER = 0.0f; 		//timer deciding for how long the event generator should iddle
		public float events_timer_up = 50.0f; 		//local events timer limit
		//-----------------------CURRENT COST in RESOURCES for ASSETS's INIT GENERATOR-------------------//
		public int solarCOST = 10;
		public int solar2COST = 60;
		public int turret1COST = 15;
		public int turret2COST = 30;
		public int turret3COST = 60;
		public bool warSTATUS = false;
		public int enemyBASEresourceBLUE = 500;	//starting credits for alien faction
		public int robobombEXPLOSION = 50; 		//damage for player for when Robo bomb explodes
		public int carrierbombEXPLOSION = 100;  //damage for player for when carrier bomb explodes

		public int enemyASTEROIDwatch = 3;		//value in which interval enemy 'checks for player's presence' on any asteroid
		public int ENEMIES_TO_SPAN = 0;			//counter for enemies to be spaned when the player was far away
		public int ENEMY_SPAN_TYPE = 0;			//type of enemy to be spaned when the player was far away
		public bool asteroidWATCHfl = false;    //flag for enemy asteroid counter
		public int ENMtargetASTEROIDcounter = 0;//target counter for ASTEROID array entry
		public float alienbaseENERGY = 0;


		/**************GENERATES EVENTS BASED ON ALIEN BASE ENERGY************/
		public void ALIEN_BASE_EVENTS_REACTOR()
		{

			// The wave logic runs only on the call where the timer is exactly zero. Every other
			// call goes to the else branch, which advances the timer by 0.05 until it passes
			// events_timer_up and then resets it to zero. The next wave therefore comes about
			// (events_timer_up - AB_EVENTS_TIMER) / 0.05 calls later.
			if (AB_EVENTS_TIMER==0)
			{
				//determine how hard should the strike be based on base energy;
				if (bENERGY>800)
				{
					robobombEXPLOSION = 100;
					carrierbombEXPLOSION = 150;
				} else
				{
					robobombEXPLOSION = 50;
					carrierbombEXPLOSION = 100;
				}

				//count current enemies according the ALIEN PLAYER scrounge to avoid large spans
				EN = 0;
				// Counts live units (flag at least 1 and energy above 0), leaving out type 40.
				// activeENMcounter is only logged here and is cleared to zero on both paths below,
				// so it starts each wave from zero.
				for (EN = 0; EN < emax; EN++)
				{
					if (eENEMY[EN] >= 1.0f && eENERGY[EN] > 0)
					{
						if(eENEMYtype[EN]!=40)
						{
							activeENMcounter++;
						}

					}
				}
				if (!RELEASE_MODE)
				{
					Console.WriteLine (" ->> ENEMIES LEFT TO SPAN IN BUFFER = {0,6:N}\t\t", ENEMY_SPAN_COUNTER);
					Console.WriteLine (" ->> ACTIVE ENEMIES = {0,6:N}\t\t", activeENMcounter);
				} 
										
				//if there are pending spawns from previous buffered spans that couldnt be spaned due to distance, skip chance generator
				if (ENEMY_SPAN_COUNTER > 1)
				{						
					activeENMcounter = 0;						//reset opperational variables
					events_timer_up = 50.0f;					//speed up the next event genretor
					AB_EVENTS_TIMER++;							//increment up by one;
					if (!RELEASE_MODE)
					{
						Console.WriteLine (" !!!!!!!!!!!!SKIPPED!!!!!!!!!!!! ENEMIES LEFT TO SPAN={0,6:N}\t\t", ENEMY_SPAN_COUNTER);
					} 
					return;
				}
				else
				{

					// Moving the timer off zero here stops the wave logic from running again on
					// the next call. It is bumped once more at the end, so a full wave leaves it
					// at 2.
					AB_EVENTS_TIMER++;						//increment up by one;
					activeENMcounter = 0;					//reset opperational variables

					int i;									//loop index
					int maxSENTRY1=0;						//max number of defensive sentry to span // 6
					int maxSENTRY2=0;						//max number of defensive sentry to span minegaurd // 18
					int maxSENTRY3=0;						//max number of defensive sentry to span output guard // 17
					int max_HOMMERS=0;						// 1
					int max_HUNTERS=0;						// 2
					int max_KAMIKAZE=0;						// 3
					int max_ROBOBOMBERS=0;					// 13
					int max_INVISIBLES=0;					// 50
					int max_CARRIERbombers=0;				// 20
					int max_BOMBERS=0;						// 30

					// Credits charged per unit spawned: difficulty 1 costs 9 per unit, difficulty
					// 5 costs 5.
					int multiplier=0;
					multiplier = 10 - STANDARD_MODE_DIFFUCULTY;	// cost of resource to spawn enemies. (more difficulty less cost)


					int spawnPRICE =0;
					// Credits needed per unit of the planned wave: difficulty 1 gives 25,
					// difficulty 5 gives 5.
					spawnPRICE = (6 - STANDARD_MODE_DIFFUCULTY) * 5;				// price of spawn threshold.  following lower diff. Spawns more units. More diff resuires more resourses.
					int creditsSPANpass = 0;
					// Uses the unit count left from the previous war wave, because the new count
					// is only set further down. For example, 4 units at difficulty 1 need 100
					// credits.
					creditsSPANpass = actualENEMIESnumberSPANNER * spawnPRICE;		// calc credic number needed to span units based on the expected unit number and threshold price

					int divider=0;
					// Difficulty 1 gives 9 and difficulty 5 gives 25. A larger divider shrinks the
					// random ranges below, so the lucky pass and the special events drawn from low
					// values become more likely.
					divider = 5 + STANDARD_MODE_DIFFUCULTY * 4;			// randomizer divider


					//if bases scrounge to much, put to teoretical limit of resource that can be forceSPANNED
					if (enemyBASEresourceBLUE > creditsSPANpass*2)
					{
						enemyBASEresourceBLUE = creditsSPANpass*2;
					}

					//simulate flipping the coin, so you know if you are going to span.
					System.Random rany = new System.Random();
					// The range for the coin flip grows with base energy. It is never below 10, so
					// the lucky draw (0 to 4) has at least about a 5 in 10 chance. For example,
					// energy 450 at divider 9 gives a range of 50, which is a 5 in 50 chance.
					int forceSPANN = (int)Math.Abs(alienbaseENERGY / divider);
					if (forceSPANN < 10) { forceSPANN = 10; }
					// The upper bound of Next is exclusive, so rany2 runs from 0 to forceSPANN -
					// 1. It also drives the special-event table further down.
					int rany2 = rany.Next (0, forceSPANN);

					if (!RELEASE_MODE)
					{
						Console.WriteLine (" forceSPANN = {0,6:N}\t\t", rany2);
						Console.WriteLine (" enemyBASEresourceBLUE = {0,6:N}\t\t", enemyBASEresourceBLUE);
						Console.WriteLine (" creditsSPANpass = {0,6:N}\t\t", creditsSPANpass);
					} 

					//resolve if in the "lucky range" or in "war status range"
					if (enemyBASEresourceBLUE >= creditsSPANpass || rany2 <= 4)
					{
						if (warSTATUS == true)
						{
							//more agressivity message more ENEMIES are targeted at the same time.
							actualENEMIESnumberSPANNER = (int)Math.Abs (-agressivityMETER / 1000 + 3);
							if (actualENEMIESnumberSPANNER >= emax-1)
							{
								actualENEMIESnumberSPANNER = emax-1;
							}
							int max_RNDsents = (int)Math.Abs (alienbaseENERGY / divider);					//maximum random number preceeds spawn
							// Sets a floor on the random range so that the 7-and-above band still
							// exists: difficulty 1 gives 11, difficulty 5 gives 4.
							if (max_RNDsents < 100 / divider)
							{
								max_RNDsents = 100 / divider;
							}
							// Seventy percent of the wave, truncated, uses the first table and the
							// rest uses the second. For example, 5 units split 3 and 2, and 1 unit
							// splits 0 and 1.
							int maxSPAN1 = (int)(actualENEMIESnumberSPANNER * 0.7f);						// part of the total enemies spanned by the first distribution
							int maxSPAN2 = actualENEMIESnumberSPANNER - maxSPAN1;								// spawns the rest of ENEMIES with remain of methode above


							if (!RELEASE_MODE)
							{
								Console.WriteLine (" actualENEMIESnumberSPANNER = {0,6:N}\t\t", actualENEMIESnumberSPANNER);
								Console.WriteLine (" maxRND = {0,6:N}\t\t", max_RNDsents);
								Console.WriteLine (" maxSPAN1 = {0,6:N}\t\t", maxSPAN1);
								Console.WriteLine (" maxSPAN2 = {0,6:N}\t\t", maxSPAN2);
							} 
							//random procesing generator --> creates distribution number spawner of sorts.			
							for (i = 0; i < maxSPAN1; i++)
							{
								// The draw is below max_RNDsents, so 0 to 2 gives a bomber, 3 to 6
								// a robobomber and anything from 7 up a hommer. A larger range
								// therefore favours hommers.
								int numSpwanFactor = rany.Next (0, max_RNDsents);
								if (numSpwanFactor >= 0 && numSpwanFactor <= 2)
								{
									max_BOMBERS++;
								}
								if (numSpwanFactor >= 3 && numSpwanFactor <= 6)
								{
									max_ROBOBOMBERS++;
								}
								if (numSpwanFactor >= 7 && numSpwanFactor <= max_RNDsents)
								{
									max_HOMMERS++;
								}
							}

							//for others
							for (i = 0; i < maxSPAN2; i++)
							{
								// The second table always uses 0 to 8, so kamikaze, invisible and
								// hunter each come up with a one-in-three chance.
								max_RNDsents = 9;
								int numSpwanFactor = rany.Next (0, max_RNDsents);
								if (numSpwanFactor >= 0 && numSpwanFactor <= 2)
								{
									max_KAMIKAZE++;
								}
								if (numSpwanFactor >= 3 && numSpwanFactor <= 5)
								{
									max_INVISIBLES++;
								}
								if (numSpwanFactor >= 6 && numSpwanFactor <= max_RNDsents)
								{
									max_HUNTERS++;
								}
							}	
						}
					}
					else
					{
						//not enough credits: count the missed wave and compensate after several misses
						MISSEDspanDUEtoBLUE++;
						// Each difficulty has its own miss count. The bonus is given once, on the
						// call where the count equals it exactly. Difficulty values outside 1 to 5
						// match none of these tables.
						if (STANDARD_MODE_DIFFUCULTY == 1 && MISSEDspanDUEtoBLUE == 9)
						{
							max_KAMIKAZE++;
							max_HOMMERS++;
							max_ROBOBOMBERS++;
							max_BOMBERS++;
							maxSENTRY3++;
						}
						if (STANDARD_MODE_DIFFUCULTY == 2 && MISSEDspanDUEtoBLUE == 8)
						{
							max_KAMIKAZE++;
							max_HOMMERS += 2;
							max_ROBOBOMBERS += 2;
							max_BOMBERS++;
							maxSENTRY3++;
						}
						if (STANDARD_MODE_DIFFUCULTY == 3 && MISSEDspanDUEtoBLUE == 7)
						{
							max_KAMIKAZE += 2;
							max_HOMMERS += 2;
							max_ROBOBOMBERS += 2;
							max_BOMBERS++;
							maxSENTRY3++;
						}
						if (STANDARD_MODE_DIFFUCULTY == 4 && MISSEDspanDUEtoBLUE == 6)
						{
							max_KAMIKAZE += 3;
							max_HOMMERS += 3;
							max_ROBOBOMBERS += 3;
							max_BOMBERS++;
							maxSENTRY3++;
						}
						if (STANDARD_MODE_DIFFUCULTY == 5 && MISSEDspanDUEtoBLUE == 5)
						{
							max_KAMIKAZE += 4;
							max_INVISIBLES += 2;
							max_ROBOBOMBERS += 4;
							max_BOMBERS++;
							maxSENTRY3++;
						}

						//too many missed waves: force a wave and refill the alien credits
						if (STANDARD_MODE_DIFFUCULTY == 1 && MISSEDspanDUEtoBLUE >= 13)
						{
							maxSENTRY3++;
							max_KAMIKAZE++;
							enemyBASEresourceBLUE = creditsSPANpass + 10;
							MISSEDspanDUEtoBLUE = 0;
						}
						if (STANDARD_MODE_DIFFUCULTY == 2 && MISSEDspanDUEtoBLUE >= 12)
						{
							maxSENTRY3++;
							max_KAMIKAZE += 2;
							enemyBASEresourceBLUE = creditsSPANpass + 10;
							MISSEDspanDUEtoBLUE = 0;
						}
						if (STANDARD_MODE_DIFFUCULTY == 3 && MISSEDspanDUEtoBLUE >= 11)
						{
							maxSENTRY3 += 2;
							max_KAMIKAZE += 3;
							maxSENTRY1++;
							enemyBASEresourceBLUE = creditsSPANpass + 10;
							MISSEDspanDUEtoBLUE = 0;
						}
						if (STANDARD_MODE_DIFFUCULTY == 4 && MISSEDspanDUEtoBLUE >= 10)
						{
							maxSENTRY3 += 2;
							max_KAMIKAZE += 3;
							maxSENTRY1++;
							enemyBASEresourceBLUE = creditsSPANpass + 10;
							MISSEDspanDUEtoBLUE = 0;
						}
						if (STANDARD_MODE_DIFFUCULTY == 5 && MISSEDspanDUEtoBLUE >= 9)
						{
							maxSENTRY3 += 2;
							max_KAMIKAZE += 3;
							maxSENTRY1++;
							enemyBASEresourceBLUE = creditsSPANpass + 10;
							MISSEDspanDUEtoBLUE = 0;
						}
					}

					//programmed event generator
					// faction resourses hope well to have a constant flow; thus limit enemies to a general affordability.
					if (carrierEMPTYrun >= 3)
					{
						if (maxSENTRY3 < 2)
						{
							maxSENTRY3++;
						}
						max_ROBOBOMBERS++; 
						max_KAMIKAZE++; 
						carrierEMPTYrun = 0;
					}

					//TYPE 17 output guards based on the control balance
					if (CONTROLL_BAR_BLUE > CONTROLL_BAR_RED)
					{
						// The CONTROLL bars start at 0.5 each, so compare the difference against
						// their real range before changing the 150 limit.
						if (CONTROLL_BAR_BLUE - CONTROLL_BAR_RED < 150)
						{
							//balance of fight
							maxSENTRY3++;
						} else
						{
							//balance way messed up
							maxSENTRY3 += 2;
						}
					} else
					{
						// This assigns rather than adds, so any type 17 sentries planned above are
						// replaced by exactly one whenever the player does not hold more
						// territory.
						maxSENTRY3 = 1; 
					}

					// The carrier-loss tiers assign sentry and carrier counts, overriding earlier
					// additions to maxSENTRY1. The tiers do not overlap, so exactly one applies.
					if (carriersDESTROYED < 5) //static starting number of base enemies
					{
						max_CARRIERbombers = 1;
					}
					if (carriersDESTROYED >= 5 && carriersDESTROYED < 10)
					{
						maxSENTRY2 = 1;				//max 1
						max_CARRIERbombers = 1;		//max 1

					}
					if (carriersDESTROYED >= 10 && carriersDESTROYED < 17)
					{
						maxSENTRY1 = 1;				//max 1
						maxSENTRY2 = 1;				//max 1
						max_CARRIERbombers = 2;		//max 2
					}
					if (carriersDESTROYED >= 17 && carriersDESTROYED < 25)
					{
						maxSENTRY1 = 1;				//max 1
						maxSENTRY2 = 2;				//max 2
						max_CARRIERbombers = 2;		//max 2
					}
					if (carriersDESTROYED >= 25 && carriersDESTROYED < 33)
					{
						maxSENTRY1 = 2;				//max 2
						maxSENTRY2 = 1;				//max 1
						max_CARRIERbombers = 2;		//max 2
						maxSENTRY3++;
					}

					//effect on later scrolls
					if (carriersDESTROYED >= 33)
					{
						maxSENTRY1 = 1;				//max 1
						maxSENTRY2 = 1;				//max 1
						max_CARRIERbombers = 2;		//max 2
						maxSENTRY3++;
						max_BOMBERS++;
					}

					// The counters are named after enemy kinds, but they count player assets by
					// asset type. The comments on each test say which type each one counts.
					int forkaCOUNT=0,bbombCOUNT=0,homingmisCOUNT=0,invisCOUNT=0,specialmisCOUNT=0;

					//assets
					for (i = 0; i < plyMaxASSET_ALL; i++)
					{	
			
						// Only owned slots with energy above 0 are counted. Types outside 1 to 6
						// add nothing to the total.
						if (plyASTflg [i] == 1) //if someone owns the asteroid
						{
							if (plyASTenrg [i] > 0) //if asset only
							{
								if (plyASTtype [i] == 1) //forka = 1    	//type 1 cost
								{
									forkaCOUNT++;
								} 
								if (plyASTtype [i] == 2) //tri rocket launcher (x3) = 2   //type 2 cost
								{
									bbombCOUNT++;  
								}
								if (plyASTtype [i] == 3) //laser single beam = 3		     //type 3 cost
								{
									homingmisCOUNT++;
								}
								if (plyASTtype [i] == 4) //solar single bouncer = 4		   //type 4 cost
								{
									invisCOUNT++;
								} 
								if (plyASTtype [i] == 5) //solar dual open and close = 5   //type 5 cost
								{
									specialmisCOUNT++;
								}
								if (plyASTtype [i] == 6) //quad, counted at type 2 cost
								{
									bbombCOUNT++;
								}
							}
						}
					}

					//credits
					int ABSOLUTEplayersCREDITS = forkaCOUNT*turret1COST + bbombCOUNT*turret2COST + homingmisCOUNT*turret3COST + invisCOUNT*solarCOST + 
													specialmisCOUNT*solar2COST + homeBASEresourceBLUE;
					//check if player rich!
					if (ABSOLUTEplayersCREDITS>130)
					{
						max_HOMMERS++;
					}
					if (ABSOLUTEplayersCREDITS>170)
					{
						max_KAMIKAZE++;
					}
					if (ABSOLUTEplayersCREDITS>200 && agressivityMETER < -200)
					{
						max_HOMMERS++;
					}
					if (ABSOLUTEplayersCREDITS > 240 && agressivityMETER < -400)
					{
						max_KAMIKAZE++;
					}
					if (ABSOLUTEplayersCREDITS > 280 && agressivityMETER < -600)
					{
						max_HUNTERS++;
						// From difficulty 3, a rich and aggressive player can raise the carriers
						// to at most two.
						if(STANDARD_MODE_DIFFUCULTY >= 3 && max_CARRIERbombers < 2)
						{
							max_CARRIERbombers++;
						}
					}

					if (ABSOLUTEplayersCREDITS > 320 && agressivityMETER < -800)
					{
						max_INVISIBLES++;
					}
					if (ABSOLUTEplayersCREDITS > 360 && agressivityMETER < -1000)
					{
						max_ROBOBOMBERS++; //robobombs
						if(STANDARD_MODE_DIFFUCULTY >= 3 && maxSENTRY3 < 2)
						{
							maxSENTRY3++;	//faster protection sentry spawn
						}
					}
					if (ABSOLUTEplayersCREDITS > 400 && agressivityMETER < -1200)
					{
						max_INVISIBLES++;
						if(max_CARRIERbombers < 2)
						{
							max_CARRIERbombers++;
						}
					}
					if (ABSOLUTEplayersCREDITS > 450 && agressivityMETER < -1500)
					{
						max_ROBOBOMBERS++; //robobombs
					}

					if (ABSOLUTEplayersCREDITS > 500 && agressivityMETER < -2000)
					{
						max_BOMBERS++; //cosmos bomber
						if(maxSENTRY3 < TOTAL_CONTROLLED_POINTS)
						{
							maxSENTRY3++;	//faster protection sentry spawn
						}
					}
					//exceptional occasions
					if (ABSOLUTEplayersCREDITS > 575 && agressivityMETER < -3000)
					{
						max_BOMBERS++; //cosmos bomber
					}
					if (ABSOLUTEplayersCREDITS > 650 && agressivityMETER < -4000)
					{
						max_BOMBERS++; //cosmos bomber
					}
					if (ABSOLUTEplayersCREDITS > 750 && agressivityMETER < -5000)
					{
						max_BOMBERS++; //cosmos bomber
					}


					//special event handle
					if ((warSTATUS == true && rany2 >= 7 && rany2 <= 15 && CONTROLL_BAR_BLUE > CONTROLL_BAR_RED) || alienbaseENERGY < 130)
					{
						// At exactly 150 energy, neither the "below 150" nor the "above 150" test
						// on draws 7 to 9 matches.
						if (rany2 == 7 && alienbaseENERGY < 150)
						{
							if (maxSENTRY3 < TOTAL_CONTROLLED_POINTS)
							{
								maxSENTRY3++;
							}
						}
						if (rany2 == 7 && alienbaseENERGY > 150 && alienbaseENERGY < 350)
						{
							if (max_CARRIERbombers < 2)
							{
								max_CARRIERbombers++;
							}
						}
						if (rany2 == 8 && alienbaseENERGY  < 150)
						{
							if (max_BOMBERS < 2)
							{
								max_BOMBERS++;
							}
						}
						if (rany2 == 8 && alienbaseENERGY  > 150 && alienbaseENERGY < 350)
						{
							if (max_ROBOBOMBERS < 2)
							{
								max_ROBOBOMBERS++;
							}
						}
						if (rany2 == 8 && alienbaseENERGY >= 350)
						{
							// The test is below 2, but 2 is added, so this can reach 3.
							if (max_HOMMERS < 2)
							{
								max_HOMMERS+=2;
							}
						}
						if (rany2 == 9 && alienbaseENERGY  < 150)
						{
							if (max_KAMIKAZE < 2)
							{
								max_KAMIKAZE+=2;
							}
						}
						if (rany2 == 9 && alienbaseENERGY  > 150 && alienbaseENERGY < 350)
						{
							if (max_INVISIBLES < 2)
							{
								max_INVISIBLES+=2;
							}
						}
						if (rany2 == 9 && alienbaseENERGY >= 350)
						{
							if (max_HOMMERS < 2)
							{
								max_HOMMERS+=2;
							}
						}
						if (rany2 == 11)
						{
							if (max_KAMIKAZE < 2)
							{
								max_KAMIKAZE++;
							}
						}
						if (rany2 == 12)
						{
							if (max_ROBOBOMBERS < 2)
							{
								max_ROBOBOMBERS++;
							}
						}
						if (rany2 == 13)
						{
							if (max_INVISIBLES < 2)
							{
								max_INVISIBLES++;
							}
						}
						if (rany2 == 14)
						{
							if (max_HOMMERS < 2)
							{
								max_HOMMERS++;
							}
						}
						if (rany2 == 15)
						{
							if (max_HUNTERS < 2)
							{
								max_HUNTERS++;
							}
						}
					}

					//control above settings for difficulty
					if(GAME_DIFFICULTY == -1) // VERY EASY
					{
						if (max_BOMBERS > 3)
						{max_BOMBERS = 3;}

						if (maxSENTRY3 > 2)
						{maxSENTRY3 = 2;}
					}else
					{	
						if (max_BOMBERS > 3 + STANDARD_MODE_DIFFUCULTY)
						{max_BOMBERS = 3 + STANDARD_MODE_DIFFUCULTY;}
						
						if (maxSENTRY3 > TOTAL_CONTROLLED_POINTS)
						{maxSENTRY3 = TOTAL_CONTROLLED_POINTS;}
					}

					// span distinct number of hommingERs
					if (max_HOMMERS > 0)
					{
						// The count and the type are assigned just before each ENEMY_MAIN_INIT
						// call, so each call gets its own pair. The fields are reused for the next
						// kind.
						ENEMIES_TO_SPAN = max_HOMMERS;
						ENEMY_SPAN_TYPE = 1;
						ENEMY_MAIN_INIT ();
						// Credits are charged per unit and can go below zero here. They are
						// clamped to zero once the wave logic is done.
						enemyBASEresourceBLUE -= multiplier * ENEMIES_TO_SPAN;
					}
					// span distinct number of hunterERs
					if (max_HUNTERS > 0)
					{
						ENEMIES_TO_SPAN = max_HUNTERS;
						ENEMY_SPAN_TYPE = 2;
						ENEMY_MAIN_INIT ();
						enemyBASEresourceBLUE -= multiplier * ENEMIES_TO_SPAN;
					}

					// span distinct number of KAMIKAZE
					if (max_KAMIKAZE > 0)
					{
						ENEMIES_TO_SPAN = max_KAMIKAZE;
						ENEMY_SPAN_TYPE = 3;
						ENEMY_MAIN_INIT ();
						enemyBASEresourceBLUE -= multiplier * ENEMIES_TO_SPAN;
					}
					// span distinct number of ROBOBOMBERS
					if (max_ROBOBOMBERS > 0)
					{
						ENEMIES_TO_SPAN = max_ROBOBOMBERS;
						ENEMY_SPAN_TYPE = 13;
						ENEMY_MAIN_INIT ();
						enemyBASEresourceBLUE -= multiplier * ENEMIES_TO_SPAN;
					}
					// span distinct number of invisibles special for difficulty
					if (max_INVISIBLES > 0)
					{
						ENEMIES_TO_SPAN = max_INVISIBLES;
						ENEMY_SPAN_TYPE = 50;
						ENEMY_MAIN_INIT ();
						enemyBASEresourceBLUE -= multiplier * ENEMIES_TO_SPAN;
					}



					//allocate number of ENEMIES at the moment to distribute tasks for the rest 
					EN = 0;
					// Live units are counted by type so that the sentry, carrier and bomber kinds
					// are only topped up by the shortfall rather than spawned in full each wave.
					int CURRENTmaxSENTRY3=0,CURRENTmax_KAMIKAZE=0,CURRENTmax_ROBOBOMBERS=0,CURRENTmax_INVISIBLES=0,span_totalSENTRIES=0;
					for (EN = 0; EN < emax; EN++)
					{
						if (eENEMY[EN] >= 1.0f && eENERGY[EN] > 0 && eENEMYtype[EN]==6)
						{
							CURRENTmaxSENTRY3++;				//current forceSPANNED ENEMIES
						}
						if (eENEMY[EN] >= 1.0f && eENERGY[EN] > 0 && eENEMYtype[EN]==8)
						{
							span_totalSENTRIES++;				//current forceSPANNED ENEMIES
						}
						if (eENEMY[EN] >= 1.0f && eENERGY[EN] > 0 && (eENEMYtype[EN]>=20 && eENEMYtype[EN]<=24))
						{
							CURRENTmax_INVISIBLES++; 			//current forceSPANNED HIGH FIGHTERS
						}
						if (eENEMY[EN] >= 1.0f && eENERGY[EN] > 0 && (eENEMYtype[EN]>=30 && eENEMYtype[EN]<=35 ))
						{
							CURRENTmax_ROBOBOMBERS++; 			//current forceSPANNED
						}
						if (eENEMY[EN] >= 1.0f && eENERGY[EN] > 0 && eENEMYtype[EN]==17)
						{
							CURRENTmax_KAMIKAZE++; 				//current forceSPANNED
						}
					}

					//force spawn span type (enemy type)
					//6		SENTRY1
					//18 	SENTRY2
					//20 	CARRIER
					//30 	BOMBER
					//17	SENTRY3

					int TOTALactiveENMspanCOUNT = 0;
					// Type 6 sentries are topped up to maxSENTRY1. For example, planning 2 with 1
					// alive spawns 1.
					if (CURRENTmaxSENTRY3 < maxSENTRY1)
					{
						ENEMIES_TO_SPAN = maxSENTRY1 - CURRENTmaxSENTRY3;
						ENEMY_SPAN_TYPE = 6;
						ENEMY_MAIN_INIT ();
						TOTALactiveENMspanCOUNT += ENEMIES_TO_SPAN;
						enemyBASEresourceBLUE -= multiplier * ENEMIES_TO_SPAN;
					}
					if (span_totalSENTRIES < maxSENTRY2)
					{
						ENEMIES_TO_SPAN = maxSENTRY2 - span_totalSENTRIES;
						ENEMY_SPAN_TYPE = 18;
						ENEMY_MAIN_INIT ();
						TOTALactiveENMspanCOUNT += ENEMIES_TO_SPAN;
						enemyBASEresourceBLUE -= multiplier * ENEMIES_TO_SPAN;
					}
					if (CURRENTmax_INVISIBLES < max_CARRIERbombers)
					{
						ENEMIES_TO_SPAN = max_CARRIERbombers - CURRENTmax_INVISIBLES;
						ENEMY_SPAN_TYPE = 20;
						ENEMY_MAIN_INIT ();
						TOTALactiveENMspanCOUNT += ENEMIES_TO_SPAN;
						enemyBASEresourceBLUE -= multiplier * ENEMIES_TO_SPAN;
					}
					if (CURRENTmax_ROBOBOMBERS < max_BOMBERS)
					{
						ENEMIES_TO_SPAN = max_BOMBERS - CURRENTmax_ROBOBOMBERS;
						ENEMY_SPAN_TYPE = 30;
						ENEMY_MAIN_INIT ();
						TOTALactiveENMspanCOUNT += ENEMIES_TO_SPAN;
						enemyBASEresourceBLUE -= multiplier * ENEMIES_TO_SPAN;
					}
					if (CURRENTmax_KAMIKAZE < maxSENTRY3)
					{
						ENEMIES_TO_SPAN = maxSENTRY3 - CURRENTmax_KAMIKAZE;
						ENEMY_SPAN_TYPE = 17;
						ENEMY_MAIN_INIT ();
						TOTALactiveENMspanCOUNT += ENEMIES_TO_SPAN;
						enemyBASEresourceBLUE -= multiplier * ENEMIES_TO_SPAN;
					}

					// The kinds spawned in full count at their planned numbers, and the top-ups
					// count only the shortfall. This total sets the pause before the next wave.
					int total_ENEMIES_SPANNED = max_HOMMERS+max_HUNTERS+max_KAMIKAZE+max_ROBOBOMBERS+max_INVISIBLES+TOTALactiveENMspanCOUNT;


					if(!RELEASE_MODE) 
					{
					Console.WriteLine("!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!! ABSOLUTEplayersCREDITS = {0,6:N}\t\t",ABSOLUTEplayersCREDITS);
					Console.WriteLine(" KAMIKAZE = {0,6:N}\t\t",max_KAMIKAZE);
					Console.WriteLine(" HOMMERS = {0,6:N}\t\t",max_HOMMERS);
					Console.WriteLine(" HUNTERS = {0,6:N}\t\t",max_HUNTERS);
					Console.WriteLine(" ROBOBOMB = {0,6:N}\t\t",max_ROBOBOMBERS);
					Console.WriteLine(" INVISIBLES = {0,6:N}\t\t",max_INVISIBLES);
					Console.WriteLine(" TOTALactiveENMspanCOUNT = {0,6:N}\t\t",TOTALactiveENMspanCOUNT);
					Console.WriteLine(" activeCARRIER = {0,6:N}\t\t",max_CARRIERbombers);
					Console.WriteLine(" activeBOMBERS = {0,6:N}\t\t",max_BOMBERS);
					Console.WriteLine(" activeSENTRY1 = {0,6:N}\t\t",maxSENTRY1);
					Console.WriteLine(" activeSENTRY2(MINEGUARD) = {0,6:N}\t\t",maxSENTRY2);
					Console.WriteLine(" activeSENTRY3(GENERATORODGUARD) = {0,6:N}\t\t",maxSENTRY3);
					Console.WriteLine("!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!! totalENEMIESspanned = {0,6:N}\t\t",total_ENEMIES_SPANNED);
					}

					// The per-unit delay shrinks as aggressivity falls: a meter of 0 gives 10 + 40
					// = 50, and -15000 gives 20. It never drops below 10.
					int timerREFRESH = (int)Math.Abs(10.0f + (20000.0f + agressivityMETER) * 0.002f);
					if (timerREFRESH < 10)
					{
						timerREFRESH = 10;
					}

					// For example, 5 units at a delay of 50 set the limit to 350. Starting from 2,
					// that is about 6960 calls before the next wave.
					events_timer_up = 100 + total_ENEMIES_SPANNED * timerREFRESH;
					AB_EVENTS_TIMER++;												//increment up by one;
				}

			} else
			{
				// Fractional steps keep the timer from ever landing on exactly zero again. It only
				// returns to zero through the reset below.
				AB_EVENTS_TIMER+=0.05f;										//advance timer

				if (AB_EVENTS_TIMER>events_timer_up)
				{
					AB_EVENTS_TIMER=0;										//reset timer	
				}	
			}


			//sync with asteroids the asteroid BUILT
			if (ENMtargetASTEROIDcounter < enemyASTEROIDwatch) {
				ENMtargetASTEROIDcounter++;
			}else
			{
				ENMtargetASTEROIDcounter = 0;
				asteroidWATCHfl = true;
			}


			//refresh check
			if(enemyBASEresourceBLUE<0)
			{
				enemyBASEresourceBLUE = 0;
			}

			// Runs on every call, whether or not a wave was built.
			ENEMY_WAVE();	//macro with event processing
		}//alien main events generator


		/**************GENERATES EVENTS BASED ON ALIEN BASE ENERGY (ORIGINAL VERSION)************/
		public void ALIEN_BASE_EVENTS_REACTOR_ORIGINAL()
		{
			if (AB_EVENTS_TIMER==0)
			{
				int pass = 0;

				//determine how hard should the strike be based on base energy;
				if (bENERGY>800)
				{
					robobombEXPLOSION = 100;
					carrierbombEXPLOSION = 150;
				} else
				{
					robobombEXPLOSION = 50;
					carrierbombEXPLOSION = 100;
				}

				//count current enemies according the ALIEN PLAYER scrounge to avoid large spans
				EN = 0;
				for (EN = 0; EN < emax; EN++)
				{
					if (eENEMY[EN] >= 1.0f && eENERGY[EN] > 0)
					{
						activeENMcounter++;
					}
				}
				// These logs are written on every wave regardless of RELEASE_MODE.
				Console.WriteLine (" !ENEMY_SPAN_COUNTER! direct SPAN = {0,6:N}\t\t", ENEMY_SPAN_COUNTER);
				Console.WriteLine (" activeENMcounter = {0,6:N}\t\t", activeENMcounter);

				//if there are pending spawns from previous buffered spans that couldnt be spaned due to distance, skip chance generator
				if (ENEMY_SPAN_COUNTER > 1)
				{						
					activeENMcounter = 0;					//reset opperational variables
					events_timer_up = 50.0f;				//speed up the next event genretor
					AB_EVENTS_TIMER++;						//increment up by one;
					Console.WriteLine (" !!!!!!!!!!!!SKIPPED!!!!!!!!!!!! active={0,6:N}\t\t", activeENMcounter);
					return;

				} else
				{

					AB_EVENTS_TIMER++;						//increment up by one;
					activeENMcounter = 0;					//reset opperational variables


					int i;									//loop index
					int maxSENTRY1=0;						//max number of sentry type enemies to span // 6
					int maxSENTRY2=0;						//max number of sentry type enemies to span // 18
					int maxSENTRY3=0;						//max number of type 3 enemies to force span
					int max_FIGHTERS=0;						//max number of fighters to span // 20
					int max_CARRIERbombers=0;				//max number of carrier bombers to span // 30
					int max_GUARDIANS=0;					//max number of guardian sentries to span // 17
					int max_HOMMERS=0;						//max number of HOMMERS to span // 2
					int max_HUNTERS=0;						//max number of HUNTERs to span // 1
					int max_KAMIKAZE=0;						//max number of KAMIKAZE to span // 3
					int max_ROBOBOMBERS=0;					//max number of ROBOBOMBERS to span // 13
					int max_INVISIBLES=0;					//max number of INVISIBLES to span // 50


					//space scraber set
					if (enemyBASEresourceBLUE > actualENEMIESnumberSPANNER*10)
					{
						if (warSTATUS == true)
						{
							//more agressivity message more ENEMIES are targeted at the same time.
							actualENEMIESnumberSPANNER = (int)(-agressivityMETER/1000+3);
							// The range is the base energy divided by 10, never below 1, and draws start at 1.
							int max_RNDsents = (int)(alienbaseENERGY/10);
							if (max_RNDsents < 1)
							{
								max_RNDsents = 1;
							}
							int maxSPAN1 = (int)(actualENEMIESnumberSPANNER * 0.7f);							// part of the total enemies spanned by the first distribution
							int maxSPAN2 = actualENEMIESnumberSPANNER-maxSPAN1;									// spawns the rest of ENEMIES with remain of methode above

							System.Random rand = new System.Random();

							//random procesing generator --> creates distribution number spawner of sorts.			
							for (i = 0; i < maxSPAN1; i++)
							{
								int numSpwanFactor = rand.Next (1, max_RNDsents);
								if (numSpwanFactor >= 1 && numSpwanFactor <= 2)
								{
									max_CARRIERbombers++;
									enemyBASEresourceBLUE -= 10;
								}
								if (numSpwanFactor >= 3 && numSpwanFactor <= 4)
								{
									max_ROBOBOMBERS++;
									enemyBASEresourceBLUE -= 10;
								}
								if (numSpwanFactor >= 5 && numSpwanFactor <= max_RNDsents)
								{
									max_HUNTERS++;
									enemyBASEresourceBLUE -= 10;
								}
							}

							//for others
							for (i = 0; i < maxSPAN2; i++)
							{
								int numSpwanFactor = rand.Next (1, max_RNDsents);
								if (numSpwanFactor >= 1 && numSpwanFactor <= 3)
								{
									max_KAMIKAZE++;
									enemyBASEresourceBLUE -= 10;
								}
								if (numSpwanFactor >= 4 && numSpwanFactor <= 6)
								{
									max_INVISIBLES++;
									enemyBASEresourceBLUE -= 10;
								}
								if (numSpwanFactor >= 7 && numSpwanFactor <= max_RNDsents)
								{
									max_HOMMERS++;
									enemyBASEresourceBLUE -= 10;
								}
							}	

							if (enemyBASEresourceBLUE < 0)
							{
								enemyBASEresourceBLUE = 0;
							}
						} 
					}


					//programmed event generator
					// faction resourses hope well to have a constant flow; thus limit enemies to a general affordability.
					if (carriersDESTROYED < 3) //static starting number of base enemies
					{
						max_FIGHTERS = 1;
					}
					if (carriersDESTROYED >= 3 && carriersDESTROYED < 5)
					{
						maxSENTRY2 = carriersDESTROYED/2;
						max_FIGHTERS = 1;			//max 1

					}
					if (carriersDESTROYED >= 5)
					{
						maxSENTRY2 = 3;				//max 3
						max_FIGHTERS = 2;			//max 2
					}


					//Basic TYPE 17, sets number of output guardian defensive sentry patrols by control balance
					if (CONTROLL_BAR_BLUE > CONTROLL_BAR_RED)
					{
						// The guardian count grows with the territory gap: a gap of 250 gives 1 +
						// 2.5, truncated to 3.
						if (CONTROLL_BAR_BLUE - CONTROLL_BAR_RED < 50)
						{
							//balance of fight
							max_GUARDIANS = 1;
						} else
						{
							//balance way messed up
							max_GUARDIANS = (int)(1.0f + (CONTROLL_BAR_BLUE - CONTROLL_BAR_RED)/100);
						}
					}

					int forkaCOUNT=0,bbombCOUNT=0,homingmisCOUNT=0,invisCOUNT=0,specialmisCOUNT=0;

					//assets
					for (i = 0; i < plyMaxASSET_ALL; i++)
					{	

						if (plyASTflg [i] == 1) //if someone owns the asteroid
						{
							if (plyASTenrg [i] > 0) //if asset only
							{
								if (plyASTtype [i] == 1) //forka = 1 //type 1 cost
								{
									forkaCOUNT++;
								} 
								if (plyASTtype [i] == 2) //tri rocket launcher (x3) = 2 //type 2 cost
								{
									bbombCOUNT++;  
								}
								if (plyASTtype [i] == 3) //laser single beam = 3		//type 3 cost
								{
									homingmisCOUNT++;
								}
								if (plyASTtype [i] == 4) //solar single bouncer = 4 //type 4 cost
								{
									invisCOUNT++;
								} 
								if (plyASTtype [i] == 5) //solar dual open and close = 5 //type 5 cost
								{
									specialmisCOUNT++;
								}
								if (plyASTtype [i] == 6) //quad, counted at type 2 cost
								{
									bbombCOUNT++;
								}
							}
						}
					}

					//credits
					int ABSOLUTEplayersCREDITS = forkaCOUNT*turret1COST + bbombCOUNT*turret2COST + homingmisCOUNT*turret3COST + invisCOUNT*solarCOST + 
						specialmisCOUNT*solar2COST + homeBASEresourceBLUE;

					//check if player rich!
					if (ABSOLUTEplayersCREDITS>250)
					{
						max_KAMIKAZE++;
					}
					if (ABSOLUTEplayersCREDITS>300)
					{
						max_HOMMERS++;
					}
					if (ABSOLUTEplayersCREDITS>350)
					{
						max_ROBOBOMBERS++;
					}
					//exceptional occasions
					if (ABSOLUTEplayersCREDITS>450)
					{
						max_ROBOBOMBERS++;
					}
					if (ABSOLUTEplayersCREDITS>500)
					{
						max_CARRIERbombers++;
					}
					if (ABSOLUTEplayersCREDITS>600)
					{
						max_CARRIERbombers++;
					}
					if (ABSOLUTEplayersCREDITS>700)
					{
						max_CARRIERbombers++;
					}

					// span distinct number of hunterERs
					if (max_HUNTERS > 0)
					{
						ENEMIES_TO_SPAN = max_HUNTERS;
						ENEMY_SPAN_TYPE = 1;
						ENEMY_MAIN_INIT ();
					}
					// span distinct number of hommingERs
					if (max_HOMMERS > 0)
					{
						ENEMIES_TO_SPAN = max_HOMMERS;
						ENEMY_SPAN_TYPE = 2;
						ENEMY_MAIN_INIT ();
					}

					// span distinct number of KAMIKAZE
					if (max_KAMIKAZE > 0)
					{
						ENEMIES_TO_SPAN = max_KAMIKAZE;
						ENEMY_SPAN_TYPE = 3;
						ENEMY_MAIN_INIT ();
					}
					// span distinct number of ROBOBOMBERS
					if (max_ROBOBOMBERS > 0)
					{
						ENEMIES_TO_SPAN = max_ROBOBOMBERS;
						ENEMY_SPAN_TYPE = 13;
						ENEMY_MAIN_INIT ();
					}
					// span distinct number of invisibles special for difficulty
					if (max_INVISIBLES > 0)
					{
						ENEMIES_TO_SPAN = max_INVISIBLES;
						ENEMY_SPAN_TYPE = 50;
						ENEMY_MAIN_INIT ();
					}

					//allocate number of ENEMIES at the moment to distribute tasks for the rest 
					EN = 0;
					int CURRENTmaxSENTRY3 = 0,CURRENTmax_KAMIKAZE = 0,CURRENTmax_ROBOBOMBERS = 0,CURRENTmax_INVISIBLES = 0,
						current_totalSENTRIES = 0, current_max_HOMMERS = 0;

					for (EN = 0; EN < emax; EN++)
					{
						if (eENEMY[EN] >= 1.0f && eENERGY[EN] > 0 && eENEMYtype[EN] == 6)
						{
							CURRENTmaxSENTRY3++;				//current number of type 6 sentries
						}
						if (eENEMY[EN] >= 1.0f && eENERGY[EN] > 0 && eENEMYtype[EN] == 8)
						{
							current_totalSENTRIES++;			//current number of type 8 sentries
						}
						if (eENEMY[EN] >= 1.0f && eENERGY[EN] > 0 && eENEMYtype[EN] == 3)
						{
							current_max_HOMMERS++; 			//current number of type 3 enemies
						}
						if (eENEMY[EN] >= 1.0f && eENERGY[EN] > 0 && (eENEMYtype[EN] >= 20 && eENEMYtype[EN] <= 24))
						{
							CURRENTmax_KAMIKAZE++; 			//current forceSPANNED
						}
						if (eENEMY[EN] >= 1.0f && eENERGY[EN] > 0 && (eENEMYtype[EN] >= 30 && eENEMYtype[EN] <= 35))
						{
							CURRENTmax_ROBOBOMBERS++; 		//current forceSPANNED
						}
						if (eENEMY[EN] >= 1.0f && eENERGY[EN] > 0 && eENEMYtype[EN] == 17)
						{
							CURRENTmax_INVISIBLES++; 			//current forceSPANNED
						}
					}

					//force spawn span type (enemy type): 6, 18, 3, 20, 30, 17

					if (CURRENTmaxSENTRY3 < maxSENTRY1)
					{
						ENEMIES_TO_SPAN = maxSENTRY1 - CURRENTmaxSENTRY3;
						ENEMY_SPAN_TYPE = 6;
						ENEMY_MAIN_INIT ();
					}
					if (current_totalSENTRIES < maxSENTRY2)
					{
						ENEMIES_TO_SPAN = maxSENTRY2 - current_totalSENTRIES;
						ENEMY_SPAN_TYPE = 18;
						ENEMY_MAIN_INIT ();
					}
					if (current_max_HOMMERS < maxSENTRY3)
					{
						ENEMIES_TO_SPAN = maxSENTRY3 - current_max_HOMMERS;
						ENEMY_SPAN_TYPE = 3;
						ENEMY_MAIN_INIT ();
					}
					if (CURRENTmax_KAMIKAZE < max_FIGHTERS)
					{
						ENEMIES_TO_SPAN = max_FIGHTERS - CURRENTmax_KAMIKAZE;
						ENEMY_SPAN_TYPE = 20;
						ENEMY_MAIN_INIT ();
					}
					if (CURRENTmax_ROBOBOMBERS < max_CARRIERbombers)
					{
						ENEMIES_TO_SPAN = max_CARRIERbombers - CURRENTmax_ROBOBOMBERS;
						ENEMY_SPAN_TYPE = 30;
						ENEMY_MAIN_INIT ();
					}
					if (CURRENTmax_INVISIBLES < max_GUARDIANS)
					{
						ENEMIES_TO_SPAN = max_GUARDIANS - CURRENTmax_INVISIBLES;
						ENEMY_SPAN_TYPE = 17;
						ENEMY_MAIN_INIT ();
					}


					// The shortfall terms are added even when a kind already has more live units
					// than planned, in which case the difference is negative.
					int total_ENEMIES_SPANNED = max_HUNTERS+max_HOMMERS+max_KAMIKAZE+max_ROBOBOMBERS+max_INVISIBLES+
						(maxSENTRY1-CURRENTmaxSENTRY3)+(maxSENTRY2-current_totalSENTRIES)+(maxSENTRY3-current_max_HOMMERS)+
						(max_FIGHTERS-CURRENTmax_KAMIKAZE)+(max_CARRIERbombers-CURRENTmax_ROBOBOMBERS);

					Console.WriteLine (" totalENEMIESspanned = {0,6:N}\t\t",total_ENEMIES_SPANNED);

					// pass is never changed from 0, so the limit is always 100.
					events_timer_up = 100 + pass*10;
					AB_EVENTS_TIMER++;					//increment up by one;
				}

			} else
			{
				AB_EVENTS_TIMER+=0.05f;									//advance timer

				if (AB_EVENTS_TIMER>events_timer_up)
				{
					AB_EVENTS_TIMER=0;										//reset timer	
				}	
			}



			//sync with asteroids the asteroid counter
			if (ENMtargetASTEROIDcounter < enemyASTEROIDwatch) {
				ENMtargetASTEROIDcounter++;
			} else
			{
				ENMtargetASTEROIDcounter = 0;
				asteroidWATCHfl = true;
			}

			ENEMY_WAVE(); //macro with event processing
		}//alien main events generator



	}

}
