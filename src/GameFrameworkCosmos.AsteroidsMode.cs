/*
 * Runs the asteroids game mode as a step machine: each call of LEVEL_2_ASTEROIDS_MODE moves
 * ASTEROIDS_MODE_STEP_COUNTER through a fixed sequence of countdown pauses, asteroid spawning
 * phases, enemy ship waves and phases that wait for the screen to be cleared. To spawn something,
 * the code writes a start point, target point, scale and speed into shared fields and then calls
 * one of the INIT methods. Frame counters TIMER1 to TIMER4 space those calls out. A phase ends
 * when a counter reaches its limit, when a countdown runs out, or when
 * ASTEROIDS_MODE_ASTEROIDS_ACTIVE_COUNT or ASTEROIDS_MODE_UFO_COUNT drops to zero or below. A
 * bonus ship spawner runs alongside every step from 1 on, bounded by ASTEROIDS_MODE_BONUS_COUNT
 * and ASTEROIDS_MODE_BONUS_MAX, which the phases reset.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.Model;

namespace Sce.PlayStation.Framework
{
public partial class GameFrameworkCosmos: GameFramework
{
	
	/// <summary>
	/// One game tick of the mode. The step blocks are separate if statements checked in order
	/// within one call, so a block that advances the step lets the following block run in the same
	/// call. For example, step 0 moving to 1 also spawns the first asteroid at once, so reordering
	/// the blocks changes timing.
	/// </summary>
	public void LEVEL_2_ASTEROIDS_MODE()
	{
		if(ASTEROIDS_MODE_STEP_COUNTER==0)
		{
			// countDOWNtimer loses 0.01 per call, so a value of 10.0 takes about 1000 calls to run
			// out; its starting value for step 0 is set outside this method.
			if(countDOWNtimer>0)
			{
				//delay  display "GET READY! "
				countDOWNtimer -= 0.01f;
			}
			else
			{
				// Step 0 ends: move to step 1 and clear every counter and timer so the spawners
				// below start from zero; since TIMER1 is now 0, the same call spawns the first
				// asteroid.
				ASTEROIDS_MODE_STEP_COUNTER++;
				ASTEROIDS_MODE_UFO_COUNT=0;
				ASTEROIDS_MODE_ASTEROIDS_COUNT=0;
				ASTEROIDS_MODE_ASTEROIDS_ACTIVE_COUNT=0;
				ASTEROIDS_MODE_BONUS_COUNT=0;
				ASTEROIDS_MODE_TIMER1=0;
				ASTEROIDS_MODE_TIMER2=0;
				ASTEROIDS_MODE_TIMER3=0;
				ASTEROIDS_MODE_TIMER4=0;
				ASTEROIDS_MODE_TIMER1=0;
				ASTEROIDS_MODE_WAVE=0;
				
				//set initial Limits for game difficulty===================================
				if (ASTEROIDS_MODE_DIFFICULTY==5)
				{
					// Difficulty picks the asteroid size range (in tenths of a scale unit),
					// spanBONUS and the bonus ship limit; higher difficulty gives larger
					// asteroids, a lower spanBONUS and more bonus ships. For a difficulty outside
					// 1 to 5 none of these branches assigns, so earlier values stay.
					ASTRminSIZE=40;
					ASTRmaxSIZE=70;
					spanBONUS=60;
					ASTEROIDS_MODE_BONUS_MAX=45;
				}
				if (ASTEROIDS_MODE_DIFFICULTY==4)
				{
					ASTRminSIZE=30;
					ASTRmaxSIZE=60;
					spanBONUS=65;
					ASTEROIDS_MODE_BONUS_MAX=40;
				}
				if (ASTEROIDS_MODE_DIFFICULTY==3)
				{
					ASTRminSIZE=20;
					ASTRmaxSIZE=50;
					spanBONUS=70;
					ASTEROIDS_MODE_BONUS_MAX=35;
				}
				if (ASTEROIDS_MODE_DIFFICULTY==2)
				{
					ASTRminSIZE=20;
					ASTRmaxSIZE=40;
					spanBONUS=75;
					ASTEROIDS_MODE_BONUS_MAX=30;
				}
				if (ASTEROIDS_MODE_DIFFICULTY==1)
				{
					ASTRminSIZE=10;
					ASTRmaxSIZE=30;
					spanBONUS=80;
					ASTEROIDS_MODE_BONUS_MAX=25;
				}
				// Asteroids per spawning phase: difficulty 1 gives 50, difficulty 3 gives 100,
				// difficulty 5 gives 150.
				ASTEROIDS_MODE_ASTEROIDS_MAX = (ASTEROIDS_MODE_DIFFICULTY*25)+25;
			}
		}
		
		// Spawning phase for steps 1 and 2, stopping once ASTEROIDS_MODE_ASTEROIDS_COUNT reaches
		// ASTEROIDS_MODE_ASTEROIDS_MAX; this method never increments that count itself, it only
		// reads it here and after ASTEROIDS_INIT.
		if(ASTEROIDS_MODE_STEP_COUNTER>=1 && ASTEROIDS_MODE_STEP_COUNTER<=2 && ASTEROIDS_MODE_ASTEROIDS_COUNT<ASTEROIDS_MODE_ASTEROIDS_MAX)
		{
			// TIMER1 at 0 means spawn now; it is then counted up and wrapped to 0 below, giving
			// one asteroid every 160-10*difficulty calls (130 at difficulty 3).
			if(ASTEROIDS_MODE_TIMER1==0)
			{
				ASTEROIDS_MODE_TIMER1++;
				//generate new asteroid ======================================================
				//random point on circle
				System.Random randoM1 = new System.Random(); 
				// Random.Next excludes its upper bound, so angle is 0 to 61 and iSIZE is
				// ASTRminSIZE to ASTRmaxSIZE-1.
				int iangle = randoM1.Next(0,62); 
				float angle = iangle;
				System.Random randoM2 = new System.Random(); 
				int iSIZE = randoM2.Next(ASTRminSIZE, ASTRmaxSIZE); 
				// Size in tenths: iSIZE 25 gives asterSCALEt 2.5.
				asterSCALEt = iSIZE * 0.1f;
				// spanANGLE is never reset in this method, so each spawn angle moves on from the
				// previous one. Example: angle 30, scale 2.5 and ASTRmaxSIZE 50 add 30*2.5/50+0.25
				// = 1.75 radians.
				spanANGLE += ((float)angle*asterSCALEt/ASTRmaxSIZE+asterSCALEt*0.1f);
				
				// The spawn point lies on a circle of radius 17*grid_multipl around (hmSHX,
				// hmSHY); the int cast truncates the offsets toward zero.
				int FX = (int)(System.Math.Sin(spanANGLE)*(17*grid_multipl));
				int FY = (int)(System.Math.Cos(spanANGLE)*(17*grid_multipl));
				astFXt   = hmSHX + FX;astFYt = hmSHY + FY;
				
				//size
				if(asterSCALEt<=2)
				{
					// Scales up to 2.0 share a fixed speed of 0.033, which matches 1/2.0/15.
					// Larger asteroids get 1/scale/15, so scale 2.5 moves at about 0.0267 and
					// scale 5.0 at about 0.0133, slower the bigger they are.
					asterSPEEDt = 0.033f;
				}
				else
				{
					asterSPEEDt = 1.0f/asterSCALEt/15.0f;
				}
				
				//destination at earth
				astTXt   = hmSHX; astTYt = hmSHY;
				
				//generate new asteroid ======================================================
				ASTEROIDS_INIT();
				// Once 40% of the maximum has spawned (40 of 100 at difficulty 3), the phase moves
				// to step 2. UFO1 ships join there, and asteroid spawning continues because this
				// block also covers step 2.
				if(ASTEROIDS_MODE_ASTEROIDS_COUNT>=(int)(ASTEROIDS_MODE_ASTEROIDS_MAX * 0.4f))
				{
					ASTEROIDS_MODE_STEP_COUNTER=2;//wave 3
				}
			}
			else
			{
				ASTEROIDS_MODE_TIMER1++;
				// The cooldown is 160-10*difficulty calls, from 150 at difficulty 1 down to 110 at
				// difficulty 5.
				if(ASTEROIDS_MODE_TIMER1>=(160-ASTEROIDS_MODE_DIFFICULTY*10))
				{
					ASTEROIDS_MODE_TIMER1=0;
				}
			}
		}
		
		// Step 2 adds UFO1 ships until the asteroid count passes 80% of the maximum, and ends when
		// no asteroid is active.
		if(ASTEROIDS_MODE_STEP_COUNTER==2)//wave 3 mixed asteroids
		{
				// At difficulty 3 the limit is (int)(100*0.8) = 80, so UFO1 rolls continue while
				// 80 or fewer asteroids have spawned.
				if(ASTEROIDS_MODE_ASTEROIDS_COUNT<=(int)(ASTEROIDS_MODE_ASTEROIDS_MAX * 0.8f))
				{
				if(ASTEROIDS_MODE_TIMER3==0)
				{
					ASTEROIDS_MODE_TIMER3++;
					//random point on circle
					System.Random randoM4 = new System.Random(); 
					int iChance = randoM4.Next(0,100); 
					// Each TIMER3 cycle rolls 0 to 99 and spawns a UFO1 only above spanBONUS-10.
					// At difficulty 3 (spanBONUS 70) that means 61 to 99, 39 chances in 100; at
					// difficulty 1 the chance is 29 and at difficulty 5 it is 49.
					if(iChance>(spanBONUS-10))
					{
						System.Random randoM1 = new System.Random(); 
						int iangle = randoM1.Next(0,360); 
						float angle = iangle;
						
						// Start and target both lie on the same circle around (hmSHX, hmSHY); the
						// integer angle goes to Sin and Cos as radians, and the target uses that
						// angle plus 185.
						int FX = (int)(System.Math.Sin(angle)*(17*grid_multipl));
						int FY = (int)(System.Math.Cos(angle)*(17*grid_multipl));
						astFXt   = hmSHX + FX;astFYt = hmSHY + FY;
						
						int TX = (int)(System.Math.Sin(angle+185.0f)*(17*grid_multipl));
						int TY = (int)(System.Math.Cos(angle+185.0f)*(17*grid_multipl));
						astTXt   = hmSHX + TX;astTYt = hmSHY + TY;
						

						// UFO1 ships move at a fixed speed of 0.1, whatever their spawn angle.
						asterSPEEDt = 1.0f/10.0f;
						
						ASTEROIDS_ENEMY_UFO1_INIT();
					}
				}
				else
				{
					ASTEROIDS_MODE_TIMER3++;
					if(ASTEROIDS_MODE_TIMER3>=(160-ASTEROIDS_MODE_DIFFICULTY*10))
					{
						ASTEROIDS_MODE_TIMER3=0;
					}
				}
			}
			
			
			// This check runs on every step-2 call, even while spawning continues. Leaving step 2
			// sets up step 3: a 10.0 countdown (about 1000 calls), a 3.0 STAGE_COMPLETED
			// countdown, room for five bonus ships, and zeroed asteroid counters so the next
			// asteroid phase starts fresh.
			if(ASTEROIDS_MODE_ASTEROIDS_ACTIVE_COUNT<=0)//SHOT ALL ASTEROIDS
			{
				ASTEROIDS_MODE_TIMER3=0;
				ASTEROIDS_MODE_STEP_COUNTER=3;
				ASTEROIDS_MODE_BONUS_COUNT=0;
				ASTEROIDS_MODE_BONUS_MAX=5;
				countDOWNtimer = 10.0f;
				countDOWNtimerSTAGE_COMPLETED = 3.0f;//3seconds STAGE_COMPLETED
				ASTEROIDS_MODE_ASTEROIDS_COUNT=0;
				ASTEROIDS_MODE_ASTEROIDS_ACTIVE_COUNT=0;
			}
		}
		
		// Plain pause: the countdown set when leaving step 2 runs down, then the step advances.
		if(ASTEROIDS_MODE_STEP_COUNTER==3)
		{
			if(countDOWNtimer>0)//delay button "PUSH" for next mode
			{
				countDOWNtimer -= 0.01f;
				//display "STAGE COMPLETED" for 3 seconds
			}
			else
			{
				ASTEROIDS_MODE_STEP_COUNTER++;
			}
		}
		// UFO3 wave of 10 ships. astORBITt is drawn only while ASTEROIDS_MODE_WAVE is 0, in the
		// range 0 to 6.27 radians; the same call spawns the first ship and raises the wave count,
		// so the draw happens once per wave.
		if(ASTEROIDS_MODE_STEP_COUNTER==4)//wave 4 enemy UFO(AMPLITUDE WAVE) 10
		{
			if(ASTEROIDS_MODE_WAVE==0)astORBITt = new System.Random().Next(0, 628) * 0.01f;//radians
			if(ASTEROIDS_MODE_WAVE<10)
			{
				// TIMER4 at 0 spawns one ship and starts counting; wrapping at 30 puts the next
				// ship 30 calls later.
				if(ASTEROIDS_MODE_TIMER4==0)
				{
					ASTEROIDS_MODE_TIMER4++;
					ASTEROIDS_ENEMY_UFO3_INIT();
					ASTEROIDS_MODE_WAVE++;
				}
				else
				{
					ASTEROIDS_MODE_TIMER4++;
					if(ASTEROIDS_MODE_TIMER4==30)
					{
						ASTEROIDS_MODE_TIMER4=0;
					}
				}
			}
			else//delay
			{
				// After the tenth ship the next call moves on with a 20.0 countdown (about 2000
				// calls), without waiting for the ships to be destroyed.
				ASTEROIDS_MODE_STEP_COUNTER++;
				countDOWNtimer = 20.0f;
				ASTEROIDS_MODE_TIMER4 = 0;
				ASTEROIDS_MODE_WAVE=0;
				ASTEROIDS_MODE_BONUS_COUNT=0;
				ASTEROIDS_MODE_BONUS_MAX=5;
			}
		}
		
		if(ASTEROIDS_MODE_STEP_COUNTER==5)//wave 4 pause
		{
			if(countDOWNtimer>0)//delay 
			{
				countDOWNtimer -= 0.01f;
			}
			else
			{
				ASTEROIDS_MODE_STEP_COUNTER++;
			}
		}
		
		// Same 10-ship UFO3 wave as step 4, followed by another 20.0 pause.
		if(ASTEROIDS_MODE_STEP_COUNTER==6)//wave 5 enemy UFO(AMPLITUDE WAVE) 10
		{
			if(ASTEROIDS_MODE_WAVE==0)astORBITt = new System.Random().Next(0, 628) * 0.01f;//radians
			if(ASTEROIDS_MODE_WAVE<10)
			{
				if(ASTEROIDS_MODE_TIMER4==0)
				{
					ASTEROIDS_MODE_TIMER4++;
					ASTEROIDS_ENEMY_UFO3_INIT();
					ASTEROIDS_MODE_WAVE++;
				}
				else
				{
					ASTEROIDS_MODE_TIMER4++;
					if(ASTEROIDS_MODE_TIMER4==30)
					{
						ASTEROIDS_MODE_TIMER4=0;
					}
				}
			}
			else//delay
			{
				ASTEROIDS_MODE_STEP_COUNTER++;
				countDOWNtimer = 20.0f;
				ASTEROIDS_MODE_TIMER4 = 0;
				ASTEROIDS_MODE_WAVE=0;
				ASTEROIDS_MODE_BONUS_COUNT=0;
				ASTEROIDS_MODE_BONUS_MAX=5;
			}
		}
		
		if(ASTEROIDS_MODE_STEP_COUNTER==7)//wave 5 pause
		{
			if(countDOWNtimer>0)//delay 
			{
				countDOWNtimer -= 0.01f;
			}
			else
			{
				ASTEROIDS_MODE_STEP_COUNTER++;
			}
		}
		
		// Third UFO3 wave; its end sets no countdown, because step 9 waits for the ships to be
		// cleared instead.
		if(ASTEROIDS_MODE_STEP_COUNTER==8)//wave 6 enemy UFO(AMPLITUDE WAVE) 10
		{
			if(ASTEROIDS_MODE_WAVE==0)astORBITt = new System.Random().Next(0, 628) * 0.01f;//radians
			if(ASTEROIDS_MODE_WAVE<10)
			{
				if(ASTEROIDS_MODE_TIMER4==0)
				{
					ASTEROIDS_MODE_TIMER4++;
					ASTEROIDS_ENEMY_UFO3_INIT();
					ASTEROIDS_MODE_WAVE++;
				}
				else
				{
					ASTEROIDS_MODE_TIMER4++;
					if(ASTEROIDS_MODE_TIMER4==30)
					{
						ASTEROIDS_MODE_TIMER4=0;
					}
				}
			}
			else//delay
			{
				ASTEROIDS_MODE_STEP_COUNTER++;
				ASTEROIDS_MODE_TIMER4 = 0;
				ASTEROIDS_MODE_WAVE=0;
				ASTEROIDS_MODE_BONUS_COUNT=0;
				ASTEROIDS_MODE_BONUS_MAX=5;
			}
		}
		
		// Waits until ASTEROIDS_MODE_UFO_COUNT is zero or below; this method only sets that count,
		// to 0, when step 0 ends.
		if(ASTEROIDS_MODE_STEP_COUNTER==9)//wait to shot enemy UFO
		{
			if(ASTEROIDS_MODE_UFO_COUNT<=0)
			{
				ASTEROIDS_MODE_STEP_COUNTER++;
				countDOWNtimer = 10.0f;//10 second next mode
			}
		}
		
		// A 10.0 countdown, about 1000 calls, before the UFO2 wave.
		if(ASTEROIDS_MODE_STEP_COUNTER==10)//pause
		{
			if(countDOWNtimer>0)//delay 
			{
				countDOWNtimer -= 0.01f;
			}
			else
			{
				ASTEROIDS_MODE_STEP_COUNTER++;
			}
		}
		
		// 25 UFO2 ships, one every 30 calls, after which step 12 waits for them to be cleared.
		if(ASTEROIDS_MODE_STEP_COUNTER==11)//wave 7 enemy UFO2(flying vertically vertically).limits 25
		{
			if(ASTEROIDS_MODE_WAVE==0)astORBITt = new System.Random().Next(0, 628) * 0.01f;//radians
			if(ASTEROIDS_MODE_WAVE<25)
			{
				if(ASTEROIDS_MODE_TIMER4==0)
				{
					ASTEROIDS_MODE_TIMER4++;
					ASTEROIDS_ENEMY_UFO2_INIT();
					ASTEROIDS_MODE_WAVE++;
				}
				else
				{
					ASTEROIDS_MODE_TIMER4++;
					if(ASTEROIDS_MODE_TIMER4==30)
					{
						ASTEROIDS_MODE_TIMER4=0;
					}
				}
			}
			else//delay
			{
				ASTEROIDS_MODE_STEP_COUNTER++;
				ASTEROIDS_MODE_TIMER4 = 0;
				ASTEROIDS_MODE_WAVE=0;
				ASTEROIDS_MODE_BONUS_COUNT=0;
				ASTEROIDS_MODE_BONUS_MAX=5;
			}
		}
		
		if(ASTEROIDS_MODE_STEP_COUNTER==12)//wait to shot enemy UFO
		{
			if(ASTEROIDS_MODE_UFO_COUNT<=0)
			{
				ASTEROIDS_MODE_STEP_COUNTER++;
				countDOWNtimer = 10.0f;//10 second next mode
			}
		}
		
		if(ASTEROIDS_MODE_STEP_COUNTER==13)//pause
		{
			if(countDOWNtimer>0)//delay 
			{
				countDOWNtimer -= 0.01f;
			}
			else
			{
				ASTEROIDS_MODE_STEP_COUNTER++;
			}
		}
		
		// 25 UFO4 ships. When the wave ends, the bonus count resets against a limit of 25,
		// allowing up to 25 bonus ships in the phases that follow.
		if(ASTEROIDS_MODE_STEP_COUNTER==14)//wave 8 enemy UFO4(CIRCLE formation).limits 25
		{
			if(ASTEROIDS_MODE_WAVE==0)astORBITt = new System.Random().Next(0, 628) * 0.01f;//radians
			if(ASTEROIDS_MODE_WAVE<25)
			{
				if(ASTEROIDS_MODE_TIMER4==0)
				{
					ASTEROIDS_MODE_TIMER4++;
					ASTEROIDS_ENEMY_UFO4_INIT();
					ASTEROIDS_MODE_WAVE++;
				}
				else
				{
					ASTEROIDS_MODE_TIMER4++;
					if(ASTEROIDS_MODE_TIMER4==30)
					{
						ASTEROIDS_MODE_TIMER4=0;
					}
				}
			}
			else//delay
			{
				ASTEROIDS_MODE_STEP_COUNTER++;
				ASTEROIDS_MODE_TIMER4 = 0;
				ASTEROIDS_MODE_WAVE=0;
				ASTEROIDS_MODE_BONUS_COUNT=0;
				ASTEROIDS_MODE_BONUS_MAX=25;
			}
		}
		
		if(ASTEROIDS_MODE_STEP_COUNTER==15)//wait to shot enemy UFO
		{
			if(ASTEROIDS_MODE_UFO_COUNT<=0)
			{
				ASTEROIDS_MODE_STEP_COUNTER++;
				// Starts the STAGE_COMPLETED countdown before the pause in step 16.
				countDOWNtimerSTAGE_COMPLETED=3.0f;
				countDOWNtimer = 10.0f;//10 second next mode
			}
		}
		
		if(ASTEROIDS_MODE_STEP_COUNTER==16)//pause
		{
			if(countDOWNtimer>0)//delay 
			{
				countDOWNtimer -= 0.01f;
			}
			else
			{
				ASTEROIDS_MODE_STEP_COUNTER++;
			}
		}
		
		// Second asteroid phase, like steps 1-2 but with the size range shifted by one:
		// Next(ASTRminSIZE+1, ASTRmaxSIZE+1) gives ASTRminSIZE+1 to ASTRmaxSIZE. The counters were
		// zeroed when step 2 ended, so the full maximum spawns again, switching to step 18 at 75%
		// (75 of 100 at difficulty 3).
		if(ASTEROIDS_MODE_STEP_COUNTER>=17 && ASTEROIDS_MODE_STEP_COUNTER<=18 && ASTEROIDS_MODE_ASTEROIDS_COUNT<ASTEROIDS_MODE_ASTEROIDS_MAX)
		{
			if(ASTEROIDS_MODE_TIMER1==0)
			{
				ASTEROIDS_MODE_TIMER1++;
				//generate new asteroid ======================================================
				//random point on circle
				System.Random randoM1 = new System.Random(); 
				int iangle = randoM1.Next(0,62); 
				float angle = iangle;
				System.Random randoM2 = new System.Random(); 
				int iSIZE = randoM2.Next(ASTRminSIZE+1, ASTRmaxSIZE+1); 
				asterSCALEt = iSIZE * 0.1f;
				spanANGLE += ((float)angle*asterSCALEt/ASTRmaxSIZE+asterSCALEt*0.1f);
				
				int FX = (int)(System.Math.Sin(spanANGLE)*(17*grid_multipl));
				int FY = (int)(System.Math.Cos(spanANGLE)*(17*grid_multipl));
				astFXt   = hmSHX + FX;astFYt = hmSHY + FY;
				
				//size
				if(asterSCALEt<=2)
				{
					asterSPEEDt = 0.033f;
				}
				else
				{
					asterSPEEDt = 1.0f/asterSCALEt/15.0f;
				}
				
				//destination at earth
				astTXt   = hmSHX; astTYt = hmSHY;
				
				//generate new asteroid ======================================================
				ASTEROIDS_INIT();
				if(ASTEROIDS_MODE_ASTEROIDS_COUNT>=(int)(ASTEROIDS_MODE_ASTEROIDS_MAX * 0.75f))
				{
					ASTEROIDS_MODE_STEP_COUNTER=18;
				}
			}
			else
			{
				ASTEROIDS_MODE_TIMER1++;
				if(ASTEROIDS_MODE_TIMER1>=(160-ASTEROIDS_MODE_DIFFICULTY*10))
				{
					ASTEROIDS_MODE_TIMER1=0;
				}
			}
		}
		
		// Step 18 adds up to 22 UFO6 ships, 90 calls apart, alongside the continuing asteroids. It
		// ends when no asteroid is active, however many UFO6 ships have spawned.
		if(ASTEROIDS_MODE_STEP_COUNTER==18)//wave 9 enemy UFO6.limits 22
		{
			if(ASTEROIDS_MODE_WAVE==0)astORBITt = new System.Random().Next(0, 628) * 0.01f;//radians
			if(ASTEROIDS_MODE_WAVE<22)
			{
				if(ASTEROIDS_MODE_TIMER4==0)
				{
					ASTEROIDS_MODE_TIMER4++;
					ASTEROIDS_ENEMY_UFO6_INIT();
					ASTEROIDS_MODE_WAVE++;
				}
				else
				{
					ASTEROIDS_MODE_TIMER4++;
					if(ASTEROIDS_MODE_TIMER4>=90)
					{
						ASTEROIDS_MODE_TIMER4=0;
					}
				}
			}
			
			// BONUS_MAX finishes this block at 0, so the bonus spawner below stays idle until step
			// 24 ends.
			if(ASTEROIDS_MODE_ASTEROIDS_ACTIVE_COUNT<=0)//SHOT ALL ASTEROIDS
			{
				ASTEROIDS_MODE_STEP_COUNTER=19;
				ASTEROIDS_MODE_BONUS_COUNT=0;
				ASTEROIDS_MODE_BONUS_MAX=5;
				countDOWNtimer = 10.0f;
				ASTEROIDS_MODE_ASTEROIDS_COUNT=0;
				ASTEROIDS_MODE_ASTEROIDS_ACTIVE_COUNT=0;
				ASTEROIDS_MODE_TIMER4=0;
				ASTEROIDS_MODE_BONUS_COUNT=0;
				ASTEROIDS_MODE_BONUS_MAX=0;
			}
		}
		// Waits for every UFO to be gone. WAVE is reset here because step 18 may have left its
		// UFO6 wave unfinished.
		if(ASTEROIDS_MODE_STEP_COUNTER==19)//wait to shot enemy UFO
		{
			if(ASTEROIDS_MODE_UFO_COUNT<=0)
			{
				ASTEROIDS_MODE_STEP_COUNTER++;
				countDOWNtimerSTAGE_COMPLETED=3.0f;//3seconds STAGE_COMPLETED
				countDOWNtimer = 10.0f;//10 second next mode
				ASTEROIDS_MODE_WAVE=0;
			}
		}
		if(ASTEROIDS_MODE_STEP_COUNTER==20)//pause
		{
			if(countDOWNtimer>0)//delay 
			{
				countDOWNtimer -= 0.01f;
			}
			else
			{
				ASTEROIDS_MODE_STEP_COUNTER++;
			}
		}
		// Bonus ship wave whose length grows with difficulty: 14 ships at difficulty 1, 7 more per
		// level, 42 at 5 or above, one every 30 calls, then a 20.0 pause in step 22.
		if(ASTEROIDS_MODE_STEP_COUNTER==21)//wave = 21 bonus ship mode
		{
			int wavecount = 14;
			if(ASTEROIDS_MODE_DIFFICULTY==2)wavecount = 14+7;
			if(ASTEROIDS_MODE_DIFFICULTY==3)wavecount = 14+14;
			if(ASTEROIDS_MODE_DIFFICULTY==4)wavecount = 14+21;
			if(ASTEROIDS_MODE_DIFFICULTY>=5)wavecount = 14+28;
			if(ASTEROIDS_MODE_WAVE==0)astORBITt = new System.Random().Next(0, 628) * 0.01f;//radians
			if(ASTEROIDS_MODE_WAVE<wavecount)
			{
				if(ASTEROIDS_MODE_TIMER4==0)
				{
					ASTEROIDS_MODE_TIMER4++;
					ASTEROIDS_ENEMY_BONUS10_INIT();
					ASTEROIDS_MODE_WAVE++;
				}
				else
				{
					ASTEROIDS_MODE_TIMER4++;
					if(ASTEROIDS_MODE_TIMER4==30)
					{
						ASTEROIDS_MODE_TIMER4=0;
					}
				}
			}
			else//delay
			{
				ASTEROIDS_MODE_STEP_COUNTER++;
				countDOWNtimer = 20.0f;
				ASTEROIDS_MODE_TIMER4 = 0;
				ASTEROIDS_MODE_WAVE=0;
				ASTEROIDS_MODE_BONUS_COUNT=0;
			}
		}

		if(ASTEROIDS_MODE_STEP_COUNTER==22)
		{
			if(countDOWNtimer>0)//delay 
			{
				countDOWNtimer -= 0.01f;
			}
			else
			{
				ASTEROIDS_MODE_STEP_COUNTER++;
			}
		}
		// At difficulty 1 the mode stops here. It sets gameMANAGER to 5.1 and clears the tonnage
		// and credit fields, but leaves the step at 23, so later calls repeat these assignments.
		// Higher difficulties go on to step 24 with a STAGE_COMPLETED countdown.
		if(ASTEROIDS_MODE_STEP_COUNTER==23)
		{
			if(ASTEROIDS_MODE_DIFFICULTY==1)
			{
				//initial game stage parameters
				//GET READY!
				gameMANAGER = 5.1f;
				totalTONAGE=0.0f;
				creditsADDED = false;
				CREDITS_in_PLYassets = 0;
			}
			else
			{
				countDOWNtimerSTAGE_COMPLETED=3.0f;//3seconds STAGE_COMPLETED
				ASTEROIDS_MODE_STEP_COUNTER++;
				countDOWNtimer = 10.0f;//10 second next mode
			}
		}
		// 35 UFO5 ships. At the end the bonus count becomes 10 against a limit of 25, allowing up
		// to 15 more bonus ships; steps 27 and 30 end the same way.
		if(ASTEROIDS_MODE_STEP_COUNTER==24)//wave = 23 enemy UFO5(CIRCLE formation).
		{
			if(ASTEROIDS_MODE_WAVE==0)astORBITt = new System.Random().Next(0, 628) * 0.01f;//radians
			if(ASTEROIDS_MODE_WAVE<35)
			{
				if(ASTEROIDS_MODE_TIMER4==0)
				{
					ASTEROIDS_MODE_TIMER4++;
					ASTEROIDS_ENEMY_UFO5_INIT();
					ASTEROIDS_MODE_WAVE++;
				}
				else
				{
					ASTEROIDS_MODE_TIMER4++;
					if(ASTEROIDS_MODE_TIMER4==30)
					{
						ASTEROIDS_MODE_TIMER4=0;
					}
				}
			}
			else//delay
			{
				ASTEROIDS_MODE_STEP_COUNTER++;
				ASTEROIDS_MODE_TIMER4 = 0;
				ASTEROIDS_MODE_WAVE=0;
				ASTEROIDS_MODE_BONUS_COUNT=10;
				ASTEROIDS_MODE_BONUS_MAX=25;
			}
		}
		if(ASTEROIDS_MODE_STEP_COUNTER==25)//wait to shot enemy UFO
		{
			if(ASTEROIDS_MODE_UFO_COUNT<=0)
			{
				ASTEROIDS_MODE_STEP_COUNTER++;
				countDOWNtimer = 10.0f;//10 second next mode
			}
		}
		if(ASTEROIDS_MODE_STEP_COUNTER==26)//pause
		{
			if(countDOWNtimer>0)//delay 
			{
				countDOWNtimer -= 0.01f;
			}
			else
			{
				ASTEROIDS_MODE_STEP_COUNTER++;
			}
		}
		// 25 UFO7 ships, one every 30 calls, followed by a wait until cleared and a 10.0 pause.
		if(ASTEROIDS_MODE_STEP_COUNTER==27)//wave = 27 enemy UFO7(SPIRAL formation))
		{
			if(ASTEROIDS_MODE_WAVE==0)astORBITt = new System.Random().Next(0, 628) * 0.01f;//radians
			if(ASTEROIDS_MODE_WAVE<25)
			{
				if(ASTEROIDS_MODE_TIMER4==0)
				{
					ASTEROIDS_MODE_TIMER4++;
					ASTEROIDS_ENEMY_UFO7_INIT();
					ASTEROIDS_MODE_WAVE++;
				}
				else
				{
					ASTEROIDS_MODE_TIMER4++;
					if(ASTEROIDS_MODE_TIMER4==30)
					{
						ASTEROIDS_MODE_TIMER4=0;
					}
				}
			}
			else//delay
			{
				ASTEROIDS_MODE_STEP_COUNTER++;
				ASTEROIDS_MODE_TIMER4 = 0;
				ASTEROIDS_MODE_WAVE=0;
				ASTEROIDS_MODE_BONUS_COUNT=10;
				ASTEROIDS_MODE_BONUS_MAX=25;
			}
		}
		
		if(ASTEROIDS_MODE_STEP_COUNTER==28)//wait to shot enemy UFO
		{
			if(ASTEROIDS_MODE_UFO_COUNT<=0)
			{
				ASTEROIDS_MODE_STEP_COUNTER++;
				countDOWNtimer = 10.0f;//10 second next mode
			}
		}
		
		if(ASTEROIDS_MODE_STEP_COUNTER==29)//pause
		{
			if(countDOWNtimer>0)//delay 
			{
				countDOWNtimer -= 0.01f;
			}
			else
			{
				ASTEROIDS_MODE_STEP_COUNTER++;
			}
		}
		
		// 25 UFO2 ships; step 31 then waits for them and sets both countdowns before the last
		// asteroid phase.
		if(ASTEROIDS_MODE_STEP_COUNTER==30)//wave = 29 enemy UFO2(CIRCLE formation).
		{
			if(ASTEROIDS_MODE_WAVE==0)astORBITt = new System.Random().Next(0, 628) * 0.01f;//radians
			if(ASTEROIDS_MODE_WAVE<25)
			{
				if(ASTEROIDS_MODE_TIMER4==0)
				{
					ASTEROIDS_MODE_TIMER4++;
					ASTEROIDS_ENEMY_UFO2_INIT();
					ASTEROIDS_MODE_WAVE++;
				}
				else
				{
					ASTEROIDS_MODE_TIMER4++;
					if(ASTEROIDS_MODE_TIMER4==30)
					{
						ASTEROIDS_MODE_TIMER4=0;
					}
				}
			}
			else//delay
			{
				ASTEROIDS_MODE_STEP_COUNTER++;
				ASTEROIDS_MODE_TIMER4 = 0;
				ASTEROIDS_MODE_WAVE=0;
				ASTEROIDS_MODE_BONUS_COUNT=10;
				ASTEROIDS_MODE_BONUS_MAX=25;
			}
		}
		if(ASTEROIDS_MODE_STEP_COUNTER==31)//wait to shot enemy UFO
		{
			if(ASTEROIDS_MODE_UFO_COUNT<=0)
			{
				ASTEROIDS_MODE_STEP_COUNTER++;
				countDOWNtimer = 10.0f;//10 second next mode
				countDOWNtimerSTAGE_COMPLETED=3.0f;//3seconds STAGE_COMPLETED
			}
		}
		if(ASTEROIDS_MODE_STEP_COUNTER==32)//pause
		{
			if(countDOWNtimer>0)//delay 
			{
				countDOWNtimer -= 0.01f;
			}
			else
			{
				ASTEROIDS_MODE_STEP_COUNTER++;
			}
		}
		
		// Third asteroid phase, matching steps 17-18 including the shifted size range and the 75%
		// switch, here to step 34.
		if(ASTEROIDS_MODE_STEP_COUNTER>=33 && ASTEROIDS_MODE_STEP_COUNTER<=34 && ASTEROIDS_MODE_ASTEROIDS_COUNT<ASTEROIDS_MODE_ASTEROIDS_MAX)
		{
			if(ASTEROIDS_MODE_TIMER1==0)
			{
				ASTEROIDS_MODE_TIMER1++;
				//generate new asteroid ======================================================
				//random point on circle
				System.Random randoM1 = new System.Random(); 
				int iangle = randoM1.Next(0,62); 
				float angle = iangle;
				System.Random randoM2 = new System.Random(); 
				int iSIZE = randoM2.Next(ASTRminSIZE+1, ASTRmaxSIZE+1); 
				asterSCALEt = iSIZE * 0.1f;
				spanANGLE += ((float)angle*asterSCALEt/ASTRmaxSIZE+asterSCALEt*0.1f);
				
				int FX = (int)(System.Math.Sin(spanANGLE)*(17*grid_multipl));
				int FY = (int)(System.Math.Cos(spanANGLE)*(17*grid_multipl));
				astFXt   = hmSHX + FX;astFYt = hmSHY + FY;
				
				//size
				if(asterSCALEt<=2)
				{
					asterSPEEDt = 0.033f;
				}
				else
				{
					asterSPEEDt = 1.0f/asterSCALEt/15.0f;
				}
				
				//destination at earth
				astTXt   = hmSHX; astTYt = hmSHY;
				
				//generate new asteroid ======================================================
				ASTEROIDS_INIT();
				if(ASTEROIDS_MODE_ASTEROIDS_COUNT>=(int)(ASTEROIDS_MODE_ASTEROIDS_MAX * 0.75f))
				{
					ASTEROIDS_MODE_STEP_COUNTER=34;
				}
			}
			else
			{
				ASTEROIDS_MODE_TIMER1++;
				if(ASTEROIDS_MODE_TIMER1>=(160-ASTEROIDS_MODE_DIFFICULTY*10))
				{
					ASTEROIDS_MODE_TIMER1=0;
				}
			}
		}
		
		// Up to 10 UFO8 ships, 251 calls apart, alongside the remaining asteroids. As in step 18,
		// the step ends when no asteroid is active.
		if(ASTEROIDS_MODE_STEP_COUNTER==34)//wave 37 enemy UFO8(CIRCLE formation).limits 10
		{
			if(ASTEROIDS_MODE_WAVE==0)astORBITt = new System.Random().Next(0, 628) * 0.01f;//radians
			if(ASTEROIDS_MODE_WAVE<10)
			{
				if(ASTEROIDS_MODE_TIMER4==0)
				{
					ASTEROIDS_MODE_TIMER4++;
					ASTEROIDS_ENEMY_UFO8_INIT();
					ASTEROIDS_MODE_WAVE++;
				}
				else
				{
					ASTEROIDS_MODE_TIMER4++;
					if(ASTEROIDS_MODE_TIMER4==251)
					{
						ASTEROIDS_MODE_TIMER4=0;
					}
				}
			}
			
			// Same exit as step 18, and BONUS_MAX is again left at 0; no later step in this method
			// raises it.
			if(ASTEROIDS_MODE_ASTEROIDS_ACTIVE_COUNT<=0)//SHOT ALL ASTEROIDS
			{
				ASTEROIDS_MODE_STEP_COUNTER=35;
				ASTEROIDS_MODE_BONUS_COUNT=0;
				ASTEROIDS_MODE_BONUS_MAX=5;
				countDOWNtimer = 10.0f;
				ASTEROIDS_MODE_ASTEROIDS_COUNT=0;
				ASTEROIDS_MODE_ASTEROIDS_ACTIVE_COUNT=0;
				ASTEROIDS_MODE_TIMER4=0;
				ASTEROIDS_MODE_BONUS_COUNT=0;
				ASTEROIDS_MODE_BONUS_MAX=0;
			}
		}
		if(ASTEROIDS_MODE_STEP_COUNTER==35)//wait to shot enemy UFO
		{
			if(ASTEROIDS_MODE_UFO_COUNT<=0)
			{
				ASTEROIDS_MODE_STEP_COUNTER++;
				countDOWNtimerSTAGE_COMPLETED=3.0f;//3seconds STAGE_COMPLETED
				countDOWNtimer = 10.0f;//10 second next mode
				ASTEROIDS_MODE_WAVE=0;
			}
		}
		if(ASTEROIDS_MODE_STEP_COUNTER==36)//pause
		{
			if(countDOWNtimer>0)//delay 
			{
				countDOWNtimer -= 0.01f;
			}
			else
			{
				ASTEROIDS_MODE_STEP_COUNTER++;
			}
		}
		// Final bonus wave: 21 ships at difficulty 1 or 2, 28 at 3, 35 at 4 or above, then a 30.0
		// countdown (about 3000 calls).
		if(ASTEROIDS_MODE_STEP_COUNTER==37)//bonus ship mode
		{
			int wavecount = 14+7;
			if(ASTEROIDS_MODE_DIFFICULTY==3)wavecount = 14+14;
			if(ASTEROIDS_MODE_DIFFICULTY>=4)wavecount = 14+21;
			if(ASTEROIDS_MODE_WAVE==0)astORBITt = new System.Random().Next(0, 628) * 0.01f;//radians
			if(ASTEROIDS_MODE_WAVE<wavecount)
			{
				if(ASTEROIDS_MODE_TIMER4==0)
				{
					ASTEROIDS_MODE_TIMER4++;
					ASTEROIDS_ENEMY_BONUS10_INIT();
					ASTEROIDS_MODE_WAVE++;
				}
				else
				{
					ASTEROIDS_MODE_TIMER4++;
					if(ASTEROIDS_MODE_TIMER4==30)
					{
						ASTEROIDS_MODE_TIMER4=0;
					}
				}
			}
			else//delay
			{
				ASTEROIDS_MODE_STEP_COUNTER++;
				countDOWNtimer = 30.0f;
				ASTEROIDS_MODE_TIMER4 = 0;
				ASTEROIDS_MODE_WAVE=0;
				ASTEROIDS_MODE_BONUS_COUNT=0;
			}
		}

		if(ASTEROIDS_MODE_STEP_COUNTER==38)
		{
			if(countDOWNtimer>0)//delay 
			{
				countDOWNtimer -= 0.01f;
			}
			else
			{
				ASTEROIDS_MODE_STEP_COUNTER++;
			}
		}

		// Mode complete: resets the stage fields as step 23 does and raises difficulty by one,
		// capped at 5. The step is not advanced, so each further call at step 39 repeats this and
		// raises the difficulty again until it reaches 5.
		if(ASTEROIDS_MODE_STEP_COUNTER==39)
		{
			//initial game stage parameters
			//GET READY!
			gameMANAGER = 5.1f;
			totalTONAGE=0.0f;
			creditsADDED = false;
			CREDITS_in_PLYassets = 0;
			if(ASTEROIDS_MODE_DIFFICULTY<5)
			{
				ASTEROIDS_MODE_DIFFICULTY++;
			}
		}
		


// Logs the active asteroid count on every call; {0,6:N} right-aligns it in 6 characters using
// number format with group separators.
Console.WriteLine(string.Format((string.Format("ASTEROIDS_MODE_ASTEROIDS_ACTIVE_COUNT={0,6:N}", ASTEROIDS_MODE_ASTEROIDS_ACTIVE_COUNT))) );			
		
		//bonusship in all waves
		if(ASTEROIDS_MODE_STEP_COUNTER>=1 && ASTEROIDS_MODE_BONUS_COUNT<ASTEROIDS_MODE_BONUS_MAX)
		{
			// Bonus spawner shared by every step from 1 on: while BONUS_COUNT is below BONUS_MAX,
			// it spawns one bonus ship every 333 calls. The limit starts at 25 to 45 by difficulty
			// when step 0 ends, then changes to 5, 25 or 0 as later steps end.
			if(ASTEROIDS_MODE_TIMER2==0)
			{
				ASTEROIDS_MODE_TIMER2++;
				//random point on circle
				System.Random randoM4 = new System.Random(); 
				int iChance = randoM4.Next(0,100); 
					System.Random randoM1 = new System.Random(); 
					int iangle = randoM1.Next(0,360); 
					float angle = iangle;
					
					// Same circle geometry as UFO1 in step 2: start at the integer angle and
					// target at that angle plus 185, both on radius 17*grid_multipl around (hmSHX,
					// hmSHY); bonus ships move at 0.075.
					int FX = (int)(System.Math.Sin(angle)*(17*grid_multipl));
					int FY = (int)(System.Math.Cos(angle)*(17*grid_multipl));
					astFXt   = hmSHX + FX;astFYt = hmSHY + FY;
					
					int TX = (int)(System.Math.Sin(angle+185.0f)*(17*grid_multipl));
					int TY = (int)(System.Math.Cos(angle+185.0f)*(17*grid_multipl));
					astTXt   = hmSHX + TX;astTYt = hmSHY + TY;
					

					asterSPEEDt = 0.075f;
					
					ASTEROIDS_BONUS_INIT();
					// Incrementing the count here is what stops the spawner once BONUS_COUNT
					// reaches BONUS_MAX.
					ASTEROIDS_MODE_BONUS_COUNT++;
			}
			else
			{
				ASTEROIDS_MODE_TIMER2++;
				if(ASTEROIDS_MODE_TIMER2==333)
				{
					ASTEROIDS_MODE_TIMER2=0;
				}
			}
		}
		
	}
	
}
}
