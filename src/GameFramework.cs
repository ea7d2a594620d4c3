/*
 * Holds the game-wide state of the framework class and runs its main loop. The state covers fixed
 * data-file paths under /Documents, a private Sound paired with a public SoundPlayer for each
 * effect, a background music stream with its player, static models shared by every instance, the
 * graphics context and shader program, and the current gamepad data. Run calls Initialize once,
 * then repeats event processing, Update and Render while loop is true, and calls Terminate once
 * the loop ends.
 */
using System;
using System.Diagnostics;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Audio;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.Model;
namespace Sce.PlayStation.Framework
{
	public partial class GameFramework : IDisposable
	{
		
		/// <summary>
		/// Each constant is an absolute path under /Documents, so all of these files share that one
		/// directory. Code that reads or writes one of them must use the matching constant, or the
		/// data ends up in a different file.
		/// </summary>
		private const string HIGHSCORE_FILE = "/Documents/highscore.dat";
		private const string INPUTselect_FILE = "/Documents/inputselect.dat";
		private const string litAmbientVAR_FILE = "/Documents/litAmbientVAR.dat";
		private const string rgbMAX12_FILE = "/Documents/rgbMAX12.dat";
		private const string rgbMAX3_FILE = "/Documents/rgbMAX3.dat";
		private const string rgb12_FILE = "/Documents/rgb12.dat";
		private const string rgb3_FILE = "/Documents/rgb3.dat";
		private const string litCOL12_FILE = "/Documents/litCOL12.dat";
		private const string litCOL3_FILE = "/Documents/litCOL3.dat";
		private const string light_spread_FILE = "/Documents/light_spread.dat";
		private const string light3posY_FILE = "/Documents/light3posY.dat";
		private const string lightAngleZ_3PV_FILE = "/Documents/lightAngleZ_3PV.dat";
		private const string lightAngleZ_1PV_FILE = "/Documents/lightAngleZ_1PV.dat";
		private const string light3posY_3PV_FILE = "/Documents/light3posY_3PV.dat";
		private const string light3posY_1PV_FILE = "/Documents/light3posY_1PV.dat";
		private const string source3_FILE = "/Documents/source3.dat";
		private const string render_background_FILE = "/Documents/render_background.dat";
		private const string eye_level_1_FILE = "/Documents/eye_level_1.dat";
		private const string eye_level_2_FILE = "/Documents/eye_level_2.dat";
		private const string view_angle_FPV_FILE = "/Documents/view_angle_FPV.dat";
		private const string language_selector_FILE = "/Documents/lang_select.dat";
		private const string cheat4score_FILE = "/Documents/cheat4score.dat";
		private const string startLEVELcheat_FILE = "/Documents/startLEVELcheat.dat";
		private const string runONCE_FILE = "/Documents/runONCE.dat";
		/// <summary>
		/// Fixed integer shared by the whole class; being const, its value is compiled into each
		/// place that uses it.
		/// </summary>
		private const int pinSize = 3;
		
		/// <summary>
		/// Four public bytes that start at 0. Outside code can set any of them freely within the
		/// byte range of 0 to 255.
		/// </summary>
		public byte colorBYTE1= 0;
        public byte colorBYTE2= 0;
        public byte colorBYTE3= 0;
        public byte colorBYTE4= 0;

        /// <summary>
        /// Static, so one buffer and its length are shared by every GameFramework instance. The
        /// array reference is null until code assigns it.
        /// </summary>
        private static byte[] inputData;
        private static int inputDataSize;

        /// <summary>
        /// Public static counter that starts at 0 and is shared by every instance and by any
        /// outside code.
        /// </summary>
        public static int runscalar =0;
		
        /// <summary>
        /// Kept apart from the stopwatch field that Run reads, so timings taken through it are
        /// separate from the per-frame samples.
        /// </summary>
        private Stopwatch stopwatchGAME;
        /// <summary>
        /// Each effect uses a pair: the private Sound field holds the loaded audio, and the public
        /// SoundPlayer beside it is what other code uses to play that audio.
        /// </summary>
        private Sound PlayerShot;
        public SoundPlayer soundPlayerShot;
        private Sound PlayerShotB;
        public SoundPlayer soundPlayerShotB;
        private Sound BGenviroment;
        public SoundPlayer soundBGenviroment;
        private Sound BrokenEngine;
        public SoundPlayer soundBrokenEngine;
        private Sound Enginenoise;
        public SoundPlayer soundEnginenoise;
        private Sound ExplosionLoop;
        public SoundPlayer soundExplosionLoop;
        private Sound Hit;
        public SoundPlayer soundHit;
        private Sound FallDown;
        public SoundPlayer soundFallDown;
        private Sound ShieldWarning;
        public SoundPlayer soundShieldWarning;
        /// <summary>
        /// Background music uses Bgm with BgmPlayer rather than the Sound with SoundPlayer pair
        /// used for the effects above.
        /// </summary>
        private Bgm bgm;
        public BgmPlayer bgmPlayer;
        private Sound PlayerHit;
        public SoundPlayer soundPlayerHit;
        private Sound AssetHit;
        public SoundPlayer soundAssetHit;
        private Sound EnemyShot;
        public SoundPlayer soundEnemyShot;
        private Sound EnemyEngine;
        public SoundPlayer soundEnemyEngine;
        private Sound PlyCharging;
        public SoundPlayer soundPlyCharging;
        private Sound AmmoRestock;
        public SoundPlayer soundAmmoRestock;
        private Sound Bonus1;
        public SoundPlayer soundBonus1;
        private Sound EnmCharging;
        public SoundPlayer soundEnmCharging;
        private Sound PlayersAlarm;
        public SoundPlayer soundPlayersAlarm;
        private Sound Echo;
        public SoundPlayer soundEcho;
        private Sound Message;
        public SoundPlayer soundMessage;
        private Sound AlienVoice;
        public SoundPlayer soundAlienVoice;
        private Sound Bumper;
        public SoundPlayer soundBumper;
		
