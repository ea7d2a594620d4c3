/*
 * Draws enemy projectiles and runs the per-frame state update for every enemy slot.
 * ENEMY_FIRE_RENDER walks the shot arrays, skips shots outside the visible bounds, and picks a
 * model and size from each shot's enmFLG value. ENEMY_UPDATE walks slots 0 to emax-1 through the
 * shared EN field. For each slot it culls out-of-bounds enemies, sets render flags and shake
 * offsets, and calls ENMOVE. It then latches attack and escape flags, advances the hacking and
 * docking sequence for the hacked enemy, and pays out and cleans up kills. On the last slot it
 * sets the enemy engine volume from CLOSESTENEMYenginesoundDISTANCE, which is reset on the first
 * slot.
 */
using System;
using System.Runtime.CompilerServices;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.Model;
namespace Sce.PlayStation.Framework
{
	public partial class GameFrameworkCosmos : GameFramework
	{		
		#region utility
		/// <summary>
		/// Grows by 0.5 per update while hacking progress is below 400; reaching 400 destroys the
		/// hacked enemy. It is set to -100 after docking or after the hacked enemy dies, and to 0
		/// by the other resets in this file.
		/// </summary>
		public float PLY_MEDUSA_HACKING_destruction;
		/// <summary>
		/// Compared against 400 to switch from the destruction phase to the capture phase; this
		/// file only resets it to 0, and types 20 and 30 may escape only while it is exactly 0.
		/// </summary>
		public float PLY_MEDUSA_HACKING_progress;
		/// <summary>
		/// Only reset here, to 0, when an owned type-60 enemy is destroyed.
		/// </summary>
		public int LUNCHmenuSELECTOR;
		public bool MEDUSA_PILOT_AUTO;
		/// <summary>
		/// Set to 1000 at the start of each ENEMY_UPDATE pass and read after the last slot to set
		/// the engine volume; 1000 yields silence.
		/// </summary>
		public float CLOSESTENEMYenginesoundDISTANCE;
		/// <summary>
		/// Energy threshold below which enemies of types 1, 3, 5-8, 17, 20 and 30 latch eATTACK.
		/// </summary>
		public float difficultyTRIGGER1;
		/// <summary>
		/// Energy threshold below which listed types set eESCAPE, but only while ALIENBASE_SUPPORT
		/// is true.
		/// </summary>
		public float difficultyTRIGGER2;
		/// <summary>
		/// Subtracted from agressivityMETER once for each scored kill.
		/// </summary>
		public int agresKILL = 100;
		/// <summary>
		/// Only indices 1 to 4 are read here; they are the reference points for the four Atan2
		/// angle tests in ENEMY_UPDATE.
		/// </summary>
		public float[] VPX = new float[5];
		public float[] VPY = new float[5];
		/// <summary>
		/// Indexed directly by enmSHAKEcounter, so a counter must stay within 0..60; each entry is
		/// scaled by 0.01 to give the shake offset.
		/// </summary>
		public int[] enmSHAKEtable = new int[61];
		/// <summary>
		/// Indexed by EN; once set, this file never clears it.
		/// </summary>
		public bool[] eATTACK = new bool[emax];
		public bool[] eESCAPE = new bool[emax];
		/// <summary>
		/// Scratch position of the current enemy (eX/eY plus the global offset), reused for every
		/// slot in ENEMY_UPDATE.
		/// </summary>
		public float targXpl;
		public float targYpl;
		#endregion

