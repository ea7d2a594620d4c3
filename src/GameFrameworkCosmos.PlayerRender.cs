/*
 * Draws the player's craft and its attached effects, the spinning shield and the player's active
 * shots, using state shared across this partial class. PLAYER_RENDER takes one of three paths: an
 * aiming marker in turret control, a manual-pilot craft with its carried asset and level-cell
 * changes, or the default craft with collision flash and exhaust. Each draw sets the offset on
 * program.Parameters, then the model's world matrix, then calls Update and Draw. The counters
 * plyCOLLISION and pExhCounter, and the flags pExhFLAG and pColFL, are used up or reset by these
 * calls.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.Model;



namespace Sce.PlayStation.Framework
{
	public partial class GameFrameworkCosmos : GameFramework
	{
		/// <summary>
		/// Last index pExhCounter reaches before it wraps to 0, so it must stay below fmax.
		/// </summary>
		public int pExhMAX;

		public float pSc = 1;
		/// <summary>
		/// Each entry divides the exhaust scale; for example, 1 gives pSc / 0.33, about 3.03 * pSc.
		/// </summary>
		public float[] pExarray = new float[fmax];
		public float[] FY = new float[fmax];
		/// <summary>
		/// A nonzero entry marks a shot slot as live for PLY_FIRE_RENDER, which reads FY for its
		/// depth position and GDEG for its Y rotation.
		/// </summary>
		public float[] FLG = new float[fmax];
		public float[] GDEG = new float[fmax];

		public void PLAYER_RENDER ()
		{
BasicParameters para2 = program.Parameters;

if (TURRET_CONTROL)
{
Matrix4 world3 = Matrix4.Translation(new Vector3(-TURRET_CONTROL_X_CELOWNIK,pZ,-TURRET_CONTROL_Y_CELOWNIK))*Matrix4.RotationXyz(0,rr,0);
para2.SetPositionOffset(0,0,-5,1);
MenuSelect.SetWorldMatrix (ref world3);
MenuSelect.Update ();
MenuSelect.Draw (graphics,program);
}
else {	
if (!FIRST_PERSON_VP) {
if (player_RENDER) {
if (MEDUSA_PILOT_MANUAL) {
Matrix4 RoR = Matrix4.RotationY ((float)(-pTa));
Matrix4 world_ply = Matrix4.Translation (new Vector3 (pX * view_modeADJ, pZ, pY * view_modeADJ)) * Matrix4.RotationXyz (mconvert, OPTI_pR_rad - 0.54f, 0) * RoR;
if (PLAYER_RENDER_ON) {
			
			para2.SetPositionOffset (0, 0, -dockingOFFset * 0.5f, 1f);
			Ufo5.SetWorldMatrix (ref world_ply);
			Ufo5.Update ();
			Ufo5.Draw (graphics, program);
		

		// The flash shrinks as the counter falls by one per frame; for example, 10 gives scale
		// 1.75 - 0.75 = 1.0.
		if (plyCOLLISION > 0) {
			para2.SetPositionOffset (0, 0, -dockingOFFset * 0.5f, 1.75f - (plyCOLLISION * 0.075f));
			Explosion15.SetWorldMatrix (ref world_ply);
			Explosion15.Update ();
			Explosion15.Draw (graphics, program);
			plyCOLLISION--;
		}


		// While carrying nothing, standing on the mine cell with the red bar below the blue one
		// writes 74 into that cell.
		if (PLY_MEDUSA_ASSET == 0) {
			int xM = (int)XlevelX;
			int yM = (int)YlevelY;
			if ((xM == minePOSxARRAY) && (yM == minePOSyARRAY) && (CONTROLL_BAR_RED < CONTROLL_BAR_BLUE)) {
				level [xM, yM, 0] = 74f;
			}
		}
		
		if (PLY_MEDUSA_ASSET == 1) 
		{
			Matrix4 World_RoRRRa = Matrix4.Translation(new Vector3(pX*view_modeADJ,pZ,pY*view_modeADJ))*Matrix4.RotationXyz(mconvert,OPTI_pR_rad-3.14f,0)*RoR;
			para2.SetPositionOffset (0,0,-dockingOFFset*0.5f+1f,trSC+0.8f);
			Turret5.SetWorldMatrix (ref World_RoRRRa);
			Turret5.Update ();
			Turret5.Draw (graphics,program);
		
		int xM = (int)XlevelX;
		int yM = (int)YlevelY;
		// The spawn-code cell becomes 71 only when it holds no enemy and its topography flag is
		// true.
		if ((enemy_level[xM,yM] == 0) && (level[xM,yM,0]==MEDUSA_SPANN_CODE) && (level_topography[(int)XlevelX,(int)YlevelY])) 
		{
			level[xM,yM,0]=71f;
		}
	}
	
	if (PLY_MEDUSA_ASSET == 2) 
	{
		Matrix4 World_RoRRRa = Matrix4.Translation(new Vector3(pX*view_modeADJ,pZ,pY*view_modeADJ))*Matrix4.RotationXyz(mconvert,OPTI_pR_rad-3.14f,0)*RoR;
		para2.SetPositionOffset (0,0,-dockingOFFset*0.5f+1.4f, bombSC);
		Bomb.SetWorldMatrix (ref World_RoRRRa);
		Bomb.Update ();
		Bomb.Draw (graphics, program);
		
		int xM = (int)XlevelX;
		int yM = (int)YlevelY;
		if ((enemy_level [xM, yM] == 0) && (level [xM, yM,0] == 99f)) 
		{
			level[xM,yM,0]=76f;
		}
	}
	
	if ((PLY_MEDUSA_ASSET == 21)) 
	{
		para2.SetPositionOffset (0,0,medusa_loadingZ+(-dockingOFFset*0.5f),1f);
		Bluerock.SetWorldMatrix (ref world_ply);
		Bluerock.Update ();
		Bluerock.Draw (graphics, program);
	}

}

} 

else {
Matrix4 world_ply = Matrix4.Translation(new Vector3(pX*view_modeADJ,pZ,pY*view_modeADJ))*Matrix4.RotationXyz(mconvert,OPTI_pR_rad-3.142f,(float)(pTa));

		if (PLAYER_RENDER_ON) {
			para2.SetPositionOffset (0,0,-dockingOFFset*0.5f, pSc);
			ProjectX.SetWorldMatrix (ref world_ply);
			ProjectX.Update ();
			ProjectX.Draw (graphics, program);
		
		if (plyCOLLISION > 0) {
			// The bumper scale shrinks as the counter falls; for example, 4 gives 1 - 0.2 = 0.8.
			para2.SetPositionOffset (0,0,-dockingOFFset*0.5f, 1f-plyCOLLISION*0.05f);
			ProjectX_bumper.SetWorldMatrix (ref world_ply);
			ProjectX_bumper.Update ();
			ProjectX_bumper.Draw (graphics, program);
			plyCOLLISION--;
		}

		// Exhaust is drawn only when moving faster than 0.01 and not sliding; its height rises
		// with speed, so pMv 0.1 gives 1.0.
		if ((pMv > 0.01) && !plSlide) {
			float exDIVn = pExarray [pExhCounter];
			if (pExhCounter < pExhMAX) {
				pExhCounter++;
			} else {
				pExhCounter = 0;
			}
			float EXH_yLoc = (float)(0.8 + (pMv * 2));

			para2.SetPositionOffset (0, EXH_yLoc, -0.04f, pSc / (exDIVn * 0.33f));
			Exhaust.SetWorldMatrix (ref world_ply);
			Exhaust.Update ();
			Exhaust.Draw (graphics, program);

		}
}
		// This check sits outside the PLAYER_RENDER_ON test, and clearing pExhFLAG limits it to
		// one slide puff each time the flag is set.
		if (plSlide && pExhFLAG) {
			
			float exDIVn = pExarray [pExhCounter];
			if (pExhCounter < pExhMAX) {
				pExhCounter++;
			} else {
				pExhCounter = 0;
			}
			float EXH_yLoc = 0.9f;
			
			para2.SetPositionOffset (0, EXH_yLoc, -0.04f, pSc / (exDIVn * 0.33f));
			Exhaust.SetWorldMatrix (ref world_ply);
			Exhaust.Update ();
			Exhaust.Draw (graphics, program);
			
			pExhFLAG=false;
		}
}
}
}
}
}

		public void SHIELD_RENDER ()
		{
		if (pColFL==1){
		BasicParameters para2 = program.Parameters;
		// The shield turns about X and Y by sHr degrees, which grows by 4 each frame it is drawn.
		Matrix4 wldHowOb = Matrix4.Translation(new Vector3(0,pZ+(dockingOFFset/2),0)) * Matrix4.RotationXyz(FMath.Radians(sHr),FMath.Radians(sHr),FMath.Radians(0));
			if (MEDUSA_PILOT_MANUAL)
			{
				para2.SetPositionOffset (0, 0, 0, 20);
			}
			else
			{
				para2.SetPositionOffset (0, 0, 0, 13);
			}
		Shield.SetWorldMatrix (ref wldHowOb);
		Shield.Update ();
		Shield.Draw (graphics,program);
		// The reset means the shield appears only on frames where pColFL has been set to 1 again.
		pColFL=0;
		sHr+=4;
	}
}
		
		public void PLY_FIRE_RENDER ()
		{
			int i = 0;
			// Only the first MAXFG slots are scanned, so MAXFG must not exceed fmax.
			for (i = 0; i < MAXFG; i++)
			{		
				if (FLG [i] != 0)
				{
					BasicParameters para2 = program.Parameters;
					Matrix4 world_fire = Matrix4.Translation (new Vector3(FX[i], bZ, FY[i])) * Matrix4.RotationXyz (mconvert,GDEG[i],bAv);
					para2.SetPositionOffset (0,0,0,3);
					
					Bullet.SetWorldMatrix(ref world_fire);
					Bullet.Update();
					Bullet.Draw(graphics,program);

				}
			}
		}
	}
}
