/*
 * Drives the game's per-frame update and render from one float state value, gameMANAGER, which
 * Update tests against exact values to run one-shot loading and disposing of music, models and
 * backgrounds. Most of these blocks end by moving gameMANAGER to a nearby value (0.1, 1.9, 8, 9.1,
 * 0), so the work runs once and the next frame's Render falls into a different drawing range.
 * Render picks a screen from ranges of gameMANAGER, stamps a tick count into time[2], swaps
 * buffers and copies time into preTime. CalculateProcessTime2 then turns that previous frame's
 * tick differences into a share of a 1/60 s frame budget.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.HighLevel.Model;


namespace Sce.PlayStation.Framework
{
	public partial class GameFramework : IDisposable
	{
        /// <summary>
        /// Runs once per frame, before Render. The gameMANAGER blocks are independent ifs checked
        /// in order, so a value set in one block is not seen by a later block until the next frame.
        /// Input and timing always run at the end.
        /// </summary>
        public virtual void Update()
        {
            if (gameMANAGER == 0)
            {
                // Entry point of the cycle, also reached again after a game over resets
                // gameMANAGER to 0.
                LOAD_TITLE_MUSIC();
                LOAD_TITLE_MDX();
                // Moving to 0.1 keeps the title assets from loading again and puts Render into its
                // title range of 0.1 to 2.
                gameMANAGER = 0.1f;	
            }

            if (gameMANAGER == 1)
            {
                // In normal mode only level 1 loads its models here; the other levels load theirs
                // when gameMANAGER reaches 3.
                if (CURRENT_LEVEL == 1 && GAME_MODE == 0)
                {
                    LOAD_GAME_SOUNDS();
                    Console.WriteLine("GAME_SOUNDS LOADED OK.");
                    LOAD_GAME_MODELS_LEVEL1();
                    Console.WriteLine("LEVEL1 GAME_MODELS LOADED OK.");
                }

                if (GAME_MODE == 1)
                {
                    LOAD_GAME_SOUNDS();
                    Console.WriteLine("GAME_SOUNDS LOADED OK.");
                    LOAD_GAME_MODELS_SURVIVAL();
                    Console.WriteLine("SURVIVAL LEVEL GAME_MODELS LOADED OK.");
                }
                // 1.9 stops this load from repeating while staying inside the title render range;
                // the LOADING text in Render is drawn only at exactly 1.
                gameMANAGER = 1.9f;
            }

            if (gameMANAGER == 2.5f)
            {
                // The title models are disposed only when play starts at level 1, but the text
                // resources are disposed for every level.
                if (CURRENT_LEVEL == 1)
                {
                    DISPOSE_TITLE_MDX();
                }

                TEXT_DISPOSE();
            }

            if (gameMANAGER == 3)
            {
                // Each level block below follows the same pattern of freeing the old background
                // models, loading sounds and that level's models, then recording a group number in
                // AUTOMATED_DISPOSE_SET: 1 for most levels, 2 for the levels that load the
                // asteroid set, 3 for level 10.
                if (GAME_MODE == 1)
                {
                        StarField.Dispose();
                        BackGround.Dispose();
                        // Forces a collection after the old models are disposed, so their memory
                        // is reclaimed before the new starfield and background are allocated.
                        GC.Collect();
                        Console.WriteLine("loading BG....");
                        StarField = new BasicModel("/Application/Models_MDX/starfield.mdx"); 
						Console.WriteLine("StarField_GAME_CUSTOM loaded!!");
                        // Survival mode uses BG5 as its background, while level 1 uses BG8.
                        BackGround = new BasicModel("/Application/Models_MDX/BG5.mdx");
                        Console.WriteLine("BG8 loaded!!");
						AUTOMATED_DISPOSE_SET = 1;
				}
				
                if (CURRENT_LEVEL == 1 && GAME_MODE == 0)
                {
                        StarField.Dispose();
                        BackGround.Dispose();
                        GC.Collect();
                        Console.WriteLine("loading BG....");
                        StarField = new BasicModel("/Application/Models_MDX/starfield.mdx"); 
						Console.WriteLine("StarField_GAME_CUSTOM loaded!!");
                        BackGround = new BasicModel("/Application/Models_MDX/BG8.mdx");
                        Console.WriteLine("BG8 loaded!!");
						AUTOMATED_DISPOSE_SET = 1;
				}

                if (CURRENT_LEVEL == 2 && GAME_MODE == 0)
                {
                    // When GAME_CONTINUE_LASTlevelPLAYED is above 1, only the background and
                    // starfield are disposed and the starfield is reloaded by hand; otherwise
                    // AUTOMATED_DISPOSE does the freeing.
                    if (GAME_CONTINUE_LASTlevelPLAYED > 1)
                    {
                        	BackGround.Dispose();
                            StarField.Dispose();
                            StarField = new BasicModel("/Application/Models_MDX/starfield.mdx"); 
							Console.WriteLine("StarField_GAME_CUSTOM loaded!!");
                            LOAD_GAME_SOUNDS();
                            Console.WriteLine("GAME_SOUNDS LOADED OK.");
                            LOAD_GAME_MODELS_LEVEL2();
                            Console.WriteLine("CONTINUE... LEVEL2 GAME_MODELS LOADED OK.");
							AUTOMATED_DISPOSE_SET = 1;
                    }
                    else
                    {
                            AUTOMATED_DISPOSE();
                            LOAD_GAME_SOUNDS();
                            Console.WriteLine("GAME_SOUNDS LOADED OK.");
                            LOAD_GAME_MODELS_LEVEL2();
                            Console.WriteLine("LEVEL2 GAME_MODELS LOADED OK.");
							AUTOMATED_DISPOSE_SET = 1;
                    }
                }

                // Level 4 loads the LEVEL3 model set, and levels 3, 6 and 9 all load the asteroid
                // set.
                if (CURRENT_LEVEL == 4 && GAME_MODE == 0)
                {
                    if (GAME_CONTINUE_LASTlevelPLAYED > 1)
                    {
                        	BackGround.Dispose();
                            StarField.Dispose();
                            StarField = new BasicModel("/Application/Models_MDX/starfield.mdx"); 
							Console.WriteLine("StarField_GAME_CUSTOM loaded!!");
                            LOAD_GAME_SOUNDS();
                            Console.WriteLine("GAME_SOUNDS LOADED OK.");
                            LOAD_GAME_MODELS_LEVEL3();
                            Console.WriteLine("LEVEL3 GAME_MODELS LOADED OK.");
							AUTOMATED_DISPOSE_SET = 1;
                    }
                    else
                    {
                        AUTOMATED_DISPOSE();
                        LOAD_GAME_SOUNDS();
                        Console.WriteLine("GAME_SOUNDS LOADED OK.");
                        LOAD_GAME_MODELS_LEVEL3();
                        Console.WriteLine("LEVEL3 GAME_MODELS LOADED OK.");
						AUTOMATED_DISPOSE_SET = 1;
                    }
                }

                if (CURRENT_LEVEL == 3 && GAME_MODE == 0)
                {
                    if (GAME_CONTINUE_LASTlevelPLAYED > 1)
                    {
                            BackGround.Dispose();
                            StarField.Dispose();
                            StarField = new BasicModel("/Application/Models_MDX/starfield.mdx"); 
							Console.WriteLine("StarField_GAME_CUSTOM loaded!!");
                            LOAD_GAME_SOUNDS();
                            Console.WriteLine("GAME_SOUNDS LOADED OK.");
                            LOAD_GAME_MODELS_ASTEROIDS();
                            Console.WriteLine("LEVEL_ASTEROIDS (4) GAME_MODELS LOADED OK.");
                            AUTOMATED_DISPOSE_SET = 2;
                    }
                    else
                    {
                            AUTOMATED_DISPOSE();
                            LOAD_GAME_SOUNDS();
                            Console.WriteLine("GAME_SOUNDS LOADED OK.");
                            LOAD_GAME_MODELS_ASTEROIDS();
                            Console.WriteLine("LEVEL_ASTEROIDS (4) GAME_MODELS LOADED OK.");
                            AUTOMATED_DISPOSE_SET = 2;
                    }
                }
				
				 if (CURRENT_LEVEL == 5 && GAME_MODE == 0)
                {
                    if (GAME_CONTINUE_LASTlevelPLAYED > 1)
                    {
                        	BackGround.Dispose();
                            StarField.Dispose();
                            StarField = new BasicModel("/Application/Models_MDX/starfield.mdx"); 
							Console.WriteLine("StarField_GAME_CUSTOM loaded!!");
                            LOAD_GAME_SOUNDS();
                            Console.WriteLine("GAME_SOUNDS LOADED OK.");
                            LOAD_GAME_MODELS_LEVEL5();
                            Console.WriteLine("LEVEL5 GAME_MODELS LOADED OK.");
							AUTOMATED_DISPOSE_SET = 1;
                    }
                    else
                    {
							AUTOMATED_DISPOSE();
                            LOAD_GAME_SOUNDS();
                            Console.WriteLine("GAME_SOUNDS LOADED OK.");
                            LOAD_GAME_MODELS_LEVEL5();
                            Console.WriteLine("LEVEL5 GAME_MODELS LOADED OK.");
							AUTOMATED_DISPOSE_SET = 1;
							
                    }
                }
				
				if (CURRENT_LEVEL == 6 && GAME_MODE == 0)
                {
                    if (GAME_CONTINUE_LASTlevelPLAYED > 1)
                    {
                            BackGround.Dispose();
                            StarField.Dispose();
                            StarField = new BasicModel("/Application/Models_MDX/starfield.mdx"); 
							Console.WriteLine("StarField_GAME_CUSTOM loaded!!");
                            LOAD_GAME_SOUNDS();
                            Console.WriteLine("GAME_SOUNDS LOADED OK.");
                            LOAD_GAME_MODELS_ASTEROIDS();
                            Console.WriteLine("LEVEL_ASTEROIDS (4) GAME_MODELS LOADED OK.");
                            AUTOMATED_DISPOSE_SET = 2;
                    }
                    else
                    {
                        	AUTOMATED_DISPOSE();
                            LOAD_GAME_SOUNDS();
                            Console.WriteLine("GAME_SOUNDS LOADED OK.");
                            LOAD_GAME_MODELS_ASTEROIDS();
                            Console.WriteLine("LEVEL_ASTEROIDS (4) GAME_MODELS LOADED OK.");
                            AUTOMATED_DISPOSE_SET = 2;
                    }
                }
				
				if (CURRENT_LEVEL == 7 && GAME_MODE == 0)
                {
                    if (GAME_CONTINUE_LASTlevelPLAYED > 1)
                    {
                            BackGround.Dispose();
                            StarField.Dispose();
                            StarField = new BasicModel("/Application/Models_MDX/starfield.mdx"); 
							Console.WriteLine("StarField_GAME_CUSTOM loaded!!");
                            LOAD_GAME_SOUNDS();
                            Console.WriteLine("GAME_SOUNDS LOADED OK.");
                            LOAD_GAME_MODELS_LEVEL7();
                            Console.WriteLine("LEVEL7 GAME_MODELS LOADED OK.");
							AUTOMATED_DISPOSE_SET = 1;
                    }
                    else
                    {
                        	AUTOMATED_DISPOSE();
                            LOAD_GAME_SOUNDS();
                            Console.WriteLine("GAME_SOUNDS LOADED OK.");
                            LOAD_GAME_MODELS_LEVEL7();
                            Console.WriteLine("LEVEL7 GAME_MODELS LOADED OK.");
							AUTOMATED_DISPOSE_SET = 1;
                    }
                }
				
				if (CURRENT_LEVEL == 8 && GAME_MODE == 0)
                {
                    if (GAME_CONTINUE_LASTlevelPLAYED > 1)
                    {
                        	BackGround.Dispose();
                            StarField.Dispose();
                            StarField = new BasicModel("/Application/Models_MDX/starfield.mdx"); 
							Console.WriteLine("StarField_GAME_CUSTOM loaded!!");
                            LOAD_GAME_SOUNDS();
                            Console.WriteLine("GAME_SOUNDS LOADED OK.");
                            LOAD_GAME_MODELS_LEVEL8();
                            Console.WriteLine("LEVEL8 GAME_MODELS LOADED OK.");
							AUTOMATED_DISPOSE_SET = 1;
                    }
                    else
                    {
                        	AUTOMATED_DISPOSE();
                            LOAD_GAME_SOUNDS();
                            Console.WriteLine("GAME_SOUNDS LOADED OK.");
                            LOAD_GAME_MODELS_LEVEL8();
                            Console.WriteLine("LEVEL8 GAME_MODELS LOADED OK.");
							AUTOMATED_DISPOSE_SET = 1;
                    }
                }
				
				if (CURRENT_LEVEL == 9 && GAME_MODE == 0)
                {
                    if (GAME_CONTINUE_LASTlevelPLAYED > 1)
                    {
                        	BackGround.Dispose();
                            StarField.Dispose();
                            StarField = new BasicModel("/Application/Models_MDX/starfield.mdx"); 
							Console.WriteLine("StarField_GAME_CUSTOM loaded!!");
                            LOAD_GAME_SOUNDS();
                            Console.WriteLine("GAME_SOUNDS LOADED OK.");
                            LOAD_GAME_MODELS_ASTEROIDS();
                            Console.WriteLine("LEVEL_ASTEROIDS (4) GAME_MODELS LOADED OK.");
                            AUTOMATED_DISPOSE_SET = 2;
                    }
                    else
                    {
						 	AUTOMATED_DISPOSE();
                            LOAD_GAME_SOUNDS();
                            Console.WriteLine("GAME_SOUNDS LOADED OK.");
                            LOAD_GAME_MODELS_ASTEROIDS();
                            Console.WriteLine("LEVEL_ASTEROIDS (4) GAME_MODELS LOADED OK.");
                            AUTOMATED_DISPOSE_SET = 2;
                    }
                }
				
				if (CURRENT_LEVEL == 10 && GAME_MODE == 0)
                {
                    if (GAME_CONTINUE_LASTlevelPLAYED > 1)
                    {
                        	BackGround.Dispose();
                            StarField.Dispose();
                            StarField = new BasicModel("/Application/Models_MDX/starfield.mdx"); 
							Console.WriteLine("StarField_GAME_CUSTOM loaded!!");
                            LOAD_GAME_SOUNDS();
                            Console.WriteLine("GAME_SOUNDS LOADED OK.");
                            LOAD_GAME_MODELS_LEVEL_SKYNET();
                            Console.WriteLine("LEVEL-SKYNET GAME_MODELS LOADED OK.");
                            AUTOMATED_DISPOSE_SET = 3;
                    }
                    else
                    {
						 	AUTOMATED_DISPOSE();
                            LOAD_GAME_SOUNDS();
                            Console.WriteLine("GAME_SOUNDS LOADED OK.");
                            LOAD_GAME_MODELS_LEVEL_SKYNET();
                            Console.WriteLine("LEVEL-SKYNET GAME_MODELS LOADED OK.");
                            AUTOMATED_DISPOSE_SET = 3;
                    }
                }

                // SAVE CHEAT DATA HERE:
                if (CURRENT_LEVEL > startLEVELcheat)
                {
                    // Saves the highest level reached: the check above lets this write happen only
                    // when CURRENT_LEVEL exceeds the stored value.
                    startLEVELcheat = CURRENT_LEVEL;
                    string inputString2 = startLEVELcheat.ToString();
                    // Encoding.Unicode writes UTF-16 little-endian, two bytes per character; for
                    // example level 10 becomes "10" and then 4 bytes.
                    byte[] sioByteArray2 = Encoding.Unicode.GetBytes(inputString2);
                    inputData = new byte[sioByteArray2.Length];

                    for (int i = 0; i < sioByteArray2.Length; i++)
                    {
                        inputData[i] = sioByteArray2[i];
                    }

                    // The byte count, not the character count, is the length written to the file
                    // and used to size it.
                    inputDataSize = sioByteArray2.Length;

                    if (inputDataSize > 0)
                    {
                        // FileMode.Create makes the file or overwrites an existing one, and
                        // SetLength then fixes its size to exactly the new data.
                        using (FileStream inputFile = File.Open(startLEVELcheat_FILE, FileMode.Create))
                        {
                            // Truncate the file
                            inputFile.SetLength(inputDataSize);
                            inputFile.Write(inputData, 0, inputDataSize);
                            inputFile.Close();
                            isFileExist = true;
                        }
                    }
                }
            }

            // Swaps the in-game background for BG.mdx and moves to 8, the start of Render's
            // game-over range.
            if (gameMANAGER == 7.5)
            {
                    Console.WriteLine("DISPOSING BACGROUND...");
                    BackGround.Dispose();
                    Console.WriteLine("BACKGROUND DISPOSED OK.");
                    Console.WriteLine("loading BG....");
                    BackGround = new BasicModel("/Application/Models_MDX/BG.mdx");
                    Console.WriteLine("BG loaded!!");
                    gameMANAGER = 8;
            }

            if (gameMANAGER == 9)
            {
                // Loading the game-over music once and moving to 9.1 keeps Render on
                // GAME_OVER_SCRN, since 9.1 is below 9.5.
                LOAD_GAMEOVER_MUSIC();
                gameMANAGER = 9.1f;
            }

            if (gameMANAGER == 11)
            {
                // Both outcomes call the same dispose routine; only the console message differs.
                if (!playerWON)
                {
                        DISPOSE_GAMEOVER_MUSIC();
                        Console.WriteLine("GAMEOVER_LOST MDX (2) + GAMEMUSIC (1) DISPOSED OK.");
                }

                if (playerWON)
                {
                        DISPOSE_GAMEOVER_MUSIC();
                        Console.WriteLine("GAMEOVER_SUCCESS MDX (1) + GAMEMUSIC (1) DISPOSED OK.");
                }

                ABSOLUTE_DISPOSE();
                DISPOSE_GAMEOVER_MUSIC();

                // CHEAT DATA I/O:
                cheat4score += totalSCORE;
                // cheat4score accumulates totalSCORE across games and is stored in the same UTF-16
                // text format as the level value, replacing the file's previous contents.
                string inputString = cheat4score.ToString();
                byte[] sioByteArray = Encoding.Unicode.GetBytes(inputString);
                inputData = new byte[sioByteArray.Length];

                for (int i = 0; i < sioByteArray.Length; i++)
                {
                    inputData[i] = sioByteArray[i];
                }

                inputDataSize = sioByteArray.Length;

                if (inputDataSize > 0)
                {
                    using (FileStream inputFile = File.Open(cheat4score_FILE, FileMode.Create))
                    {
                        // Truncate the file
                        inputFile.SetLength(inputDataSize);
                        inputFile.Write(inputData, 0, inputDataSize);
                        inputFile.Close();
                        isFileExist = true;
                    }
                }

                // Returning to 0 starts the title load again on the next frame.
                gameMANAGER = 0;
            }
			
            // Input and timing run on every frame whatever the state, after the state blocks have
            // acted.
            Input();
            CalculateProcessTime2();

        }
	
		/// <summary>
		/// Draws from the current gameMANAGER range, then records the end-of-render tick and
		/// presents the frame. Ranges not covered, such as 2 to 4 or 5 to 8, draw no screen here.
		/// </summary>
		public virtual void Render()
		{
				
				
			// Inside the title range, instructions takes priority: when it is true the menu and
			// megademo branch is skipped and only INSTRUCTIONS draws.
			if (gameMANAGER >= 0.1f && gameMANAGER <= 2)
			{
					if (!instructions)
					{
							if (!megademo)
							{
									TITLE_MENU();
							}
							else
							{
									MEGADEMO_EXEC();
							}
					}


					if (instructions)
					{
							INSTRUCTIONS();
					}
			}


			if (gameMANAGER == 1)
			{
			
				// The {0,0:N} format prints runscalar as a number with thousands separators and
				// decimal places, for example 1.5 as "1.50".
				SampleDraw.DrawText(string.Format("GRID SCALE:{0,0:N}", runscalar), 0x22000022, graphics.Screen.Width/2 - 92, graphics.Screen.Height - 25);
				// The same text is drawn twice one pixel apart in two colours; the second call, at
				// +130, is drawn over the first.
				SampleDraw.DrawText(" LOADING...", 0xff009900, graphics.Screen.Width/2 - 58, graphics.Screen.Height/2 + 129);
				SampleDraw.DrawText(" LOADING... ", 0xffffffff, graphics.Screen.Width/2 - 58, graphics.Screen.Height/2 + 130);
			}


			
			// The video settings screen draws only when gameMANAGER is between 4 and 5 inclusive
			// and VIDEO_SETTINGS is set.
			if (gameMANAGER >= 4 && gameMANAGER <= 5)
			{
				if (VIDEO_SETTINGS)
				{
						VIDEO_SETUP();
				}
			}
			
			// GAME_OVER_SCRN covers 8 up to but not including 9.5, and GAMEOVER_2 takes over from
			// 9.5 upward, so the two never draw together.
			if (gameMANAGER >= 8 && gameMANAGER < 9.5)
			{
					GAME_OVER_SCRN();
			}		
			
			if (gameMANAGER >= 9.5)
			{
					GAMEOVER_2();
			}

			// Taken after all drawing but before SwapBuffers, so the buffer swap is not counted in
			// the render time.
			time[2] = (int)stopwatch.ElapsedTicks;
			
			graphics.SwapBuffers();
			// Clone gives preTime its own array, so writes into time during the next frame do not
			// change the values the timing methods read.
			preTime = (int[])time.Clone();
	    }
		
		/// <summary>
		/// Logs the raw tick differences between preTime samples 0 and 1 and between samples 1 and
		/// 2, labelled Update and Render.
		/// </summary>
		void CalculateProcessTime()
		{
			int graph_max = 60;
			float fps_time = Stopwatch.Frequency /  (float)graph_max;
			
			timePercent[0] = (preTime[1] - preTime[0]);
			timePercent[1] = (preTime[2] - preTime[1]);
			
			Console.WriteLine(string.Format("   Update={0,6:N}", timePercent[0]));
			Console.WriteLine(string.Format("   Render={0,6:N}", timePercent[1]));
		}
		
		/// <summary>
		/// Expresses the same differences as a share of one 60 Hz frame and stores them as whole
		/// percentages.
		/// </summary>
		void CalculateProcessTime2()
		{
			int graph_max = 60;
			// One frame's worth of stopwatch ticks; with a frequency of 10,000,000 ticks per
			// second this is about 166,667 ticks.
			float fps_time = Stopwatch.Frequency /  (float)graph_max;
			
			// Uses the previous frame's samples, since preTime is only refreshed at the end of
			// Render.
			timePercent[0] = (preTime[1] - preTime[0]) / fps_time;
			timePercent[1] = (preTime[2] - preTime[1]) / fps_time;
			
			// For example 83,333 ticks against a 166,667-tick budget gives 0.5, stored as 50; the
			// cast truncates toward zero, and a frame that runs over budget gives more than 100.
			DEV_M2_update = (int)(timePercent[0] * 100);
			DEV_M2_render = (int)(timePercent[1] * 100);
		}		
	}
}
