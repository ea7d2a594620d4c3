/*
 * Draws one page of an English in-game manual per call, choosing the page from the integer
 * showPLANETnum (0 to 30) and placing every text row relative to the screen centre through the
 * shared offsets textxx and textSHIFT. Pages 0 to 28 draw only a few text rows near the bottom of
 * the screen. Pages 29 and 30 first overwrite textxx, textSHIFT and menu1var, then draw a layered
 * background panel with a longer list of text over it. Those assignments stay in the fields after
 * the call, so any page drawn later inherits the new offsets unless something resets them first.
 * The method only issues draw calls; it never changes the page index and reads no input.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;

namespace Sce.PlayStation.Framework
{
	public partial class GameFramework : IDisposable
	{
	
	/// <summary>
	/// Each page is its own if on showPLANETnum rather than an else-if chain, but every tested
	/// value is distinct, so one call draws at most one page. An index below 0 or above 30 draws
	/// nothing at all. For pages 1 to 28 every row starts at half the screen width minus textxx.
	/// The rows sit at half the screen height plus 220, 240, 260 and 280, minus textSHIFT, which
	/// gives a fixed 20-pixel line step. Both offsets are read from the fields as they stand when
	/// the method is called.
	/// </summary>
	public void englishFULL()
	{
				//first display
				if (showPLANETnum == 0  && SYSTEM_DETECT == 0)
				{
				// Page 0 with SYSTEM_DETECT at 0 puts the hint at half width minus textxx and 285
				// below the centre minus textSHIFT, 5 pixels under the 280 row the later pages
				// use. The tabs and spaces at the start of the string push the visible words
				// right, so editing that padding moves the text on screen.
				SampleDraw.DrawText("\t\t\t                                                     USE D-PAD L/R                                                  >>>", 0xFF0055FF,
				                       graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 285 - textSHIFT);
				}
					// Same page and same string, but laid out for SYSTEM_DETECT equal to 1: 30
					// pixels further left and 21 pixels lower. For example, with textxx 388 and
					// textSHIFT 70 the text goes to (W/2 - 418, H/2 + 236) instead of (W/2 - 388,
					// H/2 + 215). Any SYSTEM_DETECT value other than 0 or 1 draws nothing on page
					// 0.
					if (showPLANETnum == 0  && SYSTEM_DETECT == 1)
				{
				
				// Both page-0 branches must show the same string, since only their position
				// differs; change them together.
				SampleDraw.DrawText("\t\t\t                                                     USE D-PAD L/R                                                  >>>", 0xFF0055FF,
				                       graphics.Screen.Width / 2 - textxx - 30, graphics.Screen.Height/2 + 285 - textSHIFT + 21);
				}
				//second display
				if (showPLANETnum == 1)
				{
									// Page index 1 uses three text rows at +220, +240 and +260,
									// and puts its continuation marker on the fourth row.
									SampleDraw.DrawText("      -All important locations are size and color coded on the RADAR screen. Larger multi-color", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 220 - textSHIFT);

				SampleDraw.DrawText("       squares represent BASES, SOCKETS, RADARS, GRAVITY AMPS, GENERATORS, BB-1's,", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 240 - textSHIFT);
									
				SampleDraw.DrawText("       E115's and ASTEROIDS. Smaller single colored squares represent color coded ENEMIES.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
				
				// The marker's y is written as 200 + H/2 + 80, which equals H/2 + 280, the same
				// fourth row the other pages spell as H/2 + 280; both spellings must stay equal if
				// the row grid is changed.
				SampleDraw.DrawText("                                                                >>>", 0xFFFFffff,
				                      graphics.Screen.Width / 2 - textxx, 200 + graphics.Screen.Height/2 + 80 - textSHIFT);
				}
				//third
				if (showPLANETnum == 2)
				{
				// Page index 2 fills all four rows. The control names in the text are only strings
				// here; this method does not map or read any buttons.
				SampleDraw.DrawText("-Upgrades for X-903 can be found at HOMEBASE while the ship is docked. Use D-PAD U/D to", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 220 - textSHIFT);

				SampleDraw.DrawText(" select PRIMARY WEAPON firing frequency, L/R for SHIELD regeneration and SHOULDER L/R to", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 240 - textSHIFT);

				SampleDraw.DrawText(" select SECONDARY WEAPON (upgrades are level specific). TRICK SHOT fires burst of shots", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);

				// This row ends with '>>' rather than '>>>'. DrawText receives only a start point,
				// so the marker's length changes how far the row reaches to the right and nothing
				// else.
				SampleDraw.DrawText(" (3s cool down required). Buttons assignments available in MAIN MENU->CONTROLS press X. >>", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 280 - textSHIFT);
				}
				//forth
				if (showPLANETnum == 3)
				{
				// Page index 3 keeps the four-row layout: x stays at W/2 - textxx, and y steps by
				// 20 from H/2 + 220 - textSHIFT.
				SampleDraw.DrawText("-Deploy SOLAR CELLS to power HOMEBASE(RESOURCES) and TURRETS to defend the BASE.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 220 - textSHIFT);

				SampleDraw.DrawText("-TURRETS mounted on the rail are powered by the BASE and their power consumption", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 240 - textSHIFT);

				SampleDraw.DrawText(" depends from the damage they can inflict. Select an asset and press CROSS to deploy.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);

				// The spaces before '>>>' are the only thing that sets how far right the arrow
				// appears, so rewording the text in front of them moves the arrow.
				SampleDraw.DrawText("-TURRETS MANAGEMENT(advanced) - adjust TURRETS firing frequency and power drain.    >>>", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 280 - textSHIFT);
				}
				//fifth
				if (showPLANETnum == 4)
				{
				// Page index 4 uses the same four rows; the numbers inside the text (4, 8 and 12
				// places) are display text only and are not read by any code here.
				SampleDraw.DrawText("-3 types of MOUNTING RAILS are available: 4, 8 and 12 mounting places.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 220 - textSHIFT);

				SampleDraw.DrawText("-Assets can be mounted only on designated locations and are color coded for each RAIL.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 240 - textSHIFT);

				SampleDraw.DrawText("-BOMB BB-1 can be deployed on any empty spot but edge location is probably the best.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);

				// Fourth row of page 4, on the same H/2 + 280 - textSHIFT line as the markers on
				// the other pages.
				SampleDraw.DrawText("-SHOULDER L/R - select asset, CROSS - deploy , SQUARE - remove, TRIANGLE - exit.       >>>", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 280 - textSHIFT);
				}
				//sixth
				if (showPLANETnum == 5)
				{
				// Page index 5 is descriptive text only. The 1000-unit figure in the string is not
				// tied to any value in this method, so changing a game limit elsewhere does not
				// update it.
				SampleDraw.DrawText("-HOMEBASE can store up to 1000 units of resources. SOLAR CELLS should be deployed", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 220 - textSHIFT);

				SampleDraw.DrawText(" as soon as possible to gain an advantage and to create safe condition for powering TURRETS.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 240 - textSHIFT);

				SampleDraw.DrawText("-In an emergency situation CREDITS will be auto-converted to RESOURCES.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);

				SampleDraw.DrawText("-If no CREDITS left then ASSETS will be recovered and converted to RESOURCES.               >>>", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 280 - textSHIFT);
				}
				//seventh
				if (showPLANETnum == 6)
				{
				// Page index 6 is four rows, with the same x and y formulas as every other page
				// from 1 to 28.
				SampleDraw.DrawText("-ELEMENT 115 with its blue/white casing is a very good source of energy but once in", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 220 - textSHIFT);

				// The argument lines for rows 2 to 4 are indented differently from the other
				// pages, but this has no effect on layout; only the arguments matter.
				SampleDraw.DrawText(" motion it becomes unstable and it should be pushed to the HOMEBASE as soon as possible.", 0xFFFFFFFF,
				                     graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 240 - textSHIFT);

				SampleDraw.DrawText("-ELEMENT 115 can be fully-synthesized or half-synthesized from enemy's mined superium ore.", 0xFFFFFFFF,
				                     graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);

				SampleDraw.DrawText("-BLUE BAR represents destruction timer.                                                                        >>>", 0xFFFFFFFF,
				                     graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 280 - textSHIFT);
				}
				//eighth
				if (showPLANETnum == 7)
				{
				// Page index 7: a two-row item followed by a second two-row item, with the marker
				// at the end of the fourth row.
				SampleDraw.DrawText("-Once the ELEMENT 115 is close enough to the HOMEBASE it will be transferred inside and", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 220 - textSHIFT);

				SampleDraw.DrawText(" then converted to CREDITS.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 240 - textSHIFT);

				SampleDraw.DrawText("-The 'credit' currency is in reality simplify monetary system that is converted from actual", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);

				SampleDraw.DrawText(" possessions of Element 115.                                                                                       >>>", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 280 - textSHIFT);
				}
				//ninth
				if (showPLANETnum == 8)
				{
				// Page index 8 splits each sentence across rows by hand; continuation rows begin
				// with a space so they line up under the text after the leading dash.
				SampleDraw.DrawText("-BARRELLS can be used to block enemies and create safe path for delivering BOMBS to the", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 220 - textSHIFT);

				SampleDraw.DrawText(" designated locations.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 240 - textSHIFT);

				SampleDraw.DrawText("-2 types of BARRELLS are available, type 1 shown. The 2nd type will change 'SPARKS'", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);

				// Like page 1, this row writes the 280 offset as 200 + H/2 + 80, which lands on
				// the same fourth row.
				SampleDraw.DrawText(" movement direction. The 'SPARK' enemy can be only destroyed by TURRETS.                    >>>", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, 200 + graphics.Screen.Height/2 + 80 - textSHIFT);
				}
				//tenth
				if (showPLANETnum == 9)
				{
				// Page index 9 again uses four rows stepping 20 pixels down from H/2 + 220 -
				// textSHIFT.
				SampleDraw.DrawText("-These access shafts can be found around enemy bases and can be used for socketing BB-1.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 220 - textSHIFT);

				SampleDraw.DrawText("-On board radar system assigns special marker so it can be easily located for BB-1 delivery.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 240 - textSHIFT);

				SampleDraw.DrawText("-All 'sockets' have to be filled with BB-1s to activate chain detonation and some levels", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);

				SampleDraw.DrawText(" may require all enemy crafts to be terminated as well.                                                      >>>", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 280 - textSHIFT);
				}
				//eleventh
				if (showPLANETnum == 10)
				{
				
				// Page index 10. The blank line after the if has no effect, and the rows follow
				// the shared grid.
				SampleDraw.DrawText("-When the BOMB is close enough to the 'socket' then it will automatically park it self.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 220 - textSHIFT);

				SampleDraw.DrawText("-The 'SOCKET' is represented on the RADAR by large 2 color square with black inside and", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 240 - textSHIFT);

				SampleDraw.DrawText(" an orange edge. Once the socket is filled with BB-1 then it will be removed from the RADAR.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);

				// Last row of page 10 carries both text and the '>>>' marker, with spaces between
				// them as the only separator.
				SampleDraw.DrawText("-All informations required to complete any level are size and color coded on the RADAR.        >>>", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 280 - textSHIFT);
				}
				//twelfth
				if (showPLANETnum == 11)
				{
				// Page index 11 is the first of several pages on the enemy base; each page is
				// still drawn on its own, with no state carried between them.
				SampleDraw.DrawText("-Later levels contain ENEMY BASE and can be completed only by using BB-1 to destroy it.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 220 - textSHIFT);

				SampleDraw.DrawText("-Some levels may have a combination of different tasks which will be explained next.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 240 - textSHIFT);

				SampleDraw.DrawText(" In mixed tasks levels destroying the base is always the final task.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);

				SampleDraw.DrawText("-RED BAR on the very bottom of the screen represents ENEMY'S BASE energy.                   >>>", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 280 - textSHIFT);
				}
				//thirteenth
				if (showPLANETnum == 12)
				{
				// Page index 12 fills three text rows and leaves the fourth for a marker-only row.
				SampleDraw.DrawText("-Enemy base is very well protected. Beside the turrets, the base entrance is protected by the", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 220 - textSHIFT);

				SampleDraw.DrawText(" BOMB DEFLECTOR SHIELD. Even if you get the bomb close enough to the entrance it may", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 240 - textSHIFT);

				SampleDraw.DrawText(" not have any effect if the DEFLECTOR SHIELD is up.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
				
				// A row holding only spaces and '>>>', placed at 200 + H/2 + 80, the same height
				// as H/2 + 280.
				SampleDraw.DrawText("                                                                >>>", 0xFFFFffff,
				                      graphics.Screen.Width / 2 - textxx, 200 + graphics.Screen.Height/2 + 80 - textSHIFT);
				}
				//fourteenth
				if (showPLANETnum == 13)
				{
				
				// Page index 13 has one of the longest rows. Since every row starts at the same x,
				// a longer string extends further right instead of being re-centred.
				SampleDraw.DrawText("-These tall and indestructible devices are used for maintaining power required for mine operations.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 220 - textSHIFT);

				SampleDraw.DrawText(" Disabling them will disconnect security services and enemy's base DEFLECTOR SHIELD.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 240 - textSHIFT);

				SampleDraw.DrawText("-When activated the GENERATORS are rotating extended. Shooting at them will eventually stop", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);

				// This row ends with a single '>' marker; as with the other pages, the marker is
				// just the end of the string.
				SampleDraw.DrawText(" the rotation and drop them down. They could be compared to 'CAPTURE THE FLAG' game play.>", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 280 - textSHIFT);
				}
				//fifteenth
				if (showPLANETnum == 14)
				{
				// Page index 14 follows the page-12 pattern: three text rows, then a marker-only
				// fourth row.
				SampleDraw.DrawText("-This GENERATOR has been deactivated but the DEFLECTOR SHIELD is still up because another", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 220 - textSHIFT);

				SampleDraw.DrawText(" one is still active. GENERATORS are represented on the radar by large box with pulsating", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 240 - textSHIFT);

				SampleDraw.DrawText(" RED/WHITE colors when ACTIVE or light/dark BLUE when DEACTIVATED.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
				
				// Marker-only row for page 14, again written with the 200 + H/2 + 80 form of the
				// fourth row.
				SampleDraw.DrawText("                                                                >>>", 0xFFFFffff,
				                      graphics.Screen.Width / 2 - textxx, 200 + graphics.Screen.Height/2 + 80 - textSHIFT);
				}
				//sixteenth
				if (showPLANETnum == 15)
				{
				// Page index 15 returns to four text rows, with the marker appended to the last
				// one.
				SampleDraw.DrawText("-All GENERATORS have been deactivated and the DEFLECTOR SHIELD is down now.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 220 - textSHIFT);

				SampleDraw.DrawText("-This is the time to drive the BOMB straight into the ENEMY BASE entrance to inflict the damage.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 240 - textSHIFT);

				SampleDraw.DrawText("-You can pre-park the bomb somewhere close to the base so it could be quickly moved into the", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);

				SampleDraw.DrawText(" final position but not too close to raise any suspicions. Give the bomb some momentum!        >>>", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 280 - textSHIFT);
				}
				//seventeenth
				if (showPLANETnum == 16)
				{
				// Page index 16 starts a run of pages (16 to 18) on the same topic; their texts
				// read in index order, so reordering the if blocks does not change which text goes
				// with which index.
				SampleDraw.DrawText("-To help you achieve your goals you can hijack ENEMY CRAFT codenamed MEDUSA and use it", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 220 - textSHIFT);

				SampleDraw.DrawText(" for tasks that require transporting and lifting heavy elements. Once hacked, MEDUSA CRAFT", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 240 - textSHIFT);

				SampleDraw.DrawText(" will be defenceless so you may have to provide cover or clear the path from any turrets and such.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);

				SampleDraw.DrawText("-Use the EMP rocket to hijack the MEDUSA CRAFT. You only get one at the time so be precise! >", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 280 - textSHIFT);
				}
				//eighteenth
				if (showPLANETnum == 17)
				{
				// Page index 17 uses the standard four-row grid.
				SampleDraw.DrawText("-The MEDUSA has been hit with the EMP rocket, now you have to hack it by shooting at her.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 220 - textSHIFT);

				SampleDraw.DrawText(" The GREEN bar indicate the hacking progress, the RED one MEDUSAS OS defender.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 240 - textSHIFT);

				SampleDraw.DrawText(" As long as the GREEN BAR increases faster than the RED one you are doing just fine.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);

				SampleDraw.DrawText(" Hacked MEDUSA will park itself in the BASE. Be careful, she can still bite on the way there!   >>>", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 280 - textSHIFT);
				}
				//nineteenth
				if (showPLANETnum == 18)
				{
				// Page index 18, four rows; the marker is pushed right by the spaces before it.
				SampleDraw.DrawText("-CONGRATULATIONS, you have successfully hijacked the MEDUSA CRAFT. Once in base you", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 220 - textSHIFT);

				SampleDraw.DrawText(" will gain access to docked MEDUSA. Depending from the level MEDUSA can be caring", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 240 - textSHIFT);

				SampleDraw.DrawText(" SENTRY TURRETS or even the BOMB but if you order her to the ENEMY BASE with the BOMB", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);

				SampleDraw.DrawText(" then she will cause the damage but will be destroyed.                                                      >>>", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 280 - textSHIFT);
				}
				//twentieth
				if (showPLANETnum == 19)
				{
				// Page index 19 has one real text row; this string begins with a space, so it
				// starts slightly right of the other pages' first rows.
				SampleDraw.DrawText(" -On exit you can choose which craft to pilot. Keep in mind that MEDUSA CRAFT is defenceless!", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 220 - textSHIFT);

				// The second and third rows draw empty strings at +240 and +260, keeping the same
				// four calls per page while showing no text there.
				SampleDraw.DrawText("", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 240 - textSHIFT);

				SampleDraw.DrawText("", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);

				// The marker sits at H/2 + 280 - textSHIFT, written directly rather than in the
				// 200 + 80 form.
				SampleDraw.DrawText("                                                               >>>", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 280 - textSHIFT);
				}
				//twentyfirst
				if (showPLANETnum == 20)
				{
				// Page index 20 has three text rows and a marker-only fourth row on the standard
				// grid.
				SampleDraw.DrawText("-Manual control SENTRY TURRET installation. Sentry needs to be installed on a high ground.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 220 - textSHIFT);

				SampleDraw.DrawText(" Selection marker will appear if the location is sufficient for the SENTRY installation.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 240 - textSHIFT);

				SampleDraw.DrawText(" Same with removal of the SENTRY, the actual installation and removal is automated!", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);

				SampleDraw.DrawText("                                                               >>>", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 280 - textSHIFT);
				}
				//twentysecond
				if (showPLANETnum == 21)
				{
				// Page index 21 uses four rows, with the sentence broken across them by hand.
				SampleDraw.DrawText("-Docked MEDUSA can take orders directly from players ship. To do that first choose the spot", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 220 - textSHIFT);

				SampleDraw.DrawText(" then HOLD SQUARE to execute full STOP and if the topography is sufficient to install", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 240 - textSHIFT);

				SampleDraw.DrawText(" SENTRY TURRET then the menu will appear. Also BACKGROUND under letter 'M' acts as a", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);

				SampleDraw.DrawText(" topography sensor, GREEN signals SUFFICIENT GROUND for SENTRY DEPLOYMENT.         >>>", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 280 - textSHIFT);
				}
				//twentythird
				if (showPLANETnum == 22)
				{
				// Page index 22 uses four rows and ends with a single '>' marker.
				SampleDraw.DrawText("-View of the MEDUSA CRAFT installing the SENTRY TURRET. Enemy has a craft that will try to", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 220 - textSHIFT);

				SampleDraw.DrawText(" re-activate deactivated GENERATORS. It is important to keep them OFF so you can lunch the", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 240 - textSHIFT);

				SampleDraw.DrawText(" BOMB attack on the ENEMY BASE as well as the deactivated GENERATORS will increase your", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);

				SampleDraw.DrawText(" BLUE BAR and when it gets bigger than the RED one then you can send MEDUSA to get E115.>", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 280 - textSHIFT);
				}
				//twentyfourth
				if (showPLANETnum == 23)
				{
				// Page index 23 uses four rows. The 50-point figure in the string is display text
				// and is not linked to any threshold in this method.
				SampleDraw.DrawText("-PAUSE MENU contains MEDUSA CRAFT STATUS that includes current location and orders. When", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 220 - textSHIFT);

				SampleDraw.DrawText(" player accumulates 50 points over enemy's score (BLUE BAR > RED BAR) then MEDUSA will", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 240 - textSHIFT);

				SampleDraw.DrawText(" be automatically deployed to get the ELEMENT 115 from the enemy's mine. Also if any of the", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);

				SampleDraw.DrawText(" SENTRIES runs out of ammo and enough CREDITS left, MEDUSA will auto deploy to resupply!  >>", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 280 - textSHIFT);
				}
				//twentyfifth
				if (showPLANETnum == 24)
				{
				// Page index 24 uses the standard four-row layout.
				SampleDraw.DrawText("-MEDUSA CRAFT unloading the ELEMENT 115. Player can manually order MEDUSA to get the", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 220 - textSHIFT);

				SampleDraw.DrawText(" E115 as soon as BLUE BAR reaches 1 OVER RED BAR! To do that stop at the entrance of the", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 240 - textSHIFT);

				SampleDraw.DrawText(" mine and HOLD SQUARE and the order menu will appear. When MEDUSA with BOMB is available", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);

				SampleDraw.DrawText(" then same order process apply: HOLD SQUARE AT YOUR LOCATION AND MENU WILL APEAR.>", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 280 - textSHIFT);
				}
				//twentysixth
				if (showPLANETnum == 25)
				{
				// Page index 25 uses four rows; the last is an upper-case note followed by the
				// marker.
				SampleDraw.DrawText("-PAUSE MENU: use D-PAD UP/DOWN to set AUTO RESUPPLY to OFF and MEDUSA will dock", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 220 - textSHIFT);

				SampleDraw.DrawText(" at HOMEBASE on arrival. Once player gets access to the mine the MEDUSA will consistently", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 240 - textSHIFT);

				SampleDraw.DrawText(" perform RESOURCES resupply getting E115 until the privilege is lost.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);

				SampleDraw.DrawText(" NOTE: TURNING AUTO RESUPPLY OFF WILL ALSO STOP SENTRY SERVICE AS WELL.      >>>", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 280 - textSHIFT);
				}
				//twentyseventh
				if (showPLANETnum == 26)
				{
				// Page index 26 uses four rows on the shared grid.
				SampleDraw.DrawText("-Enemy RADAR SYSTEM can be used for communications as well as for detection of moving", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 220 - textSHIFT);

				SampleDraw.DrawText(" objects and power sources or automated navigation for robotic autonomic systems.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 240 - textSHIFT);

				SampleDraw.DrawText("-RADAR SYSTEM is marked on the on-board radar as large square with WHITE edge and flashing", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);

				SampleDraw.DrawText(" RED inside. ALL RADAR STATIONS HAVE TO BE DESTROYED to complete the level.           >>>", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 280 - textSHIFT);
				}
				//twentyeightth
				if (showPLANETnum == 27)
				{
				// Page index 27 uses four rows on the shared grid.
				SampleDraw.DrawText("-GRAVITY AMPLIFIER can produce artificial gravity field on very large distances but the generated", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 220 - textSHIFT);

				SampleDraw.DrawText(" field actually interferes with flight stabilizers installed in X-903.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 240 - textSHIFT);

				SampleDraw.DrawText("-This device is marked on the radar as large square with WHITE edge and flashing BLUE", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);

				SampleDraw.DrawText(" inside. ALL GRAVITY AMPLIFIERS SHOULD BE ELIMINATED AS SOON AS POSSIBLE!!!      >>>", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 280 - textSHIFT);
				}
				//twentynineth
				if (showPLANETnum == 28)
				{
				// Page index 28 is the last page drawn on the bottom-row grid; the next two
				// indexes switch to a full panel layout.
				SampleDraw.DrawText("-Every 3rd level is a BASE DEFENCE LEVEL. You can easily recognise it by warning sound of the", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 220 - textSHIFT);

				SampleDraw.DrawText(" siren. You won't have a lot of time to set up your defences. Once the timer is up your", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 240 - textSHIFT);

				SampleDraw.DrawText(" HOMEBASE is going to be under attack. CROSS will fire all turrets in a series from type 1 to 3.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);

				// The statement ends with trailing whitespace after the semicolon; this has no
				// effect. This is the final row of the bottom-grid pages.
				SampleDraw.DrawText(" Square, Triangle and Circle will fire one shot per type (1,2,3).Try not to miss any E115's!     >>>", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 280 - textSHIFT);	
				}
				
				//thirtyth
				int y = 0;
				// Page index 29 sets its own layout before drawing, instead of using the offsets
				// the earlier pages read.
				if (showPLANETnum == 29)
				{
				// y moves the whole background panel up or down. At 0 the panel stays centred on
				// the screen's middle. Because y is declared fresh just above, it is 0 on every
				// call anyway.
				y = 0;
				// textSHIFT 70 lifts every text row on this page by 70 pixels. The write goes to a
				// class field, so it persists after the call and also moves the rows of pages 0 to
				// 28 if one of them is drawn next.
				textSHIFT = 70;

				// menu1var 230 sizes the panel: width menu1var*4 = 920 and height menu1var*2 =
				// 460. The left edge is W/2 - 460 and the top is H/2 - 230, so the panel's centre
				// falls on the screen centre.
				menu1var = 230;
						// textxx 388 starts every row 388 pixels left of the horizontal centre,
						// which is 72 pixels inside the panel's left edge at W/2 - 460. Like
						// textSHIFT, this value stays in the field after the call.
						textxx = 388;
		 
				//background
				SampleDraw.FillRect(0x440000CC, graphics.Screen.Width/2 - menu1var*2 , graphics.Screen.Height/2 - menu1var + y , menu1var*4, menu1var*2 );
				// Each later rectangle is inset by one pixel on every side (x and y plus 1, width
				// and height minus 2 per layer). Drawn in this order, each fill covers the one
				// before it except for a one-pixel rim, which builds a 3-pixel layered frame.
				SampleDraw.FillRect(0x22000000, graphics.Screen.Width/2 - menu1var*2 + 1, graphics.Screen.Height/2 - menu1var + 1 + y , menu1var*4 - 2, menu1var*2 - 2);
				// Third layer: inset 2 pixels, so it spans width menu1var*4 - 4, which is 916 with
				// menu1var 230.
				SampleDraw.FillRect(0x220000CC, graphics.Screen.Width/2 - menu1var*2 + 2, graphics.Screen.Height/2 - menu1var + 2 + y , menu1var*4 - 4, menu1var*2 - 4);
				// The innermost body covers everything except the outer 3 pixels: from W/2 - 457
				// to W/2 + 457 across, and from H/2 - 227 to H/2 + 227 down, with menu1var 230.
				SampleDraw.FillRect(0x99000000, graphics.Screen.Width/2 - menu1var*2 + 3, graphics.Screen.Height/2 - menu1var + 3 + y , menu1var*4 - 6, menu1var*2 - 6);
				
									// The empty strings at -170 and -130 take up slots on the
									// 20-pixel grid, so the real rows keep their spacing when text
									// is added to these slots.
									SampleDraw.DrawText("", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 - 170 - textSHIFT);
								
				// With textSHIFT 70, the heading lands at H/2 - 220, 10 pixels below the panel top
				// at H/2 - 230.
				SampleDraw.DrawText("Summary:", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 - 150 - textSHIFT);
				
				SampleDraw.DrawText("", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 - 130 - textSHIFT);
				
				// From here the rows step by 20 pixels, from -110 to +230 before textSHIFT, which
				// with 70 gives H/2 - 180 down to H/2 + 160.
				SampleDraw.DrawText("-Radar is essential in completing levels, all important locations are marked on it!", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 - 110 - textSHIFT);
				
				SampleDraw.DrawText("-Turrets mounted on the rail are powered by the Homebase and their power", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 - 90 - textSHIFT);
				
				// Continuation rows start with two spaces so their text sits under the words after
				// the dash of the row above.
				SampleDraw.DrawText("  consumption depends from the damage they can inflict.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 - 70 - textSHIFT);
					
				SampleDraw.DrawText("-Enemy's Base Deflector Shield can be deactivated by keeping all Generator Rods", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 - 50 - textSHIFT);
				
				SampleDraw.DrawText("  shut off!.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 - 30 - textSHIFT);
				
				SampleDraw.DrawText("-Keeping Generator Rods off will allow Medusa Craft to access Resources Mine.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 - 10 - textSHIFT);
				
				// The 50-point figure here is only text, just as on page 23; keep the two pages
				// consistent by hand if either changes.
				SampleDraw.DrawText("  Medusa will be auto dispatched when player accumulate 50 points (Blue Bar)", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 10 - textSHIFT);

				SampleDraw.DrawText("  over enemy (Red Bar).", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 30 - textSHIFT);				
				
				SampleDraw.DrawText("-Hijacked Medusa Craft can take orders - press and hold SQUARE when available.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 50 - textSHIFT);
				
				SampleDraw.DrawText("-When deploying Sentry Turrets using Medusa Craft only high ground locations", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 70 - textSHIFT);
				
				SampleDraw.DrawText("  can be selected - background area under letter 'M' in Medusas Craft energy", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 90 - textSHIFT);
				
				SampleDraw.DrawText("  bar will turn green or the order menu will not appear.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 110 - textSHIFT);
				
				SampleDraw.DrawText("-Medusa Craft will auto-resupply Sentry Turrets when they run out of ammo.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 130 - textSHIFT);
				
				// This three-row item runs from the +150 to the +190 slot; inserting a row above
				// it means shifting every later offset by 20.
				SampleDraw.DrawText("-If level contains Generator Rods and other enemy devices such as Radars, Bomb", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 150 - textSHIFT);
				
				SampleDraw.DrawText("  Sockets or Gravity Amplifiers then these have to be dealt with first before", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 170 - textSHIFT);

				SampleDraw.DrawText("  Enemy's Deflector Shield could be deactivated!", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 190 - textSHIFT);

				// The last item uses the +210 and +230 slots, ending at H/2 + 160 with textSHIFT
				// 70.
				SampleDraw.DrawText("-Once an option or upgrade is available then it will be carried over to the", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 210 - textSHIFT);

				SampleDraw.DrawText("  next level.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 230 - textSHIFT);
								
				// The marker sits at 200 + H/2 + 70 - textSHIFT, which is H/2 + 200 with textSHIFT
				// 70. That is 40 pixels below the last text row and still inside the panel bottom
				// at H/2 + 230.
				SampleDraw.DrawText("                                                                                                                 >>>", 0xFFFFFFFF,
				                 graphics.Screen.Width / 2 - textxx, 200 + graphics.Screen.Height/2 + 70 - textSHIFT);
				}
				
				//thirtyfirst
				if (showPLANETnum == 30)
				{
				// Page index 30, the final page this method draws, sets the shared fields again,
				// with its own values, so leaving it also leaves these offsets in place.
				y = 0;
				// textSHIFT 80 lifts this page's rows 10 pixels more than on page 29, to make room
				// for its longer list.
				textSHIFT = 80;

				menu1var = 230;
						// textxx 410 starts rows 50 pixels inside the panel's left edge at W/2 -
						// 460, 22 pixels further left than on page 29.
						textxx = 410;
		 
				//background
				SampleDraw.FillRect(0x440000CC, graphics.Screen.Width/2 - menu1var*2 , graphics.Screen.Height/2 - menu1var - 20 + y , menu1var*4, menu1var*2 + 40);
				// Every layer is moved 20 pixels up and made 40 pixels taller than on page 29. The
				// panel therefore runs from H/2 - 250 to H/2 + 250 (500 high) and stays centred
				// while fitting more rows.
				SampleDraw.FillRect(0x22000000, graphics.Screen.Width/2 - menu1var*2 + 1, graphics.Screen.Height/2 - menu1var - 20 + 1 + y , menu1var*4 - 2, menu1var*2 - 2 + 40);
				// Third layer, inset 2 pixels: height menu1var*2 - 4 + 40, which is 496 with
				// menu1var 230.
				SampleDraw.FillRect(0x220000CC, graphics.Screen.Width/2 - menu1var*2 + 2, graphics.Screen.Height/2 - menu1var - 20 + 2 + y , menu1var*4 - 4, menu1var*2 - 4 + 40);
				// The innermost body spans H/2 - 247 to H/2 + 247 with menu1var 230, leaving the
				// same 3-pixel frame as page 29.
				SampleDraw.FillRect(0x99000000, graphics.Screen.Width/2 - menu1var*2 + 3, graphics.Screen.Height/2 - menu1var - 20 + 3 + y , menu1var*4 - 6, menu1var*2 - 6 + 40);
				
				// With textSHIFT 80 the heading lands at H/2 - 230, 20 pixels below the panel top.
				// The -130 slot after it is left unused, which leaves a blank row before the list.
				SampleDraw.DrawText("Levels objectives:", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 - 150 - textSHIFT);
				
				// The level entries fill the slots from -110 to +150 in steps of 20, that is H/2 -
				// 190 to H/2 + 70 after textSHIFT 80.
				SampleDraw.DrawText("LEVEL ONE: Deliver 3 Bombs to 3 Sockets marked on the Radar screen.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 - 110 - textSHIFT);
				
				// The leading spaces indent this continuation under the text of the level entry
				// above it; the x argument is the same as for every other row.
				SampleDraw.DrawText("                    All enemies have to be destroyed.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 - 90 - textSHIFT);
				
				SampleDraw.DrawText("LEVEL TWO: Destroy 2 Radar Stations, deliver 1 Bomb to 1 Socket.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 - 70 - textSHIFT);

				SampleDraw.DrawText("                    All enemies have to be destroyed. ", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 - 50 - textSHIFT);
				
				SampleDraw.DrawText("LEVEL THREE: Base Defence Level.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 - 30 - textSHIFT);
				
				SampleDraw.DrawText("LEVEL FOUR: Destroy 2 Gravity Amps and deliver 2 Bombs.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 - 10 - textSHIFT);
				
				SampleDraw.DrawText("LEVEL FIVE: Control 2 Generators, destroy Enemy Base.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 10 - textSHIFT);
				
				SampleDraw.DrawText("LEVEL SIX: Base Defence Level.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 30 - textSHIFT);
				
				SampleDraw.DrawText("LEVEL SEVEN: Destroy Gravity Amp then Radars, deliver 1 Bomb to 1 Socket.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 50 - textSHIFT);
				
				SampleDraw.DrawText("                    Control 2 Generators, destroy Enemy Base.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 70 - textSHIFT);

				SampleDraw.DrawText("LEVEL EIGHT: Destroy Gravity Amp,  Deliver 4 Bombs to 4 Sockets.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 90 - textSHIFT);
				
				SampleDraw.DrawText("                    Control 3 Generators, destroy Enemy Base.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 110 - textSHIFT);

				SampleDraw.DrawText("LEVEL NINE: Base Defence Level.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 130 - textSHIFT);

				SampleDraw.DrawText("LEVEL TEN: YOUR EXPERIENCE WILL HELP YOU HERE!", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 150 - textSHIFT);
				
				// This separator row passes a different colour argument from the text rows; the
				// underscores span roughly the width of the list.
				SampleDraw.DrawText("__________________________________________________________________________________", 0xFF00FF00,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 170 - textSHIFT);
				
				// An empty string fills the +190 slot and leaves a blank gap between the separator
				// and the closing text.
				SampleDraw.DrawText("", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 190 - textSHIFT);
				
				// The closing rows are indented with leading spaces rather than a different x, so
				// their visible placement depends on the spaces at the start of each string.
				SampleDraw.DrawText("                                   Thank you for purchasing the game.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 210 - textSHIFT);
				
				SampleDraw.DrawText("        Please contact me with any issues, questions or suggestions you may have.", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 230 - textSHIFT);
				
				SampleDraw.DrawText("           A lot of hard work went into creating this game so if you like it and find a", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 250 - textSHIFT);
				
				SampleDraw.DrawText("             minute of free time then please rate it. Thanks again for your support!", 0xFFFFFFFF,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 270 - textSHIFT);

				// The last separator lands at H/2 + 210 with textSHIFT 80, 40 pixels above the
				// panel bottom at H/2 + 250. Unlike the other pages, this page draws no
				// continuation marker.
				SampleDraw.DrawText("__________________________________________________________________________________ ", 0xFF00FF00,
				                      graphics.Screen.Width / 2 - textxx, graphics.Screen.Height/2 + 290 - textSHIFT);
				}			
				
	}
	
	}
}
