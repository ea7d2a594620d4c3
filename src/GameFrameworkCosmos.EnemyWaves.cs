using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Audio;

// _PYROGEn_Exodus_Beta2
// Pyrogen's space game

namespace Sce.PlayStation.Framework // some compability settings to run the paste of this code in PlayStation Vita
{
	public partial class GameFrameworkCosmos : GameFramework // for using all framework functionalities
	{

		//-------------------------------------------------------------
		// build-in subroutines

		//-------------------------------------------------------------

		//-------------------------------------------------------------
		public void ALIEN_BASE_EVENTS2()
		{
			// this subroutine is simulating "war" between players and alien ships
			// it's in charge of deploying new waves of enemies
			// original code has been improoved, due to simulation does start attacks much later: ither doesn't start them at all

			//=======================
			// ALIEN_BASE_EVENTS v.1.3
			// updated v1.2 to version 1.3: "Pyrogen AI"
			if (AB_EVENTS_TIMER == 0)
			{
				// first, let's count all active enemies
				EN = 0;
				for (EN = 0; EN < emax; EN++) // run through all ENEMY "slots"
				{
					// A unit that the replicator is still lowering has eENEMY at 0.9. It is
					// therefore not counted as active until it is fully released with eENEMY at
					// 1.0.
					if (eENEMY[EN] >= 1){ // count only used slots
						if (eENERGY[EN] > 0) { // and with energy
							activeENMcounter++; // ...and count them
						}
					}
				}
				// ...second, check how many of them can beactive (max. for phone version is about 30-40)
				if (!(activeENMcounter < emax)) // is active enemy ships number less than MAX?
				{
					// The timer leaves 0 here, so the count is not repeated next frame. Starting
					// from 1 and adding 0.1 per call, the timer passes 50 after about 490 calls,
					// then resets to 0 and the count runs again.
					AB_EVENTS_TIMER++;
					events_timer_up = 50;
					activeENMcounter = 0;
					// if not, no need to keep alien base sim. unit running as often as lefore (just return and exit)
					return;
				}
				// Together with the increment at the end of this block, the timer is at 2 when
				// waiting starts. It then needs about 3980 calls of +0.1 to pass 400.
				AB_EVENTS_TIMER++; // if yes, keep on
				activeENMcounter = 0; // reset
				// old code - INSERTED HERE FOR "PYROGEN AI"
					int b_py = 0; // Pacmans
					int b_mt = 0; // metal turrets
					int b_arm = 0; // armed units
					int b_bls = 0; // base turrets
					int b_sc = 0; // scouts
					int b_st = 0; // starships
					int b_fs = 0; // fast ships
					int b_pus = 0; // pusher ships
					int b_mgc = 0; // mein gun cars
					int b_smg = 0; // small machine gun cars
					// Each b_ value is the number of ships of one kind to request. Negative
					// aggression raises them. For example, agressivityMETER = -2500 gives b_sc 0,
					// b_py 1, b_mt 1, b_fs 5, b_st 2 and b_mgc 1.
					if (agressivityMETER > -250) { b_sc = 3; } else { b_sc = 0; }
					if (agressivityMETER > -500f && agressivityMETER < 0) { b_fs = 2; b_st = 1; }
					if (agressivityMETER < -1000) { b_py = 1; }
					if (agressivityMETER < -1500) { b_mt = 1; }
					// Abs and the int cast make a positive meter add nothing extra. Only whole
					// steps of 500, 1000 or 2000 below zero count.
					b_fs += (int)System.Math.Abs((-agressivityMETER) / 500);
					b_st += (int)System.Math.Abs((-agressivityMETER) / 1000);
					b_mgc += (int)System.Math.Abs((-agressivityMETER) / 2000);
					// Resources only add ships above 100. For example, 250 adds 5 fast ships, 2
					// starships and 1 base turret, because 250 is also above 200.
					if (homeBASEresourceBLUE > 100) { b_fs += homeBASEresourceBLUE / 50; b_st += homeBASEresourceBLUE / 100; }
					if (homeBASEresourceBLUE > 200) { b_bls += homeBASEresourceBLUE / 200; }
					// At least one armed guard is always requested. The top-up below then keeps
					// one alive.
					b_arm = 1;
					// FOR PLAYER-VIEW METHOD HERE OR FOR PLAYER-MEMORY METHOD IN BASE UNIT CLASS
					// let's count all assets (for using in algorythms)
					// by manual solution
					int b_py_cnt = 0;
					int b_pus_cnt = 0;
					int b_sc_cnt = 0;
					int b_st_cnt = 0;
					int b_mgc_cnt = 0;
					// Counts the player's live assets by type. Only slots flagged 1 with energy
					// above zero are included. Types 2 and 6 both count as pushers.
					for (int p = 0; p < plyMaxASSET_ALL; ++p) // plyMaxASSET_ALL, the list is counted on start of asset.cs (class player)
					{
						if (plyASTflg[p] == 1) // not all slots are in use
						{
							if (plyASTenrg[p] > 0) // not all slots can have high energy
							{
								if (plyASTtype[p] == 1) { b_sc_cnt += 1; } // scout
								if (plyASTtype[p] == 2) { b_pus_cnt += 1; } // pusher
								if (plyASTtype[p] == 3) { b_st_cnt += 1; } // starship
								if (plyASTtype[p] == 4) { b_mgc_cnt += 1; } // mein gun car
								if (plyASTtype[p] == 5) { b_py_cnt += 1; } // pacman
								if (plyASTtype[p] == 6) { b_pus_cnt += 1; } // pusher
							}
						}
					}
					// let's use this agressiveness count
					int Sg_cnt = b_sc_cnt + b_st_cnt + b_st_cnt + b_mgc_cnt + b_py_cnt;
					// agressiveness
					if (Sg_cnt > 8) { b_bls++; } // PYROGEN_AI
					if (b_st_cnt > 3) { b_bls++; } // PYROGEN_AI
					if (b_pus_cnt > 5) { b_bls++; } // PYROGEN_AI
					if (b_sc_cnt > 3) { b_fs += 2; b_st++; } // PYROGEN_AI
					if (b_sc_cnt + b_pus_cnt + b_st_cnt > 3) { b_fs += 3; b_st++; }
					if (b_pus_cnt > 3) { b_fs += 4; b_st++; b_pus++; }
					if (b_st_cnt > 3) { b_fs += 6; b_st += 2; }
					if (b_mgc_cnt > 3) { b_mgc++; b_pus++; }
					if (b_py_cnt > 2) { b_fs += 3; b_mgc++; }
					if (b_py_cnt > 3) { b_bls++; }
					if (Sg_cnt > 3) { b_fs += Sg_cnt / 3; } // PYROGEN_AI
					if (Sg_cnt > 6) { b_st += Sg_cnt / 4; b_mgc++; } // PYROGEN_AI
				// old code - place all enemies passed from vars to here
				// fast ships
				if (b_fs > 0)
				{
					ENEMIES_TO_SPAN = b_fs; // how many enemies this command will spawn
					ENEMY_SPAN_TYPE = 1; // 1 = FPV, 2 = Glider, 3 = Starship, 6 = Pacman, 7 = Station, 8 = Xterminator, 9 = ForceField, 13 = MiningGlider, 20 = Alien guard unit, 21 = Alien movable turret, 22 = Alien cloack, 23 = Alien bagstuff, 30 = Alien (basic) turret
					ENEMY_MAIN_INIT(); // for passing "ENEMIES_TO_SPAN" var to cycle
				}
				// starships
				if (b_st > 0)
				{
					ENEMIES_TO_SPAN = b_st; // how many enemies this command will spawn
					ENEMY_SPAN_TYPE = 2; // 1 = FPV, 2 = Glider, 3 = Starship, 6 = Pacman, 7 = Station, 8 = Xterminator, 9 = ForceField, 13 = MiningGlider, 20 = Alien guard unit, 21 = Alien movable turret, 22 = Alien cloack, 23 = Alien bagstuff, 30 = Alien (basic) turret
					ENEMY_MAIN_INIT(); // for passing "ENEMIES_TO_SPAN" var to cycle
				}
				// pusher ships
				if (b_pus > 0)
				{
					ENEMIES_TO_SPAN = b_pus; // how many enemies this command will spawn
					ENEMY_SPAN_TYPE = 3; // 1 = FPV, 2 = Glider, 3 = Starship, 6 = Pacman, 7 = Station, 8 = Xterminator, 9 = ForceField, 13 = MiningGlider, 20 = Alien guard unit, 21 = Alien movable turret, 22 = Alien cloack, 23 = Alien bagstuff, 30 = Alien (basic) turret
					ENEMY_MAIN_INIT(); // for passing "ENEMIES_TO_SPAN" var to cycle
				}
				// mine gun cars
				if (b_mgc > 0)
				{
					ENEMIES_TO_SPAN = b_mgc; // how many enemies this command will spawn
					ENEMY_SPAN_TYPE = 13; // 1 = FPV, 2 = Glider, 3 = Starship, 6 = Pacman, 7 = Station, 8 = Xterminator, 9 = ForceField, 13 = MiningGlider, 20 = Alien guard unit, 21 = Alien movable turret, 22 = Alien cloack, 23 = Alien bagstuff, 30 = Alien (basic) turret
					ENEMY_MAIN_INIT(); // for passing "ENEMIES_TO_SPAN" var to cycle
				}
				// small mine gun cars
				if (b_smg > 0)
				{
					ENEMIES_TO_SPAN = b_smg; // how many enemies this command will spawn
					// b_smg is never raised above 0 in this method, so this branch is not entered
					// from here.
					ENEMY_SPAN_TYPE = 50;
					ENEMY_MAIN_INIT(); // for passing "ENEMIES_TO_SPAN" var to cycle
				}
				// pyrogen version - from an old game AI
				// let's check how many of these devisis we already have
				int e_py_cnt = 0;
				int e_mt_cnt = 0;
				int e_sc_cnt = 0;
				int e_arm_cnt = 0;
				int e_bls_cnt = 0;
				// A second pass over the enemy slots. It counts live enemies per kind, using the
				// same used-and-energy filter as the first count.
				EN = 0;
				for (EN = 0; EN < emax; EN++) // run through all ENEMY "slots"
				{
					if (eENEMY[EN] >= 1) // count only used slots
					{
						if (eENERGY[EN] > 0) // and with energy
						{
							if (eENEMYtype[EN] == 6) // Pacmen
							{
								e_py_cnt++; // count pacmen
							}
							// Xterminators
							if (eENEMYtype[EN] == 8)
							{
								e_mt_cnt++; // count metal turrets
							}
							// Type 3 units are counted as scouts here and are also spawned as type
							// 3 in the scout top-up. The request and the count therefore refer to
							// the same type.
							if (eENEMYtype[EN] == 3)
							{
								e_sc_cnt++;
							}

							// Alien guard ship
							if (eENEMYtype[EN] >= 20 && eENEMYtype[EN] <= 23)
							{
								e_arm_cnt++; // count armed vessels
							}

							// Alien base turrets
							if (eENEMYtype[EN] >= 30 && eENEMYtype[EN] <= 35)
							{
								e_bls_cnt++; // count alien base turrets
							}
						}
					}
				}

				// if there are to less ships there should be more
				// PYROGEN_AI; be aware, that there will be more ships than one might expect to
				// ==============
				// PACMEN
				if (e_py_cnt < b_py) // is there's too less of a kind of ships?
				{
					ENEMIES_TO_SPAN = b_py - e_py_cnt; // the just-needed-number of devices, add to algorythm when needed (sums up number for all devices at the end)
					ENEMY_SPAN_TYPE = 6; // 1 = FPV, 2 = Glider, 3 = Starship, 6 = Pacman, 7 = Station, 8 = Xterminator, 9 = ForceField, 13 = MiningGlider, 20 = Alien guard unit, 21 = Alien movable turret, 22 = Alien cloack, 23 = Alien bagstuff, 30 = Alien (basic) turret
					ENEMY_MAIN_INIT(); // for passing "ENEMIES_TO_SPAN" var to cycle
				}
				// Metal turrets
				if (e_mt_cnt < b_mt) // is there's too less of a kind of ships?
				{
					ENEMIES_TO_SPAN = b_mt - e_mt_cnt; // the just-needed-number of devices, add to algorythm when needed (sums up number for all devices at the end)
					ENEMY_SPAN_TYPE = 8; // 1 = FPV, 2 = Glider, 3 = Starship, 6 = Pacman, 7 = Station, 8 = Xterminator, 9 = ForceField, 13 = MiningGlider, 20 = Alien guard unit, 21 = Alien movable turret, 22 = Alien cloack, 23 = Alien bagstuff, 30 = Alien (basic) turret
					ENEMY_MAIN_INIT(); // for passing "ENEMIES_TO_SPAN" var to cycle
				}
				// scouts
				if (e_sc_cnt < b_sc) // is there's too less of a kind of ships?
				{
					ENEMIES_TO_SPAN = b_sc - e_sc_cnt; // the just-needed-number of devices, add to algorythm when needed (sums up number for all devices at the end)
					ENEMY_SPAN_TYPE = 3; // 1 = FPV, 2 = Glider, 3 = Starship, 6 = Pacman, 7 = Station, 8 = Xterminator, 9 = ForceField, 13 = MiningGlider, 20 = Alien guard unit, 21 = Alien movable turret, 22 = Alien cloack, 23 = Alien bagstuff, 30 = Alien (basic) turret
					ENEMY_MAIN_INIT(); // for passing "ENEMIES_TO_SPAN" var to cycle
				}
				// unit class - 3, armed - guard ships
				if (e_arm_cnt < b_arm) // is there's too less of a kind of ships?
				{
					ENEMIES_TO_SPAN = b_arm - e_arm_cnt; // the just-needed-number of devices, add to algorythm when needed (sums up number for all devices at the end)
					ENEMY_SPAN_TYPE = 20; // 1 = FPV, 2 = Glider, 3 = Starship, 6 = Pacman, 7 = Station, 8 = Xterminator, 9 = ForceField, 13 = MiningGlider, 20 = Alien guard unit, 21 = Alien movable turret, 22 = Alien cloack, 23 = Alien bagstuff, 30 = Alien (basic) turret
					ENEMY_MAIN_INIT(); // for passing "ENEMIES_TO_SPAN" var to cycle
				}
				// unit class - 3, basic turrets
				if (e_bls_cnt < b_bls) // is there's too less of a kind of ships?
				{
					ENEMIES_TO_SPAN = b_bls - e_bls_cnt; // the just-needed-number of devices, add to algorythm when needed (sums up number for all devices at the end)
					ENEMY_SPAN_TYPE = 30; // 1 = FPV, 2 = Glider, 3 = Starship, 6 = Pacman, 7 = Station, 8 = Xterminator, 9 = ForceField, 13 = MiningGlider, 20 = Alien guard unit, 21 = Alien movable turret, 22 = Alien cloack, 23 = Alien bagstuff, 30 = Alien (basic) turret
					ENEMY_MAIN_INIT(); // for passing "ENEMIES_TO_SPAN" var to cycle
				}
				// PYROGEN_AI: add up all the devices that are going to enter
				int b_all_added_ships = b_fs + b_st + b_pus + b_mgc + b_smg + (b_py - e_py_cnt) + (b_mt - e_mt_cnt) + (b_sc - e_sc_cnt) + (b_arm - e_arm_cnt) + (b_bls - e_bls_cnt);
				// check devices that are added in total amd report it
				if (!RELEASE_MODE)
				{
                    System.Console.WriteLine(" totalENEMIESspanned = {0,6:N}\t\t", b_all_added_ships);
                }
				//==============

				events_timer_up = 400;
				AB_EVENTS_TIMER++;
			}
			else
			{
				AB_EVENTS_TIMER += 0.1f;
				// Resetting to 0 triggers a fresh evaluation on the next call.
				if (AB_EVENTS_TIMER > events_timer_up) // reset timeout when long enough
				{
					AB_EVENTS_TIMER = 0;
				}
			}

			// asteroid watch interval counter
			if (ENMtargetASTEROIDcounter < enemyASTEROIDwatch)
				ENMtargetASTEROIDcounter += 1;
			else
			{
				ENMtargetASTEROIDcounter = 0;
				asteroidWATCHfl = true;
			}

			// building enemies	
			ENEMY_WAVE();
		}
		//-------------------------------------------------------------
		public void ALIEN_BASE_EVENTS_ORDER()
		{
			// ENEMIES_TO_SPAN: remember to set your amount of enemies to be spawned in here!

			if (alienBASEevents == 1){
				// The spanner flag limits ENEMY_WAVE to the case where the replicator is already
				// busy, so no new ship is started while the spanner works.
				REPLICATOR_BUSY_SPANNER = true;
				UNDOCK_SPANNER();
			}

			if (alienBASEevents == 2){ // move the spanner to work area above the alien base main slot
				// Moves the spanner out on a widening arc around the base. The range goes from 0
				// to 10 in 200 calls, while the angle turns by 0.4 radians.
				if (spannerRANGE < 10) {
					spannerRANGE += 0.05f;
					spannerR += 0.002f;
					
					blSPX = (float)(abSHX + System.Math.Sin(spannerR) * spannerRANGE);
					blSPY = (float)(abSHY + System.Math.Cos(spannerR) * spannerRANGE);
				}
				else
				{
					// The order of these steps matters. The field flag and scale must be set
					// before BUILD_BLOX runs in step 3.
					alienBASEevents = 3;
					blSPfieldSCvar = 0.5f;
					blSPfieldFLG = true;
				}
			}

			if (alienBASEevents == 3){ // build objects
				BUILD_BLOX();
			}

			if (alienBASEevents == 4){
				REPLICATOR_BUSY_SPANNER = true;
				DOCK_SPANNER();
			}

			if (alienBASEevents == 5){
				ENEMIES_TO_SPAN = 1;
				ENEMY_SPAN_TYPE = 30; // Alien (basic) turret
				ENEMY_MAIN_INIT();
				alienBASEevents += 1;
			}

			if (alienBASEevents == 6){
                if (ENEMY_SPAN_COUNTER == 0)
					alienBASEevents += 1;
			}

			if (alienBASEevents == 7){
				ENEMIES_TO_SPAN = 1;
				ENEMY_SPAN_TYPE = 6; // Pacman
				ENEMY_MAIN_INIT();
				alienBASEevents += 1;
			}

			if (alienBASEevents == 8){
                if (ENEMY_SPAN_COUNTER == 0)
					alienBASEevents += 1;
			}

			if (alienBASEevents == 9){
				ENEMIES_TO_SPAN = 1;
				ENEMY_SPAN_TYPE = 20; // 20 = Alien guard unit
				ENEMY_MAIN_INIT();
				alienBASEevents += 1;
			}

			if (alienBASEevents == 10){
                if (ENEMY_SPAN_COUNTER == 0)
					alienBASEevents += 1;
			}

			if (alienBASEevents == 11){
				ENEMIES_TO_SPAN = 1;
				ENEMY_SPAN_TYPE = 8; // 8 = Xterminator
				ENEMY_MAIN_INIT();
				alienBASEevents += 1;
			}

			if (alienBASEevents == 12){
                if (ENEMY_SPAN_COUNTER == 0)
					alienBASEevents += 1;
			}

			if (alienBASEevents == 13){
				ENEMIES_TO_SPAN = 5;
				ENEMY_SPAN_TYPE = 1; // 1 = FPV
				ENEMY_MAIN_INIT();
				alienBASEevents += 1;
			}

			if (alienBASEevents == 14){
                if (ENEMY_SPAN_COUNTER == 0)
					alienBASEevents += 1;
			}

			if (alienBASEevents == 15){
				ENEMIES_TO_SPAN = 4;
				ENEMY_SPAN_TYPE = 2; // glider vs. tent
				ENEMY_MAIN_INIT();
				alienBASEevents += 1;
			}

			if (alienBASEevents == 16){
                if (ENEMY_SPAN_COUNTER == 0)
					alienBASEevents += 1;
			}

			if (alienBASEevents == 17){
				ENEMIES_TO_SPAN = 10;
				ENEMY_SPAN_TYPE = 1; // 1 = FPV
				ENEMY_MAIN_INIT();
				alienBASEevents += 1;
			}

			if (alienBASEevents == 18){
                if (ENEMY_SPAN_COUNTER == 0)
					alienBASEevents += 1;
			}

			if (alienBASEevents == 19){
				ENEMIES_TO_SPAN = 5;
				ENEMY_SPAN_TYPE = 30; // 30 = Alien (basic) turret
				ENEMY_MAIN_INIT();
				alienBASEevents += 1;
			}

			if (alienBASEevents == 20){
                if (ENEMY_SPAN_COUNTER == 0)
					alienBASEevents += 1;
			}

			// The script stops at step 21 until warSTATUS becomes true. Nothing later in the order
			// can run before then.
			if (warSTATUS == true && alienBASEevents == 21){
				ENEMIES_TO_SPAN = 2;
				ENEMY_SPAN_TYPE = 6; // 6 = Pacman
				ENEMY_MAIN_INIT();
				alienBASEevents += 1;
			}

			// Each wait step relies on ENEMY_SPAN_COUNTER reaching 0 in ENEMY_WAVE. That happens
			// only after the last queued ship has fully left the elevator.
			if (alienBASEevents == 22){
                if (ENEMY_SPAN_COUNTER == 0)
					alienBASEevents += 1;
			}

			if (alienBASEevents == 23){
				ENEMIES_TO_SPAN = 15;
				ENEMY_SPAN_TYPE = 1; // 1 = FPV
				ENEMY_MAIN_INIT();
				alienBASEevents += 1;
			}

			if (alienBASEevents == 24){
                if (ENEMY_SPAN_COUNTER == 0)
					alienBASEevents += 1;
			}

			if (alienBASEevents == 25){
				ENEMIES_TO_SPAN = 15;
				ENEMY_SPAN_TYPE = 2; // glider vs. tent
				ENEMY_MAIN_INIT();
				alienBASEevents += 1;
			}

			if (alienBASEevents == 26){
                if (ENEMY_SPAN_COUNTER == 0)
					alienBASEevents += 1;
			}

			if (alienBASEevents == 27){
				ENEMIES_TO_SPAN = 15;
				ENEMY_SPAN_TYPE = 3; // 3 = Starship
				ENEMY_MAIN_INIT();
				alienBASEevents += 1;
			}

			if (alienBASEevents == 28){
                if (ENEMY_SPAN_COUNTER == 0)
					alienBASEevents += 1;
			}

			if (alienBASEevents == 29){
				ENEMIES_TO_SPAN = 15;
				ENEMY_SPAN_TYPE = 2; // glider vs. tent
				ENEMY_MAIN_INIT();
				alienBASEevents += 1;
			}

			if (alienBASEevents == 30){
                if (ENEMY_SPAN_COUNTER == 0)
					alienBASEevents += 1;
			}

			if (alienBASEevents == 31){
				ENEMIES_TO_SPAN = 10;
				ENEMY_SPAN_TYPE = 1; // 1 = FPV
				ENEMY_MAIN_INIT();
				alienBASEevents += 1;
			}

			// After step 32 the order reaches 33 and no block matches. The script then only keeps
			// the replicator running.
			if (alienBASEevents == 32){
                if (ENEMY_SPAN_COUNTER == 0)
					alienBASEevents += 1;
			}

			// building enemies	
			ENEMY_WAVE();
		}
		//-------------------------------------------------------------
		public void ASTEROID_WATCH()
		{ // if enemy runs away from the main battlefield, try to look in the other fields
			// Walks the asteroids and queues two type 4 ships for the first one found within 2000
			// units on both axes of the base. The check is a square, not a round distance. If no
			// asteroid qualifies, asteroidWATCHfl stays set.
			ENMtargetASTEROIDt = 0; // reset to zero
			for (ENMtargetASTEROIDt = 0; ENMtargetASTEROIDt < astMAX; ENMtargetASTEROIDt++) // search through all asteroids and get the closests one
			{
				// Only flags 1 and 2 pass this check.
				if (astFLG[ENMtargetASTEROIDt] == 1 || astFLG[ENMtargetASTEROIDt] == 2) // only when physical asteroids
				{
					var SCS_X = (int)System.Math.Abs(abSHX - astFX[ENMtargetASTEROIDt]); // distance check x
					var SCS_Y = (int)System.Math.Abs(abSHY - astFY[ENMtargetASTEROIDt]); // distance check y
					if (SCS_X < 2000 && SCS_Y < 2000) {
						// set starships and work on
						ENEMIES_TO_SPAN = 2; // how many enemies this command should spawn
						ENEMY_SPAN_TYPE = 4; // 1 = FPV, 2 = Glider, 3 = Starship, 6 = Pacman, 7 = Station, 8 = Xterminator, 9 = ForceField, 13 = MiningGlider, 20 = Alien guard unit, 21 = Alien movable turret, 22 = Alien cloack, 23 = Alien bagstuff, 30 = Alien (basic) turret
						ENEMY_MAIN_INIT(); // update the counter of ships to be spawned
						asteroidWATCHfl = false; // reset'dis
						// Returning here means at most one pair of ships is queued per watch.
						return; // as soon it's done, return
					}
				}
			}
		}
		//-------------------------------------------------------------
		public void ENEMY_WAVE4() // normal asteroids version
		{
			// Same sequence as ENEMY_WAVE, but slower. The elevator moves by 0.2, the scale
			// changes by 0.05, the flash runs to a delay of 10, and the ship climbs by 0.12. The
			// flash phase is twice as long and adds the same total scale of 1.0. This variant does
			// not add to LEVEL_ENEMIES_LEFT.
			if (!REPLICATOR_BUSY_SPANNER || (REPLICATOR_BUSY_SPANNER && REPLICATOR_BUSY)) // "!REPLICATOR_BUSY_SPANNER" is spawning busy in general; (REPLICATOR_BUSY_SPANNER && REPLICATOR_BUSY) is for reporting both at the same time
			{
				if (ENEMY_SPAN_COUNTER > 0) // run this only when is there something to be spawned
				{
					enemy_level[(int)(abSHX * grid_size + levelmid), (int)(abSHY * grid_size + levelmid)] = 2; // mark the area where we are going to spawn the next slot as busy ()
					
					// A new ship is started only when the replicator is free and slot repENM is
					// empty or is not sitting at the base position. This keeps a finished ship
					// from being replaced in place.
					if (!REPLICATOR_BUSY && (eX[repENM] != abSHX || eY[repENM] != abSHY || eENEMY[repENM] == 0))
					{ // run this when there's nothing spawning at the moment and area is not occupied
						ENEMY_SPAN_INIT();
					}
					
					// updating replicator animation when busy
					if (REPLICATOR_BUSY == true)
					{
						if (abELEVATORflag == 0) // start rising motion
						{
							if (abELEVATOR > -23)
							{
								abELEVATOR -= 0.2f;
							}
							else
							{
								abELEVATORflag = 1;
								abREPLICATORdelay = 0;
								abREPLICATORsc = 5.0f; // + var
								abREPLICATORflashSC = 2.0f; // + var
							}
						}

						if (abELEVATORflag == 1) // activate flash and rotation
						{
							if (abREPLICATORsc > 3.0f)
							{
								abREPLICATORsc -= 0.05f;
							}
							else
							{
								abELEVATORflag = 2;
								abREPLICATORflash = true;
							}
						}

						if (abELEVATORflag == 2)
						{
							if (abREPLICATORdelay < 10)
							{
								abREPLICATORflashSC = (float)(System.Math.Sin(abREPLICATORdelay * 33333.0f) * 2.4f);
								abREPLICATORrotation += 0.02f;
								abREPLICATORdelay += 0.05f;
								eSCL[repENM] += 0.005f;
								abREPLICATORsc = (float)(3.0f + System.Math.Sin(abREPLICATORdelay) / 5);
							}
							else
							{
								abELEVATORflag = 3;
								abREPLICATORflash = false;
							}
						}

						if (abELEVATORflag == 3) // deactivate flash and rotation
						{
							if (abREPLICATORsc < 5.0f)
							{
								abREPLICATORsc += 0.05f;
							}
							else
							{
								abELEVATORflag = 4;
							}
						}

						if (abELEVATORflag == 4) // end rising motion and start falling motion
						{
							if (abELEVATOR <= 0)
							{
								abELEVATOR += 0.2f;

								if (eZ[repENM] < 0)
								{
									eZ[repENM] += 0.12f;
									if (eZ[repENM] > -0.9f) { eENEMY[repENM] = 0.9f; }
								}
							}
							else
							{
								eZ[repENM] = 0; // to be sure, that's 100%
								abELEVATORflag = 0; // kick off the elevator for new ships
								eENERGY[repENM] = eEnrgGL; // let's put some energy IN HERE
								eENEMY[repENM] = 1.0f; // activate the unit
								REPLICATOR_BUSY = false; // free the replicator
								ENEMY_SPAN_COUNTER--; // it's a sum-down for the whole replicatior cycle, 
							}
						}
					}
				}
			}
		}

