/*
 * Advances the player's gun each frame: it spawns a shot into a free slot when the fire trigger is
 * ready, moves every live shot, and resolves what the shot strikes. Each slot i is tracked through
 * parallel arrays (FLG state, FX/FY position, ZX/ZY direction, FF frames flown). A moving shot is
 * first tested against the level tile under it, and only when that tile matches no tile rule
 * against enemy bullets, enemies, asteroids and player assets. Hits are reported by writing shared
 * particle, explosion and volume fields and raising particleINIT or calling EXPLOSION_INIT. Any
 * hit from the enemy checks onward returns from the whole method, so later slots are not advanced
 * in that call.
 */
using System;

using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Audio;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;

using Sce.PlayStation.HighLevel.Model;

namespace Sce.PlayStation.Framework
{
	public partial class GameFrameworkCosmos : GameFramework
	{
		/// <summary>
		/// Per-slot travel direction, captured from PXx/PYy at spawn; each frame the shot moves
		/// against it by fS, and hit particles are offset along it by viewPortCORRECT.
		/// </summary>
		public float[] ZX = new float[fmax];
		public float[] ZY = new float[fmax];
		/// <summary>
		/// When true, flying shots are also tested against enemy bullets with enmFLG 1 to 4 before
		/// the other enemy checks.
		/// </summary>
		public bool bullet2bullet_collision;
		/// <summary>
		/// Distance a shot travels per frame, recomputed at the start of every update from
		/// playerFIRE_FIREspeed times grid_scale.
		/// </summary>
		public float fS;
		/// <summary>
		/// Scale applied to ZX/ZY when placing a particle next to a hit; each view-mode block below
		/// overwrites it, so it keeps its previous value when no block matches.
		/// </summary>
		public float viewPortCORRECT;

