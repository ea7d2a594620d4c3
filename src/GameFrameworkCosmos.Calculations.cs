/*
 * Runs the player ship's per-frame physics on a grid level: turning and sidestep decay, energy
 * regeneration and the low-energy slide state, moving the global position, home base collapse,
 * respawn triggering and the docking prompt. CALCULATIONS moves the ship. CALCULATIONS2 only
 * refreshes the heading and camera vectors. VIEW_PORT_CALC builds a four-corner view quad around
 * the heading. COLLISION_DETECTION tests probe points, the centre tile, enemies and player assets.
 * VIEW_PORT_CALC and COLLISION_DETECTION read OPTI_pR_rad without recomputing it, and collision
 * lookups use XlevelX/YlevelY. Both therefore act on whatever the last CALCULATIONS or
 * CALCULATIONS2 call stored.
 */
#region // Import //
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.Model;
#endregion

namespace Sce.PlayStation.Framework
{
	public partial class GameFrameworkCosmos: GameFramework
	
		{
			/// <summary>
			/// Heading vector turned by a small per-frame angle taken from randomList, scaled by
			/// pSc*4.5.
			/// </summary>
			public float PXx;
			public float PYy;
			/// <summary>
			/// Point opposite the heading at distance multiplayer0; VIEW_PORT_CALC builds the view
			/// corners around it.
			/// </summary>
			public float VPcenterX;
			public float VPcenterY;
			/// <summary>
			/// Three points at radius cameraFineVar2: C lies along the heading, and A and B are
			/// turned by plus and minus light_spread.
			/// </summary>
			public float lightA_X;
			public float lightA_Y;
			public float lightB_X;
			public float lightB_Y;
			public float lightC_X;
			public float lightC_Y;
			/// <summary>
			/// Recomputed by CALCULATIONS from playerFIRE_FIREdist on every call, in both the
			/// driving and the sliding branch.
			/// </summary>
			public int maxFFdistance;
			/// <summary>
			/// Set when energy is dropped below plCodeRED. On the way back up, the flag lets the
			/// regeneration step jump energy past the plCodeRED band instead of dropping it again.
			/// </summary>
			public bool pCODEredSPEEDfl;
			/// <summary>
			/// Probe offsets around the ship at radius pCS times a factor. Point 1 is at heading
			/// plus pi, 2a-2d sit at positive angle offsets, 3a-3d mirror them, and 4 lies on the
			/// heading.
			/// </summary>
			public float pCX1;
			public float pCX2a;
			public float pCX2b;
			public float pCX2c;
			public float pCX2d;
			public float pCX3a;
			public float pCX3b;
			public float pCX3c;
			public float pCX3d;
			public float pCX4;
			public float pCY1;
			public float pCY2a;
			public float pCY2b;
			public float pCY2c;
			public float pCY2d;
			public float pCY3a;
			public float pCY3b;
			public float pCY3c;
			public float pCY3d;
			public float pCY4;
			public int playerFIRE_FIREdist;
			/// <summary>
			/// 0.1 normally, raised to 0.125 inside the early trick-shot window and restored when
			/// the trick shot ends.
			/// </summary>
			public float playerFIRE_FIREspeed = 0.1f;
			/// <summary>
			/// At or below this energy, and when not respawning, shieldVOL is set to 0.3.
			/// </summary>
			public float plyENERGY_ALARM = 100;
			/// <summary>
			/// Energy costs per terrain hit. back is for probe 4, centre for the tile under the
			/// ship, side for probes 2a-3d. frontM is multiplied by pMv for probe 1, and sliderM by
			/// the slide speed.
			/// </summary>
			public float plyENERGY_terrnCOLLSN_back = 5;
			public float plyENERGY_terrnCOLLSN_centre = 5;
			public float plyENERGY_terrnCOLLSN_frontM = 10;
			public float plyENERGY_terrnCOLLSN_side = 2;
			public float plyENERGY_terrnCOLLSN_sliderM = 10;
			/// <summary>
			/// Only indices 0-200 are read, because counter wraps after 200.
			/// </summary>
			public int[] randomList = new int[400];
			public int tempsp;
			public int trick_shot_counter;

