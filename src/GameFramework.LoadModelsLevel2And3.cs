/*
 * Fills the GameFramework's shared model fields with newly constructed BasicModel objects for
 * level 2 or level 3, one model file per field, all taken from /Application/Models_MDX/. Each
 * method first forces a garbage collection, then assigns the fields one after another in a fixed
 * sequence, and writes a console line after each construction returns. Both methods assign the
 * same fields in the same order, and most of the file names are the same. They differ only for the
 * crate pair, the background, Ufo7, the big map and the door pair. Whichever method ran last
 * decides which files these fields hold, because each call overwrites every field it assigns.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.HighLevel.Model;

namespace Sce.PlayStation.Framework
{
    public partial class GameFramework : IDisposable
    {

        //BIG TEXTURE + MODELS LOAD (LVL 2)
        public void LOAD_GAME_MODELS_LEVEL2()
        {
            // A full collection runs before the long series of model constructions, so memory held
            // by objects that are already unreachable can be reclaimed before the new allocations
            // begin.
            GC.Collect();

            //homebase.mdx
            Homebase = new BasicModel("/Application/Models_MDX/homebase.mdx",(0));
            // Each message is printed only after its constructor has returned. The last line in
            // the log therefore marks the last model that finished, and a failure belongs to the
            // assignment that follows it.
            Console.WriteLine("HOMEBASE loaded!!");

            //alienbase.mdx
            Alienbase = new BasicModel("/Application/Models_MDX/alienbase.mdx",(0));
            Console.WriteLine("ALIENBASE loaded!!");


            //bullet.mdx
            Bullet = new BasicModel("/Application/Models_MDX/bullet.mdx",(0));
            Console.WriteLine("BULLET loaded!!");

           
            //BOX_1.mdx
            Box = new BasicModel("/Application/Models_MDX/BOX_1A.mdx",(0));
            Box3 = new BasicModel("/Application/Models_MDX/BOX_1B.mdx",(0));
            // This single message covers both crate constructions and is printed only after both
            // have returned, so it confirms Box and Box3 together.
            Console.WriteLine("BOX0,3,4 loaded!!");


            //BG6 BACK_GROUND
            Console.WriteLine("loading BG....");
            // The "loading BG...." line before this call and the message after it bracket the
            // background construction. If the log stops at the first one, BG6.mdx did not finish.
            // Level 3 puts BG12LG.mdx into the same field.
            BackGround = new BasicModel("/Application/Models_MDX/BG6.mdx",(0));
            Console.WriteLine("BG6 loaded!!");

            //SHIELD.mdx
            Shield = new BasicModel("/Application/Models_MDX/SHIELD.mdx",(0));
            Console.WriteLine("SHIELD loaded!!");

            //HOMEBASETOP.mdx
            HomebaseTOP = new BasicModel("/Application/Models_MDX/homebaseTOP.mdx",(0));
            Console.WriteLine("HOMEBASETOP loaded!!");



            //HOMEBASEGLOW.mdx
            homebaseINTER = new BasicModel("/Application/Models_MDX/homebaseinterior.mdx", (0));
            Console.WriteLine("HOMEBASEGLOW loaded!!");

            //EXHAUST.mdx
            Exhaust = new BasicModel("/Application/Models_MDX/exhaust.mdx",(0));
            Console.WriteLine("EXHAUST loaded!!");

            //EXPLOSION.mdx
            Explosion = new BasicModel("/Application/Models_MDX/explosion.mdx",(0));
            Console.WriteLine("EXPLOSION loaded!!");


            //EXPLOSION1.mdx
            Explosion1 = new BasicModel("/Application/Models_MDX/explosion1.mdx",(0));
            Console.WriteLine("EXPLOSION1 loaded!!");


            //EXPLOSION2.mdx-------------
            Explosion2 = new BasicModel("/Application/Models_MDX/explosion_ring.mdx", (0));
            Console.WriteLine("EXPLOSION2 loaded!!");


            //EXPLOSION4.mdx
            Explosion4 = new BasicModel("/Application/Models_MDX/explosion2.mdx",(0));
            Console.WriteLine("EXPLOSION4 loaded!!");


            //POCISK_1
            Pocisk1 = new BasicModel("/Application/Models_MDX/pocisk_1.mdx",(0));
            Console.WriteLine("POCISK1 loaded!!");

            //POCISK_2
            Pocisk2 = new BasicModel("/Application/Models_MDX/pocisk_2.mdx",(0));
            Console.WriteLine("POCISK2 loaded!!");

            //POCISK_3
            Pocisk3 = new BasicModel("/Application/Models_MDX/pocisk_3.mdx",(0));
            Console.WriteLine("POCISK3 loaded!!");

            //EXPLOSION3.mdx
            Explosion3 = new BasicModel("/Application/Models_MDX/explosion3.mdx",(0));
            Console.WriteLine("EXPLOSION3 loaded!!");

            //menufield.mdx
            MenuField = new BasicModel("/Application/Models_MDX/menufield.mdx",(0));
            Console.WriteLine("MENUFIELD loaded!!");

            //menuselect.mdx
            MenuSelect = new BasicModel("/Application/Models_MDX/menuselect.mdx",(0));
            Console.WriteLine("MENUSELECT loaded!!");


            //TURRET.mdx
            Turret = new BasicModel("/Application/Models_MDX/turret.mdx",(0));
            Console.WriteLine("TURRET1 loaded!!");


            //TURRET2.mdx
            Turret2 = new BasicModel("/Application/Models_MDX/turret2.mdx",(0));
            Console.WriteLine("TURRET2 loaded!!");


            //TURRET3.mdx
            Turret3 = new BasicModel("/Application/Models_MDX/turret3.mdx",(0));
            Console.WriteLine("TURRET3 loaded!!");


            //SOLARPANEL.mdx
            SolarPanel = new BasicModel("/Application/Models_MDX/solarpanel.mdx",(0));
            Console.WriteLine("SOLARPANEL loaded!!");


            //HomeBaseMount4.MDX
            HomeBaseMount = new BasicModel("/Application/Models_MDX/homebasemount4.mdx",(0));
            Console.WriteLine("HomeBaseMount4 loaded!!");


            //TurretBase.MDX
            TurretBase = new BasicModel("/Application/Models_MDX/turretbase.mdx",(0));
            Console.WriteLine("TurretBase loaded!!");


            //EMPTY.mdx
            Asteroid = new BasicModel("/Application/Models_MDX/empty.mdx",(0));
            Console.WriteLine("empty MDX loaded!!");

            //EXPLOSION5.mdx
            Explosion5 = new BasicModel("/Application/Models_MDX/explosion5.mdx",(0));
            Console.WriteLine("EXPLOSION5 loaded!!");

            //EXPLOSION6.mdx
            Explosion6 = new BasicModel("/Application/Models_MDX/explosion6.mdx",(0));
            Console.WriteLine("EXPLOSION6 loaded!!");


            //EXPLOSION7.mdx
            Explosion7 = new BasicModel("/Application/Models_MDX/explosion7.mdx",(0));
            Console.WriteLine("EXPLOSION7 loaded!!");


            //EXPLOSION8.mdx
            Explosion8 = new BasicModel("/Application/Models_MDX/explosion8.mdx",(0));
            Console.WriteLine("EXPLOSION8 loaded!!");


            //EXPLOSION9.mdx
            Explosion9 = new BasicModel("/Application/Models_MDX/explosion9.mdx",(0));
            Console.WriteLine("EXPLOSION9 loaded!!");


            //EXPLOSION10.mdx
            Explosion10 = new BasicModel("/Application/Models_MDX/explosion10.mdx",(0));
            Console.WriteLine("EXPLOSION10 loaded!!");


            //UFO.mdx
            Ufo1 = new BasicModel("/Application/Models_MDX/UFO.mdx",(0));
            Console.WriteLine("UFO1(SPANNER) loaded!!");


            //UFO2.mdx
            Ufo2 = new BasicModel("/Application/Models_MDX/UFO2.mdx",(0));
            Console.WriteLine("UFO2(SPANNER) loaded!!");


            //UFO7.mdx
            Ufo7 = new BasicModel("/Application/Models_MDX/UFO3.mdx",(0));
            Console.WriteLine("UFO3 loaded!!");




            //REPLICATOR.mdx
            Replicator = new BasicModel("/Application/Models_MDX/replicator.mdx",(0));
            Console.WriteLine("REPLICATOR loaded!!");


            //REPLICATORFLASH.MDX
            ReplicatorFlash = new BasicModel("/Application/Models_MDX/replicatorflash.mdx",(0));
            Console.WriteLine("REPLICATORFLASH loaded!!");

            //UFO 3
            Ufo3 = new BasicModel("/Application/Models_MDX/UFO3.mdx",(0));
            Console.WriteLine("UFO3 loaded!!");

            //UFO4
            Ufo4 = new BasicModel("/Application/Models_MDX/UFO4.mdx",(0));
            Console.WriteLine("UFO4 loaded!!");

            //EXPLOSION11.mdx----------
            Explosion11 = new BasicModel("/Application/Models_MDX/explosion11.mdx",(0));
            Console.WriteLine("EXPLOSION11 loaded!!");

            //EXPLOSION12.mdx----------
            Explosion12 = new BasicModel("/Application/Models_MDX/explosion12.mdx",(0));
            Console.WriteLine("EXPLOSION12 loaded!!");

            //EXPLOSION13.mdx----------
            Explosion13 = new BasicModel("/Application/Models_MDX/explosion13.mdx",(0));
            Console.WriteLine("EXPLOSION13 loaded!!");

            //BIG MAP MODEL
            BigMAP = new BasicModel("/Application/Models_MDX/bigmap_level_2.mdx",(0));
            Console.WriteLine("BigMAP_LEVEL_2 loaded!!");

            //TurretBase2.MDX
            TurretBase2 = new BasicModel("/Application/Models_MDX/turretbase2.mdx",(0));
            Console.WriteLine("TurretBase2 loaded!!");


            //TurretBase3
            TurretBase3 = new BasicModel("/Application/Models_MDX/turretbase3.mdx",(0));
            Console.WriteLine("TurretBase3 loaded!!");


            //TurretBase4
            TurretBase4 = new BasicModel("/Application/Models_MDX/turretbase4.mdx",(0));
            Console.WriteLine("TurretBase4 loaded!!");

            //MINE.mdx
            Mine = new BasicModel("/Application/Models_MDX/mine.mdx",(0));
            Console.WriteLine("Mine loaded!!");


            //BOMB.mdx
            Bomb = new BasicModel("/Application/Models_MDX/bomb.mdx",(0));
            Console.WriteLine("Bomb loaded!!");

            //UFO5.mdx
            Ufo5 = new BasicModel("/Application/Models_MDX/UFO5.mdx",(0));
            Console.WriteLine("UFO5 loaded!!");


            //BLUEROCK.mdx
            Bluerock = new BasicModel("/Application/Models_MDX/bluerock.mdx",(0));
            Console.WriteLine("BLUEROCK loaded!!");

            //UFO6.mdx
            Ufo6 = new BasicModel("/Application/Models_MDX/ufobig.mdx",(0));
            Console.WriteLine("UFOBIG loaded!! (UFO6 SPOT)");

            //TURRET4.mdx
            Turret4 = new BasicModel("/Application/Models_MDX/turret4.mdx",(0));
            Console.WriteLine("TURRET4 loaded!!");


            //TURRET5.mdx
            Turret5 = new BasicModel("/Application/Models_MDX/turret5.mdx",(0));
            Console.WriteLine("TURRET5 loaded!!");


            //BULLET2.mdx
            Bullet2 = new BasicModel("/Application/Models_MDX/bullet2.mdx",(0));
            Console.WriteLine("BULLET2 loaded!!");


            //SOLARPANEL2.mdx
            SolarPanel2 = new BasicModel("/Application/Models_MDX/solarpanel2.mdx",(0));
            Console.WriteLine("SOLARPANEL2 loaded!!");


            //ROBOBOMB.mdx
            Robobomb = new BasicModel("/Application/Models_MDX/robobomb.mdx",(0));
            Console.WriteLine("ROBOBOMB loaded!!");


            //KAMIKAZE.mdx
            Kamikaze = new BasicModel("/Application/Models_MDX/kamikaze.mdx",(0));
            Console.WriteLine("KAMIKAZE loaded!!");

            //ROCKET.mdx
            Rocket = new BasicModel("/Application/Models_MDX/rocket.mdx",(0));
            Console.WriteLine("ROCKET loaded!!");


            //EXHAUST2.mdx
            Exhaust2 = new BasicModel("/Application/Models_MDX/exhaust2.mdx",(0));
            Console.WriteLine("Exhaust2 for ROCKET loaded!!");

            //BOMBSOCKET.mdx
            Bombsocket = new BasicModel("/Application/Models_MDX/bombsocket.mdx",(0));
            Console.WriteLine("Bombsocket(TASK#1) loaded!!");


            //TERRAINBARREL1.mdx
            Terrainbarrell = new BasicModel("/Application/Models_MDX/terrainbarrell1.mdx",(0));
            Console.WriteLine("Terrainbarrell(ASTER100) loaded!!");


            //TERRAINBARREL3.mdx
            Terrainbarrell2 = new BasicModel("/Application/Models_MDX/terrainbarrell3.mdx",(0));
            Console.WriteLine("Terrainbarrell(ASTER104) loaded!!");


            //SPARK.mdx
            Spark = new BasicModel("/Application/Models_MDX/spark.mdx",(0));
            Console.WriteLine("SPARK loaded!!");


            //TASK2.mdx
            Task2 = new BasicModel("/Application/Models_MDX/task2.mdx",(0));
            Console.WriteLine("Task2(TASK#2) loaded!!");


            //GENERATOR_ROD.mdx
            Generatorod = new BasicModel("/Application/Models_MDX/generator_rod.mdx",(0));
            Console.WriteLine("Generatorod(TASK#3 - part A) loaded!!");

            //POWER_ROD.mdx
            Powerod = new BasicModel("/Application/Models_MDX/power_rod.mdx",(0));
            Console.WriteLine("Powerod(TASK#3) loaded!!");


            // Rainbowring has no source comment of its own. Its log line labels it as part B of
            // TASK#3, next to Generatorod's part A.
            Rainbowring = new BasicModel("/Application/Models_MDX/rainbowring.mdx",(0));
            Console.WriteLine("Rainbowring(TASK#3 - part B) loaded!!");

            //EXPLOSION14.mdx - BARREL
            Explosion14 = new BasicModel("/Application/Models_MDX/explosion14.mdx",(0));
            Console.WriteLine("EXPLOSION14 loaded!!");

            //EXPLOSION15.mdx - BARREL
            Explosion15 = new BasicModel("/Application/Models_MDX/explosion_ring2.mdx",(0));
            Console.WriteLine("EXPLOSION15 loaded!!");

            //EXPLOSION16.mdx - BARREL
            Explosion16 = new BasicModel("/Application/Models_MDX/explosion_ring3.mdx",(0));
            Console.WriteLine("EXPLOSION16 loaded!!");

            // Bluerock_seed gets its own file, bluerock_seed.mdx, separate from the Bluerock model
            // loaded earlier.
            Bluerock_seed = new BasicModel("/Application/Models_MDX/bluerock_seed.mdx",(0));
            Console.WriteLine("BLUEROCK_SEED loaded!!");

            // This is the level 2 door pair: doors1A.mdx goes into Doors and doors1B.mdx into
            // Doors_shot, and level 3 switches to doors2A.mdx and doors2B.mdx. Both print the same
            // text. If the log ends after a single such line, Doors finished and Doors_shot did
            // not.
            Doors = new BasicModel("/Application/Models_MDX/doors1A.mdx",(0));
            Console.WriteLine("DOOORS loaded!!");

            Doors_shot = new BasicModel("/Application/Models_MDX/doors1B.mdx",(0));
            Console.WriteLine("DOOORS loaded!!");


        }//END OF --BIG MODEL LOAD LEVEL 2 ROUTINE----------------------------------------










        //BIG TEXTURE + MODELS LOAD (LVL 3)
        public void LOAD_GAME_MODELS_LEVEL3()
        {
            // This is the same pre-load collection as in the level 2 routine. Calling this method
            // after that one gives each assigned field a new instance, and the objects the fields
            // held before are no longer referenced by them.
            GC.Collect();

            //homebase.mdx
            Homebase = new BasicModel("/Application/Models_MDX/homebase.mdx", (0));
            Console.WriteLine("HOMEBASE loaded!!");

            //alienbase.mdx
            Alienbase = new BasicModel("/Application/Models_MDX/alienbase.mdx", (0));
            Console.WriteLine("ALIENBASE loaded!!");


            //bullet.mdx
            Bullet = new BasicModel("/Application/Models_MDX/bullet.mdx", (0));
            Console.WriteLine("BULLET loaded!!");


            //BOX_2.mdx
            Box = new BasicModel("/Application/Models_MDX/BOX_2A.mdx", (0));
            Box3 = new BasicModel("/Application/Models_MDX/BOX_2B.mdx", (0));
            Console.WriteLine("BOX0,3,4 loaded!!");


            //BG12LG BACK_GROUND
            Console.WriteLine("loading BG....");
            // The level 3 background is BG12LG.mdx. The preceding "loading BG...." line brackets
            // it the same way as in level 2, so a log that stops there points at this file.
            BackGround = new BasicModel("/Application/Models_MDX/BG12LG.mdx", (0));
            Console.WriteLine("BG12LG loaded!!");

            //SHIELD.mdx
            Shield = new BasicModel("/Application/Models_MDX/SHIELD.mdx", (0));
            Console.WriteLine("SHIELD loaded!!");

            //HOMEBASETOP.mdx
            HomebaseTOP = new BasicModel("/Application/Models_MDX/homebaseTOP.mdx", (0));
            Console.WriteLine("HOMEBASETOP loaded!!");



            //HOMEBASEGLOW.mdx
            homebaseINTER = new BasicModel("/Application/Models_MDX/homebaseinterior.mdx", (0));
            Console.WriteLine("HOMEBASEGLOW loaded!!");

            //EXHAUST.mdx
            Exhaust = new BasicModel("/Application/Models_MDX/exhaust.mdx", (0));
            Console.WriteLine("EXHAUST loaded!!");

            //EXPLOSION.mdx
            Explosion = new BasicModel("/Application/Models_MDX/explosion.mdx", (0));
            Console.WriteLine("EXPLOSION loaded!!");


            //EXPLOSION1.mdx
            Explosion1 = new BasicModel("/Application/Models_MDX/explosion1.mdx", (0));
            Console.WriteLine("EXPLOSION1 loaded!!");


            //EXPLOSION2.mdx-------------
            Explosion2 = new BasicModel("/Application/Models_MDX/explosion_ring.mdx", (0));
            Console.WriteLine("EXPLOSION2 loaded!!");


            //EXPLOSION4.mdx
            Explosion4 = new BasicModel("/Application/Models_MDX/explosion2.mdx", (0));
            Console.WriteLine("EXPLOSION4 loaded!!");


            //POCISK_1
            Pocisk1 = new BasicModel("/Application/Models_MDX/pocisk_1.mdx", (0));
            Console.WriteLine("POCISK1 loaded!!");

            //POCISK_2
            Pocisk2 = new BasicModel("/Application/Models_MDX/pocisk_2.mdx", (0));
            Console.WriteLine("POCISK2 loaded!!");

            //POCISK_3
            Pocisk3 = new BasicModel("/Application/Models_MDX/pocisk_3.mdx", (0));
            Console.WriteLine("POCISK3 loaded!!");

            //EXPLOSION3.mdx
            Explosion3 = new BasicModel("/Application/Models_MDX/explosion3.mdx", (0));
            Console.WriteLine("EXPLOSION3 loaded!!");

            //menufield.mdx
            MenuField = new BasicModel("/Application/Models_MDX/menufield.mdx", (0));
            Console.WriteLine("MENUFIELD loaded!!");

            //menuselect.mdx
            MenuSelect = new BasicModel("/Application/Models_MDX/menuselect.mdx", (0));
            Console.WriteLine("MENUSELECT loaded!!");


            //TURRET.mdx
            Turret = new BasicModel("/Application/Models_MDX/turret.mdx", (0));
            Console.WriteLine("TURRET1 loaded!!");


            //TURRET2.mdx
            Turret2 = new BasicModel("/Application/Models_MDX/turret2.mdx", (0));
            Console.WriteLine("TURRET2 loaded!!");


            //TURRET3.mdx
            Turret3 = new BasicModel("/Application/Models_MDX/turret3.mdx", (0));
            Console.WriteLine("TURRET3 loaded!!");


            //SOLARPANEL.mdx
            SolarPanel = new BasicModel("/Application/Models_MDX/solarpanel.mdx", (0));
            Console.WriteLine("SOLARPANEL loaded!!");


            //HomeBaseMount4.MDX
            HomeBaseMount = new BasicModel("/Application/Models_MDX/homebasemount4.mdx", (0));
            Console.WriteLine("HomeBaseMount4 loaded!!");


            //TurretBase.MDX
            TurretBase = new BasicModel("/Application/Models_MDX/turretbase.mdx", (0));
            Console.WriteLine("TurretBase loaded!!");


            //EMPTY.mdx
            Asteroid = new BasicModel("/Application/Models_MDX/empty.mdx", (0));
            Console.WriteLine("empty MDX loaded!!");

            //EXPLOSION5.mdx
            Explosion5 = new BasicModel("/Application/Models_MDX/explosion5.mdx", (0));
            Console.WriteLine("EXPLOSION5 loaded!!");

            //EXPLOSION6.mdx
            Explosion6 = new BasicModel("/Application/Models_MDX/explosion6.mdx", (0));
            Console.WriteLine("EXPLOSION6 loaded!!");


            //EXPLOSION7.mdx
            Explosion7 = new BasicModel("/Application/Models_MDX/explosion7.mdx", (0));
            Console.WriteLine("EXPLOSION7 loaded!!");


            //EXPLOSION8.mdx
            Explosion8 = new BasicModel("/Application/Models_MDX/explosion8.mdx", (0));
            Console.WriteLine("EXPLOSION8 loaded!!");


            //EXPLOSION9.mdx
            Explosion9 = new BasicModel("/Application/Models_MDX/explosion9.mdx", (0));
            Console.WriteLine("EXPLOSION9 loaded!!");


            //EXPLOSION10.mdx
            Explosion10 = new BasicModel("/Application/Models_MDX/explosion10.mdx", (0));
            Console.WriteLine("EXPLOSION10 loaded!!");


            //UFO.mdx
            Ufo1 = new BasicModel("/Application/Models_MDX/UFO.mdx", (0));
            Console.WriteLine("UFO1(SPANNER) loaded!!");


            //UFO2.mdx
            Ufo2 = new BasicModel("/Application/Models_MDX/UFO2.mdx", (0));
            Console.WriteLine("UFO2(SPANNER) loaded!!");


            //UFO7.mdx
            Ufo7 = new BasicModel("/Application/Models_MDX/UFO10.mdx", (0));
            Console.WriteLine("UFO10.mdx loaded!!");




            //REPLICATOR.mdx
            Replicator = new BasicModel("/Application/Models_MDX/replicator.mdx", (0));
            Console.WriteLine("REPLICATOR loaded!!");


            //REPLICATORFLASH.MDX
            ReplicatorFlash = new BasicModel("/Application/Models_MDX/replicatorflash.mdx", (0));
            Console.WriteLine("REPLICATORFLASH loaded!!");

            //UFO 3
            Ufo3 = new BasicModel("/Application/Models_MDX/UFO3.mdx", (0));
            Console.WriteLine("UFO3 loaded!!");

            //UFO4
            Ufo4 = new BasicModel("/Application/Models_MDX/UFO4.mdx", (0));
            Console.WriteLine("UFO4 loaded!!");

            //EXPLOSION11.mdx----------
            Explosion11 = new BasicModel("/Application/Models_MDX/explosion11.mdx", (0));
            Console.WriteLine("EXPLOSION11 loaded!!");

            //EXPLOSION12.mdx----------
            Explosion12 = new BasicModel("/Application/Models_MDX/explosion12.mdx", (0));
            Console.WriteLine("EXPLOSION12 loaded!!");

            //EXPLOSION13.mdx----------
            Explosion13 = new BasicModel("/Application/Models_MDX/explosion13.mdx", (0));
            Console.WriteLine("EXPLOSION13 loaded!!");

            //BIG MAP MODEL
            BigMAP = new BasicModel("/Application/Models_MDX/bigmap_level_3.mdx", (0));
            Console.WriteLine("BigMAP_LEVEL_3 loaded!!");

            //TurretBase2.MDX
            TurretBase2 = new BasicModel("/Application/Models_MDX/turretbase2.mdx", (0));
            Console.WriteLine("TurretBase2 loaded!!");


            //TurretBase3
            TurretBase3 = new BasicModel("/Application/Models_MDX/turretbase3.mdx", (0));
            Console.WriteLine("TurretBase3 loaded!!");


            //TurretBase4
            TurretBase4 = new BasicModel("/Application/Models_MDX/turretbase4.mdx", (0));
            Console.WriteLine("TurretBase4 loaded!!");

            //MINE.mdx
            Mine = new BasicModel("/Application/Models_MDX/mine.mdx", (0));
            Console.WriteLine("Mine loaded!!");


            //BOMB.mdx
            Bomb = new BasicModel("/Application/Models_MDX/bomb.mdx", (0));
            Console.WriteLine("Bomb loaded!!");

            //UFO5.mdx
            Ufo5 = new BasicModel("/Application/Models_MDX/UFO5.mdx", (0));
            Console.WriteLine("UFO5 loaded!!");


            //BLUEROCK.mdx
            Bluerock = new BasicModel("/Application/Models_MDX/bluerock.mdx", (0));
            Console.WriteLine("BLUEROCK loaded!!");

            //UFO6.mdx
            Ufo6 = new BasicModel("/Application/Models_MDX/ufobig.mdx", (0));
            Console.WriteLine("UFOBIG loaded!! (UFO6 SPOT)");

            //TURRET4.mdx
            Turret4 = new BasicModel("/Application/Models_MDX/turret4.mdx", (0));
            Console.WriteLine("TURRET4 loaded!!");


            //TURRET5.mdx
            Turret5 = new BasicModel("/Application/Models_MDX/turret5.mdx", (0));
            Console.WriteLine("TURRET5 loaded!!");


            //BULLET2.mdx
            Bullet2 = new BasicModel("/Application/Models_MDX/bullet2.mdx", (0));
            Console.WriteLine("BULLET2 loaded!!");


            //SOLARPANEL2.mdx
            SolarPanel2 = new BasicModel("/Application/Models_MDX/solarpanel2.mdx", (0));
            Console.WriteLine("SOLARPANEL2 loaded!!");


            //ROBOBOMB.mdx
            Robobomb = new BasicModel("/Application/Models_MDX/robobomb.mdx", (0));
            Console.WriteLine("ROBOBOMB loaded!!");


            //KAMIKAZE.mdx
            Kamikaze = new BasicModel("/Application/Models_MDX/kamikaze.mdx", (0));
            Console.WriteLine("KAMIKAZE loaded!!");

            //ROCKET.mdx
            Rocket = new BasicModel("/Application/Models_MDX/rocket.mdx", (0));
            Console.WriteLine("ROCKET loaded!!");


            //EXHAUST2.mdx
            Exhaust2 = new BasicModel("/Application/Models_MDX/exhaust2.mdx", (0));
            Console.WriteLine("Exhaust2 for ROCKET loaded!!");

            //BOMBSOCKET.mdx
            Bombsocket = new BasicModel("/Application/Models_MDX/bombsocket.mdx", (0));
            Console.WriteLine("Bombsocket(TASK#1) loaded!!");


            //TERRAINBARREL1.mdx
            Terrainbarrell = new BasicModel("/Application/Models_MDX/terrainbarrell1.mdx", (0));
            Console.WriteLine("Terrainbarrell(ASTER100) loaded!!");


            //TERRAINBARREL3.mdx
            Terrainbarrell2 = new BasicModel("/Application/Models_MDX/terrainbarrell3.mdx", (0));
            Console.WriteLine("Terrainbarrell(ASTER104) loaded!!");


            //SPARK.mdx
            Spark = new BasicModel("/Application/Models_MDX/spark.mdx", (0));
            Console.WriteLine("SPARK loaded!!");


            //TASK2.mdx
            Task2 = new BasicModel("/Application/Models_MDX/task2.mdx", (0));
            Console.WriteLine("Task2(TASK#2) loaded!!");


            //GENERATOR_ROD.mdx
            Generatorod = new BasicModel("/Application/Models_MDX/generator_rod.mdx", (0));
            Console.WriteLine("Generatorod(TASK#3 - part A) loaded!!");

            //POWER_ROD.mdx
            Powerod = new BasicModel("/Application/Models_MDX/power_rod.mdx", (0));
            Console.WriteLine("Powerod(TASK#3) loaded!!");


            // Rainbowring loads the same rainbowring.mdx as in level 2. Its log line again marks
            // it as part B of TASK#3.
            Rainbowring = new BasicModel("/Application/Models_MDX/rainbowring.mdx", (0));
            Console.WriteLine("Rainbowring(TASK#3 - part B) loaded!!");

            //EXPLOSION14.mdx - BARREL
            Explosion14 = new BasicModel("/Application/Models_MDX/explosion14.mdx", (0));
            Console.WriteLine("EXPLOSION14 loaded!!");

            //EXPLOSION15.mdx - BARREL
            Explosion15 = new BasicModel("/Application/Models_MDX/explosion_ring2.mdx", (0));
            Console.WriteLine("EXPLOSION15 loaded!!");

            //EXPLOSION16.mdx - BARREL
            Explosion16 = new BasicModel("/Application/Models_MDX/explosion_ring3.mdx", (0));
            Console.WriteLine("EXPLOSION16 loaded!!");

            Bluerock_seed = new BasicModel("/Application/Models_MDX/bluerock_seed.mdx", (0));
            Console.WriteLine("BLUEROCK_SEED loaded!!");

            // This is the level 3 door pair, doors2A.mdx into Doors and doors2B.mdx into
            // Doors_shot. The two log lines are identical here too, so a single one in the log
            // means only Doors finished.
            Doors = new BasicModel("/Application/Models_MDX/doors2A.mdx", (0));
            Console.WriteLine("DOOORS loaded!!");

            Doors_shot = new BasicModel("/Application/Models_MDX/doors2B.mdx", (0));
            Console.WriteLine("DOOORS loaded!!");


        }//END OF --BIG MODEL LOAD LEVEL 3 ROUTINE------------------------------------------------------



    }
}
