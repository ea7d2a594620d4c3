/*
 * Reads pad 0 on each call and turns sticks and buttons into changes on the player ship's shared
 * fields: heading pR, tilt pTa, strafe sidestep, speed pMv and engine volume, plus flags that
 * other code acts on. PLAYER_CONTROL_BUTTONS first splits on MEDUSA_PILOT_MANUAL, then on
 * INPUTselect, which picks one of five control schemes (0 to 4). Scheme 0 passes the sticks to
 * ANALOG_MODIFIED, manual scheme 0 to ANALOG_MODIFIED2, and schemes 2 to 4 to the ANALOG_DIGITAL
 * variants. Firing is only requested here: primary fire sets FFLG to 1, the trick shot sets
 * trick_shot_FL, and secondary weapons call one init method per weapon type.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Graphics;

namespace Sce.PlayStation.Framework {
	public partial class GameFrameworkCosmos : GameFramework {
		/// <summary>
		/// Latched auto-fire state for schemes 3 and 4: while true, a primary shot is requested
		/// whenever FFLG is 0, with no button held.
		/// </summary>
		public bool primaryFIREtoggle = false;
		/// <summary>
		/// Cooldowns counted down once per call in schemes 3 and 4; a toggle or secondary launch is
		/// accepted only while its timer is 0.
		/// </summary>
		public int primaryFIREtimer = 0, secondaryFIREtimer = 0;
		public bool PLY_OWNS_MEDUSA = false;
		/// <summary>
		/// Must be at least 2 before a long Square hold can open MEDUSA_AUTOPILOT_MENU3.
		/// </summary>
		public int PLY_MEDUSA_ASSET_MAX = 1;
		public bool MEDUSA_PILOT_MANUAL = false;
		/// <summary>
		/// Compared with the cell code level[x,y,0]; MEDUSA_AUTOPILOT_MENU only opens on a cell
		/// whose code equals this value.
		/// </summary>
		public float MEDUSA_SPANN_CODE = 39f;
		public bool MEDUSA_DROPOFF = false;
		public int MEDUSA_DROPOFF_STEP = 0;
		/// <summary>
		/// MEDUSA_PICKUP_FL must be true for Triangle in manual piloting to set MEDUSA_PICKUP.
		/// </summary>
		public bool MEDUSA_PICKUP = false, MEDUSA_PICKUP_FL = true;
		/// <summary>
		/// Reset to 1 each time L pauses the game.
		/// </summary>
		public int MEDUSA_AUTOPILOT_SELECT_max = 1;
		public bool MEDUSA_AUTOPILOT_MENU = false, MEDUSA_AUTOPILOT_MENU3 = false;
		/// <summary>
		/// Counts consecutive calls with Square held; any call with Square up resets it to 0, so
		/// the autopilot menus need an unbroken hold.
		/// </summary>
		public int MEDUSA_AUTOPILOT_MENU_delay_start = 0;
		public bool MEDUSA_AUTOPILOT_MENU2 = false;
		public bool MEDUSA_DROPOFF2 = false, MEDUSA_PICKUP2 = false;
		/// <summary>
		/// Zeroed by Left or Right in scheme 1 while visualTILT is on.
		/// </summary>
		public float ADpTa;
		/// <summary>
		/// Right-stick Y dead zone, rewritten on every call by scheme 2 (0.2) or schemes 3 and 4
		/// (0.95), so it holds whatever the last scheme set.
		/// </summary>
		public float inpDZrightY;
		/// <summary>
		/// Heading change per call for the digital Left/Right turn; pR is fed to FMath.Radians, so
		/// at 2.1 a full turn takes about 172 calls.
		/// </summary>
		public float pRs = 2.1f;
		/// <summary>
		/// Set by trick-shot input; while it is true every primary-fire request is refused. Nothing
		/// in this file clears it.
		/// </summary>
		public bool trick_shot_FL;
		/// <summary>
		/// Copy of plyFIRE_FREQdelay taken at the moment a primary shot is requested.
		/// </summary>
		public int ply_shot_freq;



		/// <summary>
		/// Handles one call's input. Outside manual piloting, each scheme maps its own fire and
		/// secondary inputs, then pause (L), view cycling (R), docking (Circle) and the Square
		/// brake are shared. In manual piloting there is no weapon input, and Triangle raises
		/// Medusa drop-off and pickup flags instead.
		/// </summary>
		public void PLAYER_CONTROL_BUTTONS () {
			// The fresh data is used for the four stick axes and the Start test in the
			// Start+Select combo; every other button test reads PadData.
			GamePadData data = GamePad.GetData (0);
			inputAnalogLeftX = data.AnalogLeftX;
			inputAnalogLeftY = data.AnalogLeftY;
			inputAnalogRightX = data.AnalogRightX;
			inputAnalogRightY = data.AnalogRightY;


			if(!MEDUSA_PILOT_MANUAL)
			{
				
				// Scheme 0: sticks steer through ANALOG_MODIFIED; Select held requests primary
				// fire, a Start press launches the secondary weapon, and Start held with Select
				// requests the trick shot.
				if(INPUTselect == 0) //ORIGINAL	
				{
					ANALOG_MODIFIED ();


					// The combo is tested first, so holding both never also launches a secondary
					// weapon through the else branch; when it sets trick_shot_FL, the primary
					// request below is skipped on the same call.
					if ((data.Buttons & GamePadButtons.Start) != 0 && (PadData.Buttons & GamePadButtons.Select) != 0) {
						// gameMANAGER above 4.1 gates every shot in this file; a plyFIRE_FREQdelay
						// of -8 blocks the trick shot.
						if (gameMANAGER > 4.1f) {
							if(plyFIRE_FREQdelay != -8)
							{
								trick_shot_FL = true; 
								soundPlayerShot.PlaybackRate = 1.1f;
							}
						}
					}else{
						if ((PadData.ButtonsDown & GamePadButtons.Start) != 0) {
							// secondaryWEAPON 1 to 5 picks the init method and nothing launches
							// once secondaryWEAPONcount is 0; other values do nothing. The same
							// dispatch repeats in schemes 1 to 4 with other triggers.
							if(secondaryWEAPON == 1 && secondaryWEAPONcount > 0)
							{
								PLAYERFIRE_MINE_INIT();
							}

							if(secondaryWEAPON == 2 && secondaryWEAPONcount > 0)
							{
								PLAYERFIRE_MINE_INIT2();
							}

							if(secondaryWEAPON == 3 && secondaryWEAPONcount > 0)
							{
								PLAYERFIRE_MINE_INIT3();
							}

							if(secondaryWEAPON == 4 && secondaryWEAPONcount > 0)
							{
								PLY_ROCKET_INIT();
							}

							if(secondaryWEAPON == 5 && secondaryWEAPONcount > 0)
							{
								PLY_MEDUSAROCKET_INIT();
							}
						}
					}


					// FFLG 0 means no primary shot is pending; a request plays at
					// plySHOTfrequency, sets FFLG to 1 and records the fire delay. Nothing in this
					// file sets FFLG back to 0.
					if(FFLG == 0)
					{
						if ((PadData.Buttons & GamePadButtons.Select) != 0){
							if(gameMANAGER > 4.1f)
							{
								if(!trick_shot_FL)
								{
									soundPlayerShot.PlaybackRate = plySHOTfrequency;
									FFLG = 1;
									ply_shot_freq = plyFIRE_FREQdelay;
								}
							}
						}
					}
				}

				
				//ORIGINAL MODIFIED WITH DIGITAL INPUTS
				
				
				if(INPUTselect == 1) //ORIGINAL MODIFIED !!!!!!!!!!!!!!!!!!!!!!
				{
					// Scheme 1, all buttons. Start raises sidestep by 0.01*grid_scale per held
					// call up to ply_maxSIDEstep and leans pTa by -0.05; Select mirrors it.
					// Example: from pTa 0, about 20 held calls bring pTa to roughly -1.0.
					if((PadData.Buttons & GamePadButtons.Start) != 0){
						if(!plSlide)
						{
							if(sidestep < ply_maxSIDEstep)
							{
								sidestep += 0.01f * grid_scale;
							}
							
							if(!visualTILT)
							{
								if(pTa > -1.0f)
							   	{
									pTa -= 0.05f;
								}
							}
						}
						// Strafing keeps the engine at a volume of at least 0.05.
						if(engloopVOL < 0.05f) { engloopVOL = 0.05f; };
					}
					if((PadData.Buttons & GamePadButtons.Select) != 0){
						if(!plSlide)
						{
							if(sidestep > -ply_maxSIDEstep)
							{
								sidestep -= 0.01f * grid_scale;
							}
							
							if(!visualTILT)
							{
								if(pTa < 1.0f)
							   	{
									pTa += 0.05f;
								}
							}
						}
						if(engloopVOL < 0.05f) { engloopVOL = 0.05f; };
					}


					// Left and Right turn by pRs and lean pTa up to about ±0.6 whether or not
					// visualTILT is on; with visualTILT they also zero ADpTa.
					if((PadData.Buttons & GamePadButtons.Left) != 0){
						pR += pRs;

						if(pTa > -0.6f)
						{
							pTa -= 0.05f;
						}

						if(visualTILT)
						{
							ADpTa = 0.0f;
						}
					
					}
					if((PadData.Buttons & GamePadButtons.Right) != 0){
						pR -= pRs;

						if(pTa < 0.6f)
						{
							pTa += 0.05f;
						}

						if(visualTILT)
						{
							ADpTa = 0.0f;
						}
					}


					// Up and Down are ignored while MEDUSA_AUTOPILOT_MENU is open.
					if((PadData.Buttons & GamePadButtons.Up) != 0 && !MEDUSA_AUTOPILOT_MENU){
						// With energy above plCodeRED, Up adds pMs per call until pMv reaches
						// 0.2*grid_scale, and the volume follows speed as pMv + 0.04.
						if(pENERGY > plCodeRED){
							engloopVOL = (float)pMv * 1.0f + 0.04f;
							if(pMv < 0.2f * grid_scale){
								pMv += pMs;
							}
						}

						//NO FUEL - IMPULSES
						if(pENERGY < plCodeRED)
						{
							// Below plCodeRED the ship creeps in fixed steps: pMv is forced to
							// 0.002*grid_scale and added straight to the world position along pR,
							// sine into worldX and cosine into worldY. Example: pR 90 moves worldX
							// by the whole step and worldY by about 0. At exactly plCodeRED
							// neither branch runs.
							pMv = 0.002f * grid_scale;
							double movY = pMv * Math.Sin(FMath.Radians(pR));
							double movx = pMv * Math.Cos(FMath.Radians(pR));
							pExhFLAG = true;
							worldX += movY;
							worldY += movx;
							if(engloopVOL < 0.3f) { engloopVOL += 0.05f; };
						}	
					}

					if((PadData.Buttons & GamePadButtons.Down) != 0 && !MEDUSA_AUTOPILOT_MENU){
						// Down lowers pMv by pMs per call to a floor of -0.1*grid_scale, half the
						// forward cap; the volume follows only once |pMv| passes 0.01.
						if(pENERGY > plCodeRED){
							if(pMv > -0.1f * grid_scale){
								pMv -= pMs;
							}
							float engloopVOL_MPH = (float)Math.Abs(pMv);

							if(engloopVOL_MPH > 0.01f)
							{
								engloopVOL = engloopVOL_MPH + 0.02f;
							}
						}
					}



					// Triangle held requests primary fire under the same FFLG and trick-shot gates
					// as scheme 0.
					if(FFLG == 0)
					{
						if ((PadData.Buttons & GamePadButtons.Triangle) != 0){
							if(gameMANAGER > 4.1f)
							{
								if(!trick_shot_FL)
								{
									soundPlayerShot.PlaybackRate = plySHOTfrequency;
									FFLG = 1;
									ply_shot_freq = plyFIRE_FREQdelay;
								}
							}
						}
					}


					// A Cross press launches the secondary weapon.
					if ((PadData.ButtonsDown & GamePadButtons.Cross) != 0) {
						if(secondaryWEAPON == 1 && secondaryWEAPONcount > 0)
						{
							PLAYERFIRE_MINE_INIT();
						}
						
						if(secondaryWEAPON == 2 && secondaryWEAPONcount > 0)
						{
							PLAYERFIRE_MINE_INIT2();
						}
						
						if(secondaryWEAPON == 3 && secondaryWEAPONcount > 0)
						{
							PLAYERFIRE_MINE_INIT3();
						}
						
						if(secondaryWEAPON == 4 && secondaryWEAPONcount > 0)
						{
							PLY_ROCKET_INIT();
						}

						if(secondaryWEAPON == 5 && secondaryWEAPONcount > 0)
						{
							PLY_MEDUSAROCKET_INIT();
						}
					}


					// Circle requests the trick shot only while readyTOdockmssg is false, because
					// the same press docks the ship further down.
					if ((PadData.ButtonsDown & GamePadButtons.Circle) != 0) {

						if(!readyTOdockmssg)
						{
							if(gameMANAGER > 4.1f)
							{
								if(plyFIRE_FREQdelay != -8)
								{
									trick_shot_FL = true; 
									soundPlayerShot.PlaybackRate = 1.1f;
								}
							}
						}
						
					
					}


				}







				
				// Scheme 2: right stick Y past -0.2 requests primary fire, past +0.2 the trick
				// shot; a Triangle press launches the secondary weapon.
				if(INPUTselect == 2) //PRO
				{
					ANALOG_DIGITAL_MODIFIED ();

					inpDZrightY = 0.2f;


					if(FFLG == 0)
					{
						if(inputAnalogRightY < -inpDZrightY){
							if(gameMANAGER > 4.1f)
							{
								if(!trick_shot_FL)
								{
									soundPlayerShot.PlaybackRate = plySHOTfrequency;
									FFLG = 1;
									ply_shot_freq = plyFIRE_FREQdelay;
								}
							}


						}
					}

					if(inputAnalogRightY > inpDZrightY){
						if(gameMANAGER > 4.1f)
						{
							if(plyFIRE_FREQdelay != -8)
							{
								trick_shot_FL = true; 
								soundPlayerShot.PlaybackRate = 1.1f;
							}
						}
					}


					
					if ((PadData.ButtonsDown & GamePadButtons.Triangle) != 0) {
						if(secondaryWEAPON == 1 && secondaryWEAPONcount > 0)
						{
							PLAYERFIRE_MINE_INIT();
						}
						
						if(secondaryWEAPON == 2 && secondaryWEAPONcount > 0)
						{
							PLAYERFIRE_MINE_INIT2();
						}
						
						if(secondaryWEAPON == 3 && secondaryWEAPONcount > 0)
						{
							PLAYERFIRE_MINE_INIT3();
						}
						
						if(secondaryWEAPON == 4 && secondaryWEAPONcount > 0)
						{
							PLY_ROCKET_INIT();
						}

						if(secondaryWEAPON == 5 && secondaryWEAPONcount > 0)
						{
							PLY_MEDUSAROCKET_INIT();
						}
					}





				}
				
				
				
				// Scheme 3: the right stick nearly at full deflection (0.95) on the negative side
				// toggles auto primary fire, on the positive side requests the trick shot.
				if(INPUTselect == 3) //AUTO HOLD PRIMARY
				{
					ANALOG_DIGITAL_MODIFIED ();
					
					//PRIMARY HOLD
					inpDZrightY = 0.95f;
					
					// A held stick flips the toggle on the first call; the timer is set to 30 and
					// decremented to 29 on that same call, reaches 0 after 29 more calls, so the
					// toggle flips every 30 calls.
					if(inputAnalogRightY < -inpDZrightY && primaryFIREtimer == 0){
						if(primaryFIREtoggle == true)
						{
							primaryFIREtoggle = false;
						}else if (primaryFIREtoggle == false){
							primaryFIREtoggle = true;
						}
						
						primaryFIREtimer = 30;
						
					}
					
					if(primaryFIREtimer > 0)
					{
						primaryFIREtimer--;
					}
					
					
					// While the toggle is on, a shot is requested on every call that finds FFLG
					// back at 0.
					if(primaryFIREtoggle)
					{

						if(FFLG == 0)
						{

							if(gameMANAGER > 4.1f)
							{
								if(!trick_shot_FL)
								{
									soundPlayerShot.PlaybackRate = plySHOTfrequency;
									FFLG = 1;
									ply_shot_freq = plyFIRE_FREQdelay;
								}
							}

	
						}

					}
					//PRIMARY HOLD - END
					
					//TRICKSHOT
					if(inputAnalogRightY > inpDZrightY){
						if(gameMANAGER > 4.1f)
						{
							if(plyFIRE_FREQdelay != -8)
							{
								trick_shot_FL = true; 
								soundPlayerShot.PlaybackRate = 1.1f;
							}
						}
					}
					//TRICKSHOT - END

					
					if ((PadData.ButtonsDown & GamePadButtons.Triangle) != 0) {
						if(secondaryWEAPON == 1 && secondaryWEAPONcount > 0)
						{
							PLAYERFIRE_MINE_INIT();
						}
						
						if(secondaryWEAPON == 2 && secondaryWEAPONcount > 0)
						{
							PLAYERFIRE_MINE_INIT2();
						}
						
						if(secondaryWEAPON == 3 && secondaryWEAPONcount > 0)
						{
							PLAYERFIRE_MINE_INIT3();
						}
						
						if(secondaryWEAPON == 4 && secondaryWEAPONcount > 0)
						{
							PLY_ROCKET_INIT();
						}

						if(secondaryWEAPON == 5 && secondaryWEAPONcount > 0)
						{
							PLY_MEDUSAROCKET_INIT();
						}
					}





				}
				
				
				

				
				
				// Scheme 4: a Triangle press toggles auto primary fire, the negative right stick
				// requests the trick shot and the positive right stick launches the secondary
				// weapon.
				if(INPUTselect == 4) //PRO HOLD PRIMARY
				{
					ANALOG_DIGITAL_MODIFIED ();


					//PRIMARY HOLD
					inpDZrightY = 0.95f;
									
					// A toggle locks out further toggles for 10 calls; the trick shot below also
					// waits for this timer to reach 0.
					if ((PadData.ButtonsDown & GamePadButtons.Triangle) != 0 && primaryFIREtimer == 0) {
						if(primaryFIREtoggle == true)
						{
							primaryFIREtoggle = false;
						}else if (primaryFIREtoggle == false){
							primaryFIREtoggle = true;
						}
						
						primaryFIREtimer = 10;
						
					}
					
					if(primaryFIREtimer > 0)
					{
						primaryFIREtimer--;
					}
					
					
					if(primaryFIREtoggle)
					{
						
						if(FFLG == 0)
						{
							
							if(gameMANAGER > 4.1f)
							{
								if(!trick_shot_FL)
								{
									soundPlayerShot.PlaybackRate = plySHOTfrequency;
									FFLG = 1;
									ply_shot_freq = plyFIRE_FREQdelay;
								}
							}
							
							
						}
						
					}
					//PRIMARY HOLD - END
					
					
					
					
					//TRICKSHOT
					if(inputAnalogRightY < -inpDZrightY && primaryFIREtimer == 0){
						if(gameMANAGER > 4.1f)
						{
							if(plyFIRE_FREQdelay != -8)
							{
								trick_shot_FL = true; 
								soundPlayerShot.PlaybackRate = 1.1f;
							}
						}
					}
					//TRICKSHOT - END
					
					
					if(inputAnalogRightY > inpDZrightY && secondaryFIREtimer == 0){
						if(secondaryWEAPON == 1 && secondaryWEAPONcount > 0)
						{
							PLAYERFIRE_MINE_INIT();
						}
						
						if(secondaryWEAPON == 2 && secondaryWEAPONcount > 0)
						{
							PLAYERFIRE_MINE_INIT2();
						}
						
						if(secondaryWEAPON == 3 && secondaryWEAPONcount > 0)
						{
							PLAYERFIRE_MINE_INIT3();
						}
						
						if(secondaryWEAPON == 4 && secondaryWEAPONcount > 0)
						{
							PLY_ROCKET_INIT();
						}

						if(secondaryWEAPON == 5 && secondaryWEAPONcount > 0)
						{
							PLY_MEDUSAROCKET_INIT();
						}

						// Set whenever the stick passes the threshold with the timer at 0, even if
						// no weapon launched, so a held stick tries once every 30 calls.
						secondaryFIREtimer = 30;
					}

					if(secondaryFIREtimer > 0)
					{
						secondaryFIREtimer--;
					}


				}
				
				
				// L pauses only when not already paused and gameMANAGER is exactly 5.0; it first
				// saves VIEW_MODE, rgb12 and pR into their buffers.
				if ((PadData.ButtonsDown & GamePadButtons.L) != 0) {
					if (gamePAUSE == false && gameMANAGER == 5.0f)
						{
							gamePAUSE = true;
							VIEW_MODE_PAUSE = GameFramework.VIEW_MODE;
							rgb_BUFFER = rgb12;
							pR_BUFFER = pR;
							MEDUSA_AUTOPILOT_SELECT_max = 1;
							soundMessage.PlaybackRate = 0.7f;
							soundMessage.Volume = 0.8f;
							soundMessage.Play();
					}
				}
				
				// R steps VIEW_MODE through 1 to 9: 9 becomes 10, which wraps to 1, and 0 becomes
				// 1; at 10 or above the press does nothing.
				if ((PadData.ButtonsDown & GamePadButtons.R) != 0) {
					if (GameFramework.VIEW_MODE < 10)
					{
						GameFramework. VIEW_MODE ++; 
						if(!(GameFramework.VIEW_MODE < 10))
						{
							GameFramework. VIEW_MODE = 1; 
						}
						soundMessage.PlaybackRate = 1.0f;
						soundMessage.Volume = 0.8f;
						soundMessage.Play();
					}
				}


				
				
				// Circle docks only while readyTOdockmssg is set and the home base stands.
				if(!Home_base_DESTROYED)
				{
					if ((PadData.ButtonsDown & GamePadButtons.Circle) != 0) { 
						if(readyTOdockmssg){ 
							dockedINbase = true;
						}
					}
				}
				
				
				

			
				// Square held brakes and also counts how long it has been held, which drives the
				// Medusa autopilot menus.
				if(!DEVELOPER_MODE)
				{
					if ((PadData.Buttons & GamePadButtons.Square) != 0) {	
						// pMv moves toward 0 by pMs per call from either side.
						if(pENERGY > plCodeRED){
							if(pMv > 0.0f){
								pMv -= pMs;
								engloopVOL = (float)pMv + 0.04f;
							}
							if(pMv < 0.0f){
								pMv += pMs;
							}
						}
						MEDUSA_AUTOPILOT_MENU_delay_start++;
						
						// On the 81st unbroken held call, with a Medusa owned and pMv exactly 0,
						// the truncated cell decides: at minePOSxARRAY/minePOSyARRAY it opens
						// MENU2; otherwise, on a cell with no enemy, MENU needs code
						// MEDUSA_SPANN_CODE and topography true, and MENU3 needs topography false
						// and asset max 2 or more. These flags stay set; nothing here clears them.
						if(MEDUSA_AUTOPILOT_MENU_delay_start > 80 && PLY_OWNS_MEDUSA == true && pMv == 0.0f && (int)XlevelX == minePOSxARRAY && (int)YlevelY == minePOSyARRAY)
						{
							MEDUSA_AUTOPILOT_MENU2 = true;
						}else{
							if (MEDUSA_AUTOPILOT_MENU_delay_start > 80 && PLY_OWNS_MEDUSA == true && pMv == 0.0f && enemy_level [(int)XlevelX,(int)YlevelY]==0 && level [(int)XlevelX,(int)YlevelY,0]== MEDUSA_SPANN_CODE && level_topography [(int)XlevelX, (int)YlevelY])
							{
								MEDUSA_AUTOPILOT_MENU = true;
							}
							
							if(MEDUSA_AUTOPILOT_MENU_delay_start > 80 && PLY_OWNS_MEDUSA == true && pMv == 0.0f && enemy_level[(int)XlevelX,(int)YlevelY] == 0 && PLY_MEDUSA_ASSET_MAX >= 2 && !level_topography [(int)XlevelX, (int)YlevelY])
							{
								MEDUSA_AUTOPILOT_MENU3 = true;
							}
						}
						
						
					}else{
						MEDUSA_AUTOPILOT_MENU_delay_start = 0;
					}




					// Test combos, live only while DEVELOPER_MODE and RELEASE_MODE are both false:
					// Circle pressed with Cross held sets gameMANAGER to 5.1; Square pressed with
					// Cross held adds 100 to homeBASEresourceBLUE, sets astF to -globalX,-globalY
					// and astT to hmSHX,hmSHY, and calls PLAYER_BOMB_INIT.
					if(!RELEASE_MODE)
					{

						if ((PadData.ButtonsDown & GamePadButtons.Circle) != 0 && (PadData.Buttons & GamePadButtons.Cross) != 0) {

							gameMANAGER = 5.1f;

						}


						if ((PadData.ButtonsDown & GamePadButtons.Square) != 0 && (PadData.Buttons & GamePadButtons.Cross) != 0) {
							homeBASEresourceBLUE += 100;


							astFXt = -(float)globalX + 0.0f;
							astFYt = -(float)globalY + 0.0f;
							astTXt = hmSHX;
							astTYt = hmSHY;
							
							
							PLAYER_BOMB_INIT();
						}
					}
				}

			}else{

				// Manual piloting repeats pause, view cycling and docking, but has no fire or
				// secondary-weapon input.
				if ((PadData.ButtonsDown & GamePadButtons.L) != 0) {
					if (gamePAUSE == false && gameMANAGER == 5.0f)
					{
						gamePAUSE = true;
						VIEW_MODE_PAUSE = GameFramework.VIEW_MODE;
						rgb_BUFFER = rgb12;
						pR_BUFFER = pR;
						MEDUSA_AUTOPILOT_SELECT_max = 1;
						soundMessage.PlaybackRate = 0.7f;
						soundMessage.Volume = 0.8f;
						soundMessage.Play();
					}
				}
				
				if ((PadData.ButtonsDown & GamePadButtons.R) != 0) {
					if (GameFramework.VIEW_MODE < 10)
					{
						GameFramework. VIEW_MODE ++; 
						if(!(GameFramework.VIEW_MODE < 10))
						{
							GameFramework. VIEW_MODE = 1; 
						}
						soundMessage.PlaybackRate = 1.0f;
						soundMessage.Volume = 0.8f;
						soundMessage.Play();
					}
				}
				
				
				
				if(!Home_base_DESTROYED)
				{
					if ((PadData.ButtonsDown & GamePadButtons.Circle) != 0) { 
						if(readyTOdockmssg){ 
							dockedINbase = true;
						}
					}
				}


				if(INPUTselect == 0) //ORIGINAL		
				{
					// Scheme 0 in manual piloting steers through ANALOG_MODIFIED2 instead of
					// ANALOG_MODIFIED.
					ANALOG_MODIFIED2 ();
				}

				// Here tilt changes only while visualTILT is off: it steps by 0.05 inside ±0.2 and
				// then snaps to ±0.3 for Start/Select, or inside ±0.3 then ±0.4 for Left/Right.
				// Example: pTa 0.25 with Select held snaps to 0.3.
				if(INPUTselect == 1) //ORIGINAL DIGITAL STEER
				{
					if((PadData.Buttons & GamePadButtons.Start) != 0){
						if(!plSlide)
						{
							if(sidestep < ply_maxSIDEstep)
							{
								sidestep += 0.01f * grid_scale;
							}

							if(!visualTILT)
							{
								if(pTa > -0.2f)
							   	{
									pTa -= 0.05f;
								}else{
									pTa = -0.3f;
								}
							}
						}
						if(engloopVOL < 0.05f) { engloopVOL = 0.05f; };
					}
					if((PadData.Buttons & GamePadButtons.Select) != 0){
						if(!plSlide)
						{
							if(sidestep > -ply_maxSIDEstep)
							{
								sidestep -= 0.01f * grid_scale;
							}

							if(!visualTILT)
							{
								if(pTa < 0.2f)
							   	{
									pTa += 0.05f;
								}else{
									pTa = 0.3f;
								}
							}
						}
						if(engloopVOL < 0.05f) { engloopVOL = 0.05f; };
					}
					
					if((PadData.Buttons & GamePadButtons.Left) != 0){
						pR += pRs;

						if(!visualTILT)
						{
							if(pTa > -0.3f)
							{
								pTa -= 0.05f;
							}else{
								pTa = -0.4f;
							}
						}

					}
					if((PadData.Buttons & GamePadButtons.Right) != 0){
						pR -= pRs;

						if(!visualTILT)
						{
							if(pTa < 0.3f)
							{
								pTa += 0.05f;
							}else{
								pTa = 0.4f;
							}
						}
					}
					
					
					// Forward speed is capped at 0.1*grid_scale, half the cap outside manual
					// piloting, and Up is not blocked by the autopilot menu.
					if((PadData.Buttons & GamePadButtons.Up) != 0){
						if(pENERGY > plCodeRED){
							engloopVOL = (float)pMv * 1.0f + 0.04f;
							if(pMv < 0.1f * grid_scale){
								pMv += pMs;
							}
						}

						//NO FUEL - IMPULSES
						if(pENERGY < plCodeRED)
						{
							pMv = 0.002f * grid_scale;
							double movY = pMv * Math.Sin(FMath.Radians(pR));
							double movx = pMv * Math.Cos(FMath.Radians(pR));
							pExhFLAG = true;
							worldX += movY;
							worldY += movx;
							if(engloopVOL < 0.3f) { engloopVOL += 0.05f; };
						}	
					}
					
					// The volume follows speed only while pMv is still positive.
					if((PadData.Buttons & GamePadButtons.Down) != 0){
						if(pENERGY > plCodeRED){
							if(pMv > -0.1f * grid_scale){
								pMv -= pMs;
							}
							if(pMv > 0.0f){
								engloopVOL = (float)pMv + 0.04f;
							}
						}
					}


				}
				
				//ORIGINAL MODIFIED WITH DIGITAL INPUTS
				
				
				if(INPUTselect == 2 || INPUTselect == 3 || INPUTselect == 4) //ORIGINAL MODIFIED !!!!!!!!!!!!!!!!!!!!!!
				{
					// Schemes 2, 3 and 4 share one stick handler here, since no fire inputs differ
					// between them.
					ANALOG_DIGITAL_MODIFIED2 ();
				}
				


				// Same brake as outside manual piloting, but with no hold counter and no
				// DEVELOPER_MODE check.
				if ((PadData.Buttons & GamePadButtons.Square) != 0) {	
					if(pENERGY > plCodeRED){
						if(pMv > 0.0f){
							pMv -= pMs;
							engloopVOL = (float)pMv + 0.04f;
						}
						if(pMv < 0.0f){
							pMv += pMs;
						}
					}
				}

				// Tested while held, so these flags are set again on every call; the cell codes
				// 71, 76 and 74 with PLY_MEDUSA_ASSET choose the action, and a drop-off restarts
				// MEDUSA_DROPOFF_STEP at 0.
				if ((PadData.Buttons & GamePadButtons.Triangle) != 0) {

						// Truncated ship position, used as indices into enemy_level and level.
						int i = (int)XlevelX;
						int j = (int)YlevelY;

					if(enemy_level[i,j]==0 && level[i,j,0] == 71f && PLY_MEDUSA_ASSET == 1)
				    		{
								MEDUSA_DROPOFF = true;
								MEDUSA_DROPOFF_STEP = 0;
				    		}
					
						// This pickup ignores the cell, so with asset 0 on a code-74 cell both
						// MEDUSA_PICKUP and MEDUSA_PICKUP2 can be set on one call.
						if(PLY_MEDUSA_ASSET == 0 && MEDUSA_PICKUP_FL == true)
						{
							MEDUSA_PICKUP = true;
						}
					
					
					
					if(enemy_level[i,j]==0 && level[i,j,0] == 76f && PLY_MEDUSA_ASSET == 2)
					{
						MEDUSA_DROPOFF2 = true;
						MEDUSA_DROPOFF_STEP = 0;
					}

					if(enemy_level[i,j]==0 && level[i,j,0] == 74f && PLY_MEDUSA_ASSET == 0)
					{
						MEDUSA_PICKUP2 = true;
					}

				}

			}


			//END

		}//End of PLAYER_CONTROL_BUTTONS
		
		
		/// <summary>
		/// Not called in this file. Both right-stick branches apply pR -= x*2, so left deflection
		/// raises pR. Example: x = -0.5 adds 1.0 to pR and 0.05 less tilt; past ±0.7 the tilt is
		/// held at ±0.8.
		/// </summary>
		public void ANALOG_ORIGINAL ()
		{
			if(inputAnalogRightX < -inpDZrightX){
				pR -= inputAnalogRightX * 2.0f;
				if(pTa >= -0.7f)
				{
					pTa += inputAnalogRightX * 0.1f;
				}else{
					pTa = -0.8f;
				}
			}
			if(inputAnalogRightX > inpDZrightX){
				pR -= inputAnalogRightX * 2.0f;
				if(pTa <= 0.7f)
			   	{
					pTa += inputAnalogRightX * 0.1f;
				}else{
					pTa = 0.8f;
				}
			}
			// Strafe is set directly to -x*0.2 (0.2 at full left) while below the limit in that
			// direction and plyPUSHspeed is not positive; tilt is held at ±1.1 once past ±1.0.
			if(inputAnalogLeftX < -inpDZleftX){
				if(!plSlide)
				{
					if(sidestep < ply_maxSIDEstep && plyPUSHspeed <= 0.0f)
					{
						sidestep = -(inputAnalogLeftX * 0.2f);
					}

					if(!visualTILT)
					{
						if(pTa >= -1.0f)
					   	{
							pTa += inputAnalogLeftX * 0.08f;
						}else{
							pTa = -1.1f;
						}
					}
					if(engloopVOL < 0.05f) { engloopVOL = 0.05f; };
				}
			}
			if(inputAnalogLeftX > inpDZleftX){
				if(!plSlide)
				{
					if(sidestep > -ply_maxSIDEstep && plyPUSHspeed <= 0.0f)
					{
						sidestep = -(inputAnalogLeftX * 0.2f);
					}

					if(!visualTILT)
					{
						if(pTa <= 1.0f)
						{
							pTa += inputAnalogLeftX * 0.08f;
						}else{
							pTa = 1.1f;
						}
					}
					if(engloopVOL < 0.05f) { engloopVOL = 0.05f; };
				}
			}
			// Inside the dead zone a small sidestep (under 0.075) is replaced by -x*0.1, which is
			// near 0, while a larger one is left to other code.
			if(inputAnalogLeftX >= -inpDZleftX && inputAnalogLeftX <= inpDZleftX){
				if(!plSlide)
				{
					if(plyPUSHspeed <= 0.0f && sidestep > -0.075f && sidestep < 0.075f)
					{
						sidestep = -(inputAnalogLeftX * 0.1f);
					}
				}
			}
			// Full forward deflection adds 0.01 to pMv per call up to 0.2*grid_scale.
			if(inputAnalogLeftY < -inpDZleftY){
				if(pENERGY > plCodeRED){
					engloopVOL = (float)pMv * 1.0f + 0.04f;
					if(pMv < 0.2f * grid_scale){
						pMv -= inputAnalogLeftY / 100.0f;
					}
				}
				
				//NO FUEL - IMPULSES
				if(pENERGY < plCodeRED)
				{
					pMv = 0.002f * grid_scale;
					double movY = pMv * Math.Sin(FMath.Radians(pR));
					double movx = pMv * Math.Cos(FMath.Radians(pR));
					pExhFLAG = true;
					worldX += movY;
					worldY += movx;
					if(engloopVOL < 0.3f) { engloopVOL += 0.05f; };
				}
			}
			if(inputAnalogLeftY > inpDZleftY){
				if(pENERGY > plCodeRED){
					if(pMv > 0.0f){
						engloopVOL = (float)pMv + 0.04f;
					}
					if(pMv > -0.1f * grid_scale){
						pMv -= inputAnalogLeftY * 0.01;
					}
				}
			}
			// Coasting: speeds within ±0.01 snap to 0; the other adjustments scale with the small
			// leftover y inside the dead zone.
			if(inputAnalogLeftY >= -inpDZleftY && inputAnalogLeftY <= inpDZleftY){
				if(pENERGY > plCodeRED){
					if(pMv > 0.01f){
						pMv -= inputAnalogLeftY * 0.003f;
					}

					if(pMv >= -0.01f && pMv <= 0.01f){
						pMv = 0.0f;
					}

					if(pMv < 0.01f){
						pMv -= inputAnalogLeftY * 0.003f;
					}
				}
			}	
		}
		
		/// <summary>
		/// Squares the deflection for finer control near the centre: the turn is x²*2.1, so x = 0.5
		/// turns 0.525 per call and full deflection 2.1. Left deflection raises pR and right lowers
		/// it.
		/// </summary>
		public void ANALOG_MODIFIED ()
		{
			float additionalTURNval;
			additionalTURNval = inputAnalogRightX * inputAnalogRightX * 2.1f;
			if(inputAnalogRightX < -inpDZrightX)
			{
				pR += additionalTURNval;
				if(pTa >= -0.7f)
				{
					pTa += inputAnalogRightX * 0.08f;
				}
				else
				{
					pTa = -0.8f;
				}
			}
			if(inputAnalogRightX > inpDZrightX)
			{
				pR -= additionalTURNval;
				if(pTa <= 0.7f)
			   	{
					pTa += inputAnalogRightX * 0.08f;
				}
				else
				{
					pTa = 0.8f;
				}
			}


			float additionalTURNval2;
			// Strafe is x²*0.21, positive for left and negative for right; example: x = -0.5 sets
			// sidestep to 0.0525.
			additionalTURNval2 = inputAnalogLeftX * inputAnalogLeftX * 0.21f;
			if(inputAnalogLeftX < -inpDZleftX){
				if(!plSlide)
				{
					if(sidestep < ply_maxSIDEstep && plyPUSHspeed <= 0.0f)
					{
						sidestep = additionalTURNval2;
					}

					if(!visualTILT)
					{
						if(pTa >= -1.0f)
					   	{
							pTa += inputAnalogLeftX * 0.08f;
						}else{
							// Past -1.0 the tilt is held at -1.1, or at -1.0 while sidestep is
							// under 40% of ply_maxSIDEstep; the right side mirrors this.
							pTa = -1.1f;
							if(sidestep < ply_maxSIDEstep * 0.4f)
							{
								pTa = -1.0f;
							}
						}
					}






					// Strafing nudges the engine up by 0.02 to at most 0.05, and only once strafe
					// exceeds 0.02.
					if(engloopVOL < 0.05f && sidestep > 0.02f) 
					{ 
						engloopVOL += 0.02f;
						if(engloopVOL > 0.05f) { engloopVOL = 0.05f; };
					};
				}
			}
			if(inputAnalogLeftX > inpDZleftX){
				if(!plSlide)
				{
					if(sidestep > -ply_maxSIDEstep && plyPUSHspeed <= 0.0f)
					{
						sidestep = -additionalTURNval2;
					}

					if(!visualTILT)
					{
						if(pTa <= 1.0f)
						{
							pTa += inputAnalogLeftX * 0.08f;
						}else{
							pTa = 1.1f;
							if(sidestep > -ply_maxSIDEstep * 0.4f)
							{
								pTa = 1.0f;
							}
						}
					}
					if(engloopVOL < 0.05f && sidestep < -0.02f) 
					{ 
						engloopVOL += 0.02f;
						if(engloopVOL > 0.05f) { engloopVOL = 0.05f; };
					};
				}
			}
			// Full forward deflection adds 0.007 to pMv per call up to 0.2*grid_scale; Abs keeps
			// the volume positive while reversing.
			if(inputAnalogLeftY < -inpDZleftY){
				if(pENERGY > plCodeRED){
					engloopVOL = Math.Abs((float)pMv * 1.0f + 0.04f);
					if(pMv < 0.2f * grid_scale){
						pMv -= inputAnalogLeftY * 0.007f;
					}
				}
				
				//NO FUEL - IMPULSES
				if(pENERGY < plCodeRED)
				{
					pMv = 0.002f * grid_scale;
					double movY = pMv * Math.Sin(FMath.Radians(pR));
					double movx = pMv * Math.Cos(FMath.Radians(pR));
					pExhFLAG = true;
					worldX += movY;
					worldY += movx;
					if(engloopVOL < 0.3f) { engloopVOL += 0.05f; };
				}
			}
			if(inputAnalogLeftY > inpDZleftY){
				if(pENERGY > plCodeRED){
					float engloopVOL_MPH = (float)Math.Abs(pMv);
					
					if(engloopVOL_MPH > 0.01f)
				   	{
						engloopVOL = engloopVOL_MPH + 0.04f;
					}

					if(pMv > -0.1f * grid_scale){
						pMv -= inputAnalogLeftY * 0.007;
					}
				}
			}
			// Coasting as in ANALOG_ORIGINAL, but speeds within ±0.02 snap to 0 and the residual
			// factor is 0.001.
			if(inputAnalogLeftY >= -inpDZleftY && inputAnalogLeftY <= inpDZleftY){
				if(pENERGY > plCodeRED){
					if(pMv > 0.02f){
						pMv -= inputAnalogLeftY * 0.001f;
					}
					
					if(pMv >= -0.02f && pMv <= 0.02f){
						pMv = 0.0f;
					}
					
					if(pMv < 0.02f){
						pMv -= inputAnalogLeftY * 0.001f;
					}
				}
			}	
		}//End of ANALOG_MODIFIED ()








	}//End of public partial class GameFrameworkCosmos : GameFramework
}
