/*
 * Runs the final asteroids-mode level as a step machine. LEVEL2_ASTEROIDS_MODE_FINAL reads
 * ASTEROIDS_MODE_STEP_COUNTER on each call, loads the per-difficulty tuning and sets the quota
 * fields (the *_MAX fields), then calls LEVEL_ASTEROIDS_EXECUTE_SPANN, which turns those quotas
 * into timed spawns. Steps move forward in two ways: the level method advances when a wait
 * condition holds (countdown, asteroid count, no UFOs left), and the group spawners add one to the
 * step counter once their group has fully spawned. The sequence is an asteroid wave with UFO1
 * raiders, then UFO3, UFO2 and UFO4 groups, bigger asteroids with frigates, a BONUS10 and UFO8
 * stage, and, for difficulty 3 and above, a random-pick phase and a boss wave before gameMANAGER
 * is set to 5.1. Start point, target and speed go through the fields astFXt, astFYt, astTXt,
 * astTYt, asterSPEEDt and astORBITt, which are written just before each *_INIT call.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Environment;

namespace Sce.PlayStation.Framework
{
    public partial class GameFrameworkCosmos: GameFramework
    { 
	/// <summary>
	/// Turn counter for placing UFO3 groups: each new UFO3 group adds this value times 0.56 to
	/// astORBITt, and then the value goes up by one, so successive groups start at growing angle
	/// offsets.
	/// </summary>
	public float asteroidsMODE_circSPANNERt;
	
	/// <summary>
	/// Number of BONUS10 units spawned at step 15, set at step 0 to 20, 30 or 40 for difficulty 2
	/// to 4, and to 50 for difficulty 5 and above.
	/// </summary>
	public int BONUSmaxSPAN;
	
	
	
	//asteroids 
	
	public int DIFFICULTYspanMAX1, DIFFICULTYspanMAX2, DIFFICULTYspanMAX3, DIFFICULTYspanMAX6, DIFFICULTYspanMAX8;
	
	/// <summary>
	/// Asteroid quota: a positive value switches the asteroid spawner on, and the spawner sets it
	/// back to zero once ASTEROIDS_MODE_ASTEROIDS_COUNT reaches it.
	/// </summary>
	public int ASTEROIDS_MODE_ASTEROIDS_MAX;
	/// <summary>
	/// UFO1 quota; reaching it resets the UFO1 counters but, unlike the group quotas, does not
	/// advance the step counter.
	/// </summary>
	public int ASTEROIDS_MODE_UFO1_MAX;
	/// <summary>
	/// Group sizes for UFO2 to UFO9: a positive value starts a group, and once ASTEROIDS_MODE_WAVE
	/// reaches it the spawner clears it and adds one to ASTEROIDS_MODE_STEP_COUNTER.
	/// </summary>
	public int ASTEROIDS_MODE_UFO2_MAX;
	public int ASTEROIDS_MODE_UFO3_MAX;
	public int ASTEROIDS_MODE_UFO4_MAX;
	public int ASTEROIDS_MODE_UFO5_MAX;
	public int ASTEROIDS_MODE_UFO6_MAX;
	public int ASTEROIDS_MODE_UFO7_MAX;
	public int ASTEROIDS_MODE_UFO8_MAX;
	public int ASTEROIDS_MODE_UFO9_MAX;
	public int ASTEROIDS_MODE_BONUS10_MAX;
	/// <summary>
	/// Number of bosses, set near the end to difficulty minus one, so difficulty 3 gives 2.
	/// </summary>
	public int ASTEROIDS_MODE_UFOBOSS_MAX;
	/// <summary>
	/// Counts only successful UFO1 spawns; failed chance rolls do not count toward
	/// ASTEROIDS_MODE_UFO1_MAX.
	/// </summary>
	public int ASTEROIDS_MODE_UFO1_COUNT;
	/// <summary>
	/// Bonus spheres spawned since the last reset. It is reset at step 0 and when it reaches
	/// ASTEROIDS_MODE_BONUS_MAX, not when a step assigns a new bonus quota.
	/// </summary>
	public int ASTEROIDS_MODE_BONUS_COUNT;
	
	public int ASTEROIDS_MODE_BONUS_MAX;
	
	/// <summary>
	/// Units spawned in the current group. It is shared with ASTEROIDS_MODE_TIMER4 by the boss,
	/// BONUS10 and UFO2 to UFO9 spawners, so their counts stay correct only while one group is
	/// active at a time.
	/// </summary>
	public int ASTEROIDS_MODE_WAVE;
		
		
  /// <summary>
  /// The step checks are separate if blocks, not else-if, so a step that moves forward lets the
  /// next block run in the same call. Leaving step 14 runs step 15 at once, and leaving step 18
  /// with countDOWNtimer at 10 makes the first random pick in that same call.
  /// </summary>
  public void LEVEL2_ASTEROIDS_MODE_FINAL()
	{
		
		
		//INIT MODE
		if(ASTEROIDS_MODE_STEP_COUNTER==0)
		{				
		 // Step 0 waits for countDOWNtimer to reach 0.1 or below, then zeroes counters and timers
		 // and loads tuning for difficulty 1 to 5; any other difficulty keeps the earlier tuning
		 // values.
		 if(countDOWNtimer<=0.1f)
		 {
		  ASTEROIDS_MODE_STEP_COUNTER=1; 
		  ASTEROIDS_MODE_UFO_COUNT=0;
	    ASTEROIDS_MODE_ASTEROIDS_COUNT=0;
	    ASTEROIDS_MODE_ASTEROIDS_ACTIVE_COUNT=0;
	    ASTEROIDS_MODE_BONUS_COUNT=0;
		 
		  ASTEROIDS_MODE_TIMER1=0;
	    ASTEROIDS_MODE_TIMER2=0;
	    ASTEROIDS_MODE_TIMER3=0;
	    ASTEROIDS_MODE_TIMER4=0;
	    ASTEROIDS_MODE_WAVE=0;
		 
		 // Higher difficulty gives larger asteroids, a larger bonus quota, larger UFO groups and a
		 // lower spanBONUS, which raises the UFO1 spawn chance.
		 if(ASTEROIDS_MODE_DIFFICULTY==5)
		 {
		  ASTRminSIZE=30;
	    ASTRmaxSIZE=60;
	    spanBONUS=60;
	    ASTEROIDS_MODE_BONUS_MAX=45;
	    DIFFICULTYspanMAX8=30;
	    DIFFICULTYspanMAX6=40;
	    DIFFICULTYspanMAX2=35;
	    DIFFICULTYspanMAX3=16;
	    DIFFICULTYspanMAX1=0;
		 }
		 
		 if(ASTEROIDS_MODE_DIFFICULTY==4)
		 {
		  ASTRminSIZE=20;
	    ASTRmaxSIZE=60;
	    spanBONUS=65;
	    ASTEROIDS_MODE_BONUS_MAX=40;
	    DIFFICULTYspanMAX8=25;
	    DIFFICULTYspanMAX6=30;
	    DIFFICULTYspanMAX2=30;
	    DIFFICULTYspanMAX3=14;
	    DIFFICULTYspanMAX1=0;
		 }
		 
		 if(ASTEROIDS_MODE_DIFFICULTY==3)
		 {
		  ASTRminSIZE=20;
	    ASTRmaxSIZE=50;
	    spanBONUS=70;
	    ASTEROIDS_MODE_BONUS_MAX=35;
	    DIFFICULTYspanMAX8=20;
	    DIFFICULTYspanMAX6=25;
	    DIFFICULTYspanMAX2=25;
	    DIFFICULTYspanMAX3=12;
	    DIFFICULTYspanMAX1=0;
		 }
		 
		 if(ASTEROIDS_MODE_DIFFICULTY==2)
		 {
		  ASTRminSIZE=20;
	    ASTRmaxSIZE=50;
	    spanBONUS=75;
	    ASTEROIDS_MODE_BONUS_MAX=30;
	    DIFFICULTYspanMAX8=15;
	    DIFFICULTYspanMAX6=20;
	    DIFFICULTYspanMAX2=20;
	    DIFFICULTYspanMAX3=10;
	    DIFFICULTYspanMAX1=0;
		 }
		 
		 if(ASTEROIDS_MODE_DIFFICULTY==1)
		 {
		  ASTRminSIZE=20;
	    ASTRmaxSIZE=40;
	    spanBONUS=80;
	    ASTEROIDS_MODE_BONUS_MAX=25;
	    DIFFICULTYspanMAX8=10;
	    DIFFICULTYspanMAX6=17;
	    DIFFICULTYspanMAX2=17;
	    DIFFICULTYspanMAX3=8;
	    DIFFICULTYspanMAX1=0;
		 }
		 		
	  // UFO quotas start at zero so no UFO spawns until a later step assigns one.
	  // ASTEROIDS_MODE_BONUS_MAX set above stays in place, so bonus spheres spawn from step 1.
	  ASTEROIDS_MODE_ASTEROIDS_MAX=0;
	  ASTEROIDS_MODE_UFO1_MAX=0;
	  ASTEROIDS_MODE_UFO2_MAX=0;
	  ASTEROIDS_MODE_UFO3_MAX=0;
	  ASTEROIDS_MODE_UFO4_MAX=0;
	  ASTEROIDS_MODE_UFO5_MAX=0;
	  ASTEROIDS_MODE_UFO6_MAX=0;
	  ASTEROIDS_MODE_UFO7_MAX=0;
	  ASTEROIDS_MODE_UFO8_MAX=0;
	  ASTEROIDS_MODE_UFO9_MAX=0;
		
		// Difficulty 1 has no branch here, so BONUSmaxSPAN keeps its earlier value.
		if(ASTEROIDS_MODE_DIFFICULTY==2)
	  {
	   BONUSmaxSPAN=20;
     }
     if(ASTEROIDS_MODE_DIFFICULTY==3)
	  {
	   BONUSmaxSPAN=30; 
     }
     if(ASTEROIDS_MODE_DIFFICULTY==4)
	  {
	   BONUSmaxSPAN=40;
     }
     if(ASTEROIDS_MODE_DIFFICULTY>=5)
	  {
	   BONUSmaxSPAN=50;
     }
		
	  }
	 }
		
		
		
		//DIFFICULTY SPAWNER UFO1-2
	 if(ASTEROIDS_MODE_STEP_COUNTER==1)
	 {
	  // Example: difficulty 3 gives a first wave of 75 asteroids.
	  ASTEROIDS_MODE_ASTEROIDS_MAX=ASTEROIDS_MODE_DIFFICULTY*25;
	  ASTEROIDS_MODE_STEP_COUNTER+=1;
	 }
	 	
		//STEP 1 - half of asteroids spawned : UFO 1 
	 if(ASTEROIDS_MODE_STEP_COUNTER==2)
	 {
	  // With 75 asteroids, (int)37.5 is 37, so ten UFO1 raiders are queued once 37 are counted;
	  // from then on the UFO1 spawner runs alongside the asteroid spawner.
	  if(ASTEROIDS_MODE_ASTEROIDS_COUNT>=(int)(ASTEROIDS_MODE_ASTEROIDS_MAX*0.5f))
	  {
	   ASTEROIDS_MODE_UFO1_MAX=10; //10 UFO1
	   ASTEROIDS_MODE_STEP_COUNTER+=1; 
	  }
	 }
	 
	 //wait till no active asteroids
	 if(ASTEROIDS_MODE_STEP_COUNTER==3)
	 {
	  // Waits until no asteroid is active, then queues six bonus spheres and a 10-unit countdown
	  // before the first UFO3 group.
	  if(ASTEROIDS_MODE_ASTEROIDS_ACTIVE_COUNT<=0)
	  {
	   ASTEROIDS_MODE_BONUS_MAX=6;
	   countDOWNtimer=10;
       ASTEROIDS_MODE_ASTEROIDS_ACTIVE_COUNT=0;
	   ASTEROIDS_MODE_STEP_COUNTER+=1; 
	  }
	 }
	 
	 //3 UFO3
	 if(ASTEROIDS_MODE_STEP_COUNTER==4)
	 {
	  // Steps 4 to 6 do not advance here; the UFO3 group spawner adds one to the step once its
	  // group has fully spawned. DIFFICULTYspanMAX3 must therefore be above zero, or the level
	  // stays on this step.
	  if(countDOWNtimer<=0.1f)
	  {
	   ASTEROIDS_MODE_BONUS_MAX=6;
	   countDOWNtimer=10;
	   ASTEROIDS_MODE_UFO3_MAX=DIFFICULTYspanMAX3;
	  }
	 } 
	 
	 //3 UFO3
	 if(ASTEROIDS_MODE_STEP_COUNTER==5)
	 {
	  if(countDOWNtimer<=0.1f)
	  {
	   ASTEROIDS_MODE_BONUS_MAX=6;
	   countDOWNtimer=10;
	   ASTEROIDS_MODE_UFO3_MAX=DIFFICULTYspanMAX3;
	  }
	 } 
	 
	 //3 UFO3
	 if(ASTEROIDS_MODE_STEP_COUNTER==6)
	 {
	  if(countDOWNtimer<=0.1f)
	  {
	   ASTEROIDS_MODE_BONUS_MAX=6;
	   // The third group leaves countDOWNtimer as it is, because step 7 waits on the UFO count
	   // instead.
	   ASTEROIDS_MODE_UFO3_MAX=DIFFICULTYspanMAX3;
	  }
	 } 
	 
	 //wait till dead UFO3
	 if(ASTEROIDS_MODE_STEP_COUNTER==7)
	 {
	  // Moves on only when ASTEROIDS_MODE_UFO_COUNT is zero or less, then gives a 5-unit countdown
	  // before the UFO2 group.
	  if(ASTEROIDS_MODE_UFO_COUNT<=0)
	  {
	   ASTEROIDS_MODE_STEP_COUNTER+=1;
	   countDOWNtimer=5;
      }
	 }
	 
	 //2 UFO2
	 if(ASTEROIDS_MODE_STEP_COUNTER==8)
	 {
	  if(countDOWNtimer<=0.1f)
	  {
	   ASTEROIDS_MODE_BONUS_MAX=10;
	   // The UFO2 group here and the UFO4 group at step 10 both take their size from
	   // DIFFICULTYspanMAX2.
	   ASTEROIDS_MODE_UFO2_MAX=DIFFICULTYspanMAX2;
	  }
	 } 
	 
	 //wait till dead UFO2
	 if(ASTEROIDS_MODE_STEP_COUNTER==9)
	 {
	  if(ASTEROIDS_MODE_UFO_COUNT<=0)
	  {
	   countDOWNtimer=5;
	   ASTEROIDS_MODE_STEP_COUNTER+=1;
      }
	 }
	 
	 //2 UFO4
	 if(ASTEROIDS_MODE_STEP_COUNTER==10)
	 {
	  if(countDOWNtimer<=0.1f)
	  {
	   ASTEROIDS_MODE_BONUS_MAX=10;
	   ASTEROIDS_MODE_UFO4_MAX=DIFFICULTYspanMAX2;
	  }
	 } 
	 
	 //wait till dead UFO4
	 if(ASTEROIDS_MODE_STEP_COUNTER==11)
	 {
	  if(ASTEROIDS_MODE_UFO_COUNT<=0)
	  {
	   countDOWNtimer=10;
	   ASTEROIDS_MODE_STEP_COUNTER+=1;
      }
	 }
	 
	 //bigger asteroids + bonus
	 if(ASTEROIDS_MODE_STEP_COUNTER==12)
	 {
	  if(countDOWNtimer<=0.1f)
	  {
	   // Raises both size bounds by 10, so difficulty 1 moves from 20–40 to 30–50. It then queues
	   // a second wave of difficulty*13 asteroids, which is 39 at difficulty 3.
	   ASTRminSIZE+=10;
       ASTRmaxSIZE+=10;
	   ASTEROIDS_MODE_ASTEROIDS_MAX=ASTEROIDS_MODE_DIFFICULTY*13;
	   ASTEROIDS_MODE_BONUS_MAX=12; //12 bonus spheres
	   ASTEROIDS_MODE_STEP_COUNTER+=1;
      }
	 }
	 
	 
	 //90% of asteroids spawned => FRIGATES
	 if(ASTEROIDS_MODE_STEP_COUNTER==13)
	 {
	  // At difficulty 3 the wave is 39 and (int)35.1 is 35, so the frigates (UFO6) are queued
	  // after 35 asteroids. The assignment repeats each call until the UFO6 spawner advances the
	  // step, but it only rewrites the same size and does not reset ASTEROIDS_MODE_WAVE.
	  if(ASTEROIDS_MODE_ASTEROIDS_COUNT>=(int)(ASTEROIDS_MODE_ASTEROIDS_MAX*0.9f))
	  {
       ASTEROIDS_MODE_UFO6_MAX=DIFFICULTYspanMAX6;
	  }
	 }
	 
	 //wait till dead ALL UFO
	 if(ASTEROIDS_MODE_STEP_COUNTER==14)
	 {
	  // Needs both no UFOs and no active asteroids before the bonus stage begins.
	  if(ASTEROIDS_MODE_UFO_COUNT<=0)
	  {
	   if(ASTEROIDS_MODE_ASTEROIDS_ACTIVE_COUNT<=0)
	   {
	    ASTEROIDS_MODE_ASTEROIDS_ACTIVE_COUNT=0;
	    ASTEROIDS_MODE_STEP_COUNTER+=1;
		}
      }
	 }
	 
	 
	 //INIT
	 if(ASTEROIDS_MODE_STEP_COUNTER==15)
	 {
	  // Reset to 25 on every call while on step 15, so the countdown that step 17 checks only
	  // starts running down after the BONUS10 group finishes.
	  countDOWNtimer=25;
	  ASTEROIDS_MODE_BONUS10_MAX=BONUSmaxSPAN;
	 }
	 
	 //UFO8
	 if(ASTEROIDS_MODE_STEP_COUNTER==16)
	 {	  
	   ASTEROIDS_MODE_UFO8_MAX=DIFFICULTYspanMAX8;
	 }
	 
	 //wait
	 if(ASTEROIDS_MODE_STEP_COUNTER==17)
	 {   
	  if(countDOWNtimer<=1.1f)
	  {
	   countDOWNtimer=0;
	   ASTEROIDS_MODE_STEP_COUNTER+=1;
      }
    }
        
	 //FINAL CYCLE
	 if(ASTEROIDS_MODE_STEP_COUNTER==18)
	 {
	  // Difficulty 1 and 2 end the level here. Higher difficulties go on to the random phase with
	  // a 10-unit countdown.
	  if(ASTEROIDS_MODE_DIFFICULTY<=2)
	  {
	   gameMANAGER=5.1f;//final winning stage
	   creditsADDED=false;CREDITS_in_PLYassets=0;
      }
      else{ASTEROIDS_MODE_STEP_COUNTER+=1;countDOWNtimer=10;}
	 }
	 
	 // Each pick sets countDOWNtimer to 102, so the next pick waits until it is 100.1 or below.
	 // Next(1,10) returns 1 to 9. Picks 2 to 8 start a one-unit group whose spawner advances the
	 // step. Picks 1 (a UFO1 quota, whose spawner never advances the step) and 9 (one bonus
	 // sphere) advance it here, so each pick moves the step by exactly one. At difficulty 3 the
	 // phase runs from step 19 to step 73, which is 55 picks.
	 if(ASTEROIDS_MODE_STEP_COUNTER>=19 && ASTEROIDS_MODE_STEP_COUNTER<29+ASTEROIDS_MODE_DIFFICULTY*15 && countDOWNtimer<=100.1f)
	 {
	  
	  countDOWNtimer=102;
	  
	  Random OMO=new Random();int SPOM=OMO.Next(1,10);
	  
	  if(SPOM==1){ASTEROIDS_MODE_UFO1_MAX=1;ASTEROIDS_MODE_STEP_COUNTER+=1;}
	  
	  if(SPOM==2){ASTEROIDS_MODE_UFO2_MAX=1;}
	  if(SPOM==3){ASTEROIDS_MODE_UFO3_MAX=1;}
	  if(SPOM==4){ASTEROIDS_MODE_UFO4_MAX=1;}
	  if(SPOM==5){ASTEROIDS_MODE_UFO5_MAX=1;}
	  if(SPOM==6){ASTEROIDS_MODE_UFO6_MAX=1;}
	  if(SPOM==7){ASTEROIDS_MODE_UFO7_MAX=1;}
	  if(SPOM==8){ASTEROIDS_MODE_UFO8_MAX=1;}
	  if(SPOM==9){ASTEROIDS_MODE_BONUS_MAX=1;ASTEROIDS_MODE_STEP_COUNTER+=1;}
	 }
	 
	  // At difficulty 3 this is step 74. The countdown is cleared and the step moves to 75, and
	  // the boss check below runs in the same call.
	  if(ASTEROIDS_MODE_STEP_COUNTER==29+ASTEROIDS_MODE_DIFFICULTY*15)
	 {
	  countDOWNtimer=0;
	  ASTEROIDS_MODE_STEP_COUNTER+=1;
      }
      
     if(ASTEROIDS_MODE_STEP_COUNTER==30+ASTEROIDS_MODE_DIFFICULTY*15)
	 {        
	   if(ASTEROIDS_MODE_UFO_COUNT<=0)
	  {
	   ASTEROIDS_MODE_BONUS_MAX=10;
	   
	   // Difficulty 3 gives two bosses, 4 gives three and 5 gives four. The boss spawner adds one
	   // to the step after the last boss spawns, which leads to the final check.
	   ASTEROIDS_MODE_UFOBOSS_MAX=ASTEROIDS_MODE_DIFFICULTY-1;
	   
	  }
	 } 
	 
	 if(ASTEROIDS_MODE_STEP_COUNTER==31+ASTEROIDS_MODE_DIFFICULTY*15)
	 {        
	   if(ASTEROIDS_MODE_UFO_COUNT<=0)
	  {
	   // Ends the level once every UFO, bosses included, is gone.
	   gameMANAGER=5.1f;//final winning stage
	   creditsADDED=false;CREDITS_in_PLYassets=0;
	  }
	 } 
	 
	 
	 
	 
	 // Runs on every call after the step logic, so a quota set above is acted on in the same call.
	 LEVEL_ASTEROIDS_EXECUTE_SPANN();
	}//end level 2
	
	
	
	
	
	
	
	
	
	/// <summary>
	/// Boss, BONUS10 and UFO2 to UFO9 are group spawners sharing ASTEROIDS_MODE_WAVE and
	/// ASTEROIDS_MODE_TIMER4. A unit spawns when TIMER4 is 0, then TIMER4 counts up to its period
	/// and wraps to 0. The call after the last unit clears the quota and adds one to the step
	/// counter. UFO1, asteroids and bonus spheres use their own timers and counters and never touch
	/// the step counter.
	/// </summary>
	public void LEVEL_ASTEROIDS_EXECUTE_SPANN()
	   {
	    
	    	 //UFOBOSS
	   if(ASTEROIDS_MODE_UFOBOSS_MAX>0)
		{
		  // Bosses always start from orbit angle 0 instead of a random one.
		  if(ASTEROIDS_MODE_WAVE==0){astORBITt=0;}
		  
		   if(ASTEROIDS_MODE_WAVE<ASTEROIDS_MODE_UFOBOSS_MAX)
	      {
	       
	       if(ASTEROIDS_MODE_TIMER4==0)
		   { 
		    ASTEROIDS_MODE_TIMER4+=1;
		    
            ASTEROIDS_ENEMY_UFOBOSS_INIT();
			
			ASTEROIDS_MODE_WAVE+=1;
		   }
		   
           else
           {
	        ASTEROIDS_MODE_TIMER4+=1;
            // Wraps at 200, so bosses spawn 200 calls apart.
            if(ASTEROIDS_MODE_TIMER4>=200){ASTEROIDS_MODE_TIMER4=0;}			
	       }	    
		  } 
		  else//stop level and next in sequens
	      {
		   ASTEROIDS_MODE_TIMER4=0;
		   
		   ASTEROIDS_MODE_WAVE=0;
		   ASTEROIDS_MODE_UFOBOSS_MAX=0;
		   ASTEROIDS_MODE_STEP_COUNTER+=1;
		   
		  } 
		 }
	    
	    
	    
	    
	    
	   if(ASTEROIDS_MODE_BONUS10_MAX>0)
		{
		  // R.Next(0,628)*0.01 gives 0 to 6.27, an angle in radians covering about one full turn,
		  // chosen only while the group has not spawned a unit yet.
		  if(ASTEROIDS_MODE_WAVE==0){Random R=new Random();int randANG1=R.Next(0,628);astORBITt=randANG1*0.01f;}
		 
		  if(ASTEROIDS_MODE_WAVE<ASTEROIDS_MODE_BONUS10_MAX)
	       {
	        
	        if(ASTEROIDS_MODE_TIMER4==0)
		    { 
		    ASTEROIDS_MODE_TIMER4+=1;
		    
            ASTEROIDS_ENEMY_BONUS10_INIT();
			
			ASTEROIDS_MODE_WAVE+=1;
		    }
		   
           else
           {
	        ASTEROIDS_MODE_TIMER4+=1;
            // TIMER4 becomes 1 after a spawn and rises by one per call until it hits 30 and wraps
            // to 0; the next call spawns, so units come 30 calls apart.
            if(ASTEROIDS_MODE_TIMER4==30){ASTEROIDS_MODE_TIMER4=0;}			
	       }	    
		  } 
		  else//stop level and next in sequens
	      {
		   // Runs on the call right after the last unit spawns, without waiting for the timer.
		   ASTEROIDS_MODE_TIMER4=0;
		   
		   ASTEROIDS_MODE_WAVE=0;
		   ASTEROIDS_MODE_BONUS10_MAX=0;
		   ASTEROIDS_MODE_STEP_COUNTER+=1;
		   
		  } 
		 }
	    
	    
	    
	   if(ASTEROIDS_MODE_UFO9_MAX>0)
		{
		  if(ASTEROIDS_MODE_WAVE==0){Random R=new Random();int randANG1=R.Next(0,628);astORBITt=randANG1*0.01f;}
		 
		  if(ASTEROIDS_MODE_WAVE<ASTEROIDS_MODE_UFO9_MAX)
	       {
	        
	        if(ASTEROIDS_MODE_TIMER4==0)
		    { 
		    ASTEROIDS_MODE_TIMER4+=1;
		    
            ASTEROIDS_ENEMY_UFO9_INIT();
			
			ASTEROIDS_MODE_WAVE+=1;
		    }
		   
           else
           {
	        ASTEROIDS_MODE_TIMER4+=1;
            if(ASTEROIDS_MODE_TIMER4==30){ASTEROIDS_MODE_TIMER4=0;}			
	       }	    
		  } 
		  else//stop level and next in sequens
	      {
		   ASTEROIDS_MODE_TIMER4=0;
		   
		   ASTEROIDS_MODE_WAVE=0;
		   ASTEROIDS_MODE_UFO9_MAX=0;
		   ASTEROIDS_MODE_STEP_COUNTER+=1;
		   
		  } 
		 }
	    
	    
	       	if(ASTEROIDS_MODE_UFO8_MAX>0)
		{
		  if(ASTEROIDS_MODE_WAVE<ASTEROIDS_MODE_UFO8_MAX)
	       {
	        
	        if(ASTEROIDS_MODE_TIMER4==0)
		    { 
		    ASTEROIDS_MODE_TIMER4+=1;
		    
			Random R=new Random();int randANG1=R.Next(0,360);
              	    
			// UFO8 picks a new angle for every unit and stores the raw 0 to 359 value without the
			// 0.01 scaling the other groups use.
			astORBITt=randANG1;
            ASTEROIDS_ENEMY_UFO8_INIT();
			
			ASTEROIDS_MODE_WAVE+=1;
		    }
		   
           else
           {
	        ASTEROIDS_MODE_TIMER4+=1;
            if(ASTEROIDS_MODE_TIMER4==90){ASTEROIDS_MODE_TIMER4=0;}			
	       }	    
		  } 
		  else//stop level and next in sequens
	      {
		   ASTEROIDS_MODE_TIMER4=0;
		   
		   ASTEROIDS_MODE_WAVE=0;
		   ASTEROIDS_MODE_UFO8_MAX=0;
		   ASTEROIDS_MODE_STEP_COUNTER+=1;
		   
		  } 
		 }
		 
		   if(ASTEROIDS_MODE_UFO7_MAX>0)
		{
		  if(ASTEROIDS_MODE_WAVE==0){Random R=new Random();int randANG1=R.Next(0,628);astORBITt=randANG1*0.01f;}
		 
		  if(ASTEROIDS_MODE_WAVE<ASTEROIDS_MODE_UFO7_MAX)
	       {
	        
	        if(ASTEROIDS_MODE_TIMER4==0)
		    { 
		    ASTEROIDS_MODE_TIMER4+=1;
		    
            ASTEROIDS_ENEMY_UFO7_INIT();
			
			ASTEROIDS_MODE_WAVE+=1;
		    }
		   
           else
           {
	        ASTEROIDS_MODE_TIMER4+=1;
            if(ASTEROIDS_MODE_TIMER4==30){ASTEROIDS_MODE_TIMER4=0;}			
	       }	    
		  } 
		  else//stop level and next in sequens
	      {
		   ASTEROIDS_MODE_TIMER4=0;
		   
		   ASTEROIDS_MODE_WAVE=0;
		   ASTEROIDS_MODE_UFO7_MAX=0;
		   ASTEROIDS_MODE_STEP_COUNTER+=1;
		   
		  } 
		 }
		   if(ASTEROIDS_MODE_UFO6_MAX>0)
		{
		  if(ASTEROIDS_MODE_WAVE==0){Random R=new Random();int randANG1=R.Next(0,628);astORBITt=randANG1*0.01f;}
		 
		  if(ASTEROIDS_MODE_WAVE<ASTEROIDS_MODE_UFO6_MAX)
	       {
	        
	        if(ASTEROIDS_MODE_TIMER4==0)
		    { 
		    ASTEROIDS_MODE_TIMER4+=1;
		    
            ASTEROIDS_ENEMY_UFO6_INIT();
			
			ASTEROIDS_MODE_WAVE+=1;
		    }
		   
           else
           {
	        ASTEROIDS_MODE_TIMER4+=1;
            // UFO6, like UFO8, uses a 90-call period, so its units come 90 calls apart.
            if(ASTEROIDS_MODE_TIMER4==90){ASTEROIDS_MODE_TIMER4=0;}			
	       }	    
		  } 
		  else//stop level and next in sequens
	      {
		   ASTEROIDS_MODE_TIMER4=0;
		   
		   ASTEROIDS_MODE_WAVE=0;
		   ASTEROIDS_MODE_UFO6_MAX=0;
		   ASTEROIDS_MODE_STEP_COUNTER+=1;
		   
		  } 
		 }
		 
		
	   if(ASTEROIDS_MODE_UFO5_MAX>0)
		{
		  if(ASTEROIDS_MODE_WAVE==0){Random R=new Random();int randANG1=R.Next(0,628);astORBITt=randANG1*0.01f;}
		 
		  if(ASTEROIDS_MODE_WAVE<ASTEROIDS_MODE_UFO5_MAX)
	       {
	        
	        if(ASTEROIDS_MODE_TIMER4==0)
		    { 
		    ASTEROIDS_MODE_TIMER4+=1;
		    
            ASTEROIDS_ENEMY_UFO5_INIT();
			
			ASTEROIDS_MODE_WAVE+=1;
		    }
		   
           else
           {
	        ASTEROIDS_MODE_TIMER4+=1;
            if(ASTEROIDS_MODE_TIMER4==30){ASTEROIDS_MODE_TIMER4=0;}			
	       }	    
		  } 
		  else//stop level and next in sequens
	      {
		   ASTEROIDS_MODE_TIMER4=0;
		   
		   ASTEROIDS_MODE_WAVE=0;
		   ASTEROIDS_MODE_UFO5_MAX=0;
		   ASTEROIDS_MODE_STEP_COUNTER+=1;
		   
		  } 
		 }
	    
	    if(ASTEROIDS_MODE_UFO4_MAX>0)
		{
		  if(ASTEROIDS_MODE_WAVE==0){Random R=new Random();int randANG1=R.Next(0,628);astORBITt=randANG1*0.01f;}
		 
		  if(ASTEROIDS_MODE_WAVE<ASTEROIDS_MODE_UFO4_MAX)
	       {
	        
	        if(ASTEROIDS_MODE_TIMER4==0)
		    { 
		    ASTEROIDS_MODE_TIMER4+=1;
		    
            ASTEROIDS_ENEMY_UFO4_INIT();
			
			ASTEROIDS_MODE_WAVE+=1;
		    }
		   
           else
           {
	        ASTEROIDS_MODE_TIMER4+=1;
            if(ASTEROIDS_MODE_TIMER4==30){ASTEROIDS_MODE_TIMER4=0;}			
	       }	    
		  } 
		  else//stop level and next in sequens
	      {
		   ASTEROIDS_MODE_TIMER4=0;
		   
		   ASTEROIDS_MODE_WAVE=0;
		   ASTEROIDS_MODE_UFO4_MAX=0;
		   ASTEROIDS_MODE_STEP_COUNTER+=1;
		   
		  } 
		 }
		 
		 //UFO3 group spawned around a turning circle
		    if(ASTEROIDS_MODE_UFO3_MAX>0)
		{
		  // For the first UFO3 group, a random start angle is chosen, and the block below adds
		  // 0.56 in the same call because the counter is now 1. Later groups add counter*0.56
		  // (1.12, then 1.68) to whatever astORBITt already holds.
		  if(ASTEROIDS_MODE_WAVE==0 && asteroidsMODE_circSPANNERt==0)
		  {
		   Random R=new Random();int randANG1=R.Next(0,628);astORBITt=randANG1*0.01f;
		   asteroidsMODE_circSPANNERt+=1;
        }
		  if(ASTEROIDS_MODE_WAVE==0 && asteroidsMODE_circSPANNERt!=0)
		  {astORBITt+=asteroidsMODE_circSPANNERt*0.56f;
		   asteroidsMODE_circSPANNERt+=1;
        }
		 
		  if(ASTEROIDS_MODE_WAVE<ASTEROIDS_MODE_UFO3_MAX)
	       {
	        
	        if(ASTEROIDS_MODE_TIMER4==0)
		    { 
		    ASTEROIDS_MODE_TIMER4+=1;
		    
            ASTEROIDS_ENEMY_UFO3_INIT();
			ASTEROIDS_MODE_WAVE+=1;
		    }
		   
           else
           {
	        ASTEROIDS_MODE_TIMER4+=1;
            if(ASTEROIDS_MODE_TIMER4==30){ASTEROIDS_MODE_TIMER4=0;}			
	       }	    
		  } 
		  else//stop level and next in sequens
	      {
		   ASTEROIDS_MODE_TIMER4=0;
		   
		   ASTEROIDS_MODE_WAVE=0;
		   ASTEROIDS_MODE_UFO3_MAX=0;
		   ASTEROIDS_MODE_STEP_COUNTER+=1;
		   
		  } 
		 }
		 
		   if(ASTEROIDS_MODE_UFO2_MAX>0)
		{
		  if(ASTEROIDS_MODE_WAVE==0){Random R=new Random();int randANG1=R.Next(0,628);astORBITt=randANG1*0.01f;}
		 
		  if(ASTEROIDS_MODE_WAVE<ASTEROIDS_MODE_UFO2_MAX)
	       {
	        
	        if(ASTEROIDS_MODE_TIMER4==0)
		    { 
		    ASTEROIDS_MODE_TIMER4+=1;
		    
            ASTEROIDS_ENEMY_UFO2_INIT();
			
			ASTEROIDS_MODE_WAVE+=1;
		    }
		   
           else
           {
	        ASTEROIDS_MODE_TIMER4+=1;
            if(ASTEROIDS_MODE_TIMER4==30){ASTEROIDS_MODE_TIMER4=0;}			
	       }	    
		  } 
		  else//stop level and next in sequens
	      {
		   ASTEROIDS_MODE_TIMER4=0;
		   
		   ASTEROIDS_MODE_WAVE=0;
		   ASTEROIDS_MODE_UFO2_MAX=0;
		   ASTEROIDS_MODE_STEP_COUNTER+=1;
		   
		  } 
		 }
	
	
	  if(ASTEROIDS_MODE_UFO1_MAX>0)
	  {  
       
       // The UFO1 spawner acts once every 160-difficulty*10 calls, which is 130 calls at
       // difficulty 3.
       if(ASTEROIDS_MODE_TIMER3==0)
		   { 
		    ASTEROIDS_MODE_TIMER3+=1;
		    
			//rand value to spawner
			Random R=new Random();int randUFO1=R.Next(0,100);
              	    
			// The roll is 0 to 99. At difficulty 3, spanBONUS is 70, so values 61 to 99 succeed, a
			// 39 in 100 chance; difficulty 5 gives 49 and difficulty 1 gives 29.
			if(randUFO1>spanBONUS-10)//UFO1 spawn chance depends on level DIFFICULTY
              {
			Random R1=new Random();int randANG1=R1.Next(0,360);
              	    
			float value1=randANG1;
		    int distHM=17*grid_multipl;
		  
		    // The 0 to 359 angle goes straight to Sin and Cos, which take radians. The start is on
		    // a circle of radius 17*grid_multipl around hmSHX, hmSHY, and the target is the point
		    // 185 radians further along the same circle. The difficulty term is multiplied by
		    // zero, so the radius does not depend on difficulty.
		    astFXt=hmSHX+(int)(System.Math.Sin(value1)*(distHM+ASTEROIDS_MODE_DIFFICULTY*0));
		    astFYt=hmSHY+(int)(System.Math.Cos(value1)*(distHM+ASTEROIDS_MODE_DIFFICULTY*0));
			   
		    astTXt=hmSHX+(int)(System.Math.Sin(value1+185)*(distHM+ASTEROIDS_MODE_DIFFICULTY*0));
		    astTYt=hmSHY+(int)(System.Math.Cos(value1+185)*(distHM+ASTEROIDS_MODE_DIFFICULTY*0));				
				
			asterSPEEDt=0.10f-ASTEROIDS_MODE_DIFFICULTY*0;
		   
			ASTEROIDS_ENEMY_UFO1_INIT();
		    
			ASTEROIDS_MODE_UFO1_COUNT+=1;
			
			}

		   }
		   
           else
           {
	        ASTEROIDS_MODE_TIMER3+=1;
            if(ASTEROIDS_MODE_TIMER3>=160-ASTEROIDS_MODE_DIFFICULTY*10){ASTEROIDS_MODE_TIMER3=0;}
			
	       }	    
		   
		   // Only successful spawns count, so a quota of 10 can take more than 10 periods to fill.
		   if(ASTEROIDS_MODE_UFO1_COUNT>=ASTEROIDS_MODE_UFO1_MAX)
		   {
		    ASTEROIDS_MODE_UFO1_COUNT=0;//reset spanner
		    ASTEROIDS_MODE_UFO1_MAX=0;//stop level
		    ASTEROIDS_MODE_TIMER3=0;
		   }
		 }
	  
	  
	  
	  
	   //asteroids spawner
	   if(ASTEROIDS_MODE_ASTEROIDS_MAX>0)
	  { 
       
       
	   if(ASTEROIDS_MODE_TIMER1==0)
		   { 
		    ASTEROIDS_MODE_TIMER1+=1;
		    
			Random R=new Random();int randBULLETinitCH1=R.Next(0,62);
              	    
			float astORBITnew=randBULLETinitCH1;
			//now size of asteroids from minsize=ASTRminSIZE to maxsize=ASTRmaxSIZE
			Random R2=new Random();int randastSIZE=R2.Next(ASTRminSIZE,ASTRmaxSIZE);
              	    
			// Next(ASTRminSIZE, ASTRmaxSIZE) excludes the upper bound, so sizes 20 to 39 become
			// scales 2.0 to 3.9.
			asterSCALEt=randastSIZE*0.1f;
			
			//asteroids angle calculation
			spanANGLE+=astORBITnew*asterSCALEt/ASTRmaxSIZE+asterSCALEt*0.1f;	
			
		    int distHM=17*grid_multipl;
		    
		    // spanANGLE keeps growing by orbit*scale/ASTRmaxSIZE + scale*0.1. For example, orbit
		    // 31 with size 30 (scale 3.0) and max 40 adds 2.325+0.3 = 2.625, so consecutive
		    // asteroids enter from scattered points on the circle and head for its centre.
		    astFXt=hmSHX+(int)(System.Math.Sin(spanANGLE)*(distHM+ASTEROIDS_MODE_DIFFICULTY*0));
		    astFYt=hmSHY+(int)(System.Math.Cos(spanANGLE)*(distHM+ASTEROIDS_MODE_DIFFICULTY*0));
			   
		   if(asterSCALEt<=2){asterSPEEDt=0.033f;}
			   else
			   {
			    // Larger asteroids move slower: scale 3.0 gives 1/3/15 ≈ 0.022, while a scale of
			    // 2.0 or less uses 0.033.
			    asterSPEEDt=1/asterSCALEt/15;
			   }
	        
		    //center
			astTXt=hmSHX;
		    astTYt=hmSHY;
		  
		    ASTEROIDS_INIT();
		    
		   }
		   
           else
           {
	        ASTEROIDS_MODE_TIMER1+=1;
            if(ASTEROIDS_MODE_TIMER1>=160-ASTEROIDS_MODE_DIFFICULTY*10){ASTEROIDS_MODE_TIMER1=0;}
			
	       }	    
		   
		   // This method changes ASTEROIDS_MODE_ASTEROIDS_COUNT only here: once the count reaches
		   // the quota, it goes back to zero and the spawner switches off until a step assigns a
		   // new wave.
		   if(ASTEROIDS_MODE_ASTEROIDS_COUNT>=ASTEROIDS_MODE_ASTEROIDS_MAX)
		   {
		    ASTEROIDS_MODE_ASTEROIDS_COUNT=0;//reset spanner
		    ASTEROIDS_MODE_ASTEROIDS_MAX=0;//stop level
		    ASTEROIDS_MODE_TIMER1=0;
		   }
		 }
	  
	  
	  
	  
	  //bonus spawner
	  if(ASTEROIDS_MODE_STEP_COUNTER>=1)
	  {  
	   // Bonus spheres are held back during step 0. They spawn every 333 calls on the same circle
	   // and 185-radian crossing path as UFO1, at a fixed speed of 0.075.
	   if(ASTEROIDS_MODE_BONUS_MAX>0)
	  { 
       
       
	   if(ASTEROIDS_MODE_TIMER2==0)
		   { 
		    ASTEROIDS_MODE_TIMER2+=1;
		    
			//rand value to spawner
			Random R=new Random();int randecSPAN=R.Next(0,360);
		    
			float value1=randecSPAN;
		    int distHM=17*grid_multipl;
		  
		    astFXt=hmSHX+(int)(System.Math.Sin(value1)*(distHM+ASTEROIDS_MODE_DIFFICULTY*0));
		    astFYt=hmSHY+(int)(System.Math.Cos(value1)*(distHM+ASTEROIDS_MODE_DIFFICULTY*0));
			   
		    astTXt=hmSHX+(int)(System.Math.Sin(value1+185)*(distHM+ASTEROIDS_MODE_DIFFICULTY*0));
		    astTYt=hmSHY+(int)(System.Math.Cos(value1+185)*(distHM+ASTEROIDS_MODE_DIFFICULTY*0));
			   
		    asterSPEEDt=0.075f;
			
            	  
		    ASTEROIDS_BONUS_INIT();
		    ASTEROIDS_MODE_BONUS_COUNT+=1;
		   

		   }
		   
           else
           {
	        ASTEROIDS_MODE_TIMER2+=1;
            if(ASTEROIDS_MODE_TIMER2==333){ASTEROIDS_MODE_TIMER2=0;}
			
	       }	    
		   
		   // The count is checked right after a spawn, so a quota of 1 from the random phase
		   // spawns one sphere and switches off in that same call.
		   if(ASTEROIDS_MODE_BONUS_COUNT>=ASTEROIDS_MODE_BONUS_MAX)
		   {
		    ASTEROIDS_MODE_BONUS_COUNT=0;//reset spanner
		    ASTEROIDS_MODE_BONUS_MAX=0;//stop level
		    ASTEROIDS_MODE_TIMER2=0;
		   }
		 }
	   }
		   
		  //end asteroids
	    
}
    }
}
