/*
 * Drives the player's destroy-and-respawn cycle, the camera launch sequence and several flashing
 * HUD banners, plus test draws of turret and solar panel models. playerRESPAWNING is a
 * frame-counter state machine: each call reads playerRESPAWNtimer, acts on whichever step matches,
 * then advances the counter while it is non-zero. START_SEQ likewise eases VIEW_angle and
 * cameraFineVar2 toward buffered targets a step per call, from the values START_SEQ_INIT sets, and
 * hands off by setting gameMANAGER to 5. The banner methods share menuFLASH, so calling them per
 * frame makes their colours alternate.
 */
using System;
using Sce.PlayStation.Core;


namespace Sce.PlayStation.Framework
{
	public partial class GameFrameworkCosmos : GameFramework


	{

		/// <summary>
		/// Target camera values START_SEQ eases toward; it refills them each call and copies them
		/// into VIEW_MODE, VIEW_angle and cameraFineVar2 once the target angle is reached.
		/// </summary>
		public int view_mode_buffer;
		public float VIEW_angle_buffer;
		public float cameraFineVar2_buffer;

		/// <summary>
		/// When set, playerRESPAWNING leaves the rgb12/rgb3 colours alone and, at step 160, charges
		/// the destroyed penalty against homeBASEresourceBLUE.
		/// </summary>
		public bool DISPLAY_RETURNTOBASE = false;
		public bool BIGBANG_stage3 = false;


		/// <summary>
		/// Doubled before being taken from homeBASEresourceBLUE on a respawn during the
		/// return-to-base scene; e.g. a penalty of 30 takes 60.
		/// </summary>
		public int playerDESTORYEDpenalty = 0;
		/// <summary>
		/// Step counter for playerRESPAWNING; 0 means idle, and any non-zero value is advanced by
		/// one per call.
		/// </summary>
		public int playerRESPAWNtimer = 0;
		public int timeLINEcounter = 1;
		public bool readyTOdockmssg = false;


		public double pTa = 0; // AIRPLANE ROTATION


		/// <summary>
		/// Cleared when a respawn or death sequence starts and set again at step 160 of the normal
		/// walk, after PLAYER_INIT.
		/// </summary>
		public bool player_RENDER = true;


		//alien BASE
		public float alienBASEdynamicVOLUME = 0f;
		//CONTROL_GRID
		public static int grid_scale = 1;




