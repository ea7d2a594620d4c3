/*
 * Advances every asteroid-array slot by one step, choosing behaviour from its astFLG value. Live
 * states move the body, mark its grid cell in enemy_level and project it onto the radar. They also
 * test it against terrain, the player, the home base, player bases, the alien base, enemies and
 * other slots, and then apply damage or switch its state. Terminal states play an explosion, or
 * nothing, and free the slot by zeroing astFLG and astEN. The per-slot arrays (position
 * astFX/astFY, velocity astZX/astZY, energy astEN, lifetime astFF, and astCOUNTER1, astCOUNTER2,
 * astORBIT, astDISTANCE, astSCALE) are shared with the code that spawns slots, including state 28
 * in this method. The state tests are separate ifs in a fixed order, and all terminal blocks come
 * after the live ones, so a body normally ends on the same call it reaches a terminal state.
 * Speeds, lifetimes and cooldowns are counted in calls of ASTEROID_UPDATE.
 */
using System;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;

namespace Sce.PlayStation.Framework
{
	public partial class GameFrameworkCosmos : GameFramework
	{
		/// <summary>
		/// Added to homeBASEresourceBLUE when a state-16 or state-26 body is destroyed, together
		/// with ASTEROIDS_BONUS_ENERGY into bENERGY.
		/// </summary>
		public int ASTEROIDS_BONUS_CREDITS = 10;
		/// <summary>
		/// Energy bonus paid into bENERGY in the same two kill paths as ASTEROIDS_BONUS_CREDITS.
		/// </summary>
		public float ASTEROIDS_BONUS_ENERGY = 10;
		/// <summary>
		/// Amount added to homeBASEresourceBLUE when a state-3 or state-102 body reaches the home
		/// base, or, for state 102, an active player base whose plyASTtype is not 6. Each delivery
		/// also adds 7000 to levelSCORE.
		/// </summary>
		public int PLAYERblueDELIVERED = 100;
		/// <summary>
		/// Column of the enemy_level cell each slot marked last call. Moving states clear that cell
		/// to 0, recompute the index from the new position as astFX*grid_size+levelmid, and write
		/// their marker there; terminal states clear it. A new array holds 0, so a slot's first
		/// call clears cell [0,0].
		/// </summary>
		public int[] astDXeARRAY = new int[astMAX];
		/// <summary>
		/// Row counterpart of astDXeARRAY, computed the same way from astFY.
		/// </summary>
		public int[] astDYeARRAY = new int[astMAX];
		/// <summary>
		/// Upper bound of level[...,0] values that stop the terrain probes: a probe hits when the
		/// value is in (0, 69] or in (100, 104]. A cell set to exactly 100 by the state-13
		/// conversion therefore no longer counts as solid.
		/// </summary>
		public const int maxNUMcollisionBLOX = 69;
		/// <summary>
		/// Player energy lost when the player touches a body whose energy has fallen to the
		/// explosion threshold; the body then goes to state 5.
		/// </summary>
		public float plyENERGY_asteroidEXPLOSION = 50;
		/// <summary>
		/// Player energy lost on each call of a non-fatal contact, while the body only pushes the
		/// player.
		/// </summary>
		public float plyENERGY_asteroidPUSH = 1;

