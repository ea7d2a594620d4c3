/*
 * Drives enemy spawning for the second level and two staged asteroid-mode sequences as per-call
 * updates on fields shared across the game framework class. GAME_LEVEL_2_UPDATE runs a timed
 * cycle: when its event timer is at zero, it tallies live enemies and live player assets. It turns
 * the aggression meter and the player's asset value into counts per enemy type, and requests each
 * batch by setting ENEMIES_TO_SPAN and ENEMY_SPAN_TYPE before calling ENEMY_MAIN_INIT. The two
 * asteroid-mode methods are step machines keyed on ASTEROIDS_MODE_STEP_COUNTER and countDOWNtimer,
 * and each calls LEVEL_ASTEROIDS_EXECUTE_SPANN on every call.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;

namespace Sce.PlayStation.Framework
{
	public partial class GameFrameworkCosmos : GameFramework
	{

	/// <summary>
	/// Called once per update; spawn decisions happen only when AB_EVENTS_TIMER is exactly zero,
	/// and the timer then counts back up to events_timer_up before the next decision.
	/// </summary>
	public void GAME_LEVEL_2_UPDATE()
	{

		// The meter runs negative as aggression rises, so this holds while the meter has not gone
		// below MAX_LEVEL_AGRESSIVITY.
		if ( this.agressivityMETER >= this.MAX_LEVEL_AGRESSIVITY )
		{
			// The exact float comparison works because the reset below assigns 0.0f directly.
			if ( this.AB_EVENTS_TIMER == 0.0F )
			{
				int threatLevel = 0;
				this.EN = 0;
				// A slot is a live enemy when eENEMY is at least 1 and eENERGY is positive; the
				// tally is only logged and cleared on both paths below.
				while ( this.EN < emax )
				{
					if (this.eENEMY[this.EN] >= 1.0 && this.eENERGY[this.EN] > 0.0 )
						++this.activeENMcounter;
					++this.EN;
				}
				Console.WriteLine (string.Format (" !ENEMY_SPAN_COUNTER! direct SPAN = {0,6:N}\t\t", ENEMY_SPAN_COUNTER));
				Console.WriteLine (string.Format (" activeENMcounter = {0,6:N}\t\t", activeENMcounter));
				// While more than one spawn is still pending, the wave is postponed: the timer is
				// set to 1 with a limit of 50, so the next decision comes after about 980 calls at
				// 0.05 per call.
				if ( this.ENEMY_SPAN_COUNTER > 1 )
				{
					this.activeENMcounter = 0;
					++this.AB_EVENTS_TIMER;
					this.events_timer_up = 50f;
					Console.WriteLine (string.Format (" !!!!!!!!!!!!SKIPPED!!!!!!!!!!!! active={0,6:N}\t\t", activeENMcounter));
					// Returning here also skips ENEMY_WAVE for this call.
					return;
				}
				++this.AB_EVENTS_TIMER;
				this.activeENMcounter = 0;
				int wanderersWanted = 0;
				int sentry2Wanted = 0;
				int sentry1Wanted = 0;
				int carriersWanted = 0;
				int hommers = 0;
				int hunters = 0;
				int bombersWanted = 0;
				int kamikazes = 0;
				int roboBombs = 0;
				int specialEnemies = 0;
				if ( this.agressivityMETER > 0.0 )
					wanderersWanted = 3;
				else
					wanderersWanted = 0;

				// Bands map the meter to a threat level, e.g. -1200 falls in (-1500, -1000] giving
				// level 3: one hommer, one hunter, one robo bomb. A positive meter leaves level 0
				// and spawns only wanderers.
				if ( this.agressivityMETER > -500.0 && this.agressivityMETER <= 0f )
					threatLevel = 1;
				if ( this.agressivityMETER > -1000.0 && this.agressivityMETER <= -500.0 )
					threatLevel = 2;
				if ( this.agressivityMETER > -1500f && this.agressivityMETER <= -1000.0 )
					threatLevel = 3;
				if ( this.agressivityMETER > -2300f && this.agressivityMETER <= -1500f )
					threatLevel = 4;
				// Level 5 covers everything from MAX_LEVEL_AGRESSIVITY up to -2300, inclusive at
				// both ends.
				if ( this.agressivityMETER >= ( double )this.MAX_LEVEL_AGRESSIVITY && this.agressivityMETER <= -2300f )
					threatLevel = 5;
				carriersWanted = 0;
				if ( threatLevel == 1 )
					hommers = 2;
				if ( threatLevel == 2 ) {
					hommers = 1;
					hunters = 2;
				}
				if ( threatLevel == 3 ) {
					hommers = 1;
					hunters = 1;
					roboBombs = 1;
				}
				if ( threatLevel == 4 ) {
					hommers = 1;
					hunters = 2;
					kamikazes = 1;
				}
				if ( threatLevel == 5 ) {
					hommers = 2;
					hunters = 2;
					kamikazes = 2;
					roboBombs = 2;
				}
				int turret1Count = 0;
				int turret2Count = 0;
				int turret3Count = 0;
				int solarCount = 0;
				int solar2Count = 0;
				int index1 = 0;
				// Only flagged assets with energy left are counted; type 6 is tallied together
				// with type 2 and priced at turret2COST.
				while ( index1 < plyMaxASSET_ALL )
				{
					if ( this.plyASTflg[index1] == 1 && this.plyASTenrg[index1] > 0 )
					{
						if ( this.plyASTtype[index1] == 1 )
							++turret1Count;
						if ( this.plyASTtype[index1] == 2 )
							++turret2Count;
						if ( this.plyASTtype[index1] == 3 )
							++turret3Count;
						if ( this.plyASTtype[index1] == 4 )
							++solarCount;
						if ( this.plyASTtype[index1] == 5 )
							++solar2Count;
						if ( this.plyASTtype[index1] == 6 )
							++turret2Count;
					}
					++index1;
				}
				// Asset value adds the cost of each live asset to the home base resource; the
				// thresholds below stack, e.g. 460 adds one kamikaze, one hunter and two robo
				// bombs.
				int assetValue = turret1Count * this.turret1COST + turret2Count * this.turret2COST + turret3Count * this.turret3COST + solarCount * this.solarCOST + solar2Count * this.solar2COST + this.homeBASEresourceBLUE;
				if ( assetValue > 250 )
					++kamikazes;
				if ( assetValue > 300 )
					++hunters;
				if ( assetValue > 350 )
					++roboBombs;
				if ( assetValue > 450 )
					++roboBombs;
				if ( assetValue > 500 )
					++bombersWanted;
				if ( assetValue > 600 )
					++bombersWanted;
				if ( assetValue > 700 )
					++bombersWanted;
				// ENEMY_MAIN_INIT reads ENEMIES_TO_SPAN and ENEMY_SPAN_TYPE, so both must be set
				// right before each call; these threat-based batches are added regardless of how
				// many of each type already exist.
				if ( hommers > 0 )
				{
					this.ENEMIES_TO_SPAN = hommers;
					this.ENEMY_SPAN_TYPE = 1;
					this.ENEMY_MAIN_INIT ();
				}
				if ( hunters > 0 )
				{
					this.ENEMIES_TO_SPAN = hunters;
					this.ENEMY_SPAN_TYPE = 2;
					this.ENEMY_MAIN_INIT ();
				}
				if ( kamikazes > 0 )
				{
					this.ENEMIES_TO_SPAN = kamikazes;
					this.ENEMY_SPAN_TYPE = 3;
					this.ENEMY_MAIN_INIT ();
				}
				if ( roboBombs > 0 )
				{
					this.ENEMIES_TO_SPAN = roboBombs;
					this.ENEMY_SPAN_TYPE = 13;
						this.ENEMY_MAIN_INIT ();
				}
				if ( specialEnemies > 0 )
				{
					this.ENEMIES_TO_SPAN = specialEnemies;
					this.ENEMY_SPAN_TYPE = 50;
                        this.ENEMY_MAIN_INIT ();
				}
				int sentry1Count = 0;
				int sentry2Count = 0;
				int wandererCount = 0;
				int carrierCount = 0;
				int bomberCount = 0;
				this.EN = 0;
				// A second pass counts live enemies by type, grouping types 20–24 as carriers and
				// 30–35 as bombers, so the top-ups below spawn only the shortfall.
				while ( this.EN < emax )
				{
					if (this.eENEMY[this.EN] >= 1.0 && this.eENERGY[this.EN] > 0.0 && this.eENEMYtype[this.EN] == 6 )
						++sentry1Count;
					if (this.eENEMY[EN] >= 1.0 && this.eENERGY[EN] > 0.0 && this.eENEMYtype[EN]==8 )
						++sentry2Count;
					if (this.eENEMY[EN] >= 1.0 && this.eENERGY[EN] > 0.0 && this.eENEMYtype[EN]==3 )
						++wandererCount;
					if (this.eENEMY[EN] >= 1.0 && this.eENERGY[EN] > 0.0 && (this.eENEMYtype[EN]>=20 && this.eENEMYtype[EN]<=24) )
						++carrierCount;
					if (this.eENEMY[EN] >= 1.0 && this.eENERGY[EN] > 0.0 && (this.eENEMYtype[EN]>=30 && this.eENEMYtype[EN]<=35) )
						++bomberCount;
					++EN;
				}
				// Asteroids with astFLG 3 are counted to gate carrier spawning.
				int flaggedAsteroids = 0;
				int index2 = 0;
				while ( index2 < astMAX )
				{
					if ( astFLG[index2]==3 )
						++flaggedAsteroids;
					++index2;
				}
				if ( sentry1Count < sentry1Wanted )
				{
					this.ENEMIES_TO_SPAN = sentry1Wanted - sentry1Count;
					this.ENEMY_SPAN_TYPE = 6;
						this.ENEMY_MAIN_INIT ();
				}
				if ( sentry2Count < sentry2Wanted )
				{
					this.ENEMIES_TO_SPAN = sentry2Wanted - sentry2Count;
					this.ENEMY_SPAN_TYPE = 8;
						this.ENEMY_MAIN_INIT ();
				}
				if ( wandererCount < wanderersWanted )
				{
					this.ENEMIES_TO_SPAN = wanderersWanted - wandererCount;
					this.ENEMY_SPAN_TYPE = 3;
						this.ENEMY_MAIN_INIT ();
				}
				// Carriers need both fewer live carriers and fewer flagged asteroids than wanted.
				if ( carrierCount < carriersWanted && flaggedAsteroids < carriersWanted )
				{
					this.ENEMIES_TO_SPAN = carriersWanted - carrierCount;
					this.ENEMY_SPAN_TYPE = 20;
						this.ENEMY_MAIN_INIT ();
				}
				if ( bomberCount < bombersWanted )
				{
					this.ENEMIES_TO_SPAN = bombersWanted - bomberCount;
					this.ENEMY_SPAN_TYPE = 30;
						this.ENEMY_MAIN_INIT ();
				}
				Console.WriteLine (string.Format (" KAMIKAZE = {0,6:N}\t\t", kamikazes));
				Console.WriteLine (string.Format (" HOMMERS = {0,6:N}\t\t", hommers));
				Console.WriteLine (string.Format (" HUNTERS = {0,6:N}\t\t", hunters));
				Console.WriteLine (string.Format (" wondererCOUNT = {0,6:N}\t\t", wandererCount));
				Console.WriteLine (string.Format (" activeWONDERER = {0,6:N}\t\t", wanderersWanted));
				Console.WriteLine (string.Format (" WONDERERS = {0,6:N}\t\t", wanderersWanted - wandererCount));
				Console.WriteLine (string.Format (" SENTRY1 = {0,6:N}\t\t", sentry1Wanted - sentry1Count));
				Console.WriteLine (string.Format (" SENTRY2 = {0,6:N}\t\t", sentry2Wanted - sentry2Count));
				Console.WriteLine (string.Format (" ROBOBOMB = {0,6:N}\t\t", roboBombs));
				Console.WriteLine (string.Format (" CARRIERS = {0,6:N}\t\t", carriersWanted - carrierCount));
				Console.WriteLine (string.Format (" BOMBERS = {0,6:N}\t\t", bombersWanted - bomberCount));
				// The total repeats the per-type amounts passed to ENEMY_MAIN_INIT, including
				// top-up differences, for logging only.
				int totalSpawned = hommers + hunters + kamikazes + roboBombs + specialEnemies + (sentry1Wanted - sentry1Count) + (sentry2Wanted - sentry2Count) + (wanderersWanted - wandererCount) + (carriersWanted - carrierCount) + (bombersWanted - bomberCount);
				Console.WriteLine (string.Format (" totalENEMIESspanned = {0,6:N}\t\t", totalSpawned));
				// After a full wave the timer ends at 2 with a limit of 400, so the next decision
				// comes after about 7960 calls.
				this.events_timer_up = 400f;
				++this.AB_EVENTS_TIMER;
			}
			else
			{
				// Between decisions the timer climbs by 0.05 per call and wraps to zero once it
				// passes events_timer_up, which re-enables the decision block.
				this.AB_EVENTS_TIMER += 0.05f;
				if ( this.AB_EVENTS_TIMER > (double)this.events_timer_up )
					this.AB_EVENTS_TIMER = 0.0f;
			}
		}
		// Runs every call unless the postponement path returned early.
		ENEMY_WAVE();
	}



	/// <summary>
	/// The if-blocks are checked in order within one call, so a single call can pass through
	/// several steps, e.g. 0 to 1 to 2.
	/// </summary>
	public void LEVEL1_ASTEROIDS_MODE_FINAL()
	{
		if ( this.ASTEROIDS_MODE_STEP_COUNTER == 0 )
		{
			// The literal is float 0.1 widened to double; the step waits for the countdown to run
			// out.
			if (countDOWNtimer <= 0.100000001490116 )
			{
				++this.ASTEROIDS_MODE_STEP_COUNTER;
				this.ASTEROIDS_MODE_UFO_COUNT = 0;
				this.ASTEROIDS_MODE_ASTEROIDS_COUNT = 0;
				this.ASTEROIDS_MODE_ASTEROIDS_ACTIVE_COUNT = 0;
				this.ASTEROIDS_MODE_BONUS_COUNT = 0;
				this.ASTEROIDS_MODE_TIMER1 = 0;
				this.ASTEROIDS_MODE_TIMER2 = 0;
				this.ASTEROIDS_MODE_TIMER3 = 0;
				this.ASTEROIDS_MODE_TIMER4 = 0;
				this.ASTEROIDS_MODE_WAVE = 0;
				// Only difficulties 2–4 set sizes and caps here; any other value keeps the
				// previous settings.
				if ( this.ASTEROIDS_MODE_DIFFICULTY == 4 )
				{
					this.ASTRminSIZE = 20;
					this.ASTRmaxSIZE = 50;
					this.spanBONUS = 75;
					this.ASTEROIDS_MODE_BONUS_MAX = 15;
					this.ASTEROIDS_MODE_ASTEROIDS_MAX = 70;
				}
				if ( this.ASTEROIDS_MODE_DIFFICULTY == 3 )
				{
					this.ASTRminSIZE = 20;
					this.ASTRmaxSIZE = 40;
					this.spanBONUS = 80;
					this.ASTEROIDS_MODE_BONUS_MAX = 20;
					this.ASTEROIDS_MODE_ASTEROIDS_MAX = 55;
				}
				if ( this.ASTEROIDS_MODE_DIFFICULTY == 2 )
				{
					this.ASTRminSIZE = 15;
					this.ASTRmaxSIZE = 30;
					this.spanBONUS = 85;
					this.ASTEROIDS_MODE_BONUS_MAX = 25;
					this.ASTEROIDS_MODE_ASTEROIDS_MAX = 40;
				}
			}
		}
		if ( this.ASTEROIDS_MODE_STEP_COUNTER == 1 )
			++this.ASTEROIDS_MODE_STEP_COUNTER;

		// Advances once spawned asteroids reach half the cap, e.g. cap 55 needs (int)27.5 = 27,
		// and then allows five UFO1.
		if ( this.ASTEROIDS_MODE_STEP_COUNTER == 2 && this.ASTEROIDS_MODE_ASTEROIDS_COUNT >= (int)(ASTEROIDS_MODE_ASTEROIDS_MAX * 0.5 ))
		{
			this.ASTEROIDS_MODE_UFO1_MAX = 5;
			++this.ASTEROIDS_MODE_STEP_COUNTER;
		}
		// Once no asteroids remain active, a 9-unit countdown starts before the next stage.
		if ( this.ASTEROIDS_MODE_STEP_COUNTER == 3 && this.ASTEROIDS_MODE_ASTEROIDS_ACTIVE_COUNT <= 0 )
		{
			this.countDOWNtimer = 9f;
			this.ASTEROIDS_MODE_ASTEROIDS_ACTIVE_COUNT = 0;
			++this.ASTEROIDS_MODE_STEP_COUNTER;
		}
		// This step does not advance the counter, so it re-arms the countdown and caps each time
		// the countdown runs out.
		if ( this.ASTEROIDS_MODE_STEP_COUNTER == 4 && countDOWNtimer <= 0.100000001490116 )
		{
			this.ASTEROIDS_MODE_BONUS_MAX = 4;
			this.countDOWNtimer = 9f;
			this.ASTEROIDS_MODE_UFO3_MAX = 9 + GAME_DIFFICULTY;
		}
		if ( this.ASTEROIDS_MODE_STEP_COUNTER == 5 && countDOWNtimer <= 0.100000001490116 )
		{
			this.ASTEROIDS_MODE_BONUS_MAX = 4;
			this.countDOWNtimer = 9f;
			this.ASTEROIDS_MODE_UFO3_MAX = 9 + GAME_DIFFICULTY;
		}
		if ( this.ASTEROIDS_MODE_STEP_COUNTER == 6 && countDOWNtimer <= 0.100000001490116 )
		{
			this.ASTEROIDS_MODE_BONUS_MAX = 4;
			this.ASTEROIDS_MODE_UFO3_MAX = 9 + GAME_DIFFICULTY;
		}
		// When no UFOs remain at step 7, the game manager moves to state 5.1 and credit
		// bookkeeping is cleared.
		if ( this.ASTEROIDS_MODE_STEP_COUNTER == 7 && this.ASTEROIDS_MODE_UFO_COUNT <= 0 )
		{
			this.gameMANAGER = 5.1f;
			this.creditsADDED = false;
			this.CREDITS_in_PLYassets = 0;
		}
		// Spawning runs every call using whatever caps the steps above have set.
		this.LEVEL_ASTEROIDS_EXECUTE_SPANN ();
	}

	/// <summary>
	/// Same step pattern as LEVEL1_ASTEROIDS_MODE_FINAL, followed by a long phase of random single
	/// spawns whose length scales with difficulty.
	/// </summary>
	public void LEVEL1B_ASTEROIDS_MODE_FINAL()
	{
		if ( this.ASTEROIDS_MODE_STEP_COUNTER == 0 )
		{
			if (countDOWNtimer <= 0.100000001490116 )
			{
				++this.ASTEROIDS_MODE_STEP_COUNTER;
				this.ASTEROIDS_MODE_UFO_COUNT = 0;
				this.ASTEROIDS_MODE_ASTEROIDS_COUNT = 0;
				this.ASTEROIDS_MODE_ASTEROIDS_ACTIVE_COUNT = 0;
				this.ASTEROIDS_MODE_BONUS_COUNT = 0;
				this.ASTEROIDS_MODE_TIMER1 = 0;
				this.ASTEROIDS_MODE_TIMER2 = 0;
				this.ASTEROIDS_MODE_TIMER3 = 0;
				this.ASTEROIDS_MODE_TIMER4 = 0;
				this.ASTEROIDS_MODE_WAVE = 0;
				if ( this.ASTEROIDS_MODE_DIFFICULTY == 5 )
				{
					this.ASTRminSIZE = 20;
					this.ASTRmaxSIZE = 60;
					this.spanBONUS = 60;
					this.ASTEROIDS_MODE_BONUS_MAX = 45;
				}
				if ( this.ASTEROIDS_MODE_DIFFICULTY == 4 )
				{
					this.ASTRminSIZE = 20;
					this.ASTRmaxSIZE = 60;
					this.spanBONUS = 65;
					this.ASTEROIDS_MODE_BONUS_MAX = 40;
				}
				if ( this.ASTEROIDS_MODE_DIFFICULTY == 3 )
				{
					this.ASTRminSIZE = 20;
					this.ASTRmaxSIZE = 50;
					this.spanBONUS = 70;
					this.ASTEROIDS_MODE_BONUS_MAX = 35;
				}
				if ( this.ASTEROIDS_MODE_DIFFICULTY == 2 )
				{
					this.ASTRminSIZE = 20;
					this.ASTRmaxSIZE = 40;
					this.spanBONUS = 75;
					this.ASTEROIDS_MODE_BONUS_MAX = 30;
				}
				if ( this.ASTEROIDS_MODE_DIFFICULTY == 1 )
				{
					this.ASTRminSIZE = 20;
					this.ASTRmaxSIZE = 30;
					this.spanBONUS = 80;
					this.ASTEROIDS_MODE_BONUS_MAX = 25;
				}
				// All caps are zeroed here, so nothing spawns until later steps raise them.
				this.ASTEROIDS_MODE_ASTEROIDS_MAX = 0;
				this.ASTEROIDS_MODE_UFO1_MAX = 0;
				this.ASTEROIDS_MODE_UFO2_MAX = 0;
				this.ASTEROIDS_MODE_UFO3_MAX = 0;
				this.ASTEROIDS_MODE_UFO4_MAX = 0;
				this.ASTEROIDS_MODE_UFO5_MAX = 0;
				this.ASTEROIDS_MODE_UFO6_MAX = 0;
				this.ASTEROIDS_MODE_UFO7_MAX = 0;
				this.ASTEROIDS_MODE_UFO8_MAX = 0;
				this.ASTEROIDS_MODE_UFO9_MAX = 0;
			}
		}
		if ( this.ASTEROIDS_MODE_STEP_COUNTER == 1 )
		{
			// The asteroid cap scales with difficulty, e.g. difficulty 3 gives 99, so step 2 waits
			// for 49 spawned asteroids.
			this.ASTEROIDS_MODE_ASTEROIDS_MAX = this.ASTEROIDS_MODE_DIFFICULTY * 33;
			++this.ASTEROIDS_MODE_STEP_COUNTER;
		}
		if ( this.ASTEROIDS_MODE_STEP_COUNTER == 2 && this.ASTEROIDS_MODE_ASTEROIDS_COUNT >= (int)(ASTEROIDS_MODE_ASTEROIDS_MAX * 0.5) )
		{
			this.ASTEROIDS_MODE_UFO1_MAX = 5;
			++this.ASTEROIDS_MODE_STEP_COUNTER;
		}
		if ( this.ASTEROIDS_MODE_STEP_COUNTER == 3 && this.ASTEROIDS_MODE_ASTEROIDS_ACTIVE_COUNT <= 0 )
		{
			this.countDOWNtimer = 10f;
			this.ASTEROIDS_MODE_ASTEROIDS_ACTIVE_COUNT = 0;
			++this.ASTEROIDS_MODE_STEP_COUNTER;
		}
		if ( this.ASTEROIDS_MODE_STEP_COUNTER == 4 && countDOWNtimer <= 0.100000001490116 )
		{
			this.ASTEROIDS_MODE_BONUS_MAX = 10;
			this.ASTEROIDS_MODE_UFO4_MAX = 20;
		}
		// Once all UFOs are gone, a 10-unit countdown starts and the random phase begins at step
		// 6.
		if ( this.ASTEROIDS_MODE_STEP_COUNTER == 5 && this.ASTEROIDS_MODE_UFO_COUNT <= 0 )
		{
			this.countDOWNtimer = 10f;
			this.ASTEROIDS_MODE_BONUS_MAX = 3;
			++this.ASTEROIDS_MODE_STEP_COUNTER;
		}

		// Each roll resets the countdown to 102 and fires again once it is at or below 100.1, so
		// at step 6 the 10-unit countdown passes the check at once.
		if ( this.ASTEROIDS_MODE_STEP_COUNTER >= 6 && this.ASTEROIDS_MODE_STEP_COUNTER < 16 + this.ASTEROIDS_MODE_DIFFICULTY * 15 && countDOWNtimer <= 100.100000001490116 )
		{
			this.countDOWNtimer = 102f;
			// Next(1, 10) returns 1 through 9; only rolls 1 and 9 advance the step, so difficulty
			// 3 needs 55 advancing rolls to go from step 6 to 61.
			int roll = new Random ().Next ( 1, 10 );
			if ( roll == 1 )
			{
				this.ASTEROIDS_MODE_UFO1_MAX = 1;
				++this.ASTEROIDS_MODE_STEP_COUNTER;
			}
			if ( roll == 2 )
				this.ASTEROIDS_MODE_UFO2_MAX = 1;
			if ( roll == 3 )
				this.ASTEROIDS_MODE_UFO3_MAX = 1;
			if ( roll == 4 )
				this.ASTEROIDS_MODE_UFO4_MAX = 1;
			if ( roll == 5 )
				this.ASTEROIDS_MODE_UFO5_MAX = 1;
			if ( roll == 6 )
				this.ASTEROIDS_MODE_UFO6_MAX = 1;
			if ( roll == 7 )
				this.ASTEROIDS_MODE_UFO7_MAX = 1;
			if ( roll == 8 )
				this.ASTEROIDS_MODE_UFO8_MAX = 1;
			if ( roll >= 9 )
			{
				this.ASTEROIDS_MODE_BONUS_MAX = 1;
				++this.ASTEROIDS_MODE_STEP_COUNTER;
			}
		}
		// Ending the random phase clears the countdown and moves to the final wait step in the
		// same call.
		if ( this.ASTEROIDS_MODE_STEP_COUNTER == 16 + this.ASTEROIDS_MODE_DIFFICULTY * 15 )
		{
			this.countDOWNtimer = 0.0f;
			++this.ASTEROIDS_MODE_STEP_COUNTER;
		}
		// The level ends only after every remaining UFO is gone.
		if ( this.ASTEROIDS_MODE_STEP_COUNTER == 17 + this.ASTEROIDS_MODE_DIFFICULTY * 15 && this.ASTEROIDS_MODE_UFO_COUNT <= 0 )
		{
			this.gameMANAGER = 5.1f;
			this.creditsADDED = false;
			this.CREDITS_in_PLYassets = 0;
		}
		this.LEVEL_ASTEROIDS_EXECUTE_SPANN ();
	}

	}
}
