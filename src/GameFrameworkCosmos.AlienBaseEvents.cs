/*
 * Decides, on a timer, how many and which alien enemies to spawn from the player's behaviour and
 * holdings. ALIEN_BASE_EVENTS maps agressivityMETER to a defensive score from 0 to 20 and picks a
 * per-score mix of enemy counts. It adds extras when the player's asset value and the meter both
 * pass thresholds, then hands each batch to ENEMY_MAIN_INIT through the shared ENEMIES_TO_SPAN and
 * ENEMY_SPAN_TYPE fields. AB_EVENTS_TIMER gates the spawning pass: it runs only when the timer is
 * exactly 0, then the timer creeps up by 0.05 per call until it passes events_timer_up and drops
 * back to 0. Apart from the early skip return, each call also advances the asteroid watch counter
 * and calls ENEMY_WAVE.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;

namespace Sce.PlayStation.Framework
{
    public partial class GameFrameworkCosmos : GameFramework
    {
        
		/// <summary>
		/// The explosion values refresh on every call, but the spawning pass runs only when
		/// AB_EVENTS_TIMER is 0. When that pass bails out early, the tail of the method (asteroid
		/// watch and ENEMY_WAVE) is skipped as well.
		/// </summary>
		public void ALIEN_BASE_EVENTS()
        {
		
        // The test is strictly greater than, so at bENERGY exactly 750 the lower pair (50 and 100)
        // is used.
        if(bENERGY>750)
        {
		robobombEXPLOSION = 100;
		carrierbombEXPLOSION = 150;
		} else {
		robobombEXPLOSION = 50;
		carrierbombEXPLOSION = 100;
		}
		
        // Exact equality works because the else branch resets the timer to 0 itself; any nonzero
        // value means a cooldown is still running.
        if(AB_EVENTS_TIMER==0)
                {

                int defensivescore = 0;
		//
		//count active enemies
		//
		EN = 0;
		for (EN = 0; EN < emax; EN++) {
		
        // A slot counts as live only when eENEMY is at least 1 and its energy is positive; the
        // per-type recount further down uses the same test.
        if((eENEMY[EN]>=1f)&&(eENERGY[EN]>0))
        {
	    if(eENEMYtype[EN]!=40)//dont want to include the roaming MCP in the count
		{
		activeENMcounter++;//an active enemny who is not the player (negative)
		}
		}
		}
		//
		//end count enemies
		//
		
	if(!RELEASE_MODE){System.Console.WriteLine(String.Format(" ->> ENEMIES LEFT TO SPAN IN BUFFER = {0,6:N}\t\t", ENEMY_SPAN_COUNTER));}
	if(!RELEASE_MODE){System.Console.WriteLine(String.Format(" ->> ACTIVE ENEMIES = {0,6:N}\t\t", activeENMcounter));}
	//check if we still have enemies spanning, if so skip the rest of the function for a time until all are done
	if(ENEMY_SPAN_COUNTER>1)
	{
	// More than one enemy is still queued, so this zeroes the counter, sets a short cooldown of 50
	// and bumps the timer to 1 so the else branch takes over. The pass is retried after about 980
	// further calls ((50 - 1) / 0.05). The return also skips the asteroid watch and ENEMY_WAVE for
	// this call.
	activeENMcounter = 0;
	events_timer_up = 50f;
	AB_EVENTS_TIMER++;
	if(!RELEASE_MODE){System.Console.WriteLine(String.Format(" !!!!!!!!!!!!SKIPPED!!!!!!!!!!!! ENEMIES LEFT TO SPAN={0,6:N}\t\t", ENEMY_SPAN_COUNTER));}
	return;
	}
	//start the AB events if we arent skipping
	AB_EVENTS_TIMER++;
	
	
	// The counter is zeroed after logging on both paths so the next count starts from zero.
	activeENMcounter = 0;
	//some variables with addition so it works out in the end
		int ENEMY_SENTRY1 = 0;
		int ENEMY_SENTRY2 = 0;
		int ENEMY_SENTRYoffsetter = 0;
		
		int ENEMY_HUNTER1 = 0;
		int ENEMY_HUNTER2 = 0;
		int ENEMY_KAMIKAZE = 0;
		int ENEMY_CARRIER = 0;
		int ENEMY_ROBOBOMBS = 0;
		int ENEMY_INVISIBLE = 0;
		int ENEMY_BOMBER = 0;
		int ENEMY_SENTRY_GENODGUARD = 0;
		

	//
	//start real aggressivity information
	//
	
	if(agressivityMETER>0)
	{
	// A positive meter sets a target of 3 live type-3 enemies for the top-up stage below; a zero
	// or negative meter sets none.
	ENEMY_SENTRYoffsetter = 3;
	}
	else
	{
	ENEMY_SENTRYoffsetter = 0;
	}
	
	
	
	// The bands are half-open with the upper bound inclusive, so each meter value hits at most one
	// band. A positive meter matches none and leaves the score at 0. Example: agressivityMETER =
	// -1200 falls in (-1500, -1000] and gives score 3.
	if(agressivityMETER>-500&&agressivityMETER<=0)
	{
	defensivescore = 1;
	}
	if(agressivityMETER>-1000&&agressivityMETER<=-500)
	{
	defensivescore = 2;
	}
	if(agressivityMETER>-1500&&agressivityMETER<=-1000)
	{
	defensivescore = 3;
	}
	if(agressivityMETER>-2300&&agressivityMETER<=-1500)
	{
	defensivescore = 4;
	}
	
	if(agressivityMETER>-3500&&agressivityMETER<=-2300)
	{
	defensivescore = 5;
	}
	if(agressivityMETER>-4500&&agressivityMETER<=-3500)
	{
	defensivescore = 6;
	}
	if(agressivityMETER>-5500&&agressivityMETER<=-4500)
	{
	defensivescore = 7;
	}
	if(agressivityMETER>-7000&&agressivityMETER<=-5500)
	{
	defensivescore = 8;
	}
	
	
	if(agressivityMETER>-8500&&agressivityMETER<=-7000)
	{
	defensivescore = 9;
	}
	if(agressivityMETER>-10000&&agressivityMETER<=-8500)
	{
	defensivescore = 10;
	}
	
	if(agressivityMETER>-12500&&agressivityMETER<=-10000)
	{
	defensivescore = 11;
	}
	if(agressivityMETER>-15000&&agressivityMETER<=-12500)
	{
	defensivescore = 12;
	}
	if(agressivityMETER>-17500&&agressivityMETER<=-15000)
	{
	defensivescore = 13;
	}
	if(agressivityMETER>-20000&&agressivityMETER<=-17500)
	{
	defensivescore = 14;
	}
	
	
	if(agressivityMETER>-22500&&agressivityMETER<=-20000)
	{
	defensivescore = 15;
	}
	if(agressivityMETER>-25000&&agressivityMETER<=-22500)
	{
	defensivescore = 16;
	}
		if(agressivityMETER>-27500&&agressivityMETER<=-25000)
	{
	defensivescore = 17;
	}
		if(agressivityMETER>-30000&&agressivityMETER<=-27500)
	{
	defensivescore = 18;
	}
		if(agressivityMETER>-35000&&agressivityMETER<=-30000)
	{
	defensivescore = 19;
	}
		if(agressivityMETER<=-35000)
	{
	defensivescore = 20;
	}
	
	// ENEMY_BOMBER is fixed at 1 for every score; it is the target for live types 20 to 24 in the
	// top-up stage, spawned as type 20.
	ENEMY_BOMBER = 1;
	
	
	// This is the per-score enemy mix. HUNTER1, HUNTER2, KAMIKAZE, ROBOBOMBS and INVISIBLE are
	// spawned in full on each pass. SENTRY1, SENTRY2, CARRIER and SENTRY_GENODGUARD are targets
	// that are only topped up to. Score 0 matches no entry, so every count stays 0 except
	// ENEMY_BOMBER.
	if(defensivescore==1)
		{
		ENEMY_HUNTER1 = 2;
		ENEMY_SENTRY_GENODGUARD = 1;
		}
		
		if(defensivescore==2)
		{
		ENEMY_HUNTER1 = 3;
		ENEMY_HUNTER2 = 1;
		ENEMY_SENTRY_GENODGUARD = 1;
		}
		
		if(defensivescore==3)
		{
		ENEMY_HUNTER1 = 5;//less sentry1 else this would be too much
		ENEMY_SENTRY_GENODGUARD = 1;
		}
		
		if(defensivescore==4)
		{
		ENEMY_HUNTER1 = 4;
		ENEMY_HUNTER2 = 1;
		ENEMY_ROBOBOMBS = 1;
		ENEMY_SENTRY_GENODGUARD = 1;
		}
		
		
		if(defensivescore==5)
		{
		ENEMY_HUNTER1 = 5;
		ENEMY_HUNTER2 = 2;
		ENEMY_KAMIKAZE = 1;
		ENEMY_ROBOBOMBS = 1;
		ENEMY_INVISIBLE = 1;
		ENEMY_SENTRY_GENODGUARD = 1;
		}
		
		
		if(defensivescore==6)
		{
		ENEMY_HUNTER1 = 6;
		ENEMY_HUNTER2 = 3;
		ENEMY_KAMIKAZE = 1;
		ENEMY_ROBOBOMBS = 1;
		ENEMY_CARRIER = 1;
		ENEMY_SENTRY1 = 1;
		ENEMY_INVISIBLE = 1;
		ENEMY_SENTRY_GENODGUARD = 1;
		}

		
		if(defensivescore==7)
		{
		ENEMY_HUNTER1 = 7;
		ENEMY_HUNTER2 = 4;
		ENEMY_KAMIKAZE = 1;
		ENEMY_ROBOBOMBS = 1;
		ENEMY_CARRIER = 0;
		ENEMY_SENTRY1 = 1;
		ENEMY_INVISIBLE = 3;
		ENEMY_SENTRY_GENODGUARD = 1;
		}
		
		if(defensivescore==8)
		{
		ENEMY_HUNTER1 = 8;
		ENEMY_HUNTER2 = 3;
		ENEMY_KAMIKAZE = 1;
		ENEMY_ROBOBOMBS = 2;
		ENEMY_CARRIER = 0;
		ENEMY_SENTRY1 = 1;
		ENEMY_INVISIBLE = 2;
		ENEMY_SENTRY_GENODGUARD = 1;
		}
		
		if(defensivescore==9)
		{
		ENEMY_HUNTER1 = 8;
		ENEMY_HUNTER2 = 3;
		ENEMY_KAMIKAZE = 1;
		ENEMY_ROBOBOMBS = 1;
		ENEMY_CARRIER = 1;
		ENEMY_SENTRY1 = 1;
		ENEMY_SENTRY2 = 1;
		ENEMY_INVISIBLE = 1;
		ENEMY_SENTRY_GENODGUARD = 1;
		}
		
		if(defensivescore==10)
		{
		ENEMY_HUNTER1 = 6;
		ENEMY_HUNTER2 = 3;
		ENEMY_KAMIKAZE = 2;
		ENEMY_ROBOBOMBS = 1;
		ENEMY_CARRIER = 1;
		ENEMY_SENTRY1 = 1;
		ENEMY_SENTRY2 = 1;
		ENEMY_INVISIBLE = 1;
		ENEMY_SENTRY_GENODGUARD = 2;
		}
		
		if(defensivescore==11)
		{
		ENEMY_HUNTER1 = 0;
		ENEMY_HUNTER2 = 0;
		ENEMY_KAMIKAZE = 0;
		ENEMY_ROBOBOMBS = 5;
		ENEMY_CARRIER = 0;
		ENEMY_SENTRY1 = 1;
		ENEMY_SENTRY2 = 1;
		ENEMY_INVISIBLE = 6;
		ENEMY_SENTRY_GENODGUARD = 2;
		}
		
		if(defensivescore==12)
		{
		ENEMY_HUNTER1 = 3;
		ENEMY_HUNTER2 = 2;
		ENEMY_KAMIKAZE = 0;
		ENEMY_ROBOBOMBS = 3;
		ENEMY_CARRIER = 1;
		ENEMY_SENTRY1 = 1;
		ENEMY_SENTRY2 = 1;
		ENEMY_INVISIBLE = 1;
		ENEMY_SENTRY_GENODGUARD = 2;
		}
		
		if(defensivescore==13)
		{
		ENEMY_HUNTER1 = 0;
		ENEMY_HUNTER2 = 0;
		ENEMY_KAMIKAZE = 5;
		ENEMY_ROBOBOMBS = 2;
		ENEMY_CARRIER = 1;
		ENEMY_SENTRY1 = 1;
		ENEMY_SENTRY2 = 1;
		ENEMY_INVISIBLE = 1;
		ENEMY_SENTRY_GENODGUARD = 2;
		}
		
		if(defensivescore==14)
		{
		ENEMY_HUNTER1 = 8;
		ENEMY_HUNTER2 = 2;
		ENEMY_KAMIKAZE = 0;
		ENEMY_ROBOBOMBS = 4;
		ENEMY_CARRIER = 1;
		ENEMY_SENTRY1 = 1;
		ENEMY_SENTRY2 = 1;
		ENEMY_INVISIBLE = 1;
		ENEMY_SENTRY_GENODGUARD = 2;
		}
		
		if(defensivescore==15)
		{
		ENEMY_HUNTER1 = 4;
		ENEMY_HUNTER2 = 4;
		ENEMY_KAMIKAZE = 0;
		ENEMY_ROBOBOMBS = 4;
		ENEMY_CARRIER = 1;
		ENEMY_SENTRY1 = 1;
		ENEMY_SENTRY2 = 1;
		ENEMY_INVISIBLE = 1;
		ENEMY_SENTRY_GENODGUARD = 2;
		}
		
		if(defensivescore==16)
		{
		ENEMY_HUNTER1 = 9;
		ENEMY_HUNTER2 = 0;
		ENEMY_KAMIKAZE = 3;
		ENEMY_ROBOBOMBS = 0;
		ENEMY_CARRIER = 2;
		ENEMY_SENTRY1 = 1;
		ENEMY_SENTRY2 = 1;
		ENEMY_INVISIBLE = 1;
		ENEMY_SENTRY_GENODGUARD = 2;
		}
		
		if(defensivescore==17)
		{
		ENEMY_HUNTER1 = 0;
		ENEMY_HUNTER2 = 9;
		ENEMY_KAMIKAZE = 5;
		ENEMY_ROBOBOMBS = 0;
		ENEMY_CARRIER = 0;
		ENEMY_SENTRY1 = 1;
		ENEMY_SENTRY2 = 1;
		ENEMY_INVISIBLE = 1;
		ENEMY_SENTRY_GENODGUARD = 2;
		}
		
		if(defensivescore==18)
		{
		ENEMY_HUNTER1 = 1;
		ENEMY_HUNTER2 = 2;
		ENEMY_KAMIKAZE = 1;
		ENEMY_ROBOBOMBS = 2;
		ENEMY_CARRIER = 1;
		ENEMY_SENTRY1 = 1;
		ENEMY_SENTRY2 = 1;
		ENEMY_INVISIBLE = 1;
		ENEMY_SENTRY_GENODGUARD = 2;
		}
		
		if(defensivescore==19)
		{
		ENEMY_HUNTER1 = 1;
		ENEMY_HUNTER2 = 3;
		ENEMY_KAMIKAZE = 1;
		ENEMY_ROBOBOMBS = 1;
		ENEMY_CARRIER = 2;
		ENEMY_SENTRY1 = 1;
		ENEMY_SENTRY2 = 1;
		ENEMY_INVISIBLE = 1;
		ENEMY_SENTRY_GENODGUARD = 2;
		}
		
		if(defensivescore==20)
		{
		//fully offensive cause everything enemy is gone
		ENEMY_HUNTER1 = 6;
		ENEMY_HUNTER2 = 3;
		ENEMY_KAMIKAZE = 3;
		ENEMY_ROBOBOMBS = 3;
		ENEMY_CARRIER = 3;
		ENEMY_SENTRY1 = 1;
		ENEMY_SENTRY2 = 1;
		ENEMY_INVISIBLE = 1;
		ENEMY_SENTRY_GENODGUARD = 2;
		}
		
			int EN_plyASTroids = 0;
            int EN_plyREFinery = 0;
            int EN_plyREFROID = 0;
            int EN_plyFACTORY = 0;
            int EN_plyCAPSHIP = 0;
		int EN_plyASSET = 0;
		//counting various machinery to determine the size of attack and what to attack
		for(int AST = 0; AST < plyMaxASSET_ALL; AST++)
		{
		// Only entries flagged 1 with positive energy count. Types outside 1 to 6 are ignored, and
		// types 2 and 6 both add to the refinery tally.
		if(plyASTflg[AST]==1)
		{
		//if ASTEROID
			if(plyASTenrg[AST]>0)
			{
			
				if(plyASTtype[AST]==1)
				{
				EN_plyASTroids++;
				}
				
				if(plyASTtype[AST]==2)
				{
				EN_plyREFinery++;
				}
				
				if(plyASTtype[AST]==3)
				{
				EN_plyREFROID++;
				}
				if(plyASTtype[AST]==4)
				{
				EN_plyFACTORY++;
				}
				if(plyASTtype[AST]==5)
				{
				EN_plyCAPSHIP++;
				}
				if(plyASTtype[AST]==6)
				{
				EN_plyREFinery++;
				}
				
			}//end enrg
		}//end flag
		}//end loop
		
		// Each tally is weighted by a build cost and homeBASEresourceBLUE is added. Example: 3
		// type-1 entries, 1 type-2 entry and a base resource of 100 give 3*turret1COST +
		// turret2COST + 100.
		EN_plyASSET = (EN_plyASTroids * turret1COST) + (EN_plyREFinery * turret2COST) + (EN_plyREFROID * turret3COST)+(EN_plyFACTORY * solarCOST) + (EN_plyCAPSHIP * solar2COST) + homeBASEresourceBLUE;
		
		//these should be relative to the asset value of the player to control game balancing and to give rewards for killing REF and base guys
		if(EN_plyASSET>250&&agressivityMETER<=-100)
		{
		// Each bonus needs both the asset value and the meter past its threshold. Example: asset
		// 500 and meter -1500 add one kamikaze, one HUNTER1, one robobomb and one carrier. The 550
		// and 650 carrier bonuses would also need meters of -2000 and -5000.
		ENEMY_KAMIKAZE++;
		}
		
		if(EN_plyASSET>300&&agressivityMETER<=-200)
		{
		ENEMY_HUNTER1++;
		}
		
		if(EN_plyASSET>350&&agressivityMETER<=-500)
		{
		ENEMY_ROBOBOMBS++;
		}
		if(EN_plyASSET>450&&agressivityMETER<=-1000)
		{
		ENEMY_CARRIER++;
		}
		if(EN_plyASSET>550&&agressivityMETER<=-2000)
		{
		ENEMY_CARRIER++;
		}
		if(EN_plyASSET>650&&agressivityMETER<=-5000)
		{
		ENEMY_CARRIER++;
		}
	
	
		if(ENEMY_HUNTER1>0)
		{
		// Each batch sets the count and type fields right before ENEMY_MAIN_INIT, so the two
		// assignments and the call must stay in this order. The next batch overwrites both fields.
		ENEMIES_TO_SPAN = ENEMY_HUNTER1;
		ENEMY_SPAN_TYPE = 1;
		ENEMY_MAIN_INIT();
		}
		
		if(ENEMY_HUNTER2>0)
		{
		ENEMIES_TO_SPAN = ENEMY_HUNTER2;
		ENEMY_SPAN_TYPE = 2;
		ENEMY_MAIN_INIT();
		}
		
		if(ENEMY_KAMIKAZE>0)
		{
		ENEMIES_TO_SPAN = ENEMY_KAMIKAZE;
		ENEMY_SPAN_TYPE = 3;
		ENEMY_MAIN_INIT();
		}
		if(ENEMY_ROBOBOMBS>0)
		{
		ENEMIES_TO_SPAN = ENEMY_ROBOBOMBS;
		// The spawn type numbers do not follow the variable names here: robobombs use type 13 and
		// invisibles use type 50.
		ENEMY_SPAN_TYPE = 13;
		ENEMY_MAIN_INIT();
		}
		if(ENEMY_INVISIBLE>0)
		{
		ENEMIES_TO_SPAN = ENEMY_INVISIBLE;
		ENEMY_SPAN_TYPE = 50;
		ENEMY_MAIN_INIT();
		}
	
	int EN_SENTRY1COUNT = 0;
	int EN_SENTRY2COUNT = 0;
	int EN_BOMBERCOUNT = 0;
	int EN_CARRIERCOUNT = 0;
	int EN_ROBOBOMBCOUNT = 0;
	int EN_SENTRY3COUNT = 0;
	
	EN = 0;
		// This recounts live enemies by type, after the full-count batches above have been handed
		// to ENEMY_MAIN_INIT.
		for (EN = 0; EN < emax; EN++) {
		
        if((eENEMY[EN]>=1f)&&(eENERGY[EN]>0))
        {
	    if(eENEMYtype[EN]==6)
		EN_SENTRY1COUNT++;
		
		if(eENEMYtype[EN]==8)
		EN_SENTRY2COUNT++;
		
		if(eENEMYtype[EN]==3)
		EN_BOMBERCOUNT++;
		
		if(eENEMYtype[EN]>=20&&eENEMYtype[EN]<=24)
		EN_CARRIERCOUNT++;
		
		if(eENEMYtype[EN]>=30&&eENEMYtype[EN]<=35)
		EN_ROBOBOMBCOUNT++;
		
		if(eENEMYtype[EN]==17)
		EN_SENTRY3COUNT++;
	}
	}
		
		int EQENEW = 0;
		// The top-up spawns only the shortfall. Example: a target of 2 with 1 live gives 1, while
		// a live count at or above the target spawns nothing. EQENEW sums the batch sizes as
		// ENEMIES_TO_SPAN stands after each call.
		if(EN_SENTRY1COUNT<ENEMY_SENTRY1) {
		ENEMIES_TO_SPAN = ENEMY_SENTRY1-EN_SENTRY1COUNT;
		ENEMY_SPAN_TYPE = 6;
		ENEMY_MAIN_INIT();
		EQENEW = EQENEW + ENEMIES_TO_SPAN;
		}
		
		if(EN_SENTRY2COUNT<ENEMY_SENTRY2) {
		ENEMIES_TO_SPAN = ENEMY_SENTRY2-EN_SENTRY2COUNT;
		ENEMY_SPAN_TYPE = 8;
		ENEMY_MAIN_INIT();
		EQENEW = EQENEW + ENEMIES_TO_SPAN;
		}
		
		
		// Type 3 is also the kamikaze spawn type, so kamikazes already live in the array count
		// toward this target.
		if(EN_BOMBERCOUNT<ENEMY_SENTRYoffsetter) {
		ENEMIES_TO_SPAN = ENEMY_SENTRYoffsetter-EN_BOMBERCOUNT;
		ENEMY_SPAN_TYPE = 3;
		ENEMY_MAIN_INIT();
		EQENEW = EQENEW + ENEMIES_TO_SPAN;
		}
		
		// ENEMY_BOMBER is the target here for types 20 to 24, while ENEMY_CARRIER below is the
		// target for types 30 to 35.
		if(EN_CARRIERCOUNT<ENEMY_BOMBER) {
		ENEMIES_TO_SPAN = ENEMY_BOMBER-EN_CARRIERCOUNT;
		ENEMY_SPAN_TYPE = 20;
		ENEMY_MAIN_INIT();
		EQENEW = EQENEW + ENEMIES_TO_SPAN;
		}
		
		if(EN_ROBOBOMBCOUNT<ENEMY_CARRIER) {
		ENEMIES_TO_SPAN = ENEMY_CARRIER-EN_ROBOBOMBCOUNT;
		ENEMY_SPAN_TYPE = 30;
		ENEMY_MAIN_INIT();
		EQENEW = EQENEW + ENEMIES_TO_SPAN;
		}
		
		if(EN_SENTRY3COUNT<ENEMY_SENTRY_GENODGUARD) {
		ENEMIES_TO_SPAN = ENEMY_SENTRY_GENODGUARD-EN_SENTRY3COUNT;
		ENEMY_SPAN_TYPE = 17;
		ENEMY_MAIN_INIT();
		EQENEW = EQENEW + ENEMIES_TO_SPAN;
		}
		
		// This total is used only by the debug output below.
		int ENMTOTALCOUNT = ENEMY_HUNTER1 + ENEMY_HUNTER2 + ENEMY_KAMIKAZE + ENEMY_ROBOBOMBS + ENEMY_INVISIBLE + EQENEW; 
		if(!RELEASE_MODE){System.Console.WriteLine(String.Format(" ABSOLUTEplayersCREDITS = {0,6:N}\t\t", EN_plyASSET));}
		if(!RELEASE_MODE){System.Console.WriteLine(String.Format(" KAMIKAZE = {0,6:N}\t\t", ENEMY_KAMIKAZE));}
		if(!RELEASE_MODE){System.Console.WriteLine(String.Format(" HOMMERS = {0,6:N}\t\t", ENEMY_HUNTER1));}
		if(!RELEASE_MODE){System.Console.WriteLine(String.Format(" HUNTERS = {0,6:N}\t\t", ENEMY_HUNTER2));}
		if(!RELEASE_MODE){System.Console.WriteLine(String.Format(" ROBOBOMB = {0,6:N}\t\t", ENEMY_ROBOBOMBS));}
		if(!RELEASE_MODE){System.Console.WriteLine(String.Format(" INVISIBLES = {0,6:N}\t\t", ENEMY_INVISIBLE));}
		if(!RELEASE_MODE){System.Console.WriteLine(String.Format(" TOTALactiveENMspanCOUNT = {0,6:N}\t\t", EQENEW));}
		if(!RELEASE_MODE){System.Console.WriteLine(String.Format(" activeCARRIER = {0,6:N}\t\t", ENEMY_BOMBER));}
		if(!RELEASE_MODE){System.Console.WriteLine(String.Format(" activeBOMBERS = {0,6:N}\t\t", ENEMY_CARRIER));}//nuhuh, its the other end of the spectrum, dont confuse yourself in 4D chess, right?
		if(!RELEASE_MODE){System.Console.WriteLine(String.Format(" activeSENTRY1 = {0,6:N}\t\t", ENEMY_SENTRY1));}
		if(!RELEASE_MODE){System.Console.WriteLine(String.Format(" activeSENTRY2(MINEGUARD) = {0,6:N}\t\t", ENEMY_SENTRY2));}
		if(!RELEASE_MODE){System.Console.WriteLine(String.Format(" activeSENTRY3(GENERATORODGUARD) = {0,6:N}\t\t", ENEMY_SENTRY_GENODGUARD));}
		if(!RELEASE_MODE){System.Console.WriteLine(String.Format(" totalENEMIESspanned = {0,6:N}\t\t", ENMTOTALCOUNT));}
	
				// The cooldown length grows with the score and alienbaseENERGY. Example: score 3
				// and alienbaseENERGY 500 give 100 + 3*50 = 250. With the timer at 2 after this
				// pass, it takes about 4960 calls at 0.05 each to pass 250. Score 0 gives a flat
				// 100.
				events_timer_up =  100f+(defensivescore*(alienbaseENERGY*0.1f));
		
        // This is the second increment in this pass (the first came before the mix). It leaves the
        // timer at 2 so the next call lands in the else branch.
        AB_EVENTS_TIMER++;
	    }
	    else
	    {
		AB_EVENTS_TIMER+=0.05f;
		// The test is strictly greater than, so the reset to 0 comes on the first call after the
		// timer passes events_timer_up. The spawning pass then runs on the following call.
		if(AB_EVENTS_TIMER>events_timer_up)
		{
		AB_EVENTS_TIMER = 0;
		}
		}
		
		
		//secondary check for asteroids to prevent players getting a bit too much combat void
		if(ENMtargetASTEROIDcounter<enemyASTEROIDwatch)
		{
		// This counts calls up to enemyASTEROIDwatch, then wraps to 0 and sets asteroidWATCHfl.
		// The flag is only set here and never cleared.
		ENMtargetASTEROIDcounter++;
		}
		else
		{
		ENMtargetASTEROIDcounter = 0;
		asteroidWATCHfl = true;
		}
		
		// ENEMY_WAVE is called on every call that did not return early, whether or not spawning
		// ran.
		ENEMY_WAVE();
		}
    }
}
