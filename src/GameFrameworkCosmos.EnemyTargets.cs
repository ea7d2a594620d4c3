/*
 * Per-frame behaviour for the enemy selected by EN: timed firing and choices of where to move
 * towards a target. Every fire routine uses the same two per-enemy counters. The salvo clock loops
 * and opens a firing window, and inside that window the delay counter spaces the shots apart. The
 * movement routines first call ENM_RTBM_POS, or ENM_RTBM_POS_MEDUSA, and then read the targ
 * fields. They store a four-way code in the shared enmDIR from whichever axis distance is larger,
 * and then step, turn by writing eDIR and eMOVEfl, or pass control to the HUNTER and MODE2
 * routines. An eMOVEfl of 4 halts the wall-crawl routines, and 5 is stored when the target is
 * within targDISTmode1 on both axes.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Audio;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Framework;

namespace Sce.PlayStation.Framework
{
    public partial class GameFrameworkCosmos : GameFramework
    {
		/// <summary>
		/// Per-enemy shot spacing, indexed by EN. Only a shot resets it, so a partial count carries
		/// over from one salvo cycle into the next.
		/// </summary>
		public int[] ENEMY_FIRE_DELAY = new int[emax];
		/// <summary>
		/// Per-enemy salvo clock, indexed by EN. Shots can happen only while it is below the
		/// routine's window limit, and it wraps to 0 once it reaches the routine's cycle limit.
		/// </summary>
		public int[] ENEMY_FIRE_SALVO = new int[emax];
		
		/// <summary>
		/// Signed offsets to the target. The sign picks the side, so in ENM_RAW_DIR targX &lt;= 0
		/// gives code 2 and targX &gt; 0 gives code 4.
		/// </summary>
		public float targX; 
		public float targY; 
		/// <summary>
		/// Per-axis distances to the target. Comparing the two picks the axis the enemy turns
		/// along.
		/// </summary>
		public float targDISTx;
		public float targDISTy; 
		/// <summary>
		/// Base range. Within it on both axes, eMOVEfl becomes 5, and the pursuit routines multiply
		/// it by 2, 6 or 6.3 for their outer ranges.
		/// </summary>
		public float targDISTmode1;
		/// <summary>
		/// Distances to the player, read only by ATTACK_PLAYER_mHOMMER here, which does not refresh
		/// them itself.
		/// </summary>
		public float targDISTxplayer;
		public float targDISTyplayer;
	

		
		/// <summary>
		/// Fires ENEMYFIRE_PLYBASE_INIT while the salvo clock is below 40. With delay limit 30, a
		/// shot lands on every 31st call. The clock counts 0 to 90, so one cycle lasts 91 calls.
		/// </summary>
		public void ATTACK_TARGET_mHOMMER()
		{
			if (ENEMY_FIRE_SALVO[EN] < 40) {
				if (ENEMY_FIRE_DELAY[EN] < 30) {
					 ENEMY_FIRE_DELAY[EN]++;
				} else {
					// Raises the shot volume only when both the enemy and the player are rendered.
					// Otherwise enmshotVOL keeps its earlier value.
					if (eRENDERfl[EN] && player_RENDER) {
						enmshotVOL = 0.2f;}
					// Fire, then reset the delay so the next shot needs a full new count.
					ENEMYFIRE_PLYBASE_INIT();
					ENEMY_FIRE_DELAY[EN] = 0;
				}
			}
			if (ENEMY_FIRE_SALVO[EN] < 90) {
				ENEMY_FIRE_SALVO[EN]++;
			} else {
				ENEMY_FIRE_SALVO[EN] = 0;
			}
		}
		
		
		/// <summary>
		/// Same cycle as above, but it runs only while the player is within targDISTmode1 * 6.3 on
		/// both axes, and out of range both counters freeze. Example: targDISTmode1 = 100 gives
		/// 630. With delay limit 10, a shot comes every 11th call during the first 40 calls of each
		/// 81-call cycle.
		/// </summary>
		public void ATTACK_PLAYER_mHOMMER()
		{
			float tattackdis = targDISTmode1 * 6.3f;
			if (targDISTxplayer < tattackdis && targDISTyplayer < tattackdis) {
				if (ENEMY_FIRE_SALVO[EN] < 40) {
					if (ENEMY_FIRE_DELAY[EN] < 10) {
					 	ENEMY_FIRE_DELAY[EN]++;
					} else {
						if (eRENDERfl[EN] && player_RENDER) {
							enmshotVOL = 0.2f;}
						ENEMYFIRE_PLAYER_INIT_REG();
						ENEMY_FIRE_DELAY[EN] = 0;
					}
				}
				if (ENEMY_FIRE_SALVO[EN] < 80) {
					ENEMY_FIRE_SALVO[EN]++;
				} else {
					ENEMY_FIRE_SALVO[EN] = 0;
				}
			}
		}		
		
		public void ATTACK_TARGET_ROBOBOMB()
		{
			
		}
		
		
		/// <summary>
		/// Aims enmDIR at the target and then either steps that way or turns. Codes pair 1 with
		/// posUP, 2 with posRT, 3 with posDW and 4 with posLF. Example: targX = -50, targY = 20
		/// with distances 50 and 20 gives the horizontal axis and code 2. With posRT 0 it calls
		/// EN_GO_RIGHT. Otherwise targY &gt;= 0 sets eDIR 1 and eMOVEfl 1.
		/// </summary>
		public void ENM_RAW_DIR()
		{
			ENM_RTBM_POS();
		
		// The larger distance wins, and a tie counts as horizontal.
		if (targDISTx >= targDISTy) {
			if (targX <= 0f) {
				enmDIR = 2;}
			else if (targX > 0f) {
				enmDIR = 4;}
		}

		if (targDISTy > targDISTx) {
			if (targY <= 0f) {
				enmDIR = 3;}
			else if (targY > 0f) {
				enmDIR = 1;}
		}
		
            // A zero pos value lets the enemy step the chosen way. One or more makes it turn
            // sideways instead, with the side picked by the target's sign on the other axis.
            if (enmDIR == 1 && posUP == 0) {
            	EN_GO_UP();}
            else if (enmDIR == 1 && posUP >= 1) {
            	if (targX >= 0f) {
				eDIR[EN] = 4;
				eMOVEfl[EN] = 1;}
			else if (targX < 0f) {
				eDIR[EN] = 2;
				eMOVEfl[EN] = 2;}}
			
            else if (enmDIR == 2 && posRT == 0) {
            	EN_GO_RIGHT();}
            else if (enmDIR == 2 && posRT >= 1) {
            	if (targY >= 0f) {
				eDIR[EN] = 1;
				eMOVEfl[EN] = 1;}
			else if (targY < 0f) {
				eDIR[EN] = 3;
				eMOVEfl[EN] = 2;}}
				
			else if (enmDIR == 3 && posDW == 0) {
            	EN_GO_DOWN();}
            else if (enmDIR == 3 && posDW >= 1) {
            	if (targX <= 0f) {
				eDIR[EN] = 2;
				eMOVEfl[EN] = 1;}
			else if (targX > 0f) {
				eDIR[EN] = 4;
				eMOVEfl[EN] = 2;}}
				
			else if (enmDIR == 4 && posLF == 0) {
            	EN_GO_LEFT();}
            else if (enmDIR == 4 && posLF >= 1) {
            	if (targY <= 0f) {
				eDIR[EN] = 3;
				eMOVEfl[EN] = 1;}
			else if (targY > 0f) {
				eDIR[EN] = 1;
				eMOVEfl[EN] = 2;}}
		}
		
		
		/// <summary>
		/// Crawls clockwise: eDIR 1 to 4 map to the U_R, R_D, D_L and L_U MODE2 routines. enmDIR is
		/// copied from eDIR before each call.
		/// </summary>
		public void ENM_WALLCRAWL_CLOCK()
		{
			ENM_RTBM_POS();
			ENM_CRAWL_END_CHECK();
		
			// An eMOVEfl of 4, possibly set just now by ENM_CRAWL_END_CHECK, skips movement for
			// this call. eDIR values outside 1 to 4 also do nothing.
			if (eMOVEfl[EN] == 4) {} 
			
			else if (eDIR[EN] == 1) {enmDIR = 1;
			ENMDIR1_U_R_MODE2();}
			
			else if (eDIR[EN] == 2) {enmDIR = 2;
			ENMDIR1_R_D_MODE2();}
			
			else if (eDIR[EN] == 3) {enmDIR = 3;
			ENMDIR1_D_L_MODE2();}
			
			else if (eDIR[EN] == 4) {enmDIR = 4;
			ENMDIR1_L_U_MODE2();}
		}
		
		/// <summary>
		/// Counterclockwise twin of ENM_WALLCRAWL_CLOCK. The only difference is the MODE2 routine
		/// each eDIR maps to: U_L, R_U, D_R and L_D.
		/// </summary>
		public void ENM_WALLCRAWL_COUNTERCLOCK()
		{
			ENM_RTBM_POS();
			ENM_CRAWL_END_CHECK();
		
			if (eMOVEfl[EN] == 4) {} 
			
			else if (eDIR[EN] == 1) {enmDIR = 1;
			ENMDIR1_U_L_MODE2();}
			
			else if (eDIR[EN] == 2) {enmDIR = 2;
			ENMDIR1_R_U_MODE2();}
			
			else if (eDIR[EN] == 3) {enmDIR = 3;
			ENMDIR1_D_R_MODE2();}
			
			else if (eDIR[EN] == 4) {enmDIR = 4;
			ENMDIR1_L_D_MODE2();}
		}
		
		/// <summary>
		/// Decides whether a wall crawl should stop by setting eMOVEfl to 4. Neither branch resets
		/// eMOVEcount.
		/// </summary>
		public void ENM_CRAWL_END_CHECK()
		{
			// While eMOVEcount is 990 to 1004, each call only counts it up. That skips the check
			// for 15 calls, after which it stays at 1005 as far as this method is concerned.
			if (eMOVEcount[EN] >= 990 && eMOVEcount[EN] < 1005) {
				eMOVEcount[EN]++;}
			else {
				
				ENM_RTBM_POS();
			
			// Same axis rule as ENM_RAW_DIR, with ties going horizontal.
			if (targDISTx >= targDISTy) {
				if (targX <= 0f) {
					enmDIR = 2;}
				else if (targX > 0f) {
					enmDIR = 4;}
			}

			if (targDISTy > targDISTx) {
				if (targY <= 0f) {
					enmDIR = 3;}
				else if (targY > 0f) {
					enmDIR = 1;}
			}
			
			// Stop only when the heading matches the target direction, the way ahead has pos 0,
			// and so does the side tied to eMOVEfl. For eDIR 1, eMOVEfl 1 checks posRT and eMOVEfl
			// 2 checks posLF. The other headings rotate this pairing.
			if (eDIR[EN] == 1) {
				if (enmDIR == 1 && posUP == 0) {
					if (eMOVEfl[EN] == 1 && posRT == 0) {
						eMOVEfl[EN] = 4;}
					if (eMOVEfl[EN] == 2 && posLF == 0) {
						eMOVEfl[EN] = 4;}
			}}
			
			if (eDIR[EN] == 2) {
				if (enmDIR == 2 && posRT == 0) {
					if (eMOVEfl[EN] == 1 && posDW == 0) {
						eMOVEfl[EN] = 4;}
					if (eMOVEfl[EN] == 2 && posUP == 0) {
						eMOVEfl[EN] = 4;}
			}}
			
			if (eDIR[EN] == 3) {
				if (enmDIR == 3 && posDW == 0) {
					if (eMOVEfl[EN] == 1 && posLF == 0) {
						eMOVEfl[EN] = 4;}
					if (eMOVEfl[EN] == 2 && posRT == 0) {
						eMOVEfl[EN] = 4;}
			}}
			
			if (eDIR[EN] == 4) {
				if (enmDIR == 4 && posLF == 0) {
					if (eMOVEfl[EN] == 1 && posUP == 0) {
						eMOVEfl[EN] = 4;}
					if (eMOVEfl[EN] == 2 && posDW == 0) {
						eMOVEfl[EN] = 4;}
			}}
			}
		}
		
		
		/// <summary>
		/// Uses the current heading eDIR rather than enmDIR. The enemy keeps going while that way's
		/// pos is 0. Otherwise it turns towards the target's side if that side's pos is 0, and to
		/// the opposite side if not. Each new eDIR always comes with the same eMOVEfl for a given
		/// old heading.
		/// </summary>
		public void ENM_WALLCRAWL_DISCONNECT()
		{
			ENM_RTBM_POS();
			
			if (eDIR[EN] == 1 && posUP == 0) {
				EN_GO_UP();}
			else if (eDIR[EN] == 1 && posUP >= 1) {
            	// Example: heading 1 blocked, targX = 12 and posLF = 0 give eDIR 4 with eMOVEfl 1.
            	// With posLF 1 it gives eDIR 2 with eMOVEfl 2.
            	if (targX > 0f) {
            		if (posLF == 0) {
						eDIR[EN] = 4;
						eMOVEfl[EN] = 1;}
					else if (posLF >= 1) {
						eDIR[EN] = 2;
						eMOVEfl[EN] = 2;}}
				else if (targX <= 0f) {
					if (posRT == 0) {
						eDIR[EN] = 2;
						eMOVEfl[EN] = 2;}
					else if (posRT >= 1) {
						eDIR[EN] = 4;
						eMOVEfl[EN] = 1;}}
				else if (targX == 0f) {
					if (posRT >= 1 && posLF == 0) {
						eDIR[EN] = 4;
						eMOVEfl[EN] = 1;}
					else if (posLF >= 1 && posRT == 0) {
						eDIR[EN] = 2;
						eMOVEfl[EN] = 2;}}
			}
			
			else if (eDIR[EN] == 2 && posRT == 0) {
				EN_GO_RIGHT();}
			else if (eDIR[EN] == 2 && posRT >= 1) {
            	// Horizontal headings use targY. For heading 2, a positive targY prefers code 1
            	// (posUP), and zero or below prefers code 3.
            	if (targY > 0f) {
            		if (posUP == 0) {
						eDIR[EN] = 1;
						eMOVEfl[EN] = 1;}
					else if (posUP >= 1) {
						eDIR[EN] = 3;
						eMOVEfl[EN] = 2;}}
				else if (targY <= 0f) {
					if (posDW == 0) {
						eDIR[EN] = 3;
						eMOVEfl[EN] = 2;}
					else if (posDW >= 1) {
						eDIR[EN] = 1;
						eMOVEfl[EN] = 1;}}
				else if (targY == 0f) {
					if (posUP >= 1 && posDW == 0) {
						eDIR[EN] = 3;
						eMOVEfl[EN] = 2;}
					else if (posDW >= 1 && posUP == 0) {
						eDIR[EN] = 1;
						eMOVEfl[EN] = 1;}}
			}
				
			else if (eDIR[EN] == 3 && posDW == 0) {
				EN_GO_DOWN();}
			    else if (eDIR[EN] == 3 && posDW >= 1) {
            	// Heading 3 mirrors heading 1, but the eMOVEfl paired with each side is swapped.
            	if (targX <= 0f) {
            		if (posRT == 0) {
						eDIR[EN] = 2;
						eMOVEfl[EN] = 1;}
					else if (posRT >= 1) {
						eDIR[EN] = 4;
						eMOVEfl[EN] = 2;}}
				else if (targX > 0f) {
					if (posLF == 0) {
						eDIR[EN] = 4;
						eMOVEfl[EN] = 2;}
					else if (posLF >= 1) {
						eDIR[EN] = 2;
						eMOVEfl[EN] = 1;}}
				else if (targX == 0f) {
					if (posRT >= 1 && posLF == 0) {
						eDIR[EN] = 4;
						eMOVEfl[EN] = 2;}
					else if (posLF >= 1 && posRT == 0) {
						eDIR[EN] = 2;
						eMOVEfl[EN] = 1;}}
			}
			
			else if (eDIR[EN] == 4 && posLF == 0) {
				EN_GO_LEFT();}
			else if (eDIR[EN] == 4 && posLF >= 1) {
            	// For heading 4, targY of 0 goes with the positive case and prefers code 1.
            	if (targY < 0f) {
            		if (posDW == 0) {
						eDIR[EN] = 3;
						eMOVEfl[EN] = 1;}
					else if (posDW >= 1) {
						eDIR[EN] = 1;
						eMOVEfl[EN] = 2;}}
				else if (targY >= 0f) {
					if (posUP == 0) {
						eDIR[EN] = 1;
						eMOVEfl[EN] = 2;}
					else if (posUP >= 1) {
						eDIR[EN] = 3;
						eMOVEfl[EN] = 1;}}
				else if (targY == 0f) {
					if (posUP >= 1 && posDW == 0) {
						eDIR[EN] = 3;
						eMOVEfl[EN] = 1;}
					else if (posDW >= 1 && posUP == 0) {
						eDIR[EN] = 1;
						eMOVEfl[EN] = 2;}
			}}
		}
		
		/// <summary>
		/// Pursues the target. Within targDISTmode1 on both axes it stores eMOVEfl 5. Within six
		/// times that range it picks a direction and hands off to a HUNTER routine. Further away it
		/// does nothing.
		/// </summary>
		public void ENM_TARGET_CLOSEUP4ATTACK ()
		{
			ENM_RTBM_POS();
			
			if (targDISTx < targDISTmode1 && targDISTy < targDISTmode1) {
				eMOVEfl[EN] = 5;}
			else if (targDISTx < targDISTmode1 * 6f && targDISTy < targDISTmode1 * 6f) {
			// The comparisons are strict, so equal distances or a zero offset leave enmDIR at
			// whatever an earlier call stored.
			if (targDISTx > targDISTy) {
					if (targX < 0f) {
						enmDIR = 2;}
					else if (targX > 0f) {
						enmDIR = 4;}
			}
			if (targDISTy > targDISTx) {
					if (targY < 0f) {
						enmDIR = 3;}
					else if (targY > 0f) {
						enmDIR = 1;}
			}
			// The sign on the other axis picks HUNTER1 or HUNTER2. For code 1, targX <= 0 gives
			// HUNTER1, while codes 3 and 4 use >= 0 for HUNTER1.
			if (enmDIR == 1) {
				if (targX <= 0f) {
					ENMDIR1_U_HUNTER1();}
				else if (targX > 0f) {
					ENMDIR1_U_HUNTER2();}}
			if (enmDIR == 2) {
				if (targY <= 0f) {
					ENMDIR2_R_HUNTER1();}
				else if (targY > 0f) {
					ENMDIR2_R_HUNTER2();}}
			if (enmDIR == 3) {
				if (targX >= 0f) {
					ENMDIR3_D_HUNTER1();}
				else if (targX < 0f) {
					ENMDIR3_D_HUNTER2();}}
			if (enmDIR == 4) {
				if (targY >= 0f) {
					ENMDIR4_L_HUNTER1();}
				else if (targY < 0f) {
					ENMDIR4_L_HUNTER2();}}
			}
		}
		
		/// <summary>
		/// With delay limit 10, the asteroid shot fires every 11th call during the first 40 calls
		/// of a 51-call cycle.
		/// </summary>
		public void ATTACK_TARGET_ASTEROID ()
		{
			if (ENEMY_FIRE_SALVO[EN] < 40) {
				if (ENEMY_FIRE_DELAY[EN] < 10) {
					 ENEMY_FIRE_DELAY[EN]++;
				} else {
					if (eRENDERfl[EN] && player_RENDER) {
						enmshotVOL = 0.2f;}
					ENEMYFIRE_ASTEROID_INIT();
					ENEMY_FIRE_DELAY[EN] = 0;
				}
			}
			if (ENEMY_FIRE_SALVO[EN] < 50) {
				ENEMY_FIRE_SALVO[EN]++;
			} else {
				ENEMY_FIRE_SALVO[EN] = 0;
			}
		}
		
		/// <summary>
		/// Checks the four grid cells beside (eXpos, eYpos) in enemy_level. The position must be at
		/// least one cell inside the grid, or the array access throws.
		/// </summary>
		public void ENM_BLOCKED_ALL_mTYPES ()
		{
			if (enemy_level [eXpos [EN], eYpos [EN] - 1] >= 1 && enemy_level [eXpos [EN] + 1, eYpos [EN]] >= 1 
				&& enemy_level [eXpos [EN] - 1, eYpos [EN]] >= 1 && enemy_level [eXpos [EN], eYpos [EN] + 1] >= 1) {
					// When all four neighbours are 1 or more, the position is rebuilt from eX and
					// eY. The cast truncates toward zero, so a product of 52.9 becomes cell 52.
					eXpos [EN] = (int)(eX [EN] * grid_size + levelmid);
					eYpos [EN] = (int)(eY [EN] * grid_size + levelmid);
					eXposSH [EN] = eXpos [EN];
					eYposSH [EN] = eYpos [EN];
					// The shadow position is copied before the cell is marked with 2.
					enemy_level [eXposSH [EN], eYposSH [EN]] = 2;
			} else {
					// At least one neighbour is below 1, so eMOVEfl 4 stops the crawl routines.
					eMOVEfl [EN] = 4;
			}
		}
		
	
		
		/// <summary>
		/// Like ENM_TARGET_CLOSEUP4ATTACK, but the outer range is a fixed 800 on both axes and ties
		/// go horizontal. A zero offset on the chosen axis still leaves enmDIR unchanged.
		/// </summary>
		public void CARRIER_POSSITION ()
		{
			ENM_RTBM_POS();

			if (targDISTx < targDISTmode1 && targDISTy < targDISTmode1) {
				eMOVEfl[EN] = 5;}
			else if (targDISTx < 800f && targDISTy < 800f) {
			if (targDISTx >= targDISTy) {
				if (targX < 0f) {
					enmDIR = 2;}
				else if (targX > 0f) {
					enmDIR = 4;}
			}
			else {if (targY < 0f) {
					enmDIR = 3;}
				else if (targY > 0f) {
					enmDIR = 1;}
			}
			if (enmDIR == 1) {
				if (targX <= 0f) {
					ENMDIR1_U_HUNTER1();}
				else if (targX > 0f) {
					ENMDIR1_U_HUNTER2();}}
			if (enmDIR == 2) {
				if (targY <= 0f) {
					ENMDIR2_R_HUNTER1();}
				else if (targY > 0f) {
					ENMDIR2_R_HUNTER2();}}
			if (enmDIR == 3) {
				if (targX >= 0f) {
					ENMDIR3_D_HUNTER1();}
				else if (targX < 0f) {
					ENMDIR3_D_HUNTER2();}}
			if (enmDIR == 4) {
				if (targY >= 0f) {
					ENMDIR4_L_HUNTER1();}
				else if (targY < 0f) {
					ENMDIR4_L_HUNTER2();}}
			}
		}
		
		
		
		/// <summary>
		/// Identical to CARRIER_POSSITION except that the offsets come from ENM_RTBM_POS_MEDUSA.
		/// </summary>
		public void MEDUSA_POSSITION ()
		{
			ENM_RTBM_POS_MEDUSA();
			
			if (targDISTx < targDISTmode1 && targDISTy < targDISTmode1) {
				eMOVEfl[EN] = 5;}
			else if (targDISTx < 800f && targDISTy < 800f) {
			if (targDISTx >= targDISTy) {
				if (targX < 0f) {
					enmDIR = 2;}
				else if (targX > 0f) {
					enmDIR = 4;}
			}
			else {if (targY < 0f) {
					enmDIR = 3;}
				else if (targY > 0f) {
					enmDIR = 1;}
			}
			if (enmDIR == 1) {
				if (targX <= 0f) {
					ENMDIR1_U_HUNTER1();}
				else if (targX > 0f) {
					ENMDIR1_U_HUNTER2();}}
			if (enmDIR == 2) {
				if (targY <= 0f) {
					ENMDIR2_R_HUNTER1();}
				else if (targY > 0f) {
					ENMDIR2_R_HUNTER2();}}
			if (enmDIR == 3) {
				if (targX >= 0f) {
					ENMDIR3_D_HUNTER1();}
				else if (targX < 0f) {
					ENMDIR3_D_HUNTER2();}}
			if (enmDIR == 4) {
				if (targY >= 0f) {
					ENMDIR4_L_HUNTER1();}
				else if (targY < 0f) {
					ENMDIR4_L_HUNTER2();}}
			}
		}
		
		
		/// <summary>
		/// Pursuit with an outer range of targDISTmode1 * 6. Its &lt;= tests set enmDIR on every
		/// call that reaches them.
		/// </summary>
		public void SENTRY_POSSITION()
		{
			ENM_RTBM_POS();
			
			if (targDISTx < targDISTmode1 && targDISTy < targDISTmode1) {
				eMOVEfl[EN] = 5;}
			else if (targDISTx < targDISTmode1 * 6f && targDISTy < targDISTmode1 * 6f) {
			if (targDISTx >= targDISTy) {
				if (targX <= 0f) {
					enmDIR = 2;}
				else if (targX > 0f) {
					enmDIR = 4;}
			}
			else {if (targY <= 0f) {
					enmDIR = 3;}
				else if (targY > 0f) {
					enmDIR = 1;}
			}
			if (enmDIR == 1) {
				if (targX <= 0f) {
					ENMDIR1_U_HUNTER1();}
				else if (targX > 0f) {
					ENMDIR1_U_HUNTER2();}}
			if (enmDIR == 2) {
				if (targY <= 0f) {
					ENMDIR2_R_HUNTER1();}
				else if (targY > 0f) {
					ENMDIR2_R_HUNTER2();}}
			if (enmDIR == 3) {
				if (targX >= 0f) {
					ENMDIR3_D_HUNTER1();}
				else if (targX < 0f) {
					ENMDIR3_D_HUNTER2();}}
			if (enmDIR == 4) {
				if (targY >= 0f) {
					ENMDIR4_L_HUNTER1();}
				else if (targY < 0f) {
					ENMDIR4_L_HUNTER2();}}
			}
		}
		
		
		/// <summary>
		/// Always turns towards the target, with no range check.
		/// </summary>
		public void SENTRY_SET_TARGET_DIR()
		{
			ENM_RTBM_POS();
			
			if (targDISTx >= targDISTy) {
				if (targX <= 0f) {
					enmDIR = 2;}
				else if (targX > 0f) {
					enmDIR = 4;}
			}
			else {if (targY <= 0f) {
					enmDIR = 3;}
				else if (targY > 0f) {
					enmDIR = 1;}
			}
			if (enmDIR == 1) {
				if (targX <= 0f) {
					ENMDIR1_U_HUNTER1();}
				else if (targX > 0f) {
					ENMDIR1_U_HUNTER2();}}
			if (enmDIR == 2) {
				if (targY <= 0f) {
					ENMDIR2_R_HUNTER1();}
				else if (targY > 0f) {
					ENMDIR2_R_HUNTER2();}}
			if (enmDIR == 3) {
				if (targX >= 0f) {
					ENMDIR3_D_HUNTER1();}
				else if (targX < 0f) {
					ENMDIR3_D_HUNTER2();}}
			if (enmDIR == 4) {
				if (targY >= 0f) {
					ENMDIR4_L_HUNTER1();}
				else if (targY < 0f) {
					ENMDIR4_L_HUNTER2();}}
			// Assigned last, so it replaces any eMOVEfl value the HUNTER routine stored.
			eMOVEfl[EN] = 1;
		}
		
		
		/// <summary>
		/// Near the target, within twice targDISTmode1 on both axes, it aims like the pursuit
		/// routines. Otherwise it keeps its heading eDIR and picks a MODE2 or HUNTER routine from
		/// the signs of both offsets.
		/// </summary>
		public void SENTRY_TARGETDIRECTION () 
		{
			ENM_RTBM_POS();
			if (targDISTx < targDISTmode1 * 2f && targDISTy < targDISTmode1 * 2f) {
			if (targDISTx >= targDISTy) {
					if (targX < 0f) {
						enmDIR = 2;}
					else if (targX > 0f) {
						enmDIR = 4;}
			}
			if (targDISTy > targDISTx) {
					if (targY < 0f) {
						enmDIR = 3;}
					else if (targY > 0f) {
						enmDIR = 1;}
			}
			if (enmDIR == 1) {
				if (targX <= 0f) {
					ENMDIR1_U_HUNTER1();}
				else if (targX > 0f) {
					ENMDIR1_U_HUNTER2();}}
			if (enmDIR == 2) {
				if (targY <= 0f) {
					ENMDIR2_R_HUNTER1();}
				else if (targY > 0f) {
					ENMDIR2_R_HUNTER2();}}
			if (enmDIR == 3) {
				if (targX >= 0f) {
					ENMDIR3_D_HUNTER1();}
				else if (targX < 0f) {
					ENMDIR3_D_HUNTER2();}}
			if (enmDIR == 4) {
				if (targY >= 0f) {
					ENMDIR4_L_HUNTER1();}
				else if (targY < 0f) {
					ENMDIR4_L_HUNTER2();}}
			}
			else {
				// Heading 0 only clears eMOVEfl.
				if (eDIR[EN] == 0) {
					eMOVEfl[EN] = 0;}
				// Example for heading 1: targX = 5 with targY = -3 runs U_L_MODE2, and targX = 5
				// with targY = 4 runs U_HUNTER1. A negative targX selects U_R_MODE2 or U_HUNTER2
				// in the same way.
				if (eDIR[EN] == 1) {
					if (targX >= 0f) {
						if (targY <= 0f) {
							enmDIR = 1; ENMDIR1_U_L_MODE2();}
						else {
							enmDIR = 1; ENMDIR1_U_HUNTER1();}}
					if (targX < 0f) {
						if (targY <= 0f) {
							enmDIR = 1; ENMDIR1_U_R_MODE2();}
						else {
							enmDIR = 1; ENMDIR1_U_HUNTER2();}}}
				if (eDIR[EN] == 2) {
					if (targY >= 0f) {
						if (targX >= 0f) {
							enmDIR = 2; ENMDIR1_R_U_MODE2();}
						else {
							enmDIR = 2; ENMDIR2_R_HUNTER1();}}
					if (targY < 0f) {
						if (targX >= 0f) {
							enmDIR = 2; ENMDIR1_R_D_MODE2();}
						else {
							enmDIR = 2; ENMDIR2_R_HUNTER2();}}}
				if (eDIR[EN] == 3) {
					if (targX >= 0f) {
						if (targY >= 0f) {
							enmDIR = 3; ENMDIR1_D_L_MODE2();}
						else {
							enmDIR = 3; ENMDIR3_D_HUNTER1();}}
					if (targX < 0f) {
						if (targY >= 0f) {
							enmDIR = 3; ENMDIR1_D_R_MODE2();}
						else {
							enmDIR = 3; ENMDIR3_D_HUNTER2();}}}
				if (eDIR[EN] == 4) {
					if (targY >= 0f) {
						if (targX <= 0f) {
							enmDIR = 4; ENMDIR1_L_U_MODE2();}
						else {
							enmDIR = 4; ENMDIR4_L_HUNTER1();}}
					if (targY < 0f) {
						if (targX <= 0f) {
							enmDIR = 4; ENMDIR1_L_D_MODE2();}
						else {
							enmDIR = 4; ENMDIR4_L_HUNTER2();}}}
			}
		}
		
		/// <summary>
		/// With delay limit 10, this fires every 11th call during the first 30 calls of a 71-call
		/// cycle.
		/// </summary>
		public void ENM_ATTACK_MEDUSA2 ()
		{
			if (ENEMY_FIRE_SALVO[EN] < 30) {
				if (ENEMY_FIRE_DELAY[EN] < 10) {
					 ENEMY_FIRE_DELAY[EN]++;
				} else {
					if (eRENDERfl[EN] && player_RENDER) {
						enmshotVOL = 0.2f;}
					ENEMYFIRE_MEDUSA_INIT_REG();
					ENEMY_FIRE_DELAY[EN] = 0;
				}
			}
			if (ENEMY_FIRE_SALVO[EN] < 70) {
				ENEMY_FIRE_SALVO[EN]++;
			} else {
				ENEMY_FIRE_SALVO[EN] = 0;
			}
		}
		
		/// <summary>
		/// A rapid burst. Delay limit 3 fires every 4th call during the first 10 calls of a 31-call
		/// cycle, so a salvo started at delay 0 gives shots on calls 4 and 8.
		/// </summary>
		public void ENM_ATTACK_MEDUSA ()
		{
			if (ENEMY_FIRE_SALVO[EN] < 10) {
				if (ENEMY_FIRE_DELAY[EN] < 3) {
					 ENEMY_FIRE_DELAY[EN]++;
				} else {
					if (eRENDERfl[EN] && player_RENDER) {
						enmshotVOL = 0.2f;}
					ENEMYFIRE_MEDUSA_INIT_REG();
					ENEMY_FIRE_DELAY[EN] = 0;
				}
			}
			if (ENEMY_FIRE_SALVO[EN] < 30) {
				ENEMY_FIRE_SALVO[EN]++;
			} else {
				ENEMY_FIRE_SALVO[EN] = 0;
			}
		}
		
		
		
		/// <summary>
		/// Same timing as ENM_ATTACK_MEDUSA, using the GENERATOROD0 shot.
		/// </summary>
		public void ENM_ATTACK_GENERATOROD0 ()
		{
			if (ENEMY_FIRE_SALVO[EN] < 10) {
				if (ENEMY_FIRE_DELAY[EN] < 3) {
					 ENEMY_FIRE_DELAY[EN]++;
				} else {
					if (eRENDERfl[EN] && player_RENDER) {
						enmshotVOL = 0.2f;}
					ENEMYFIRE_GENERATOROD0_INIT_REG();
					ENEMY_FIRE_DELAY[EN] = 0;
				}
			}
			if (ENEMY_FIRE_SALVO[EN] < 30) {
				ENEMY_FIRE_SALVO[EN]++;
			} else {
				ENEMY_FIRE_SALVO[EN] = 0;
			}
		}
		
		/// <summary>
		/// Same timing as ENM_ATTACK_MEDUSA, using the GENERATOROD1 shot.
		/// </summary>
		public void ENM_ATTACK_GENERATOROD1 ()
		{
			if (ENEMY_FIRE_SALVO[EN] < 10) {
				if (ENEMY_FIRE_DELAY[EN] < 3) {
					 ENEMY_FIRE_DELAY[EN]++;
				} else {
					if (eRENDERfl[EN] && player_RENDER) {
						enmshotVOL = 0.2f;}
					ENEMYFIRE_GENERATOROD1_INIT_REG();
					ENEMY_FIRE_DELAY[EN] = 0;
				}
			}
			if (ENEMY_FIRE_SALVO[EN] < 30) {
				ENEMY_FIRE_SALVO[EN]++;
			} else {
				ENEMY_FIRE_SALVO[EN] = 0;
			}
		}
		
		/// <summary>
		/// Same timing as ENM_ATTACK_MEDUSA, using the GENERATOROD2 shot.
		/// </summary>
		public void ENM_ATTACK_GENERATOROD2 ()
		{
			if (ENEMY_FIRE_SALVO[EN] < 10) {
				if (ENEMY_FIRE_DELAY[EN] < 3) {
					 ENEMY_FIRE_DELAY[EN]++;
				} else {
					if (eRENDERfl[EN] && player_RENDER) {
						enmshotVOL = 0.2f;}
					ENEMYFIRE_GENERATOROD2_INIT_REG();
					ENEMY_FIRE_DELAY[EN] = 0;
				}
			}
			if (ENEMY_FIRE_SALVO[EN] < 30) {
				ENEMY_FIRE_SALVO[EN]++;
			} else {
				ENEMY_FIRE_SALVO[EN] = 0;
			}
		}
		
		/// <summary>
		/// A slower variant: every 11th call during the first 30 calls of an 81-call cycle.
		/// </summary>
		public void ENM_ATTACK_GENERATOROD0B ()
		{
			if (ENEMY_FIRE_SALVO[EN] < 30) {
				if (ENEMY_FIRE_DELAY[EN] < 10) {
					 ENEMY_FIRE_DELAY[EN]++;
				} else {
					if (eRENDERfl[EN] && player_RENDER) {
						enmshotVOL = 0.2f;}
					ENEMYFIRE_GENERATOROD0_INIT_REG();
					ENEMY_FIRE_DELAY[EN] = 0;
				}
			}
			if (ENEMY_FIRE_SALVO[EN] < 80) {
				ENEMY_FIRE_SALVO[EN]++;
			} else {
				ENEMY_FIRE_SALVO[EN] = 0;
			}
		}
		
		/// <summary>
		/// Slower GENERATOROD1 variant with the same timing as ENM_ATTACK_GENERATOROD0B.
		/// </summary>
		public void ENM_ATTACK_GENERATOROD1B ()
		{
			if (ENEMY_FIRE_SALVO[EN] < 30) {
				if (ENEMY_FIRE_DELAY[EN] < 10) {
					 ENEMY_FIRE_DELAY[EN]++;
				} else {
					if (eRENDERfl[EN] && player_RENDER) {
						enmshotVOL = 0.2f;}
					ENEMYFIRE_GENERATOROD1_INIT_REG();
					ENEMY_FIRE_DELAY[EN] = 0;
				}
			}
			if (ENEMY_FIRE_SALVO[EN] < 80) {
				ENEMY_FIRE_SALVO[EN]++;
			} else {
				ENEMY_FIRE_SALVO[EN] = 0;
			}
		}
		
		/// <summary>
		/// Slower GENERATOROD2 variant with the same timing as ENM_ATTACK_GENERATOROD0B.
		/// </summary>
		public void ENM_ATTACK_GENERATOROD2B ()
		{
			if (ENEMY_FIRE_SALVO[EN] < 30) {
				if (ENEMY_FIRE_DELAY[EN] < 10) {
					 ENEMY_FIRE_DELAY[EN]++;
				} else {
					if (eRENDERfl[EN] && player_RENDER) {
						enmshotVOL = 0.2f;}
					ENEMYFIRE_GENERATOROD2_INIT_REG();
					ENEMY_FIRE_DELAY[EN] = 0;
				}
			}
			if (ENEMY_FIRE_SALVO[EN] < 80) {
				ENEMY_FIRE_SALVO[EN]++;
			} else {
				ENEMY_FIRE_SALVO[EN] = 0;
			}
		}
		
		

		/// <summary>
		/// Fires every 11th call during the first 40 calls of a 91-call cycle.
		/// </summary>
		public void ATTACK_BLOX_SHOT()
		{
			if (ENEMY_FIRE_SALVO[EN] < 40) {
				if (ENEMY_FIRE_DELAY[EN] < 10) {
					 ENEMY_FIRE_DELAY[EN]++;
				} else {
					if (eRENDERfl[EN] && player_RENDER) {
						enmshotVOL = 0.2f;}
					ENEMYFIRE_BLOXSHOT_INIT();
					ENEMY_FIRE_DELAY[EN] = 0;
				}
			}
			if (ENEMY_FIRE_SALVO[EN] < 90) {
				ENEMY_FIRE_SALVO[EN]++;
			} else {
				ENEMY_FIRE_SALVO[EN] = 0;
			}
		}
		
		
		/// <summary>
		/// Same timing as ATTACK_BLOX_SHOT, but it fires the shot that ATTACK_PLAYER_mHOMMER uses.
		/// </summary>
		public void ATTACK_TARGET_mHUNTER()
		{	
			if (ENEMY_FIRE_SALVO[EN] < 40) {
				if (ENEMY_FIRE_DELAY[EN] < 10) {
					 ENEMY_FIRE_DELAY[EN]++;
				} else {
					if (eRENDERfl[EN] && player_RENDER) {
						enmshotVOL = 0.2f;}
					ENEMYFIRE_PLAYER_INIT_REG();
					ENEMY_FIRE_DELAY[EN] = 0;
				}
			}
			if (ENEMY_FIRE_SALVO[EN] < 90) {
				ENEMY_FIRE_SALVO[EN]++;
			} else {
				ENEMY_FIRE_SALVO[EN] = 0;
			}
		}
		
		/// <summary>
		/// Longest cycle in this file. Delay limit 20 fires every 21st call during the first 100
		/// calls of a 201-call cycle.
		/// </summary>
		public void ATTACK_TARGET_mHUNTER_BIG()
		{
			if (ENEMY_FIRE_SALVO[EN] < 100) {
				if (ENEMY_FIRE_DELAY[EN] < 20) {
					 ENEMY_FIRE_DELAY[EN]++;
				} else {
					if (eRENDERfl[EN] && player_RENDER) {
						enmshotVOL = 0.2f;}
					ENEMYFIRE_BIG_PLAYER_INIT();
					ENEMY_FIRE_DELAY[EN] = 0;
				}
			}
			if (ENEMY_FIRE_SALVO[EN] < 200) {
				ENEMY_FIRE_SALVO[EN]++;
			} else {
				ENEMY_FIRE_SALVO[EN] = 0;
			}
		}
    }
}
