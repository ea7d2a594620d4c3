using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.HighLevel.Model;
// AUDIO
using Sce.PlayStation.Core.Audio;

namespace Sce.PlayStation.Framework
{
	public partial class GameFrameworkCosmos : Sce.PlayStation.Framework.GameFramework
	{
		/// <summary>
		/// Subtracted from agressivityMETER for each bullet or volcano shot that lands on an enemy.
		/// </summary>
		public float agresSHOT = 10;
		/// <summary>
		/// Enemy damage per bullet (state 10) hit. Volcano shots (state 11) deal twice this, so 60
		/// with the default. It is also added back to an eENEMYtype 20 enemy hit by a volcano shot.
		/// </summary>
		public float rocketDAMAGE = 30;
		/// <summary>
		/// Damage of a state-1 hit. Against eMOVEtype 40 it is multiplied by 25, so 5 becomes 125.
		/// </summary>
		public int turret1DAMAGE = 5;
		/// <summary>
		/// Used by states 3 and 20: 10 per hit, or 250 against eMOVEtype 40.
		/// </summary>
		public int turret2DAMAGE = 10;
		/// <summary>
		/// Used by state 4: 20 per hit, or 500 against eMOVEtype 40.
		/// </summary>
		public int turret3DAMAGE = 20;
		/// <summary>
		/// Added to a grid cell's energy_level when a state-20 shot reaches a cell valued 104.
		/// </summary>
		public int turret4REACTOROD_DAMAGE = 1;
		public float PLY;

