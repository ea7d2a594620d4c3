/*
 * Launches projectiles into one shared pool of parallel arrays indexed by slot, where enmFLG[slot]
 * of 0 marks a free slot and any other value records the projectile kind for later per-frame code.
 * Each method reads a round-robin cursor, fills that slot only if it is free, and always advances
 * the cursor, so a busy slot makes the shot be skipped rather than placed elsewhere. Enemy methods
 * share enmFIREcounter, and player mines use enmFIREcounter2. Callers pass inputs through fields,
 * such as EN, VPcounter, enmFXt/enmFYt or explXt/explYt, before calling. The speed goes through
 * the shared field enmfS.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Audio;
using Sce.PlayStation.Core.Environment;
 
namespace Sce.PlayStation.Framework{
public partial class GameFrameworkCosmos:GameFramework{
  /// <summary>
  /// Pool size used by the cursor wrap tests. With 250 as the enemy limit and 255 as the player
  /// limit, the cursors never reach slots 256 and 257 of the 258-long arrays.
  /// </summary>
  public const int enmMAXFG = 256;

  
  //###### BULLETS GLOBAL
  public int enmENERGY_LOW_damage=0;
  public int enmENERGY_HI_damage=0;
  /// <summary>
  /// Picks the seed speed in BLUEROCK_SEED_INIT: 0.1 when false, 0.2 when true.
  /// </summary>
  public bool TURRET_CONTROL=false;

/// <summary>
/// Decremented once per player mine actually placed; a call that hits a busy slot leaves it
/// unchanged.
/// </summary>
public int secondaryWEAPONcount=0;

  //########################
  
public float enemyFIRE_FIREspeedREG=0.3f;
public float enemyFIRE_FIREspeedFAST=0.45f;
  /// <summary>
  /// Index into the TRR_BFR_X/Y/R buffers used as the launch point and angle by the turret and mine
  /// methods.
  /// </summary>
  public int VPcounter=0;

   
   /// <summary>
   /// Source point for BLUEROCK_SEED_INIT.
   /// </summary>
   public float explXt=0f;
   public float explYt=0f;
  
  
//##################### level editor map
public int EN=0; // OPAKOVACÍ ITERÁTOR ING. CYKLU  
  /// <summary>
  /// Launch point in ASTEROIDS and ORIGINAL, but the aim point in BLOXSHOT.
  /// </summary>
  public float enmFXt=0f; // max=250 nevejde sa do byte
  public float enmFYt=0f; // nevejde sa do byte  !!!!!!!

/// <summary>
/// Aim point for ENEMYFIRE_ORIGINAL_INIT only.
/// </summary>
public float enmTXt=0f; 
 public float enmTYt=0f;
  /// <summary>
  /// One-shot value for enmAST; ORIGINAL copies it when it is not -1 and then resets it to -1.
  /// </summary>
  public int enmASTt=0;

  /// <summary>
  /// Slot state: 0 is free. Values written here are 1, 2, 3, 4, 6, 7, 8, 10, 11 and 12.
  /// </summary>
  public int[] enmFLG=new int[256+2]; //!!!!!!!!!!!!!
public float[] enmFX=new float[256+2];
public float[] enmFY=new float[256+2]; 
/// <summary>
/// Zeroed only by the asteroid and blue-rock launchers; other kinds keep whatever the slot held
/// before.
/// </summary>
public float[] enmFZ=new float[256+2]; //  !!!!?????
public float[] enmFZcounter=new float[256+2]; //  !!!!?????

  
/// <summary>
/// Per-step movement, always sin(heading)*speed for X and cos(heading)*speed for Y, so heading is
/// measured from the Y axis.
/// </summary>
public float[] enmFXstep=new float[256+2];  
public float[] enmFYstep=new float[256+2];  
  public float[] enmZX=new float[256+2];
  public float[] enmZY=new float[256+2];   

public int[] enmAST=new int[256+2]; 
   
/// <summary>
/// Heading in radians, from Atan2(dx, dy) with X first to match the sin/cos step split.
/// </summary>
public float[] enmGDEG=new float[256+2]; //!!! ??? ROUND
public int[] enmFF=new int[256+2]; // FRAME ANI
 public int[] enmBULLETenergy=new int[256+2]; // BULLETenergy
 
 /// <summary>
 /// Enemy cursor. Most launchers count up to 250 and then reset to 0. ASTEROIDS and BLUEROCK count
 /// up to 255 first, and the next 250-limited call resets any value of 250 or more to 0.
 /// </summary>
 public  int enmFIREcounter=0;
 /// <summary>
 /// Player-mine cursor: counts up from 0 to 255, then restarts at 251, so after the first pass it
 /// cycles only slots 251 to 255.
 /// </summary>
 public  int enmFIREcounter2=0;

   //#################################################
   
   public void ENEMYFIRE_PLAYER_INIT_FASTHEAVY(){
   // Fires from enemy EN with FAST speed, kind 4 and low-damage energy. If the slot is taken
   // nothing is written, but the cursor still advances.
   var r1=enmFIREcounter; 
   //[[ enmFLG==0
   if( enmFLG[r1]==0){
   enmfS= enemyFIRE_FIREspeedFAST * grid_scale;
                  enmFX[r1]=eX[EN];
                  enmFY[r1]=eY[EN];
                  
                  
                  // The vector is the enemy position plus (globalX, globalY). For example,
                  // enmFX=10, enmFY=0 and global 0 give Atan2(10,0)=π/2, so the X step is the full
                  // speed and the Y step is 0.
                  enmGDEG[r1] = (float)(Math.Atan2((double)(enmFX[r1]+(float)globalX), (double)(enmFY[r1]+(float)globalY)));
           
                  enmFLG[r1]= 4;
                  enmFF[r1]= 0;
                  
                  enmFXstep[r1]= (float)(Math.Sin(enmGDEG[r1])*enmfS);
                  enmFYstep[r1]= (float)(Math.Cos(enmGDEG[r1])*enmfS);//!!!!
                  
                  enmBULLETenergy[r1]=enmENERGY_LOW_damage;
                  }
   //]] enmFLG 
   
   if (enmFIREcounter<(enmMAXFG-6))  {enmFIREcounter=enmFIREcounter+1;} else {enmFIREcounter=0;}
          
   }//!!!!
   
   /// <summary>
   /// Same aiming as FASTHEAVY but at kind 1 with high-damage energy and a fixed 0.25*grid_scale
   /// speed, which is slower than FAST's 0.45.
   /// </summary>
   public void ENEMYFIRE_PLAYER_INIT_SUPERFASTHEAVY(){
   var r1=enmFIREcounter; 
   //[[ enmFLG==0
   if( enmFLG[r1]==0){
   enmfS= 0.25f * grid_scale;
                  enmFX[r1]=eX[EN];
                  enmFY[r1]=eY[EN];
                  
                  
                  enmGDEG[r1] = (float)(Math.Atan2((double)(enmFX[r1]+(float)globalX), (double)(enmFY[r1]+(float)globalY))); 
                  enmFLG[r1]= 1;
                  enmFF[r1]= 0;
                  
                  enmFXstep[r1]= (float)(Math.Sin(enmGDEG[r1])*enmfS);
                  enmFYstep[r1]= (float)(Math.Cos(enmGDEG[r1])*enmfS);
                  
                  enmBULLETenergy[r1]=enmENERGY_HI_damage;
                  }
   //]] enmFLG 
   
   if (enmFIREcounter<(enmMAXFG-6))  {enmFIREcounter=enmFIREcounter+1;} else {enmFIREcounter=0;}
 
   
  } //!!!!
   
   
   /// <summary>
   /// Same as FASTHEAVY except for kind 10, high-damage energy and a reversed aim vector.
   /// </summary>
   public void ENEMYFIRE_PLAYER_INIT_CRAZYSHOT(){
   var r1=enmFIREcounter; 
   //[[ enmFLG==0
   if( enmFLG[r1]==0){
   enmfS= enemyFIRE_FIREspeedFAST * grid_scale;
                  enmFX[r1]=eX[EN];
                  enmFY[r1]=eY[EN];
                  
                  
                  // Uses (-globalX - X, -globalY - Y), the negation of the other launchers'
                  // vector, so the heading differs by π from theirs for the same positions.
                  enmGDEG[r1] = (float)(Math.Atan2((double)((float)(-globalX)-enmFX[r1]), (double)((float)(-globalY)-enmFY[r1])));

                  enmFLG[r1]= 10;
                  enmFF[r1]= 0;
                  
                  enmFXstep[r1]= (float)(Math.Sin(enmGDEG[r1])*enmfS);
                  enmFYstep[r1]= (float)(Math.Cos(enmGDEG[r1])*enmfS);
                  
                  enmBULLETenergy[r1]=enmENERGY_HI_damage;
                  }
   //]] enmFLG 
   
   if (enmFIREcounter<(enmMAXFG-6))  {enmFIREcounter=enmFIREcounter+1;} else {enmFIREcounter=0;}
 
   
   }//!!!!//!!!!
   
   
   /// <summary>
   /// Player-aimed shot at REG speed (0.3*grid_scale), kind 1 and high-damage energy.
   /// </summary>
   public void ENEMYFIRE_BIG_PLAYER_INIT(){
      var r1=enmFIREcounter;
   //[[ enmFLG==0
      if( enmFLG[r1]==0){//!!!
   enmfS= enemyFIRE_FIREspeedREG * grid_scale;
                  enmFX[r1]=eX[EN];
                  enmFY[r1]=eY[EN];
                  
                  
      enmGDEG[r1] = (float)(Math.Atan2((double)(enmFX[r1]+(float)globalX), (double)(enmFY[r1]+(float)globalY))); 
                  enmFLG[r1]=1;
                  enmFF[r1]=0;
                  
                  enmBULLETenergy[r1]=enmENERGY_HI_damage;
                  
                  enmFXstep[r1]=(float)(Math.Sin(enmGDEG[r1])*enmfS);
                  enmFYstep[r1]=(float)(Math.Cos(enmGDEG[r1])*enmfS);
                  }
   //]] enmFLG 
   
   if (enmFIREcounter<(enmMAXFG-6))  {enmFIREcounter=enmFIREcounter+1;} else {enmFIREcounter=0;}
   
   //!!!!
   } //!!!

   
   /// <summary>
   /// Its body matches ENEMYFIRE_BIG_PLAYER_INIT, including the REG speed.
   /// </summary>
   public void ENEMYFIRE_BIG_faster_PLAYER_INIT(){
  var r1=enmFIREcounter;
   //[[ enmFLG==0
   if( enmFLG[r1]==0){//!!!
   enmfS= enemyFIRE_FIREspeedREG * grid_scale;//!!!
                  enmFX[r1]=eX[EN];
                  enmFY[r1]=eY[EN];
                  
                  
   enmGDEG[r1] = (float)(Math.Atan2((double)(enmFX[r1]+(float)globalX), (double)(enmFY[r1]+(float)globalY))); 
                  enmFLG[r1]=1;
                  enmFF[r1]=0;
                  
                  enmBULLETenergy[r1]=enmENERGY_HI_damage;
                  
                  enmFXstep[r1]  =(float)(Math.Sin(enmGDEG[r1])*enmfS);
                  enmFYstep[r1]=(float)(Math.Cos(enmGDEG[r1])*enmfS);
                  
                  }
   //]] enmFLG 
   
   if (enmFIREcounter<(enmMAXFG-6))  {enmFIREcounter=enmFIREcounter+1;} else {enmFIREcounter=0;}
   
   //!!!!
   } //!!!//!!!

   
  
   // turret INIT TYPE5
   public void TURRET_FIRE_INIT(){
    // Launches from turret buffer entry VPcounter along its stored angle at 0.2*grid_scale and
    // sets the shot volume. The slot's energy is not written, so it keeps its old value.
    var r1=enmFIREcounter; 
   //[[ enmFLG==0
   if( enmFLG[r1]==0){
   
    enmfS= 0.2f * grid_scale;
    
    // Muzzle offset: the shot starts 2.5 units out along the turret angle, and this distance is
    // not scaled by grid_scale.
    var pr=2.5f;
    
    enmGDEG[r1]=TRR_BFR_R[VPcounter];
    
    var rt1= (float)(Math.Sin(TRR_BFR_R[VPcounter]));
    var rt2=(float)(Math.Cos(TRR_BFR_R[VPcounter]));
    
        // Turret coordinates are shifted by subtracting globalX/globalY into the same frame as the
        // other shot positions.
        enmFX[r1]=(float)(TRR_BFR_X[VPcounter]-globalX)+rt1*pr;
        enmFY[r1]=(float)(TRR_BFR_Y[VPcounter]-globalY)+rt2*pr;
                
                 
                  
                  enmFXstep[r1]= rt1 * enmfS;
                  enmFYstep[r1]= rt2 * enmfS;
                
                  enmFLG[r1]= 10; // impact on type10
                  enmFF[r1]=0;
                  
                  enmshotVOL=0.3f;
                  }
   //]] enmFLG 
   
   if (enmFIREcounter<(enmMAXFG-6))  {enmFIREcounter=enmFIREcounter+1;} else {enmFIREcounter=0;}
 
   
  } //!!!!
   
   
    /// <summary>
    /// Its body matches TURRET_FIRE_INIT: same start offset, speed, kind 10 and volume.
    /// </summary>
    public void TURRET_FIRE_atMEDUSA_INIT(){
    var r1=enmFIREcounter; 
   //[[ enmFLG==0
   if( enmFLG[r1]==0){
   
    enmfS= 0.2f * grid_scale;
    
    var pr=2.5f;
    
                  
                  enmGDEG[r1]=TRR_BFR_R[VPcounter];
                  var rt1= (float)(Math.Sin(TRR_BFR_R[VPcounter]));
                  var rt2=(float)(Math.Cos(TRR_BFR_R[VPcounter]));

                  
                  enmFX[r1]=(float)(TRR_BFR_X[VPcounter]-globalX)+rt1*pr;  
                  enmFY[r1]=(float)(TRR_BFR_Y[VPcounter]-globalY)+rt2*pr;  
                                 
                  
                  enmFXstep[r1]= rt1 * enmfS;
                  enmFYstep[r1]= rt2 * enmfS;
                
                  enmFLG[r1]= 10; // impact on type10
                  enmFF[r1]=0;
                  
                  enmshotVOL=0.3f;
                  }
   //]] enmFLG 
   
   
   if (enmFIREcounter<(enmMAXFG-6))  {enmFIREcounter=enmFIREcounter+1;} else {enmFIREcounter=0;}
   
   
  } //!!!!
   
   // MINE INIT TYPE6
   public void ENEMYFIRE_MINE_INIT(){
    // Drops a kind-6 mine at the turret buffer point with zero energy and a fixed speed of 0.005
    // that is not scaled by grid_scale.
    var r1=enmFIREcounter; 
   //[[ enmFLG==0
   if( enmFLG[r1]==0){
   
    enmfS=0.005f;
    
                 
                  enmFX[r1]=(float)(TRR_BFR_X[VPcounter]-globalX);
                  enmFY[r1]=(float)(TRR_BFR_Y[VPcounter]-globalY);
                  
                  // Adding 3.14 and then negating both steps nearly cancels. For example, R=0
                  // gives a heading of 3.14 and a Y step of -cos(3.14)*0.005 ≈ +0.005, so the mine
                  // drifts almost along the turret angle.
                  enmGDEG[r1]=TRR_BFR_R[VPcounter]+3.14f; //180 degree+ !!!
                  
                  enmFLG[r1]= 6;
                  enmFF[r1]=0;
                  
                  enmBULLETenergy[r1]=0;
                  
                  
                  enmFXstep[r1]=(float)(-(Math.Sin(enmGDEG[r1])*enmfS)); // nieco ako obluk!!!!
                  enmFYstep[r1]=(float)(-(Math.Cos(enmGDEG[r1])*enmfS));
                  }
   //]] enmFLG 
   
   
    if (enmFIREcounter<(enmMAXFG-6))  {enmFIREcounter=enmFIREcounter+1;} else {enmFIREcounter=0;}
   
  } //!!!!
   
   
    /// <summary>
    /// Player mine of kind 7 and energy 10, placed at (-globalX, -globalY). Its steps are negated,
    /// so it moves opposite to OPTI_pR_rad at 0.01 per step.
    /// </summary>
    public void PLAYERFIRE_MINE_INIT(){ //ENEMYFIREtype==7
   
   // Uses the player cursor, so player mines do not advance the enemy cursor. The first pass from
   // 0 can still land on slots also used by enemy shots.
   var r1=enmFIREcounter2; 
   //[[ enmFLG==0
   if( enmFLG[r1]==0){
   
    enmfS=0.01f;               
                 
                  enmFX[r1]=(float)(-globalX);  
                  enmFY[r1]=(float)(-globalY);   
                  
                  enmGDEG[r1]= OPTI_pR_rad;
                  
                  enmFLG[r1]=7;
                  enmFF[r1]=0;
                  
                  enmBULLETenergy[r1]=10;
    
                  
                  enmFXstep[r1]=(float)(-(Math.Sin(enmGDEG[r1])*enmfS)); // nieco ako obluk!!!!
                  enmFYstep[r1]=(float)(-(Math.Cos(enmGDEG[r1])*enmfS));
                  
                  //#################
                  secondaryWEAPONcount--;
                  plyshotVOL=0.12f;
                  } //!!!!
   //]] enmFLG 
   
   
   if (enmFIREcounter2<(enmMAXFG-1))  {enmFIREcounter2=enmFIREcounter2+1;} else {enmFIREcounter2=enmMAXFG-5;}
   
  } //!!!!!!!!
   
  /// <summary>
  /// Same as PLAYERFIRE_MINE_INIT but with the heading turned by 3.14. The negated steps then move
  /// it roughly along OPTI_pR_rad instead of against it.
  /// </summary>
  public void PLAYERFIRE_MINE_INIT2(){ //ENEMYFIREtype==7

   var r1=enmFIREcounter2; 
   //[[ enmFLG==0
   if( enmFLG[r1]==0){
   
    enmfS=0.01f;               
                 
                  enmFX[r1]=(float)(-globalX);  
                  enmFY[r1]=(float)(-globalY);   
                  
                  enmGDEG[r1]= OPTI_pR_rad+3.14f; // snazi sa preskocit pyramidu 180 degree
                  
                  enmFLG[r1]=7;
                  enmFF[r1]=0;
                  
                  enmBULLETenergy[r1]=10;
    
                  
                  enmFXstep[r1]=(float)(-(Math.Sin(enmGDEG[r1])*enmfS)); 
                  enmFYstep[r1]=(float)(-(Math.Cos(enmGDEG[r1])*enmfS));
                  
                  //#################
                  secondaryWEAPONcount--;
                  plyshotVOL=0.12f;
                  } //!!!!
   //]] enmFLG 
   
   
   if (enmFIREcounter2<(enmMAXFG-1))  {enmFIREcounter2=enmFIREcounter2+1;} else {enmFIREcounter2=enmMAXFG-5;}
  
   } //!!!!!!!!
   
   /// <summary>
   /// Kind-8 player mine with zero speed, so both steps are 0 (or -0) and it stays where it is
   /// placed. It still uses a slot, lowers secondaryWEAPONcount and sets the volume.
   /// </summary>
   public void PLAYERFIRE_MINE_INIT3(){

   var r1=enmFIREcounter2; 
   //[[ enmFLG==0
   if( enmFLG[r1]==0){
   
    enmfS=0f;               
                 
                  enmFX[r1]=(float)(-globalX);  
                  enmFY[r1]=(float)(-globalY);   
                  
                  enmGDEG[r1]= OPTI_pR_rad+3.14f; // snazi sa preskocit pyramidu 180 degree
                 
                  enmFLG[r1]=8;
                  enmFF[r1]=0;
                  
                  enmBULLETenergy[r1]=10;
    
                  
                  enmFXstep[r1]=(float)(-(Math.Sin(enmGDEG[r1])*enmfS));  
                  enmFYstep[r1]=(float)(-(Math.Cos(enmGDEG[r1])*enmfS));
                  
                  //#################
                  secondaryWEAPONcount--;
                  plyshotVOL=0.12f;
                  } //!!!!
   //]] enmFLG 
   
   
   if (enmFIREcounter2<(enmMAXFG-1))  {enmFIREcounter2=enmFIREcounter2+1;} else {enmFIREcounter2=enmMAXFG-5;}
   
    
   } //!!!!!!!!
   
   
   
   /// <summary>
   /// Fires kind 12 from enemy EN at a fixed 0.2, unscaled, with enmFXt/enmFYt as the aim point.
   /// Energy is not written.
   /// </summary>
   public void ENEMYFIRE_BLOXSHOT_INIT(){
      var r1=enmFIREcounter;
   //[[ enmFLG==0
      if( enmFLG[r1]==0){ //!!!
   enmfS=0.2f;
                  
                  enmFX[r1]=eX[EN];
                  enmFY[r1]=eY[EN];
                  
                  // The vector is shot minus aim point, the same orientation as the player-aimed
                  // launchers' enemy + global vector.
                  enmGDEG[r1] = (float)(Math.Atan2((double)(enmFX[r1]-enmFXt), (double)(enmFY[r1]-enmFYt))); 
                  
           
                  enmFLG[r1]= 12;
                  enmFF[r1]= 0;
                  
                  enmFXstep[r1]= (float)(Math.Sin(enmGDEG[r1])*enmfS);
                  enmFYstep[r1]= (float)(Math.Cos(enmGDEG[r1])*enmfS);
                  }
   //]] enmFLG
   
    if (enmFIREcounter<(enmMAXFG-6))  {enmFIREcounter=enmFIREcounter+1;} else {enmFIREcounter=0;}
   
     } //!!!!
   
   
   /// <summary>
   /// Spawns a kind-3 asteroid at enmFXt/enmFYt, aimed using hmSHX/hmSHY, at a fixed 0.2 speed. It
   /// resets the Z fields and sets the shot volume. This launcher wraps its cursor at 255.
   /// </summary>
   public void ENEMYFIRE_ASTEROIDS_INIT(){
       var r1=enmFIREcounter;
   //[[ enmFLG==0
       if( enmFLG[r1]==0){ //!!!
   enmfS=0.2f;
                  
                  enmFX[r1]=enmFXt;
                  enmFY[r1]=enmFYt;
                  enmFZ[r1]=0f;
                  enmFZcounter[r1]=0f;
                  enmGDEG[r1] =(float)(Math.Atan2((double)(enmFX[r1]-hmSHX), (double)(enmFY[r1]-hmSHY))); 
           
                  enmFLG[r1]=3;
                  enmFF[r1]=0;
                  
                  enmFXstep[r1]=(float)(Math.Sin(enmGDEG[r1])*enmfS);
                  enmFYstep[r1]=(float)(Math.Cos(enmGDEG[r1])*enmfS);//!!!!
                  
                  enmshotVOL=0.3f;
                  }
   //]] enmFLG
   
    if (enmFIREcounter<(enmMAXFG-1))  {enmFIREcounter=enmFIREcounter+1;} else {enmFIREcounter=0;}
   
      }//!!!!
   
   
   
   /// <summary>
   /// Spawns a kind-11 seed at explXt/explYt, aimed using hmSHX/hmSHY, with Z fields reset. This
   /// launcher also wraps at 255, and energy is not written.
   /// </summary>
   public void BLUEROCK_SEED_INIT(){
      var r1=enmFIREcounter;
   //[[ enmFLG==0
      if( enmFLG[r1]==0){ //!!!
      if(TURRET_CONTROL==false){ //  !!!
   enmfS=0.1f;
      }else{enmfS=0.2f;}
                  
                  enmFX[r1]=explXt;
                  enmFY[r1]=explYt;
                  
                  enmFZ[r1]=0f;
                  enmFZcounter[r1]=0f;
                  enmGDEG[r1] = (float)(Math.Atan2((double)(enmFX[r1]-hmSHX), (double)(enmFY[r1]-hmSHY))); 
                  
           
                  enmFLG[r1]= 11;
                  enmFF[r1]= 0;
                  
                  enmFXstep[r1]= (float)(Math.Sin(enmGDEG[r1])*enmfS);
                  enmFYstep[r1]= (float)(Math.Cos(enmGDEG[r1])*enmfS);
                  }
   //]] enmFLG
   
    if (enmFIREcounter<(enmMAXFG-1))  {enmFIREcounter=enmFIREcounter+1;} else {enmFIREcounter=0;}
   
     } //!!!!
   
   
  
   /// <summary>
   /// Generic kind-2 shot from enmFXt/enmFYt aimed using enmTXt/enmTYt. It does not set enmfS, so
   /// its speed is whatever value the last launcher, or other code, left there.
   /// </summary>
   public void ENEMYFIRE_ORIGINAL_INIT(){
   var r1=enmFIREcounter; 
   //[[ enmFLG==0
   if( enmFLG[r1]==0){ //!!!
   
                  enmFX[r1]=enmFXt;
                  enmFY[r1]=enmFYt;
                  
                  enmZX[r1]=enmTXt;
                  enmZY[r1]=enmTYt;
                  
                  
                  // When enmASTt is -1, enmAST[slot] is left at the slot's previous value.
                  // Resetting it here means a value set before one call applies to that single
                  // spawn only.
                  if(enmASTt!=-1) { 
                     
                     enmAST[r1]=enmASTt; //PROJECTILE 
                  
                     enmASTt=-1;
                  }
                  
                  
                  // Steps are built from the new heading and the current enmfS.
                  enmGDEG[r1] = (float)(Math.Atan2((double)(enmFX[r1]-enmZX[r1]), (double)(enmFY[r1]-enmZY[r1]))); 
                  enmFXstep[r1] =(float)(Math.Sin(enmGDEG[r1])*enmfS);
                  enmFYstep[r1] =(float)(Math.Cos(enmGDEG[r1])*enmfS);
                  
                  
                  
           
                  enmFLG[r1]=2;
                  enmFF[r1]=0;
                  
                 }
   //]] enmFLG 
   
    if (enmFIREcounter<(enmMAXFG-6))  {enmFIREcounter=enmFIREcounter+1;} else {enmFIREcounter=0;}
   
     } //!!!!
   
}
}