		/// <summary>
		/// Draws one model per active, on-screen shot; every drawn shot except flag 11 increments
		/// enmshotsDISPLAY.
		/// </summary>
		public void ENEMY_FIRE_RENDER()
		{
			int i = default(int);
			// Both values pulse with enmFIREpuls: with enmFIREpuls 0.5 they are 6.5 and 8.0. They
			// serve as bullet sizes and as spin angles for the ball shots.
			float screenmiddleX = (6f + enmFIREpuls);
			float screenmiddleY = (7.5f + enmFIREpuls);
			for (i = 0; i < enmMAXFG; i = i + 1)
			{
				// A flag of 0 marks a free slot; any other value selects which branch below draws
				// the shot.
				if (enmFLG[i] != 0)
				{
					// The shot's stored position plus the eXX/eYY offset gives the position tested
					// against the visible rectangle and used for drawing.
					float renderX = enmFX[i] + eXX;
					float renderY = enmFY[i] + eYY;
					float screenZ = bZ + enmFZ[i];
					// The bounds are strict, so a shot exactly on minX, maxX, minY or maxY is not
					// drawn.
					if ((renderX > minX) && (renderX < maxX))
					{
						if ((renderY > minY) && (renderY < maxY))
						{                                   
							// 1: medusa shots
							if (((enmFLG[i] > 1) && (enmFLG[i] < 5)) && (enmFF[i] > 5))
							{
                                // Flags 2 to 4 are drawn only once enmFF exceeds 5; flags 1 and 9
                                // below wait until it exceeds 7.
                                var added_fov1 = GameFramework.program.Parameters;
								/*plane position and orientation*/
								Matrix4 PositionMatrix;
								// Both views build the same matrix at height screenZ; first person
								// draws Pocisk2, third person draws Pocisk1.
								if (FIRST_PERSON_VP){
									
									PositionMatrix = Matrix4.Translation(new Vector3(renderX, screenZ, renderY)) * Matrix4.RotationXyz(0f,bAv,0f); 
									
									//  adjust size of bullet
									if (enmBULLETenergy[i] < 4){							
										// Energy below 4 takes the smaller size: with enmFIREpuls
										// 0.5 that is 6.5 instead of 8.0.
										added_fov1.SetPositionOffset(0f, 0f, 0f, screenmiddleX);		// small bullet
									}else{
										added_fov1.SetPositionOffset(0f, 0f, 0f, screenmiddleY);		// big bullet
									}
									
									// Each shot follows the same sequence on a shared model: set
									// the world matrix, Update, then Draw with the shared program.
									GameFramework.Pocisk2.SetWorldMatrix(ref PositionMatrix);
									GameFramework.Pocisk2.Update();
									GameFramework.Pocisk2.Draw(graphics, GameFramework.program);
									
								}
								
								if (!FIRST_PERSON_VP){
									
									PositionMatrix = Matrix4.Translation(new Vector3(renderX, screenZ, renderY)) * Matrix4.RotationXyz(0f,bAv,0f); 
									
									//  adjust size of bullet
									if (enmBULLETenergy[i] < 4){							
										added_fov1.SetPositionOffset(0f, 0f, 0f, screenmiddleX);		// small bullet
									}else{
										added_fov1.SetPositionOffset(0f, 0f, 0f, screenmiddleY);		// big bullet
									}
									
									GameFramework.Pocisk1.SetWorldMatrix(ref PositionMatrix);
									GameFramework.Pocisk1.Update();
									GameFramework.Pocisk1.Draw(graphics, GameFramework.program);
									enmshotsDISPLAY = enmshotsDISPLAY + 1;
								}
								
							}
                            // 2: boss ball shots
							if (((enmFLG[i]) == 1) && (enmFF[i] > 7))
							{
                                var added_fov2 = GameFramework.program.Parameters;
								// The pulsing screenmiddleX is used as both rotation angles, so
								// the ball spins as enmFIREpuls changes.
								Matrix4 PositionMatrix = Matrix4.Translation(new Vector3(renderX, bZ, renderY)) * Matrix4.RotationXyz(0f,screenmiddleX,screenmiddleX);
								// Size grows with energy: energy 10 gives 10 * 0.2 + 3 = 5.
								added_fov2.SetPositionOffset(0f, 0f, 0f, ((enmBULLETenergy[i] * 0.2f) + 3f));
								GameFramework.Pocisk3.SetWorldMatrix(ref PositionMatrix);
								GameFramework.Pocisk3.Update();
								GameFramework.Pocisk3.Draw(graphics, GameFramework.program);
								enmshotsDISPLAY = enmshotsDISPLAY + 1;
							}
                            // 3: boss ball first level shots
							if (((enmFLG[i] == 9)) && (enmFF[i] > 7))
							{
                                var added_fov3 = GameFramework.program.Parameters;
								/*plane position and orientation*/
								Matrix4 PositionMatrix = Matrix4.Translation(new Vector3(renderX, bZ, renderY)) * Matrix4.RotationXyz(0f,screenmiddleX,screenmiddleX);
								added_fov3.SetPositionOffset(0f, 0f, 0f, 5f);
								GameFramework.Pocisk3.SetWorldMatrix(ref PositionMatrix);
								GameFramework.Pocisk3.Update();
								GameFramework.Pocisk3.Draw(graphics, GameFramework.program);
								enmshotsDISPLAY = enmshotsDISPLAY + 1;
							}
                            // 4: e bullets
							if (((enmFLG[i] == 10)))
							{
                                var added_fov4 = GameFramework.program.Parameters;
								// Yaw follows the shot's enmGDEG plus 3.14, roughly a half turn,
								// so the model faces its direction of travel.
								Matrix4 PositionMatrix = Matrix4.Translation(new Vector3(renderX, bZ, renderY)) * Matrix4.RotationXyz(0f,(float)(enmGDEG[i] + 3.14f),bAv);
								added_fov4.SetPositionOffset(0f, 0f, 0f, 4f);
								GameFramework.Bullet.SetWorldMatrix(ref PositionMatrix);
								GameFramework.Bullet.Update();
								GameFramework.Bullet.Draw(graphics, GameFramework.program);
								enmshotsDISPLAY = enmshotsDISPLAY + 1;
							}
                            // 5: medusa mine
							if (((enmFLG[i]) == 5))
							{
                                var added_fov5 = GameFramework.program.Parameters;
								Matrix4 PositionMatrix = Matrix4.Translation(new Vector3(renderX, bZ, renderY)) * Matrix4.RotationXyz(0f,mSpin,0f);
								// Mine size pulses around 15: enmFIREpuls 0.5 gives 16.
								added_fov5.SetPositionOffset(0f, 0f, 0f, 15f + (enmFIREpuls*2));
								GameFramework.Mine.SetWorldMatrix(ref PositionMatrix);
								GameFramework.Mine.Update();
								GameFramework.Mine.Draw(graphics, GameFramework.program);
								enmshotsDISPLAY = enmshotsDISPLAY + 1;
							}
                            // 6: medusa mine x3
							if (((enmFLG[i]) == 6))
							{
                                var added_fov6 = GameFramework.program.Parameters;
								// Height and size both rise with energy: energy 20 puts the mine
								// at bZ - 0.6 with size 10 + 2 * enmFIREpuls.
								Matrix4 PositionMatrix = Matrix4.Translation(new Vector3(renderX, (bZ - 1.8f + enmBULLETenergy[i] * 0.06f), renderY)) * Matrix4.RotationXyz(0f,mSpin,0f);
								added_fov6.SetPositionOffset(0f, 0f, 0f, enmBULLETenergy[i] * 0.5f + (enmFIREpuls*2));
								GameFramework.Mine.SetWorldMatrix(ref PositionMatrix);
								GameFramework.Mine.Update();
								GameFramework.Mine.Draw(graphics, GameFramework.program);
								enmshotsDISPLAY = enmshotsDISPLAY + 1;
							}
                            // 7: medusa mine on normal level || 8: medusa mine x3 on normal level
							if ((enmFLG[i] == 7) || (enmFLG[i] == 8))
							{
                                var added_fov7 = GameFramework.program.Parameters;
								// Flags 7 and 8 share one fixed height and spin on two axes.
								Matrix4 PositionMatrix = Matrix4.Translation(new Vector3(renderX, (bZ - 0.8f), renderY)) * Matrix4.RotationXyz(mSpin,mSpin,0f);
								added_fov7.SetPositionOffset(0f, 0f, 0f, 16f + (enmFIREpuls*1));
								GameFramework.Mine.SetWorldMatrix(ref PositionMatrix);
								GameFramework.Mine.Update();
								GameFramework.Mine.Draw(graphics, GameFramework.program);
								enmshotsDISPLAY = enmshotsDISPLAY + 1;
							}												
							if (((enmFLG[i] == 11)))
							{
                                var added_fov11 = GameFramework.program.Parameters;
								// Drawn at screenZ, with its size scaled by grid_scale.
								Matrix4 PositionMatrix = Matrix4.Translation(new Vector3(renderX, screenZ, renderY)) * Matrix4.RotationXyz(0f,asterRY,asterRY);
								added_fov11.SetPositionOffset(0f, 0f, 0f, 10f * grid_scale);
								GameFramework.Bluerock_seed.SetWorldMatrix(ref PositionMatrix);
								GameFramework.Bluerock_seed.Update();
								GameFramework.Bluerock_seed.Draw(graphics, GameFramework.program);
							}
							// 13:  boss small ball second and third level shots
							if (((enmFLG[i]) == 12))
							{
								var added_fov12 = GameFramework.program.Parameters;
                                Matrix4 PositionMatrix = Matrix4.Translation(new Vector3(renderX, bZ, renderY)) * Matrix4.RotationXyz(0f,screenmiddleX,screenmiddleX);
                                added_fov12.SetPositionOffset(0f, 0f, 0f, ((enmBULLETenergy[i] * 0.2f) + 3f));
                                GameFramework.Pocisk3.SetWorldMatrix(ref PositionMatrix);
								GameFramework.Pocisk3.Update();
								GameFramework.Pocisk3.Draw(graphics, GameFramework.program);
								enmshotsDISPLAY = enmshotsDISPLAY + 1;
							}
							// 14:  boss big ball shots
							if (((enmFLG[i]) == 55)) 
							{
                                var added_fov14 = GameFramework.program.Parameters;
								Matrix4 PositionMatrix = Matrix4.Translation(new Vector3(renderX, bZ, renderY)) * Matrix4.RotationXyz(0f,screenmiddleX,screenmiddleX);
								// Same model and formula as flags 1 and 12, but with a base of 7,
								// so it is 4 units larger at equal energy.
								added_fov14.SetPositionOffset(0f, 0f, 0f, ((enmBULLETenergy[i] * 0.2f) + 7f));
								GameFramework.Pocisk3.SetWorldMatrix(ref PositionMatrix);
								GameFramework.Pocisk3.Update();
								GameFramework.Pocisk3.Draw(graphics, GameFramework.program);
								enmshotsDISPLAY = enmshotsDISPLAY + 1;
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Runs once per frame over every enemy slot. Each slot passes through culling, render
		/// flags, movement and AI flags, hacking, escape and death, in that order, so later steps
		/// see the energy changes made by earlier ones.
		/// </summary>
		public void ENEMY_UPDATE()
		{
			// EN is a class field rather than a local, so ENMOVE below runs while EN holds the
			// current slot index.
			EN = 0;
			while (EN < emax)
			{
				if (EN == 0)
				{                          
					// Resetting only on the first slot lets the volume step after the last slot
					// see values recorded during this pass alone.
					CLOSESTENEMYenginesoundDISTANCE = 1000f;
				}
				// Enemies within 5 cells of any level edge are deactivated: with levelmax 100,
				// only positions 5 to 95 stay active.
				if (eXpos[EN] < 5)
				{
					eENEMY[EN] = 0f;
				}
				else
				{
					if (eXpos[EN] > levelmax - 5)
					{
						eENEMY[EN] = 0f;
					}
				}
				if (eYpos[EN] < 5)
				{
					eENEMY[EN] = 0f;
				}
				else
				{
					if (eYpos[EN] > levelmax - 5)
					{
						eENEMY[EN] = 0f;
					}
				}
				// The enemy's position shifted by the global offset; it is used for the
				// visible-area and viewpoint tests.
				targXpl = (float)(eX[EN] + globalX);
				targYpl = (float)(eY[EN] + globalY);
                
				// Rendering needs eENEMY at least 0.1, while movement, AI and death handling below
				// need at least 1.
				if (eENEMY[EN] >= 0.1f)
				{
					/* rendering flags */
					if (VPdir1 > 0f)
					{
						// The sign of VPdir1 or VPdir2 flips the Atan2 argument order, reversing
						// each angle so it can be compared with the matching VPangle limit.
						VPangleP1 = (float)System.Math.Atan2(VPX[1] - targXpl, VPY[1] - targYpl);
					}
					else
					{
						VPangleP1 = (float)System.Math.Atan2(targXpl - VPX[1], targYpl - VPY[1]);
					}
					if (VPdir2 > 0f)
					{
						VPangleP3 = (float)System.Math.Atan2(VPX[3] - targXpl, VPY[3] - targYpl);
					}
					else
					{
						VPangleP3 = (float)System.Math.Atan2(targXpl - VPX[3], targYpl - VPY[3]);
					}
					if (VPdir1 > 0f)
					{
						VPangleP2 = (float)System.Math.Atan2(VPX[2] - targXpl, VPY[2] - targYpl);
					}
					else
					{
						VPangleP2 = (float)System.Math.Atan2(targXpl - VPX[2], targYpl - VPY[2]);
					}
					if (VPdir2 < 0f)
					{
						VPangleP4 = (float)System.Math.Atan2(VPX[4] - targXpl, VPY[4] - targYpl);
					}
					else
					{
						VPangleP4 = (float)System.Math.Atan2(targXpl - VPX[4], targYpl - VPY[4]);
					}
					// Marked for rendering only when the enemy is inside the rectangle and all
					// four angles are below their VPangle limits.
					if (((((targXpl > minX) && (targXpl < maxX)) && (targYpl > minY)) && (targYpl < maxY)) && ((((VPangle12 > VPangleP1) && (VPangle34 > VPangleP3)) && (VPangle23 > VPangleP2)) && (VPangle41 > VPangleP4)))
					{
						if (enmSHAKEcounter[EN] > 0)
						{
							// Type 50 counts down its shake timer but is never displaced.
							if (((eENEMYtype[EN]) == 50)) {
								enmSHAKE[EN] = 0f;
								eRENDERx[EN] = targXpl;
								eRENDERy[EN] = targYpl;
							}
							else
						  	{
								// The same offset is added to x and y, so shake moves the enemy
								// diagonally: a table entry of 30 shifts it by 0.3.
								enmSHAKE[EN] = enmSHAKEtable[enmSHAKEcounter[EN]] * 0.01f;
								eRENDERx[EN] = targXpl + enmSHAKE[EN];
								eRENDERy[EN] = targYpl + enmSHAKE[EN];
							}
							// Each update consumes one table entry, so a counter of n shakes for n
							// visible updates.
							enmSHAKEcounter[EN] = enmSHAKEcounter[EN] - 1;
						}
						else
						{
							enmSHAKE[EN] = 0f;
							eRENDERx[EN] = targXpl;
							eRENDERy[EN] = targYpl;
						}
						eRENDERfl[EN] = true;
					}
					else
					{
						eRENDERfl[EN] = false;
					}
				}
				else
				{
					eRENDERfl[EN] = false;
				}
				// Living, active enemies move and may latch attack; a dead one skips this and
				// falls to the death handling below.
				if (eENEMY[EN] >= 1f && eENERGY[EN] > 0f)
				{
					// ATTACK AND ESCAPE CONDITIONS (YOU CAN USE SPECIAL STATUS FOR BOSSES)
					ENMOVE();
					// warSTATUS forces attack for every living, active enemy regardless of energy
					// or type.
					if (warSTATUS)
					{
						eATTACK[EN] = true;
					}
					else
					{
						// Once eATTACK is set it is never cleared here, so a later energy rise
						// does not end the attack.
						if (!eATTACK[EN])
						{
							if (eENERGY[EN] < difficultyTRIGGER1)
							{
								if (eENEMYtype[EN] == 1)
								{
									eATTACK[EN] = true;
								}
								if (eENEMYtype[EN] == 3)
								{
									eATTACK[EN] = true;
								}
								if (eENEMYtype[EN] >= 5 && eENEMYtype[EN] <= 8)
								{
									eATTACK[EN] = true;
								}
								if (eENEMYtype[EN] == 17)
								{
									eATTACK[EN] = true;
								}								
								if (eENEMYtype[EN] == 20)
								{
									eATTACK[EN] = true;
								}
								
								if (eENEMYtype[EN] == 30)
								{
									eATTACK[EN] = true;
								}
							}
						}
					}
				}

				// Hacking applies only to the slot named by PLY_MEDUSA_HACKED_NUM; -1 disables it.
				if (!PLY_OWNS_MEDUSA)
				{
					if (PLY_MEDUSA_HACKED_NUM >= 0 && EN == PLY_MEDUSA_HACKED_NUM)
					{
						if (PLY_MEDUSA_HACKING_progress < 400f)
						{
							if (PLY_MEDUSA_HACKING_destruction < 400f)
							{
									// From 0, destruction reaches 400 after 800 updates, at which
									// point the branch below zeroes the enemy's energy.
									PLY_MEDUSA_HACKING_destruction = PLY_MEDUSA_HACKING_destruction + 0.5f;		// destruction of enemy
							}
							else
							{
								eENERGY[EN] = 0f;
								PLY_MEDUSA_HACKING_destruction = 0f;
								PLY_MEDUSA_HACKING_progress = 0f;
								PLY_MEDUSA_HACKED_NUM = -1;
							}
						}
						else
						{
							// Zeroing destruction here means the capture sound plays only on the
							// first capture-phase update.
							if (PLY_MEDUSA_HACKING_destruction > 0f)
							{
								soundBonus1.Volume = 0.7f;
								soundBonus1.PlaybackRate = 0.5f;
								soundBonus1.Play();
								PLY_MEDUSA_HACKING_destruction = 0f;
							}
							// Energy drains by 0.01 per update: an enemy with 5 energy lasts 500
							// updates unless it docks first.
							eENERGY[EN] = eENERGY[EN] - 0.01f;
							float subX = (float)System.Math.Abs(eX[PLY_MEDUSA_HACKED_NUM] - hmSHX) ;
							float subY = (float)System.Math.Abs(eY[PLY_MEDUSA_HACKED_NUM] - hmSHY) ;
							// Within 20 units of hmSHX/hmSHY on both axes, the hatch opens and the
							// enemy rises by 0.05 per update.
							if ((subX < 20f && subY < 20f))
							{
								if (!MEDUSA_DOCKED && eENERGY[EN] > 0f)
								{
									MEDUSA_USING_HATCH = true;
								}
								// Move type 22 rises to height 2 and takes 40 updates from 0;
								// other move types stop at 1 after 20.
								if (eMOVEtype[PLY_MEDUSA_HACKED_NUM] == 22)
								{
									if (eZ[EN] < 2f)
									{
										eZ[EN] = eZ[EN] + 0.05f;
									}
								}
								else
								{
									if (eZ[EN] < 1f)
									{
										eZ[EN] = eZ[EN] + 0.05f;
									}
								}
							}
							// AUTO DOCKING TO LANDING PLATFORM
							if ( (subX < 5*grid_scale && subY < 5*grid_scale)  &&  (eMOVEtype[PLY_MEDUSA_HACKED_NUM] == 20 || eMOVEtype[PLY_MEDUSA_HACKED_NUM] == 30))
							{				
								// Docking converts the enemy to type 60 with move type 69 and aims
								// it at hmSHX/hmSHY. It is removed from LEVEL_ENEMIES_LEFT now,
								// which is why the type-60 death branch below does not decrement
								// it again.
								eENEMYtype[EN] = 60;      
								eMOVEtype[EN] = 69;                
								PLY_MEDUSA_HACKING_destruction = -100f;
								PLY_MEDUSA_HACKING_progress = 0f;
								enemyTARGETx[EN] = hmSHX;
								enemyTARGETy[EN] = hmSHY;
								LEVEL_ENEMIES_LEFT = LEVEL_ENEMIES_LEFT - 1;
							}
						}
						// A hacked enemy whose energy has run out ends the hacking state and
						// closes the hatch.
						if (eENERGY[EN] <= 0f)
						{
							PLY_MEDUSA_HACKING_destruction = -100f;
							PLY_MEDUSA_HACKING_progress = 0f;
							PLY_MEDUSA_HACKED_NUM = -1;
							MEDUSA_USING_HATCH = false;
						}
					}
				}
				
				// Escape needs low energy and ALIENBASE_SUPPORT; each matching type sets eESCAPE,
				// and this method clears it only on death.
				if (eENEMY[EN] >= 1f && eENERGY[EN] < difficultyTRIGGER2 && ALIENBASE_SUPPORT)
				{	
					// if on low energy?
					if (eENEMYtype[EN] == 1)
					{
						eESCAPE[EN] = true;
					}
					if (eENEMYtype[EN] == 2)
					{
						eESCAPE[EN] = true;
					}					
					if (eENEMYtype[EN] == 3)
					{
						eESCAPE[EN] = true;
					}
					if (eENEMYtype[EN] >= 5 && eENEMYtype[EN] <= 8)
					{
						eESCAPE[EN] = true;
					}
					if (eENEMYtype[EN] == 17)
					{
						eESCAPE[EN] = true;
					}
					// Carrier types 20 and 30 may flee only while no hacking progress exists.
					if (eENEMYtype[EN] == 20 && PLY_MEDUSA_HACKING_progress == 0f)
					{
						eESCAPE[EN] = true;
					}
					if (eENEMYtype[EN] == 30 && PLY_MEDUSA_HACKING_progress == 0f)
					{
						eESCAPE[EN] = true;
					}
					
				}
				// Death pays score and blue resources by type. Types 40 and 60 do not reduce
				// LEVEL_ENEMIES_LEFT; type 60 already did so when it docked.
				if (eENEMY[EN] >= 1f && eENERGY[EN] <= 0f)
				{	
					if (eENEMYtype[EN] == 1)
					{
						levelSCORE = levelSCORE + 1300;
						homeBASEresourceBLUE = homeBASEresourceBLUE + 5;
						LEVEL_ENEMIES_LEFT = LEVEL_ENEMIES_LEFT - 1;
						agressivityMETER = agressivityMETER - agresKILL;
					}
					if (eENEMYtype[EN] == 2)
					{
						levelSCORE = levelSCORE + 1400;
						homeBASEresourceBLUE = homeBASEresourceBLUE + 6;
						LEVEL_ENEMIES_LEFT = LEVEL_ENEMIES_LEFT - 1;
						agressivityMETER = agressivityMETER - agresKILL;
					}
					if (eENEMYtype[EN] == 3)
					{
						levelSCORE = levelSCORE + 1600;
						homeBASEresourceBLUE = homeBASEresourceBLUE + 8;
						LEVEL_ENEMIES_LEFT = LEVEL_ENEMIES_LEFT - 1;
						agressivityMETER = agressivityMETER - agresKILL;
					}

					if (eENEMYtype[EN] == 4)
					{
						levelSCORE = levelSCORE + 1600;
						homeBASEresourceBLUE = homeBASEresourceBLUE + 7;
						LEVEL_ENEMIES_LEFT = LEVEL_ENEMIES_LEFT - 1;
						agressivityMETER = agressivityMETER - agresKILL;
					}
					if (eENEMYtype[EN] == 5)
					{
						levelSCORE = levelSCORE + 1800;
						homeBASEresourceBLUE = homeBASEresourceBLUE + 8;
						LEVEL_ENEMIES_LEFT = LEVEL_ENEMIES_LEFT - 1;
						agressivityMETER = agressivityMETER - agresKILL;
					}
					if (eENEMYtype[EN] == 7)
					{
						levelSCORE = levelSCORE + 1800;
						homeBASEresourceBLUE = homeBASEresourceBLUE + 8;
						LEVEL_ENEMIES_LEFT = LEVEL_ENEMIES_LEFT - 1;
						agressivityMETER = agressivityMETER - agresKILL;
					}
					if (eENEMYtype[EN] == 6)
					{
						levelSCORE = levelSCORE + 1900;
						homeBASEresourceBLUE = homeBASEresourceBLUE + 8;
						LEVEL_ENEMIES_LEFT = LEVEL_ENEMIES_LEFT - 1;
						agressivityMETER = agressivityMETER - agresKILL;
					}
					if (eENEMYtype[EN] == 8)
					{
						levelSCORE = levelSCORE + 1900;
						homeBASEresourceBLUE = homeBASEresourceBLUE + 8;
						LEVEL_ENEMIES_LEFT = LEVEL_ENEMIES_LEFT - 1;
						agressivityMETER = agressivityMETER - agresKILL;
					}
					
					if (eENEMYtype[EN] == 13)
					{
						levelSCORE = levelSCORE + 2000;
						homeBASEresourceBLUE = homeBASEresourceBLUE + 8;
						LEVEL_ENEMIES_LEFT = LEVEL_ENEMIES_LEFT - 1;
						agressivityMETER = agressivityMETER - agresKILL;
					}
					if (eENEMYtype[EN] == 17)
					{
						levelSCORE = levelSCORE + 1800;
						homeBASEresourceBLUE = homeBASEresourceBLUE + 9;
						LEVEL_ENEMIES_LEFT = LEVEL_ENEMIES_LEFT - 1;
						agressivityMETER = agressivityMETER - agresKILL;
					}
					if (eENEMYtype[EN] == 20)
					{
						levelSCORE = levelSCORE + 1500;
						homeBASEresourceBLUE = homeBASEresourceBLUE + 6;
						LEVEL_ENEMIES_LEFT = LEVEL_ENEMIES_LEFT - 1;
						agressivityMETER = agressivityMETER - agresKILL;
						// Types 20 and 30 also count toward carriersDESTROYED.
						carriersDESTROYED = carriersDESTROYED + 1;
					}
					
					if (eENEMYtype[EN] == 30)
					{
						levelSCORE = levelSCORE + 2300;
						homeBASEresourceBLUE = homeBASEresourceBLUE + 8;
						LEVEL_ENEMIES_LEFT = LEVEL_ENEMIES_LEFT - 1;
						agressivityMETER = agressivityMETER - agresKILL;
						carriersDESTROYED = carriersDESTROYED + 1;
					}
					
					if (eENEMYtype[EN] == 40)
					{
						levelSCORE = levelSCORE + 2000;
						homeBASEresourceBLUE = homeBASEresourceBLUE + 8;
						agressivityMETER = agressivityMETER - agresKILL;
					}
					if (eENEMYtype[EN] == 50)
					{
						levelSCORE = levelSCORE + 2100;
						homeBASEresourceBLUE = homeBASEresourceBLUE + 8;
						LEVEL_ENEMIES_LEFT = LEVEL_ENEMIES_LEFT - 1;
						agressivityMETER = agressivityMETER - agresKILL;
					}
					// Losing the type-60 enemy resets every Medusa ownership, autopilot, pickup
					// and dropoff field. It also sets eMOVEtype to 0, so the move-type-22 block
					// check below does not fire.
					if (eENEMYtype[EN] == 60)
					{
						eMOVEtype[EN] = 0;
						eENEMYtype[EN] = 0;
						PLY_OWNS_MEDUSA = false;
						PLY_MEDUSA_HACKING_destruction = 0f;
						PLY_MEDUSA_HACKING_progress = 0f;
						PLY_MEDUSA_HACKED_NUM = -1;
						MEDUSA_USING_HATCH = false;
						MEDUSA_DOCKED = false;
						MEDUSA_PILOT_MANUAL = false;
						homebase_SIDESTEP_MEDUSA = 0f;
						MEDUSA_CURRENT_ASSET_ARRAY_NUM = 0;
						LUNCHmenuSELECTOR = 0;
						MEDUSA_PILOT_AUTO = false;
						// remove container at dropoff
						if (MEDUSA_AUTOPILOT_DESTINATION == 6 || MEDUSA_AUTOPILOT_DESTINATION == 7)
						{
							// Autopilot destinations 6 and 7 clear the mine cell, and destination
							// 2 clears the dropoff cell, by writing -450 to level layer 0.
							level[minePOSxARRAY, minePOSyARRAY, 0] = -450f;
						}
						
						if (MEDUSA_AUTOPILOT_DESTINATION == 2)
						{
							level[MEDUSA_DROPOFF_posX , MEDUSA_DROPOFF_posY , 0] = -450f;			
						}
						// The destination cell is rewritten only when it holds 75 (becoming 99) or
						// 73 (becoming -450); other values are left unchanged.
						if (level[MEDUSA_AUTOPILOT_DESTINATION_X, MEDUSA_AUTOPILOT_DESTINATION_Y, 0] == 75f)
						{
							level[MEDUSA_AUTOPILOT_DESTINATION_X, MEDUSA_AUTOPILOT_DESTINATION_Y, 0] = 99f;
						}
						if (level[MEDUSA_AUTOPILOT_DESTINATION_X, MEDUSA_AUTOPILOT_DESTINATION_Y, 0] == 73f)
						{
							level[MEDUSA_AUTOPILOT_DESTINATION_X, MEDUSA_AUTOPILOT_DESTINATION_Y, 0] = -450f;
						}
						MEDUSA_AUTOPILOT_DESTINATION = 0;
						MEDUSA_DROPOFF = false;
						MEDUSA_DROPOFF_STEP = 0;
						MEDUSA_DROPOFF_posX = 0;
						MEDUSA_DROPOFF_posY = 0;
						MEDUSA_PICKUP = false;
						MEDUSA_PICKUP_FL = false;
						MEDUSA_PICKUP_STEP = 0;
						pZ = 0f;
						MEDUSA_AUTOPILOT_MENU = false;
						MEDUSA_AUTOPILOT_MENU3 = false;
						MEDUSA_AUTOPILOT_DESTINATION_X = 0;
						MEDUSA_AUTOPILOT_DESTINATION_Y = 0;
						MEDUSA_DROPOFF2 = false;
						MEDUSA_PICKUP2 = false;
						medusa_loadingZ = 0f;
						PLY_MEDUSA_ASSET = 0;
					}
					// Cleanup shared by every dying enemy: the slot is deactivated and its timers
					// reset, and a middle explosion is queued at its position.
					eENEMY[EN] = 0f;
					eENERGY[EN] = 0f;
					eDIR[EN] = 0;
					EradarFL[EN] = false;
					eESCAPE[EN] = false;
					eRECHARGING[EN] = false;
					enmSHAKEcounter[EN] = 0;
					enmSHAKE[EN] = 0f;
					enmACCESSORY[EN] = 0f;
					explSEQXt = eX[EN];
					explSEQYt = eY[EN];
					explSEQZt = 0f;
					explSEQTYPEt = 3;		// middle explosion
					EXPLOSION_SEQ_INIT();
					// Clears the three enemy_level cells recorded for this enemy, so the grid no
					// longer marks them as occupied.
					enemy_level[eXposBUF1[EN], eYposBUF1[EN]] = 0;
					enemy_level[eXposBUF2[EN], eYposBUF2[EN]] = 0;
					enemy_level[eXposSH[EN], eYposSH[EN]] = 0;
					// instantiate block if required
					if (eMOVEtype[EN] == 22)
					{	
						// A dying enemy with move type 22 leaves a bluerock at its position.
						astFXt = eX[EN];
						astFYt = eY[EN];
						BLUEROCK_FROM_TERRAIN_INIT();
					}
					int ENR;
					bool en_stop = false;
					// This slot's eRECHARGING was cleared above, so the charging sound stops
					// unless another enemy is still recharging.
					for (ENR = 0; ENR < emax; ENR = ENR + 1)
					{
						if (eRECHARGING[ENR])
						{
							en_stop = true;
						}
					}
					if (!en_stop)
					{
						soundEnmCharging.Stop();
					}

				} 
				// engine sound volume from the closest enemy
				if (EN == emax - 1)
				{
					// The volume falls 0.06 per unit of distance and is capped at 0.99. Distance 5
					// gives 0.7, distance 0 gives 0.99, and any distance of about 16.3 or more
					// gives 0.02 or less, which mutes it.
					float enmEngineSOUND = 1f - (CLOSESTENEMYenginesoundDISTANCE * 0.06f);
					if (enmEngineSOUND > 0.99f)
					{
						enmEngineSOUND = 0.99f;
					}
					if (enmEngineSOUND > 0.02f)
					{
						soundEnemyEngine.Volume = enmEngineSOUND;
					}
					else
					{
						soundEnemyEngine.Volume = 0f;
					}				
				}
				EN = EN + 1;
			}
		}
	}
}
