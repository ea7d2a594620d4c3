/*
 * Fills the GameFramework model fields with BasicModel instances read from MDX files, choosing one
 * of two fixed sets: one through LOAD_GAME_MODELS_SURVIVAL and one through
 * LOAD_GAME_MODELS_LEVEL1. Both methods first force a garbage collection. They then build each
 * model one after another and print a console line once it is built. The two sets assign the same
 * fields in the same order and differ in only four files: Box, HomeBaseMount, Asteroid and BigMAP.
 * Both write the same shared fields, so whichever method ran last decides which models the rest of
 * the class draws from.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.HighLevel.Model;
using System;

namespace Sce.PlayStation.Framework
{
	public partial class GameFramework : IDisposable
	{
         



        /// <summary>
        /// Loads the survival set of models into the shared fields. Except for the four files noted
        /// below, the body matches LOAD_GAME_MODELS_LEVEL1 line for line. A field added to one
        /// method must be added to the other, or switching sets leaves that field holding whatever
        /// the previous call loaded.
        /// </summary>
        public void LOAD_GAME_MODELS_SURVIVAL()
        {
            // The collection runs before any field is reassigned, so it can reclaim only objects
            // that are already unreferenced. Models held by these fields from an earlier call stay
            // reachable until their fields are overwritten below.
            GC.Collect();

            // Loads run synchronously in source order. If any constructor throws, the exception
            // leaves the method at once. Fields assigned before that point then hold new models,
            // and fields after it keep their earlier values.
            Homebase = new BasicModel(@"/Application/Models_MDX/homebase.mdx", 0);
            // Each message is printed only after its constructor has returned, so the last line in
            // the console names the last model that finished loading.
            Console.WriteLine("HOMEBASE loaded!!");
           
            Alienbase = new BasicModel(@"/Application/Models_MDX/alienbase.mdx", 0);
            Console.WriteLine("ALIENBASE loaded!!");
            
            Bullet = new BasicModel(@"/Application/Models_MDX/bullet.mdx", 0);
            Console.WriteLine("BULLET loaded!!");

            // Survival uses BOX_5E.mdx for Box, while the level-one loader uses BOX_5A.mdx; Box3
            // below is the same in both.
            Box = new BasicModel(@"/Application/Models_MDX/BOX_5E.mdx", 0);
            Box3 = new BasicModel(@"/Application/Models_MDX/BOX_5B.mdx", 0);
            Console.WriteLine("BOX0,3,4 loaded!!");


            Shield = new BasicModel(@"/Application/Models_MDX/SHIELD.mdx", 0);
            Console.WriteLine("SHIELD loaded!!");

            HomebaseTOP = new BasicModel(@"/Application/Models_MDX/homebaseTOP.mdx", 0);
            Console.WriteLine("HOMEBASETOP loaded!!");
      
            // This field name starts with a lower-case letter, unlike its neighbours; code
            // elsewhere in the class must use the exact spelling.
            homebaseINTER = new BasicModel(@"/Application/Models_MDX/homebaseinterior.mdx", 0);
            Console.WriteLine("HOMEBASEGLOW loaded!!");

            Exhaust = new BasicModel(@"/Application/Models_MDX/exhaust.mdx", 0);
            Console.WriteLine("EXHAUST loaded!!");
   
            Explosion = new BasicModel(@"/Application/Models_MDX/explosion.mdx", 0);
            Console.WriteLine("EXPLOSION loaded!!");
  
            Explosion1 = new BasicModel(@"/Application/Models_MDX/explosion1.mdx", 0);
            Console.WriteLine("EXPLOSION1 loaded!!");
   
            // Field suffixes and file names do not line up here. Explosion2 takes
            // explosion_ring.mdx, and Explosion4 on the next load takes explosion2.mdx, so match a
            // field to its asset by the path, not by the number.
            Explosion2 = new BasicModel(@"/Application/Models_MDX/explosion_ring.mdx", 0);
            Console.WriteLine("EXPLOSION2 loaded!!");
    
            Explosion4 = new BasicModel(@"/Application/Models_MDX/explosion2.mdx", 0);
            Console.WriteLine("EXPLOSION4 loaded!!");

            // The three Pocisk fields map one-to-one onto pocisk_1, pocisk_2 and pocisk_3.
            Pocisk1 = new BasicModel(@"/Application/Models_MDX/pocisk_1.mdx", 0);
            Console.WriteLine("POCISK1 loaded!!");

            Pocisk2 = new BasicModel(@"/Application/Models_MDX/pocisk_2.mdx", 0);
            Console.WriteLine("POCISK2 loaded!!");

            Pocisk3 = new BasicModel(@"/Application/Models_MDX/pocisk_3.mdx", 0);
            Console.WriteLine("POCISK3 loaded!!");
 
            Explosion3 = new BasicModel(@"/Application/Models_MDX/explosion3.mdx", 0);
            Console.WriteLine("EXPLOSION3 loaded!!");

            MenuField = new BasicModel(@"/Application/Models_MDX/menufield.mdx", 0);
            Console.WriteLine("MENUFIELD loaded!!");
            
            MenuSelect = new BasicModel(@"/Application/Models_MDX/menuselect.mdx", 0);
            Console.WriteLine("MENUSELECT loaded!!");
    

            Turret = new BasicModel(@"/Application/Models_MDX/turret.mdx", 0);
            Console.WriteLine("TURRET1 loaded!!");
         
            Turret2 = new BasicModel(@"/Application/Models_MDX/turret2.mdx", 0);
            Console.WriteLine("TURRET2 loaded!!");
          
            Turret3 = new BasicModel(@"/Application/Models_MDX/turret3.mdx", 0);
            Console.WriteLine("TURRET3 loaded!!");
        
            SolarPanel = new BasicModel(@"/Application/Models_MDX/solarpanel.mdx", 0);
            Console.WriteLine("SOLARPANEL loaded!!");


            // Survival takes homebasemount8.mdx, while level one takes homebasemount4.mdx for the
            // same field.
            HomeBaseMount = new BasicModel(@"/Application/Models_MDX/homebasemount8.mdx", 0);
            Console.WriteLine("HomeBaseMount8 loaded!!");

            TurretBase = new BasicModel(@"/Application/Models_MDX/turretbase.mdx", 0);
            Console.WriteLine("TurretBase loaded!!");

            // Survival fills Asteroid from asteroid2.mdx, while level one fills it from empty.mdx.
            // Code that draws Asteroid therefore shows different geometry depending on which
            // loader ran last.
            Asteroid = new BasicModel(@"/Application/Models_MDX/asteroid2.mdx", 0);
            Console.WriteLine("empty MDX loaded!!");
            
            Explosion5 = new BasicModel(@"/Application/Models_MDX/explosion5.mdx", 0);
            Console.WriteLine("EXPLOSION5 loaded!!");

            Explosion6 = new BasicModel(@"/Application/Models_MDX/explosion6.mdx", 0);
            Console.WriteLine("EXPLOSION6 loaded!!");
            
            Explosion7 = new BasicModel(@"/Application/Models_MDX/explosion7.mdx", 0);
            Console.WriteLine("EXPLOSION7 loaded!!");

            Explosion8 = new BasicModel(@"/Application/Models_MDX/explosion8.mdx", 0);
            Console.WriteLine("EXPLOSION8 loaded!!");
           
            Explosion9 = new BasicModel(@"/Application/Models_MDX/explosion9.mdx", 0);
            Console.WriteLine("EXPLOSION9 loaded!!");
           
            Explosion10 = new BasicModel(@"/Application/Models_MDX/explosion10.mdx", 0);
            Console.WriteLine("EXPLOSION10 loaded!!");
         

            // Ufo1 and Ufo2 each read their own file, UFO.mdx and UFO2.mdx.
            Ufo1 = new BasicModel(@"/Application/Models_MDX/UFO.mdx", 0);
            Console.WriteLine("UFO1(SPANNER) loaded!!");
          
            Ufo2 = new BasicModel(@"/Application/Models_MDX/UFO2.mdx", 0);
            Console.WriteLine("UFO2(SPANNER) loaded!!");
        
            // Ufo7 reads UFO3.mdx, the same file that Ufo3 loads a few steps further down. Each
            // constructor call builds its own object, so the two fields refer to separate
            // instances of the same asset.
            Ufo7 = new BasicModel(@"/Application/Models_MDX/UFO3.mdx", 0);
            Console.WriteLine("UFO3(SPANNER) loaded!!");
            
            Replicator = new BasicModel(@"/Application/Models_MDX/replicator.mdx", 0);
            Console.WriteLine("REPLICATOR loaded!!");
            
            ReplicatorFlash = new BasicModel(@"/Application/Models_MDX/replicatorflash.mdx", 0);
            Console.WriteLine("REPLICATORFLASH loaded!!");
            
            // This is a second, separate load of UFO3.mdx. Replacing the file changes both Ufo3
            // and Ufo7.
            Ufo3 = new BasicModel(@"/Application/Models_MDX/UFO3.mdx", 0);
            Console.WriteLine("UFO3 loaded!!");
                       
            Ufo4 = new BasicModel(@"/Application/Models_MDX/UFO4.mdx", 0);
            Console.WriteLine("UFO4 loaded!!");

            Explosion11 = new BasicModel(@"/Application/Models_MDX/explosion11.mdx", 0);
            Console.WriteLine("EXPLOSION11 loaded!!");
            
            Explosion12 = new BasicModel(@"/Application/Models_MDX/explosion12.mdx", 0);
            Console.WriteLine("EXPLOSION12 loaded!!");
           
            Explosion13 = new BasicModel(@"/Application/Models_MDX/explosion13.mdx", 0);
            Console.WriteLine("EXPLOSION13 loaded!!");
           
            // BigMAP is the third field that differs between the sets. Here it reads
            // bigmap_survival_1.mdx, and the level-one loader reads bigmap_level_1.mdx.
            BigMAP = new BasicModel(@"/Application/Models_MDX/bigmap_survival_1.mdx", 0);
            Console.WriteLine("BigMAP_SURVIVAL_1 loaded!!");
            
            // TurretBase2 to TurretBase4 follow the file numbering directly, as turretbase2 to
            // turretbase4.
            TurretBase2 = new BasicModel(@"/Application/Models_MDX/turretbase2.mdx", 0);
            Console.WriteLine("TurretBase2 loaded!!");
            
            TurretBase3 = new BasicModel(@"/Application/Models_MDX/turretbase3.mdx", 0);
            Console.WriteLine("TurretBase3 loaded!!");
           
            TurretBase4 = new BasicModel(@"/Application/Models_MDX/turretbase4.mdx", 0);
            Console.WriteLine("TurretBase4 loaded!!");

            Mine = new BasicModel(@"/Application/Models_MDX/mine.mdx", 0);
            Console.WriteLine("Mine loaded!!");

            Bomb = new BasicModel(@"/Application/Models_MDX/bomb.mdx", 0);
            Console.WriteLine("Bomb loaded!!");
            
            Ufo5 = new BasicModel(@"/Application/Models_MDX/UFO5.mdx", 0);
            Console.WriteLine("UFO5 loaded!!");

            Bluerock = new BasicModel(@"/Application/Models_MDX/bluerock.mdx", 0);
            Console.WriteLine("BLUEROCK loaded!!");

            // Ufo6 is not read from a UFO-numbered file but from ufobig.mdx.
            Ufo6 = new BasicModel(@"/Application/Models_MDX/ufobig.mdx", 0);
            Console.WriteLine("UFOBIG loaded!! (UFO6 SPOT)");

            Turret4 = new BasicModel(@"/Application/Models_MDX/turret4.mdx", 0);
            Console.WriteLine("TURRET4 loaded!!");

            Turret5 = new BasicModel(@"/Application/Models_MDX/turret5.mdx", 0);
            Console.WriteLine("TURRET5 loaded!!");

            Bullet2 = new BasicModel(@"/Application/Models_MDX/bullet2.mdx", 0);
            Console.WriteLine("BULLET2 loaded!!");

            SolarPanel2 = new BasicModel(@"/Application/Models_MDX/solarpanel2.mdx", 0);
            Console.WriteLine("SOLARPANEL2 loaded!!");

            Robobomb = new BasicModel(@"/Application/Models_MDX/robobomb.mdx", 0);
            Console.WriteLine("ROBOBOMB loaded!!");

            Kamikaze = new BasicModel(@"/Application/Models_MDX/kamikaze.mdx", 0);
            Console.WriteLine("KAMIKAZE loaded!!");

            Rocket = new BasicModel(@"/Application/Models_MDX/rocket.mdx", 0);
            Console.WriteLine("ROCKET loaded!!");

            Exhaust2 = new BasicModel(@"/Application/Models_MDX/exhaust2.mdx", 0);
            Console.WriteLine("Exhaust2 for ROCKET loaded!!");

            Bombsocket = new BasicModel(@"/Application/Models_MDX/bombsocket.mdx", 0);
            Console.WriteLine("Bombsocket(TASK#1) loaded!!");


            // The Terrainbarrell pair skips a number: Terrainbarrell reads terrainbarrell1.mdx and
            // Terrainbarrell2 reads terrainbarrell3.mdx.
            Terrainbarrell = new BasicModel(@"/Application/Models_MDX/terrainbarrell1.mdx", 0);
            Console.WriteLine("Terrainbarrell(ASTER100) loaded!!");

            Terrainbarrell2 = new BasicModel(@"/Application/Models_MDX/terrainbarrell3.mdx", 0);
            Console.WriteLine("Terrainbarrell(ASTER103) loaded!!");

            Spark = new BasicModel(@"/Application/Models_MDX/spark.mdx", 0);
            Console.WriteLine("SPARK loaded!!");

            Task2 = new BasicModel(@"/Application/Models_MDX/task2.mdx", 0);
            Console.WriteLine("Task2(TASK#2) loaded!!");


            // Generatorod and Powerod come from separate files, generator_rod.mdx and
            // power_rod.mdx, and Rainbowring follows as a third file.
            Generatorod = new BasicModel(@"/Application/Models_MDX/generator_rod.mdx", 0);
            Console.WriteLine("Generatorod(TASK#3 - part A) loaded!!");

            Powerod = new BasicModel(@"/Application/Models_MDX/power_rod.mdx", 0);
            Console.WriteLine("Powerod(TASK#3 - part A) loaded!!");

            Rainbowring = new BasicModel(@"/Application/Models_MDX/rainbowring.mdx", 0);
            Console.WriteLine("Rainbowring(TASK#3 - part B) loaded!!");
            
            Explosion14 = new BasicModel(@"/Application/Models_MDX/explosion14.mdx", 0);
            Console.WriteLine("EXPLOSION14 loaded!!");

            // Explosion15 and Explosion16 read explosion_ring2.mdx and explosion_ring3.mdx,
            // continuing the ring series begun by Explosion2.
            Explosion15 = new BasicModel(@"/Application/Models_MDX/explosion_ring2.mdx", 0);
            Console.WriteLine("EXPLOSION15 loaded!!");

            Explosion16 = new BasicModel(@"/Application/Models_MDX/explosion_ring3.mdx", 0);
            Console.WriteLine("EXPLOSION16 loaded!!");

            Bluerock_seed = new BasicModel(@"/Application/Models_MDX/bluerock_seed.mdx", 0);
            Console.WriteLine("BLUEROCK_SEED loaded!!");

            // Doors and Doors_shot are two distinct models, read from doors1A.mdx and doors1B.mdx.
            Doors = new BasicModel(@"/Application/Models_MDX/doors1A.mdx", 0);
            Console.WriteLine("DOOORS loaded!!");

            // This is the final load. Once it returns, every field this method touches holds a
            // model built during this call.
            Doors_shot = new BasicModel(@"/Application/Models_MDX/doors1B.mdx", 0);
            Console.WriteLine("DOOORS loaded!!");
            
        }




        /// <summary>
        /// Loads the level-one set into the same fields that LOAD_GAME_MODELS_SURVIVAL fills.
        /// Calling it after the survival loader overwrites every one of them, including the
        /// three-quarters or more that point at identical files, which are read again rather than
        /// kept.
        /// </summary>
        public void LOAD_GAME_MODELS_LEVEL1()
        {
            // As in the survival loader, this collection runs while the fields still reference the
            // previous set, so it cannot free those models. They become unreachable only as each
            // assignment below replaces them.
            GC.Collect();

            // A constructor that throws stops the method here or at any later load. The set is
            // then left mixed, with earlier fields from this call and later fields from whichever
            // call ran before.
            Homebase = new BasicModel(@"/Application/Models_MDX/homebase.mdx", 0);
            Console.WriteLine("HOMEBASE loaded!!");
           
            Alienbase = new BasicModel(@"/Application/Models_MDX/alienbase.mdx", 0);
            Console.WriteLine("ALIENBASE loaded!!");
            
            Bullet = new BasicModel(@"/Application/Models_MDX/bullet.mdx", 0);
            Console.WriteLine("BULLET loaded!!");

            // Level one fills Box from BOX_5A.mdx, where survival uses BOX_5E.mdx.
            Box = new BasicModel(@"/Application/Models_MDX/BOX_5A.mdx", 0);
            Box3 = new BasicModel(@"/Application/Models_MDX/BOX_5B.mdx", 0);
            Console.WriteLine("BOX0,3,4 loaded!!");


            Shield = new BasicModel(@"/Application/Models_MDX/SHIELD.mdx", 0);
            Console.WriteLine("SHIELD loaded!!");

            HomebaseTOP = new BasicModel(@"/Application/Models_MDX/homebaseTOP.mdx", 0);
            Console.WriteLine("HOMEBASETOP loaded!!");
      
            homebaseINTER = new BasicModel(@"/Application/Models_MDX/homebaseinterior.mdx", 0);
            Console.WriteLine("HOMEBASEGLOW loaded!!");

            Exhaust = new BasicModel(@"/Application/Models_MDX/exhaust.mdx", 0);
            Console.WriteLine("EXHAUST loaded!!");
   
            Explosion = new BasicModel(@"/Application/Models_MDX/explosion.mdx", 0);
            Console.WriteLine("EXPLOSION loaded!!");
  
            Explosion1 = new BasicModel(@"/Application/Models_MDX/explosion1.mdx", 0);
            Console.WriteLine("EXPLOSION1 loaded!!");
   
            // As in the survival loader, Explosion2 reads explosion_ring.mdx and Explosion4 reads
            // explosion2.mdx.
            Explosion2 = new BasicModel(@"/Application/Models_MDX/explosion_ring.mdx", 0);
            Console.WriteLine("EXPLOSION2 loaded!!");
    
            Explosion4 = new BasicModel(@"/Application/Models_MDX/explosion2.mdx", 0);
            Console.WriteLine("EXPLOSION4 loaded!!");

            Pocisk1 = new BasicModel(@"/Application/Models_MDX/pocisk_1.mdx", 0);
            Console.WriteLine("POCISK1 loaded!!");

            Pocisk2 = new BasicModel(@"/Application/Models_MDX/pocisk_2.mdx", 0);
            Console.WriteLine("POCISK2 loaded!!");

            Pocisk3 = new BasicModel(@"/Application/Models_MDX/pocisk_3.mdx", 0);
            Console.WriteLine("POCISK3 loaded!!");
 
            Explosion3 = new BasicModel(@"/Application/Models_MDX/explosion3.mdx", 0);
            Console.WriteLine("EXPLOSION3 loaded!!");

            MenuField = new BasicModel(@"/Application/Models_MDX/menufield.mdx", 0);
            Console.WriteLine("MENUFIELD loaded!!");
            
            MenuSelect = new BasicModel(@"/Application/Models_MDX/menuselect.mdx", 0);
            Console.WriteLine("MENUSELECT loaded!!");
    

            Turret = new BasicModel(@"/Application/Models_MDX/turret.mdx", 0);
            Console.WriteLine("TURRET1 loaded!!");
         
            Turret2 = new BasicModel(@"/Application/Models_MDX/turret2.mdx", 0);
            Console.WriteLine("TURRET2 loaded!!");
          
            Turret3 = new BasicModel(@"/Application/Models_MDX/turret3.mdx", 0);
            Console.WriteLine("TURRET3 loaded!!");
        
            SolarPanel = new BasicModel(@"/Application/Models_MDX/solarpanel.mdx", 0);
            Console.WriteLine("SOLARPANEL loaded!!");


            // The level-one mount reads homebasemount4.mdx, where survival reads
            // homebasemount8.mdx.
            HomeBaseMount = new BasicModel(@"/Application/Models_MDX/homebasemount4.mdx", 0);
            Console.WriteLine("HomeBaseMount4 loaded!!");

            TurretBase = new BasicModel(@"/Application/Models_MDX/turretbase.mdx", 0);
            Console.WriteLine("TurretBase loaded!!");

            // Asteroid is still assigned a model here, read from empty.mdx. The field is therefore
            // never left null by this method, and code using it needs no separate null case for
            // level one.
            Asteroid = new BasicModel(@"/Application/Models_MDX/empty.mdx", 0);
            Console.WriteLine("empty MDX loaded!!");
            
            Explosion5 = new BasicModel(@"/Application/Models_MDX/explosion5.mdx", 0);
            Console.WriteLine("EXPLOSION5 loaded!!");

            Explosion6 = new BasicModel(@"/Application/Models_MDX/explosion6.mdx", 0);
            Console.WriteLine("EXPLOSION6 loaded!!");
            
            Explosion7 = new BasicModel(@"/Application/Models_MDX/explosion7.mdx", 0);
            Console.WriteLine("EXPLOSION7 loaded!!");

            Explosion8 = new BasicModel(@"/Application/Models_MDX/explosion8.mdx", 0);
            Console.WriteLine("EXPLOSION8 loaded!!");
           
            Explosion9 = new BasicModel(@"/Application/Models_MDX/explosion9.mdx", 0);
            Console.WriteLine("EXPLOSION9 loaded!!");
           
            Explosion10 = new BasicModel(@"/Application/Models_MDX/explosion10.mdx", 0);
            Console.WriteLine("EXPLOSION10 loaded!!");
         

            Ufo1 = new BasicModel(@"/Application/Models_MDX/UFO.mdx", 0);
            Console.WriteLine("UFO1(SPANNER) loaded!!");
          
            Ufo2 = new BasicModel(@"/Application/Models_MDX/UFO2.mdx", 0);
            Console.WriteLine("UFO2(SPANNER) loaded!!");
        
            // Ufo7 again reads UFO3.mdx, and Ufo3 below reads it once more into a separate object.
            Ufo7 = new BasicModel(@"/Application/Models_MDX/UFO3.mdx", 0);
            Console.WriteLine("UFO3(SPANNER) loaded!!");
            
            Replicator = new BasicModel(@"/Application/Models_MDX/replicator.mdx", 0);
            Console.WriteLine("REPLICATOR loaded!!");
            
            ReplicatorFlash = new BasicModel(@"/Application/Models_MDX/replicatorflash.mdx", 0);
            Console.WriteLine("REPLICATORFLASH loaded!!");
            
            Ufo3 = new BasicModel(@"/Application/Models_MDX/UFO3.mdx", 0);
            Console.WriteLine("UFO3 loaded!!");
                       
            Ufo4 = new BasicModel(@"/Application/Models_MDX/UFO4.mdx", 0);
            Console.WriteLine("UFO4 loaded!!");

            Explosion11 = new BasicModel(@"/Application/Models_MDX/explosion11.mdx", 0);
            Console.WriteLine("EXPLOSION11 loaded!!");
            
            Explosion12 = new BasicModel(@"/Application/Models_MDX/explosion12.mdx", 0);
            Console.WriteLine("EXPLOSION12 loaded!!");
           
            Explosion13 = new BasicModel(@"/Application/Models_MDX/explosion13.mdx", 0);
            Console.WriteLine("EXPLOSION13 loaded!!");
           
            // Level one reads bigmap_level_1.mdx into BigMAP, the last of the four fields that
            // differ from the survival set.
            BigMAP = new BasicModel(@"/Application/Models_MDX/bigmap_level_1.mdx", 0);
            Console.WriteLine("BigMAP_LEVEL_1 loaded!!");
            
            TurretBase2 = new BasicModel(@"/Application/Models_MDX/turretbase2.mdx", 0);
            Console.WriteLine("TurretBase2 loaded!!");
            
            TurretBase3 = new BasicModel(@"/Application/Models_MDX/turretbase3.mdx", 0);
            Console.WriteLine("TurretBase3 loaded!!");
           
            TurretBase4 = new BasicModel(@"/Application/Models_MDX/turretbase4.mdx", 0);
            Console.WriteLine("TurretBase4 loaded!!");

            Mine = new BasicModel(@"/Application/Models_MDX/mine.mdx", 0);
            Console.WriteLine("Mine loaded!!");

            Bomb = new BasicModel(@"/Application/Models_MDX/bomb.mdx", 0);
            Console.WriteLine("Bomb loaded!!");
            
            Ufo5 = new BasicModel(@"/Application/Models_MDX/UFO5.mdx", 0);
            Console.WriteLine("UFO5 loaded!!");

            Bluerock = new BasicModel(@"/Application/Models_MDX/bluerock.mdx", 0);
            Console.WriteLine("BLUEROCK loaded!!");

            // Ufo6 comes from ufobig.mdx, the same as in the survival set.
            Ufo6 = new BasicModel(@"/Application/Models_MDX/ufobig.mdx", 0);
            Console.WriteLine("UFOBIG loaded!! (UFO6 SPOT)");

            Turret4 = new BasicModel(@"/Application/Models_MDX/turret4.mdx", 0);
            Console.WriteLine("TURRET4 loaded!!");

            Turret5 = new BasicModel(@"/Application/Models_MDX/turret5.mdx", 0);
            Console.WriteLine("TURRET5 loaded!!");

            Bullet2 = new BasicModel(@"/Application/Models_MDX/bullet2.mdx", 0);
            Console.WriteLine("BULLET2 loaded!!");

            SolarPanel2 = new BasicModel(@"/Application/Models_MDX/solarpanel2.mdx", 0);
            Console.WriteLine("SOLARPANEL2 loaded!!");

            Robobomb = new BasicModel(@"/Application/Models_MDX/robobomb.mdx", 0);
            Console.WriteLine("ROBOBOMB loaded!!");

            Kamikaze = new BasicModel(@"/Application/Models_MDX/kamikaze.mdx", 0);
            Console.WriteLine("KAMIKAZE loaded!!");

            Rocket = new BasicModel(@"/Application/Models_MDX/rocket.mdx", 0);
            Console.WriteLine("ROCKET loaded!!");

            Exhaust2 = new BasicModel(@"/Application/Models_MDX/exhaust2.mdx", 0);
            Console.WriteLine("Exhaust2 for ROCKET loaded!!");

            Bombsocket = new BasicModel(@"/Application/Models_MDX/bombsocket.mdx", 0);
            Console.WriteLine("Bombsocket(TASK#1) loaded!!");


            Terrainbarrell = new BasicModel(@"/Application/Models_MDX/terrainbarrell1.mdx", 0);
            Console.WriteLine("Terrainbarrell(ASTER100) loaded!!");

            // Terrainbarrell2 reads terrainbarrell3.mdx, as in the survival loader.
            Terrainbarrell2 = new BasicModel(@"/Application/Models_MDX/terrainbarrell3.mdx", 0);
            Console.WriteLine("Terrainbarrell(ASTER103) loaded!!");

            Spark = new BasicModel(@"/Application/Models_MDX/spark.mdx", 0);
            Console.WriteLine("SPARK loaded!!");

            Task2 = new BasicModel(@"/Application/Models_MDX/task2.mdx", 0);
            Console.WriteLine("Task2(TASK#2) loaded!!");


            Generatorod = new BasicModel(@"/Application/Models_MDX/generator_rod.mdx", 0);
            Console.WriteLine("Generatorod(TASK#3 - part A) loaded!!");

            Powerod = new BasicModel(@"/Application/Models_MDX/power_rod.mdx", 0);
            Console.WriteLine("Powerod(TASK#3 - part A) loaded!!");

            Rainbowring = new BasicModel(@"/Application/Models_MDX/rainbowring.mdx", 0);
            Console.WriteLine("Rainbowring(TASK#3 - part B) loaded!!");
            
            Explosion14 = new BasicModel(@"/Application/Models_MDX/explosion14.mdx", 0);
            Console.WriteLine("EXPLOSION14 loaded!!");

            // Explosion15 and Explosion16 continue the ring series with explosion_ring2.mdx and
            // explosion_ring3.mdx.
            Explosion15 = new BasicModel(@"/Application/Models_MDX/explosion_ring2.mdx", 0);
            Console.WriteLine("EXPLOSION15 loaded!!");

            Explosion16 = new BasicModel(@"/Application/Models_MDX/explosion_ring3.mdx", 0);
            Console.WriteLine("EXPLOSION16 loaded!!");

            Bluerock_seed = new BasicModel(@"/Application/Models_MDX/bluerock_seed.mdx", 0);
            Console.WriteLine("BLUEROCK_SEED loaded!!");

            Doors = new BasicModel(@"/Application/Models_MDX/doors1A.mdx", 0);
            Console.WriteLine("DOOORS loaded!!");

            // This is the last load of the level-one set. After it returns, the fields match the
            // survival set except for Box, HomeBaseMount, Asteroid and BigMAP.
            Doors_shot = new BasicModel(@"/Application/Models_MDX/doors1B.mdx", 0);
            Console.WriteLine("DOOORS loaded!!");
            
        }









	}
}
