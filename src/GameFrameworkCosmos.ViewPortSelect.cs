/*
 * Configures the camera, background, projection, draw-distance, radar and lighting fields for the
 * view held in GameFramework.VIEW_MODE. VIEW_PORT_SELECT is a chain of independent if blocks, one
 * per mode value. At most one block runs per call, because the only blocks that rewrite VIEW_MODE
 * (4, 7 and 77 in release builds) return at once and leave the new mode to be applied on the next
 * call. Fields that a block does not assign keep their earlier values. Modes 12, 10 and 21 also
 * read cameraFineVar1 and cameraFineVar2 without setting them. The collision shake in modes 6, 11,
 * 77 and 8 moves forward one step per call while collisionSHAKE_FL is set, so the method has to be
 * called repeatedly for a shake to play out and finish.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;

namespace Sce.PlayStation.Framework
{	
	public partial class GameFrameworkCosmos : GameFramework
	{
		/// <summary>
		/// Only the first-person mode 6 block sets this true; every other block that assigns it
		/// sets it false.
		/// </summary>
		public bool RENDER_COCKPIT;
		public float angle;
		/// <summary>
		/// Current viewport offset during a collision shake. It is read from a shake table, or from
		/// particleRNDx in mode 8, at index collisonSHAKE_counter, and is put back to 0 when the
		/// shake ends.
		/// </summary>
		public int collisionSHAKE;
		/// <summary>
		/// Used by modes 11 and 77. The counter is incremented before the lookup, so a shake
		/// starting from 0 plays indices 1 to 5: 3, -3, 2, -2, 1.
		/// </summary>
		public int[] collisionSHAKEtable = { 0, 3, -3, 2, -2, 1 };
		/// <summary>
		/// Used by mode 6. The table has 46 entries (indices 0 to 45) whose size falls from 6 to 0
		/// with alternating signs. The `&lt; 45` test keeps the pre-incremented index at 45 or
		/// below, which is the last valid entry.
		/// </summary>
		public int[] collisionSHAKEtableVP = { 0, 6, -6, 6, -6, 5, -5, 5, -5, 5, -5, 4, -4, 4, -4, 4, -4, 3, -3, 3, -3, 3, -3, 3, -3, 2, -2, 2, -2, 2, -2, 2, -2, 2, -2, 1, -1, 1, -1, 1, -1, 1, -1, 1, -1, 0 };
		/// <summary>
		/// Step index shared by all shake modes; it goes up by one per call. Because it is shared,
		/// a switch from mode 6 to mode 11 or 77 with the counter already at 5 or more ends the
		/// shake on the next call.
		/// </summary>
		public int collisonSHAKE_counter;
		/// <summary>
		/// Either copied from lightAngleZ_3PV or lightAngleZ_1PV, derived from cameraAngleZ in mode
		/// 2, or fixed in modes 12 and 9.
		/// </summary>
		public float lightAngleZ;
		/// <summary>
		/// Together with max_RENDERt2 and proportion_multi, this sets the band of DEV_M2_render
		/// over which multiplayer2 is reduced. At 10 or below there is no reduction. Between 10 and
		/// 30 the reduction is (DEV_M2_render - 10) * 0.5. At 30 or above it is capped at (30 - 10)
		/// * 0.5 = 10.
		/// </summary>
		public float max_RENDERt1 = 10;
		public float max_RENDERt2 = 30;
		/// <summary>
		/// Three per-view values. Most blocks then reduce multiplayer2 according to DEV_M2_render,
		/// and modes 6, 11, 7 and 77 scale it by grid_scale.
		/// </summary>
		public float multiplayer0;
		public float multiplayer1;
		public float multiplayer2;
		public float proportion_multi = 0.5f;
		/// <summary>
		/// 2.5 in the modes that use the smaller radar (maxRADdist 140) and 4 in those that use
		/// maxRADdist 259.
		/// </summary>
		public float radarENMred;

		/// <summary>
		/// A VIEW_MODE value that matches no block leaves every field unchanged.
		/// </summary>
		public void VIEW_PORT_SELECT ()
		{
			// Unlike most modes, neither camera angle here is scaled by pX or pY: X is fixed at 0
			// and Y equals cameraFineVar2.
			if (GameFramework.VIEW_MODE == 1) {			// 3rd PERSON VP
				aspectRATIOstart = 1f;
				visualTILT_X = 0f;
				visualTILT_Y = 0f;
				RENDER_COCKPIT = false;
				visualTILT = false;
				FIRST_PERSON_VP = false;
				view_modeADJ2 = 0f;
				view_modeADJ = 0;
				cameraFineVar1 = 20f;
				cameraFineVar2 = 0.01f;
				cameraAngleZ = cameraFineVar1;
				cameraAngleX = 0f;
				cameraAngleY = cameraFineVar2;
				VIEW_startX = 12;
				VIEW_endX = 12;
				VIEW_startY = 8;
				VIEW_endY = 8;
				VIEW_angle = 44f;
				bgZ = -700f;
				bgSc = 130f;
				multiplayer0 = 0f;
				multiplayer1 = 40f;
				multiplayer2 = 40f;

				angle = 0.785f;
				// The developer flags change here only in non-release builds; in release builds
				// they keep their previous values.
				if (RELEASE_MODE == false) {
					DEVELOPER_MODE = true;
					DEVELOPER_MODE2 = true;
					DEVELOPER_MODE3 = false;
				}
				lightAngleZ = lightAngleZ_3PV;
				// Light 3 is on only for source3 values 1 and 3, so 2 or any other value turns it
				// off. Mode 6 tests 1 and 2 instead.
				if (source3 == 1 || source3 == 3) {
					Light3_ON = true; // W EKRANOWANIU ZMIENNEJ NIE ROB
				} else {
					Light3_ON = false;
				}
				starscale = 1800f;
				light3posY = light3posY_3PV;
			}
			// Mode 13 is the only block that resets pR to 0.
			if (GameFramework.VIEW_MODE == 13) {			// 3rd PERSON VP - ASTEROIDS
				aspectRATIOstart = 1f;
				visualTILT_X = 0f;
				visualTILT_Y = 0f;
				pR = 0f;
				RENDER_COCKPIT = false;
				visualTILT = false;
				FIRST_PERSON_VP = false;
				view_modeADJ2 = 0f;
				view_modeADJ = 0;
				// Camera distance grows with both zoom and grid scale: ASTEROIDS_MODE_ZOOM 10 with
				// grid_scale 2 gives 10 + 50 = 60.
				cameraFineVar1 = ASTEROIDS_MODE_ZOOM + 25f*grid_scale;
				cameraFineVar2 = 0.01f;
				cameraAngleZ = cameraFineVar1;
				// A factor of 0.01 turns the position into a small angle, so pX 100 gives
				// cameraAngleX 1.
				cameraAngleX =  pX*cameraFineVar2;
				cameraAngleY =  pY*cameraFineVar2;

				VIEW_startX = 12;
				VIEW_endX = 12;
				VIEW_startY = 8;
				VIEW_endY = 8;
				// The field of view widens by one twentieth of the zoom: a zoom of 100 gives 52 +
				// 5 = 57.
				VIEW_angle = 52f + ASTEROIDS_MODE_ZOOM*0.05f;
				bgZ = -1000f;
				bgSc = 170f;
				multiplayer0 = 0f;
				multiplayer1 = 100f;
				multiplayer2 = 100f;

				angle = 0.785f;
				DEVELOPER_MODE = false;
				DEVELOPER_MODE2 = false;
				DEVELOPER_MODE3 = false;
				// The radar centre is moved from the screen centre by twice the turret control
				// values and truncated to int. For example, halfWIDTH 480 plus 2 * 10.7 gives
				// (int)501.4 = 501.
				radXshift = (int)(halfWIDTH + TURRET_CONTROL_X_CELOWNIK*2f); radYshift = (int)(halfHEIGHT + TURRET_CONTROL_Y_CELOWNIK*2f);
				minRADdist = 0.5f;      maxRADdist = 140;            radarENMred = 2.5f;
				radX = 120;      radY = 120;
				radX2 = 292;            radY2 = 263;
				lightAngleZ = lightAngleZ_3PV;
				if (source3 == 1 || source3 == 3) {
					Light3_ON = true; // W EKRANOWANIU ZMIENNEJ NIE ROB
				} else {
					Light3_ON = false;
				}
				starscale = 1000f;
				light3posY = light3posY_3PV;
			}
			// Only BIGBANG changes the camera in this mode; grid_scale and zoom are not read.
			if (GameFramework.VIEW_MODE == 2) {         // TRACE TURRET
				aspectRATIOstart = 1f;
				visualTILT_X = 0f;
				visualTILT_Y = 0f;
				RENDER_COCKPIT = false;
				visualTILT = false;
				FIRST_PERSON_VP = false;
				view_modeADJ2 = 0f;
				view_modeADJ = 0;
				// During BIGBANG the distance grows and the position factor shrinks by four times
				// bigBANGvar1. With bigBANGvar1 at 1 they become 24 and -3.99, which flips the
				// sign of cameraAngleX and cameraAngleY relative to pX and pY.
				if (BIGBANG==true) { 
					cameraFineVar1 = 20f + bigBANGvar1 * 4f;  
					cameraFineVar2 = 0.01f - bigBANGvar1 * 4f; 
				} else { cameraFineVar1 = 20f;  
					cameraFineVar2 = 0.01f;  
				}
				cameraAngleZ = cameraFineVar1;
				cameraAngleX =  pX*cameraFineVar2;
				cameraAngleY =  pY*cameraFineVar2;

				VIEW_startX = 5;
				VIEW_endX = 5;
				VIEW_startY = 5; 
				VIEW_endY = 5;
				VIEW_angle = 42f;
				bgZ = -700f;
				bgSc = 130f;
				multiplayer0 = 0f;
				multiplayer1 = 22f;
				multiplayer2 = 22f;
				angle = 1.047f;
				DEVELOPER_MODE = false;
				DEVELOPER_MODE2 = false;
				radXshift = halfWIDTH;    radYshift = halfHEIGHT;
				minRADdist = 0.5f;      maxRADdist = 140;            radarENMred = 2.5f;
				radX = 150;      radY = 120;
				radX2 = 292;            radY2 = 263;
				// This must come after cameraAngleZ is set, because the light follows the camera:
				// cameraAngleZ 20 gives -20.57, and 24 under BIGBANG gives -24.57.
				lightAngleZ = -cameraAngleZ - 0.57f;
				if (source3 == 1 || source3 == 3) {
					Light3_ON = true; // W EKRANOWANIU ZMIENNEJ NIE ROB
				} else {
					Light3_ON = false;
				}
				starscale = 190;
			}
			// Mode 3 selects one of three parameter sets: grid_scale 1 without zoom, grid_scale 1
			// with activeZOOM, or any other grid_scale. starscale is set after all three.
			if (GameFramework.VIEW_MODE == 3) {
				aspectRATIOstart = 1f;
				
				if (grid_scale == 1) {
					// This branch does not assign VIEW_startX and the other viewport bounds, so
					// they keep the values left by the previous mode.
					if (activeZOOM == false) {
						visualTILT_X = 0f;
						visualTILT_Y = 0f;
						RENDER_COCKPIT = false;
						visualTILT = false;
						FIRST_PERSON_VP = false;
						view_modeADJ2 = 5f;
						view_modeADJ = 0;
						if (BIGBANG==true) {     cameraFineVar1 = 20f + bigBANGvar1*4f; cameraFineVar2 = 8f - bigBANGvar1*4f;   } else { cameraFineVar1 = 20f;  cameraFineVar2 = 8f; }
						cameraAngleZ = cameraFineVar1;
						cameraAngleX =  pX*cameraFineVar2;
						cameraAngleY =  pY*cameraFineVar2;
						VIEW_angle = 31f;
						bgZ = -350f;
						bgSc = 80f;
						
						multiplayer0 = 3f;
						multiplayer1 = 20f;
						multiplayer2 = 27f;
						
						// Applies the DEV_M2_render reduction. With DEV_M2_render 20, multiplayer2
						// goes from 27 to 27 - 10 * 0.5 = 22; with 40 it drops to 27 - 10 = 17;
						// with 10 or less it stays 27. The middle self-assignment leaves the value
						// as it is.
						if (DEV_M2_render > max_RENDERt1 && DEV_M2_render < max_RENDERt2) { multiplayer2 = multiplayer2 - (DEV_M2_render - max_RENDERt1) * proportion_multi; } else { if (!(DEV_M2_render > max_RENDERt1)) { multiplayer2 = multiplayer2; } if (!(DEV_M2_render < max_RENDERt2)) { multiplayer2 = multiplayer2 - (max_RENDERt2 - max_RENDERt1) * proportion_multi; } }
						
						angle = 0.86f;
						DEVELOPER_MODE = false;
						DEVELOPER_MODE2 = false;

						radXshift = halfWIDTH;
						// The radar centre is 40% of halfHEIGHT below the middle: halfHEIGHT 272
						// gives (int)380.8 = 380.
						radYshift = (int)(halfHEIGHT+halfHEIGHT*0.4f);
						minRADdist = 0.3f;
						radX = 150;
						radY = 120;
						maxRADdist = 259;
						radarENMred = 4f;
						radX2 = 412;
						radY2 = 383;

						lightAngleZ = lightAngleZ_3PV;
						light3posY = light3posY_3PV;
						if (source3 == 1 || source3 == 3) {
							Light3_ON = true; // W EKRANOWANIU ZMIENNEJ NIE ROB
						} else {
							Light3_ON = false;
						}
					}
					// activeZOOM does not change inside these blocks, so exactly one of the two
					// grid_scale 1 branches runs.
					if (activeZOOM == true) {
						visualTILT_X = 0f;
						visualTILT_Y = 0f;
						RENDER_COCKPIT = false;
						visualTILT = false;
						FIRST_PERSON_VP = false;
						view_modeADJ2 = 5f;
						view_modeADJ = 0;
						if (BIGBANG==true) {     cameraFineVar1 = 20f + bigBANGvar1*4f; cameraFineVar2 = 8f - bigBANGvar1*4f;   } else { cameraFineVar1 = 20f;  cameraFineVar2 = 8f; }
						cameraAngleZ = cameraFineVar1;
						cameraAngleX =  pX*cameraFineVar2;
						cameraAngleY =  pY*cameraFineVar2;

						// This branch also sets the viewport bounds to 6; the branch without zoom
						// leaves them untouched.
						VIEW_startX = 6;
						VIEW_endX = 6;
						VIEW_startY = 6; 
						VIEW_endY = 6;
						// The zoom is added straight to the field of view, so zoom 5 gives 38
						// degrees.
						VIEW_angle = 33f + zoom;
						bgZ = -350f;
						bgSc = 80f;
						multiplayer0 = 3f;
						multiplayer1 = 35f;
						multiplayer2 = 55f;
						if (DEV_M2_render > max_RENDERt1 && DEV_M2_render < max_RENDERt2) { multiplayer2 = multiplayer2 - (DEV_M2_render - max_RENDERt1) * proportion_multi; } else { if (!(DEV_M2_render > max_RENDERt1)) { multiplayer2 = multiplayer2; } if (!(DEV_M2_render < max_RENDERt2)) { multiplayer2 = multiplayer2 - (max_RENDERt2 - max_RENDERt1) * proportion_multi; } }
						
						angle = 0.86f;
						DEVELOPER_MODE = false;
						DEVELOPER_MODE2 = false;
						
						radXshift = halfWIDTH;
						radYshift = (int)(halfHEIGHT+halfHEIGHT*0.4f);
						minRADdist = 0.3f;
						radX = 150;
						radY = 120;
						maxRADdist = 259;
						radarENMred = 4f;
						radX2 = 412;
						radY2 = 383;
						
						lightAngleZ = lightAngleZ_3PV;
						if (source3 == 1 || source3 == 3) {
							Light3_ON = true; // W EKRANOWANIU ZMIENNEJ NIE ROB
						} else {
							Light3_ON = false;
						}
						light3posY = light3posY_3PV;
					}
				}
				else
				{
					// For any grid_scale other than 1, BIGBANG is ignored and the wider 46-degree
					// view is used.
					visualTILT_X = 0f;
					visualTILT_Y = 0f;
					RENDER_COCKPIT = false;
					visualTILT = false;
					FIRST_PERSON_VP = false;
					view_modeADJ2 = 5f;
					view_modeADJ = 0;
					cameraFineVar1 = 20f;  cameraFineVar2 = 8f;
					cameraAngleZ = cameraFineVar1;
					cameraAngleX =  pX*cameraFineVar2;
					cameraAngleY =  pY*cameraFineVar2;
					VIEW_angle = 46f;
					bgZ = -350f;
					bgSc = 80f;
					
					multiplayer0 = 3f;
					multiplayer1 = 35f;
					multiplayer2 = 55f;
					
					if (DEV_M2_render > max_RENDERt1 && DEV_M2_render < max_RENDERt2) { multiplayer2 = multiplayer2 - (DEV_M2_render - max_RENDERt1) * proportion_multi; } else { if (!(DEV_M2_render > max_RENDERt1)) { multiplayer2 = multiplayer2; } if (!(DEV_M2_render < max_RENDERt2)) { multiplayer2 = multiplayer2 - (max_RENDERt2 - max_RENDERt1) * proportion_multi; } }
					
					angle = 0.86f;
					DEVELOPER_MODE = false;
					DEVELOPER_MODE2 = false;

					radXshift = halfWIDTH;
					radYshift = (int)(halfHEIGHT+halfHEIGHT*0.4f);
					minRADdist = 0.3f;
					radX = 150;
					radY = 120;
					maxRADdist = 259;
					radarENMred = 4f;
					radX2 = 412;
					radY2 = 383;

					lightAngleZ = lightAngleZ_3PV;
					light3posY = light3posY_3PV;
					if (source3 == 1 || source3 == 3) {
						Light3_ON = true; // W EKRANOWANIU ZMIENNEJ NIE ROB
					} else {
						Light3_ON = false;
					}
				}
				// Set after the branch, so every grid_scale and zoom combination gets the same
				// star scale.
				starscale = 1800f;
			}
			// Mirrors mode 3, but splits grid_scale 1 on SYSTEM_DETECT instead of activeZOOM. With
			// grid_scale 1 and SYSTEM_DETECT outside 0 to 2, only aspectRATIOstart and starscale
			// change.
			if (GameFramework.VIEW_MODE == 333) {
				aspectRATIOstart = 1f;
				
				if (grid_scale == 1) {
					if (SYSTEM_DETECT == 0) {
					visualTILT_X = 0f;
					visualTILT_Y = 0f;
					RENDER_COCKPIT = false;
					visualTILT = false;
					FIRST_PERSON_VP = false;
					view_modeADJ2 = 5f;
					view_modeADJ = 0;
					if (BIGBANG==true) {     cameraFineVar1 = 20f + bigBANGvar1*4f; cameraFineVar2 = 8f - bigBANGvar1*4f;   } else { cameraFineVar1 = 20f;  cameraFineVar2 = 8f; }
					cameraAngleZ = cameraFineVar1;
					cameraAngleX =  pX*cameraFineVar2;
					cameraAngleY =  pY*cameraFineVar2;
					VIEW_angle = 31f;
					bgZ = -350f;
					bgSc = 80f;
					multiplayer0 = 3f;
					multiplayer1 = 20f;
					multiplayer2 = 27f;
					if (DEV_M2_render > max_RENDERt1 && DEV_M2_render < max_RENDERt2) { multiplayer2 = multiplayer2 - (DEV_M2_render - max_RENDERt1) * proportion_multi; } else { if (!(DEV_M2_render > max_RENDERt1)) { multiplayer2 = multiplayer2; } if (!(DEV_M2_render < max_RENDERt2)) { multiplayer2 = multiplayer2 - (max_RENDERt2 - max_RENDERt1) * proportion_multi; } }
					angle = 0.86f;
					DEVELOPER_MODE = false;
					DEVELOPER_MODE2 = false;

					radXshift = halfWIDTH;
					radYshift = (int)(halfHEIGHT+halfHEIGHT*0.4f);
					minRADdist = 0.3f;
					radX = 150;
					radY = 120;
					maxRADdist = 259;
					radarENMred = 4f;
					radX2 = 412;
					radY2 = 383;

					lightAngleZ = lightAngleZ_3PV;
					light3posY = light3posY_3PV;
					if (source3 == 1 || source3 == 3) {
						Light3_ON = true; // W EKRANOWANIU ZMIENNEJ NIE ROB
					} else {
						Light3_ON = false;
					}
					}
					// SYSTEM_DETECT 1 and 2 get the same values as the activeZOOM branch of mode
					// 3, including zoom in the field of view.
					if (SYSTEM_DETECT == 1 || SYSTEM_DETECT == 2) {
						visualTILT_X = 0f;
						visualTILT_Y = 0f;
						RENDER_COCKPIT = false;
						visualTILT = false;
						FIRST_PERSON_VP = false;
						view_modeADJ2 = 5f;
						view_modeADJ = 0;
						if (BIGBANG==true) {     cameraFineVar1 = 20f + bigBANGvar1*4f; cameraFineVar2 = 8f - bigBANGvar1*4f;   } else { cameraFineVar1 = 20f;  cameraFineVar2 = 8f; }
						cameraAngleZ = cameraFineVar1;
						cameraAngleX =  pX*cameraFineVar2;
						cameraAngleY =  pY*cameraFineVar2;

						VIEW_startX = 6;
						VIEW_endX = 6;
						VIEW_startY = 6; 
						VIEW_endY = 6;
						VIEW_angle = 33f + zoom;
						bgZ = -350f;
						bgSc = 80f;
						multiplayer0 = 3f;
						multiplayer1 = 35;
						multiplayer2 = 55f;
						
						if (DEV_M2_render > max_RENDERt1 && DEV_M2_render < max_RENDERt2) { multiplayer2 = multiplayer2 - (DEV_M2_render - max_RENDERt1) * proportion_multi; } else { if (!(DEV_M2_render > max_RENDERt1)) { multiplayer2 = multiplayer2; } if (!(DEV_M2_render < max_RENDERt2)) { multiplayer2 = multiplayer2 - (max_RENDERt2 - max_RENDERt1) * proportion_multi; } }
						
						angle = 0.86f;
						DEVELOPER_MODE = false;
						DEVELOPER_MODE2 = false;

						radXshift = halfWIDTH;
						radYshift = (int)(halfHEIGHT+halfHEIGHT*0.4f);
						minRADdist = 0.3f;
						radX = 150;
						radY = 120;
						maxRADdist = 259;
						radarENMred = 4f;
						radX2 = 412;
						radY2 = 383;

						lightAngleZ = lightAngleZ_3PV;
						if (source3 == 1 || source3 == 3) {
							Light3_ON = true; // W EKRANOWANIU ZMIENNEJ NIE ROB
						} else {
							Light3_ON = false;
						}
						light3posY = light3posY_3PV;
					}
				}
				else
				{
					visualTILT_X = 0f;
					visualTILT_Y = 0f;
					RENDER_COCKPIT = false;
					visualTILT = false;
					FIRST_PERSON_VP = false;
					view_modeADJ2 = 5f;
					view_modeADJ = 0;
					cameraFineVar1 = 20f;  cameraFineVar2 = 8f;
					cameraAngleZ = cameraFineVar1;
					cameraAngleX =  pX*cameraFineVar2;
					cameraAngleY =  pY*cameraFineVar2;
					VIEW_angle = 46f;
					bgZ = -350f;
					bgSc = 80f;
					multiplayer0 = 3f;
					multiplayer1 = 35f;
					multiplayer2 = 55f;
					
					if (DEV_M2_render > max_RENDERt1 && DEV_M2_render < max_RENDERt2) { multiplayer2 = multiplayer2 - (DEV_M2_render - max_RENDERt1) * proportion_multi; } else { if (!(DEV_M2_render > max_RENDERt1)) { multiplayer2 = multiplayer2; } if (!(DEV_M2_render < max_RENDERt2)) { multiplayer2 = multiplayer2 - (max_RENDERt2 - max_RENDERt1) * proportion_multi; } }
					
					angle = 0.86f;
					DEVELOPER_MODE = false;
					DEVELOPER_MODE2 = false;

					radXshift = halfWIDTH;
					radYshift = (int)(halfHEIGHT+halfHEIGHT*0.4f);
					minRADdist = 0.3f;
					radX = 150;
					radY = 120;
					maxRADdist = 259;
					radarENMred = 4f;
					radX2 = 412;
					radY2 = 383;

					lightAngleZ = lightAngleZ_3PV;
					light3posY = light3posY_3PV;
					if (source3 == 1 || source3 == 3) {
						Light3_ON = true; // W EKRANOWANIU ZMIENNEJ NIE ROB
					} else {
						Light3_ON = false;
					}
				}
				starscale = 1800f;
			}
			// This block never sets cameraFineVar1 or cameraFineVar2, so the camera uses whatever
			// the previous mode left there. It also leaves angle, view_modeADJ, view_modeADJ2 and
			// the viewport bounds as they were.
			if (GameFramework.VIEW_MODE == 12) {			// 3rd PERSON VP - FAKE FRONT/ARCADE
				aspectRATIOstart = 1f;
				visualTILT_X = 0f;
				visualTILT_Y = 0f;
				RENDER_COCKPIT = false;
				visualTILT = false;
				FIRST_PERSON_VP = false;
				cameraAngleZ = cameraFineVar1;
				cameraAngleX =  pX*cameraFineVar2;
				cameraAngleY =  pY*cameraFineVar2;
				VIEW_angle = 31f;
				bgZ = -350f;
				bgSc = 80f;
				multiplayer0 = 3f;
						multiplayer1 = 35f;
						multiplayer2 = 55f;
						if (DEV_M2_render > max_RENDERt1 && DEV_M2_render < max_RENDERt2) { multiplayer2 = multiplayer2 - (DEV_M2_render - max_RENDERt1) * proportion_multi; } else { if (!(DEV_M2_render > max_RENDERt1)) { multiplayer2 = multiplayer2; } if (!(DEV_M2_render < max_RENDERt2)) { multiplayer2 = multiplayer2 - (max_RENDERt2 - max_RENDERt1) * proportion_multi; } }
				DEVELOPER_MODE = false;
				DEVELOPER_MODE2 = false;

				radXshift = halfWIDTH;
				radYshift = (int)(halfHEIGHT+halfHEIGHT*0.4f);
				minRADdist = 0.3f;
				radX = 150;
				radY = 120;
				maxRADdist = 259;
				radarENMred = 4f;
				radX2 = 412;
				radY2 = 383;

				// Fixed light angle; light 3 stays off whatever source3 holds.
				lightAngleZ = -9f;
				Light3_ON = false;
				starscale = 1800f;
			}
			if (GameFramework.VIEW_MODE == 4) {			// LEFT HIND VIEW
				aspectRATIOstart = 1f;
				// In release builds, mode 4 is replaced by first-person mode 6 and the method
				// returns. Mode 6 settings, including aspectRATIOstart 0.1, are applied only on
				// the next call, so aspectRATIOstart stays at 1 until then.
				if (RELEASE_MODE == true) { GameFramework.VIEW_MODE = 6; return; }
				visualTILT_X = 0f;
				visualTILT_Y = 0f;
				RENDER_COCKPIT = false;
				visualTILT = false;
				FIRST_PERSON_VP = false;
				view_modeADJ2 = 5f;
				view_modeADJ = 0;
				cameraFineVar1 = 20f;  cameraFineVar2 = 8f;
				cameraAngleZ = cameraFineVar1;
				cameraAngleX =  pX*cameraFineVar2;
				cameraAngleY =  pY*cameraFineVar2;

				VIEW_angle = 31f;
				bgZ = -350f;
				bgSc = 80f;
				multiplayer0 = 3f;
				multiplayer1 = 20f;
				multiplayer2 = 27f;
				if (DEV_M2_render > max_RENDERt1 && DEV_M2_render < max_RENDERt2) { multiplayer2 = multiplayer2 - (DEV_M2_render - max_RENDERt1) * proportion_multi; } else { if (!(DEV_M2_render > max_RENDERt1)) { multiplayer2 = multiplayer2; } if (!(DEV_M2_render < max_RENDERt2)) { multiplayer2 = multiplayer2 - (max_RENDERt2 - max_RENDERt1) * proportion_multi; } }
				
				angle = 0.86f;
				DEVELOPER_MODE = false;
				DEVELOPER_MODE2 = false;

				radXshift = halfWIDTH;
				radYshift = (int)(halfHEIGHT+halfHEIGHT*0.4f);
				minRADdist = 0.3f;
				radX = 150;
				radY = 120;
				maxRADdist = 259;
				radarENMred = 4f;
				radX2 = 412;
				radY2 = 383;

				lightAngleZ = lightAngleZ_3PV;
				light3posY = light3posY_3PV;
				// Light 3 is switched on whatever source3 holds.
				Light3_ON = true;
				starscale = 1800f;
			}
			// Uses the same values as the non-unit grid branch of mode 3, and BIGBANG is not read.
			if (GameFramework.VIEW_MODE == 5) {			// RIGHT HIND VIEW --- ALT >>> DUAL MONITOR RIGHT SEAT !!!
				aspectRATIOstart = 1f;
				visualTILT_X = 0f;
				visualTILT_Y = 0f;
				RENDER_COCKPIT = false;
				visualTILT = false;
				FIRST_PERSON_VP = false;
				view_modeADJ2 = 5f;
				view_modeADJ = 0;
				cameraFineVar1 = 20f;  cameraFineVar2 = 8f;
				cameraAngleZ = cameraFineVar1;
				cameraAngleX =  pX*cameraFineVar2;
				cameraAngleY =  pY*cameraFineVar2;

				VIEW_angle = 46f;
				bgZ = -350f;
				bgSc = 80f;
				multiplayer0 = 3f;
				multiplayer1 = 35f;
				multiplayer2 = 55f;
				
				if (DEV_M2_render > max_RENDERt1 && DEV_M2_render < max_RENDERt2) { multiplayer2 = multiplayer2 - (DEV_M2_render - max_RENDERt1) * proportion_multi; } else { if (!(DEV_M2_render > max_RENDERt1)) { multiplayer2 = multiplayer2; } if (!(DEV_M2_render < max_RENDERt2)) { multiplayer2 = multiplayer2 - (max_RENDERt2 - max_RENDERt1) * proportion_multi; } }
				
				angle = 0.86f;
				DEVELOPER_MODE = false;
				DEVELOPER_MODE2 = false;

				radXshift = halfWIDTH;
				radYshift = (int)(halfHEIGHT+halfHEIGHT*0.4f);
				minRADdist = 0.3f;
				radX = 150;
				radY = 120;
				maxRADdist = 259;
				radarENMred = 4f;
				radX2 = 412;
				radY2 = 383;

				lightAngleZ = lightAngleZ_3PV;
				light3posY = light3posY_3PV;
				if (source3 == 1 || source3 == 3) {
							Light3_ON = true; // W EKRANOWANIU ZMIENNEJ NIE ROB
				} else {
							Light3_ON = false;
				}
				starscale = 1800f;
			}
			// Identical to mode 5 except for the wider 60-degree field of view.
			if (GameFramework.VIEW_MODE == 20) {			//MOON VIEW SHIP LIGHT OFF !!!
				aspectRATIOstart = 1f;
				visualTILT_X = 0f;
				visualTILT_Y = 0f;
				RENDER_COCKPIT = false;
				visualTILT = false;
				FIRST_PERSON_VP = false;
				view_modeADJ2 = 5f;
				view_modeADJ = 0;
				cameraFineVar1 = 20f;    cameraFineVar2 = 8f;
				cameraAngleZ = cameraFineVar1;
				cameraAngleX =  pX*cameraFineVar2;
				cameraAngleY =  pY*cameraFineVar2;
				VIEW_angle = 60f;
				bgZ = -350f;
				bgSc = 80f;
				multiplayer0 = 3f;
				multiplayer1 = 35f;
				multiplayer2 = 55f;
				if (DEV_M2_render > max_RENDERt1 && DEV_M2_render < max_RENDERt2) { multiplayer2 = multiplayer2 - (DEV_M2_render - max_RENDERt1) * proportion_multi; } else { if (!(DEV_M2_render > max_RENDERt1)) { multiplayer2 = multiplayer2; } if (!(DEV_M2_render < max_RENDERt2)) { multiplayer2 = multiplayer2 - (max_RENDERt2 - max_RENDERt1) * proportion_multi; } }
				angle = 0.86f;
				DEVELOPER_MODE = false;
				DEVELOPER_MODE2 = false;

				radXshift = halfWIDTH;
				radYshift = (int)(halfHEIGHT+halfHEIGHT*0.4f);
				minRADdist = 0.3f;
				radX = 150;
				radY = 120;
				maxRADdist = 259;
				radarENMred = 4f;
				radX2 = 412;
				radY2 = 383;

				lightAngleZ = lightAngleZ_3PV;
				light3posY = light3posY_3PV;
				if (source3 == 1 || source3 == 3) {
							Light3_ON = true; // W EKRANOWANIU ZMIENNEJ NIE ROB
				} else {
							Light3_ON = false;
				}
				starscale = 1800f;
			}
			// The only block that turns on RENDER_COCKPIT and visualTILT. It narrows
			// aspectRATIOstart to 0.1, sets starscale to 0, and does not touch the viewport
			// bounds.
			if (GameFramework.VIEW_MODE == 6) {			// 1st PERSON VP
				aspectRATIOstart = 0.1f;
				RENDER_COCKPIT = true;
				visualTILT = true;
				FIRST_PERSON_VP = true;
				// Each call with collisionSHAKE_FL set plays one table entry. After 45 steps, the
				// next call clears the shake and the flag but still calls SetViewport with shake
				// 0, which restores the unshaken rectangle from the videoFX values.
				if (collisionSHAKE_FL == true) {
					if (collisonSHAKE_counter < 45) { collisonSHAKE_counter++; collisionSHAKE = collisionSHAKEtableVP[collisonSHAKE_counter]; } 
																	else 	{   collisonSHAKE_counter = 0; collisionSHAKE = 0;      collisionSHAKE_FL = false;  }
					// vrX multiplies the table value, so the peak entry 6 moves the origin by 18.
					int vrX = 3;
					int videoFXX1 = (int)(videoFXx1 + collisionSHAKE*vrX);           int videoFXY1 = (int)(videoFXy1 + collisionSHAKE*vrX);
					// The last two arguments shrink by twice the origin offset: shake 6 moves the
					// origin by 18 and reduces them by 36. Negative entries move the origin back
					// and enlarge them instead.
					int videoFXX2 = (int)(videoFXx2 - collisionSHAKE*2*vrX);           int videoFXY2 = (int)(videoFXy2 - collisionSHAKE*2*vrX);

					graphics.SetViewport(videoFXX1, videoFXY1, videoFXX2, videoFXY2);
				}
				// visualTILT was set true just above, so the tilt is always computed here. Half of
				// pTa is used as a radius, turned by OPTI_pR_rad + 1.57: pTa 2 with OPTI_pR_rad 0
				// gives X ≈ 1 and Y ≈ 0.
				if (visualTILT == true) { visual_pTa_OPTI = (float)(pTa*0.5);   visualTILT_X = (float)(visual_pTa_OPTI*System.Math.Sin(OPTI_pR_rad+1.57f));    visualTILT_Y = (float)(visual_pTa_OPTI*System.Math.Cos(OPTI_pR_rad+1.57f)); } else { visualTILT_X = 0f; visualTILT_Y = 0f;  }
				bgZ = -120f;
				bgSc = 80f;
				view_modeADJ2 = eye_level_1;
				view_modeADJ = 100;
				cameraFineVar1 = eye_level_1; cameraFineVar2 = eye_level_2;
				cameraAngleZ = cameraFineVar1;
				cameraAngleX =  pX*cameraFineVar2;
				cameraAngleY =  pY*cameraFineVar2;
				// The field of view narrows as pMv grows: pMv 0.5 takes 10 degrees off
				// view_angle_FPV.
				VIEW_angle = view_angle_FPV - (float)(pMv * 20d);
				multiplayer0 = 3f;
				multiplayer1 = 22f;
				// Scaled before the DEV_M2_render reduction: grid_scale 2 with DEV_M2_render 20
				// gives 130 - 5 = 125.
				multiplayer2 = 65f * grid_scale;
				angle = 0.78f;
				
				if (DEV_M2_render > max_RENDERt1 && DEV_M2_render < max_RENDERt2) { multiplayer2 = multiplayer2 - (DEV_M2_render - max_RENDERt1) * proportion_multi; } else { if (!(DEV_M2_render > max_RENDERt1)) { multiplayer2 = multiplayer2; } if (!(DEV_M2_render < max_RENDERt2)) { multiplayer2 = multiplayer2 - (max_RENDERt2 - max_RENDERt1) * proportion_multi; } }
				
				DEVELOPER_MODE = false;
				DEVELOPER_MODE2 = false;

				lightAngleZ = lightAngleZ_1PV;
				light3posY = light3posY_1PV;
				
				// This first-person view enables light 3 for source3 1 or 2, not the 1 or 3 used
				// by the other views.
				if (source3 == 1 || source3 == 2) {
					 Light3_ON = true; // W EKRANOWANIU ZMIENNEJ NIE ROB
				} else {
					 Light3_ON = false;
				}
				
				radXshift = halfWIDTH;
				radYshift = halfHEIGHT;
				minRADdist = 0.5f;
				radX = 150;
				radY = 120;
				maxRADdist = 140;
				radarENMred = 2.5f;
				radX2 = 292;
				radY2 = 263;
				starscale = 0f;
			}
			// Unlike mode 6, this first-person mode keeps RENDER_COCKPIT, visualTILT and
			// FIRST_PERSON_VP off and the aspect at 1.
			if (GameFramework.VIEW_MODE == 11) {		// FIRST PERSON VP
				aspectRATIOstart = 1f;
				visualTILT_X = 0f;
				visualTILT_Y = 0f;
				RENDER_COCKPIT = false;
				visualTILT = false;
				FIRST_PERSON_VP = false;
				if (collisionSHAKE_FL == true) {
					// Plays five entries from collisionSHAKEtable (3, -3, 2, -2, 1), then uses one
					// more call to reset the counter, the offset and the flag.
					if (collisonSHAKE_counter < 5) { collisonSHAKE_counter++; collisionSHAKE = collisionSHAKEtable[collisonSHAKE_counter]; } 
																	else 	{   collisonSHAKE_counter = 0; collisionSHAKE = 0;      collisionSHAKE_FL = false;  }
					// Only the origin moves here; the last two arguments stay the same. Shake 3
					// shifts x and y by 3 each.
					graphics.SetViewport((int)videoFXx1+collisionSHAKE, (int)videoFXy1+collisionSHAKE, (int)videoFXx2, (int)videoFXy2);
				}

				view_modeADJ2 = 1f;
				view_modeADJ = 100;
				cameraFineVar1 = 1.11f;  cameraFineVar2= 1f;
				cameraAngleZ = cameraFineVar1;
				cameraAngleX =  pX*cameraFineVar2;
				cameraAngleY =  pY*cameraFineVar2;
				VIEW_angle = view_angle_FPV - (float)(pMv * 20d);

				multiplayer0 = 6f;
				multiplayer1 = 15f;
				// With grid_scale 1 and DEV_M2_render 40, the reduction takes 60 down to 50.
				multiplayer2 = 60f * grid_scale;
				if (DEV_M2_render > max_RENDERt1 && DEV_M2_render < max_RENDERt2) { multiplayer2 = multiplayer2 - (DEV_M2_render - max_RENDERt1) * proportion_multi; } else { if (!(DEV_M2_render > max_RENDERt1)) { multiplayer2 = multiplayer2; } if (!(DEV_M2_render < max_RENDERt2)) { multiplayer2 = multiplayer2 - (max_RENDERt2 - max_RENDERt1) * proportion_multi; } }
				
				angle = 0.72f;
				DEVELOPER_MODE = false;
				lightAngleZ = lightAngleZ_1PV;
				light3posY = light3posY_1PV;
				Light3_ON = false;
				radXshift = halfWIDTH;
				radYshift = halfHEIGHT;
				minRADdist = 0.5f;
				radX = 150;
				radY = 120;
				maxRADdist = 140;
				radarENMred = 2.5f;
				radX2 = 292;
				radY2 = 263;
				starscale = 0f;
			}
			if (GameFramework.VIEW_MODE == 7) {			// MENU VIEW
				// In release builds this mode switches to mode 3 and returns before any setting is
				// made.
				if (RELEASE_MODE == true) { GameFramework.VIEW_MODE = 3; return; }
				// MENU HANGAR VIEW ASTEROIDS VIEW
				multiplayer0 = 3f;
				multiplayer1 = 20f;
				multiplayer2 = 27f;
				angle = 0.86f;
				// SPACE FLY VIEW
				multiplayer0 = 3f;
				multiplayer1 = 35f;
				multiplayer2 = 55f;

				angle = 0.86f;
				
				// 1st PERSON VP
				multiplayer0 = 3f;
				// Three groups of assignments follow one after another, and only this last group
				// remains when the block ends: 3, 20, 60 * grid_scale. The angle comes from
				// block_angle, so block_angle 10 gives 0.82.
				multiplayer1 = 20f;
				multiplayer2 = 60f * grid_scale;
				angle = 0.72f + block_angle * 0.01f;

				FIRST_PERSON_VP = false;
				view_modeADJ2 = 5f;
				view_modeADJ = 0;
				cameraFineVar1 = 20f;  cameraFineVar2 = 9f;
				cameraAngleZ = cameraFineVar1;
				cameraAngleX =  pX*cameraFineVar2;
				cameraAngleY =  pY*cameraFineVar2;
				VIEW_angle = 105f;
				DEVELOPER_MODE = true;
				DEVELOPER_MODE2 = true;
			}
			if (GameFramework.VIEW_MODE == 77) {		// FIRST PERSON VP
				// MULTIPLAYER
				if (RELEASE_MODE == true) { GameFramework.VIEW_MODE = 3; return; }
				// Release builds have already been sent to mode 3. This block leaves
				// aspectRATIOstart, VIEW_angle, the radar fields, starscale and RENDER_COCKPIT as
				// they were, but sets FIRST_PERSON_VP true.
				visualTILT_X = 0f;
				visualTILT_Y = 0f;
				FIRST_PERSON_VP = true;
				if (collisionSHAKE_FL == true) {
					if (collisonSHAKE_counter < 5) { collisonSHAKE_counter++; collisionSHAKE = collisionSHAKEtable[collisonSHAKE_counter]; } 
																	else 	{   collisonSHAKE_counter = 0; collisionSHAKE = 0;      collisionSHAKE_FL = false;  }
					graphics.SetViewport((int)videoFXx1+collisionSHAKE, (int)videoFXy1+collisionSHAKE, (int)videoFXx2, (int)videoFXy2);
				}
				bgZ = -310f;
				bgSc = 80f;
				view_modeADJ2 = 1f;
				view_modeADJ = 100;
				cameraFineVar1 = 1.11f;  cameraFineVar2= 1f;
				cameraAngleZ = cameraFineVar1;
				cameraAngleX =  pX*cameraFineVar2;
				cameraAngleY =  pY*cameraFineVar2;

				multiplayer0 = 6f;
				multiplayer1 = 15f;
				// No DEV_M2_render reduction is applied here: grid_scale 1 always gives 135.
				multiplayer2 = 135f * grid_scale;
				angle = 0.72f;
				DEVELOPER_MODE = true;
				DEVELOPER_MODE2 = true;
				lightAngleZ = lightAngleZ_1PV;
				Light3_ON = false;
			}
			// There is no RELEASE_MODE check in this mode.
			if (GameFramework.VIEW_MODE == 8) {		// MENU TURRET VIEW
				if (collisionSHAKE_FL == true) {
					// Takes its offsets from particleRNDx at indices 1 to 10 before resetting, for
					// up to ten steps.
					if (collisonSHAKE_counter < 10) { collisonSHAKE_counter++; collisionSHAKE = particleRNDx[collisonSHAKE_counter]; } 
																	else 	{   collisonSHAKE_counter = 0; collisionSHAKE = 0;      collisionSHAKE_FL = false;  }
					// The shake is added to all four arguments, so both the origin and the last
					// two values change by the same amount.
					graphics.SetViewport((int)videoFXx1+collisionSHAKE, (int)videoFXy1+collisionSHAKE, (int)videoFXx2+collisionSHAKE, (int)videoFXy2+collisionSHAKE);
				}
				visualTILT_X = 0f;
				visualTILT_Y = 0f;
				bgZ = -310f;
				bgSc = 80f;
				view_modeADJ2 = 1f;
				view_modeADJ = 0;
				cameraFineVar1 = 20f;  cameraFineVar2 = 6f;
				cameraAngleZ = cameraFineVar1;
				cameraAngleX =  pX*cameraFineVar2;
				cameraAngleY =  pY*cameraFineVar2;
				VIEW_angle = 130f;
			
				// TRACE TURRET
				multiplayer0 = 15f;
				multiplayer1 = 100f;
				multiplayer2 = 150f;

				angle = 1f;
				DEVELOPER_MODE = true;
				DEVELOPER_MODE2 = true;
				DEVELOPER_MODE3 = false;
				lightAngleZ = lightAngleZ_3PV;
				light3posY = light3posY_3PV;
			}
			// Uses mode 2's camera and radar values without BIGBANG, but has a fixed light angle.
			// It leaves the aspect, cockpit, tilt flags, starscale and light 3 as they were.
			if (GameFramework.VIEW_MODE == 9) {			// TRACE TURRET
				visualTILT_X = 0f;
				visualTILT_Y = 0f;
				view_modeADJ2 = 0f;
				view_modeADJ = 0;
				cameraFineVar1 = 20f;  cameraFineVar2 = 0.01f;
				cameraAngleZ = cameraFineVar1;
				cameraAngleX =  pX*cameraFineVar2;
				cameraAngleY =  pY*cameraFineVar2;
				VIEW_angle = 42f;
				bgZ = -700f;
				bgSc = 130f;
				multiplayer0 = 0f;
				multiplayer1 = 22f;
				multiplayer2 = 22f;
				angle = 1.047f;
				DEVELOPER_MODE = false;
				radXshift = halfWIDTH;    radYshift = halfHEIGHT;
				minRADdist = 0.5f;      maxRADdist = 140;            radarENMred = 2.5f;
				radX = 150;      radY = 120;
				radX2 = 292;            radY2 = 263;
								
				DEVELOPER_MODE = false;
				// DEVELOPER_MODE is cleared twice. The final state is DEVELOPER_MODE off, with
				// DEVELOPER_MODE2 and DEVELOPER_MODE3 on.
				DEVELOPER_MODE3 = true;
				DEVELOPER_MODE2 = true;
				lightAngleZ = -9.57f;
			}
			// Sets only the view flags and the camera angles. Distance, field of view, radar and
			// lighting keep their earlier values, and the angles are built from the cameraFineVar
			// values already stored.
			if (GameFramework.VIEW_MODE == 10) {		// MULTIPLAYER AVWindow
				aspectRATIOstart = 1f;
				visualTILT_X = 0f;
				visualTILT_Y = 0f;
				RENDER_COCKPIT = false;
				visualTILT = false;
				FIRST_PERSON_VP = false;
				cameraAngleZ = cameraFineVar1;
				// The two conditions are complementary. view_mode_buffer 1 gives mode 1's fixed
				// camera (X 0, Y equal to cameraFineVar2); any other value follows pX and pY.
				if (view_mode_buffer == 1) {    cameraAngleX = 0f;     cameraAngleY = cameraFineVar2;    }
				if (view_mode_buffer != 1) {    cameraAngleX =  pX*cameraFineVar2;     cameraAngleY =  pY*cameraFineVar2;    }
			}
			// Like mode 333, but cameraFineVar1, cameraFineVar2, VIEW_angle and view_modeADJ are
			// not set here, so the camera uses the stored fine values. SYSTEM_DETECT outside 0 to
			// 2 changes only aspectRATIOstart.
			if (GameFramework.VIEW_MODE == 21) {		// MENU MULTIPLAYER AVWindow
				// MULTIPLAYER
				aspectRATIOstart = 1f;
				if (SYSTEM_DETECT == 0) {
					visualTILT_X = 0f;
					visualTILT_Y = 0f;
					RENDER_COCKPIT = false;
					visualTILT = false;
					FIRST_PERSON_VP = false;
					cameraAngleZ = cameraFineVar1;
					cameraAngleX =  pX*cameraFineVar2;
					cameraAngleY =  pY*cameraFineVar2;

					bgZ = -350f;
					bgSc = 80f;
					multiplayer0 = 3f;
					multiplayer1 = 20f;
					multiplayer2 = 27f;
					if (DEV_M2_render > max_RENDERt1 && DEV_M2_render < max_RENDERt2) { multiplayer2 = multiplayer2 - (DEV_M2_render - max_RENDERt1) * proportion_multi; } else { if (!(DEV_M2_render > max_RENDERt1)) { multiplayer2 = multiplayer2; } if (!(DEV_M2_render < max_RENDERt2)) { multiplayer2 = multiplayer2 - (max_RENDERt2 - max_RENDERt1) * proportion_multi; } }
					angle = 0.86f;
					DEVELOPER_MODE = false;
					DEVELOPER_MODE2 = false;

					radXshift = halfWIDTH;
					radYshift = (int)(halfHEIGHT+halfHEIGHT*0.4f);
					minRADdist = 0.3f;
					radX = 150;
					radY = 120;
					maxRADdist = 259;
					radarENMred = 4f;
					radX2 = 412;
					radY2 = 383;

					lightAngleZ = lightAngleZ_3PV;
					light3posY = light3posY_3PV;
					if (source3 == 1 || source3 == 3) {
							Light3_ON = true; // W EKRANOWANIU ZMIENNEJ NIE ROB
					} else {
							Light3_ON = false;
					}
					starscale = 1800f;
				}

				// Uses the larger 35 and 55 distance values and sets the viewport bounds to 6; the
				// SYSTEM_DETECT 0 branch leaves those bounds untouched.
				if (SYSTEM_DETECT == 1 || SYSTEM_DETECT == 2) {
					visualTILT_X = 0f;
					visualTILT_Y = 0f;
					RENDER_COCKPIT = false;
					visualTILT = false;
					FIRST_PERSON_VP = false;
					cameraAngleZ = cameraFineVar1;
					cameraAngleX =  pX*cameraFineVar2;
					cameraAngleY =  pY*cameraFineVar2;


					VIEW_startX = 6;
					VIEW_endX = 6;
					VIEW_startY = 6; 
					VIEW_endY = 6;
					bgZ = -350f;
					bgSc = 80f;
					multiplayer0 = 3f;
					multiplayer1 = 35f;
					multiplayer2 = 55f;
					if (DEV_M2_render > max_RENDERt1 && DEV_M2_render < max_RENDERt2) { multiplayer2 = multiplayer2 - (DEV_M2_render - max_RENDERt1) * proportion_multi; } else { if (!(DEV_M2_render > max_RENDERt1)) { multiplayer2 = multiplayer2; } if (!(DEV_M2_render < max_RENDERt2)) { multiplayer2 = multiplayer2 - (max_RENDERt2 - max_RENDERt1) * proportion_multi; } }
					angle = 0.86f;
					DEVELOPER_MODE = false;
					DEVELOPER_MODE2 = false;

					radXshift = halfWIDTH;
					radYshift = (int)(halfHEIGHT+halfHEIGHT*0.4f);
					minRADdist = 0.3f;
					radX = 150;
					radY = 120;
					maxRADdist = 259;
					radarENMred = 4f;
					radX2 = 412;
					radY2 = 383;

					lightAngleZ = lightAngleZ_3PV;
					if (source3 == 1 || source3 == 3) {
							Light3_ON = true; // W EKRANOWANIU ZMIENNEJ NIE ROB
					} else {
							Light3_ON = false;
					}
					starscale = 1800f;
					light3posY = light3posY_3PV;
				}
			}
		}
	}
}
