/*
 * Draws one page of an English in-game help screen, chosen by showPLANETnum, using SampleDraw text
 * and rectangle calls on top of whatever has already been drawn this frame. Page 0 shows a D-pad
 * paging hint, pages 1 to 28 each show a single caption line, page 29 shows a boxed gameplay
 * summary and page 30 a boxed list of level objectives; any other value draws nothing.
 * SYSTEM_DETECT picks one of three layout offsets, stored in the shared fields textSHIFT and
 * textxx, which the captions and the page 0 hint use to place text relative to the screen centre.
 * The method only reads showPLANETnum. It writes textSHIFT, textxx and menu1var, so their values
 * carry over to the next call.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.HighLevel.Model;
using Sce.PlayStation.Core.Audio;

namespace Sce.PlayStation.Framework
{
	//main class
	public partial class GameFramework : IDisposable
	{
		// help screen
		public void englishSHORT ()
		{	
					// Page 0 hint for layout 0, placed relative to the screen centre. It runs
					// before the SYSTEM_DETECT block below, so it uses the textxx and textSHIFT
					// values left by the previous call; on the first call they hold whatever the
					// fields started with. With the layout 0 values (380, 50) the hint starts at x
					// = Width/2 - 380, y = Height/2 + 285 - 50 = Height/2 + 235.
					if (showPLANETnum == 0 && SYSTEM_DETECT == 0 ) SampleDraw.DrawText ("\t\t\t" + "                                                     USE D-PAD L/R                                                  >>>",0xff0055ff, graphics.Screen.Width / 2 - textxx , graphics.Screen.Height / 2 + 285 - textSHIFT);
			     	// Layout 1 starts the hint 30 pixels further left and 21 pixels lower than the
			     	// layout 0 formula. With textxx = 380 and textSHIFT = -47 that gives x =
			     	// Width/2 - 410, y = Height/2 + 285 + 47 + 21 = Height/2 + 353.
			     	if (showPLANETnum == 0 && SYSTEM_DETECT == 1 ) SampleDraw.DrawText ("\t\t\t" + "                                                     USE D-PAD L/R                                                  >>>",0xff0055ff, graphics.Screen.Width / 2 - textxx-30 , graphics.Screen.Height / 2 + 285 - textSHIFT + 21);
				    // Layout 2 ignores the shared offsets and pins the hint 4 pixels from the left
				    // edge and 26 pixels above the bottom edge, so it does not depend on the
				    // screen centre.
				    if (showPLANETnum == 0 && SYSTEM_DETECT == 2 ) SampleDraw.DrawText ("\t\t\t" + "                                          USE D-PAD L/R                                       >>>",0xff0055ff, 4, graphics.Screen.Height - 26);
				   // Per-layout offsets used by the captions and boxed pages later in this same
				   // call. textxx is 380 in all three layouts; only textSHIFT differs. A
				   // SYSTEM_DETECT outside 0 to 2 matches none of these blocks and leaves the
				   // previous values in place.
				   if (SYSTEM_DETECT == 0){
							 // Captions for this layout land at Height/2 + 260 - 50 = Height/2 +
							 // 210.
							 textSHIFT = 50;
					    textxx = 380;
					}
					if (SYSTEM_DETECT == 1){
							// A negative shift moves text down: captions land at Height/2 + 260 +
							// 47 = Height/2 + 307, the lowest of the three layouts.
							textSHIFT = -47;
							textxx = 380;
					}
					if (SYSTEM_DETECT == 2){
							// Captions land at Height/2 + 260 - 76 = Height/2 + 184, the highest
							// of the three layouts.
							textSHIFT = 76;
							textxx = 380;
					}
					// Pages 1 to 28 each draw one white line with its left edge at Width/2 -
					// textxx and its y at Height/2 + 260 - textSHIFT. Because the start x is
					// shared, each string's leading spaces are what shift it horizontally. The
					// tests are separate ifs rather than else-ifs, but each compares against a
					// distinct constant, so at most one caption draws per call.
					if (showPLANETnum == 1 ) SampleDraw.DrawText ("     All important locations are size and color coded on the RADAR DISPLAY.",(uint)Colors.White, graphics.Screen.Width / 2 - textxx , graphics.Screen.Height / 2 + 260 - textSHIFT);
					if (showPLANETnum == 2 ) SampleDraw.DrawText ("        While docked at HOMEBASE you can access X-903 upgrades screen.",(uint)Colors.White, graphics.Screen.Width / 2 - textxx , graphics.Screen.Height / 2 + 260 - textSHIFT);
					if (showPLANETnum == 3 ) SampleDraw.DrawText ("Protect your HOMEBASE by deploying ASSETS such as Turrets and Solar Cells.",(uint)Colors.White, graphics.Screen.Width / 2 - textxx , graphics.Screen.Height / 2 + 260 - textSHIFT);
					if (showPLANETnum == 4 ) SampleDraw.DrawText ("   ASSETS deployment screen: select ASSET type and position for deployment.",(uint)Colors.White, graphics.Screen.Width / 2 - textxx , graphics.Screen.Height / 2 + 260 - textSHIFT);
					// This page starts 8 pixels further left than the shared caption position.
					if (showPLANETnum == 5 ) SampleDraw.DrawText ("Deployed Solar Cells will charge the HOMEBASE and supply power to the Turrets.",(uint)Colors.White, graphics.Screen.Width / 2 - textxx - 8, graphics.Screen.Height / 2 + 260 - textSHIFT);
					if (showPLANETnum == 6 ) SampleDraw.DrawText ("      Locate ELEMENT 115 and push it quickly to HOMEBASE for CREDITS!",(uint)Colors.White, graphics.Screen.Width / 2 - textxx , graphics.Screen.Height / 2 + 260 - textSHIFT);
					if (showPLANETnum == 7 ) SampleDraw.DrawText ("                        ELEMENT 115 being converted to CREDITS!",(uint)Colors.White, graphics.Screen.Width / 2 - textxx , graphics.Screen.Height / 2 + 260 - textSHIFT);
					if (showPLANETnum == 8 ) SampleDraw.DrawText ("                               Use BARRELS to block ENEMIES.",(uint)Colors.White, graphics.Screen.Width / 2 - textxx , graphics.Screen.Height / 2 + 260 - textSHIFT);
					if (showPLANETnum == 9 ) SampleDraw.DrawText ("                   Push BOMB to ACCESS SHAFTS called 'SOCKETS'.",(uint)Colors.White, graphics.Screen.Width / 2 - textxx , graphics.Screen.Height / 2 + 260 - textSHIFT);
					if (showPLANETnum == 10) SampleDraw.DrawText ("      When close enough BOMB will automatically park it self in the SOCKET.",(uint)Colors.White, graphics.Screen.Width / 2 - textxx , graphics.Screen.Height / 2 + 260 - textSHIFT);
					if (showPLANETnum == 11) SampleDraw.DrawText ("                   In some levels ENEMY BASE needs to be destroyed.",(uint)Colors.White, graphics.Screen.Width / 2 - textxx , graphics.Screen.Height / 2 + 260 - textSHIFT);
					if (showPLANETnum == 12) SampleDraw.DrawText ("                       DEFLECTOR SHIELD protects ENEMY BASE.",(uint)Colors.White, graphics.Screen.Width / 2 - textxx , graphics.Screen.Height / 2 + 260 - textSHIFT);
					if (showPLANETnum == 13) SampleDraw.DrawText ("                When activated the GENERATORS are rotating extended.",(uint)Colors.White, graphics.Screen.Width / 2 - textxx , graphics.Screen.Height / 2 + 260 - textSHIFT);
					if (showPLANETnum == 14) SampleDraw.DrawText (" ALL GENERATORS have to be deactivated to drop the DEFLECTOR SHIELD!",(uint)Colors.White, graphics.Screen.Width / 2 - textxx , graphics.Screen.Height / 2 + 260 - textSHIFT);
					if (showPLANETnum == 15) SampleDraw.DrawText ("             Deploy the BOMB to inflict the damage on the ENEMY BASE!",(uint)Colors.White, graphics.Screen.Width / 2 - textxx , graphics.Screen.Height / 2 + 260 - textSHIFT);
					if (showPLANETnum == 16) SampleDraw.DrawText ("                    Use the EMP rocket to hijack the MEDUSA CRAFT.",(uint)Colors.White, graphics.Screen.Width / 2 - textxx , graphics.Screen.Height / 2 + 260 - textSHIFT);
				 	if (showPLANETnum == 17) SampleDraw.DrawText ("     When hit: GREEN bar - hacking progress, RED bar - MEDUSAS defence.",(uint)Colors.White, graphics.Screen.Width / 2 - textxx , graphics.Screen.Height / 2 + 260 - textSHIFT);
					if (showPLANETnum == 18) SampleDraw.DrawText ("            Once hacked, the MEDUSA can carry payload for deployment.",(uint)Colors.White, graphics.Screen.Width / 2 - textxx , graphics.Screen.Height / 2 + 260 - textSHIFT);
					if (showPLANETnum == 19) SampleDraw.DrawText ("                         On exit you can choose which craft to pilot.",(uint)Colors.White, graphics.Screen.Width / 2 - textxx , graphics.Screen.Height / 2 + 260 - textSHIFT);
					if (showPLANETnum == 20) SampleDraw.DrawText ("                       Manual control SENTRY TURRET installation.",(uint)Colors.White, graphics.Screen.Width / 2 - textxx , graphics.Screen.Height / 2 + 260 - textSHIFT);
					if (showPLANETnum == 21) SampleDraw.DrawText ("     Docked MEDUSA can take orders directly from players ship(hold square).",(uint)Colors.White, graphics.Screen.Width / 2 - textxx , graphics.Screen.Height / 2 + 260 - textSHIFT);
				 	if (showPLANETnum == 22) SampleDraw.DrawText ("              View of the MEDUSA CRAFT installing the SENTRY TURRET.",(uint)Colors.White, graphics.Screen.Width / 2 - textxx , graphics.Screen.Height / 2 + 260 - textSHIFT);
					if (showPLANETnum == 23) SampleDraw.DrawText ("   PAUSE MENU contains MEDUSA CRAFT STATUS including current orders.",(uint)Colors.White, graphics.Screen.Width / 2 - textxx , graphics.Screen.Height / 2 + 260 - textSHIFT);
					if (showPLANETnum == 24) SampleDraw.DrawText ("Deactivated Generators will allow your base to be resupplied (Blue bar>Red bar)",(uint)Colors.White, graphics.Screen.Width / 2 - textxx , graphics.Screen.Height / 2 + 260 - textSHIFT);
					// Starts 8 pixels left of the shared position, like page 5.
					if (showPLANETnum == 25) SampleDraw.DrawText ("Use D-PAD U/D to set AUTO RESUPPLY to OFF and MEDUSA will dock at base.",(uint)Colors.White, graphics.Screen.Width / 2 - textxx - 8, graphics.Screen.Height / 2 + 260 - textSHIFT);
					if (showPLANETnum == 26) SampleDraw.DrawText ("     ALL RADAR STATIONS HAVE TO BE DESTROYED to complete the level.",(uint)Colors.White, graphics.Screen.Width / 2 - textxx , graphics.Screen.Height / 2 + 260 - textSHIFT);
					if (showPLANETnum == 27) SampleDraw.DrawText ("ALL GRAVITY AMPLIFIERS SHOULD BE ELIMINATED AS SOON AS POSSIBLE!",(uint)Colors.White, graphics.Screen.Width / 2 - textxx , graphics.Screen.Height / 2 + 260 - textSHIFT);
					if (showPLANETnum == 28) SampleDraw.DrawText ("    Every 3rd level is a BASE DEFENCE LEVEL, set up your defences quickly!",(uint)Colors.White, graphics.Screen.Width / 2 - textxx , graphics.Screen.Height / 2 + 260 - textSHIFT);
					// Page 29 draws a bordered panel and a multi-line summary over it.
					if (showPLANETnum == 29){
				                int dash_x = 14;
								int dash_y = 0;
								textSHIFT = 70;
								// menu1var is the panel's half-height. With 230, the outer
								// rectangle starts at x = Width/2 - 460, y = Height/2 - 230 and is
								// 920 by 460, centred on the screen.
								menu1var = 230;
								textxx = 388;
									SampleDraw.FillRect (0x440000cc, graphics.Screen.Width / 2 - menu1var * 2    ,  graphics.Screen.Height / 2 - menu1var + dash_y, menu1var * 4   ,  menu1var * 2  );
								    // Each later rectangle starts one pixel further in on both
								    // axes and is two pixels smaller in each dimension. Because
								    // later calls paint over earlier ones, each earlier layer
								    // shows only as a one-pixel border around the next. Changing
								    // the draw order would hide the borders.
								    SampleDraw.FillRect (0x22000000, graphics.Screen.Width / 2 + 1 - menu1var * 2,  graphics.Screen.Height / 2 - menu1var + 1 + dash_y, menu1var * 4 - 2, menu1var * 2 - 2);
								    SampleDraw.FillRect (0x220000cc, graphics.Screen.Width / 2 + 2 - menu1var * 2,  graphics.Screen.Height / 2 - menu1var + 2 + dash_y, menu1var * 4 - 4, menu1var * 2 - 4);
								    SampleDraw.FillRect (0x99000000, graphics.Screen.Width / 2 + 3 - menu1var * 2,  graphics.Screen.Height / 2 - menu1var + 3 + dash_y, menu1var * 4 - 6, menu1var * 2 - 6);
						
								// These values are the ones the summary text below uses. They
								// match the layout 2 offsets, so the summary sits in the same
								// place whatever SYSTEM_DETECT is.
								textSHIFT = 76;
								textxx = 380;
								// The heading sits at x = Width/2 - 380, y = Height/2 - 130 - 76 =
								// Height/2 - 206. The bullet lines follow in 20-pixel steps from
								// Height/2 - 166 down to Height/2 + 174, at x = Width/2 - 394.
								SampleDraw.DrawText ("Summary:",(uint)Colors.White, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 - 130 - textSHIFT);
							    SampleDraw.DrawText ("-Radar is essential in completing levels, all important locations are marked on it!",(uint)Colors.White, graphics.Screen.Width / 2 - textxx - dash_x, graphics.Screen.Height / 2 - 90 - textSHIFT);
							    SampleDraw.DrawText ("-Turrets mounted on the rail are powered by the Homebase and their power",(uint)Colors.White, graphics.Screen.Width / 2 - textxx - dash_x, graphics.Screen.Height / 2 - 70 - textSHIFT);
						 	    // Lines starting with two spaces continue the bullet above them.
						 	    // They share that bullet's x, so only the spaces indent them.
						 	    SampleDraw.DrawText ("  consumption depends from the damage they can inflict.", (uint)Colors.White,graphics.Screen.Width / 2 - textxx - dash_x, graphics.Screen.Height / 2 - 50  - textSHIFT);
								SampleDraw.DrawText ("-Enemy's Base Deflector Shield can be deactivated by keeping all Generator Rods", (uint)Colors.White,graphics.Screen.Width / 2 - textxx - dash_x, graphics.Screen.Height / 2 - 30  - textSHIFT);
						        SampleDraw.DrawText ("  shut off!.",(uint)Colors.White, graphics.Screen.Width / 2 - textxx - dash_x, graphics.Screen.Height / 2 - 10 - textSHIFT);
								SampleDraw.DrawText ("-Keeping Generator Rods off will allow Medusa Craft to access Resources Mine.",(uint)Colors.White, graphics.Screen.Width / 2 - textxx - dash_x, graphics.Screen.Height / 2 + 10 - textSHIFT);
								// The figures in these help strings are display text only; nothing
								// in this method reads or checks them.
								SampleDraw.DrawText ("  Medusa will be auto dispatched when player accumulate 50 points (Blue Bar)",(uint)Colors.White, graphics.Screen.Width / 2 - textxx - dash_x, graphics.Screen.Height / 2 + 30 - textSHIFT);
						        SampleDraw.DrawText ("  over enemy (Red Bar).",(uint)Colors.White, graphics.Screen.Width / 2 - textxx - dash_x, graphics.Screen.Height / 2 + 50 - textSHIFT);
								SampleDraw.DrawText ("-Hijacked Medusa Craft can take orders - press and hold SQUARE when available.",(uint)Colors.White, graphics.Screen.Width / 2 - textxx - dash_x, graphics.Screen.Height / 2 + 70 - textSHIFT);
							    SampleDraw.DrawText ("-When deploying Sentry Turrets using Medusa Craft only high ground locations", (uint)Colors.White,graphics.Screen.Width / 2 - textxx - dash_x, graphics.Screen.Height / 2 + 90 - textSHIFT);
						 	    SampleDraw.DrawText ("  can be selected - background area under letter 'M' in Medusas Craft energy",(uint)Colors.White, graphics.Screen.Width / 2 - textxx - dash_x, graphics.Screen.Height / 2 + 110  - textSHIFT);
								SampleDraw.DrawText ("  bar will turn green or the order menu will not appear.",(uint)Colors.White,graphics.Screen.Width / 2 - textxx - dash_x, graphics.Screen.Height / 2 + 130  - textSHIFT);
						        SampleDraw.DrawText ("-Medusa Craft will auto-resupply Sentry Turrets when they run out of ammo.",(uint)Colors.White, graphics.Screen.Width / 2 - textxx - dash_x, graphics.Screen.Height / 2 + 150 - textSHIFT);
								SampleDraw.DrawText ("-If level contains Generator Rods and other enemy devices such as Radars, Bomb",(uint)Colors.White, graphics.Screen.Width / 2 - textxx - dash_x, graphics.Screen.Height / 2 + 170 - textSHIFT);
						 	    SampleDraw.DrawText ("  Sockets or Gravity Amplifiers then these have to be dealt with first before",(uint)Colors.White, graphics.Screen.Width / 2 - textxx - dash_x, graphics.Screen.Height / 2 + 190  - textSHIFT);
								SampleDraw.DrawText ("  Enemy's Deflector Shield could be deactivated!",(uint)Colors.White, graphics.Screen.Width / 2 - textxx - dash_x, graphics.Screen.Height / 2 + 210  - textSHIFT);
						        SampleDraw.DrawText ("-Once an option or upgrade is available then it will be carried over to the",(uint)Colors.White, graphics.Screen.Width / 2 - textxx - dash_x, graphics.Screen.Height / 2 + 230 - textSHIFT);
								SampleDraw.DrawText ("  next level.",(uint)Colors.White, graphics.Screen.Width / 2 - textxx - dash_x, graphics.Screen.Height / 2 + 250 - textSHIFT);
				}
					// Page 30 draws the level objectives and a closing message inside a taller
					// panel.
					if (showPLANETnum == 30){	//values for the list
								int dash_y = 0;
								// These offsets are written unconditionally and persist into the
								// next call. There, the page 0 hint reads them before the
								// SYSTEM_DETECT block replaces them.
								textSHIFT = 80;
								menu1var = 230;
								textxx = 410;
							   	// Same four-layer border as page 29, but raised 20 pixels and made
							   	// 40 pixels taller: the outer rectangle starts at y = Height/2 -
							   	// 250 and is 920 by 500. Each inner layer again insets by one
							   	// pixel and shrinks by two.
							   	SampleDraw.FillRect (0x440000cc, graphics.Screen.Width / 2 - menu1var * 2    ,  graphics.Screen.Height / 2 - menu1var - 20 + dash_y, menu1var * 4   ,  menu1var * 2 + 40 );
							   	SampleDraw.FillRect (0x22000000, graphics.Screen.Width / 2 + 1 - menu1var * 2,  graphics.Screen.Height / 2 - menu1var - 20 + 1 + dash_y, menu1var * 4 - 2, menu1var * 2 - 2+ 40);
							   	SampleDraw.FillRect (0x220000cc, graphics.Screen.Width / 2 + 2 - menu1var * 2,  graphics.Screen.Height / 2 - menu1var - 20 + 2 + dash_y, menu1var * 4 - 4, menu1var * 2 - 4 + 40);
							   	SampleDraw.FillRect (0x99000000, graphics.Screen.Width / 2 + 3 - menu1var * 2,  graphics.Screen.Height / 2 - menu1var - 20 + 3 + dash_y, menu1var * 4 - 6, menu1var * 2 - 6 + 40);
						
								// With textSHIFT 80, the heading is at y = Height/2 - 230. Rows
								// step down by 20 pixels to the final separator at Height/2 + 210,
								// which stays above the panel's bottom edge at Height/2 + 250. All
								// rows share x = Width/2 - 410.
								SampleDraw.DrawText ("Levels objectives:",(uint)Colors.White, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 - 150 - textSHIFT);
							    SampleDraw.DrawText ("LEVEL ONE: Deliver 3 Bombs to 3 Sockets marked on the Radar screen.",(uint)Colors.White, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 - 110 - textSHIFT);
						        // Indented continuation of the level line above, placed only by
						        // its leading spaces.
						        SampleDraw.DrawText ("                    All enemies have to be destroyed.", (uint)Colors.White,graphics.Screen.Width / 2 - textxx , graphics.Screen.Height / 2 - 90  - textSHIFT);
							    SampleDraw.DrawText ("LEVEL TWO: Destroy 2 Radar Stations, deliver 1 Bomb to 1 Socket.",(uint)Colors.White, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 - 70 - textSHIFT);
						        SampleDraw.DrawText ("                    All enemies have to be destroyed. ", (uint)Colors.White,graphics.Screen.Width / 2 - textxx , graphics.Screen.Height / 2 - 50  - textSHIFT);
							    SampleDraw.DrawText ("LEVEL THREE: Base Defence Level.", (uint)Colors.White,graphics.Screen.Width / 2 - textxx , graphics.Screen.Height / 2 - 30 - textSHIFT);
							    SampleDraw.DrawText ("LEVEL FOUR: Destroy 2 Gravity Amps and deliver 2 Bombs.", (uint)Colors.White,graphics.Screen.Width / 2 - textxx , graphics.Screen.Height / 2 - 10 - textSHIFT);
							    SampleDraw.DrawText ("LEVEL FIVE: Control 2 Generators, destroy Enemy Base.",(uint)Colors.White, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 10 - textSHIFT);
							    SampleDraw.DrawText ("LEVEL SIX: Base Defence Level.",(uint)Colors.White, graphics.Screen.Width / 2 - textxx , graphics.Screen.Height / 2 + 30 - textSHIFT);	
							    SampleDraw.DrawText ("LEVEL SEVEN: Destroy Gravity Amp then Radars, deliver 1 Bomb to 1 Socket.",(uint)Colors.White, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 50 - textSHIFT);
						        SampleDraw.DrawText ("                    Control 2 Generators, destroy Enemy Base.", (uint)Colors.White,graphics.Screen.Width / 2 - textxx , graphics.Screen.Height / 2 + 70  - textSHIFT);
							    SampleDraw.DrawText ("LEVEL EIGHT: Destroy Gravity Amp,  Deliver 4 Bombs to 4 Sockets.", (uint)Colors.White,graphics.Screen.Width / 2 - textxx , graphics.Screen.Height / 2 + 90 - textSHIFT);
						        SampleDraw.DrawText ("                    Control 3 Generators, destroy Enemy Base.", (uint)Colors.White,graphics.Screen.Width / 2 - textxx , graphics.Screen.Height / 2 + 110  - textSHIFT);
							    SampleDraw.DrawText ("LEVEL NINE: Base Defence Level.",(uint)Colors.White, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 130 - textSHIFT);
							    SampleDraw.DrawText ("LEVEL TEN: YOUR EXPERIENCE WILL HELP YOU HERE!",(uint)Colors.White, graphics.Screen.Width / 2 - textxx , graphics.Screen.Height / 2 + 150 - textSHIFT);
							    // Green underscore rows act as separators above and below the
							    // closing message.
							    SampleDraw.DrawText ("__________________________________________________________________________________",(uint)Colors.Green, graphics.Screen.Width / 2 - textxx , graphics.Screen.Height / 2 + 170 - textSHIFT);
							    // Drawing an empty string still takes up one 20-pixel row, leaving
							    // a blank line between the separator and the message.
							    SampleDraw.DrawText ("",(uint)Colors.White, graphics.Screen.Width / 2 - textxx , graphics.Screen.Height / 2 + 190 - textSHIFT);
						        // Like the captions, these centred-looking lines get their
						        // horizontal position only from their leading spaces, since every
						        // row starts at the same x.
						        SampleDraw.DrawText ("                                   Thank you for purchasing the game.", (uint)Colors.White,graphics.Screen.Width / 2 - textxx , graphics.Screen.Height / 2 + 210  - textSHIFT);
							    SampleDraw.DrawText ("        Please contact me with any issues, questions or suggestions you may have.",(uint)Colors.White, graphics.Screen.Width / 2 - textxx, graphics.Screen.Height / 2 + 230 - textSHIFT);
						        SampleDraw.DrawText ("           A lot of hard work went into creating this game so if you like it and find a",(uint)Colors.White, graphics.Screen.Width / 2 - textxx , graphics.Screen.Height / 2 + 250 - textSHIFT);
							    SampleDraw.DrawText ("             minute of free time then please rate it. Thanks again for your support!", (uint)Colors.White,graphics.Screen.Width / 2 - textxx , graphics.Screen.Height / 2 + 270 - textSHIFT);
							   	// Final row of the page, at Height/2 + 290 - 80 = Height/2 + 210.
							   	// Adding rows below it needs a taller panel above, or the text
							   	// would run past the bottom border.
							   	SampleDraw.DrawText ("__________________________________________________________________________________ ",(uint)Colors.Green, graphics.Screen.Width / 2 - textxx , graphics.Screen.Height / 2 + 290 - textSHIFT);
					}

		}//englishSHORT
		
	}
}