		/// <summary>
		/// Runs one pass over all astMAX slots. Slot y is handled by each state block whose test
		/// matches astFLG[y] when that block is reached. A state written by an earlier block is
		/// picked up by a later block in the same pass, and a slot launched by state 28 at an index
		/// above y also runs in this pass.
		/// </summary>
		public void ASTEROID_UPDATE()
		{
			// y is the slot being updated; z is reused as the inner index of every probe and
			// contact loop.
			int y = 0;
			int z;
			// Shared across the loop; each block that reads it recomputes it first from gX44/gY44.
			bool onSCREEN = false;

			// Advanced once per call, outside the slot loop, so it grows by 0.02 per call however
			// many slots are live.
			asterRY += 0.02f;
			for (y = 0; y < astMAX; y+=1) {

				// Scratch values reused by every contact test below. collLEVEL is how far from the
				// body centre the contact point lies, collOUTx/collOUTy is that point, and
				// collDist is the half-width of the square window around it. collDist is also
				// borrowed as the probe radius and, in states 100 and 103, as the friction step.
				float collDist;
				float collLEVEL, collOUTx, collOUTy;
				float MOVang;
				float MOVspeed;
				float distX, distY, radD;

				// Position relative to the player: the contact tests place the player at
				// (-globalX, -globalY), so adding globalX/globalY moves the origin there. Both
				// values are taken before this call's move, so the radar and the on-screen test
				// use last call's position.
				float gX44 = (float)(astFX [y] + globalX);
				float gY44 = (float)(astFY [y] + globalY);
				// Bearing from the player with x as the first Atan2 argument, matching the
				// Sin-for-x, Cos-for-y convention used for every direction in this method.
				float gRD44 = (float)Math.Atan2 (gX44, gY44);

				// State 1 is a free-moving body with terrain bounce, player contact, home-base,
				// player-base and alien-base impacts, enemy collisions and an astFFmax lifetime.
				// It marks its cell with 33.
				if (astFLG[y] == 1) {
					// Squared distance times 0.02 sets how far outside the radar ring the marker
					// sits; an offset of (10, 0) gives radD = 100 * 0.02 = 2.
					distX = gX44 * gX44;
					distY = gY44 * gY44;
					radD = (float)(distX + distY) * 0.020f;

					// Only bodies past minRADdist get a marker. The offset is clamped to
					// maxRADdist, so every far body sits at the same outer radius.
					if (radD > minRADdist) {
						if (radD > maxRADdist) radD = maxRADdist;
						// The marker goes around (radXshift, radYshift) at the bearing rotated by
						// OPTI_pR_rad, at radius radX+radD across and radY+radD down; the -1 and
						// -3 are fixed offsets.
						AradarX [y] = (int)(radXshift + Math.Sin (gRD44 - OPTI_pR_rad) * (radX + radD) - 1);
						AradarY [y] = (int)(radYshift + Math.Cos (gRD44 - OPTI_pR_rad) * (radY + radD) - 3);
						// Keeps the marker at least 10 rows above the bottom of the screen.
						if (AradarY [y] >= (graphics.Screen.Height - 10)) AradarY [y] = (graphics.Screen.Height - 10);
						AradarFL [y] = true;
					} else AradarFL [y] = false;

					// Position moves by minus the velocity. Every bounce below that sets the
					// velocity toward an obstacle therefore sends the body away from it.
					astFX[y]  -= astZX[y];
					astFY[y]  -= astZY[y];

					// Clears last call's marker before writing the new one, so each body holds a
					// single enemy_level cell at a time.
					enemy_level[astDXeARRAY[y], astDYeARRAY[y]] = 0;

					// The cast truncates toward zero: a position that gives 107.9 lands in cell
					// 107.
					astDXeARRAY[y] = (int)((astFX[y] * grid_size) + levelmid);
					astDYeARRAY[y] = (int)((astFY[y] * grid_size) + levelmid);

					enemy_level[astDXeARRAY[y], astDYeARRAY[y]] = 33;

					// Within 5 cells of a grid edge, the slot is set straight to 0, so no terminal
					// block, explosion or counter change follows. The rest of this block still
					// runs, because nothing below tests astFLG again.
					if (astDXeARRAY[y] < 5 ) astFLG[y] = 0;   
					else { 
						if (astDXeARRAY[y] > (levelmax-5)) 	astFLG[y] = 0;
					}
					if (astDYeARRAY[y] < 5) astFLG[y] = 0;   
					else { 
						if (astDYeARRAY[y] > (levelmax-5)) 	astFLG[y] = 0;
					}

					// astFF counts calls spent in this state. Once it reaches astFFmax, the else
					// branch sends the body to state 6 instead of running the contact tests.
					if (astFF[y]<astFFmax) {

						astFF[y]++;

						// Being on screen only decides whether a terrain hit also raises
						// astCOLLISION and collisionDETECTsoundONLY; the bounce and damage happen
						// either way.
						if (gX44 > minX && gX44 < maxX && gY44 > minY && gY44 < maxY) onSCREEN = true;
						else onSCREEN = false;

						// Samples 15 points on a ring of radius bombSC*grid_scale around the body,
						// 0.3925 rad (about 22.5 degrees) apart, covering angles 0 to about 5.5
						// rad.
						z=0; while (z<15) {

							float collRADIUS = 0.3925f * z;
							float bombX, bombY;
							int bombXint, bombYint;

							collDist = bombSC*grid_scale;
							bombX = (float)(Math.Sin (collRADIUS) * collDist);
							bombY = (float)(Math.Cos (collRADIUS) * collDist);

							// Each probe point becomes a grid cell by the same formula as the body
							// centre.
							bombXint = (int)(((astFX[y]+bombX) * grid_size) + levelmid);
							bombYint = (int)(((astFY[y]+bombY) * grid_size) + levelmid);

							if (onSCREEN == true) {

								// Each solid probe overwrites the velocity and takes 3 energy, so
								// the last solid probe picks the bounce direction. A body touching
								// terrain with 5 probes loses 15 energy in one call.
								if (level [bombXint, bombYint, 0] > 0.0f  && level [bombXint, bombYint, 0] <= maxNUMcollisionBLOX   ||  level [bombXint, bombYint, 0] > 100.0f  && level [bombXint, bombYint, 0] <= 104.0f) {
									astCOLLISION[y]=6;
									collisionDETECTsoundONLY = true;
									
									// Atan2 of the probe offset points from the centre toward the
									// solid cell; with position moving by minus velocity, the body
									// backs away at 0.005 per call.
									MOVang = (float)Math.Atan2 (bombX, bombY);
									MOVspeed = 0.005f;
									astZX[y] = (float)(Math.Sin (MOVang) * MOVspeed);
									astZY[y] = (float)(Math.Cos (MOVang) * MOVspeed);

									astEN [y] -= 3.0f;
								} else {
								}
							} else {
								// Off-screen hits get the same bounce and damage without the
								// collision and sound flags.
								if (level [bombXint, bombYint, 0] > 0.0f  && level [bombXint, bombYint, 0] <= maxNUMcollisionBLOX   ||  level [bombXint, bombYint, 0] > 100.0f  && level [bombXint, bombYint, 0] <= 104.0f) {		

									MOVang = (float)Math.Atan2 (bombX, bombY);
									MOVspeed = 0.005f;
									astZX[y] = (float)(Math.Sin (MOVang) * MOVspeed);
									astZY[y] = (float)(Math.Cos (MOVang) * MOVspeed);

									astEN [y] -= 3.0f;							
								}
							}
							z+=1;
						}

						//COLLISION
						MOVang = (float)Math.Atan2 (-globalX-astFX[y], -globalY-astFY[y]);
						// Player contact: MOVang, just above, points from the body toward the
						// player, and the contact point sits collLEVEL = 2.2*grid_scale along it.
						// The player touches while inside a 0.3 half-width square around that
						// point, so the test fires when the player's distance is near collLEVEL
						// rather than anywhere within it. With grid_scale 1, a player 2.0 away
						// along the line is 0.2 from the point and hits; one 1.0 away is 1.2 from
						// it and does not.
						collDist = 0.3f;
						collLEVEL = 2.2f * grid_scale;
						collOUTx = (float)(astFX[y] + Math.Sin (MOVang) * collLEVEL);
						collOUTy = (float)(astFY[y] + Math.Cos (MOVang) * collLEVEL);
				
						// DEVELOPER_MODE turns off player contact for this body.
						if (DEVELOPER_MODE==false) {
							if (-globalX - collDist < collOUTx && -globalX + collDist > collOUTx && -globalY - collDist < collOUTy && -globalY + collDist > collOUTy) {
	
								astCOLLISION[y]=6;
								collisionDETECT=true;
		
								// Each contact call costs the body 10 energy before the threshold
								// test. At 25 energy, the first contact leaves 15, above 10, so
								// the player is only pushed; the next leaves 5 and the body goes
								// to state 5.
								astEN[y] -= 10.0f;
								if (astEN[y] > 10f) {
							
									// On a non-fatal contact, the player loses
									// plyENERGY_asteroidPUSH. The body's velocity gains pMv*0.05
									// along MOVang, which, since position subtracts velocity,
									// moves it away from the player.
									pENERGY -= plyENERGY_asteroidPUSH;
									astZX[y] += (float)(Math.Sin (MOVang) * pMv * 0.05f);
									astZY[y] += (float)(Math.Cos (MOVang) * pMv * 0.05f);

									// A player who is not sliding gets a push request through
									// plyPUSHangle, plyPUSHspeed and plyPUSHflag. A sliding player
									// gets a smaller speed, and COLLISION_PUSH_SLIDE is called
									// right after the angle and speed are set.
									if (plSlide == false) {
										plyPUSHangle = MOVang;
										plyPUSHspeed = 0.15f;
										plyPUSHflag = true;
									}else {
										plyPUSHangle = MOVang;
										plyPUSHspeed = 0.07f;
										COLLISION_PUSH_SLIDE ();
									}

								}else {
									// On a fatal contact, pColFL is raised and state 5 is handled
									// by its terminal block later in this same pass. The player
									// push is stronger: 0.25 or 0.20, against 0.15 or 0.07.
									pENERGY-=plyENERGY_asteroidEXPLOSION;

									pColFL = 1; astFLG[y] = 5;

									if (plSlide == false) {
										plyPUSHangle = MOVang;
										plyPUSHspeed = 0.25f;
										plyPUSHflag = true;
									}else {
										plyPUSHangle = MOVang;
										plyPUSHspeed = 0.20f;
										COLLISION_PUSH_SLIDE ();
									}

								}
							}
						}

						//HOME BASE
						MOVang = (float)Math.Atan2 (hmSHX-astFX[y], hmSHY-astFY[y]);
						// Home-base impact uses a contact point 5.5*grid_scale toward (hmSHX,
						// hmSHY) with a window half-width of 1. A hit takes 150 from bENERGY and
						// sends the body to state 7.
						collLEVEL = 5.5f * grid_scale;
						collDist = 1.00f;
						collOUTx = (float)(astFX[y] + Math.Sin (MOVang) * collLEVEL);
						collOUTy = (float)(astFY[y] + Math.Cos (MOVang) * collLEVEL);
				
						if (hmSHX < collOUTx + collDist && hmSHX > collOUTx - collDist && hmSHY < collOUTy + collDist && hmSHY > collOUTy - collDist) {
							bENERGY -= 150f;

							astFLG[y] = 7;
						}

						//PLY BASES
						z=0; while (z<plyMaxASSET_ALL) {

							// Only player bases with plyASTflg 1 are tested. A hit zeroes the
							// base's plyASTenrg, sets its plyASTflg to 2, writes 500 into the
							// base's level cell and sends the body to state 7. 500 lies outside
							// both solid ranges, so that cell no longer stops probes.
							if (plyASTflg[z]==1) {	
								MOVang = (float)Math.Atan2 (plyASTx[z]-astFX[y], plyASTy[z]-astFY[y]);
								collLEVEL = 2.5f * grid_scale;
								collDist = 1.00f;
								collOUTx = (float)(astFX[y] + Math.Sin (MOVang) * collLEVEL);
								collOUTy = (float)(astFY[y] + Math.Cos (MOVang) * collLEVEL);

								if (plyASTx[z] < collOUTx + collDist && plyASTx[z] > collOUTx - collDist && plyASTy[z] < collOUTy + collDist && plyASTy[z] > collOUTy - collDist) {
									plyASTenrg[z] = 0; plyASTflg[z] = 2;
									
									astFLG[y] = 7; 

									// The base position is turned into a grid cell by the same
									// formula as the body; the casts below truncate it.
									float ePOSx = plyASTx[z] * grid_size + levelmid;
									float ePOSy = plyASTy[z] * grid_size + levelmid;

									level [(int)ePOSx, (int)ePOSy, 0]=500.0f;
								}
							}
							z+=1;
						}

						//ALIEN BASE
						int ALN_BASE_posXint = (int)Math.Abs (abSHX-astFX[y]);
						int ALN_BASE_posYint = (int)Math.Abs (abSHY-astFY[y]);

						// While asteroidWATCHfl is set, the first body within 40*grid_scale of the
						// alien base on both axes gets one enemy of ENEMY_SPAN_TYPE 4 spawned with
						// ENMtargetASTEROIDt = y. The flag is then cleared, so this spawns nothing
						// more until the flag is set again.
						if (asteroidWATCHfl==true) {
							if (ALN_BASE_posXint < 40 * grid_scale && ALN_BASE_posYint < 40 * grid_scale) {
								
								ENEMIES_TO_SPAN = 1; ENEMY_SPAN_TYPE = 4; ENMtargetASTEROIDt = y; ENEMY_MAIN_INIT(); asteroidWATCHfl = false;
							}
						}
						
						// Within 9 units on both axes the body strikes the alien base.
						// alienbaseENERGYhit drops by 100, 20000 points are added and the body
						// ends in state 7.
						if (ALN_BASE_posXint < 9 && ALN_BASE_posYint < 9) {

							alienbaseENERGYhit -= 100f;
							
							astFLG[y] = 7;
							levelSCORE += 20000;
						}

						//ENM
						z=0; while (z<emax) {
							// Active enemies have eENEMY of at least 1. Contact within half-width
							// 1 of the point 2*grid_scale toward the enemy sets its eENERGY to 0
							// and this body to state 6, so both are destroyed.
							if (eENEMY[z]>=1f) {

								MOVang = (float)Math.Atan2 (eX[z]-astFX[y], eY[z]-astFY[y]);
								collLEVEL = 2f * grid_scale;
								collDist = 1.00f;
								collOUTx = (float)(astFX[y] + Math.Sin (MOVang) * collLEVEL);
								collOUTy = (float)(astFY[y] + Math.Cos (MOVang) * collLEVEL);

								if (eX[z] < collOUTx + collDist && eX[z] > collOUTx - collDist && eY[z] < collOUTy + collDist && eY[z] > collOUTy - collDist) {
									eENERGY[z] = 0f;
									
									astFLG[y] = 6;
								}
							}
							z+=1;
						}
						//ASTEROID
						z=0; while (z<astMAX) {
							// Every slot with a nonzero astFLG is tested, whatever its state. A
							// contact replaces this body's velocity with 0.03 away from the other
							// body. Only slot y's velocity changes here; the other body reacts on
							// its own turn.
							if (astFLG[z] != 0) {
								MOVang = (float)Math.Atan2 (astFX[z]-astFX[y], astFY[z]-astFY[y]);
								collLEVEL = 2.5f * grid_scale;
								collDist = 1.00f;
								collOUTx = (float)(astFX[y] + Math.Sin (MOVang) * collLEVEL);
								collOUTy = (float)(astFY[y] + Math.Cos (MOVang) * collLEVEL);
						
								if (astFX[z] < collOUTx + collDist && astFX[z] > collOUTx - collDist && astFY[z] < collOUTy + collDist && astFY[z] > collOUTy - collDist) {
									
									astCOLLISION[y]=6;
									collisionDETECTsoundONLY=true;
									
									MOVspeed = 0.0300f;
									astZX[y] = (float)(Math.Sin (MOVang) * MOVspeed);
									astZY[y] = (float)(Math.Cos (MOVang) * MOVspeed);
								}else {}
							}else {}
							z+=1;
						}
					}else {
						
						// Once the lifetime is spent, state 6 plays explosion type 4 and frees the
						// slot.
						astFLG[y] = 6;
					}
				
					// Runs after all contacts, so energy lost this call to terrain, the player or
					// the alien-base enemy ends the body here. It overrides any terminal state set
					// above: a home-base hit (7) on a body with no energy left ends as 6.
					if (astEN[y] <= 0f) {
						astFLG[y] = 6;
					}
				}

				// State 2 is a moving body with no terrain probes and no body-to-body push. Player
				// contact leaves it unchanged, and when its energy runs out it may leave a blue
				// rock. It marks its cell with 3.
				if (astFLG[y] == 2) {
					distX = gX44 * gX44;
					distY = gY44 * gY44;
					radD = (float)(distX + distY) * 0.020f;

					if (radD > minRADdist) {
						if (radD > maxRADdist) radD = maxRADdist;
						AradarX [y] = (int)(radXshift + Math.Sin (gRD44 - OPTI_pR_rad) * (radX + radD) - 1);
						AradarY [y] = (int)(radYshift + Math.Cos (gRD44 - OPTI_pR_rad) * (radY + radD) - 3);
						if (AradarY [y] >= (graphics.Screen.Height - 10)) AradarY [y] = (graphics.Screen.Height - 10);
						AradarFL [y] = true;
					} else AradarFL [y] = false;

					astFX[y]  -= astZX[y];
					astFY[y]  -= astZY[y];
			
					enemy_level[astDXeARRAY[y], astDYeARRAY[y]] = 0;

					astDXeARRAY[y] = (int)((astFX[y] * grid_size) + levelmid);
					astDYeARRAY[y] = (int)((astFY[y] * grid_size) + levelmid);

					enemy_level[astDXeARRAY[y], astDYeARRAY[y]] = 3;

					if (astDXeARRAY[y] < 5 ) astFLG[y] = 0;   
					else { 
						if (astDXeARRAY[y] > (levelmax-5)) 	astFLG[y] = 0;
					}
					if (astDYeARRAY[y] < 5) astFLG[y] = 0;   
					else { 
						if (astDYeARRAY[y] > (levelmax-5)) 	astFLG[y] = 0;
					}

					// Lifetime of astFFmax calls; once it is spent, the else branch sends the body
					// to state 6.
					if (astFF[y]<astFFmax) {

						astFF[y]++;

						if (gX44 > minX && gX44 < maxX && gY44 > minY && gY44 < maxY) onSCREEN = true;
						else onSCREEN = false;

						//COLLISION
						MOVang = (float)Math.Atan2 (-globalX-astFX[y], -globalY-astFY[y]);
						// Uses the same 2.2*grid_scale contact shell as state 1, but contact
						// neither lowers the body's energy nor changes its velocity. The explosion
						// branch runs only if astEN is already 0 or less when contact happens.
						collDist = 0.3f;
						collLEVEL = 2.2f * grid_scale;
						collOUTx = (float)(astFX[y] + Math.Sin (MOVang) * collLEVEL);
						collOUTy = (float)(astFY[y] + Math.Cos (MOVang) * collLEVEL);

						if (DEVELOPER_MODE==false) {
							if (-globalX-collDist < collOUTx && -globalX+collDist > collOUTx && -globalY-collDist < collOUTy && -globalY+collDist > collOUTy) {

								// The contact point is stored for the collision effect. In
								// first-person view or VIEW_MODE 2, only globalX/globalY are
								// added; otherwise the pCX4/pCY4 offsets are added as well.
								if (FIRST_PERSON_VP==true || GameFramework.VIEW_MODE==2) {
									collisionDETECTx=(float)(collOUTx+globalX);
									collisionDETECTy=(float)(collOUTy+globalY);
								} else {
									collisionDETECTx= (float)(collOUTx+pCX4+globalX);
									collisionDETECTy= (float)(collOUTy+pCY4+globalY);
								}
								collisionDETECT=true;

								if (astEN[y] > 0f) {
							
									pENERGY -= plyENERGY_asteroidPUSH;

									if (plSlide == false) {
										plyPUSHangle = MOVang;
										plyPUSHspeed = 0.15f;
										plyPUSHflag = true;
									}else {
										plyPUSHangle = MOVang;
										plyPUSHspeed = 0.07f;
										COLLISION_PUSH_SLIDE ();
									}

								}else {
									pENERGY-=plyENERGY_asteroidEXPLOSION;

									pColFL = 1; astFLG[y] = 5;

									if (plSlide == false) {
										plyPUSHangle = MOVang;
										plyPUSHspeed = 0.25f;
										plyPUSHflag = true;
									}else {
										plyPUSHangle = MOVang;
										plyPUSHspeed = 0.20f;
										COLLISION_PUSH_SLIDE ();
									}
								}
							}
						}
						// While the home base stands, a hit takes 100 from bENERGY and ends in
						// state 7. Once Home_base_DESTROYED is set, every state-2 body goes to
						// state 6 on its next update. astCOUNTER1 is cleared so the blue-rock
						// branch below cannot fire for it.
						if (Home_base_DESTROYED == false) {
							//HOME BASE
							MOVang = (float)Math.Atan2 (hmSHX-astFX[y], hmSHY-astFY[y]);
							collLEVEL = 5.5f * grid_scale;
							collDist = 1.00f;
							collOUTx = (float)(astFX[y] + Math.Sin (MOVang) * collLEVEL);
							collOUTy = (float)(astFY[y] + Math.Cos (MOVang) * collLEVEL);
				
							if (hmSHX < collOUTx + collDist && hmSHX > collOUTx - collDist && hmSHY < collOUTy + collDist && hmSHY > collOUTy - collDist) {
								bENERGY -= 100f;

								astFLG[y] = 7;
							}
						}else {
							astFLG[y] = 6;
							astCOUNTER1[y] = 0;
						}

						//PLY BASES
						z=0; while (z<plyMaxASSET_ALL) {

							// Same player-base impact as state 1: the base is disabled, its cell
							// set to 500, and the body sent to state 7.
							if (plyASTflg[z]==1) {	
								MOVang = (float)Math.Atan2 (plyASTx[z]-astFX[y], plyASTy[z]-astFY[y]);
								collLEVEL = 2.5f * grid_scale;
								collDist = 1.00f;
								collOUTx = (float)(astFX[y] + Math.Sin (MOVang) * collLEVEL);
								collOUTy = (float)(astFY[y] + Math.Cos (MOVang) * collLEVEL);

								if (plyASTx[z] < collOUTx + collDist && plyASTx[z] > collOUTx - collDist && plyASTy[z] < collOUTy + collDist && plyASTy[z] > collOUTy - collDist) {
									plyASTenrg[z] = 0; plyASTflg[z] = 2;
									
									astFLG[y] = 7; 

									float ePOSx = plyASTx[z] * grid_size + levelmid;
									float ePOSy = plyASTy[z] * grid_size + levelmid;

									level [(int)ePOSx, (int)ePOSy, 0]=500.0f;
								}
							}
							z+=1;
						}

						//ALIEN BASE
						int ALN_BASE_posXint = (int)Math.Abs (abSHX-astFX[y]);
						int ALN_BASE_posYint = (int)Math.Abs (abSHY-astFY[y]);

						if (asteroidWATCHfl==true) {
							if (ALN_BASE_posXint < 40 * grid_scale && ALN_BASE_posYint < 40 * grid_scale) {


								ENEMIES_TO_SPAN = 1; ENEMY_SPAN_TYPE = 4; ENMtargetASTEROIDt = y; ENEMY_MAIN_INIT(); 	//FIRE ALIEN BASE ON ASTEROID
								asteroidWATCHfl = false;
							}
						}
						if (ALN_BASE_posXint < 9 && ALN_BASE_posYint < 9) {
							alienbaseENERGYhit -= 100f;
							
							astFLG[y] = 7;
							levelSCORE += 10000;
						}

						//ENM
						z=0; while (z<emax) {
							// Enemy contact destroys both, as in state 1.
							if (eENEMY[z]>=1f) {

								MOVang = (float)Math.Atan2 (eX[z]-astFX[y], eY[z]-astFY[y]);
								collLEVEL = 2f * grid_scale;
								collDist = 1.00f;
								collOUTx = (float)(astFX[y] + Math.Sin (MOVang) * collLEVEL);
								collOUTy = (float)(astFY[y] + Math.Cos (MOVang) * collLEVEL);

								if (eX[z] < collOUTx + collDist && eX[z] > collOUTx - collDist && eY[z] < collOUTy + collDist && eY[z] > collOUTy - collDist) {
									eENERGY[z] = 0f;

									astFLG[y] = 6;
								}
							}
							z+=1;
						}
					}else {
						
						astFLG[y] = 6;
					}

					// When energy runs out with astCOUNTER1 equal to 1, the position is copied to
					// astFXt/astFYt and BLUEROCK_FROM_TERRAIN_INIT is called before the slot
					// becomes state 6. Any other astCOUNTER1 value just gives state 6.
					if (astEN[y] <= 0f && astCOUNTER1[y]==1) {
						astFLG[y] = 6;

						astFXt=astFX[y]; astFYt=astFY[y];
						BLUEROCK_FROM_TERRAIN_INIT();
					}
					if (astEN[y] <= 0f && astCOUNTER1[y]!=1) {
						astFLG[y] = 6;
					}
				}

				// State 3 delivers blue resource. It lasts 30000 calls, loses 1 energy per solid
				// probe, pays PLAYERblueDELIVERED and 7000 points at the home base, and can be
				// taken by enemies whose eMOVEtype is 20. It marks its cell with 3.
				if (astFLG[y] == 3) {
					distX = gX44 * gX44;
					distY = gY44 * gY44;
					radD = (float)(distX + distY) * 0.020f;

					if (radD > minRADdist) {
						if (radD > maxRADdist) radD = maxRADdist;
						AradarX [y] = (int)(radXshift + Math.Sin (gRD44 - OPTI_pR_rad) * (radX + radD) - 1);
						AradarY [y] = (int)(radYshift + Math.Cos (gRD44 - OPTI_pR_rad) * (radY + radD) - 3);
						if (AradarY [y] >= (graphics.Screen.Height - 10)) AradarY [y] = (graphics.Screen.Height - 10);
						AradarFL [y] = true;
					} else AradarFL [y] = false;

					astFX[y]  -= astZX[y];
					astFY[y]  -= astZY[y];

					enemy_level[astDXeARRAY[y], astDYeARRAY[y]] = 0;

					astDXeARRAY[y] = (int)((astFX[y] * grid_size) + levelmid);
					astDYeARRAY[y] = (int)((astFY[y] * grid_size) + levelmid);

					enemy_level[astDXeARRAY[y], astDYeARRAY[y]] = 3;

					if (astDXeARRAY[y] < 5 ) astFLG[y] = 0;   
					else { 
						if (astDXeARRAY[y] > (levelmax-5)) 	astFLG[y] = 0;
					}
					if (astDYeARRAY[y] < 5) astFLG[y] = 0;   
					else { 
						if (astDYeARRAY[y] > (levelmax-5)) 	astFLG[y] = 0;
					}

					// Fixed lifetime of 30000 calls instead of astFFmax.
					if (astFF[y]<30000) {

						astFF[y]++;

						if (gX44 > minX && gX44 < maxX && gY44 > minY && gY44 < maxY) onSCREEN = true;
						else onSCREEN = false;

						z=0; while (z<15) {

							float collRADIUS = 0.3925f * z;
							float bombX, bombY;
							int bombXint, bombYint;

							collDist = bombSC*grid_scale;
							bombX = (float)(Math.Sin (collRADIUS) * collDist);
							bombY = (float)(Math.Cos (collRADIUS) * collDist);

							bombXint = (int)(((astFX[y]+bombX) * grid_size) + levelmid);
							bombYint = (int)(((astFY[y]+bombY) * grid_size) + levelmid);

							if (onSCREEN == true) {
								 if (level [bombXint, bombYint, 0] > 0.0f  && level [bombXint, bombYint, 0] <= maxNUMcollisionBLOX   ||  level [bombXint, bombYint, 0] > 100.0f  && level [bombXint, bombYint, 0] <= 104.0f) {
									astCOLLISION[y]=6;
									collisionDETECTsoundONLY = true;

									MOVang = (float)Math.Atan2 (bombX, bombY);
									MOVspeed = 0.005f;
									astZX[y] = (float)(Math.Sin (MOVang) * MOVspeed);
									astZY[y] = (float)(Math.Cos (MOVang) * MOVspeed);

									// Each solid probe costs 1 energy here, a third of state 1's
									// cost.
									astEN [y] -= 1.0f;
								} else {
								}
							} else {
								if (level [bombXint, bombYint, 0] > 0.0f  && level [bombXint, bombYint, 0] <= maxNUMcollisionBLOX   ||  level [bombXint, bombYint, 0] > 100.0f  && level [bombXint, bombYint, 0] <= 104.0f) {

									MOVang = (float)Math.Atan2 (bombX, bombY);
									MOVspeed = 0.005f;
									astZX[y] = (float)(Math.Sin (MOVang) * MOVspeed);
									astZY[y] = (float)(Math.Cos (MOVang) * MOVspeed);

									astEN [y] -= 1.0f;							
								}
							}
							z+=1;
						}

						//COLLISION
						MOVang = (float)Math.Atan2 (-globalX-astFX[y], -globalY-astFY[y]);
						collDist = 0.3f;
						collLEVEL = 2.2f * grid_scale;
						collOUTx = (float)(astFX[y] + Math.Sin (MOVang) * collLEVEL);
						collOUTy = (float)(astFY[y] + Math.Cos (MOVang) * collLEVEL);
				
						if (DEVELOPER_MODE==false) {
							if (-globalX - collDist < collOUTx && -globalX + collDist > collOUTx && -globalY - collDist < collOUTy && -globalY + collDist > collOUTy) {
	
								astCOLLISION[y]=6;
								collisionDETECT=true;
		
								// Player contact works as in state 1, including the 10-energy cost
								// and the explosion at 10 or below.
								astEN[y] -= 10.0f;
								if (astEN[y] > 10f) {
							
									pENERGY -= plyENERGY_asteroidPUSH;
									astZX[y] += (float)(Math.Sin (MOVang) * pMv * 0.05f);
									astZY[y] += (float)(Math.Cos (MOVang) * pMv * 0.05f);

									if (plSlide == false) {
										plyPUSHangle = MOVang;
										plyPUSHspeed = 0.15f;
										plyPUSHflag = true;
									}else {
										plyPUSHangle = MOVang;
										plyPUSHspeed = 0.07f;
										COLLISION_PUSH_SLIDE ();
									}

								}else {
									pENERGY-=plyENERGY_asteroidEXPLOSION;

									pColFL = 1; astFLG[y] = 5;

									if (plSlide == false) {
										plyPUSHangle = MOVang;
										plyPUSHspeed = 0.25f;
										plyPUSHflag = true;
									}else {
										plyPUSHangle = MOVang;
										plyPUSHspeed = 0.20f;
										COLLISION_PUSH_SLIDE ();
									}

								}
							}
						}

						//HOME BASE
						MOVang = (float)Math.Atan2 (hmSHX-astFX[y], hmSHY-astFY[y]);
						// A home-base hit adds PLAYERblueDELIVERED to homeBASEresourceBLUE and
						// 7000 points, and ends in state 96, which clears the cell and plays
						// explosion type 13.
						collLEVEL = 5.5f * grid_scale;
						collDist = 1.00f;
						collOUTx = (float)(astFX[y] + Math.Sin (MOVang) * collLEVEL);
						collOUTy = (float)(astFY[y] + Math.Cos (MOVang) * collLEVEL);
				
						if (hmSHX < collOUTx + collDist && hmSHX > collOUTx - collDist && hmSHY < collOUTy + collDist && hmSHY > collOUTy - collDist) {

							homeBASEresourceBLUE += PLAYERblueDELIVERED;

							astFLG[y] = 96;
							levelSCORE += 7000;
						}

						z=0; while (z<emax) {
							// An enemy with eMOVEtype 20 that touches the body takes it. The
							// enemy's eENERGY is set to 100 and its eMOVEtype to 22, and the
							// body's cell is cleared and its slot set straight to 0 without an
							// explosion.
							if (eENEMY[z]>=1f && eMOVEtype[z] == 20) {
								MOVang = (float)Math.Atan2 (eX[z]-astFX[y], eY[z]-astFY[y]);
								collLEVEL = 2f * grid_scale;
								collDist = 1.00f;
								collOUTx = (float)(astFX[y] + Math.Sin (MOVang) * collLEVEL);
								collOUTy = (float)(astFY[y] + Math.Cos (MOVang) * collLEVEL);

								if (eX[z] < collOUTx + collDist && eX[z] > collOUTx - collDist && eY[z] < collOUTy + collDist && eY[z] > collOUTy - collDist) {
									eENERGY[z] = 100f;
									eMOVEtype [z] = 22;	//go back home

									enemy_level[astDXeARRAY[y], astDYeARRAY[y]] = 0;
									astFLG[y] = 0;
								}
							}
							// Any other active enemy bounces the body at 0.01, costing the body 20
							// energy and the enemy 1 per contact call.
							if (eENEMY[z]>=1f && eMOVEtype[z] != 20) {

								MOVang = (float)Math.Atan2 (eX[z]-astFX[y], eY[z]-astFY[y]);
								collLEVEL = 2f * grid_scale;
								collDist = 1.00f;
								collOUTx = (float)(astFX[y] + Math.Sin (MOVang) * collLEVEL);
								collOUTy = (float)(astFY[y] + Math.Cos (MOVang) * collLEVEL);

								if (eX[z] < collOUTx + collDist && eX[z] > collOUTx - collDist && eY[z] < collOUTy + collDist && eY[z] > collOUTy - collDist) {
									
								astCOLLISION[y]=6;
								collisionDETECTsoundONLY = true;
								
								MOVspeed = 0.0100f;
								astZX[y] = (float)(Math.Sin(MOVang) * MOVspeed);
								astZY[y] = (float)(Math.Cos(MOVang) * MOVspeed);
								
								astEN[y] -= 20.0f;
								eENERGY[z] -= 1f;
								}
							}else {}
							z+=1;
						}
									
						//ASTEROID
						z=0; while (z<astMAX) {
							if (astFLG[z] != 0) {
								MOVang = (float)Math.Atan2 (astFX[z]-astFX[y], astFY[z]-astFY[y]);
								collLEVEL = 2.5f * grid_scale;
								collDist = 1.00f;
								collOUTx = (float)(astFX[y] + Math.Sin (MOVang) * collLEVEL);
								collOUTy = (float)(astFY[y] + Math.Cos (MOVang) * collLEVEL);
						
								if (astFX[z] < collOUTx + collDist && astFX[z] > collOUTx - collDist && astFY[z] < collOUTy + collDist && astFY[z] > collOUTy - collDist) {
									
									astCOLLISION[y]=6;
									collisionDETECTsoundONLY=true;
									
									MOVspeed = 0.0300f;
									astZX[y] = (float)(Math.Sin (MOVang) * MOVspeed);
									astZY[y] = (float)(Math.Cos (MOVang) * MOVspeed);
								}else {}
							}else {}
							z+=1;
						}
					}
			
					if (astEN[y] <= 0f) {
						astFLG[y] = 6;
					}
				}

				//ROCKS, JUMP
				if (astFLG[y] == 4) {
					// State 4 works like state 1 with a 500-call lifetime, carrierbombEXPLOSION as
					// home-base damage, an alien-base hit worth 30000 points, and no enemy test.
					// It marks its cell with 33.
					distX = gX44 * gX44;
					distY = gY44 * gY44;
					radD = (float)(distX + distY) * 0.020f;

					if (radD > minRADdist) {
						if (radD > maxRADdist) radD = maxRADdist;
						AradarX [y] = (int)(radXshift + Math.Sin (gRD44 - OPTI_pR_rad) * (radX + radD) - 1);
						AradarY [y] = (int)(radYshift + Math.Cos (gRD44 - OPTI_pR_rad) * (radY + radD) - 3);
						if (AradarY [y] >= (graphics.Screen.Height - 10)) AradarY [y] = (graphics.Screen.Height - 10);
						AradarFL [y] = true;
					} else AradarFL [y] = false;

					astFX[y]  -= astZX[y];
					astFY[y]  -= astZY[y];

					enemy_level[astDXeARRAY[y], astDYeARRAY[y]] = 0;

					astDXeARRAY[y] = (int)((astFX[y] * grid_size) + levelmid);
					astDYeARRAY[y] = (int)((astFY[y] * grid_size) + levelmid);

					enemy_level[astDXeARRAY[y], astDYeARRAY[y]] = 33;

					if (astDXeARRAY[y] < 5 ) astFLG[y] = 0;   
					else { 
						if (astDXeARRAY[y] > (levelmax-5)) 	astFLG[y] = 0;
					}
					if (astDYeARRAY[y] < 5) astFLG[y] = 0;   
					else { 
						if (astDYeARRAY[y] > (levelmax-5)) 	astFLG[y] = 0;
					}

					// Only 500 calls of life; after that the else branch sends the body to state
					// 6.
					if (astFF[y]<500) {

						astFF[y]++;

						if (gX44 > minX && gX44 < maxX && gY44 > minY && gY44 < maxY) onSCREEN = true;
						else onSCREEN = false;

						z=0; while (z<15) {

							float collRADIUS = 0.3925f * z;
							float bombX, bombY;
							int bombXint, bombYint;

							collDist = bombSC*grid_scale;
							bombX = (float)(Math.Sin (collRADIUS) * collDist);
							bombY = (float)(Math.Cos (collRADIUS) * collDist);


							bombXint = (int)(((astFX[y]+bombX) * grid_size) + levelmid);
							bombYint = (int)(((astFY[y]+bombY) * grid_size) + levelmid);

							if (onSCREEN == true) {

								if (level [bombXint, bombYint, 0] > 0.0f  && level [bombXint, bombYint, 0] <= maxNUMcollisionBLOX   ||  level [bombXint, bombYint, 0] > 100.0f  && level [bombXint, bombYint, 0] <= 104.0f) {
									astCOLLISION[y]=6;
									collisionDETECTsoundONLY = true;

									MOVang = (float)Math.Atan2 (bombX, bombY);
									MOVspeed = 0.005f;
									astZX[y] = (float)(Math.Sin (MOVang) * MOVspeed);
									astZY[y] = (float)(Math.Cos (MOVang) * MOVspeed);

									astEN [y] -= 3.0f;
								} else {
								}
							} else {
								if (level [bombXint, bombYint, 0] > 0.0f  && level [bombXint, bombYint, 0] <= maxNUMcollisionBLOX   ||  level [bombXint, bombYint, 0] > 100.0f  && level [bombXint, bombYint, 0] <= 104.0f) {		

									MOVang = (float)Math.Atan2 (bombX, bombY);
									MOVspeed = 0.005f;
									astZX[y] = (float)(Math.Sin (MOVang) * MOVspeed);
									astZY[y] = (float)(Math.Cos (MOVang) * MOVspeed);

									astEN [y] -= 3.0f;							
								}
							}
							z+=1;
						}

						//COLLISION
						MOVang = (float)Math.Atan2 (-globalX-astFX[y], -globalY-astFY[y]);
						collDist = 0.3f;
						collLEVEL = 2.2f * grid_scale;
						collOUTx = (float)(astFX[y] + Math.Sin (MOVang) * collLEVEL);
						collOUTy = (float)(astFY[y] + Math.Cos (MOVang) * collLEVEL);
				
						if (DEVELOPER_MODE==false) {
							if (-globalX - collDist < collOUTx && -globalX + collDist > collOUTx && -globalY - collDist < collOUTy && -globalY + collDist > collOUTy) {
	
								astCOLLISION[y]=6;
								collisionDETECT=true;
		
								astEN[y] -= 10.0f;
								if (astEN[y] > 10f) {
							
									pENERGY -= plyENERGY_asteroidPUSH;
									astZX[y] += (float)(Math.Sin (MOVang) * pMv * 0.05f);
									astZY[y] += (float)(Math.Cos (MOVang) * pMv * 0.05f);

									if (plSlide == false) {
										plyPUSHangle = MOVang;
										plyPUSHspeed = 0.15f;
										plyPUSHflag = true;
									}else {
										plyPUSHangle = MOVang;
										plyPUSHspeed = 0.07f;
										COLLISION_PUSH_SLIDE ();
									}

								}else {
									pENERGY-=plyENERGY_asteroidEXPLOSION;

									pColFL = 1; astFLG[y] = 5;

									if (plSlide == false) {
										plyPUSHangle = MOVang;
										plyPUSHspeed = 0.25f;
										plyPUSHflag = true;
									}else {
										plyPUSHangle = MOVang;
										plyPUSHspeed = 0.20f;
										COLLISION_PUSH_SLIDE ();
									}

								}
							}
						}

						//HOME BASE
						MOVang = (float)Math.Atan2 (hmSHX-astFX[y], hmSHY-astFY[y]);
						collLEVEL = 5.5f * grid_scale;
						collDist = 1.00f;
						collOUTx = (float)(astFX[y] + Math.Sin (MOVang) * collLEVEL);
						collOUTy = (float)(astFY[y] + Math.Cos (MOVang) * collLEVEL);
				
						if (hmSHX < collOUTx + collDist && hmSHX > collOUTx - collDist && hmSHY < collOUTy + collDist && hmSHY > collOUTy - collDist) {
							// Home-base damage comes from carrierbombEXPLOSION rather than a fixed
							// amount.
							bENERGY -= carrierbombEXPLOSION;

							astFLG[y] = 7;
						}

						//PLY BASES
						z=0; while (z<plyMaxASSET_ALL) {

							if (plyASTflg[z]==1) {	
								MOVang = (float)Math.Atan2 (plyASTx[z]-astFX[y], plyASTy[z]-astFY[y]);
								collLEVEL = 2.5f * grid_scale;
								collDist = 1.00f;
								collOUTx = (float)(astFX[y] + Math.Sin (MOVang) * collLEVEL);
								collOUTy = (float)(astFY[y] + Math.Cos (MOVang) * collLEVEL);

								if (plyASTx[z] < collOUTx + collDist && plyASTx[z] > collOUTx - collDist && plyASTy[z] < collOUTy + collDist && plyASTy[z] > collOUTy - collDist) {
									plyASTenrg[z] = 0; plyASTflg[z] = 2;
									
									astFLG[y] = 7; 

									float ePOSx = plyASTx[z] * grid_size + levelmid;
									float ePOSy = plyASTy[z] * grid_size + levelmid;

									level [(int)ePOSx, (int)ePOSy, 0]=500.0f;
								}
							}
							z+=1;
						}

						//ALIEN BASE
						int ALN_BASE_posXint = (int)Math.Abs (abSHX-astFX[y]);
						int ALN_BASE_posYint = (int)Math.Abs (abSHY-astFY[y]);

						if (asteroidWATCHfl==true) {
							if (ALN_BASE_posXint < 40 * grid_scale && ALN_BASE_posYint < 40 * grid_scale) {


								ENEMIES_TO_SPAN = 1; ENEMY_SPAN_TYPE = 4; ENMtargetASTEROIDt = y; ENEMY_MAIN_INIT(); 	//FIRE ALIEN BASE ON ASTEROID
								asteroidWATCHfl = false;
							}
						}
						if (ALN_BASE_posXint < 9 && ALN_BASE_posYint < 9) {
							alienbaseENERGYhit -= 100f;
							
							astFLG[y] = 7;
							// An alien-base hit is worth 30000 points, the most of any moving
							// state.
							levelSCORE += 30000;
						}

						//ASTEROID
						z=0; while (z<astMAX) {
							if (astFLG[z] != 0) {
								MOVang = (float)Math.Atan2 (astFX[z]-astFX[y], astFY[z]-astFY[y]);
								collLEVEL = 2.5f * grid_scale;
								collDist = 1.00f;
								collOUTx = (float)(astFX[y] + Math.Sin (MOVang) * collLEVEL);
								collOUTy = (float)(astFY[y] + Math.Cos (MOVang) * collLEVEL);
						
								if (astFX[z] < collOUTx + collDist && astFX[z] > collOUTx - collDist && astFY[z] < collOUTy + collDist && astFY[z] > collOUTy - collDist) {
									
									astCOLLISION[y]=6;
									collisionDETECTsoundONLY=true;
									
									MOVspeed = 0.0300f;
									astZX[y] = (float)(Math.Sin (MOVang) * MOVspeed);
									astZY[y] = (float)(Math.Cos (MOVang) * MOVspeed);
								}else {}
							}else {}
							z+=1;
						}
					}else {
						
						astFLG[y] = 6;
					}
			
					if (astEN[y] <= 0f) {
						astFLG[y] = 6;
					}
				}

				//WORM, ORBIT AND SPAN BASE IF TARGET
				if (astFLG[y] == 13) {
					
					// State 13 is a terrain-following body that regains energy. On a cell whose
					// level value is 99, it is drawn to the cell centre; after enough calls there,
					// it converts the cell and completes any task at that spot. It marks its cell
					// with 33.
					distX = gX44 * gX44;
					distY = gY44 * gY44;
					radD = (float)(distX + distY) * 0.020f;

					if (radD > minRADdist) {
						if (radD > maxRADdist) radD = maxRADdist;
						AradarX [y] = (int)(radXshift + Math.Sin (gRD44 - OPTI_pR_rad) * (radX + radD) - 1);
						AradarY [y] = (int)(radYshift + Math.Cos (gRD44 - OPTI_pR_rad) * (radY + radD) - 3);
						if (AradarY [y] >= (graphics.Screen.Height - 10)) AradarY [y] = (graphics.Screen.Height - 10);
						AradarFL [y] = true;
					} else AradarFL [y] = false;

					astFX[y]  -= astZX[y];
					astFY[y]  -= astZY[y];

					enemy_level[astDXeARRAY[y], astDYeARRAY[y]] = 0;

					astDXeARRAY[y] = (int)((astFX[y] * grid_size) + levelmid);
					astDYeARRAY[y] = (int)((astFY[y] * grid_size) + levelmid);

					enemy_level[astDXeARRAY[y], astDYeARRAY[y]] = 33;

					// A level[...,0] value of 99 marks a target cell. Its centre in world units is
					// (index - levelmid) * grid_multipl + shift.
					if (level [astDXeARRAY[y], astDYeARRAY[y], 0] == 99.0f) {
						
						float ENM_FX = ((float)((float)(astDXeARRAY[y] - levelmid) * grid_multipl) + shift);
						float ENM_FY = ((float)((float)(astDYeARRAY[y] - levelmid) * grid_multipl) + shift);

						float eFDx2 = ENM_FX - astFX[y];
						float eFDy2 = ENM_FY - astFY[y];	
						// Velocity points from the body to the centre and is negated, so once
						// position subtracts it the body moves toward the centre. Speed is squared
						// distance * 0.1: an offset of 0.5 gives 0.025 per call, shrinking as it
						// closes.
						MOVang = (float)Math.Atan2 (eFDx2, eFDy2);
						MOVspeed = (float)((eFDx2 * eFDx2 + eFDy2 * eFDy2) * 0.10f);
						astZX[y] = -(float)(Math.Sin (MOVang) * MOVspeed);
						astZY[y] = -(float)(Math.Cos (MOVang) * MOVspeed);

						// level[...,1] counts calls spent in the target cell. Once the counter
						// reaches 200, the next call converts the cell and frees the slot straight
						// to 0. The cell becomes 100, outside the solid range, its counter resets,
						// its enemy_level marker becomes 1, and explosion type 9 plays.
						if (level [astDXeARRAY[y], astDYeARRAY[y], 1] < 200.0f) {
							level [astDXeARRAY[y], astDYeARRAY[y], 1]+=1; 
						} else {

							level [astDXeARRAY[y], astDYeARRAY[y], 0] = 100.0f;
							level [astDXeARRAY[y], astDYeARRAY[y], 1] = 0.0f;
							astFLG [y] = 0;
							enemy_level[astDXeARRAY[y], astDYeARRAY[y]] = 1;
							explSEQXt=astFX[y]; explSEQYt=astFY[y]; explSEQZt=0.0f; explSEQRt=explRAUTO; explSEQTYPEt=9; EXPLOSION_SEQ_INIT();

							int xT2;
							// Each task whose taskX/taskY exactly equal the cell centre is cleared
							// along with its radar marker, and LEVEL_TASKS_LEFT drops once per
							// match. The test is exact float equality.
							for (xT2=0; xT2<taskMAX; xT2+=1) {
								if (taskX [xT2] == ENM_FX && taskY [xT2] == ENM_FY) {
									taskTYPE [xT2] = 0; taskX [xT2] = 0f; taskY [xT2] = 0f;
									taskRENDERradar [xT2] = false; taskXradar [xT2] = 0; taskYradar [xT2] = 0;
									LEVEL_TASKS_LEFT --;
								}
							}

						}
					}

					if (astDXeARRAY[y] < 5 ) astFLG[y] = 0;   
					else { 
						if (astDXeARRAY[y] > (levelmax-5)) 	astFLG[y] = 0;
					}
					if (astDYeARRAY[y] < 5) astFLG[y] = 0;   
					else { 
						if (astDYeARRAY[y] > (levelmax-5)) 	astFLG[y] = 0;
					}

					// Lifetime of astFFmax calls; once it is spent, the body goes to state 6.
					if (astFF[y]<astFFmax) {

						astFF[y]++;

						if (gX44 > minX && gX44 < maxX && gY44 > minY && gY44 < maxY) onSCREEN = true;
						else onSCREEN = false;

						z=0; while (z<15) {

							float collRADIUS = 0.3925f * z;
							float bombX, bombY;
							int bombXint, bombYint;

							// The probe ring has a fixed radius of 1.3*grid_scale instead of
							// bombSC, and the bounce speed is 0.01.
							collDist = 1.3f*grid_scale;
							bombX = (float)(Math.Sin (collRADIUS) * collDist);
							bombY = (float)(Math.Cos (collRADIUS) * collDist);

							bombXint = (int)(((astFX[y]+bombX) * grid_size) + levelmid);
							bombYint = (int)(((astFY[y]+bombY) * grid_size) + levelmid);

							if (onSCREEN == true) {

								if (level [bombXint, bombYint, 0] > 0.0f  && level [bombXint, bombYint, 0] <= maxNUMcollisionBLOX   ||  level [bombXint, bombYint, 0] > 100.0f  && level [bombXint, bombYint, 0] <= 104.0f) {
									astCOLLISION[y]=6;
									collisionDETECTsoundONLY = true;

									MOVang = (float)Math.Atan2 (bombX, bombY);
									MOVspeed = 0.0100f;
									astZX[y] = (float)(Math.Sin (MOVang) * MOVspeed);
									astZY[y] = (float)(Math.Cos (MOVang) * MOVspeed);

									astEN [y] -= 3.0f;
								}else {}
							}else {
								if (level [bombXint, bombYint, 0] > 0.0f  && level [bombXint, bombYint, 0] <= maxNUMcollisionBLOX   ||  level [bombXint, bombYint, 0] > 100.0f  && level [bombXint, bombYint, 0] <= 104.0f) {

									MOVang = (float)Math.Atan2 (bombX, bombY);
									MOVspeed = 0.0100f;
									astZX[y] = (float)(Math.Sin (MOVang) * MOVspeed);
									astZY[y] = (float)(Math.Cos (MOVang) * MOVspeed);

									astEN [y] -= 3.0f;										

								}else {}
							}
							z+=1;
						}

						//COLLISION
						MOVang = (float)Math.Atan2 (-globalX-astFX[y], -globalY-astFY[y]);
						collDist = 0.3f;
						// Contact shell of 1.7*grid_scale; the player is tested only while pZ is
						// below 0.3.
						collLEVEL = 1.7f * grid_scale;
						collOUTx = (float)(astFX[y] + Math.Sin (MOVang) * collLEVEL);
						collOUTy = (float)(astFY[y] + Math.Cos (MOVang) * collLEVEL);

						if (DEVELOPER_MODE==false && pZ<0.3f) {
							if (-globalX - collDist < collOUTx && -globalX + collDist > collOUTx && -globalY - collDist < collOUTy && -globalY + collDist > collOUTy) {
	
								astCOLLISION[y]=6;
								collisionDETECT=true;
		
								astEN[y] -= 10.0f;
								if (astEN[y] > 10f) {
							
									pENERGY -= plyENERGY_asteroidPUSH;
									astZX[y] += (float)(Math.Sin (MOVang) * pMv * 0.05f);
									astZY[y] += (float)(Math.Cos (MOVang) * pMv * 0.05f);

									if (plSlide == false) {
										plyPUSHangle = MOVang;
										plyPUSHspeed = 0.15f;
										plyPUSHflag = true;
									}else {
										plyPUSHangle = MOVang;
										// The sliding push is 0.08 here, against 0.07 in states 1,
										// 3, 4 and 102.
										plyPUSHspeed = 0.08f;
										COLLISION_PUSH_SLIDE ();
									}

								}else {
									pENERGY-=plyENERGY_asteroidEXPLOSION;

									pColFL = 1; astFLG[y] = 5;

									if (plSlide == false) {
										plyPUSHangle = MOVang;
										plyPUSHspeed = 0.25f;
										plyPUSHflag = true;
									}else {
										plyPUSHangle = MOVang;
										plyPUSHspeed = 0.20f;
										COLLISION_PUSH_SLIDE ();
									}

								}
							}
						}

						// Player bases do not destroy this body. Touching one at 1.5*grid_scale
						// bounces it at 0.005 and costs it 1 energy.
						z=0; while (z<plyMaxASSET_ALL) {
							if (plyASTflg[z]==1) {

								MOVang = (float)Math.Atan2 (plyASTx[z]-astFX[y], plyASTy[z]-astFY[y]);
								collLEVEL = 1.5f * grid_scale;
								collDist = 1.00f;
								collOUTx = (float)(astFX[y] + Math.Sin (MOVang) * collLEVEL);
								collOUTy = (float)(astFY[y] + Math.Cos (MOVang) * collLEVEL);

								if (plyASTx[z] < collOUTx + collDist && plyASTx[z] > collOUTx - collDist && plyASTy[z] < collOUTy + collDist && plyASTy[z] > collOUTy - collDist) {
									astCOLLISION[y]=6;
									collisionDETECTsoundONLY = true;
									MOVspeed = 0.0050f;
									astZX[y] = (float)(Math.Sin(MOVang) * MOVspeed);
									astZY[y] = (float)(Math.Cos(MOVang) * MOVspeed);

									astEN [y] -= 1f;
								}else {}
							}else {}
							z+=1;
						}

						//ALIEN BASE
						if (PLY_BOMB_ALIENBASE_COLLISION == true) {

							// With PLY_BOMB_ALIENBASE_COLLISION set, the contact point is placed
							// on the alien base, 1.5 or 7.0 times grid_scale from its centre
							// toward the body depending on smallALIENbase. Three tests then run
							// against it in order, with windows of 15, 4 and 3.
							collLEVEL = 1.5f;
							MOVang = (float)Math.Atan2 (astFX[y]-abSHX, astFY[y]-abSHY);
							if (smallALIENbase == true) collLEVEL = 1.5f * grid_scale; else collLEVEL = 7.0f * grid_scale;
							collOUTx = (float)(abSHX + Math.Sin (MOVang) * collLEVEL);
							collOUTy = (float)(abSHY + Math.Cos (MOVang) * collLEVEL);

							// Within 15 of that point, the alien base's enemy is spawned at this
							// body and the flag cleared. The continue skips the rest of this
							// slot's update for this call, including the enemy and body tests,
							// energy regeneration and the terminal blocks.
							if (asteroidWATCHfl==true) {
								collDist = 15f;
								if (astFX[y] < collOUTx + collDist && astFX[y] > collOUTx - collDist && astFY[y] < collOUTy + collDist && astFY[y] > collOUTy - collDist) {
									ENEMIES_TO_SPAN = 1; ENEMY_SPAN_TYPE = 4; ENMtargetASTEROIDt = y; ENEMY_MAIN_INIT(); 	//FIRE ALIEN BASE ON ASTEROID
									asteroidWATCHfl = false;
									continue;
								}else {}
							}

							// With the deflector up, a body within 4 is set to state 6. Because of
							// the continue, its explosion is played by the state-6 block on the
							// next call.
							if (alienBASEdeflector == true) {
								collDist = 4f;
								if (astFX[y] < collOUTx + collDist && astFX[y] > collOUTx - collDist && astFY[y] < collOUTy + collDist && astFY[y] > collOUTy - collDist) {
									astFLG[y] = 6;
									continue;
								}
							}

							// Without the deflector, a body within 3 strikes the base: 200 comes
							// off alienbaseENERGYhit, 20000 points are added, and state 7 is set,
							// also handled on the next call.
							if(alienBASEdeflector==false) {
								collDist = 3f;
								if (astFX[y] < collOUTx + collDist && astFX[y] > collOUTx - collDist && astFY[y] < collOUTy + collDist && astFY[y] > collOUTy - collDist) {
									alienbaseENERGYhit -= 200f;
							
									astFLG[y] = 7;
									levelSCORE += 20000;
									continue;
								}else {}
							}

						}

						z=0; while (z<emax) {
							if (eENEMY[z]>=1f) {

								// Only enemies with eZ below 1 are tested. Contact bounces the
								// body at 0.03 and costs it 20 energy; the enemy loses 3 unless
								// its eENEMYtype is 60.
								if (eZ[z]<1f) {
									MOVang = (float)Math.Atan2 (eX[z]-astFX[y], eY[z]-astFY[y]);
									collLEVEL = 2f * grid_scale;
									collDist = 1.00f;
									collOUTx = (float)(astFX[y] + Math.Sin (MOVang) * collLEVEL);
									collOUTy = (float)(astFY[y] + Math.Cos (MOVang) * collLEVEL);

									if (eX[z] < collOUTx + collDist && eX[z] > collOUTx - collDist && eY[z] < collOUTy + collDist && eY[z] > collOUTy - collDist) {

										astCOLLISION[y]=6;
										collisionDETECTsoundONLY = true;

										MOVspeed = 0.0300f;
										astZX[y] = (float)(Math.Sin (MOVang) * MOVspeed);
										astZY[y] = (float)(Math.Cos (MOVang) * MOVspeed);
								
										astEN [y] -= 20.0f;

										if (eENEMYtype[z]!=60) eENERGY [z] -= 3f;
									} else {}
								} else {}

							} else {}
							z+=1;
						}

						//ASTEROID
						z=0; while (z<astMAX) {
							if (astFLG[z] != 0) {
								MOVang = (float)Math.Atan2 (astFX[z]-astFX[y], astFY[z]-astFY[y]);
								collLEVEL = 2.5f * grid_scale;
								collDist = 1.00f;
								collOUTx = (float)(astFX[y] + Math.Sin (MOVang) * collLEVEL);
								collOUTy = (float)(astFY[y] + Math.Cos (MOVang) * collLEVEL);
						
								if (astFX[z] < collOUTx + collDist && astFX[z] > collOUTx - collDist && astFY[z] < collOUTy + collDist && astFY[z] > collOUTy - collDist) {
									
									astCOLLISION[y]=6;
									collisionDETECTsoundONLY=true;
									
									MOVspeed = 0.0300f;
									astZX[y] = (float)(Math.Sin (MOVang) * MOVspeed);
									astZY[y] = (float)(Math.Cos (MOVang) * MOVspeed);
								}else {}
							}else {}
							z+=1;
						}

					}else {
						
						astFLG[y] = 6;
					}
			
					// A surviving state-13 body regains 0.05 energy per call while below
					// astENergy, so 20 calls restore 1 point. The last step can pass astENergy by
					// less than 0.05.
					if (astEN[y] <= 0f) {
						astFLG[y] = 6;
					} else {
						if (astEN[y]<astENergy) astEN[y]+=0.050f;
					}
				}

				//RUBBISH, ROTATION
				if (astFLG[y] == 100) {
								
					// State 100 is drifting debris with no energy, lifetime or radar marker; it
					// ends only when the edge margin frees it. It marks its cell with 4, bounces
					// off terrain, the player, enemies and other bodies, and slows by friction.
					astFX[y]  -= astZX[y];
					astFY[y]  -= astZY[y];

					// Friction moves each velocity component 0.003 toward zero per call and snaps
					// it to 0 once inside ±0.003. For example, 0.010 goes to 0.007, then 0.004,
					// then 0.001, which is snapped to 0 on that same call.
					collDist = 0.003f;
					if(astZX[y]>0f) astZX[y] -= collDist; if(astZX[y]<0f) astZX[y] += collDist;
					if(astZY[y]>0f) astZY[y] -= collDist; if(astZY[y]<0f) astZY[y] += collDist;
					if (astZX[y] > -collDist && astZX[y] < collDist) astZX[y] = 0f;
					if (astZY[y] > -collDist && astZY[y] < collDist) astZY[y] = 0f; 
							
					enemy_level[astDXeARRAY[y], astDYeARRAY[y]] = 0;

					astDXeARRAY[y] = (int)((astFX[y] * grid_size) + levelmid);
					astDYeARRAY[y] = (int)((astFY[y] * grid_size) + levelmid);

					enemy_level[astDXeARRAY[y], astDYeARRAY[y]] = 4;

					if (astDXeARRAY[y] < 5 ) astFLG[y] = 0;   
					else { 
						if (astDXeARRAY[y] > (levelmax-5)) 	astFLG[y] = 0;
					}
					if (astDYeARRAY[y] < 5) astFLG[y] = 0;   
					else { 
						if (astDYeARRAY[y] > (levelmax-5)) 	astFLG[y] = 0;
					}
							
					if (gX44>minX && gX44<maxX && gY44>minY && gY44<maxY) onSCREEN=true; else onSCREEN=false;

					// Ten probes, 0.628 rad (36 degrees) apart, on a ring of 1.7*grid_scale. A
					// solid probe sets the velocity to 0.03 away from it, with no damage.
					z=0; while (z<10) {

						float collRADIUS = 0.628f * z;
						float bombX, bombY;
						int bombXint, bombYint;

						collDist = 1.7f*grid_scale;
						bombX = (float)(Math.Sin (collRADIUS) * collDist);
						bombY = (float)(Math.Cos (collRADIUS) * collDist);

						bombXint = (int)(((astFX[y]+bombX) * grid_size) + levelmid);
						bombYint = (int)(((astFY[y]+bombY) * grid_size) + levelmid);

						if (onSCREEN == true) {

							if (level [bombXint, bombYint, 0] > 0.0f  && level [bombXint, bombYint, 0] <= maxNUMcollisionBLOX   ||  level [bombXint, bombYint, 0] > 100.0f  && level [bombXint, bombYint, 0] <= 104.0f) {
								astCOLLISION[y]=6;
								collisionDETECTsoundONLY = true;
											
								MOVang = (float)Math.Atan2 (bombX, bombY);
								MOVspeed = 0.030f;
								astZX[y] = (float)(Math.Sin (MOVang) * MOVspeed);
								astZY[y] = (float)(Math.Cos (MOVang) * MOVspeed);
							} else {
							}
						} else {

							if (level [bombXint, bombYint, 0] > 0.0f  && level [bombXint, bombYint, 0] <= maxNUMcollisionBLOX   ||  level [bombXint, bombYint, 0] > 100.0f  && level [bombXint, bombYint, 0] <= 104.0f) {

								MOVang = (float)Math.Atan2 (bombX, bombY);
								MOVspeed = 0.030f;
								astZX[y] = (float)(Math.Sin (MOVang) * MOVspeed);
								astZY[y] = (float)(Math.Cos (MOVang) * MOVspeed);
							}
						}
						z+=1;
					}					
											
					//COLLISION
					MOVang = (float)Math.Atan2(-globalX-astFX[y],-globalY-astFY[y]);
					collDist = 0.3f;
					// Contact shell of 2.5*grid_scale. Each contact call costs the player
					// plyENERGY_asteroidPUSH and pushes both apart; debris never explodes on the
					// player. The sliding push speed is 0.03.
					collLEVEL = 2.5f*grid_scale;
					collOUTx = (float)(astFX[y] + Math.Sin(MOVang) * collLEVEL);
					collOUTy = (float)(astFY[y] + Math.Cos(MOVang) * collLEVEL);
					
					if (DEVELOPER_MODE==false) {
						if (-globalX-collDist<collOUTx && -globalX+collDist>collOUTx && -globalY-collDist<collOUTy && -globalY+collDist>collOUTy) {
							
							pENERGY-=plyENERGY_asteroidPUSH;
							astCOLLISION[y]=6;
							collisionDETECT=true;

							astZX[y] += (float)(Math.Sin (MOVang) * pMv * 0.05f);
							astZY[y] += (float)(Math.Cos (MOVang) * pMv * 0.05f);

							if (plSlide == false) {
								plyPUSHangle = MOVang;
								plyPUSHspeed = 0.15f;
								plyPUSHflag = true;
							}else {
								plyPUSHangle = MOVang;
								plyPUSHspeed = 0.03f;
								COLLISION_PUSH_SLIDE ();
							}
						}
					}

					// Enemy contact bounces the debris at 0.03 and raises collisionDETECT and
					// eFIREsoundCOLLPL; the enemy takes no damage.
					z=0; while (z<emax) {
						if (eENEMY[z]>=1f) {

							MOVang = (float)Math.Atan2 (eX[z]-astFX[y], eY[z]-astFY[y]);
							collLEVEL = 2.5f * grid_scale;
							collDist = 1.00f;
							collOUTx = (float)(astFX[y] + Math.Sin (MOVang) * collLEVEL);
							collOUTy = (float)(astFY[y] + Math.Cos (MOVang) * collLEVEL);

							if (eX[z] < collOUTx + collDist && eX[z] > collOUTx - collDist && eY[z] < collOUTy + collDist && eY[z] > collOUTy - collDist) {

								astCOLLISION[y]=6;
								collisionDETECT = true;
								
								MOVspeed = 0.0300f;
								astZX[y] = (float)(Math.Sin (MOVang) * MOVspeed);
								astZY[y] = (float)(Math.Cos (MOVang) * MOVspeed);

								eFIREsoundCOLLPL = true;
							}else {}
						}else {}
						z+=1;
					}

					//ASTEROID
					z=0; while (z<astMAX) {
						if (astFLG[z] != 0) {
							MOVang = (float)Math.Atan2 (astFX[z]-astFX[y], astFY[z]-astFY[y]);
							collLEVEL = 2.5f * grid_scale;
							collDist = 1.00f;
							collOUTx = (float)(astFX[y] + Math.Sin (MOVang) * collLEVEL);
							collOUTy = (float)(astFY[y] + Math.Cos (MOVang) * collLEVEL);
						
							if (astFX[z] < collOUTx + collDist && astFX[z] > collOUTx - collDist && astFY[z] < collOUTy + collDist && astFY[z] > collOUTy - collDist) {
								
								astCOLLISION[y]=6;
								collisionDETECTsoundONLY=true;

								MOVspeed = 0.0300f;
								astZX[y] = (float)(Math.Sin (MOVang) * MOVspeed);
								astZY[y] = (float)(Math.Cos (MOVang) * MOVspeed);
							}else {}
						}else {}
						z+=1;
					}

				}

				//RUBBISH, ROTATION
				if (astFLG[y] == 101) {
								
					// State 101 matches state 100 except for friction and the enemy response.
					// Velocity decays by 0.0002 per call with no snap to zero, and enemy contact
					// does not raise eFIREsoundCOLLPL.
					astFX[y]  -= astZX[y];
					astFY[y]  -= astZY[y];

					// Each component moves 0.0002 toward zero per call, so a velocity of 0.03
					// takes about 150 calls to decay.
					if (astZX[y]>0f) astZX[y] -= 0.00020f; if (astZX[y]<0f) astZX[y] += 0.00020f;
					if (astZY[y]>0f) astZY[y] -= 0.00020f; if (astZY[y]<0f) astZY[y] += 0.00020f;
							
					enemy_level[astDXeARRAY[y], astDYeARRAY[y]] = 0;

					astDXeARRAY[y] = (int)((astFX[y] * grid_size) + levelmid);
					astDYeARRAY[y] = (int)((astFY[y] * grid_size) + levelmid);

					enemy_level[astDXeARRAY[y], astDYeARRAY[y]] = 4;

					if (astDXeARRAY[y] < 5 ) astFLG[y] = 0;   
					else { 
						if (astDXeARRAY[y] > (levelmax-5)) 	astFLG[y] = 0;
					}
					if (astDYeARRAY[y] < 5) astFLG[y] = 0;   
					else { 
						if (astDYeARRAY[y] > (levelmax-5)) 	astFLG[y] = 0;
					}
							
					if (gX44>minX && gX44<maxX && gY44>minY && gY44<maxY) onSCREEN=true; else onSCREEN=false;

					z=0; while (z<10) {

						float collRADIUS = 0.628f * z;
						float bombX, bombY;
						int bombXint, bombYint;

						collDist = 1.7f*grid_scale;
						bombX = (float)(Math.Sin (collRADIUS) * collDist);
						bombY = (float)(Math.Cos (collRADIUS) * collDist);

						bombXint = (int)(((astFX[y]+bombX) * grid_size) + levelmid);
						bombYint = (int)(((astFY[y]+bombY) * grid_size) + levelmid);

						if (onSCREEN == true) {

							if (level [bombXint, bombYint, 0] > 0.0f  && level [bombXint, bombYint, 0] <= maxNUMcollisionBLOX   ||  level [bombXint, bombYint, 0] > 100.0f  && level [bombXint, bombYint, 0] <= 104.0f) {
								astCOLLISION[y]=6;
								collisionDETECTsoundONLY = true;

								MOVang = (float)Math.Atan2 (bombX, bombY);
								MOVspeed = 0.030f;
								astZX[y] = (float)(Math.Sin (MOVang) * MOVspeed);
								astZY[y] = (float)(Math.Cos (MOVang) * MOVspeed);
							} else {
							}
						} else {

							if (level [bombXint, bombYint, 0] > 0.0f  && level [bombXint, bombYint, 0] <= maxNUMcollisionBLOX   ||  level [bombXint, bombYint, 0] > 100.0f  && level [bombXint, bombYint, 0] <= 104.0f) {

								MOVang = (float)Math.Atan2 (bombX, bombY);
								MOVspeed = 0.030f;
								astZX[y] = (float)(Math.Sin (MOVang) * MOVspeed);
								astZY[y] = (float)(Math.Cos (MOVang) * MOVspeed);
							}
						}
						z+=1;
					}					
											
					//COLLISION
					MOVang = (float)Math.Atan2(-globalX-astFX[y],-globalY-astFY[y]);
					collDist = 0.3f;
					collLEVEL = 2.5f*grid_scale;
					collOUTx = (float)(astFX[y] + Math.Sin(MOVang) * collLEVEL);
					collOUTy = (float)(astFY[y] + Math.Cos(MOVang) * collLEVEL);
					
					if (DEVELOPER_MODE==false) {
						if (-globalX-collDist<collOUTx && -globalX+collDist>collOUTx && -globalY-collDist<collOUTy && -globalY+collDist>collOUTy) {
							
							pENERGY-=plyENERGY_asteroidPUSH;
							astCOLLISION[y]=6;
							collisionDETECT=true;

							astZX[y] += (float)(Math.Sin (MOVang) * pMv * 0.05f);
							astZY[y] += (float)(Math.Cos (MOVang) * pMv * 0.05f);

							if (plSlide == false) {
								plyPUSHangle = MOVang;
								plyPUSHspeed = 0.15f;
								plyPUSHflag = true;
							}else {
								plyPUSHangle = MOVang;
								plyPUSHspeed = 0.03f;
								COLLISION_PUSH_SLIDE ();
							}
						}
					}

					z=0; while (z<emax) {
						if (eENEMY[z]>=1f) {

							MOVang = (float)Math.Atan2 (eX[z]-astFX[y], eY[z]-astFY[y]);
							collLEVEL = 2.5f * grid_scale;
							collDist = 1.00f;
							collOUTx = (float)(astFX[y] + Math.Sin (MOVang) * collLEVEL);
							collOUTy = (float)(astFY[y] + Math.Cos (MOVang) * collLEVEL);

							if (eX[z] < collOUTx + collDist && eX[z] > collOUTx - collDist && eY[z] < collOUTy + collDist && eY[z] > collOUTy - collDist) {

								astCOLLISION[y]=6;
								collisionDETECT = true;
									
								MOVspeed = 0.0300f;
								astZX[y] = (float)(Math.Sin (MOVang) * MOVspeed);
								astZY[y] = (float)(Math.Cos (MOVang) * MOVspeed);
							}else {}
						}else {}
						z+=1;
					}

					//ASTEROID
					z=0; while (z<astMAX) {
						if (astFLG[z] != 0) {
							MOVang = (float)Math.Atan2 (astFX[z]-astFX[y], astFY[z]-astFY[y]);
							collLEVEL = 2.5f * grid_scale;
							collDist = 1.00f;
							collOUTx = (float)(astFX[y] + Math.Sin (MOVang) * collLEVEL);
							collOUTy = (float)(astFY[y] + Math.Cos (MOVang) * collLEVEL);
						
							if (astFX[z] < collOUTx + collDist && astFX[z] > collOUTx - collDist && astFY[z] < collOUTy + collDist && astFY[z] > collOUTy - collDist) {
								
								astCOLLISION[y]=6;
								collisionDETECTsoundONLY=true;

								MOVspeed = 0.0300f;
								astZX[y] = (float)(Math.Sin (MOVang) * MOVspeed);
								astZY[y] = (float)(Math.Cos (MOVang) * MOVspeed);
							}else {}
						}else {}
						z+=1;
					}

				}

				//MANUV UFO TO GET VALUABLES, IF VALUABLE IS CARRIED HOME AND ALIEN BASE IS NOT DESTROYED
				if (astFLG[y] == 102) {
					// State 102 works like state 3 but counts astFF down from the value the
					// spawner set, reaching state 6 at 0. Energy loss alone does not end it. It
					// delivers at the home base through a farther contact point and also at any
					// active player base whose plyASTtype is not 6.
					distX = gX44 * gX44;
					distY = gY44 * gY44;
					radD = (float)(distX + distY) * 0.020f;

					if (radD > minRADdist) {
						if (radD > maxRADdist) radD = maxRADdist;
						AradarX [y] = (int)(radXshift + Math.Sin (gRD44 - OPTI_pR_rad) * (radX + radD) - 1);
						AradarY [y] = (int)(radYshift + Math.Cos (gRD44 - OPTI_pR_rad) * (radY + radD) - 3);
						if (AradarY [y] >= (graphics.Screen.Height - 10)) AradarY [y] = (graphics.Screen.Height - 10);
						AradarFL [y] = true;
					} else AradarFL [y] = false;

					astFX[y]  -= astZX[y];
					astFY[y]  -= astZY[y];

					enemy_level[astDXeARRAY[y], astDYeARRAY[y]] = 0;

					astDXeARRAY[y] = (int)((astFX[y] * grid_size) + levelmid);
					astDYeARRAY[y] = (int)((astFY[y] * grid_size) + levelmid);

					enemy_level[astDXeARRAY[y], astDYeARRAY[y]] = 3;

					if (astDXeARRAY[y] < 5 ) astFLG[y] = 0;   
					else { 
						if (astDXeARRAY[y] > (levelmax-5)) 	astFLG[y] = 0;
					}
					if (astDYeARRAY[y] < 5) astFLG[y] = 0;   
					else { 
						if (astDYeARRAY[y] > (levelmax-5)) 	astFLG[y] = 0;
					}

					// Counts down instead of up, so the body lives for its starting astFF value in
					// calls.
					if (astFF[y] > 0) {

						astFF[y]--;

						if (gX44 > minX && gX44 < maxX && gY44 > minY && gY44 < maxY) onSCREEN = true;
						else onSCREEN = false;

						z=0; while (z<15) {

							float collRADIUS = 0.3925f * z;
							float bombX, bombY;
							int bombXint, bombYint;

							collDist = bombSC*grid_scale;
							bombX = (float)(Math.Sin (collRADIUS) * collDist);
							bombY = (float)(Math.Cos (collRADIUS) * collDist);

							bombXint = (int)(((astFX[y]+bombX) * grid_size) + levelmid);
							bombYint = (int)(((astFY[y]+bombY) * grid_size) + levelmid);

							if (onSCREEN == true) {
								if (level [bombXint, bombYint, 0] > 0.0f  && level [bombXint, bombYint, 0] <= maxNUMcollisionBLOX   ||  level [bombXint, bombYint, 0] > 100.0f  && level [bombXint, bombYint, 0] <= 104.0f) {
									astCOLLISION[y]=6;
									collisionDETECTsoundONLY = true;

									MOVang = (float)Math.Atan2 (bombX, bombY);
									MOVspeed = 0.005f;
									astZX[y] = (float)(Math.Sin (MOVang) * MOVspeed);
									astZY[y] = (float)(Math.Cos (MOVang) * MOVspeed);

									astEN [y] -= 1.0f;
								} else {
								}
							} else {

								if (level [bombXint, bombYint, 0] > 0.0f  && level [bombXint, bombYint, 0] <= maxNUMcollisionBLOX   ||  level [bombXint, bombYint, 0] > 100.0f  && level [bombXint, bombYint, 0] <= 104.0f) {

									MOVang = (float)Math.Atan2 (bombX, bombY);
									MOVspeed = 0.005f;
									astZX[y] = (float)(Math.Sin (MOVang) * MOVspeed);
									astZY[y] = (float)(Math.Cos (MOVang) * MOVspeed);

									astEN [y] -= 1.0f;							
								}
							}
							z+=1;
						}

						//COLLISION
						MOVang = (float)Math.Atan2 (-globalX-astFX[y], -globalY-astFY[y]);
						collDist = 0.3f;
						collLEVEL = 2.2f * grid_scale;
						collOUTx = (float)(astFX[y] + Math.Sin (MOVang) * collLEVEL);
						collOUTy = (float)(astFY[y] + Math.Cos (MOVang) * collLEVEL);
			
						if (DEVELOPER_MODE==false) {
							if (-globalX - collDist < collOUTx && -globalX + collDist > collOUTx && -globalY - collDist < collOUTy && -globalY + collDist > collOUTy) {

								astCOLLISION[y]=6;
								collisionDETECT=true;
		
								astEN[y] -= 10.0f;
								if (astEN[y] > 10f) {
							
									pENERGY -= plyENERGY_asteroidPUSH;
									astZX[y] += (float)(Math.Sin (MOVang) * pMv * 0.05f);
									astZY[y] += (float)(Math.Cos (MOVang) * pMv * 0.05f);

									if (plSlide == false) {
										plyPUSHangle = MOVang;
										plyPUSHspeed = 0.15f;
										plyPUSHflag = true;
									}else {
										plyPUSHangle = MOVang;
										plyPUSHspeed = 0.07f;
										COLLISION_PUSH_SLIDE ();
									}

								}else {
									pENERGY-=plyENERGY_asteroidEXPLOSION;

									pColFL = 1; astFLG[y] = 5;

									if (plSlide == false) {
										plyPUSHangle = MOVang;
										plyPUSHspeed = 0.25f;
										plyPUSHflag = true;
									}else {
										plyPUSHangle = MOVang;
										plyPUSHspeed = 0.20f;
										COLLISION_PUSH_SLIDE ();
									}

								}
							}
						}

						//HOME BASE
						MOVang = (float)Math.Atan2 (hmSHX-astFX[y], hmSHY-astFY[y]);
						// The home-base contact point is 8.5*grid_scale out, farther than the 5.5
						// used by states 1 to 4.
						collLEVEL = 8.5f * grid_scale;
						collDist = 1.00f;
						collOUTx = (float)(astFX[y] + Math.Sin (MOVang) * collLEVEL);
						collOUTy = (float)(astFY[y] + Math.Cos (MOVang) * collLEVEL);
				
						if (hmSHX < collOUTx + collDist && hmSHX > collOUTx - collDist && hmSHY < collOUTy + collDist && hmSHY > collOUTy - collDist) {
							
							homeBASEresourceBLUE += PLAYERblueDELIVERED;

							astFLG[y] = 96;
							levelSCORE += 7000;
						}

						//PLY BASES
						z=0; while (z<plyMaxASSET_ALL) {

							// Active player bases other than type 6 take the delivery like the
							// home base: PLAYERblueDELIVERED, 7000 points and state 96.
							if (plyASTflg[z]==1 && plyASTtype[z]!=6) {	
								MOVang = (float)Math.Atan2 (plyASTx[z]-astFX[y], plyASTy[z]-astFY[y]);
								collLEVEL = 1.8f * grid_scale;
								collDist = 1.00f;
								collOUTx = (float)(astFX[y] + Math.Sin (MOVang) * collLEVEL);
								collOUTy = (float)(astFY[y] + Math.Cos (MOVang) * collLEVEL);

								if (plyASTx[z] < collOUTx + collDist && plyASTx[z] > collOUTx - collDist && plyASTy[z] < collOUTy + collDist && plyASTy[z] > collOUTy - collDist) {
									
									homeBASEresourceBLUE += PLAYERblueDELIVERED;

									astFLG[y] = 96;
									levelSCORE += 7000;
								}
							}
							// Type-6 bases refuse it and bounce the body at 0.01.
							if (plyASTflg[z]==1 && plyASTtype[z]==6) {	
								MOVang = (float)Math.Atan2 (plyASTx[z]-astFX[y], plyASTy[z]-astFY[y]);
								collLEVEL = 1.8f * grid_scale;
								collDist = 1.00f;
								collOUTx = (float)(astFX[y] + Math.Sin (MOVang) * collLEVEL);
								collOUTy = (float)(astFY[y] + Math.Cos (MOVang) * collLEVEL);

								if (plyASTx[z] < collOUTx + collDist && plyASTx[z] > collOUTx - collDist && plyASTy[z] < collOUTy + collDist && plyASTy[z] > collOUTy - collDist) {
									astCOLLISION[y]=6;
									collisionDETECTsoundONLY = true;
									MOVspeed = 0.0100f;
									astZX[y] = (float)(Math.Sin(MOVang) * MOVspeed);
									astZY[y] = (float)(Math.Cos(MOVang) * MOVspeed);
								}else {}
							}else {}

							z+=1;
						}
						//ENM
						z=0; while (z<emax) {
							// Enemies with eMOVEtype 20 take the body as in state 3; other active
							// enemies bounce it at 0.01, costing it 20 energy and the enemy 1.
							if (eENEMY[z]>=1f && eMOVEtype[z] == 20) {
								MOVang = (float)Math.Atan2 (eX[z]-astFX[y], eY[z]-astFY[y]);
								collLEVEL = 2f * grid_scale;
								collDist = 1.00f;
								collOUTx = (float)(astFX[y] + Math.Sin (MOVang) * collLEVEL);
								collOUTy = (float)(astFY[y] + Math.Cos (MOVang) * collLEVEL);

								if (eX[z] < collOUTx + collDist && eX[z] > collOUTx - collDist && eY[z] < collOUTy + collDist && eY[z] > collOUTy - collDist) {
									eENERGY[z] = 100f;
									eMOVEtype [z] = 22;	//go back home

									enemy_level[astDXeARRAY[y], astDYeARRAY[y]] = 0;
									astFLG[y] = 0;
								}
							}
							if (eENEMY[z]>=1f && eMOVEtype[z] != 20) {

								MOVang = (float)Math.Atan2 (eX[z]-astFX[y], eY[z]-astFY[y]);
								collLEVEL = 2f * grid_scale;
								collDist = 1.00f;
								collOUTx = (float)(astFX[y] + Math.Sin (MOVang) * collLEVEL);
								collOUTy = (float)(astFY[y] + Math.Cos (MOVang) * collLEVEL);

								if (eX[z] < collOUTx + collDist && eX[z] > collOUTx - collDist && eY[z] < collOUTy + collDist && eY[z] > collOUTy - collDist) {

									astCOLLISION[y]=6;
									collisionDETECTsoundONLY = true;
									
									MOVspeed = 0.0100f;
									astZX[y] = (float)(Math.Sin (MOVang) * MOVspeed);
									astZY[y] = (float)(Math.Cos (MOVang) * MOVspeed);

									astEN [y] -= 20.0f;
									eENERGY [z] -= 1f;
								}else {}
							}else {}
							z+=1;
						}
						//ASTEROID
						z=0; while (z<astMAX) {
							if (astFLG[z] != 0) {
								MOVang = (float)Math.Atan2 (astFX[z]-astFX[y], astFY[z]-astFY[y]);
								collLEVEL = 2.5f * grid_scale;
								collDist = 1.00f;
								collOUTx = (float)(astFX[y] + Math.Sin (MOVang) * collLEVEL);
								collOUTy = (float)(astFY[y] + Math.Cos (MOVang) * collLEVEL);
						
								if (astFX[z] < collOUTx + collDist && astFX[z] > collOUTx - collDist && astFY[z] < collOUTy + collDist && astFY[z] > collOUTy - collDist) {
									
									astCOLLISION[y]=6;
									collisionDETECTsoundONLY=true;
									
									MOVspeed = 0.0300f;
									astZX[y] = (float)(Math.Sin (MOVang) * MOVspeed);
									astZY[y] = (float)(Math.Cos (MOVang) * MOVspeed);
								}else {}
							}else {}
							z+=1;
						}
					}else {
						
						astFLG[y] = 6;
					}
				}

				//RUBBISH, ROTATION
				if (astFLG[y] == 103) {
								
					// State 103 matches state 100 (friction 0.003 with snap, 1.7*grid_scale
					// probes, 2.5*grid_scale contacts) but marks its cell with 5. An on-screen
					// terrain hit also plays explosion type 7 at the body.
					astFX[y]  -= astZX[y];
					astFY[y]  -= astZY[y];

					collDist = 0.003f;
					if(astZX[y]>0f) astZX[y] -= collDist; if(astZX[y]<0f) astZX[y] += collDist;
					if(astZY[y]>0f) astZY[y] -= collDist; if(astZY[y]<0f) astZY[y] += collDist;
					if (astZX[y] > -collDist && astZX[y] < collDist) astZX[y] = 0f;
					if (astZY[y] > -collDist && astZY[y] < collDist) astZY[y] = 0f; 
							
					enemy_level[astDXeARRAY[y], astDYeARRAY[y]] = 0;

					astDXeARRAY[y] = (int)((astFX[y] * grid_size) + levelmid);
					astDYeARRAY[y] = (int)((astFY[y] * grid_size) + levelmid);

					enemy_level[astDXeARRAY[y], astDYeARRAY[y]] = 5;

					if (astDXeARRAY[y] < 5 ) astFLG[y] = 0;   
					else { 
						if (astDXeARRAY[y] > (levelmax-5)) 	astFLG[y] = 0;
					}
					if (astDYeARRAY[y] < 5) astFLG[y] = 0;   
					else { 
						if (astDYeARRAY[y] > (levelmax-5)) 	astFLG[y] = 0;
					}
							
					if (gX44>minX && gX44<maxX && gY44>minY && gY44<maxY) onSCREEN=true; else onSCREEN=false;

					z=0; while (z<10) {

						float collRADIUS = 0.628f * z;
						float bombX, bombY;
						int bombXint, bombYint;

						collDist = 1.7f*grid_scale;
						bombX = (float)(Math.Sin (collRADIUS) * collDist);
						bombY = (float)(Math.Cos (collRADIUS) * collDist);

						bombXint = (int)(((astFX[y]+bombX) * grid_size) + levelmid);
						bombYint = (int)(((astFY[y]+bombY) * grid_size) + levelmid);

						if (onSCREEN == true) {

							if (level [bombXint, bombYint, 0] > 0.0f  && level [bombXint, bombYint, 0] <= maxNUMcollisionBLOX   ||  level [bombXint, bombYint, 0] > 100.0f  && level [bombXint, bombYint, 0] <= 104.0f) {
								// Each solid on-screen probe starts its own type-7 explosion, so
								// several hits in one call start several.
								explSEQXt=astFX[y]; explSEQYt=astFY[y];
								explSEQZt=0.0f; explSEQRt=explRAUTO;
								explSEQTYPEt=7; EXPLOSION_SEQ_INIT();

								astCOLLISION[y]=6;
								collisionDETECTsoundONLY = true;
											
								MOVang = (float)Math.Atan2 (bombX, bombY);
								MOVspeed = 0.030f;
								astZX[y] = (float)(Math.Sin (MOVang) * MOVspeed);
								astZY[y] = (float)(Math.Cos (MOVang) * MOVspeed);
							} else {
							}
						} else {

							if (level [bombXint, bombYint, 0] > 0.0f  && level [bombXint, bombYint, 0] <= maxNUMcollisionBLOX   ||  level [bombXint, bombYint, 0] > 100.0f  && level [bombXint, bombYint, 0] <= 104.0f) {

								MOVang = (float)Math.Atan2 (bombX, bombY);
								MOVspeed = 0.030f;
								astZX[y] = (float)(Math.Sin (MOVang) * MOVspeed);
								astZY[y] = (float)(Math.Cos (MOVang) * MOVspeed);
							}
						}
						z+=1;
					}					
											
					//COLLISION
					MOVang = (float)Math.Atan2(-globalX-astFX[y],-globalY-astFY[y]);
					collDist = 0.3f;
					collLEVEL = 2.5f*grid_scale;
					collOUTx = (float)(astFX[y] + Math.Sin(MOVang) * collLEVEL);
					collOUTy = (float)(astFY[y] + Math.Cos(MOVang) * collLEVEL);
					
					if (DEVELOPER_MODE==false) {
						if (-globalX-collDist<collOUTx && -globalX+collDist>collOUTx && -globalY-collDist<collOUTy && -globalY+collDist>collOUTy) {
							
							pENERGY-=plyENERGY_asteroidPUSH;
							astCOLLISION[y]=6;
							collisionDETECT=true;

							astZX[y] += (float)(Math.Sin (MOVang) * pMv * 0.05f);
							astZY[y] += (float)(Math.Cos (MOVang) * pMv * 0.05f);

							if (plSlide == false) {
								plyPUSHangle = MOVang;
								plyPUSHspeed = 0.15f;
								plyPUSHflag = true;
							}else {
								plyPUSHangle = MOVang;
								plyPUSHspeed = 0.03f;
								COLLISION_PUSH_SLIDE ();
							}
						}
					}

					z=0; while (z<emax) {
						if (eENEMY[z]>=1f) {

							MOVang = (float)Math.Atan2 (eX[z]-astFX[y], eY[z]-astFY[y]);
							collLEVEL = 2.5f * grid_scale;
							collDist = 1.00f;
							collOUTx = (float)(astFX[y] + Math.Sin (MOVang) * collLEVEL);
							collOUTy = (float)(astFY[y] + Math.Cos (MOVang) * collLEVEL);

							if (eX[z] < collOUTx + collDist && eX[z] > collOUTx - collDist && eY[z] < collOUTy + collDist && eY[z] > collOUTy - collDist) {

								astCOLLISION[y]=6;
								collisionDETECT = true;
									
								MOVspeed = 0.0300f;
								astZX[y] = (float)(Math.Sin (MOVang) * MOVspeed);
								astZY[y] = (float)(Math.Cos (MOVang) * MOVspeed);
							}else {}
						}else {}
						z+=1;
					}

					//ASTEROID
					z=0; while (z<astMAX) {
						if (astFLG[z] != 0) {
							MOVang = (float)Math.Atan2 (astFX[z]-astFX[y], astFY[z]-astFY[y]);
							collLEVEL = 2.5f * grid_scale;
							collDist = 1.00f;
							collOUTx = (float)(astFX[y] + Math.Sin (MOVang) * collLEVEL);
							collOUTy = (float)(astFY[y] + Math.Cos (MOVang) * collLEVEL);
						
							if (astFX[z] < collOUTx + collDist && astFX[z] > collOUTx - collDist && astFY[z] < collOUTy + collDist && astFY[z] > collOUTy - collDist) {
								
								astCOLLISION[y]=6;
								collisionDETECTsoundONLY=true;

								MOVspeed = 0.0300f;
								astZX[y] = (float)(Math.Sin (MOVang) * MOVspeed);
								astZY[y] = (float)(Math.Cos (MOVang) * MOVspeed);
							}else {}
						}else {}
						z+=1;
					}

				}

				// State 15 is a tumbling asteroid whose astSCALE sets both its reach and its
				// home-base damage. It moves by velocity but has no enemy_level marker, edge check
				// or terrain probes, and lasts astFFmax calls. It ends in state 12, or 14 at the
				// home base, and both lower ASTEROIDS_MODE_ASTEROIDS_ACTIVE_COUNT.
				if (astFLG[y] == 15) {
					//TUMBLING ASTEROIDS

					distX = gX44 * gX44;
					distY = gY44 * gY44;
					radD = (float)(distX + distY) * 0.020f;

					if (radD > minRADdist) {
						if (radD > maxRADdist) radD = maxRADdist;
						AradarX [y] = (int)(radXshift + Math.Sin (gRD44 - OPTI_pR_rad) * (radX + radD) - 1);
						AradarY [y] = (int)(radYshift + Math.Cos (gRD44 - OPTI_pR_rad) * (radY + radD) - 3);
						if (AradarY [y] >= (graphics.Screen.Height - 10)) AradarY [y] = (graphics.Screen.Height - 10);
						AradarFL [y] = true;
					} else AradarFL [y] = false;

					astFX[y]  -= astZX[y];
					astFY[y]  -= astZY[y];
					
					if (astFF[y]<astFFmax) {

						astFF[y]++;

						//HOME BASE
						MOVang = (float)Math.Atan2 (hmSHX-astFX[y], hmSHY-astFY[y]);
						// By operator precedence the reach is 3 + astSCALE*grid_scale. With
						// astSCALE 2 and grid_scale 1, the contact point is 5 out and a hit costs
						// bENERGY 2*25 = 50.
						collLEVEL = 3f + astSCALE[y] * 1f * grid_scale;
						collDist = 1.00f;
						collOUTx = (float)(astFX[y] + Math.Sin (MOVang) * collLEVEL);
						collOUTy = (float)(astFY[y] + Math.Cos (MOVang) * collLEVEL);
				
						if (hmSHX < collOUTx + collDist && hmSHX > collOUTx - collDist && hmSHY < collOUTy + collDist && hmSHY > collOUTy - collDist) {
							bENERGY -= astSCALE[y]*25f;

							astFLG[y] = 14;
						}

						//PLY BASES
						z=0; while (z<plyMaxASSET_ALL) {

							if (plyASTflg[z]==1) {	
								MOVang = (float)Math.Atan2 (plyASTx[z]-astFX[y], plyASTy[z]-astFY[y]);
								// Player-base reach is astSCALE*grid_scale. A hit costs the base
								// twice the body's energy, truncated to int, and costs the body
								// 50. A body at 30 energy takes 60 from the base and drops to -20,
								// ending in state 12 with 200 points below.
								collLEVEL = astSCALE[y] * grid_scale;
								collDist = 1.00f;
								collOUTx = (float)(astFX[y] + Math.Sin (MOVang) * collLEVEL);
								collOUTy = (float)(astFY[y] + Math.Cos (MOVang) * collLEVEL);

								if (plyASTx[z] < collOUTx + collDist && plyASTx[z] > collOUTx - collDist && plyASTy[z] < collOUTy + collDist && plyASTy[z] > collOUTy - collDist) {
									
									plyASTenrg[z]-=(int)(astEN[y]*2f);

									astEN[y] -= 50.0f;
								}
							}
							z+=1;
						}

					} else {
						// Once the lifetime is spent, the body goes to state 12 with no score.
						astFLG[y] = 12;
					}

					// Energy at 0 or below gives state 12 and 200 points; this also replaces a
					// state 14 set by a home-base hit on the same call.
					if (astEN[y]<=0f) {
						astFLG[y]=12;

						levelSCORE+=200;
					}
				}

				// State 16 is a moving platform that is removed silently through state 10 after
				// 2000 calls. Destroying it gives state 97, 250 points and the
				// ASTEROIDS_BONUS_ENERGY and ASTEROIDS_BONUS_CREDITS rewards; if both happen on
				// the same call, the kill wins because it is tested last.
				if (astFLG[y] == 16) {
					//ROTATING PLATFORMS
					
					distX = gX44 * gX44;
					distY = gY44 * gY44;
					radD = (float)(distX + distY) * 0.020f;

					if (radD > minRADdist) {
						if (radD > maxRADdist) radD = maxRADdist;
						AradarX [y] = (int)(radXshift + Math.Sin (gRD44 - OPTI_pR_rad) * (radX + radD) - 1);
						AradarY [y] = (int)(radYshift + Math.Cos (gRD44 - OPTI_pR_rad) * (radY + radD) - 3);
						if (AradarY [y] >= (graphics.Screen.Height - 10)) AradarY [y] = (graphics.Screen.Height - 10);
						AradarFL [y] = true;
					} else AradarFL [y] = false;
					
					astFX[y]  -= astZX[y];
					astFY[y]  -= astZY[y];

					if (astFF[y]<2000) {
						astFF[y]++;
								
					} else {
						astFLG[y] = 10;
					}

					if (astEN[y]<=0f) {
						astFLG[y]=97;

						levelSCORE+=250;
						bENERGY += ASTEROIDS_BONUS_ENERGY;
						homeBASEresourceBLUE += ASTEROIDS_BONUS_CREDITS;
					}
				}

				// State 17 is a moving turret with a 1900-call lifetime that ends in state 10. It
				// calls ENEMYFIRE_ASTEROIDS_INIT from its own position while the home base is in
				// range; destroying it gives state 8, 600 points and 50 bENERGY.
				if (astFLG[y] == 17) {
					distX = gX44 * gX44;
					distY = gY44 * gY44;
					radD = (float)(distX + distY) * 0.020f;

					if (radD > minRADdist) {
						if (radD > maxRADdist) radD = maxRADdist;
						AradarX [y] = (int)(radXshift + Math.Sin (gRD44 - OPTI_pR_rad) * (radX + radD) - 1);
						AradarY [y] = (int)(radYshift + Math.Cos (gRD44 - OPTI_pR_rad) * (radY + radD) - 3);
						if (AradarY [y] >= (graphics.Screen.Height - 10)) AradarY [y] = (graphics.Screen.Height - 10);
						AradarFL [y] = true;
					} else AradarFL [y] = false;
					
					astFX[y]  -= astZX[y];
					astFY[y]  -= astZY[y];

					if (astFF[y]<1900) {
						astFF[y]++;

						//FIRE PLAYERS
						MOVang = (float)Math.Atan2 (hmSHX-astFX[y], hmSHY-astFY[y]);
						// In range means the home base lies within 5, on both axes, of the point
						// 10*grid_scale from the body toward it.
						collLEVEL = 10f * grid_scale;
						collDist = 5f;
						collOUTx = (float)(astFX[y] + Math.Sin (MOVang) * collLEVEL);
						collOUTy = (float)(astFY[y] + Math.Cos (MOVang) * collLEVEL);
				
						if (hmSHX < collOUTx + collDist && hmSHX > collOUTx - collDist && hmSHY < collOUTy + collDist && hmSHY > collOUTy - collDist) {
							
							// astSCALE serves as a fire cooldown. A shot fires when it is 0, then
							// it counts up and wraps from 30 to 0, giving one shot every 30 calls
							// in range; out of range the count pauses.
							if(astSCALE[y]==0){
								enmFXt = astFX[y]; enmFYt = astFY[y];

								ENEMYFIRE_ASTEROIDS_INIT();
							}
							astSCALE[y]+=1f;
							if(astSCALE[y]==30f) astSCALE[y]=0f;							
						}
								
					} else {
						astFLG[y] = 10;
					}

					if (astEN[y]<=0f) {
						astFLG[y]=8;

						levelSCORE+=600;
						bENERGY += 50f;
					}
				}

				// State 18 places the body on a circle around the home base at angle astORBIT and
				// radius astDISTANCE instead of moving it by velocity. astCOUNTER1 steps through
				// phases 0 to 12: close in, then alternate arcs with outward steps to 17, 22, 27,
				// 32 and 37, then close in to 12 and repeat. Its kill gives state 11 and 400
				// points.
				if (astFLG[y] == 18) {
					//SPINNING
					
					distX = gX44 * gX44;
					distY = gY44 * gY44;
					radD = (float)(distX + distY) * 0.020f;

					if (radD > minRADdist) {
						if (radD > maxRADdist) radD = maxRADdist;
						AradarX [y] = (int)(radXshift + Math.Sin (gRD44 - OPTI_pR_rad) * (radX + radD) - 1);
						AradarY [y] = (int)(radYshift + Math.Cos (gRD44 - OPTI_pR_rad) * (radY + radD) - 3);
						if (AradarY [y] >= (graphics.Screen.Height - 10)) AradarY [y] = (graphics.Screen.Height - 10);
						AradarFL [y] = true;
					} else AradarFL [y] = false;
					
					// The position is rebuilt from angle and radius on each call, so astZX/astZY
					// are not used; it uses the values left by last call, before the phase step
					// below changes them.
					astFX[y]  = (float)(hmSHX + Math.Sin(astORBIT[y])*astDISTANCE[y]);
					astFY[y]  = (float)(hmSHY + Math.Cos(astORBIT[y])* astDISTANCE[y]);

					// Fire cooldown in calls for the arc phases: one ENEMYFIRE_ASTEROIDS_INIT call
					// every 90 calls.
					float asSpn = 90;

					// Phases are separate ifs, so a phase that finishes runs the next phase's
					// block on the same call.
					if (astCOUNTER1[y]==0) {
						
						// Phase 0 closes in by 0.15 per call until the radius is 12 or less.
						if (astDISTANCE[y]>12f) {
							astDISTANCE[y]-=0.15f;
						} else {
							astCOUNTER1[y]+=1;
						}
					}
					if (astCOUNTER1[y]==1) {
						// Odd phases orbit until astORBIT reaches astCOUNTER2, firing on the
						// cooldown, then move astCOUNTER2 3 rad ahead for the next arc. At 0.017
						// rad per call, a 3-rad arc takes about 177 calls; later arcs slow from
						// 0.016 down to 0.012.
						if (astORBIT[y]<astCOUNTER2[y]) {
							astORBIT[y]+=0.017f;
							
							if (astSCALE[y]==0){
								enmFXt = astFX[y]; enmFYt = astFY[y];

								ENEMYFIRE_ASTEROIDS_INIT();
							}
							astSCALE[y]+=1f;
							if(astSCALE[y]>=asSpn) astSCALE[y]=0f;
							
						}else {
							astCOUNTER1[y]+=1;
							astCOUNTER2[y]+=3.0f;
						}
					}
					if (astCOUNTER1[y]==2) {
						
						// Even phases 2 to 10 move out by 0.08 per call to the next ring; going
						// from 12 to 17 takes about 63 calls.
						if (astDISTANCE[y]<17f) {
							astDISTANCE[y]+=0.08f;
						} else {
							astCOUNTER1[y]+=1;
						}
					}
					if (astCOUNTER1[y]==3) {
						if (astORBIT[y]<astCOUNTER2[y]) {
							astORBIT[y]+=0.016f;
							
							if (astSCALE[y]==0){
								enmFXt = astFX[y]; enmFYt = astFY[y];

								ENEMYFIRE_ASTEROIDS_INIT();
							}
							astSCALE[y]+=1f;
							if(astSCALE[y]>=asSpn) astSCALE[y]=0f;
						}else {
							astCOUNTER1[y]+=1;
							astCOUNTER2[y]+=3.0f;
						}
					}
					if (astCOUNTER1[y]==4) {
						if (astDISTANCE[y]<22f) {
							astDISTANCE[y]+=0.08f;
						} else {
							astCOUNTER1[y]+=1;
						}
					}
					if (astCOUNTER1[y]==5) {
						if (astORBIT[y]<astCOUNTER2[y]) {
							astORBIT[y]+=0.015f;
							
							if (astSCALE[y]==0){
								enmFXt = astFX[y]; enmFYt = astFY[y];

								ENEMYFIRE_ASTEROIDS_INIT();
							}
							astSCALE[y]+=1f;
							if(astSCALE[y]>=asSpn) astSCALE[y]=0f;
						}else {
							astCOUNTER1[y]+=1;
							astCOUNTER2[y]+=3.0f;
						}
					}
					if (astCOUNTER1[y]==6) {
						if (astDISTANCE[y]<27f) {
							astDISTANCE[y]+=0.08f;
						} else {
							astCOUNTER1[y]+=1;
						}
					}
					if (astCOUNTER1[y]==7) {
						if (astORBIT[y]<astCOUNTER2[y]) {
							astORBIT[y]+=0.014f;
							
							if (astSCALE[y]==0){
								enmFXt = astFX[y]; enmFYt = astFY[y];

								ENEMYFIRE_ASTEROIDS_INIT();
							}
							astSCALE[y]+=1f;
							if(astSCALE[y]>=asSpn) astSCALE[y]=0f;
						}else {
							astCOUNTER1[y]+=1;
							astCOUNTER2[y]+=3.0f;
						}
					}
					if (astCOUNTER1[y]==8) {
						if (astDISTANCE[y]<32f) {
							astDISTANCE[y]+=0.08f;
						} else {
							astCOUNTER1[y]+=1;
						}
					}
					if (astCOUNTER1[y]==9) {
						if (astORBIT[y]<astCOUNTER2[y]) {
							astORBIT[y]+=0.013f;
							
							if (astSCALE[y]==0){
								enmFXt = astFX[y]; enmFYt = astFY[y];

								ENEMYFIRE_ASTEROIDS_INIT();
							}
							astSCALE[y]+=1f;
							if(astSCALE[y]>=asSpn) astSCALE[y]=0f;
						}else {
							astCOUNTER1[y]+=1;
							astCOUNTER2[y]+=3.0f;
						}
					}
					if (astCOUNTER1[y]==10) {
						if (astDISTANCE[y]<37f) {
							astDISTANCE[y]+=0.08f;
						} else {
							astCOUNTER1[y]+=1;
						}
					}
					if (astCOUNTER1[y]==11) {
						if (astORBIT[y]<astCOUNTER2[y]) {
							astORBIT[y]+=0.012f;
							
							if (astSCALE[y]==0){
								enmFXt = astFX[y]; enmFYt = astFY[y];

								ENEMYFIRE_ASTEROIDS_INIT();
							}
							astSCALE[y]+=1f;
							if(astSCALE[y]>=asSpn) astSCALE[y]=0f;
						}else {
							astCOUNTER1[y]+=1;
							// The last arc moves the target 4 rad ahead instead of 3.
							astCOUNTER2[y]+=4.0f;
						}
					}
					if (astCOUNTER1[y]==12) {
						
						// Phase 12 closes in at 0.15 per call while turning 0.01, then returns to
						// phase 0. On the next call, phase 0 finds the radius at 12 or less and
						// moves straight into phase 1.
						if (astDISTANCE[y]>12f) {
							astDISTANCE[y]-=0.15f;
							astORBIT[y]+=0.010f;
						} else {
							astCOUNTER1[y]=0;
						}

					}
								
					// The kill goes to state 11, which plays explosion type 4 and lowers
					// ASTEROIDS_MODE_UFO_COUNT.
					if (astEN[y]<=0f) {
						astFLG[y]=11;
						levelSCORE+=400;
					}
				}

				// State 19 orbits the home base like state 18, with 28 phases. Phase 0 closes to
				// 12 at 0.2 per call. Odd phases sweep astORBIT at 0.01 per call, forward in
				// phases 1, 5, 9 and so on and back in 3, 7, 11 and so on; even phases change the
				// radius by 0.15 per call.
				if (astFLG[y] == 19) {
					//ORBIT & SPANING

					distX = gX44 * gX44;
					distY = gY44 * gY44;
					radD = (float)(distX + distY) * 0.020f;

					if (radD > minRADdist) {
						if (radD > maxRADdist) radD = maxRADdist;
						AradarX [y] = (int)(radXshift + Math.Sin (gRD44 - OPTI_pR_rad) * (radX + radD) - 1);
						AradarY [y] = (int)(radYshift + Math.Cos (gRD44 - OPTI_pR_rad) * (radY + radD) - 3);
						if (AradarY [y] >= (graphics.Screen.Height - 10)) AradarY [y] = (graphics.Screen.Height - 10);
						AradarFL [y] = true;
					} else AradarFL [y] = false;
					
					astFX[y]  = (float)(hmSHX + Math.Sin(astORBIT[y])*astDISTANCE[y]);
					astFY[y]  = (float)(hmSHY + Math.Cos(astORBIT[y])*astDISTANCE[y]);

					float mv1 = 1f;
					float mv2 = 0.010f;
					float mv3 = 2.5f;
					float mv4 = 0.15f;
					// Cooldown grows with the phase: 100 + 3*astCOUNTER1, so 103 calls in phase 1
					// and 181 in phase 27. It is computed before the phase step, so a phase change
					// on this call keeps the old length until the next call.
					float asSpn = 100 + (astCOUNTER1[y] * 3);
					float asD1 = 12f;
					float asD2 = 82f;

					if (astCOUNTER1[y]==0) {
						
						if (astDISTANCE[y]>asD1) {
							astDISTANCE[y]-=0.2f;
						} else {
							astCOUNTER1[y]+=1;
						}
					}
					if (astCOUNTER1[y]==1) {
						if (astORBIT[y]<astCOUNTER2[y]) {
							astORBIT[y]+= mv2;
							
							if (astSCALE[y]==0){
								enmFXt = astFX[y]; enmFYt = astFY[y];

								ENEMYFIRE_ASTEROIDS_INIT();
							}
							astSCALE[y]+=1f;
							if(astSCALE[y]>=asSpn) astSCALE[y]=0f;
							
						}else {
							// After a forward sweep, the target moves 1 rad back, so the next
							// sweep returns 1 rad in about 100 calls at 0.01; after a backward
							// sweep, it moves 1 rad forward.
							astCOUNTER1[y]+=1;
							astCOUNTER2[y]-= mv1;
						}
					}
					if (astCOUNTER1[y]==2) {
						
						// Outward steps aim at 12 + 2.5*phase: 17 in phase 2 and 22 in phase 4, up
						// to 47 in phase 14.
						if (astDISTANCE[y]<(asD1+(mv3*astCOUNTER1[y]))) {
							astDISTANCE[y]+= mv4;
						} else {
							astCOUNTER1[y]+=1;
						}
					}
					if (astCOUNTER1[y]==3) {
						if (astORBIT[y]>astCOUNTER2[y]) {
							astORBIT[y]-= mv2;
							
							if (astSCALE[y]==0){
								enmFXt = astFX[y]; enmFYt = astFY[y];

								ENEMYFIRE_ASTEROIDS_INIT();
							}
							astSCALE[y]+=1f;
							if(astSCALE[y]==asSpn) astSCALE[y]=0f;
						}else {
							astCOUNTER1[y]+=1;
							astCOUNTER2[y]+= mv1;
						}
					}
					if (astCOUNTER1[y]==4) {
						
						if (astDISTANCE[y]<(asD1+(mv3*astCOUNTER1[y]))) {
							astDISTANCE[y]+= mv4;
						} else {
							astCOUNTER1[y]+=1;
						}
					}
					if (astCOUNTER1[y]==5) {
						if (astORBIT[y]<astCOUNTER2[y]) {
							astORBIT[y]+= mv2;
							
							if (astSCALE[y]==0){
								enmFXt = astFX[y]; enmFYt = astFY[y];

								ENEMYFIRE_ASTEROIDS_INIT();
							}
							astSCALE[y]+=1f;
							if(astSCALE[y]==asSpn) astSCALE[y]=0f;
						}else {
							astCOUNTER1[y]+=1;
							astCOUNTER2[y]-= mv1;
						}
					}
					if (astCOUNTER1[y]==6) {
						
						if (astDISTANCE[y]<(asD1+(mv3*astCOUNTER1[y]))) {
							astDISTANCE[y]+= mv4;
						} else {
							astCOUNTER1[y]+=1;
						}
					}
					if (astCOUNTER1[y]==7) {
						if (astORBIT[y]>astCOUNTER2[y]) {
							astORBIT[y]-= mv2;
							
							if (astSCALE[y]==0){
								enmFXt = astFX[y]; enmFYt = astFY[y];

								ENEMYFIRE_ASTEROIDS_INIT();
							}
							astSCALE[y]+=1f;
							if(astSCALE[y]==asSpn) astSCALE[y]=0f;
						}else {
							astCOUNTER1[y]+=1;
							astCOUNTER2[y]+= mv1;
						}
					}
					if (astCOUNTER1[y]==8) {
						
						if (astDISTANCE[y]<(asD1+(mv3*astCOUNTER1[y]))) {
							astDISTANCE[y]+= mv4;
						} else {
							astCOUNTER1[y]+=1;
						}
					}
					if (astCOUNTER1[y]==9) {
						if (astORBIT[y]<astCOUNTER2[y]) {
							astORBIT[y]+= mv2;
							
							if (astSCALE[y]==0){
								enmFXt = astFX[y]; enmFYt = astFY[y];

								ENEMYFIRE_ASTEROIDS_INIT();
							}
							astSCALE[y]+=1f;
							if(astSCALE[y]==asSpn) astSCALE[y]=0f;
						}else {
							astCOUNTER1[y]+=1;
							astCOUNTER2[y]-= mv1;
						}
					}
					if (astCOUNTER1[y]==10) {
						
						if (astDISTANCE[y]<(asD1+(mv3*astCOUNTER1[y]))) {
							astDISTANCE[y]+= mv4;
						} else {
							astCOUNTER1[y]+=1;
						}
					}
					if (astCOUNTER1[y]==11) {
						if (astORBIT[y]>astCOUNTER2[y]) {
							astORBIT[y]-= mv2;
							
							if (astSCALE[y]==0){
								enmFXt = astFX[y]; enmFYt = astFY[y];

								ENEMYFIRE_ASTEROIDS_INIT();
							}
							astSCALE[y]+=1f;
							if(astSCALE[y]==asSpn) astSCALE[y]=0f;
						}else {
							astCOUNTER1[y]+=1;
							astCOUNTER2[y]+= mv1;
						}
					}
					if (astCOUNTER1[y]==12) {
						
						if (astDISTANCE[y]<(asD1+(mv3*astCOUNTER1[y]))) {
							astDISTANCE[y]+= mv4;
						} else {
							astCOUNTER1[y]+=1;
						}
					}
					if (astCOUNTER1[y]==13) {
						if (astORBIT[y]<astCOUNTER2[y]) {
							astORBIT[y]+= mv2;
							
							if (astSCALE[y]==0){
								enmFXt = astFX[y]; enmFYt = astFY[y];

								ENEMYFIRE_ASTEROIDS_INIT();
							}
							astSCALE[y]+=1f;
							if(astSCALE[y]==asSpn) astSCALE[y]=0f;
						}else {
							astCOUNTER1[y]+=1;
							// Phase 13 sets the target 3 rad back, so phase 15 sweeps back 3 rad,
							// about 300 calls.
							astCOUNTER2[y]-= mv1*3f;
						}
					}
					if (astCOUNTER1[y]==14) {
						
						if (astDISTANCE[y]<(asD1+(mv3*astCOUNTER1[y]))) {
							astDISTANCE[y]+= mv4;
						} else {
							astCOUNTER1[y]+=1;
						}
					}
					if (astCOUNTER1[y]==15) {
						if (astORBIT[y]>astCOUNTER2[y]) {
							astORBIT[y]-= mv2;
							
							if (astSCALE[y]==0){
								enmFXt = astFX[y]; enmFYt = astFY[y];

								ENEMYFIRE_ASTEROIDS_INIT();
							}
							astSCALE[y]+=1f;
							if(astSCALE[y]==asSpn) astSCALE[y]=0f;
						}else {
							astCOUNTER1[y]+=1;
							astCOUNTER2[y]+= mv1;
						}
					}
					if (astCOUNTER1[y]==16) {
						
						// Inward steps aim at 82 - 2.5*phase: 42 in phase 16 and 37 in phase 18,
						// down to 12 in phase 28, which then restarts at phase 1.
						if (astDISTANCE[y]>(asD2-(mv3*astCOUNTER1[y]))) {
							astDISTANCE[y]-=mv4;
						} else {
							astCOUNTER1[y]+=1;
						}
					}
					if (astCOUNTER1[y]==17) {
						if (astORBIT[y]<astCOUNTER2[y]) {
							astORBIT[y]+= mv2;
							
							if (astSCALE[y]==0){
								enmFXt = astFX[y]; enmFYt = astFY[y];

								ENEMYFIRE_ASTEROIDS_INIT();
							}
							astSCALE[y]+=1f;
							if(astSCALE[y]==asSpn) astSCALE[y]=0f;
						}else {
							astCOUNTER1[y]+=1;
							astCOUNTER2[y]-= mv1;
						}
					}
					if (astCOUNTER1[y]==18) {
						
						if (astDISTANCE[y]>(asD2-(mv3*astCOUNTER1[y]))) {
							astDISTANCE[y]-=mv4;
						} else {
							astCOUNTER1[y]+=1;
						}
					}
					if (astCOUNTER1[y]==19) {
						if (astORBIT[y]>astCOUNTER2[y]) {
							astORBIT[y]-= mv2;
							
							if (astSCALE[y]==0){
								enmFXt = astFX[y]; enmFYt = astFY[y];

								ENEMYFIRE_ASTEROIDS_INIT();
							}
							astSCALE[y]+=1f;
							if(astSCALE[y]==asSpn) astSCALE[y]=0f;
						}else {
							astCOUNTER1[y]+=1;
							astCOUNTER2[y]+= mv1;
						}
					}
					if (astCOUNTER1[y]==20) {
						
						if (astDISTANCE[y]>(asD2-(mv3*astCOUNTER1[y]))) {
							astDISTANCE[y]-=mv4;
						} else {
							astCOUNTER1[y]+=1;
						}
					}
					if (astCOUNTER1[y]==21) {
						if (astORBIT[y]<astCOUNTER2[y]) {
							astORBIT[y]+= mv2;
							
							if (astSCALE[y]==0){
								enmFXt = astFX[y]; enmFYt = astFY[y];

								ENEMYFIRE_ASTEROIDS_INIT();
							}
							astSCALE[y]+=1f;
							if(astSCALE[y]==asSpn) astSCALE[y]=0f;
						}else {
							astCOUNTER1[y]+=1;
							astCOUNTER2[y]-= mv1;
						}
					}
					if (astCOUNTER1[y]==22) {
						
						if (astDISTANCE[y]>(asD2-(mv3*astCOUNTER1[y]))) {
							astDISTANCE[y]-=mv4;
						} else {
							astCOUNTER1[y]+=1;
						}
					}
					if (astCOUNTER1[y]==23) {
						if (astORBIT[y]>astCOUNTER2[y]) {
							astORBIT[y]-= mv2;
							
							if (astSCALE[y]==0){
								enmFXt = astFX[y]; enmFYt = astFY[y];

								ENEMYFIRE_ASTEROIDS_INIT();
							}
							astSCALE[y]+=1f;
							if(astSCALE[y]==asSpn) astSCALE[y]=0f;
						}else {
							astCOUNTER1[y]+=1;
							astCOUNTER2[y]+= mv1;
						}
					}
					if (astCOUNTER1[y]==24) {
						
						if (astDISTANCE[y]>(asD2-(mv3*astCOUNTER1[y]))) {
							astDISTANCE[y]-=mv4;
						} else {
							astCOUNTER1[y]+=1;
						}
					}
					if (astCOUNTER1[y]==25) {
						if (astORBIT[y]<astCOUNTER2[y]) {
							astORBIT[y]+= mv2;
							
							if (astSCALE[y]==0){
								enmFXt = astFX[y]; enmFYt = astFY[y];

								ENEMYFIRE_ASTEROIDS_INIT();
							}
							astSCALE[y]+=1f;
							if(astSCALE[y]==asSpn) astSCALE[y]=0f;
						}else {
							astCOUNTER1[y]+=1;
							astCOUNTER2[y]-= mv1;
						}
					}
					if (astCOUNTER1[y]==26) {
						
						if (astDISTANCE[y]>(asD2-(mv3*astCOUNTER1[y]))) {
							astDISTANCE[y]-=mv4;
						} else {
							astCOUNTER1[y]+=1;
						}
					}
					if (astCOUNTER1[y]==27) {
						if (astORBIT[y]>astCOUNTER2[y]) {
							astORBIT[y]-= mv2;
							
							if (astSCALE[y]==0){
								enmFXt = astFX[y]; enmFYt = astFY[y];

								ENEMYFIRE_ASTEROIDS_INIT();
							}
							astSCALE[y]+=1f;
							if(astSCALE[y]==asSpn) astSCALE[y]=0f;
						}else {
							astCOUNTER1[y]+=1;
							// Phase 27 moves the target 3 rad forward, matching the 3 rad taken
							// back in phase 13.
							astCOUNTER2[y]+=mv1*3f;
						}
					}
					if (astCOUNTER1[y]==28) {
						
						if (astDISTANCE[y]>(asD2-(mv3*astCOUNTER1[y]))) {
							astDISTANCE[y]-=mv4;
						} else {
							astCOUNTER1[y]=1;
						}
					}
								
					
					if (astEN[y]<=0f) {
						astFLG[y]=11;

						levelSCORE+=400;
					}
				}

				// State 20 is an orbit alternating between radius 12 and radius 82. Phase 0 closes
				// to 12 at 0.5 per call; phases 1 and 3 each turn 0.3 rad at asSTEP. Phase 2 moves
				// out to 82 and phase 4 back to 12 at 0.5 per call, then phase 1 follows again.
				if (astFLG[y] == 20) {
					//NORMAL ORBIT

					distX = gX44 * gX44;
					distY = gY44 * gY44;
					radD = (float)(distX + distY) * 0.020f;

					if (radD > minRADdist) {
						if (radD > maxRADdist) radD = maxRADdist;
						AradarX [y] = (int)(radXshift + Math.Sin (gRD44 - OPTI_pR_rad) * (radX + radD) - 1);
						AradarY [y] = (int)(radYshift + Math.Cos (gRD44 - OPTI_pR_rad) * (radY + radD) - 3);
						if (AradarY [y] >= (graphics.Screen.Height - 10)) AradarY [y] = (graphics.Screen.Height - 10);
						AradarFL [y] = true;
					} else AradarFL [y] = false;
					
					astFX[y]  = (float)(hmSHX + Math.Sin(astORBIT[y])*astDISTANCE[y]);
					astFY[y]  = (float)(hmSHY + Math.Cos(astORBIT[y])*astDISTANCE[y]);

					float asFF = 0.3f;
					// Turn rate rises with ASTEROIDS_MODE_DIFFICULTY, from 0.010 at 1 or below to
					// 0.0205 at 6 and above. At 0.010 a 0.3-rad arc takes 30 calls, and moving
					// between 12 and 82 at 0.5 takes 140 calls.
					float asSTEP = 0.010f; if (ASTEROIDS_MODE_DIFFICULTY == 2) asSTEP = 0.0125f; if (ASTEROIDS_MODE_DIFFICULTY == 3) asSTEP = 0.0145f; if (ASTEROIDS_MODE_DIFFICULTY == 4) asSTEP = 0.0165f; if (ASTEROIDS_MODE_DIFFICULTY == 5) asSTEP = 0.0185f; if (ASTEROIDS_MODE_DIFFICULTY >= 6) asSTEP = 0.0205f;
					float asSQ = 0.5f;
					float asSpn = 100+(astCOUNTER1[y]*3);
					float asD1 = 12f;
					float asD2 = 82f;
	
					if (astCOUNTER1[y]==0) {
						if (astDISTANCE[y]>asD1) {
							astDISTANCE[y]-=asSQ;
						} else {
							astCOUNTER1[y]+=1;
						}
					}
					if (astCOUNTER1[y]==1) {
						if (astORBIT[y]<astCOUNTER2[y]) {
							astORBIT[y]+=asSTEP;
						}else {
							astCOUNTER1[y]+=1;
							astCOUNTER2[y]+=asFF;
						}
					}
					if (astCOUNTER1[y]==2) {
						if (astDISTANCE[y]<asD2) {
							astDISTANCE[y]+=asSQ;
						} else {
							astCOUNTER1[y]+=1;
						}
					}
					if (astCOUNTER1[y]==3) {
						if (astORBIT[y]<astCOUNTER2[y]) {
							astORBIT[y]+=asSTEP;
						}else {
							astCOUNTER1[y]+=1;
							astCOUNTER2[y]+=asFF;
						}
					}
					if (astCOUNTER1[y]==4) {
						
						if (astDISTANCE[y]>asD1) {
							astDISTANCE[y]-=asSQ;
						} else {
							astCOUNTER1[y]=1;
						}
					}

					// Fires only inside radius 17, using astSCALE as a cooldown of 100 +
					// 3*astCOUNTER1 calls; outside that radius the count pauses.
					if (astDISTANCE[y]<17f) {
						if (astSCALE[y]==0){
							enmFXt = astFX[y]; enmFYt = astFY[y];

							ENEMYFIRE_ASTEROIDS_INIT();
						}
						astSCALE[y]+=1f;
						if(astSCALE[y]>=asSpn) astSCALE[y]=0f;
					}
								
					if (astEN[y]<=0f) {
						astFLG[y]=11;

						levelSCORE+=400;
					}
				}

				// State 21 is a long-period orbit. It turns by asSTEP on each call while the
				// radius swings between 12 and 82 at 0.0666 per call, about 1050 calls each way;
				// phase 2 hands back to phase 1 to repeat.
				if (astFLG[y] == 21) {
					//LONG PERIOD

					distX = gX44 * gX44;
					distY = gY44 * gY44;
					radD = (float)(distX + distY) * 0.020f;

					if (radD > minRADdist) {
						if (radD > maxRADdist) radD = maxRADdist;
						AradarX [y] = (int)(radXshift + Math.Sin (gRD44 - OPTI_pR_rad) * (radX + radD) - 1);
						AradarY [y] = (int)(radYshift + Math.Cos (gRD44 - OPTI_pR_rad) * (radY + radD) - 3);
						if (AradarY [y] >= (graphics.Screen.Height - 10)) AradarY [y] = (graphics.Screen.Height - 10);
						AradarFL [y] = true;
					} else AradarFL [y] = false;
					
					astFX[y]  = (float)(hmSHX + Math.Sin(astORBIT[y])*astDISTANCE[y]);
					astFY[y]  = (float)(hmSHY + Math.Cos(astORBIT[y])*astDISTANCE[y]);

					// Turn rate by difficulty: 0.012 at 1 or below, up to 0.0223 at 6 and above.
					float asSTEP = 0.012f; if (ASTEROIDS_MODE_DIFFICULTY == 2) asSTEP = 0.0135f; if (ASTEROIDS_MODE_DIFFICULTY == 3) asSTEP = 0.0155f; if (ASTEROIDS_MODE_DIFFICULTY == 4) asSTEP = 0.0175f; if (ASTEROIDS_MODE_DIFFICULTY == 5) asSTEP = 0.0195f; if (ASTEROIDS_MODE_DIFFICULTY >= 6) asSTEP = 0.0223f;
					float asSQ = 0.0666f;
					float asSpn = 100+(astCOUNTER1[y]*3);
					float asD1 = 12f;
					float asD2 = 82f;
	
					if (astCOUNTER1[y]==0) {
						if (astDISTANCE[y]>asD1) {
							astDISTANCE[y]-=asSQ;
							astORBIT[y]+=asSTEP;
						} else {
							astCOUNTER1[y]+=1;
						}
					}
					if (astCOUNTER1[y]==1) {
						if (astDISTANCE[y]<asD2) {
							astDISTANCE[y]+=asSQ;
							astORBIT[y]+=asSTEP;
						} else {
							astCOUNTER1[y]+=1;
						}
					}
					if (astCOUNTER1[y]==2) {
						if (astDISTANCE[y]>asD1) {
							astDISTANCE[y]-=asSQ;
							astORBIT[y]+=asSTEP;
						} else {
							astCOUNTER1[y]=1;
						}
					}

					// Fires inside radius 17 on the astSCALE cooldown.
					if (astDISTANCE[y]<17f) {
						if (astSCALE[y]==0){
							enmFXt = astFX[y]; enmFYt = astFY[y];

							ENEMYFIRE_ASTEROIDS_INIT();
						}
						astSCALE[y]+=1f;
						if(astSCALE[y]>=asSpn) astSCALE[y]=0f;
					}
								
					if (astEN[y]<=0f) {
						astFLG[y]=11;

						levelSCORE+=400;
					}
				}

				// State 22 is a short-period orbit whose radius rate is cos(astCOUNTER2)*0.4.
				// astCOUNTER2 advances 0.025 per call, one cycle about every 251 calls, and the
				// rate is negative half the time, so the radius rocks back and forth between the
				// 14 and 60 limits.
				if (astFLG[y] == 22) {
					//SHORT PERIOD

					distX = gX44 * gX44;
					distY = gY44 * gY44;
					radD = (float)(distX + distY) * 0.020f;

					if (radD > minRADdist) {
						if (radD > maxRADdist) radD = maxRADdist;
						AradarX [y] = (int)(radXshift + Math.Sin (gRD44 - OPTI_pR_rad) * (radX + radD) - 1);
						AradarY [y] = (int)(radYshift + Math.Cos (gRD44 - OPTI_pR_rad) * (radY + radD) - 3);
						if (AradarY [y] >= (graphics.Screen.Height - 10)) AradarY [y] = (graphics.Screen.Height - 10);
						AradarFL [y] = true;
					} else AradarFL [y] = false;
					
					astFX[y]  = (float)(hmSHX + Math.Sin(astORBIT[y])*astDISTANCE[y]);
					astFY[y]  = (float)(hmSHY + Math.Cos(astORBIT[y])*astDISTANCE[y]);

					// Turn rate: 0.0095 at difficulty 2 or below, 0.0105 at 3, up to 0.0203 at 6
					// and above.
					float asSTEP = 0.0095f; if (ASTEROIDS_MODE_DIFFICULTY == 3) asSTEP = 0.0105f; if (ASTEROIDS_MODE_DIFFICULTY == 4) asSTEP = 0.0139f; if (ASTEROIDS_MODE_DIFFICULTY == 5) asSTEP = 0.0155f; if (ASTEROIDS_MODE_DIFFICULTY >= 6) asSTEP = 0.0203f;
					// The rate is taken before astCOUNTER2 advances below, so it lags the counter
					// by one call.
					float asSQ = (float)(Math.Cos(astCOUNTER2[y])*0.4f);
					float asSpn = 75;
					float asD1 = 14f;
					float asD2 = 60f;

					astCOUNTER2[y]+=0.025f;
				
					if (astCOUNTER1[y]==0) {
						if (astDISTANCE[y]>asD1) {
							// Phase 0 closes to 14 at a fixed 0.2 per call while turning.
							astDISTANCE[y]-=0.2f;
							astORBIT[y]+=asSTEP;
						} else {
							astCOUNTER1[y]+=1;
						}
					}
					if (astCOUNTER1[y]==1) {
						if (astDISTANCE[y]<asD2) {
							astDISTANCE[y]+=asSQ;
							astORBIT[y]+=asSTEP;
						} else {
							astCOUNTER1[y]+=1;
						}
					}
					if (astCOUNTER1[y]==2) {
						if (astDISTANCE[y]>asD1) {
							astDISTANCE[y]-=asSQ;
							astORBIT[y]+=asSTEP;
						} else {
							astCOUNTER1[y]=1;
						}
					}

					// Fires only inside radius 8, every 75 calls.
					if (astDISTANCE[y]<8f) {
						if (astSCALE[y]==0){
							enmFXt = astFX[y]; enmFYt = astFY[y];

							ENEMYFIRE_ASTEROIDS_INIT();
						}
						astSCALE[y]+=1f;
						if(astSCALE[y]>=asSpn) astSCALE[y]=0f;
					}
								
					if (astEN[y]<=0f) {
						astFLG[y]=11;

						levelSCORE+=400;
					}
				}

				// State 23 is a UFO that closes to radius 20 at 0.2 per call, then turns while its
				// radius changes by cos(astCOUNTER2)*0.2 per call. Reaching 82 sends it to state
				// 98, which removes it without an explosion; after 5000 calls it goes to state 11.
				if (astFLG[y] == 23) {
					//UFO - VANISH IF TARGET NOT MET, KAMIKAZE

					distX = gX44 * gX44;
					distY = gY44 * gY44;
					radD = (float)(distX + distY) * 0.020f;

					if (radD > minRADdist) {
						if (radD > maxRADdist) radD = maxRADdist;
						AradarX [y] = (int)(radXshift + Math.Sin (gRD44 - OPTI_pR_rad) * (radX + radD) - 1);
						AradarY [y] = (int)(radYshift + Math.Cos (gRD44 - OPTI_pR_rad) * (radY + radD) - 3);
						if (AradarY [y] >= (graphics.Screen.Height - 10)) AradarY [y] = (graphics.Screen.Height - 10);
						AradarFL [y] = true;
					} else AradarFL [y] = false;
					
					astFX[y]  = (float)(hmSHX + Math.Sin(astORBIT[y])*astDISTANCE[y]);
					astFY[y]  = (float)(hmSHY + Math.Cos(astORBIT[y])*astDISTANCE[y]);

					if (astFF[y]<5000) {
						astFF[y]++;

						// Turn rate: 0.0195 at difficulty 2 or below, up to 0.0323 at 6 and above.
						float asSTEP = 0.0195f; if (ASTEROIDS_MODE_DIFFICULTY == 3) asSTEP = 0.0255f; if (ASTEROIDS_MODE_DIFFICULTY == 4) asSTEP = 0.0275f; if (ASTEROIDS_MODE_DIFFICULTY == 5) asSTEP = 0.0295f; if (ASTEROIDS_MODE_DIFFICULTY >= 6) asSTEP = 0.0323f;
						float asSQ = (float)(Math.Cos(astCOUNTER2[y])*0.2f);
						float asSpn = 100;
						float asD1 = 20f;
						float asD2 = 82f;

						astCOUNTER2[y]+=0.011f;
				
						if (astCOUNTER1[y]==0) {
							if (astDISTANCE[y]>asD1) {
								astDISTANCE[y]-=0.2f;
							} else {
								astCOUNTER1[y]+=1;
							}
						}
						if (astCOUNTER1[y]==1) {
							if (astDISTANCE[y]<asD2) {
								astDISTANCE[y]+=asSQ;
								astORBIT[y]+=asSTEP;
							} else {
								astFLG[y] = 98;
							}
						}

						// Fires only inside radius 6, every 100 calls.
						if (astDISTANCE[y]<6f) {
							if (astSCALE[y]==0){
								enmFXt = astFX[y]; enmFYt = astFY[y];

								ENEMYFIRE_ASTEROIDS_INIT();
							}
							astSCALE[y]+=1f;
							if(astSCALE[y]>=asSpn) astSCALE[y]=0f;
						}
					} else {
						astFLG[y] = 11;
					}
								
					if (astEN[y]<=0f) {
						astFLG[y]=11;

						levelSCORE+=400;
					}
				}
				// State 24 is a UFO with no lifetime limit. It closes to radius 30 at 0.075 per
				// call, then spirals out at 0.17 per call while turning 0.0065, and leaves through
				// state 98 at 82. Going from 30 to 82 takes about 306 calls; its kill pays 500
				// points.
				if (astFLG[y] == 24) {
					//UFO - VANISH IF TARGET NOT MET, SMART DRIVE
					
					distX = gX44 * gX44;
					distY = gY44 * gY44;
					radD = (float)(distX + distY) * 0.020f;

					if (radD > minRADdist) {
						if (radD > maxRADdist) radD = maxRADdist;
						AradarX [y] = (int)(radXshift + Math.Sin (gRD44 - OPTI_pR_rad) * (radX + radD) - 1);
						AradarY [y] = (int)(radYshift + Math.Cos (gRD44 - OPTI_pR_rad) * (radY + radD) - 3);
						if (AradarY [y] >= (graphics.Screen.Height - 10)) AradarY [y] = (graphics.Screen.Height - 10);
						AradarFL [y] = true;
					} else AradarFL [y] = false;
					
					astFX[y]  = (float)(hmSHX + Math.Sin(astORBIT[y])*astDISTANCE[y]);
					astFY[y]  = (float)(hmSHY + Math.Cos(astORBIT[y])*astDISTANCE[y]);

					float asSTEP = 0.0065f;
					float asSQ = 0.17f;
					float asSpn = 100;
					float asD1 = 30f;
					float asD2 = 82f;

					astCOUNTER2[y]+=0.011f;
				
					if (astCOUNTER1[y]==0) {
						if (astDISTANCE[y]>asD1) {
							astDISTANCE[y]-=0.075f;
						} else {
							astCOUNTER1[y]+=1;
						}
					}
					if (astCOUNTER1[y]==1) {
						if (astDISTANCE[y]<asD2) {
							astDISTANCE[y]+=asSQ;
							astORBIT[y]+=asSTEP;
						} else {
							astFLG[y] = 98;
						}
					}

					if (astDISTANCE[y]<6f) {
						if (astSCALE[y]==0){
							enmFXt = astFX[y]; enmFYt = astFY[y];

							ENEMYFIRE_ASTEROIDS_INIT();
						}
						astSCALE[y]+=1f;
						if(astSCALE[y]>=asSpn) astSCALE[y]=0f;
					}
								
					if (astEN[y]<=0f) {
						astFLG[y]=11;

						levelSCORE+=500;
					}
				}
				// State 25 is the kamikaze launched by state 28. astCOUNTER1 stays 0 and astORBIT
				// never changes, so the body heads straight in along its radius at 0.075 per call,
				// about 467 calls from the 35 launch radius.
				if (astFLG[y] == 25) {
					//UFO - VANISH, SMART DRIVE, KAMIKAZE

					distX = gX44 * gX44;
					distY = gY44 * gY44;
					radD = (float)(distX + distY) * 0.020f;

					if (radD > minRADdist) {
						if (radD > maxRADdist) radD = maxRADdist;
						AradarX [y] = (int)(radXshift + Math.Sin (gRD44 - OPTI_pR_rad) * (radX + radD) - 1);
						AradarY [y] = (int)(radYshift + Math.Cos (gRD44 - OPTI_pR_rad) * (radY + radD) - 3);
						if (AradarY [y] >= (graphics.Screen.Height - 10)) AradarY [y] = (graphics.Screen.Height - 10);
						AradarFL [y] = true;
					} else AradarFL [y] = false;
					
					astFX[y]  = (float)(hmSHX + Math.Sin(astORBIT[y])*astDISTANCE[y]);
					astFY[y]  = (float)(hmSHY + Math.Cos(astORBIT[y])*astDISTANCE[y]);

					// Reaching radius 0 or below without a hit ends it in state 11.
					if (astCOUNTER1[y]==0) {
						if (astDISTANCE[y]>0f) {
							astDISTANCE[y]-=0.075f;
						} else {
							astFLG[y] = 11;
						}
					}

					//HOME BASE
					MOVang = (float)Math.Atan2 (hmSHX-astFX[y], hmSHY-astFY[y]);
					// Reach is 3 + astSCALE*grid_scale, which is 3 at launch with astSCALE 0, so
					// the hit lands when the body is about 3 from the home base, within roughly 1.
					// A hit costs bENERGY 100 and goes to state 99.
					collLEVEL = 3f + astSCALE[y] * 1f * grid_scale;
					collDist = 1.00f;
					collOUTx = (float)(astFX[y] + Math.Sin (MOVang) * collLEVEL);
					collOUTy = (float)(astFY[y] + Math.Cos (MOVang) * collLEVEL);
				
					if (hmSHX < collOUTx + collDist && hmSHX > collOUTx - collDist && hmSHY < collOUTy + collDist && hmSHY > collOUTy - collDist) {
						bENERGY -= 100f;

						astFLG[y] = 99;
					}

					//PLY BASES
					z=0; while (z<plyMaxASSET_ALL) {

						// Within 1.7*grid_scale of a player base, the base loses twice the body's
						// energy and the body loses 50. At its launch energy of 75, the first
						// contact call costs the base 150 and leaves 25. The next costs 50 and
						// leaves -25, ending it in state 11 with 800 points.
						if (plyASTflg[z]==1) {	
							MOVang = (float)Math.Atan2 (plyASTx[z]-astFX[y], plyASTy[z]-astFY[y]);
							collLEVEL = 1.7f * grid_scale;
							collDist = 1.00f;
							collOUTx = (float)(astFX[y] + Math.Sin (MOVang) * collLEVEL);
							collOUTy = (float)(astFY[y] + Math.Cos (MOVang) * collLEVEL);

							if (plyASTx[z] < collOUTx + collDist && plyASTx[z] > collOUTx - collDist && plyASTy[z] < collOUTy + collDist && plyASTy[z] > collOUTy - collDist) {

								plyASTenrg[z]-=(int)(astEN[y]*2f);
								astEN[y] -= 50.0f;
							}
						}
						z+=1;
					}
								
					if (astEN[y]<=0f) {
						astFLG[y]=11;

						levelSCORE+=800;
					}
				}
						
				// State 26 is an escaping UFO. It closes to radius 20 at 0.5 per call while
				// turning 0.03, then drifts out at 0.02 per call, still turning, until radius 100,
				// about 4000 calls, where state 10 removes it silently. Destroying it first pays
				// 250 points and the ASTEROIDS_BONUS rewards through state 97.
				if (astFLG[y] == 26) {
					//UFO - ESCAPE MODE

					distX = gX44 * gX44;
					distY = gY44 * gY44;
					radD = (float)(distX + distY) * 0.020f;

					if (radD > minRADdist) {
						if (radD > maxRADdist) radD = maxRADdist;
						AradarX [y] = (int)(radXshift + Math.Sin (gRD44 - OPTI_pR_rad) * (radX + radD) - 1);
						AradarY [y] = (int)(radYshift + Math.Cos (gRD44 - OPTI_pR_rad) * (radY + radD) - 3);
						if (AradarY [y] >= (graphics.Screen.Height - 10)) AradarY [y] = (graphics.Screen.Height - 10);
						AradarFL [y] = true;
					} else AradarFL [y] = false;
					
					astFX[y]  = (float)(hmSHX + Math.Sin(astORBIT[y])*astDISTANCE[y]);
					astFY[y]  = (float)(hmSHY + Math.Cos(astORBIT[y])*astDISTANCE[y]);

					float mv1 = 0.030f;
					float mv2 = 0.020f;
					float mv3 = 20f;
					float mv4 = 100f;

					astCOUNTER2[y]+=0.011f;
				
					if (astCOUNTER1[y]==0) {
						if (astDISTANCE[y]>mv3) {
							astDISTANCE[y]-=0.5f;
							astORBIT[y]+=mv1;
						} else {
							astCOUNTER1[y]+=1;
						}
					}
					if (astCOUNTER1[y]==1) {
						if (astDISTANCE[y]<mv4) {
							astDISTANCE[y]+=mv2;
							astORBIT[y]+=mv1;
						} else {
							astFLG[y] = 10;
						}
					}

					if (astEN[y]<=0f) {
						astFLG[y]=97;

						levelSCORE+=250;
						bENERGY += ASTEROIDS_BONUS_ENERGY;
						homeBASEresourceBLUE += ASTEROIDS_BONUS_CREDITS;
					}
				}
				// State 28 is a carrier that orbits between radius 40 and 82, fires inside radius
				// 25, and launches state-25 kamikazes at radius 35. It lasts 25000 calls; its kill
				// pays 5000 points and 250 bENERGY through state 11.
				if (astFLG[y] == 28) {
					//UFO - ESCAPE MODE, CARBOMB FIRING, IF 35ppoints REACHED FIRE BOMB

					distX = gX44 * gX44;
					distY = gY44 * gY44;
					radD = (float)(distX + distY) * 0.020f;

					if (radD > minRADdist) {
						if (radD > maxRADdist) radD = maxRADdist;
						AradarX [y] = (int)(radXshift + Math.Sin (gRD44 - OPTI_pR_rad) * (radX + radD) - 1);
						AradarY [y] = (int)(radYshift + Math.Cos (gRD44 - OPTI_pR_rad) * (radY + radD) - 3);
						if (AradarY [y] >= (graphics.Screen.Height - 10)) AradarY [y] = (graphics.Screen.Height - 10);
						AradarFL [y] = true;
					} else AradarFL [y] = false;
					
					astFX[y]  = (float)(hmSHX + Math.Sin(astORBIT[y])*astDISTANCE[y]);
					astFY[y]  = (float)(hmSHY + Math.Cos(astORBIT[y])*astDISTANCE[y]);

					if (astFF[y]<25000) {
						astFF[y]++;

						// Turn rate is sin(astCOUNTER2)*0.045, so it reverses over each cycle;
						// from difficulty 3 up it is replaced by a fixed rate between 0.0255 and
						// 0.0323.
						float asSTEP = (float)(Math.Sin(astCOUNTER2[y])*0.045f); if (ASTEROIDS_MODE_DIFFICULTY == 3) asSTEP = 0.0255f; if (ASTEROIDS_MODE_DIFFICULTY == 4) asSTEP = 0.0275f; if (ASTEROIDS_MODE_DIFFICULTY == 5) asSTEP = 0.0295f; if (ASTEROIDS_MODE_DIFFICULTY >= 6) asSTEP = 0.0323f;
						// Radius rate is cos(astCOUNTER2)*0.25 and can be negative.
						float asSQ = (float)(Math.Cos(astCOUNTER2[y])*0.25f);
						// Fire cooldown shortens with difficulty: 100 - 10*difficulty, for example
						// 70 calls at difficulty 3.
						float asSpn = 100 - ASTEROIDS_MODE_DIFFICULTY * 10;
						float asD1 = 40f;
						float asD2 = 82f;

						astCOUNTER2[y]+=0.011f;
				
						// Phase 0 closes to 40 at 0.2 per call. Phase 1 applies the oscillating
						// rate until the radius reaches 82, then returns to phase 0.
						if (astCOUNTER1[y]==0) {
							if (astDISTANCE[y]>asD1) {
								astDISTANCE[y]-=0.2f;
								astORBIT[y]+=asSTEP;
							} else {
								astCOUNTER1[y]+=1;
							}
						}
						if (astCOUNTER1[y]==1) {
							if (astDISTANCE[y]<asD2) {
								astDISTANCE[y]+=asSQ;
								astORBIT[y]+=asSTEP;
							} else {
								astCOUNTER1[y]=0;
							}
						}

						// Launch needs a radius in [35, 35.2] and the cooldown count at 75% of its
						// length or more, which is astSCALE 53 or more out of 70 at difficulty 3.
						// astSCALE advances only inside radius 25, so the value seen here is
						// wherever the count stopped. With radius steps of up to 0.25 per call,
						// the window can be crossed without a call landing inside it.
						if (astDISTANCE[y]>=35f && astDISTANCE[y]<=35.2f && astSCALE[y]>=(asSpn*0.75f)) {
							// astFIREcounter is a round-robin slot index shared by all carriers. A
							// free slot (astFLG 0) becomes a state-25 body with 75 energy,
							// astSCALE 0 and astFF 0, and this carrier's angle, radius and
							// astCOUNTER2. ASTEROIDS_MODE_UFO_COUNT goes up by one.
							if (astFLG[astFIREcounter]==0) {
								astFLG[astFIREcounter] = 25; astFF[astFIREcounter] = 0;
								astEN[astFIREcounter] = 75f; astSCALE[astFIREcounter] = 0f;
								astORBIT[astFIREcounter] = astORBIT[y];
								astDISTANCE[astFIREcounter] = astDISTANCE[y];
								astCOUNTER1[astFIREcounter] = 0; astCOUNTER2[astFIREcounter] = astCOUNTER2[y];
								ASTEROIDS_MODE_UFO_COUNT++;
							}

							// The index advances whether or not a launch happened, wrapping from
							// astMAX-1 to 0, so a busy slot is passed over. A launch into a slot
							// above y runs as state 25 later in this same pass.
							if(astFIREcounter<astMAX-1) {astFIREcounter+=1;}else{astFIREcounter=0;}
						}

						// Fires inside radius 25 on the astSCALE cooldown.
						if (astDISTANCE[y]<25f) {
							if (astSCALE[y]==0){
								enmFXt = astFX[y]; enmFYt = astFY[y];

								ENEMYFIRE_ASTEROIDS_INIT();
							}
							astSCALE[y]+=1f;
							if(astSCALE[y]>=asSpn) astSCALE[y]=0f;
						}
					} else {
						astFLG[y] = 11;
					}
								
					if (astEN[y]<=0f) {
						astFLG[y]=11;

						levelSCORE+=5000;
						bENERGY += 250f;
					}
				}
				


				// Terminal states 5 to 12, 14 and 96 to 99 each play their effect, if any, and
				// free the slot by zeroing astFLG and astEN, so spawning code such as state 28 can
				// reuse it. State 5 comes from a fatal player contact; it clears the cell and
				// plays explosion type 2 at radius explRAUTO.
				if (astFLG[y] == 5) {

					enemy_level[astDXeARRAY[y], astDYeARRAY[y]] = 0;

					// The explosion position, height, radius and type are written to the
					// explSEQ...t fields before EXPLOSION_SEQ_INIT is called.
					explSEQXt=astFX[y]; explSEQYt=astFY[y];
					explSEQZt=0.0f; explSEQRt=explRAUTO;
					explSEQTYPEt=2; EXPLOSION_SEQ_INIT ();

					astFLG[y] = 0;
					astEN[y] = 0f;
				}

				// State 6 is the usual end for spent lifetime, lost energy, enemy contact and
				// deflection; it clears the cell and plays explosion type 4.
				if (astFLG[y] == 6) {

					enemy_level[astDXeARRAY[y], astDYeARRAY[y]] = 0;

					explSEQXt=astFX[y]; explSEQYt=astFY[y];
					explSEQZt=0.0f;
					explSEQTYPEt=4; EXPLOSION_SEQ_INIT ();

					astFLG[y] = 0;
					astEN[y] = 0f;
				}

				// State 7 ends impacts on the home base, player bases and the alien base, with
				// explosion type 8 at radius explRAUTO.
				if (astFLG[y] == 7) {

					enemy_level[astDXeARRAY[y], astDYeARRAY[y]] = 0;

					explSEQXt=astFX[y]; explSEQYt=astFY[y];
					explSEQZt=0.0f; explSEQRt=explRAUTO;
					explSEQTYPEt=8; EXPLOSION_SEQ_INIT ();

					astFLG[y] = 0;
					astEN[y] = 0f;
				}
				// State 8 ends a destroyed state-17 turret with the same type-4 explosion as state
				// 6.
				if (astFLG[y] == 8) {

					enemy_level[astDXeARRAY[y], astDYeARRAY[y]] = 0;

					explSEQXt=astFX[y]; explSEQYt=astFY[y];
					explSEQZt=0.0f;
					explSEQTYPEt=4; EXPLOSION_SEQ_INIT ();

					astFLG[y] = 0;
					astEN[y] = 0f;
				}

				// State 9 plays explosion type 9 at height -3 and radius 0.
				if (astFLG[y] == 9) {

					enemy_level[astDXeARRAY[y], astDYeARRAY[y]] = 0;

					explSEQXt=astFX[y]; explSEQYt=astFY[y];
					explSEQZt=-3.0f; explSEQRt=0f;
					explSEQTYPEt=9; EXPLOSION_SEQ_INIT ();

					astFLG[y] = 0;
					astEN[y] = 0f;
				}
				// State 10 frees the slot silently after clearing its cell; it is used when states
				// 16, 17 and 26 time out or escape.
				if (astFLG[y] == 10) {
					enemy_level[astDXeARRAY[y], astDYeARRAY[y]] = 0;

					astFLG[y] = 0;
					astEN[y] = 0f;
				}
				// State 11 ends bodies from states 17 to 28 and 13's launches aside, playing
				// explosion type 4 and lowering ASTEROIDS_MODE_UFO_COUNT by one. No enemy_level
				// cell is cleared, since the orbiting states never mark one.
				if (astFLG[y] == 11) {
					explSEQXt=astFX[y]; explSEQYt=astFY[y];
					explSEQZt=0.0f;
					explSEQTYPEt=4; EXPLOSION_SEQ_INIT ();

					astFLG[y] = 0;
					astEN[y] = 0f;

					ASTEROIDS_MODE_UFO_COUNT--;
				}
				// State 12 ends state-15 asteroids, playing explosion type 4 and lowering
				// ASTEROIDS_MODE_ASTEROIDS_ACTIVE_COUNT by one.
				if (astFLG[y] == 12) {
					explSEQXt=astFX[y]; explSEQYt=astFY[y];
					explSEQZt=0.0f;
					explSEQTYPEt=4; EXPLOSION_SEQ_INIT ();

					astFLG[y] = 0;
					astEN[y] = 0f;

					ASTEROIDS_MODE_ASTEROIDS_ACTIVE_COUNT--;
				}

				// State 14 ends a state-15 asteroid that hit the home base, with explosion type 8
				// and the same count decrement.
				if (astFLG[y] == 14) {

					enemy_level[astDXeARRAY[y], astDYeARRAY[y]] = 0;

					explSEQXt=astFX[y]; explSEQYt=astFY[y];
					explSEQZt=0.0f; explSEQRt=explRAUTO;
					explSEQTYPEt=8; EXPLOSION_SEQ_INIT ();

					astFLG[y] = 0;
					astEN[y] = 0f;

					ASTEROIDS_MODE_ASTEROIDS_ACTIVE_COUNT--;
				}

				// State 96 ends a delivery at a base, with explosion type 13 at height 0 and
				// radius 0.
				if (astFLG[y] == 96) {

					enemy_level[astDXeARRAY[y], astDYeARRAY[y]] = 0;

					explSEQXt=astFX[y]; explSEQYt=astFY[y];
					explSEQZt=0f; explSEQRt=0f;
					explSEQTYPEt=13; EXPLOSION_SEQ_INIT ();

					astFLG[y] = 0;
					astEN[y] = 0f;
				}
				// State 97 ends a destroyed state-16 or state-26 body, with explosion type 13 at
				// height -3.
				if (astFLG[y] == 97) {

					enemy_level[astDXeARRAY[y], astDYeARRAY[y]] = 0;

					explSEQXt=astFX[y]; explSEQYt=astFY[y];
					explSEQZt=-3f; explSEQRt=0f;
					explSEQTYPEt=13; EXPLOSION_SEQ_INIT ();

					astFLG[y] = 0;
					astEN[y] = 0f;
				}
				// State 98 removes a UFO that left at radius 82 without an explosion, lowering the
				// UFO count by one.
				if (astFLG[y] == 98) {
					astFLG[y] = 0;
					astEN[y] = 0f;

					ASTEROIDS_MODE_UFO_COUNT--;
				}
				// State 99 ends a kamikaze that hit the home base, playing explosion type 8 and
				// lowering the UFO count by one.
				if (astFLG[y] == 99) {
					explSEQXt=astFX[y]; explSEQYt=astFY[y];
					explSEQZt=0.0f; explSEQRt=explRAUTO;
					explSEQTYPEt=8; EXPLOSION_SEQ_INIT ();

					astFLG[y] = 0;
					astEN[y] = 0f;

					ASTEROIDS_MODE_UFO_COUNT--;
				}

			}
		}
	}
}
