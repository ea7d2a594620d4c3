/*
 * Draws the per-frame terrain buffer, the layered starfield, the big map and the home base, and
 * works out where the home and alien bases sit on screen and on the radar. Every 3D draw goes
 * through the one shared GameFramework.program.Parameters object, so each draw sets its own offset
 * values just before drawing. HOME_BASE_UPDATE fills the RENDER_HMBASE and RENDER_HMBradar fields
 * that HOME_BASE_RENDER reads, so the update has to run first in a frame for the render to use
 * current values. TERRAIN_RENDER reads entries 0 to VPcounter-1 of the parallel TRR_BFR arrays and
 * then empties that buffer unless the player is docked.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.HighLevel.Model;
namespace Sce.PlayStation.Framework
{
    public partial class GameFrameworkCosmos : GameFramework
    {
        /// <summary>
        /// Grows by 0.0001 on each STARFIELD_RENDER call and drives the slow turning of the three
        /// upper starfield layers; nothing here resets it.
        /// </summary>
        public float StarFieldR;
        /// <summary>
        /// Negated and used as the vertical coordinate of every starfield layer, so a larger value
        /// places the starfield further down.
        /// </summary>
        public float starscale;
        /// <summary>
        /// Vertical coordinate at which BIG_MAP_RENDER places the BigMAP model.
        /// </summary>
        public float bigMAPz;
        /// <summary>
        /// TRR_BFR_BLX[zz] picks the models for entry zz, X and Y give the horizontal position, and
        /// Z goes into the middle, vertical slot of the Vector3. SC and R are per-entry values
        /// passed into the offset and the rotation. A code that no branch matches draws nothing.
        /// Each branch sets the offset before Draw, because the shared Parameters object keeps
        /// whatever values the previous entry set.
        /// </summary>
        public void TERRAIN_RENDER()
        {
            int zz;
            BasicParameters parameters;
            // Fetched once and reused for every entry, so any SetPositionOffset call carries over
            // to all later draws until the next one.
            parameters = GameFramework.program.Parameters;
            zz = 0;
            // When VPcounter is 0 nothing is drawn, but the buffer reset after the loop still
            // runs.
            while (zz < VPcounter)
            {
                Matrix4 localm;
                if (TRR_BFR_BLX[zz] == 1)
                {
                    // Codes 1 and 2 build the same matrix and offset and differ only in whether
                    // Box or Box3 is drawn.
                    parameters.SetPositionOffset(0f, 0f, 0f, TRR_BFR_SC[zz]);
                    // Translation times rotation: Z is passed as the second component, so the
                    // buffer's Z is height and its Y is depth.
                    localm = Matrix4.Translation(new Vector3(TRR_BFR_X[zz], TRR_BFR_Z[zz], TRR_BFR_Y[zz])) *
                        Matrix4.RotationXyz(tAv, tAx, tAy);
                    GameFramework.Box.SetWorldMatrix(ref localm);
                    GameFramework.Box.Update();
                    GameFramework.Box.Draw(graphics, GameFramework.program);
                }
                else if (TRR_BFR_BLX[zz] == 2)
                {
                    parameters.SetPositionOffset(0f, 0f, 0f, TRR_BFR_SC[zz]);
                    localm = Matrix4.Translation(new Vector3(TRR_BFR_X[zz], TRR_BFR_Z[zz], TRR_BFR_Y[zz])) *
                        Matrix4.RotationXyz(tAv, tAx, tAy);
                    GameFramework.Box3.SetWorldMatrix(ref localm);
                    GameFramework.Box3.Update();
                    GameFramework.Box3.Draw(graphics, GameFramework.program);
                }
                else if (TRR_BFR_BLX[zz] == 51)
                {
                    // Codes 51 to 54 draw the same TurretBase2 at fixed headings of 0, 1.57, 3.14
                    // and 4.71, roughly zero, a quarter, a half and three quarters of a turn in
                    // radians. Turret2 is then drawn on top with its own per-entry rotation
                    // TRR_BFR_R, so the gun turns independently of the base.
                    localm = Matrix4.Translation(new Vector3(TRR_BFR_X[zz], TRR_BFR_Z[zz], TRR_BFR_Y[zz])) *
                        Matrix4.RotationXyz(tAv, 0f, 0);
                    // The base is drawn with 7 * grid_scale in the third offset argument.
                    parameters.SetPositionOffset(0f, 0f, 7 * grid_scale, TRR_BFR_SC[zz]);
                    GameFramework.TurretBase2.SetWorldMatrix(ref localm);
                    GameFramework.TurretBase2.Update();
                    GameFramework.TurretBase2.Draw(graphics, GameFramework.program);

                    localm = Matrix4.Translation(new Vector3(TRR_BFR_X[zz], TRR_BFR_Z[zz], TRR_BFR_Y[zz])) *
                        Matrix4.RotationXyz(tAv, TRR_BFR_R[zz], 0);
                    // The offset's third argument goes back to 0 for the turret. Without this
                    // reset the turret would inherit the base's 7 * grid_scale value.
                    parameters.SetPositionOffset(0f, 0f, 0, TRR_BFR_SC[zz]);
                    GameFramework.Turret2.SetWorldMatrix(ref localm);
                    GameFramework.Turret2.Update();
                    GameFramework.Turret2.Draw(graphics, GameFramework.program);
                }
                else if (TRR_BFR_BLX[zz] == 52)
                {
                    localm = Matrix4.Translation(new Vector3(TRR_BFR_X[zz], TRR_BFR_Z[zz], TRR_BFR_Y[zz])) *
                        Matrix4.RotationXyz(tAv, 1.57f, 0);
                    parameters.SetPositionOffset(0f, 0f, 7 * grid_scale, TRR_BFR_SC[zz]);
                    GameFramework.TurretBase2.SetWorldMatrix(ref localm);
                    GameFramework.TurretBase2.Update();
                    GameFramework.TurretBase2.Draw(graphics, GameFramework.program);

                    localm = Matrix4.Translation(new Vector3(TRR_BFR_X[zz], TRR_BFR_Z[zz], TRR_BFR_Y[zz])) *
                        Matrix4.RotationXyz(tAv, TRR_BFR_R[zz], 0);
                    parameters.SetPositionOffset(0f, 0f, 0, TRR_BFR_SC[zz]);
                    GameFramework.Turret2.SetWorldMatrix(ref localm);
                    GameFramework.Turret2.Update();
                    GameFramework.Turret2.Draw(graphics, GameFramework.program);
                }
                else if (TRR_BFR_BLX[zz] == 53)
                {
                    localm = Matrix4.Translation(new Vector3(TRR_BFR_X[zz], TRR_BFR_Z[zz], TRR_BFR_Y[zz])) *
                        Matrix4.RotationXyz(tAv, 3.14f, 0);
                    parameters.SetPositionOffset(0f, 0f, 7 * grid_scale, TRR_BFR_SC[zz]);
                    GameFramework.TurretBase2.SetWorldMatrix(ref localm);
                    GameFramework.TurretBase2.Update();
                    GameFramework.TurretBase2.Draw(graphics, GameFramework.program);

                    localm = Matrix4.Translation(new Vector3(TRR_BFR_X[zz], TRR_BFR_Z[zz], TRR_BFR_Y[zz])) *
                        Matrix4.RotationXyz(tAv, TRR_BFR_R[zz], 0);
                    parameters.SetPositionOffset(0f, 0f, 0, TRR_BFR_SC[zz]);
                    GameFramework.Turret2.SetWorldMatrix(ref localm);
                    GameFramework.Turret2.Update();
                    GameFramework.Turret2.Draw(graphics, GameFramework.program);
                }
                else if (TRR_BFR_BLX[zz] == 54)
                {
                    localm = Matrix4.Translation(new Vector3(TRR_BFR_X[zz], TRR_BFR_Z[zz], TRR_BFR_Y[zz])) *
                        Matrix4.RotationXyz(tAv, 4.71f, 0);
                    parameters.SetPositionOffset(0f, 0f, 7 * grid_scale, TRR_BFR_SC[zz]);
                    GameFramework.TurretBase2.SetWorldMatrix(ref localm);
                    GameFramework.TurretBase2.Update();
                    GameFramework.TurretBase2.Draw(graphics, GameFramework.program);

                    localm = Matrix4.Translation(new Vector3(TRR_BFR_X[zz], TRR_BFR_Z[zz], TRR_BFR_Y[zz])) *
                        Matrix4.RotationXyz(tAv, TRR_BFR_R[zz], 0);
                    parameters.SetPositionOffset(0f, 0f, 0, TRR_BFR_SC[zz]);
                    GameFramework.Turret2.SetWorldMatrix(ref localm);
                    GameFramework.Turret2.Update();
                    GameFramework.Turret2.Draw(graphics, GameFramework.program);
                }
                else if (TRR_BFR_BLX[zz] == 55)
                {
                    // Code 55 follows the turret pattern but draws TurretBase3 with no fixed
                    // heading.
                    localm = Matrix4.Translation(new Vector3(TRR_BFR_X[zz], TRR_BFR_Z[zz], TRR_BFR_Y[zz])) *
                        Matrix4.RotationXyz(tAv, 0, 0);
                    parameters.SetPositionOffset(0f, 0f, 7 * grid_scale, TRR_BFR_SC[zz]);
                    GameFramework.TurretBase3.SetWorldMatrix(ref localm);
                    GameFramework.TurretBase3.Update();
                    GameFramework.TurretBase3.Draw(graphics, GameFramework.program);

                    localm = Matrix4.Translation(new Vector3(TRR_BFR_X[zz], TRR_BFR_Z[zz], TRR_BFR_Y[zz])) *
                        Matrix4.RotationXyz(tAv, TRR_BFR_R[zz], 0);
                    parameters.SetPositionOffset(0f, 0f, 0, TRR_BFR_SC[zz]);
                    GameFramework.Turret2.SetWorldMatrix(ref localm);
                    GameFramework.Turret2.Update();
                    GameFramework.Turret2.Draw(graphics, GameFramework.program);
                }
                else if (TRR_BFR_BLX[zz] == 56)
                {
                    // The rock uses grid_scale instead of the entry's SC value. It turns by
                    // asterRY about both its second and third axes and ignores tAv, so every rock
                    // entry turns in step.
                    parameters.SetPositionOffset(0f, 0f, 0, grid_scale);
                    localm = Matrix4.Translation(new Vector3(TRR_BFR_X[zz], TRR_BFR_Z[zz], TRR_BFR_Y[zz])) *
                        Matrix4.RotationXyz(0, asterRY, asterRY);
                    GameFramework.Bluerock.SetWorldMatrix(ref localm);
                    GameFramework.Bluerock.Update();
                    GameFramework.Bluerock.Draw(graphics, GameFramework.program);
                }
                else if (TRR_BFR_BLX[zz] == 57)
                {
                    // Codes 57 and 58 draw Doors, and codes 59 and 60 draw Doors_shot. Within each
                    // pair the second code turns the model by 1.57, about a quarter turn.
                    parameters.SetPositionOffset(0f, 0f, 0, grid_scale);
                    localm = Matrix4.Translation(new Vector3(TRR_BFR_X[zz], TRR_BFR_Z[zz], TRR_BFR_Y[zz])) *
                        Matrix4.RotationXyz(tAv, 0, 0);
                    GameFramework.Doors.SetWorldMatrix(ref localm);
                    GameFramework.Doors.Update();
                    GameFramework.Doors.Draw(graphics, GameFramework.program);
                }
                else if (TRR_BFR_BLX[zz] == 58)
                {
                    parameters.SetPositionOffset(0f, 0f, 0, grid_scale);
                    localm = Matrix4.Translation(new Vector3(TRR_BFR_X[zz], TRR_BFR_Z[zz], TRR_BFR_Y[zz])) *
                        Matrix4.RotationXyz(tAv, 1.57f, 0);
                    GameFramework.Doors.SetWorldMatrix(ref localm);
                    GameFramework.Doors.Update();
                    GameFramework.Doors.Draw(graphics, GameFramework.program);
                }
                else if (TRR_BFR_BLX[zz] == 59)
                {
                    parameters.SetPositionOffset(0f, 0f, 0, grid_scale);
                    localm = Matrix4.Translation(new Vector3(TRR_BFR_X[zz], TRR_BFR_Z[zz], TRR_BFR_Y[zz])) *
                        Matrix4.RotationXyz(tAv, 0, 0);
                    GameFramework.Doors_shot.SetWorldMatrix(ref localm);
                    GameFramework.Doors_shot.Update();
                    GameFramework.Doors_shot.Draw(graphics, GameFramework.program);
                }
                else if (TRR_BFR_BLX[zz] == 60)
                {
                    parameters.SetPositionOffset(0f, 0f, 0, grid_scale);
                    localm = Matrix4.Translation(new Vector3(TRR_BFR_X[zz], TRR_BFR_Z[zz], TRR_BFR_Y[zz])) *
                        Matrix4.RotationXyz(tAv, 1.57f, 0);
                    GameFramework.Doors_shot.SetWorldMatrix(ref localm);
                    GameFramework.Doors_shot.Update();
                    GameFramework.Doors_shot.Draw(graphics, GameFramework.program);
                }
                else if (TRR_BFR_BLX[zz] == 71 || TRR_BFR_BLX[zz] == 72)
                {
                    // Codes 71 to 74 all draw MenuSelect the same way, from the entry's SC and R
                    // values.
                    parameters.SetPositionOffset(0f, 0f, 0f, TRR_BFR_SC[zz]);
                    localm = Matrix4.Translation(new Vector3(TRR_BFR_X[zz], TRR_BFR_Z[zz], TRR_BFR_Y[zz])) *
                        Matrix4.RotationXyz(tAv, TRR_BFR_R[zz], 0);
                    GameFramework.MenuSelect.SetWorldMatrix(ref localm);
                    GameFramework.MenuSelect.Update();
                    GameFramework.MenuSelect.Draw(graphics, GameFramework.program);

                }
                else if (TRR_BFR_BLX[zz] >= 73 && TRR_BFR_BLX[zz] <= 74)
                {
                    parameters.SetPositionOffset(0f, 0f, 0f, TRR_BFR_SC[zz]);
                    localm = Matrix4.Translation(new Vector3(TRR_BFR_X[zz], TRR_BFR_Z[zz], TRR_BFR_Y[zz])) *
                        Matrix4.RotationXyz(tAv, TRR_BFR_R[zz], 0);
                    GameFramework.MenuSelect.SetWorldMatrix(ref localm);
                    GameFramework.MenuSelect.Update();
                    GameFramework.MenuSelect.Draw(graphics, GameFramework.program);

                }
                else if (TRR_BFR_BLX[zz] == 75 )
                {
                    // Codes 75 and 76 draw the socket from a pure translation, so R does not turn
                    // it. MenuSelect is then drawn from the same translation times a rotation.
                    parameters.SetPositionOffset(0f, 0f, 0f, TRR_BFR_SC[zz]);
                    localm = Matrix4.Translation(new Vector3(TRR_BFR_X[zz], TRR_BFR_Z[zz], TRR_BFR_Y[zz]));
                        
                    GameFramework.Bombsocket.SetWorldMatrix(ref localm);
                    GameFramework.Bombsocket.Update();
                    GameFramework.Bombsocket.Draw(graphics, GameFramework.program);
                    // This offset comes from tZ and eZZ rather than from the entry, so every code
                    // 75 or 76 entry shares the same values for its MenuSelect.
                    parameters.SetPositionOffset(0f, 0f, tZ-1, 1.6f + eZZ);
                    Matrix4 localm2 = localm * Matrix4.RotationXyz(tAv, TRR_BFR_R[zz], 0);
                        GameFramework.MenuSelect.SetWorldMatrix(ref localm2);
                        GameFramework.MenuSelect.Update();
                        GameFramework.MenuSelect.Draw(graphics, GameFramework.program);

                }
                else if (TRR_BFR_BLX[zz] == 76)
                {
                    parameters.SetPositionOffset(0f, 0f, 0f, TRR_BFR_SC[zz]);
                    localm = Matrix4.Translation(new Vector3(TRR_BFR_X[zz], TRR_BFR_Z[zz], TRR_BFR_Y[zz]));
                        
                    GameFramework.Bombsocket.SetWorldMatrix(ref localm);
                    GameFramework.Bombsocket.Update();
                    GameFramework.Bombsocket.Draw(graphics, GameFramework.program);
                    parameters.SetPositionOffset(0f, 0f, tZ-1, 1.6f + eZZ);
                    Matrix4 localm2 = localm * Matrix4.RotationXyz(tAv, TRR_BFR_R[zz], 0);
                        GameFramework.MenuSelect.SetWorldMatrix(ref localm2);
                        GameFramework.MenuSelect.Update();
                        GameFramework.MenuSelect.Draw(graphics, GameFramework.program);

                }
                    else if (TRR_BFR_BLX[zz] == 99)
                {
                    // Code 99 draws only the unrotated socket.
                    parameters.SetPositionOffset(0f, 0f, 0f, TRR_BFR_SC[zz]);
                    localm = Matrix4.Translation(new Vector3(TRR_BFR_X[zz], TRR_BFR_Z[zz], TRR_BFR_Y[zz]));
                        GameFramework.Bombsocket.SetWorldMatrix(ref localm);
                    GameFramework.Bombsocket.Update();
                    GameFramework.Bombsocket.Draw(graphics, GameFramework.program);

                }
                    else if (TRR_BFR_BLX[zz] == 100)
                {
                    parameters.SetPositionOffset(0f, 0f, 0f, TRR_BFR_SC[zz]);
                    localm = Matrix4.Translation(new Vector3(TRR_BFR_X[zz], TRR_BFR_Z[zz], TRR_BFR_Y[zz]));
                        GameFramework.Bombsocket.SetWorldMatrix(ref localm);
                    GameFramework.Bombsocket.Update();
                    GameFramework.Bombsocket.Draw(graphics, GameFramework.program);

                    // The bomb is scaled from grid_scale, while the socket under it uses the
                    // entry's SC value.
                    parameters.SetPositionOffset(0, 0, 0, 1.6f * grid_scale);

                    // The bomb's height is fixed at 0 instead of TRR_BFR_Z, and it turns by
                    // asterRY like the rocks.
                    localm = Matrix4.Translation(new Vector3(TRR_BFR_X[zz], 0f, TRR_BFR_Y[zz])) *
                        Matrix4.RotationXyz(0, asterRY, asterRY);
                    GameFramework.Bomb.SetWorldMatrix(ref localm);
                    GameFramework.Bomb.Update();
                    GameFramework.Bomb.Draw(graphics, GameFramework.program);

                }
                else if (TRR_BFR_BLX[zz] == 102)
                {
                    // Code 102 draws Task2 from the entry's SC and R values.
                    parameters.SetPositionOffset(0f, 0f, 0f, TRR_BFR_SC[zz]);
                    localm = Matrix4.Translation(new Vector3(TRR_BFR_X[zz], TRR_BFR_Z[zz], TRR_BFR_Y[zz])) *
                        Matrix4.RotationXyz(tAv, TRR_BFR_R[zz], 0);
                    GameFramework.Task2.SetWorldMatrix(ref localm);
                    GameFramework.Task2.Update();
                    GameFramework.Task2.Draw(graphics, GameFramework.program);

                }
                else if (TRR_BFR_BLX[zz] == 103)
                {
                    parameters.SetPositionOffset(0f, 0f, 0f, TRR_BFR_SC[zz]);
                    localm = Matrix4.Translation(new Vector3(TRR_BFR_X[zz], TRR_BFR_Z[zz], TRR_BFR_Y[zz])) *
                        Matrix4.RotationXyz(tAv, TRR_BFR_R[zz], 0);
                    // Code 103 draws the rod first. The ring below reuses the same localm, so it
                    // shares the rod's position and rotation.
                    GameFramework.Powerod.SetWorldMatrix(ref localm);
                    GameFramework.Powerod.Update();
                    GameFramework.Powerod.Draw(graphics, GameFramework.program);


                    // The fourth argument grows with sparkPULSE. For example, SC 2 and sparkPULSE
                    // 0.5 give 2 + 1 = 3, and the third argument is -6.3 plus eR3.
                    parameters.SetPositionOffset(0f, 0f, -6.3f+ eR3, TRR_BFR_SC[zz] + ((sparkPULSE * 2)));
                    GameFramework.Rainbowring.SetWorldMatrix(ref localm);
                    GameFramework.Rainbowring.Update();
                    GameFramework.Rainbowring.Draw(graphics, GameFramework.program);

                }
                    else if (TRR_BFR_BLX[zz] == 104)
                {
                    // Code 104 scales from 4 * grid_scale and ignores the entry's SC value.
                    parameters.SetPositionOffset(0f, 0f, 0f, 4f*grid_scale);
                    localm = Matrix4.Translation(new Vector3(TRR_BFR_X[zz], TRR_BFR_Z[zz], TRR_BFR_Y[zz])) *
                        Matrix4.RotationXyz(tAv, TRR_BFR_R[zz], 0);
                    GameFramework.Generatorod.SetWorldMatrix(ref localm);
                    GameFramework.Generatorod.Update();
                    GameFramework.Generatorod.Draw(graphics, GameFramework.program);

                    // TRR_BFR_R turns the rod and also decides whether the ring is drawn. For
                    // example, R = 10 draws both models, while R = 60 draws only the rod.
                    if (TRR_BFR_R[zz] < 50)
                    {
                        // The entry's height TRR_BFR_Z is also added into the third offset
                        // argument, so a higher entry shifts the ring further in that argument.
                        parameters.SetPositionOffset(0f, 0f,2.5f+ TRR_BFR_Z[zz], TRR_BFR_SC[zz] + 1 + ((sparkPULSE * 3)));
                        GameFramework.Rainbowring.SetWorldMatrix(ref localm);
                        GameFramework.Rainbowring.Update();
                        GameFramework.Rainbowring.Draw(graphics, GameFramework.program);

                    }
                }

                zz++;
            }

            // While docked, VPcounter is left alone, so the same entries are drawn again on the
            // next call. Otherwise the count is copied to VPcounterDISPLAY and the buffer is
            // emptied for the next frame.
            if (dockedINbase == false)
            {
                VPcounterDISPLAY = VPcounter;
                VPcounter = 0;
            }
        }
        /// <summary>
        /// Draws the StarField model four times around one shared translation that follows globalX
        /// + bigMAPx and globalY + bigMAPy. The first layer has a fixed orientation and offset
        /// value 20. The other three layers have offset values 20.5, 21 and 21.5, and each turns at
        /// its own rate from its own starting angle.
        /// </summary>
        public void STARFIELD_RENDER()
        {
            // For example, starting from 0, after 10,000 calls StarFieldR is about 1. The second
            // layer's rotation is then 1 * 1.1 + 9 = 10.1 radians on the second axis and 1.0 on
            // the third.
            StarFieldR = StarFieldR + .0001f;
            BasicParameters parameters;
            parameters = GameFramework.program.Parameters;
            Matrix4 localm;
            // RotationXyz(0, 0, 0) is the identity, so localm is a pure translation and serves as
            // the base for the three rotated layers.
            localm = Matrix4.Translation(new Vector3((float)(globalX) + bigMAPx, -starscale, (float)(globalY) + bigMAPy)) * Matrix4.RotationXyz(0, 0, 0);
            parameters.SetPositionOffset(0f, 0f, 0, 20f);

            GameFramework.StarField.SetWorldMatrix(ref localm);
            GameFramework.StarField.Update();
            GameFramework.StarField.Draw(graphics, GameFramework.program);
            Matrix4 localm2;
            // Each rotation is multiplied onto the same translation, so all layers turn about one
            // centre. The rate factors 1.1, 1.2 and 1.3 and the phases 9, 19 and 29 give each
            // layer its own orientation.
            localm2 = localm * Matrix4.RotationXyz(0, StarFieldR * 1.1f + 9f, 1 * StarFieldR);



            parameters.SetPositionOffset(0f, 0f, 0, 20.5f);
            GameFramework.StarField.SetWorldMatrix(ref localm2);
            GameFramework.StarField.Update();
            GameFramework.StarField.Draw(graphics, GameFramework.program);
            Matrix4 localm3;
            localm3 = localm * Matrix4.RotationXyz(0, StarFieldR * 1.2f + 19f, 1.1f * StarFieldR);
            parameters.SetPositionOffset(0f, 0f, 0, 21f);

            GameFramework.StarField.SetWorldMatrix(ref localm3);
            GameFramework.StarField.Update();
            GameFramework.StarField.Draw(graphics, GameFramework.program);
            Matrix4 localm4;
            localm4 = localm * Matrix4.RotationXyz(0, StarFieldR * 1.3f + 29f, 1.2f * StarFieldR);
            parameters.SetPositionOffset(0f, 0f, 0, 21.5f);
            GameFramework.StarField.SetWorldMatrix(ref localm4);
            GameFramework.StarField.Update();
            GameFramework.StarField.Draw(graphics, GameFramework.program);
        }
        public void BIG_MAP_RENDER()
        {
            // need to move it together with terrain units to prevent moire pattern
            BasicParameters parameters;
            parameters = GameFramework.program.Parameters;
            // Scaled to 4 * grid_scale, the same multiple that code 104 uses in TERRAIN_RENDER.
            parameters.SetPositionOffset(0f, 0f, 0f, 4 * grid_scale);
            Matrix4 localm;
            // shift is added to both horizontal axes before the float conversion. The map is not
            // rotated.
            localm = Matrix4.Translation(new Vector3((float)(globalX + shift) + bigMAPx, bigMAPz, (float)(globalY + shift) + bigMAPy));


            GameFramework.BigMAP.SetWorldMatrix(ref localm);
            GameFramework.BigMAP.Update();
            GameFramework.BigMAP.Draw(graphics, GameFramework.program);
        }
        /// <summary>
        /// Moves the home base into view space by adding eXX and eYY. While the base stands, it
        /// places the radar marker on a ring around the radar centre. Once the base is destroyed,
        /// the radar fields keep their last values, and HOME_BASE_RENDER hides the marker on the
        /// same condition.
        /// </summary>
        public void HOME_BASE_UPDATE()
        {

            RENDER_HMBASE_X = hmSHX + eXX;
            RENDER_HMBASE_Y = hmSHY + eYY;

            if (Home_base_DESTROYED == false)
            {
                // Squared distance times 0.02. For example, X = 30 and Y = 40 give (900 + 1600) *
                // 0.02 = 50. Bases inside minRADdist get no marker.
                float eRAD = ((RENDER_HMBASE_X * RENDER_HMBASE_X) + (RENDER_HMBASE_Y * RENDER_HMBASE_Y)) * 0.02f;
                if (eRAD > minRADdist)
                {
                    RENDER_HMBradar_FL = true;
                    if (eRAD > maxRADdist)
                    {
                        // Clamping keeps very distant bases on the same outer ring instead of
                        // pushing the marker further out.
                        eRAD = maxRADdist;
                    }
                    // The arguments are given as (X, Y), so the angle is measured from the +Y axis
                    // toward +X. This is why Sin pairs with X and Cos pairs with Y below.
                    // Subtracting OPTI_pR_rad turns the radar by that angle.
                    float eAR = (float)Math.Atan2(
                                    RENDER_HMBASE_X,
                                    RENDER_HMBASE_Y
                                );
                    // The marker sits at radius radX + eRAD around (radXshift, radYshift). For
                    // example, with eAR - OPTI_pR_rad = 0, the X result is radXshift and the Y
                    // result is radYshift + radY + eRAD.
                    RENDER_HMBradar_X = (int)(radXshift + Math.Sin((double)(eAR - OPTI_pR_rad)) * (radX + eRAD));
                    RENDER_HMBradar_Y = (int)(radYshift + Math.Cos((double)(eAR - OPTI_pR_rad)) * (radY + eRAD));
                    // Only the bottom edge is clamped, keeping the marker at least 5 pixels above
                    // the screen's lower edge.
                    if (RENDER_HMBradar_Y >= graphics.Screen.Height - 5)
                    {
                        RENDER_HMBradar_Y = graphics.Screen.Height - 5;
                    }
                }
                else
                {
                    RENDER_HMBradar_FL = false;
                }

            }
        }
        /// <summary>
        /// Draws the home base model, its top, its interior and its mount at the position from
        /// HOME_BASE_UPDATE, each scaled from HMbaseSCALAR and grid_scale. It then draws the radar
        /// marker as 2D rectangles.
        /// </summary>
        public void HOME_BASE_RENDER()
        {

            BasicParameters parameters;
            parameters = GameFramework.program.Parameters;
            if (RENDER_HMBASE_FL == true)
            {
                parameters.SetPositionOffset(0f, 0f, 0f, 3f * HMbaseSCALAR * grid_scale);
                Matrix4 localm;
                localm = Matrix4.Translation(new Vector3(
                    RENDER_HMBASE_X,
                    hmSHZ - (2 * grid_scale),
                    RENDER_HMBASE_Y)) *
                    Matrix4.RotationXyz(0, hmSHR, hmSHT);
                GameFramework.Homebase.SetWorldMatrix(ref localm);
                GameFramework.Homebase.Update();
                GameFramework.Homebase.Draw(graphics, GameFramework.program);

                        
                // The top's third offset argument follows docking and the hatch value but never
                // goes below -30.4. For example, -20 and -15 give -35, which is clamped to -30.4.
                float scalZ=dockingOFFset + homebase_HATCH_MEDUSA;
                if (scalZ<=-30.4f)
                {
                    scalZ=-30.4f;
                }
                parameters.SetPositionOffset(0f, 0f, 1*grid_scale +scalZ, 2.2f * HMbaseSCALAR*grid_scale);

                // The top reuses the body's matrix, so only its offset values differ from the
                // body's.
                GameFramework.HomebaseTOP.SetWorldMatrix(ref localm);
                GameFramework.HomebaseTOP.Update();
                GameFramework.HomebaseTOP.Draw(graphics, GameFramework.program);



                // The interior is turned half a turn about the first axis and placed 4 *
                // grid_scale down, twice the body's drop.
                Matrix4 l2localm = Matrix4.Translation(new Vector3(
                    RENDER_HMBASE_X,
                    hmSHZ - (4 * grid_scale),
                    RENDER_HMBASE_Y)) * Matrix4.RotationXyz(3.14f, hmSHR, hmSHT);

                if (Home_base_DESTROYED == false)
                {

                    // The interior moves by half of scalZ in the opposite direction. For example,
                    // scalZ = -30.4 gives 15.2.
                    parameters.SetPositionOffset(0f, 0f, -scalZ*0.5f, 8.8f*grid_scale);
                    GameFramework.homebaseINTER.SetWorldMatrix(ref l2localm);
                    GameFramework.homebaseINTER.Update();
                    GameFramework.homebaseINTER.Draw(graphics, GameFramework.program);

                }



                if (AVIABLE_PLAYER_ASSETS != 0)

                {

                    // The first two rotation angles are 1 - HMbaseSCALAR and HMbaseSCALAR - 1, so
                    // at a scalar of 1 the mount has no tilt. At 1.2 the angles are -0.2 and 0.2,
                    // and the mount is also turned half a turn beyond hmSHT.
                    Matrix4 l3localm = Matrix4.Translation(new Vector3(
                        RENDER_HMBASE_X,
                        hmSHZ - (2 * grid_scale),
                        RENDER_HMBASE_Y)) * Matrix4.RotationXyz(1 - HMbaseSCALAR, HMbaseSCALAR - 1, hmSHT + 3.14f);
                    // The mount is drawn only when AVIABLE_PLAYER_ASSETS is non-zero.
                    parameters.SetPositionOffset(0, 0, 0, 3.7f * HMbaseSCALAR * grid_scale);
                    GameFramework.HomeBaseMount.SetWorldMatrix(ref l3localm);
                    GameFramework.HomeBaseMount.Update();
                    GameFramework.HomeBaseMount.Draw(graphics, GameFramework.program);
                }
            }
            // The marker is drawn even when the 3D base is not, as long as the base has not been
            // destroyed.
            if (RENDER_HMBradar_FL && (!Home_base_DESTROYED))
            {
                EcolorUNIT = 0xff0000ff;
                // A 9 by 9 square centred on the radar point, spanning x - 4 to x + 4. A 9 by 3
                // band is then drawn over its middle three rows in the second colour. EcolorUNIT
                // is left holding the second colour.
                SampleDraw.FillRect(EcolorUNIT, RENDER_HMBradar_X - 4, RENDER_HMBradar_Y - 4, 9, 9);
                EcolorUNIT = 0xffffffff;
                SampleDraw.FillRect(EcolorUNIT, RENDER_HMBradar_X - 4, RENDER_HMBradar_Y - 1, 9, 3);
            }
        }
        /// <summary>
        /// Moves the alien base into view space and decides whether it falls near the visible
        /// bounds, setting RENDER_ALBASE_FL. It places the alien radar marker the same way as the
        /// home base but without any destroyed check.
        /// </summary>
        public void ALIEN_BASE_UPDATE()

        {
            RENDER_ALBASE_X = abSHX + eXX;
            RENDER_ALBASE_Y = abSHY + eYY;
            // The margin widens each bound by 30. For example, with minX = -100, an X of -120
            // passes because -120 + 30 = -90 > -100.
            int out_tres = 30;
            if (RENDER_ALBASE_X + out_tres > minX && RENDER_ALBASE_X - out_tres < maxX && RENDER_ALBASE_Y + out_tres > minY && RENDER_ALBASE_Y - out_tres < maxY)
            {
                RENDER_ALBASE_FL = true;
            }
            else
            {
                RENDER_ALBASE_FL = false;
            }

            // The same squared-distance scaling as the home base. The marker appears only beyond
            // minRADdist and is held at the maxRADdist ring.
            float eRAD = ((RENDER_ALBASE_X * RENDER_ALBASE_X) + (RENDER_ALBASE_Y * RENDER_ALBASE_Y)) * 0.02f;
            if (eRAD > minRADdist)
            {
                RENDER_ALBradar_FL = true;
                if (eRAD > maxRADdist)
                {
                    eRAD = maxRADdist;
                }
                float eAR = (float)Math.Atan2(
                                RENDER_ALBASE_X,
                                RENDER_ALBASE_Y
                            );
                RENDER_ALBradar_X = (int)(radXshift + Math.Sin((double)(eAR - OPTI_pR_rad)) * (radX + eRAD));
                RENDER_ALBradar_Y = (int)(radYshift + Math.Cos((double)(eAR - OPTI_pR_rad)) * (radY + eRAD));
                // Only the bottom edge is clamped, as for the home marker.
                if (RENDER_ALBradar_Y >= graphics.Screen.Height - 5)
                {
                    RENDER_ALBradar_Y = graphics.Screen.Height - 5;
                }
            }
            else

            {
                RENDER_ALBradar_FL = false;
            }
        }
    }
}
