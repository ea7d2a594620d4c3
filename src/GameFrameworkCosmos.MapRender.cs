/*
 * Runs one frame of the asset-deployment screen. It keeps the camera inside the level bounds and
 * reads the map cell under the cursor once. It then handles input: Cross places the selected asset
 * into a free slot of the parallel plyAST* arrays, or launches a bomb, and Square refunds and
 * clears whatever sits under the cursor. After that it draws active bombs, the visible window of
 * map cells, the home base, the menu marker, a preview of the selected asset and the HUD text. L/R
 * change the selection last, so a new choice shows on the next call.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.HighLevel.Model;
using Sce.PlayStation.Framework;

using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Audio;

namespace Sce.PlayStation.Framework
{
	public partial class GameFrameworkCosmos : GameFramework
	{		
		/// <summary>
		/// Angle that grows by 0.02 per call and returns to 0 once it reaches 6.28, about 315 calls
		/// per cycle.
		/// </summary>
		public float mapRR;
		/// <summary>
		/// Selected entry. -1 shows the build hint, 0 is the bomb, and 1 to 5 are the placeable
		/// assets; L/R keep it between plydeployMINasset and plydeployMAXasset.
		/// </summary>
		public int plyASSET;
		/// <summary>
		/// Slot chosen for the latest placement; 0 means no free slot was found.
		/// </summary>
		public int plyASTdeplCounter;
		/// <summary>
		/// Multiplier on grid_multipl for the spacing between drawn map cells; 1 keeps the base
		/// spacing.
		/// </summary>
		public float tSc = 1;

		/// <summary>
		/// Must be called once per frame after PadData is refreshed, because every action below
		/// tests ButtonsDown, which fires only on the frame a button goes down.
		/// </summary>
		public void MAP_RENDER()	
		{
			// Set when any entry of astFLG equals 13, which only allows a new bomb while none is
			// active.
			bool bombFLGques = false;
			
			// Once mapRR reaches 6.28 it resets to 0 rather than subtracting 6.28, so the small
			// overshoot is dropped.
			if (mapRR < 6.28)
			{
				mapRR = mapRR + 0.02f;
			}
			else
			{
				mapRR = 0.0f;
			}
			
			// Graphic Parameters
			int ix;
			// Shared parameter block. Each model sets its own SetPositionOffset just before
			// drawing, because the value left by the previous model would otherwise still apply.
			BasicParameters p = program.Parameters;	
			
			// The clamp runs before mapX/mapY and the cursor indices are derived, so all later
			// level[] lookups use the bounded position.
			if (mapGLOBALx < levGUARDmin)
			{
				mapGLOBALx = levGUARDmin;
			}	
			if (mapGLOBALy < levGUARDmin)
			{
				mapGLOBALy = levGUARDmin;
			}					
			
			if (mapGLOBALx > levGUARDmax)
			{
				mapGLOBALx = levGUARDmax;
			}	
			if (mapGLOBALy > levGUARDmax)
			{
				mapGLOBALy = levGUARDmax;
			}	
			
			// Deploy system
			mapSELECTfx = (float)Math.Sin(rrr) * 4.0f;
			// mapX/mapY scale the camera position into grid units for the cursor cell and the draw
			// window; the drawn positions further down add mapGLOBALx/Y unscaled.
			mapX = mapGLOBALx * grid_size;
			mapY = mapGLOBALy * grid_size;
			int Z1; int Z2;
			float baseX = hmSHX;float baseY = hmSHY;
			float UU; float VV;
			
			// The cursor is the cell at the negated camera position shifted by levelmid. For
			// example, mapX = -3 and levelmid = 50 give column 53.
			int GRIDCURSOR_X = (int)(-mapX + levelmid); int GRIDCURSOR_Y = (int)(-mapY + levelmid);
			// Read once, before any branch writes the cell. Every deploy and cancel test in this
			// frame therefore sees the value from the start of the frame.
			float GRIDCURSORvalue = level[GRIDCURSOR_X,GRIDCURSOR_Y,0];
			int jj;
			// The five deploy branches share one pattern. Check affordability, wait for Cross,
			// find the lowest free slot, and place only if the cursor cell holds 500. Each branch
			// writes its own cell code: 94 for solar, 91, 92 and 93 for TR-1, TR-2 and TR-3, and
			// 95 for solar 2.
			if (plyASSET == 1) //SOLAR PANEL supply-FLAG plyASTflg 10x
			{
				// Affordability is tested before the button, so pressing Cross without enough
				// resources does nothing and costs nothing.
				if (homeBASEresourceBLUE >= solarCOST)
				{
					if ((PadData.ButtonsDown & Sce.PlayStation.Core.Input.GamePadButtons.Cross) != 0)
					{	
						// Scans slots from plyMaxASSET down to 1 and keeps the last free one seen,
						// so the lowest free index wins. Slot 0 is never chosen. If no slot is
						// free, plyASTdeplCounter stays 0 and nothing is placed.
						plyASTdeplCounter = 0;
						jj = plyMaxASSET;
						while(jj > 0)
						{
							if (plyASTflg[jj] == 0)
							{
								plyASTdeplCounter= jj;
							}
							jj--;
						}					
											
						// Both conditions must hold. A cell already holding an asset code is no
						// longer 500, so the same cell cannot be filled twice.
						if ((GRIDCURSORvalue == 500f) && (plyASTdeplCounter > 0))
						{
							level[GRIDCURSOR_X,GRIDCURSOR_Y,0] = 94f; // DEACTIVATED; OTHERWISE WOULD REINITIALIZE CYCLE
							plyASTflg[plyASTdeplCounter] = 1;
							plyASTtype[plyASTdeplCounter] = 4;
							plyASTtrgASTEROID[plyASTdeplCounter] = -1;
							plyASTtrgENEMY[plyASTdeplCounter] = -1;
							// The position is stored negated, matching -mapGLOBALx. The Square
							// handler finds the asset to remove by comparing against this value.
							plyASTx[plyASTdeplCounter] = -mapGLOBALx;
							plyASTy[plyASTdeplCounter] = -mapGLOBALy;
							plyASTenrg[plyASTdeplCounter] = 100;
							plyASTpwrlev[plyASTdeplCounter] = 1;
							// Layer 1 of the cell holds an angle. It is copied raw into plyASTr
							// and converted with FMath.Radians into plyASTrturret.
							plyASTr[plyASTdeplCounter] = level[GRIDCURSOR_X,GRIDCURSOR_Y,1];
							plyASTrturret[plyASTdeplCounter] = FMath.Radians(level[GRIDCURSOR_X,GRIDCURSOR_Y,1]);
							plyASTflgPOSX[plyASTdeplCounter] = GRIDCURSOR_X;
							plyASTflgPOSY[plyASTdeplCounter] = GRIDCURSOR_Y;
							
							// The cost is only taken after a slot and a 500 cell were both found,
							// so a failed placement is free.
							homeBASEresourceBLUE = homeBASEresourceBLUE - solarCOST;
							
							soundMessage.PlaybackRate = 1.0f;
							soundMessage.Volume = 0.8f;
							soundMessage.Play();
						}
						
					}
				}
			}
			// TR-1 writes cell code 91 and slot type 1, which the map loop draws with Turret4 plus
			// TurretBase.
			if (plyASSET == 2) //TURRET TYPE-1 TR-1
			{
				if (homeBASEresourceBLUE >= turret1COST)
				{	
					if ((PadData.ButtonsDown & Sce.PlayStation.Core.Input.GamePadButtons.Cross) != 0)
					{	
						plyASTdeplCounter = 0;
						jj = plyMaxASSET;
						while(jj > 0)
						{
							if (plyASTflg[jj] == 0)
							{
								plyASTdeplCounter= jj;
							}
							jj--;
						}					
											
						if ((GRIDCURSORvalue == 500f) && (plyASTdeplCounter > 0))
						{
							level[GRIDCURSOR_X,GRIDCURSOR_Y,0] = 91f; // DEACTIVATED; OTHERWISE WOULD REINITIALIZE CYCLE
							plyASTflg[plyASTdeplCounter] = 1;
							plyASTtype[plyASTdeplCounter] = 1;
							plyASTtrgASTEROID[plyASTdeplCounter] = -1;
							plyASTtrgENEMY[plyASTdeplCounter] = -1;
							plyASTx[plyASTdeplCounter] = -mapGLOBALx;
							plyASTy[plyASTdeplCounter] = -mapGLOBALy;
							plyASTenrg[plyASTdeplCounter] = 100;
							plyASTpwrlev[plyASTdeplCounter] = 1;
							plyASTr[plyASTdeplCounter] = level[GRIDCURSOR_X,GRIDCURSOR_Y,1];
							plyASTrturret[plyASTdeplCounter] = FMath.Radians(level[GRIDCURSOR_X,GRIDCURSOR_Y,1]);
							plyASTflgPOSX[plyASTdeplCounter] = GRIDCURSOR_X;
							plyASTflgPOSY[plyASTdeplCounter] = GRIDCURSOR_Y;
							
							// Turrets get 300 when TURRET_CONTROL is on and 0 otherwise. The solar
							// branches leave plyASTfreq as they find it.
							if (TURRET_CONTROL == true)
							{
								plyASTfreq[plyASTdeplCounter] = 300.0f;
							}
							else
							{
								plyASTfreq[plyASTdeplCounter] = 0.0f;
							}
							
							homeBASEresourceBLUE = homeBASEresourceBLUE - turret1COST;
							
							soundMessage.PlaybackRate = 1.0f;
							soundMessage.Volume = 0.8f;
							soundMessage.Play();
						}
						
					}
				}
			}
			// TR-2 writes code 92 and type 2 with energy 200, and is drawn with the Turret model.
			if (plyASSET == 3) //TURRET TYPE-2 TR-2
			{
				if (homeBASEresourceBLUE >= turret2COST)
				{	
					if ((PadData.ButtonsDown & Sce.PlayStation.Core.Input.GamePadButtons.Cross) != 0)
					{	
						plyASTdeplCounter = 0;
						jj = plyMaxASSET;
						while(jj > 0)
						{
							if (plyASTflg[jj] == 0)
							{
								plyASTdeplCounter= jj;
							}
							jj--;
						}					
											
						if ((GRIDCURSORvalue == 500f) && (plyASTdeplCounter > 0))
						{
							level[GRIDCURSOR_X,GRIDCURSOR_Y,0] = 92f; // DEACTIVATED; OTHERWISE WOULD REINITIALIZE CYCLE
							plyASTflg[plyASTdeplCounter] = 1;
							plyASTtype[plyASTdeplCounter] = 2;
							plyASTtrgASTEROID[plyASTdeplCounter] = -1;
							plyASTtrgENEMY[plyASTdeplCounter] = -1;
							plyASTx[plyASTdeplCounter] = -mapGLOBALx;
							plyASTy[plyASTdeplCounter] = -mapGLOBALy;
							plyASTenrg[plyASTdeplCounter] = 200;
							plyASTpwrlev[plyASTdeplCounter] = 1;
							plyASTr[plyASTdeplCounter] = level[GRIDCURSOR_X,GRIDCURSOR_Y,1];
							plyASTrturret[plyASTdeplCounter] = FMath.Radians(level[GRIDCURSOR_X,GRIDCURSOR_Y,1]);
							plyASTflgPOSX[plyASTdeplCounter] = GRIDCURSOR_X;
							plyASTflgPOSY[plyASTdeplCounter] = GRIDCURSOR_Y;
							
							if (TURRET_CONTROL == true)
							{
								plyASTfreq[plyASTdeplCounter] = 300.0f;
							}
							else
							{
								plyASTfreq[plyASTdeplCounter] = 0.0f;
							}
							
							homeBASEresourceBLUE = homeBASEresourceBLUE - turret2COST;
							
							soundMessage.PlaybackRate = 1.0f;
							soundMessage.Volume = 0.8f;
							soundMessage.Play();
						}
						
					}
				}
			}	
			// TR-3 writes code 93 and type 3 with energy 300, and is drawn with Turret3.
			if (plyASSET == 4) //TURRET TYPE-3 TR-3
			{
				if (homeBASEresourceBLUE >= turret3COST)
				{	
					if ((PadData.ButtonsDown & Sce.PlayStation.Core.Input.GamePadButtons.Cross) != 0)
					{	
						plyASTdeplCounter = 0;
						jj = plyMaxASSET;
						while(jj > 0)
						{
							if (plyASTflg[jj] == 0)
							{
								plyASTdeplCounter= jj;
							}
							jj--;
						}					
											
						if ((GRIDCURSORvalue == 500f) && (plyASTdeplCounter > 0))
						{
							level[GRIDCURSOR_X,GRIDCURSOR_Y,0] = 93f; // DEACTIVATED; OTHERWISE WOULD REINITIALIZE CYCLE
							plyASTflg[plyASTdeplCounter] = 1;
							plyASTtype[plyASTdeplCounter] = 3;
							plyASTtrgASTEROID[plyASTdeplCounter] = -1;
							plyASTtrgENEMY[plyASTdeplCounter] = -1;
							plyASTx[plyASTdeplCounter] = -mapGLOBALx;
							plyASTy[plyASTdeplCounter] = -mapGLOBALy;
							plyASTenrg[plyASTdeplCounter] = 300;
							plyASTpwrlev[plyASTdeplCounter] = 1;
							plyASTr[plyASTdeplCounter] = level[GRIDCURSOR_X,GRIDCURSOR_Y,1];
							plyASTrturret[plyASTdeplCounter] = FMath.Radians(level[GRIDCURSOR_X,GRIDCURSOR_Y,1]);
							plyASTflgPOSX[plyASTdeplCounter] = GRIDCURSOR_X;
							plyASTflgPOSY[plyASTdeplCounter] = GRIDCURSOR_Y;
							
							if (TURRET_CONTROL == true)
							{
								plyASTfreq[plyASTdeplCounter] = 300.0f;
							}
							else
							{
								plyASTfreq[plyASTdeplCounter] = 0.0f;
							}
							
							homeBASEresourceBLUE = homeBASEresourceBLUE - turret3COST;
							
							soundMessage.PlaybackRate = 1.0f;
							soundMessage.Volume = 0.8f;
							soundMessage.Play();
						}
						
					}
				}
			}
			// Solar 2 writes code 95 and type 5. As with the first solar panel, plyASTfreq is not
			// set.
			if (plyASSET == 5) //SOLAR PANEL2 supply-FLAG plyASTflg 10x
			{
				if (homeBASEresourceBLUE >= solar2COST) 
				{
					if ((PadData.ButtonsDown & Sce.PlayStation.Core.Input.GamePadButtons.Cross) != 0)
					{	
						plyASTdeplCounter = 0;
						jj = plyMaxASSET;
						while(jj > 0)
						{
							if (plyASTflg[jj] == 0)
							{
								plyASTdeplCounter= jj;
							}
							jj--;
						}					
											
						if ((GRIDCURSORvalue == 500f) && (plyASTdeplCounter > 0))
						{
							level[GRIDCURSOR_X,GRIDCURSOR_Y,0] = 95f; // DEACTIVATED; OTHERWISE WOULD REINITIALIZE CYCLE
							plyASTflg[plyASTdeplCounter] = 1;
							plyASTtype[plyASTdeplCounter] = 5;
							plyASTtrgASTEROID[plyASTdeplCounter] = -1;
							plyASTtrgENEMY[plyASTdeplCounter] = -1;
							plyASTx[plyASTdeplCounter] = -mapGLOBALx;
							plyASTy[plyASTdeplCounter] = -mapGLOBALy;
							plyASTenrg[plyASTdeplCounter] = 100;
							plyASTpwrlev[plyASTdeplCounter] = 1;
							plyASTr[plyASTdeplCounter] = level[GRIDCURSOR_X,GRIDCURSOR_Y,1];
							plyASTflgPOSX[plyASTdeplCounter] = GRIDCURSOR_X;
							plyASTflgPOSY[plyASTdeplCounter] = GRIDCURSOR_Y;
							plyASTrturret[plyASTdeplCounter] = FMath.Radians(level[GRIDCURSOR_X,GRIDCURSOR_Y,1]);
							
							homeBASEresourceBLUE = homeBASEresourceBLUE - solar2COST;
							
							soundMessage.PlaybackRate = 1.0f;
							soundMessage.Volume = 0.8f;
							soundMessage.Play();
						}						
					}
				}
			}
			
			
			//DEPLOY furthest MISSILE
			if (plyASSET == 0)
			{
				if ((PadData.ButtonsDown & Sce.PlayStation.Core.Input.GamePadButtons.Cross) != 0)
				{	
					// test if sprite present
					bombFLGques = false;
					// Scans the whole astFLG table, so a single active bomb anywhere blocks
					// launching another.
					for (ix=0;ix<astMAX;ix++)
					{
						if (astFLG[ix] == 13)
						{
							bombFLGques = true;
						}
					}
					
					// Unlike the assets, a bomb may also be launched from a cell holding 999, and
					// no free slot or affordability check is needed.
					if ((bombFLGques != true) && ((GRIDCURSORvalue == 500f)||(GRIDCURSORvalue == 999f)))
					{
						// The target is the negated camera position, the same convention used for
						// asset positions. Both the target and the reset fields must be written
						// before PLAYER_BOMB_INIT reads them.
						astFXt = -mapGLOBALx;
						astFYt = -mapGLOBALy;
						astTXt = 0.0f;
						astTYt = 0.0f;

						//DEPLOY FURTHEST MISILE
							
						PLAYER_BOMB_INIT();
						
						soundMessage.PlaybackRate = 1.0f;
						soundMessage.Volume = 0.8f;
						soundMessage.Play();
						// A shortfall is paid from bENERGY at 10 per missing unit. With bombCOST
						// 10 and resources 4, bENERGY drops by 60 and resources become 0.
						if (homeBASEresourceBLUE < bombCOST)
						{
							bENERGY = bENERGY - ((bombCOST - homeBASEresourceBLUE) * 10);
							homeBASEresourceBLUE = 0;
						}
						// Evaluated after the shortfall branch has zeroed resources, so for a
						// positive bombCOST at most one of the two payments applies.
						if (homeBASEresourceBLUE >= bombCOST)
						{
							homeBASEresourceBLUE = homeBASEresourceBLUE - bombCOST;
						}
					}		
				}
			}
			
			
				
					// RENDER BOMBS
					int zz1= 0;
					zz1=0;
					// Every non-empty slot gets an offset computed, but only flag 13 is drawn, and
					// only while astFF is more than 3 below astFFmax.
					for(zz1=0; zz1<astMAX; zz1++)
					{
						if(astFLG[zz1] != 0)
						{
							// Adding mapGLOBALx/Y moves world positions into camera-relative
							// coordinates, the same shift used for map cells.
							UU = astFX[zz1]+mapGLOBALx; VV = astFY[zz1]+mapGLOBALy;
							if (astFLG[zz1] == 13)
							{
								// render bomb 		
								if (astFF[zz1] < astFFmax-3)
								{
									// RENDER the bomb
									p.SetPositionOffset(0.0f,0.0f,0.0f,1.6f*grid_scale);
									// The bomb sits at height 0 and spins on its Y and Z axes by
									// asterRY.
									Matrix4 matW9 = Matrix4.Translation(new Vector3(UU,0.0f,VV)) *  Matrix4.RotationXyz(0.0f, asterRY, asterRY);
									Bomb.SetWorldMatrix(ref matW9);
									Bomb.Update();	
									Bomb.Draw(graphics,program);
								}
							}
						}
					}
				
			//CANCELL ASSET
			if ((PadData.ButtonsDown & Sce.PlayStation.Core.Input.GamePadButtons.Square) != 0)
			{	
				// The refund follows the cell code read at frame start, and the cell goes back to
				// 500 so it can be built on again. Any other code gives no refund.
				if (GRIDCURSORvalue == 91f) //TURRET1
				{
					level[GRIDCURSOR_X,GRIDCURSOR_Y,0] = 500f;
					homeBASEresourceBLUE = homeBASEresourceBLUE + turret1COST;
				}
				if (GRIDCURSORvalue == 92f) //TURRET2
				{
					level[GRIDCURSOR_X,GRIDCURSOR_Y,0] = 500f;
					homeBASEresourceBLUE = homeBASEresourceBLUE + turret2COST;
				}
				if (GRIDCURSORvalue == 93f) //TURRET3
				{
					level[GRIDCURSOR_X,GRIDCURSOR_Y,0] = 500f;
					homeBASEresourceBLUE = homeBASEresourceBLUE + turret3COST;
				}
				if (GRIDCURSORvalue == 94f) //SOLARPANEL
				{
					level[GRIDCURSOR_X,GRIDCURSOR_Y,0] = 500f;
					homeBASEresourceBLUE = homeBASEresourceBLUE + solarCOST;
				}
				if (GRIDCURSORvalue == 95f) //SOLARPANEL2
				{
					level[GRIDCURSOR_X,GRIDCURSOR_Y,0] = 500f;
					homeBASEresourceBLUE = homeBASEresourceBLUE + solar2COST;
				}

				// Runs on every Square press, whether or not a refund was given. It walks slots
				// plyMaxASSET down to 1 and clears every slot whose stored position equals the
				// cursor, playing the lower-pitched sound once per cleared slot.
				jj = plyMaxASSET;
				while(jj > 0)
				{
					// Exact float equality works because placement stored the same negated values.
					if (plyASTx[jj] == -mapGLOBALx && plyASTy[jj] == -mapGLOBALy)
					{
						//REMOVE asset (in player-built list)
						plyASTflg[jj] = 0;													
						plyASTtype[jj] = 0;
						plyASTtrgASTEROID[jj] = -1;
						plyASTtrgENEMY[jj] = -1;
						plyASTx[jj] = 0.0f;
						plyASTy[jj] = 0.0f;
						plyASTenrg[jj] = 0;
						plyASTpwrlev[jj] = 0;
						plyASTr[jj] = 0.0f;
						plyASTrturret[jj] = 0.0f;
						plyASTflgPOSX[jj] = 0;
						plyASTflgPOSY[jj] = 0;
						plyASTfreq[jj] = -0.0f;
						
						soundMessage.PlaybackRate = 0.7f;
						soundMessage.Volume = 0.8f;
						soundMessage.Play();
					}
					jj--;
				}
			}
			
			
			//render Map
			for (Z2 = (int)((-mapY) - VIEW_startY); Z2 < (int)((-mapY) + VIEW_endY); Z2++)
			{
				for (Z1 = (int)((-mapX) - VIEW_startX); Z1 < (int)((-mapX) + VIEW_endX); Z1++)
				{

					// Layer 0 picks the model and layer 1 gives its rotation in degrees.
					float ID0 = level[Z1+levelmid,Z2+levelmid,0];
					float ID1 = level[Z1+levelmid,Z2+levelmid,1];
					// For example, with shift 0, tSc 1, grid_multipl 2, Z1 = 3 and mapGLOBALx =
					// -6, UU = 0 + 6 - 6 = 0.
					UU = (float)(shift+ (Z1 * (tSc * grid_multipl)) + mapGLOBALx);
					VV = (float)(shift + (Z2 * (tSc * grid_multipl)) + mapGLOBALy);
					
					
					//BASE BASTER
					if (ID0 == 96.0f) //MODEL IS (192,192,3)*asSC //sizeMOD [ X, Y, Z ]
					{
						// Code 96 is drawn with the Bomb model on the flat asset height, using
						// asSC scaling like the solar panels.
						p.SetPositionOffset(0.0f,0.0f,0.0f,asSC*grid_scale);
		        	    	Matrix4 matW = Matrix4.Translation(new Vector3(UU,assetZflat,VV)) * Matrix4.RotationXyz(tAv, FMath.Radians(ID1), 0.0f);
						Bomb.SetWorldMatrix(ref matW);
						Bomb.Update();	
						Bomb.Draw(graphics,program);
					}
					//SOLAR PANEL2 (sc-100) modified
					if (ID0 == 95.0f) //MODEL IS (192,192,3)*asSC //sizeMOD [ X, Y, Z ]
					{
						p.SetPositionOffset(0.0f,0.0f,0.0f,asSC*grid_scale);
		        	    	// Solar panels subtract 270 degrees from the stored angle; turrets use
		        	    	// the angle as stored.
		        	    	Matrix4 matW = Matrix4.Translation(new Vector3(UU,assetZflat,VV)) * Matrix4.RotationXyz(tAv, FMath.Radians(ID1-270.0f), 0.0f);
						SolarPanel2.SetWorldMatrix(ref matW);
						SolarPanel2.Update();	
						SolarPanel2.Draw(graphics,program);
					}
					//SOLAR PANEL (sc-50) modified
					if (ID0 == 94.0f) //MODEL IS (192,192,3)*asSC //sizeMOD [ X, Y, Z ]
					{
						p.SetPositionOffset(0.0f,0.0f,0.0f,asSC*grid_scale);
		        	    	Matrix4 matW = Matrix4.Translation(new Vector3(UU,assetZflat,VV)) * Matrix4.RotationXyz(tAv, FMath.Radians(ID1-270.0f), 0.0f);
						SolarPanel.SetWorldMatrix(ref matW);
						SolarPanel.Update();	
						SolarPanel.Draw(graphics,program);
					}
					//TURRET3 (no change in scaling) modified
					if (ID0 == 93.0f) //MODEL IS (192,192,53)*trSC //sizeMOD [ X, Y, Z ]
					{
						p.SetPositionOffset(0.0f,0.0f,0.0f,trSC*grid_scale);
		        	    	Matrix4 matW = Matrix4.Translation(new Vector3(UU,turretZ,VV)) * Matrix4.RotationXyz(tAv, FMath.Radians(ID1), 0.0f); 
						Turret3.SetWorldMatrix(ref matW);
						Turret3.Update();	
						Turret3.Draw(graphics,program);
						
						// Each turret is drawn in two passes with the same matrix. The head uses
						// the zero offset and TurretBase uses a 0.5 offset set just before it.
						p.SetPositionOffset(0.0f,0.0f,0.5f,trSC*grid_scale); //fixed for ship-related turrets - only y-axis rotation
					Matrix4 matW2 = Matrix4.Translation(new Vector3(UU,turretZ,VV)) * Matrix4.RotationXyz(tAv, FMath.Radians(ID1), 0.0f); 
						TurretBase.SetWorldMatrix(ref matW2);
						TurretBase.Update();	
						TurretBase.Draw(graphics,program);
					}
					//TURRET2 (no change in scaling) modified
					if (ID0 == 92.0f) //MODEL IS (192,192,53)*trSC //sizeMOD [ X, Y, Z ]
					{
						p.SetPositionOffset(0.0f,0.0f,0.0f,trSC*grid_scale);
		        	    	Matrix4 matW = Matrix4.Translation(new Vector3(UU,turretZ,VV)) * Matrix4.RotationXyz(tAv, FMath.Radians(ID1), 0.0f); 
						Turret.SetWorldMatrix(ref matW);
						Turret.Update();	
						Turret.Draw(graphics,program);
						
						p.SetPositionOffset(0.0f,0.0f,0.5f,trSC*grid_scale); //fixed for ship-related turrets - only y-axis rotation
						Matrix4 matW2 = Matrix4.Translation(new Vector3(UU,turretZ,VV)) * Matrix4.RotationXyz(tAv, FMath.Radians(ID1), 0.0f);
						TurretBase.SetWorldMatrix(ref matW2); 
						TurretBase.Update();	
						TurretBase.Draw(graphics,program);
					}	
					//TURRET1 (no change in scaling) modified
					if (ID0 == 91.0f) //MODEL IS (192,192,53)*trSC //sizeMOD [ X, Y, Z ]
					{
						p.SetPositionOffset(0.0f,0.0f,0.0f,trSC*grid_scale);
		        	    	Matrix4 matW = Matrix4.Translation(new Vector3(UU,turretZ,VV)) * Matrix4.RotationXyz(tAv, FMath.Radians(ID1), 0.0f); 
						Turret4.SetWorldMatrix(ref matW);
						Turret4.Update();	
						Turret4.Draw(graphics,program);
						
						p.SetPositionOffset(0.0f,0.0f,0.5f,trSC*grid_scale); //fixed for ship-related turrets - only y-axis rotation
						Matrix4 matW2 = Matrix4.Translation(new Vector3(UU,turretZ,VV)) * Matrix4.RotationXyz(tAv, FMath.Radians(ID1), 0.0f);
						TurretBase.SetWorldMatrix(ref matW2); 
						TurretBase.Update();	
						TurretBase.Draw(graphics,program);
					}
				}
				//HOME BASE
				p.SetPositionOffset(0.0f,0.0f,0.0f,3.0f*grid_scale);
				// These home-base and menu draws sit inside the row loop but outside the column
				// loop, so they run once for each visible row.
				Matrix4 matW1 = Matrix4.Translation(new Vector3(baseX+mapGLOBALx,(-1.7f)*grid_scale,baseY+mapGLOBALy)) * Matrix4.RotationXyz(FMath.Radians(180.0f), FMath.Radians(0.0f), FMath.Radians(0.0f)); 
				Homebase.SetWorldMatrix(ref matW1);
				Homebase.Update();	
				Homebase.Draw(graphics,program);
				
				Matrix4 matW10 = Matrix4.Translation(new Vector3(baseX+mapGLOBALx,-2*grid_scale,baseY+mapGLOBALy)) * Matrix4.RotationXyz(FMath.Radians(0.0f), FMath.Radians(0.0f), FMath.Radians(0.0f));
				p.SetPositionOffset(0.0f,0.0f,0.0f,3.7f*grid_scale); //fixed pivot to produce deep circular slot for asset mount
				HomeBaseMount.SetWorldMatrix(ref matW10);
				HomeBaseMount.Update();	
				HomeBaseMount.Draw(graphics,program);						
				//------------------
				p.SetPositionOffset(0.0f,0.0f,6.0f,8.8f*grid_scale); //intermediate asset mount disc
				// Reuses matW10 from the mount, so the disc shares its position; only the offset
				// set just above differs.
				homebaseINTER.SetWorldMatrix(ref matW10);
				homebaseINTER.Update();	
				homebaseINTER.Draw(graphics,program);								
						
				//HOME BASE2 (TOP PLANE)
				Matrix4 matW3 = Matrix4.Translation(new Vector3(baseX+mapGLOBALx,-2.0f,baseY+mapGLOBALy)) * Matrix4.RotationXyz(FMath.Radians(180.0f), FMath.Radians(0.0f), FMath.Radians(0.0f)); 
				// The top plane is placed at -2.0 without the grid_scale factor used by the lower
				// base parts.
				p.SetPositionOffset(0.0f,0.0f,-2.2f,pSc*2.0f*grid_scale);
				HomebaseTOP.SetWorldMatrix(ref matW3);
				HomebaseTOP.Update();	
				HomebaseTOP.Draw(graphics,program);
			
				//HOME BASE - OPTIYU (no turret mode)
				if (TURRET_CONTROL == false)
				{
					// Drawn only when TURRET_CONTROL is false. It rotates by OPTI_pR_rad minus
					// about pi on the Y axis.
					Matrix4 matW4 = Matrix4.Translation(new Vector3(baseX+mapGLOBALx,-5.0f,baseY+mapGLOBALy)) * Matrix4.RotationXyz(FMath.Radians(0.0f), OPTI_pR_rad-3.142f, FMath.Radians(0.0f));   
					p.SetPositionOffset(0.0f,0.0f,-1.8f,pSc*1.0f); //+ y-axis rotation
					ProjectX.SetWorldMatrix(ref matW4);
					ProjectX.Update();	
					ProjectX.Draw(graphics,program);
				}						
			
				//MENU SELECT
				Matrix4 matW5 = Matrix4.Translation(new Vector3(0.0f, 0.0f, 0.0f)) * Matrix4.RotationXyz(FMath.Radians(0.0f), rr, FMath.Radians(0.0f));   
				// mapSELECTfx is sin(rrr) times 4, so the marker bobs between -7 and 1 around its
				// base offset of -3.
				p.SetPositionOffset(0.0f,0.0f,-3.0f+mapSELECTfx,1.0f); //+ y-axis rotation
				MenuSelect.SetWorldMatrix(ref matW5);
				MenuSelect.Update();	
				MenuSelect.Draw(graphics,program);
				//-------------------------------------------
			}
			//-------------------
			float entX = 6.0f; // forward shift
			float entY = -0.1f; // small hop
			// The hint lines use Screen.Height - 93; TMP_yt is then reset to Screen.Height - 180
			// as the base for the arrow and warning rows.
			int TMP_yt = graphics.Screen.Height - 93;//fixed
			// In build mode there is no preview model and no cost check, only the two hint lines.
			if (plyASSET == -1) //BUILD MOD
			{
				SampleDraw.DrawText("<<<  USE L AND R SHOULDER BUTTONS TO VIEW AVIABLE ASSETS  >>>   ", 0xff50aa60, halfWIDTH-360, TMP_yt);
				SampleDraw.DrawText("PRSSS CROSS TO PALCE THE ASSET ON THE MOUNTING RAIL   ", 0xffdddd46, halfWIDTH-300, TMP_yt+24);
			}	
			TMP_yt = graphics.Screen.Height - 180;//fixed
			//OPTION (solar panel update)
			if (plyASSET == 1) //asset text 
			{
				// Each preview draws the selected model at entX/entY in front of the camera,
				// turning with rr. The panels turn against rr and the turrets and bomb turn with
				// it.
				Matrix4 matWTMP2 = Matrix4.Translation(new Vector3(0.0f,entY,entX)) * Matrix4.RotationXyz(FMath.Radians(-70.0f), FMath.Radians(80.0f)-rr, FMath.Radians(0.0f));  
				p.SetPositionOffset(0.0f,0.0f,0.0f,1.0f);
				SolarPanel.SetWorldMatrix(ref matWTMP2);
				SolarPanel.Update();	
				SolarPanel.Draw(graphics,program);				 			
								
				//REG TEXT
				SampleDraw.DrawText("SOLAR CELL   ", 0xff0000ff, 20, 20);
				//EXTRA TEXT					
				SampleDraw.DrawText(">>>   ", 0xff4411ff, halfWIDTH+430, TMP_yt+100);
				SampleDraw.DrawText("COST: 10cr/unit   ", 0xffaa87ff, 20, 45);
				//--------------	
				if (homeBASEresourceBLUE >= solarCOST)
				{
					// asset_AVIABLE is recomputed every frame from the current resources. The
					// 'ASSET UNAVIABLE' line near the end reads it.
					asset_AVIABLE = true;
				}
				else
				{
					asset_AVIABLE = false;
				}
			}
			if (plyASSET == 2) 
			{
				Matrix4 matWTMP2 = Matrix4.Translation(new Vector3(0.0f,entY+1.0f,entX)) * Matrix4.RotationXyz(FMath.Radians(90.0f), FMath.Radians(90.0f)+rr, FMath.Radians(180.0f));  
				p.SetPositionOffset(0.0f,0.0f,0.0f,2.0f);
				Turret4.SetWorldMatrix(ref matWTMP2);
				Turret4.Update();	
				Turret4.Draw(graphics,program);

				SampleDraw.DrawText("TURRET TR-1   ", 0xff0000ff, 20, 20);	
				SampleDraw.DrawText("<<<   ", 0xff4411ff, halfWIDTH-470, TMP_yt+100);
				SampleDraw.DrawText(">>>   ", 0xff4411ff, halfWIDTH+430, TMP_yt+100);
				SampleDraw.DrawText("COST: 15cr/unit   ", 0xffaa87ff, 20, 45);
				//--------------	
				if (homeBASEresourceBLUE >= turret1COST)
				{
					asset_AVIABLE = true;
				}
				else
				{
					asset_AVIABLE = false;
				}
			}
			if (plyASSET == 3) 
			{
				Matrix4 matWTMP2 = Matrix4.Translation(new Vector3(0.0f,entY+1.0f,entX)) * Matrix4.RotationXyz(FMath.Radians(90.0f), FMath.Radians(90.0f)+rr, FMath.Radians(180.0f));  
				p.SetPositionOffset(0.0f,0.0f,0.0f,2.0f);
				Turret.SetWorldMatrix(ref matWTMP2);
				Turret.Update();	
				Turret.Draw(graphics,program);

				SampleDraw.DrawText("TURRET TR-2   ", 0xff0000ff, 20, 20);	
				SampleDraw.DrawText("<<<   ", 0xff4411ff, halfWIDTH-470, TMP_yt+100);
				SampleDraw.DrawText(">>>   ", 0xff4411ff, halfWIDTH+430, TMP_yt+100);
				SampleDraw.DrawText("COST: 30cr/unit   ", 0xffaa87ff, 20, 45);
				//--------------	
				if (homeBASEresourceBLUE >= turret2COST)
				{
					asset_AVIABLE = true;
				}
				else
				{
					asset_AVIABLE = false;
				}
			}
			if (plyASSET == 4) 
			{
				Matrix4 matWTMP2 = Matrix4.Translation(new Vector3(0.0f,entY+1.0f,entX)) * Matrix4.RotationXyz(FMath.Radians(90.0f), FMath.Radians(90.0f)+rr, FMath.Radians(180.0f));  
				p.SetPositionOffset(0.0f,0.0f,0.0f,2.0f);
				Turret3.SetWorldMatrix(ref matWTMP2);
				Turret3.Update();	
				Turret3.Draw(graphics,program);
				
				SampleDraw.DrawText("TURRET TR-3   ", 0xff0000ff, 20, 20);	
				SampleDraw.DrawText("<<<   ", 0xff4411ff, halfWIDTH-470, TMP_yt+100);
				SampleDraw.DrawText(">>>   ", 0xff4411ff, halfWIDTH+430, TMP_yt+100);
				SampleDraw.DrawText("COST: 60cr/unit   ", 0xffaa87ff, 20, 45);
				//--------------	
				if (homeBASEresourceBLUE >= turret3COST)
				{
					asset_AVIABLE = true;
				}
				else
				{
					asset_AVIABLE = false;
				}
			}
			if (plyASSET == 5) //asset text 
			{
				Matrix4 matWTMP2 = Matrix4.Translation(new Vector3(0.0f,entY,entX)) * Matrix4.RotationXyz(FMath.Radians(-70.0f), FMath.Radians(80.0f)-rr, FMath.Radians(0.0f));  
				p.SetPositionOffset(0.0f,0.0f,0.0f,1.0f);
				SolarPanel2.SetWorldMatrix(ref matWTMP2);
				SolarPanel2.Update();	
				SolarPanel2.Draw(graphics,program);				 			
								
				//REG TEXT
				SampleDraw.DrawText("SOLAR CELL 2   ", 0xff0000ff, 20, 20);
				//EXTRA TEXT					
				SampleDraw.DrawText("<<<   ", 0xff4411ff, halfWIDTH-470, TMP_yt+100);
				SampleDraw.DrawText(">>>   ", 0xff4411ff, halfWIDTH+430, TMP_yt+100);
				SampleDraw.DrawText("COST: 60cr/unit   ", 0xffaa87ff, 20, 45);
				//--------------	
				if (homeBASEresourceBLUE >= solar2COST)
				{
					asset_AVIABLE = true;
				}
				else
				{
					asset_AVIABLE = false;
				}
			}
			if (plyASSET == 0) //BOMB
			{
				Matrix4 matWTMP2 = Matrix4.Translation(new Vector3(0.0f,entY,entX)) * Matrix4.RotationXyz(rr, FMath.Radians(90.0f)+rr, FMath.Radians(180.0f));  
				p.SetPositionOffset(0.0f,0.0f,0.0f,0.8f*1.0f); //+ y-axis rotation
				Bomb.SetWorldMatrix(ref matWTMP2);
				Bomb.Update();	
				Bomb.Draw(graphics,program);
				
				SampleDraw.DrawText("BASE BASTER   ", 0xff0000ff, 20, 20);	
				SampleDraw.DrawText("<<<   ", 0xff4411ff, halfWIDTH-470, TMP_yt+100);
				//--------------	
				int assetcnt = 0;
				// Counts used slots 0 to plyMaxASSET-1 with type 1 to 5 and positive energy. This
				// range starts at 0, unlike the deploy and cancel scans.
				for (Z2 = 0; Z2 < plyMaxASSET; Z2++)
				// is list used? if so=1
				{
					if(plyASTflg[Z2] == 1) 
					{
						if ((plyASTtype[Z2] >= 1)&&(plyASTtype[Z2] <= 5))
						{
							if (plyASTenrg[Z2] > 0)
							{
								assetcnt = assetcnt + 1;
							}
						}
					}
				}	
				// The bENERGY left if the whole bomb cost beyond resources came from energy. With
				// bENERGY 150, bombCOST 10 and resources 4, this gives 150 - 60 = 90; when
				// resources exceed the cost, the result is above bENERGY.
				int creditEXPD = (int)(bENERGY - ((bombCOST - homeBASEresourceBLUE) * 10));

				if (homeBASEresourceBLUE >= bombCOST)
				{
					SampleDraw.DrawText("COST: 10cr/unit ", 0xffaa87ff, 20, 45);
				}
				// Shown only when resources cover part of the cost and the energy left after
				// paying the rest stays positive.
				if ((homeBASEresourceBLUE > 0) && (homeBASEresourceBLUE < bombCOST) && (creditEXPD > 0))
				{
					SampleDraw.DrawText("COST: CREDITS+BASE RESOURCES ", 0xffaa87ff, 20, 45);
				}
				// With no resources left, this text depends only on bENERGY being above 100, not
				// on creditEXPD.
				if ((homeBASEresourceBLUE <= 0) && (bENERGY > 100.0f))
				{
					SampleDraw.DrawText("COST: RESOURCES 100units ", 0xffaa87ff, 20, 45);
				}
				
				int bombFLGques2 = 0;
				bombFLGques2 = 0;
				// Same active-bomb scan as the launch check, repeated here because that scan runs
				// only on a Cross press.
				for (Z2 = 0; Z2 < astMAX; Z2++)
				{
					if (astFLG[Z2] == 13)
					{
						bombFLGques2 = 1;
					}
				}
				// 'BOMB ACTIVATED!' needs eR3 below 3.14, while both warnings need eR3 above 2.14
				// and no active bomb.
				if ((bombFLGques2 == 1) && (eR3 < 3.14f))
				{
					SampleDraw.DrawText("BOMB ACTIVATED!", 0xffffffff, halfWIDTH-100, halfHEIGHT-9);
				}
				
				// The second warning also needs at least one counted asset; with none, a
				// creditEXPD between 1 and 100 shows no warning.
				if ((creditEXPD <= 0) && (eR3 > 2.14f) && (bombFLGques2 != 1))
				{
					SampleDraw.DrawText("!WARNING: NOT ENOUGH RESOURCES. MANUFACTURING BB-1 WILL DESTROY THE BASE! ", 0xffffee00, halfWIDTH-460, TMP_yt+50);
				}
				if ((creditEXPD > 0) && (creditEXPD <= 100) && (eR3 > 2.14f) && (bombFLGques2 != 1) && (assetcnt != 0))
				{
					SampleDraw.DrawText("!WARNING: MANUFACTURING BB-1 MAY REQUIRE RECOVERING RESOURCES FROM ASSETS! ", 0xffffee00, halfWIDTH-468, TMP_yt+50);
				}
				// Forced to true for the bomb. The check further down also requires plyASSET of 1
				// or more, so the bomb never shows as unavailable.
				asset_AVIABLE = true;
				
				SampleDraw.DrawText("RESOURCES:    ", 0xff3333ff, graphics.Screen.Width-192, 50);
 				// Every number on this screen is drawn from a fresh string and then passed to
 				// RemoveSprite with that same string.
 				converter = bENERGY.ToString();		
				SampleDraw.DrawText(converter, 0xff3333ff, graphics.Screen.Width-60, 50);
				SampleDraw.RemoveSprite(converter);
			}
			
			// L and R step the selection by one within the allowed range. At either end the press
			// is ignored and no sound plays.
			if ((PadData.ButtonsDown & Sce.PlayStation.Core.Input.GamePadButtons.L) !=0)
			{
				if (plyASSET > plydeployMINasset)				
				{
					plyASSET = plyASSET - 1;
					soundMessage.PlaybackRate = 0.85f;
					soundMessage.Volume = 0.5f;
					soundMessage.Play();
				}
			}
			
			if ((PadData.ButtonsDown & Sce.PlayStation.Core.Input.GamePadButtons.R) !=0)
			{
				if (plyASSET < plydeployMAXasset)				
				{
					plyASSET = plyASSET + 1;
					soundMessage.PlaybackRate = 0.9f;
					soundMessage.Volume = 0.5f;
					soundMessage.Play();
				}
			}
			
				// TMP_yt is only moved to Screen.Height - 40 here. The unavailable line below
				// therefore lands at Height - 120 when this block runs, and at Height - 260 when
				// it does not.
				if (plyASSET >= plydeployMINasset)
				{
				
					TMP_yt = graphics.Screen.Height - 40;//fixed
					int TMP_xt = graphics.Screen.Width/2-100;//fixed			
					SampleDraw.DrawText("ASSET NUMBER :   ", 0xffcccccc, TMP_xt, TMP_yt);
					// Shown one-based, so plyASSET 0 displays as 1 and -1 displays as 0.
					int IDTMP = plyASSET+1;
					converter = IDTMP.ToString();		
					SampleDraw.DrawText(converter, 0xffcccccc, TMP_xt+180, TMP_yt);
					SampleDraw.RemoveSprite(converter);
				}
			
			// Text only; whether Cross actually places anything is decided by the cost checks in
			// the deploy branches.
			if ((plyASSET >= 1) && (asset_AVIABLE == false))
			{
				SampleDraw.DrawText("ASSET UNAVIABLE   ", 0xffffff00, halfWIDTH-99, TMP_yt-80);
			}
			
			// The credits readout is drawn every frame whatever is selected, after this frame's
			// purchases and refunds have been applied.
			SampleDraw.DrawText("CREDITS:   ", 0xff3333ff, graphics.Screen.Width-153, 20);	
 			converter = homeBASEresourceBLUE.ToString();		
			SampleDraw.DrawText(converter, 0xff3333ff, graphics.Screen.Width-60, 20);
			SampleDraw.RemoveSprite(converter);
        }  
        
  
    }
}