		/// <summary>
		/// The flight blocks are plain ifs in sequence. A shot switched to an effect state without
		/// a continue (the age-out paths) is finished by the matching effect block later in the
		/// same pass. A shot switched and then continued gets its effect on the next call.
		/// </summary>
		public void PLYASTFIRE_UPDATE(){ // PLYASTFIRE_TURRETS
			
			float collisionX, collisionY;
			int enmyCOUNTER4;
			float distX, distY, maxdist;
			float tx1, ty1, tdist;
			
			for( int control = 0; control < turMAXFG; control++ ){ // control
			// Declared inside the loop, so a hit found for one shot never carries over to the next
			// slot.
			bool findenemy = false;
			

			if( turFLG[control] == 1 ){
				turFX[control] -= turZX[control];
				turFY[control] -= turZY[control];
				
				// Maps the shot's world position to level grid indices. The int casts below
				// truncate, so 12.7 tests cell 12.
				collisionX = turFX[control] * grid_size + levelmid; // collision location 2
				collisionY = turFY[control] * grid_size + levelmid;
				// turFF is the shot's age in frames. Once it reaches turFFmax the shot turns to
				// smoke (state 6) in this same pass.
				if( turFF[control] < turFFmax ){
					turFF[control]++;
			
					// A cell whose layer-0 value lies between 0 and maxNUMcollisionBLOX is solid
					// and ends the shot as smoke on the next call.
					if( ( level[(int)collisionX, (int)collisionY, 0] >= 0 )&&( level[(int)collisionX, (int)collisionY, 0] <= maxNUMcollisionBLOX ) ){ // BLOX TESTING
						turFLG[control]= 6;
						continue;
					}else{ // BLOX TESTING

			enmyCOUNTER4 = turENMtarget[control];
			// The hit test is an axis-aligned square, not a circle. Both offsets must be under 2,
			// so an enemy 1.9 away on each axis (about 2.7 diagonally) still counts.
			distX =  Math.Abs( turFX[control]- eX[enmyCOUNTER4] );
			distY =  Math.Abs( turFY[control]- eY[enmyCOUNTER4] );
				if(distX < 2 && distY < 2){
					// Enemies with eMOVEtype 30 to 40 go through the subcases below. Every other
					// type takes plain turret1DAMAGE.
					if( !( eMOVEtype[enmyCOUNTER4] >= 30 && eMOVEtype[enmyCOUNTER4] <= 40 ) ){ // PLY MEDUSA
						eENERGY[enmyCOUNTER4 ]-= turret1DAMAGE;
						turFLG[control]= 7;
					}else{ // PLY MEDUSA
						if( eMOVEtype[enmyCOUNTER4] == 40 ){ // PLY MEDUSA (INNER STRUGGLE)
							eENERGY[enmyCOUNTER4 ]-= turret1DAMAGE * 25;
							turFLG[control]= 7;
						}
						if( eMOVEtype[enmyCOUNTER4] >= 30 && eMOVEtype[enmyCOUNTER4] <= 31 ){ // ~PIRATE
							eENERGY[enmyCOUNTER4 ]-= turret1DAMAGE;
							turFLG[control]= 7;
						}
						if( eMOVEtype[enmyCOUNTER4] >= 32 && eMOVEtype[enmyCOUNTER4] <= 36 ){ // MEDUSA OVER CARRIER
							// Types 32 to 36 only take damage while eZ is below
							// -ZoffsetCARRIER+0.35.
							if( eZ[enmyCOUNTER4] < -ZoffsetCARRIER+0.35f ){
								eENERGY[enmyCOUNTER4 ]-= turret1DAMAGE;
								turFLG[control]= 7;
							}
						}
					}
							findenemy = true;
							// The spent shot is resolved on the next update; the later shots in
							// the array still fly this frame.
							continue;
						}
						if( findenemy == true ){
							findenemy = false;
							continue;
						}
					}
				}
				else{
					turFLG[control]= 6;
				}
			}

			// Same flight and grid test as state 1, but turENMtarget indexes an asteroid in
			// astFX/astFY instead of an enemy.
			if( turFLG[control] == 2 ){
				turFX[control] -= turZX[control];
				turFY[control] -= turZY[control];
				collisionX = turFX[control] * grid_size + levelmid; // collision location 2
				collisionY = turFY[control] * grid_size + levelmid;
				if( turFF[control] < turFFmax ){
					turFF[control]++;
			
					if( ( level[(int)collisionX, (int)collisionY, 0] >= 0 )&&( level[(int)collisionX, (int)collisionY, 0] <= maxNUMcollisionBLOX ) ){
						turFLG[control]= 6;
						continue;
					}else{ // BLOX TESTING

			distX =  Math.Abs( turFX[control]- astFX[turENMtarget[control]] );
			distY =  Math.Abs( turFY[control]- astFY[turENMtarget[control]] );
				if(distX < 2 && distY < 2){
					// The launch speed in turFspd is compared exactly and picks the damage. Slower
					// shots hit harder: 0.2 deals 40, 0.4 deals 20.
					if( turFspd[control] == 0.2f ){ astEN[turENMtarget[control]] -= 40; turFLG[control]= 7; }
					if( turFspd[control] == 0.3f ){ astEN[turENMtarget[control]] -= 30; turFLG[control]= 7; }
					if( turFspd[control] == 0.4f ){ astEN[turENMtarget[control]] -= 20; turFLG[control]= 7; }
							findenemy = true;
							continue;
						}
						if( findenemy == true ){
							findenemy = false; continue;
						}
					}
				}
				else{
					turFLG[control]= 6;
				}
			}

			if( turFLG[control] == 3 ){
				turFX[control] -= turZX[control];
				turFY[control] -= turZY[control];
				
				collisionX = turFX[control] * grid_size + levelmid; // collision location 2
				collisionY = turFY[control] * grid_size + levelmid;
				if( turFF[control] < turFFmax ){
					turFF[control]++;
					
					if( ( level[(int)collisionX, (int)collisionY, 0] >= 0 )&&( level[(int)collisionX, (int)collisionY, 0] <= maxNUMcollisionBLOX ) ){ // BLOX TESTING
						turFLG[control]= 6;
						continue;
					}else{ // BLOX TESTING		

			enmyCOUNTER4 = turENMtarget[control];
			distX =  Math.Abs( turFX[control]- eX[enmyCOUNTER4] );
			distY =  Math.Abs( turFY[control]- eY[enmyCOUNTER4] );
				if(distX < 2 && distY < 2){
					if( !( eMOVEtype[enmyCOUNTER4] >= 30 && eMOVEtype[enmyCOUNTER4] <= 40 ) ){ // PLY MEDUSA
						eENERGY[enmyCOUNTER4 ]-= turret2DAMAGE;
						turFLG[control]= 7;
					}else{ // PLY MEDUSA
						if( eMOVEtype[enmyCOUNTER4] == 40 ){ // PLY MEDUSA (INNER STRUGGLE)
							eENERGY[enmyCOUNTER4 ]-= turret2DAMAGE * 25;
							turFLG[control]= 7;
						}
						if( eMOVEtype[enmyCOUNTER4] >= 30 && eMOVEtype[enmyCOUNTER4] <= 31 ){ // ~PIRATE
							eENERGY[enmyCOUNTER4 ]-= turret2DAMAGE;
							turFLG[control]= 7;
						}
						if( eMOVEtype[enmyCOUNTER4] >= 32 && eMOVEtype[enmyCOUNTER4] <= 36 ){ // MEDUSA OVER CARRIER
							if( eZ[enmyCOUNTER4] < -ZoffsetCARRIER+0.35f ){
								eENERGY[enmyCOUNTER4 ]-= turret2DAMAGE;
								turFLG[control]= 7;
							}
						}
					}
							findenemy = true;
							continue;
						}
						if( findenemy == true ){
							findenemy = false; 
							continue;
						}
					}
				}
				else{
					turFLG[control]= 6;
				}
			}

			// Like state 3, but blocks end the shot in state 21 rather than 6. Cell values 102 to
			// 104 are checked before any enemy.
			if( turFLG[control] == 20 ){
				turFX[control] -= turZX[control];
				turFY[control] -= turZY[control];
				
				collisionX = turFX[control] * grid_size + levelmid; // collision location 2
				collisionY = turFY[control] * grid_size + levelmid;
				if( turFF[control] < turFFmax ){
					turFF[control]++;
					
					if( ( level[(int)collisionX, (int)collisionY, 0] >= 0 )&&( level[(int)collisionX, (int)collisionY, 0] <= maxNUMcollisionBLOX ) ){
						turFLG[control]= 21;
						continue;
					}else{ // BLOX TESTING			
					// Cells 102 and 103 stop the shot with the meteor explosion (state 9) and deal
					// no damage. A cell valued 104 also has its energy_level raised.
					if( level[(int)collisionX, (int)collisionY, 0] == 102 || level[(int)collisionX, (int)collisionY, 0] == 103 ){
						turFLG[control]= 9;
						continue;
					}else{
					if( level[(int)collisionX, (int)collisionY, 0] == 104 ){
						energy_level[(int)collisionX, (int)collisionY] += turret4REACTOROD_DAMAGE; // REACTOR DAMAGE
						turFLG[control]= 9;
						continue;
					}else{

			enmyCOUNTER4 = turENMtarget[control];
			distX =  Math.Abs( turFX[control]- eX[enmyCOUNTER4] );
			distY =  Math.Abs( turFY[control]- eY[enmyCOUNTER4] );
				if(distX < 2 && distY < 2){
					if( !( eMOVEtype[enmyCOUNTER4] >= 30 && eMOVEtype[enmyCOUNTER4] <= 40 ) ){ // PLY MEDUSA
						eENERGY[enmyCOUNTER4 ]-= turret2DAMAGE;
						turFLG[control]= 7;
					}else{ // PLY MEDUSA
						if( eMOVEtype[enmyCOUNTER4] == 40 ){ // PLY MEDUSA (INNER STRUGGLE)
							eENERGY[enmyCOUNTER4 ]-= turret2DAMAGE * 25;
							turFLG[control]= 7;
						}
						if( eMOVEtype[enmyCOUNTER4] >= 30 && eMOVEtype[enmyCOUNTER4] <= 31 ){ // ~PIRATE
							eENERGY[enmyCOUNTER4 ]-= turret2DAMAGE;
							turFLG[control]= 7;
						}
						if( eMOVEtype[enmyCOUNTER4] >= 32 && eMOVEtype[enmyCOUNTER4] <= 36 ){ // MEDUSA OVER CARRIER
							if( eZ[enmyCOUNTER4] < -ZoffsetCARRIER+0.35f ){
								eENERGY[enmyCOUNTER4 ]-= turret2DAMAGE;
								turFLG[control]= 7;
							}
						}
					}
							findenemy = true;
							continue;
						}
						if( findenemy == true ){
							findenemy = false;
							continue;
						}
					}// BLOX TESTING
					}// BLOX TESTING
					}// BLOX TESTING
				}
				else{
					// An aged-out state-20 shot becomes state 21, which is finished later in this
					// pass.
					turFLG[control]= 21;
				}
			}

			if( turFLG[control] == 4 ){
				turFX[control] -= turZX[control];
				turFY[control] -= turZY[control];
				
				collisionX = turFX[control] * grid_size + levelmid; // collision location 2
				collisionY = turFY[control] * grid_size + levelmid;
				if( turFF[control] < turFFmax ){
					turFF[control]++;
					
					if( ( level[(int)collisionX, (int)collisionY, 0] >= 0 )&&( level[(int)collisionX, (int)collisionY, 0] <= maxNUMcollisionBLOX ) ){ // BLOX TESTING
						turFLG[control]= 6;
						continue;
					}else{ // BLOX TESTING		

			enmyCOUNTER4 = turENMtarget[control];
			distX =  Math.Abs( turFX[control]- eX[enmyCOUNTER4] );
			distY =  Math.Abs( turFY[control]- eY[enmyCOUNTER4] );
				if(distX < 2 && distY < 2){
					if( !( eMOVEtype[enmyCOUNTER4] >= 30 && eMOVEtype[enmyCOUNTER4] <= 40 ) ){ // PLY MEDUSA
						eENERGY[enmyCOUNTER4 ]-= turret3DAMAGE;
						turFLG[control]= 7;
					}else{ // PLY MEDUSA
						if( eMOVEtype[enmyCOUNTER4] == 40 ){ // PLY MEDUSA (INNER STRUGGLE)
							eENERGY[enmyCOUNTER4 ]-= turret3DAMAGE * 25;
							turFLG[control]= 7;
						}
						if( eMOVEtype[enmyCOUNTER4] >= 30 && eMOVEtype[enmyCOUNTER4] <= 31 ){ // ~PIRATE
							eENERGY[enmyCOUNTER4 ]-= turret3DAMAGE;
							turFLG[control]= 7;
						}
						if( eMOVEtype[enmyCOUNTER4] >= 32 && eMOVEtype[enmyCOUNTER4] <= 36 ){ // MEDUSA OVER CARRIER
							if( eZ[enmyCOUNTER4] < -ZoffsetCARRIER+0.35f ){
								eENERGY[enmyCOUNTER4 ]-= turret3DAMAGE;
								turFLG[control]= 7;
							}
						}
					}
							findenemy = true;
							continue;
						}
						if( findenemy == true ){
							findenemy = false; 
							continue;
						}
					}
				}
				else{
					turFLG[control]= 6;
				}
			}

			// Flak uses its own 200-frame lifetime instead of turFFmax and has no level-grid test,
			// so it passes through blocks and only checks asteroids.
			if( turFLG[control] == 5 ){ // turret 3 (Flak cannon)
				turFX[control] -= turZX[control];
				turFY[control] -= turZY[control];

				if( turFF[control] < 200 ){  // 200
					turFF[control]++;
					// Only the first asteroid in array order that is in range takes the hit.
					for(int ast=0; ast<astMAX; ast++){
			if( astFLG[ast]== 15 ){ // >wyp1
			distX =  Math.Abs( turFX[control]- astFX[ast] );
			distY =  Math.Abs( turFY[control]- astFY[ast] );
				// The box grows with the asteroid: astSCALE 4 gives 4*0.5+1 = 3.
				maxdist = astSCALE[ast]*0.5f + 1;
				if(distX < maxdist && distY < maxdist){
					// Speed sets both damage and score: 0.4 deals 60 for 6 points, 0.8 deals 10
					// for 1.
					if( turFspd[control] == 0.4f ){ astEN[ast] -= 60; turFLG[control]= 7; levelSHOOTS_HITS++; levelSCORE += 6; }
					if( turFspd[control] == 0.6f ){ astEN[ast] -= 30; turFLG[control]= 7; levelSHOOTS_HITS++; levelSCORE += 3; }
					if( turFspd[control] == 0.8f ){ astEN[ast] -= 10; turFLG[control]= 7; levelSHOOTS_HITS++; levelSCORE += 1; }
					findenemy = true;
					// This break only leaves the asteroid loop; findenemy then moves on to the
					// next shot below.
					break;
				}
			}
			if( astFLG[ast]== 16 || astFLG[ast]== 26){ // MINERAL LARGE
			distX =  Math.Abs( turFX[control]- astFX[ast] );
			distY =  Math.Abs( turFY[control]- astFY[ast] );
					maxdist = 1.8f;
				if(distX < maxdist && distY < maxdist){
					if( turFspd[control] == 0.4f ){ astEN[ast] -= 60; turFLG[control]= 7; levelSHOOTS_HITS++; levelSCORE += 6; }
					if( turFspd[control] == 0.6f ){ astEN[ast] -= 30; turFLG[control]= 7; levelSHOOTS_HITS++; levelSCORE += 3; }
					if( turFspd[control] == 0.8f ){ astEN[ast] -= 10; turFLG[control]= 7; levelSHOOTS_HITS++; levelSCORE += 1; }
					findenemy = true;
					break;
				}
			}
			if( astFLG[ast]== 17 ){ // target astroid
			distX =  Math.Abs( turFX[control]- astFX[ast] );
			distY =  Math.Abs( turFY[control]- astFY[ast] );
					// UFO-type targets take half the plain-asteroid damage for the same score: 30,
					// 15 or 5.
					maxdist = 1.8f * ASTEROID_MODE_UFO_SIZE2;
				if(distX < maxdist && distY < maxdist){
					if( turFspd[control] == 0.4f ){ astEN[ast] -= 30; turFLG[control]= 7; levelSHOOTS_HITS++; levelSCORE += 6; }
					if( turFspd[control] == 0.6f ){ astEN[ast] -= 15; turFLG[control]= 7; levelSHOOTS_HITS++; levelSCORE += 3; }
					if( turFspd[control] == 0.8f ){ astEN[ast] -= 5; turFLG[control]= 7; levelSHOOTS_HITS++; levelSCORE += 1; }
					findenemy = true;
					break;
				}
			}
			if( astFLG[ast]>= 18 && astFLG[ast]<= 25 ){ // target astroid
			distX =  Math.Abs( turFX[control]- astFX[ast] );
			distY =  Math.Abs( turFY[control]- astFY[ast] );
					maxdist = 1.8f * ASTEROID_MODE_UFO_SIZE;
				if(distX < maxdist && distY < maxdist){
					if( turFspd[control] == 0.4f ){ astEN[ast] -= 30; turFLG[control]= 7; levelSHOOTS_HITS++; levelSCORE += 6; }
					if( turFspd[control] == 0.6f ){ astEN[ast] -= 15; turFLG[control]= 7; levelSHOOTS_HITS++; levelSCORE += 3; }
					if( turFspd[control] == 0.8f ){ astEN[ast] -= 5; turFLG[control]= 7; levelSHOOTS_HITS++; levelSCORE += 1; }
					findenemy = true;
					break;
				}
			}
			// The range 28 to 28 matches flag 28 alone. Its box is scaled by
			// ASTEROID_MODE_UFO_BOSS_SIZE.
			if( astFLG[ast]>= 28 && astFLG[ast]<= 28 ){ // target boss astroid
			distX =  Math.Abs( turFX[control]- astFX[ast] );
			distY =  Math.Abs( turFY[control]- astFY[ast] );
					maxdist = 1.8f * ASTEROID_MODE_UFO_BOSS_SIZE;
				if(distX < maxdist && distY < maxdist){
					if( turFspd[control] == 0.4f ){ astEN[ast] -= 30; turFLG[control]= 7; levelSHOOTS_HITS++; levelSCORE += 6; }
					if( turFspd[control] == 0.6f ){ astEN[ast] -= 15; turFLG[control]= 7; levelSHOOTS_HITS++; levelSCORE += 3; }
					if( turFspd[control] == 0.8f ){ astEN[ast] -= 5; turFLG[control]= 7; levelSHOOTS_HITS++; levelSCORE += 1; }
					findenemy = true;
					break;
				}
			}
					}				
					// Skipping the rest of the pass leaves the state-7 explosion for the next
					// call.
					if( findenemy == true ){
						findenemy = false;
						continue;
					}
				}
				else{
					// Past 200 frames the flak turns to smoke in this same pass.
					turFLG[control]= 6;
				}
			}

			if( turFLG[control] == 10 ){ // turret 1 (Bullet) flight
				// The step grows with age, turZ times turFF*0.05, and turFF rises only after the
				// move. So frame 0 does not move and frame 20 moves one full turZ.
				turFX[control] -= turZX[control]* ( turFF[control]* 0.05f );
				turFY[control] -= turZY[control]* ( turFF[control]* 0.05f );
				
				collisionX = turFX[control] * grid_size + levelmid; // collision location 2
				collisionY = turFY[control] * grid_size + levelmid;
				if( turFF[control] < turFFmax ){
					turFF[control]++;

					// Simple blocks (1 to 50) are set to 0.5 in layer 0. Colour blocks (57, 58)
					// get 0.5 in layer 1 instead, and layer 0 stays as is.
					if( (level[(int)collisionX, (int)collisionY, 0] >= 1)&&(level[(int)collisionX, (int)collisionY, 0] <= 50) ){ // DESTROY SIMPLE BLOX			
						level[(int)collisionX, (int)collisionY, 0] = 0.5f;
					}
					if( (level[(int)collisionX, (int)collisionY, 0] >= 57)&&(level[(int)collisionX, (int)collisionY, 0] <= 58) ){ // DESTROY COLOR BLOX			
						level[(int)collisionX, (int)collisionY, 1] = 0.5f;
					}
					// Complex blocks (51 to 55) count only near the cell centre,
					// (cell-levelmid)*grid_multipl+shift in world units, within 1 on both axes.
					// Off centre, continue skips the remaining tests this frame and the bullet
					// flies on.
					if( (level[(int)collisionX, (int)collisionY, 0] >= 51)&&(level[(int)collisionX, (int)collisionY, 0] <= 55) ){ // DESTROY COMPLEX BLOX	// ULTRA SCORE		
						tx1 = ( (int)collisionX - levelmid ) * grid_multipl + shift;
						ty1 = ( (int)collisionY - levelmid ) * grid_multipl + shift;
						tdist = 1f;
						if( turFX[control] > tx1-tdist && turFX[control] < tx1+tdist && turFY[control] > ty1-tdist && turFY[control] < ty1+tdist ){
							// Raises the cell's energy_level by 51 and leaves its grid value
							// unchanged.
							energy_level[(int)collisionX, (int)collisionY] += 51;
						levelSHOOTS_HITS++;	levelSCORE += 20;	//	SHOOTS & SCORE										
						turFLG[control]= 8;
						findenemy = true;
						continue;
						}else{
							continue;
						}
					} // DESTROY COMPLEX BLOX	
					
					
					// This runs after the rewrites above, so it sees their new values.
					if( ( level[(int)collisionX, (int)collisionY, 0] >= 0 )&&( level[(int)collisionX, (int)collisionY, 0] <= maxNUMcollisionBLOX ) ){ // BLOX TESTING
						turFLG[control]= 8;
						continue;
					}else{ // BLOX TESTING		

					// Reactor cells 102 to 104 use the same centre test with a wider 1.3 margin.
					if( ( level[(int)collisionX, (int)collisionY, 0] >= 102 )&&( level[(int)collisionX, (int)collisionY, 0] <= 104 ) ){ // REACTOR FIRE  ULTRA SCORE	
						tx1 = ( (int)collisionX - levelmid ) * grid_multipl + shift;
						ty1 = ( (int)collisionY - levelmid ) * grid_multipl + shift;
						tdist = 1.3f;
						if( turFX[control] > tx1-tdist && turFX[control] < tx1+tdist && turFY[control] > ty1-tdist && turFY[control] < ty1+tdist ){
							energy_level[(int)collisionX, (int)collisionY] += 51;
						levelSHOOTS_HITS++;	levelSCORE += 20;	//	SHOOTS & SCORE
						turFLG[control]= 8;
						findenemy = true;
						continue;
						}else{
							continue;
						}
					} // BLOX TESTING		

			for(int PORTN = 0; PORTN < emax ; PORTN++){ // hit5	 ENEMYs
				// Since && binds tighter than ||, a live enemy qualifies when its eZ is within 0.3
				// of zero, or its eMOVEtype is 35, or it is PLY_MEDUSA_HACKED_NUM while
				// PLY_MEDUSA_ASSET is 2.
				if( eENERGY[PORTN]> 0 && ( eZ[PORTN]> -0.3f && eZ[PORTN]< 0.3f || eMOVEtype[PORTN] == 35 || PORTN == PLY_MEDUSA_HACKED_NUM && PLY_MEDUSA_ASSET == 2 ) ){	// quick elevator	4enem hit5
			distX =  Math.Abs( turFX[control]- eX[PORTN] );
			distY =  Math.Abs( turFY[control]- eY[PORTN] );
				if(distX < 2 && distY < 2){

			// Recharging enemies, eMOVEtype 21, 23 or 35, and eENEMYtype 50 skip this branch. Type
			// 50 takes the same damage below with a 60-frame shake.
			if( eRECHARGING[PORTN] == false && ( eMOVEtype[PORTN] != 23 && eMOVEtype[PORTN] != 21 && eMOVEtype[PORTN] != 35 && eENEMYtype[PORTN] != 50 ) ){
				eENERGY[PORTN]-= rocketDAMAGE;
				enmSHAKEcounter[PORTN]= 20;					
			}

			if( eRECHARGING[PORTN] == false && ( eENEMYtype[PORTN] == 50 ) ){ // terran cruiser																			
				eENERGY[PORTN]-= rocketDAMAGE;
				enmSHAKEcounter[PORTN]= 60;					
			}
						// Any qualifying enemy in range absorbs the bullet and scores, even if
						// neither branch above dealt damage. The break keeps the hit to the first
						// such enemy.
						turFLG[control]= 8;
						agressivityMETER -= agresSHOT;
						levelSHOOTS_HITS++;	levelSCORE += 20;	//	SHOOTS & SCORE																								
						findenemy = true;
						break;
				}
			}
					}
				if( findenemy == true ){
					findenemy = false; 
							continue;
						}

			// Only asteroids with flag 2 are tested. The first one in range loses 40.
			for(int ast = 0; ast < astMAX; ast++){ // hit ASTEROIDs
				if( astFLG[ast]== 2 ){
			distX =  Math.Abs( turFX[control]- astFX[ast] );
			distY =  Math.Abs( turFY[control]- astFY[ast] );
				if(distX < 2 && distY < 2){
						astEN[ast] -= 40;
						turFLG[control]= 8;
						levelSHOOTS_HITS++;	levelSCORE += 20;	//	SHOOTS & SCORE
						findenemy = true;
						break;
				}
				}
			}
				if( findenemy == true ){
					findenemy = false; 
							continue;
						}
					
					} // DESTROY BLOX TESTING
				}else{
					// Aged-out bullets turn to smoke in this same pass.
					turFLG[control]= 6;
				}
			} // turret 1 (Bullet) flight

			// Same flow as the bullet with heavier effects: complex blocks only 51 to 54, reactor
			// hits add 70, and enemy damage is doubled.
			if( turFLG[control] == 11 ){ // turret 2 (Volcano) flight
				turFX[control] -= turZX[control]* ( turFF[control]* 0.05f );
				turFY[control] -= turZY[control]* ( turFF[control]* 0.05f );
				collisionX = turFX[control] * grid_size + levelmid; // collision location 2
				collisionY = turFY[control] * grid_size + levelmid;
				if( turFF[control] < turFFmax ){
					turFF[control]++;
					if( (level[(int)collisionX, (int)collisionY, 0] >= 1)&&(level[(int)collisionX, (int)collisionY, 0] <= 50) ){ // DESTROY SIMPLE BLOX			
						level[(int)collisionX, (int)collisionY, 0] = 0.5f;
					}
					if( (level[(int)collisionX, (int)collisionY, 0] >= 57)&&(level[(int)collisionX, (int)collisionY, 0] <= 58) ){ // DESTROY COLOR BLOX			
						level[(int)collisionX, (int)collisionY, 1] = 0.5f;
					}

					if( (level[(int)collisionX, (int)collisionY, 0] >= 51)&&(level[(int)collisionX, (int)collisionY, 0] <= 54) ){ // DESTROY COMPLEX BLOX		// ULTRA SCORE	
						tx1 = ( (int)collisionX - levelmid ) * grid_multipl + shift;
						ty1 = ( (int)collisionY - levelmid ) * grid_multipl + shift;
						tdist = 1f;
						if( turFX[control] > tx1-tdist && turFX[control] < tx1+tdist && turFY[control] > ty1-tdist && turFY[control] < ty1+tdist ){
							energy_level[(int)collisionX, (int)collisionY] += 51;
						levelSHOOTS_HITS++;	levelSCORE += 20;	//	SHOOTS & SCORE
						turFLG[control]= 8;
						findenemy = true;
						continue;
						}else{
							continue;
						}
					} // DESTROY COMPLEX BLOX	

					
					
					if( ( level[(int)collisionX, (int)collisionY, 0] >= 0 )&&( level[(int)collisionX, (int)collisionY, 0] <= maxNUMcollisionBLOX ) ){ // BLOX TESTING
						turFLG[control]= 8;
						continue;
					}else{ // BLOX TESTING

					if( ( level[(int)collisionX, (int)collisionY, 0] >= 102 )&&( level[(int)collisionX, (int)collisionY, 0] <= 104 ) ){ // REACTOR FIRE   ULTRA SCORE	
						tx1 = ( (int)collisionX - levelmid ) * grid_multipl + shift;
						ty1 = ( (int)collisionY - levelmid ) * grid_multipl + shift;
						tdist = 1.3f;
						if( turFX[control] > tx1-tdist && turFX[control] < tx1+tdist && turFY[control] > ty1-tdist && turFY[control] < ty1+tdist ){
							energy_level[(int)collisionX, (int)collisionY] += 70;	// volcano+
						levelSHOOTS_HITS++;	levelSCORE += 20;	//	SHOOTS & SCORE
						turFLG[control]= 8;
						findenemy = true;
						continue;
						}else{
							continue;
						}
					} // BLOX TESTING

			for(int PORTN = 0; PORTN < emax ; PORTN++){ // hit5	 ENEMYs
				if( eENERGY[PORTN]> 0 && ( eZ[PORTN]> -0.3f && eZ[PORTN]< 0.3f || eMOVEtype[PORTN] == 35 || PORTN == PLY_MEDUSA_HACKED_NUM && PLY_MEDUSA_ASSET == 2 ) ){	// quick elevator	4enem hit5
						distX = Math.Abs( turFX[control]- eX[PORTN] );
						distY = Math.Abs( turFY[control]- eY[PORTN] );
				if(distX < 2 && distY < 2){

			if( eRECHARGING[PORTN] == false && ( eMOVEtype[PORTN] != 23 && eMOVEtype[PORTN] != 21 && eMOVEtype[PORTN] != 35 && eENEMYtype[PORTN] != 50 ) ){
				// Here the state change, aggression drop and score are inside the damage branches.
				eENERGY[PORTN]-= rocketDAMAGE * 2;
				enmSHAKEcounter[PORTN]= 20;	
						turFLG[control]= 8;
						agressivityMETER -= agresSHOT;
						levelSHOOTS_HITS++;	levelSCORE += 20;	//	SHOOTS & SCORE												
			}

			if( eRECHARGING[PORTN] == false && ( eENEMYtype[PORTN] == 50 ) ){ // terran cruiser																			
				eENERGY[PORTN]-= rocketDAMAGE * 2;
				enmSHAKEcounter[PORTN]= 60;	
						turFLG[control]= 8;
						agressivityMETER -= agresSHOT;
						levelSHOOTS_HITS++;	levelSCORE += 20;	//	SHOOTS & SCORE												
			}
			// An eENEMYtype 30 enemy becomes type 20 with eMOVEtype 20 and eZ 0, and
			// PLY_MEDUSA_ASSET is reset. Because the type-20 block follows, it runs on the same
			// enemy in this pass.
			if( eENEMYtype[PORTN] == 30 ){ // hack DESTROYER ULTRA SCORE level5
				explSEQXt= eX[PORTN]; explSEQYt= eY[PORTN]; explSEQZt= 1; explSEQRt= 0; explSEQTYPEt= 2; EXPLOSION_SEQ_INIT();

				PLY_MEDUSA_ASSET = 0; eENEMYtype[PORTN]= 20; eMOVEtype[PORTN]= 20; eZ[PORTN]= 0; eESCAPE[PORTN]= false; eRECHARGING[PORTN]= false;
			}

			// A type-20 enemy gets rocketDAMAGE back after any damage above. With eMOVEtype 20 and
			// not recharging the net change is -60+30 = -30; with eMOVEtype 21 it gains 30. The
			// enemy then becomes PLY_MEDUSA_HACKED_NUM and aims at hmSHX, hmSHY.
			if( eENEMYtype[PORTN] == 20 ){ // MEDUSA hack DESTROYER ULTRA SCORE level5
				eESCAPE[PORTN]= false; eRECHARGING[PORTN]= false;
				eENERGY[PORTN]+= rocketDAMAGE;
			soundBonus1.PlaybackRate= 0.6f;
			soundBonus1.Volume= 0.7f;
			soundBonus1.Play();												
				PLY_MEDUSA_HACKING_destruction= 5;
				PLY_MEDUSA_HACKING_progress= 5 ;
				enmSHAKEcounter[PORTN]= 20;
				agressivityMETER -= 35;
				enemyTARGETx[PORTN]= hmSHX;
				enemyTARGETy[PORTN]= hmSHY;
				PLY_MEDUSA_HACKED_NUM= PORTN;
				// An enemy just converted from type 30 already has eMOVEtype 20, so it takes
				// neither of these. Types 21 and 22 drop to 20 with an explosion whose depth
				// depends on size.
				if(eMOVEtype[PORTN] == 21){ // mini port-zor
					eMOVEtype[PORTN]= 20;
					explSEQXt= eX[PORTN]; explSEQYt= eY[PORTN]; explSEQZt= -carrier_loadingZ; explSEQRt= 0; explSEQTYPEt= 16; EXPLOSION_SEQ_INIT();
				}
				  if(eMOVEtype[PORTN] == 22){ // large port-zor
					eMOVEtype[PORTN]= 20;
					explSEQXt= eX[PORTN]; explSEQYt= eY[PORTN]; explSEQZt= -2; explSEQRt= 0; explSEQTYPEt= 16; EXPLOSION_SEQ_INIT();
				  }
			}
						findenemy = true;
						break;
				}
			}
			}
			
			if( findenemy == true ){
				findenemy = false; 
							continue;
						}						
					
					} // DESTROY BLOX TESTING
				}else{
					turFLG[control]= 6;
				}
			} // turret 2 (Volcano) flight

			if( turFLG[control]== 555 ){
				tx1 = turFX[control]+ eXX;
				ty1 = turFY[control]+ eYY;
				// The shot is offset by eXX, eYY and checked against minX..maxX, minY..maxY
				// widened by areaEXTENDER. Only inside that box is exploopVOL raised to 0.25.
				if( tx1 > minX-areaEXTENDER && tx1 < maxX+areaEXTENDER && ty1 > minY-areaEXTENDER && ty1 < maxY+areaEXTENDER ){ exploopVOL= 0.25f; }
					
						explXt= turFX[control]; explYt= turFY[control]; explZt= 0.5f;
						explTYPEt= 2; explMINt= 2;	explMAXt= 1; explSPDt= -0.2f; explRt= explRAUTO;
						EXPLOSION_INIT();
						turFLG[control]= 0;
			}
			// Each effect block ends by setting turFLG to 0, a state none of the blocks here
			// handle.
			if( turFLG[control]== 6 ){ // black smoke
						explXt= turFX[control]; explYt= turFY[control]; explZt= 0.0f;
						explTYPEt= 16; explMINt= 0;	explMAXt= 1; explSPDt= 0.1f; explRt= explRAUTO;
						EXPLOSION_INIT();
						turFLG[control]= 0;
			}
			if( turFLG[control]== 7 ){ // explosion on destroy
				tx1 = turFX[control]+ eXX;
				ty1 = turFY[control]+ eYY;
				if( tx1 > minX-areaEXTENDER && tx1 < maxX+areaEXTENDER && ty1 > minY-areaEXTENDER && ty1 < maxY+areaEXTENDER ){ exploopVOL= 0.25f; }
						explXt= turFX[control]; explYt= turFY[control];
						// explZt is not assigned in this block, so the explosion uses the value
						// left by the previous setup.
						explTYPEt= 16; explMINt= 2;	explMAXt= 1; explSPDt= -0.2f; explRt= explRAUTO;
						EXPLOSION_INIT();
						turFLG[control]= 0;
				
			}

			// Bullet and volcano hits end with a particle burst rather than EXPLOSION_INIT, plus a
			// hit sound when on screen.
			if( turFLG[control]== 8 ){ // explosion on destroy 2  blt
				tx1 = turFX[control]+ eXX;
				ty1 = turFY[control]+ eYY;
				if( tx1 > minX-areaEXTENDER && tx1 < maxX+areaEXTENDER && ty1 > minY-areaEXTENDER && ty1 < maxY+areaEXTENDER ){ exploopVOL= 0.25f; soundPlayerHit.PlaybackRate= 0.4f; soundPlayerHit.Volume= 1f; soundPlayerHit.Play(); }
				// viewPortCORRECT and particSIZE keep their last values unless VIEW_MODE is 2 to 5
				// or FIRST_PERSON_VP is set. The first-person check comes last, so it wins.
				if( GameFramework.VIEW_MODE == 2 ){	viewPortCORRECT = 3.17f; particSIZE = 3.5f; }
				if( GameFramework.VIEW_MODE == 3 ){	viewPortCORRECT = 3.5f; particSIZE = 3.5f; }
				if( GameFramework.VIEW_MODE == 4 ){	viewPortCORRECT = 3.5f; particSIZE = 3.5f; }
				if( GameFramework.VIEW_MODE == 5 ){	viewPortCORRECT = 3.5f; particSIZE = 3.5f; }
				if( FIRST_PERSON_VP ){	viewPortCORRECT = 3.2f; particSIZE = 3f; }
						// Flight subtracts the step, so adding it places particles viewPortCORRECT
						// steps back along the path. At turFF 20 the step is one turZX, so a
						// correction of 3.5 puts them 3.5 turZX behind.
						particINIx = turFX[control]+ turZX[control]* ( turFF[control]* 0.05f )* viewPortCORRECT;
						particINIy = turFY[control]+ turZY[control]* ( turFF[control]* 0.05f )* viewPortCORRECT;
						particTYPE = 1; particSTEP = -0.2f; particAGE = 0.1f; particleINIT = true; particRNDmagn = 0.2f;
						turFLG[control]= 0;
			}

			// Meteor explosion (type 17) at ground height, used when a state-20 shot reaches cells
			// 102 to 104.
			if( turFLG[control]== 9 ){ // explosion on destroy METEOR
				tx1 = turFX[control]+ eXX;
				ty1 = turFY[control]+ eYY;
				if( tx1 > minX-areaEXTENDER && tx1 < maxX+areaEXTENDER && ty1 > minY-areaEXTENDER && ty1 < maxY+areaEXTENDER ){ exploopVOL= 0.25f; }
						explXt= turFX[control]; explYt= turFY[control]; explZt= 0.0f;
						explTYPEt= 17; explMINt= 2;	explMAXt= 1; explSPDt= -0.2f; explRt= explRAUTO;
						EXPLOSION_INIT();
						turFLG[control]= 0;
				
			}

			// The same type 17 explosion with explMINt 0 and speed 0.1, for state-20 shots that
			// hit a solid block or aged out.
			if( turFLG[control]== 21 ){ // explosion 3  on fall vulcano
				tx1 = turFX[control]+ eXX;
				ty1 = turFY[control]+ eYY;
				if( tx1 > minX-areaEXTENDER && tx1 < maxX+areaEXTENDER && ty1 > minY-areaEXTENDER && ty1 < maxY+areaEXTENDER ){ exploopVOL= 0.25f; }
						explXt= turFX[control]; explYt= turFY[control]; explZt= 0.0f;
						explTYPEt= 17; explMINt= 0;	explMAXt= 1; explSPDt= 0.1f; explRt= explRAUTO;
						EXPLOSION_INIT();
						turFLG[control]= 0;
				
			}

			} // control
		}
	}
}
