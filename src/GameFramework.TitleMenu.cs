/*
 * Runs one step of the title sequence and its menus each time TITLE_MENU is called, using the
 * shared field eventcounter as the clock: every call draws the star field, the projection, the UFO
 * and the two logo models, then advances eventcounter by one. Timed windows on that counter start
 * logo growth, the fall-down sound and screen shakes, the fading "PRESENTS:" caption, the Cosmos
 * logo's rise and a sound fade-in, so the intro plays out over about 1300 calls. After call 1300
 * the float gameMANAGER picks the screen: 0.5 is the main menu, and 0.55, 0.6, 0.7, 0.8 to 0.96,
 * 0.98 and 0.99 are the video settings, language, credits, control manuals, bonus music and
 * cheat-info screens. These screens change gameMANAGER, menuSELECTOR and many other fields shared
 * across GameFramework, and they write the high score, control choice and language choice to
 * files. Each model draw reads program.Parameters, so every SetPositionOffset call must come
 * before the draw it is meant for.
 */
using System;
using System.Text;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Audio;
using Sce.PlayStation.HighLevel.Model;
using System.IO;

namespace Sce.PlayStation.Framework {
	public partial class GameFramework : IDisposable
	{
		/// <summary>
		/// Each call draws one frame of the title scene and adds one to eventcounter, so every
		/// timing below is counted in calls. eventcounter is incremented before any menu code runs.
		/// Several menu actions return early, and that skips the rest of the call, including the
		/// music checks and the developer-mode banner at the end.
		/// </summary>
		public void TITLE_MENU() // DRAWS THE TITLE / MENU SCREEN
		{			
			// Fade-out credits music
			if(gameMANAGER == 1.9f) 
			{
				
				for(double i=1.0;i>0.0;i-=0.0000005f)
				{
				bgmPlayer.Volume = (float)i;
				}
				
				// Looping is switched off and the player is stopped before DISPOSE_TITLE_MUSIC
				// runs. The state moves on to 2.0 only after disposal, so this block never reaches
				// the player again.
				bgmPlayer.Loop = false;
				bgmPlayer.Stop();
				DISPOSE_TITLE_MUSIC();
				gameMANAGER = 2.0f;
			}
						
				// alienZ is forced back to zero on every call while this screen runs.
				alienZ = 0.0f;

				// param is the shared parameter object that goes to every Draw along with program.
				// Each SetPositionOffset below overwrites it, so a model is drawn with whatever
				// values were written last.
				BasicParameters param = program.Parameters;
				
				// The ground transform sits 3500 units down. Its depth is -2580 plus five times
				// bgYY, so it moves five units for each unit that bgYY drops: bgYY 500 gives z -80
				// and bgYY 430 gives z -430. earthR times 1.1 turns it about Y, with a fixed -0.07
				// tilt about Z.
				Matrix4 groundworld = 
					Matrix4.Translation(new Vector3(0.0f, -3500, -2580 + bgYY*5)) *
					Matrix4.RotationXyz(0.0f, earthR*1.1f, -0.07f);

				// The StarField model is drawn 25 times, for i from 25 to 49. Each copy gets its
				// own extra turn of i*0.1 + i*i about Y and i*0.1 about Z; for i = 25 that is
				// 627.5 and 2.5 radians.
				for (int i = 25; i < 50; i++) {
					Matrix4 morph2derivative = 
						groundworld *
						Matrix4.RotationXyz (0.0f, i * 0.1f + i * i, i * 0.1f);

					// The third offset value is i, and the last runs from 17.0 at i = 25 up to
					// 19.4 at i = 49, one tenth per copy.
					param.SetPositionOffset(0.0f, 0.0f, i, 14.5f + i * 0.1f);
					StarField.SetWorldMatrix (ref morph2derivative);
					// Update and Draw run for each copy right after its matrix and offset are set,
					// because the next copy overwrites both.
					StarField.Update ();
					StarField.Draw (graphics, program);

				}
				
				
			// The background model is added after 300 calls. It sits 330 units down at depth bgYY
			// and turns by earthR; the star field turns by 1.1 times that angle.
			if (eventcounter > 300) {
				Matrix4 bg1world =
					Matrix4.Translation(new Vector3(0.0f, -330.0f, bgYY)) *
					Matrix4.RotationXyz(Sce.PlayStation.Core.FMath.Radians(0.0f), earthR, 0.00f);

				param.SetPositionOffset(0.0f, 0.0f, 0.0f, 90.0f);
				BackGround.SetWorldMatrix(ref bg1world);
				BackGround.Update();
				BackGround.Draw(graphics, program);
			}
				
					// Z2 places the centre of the projection's circle 2892 units back. The same
					// local is reused with 3065 for the UFO.
					float Z2 = 2892;
				// The projection's x is -10 times (p1counter + 2.1), so it starts at -21 when
				// p1counter is 0. Its y and z follow the radius-3000 circle held in p1z and p1y,
				// 600 units down. Its X turn follows p1counter, and its Z turn follows p1counter
				// divided by 9.
				Matrix4 proj1world =
					Matrix4.Translation(new Vector3(0.0f -(p1counter+2.1f) * 10, p1z-600, p1y-Z2)) *
					Matrix4.RotationXyz(0.0f - p1counter - 1.57f, 0.01f, 0.0f + p1counter / 9.0f + 0.1f);

				// The projection's last offset value starts at 55 and gains 3 per unit of
				// p1counter.
				param.SetPositionOffset(0.0f, 0.0f, 0.0f, 55.0f + p1counter * 3.0f);
				ProjectX.SetWorldMatrix(ref proj1world);
				ProjectX.Update();
				ProjectX.Draw(graphics, program);
				
			Z2 = 3065;
				// The UFO rides the same radius-3000 circle, 0.5 radians further round, centred
				// 800 down and 3065 back. Its X turn starts at -90 degrees and adds a quarter of
				// p1counter. alienR, which grows 0.06 per call, spins it about Y.
				Matrix4 ufo1world =
					Matrix4.Translation(new Vector3(0.0f, z1z-800, y1y-Z2)) *
					Matrix4.RotationXyz(FMath.Radians(-90.0f) + p1counter / 4, alienR, 0.00f);

				// The UFO's last offset value starts at 90 and gains 30 per unit of p1counter, ten
				// times the projection's rate.
				param.SetPositionOffset(0.0f, 0.0f, 0.0f, 90.0f + p1counter * 30);
				Ufo.SetWorldMatrix(ref ufo1world);
				Ufo.Update();
				Ufo.Draw(graphics, program);
				
			// EVVETIA LOGO ANIMATION
			if(eventcounter > 200) {
				
				// title1counter drives the sine wobble of the Evvetia logo. It is also advanced
				// after frame 600 and after frame 1100, so the wobble speeds up as the intro goes
				// on.
				title1counter +=0.002f;
				
				// The scale grows in steps of 0.05 until it reaches at least 1.8, about 36 calls
				// when starting from 0. The Soft model below waits for this same threshold.
				if(evvetiaScale < 1.8f) { evvetiaScale += 0.05f; }
				
				// Plays fall down sound and starts shake
				if(eventcounter == 235) {
					// The fall-down sound fires once, on exactly call 235, at half volume and a
					// slowed rate of 0.42. The same sound is started again at calls 670 and 1150.
					soundFallDown.Volume = 0.5f;
					soundFallDown.PlaybackRate = 0.42f;
					soundFallDown.Loop = false;
					soundFallDown.Play();
				}
				
				// Shake effect
				if(eventcounter >= 235 && eventcounter <= 330) 
				{
					Random r0 = new Random();
					float rr0 = r0.Next(-100, 100);
					// Dividing by the calls elapsed since 234 makes the shake die away. At 235 the
					// random value, from -100 to 99, is used whole; at 254 it is divided by 20; at
					// 330 it is divided by 96. shaker1 reaches the Evvetia scale as shaker1/80, so
					// the first jolt moves that scale by at most 1.25.
					shaker1 = rr0 / (eventcounter-234);
				} 
				
				else {
					// Outside calls 235 to 330 the shake is zero, and the logo keeps its plain
					// scale.
					shaker1 = 0.0f;
				}
				
				
				// Shows the rest of game interface
				if(RELEASE_MODE) { // RELEASE mode
							
					// In release builds, pressing Start begins level 1 at once whenever
					// gameMANAGER is 0.5 and call 200 has passed, even before the menu panel
					// opens. It also zeroes the continue count, budget and fund, and leaves
					// stopwatchGAME stopped at zero.
					if(gameMANAGER == 0.5f) {
					
					// Checks for player input, if gamepad start pressed then load next game screen and starts game
					if((PadData.ButtonsDown & GamePadButtons.Start) != 0) {				
						
							gameMANAGER = 1.0f;
							runscalar = 1;
							CURRENT_LEVEL = 1;
							GAME_CONTINUE = 0;
							// With GAME_CONTINUE_LASTlevelPLAYED set to 1, the continue path on
							// the menu would also resume at level 1.
							GAME_CONTINUE_LASTlevelPLAYED = 1;
							continueBUDGET = 0;
							continueFUND = 0;
							stopwatchGAME.Reset();
							stopwatchGAME.Stop();
							
						}
					}
						
					
				}// end if
					 
				else { // DEBUG mode
					
					// The developer-build Start path does the same resets as the release path. It
					// also sets INPUTselect to 1, which the menu labels as DIGITAL.
					if(gameMANAGER == 0.5f) {
					
                    // Checks for player input, if gamepad start pressed then load next game screen and starts game
					if((PadData.ButtonsDown & GamePadButtons.Start) != 0) {				
						
							INPUTselect = 1;
							gameMANAGER = 1.0f; 
							runscalar = 1; 
							CURRENT_LEVEL = 1; 
							GAME_CONTINUE = 0; 
							GAME_CONTINUE_LASTlevelPLAYED = 1;
							continueBUDGET = 0; 
							continueFUND = 0; 
							stopwatchGAME.Reset(); stopwatchGAME.Stop();
							
					}  // end if
					
			     	} // end if
					

			       // OVERRIDE! Checks for player input, if gamepad start pressed while R is held then load next game screen and starts game (Default INPUT/CONTROLS)
					// NOTE: This override is for cases in game builder logic to swap input for normal game start.
					if(gameMANAGER == 0.5f) {
					
					// This variant needs Start pressed this call while R is held. It sets
					// INPUTselect to 0, which the menu labels ANALOG; the other resets match the
					// Start path above.
					if((PadData.ButtonsDown & GamePadButtons.Start) != 0  && (PadData.Buttons & GamePadButtons.R) != 0) {				
						
							INPUTselect = 0;
							gameMANAGER = 1.0f; 
							runscalar = 1; 
							CURRENT_LEVEL = 1; 
							GAME_CONTINUE = 0; 
							GAME_CONTINUE_LASTlevelPLAYED = 1;
							continueBUDGET = 0; 
							continueFUND = 0; 
							stopwatchGAME.Reset(); stopwatchGAME.Stop();
							
						}
					
			     	} // end if
					
					
				} // end check for DEBUG mode
				
			}
			
			
			// Between calls 491 and 529 all four colour bytes rise by 5 per call, 195 in total
			// over those 39 calls. C# byte arithmetic is unchecked by default, so a byte near 255
			// wraps round. The fade therefore depends on the values the bytes hold when call 491
			// arrives.
			if(eventcounter > 490 && eventcounter < 530) { colorBYTE1 += 5; colorBYTE2 += 5; colorBYTE3 += 5; colorBYTE4 += 5;
				byte[] bytes1 = new byte[4]; bytes1[0] = colorBYTE1; bytes1[1] = colorBYTE2; bytes1[2] = colorBYTE3; bytes1[3] = colorBYTE4;
				// BitConverter packs the four bytes into one colour word in the machine's byte
				// order. The high-score text on the main menu uses the same packing.
				uint reading1 = BitConverter.ToUInt32(bytes1, 0);					 
				// The caption is drawn slightly off the screen centre, and RemoveSprite is then
				// passed the exact string just drawn.
				SampleDraw.DrawText("PRESENTS:",reading1,graphics.Screen.Width/2-57,graphics.Screen.Height/2-61);
				 SampleDraw.RemoveSprite ("PRESENTS:");
			}
			// From call 531 to 569 the caption is held steady. Two copies in a second colour sit
			// one pixel up-left and one pixel down-right of a third copy, which gives an outline.
			// The three strings differ only in trailing spaces, so each RemoveSprite names exactly
			// the text drawn before it. On exactly calls 530 and 570 no caption window is open, so
			// nothing is drawn on those two calls.
			if(eventcounter > 530 && eventcounter < 570) {
				SampleDraw.DrawText("PRESENTS: ",4278190131,graphics.Screen.Width/2-56,graphics.Screen.Height/2-60); SampleDraw.RemoveSprite ("PRESENTS: ");
				SampleDraw.DrawText("PRESENTS:  ",4278190131,graphics.Screen.Width/2-58,graphics.Screen.Height/2-62); SampleDraw.RemoveSprite ("PRESENTS:  ");
				SampleDraw.DrawText("PRESENTS:   ",4294967295,graphics.Screen.Width/2-57,graphics.Screen.Height/2-61);SampleDraw.RemoveSprite ("PRESENTS:   ");
					}
			// From call 571 to 609 the bytes fall by 5 per call. These 39 steps of -5 cancel the
			// 39 steps of +5 above, so the caption fades back out.
			if(eventcounter > 570 && eventcounter < 610) { colorBYTE1 -= 5; colorBYTE2 -= 5; colorBYTE3 -= 5; colorBYTE4 -= 5;
				byte[] bytes2 = new byte[4]; bytes2[0] = colorBYTE1; bytes2[1] = colorBYTE2; bytes2[2] = colorBYTE3; bytes2[3] = colorBYTE4;
				// This uses the same byte packing as the fade-in, applied to the falling bytes.
				uint reading2 = BitConverter.ToUInt32(bytes2, 0);		
				SampleDraw.DrawText("PRESENTS:",reading2,graphics.Screen.Width/2-57,graphics.Screen.Height/2-61);
				 SampleDraw.RemoveSprite ("PRESENTS:");
			}
			

				// Between calls 601 and 1099 the Cosmos stage runs. title1counter gets a second
				// 0.002 per call, and cosmosScale grows by 0.05 per call until it reaches at least
				// 3.1.
				if(eventcounter > 600 && eventcounter < 1100) {
				
				title1counter +=0.002f;
				
				if(cosmosScale < 3.1f) { cosmosScale += 0.05f; }
				
				// Plays fall down sound and starts shake
				if(eventcounter == 670) {
					soundFallDown.Volume = 0.5f;
					soundFallDown.PlaybackRate = 0.42f;
					soundFallDown.Loop = false;
					soundFallDown.Play();
				}
				
				// Shake effect
				if(eventcounter >= 670 && eventcounter <= 770) 
				{
					Random r = new Random();
					float rr = r.Next(-100, 100);
					// This is the same decaying shake, counted from 669: call 670 uses the full
					// random value, and call 770 divides it by 101. shaker2 reaches the Cosmos
					// scale as shaker2/80.
					shaker2 = rr / (eventcounter-669);
				} 
				
				else {
					// shaker2 is zeroed only while this window is open. From call 1100 on it keeps
					// the 0 set during calls 771 to 1099, until the shake at 1250 overwrites it.
					shaker2 = 0.0f;
				}
				
			} // end if
			
			
			// COSMOS TITLE LOGIC STARTS HERE
			
				if(eventcounter > 1100) {
				
				// After call 1100 cosmosZpos climbs 0.5 per call up to 80, which takes 160 calls
				// from 0, and title2counter starts to drive the Cosmos rocking. title1counter now
				// gets its extra 0.002 here instead of from the 600 to 1100 block, so it keeps
				// gaining 0.004 per call together with the step added after call 200.
				if(cosmosZpos < 80.0f) { cosmosZpos += 0.5f; }
				
				title2counter +=0.002f;
				title1counter +=0.002f;
				
			} // end if
			
			
			// STATIC IMAGES REVEAL LOGIC (EARTH AND UFO)
			if(eventcounter < 1300) {
							
				// Until call 1300 the projection and UFO travel round a circle of radius 3000: p1z
				// and p1y are its sine and cosine parts, and the UFO's pair runs 0.5 radians
				// ahead. p1counter gains 0.002 per call, about 2.6 radians over 1300 calls. After
				// that it stops changing, so the two objects hold still once the menu opens.
				p1z = (float)Math.Sin(p1counter) * 3000;
				p1y = (float)Math.Cos(p1counter) * 3000;
				
				z1z = (float)Math.Sin(p1counter+0.5f) * 3000;
				y1y = (float)Math.Cos(p1counter+0.5f) * 3000;
				
				p1counter+=0.002f; 
			}
			
			// SHAKER
			if(eventcounter >= 1250 && eventcounter <= 1325) 
				{
				// The last shake, calls 1250 to 1325, narrows its random range instead of dividing
				// by elapsed calls. neg counts up from 0: the value runs -150 to 149 at first and
				// -50 to 49 at neg 50. At neg 75 both bounds are 0, so Random.Next returns 0.
				// Dividing by 9 keeps the first values within about ±16.7.
				int neg=eventcounter-1250;
					Random r = new Random();
					float rr = r.Next(-150+(neg*2), 150-(neg*2));
					shaker2 = rr / 9.0f;
				} 
			
			// On call 1150 the fall-down sound starts silent at rate 0.4, and the next block
			// raises its volume.
			if(eventcounter == 1150) {
					soundFallDown.Volume = 0.0f;
					soundFallDown.PlaybackRate = 0.4f;
					soundFallDown.Loop = false;
					soundFallDown.Play();
				}
				
				if(eventcounter > 1150 && eventcounter <= 1250) { 
					// Volume rises 0.01 per call from 0 at call 1151: it is 0.5 at 1201 and 0.99
					// at 1250. The cap at 1.0 guards the top of the range.
					float voll = ((eventcounter-1151)*0.01f);
					
					if(voll < 1.0f) { soundFallDown.Volume = voll; } else { soundFallDown.Volume = 1.0f; }
					
					}
					
				
				// On call 1251 this runs after the shake block above has already set shaker2, so
				// the Cosmos logo gets no shake on that one call. The shake picks up again from
				// call 1252.
				if(eventcounter == 1251) { shaker2 = 0f; }
			
			 // ------- SOFT -------
			// ------- EVVETIA LOGO MODEL ----------
			Matrix4 evvetiaworld = Matrix4.Translation(new Vector3(0.0f, -10.0f-(cosmosZpos/2.0f), -8.5f-(cosmosZpos/5.0f))) * Matrix4.RotationXyz(FMath.Radians(-360.0f)+(float)Math.Sin(title1counter*4.0f)/1.1f,0.0f,0.00f);
				//scale*shaker
				param.SetPositionOffset(0.0f, 0.0f, 0.0f, evvetiaScale+shaker1/80.0f);
				// The Evvetia world matrix is reused for the Soft model, so the two always
				// overlap exactly.
				Evvetia.SetWorldMatrix(ref evvetiaworld);
				// The Evvetia transform above moves the logo down and back as cosmosZpos grows, to
				// y -50 and z -24.5 at cosmosZpos 80. It tilts the logo about X by
				// sin(4*title1counter)/1.1, a wobble of up to about 0.91 radians; the -360 degree
				// base angle is one full turn. Its scale is evvetiaScale plus shaker1/80.
				Evvetia.Update();
				Evvetia.Draw(graphics, program);


            // Soft appears only once the Evvetia scale has finished growing.
            if(evvetiaScale >= 1.8f) {
                        
					// Soft has no SetPositionOffset of its own, so it reuses the offset and scale
					// just written for Evvetia, shake included.
					Soft.SetWorldMatrix(ref evvetiaworld);
                    Soft.Update();
                    Soft.Draw(graphics, program);
				}
				
				
			// ------- COSMOS LOGO MODEL ----------
			Matrix4 cosmosworld = Matrix4.Translation(new Vector3(0.0f, -10.0f-cosmosZpos, 4.0f-(cosmosZpos/18.0f))) * Matrix4.RotationXyz(FMath.Radians(-360.0f),0.0f,(float)Math.Sin(title2counter*2.0f)/2.0f); 
				//scale*shaker
				param.SetPositionOffset(0.0f, 0.0f, 0.0f, cosmosScale+shaker2/80.0f+(cosmosZpos/14.0f));
				// Cosmos starts at depth 4 and drops by cosmosZpos, reaching y -90 and z about
				// -0.44 at cosmosZpos 80. It rocks about Z by sin(2*title2counter)/2, at most 0.5
				// radians. Its scale adds cosmosZpos/14, about 5.7 at 80, so it grows as it moves.
				Cosmos.SetWorldMatrix(ref cosmosworld);
				Cosmos.Update();
				Cosmos.Draw(graphics, program);


			    // ------- SPACE 1999 TITLE ----------
				
			
				alienR +=0.06f;
				// earthR creeps up by 0.0001 per call and turns the star field and background.
				// alienR gains 0.06 per call and spins the UFO.
				earthR +=0.0001f;
				
				// bgYY falls 0.05 per call while it is above 430 and then stops. It sets the depth
				// of both the star field and the background.
				if(bgYY > 430) { bgYY-=0.05f; }
				
				// faceZ rises in steps of 20 until it is -100 or above, and faceS in steps of 0.05
				// until it is 1.7 or above.
				if(faceZ < -100.0f) { faceZ +=20.0f; }
				if(faceS < 1.7f) { faceS +=0.05f; }		
			
			// Set up variables for end of logo/start of rest of game build!
				eventcounter++;
				
				// Finally after counter is done:
			if(eventcounter > 1300) {
				
				// menuFLASH runs from 0 to about 6.3 in steps of 0.1, one sine period in about 63
				// calls. Selector bars are drawn while its sine is positive, about 31 of those
				// calls. Moving the selector resets menuFLASH to 0, so the bar shows again on the
				// next call.
				if(menuFLASH < 6.28) { menuFLASH += 0.1f; } else { menuFLASH = 0; }
				
				// After call 1300 the Cosmos scale keeps growing slowly, 0.005 per call, up to 13.
				if(cosmosScale < 13.0f) { cosmosScale += 0.005f; }
				
				
				// Main menu. Everything down to the music check runs only while gameMANAGER is
				// 0.5. Actions that change screen return at once, so the music check at the end is
				// skipped on that call.
				if(gameMANAGER == 0.5f) {
					
					
					// The rich man's method
					
					int borderyADJUST = -5; // Vertical adjustment
					int menu2var = 25; // Vertical adjustment
					// The panel is 2*menu1var + 50 wide and 2*menu1var high, centred and shifted
					// up 5 pixels; at menu1var 170 it is 390 by 340. Four rectangles, each inset
					// one more pixel, are drawn from the outside in to build a layered border.
					SampleDraw.FillRect(0x440000CC,graphics.Screen.Width/2-menu1var-menu2var,graphics.Screen.Height/2-menu1var+borderyADJUST,menu1var*2+menu2var*2,menu1var*2);
					SampleDraw.FillRect(0x22000000,graphics.Screen.Width/2-menu1var+1-menu2var,graphics.Screen.Height/2-menu1var+1+borderyADJUST,menu1var*2-2+menu2var*2,menu1var*2-2);
					SampleDraw.FillRect(0x220000CC,graphics.Screen.Width/2-menu1var+2-menu2var,graphics.Screen.Height/2-menu1var+2+borderyADJUST,menu1var*2-4+menu2var*2,menu1var*2-4);
					SampleDraw.FillRect(0x88000000,graphics.Screen.Width/2-menu1var+3-menu2var,graphics.Screen.Height/2-menu1var+3+borderyADJUST,menu1var*2-6+menu2var*2,menu1var*2-6);				
						
					// menu1var grows by 5 per call to open the panel. The menu text and high score
					// are drawn only in the else branch, once the panel is full size, but the
					// input handling further down works while it is still opening. The credits and
					// cheat-info screens set menu1var to 185 on exit; that is not below 170, so on
					// return the panel snaps straight to full size.
					if(menu1var < 170) { menu1var+=5; } 
					
					else {
						
						
					// The panel is pinned at 170 from here on, so the contents always lay out
					// against the same rectangle.
					menu1var=170;
					
						// Check if bit flash on/off
					if(Math.Sin(menuFLASH) > 0) {
					
					// Logic for selector bar/btn flash
					if(menuSELECTOR == 0) {
						// Each bar sits at the centre's y minus 120 plus 30 times menuSELECTOR.
						// Rows 0 to 7 are START, CONTINUE, DIFFICULTY, CONTROLS, the cheat line,
						// GAME MANUAL, CREDITS and EXTRAS. Each bar is a 340 by 22 outer rectangle
						// with a 338 by 20 fill inset one pixel.
						SampleDraw.FillRect(0xFFFF0000,graphics.Screen.Width/2-170,graphics.Screen.Height/2-120,340,22);
						SampleDraw.FillRect(0xFF000033,graphics.Screen.Width/2-169,graphics.Screen.Height/2-119,338,20);
						}
					if(menuSELECTOR == 1) {
						SampleDraw.FillRect(0xFFFF0000,graphics.Screen.Width/2-170,graphics.Screen.Height/2-90,340,22);
						SampleDraw.FillRect(0xFF000033,graphics.Screen.Width/2-169,graphics.Screen.Height/2-89,338,20);
						} 
					if(menuSELECTOR == 2) {
					    SampleDraw.FillRect(0xFFFF0000,graphics.Screen.Width/2-170,graphics.Screen.Height/2-60,340,22);
						SampleDraw.FillRect(0xFF000033,graphics.Screen.Width/2-169,graphics.Screen.Height/2-59,338,20);
						}
					if(menuSELECTOR == 3) {
					    SampleDraw.FillRect(0xFFFF0000,graphics.Screen.Width/2-170,graphics.Screen.Height/2-30,340,22);
						SampleDraw.FillRect(0xFF000033,graphics.Screen.Width/2-169,graphics.Screen.Height/2-29,338,20);
						}
					if(menuSELECTOR == 4) {
					    SampleDraw.FillRect(0xFFFF0000,graphics.Screen.Width/2-170,graphics.Screen.Height/2,340,22);
						SampleDraw.FillRect(0xFF000033,graphics.Screen.Width/2-169,graphics.Screen.Height/2+1,338,20);
						}
					if(menuSELECTOR == 5) {
						SampleDraw.FillRect(0xFFFF0000,graphics.Screen.Width/2-170,graphics.Screen.Height/2+30,340,22);
						SampleDraw.FillRect(0xFF000033,graphics.Screen.Width/2-169,graphics.Screen.Height/2+31,338,20);
						}
					if(menuSELECTOR == 6) {
						SampleDraw.FillRect(0xFFFF0000,graphics.Screen.Width/2-170,graphics.Screen.Height/2+60,340,22);
						SampleDraw.FillRect(0xFF000033,graphics.Screen.Width/2-169,graphics.Screen.Height/2+61,338,20);
						}
					if(menuSELECTOR == 7) {
						SampleDraw.FillRect(0xFFFF0000,graphics.Screen.Width/2-170,graphics.Screen.Height/2+90,340,22);
						SampleDraw.FillRect(0xFF000033,graphics.Screen.Width/2-169,graphics.Screen.Height/2+91,338,20);
						}
					if(menuSELECTOR == 8) {
						SampleDraw.FillRect(0xFFFF0000,graphics.Screen.Width/2-170,graphics.Screen.Height/2+120,340,22);
						SampleDraw.FillRect(0xFF000033,graphics.Screen.Width/2-169,graphics.Screen.Height/2+121,338,20);
						}
					
					} // End if
					
					// Second part of menu
					SampleDraw.DrawText("START", 0xFFFFFFFF, graphics.Screen.Width/2 -30, graphics.Screen.Height/2 -120);
						

					// CONTINUE is listed only while GAME_CONTINUE is above zero. It blinks,
					// showing while sin(menuFLASH) is under 0.4, unless its row is selected, in
					// which case it stays on.
					if( GAME_CONTINUE > 0 && (Math.Sin(menuFLASH) < 0.4f || menuSELECTOR == 1)) { SampleDraw.DrawText("CONTINUE", 0xEEFFFFFF, graphics.Screen.Width/2 -50, graphics.Screen.Height/2 -90); }
					
					// RGB spectrum color for selector hptext	
				    if(colorBYTE1 > 150) { colorBYTE1--; colorBYTE2-=3; colorBYTE3-=3; colorBYTE4--; } else {
						// All four bytes return to 255 once byte 1 is no longer above 150. Until
						// then bytes 1 and 4 drop by 1 and bytes 2 and 3 by 3 per call. From 255,
						// byte 1 takes 105 calls to reach 150; in that time bytes 2 and 3 drop 315
						// and wrap once, since byte arithmetic is unchecked by default.
						colorBYTE1 = 255; colorBYTE2 = 255; colorBYTE3 = 255; colorBYTE4 = 255;
					}					
					byte[] bytes = new byte[4]; bytes[0] = colorBYTE1; bytes[1] = colorBYTE2; bytes[2] = colorBYTE3; bytes[3] = colorBYTE4;
				    uint reading = BitConverter.ToUInt32(bytes, 0);		
					
					// GAME_DIFFICULTY runs from -1 for EASY to 1 for HARD, kept in range by Left
					// and Right on row 2. Any other value draws no difficulty line.
					if(GAME_DIFFICULTY == 1) { SampleDraw.DrawText("DIFFICULTY: HARD", 0xFFFFDDDD, graphics.Screen.Width/2 -93, graphics.Screen.Height/2 -60); }
					if(GAME_DIFFICULTY == 0) { SampleDraw.DrawText("DIFFICULTY: NORMAL", 0xFFDDDDFF, graphics.Screen.Width/2 -107, graphics.Screen.Height/2 -60); }
					if(GAME_DIFFICULTY == -1) { SampleDraw.DrawText("DIFFICULTY: EASY", 0xFFDDFFDD, graphics.Screen.Width/2 -89, graphics.Screen.Height/2 -60); }
					
					// INPUTselect 0 to 4 names the control scheme on row 3. The CONTROLS labels
					// differ in trailing spaces and x position for each case.
					if(INPUTselect == 0) { SampleDraw.DrawText("CONTROLS:",0xFFFFFFFF,graphics.Screen.Width/2 -104, graphics.Screen.Height/2 -30); SampleDraw.DrawText("ANALOG",0xDDFFFFFF,graphics.Screen.Width/2 +22, graphics.Screen.Height/2 -30); }
					if(INPUTselect == 1) { SampleDraw.DrawText("CONTROLS: ",0xFFFFFFFF,graphics.Screen.Width/2 -102, graphics.Screen.Height/2 -30);SampleDraw.DrawText("DIGITAL",0xDDFFFFFF,graphics.Screen.Width/2 +26, graphics.Screen.Height/2 -30);  }
					// Custom sets 1 to 3 share the CUSTOM label and differ only in the digit drawn
					// 105 pixels right of centre.
					if(INPUTselect == 2) { SampleDraw.DrawText("CONTROLS:  ",0xFFFFFFFF,graphics.Screen.Width/2 -111, graphics.Screen.Height/2 -30);SampleDraw.DrawText("CUSTOM",0xDDFFFFFF,graphics.Screen.Width/2 +17, graphics.Screen.Height/2 -30); SampleDraw.DrawText("1",0xDDFFFFFF,graphics.Screen.Width/2 +105, graphics.Screen.Height/2 -30); }
					if(INPUTselect == 3) { SampleDraw.DrawText("CONTROLS:  ",0xFFFFFFFF,graphics.Screen.Width/2 -111, graphics.Screen.Height/2 -30);SampleDraw.DrawText("CUSTOM",0xDDFFFFFF,graphics.Screen.Width/2 +17, graphics.Screen.Height/2 -30); SampleDraw.DrawText("2",0xDDFFFFFF,graphics.Screen.Width/2 +105, graphics.Screen.Height/2 -30); }
					if(INPUTselect == 4) { SampleDraw.DrawText("CONTROLS:  ",0xFFFFFFFF,graphics.Screen.Width/2 -111, graphics.Screen.Height/2 -30);SampleDraw.DrawText("CUSTOM",0xDDFFFFFF,graphics.Screen.Width/2 +17, graphics.Screen.Height/2 -30); SampleDraw.DrawText("3",0xDDFFFFFF,graphics.Screen.Width/2 +105, graphics.Screen.Height/2 -30); }
					
					// Render cheat code select menu based on game high score!
					if(cheat4score < cheat4scoreTarget) { 
						
						// The bar is the ratio of cheat4score to cheat4scoreTarget scaled to the
						// 340-pixel track, so a ratio of 0.25 fills 85 pixels. The 342 by 8
						// rectangle drawn first frames the 6-pixel-high fill.
						float tempWIDTH = (float)(cheat4score / cheat4scoreTarget * 340.0f);
						SampleDraw.FillRect(0xFF000088,graphics.Screen.Width/2-171,graphics.Screen.Height/2+7,342,8);
						SampleDraw.FillRect(0xAA00EE00,graphics.Screen.Width/2-170,graphics.Screen.Height/2+8,(int)tempWIDTH,6);
						// The caption sits on row 4, the same row the level picker uses once the
						// cheat is unlocked.
						SampleDraw.DrawText("LEVEL SELECT CHEAT PROGRESS", 0x88FFFFFF, graphics.Screen.Width/2 -172, graphics.Screen.Height/2 +0);
						
						}
					
					else {
						
						// Once the target is reached, row 4 becomes a level picker that shows
						// cheatLEVELselect.
						SampleDraw.DrawText("SELECT LEVEL:", 0xEEFFFFFF, graphics.Screen.Width/2 -82, graphics.Screen.Height/2 +0);
						string whichLEVEL = cheatLEVELselect.ToString();
						// The level number is removed right after drawing, using the number's own
						// text.
						SampleDraw.DrawText(whichLEVEL, 0xEEFFFFFF, graphics.Screen.Width/2 +72, graphics.Screen.Height/2 +0);SampleDraw.RemoveSprite(whichLEVEL);
					
					
						// Fixed to only give 350 FUND from cheat on start up!
						int c0 = (int)((cheat4score-cheat4scoreTarget)/1000f);
						// Start-up credits are the points above the target in whole thousands,
						// capped at 350: 123,456 points over gives 123, and 500,000 over gives
						// 350. cheatSTARTcredits is recomputed on every call while the menu is
						// fully open.
						int c1 = 350;
							
							if(c0 < c1) { cheatSTARTcredits = c0; } else { cheatSTARTcredits = c1; }
						}  // End if
					
					// These three labels fill rows 5 to 7 and are drawn every call without a
					// matching RemoveSprite.
					SampleDraw.DrawText("GAME MANUAL", 0xFFFFFFFF, graphics.Screen.Width/2 -72, graphics.Screen.Height/2 +30);
					SampleDraw.DrawText("CREDITS", 0xFFFFFFFF, graphics.Screen.Width/2 -40, graphics.Screen.Height/2 +60);
					SampleDraw.DrawText("EXTRAS", 0xFFFFFFFF, graphics.Screen.Width/2 -36, graphics.Screen.Height/2 +90);
				
						// A high score is stored only when totalSCORE beats HIGH_SCORE. totalSCORE
						// is then zeroed, so the file is written on that one call and not again
						// until a higher total arrives. This check runs only while the panel is
						// fully open.
						if(totalSCORE > HIGH_SCORE) { 
							HIGH_SCORE = totalSCORE; 
							totalSCORE = 0;
							
							string toSTRING = HIGH_SCORE.ToString();
							
							string text = toSTRING;
					
					// Write to the memory card once! (RESETS DURING RESUME GAME)
					inputData = Encoding.Unicode.GetBytes(text);	
				
					// Encoding.Unicode uses two bytes per character, so a score of 12345 becomes
					// 10 bytes. A number's string is never empty, so the size check below always
					// passes.
					inputDataSize = inputData.Length;
				
					// Writes memory data once
					if(inputDataSize > 0) {
						
				        // FileMode.Create replaces any existing file, and SetLength sizes it to
				        // the data before writing, so the file holds only the latest value. The
				        // using block disposes the stream even if Write throws. isFileExist is set
				        // only after Write returns.
				        using (FileStream f = File.Open(HIGHSCORE_FILE, FileMode.Create))
							{				            
							f.SetLength(inputDataSize);
							f.Write(inputData, 0, inputDataSize);
							f.Close();
							isFileExist = true;
							} // FileStream closed
				        
			    	} 
					
						} // end if data check (unlimited till hit data size?)
					
						// The high score is shown whenever it is not negative, in the cycling
						// colour packed into reading. The number is placed 138 pixels right of its
						// label.
						if(HIGH_SCORE >= 0) {
							int posX = 172; // Horizontal adjustment
							int posY = graphics.Screen.Height/2 -160;
							SampleDraw.DrawText("HIGH SCORE:",reading,graphics.Screen.Width/2 -posX, posY);SampleDraw.RemoveSprite ("HIGH SCORE:");
							string highSCORE = HIGH_SCORE.ToString();
							SampleDraw.DrawText(highSCORE, reading, graphics.Screen.Width/2 +138 - posX, posY);SampleDraw.RemoveSprite (highSCORE);
					
							}
					
					} // Game manager end
					
					
					
					
						// CONTROLS FOR GAME MENU
				 		if((PadData.ButtonsDown & GamePadButtons.Down) != 0) { 
							// Up and Down react to presses (ButtonsDown), so holding a direction
							// moves one row only. Rows are kept between 0 and 7.
							if(menuSELECTOR < 7) { menuSELECTOR +=1; menuFLASH = 0; }
						}
						
						if((PadData.ButtonsDown & GamePadButtons.Up) != 0) { 
							if(menuSELECTOR > 0) { menuSELECTOR-=1; menuFLASH = 0; }
						}
						// LOGIC FOR GAME START
						if(menuSELECTOR == 0) {
						// Row 0 starts a game while Cross is held (Buttons, not ButtonsDown), at
						// level cheatLEVELselect. Left and Right on row 4 can change that level
						// only after the cheat target is reached. The return ends the call right
						// after gameMANAGER becomes 1.0.
						if((PadData.Buttons & GamePadButtons.Cross) != 0) { gameMANAGER = 1.0f; runscalar = 1; CURRENT_LEVEL = cheatLEVELselect; GAME_CONTINUE = 0; GAME_CONTINUE_LASTlevelPLAYED = cheatLEVELselect; menuSELECTOR = 0; continueBUDGET = 0; continueFUND = 0; stopwatchGAME.Reset(); stopwatchGAME.Stop(); return; }
						}
						
						// SELECT LEVEL 4 STARTING CONTINUE (DEFAULT) 
						if(menuSELECTOR == 1 && GAME_CONTINUE > 0) {
						// Continue spends one continue and resumes at
						// GAME_CONTINUE_LASTlevelPLAYED. Unlike the start path, it clears
						// continueFUND but leaves continueBUDGET as it is.
						if((PadData.Buttons & GamePadButtons.Cross) != 0) {  gameMANAGER = 1.0f; runscalar = 1; GAME_CONTINUE-=1; CURRENT_LEVEL = GAME_CONTINUE_LASTlevelPLAYED; menuSELECTOR = 0; continueFUND = 0; stopwatchGAME.Reset(); stopwatchGAME.Stop(); return; }
						}
						
						// GAME DIFFICULTY SETTING
					if(menuSELECTOR == 2) {
				 		if((PadData.ButtonsDown & GamePadButtons.Left) != 0) { if(GAME_DIFFICULTY > -1) { GAME_DIFFICULTY-=1; } }
						if((PadData.ButtonsDown & GamePadButtons.Right) != 0) { if(GAME_DIFFICULTY < 1) { GAME_DIFFICULTY+=1; } }
					} // end if
					
						// CONTROLS INPUT
					if(menuSELECTOR == 3) {
				 		// On row 3, Left and Right step INPUTselect within 0 to 4 and write it as
				 		// UTF-16 text to INPUTselect_FILE. The write happens on every press, even
				 		// at a limit where the value did not change.
				 		if((PadData.ButtonsDown & GamePadButtons.Left) != 0) { if(INPUTselect>0) { INPUTselect-=1; }
							
							
							// DATA SAVING METHOD
							string toSTRING = INPUTselect.ToString();
							
							string text = toSTRING;
					
					inputData = Encoding.Unicode.GetBytes(text);	
				
					inputDataSize = inputData.Length;
				
					// Writes memory data once
					if(inputDataSize > 0) {
						
				        // The pattern is the same as for the high score: the file is recreated,
				        // sized and filled, for example with 2 bytes for the text "3".
				        using (FileStream f = File.Open(INPUTselect_FILE, FileMode.Create))
							{				            
							f.SetLength(inputDataSize);
							f.Write(inputData, 0, inputDataSize);
							f.Close();
							isFileExist = true;
							} // FileStream closed
				        
			    	} 
							
						} // end if
					
						// CONTROLS INPUT
						if((PadData.ButtonsDown & GamePadButtons.Right) != 0) { 
							
							// This is the same save as the Left branch, so the file always holds
							// the current INPUTselect as a decimal string.
							if(INPUTselect<4) { INPUTselect+=1; } 
							
						// DATA SAVING METHOD
							string toSTRING = INPUTselect.ToString();
							
							string text = toSTRING;
					
					inputData = Encoding.Unicode.GetBytes(text);	
				
					inputDataSize = inputData.Length;
				
					// Writes memory data once
					if(inputDataSize > 0) {
						
				        using (FileStream f = File.Open(INPUTselect_FILE, FileMode.Create))
							{				            
							f.SetLength(inputDataSize);
							f.Write(inputData, 0, inputDataSize);
							f.Close();
							isFileExist = true;
							} // FileStream closed
				        
			    	} 
					
						} // end if
					}
					
						// GO TO GAME MANUAL CROSS SELECT
						if(menuSELECTOR == 3) {
			 			// Cross on row 3 opens the manual for the selected scheme: 0.8 for analog,
			 			// 0.9 for digital, and 0.92, 0.94 and 0.96 for custom sets 1 to 3. An
			 			// INPUTselect outside 0 to 4 leaves the menu unchanged.
			 			if((PadData.ButtonsDown & GamePadButtons.Cross) != 0) { 
							
							if(INPUTselect == 0 ) { gameMANAGER = 0.8f; return; } // MANUAL: ANALOG
							if(INPUTselect == 1 ) { gameMANAGER = 0.9f; return; } // MANUAL: DIGITAL
							if(INPUTselect == 2 ) { gameMANAGER = 0.92f; return; } // MANUAL: CONFIGURABLE SET 1
							if(INPUTselect == 3 ) { gameMANAGER = 0.94f; return; } // MANUAL: CONFIGURABLE SET 2
							if(INPUTselect == 4 ) { gameMANAGER = 0.96f; return; } // MANUAL: CONFIGURABLE SET 3
							
						}
					} // end if
						// CHEAT! LEVEL SELECT
					if(menuSELECTOR == 4 && cheat4score >= cheat4scoreTarget) {
						
						// Left and Right pick a start level from 1 up to startLEVELcheat, but only
						// once cheat4score has reached the target.
						if((PadData.ButtonsDown & GamePadButtons.Left) != 0) { if(cheatLEVELselect > 1) { cheatLEVELselect--; } }
						if((PadData.ButtonsDown & GamePadButtons.Right) != 0) { if(cheatLEVELselect < startLEVELcheat) { cheatLEVELselect++; } }
						
					}
						// LEVEL SELECT CHEAT INFO
						if(menuSELECTOR == 4) {
						
						// Cross on row 4 opens the cheat-info screen whether or not the cheat is
						// unlocked.
						if((PadData.ButtonsDown & GamePadButtons.Cross) != 0) { 
							
							gameMANAGER = 0.99f; return;
							
						}
					}
				// END 4 OF 7 MENU ITEMS
					
					
					// GAME MANUAL MENU					
						if(menuSELECTOR == 5) {
						
							// When SYSTEM_DETECT is not 2, Cross on row 5 opens the language
							// screen (0.6).
							if(SYSTEM_DETECT != 2) { // EVVETIA DEFAULT BUILD
						if((PadData.ButtonsDown & GamePadButtons.Cross) != 0) { 
							
							gameMANAGER = 0.6f; return;
							
						}
					} // END EVVETIA DEFAULT BUILD
					
							if(SYSTEM_DETECT == 2) {
							
							
						if((PadData.ButtonsDown & GamePadButtons.Cross) != 0) { 
							
							// When SYSTEM_DETECT is 2, row 5 stays on the menu and instead sets up
							// a fade. rgb12 and litCOL12 are copied to the MEGADEMO buffers before
							// rgb12 is zeroed, so the buffers keep the live values. languageSELECT
							// becomes 2.
							rgb12MEGADEMO_BUFFER = rgb12;
							litCOL12MEGADEMO_BUFFER = litCOL12;
							
							rgb12 = 0.0f;
							showPLANETnum = 0;
							fadeOUT = true;
							fadeIN = false;
							
							instructions = true;
							
							languageSELECT = 2;
							return;
							
						}
							
							} // MEGADEMO ON	
					}
						
						if(menuSELECTOR == 6) {
				 		// Row 6 opens the credits screen (0.7).
				 		if((PadData.ButtonsDown & GamePadButtons.Cross) != 0) { gameMANAGER = 0.7f; return; }
						}
						
						if(menuSELECTOR == 7) {
				 		// Row 7 opens the bonus music screen (0.98). menuSELECTOR2 is set to the
				 		// track now playing, so that screen's cursor starts on it.
				 		if((PadData.ButtonsDown & GamePadButtons.Cross) != 0) { gameMANAGER = 0.98f; menuSELECTOR2 = playSELECTOR; return; }
						}
					
						if(menuSELECTOR == 8) { 
				 		if((PadData.ButtonsDown & GamePadButtons.Cross) != 0) { loop = false; return; } // Exists the game and returns to OS $system device
						}


				// 3. Game credits music check and loop system
				if(menuSELECTOR2 == 0) {
				
					// On the main menu the music steps through tracks 0 to 4. If the selected
					// track is not the one recorded as playing, playSELECTION is called. Once it
					// matches and stopwatchGAME passes the track's length in milliseconds, here
					// 261,000 or 4 min 21 s, the next index is chosen.
					if(playSELECTOR != menuSELECTOR2) { playSELECTION();  }
					if(playSELECTOR == menuSELECTOR2 && stopwatchGAME.ElapsedMilliseconds > 261000) { menuSELECTOR2++; }
					}
					
					if(menuSELECTOR2 == 1) {
				
					if(playSELECTOR != menuSELECTOR2) {  playSELECTION();  }
					// 159,000 ms is 2 min 39 s.
					if(playSELECTOR == menuSELECTOR2 && stopwatchGAME.ElapsedMilliseconds > 159000) { menuSELECTOR2++; }
					}
					
					if(menuSELECTOR2 == 2) {
				
					if(playSELECTOR != menuSELECTOR2) {  playSELECTION(); }
					// 343,000 ms is 5 min 43 s.
					if(playSELECTOR == menuSELECTOR2 && stopwatchGAME.ElapsedMilliseconds > 343000) { menuSELECTOR2++; }
					}
					
					if(menuSELECTOR2 == 3) {
				
					if(playSELECTOR != menuSELECTOR2) {  playSELECTION(); }
					// 415,000 ms is 6 min 55 s.
					if(playSELECTOR == menuSELECTOR2 && stopwatchGAME.ElapsedMilliseconds > 415000) { menuSELECTOR2++; }
					}
					
					if(menuSELECTOR2 == 4) {
				
					if(playSELECTOR != menuSELECTOR2) {  playSELECTION(); }
					// 203,000 ms is 3 min 23 s.
					if(playSELECTOR == menuSELECTOR2 && stopwatchGAME.ElapsedMilliseconds > 203000) { menuSELECTOR2++; }
					}
					// After track 4 the cycle wraps to 0. Tracks 5 and 6 join the cycle only with
					// chain play on the music screen.
					if(menuSELECTOR2 > 4) { menuSELECTOR2 = 0; }


			} // End of gameMANAGER == 0.5f;
							
					
			// Video settings screen. Rows 0 to 10 sit at the centre's y minus 150 plus 30 per row.
			if(gameMANAGER == 0.55f) { // GRAPHICS SETTINGS SCREEN!
					
					// The rich man's method
					
					int borderyADJUST = -5; // Vertical adjustment
					int menu2var = 185;
					// This is the same four-layer border as the main menu, sized from menu2var 185
					// to 740 by 370.
					SampleDraw.FillRect(0x440000CC,graphics.Screen.Width/2-menu2var*2 ,graphics.Screen.Height/2-menu2var+borderyADJUST,menu2var*4,menu2var*2);
					SampleDraw.FillRect(0x22000000,graphics.Screen.Width/2-menu2var*2+1 ,graphics.Screen.Height/2-menu2var+1+borderyADJUST,menu2var*4-2,menu2var*2-2);
					SampleDraw.FillRect(0x220000CC,graphics.Screen.Width/2-menu2var*2+2 ,graphics.Screen.Height/2-menu2var+2+borderyADJUST,menu2var*4-4,menu2var*2-4);
					SampleDraw.FillRect(0x88000000,graphics.Screen.Width/2-menu2var*2+3 ,graphics.Screen.Height/2-menu2var+3+borderyADJUST,menu2var*4-6,menu2var*2-6);				
						
						// SELECTOR BOX
						if(Math.Sin(menuFLASH) > 0) {
					
					// Logic for selector bar/btn flash
					if(menuSELECTOR == 0) {
						SampleDraw.FillRect(0xFF7A57F9,graphics.Screen.Width/2-330,graphics.Screen.Height/2-150,660,22);
						SampleDraw.FillRect(0xFF000077,graphics.Screen.Width/2-328,graphics.Screen.Height/2-149,656,20);
						}
					if(menuSELECTOR == 1) {
						SampleDraw.FillRect(0xFF7A57F9,graphics.Screen.Width/2-330,graphics.Screen.Height/2-120,660,22);
						SampleDraw.FillRect(0xFF000077,graphics.Screen.Width/2-328,graphics.Screen.Height/2-119,656,20);
						} 
					if(menuSELECTOR == 2) {
					    SampleDraw.FillRect(0xFF7A57F9,graphics.Screen.Width/2-330,graphics.Screen.Height/2-90,660,22);
						SampleDraw.FillRect(0xFF000077,graphics.Screen.Width/2-328,graphics.Screen.Height/2-89,656,20);
						}
					if(menuSELECTOR == 3) {
					    SampleDraw.FillRect(0xFF7A57F9,graphics.Screen.Width/2-330,graphics.Screen.Height/2-60,660,22);
						SampleDraw.FillRect(0xFF000077,graphics.Screen.Width/2-328,graphics.Screen.Height/2-59,656,20);
						}
					if(menuSELECTOR == 4) {
					    SampleDraw.FillRect(0xFF7A57F9,graphics.Screen.Width/2-330,graphics.Screen.Height/2-30,660,22);
						SampleDraw.FillRect(0xFF000077,graphics.Screen.Width/2-328,graphics.Screen.Height/2-29,656,20);
						}
					if(menuSELECTOR == 5) {
						SampleDraw.FillRect(0xFF7A57F9,graphics.Screen.Width/2-330,graphics.Screen.Height/2,660,22);
						SampleDraw.FillRect(0xFF000077,graphics.Screen.Width/2-328,graphics.Screen.Height/2+1,656,20);
						}
					if(menuSELECTOR == 6) {
						SampleDraw.FillRect(0xFF7A57F9,graphics.Screen.Width/2-330,graphics.Screen.Height/2+30,660,22);
						SampleDraw.FillRect(0xFF000077,graphics.Screen.Width/2-328,graphics.Screen.Height/2+31,656,20);
						}
					if(menuSELECTOR == 7) {
						SampleDraw.FillRect(0xFF7A57F9,graphics.Screen.Width/2-330,graphics.Screen.Height/2+60,660,22);
						SampleDraw.FillRect(0xFF000077,graphics.Screen.Width/2-328,graphics.Screen.Height/2+61,656,20);
						}
					if(menuSELECTOR == 8) {
						SampleDraw.FillRect(0xFF7A57F9,graphics.Screen.Width/2-330,graphics.Screen.Height/2+90,660,22);
						SampleDraw.FillRect(0xFF000077,graphics.Screen.Width/2-328,graphics.Screen.Height/2+91,656,20);
						}
					if(menuSELECTOR == 9) {
						SampleDraw.FillRect(0xFF7A57F9,graphics.Screen.Width/2-330,graphics.Screen.Height/2+120,660,22);
						SampleDraw.FillRect(0xFF000077,graphics.Screen.Width/2-328,graphics.Screen.Height/2+121,656,20);
						}
					if(menuSELECTOR == 10) {
						// Row 10, RETURN, uses a different colour pair from the setting rows.
						SampleDraw.FillRect(0xFFFF5700,graphics.Screen.Width/2-330,graphics.Screen.Height/2+150,660,22);
						SampleDraw.FillRect(0xFF770000,graphics.Screen.Width/2-328,graphics.Screen.Height/2+151,656,20);
						}
						} // End bit flash on/off
					
					// TEXTS LISTING
					SampleDraw.DrawText("IN GAME VIDEO SETTINGS:", 0xFFFFFFFF, graphics.Screen.Width/2 -133, graphics.Screen.Height/2 -180); SampleDraw.RemoveSprite ("IN GAME VIDEO SETTINGS:");
					
					// offset steps by 30 per row and is reused for each label, track and knob, so
					// all three line up with the selector bar at the same y.
					int offset = -150;
					SampleDraw.DrawText("BRIGHTNESS   SOURCE 1&2", 0xFFFFFFFF, graphics.Screen.Width/2 -300, graphics.Screen.Height/2 +offset); SampleDraw.RemoveSprite ("BRIGHTNESS   SOURCE 1&2");
					SampleDraw.FillRect(0xFF00FF00,graphics.Screen.Width/2, graphics.Screen.Height/2 +offset +7, 304, 8);
					// Knobs map each setting onto the 304-pixel track that starts at the screen
					// centre. Brightness uses x = value*200 - 100, so 0.5 sits at 0 and 2.0 at
					// 300. Lit colour uses value*300, so 0 to 1 spans 0 to 300.
					SampleDraw.FillRect(0xFFFFFFFF,graphics.Screen.Width/2 +(int)((rgbMAX12*50)*4) -100, graphics.Screen.Height/2 +offset +1, 5, 20);
					
					offset = -120;
					SampleDraw.DrawText("LIT COLOR      SOURCE 1&2", 0xFFFFFFFF, graphics.Screen.Width/2 -300, graphics.Screen.Height/2 +offset); SampleDraw.RemoveSprite ("LIT COLOR      SOURCE 1&2");
					SampleDraw.FillRect(0xFF00FF00,graphics.Screen.Width/2, graphics.Screen.Height/2 +offset +7, 304, 8);
					SampleDraw.FillRect(0xFFFFFFFF,graphics.Screen.Width/2 +(int)((litCOL12*50)*6), graphics.Screen.Height/2 +offset +1, 5, 20);
					
					offset = -90;
					SampleDraw.DrawText("POSITION Y     VIEW: TOP", 0xFFFFFFFF, graphics.Screen.Width/2 -300, graphics.Screen.Height/2 +offset); SampleDraw.RemoveSprite ("POSITION Y     VIEW: TOP");
					SampleDraw.FillRect(0xFFFF3333,graphics.Screen.Width/2, graphics.Screen.Height/2 +offset +7, 304, 8);
					SampleDraw.FillRect(0xFF8888FF,graphics.Screen.Width/2 +149, graphics.Screen.Height/2 +offset -1, 2, 24);
					// Position knobs use value*15 + 150: -10 lands at 0, 0 lands at 150 beside the
					// centre mark drawn at 149, and 10 lands at 300.
					SampleDraw.FillRect(0xFFFFFFFF,graphics.Screen.Width/2 +(int)(lightAngleZ_3PV*15)  +150, graphics.Screen.Height/2 +offset +1, 5, 20);
					
					offset = -60;
					SampleDraw.DrawText("POSITION Y     VIEW: FRONT", 0xFFFFFFFF, graphics.Screen.Width/2 -300, graphics.Screen.Height/2 +offset); SampleDraw.RemoveSprite ("POSITION Y     VIEW: FRONT");
					SampleDraw.FillRect(0xFF3333FF,graphics.Screen.Width/2, graphics.Screen.Height/2 +offset +7, 304, 8);
					SampleDraw.FillRect(0xFF8888FF,graphics.Screen.Width/2 +149, graphics.Screen.Height/2 +offset -1, 2, 24);
					SampleDraw.FillRect(0xFFFFFFFF,graphics.Screen.Width/2 +(int)(lightAngleZ_1PV*15)  +150, graphics.Screen.Height/2 +offset +1, 5, 20);
					
					// Light 3
					offset = -30;
					SampleDraw.DrawText("BRIGHTNESS   SOURCE     3", 0xFFFFFFFF, graphics.Screen.Width/2 -300, graphics.Screen.Height/2 +offset); SampleDraw.RemoveSprite ("BRIGHTNESS   SOURCE     3");
					SampleDraw.FillRect(0xFF00FF00,graphics.Screen.Width/2, graphics.Screen.Height/2 +offset +7, 304, 8);
					SampleDraw.FillRect(0xFFFFFFFF,graphics.Screen.Width/2 +(int)((rgbMAX3*50)*4) -100, graphics.Screen.Height/2 +offset +1, 5, 20);
					
					offset = 0;
					SampleDraw.DrawText("LIT COLOR      SOURCE     3", 0xFFFFFFFF, graphics.Screen.Width/2 -300, graphics.Screen.Height/2 +offset); SampleDraw.RemoveSprite ("LIT COLOR      SOURCE     3");
					SampleDraw.FillRect(0xFF00FF00,graphics.Screen.Width/2, graphics.Screen.Height/2 +offset +7, 304, 8);
					SampleDraw.FillRect(0xFFFFFFFF,graphics.Screen.Width/2 +(int)((litCOL3*50)*6), graphics.Screen.Height/2 +offset +1, 5, 20);
					
					offset = 30;
					SampleDraw.DrawText("POSITION Y     VIEW: TOP ", 0xFFFFFFFF, graphics.Screen.Width/2 -300, graphics.Screen.Height/2 +offset); SampleDraw.RemoveSprite ("POSITION Y     VIEW: TOP ");
					SampleDraw.FillRect(0xFFFF3333,graphics.Screen.Width/2, graphics.Screen.Height/2 +offset +7, 304, 8);
					SampleDraw.FillRect(0xFF8888FF,graphics.Screen.Width/2 +149, graphics.Screen.Height/2 +offset -1, 2, 24);
					SampleDraw.FillRect(0xFFFFFFFF,graphics.Screen.Width/2 +(int)(light3posY_3PV*15) +150, graphics.Screen.Height/2 +offset +1, 5, 20);
					
					offset = 60;
					SampleDraw.DrawText("POSITION Y     VIEW: FRONT ", 0xFFFFFFFF, graphics.Screen.Width/2 -300, graphics.Screen.Height/2 +offset); SampleDraw.RemoveSprite ("POSITION Y     VIEW: FRONT ");
					SampleDraw.FillRect(0xFF3333FF,graphics.Screen.Width/2, graphics.Screen.Height/2 +offset +7, 304, 8);
					SampleDraw.FillRect(0xFF8888FF,graphics.Screen.Width/2 +149, graphics.Screen.Height/2 +offset -1, 2, 24);
					SampleDraw.FillRect(0xFFFFFFFF,graphics.Screen.Width/2 +(int)(light3posY_1PV*15)  +150, graphics.Screen.Height/2 +offset +1, 5, 20);
					
					SampleDraw.DrawText("SOURCE 3", 0xFFFFFFFF, graphics.Screen.Width/2 -250, graphics.Screen.Height/2 +90); SampleDraw.RemoveSprite ("SOURCE 3");
						// source3 runs 1 to 4: ALWAYS ON, front first-person view, top
						// third-person view and OFF. Left and Right on row 8 keep it in that
						// range.
						if(source3 == 1) { SampleDraw.DrawText("ALWAYS ON", 0xFF66FF66, graphics.Screen.Width/2 +0, graphics.Screen.Height/2 +90);SampleDraw.RemoveSprite ("ALWAYS ON");  }
						if(source3 == 2) { SampleDraw.DrawText("1ST PERSON VIEW - FRONT", 0xFF66FF66, graphics.Screen.Width/2 +0, graphics.Screen.Height/2 +90);SampleDraw.RemoveSprite ("1ST PERSON VIEW - FRONT"); }
						if(source3 == 3) { SampleDraw.DrawText("3RD PERSON VIEW - TOP", 0xFF66FF66, graphics.Screen.Width/2 +0, graphics.Screen.Height/2 +90);SampleDraw.RemoveSprite ("3RD PERSON VIEW - TOP"); }
						if(source3 == 4) { SampleDraw.DrawText("OFF",  0xFF4488AA, graphics.Screen.Width/2 +0, graphics.Screen.Height/2 +90);SampleDraw.RemoveSprite ("OFF"); }
			
					
					SampleDraw.DrawText("BACKGROUND", 0xFFFFFFFF, graphics.Screen.Width/2 -250, graphics.Screen.Height/2 +120); SampleDraw.RemoveSprite ("BACKGROUND");
						// render_background is shown as ON or OFF and toggled on row 9.
						if(render_background == true) { SampleDraw.DrawText("RENDER: ON", 0xFF66FF66, graphics.Screen.Width/2 +0, graphics.Screen.Height/2 +120);SampleDraw.RemoveSprite ("RENDER: ON"); 
						} else { SampleDraw.DrawText("RENDER: OFF", 0xFF4488AA, graphics.Screen.Width/2 +0, graphics.Screen.Height/2 +120); SampleDraw.RemoveSprite ("RENDER: OFF");  }
					
					SampleDraw.DrawText("RETURN", 0xFFBAB8FA, graphics.Screen.Width/2 -53, graphics.Screen.Height/2 +150);SampleDraw.RemoveSprite ("RETURN");
					
					
					
					
						// CONTROLS FOR GAME MENU
				 		if((PadData.ButtonsDown & GamePadButtons.Down) != 0) { 
							// Rows run 0 to 10 here. Triangle, just below, goes back to the main
							// menu at row 1 from any row.
							if(menuSELECTOR < 10) { menuSELECTOR +=1; menuFLASH = 0; }
						}
						
						if((PadData.ButtonsDown & GamePadButtons.Up) != 0) { 
							if(menuSELECTOR > 0) { menuSELECTOR-=1; menuFLASH = 0; }
						}
						// LOGIC FOR EXISTING THIS SCREEN
						if((PadData.ButtonsDown & GamePadButtons.Triangle) != 0) { gameMANAGER = 0.5f; menuSELECTOR = 1; }
						
						// Controls for VIDEO SETTINGS
						if(menuSELECTOR == 0) {
				 		// Sliders read held buttons (Buttons), so holding moves them steadily;
				 		// brightness crosses 0.5 to 2.0 in 150 calls. The limit is checked before
				 		// each step, so a value can end one step past its bound. rgb12 takes the
				 		// new value at once. The return ends the call before the remaining input
				 		// and the developer banner.
				 		if((PadData.Buttons & GamePadButtons.Right) != 0) { if(rgbMAX12 < 2.0f) { rgbMAX12 += 0.01f; } rgb12 = rgbMAX12; return; }
						if((PadData.Buttons & GamePadButtons.Left) != 0) { if(rgbMAX12 > 0.5f) { rgbMAX12 -= 0.01f; } rgb12 = rgbMAX12; return; }
						}
					
						if(menuSELECTOR == 1) {
				 		// Lit colour 1&2 moves 0.01 per held call between 0 and 1. Unlike
				 		// brightness, it returns only when a step is actually taken.
				 		if((PadData.Buttons & GamePadButtons.Right) != 0) { if(litCOL12 < 1.0f) { litCOL12 += 0.01f; return; } }
						if((PadData.Buttons & GamePadButtons.Left) != 0) { if(litCOL12 > -0.0f) { litCOL12 -= 0.01f; return; } }
						}
						
						if(menuSELECTOR == 2) {
				 		// Light positions move 0.05 per held call within -10 to 10, so a full
				 		// sweep takes 400 calls.
				 		if((PadData.Buttons & GamePadButtons.Right) != 0) { if(lightAngleZ_3PV < 10.0f) { lightAngleZ_3PV += 0.05f; return; } }
						if((PadData.Buttons & GamePadButtons.Left) != 0) { if(lightAngleZ_3PV > -10.0f) { lightAngleZ_3PV -= 0.05f; return; } }
						}
						
						if(menuSELECTOR == 3) {
				 		if((PadData.Buttons & GamePadButtons.Right) != 0) { if(lightAngleZ_1PV < 10.0f) { lightAngleZ_1PV += 0.05f; return; } }
						if((PadData.Buttons & GamePadButtons.Left) != 0) { if(lightAngleZ_1PV > -10.0f) { lightAngleZ_1PV -= 0.05f; return; } }
						}
						
						if(menuSELECTOR == 4) {
				 		// Source 3 brightness works like row 0, copying rgbMAX3 into rgb3.
				 		if((PadData.Buttons & GamePadButtons.Right) != 0) { if(rgbMAX3 < 2.0f) { rgbMAX3 += 0.01f; } rgb3 = rgbMAX3; return; }
						if((PadData.Buttons & GamePadButtons.Left) != 0) { if(rgbMAX3 > 0.5f) { rgbMAX3 -= 0.01f; } rgb3 = rgbMAX3; return; }
						}
					
						if(menuSELECTOR == 5) {
				 		// litCOL3 follows the same 0 to 1 range and step as litCOL12.
				 		if((PadData.Buttons & GamePadButtons.Right) != 0) { if(litCOL3 < 1.0f) { litCOL3 += 0.01f; return; } }
						if((PadData.Buttons & GamePadButtons.Left) != 0) { if(litCOL3 > -0.0f) { litCOL3 -= 0.01f; return; } }
						}
						if(menuSELECTOR == 6) {
				 		if((PadData.Buttons & GamePadButtons.Right) != 0) { if(light3posY_3PV < 10.0f) { light3posY_3PV += 0.05f; return; } }
						if((PadData.Buttons & GamePadButtons.Left) != 0) { if(light3posY_3PV > -10.0f) { light3posY_3PV -= 0.05f; return; } }
						}
						
						if(menuSELECTOR == 7) {
				 		if((PadData.Buttons & GamePadButtons.Right) != 0) { if(light3posY_1PV < 10.0f) { light3posY_1PV += 0.05f; return; } }
						if((PadData.Buttons & GamePadButtons.Left) != 0) { if(light3posY_1PV > -10.0f) { light3posY_1PV -= 0.05f; return; } }
						}
						
					if(menuSELECTOR == 8) {
				 		// Presses (ButtonsDown) step source3 once per press between 1 and 4.
				 		if((PadData.ButtonsDown & GamePadButtons.Left) != 0) { if(source3 > 1) { source3--; } }
						if((PadData.ButtonsDown & GamePadButtons.Right) != 0) { if(source3 < 4 ) { source3++; } }
						}	
						
					if(menuSELECTOR == 9) {
				 		// Left turns background rendering on, and Right turns it off.
				 		if((PadData.ButtonsDown & GamePadButtons.Left) != 0) { if(render_background == false) { render_background = true; } }
						if((PadData.ButtonsDown & GamePadButtons.Right) != 0) { if(render_background == true ) { render_background = false; } }
						}	
						
					if(menuSELECTOR == 10) {
				 		// RETURN fires on the release of Cross (ButtonsUp) and goes back to the
				 		// main menu at row 0.
				 		if((PadData.ButtonsUp & GamePadButtons.Cross) != 0) { gameMANAGER = 0.5f; menuSELECTOR = 0; }
						}	
					
					
					
				} // End of gameMANAGER == 0.55f;
					
					
				// Language screen. Its panel is 390 by 370. languageSELECT is both the highlighted
				// row and the stored language choice, and rows 1 to 10 match the ten names listed.
				if(gameMANAGER == 0.6f) {
					
					// The rich man's method
					
					int borderyADJUST = -5; // Vertical adjustment
					int menu2var = 185;
					int menu3var = 10; // Horizontal adjustment
					SampleDraw.FillRect(0x440000CC,graphics.Screen.Width/2-menu2var-menu3var,graphics.Screen.Height/2-menu2var+borderyADJUST,menu2var*2+menu3var*2,menu2var*2);
					SampleDraw.FillRect(0x22000000,graphics.Screen.Width/2-menu2var+1-menu3var,graphics.Screen.Height/2-menu2var+1+borderyADJUST,menu2var*2-2+menu3var*2,menu2var*2-2);
					SampleDraw.FillRect(0x220000CC,graphics.Screen.Width/2-menu2var+2-menu3var,graphics.Screen.Height/2-menu2var+2+borderyADJUST,menu2var*2-4+menu3var*2,menu2var*2-4);
					SampleDraw.FillRect(0x88000000,graphics.Screen.Width/2-menu2var+3-menu3var,graphics.Screen.Height/2-menu2var+3+borderyADJUST,menu2var*2-6+menu3var*2,menu2var*2-6);				
						
						
						// SELECTOR BOX
						if(Math.Sin(menuFLASH) > 0) {
					
					// Logic for selector bar/btn flash
					if(languageSELECT == 0) {
						SampleDraw.FillRect(0xFF999999,graphics.Screen.Width/2-130,graphics.Screen.Height/2-150,260,22);
						SampleDraw.FillRect(0xFF000044,graphics.Screen.Width/2-128,graphics.Screen.Height/2-149,256,20);
						}
					if(languageSELECT == 1) {
						SampleDraw.FillRect(0xFF999999,graphics.Screen.Width/2-130,graphics.Screen.Height/2-120,260,22);
						SampleDraw.FillRect(0xFF000044,graphics.Screen.Width/2-128,graphics.Screen.Height/2-119,256,20);
						} 
					if(languageSELECT == 2) {
					    SampleDraw.FillRect(0xFF999999,graphics.Screen.Width/2-130,graphics.Screen.Height/2-90,260,22);
						SampleDraw.FillRect(0xFF000044,graphics.Screen.Width/2-128,graphics.Screen.Height/2-89,256,20);
						}
					if(languageSELECT == 3) {
					    SampleDraw.FillRect(0xFF999999,graphics.Screen.Width/2-130,graphics.Screen.Height/2-60,260,22);
						SampleDraw.FillRect(0xFF000044,graphics.Screen.Width/2-128,graphics.Screen.Height/2-59,256,20);
						}
					if(languageSELECT == 4) {
					    SampleDraw.FillRect(0xFF999999,graphics.Screen.Width/2-130,graphics.Screen.Height/2-30,260,22);
						SampleDraw.FillRect(0xFF000044,graphics.Screen.Width/2-128,graphics.Screen.Height/2-29,256,20);
						}
					if(languageSELECT == 5) {
					    SampleDraw.FillRect(0xFF999999,graphics.Screen.Width/2-130,graphics.Screen.Height/2,260,22);
						SampleDraw.FillRect(0xFF000044,graphics.Screen.Width/2-128,graphics.Screen.Height/2+1,256,20);
						}
					if(languageSELECT == 6) {
						SampleDraw.FillRect(0xFF999999,graphics.Screen.Width/2-130,graphics.Screen.Height/2+30,260,22);
						SampleDraw.FillRect(0xFF000044,graphics.Screen.Width/2-128,graphics.Screen.Height/2+31,256,20);
						}
					if(languageSELECT == 7) {
						SampleDraw.FillRect(0xFF999999,graphics.Screen.Width/2-130,graphics.Screen.Height/2+60,260,22);
						SampleDraw.FillRect(0xFF000044,graphics.Screen.Width/2-128,graphics.Screen.Height/2+61,256,20);
						}
					if(languageSELECT == 8) {
						SampleDraw.FillRect(0xFF999999,graphics.Screen.Width/2-130,graphics.Screen.Height/2+90,260,22);
						SampleDraw.FillRect(0xFF000044,graphics.Screen.Width/2-128,graphics.Screen.Height/2+91,256,20);
						}
					if(languageSELECT == 9) {
						SampleDraw.FillRect(0xFF999999,graphics.Screen.Width/2-130,graphics.Screen.Height/2+120,260,22);
						SampleDraw.FillRect(0xFF000044,graphics.Screen.Width/2-128,graphics.Screen.Height/2+121,256,20);
						}
					if(languageSELECT == 10) {
						SampleDraw.FillRect(0xFF999999,graphics.Screen.Width/2-130,graphics.Screen.Height/2+150,260,22);
						SampleDraw.FillRect(0xFF000044,graphics.Screen.Width/2-128,graphics.Screen.Height/2+151,256,20);
						}
						
					} // End if
						
						// The list is drawn only while infoPAGE is false. The names stay drawn and
						// are all removed together when the screen is left.
						if(infoPAGE == false) {
						SampleDraw.DrawText("SELECT LANGUAGE:", 0xFFFFFFFF, graphics.Screen.Width/2 -100, graphics.Screen.Height/2 -180);
						
						// - LANGUAGES LIST ------------------------------------------------		
						SampleDraw.DrawText("ENGLISH", 0xFFFFEEEE, graphics.Screen.Width/2 -42, graphics.Screen.Height/2 -120);
						SampleDraw.DrawText("ENGLISH (SIMPLE)", 0xFFFFEEEE, graphics.Screen.Width/2 -92, graphics.Screen.Height/2 -90);
						
						SampleDraw.DrawText("DUTCH", 0xFFDDEEEE, graphics.Screen.Width/2 -34, graphics.Screen.Height/2 -60);
						SampleDraw.DrawText("FRENCH", 0xFFDDEEEE, graphics.Screen.Width/2 -40, graphics.Screen.Height/2 -30);
						SampleDraw.DrawText("GERMAN", 0xFFDDEEEE, graphics.Screen.Width/2 -42, graphics.Screen.Height/2 -00);
						SampleDraw.DrawText("ITALIAN", 0xFFDDEEEE, graphics.Screen.Width/2 -35, graphics.Screen.Height/2 +30);
						SampleDraw.DrawText("JAPANESE", 0xFFDDEEEE, graphics.Screen.Width/2 -49, graphics.Screen.Height/2 +60);
						SampleDraw.DrawText("NORWEGIAN", 0xFFDDEEEE, graphics.Screen.Width/2 -62, graphics.Screen.Height/2 +90);
						SampleDraw.DrawText("POLISH", 0xFFDDEEEE, graphics.Screen.Width/2 -34, graphics.Screen.Height/2 +120);
						SampleDraw.DrawText("SPANISH", 0xFFDDEEEE, graphics.Screen.Width/2 -42, graphics.Screen.Height/2 +150);
					
					}
					
					
					
					
						// CONTROLS FOR GAME MENU
				 		if((PadData.ButtonsDown & GamePadButtons.Down) != 0) { 
							// Down and Up keep languageSELECT between 1 and 10. On each actual
							// move they save the new index as UTF-16 text to
							// language_selector_FILE, so the choice is stored as soon as it is
							// highlighted, before Cross is pressed.
							if(languageSELECT < 10) { languageSELECT +=1; menuFLASH = 0;
								
							// DATA SAVING METHOD
							string toSTRING = languageSELECT.ToString();
							
							string text = toSTRING;
					
					inputData = Encoding.Unicode.GetBytes(text);	
				
					inputDataSize = inputData.Length;
				
					// Writes memory data once
					if(inputDataSize > 0) {
						
				        using (FileStream f = File.Open(language_selector_FILE, FileMode.Create))
							{				            
							f.SetLength(inputDataSize);
							f.Write(inputData, 0, inputDataSize);
							f.Close();
							isFileExist = true;
							} // FileStream closed
				        
			    	} 
								
							} // end if
						}
						
						if((PadData.ButtonsDown & GamePadButtons.Up) != 0) { 
							// Up saves in the same way as Down and stops at 1, so row 0 is never
							// reached from here.
							if(languageSELECT > 1) { languageSELECT-=1; menuFLASH = 0;
								
							// DATA SAVING METHOD
							string toSTRING = languageSELECT.ToString();
							
							string text = toSTRING;
					
					inputData = Encoding.Unicode.GetBytes(text);	
				
					inputDataSize = inputData.Length;
				
					// Writes memory data once
					if(inputDataSize > 0) {
						
				        using (FileStream f = File.Open(language_selector_FILE, FileMode.Create))
							{				            
							f.SetLength(inputDataSize);
							f.Write(inputData, 0, inputDataSize);
							f.Close();
							isFileExist = true;
							} // FileStream closed
				        
			    	} 
								
							} // end if
						}
						// LOGIC FOR EXISTING THIS SCREEN
						if((PadData.ButtonsDown & GamePadButtons.Triangle) != 0) { gameMANAGER = 0.5f; 
					
						// Triangle returns to the menu and removes the heading and each language
						// label by its exact text.
						SampleDraw.RemoveSprite ("SELECT LANGUAGE:"); 
						SampleDraw.RemoveSprite ("ENGLISH");
						SampleDraw.RemoveSprite ("ENGLISH (SIMPLE)");
						SampleDraw.RemoveSprite ("DUTCH"); 
						SampleDraw.RemoveSprite ("FRENCH"); 
						SampleDraw.RemoveSprite ("GERMAN"); 
						SampleDraw.RemoveSprite ("ITALIAN"); 
						SampleDraw.RemoveSprite ("JAPANESE"); 
						SampleDraw.RemoveSprite ("NORWEGIAN");
						SampleDraw.RemoveSprite ("POLISH"); 
						SampleDraw.RemoveSprite ("SPANISH");
						
						}
						
						// CHANGE BUILD
						if(languageSELECT >= 1 && languageSELECT <= 10) {
						// Cross confirms any row from 1 to 10. It copies rgb12 and litCOL12 into
						// the MEGADEMO buffers before zeroing rgb12, sets the fade flags and
						// instructions, returns to the main menu and removes the labels. The
						// language is already held in languageSELECT and its file.
						if((PadData.ButtonsDown & GamePadButtons.Cross) != 0) { 
							
							rgb12MEGADEMO_BUFFER = rgb12;
							litCOL12MEGADEMO_BUFFER = litCOL12;
							
							rgb12 = 0.0f;
							showPLANETnum = 0;
							fadeOUT = true;
							fadeIN = false;
							
							instructions = true;
							gameMANAGER = 0.5f; // Go back to MENU
						
					// Remove previous menu sprites:
						SampleDraw.RemoveSprite ("SELECT LANGUAGE:"); 
						SampleDraw.RemoveSprite ("ENGLISH");
						SampleDraw.RemoveSprite ("ENGLISH (SIMPLE)");
						SampleDraw.RemoveSprite ("DUTCH"); 
						SampleDraw.RemoveSprite ("FRENCH"); 
						SampleDraw.RemoveSprite ("GERMAN"); 
						SampleDraw.RemoveSprite ("ITALIAN"); 
						SampleDraw.RemoveSprite ("JAPANESE"); 
						SampleDraw.RemoveSprite ("NORWEGIAN");
						SampleDraw.RemoveSprite ("POLISH"); 
						SampleDraw.RemoveSprite ("SPANISH");
						
						} // end if
					}
					
				} // End of gameMANAGER == 0.6f;
				
				// Cheat-info screen: a 480 by 240 panel, from menu1var 120, with four lines of
				// text. Cross or Triangle returns to the menu and sets menu1var to 185 so the main
				// panel does not reopen gradually.
				if(gameMANAGER == 0.99f) { // LEVEL SELECT CHEAT INFO
					
					int borderyADJUST = -5; // Vertical adjustment
					menu1var=120;
					SampleDraw.FillRect(0x440000CC,graphics.Screen.Width/2-menu1var*2 ,graphics.Screen.Height/2-menu1var+borderyADJUST,menu1var*4,menu1var*2);
					SampleDraw.FillRect(0x22000000,graphics.Screen.Width/2-menu1var*2+1 ,graphics.Screen.Height/2-menu1var+1+borderyADJUST,menu1var*4-2,menu1var*2-2);
					SampleDraw.FillRect(0x220000CC,graphics.Screen.Width/2-menu1var*2+2 ,graphics.Screen.Height/2-menu1var+2+borderyADJUST,menu1var*4-4,menu1var*2-4);
					SampleDraw.FillRect(0x88000000,graphics.Screen.Width/2-menu1var*2+3 ,graphics.Screen.Height/2-menu1var+3+borderyADJUST,menu1var*4-6,menu1var*2-6);				
						
					
					// Level select cheat module starts here!
					SampleDraw.DrawText("COLLECT TOTAL OF 1 MILLION POINTS", 0xFFDDDDFF, graphics.Screen.Width/2 -197, graphics.Screen.Height/2 -20*2); SampleDraw.RemoveSprite ("COLLECT TOTAL OF 1 MILLION POINTS");
					SampleDraw.DrawText("TO UNLOCK LEVEL SELECT CHEAT MODE", 0xFFDDDDFF, graphics.Screen.Width/2 -210, graphics.Screen.Height/2 -10*2); SampleDraw.RemoveSprite ("TO UNLOCK LEVEL SELECT CHEAT MODE");
					SampleDraw.DrawText("EVERY 1000 POINTS OVER = 1 CREDIT", 0xFFDDDDFF, graphics.Screen.Width/2 -193, graphics.Screen.Height/2 +0); SampleDraw.RemoveSprite ("EVERY 1000 POINTS OVER = 1 CREDIT");
					SampleDraw.DrawText("MAXIMUM 350 CREDITS", 0xFFDDDDFF, graphics.Screen.Width/2 -117, graphics.Screen.Height/2 +10*2); SampleDraw.RemoveSprite ("MAXIMUM 350 CREDITS");
						
					
						// CONTROLS FOR GAME MENU
				 		if((PadData.ButtonsDown & GamePadButtons.Cross) != 0 || (PadData.ButtonsDown & GamePadButtons.Triangle) != 0) { 
						
							gameMANAGER = 0.5f; menu1var = 185;

						}
						
					} // end GameManager == 0.99f
					
					
				// CREDITS SCREEN
				if(gameMANAGER == 0.7f) {
					
					
					// Credits screen: static text on a 740 by 370 panel, drawn without
					// RemoveSprite. Cross or Triangle returns and sets menu1var to 185.
					int borderyADJUST = -5; // Vertical adjustment
					menu1var=185;
					SampleDraw.FillRect(0x440000CC,graphics.Screen.Width/2-menu1var*2 ,graphics.Screen.Height/2-menu1var+borderyADJUST,menu1var*4,menu1var*2);
					SampleDraw.FillRect(0x22000000,graphics.Screen.Width/2-menu1var*2+1 ,graphics.Screen.Height/2-menu1var+1+borderyADJUST,menu1var*4-2,menu1var*2-2);
					SampleDraw.FillRect(0x220000CC,graphics.Screen.Width/2-menu1var*2+2 ,graphics.Screen.Height/2-menu1var+2+borderyADJUST,menu1var*4-4,menu1var*2-4);
					SampleDraw.FillRect(0x88000000,graphics.Screen.Width/2-menu1var*2+3 ,graphics.Screen.Height/2-menu1var+3+borderyADJUST,menu1var*4-6,menu1var*2-6);				
						
					
					SampleDraw.DrawText("CREDITS:               ", 0xFFFFFFFF, graphics.Screen.Width/2 -40, graphics.Screen.Height/2 -180);
					SampleDraw.DrawText("ORIGINAL SATELLITE IMAGES USED IN PLANETS MODELS:", 0xFFAAAAFF, graphics.Screen.Width/2 -292, graphics.Screen.Height/2 -80);
					SampleDraw.DrawText("COURTESY OF NASA", 0xFFAAAAFF, graphics.Screen.Width/2 -100, graphics.Screen.Height/2 -60);
					
				
					
					SampleDraw.DrawText("PROGRAMMING, GRAPHICS AND MUSIC: ALEX (AXB)", 0xFFDDDDFF, graphics.Screen.Width/2 -270, graphics.Screen.Height/2 +20);
					SampleDraw.DrawText("contact: renvivo.example", 0xFFDDDDFF, graphics.Screen.Width/2 -60*2, graphics.Screen.Height/2 +40);
					
					SampleDraw.DrawText("(C) 2014-2015 EVVETIA GAMES", 0xFFFFFFFF, graphics.Screen.Width/2 -80*2, graphics.Screen.Height/2 +150);
					
					
				SampleDraw.DrawText("V.1.12", 0xFFBBBBEE, graphics.Screen.Width/2 +145*2, graphics.Screen.Height/2 +150);
					
						// CONTROLS FOR GAME MENU
				 		if((PadData.ButtonsDown & GamePadButtons.Cross) != 0 || (PadData.ButtonsDown & GamePadButtons.Triangle) != 0) { 
						
							gameMANAGER = 0.5f; menu1var = 185;

						}
						
					} // end GameManager == 0.7f
					
					
				// ANALOG CONTROLS MANUAL
				if(gameMANAGER == 0.8f) {
					
					
					// Analog controls manual: text only, left-aligned 300 pixels left of centre,
					// with rows 30 pixels apart. Cross or Triangle goes back to the main menu.
					int borderyADJUST = -5; // Vertical adjustment
					int menu2var = 185;
					SampleDraw.FillRect(0x440000CC,graphics.Screen.Width/2-menu2var*2 ,graphics.Screen.Height/2-menu2var+borderyADJUST,menu2var*4,menu2var*2);
					SampleDraw.FillRect(0x22000000,graphics.Screen.Width/2-menu2var*2+1 ,graphics.Screen.Height/2-menu2var+1+borderyADJUST,menu2var*4-2,menu2var*2-2);
					SampleDraw.FillRect(0x220000CC,graphics.Screen.Width/2-menu2var*2+2 ,graphics.Screen.Height/2-menu2var+2+borderyADJUST,menu2var*4-4,menu2var*2-4);
					SampleDraw.FillRect(0x88000000,graphics.Screen.Width/2-menu2var*2+3 ,graphics.Screen.Height/2-menu2var+3+borderyADJUST,menu2var*4-6,menu2var*2-6);				
					
					
					SampleDraw.DrawText("ANALOG CONTROLS:", 0xFFFFFFFF, graphics.Screen.Width/2 -300, graphics.Screen.Height/2 -180);
					SampleDraw.DrawText("LEFT STICK: FORWARD/BACKWARDS, STRAFE L/R", 0xFF69FFFF, graphics.Screen.Width/2 -300, graphics.Screen.Height/2 -150);
					SampleDraw.DrawText("RIGHT STICK: LEFT/RIGHT TURN", 0xFF69FFFF, graphics.Screen.Width/2-300, graphics.Screen.Height/2 -120);
					SampleDraw.DrawText("SHOULDER RIGHT: FIRE PRIMARY WEAPON", 0xFFFF7777, graphics.Screen.Width/2-300, graphics.Screen.Height/2 -90);
					SampleDraw.DrawText("SHOULDER LEFT: FIRE SECONDARY WEAPON", 0xFFFF7777, graphics.Screen.Width/2-300, graphics.Screen.Height/2 -60);
					SampleDraw.DrawText("SHOULDER HOLD RIGHT THEN LEFT: FIRE TRICK SHOT", 0xFFFF7777, graphics.Screen.Width/2-300, graphics.Screen.Height/2 -30);
					SampleDraw.DrawText("SQUARE: FULL STOP", 0xFF44FFDD, graphics.Screen.Width/2-300, graphics.Screen.Height/2 +0);
					SampleDraw.DrawText("SQUARE(HOLD): MEDUSA ORDERS MENU WHEN AVIABLE", 0xFF88FFEE, graphics.Screen.Width/2-300, graphics.Screen.Height/2 +30);
					SampleDraw.DrawText("TRIANGLE/CIRCLE: ENTER/EXIT HOME BASE", 0xFF00FFFF, graphics.Screen.Width/2-300, graphics.Screen.Height/2 +60);
					SampleDraw.DrawText("START: PAUSE/INFO SCREEN", 0xFF00FF00, graphics.Screen.Width/2-300, graphics.Screen.Height/2 +90);
					SampleDraw.DrawText("SELECT: CHANGE VIEW (WHEN AVIABLE)", 0xFF00FF00, graphics.Screen.Width/2-300, graphics.Screen.Height/2 +120);
					SampleDraw.DrawText("START + SELECT: QUIT GAME (GAME PAUSE SCREEN)", 0xFFFFFF00, graphics.Screen.Width/2 -300, graphics.Screen.Height/2 +150);
						
						
						// CONTROLS FOR GAME MENU
				 		if((PadData.ButtonsDown & GamePadButtons.Cross) != 0 || (PadData.ButtonsDown & GamePadButtons.Triangle) != 0) { 
						
							gameMANAGER = 0.5f;

						}
						
					} // end GameManager == 0.8f
					
				// DIGITAL CONTROLS MANUAL
				if(gameMANAGER == 0.9f) {
					
					
					// Digital controls manual: the same layout and exit as the analog one.
					int borderyADJUST = -5; // Vertical adjustment
					int menu2var = 185;
					SampleDraw.FillRect(0x440000CC,graphics.Screen.Width/2-menu2var*2 ,graphics.Screen.Height/2-menu2var+borderyADJUST,menu2var*4,menu2var*2);
					SampleDraw.FillRect(0x22000000,graphics.Screen.Width/2-menu2var*2+1 ,graphics.Screen.Height/2-menu2var+1+borderyADJUST,menu2var*4-2,menu2var*2-2);
					SampleDraw.FillRect(0x220000CC,graphics.Screen.Width/2-menu2var*2+2 ,graphics.Screen.Height/2-menu2var+2+borderyADJUST,menu2var*4-4,menu2var*2-4);
					SampleDraw.FillRect(0x88000000,graphics.Screen.Width/2-menu2var*2+3 ,graphics.Screen.Height/2-menu2var+3+borderyADJUST,menu2var*4-6,menu2var*2-6);				
					
					
					SampleDraw.DrawText("DIGITAL CONTROLS:", 0xFFFFFFFF, graphics.Screen.Width/2 -300, graphics.Screen.Height/2 -180);
					SampleDraw.DrawText("D-PAD: FORWARD/BACKWARDS, LEFT/RIGHT TURN", 0xFF69FFFF, graphics.Screen.Width/2 -300, graphics.Screen.Height/2 -150);
					SampleDraw.DrawText("SHOULDER LEFT/RIGHT: STRAFE LEFT/RIGHT", 0xFF69FFFF, graphics.Screen.Width/2-300, graphics.Screen.Height/2 -120);
					SampleDraw.DrawText("CROSS: FIRE PRIMARY WEAPON ", 0xFFFF7777, graphics.Screen.Width/2-300, graphics.Screen.Height/2 -90);
					SampleDraw.DrawText("TRIANGLE: FIRE SECONDARY WEAPON", 0xFFFF7777, graphics.Screen.Width/2-300, graphics.Screen.Height/2 -60);
					SampleDraw.DrawText("CIRCLE: FIRE TRICK SHOT (OFF HOME BASE ENTERANCE)", 0xFFFF7777, graphics.Screen.Width/2-300, graphics.Screen.Height/2 -30);
					SampleDraw.DrawText("SQUARE: FULL STOP", 0xFF44FFDD, graphics.Screen.Width/2-300, graphics.Screen.Height/2 +0);
					SampleDraw.DrawText("SQUARE(HOLD): MEDUSA ORDERS MENU WHEN AVIABLE", 0xFF88FFEE, graphics.Screen.Width/2-300, graphics.Screen.Height/2 +30);
					SampleDraw.DrawText("TRIANGLE/CIRCLE: ENTER/EXIT HOME BASE", 0xFF00FFFF, graphics.Screen.Width/2-300, graphics.Screen.Height/2 +60);
					SampleDraw.DrawText("START: PAUSE/INFO SCREEN", 0xFF00FF00, graphics.Screen.Width/2-300, graphics.Screen.Height/2 +90);
					SampleDraw.DrawText("SELECT: CHANGE VIEW (WHEN AVIABLE)", 0xFF00FF00, graphics.Screen.Width/2-300, graphics.Screen.Height/2 +120);
					SampleDraw.DrawText("START + SELECT: QUIT GAME (GAME PAUSE SCREEN)", 0xFFFFFF00, graphics.Screen.Width/2 -300, graphics.Screen.Height/2 +150);
						
						
						// CONTROLS FOR GAME MENU
				 		if((PadData.ButtonsDown & GamePadButtons.Cross) != 0 || (PadData.ButtonsDown & GamePadButtons.Triangle) != 0) { 
						
							gameMANAGER = 0.5f;

						}
						
					} // end GameManager == 0.9f
					
				// Configurable controls for player MANUAL
				if(gameMANAGER == 0.92f) {
					
					
					// Custom set 1 manual: the same layout and exit.
					int borderyADJUST = -5; // Vertical adjustment
					int menu2var = 185;
					SampleDraw.FillRect(0x440000CC,graphics.Screen.Width/2-menu2var*2 ,graphics.Screen.Height/2-menu2var+borderyADJUST,menu2var*4,menu2var*2);
					SampleDraw.FillRect(0x22000000,graphics.Screen.Width/2-menu2var*2+1 ,graphics.Screen.Height/2-menu2var+1+borderyADJUST,menu2var*4-2,menu2var*2-2);
					SampleDraw.FillRect(0x220000CC,graphics.Screen.Width/2-menu2var*2+2 ,graphics.Screen.Height/2-menu2var+2+borderyADJUST,menu2var*4-4,menu2var*2-4);
					SampleDraw.FillRect(0x88000000,graphics.Screen.Width/2-menu2var*2+3 ,graphics.Screen.Height/2-menu2var+3+borderyADJUST,menu2var*4-6,menu2var*2-6);				
					
					
					SampleDraw.DrawText("CUSTOM CONTROLS SET 1:", 0xFFFFFFFF, graphics.Screen.Width/2 -300, graphics.Screen.Height/2 -180);
					SampleDraw.DrawText("LEFT STICK: FORWARD/BACKWARDS, STRAFE L/R", 0xFF69FFFF, graphics.Screen.Width/2 -300, graphics.Screen.Height/2 -150);
					SampleDraw.DrawText("RIGHT STICK LEFT/RIGHT: LEFT/RIGHT TURN", 0xFF69FFFF, graphics.Screen.Width/2-300, graphics.Screen.Height/2 -120);
					SampleDraw.DrawText("RIGHT STICK UP: FIRE PRIMARY WEAPON", 0xFFFF7777, graphics.Screen.Width/2-300, graphics.Screen.Height/2 -90);
					SampleDraw.DrawText("RIGHT STICK DOWN: FIRE TRICK SHOT", 0xFFFF7777, graphics.Screen.Width/2-300, graphics.Screen.Height/2 -60);
					SampleDraw.DrawText("CROSS: FIRE SECONDARY WEAPON", 0xFFFF7777, graphics.Screen.Width/2-300, graphics.Screen.Height/2 -30);
					SampleDraw.DrawText("SQUARE: FULL STOP", 0xFF44FFDD, graphics.Screen.Width/2-300, graphics.Screen.Height/2 +0);
					SampleDraw.DrawText("SQUARE(HOLD): MEDUSA ORDERS MENU WHEN AVIABLE", 0xFF88FFEE, graphics.Screen.Width/2-300, graphics.Screen.Height/2 +30);
					SampleDraw.DrawText("TRIANGLE/CIRCLE: ENTER/EXIT HOME BASE", 0xFF00FFFF, graphics.Screen.Width/2-300, graphics.Screen.Height/2 +60);
					SampleDraw.DrawText("START: PAUSE/INFO SCREEN", 0xFF00FF00, graphics.Screen.Width/2-300, graphics.Screen.Height/2 +90);
					SampleDraw.DrawText("SELECT: CHANGE VIEW (WHEN AVIABLE)", 0xFF00FF00, graphics.Screen.Width/2-300, graphics.Screen.Height/2 +120);
					SampleDraw.DrawText("START + SELECT: QUIT GAME (GAME PAUSE SCREEN)", 0xFFFFFF00, graphics.Screen.Width/2 -300, graphics.Screen.Height/2 +150);
						
						
						// CONTROLS FOR GAME MENU
				 		if((PadData.ButtonsDown & GamePadButtons.Cross) != 0 || (PadData.ButtonsDown & GamePadButtons.Triangle) != 0) { 
						
							gameMANAGER = 0.5f;

						}
						
					} // end GameManager == 0.92f
					
					// Configurable controls for player MANUAL
				if(gameMANAGER == 0.94f) {
					
					
					// Custom set 2 manual: the same layout and exit.
					int borderyADJUST = -5; // Vertical adjustment
					int menu2var = 185;
					SampleDraw.FillRect(0x440000CC,graphics.Screen.Width/2-menu2var*2 ,graphics.Screen.Height/2-menu2var+borderyADJUST,menu2var*4,menu2var*2);
					SampleDraw.FillRect(0x22000000,graphics.Screen.Width/2-menu2var*2+1 ,graphics.Screen.Height/2-menu2var+1+borderyADJUST,menu2var*4-2,menu2var*2-2);
					SampleDraw.FillRect(0x220000CC,graphics.Screen.Width/2-menu2var*2+2 ,graphics.Screen.Height/2-menu2var+2+borderyADJUST,menu2var*4-4,menu2var*2-4);
					SampleDraw.FillRect(0x88000000,graphics.Screen.Width/2-menu2var*2+3 ,graphics.Screen.Height/2-menu2var+3+borderyADJUST,menu2var*4-6,menu2var*2-6);				
					
					
					SampleDraw.DrawText("CUSTOM CONTROLS SET 2:", 0xFFFFFFFF, graphics.Screen.Width/2 -300, graphics.Screen.Height/2 -180);
					SampleDraw.DrawText("LEFT STICK: FORWARD/BACKWARDS, STRAFE L/R", 0xFF69FFFF, graphics.Screen.Width/2 -300, graphics.Screen.Height/2 -150);
					SampleDraw.DrawText("RIGHT STICK LEFT/RIGHT: LEFT/RIGHT TURN", 0xFF69FFFF, graphics.Screen.Width/2-300, graphics.Screen.Height/2 -120);
					SampleDraw.DrawText("RIGHT STICK UP: TOGGLE ON/OFF PRIMARY WEAPON", 0xFFFF7777, graphics.Screen.Width/2-300, graphics.Screen.Height/2 -90);
					SampleDraw.DrawText("RIGHT STICK DOWN: FIRE TRICK SHOT", 0xFFFF7777, graphics.Screen.Width/2-300, graphics.Screen.Height/2 -60);
					SampleDraw.DrawText("CROSS: FIRE SECONDARY WEAPON", 0xFFFF7777, graphics.Screen.Width/2-300, graphics.Screen.Height/2 -30);
					SampleDraw.DrawText("SQUARE: FULL STOP", 0xFF44FFDD, graphics.Screen.Width/2-300, graphics.Screen.Height/2 +0);
					SampleDraw.DrawText("SQUARE(HOLD): MEDUSA ORDERS MENU WHEN AVIABLE", 0xFF88FFEE, graphics.Screen.Width/2-300, graphics.Screen.Height/2 +30);
					SampleDraw.DrawText("TRIANGLE/CIRCLE: ENTER/EXIT HOME BASE", 0xFF00FFFF, graphics.Screen.Width/2-300, graphics.Screen.Height/2 +60);
					SampleDraw.DrawText("START: PAUSE/INFO SCREEN", 0xFF00FF00, graphics.Screen.Width/2-300, graphics.Screen.Height/2 +90);
					SampleDraw.DrawText("SELECT: CHANGE VIEW (WHEN AVIABLE)", 0xFF00FF00, graphics.Screen.Width/2-300, graphics.Screen.Height/2 +120);
					SampleDraw.DrawText("START + SELECT: QUIT GAME (GAME PAUSE SCREEN)", 0xFFFFFF00, graphics.Screen.Width/2 -300, graphics.Screen.Height/2 +150);
						
						
						// CONTROLS FOR GAME MENU
				 		if((PadData.ButtonsDown & GamePadButtons.Cross) != 0 || (PadData.ButtonsDown & GamePadButtons.Triangle) != 0) { 
						
							gameMANAGER = 0.5f;

						}
						
					} // end GameManager == 0.94f
						// Configurable controls for player MANUAL
				if(gameMANAGER == 0.96f) {
					
					
					// Custom set 3 manual: the same layout and exit.
					int borderyADJUST = -5; // Vertical adjustment
					int menu2var = 185;
					SampleDraw.FillRect(0x440000CC,graphics.Screen.Width/2-menu2var*2 ,graphics.Screen.Height/2-menu2var+borderyADJUST,menu2var*4,menu2var*2);
					SampleDraw.FillRect(0x22000000,graphics.Screen.Width/2-menu2var*2+1 ,graphics.Screen.Height/2-menu2var+1+borderyADJUST,menu2var*4-2,menu2var*2-2);
					SampleDraw.FillRect(0x220000CC,graphics.Screen.Width/2-menu2var*2+2 ,graphics.Screen.Height/2-menu2var+2+borderyADJUST,menu2var*4-4,menu2var*2-4);
					SampleDraw.FillRect(0x88000000,graphics.Screen.Width/2-menu2var*2+3 ,graphics.Screen.Height/2-menu2var+3+borderyADJUST,menu2var*4-6,menu2var*2-6);				
					
					
					SampleDraw.DrawText("CUSTOM CONTROLS SET 3:", 0xFFFFFFFF, graphics.Screen.Width/2 -300, graphics.Screen.Height/2 -180);
					SampleDraw.DrawText("LEFT STICK: FORWARD/BACKWARDS, STRAFE L/R", 0xFF69FFFF, graphics.Screen.Width/2 -300, graphics.Screen.Height/2 -150);
					SampleDraw.DrawText("RIGHT STICK LEFT/RIGHT: LEFT/RIGHT TURN", 0xFF69FFFF, graphics.Screen.Width/2-300, graphics.Screen.Height/2 -120);
					SampleDraw.DrawText("CROSS: TOGGLE ON/OFF PRIMARY WEAPON", 0xFFFF7777, graphics.Screen.Width/2-300, graphics.Screen.Height/2 -90);
					SampleDraw.DrawText("RIGHT STICK UP: FIRE TRICK SHOT", 0xFFFF7777, graphics.Screen.Width/2-300, graphics.Screen.Height/2 -60);
					SampleDraw.DrawText("RIGHT STICK DOWN: FIRE SECONDARY WEAPON", 0xFFFF7777, graphics.Screen.Width/2-300, graphics.Screen.Height/2 -30);
					SampleDraw.DrawText("SQUARE: FULL STOP", 0xFF44FFDD, graphics.Screen.Width/2-300, graphics.Screen.Height/2 +0);
					SampleDraw.DrawText("SQUARE(HOLD): MEDUSA ORDERS MENU WHEN AVIABLE", 0xFF88FFEE, graphics.Screen.Width/2-300, graphics.Screen.Height/2 +30);
					SampleDraw.DrawText("TRIANGLE/CIRCLE: ENTER/EXIT HOME BASE", 0xFF00FFFF, graphics.Screen.Width/2-300, graphics.Screen.Height/2 +60);
					SampleDraw.DrawText("START: PAUSE/INFO SCREEN", 0xFF00FF00, graphics.Screen.Width/2-300, graphics.Screen.Height/2 +90);
					SampleDraw.DrawText("SELECT: CHANGE VIEW (WHEN AVIABLE)", 0xFF00FF00, graphics.Screen.Width/2-300, graphics.Screen.Height/2 +120);
					SampleDraw.DrawText("START + SELECT: QUIT GAME (GAME PAUSE SCREEN)", 0xFFFFFF00, graphics.Screen.Width/2 -300, graphics.Screen.Height/2 +150);
						
						
						// CONTROLS FOR GAME MENU
				 		if((PadData.ButtonsDown & GamePadButtons.Cross) != 0 || (PadData.ButtonsDown & GamePadButtons.Triangle) != 0) { 
						
							gameMANAGER = 0.5f;

						}
						
					} // end GameManager == 0.96f
					
					
					
				// MUSIC CHAIN MENU
				if(gameMANAGER == 0.98f) {
					
					// Bonus music screen. Rows 0 to 6 are tracks, row 7 starts chain play and row
					// 8 starts the fade. Bars sit at the centre's y minus 150 plus 30 per row.
					int borderyADJUST = -5; // Vertical adjustment
					int menu2var = 185;
					SampleDraw.FillRect(0x440000CC,graphics.Screen.Width/2-menu2var*2 ,graphics.Screen.Height/2-menu2var+borderyADJUST,menu2var*4,menu2var*2);
					SampleDraw.FillRect(0x22000000,graphics.Screen.Width/2-menu2var*2+1 ,graphics.Screen.Height/2-menu2var+1+borderyADJUST,menu2var*4-2,menu2var*2-2);
					SampleDraw.FillRect(0x220000CC,graphics.Screen.Width/2-menu2var*2+2 ,graphics.Screen.Height/2-menu2var+2+borderyADJUST,menu2var*4-4,menu2var*2-4);
					SampleDraw.FillRect(0x88000000,graphics.Screen.Width/2-menu2var*2+3 ,graphics.Screen.Height/2-menu2var+3+borderyADJUST,menu2var*4-6,menu2var*2-6);				
						
						// SELECTOR BOX
						if(Math.Sin(menuFLASH) > 0) {
						
							// Check for menuSELECTOR position
						if(menuSELECTOR2 == 0) {
						SampleDraw.FillRect(0xFF7A57F9,graphics.Screen.Width/2-230,graphics.Screen.Height/2-150,460,22);
						SampleDraw.FillRect(0xFF000055,graphics.Screen.Width/2-228,graphics.Screen.Height/2-149,456,20);
						}
					if(menuSELECTOR2 == 1) {
						SampleDraw.FillRect(0xFF7A57F9,graphics.Screen.Width/2-230,graphics.Screen.Height/2-120,460,22);
						SampleDraw.FillRect(0xFF000055,graphics.Screen.Width/2-228,graphics.Screen.Height/2-119,456,20);
						} 
					if(menuSELECTOR2 == 2) {
					    SampleDraw.FillRect(0xFF7A57F9,graphics.Screen.Width/2-230,graphics.Screen.Height/2-90,460,22);
						SampleDraw.FillRect(0xFF000055,graphics.Screen.Width/2-228,graphics.Screen.Height/2-89,456,20);
						}
					if(menuSELECTOR2 == 3) {
					    SampleDraw.FillRect(0xFF7A57F9,graphics.Screen.Width/2-230,graphics.Screen.Height/2-60,460,22);
						SampleDraw.FillRect(0xFF000055,graphics.Screen.Width/2-228,graphics.Screen.Height/2-59,456,20);
						}
					if(menuSELECTOR2 == 4) {
					    SampleDraw.FillRect(0xFF7A57F9,graphics.Screen.Width/2-230,graphics.Screen.Height/2-30,460,22);
						SampleDraw.FillRect(0xFF000055,graphics.Screen.Width/2-228,graphics.Screen.Height/2-29,456,20);
						}
					if(menuSELECTOR2 == 5) {
					    SampleDraw.FillRect(0xFF7A57F9,graphics.Screen.Width/2-230,graphics.Screen.Height/2,460,22);
						SampleDraw.FillRect(0xFF000055,graphics.Screen.Width/2-228,graphics.Screen.Height/2+1,456,20);
						}
					if(menuSELECTOR2 == 6) {
						SampleDraw.FillRect(0xFF7A57F9,graphics.Screen.Width/2-230,graphics.Screen.Height/2+30,460,22);
						SampleDraw.FillRect(0xFF000055,graphics.Screen.Width/2-228,graphics.Screen.Height/2+31,456,20);
						}
					if(menuSELECTOR2 == 7) {
						SampleDraw.FillRect(0xFF7A57F9,graphics.Screen.Width/2-230,graphics.Screen.Height/2+60,460,22);
						SampleDraw.FillRect(0xFF000055,graphics.Screen.Width/2-228,graphics.Screen.Height/2+61,456,20);
						}
					if(menuSELECTOR2 == 8) {
						// Row 8's bar uses a different outer colour from the track rows.
						SampleDraw.FillRect(0xFFFFFFFF,graphics.Screen.Width/2-230,graphics.Screen.Height/2+90,460,22);
						SampleDraw.FillRect(0xFF000055,graphics.Screen.Width/2-228,graphics.Screen.Height/2+91,456,20);
						}
						} // End if
						
						// While chain play is on, the CHAIN PLAY row gets its own frame whenever
						// sin(menuFLASH) is above 0.8, a shorter blink than the selector bar.
						if(chainPLAY == true && Math.Sin(menuFLASH) > 0.8f) {
						SampleDraw.FillRect(0xAAFFFFFF,graphics.Screen.Width/2-130,graphics.Screen.Height/2+60,260,22);
						SampleDraw.FillRect(0xFF000088,graphics.Screen.Width/2-128,graphics.Screen.Height/2+61,256,20);
						}
					
					
					// Track labels fill rows 0 to 6 and the two CHAIN PLAY labels fill rows 7 and
					// 8. The second label, with a trailing space and two offset plus signs, marks
					// row 8.
					SampleDraw.DrawText("BONUS MUSIC:", 0xFFFFFFFF, graphics.Screen.Width/2 -74, graphics.Screen.Height/2 -180);
						// TEXTS LISTING	
					
					int adjx = 167; // Horizontal adjustment
					SampleDraw.DrawText("TITLE SONG", 0xCCFFFFFF, graphics.Screen.Width/2 -60, graphics.Screen.Height/2 -150);					
					SampleDraw.DrawText("INDIE UNDERGROUND: TRACK 1", 0xFF9999FF, graphics.Screen.Width/2 -adjx, graphics.Screen.Height/2 -120);
					SampleDraw.DrawText("INDIE UNDERGROUND: TRACK 2", 0xFF9999FF, graphics.Screen.Width/2 -adjx, graphics.Screen.Height/2 -90);
					SampleDraw.DrawText("INDIE UNDERGROUND: TRACK 3", 0xFF9999FF, graphics.Screen.Width/2 -adjx, graphics.Screen.Height/2 -60);
					SampleDraw.DrawText("INDIE UNDERGROUND: TRACK 4", 0xFF9999FF, graphics.Screen.Width/2 -adjx, graphics.Screen.Height/2 -30);
					SampleDraw.DrawText("GAMEOVER 1", 0xCCFFFFFF, graphics.Screen.Width/2 -65, graphics.Screen.Height/2 +00);
					SampleDraw.DrawText("GAMEOVER 2", 0xCCFFFFFF, graphics.Screen.Width/2 -65, graphics.Screen.Height/2 +30);
					
					
					SampleDraw.DrawText("CHAIN PLAY", 0xFFFFFFFF, graphics.Screen.Width/2 -58, graphics.Screen.Height/2 +60);
					SampleDraw.DrawText("CHAIN PLAY ", 0xFFFFFFFF, graphics.Screen.Width/2 -60, graphics.Screen.Height/2 +90);
					SampleDraw.DrawText("+", 0xFFFF0000, graphics.Screen.Width/2 +62, graphics.Screen.Height/2 +89);
					SampleDraw.DrawText("+ ", 0xFFBB0000, graphics.Screen.Width/2 +61, graphics.Screen.Height/2 +88);
					
					SampleDraw.DrawText("(C) 2013-2014 EVVETIA SOFT (AXB)", 0xFF8888FF, graphics.Screen.Width/2 -195, graphics.Screen.Height/2 +120);
					SampleDraw.DrawText("CROSS: PLAY SONG, TRIANGLE: EXIT",0xFFFFFFFF,graphics.Screen.Width/2-187,graphics.Screen.Height/2+150);
					
				// Selections
					if((PadData.ButtonsDown & GamePadButtons.Triangle) != 0) { 
							// Triangle returns to the menu and sets menuSELECTOR2 back to the
							// recorded playing track, so the main menu's music cycle keeps
							// following it.
							gameMANAGER = 0.5f; menuSELECTOR2 = playSELECTOR; 
								} 
				 	// Cross on a track row turns chain play off, stops the player and replaces
				 	// both bgm and bgmPlayer. The player is made from bgm by CreatePlayer, so the
				 	// two are swapped together.
				 	if((PadData.ButtonsDown & GamePadButtons.Cross) != 0 && menuSELECTOR2 <= 6 ) { 
				
						//Stop, Dispose, Set, Initialize, Play a song
						
					chainPLAY = false;
					// The player is stopped and the stopwatch zeroed before disposal. The console
					// lines trace the swap.
					bgmPlayer.Stop();
					stopwatchGAME.Reset();
							System.Console.WriteLine("DISPOSING GAMEOVER_MUSIC GBM & BGM PLAYER ...");
							
							bgm.Dispose();
							
							bgmPlayer.Dispose();
							
							
							System.Console.WriteLine("LOAD SONG + CREATE NEW BGM & BGM PLAYER ...");
						
					
					// Play song selected here:
					if(menuSELECTOR2 == 0) { // Title song path
							// Rows 0 to 6 each load one fixed audio path.
							bgm = new Bgm ("/Application/Audio/titlemusic.mp3");				
							
						}
					

						//------------------------------
						
						if(menuSELECTOR2 == 1) { // Indie Underground track 1 path
						bgm = new Bgm ("/Application/Audio/music_track1.mp3");				
							
						}

						//------------------------------
						
						if(menuSELECTOR2 == 2) { // Indie Underground track 2 path
						bgm = new Bgm ("/Application/Audio/music_track2.mp3");				
							
						}

						//------------------------------
						
						if(menuSELECTOR2 == 3) { // Indie Underground track 3 path
						bgm = new Bgm ("/Application/Audio/music_track3.mp3");				
							
						}

						//------------------------------
						
						if(menuSELECTOR2 == 4) { // Indie Underground track 4 path
						bgm = new Bgm ("/Application/Audio/music_track4.mp3");				
							
						}
						
						//---------------
						
						if(menuSELECTOR2 == 5) { // Gameover success theme path
						bgm = new Bgm ("/Application/Audio/gameover_success.mp3");				
							
						}
						
						//---------------
						
						if(menuSELECTOR2 == 6) { // Gameover theme path
						bgm = new Bgm ("/Application/Audio/gameover.mp3");				
							
						}
						
						


						// UPDATES GAMEOVER_MUSIC GBM & BGM PLAYER				
					    bgmPlayer = bgm.CreatePlayer ();				        
				       	// The new player starts without looping at full volume. stopwatchGAME is
				       	// reset before and started after, so its elapsed time measures this song;
				       	// the chain thresholds and the on-screen timer both read it.
				       	bgmPlayer.Loop = false; bgmPlayer.Volume = 1.0f; 
				        
				        bgmPlayer.Play();                      
						
						stopwatchGAME.Start();
						// playSELECTOR records the index now playing. The music checks compare it
						// with menuSELECTOR2 to decide whether to call playSELECTION.
						playSELECTOR = menuSELECTOR2;
					
					} // end if
					
					// Stops title songs if square button pressed (Stop / Reset)
					if((PadData.ButtonsDown & GamePadButtons.Square) != 0) {
						// Square stops the song and zeroes the stopwatch (Reset also stops it).
						// The timer is drawn only above zero, so it disappears.
						bgmPlayer.Stop();  
						stopwatchGAME.Reset();
						}
					
					// CHAIN PLAY
					if((PadData.ButtonsDown & GamePadButtons.Cross) != 0 && menuSELECTOR2 == 7 ) {
						
						// Chain play starts at track 0 with playSELECTOR set to -1, an index no
						// row uses. The chain check below sees the mismatch and calls
						// playSELECTION on this same call.
						chainPLAY = true;
						menuSELECTOR2 = 0;
						playSELECTOR = -1;
						}
					// RETURN TO MEGADEMO FADEOUT
					if((PadData.ButtonsDown & GamePadButtons.Cross) != 0 && menuSELECTOR2 == 8 && fadeOUT == false) {
						
						// Row 8 acts only when no fade is already running. It starts chain play
						// and saves rgb12 and litCOL12 to the MEGADEMO buffers before the fade
						// lowers them.
						chainPLAY = true;
						menuSELECTOR2 = 0;
						playSELECTOR = -1;
						
							rgb12MEGADEMO_BUFFER = rgb12;
							litCOL12MEGADEMO_BUFFER = litCOL12;
						
						fadeOUT = true;
						}
						
					// The fade lowers litCOL12 and rgb12 by 0.03 per call, clamped at 0; from
					// rgb12 = 1.0 it takes roughly 35 calls. When rgb12 is no longer above 0,
					// megademo is set, earthR jumps to 5 and showPLANETnum resets. fadeOUT stays
					// true, so those assignments repeat on every later call on this screen.
					if(fadeOUT) {
						
						// Do fading (transparency change)
						if(litCOL12 > 0.0f) { litCOL12-=0.03f; } else { litCOL12 = 0.0f; }
						if(rgb12 > 0.0f) { rgb12-=0.03f; } else { rgb12 = 0.0f;
								 // MEGADEMO START HERE
							megademo = true;
							earthR = 5.0f;
							showPLANETnum = 0;
							fadeOUT = true;
							fadeIN = false;
						}	// end trans check
						
						}
						
				// 3. Game credits music check and loop system (ONLY WHEN CHAIN PLAY is true)

			if(chainPLAY) {
				
				// With chain play the cycle covers tracks 0 to 6. The first five thresholds match
				// the main menu's.
				if(menuSELECTOR2 == 0) {
				
					if(playSELECTOR != menuSELECTOR2) { playSELECTION(); }
					if(playSELECTOR == menuSELECTOR2 && stopwatchGAME.ElapsedMilliseconds > 261000) { menuSELECTOR2++; }
					}
					
					if(menuSELECTOR2 == 1) {
				
					if(playSELECTOR != menuSELECTOR2) { playSELECTION(); }
					if(playSELECTOR == menuSELECTOR2 && stopwatchGAME.ElapsedMilliseconds > 159000) { menuSELECTOR2++; }
					}
					
					if(menuSELECTOR2 == 2) {
				
					if(playSELECTOR != menuSELECTOR2) {  playSELECTION(); }
					if(playSELECTOR == menuSELECTOR2 && stopwatchGAME.ElapsedMilliseconds > 343000) { menuSELECTOR2++; }
					}
					
					if(menuSELECTOR2 == 3) {
				
					if(playSELECTOR != menuSELECTOR2) { playSELECTION(); }
					if(playSELECTOR == menuSELECTOR2 && stopwatchGAME.ElapsedMilliseconds > 415000) { menuSELECTOR2++; }
					}
					
					if(menuSELECTOR2 == 4) {
				
					if(playSELECTOR != menuSELECTOR2) {  playSELECTION(); }
					if(playSELECTOR == menuSELECTOR2 && stopwatchGAME.ElapsedMilliseconds > 203000) { menuSELECTOR2++; }
					}
					
					if(menuSELECTOR2 == 5) {
						
					if(playSELECTOR != menuSELECTOR2) {  playSELECTION(); }
					// Track 5 moves on after 113,000 ms, which is 1 min 53 s.
					if(playSELECTOR == menuSELECTOR2 && stopwatchGAME.ElapsedMilliseconds > 113000) { menuSELECTOR2++; }
					}
					
					if(menuSELECTOR2 == 6) {
				
					if(playSELECTOR != menuSELECTOR2) {  playSELECTION();  }
					// Track 6 moves on after 50,000 ms and returns the chain to track 0.
					if(playSELECTOR == menuSELECTOR2 && stopwatchGAME.ElapsedMilliseconds > 50000) { menuSELECTOR2 = 0; }
					}
					
			} // end chainPLAY check

							// Allow for back and front movement on song list
							
							if((PadData.ButtonsDown & GamePadButtons.Down) != 0) { 
							// The cursor runs 0 to 8. It moves menuSELECTOR2, which is also the
							// chain's current track, so while chain play is on, moving onto a
							// track row makes the next call's chain check call playSELECTION for
							// it.
							if(menuSELECTOR2 < 8) { menuSELECTOR2 +=1; menuFLASH = 0; }
						}
						
						if((PadData.ButtonsDown & GamePadButtons.Up) != 0) { 
							if(menuSELECTOR2 > 0) { menuSELECTOR2-=1; menuFLASH = 0; }
						}
						
						// Show elapsed play time on screen:
						
						long gameT0 = stopwatchGAME.ElapsedMilliseconds;
						
						if(gameT0 > 0) {
							
							string gameT1 = gameT0.ToString();
							// Elapsed play time is shown in raw milliseconds at the bottom right,
							// only while above zero, and removed by its exact text after drawing.
							SampleDraw.DrawText(gameT1, 0xFF8888FF,graphics.Screen.Width/2 +280 , graphics.Screen.Height/2 +30*5);
							SampleDraw.RemoveSprite (gameT1);
							}

						
					} //  End of gameMANAGER == 0.98f; CHAINPLAY!!!
					
			
			} // End if stage 1300
			
			// DEBUG MODE BUILD DISPLAY WARNING!
					if(RELEASE_MODE == false) {
					// Developer builds draw the banner twice, the second copy one pixel lower with
					// a trailing space in its text. Its y is fixed at 400 instead of being taken
					// from the screen height. Calls that returned early skip it.
					SampleDraw.DrawText("!!!!DEVELOPER MODE!!!!", 0xFFFF0000, graphics.Screen.Width/2 -125, 400); 
					SampleDraw.DrawText("!!!!DEVELOPER MODE!!!! ", 0xFFFFFFFF, graphics.Screen.Width/2 -125, 401); 
					}
		} // end void DRAW GAME LOGO TITLE
		
			
	} // enf of class
} // end of nameSpace
