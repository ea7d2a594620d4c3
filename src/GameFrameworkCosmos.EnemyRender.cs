/*
 * Draws every active enemy slot for one frame and then plots its radar marker. For each index
 * below emax, slots flagged in eRENDERfl with a positive eENEMY pick a model from eENEMYtype (and,
 * for types 20, 30 and 60, from eMOVEtype), then set the shared program.Parameters and draw. Slots
 * in recharge state get a spinning Shield drawn after the body. Type 60 can carry an attachment
 * chosen by PLY_MEDUSA_ASSET. Separately, each slot flagged in EradarFL gets a 7x7 square at its
 * radar coordinates, coloured by type.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;	
using Sce.PlayStation.HighLevel.Model;

namespace Sce.PlayStation.Framework
{
	public partial class GameFrameworkCosmos : GameFramework
	{
		/// <summary>
		/// Shifts the type 60 body and its attachments through the second SetPositionOffset
		/// argument; attachments in the 60–70 and 80–90 branches are drawn only while it stays
		/// above -0.5.
		/// </summary>
		public float homebase_SIDESTEP_MEDUSA;
		public float medusa_loadingZ;
	    /// <summary>
	    /// Extra height added to zz for every type 30 body, and for its shield in the eMOVEtype 36
	    /// case.
	    /// </summary>
	    public float ZoffsetCARRIER;
		public float carrier_loadingZ;
		/// <summary>
		/// Only incremented in ENEMY_RENDER, once per slot that reaches the body-drawing block, so
		/// a per-frame count relies on the caller zeroing it first.
		/// </summary>
		public int enmemiesDISPLAY;
		/// <summary>
		/// Per-slot arrays sized 88, so emax must not exceed 88 or the loop indexes past them.
		/// </summary>
		public int[] enmSHAKEcounter = new int[88];
		public float[] enmSHAKE = new float[88];
		/// <summary>
		/// Indexed by enmSHAKEcounter values rather than slot numbers, so those counters must stay
		/// in 0..60.
		/// </summary>
		public int[] enmCLOAKtable = new int[61];
		public float[] eTa = new float[88];
		public bool[] eRENDERfl = new bool[88];
		public bool[] eRECHARGING = new bool[88];
		/// <summary>
		/// One rotation angle shared by all shields; it grows by 0.01 for each shield drawn, so
		/// shields spin faster when more are recharging in a frame.
		/// </summary>
		public float enmsHr;
		
		/// <summary>
		/// Radar screen coordinates per slot; the marker square is centred on them.
		/// </summary>
		public int[] EradarX = new int[88];
		public int[] EradarY = new int[88];
		public bool[] EradarFL = new bool[88];

		/// <summary>
		/// When set, this overrides the per-type radar colour for the slot.
		/// </summary>
		public  bool[] EcolorRED = new bool[88];
		public int[] Eradar_eTYPE = new int[88];
		
        public void ENEMY_RENDER()
        {
			for(int i = 0 ; i < emax ; i++)
			{
				// Every draw below reconfigures this same parameter object before its Draw call,
				// so each model must have its offsets set right before it is drawn.
				BasicParameters p = program.Parameters;
				if(eRENDERfl[i])
				{
					// Base height of the model. Example: eZ=1 and eZZ=2 gives 1.9 in first-person
					// view and 3 otherwise. Type 60 recomputes it without the -0.1.
					float zz;
					if(FIRST_PERSON_VP)
					{
						zz = eZ[i]+eZZ*0.5f-0.1f;
					}
					else
					{
						zz = eZ[i]+eZZ;
					}
					
					if(eENEMY[i] > 0)
					{
						Matrix4 w;
						Matrix4 sh;
						
						// The type branches are separate ifs, but their conditions never overlap,
						// so a slot draws at most one body. Unmatched types, for example 14 or
						// type 20 with eMOVEtype 17, draw nothing but are still counted.
						if(eENEMYtype[i]==1)
						{
							// The first two rotation angles, mconvert and eR1/eR2/eR3, are shared
							// by every slot of a kind; only eTa varies per slot.
							w=Matrix4.Translation(new Vector3(eRENDERx[i],zz,eRENDERy[i]))*Matrix4.RotationXyz(mconvert,eR1, eTa[i]);
							p.SetPositionOffset(0f, 0f, enmSHAKE[i], eSCL[i]*grid_scale);
							Ufo1.SetWorldMatrix(ref w);
							Ufo1.Update();
							Ufo1.Draw(graphics,program);
							
							if(eRECHARGING[i])
							{
								// The shield reuses the body's position but is rotated by the
								// shared enmsHr on two axes.
								sh=Matrix4.Translation(new Vector3(eRENDERx[i],zz,eRENDERy[i]))*Matrix4.RotationXyz(enmsHr, enmsHr, 0.0f);
								enmsHr+=0.01f; 
								// The shield's size grows with height. Example: zz=2 gives
								// (24+6)*grid_scale = 30*grid_scale. Ufo2 types use 25 instead of
								// 24.
								p.SetPositionOffset(0f, 0f, 0f,  (24+zz*3)*grid_scale);
								Shield.SetWorldMatrix(ref sh);
								Shield.Update();
								Shield.Draw(graphics,program);
							}
						}
						
						if(eENEMYtype[i]==2)
						{
							w=Matrix4.Translation(new Vector3(eRENDERx[i],zz,eRENDERy[i]))*Matrix4.RotationXyz(mconvert,eR2, eTa[i]);
							p.SetPositionOffset(0f, 0f, enmSHAKE[i], eSCL[i]*grid_scale);
							Ufo4.SetWorldMatrix(ref w);
							Ufo4.Update();
							Ufo4.Draw(graphics,program);
							if(eRECHARGING[i])
							{
								sh=Matrix4.Translation(new Vector3(eRENDERx[i],zz,eRENDERy[i]))*Matrix4.RotationXyz(enmsHr, enmsHr, 0.0f);
								enmsHr+=0.01f; 
								p.SetPositionOffset(0f, 0f, 0f,  (24+zz*3)*grid_scale);
								Shield.SetWorldMatrix(ref sh);
								Shield.Update();
								Shield.Draw(graphics,program);
							}
						}
						if(eENEMYtype[i]==3)
						{
							// Kamikaze takes its middle rotation angle from the per-slot
							// enmACCESSORY value instead of a shared angle, and sits 0.1 higher.
							w=Matrix4.Translation(new Vector3(eRENDERx[i],zz+0.1f,eRENDERy[i]))*Matrix4.RotationXyz(mconvert,enmACCESSORY[i],eTa[i]);
							p.SetPositionOffset(0f, 0f, enmSHAKE[i], eSCL[i]*grid_scale);
							Kamikaze.SetWorldMatrix(ref w);
							Kamikaze.Update();
							Kamikaze.Draw(graphics,program);
							if(eRECHARGING[i])
							{
								sh=Matrix4.Translation(new Vector3(eRENDERx[i],zz,eRENDERy[i]))*Matrix4.RotationXyz(enmsHr, enmsHr, 0.0f);
								enmsHr+=0.01f; 
								p.SetPositionOffset(0f, 0f, 0f,  (24+zz*3)*grid_scale);
								Shield.SetWorldMatrix(ref sh);
								Shield.Update();
								Shield.Draw(graphics,program);
							}
						}
						if(eENEMYtype[i]==4)
						{
							w=Matrix4.Translation(new Vector3(eRENDERx[i],zz+0.1f,eRENDERy[i]))*Matrix4.RotationXyz(mconvert,eR2, eTa[i]);
							p.SetPositionOffset(0f, 0f, enmSHAKE[i],eSCL[i]*grid_scale);
							Ufo3.SetWorldMatrix(ref w);
							Ufo3.Update();
							Ufo3.Draw(graphics,program);
							if(eRECHARGING[i])
							{
								sh=Matrix4.Translation(new Vector3(eRENDERx[i],zz,eRENDERy[i]))*Matrix4.RotationXyz(enmsHr, enmsHr, 0.0f);
								enmsHr+=0.01f; 
								p.SetPositionOffset(0f, 0f, 0f,  (24+zz*3)*grid_scale);
								Shield.SetWorldMatrix(ref sh);
								Shield.Update();
								Shield.Draw(graphics,program);
							}
						}
						// Types 5 through 12 and type 17 all draw Ufo2 with a 1.2 size factor and
						// the larger shield base.
						if((eENEMYtype[i]>4)&&(eENEMYtype[i]<13))
						{
							w=Matrix4.Translation(new Vector3(eRENDERx[i],zz,eRENDERy[i]))*Matrix4.RotationXyz(mconvert,eR3, eTa[i]);
							p.SetPositionOffset(0f, 0f, enmSHAKE[i],eSCL[i]*1.2f*grid_scale);
							Ufo2.SetWorldMatrix(ref w);
							Ufo2.Update();
							Ufo2.Draw(graphics,program);
							if(eRECHARGING[i])
							{
								sh=Matrix4.Translation(new Vector3(eRENDERx[i],zz,eRENDERy[i]))*Matrix4.RotationXyz(enmsHr, enmsHr, 0.0f);
								enmsHr+=0.01f; 
								p.SetPositionOffset(0f, 0f, 0f,  (25+zz*3)*grid_scale);
								Shield.SetWorldMatrix(ref sh);
								Shield.Update();
								Shield.Draw(graphics,program);
							}
						}
						if(eENEMYtype[i]==13)
						{
							w=Matrix4.Translation(new Vector3(eRENDERx[i],zz,eRENDERy[i]))*Matrix4.RotationXyz(mconvert,eR2, eTa[i]);
							p.SetPositionOffset(0f, 0f, enmSHAKE[i],eSCL[i]*1.2f*grid_scale);
							Robobomb.SetWorldMatrix(ref w);
							Robobomb.Update();
							Robobomb.Draw(graphics,program);
							if(eRECHARGING[i])
							{
								sh=Matrix4.Translation(new Vector3(eRENDERx[i],zz,eRENDERy[i]))*Matrix4.RotationXyz(enmsHr, enmsHr, 0.0f);
								enmsHr+=0.01f; 
								p.SetPositionOffset(0f, 0f, 0f,  (24+zz*3)*grid_scale);
								Shield.SetWorldMatrix(ref sh);
								Shield.Update();
								Shield.Draw(graphics,program);
							}
						}		
						if(eENEMYtype[i]==17)
						{
							w=Matrix4.Translation(new Vector3(eRENDERx[i],zz,eRENDERy[i]))*Matrix4.RotationXyz(mconvert,eR3, eTa[i]);
							p.SetPositionOffset(0f, 0f, enmSHAKE[i],eSCL[i]*1.2f*grid_scale);
							Ufo2.SetWorldMatrix(ref w);
							Ufo2.Update();
							Ufo2.Draw(graphics,program);
							if(eRECHARGING[i])
							{
								sh=Matrix4.Translation(new Vector3(eRENDERx[i],zz,eRENDERy[i]))*Matrix4.RotationXyz(enmsHr, enmsHr, 0.0f);
								enmsHr+=0.01f; 
								p.SetPositionOffset(0f, 0f, 0f,  (25+zz*3)*grid_scale);
								Shield.SetWorldMatrix(ref sh);
								Shield.Update();
								Shield.Draw(graphics,program);
							}
						}
						
						
						
						// Type 20 always draws Ufo5 0.1 higher. Depending on eMOVEtype, Bluerock
						// may be added and only 16 gets a shield.
						if((eENEMYtype[i]==20)&&(eMOVEtype[i]==20))
						{
							w=Matrix4.Translation(new Vector3(eRENDERx[i],zz+0.1f,eRENDERy[i]))*Matrix4.RotationXyz(mconvert,eR1, eTa[i]);
							p.SetPositionOffset(0f, 0f, enmSHAKE[i],eSCL[i]*grid_scale);
							Ufo5.SetWorldMatrix(ref w);
							Ufo5.Update();
							Ufo5.Draw(graphics,program);
						}
						if((eENEMYtype[i]==20)&&(eMOVEtype[i]==21))
						{
							w=Matrix4.Translation(new Vector3(eRENDERx[i],zz+0.1f,eRENDERy[i]))*Matrix4.RotationXyz(mconvert,eR1, eTa[i]);
							p.SetPositionOffset(0f, 0f, enmSHAKE[i],eSCL[i]*grid_scale);
							Ufo5.SetWorldMatrix(ref w);
							Ufo5.Update();
							Ufo5.Draw(graphics,program);	
							// Bluerock reuses the Ufo5 world matrix, so it follows the body. Its
							// third offset comes from carrier_loadingZ for eMOVEtype 21 and 23,
							// and from a fixed 1.4 for 22.
							p.SetPositionOffset(0f, 0f, carrier_loadingZ, eSCL[i]*grid_scale);
							Bluerock.SetWorldMatrix(ref w);
							Bluerock.Update();
							Bluerock.Draw(graphics,program);
						}
						if((eENEMYtype[i]==20)&&(eMOVEtype[i]==22))
						{
							w=Matrix4.Translation(new Vector3(eRENDERx[i],zz+0.1f,eRENDERy[i]))*Matrix4.RotationXyz(mconvert,eR1, eTa[i]);
							p.SetPositionOffset(0f, 0f, enmSHAKE[i],eSCL[i]*grid_scale);
							Ufo5.SetWorldMatrix(ref w);
							Ufo5.Update();
							Ufo5.Draw(graphics,program);	
							p.SetPositionOffset(0f, 0f, 1.4f, eSCL[i]*grid_scale);
							Bluerock.SetWorldMatrix(ref w);
							Bluerock.Update();
							Bluerock.Draw(graphics,program);
						}
						if((eENEMYtype[i]==20)&&(eMOVEtype[i]==23))
						{
							w=Matrix4.Translation(new Vector3(eRENDERx[i],zz+0.1f,eRENDERy[i]))*Matrix4.RotationXyz(mconvert,eR1, eTa[i]);
							p.SetPositionOffset(0f, 0f, enmSHAKE[i],eSCL[i]*grid_scale);
							Ufo5.SetWorldMatrix(ref w);
							Ufo5.Update();
							Ufo5.Draw(graphics,program);	
							p.SetPositionOffset(0f, 0f, carrier_loadingZ, eSCL[i]*grid_scale);
							Bluerock.SetWorldMatrix(ref w);
							Bluerock.Update();
							Bluerock.Draw(graphics,program);
						}
						
						if((eENEMYtype[i]==20)&&((eMOVEtype[i]==24) || (eMOVEtype[i]==25)))
						{
							w=Matrix4.Translation(new Vector3(eRENDERx[i],zz+0.1f,eRENDERy[i]))*Matrix4.RotationXyz(mconvert,eR1, eTa[i]);
							p.SetPositionOffset(0f, 0f, enmSHAKE[i],eSCL[i]*grid_scale);
							Ufo5.SetWorldMatrix(ref w);
							Ufo5.Update();
							Ufo5.Draw(graphics,program);	
						}
						if((eENEMYtype[i]==20)&&(eMOVEtype[i]==15))
						{
							w=Matrix4.Translation(new Vector3(eRENDERx[i],zz+0.1f,eRENDERy[i]))*Matrix4.RotationXyz(mconvert,eR1, eTa[i]);
							p.SetPositionOffset(0f, 0f, enmSHAKE[i],eSCL[i]*grid_scale);
							Ufo5.SetWorldMatrix(ref w);
							Ufo5.Update();
							Ufo5.Draw(graphics,program);	
						}
						if((eENEMYtype[i]==20)&&(eMOVEtype[i]==16))
						{
							w=Matrix4.Translation(new Vector3(eRENDERx[i],zz+0.1f,eRENDERy[i]))*Matrix4.RotationXyz(mconvert,eR1, eTa[i]);
							p.SetPositionOffset(0f, 0f, enmSHAKE[i],eSCL[i]*grid_scale);
							Ufo5.SetWorldMatrix(ref w);
							Ufo5.Update();
							Ufo5.Draw(graphics,program);
							if(eRECHARGING[i])
							{
								sh=Matrix4.Translation(new Vector3(eRENDERx[i],zz,eRENDERy[i]))*Matrix4.RotationXyz(enmsHr, enmsHr, 0.0f);
								enmsHr+=0.01f; 
								p.SetPositionOffset(0f, 0f, 0f, (24+zz*3)*grid_scale);
								Shield.SetWorldMatrix(ref sh);
								Shield.Update();
								Shield.Draw(graphics,program);
							}
						}
						
						// Type 30 with eMOVEtype 30 or 31 draws the carrier body and a Bomb
						// attached at 1.4, sized by bombSC rather than eSCL. eMOVEtype 32–35 draws
						// the body alone.
						if((eENEMYtype[i]==30)&&((eMOVEtype[i]==30)||(eMOVEtype[i]==31)))
						{
							w=Matrix4.Translation(new Vector3(eRENDERx[i],zz+ZoffsetCARRIER,eRENDERy[i]))*Matrix4.RotationXyz(mconvert,eR1, eTa[i]);
							p.SetPositionOffset(0f, 0f, enmSHAKE[i],eSCL[i]*grid_scale);
							Ufo5.SetWorldMatrix(ref w);
							Ufo5.Update();
							Ufo5.Draw(graphics,program);
							
							p.SetPositionOffset(0f, 0f, 1.4f, bombSC*grid_scale);
							Bomb.SetWorldMatrix(ref w);
							Bomb.Update();
							Bomb.Draw(graphics,program);
						}
						if((eENEMYtype[i]==30) && ((eMOVEtype[i]==32) ||(eMOVEtype[i]==33) ||(eMOVEtype[i]==34) ||(eMOVEtype[i]==35)))
						{
							w=Matrix4.Translation(new Vector3(eRENDERx[i],zz+ZoffsetCARRIER,eRENDERy[i]))*Matrix4.RotationXyz(mconvert,eR1, eTa[i]);
							p.SetPositionOffset(0f, 0f, enmSHAKE[i],eSCL[i]*grid_scale);
							Ufo5.SetWorldMatrix(ref w);
							Ufo5.Update();
							Ufo5.Draw(graphics,program);
						}
						// The nested ifs mean eMOVEtype 36 is checked only for type 30. Unlike
						// other shields, this one also adds ZoffsetCARRIER to its height.
						if(eENEMYtype[i]==30)
						if(eMOVEtype[i]==36)
						{
							w=Matrix4.Translation(new Vector3(eRENDERx[i],zz+ZoffsetCARRIER,eRENDERy[i]))*Matrix4.RotationXyz(mconvert,eR1, eTa[i]);
							p.SetPositionOffset(0f, 0f, enmSHAKE[i],eSCL[i]*grid_scale);
							Ufo5.SetWorldMatrix(ref w);
							Ufo5.Update();
							Ufo5.Draw(graphics,program);
							if(eRECHARGING[i])
							{
								sh=Matrix4.Translation(new Vector3(eRENDERx[i],zz+ZoffsetCARRIER,eRENDERy[i]))*Matrix4.RotationXyz(enmsHr, enmsHr, 0.0f);
								enmsHr+=0.01f; 
								p.SetPositionOffset(0f, 0f, 0f, (24+zz*3)*grid_scale);
								Shield.SetWorldMatrix(ref sh);
								Shield.Update();
								Shield.Draw(graphics,program);
							}
						}
						
						
	
						if(eENEMYtype[i]==40)
						{
							// Spark ignores mconvert and eTa; eZZ serves as its third rotation
							// angle as well as part of its height. Its size adds sparkPULSE after
							// the grid_scale multiply.
							w=Matrix4.Translation(new Vector3(eRENDERx[i],zz,eRENDERy[i]))*Matrix4.RotationXyz(0f,eR3, eZZ);
							p.SetPositionOffset(0f, 0f, 0f, eSCL[i]*grid_scale+sparkPULSE);
							Spark.SetWorldMatrix(ref w);
							Spark.Update();
							Spark.Draw(graphics,program);
						}
						
						// Type 60 splits by eMOVEtype into ranges 60–70, 72–75 and 80–90. Values
						// 71 and 76–79 draw nothing.
						if((eENEMYtype[i]==60)&&(eMOVEtype[i]>=60)&&(eMOVEtype[i]<=70))
						{
							zz = eZ[i]+eZZ*0.5f;
							w=Matrix4.Translation(new Vector3(eRENDERx[i],zz,eRENDERy[i]))*Matrix4.RotationXyz(mconvert,eR1, eTa[i]);
							p.SetPositionOffset(0f, 0f+homebase_SIDESTEP_MEDUSA, enmSHAKE[i],eSCL[i]*grid_scale);
							Ufo5.SetWorldMatrix(ref w);
							Ufo5.Update();
							Ufo5.Draw(graphics,program);
							if(eRECHARGING[i])
							{
								// This shield is placed at height eZZ rather than zz, unlike the
								// 72–75 branch.
								sh=Matrix4.Translation(new Vector3(eRENDERx[i],eZZ,eRENDERy[i]))*Matrix4.RotationXyz(enmsHr, enmsHr, 0.0f);
								enmsHr+=0.01f; 
								p.SetPositionOffset(0f, 0f, 0f,  (24+zz*3)*grid_scale);
								Shield.SetWorldMatrix(ref sh);
								Shield.Update();
								Shield.Draw(graphics,program);
							}
							if((PLY_MEDUSA_ASSET==1)&&(homebase_SIDESTEP_MEDUSA>-0.5))//zero is safe; but why -0.5
							{
								w=Matrix4.Translation(new Vector3(eRENDERx[i],zz,eRENDERy[i]))*Matrix4.RotationXyz(mconvert,eR1-0.54f, eTa[i]);//0.54 weird but works
								// The turret is drawn one unit further along the third offset than
								// the hull, and its size comes from trSC plus 0.8 instead of eSCL.
								p.SetPositionOffset(0f,homebase_SIDESTEP_MEDUSA, enmSHAKE[i]+1f, (trSC+0.8f)*grid_scale);
								Turret5.SetWorldMatrix(ref w);
								Turret5.Update();
								Turret5.Draw(graphics,program);
							}
							if((PLY_MEDUSA_ASSET==2)&&(homebase_SIDESTEP_MEDUSA>-0.5))
							{
								// No matrix is rebuilt here, so the Bomb uses the hull matrix w
								// set just above the Ufo5 draw.
								p.SetPositionOffset(0f, homebase_SIDESTEP_MEDUSA, enmSHAKE[i]+1.4f, bombSC*grid_scale);
								Bomb.SetWorldMatrix(ref w);
								Bomb.Update();
								Bomb.Draw(graphics,program);
							}
							if((PLY_MEDUSA_ASSET==5)&&(homebase_SIDESTEP_MEDUSA>-0.5))
							{
								w=Matrix4.Translation(new Vector3(eRENDERx[i],zz,eRENDERy[i]))*Matrix4.RotationXyz(mconvert,eR1, eTa[i]);
								// The asset-5 shield uses the hull matrix rather than enmsHr, so
								// it turns with the hull. It has a fixed size of 10*grid_scale and
								// sits 3 units out.
								p.SetPositionOffset(0f,homebase_SIDESTEP_MEDUSA, enmSHAKE[i]+3f, 10*grid_scale);
								Shield.SetWorldMatrix(ref w);
								Shield.Update();
								Shield.Draw(graphics,program);
							}
						}
						if((eENEMYtype[i]==60)&&(eMOVEtype[i]>=72)&&(eMOVEtype[i]<=75))
						{
							zz = eZ[i]+eZZ*0.5f;
							w=Matrix4.Translation(new Vector3(eRENDERx[i],zz,eRENDERy[i]))*Matrix4.RotationXyz(mconvert,eR1, eTa[i]);
							p.SetPositionOffset(0f, 0f+homebase_SIDESTEP_MEDUSA, enmSHAKE[i],eSCL[i]*grid_scale);
							Ufo5.SetWorldMatrix(ref w);
							Ufo5.Update();
							Ufo5.Draw(graphics,program);
							if(eRECHARGING[i])
							{
								sh=Matrix4.Translation(new Vector3(eRENDERx[i],zz,eRENDERy[i]))*Matrix4.RotationXyz(enmsHr, enmsHr, 0.0f);
								enmsHr+=0.01f; 
								p.SetPositionOffset(0f, 0f, 0f,  (24+zz*3)*grid_scale);
								Shield.SetWorldMatrix(ref sh);
								Shield.Update();
								Shield.Draw(graphics,program);
							}
							// In this range, Bluerock is the only attachment, shown for asset 20
							// and offset by medusa_loadingZ, with no sidestep gate.
							if(PLY_MEDUSA_ASSET==20)
							{
								p.SetPositionOffset(0f, 0f, medusa_loadingZ, eSCL[i]*grid_scale);
								Bluerock.SetWorldMatrix(ref w);
								Bluerock.Update();
								Bluerock.Draw(graphics,program);
							}
						}
						if((eENEMYtype[i]==60)&&(eMOVEtype[i]>=80)&&(eMOVEtype[i]<=90))
						{
							zz = eZ[i]+eZZ*0.5f;
							w=Matrix4.Translation(new Vector3(eRENDERx[i],zz,eRENDERy[i]))*Matrix4.RotationXyz(mconvert,eR1, eTa[i]);
							p.SetPositionOffset(0f, 0f+homebase_SIDESTEP_MEDUSA, enmSHAKE[i],eSCL[i]*grid_scale);
							Ufo5.SetWorldMatrix(ref w);
							Ufo5.Update();
							Ufo5.Draw(graphics,program);
							if(eRECHARGING[i])
							{
								sh=Matrix4.Translation(new Vector3(eRENDERx[i],eZZ,eRENDERy[i]))*Matrix4.RotationXyz(enmsHr, enmsHr, 0.0f);
								enmsHr+=0.01f; 
								p.SetPositionOffset(0f, 0f, 0f,  (24+zz*3)*grid_scale);
								Shield.SetWorldMatrix(ref sh);
								Shield.Update();
								Shield.Draw(graphics,program);
							}
							if((PLY_MEDUSA_ASSET==2)&&(homebase_SIDESTEP_MEDUSA>-0.5))
							{
								p.SetPositionOffset(0f, homebase_SIDESTEP_MEDUSA, enmSHAKE[i]+1.4f, bombSC*grid_scale);
								Bomb.SetWorldMatrix(ref w);
								Bomb.Update();
								Bomb.Draw(graphics,program);
							}
						}
						enmemiesDISPLAY++;

						
						// Ufo7 for type 50 is drawn only here. The slot's counter must be positive
						// and the cloak table entry at that counter must be positive. Example:
						// counter 5 with enmCLOAKtable[5]=0 skips the draw that frame. The model
						// sits at height 0 with no shake.
						if(enmSHAKEcounter[i]>0)
						{
							if(enmCLOAKtable[enmSHAKEcounter[i]]>0)
							{
								if((eENEMYtype[i]==50))
								{
									w=Matrix4.Translation(new Vector3(eRENDERx[i],0f,eRENDERy[i]))*Matrix4.RotationXyz(mconvert,eR1, eTa[i]);
									p.SetPositionOffset(0f, 0f, 0f,eSCL[i]*grid_scale);
									Ufo7.SetWorldMatrix(ref w);
									Ufo7.Update();
									Ufo7.Draw(graphics,program);
								}
							}
						}
					}
				}
				
				
				// Radar markers do not depend on eRENDERfl or eENEMY, so a slot can show on radar
				// without being drawn.
				if(EradarFL[i])
				{
					if(EcolorRED[i])
					{
						EcolorUNIT=0xFFFF0000;
					}
					else
					{
                     // These checks are independent ifs with no default. A type not listed, such
                     // as 40, keeps whatever colour EcolorUNIT held from the previous marker or
                     // frame.
                     if(Eradar_eTYPE[i]==1)
						EcolorUNIT=0xDD00FFFF;
					if(Eradar_eTYPE[i]==2)
						EcolorUNIT=0xDDFF00FF;
					if(Eradar_eTYPE[i]==3)
						EcolorUNIT=0xDDFFFF00;
					if(Eradar_eTYPE[i]==4)
					    EcolorUNIT=0xDDFF5555;
					         
					if(Eradar_eTYPE[i]>=5 && Eradar_eTYPE[i]<=12)
						EcolorUNIT=0xDDBBBBBB;
					if(Eradar_eTYPE[i]==17)
						EcolorUNIT=0xDDDDDDDD;
					if(Eradar_eTYPE[i]==13)
						EcolorUNIT=0xDDFF5500;
					if(Eradar_eTYPE[i]==20)
						  EcolorUNIT=0xDD0000FF;
				    if(Eradar_eTYPE[i]==30)
						EcolorUNIT=0xDDFF5500;
					        
					if(Eradar_eTYPE[i]==50)
					{
						// Types 50 and 60 pick their colour from the shared eR3 angle, so all such
						// markers change colour together. Example: eR3=3.5 selects the first type
						// 50 colour and the third type 60 colour.
						if(eR3>=3)
						EcolorUNIT=0xFFFFFFFF;
						if(eR3<3)
						EcolorUNIT=0xFF000000;
					}
					if(Eradar_eTYPE[i]==60)
					{
						if(eR3<2)
						EcolorUNIT=0xFF0000FF;
						if(eR3>=2 && eR3<=4)
						EcolorUNIT=0xFF00FF00;
						if(eR3>4)
						EcolorUNIT=0xFF000000;
					}
					}
					// The square spans from 3 pixels before to 3 pixels after the radar point on
					// each axis, giving 7 pixels wide and centred.
					SampleDraw.FillRect(EcolorUNIT, EradarX[i]-3, EradarY[i]-3, 7, 7);
				}
			}
		}//ENEMY_RENDER
    }
}
