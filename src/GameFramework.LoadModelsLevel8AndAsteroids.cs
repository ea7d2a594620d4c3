/*
 * Fills the shared BasicModel fields of the partial GameFramework class from .mdx files under
 * /Application/Models_MDX, once per level load. Each method forces a garbage collection first,
 * then builds its models one after another and logs a console line after each.
 * LOAD_GAME_MODELS_LEVEL8 loads a fixed set that includes a level 8 map, a fixed background, a
 * level 8 mount and extra task models. LOAD_GAME_MODELS_ASTEROIDS loads nearly the same set, but
 * picks the background and menu-select model from CURRENT_LEVEL and uses the asteroid and
 * asteroid-map files. Any field a method does not assign keeps whatever object it held before the
 * call.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Audio;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.Model;
using Sce.PlayStation.Framework;

namespace Sce.PlayStation.Framework
{
    public partial class GameFramework : IDisposable
    {
        /// <summary>
        /// Assigns every model field that level 8 uses, in a fixed order; if a constructor throws,
        /// the exception leaves the method and every field after that line keeps its old value.
        /// </summary>
        public void LOAD_GAME_MODELS_LEVEL8()
        {
            // Forces a full collection before the large batch of allocations, so memory from
            // models that are no longer referenced can be reclaimed before the new ones are
            // created.
            GC.Collect();

			// Homebase, Alienbase and Bullet come from the same files as in the asteroids loader,
			// so these fields look the same across both kinds of level.
			Homebase = new BasicModel("/Application/Models_MDX/homebase.mdx");
			Console.WriteLine("HOMEBASE loaded!!");
			
            Alienbase = new BasicModel("/Application/Models_MDX/alienbase.mdx");
			Console.WriteLine("ALIENBASE loaded!!");
			
			Bullet = new BasicModel("/Application/Models_MDX/bullet.mdx");
			Console.WriteLine("BULLET loaded!!");
			
            // Box and Box3 are loaded as a pair; this loader uses the 5A/5B files, while the
            // asteroids loader fills the same two fields from 1A/1B.
            Box = new BasicModel("/Application/Models_MDX/BOX_5A.mdx");
            Box3 = new BasicModel("/Application/Models_MDX/BOX_5B.mdx");
			Console.WriteLine("BOX0,3,4 loaded!!");
			
			Console.WriteLine("loading BG....");
				// The background is fixed to BGV4 here with no level check, unlike the asteroids
				// loader, which chooses among three files by CURRENT_LEVEL.
				BackGround = new BasicModel("/Application/Models_MDX/BGV4.mdx");
				Console.WriteLine("BG13 loaded!!");
			
			Shield = new BasicModel("/Application/Models_MDX/SHIELD.mdx");
			Console.WriteLine("SHIELD loaded!!");
			
			HomebaseTOP = new BasicModel("/Application/Models_MDX/homebaseTOP.mdx");
			Console.WriteLine("HOMEBASETOP loaded!!");
			
			homebaseINTER = new BasicModel("/Application/Models_MDX/homebaseinterior.mdx");
			Console.WriteLine("HOMEBASEGLOW loaded!!");
			
			Exhaust = new BasicModel("/Application/Models_MDX/exhaust.mdx");
			Console.WriteLine("EXHAUST loaded!!");
			
			Explosion = new BasicModel("/Application/Models_MDX/explosion.mdx");
			Console.WriteLine("EXPLOSION loaded!!");
			
			Explosion1 = new BasicModel("/Application/Models_MDX/explosion1.mdx");
			Console.WriteLine("EXPLOSION1 loaded!!");
			
			Explosion2 = new BasicModel("/Application/Models_MDX/explosion_ring.mdx");
			Console.WriteLine("EXPLOSION2 loaded!!");
			
			Explosion4 = new BasicModel("/Application/Models_MDX/explosion2.mdx");
			Console.WriteLine("EXPLOSION4 loaded!!");
			
			// The three Pocisk fields each get their own file, numbered 1 to 3, in the same order
			// in both loaders.
			Pocisk1 = new BasicModel("/Application/Models_MDX/pocisk_1.mdx");
			Console.WriteLine("POCISK1 loaded!!");
			
			Pocisk2 = new BasicModel("/Application/Models_MDX/pocisk_2.mdx");
			Console.WriteLine("POCISK2 loaded!!");
			
			Pocisk3 = new BasicModel("/Application/Models_MDX/pocisk_3.mdx");
			Console.WriteLine("POCISK3 loaded!!");
			
			Explosion3 = new BasicModel("/Application/Models_MDX/explosion3.mdx");
			Console.WriteLine("EXPLOSION3 loaded!!");
			
			MenuField = new BasicModel("/Application/Models_MDX/menufield.mdx");
			Console.WriteLine("MENUFIELD loaded!!");
			
			// MenuSelect is assigned unconditionally here from menuselect.mdx; the asteroids
			// loader sets it only inside its level branches, using menuselect2.mdx.
			MenuSelect = new BasicModel("/Application/Models_MDX/menuselect.mdx");
			Console.WriteLine("MENUSELECT loaded!!");
			
			Turret = new BasicModel("/Application/Models_MDX/turret.mdx");
			Console.WriteLine("TURRET1 loaded!!");

			Turret2 = new BasicModel("/Application/Models_MDX/turret2.mdx");
			Console.WriteLine("TURRET2 loaded!!");
			
			Turret3 = new BasicModel("/Application/Models_MDX/turret3.mdx");
			Console.WriteLine("TURRET3 loaded!!");
			
			SolarPanel = new BasicModel("/Application/Models_MDX/solarpanel.mdx");
			Console.WriteLine("SOLARPANEL loaded!!");

			// HomeBaseMount uses the level 8 variant homebasemount8.mdx; the asteroids loader
			// reads homebasemount.mdx into the same field.
			HomeBaseMount = new BasicModel("/Application/Models_MDX/homebasemount8.mdx");
			Console.WriteLine("HomeBaseMount8 loaded!!");

			TurretBase = new BasicModel("/Application/Models_MDX/turretbase.mdx");
			Console.WriteLine("TurretBase loaded!!");

			// The Asteroid field is filled from empty.mdx here instead of asteroid2.mdx, so after
			// this line it still refers to a constructed model rather than keeping an earlier one.
			Asteroid = new BasicModel("/Application/Models_MDX/empty.mdx");
			Console.WriteLine("empty MDX loaded!!");

			Explosion5 = new BasicModel("/Application/Models_MDX/explosion5.mdx");
			Console.WriteLine("EXPLOSION5 loaded!!");
			
			Explosion6 = new BasicModel("/Application/Models_MDX/explosion6.mdx");
			Console.WriteLine("EXPLOSION6 loaded!!");
			
			Explosion7 = new BasicModel("/Application/Models_MDX/explosion7.mdx");
			Console.WriteLine("EXPLOSION7 loaded!!");
			
			Explosion8 = new BasicModel("/Application/Models_MDX/explosion8.mdx");
			Console.WriteLine("EXPLOSION8 loaded!!");
			
			Explosion9 = new BasicModel("/Application/Models_MDX/explosion9.mdx");
			Console.WriteLine("EXPLOSION9 loaded!!");
			
			Explosion10 = new BasicModel("/Application/Models_MDX/explosion10.mdx");
			Console.WriteLine("EXPLOSION10 loaded!!");
			
			// Ufo1 and Ufo2 are read from UFO.mdx and UFO2.mdx; the field numbers do not follow
			// the file numbers further down, where Ufo7 is read from UFO10.mdx.
			Ufo1 = new BasicModel("/Application/Models_MDX/UFO.mdx");
			Console.WriteLine("UFO1(SPANNER) loaded!!");
			
			Ufo2 = new BasicModel("/Application/Models_MDX/UFO2.mdx");
			Console.WriteLine("UFO2(SPANNER) loaded!!");
			
			// Ufo7 takes its model from UFO10.mdx, so field and file number differ; the asteroids
			// loader makes the same pairing.
			Ufo7 = new BasicModel("/Application/Models_MDX/UFO10.mdx");
			Console.WriteLine("UFO10.mdx loaded!!");
			
			Replicator = new BasicModel("/Application/Models_MDX/replicator.mdx");
			Console.WriteLine("REPLICATOR loaded!!");
			
			ReplicatorFlash = new BasicModel("/Application/Models_MDX/replicatorflash.mdx");
			Console.WriteLine("REPLICATORFLASH loaded!!");

			Ufo3 = new BasicModel("/Application/Models_MDX/UFO3.mdx");
			Console.WriteLine("UFO3  loaded!!");
			
		    Ufo4 = new BasicModel("/Application/Models_MDX/UFO4.mdx");
			Console.WriteLine("UFO4 loaded!!");
			
			Explosion11 = new BasicModel("/Application/Models_MDX/explosion11.mdx");
			Console.WriteLine("EXPLOSION11 loaded!!");
			
			Explosion12 = new BasicModel("/Application/Models_MDX/explosion12.mdx");
			Console.WriteLine("EXPLOSION12 loaded!!");
			
			Explosion13 = new BasicModel("/Application/Models_MDX/explosion13.mdx");
			Console.WriteLine("EXPLOSION13 loaded!!");

			// BigMAP is the one map model per level; this loader reads bigmap_level_8.mdx into it,
			// and the asteroids loader replaces it with bigmap_level_asteroids.mdx.
			BigMAP = new BasicModel("/Application/Models_MDX/bigmap_level_8.mdx");
			Console.WriteLine("BigMAP_LEVEL_8 loaded!!");

			TurretBase2 = new BasicModel("/Application/Models_MDX/turretbase2.mdx");
			Console.WriteLine("TurretBase2 loaded!!");

			TurretBase3 = new BasicModel("/Application/Models_MDX/turretbase3.mdx");
			Console.WriteLine("TurretBase3 loaded!!");

			TurretBase4 = new BasicModel("/Application/Models_MDX/turretbase4.mdx");
			Console.WriteLine("TurretBase4 loaded!!");

			Mine = new BasicModel("/Application/Models_MDX/mine.mdx");
			Console.WriteLine("Mine loaded!!");

			Bomb = new BasicModel("/Application/Models_MDX/bomb.mdx");
			Console.WriteLine("Bomb loaded!!");

			Ufo5 = new BasicModel("/Application/Models_MDX/UFO5.mdx");
			Console.WriteLine("UFO5 loaded!!");

			Bluerock = new BasicModel("/Application/Models_MDX/bluerock.mdx");
			Console.WriteLine("BLUEROCK loaded!!");

			// Ufo6 is filled from ufobig.mdx, not from a numbered UFO file.
			Ufo6 = new BasicModel("/Application/Models_MDX/ufobig.mdx");
			Console.WriteLine("UFOBIG loaded!! (UFO6 SPOT)");

			Turret4 = new BasicModel("/Application/Models_MDX/turret4.mdx");
			Console.WriteLine("TURRET4 loaded!!");

			Turret5 = new BasicModel("/Application/Models_MDX/turret5.mdx");
			Console.WriteLine("TURRET5 loaded!!");

			Bullet2 = new BasicModel("/Application/Models_MDX/bullet2.mdx");
			Console.WriteLine("BULLET2 loaded!!");

			SolarPanel2 = new BasicModel("/Application/Models_MDX/solarpanel2.mdx");
			Console.WriteLine("SOLARPANEL2 loaded!!");

			Robobomb = new BasicModel("/Application/Models_MDX/robobomb.mdx");
			Console.WriteLine("ROBOBOMB loaded!!");

			Kamikaze = new BasicModel("/Application/Models_MDX/kamikaze.mdx");
			Console.WriteLine("KAMIKAZE loaded!!");

			Rocket = new BasicModel("/Application/Models_MDX/rocket.mdx");
			Console.WriteLine("ROCKET loaded!!");

			Exhaust2 = new BasicModel("/Application/Models_MDX/exhaust2.mdx");
			Console.WriteLine("Exhaust2 for ROCKET loaded!!");

			// Bombsocket and the models down to Rainbowring are assigned only by this loader;
			// after LOAD_GAME_MODELS_ASTEROIDS they keep whatever this method or an earlier load
			// left in them.
			Bombsocket = new BasicModel("/Application/Models_MDX/bombsocket.mdx");
			Console.WriteLine("Bombsocket(TASK#1) loaded!!");

			// The two Terrainbarrell fields come from terrainbarrell1 and terrainbarrell3, in that
			// order.
			Terrainbarrell = new BasicModel("/Application/Models_MDX/terrainbarrell1.mdx");
			Console.WriteLine("Terrainbarrell(ASTER100) loaded!!");

			Terrainbarrell2 = new BasicModel("/Application/Models_MDX/terrainbarrell3.mdx");
			Console.WriteLine("Terrainbarrell(ASTER104) loaded!!");

			// Spark, like the task models around it, is loaded only for level 8.
			Spark = new BasicModel("/Application/Models_MDX/spark.mdx");
			Console.WriteLine("SPARK loaded!!");

            Task2 = new BasicModel("/Application/Models_MDX/task2.mdx");
			Console.WriteLine("Task2(TASK#2) loaded!!");
			
			// Generatorod, Powerod and Rainbowring are three separate models that make up the same
			// task.
			Generatorod = new BasicModel("/Application/Models_MDX/generator_rod.mdx");
			Console.WriteLine("Generatorod(TASK#3 - part A) loaded!!");
			
			Powerod = new BasicModel("/Application/Models_MDX/power_rod.mdx");
			Console.WriteLine("Powerod(TASK#3) loaded!!");
			
			Rainbowring = new BasicModel("/Application/Models_MDX/rainbowring.mdx");
			Console.WriteLine("Rainbowring(TASK#3 - part B) loaded!!");
			
			Explosion14 = new BasicModel("/Application/Models_MDX/explosion14.mdx");
			Console.WriteLine("EXPLOSION14 loaded!!");
			
			// Explosion15 and Explosion16 read the ring2 and ring3 files, while Explosion2 above
			// reads the first ring file.
			Explosion15 = new BasicModel("/Application/Models_MDX/explosion_ring2.mdx");
			Console.WriteLine("EXPLOSION15 loaded!!");
			
			Explosion16 = new BasicModel("/Application/Models_MDX/explosion_ring3.mdx");
			Console.WriteLine("EXPLOSION16 loaded!!");

			Bluerock_seed = new BasicModel("/Application/Models_MDX/bluerock_seed.mdx");
			Console.WriteLine("BLUEROCK_SEED loaded!!");
			
			// Doors and Doors_shot are a pair of models for the same doors; level 8 uses the 2A/2B
			// files, and the asteroids loader uses 1A/1B.
			Doors = new BasicModel("/Application/Models_MDX/doors2A.mdx");
			Console.WriteLine("DOOORS loaded!!");

			Doors_shot = new BasicModel("/Application/Models_MDX/doors2B.mdx");
			Console.WriteLine("DOOORS loaded!!");
			
        }

        /// <summary>
        /// Loads the model set for the asteroid levels. Its only branching is on CURRENT_LEVEL,
        /// which must already hold the target level before the call, because it decides the
        /// background and menu-select models.
        /// </summary>
        public void LOAD_GAME_MODELS_ASTEROIDS()
        {
            // As in the level 8 loader, collects garbage before many new models are allocated, so
            // models that are no longer referenced can be reclaimed first.
            GC.Collect();
			
			Homebase = new BasicModel("/Application/Models_MDX/homebase.mdx");
			Console.WriteLine("HOMEBASE loaded!!");
			
            Alienbase = new BasicModel("/Application/Models_MDX/alienbase.mdx");
			Console.WriteLine("ALIENBASE loaded!!");
			
			Bullet = new BasicModel("/Application/Models_MDX/bullet.mdx");
			Console.WriteLine("BULLET loaded!!");
			
            // Uses the 1A/1B pair for Box and Box3, in place of the 5A/5B files that level 8
            // loads.
            Box = new BasicModel("/Application/Models_MDX/BOX_1A.mdx");
            Box3 = new BasicModel("/Application/Models_MDX/BOX_1B.mdx");
			Console.WriteLine("BOX0,3,4 loaded!!");
			
			Console.WriteLine("loading BG....");
			
			// These are separate if statements, but their values differ, so at most one body runs.
			// Example: CURRENT_LEVEL 6 loads BG7 and menuselect2; CURRENT_LEVEL 4 matches none, so
			// BackGround and MenuSelect are not touched and keep their previous objects.
			if(CURRENT_LEVEL == 3)
			{
				// Each matching branch loads its own background file and then the same
				// menuselect2.mdx, so MenuSelect is identical for levels 3, 6 and 9.
				BackGround = new BasicModel("/Application/Models_MDX/BG2.mdx");
				Console.WriteLine("BG2 loaded!!");
				MenuSelect = new BasicModel("/Application/Models_MDX/menuselect2.mdx");
				Console.WriteLine("MENUSELECT2 loaded!!");
			}
			if(CURRENT_LEVEL == 6)
			{
				BackGround = new BasicModel("/Application/Models_MDX/BG7.mdx");
				Console.WriteLine("BG7 loaded!!");
				MenuSelect = new BasicModel("/Application/Models_MDX/menuselect2.mdx");
				Console.WriteLine("MENUSELECT2 loaded!!");
			}
			if(CURRENT_LEVEL == 9)
			{
				// Level 9 reads BG15.mdx into BackGround.
				BackGround = new BasicModel("/Application/Models_MDX/BG15.mdx");
				Console.WriteLine("BG13 loaded!!");
				MenuSelect = new BasicModel("/Application/Models_MDX/menuselect2.mdx");
				Console.WriteLine("MENUSELECT2 loaded!!");
			}
			
			// Everything from here on is unconditional again and mirrors the level 8 order, except
			// for the file differences noted at the lines where they occur.
			Shield = new BasicModel("/Application/Models_MDX/SHIELD.mdx");
			Console.WriteLine("SHIELD loaded!!");
			
			HomebaseTOP = new BasicModel("/Application/Models_MDX/homebaseTOP.mdx");
			Console.WriteLine("HOMEBASETOP loaded!!");
			
			homebaseINTER = new BasicModel("/Application/Models_MDX/homebaseinterior.mdx");
			Console.WriteLine("HOMEBASEGLOW loaded!!");
			
			Exhaust = new BasicModel("/Application/Models_MDX/exhaust.mdx");
			Console.WriteLine("EXHAUST loaded!!");
			
			Explosion = new BasicModel("/Application/Models_MDX/explosion.mdx");
			Console.WriteLine("EXPLOSION loaded!!");
			
			Explosion1 = new BasicModel("/Application/Models_MDX/explosion1.mdx");
			Console.WriteLine("EXPLOSION1 loaded!!");
			
			Explosion2 = new BasicModel("/Application/Models_MDX/explosion_ring.mdx");
			Console.WriteLine("EXPLOSION2 loaded!!");
			
			Explosion4 = new BasicModel("/Application/Models_MDX/explosion2.mdx");
			Console.WriteLine("EXPLOSION4 loaded!!");
			
			Pocisk1 = new BasicModel("/Application/Models_MDX/pocisk_1.mdx");
			Console.WriteLine("POCISK1 loaded!!");
			
			Pocisk2 = new BasicModel("/Application/Models_MDX/pocisk_2.mdx");
			Console.WriteLine("POCISK2 loaded!!");
			
			Pocisk3 = new BasicModel("/Application/Models_MDX/pocisk_3.mdx");
			Console.WriteLine("POCISK3 loaded!!");
			
			Explosion3 = new BasicModel("/Application/Models_MDX/explosion3.mdx");
			Console.WriteLine("EXPLOSION3 loaded!!");
			
			// MenuField is loaded unconditionally; MenuSelect is not, because the level branches
			// above already handle it.
			MenuField = new BasicModel("/Application/Models_MDX/menufield.mdx");
			Console.WriteLine("MENUFIELD loaded!!");
			
			Turret = new BasicModel("/Application/Models_MDX/turret.mdx");
			Console.WriteLine("TURRET1 loaded!!");

			Turret2 = new BasicModel("/Application/Models_MDX/turret2.mdx");
			Console.WriteLine("TURRET2 loaded!!");
			
			Turret3 = new BasicModel("/Application/Models_MDX/turret3.mdx");
			Console.WriteLine("TURRET3 loaded!!");
			
			SolarPanel = new BasicModel("/Application/Models_MDX/solarpanel.mdx");
			Console.WriteLine("SOLARPANEL loaded!!");

			// Reads the standard homebasemount.mdx, not the level 8 variant.
			HomeBaseMount = new BasicModel("/Application/Models_MDX/homebasemount.mdx");
			Console.WriteLine("HomeBaseMount loaded!!");

			TurretBase = new BasicModel("/Application/Models_MDX/turretbase.mdx");
			Console.WriteLine("TurretBase loaded!!");

			// Asteroid gets the real asteroid2.mdx model here; the level 8 loader puts empty.mdx
			// in this field.
			Asteroid = new BasicModel("/Application/Models_MDX/asteroid2.mdx");
			Console.WriteLine("Asteroid2loaded!!");

			Explosion5 = new BasicModel("/Application/Models_MDX/explosion5.mdx");
			Console.WriteLine("EXPLOSION5 loaded!!");
			
			Explosion6 = new BasicModel("/Application/Models_MDX/explosion6.mdx");
			Console.WriteLine("EXPLOSION6 loaded!!");
			
			Explosion7 = new BasicModel("/Application/Models_MDX/explosion7.mdx");
			Console.WriteLine("EXPLOSION7 loaded!!");
			
			Explosion8 = new BasicModel("/Application/Models_MDX/explosion8.mdx");
			Console.WriteLine("EXPLOSION8 loaded!!");
			
			Explosion9 = new BasicModel("/Application/Models_MDX/explosion9.mdx");
			Console.WriteLine("EXPLOSION9 loaded!!");
			
			Explosion10 = new BasicModel("/Application/Models_MDX/explosion10.mdx");
			Console.WriteLine("EXPLOSION10 loaded!!");
			
			Ufo1 = new BasicModel("/Application/Models_MDX/UFO.mdx");
			Console.WriteLine("UFO1(SPANNER) loaded!!");
			
			Ufo2 = new BasicModel("/Application/Models_MDX/UFO2.mdx");
			Console.WriteLine("UFO2(SPANNER) loaded!!");
			
			Ufo7 = new BasicModel("/Application/Models_MDX/UFO10.mdx");
			Console.WriteLine("UFO10.mdx loaded!!");
			
			Replicator = new BasicModel("/Application/Models_MDX/replicator.mdx");
			Console.WriteLine("REPLICATOR loaded!!");
			
			ReplicatorFlash = new BasicModel("/Application/Models_MDX/replicatorflash.mdx");
			Console.WriteLine("REPLICATORFLASH loaded!!");

			Ufo3 = new BasicModel("/Application/Models_MDX/UFO3.mdx");
			Console.WriteLine("UFO3 loaded!!");
			
		    Ufo4 = new BasicModel("/Application/Models_MDX/UFO4.mdx");
			Console.WriteLine("UFO4 loaded!!");
			
			Explosion11 = new BasicModel("/Application/Models_MDX/explosion11.mdx");
			Console.WriteLine("EXPLOSION11 loaded!!");
			
			Explosion12 = new BasicModel("/Application/Models_MDX/explosion12.mdx");
			Console.WriteLine("EXPLOSION12 loaded!!");
			
			Explosion13 = new BasicModel("/Application/Models_MDX/explosion13.mdx");
			Console.WriteLine("EXPLOSION13 loaded!!");

			// BigMAP reads the asteroids map file, which its log line calls empty; the same field
			// holds the level 8 map after the other loader.
			BigMAP = new BasicModel("/Application/Models_MDX/bigmap_level_asteroids.mdx");
			Console.WriteLine("BigMAP_level_asteroids EMPTY loaded!!");

			TurretBase2 = new BasicModel("/Application/Models_MDX/turretbase2.mdx");
			Console.WriteLine("TurretBase2 loaded!!");

			TurretBase3 = new BasicModel("/Application/Models_MDX/turretbase3.mdx");
			Console.WriteLine("TurretBase3 loaded!!");

			TurretBase4 = new BasicModel("/Application/Models_MDX/turretbase4.mdx");
			Console.WriteLine("TurretBase4 loaded!!");
			
			// Mine, Bomb and the enemy models that follow use the same files as in the level 8
			// loader.
			Mine = new BasicModel("/Application/Models_MDX/mine.mdx");
			Console.WriteLine("Mine loaded!!");
			
			Bomb = new BasicModel("/Application/Models_MDX/bomb.mdx");
			Console.WriteLine("Bomb loaded!!");
			
			Ufo5 = new BasicModel("/Application/Models_MDX/UFO5.mdx");
			Console.WriteLine("UFO5 loaded!!");
			
			Bluerock = new BasicModel("/Application/Models_MDX/bluerock.mdx");
			Console.WriteLine("BLUEROCK loaded!!");

			Ufo6 = new BasicModel("/Application/Models_MDX/ufobig.mdx");
			Console.WriteLine("UFOBIG loaded!! (UFO6 SPOT)");

			Turret4 = new BasicModel("/Application/Models_MDX/turret4.mdx");
			Console.WriteLine("TURRET4 loaded!!");

			Turret5 = new BasicModel("/Application/Models_MDX/turret5.mdx");
			Console.WriteLine("TURRET5 loaded!!");

			Bullet2 = new BasicModel("/Application/Models_MDX/bullet2.mdx");
			Console.WriteLine("BULLET2 loaded!!");

			SolarPanel2 = new BasicModel("/Application/Models_MDX/solarpanel2.mdx");
			Console.WriteLine("SOLARPANEL2 loaded!!");

			Robobomb = new BasicModel("/Application/Models_MDX/robobomb.mdx");
			Console.WriteLine("ROBOBOMB loaded!!");

			Kamikaze = new BasicModel("/Application/Models_MDX/kamikaze.mdx");
			Console.WriteLine("KAMIKAZE loaded!!");

			Rocket = new BasicModel("/Application/Models_MDX/rocket.mdx");
			Console.WriteLine("ROCKET loaded!!");

			// After Exhaust2 this loader goes straight to the explosions, skipping Bombsocket,
			// Terrainbarrell, Terrainbarrell2, Spark, Task2, Generatorod, Powerod and Rainbowring,
			// which therefore keep their previous values.
			Exhaust2 = new BasicModel("/Application/Models_MDX/exhaust2.mdx");
			Console.WriteLine("Exhaust2 for ROCKET loaded!!");
			
			Explosion14 = new BasicModel("/Application/Models_MDX/explosion14.mdx");
			Console.WriteLine("EXPLOSION14 loaded!!");
			
			Explosion15 = new BasicModel("/Application/Models_MDX/explosion_ring2.mdx");
			Console.WriteLine("EXPLOSION15 loaded!!");
			
			Explosion16 = new BasicModel("/Application/Models_MDX/explosion_ring3.mdx");
			Console.WriteLine("EXPLOSION16 loaded!!");

			// Bluerock_seed comes from the same file in both loaders, so only the map, background,
			// box, mount, asteroid and door models change between them.
			Bluerock_seed = new BasicModel("/Application/Models_MDX/bluerock_seed.mdx");
			Console.WriteLine("BLUEROCK_SEED loaded!!");
			
			// The door pair for asteroid levels uses doors1A and doors1B, the counterpart of level
			// 8's 2A/2B files.
			Doors = new BasicModel("/Application/Models_MDX/doors1A.mdx");
			Console.WriteLine("DOOORS loaded!!");

			Doors_shot = new BasicModel("/Application/Models_MDX/doors1B.mdx");
			Console.WriteLine("DOOORS loaded!!");
			
        }
    }
}
