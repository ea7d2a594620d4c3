/*
 * Runs the level-2 spawn logic each frame and draws the end-of-level and end-of-stage reward
 * screens. LEVEL_2_LOGIC_UPDATE advances four frame counters. When a counter hits its trigger
 * value, it writes a spawn position, target and speed into the shared ast*t fields, then calls one
 * of the init methods. When totalTONAGE reaches totalTONAGEpass, it sets gameMANAGER to 5.1f and
 * clears the credit flags. LEVEL_COMPLETED then turns the player's assets into credits once, lets
 * the D-pad move credits into the continue fund, and on Triangle sets gameMANAGER to 5.2f.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Audio;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;

using Math = System.Math;

namespace Sce.PlayStation.Framework
{
	public partial class GameFrameworkCosmos : GameFramework
	{

		// ************************************ LEVEL 2 VARIABLES ***** STARTS
		public int ASTEROIDS_MODE_TIMER1 = 999; //asteroids
		public int ASTEROIDS_MODE_TIMER2 = 999; //bonuses
		public int ASTEROIDS_MODE_TIMER3 = 999; //ufos1
		public int ASTEROIDS_MODE_TIMER4 = 999; //ufos8

		/// <summary>
		/// Accumulated spawn angle in radians; each asteroid spawn adds to it, so spawn points step
		/// around the home base instead of restarting.
		/// </summary>
		public float spanANGLE = 0f;
		// ************************************ LEVEL 2 VARIABLES ***** STOPS

		public int spanBONUS = 75;

		/// <summary>
		/// Guards the one-time credit conversion in LEVEL_COMPLETED; the tonnage check clears it so
		/// the next completion converts again.
		/// </summary>
		public bool creditsADDED = false;

		public int CREDITS_in_PLYassets = 0;

		/// <summary>
		/// Sets how many fire-rate tiers are refunded: LEVEL_COMPLETED refunds tiers from this
		/// value, then sets it to -8.
		/// </summary>
		public int plyFIRE_FREQdelay = -4;

		/// <summary>
		/// Counts regen levels; it is refunded as credits at level end and then reset to 0.
		/// </summary>
		public float pREGEN = 0;
		public float asterSCALEt=10;
		public float asterSPEEDt=0.5f;
		public float astORBITt=0;

		/// <summary>
		/// Credits staged for the continue fund on the rewards screen; added to continueFUND only
		/// when Triangle is pressed.
		/// </summary>
		public int continueFUNDvar = 0;
		/// <summary>
		/// While true, the rewards screen hides the Triangle prompt and ignores Triangle.
		/// </summary>
		public bool BIGBANG = false;
		/// <summary>
		/// Tonnage collected this level; the level ends once it reaches totalTONAGEpass.
		/// </summary>
		public float totalTONAGE = 0;

		public bool dockedINbase = false;
		// ************************************ GENERIC VARIABLES ***** STOPS

		public void LEVEL_2_LOGIC_UPDATE () {

			//ASTEROIDS
			if (ASTEROIDS_MODE_TIMER1 == 9999) { //enter here only once
				// Bumping past 9999 at once keeps this branch from running again on the next
				// frame.
				ASTEROIDS_MODE_TIMER1 ++;

				// The brackets overlap, so a later match overrides an earlier one. For 150, the
				// second check replaces 30/60/65 with 20/50/70. For 40, the last three all match
				// and 10/30/80 wins. A lower spanBONUS makes bonus and UFO spawns more likely.
				if (totalTONAGEpass >= 150) {
					ASTRminSIZE = 30; ASTRmaxSIZE = 60; spanBONUS = 65;
				}
				if (totalTONAGEpass <= 150) {
					ASTRminSIZE = 20; ASTRmaxSIZE = 50; spanBONUS = 70;
				}
				if (totalTONAGEpass <= 100) {
					ASTRminSIZE = 20; ASTRmaxSIZE = 40; spanBONUS = 75;
				}
				if (totalTONAGEpass <= 50) {
					ASTRminSIZE = 10; ASTRmaxSIZE = 30; spanBONUS = 80;
				}

				System.Random rr1 = new System.Random();
				int aa1 = rr1.Next(0,62);
				float angg1 = aa1;

				System.Random rr2 = new System.Random();
				// The upper bound of Next is exclusive, so sizes run from ASTRminSIZE to
				// ASTRmaxSIZE-1.
				int aa2 = rr2.Next(ASTRminSIZE, ASTRmaxSIZE);

				asterSCALEt = aa2*0.1f;
				// Example: size 25 gives scale 2.5. An angle roll of 31 with max 50 adds 31*2.5/50
				// + 0.25 = 1.8 radians.
				spanANGLE += angg1*asterSCALEt / ASTRmaxSIZE + asterSCALEt * 0.1f;
				// The spawn point lies on a circle of radius 15*grid_multipl around the home base,
				// truncated to whole units.
				float xxx = (int)(Math.Sin (spanANGLE) * (15 * grid_multipl));
				float yyy = (int)(Math.Cos (spanANGLE) * (15 * grid_multipl));
				astFXt = hmSHX + xxx;
				astFYt = hmSHY + yyy;

				// Bigger asteroids move slower: scale 2.5 gives 1/2.5/15 ≈ 0.027. Scales of 2 or
				// less get a fixed 0.033 instead of 1/scale/15.
				if (asterSCALEt <= 2) {
					asterSPEEDt = 0.033f;
				} else {
					asterSPEEDt = 1 / asterSCALEt / 15;
				}

				// Asteroids aim straight at the home base.
				astTXt = hmSHX;
				astTYt = hmSHY;

				ASTEROIDS_INIT ();
			} else {
				ASTEROIDS_MODE_TIMER1 ++;
				// The reset point depends on the level threshold. For example, a totalTONAGEpass
				// of 100 resets the counter when it equals 140.
				if (ASTEROIDS_MODE_TIMER1 == 160 - totalTONAGEpass/5) {
					ASTEROIDS_MODE_TIMER1 = 0;
				}
			}

			//BONUSES
			if (ASTEROIDS_MODE_TIMER2 == 9999) {
				ASTEROIDS_MODE_TIMER2 ++;
				System.Random rr2 = new System.Random();
				int aa2 = rr2.Next(0,100);
				// The roll is 0–99, so with spanBONUS 75 the bonus spawns on rolls 76–99, which is
				// 24 of 100.
				if (aa2>spanBONUS) {

					System.Random rr1 = new System.Random();
					int aa1 = rr1.Next(0,360);
					float angg1 = aa1;

					// The 0–359 roll is passed to Math.Sin as radians without converting from
					// degrees.
					float xxx = (int)(Math.Sin ((double)angg1) * (18 * grid_multipl));
					float yyy = (int)(Math.Cos ((double)angg1) * (18 * grid_multipl));
					astFXt = hmSHX + xxx;
					astFYt = hmSHY + yyy;

					// The target is on the same 18*grid_multipl circle, at the start angle plus
					// 185 radians, so the bonus crosses the field.
					float x2 = (int)(Math.Sin ((double)(angg1+185)) * (18 * grid_multipl));
					float y2 = (int)(Math.Cos ((double)(angg1+185)) * (18 * grid_multipl));
					astTXt = hmSHX + x2;
					astTYt = hmSHY + y2;

					asterSPEEDt = 0.075f;

					ASTEROIDS_BONUS_INIT();
				}
			} else {
				ASTEROIDS_MODE_TIMER2 ++;
				if (ASTEROIDS_MODE_TIMER2 == 152) {
					ASTEROIDS_MODE_TIMER2 = 0;
				}
			}

			//ufos1
			if (ASTEROIDS_MODE_TIMER3 == 99999) {
				ASTEROIDS_MODE_TIMER3 ++;
				System.Random rr2 = new System.Random();
				int aa2 = rr2.Next(0,100);
				// UFOs use a threshold 10 lower than bonuses, so they pass the roll more often at
				// the same spanBONUS.
				if (aa2>spanBONUS-10) {

					System.Random rr1 = new System.Random();
					int aa1 = rr1.Next(0,360);
					float angg1 = aa1;

					float xxx = (int)(Math.Sin ((double)angg1) * (18 * grid_multipl));
					float yyy = (int)(Math.Cos ((double)angg1) * (18 * grid_multipl));
					astFXt = hmSHX + xxx;
					astFYt = hmSHY + yyy;

					float x2 = (int)(Math.Sin ((double)(angg1+185)) * (18 * grid_multipl));
					float y2 = (int)(Math.Cos ((double)(angg1+185)) * (18 * grid_multipl));
					astTXt = hmSHX + x2;
					astTYt = hmSHY + y2;

					asterSPEEDt = 0.1f;

					ASTEROIDS_ENEMY_UFO1_INIT();
				}
			} else {
				ASTEROIDS_MODE_TIMER3 ++;
				if (ASTEROIDS_MODE_TIMER3 == 163 - totalTONAGEpass/5) {
					ASTEROIDS_MODE_TIMER3 = 0;
				}
			}

			//ufos8
			if (ASTEROIDS_MODE_TIMER4 == 0) {
				ASTEROIDS_MODE_TIMER4 ++;

				System.Random rr2 = new System.Random();
				int aa2 = rr2.Next(0,100);

				System.Random rr1 = new System.Random();
				int aa1 = rr1.Next(0,628);
				float angg1 = aa1;

				// Each new UFO8 starts its orbit phase at zero.
				astORBITt = 0;

				ASTEROIDS_ENEMY_UFO8_INIT();

			} else {
				ASTEROIDS_MODE_TIMER4 ++;
				if (ASTEROIDS_MODE_TIMER4 == 30) {
					ASTEROIDS_MODE_TIMER4 = 0;
				}
			}
			//* ********************* TONAGE CHECK FOR LEVEL END
			if (totalTONAGE >= totalTONAGEpass) {
				// Hands control to the rewards screen. Clearing the credit fields lets
				// LEVEL_COMPLETED run its conversion once for this completion.
				gameMANAGER = 5.1f;
				totalTONAGE = 0;
				creditsADDED=false;
				CREDITS_in_PLYassets=0;
			}
		}
		public void LEVEL_1_LOGIC_RENDER () {
		}

		public void LEVEL_COMPLETED () {
			int textDRpos = 180;
			// Runs every frame, so the alarm fades out gradually while the screen is shown.
			soundPlayersAlarm.Volume -= 0.001f;
			playerRESPAWN = false;
			dockedINbase = false;
			AUTOMATIC_VARIABLES();

			//*************************************
			// REWARDS SCREEN
			//*************************************

			int yxx = -5;
			// The panel is 600×380, centred and shifted up by 5 pixels.
			int xwid = 150;
			int yhig = 190;

			// menuFLASH cycles from 0 to about 2π in steps of 0.1.
			if (menuFLASH < 6.28) {
				menuFLASH += 0.1f;
			} else {
				menuFLASH = 0;
			}
			// BOX 1 - RED FLASH
			SampleDraw.FillRect(0x660000ff,                         graphics.Screen.Width / 2 - (xwid*2), graphics.Screen.Height / 2 - yhig + yxx, (xwid*4), (yhig*2));
			// BOX 2 - WHITE
			SampleDraw.FillRect(0x66000000,  graphics.Screen.Width / 2 - (xwid*2)+1, graphics.Screen.Height / 2 - yhig +1 + yxx, (xwid*4)-2, (yhig*2)-2);
			// BOX 3 - TWARK AREA
			SampleDraw.FillRect(0x220000ff,  graphics.Screen.Width / 2 - (xwid*2)+2, graphics.Screen.Height / 2 - yhig +2 + yxx, (xwid*4)-4, (yhig*2)-4);
			// BOX 4 - BLACK AREA (DOTS)
			SampleDraw.FillRect(0x77000000,  graphics.Screen.Width / 2 - (xwid*2)+3, graphics.Screen.Height / 2 - yhig +3 + yxx, (xwid*4)-6, (yhig*2)-6);
			// STAGE COMPLETED:
			SampleDraw.DrawText ("LEVEL COMPLETED  ", 0xaaaaaaaa, graphics.Screen.Width / 2 - 101, graphics.Screen.Height / 2 - textDRpos);
			// Drawing the title twice, one pixel apart, gives it a shadow.
			SampleDraw.DrawText ("LEVEL COMPLETED   ", 0xffffffff, graphics.Screen.Width / 2 - 100, graphics.Screen.Height / 2 - textDRpos+1);

			// STATS COMP:
			SampleDraw.DrawText ("LEVEL SCORE :     ", 0xff77ff77, graphics.Screen.Width / 2 - 190, graphics.Screen.Height / 2 - textDRpos+60);
			converter = "" + levelSCORE;
			SampleDraw.DrawText (converter, 0xff77ff77, graphics.Screen.Width / 2 +160, graphics.Screen.Height / 2 - textDRpos+60);
			SampleDraw.RemoveSprite (converter);

			SampleDraw.DrawText ("SHOOTS FIRED :     ", 0xff77ff77, graphics.Screen.Width / 2 - 190, graphics.Screen.Height / 2 - textDRpos+90);
			converter = "" + levelSHOOTS_FIRED;
			SampleDraw.DrawText (converter, 0xff77ff77, graphics.Screen.Width / 2 +160, graphics.Screen.Height / 2 - textDRpos+90);
			SampleDraw.RemoveSprite (converter);

			SampleDraw.DrawText ("ACCURACY :     ", 0xff77ff77, graphics.Screen.Width / 2 - 190, graphics.Screen.Height / 2 - textDRpos+120);
			SampleDraw.DrawText (" %     ", 0xff77ff77, graphics.Screen.Width / 2 +195, graphics.Screen.Height / 2 - textDRpos+120);
			int fPPS = 0;
			float ACC = 0;
			if (levelSHOOTS_FIRED > 0) {
				// The guard avoids division by zero. Example: 30 hits from 40 shots gives 75, and
				// the cast to int truncates any fraction.
				ACC = (float)((levelSHOOTS_HITS / (float)levelSHOOTS_FIRED) * 100);
			}
			fPPS = (int)(ACC);

			converter = "" + fPPS;
			SampleDraw.DrawText (converter, 0xff77ff77, graphics.Screen.Width / 2 +160, graphics.Screen.Height / 2 - textDRpos+120);
			SampleDraw.RemoveSprite (converter);

			if (creditsADDED == false) {
				CREDITS_in_PLYassets = 0;
				int ifff2 = plyMaxASSET;
				// Walks asset slots from plyMaxASSET down to 1; slot 0 is never read. Each active
				// slot adds the cost of its type and is then cleared. Types other than 1–5 are
				// cleared without credit.
				while (ifff2 > 0) {
					if (plyASTflg [ifff2] == 1) {
						if (plyASTtype [ifff2] == 1) {
							CREDITS_in_PLYassets += turret1COST;
						}
						if (plyASTtype [ifff2] == 2) {
							CREDITS_in_PLYassets += turret2COST;
						}
						if (plyASTtype [ifff2] == 3) {
							CREDITS_in_PLYassets += turret3COST;
						}
						if (plyASTtype [ifff2] == 4) {
							CREDITS_in_PLYassets += solarCOST;
						}
						if (plyASTtype [ifff2] == 5) {
							CREDITS_in_PLYassets += solar2COST;
						}
						plyASTtype [ifff2] = 0;
						plyASTflg [ifff2] = 0;
					}
					ifff2--;
				}

				int FRE = 0;
				int asd = 0;
				// Refund is 5+10+15… for each regen level. A pREGEN of 3 gives 30, and a
				// fractional value such as 2.5 counts as 3 levels.
				while (asd < pREGEN) {
					FRE += (asd + 1) * 5;
					asd++;
				}
				pREGEN = 0;

				int FFS = 0;
				// S2 equals 10 + plyFIRE_FREQdelay. A delay of -4 gives S2 = 6, so tiers 2–5
				// refund (2+3+4+5)*5 = 70. A delay of -8 refunds nothing.
				int S2 = 7-(-plyFIRE_FREQdelay-3);
				asd = 2;
				while (asd < S2) {
					FFS += asd*5;
					asd++;
				}
				plyFIRE_FREQdelay = -8;

				CREDITS_in_PLYassets += FFS + FRE;

				creditsADDED=true;
				// The refund is added to the home-base balance only here, under the creditsADDED
				// guard.
				homeBASEresourceBLUE += CREDITS_in_PLYassets;
			}

			SampleDraw.DrawText ("CREDITS IN ASSETS:         ",0xff9999ff, graphics.Screen.Width / 2 - 190, graphics.Screen.Height / 2 - textDRpos+150);
			converter = ""+CREDITS_in_PLYassets;
			SampleDraw.DrawText (converter,0xff9999ff, graphics.Screen.Width / 2 +160, graphics.Screen.Height / 2 - textDRpos+150);
			SampleDraw.RemoveSprite (converter);

			SampleDraw.DrawText ("TOTAL CREDITS :         ",0xff9999ff, graphics.Screen.Width / 2 - 190, graphics.Screen.Height / 2 - textDRpos+180);
			converter = ""+homeBASEresourceBLUE;
			SampleDraw.DrawText (converter,0xff9999ff, graphics.Screen.Width / 2 +160, graphics.Screen.Height / 2 - textDRpos+180);
			SampleDraw.RemoveSprite (converter);

			//* BUTTON FUNCTIONS
			if ((uint)(PadData.ButtonsDown & GamePadButtons.Right) != 0) {
				// Credits move in steps of 10. Right needs at least 10 in the balance, and Left
				// needs staged credits, so neither side goes below zero.
				if (homeBASEresourceBLUE >= 10) {
					homeBASEresourceBLUE -= 10;
					continueFUNDvar += 10;
				}
			}
			if ((uint)(PadData.ButtonsDown & GamePadButtons.Left) != 0) {
				if (continueFUNDvar > 0) {
					continueFUNDvar -= 10;
					homeBASEresourceBLUE += 10;
				}
			}


			// A continue needs 500 credits in total. Anything above that is shown as the budget,
			// so a total of 620 shows 120.
			int continueTOTAL = continueFUND + continueFUNDvar;
			if (continueTOTAL < 500) {
				SampleDraw.DrawText ("CONTINUE FUND:", 0xffddddff, graphics.Screen.Width / 2 - 190, graphics.Screen.Height / 2 - textDRpos+225);
				converter = ""+continueTOTAL;
				SampleDraw.DrawText (converter,0xffddddff, graphics.Screen.Width / 2 +160, graphics.Screen.Height / 2 - textDRpos+225);
				SampleDraw.RemoveSprite (converter);
				SampleDraw.DrawText ("CONTINUE AVIABLE FOR 500CR+",0xffbbbbff, graphics.Screen.Width / 2 -160, graphics.Screen.Height / 2 - textDRpos+270);
			} else {
				SampleDraw.DrawText ("CONTINUE SUCCESSFULLY ACTIVATED",0xffddddff, graphics.Screen.Width / 2 - 190, graphics.Screen.Height / 2 - textDRpos+225);
				SampleDraw.DrawText ("CONTINUE BUDGET:",0xffddddff, graphics.Screen.Width / 2 - 190, graphics.Screen.Height / 2 - textDRpos+255);
				int continueDIFF = continueTOTAL - 500;
				converter = ""+continueDIFF;
				SampleDraw.DrawText (converter,0xffddddff, graphics.Screen.Width / 2 +160, graphics.Screen.Height / 2 - textDRpos+255);
				SampleDraw.RemoveSprite (converter);

			}
			SampleDraw.DrawText ("USE D-PAD L/R TO TRANSFER CREDITS", 0xffbbbbff, graphics.Screen.Width / 2 - 194, graphics.Screen.Height / 2 - textDRpos+300);

			if (BIGBANG == false) {
				SampleDraw.DrawText ("PRESS TRIANGLE TO CONTINUE GAME         ", 0xffffffff, graphics.Screen.Width / 2 - 190, graphics.Screen.Height / 2 - textDRpos+330);
			}

			// The pending creditsADDED check ensures assets were converted before leaving the
			// screen. On Triangle, the level stats are added into the run totals and the staged
			// credits are committed to continueFUND.
			if ((((uint)(PadData.ButtonsDown & GamePadButtons.Triangle)) != 0) && creditsADDED && BIGBANG == false) {
				gameMANAGER = 5.2f;
				totalSCORE += levelSCORE;
				totalSHOOTS_FIRED += levelSHOOTS_FIRED;
				totalSHOOTS_HITS += levelSHOOTS_HITS;
				creditsADDED=false;
				CREDITS_in_PLYassets = 0;
				soundPlayersAlarm.Stop();

				continueFUND += continueFUNDvar;
			}
		}

		public void STAGE_COMPLETED () {
			int yxx = -5;
			// The outer box is 440×148 and the inner one 432×140, both centred and shifted up by
			// 5.
			int xwid = 70;

			if (menuFLASH < 6.28) {
				menuFLASH += 0.1f;
			} else {
				menuFLASH = 0;
			}

			// BOX 1 - WHITE
			SampleDraw.FillRect(0x770000ff,                         graphics.Screen.Width / 2 - ((xwid+40)*2), graphics.Screen.Height / 2 - (xwid+4) + yxx, ((xwid+40)*4), ((xwid+4)*2));
			// BOX 2 - TWARK AREA
			SampleDraw.FillRect(0x44000000,  graphics.Screen.Width / 2 - ((xwid+38)*2), graphics.Screen.Height / 2 - xwid + yxx, ((xwid+38)*4), (xwid*2));
			// STAGE COMPLETED:
			SampleDraw.DrawText ("STAGE COMPLETED        ", 0xaaaaaaaa, graphics.Screen.Width / 2 - 101, graphics.Screen.Height / 2 - 60);
			SampleDraw.DrawText ("STAGE COMPLETED           ", 0xffffffff, graphics.Screen.Width / 2 - 100, graphics.Screen.Height / 2 - 60+1);

			// STATS COMP:
			SampleDraw.DrawText ("SCORE :        ", 0xff77ff77, graphics.Screen.Width / 2 - 201, graphics.Screen.Height / 2 - 30);
			// Shows the same score, shots and truncated accuracy as the rewards screen, but with
			// no credit handling or input.
			converter = ""+levelSCORE;
			SampleDraw.DrawText (converter, 0xff77ff77, graphics.Screen.Width / 2 +120, graphics.Screen.Height / 2 - 30);
			SampleDraw.RemoveSprite (converter);

			SampleDraw.DrawText ("SHOOTS FIRED :        ", 0xff77ff77, graphics.Screen.Width / 2 - 201, graphics.Screen.Height / 2);
			converter = ""+levelSHOOTS_FIRED;
			SampleDraw.DrawText (converter, 0xff00ff00, graphics.Screen.Width / 2 +120, graphics.Screen.Height / 2);
			SampleDraw.RemoveSprite (converter);

			SampleDraw.DrawText ("ACCURACY :        ", 0xff77ff77, graphics.Screen.Width / 2 - 201, graphics.Screen.Height / 2 + 30);
			SampleDraw.DrawText (" %        ", 0xff77ff77, graphics.Screen.Width / 2 +170, graphics.Screen.Height / 2 + 30);
			int fPPS = 0;
			float ACC = 0;
			if (levelSHOOTS_FIRED > 0) {
				ACC = (float)((levelSHOOTS_HITS / (float)levelSHOOTS_FIRED) * 100);
			}
			fPPS = (int)(ACC);

			converter = ""+fPPS;
			SampleDraw.DrawText (converter, 0xff77ff77, graphics.Screen.Width / 2 +120, graphics.Screen.Height / 2 + 30);
			SampleDraw.RemoveSprite (converter);
		}

	}

}