		//-------------------------------------------------------------
		public void ENEMY_WAVE() // changed for tige blocks type of asteroids
		{
			// Replicator state machine. Flag 0 lowers the elevator to -23. Flag 1 shrinks the
			// replicator scale to 3. Flag 2 flashes and grows the ship. Flag 3 restores the scale
			// to 5. Flag 4 raises the elevator back and lifts the ship. All five blocks are
			// checked in the same call, so a stage can hand over within one frame.
			if (!REPLICATOR_BUSY_SPANNER || (REPLICATOR_BUSY_SPANNER && REPLICATOR_BUSY)) // "!REPLICATOR_BUSY_SPANNER" is spawning busy in general; (REPLICATOR_BUSY_SPANNER && REPLICATOR_BUSY) is for reporting both at the same time
			{
				if (ENEMY_SPAN_COUNTER > 0) // run this only when is there something to be spawned
				{
					enemy_level[(int)(abSHX * grid_size + levelmid), (int)(abSHY * grid_size + levelmid)] = 2; // mark the area where we are going to spawn the next slot as busy ()
					
					if (!REPLICATOR_BUSY && (eX[repENM] != abSHX || eY[repENM] != abSHY || eENEMY[repENM] == 0))
					{ // run this when there's nothing spawning at the moment and area is not occupied
						ENEMY_SPAN_INIT();
					}
					
					// updating replicator animation when busy
					if (REPLICATOR_BUSY == true)
					{
						if (abELEVATORflag == 0) // start rising motion
						{
							if (abELEVATOR > -23)
							{
								// At 0.5 per frame the elevator reaches -23 in 47 frames.
								abELEVATOR -= 0.5f;
							}
							else
							{
								abELEVATORflag = 1;
								abREPLICATORdelay = 0;
								abREPLICATORsc = 5.0f; // + var
								abREPLICATORflashSC = 2.0f; // + var
							}
						}

						if (abELEVATORflag == 1) // activate flash and rotation
						{
							if (abREPLICATORsc > 3.0f)
							{
								abREPLICATORsc -= 0.1f;
							}
							else
							{
								abELEVATORflag = 2;
								abREPLICATORflash = true;
							}
						}

						if (abELEVATORflag == 2)
						{
							// At 0.05 per frame, this flash phase lasts 100 frames. The ship scale
							// grows by 0.01 each frame, 1.0 in total.
							if (abREPLICATORdelay < 5)
							{
								// The large multiplier makes the flash scale jump between frames.
								// It is not a smooth wave.
								abREPLICATORflashSC = (float)(System.Math.Sin(abREPLICATORdelay * 33333.0f) * 2.4f);
								abREPLICATORrotation += 0.02f;
								abREPLICATORdelay += 0.05f;
								eSCL[repENM] += 0.01f;
								abREPLICATORsc = (float)(3.0f + System.Math.Sin(abREPLICATORdelay) / 5);
							}
							else
							{
								abELEVATORflag = 3;
								abREPLICATORflash = false;
							}
						}

						if (abELEVATORflag == 3) // deactivate flash and rotation
						{
							if (abREPLICATORsc < 5.0f)
							{
								abREPLICATORsc += 0.1f;
							}
							else
							{
								abELEVATORflag = 4;
							}
						}

						if (abELEVATORflag == 4) // end rising motion and start falling motion
						{
							if (abELEVATOR <= 0)
							{
								abELEVATOR += 0.4f;

								if (eZ[repENM] < 0)
								{
									eZ[repENM] += 0.3f;
									// Once the ship is nearly up it is marked 0.9. It becomes
									// visible but is not yet counted as active.
									if (eZ[repENM] > -0.9f) { eENEMY[repENM] = 0.9f; }
								}
							}
							else
							{
								// Release happens only after the elevator has passed 0. The ship
								// is placed at exactly 0, given full energy and activated. Then
								// one entry is removed from the spawn queue.
								eZ[repENM] = 0; // to be sure, that's 100%
								abELEVATORflag = 0; // kick off the elevator for new ships
								eENERGY[repENM] = eEnrgGL; // let's put some energy IN HERE
								eENEMY[repENM] = 1.0f; // activate the unit
								REPLICATOR_BUSY = false; // free the replicator
								ENEMY_SPAN_COUNTER--; // it's a sum-down for the whole replicatior cycle, 
								LEVEL_ENEMIES_LEFT++; // to have all spawned ships counted
							}
						}
					}
				}
			}
		}
		//-------------------------------------------------------------
		public void ENEMY_MAIN_INIT() // let's pass all ENEMIES_TO_SPAN variables to a type of "main var"
		{
			// Adds ENEMIES_TO_SPAN entries of ENEMY_SPAN_TYPE to the spawn queue. A count of 0 or
			// less adds nothing. The first entry of an empty queue is stored at index 1, so index
			// 0 is never written by this method. ENEMY_SPAN_ORDER must hold the largest queue
			// length plus one.
			enemy_level[(int)(abSHX * grid_size + levelmid), (int)(abSHY * grid_size + levelmid)] = 2;
			for (int h = 0; h < ENEMIES_TO_SPAN; h++)
			{
				if (ENEMY_SPAN_COUNTER == 0)
				{
					ENEMY_SPAN_COUNTER = 1; // "1" to start this cycle
					// When the queue was empty, the base cell mark set above is cleared again.
					enemy_level[(int)(abSHX * grid_size + levelmid), (int)(abSHY * grid_size + levelmid)] = 0;
				}
				else
				{
					ENEMY_SPAN_COUNTER += 1;
				}

				ENEMY_SPAN_ORDER[ENEMY_SPAN_COUNTER] = ENEMY_SPAN_TYPE; // here's a list with enemies to spawn
			}
		}
		//-------------------------------------------------------------
	}
}
