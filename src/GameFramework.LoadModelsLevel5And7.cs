/*
 * Loads the complete set of 3D models for two game levels into shared fields of GameFramework, one
 * BasicModel per field, each read from an .mdx file under /Application/Models_MDX. Both methods
 * run the same fixed sequence: they force a garbage collection, then construct each model in turn
 * and print a console line after each load. They differ in exactly three assignments: BackGround,
 * HomeBaseMount and BigMAP. Every other field gets the same file in both. Because both methods
 * write the same fields, whichever ran last decides which models the rest of the class sees, and
 * the set is complete only once that method has returned.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.Model;
using Sce.PlayStation.Framework;

namespace Sce.PlayStation.Framework
{
	public partial class GameFramework : IDisposable
	{


		/// <summary>
		/// Fills every model field with its level 5 asset. The loads run one after another on the
		/// caller's thread, so the caller waits until all of them finish. If a constructor throws,
		/// the method stops at that point. Fields above it then hold level 5 models, while fields
		/// below it keep whatever they held before the call.
		/// </summary>
		public void LOAD_GAME_MODELS_LEVEL5()
		{

			// Collects before any new model is allocated, so objects that are already unreachable
			// can be reclaimed first. Models replaced further down are still referenced by their
			// fields at this moment, so this call does not reclaim them.
			GC.Collect();

			// Each assignment overwrites its field, so the model held there before is no longer
			// reachable through it. The log line after each load prints only once the constructor
			// has returned, so the last line printed names the last model that finished loading.
			Homebase = new BasicModel ("/Application/Models_MDX/homebase.mdx", 0);
			Console.WriteLine ("HOMEBASE loaded!!");
			Alienbase = new BasicModel ("/Application/Models_MDX/alienbase.mdx", 0);
			Console.WriteLine ("ALIENBASE loaded!!");
		

			Bullet = new BasicModel ("/Application/Models_MDX/bullet.mdx", 0);
			Console.WriteLine ("BULLET loaded!!");
			// Box and Box3 share the single message that follows them. If that message is missing,
			// either of the two loads may have stopped the method.
			Box = new BasicModel ("/Application/Models_MDX/BOX_5A.mdx", 0);
			Box3 = new BasicModel ("/Application/Models_MDX/BOX_5B.mdx", 0);
			Console.WriteLine ("BOX0,3,4 loaded!!");

			Console.WriteLine ("loading BG....");
			// Level 5 gets a real background model here. LOAD_GAME_MODELS_LEVEL7 puts empty.mdx
			// into this field instead, which is one of the three points where the two methods
			// differ.
			BackGround = new BasicModel ("/Application/Models_MDX/BG7.mdx", 0);
			Console.WriteLine ("BG7 loaded!!");
			Shield = new BasicModel ("/Application/Models_MDX/SHIELD.mdx", 0);
			Console.WriteLine ("SHIELD loaded!!");

			HomebaseTOP = new BasicModel ("/Application/Models_MDX/homebaseTOP.mdx", 0);
			Console.WriteLine ("HOMEBASETOP loaded!!");
			// The log text for this load reads HOMEBASEGLOW, not the field name, so search the
			// console output for that word.
			homebaseINTER = new BasicModel ("/Application/Models_MDX/homebaseinterior.mdx", 0);
			Console.WriteLine ("HOMEBASEGLOW loaded!!");
			Exhaust = new BasicModel ("/Application/Models_MDX/exhaust.mdx", 0);
			Console.WriteLine ("EXHAUST loaded!!");
			Explosion = new BasicModel ("/Application/Models_MDX/explosion.mdx", 0);
			Console.WriteLine ("EXPLOSION loaded!!");
			Explosion1 = new BasicModel ("/Application/Models_MDX/explosion1.mdx", 0);
			Console.WriteLine ("EXPLOSION1 loaded!!");
			// Field suffixes do not follow file names. Explosion2 reads explosion_ring.mdx and
			// Explosion4 reads explosion2.mdx, so go by the path when swapping an asset, not by
			// the number.
			Explosion2 = new BasicModel ("/Application/Models_MDX/explosion_ring.mdx", 0);
			Console.WriteLine ("EXPLOSION2 loaded!!");
			Explosion4 = new BasicModel ("/Application/Models_MDX/explosion2.mdx", 0);
			Console.WriteLine ("EXPLOSION4 loaded!!");

			// Pocisk1 to Pocisk3 map one-to-one onto pocisk_1 to pocisk_3, in the same order.
			Pocisk1 = new BasicModel ("/Application/Models_MDX/pocisk_1.mdx", 0);
			Console.WriteLine ("POCISK1 loaded!!");
			Pocisk2 = new BasicModel ("/Application/Models_MDX/pocisk_2.mdx", 0);
			Console.WriteLine ("POCISK2 loaded!!");
			Pocisk3 = new BasicModel ("/Application/Models_MDX/pocisk_3.mdx", 0);
			Console.WriteLine ("POCISK3 loaded!!");
			Explosion3 = new BasicModel ("/Application/Models_MDX/explosion3.mdx", 0);
			Console.WriteLine ("EXPLOSION3 loaded!!");
			MenuField = new BasicModel ("/Application/Models_MDX/menufield.mdx", 0);
			Console.WriteLine ("MENUFIELD loaded!!");
			MenuSelect = new BasicModel ("/Application/Models_MDX/menuselect.mdx", 0);
			Console.WriteLine ("MENUSELECT loaded!!");

			Turret = new BasicModel ("/Application/Models_MDX/turret.mdx", 0);
			Console.WriteLine ("TURRET1 loaded!!");
			Turret2 = new BasicModel ("/Application/Models_MDX/turret2.mdx", 0);
			Console.WriteLine ("TURRET2 loaded!!");
			Turret3 = new BasicModel ("/Application/Models_MDX/turret3.mdx", 0);
			Console.WriteLine ("TURRET3 loaded!!");
			SolarPanel = new BasicModel ("/Application/Models_MDX/solarpanel.mdx", 0);
			Console.WriteLine ("SOLARPANEL loaded!!");
			// This mount is level specific: level 7 loads homebasemount8.mdx into the same field.
			// The log names the file number, so the output shows which one was loaded.
			HomeBaseMount = new BasicModel ("/Application/Models_MDX/homebasemount4.mdx", 0);
			Console.WriteLine ("HomeBaseMount4 loaded!!");
			TurretBase = new BasicModel ("/Application/Models_MDX/turretbase.mdx", 0);
			Console.WriteLine ("TurretBase loaded!!");
			// Asteroid reads empty.mdx in both levels, the same file level 7 uses for BackGround.
			// The field therefore still holds a constructed BasicModel after this call.
			Asteroid = new BasicModel ("/Application/Models_MDX/empty.mdx", 0);
			Console.WriteLine ("empty MDX loaded!!");
			Explosion5 = new BasicModel ("/Application/Models_MDX/explosion5.mdx", 0);
			Console.WriteLine ("EXPLOSION5 loaded!!");

			Explosion6 = new BasicModel ("/Application/Models_MDX/explosion6.mdx", 0);
			Console.WriteLine ("EXPLOSION6 loaded!!");
			Explosion7 = new BasicModel ("/Application/Models_MDX/explosion7.mdx", 0);
			Console.WriteLine ("EXPLOSION7 loaded!!");
			Explosion8 = new BasicModel ("/Application/Models_MDX/explosion8.mdx", 0);
			Console.WriteLine ("EXPLOSION8 loaded!!");

			Explosion9 = new BasicModel ("/Application/Models_MDX/explosion9.mdx", 0);
			Console.WriteLine ("EXPLOSION9 loaded!!");
			Explosion10 = new BasicModel ("/Application/Models_MDX/explosion10.mdx", 0);
			Console.WriteLine ("EXPLOSION10 loaded!!");
			// Ufo numbering does not track file names either. Ufo1 reads UFO.mdx, Ufo7 reads
			// UFO10.mdx, and Ufo6, further down, reads ufobig.mdx.
			Ufo1 = new BasicModel ("/Application/Models_MDX/UFO.mdx", 0);
			Console.WriteLine ("UFO1(SPANNER) loaded!!");

			Ufo2 = new BasicModel ("/Application/Models_MDX/UFO2.mdx", 0);
			Console.WriteLine ("UFO2(SPANNER) loaded!!");
			Ufo7 = new BasicModel ("/Application/Models_MDX/UFO10.mdx", 0);
			Console.WriteLine ("UFO10 loaded!!");
			Replicator = new BasicModel ("/Application/Models_MDX/replicator.mdx", 0);
			Console.WriteLine ("REPLICATOR loaded!!");
			ReplicatorFlash = new BasicModel ("/Application/Models_MDX/replicatorflash.mdx", 0);
			Console.WriteLine ("REPLICATORFLASH loaded!!");
			Ufo3 = new BasicModel ("/Application/Models_MDX/UFO3.mdx", 0);
			Console.WriteLine ("UFO3 loaded!!");
			Ufo4 = new BasicModel ("/Application/Models_MDX/UFO4.mdx", 0);
			Console.WriteLine ("UFO4 loaded!!");
			Explosion11 = new BasicModel ("/Application/Models_MDX/explosion11.mdx", 0);
			Console.WriteLine ("EXPLOSION11 loaded!!");
			Explosion12 = new BasicModel ("/Application/Models_MDX/explosion12.mdx", 0);
			Console.WriteLine ("EXPLOSION12 loaded!!");
			Explosion13 = new BasicModel ("/Application/Models_MDX/explosion13.mdx", 0);
			Console.WriteLine ("EXPLOSION13 loaded!!");
			// This is the third level-specific load. Together with BackGround and HomeBaseMount,
			// it is all that separates the level 5 set from the level 7 set.
			BigMAP = new BasicModel ("/Application/Models_MDX/bigmap_level_5.mdx", 0);
			Console.WriteLine ("BigMAP_LEVEL_5 loaded!!");
			TurretBase2 = new BasicModel ("/Application/Models_MDX/turretbase2.mdx", 0);
			Console.WriteLine ("TurretBase2 loaded!!");
			TurretBase3 = new BasicModel ("/Application/Models_MDX/turretbase3.mdx", 0);
			Console.WriteLine ("TurretBase3 loaded!!");
			TurretBase4 = new BasicModel ("/Application/Models_MDX/turretbase4.mdx", 0);
			Console.WriteLine ("TurretBase4 loaded!!");

			// From here to the end, the files and their order match the level 7 loader line for
			// line.
			Mine = new BasicModel ("/Application/Models_MDX/mine.mdx", 0);
			Console.WriteLine ("Mine loaded!!");
			Bomb = new BasicModel ("/Application/Models_MDX/bomb.mdx", 0);
			Console.WriteLine ("Bomb loaded!!");
			Ufo5 = new BasicModel ("/Application/Models_MDX/UFO5.mdx", 0);
			Console.WriteLine ("UFO5 loaded!!");
			Bluerock = new BasicModel ("/Application/Models_MDX/bluerock.mdx", 0);
			Console.WriteLine ("BLUEROCK loaded!!");
			Ufo6 = new BasicModel ("/Application/Models_MDX/ufobig.mdx", 0);
			Console.WriteLine ("UFOBIG loaded!! (UFO6 SPOT)");
			Turret4 = new BasicModel ("/Application/Models_MDX/turret4.mdx", 0);
			Console.WriteLine ("TURRET4 loaded!!");
			Turret5 = new BasicModel ("/Application/Models_MDX/turret5.mdx", 0);
			Console.WriteLine ("TURRET5 loaded!!");
			Bullet2 = new BasicModel ("/Application/Models_MDX/bullet2.mdx", 0);
			Console.WriteLine ("BULLET2 loaded!!");
			SolarPanel2 = new BasicModel ("/Application/Models_MDX/solarpanel2.mdx", 0);
			Console.WriteLine ("SOLARPANEL2 loaded!!");
			Robobomb = new BasicModel ("/Application/Models_MDX/robobomb.mdx", 0);
			Console.WriteLine ("ROBOBOMB loaded!!");
			Kamikaze = new BasicModel ("/Application/Models_MDX/kamikaze.mdx", 0);
			Console.WriteLine ("KAMIKAZE loaded!!");
			Rocket = new BasicModel ("/Application/Models_MDX/rocket.mdx", 0);
			Console.WriteLine ("ROCKET loaded!!");
			Exhaust2 = new BasicModel ("/Application/Models_MDX/exhaust2.mdx", 0);
			Console.WriteLine ("Exhaust2 for ROCKET loaded!!");
			Bombsocket = new BasicModel ("/Application/Models_MDX/bombsocket.mdx", 0);
			Console.WriteLine ("Bombsocket(TASK#1) loaded!!");
			// Terrainbarrell2 reads terrainbarrell3.mdx, not a file numbered 2.
			Terrainbarrell = new BasicModel ("/Application/Models_MDX/terrainbarrell1.mdx", 0);
			Console.WriteLine ("Terrainbarrell(ASTER100) loaded!!");
			Terrainbarrell2 = new BasicModel ("/Application/Models_MDX/terrainbarrell3.mdx", 0);
			Console.WriteLine ("Terrainbarrell(ASTER104) loaded!!");

			Spark = new BasicModel ("/Application/Models_MDX/spark.mdx", 0);
			Console.WriteLine ("SPARK loaded!!");
			Task2 = new BasicModel ("/Application/Models_MDX/task2.mdx", 0);
			Console.WriteLine ("Task2(TASK#2) loaded!!");
			Generatorod = new BasicModel ("/Application/Models_MDX/generator_rod.mdx", 0);
			Console.WriteLine ("Generatorod(TASK#3 - part A) loaded!!");
			Powerod = new BasicModel ("/Application/Models_MDX/power_rod.mdx", 0);
			Console.WriteLine ("Powerod(TASK#3) loaded!!");
			Rainbowring = new BasicModel ("/Application/Models_MDX/rainbowring.mdx", 0);
			Console.WriteLine ("Rainbowring(TASK#3 - part B) loaded!!");

			Explosion14 = new BasicModel ("/Application/Models_MDX/explosion14.mdx", 0);
			Console.WriteLine ("EXPLOSION14 loaded!!");
			// Explosion15 and Explosion16 read the second and third explosion ring files, while
			// Explosion2 holds the first ring.
			Explosion15 = new BasicModel ("/Application/Models_MDX/explosion_ring2.mdx", 0);
			Console.WriteLine ("EXPLOSION15 loaded!!");
			Explosion16 = new BasicModel ("/Application/Models_MDX/explosion_ring3.mdx", 0);
			Console.WriteLine ("EXPLOSION16 loaded!!");

			Bluerock_seed = new BasicModel ("/Application/Models_MDX/bluerock_seed.mdx", 0);
			Console.WriteLine ("BLUEROCK_SEED loaded!!");

			// Doors and Doors_shot log the same message, so the output cannot show which of the
			// two loads stopped the method if only one message appears.
			Doors = new BasicModel ("/Application/Models_MDX/doors2A.mdx", 0);
			Console.WriteLine ("DOOORS loaded!!");
			Doors_shot = new BasicModel ("/Application/Models_MDX/doors2B.mdx", 0);
			Console.WriteLine ("DOOORS loaded!!");

		}
			
		/// <summary>
		/// Fills the same fields in the same order as LOAD_GAME_MODELS_LEVEL5, with level 7 assets
		/// in the three level-specific slots. Calling one loader after the other simply replaces
		/// the earlier level's models field by field. There is no merge and no check of which level
		/// is loaded now. A throwing constructor leaves the same kind of mixed state as in the
		/// level 5 loader.
		/// </summary>
		public void LOAD_GAME_MODELS_LEVEL7()
		{

			// Collects before allocating, for the same reason as in the level 5 loader. The
			// previous level's models become unreachable only as their fields are overwritten
			// below, so this call does not reclaim them.
			GC.Collect();

			Homebase = new BasicModel ("/Application/Models_MDX/homebase.mdx", 0);
			Console.WriteLine ("HOMEBASE loaded!!");
			Alienbase = new BasicModel ("/Application/Models_MDX/alienbase.mdx", 0);
			Console.WriteLine ("ALIENBASE loaded!!");


			Bullet = new BasicModel ("/Application/Models_MDX/bullet.mdx", 0);
			Console.WriteLine ("BULLET loaded!!");
			// Box and Box3 use the same BOX_5A and BOX_5B files as level 5, so these two fields do
			// not change between the levels.
			Box = new BasicModel ("/Application/Models_MDX/BOX_5A.mdx", 0);
			Box3 = new BasicModel ("/Application/Models_MDX/BOX_5B.mdx", 0);
			Console.WriteLine ("BOX0,3,4 loaded!!");

			Console.WriteLine ("loading BG....");
			// Level 7 has no background asset of its own. It loads empty.mdx, so BackGround still
			// ends up holding a constructed BasicModel rather than keeping level 5's background.
			BackGround = new BasicModel ("/Application/Models_MDX/empty.mdx", 0);
			Console.WriteLine ("NO BG loaded!!");
			Shield = new BasicModel ("/Application/Models_MDX/SHIELD.mdx", 0);
			Console.WriteLine ("SHIELD loaded!!");

			HomebaseTOP = new BasicModel ("/Application/Models_MDX/homebaseTOP.mdx", 0);
			Console.WriteLine ("HOMEBASETOP loaded!!");
			// The log text here also reads HOMEBASEGLOW, as in the level 5 loader.
			homebaseINTER = new BasicModel ("/Application/Models_MDX/homebaseinterior.mdx", 0);
			Console.WriteLine ("HOMEBASEGLOW loaded!!");
			Exhaust = new BasicModel ("/Application/Models_MDX/exhaust.mdx", 0);
			Console.WriteLine ("EXHAUST loaded!!");
			Explosion = new BasicModel ("/Application/Models_MDX/explosion.mdx", 0);
			Console.WriteLine ("EXPLOSION loaded!!");
			Explosion1 = new BasicModel ("/Application/Models_MDX/explosion1.mdx", 0);
			Console.WriteLine ("EXPLOSION1 loaded!!");
			// Same suffix mismatch as at level 5: Explosion2 holds explosion_ring.mdx and
			// Explosion4 holds explosion2.mdx.
			Explosion2 = new BasicModel ("/Application/Models_MDX/explosion_ring.mdx", 0);
			Console.WriteLine ("EXPLOSION2 loaded!!");
			Explosion4 = new BasicModel ("/Application/Models_MDX/explosion2.mdx", 0);
			Console.WriteLine ("EXPLOSION4 loaded!!");

			Pocisk1 = new BasicModel ("/Application/Models_MDX/pocisk_1.mdx", 0);
			Console.WriteLine ("POCISK1 loaded!!");
			Pocisk2 = new BasicModel ("/Application/Models_MDX/pocisk_2.mdx", 0);
			Console.WriteLine ("POCISK2 loaded!!");
			Pocisk3 = new BasicModel ("/Application/Models_MDX/pocisk_3.mdx", 0);
			Console.WriteLine ("POCISK3 loaded!!");
			Explosion3 = new BasicModel ("/Application/Models_MDX/explosion3.mdx", 0);
			Console.WriteLine ("EXPLOSION3 loaded!!");
			MenuField = new BasicModel ("/Application/Models_MDX/menufield.mdx", 0);
			Console.WriteLine ("MENUFIELD loaded!!");
			MenuSelect = new BasicModel ("/Application/Models_MDX/menuselect.mdx", 0);
			Console.WriteLine ("MENUSELECT loaded!!");

			Turret = new BasicModel ("/Application/Models_MDX/turret.mdx", 0);
			Console.WriteLine ("TURRET1 loaded!!");
			Turret2 = new BasicModel ("/Application/Models_MDX/turret2.mdx", 0);
			Console.WriteLine ("TURRET2 loaded!!");
			Turret3 = new BasicModel ("/Application/Models_MDX/turret3.mdx", 0);
			Console.WriteLine ("TURRET3 loaded!!");
			SolarPanel = new BasicModel ("/Application/Models_MDX/solarpanel.mdx", 0);
			Console.WriteLine ("SOLARPANEL loaded!!");
			// This is the level 7 mount. It replaces the homebasemount4.mdx that level 5 loads
			// into this field.
			HomeBaseMount = new BasicModel ("/Application/Models_MDX/homebasemount8.mdx", 0);
			Console.WriteLine ("HomeBaseMount8 loaded!!");
			TurretBase = new BasicModel ("/Application/Models_MDX/turretbase.mdx", 0);
			Console.WriteLine ("TurretBase loaded!!");
			// Asteroid reads empty.mdx here too, so its contents match level 5.
			Asteroid = new BasicModel ("/Application/Models_MDX/empty.mdx", 0);
			Console.WriteLine ("empty MDX loaded!!");
			Explosion5 = new BasicModel ("/Application/Models_MDX/explosion5.mdx", 0);
			Console.WriteLine ("EXPLOSION5 loaded!!");

			Explosion6 = new BasicModel ("/Application/Models_MDX/explosion6.mdx", 0);
			Console.WriteLine ("EXPLOSION6 loaded!!");
			Explosion7 = new BasicModel ("/Application/Models_MDX/explosion7.mdx", 0);
			Console.WriteLine ("EXPLOSION7 loaded!!");
			Explosion8 = new BasicModel ("/Application/Models_MDX/explosion8.mdx", 0);
			Console.WriteLine ("EXPLOSION8 loaded!!");

			Explosion9 = new BasicModel ("/Application/Models_MDX/explosion9.mdx", 0);
			Console.WriteLine ("EXPLOSION9 loaded!!");
			Explosion10 = new BasicModel ("/Application/Models_MDX/explosion10.mdx", 0);
			Console.WriteLine ("EXPLOSION10 loaded!!");
			Ufo1 = new BasicModel ("/Application/Models_MDX/UFO.mdx", 0);
			Console.WriteLine ("UFO1(SPANNER) loaded!!");

			Ufo2 = new BasicModel ("/Application/Models_MDX/UFO2.mdx", 0);
			Console.WriteLine ("UFO2(SPANNER) loaded!!");
			// Ufo7 reads UFO10.mdx as at level 5. Only the log text differs, since it includes the
			// file extension here.
			Ufo7 = new BasicModel ("/Application/Models_MDX/UFO10.mdx", 0);
			Console.WriteLine ("UFO10.mdx loaded!!");
			Replicator = new BasicModel ("/Application/Models_MDX/replicator.mdx", 0);
			Console.WriteLine ("REPLICATOR loaded!!");
			ReplicatorFlash = new BasicModel ("/Application/Models_MDX/replicatorflash.mdx", 0);
			Console.WriteLine ("REPLICATORFLASH loaded!!");
			Ufo3 = new BasicModel ("/Application/Models_MDX/UFO3.mdx", 0);
			Console.WriteLine ("UFO3 loaded!!");
			Ufo4 = new BasicModel ("/Application/Models_MDX/UFO4.mdx", 0);
			Console.WriteLine ("UFO4 loaded!!");
			Explosion11 = new BasicModel ("/Application/Models_MDX/explosion11.mdx", 0);
			Console.WriteLine ("EXPLOSION11 loaded!!");
			Explosion12 = new BasicModel ("/Application/Models_MDX/explosion12.mdx", 0);
			Console.WriteLine ("EXPLOSION12 loaded!!");
			Explosion13 = new BasicModel ("/Application/Models_MDX/explosion13.mdx", 0);
			Console.WriteLine ("EXPLOSION13 loaded!!");
			// This is the level 7 map, the last of the three assets that differ from level 5.
			// Everything after it repeats the level 5 list.
			BigMAP = new BasicModel ("/Application/Models_MDX/bigmap_level_7.mdx", 0);
			Console.WriteLine ("BigMAP_LEVEL_7 loaded!!");
			TurretBase2 = new BasicModel ("/Application/Models_MDX/turretbase2.mdx", 0);
			Console.WriteLine ("TurretBase2 loaded!!");
			TurretBase3 = new BasicModel ("/Application/Models_MDX/turretbase3.mdx", 0);
			Console.WriteLine ("TurretBase3 loaded!!");
			TurretBase4 = new BasicModel ("/Application/Models_MDX/turretbase4.mdx", 0);
			Console.WriteLine ("TurretBase4 loaded!!");

			Mine = new BasicModel ("/Application/Models_MDX/mine.mdx", 0);
			Console.WriteLine ("Mine loaded!!");
			Bomb = new BasicModel ("/Application/Models_MDX/bomb.mdx", 0);
			Console.WriteLine ("Bomb loaded!!");
			Ufo5 = new BasicModel ("/Application/Models_MDX/UFO5.mdx", 0);
			Console.WriteLine ("UFO5 loaded!!");
			Bluerock = new BasicModel ("/Application/Models_MDX/bluerock.mdx", 0);
			Console.WriteLine ("BLUEROCK loaded!!");
			// Ufo6 reads ufobig.mdx, matching level 5. The log message notes the UFO6 field it
			// fills.
			Ufo6 = new BasicModel ("/Application/Models_MDX/ufobig.mdx", 0);
			Console.WriteLine ("UFOBIG loaded!! (UFO6 SPOT)");
			Turret4 = new BasicModel ("/Application/Models_MDX/turret4.mdx", 0);
			Console.WriteLine ("TURRET4 loaded!!");
			Turret5 = new BasicModel ("/Application/Models_MDX/turret5.mdx", 0);
			Console.WriteLine ("TURRET5 loaded!!");
			Bullet2 = new BasicModel ("/Application/Models_MDX/bullet2.mdx", 0);
			Console.WriteLine ("BULLET2 loaded!!");
			SolarPanel2 = new BasicModel ("/Application/Models_MDX/solarpanel2.mdx", 0);
			Console.WriteLine ("SOLARPANEL2 loaded!!");
			Robobomb = new BasicModel ("/Application/Models_MDX/robobomb.mdx", 0);
			Console.WriteLine ("ROBOBOMB loaded!!");
			Kamikaze = new BasicModel ("/Application/Models_MDX/kamikaze.mdx", 0);
			Console.WriteLine ("KAMIKAZE loaded!!");
			Rocket = new BasicModel ("/Application/Models_MDX/rocket.mdx", 0);
			Console.WriteLine ("ROCKET loaded!!");
			Exhaust2 = new BasicModel ("/Application/Models_MDX/exhaust2.mdx", 0);
			Console.WriteLine ("Exhaust2 for ROCKET loaded!!");
			Bombsocket = new BasicModel ("/Application/Models_MDX/bombsocket.mdx", 0);
			Console.WriteLine ("Bombsocket(TASK#1) loaded!!");
			// The two terrain barrel fields read terrainbarrell1.mdx and terrainbarrell3.mdx, as
			// at level 5.
			Terrainbarrell = new BasicModel ("/Application/Models_MDX/terrainbarrell1.mdx", 0);
			Console.WriteLine ("Terrainbarrell(ASTER100) loaded!!");
			Terrainbarrell2 = new BasicModel ("/Application/Models_MDX/terrainbarrell3.mdx", 0);
			Console.WriteLine ("Terrainbarrell(ASTER104) loaded!!");

			Spark = new BasicModel ("/Application/Models_MDX/spark.mdx", 0);
			Console.WriteLine ("SPARK loaded!!");
			Task2 = new BasicModel ("/Application/Models_MDX/task2.mdx", 0);
			Console.WriteLine ("Task2(TASK#2) loaded!!");
			// The task models from here down are the same files level 5 loads, in the same order.
			Generatorod = new BasicModel ("/Application/Models_MDX/generator_rod.mdx", 0);
			Console.WriteLine ("Generatorod(TASK#3 - part A) loaded!!");
			Powerod = new BasicModel ("/Application/Models_MDX/power_rod.mdx", 0);
			Console.WriteLine ("Powerod(TASK#3) loaded!!");
			Rainbowring = new BasicModel ("/Application/Models_MDX/rainbowring.mdx", 0);
			Console.WriteLine ("Rainbowring(TASK#3 - part B) loaded!!");

			Explosion14 = new BasicModel ("/Application/Models_MDX/explosion14.mdx", 0);
			Console.WriteLine ("EXPLOSION14 loaded!!");
			// Explosion15 and Explosion16 read the second and third ring files here as well.
			Explosion15 = new BasicModel ("/Application/Models_MDX/explosion_ring2.mdx", 0);
			Console.WriteLine ("EXPLOSION15 loaded!!");
			Explosion16 = new BasicModel ("/Application/Models_MDX/explosion_ring3.mdx", 0);
			Console.WriteLine ("EXPLOSION16 loaded!!");

			// Bluerock_seed is loaded separately from Bluerock, which was filled earlier from
			// bluerock.mdx.
			Bluerock_seed = new BasicModel ("/Application/Models_MDX/bluerock_seed.mdx", 0);
			Console.WriteLine ("BLUEROCK_SEED loaded!!");

			// Doors reads doors2A.mdx and Doors_shot reads doors2B.mdx. Both print the same
			// message, so the console shows two identical lines after they load.
			Doors = new BasicModel ("/Application/Models_MDX/doors2A.mdx", 0);
			Console.WriteLine ("DOOORS loaded!!");
			Doors_shot = new BasicModel ("/Application/Models_MDX/doors2B.mdx", 0);
			Console.WriteLine ("DOOORS loaded!!");

		}
	}
}
