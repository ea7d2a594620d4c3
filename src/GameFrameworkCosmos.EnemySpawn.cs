/*
 * Spawns enemies from the alien base, animates a spanner that leaves the base, spirals outward
 * placing blocks into the level grid and returns, and tops up the player's home-base energy.
 * ENEMY_SPAN_INIT fills the first free enemy slot at the base cell and sets its speed, target and
 * path counter from the type read out of ENEMY_SPAN_ORDER. UNDOCK_SPANNER, BUILD_BLOX and
 * DOCK_SPANNER each advance one frame of their phase and finish by writing alienBASEevents: 2
 * after undocking, 4 once the spiral radius reaches 20, 5 after docking. Undock and dock step
 * through the same abELEVATORflag stages and the same replicator fields, and both call
 * SPANNER_COLLISION every frame. PLYBASE_MAMAGER turns blue resources and collected assets into
 * bENERGY, and ASTEROID_START picks a random asteroid origin aimed at the home base.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.Model;
namespace Sce.PlayStation.Framework {
public partial class GameFrameworkCosmos : GameFramework
{
	/// <summary>
	/// Scratch value shared by every enemy type: it is set to grid_multipl just before each eSP
	/// division, so it holds no per-enemy state.
	/// </summary>
	public float eENDstep;
	/// <summary>
	/// Length of every per-enemy array; ENEMY_SPAN_INIT scans only slots 0 to emax-2, so it never
	/// fills slot 87.
	/// </summary>
	public const int emax = 88;


/// <summary>
/// Target point for enemy types 18 (with a random 8-unit offset) and 20 (exact).
/// </summary>
public float minePOSx=0;
public float minePOSy=0;

/// <summary>
/// Multiplied by a per-type factor into eEnrgGL; for example, a value of 2 gives 60 for type 5 and
/// 66 for type 17.
/// </summary>
public int STANDARD_MODE_DIFFICULTY_ENEMY_ENERGY=0;
/// <summary>
/// For types 1, 13 and 30: 1 starts the path counter at 200, 3 picks 0, 65 or 131 at random, and
/// any other value keeps the 990 set during the slot reset.
/// </summary>
public int ENEMIES_PATH_MODE=0;



public bool[] CONTROLLEDpointFL=new bool [CONTROLLEDpointMAX];
public float[] CONTROLLEDpointXfine=new float [CONTROLLEDpointMAX];
public float[] CONTROLLEDpointYfine=new float [CONTROLLEDpointMAX];


/// <summary>
/// Converted to bENERGY at 5 energy per unit by PLYBASE_MAMAGER.
/// </summary>
public int homeBASEresourceBLUE=0;

/// <summary>
/// Set by every spawn; DOCK_SPANNER starts its docking stages only while this is false.
/// </summary>
public bool REPLICATOR_BUSY=false;
public int ENEMY_SPAN_COUNTER = 0;
public int repENM = 0;
public bool REPLICATOR_BUSY_SPANNER=false;
/// <summary>
/// Spawn order read at index ENEMY_SPAN_COUNTER; index 0 is never read, because a type is assigned
/// only when the counter is above zero.
/// </summary>
public int [] ENEMY_SPAN_ORDER=new int [999];
public float blSPX=0;
public float blSPY=0;
public float blSPZ=0;
public float blSPsc=0;
public bool blSPflag=false;
/// <summary>
/// Elevator height, moved between about 0 and -23 in steps of 0.5 by the undock and dock stages.
/// </summary>
public float abELEVATOR=0;
/// <summary>
/// Stage of the undock/dock sequence: 0 lower, 1 shrink sphere, 2 flash, 3 regrow sphere, 4 raise,
/// then back to 0.
/// </summary>
public int abELEVATORflag=0;
public float abREPLICATORsc=0;

public bool blSPfieldFLG=false;
public float blSPfieldSC=0;
/// <summary>
/// Base field size; blSPfieldSC adds a pulse of plus or minus 0.2 from sin(rrr) to it.
/// </summary>
public float blSPfieldSCvar=0;

public float abREPLICATORdelay=0;
public float abREPLICATORrotation=0;
public bool abREPLICATORflash=false;
public float abREPLICATORflashSC=0;
public bool soundFLAG = false;
public float soundFLAGdelay = 0;

/// <summary>
/// Polar radius and angle of the spanner around the alien base cell (abSHX, abSHY).
/// </summary>
public float spannerRANGE=0;
public float spannerR=0;
/// <summary>
/// Grid cell and current size of the block being grown, with a 0/1 flag for whether growth is in
/// progress.
/// </summary>
public int blSPXbloxGROW=0;
public int blSPYbloxGROW=0;
public float blSPbloxSIZE=0;
public int blSPbloxGROWflag=0;



public bool plyPUSHflag=false;
public float astFXt=0;
public float astFYt=0;
public float astTXt=0;
public float astTYt=0;

public double globalX=0;
public double globalY=0;
public float pZ=0;



public int pColFL=0;
/// <summary>
/// Level grid with 5 values per cell; BUILD_BLOX starts blocks only where layer 0 is -450 and
/// writes the block size into layers 0 and 1, while PLYBASE_MAMAGER writes 500 into layer 0 when it
/// releases an asset.
/// </summary>
public float[,,] level=new float[levelmax,levelmax,5];

public int[,] enemy_level=new int[levelmax,levelmax];







public float[] enmACCESSORY = new float[emax];

public float[] eSTEPfinal=new float [emax];
public float[] eSP=new float [emax];

public int[] eMOVEtype=new int[emax];
public int[] eMOVEcount=new int[emax];
public float[] enemyTARGETx=new float [emax];
public float[] enemyTARGETy=new float [emax];
public float[] enemyTARGETxBUFFER=new float [emax];
public float[] enemyTARGETyBUFFER=new float [emax];
public int ENMtargetASTEROIDt=0;
public int[] ENMtargetASTEROID=new int [emax];

public bool[] eINMOTION=new bool [emax];
public int[] eENEMYtype=new int[emax];
/// <summary>
/// Enemy energy where 0 marks a free slot; spawning writes 0.1 so the slot counts as taken at once.
/// </summary>
public float[] eENEMY=new float[emax];
public float[] eX=new float[emax];
public float[] eY=new float[emax];
public float[] eZ=new float[emax];
public float[] eSCL=new float[emax];
public int[] eXpos=new int[emax];
public int[] eYpos=new int[emax];
/// <summary>
/// One value shared by all enemies, overwritten by each spawn with the energy of the last spawned
/// type.
/// </summary>
public float eEnrgGL=1;

public int[] eDIR=new int[emax];
public int[] eMOVEfl=new int[emax];
public float eXX=0;
public float eYY=0;
public float eR=0;
public float[] eRENDERx=new float[emax];
public float[] eRENDERy=new float [emax];



public float abSHX=0;
public float abSHY=0;
public int alienBASEevents=0;
/// <summary>
/// Limit for the trickle charge from asset types 4 and 5; consuming assets can push bENERGY past
/// it.
/// </summary>
public float bENERGYmaxCHARGE=3000;

/// <summary>
/// Spawns at most one enemy per call: the return inside the free-slot branch stops the scan at the
/// first slot whose eENEMY is 0, so a call with no free slot changes nothing.
/// </summary>
public void ENEMY_SPAN_INIT()
{repENM=0;
for(repENM=0;repENM<emax-1;repENM++)
{

if(eENEMY[repENM]==0)
{
eZ[repENM]=-13;
eMOVEfl[repENM]=0;
eMOVEcount[repENM]=990;
eINMOTION[repENM]= false;
// Snaps the alien base position to an integer grid cell, then converts that cell back to world
// coordinates and offsets by globalX/globalY to get the render position.
eXpos[repENM]=(int)((abSHX*grid_size)+levelmid);
eYpos[repENM]=(int)((abSHY*grid_size)+levelmid);
eX[repENM]=(eXpos[repENM]-levelmid)*grid_multipl+shift;
eY[repENM]=(eYpos[repENM]-levelmid)*grid_multipl+shift;
eRENDERx[repENM]=(float)(eX[repENM]+globalX);
eRENDERy[repENM]=(float)(eY[repENM]+globalY);
eDIR[repENM]=0;
eENEMY[repENM]=0.1f;
eSCL[repENM]=0;
// Set even when ENEMY_SPAN_COUNTER is 0, in which case the slot is claimed with the reset values
// but no type data.
REPLICATOR_BUSY=true;
if(ENEMY_SPAN_COUNTER >0)
{


eENEMYtype[repENM] =ENEMY_SPAN_ORDER[ENEMY_SPAN_COUNTER];//DETERMINES WHICH ENEMY IS NOW SPAWNED
if(eENEMYtype[repENM]==1)
{
eENDstep = grid_multipl;
// eSP is grid_multipl divided by eSTEPfinal, so a larger step count gives a slower enemy;
// 50*grid_scale instead of 40*grid_scale makes each step 4/5 as large.
eSTEPfinal[repENM] = 40*grid_scale;
eSP[repENM] = (eENDstep/eSTEPfinal[repENM]);
enemyTARGETx[repENM]=hmSHX;
enemyTARGETy[repENM]=hmSHY;
eMOVEtype[repENM] =1;
eEnrgGL=STANDARD_MODE_DIFFICULTY_ENEMY_ENERGY*25;
if(ENEMIES_PATH_MODE == 1) {eMOVEcount[repENM]=200;}//ROTATIONAL PATH
if(ENEMIES_PATH_MODE == 3)
{
//randomness INCLUDED
Random random2 = new Random();
			// Random.Next excludes its upper bound, so this yields 1, 2 or 3 and every branch
			// below sets a counter.
			int r2 = random2.Next(1,4);
if(r2==1) {eMOVEcount[repENM]=0;}
if(r2==2) {eMOVEcount[repENM]=65;}
if(r2==3) {eMOVEcount[repENM]=131;}

}

}
if(eENEMYtype[repENM]==2)
{
eENDstep = grid_multipl;
eSTEPfinal[repENM] = 40*grid_scale;
eSP[repENM] = (eENDstep/eSTEPfinal[repENM]);
eMOVEtype[repENM] =2;
eMOVEcount[repENM]=0;
eEnrgGL=STANDARD_MODE_DIFFICULTY_ENEMY_ENERGY*25;
}
if(eENEMYtype[repENM]==3)
{
eENDstep = grid_multipl;
eSTEPfinal[repENM] = 50*grid_scale;
eSP[repENM] = (eENDstep/eSTEPfinal[repENM]);
eMOVEtype[repENM] =3;
enmACCESSORY[repENM] =0;
eEnrgGL=STANDARD_MODE_DIFFICULTY_ENEMY_ENERGY*27;
eMOVEcount[repENM]=3;
}
if(eENEMYtype[repENM]==4)
{
eENDstep = grid_multipl;
// A difficulty of -1 lengthens the step count, which slows this type.
if( GAME_DIFFICULTY ==-1) {eSTEPfinal[repENM] = 50*grid_scale;}else {eSTEPfinal[repENM] = 40*grid_scale;}
eSP[repENM] = (eENDstep/eSTEPfinal[repENM]);
eMOVEtype[repENM] =4;
// Clamps a negative asteroid index to 0 before it is stored for this enemy.
if(ENMtargetASTEROIDt<0) {ENMtargetASTEROIDt=0;}
ENMtargetASTEROID[repENM]=ENMtargetASTEROIDt;
eMOVEcount[repENM]=0;
eEnrgGL=STANDARD_MODE_DIFFICULTY_ENEMY_ENERGY*20;
}

if(eENEMYtype[repENM]==5)
{
eENDstep = grid_multipl;
eSTEPfinal[repENM] = 32*grid_scale;
eSP[repENM] = (eENDstep/eSTEPfinal[repENM]);
// Types 5 to 8 aim 8 units left, right, above or below the base; types 6 and 8 reuse move types 5
// and 7.
enemyTARGETx[repENM]=abSHX-8;
enemyTARGETy[repENM]=abSHY+0;
enemyTARGETxBUFFER[repENM]=enemyTARGETx[repENM];
enemyTARGETyBUFFER[repENM]=enemyTARGETy[repENM];
eMOVEtype[repENM] =5;
eMOVEcount[repENM]=0;
eEnrgGL=STANDARD_MODE_DIFFICULTY_ENEMY_ENERGY*30;
}
if(eENEMYtype[repENM]==6)
{
eENDstep = grid_multipl;
if( GAME_DIFFICULTY ==-1) {eSTEPfinal[repENM] = 32*grid_scale;}else {eSTEPfinal[repENM] = 25*grid_scale;}
eSP[repENM] = (eENDstep/eSTEPfinal[repENM]);
enemyTARGETx[repENM]=abSHX+8;
enemyTARGETy[repENM]=abSHY+0;
enemyTARGETxBUFFER[repENM]=enemyTARGETx[repENM];
enemyTARGETyBUFFER[repENM]=enemyTARGETy[repENM];
eMOVEtype[repENM] =5;
eMOVEcount[repENM]=0;
eEnrgGL=STANDARD_MODE_DIFFICULTY_ENEMY_ENERGY*30;
}
if(eENEMYtype[repENM]==7)
{
eENDstep = grid_multipl;
eSTEPfinal[repENM] = 32*grid_scale;
eSP[repENM] = (eENDstep/eSTEPfinal[repENM]);
enemyTARGETx[repENM]=abSHX+0;
enemyTARGETy[repENM]=abSHY-8;
enemyTARGETxBUFFER[repENM]=enemyTARGETx[repENM];
enemyTARGETyBUFFER[repENM]=enemyTARGETy[repENM];
eMOVEtype[repENM] =7;
eMOVEcount[repENM]=0;
eEnrgGL=STANDARD_MODE_DIFFICULTY_ENEMY_ENERGY*30;
}
if(eENEMYtype[repENM]==8)
{
eENDstep = grid_multipl;
if( GAME_DIFFICULTY ==-1) {eSTEPfinal[repENM] = 32*grid_scale;}else {eSTEPfinal[repENM] = 25*grid_scale;}
eSP[repENM] = (eENDstep/eSTEPfinal[repENM]);
enemyTARGETx[repENM]=abSHX+0;
enemyTARGETy[repENM]=abSHY+8;
enemyTARGETxBUFFER[repENM]=enemyTARGETx[repENM];
enemyTARGETyBUFFER[repENM]=enemyTARGETy[repENM];
eMOVEtype[repENM] =7;
eMOVEcount[repENM]=0;
eEnrgGL=STANDARD_MODE_DIFFICULTY_ENEMY_ENERGY*30;
}



// Counts the active control points, then aims near one of them, or near the home base when none is
// active.
if(eENEMYtype[repENM]==17)//CONTROLLED POINTS
{int count=0;

//calc active cpoints
for(int i=0; i<CONTROLLEDpointMAX; i++)
{if(CONTROLLEDpointFL[i]) {count++;}
}


Random random = new Random();
			// With count 0, Next(0,0) returns 0, and the count>0 check below keeps that index
			// unused.
			int r = random.Next(0,count);
eENDstep = grid_multipl;
if( GAME_DIFFICULTY ==-1) {eSTEPfinal[repENM] = 32*grid_scale;}else {eSTEPfinal[repENM] = 25*grid_scale;}
eSP[repENM] = (eENDstep/eSTEPfinal[repENM]);


Random random2 = new Random();
			// Next(1,5) yields 1 to 4, choosing one of four offsets of 4*grid_scale.
			int r2 = random2.Next(1,5);

int offsetX=0;int offsetY=0;
if(r2==1) {offsetX=-4*grid_scale;}
if(r2==2) {offsetX=+4*grid_scale;}
if(r2==3) {offsetY=-4*grid_scale;}
if(r2==4) {offsetY=+4*grid_scale;}

if(count>0)
{
enemyTARGETx[repENM]=CONTROLLEDpointXfine[r]+offsetX;
enemyTARGETy[repENM]=CONTROLLEDpointYfine[r]+offsetY;
}else {enemyTARGETx[repENM]=hmSHX+offsetX; enemyTARGETy[repENM]=hmSHY+offsetY;}


enemyTARGETxBUFFER[repENM]=enemyTARGETx[repENM];
enemyTARGETyBUFFER[repENM]=enemyTARGETy[repENM];
eMOVEtype[repENM] =17;
eMOVEcount[repENM]=0;
eEnrgGL=STANDARD_MODE_DIFFICULTY_ENEMY_ENERGY*33;
}
if(eENEMYtype[repENM]==18)//WEAK ENEMIES FOR THE START OF THE GAME
{
eENDstep = grid_multipl;
eSTEPfinal[repENM] = 32*grid_scale;
eSP[repENM] = (eENDstep/eSTEPfinal[repENM]);


Random random2 = new Random();
			int r2 = random2.Next(1,5);

int offsetX=0;int offsetY=0;
// Fixed 8-unit offsets around minePOS, unlike type 17, whose offsets scale with grid_scale.
if(r2==1) {offsetX=-8;}
if(r2==2) {offsetX=+8;}
if(r2==3) {offsetY=-8;}
if(r2==4) {offsetY=+8;}

enemyTARGETx[repENM]=minePOSx+offsetX;
enemyTARGETy[repENM]=minePOSy+offsetY;


enemyTARGETxBUFFER[repENM]=enemyTARGETx[repENM];
enemyTARGETyBUFFER[repENM]=enemyTARGETy[repENM];
eMOVEtype[repENM] =7;
eMOVEcount[repENM]=0;
eEnrgGL=STANDARD_MODE_DIFFICULTY_ENEMY_ENERGY*30;
// Stored as type 8 from here on; the type-8 test has already run earlier in this pass, so the slot
// is not set up twice.
eENEMYtype[repENM]=8;
}
if(eENEMYtype[repENM]==13)
{
eENDstep = grid_multipl;
eSTEPfinal[repENM] = 50*grid_scale;
eSP[repENM] = (eENDstep/eSTEPfinal[repENM]);
enemyTARGETx[repENM]=hmSHX;
enemyTARGETy[repENM]=hmSHY;
eMOVEtype[repENM] =13;
eEnrgGL=STANDARD_MODE_DIFFICULTY_ENEMY_ENERGY*30;
if(ENEMIES_PATH_MODE == 1) {eMOVEcount[repENM]=200;}//ROTATIONAL PATH
if(ENEMIES_PATH_MODE == 3)
{
//randomness INCLUDED
Random random2 = new Random();
			int r2 = random2.Next(1,4);
if(r2==1) {eMOVEcount[repENM]=0;}
if(r2==2) {eMOVEcount[repENM]=65;}
if(r2==3) {eMOVEcount[repENM]=131;}
}

}
if(eENEMYtype[repENM]==14)
{
eENDstep = grid_multipl;
eSTEPfinal[repENM] = 50*grid_scale;
eSP[repENM] = (eENDstep/eSTEPfinal[repENM]);
enemyTARGETx[repENM]=hmSHX;
enemyTARGETy[repENM]=hmSHY;
eMOVEtype[repENM] =13;
// Type 14 shares move type 13 but keeps the 990 path counter rather than following
// ENEMIES_PATH_MODE.
eMOVEcount[repENM]=990;
eEnrgGL=STANDARD_MODE_DIFFICULTY_ENEMY_ENERGY*27;
}
if(eENEMYtype[repENM]==20)
{
eENDstep = grid_multipl;
eSTEPfinal[repENM] = 50*grid_scale;
eSP[repENM] = (eENDstep/eSTEPfinal[repENM]);
enemyTARGETx[repENM]=minePOSx;
enemyTARGETy[repENM]=minePOSy;
eMOVEtype[repENM] =20;
eMOVEcount[repENM]=0;
eEnrgGL=STANDARD_MODE_DIFFICULTY_ENEMY_ENERGY*33;
}
if(eENEMYtype[repENM]==30)
{
eENDstep = grid_multipl;
eSTEPfinal[repENM] = 50*grid_scale;
eSP[repENM] = (eENDstep/eSTEPfinal[repENM]);
enemyTARGETx[repENM]=hmSHX;
enemyTARGETy[repENM]=hmSHY;
eMOVEtype[repENM] =30;
eEnrgGL=STANDARD_MODE_DIFFICULTY_ENEMY_ENERGY*33;
if(ENEMIES_PATH_MODE == 1) {eMOVEcount[repENM]=200;}//ROTATIONAL PATH
if(ENEMIES_PATH_MODE == 3)
{
//randomness INCLUDED
Random random2 = new Random();
			int r2 = random2.Next(1,4);
if(r2==1) {eMOVEcount[repENM]=0;}
if(r2==2) {eMOVEcount[repENM]=65;}
if(r2==3) {eMOVEcount[repENM]=131;}
}
}
if(eENEMYtype[repENM]==50)
{
eENDstep = grid_multipl;
eSTEPfinal[repENM] = 32*grid_scale;
eSP[repENM] = (eENDstep/eSTEPfinal[repENM]);
eMOVEtype[repENM] =50;
enmACCESSORY[repENM] =0;
eMOVEcount[repENM]=0;
eEnrgGL=STANDARD_MODE_DIFFICULTY_ENEMY_ENERGY*33;
}


}//enemy split order search
return;

}
}
}

/// <summary>
/// Draws the spanner model only while blSPflag is set and its shifted position lies inside the
/// minX..maxX and minY..maxY bounds, then the shield model over it with the same world matrix.
/// </summary>
public void BLOX_SPANNER_RENDER()
{if(blSPflag)
{

BasicParameters p=program.Parameters;
float outX=blSPX+eXX;
float outY=blSPY+eYY;

if(outX>minX && outX<maxX && outY>minY && outY<maxY)
{
// Game Y becomes the third vector component, and blSPZ supplies the height.
Matrix4 spannerWM = Matrix4.Translation(new Vector3(outX, blSPZ, outY)) ;
				spannerWM *= Matrix4.RotationXyz(mconvert, eR-FMath.Radians(180.0f), 0.0f );
				p.SetPositionOffset(0.0f, 0.0f, 0.0f, blSPsc);
				Ufo2.SetWorldMatrix(ref spannerWM);
				Ufo2.Update();
				Ufo2.Draw(graphics, program);
				if(blSPfieldFLG)
				{
// The shield's offset values grow with blSPfieldSC, so the field pulses with it.
p.SetPositionOffset(0.0f, 0.0f, 0.5f+blSPfieldSC, blSPfieldSC);//SUPER fREQ FIELD
				Shield.SetWorldMatrix(ref spannerWM);
				Shield.Update();
				Shield.Draw(graphics, program);
				}
}}

}

/// <summary>
/// Runs one frame of the undock stages. The stages are tested in sequence, not as else-if, so a
/// stage that finishes hands over within the same call. Example: at height 0 the elevator takes 46
/// steps of 0.5 to reach -23; the next call enters stage 1 and already shrinks the sphere from 5 to
/// 4.8.
/// </summary>
public void UNDOCK_SPANNER()
{
//CHECK FOR MOVEMENT
if(abELEVATORflag==0)
{if(abELEVATOR>-23)
{abELEVATOR-=0.5f;}else {abELEVATORflag=1; abREPLICATORdelay=0;abREPLICATORsc=5;abREPLICATORflashSC=2;}}

//CHECK FOR SPHERE ENLARGEMENT FOR UNDOCKING
if(abELEVATORflag==1)
{if(abREPLICATORsc>3)
{abREPLICATORsc-=0.2f;}else { abELEVATORflag=2;blSPflag=true;abREPLICATORflash=true;}}

//CHECK FOR FLASH
if(abELEVATORflag== 2)
{if(abREPLICATORdelay<10)
{
// Multiplying by 33333 makes consecutive sine samples jump, so the flash scale flickers within
// plus or minus 2.4.
abREPLICATORflashSC=(float)(Math.Sin((double)(abREPLICATORdelay*33333))*2.4f);

abREPLICATORrotation+=0.02f;
abREPLICATORdelay+=0.05f;
// Over roughly 200 flash calls (delay 0 to 10 in steps of 0.05) the spanner grows by about 1.
blSPsc+=0.005f;
// Keeps the sphere oscillating between 2.8 and 3.2 during the flash.
abREPLICATORsc=(float)(3+Math.Sin(abREPLICATORdelay)/5);
}else {abELEVATORflag=3; blSPflag=true; abREPLICATORflash=false;}}

//CHECK FOR SPHERE REDUCTION
if(abELEVATORflag==3)
{if(abREPLICATORsc<5)
{abREPLICATORsc+=0.2f;}else { abELEVATORflag=4;  }}

//CHECK OUT MOVEMENT
if(abELEVATORflag==4)
{if(abELEVATOR<=0)
{abELEVATOR+=0.5f;
blSPZ+=0.4f;
blSPsc+=0.015f;
}else {abELEVATORflag=0; alienBASEevents=2; REPLICATOR_BUSY_SPANNER=false;  }}

// Player collision runs every frame here, whether or not blSPflag is set.
SPANNER_COLLISION();
}
/// <summary>
/// Pulls the spanner back along its spiral and, once the radius is zero and no spawn is pending,
/// runs the same five stages in mirror: lowering the spanner, shrinking it, hiding it after the
/// flash, and ending with event 5.
/// </summary>
public void DOCK_SPANNER()
{
blSPX=(float)(abSHX+(Math.Sin(spannerR)*spannerRANGE));
blSPY=(float)(abSHY+(Math.Cos(spannerR)*spannerRANGE));


// The radius can end slightly below zero and then stays there, which still meets the <=0 test
// below.
if(spannerRANGE>0) {spannerRANGE-=0.02f;}

// The field shrinks to 0.5, then the shield stops being drawn.
if(blSPfieldSCvar>0.5){blSPfieldSCvar-=0.01f;}else {blSPfieldFLG=false;}
blSPfieldSC=(float)(blSPfieldSCvar+(Math.Sin(rrr)*0.2f));

if(spannerRANGE<=0 && !REPLICATOR_BUSY)
{

//CHECK FOR MOVEMENT
if(abELEVATORflag==0)
{if(abELEVATOR>-23)
{abELEVATOR-=0.5f;blSPZ-=0.4f;blSPsc-=0.015f;}else {abELEVATORflag=1; abREPLICATORdelay=0;abREPLICATORsc=5;}}

//CHECK FOR SPHERE ENLARGEMENT
if(abELEVATORflag==1)
{if(abREPLICATORsc>3)
{abREPLICATORsc-=0.2f;}else { abELEVATORflag=2;blSPflag=true;abREPLICATORflash=true;}}

//CHECK FOR FLASH
if(abELEVATORflag== 2)
{if(abREPLICATORdelay<10)
{
abREPLICATORflashSC=(float)(Math.Sin((double)(abREPLICATORdelay*33333))*2.4f);
abREPLICATORrotation+=0.02f;
abREPLICATORdelay+=0.05f;
blSPsc-=0.005f;
abREPLICATORsc=(float)(3+Math.Sin(abREPLICATORdelay)/5);
}else {abELEVATORflag=3; blSPflag=false; abREPLICATORflash=false;}}

//CHECK FOR SPHERE REDUCTION
if(abELEVATORflag==3)
{if(abREPLICATORsc<5)
{abREPLICATORsc+=0.2f;}else { abELEVATORflag=4;  }}

//CHECK OUT MOVEMENT
if(abELEVATORflag==4)
{if(abELEVATOR<=0)
{abELEVATOR+=0.5f;
}else {abELEVATORflag=0; alienBASEevents=5; REPLICATOR_BUSY_SPANNER=false;  }}

}


SPANNER_COLLISION();
}



/// <summary>
/// Damages and pushes the player when the spanner's edge point toward the player falls inside a
/// square of half-width blSPsc around the player and the player's height is within blSPsc/2 of
/// blSPZ.
/// </summary>
public void SPANNER_COLLISION()
{
// soundFLAG is cleared every 11 calls, so the hit sound plays at most that often.
if(soundFLAGdelay<10) {soundFLAGdelay++;}else {soundFLAGdelay=0; soundFLAG=false;}
//hit detect with player
float dTx=(float)Math.Atan2(((0-globalX)-blSPX),((0-globalY)-blSPY));
float xxD=blSPsc;

 // The player sits at (-globalX, -globalY); dTx is the angle from spanner to player, with X
 // through sine and Y through cosine. Example: blSPsc 2, spanner at the origin, globalX -1.5,
 // globalY 0 gives dTx = pi/2 and an edge point (1, 0), inside the player's range of -0.5 to 3.5,
 // so heights decide the hit.
 float xxR1=blSPsc/2;
float maxx=(float)(blSPX+(Math.Sin(dTx)*xxR1));
float maxy=(float)(blSPY+(Math.Cos(dTx)*xxR1));


if( ((0-globalX)-xxD<maxx && (0-globalX)+xxD>maxx) && ((0-globalY)-xxD<maxy && (0-globalY)+xxD>maxy) )
{
if(blSPZ-(blSPsc/2)<pZ && blSPZ+(blSPsc/2)>pZ)
{
// The push uses the spanner-to-player angle, so the player is driven away from the spanner.
pENERGY-=50;pColFL=1;
plyPUSHangle=dTx;
plyPUSHspeed=0.15f;
plyPUSHflag=true;
if(!soundFLAG)
{
soundPlayerHit.PlaybackRate=0.25f;
soundPlayerHit.Volume=1;
soundPlayerHit.Play();
soundFLAG=true;
}
}
}

}

/// <summary>
/// Each call grows the field, widens the spiral and, when the spanner is over a free cell away from
/// the grid edge and the field exceeds 3.3, grows one block there.
/// </summary>
public void BUILD_BLOX()
{
//PROJECT BOX OUT
//DECIDE BOX TYPE AND SIZE
//CHECK FOR BASE EXPAND BEFORE RENDER PHASE
if(blSPfieldFLG){
// At 0.02 per call the field needs 140 calls to go from 0.5 past 3.3, the size that allows a new
// block.
if(blSPfieldSCvar<3.5f){blSPfieldSCvar+=0.02f;}}
blSPfieldSC=(float)(blSPfieldSCvar+(Math.Sin(rrr)*0.2f));
/////////new REPLICATOR
blSPX=(float)(abSHX+(Math.Sin(spannerR)*spannerRANGE));
blSPY=(float)(abSHY+(Math.Cos(spannerR)*spannerRANGE));
// At 0.002 per call the radius needs 10000 calls from zero to reach 20, when alienBASEevents
// becomes 4.
spannerRANGE+=.002f;
spannerR+=0.005f;
// Each grid cell spans 4 world units around levelmid.
int bx=(int)((blSPX/4)+levelmid);
int by=(int)((blSPY/4)+levelmid);

//check if outside grid limit
if(bx<3 || by<3 || bx>levelmax-3 || by>levelmax-3)
{
//no action
}else{
//if in a free cell then start growing object
if(level[bx,by,0]==-450)
{

//start new expansion
if(blSPbloxGROWflag==0 && blSPfieldSCvar>3.3f)
{
// The start cell is latched, so growth continues there even after the spanner moves on.
blSPXbloxGROW=bx;
blSPYbloxGROW=by;
blSPbloxSIZE=5;
blSPbloxGROWflag=1;
}
}
}

//do the expanding stuff of maximum 50
if(blSPbloxGROWflag==1)
{
if(blSPbloxSIZE<=50)
{
// Writes sizes 5, 10, ..., 50 over ten calls; the eleventh call clears the flag and allows a new
// block.
level[blSPXbloxGROW,blSPYbloxGROW,0]=blSPbloxSIZE;
level[blSPXbloxGROW,blSPYbloxGROW,1]=blSPbloxSIZE;
blSPbloxSIZE+=5;
enemy_level[blSPXbloxGROW,blSPYbloxGROW]=1;
}else {blSPbloxGROWflag=0; }
}

////END OF NEW stuff


if(spannerRANGE>=20) {alienBASEevents=4;}
}
/// <summary>
/// Keeps home-base energy up from blue resources, then scans the player's assets from plyMaxASSET
/// down to 1, skipping index 0.
/// </summary>
public void PLYBASE_MAMAGER()
{//PLY BASE MAMANGING OCCURS HERE
//IF LOCAL ENERGY TOO LOW IF MAX THEN USE RESOURCES




if(bENERGY<105 && homeBASEresourceBLUE>= 20)
{
bENERGY+=100;homeBASEresourceBLUE-=20;
}
if(bENERGY<105 && homeBASEresourceBLUE< 20)
{
// Both refills can fire in one call. Example: bENERGY 3 with 25 blue gives 103 and 5 blue, which
// is still under 105, so the rest adds 25 for 128 and 0 blue.
bENERGY+=homeBASEresourceBLUE*5;homeBASEresourceBLUE=0;
}


for(int z=plyMaxASSET; z>0; z--)
{
// Only assets with flag 1 are charged, consumed or wiped.
if(plyASTflg[z]==1)
{
//CHARGE ENERGY OF HOME BASE IF PROX
if(plyASTtype[z]==4 && bENERGY<bENERGYmaxCHARGE) //HOME BASE MED GEN
{
// Turret control halves the trickle charge.
if(!TURRET_CONTROL){bENERGY+=0.01f;}else {bENERGY+=0.005f;}
}
if(plyASTtype[z]==5 && bENERGY<bENERGYmaxCHARGE) //HOME BASE HIGH GEN
{
if(!TURRET_CONTROL){bENERGY+=0.033f;}else {bENERGY+=0.0165f;}
}
// While bENERGY is below 98, an asset of type 1 to 5 is spent for 50, 125, 300, 50 or 300 energy,
// its cell is set to 500 and its flag becomes 2; later assets in the scan are spent only if energy
// is still below 98.
if(bENERGY<98)
{
if(plyASTtype[z]==1) //LOW1
{
bENERGY+=50;
level[plyASTflgPOSX[z],plyASTflgPOSY[z],0]=500;
plyASTflgPOSX[z]=0;plyASTflgPOSY[z]=0;
plyASTtype[z]=0;
plyASTflg[z]=2;
plyASTtrgASTEROID[z]=-1;
plyASTtrgENEMY[z]=-1;
plyASTenrg[z]=0;
plyASTpwrlev[z]=0;
plyASTfreq[z]=-0;
}
}
if(bENERGY<98)
{
if(plyASTtype[z]==2) //LOW2
{
bENERGY+=125;
level[plyASTflgPOSX[z],plyASTflgPOSY[z],0]=500;
plyASTflgPOSX[z]=0;plyASTflgPOSY[z]=0;
plyASTtype[z]=0;
plyASTflg[z]=2;
plyASTtrgASTEROID[z]=-1;
plyASTtrgENEMY[z]=-1;
plyASTenrg[z]=0;
plyASTpwrlev[z]=0;
plyASTfreq[z]=-0;
}
}
if(bENERGY<98)
{
if(plyASTtype[z]==3) //LOW3
{
bENERGY+=300;
level[plyASTflgPOSX[z],plyASTflgPOSY[z],0]=500;
plyASTflgPOSX[z]=0;plyASTflgPOSY[z]=0;
plyASTtype[z]=0;
plyASTflg[z]=2;
plyASTtrgASTEROID[z]=-1;
plyASTtrgENEMY[z]=-1;
plyASTenrg[z]=0;
plyASTpwrlev[z]=0;
plyASTfreq[z]=-0;
}
}
if(bENERGY<98)
{
if(plyASTtype[z]==4) //HOME BASE MED GEN
{
bENERGY+=50;
level[plyASTflgPOSX[z],plyASTflgPOSY[z],0]=500;
plyASTflgPOSX[z]=0;plyASTflgPOSY[z]=0;
plyASTtype[z]=0;
plyASTflg[z]=2;
plyASTtrgASTEROID[z]=-1;
plyASTtrgENEMY[z]=-1;
plyASTenrg[z]=0;
plyASTpwrlev[z]=0;
plyASTfreq[z]=-0;
}
}
if(bENERGY<98)
{
if(plyASTtype[z]==5) //HOME BASE HIGH GEN
{
bENERGY+=300;
level[plyASTflgPOSX[z],plyASTflgPOSY[z],0]=500;
plyASTflgPOSX[z]=0;plyASTflgPOSY[z]=0;
plyASTtype[z]=0;
plyASTflg[z]=2;
plyASTtrgASTEROID[z]=-1;
plyASTtrgENEMY[z]=-1;
plyASTenrg[z]=0;
plyASTpwrlev[z]=0;
plyASTfreq[z]=-0;
}
}
// Any type-1 to 5 asset has already added at least 50, so this wipe with flag 0 reaches only
// active assets of other types.
if(bENERGY<=0)
{
level[plyASTflgPOSX[z],plyASTflgPOSY[z],0]=500;
plyASTflgPOSX[z]=0;plyASTflgPOSY[z]=0;
plyASTtype[z]=0;
plyASTflg[z]=0;
plyASTtrgASTEROID[z]=-1;
plyASTtrgENEMY[z]=-1;
plyASTenrg[z]=0;
plyASTpwrlev[z]=0;
plyASTfreq[z]=-0;

/*
SYSTEM IS BROKEN
*/
}




}//asteroid collection inspection
}//asteroid real inspection
}//end reg bENERGY REGAIN


/// <summary>
/// Picks a random asteroid origin, each coordinate from -100 to 99 because Next excludes its upper
/// bound, sets the home base as its target, then calls ASTEROID_INIT, which reads these fields.
/// </summary>
public void ASTEROID_START()
{

Random random = new Random();
			int r = random.Next(-100,100);
float xxx=r;
			int r2 = random.Next(-100,100);
float xxy=r2;
astFXt=xxx;astFYt=xxy;
astTXt= hmSHX;
astTYt= hmSHY;
ASTEROID_INIT();
}
}
}