		/// <summary>
		/// Advances the respawn sequence by one step per call. An idle timer with energy at or
		/// below zero takes the death path; otherwise an idle timer starts a normal respawn:
		/// explosion, fade out through step 159, player reset at 160, colour restore through 320,
		/// then idle again.
		/// </summary>
		public void playerRESPAWNING()
		{
			//AIPLANE BLOWN UP
			if (playerRESPAWNtimer == 0 && bENERGY <= 0f)
			{ // these below to prevent the hiding of controls during start sequence
				MEDUSA_PILOT_MANUAL = false;
				
				
				shieldVOL = 0.3f;
				soundFallDown.Volume = 1.0f;
				soundFallDown.PlaybackRate = 0.2f;
				soundFallDown.Play();
				
				player_RENDER = false;
				
				// Death path: timer jumps to 322 so the 160, 320 and 321 steps are skipped; it
				// then counts up to the 641 branch, which resets the scene (VIEW_MODE 3,
				// gameMANAGER 6). Respawn without death starts at 0 and walks 1..320.
				playerRESPAWNtimer = 320 + 2;

				pTa = 0;
				pZ = 0f;



			}
			// The death block above has already moved the timer to 322, so this block runs only
			// for a respawn started with energy left.
			if (playerRESPAWNtimer == 0) // Turn explosion loop on, (volume=0)
			{
				MEDUSA_AUTOPILOT_MENU = false;
				MEDUSA_AUTOPILOT_MENU2 = false;
				MEDUSA_AUTOPILOT_MENU3 = false;
				
				soundFallDown.Volume = 1.0f;
				soundFallDown.PlaybackRate = 0.2f;
				soundFallDown.Play();
				
				// The explosion is placed at the negated global position, type 8, and started by
				// EXPLOSION_SEQ_INIT.
				explSEQXt = (float)-globalX;
				explSEQYt = (float)-globalY;
				explSEQZt = 0f; 
				explSEQRt = explRAUTO;
				explSEQTYPEt = 8;
				EXPLOSION_SEQ_INIT();
				player_RENDER = false;
				
				

				// Setting 1 lets the fade block below run in this same call; the increment at the
				// end then moves the timer to 2.
				playerRESPAWNtimer = 1;
			}
			// Runs for steps 1 to 159. Each volume drops by a fixed amount per call while above
			// zero; e.g. engloopVOL falls 0.01 a call, so from 1.0 it reaches zero after about 100
			// calls, inside the window.
			if (playerRESPAWNtimer < 160)
			{ // Progresssively turn OFF sounds & flicker green then blue (to reflect -Energy) + reset most var to 0

				if (!BIGBANG && !DISPLAY_RETURNTOBASE)
				{ // this is to prevent messing with the initIalIZING space background during the intial pre-BIGBANG_scene
					rgb12 -= 0.1f;
					rgb3 -= 0.1f;
				}

				// The engine keeps its volume while the player moves without sliding (pMv above
				// zero); sliding or standing still fades it.
				if (plSlide == true)
				{
					if (engloopVOL > 0f)
					{
						engloopVOL = engloopVOL - 0.01f;
					}
					soundEnginenoise.Volume = engloopVOL;
				}
				else
				{
					if (pMv > 0)
					{
						soundEnginenoise.Volume = engloopVOL;
					}
					else if (pMv == 0)
					{
						if (engloopVOL > 0f)
						{
							engloopVOL = engloopVOL - 0.01f;
						}
						soundEnginenoise.Volume = engloopVOL;
					}
				}
				

				if (soundEnemyEngine.Volume > 0f)
				{
					soundEnemyEngine.Volume -= 0.2f;
				}

				if (plyshotVOL > 0f)
				{
					plyshotVOL = plyshotVOL - 0.1f;
				}
				soundPlayerShot.Volume = plyshotVOL;
				if (enmshotVOL > 0f)
				{
					enmshotVOL = enmshotVOL - 0.1f;
				}
				soundEnemyShot.Volume = enmshotVOL;

				if (exploopVOL > 0f)
				{
					exploopVOL = exploopVOL - 0.1f;
				}
				soundExplosionLoop.Volume = exploopVOL;

				if (hitVOL > 0f)
				{
					hitVOL = hitVOL - 0.1f;
					soundHit.Volume = hitVOL;
				}

				if (shieldVOL > 0f)
				{
					shieldVOL = shieldVOL - 0.1f;
				}
				soundShieldWarning.Volume = shieldVOL;
				soundEnmCharging.Volume = shieldVOL;


				if (alienBASEdynamicVOLUME > 0f)
				{
					alienBASEdynamicVOLUME = alienBASEdynamicVOLUME - 0.1f;
				}
				soundEnmCharging.Volume = alienBASEdynamicVOLUME;
			}
			
			// Runs once, in the normal walk only: 100 is taken from bENERGY, the player is rebuilt
			// by PLAYER_INIT, and every tracked volume is forced to zero so the ramp-up starts
			// from silence.
			if (playerRESPAWNtimer == 160)
			{

				bENERGY = bENERGY - 100f;
				
				
				PLAYER_INIT();
				player_RENDER = true;


				


				if (DISPLAY_RETURNTOBASE)
				{ //when killed during RETURN TO BASE scene THEN:
					BIGBANG_stage3 = true;
					// E.g. a penalty of 30 with 50 in stock gives 50 - 60 = -10, which the check
					// below clamps to 0.
					homeBASEresourceBLUE = homeBASEresourceBLUE - (playerDESTORYEDpenalty *2);
					if (homeBASEresourceBLUE < 0)
					{
						homeBASEresourceBLUE = 0;
					}
				}

				// plyFIRE_FREQdelay loses 1 per respawn down to a floor of -8; pREGEN loses 1 only
				// while it is at least 2, so it stays at or above 1 once there.
				if (plyFIRE_FREQdelay > (-8))
				{
					plyFIRE_FREQdelay = plyFIRE_FREQdelay - 1;
				}
				if (pREGEN >= 2f)
				{
					pREGEN = pREGEN - 1;
				}


				secondaryWEAPONcount = 0;

				//**** AUDIO
				engloopVOL = 0f;
				soundEnginenoise.Volume = engloopVOL;

				enmshotVOL = 0f;
				soundEnemyShot.Volume = enmshotVOL;

				exploopVOL = 0f;
				soundExplosionLoop.Volume = exploopVOL;


				plyshotVOL = 0f;
				soundPlayerShot.Volume = plyshotVOL;

				hitVOL = 0f;
				soundHit.Volume = hitVOL;
				
				shieldVOL = 0f;
				soundShieldWarning.Volume = shieldVOL;
				soundEnmCharging.Volume = shieldVOL;
				
				alienBASEdynamicVOLUME = 0f;
				soundEnmCharging.Volume = alienBASEdynamicVOLUME;

				soundEnemyEngine.Volume = 0f;


			}
			
			// Steps 161 to 320 raise rgb12 and rgb3 by 0.1 a call until they reach rgbMAX12 and
			// rgbMAX3.
			if (playerRESPAWNtimer > 160 && playerRESPAWNtimer <= 320)
			{// Progresssively turn ON sounds & flick GREEN (to reflect +Energy)
				if (!BIGBANG && !DISPLAY_RETURNTOBASE)
				{ // this is to prevent messing with the initIalIZING space background during the intial pre-BIGBANG_scene
					if (rgb12 < rgbMAX12)
					{
						rgb12 = rgb12 + 0.1f;
					}
					if (rgb3 < rgbMAX3)
					{
						rgb3 = rgb3 + 0.1f;
					}
				}
			}

			// Ends the normal walk; resetting to 0 skips the final increment, so the next call
			// starts idle.
			if (playerRESPAWNtimer == (320))
			{
				playerRESPAWN = false;
				playerRESPAWNtimer = 0;
				
			}



			// Restarts each looping sound at zero volume (the background at 0.9) so later code can
			// raise volumes without restarting playback.
			if (playerRESPAWNtimer == (321))
			{ // Move the initTime to AFTER the playerRESPAWN process ends, fixes crappy sounds when BIG explosion effect plays.

				soundEnginenoise.Volume = 0.0f;
				soundEnginenoise.Loop = true;
				soundEnginenoise.Play();

				soundExplosionLoop.Volume = 0f;
				soundExplosionLoop.Loop = true;
				soundExplosionLoop.Play();

				soundHit.Volume = 0f;
				soundHit.Loop = true;
				soundHit.Play();

				soundShieldWarning.Volume = 0f;
				soundShieldWarning.Loop = true;
				soundShieldWarning.Play();

				soundBGenviroment.Volume = 0.9f;
				soundBGenviroment.Loop = true;
				soundBGenviroment.Play();

				soundPlayerShot.Volume = 0f;
				soundPlayerShot.Loop = true;
				soundPlayerShot.Play();

				soundFallDown.Volume = 0.8f;
				soundFallDown.Loop = false;

				soundEnemyShot.Volume = 0f;
				soundEnemyShot.PlaybackRate = 0.75f;
				soundEnemyShot.Loop = true;
				soundEnemyShot.Play();

				soundPlyCharging.Volume = 0f;
				soundPlyCharging.PlaybackRate = 0.5f;
				soundPlyCharging.Loop = true;
				
				soundAmmoRestock.Volume = 0f;
				soundAmmoRestock.PlaybackRate = 1f;
				soundAmmoRestock.Loop = true;
				
				soundEnmCharging.Volume = 0f;
				soundEnmCharging.PlaybackRate = 0.5f;
				soundEnmCharging.Loop = true;
				soundEnemyEngine.Volume = 0f;
			}
			

			// End of the death path: on the 320th call counting the one that jumped to 322, the
			// scene switches to VIEW_MODE 3 and gameMANAGER 6 and the timer returns to idle.
			if (playerRESPAWNtimer == (641))
			{

				earthR = 4f;
				alienR = 0f;
				alienZ = 0f;

				VIEW_MODE = 3;

				gameMANAGER = 6;

				playerRESPAWN = false;
				playerRESPAWNtimer = 0;

			}


			// Advances any active step; 0 here means the sequence just finished or never started.
			if (playerRESPAWNtimer != 0)
			{
				playerRESPAWNtimer++;
			}
			
		}
		