			/// <summary>
			/// Per-frame movement update. It runs input decay, then energy state, then integrates
			/// worldX/worldY into globalX/globalY and the level-grid coordinates, then updates the
			/// base and docking state.
			/// </summary>
			public void CALCULATIONS() {
				int lf,f;
				// Worked example: plyFIRE_FREQdelay 0 gives lf -3 and f 80, which is capped to
				// MAXFG 40. The fast-fire window then covers counter values below 50+30 = 80, and
				// the trick shot ends when the counter reaches 200.
				if(trick_shot_FL==true) {
					lf = 0-plyFIRE_FREQdelay -3;
					f = (5-lf) *10;
					MAXFG = f;
					if(MAXFG>40) { MAXFG=40;}
					if(trick_shot_counter<50-lf*10) { 
						FFLG = 1; ply_shot_freq = -4; 
						playerFIRE_FIREspeed = 0.125f;
					}
					if(trick_shot_counter==200) { trick_shot_counter = 0; 
						trick_shot_FL = false; 
						playerFIRE_FIREspeed = 0.1f;
					} 
					trick_shot_counter++;
				}
			// Cached heading in radians, reused by all trig below and by VIEW_PORT_CALC and
			// COLLISION_DETECTION.
			OPTI_pR_rad = Sce.PlayStation.Core.FMath.Radians(pR);
			float OPTImovespeed;
			// Step by which sidestep decays each frame.
			if(INPUTselect==1) { //old-school iphone (functioning accelerometer)
				OPTImovespeed = 0.0025f;
			}
			else{ //touch controller or all Joystick/console/PS3/Vitas
				OPTImovespeed = 0.01f;
			}
			// The turn rate pTa decays toward zero by ADpTa. Heading pR only turns while sidestep
			// is zero. ADpTa here still holds the previous frame's value, because it is reassigned
			// further down.
			if(pTa>0) { pTa = pTa - ADpTa;
				if(sidestep==0) { 
					pR = pR - (float)pTa; 
				}
			}
			if(pTa<0) { pTa = pTa + ADpTa;
				if(sidestep==0) { 
					pR = pR - (float)pTa; 
				}
			}
		
						if(INPUTselect==1) { ADpTa = 0.025f;} else { ADpTa = 0.05f; }
						// Sidestep decays toward zero and snaps to exactly 0 within one step.
						// Example: 0.05 with step 0.01 reaches 0 after 5 frames and does not
						// oscillate around zero.
						if(sidestep>0) { sidestep = sidestep-OPTImovespeed;}
						if(sidestep<0) { sidestep = sidestep+OPTImovespeed;}
						if(sidestep>=0-OPTImovespeed && sidestep<=OPTImovespeed) { sidestep = 0; }
						

			// tempsp minus 5 becomes a jitter in degrees for PXx/PYy.
			tempsp = randomList[counter];
			if(counter <200) { counter = counter+1; }
			else{ counter = 0; }
				
			PXx =(float)( (Math.Sin (Sce.PlayStation.Core.FMath.Radians(pR+((tempsp-5)*1))) ) * pSc *4.5f );
			PYy =(float)( (Math.Cos (Sce.PlayStation.Core.FMath.Radians(pR+((tempsp-5)*1))) ) * pSc *4.5f );
			pX = (float)(Math.Sin (OPTI_pR_rad) );
			pY = (float)(Math.Cos (OPTI_pR_rad) );
			PX1 =(float)( (Math.Sin (OPTI_pR_rad)) * pSc*4.5f );
			PY1 =(float)( (Math.Cos (OPTI_pR_rad)) * pSc*4.5f );



			// Light positions follow the heading each frame.
			lightA_X = (float)( (Math.Sin (OPTI_pR_rad+light_spread)) * cameraFineVar2 ); //light_source_A
			lightA_Y = (float)( (Math.Cos (OPTI_pR_rad+light_spread)) * cameraFineVar2 ); //light_source_A
			lightB_X = (float)( (Math.Sin (OPTI_pR_rad-light_spread)) * cameraFineVar2 ); //light_source_B
			lightB_Y = (float)( (Math.Cos (OPTI_pR_rad-light_spread)) * cameraFineVar2 ); //light_source_B
			lightC_X = (float)( (Math.Sin (OPTI_pR_rad)) * cameraFineVar2 );
			lightC_Y = (float)( (Math.Cos (OPTI_pR_rad)) * cameraFineVar2 );
			// Keeps the global position inside [levGUARDmin, levGUARDmax] on both axes.
			if(globalX<levGUARDmin) { globalX=levGUARDmin; }
			if(globalY<levGUARDmin) { globalY=levGUARDmin; }
			if(globalX>levGUARDmax) { globalX=levGUARDmax; }
			if(globalY>levGUARDmax) { globalY=levGUARDmax; }


			// Regeneration adds pREGEN*0.04 per frame while below pENERGYmax, except when paused
			// or during BIGBANG.
			if(gameMANAGER<6 && pENERGY<pENERGYmax) { 
				if(gamePAUSE==false && BIGBANG==false) {pENERGY = pENERGY+pREGEN*0.04f;}
				
				//fix plCodeRED oscillating bug
				if(pENERGY>plCodeRED-1 && pENERGY<plCodeRED+1 && pCODEredSPEEDfl==true) { 
					// Regeneration has brought energy back into the plus-or-minus 1 band after a
					// code-red drop. Energy jumps to plCodeRED+2 and the ship is stopped, so the
					// band test below cannot fire again and drop it.
					pENERGY = plCodeRED+2;
					pMv = 0;
					pCODEredSPEEDfl= false;
					plyPUSHspeed = 0;
				}
			}
			// Energy is within plus-or-minus 1 of plCodeRED. The current velocity, cut to a tenth,
			// is frozen into worldX/worldY as slide drift. Energy is set to plCodeRED-2 so the
			// next test sees it below the threshold. Example: plCodeRED 50 and energy 50.5 give
			// 48.
			if(pENERGY>plCodeRED-1 && pENERGY<plCodeRED+1) { 
				double OPTI_pMv = pMv*0.1f;
				pMv = OPTI_pMv;	
				worldX = pMv*Math.Sin (OPTI_pR_rad);
				worldY = pMv*Math.Cos (OPTI_pR_rad);
				pENERGY = plCodeRED-2;
				pMv = 0.00025f;
				pCODEredSPEEDfl = true;
			}
			
			// Below code red the ship slides: push speed is cleared and the autopilot menus close.
			if(pENERGY<plCodeRED) { 
				plSlide = true; 
				plyPUSHspeed = 0;
				
				// DROPOFF/PICKUP scupted by CODERED
				MEDUSA_AUTOPILOT_MENU = false;
		        MEDUSA_AUTOPILOT_MENU2 = false;
				MEDUSA_AUTOPILOT_MENU3 = false;
			}
				else{ plSlide = false; }
			// Driving mode. Example: playerFIRE_FIREdist 10, pMv 0.05 and grid_scale 1 give
			// (10+10)*1 = 20. Reversing gives 9.
			if(plSlide==false) {
				if(pMv>=0){
					maxFFdistance = (int)(((playerFIRE_FIREdist+(pMv*200))*grid_scale));
				}else{
					maxFFdistance = playerFIRE_FIREdist-1;
				}
				
				worldX = pX*pMv;
				worldY = pY*pMv;
				// Adding 1.57 rad to the heading gives the perpendicular, so sidestep moves the
				// ship sideways.
				worldX = worldX + sidestep*Math.Sin (OPTI_pR_rad+1.57f);
				worldY = worldY + sidestep*Math.Cos (OPTI_pR_rad+1.57f);
				
				// strafe
				if(TURRET_CONTROL==true) {
					worldX = worldX+sidestepX*Math.Sin (OPTI_pR_rad+1.57f);
					worldY = worldY+sidestepX*Math.Cos (OPTI_pR_rad+1.57f);
					worldX = worldX+sidestepY*Math.Sin(OPTI_pR_rad+0f);
					worldY = worldY+sidestepY*Math.Cos(OPTI_pR_rad+0f);
					sidestepX = 0;
					sidestepY = 0;
				}
			}
			
			// When sliding, worldX/worldY are not recomputed from heading. The drift set above or
			// by collision pushes carries on, capped to plus-or-minus 0.1 per axis.
			if(plSlide==true) {
				maxFFdistance = playerFIRE_FIREdist+4;
				float SLIDEmax = 0.1f;
				if(worldX < 0-SLIDEmax) {worldX = 0-SLIDEmax;}
				if(worldY < 0-SLIDEmax) {worldY = 0-SLIDEmax;}
				if(worldX > SLIDEmax) {worldX = SLIDEmax;}
				if(worldY > SLIDEmax) {worldY = SLIDEmax;}
			}
			// Level coordinates are the negated global position scaled by grid_size. Example:
			// globalX 2, grid_size 3 and levelmid 50 give XlevelX 44.
			if(gamePAUSE==false) {
				globalX = globalX+worldX;
				globalY = globalY+worldY;
				eXX = (float)globalX;
				eYY = (float)globalY;
				XlevelX = (float)(0-(globalX*grid_size)) + levelmid; //fixes rounding error, also this mod means dead centre for both even and odd grid sizes.
				YlevelY = (float)(0-(globalY*grid_size)) + levelmid;
			}
			
			if(pENERGY<=plyENERGY_ALARM && playerRESPAWN==false) {
				shieldVOL = 0.3f;	
			}
			
			
			//BASE burns straight away (wears itself out regardless)
			if(dockedINbase==false) {
			    // Base destroyed. hmSHZ equal to -0.5 marks the first frame: the fall sound plays
			    // and every player asset slot is cleared. hmSHZ then moves away from -0.5, so this
			    // part runs once unless hmSHZ is reset.
			    if(bENERGY<=0) {
				    Home_base_DESTROYED = true;
				    if(hmSHZ==-0.5f) {
					    soundFallDown.Volume = 1f;
					    soundFallDown.PlaybackRate = 0.2f;
					    soundFallDown.Play();
					    for(int BB=0;BB<plyMaxASSET_ALL;BB++) {
						    plyASTflg[BB] =0;
						    plyASTtype[BB]=0;
						    plyASTenrg[BB]=0;
						    plyASTtrgASTEROID[BB] = -1;
						    plyASTtrgENEMY[BB] = -1;
					    }
					}
				    // The base sinks 0.1 per frame and stops rendering once it reaches -340,
				    // roughly 3400 frames.
				    if(hmSHZ>-340) {
					    hmSHZ = hmSHZ - 0.1f;
					    hmSHT = hmSHT - 0.001f;
				    }
				    else{
					    RENDER_HMBASE_FL = false;
				    }
				    // While the base still has scale it shrinks, and every 31st frame spawns a
				    // type 10 explosion at the base as smoke.
				    if(HMbaseSCALAR>0) {
					    HMbaseSCALAR = HMbaseSCALAR-0.0005f;
					    if(PLbaseSMOKE<30) {PLbaseSMOKE=PLbaseSMOKE+1;}
					    else{
						   // generate some smoke
						    PLbaseSMOKE = 0;
						    explSEQXt = hmSHX;
						    explSEQYt = hmSHY;
						    explSEQZt = hmSHZ;
						    explSEQTYPEt = 10;
						    EXPLOSION_SEQ_INIT();
					    }
				    }
			    }
			}//end "dockedINbase" condition
			
			// Starts the respawn timers once, guarded by playerRESPAWN.
			if(pENERGY<=0 && playerRESPAWN==false) { //player destroyed by collision (energy, rather)?
				playerRESPAWNtimer = 0;
				playerRESPAWN = true; playerAFTER_RESPAWNtimer = 0; 
			}
		
			// Docking box of half-width 0.5*GRIDoffset around the negated base position.
			// grid_scale 2 or more widens it to plus-or-minus 1.5.
			if(Home_base_DESTROYED==false) {
				int GRIDoffset = 1;
				if(grid_scale>=2) { GRIDoffset = 3; }
				float SHX01 = 0-hmSHX+(0.5f*GRIDoffset);
				float SHX02 = 0-hmSHX-(0.5f*GRIDoffset);
				float SHY01 = 0-hmSHY+(0.5f*GRIDoffset);
				float SHY02 = 0-hmSHY-(0.5f*GRIDoffset);
				
				if(plSlide==false) {
					// Normal docking needs gameMANAGER above 4.1, with both speed and turn rate
					// near zero.
					if(gameMANAGER>4.1 && eXX>SHX02 && eXX<SHX01 && eYY>SHY02 && eYY<SHY01 && 
					pMv>=0-0.005f && pMv<=0.005f && 
					pTa>=0-0.05f && pTa<=0.05f) { 
						readyTOdockmssg = true;
					}				 
					else{
						readyTOdockmssg = false;
					}
				}
				if(plSlide==true) {
					float explSPEED = 0.008f;
					// When sliding, docking needs drift under 0.008 per axis instead, and
					// gameMANAGER is not tested.
					if(	  (eXX>SHX02 && eXX<SHX01 && eYY>SHY02 && eYY<SHY01) 
						&& (worldX>0-explSPEED && worldY>0-explSPEED && worldX<explSPEED && worldY<explSPEED) 
						&& (pTa>=0-0.05f && pTa<=0.05f)
						) {   
							 readyTOdockmssg = true;
					}
					else{
							 readyTOdockmssg = false;
					}
				}
			  }
			
		} //end "CALCULATIONS()"
		
		
		/// <summary>
		/// Refreshes heading and camera vectors without moving the ship.
		/// </summary>
		public void CALCULATIONS2() {
			OPTI_pR_rad = Sce.PlayStation.Core.FMath.Radians(pR);
			pX = (float)(Math.Sin (OPTI_pR_rad) );
			pY = (float)(Math.Cos (OPTI_pR_rad) );
			cameraAngleX = pX * cameraFineVar2;
			cameraAngleY = pY * cameraFineVar2;
		}
		
