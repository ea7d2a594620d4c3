/*
 * Advances each slot of the enemy projectile pool by one frame, with enmFLG[slot] acting as a
 * state code: 1 to 12 are live projectile kinds, 15 to 20 are pending explosions and 0 is a free
 * slot. Each kind moves by its step vector, counts its age in enmFF, and then, depending on kind,
 * tests the level grid, the player, the hacked sentry, three asset slots, enemies or asteroids,
 * writing damage straight into those shared arrays. A hit only rewrites the state code. The
 * explosion blocks at the end of the loop then stage the shared explosion fields and call
 * EXPLOSION_INIT or EXPLOSION_SEQ_INIT. Where a hit ends with continue, those blocks are skipped,
 * so its explosion appears on the next call.
 */
using System;
using System.Runtime.CompilerServices;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Audio;
using Sce.PlayStation.HighLevel.Model;



namespace Sce.PlayStation.Framework
{
public partial class GameFrameworkCosmos : GameFramework
{
	/// <summary>
	/// Energy taken from each live asset slot that a state 1 or 4 projectile touches; state 10
	/// projectiles take twice this.
	/// </summary>
	public int MEDUSA_SENTRY_INFLICTED_DAMAGE = 10;
	/// <summary>
	/// Counter for state 17 explosions, cycling 0, 1, 2. On the call where it is at 2 it wraps to 0
	/// and, if the player is not docked, a type 5 sequence is added, so one in three such
	/// explosions carries it.
	/// </summary>
	public int eFIRE_PLbaseSMOKE;
	/// <summary>
	/// Frame lifetime in enmFF ticks for most kinds; states 5 and 7 allow four times this and state
	/// 8 eight times. At the limit the projectile becomes an explosion or, for states 9 to 11,
	/// simply frees its slot.
	/// </summary>
	public int enmFFmax;
	/// <summary>
	/// Grid cells run from 0 to levelmax-1; a projectile whose mapped cell falls outside that range
	/// has its state set to 0.
	/// </summary>
	public const int levelmax = 150;
	/// <summary>
	/// Fixed player energy lost to a state 4 hit, independent of the projectile's own energy.
	/// </summary>
	public float plyENERGY_enSHOOT = 10;
	/// <summary>
	/// Scale for state 1 hits, which subtract the projectile's remaining energy times this from
	/// pENERGY; at 1, a projectile holding 12 energy costs 12.
	/// </summary>
	public float plyENERGY_energyBULLET_MLTPLY = 1;
	/// <summary>
	/// Player energy lost to a state 10 hit; state 9 hits cost double.
	/// </summary>
	public float plyENERGY_turretSHOT = 10;


/// <summary>
/// Positions, ages and charge counters all step by fixed amounts per call, so speeds and lifetimes
/// are counted in calls.
/// </summary>
public void ENEMYFIRE_UPDATE() {
	// The state blocks below are separate ifs in ascending order, so a code written in an earlier
	// block is seen by later blocks in this same pass; that is how a live projectile reaches the
	// explosion blocks without waiting a call.
	for (int enmNUM=0; enmNUM<enmMAXFG; enmNUM++) {

//BULLETS:
if (enmFLG[enmNUM]==1) {
//DE_ENERGIZING:
if (enmBULLETenergy[enmNUM]<=0) {
	// The projectile still moves and runs its tests this call; the state 16 block further down
	// then explodes it in the same pass.
	enmFLG[enmNUM]=16;
	eFIREsoundCOLLPL=true;
}
// States 1 to 8 and 11 to 12 subtract their step, while states 9 and 10 add theirs, so the step's
// sign means different headings per kind.
enmFX[enmNUM]-=enmFXstep[enmNUM];
enmFY[enmNUM]-=enmFYstep[enmNUM];
// Maps the world position to a grid cell; with grid_size 2 and levelmid 75, for example, x = -10
// lands in column 55.
double pFX=enmFX[enmNUM]*grid_size+levelmid;
double pFY=enmFY[enmNUM]*grid_size+levelmid;
if ((pFX<0) || (pFX>levelmax-1) || (pFY<0) || (pFY>levelmax-1)) { enmFLG[enmNUM]=0; }
// enmFF counts calls lived; once it reaches enmFFmax the else branch below turns the projectile
// into a state 15 explosion.
if (enmFF[enmNUM]<enmFFmax) {
	// Age is bumped before the cell tests. Cells from 0 to maxNUMcollisionBLOX are solid and 102
	// or 103 are hazards; each of these ends with continue, so the explosion is drawn on the next
	// call.
	enmFF[enmNUM]++;
//level_blockINTERSECT:
	if ((level[(int)pFX,(int)pFY,0]>=0) && (level[(int)pFX,(int)pFY,0]<=maxNUMcollisionBLOX)) { enmFLG[enmNUM]=15; continue; } 
//lava_collision
	if ((level[(int)pFX,(int)pFY,0]==102) || (level[(int)pFX,(int)pFY,0]==103)) { enmFLG[enmNUM]=16; continue; }
//lava_collision
	if (level[(int)pFX,(int)pFY,0]==104) {
		// A 104 cell loses 2 of its energy_level for each projectile that enters it.
		energy_level[(int)pFX,(int)pFY]-=2;
		enmFLG[enmNUM]=16; continue;
	}
//PLAYER_PUSH:PLAYERCOLL:
	float ENMcolliFF=0.9f; if (MEDUSA_PILOT_MANUAL!=false) { ENMcolliFF=1.6f; }
	// Axis-aligned square test around (-globalX, -globalY), the player's position in projectile
	// coordinates; the half-width grows from 0.9 to 1.6 while MEDUSA_PILOT_MANUAL is set.
	if ((enmFX[enmNUM]>(-globalX-ENMcolliFF)) && (enmFX[enmNUM]<(-globalX+ENMcolliFF)) && (enmFY[enmNUM]>(-globalY-ENMcolliFF)) && (enmFY[enmNUM]<(-globalY+ENMcolliFF))) {
		// The player takes the hit unless docked with no dock-ready message; in that case the else
		// branch charges the base instead.
		if ((dockedINbase==false)||(readyTOdockmssg==true)) {
			// During respawn no energy is lost, but the projectile is still destroyed and the push
			// still applies.
			if (playerRESPAWN==false) { pENERGY-=enmBULLETenergy[enmNUM]*plyENERGY_energyBULLET_MLTPLY; }
			enmFLG[enmNUM]=16; 
			// Without sliding the push is only flagged at speed 0.1; while sliding a weaker 0.02
			// is set and COLLISION_PUSH_SLIDE_ADDITIVE is called.
			if (plSlide==false) {
				// Adding 3.14 turns the projectile's heading by about half a turn for the push
				// direction.
				plyPUSHangle= enmGDEG[enmNUM] + 3.14f;
				plyPUSHspeed=0.1f; plyPUSHflag=true;
				eFIREsoundCOLLPL=true;
			} else {
				plyPUSHangle= enmGDEG[enmNUM] + 3.14f;
				plyPUSHspeed=0.02f;
				COLLISION_PUSH_SLIDE_ADDITIVE();
			}
			eFIREsoundCOLLPL=true;
			// continue skips the sentry, asset and asteroid tests, so a projectile that hits the
			// player cannot also damage those this call.
			continue;
		} else {  //DOCKED_COLLISION:
			// Docked hit: code 17 selects the larger base explosion, and the base loses 3 energy.
			enmFLG[enmNUM]=17;
			bENERGY-=3;
			int distCUT=40;
			// The sound plays only when the base's render offset is within 40 on both axes.
			// Outside that box no continue runs, so the later tests still run and can replace 17
			// with 16.
			if ((RENDER_HMBASE_X<distCUT)&&(RENDER_HMBASE_X>-distCUT)&&(RENDER_HMBASE_Y<distCUT)&&(RENDER_HMBASE_Y>-distCUT)) {
				enmshotEXPLVOLdynamicTR=1;
				eFIREsoundCOLLTR=true;
				continue;
			}
		}
	}
//MEDUSA_SENTRY_COLLISION:
	if ((PLY_MEDUSA_HACKED_NUM>=0)&&(!MEDUSA_DOCKED)&&(PLY_OWNS_MEDUSA)){
		float SENTRYfenm_dX=(float)Math.Abs(enmFX[enmNUM]-eX[PLY_MEDUSA_HACKED_NUM]);
		float SENTRYfenm_dY=(float)Math.Abs(enmFY[enmNUM]-eY[PLY_MEDUSA_HACKED_NUM]);
		// Any contact inside the 1.4 box destroys the projectile, but the sentry loses 3 energy
		// only while its eZ lies between -0.5 and 1.
		if ((SENTRYfenm_dX<1.4)&&(SENTRYfenm_dY<1.4)) {
			enmFLG[enmNUM]=16;
			exploopVOL=0.25f;
			if ((eZ[PLY_MEDUSA_HACKED_NUM]>-0.5f)&&(eZ[PLY_MEDUSA_HACKED_NUM]<1f)) {
				eENERGY[PLY_MEDUSA_HACKED_NUM]-=3;
			}
		}
	}
//MEDUSA_ASSETS_SENTRY_COLLISION:
	for(int ANIff=plyMaxASSET+3; ANIff>plyMaxASSET; ANIff--) {
		if (plyASTenrg[ANIff]>0) {
			float SENTRYfenm_dX=(float)Math.Abs(enmFX[enmNUM]-plyASTx[ANIff]);
			float SENTRYfenm_dY=(float)Math.Abs(enmFY[enmNUM]-plyASTy[ANIff]);
			if ((SENTRYfenm_dX<1.1f)&&(SENTRYfenm_dY<1.1f)) {
				plyASTenrg[ANIff]-=MEDUSA_SENTRY_INFLICTED_DAMAGE;
				enmFLG[enmNUM]=16;
				exploopVOL=0.25f;
			}
		}
	}
//COLLISIONS - ASTEROIDS:
	for(int ASTi=0; ASTi<astMAX; ASTi++) {
		// A live asteroid is hit only near its rim: R is the direction from asteroid to
		// projectile, and (rX, rY) is the point 1.3 times grid_scale along it. With grid_scale 1,
		// an asteroid at (0,0) and a projectile at (0,1.4) give rim point (0,1.3), a hit; a
		// projectile at (0,0.5) misses.
		if (astFLG[ASTi]!=0) {
			double dX=enmFX[enmNUM]-astFX[ASTi];
			double dY=enmFY[enmNUM]-astFY[ASTi];
			// Atan2 receives x first, so Sin(R) is the x component and Cos(R) the y component
			// below.
			float R=(float)Math.Atan2(dX,dY);
			float asc=1.3f*grid_scale;
			float rad=0.3f;
			float rX=(float)(astFX[ASTi]+(Math.Sin(R)*asc));
			float rY=(float)(astFY[ASTi]+(Math.Cos(R)*asc));
			if ((enmFX[enmNUM]<(rX+rad))&&(enmFX[enmNUM]>(rX-rad))) {
				if ((enmFY[enmNUM]<(rY+rad))&&(enmFY[enmNUM]>(rY-rad))) {
					enmFLG[enmNUM]=16;
					float asr=0.02f;
					// Assigns rather than adds, replacing the asteroid's drift with 0.02 along R.
					astZX[ASTi]=(float)(Math.Sin(R)*asr);
					astZY[ASTi]=(float)(Math.Cos(R)*asr);
				}
			}
		}
	}
} else {
	// An expired projectile is set to 15, and continue defers its explosion to the next call.
	enmFLG[enmNUM]=15;
	continue;
}
} //FLG:1

//LZRBULLETS:
if (enmFLG[enmNUM]==2) {
// Laser shots move and test solid cells like state 1, but they have no hazard, player or sentry
// tests; they only look for their target point enmZX, enmZY.
enmFX[enmNUM]-=enmFXstep[enmNUM];
enmFY[enmNUM]-=enmFYstep[enmNUM];
double pFX=enmFX[enmNUM]*grid_size+levelmid;
double pFY=enmFY[enmNUM]*grid_size+levelmid;
if ((pFX<0) || (pFX>levelmax-1) || (pFY<0) || (pFY>levelmax-1)) { enmFLG[enmNUM]=0; }
if (enmFF[enmNUM]<enmFFmax) {
	enmFF[enmNUM]++;
//level_blockINTERSECT:
	if ((level[(int)pFX,(int)pFY,0]>=0) && (level[(int)pFX,(int)pFY,0]<=maxNUMcollisionBLOX)) { enmFLG[enmNUM]=15; continue; } 
//COLLISIONS - ZERK:
	int dZX=(int)Math.Abs(enmFX[enmNUM]-enmZX[enmNUM]);
	// The int cast truncates, so a value below 1 means the distance on that axis is under 1 unit.
	int dZY=(int)Math.Abs(enmFY[enmNUM]-enmZY[enmNUM]);
	if ((dZX<1)&&(dZY<1)) {
		enmFLG[enmNUM]=16; 
		// The asteroid that enmAST names loses 5 energy. Its index goes to enmFIREasterSOUND, and
		// 0.01 along enmGDEG is added to its drift.
		astEN[enmAST[enmNUM]]-=5;
		enmFIREasterSOUND=enmAST[enmNUM];
		astZX[ enmAST[enmNUM] ]+=(float)(Math.Sin(enmGDEG[enmNUM])*0.01f);
		astZY[ enmAST[enmNUM] ]+=(float)(Math.Cos(enmGDEG[enmNUM])*0.01f);
		continue;
	}
} else {
	enmFLG[enmNUM]=15;
	continue;
}
} //FLG:2

//MINES:
if (enmFLG[enmNUM]==3) {
// Mines move but skip the bounds and cell tests, so they pass over blocks.
enmFX[enmNUM]-=enmFXstep[enmNUM];
enmFY[enmNUM]-=enmFYstep[enmNUM];
if (enmFF[enmNUM]<enmFFmax) {
	enmFF[enmNUM]++;
//HM_DETECTION:	
	int dHMX=(int)Math.Abs(enmFX[enmNUM]-hmSHX);
	// Truncated to ints, so below 4 means within 4 units of hmSHX, hmSHY on each axis.
	int dHMY=(int)Math.Abs(enmFY[enmNUM]-hmSHY);
	if ((dHMX<4)&&(dHMY<4)) {
		// In range, the counter drops 0.08 per call, and enmFZ = -1 + cos(counter) starts at 0,
		// reaches -2 after about 39 calls, then rises again.
		enmFZcounter[enmNUM]-=0.08F;
		enmFZ[enmNUM]=(float)(-1+Math.Cos(enmFZcounter[enmNUM]));
	}
//COLLISIONS - HOVERMOBILE:
	if ((dHMX<1)&&(dHMY<1)) { 
		// Height is reset before the state 17 explosion, whose z adds enmFZ. The base loses 3
		// energy under TURRET_CONTROL, otherwise 1.
		enmFLG[enmNUM]=17;
		enmFZ[enmNUM]=0; enmFZcounter[enmNUM]=0;
		if (TURRET_CONTROL) { bENERGY-=3; } else { bENERGY-=1; }
		int distCUT=40;
		if ((RENDER_HMBASE_X<distCUT)&&(RENDER_HMBASE_X>-distCUT)&&(RENDER_HMBASE_Y<distCUT)&&(RENDER_HMBASE_Y>-distCUT)) {
			// Volume falls with squared offset: (10, 10) gives 1 - 200/750, about 0.73, and it
			// reaches 0 near a distance of 27.4.
			enmshotEXPLVOLdynamicTR= 1.0f - (RENDER_HMBASE_X * RENDER_HMBASE_X + RENDER_HMBASE_Y * RENDER_HMBASE_Y) / 750f;
			eFIREsoundCOLLTR=true;
			continue;
		}
	
	}
} else {
	enmFLG[enmNUM]=15;
	continue;
}
} //FLG:3

//RABID BULLETS:
if (enmFLG[enmNUM]==4) {
//DE_ENERGIZING:
if (enmBULLETenergy[enmNUM]<=0) {
	// Unlike state 1, an exhausted state 4 projectile becomes the smaller state 15 explosion and
	// raises no sound flag.
	enmFLG[enmNUM]=15;
}
enmFX[enmNUM]-=enmFXstep[enmNUM];
enmFY[enmNUM]-=enmFYstep[enmNUM];
double pFX=enmFX[enmNUM]*grid_size+levelmid;
double pFY=enmFY[enmNUM]*grid_size+levelmid;
if ((pFX<0) || (pFX>levelmax-1) || (pFY<0) || (pFY>levelmax-1)) { enmFLG[enmNUM]=0; }
if (enmFF[enmNUM]<enmFFmax) {
	enmFF[enmNUM]++;
//level_blockINTERSECT:
	if ((level[(int)pFX,(int)pFY,0]>=0) && (level[(int)pFX,(int)pFY,0]<=maxNUMcollisionBLOX)) { enmFLG[enmNUM]=15; continue; } 
//lava_collision
	if ((level[(int)pFX,(int)pFY,0]==102) || (level[(int)pFX,(int)pFY,0]==103)) { enmFLG[enmNUM]=16; continue; }
//lava_collision
	if (level[(int)pFX,(int)pFY,0]==104) {
		// A 104 cell loses only 1 energy here.
		energy_level[(int)pFX,(int)pFY]-=1;
		enmFLG[enmNUM]=16; continue;
	}
//PLAYER_PUSH:PLAYERCOLL:
	float ENMcolliFF=1.0f; if (MEDUSA_PILOT_MANUAL!=false) { ENMcolliFF=1.7f; }
	if ((enmFX[enmNUM]>(-globalX-ENMcolliFF)) && (enmFX[enmNUM]<(-globalX+ENMcolliFF)) && (enmFY[enmNUM]>(-globalY-ENMcolliFF)) && (enmFY[enmNUM]<(-globalY+ENMcolliFF))) {
		if ((dockedINbase==false)||(readyTOdockmssg==true)) {
			// Damage is the fixed plyENERGY_enSHOOT, not the projectile's energy.
			if (playerRESPAWN==false) { pENERGY-=plyENERGY_enSHOOT; }
			enmFLG[enmNUM]=16;
			// Only a sliding player is pushed; otherwise the hit costs energy without moving the
			// player.
			if (plSlide==true) {
				plyPUSHangle= enmGDEG[enmNUM] + 3.14f;
				plyPUSHspeed=0.01f;
				COLLISION_PUSH_SLIDE_ADDITIVE();
			}
			eFIREsoundCOLLPL=true;
			continue;
		} else {  //DOCKED_COLLISION:
			enmFLG[enmNUM]=17;
			// The base loses 1 energy here, against 3 for state 1.
			bENERGY-=1;
			int distCUT=40;
			if ((RENDER_HMBASE_X<distCUT)&&(RENDER_HMBASE_X>-distCUT)&&(RENDER_HMBASE_Y<distCUT)&&(RENDER_HMBASE_Y>-distCUT)) {
				enmshotEXPLVOLdynamicTR=1;
				eFIREsoundCOLLTR=true;
				continue;
			}
		}
	}
//MEDUSA_SENTRY_COLLISION:
	if ((PLY_MEDUSA_HACKED_NUM>=0)&&(!MEDUSA_DOCKED)&&(PLY_OWNS_MEDUSA)){
		// The height window is checked before distance, so outside it the projectile passes the
		// sentry untouched instead of being destroyed as in state 1.
		if ((eZ[PLY_MEDUSA_HACKED_NUM]>-0.5f)&&(eZ[PLY_MEDUSA_HACKED_NUM]<1f)) {
			float SENTRYfenm_dX=(float)Math.Abs(enmFX[enmNUM]-eX[PLY_MEDUSA_HACKED_NUM]);
			float SENTRYfenm_dY=(float)Math.Abs(enmFY[enmNUM]-eY[PLY_MEDUSA_HACKED_NUM]);
			if ((SENTRYfenm_dX<1.4)&&(SENTRYfenm_dY<1.4)) {
				// The sentry loses 2 energy per hit here.
				eENERGY[PLY_MEDUSA_HACKED_NUM]-=2;
				enmFLG[enmNUM]=16;
				exploopVOL=0.25f;
			}
		}
	}
//MEDUSA_ASSETS_SENTRY_COLLISION:
	for(int ANIff=plyMaxASSET+3; ANIff>plyMaxASSET; ANIff--) {
		if (plyASTenrg[ANIff]>0) {
			float SENTRYfenm_dX=(float)Math.Abs(enmFX[enmNUM]-plyASTx[ANIff]);
			float SENTRYfenm_dY=(float)Math.Abs(enmFY[enmNUM]-plyASTy[ANIff]);
			if ((SENTRYfenm_dX<1.1f)&&(SENTRYfenm_dY<1.1f)) {
				plyASTenrg[ANIff]-=MEDUSA_SENTRY_INFLICTED_DAMAGE;
				enmFLG[enmNUM]=16;
				exploopVOL=0.25f;
			}
		}
	}
//COLLISIONS - ASTEROIDS:
	for(int ASTi=0; ASTi<astMAX; ASTi++) {
		if (astFLG[ASTi]!=0) {
			double dX=enmFX[enmNUM]-astFX[ASTi];
			double dY=enmFY[enmNUM]-astFY[ASTi];
			float R=(float)Math.Atan2(dX,dY);
			float asc=1.3f*grid_scale;
			float rad=0.3f;
			float rX=(float)(astFX[ASTi]+(Math.Sin(R)*asc));
			float rY=(float)(astFY[ASTi]+(Math.Cos(R)*asc));
			if ((enmFX[enmNUM]<(rX+rad))&&(enmFX[enmNUM]>(rX-rad))) {
				if ((enmFY[enmNUM]<(rY+rad))&&(enmFY[enmNUM]>(rY-rad))) {
					enmFLG[enmNUM]=16;
					// Drift is replaced with 0.01 along R, half the state 1 value.
					float asr=0.01f;
					astZX[ASTi]=(float)(Math.Sin(R)*asr);
					astZY[ASTi]=(float)(Math.Cos(R)*asr);
				}
			}
		}
	}
} else {
	enmFLG[enmNUM]=15;
	continue;
}
} //FLG:4

//GRAVITON BULLETS:
if (enmFLG[enmNUM]==5) {
//DE_ENERGIZING:
if (enmBULLETenergy[enmNUM]<=0) {
	// Exhausted gravitons end as small-particle state 20 explosions with the collision sound.
	enmFLG[enmNUM]=20;
	eFIREsoundCOLLPL=true;
}
enmFX[enmNUM]-=enmFXstep[enmNUM];
enmFY[enmNUM]-=enmFYstep[enmNUM];
double pFX=enmFX[enmNUM]*grid_size+levelmid;
double pFY=enmFY[enmNUM]*grid_size+levelmid;
// Half-width of the player box: 1.3, or 2.0 while MEDUSA_PILOT_MANUAL is set.
float enmCOLLISION_RADIUS=1.3f;
if (MEDUSA_PILOT_MANUAL!=false) { enmCOLLISION_RADIUS=2.0f; }
if ((pFX<0) || (pFX>levelmax-1) || (pFY<0) || (pFY>levelmax-1)) { enmFLG[enmNUM]=0; }
// Gravitons live four times enmFFmax calls.
if (enmFF[enmNUM]<(enmFFmax*4)) {
	enmFF[enmNUM]++;
//level_blockINTERSECT:
	if ((level[(int)pFX,(int)pFY,0]>=0) && (level[(int)pFX,(int)pFY,0]<=maxNUMcollisionBLOX)) { enmFLG[enmNUM]=15; continue; } 
//lava_collision
	if ((level[(int)pFX,(int)pFY,0]==102) || (level[(int)pFX,(int)pFY,0]==103)) { enmFLG[enmNUM]=16; continue; }
//lava_collision
	if (level[(int)pFX,(int)pFY,0]==104) {
		// A 104 cell loses 3 energy per graviton.
		energy_level[(int)pFX,(int)pFY]-=3;
		enmFLG[enmNUM]=16; continue;
	}
//PLAYER_PUSH:PLAYERCOLL:
		if ((enmFX[enmNUM]>(-globalX-enmCOLLISION_RADIUS)) && (enmFX[enmNUM]<(-globalX+enmCOLLISION_RADIUS)) && (enmFY[enmNUM]>(-globalY-enmCOLLISION_RADIUS)) && (enmFY[enmNUM]<(-globalY+enmCOLLISION_RADIUS))) {
		// There is no docked branch, so a docked player is ignored and the graviton flies on to
		// the asteroid tests.
		if ((dockedINbase==false)||(readyTOdockmssg==true)) {
			if (playerRESPAWN==false) { pENERGY-=50; }
			// The state stays 5; zeroing the energy lets the exhaustion check above turn it into
			// state 20 on the next call.
			enmBULLETenergy[enmNUM]=0;
			// The push direction comes from the actual offset between projectile and player,
			// turned by 3.14, not from the projectile's heading.
			plyPUSHangle=(float)(Math.Atan2(enmFX[enmNUM]+globalX, enmFY[enmNUM]+globalY)+3.14f);
			if (plSlide==false) {
				plyPUSHspeed=0.2f; plyPUSHflag=true;
				eFIREsoundCOLLPL=true;
				explXt=enmFX[enmNUM]; explYt=enmFY[enmNUM]; explZt=0; explTYPEt=9; explMINt=0; explMAXt=1; explSPDt=0.1f; explRt=enmGDEG[enmNUM]; EXPLOSION_INIT();
			} else {
				plyPUSHspeed=0.1f;
				COLLISION_PUSH_SLIDE();
				explXt=enmFX[enmNUM]; explYt=enmFY[enmNUM]; explZt=0; explTYPEt=9; explMINt=0; explMAXt=1; explSPDt=0.1f; explRt=enmGDEG[enmNUM]; EXPLOSION_INIT();
			}
			eFIREsoundCOLLPL=true;
			continue;
		} 
	}
//COLLISIONS - ASTEROIDS:
	for(int ASTi=0; ASTi<astMAX; ASTi++) {
		// Only astFLG 13 and 2 are tested. A 13 asteroid's rim lies at grid_scale with a box 0.7
		// times grid_scale each side; each contact takes 5 of its energy and adds 0.002 drift.
		if (astFLG[ASTi]==13) {
			double dX=enmFX[enmNUM]-astFX[ASTi];
			double dY=enmFY[enmNUM]-astFY[ASTi];
			float R=(float)Math.Atan2(dX,dY);
			float asc=1.0f*grid_scale;
			float rad=0.7f*grid_scale; 
			float rX=(float)(astFX[ASTi]+(Math.Sin(R)*asc));
			float rY=(float)(astFY[ASTi]+(Math.Cos(R)*asc));
			if ((enmFX[enmNUM]<(rX+rad))&&(enmFX[enmNUM]>(rX-rad))) {
				if ((enmFY[enmNUM]<(rY+rad))&&(enmFY[enmNUM]>(rY-rad))) {
					exploopVOL=0.17f;
					astEN[ASTi]-=5; enmBULLETenergy[enmNUM]-=1;
					float asr=0.002f;
					astZX[ASTi]+=(float)(Math.Sin(R)*asr);
					astZY[ASTi]+=(float)(Math.Cos(R)*asr);
					explXt=rX; explYt=rY; explZt=0; explTYPEt=9; explMINt=0; explMAXt=1; explSPDt=0.1f; explRt=R; EXPLOSION_INIT();
					// This break leaves the asteroid loop, so no further asteroids are tested for
					// this bullet this frame. Each contact also takes 1 energy, so the bullet
					// grinds through the asteroid over several frames.
					break;
				}
			}
		}
		// A type 2 asteroid, with its rim at 1.5 times grid_scale, destroys the graviton at once.
		if (astFLG[ASTi]==2) {
			double dX=enmFX[enmNUM]-astFX[ASTi];
			double dY=enmFY[enmNUM]-astFY[ASTi];
			float R=(float)Math.Atan2(dX,dY);
			float asc=1.5f*grid_scale; float rad=0.7f*grid_scale;
			float rX=(float)(astFX[ASTi]+(Math.Sin(R)*asc));
			float rY=(float)(astFY[ASTi]+(Math.Cos(R)*asc));
			if ((enmFX[enmNUM]<(rX+rad))&&(enmFX[enmNUM]>(rX-rad))) {
				if ((enmFY[enmNUM]<(rY+rad))&&(enmFY[enmNUM]>(rY-rad))) {
					enmFLG[enmNUM]=16;
					eFIREsoundCOLLPL=true;
					break;
				}
			}
		}
	}
} else {
	enmFLG[enmNUM]=15;
	continue;
}
} //FLG:5

//GRAVITON BULLETS_CHARGE:
if (enmFLG[enmNUM]==6) {
//ENERGY_RE:
if (enmBULLETenergy[enmNUM]<=30) {
	// Charging neither moves nor ages the projectile. From 0 it takes 31 increments to reach 31,
	// switches to 5 on the next call, and moves on the call after, since the state 5 block sits
	// earlier in the loop.
	enmBULLETenergy[enmNUM]++;
} else {
	enmFLG[enmNUM]=5;
}
}

//CYANIDE BULLETS:
if (enmFLG[enmNUM]==7) {
//DE_ENERGIZING:
if (enmBULLETenergy[enmNUM]<=0) {
	// Exhausted cyanide projectiles end as state 20.
	enmFLG[enmNUM]=20;
	eFIREsoundCOLLPL=true;
}
enmFX[enmNUM]-=enmFXstep[enmNUM];
enmFY[enmNUM]-=enmFYstep[enmNUM];
double pFX=enmFX[enmNUM]*grid_size+levelmid;
double pFY=enmFY[enmNUM]*grid_size+levelmid;
if ((pFX<0) || (pFX>levelmax-1) || (pFY<0) || (pFY>levelmax-1)) { enmFLG[enmNUM]=0; }
// Cyanide projectiles live four times enmFFmax; on expiry they become state 20.
if (enmFF[enmNUM]<(enmFFmax*4)) {
	// Cell tests run in order. 51 to 55 add 50 to energy_level, count a hit and add 5 score; 1 to
	// 50 are overwritten with 0.5; 59 up to maxNUMcollisionBLOX destroy the projectile; 57 and 58
	// set layer 1 to 0.5; 102 to 104 gain 51 energy. A cell holding 0 or 56 matches none.
	enmFF[enmNUM]++;
//COLLECT
	if ((level[(int)pFX,(int)pFY,0]>=51) && (level[(int)pFX,(int)pFY,0]<=55)) { energy_level[(int)pFX,(int)pFY]+=50; levelSHOOTS_HITS++; levelSCORE+=5; enmFLG[enmNUM]=20; continue; }
//SF_COLOR_CHANGE
	if ((level[(int)pFX,(int)pFY,0]>0) && (level[(int)pFX,(int)pFY,0]<=50)) { level[(int)pFX,(int)pFY,0]=0.5f; enmFLG[enmNUM]=20; continue; }
//level_blockINTERSECT:
	if ((level[(int)pFX,(int)pFY,0]>=59) && (level[(int)pFX,(int)pFY,0]<=maxNUMcollisionBLOX)) { enmFLG[enmNUM]=16; continue; } 
//COLOR_BLOX_INTERSECT
	if ((level[(int)pFX,(int)pFY,0]>=57)&&(level[(int)pFX,(int)pFY,0]<=58)) { level[(int)pFX,(int)pFY,1]=0.5f; enmFLG[enmNUM]=20; continue; } 
//lava-cosmos_collision
	if ((level[(int)pFX,(int)pFY,0]==102) || (level[(int)pFX,(int)pFY,0]==103)) { energy_level[(int)pFX,(int)pFY]+=51; enmFLG[enmNUM]=16; continue; }
//lava-cosmos_collision
	if (level[(int)pFX,(int)pFY,0]==104) { energy_level[(int)pFX,(int)pFY]+=51; enmFLG[enmNUM]=16; continue; }
//COLLISIONS - NME_ENEMIES:
	for(int eNUM=0; eNUM<emax; eNUM++) {
		// Each live enemy within eSc times 2.2 on both axes is hit. There is no break, so one
		// projectile can score several enemies in the same call.
		if (eENERGY[eNUM]>0) {
			float areaNME=eSc*2.2F;
			if ((enmFX[enmNUM]<(eX[eNUM]+areaNME))&&(enmFX[enmNUM]>(eX[eNUM]-areaNME))) {
				if ((enmFY[enmNUM]<(eY[eNUM]+areaNME))&&(enmFY[enmNUM]>(eY[eNUM]-areaNME))) {
					enmFLG[enmNUM]=20;
					levelSHOOTS_HITS++; levelSCORE+=2;
					// Enemies that are recharging or have move type 21, 23 or 35 still count the
					// hit and score but lose no energy.
					if ((eRECHARGING[eNUM]==false)&&(eMOVEtype[eNUM]!=23)&&(eMOVEtype[eNUM]!=21)&&(eMOVEtype[eNUM]!=35)) { eENERGY[eNUM]-=30; }
					// Each enemy hit lowers agressivityMETER by agresSHOT.
					agressivityMETER-=agresSHOT;
				}
			}
		}
	}
//COLLISIONS - ASTEROIDS:
	for(int ASTi=0; ASTi<astMAX; ASTi++) {
		if (astFLG[ASTi]==13) {
			double dX=enmFX[enmNUM]-astFX[ASTi];
			double dY=enmFY[enmNUM]-astFY[ASTi];
			float R=(float)Math.Atan2(dX,dY);
			float asc=1.0f*grid_scale; float rad=0.7f*grid_scale;
			float rX=(float)(astFX[ASTi]+(Math.Sin(R)*asc));
			float rY=(float)(astFY[ASTi]+(Math.Cos(R)*asc));
			if ((enmFX[enmNUM]<(rX+rad))&&(enmFX[enmNUM]>(rX-rad))) {
				if ((enmFY[enmNUM]<(rY+rad))&&(enmFY[enmNUM]>(rY-rad))) {
					// Same grinding contact as state 5, with loop volume 0.19.
					exploopVOL=0.19f;
					astEN[ASTi]-=5; enmBULLETenergy[enmNUM]-=1;
					float asr=0.002f;
					astZX[ASTi]+=(float)(Math.Sin(R)*asr);
					astZY[ASTi]+=(float)(Math.Cos(R)*asr);
					explXt=rX; explYt=rY; explZt=0; explTYPEt=9; explMINt=0; explMAXt=1; explSPDt=0.1f; explRt=R; EXPLOSION_INIT();
					break;
				}
			}
		} 
		if (astFLG[ASTi]==2) {
			double dX=enmFX[enmNUM]-astFX[ASTi];
			double dY=enmFY[enmNUM]-astFY[ASTi];
			float R=(float)Math.Atan2(dX,dY);
			float asc=1.5f*grid_scale; float rad=0.7f*grid_scale;
			float rX=(float)(astFX[ASTi]+(Math.Sin(R)*asc));
			float rY=(float)(astFY[ASTi]+(Math.Cos(R)*asc));
			if ((enmFX[enmNUM]<(rX+rad))&&(enmFX[enmNUM]>(rX-rad))) {
				if ((enmFY[enmNUM]<(rY+rad))&&(enmFY[enmNUM]>(rY-rad))) {
					// A type 2 asteroid ends the projectile as state 20 rather than 16.
					enmFLG[enmNUM]=20;
					eFIREsoundCOLLPL=true;
					break;
				}
			}
		}
	}
} else {
	// Expiry gives the small-particle explosion, deferred to the next call by continue.
	enmFLG[enmNUM]=20;
	continue;
}
} // FLG:7

//HVY_CYANIDE BULLETS:
if (enmFLG[enmNUM]==8) {
// Heavy shots live eight times enmFFmax calls.
int HVYCNDfACTOR=enmFFmax*8;
//DE_ENERGIZING:
if (enmBULLETenergy[enmNUM]<=0) {
	enmFLG[enmNUM]=20;
	eFIREsoundCOLLPL=true;
}
enmFX[enmNUM]-=enmFXstep[enmNUM];
enmFY[enmNUM]-=enmFYstep[enmNUM];
double pFX=enmFX[enmNUM]*grid_size+levelmid;
double pFY=enmFY[enmNUM]*grid_size+levelmid;
if ((pFX<0) || (pFX>levelmax-1) || (pFY<0) || (pFY>levelmax-1)) { enmFLG[enmNUM]=0; }
if (enmFF[enmNUM]<HVYCNDfACTOR) {
	// Any solid cell ends the shot as state 20; no other cell codes are handled.
	enmFF[enmNUM]++;
//level_blockINTERSECT:
	if ((level[(int)pFX,(int)pFY,0]>=0) && (level[(int)pFX,(int)pFY,0]<=maxNUMcollisionBLOX)) { enmFLG[enmNUM]=20; continue; } 
//COLLISIONS - NME_ENEMIES:
	for(int eNUM=0; eNUM<emax; eNUM++) {
		if (eENERGY[eNUM]>0) {
			float areaNME=eSc*2.2F;
			if ((enmFX[enmNUM]<(eX[eNUM]+areaNME))&&(enmFX[enmNUM]>(eX[eNUM]-areaNME))) {
				if ((enmFY[enmNUM]<(eY[eNUM]+areaNME))&&(enmFY[enmNUM]>(eY[eNUM]-areaNME))) {
					enmFLG[enmNUM]=20;
					levelSHOOTS_HITS++; levelSCORE+=2;
					// Heavy shots take 50 enemy energy against 30 for state 7.
					if ((eRECHARGING[eNUM]==false)&&(eMOVEtype[eNUM]!=23)&&(eMOVEtype[eNUM]!=21)&&(eMOVEtype[eNUM]!=35)) { eENERGY[eNUM]-=50; }
					agressivityMETER-=agresSHOT;
				}
			}
		}
	}
//COLLISIONS - ASTEROIDS:
	for(int ASTi=0; ASTi<astMAX; ASTi++) {
		if (astFLG[ASTi]==13) {
			double dX=enmFX[enmNUM]-astFX[ASTi];
			double dY=enmFY[enmNUM]-astFY[ASTi];
			float R=(float)Math.Atan2(dX,dY);
			float asc=1.0f*grid_scale; float rad=0.7f*grid_scale;
			float rX=(float)(astFX[ASTi]+(Math.Sin(R)*asc));
			float rY=(float)(astFY[ASTi]+(Math.Cos(R)*asc));
			if ((enmFX[enmNUM]<(rX+rad))&&(enmFX[enmNUM]>(rX-rad))) {
				if ((enmFY[enmNUM]<(rY+rad))&&(enmFY[enmNUM]>(rY-rad))) {
					exploopVOL=0.17f;
					astEN[ASTi]-=5; enmBULLETenergy[enmNUM]-=1;
					float asr=0.002f;
					astZX[ASTi]+=(float)(Math.Sin(R)*asr);
					astZY[ASTi]+=(float)(Math.Cos(R)*asr);
					explXt=rX; explYt=rY; explZt=0; explTYPEt=9; explMINt=0; explMAXt=1; explSPDt=0.1f; explRt=R; EXPLOSION_INIT();
					break;
				}
			}
		} 
		if (astFLG[ASTi]==2) {
			double dX=enmFX[enmNUM]-astFX[ASTi];
			double dY=enmFY[enmNUM]-astFY[ASTi];
			float R=(float)Math.Atan2(dX,dY);
			float asc=1.5f*grid_scale; float rad=0.7f*grid_scale;
			float rX=(float)(astFX[ASTi]+(Math.Sin(R)*asc));
			float rY=(float)(astFY[ASTi]+(Math.Cos(R)*asc));
			if ((enmFX[enmNUM]<(rX+rad))&&(enmFX[enmNUM]>(rX-rad))) {
				if ((enmFY[enmNUM]<(rY+rad))&&(enmFY[enmNUM]>(rY-rad))) {
					enmFLG[enmNUM]=20;
					eFIREsoundCOLLPL=true;
					break;
				}
			}
		}
	}
} else {
	enmFLG[enmNUM]=20;
	continue;
}
} // FLG:8

//HOMING BULLETS:
if (enmFLG[enmNUM]==9) {
// Homing and turret shots add their step and run the grid tests on every call, before the lifetime
// check.
enmFX[enmNUM]+=enmFXstep[enmNUM];
enmFY[enmNUM]+=enmFYstep[enmNUM];
double pFX=enmFX[enmNUM]*grid_size+levelmid;
double pFY=enmFY[enmNUM]*grid_size+levelmid;
// Solid cells end the shot as state 15, except 51 to 55, which it passes; a 104 cell loses 3
// energy.
if ((pFX<0) || (pFX>levelmax-1) || (pFY<0) || (pFY>levelmax-1)) { enmFLG[enmNUM]=0; }
//level_blockINTERSECT:
if ((level[(int)pFX,(int)pFY,0]>=0) && (level[(int)pFX,(int)pFY,0]<=maxNUMcollisionBLOX)) if ((level[(int)pFX,(int)pFY,0]<51)||(level[(int)pFX,(int)pFY,0]>55)) { enmFLG[enmNUM]=15; continue; } 
//level_hazards:
if (level[(int)pFX,(int)pFY,0]==104) { energy_level[(int)pFX,(int)pFY]-=3; enmFLG[enmNUM]=16; continue; }
// The shot lives only while younger than enmFFmax and while the player has energy; otherwise its
// slot is freed with no explosion.
if (enmFF[enmNUM]<enmFFmax && pENERGY>0) { enmFF[enmNUM]++;
	float ENMcolliFF=0.9f; if (MEDUSA_PILOT_MANUAL!=false) { ENMcolliFF=1.6f; }
	if ((enmFX[enmNUM]>(-globalX-ENMcolliFF)) && (enmFX[enmNUM]<(-globalX+ENMcolliFF)) && (enmFY[enmNUM]>(-globalY-ENMcolliFF)) && (enmFY[enmNUM]<(-globalY+ENMcolliFF))) {
		if ((dockedINbase==false)||(readyTOdockmssg==true)) {
			// Twice the turret cost, taken even during respawn.
			pENERGY-=plyENERGY_turretSHOT*2; 
			// No continue follows, so the state 16 block below explodes it in this same call.
			enmFLG[enmNUM]=16;
			eFIREsoundCOLLPL=true;
			if ((!plSlide)) {
				// The push follows enmGDEG as it is, without the 3.14 turn used by states 1 and 4.
				plyPUSHangle= enmGDEG[enmNUM]; plyPUSHspeed=0.1f; plyPUSHflag=true;
			} else {
				plyPUSHangle= enmGDEG[enmNUM]; plyPUSHspeed=0.02f;
				COLLISION_PUSH_SLIDE_ADDITIVE();
			}
		}
	}
} else { enmFLG[enmNUM]=0; continue; }
} // FLG:9

//TURRET-RANDOMBULLETS_LASER:
if (enmFLG[enmNUM]==10) {
// Same movement, grid rules and lifetime as state 9, but a 104 cell loses 5 and 102 or 103 also
// stop the shot.
enmFX[enmNUM]+=enmFXstep[enmNUM];
enmFY[enmNUM]+=enmFYstep[enmNUM];
double pFX=enmFX[enmNUM]*grid_size+levelmid;
double pFY=enmFY[enmNUM]*grid_size+levelmid;
if ((pFX<0) || (pFX>levelmax-1) || (pFY<0) || (pFY>levelmax-1)) { enmFLG[enmNUM]=0; }
//level_blockINTERSECT:
if ((level[(int)pFX,(int)pFY,0]>=0) && (level[(int)pFX,(int)pFY,0]<=maxNUMcollisionBLOX)) if ((level[(int)pFX,(int)pFY,0]<51)||(level[(int)pFX,(int)pFY,0]>55)) { enmFLG[enmNUM]=15; continue; } 
//lava-cosmos_collision
if ((level[(int)pFX,(int)pFY,0]==102) || (level[(int)pFX,(int)pFY,0]==103)) { enmFLG[enmNUM]=16; continue; }
//lava-cosmos_collision
if (level[(int)pFX,(int)pFY,0]==104) { energy_level[(int)pFX,(int)pFY]-=5; enmFLG[enmNUM]=16; continue; }
if (enmFF[enmNUM]<enmFFmax && pENERGY>0) { enmFF[enmNUM]++;
	float ENMcolliFF=0.9f; if (MEDUSA_PILOT_MANUAL!=false) { ENMcolliFF=1.6f; }
	if ((enmFX[enmNUM]>(-globalX-ENMcolliFF)) && (enmFX[enmNUM]<(-globalX+ENMcolliFF)) && (enmFY[enmNUM]>(-globalY-ENMcolliFF)) && (enmFY[enmNUM]<(-globalY+ENMcolliFF))) {
		if ((dockedINbase==false)||(readyTOdockmssg==true)) {
			// Single turret cost here, also taken during respawn.
			pENERGY-=plyENERGY_turretSHOT; 
			// No continue follows a player hit, so the sentry, asset and asteroid tests still run
			// for this shot.
			enmFLG[enmNUM]=16;
			eFIREsoundCOLLPL=true;
			if ((!plSlide)) {
				plyPUSHangle= enmGDEG[enmNUM]; plyPUSHspeed=0.1f; plyPUSHflag=true;
			} else {
				plyPUSHangle= enmGDEG[enmNUM]; plyPUSHspeed=0.02f;
				COLLISION_PUSH_SLIDE_ADDITIVE();
			}
		}
	}
//MEDUSA_SENTRY_COLLISION:
	if (PLY_MEDUSA_HACKED_NUM>=0){
		// Needs only a valid index and eRENDERfl set; docking and ownership are not checked. It
		// uses a 2 unit box and takes 10 energy.
		if (eRENDERfl[PLY_MEDUSA_HACKED_NUM]==true){
			float SENTRYfenm_dX=(float)Math.Abs(enmFX[enmNUM]-eX[PLY_MEDUSA_HACKED_NUM]);
			float SENTRYfenm_dY=(float)Math.Abs(enmFY[enmNUM]-eY[PLY_MEDUSA_HACKED_NUM]);
			if ((SENTRYfenm_dX<2f)&&(SENTRYfenm_dY<2f)) {
				eENERGY[PLY_MEDUSA_HACKED_NUM]-=10;
				enmFLG[enmNUM]=16;
				exploopVOL=0.25f;
			}
		}
	}
//MEDUSA_ASSETS_SENTRY_COLLISION:
	for(int ANIff=plyMaxASSET+3; ANIff>plyMaxASSET; ANIff--) {
		if (plyASTenrg[ANIff]>0) {
			float SENTRYfenm_dX=(float)Math.Abs(enmFX[enmNUM]-plyASTx[ANIff]);
			float SENTRYfenm_dY=(float)Math.Abs(enmFY[enmNUM]-plyASTy[ANIff]);
			if ((SENTRYfenm_dX<1.1f)&&(SENTRYfenm_dY<1.1f)) {
				// Asset slots lose twice the sentry damage here.
				plyASTenrg[ANIff]-=MEDUSA_SENTRY_INFLICTED_DAMAGE*2;
				enmFLG[enmNUM]=16;
				exploopVOL=0.25f;
			}
		}
	}
//COLLISIONS - ASTEROIDS:
	for(int ASTi=0; ASTi<astMAX; ASTi++) {
		if (astFLG[ASTi]!=0) {
			double dX=enmFX[enmNUM]-astFX[ASTi];
			double dY=enmFY[enmNUM]-astFY[ASTi];
			float R=(float)Math.Atan2(dX,dY);
			float asc=1.3f*grid_scale;
			float rad=0.3f;
			float rX=(float)(astFX[ASTi]+(Math.Sin(R)*asc));
			float rY=(float)(astFY[ASTi]+(Math.Cos(R)*asc));
			if ((enmFX[enmNUM]<(rX+rad))&&(enmFX[enmNUM]>(rX-rad))) {
				if ((enmFY[enmNUM]<(rY+rad))&&(enmFY[enmNUM]>(rY-rad))) {
					enmFLG[enmNUM]=16;
					// Drift is replaced with 0.06 along R, the strongest of the asteroid pushes.
					float asr=0.06f;
					astZX[ASTi]=(float)(Math.Sin(R)*asr);
					astZY[ASTi]=(float)(Math.Cos(R)*asr);
				}
			}
		}
	}
} else { enmFLG[enmNUM]=0; continue; }
} // FLG10

//TURRET-MINES:
if (enmFLG[enmNUM]==11) {
// Turret mines move but skip the bounds and cell tests.
enmFX[enmNUM]-=enmFXstep[enmNUM];
enmFY[enmNUM]-=enmFYstep[enmNUM];
if (enmFF[enmNUM]<enmFFmax) {
	enmFF[enmNUM]++;
//HM_DETECTION:	
	float dHMX=(float)Math.Abs(enmFX[enmNUM]-hmSHX);
	float dHMY=(float)Math.Abs(enmFY[enmNUM]-hmSHY);
	// Within 6 units the counter drops only 0.01 per call, so the height takes about 314 calls to
	// reach -2.
	if ((dHMX<6)&&(dHMY<6)) {
		enmFZcounter[enmNUM]-=0.01F;
		enmFZ[enmNUM]=(float)(-1+Math.Cos(enmFZcounter[enmNUM]));
	}
	// Within 0.1 on both axes the age jumps to enmFFmax-1, so the slot is freed two calls later;
	// the age condition stops the type 15 sequence from starting twice.
	if ((dHMX<0.1f)&&(dHMY<0.1f)&&(enmFF[enmNUM]<enmFFmax-1)) {
		enmFF[enmNUM]=enmFFmax-1;
		explSEQXt=enmFX[enmNUM];explSEQYt=enmFY[enmNUM];explSEQZt=enmFZ[enmNUM];explSEQRt=explRAUTO;
		explSEQTYPEt=15; EXPLOSION_SEQ_INIT();
	}
} else {
	enmFLG[enmNUM]=0;
	continue;
}
} //FLG:11

//RADIATION BULLETS:
if (enmFLG[enmNUM]==12) {
enmFX[enmNUM]-=enmFXstep[enmNUM];
enmFY[enmNUM]-=enmFYstep[enmNUM];
double pFX=enmFX[enmNUM]*grid_size+levelmid;
double pFY=enmFY[enmNUM]*grid_size+levelmid;
if ((pFX<0) || (pFX>levelmax-1) || (pFY<0) || (pFY>levelmax-1)) { enmFLG[enmNUM]=0; }
if (enmFF[enmNUM]<enmFFmax) {
	enmFF[enmNUM]++;
	// Layer 0 of the cell, truncated, so fractional values left by earlier hits compare as whole
	// numbers.
	int bloCK=(int)level[(int)pFX,(int)pFY,0];
	if ((bloCK>=0) && (bloCK<=maxNUMcollisionBLOX)) {  //IS_COLLISION_BLOX
		// Solid cells above 50 just stop the projectile as state 15.
		if (bloCK<=50) {  //IS_IMMORTAL_BLOX
			float bloCKsubSMALL=10.5f;
			// Example: a cell of 30 drops to 19.5 on one hit and to 9.0 on the next; the third hit
			// sees 9 and clears it to -450, outside the solid range. Each partial hit uses up a
			// projectile.
			if (bloCK<=bloCKsubSMALL) {  //IF_IS_SMALL_LOWEST_BLOX:
				// Clearing also zeroes the cell's enemy_level.
				level[(int)pFX,(int)pFY,0]=-450; enemy_level[(int)pFX,(int)pFY]=0;
				int dXX=(int)Math.Abs(pFX-XlevelX);
				int dYY=(int)Math.Abs(pFY-YlevelY);
				// The projectile stops only when the cleared cell is within 10 cells of (XlevelX,
				// YlevelY); elsewhere it flies on past the cleared block.
				if ((dXX<10)&&(dYY<10)) { enmFLG[enmNUM]=20; }  //IS_INSIDE_COSMOS_BLOX
			} else { level[(int)pFX,(int)pFY,0]-=bloCKsubSMALL; enmFLG[enmNUM]=15; }
		} else { enmFLG[enmNUM]=15; continue; } 
	}
} else {
	enmFLG[enmNUM]=15;
	continue;
}
} //FLG:12


//EXPLOSION_TYPES:
if (enmFLG[enmNUM]==15) {
// Each explosion block sets the shared expl...t fields before its call and then resets the code to
// 0, freeing the slot; the else-if chain allows one explosion per slot per call. State 15 also
// sets the loop volume to 0.2.
exploopVOL=0.2f;
enmBULLETenergy[enmNUM]=0;
explXt=enmFX[enmNUM];explYt=enmFY[enmNUM];explZt=-0.5f;explTYPEt=10;explMINt=0;
explMAXt=1; explSPDt=0.1f;
explRt=explRAUTO;
EXPLOSION_INIT();
enmFLG[enmNUM]=0;
}

else
if (enmFLG[enmNUM]==16) {
// State 16 gives a larger, faster burst (max 2, speed 0.2) and leaves the volume unchanged.
enmBULLETenergy[enmNUM]=0;
explXt=enmFX[enmNUM];explYt=enmFY[enmNUM];explZt=-0.5f;explTYPEt=10;explMINt=0;
explMAXt=2; explSPDt=0.2f;
explRt=explRAUTO;
EXPLOSION_INIT();
enmFLG[enmNUM]=0;
}

else
if (enmFLG[enmNUM]==17) {
enmBULLETenergy[enmNUM]=0;
// Its z follows enmFZ, so a mine explodes 1.5 below its current height.
explXt=enmFX[enmNUM];explYt=enmFY[enmNUM];explZt=-1.5f+enmFZ[enmNUM];explTYPEt=11;explMINt=0;
explMAXt=3; explSPDt=0.2f;
explRt=explRAUTO;
EXPLOSION_INIT();
if (eFIRE_PLbaseSMOKE<2) { eFIRE_PLbaseSMOKE+=1; } else { eFIRE_PLbaseSMOKE=0;
	if (dockedINbase==false) { explSEQXt=enmFX[enmNUM];explSEQYt=enmFY[enmNUM];explSEQZt=0;explSEQTYPEt=5; EXPLOSION_SEQ_INIT(); }
}
enmFLG[enmNUM]=0;
}

else
if (enmFLG[enmNUM]==18) {  //LASER_MINE:
// Laser mine: only a type 15 sequence one unit below its height, with no EXPLOSION_INIT.
explSEQXt=enmFX[enmNUM];explSEQYt=enmFY[enmNUM];explSEQZt=enmFZ[enmNUM]-1;explSEQRt=explRAUTO;
explSEQTYPEt=15; EXPLOSION_SEQ_INIT();
enmFLG[enmNUM]=0;
enmBULLETenergy[enmNUM]=0;
}

else
if (enmFLG[enmNUM]==20) {  //EXPLOSION_TYPE: SMALL_PARTICLES
// Small particles: type 8 with min 6 and a negative speed, plus the collision sound flag.
eFIREsoundCOLLPL=true;
enmBULLETenergy[enmNUM]=0;
explXt=enmFX[enmNUM];explYt=enmFY[enmNUM];explZt=-0.5f;explTYPEt=8;explMINt=6;
explMAXt=2; explSPDt=-0.4f;
explRt=explRAUTO;
EXPLOSION_INIT();
enmFLG[enmNUM]=0;
}

} // for
}
} //CLASS
}