		/// <summary>
		/// Called per frame during launch. Outside turret control it raises VIEW_angle by 0.1 a
		/// call toward a target picked from grid_scale and activeZOOM (31, 33 or 46); on reaching
		/// it the camera snaps, dockedINbase clears and gameMANAGER becomes 5. E.g. from
		/// START_SEQ_INIT's angle 6 to 31 takes about 250 calls.
		/// </summary>
		public void START_SEQ()
		{
			if (!TURRET_CONTROL)
			{
				zoom = 0f;
				VIEW_MODE = 10;
				readyTOdockmssg = false;
				// A grid_scale below 1 sets no target here, so VIEW_angle_buffer keeps its
				// previous value.
				if (grid_scale == 1)
				{
					if (!activeZOOM)
					{ 
						VIEW_angle_buffer = 31f;
					}
					else
					{
						VIEW_angle_buffer = 33f;
					}

				}
				if (grid_scale >= 2)
				{
					VIEW_angle_buffer = 46f;
				}

				view_mode_buffer = 3;
				cameraFineVar2_buffer = 8f;


				
					// view_mode_buffer was just set to 3, so this block runs on every non-turret
					// call.
					if (view_mode_buffer == 3)
					{
						if (VIEW_angle < VIEW_angle_buffer)
						{
							VIEW_angle = VIEW_angle + 0.1f;
						}
						else
						{
							dockedINbase = false;
							VIEW_MODE = view_mode_buffer;
							VIEW_angle = VIEW_angle_buffer;
							cameraFineVar2 = cameraFineVar2_buffer;
							gameMANAGER = 5;
							timeLINEcounter = 1;
						}

						// From 0.01, steps of 0.04 reach 8 after about 200 calls, before the angle
						// finishes; the clamp trims the last overshoot to exactly 8.
						if (cameraFineVar2 < cameraFineVar2_buffer)
						{
							cameraFineVar2 = cameraFineVar2 + 0.04f;
						}
						if (cameraFineVar2 > 8f)
						{
							cameraFineVar2 = 8f;
						}
					}
				
			}
			else
			{
				// Under turret control nothing is eased: when gameMANAGER equals 4.1f the turret
				// view (mode 13, angle 73) is applied at once and control passes to gameMANAGER 5.
				ASTEROIDS_MODE_ZOOM = 0;
				pR = 0f;
				render_bigmap = false;
				VIEW_MODE = 13;
				readyTOdockmssg = false;

				view_mode_buffer = 13;
				VIEW_angle_buffer = 73f;
				cameraFineVar2_buffer = 8f;

				if (gameMANAGER == 4.1f)
				{

					dockedINbase = false;
					VIEW_MODE = view_mode_buffer;
					VIEW_angle = VIEW_angle_buffer;
					cameraFineVar2 = cameraFineVar2_buffer;
					gameMANAGER = 5;
					timeLINEcounter = 1;




					if (cameraFineVar2 < cameraFineVar2_buffer)
					{
						cameraFineVar2 = cameraFineVar2 + 0.04f;
					}
					if (cameraFineVar2 > 8f)
					{
						cameraFineVar2 = 8f;
					}
				}
			}



		}