		/// <summary>
		/// Corners 1 and 2 lie at plus and minus angle ahead of the centre, and 3 and 4 at plus and
		/// minus angle behind it. The bounding box is seeded from corner 4 and widened over the
		/// entries the loop visits.
		/// </summary>
		public void VIEW_PORT_CALC() {
			VPcenterX = (float)(Math.Sin (OPTI_pR_rad+3.142f) * multiplayer0);
			VPcenterY = (float)(Math.Cos (OPTI_pR_rad+3.142f) * multiplayer0);
			VPX[1] = (float)(VPcenterX + Math.Sin (OPTI_pR_rad+angle) * multiplayer1);
			VPY[1] = (float)(VPcenterY + Math.Cos (OPTI_pR_rad+angle) * multiplayer1);
			VPX[2] = (float)(VPcenterX + Math.Sin (OPTI_pR_rad-angle) * multiplayer1);
			VPY[2] = (float)(VPcenterY + Math.Cos (OPTI_pR_rad-angle) * multiplayer1);
			VPX[3] = (float)(VPcenterX + Math.Sin (OPTI_pR_rad+3.143+angle) * multiplayer2);
			VPY[3] = (float)(VPcenterY + Math.Cos (OPTI_pR_rad+3.143+angle) * multiplayer2);
			VPX[4] = (float)(VPcenterX + Math.Sin (OPTI_pR_rad+3.143-angle) * multiplayer2);
			VPY[4] = (float)(VPcenterY + Math.Cos (OPTI_pR_rad+3.143-angle) * multiplayer2);
			minX = VPX[4];
			maxX=VPX[4];
			minY=VPY[4];
			maxY=VPY[4];
			int CNT_t=0;
			for(CNT_t=0;CNT_t<4;CNT_t++) {
				if(VPX[CNT_t]<minX) {minX = VPX[CNT_t];}
				if(VPX[CNT_t]>maxX) {maxX = VPX[CNT_t];}
				if(VPY[CNT_t]<minY) {minY = VPY[CNT_t];}
				if(VPY[CNT_t]>maxY) {maxY = VPY[CNT_t];}
			}
			// The sign of the heading's cos or sin picks which endpoint each edge angle is
			// measured from. Swapping endpoints changes the Atan2 result by pi.
			VPdir1 = (float)(Math.Cos (OPTI_pR_rad));
			VPdir2 = (float)(Math.Sin (OPTI_pR_rad));
			if(VPdir1>0) {VPangle12 = (float)(Math.Atan2(VPX[1]-VPX[2], VPY[1]-VPY[2]));}
			else{ VPangle12 = (float)(Math.Atan2(VPX[2]-VPX[1], VPY[2]-VPY[1]));}
			if(VPdir2>0) {VPangle34 = (float)(Math.Atan2(VPX[3]-VPX[4], VPY[3]-VPY[4]));}
			else{ VPangle34 = (float)(Math.Atan2(VPX[4]-VPX[3], VPY[4]-VPY[3]));}
			if(VPdir1>0) {VPangle23 = (float)(Math.Atan2(VPX[2]-VPX[3], VPY[2]-VPY[3]));}
			else{ VPangle23 = (float)(Math.Atan2(VPX[3]-VPX[2], VPY[3]-VPY[2]));}
			if(VPdir2<0) {VPangle41 = (float)(Math.Atan2(VPX[4]-VPX[1], VPY[4]-VPY[1]));}
			else{ VPangle41 = (float)(Math.Atan2(VPX[1]-VPX[4], VPY[1]-VPY[4]));}
		}
		
