/*
 * Loads the game's fixed asset files from /Application into fields of the shared GameFramework
 * object: LOAD_TITLE_MDX fills the title-screen model fields, LOAD_GAME_MODELS fills the play
 * models, and LOAD_GAME_SOUNDS builds each sound together with a player for it. Each method works
 * straight down a list, assigning one field and then writing one console line, so the last line
 * printed shows how far loading got. If a constructor throws, the method stops there; fields
 * already assigned keep their new objects and later ones keep whatever they held before.
 * LOAD_GAME_SOUNDS reads CURRENT_LEVEL, so that field must already hold the level about to be
 * played when it runs.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Audio;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.HighLevel.Model;

namespace Sce.PlayStation.Framework
{
	public partial class GameFramework : IDisposable
    {

        /// <summary>
        /// Loads only the models the title screen draws. The static fields set here are not
        /// assigned again by LOAD_GAME_MODELS, so BackGround, StarField, ProjectX, ProjectX_bumper,
        /// Ufo, Evvetia, Soft and Cosmos keep these title versions once a game starts.
        /// </summary>
        public  void LOAD_TITLE_MDX()
        {
            Console.WriteLine("LOADING TITLE SCREEN MODELS (3)");
            // Each call builds a new BasicModel and overwrites the field; nothing here disposes
            // the model the field held before, so calling this method again leaves that cleanup to
            // other code.
            BackGround = new BasicModel("/Application/Models_MDX/BG1.mdx", 0);
            Console.WriteLine("BG loaded!!");
            StarField = new BasicModel("/Application/Models_MDX/starfield_title.mdx",0);
            Console.WriteLine("StarField_TITLEMENU_CUSTOM loaded!!");
            ProjectX = new BasicModel("/Application/Models_MDX/projectX_903.mdx", 0);
            Console.WriteLine("ProjectX_903 loaded!!");
            ProjectX_bumper = new BasicModel("/Application/Models_MDX/projectX_bumper.mdx", 0);
            Console.WriteLine("ProjectX_bumper loaded!!");
            Ufo = new BasicModel("/Application/Models_MDX/UFOV12.mdx", 0);
            Console.WriteLine("UFO loaded!!");
            Evvetia  = new BasicModel("/Application/Models_MDX/evvetia.mdx", 0);
            Console.WriteLine("Evvetia loaded!!");
            Soft =new BasicModel("/Application/Models_MDX/soft.mdx", 0);
            Console.WriteLine("Soft loaded!!");
            Cosmos = new BasicModel("/Application/Models_MDX/cosmos.mdx", 0);
            Console.WriteLine("Cosmos loaded!!");
            Console.WriteLine("TITLE SCREEN MODELS LOADED OK. (7)");
        }

        /// <summary>
        /// Loads every model used during play, one file per field, in a fixed order that the
        /// console log mirrors. Nothing is checked between steps: a missing or unreadable file ends
        /// the method at that assignment, so the fields below it in the list are left unassigned or
        /// stale. Like the title loader, this method overwrites fields without disposing what they
        /// held.
        /// </summary>
        public  void LOAD_GAME_MODELS()
        { 
        Homebase = new BasicModel("/Application/Models_MDX/homebase.mdx", 0);
        Console.WriteLine("HOMEBASE loaded!!");

		Alienbase = new BasicModel("/Application/Models_MDX/alienbase.mdx", 0);
        Console.WriteLine("ALIENBASE loaded!!");

        Bullet = new BasicModel("/Application/Models_MDX/bullet.mdx", 0);
        Console.WriteLine("BULLET loaded!!");

        // Box and Box3 load from two different files but share one log line, which is printed only
        // once both have loaded.
        Box = new BasicModel("/Application/Models_MDX/BOX_2A.mdx", 0);
        Box3 = new BasicModel("/Application/Models_MDX/BOX_2B.mdx", 0);
        Console.WriteLine("BOX0,3,4 loaded!!");

        Shield = new BasicModel("/Application/Models_MDX/SHIELD.mdx", 0);
        Console.WriteLine("SHIELD loaded!!");

		HomebaseTOP = new BasicModel("/Application/Models_MDX/homebaseTOP.mdx", 0);
        Console.WriteLine("HOMEBASETOP loaded!!");

		homebaseINTER = new BasicModel("/Application/Models_MDX/homebaseinterior.mdx", 0);
        Console.WriteLine("HOMEBASEGLOW loaded!!");

        Exhaust = new BasicModel("/Application/Models_MDX/exhaust.mdx", 0);
        Console.WriteLine("EXHAUST loaded!!");

        Explosion = new BasicModel("/Application/Models_MDX/explosion.mdx", 0);
        Console.WriteLine("EXPLOSION loaded!!");

        Explosion1 = new BasicModel("/Application/Models_MDX/explosion1.mdx", 0);
        Console.WriteLine("EXPLOSION1 loaded!!");

        // Field numbers do not follow file names: Explosion2 takes explosion_ring.mdx and
        // Explosion4 takes explosion2.mdx, so check the path and not the number before swapping an
        // effect.
        Explosion2 = new BasicModel("/Application/Models_MDX/explosion_ring.mdx", 0);
        Console.WriteLine("EXPLOSION2 loaded!!");

        Explosion4 = new BasicModel("/Application/Models_MDX/explosion2.mdx", 0);
        Console.WriteLine("EXPLOSION4 loaded!!");

        Pocisk1 = new BasicModel("/Application/Models_MDX/pocisk_1.mdx", 0);
        Console.WriteLine("POCISK1 loaded!!");

        Pocisk2 = new BasicModel("/Application/Models_MDX/pocisk_2.mdx", 0);
        Console.WriteLine("POCISK2 loaded!!");

        Pocisk3 = new BasicModel("/Application/Models_MDX/pocisk_3.mdx", 0);
        Console.WriteLine("POCISK3 loaded!!");

        // Explosion3 is loaded after the three projectile models, apart from the other explosion
        // fields; the numbered explosion fields are not assigned in numeric order.
        Explosion3 = new BasicModel("/Application/Models_MDX/explosion3.mdx", 0);
        Console.WriteLine("EXPLOSION3 loaded!!");

        MenuField = new BasicModel("/Application/Models_MDX/menufield.mdx", 0);
        Console.WriteLine("MENUFIELD loaded!!");

        MenuSelect = new BasicModel("/Application/Models_MDX/menuselect.mdx", 0);
        Console.WriteLine("MENUSELECT loaded!!");

        Turret = new BasicModel("/Application/Models_MDX/turret.mdx", 0);
        Console.WriteLine("TURRET1 loaded!!");

        Turret2 = new BasicModel("/Application/Models_MDX/turret2.mdx", 0);
        Console.WriteLine("TURRET2 loaded!!");

        Turret3 = new BasicModel("/Application/Models_MDX/turret3.mdx", 0);
        Console.WriteLine("TURRET3 loaded!!");

        SolarPanel = new BasicModel("/Application/Models_MDX/solarpanel.mdx", 0);
        Console.WriteLine("SOLARPANEL loaded!!");

        HomeBaseMount = new BasicModel("/Application/Models_MDX/homebasemount.mdx", 0);
        Console.WriteLine("HomeBaseMount loaded!!");

        TurretBase = new BasicModel("/Application/Models_MDX/turretbase.mdx", 0);
        Console.WriteLine("TurretBase loaded!!");

        Asteroid = new BasicModel("/Application/Models_MDX/asteroid2.mdx", 0);
        Console.WriteLine("Asteroid2loaded!!");

        Explosion5 = new BasicModel("/Application/Models_MDX/explosion5.mdx", 0);
        Console.WriteLine("EXPLOSION5 loaded!!");

        Explosion6 = new BasicModel("/Application/Models_MDX/explosion6.mdx", 0);
        Console.WriteLine("EXPLOSION6 loaded!!");

        Explosion7 = new BasicModel("/Application/Models_MDX/explosion7.mdx", 0);
        Console.WriteLine("EXPLOSION7 loaded!!");

        Explosion8 = new BasicModel("/Application/Models_MDX/explosion8.mdx", 0);
        Console.WriteLine("EXPLOSION8 loaded!!");

        Explosion9 = new BasicModel("/Application/Models_MDX/explosion9.mdx", 0);
        Console.WriteLine("EXPLOSION9 loaded!!");

        Explosion10 = new BasicModel("/Application/Models_MDX/explosion10.mdx", 0);
        Console.WriteLine("EXPLOSION10 loaded!!");

        // Ufo1 reads UFO.mdx, a different file from the UFOV12.mdx that the title loader puts in
        // Ufo, so the two fields hold separate models.
        Ufo1 = new BasicModel("/Application/Models_MDX/UFO.mdx", 0);
        Console.WriteLine("UFO1(SPANNER) loaded!!");

        Ufo2 = new BasicModel("/Application/Models_MDX/UFO2.mdx", 0);
        Console.WriteLine("UFO2(SPANNER) loaded!!");

        Replicator = new BasicModel("/Application/Models_MDX/replicator.mdx", 0);
        Console.WriteLine("REPLICATOR loaded!!");

        ReplicatorFlash = new BasicModel("/Application/Models_MDX/replicatorflash.mdx", 0);
        Console.WriteLine("REPLICATORFLASH loaded!!");   

        Ufo3 = new BasicModel("/Application/Models_MDX/UFO3.mdx", 0);
        Console.WriteLine("UFO3 loaded!!");

        Ufo4 = new BasicModel("/Application/Models_MDX/UFO4.mdx", 0);
        Console.WriteLine("UFO4 loaded!!");

        Explosion11 = new BasicModel("/Application/Models_MDX/explosion11.mdx", 0);
        Console.WriteLine("EXPLOSION11 loaded!!");

        Explosion12 = new BasicModel("/Application/Models_MDX/explosion12.mdx", 0);
        Console.WriteLine("EXPLOSION12 loaded!!");

        Explosion13= new BasicModel("/Application/Models_MDX/explosion13.mdx", 0);
        Console.WriteLine("EXPLOSION13 loaded!!");

        // BigMAP is a single model loaded like the rest, with no special handling for its size.
        BigMAP = new BasicModel("/Application/Models_MDX/bigmap.mdx", 0);
        Console.WriteLine("BigMAP loaded!!");

        TurretBase2 = new BasicModel("/Application/Models_MDX/turretbase2.mdx", 0);
        Console.WriteLine("TurretBase2 loaded!!");

        TurretBase3 = new BasicModel("/Application/Models_MDX/turretbase3.mdx", 0);
        Console.WriteLine("TurretBase3 loaded!!");

        TurretBase4 = new BasicModel("/Application/Models_MDX/turretbase4.mdx", 0);
        Console.WriteLine("TurretBase4 loaded!!");

        Mine = new BasicModel("/Application/Models_MDX/mine.mdx", 0);
        Console.WriteLine("Mine loaded!!");

        Bomb = new BasicModel("/Application/Models_MDX/bomb.mdx", 0);
        Console.WriteLine("Bomb loaded!!");   

        Ufo5 = new BasicModel("/Application/Models_MDX/UFO5.mdx", 0);
        Console.WriteLine("UFO5 loaded!!");

        Bluerock = new BasicModel("/Application/Models_MDX/bluerock.mdx", 0);
        Console.WriteLine("BLUEROCK loaded!!");      

        Turret4 = new BasicModel("/Application/Models_MDX/turret4.mdx", 0);
        Console.WriteLine("TURRET4 loaded!!");

        Turret5 = new BasicModel("/Application/Models_MDX/turret5.mdx", 0);
        Console.WriteLine("TURRET5 loaded!!");

        Bullet2 = new BasicModel("/Application/Models_MDX/bullet2.mdx", 0);
        Console.WriteLine("BULLET2 loaded!!");

        SolarPanel2 = new BasicModel("/Application/Models_MDX/solarpanel2.mdx", 0);
        Console.WriteLine("SOLARPANEL2 loaded!!");

        Robobomb = new BasicModel("/Application/Models_MDX/robobomb.mdx", 0);
        Console.WriteLine("ROBOBOMB loaded!!");

        Kamikaze = new BasicModel("/Application/Models_MDX/kamikaze.mdx", 0);
        Console.WriteLine("KAMIKAZE loaded!!");

        Rocket = new BasicModel("/Application/Models_MDX/rocket.mdx", 0);
        Console.WriteLine("ROCKET loaded!!");

        Exhaust2 = new BasicModel("/Application/Models_MDX/exhaust2.mdx", 0);
        Console.WriteLine("Exhaust2 for ROCKET loaded!!");

        Explosion14 = new BasicModel("/Application/Models_MDX/explosion14.mdx", 0);
        Console.WriteLine("EXPLOSION14 loaded!!");

        // Explosion15 and Explosion16 come from the ring files explosion_ring2 and
        // explosion_ring3, not from files numbered 15 and 16.
        Explosion15 = new BasicModel("/Application/Models_MDX/explosion_ring2.mdx", 0);
        Console.WriteLine("EXPLOSION15 loaded!!");

        Explosion16 = new BasicModel("/Application/Models_MDX/explosion_ring3.mdx", 0);
        Console.WriteLine("EXPLOSION16 loaded!!");

        Bluerock_seed = new BasicModel("/Application/Models_MDX/bluerock_seed.mdx", 0);
        Console.WriteLine("BLUEROCK_SEED loaded!!");

        Doors = new BasicModel("/Application/Models_MDX/doors1A.mdx", 0);
        Console.WriteLine("DOOORS loaded!!");

        // Doors_shot reads doors1B while Doors reads doors1A; both steps print the same log text.
        Doors_shot = new BasicModel("/Application/Models_MDX/doors1B.mdx", 0);
        Console.WriteLine("DOOORS loaded!!");    
        }

        /// <summary>
        /// Builds each sound effect as a Sound from a wav path, then calls CreatePlayer on it and
        /// stores that player in the matching sound-prefixed field, which is the object other code
        /// plays. The order of pairs matters only for the log. The one step that depends on game
        /// state is the AlienVoice choice at the end, which is driven by CURRENT_LEVEL.
        /// </summary>
        public void LOAD_GAME_SOUNDS()
        {
            Console.WriteLine("Loading Sounds and Music");
            PlayerShot = new Sound("/Application/Audio/playershot.wav");
            soundPlayerShot = PlayerShot.CreatePlayer();
            Console.WriteLine("Sound1-a LOADED OK.");

            // No second file is read here: PlayerShotB points to the same Sound object as
            // PlayerShot, and only a second player is made from it, so soundPlayerShotB has its
            // own player while sharing the loaded data.
            PlayerShotB = PlayerShot;
            soundPlayerShotB = PlayerShotB.CreatePlayer();
            Console.WriteLine("Sound1-b REASIGNED FROM SOUND1-a");

            BGenviroment = new Sound("/Application/Audio/bgenviroment.wav");
            soundBGenviroment = BGenviroment.CreatePlayer();
            Console.WriteLine("Sound2 LOADED OK.");

            BrokenEngine = new Sound("/Application/Audio/brokenengine.wav");
            soundBrokenEngine = BrokenEngine.CreatePlayer();
            Console.WriteLine("Sound4 LOADED OK.");

            Enginenoise = new Sound("/Application/Audio/enginenoise.wav");
            soundEnginenoise = Enginenoise.CreatePlayer();
            Console.WriteLine("Sound6 LOADED OK.");

            ExplosionLoop = new Sound("/Application/Audio/explosionloop.wav");
            soundExplosionLoop = ExplosionLoop.CreatePlayer();
            Console.WriteLine("Sound7 LOADED OK.");

            Hit = new Sound("/Application/Audio/hit.wav");
            soundHit = Hit.CreatePlayer();
            Console.WriteLine("Sound8 LOADED OK.");

            FallDown = new Sound("/Application/Audio/falldown.wav");
            soundFallDown = FallDown.CreatePlayer();
            Console.WriteLine("Sound9 LOADED OK.");

           ShieldWarning = new Sound("/Application/Audio/shieldwarning.wav");
           soundShieldWarning = ShieldWarning.CreatePlayer();
           Console.WriteLine("Sound10 LOADED OK.");

            // PlayerHit and AssetHit both read explosion_short.wav, but unlike the shot pair each
            // builds its own Sound, so the same file is loaded twice.
            PlayerHit = new Sound("/Application/Audio/explosion_short.wav");
            soundPlayerHit = PlayerHit.CreatePlayer();
            Console.WriteLine("Sound12 LOADED OK.");

            AssetHit = new Sound("/Application/Audio/explosion_short.wav");
            soundAssetHit = AssetHit.CreatePlayer();
            Console.WriteLine("Sound13 LOADED OK.");

            EnemyShot = new Sound("/Application/Audio/enm_shot.wav");
            soundEnemyShot = EnemyShot.CreatePlayer();
            Console.WriteLine("Sound14 LOADED OK.");

            EnemyEngine = new Sound("/Application/Audio/ufo_engine.wav");
            soundEnemyEngine = EnemyEngine.CreatePlayer();
            Console.WriteLine("Sound21 LOADED OK.");

            // recharge.wav is loaded three times, here and for AmmoRestock and EnmCharging, each
            // as its own Sound with its own player; ufo_engine.wav is likewise loaded for both
            // EnemyEngine and PlayersAlarm.
            PlyCharging = new Sound("/Application/Audio/recharge.wav");
            soundPlyCharging = PlyCharging.CreatePlayer();
            Console.WriteLine("Sound15 LOADED OK.");

            AmmoRestock = new Sound("/Application/Audio/recharge.wav");
            soundAmmoRestock = AmmoRestock.CreatePlayer();
            Console.WriteLine("Sound16 LOADED OK.");

            Bonus1 = new Sound("/Application/Audio/bonus1.wav");
            soundBonus1 = Bonus1.CreatePlayer();
            Console.WriteLine("Sound17 LOADED OK.");

            EnmCharging = new Sound("/Application/Audio/recharge.wav");
            soundEnmCharging = EnmCharging.CreatePlayer();
            Console.WriteLine("Sound18 LOADED OK.");

            Echo = new Sound("/Application/Audio/echo.wav");
            soundEcho = Echo.CreatePlayer();
            Console.WriteLine("Sound19 LOADED OK.");

            Message = new Sound("/Application/Audio/message.wav");
            soundMessage = Message.CreatePlayer();
            Console.WriteLine("Sound20 LOADED OK.");

            PlayersAlarm = new Sound("/Application/Audio/ufo_engine.wav");
            soundPlayersAlarm = PlayersAlarm.CreatePlayer();
            Console.WriteLine("Sound22 LOADED OK.");

           Bumper = new Sound("/Application/Audio/collision.wav");
           soundBumper = Bumper.CreatePlayer();
           Console.WriteLine("Sound23 LOADED OK.");

            // CURRENT_LEVEL picks the clip behind AlienVoice: 3, 6 or 9 give alarm.wav, 7 gives
            // thunder.wav, and any other value, such as 1, 8 or 0, falls through to
            // alien_voice2s.wav. For example, with CURRENT_LEVEL at 6 the first test matches and
            // alarm.wav is loaded. The value is read only at this moment, so a later change of
            // level keeps the old clip until this method runs again, which then overwrites both
            // AlienVoice and soundAlienVoice.
            if (CURRENT_LEVEL == 3 || CURRENT_LEVEL == 6 || CURRENT_LEVEL == 9)
            {
                AlienVoice = new Sound("/Application/Audio/alarm.wav");
                soundAlienVoice = AlienVoice.CreatePlayer();
                Console.WriteLine("ASTEROIDS_MODE ALARM LOADED OK.");
            }
            else
            {
                // This nested test is reached only when the level is not 3, 6 or 9, so level 7 is
                // the single value that selects thunder.wav.
                if (CURRENT_LEVEL == 7)
                {
                    AlienVoice = new Sound("/Application/Audio/thunder.wav");
                    soundAlienVoice = AlienVoice.CreatePlayer();
                    Console.WriteLine("Sound23 - THUNDER LOADED OK.");
                }
                else
                {
                    AlienVoice = new Sound("/Application/Audio/alien_voice2s.wav");
                    soundAlienVoice = AlienVoice.CreatePlayer();
                    Console.WriteLine("Sound23 - ALIEN_VOICES2S LOADED OK.");
                }
            }

            // This line prints only when every Sound above was built without throwing, so its
            // absence from the log marks a failed load.
            Console.WriteLine("ALL SOUND FX LOADED OK.");
        }
	}
}