		/// <summary>
		/// Sets the starting angle 6 and camera value 0.01 that START_SEQ ramps up from.
		/// </summary>
		public void START_SEQ_INIT()
		{
			VIEW_angle = 6f;
			cameraFineVar2 = 0.01f;

		}



		/// <summary>
		/// Draws the docking prompt near the top, with wording chosen by TURRET_CONTROL; the longer
		/// line starts further left of centre (170 against 150).
		/// </summary>
		public void dockREADYmssg()
		{
			if (!TURRET_CONTROL)
			{
				SampleDraw.DrawText("PRESS CIRCLE TO RE-SUPPLY", 4294967295, halfWIDTH - 150, 20);
			}
			else
			{
				SampleDraw.DrawText("PRESS CIRCLE TO SET DEFENCES", 4294967295, halfWIDTH - 170, 20);
			}


		}

		


		//**COMBOS

		public void DIPLAY_HOMEBASE_DESTROYED()
		{



			// The banner swaps versions with the sign of sin(menuFLASH); at 0.0325 a call each
			// half-cycle lasts about 97 calls. Each version draws a 500x31 rectangle, then a
			// 496x27 one 2 pixels inside it, leaving a coloured border.
			int y;

			if (Math.Sin(menuFLASH) < 0)
			{ //BLUE
				y = halfHEIGHT;
				SampleDraw.FillRect(4278190335, halfWIDTH - 250, y - 5, 500, 31);
				SampleDraw.FillRect(4278190080, halfWIDTH - 248, y - 3, 496, 27);
				SampleDraw.DrawText("HOMEBASE DESTROYED", 4294967295, halfWIDTH - 120, y);
			}
			else
			{ //Red
				y = halfHEIGHT;
				SampleDraw.FillRect(4294901760, halfWIDTH - 250, y - 5, 500, 31);
				SampleDraw.FillRect(4278190080, halfWIDTH - 248, y - 3, 496, 27);
				SampleDraw.DrawText("!!!  AUTO-DESTRUCT  !!!", 4294967295, halfWIDTH - 120, y);
			}
			menuFLASH += 0.0325f;
			// The alarm's playback rate climbs 0.003 every call with no cap here, e.g. 0.3 faster
			// after 100 calls.
			soundPlayersAlarm.PlaybackRate += 0.003f;
		}