		/// <summary>
		/// Needs XlevelX/YlevelY and OPTI_pR_rad from CALCULATIONS. Manual Medusa piloting enlarges
		/// the probe radius pCS from 1 to 1.7.
		/// </summary>
		public void COLLISION_DETECTION() {
			if(MEDUSA_PILOT_MANUAL==false) {pCS = 1;} else{pCS = 1.7f;}
			// Level coordinates are the negated global position, so this probe at heading plus pi
			// lies ahead in the direction of travel.
			pCX1 = (float)(Math.Sin (OPTI_pR_rad+3.142f) * pCS*1);
			pCY1 = (float)(Math.Cos (OPTI_pR_rad+3.142f) * pCS*1);
			if(MEDUSA_PILOT_MANUAL==false) {
				pCX2a = (float)(Math.Sin (OPTI_pR_rad+0.908f) * pCS*1.08f);
				pCY2a = (float)(Math.Cos (OPTI_pR_rad+0.908f) * pCS*1.08f);
			}
			else{
				pCX2a = (float)(Math.Sin (OPTI_pR_rad+1.008f) * pCS*0.7f);
				pCY2a = (float)(Math.Cos (OPTI_pR_rad+1.008f) * pCS*0.7f);	
			}
				pCX2b = (float)(Math.Sin (OPTI_pR_rad+1.414f) * pCS*0.85f);
				pCY2b = (float)(Math.Cos (OPTI_pR_rad+1.414f) * pCS*0.85f);
				pCX2c = (float)(Math.Sin (OPTI_pR_rad+2.094f) * pCS*0.3f);
				pCY2c = (float)(Math.Cos (OPTI_pR_rad+2.094f) * pCS*0.3f);
				pCX2d = (float)(Math.Sin (OPTI_pR_rad+2.88f) * pCS*0.7f);
				pCY2d = (float)(Math.Cos (OPTI_pR_rad+2.88f) * pCS*0.7f);
			if(MEDUSA_PILOT_MANUAL==false) {
				pCX3a = (float)(Math.Sin (OPTI_pR_rad-0.908f) * pCS*1.08f);
				pCY3a = (float)(Math.Cos (OPTI_pR_rad-0.908f) * pCS*1.08f);
			}
			else{
				pCX3a = (float)(Math.Sin (OPTI_pR_rad-1.008f) * pCS*0.7f);
				pCY3a = (float)(Math.Cos (OPTI_pR_rad-1.008f)   * pCS*0.7f);
			}
				pCX3b = (float)(Math.Sin (OPTI_pR_rad-1.414f) * pCS*0.85f);
				pCY3b = (float)(Math.Cos (OPTI_pR_rad-1.414f) * pCS*0.85f);
				pCX3c = (float)(Math.Sin (OPTI_pR_rad-2.094f) * pCS*0.3f);
				pCY3c = (float)(Math.Cos (OPTI_pR_rad-2.094f) * pCS*0.3f);
				pCX3d = (float)(Math.Sin (OPTI_pR_rad-2.88f) * pCS*0.7f);
				pCY3d = (float)(Math.Cos (OPTI_pR_rad-2.88f) * pCS*0.7f);
			if(MEDUSA_PILOT_MANUAL==false) {
				pCX4 = (float)(Math.Sin (OPTI_pR_rad) * pCS*1.05f);
				pCY4 = (float)(Math.Cos (OPTI_pR_rad) * pCS*1.05f);
			}
			else{
				pCX4 = (float)(Math.Sin (OPTI_pR_rad) * pCS*0.65f);
				pCY4 = (float)(Math.Cos (OPTI_pR_rad)  * pCS*0.65f);
			}
			
			// Each probe is scaled to grid units, shifted to the ship's level coordinates, and
			// truncated to a cell index. A cell value in (0, maxNUMcollisionBLOX] counts as a hit.
			float pCX1shifted = pCX1*grid_size+XlevelX;
			float pCY1shifted = pCY1*grid_size+YlevelY;
			
			// Front hit. Damage is truncated to an int, so pMv 0.05 times 10 gives 0. Push speed
			// grows with pMv. When sliding, slide damage is deferred to the check further down.
			if(level[(int)pCX1shifted,(int)pCY1shifted,0]>0 && level[(int)pCX1shifted,(int)pCY1shifted,0]<=maxNUMcollisionBLOX) {
				sidestep = 0;
				if(plSlide==false) {
					pENERGY = pENERGY - (int)(pMv * plyENERGY_terrnCOLLSN_frontM);
					plyPUSHangle = (float)Math.Atan2(-pCX1, -pCY1);
					plyPUSHspeed = (float)(0.06f+(pMv * 0.3f));
					plyPUSHflag=true;
				}
				else {
						collisionDETECTplenergy = true;
						plyPUSHangle = (float)Math.Atan2(-pCX1, -pCY1);
						plyPUSHspeed = 0.02f;
						COLLISION_PUSH_SLIDE();
				}
				// Hit vector stored for first-person or view mode 2; otherwise a small fixed
				// value.
				if(FIRST_PERSON_VP==true || VIEW_MODE==2) {
				 	collisionDETECTx = pCX1; collisionDETECTy = pCY1; 
				}
				else{
					collisionDETECTx = 0.001f; collisionDETECTy = 0.001f;	
				}
				collisionDETECT = true;
			}
			
			float pCX2ashifted = pCX2a*grid_size+XlevelX;
			float pCY2ashifted = pCY2a*grid_size+YlevelY;
			// Side probes cost a fixed amount and nudge sidestep away. Probes 2a-2d set it
			// positive and 3a-3d negative, with 2c and 3c at double size. These set
			// collisionDETECT_BUMPER, not collisionDETECT.
			if(level[(int)pCX2ashifted,(int)pCY2ashifted,0]>0 && level[(int)pCX2ashifted,(int)pCY2ashifted,0]<=maxNUMcollisionBLOX) {
				if(plSlide==false) {
					pENERGY = pENERGY - plyENERGY_terrnCOLLSN_side;
					sidestep = 0.05f;
				}
				else {
						collisionDETECTplenergy = true;
						plyPUSHangle = (float)Math.Atan2(-pCX2a, -pCY2a);
						plyPUSHspeed = 0.02f;
						COLLISION_PUSH_SLIDE();
				}
				collisionDETECT_BUMPER = true;
			}
			
			float pCX2bshifted = pCX2b*grid_size+XlevelX;
			float pCY2bshifted = pCY2b*grid_size+YlevelY;
			if(level[(int)pCX2bshifted,(int)pCY2bshifted,0]>0 && level[(int)pCX2bshifted,(int)pCY2bshifted,0]<=maxNUMcollisionBLOX) {
				if(plSlide==false) {
					pENERGY = pENERGY - plyENERGY_terrnCOLLSN_side;
					sidestep = 0.05f;
				}
				else {
						collisionDETECTplenergy = true;
						plyPUSHangle = (float)Math.Atan2(-pCX2b, -pCY2b);
						plyPUSHspeed = 0.02f;
						COLLISION_PUSH_SLIDE();
				}
				collisionDETECT_BUMPER = true;
			}
			
			float pCX2cshifted = pCX2c*grid_size+XlevelX;
			float pCY2cshifted = pCY2c*grid_size+YlevelY;
			if(level[(int)pCX2cshifted,(int)pCY2cshifted,0]>0 && level[(int)pCX2cshifted,(int)pCY2cshifted,0]<=maxNUMcollisionBLOX) {
				if(plSlide==false) {
					pENERGY = pENERGY - plyENERGY_terrnCOLLSN_side;
					sidestep = 0.1f;
				}
				else {
						collisionDETECTplenergy = true;
						plyPUSHangle = (float)Math.Atan2(-pCX2c, -pCY2c);
						plyPUSHspeed = 0.02f;
						COLLISION_PUSH_SLIDE();
				}
				collisionDETECT_BUMPER = true;
			}
			
			float pCX2dshifted = pCX2d*grid_size+XlevelX;
			float pCY2dshifted = pCY2d*grid_size+YlevelY;
			if(level[(int)pCX2dshifted,(int)pCY2dshifted,0]>0 && level[(int)pCX2dshifted,(int)pCY2dshifted,0]<=maxNUMcollisionBLOX) {
				if(plSlide==false) {
					pENERGY = pENERGY - plyENERGY_terrnCOLLSN_side;
					sidestep = 0.05f;
				}
				else {
						collisionDETECTplenergy = true;
						plyPUSHangle = (float)Math.Atan2(-pCX2d, -pCY2d);
						plyPUSHspeed = 0.02f;
						COLLISION_PUSH_SLIDE();
				}
				collisionDETECT_BUMPER = true;
			}
			
			float pCX3ashifted = pCX3a*grid_size+XlevelX;
			float pCY3ashifted = pCY3a*grid_size+YlevelY;
			if(level[(int)pCX3ashifted,(int)pCY3ashifted,0]>0 && level[(int)pCX3ashifted,(int)pCY3ashifted,0]<=maxNUMcollisionBLOX) {
				if(plSlide==false) {
					pENERGY = pENERGY - plyENERGY_terrnCOLLSN_side;
					sidestep = -0.05f;
				}
				else {
						collisionDETECTplenergy = true;
						plyPUSHangle = (float)Math.Atan2(-pCX3a, -pCY3a);
						plyPUSHspeed = 0.02f;
						COLLISION_PUSH_SLIDE();
				}
				collisionDETECT_BUMPER = true;
			}
			
			float pCX3bshifted = pCX3b*grid_size+XlevelX;
			float pCY3bshifted = pCY3b*grid_size+YlevelY;
			if(level[(int)pCX3bshifted,(int)pCY3bshifted,0]>0 && level[(int)pCX3bshifted,(int)pCY3bshifted,0]<=maxNUMcollisionBLOX) {
				if(plSlide==false) {
					pENERGY = pENERGY - plyENERGY_terrnCOLLSN_side;
					sidestep = -0.05f;
				}
				else {
						collisionDETECTplenergy = true;
						plyPUSHangle = (float)Math.Atan2(-pCX3b, -pCY3b);
						plyPUSHspeed = 0.02f;
						COLLISION_PUSH_SLIDE();
				}
				collisionDETECT_BUMPER = true;
			}
			
			float pCX3cshifted = pCX3c*grid_size+XlevelX;
			float pCY3cshifted = pCY3c*grid_size+YlevelY;
			if(level[(int)pCX3cshifted,(int)pCY3cshifted,0]>0 && level[(int)pCX3cshifted,(int)pCY3cshifted,0]<=maxNUMcollisionBLOX) {
				if(plSlide==false) {
					pENERGY = pENERGY - plyENERGY_terrnCOLLSN_side;
					sidestep = -0.1f;
				}
				else {
						collisionDETECTplenergy = true;
						plyPUSHangle = (float)Math.Atan2(-pCX3c, -pCY3c);
						plyPUSHspeed = 0.02f;
						COLLISION_PUSH_SLIDE();
				}
				collisionDETECT_BUMPER = true;
			}
			
			float pCX3dshifted = pCX3d*grid_size+XlevelX;
			float pCY3dshifted = pCY3d*grid_size+YlevelY;
			if(level[(int)pCX3dshifted,(int)pCY3dshifted,0]>0 &&level[(int)pCX3dshifted,(int)pCY3dshifted,0]<=maxNUMcollisionBLOX) {
				if(plSlide==false) {
					pENERGY = pENERGY - plyENERGY_terrnCOLLSN_side;
					sidestep = -0.05f;
				}
				else {
						collisionDETECTplenergy = true;
						plyPUSHangle = (float)Math.Atan2(-pCX3d, -pCY3d);
						plyPUSHspeed = 0.02f;
						COLLISION_PUSH_SLIDE();
				}
				collisionDETECT_BUMPER = true;
			}
			
			float pCX4shifted = pCX4*grid_size+XlevelX;
			float pCY4shifted = pCY4*grid_size+YlevelY;
			// Probe 4 lies along the heading, behind in travel, and gives a fixed push of 0.05.
			if(level[(int)pCX4shifted,(int)pCY4shifted,0]>0 && level[(int)pCX4shifted,(int)pCY4shifted,0]<=maxNUMcollisionBLOX) {
				if(plSlide==false) {
					pENERGY = pENERGY - plyENERGY_terrnCOLLSN_back;
					sidestep = 0;
					plyPUSHangle = (float)Math.Atan2(-pCX4, -pCY4);
					plyPUSHspeed = 0.05f;
					plyPUSHflag=true;
				}
				else {
						collisionDETECTplenergy = true;
						plyPUSHangle = (float)Math.Atan2(-pCX4, -pCY4);
						plyPUSHspeed = 0.02f;
						COLLISION_PUSH_SLIDE();
				}
				collisionDETECT = true;
			}
			
			float XlevelXshifted = XlevelX;
			float YlevelYshifted = YlevelY;
			// Tile under the ship. The upper bound is a literal 50 rather than
			// maxNUMcollisionBLOX. The tile is overwritten with 0.5 and an explosion is spawned at
			// the ship.
			if(level[(int)XlevelXshifted,(int)YlevelYshifted,0]>0 && level[(int)XlevelXshifted,(int)YlevelYshifted,0]<=50) {
				pENERGY = pENERGY - plyENERGY_terrnCOLLSN_centre;
				pColFL = 1;
				level[(int)XlevelXshifted,(int)YlevelYshifted,0]=0.5f;
				explSEQXt=(float)-globalX;
				explSEQYt=(float)-globalY;
				explSEQZt=0.0f;
				explSEQTYPEt=4;
				EXPLOSION_SEQ_INIT();
			}
			
			// Slide damage is applied once per frame however many probes hit. Example: drift 0.1
			// on both axes gives int(0.2*10) = 2.
			if(collisionDETECTplenergy==true) {
				pENERGY = pENERGY - (int)((Math.Abs(worldX)+Math.Abs(worldY))*plyENERGY_terrnCOLLSN_sliderM);
				collisionDETECTplenergy = false;
			}
			
			//enemy collision na pENERGY
			int CRD_NM;
			// Live enemies only. The hacked Medusa slot is tested only while undocked and with eZ
			// at or above -0.5.
			for(CRD_NM=0;CRD_NM<emax;CRD_NM++) {
			if(eENERGY[CRD_NM]>0) {
				//#preventMEDUSAcollision_with_CARGO
				if(CRD_NM!=PLY_MEDUSA_HACKED_NUM || (MEDUSA_DOCKED==false && eZ[CRD_NM]>=-0.5f)) {
				// Contact point is offset from the enemy by sclFIN along the angle from its render
				// offset. A hit means it lies within 0.3 of the ship on both axes.
				float OPTI_aTAn = (float)Math.Atan2(-eRENDERx[CRD_NM],-eRENDERy[CRD_NM]);
				float OFFSET = 0.3f;
				float sclFIN = eSc*2.3f;
				if(MEDUSA_PILOT_MANUAL==true) {
					sclFIN = eSc*3.2f;
				}
				float COL2X = (float)(eX[CRD_NM] + Math.Sin (OPTI_aTAn) * sclFIN);
				float COL2Y = (float)(eY[CRD_NM] + Math.Cos (OPTI_aTAn) * sclFIN);
				if(0-globalX-OFFSET < COL2X && 0-globalX+OFFSET >COL2X &&
			   0-globalY-OFFSET < COL2Y && 0-globalY+OFFSET >COL2Y) {
						pENERGY = pENERGY - plyENERGY_enCOLLISION_REG;
						 eENERGY[CRD_NM] = eENERGY[CRD_NM] - 2;
					// Movement type 9 adds kamikaze damage and sets the enemy's energy to 0.
					if(eMOVEtype[CRD_NM]==9) {
						pENERGY = pENERGY - plyENERGY_enCOLLISION_KAMIKAZE;
						eENERGY[CRD_NM] = 0; //kill self.
					}
					if(plSlide==false) {
						plyPUSHangle = OPTI_aTAn;
						plyPUSHspeed = 0.15f;
						plyPUSHflag=true;
					}
					else{
						plyPUSHangle = OPTI_aTAn;
						plyPUSHspeed = 0.05f;
						COLLISION_PUSH_SLIDE_ADDITIVE();
					}
				collisionDETECT = true;
			   }
		  }//end specific condition on CRD_NM (enemy slot)
		  }// positive energy (enemy)
		  }//end for()
		    
		    int PQPQP=0;
		    // Player assets from plyMaxASSET up. These are skipped during dropoff step 1 or a
		    // pickup and cost a fixed 2 energy on contact.
		    for(PQPQP=plyMaxASSET;PQPQP<plyMaxASSET_ALL;PQPQP++) {
		      if(plyASTflg[PQPQP]==1) {
		      if(MEDUSA_DROPOFF_STEP!=1 && MEDUSA_PICKUP==false) {
		      float OPTI_aTAn = (float)Math.Atan2(-plyASTx[PQPQP] - globalX, -plyASTy[PQPQP] - globalY);
				float OFFSET = 0.3f;
				float sclFIN = eSc*2f;
				if(MEDUSA_PILOT_MANUAL==true) {
					sclFIN = eSc*2.7f;
				}
				float COL2X = (float)(plyASTx[PQPQP] + Math.Sin (OPTI_aTAn) * sclFIN);
				float COL2Y = (float)(plyASTy[PQPQP] + Math.Cos (OPTI_aTAn) * sclFIN);
				if(0-globalX-OFFSET < COL2X && 0-globalX+OFFSET >COL2X &&
			   0-globalY-OFFSET < COL2Y && 0-globalY+OFFSET >COL2Y) {
						pENERGY = pENERGY - 2;
					if(plSlide==false) {
						plyPUSHangle = OPTI_aTAn;
						plyPUSHspeed = 0.15f;
						plyPUSHflag=true;
					}
					else{
						plyPUSHangle = OPTI_aTAn;
						plyPUSHspeed = 0.05f;
						COLLISION_PUSH_SLIDE_ADDITIVE();
					}
				collisionDETECT = true;
			   }
			   }
			   }
			   }
		 }// END OF COLLISION_DETECTION()
	}// END OF FILE
}// END OF NAMESPACE
