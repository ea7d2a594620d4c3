/*
 * Runs the player's placed assets (turret types 1 to 3 and the type 6 sentry) on each update and
 * spawns the projectiles that they and the rocket launches fire. PLYASSET_UPDATE walks every asset
 * slot. For each turret it picks a target and counts down a reload in plyASTfreq. When a shot is
 * due it stages the muzzle point and target index in the shared fields turFXt, turFYt and turENMt,
 * then calls a FIRE_INIT method that reads them, so they must be written first. Each FIRE_INIT
 * claims the first free entry in the shared tur* projectile arrays, charges bENERGY where it
 * applies, and records position, heading, speed and a turFLG kind code. Slots flagged 2 or 3 are
 * torn down with an explosion, and their grid cell is reset to 500.
 */
using System;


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
		/// These thresholds are compared against an integer-truncated squared distance, not a
		/// distance. A target is acquired when it is below MINtargetingDIST and dropped when it is
		/// above DISCONNECTdistance. For example, a value of 100 acquires within a radius of 10
		/// world units. The type 6 sentry reuses the TURRET2 pair.
		/// </summary>
		public int TURRET1_DISCONNECTdistance;
		public int TURRET1_MINtargetingDIST;
		public int TURRET2_DISCONNECTdistance;
		public int TURRET2_MINtargetingDIST;
		public int TURRET3_DISCONNECTdistance;
		public int TURRET3_MINtargetingDIST;


		// ------------------ ASSETS
		public void PLYASSET_UPDATE()
		{
			// Each slot is handled by its plyASTtype code, and type 1 is processed only while
			// plyASTflg is 1. The flag 2 and flag 3 teardowns at the end of the loop body run for
			// any type.
			for(int plyi=0;plyi<plyMaxASSET_ALL;plyi++) {
			if(plyASTflg[plyi]==1) {
				if(plyASTtype[plyi]==1) {
					// TARGTING_DISTsq starts at 0 on every update, so the distance part of the
					// drop tests below can only trigger in an update where the distance was
					// recomputed.
					int TARGET_MINdistSQ = TURRET1_MINtargetingDIST;
					int TARGTING_DISTsq = 0;
					int DISCONNECT_DIST = TURRET1_DISCONNECTdistance;
					// This is the muzzle offset from the asset centre along the aim angle. The
					// sentry uses 1.4 instead.
					float DIST_FROM_CENTER = 2.1f;

					// Asteroids are searched first. The enemy search further down runs only if
					// both targets are still -1, so an asteroid in range wins over any enemy, and
					// a turret never holds both kinds of target at once.
					if(plyASTtrgASTEROID[plyi]==-1 && plyASTtrgENEMY[plyi]==-1) { // finding new target first

					for(int ei=0;ei<astMAX;ei++) { // find first asteroid in range
						// astFLG 2 marks an asteroid that can be targeted. The scan takes the
						// lowest index in range, not the nearest one.
						if(astFLG[ei]==2) {
							float tempAX = astFX[ei]-plyASTx[plyi];
							float tempAY = astFY[ei]-plyASTy[plyi];
							// Truncation to int means that a squared distance of 99.9 becomes 99
							// and passes a limit of 100.
							TARGTING_DISTsq = (int)((tempAX*tempAX)+(tempAY*tempAY));
							if(TARGTING_DISTsq<TARGET_MINdistSQ) { // target it if in range
								plyASTtrgASTEROID[plyi] = ei;
								break; // take first target in range
							}
						}
					} // for ei
					} // if new target

					// Firing happens only while the held asteroid still has astFLG 2, but the drop
					// test below runs either way.
					if(plyASTtrgASTEROID[plyi]>-1) {
						if(astFLG[plyASTtrgASTEROID[plyi]]==2) {
							// A counter at 0 means the turret is ready to fire. The reload length
							// depends on solENRGrouting: 150, 100 or 50 updates for modes 1, 2 and
							// 3.
							if(plyASTfreq[plyi]==0.0f) {
								if(solENRGrouting==1) { plyASTfreq[plyi] = 150.0f; }
								if(solENRGrouting==2) { plyASTfreq[plyi] = 100.0f; }
								if(solENRGrouting==3) { plyASTfreq[plyi] = 50.0f; }
								// Atan2 is called as (dx, dy), so the angle is measured from the
								// +Y axis; Sin gives the X part and Cos gives the Y part. For
								// example, a target straight along +X gives pi/2, which puts the
								// muzzle at (x+2.1, y).
								plyASTrturret[plyi] = (float)Math.Atan2(astFX[plyASTtrgASTEROID[plyi]]-plyASTx[plyi],astFY[plyASTtrgASTEROID[plyi]]-plyASTy[plyi]);
								turFXt = (float)(plyASTx[plyi]+((Math.Sin(plyASTrturret[plyi]))*DIST_FROM_CENTER));
								turFYt = (float)(plyASTy[plyi]+((Math.Cos(plyASTrturret[plyi]))*DIST_FROM_CENTER));
								// These three shared fields are the only inputs the FIRE_INIT call
								// receives, so they must be set before it.
								turENMt = plyASTtrgASTEROID[plyi];
								PLYASSET_ASTEROID_FIRE_INIT();
							}
							// The distance is rechecked once per reload cycle, when the counter
							// reads 9. With routing 2 the counter is set to 100 and then
							// decremented to 99 in the firing update. The recheck therefore comes
							// 91 updates after the shot, and the next shot follows 9 updates
							// later.
							if(plyASTfreq[plyi]==9.0f) { // check for target still in range
								float tempAX = astFX[plyASTtrgASTEROID[plyi]]-plyASTx[plyi];
								float tempAY = astFY[plyASTtrgASTEROID[plyi]]-plyASTy[plyi];
								TARGTING_DISTsq = (int)((tempAX*tempAX)+(tempAY*tempAY));
							}
							plyASTfreq[plyi] -=1.0f;
						}

						// The target is dropped when the asteroid is gone or drained, or, in an
						// update where the distance was recomputed, when it is beyond
						// DISCONNECT_DIST. Resetting plyASTfreq to 0 lets the next target be fired
						// on at once.
						if(astFLG[plyASTtrgASTEROID[plyi]]==0 || astEN[plyASTtrgASTEROID[plyi]]<=0.0f || TARGTING_DISTsq>DISCONNECT_DIST)
						{
							plyASTtrgASTEROID[plyi]=-1;
							plyASTfreq[plyi]=0.0f;
						}
					} // if target

					// This search is reached in the same update in which an asteroid target was
					// dropped, so an enemy can be picked up without waiting a frame.
					if(plyASTtrgENEMY[plyi]==-1 && plyASTtrgASTEROID[plyi]==-1) { // finding new target first

					for(int ei=0;ei<emax;ei++) { // find first enemy in range
						// eENEMY 1.0 marks an active enemy. The index held in
						// PLY_MEDUSA_HACKED_NUM is never targeted.
						if(eENEMY[ei]==1.0f && ei!=PLY_MEDUSA_HACKED_NUM) {
							float tempAX = eX[ei]-plyASTx[plyi];
							float tempAY = eY[ei]-plyASTy[plyi];
							TARGTING_DISTsq = (int)((tempAX*tempAX)+(tempAY*tempAY));
							if(TARGTING_DISTsq<TARGET_MINdistSQ) { // target it if in range
								plyASTtrgENEMY[plyi] = ei;
								break; // take first target in range
							}
						}
					} // for ei
					} // if new target

					// This branch uses the same firing cycle as the asteroid branch and shares the
					// same plyASTfreq counter.
					if(plyASTtrgENEMY[plyi]>-1) {
						if(eENEMY[plyASTtrgENEMY[plyi]]==1.0f) {
							if(plyASTfreq[plyi]==0.0f) {
								if(solENRGrouting==1) { plyASTfreq[plyi] = 150.0f; }
								if(solENRGrouting==2) { plyASTfreq[plyi] = 100.0f; }
								if(solENRGrouting==3) { plyASTfreq[plyi] = 50.0f; }
								plyASTrturret[plyi] = (float)Math.Atan2(eX[plyASTtrgENEMY[plyi]]-plyASTx[plyi],eY[plyASTtrgENEMY[plyi]]-plyASTy[plyi]);
								turFXt = (float)(plyASTx[plyi]+((Math.Sin(plyASTrturret[plyi]))*DIST_FROM_CENTER));
								turFYt = (float)(plyASTy[plyi]+((Math.Cos(plyASTrturret[plyi]))*DIST_FROM_CENTER));
								turENMt = plyASTtrgENEMY[plyi];
								PLYASSET_ENEMY_FIRE_INIT();
							}
							if(plyASTfreq[plyi]==9.0f) { // check for target still in range
								float tempAX = eX[plyASTtrgENEMY[plyi]]-plyASTx[plyi];
								float tempAY = eY[plyASTtrgENEMY[plyi]]-plyASTy[plyi];
								TARGTING_DISTsq = (int)((tempAX*tempAX)+(tempAY*tempAY));
							}
							plyASTfreq[plyi] -=1.0f;
						}

						// Besides being inactive, drained or too far away, an enemy is also
						// dropped once its eZ goes below -0.3, unless its type is 30. Type 30
						// stays targetable at any depth.
						if(eENEMY[plyASTtrgENEMY[plyi]]==0.0f || eENERGY[plyASTtrgENEMY[plyi]]<=0.0f || TARGTING_DISTsq>DISCONNECT_DIST ||
							(eENEMYtype[plyASTtrgENEMY[plyi]]!=30 && eZ[plyASTtrgENEMY[plyi]]<-0.3f) )
						{
							plyASTtrgENEMY[plyi]=-1;
							plyASTfreq[plyi]=0.0f;
						}
					} // if target

				} // if turret 1
			} // if [flg==1] alive

				// Types 2 and 3 repeat the type 1 logic with their own distance limits and FIRE
				// methods. These blocks test plyASTtype alone.
				if(plyASTtype[plyi]==2) {
					int TARGET_MINdistSQ = TURRET2_MINtargetingDIST;
					int TARGTING_DISTsq = 0;
					int DISCONNECT_DIST = TURRET2_DISCONNECTdistance;
					float DIST_FROM_CENTER = 2.1f;

					if(plyASTtrgASTEROID[plyi]==-1 && plyASTtrgENEMY[plyi]==-1) { // finding new target first

					for(int ei=0;ei<astMAX;ei++) { // find first asteroid in range
						if(astFLG[ei]==2) {
							float tempAX = astFX[ei]-plyASTx[plyi];
							float tempAY = astFY[ei]-plyASTy[plyi];
							TARGTING_DISTsq = (int)((tempAX*tempAX)+(tempAY*tempAY));
							if(TARGTING_DISTsq<TARGET_MINdistSQ) { // target it if in range
								plyASTtrgASTEROID[plyi] = ei;
								break; // take first target in range
							}
						}
					} // for ei
					} // if new target

					if(plyASTtrgASTEROID[plyi]>-1) {
						if(astFLG[plyASTtrgASTEROID[plyi]]==2) {
							if(plyASTfreq[plyi]==0.0f) {
								if(solENRGrouting==1) { plyASTfreq[plyi] = 150.0f; }
								if(solENRGrouting==2) { plyASTfreq[plyi] = 100.0f; }
								if(solENRGrouting==3) { plyASTfreq[plyi] = 50.0f; }
								plyASTrturret[plyi] = (float)Math.Atan2(astFX[plyASTtrgASTEROID[plyi]]-plyASTx[plyi],astFY[plyASTtrgASTEROID[plyi]]-plyASTy[plyi]);
								turFXt = (float)(plyASTx[plyi]+((Math.Sin(plyASTrturret[plyi]))*DIST_FROM_CENTER));
								turFYt = (float)(plyASTy[plyi]+((Math.Cos(plyASTrturret[plyi]))*DIST_FROM_CENTER));
								turENMt = plyASTtrgASTEROID[plyi];
								// FIRE2 charges around turret2SHOTdec and launches at speed 0.3,
								// against 0.4 for type 1.
								PLYASSET_ASTEROID_FIRE2_INIT();
							}
							if(plyASTfreq[plyi]==9.0f) { // check for target still in range
								float tempAX = astFX[plyASTtrgASTEROID[plyi]]-plyASTx[plyi];
								float tempAY = astFY[plyASTtrgASTEROID[plyi]]-plyASTy[plyi];
								TARGTING_DISTsq = (int)((tempAX*tempAX)+(tempAY*tempAY));
							}
							plyASTfreq[plyi] -=1.0f;
						}

						if(astFLG[plyASTtrgASTEROID[plyi]]==0 || astEN[plyASTtrgASTEROID[plyi]]<=0.0f || TARGTING_DISTsq>DISCONNECT_DIST)
						{
							plyASTtrgASTEROID[plyi]=-1;
							plyASTfreq[plyi]=0.0f;
						}
					} // if target

					if(plyASTtrgENEMY[plyi]==-1 && plyASTtrgASTEROID[plyi]==-1) { // finding new target first

					for(int ei=0;ei<emax;ei++) { // find first enemy in range
						if(eENEMY[ei]==1.0f && ei!=PLY_MEDUSA_HACKED_NUM) {
							float tempAX = eX[ei]-plyASTx[plyi];
							float tempAY = eY[ei]-plyASTy[plyi];
							TARGTING_DISTsq = (int)((tempAX*tempAX)+(tempAY*tempAY));
							if(TARGTING_DISTsq<TARGET_MINdistSQ) { // target it if in range
								plyASTtrgENEMY[plyi] = ei;
								break; // take first target in range
							}
						}
					} // for ei
					} // if new target

					if(plyASTtrgENEMY[plyi]>-1) {
						if(eENEMY[plyASTtrgENEMY[plyi]]==1.0f) {
							if(plyASTfreq[plyi]==0.0f) {
								if(solENRGrouting==1) { plyASTfreq[plyi] = 150.0f; }
								if(solENRGrouting==2) { plyASTfreq[plyi] = 100.0f; }
								if(solENRGrouting==3) { plyASTfreq[plyi] = 50.0f; }
								plyASTrturret[plyi] = (float)Math.Atan2(eX[plyASTtrgENEMY[plyi]]-plyASTx[plyi],eY[plyASTtrgENEMY[plyi]]-plyASTy[plyi]);
								turFXt = (float)(plyASTx[plyi]+((Math.Sin(plyASTrturret[plyi]))*DIST_FROM_CENTER));
								turFYt = (float)(plyASTy[plyi]+((Math.Cos(plyASTrturret[plyi]))*DIST_FROM_CENTER));
								turENMt = plyASTtrgENEMY[plyi];
								PLYASSET_ENEMY_FIRE2_INIT();
							}
							if(plyASTfreq[plyi]==9.0f) { // check for target still in range
								float tempAX = eX[plyASTtrgENEMY[plyi]]-plyASTx[plyi];
								float tempAY = eY[plyASTtrgENEMY[plyi]]-plyASTy[plyi];
								TARGTING_DISTsq = (int)((tempAX*tempAX)+(tempAY*tempAY));
							}
							plyASTfreq[plyi] -=1.0f;
						}

						if(eENEMY[plyASTtrgENEMY[plyi]]==0.0f || eENERGY[plyASTtrgENEMY[plyi]]<=0.0f || TARGTING_DISTsq>DISCONNECT_DIST ||
							(eENEMYtype[plyASTtrgENEMY[plyi]]!=30 && eZ[plyASTtrgENEMY[plyi]]<-0.3f) )
						{
							plyASTtrgENEMY[plyi]=-1;
							plyASTfreq[plyi]=0.0f;
						}
					} // if

				} // if turret 2

				// This block matches type 2 but uses the TURRET3 limits and the FIRE3 methods.
				if(plyASTtype[plyi]==3) {
					int TARGET_MINdistSQ = TURRET3_MINtargetingDIST;
					int TARGTING_DISTsq = 0;
					int DISCONNECT_DIST = TURRET3_DISCONNECTdistance;
					float DIST_FROM_CENTER = 2.1f;

					if(plyASTtrgASTEROID[plyi]==-1 && plyASTtrgENEMY[plyi]==-1) { // finding new target first

					for(int ei=0;ei<astMAX;ei++) { // find first asteroid in range
						if(astFLG[ei]==2) {
							float tempAX = astFX[ei]-plyASTx[plyi];
							float tempAY = astFY[ei]-plyASTy[plyi];
							TARGTING_DISTsq = (int)((tempAX*tempAX)+(tempAY*tempAY));
							if(TARGTING_DISTsq<TARGET_MINdistSQ) { // target it if in range
								plyASTtrgASTEROID[plyi] = ei;
								break; // take first target in range
							}
						}
					} // for ei
					} // if new target

					if(plyASTtrgASTEROID[plyi]>-1) {
						if(astFLG[plyASTtrgASTEROID[plyi]]==2) {
							if(plyASTfreq[plyi]==0.0f) {
								if(solENRGrouting==1) { plyASTfreq[plyi] = 150.0f; }
								if(solENRGrouting==2) { plyASTfreq[plyi] = 100.0f; }
								if(solENRGrouting==3) { plyASTfreq[plyi] = 50.0f; }
								plyASTrturret[plyi] = (float)Math.Atan2(astFX[plyASTtrgASTEROID[plyi]]-plyASTx[plyi],astFY[plyASTtrgASTEROID[plyi]]-plyASTy[plyi]);
								turFXt = (float)(plyASTx[plyi]+((Math.Sin(plyASTrturret[plyi]))*DIST_FROM_CENTER));
								turFYt = (float)(plyASTy[plyi]+((Math.Cos(plyASTrturret[plyi]))*DIST_FROM_CENTER));
								turENMt = plyASTtrgASTEROID[plyi];
								PLYASSET_ASTEROID_FIRE3_INIT();
							}
							if(plyASTfreq[plyi]==9.0f) { // check for target still in range
								float tempAX = astFX[plyASTtrgASTEROID[plyi]]-plyASTx[plyi];
								float tempAY = astFY[plyASTtrgASTEROID[plyi]]-plyASTy[plyi];
								TARGTING_DISTsq = (int)((tempAX*tempAX)+(tempAY*tempAY));
							}
							plyASTfreq[plyi] -=1.0f;
						}

						if(astFLG[plyASTtrgASTEROID[plyi]]==0 || astEN[plyASTtrgASTEROID[plyi]]<=0.0f || TARGTING_DISTsq>DISCONNECT_DIST)
						{
							plyASTtrgASTEROID[plyi]=-1;
							plyASTfreq[plyi]=0.0f;
						}
					} // if target

					if(plyASTtrgENEMY[plyi]==-1 && plyASTtrgASTEROID[plyi]==-1) { // finding new target first

					for(int ei=0;ei<emax;ei++) { // find first enemy in range
						if(eENEMY[ei]==1.0f && ei!=PLY_MEDUSA_HACKED_NUM) {
							float tempAX = eX[ei]-plyASTx[plyi];
							float tempAY = eY[ei]-plyASTy[plyi];
							TARGTING_DISTsq = (int)((tempAX*tempAX)+(tempAY*tempAY));
							if(TARGTING_DISTsq<TARGET_MINdistSQ) { // target it if in range
								plyASTtrgENEMY[plyi] = ei;
								break; // take first target in range
							}
						}
					} // for ei
					} // if new target

					if(plyASTtrgENEMY[plyi]>-1) {
						if(eENEMY[plyASTtrgENEMY[plyi]]==1.0f) {
							if(plyASTfreq[plyi]==0.0f) {
								if(solENRGrouting==1) { plyASTfreq[plyi] = 150.0f; }
								if(solENRGrouting==2) { plyASTfreq[plyi] = 100.0f; }
								if(solENRGrouting==3) { plyASTfreq[plyi] = 50.0f; }
								plyASTrturret[plyi] = (float)Math.Atan2(eX[plyASTtrgENEMY[plyi]]-plyASTx[plyi],eY[plyASTtrgENEMY[plyi]]-plyASTy[plyi]);
								turFXt = (float)(plyASTx[plyi]+((Math.Sin(plyASTrturret[plyi]))*DIST_FROM_CENTER));
								turFYt = (float)(plyASTy[plyi]+((Math.Cos(plyASTrturret[plyi]))*DIST_FROM_CENTER));
								turENMt = plyASTtrgENEMY[plyi];
								PLYASSET_ENEMY_FIRE3_INIT();
							}
							if(plyASTfreq[plyi]==9.0f) { // check for target still in range
								float tempAX = eX[plyASTtrgENEMY[plyi]]-plyASTx[plyi];
								float tempAY = eY[plyASTtrgENEMY[plyi]]-plyASTy[plyi];
								TARGTING_DISTsq = (int)((tempAX*tempAX)+(tempAY*tempAY));
							}
							plyASTfreq[plyi] -=1.0f;
						}

						if(eENEMY[plyASTtrgENEMY[plyi]]==0.0f || eENERGY[plyASTtrgENEMY[plyi]]<=0.0f || TARGTING_DISTsq>DISCONNECT_DIST ||
							(eENEMYtype[plyASTtrgENEMY[plyi]]!=30 && eZ[plyASTtrgENEMY[plyi]]<-0.3f) )
						{
							plyASTtrgENEMY[plyi]=-1;
							plyASTfreq[plyi]=0.0f;
						}
					} // if

				} // if turret 3

				// The sentry targets enemies only and uses a shorter 1.4 muzzle offset with the
				// TURRET2 distances. Its shots are limited by plyASTpwrlev rather than charged to
				// bENERGY.
				if(plyASTtype[plyi]==6) {
					int TARGET_MINdistSQ = TURRET2_MINtargetingDIST;
					int TARGTING_DISTsq = 0;
					int DISCONNECT_DIST = TURRET2_DISCONNECTdistance;
					float DIST_FROM_CENTER = 1.4f;

					// Only the enemy target is checked, because this type never takes an asteroid.
					if(plyASTtrgENEMY[plyi]==-1) { // finding new target first

					for(int ei=0;ei<emax;ei++) { // find first enemy in range
						if(eENEMY[ei]==1.0f && ei!=PLY_MEDUSA_HACKED_NUM) {
							float tempAX = eX[ei]-plyASTx[plyi];
							float tempAY = eY[ei]-plyASTy[plyi];
							TARGTING_DISTsq = (int)((tempAX*tempAX)+(tempAY*tempAY));
							if(TARGTING_DISTsq<TARGET_MINdistSQ) { // target it if in range
								plyASTtrgENEMY[plyi] = ei;
								break; // take first target in range
							}
						}
					} // for ei
					} // if new target

					if(plyASTtrgENEMY[plyi]>-1) {
						if(eENEMY[plyASTtrgENEMY[plyi]]==1.0f) {
							if(plyASTfreq[plyi]==0.0f) {
								if(solENRGrouting==1) { plyASTfreq[plyi] = 150.0f; }
								if(solENRGrouting==2) { plyASTfreq[plyi] = 100.0f; }
								if(solENRGrouting==3) { plyASTfreq[plyi] = 50.0f; }
								plyASTrturret[plyi] = (float)Math.Atan2(eX[plyASTtrgENEMY[plyi]]-plyASTx[plyi],eY[plyASTtrgENEMY[plyi]]-plyASTy[plyi]);
								turFXt = (float)(plyASTx[plyi]+((Math.Sin(plyASTrturret[plyi]))*DIST_FROM_CENTER));
								turFYt = (float)(plyASTy[plyi]+((Math.Cos(plyASTrturret[plyi]))*DIST_FROM_CENTER));
								turENMt = plyASTtrgENEMY[plyi];
								// Each shot spends one plyASTpwrlev, so the 100 set at init allows
								// 100 shots. At 0 the reload counter still restarts, but no
								// projectile is spawned.
								if(plyASTpwrlev[plyi]>0) {
									PLYASSET_ENEMY_SENTRYFIRE_INIT();
									plyASTpwrlev[plyi]-=1;
								}
							}
							if(plyASTfreq[plyi]==9.0f) { // check for target still in range
								float tempAX = eX[plyASTtrgENEMY[plyi]]-plyASTx[plyi];
								float tempAY = eY[plyASTtrgENEMY[plyi]]-plyASTy[plyi];
								TARGTING_DISTsq = (int)((tempAX*tempAX)+(tempAY*tempAY));
							}
							plyASTfreq[plyi] -=1.0f;
						}

						if(eENEMY[plyASTtrgENEMY[plyi]]==0.0f || eENERGY[plyASTtrgENEMY[plyi]]<=0.0f || TARGTING_DISTsq>DISCONNECT_DIST ||
							(eENEMYtype[plyASTtrgENEMY[plyi]]!=30 && eZ[plyASTtrgENEMY[plyi]]<-0.3f) )
						{
							plyASTtrgENEMY[plyi]=-1;
							plyASTfreq[plyi]=0.0f;
							// continue skips the energy check and the flag 2 and 3 teardowns for
							// this slot until the next update.
							continue;
						}
					} // if

					// A drained sentry is marked for the flag 3 teardown below, which runs in this
					// same pass. A sentry that still has energy rewrites its grid cell as 6 on
					// every update.
					if(plyASTenrg[plyi]<=0) { // check energy
						plyASTflg[plyi]=3;
						// POSX and POSY are kept: the flag 3 teardown below, in this same
						// frame, frees the same cell and then zeroes them.
						enemy_level[plyASTflgPOSX[plyi],plyASTflgPOSY[plyi]] = 0;
					} else {
						enemy_level[plyASTflgPOSX[plyi],plyASTflgPOSY[plyi]] = 6;
					}
				} // if sentry turret



				// This teardown spawns a type 2 explosion at the asset, clears the slot to its
				// empty state, and writes 500 into layer 0 of its grid cell. The cell write must
				// come before POSX and POSY are zeroed, because it uses them as indices.
				if(plyASTflg[plyi]==2) { // destroy
					explSEQXt = plyASTx[plyi];
					explSEQYt = plyASTy[plyi];
					explSEQZt = 0.0f;
					explSEQTYPEt = 2;
					EXPLOSION_SEQ_INIT();

					plyASTenrg[plyi] = 0;
					plyASTflg[plyi] = 0;
					plyASTtype[plyi] = 0;
					plyASTtrgENEMY[plyi] = -1;
					plyASTtrgASTEROID[plyi] = -1;
					plyASTfreq[plyi] = 0.0f;
					level[plyASTflgPOSX[plyi],plyASTflgPOSY[plyi],0]=500.0f;
					plyASTflgPOSX[plyi]=0;
					plyASTflgPOSY[plyi]=0;
				}

				// This is the same teardown as flag 2, but it also clears the enemy_level cell.
				// Flag 3 is the state set for sentries whose energy ran out.
				if(plyASTflg[plyi]==3) { // destroy
					explSEQXt = plyASTx[plyi];
					explSEQYt = plyASTy[plyi];
					explSEQZt = 0.0f;
					explSEQTYPEt = 2;
					EXPLOSION_SEQ_INIT();

					plyASTenrg[plyi] = 0;
					plyASTflg[plyi] = 0;
					plyASTtype[plyi] = 0;
					plyASTtrgENEMY[plyi] = -1;
					plyASTtrgASTEROID[plyi] = -1;
					plyASTfreq[plyi] = 0.0f;
					enemy_level[plyASTflgPOSX[plyi],plyASTflgPOSY[plyi]] = 0;
					level[plyASTflgPOSX[plyi],plyASTflgPOSY[plyi],0]=500.0f;
					plyASTflgPOSX[plyi]=0;
					plyASTflgPOSY[plyi]=0;
				}

				} // asset loop
		}



		// ----------------- INIT
		public void PLYASSET_SENTRY_INIT() {
			// The float grid coordinates are truncated to indices and then converted to world
			// space. For example, index 12 with levelmid 10, grid_multipl 2 and shift 1 gives
			// (12-10)*2+1 = 5.
			int ARRAY_NUM_AST = (int)XlevelX;
			int ARRAY_NUM_YST = (int)YlevelY;
			float POSX = ((ARRAY_NUM_AST-levelmid)*grid_multipl)+shift;
			float POSY = ((ARRAY_NUM_YST-levelmid)*grid_multipl)+shift;
			// The caller must have stored a slot index in MEDUSA_CURRENT_ASSET_ARRAY_NUM. A value
			// of 0 makes this call do nothing, so slot 0 is never filled here.
			if(MEDUSA_CURRENT_ASSET_ARRAY_NUM!=0) {
				// This writes 6, the same value the update loop keeps writing while the sentry has
				// energy.
				enemy_level[ARRAY_NUM_AST,ARRAY_NUM_YST] = 6;
				plyASTflgPOSX[MEDUSA_CURRENT_ASSET_ARRAY_NUM] = ARRAY_NUM_AST;
				plyASTflgPOSY[MEDUSA_CURRENT_ASSET_ARRAY_NUM] = ARRAY_NUM_YST;
				plyASTflg[MEDUSA_CURRENT_ASSET_ARRAY_NUM] = 1;
				plyASTtype[MEDUSA_CURRENT_ASSET_ARRAY_NUM] = 6;
				plyASTtrgASTEROID[MEDUSA_CURRENT_ASSET_ARRAY_NUM] = -1;
				plyASTtrgENEMY[MEDUSA_CURRENT_ASSET_ARRAY_NUM] = -1;
				plyASTx[MEDUSA_CURRENT_ASSET_ARRAY_NUM] = POSX;
				plyASTy[MEDUSA_CURRENT_ASSET_ARRAY_NUM] = POSY;
				plyASTenrg[MEDUSA_CURRENT_ASSET_ARRAY_NUM] = 100;
				// Energy and the shot budget both start at 100, and the update loop spends
				// plyASTpwrlev one per shot.
				plyASTpwrlev[MEDUSA_CURRENT_ASSET_ARRAY_NUM] = 100;
				plyASTr[MEDUSA_CURRENT_ASSET_ARRAY_NUM] = level[ARRAY_NUM_AST,ARRAY_NUM_YST,1];
				// The turret starts facing OPTI_pR_rad plus roughly half a turn.
				plyASTrturret[MEDUSA_CURRENT_ASSET_ARRAY_NUM] = OPTI_pR_rad+(float)3.14;
				// With TURRET_CONTROL the first shot is delayed by 300 updates. Otherwise the
				// counter starts ready, and the sentry fires as soon as it has a target.
				if(TURRET_CONTROL) { plyASTfreq[MEDUSA_CURRENT_ASSET_ARRAY_NUM] = 300.0f; } else { plyASTfreq[MEDUSA_CURRENT_ASSET_ARRAY_NUM] = 0.0f; }
			}
		}





		// ------------------ TURRET FIRE (SPAWN TURRET PROJECTILE)
		public void PLYASSET_ENEMY_FIRE_INIT() {
			// The search covers only indices 0 to turMAXFG-7, because the top five indices belong
			// to the rocket methods. If every slot is busy, the shot is lost and no energy is
			// charged, since the charge sits inside the free-slot branch.
			for(int ii=0;ii<turMAXFG-6;ii++) {
				if(turFLG[ii]==0) {
					// Mode power setting
					if(solENRGrouting==1) { bENERGY-=turretSHOTdec-1; }
					// For example, a turretSHOTdec of 5 costs 4, 5 or 6 bENERGY under routing 1, 2
					// or 3, so the shorter reloads of higher routing also cost more per shot.
					if(solENRGrouting==2) { bENERGY-=turretSHOTdec; }
					if(solENRGrouting==3) { bENERGY-=turretSHOTdec+1; }
					turFX[ii] = turFXt;
					turFY[ii] = turFYt;
					// The heading is the angle of the vector from the target to the muzzle, the
					// reverse of the aim angle built in PLYASSET_UPDATE. It is fixed from where
					// the target is at spawn time. turZX and turZY below split turFspd along it,
					// using the same Sin-for-X, Cos-for-Y convention.
					turGDEG[ii] = Math.Atan2(turFX[ii]-eX[turENMt],turFY[ii]-eY[turENMt]);
					// Kind code 1 marks a type 1 shot at an enemy. The other spawn methods use 3,
					// 4, 20, 2, 10 and 11.
					turFLG[ii] = 1;
					turFF[ii] =0;
					turFspd[ii] = 0.4f;
					// The target index travels with the projectile.
					turENMtarget[ii]=turENMt;
					turZX[ii]=(float)((Math.Sin(turGDEG[ii]))*(turFspd[ii]));
					turZY[ii]=(float)((Math.Cos(turGDEG[ii]))*(turFspd[ii]));
					// The sound volume is set only when the muzzle lies within 10 units, on both
					// axes, of (-globalX, -globalY), the point that rockets launch from.
					if(turFXt+globalX<10 && turFXt+globalX>-10 && turFYt+globalY<10 && turFYt+globalY>-10) {
						enmshotVOL= 0.2f;
					}
					break;
				} // if
			} // for
		}

		public void PLYASSET_ENEMY_FIRE2_INIT() {
			for(int ii=0;ii<turMAXFG-6;ii++) {
				if(turFLG[ii]==0) {
					// The cost spread is ±2 around turret2SHOTdec, with kind code 3 and speed 0.3.
					if(solENRGrouting==1) { bENERGY-=turret2SHOTdec-2; }
					if(solENRGrouting==2) { bENERGY-=turret2SHOTdec; }
					if(solENRGrouting==3) { bENERGY-=turret2SHOTdec+2; }
					turFX[ii] = turFXt;
					turFY[ii] = turFYt;
					turGDEG[ii] = Math.Atan2(turFX[ii]-eX[turENMt],turFY[ii]-eY[turENMt]);
					turFLG[ii] = 3;
					turFF[ii] =0;
					turFspd[ii] = 0.3f;
					turENMtarget[ii]=turENMt;
					turZX[ii]=(float)((Math.Sin(turGDEG[ii]))*(turFspd[ii]));
					turZY[ii]=(float)((Math.Cos(turGDEG[ii]))*(turFspd[ii]));
					if(turFXt+globalX<10 && turFXt+globalX>-10 && turFYt+globalY<10 && turFYt+globalY>-10) {
						enmshotVOL= 0.2f;
					}
					break;
				}
			}
		}

		public void PLYASSET_ENEMY_FIRE3_INIT() {
			for(int ii=0;ii<turMAXFG-6;ii++) {
				if(turFLG[ii]==0) {
					// The cost spread is ±3 around turret3SHOTdec, with kind code 4 and the
					// slowest speed of 0.2.
					if(solENRGrouting==1) { bENERGY-=turret3SHOTdec-3; }
					if(solENRGrouting==2) { bENERGY-=turret3SHOTdec; }
					if(solENRGrouting==3) { bENERGY-=turret3SHOTdec+3; }
					turFX[ii] = turFXt;
					turFY[ii] = turFYt;
					turGDEG[ii] = Math.Atan2(turFX[ii]-eX[turENMt],turFY[ii]-eY[turENMt]);
					turFLG[ii] = 4;
					turFF[ii] =0;
					turFspd[ii] = 0.2f;
					turENMtarget[ii]=turENMt;
					turZX[ii]=(float)((Math.Sin(turGDEG[ii]))*(turFspd[ii]));
					turZY[ii]=(float)((Math.Cos(turGDEG[ii]))*(turFspd[ii]));
					if(turFXt+globalX<10 && turFXt+globalX>-10 && turFYt+globalY<10 && turFYt+globalY>-10) {
						enmshotVOL= 0.2f;
					}
					break;
				} // if
			} // for
		}

		/// <summary>
		/// No bENERGY is charged here, because the caller spends plyASTpwrlev for each sentry shot.
		/// The kind code is 20.
		/// </summary>
		public void PLYASSET_ENEMY_SENTRYFIRE_INIT() {
			for(int ii=0;ii<turMAXFG-6;ii++) {
				if(turFLG[ii]==0) {
					turFX[ii] = turFXt;
					turFY[ii] = turFYt;
					turGDEG[ii] = Math.Atan2(turFX[ii]-eX[turENMt],turFY[ii]-eY[turENMt]);
					turFLG[ii] = 20;
					turFF[ii] =0;
					turFspd[ii] = 0.4f;
					turENMtarget[ii]=turENMt;
					turZX[ii]=(float)((Math.Sin(turGDEG[ii]))*(turFspd[ii]));
					turZY[ii]=(float)((Math.Cos(turGDEG[ii]))*(turFspd[ii]));
					if(turFXt+globalX<10 && turFXt+globalX>-10 && turFYt+globalY<10 && turFYt+globalY>-10) {
						enmshotVOL= 0.2f;
					}
					break;
				} // if
			} // for
		}


		/// <summary>
		/// This mirrors PLYASSET_ENEMY_FIRE_INIT but aims at astFX and astFY, so turENMtarget holds
		/// an asteroid index. All three asteroid shot methods use kind code 2, so only speed tells
		/// them apart after spawn.
		/// </summary>
		public void PLYASSET_ASTEROID_FIRE_INIT() {
			for(int ii=0;ii<turMAXFG-6;ii++) {
				if(turFLG[ii]==0) {
					if(solENRGrouting==1) { bENERGY-=turretSHOTdec-1; }
					if(solENRGrouting==2) { bENERGY-=turretSHOTdec; }
					if(solENRGrouting==3) { bENERGY-=turretSHOTdec+1; }
					turFX[ii] = turFXt;
					turFY[ii] = turFYt;
					turGDEG[ii] = Math.Atan2(turFX[ii]-astFX[turENMt],turFY[ii]-astFY[turENMt]);
					turFLG[ii] = 2;
					turFF[ii] =0;
					turFspd[ii] = 0.4f;
					turENMtarget[ii]=turENMt;
					turZX[ii]=(float)((Math.Sin(turGDEG[ii]))*(turFspd[ii]));
					turZY[ii]=(float)((Math.Cos(turGDEG[ii]))*(turFspd[ii]));
					if(turFXt+globalX<10 && turFXt+globalX>-10 && turFYt+globalY<10 && turFYt+globalY>-10) {
						enmshotVOL= 0.2f;
					}
					break;
				}
			}
		}

		/// <summary>
		/// This is the type 2 asteroid shot, costing turret2SHOTdec±2 with speed 0.3.
		/// </summary>
		public void PLYASSET_ASTEROID_FIRE2_INIT() {
			for(int ii=0;ii<turMAXFG-6;ii++) {
				if(turFLG[ii]==0) {
					if(solENRGrouting==1) { bENERGY-=turret2SHOTdec-2; }
					if(solENRGrouting==2) { bENERGY-=turret2SHOTdec; }
					if(solENRGrouting==3) { bENERGY-=turret2SHOTdec+2; }
					turFX[ii] = turFXt;
					turFY[ii] = turFYt;
					turGDEG[ii] = Math.Atan2(turFX[ii]-astFX[turENMt],turFY[ii]-astFY[turENMt]);
					turFLG[ii] = 2;
					turFF[ii] =0;
					turFspd[ii] = 0.3f;
					turENMtarget[ii]=turENMt;
					turZX[ii]=(float)((Math.Sin(turGDEG[ii]))*(turFspd[ii]));
					turZY[ii]=(float)((Math.Cos(turGDEG[ii]))*(turFspd[ii]));
					if(turFXt+globalX<10 && turFXt+globalX>-10 && turFYt+globalY<10 && turFYt+globalY>-10) {
						enmshotVOL= 0.2f;
					}
					break;
				}
			}
		}

		/// <summary>
		/// This is the type 3 asteroid shot, costing turret3SHOTdec±3 with speed 0.2.
		/// </summary>
		public void PLYASSET_ASTEROID_FIRE3_INIT() {
			for(int ii=0;ii<turMAXFG-6;ii++) {
				if(turFLG[ii]==0) {
					if(solENRGrouting==1) { bENERGY-=turret3SHOTdec-3; }
					if(solENRGrouting==2) { bENERGY-=turret3SHOTdec; }
					if(solENRGrouting==3) { bENERGY-=turret3SHOTdec+3; }
					turFX[ii] = turFXt;
					turFY[ii] = turFYt;
					turGDEG[ii] = Math.Atan2(turFX[ii]-astFX[turENMt],turFY[ii]-astFY[turENMt]);
					turFLG[ii] = 2;
					turFF[ii] =0;
					turFspd[ii] = 0.2f;
					turENMtarget[ii]=turENMt;
					turZX[ii]=(float)((Math.Sin(turGDEG[ii]))*(turFspd[ii]));
					turZY[ii]=(float)((Math.Cos(turGDEG[ii]))*(turFspd[ii]));
					if(turFXt+globalX<10 && turFXt+globalX>-10 && turFYt+globalY<10 && turFYt+globalY>-10) {
						enmshotVOL= 0.2f;
					}
					break;
				} // if
			} // for
		}

		/// <summary>
		/// A rocket claims one of the last five projectile indices, turMAXFG-5 to turMAXFG-1. It
		/// launches from (-globalX, -globalY) along OPTI_pR_rad rather than toward a target.
		/// secondaryWEAPONcount and levelSHOOTS_FIRED change only when a free index is found.
		/// </summary>
		public void PLY_ROCKET_INIT() {
			for(int ii=turMAXFG-5;ii<turMAXFG;ii++) {
				if(turFLG[ii]==0) {
					secondaryWEAPONcount-=1;
					plyshotVOL=0.12f;
					levelSHOOTS_FIRED+=1;
					turFX[ii] = (float)-globalX;
					turFY[ii] = (float)-globalY;

					turGDEG[ii] = OPTI_pR_rad;
					turFLG[ii] = 10;
					turFF[ii]=10; // bullet life
					turFspd[ii] = 0.1f;
					// turENMt holds whatever a turret last staged in PLYASSET_UPDATE, because this
					// method does not set it.
					turENMtarget[ii]=turENMt;
					turZX[ii]=(float)((Math.Sin(turGDEG[ii]))*(turFspd[ii]));
					turZY[ii]=(float)((Math.Cos(turGDEG[ii]))*(turFspd[ii]));
					if(turFXt+globalX<10 && turFXt+globalX>-10 && turFYt+globalY<10 && turFYt+globalY>-10) {
						enmshotVOL= 0.2f;
					}
					break;
				} // if
			} // for
		}

		/// <summary>
		/// This is the same launch as PLY_ROCKET_INIT, with kind code 11 instead of 10.
		/// </summary>
		public void PLY_MEDUSAROCKET_INIT() {
			for(int ii=turMAXFG-5;ii<turMAXFG;ii++) {
				if(turFLG[ii]==0) {
					secondaryWEAPONcount-=1;
					plyshotVOL=0.12f;
					levelSHOOTS_FIRED+=1;
					turFX[ii] = (float)-globalX;
					turFY[ii] = (float)-globalY;

					turGDEG[ii] = OPTI_pR_rad;
					turFLG[ii] = 11;
					turFF[ii]=10; // bullet life
					turFspd[ii] = 0.1f;
					turENMtarget[ii]=turENMt;
					turZX[ii]=(float)((Math.Sin(turGDEG[ii]))*(turFspd[ii]));
					turZY[ii]=(float)((Math.Cos(turGDEG[ii]))*(turFspd[ii]));
					if(turFXt+globalX<10 && turFXt+globalX>-10 && turFYt+globalY<10 && turFYt+globalY>-10) {
						enmshotVOL= 0.2f;
					}
					break;
				} // if
			} // for
		}

		// ---- basic ASSETS end
		}
	}