		/// <summary>
		/// Slot states used here: 0 free, 1 just fired in first-person view (muzzle particle
		/// pending), 2 flying, 5 emit one impact particle and free.
		/// </summary>
		public void FIREGUN_UPDATE()
		{
			int i  = 0;
			int ii = 0;

			// Set just before each return, so the continue checks that read it are never reached
			// with it true.
			bool NFG = false;

			// Example: speed 0.5 and grid_scale 2 give a step of 1 level unit per frame.
			fS = playerFIRE_FIREspeed*grid_scale;
			for (i=0;i<MAXFG;i++)
			{
				// FFLG equal to 1 means the gun is ready; once a shot is spawned FFLG is reloaded
				// from ply_shot_freq, so later slots in this loop spawn nothing unless
				// ply_shot_freq is itself 1.
				if (FFLG==1)
				{
					if (FLG[i] == 0 && fgAmmo > 0)
					{
						//SHOOTS FIRED
						levelSHOOTS_FIRED++;

						// Shots start at the negated player position, matching the sign convention
						// used by the move step below.
						FX[i]=-pX;
						FY[i]=-pY;
						ZX[i] = PXx;
						ZY[i] = PYy;
						// Angle stored with the shot; it is not read again in this method.
						GDEG[i] = OPTI_pR_rad;
						// FF counts frames flown and is compared with maxFFdistance to expire the
						// shot.
						FF[i] = 0;
														
						plyshotVOL = 0.120f;
						fgAmmo--;

						// Spawning consumes one ammo and re-arms the trigger countdown.
						FFLG = ply_shot_freq;

						// In first person the slot first passes through state 1 for a muzzle
						// particle; otherwise it goes straight to flying and moves in this same
						// iteration.
						if (FIRST_PERSON_VP == true)
						{
							FLG[i]=1;
						}
						else
						{
							FLG[i]=2;
						}
					}
				}
							
						
				// Because this is an else-if chain, a slot handled here does not move until the
				// next call.
				if (FLG[i]==1)
				{						
					viewPortCORRECT = 0.2f;
					
					// Muzzle particle sits 0.2 of the direction vector from the shot, relative to
					// globalX/globalY.
					particINIx  = (float) (FX[i] - globalX + ZX[i]*viewPortCORRECT);
					particINIy  = (float) (FY[i] - globalY + ZY[i]*viewPortCORRECT);
		
					particSIZE   = 0.1f;
					particTYPE  = 5;
					particSTEP  = (float) 0.01*1;
					particAGE = 0.02f;
		
					// Particle parameters are single shared fields, so a later particle request in
					// the same call replaces these values.
					particleINIT = true;					

					particRNDmagn= 0;
						
					FLG[i] = 2;
				}
				else if (FLG[i] == 2)
				{
					// Moves against the direction vector and adds worldX/worldY so the shot
					// follows the world's own shift this frame.
					FX[i] = (float) (FX[i]-ZX[i]*fS + worldX);
					FY[i] = (float) (FY[i]-ZY[i]*fS + worldY);

					// Position relative to globalX/globalY, used by every enemy, asteroid and
					// asset test below and by the state-5 particle.
					OPTI_FX_global = (float) (FX[i]-globalX);
					OPTI_FY_global = (float) (FY[i]-globalY);
					
					//new level scale
					DX = FX[i] * grid_size  + XlevelX;
					// DX and DY turn the level position into a fractional cell index; the clamps
					// keep both in 0..levelmax-1 so the level lookups stay in range, e.g. with
					// levelmax 64 an index of 70.3 becomes 63.
					DY = FY[i] * grid_size  + YlevelY;

					//overlimit
					if (DX < 0)
					{
						DX = 0;
					}
					else if (DX > levelmax-1)
					{
						DX = levelmax-1;
					}
					if (DY < 0)
					{
						DY = 0;
					}
					else if (DY > levelmax-1)
					{
						DY = levelmax-1;
					}

					// After maxFFdistance frames the slot is freed, but the collision tests below
					// still run for it this frame.
					if (FF[i] < maxFFdistance)
					{
						FF[i] += 1;
					}
					else
					{
						FLG[i]=0;
					}


					// Tile rules are checked in order and the first matching range wins, so later
					// ranges only see values not caught earlier; a matched block tile whose hitbox
					// is missed skips all enemy and asteroid checks for this frame.
					if (	level[(int)DX,(int)DY,0] >= 51f && level[(int)DX,(int)DY,0] <= 55f	) // BLUE-GREEN-red BLOX HARDEST
					{
						//blox def
						float pX,pY;
						// Centre of the cell in level units, e.g. cell 12 with XlevelX 10,
						// grid_multipl 2 and shift 1 gives 5.
						pX = (((int)DX-XlevelX)*grid_multipl + shift);
						pY = (((int)DY-YlevelY)*grid_multipl + shift);
		
						float space = 0.9f;
						// Square hitbox of half-width 0.9 around the cell centre, compared against
						// the unshifted level position FX/FY.
						if	(	FX[i] > pX-space && FX[i] < pX+space && FY[i] > pY-space && FY[i] < pY+space )
						{
							//blox hit
							//ammounts of hits
							energy_level[(int)DX,(int)DY]++;

							// A hard-block hit counts as a hit, adds 3 to the score and increments
							// the cell's energy_level counter.
							levelSHOOTS_HITS++;
							levelSCORE += 3;

							// View modes 2 to 5 pick particle placement and size; the first-person
							// block is tested last, so it overrides them.
							if (VIEW_MODE == 2)
							{
								viewPortCORRECT = 0.17f;
								particRNDmagn= 0.6f;
								particSIZE = 2; 				
								particSTEP = -0.1f;
								particAGE = 0.1f;
							}
							if (VIEW_MODE == 3)
							{
								viewPortCORRECT = 0.4f;
								particRNDmagn= 0.6f;
								particSIZE = 2; 				
								particSTEP = -0.1f;
								particAGE = 0.1f;
								
							}
							if (VIEW_MODE == 4)
							{
								viewPortCORRECT = 0.4f;
								particRNDmagn= 0.6f;
								particSIZE = 2; 				
								particSTEP = -0.1f;
								particAGE = 0.1f;
							}
							if (VIEW_MODE == 5)
							{
								viewPortCORRECT = 0.4f;
								particRNDmagn= 0.6f;
								particSIZE = 2; 				
								particSTEP = -0.1f;
								particAGE = 0.1f;
							}
							if (FIRST_PERSON_VP == true)
							{
								viewPortCORRECT = 0.2f;
								particRNDmagn= 0.3f;
								particSIZE = 1.8f; 				
								particSTEP = -0.1f;
								particAGE = 0.1f;
							}

							// Hit particle is placed at the block centre, not at the shot, shifted
							// relative to globalX/globalY.
							particINIx  = (float)(pX-globalX) + ZX[i]*viewPortCORRECT;
							particINIy  = (float)(pY-globalY) + ZY[i]*viewPortCORRECT;
							particTYPE  = 1;
							particleINIT = true;
							particROTATION = 1; 
							// Freeing the slot stops its flight; the hit is only reported through
							// the shared fields set here.
							FLG[i]=0;	



							exploopVOL = 0.2f;


						}
					}
					else if (level[(int)DX,(int)DY,0] == 102f || level[(int)DX,(int)DY,0] == 103f  || level[(int)DX,(int)DY,0] == 104f) // boxes WB red PW blue
					{
						//blox def
						float pX,pY;
						// Box tiles 102 to 104 use the same centre formula but a wider hitbox and
						// larger particles.
						pX = (((int)DX-XlevelX)*grid_multipl + shift);
						pY = (((int)DY-YlevelY)*grid_multipl + shift);
		
						// Half-width 1.3, so a shot up to 1.3 units from the centre on each axis
						// hits.
						float space = 1.3f;
						if	(	FX[i] > pX-space && FX[i] < pX+space && FY[i] > pY-space && FY[i] < pY+space )
						{
							//blox hit
							//ammounts of hits
							energy_level[(int)DX,(int)DY]++;

							levelSHOOTS_HITS++;
							levelSCORE += 3;
							

							if (VIEW_MODE == 2)
							{
								viewPortCORRECT = 0.17f;
								particRNDmagn= 0.6f;
								particSIZE = 3; 				
								particSTEP = -0.1f;
								particAGE = 0.1f;
							}
							if (VIEW_MODE == 3)
							{
								viewPortCORRECT = 0.4f;
								particRNDmagn= 0.6f;
								particSIZE = 3; 				
								particSTEP = -0.1f;
								particAGE = 0.1f;
								
							}
							if (VIEW_MODE == 4)
							{
								viewPortCORRECT = 0.4f;
								particRNDmagn= 0.6f;
								particSIZE = 3; 				
								particSTEP = -0.1f;
								particAGE = 0.1f;
							}
							if (VIEW_MODE == 5)
							{
								viewPortCORRECT = 0.4f;
								particRNDmagn= 0.6f;
								particSIZE = 3; 				
								particSTEP = -0.1f;
								particAGE = 0.1f;
							}
							if (FIRST_PERSON_VP == true)
							{
								viewPortCORRECT = 0.46f;
								particRNDmagn= 0.3f;
								particSIZE = 2.8f; 				
								particSTEP = -0.1f;
								particAGE = 0.1f;
							}

							particINIx  = (float)(pX-globalX) + ZX[i]*viewPortCORRECT;
							particINIy  = (float)(pY-globalY) + ZY[i]*viewPortCORRECT;
							particTYPE  = 1;
							particleINIT = true;
							particROTATION = 1;
							FLG[i]=0;				
							
							exploopVOL = 0.2f;

						}
					}
					else if (level[(int)DX,(int)DY,0] == 100) // only 1 collision
					{
						//blox def
						float pX,pY;
						pX = (((int)DX-XlevelX)*grid_multipl + shift);
						pY = (((int)DY-YlevelY)*grid_multipl + shift);
						
						// Tile 100 uses a 1.0 hitbox and, unlike the other block rules, changes
						// neither energy_level nor the score.
						float space = 1.0f;
						if	(	FX[i] > pX-space && FX[i] < pX+space && FY[i] > pY-space && FY[i] < pY+space )
						{
							//blok hit
							if (VIEW_MODE == 2)
							{
								viewPortCORRECT = 0.17f;
								particRNDmagn= 0.6f;
								particSIZE = 2; 				
								particSTEP = -0.1f;
								particAGE = 0.1f;
							}
							if (VIEW_MODE == 3)
							{
								viewPortCORRECT = 0.4f;
								particRNDmagn= 0.6f;
								particSIZE = 2; 				
								particSTEP = -0.1f;
								particAGE = 0.1f;
								
							}
							if (VIEW_MODE == 4)
							{
								viewPortCORRECT = 0.4f;
								particRNDmagn= 0.6f;
								particSIZE = 2; 				
								particSTEP = -0.1f;
								particAGE = 0.1f;
							}
							if (VIEW_MODE == 5)
							{
								viewPortCORRECT = 0.4f;
								particRNDmagn= 0.6f;
								particSIZE = 2; 				
								particSTEP = -0.1f;
								particAGE = 0.1f;
							}
							if (FIRST_PERSON_VP == true)
							{
								viewPortCORRECT = 0.5f;
								particRNDmagn= 0.3f;
								particSIZE = 2f; 				
								particSTEP = -0.1f;
								particAGE = 0.1f;
							}
							particINIx  = (float)(pX-globalX) + ZX[i]*viewPortCORRECT;
							particINIy  = (float)(pY-globalY) + ZY[i]*viewPortCORRECT;
							particTYPE  = 1;
							particleINIT = true;
							particROTATION = 1;
							FLG[i]=0;			
							
							exploopVOL = 0.2f;

							levelSHOOTS_HITS++;
						}
					}
					else if (level[(int)DX,(int)DY,0] == 56f) // EXPLO BLOCKS
					{
						// Tile 56 has no hitbox test: any shot entering the cell triggers it.
						if (VIEW_MODE == 2)
						{
							viewPortCORRECT = 0.17f;							
							particSIZE = 1; 				
							particAGE = 0.2f;
						}
						if (VIEW_MODE == 3)
						{
							viewPortCORRECT = 0.43f;							
							particSIZE = 1; 				
							particAGE = 0.2f;							
						}
						if (VIEW_MODE == 4)
						{
							viewPortCORRECT = 0.43f;							
							particSIZE = 1; 				
							particAGE = 0.2f;
						}
						if (VIEW_MODE == 5)
						{
							viewPortCORRECT = 0.45f;							
							particSIZE = 1; 				
							particAGE = 0.2f;
						}
						if (FIRST_PERSON_VP == true)
						{
							viewPortCORRECT = 0.2f;							
							particSIZE = 0.5f; 				
							particAGE = 0.1f;
						}
						particINIx  = OPTI_FX_global + ZX[i]*viewPortCORRECT;
						particINIy  = OPTI_FY_global + ZY[i]*viewPortCORRECT;
						particTYPE  = 1;						
						particSTEP = -0.05f;
						particleINIT = true;
						particRNDmagn= 0;
						FLG[i]=0;
											
						hitVOL = 0.4f;

						// Overwrites the tile with -450, which none of the tile ranges above
						// match, and clears the cell's enemy_level entry.
						level[(int)DX,(int)DY,0] = -450;
						enemy_level[(int)DX,(int)DY] = 0; 

						//THROW BLOCK
						astFXt = (((int)DX-levelmid)*grid_multipl + shift);
						// Thrown-block position uses levelmid instead of XlevelX/YlevelY as the
						// offset, with zero initial target, before BLUEROCK_FROM_TERRAIN_INIT
						// reads these fields.
						astFYt = (((int)DY-levelmid)*grid_multipl + shift);						
						astTXt = 0;
						astTYt = 0;
						BLUEROCK_FROM_TERRAIN_INIT();
						levelSHOOTS_HITS++;

					}
					else if (level[(int)DX,(int)DY,0] >= 57 && level[(int)DX,(int)DY,0] <= 58)  //all GROUPS
					{
						// Tiles 57 and 58 absorb the shot by lowering layer 1 of the cell by 0.5,
						// leaving layer 0 untouched.
						level[(int)DX,(int)DY,1] -= 0.5f;
									
						FLG[i]=0;
						
						hitVOL = 0.4f;


						levelSHOOTS_HITS++;
					}
					else if (level[(int)DX,(int)DY,0] >= 0 && level[(int)DX,(int)DY,0] <= 50)  //all BROWN
					{
						// Tiles 0 to 50 are eroded by 0.5 per shot, e.g. 1.0 becomes 0.5, then
						// 0.0, then -0.5, after which the cell no longer matches any tile rule and
						// shots reach the enemy checks.
						level[(int)DX,(int)DY,0] -= 0.5f;

						FLG[i]=0;
						
						hitVOL = 0.4f;

						levelSHOOTS_HITS++;
					}
					else if (level[(int)DX,(int)DY,0] >= 51 && level[(int)DX,(int)DY,0] <= maxNUMcollisionBLOX) // ALL FIGURES!
					{
						// Only values from 59 up to maxNUMcollisionBLOX reach this rule, since 51
						// to 58 are taken above; the shot is absorbed with a particle but no hit
						// is counted.
						if (VIEW_MODE == 2)
						{
							viewPortCORRECT = 0.17f;							
							particSIZE = 1; 				
							particAGE = 0.2f;
						}
						if (VIEW_MODE == 3)
						{
							viewPortCORRECT = 0.43f;							
							particSIZE = 0.8f; 				
							particAGE = 0.2f;							
						}
						if (VIEW_MODE == 4)
						{
							viewPortCORRECT = 0.43f;							
							particSIZE = 1; 				
							particAGE = 0.2f;
						}
						if (VIEW_MODE == 5)
						{
							viewPortCORRECT = 0.45f;							
							particSIZE = 1; 				
							particAGE = 0.2f;
						}
						if (FIRST_PERSON_VP == true)
						{
							viewPortCORRECT = 0.2f;							
							particSIZE = 0.6f; 				
							particAGE = 0.1f;
						}
						particINIx  = OPTI_FX_global + ZX[i]*viewPortCORRECT;
						particINIy  = OPTI_FY_global + ZY[i]*viewPortCORRECT;
						particTYPE  = 1;						
						particSTEP = -0.05f;
						particleINIT = true;
						particRNDmagn= 0;
						FLG[i]=0;
											
						hitVOL = 0.4f;
					}
					else
					{
					// Reached only when the tile matched no rule above.
					if (bullet2bullet_collision == true) // bullet 2 bullet collision
					{
						for(ii=0;ii<enmMAXFG;ii++)
						{
							if (enmFLG[ii]>0 && enmFLG[ii]<5)
							{
								//blox def
								float pX,pY,diameterB2B;
								double angleCALC;
								// Atan2 takes x first, so Sin of the angle gives the x part and
								// Cos the y part of the direction from the enemy bullet to the
								// shot.
								angleCALC = Math.Atan2(OPTI_FX_global-enmFX[ii], OPTI_FY_global-enmFY[ii]);
								diameterB2B = 0.2f;
								// Point on a 0.2-radius circle around the enemy bullet facing the
								// shot; the shot must lie within 0.1 of it on each axis.
								pX = (float) (enmFX[ii] + (Math.Sin(angleCALC)*diameterB2B));
								pY = (float) (enmFY[ii] + (Math.Cos(angleCALC)*diameterB2B));

								float space = 0.1f;
								if	(		OPTI_FX_global < pX+space && OPTI_FX_global > pX-space 
										&&	OPTI_FY_global < pY+space && OPTI_FY_global > pY-space
									)
								{
									exploopVOL = 0.17f;
						
									FLG[i]=0;
									levelSHOOTS_HITS++;
									levelSCORE += 1;
										
									// Each collision costs the enemy bullet one energy and scores
									// 1.
									enmBULLETenergy[ii]--;

									if (VIEW_MODE == 2)
									{
										viewPortCORRECT = 0.17f;
										particTYPE = 1;
										particSIZE = 1; 				
										particAGE = 0.1f;
									}
									if (VIEW_MODE == 3)
									{
										viewPortCORRECT = 0.5f;
										particTYPE = 1;
										particSIZE = 1; 				
										particAGE = 0.1f;
										
									}
									if (VIEW_MODE == 4)
									{
										viewPortCORRECT = 0.5f;
										particTYPE = 1;
										particSIZE = 1; 				
										particAGE = 0.1f;
									}
									if (VIEW_MODE == 5)
									{
										viewPortCORRECT = 0.5f;
										particTYPE = 1;
										particSIZE = 1; 				
										particAGE = 0.1f;
									}
									if (FIRST_PERSON_VP == true)
									{
										viewPortCORRECT = 0.2f;
										particTYPE = 5;
										particSIZE = 0.7f; 				
										particAGE = 0.05f;
									}
									particINIx  	= enmFX[ii] + ZX[i]*viewPortCORRECT;
									particINIy  	= enmFY[ii] + ZY[i]*viewPortCORRECT;
									particSTEP 		= -0.05f;
									particleINIT	= true;
									particRNDmagn	= 0;							
									NFG = true;

									// Returns from the whole update, so slots after i are neither
									// spawned nor moved this call.
									return;
								}
							}
						}
						if (NFG == true)
						{
							NFG = false;
							continue;
						}
					}

					//others enmys
					for(ii=0;ii<enmMAXFG;ii++)
					{
						// enmFLG 5 entries are tested with a plain square box of half-width 0.5
						// and lose 5 energy per hit.
						if (enmFLG[ii]==5)
						{
							//blox def
							float pX,pY,diameterB2B;
							
							diameterB2B = 0.5f;
							pX = enmFX[ii];
							pY = enmFY[ii];

							if	(	OPTI_FX_global < pX+diameterB2B && OPTI_FX_global > pX-diameterB2B && OPTI_FY_global < pY+diameterB2B && OPTI_FY_global > pY-diameterB2B )
							{
								exploopVOL = 0.17f;
						
								FLG[i]=0;
								levelSHOOTS_HITS++;
								levelSCORE += 1;
									
								enmBULLETenergy[ii]-=5;

								if (VIEW_MODE == 2)
								{
									viewPortCORRECT = 0.17f;
									particTYPE = 1;
									particSIZE = (float) 1.2; 				
									particAGE = 0.1f;
								}
								if (VIEW_MODE == 3)
								{
									viewPortCORRECT = 0.35f;
									particTYPE = 1;
									particSIZE = 1.2f; 				
									particAGE = 0.1f;									
								}
								if (VIEW_MODE == 4)
								{
									viewPortCORRECT = 0.5f;
									particTYPE = 1;
									particSIZE = 1.2f; 				
									particAGE = 0.1f;
								}
								if (VIEW_MODE == 5)
								{
									viewPortCORRECT = 0.5f;
									particTYPE = 1;
									particSIZE = 1.2f; 				
									particAGE = 0.1f;
								}
								if (FIRST_PERSON_VP == true)
								{
									viewPortCORRECT = 0.2f;
									particTYPE = 5;
									particSIZE = 0.9f; 				
									particAGE = 0.05f;
								}
								particINIx  	= enmFX[ii] + ZX[i]*viewPortCORRECT;
								particINIy  	= enmFY[ii] + ZY[i]*viewPortCORRECT;
								particSTEP 		= -0.05f;
								particleINIT	= true;
								particRNDmagn	= 0.1f;							
								NFG = true;

								return;
							
							}

							if (NFG == true)
							{
								NFG = false;
							}
						}
					}
				
					for(ii=0;ii<emax;ii++)
					{
						// Skips only the hacked enemy index while it is docked; all other indices
						// are always tested.
						if (ii != PLY_MEDUSA_HACKED_NUM || MEDUSA_DOCKED == false )
						{

						//enemy
							if (	eENERGY[ii]>0 
									&&	(		(eZ[ii] > -0.3f && eZ[ii] < 0.3f) //only at landscape
											||	eMOVEtype[ii] == 35
											||	(ii==PLY_MEDUSA_HACKED_NUM && PLY_MEDUSA_ASSET == 2 && eZ[ii] > -0.3f)
										)
							   )
							{
						
								//blox def
								float pX,pY,diameterB2B;
							
								// Box half-width scales with eSc, e.g. eSc 0.5 gives 0.7.
								diameterB2B = eSc*1.4f;
								pX = eX[ii];
								pY = eY[ii];

								if	(	OPTI_FX_global < pX+diameterB2B && OPTI_FX_global > pX-diameterB2B && OPTI_FY_global < pY+diameterB2B && OPTI_FY_global > pY-diameterB2B )
								{
									exploopVOL = 0.17f;
						
									FLG[i]=0;
									levelSHOOTS_HITS++;
									levelSCORE += 2;

									// A recharging enemy takes no damage; otherwise it loses 1
									// energy, and type 50 loses a second point with a longer
									// shake.
									if (!eRECHARGING[ii])
									{
										eENERGY[ii]-=1;
										enmSHAKEcounter[ii]= 20;
									}								

									if (!eRECHARGING[ii] && eENEMYtype[ii] == 50)
									{
										eENERGY[ii]-=1;
										enmSHAKEcounter[ii]= 60;
									}
					
									// Every enemy hit lowers agressivityMETER by agresSHOT,
									// whether or not damage was dealt.
									agressivityMETER-=agresSHOT;

									// While hacking an enemy the player does not yet own, hits on
									// it add 10 to hacking progress and give back 1 energy, so a
									// non-recharging enemy of another type than 50 ends the hit
									// with unchanged energy.
									if (PLY_MEDUSA_HACKED_NUM >= 0 && PLY_OWNS_MEDUSA == false)
									{
										if (ii == PLY_MEDUSA_HACKED_NUM)
										{
											exploopVOL = 0.27f;
											PLY_MEDUSA_HACKING_progress += 10;
											eENERGY[ii]+=1;

										}
									}

									if (VIEW_MODE == 2)
									{
										viewPortCORRECT = 0.17f;
										particRNDmagn= 0.6f;
										particSIZE = 2.2f; 				
										particSTEP = -0.05f;
										particAGE = 0.05f;
									}
									if (VIEW_MODE == 3)
									{
										viewPortCORRECT = 0.5f;
										particRNDmagn= 0.6f;
										particSIZE = 2.2f; 				
										particSTEP = -0.05f;
										particAGE = 0.05f;
										
									}
									if (VIEW_MODE == 4)
									{
										viewPortCORRECT = 0.5f;
										particRNDmagn= 0.6f;
										particSIZE = 2.2f; 				
										particSTEP = -0.05f;
										particAGE = 0.05f;
									}
									if (VIEW_MODE == 5)
									{
										viewPortCORRECT = 0.5f;
										particRNDmagn= 0.6f;
										particSIZE = 2.2f; 				
										particSTEP = -0.05f;
										particAGE = 0.05f;
									}
									if (FIRST_PERSON_VP == true)
									{
										viewPortCORRECT = 0.2f;
										particRNDmagn= 0.3f;
										particSIZE = 2.2f; 				
										particSTEP = -0.05f;
										particAGE = 0.1f;
									}
									particINIx  	= eX[ii] + ZX[i]*viewPortCORRECT;
									particINIy  	= eY[ii] + ZY[i]*viewPortCORRECT;
									particTYPE  	= 1;
									particleINIT 	= true;
									particROTATION 	= 1; 
									NFG = true;

									return;
							
								}
							
						
							}
						}
					}
					if (NFG == true)
					{
						NFG = false;
						continue;
					}

//Asteroids Hit
					for(ii=0;ii<astMAX;ii++)
					{


						
							// Asteroid tests share one shape: a point on a circle of radius
							// sizeAST*grid_scale around the asteroid facing the shot, with a box
							// of 0.2 times that radius, so the shot hits the rim.
							if (astFLG[ii] == 13)
							{

								//blox def
								float pX,pY,diameterB2B,angleCALC,sizeAST;

								// Example: grid_scale 1 and sizeAST 1.3 for iron give a 1.3 rim
								// radius and a 0.26 box half-width.
								angleCALC = (float) Math.Atan2(OPTI_FX_global-astFX[ii],OPTI_FY_global-astFY[ii]);
								sizeAST = 1f;
							
								diameterB2B = ((float) sizeAST*grid_scale)*0.2f;
								pX = (float) (astFX[ii]+(Math.Sin(angleCALC)*((float) sizeAST*grid_scale)));
								pY = (float) (astFY[ii]+(Math.Cos(angleCALC)*((float) sizeAST*grid_scale)));

								if	(	OPTI_FX_global < pX+diameterB2B && OPTI_FX_global > pX-diameterB2B && OPTI_FY_global < pY+diameterB2B && OPTI_FY_global > pY-diameterB2B )
								{
									exploopVOL = 0.17f;
						
									FLG[i]=0;
									astEN[ii]-=1;

									levelSHOOTS_HITS++;
						
									float magnETIC;
									magnETIC = 0.003f;
									// Nudges the asteroid's astZX/astZY along the asteroid-to-shot
									// direction by magnETIC.
									astZX[ii] += (float) ( Math.Sin(angleCALC) * magnETIC );
									astZY[ii] += (float) ( Math.Cos(angleCALC) * magnETIC );

									//explotion
									explXt	= pX;
									explYt	= pY;
									explZt	= 0;
									// Explosion parameters are staged in the expl*t fields and
									// consumed by EXPLOSION_INIT at the rim hit point.
									explTYPEt = 9;
									explMINt = 0;
									explMAXt = 1;
									explSPDt = 0.1f;
									explRt	= angleCALC;
									EXPLOSION_INIT();

									return;
								}
							}
							else if (astFLG[ii] == 100 || astFLG[ii] == 101 || astFLG[ii] == 103) //auto-click
							{

								//blox def
								float pX,pY,diameterB2B,angleCALC,sizeAST;

								angleCALC = (float) Math.Atan2(OPTI_FX_global-astFX[ii],OPTI_FY_global-astFY[ii]);
								// Types 100, 101 and 103 use bombSC as size, take no energy and
								// count no hit, but get a much stronger nudge.
								sizeAST = bombSC;
							
								diameterB2B =((float) sizeAST*grid_scale)*0.2f;
								pX = (float) (astFX[ii]+(Math.Sin(angleCALC)*((float) sizeAST*grid_scale)));
								pY = (float) (astFY[ii]+(Math.Cos(angleCALC)*((float) sizeAST*grid_scale)));

								if	(	OPTI_FX_global < pX+diameterB2B && OPTI_FX_global > pX-diameterB2B && OPTI_FY_global < pY+diameterB2B && OPTI_FY_global > pY-diameterB2B )
								{
									exploopVOL = 0.17f;
						
									FLG[i]=0;
					
									float magnETIC;
									magnETIC = 0.0275f;
									astZX[ii] += (float) ( Math.Sin(angleCALC) * magnETIC );
									astZY[ii] += (float) ( Math.Cos(angleCALC) * magnETIC );

									//explotion
									explXt	= pX;
									explYt	= pY;
									explZt	= 0;
									explTYPEt = 9;
									explMINt = 0;
									explMAXt = 1;
									explSPDt = 0.1f;
									explRt	= angleCALC;
									EXPLOSION_INIT();
											
									return;
								}
							}
							else if (astFLG[ii] == 4 ) //steel
							{

								//blox def
								float pX,pY,diameterB2B,angleCALC,sizeAST;

								angleCALC = (float) Math.Atan2(OPTI_FX_global-astFX[ii],OPTI_FY_global-astFY[ii]);
								sizeAST = 1;
							
								diameterB2B = ((float) sizeAST*grid_scale)*0.2f;
								pX = (float) (astFX[ii]+(Math.Sin(angleCALC)*((float) sizeAST*grid_scale)));
								pY = (float) (astFY[ii]+(Math.Cos(angleCALC)*((float) sizeAST*grid_scale)));

								if	(	OPTI_FX_global < pX+diameterB2B && OPTI_FX_global > pX-diameterB2B && OPTI_FY_global < pY+diameterB2B && OPTI_FY_global > pY-diameterB2B )
								{
									exploopVOL = 0.17f;
						
									FLG[i]=0;
									astEN[ii]-=1;
					
									levelSHOOTS_HITS++;
									levelSCORE += 1;
						
									float magnETIC;
									magnETIC = 0.002f;
									astZX[ii] += (float) ( Math.Sin(angleCALC) * magnETIC );
									astZY[ii] += (float) ( Math.Cos(angleCALC) * magnETIC );

									//explotion
									explXt	= pX;
									explYt	= pY;
									explZt	= 0;
									explTYPEt = 9;
									explMINt = 0;
									explMAXt = 1;
									explSPDt = 0.1f;
									explRt	= angleCALC;
									EXPLOSION_INIT();
												
									return;
								}
							}
						
							else if (astFLG[ii] == 3 || astFLG[ii] == 102) //iron
							{
								//blox def
								float pX,pY,diameterB2B,angleCALC,sizeAST;

								angleCALC = (float) Math.Atan2(OPTI_FX_global-astFX[ii],OPTI_FY_global-astFY[ii]);
								sizeAST = 1.3f;
							
								diameterB2B = ((float) sizeAST*grid_scale)*0.2f;
								pX = (float) (astFX[ii]+(Math.Sin(angleCALC)*((float) sizeAST*grid_scale)));
								pY = (float) (astFY[ii]+(Math.Cos(angleCALC)*((float) sizeAST*grid_scale)));

								if	(	OPTI_FX_global < pX+diameterB2B && OPTI_FX_global > pX-diameterB2B && OPTI_FY_global < pY+diameterB2B && OPTI_FY_global > pY-diameterB2B )
								{
									exploopVOL = 0.17f;
						
									FLG[i]=0;
									astEN[ii]-=1;

									levelSHOOTS_HITS++;
									
									
									float magnETIC;
									magnETIC = 0.002f;
									astZX[ii] += (float) ( Math.Sin(angleCALC) * magnETIC );
									astZY[ii] += (float) ( Math.Cos(angleCALC) * magnETIC );

									explXt	= pX;
									explYt	= pY;
									explZt	= 0;
									explTYPEt = 9;
									explMINt = 0;
									explMAXt = 1;
									explSPDt = 0.1f;
									explRt	= angleCALC;
									EXPLOSION_INIT();
												
									return;
								}
							}
							else if (astFLG[ii] == 1) //asteroids
							{
								//blox def
								float pX,pY,diameterB2B,angleCALC,sizeAST;
							
								angleCALC = (float) Math.Atan2(OPTI_FX_global-astFX[ii],OPTI_FY_global-astFY[ii]);
								sizeAST = 1;
							
								diameterB2B = ((float) sizeAST*grid_scale)*0.2f;
								pX = (float) (astFX[ii]+(Math.Sin(angleCALC)*((float) sizeAST*grid_scale)));
								pY = (float) (astFY[ii]+(Math.Cos(angleCALC)*((float) sizeAST*grid_scale)));

								if	(	OPTI_FX_global < pX+diameterB2B && OPTI_FX_global > pX-diameterB2B && OPTI_FY_global < pY+diameterB2B && OPTI_FY_global > pY-diameterB2B )
								{
									exploopVOL = 0.17f;
									FLG[i]=0;
									astEN[ii]-=1;

									levelSHOOTS_HITS++;

									float magnETIC;
									magnETIC = 0.002f;
									astZX[ii] += (float) ( Math.Sin(angleCALC) * magnETIC );
									astZY[ii] += (float) ( Math.Cos(angleCALC) * magnETIC );

									explXt	= pX;
									explYt	= pY;
									explZt	= 0;
									explTYPEt = 9;
									explMINt = 0;
									explMAXt = 1;
									explSPDt = 0.1f;
									explRt	= angleCALC;
									EXPLOSION_INIT();
											
									return;
								}
							}
							// Tanker rim radius is a fixed 1.5 and box half-width a fixed 0.2,
							// neither scaled by grid_scale.
							if (astFLG[ii] == 2) //miniing tanker
							{
								//blox def
								float pX,pY,diameterB2B,angleCALC,sizeAST;

								angleCALC = (float) Math.Atan2(OPTI_FX_global-astFX[ii],OPTI_FY_global-astFY[ii]);
								sizeAST = 1.5f; 	
								diameterB2B = 0.2f;
								pX = (float) (astFX[ii]+(Math.Sin(angleCALC)*sizeAST));
								pY = (float) (astFY[ii]+(Math.Cos(angleCALC)*sizeAST));

								if	(	OPTI_FX_global < pX+diameterB2B && OPTI_FX_global > pX-diameterB2B && OPTI_FY_global < pY+diameterB2B && OPTI_FY_global > pY-diameterB2B )
								{
									exploopVOL = 0.17f;
									FLG[i]=0;
									astEN[ii]-=1;
									levelSHOOTS_HITS++;
									explXt	= pX;
									explYt	= pY;
									explZt	= 0;
									explTYPEt = 9;
									explMINt = 0;
									explMAXt = 1;
									explSPDt = 0.1f;
									explRt	= angleCALC;
									EXPLOSION_INIT();
											
									return;
								}
							}
						
						
						
						
					}
				
					//Player Asset
					for(ii=plyMaxASSET+3;ii>plyMaxASSET;ii--)
					{
						// The loop covers the three indices above plyMaxASSET, from plyMaxASSET+3
						// down, e.g. 8, 7 and 6 when plyMaxASSET is 5; only assets with energy
						// above 0 block shots.
						if (plyASTenrg[ii]>0)
						{
							float difX,difY;

							difX = (float) Math.Abs(OPTI_FX_global-plyASTx[ii]);
							difY = (float) Math.Abs(OPTI_FY_global-plyASTy[ii]);

							// Shots within 1.1 on each axis are absorbed with a particle but the
							// asset loses no energy and no hit is counted.
							if (difX < 1.1f && difY < 1.1f)
							{
								exploopVOL = 0.17f;
								FLG[i]=0;
											
														
								if (VIEW_MODE == 2)
								{
									viewPortCORRECT = 0.17f;
									particRNDmagn= 0.3f;
									particSIZE = 2.2f; 				
									particSTEP = -0.05f;
									particAGE = 0.05f;
								}
								if (VIEW_MODE == 3)
								{
									viewPortCORRECT = 0.5f;
									particRNDmagn= 0.3f;									
									particSIZE = 2.2f; 				
									particSTEP = -0.05f;
									particAGE = 0.05f;
									
								}
								if (VIEW_MODE == 4)
								{
									viewPortCORRECT = 0.5f;
									particRNDmagn= 0.3f;
									particSIZE = 2.2f; 				
									particSTEP = -0.05f;
									particAGE = 0.05f;
								}
								if (VIEW_MODE == 5)
								{
									viewPortCORRECT = 0.5f;
									particRNDmagn= 0.3f;
									particSIZE = 2.2f; 				
									particSTEP = -0.05f;
									particAGE = 0.05f;
								}
								if (FIRST_PERSON_VP == true)
								{
									viewPortCORRECT = 0.2f;
									particRNDmagn= 0.3f;
									particSIZE = 2.2f; 				
									particSTEP = -0.05f;
									particAGE = 0.1f;
								}
								particINIx  	= plyASTx[ii] + ZX[i]*viewPortCORRECT;
								particINIy  	= plyASTy[ii] + ZY[i]*viewPortCORRECT;
								particTYPE  	= 1;
								particleINIT 	= true;
								particROTATION 	= 1; 
								NFG = true;
								return;
							
								}

							if (NFG == true)
							{
								NFG = false;
							}
						
						}
					}
					}


				}
				
				else if (FLG[i]==5)
				{
					// State 5 emits one impact particle placed from OPTI_FX_global/OPTI_FY_global
					// with the same view-mode rules, then frees the slot.
					if (VIEW_MODE == 2)
					{
						viewPortCORRECT = 0.17f;							
						particSIZE = 1; 				
						particAGE = 0.2f;
					}
					if (VIEW_MODE == 3)
					{
						viewPortCORRECT = 0.25f;							
						particSIZE = 1; 				
						particAGE = 0.2f;							
					}
					if (VIEW_MODE == 4)
					{
						viewPortCORRECT = 0.25f;							
						particSIZE = 1; 				
						particAGE = 0.2f;
					}
					if (VIEW_MODE == 5)
					{
						viewPortCORRECT = 0.25f;							
						particSIZE = 1; 				
						particAGE = 0.2f;
					}
					if (FIRST_PERSON_VP == true)
					{
						viewPortCORRECT = 0.2f;							
						particSIZE = 0.5f; 				
						particAGE = 0.1f;
					}
					particINIx  = OPTI_FX_global + ZX[i]*viewPortCORRECT;
					particINIy  = OPTI_FY_global + ZY[i]*viewPortCORRECT;
					particTYPE  = 1;						
					particSTEP = -0.05f;
					particleINIT = true;
					particRNDmagn= 0;
					// The slot becomes free and can be reused by the next spawn.
					FLG[i]=0;
						
				}
			}
		}
	}
}
