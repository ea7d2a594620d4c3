/*
 * Draws the alien base for one frame, unless abSHflag is 2 and RENDER_ALBASE_FL is false. When
 * drawn, the base, its top section, an optional deflector shield and the replicator effects share
 * one world position and tilt, and each is sized through the program's position offset. Every
 * model is drawn in the same order: set the world matrix, update, then draw with the shared
 * program. A radar mark is drawn separately.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Audio;

using Sce.PlayStation.HighLevel;

using Sce.PlayStation.HighLevel.Model;


namespace Sce.PlayStation.Framework       
{
public partial class GameFrameworkCosmos : GameFramework
    {
		/// <summary>
		/// When true, the full base is drawn followed by its top section; when false, only the top
		/// section is drawn, with a fixed tilt.
		/// </summary>
		public bool RENDER_ALBASE_MDX;	

	
public void ALIEN_BASE_RENDER()
{

BasicParameters par= GameFramework.program.Parameters;
// The radar mark below is checked on its own, so it can still appear when the base is skipped.
if ((abSHflag != 2)||(RENDER_ALBASE_FL)) 
{
Matrix4 aaWORLD;
if (RENDER_ALBASE_MDX){
aaWORLD= Matrix4.Translation(new Vector3(RENDER_ALBASE_X, abSHZ-2.0f, RENDER_ALBASE_Y))*Matrix4.RotationXyz(0, abSHR, abSHT);
// Every model reads the same par, so each draw sets its offset again.
par.SetPositionOffset(0.0f,0.0f,0.0f,1.8f*grid_scale);														
GameFramework.Alienbase.SetWorldMatrix(ref aaWORLD);
GameFramework.Alienbase.Update();
GameFramework.Alienbase.Draw(graphics,GameFramework.program);	


// The top section reuses the base's matrix, but abELEVATOR minus 2 shifts its offset.
par.SetPositionOffset(0.0f,0.0f,-2.0f+abELEVATOR,2.4f*grid_scale);													
GameFramework.HomebaseTOP.SetWorldMatrix(ref aaWORLD);
GameFramework.HomebaseTOP.Update();
GameFramework.HomebaseTOP.Draw(graphics,GameFramework.program);
}
 else 
{
// Tilt is fixed at 0.073 here instead of following abSHR.
aaWORLD= Matrix4.Translation(new Vector3(RENDER_ALBASE_X, abSHZ-2.0f, RENDER_ALBASE_Y))*Matrix4.RotationXyz(0, 0.073f, abSHT);
par.SetPositionOffset(0.0f,0.0f,-2.0f+abELEVATOR,2.8f*grid_scale);														
GameFramework.HomebaseTOP.SetWorldMatrix(ref aaWORLD);
GameFramework.HomebaseTOP.Update();
GameFramework.HomebaseTOP.Draw(graphics,GameFramework.program);
}	

if ((alienBASEdeflector)&&(!smallALIENbase)){
aaWORLD= Matrix4.Translation(new Vector3(RENDER_ALBASE_X, abSHZ-6.0f, RENDER_ALBASE_Y))*Matrix4.RotationXyz(0, abSHR, abSHT);														
par.SetPositionOffset(0.0f,0.0f,0.0f,(120.0f+eZZ*8)*grid_scale);
GameFramework.Shield.SetWorldMatrix(ref aaWORLD);
GameFramework.Shield.Update();
GameFramework.Shield.Draw(graphics,GameFramework.program);
}
// The small base's shield sits 2 units higher and starts from 60 instead of 120. For example, eZZ
// of 1 gives (60+8)*grid_scale.
if ((alienBASEdeflector)&&(smallALIENbase)){
aaWORLD= Matrix4.Translation(new Vector3(RENDER_ALBASE_X, abSHZ-4.0f, RENDER_ALBASE_Y))*Matrix4.RotationXyz(0, abSHR, abSHT);														
par.SetPositionOffset(0.0f,0.0f,0.0f,(60.0f+eZZ*8)*grid_scale);
GameFramework.Shield.SetWorldMatrix(ref aaWORLD);
GameFramework.Shield.Update();
GameFramework.Shield.Draw(graphics,GameFramework.program);
}
if (abREPLICATOR){
Matrix4 aaWORLDreplicator= Matrix4.Translation(new Vector3(RENDER_ALBASE_X, abSHZ-14.0f, RENDER_ALBASE_Y))*Matrix4.RotationXyz(0, -abSHR+abREPLICATORrotation, abSHT);														
par.SetPositionOffset(0.0f,0.0f,0.0f,abREPLICATORsc*grid_scale);
GameFramework.Replicator.SetWorldMatrix(ref aaWORLDreplicator);
GameFramework.Replicator.Update();
GameFramework.Replicator.Draw(graphics,GameFramework.program);
}
if (abREPLICATORflash){
// The flash rises by a quarter of its own scale, so a scale of 8 lifts it 2 units. It spins 1000
// times the replicator's rotation and has no tilt.
Matrix4 aaWORLDreplicatorFLASH= Matrix4.Translation(new Vector3(RENDER_ALBASE_X, abSHZ-14.0f+abREPLICATORflashSC/4.0f, RENDER_ALBASE_Y))*Matrix4.RotationXyz(0, -abSHR+abREPLICATORrotation*1000.0f, 0);														
par.SetPositionOffset(0.0f,0.0f,0.0f,abREPLICATORflashSC*grid_scale);
GameFramework.ReplicatorFlash.SetWorldMatrix(ref aaWORLDreplicatorFLASH);
GameFramework.ReplicatorFlash.Update();
GameFramework.ReplicatorFlash.Draw(graphics,GameFramework.program);
}
}

if (RENDER_ALBradar_FL){
EcolorUNIT= 0xFFFF0000;
// A 9x9 red square spans X-4 to X+4. The white 9x3 bar then covers its middle rows, Y-1 to Y+1.
SampleDraw.FillRect(EcolorUNIT, (RENDER_ALBradar_X - 4),(RENDER_ALBradar_Y - 4), 9 , 9);
 
EcolorUNIT= 0xFFFFFFFF;
SampleDraw.FillRect(EcolorUNIT, (RENDER_ALBradar_X - 4),(RENDER_ALBradar_Y - 1), 9 , 3);
}

}

}//CLASS

}//namespace