		public void returnTOBASEmssg()
		{
			int y;

			if (Math.Sin(menuFLASH) < 0)
			{ //BLUE

				y = 22;


				// The blue-phase text depends on whether the alien base still has energy.
				if (alienbaseENERGY > 0)
				{
					SampleDraw.FillRect(4278190335, halfWIDTH - 250, y - 5, 500, 31);
					SampleDraw.FillRect(4278190080, halfWIDTH - 248, y - 3, 496, 27);
					SampleDraw.DrawText("!!! ALL CHARGES ACTIVATED !!!", 4294967295, halfWIDTH - 160, y);
				}
				else
				{
					SampleDraw.FillRect(4278190335, halfWIDTH - 250, y - 5, 500, 31);
					SampleDraw.FillRect(4278190080, halfWIDTH - 248, y - 3, 496, 27);
					SampleDraw.DrawText("!!! ENEMY BASE DESTRUCTION !!!", 4294967295, halfWIDTH - 170, y);
				}




			}
			else
			{ //Red
				y = 22;
				SampleDraw.FillRect(4294901760, halfWIDTH - 250, y - 5, 500, 31);
				SampleDraw.FillRect(4278190080, halfWIDTH - 248, y - 3, 496, 27);
				SampleDraw.DrawText("!!! RETURN TO BASE !!!", 4294967295, halfWIDTH - 117, y);
			}
			menuFLASH += 0.0325f;
			soundPlayersAlarm.PlaybackRate += 0.003f;

		}



		//TURRET TEST OBJECTS
		public void displASSET1()
		{
			// The zero translation leaves the world matrix equal to the rotation; rrr adds to the
			// Y angle, so changing it turns the model.
			var uniforms = program.Parameters;
			var translation = Matrix4.Translation(new Vector3(0f, 0f, 0f));
			var rotationX = Matrix4.RotationXyz(FMath.Radians(90), FMath.Radians(90) + rrr, FMath.Radians(180));
			Matrix4 worldMatrix = (translation * rotationX);
			uniforms.SetPositionOffset(0f, 0f, 2f, 14f);
			Turret.SetWorldMatrix(ref worldMatrix);
			Turret.Update();
			Turret.Draw(graphics, program);
		}

		public void displASSET2()
		{
			var uniforms = program.Parameters;
			var translation = Matrix4.Translation(new Vector3(0f, 0f, 0f));
			var rotationX = Matrix4.RotationXyz(FMath.Radians(90), FMath.Radians(90) + rrr, FMath.Radians(180));
			Matrix4 worldMatrix = (translation * rotationX);
			uniforms.SetPositionOffset(0f, 0f, 2f, 14f);
			Turret2.SetWorldMatrix(ref worldMatrix);
			Turret2.Update();
			Turret2.Draw(graphics, program);
			
		}

		public void displASSET3()
		{
			var uniforms = program.Parameters;
			var translation = Matrix4.Translation(new Vector3(0f, 0f, 0f));
			var rotationX = Matrix4.RotationXyz(FMath.Radians(90), FMath.Radians(90) + rrr, FMath.Radians(180));
			Matrix4 worldMatrix = (translation * rotationX);
			uniforms.SetPositionOffset(0f, 0f, 2f, 14f);
			Turret3.SetWorldMatrix(ref worldMatrix);
			Turret3.Update();
			Turret3.Draw(graphics, program);

		}

		public void displASSET4()
		{
			var uniforms = program.Parameters;
			var translation = Matrix4.Translation(new Vector3(0f, 0f, 0f));
			// The solar panel uses its own tilt (-45 about X, none about Z) and offset, unlike the
			// three turret draws, which share theirs.
			var rotationX = Matrix4.RotationXyz(FMath.Radians(-45), FMath.Radians(90) + rrr, FMath.Radians(0));
			Matrix4 worldMatrix = (translation * rotationX);
			uniforms.SetPositionOffset(0f, 0f, 0f, 5f);
			SolarPanel.SetWorldMatrix(ref worldMatrix);
			SolarPanel.Update();
			SolarPanel.Draw(graphics, program);
		}

		public void deployASSET()
		{
		}

	}
}
