/*
 * Draws one frame of the game. It clears the screen, builds the camera and projection matrices,
 * and sets up two or three directional lights, scene ambient and optional fog on the shared
 * BasicParameters. It then uses the float stage value gameMANAGER to choose what to draw. Stages
 * 3.0 to 3.91 show a fading mission briefing, chosen by languageSELECT and CURRENT_LEVEL, with a
 * LOADING or blinking PRESS FIRE line. Stages 4.0 to 7.0 call the other render methods of this
 * partial class for the 3D scene, HUD, menus and countdowns, unless gamePAUSE is set. base.Render
 * runs at the end of every call.
 */
#region Using Statements
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.HighLevel.Model;
#endregion

namespace Sce.PlayStation.Framework {
public partial class GameFrameworkCosmos : GameFramework {
        /// <summary>
        /// Frame counter for the green jailbreak banner. While it is above zero, each frame that
        /// reaches the in-flight scene branch draws the banner once and subtracts one, so a value
        /// of 120 shows it for 120 such frames. Frames that skip that branch leave the counter
        /// unchanged: paused frames, docking frames and stages outside 4.0 to 7.0.
        /// </summary>
        public int DISPLAY_MEDUSA_HACKED_SUCCESSFULLY;
        /// <summary>
        /// Switches the starfield pass on or off. It is only read inside the in-flight scene
        /// branch, so it has no effect on the briefing screen or while docking.
        /// </summary>
        public bool render_starfield = true;

