/*
 * Explosions and shots are kept in fixed pools of parallel arrays, where a slot is live while its
 * flag is nonzero, and are drawn each frame. EXPLOSION_INIT copies the staged values (explXt,
 * explMINt and the like) into the first free explosion slot. EXPLOSION_UPDATE grows, raises and
 * turns each live slot and frees it once its size passes its target. EXPLOSION_RENDER and
 * PLYASSET_FIRE_RENDER add the eXX/eYY offset to each stored position and cull it against the
 * shared minX..maxX and minY..maxY window. Each then sets a scale offset on the shared shader
 * parameters and draws a model picked by the slot's type or flag.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.Model;

namespace Sce.PlayStation.Framework
{
	public partial class GameFrameworkCosmos : GameFramework
	{
		/// <summary>
		/// Both render methods cull against these bounds. OPTI_pR_rad gives the Z-axis rotation of
		/// explosions in first-person view.
		/// </summary>
		private float OPTI_pR_rad, minX, maxX, minY, maxY;

		/// <summary>
		/// Switches EXPLOSION_RENDER between the fixed first-person orientation and heights and the
		/// per-slot yaw and explZ height.
		/// </summary>
		public bool FIRST_PERSON_VP = false;
		/// <summary>
		/// Counts the explosion slots that passed culling, with one increment per slot per
		/// EXPLOSION_RENDER call.
		/// </summary>
		public int fxDISPLAY = 0;
		/// <summary>
		/// Parallel per-slot arrays. These instance initializers can use explMAX, declared below,
		/// because static fields are initialized before any instance is built, so each array has 50
		/// entries.
		/// </summary>
		public int[] explFLAG = new int[explMAX], explTYPE = new int[explMAX];
		public float[] explX = new float[explMAX], explY = new float[explMAX],explZ = new float[explMAX],explR = new float[explMAX],explSMAX = new float[explMAX], explSIZE = new float[explMAX], explSPEED = new float[explMAX];
		/// <summary>
		/// Added to explR on each update for every type except 9, so type 9 keeps the yaw it was
		/// spawned with.
		/// </summary>
		public float explRstep = 0.1f;
		public static int explMAX = 50;
		/// <summary>
		/// Size of the shot pool. The first render loop covers indices 0 to 93 and the rocket loop
		/// covers 95 to 99.
		/// </summary>
		public static int turMAXFG = 100;
		public int[] turFLG = new int[turMAXFG];
		public float[] turFX = new float[turMAXFG], turFY = new float[turMAXFG];
		public double[] turGDEG = new double[turMAXFG]; 
		/// <summary>
		/// PLYASSET_FIRE_RENDER compares each slot's turFF against turFFmax to choose the shot
		/// model or the burst model. For rocket slots, a value above 27 adds the exhaust model.
		/// </summary>
		public int[] turFF = new int[turMAXFG];
		public int turFFmax;
		public float bSc;
		
		public void PLYASSET_FIRE_RENDER()
		{	
			int i = 0;
			float x, y, zz;
			BasicParameters bBB;
			Matrix4 matrixA;
			// Stops six short of the pool end, so the highest slots are handled only by the rocket
			// loop below.
			for(i=0;i<turMAXFG-6;i++)
			{
				if(turFLG[i] != 0)
				{
      		  	x = turFX[i]+eXX; y = turFY[i]+eYY;
      		  	zz = -0.7f;
        			// The bounds are exclusive, so a shot exactly on an edge is not drawn.
        			if(x > minX && x < maxX && y > minY && y < maxY)
					{
						// Example: with turFFmax 10, a slot with turFF 3 and flag 2 draws Bullet2.
						// The same slot with flag 7, or any slot with turFF at or above 10, draws
						// the Explosion model instead.
						if(turFF[i] < turFFmax && (turFLG[i] <= 5 || turFLG[i] == 20))
						{
        					bBB = GameFramework.program.Parameters;
        					// Flag 20 sits at -0.1 rather than -0.7 before both are multiplied by
        					// grid_scale.
        					if(turFLG[i] == 20){zz = -0.1f;}
        					matrixA = Matrix4.Translation(new Vector3(x, zz*grid_scale, y)) * Matrix4.RotationXyz(mconvert,(float)turGDEG[i], bAv);
        					bBB.SetPositionOffset(0.0f,0.0f,0.0f,bSc-0.1f);
							GameFramework.Bullet2.SetWorldMatrix(ref matrixA);
							GameFramework.Bullet2.Update();
							GameFramework.Bullet2.Draw(graphics, GameFramework.program);
						}
						else
						{
							bBB = GameFramework.program.Parameters;
							// The burst fallback keeps the -0.7 height and spins only around Y by
							// a fifth of bAv.
							matrixA = Matrix4.Translation(new Vector3(x, zz*grid_scale, y)) * Matrix4.RotationXyz(0.0f, bAv*0.2f, 0.0f);
							bBB.SetPositionOffset(0.0f,0.0f,0.0f,11.0f);
							GameFramework.Explosion.SetWorldMatrix(ref matrixA);
							GameFramework.Explosion.Update();
							GameFramework.Explosion.Draw(graphics, GameFramework.program);
						}
					}
				}
			}

			// Only flags 10 to 19 are drawn here, so other nonzero flags in these slots are
			// skipped.
			for(i=(turMAXFG-5);i<turMAXFG;i++)
			{
				if(turFLG[i] >= 10 && turFLG[i] < 20)
				{
      		  	x = turFX[i]+eXX; y = turFY[i]+eYY;
					zz = -0.7f;
       				if(x > minX && x < maxX && y > minY && y < maxY)
					{
       					bBB = GameFramework.program.Parameters;
   						// The height is zz+0.5, which is -0.2, and is not multiplied by grid_scale
   						// as in the first loop.
   						matrixA = Matrix4.Translation(new Vector3(x, zz+0.5f, y)) * Matrix4.RotationXyz(mconvert,(float)turGDEG[i], eR3);
       					bBB.SetPositionOffset(0.0f,0.0f,0.0f,bSc+2f);
						GameFramework.Rocket.SetWorldMatrix(ref matrixA);
						GameFramework.Rocket.Update();
						GameFramework.Rocket.Draw(graphics, GameFramework.program);
						// The exhaust reuses the rocket's matrix and scale offset, so it follows
						// the rocket's position and rotation.
						if(turFF[i] > 27){GameFramework.Exhaust2.SetWorldMatrix(ref matrixA);GameFramework.Exhaust2.Update();GameFramework.Exhaust2.Draw(graphics, GameFramework.program);}
					}
				}
			}
		}

	/// <summary>
	/// Each live, visible slot is drawn with the model tied to its type. Types with no matching
	/// branch draw nothing but are still counted in fxDISPLAY.
	/// </summary>
	public void EXPLOSION_RENDER()
	{
		float x, y, xx, yy, zz, zExA, zExB, zExC;
		BasicParameters bBB;
		Matrix4 matrixA, matrixA2, matrix3;
		for (int i = 0; i < explMAX; i++)
		{
			if (explFLAG[i] > 0)
      	  		{
					x = explX [i]+eXX; y = explY [i]+eYY;
					// RotationXyz below receives zz, yy, xx as its X, Y and Z angles. First person
					// gives X 1.57 and Z -OPTI_pR_rad with fixed heights; otherwise only Y is set,
					// from explR, and every height is explZ.
					if(FIRST_PERSON_VP)
					{
						xx = -OPTI_pR_rad;
						zz = 1.57f;
						yy = 0f;

						zExA = 0.1f;
						zExB = -0.7f;
						zExC = -0.15f;
					}
					else
					{
						xx = 0f;
						yy = explR [i];
						zz = 0f;
						zExA = explZ [i];
						zExB = zExA;
						zExC = zExA;
          	    }
        			if(x > minX && x < maxX && y > minY && y < maxY)
					{
        				bBB = GameFramework.program.Parameters;
						// Type 1 always uses explZ for height, even in first person, and draws at
						// half the usual size.
						if(explTYPE[i] == 1)
            			   {
							zz = explZ[i];
   							matrixA = Matrix4.Translation(new Vector3(x, zz, y)) * Matrix4.RotationXyz(0.0f, explR [i], 0.0f);
        					bBB.SetPositionOffset(0.0f,0.0f,0.0f,0.5f*explSIZE[i]*grid_scale);
							GameFramework.Explosion2.SetWorldMatrix(ref matrixA);
							GameFramework.Explosion2.Update();
							GameFramework.Explosion2.Draw(graphics, GameFramework.program);
           				}
           				if(explTYPE[i] == 2)
						{
   							// Types 2, 3, 5, 6, 8 and 10 share this view-dependent rotation and
   							// the zExA height, and differ only in model.
   							matrixA = Matrix4.Translation(new Vector3(x, zExA, y)) * Matrix4.RotationXyz(zz, yy, xx);
        					bBB.SetPositionOffset(0.0f,0.0f,0.0f,explSIZE[i]*grid_scale);
							GameFramework.Explosion.SetWorldMatrix(ref matrixA);
							GameFramework.Explosion.Update();
							GameFramework.Explosion.Draw(graphics, GameFramework.program);
						}
           				if(explTYPE[i] == 3)
						{
   							matrixA = Matrix4.Translation(new Vector3(x, zExA, y)) * Matrix4.RotationXyz(zz, yy, xx);
        					bBB.SetPositionOffset(0.0f,0.0f,0.0f,explSIZE[i]*grid_scale);
							GameFramework.Explosion4.SetWorldMatrix(ref matrixA);
							GameFramework.Explosion4.Update();
							GameFramework.Explosion4.Draw(graphics, GameFramework.program);
						}
             			if(explTYPE[i] == 4)
            			    {
   							// Types 4 and 7 ignore the view mode's rotation and yaw by explR
   							// alone.
   							matrixA = Matrix4.Translation(new Vector3(x, zExA, y)) * Matrix4.RotationXyz(0.0f, explR [i], 0.0f);
        					bBB.SetPositionOffset(0.0f,0.0f,0.0f,explSIZE[i]*grid_scale);
							GameFramework.Explosion7.SetWorldMatrix(ref matrixA);
							GameFramework.Explosion7.Update();
							GameFramework.Explosion7.Draw(graphics, GameFramework.program);
           				}
             			if(explTYPE[i] == 5)
            			    {
   							matrixA = Matrix4.Translation(new Vector3(x, zExA, y)) * Matrix4.RotationXyz(zz, yy, xx);
        					bBB.SetPositionOffset(0.0f,0.0f,0.0f,explSIZE[i]*grid_scale);
							GameFramework.Explosion5.SetWorldMatrix(ref matrixA);
							GameFramework.Explosion5.Update();
							GameFramework.Explosion5.Draw(graphics, GameFramework.program);
           				}
             			if(explTYPE[i] == 6)
            			    {
   							matrixA = Matrix4.Translation(new Vector3(x, zExA, y)) * Matrix4.RotationXyz(zz, yy, xx);
        					bBB.SetPositionOffset(0.0f,0.0f,0.0f,explSIZE[i]*grid_scale);
							GameFramework.Explosion6.SetWorldMatrix(ref matrixA);
							GameFramework.Explosion6.Update();
							GameFramework.Explosion6.Draw(graphics, GameFramework.program);
           				}
             			if(explTYPE[i] == 7)
            			    {
   							matrixA = Matrix4.Translation(new Vector3(x, zExA, y)) * Matrix4.RotationXyz(0.0f, explR [i], 0.0f);
        					bBB.SetPositionOffset(0.0f,0.0f,0.0f,explSIZE[i]*grid_scale);
							GameFramework.Explosion15.SetWorldMatrix(ref matrixA);
							GameFramework.Explosion15.Update();
							GameFramework.Explosion15.Draw(graphics, GameFramework.program);
           				}
             			if(explTYPE[i] == 8)
            			    {
   							matrixA = Matrix4.Translation(new Vector3(x, zExA, y)) * Matrix4.RotationXyz(zz, yy, xx);
        					bBB.SetPositionOffset(0.0f,0.0f,0.0f,explSIZE[i]*grid_scale);
							GameFramework.Explosion8.SetWorldMatrix(ref matrixA);
							GameFramework.Explosion8.Update();
							GameFramework.Explosion8.Draw(graphics, GameFramework.program);
           				}
             			// In first person, type 9 is drawn twice with the same yaw, offset by 3.14
             			// from explR. The copies are tilted +1 and -1 radian around Z.
             			if(explTYPE[i] == 9 && FIRST_PERSON_VP)
            			    {
   							matrix3 = Matrix4.Translation(new Vector3(x, zExA, y)) * Matrix4.RotationXyz(0.0f, explR [i]-3.14f, 1f);
        					bBB.SetPositionOffset(0.0f,0.0f,0.0f,explSIZE[i]*grid_scale);
							GameFramework.Explosion9.SetWorldMatrix(ref matrix3);
							GameFramework.Explosion9.Update();
							GameFramework.Explosion9.Draw(graphics, GameFramework.program);
						
							matrix3 = Matrix4.Translation(new Vector3(x, zExA, y)) * Matrix4.RotationXyz(0.0f, explR [i]-3.14f, -1f);
							GameFramework.Explosion9.SetWorldMatrix(ref matrix3);
							GameFramework.Explosion9.Update();
							GameFramework.Explosion9.Draw(graphics, GameFramework.program);
						}
             			if(explTYPE[i] == 9 && !FIRST_PERSON_VP)
            			    {
   							matrixA = Matrix4.Translation(new Vector3(x, zExA, y)) * Matrix4.RotationXyz(0.0f, explR [i]-3.14f, 0.0f);
        					bBB.SetPositionOffset(0.0f,0.0f,0.0f,explSIZE[i]*grid_scale);
							GameFramework.Explosion9.SetWorldMatrix(ref matrixA);
							GameFramework.Explosion9.Update();
							GameFramework.Explosion9.Draw(graphics, GameFramework.program);
           				}
             			if(explTYPE[i] == 10)
            			    {
   							matrixA = Matrix4.Translation(new Vector3(x, zExA, y)) * Matrix4.RotationXyz(zz, yy, xx);
        					bBB.SetPositionOffset(0.0f,0.0f,0.0f,explSIZE[i]*grid_scale);
							GameFramework.Explosion10.SetWorldMatrix(ref matrixA);
							GameFramework.Explosion10.Update();
							GameFramework.Explosion10.Draw(graphics, GameFramework.program);
           				}
             			// Type 11 matches type 10's model and rotation but always sits at explZ.
             			if(explTYPE[i] == 11)
            			    {
   							matrixA = Matrix4.Translation(new Vector3(x, explZ[i], y)) * Matrix4.RotationXyz(zz, yy, xx);
        					bBB.SetPositionOffset(0.0f,0.0f,0.0f,explSIZE[i]*grid_scale);
							GameFramework.Explosion10.SetWorldMatrix(ref matrixA);
							GameFramework.Explosion10.Update();
							GameFramework.Explosion10.Draw(graphics, GameFramework.program);
           				}
             			// Type 12 is turned by 3.14 from explR and drawn at half size with
             			// Explosion1.
             			if(explTYPE[i] == 12)
            			    {
							zz = explZ[i];
   							matrixA = Matrix4.Translation(new Vector3(x, zz, y)) * Matrix4.RotationXyz(0.0f, explR [i]-3.14f, 0.0f);
        					bBB.SetPositionOffset(0.0f,0.0f,0.0f,0.5f*explSIZE[i]*grid_scale);
							GameFramework.Explosion1.SetWorldMatrix(ref matrixA);
							GameFramework.Explosion1.Update();
							GameFramework.Explosion1.Draw(graphics, GameFramework.program);
           				}
						if(explTYPE[i] == 14)
						{
   							// Type 14 spins by asterRY on Y and Z. In first person its height is
   							// the fixed 0.1, whereas type 18 below always uses explZ.
   							matrixA = Matrix4.Translation(new Vector3(x, zExA, y)) * Matrix4.RotationXyz(0.0f, asterRY, asterRY);
        					bBB.SetPositionOffset(0.0f,0.0f,0.0f,explSIZE[i]*grid_scale);
							GameFramework.Explosion14.SetWorldMatrix(ref matrixA);
							GameFramework.Explosion14.Update();
							GameFramework.Explosion14.Draw(graphics, GameFramework.program);
						}
						// Type 15 draws an unrotated Explosion2 at 0.4 of the size with a -0.5
						// third offset. It then draws the spinning Bluerock_seed at 0.5 of the
						// size, at the same position because matrixA2 builds on matrixA.
						if(explTYPE[i] == 15)
						{
							zExA = explZ[i];
   							matrixA = Matrix4.Translation(new Vector3(x, zExA, y));
        					bBB.SetPositionOffset(0.0f,0.0f,-0.5f,0.4f*explSIZE[i]*grid_scale);
							GameFramework.Explosion2.SetWorldMatrix(ref matrixA);
							GameFramework.Explosion2.Update();
							GameFramework.Explosion2.Draw(graphics, GameFramework.program);
							
							matrixA2 = matrixA * Matrix4.RotationXyz(0.0f, asterRY, asterRY);
        					bBB.SetPositionOffset(0.0f,0.0f,0.0f,0.5f*explSIZE[i]*grid_scale);
   							GameFramework.Bluerock_seed.SetWorldMatrix(ref matrixA2);
							GameFramework.Bluerock_seed.Update();
    						GameFramework.Bluerock_seed.Draw(graphics, GameFramework.program);
						}
           				
            				
           				// Types 16 and 17 reuse Explosion10. In first person they sit at -0.7 and
           				// -0.15; otherwise both use explZ.
           				if(explTYPE[i] == 16)
            			    {
        					matrixA = Matrix4.Translation(new Vector3(x, zExB, y)) * Matrix4.RotationXyz(zz, yy, xx);
        					bBB.SetPositionOffset(0.0f,0.0f,0.0f,explSIZE[i]*grid_scale);
							GameFramework.Explosion10.SetWorldMatrix(ref matrixA);
							GameFramework.Explosion10.Update();
							GameFramework.Explosion10.Draw(graphics, GameFramework.program);
           				}
           				if(explTYPE[i] == 17)
            			    {
        					matrixA = Matrix4.Translation(new Vector3(x, zExC, y)) * Matrix4.RotationXyz(zz, yy, xx);
        					bBB.SetPositionOffset(0.0f,0.0f,0.0f,explSIZE[i]*grid_scale);
							GameFramework.Explosion10.SetWorldMatrix(ref matrixA);
							GameFramework.Explosion10.Update();
							GameFramework.Explosion10.Draw(graphics, GameFramework.program);
           				}
            				
						if(explTYPE[i] == 18)
						{
							zExA = explZ [i];
   							matrixA = Matrix4.Translation(new Vector3(x, zExA, y)) * Matrix4.RotationXyz(0.0f, asterRY, asterRY);
        					bBB.SetPositionOffset(0.0f,0.0f,0.0f,explSIZE[i]*grid_scale);
							GameFramework.Explosion14.SetWorldMatrix(ref matrixA);
							GameFramework.Explosion14.Update();
							GameFramework.Explosion14.Draw(graphics, GameFramework.program);
						}
            			fxDISPLAY++;
					}
				}
			}
		}
		
		
		/// <summary>
		/// Each call advances every live slot by one step. Call it once per frame so growth and
		/// lifetime stay consistent.
		/// </summary>
		public void EXPLOSION_UPDATE()
		{
			for (int i = 0; i < explMAX; i++)
			{
				if (explFLAG[i] > 0)
				{
					// Height rises by a seventh of the speed. Example: size 1, speed 0.5 and
					// target 3 reach 3.5 on the fifth update, and the check below frees the slot.
					explSIZE [i] = explSIZE[i]+explSPEED[i]; 
					explZ[i] = explZ [i]+(explSPEED [i]/7f);
					if(explTYPE [i] != 9){explR [i] = explR [i]+explRstep;}
				}
				// These checks also run on free slots, where they only clear a flag that is
				// already 0. A slot with speed 0 never meets either condition, so it stays live.
				if(explSPEED[i] > 0)
				{
					if (explSIZE [i] > explSMAX [i])
						explFLAG [i] = 0; 
				}
				// A negative speed shrinks the slot, which is freed once its size drops below
				// explSMAX.
				if(explSPEED[i] < 0)
				{
					if (explSIZE [i] < explSMAX [i])
						explFLAG [i] = 0; 
				}
			}
		}

		/// <summary>
		/// The explosion starts in the lowest free slot. When all 50 slots are live, the request is
		/// dropped without effect.
		/// </summary>
		public void EXPLOSION_INIT()
		{
			for (int i = 0; i < explMAX; i++)
			{ 
				if (explFLAG[i] == 0)  // search slot
				{
					// set explosion variables
					explSIZE [i] = explMINt;
					explSMAX [i] = explMAXt;
					explX [i] = explXt;
					explY [i] = explYt;
					explZ [i] = explZt;
					explR [i] = explRt;
					explSPEED [i] = explSPDt;
					explTYPE [i] = explTYPEt;
					// The flag is set only after every field is filled, so render and update never
					// see a partly set slot as live.
					explFLAG [i] = 1;
					return;
				}
			}
		}

	}
}
