/*
 * Draws every occupied object slot of the play field and overlays its radar marker and, for two
 * modes, a bar on screen. ASTEROID_RENDER walks slots 0 to astMAX-1 and shifts each slot's stored
 * position by eXX/eYY. It culls the slot against minX..maxX and minY..maxY, then picks a model,
 * size, rotation and explosion by the mode code in astFLG. Drawing also writes shared state: it
 * sets the position offset on program.Parameters before each model draw, counts down astCOLLISION
 * explosion frames, and hands the pending fire sound in enmFIREasterSOUND over to eFIREsoundCOLLPL
 * once that slot is drawn. Radar squares are drawn for flagged slots even when the object itself
 * is culled.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.HighLevel.Model;
using Sce.PlayStation.Framework;

namespace Sce.PlayStation.Framework {
public partial class GameFrameworkCosmos : GameFramework {
                  /// <summary>
                  /// Mode codes stored per slot in astFLG. A value of 0 marks an empty slot that
                  /// ASTEROID_RENDER skips entirely, and each other value picks one drawing branch
                  /// and one radar marker style below.
                  /// </summary>
                  public const int ASTEROID_MODE_NONE = 0;
                  public const int ASTEROID_MODE_SHOOT1 = 1;
                  public const int ASTEROID_MODE_SHOOT2 = 2;
                  public const int ASTEROID_MODE_SHOOT3 = 3;
                  public const int ASTEROID_MODE_SHOOT4 = 4;
                  public const int ASTEROID_MODE_SHOOT13 = 13;
                  public const int ASTEROID_MODE_SHOOT15 = 15;
                  public const int ASTEROID_MODE_SHOOT16 = 16;
                  public const int ASTEROID_MODE_SHOOT17 = 17;
                  public const int ASTEROID_MODE_SHOOT18 = 18;
                  public const int ASTEROID_MODE_SHOOT19 = 19;
                  public const int ASTEROID_MODE_SHOOT20 = 20;
                  public const int ASTEROID_MODE_SHOOT21 = 21;
                  public const int ASTEROID_MODE_SHOOT22 = 22;
                  public const int ASTEROID_MODE_SHOOT23 = 23;
                  public const int ASTEROID_MODE_SHOOT24 = 24;
                  public const int ASTEROID_MODE_SHOOT25 = 25;
                  public const int ASTEROID_MODE_SHOOT26 = 26;
                  public const int ASTEROID_MODE_SHOOT27 = 27;
                  public const int ASTEROID_MODE_SHOOT28 = 28;
                  public const int ASTEROID_MODE_SHOOT100 = 100;
                  public const int ASTEROID_MODE_SHOOT101 = 101;
                  public const int ASTEROID_MODE_SHOOT102 = 102;
                  public const int ASTEROID_MODE_SHOOT103 = 103;


                  /// <summary>
                  /// Size factors multiplied by grid_scale for the UFO, turret and boss branches.
                  /// They are fields rather than constants, so other code can change them between
                  /// calls. SIZE2 is read only by mode 17 and BOSS_SIZE only by mode 28.
                  /// </summary>
                  public float ASTEROID_MODE_UFO_SIZE = 1;
                  public float ASTEROID_MODE_UFO_SIZE2 = 1;
                  public float ASTEROID_MODE_UFO_BOSS_SIZE = 2;
        /// <summary>
        /// Horizontal centre for the bars of modes 13 and 102; each bar extends equally to both
        /// sides of it.
        /// </summary>
        public int halfWIDTH;
        /// <summary>
        /// Slot index whose fire sound is pending, or -1 for none. When that slot is drawn, its
        /// branch sets eFIREsoundCOLLPL and resets this to -1, so the hand-off happens once. A slot
        /// that is culled or hidden by its astFF test leaves the sound pending.
        /// </summary>
        public int enmFIREasterSOUND;
        /// <summary>
        /// Angle used for both the Y and the Z rotation of the rock and bomb models in modes 1, 2,
        /// 3, 13, 15, 16, 26 and 102.
        /// </summary>
        public float asterRY;
        /// <summary>
        /// Base for the fourth position offset argument in modes 1, 4, 100, 101 and 103. The
        /// explosions of modes 1 and 4 subtract their countdown from this same base.
        /// </summary>
        public float bombSC;
        /// <summary>
        /// Most branches draw a slot only while astFF[i] &lt; astFFmax - 3. For example, with
        /// astFFmax 20, astFF values up to 16 draw and 17 and up do not. Modes 100, 101 and 103
        /// ignore this test, and mode 102 uses astFF[i] &gt; 0 instead.
        /// </summary>
        public int astFFmax;
        /// <summary>
        /// Per-slot explosion countdown. While it is above 0, a branch that has an explosion draws
        /// one and decrements it, so the explosion's length is counted in calls to this method.
        /// These arrays use astMAX in field initializers, so it must be a constant or static
        /// member.
        /// </summary>
        public int[] astCOLLISION = new int[astMAX];
        /// <summary>
        /// Radar position of each slot, in the integer coordinates FillRect takes. It is used as
        /// the centre of the slot's 9x9 marker.
        /// </summary>
        public int[] AradarX = new int[astMAX];
        public int[] AradarY = new int[astMAX];
        /// <summary>
        /// The marker is drawn only when this is true. The check sits outside the cull test, so
        /// off-screen objects can still show on the radar.
        /// </summary>
        public bool[] AradarFL = new bool[astMAX];
        /// <summary>
        /// Set by whichever branch draws the slot named by enmFIREasterSOUND; nothing in this
        /// method clears it.
        /// </summary>
        public bool eFIREsoundCOLLPL;
        /// <summary>
        /// Scaled by 0.1 in modes 100 and 103, where one value lowers, offsets and tilts the barrel
        /// at once.
        /// </summary>
        public float eZZ;
        /// <summary>
        /// Y-axis angles for the bomb, turret and UFO models: eR1 for modes 4, 17 and 28, eR2 for
        /// modes 24 and 25, and eR3 for modes 18 to 23 and 27.
        /// </summary>
        public float eR1;
        public float eR2;
        public float eR3;
        /// <summary>
        /// Y-axis angle for the barrel models in modes 100 and 103.
        /// </summary>
        public float abSHR;


        /// <summary>
        /// Renders all active slots through graphics and GameFramework.program. It also changes
        /// astCOLLISION, enmFIREasterSOUND and eFIREsoundCOLLPL, so every call advances the
        /// explosions and the sound hand-off.
        /// </summary>
        public void ASTEROID_RENDER() {
            int i = 0;
            Matrix4 matT;
            Matrix4 matrixRX;
            Matrix4 matrixWorld;
            Matrix4 matrixW;
        for (i = 0; i < astMAX; ++i) {
        if (astFLG[i] != ASTEROID_MODE_NONE) {
        // Stored positions are shifted by eXX/eYY into the frame the cull bounds use. This y
        // becomes the world Z of the translations below, with height on the Y axis.
        float x = astFX[i] + eXX;
        float y = astFY[i] + eYY;

	           // m widens the cull window by 2 on each side, so objects partly inside stay drawn.
	           // For example, with minX = -10, x = -11.5 passes because -11.5 + 2 = -9.5 > -10.
	           int m=2;
	        if (x+m > minX && x-m < maxX && y+m > minY && y-m < maxY) {

	        // The mode branches are separate ifs, but none changes astFLG[i], so at most one runs
	        // per slot. Each sets the offset on the shared program.Parameters before its Draw,
	        // because an explosion or the previous slot may have set another value there.
	        if (astFLG[i] == ASTEROID_MODE_SHOOT1) {//effect	
			if (astFF[i] < astFFmax-3) {
                                BasicParameters pp = program.Parameters;
				pp.SetPositionOffset((0.0f), (0.0f), (0.0f), bombSC * grid_scale);
                matT = Matrix4.Translation(new Vector3 (+x, 0.0f, +y));
                  // The model spins on Y and Z by asterRY. The explosion below uses matT alone, so
                  // it sits at the same spot without that spin.
                  matrixRX = Matrix4.RotationXyz(0.0f, asterRY, asterRY); matrixWorld = matT * matrixRX;
                GameFramework.Bomb.SetWorldMatrix (ref matrixWorld);
                GameFramework.Bomb.Update();
                GameFramework.Bomb.Draw(graphics, GameFramework.program);
				// The explosion's fourth offset is the model's base minus 0.1 per remaining count,
				// so it rises back toward the base as the count falls. With a base of 2.0 and
				// astCOLLISION 5 it is 1.5, then 1.6 on the next call, up to 1.9 on the last.
				if (astCOLLISION[i] > 0) {pp.SetPositionOffset((0.0f), (0.0f), (0.0f), bombSC * grid_scale - astCOLLISION[i] * 0.1f);	//explosion
			        GameFramework.Explosion15.SetWorldMatrix (ref matT);
			        GameFramework.Explosion15.Update();
			        GameFramework.Explosion15.Draw(graphics, GameFramework.program);astCOLLISION[i]--;}
				//enemy FIRE sound to middle
				if (enmFIREasterSOUND == i) {eFIREsoundCOLLPL = true; enmFIREasterSOUND = -1;}
			}
		}
	        // Mode 2 draws the Asteroid model at a fixed 2 * grid_scale and has no explosion, so
	        // an astCOLLISION count on such a slot is not decremented here.
	        if (astFLG[i] == ASTEROID_MODE_SHOOT2) {
			if (astFF[i] < astFFmax-3) {
                                BasicParameters pp = program.Parameters;
				pp.SetPositionOffset((0.0f), (0.0f), (0.0f), (float)2*grid_scale);
	                        matT = Matrix4.Translation(new Vector3 (+x, 0.0f, +y));
				  matrixRX = Matrix4.RotationXyz(0.0f, asterRY, asterRY); matrixWorld = matT * matrixRX;
				GameFramework.Asteroid.SetWorldMatrix (ref matrixWorld);
	                        GameFramework.Asteroid.Update();
	                        GameFramework.Asteroid.Draw(graphics, GameFramework.program);
				//enemy FIRE sound to middle
				if (enmFIREasterSOUND == i) {eFIREsoundCOLLPL = true; enmFIREasterSOUND = -1;}
			}
		}
	        // Mode 3 draws Bluerock at grid_scale, but its explosion counts down from 2.4 *
	        // grid_scale rather than from the model's own value.
	        if (astFLG[i] == ASTEROID_MODE_SHOOT3) {
			if (astFF[i] < astFFmax-3) {
                                BasicParameters pp = program.Parameters;
				pp.SetPositionOffset((0.0f), (0.0f), (0.0f), grid_scale);
	                        matT = Matrix4.Translation(new Vector3 (+x, 0.0f, +y));
				  matrixRX = Matrix4.RotationXyz(0.0f, asterRY, asterRY); matrixWorld = matT * matrixRX;
				GameFramework.Bluerock.SetWorldMatrix (ref matrixWorld);
	                        GameFramework.Bluerock.Update();
	                        GameFramework.Bluerock.Draw(graphics, GameFramework.program);
				if (astCOLLISION[i] > 0) {pp.SetPositionOffset((0.0f), (0.0f), (0.0f), (2.4f*grid_scale) - astCOLLISION[i] * 0.1f);	//explosion
			        GameFramework.Explosion15.SetWorldMatrix (ref matT);
			        GameFramework.Explosion15.Update();
			        GameFramework.Explosion15.Draw(graphics, GameFramework.program);astCOLLISION[i]--;}
				//enemy FIRE sound to middle
				if (enmFIREasterSOUND == i) {eFIREsoundCOLLPL = true; enmFIREasterSOUND = -1;}
			}
		}

	        if (astFLG[i] == ASTEROID_MODE_SHOOT4) {//effect	
			if (astFF[i] < astFFmax-3) {
                                BasicParameters pp = program.Parameters;
				pp.SetPositionOffset((0.0f), (0.0f), (0.0f), bombSC * grid_scale);
                matT = Matrix4.Translation(new Vector3 (+x, 0.0f, +y));
                  // Mode 4 draws the same Bomb model as mode 1, but turns it by mconvert about X
                  // and eR1 about Y instead of the asterRY spin.
                  matrixRX = Matrix4.RotationXyz(mconvert, eR1, 0.0f); matrixWorld = matT * matrixRX;
                GameFramework.Bomb.SetWorldMatrix (ref matrixWorld);
                GameFramework.Bomb.Update();
                GameFramework.Bomb.Draw(graphics, GameFramework.program);
				if (astCOLLISION[i] > 0) {pp.SetPositionOffset((0.0f), (0.0f), (0.0f), bombSC * grid_scale - astCOLLISION[i] * 0.1f);	//explosion
			        GameFramework.Explosion15.SetWorldMatrix (ref matT);
			        GameFramework.Explosion15.Update();
			        GameFramework.Explosion15.Draw(graphics, GameFramework.program);astCOLLISION[i]--;}
				//enemy FIRE sound to middle
				if (enmFIREasterSOUND == i) {eFIREsoundCOLLPL = true; enmFIREasterSOUND = -1;}
			}
		}

	        if (astFLG[i] == ASTEROID_MODE_SHOOT13) {
			if (astFF[i] < astFFmax-3) {
                                BasicParameters pp = program.Parameters;
				pp.SetPositionOffset((0.0f), (0.0f), (0.0f), 1.6f*grid_scale);
                matT = Matrix4.Translation(new Vector3 (+x, 0.0f, +y));
                  matrixRX = Matrix4.RotationXyz(0.0f, asterRY, asterRY); matrixWorld = matT * matrixRX;
                GameFramework.Bomb.SetWorldMatrix (ref matrixWorld);
                GameFramework.Bomb.Update();
                GameFramework.Bomb.Draw(graphics, GameFramework.program);
				if (astCOLLISION[i] > 0) {pp.SetPositionOffset((0.0f), (0.0f), (0.0f), 1.6f*grid_scale - astCOLLISION[i] * 0.1f);	//explosion
			        GameFramework.Explosion15.SetWorldMatrix (ref matT);
			        GameFramework.Explosion15.Update();
			        GameFramework.Explosion15.Draw(graphics, GameFramework.program);astCOLLISION[i]--;}
				//enemy FIRE sound to middle
				if (enmFIREasterSOUND == i) {eFIREsoundCOLLPL = true; enmFIREasterSOUND = -1;}
			}
			// Mode 13 also draws a bar 25 rows above the bottom edge, 0.6 * astEN[i] wide and
			// centred on halfWIDTH. With astEN 100 it spans halfWIDTH - 30 to halfWIDTH + 30. The
			// bar shows even when the astFF test hides the model, but not when the slot is culled.
			if (astEN[i] > 0) {
				SampleDraw.FillRect(0xFFFF7722, (int)(halfWIDTH-astEN[i]*0.3f), 
					graphics.Screen.Height - 25, (int) (astEN[i]*0.6f), 7);
			}
		}

		// Declared inside the loop body, so its value does not carry from one slot to the next.
		float mconvertEZZ;

	        // Modes 100 and 103 skip any astFF test, so these barrels are drawn whenever they are
	        // inside the window.
	        if (astFLG[i] == ASTEROID_MODE_SHOOT100) {
					BasicParameters pp = program.Parameters;
				// One value drives three things. With eZZ 20 it is 2.0, giving a third offset
				// argument of 2.0, a drop of 2.0 on the Y axis and a turn of 2.0 about Z.
				mconvertEZZ = 0.1f*eZZ;

				pp.SetPositionOffset(0.0f, +0.0f, (float)mconvertEZZ, bombSC * grid_scale);

                matT = Matrix4.Translation(new Vector3 (+x, -mconvertEZZ, +y));
				matrixRX = Matrix4.RotationXyz(0.0f, abSHR, mconvertEZZ);
				matrixWorld = matT * matrixRX;

			GameFramework.Terrainbarrell.SetWorldMatrix(ref matrixWorld);
			GameFramework.Terrainbarrell.Update();
			GameFramework.Terrainbarrell.Draw(graphics, GameFramework.program);

				// The barrel explosion counts down from 2.2 * grid_scale, independent of bombSC.
				if (astCOLLISION[i] > 0) {pp.SetPositionOffset((0.0f), (0.0f), (0.0f), 
					(float)((float)2.2 * grid_scale) - astCOLLISION[i] * 0.1f);	//explosion
					GameFramework.Explosion15.SetWorldMatrix (ref matT);
					GameFramework.Explosion15.Update();
					GameFramework.Explosion15.Draw(graphics, GameFramework.program);
					astCOLLISION[i]--;}
				//enemy FIRE sound to middle
				if (enmFIREasterSOUND == i) {eFIREsoundCOLLPL = true; enmFIREasterSOUND = -1;}
		}
	        // Mode 101 draws the first barrel model with no rotation, using matT directly as its
	        // world matrix.
	        if (astFLG[i] == ASTEROID_MODE_SHOOT101) {
					BasicParameters pp = program.Parameters;
				pp.SetPositionOffset((0.0f), (0.0f), (0.0f), bombSC * grid_scale);

                matT = Matrix4.Translation(new Vector3 (+x, 0.0f, +y));

			GameFramework.Terrainbarrell.SetWorldMatrix(ref matT);
			GameFramework.Terrainbarrell.Update();
			GameFramework.Terrainbarrell.Draw(graphics, GameFramework.program);

				if (astCOLLISION[i] > 0) {pp.SetPositionOffset((0.0f), (0.0f), (0.0f), 
					(2.2f*grid_scale) - astCOLLISION[i] * 0.1f);	//explosion
					GameFramework.Explosion15.SetWorldMatrix (ref matT);
					GameFramework.Explosion15.Update();
					GameFramework.Explosion15.Draw(graphics, GameFramework.program);
					astCOLLISION[i]--;}
				//enemy FIRE sound to middle
				if (enmFIREasterSOUND == i) {eFIREsoundCOLLPL = true; enmFIREasterSOUND = -1;}
		}

	        // Mode 102 shows while astFF[i] > 0, unlike the astFF < astFFmax - 3 test of the other
	        // rock modes, and its explosion uses Explosion16.
	        if (astFLG[i] == ASTEROID_MODE_SHOOT102) {
			if (astFF[i] > 0) {
				BasicParameters pp = program.Parameters;
				    pp.SetPositionOffset((0.0f), (0.0f), (0.0f), grid_scale);
				    matT = Matrix4.Translation(new Vector3 (+x, 0.0f, +y));
				    matrixRX = Matrix4.RotationXyz(0.0f, asterRY, asterRY); matrixWorld = matT * matrixRX;
				    GameFramework.Bluerock.SetWorldMatrix (ref matrixWorld);
				    GameFramework.Bluerock.Update();
				    GameFramework.Bluerock.Draw(graphics, GameFramework.program);
				    if (astCOLLISION[i] > 0) {pp.SetPositionOffset((0.0f), (0.0f), (0.0f), 
				    	(float)((float)2.4 * grid_scale) - astCOLLISION[i] * 0.1f);	//explosion
				        GameFramework.Explosion16.SetWorldMatrix (ref matT);
				        GameFramework.Explosion16.Update();
				        GameFramework.Explosion16.Draw(graphics, GameFramework.program);
					astCOLLISION[i]--;}
				//enemy FIRE sound to middle
				if (enmFIREasterSOUND == i) {eFIREsoundCOLLPL = true; enmFIREasterSOUND = -1;}
				}
			// The bar is 0.3 * astFF[i] wide, centred on halfWIDTH and 35 rows up from the bottom.
			// With astFF 200 it spans halfWIDTH - 30 to halfWIDTH + 30; it shrinks as astFF falls
			// and disappears at 0.
			if (astFF[i] > 0) {//rock boss
				SampleDraw.FillRect(0x550000FF, (int)(halfWIDTH-astFF[i]*0.15f), 
					graphics.Screen.Height - 35, (int) (astFF[i]*0.3f), 7);
			}
		}


		float mconvertEZZ2;
	        // Mode 103 repeats mode 100 with the Terrainbarrell2 model, and keeps its own local
	        // for the same 0.1 * eZZ value.
	        if (astFLG[i] == ASTEROID_MODE_SHOOT103) {
					BasicParameters pp = program.Parameters;
				mconvertEZZ2 = 0.1f*eZZ;

				pp.SetPositionOffset(0.0f, +0.0f, (float)mconvertEZZ2, bombSC * grid_scale);

                matT = Matrix4.Translation(new Vector3 (+x, -mconvertEZZ2, +y));
				matrixRX = Matrix4.RotationXyz(0.0f, abSHR, mconvertEZZ2);
				matrixWorld = matT * matrixRX;

			GameFramework.Terrainbarrell2.SetWorldMatrix(ref matrixWorld);
			GameFramework.Terrainbarrell2.Update();
			GameFramework.Terrainbarrell2.Draw(graphics, GameFramework.program);

				if (astCOLLISION[i] > 0) {pp.SetPositionOffset((0.0f), (0.0f), (0.0f), 
					(float)((float)2.2 * grid_scale) - astCOLLISION[i] * 0.1f);	//explosion
					GameFramework.Explosion15.SetWorldMatrix (ref matT);
					GameFramework.Explosion15.Update();
					GameFramework.Explosion15.Draw(graphics, GameFramework.program);
					astCOLLISION[i]--;}
				//enemy FIRE sound to middle
				if (enmFIREasterSOUND == i) {eFIREsoundCOLLPL = true; enmFIREasterSOUND = -1;}
		}

//enemy
	        if (astFLG[i] == ASTEROID_MODE_SHOOT15) {
			// Mode 15 takes its size from astSCALE[i] and its height from astZZ[i], so each slot
			// can differ; the product is built inline into matrixW.
			if (astFF[i] < astFFmax-3) {
                                BasicParameters pp = program.Parameters;
				pp.SetPositionOffset((0.0f), (0.0f), (0.0f), astSCALE[i] * grid_scale);
                  matrixW = Matrix4.Translation(new Vector3 (+x, astZZ[i], +y)) * Matrix4.RotationXyz(0.0f, asterRY, asterRY);
	                        GameFramework.Asteroid.SetWorldMatrix (ref matrixW);
	                        GameFramework.Asteroid.Update();
	                        GameFramework.Asteroid.Draw(graphics, GameFramework.program);
				//enemy FIRE sound to middle
				if (enmFIREasterSOUND == i) {eFIREsoundCOLLPL = true; enmFIREasterSOUND = -1;}
			}
		}
	        if (astFLG[i] == ASTEROID_MODE_SHOOT16) {
			if (astFF[i] < astFFmax-3) {
                                BasicParameters pp = program.Parameters;
				pp.SetPositionOffset((0.0f), (0.0f), (0.0f), grid_scale);
                  matrixW = Matrix4.Translation(new Vector3 (+x, 0.0f, +y)) * Matrix4.RotationXyz(0.0f, asterRY, asterRY);
	                        GameFramework.Bluerock.SetWorldMatrix (ref matrixW);
	                        GameFramework.Bluerock.Update();
	                        GameFramework.Bluerock.Draw(graphics, GameFramework.program);
				//enemy FIRE sound to middle
				if (enmFIREasterSOUND == i) {eFIREsoundCOLLPL = true; enmFIREasterSOUND = -1;}
			}
		}

	        // Modes 15 to 28 have no explosion, so astCOLLISION is not counted down for them here.
	        if (astFLG[i] == ASTEROID_MODE_SHOOT17) {//turrent_1
			if (astFF[i] < astFFmax-3) {
                                BasicParameters pp = program.Parameters;
				pp.SetPositionOffset((0.0f), (0.0f), (0.0f), ASTEROID_MODE_UFO_SIZE2 * grid_scale);
                  matrixW = Matrix4.Translation(new Vector3 (+x, (0.0f), +y)) * Matrix4.RotationXyz(0.0f, eR1, 0.0f);
	                        GameFramework.Ufo3.SetWorldMatrix (ref matrixW);
	                        GameFramework.Ufo3.Update();
	                        GameFramework.Ufo3.Draw(graphics, GameFramework.program);
				//enemy FIRE sound to middle
				if (enmFIREasterSOUND == i) {eFIREsoundCOLLPL = true; enmFIREasterSOUND = -1;}
			}
		}
	        if (astFLG[i] == ASTEROID_MODE_SHOOT18) {//turrent_2
			if (astFF[i] < astFFmax-3) {
                                BasicParameters pp = program.Parameters;
				pp.SetPositionOffset((0.0f), (0.0f), (0.0f), ASTEROID_MODE_UFO_SIZE * grid_scale);
                  matrixW = Matrix4.Translation(new Vector3 (+x, (0.0f), +y)) * Matrix4.RotationXyz(0.0f, eR3, 0.0f);
	                        GameFramework.Ufo2.SetWorldMatrix (ref matrixW);
	                        GameFramework.Ufo2.Update();
	                        GameFramework.Ufo2.Draw(graphics, GameFramework.program);
				//enemy FIRE sound to middle
				if (enmFIREasterSOUND == i) {eFIREsoundCOLLPL = true; enmFIREasterSOUND = -1;}
			}
		}
	        if (astFLG[i] == ASTEROID_MODE_SHOOT19) {//turrent_3
			if (astFF[i] < astFFmax-3) {
                                BasicParameters pp = program.Parameters;
				pp.SetPositionOffset((0.0f), (0.0f), (0.0f), ASTEROID_MODE_UFO_SIZE * grid_scale);
                  matrixW = Matrix4.Translation(new Vector3 (+x, (0.0f), +y)) * Matrix4.RotationXyz(0.0f, eR3, 0.0f);
	                        GameFramework.Ufo1.SetWorldMatrix (ref matrixW);
	                        GameFramework.Ufo1.Update();
	                        GameFramework.Ufo1.Draw(graphics, GameFramework.program);
				//enemy FIRE sound to middle
				if (enmFIREasterSOUND == i) {eFIREsoundCOLLPL = true; enmFIREasterSOUND = -1;}
			}
		}
	        if (astFLG[i] == ASTEROID_MODE_SHOOT20) {
			if (astFF[i] < astFFmax-3) {
                                BasicParameters pp = program.Parameters;
				pp.SetPositionOffset((0.0f), (0.0f), (0.0f), ASTEROID_MODE_UFO_SIZE * grid_scale);
                  matrixW = Matrix4.Translation(new Vector3 (+x, (0.0f), +y)) * Matrix4.RotationXyz(0.0f, eR3, 0.0f);
	                        GameFramework.Ufo4.SetWorldMatrix (ref matrixW);
	                        GameFramework.Ufo4.Update();
	                        GameFramework.Ufo4.Draw(graphics, GameFramework.program);
				//enemy FIRE sound to middle
				if (enmFIREasterSOUND == i) {eFIREsoundCOLLPL = true; enmFIREasterSOUND = -1;}
			}
		}
	        if (astFLG[i] == ASTEROID_MODE_SHOOT21) {
			if (astFF[i] < astFFmax-3) {
                                BasicParameters pp = program.Parameters;
				pp.SetPositionOffset((0.0f), (0.0f), (0.0f), ASTEROID_MODE_UFO_SIZE * grid_scale);
                  matrixW = Matrix4.Translation(new Vector3 (+x, (0.0f), +y)) * Matrix4.RotationXyz(0.0f, eR3, 0.0f);
	                        GameFramework.Ufo2.SetWorldMatrix (ref matrixW);
	                        GameFramework.Ufo2.Update();
	                        GameFramework.Ufo2.Draw(graphics, GameFramework.program);
				//enemy FIRE sound to middle
				if (enmFIREasterSOUND == i) {eFIREsoundCOLLPL = true; enmFIREasterSOUND = -1;}
			}
		}
	        if (astFLG[i] == ASTEROID_MODE_SHOOT22) {
			if (astFF[i] < astFFmax-3) {
                                BasicParameters pp = program.Parameters;
				pp.SetPositionOffset((0.0f), (0.0f), (0.0f), ASTEROID_MODE_UFO_SIZE * grid_scale);
                  matrixW = Matrix4.Translation(new Vector3 (+x, (0.0f), +y)) * Matrix4.RotationXyz(0.0f, eR3, 0.0f);
	                        GameFramework.Kamikaze.SetWorldMatrix (ref matrixW);
	                        GameFramework.Kamikaze.Update();
	                        GameFramework.Kamikaze.Draw(graphics, GameFramework.program);
				//enemy FIRE sound to middle
				if (enmFIREasterSOUND == i) {eFIREsoundCOLLPL = true; enmFIREasterSOUND = -1;}
			}
		}
	        if (astFLG[i] == ASTEROID_MODE_SHOOT23) {
			if (astFF[i] < astFFmax-3) {
                                BasicParameters pp = program.Parameters;
				pp.SetPositionOffset((0.0f), (0.0f), (0.0f), ASTEROID_MODE_UFO_SIZE * grid_scale);
                  matrixW = Matrix4.Translation(new Vector3 (+x, (0.0f), +y)) * Matrix4.RotationXyz(0.0f, eR3, 0.0f);
	                        GameFramework.Ufo4.SetWorldMatrix (ref matrixW);
	                        GameFramework.Ufo4.Update();
	                        GameFramework.Ufo4.Draw(graphics, GameFramework.program);
				//enemy FIRE sound to middle
				if (enmFIREasterSOUND == i) {eFIREsoundCOLLPL = true; enmFIREasterSOUND = -1;}
			}
		}
	        if (astFLG[i] == ASTEROID_MODE_SHOOT24) {
			if (astFF[i] < astFFmax-3) {
                                BasicParameters pp = program.Parameters;
				pp.SetPositionOffset((0.0f), (0.0f), (0.0f), ASTEROID_MODE_UFO_SIZE * grid_scale);
                  matrixW = Matrix4.Translation(new Vector3 (+x, (0.0f), +y)) * Matrix4.RotationXyz(0.0f, eR2, 0.0f);
	                        GameFramework.Ufo5.SetWorldMatrix (ref matrixW);
	                        GameFramework.Ufo5.Update();
	                        GameFramework.Ufo5.Draw(graphics, GameFramework.program);
				//enemy FIRE sound to middle
				if (enmFIREasterSOUND == i) {eFIREsoundCOLLPL = true; enmFIREasterSOUND = -1;}
			}
		}
	        if (astFLG[i] == ASTEROID_MODE_SHOOT25) {
			if (astFF[i] < astFFmax-3) {
                                BasicParameters pp = program.Parameters;
				// Mode 25 reuses the Bomb model, enlarged by 2.3 * UFO_SIZE and placed 2 units
				// down the Y axis.
				pp.SetPositionOffset((0.0f), (0.0f), (0.0f), 2.3f*grid_scale*ASTEROID_MODE_UFO_SIZE);
	                        matrixW = Matrix4.Translation(new Vector3 (+x, -2.0f, +y)) * Matrix4.RotationXyz(0.0f, eR2, 0.0f);
				GameFramework.Bomb.SetWorldMatrix (ref matrixW);
	                        GameFramework.Bomb.Update();
	                        GameFramework.Bomb.Draw(graphics, GameFramework.program);
				//enemy FIRE sound to middle
				if (enmFIREasterSOUND == i) {eFIREsoundCOLLPL = true; enmFIREasterSOUND = -1;}
			}
		}

	        if (astFLG[i] == ASTEROID_MODE_SHOOT26) {
			if (astFF[i] < astFFmax-3) {
                                BasicParameters pp = program.Parameters;
				pp.SetPositionOffset((0.0f), (0.0f), (0.0f), grid_scale);
                  matrixW = Matrix4.Translation(new Vector3 (+x, (0.0f), +y)) * Matrix4.RotationXyz(0.0f, asterRY, asterRY);
	                        GameFramework.Bluerock.SetWorldMatrix (ref matrixW);
	                        GameFramework.Bluerock.Update();
	                        GameFramework.Bluerock.Draw(graphics, GameFramework.program);
				//enemy FIRE sound to middle
				if (enmFIREasterSOUND == i) {eFIREsoundCOLLPL = true; enmFIREasterSOUND = -1;}
			}
		}
	        if (astFLG[i] == ASTEROID_MODE_SHOOT27) {//turrent_4
			if (astFF[i] < astFFmax-3) {
                                BasicParameters pp = program.Parameters;
				pp.SetPositionOffset((0.0f), (0.0f), (0.0f), ASTEROID_MODE_UFO_SIZE * grid_scale);
                  matrixW = Matrix4.Translation(new Vector3 (+x, (0.0f), +y)) * Matrix4.RotationXyz(0.0f, eR3, 0.0f);
	                        GameFramework.Ufo4.SetWorldMatrix (ref matrixW);
	                        GameFramework.Ufo4.Update();
	                        GameFramework.Ufo4.Draw(graphics, GameFramework.program);
				//enemy FIRE sound to middle
				if (enmFIREasterSOUND == i) {eFIREsoundCOLLPL = true; enmFIREasterSOUND = -1;}
			}
		}
	        if (astFLG[i] == ASTEROID_MODE_SHOOT28) {
			if (astFF[i] < astFFmax-3) {
                                BasicParameters pp = program.Parameters;
				// With the default BOSS_SIZE of 2, Ufo6 is drawn at twice grid_scale.
				pp.SetPositionOffset((0.0f), (0.0f), (0.0f), ASTEROID_MODE_UFO_BOSS_SIZE * grid_scale);
                  matrixW = Matrix4.Translation(new Vector3 (+x, (0.0f), +y)) * Matrix4.RotationXyz(0.0f, eR1, 0.0f);
	                        GameFramework.Ufo6.SetWorldMatrix (ref matrixW);
	                        GameFramework.Ufo6.Update();
	                        GameFramework.Ufo6.Draw(graphics, GameFramework.program);
				//enemy FIRE sound to middle
				if (enmFIREasterSOUND == i) {eFIREsoundCOLLPL = true; enmFIREasterSOUND = -1;}
			}
		}

		}//window

                // Markers are drawn after the cull window closes, so every flagged active slot
                // gets one whether or not its model was drawn. Each outer square is 9x9 with its
                // corner 4 back from the radar point, and the 3x3 centre is at +3. For AradarX 50
                // the outer square spans 46 to 54 and the inner one 49 to 51. Modes 27, 100, 101
                // and 103 have no branch here and get no marker.
                if (AradarFL[i] == true) {//radar
                if (astFLG[i] == ASTEROID_MODE_SHOOT1) {
                int mx = AradarX[i] -4;
                int my = AradarY[i] -4;
                SampleDraw.FillRect(0xFFFF5500, mx, my, 9, 9);
                SampleDraw.FillRect(0xFFBBBB00, mx + 3, my + 3, 3, 3);}
                if (astFLG[i] == ASTEROID_MODE_SHOOT2) {
                int mx = AradarX[i] -4;
                int my = AradarY[i] -4;
                SampleDraw.FillRect(0xFFFFFFFF, mx, my, 9, 9);
                SampleDraw.FillRect(0xFF0000FF, mx + 3, my + 3, 3, 3);}
                // Some modes share a marker style: 3 with 102, 16 with 26, and 23 with 24.
                if ((astFLG[i] == ASTEROID_MODE_SHOOT3) || (astFLG[i] == ASTEROID_MODE_SHOOT102)) {
                int mx = AradarX[i] -4;
                int my = AradarY[i] -4;
                SampleDraw.FillRect(0xFF000099, mx, my, 9, 9);
                SampleDraw.FillRect(0xFF0000FF, mx + 3, my + 3, 3, 3);}
                if (astFLG[i] == ASTEROID_MODE_SHOOT4) {
                int mx = AradarX[i] -4;
                int my = AradarY[i] -4;
                SampleDraw.FillRect(0xFFFF5500, mx, my, 9, 9);
                SampleDraw.FillRect(0xFF888800, mx + 3, my + 3, 3, 3);}
                if (astFLG[i] == ASTEROID_MODE_SHOOT13) {
                int mx = AradarX[i] -4;
                int my = AradarY[i] -4;
                // Mode 13's marker is placed 1 further right and 3 further down than the others,
                // and has a 5x5 centre.
                SampleDraw.FillRect(0xFFFF7722, mx + 1, my + 3, 9, 9);
                SampleDraw.FillRect(0xFFFFFFFF, mx + 3, my + 5, 5, 5);}
                if (astFLG[i] == ASTEROID_MODE_SHOOT15) {
                int mx = AradarX[i] -4;
                int my = AradarY[i] -4;
                SampleDraw.FillRect(0xFFFFFFFF, mx, my, 9, 9);
                SampleDraw.FillRect(0xFF0000FF, mx + 3, my + 3, 3, 3);}
                if ((astFLG[i] == ASTEROID_MODE_SHOOT16) || (astFLG[i] == ASTEROID_MODE_SHOOT26)){
                int mx = AradarX[i] -4;
                int my = AradarY[i] -4;
                SampleDraw.FillRect(0xFF000099, mx, my, 9, 9);
                SampleDraw.FillRect(0xFF0000FF, mx + 3, my + 3, 3, 3);}
                if (astFLG[i] == ASTEROID_MODE_SHOOT17) {//turrent_1
                int mx = AradarX[i] -4;
                int my = AradarY[i] -4;
                SampleDraw.FillRect(0xFFFF0000, mx, my, 9, 9);
			SampleDraw.FillRect(0xFF00FF00, mx + 3, my + 3, 3, 3);}
                if (astFLG[i] == ASTEROID_MODE_SHOOT18) {//turrent_2
                int mx = AradarX[i] -4;
                int my = AradarY[i] -4;
                SampleDraw.FillRect(0xFFFF0000, mx, my, 9, 9);
                SampleDraw.FillRect(0xFFFFFF00, mx + 3, my + 3, 3, 3);}
                if (astFLG[i] == ASTEROID_MODE_SHOOT19) {//turrent_3
                int mx = AradarX[i] -4;
                int my = AradarY[i] -4;
                SampleDraw.FillRect(0xFFFF0000, mx, my, 9, 9);
			SampleDraw.FillRect(0xFFFFFF00, mx + 3, my + 3, 3, 3);}
                if (astFLG[i] == ASTEROID_MODE_SHOOT20) {//turrent_4
                int mx = AradarX[i] -4;
                int my = AradarY[i] -4;
                SampleDraw.FillRect(0xFFFF0000, mx, my, 9, 9);
                SampleDraw.FillRect(0xFFFFFF00, mx + 3, my + 3, 3, 3);}
                if (astFLG[i] == ASTEROID_MODE_SHOOT21) {//turrent_5
                int mx = AradarX[i] -4;
                int my = AradarY[i] -4;
                SampleDraw.FillRect(0xFFFF0000, mx, my, 9, 9);
                SampleDraw.FillRect(0xFFFFFF00, mx + 3, my + 3, 3, 3);}
                if (astFLG[i] == ASTEROID_MODE_SHOOT22) {//turrent_6
                int mx = AradarX[i] -4;
                int my = AradarY[i] -4;
                SampleDraw.FillRect(0xFFFF0000, mx, my, 9, 9);
                SampleDraw.FillRect(0xFFFFFF00, mx + 3, my + 3, 3, 3);}
                if ((astFLG[i] == ASTEROID_MODE_SHOOT23) || (astFLG[i] == ASTEROID_MODE_SHOOT24)) {//turrent_7
                int mx = AradarX[i] -4;
                int my = AradarY[i] -4;
                SampleDraw.FillRect(0xFFFF0000, mx, my, 9, 9);
                SampleDraw.FillRect(0xFFFFFF00, mx + 3, my + 3, 3, 3);}
                if (astFLG[i] == ASTEROID_MODE_SHOOT25) {
                int mx = AradarX[i] -4;
                int my = AradarY[i] -4;
                SampleDraw.FillRect(0xFFFF5500, mx, my, 9, 9);
                SampleDraw.FillRect(0xFFFFFF00, mx + 3, my + 3, 3, 3);}
                if (astFLG[i] == ASTEROID_MODE_SHOOT28) {
                int mx = AradarX[i] -4;
                int my = AradarY[i] -4;
                SampleDraw.FillRect(0xFFFF0000, mx, my, 9, 9);
                SampleDraw.FillRect(0xFFFFFFFF, mx + 3, my + 3, 3, 3);}

	}//radar
	}//spawn
	}//for
    }
  }
}