        /// <summary>
        /// Runs once per frame. The lights, fog and matrices written to program.Parameters at the
        /// top stay in effect for every model drawn by the render methods called further down. That
        /// is why all parameter setup comes before the first draw call. The only method in this
        /// body that changes gameMANAGER is the stage 2.5 handler, which sets it to 3.0; every
        /// later stage change comes from outside this method.
        /// </summary>
        public override void Render () {
            //CLEAR BUFFERS EACH FRAME
            graphics.SetClearColor(colorR, colorR, colorR, colorR);
            // The clear uses colorR for red, green, blue and alpha alike, so it gives a gray of
            // that level; 0 gives black. It runs before anything else so nothing from the previous
            // frame survives into this one.
            graphics.Clear();

            //3D RENDER MATRICES
            Matrix4 projection = Matrix4.Perspective(FMath.Radians(VIEW_angle), graphics.Screen.AspectRatio, aspectRATIOstart, 100000.0f);
            // The eye sits at (cameraAngleX, cameraAngleZ + dockingOFFset * 0.25, cameraAngleY),
            // so the value named Z sets the height and the one named Y sets the depth. For
            // example, a dockingOFFset of 40 lifts the eye by 10 units. The camera looks at (0,
            // view_modeADJ2, 0), and the up vector leans by visualTILT_X and visualTILT_Y, which
            // rolls the view. The projection above converts VIEW_angle from degrees to radians,
            // uses aspectRATIOstart as the near plane and uses 100000 as the far plane.
            Matrix4 viewMatrix = Matrix4.LookAt(new Vector3(cameraAngleX, cameraAngleZ + dockingOFFset * 0.25f, cameraAngleY), new Vector3(0,view_modeADJ2,0), new Vector3(visualTILT_X,1.0f,visualTILT_Y));

            //RENDER MATRICES
            BasicParameters parameters = program.Parameters;

            //RENDER CAMERA POSITION && LIGHTS GO HERE:
            parameters.SetViewMatrix(ref viewMatrix);

            // Every light colour here is a gray with three equal channels. Lights 0 and 1 share
            // the diffuse value rgb12 and, from stage 3 on, the specular value litCOL12. Light 2
            // gets its own pair from rgb3 and litCOL3.
            Vector3 ambient = new Vector3(litCOL12,litCOL12,litCOL12);
            Vector3 diffuse = new Vector3(rgb12,rgb12,rgb12);
            // Light 2's colours are built on every frame, but they are only applied inside the
            // Light3_ON block further down.
            Vector3 ambient2 = new Vector3(litCOL3,litCOL3,litCOL3);
            Vector3 diffuse2 = new Vector3(rgb3,rgb3,rgb3);

            //ENABLE LIGHTING
            parameters.Enable(Sce.PlayStation.HighLevel.Model.BasicEnableMode.Lighting, true);

            parameters.SetViewMatrix(ref viewMatrix);

            // The light count must be set before any model is drawn. With Light3_ON false only
            // lights 0 and 1 are active, and the block that sets up light 2 further down is
            // skipped entirely.
            if(Light3_ON){
            parameters.SetLightCount(3);
            }else{
            parameters.SetLightCount(2);
            }

            // A shininess exponent of 3 is low. It gives broad, soft specular highlights on every
            // lit model drawn this frame.
            parameters.SetMaterialShininess(3.0f);

            // Light 0's direction negates lightA_X and lightA_Y, keeps lightAngleZ as the vertical
            // part, and normalizes the result to unit length. For example, lightA_X = 3,
            // lightAngleZ = 4 and lightA_Y = 0 give (-3, 4, 0), which becomes (-0.6, 0.8, 0). This
            // direction is only applied outside the docking window tested below.
            Vector3 Slight = new Vector3(-lightA_X, lightAngleZ, -lightA_Y).Normalize();
            parameters.SetLightDiffuse(0, ref diffuse);

            // Before stage 3, both main lights get a black specular colour, so models are lit
            // without highlights. From stage 3 on they take the litCOL12 gray. For stages 3.0 to
            // 3.91 the briefing block further down overwrites these values again with full white.
            if(gameMANAGER<3.0f){
            Vector3 Sambient = new Vector3(0.0f,0.0f,0.0f);
            parameters.SetLightSpecular(0, ref Sambient);
            parameters.SetLightSpecular(1, ref Sambient);
            }else{
            parameters.SetLightSpecular(0, ref ambient);
            parameters.SetLightSpecular(1, ref ambient);
            }

            // Light 1's direction is built the same way as light 0's, but from lightB_X and
            // lightB_Y. It shares the same lightAngleZ vertical component.
            Vector3 Slight2 = new Vector3(-lightB_X, lightAngleZ, -lightB_Y).Normalize();

            // When dockingOSflag is between 4 and 19 inclusive, both main lights point purely
            // along the vertical axis. Outside that window each light keeps its own computed
            // direction. The same boundaries of 3 and 20 decide further down whether the world is
            // drawn at all.
            if(dockingOSflag>3 && dockingOSflag <20){
            Vector3 Dlight = new Vector3(0.0f, lightAngleZ, 0.0f).Normalize();
            // Normalizing (0, lightAngleZ, 0) leaves only the sign of lightAngleZ. Any positive
            // value gives (0, 1, 0) and any negative value gives (0, -1, 0), so its size does not
            // matter here.
            parameters.SetLightDirection(0, ref Dlight);
            parameters.SetLightDirection(1, ref Dlight);
            }else{
            parameters.SetLightDirection(0, ref Slight);
            parameters.SetLightDirection(1, ref Slight2);
            }

            // Light 1 reuses light 0's diffuse vector, so outside the briefing stage the two main
            // lights always have equal diffuse brightness.
            parameters.SetLightDiffuse(1, ref diffuse);

            // Light 2's vertical component comes from light3posY instead of lightAngleZ, so its
            // angle can be set independently of the main pair. Its direction, diffuse and specular
            // are all written only when it is enabled.
            if(Light3_ON){
            Vector3 Slight3 = new Vector3(-lightC_X, light3posY, -lightC_Y).Normalize();

            parameters.SetLightDirection(2, ref Slight3);
            parameters.SetLightDiffuse(2, ref diffuse2);
            parameters.SetLightSpecular(2, ref ambient2);
            }

            //RENDER MATRICES PT.2
            parameters.SetProjectionMatrix(ref projection);

            //Enable/Disable SCENE LIGHTING
            Vector3 amb = new Vector3(litAmbientVAR + bigBANGvar1, litAmbientVAR + bigBANGvar1, litAmbientVAR + bigBANGvar1);

            // Both branches below apply the same scene ambient: litAmbientVAR + bigBANGvar1 on
            // every channel. Raising bigBANGvar1 therefore brightens every model evenly; for
            // example, 0.2 plus 0.3 gives a 0.5 gray.
            if(FOG){
            parameters.Enable(Sce.PlayStation.HighLevel.Model.BasicEnableMode.Fog, true);

            Vector3 fogColor;
            // A lightning value of 9, 13 or 16 replaces the configured fog colour with a gray of
            // lightning * 0.1, giving 0.9, 1.3 or 1.6 per channel. Any other value uses the three
            // FOGdcolor components.
            if(lightning==9 || lightning==13 || lightning==16){
            fogColor = new Vector3(lightning*0.1f, lightning*0.1f, lightning*0.1f);
            parameters.SetFogColor(ref fogColor);
            }else{
            fogColor = new Vector3(FOGdcolorRED, FOGdcolorGREEN, FOGdcolorBLUE);
            parameters.SetFogColor(ref fogColor);
            }

            parameters.SetLightAmbient(ref amb);

            // The fog starts at FOGdistanceSTART, and its end distance is multiplied by lightning
            // + 1. With lightning at 0 the end stays at FOGdistanceEND; at 9 it moves ten times
            // further out, thinning the fog on those frames.
            parameters.SetFogRange(FOGdistanceSTART, FOGdistanceEND * (lightning+1));

            }else{

            // With fog disabled, the fog colour and range are not written. Only the ambient value
            // is applied.
            parameters.Enable(Sce.PlayStation.HighLevel.Model.BasicEnableMode.Fog, false);

            parameters.SetLightAmbient(ref amb);
            }

            // Stage 2.5 is a one-time entry step and is tested as an exact float. It clears the
            // screen again, moves the stage straight to 3.0, and resets the blink phase eR3 and
            // the alpha byte colorBYTE4 to 0. This way the briefing starts fully transparent and
            // its blink timer starts from zero.
            if(gameMANAGER==2.5f){
            graphics.SetClearColor(colorR, colorR, colorR, colorR);
            graphics.Clear();

            // Because the stage becomes 3.0 in this same call, the briefing block just below also
            // runs on this frame, with alpha 0, so nothing shows yet. The 2.5 branch cannot fire
            // again unless gameMANAGER is set back to exactly 2.5.
            gameMANAGER=3.0f;
            eR3=0.0f;
            colorBYTE4=0;
            }

            // Stages 3.0 to 3.91 form the mission briefing. Here the diffuse and specular of all
            // three light slots, and the ambient, are forced to full white, overriding what was
            // chosen above for this frame. The viewport is then reset to the whole screen before
            // any text is drawn.
            if(gameMANAGER>=3.0f && gameMANAGER <=3.91f){
            Vector3 ambientW = new Vector3(1.0f, 1.0f, 1.0f);
            Vector3 diffuse1 = new Vector3(1.0f, 1.0f, 1.0f);
            parameters.SetLightSpecular(0, ref ambientW);
            parameters.SetLightDiffuse(0, ref diffuse1);
            parameters.SetLightSpecular(1, ref ambientW);
            parameters.SetLightDiffuse(1, ref diffuse1);
            parameters.SetLightSpecular(2, ref ambientW);
            parameters.SetLightDiffuse(2, ref diffuse1);

            // The ambient is set to white here after the fog branch above already applied its own
            // ambient. Being the later write, this value is the one in effect for the briefing
            // frame.
            parameters.SetLightAmbient(ref ambientW);

            //THIS IS THE LOAD SCREEN DISPLAYED ON APP STARTUP
            graphics.SetViewport(0, 0, graphics.Screen.Width, graphics.Screen.Height);

            //TITLE COLOUR
            colorBYTE3 = 0x88; //136 BLUE                    
            colorBYTE2 = 0xBB; //187 GREEN
            colorBYTE1 = 0xFF; //255 RED
            // The alpha byte rises by 5 per frame from the 0 set at stage 2.5. Because 255 is a
            // multiple of 5, it lands exactly on 255 after 51 frames and stops there. This matters
            // because the PRESS FIRE prompt below requires colorBYTE4 to equal 255 exactly.
            // Starting from a value such as 253 would instead wrap the byte around past 255 and
            // skip that test.
            if(colorBYTE4 < 255){
            colorBYTE4+=5; //FADE IN ALPHA
            }

            //convert HEX value to uint value
            byte[] uvalue = new byte[] { colorBYTE1, colorBYTE2, colorBYTE3, colorBYTE4 };
            // The four bytes are read back as one uint in machine byte order. On a little-endian
            // CPU, colorBYTE1 becomes the lowest byte and colorBYTE4 the highest, so red 0xFF,
            // green 0xBB, blue 0x88 and alpha 0xFF pack into 0xFF88BBFF. All four colours built
            // here share the same alpha byte, so every briefing line fades in together.
            uint rgba = BitConverter.ToUInt32(uvalue, 0);

            //HEADING COLOUR
            colorBYTE3 = 0x66; //102 BLUE                    
            colorBYTE2 = 0x99; //153 GREEN
            colorBYTE1 = 0xFF; //255 RED
            //convert HEX value to uint value
            byte[] uvalue2 = new byte[] { colorBYTE1, colorBYTE2, colorBYTE3, colorBYTE4 };
            // The heading colour keeps colorBYTE4 unchanged and changes only the red, green and
            // blue bytes. Since these are class fields, after the frame they still hold the last
            // colour built here.
            uint rgba2 = BitConverter.ToUInt32(uvalue2, 0);

            //TASK COLOUR
            colorBYTE3 = 0x44; //68 BLUE                    
            colorBYTE2 = 0x66; //102 GREEN
            colorBYTE1 = 0xFF; //255 RED
            //convert HEX value to uint value
            byte[] uvalue3 = new byte[] { colorBYTE1, colorBYTE2, colorBYTE3, colorBYTE4 };
            // The task colour is the darkest of the three orange tones. Most objective bullet
            // lines in every language use it.
            uint rgba3 = BitConverter.ToUInt32(uvalue3, 0);

            //50, 170, 255
            colorBYTE3 = 50; //50 BLUE                    
            colorBYTE2 = 170; //170 GREEN
            colorBYTE1 = 255; //255 RED
            //convert HEX value to uint value
            byte[] uvalue4 = new byte[] { colorBYTE1, colorBYTE2, colorBYTE3, colorBYTE4 };
            // rgba4 is only used for generator-control and enemy-base objective lines. This sets
            // those lines apart from the other tasks.
            uint rgba4 = BitConverter.ToUInt32(uvalue4, 0);

            // languageSELECT values 1 and 2 both show the English briefing. At most one language
            // block matches, and within it only a CURRENT_LEVEL from 1 to 10 draws anything. Any
            // other language or level value leaves just the LOADING or PRESS FIRE line on screen.
            if(languageSELECT == 1 || languageSELECT == 2){
            if(CURRENT_LEVEL == 1){
            // Each line is placed at half the screen width minus roughly half of its drawn width,
            // which centres it. On a 960-pixel-wide screen this title starts at x = 420. The title
            // sits 180 pixels above the vertical centre, and the other lines are offset from the
            // centre as well, so the layout follows any screen size.
            SampleDraw.DrawText ("LEVEL ONE", rgba, graphics.Screen.Width/2-60, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("DESTROY ENEMY INSTALLATION", rgba2, graphics.Screen.Width/2-163, graphics.Screen.Height/2-45);
            SampleDraw.DrawText ("-DEPLOY 3 BOMBS TO 3 LOCATIONS MARKED ON THE RADAR", rgba3, graphics.Screen.Width/2-315, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-ELIMINATE ALL ACTIVE ENEMY CRAFTS", rgba3, graphics.Screen.Width/2-205, graphics.Screen.Height/2+45);

            // Every string drawn in a level block is passed straight afterwards to
            // SampleDraw.RemoveSprite with the same text. When a briefing text changes, the
            // matching RemoveSprite string has to change with it, character for character.
            SampleDraw.RemoveSprite("LEVEL ONE");
            SampleDraw.RemoveSprite("DESTROY ENEMY INSTALLATION");
            SampleDraw.RemoveSprite("-DEPLOY 3 BOMBS TO 3 LOCATIONS MARKED ON THE RADAR");
            SampleDraw.RemoveSprite("-ELIMINATE ALL ACTIVE ENEMY CRAFTS");
            }
            if(CURRENT_LEVEL == 2){
            // Five-line briefings move the heading up to 60 pixels above centre. The objectives
            // then sit at 0, +30 and +60, a 30-pixel line spacing. Four-line briefings, such as
            // level one, use -45 for the heading and +15 and +45 for the objectives.
            SampleDraw.DrawText ("LEVEL TWO", rgba, graphics.Screen.Width/2-60, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("DESTROY ENEMY INSTALLATION", rgba2, graphics.Screen.Width/2-163, graphics.Screen.Height/2-60);
            SampleDraw.DrawText ("-DESTROY 2 RADAR STATIONS", rgba3, graphics.Screen.Width/2-155, graphics.Screen.Height/2);
            SampleDraw.DrawText ("-DEPLOY 1 BOMB TO 1 LOCATION MARKED ON THE RADAR", rgba3, graphics.Screen.Width/2-300, graphics.Screen.Height/2+30);
            SampleDraw.DrawText ("-ELIMINATE ALL ACTIVE ENEMY CRAFTS", rgba3, graphics.Screen.Width/2-205, graphics.Screen.Height/2+60);

            SampleDraw.RemoveSprite("LEVEL TWO");
            SampleDraw.RemoveSprite("DESTROY ENEMY INSTALLATION");
            SampleDraw.RemoveSprite("-DESTROY 2 RADAR STATIONS");
            SampleDraw.RemoveSprite("-DEPLOY 1 BOMB TO 1 LOCATION MARKED ON THE RADAR");
            SampleDraw.RemoveSprite("-ELIMINATE ALL ACTIVE ENEMY CRAFTS");
            }
            if(CURRENT_LEVEL == 3){
            // Levels 3, 6 and 9 share the homebase-defence briefing. In each language block, the
            // text of these three differs only in the title line.
            SampleDraw.DrawText ("LEVEL THREE", rgba, graphics.Screen.Width/2-70, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("DEFEND THE HOMEBASE", rgba2, graphics.Screen.Width/2-127, graphics.Screen.Height/2-45);
            SampleDraw.DrawText ("-DESTROY ALL ASTEROIDS", rgba3, graphics.Screen.Width/2-139, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-DESTROY ALL ENEMY CRAFTS", rgba3, graphics.Screen.Width/2-160, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("LEVEL THREE");
            SampleDraw.RemoveSprite("DEFEND THE HOMEBASE");
            SampleDraw.RemoveSprite("-DESTROY ALL ASTEROIDS");
            SampleDraw.RemoveSprite("-DESTROY ALL ENEMY CRAFTS");
            }
            if(CURRENT_LEVEL == 4){
            // Level 4 uses the same five-line layout as level 2, with gravity amplifiers in place
            // of radar stations. The 50-character bomb line shares the largest English offset,
            // 315, with the level-one and level-eight bomb lines, which have the same length.
            SampleDraw.DrawText ("LEVEL FOUR", rgba, graphics.Screen.Width/2-60, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("DESTROY ENEMY INSTALLATION", rgba2, graphics.Screen.Width/2-163, graphics.Screen.Height/2-60);
            SampleDraw.DrawText ("-DESTROY 2 GRAVITY AMPLIFIERS", rgba3, graphics.Screen.Width/2-176, graphics.Screen.Height/2);
            SampleDraw.DrawText ("-DEPLOY 2 BOMBS TO 2 LOCATIONS MARKED ON THE RADAR", rgba3, graphics.Screen.Width/2-315, graphics.Screen.Height/2+30);
            SampleDraw.DrawText ("-ELIMINATE ALL ACTIVE ENEMY CRAFTS", rgba3, graphics.Screen.Width/2-205, graphics.Screen.Height/2+60);

            SampleDraw.RemoveSprite("LEVEL FOUR");
            SampleDraw.RemoveSprite("DESTROY ENEMY INSTALLATION");
            SampleDraw.RemoveSprite("-DESTROY 2 GRAVITY AMPLIFIERS");
            SampleDraw.RemoveSprite("-DEPLOY 2 BOMBS TO 2 LOCATIONS MARKED ON THE RADAR");
            SampleDraw.RemoveSprite("-ELIMINATE ALL ACTIVE ENEMY CRAFTS");
            }
            if(CURRENT_LEVEL == 5){
            // In this level both objectives use rgba4, so no line is drawn in the task colour
            // rgba3.
            SampleDraw.DrawText ("LEVEL FIVE", rgba, graphics.Screen.Width/2-60, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("DESTROY ENEMY INSTALLATION", rgba2, graphics.Screen.Width/2-163, graphics.Screen.Height/2-45);
            SampleDraw.DrawText ("-CONTROL 2 GENERATOR RODS", rgba4, graphics.Screen.Width/2-166, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-DESTROY ENEMY BASE", rgba4, graphics.Screen.Width/2-127, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("LEVEL FIVE");
            SampleDraw.RemoveSprite("DESTROY ENEMY INSTALLATION");
            SampleDraw.RemoveSprite("-CONTROL 2 GENERATOR RODS");
            SampleDraw.RemoveSprite("-DESTROY ENEMY BASE");
            }
            if(CURRENT_LEVEL == 6){
            SampleDraw.DrawText ("LEVEL SIX", rgba, graphics.Screen.Width/2-55, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("DEFEND THE HOMEBASE", rgba2, graphics.Screen.Width/2-127, graphics.Screen.Height/2-45);
            SampleDraw.DrawText ("-DESTROY ALL ASTEROIDS", rgba3, graphics.Screen.Width/2-139, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-DESTROY ALL ENEMY CRAFTS", rgba3, graphics.Screen.Width/2-160, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("LEVEL SIX");
            SampleDraw.RemoveSprite("DEFEND THE HOMEBASE");
            SampleDraw.RemoveSprite("-DESTROY ALL ASTEROIDS");
            SampleDraw.RemoveSprite("-DESTROY ALL ENEMY CRAFTS");
            }
            if(CURRENT_LEVEL == 7){
            SampleDraw.DrawText ("LEVEL SEVEN", rgba, graphics.Screen.Width/2-70, graphics.Screen.Height/2-180);
            // Level 7 has the longest briefing, seven lines. The heading rises to 90 pixels above
            // centre, and the objectives run from -30 to +90 in 30-pixel steps, so the last line
            // sits 90 pixels below centre.
            SampleDraw.DrawText ("DESTROY ENEMY INSTALLATION", rgba2, graphics.Screen.Width/2-163, graphics.Screen.Height/2-90);
            SampleDraw.DrawText ("-DESTROY 1 GRAVITY AMPLIFIER", rgba3, graphics.Screen.Width/2-171, graphics.Screen.Height/2-30);
            SampleDraw.DrawText ("-DEPLOY 1 BOMB TO 1 LOCATION MARKED ON THE RADAR", rgba3, graphics.Screen.Width/2-313, graphics.Screen.Height/2);
            SampleDraw.DrawText ("-DESTROY 2 RADAR STATIONS", rgba3, graphics.Screen.Width/2-157, graphics.Screen.Height/2+30);
            SampleDraw.DrawText ("-CONTROL 2 GENERATOR RODS", rgba4, graphics.Screen.Width/2-166, graphics.Screen.Height/2+60);
            SampleDraw.DrawText ("-DESTROY ENEMY BASE", rgba4, graphics.Screen.Width/2-127, graphics.Screen.Height/2+90);

            SampleDraw.RemoveSprite("LEVEL SEVEN");
            SampleDraw.RemoveSprite("DESTROY ENEMY INSTALLATION");
            SampleDraw.RemoveSprite("-DESTROY 1 GRAVITY AMPLIFIER");
            SampleDraw.RemoveSprite("-DEPLOY 1 BOMB TO 1 LOCATION MARKED ON THE RADAR");
            SampleDraw.RemoveSprite("-DESTROY 2 RADAR STATIONS");
            SampleDraw.RemoveSprite("-CONTROL 2 GENERATOR RODS");
            SampleDraw.RemoveSprite("-DESTROY ENEMY BASE");
            }
            if(CURRENT_LEVEL == 8){
            // Level 8's six lines are spaced unevenly: the heading is at -60, then the objectives
            // follow at -15, +15, +45 and +75.
            SampleDraw.DrawText ("LEVEL EIGHT", rgba, graphics.Screen.Width/2-70, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("DESTROY ENEMY INSTALLATION", rgba2, graphics.Screen.Width/2-163, graphics.Screen.Height/2-60);
            SampleDraw.DrawText ("-DESTROY 1 GRAVITY AMPLIFIER", rgba3, graphics.Screen.Width/2-171, graphics.Screen.Height/2-15);
            SampleDraw.DrawText ("-DEPLOY 4 BOMBS TO 4 LOCATIONS MARKED ON THE RADAR", rgba3, graphics.Screen.Width/2-315, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-CONTROL 3 GENERATOR RODS", rgba4, graphics.Screen.Width/2-166, graphics.Screen.Height/2+45);
            SampleDraw.DrawText ("-DESTROY ENEMY BASE", rgba4, graphics.Screen.Width/2-127, graphics.Screen.Height/2+75);

            SampleDraw.RemoveSprite("LEVEL EIGHT");
            SampleDraw.RemoveSprite("DESTROY ENEMY INSTALLATION");
            SampleDraw.RemoveSprite("-DESTROY 1 GRAVITY AMPLIFIER");
            SampleDraw.RemoveSprite("-DEPLOY 4 BOMBS TO 4 LOCATIONS MARKED ON THE RADAR");
            SampleDraw.RemoveSprite("-CONTROL 3 GENERATOR RODS");
            SampleDraw.RemoveSprite("-DESTROY ENEMY BASE");
            }
            if(CURRENT_LEVEL == 9){
            SampleDraw.DrawText ("LEVEL NINE", rgba, graphics.Screen.Width/2-60, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("DEFEND THE HOMEBASE", rgba2, graphics.Screen.Width/2-127, graphics.Screen.Height/2-45);
            SampleDraw.DrawText ("-DESTROY ALL ASTEROIDS", rgba3, graphics.Screen.Width/2-139, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-DESTROY ALL ENEMY CRAFTS", rgba3, graphics.Screen.Width/2-160, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("LEVEL NINE");
            SampleDraw.RemoveSprite("DEFEND THE HOMEBASE");
            SampleDraw.RemoveSprite("-DESTROY ALL ASTEROIDS");
            SampleDraw.RemoveSprite("-DESTROY ALL ENEMY CRAFTS");
            }
            if(CURRENT_LEVEL == 10){
            // Level 10 has no heading line. Its two rgba4 lines sit 15 pixels above and 15 pixels
            // below the centre.
            SampleDraw.DrawText ("LEVEL TEN", rgba, graphics.Screen.Width/2-50, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("-CONTROL 2 GENERATOR RODS", rgba4, graphics.Screen.Width/2-166, graphics.Screen.Height/2-15);
            SampleDraw.DrawText ("DESTROY ENEMY BASE", rgba4, graphics.Screen.Width/2-116, graphics.Screen.Height/2+15);

            SampleDraw.RemoveSprite("LEVEL TEN");
            SampleDraw.RemoveSprite("-CONTROL 2 GENERATOR RODS");
            SampleDraw.RemoveSprite("DESTROY ENEMY BASE");
            }
            }

            // languageSELECT 3 draws the Dutch briefing, with the same per-level structure and
            // colour choices as the English one. The horizontal offsets are tuned to each
            // translated string's width.
            if(languageSELECT == 3){
            if(CURRENT_LEVEL == 1){
            // This title is placed 170 pixels above centre, ten pixels lower than the 180 used by
            // the other titles.
            SampleDraw.DrawText ("NIVEAU ÉÉN", rgba, graphics.Screen.Width/2-60, graphics.Screen.Height/2-170);
            SampleDraw.DrawText ("VERNIETIG VIJANDELIJKE VESTINGWERK", rgba2, graphics.Screen.Width/2-195, graphics.Screen.Height/2-45);
            SampleDraw.DrawText ("-Opstellen 3 bommen om 3 locaties gemarkeerd op de radar", rgba3, graphics.Screen.Width/2-290, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-Elimineren alle vijand ambacht", rgba3, graphics.Screen.Width/2-150, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("NIVEAU ÉÉN");
            SampleDraw.RemoveSprite("VERNIETIG VIJANDELIJKE VESTINGWERK");
            SampleDraw.RemoveSprite("-Opstellen 3 bommen om 3 locaties gemarkeerd op de radar");
            SampleDraw.RemoveSprite("-Elimineren alle vijand ambacht");
            }
            if(CURRENT_LEVEL == 2){
            SampleDraw.DrawText ("NIVEAU TWEE", rgba, graphics.Screen.Width/2-70, graphics.Screen.Height/2-180);
            // Here the heading stays at 45 above centre while the objectives start on the centre
            // line. That leaves a 45-pixel gap below the heading instead of the 60 used in the
            // English five-line layout.
            SampleDraw.DrawText ("VERNIETIG VIJANDELIJKE VESTINGWERK", rgba2, graphics.Screen.Width/2-195, graphics.Screen.Height/2-45);
            SampleDraw.DrawText ("-Vernietig 2 radarstations", rgba3, graphics.Screen.Width/2-120, graphics.Screen.Height/2);
            SampleDraw.DrawText ("-Opstellen 1 bom om 1 locatie die wordt gemarkeerd op de radar", rgba3, graphics.Screen.Width/2-310, graphics.Screen.Height/2+30);
            SampleDraw.DrawText ("-Elimineren alle vijand ambacht", rgba3, graphics.Screen.Width/2-150, graphics.Screen.Height/2+60);

            SampleDraw.RemoveSprite("NIVEAU TWEE");
            SampleDraw.RemoveSprite("VERNIETIG VIJANDELIJKE VESTINGWERK");
            SampleDraw.RemoveSprite("-Vernietig 2 radarstations");
            SampleDraw.RemoveSprite("-Opstellen 1 bom om 1 locatie die wordt gemarkeerd op de radar");
            SampleDraw.RemoveSprite("-Elimineren alle vijand ambacht");
            }
            if(CURRENT_LEVEL == 3){
            SampleDraw.DrawText ("NIVEAU DRIE", rgba, graphics.Screen.Width/2-65, graphics.Screen.Height/2-180);
            // The Dutch defence heading is longer than the English one, so it gets a larger
            // offset, 140 instead of 127.
            SampleDraw.DrawText ("VERDEDIGEN VAN DE BASIS", rgba2, graphics.Screen.Width/2-140, graphics.Screen.Height/2-45);
            SampleDraw.DrawText ("-Vernietig alle asteroïden", rgba3, graphics.Screen.Width/2-120, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-Vernietig alle vijandelijke ambacht", rgba3, graphics.Screen.Width/2-170, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("NIVEAU DRIE");
            SampleDraw.RemoveSprite("VERDEDIGEN VAN DE BASIS");
            SampleDraw.RemoveSprite("-Vernietig alle asteroïden");
            SampleDraw.RemoveSprite("-Vernietig alle vijandelijke ambacht");
            }
            if(CURRENT_LEVEL == 4){
            SampleDraw.DrawText ("NIVEAU VIER", rgba, graphics.Screen.Width/2-60, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("VERNIETIG VIJANDELIJKE VESTINGWERK", rgba2, graphics.Screen.Width/2-197, graphics.Screen.Height/2-60);
            SampleDraw.DrawText ("-Vernietigen 2 zwaartekracht versterkers", rgba3, graphics.Screen.Width/2-190, graphics.Screen.Height/2);
            SampleDraw.DrawText ("-Opstellen 2 bommen om 2 locaties gemarkeerd op de radar", rgba3, graphics.Screen.Width/2-290, graphics.Screen.Height/2+30);
            SampleDraw.DrawText ("-Elimineren alle vijand ambacht", rgba3, graphics.Screen.Width/2-150, graphics.Screen.Height/2+60);

            SampleDraw.RemoveSprite("NIVEAU VIER");
            SampleDraw.RemoveSprite("VERNIETIG VIJANDELIJKE VESTINGWERK");
            SampleDraw.RemoveSprite("-Vernietigen 2 zwaartekracht versterkers");
            SampleDraw.RemoveSprite("-Opstellen 3 bommen om 3 locaties gemarkeerd op de radar");
            SampleDraw.RemoveSprite("-Elimineren alle vijand ambacht");
            }
            if(CURRENT_LEVEL == 5){
            SampleDraw.DrawText ("NIVEAU VIJF", rgba, graphics.Screen.Width/2-60, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("VERNIETIG VIJANDELIJKE VESTINGWERK", rgba2, graphics.Screen.Width/2-200, graphics.Screen.Height/2-45);
            // As in English, both level-five objectives use the rgba4 colour.
            SampleDraw.DrawText ("-Controle 2 generatoren", rgba4, graphics.Screen.Width/2-118, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-Vernietig vijandelijke basis", rgba4, graphics.Screen.Width/2-133, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("NIVEAU VIJF");
            SampleDraw.RemoveSprite("VERNIETIG VIJANDELIJKE VESTINGWERK");
            SampleDraw.RemoveSprite("-Controle 2 generatoren");
            SampleDraw.RemoveSprite("-Vernietig vijandelijke basis");
            }
            if(CURRENT_LEVEL == 6){
            SampleDraw.DrawText ("NIVEAU ZES", rgba, graphics.Screen.Width/2-60, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("VERDEDIGEN VAN DE BASIS", rgba2, graphics.Screen.Width/2-140, graphics.Screen.Height/2-45);
            SampleDraw.DrawText ("-Vernietig alle asteroïden", rgba3, graphics.Screen.Width/2-120, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-Vernietig alle vijandelijke ambacht", rgba3, graphics.Screen.Width/2-170, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("NIVEAU ZES");
            SampleDraw.RemoveSprite("VERDEDIGEN VAN DE BASIS");
            SampleDraw.RemoveSprite("-Vernietig alle asteroïden");
            SampleDraw.RemoveSprite("-Vernietig alle vijandelijke ambacht");
            }
            if(CURRENT_LEVEL == 7){
            SampleDraw.DrawText ("NIVEAU ZEVEN", rgba, graphics.Screen.Width/2-75, graphics.Screen.Height/2-180);
            // The seven-line level uses the same vertical steps as English, from -90 for the
            // heading down to +90 for the last objective.
            SampleDraw.DrawText ("VERNIETIG VIJANDELIJKE VESTINGWERK", rgba2, graphics.Screen.Width/2-200, graphics.Screen.Height/2-90);
            SampleDraw.DrawText ("-Vernietig 1 zwaartekracht versterker", rgba3, graphics.Screen.Width/2-174, graphics.Screen.Height/2-30);
            SampleDraw.DrawText ("-Opstellen 1 bom om 1 locatie die wordt gemarkeerd op de radar", rgba3, graphics.Screen.Width/2-310, graphics.Screen.Height/2);
            SampleDraw.DrawText ("-Vernietig 2 radarstations", rgba3, graphics.Screen.Width/2-120, graphics.Screen.Height/2+30);
            SampleDraw.DrawText ("-Controle 2 generatoren", rgba4, graphics.Screen.Width/2-118, graphics.Screen.Height/2+60);
            SampleDraw.DrawText ("-Vernietig vijandelijke basis", rgba4, graphics.Screen.Width/2-127, graphics.Screen.Height/2+90);

            SampleDraw.RemoveSprite("NIVEAU ZEVEN");
            SampleDraw.RemoveSprite("VERNIETIG VIJANDELIJKE VESTINGWERK");
            SampleDraw.RemoveSprite("-Vernietig 1 zwaartekracht versterker");
            SampleDraw.RemoveSprite("-Opstellen 1 bom om 1 locatie die wordt gemarkeerd op de radar");
            SampleDraw.RemoveSprite("-Vernietig 2 radarstations");
            SampleDraw.RemoveSprite("-Controle 2 generatoren");
            SampleDraw.RemoveSprite("-Vernietig vijandelijke basis");
            }
            if(CURRENT_LEVEL == 8){
            SampleDraw.DrawText ("NIVEAU ACHT", rgba, graphics.Screen.Width/2-70, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("VERNIETIG VIJANDELIJKE VESTINGWERK", rgba2, graphics.Screen.Width/2-200, graphics.Screen.Height/2-60);
            SampleDraw.DrawText ("-Vernietig 1 zwaartekracht versterker", rgba3, graphics.Screen.Width/2-174, graphics.Screen.Height/2-15);
            SampleDraw.DrawText ("-Opstellen 4 bommen om 4 locaties gemarkeerd op de radar", rgba3, graphics.Screen.Width/2-290, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-Controle 3 generatoren", rgba4, graphics.Screen.Width/2-112, graphics.Screen.Height/2+45);
            SampleDraw.DrawText ("-Vernietig vijandelijke basis", rgba4, graphics.Screen.Width/2-127, graphics.Screen.Height/2+75);

            SampleDraw.RemoveSprite("NIVEAU ACHT");
            SampleDraw.RemoveSprite("VERNIETIG VIJANDELIJKE VESTINGWERK");
            SampleDraw.RemoveSprite("-Vernietig 1 zwaartekracht versterker");
            SampleDraw.RemoveSprite("-Opstellen 4 bommen om 4 locaties gemarkeerd op de radar");
            SampleDraw.RemoveSprite("-Controle 3 generatoren");
            SampleDraw.RemoveSprite("-Vernietig vijandelijke basis");
            }
            if(CURRENT_LEVEL == 9){
            SampleDraw.DrawText ("NIVEAU NEGEN", rgba, graphics.Screen.Width/2-73, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("VERDEDIGEN VAN DE BASIS", rgba2, graphics.Screen.Width/2-140, graphics.Screen.Height/2-45);
            SampleDraw.DrawText ("-Vernietig alle asteroïden", rgba3, graphics.Screen.Width/2-120, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-Vernietig alle vijandelijke ambacht", rgba3, graphics.Screen.Width/2-170, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("NIVEAU NEGEN");
            SampleDraw.RemoveSprite("VERDEDIGEN VAN DE BASIS");
            SampleDraw.RemoveSprite("-Vernietig alle asteroïden");
            SampleDraw.RemoveSprite("-Vernietig alle vijandelijke ambacht");
            }
            if(CURRENT_LEVEL == 10){
            // Like the English level 10, this block has no heading. The two rgba4 lines sit at 15
            // pixels above and below the centre.
            SampleDraw.DrawText ("NIVEAU TIEN", rgba, graphics.Screen.Width/2-60, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("-Controle 2 generatoren", rgba4, graphics.Screen.Width/2-118, graphics.Screen.Height/2-15);
            SampleDraw.DrawText ("Vernietig vijandelijke basis", rgba4, graphics.Screen.Width/2-124, graphics.Screen.Height/2+15);

            SampleDraw.RemoveSprite("NIVEAU TIEN");
            SampleDraw.RemoveSprite("-Controle 2 generatoren");
            SampleDraw.RemoveSprite("Vernietig vijandelijke basis");
            }
            }

            // languageSELECT 4 draws the French briefing, with the same levels, colours and
            // vertical layout as the English one.
            if(languageSELECT == 4){
            if(CURRENT_LEVEL == 1){
            // The short title "NIVEAU UN" gets an offset of 55, compared with 80 for the longer
            // "NIVEAU QUATRE" further down. The offset grows with the string length so the text
            // stays centred.
            SampleDraw.DrawText ("NIVEAU UN", rgba, graphics.Screen.Width/2-55, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Détruire les fortifications ennemies", rgba2, graphics.Screen.Width/2-162, graphics.Screen.Height/2-45);
            SampleDraw.DrawText ("-Déployer 3 bombes à 3 emplacements marqués sur le radar", rgba3, graphics.Screen.Width/2-290, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-Éliminer tous les ennemis", rgba3, graphics.Screen.Width/2-125, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("NIVEAU UN");
            SampleDraw.RemoveSprite("Détruire les fortifications ennemies");
            SampleDraw.RemoveSprite("-Déployer 3 bombes à 3 emplacements marqués sur le radar");
            SampleDraw.RemoveSprite("-Éliminer tous les ennemis");
            }
            if(CURRENT_LEVEL == 2){
            SampleDraw.DrawText ("NIVEAU DEUX", rgba, graphics.Screen.Width/2-70, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Détruire les fortifications ennemies", rgba2, graphics.Screen.Width/2-162, graphics.Screen.Height/2-60);
            SampleDraw.DrawText ("-Détruire 2 stations de radar", rgba3, graphics.Screen.Width/2-135, graphics.Screen.Height/2);
            // The French long bomb lines all share the offset 290, which puts them about as far
            // left as the longest English lines.
            SampleDraw.DrawText ("-Déployer une bombe à l'emplacement indiqué sur le radar", rgba3, graphics.Screen.Width/2-290, graphics.Screen.Height/2+30);
            SampleDraw.DrawText ("-Éliminer tous les ennemis", rgba3, graphics.Screen.Width/2-125, graphics.Screen.Height/2+60);

            SampleDraw.RemoveSprite("NIVEAU DEUX");
            SampleDraw.RemoveSprite("Détruire les fortifications ennemies");
            SampleDraw.RemoveSprite("-Détruire 2 stations de radar");
            SampleDraw.RemoveSprite("-Déployer une bombe à l'emplacement indiqué sur le radar");
            SampleDraw.RemoveSprite("-Éliminer tous les ennemis");
            }
            if(CURRENT_LEVEL == 3){
            SampleDraw.DrawText ("NIVEAU TROIS", rgba, graphics.Screen.Width/2-70, graphics.Screen.Height/2-180);
            // The defence heading is only 16 characters long, so its offset is 80, about half that
            // of the 36-character fortification heading.
            SampleDraw.DrawText ("Défendre la base", rgba2, graphics.Screen.Width/2-80, graphics.Screen.Height/2-45);
            SampleDraw.DrawText ("-Détruisez tous les astéroïdes", rgba3, graphics.Screen.Width/2-145, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-Éliminer tous les ennemis", rgba3, graphics.Screen.Width/2-127, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("NIVEAU TROIS");
            SampleDraw.RemoveSprite("Défendre la base");
            SampleDraw.RemoveSprite("-Détruisez tous les astéroïdes");
            SampleDraw.RemoveSprite("-Éliminer tous les ennemis");
            }
            if(CURRENT_LEVEL == 4){
            SampleDraw.DrawText ("NIVEAU QUATRE", rgba, graphics.Screen.Width/2-80, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Détruire les fortifications ennemies", rgba2, graphics.Screen.Width/2-162, graphics.Screen.Height/2-60);
            SampleDraw.DrawText ("-Détruire 2 gravité ampères", rgba3, graphics.Screen.Width/2-135, graphics.Screen.Height/2);
            SampleDraw.DrawText ("-Déployer 3 bombes à 3 emplacements marqués sur le radar", rgba3, graphics.Screen.Width/2-290, graphics.Screen.Height/2+30);
            SampleDraw.DrawText ("-Éliminer tous les ennemis", rgba3, graphics.Screen.Width/2-127, graphics.Screen.Height/2+60);

            SampleDraw.RemoveSprite("NIVEAU QUATRE");
            SampleDraw.RemoveSprite("Détruire les fortifications ennemies");
            SampleDraw.RemoveSprite("-Détruire 2 gravité ampères");
            SampleDraw.RemoveSprite("-Déployer 3 bombes à 3 emplacements marqués sur le radar");
            SampleDraw.RemoveSprite("-Éliminer tous les ennemis");
            }
            if(CURRENT_LEVEL == 5){
            SampleDraw.DrawText ("NIVEAU CINQ", rgba, graphics.Screen.Width/2-70, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Détruire les fortifications ennemies", rgba2, graphics.Screen.Width/2-162, graphics.Screen.Height/2-45);
            SampleDraw.DrawText ("-Contrôle 2 générateurs", rgba4, graphics.Screen.Width/2-115, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-Détruire la base ennemie", rgba4, graphics.Screen.Width/2-127, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("NIVEAU CINQ");
            SampleDraw.RemoveSprite("Détruire les fortifications ennemies");
            SampleDraw.RemoveSprite("-Contrôle 2 générateurs");
            SampleDraw.RemoveSprite("-Détruire la base ennemie");
            }
            if(CURRENT_LEVEL == 6){
            SampleDraw.DrawText ("NIVEAU SIX", rgba, graphics.Screen.Width/2-60, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Défendre la base", rgba2, graphics.Screen.Width/2-80, graphics.Screen.Height/2-45);
            SampleDraw.DrawText ("-Détruisez tous les astéroïdes", rgba3, graphics.Screen.Width/2-145, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-Éliminer tous les ennemis", rgba3, graphics.Screen.Width/2-127, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("NIVEAU SIX");
            SampleDraw.RemoveSprite("Défendre la base");
            SampleDraw.RemoveSprite("-Détruisez tous les astéroïdes");
            SampleDraw.RemoveSprite("-Éliminer tous les ennemis");
            }
            if(CURRENT_LEVEL == 7){
            SampleDraw.DrawText ("NIVEAU SEPT", rgba, graphics.Screen.Width/2-70, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Détruire les fortifications ennemies", rgba2, graphics.Screen.Width/2-162, graphics.Screen.Height/2-90);
            // In this level the heading is at -90 and the six lines below step 30 pixels apart
            // down to +90.
            SampleDraw.DrawText ("-Détruire amplificateur de gravité", rgba3, graphics.Screen.Width/2-152, graphics.Screen.Height/2-30);
            SampleDraw.DrawText ("-Déployer une bombe à l'emplacement indiqué sur le radar", rgba3, graphics.Screen.Width/2-290, graphics.Screen.Height/2);
            SampleDraw.DrawText ("-Détruire 2 stations de radar", rgba3, graphics.Screen.Width/2-135, graphics.Screen.Height/2+30);
            SampleDraw.DrawText ("-Contrôle 2 générateurs", rgba4, graphics.Screen.Width/2-115, graphics.Screen.Height/2+60);
            SampleDraw.DrawText ("-Détruire la base ennemie", rgba4, graphics.Screen.Width/2-127, graphics.Screen.Height/2+90);

            SampleDraw.RemoveSprite("NIVEAU SEPT");
            SampleDraw.RemoveSprite("Détruire les fortifications ennemies");
            SampleDraw.RemoveSprite("-Détruire amplificateur de gravité");
            SampleDraw.RemoveSprite("-Déployer une bombe à l'emplacement indiqué sur le radar");
            SampleDraw.RemoveSprite("-Détruire 2 stations de radar");
            SampleDraw.RemoveSprite("-Contrôle 2 générateurs");
            SampleDraw.RemoveSprite("-Détruire la base ennemie");
            }
            if(CURRENT_LEVEL == 8){
            SampleDraw.DrawText ("NIVEAU HUIT", rgba, graphics.Screen.Width/2-70, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Détruire les fortifications ennemies", rgba2, graphics.Screen.Width/2-162, graphics.Screen.Height/2-60);
            SampleDraw.DrawText ("-Détruire amplificateur de gravité", rgba3, graphics.Screen.Width/2-152, graphics.Screen.Height/2-15);
            SampleDraw.DrawText ("-Déployer 4 bombes à 4 emplacements marqués sur le radar", rgba3, graphics.Screen.Width/2-290, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-Contrôle 3 générateurs", rgba4, graphics.Screen.Width/2-115, graphics.Screen.Height/2+45);
            SampleDraw.DrawText ("-Détruire la base ennemie", rgba4, graphics.Screen.Width/2-127, graphics.Screen.Height/2+75);

            SampleDraw.RemoveSprite("NIVEAU HUIT");
            SampleDraw.RemoveSprite("Détruire les fortifications ennemies");
            SampleDraw.RemoveSprite("-Détruire amplificateur de gravité");
            SampleDraw.RemoveSprite("-Déployer 4 bombes à 4 emplacements marqués sur le radar");
            SampleDraw.RemoveSprite("-Contrôle 3 générateurs");
            SampleDraw.RemoveSprite("-Détruire la base ennemie");
            }
            if(CURRENT_LEVEL == 9){
            SampleDraw.DrawText ("NIVEAU NEUF", rgba, graphics.Screen.Width/2-70, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Défendre la base", rgba2, graphics.Screen.Width/2-80, graphics.Screen.Height/2-45);
            SampleDraw.DrawText ("-Détruisez tous les astéroïdes", rgba3, graphics.Screen.Width/2-145, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-Éliminer tous les ennemis", rgba3, graphics.Screen.Width/2-127, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("NIVEAU NEUF");
            SampleDraw.RemoveSprite("Défendre la base");
            SampleDraw.RemoveSprite("-Détruisez tous les astéroïdes");
            SampleDraw.RemoveSprite("-Éliminer tous les ennemis");
            }
            if(CURRENT_LEVEL == 10){
            // Level 10 has no heading here either. The two rgba4 lines sit 15 pixels above and
            // below centre.
            SampleDraw.DrawText ("NIVEAU DIX", rgba, graphics.Screen.Width/2-60, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("-Contrôle 2 générateurs", rgba4, graphics.Screen.Width/2-115, graphics.Screen.Height/2-15);
            SampleDraw.DrawText ("Détruire la base ennemie", rgba4, graphics.Screen.Width/2-125, graphics.Screen.Height/2+15);

            SampleDraw.RemoveSprite("NIVEAU DIX");
            SampleDraw.RemoveSprite("-Contrôle 2 générateurs");
            SampleDraw.RemoveSprite("Détruire la base ennemie");
            }
            }

            // languageSELECT 5 draws the German briefing, with the same level structure and colour
            // assignments as the English one.
            if(languageSELECT == 5){
            if(CURRENT_LEVEL == 1){
            SampleDraw.DrawText ("STUFE EINS", rgba, graphics.Screen.Width/2-55, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Zerstören sie feindliche festung", rgba2, graphics.Screen.Width/2-148, graphics.Screen.Height/2-45);
            // With 61 characters this line gets an offset of 305, roughly five pixels per
            // character, or half the drawn width.
            SampleDraw.DrawText ("-Bereitstellen von 3 Bombe zu 3 Orten auf dem Radar markiert", rgba3, graphics.Screen.Width/2-305, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-Zerstöre alle feinde", rgba3, graphics.Screen.Width/2-97, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("STUFE EINS");
            SampleDraw.RemoveSprite("Zerstören sie feindliche festung");
            SampleDraw.RemoveSprite("-Bereitstellen von 3 Bombe zu 3 Orten auf dem Radar markiert");
            SampleDraw.RemoveSprite("-Zerstöre alle feinde");
            }
            if(CURRENT_LEVEL == 2){
            SampleDraw.DrawText ("STUFE ZWEI", rgba, graphics.Screen.Width/2-60, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Zerstören sie feindliche festung", rgba2, graphics.Screen.Width/2-150, graphics.Screen.Height/2-60);
            SampleDraw.DrawText ("-Zerstören 2 Radarstationen", rgba3, graphics.Screen.Width/2-139, graphics.Screen.Height/2);
            // This 65-character line is the longest German string, so it gets the largest German
            // offset, 320, which puts it close to the left edge on narrow screens.
            SampleDraw.DrawText ("-Stellen sie eine Bombe auf die positionsmarkierung auf dem Radar", rgba3, graphics.Screen.Width/2-320, graphics.Screen.Height/2+30);
            SampleDraw.DrawText ("-Zerstöre alle feinde", rgba3, graphics.Screen.Width/2-100, graphics.Screen.Height/2+60);

            SampleDraw.RemoveSprite("STUFE ZWEI");
            SampleDraw.RemoveSprite("Zerstören sie feindliche festung");
            SampleDraw.RemoveSprite("-Zerstören 2 Radarstationen");
            SampleDraw.RemoveSprite("-Stellen sie eine Bombe auf die positionsmarkierung auf dem Radar");
            SampleDraw.RemoveSprite("-Zerstöre alle feinde");
            }
            if(CURRENT_LEVEL == 3){
            SampleDraw.DrawText ("STUFE DREI", rgba, graphics.Screen.Width/2-57, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Verteidige die Basis", rgba2, graphics.Screen.Width/2-92, graphics.Screen.Height/2-45);
            SampleDraw.DrawText ("-Zerstöre alle Asteroiden", rgba3, graphics.Screen.Width/2-120, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-Zerstöre alle Feinde", rgba3, graphics.Screen.Width/2-100, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("STUFE DREI");
            SampleDraw.RemoveSprite("Verteidige die Basis");
            SampleDraw.RemoveSprite("-Zerstöre alle Asteroiden");
            SampleDraw.RemoveSprite("-Zerstöre alle Feinde");
            }
            if(CURRENT_LEVEL == 4){
            SampleDraw.DrawText ("STUFE VIER", rgba, graphics.Screen.Width/2-60, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Zerstören sie feindliche festung", rgba2, graphics.Screen.Width/2-152, graphics.Screen.Height/2-60);
            SampleDraw.DrawText ("-Zerstöre 2 Schwerkraft-Verstärker", rgba3, graphics.Screen.Width/2-170, graphics.Screen.Height/2);
            SampleDraw.DrawText ("-Bereitstellen von 2 Bombe zu Orten auf dem Radar markiert", rgba3, graphics.Screen.Width/2-290, graphics.Screen.Height/2+30);
            SampleDraw.DrawText ("-Zerstöre alle feinde", rgba3, graphics.Screen.Width/2-100, graphics.Screen.Height/2+60);

            SampleDraw.RemoveSprite("STUFE VIER");
            SampleDraw.RemoveSprite("Zerstören sie feindliche festung");
            SampleDraw.RemoveSprite("-Zerstöre 2 Schwerkraft-Verstärker");
            SampleDraw.RemoveSprite("-Bereitstellen von 2 Bombe zu Orten auf dem Radar markiert");
            SampleDraw.RemoveSprite("-Zerstöre alle feinde");
            }
            if(CURRENT_LEVEL == 5){
            SampleDraw.DrawText ("STUFE FÜNF", rgba, graphics.Screen.Width/2-60, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Zerstören sie feindliche festung", rgba2, graphics.Screen.Width/2-146, graphics.Screen.Height/2-45);
            SampleDraw.DrawText ("-Steuerung von 2 Generatoren", rgba4, graphics.Screen.Width/2-148, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-Zerstören sie feindliche Basis", rgba4, graphics.Screen.Width/2-145, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("STUFE FÜNF");
            SampleDraw.RemoveSprite("Zerstören sie feindliche festung");
            SampleDraw.RemoveSprite("-Steuerung von 2 Generatoren");
            SampleDraw.RemoveSprite("-Zerstören sie feindliche Basis");
            }
            if(CURRENT_LEVEL == 6){
            SampleDraw.DrawText ("STUFE SECHS", rgba, graphics.Screen.Width/2-70, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Verteidige die Basis", rgba2, graphics.Screen.Width/2-92, graphics.Screen.Height/2-45);
            SampleDraw.DrawText ("-Zerstöre alle Asteroiden", rgba3, graphics.Screen.Width/2-120, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-Zerstöre alle Feinde", rgba3, graphics.Screen.Width/2-100, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("STUFE SECHS");
            SampleDraw.RemoveSprite("Verteidige die Basis");
            SampleDraw.RemoveSprite("-Zerstöre alle Asteroiden");
            SampleDraw.RemoveSprite("-Zerstöre alle Feinde");
            }
            if(CURRENT_LEVEL == 7){
            SampleDraw.DrawText ("STUFE SIEBEN", rgba, graphics.Screen.Width/2-70, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Zerstören sie feindliche festung", rgba2, graphics.Screen.Width/2-150, graphics.Screen.Height/2-90);
            // The seven-line German briefing uses the same -90 to +90 vertical spread as the
            // English one.
            SampleDraw.DrawText ("-Zerstören sie die Schwerkraft-Verstärker", rgba3, graphics.Screen.Width/2-200, graphics.Screen.Height/2-30);
            SampleDraw.DrawText ("-Stellen sie eine Bombe auf die positionsmarkierung auf dem Radar", rgba3, graphics.Screen.Width/2-320, graphics.Screen.Height/2);
            SampleDraw.DrawText ("-Zerstören 2 Radarstationen", rgba3, graphics.Screen.Width/2-137, graphics.Screen.Height/2+30);
            SampleDraw.DrawText ("-Steuerung von 2 Generatoren", rgba4, graphics.Screen.Width/2-150, graphics.Screen.Height/2+60);
            SampleDraw.DrawText ("-Zerstören sie feindliche Basis", rgba4, graphics.Screen.Width/2-146, graphics.Screen.Height/2+90);

            SampleDraw.RemoveSprite("STUFE SIEBEN");
            SampleDraw.RemoveSprite("Zerstören sie feindliche festung");
            SampleDraw.RemoveSprite("-Zerstören sie die Schwerkraft-Verstärker");
            SampleDraw.RemoveSprite("-Stellen sie eine Bombe auf die positionsmarkierung auf dem Radar");
            SampleDraw.RemoveSprite("-Zerstören 2 Radarstationen");
            SampleDraw.RemoveSprite("-Steuerung von 2 Generatoren");
            SampleDraw.RemoveSprite("-Zerstören sie feindliche Basis");
            }
            if(CURRENT_LEVEL == 8){
            SampleDraw.DrawText ("STUFE ACHT", rgba, graphics.Screen.Width/2-60, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Zerstören sie feindliche festung", rgba2, graphics.Screen.Width/2-150, graphics.Screen.Height/2-60);
            SampleDraw.DrawText ("-Zerstören sie die Schwerkraft-Verstärker", rgba3, graphics.Screen.Width/2-194, graphics.Screen.Height/2-15);
            SampleDraw.DrawText ("-Bereitstellen von 4 Bombe zu 4 Orten auf dem Radar markiert", rgba3, graphics.Screen.Width/2-305, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-Steuern sie 3 Generatoren", rgba4, graphics.Screen.Width/2-132, graphics.Screen.Height/2+45);
            SampleDraw.DrawText ("-Zerstören sie feindliche Basis", rgba4, graphics.Screen.Width/2-143, graphics.Screen.Height/2+75);

            SampleDraw.RemoveSprite("STUFE ACHT");
            SampleDraw.RemoveSprite("Zerstören sie feindliche festung");
            SampleDraw.RemoveSprite("-Zerstören sie die Schwerkraft-Verstärker");
            SampleDraw.RemoveSprite("-Bereitstellen von 4 Bombe zu 4 Orten auf dem Radar markiert");
            SampleDraw.RemoveSprite("-Steuern sie 3 Generatoren");
            SampleDraw.RemoveSprite("-Zerstören sie feindliche Basis");
            }
            if(CURRENT_LEVEL == 9){
            SampleDraw.DrawText ("STUFE NEUN", rgba, graphics.Screen.Width/2-62, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Verteidige die Basis", rgba2, graphics.Screen.Width/2-92, graphics.Screen.Height/2-45);
            SampleDraw.DrawText ("-Zerstöre alle Asteroiden", rgba3, graphics.Screen.Width/2-120, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-Zerstöre alle Feinde", rgba3, graphics.Screen.Width/2-101, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("STUFE NEUN");
            SampleDraw.RemoveSprite("Verteidige die Basis");
            SampleDraw.RemoveSprite("-Zerstöre alle Asteroiden");
            SampleDraw.RemoveSprite("-Zerstöre alle Feinde");
            }
            if(CURRENT_LEVEL == 10){
            // Level 10 again has only the title and two rgba4 lines, placed 15 pixels above and
            // below centre.
            SampleDraw.DrawText ("STUFE ZEHN", rgba, graphics.Screen.Width/2-67, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("-Steuerung von 2 Generatoren", rgba4, graphics.Screen.Width/2-152, graphics.Screen.Height/2-15);
            SampleDraw.DrawText ("Zerstören sie feindliche Basis", rgba4, graphics.Screen.Width/2-140, graphics.Screen.Height/2+15);

            SampleDraw.RemoveSprite("STUFE ZEHN");
            SampleDraw.RemoveSprite("-Steuerung von 2 Generatoren");
            SampleDraw.RemoveSprite("Zerstören sie feindliche Basis");
            }
            }

            // languageSELECT 6 draws the Italian briefing, with the same level structure and
            // colour choices.
            if(languageSELECT == 6){
            if(CURRENT_LEVEL == 1){
            SampleDraw.DrawText ("LIVELLO UNO", rgba, graphics.Screen.Width/2-66, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Distruggi fortificazione nemica", rgba2, graphics.Screen.Width/2-141, graphics.Screen.Height/2-45);
            // The bomb lines at levels 1, 2, 4, 7 and 8 all have the same length, so they all
            // share the offset 243.
            SampleDraw.DrawText ("-Distribuire 3 bombe a posizioni indicate sul radar", rgba3, graphics.Screen.Width/2-243, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-Distruggi tutti i nemici", rgba3, graphics.Screen.Width/2-108, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("LIVELLO UNO");
            SampleDraw.RemoveSprite("Distruggi fortificazione nemica");
            SampleDraw.RemoveSprite("-Distribuire 3 bombe a posizioni indicate sul radar");
            SampleDraw.RemoveSprite("-Distruggi tutti i nemici");
            }
            if(CURRENT_LEVEL == 2){
            SampleDraw.DrawText ("LIVELLO DUE", rgba, graphics.Screen.Width/2-70, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Distruggi fortificazione nemica", rgba2, graphics.Screen.Width/2-141, graphics.Screen.Height/2-60);
            SampleDraw.DrawText ("-Distruggi 2 stazioni radar", rgba3, graphics.Screen.Width/2-150, graphics.Screen.Height/2);
            SampleDraw.DrawText ("-Distribuire 1 bomba a posizione indicata sul radar", rgba3, graphics.Screen.Width/2-243, graphics.Screen.Height/2+30);
            SampleDraw.DrawText ("-Distruggi tutti i nemici", rgba3, graphics.Screen.Width/2-108, graphics.Screen.Height/2+60);

            SampleDraw.RemoveSprite("LIVELLO DUE");
            SampleDraw.RemoveSprite("Distruggi fortificazione nemica");
            SampleDraw.RemoveSprite("-Distruggi 2 stazioni rada");
            SampleDraw.RemoveSprite("-Distribuire 1 bomba a posizione indicata sul radar");
            SampleDraw.RemoveSprite("-Distruggi tutti i nemici");
            }
            if(CURRENT_LEVEL == 3){
            SampleDraw.DrawText ("LIVELLO TRE", rgba, graphics.Screen.Width/2-63, graphics.Screen.Height/2-180);
            // The Italian defence heading is 19 characters long and uses an offset of 88.
            SampleDraw.DrawText ("Difendi la tua base", rgba2, graphics.Screen.Width/2-88, graphics.Screen.Height/2-45);
            SampleDraw.DrawText ("-Distruggi tutti gli asteroidi", rgba3, graphics.Screen.Width/2-127, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-Distruggi tutti i nemici", rgba3, graphics.Screen.Width/2-107, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("LIVELLO TRE");
            SampleDraw.RemoveSprite("Difendi la tua base");
            SampleDraw.RemoveSprite("-Distruggi tutti gli asteroidi");
            SampleDraw.RemoveSprite("-Distruggi tutti i nemici");
            }
            if(CURRENT_LEVEL == 4){
            // "LIVELLO QUATTRO" is the longest Italian title, so it has the largest title offset,
            // 95.
            SampleDraw.DrawText ("LIVELLO QUATTRO", rgba, graphics.Screen.Width/2-95, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Distruggi fortificazione nemica", rgba2, graphics.Screen.Width/2-138, graphics.Screen.Height/2-60);
            SampleDraw.DrawText ("-Distruggi 2 amplificatori di gravità", rgba3, graphics.Screen.Width/2-165, graphics.Screen.Height/2);
            SampleDraw.DrawText ("-Distribuire 2 bombe a posizioni indicate sul radar", rgba3, graphics.Screen.Width/2-243, graphics.Screen.Height/2+30);
            SampleDraw.DrawText ("-Distruggi tutti i nemici", rgba3, graphics.Screen.Width/2-107, graphics.Screen.Height/2+60);

            SampleDraw.RemoveSprite("LIVELLO QUATTRO");
            SampleDraw.RemoveSprite("Distruggi fortificazione nemica");
            SampleDraw.RemoveSprite("Distruggi 2 amplificatori di gravità");
            SampleDraw.RemoveSprite("-Distribuire 2 bombe a posizioni indicate sul radar");
            SampleDraw.RemoveSprite("-Distruggi tutti i nemici");
            }
            if(CURRENT_LEVEL == 5){
            SampleDraw.DrawText ("LIVELLO CINQUE", rgba, graphics.Screen.Width/2-77, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Distruggi fortificazione nemica", rgba2, graphics.Screen.Width/2-136, graphics.Screen.Height/2-45);
            SampleDraw.DrawText ("-Controllo 2 generatori", rgba4, graphics.Screen.Width/2-103, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-Distruggere la base nemica", rgba4, graphics.Screen.Width/2-130, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("LIVELLO CINQUE");
            SampleDraw.RemoveSprite("Distruggi fortificazione nemica");
            SampleDraw.RemoveSprite("-Controllo 2 generatori");
            SampleDraw.RemoveSprite("-Distruggere la base nemica");
            }
            if(CURRENT_LEVEL == 6){
            SampleDraw.DrawText ("LIVELLO SEI", rgba, graphics.Screen.Width/2-56, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Difendi la tua base", rgba2, graphics.Screen.Width/2-88, graphics.Screen.Height/2-45);
            SampleDraw.DrawText ("-Distruggi tutti gli asteroidi", rgba3, graphics.Screen.Width/2-127, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-Distruggi tutti i nemici", rgba3, graphics.Screen.Width/2-107, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("LIVELLO SEI");
            SampleDraw.RemoveSprite("Difendi la tua base");
            SampleDraw.RemoveSprite("-Distruggi tutti gli asteroidi");
            SampleDraw.RemoveSprite("-Distruggi tutti i nemici");
            }
            if(CURRENT_LEVEL == 7){
            SampleDraw.DrawText ("LIVELLO SETTE", rgba, graphics.Screen.Width/2-77, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Distruggi fortificazione nemica", rgba2, graphics.Screen.Width/2-140, graphics.Screen.Height/2-90);
            // The seven-line layout here follows the English spacing, from -90 to +90.
            SampleDraw.DrawText ("-Distruggi 1 amplificatore gravità", rgba3, graphics.Screen.Width/2-156, graphics.Screen.Height/2-30);
            SampleDraw.DrawText ("-Distribuire 1 bomba a posizione indicata sul radar", rgba3, graphics.Screen.Width/2-243, graphics.Screen.Height/2);
            SampleDraw.DrawText ("-Distruggi 2 stazioni radar", rgba3, graphics.Screen.Width/2-120, graphics.Screen.Height/2+30);
            SampleDraw.DrawText ("-Controllo 2 generatori", rgba4, graphics.Screen.Width/2-103, graphics.Screen.Height/2+60);
            SampleDraw.DrawText ("-Distruggere la base nemica", rgba4, graphics.Screen.Width/2-134, graphics.Screen.Height/2+90);

            SampleDraw.RemoveSprite("LIVELLO SETTE");
            SampleDraw.RemoveSprite("Distruggi fortificazione nemica");
            SampleDraw.RemoveSprite("-Distruggi 1 amplificatore gravità");
            SampleDraw.RemoveSprite("-Distribuire 1 bomba a posizione indicata sul radar");
            SampleDraw.RemoveSprite("-Distruggi 2 stazioni radar");
            SampleDraw.RemoveSprite("-Controllo 2 generatori");
            SampleDraw.RemoveSprite("-Distruggere la base nemica");
            }
            if(CURRENT_LEVEL == 8){
            SampleDraw.DrawText ("LIVELLO OTTO", rgba, graphics.Screen.Width/2-76, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Distruggi fortificazione nemica", rgba2, graphics.Screen.Width/2-140, graphics.Screen.Height/2-60);
            SampleDraw.DrawText ("-Distruggi 1 amplificatore gravità", rgba3, graphics.Screen.Width/2-158, graphics.Screen.Height/2-15);
            SampleDraw.DrawText ("-Distribuire 4 bombe a posizioni indicate sul radar", rgba3, graphics.Screen.Width/2-243, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-Controllo 3 generatori", rgba4, graphics.Screen.Width/2-109, graphics.Screen.Height/2+45);
            SampleDraw.DrawText ("-Distruggere la base nemica", rgba4, graphics.Screen.Width/2-135, graphics.Screen.Height/2+75);

            SampleDraw.RemoveSprite("LIVELLO OTTO");
            SampleDraw.RemoveSprite("Distruggi fortificazione nemica");
            SampleDraw.RemoveSprite("-Distruggi 1 amplificatore gravità");
            SampleDraw.RemoveSprite("-Distribuire 4 bombe a posizioni indicate sul radar");
            SampleDraw.RemoveSprite("-Controllo 3 generatori");
            SampleDraw.RemoveSprite("-Distruggere la base nemica");
            }
            if(CURRENT_LEVEL == 9){
            SampleDraw.DrawText ("LIVELLO NOVE", rgba, graphics.Screen.Width/2-70, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Difendi la tua base", rgba2, graphics.Screen.Width/2-88, graphics.Screen.Height/2-45);
            SampleDraw.DrawText ("-Distruggi tutti gli asteroidi", rgba3, graphics.Screen.Width/2-127, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-Distruggi tutti i nemici", rgba3, graphics.Screen.Width/2-107, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("LIVELLO NOVE");
            SampleDraw.RemoveSprite("Difendi la tua base");
            SampleDraw.RemoveSprite("-Distruggi tutti gli asteroidi");
            SampleDraw.RemoveSprite("-Distruggi tutti i nemici");
            }
            if(CURRENT_LEVEL == 10){
            SampleDraw.DrawText ("LIVELLO NOVE", rgba, graphics.Screen.Width/2-75, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("-Controllo 2 generatori", rgba4, graphics.Screen.Width/2-109, graphics.Screen.Height/2-15);
            SampleDraw.DrawText ("Distruggere la base nemica", rgba4, graphics.Screen.Width/2-130, graphics.Screen.Height/2+15);

            SampleDraw.RemoveSprite("LIVELLO NOVE");
            SampleDraw.RemoveSprite("-Controllo 2 generatori");
            SampleDraw.RemoveSprite("Distruggere la base nemica");
            }
            }

            // languageSELECT 7 draws the Japanese briefing. Unlike every other language, its
            // objective lines carry no leading dash.
            if(languageSELECT == 7){
            if(CURRENT_LEVEL == 1){
            // Each of these full-width characters takes more room than a Latin one. The
            // four-character title gets an offset of 30, and the 20-character bomb line below
            // needs 210.
            SampleDraw.DrawText ("レベル1", rgba, graphics.Screen.Width/2-30, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("敵の要塞を破壊する", rgba2, graphics.Screen.Width/2-90, graphics.Screen.Height/2-45);
            SampleDraw.DrawText ("レーダーにマークされた3カ所に爆弾を配備", rgba3, graphics.Screen.Width/2-210, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("すべての敵を破壊する", rgba3, graphics.Screen.Width/2-103, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("レベル1");
            SampleDraw.RemoveSprite("敵の要塞を破壊する");
            SampleDraw.RemoveSprite("レーダーにマークされた3カ所に爆弾を配備");
            SampleDraw.RemoveSprite("すべての敵を破壊する");
            }
            if(CURRENT_LEVEL == 2){
            SampleDraw.DrawText ("レベル2", rgba, graphics.Screen.Width/2-30, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("敵の要塞を破壊する", rgba2, graphics.Screen.Width/2-90, graphics.Screen.Height/2-60);
            SampleDraw.DrawText ("2レーダー局を破壊する", rgba3, graphics.Screen.Width/2-110, graphics.Screen.Height/2);
            SampleDraw.DrawText ("レーダーにマークされた場所に1爆弾を配備", rgba3, graphics.Screen.Width/2-210, graphics.Screen.Height/2+30);
            SampleDraw.DrawText ("すべての敵を破壊する", rgba3, graphics.Screen.Width/2-105, graphics.Screen.Height/2+60);

            SampleDraw.RemoveSprite("レベル2");
            SampleDraw.RemoveSprite("敵の要塞を破壊する");
            SampleDraw.RemoveSprite("2レーダー局を破壊する");
            SampleDraw.RemoveSprite("レーダーにマークされた場所に1爆弾を配備");
            SampleDraw.RemoveSprite("すべての敵を破壊する");
            }
            if(CURRENT_LEVEL == 3){
            SampleDraw.DrawText ("レベル3", rgba, graphics.Screen.Width/2-30, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("基地を守る", rgba2, graphics.Screen.Width/2-45, graphics.Screen.Height/2-45);
            SampleDraw.DrawText ("すべての小惑星を破壊する", rgba3, graphics.Screen.Width/2-120, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("すべての敵を破壊する", rgba3, graphics.Screen.Width/2-100, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("レベル3");
            SampleDraw.RemoveSprite("基地を守る");
            SampleDraw.RemoveSprite("すべての小惑星を破壊する");
            SampleDraw.RemoveSprite("すべての敵を破壊する");
            }
            if(CURRENT_LEVEL == 4){
            SampleDraw.DrawText ("レベル4", rgba, graphics.Screen.Width/2-30, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("敵の要塞を破壊する", rgba2, graphics.Screen.Width/2-90, graphics.Screen.Height/2-60);
            SampleDraw.DrawText ("2重力増幅器を破壊する", rgba3, graphics.Screen.Width/2-109, graphics.Screen.Height/2);
            SampleDraw.DrawText ("レーダーにマークされた場所に2爆弾を配備する", rgba3, graphics.Screen.Width/2-227, graphics.Screen.Height/2+30);
            SampleDraw.DrawText ("すべての敵を破壊する", rgba3, graphics.Screen.Width/2-103, graphics.Screen.Height/2+60);

            SampleDraw.RemoveSprite("レベル4");
            SampleDraw.RemoveSprite("敵の要塞を破壊する");
            SampleDraw.RemoveSprite("2重力増幅器を破壊する");
            SampleDraw.RemoveSprite("レーダーにマークされた場所に2爆弾を配備する");
            SampleDraw.RemoveSprite("すべての敵を破壊する");
            }
            if(CURRENT_LEVEL == 5){
            SampleDraw.DrawText ("レベル5", rgba, graphics.Screen.Width/2-32, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("敵の要塞を破壊する", rgba2, graphics.Screen.Width/2-90, graphics.Screen.Height/2-45);
            SampleDraw.DrawText ("制御2の発電機", rgba4, graphics.Screen.Width/2-69, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("敵の基地を破壊する", rgba3, graphics.Screen.Width/2-90, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("レベル5");
            SampleDraw.RemoveSprite("敵の要塞を破壊する");
            SampleDraw.RemoveSprite("制御2の発電機");
            SampleDraw.RemoveSprite("敵の基地を破壊する");
            }
            if(CURRENT_LEVEL == 6){
            SampleDraw.DrawText ("レベル6", rgba, graphics.Screen.Width/2-30, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("基地を守る", rgba2, graphics.Screen.Width/2-45, graphics.Screen.Height/2-45);
            SampleDraw.DrawText ("すべての小惑星を破壊する", rgba3, graphics.Screen.Width/2-125, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("すべての敵を破壊する", rgba3, graphics.Screen.Width/2-100, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("レベル6");
            SampleDraw.RemoveSprite("基地を守る");
            SampleDraw.RemoveSprite("すべての小惑星を破壊する");
            SampleDraw.RemoveSprite("すべての敵を破壊する");
            }
            if(CURRENT_LEVEL == 7){
            SampleDraw.DrawText ("レベル7", rgba, graphics.Screen.Width/2-30, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("敵の要塞を破壊する", rgba2, graphics.Screen.Width/2-90, graphics.Screen.Height/2-90);
            // In the seven-line layout the Japanese lines follow the same -90 to +90 vertical
            // steps as the other languages.
            SampleDraw.DrawText ("1重力増幅器を破壊", rgba3, graphics.Screen.Width/2-90, graphics.Screen.Height/2-30);
            SampleDraw.DrawText ("レーダーにマークされた場所に1爆弾を配備", rgba3, graphics.Screen.Width/2-210, graphics.Screen.Height/2);
            SampleDraw.DrawText ("2レーダー局を破壊する", rgba3, graphics.Screen.Width/2-105, graphics.Screen.Height/2+30);
            SampleDraw.DrawText ("制御2の発電機", rgba4, graphics.Screen.Width/2-65, graphics.Screen.Height/2+60);
            SampleDraw.DrawText ("敵の基地を破壊する", rgba4, graphics.Screen.Width/2-90, graphics.Screen.Height/2+90);

            SampleDraw.RemoveSprite("レベル7");
            SampleDraw.RemoveSprite("敵の要塞を破壊する");
            SampleDraw.RemoveSprite("1重力増幅器を破壊");
            SampleDraw.RemoveSprite("レーダーにマークされた場所に1爆弾を配備");
            SampleDraw.RemoveSprite("2レーダー局を破壊する");
            SampleDraw.RemoveSprite("制御2の発電機");
            SampleDraw.RemoveSprite("敵の基地を破壊する");
            }
            if(CURRENT_LEVEL == 8){
            SampleDraw.DrawText ("レベル8", rgba, graphics.Screen.Width/2-30, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("敵の要塞を破壊する", rgba2, graphics.Screen.Width/2-92, graphics.Screen.Height/2-60);
            SampleDraw.DrawText ("1重力増幅器を破壊", rgba3, graphics.Screen.Width/2-90, graphics.Screen.Height/2-15);
            SampleDraw.DrawText ("レーダーにマークされた4カ所に爆弾を配備", rgba3, graphics.Screen.Width/2-210, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("制御3の発電機", rgba4, graphics.Screen.Width/2-70, graphics.Screen.Height/2+45);
            SampleDraw.DrawText ("敵の基地を破壊する", rgba4, graphics.Screen.Width/2-95, graphics.Screen.Height/2+75);

            SampleDraw.RemoveSprite("レベル8");
            SampleDraw.RemoveSprite("敵の要塞を破壊する");
            SampleDraw.RemoveSprite("1重力増幅器を破壊");
            SampleDraw.RemoveSprite("レーダーにマークされた4カ所に爆弾を配備");
            SampleDraw.RemoveSprite("制御3の発電機");
            SampleDraw.RemoveSprite("敵の基地を破壊する");
            }
            if(CURRENT_LEVEL == 9){
            SampleDraw.DrawText ("レベル9", rgba, graphics.Screen.Width/2-30, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("基地を守る", rgba2, graphics.Screen.Width/2-45, graphics.Screen.Height/2-45);
            SampleDraw.DrawText ("すべての小惑星を破壊する", rgba3, graphics.Screen.Width/2-120, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("すべての敵を破壊する", rgba3, graphics.Screen.Width/2-100, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("レベル9");
            SampleDraw.RemoveSprite("基地を守る");
            SampleDraw.RemoveSprite("すべての小惑星を破壊する");
            SampleDraw.RemoveSprite("すべての敵を破壊する");
            }
            if(CURRENT_LEVEL == 10){
            // The level-10 title is one character longer than the others, so its offset grows from
            // 30 to 38.
            SampleDraw.DrawText ("レベル10", rgba, graphics.Screen.Width/2-38, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("制御2の発電機", rgba4, graphics.Screen.Width/2-65, graphics.Screen.Height/2-15);
            SampleDraw.DrawText ("敵の基地を破壊する", rgba4, graphics.Screen.Width/2-93, graphics.Screen.Height/2+15);

            SampleDraw.RemoveSprite("レベル10");
            SampleDraw.RemoveSprite("制御2の発電機");
            SampleDraw.RemoveSprite("敵の基地を破壊する");
            }
            }

            // languageSELECT 8 draws the Norwegian briefing. Counts are written as words such as
            // "tre" and "to" instead of digits.
            if(languageSELECT == 8){
            if(CURRENT_LEVEL == 1){
            // The seven-character title gets an offset of 38.
            SampleDraw.DrawText ("NIVÅ EN", rgba, graphics.Screen.Width/2-38, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Ødelegge fiendens høyborg", rgba2, graphics.Screen.Width/2-130, graphics.Screen.Height/2-45);
            // The longest Norwegian lines reach offsets of 270 to 280, so they stay on screen.
            SampleDraw.DrawText ("-Distribuere tre bombe til tre steder som er merket på radar", rgba3, graphics.Screen.Width/2-275, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-Ødelegge alle fiender", rgba3, graphics.Screen.Width/2-105, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("NIVÅ EN");
            SampleDraw.RemoveSprite("Ødelegge fiendens høyborg");
            SampleDraw.RemoveSprite("-Distribuere tre bombe til tre steder som er merket på radar");
            SampleDraw.RemoveSprite("-Ødelegge alle fiender");
            }
            if(CURRENT_LEVEL == 2){
            SampleDraw.DrawText ("NIVÅ TO", rgba, graphics.Screen.Width/2-43, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Ødelegge fiendens høyborg", rgba2, graphics.Screen.Width/2-130, graphics.Screen.Height/2-60);
            SampleDraw.DrawText ("-Ødelegge alle radarstasjoner", rgba3, graphics.Screen.Width/2-145, graphics.Screen.Height/2);
            SampleDraw.DrawText ("-Distribuere en bombe til stedet merket på radaren", rgba3, graphics.Screen.Width/2-220, graphics.Screen.Height/2+30);
            SampleDraw.DrawText ("-Ødelegge alle fiender", rgba3, graphics.Screen.Width/2-105, graphics.Screen.Height/2+60);

            SampleDraw.RemoveSprite("NIVÅ TO");
            SampleDraw.RemoveSprite("Ødelegge fiendens høyborg");
            SampleDraw.RemoveSprite("-Ødelegge alle radarstasjoner");
            SampleDraw.RemoveSprite("-Distribuere en bombe til stedet merket på radaren");
            SampleDraw.RemoveSprite("-Ødelegge alle fiender");
            }
            if(CURRENT_LEVEL == 3){
            SampleDraw.DrawText ("NIVÅ TRE", rgba, graphics.Screen.Width/2-43, graphics.Screen.Height/2-180);
            // The defence heading uses 72 as its offset. It keeps the standard -45 position of the
            // four-line layout.
            SampleDraw.DrawText ("Forsvare basen!", rgba2, graphics.Screen.Width/2-72, graphics.Screen.Height/2-45);
            SampleDraw.DrawText ("-Ødelegge alle asteroider", rgba3, graphics.Screen.Width/2-120, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-Ødelegge alle fiender", rgba3, graphics.Screen.Width/2-107, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("NIVÅ TRE");
            SampleDraw.RemoveSprite("Forsvare basen!");
            SampleDraw.RemoveSprite("-Ødelegge alle asteroider");
            SampleDraw.RemoveSprite("-Ødelegge alle fiender");
            }
            if(CURRENT_LEVEL == 4){
            SampleDraw.DrawText ("NIVÅ FIRE", rgba, graphics.Screen.Width/2-50, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Ødelegge fiendens høyborg", rgba2, graphics.Screen.Width/2-130, graphics.Screen.Height/2-60);
            SampleDraw.DrawText ("-Ødelegge alle gravitasjon forsterkere", rgba3, graphics.Screen.Width/2-185, graphics.Screen.Height/2);
            SampleDraw.DrawText ("-Distribuere to bomber til steder som er merket på radar", rgba3, graphics.Screen.Width/2-270, graphics.Screen.Height/2+30);
            SampleDraw.DrawText ("-Ødelegge alle fiender", rgba3, graphics.Screen.Width/2-105, graphics.Screen.Height/2+60);

            SampleDraw.RemoveSprite("NIVÅ FIRE");
            SampleDraw.RemoveSprite("Ødelegge fiendens høyborg");
            SampleDraw.RemoveSprite("-Ødelegge alle gravitasjon forsterkere");
            SampleDraw.RemoveSprite("-Distribuere to bomber til steder som er merket på radar");
            SampleDraw.RemoveSprite("-Ødelegge alle fiender");
            }
            if(CURRENT_LEVEL == 5){
            SampleDraw.DrawText ("NIVÅ FEM", rgba, graphics.Screen.Width/2-43, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Ødelegge fiendens høyborg", rgba2, graphics.Screen.Width/2-130, graphics.Screen.Height/2-45);
            SampleDraw.DrawText ("-Kontrollere to generatorer", rgba4, graphics.Screen.Width/2-123, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-Ødelegge fiendens base", rgba4, graphics.Screen.Width/2-121, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("NIVÅ FEM");
            SampleDraw.RemoveSprite("Ødelegge fiendens høyborg");
            SampleDraw.RemoveSprite("-Kontrollere to generatorer");
            SampleDraw.RemoveSprite("-Ødelegge fiendens base");
            }
            if(CURRENT_LEVEL == 6){
            SampleDraw.DrawText ("NIVÅ SEKS", rgba, graphics.Screen.Width/2-47, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Forsvare basen!", rgba2, graphics.Screen.Width/2-72, graphics.Screen.Height/2-45);
            SampleDraw.DrawText ("-Ødelegge alle asteroider", rgba3, graphics.Screen.Width/2-120, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-Ødelegge alle fiender", rgba3, graphics.Screen.Width/2-107, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("NIVÅ SEKS");
            SampleDraw.RemoveSprite("Forsvare basen!");
            SampleDraw.RemoveSprite("-Ødelegge alle asteroider");
            SampleDraw.RemoveSprite("-Ødelegge alle fiender");
            }
            if(CURRENT_LEVEL == 7){
            SampleDraw.DrawText ("NIVÅ SJU", rgba, graphics.Screen.Width/2-45, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Ødelegge fiendens høyborg", rgba2, graphics.Screen.Width/2-130, graphics.Screen.Height/2-90);
            SampleDraw.DrawText ("-Ødelegge alle gravitasjon forsterkere", rgba3, graphics.Screen.Width/2-171, graphics.Screen.Height/2-30);
            SampleDraw.DrawText ("-Distribuere en bombe til stedet merket på radaren", rgba3, graphics.Screen.Width/2-220, graphics.Screen.Height/2);
            SampleDraw.DrawText ("-Ødelegge alle radarstasjoner", rgba3, graphics.Screen.Width/2-145, graphics.Screen.Height/2+30);
            SampleDraw.DrawText ("-Kontrollere to generatorer", rgba4, graphics.Screen.Width/2-123, graphics.Screen.Height/2+60);
            SampleDraw.DrawText ("-Ødelegge fiendens base", rgba4, graphics.Screen.Width/2-121, graphics.Screen.Height/2+90);

            SampleDraw.RemoveSprite("NIVÅ SJU");
            SampleDraw.RemoveSprite("Ødelegge fiendens høyborg");
            SampleDraw.RemoveSprite("-Ødelegge alle gravitasjon forsterkere");
            SampleDraw.RemoveSprite("-Distribuere en bombe til stedet merket på radaren");
            SampleDraw.RemoveSprite("-Ødelegge alle radarstasjoner");
            SampleDraw.RemoveSprite("-Kontrollere to generatorer");
            SampleDraw.RemoveSprite("-Ødelegge fiendens base");
            }
            if(CURRENT_LEVEL == 8){
            SampleDraw.DrawText ("NIVÅ ÅTTE", rgba, graphics.Screen.Width/2-53, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Ødelegge fiendens høyborg", rgba2, graphics.Screen.Width/2-130, graphics.Screen.Height/2-60);
            SampleDraw.DrawText ("-Ødelegge alle gravitasjon forsterkere", rgba3, graphics.Screen.Width/2-171, graphics.Screen.Height/2-15);
            // In the six-line level the Norwegian lines use the same -60, -15, +15, +45, +75
            // vertical positions as the English ones.
            SampleDraw.DrawText ("-Distribuere fire bomber til steder som er merket på radar", rgba3, graphics.Screen.Width/2-280, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-Kontrollere tre generatorer", rgba4, graphics.Screen.Width/2-126, graphics.Screen.Height/2+45);
            SampleDraw.DrawText ("-Ødelegge fiendens base", rgba4, graphics.Screen.Width/2-121, graphics.Screen.Height/2+75);

            SampleDraw.RemoveSprite("NIVÅ ÅTTE");
            SampleDraw.RemoveSprite("Ødelegge fiendens høyborg");
            SampleDraw.RemoveSprite("-Ødelegge alle gravitasjon forsterkere");
            SampleDraw.RemoveSprite("-Distribuere fire bomber til steder som er merket på radar");
            SampleDraw.RemoveSprite("-Kontrollere tre generatorer");
            SampleDraw.RemoveSprite("-Ødelegge fiendens base");
            }
            if(CURRENT_LEVEL == 9){
            SampleDraw.DrawText ("NIVÅ NI", rgba, graphics.Screen.Width/2-38, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Forsvare basen!", rgba2, graphics.Screen.Width/2-72, graphics.Screen.Height/2-45);
            SampleDraw.DrawText ("-Ødelegge alle asteroider", rgba3, graphics.Screen.Width/2-120, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-Ødelegge alle fiender", rgba3, graphics.Screen.Width/2-107, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("NIVÅ NI");
            SampleDraw.RemoveSprite("Forsvare basen!");
            SampleDraw.RemoveSprite("-Ødelegge alle asteroider");
            SampleDraw.RemoveSprite("-Ødelegge alle fiender");
            }
            if(CURRENT_LEVEL == 10){
            // Level 10 shows only the title and two rgba4 lines, 15 pixels above and below centre.
            SampleDraw.DrawText ("NIVÅ TI", rgba, graphics.Screen.Width/2-40, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("-Kontrollere to generatorer", rgba4, graphics.Screen.Width/2-127, graphics.Screen.Height/2-15);
            SampleDraw.DrawText ("-Ødelegge fiendens base", rgba4, graphics.Screen.Width/2-123, graphics.Screen.Height/2+15);

            SampleDraw.RemoveSprite("NIVÅ TI");
            SampleDraw.RemoveSprite("-Kontrollere to generatorer");
            SampleDraw.RemoveSprite("-Ødelegge fiendens base");
            }
            }

            // languageSELECT 9 draws the Polish briefing, with the same level structure and colour
            // choices.
            if(languageSELECT == 9){
            if(CURRENT_LEVEL == 1){
            // "POZIOM PIERWSZY" is 15 characters long, so it has a large title offset, 90.
            SampleDraw.DrawText ("POZIOM PIERWSZY", rgba, graphics.Screen.Width/2-90, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Zniszcz instalację wroga:", rgba2, graphics.Screen.Width/2-113, graphics.Screen.Height/2-45);
            SampleDraw.DrawText ("-Dostarcz 3 bomby do 3 pozycji oznaczonych na ekranie radaru", rgba3, graphics.Screen.Width/2-310, graphics.Screen.Height/2+15);
            // The single quotes are part of the C# string literal and are drawn as-is. The same
            // text appears again in the RemoveSprite call below.
            SampleDraw.DrawText ("-Wszystkie pojazdy 'obcych' muszą być zniszczone", rgba3, graphics.Screen.Width/2-250, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("POZIOM PIERWSZY");
            SampleDraw.RemoveSprite("Zniszcz instalację wroga:");
            SampleDraw.RemoveSprite("-Dostarcz 3 bomby do 3 pozycji oznaczonych na ekranie radaru");
            SampleDraw.RemoveSprite("-Wszystkie pojazdy 'obcych' muszą być zniszczone");
            }
            if(CURRENT_LEVEL == 2){
            SampleDraw.DrawText ("POZIOM DRUGI", rgba, graphics.Screen.Width/2-70, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Zniszcz instalację wroga:", rgba2, graphics.Screen.Width/2-115, graphics.Screen.Height/2-60);
            SampleDraw.DrawText ("-Zniszcz 2 stacje radarowe", rgba3, graphics.Screen.Width/2-130, graphics.Screen.Height/2);
            SampleDraw.DrawText ("-Dostarcz 1 bombę do pozycji oznaczonej na ekranie radaru", rgba3, graphics.Screen.Width/2-290, graphics.Screen.Height/2+30);
            SampleDraw.DrawText ("-Wszystkie pojazdy 'obcych' muszą być zniszczone", rgba3, graphics.Screen.Width/2-250, graphics.Screen.Height/2+60);

            SampleDraw.RemoveSprite("POZIOM DRUGI");
            SampleDraw.RemoveSprite("Zniszcz instalację wroga:");
            SampleDraw.RemoveSprite("-Zniszcz 2 stacje radarowe");
            SampleDraw.RemoveSprite("-Dostarcz 1 bombę do pozycji oznaczonej na ekranie radaru");
            SampleDraw.RemoveSprite("-Wszystkie pojazdy 'obcych' muszą być zniszczone");
            }
            if(CURRENT_LEVEL == 3){
            SampleDraw.DrawText ("POZIOM TRZECI", rgba, graphics.Screen.Width/2-70, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Strategiczna obrona bazy:", rgba2, graphics.Screen.Width/2-117, graphics.Screen.Height/2-45);
            // The Polish asteroid line is short, so its offset is only 80.
            SampleDraw.DrawText ("-Zniszcz asteroidy", rgba3, graphics.Screen.Width/2-80, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-Zniszcz pojazdy wroga", rgba3, graphics.Screen.Width/2-110, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("POZIOM TRZECI");
            SampleDraw.RemoveSprite("Strategiczna obrona bazy:");
            SampleDraw.RemoveSprite("-Zniszcz asteroidy");
            SampleDraw.RemoveSprite("-Zniszcz pojazdy wroga");
            }
            if(CURRENT_LEVEL == 4){
            SampleDraw.DrawText ("POZIOM CZWARTY", rgba, graphics.Screen.Width/2-88, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Zniszcz instalację wroga:", rgba2, graphics.Screen.Width/2-118, graphics.Screen.Height/2-60);
            SampleDraw.DrawText ("-Zniszcz 2 wzmacniacze gravitacji", rgba3, graphics.Screen.Width/2-167, graphics.Screen.Height/2);
            SampleDraw.DrawText ("-Dostarcz 2 bomby do pozycji oznaczonych na ekranie radaru", rgba3, graphics.Screen.Width/2-290, graphics.Screen.Height/2+30);
            SampleDraw.DrawText ("-Wszystkie pojazdy 'obcych' muszą być zniszczone", rgba3, graphics.Screen.Width/2-240, graphics.Screen.Height/2+60);

            SampleDraw.RemoveSprite("POZIOM CZWARTY");
            SampleDraw.RemoveSprite("Zniszcz instalację wroga:");
            SampleDraw.RemoveSprite("-Zniszcz 2 wzmacniacze gravitacji");
            SampleDraw.RemoveSprite("-Dostarcz 2 bomby do pozycji oznaczonych na ekranie radaru");
            SampleDraw.RemoveSprite("-Wszystkie pojazdy 'obcych' muszą być zniszczone");
            }
            if(CURRENT_LEVEL == 5){
            SampleDraw.DrawText ("POZIOM PIĄTY", rgba, graphics.Screen.Width/2-70, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Zniszcz instalację wroga:", rgba2, graphics.Screen.Width/2-116, graphics.Screen.Height/2-45);
            SampleDraw.DrawText ("-Kontroluj 2 generatory", rgba4, graphics.Screen.Width/2-110, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-Zniszcz bazę wroga", rgba4, graphics.Screen.Width/2-100, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("POZIOM PIĄTY");
            SampleDraw.RemoveSprite("Zniszcz instalację wroga:");
            SampleDraw.RemoveSprite("-Kontroluj 2 generatory");
            SampleDraw.RemoveSprite("-Zniszcz bazę wroga");
            }
            if(CURRENT_LEVEL == 6){
            SampleDraw.DrawText ("POZIOM SZÓSTY", rgba, graphics.Screen.Width/2-75, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Strategiczna obrona bazy:", rgba2, graphics.Screen.Width/2-117, graphics.Screen.Height/2-45);
            SampleDraw.DrawText ("-Zniszcz asteroidy", rgba3, graphics.Screen.Width/2-80, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-Zniszcz pojazdy wroga", rgba3, graphics.Screen.Width/2-110, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("POZIOM SZÓSTY");
            SampleDraw.RemoveSprite("Strategiczna obrona bazy:");
            SampleDraw.RemoveSprite("-Zniszcz asteroidy");
            SampleDraw.RemoveSprite("-Zniszcz pojazdy wroga");
            }
            if(CURRENT_LEVEL == 7){
            SampleDraw.DrawText ("POZIOM SIÓDMY", rgba, graphics.Screen.Width/2-75, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Zniszcz instalację wroga:", rgba2, graphics.Screen.Width/2-116, graphics.Screen.Height/2-90);
            SampleDraw.DrawText ("-Zniszcz 1 wzmacniacz gravitacji", rgba3, graphics.Screen.Width/2-164, graphics.Screen.Height/2-30);
            SampleDraw.DrawText ("-Dostarcz 1 bombę do pozycji oznaczonej na ekranie radaru", rgba3, graphics.Screen.Width/2-290, graphics.Screen.Height/2);
            SampleDraw.DrawText ("-Zniszcz 2 stacje radarowe", rgba3, graphics.Screen.Width/2-130, graphics.Screen.Height/2+30);
            SampleDraw.DrawText ("-Kontroluj 2 generatory", rgba4, graphics.Screen.Width/2-110, graphics.Screen.Height/2+60);
            SampleDraw.DrawText ("-Zniszcz bazę wroga", rgba4, graphics.Screen.Width/2-100, graphics.Screen.Height/2+90);

            SampleDraw.RemoveSprite("POZIOM SIÓDMY");
            SampleDraw.RemoveSprite("Zniszcz instalację wroga:");
            SampleDraw.RemoveSprite("-Zniszcz 1 wzmacniacz gravitacji");
            SampleDraw.RemoveSprite("-Dostarcz 1 bombę do pozycji oznaczonej na ekranie radaru");
            SampleDraw.RemoveSprite("-Zniszcz 2 stacje radarowe");
            SampleDraw.RemoveSprite("-Kontroluj 2 generatory");
            SampleDraw.RemoveSprite("-Zniszcz bazę wroga");
            }
            if(CURRENT_LEVEL == 8){
            SampleDraw.DrawText ("POZIOM ÓSMY", rgba, graphics.Screen.Width/2-67, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Zniszcz instalację wroga:", rgba2, graphics.Screen.Width/2-116, graphics.Screen.Height/2-60);
            SampleDraw.DrawText ("-Zniszcz 1 wzmacniacz gravitacji", rgba3, graphics.Screen.Width/2-164, graphics.Screen.Height/2-15);
            SampleDraw.DrawText ("-Dostarcz 4 bomby do 4 pozycji oznaczonych na ekranie radaru", rgba3, graphics.Screen.Width/2-310, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-Kontroluj 3 generatory", rgba4, graphics.Screen.Width/2-110, graphics.Screen.Height/2+45);
            SampleDraw.DrawText ("-Zniszcz bazę wroga", rgba4, graphics.Screen.Width/2-100, graphics.Screen.Height/2+75);

            SampleDraw.RemoveSprite("POZIOM ÓSMY");
            SampleDraw.RemoveSprite("Zniszcz instalację wroga:");
            SampleDraw.RemoveSprite("-Zniszcz 1 wzmacniacz gravitacji");
            SampleDraw.RemoveSprite("-Dostarcz 4 bomby do 4 pozycji oznaczonych na ekranie radaru");
            SampleDraw.RemoveSprite("-Kontroluj 3 generatory");
            SampleDraw.RemoveSprite("-Zniszcz bazę wroga");
            }
            if(CURRENT_LEVEL == 9){
            SampleDraw.DrawText ("POZIOM DZIEWIĄTY", rgba, graphics.Screen.Width/2-90, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Strategiczna obrona bazy:", rgba2, graphics.Screen.Width/2-117, graphics.Screen.Height/2-45);
            SampleDraw.DrawText ("-Zniszcz asteroidy", rgba3, graphics.Screen.Width/2-80, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-Zniszcz pojazdy wroga", rgba3, graphics.Screen.Width/2-110, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("POZIOM DZIEWIĄTY");
            SampleDraw.RemoveSprite("Strategiczna obrona bazy:");
            SampleDraw.RemoveSprite("-Zniszcz asteroidy");
            SampleDraw.RemoveSprite("-Zniszcz pojazdy wroga");
            }
            if(CURRENT_LEVEL == 10){
            // Like the other level-10 blocks, this one has the title and two rgba4 lines at 15
            // pixels above and below centre.
            SampleDraw.DrawText ("POZIOM DZIESIĄTY", rgba, graphics.Screen.Width/2-90, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("-Kontroluj 2 generatory", rgba4, graphics.Screen.Width/2-110, graphics.Screen.Height/2-15);
            SampleDraw.DrawText ("-Zniszcz bazę wroga", rgba4, graphics.Screen.Width/2-100, graphics.Screen.Height/2+15);

            SampleDraw.RemoveSprite("POZIOM DZIESIĄTY");
            SampleDraw.RemoveSprite("-Kontroluj 2 generatory");
            SampleDraw.RemoveSprite("-Zniszcz bazę wroga");
            }
            }

            // languageSELECT 10 draws the Spanish briefing, the last language block. Any larger
            // languageSELECT value matches none of the blocks.
            if(languageSELECT == 10){
            if(CURRENT_LEVEL == 1){
            // The nine-character title gets an offset of 50. The longer "NIVEL CUATRO" further
            // down gets 70.
            SampleDraw.DrawText ("NIVEL UNO", rgba, graphics.Screen.Width/2-50, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Destruye fortificación enemiga", rgba2, graphics.Screen.Width/2-140, graphics.Screen.Height/2-45);
            SampleDraw.DrawText ("-Implementar 3 bombas a lugares marcados en el radar", rgba3, graphics.Screen.Width/2-270, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-Destruye todos los enemigos", rgba3, graphics.Screen.Width/2-145, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("NIVEL UNO");
            SampleDraw.RemoveSprite("Destruye fortificación enemiga");
            SampleDraw.RemoveSprite("-Implementar 3 bombas a lugares marcados en el radar");
            SampleDraw.RemoveSprite("-Destruye todos los enemigos");
            }
            if(CURRENT_LEVEL == 2){
            SampleDraw.DrawText ("NIVEL DOS", rgba, graphics.Screen.Width/2-50, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Destruye fortificación enemiga", rgba2, graphics.Screen.Width/2-140, graphics.Screen.Height/2-60);
            SampleDraw.DrawText ("-Destruye 2 estaciones de radar", rgba3, graphics.Screen.Width/2-158, graphics.Screen.Height/2);
            SampleDraw.DrawText ("-Implementar 1 bomba al lugar marcado en el radar", rgba3, graphics.Screen.Width/2-255, graphics.Screen.Height/2+30);
            SampleDraw.DrawText ("-Destruye todos los enemigos", rgba3, graphics.Screen.Width/2-145, graphics.Screen.Height/2+60);

            SampleDraw.RemoveSprite("NIVEL DOS");
            SampleDraw.RemoveSprite("Destruye fortificación enemiga");
            SampleDraw.RemoveSprite("-Destruye 2 estaciones de radar");
            SampleDraw.RemoveSprite("-Implementar 1 bomba al lugar marcado en el radar");
            SampleDraw.RemoveSprite("-Destruye todos los enemigos");
            }
            if(CURRENT_LEVEL == 3){
            SampleDraw.DrawText ("NIVEL TRES", rgba, graphics.Screen.Width/2-55, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Defiende la base", rgba2, graphics.Screen.Width/2-80, graphics.Screen.Height/2-45);
            SampleDraw.DrawText ("-Destruye todos los asteroides", rgba3, graphics.Screen.Width/2-147, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-Destruye todos los enemigos", rgba3, graphics.Screen.Width/2-145, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("NIVEL TRES");
            SampleDraw.RemoveSprite("Defiende la base");
            SampleDraw.RemoveSprite("-Destruye todos los asteroides");
            SampleDraw.RemoveSprite("-Destruye todos los enemigos");
            }
            if(CURRENT_LEVEL == 4){
            SampleDraw.DrawText ("NIVEL CUATRO", rgba, graphics.Screen.Width/2-70, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Destruye fortificación enemiga", rgba2, graphics.Screen.Width/2-140, graphics.Screen.Height/2-60);
            SampleDraw.DrawText ("-Destruye 2 amplificadores de gravedad", rgba3, graphics.Screen.Width/2-190, graphics.Screen.Height/2);
            SampleDraw.DrawText ("-Implementar 2 bombas a los lugares marcados en el radar", rgba3, graphics.Screen.Width/2-290, graphics.Screen.Height/2+30);
            SampleDraw.DrawText ("-Destruye todos los enemigos", rgba3, graphics.Screen.Width/2-145, graphics.Screen.Height/2+60);

            SampleDraw.RemoveSprite("NIVEL CUATRO");
            SampleDraw.RemoveSprite("Destruye fortificación enemiga");
            SampleDraw.RemoveSprite("-Destruye 2 amplificadores de gravedad");
            SampleDraw.RemoveSprite("-Implementar 2 bombas a los lugares marcados en el radar");
            SampleDraw.RemoveSprite("-Destruye todos los enemigos");
            }
            if(CURRENT_LEVEL == 5){
            SampleDraw.DrawText ("NIVEL CINCO", rgba, graphics.Screen.Width/2-60, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Destruye fortificación enemiga", rgba2, graphics.Screen.Width/2-140, graphics.Screen.Height/2-45);
            SampleDraw.DrawText ("-Controle 2 generadores", rgba4, graphics.Screen.Width/2-118, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-Destruye la base enemiga", rgba4, graphics.Screen.Width/2-130, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("NIVEL CINCO");
            SampleDraw.RemoveSprite("Destruye fortificación enemiga");
            SampleDraw.RemoveSprite("-Controle 2 generadores");
            SampleDraw.RemoveSprite("-Destruye la base enemiga");
            }
            if(CURRENT_LEVEL == 6){
            SampleDraw.DrawText ("NIVEL SEIS", rgba, graphics.Screen.Width/2-50, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Defiende la base", rgba2, graphics.Screen.Width/2-80, graphics.Screen.Height/2-45);
            SampleDraw.DrawText ("-Destruye todos los asteroides", rgba3, graphics.Screen.Width/2-147, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-Destruye todos los enemigos", rgba3, graphics.Screen.Width/2-145, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("NIVEL SEIS");
            SampleDraw.RemoveSprite("Defiende la base");
            SampleDraw.RemoveSprite("-Destruye todos los asteroides");
            SampleDraw.RemoveSprite("-Destruye todos los enemigos");
            }
            if(CURRENT_LEVEL == 7){
            // The seven-line Spanish level follows the standard -90 to +90 vertical spacing. Its
            // longer title gets an offset of 74.
            SampleDraw.DrawText ("NIVEL DE SIETE", rgba, graphics.Screen.Width/2-74, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Destruye fortificación enemiga", rgba2, graphics.Screen.Width/2-140, graphics.Screen.Height/2-90);
            SampleDraw.DrawText ("-Destrozado 1 amplificador de la gravedad", rgba3, graphics.Screen.Width/2-182, graphics.Screen.Height/2-30);
            SampleDraw.DrawText ("-Implementar 1 bomba al lugar marcado en el radar", rgba3, graphics.Screen.Width/2-250, graphics.Screen.Height/2);
            SampleDraw.DrawText ("-Destruye 2 estaciones de radar", rgba3, graphics.Screen.Width/2-155, graphics.Screen.Height/2+30);
            SampleDraw.DrawText ("-Controle 2 generadores", rgba4, graphics.Screen.Width/2-118, graphics.Screen.Height/2+60);
            SampleDraw.DrawText ("-Destruye la base enemiga", rgba4, graphics.Screen.Width/2-130, graphics.Screen.Height/2+90);

            SampleDraw.RemoveSprite("NIVEL DE SIETE");
            SampleDraw.RemoveSprite("Destruye fortificación enemiga");
            SampleDraw.RemoveSprite("Destrozado 1 amplificador de la gravedad");
            SampleDraw.RemoveSprite("-Implementar 1 bomba al lugar marcado en el radar");
            SampleDraw.RemoveSprite("-Destruye 2 estaciones de radar");
            SampleDraw.RemoveSprite("-Controle 2 generadores");
            SampleDraw.RemoveSprite("-Destruye la base enemiga");
            }
            if(CURRENT_LEVEL == 8){
            SampleDraw.DrawText ("NIVEL DE OCHO", rgba, graphics.Screen.Width/2-74, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Destruye fortificación enemiga", rgba2, graphics.Screen.Width/2-140, graphics.Screen.Height/2-60);
            SampleDraw.DrawText ("-Destrozado 1 amplificador de la gravedad", rgba3, graphics.Screen.Width/2-200, graphics.Screen.Height/2-15);
            SampleDraw.DrawText ("-Implementar 4 bombas a lugares marcados en el radar", rgba3, graphics.Screen.Width/2-265, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-Controle 3 generadores", rgba4, graphics.Screen.Width/2-118, graphics.Screen.Height/2+45);
            SampleDraw.DrawText ("-Destruye la base enemiga", rgba4, graphics.Screen.Width/2-130, graphics.Screen.Height/2+75);

            SampleDraw.RemoveSprite("NIVEL DE OCHO");
            SampleDraw.RemoveSprite("Destruye fortificación enemiga");
            SampleDraw.RemoveSprite("-Destrozado 1 amplificador de la gravedad");
            SampleDraw.RemoveSprite("-Implementar 4 bombas a lugares marcados en el radar");
            SampleDraw.RemoveSprite("-Controle 3 generadores");
            SampleDraw.RemoveSprite("-Destruye la base enemiga");
            }
            if(CURRENT_LEVEL == 9){
            SampleDraw.DrawText ("NIVEL NUEVE", rgba, graphics.Screen.Width/2-65, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("Defiende la base", rgba2, graphics.Screen.Width/2-80, graphics.Screen.Height/2-45);
            SampleDraw.DrawText ("-Destruye todos los asteroides", rgba3, graphics.Screen.Width/2-147, graphics.Screen.Height/2+15);
            SampleDraw.DrawText ("-Destruye todos los enemigos", rgba3, graphics.Screen.Width/2-145, graphics.Screen.Height/2+45);

            SampleDraw.RemoveSprite("NIVEL NUEVE");
            SampleDraw.RemoveSprite("Defiende la base");
            SampleDraw.RemoveSprite("-Destruye todos los asteroides");
            SampleDraw.RemoveSprite("-Destruye todos los enemigos");
            }
            if(CURRENT_LEVEL == 10){
            // This level-10 title is longer than most, so its offset is 70. The two rgba4 lines
            // below it sit at -15 and +15.
            SampleDraw.DrawText ("NIVEL DE DIEZ", rgba, graphics.Screen.Width/2-70, graphics.Screen.Height/2-180);
            SampleDraw.DrawText ("-Controle 2 generadores", rgba4, graphics.Screen.Width/2-118, graphics.Screen.Height/2-15);
            SampleDraw.DrawText ("-Destruye la base enemiga", rgba4, graphics.Screen.Width/2-130, graphics.Screen.Height/2+15);

            SampleDraw.RemoveSprite("NIVEL DE DIEZ");
            SampleDraw.RemoveSprite("-Controle 2 generadores");
            SampleDraw.RemoveSprite("-Destruye la base enemiga");
            }
            }

            // From stage 3.0 up to just under 3.9, the LOADING line is drawn 180 pixels below
            // centre. Its colour is a literal, so it does not fade in with the briefing text.
            if(gameMANAGER>=3.0f && gameMANAGER<3.9f){
            SampleDraw.DrawText ("LOADING...", 0xFF5588FF , graphics.Screen.Width/2-50, graphics.Screen.Height/2+180);
            SampleDraw.RemoveSprite("LOADING...");
            }
            // The prompt appears only once the stage reaches 3.9 and the fade has finished.
            // Because the enclosing block stops at 3.91, only stages 3.9 to 3.91 reach this
            // branch.
            if(gameMANAGER>=3.9f && colorBYTE4==255){

            // eR3 rises by 0.1 per frame and wraps to 0 once it reaches about 6.28. Starting from
            // 0, it goes above 3.07 on roughly the 31st step and wraps after about the 63rd. The
            // prompt is therefore visible for about 33 of every 64 frames.
            if(eR3 < 6.28){
            eR3 += 0.1f;
            }else{
            eR3 = 0.0f;
            }

            // The prompt is drawn in the title colour rgba, 180 pixels below centre, in the same
            // place as the LOADING line it replaces.
            if(eR3 > 3.07f){
            SampleDraw.DrawText ("PRESS FIRE TO CONTINUE", rgba, graphics.Screen.Width/2-133, graphics.Screen.Height/2+180);
            SampleDraw.RemoveSprite("PRESS FIRE TO CONTINUE");
            }
            }
        }//end if(gameMANAGER>=3.0f && gameMANAGER<=3.91f)

        // Pausing hands the frame to PAUSE_GAME. While gamePAUSE is still true after it returns,
        // everything below except base.Render is skipped, so neither countdown timer decreases
        // during a pause.
        if(gamePAUSE){
        PAUSE_GAME();
        }

        if(!gamePAUSE){
        // Gameplay stages run from 4.0 to 7.0 inclusive. Stages between 3.91 and 4.0 draw neither
        // the scene nor the briefing.
        if(gameMANAGER>=4.0f && gameMANAGER<=7.0f)
        {

        // The world is drawn only when dockingOSflag is 3 or below, or 20 and above. This is
        // exactly the complement of the 4 to 19 window, in which both main lights were aimed along
        // the vertical axis.
        if(dockingOSflag<=3 || dockingOSflag>=20){

        // The radar passes come first. The tasks radar is dropped once BIGBANG_stage2 is set, and
        // so is the terrain further down.
        if(!BIGBANG_stage2)
        {
        TASKS_RADAR_RENDER();
        }
        RADAR_RENDER();

        // Both render_background and BG_OPTI_RENDER must be true for the background to draw;
        // either one being false suppresses it.
        if(render_background && BG_OPTI_RENDER)  {//ONLY RENDER BG if NOT IN FLIGHT MODE
        BACKGROUND_RENDER();
        }

        if(ufoFX_FL){
        SPECIAL_FX_RENDER();
        }

        if(render_starfield){
        STARFIELD_RENDER();
        }

        // In BIGBANG_stage3 the player model is dropped, while the shield, player fire and lava
        // passes that follow still run.
        if(!BIGBANG_stage3)
        {
        PLAYER_RENDER();
        }
        // These three passes run on every in-flight frame, whatever the BIGBANG flags hold.
        SHIELD_RENDER();
        PLY_FIRE_RENDER();
        LAVA_RENDER();

        if(!BIGBANG_stage2){
        TERRAIN_RENDER();
        }
        
        if(render_bigmap){
        BIG_MAP_RENDER();
        }
        
        HOME_BASE_RENDER();
        
        // The alien base is drawn only when it is enabled for the level and the player is not in
        // turret control. TURRET_CONTROL also hides the cockpit cross-hairs and the
        // homebase-destroyed display below.
        if(!TURRET_CONTROL && ALIENBASE_SUPPORT){
        ALIEN_BASE_RENDER();
        }

        //while rendering, count each enemy
        enmemiesDISPLAY = 0;
        // enmemiesDISPLAY is set to zero just before ENEMY_RENDER, and enmshotsDISPLAY just before
        // ENEMY_FIRE_RENDER. Each count therefore covers only the current frame instead of growing
        // across frames.
        ENEMY_RENDER();

        enmshotsDISPLAY = 0;
        ENEMY_FIRE_RENDER();

        BLOX_SPANNER_RENDER();

        // A positive bENERGY draws the player's assets. At zero or below, the homebase-destroyed
        // display replaces them, unless the player is in turret control, in which case neither is
        // drawn.
        if(bENERGY>0.0f)
        {
        PLYASSET_RENDER();//normal rendering state - OK
        }else{
        if(!TURRET_CONTROL){
        DIPLAY_HOMEBASE_DESTROYED();
        }
        }

        PLYASSET_FIRE_RENDER();
        ASTEROID_RENDER();
        EXPLOSION_RENDER();
        PARTICLE_RENDER();

        //RENDER COCKPIT VIEW CROSS-HAIRS
        if(RENDER_COCKPIT && !TURRET_CONTROL){

        // The cross-hairs move down by 30 pixels per unit of eye_level_1, truncated toward zero. A
        // value of 0.5 moves them 15 pixels down; -0.25 moves them 7 pixels up, because the cast
        // truncates -7.5 to -7.
        int speedplus = (int)(eye_level_1*30.0f);
        // A 30-by-1 horizontal bar is centred on halfWIDTH. A 2-pixel-wide vertical bar 34 pixels
        // tall crosses it, and a shorter 14-pixel bar is drawn over part of that one.
        SampleDraw.FillRect(0xDD00FF00, halfWIDTH-15,halfHEIGHT+3+speedplus,30,1);  //CROSS-HAIR
        SampleDraw.FillRect(0xAAFF0000, halfWIDTH-1,halfHEIGHT-20+speedplus,2,34); //CROSS-HAIR
        SampleDraw.FillRect(0xDDFFFFFF, halfWIDTH-1,halfHEIGHT-10+speedplus,2,14); //CROSS-HAIR

        }

        // In RELEASE_MODE the developer overlays are skipped entirely, whatever DEVELOPER_MODE2
        // and DEVELOPER_MODE3 hold.
        if(!RELEASE_MODE){

        if(DEVELOPER_MODE2){
        DEV_MODE_2();//render vital asset bounding boxes
        }

        if(DEVELOPER_MODE3){
        DEV_MODE_3();//static developer mode 3 info ON to sceen
        }

        }

        //DISPLAY HACKED MEDUSA SUCCESS
        if(DISPLAY_MEDUSA_HACKED_SUCCESSFULLY>0){
        SampleDraw.DrawText ("!! MEDUSA CRAFT JAILBROKEN SUCCESFULLY !!", 0xff00FF00, halfWIDTH-230, graphics.Screen.Height-100);
        // The counter is decremented after the draw, so a value of 1 shows the banner on exactly
        // one more in-flight frame.
        DISPLAY_MEDUSA_HACKED_SUCCESSFULLY--;
        }

        //DESTRUCTION/END GAME SEQUENCE
        if(BIGBANG){
        // BIGBANG_UPDATE sits inside the scene branch, so the end sequence only advances on frames
        // where the world is drawn. The return-to-base handler further down sets BIGBANG after
        // this point, so the sequence starts on the next frame.
        BIGBANG_UPDATE();
        }

        if(LEVEL_COMPLETED_FX){
        LEVEL_COMPLETED_VISUAL_FX();
        }

        // Stage 5.1 is compared as an exact float, so LEVEL_COMPLETED runs only when gameMANAGER
        // holds precisely that value.
        if(gameMANAGER==5.1f){//level completed
        LEVEL_COMPLETED();
        }

        //RENDER SHIELD
        if(!RELEASE_MODE){
        // Outside RELEASE_MODE, the shared Shield model is drawn at (xxxx, 2, yyyy) whenever
        // either coordinate is nonzero. It gets a world matrix, an Update and a Draw with the
        // global program.
        if(xxxx!=0.0f || yyyy!=0.0f){
        int y = 2;
        
        Matrix4 xy = Matrix4.Translation(new Vector3(xxxx, y, yyyy)) * Matrix4.RotationXyz(0.0f,0.0f,0.0f); //SNAP SHIELD TO ALIEN SHIP
        // The fourth argument here is 4. The spawn markers below pass 7 in the same slot.
        parameters.SetPositionOffset(0.0f, 0.0f, 0.0f, 4.0f); //color, opacity, sphere wrap
        GameFramework.Shield.SetWorldMatrix(ref xy);
        GameFramework.Shield.Update();
        GameFramework.Shield.Draw(graphics, GameFramework.program);
        }

        // With DEVELOPER_MODE also set, VIEW_MODE is printed at (0, 520), and the same Shield
        // model is redrawn at spawn points 1 to 4 of VPX and VPY. Slot 0 is not used here, so both
        // arrays need at least five entries. mconvert is passed as radians directly, while pRs and
        // bAv are converted from degrees.
        if(DEVELOPER_MODE){
        SampleDraw.DrawText (string.Format("VP:{0,0:N}", VIEW_MODE), 0xff00FF00, 0, 520);

        //V PORT SPAWN VIEWS
        int y = 3;
        // The height of 3 puts the spawn markers one unit above the debug shield, which sits at 2.
        // The value 7 is the fourth offset argument for all four markers.
        float next_wave_z_scale = 7;

        //VP1
        Matrix4 xy4 = Matrix4.Translation(new Vector3(VPX[1], y, VPY[1])) * Matrix4.RotationXyz(mconvert,FMath.Radians(pRs),FMath.Radians(bAv));
        parameters.SetPositionOffset(0.0f, 0.0f, 0.0f, next_wave_z_scale);
        // All four markers reuse the single Shield model. The world matrix set just before each
        // Update and Draw decides where that copy appears.
        GameFramework.Shield.SetWorldMatrix(ref xy4);
        GameFramework.Shield.Update();
        GameFramework.Shield.Draw(graphics, GameFramework.program);

        //VP2
        Matrix4 xy2 = Matrix4.Translation(new Vector3(VPX[2], y, VPY[2])) * Matrix4.RotationXyz(mconvert,FMath.Radians(pRs),FMath.Radians(bAv));
        parameters.SetPositionOffset(0.0f, 0.0f, 0.0f, next_wave_z_scale);
        GameFramework.Shield.SetWorldMatrix(ref xy2);
        GameFramework.Shield.Update();
        GameFramework.Shield.Draw(graphics, GameFramework.program);

        //VP3
        Matrix4 xy3 = Matrix4.Translation(new Vector3(VPX[3], y, VPY[3])) * Matrix4.RotationXyz(mconvert,FMath.Radians(pRs),FMath.Radians(bAv));
        parameters.SetPositionOffset(0.0f, 0.0f, 0.0f, next_wave_z_scale);
        GameFramework.Shield.SetWorldMatrix(ref xy3);
        GameFramework.Shield.Update();
        GameFramework.Shield.Draw(graphics, GameFramework.program);

        //VP4
        Matrix4 xy5 = Matrix4.Translation(new Vector3(VPX[4], y, VPY[4])) * Matrix4.RotationXyz(mconvert,FMath.Radians(pRs),FMath.Radians(bAv));
        parameters.SetPositionOffset(0.0f, 0.0f, 0.0f, next_wave_z_scale);
        GameFramework.Shield.SetWorldMatrix(ref xy5);
        GameFramework.Shield.Update();
        GameFramework.Shield.Draw(graphics, GameFramework.program);
        }
        }
        

        }//PLAYER NOT DOCKING

        // The HUD test is narrower than the scene test. At dockingOSflag 3 or 20 the world is
        // drawn but the HUD is not, because this block needs 2 or below, or 21 and above.
        if(dockingOSflag<=2 || dockingOSflag>=21){

        if(DEVELOPER_MODE &&  !RELEASE_MODE){
        TESTING_TESTING();
        }

        //DRAW HUD
        if(gameMANAGER>=4.1f){
        // The HUD waits until stage 4.1, so from stage 4.0 to just under 4.1 the scene shows
        // without it.
        DRAWHUD_RENDER();

        }
        }
        }//end if(gameMANAGER>=4.0f && gameMANAGER<=7.0f)

        // Menus and docking messages are handled only from stage 4.0 up to, but not including,
        // 6.0. They are also held back while respawning, after the homebase is destroyed, and
        // during the level-completed effect.
        if(gameMANAGER>=4.0f && gameMANAGER<6.0f){
        if(!playerRESPAWN && !Home_base_DESTROYED && !LEVEL_COMPLETED_FX)
        {
        // The station menu is drawn whenever the player is docked. It does not depend on the
        // message flags tested below.
        if(dockedINbase){
        dockedMENU();//Display station command menu options
        }

        // Each of the three autopilot selectors needs its own flag, and all three are suppressed
        // while the return-to-base warning or the docking-ready message is up. If several flags
        // are set at once, the selectors are drawn in the order 1, 3, 2.
        if(!DISPLAY_RETURNTOBASE && !readyTOdockmssg && MEDUSA_AUTOPILOT_MENU){
        DISPLAY_MEDUSA_AUTOPILOT_MENU_SELECTOR();
        }

        if(!DISPLAY_RETURNTOBASE && !readyTOdockmssg && MEDUSA_AUTOPILOT_MENU3){
        DISPLAY_MEDUSA_AUTOPILOT_MENU_SELECTOR3();
        }

        if(!DISPLAY_RETURNTOBASE && !readyTOdockmssg && MEDUSA_AUTOPILOT_MENU2){
        DISPLAY_MEDUSA_AUTOPILOT_MENU_SELECTOR2();
        }

        // The docking-ready message and the return-to-base warning each need the other flag to be
        // clear, so if both flags are set, neither message is shown.
        if(!DISPLAY_RETURNTOBASE && readyTOdockmssg){
        dockREADYmssg();
        }

        if(DISPLAY_RETURNTOBASE && !readyTOdockmssg){
        returnTOBASEmssg();
        // Once the return-to-base countdown reaches 1 or below, it is forced to 0 and the end
        // sequence is armed. Setting it to zero also stops the countdown block below from drawing
        // or decrementing it, because that block needs a value above 0.
        if(countDOWNtimer<=1.0f){
        countDOWNtimer = 0.0f;
        BIGBANG = true;
        }
        }

        }//if not respawning
        }

        //COUNT DOWN **
        if(countDOWNtimer>0.0f && gameMANAGER>=4.0f && gameMANAGER<6.0f)
        {
        //RENDER TIMER TO 2D OVERLAY
        //conversion float to string
        int t = (int)countDOWNtimer;
        // The timer is truncated to a whole number, so 45.99 shows as 45, and any value between 0
        // and 1 shows as 0.
        string display_time = t.ToString();
        // Counts of 100 and above are not drawn. A timer started at 150 stays hidden for its first
        // 5000 frames, since it loses 0.01 per frame.
        if(t<100.0f)
        {
        if(t>0 && !DISPLAY_RETURNTOBASE){
        // Without a return-to-base warning, the count is drawn once, 21 pixels above the bottom
        // edge, near the horizontal centre.
        SampleDraw.DrawText (display_time, 0xFFFFCC00, halfWIDTH-3, graphics.Screen.Height-21);//RENDER TO FRAME COUNTDOWN
        SampleDraw.RemoveSprite(display_time);
        }

        // During the return-to-base warning, the count is drawn twice near the top at y = 22: once
        // 230 pixels left of centre and once 218 pixels right of it.
        if(t>0 && DISPLAY_RETURNTOBASE){
        int spaceVAR = 22;
        SampleDraw.DrawText (display_time, 0xFFFFCC00, halfWIDTH-230, spaceVAR);//RENDER TO FRAME UPPER COUNTDOWN
        SampleDraw.RemoveSprite(display_time);
        SampleDraw.DrawText (display_time, 0xFFFFCC00, halfWIDTH+218, spaceVAR);//RENDER TO FRAME UPPER COUNTDOWN
        SampleDraw.RemoveSprite(display_time);
        }

        // When the homebase is destroyed, the same pair is drawn at mid-height. If the
        // return-to-base warning is also on, both pairs appear.
        if(t>0 && Home_base_DESTROYED){
        int spaceVAR = halfHEIGHT;
        SampleDraw.DrawText (display_time, 0xFFFFCC00, halfWIDTH-230, spaceVAR);//RENDER TO FRAME UPPER COUNTDOWN
        SampleDraw.RemoveSprite(display_time);
        SampleDraw.DrawText (display_time, 0xFFFFCC00, halfWIDTH+218, spaceVAR);//RENDER TO FRAME UPPER COUNTDOWN
        SampleDraw.RemoveSprite(display_time);
        }

        // In turret control, with ASTEROIDS_MODE_STEP_COUNTER at 0, a banner is drawn along the
        // bottom edge. The long run of spaces pushes its two words to opposite sides. It shows
        // white !WARNING! when eR3 is above 3.07 and red RED ALERT otherwise, the same threshold
        // the PRESS FIRE blink uses.
        if(TURRET_CONTROL && ASTEROIDS_MODE_STEP_COUNTER == 0){//DISABLE FOR BONUS MODE

        // The displayed count is 0 only while the timer is between 0 and 1. At that point the
        // alien voice is told to stop looping.
        if(t==0){
        soundAlienVoice.Loop = false;
        }

        if(eR3 > 3.07f){
        SampleDraw.DrawText ("!WARNING!                                                                            !WARNING!", 0xBBFFFFFF, halfWIDTH-380, graphics.Screen.Height-21);//RENDER TO FRAME COUNTDOWN
        }else{
        SampleDraw.DrawText ("RED ALERT                                                                            RED ALERT", 0xFFFF0000, halfWIDTH-380, graphics.Screen.Height-21);//RENDER TO FRAME COUNTDOWN
        }

        }

        }
        // The timer drops by 0.01 per frame, which is one whole count per 100 frames; at 60 frames
        // per second, a count of 30 lasts 50 seconds. The last step can take it slightly below
        // zero, after which this block stops running.
        countDOWNtimer-=0.01f;//decrease count down dead line
        }

        // STAGE_COMPLETED runs for any stage below 6, including the briefing stages and values
        // under 4. Its timer falls by the same 0.01 per frame as the main countdown.
        if(countDOWNtimerSTAGE_COMPLETED>0.0f && gameMANAGER<6)//on level completed hi-jack countdown function for automating displaying messages for transiotion to next stage
        {
        STAGE_COMPLETED();//this TIME-based function is using the count down timer
        countDOWNtimerSTAGE_COMPLETED-=0.01f;
        }

        }//end if NOT PAUSE based
        // base.Render runs on every call, paused or not, after all of this frame's drawing.
        base.Render ();

        }//end RENDER
}//end class
}//end namespace