		/// <summary>
		/// All models are static, so every instance shares one copy of each. Each field is null
		/// until it is assigned, so any draw that runs before loading would find null.
		/// </summary>
		public static BasicModel ProjectX;
        public static BasicModel ProjectX_bumper;
        public static BasicModel Bullet;
        public static BasicModel Box;
        public static BasicModel Box3;
        public static BasicModel BackGround;
        public static BasicModel Ufo;
        public static BasicModel Alienbase;
        public static BasicModel Homebase;
        public static BasicModel HomebaseTOP;
        public static BasicModel homebaseINTER;
        public static BasicModel Shield;
        public static BasicModel Exhaust;
        public static BasicModel Explosion;
        public static BasicModel Explosion1;
        public static BasicModel Explosion2;
        public static BasicModel Pocisk1;
        public static BasicModel Pocisk2;
        public static BasicModel Pocisk3;
        public static BasicModel Explosion3;
        public static BasicModel MenuField;
        public static BasicModel MenuSelect;
        public static BasicModel Turret;
        public static BasicModel Turret2;
        public static BasicModel Turret3;
        public static BasicModel SolarPanel;
        public static BasicModel HomeBaseMount;
        public static BasicModel TurretBase;
        public static BasicModel Asteroid;
        public static BasicModel Explosion4;
        public static BasicModel Explosion5;
        public static BasicModel Explosion6;
        public static BasicModel Explosion7;
        public static BasicModel Explosion8;
        public static BasicModel Explosion9;
        public static BasicModel Explosion10;
        public static BasicModel Ufo1;
        public static BasicModel Ufo2;
        public static BasicModel Ufo7;
        public static BasicModel Replicator;
        public static BasicModel ReplicatorFlash;
        public static BasicModel Ufo3;
        public static BasicModel Ufo4;
        public static BasicModel Explosion11;
        public static BasicModel Explosion12;
        public static BasicModel Explosion13;
        public static BasicModel BigMAP;
        public static BasicModel StarField;
        public static BasicModel TurretBase2;
        public static BasicModel TurretBase3;
        public static BasicModel TurretBase4;
        public static BasicModel Mine;
        public static BasicModel Bomb;
        public static BasicModel Ufo5;
        public static BasicModel Bluerock;
        public static BasicModel Ufo6;
        public static BasicModel Alienface;
        public static BasicModel Evvetia;
        public static BasicModel Soft;
        public static BasicModel Cosmos;
        public static BasicModel Gameover;
        public static BasicModel Turret4;
        public static BasicModel Turret5;
        public static BasicModel Bullet2;
        public static BasicModel SolarPanel2;
        public static BasicModel Robobomb;
        public static BasicModel Kamikaze;
        public static BasicModel Rocket;
        public static BasicModel Bombsocket;
        public static BasicModel Terrainbarrell;
        public static BasicModel Terrainbarrell2;
        public static BasicModel Spark;
        public static BasicModel Task2;
        public static BasicModel Exhaust2;
        public static BasicModel Powerod;
        public static BasicModel Generatorod;
        public static BasicModel Rainbowring;
        public static BasicModel Explosion14;
        public static BasicModel Explosion15;
        public static BasicModel Explosion16;
        public static BasicModel Bluerock_seed;
        public static BasicModel Doors;
        public static BasicModel Doors_shot;
		
		
        /// <summary>
        /// Protected, so subclasses can draw through the same context.
        /// </summary>
        protected GraphicsContext graphics;
        /// <summary>
        /// Static shader program shared by every instance, in the same way as the models above.
        /// </summary>
        public static BasicProgram program;
        private GamePadData gamePadData;
        private Stopwatch stopwatch;
        /// <summary>
        /// Read-only access to the gamepad data; outside code can read it but cannot replace the
        /// stored value.
        /// </summary>
        public GamePadData PadData
        {
            get { return gamePadData; }
        }
	    /// <summary>
	    /// The args parameter is never read here. Initialize must have created stopwatch and the
	    /// time array before the loop starts, because the first pass reads both.
	    /// </summary>
	    public void Run(string[] args)
		{
			Console.WriteLine("START_PROGRAM...");
			Initialize();
			Console.WriteLine("Initialize COMPLETED");
			// The loop ends only when loop becomes false, which has to happen during CheckEvents,
			// Update or Render, because nothing else runs between its checks.
			while (loop) 
			{
			// Raw stopwatch ticks, cast to int, are stored at the start of each frame.
			time[0] = (int)stopwatch.ElapsedTicks;
			// Pending system events are processed once per frame, before Update, so Update sees
			// their effects in the same frame.
			SystemEvents.CheckEvents();
			Update();
			// Taken after Update and before Render, so time[1] minus time[0] is the tick cost of
			// event processing plus Update. For example, readings of 1000 and 1400 ticks mean
			// those two steps took 400 ticks, and rendering time is not part of that sample.
			time[1] = (int)stopwatch.ElapsedTicks;
			Render();
			}
			// Called once, after the loop has exited.
			Terminate();
		}
	}
}
