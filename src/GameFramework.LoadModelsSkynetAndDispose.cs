/*
 * Loads the Skynet level's 3D models into fields of the game class, and releases models, sounds
 * and graphics when the game ends. Terminate reads the float gameMANAGER and picks which release
 * routines run. At 0.5 it frees the title music and title models. From 4 up to but not including
 * 11 it hands off to AUTOMATED_DISPOSE, which picks one of three release sets from
 * AUTOMATED_DISPOSE_SET. Strictly between 9 and 10 it also frees the game-over assets. Every
 * routine works on fields shared across the partial class, so each field it disposes must already
 * hold an object, or a NullReferenceException ends the routine early.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Audio;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.Model;
namespace Sce.PlayStation.Framework {
	public partial class GameFramework : IDisposable {

		/// <summary>
		/// Calls GC.Collect first so memory from earlier scenes can be reclaimed before these
		/// allocations. If any model file fails to load, its constructor throws and the fields
		/// after it stay unassigned. Each log line prints only after its load succeeds, so the last
		/// name printed points to the path that failed.
		/// </summary>
		public void LOAD_GAME_MODELS_LEVEL_SKYNET()
		{
			// LOAD MDXs
			GC.Collect();
			Homebase = new BasicModel("/Application/Models_MDX/homebase.mdx");
			Console.WriteLine("HOMEBASE loaded!!");
			Alienbase = new BasicModel("/Application/Models_MDX/alienbase.mdx");
			Console.WriteLine ("ALIENBASE loaded!!");
			Bullet = new BasicModel ("/Application/Models_MDX/bullet.mdx");
			Console.WriteLine ("BULLET loaded!!");
			Box = new BasicModel ("/Application/Models_MDX/BOX_1A.mdx");
			Box3 = new BasicModel ("/Application/Models_MDX/BOX_1B.mdx");
			Console.WriteLine ("BOX0,3,4 loaded!!");
			Console.WriteLine ("loading BG....");
			BackGround = new BasicModel ("/Application/Models_MDX/BG5.mdx");
			Console.WriteLine ("BG5 loaded!!");
			Shield = new BasicModel ("/Application/Models_MDX/SHIELD.mdx");
			Console.WriteLine ("SHIELD loaded!!");
			HomebaseTOP = new BasicModel ("/Application/Models_MDX/homebaseTOP.mdx");
			Console.WriteLine ("HOMEBASETOP loaded!!");
			homebaseINTER = new BasicModel ("/Application/Models_MDX/homebaseinterior.mdx");
			Console.WriteLine ("HOMEBASEGLOW loaded!!");
			Exhaust = new BasicModel ("/Application/Models_MDX/exhaust.mdx");
			Console.WriteLine ("EXHAUST loaded!!");
			Explosion = new BasicModel ("/Application/Models_MDX/explosion.mdx");
			Console.WriteLine ("EXPLOSION loaded!!");
			Explosion1 = new BasicModel ("/Application/Models_MDX/explosion1.mdx");
			Console.WriteLine ("EXPLOSION1 loaded!!");
			// Some field numbers do not match their file names: Explosion2 takes
			// explosion_ring.mdx and Explosion4 takes explosion2.mdx.
			Explosion2 = new BasicModel ("/Application/Models_MDX/explosion_ring.mdx");
			Console.WriteLine ("EXPLOSION2 loaded!!");
			Explosion4 = new BasicModel ("/Application/Models_MDX/explosion2.mdx");
			Console.WriteLine ("EXPLOSION4 loaded!!");
			Pocisk1 = new BasicModel ("/Application/Models_MDX/pocisk_1.mdx");
			Console.WriteLine ("POCISK1 loaded!!");
			Pocisk2 = new BasicModel ("/Application/Models_MDX/pocisk_2.mdx");
			Console.WriteLine ("POCISK2 loaded!!");
			Pocisk3 = new BasicModel ("/Application/Models_MDX/pocisk_3.mdx");
			Console.WriteLine ("POCISK3 loaded!!");
			Explosion3 = new BasicModel ("/Application/Models_MDX/explosion3.mdx");
			Console.WriteLine ("EXPLOSION3 loaded!!");
			MenuField = new BasicModel ("/Application/Models_MDX/menufield.mdx");
			Console.WriteLine ("MENUFIELD loaded!!");
			MenuSelect = new BasicModel ("/Application/Models_MDX/menuselect.mdx");
			Console.WriteLine ("MENUSELECT loaded!!");
			Turret = new BasicModel ("/Application/Models_MDX/turret.mdx");
			Console.WriteLine ("TURRET1 loaded!!");
			Turret2 = new BasicModel ("/Application/Models_MDX/turret2.mdx");
			Console.WriteLine ("TURRET2 loaded!!");
			Turret3 = new BasicModel ("/Application/Models_MDX/turret3.mdx");
			Console.WriteLine ("TURRET3 loaded!!");
			SolarPanel = new BasicModel ("/Application/Models_MDX/solarpanel.mdx");
			Console.WriteLine ("SOLARPANEL loaded!!");
			HomeBaseMount = new BasicModel ("/Application/Models_MDX/homebasemount8.mdx");
			Console.WriteLine ("HomeBaseMount8 loaded!!");
			TurretBase = new BasicModel ("/Application/Models_MDX/turretbase.mdx");
			Console.WriteLine ("TurretBase loaded!!");
			Asteroid = new BasicModel ("/Application/Models_MDX/empty.mdx");
			Console.WriteLine ("empty MDX loaded!!");
			Explosion5 = new BasicModel ("/Application/Models_MDX/explosion5.mdx");
			Console.WriteLine ("EXPLOSION5 loaded!!");
			Explosion6 = new BasicModel ("/Application/Models_MDX/explosion6.mdx");
			Console.WriteLine ("EXPLOSION6 loaded!!");
			Explosion7 = new BasicModel ("/Application/Models_MDX/explosion7.mdx");
			Console.WriteLine ("EXPLOSION7 loaded!!");
			Explosion8 = new BasicModel ("/Application/Models_MDX/explosion8.mdx");
			Console.WriteLine ("EXPLOSION8 loaded!!");
			Explosion9 = new BasicModel ("/Application/Models_MDX/explosion9.mdx");
			Console.WriteLine ("EXPLOSION9 loaded!!");
			Explosion10 = new BasicModel ("/Application/Models_MDX/explosion10.mdx");
			Console.WriteLine ("EXPLOSION10 loaded!!");
			Ufo1 = new BasicModel ("/Application/Models_MDX/UFO.mdx");
			Console.WriteLine ("UFO1(SPANNER) loaded!!");
			Ufo2 = new BasicModel ("/Application/Models_MDX/UFO2.mdx");
			Console.WriteLine ("UFO2(SPANNER) loaded!!");
			// Ufo7 holds the model from UFO10.mdx, not a file named UFO7.
			Ufo7 = new BasicModel ("/Application/Models_MDX/UFO10.mdx");
			Console.WriteLine ("UFO10.mdx loaded!!");
			Replicator = new BasicModel ("/Application/Models_MDX/replicator.mdx");
			Console.WriteLine ("REPLICATOR loaded!!");
			ReplicatorFlash = new BasicModel ("/Application/Models_MDX/replicatorflash.mdx");
			Console.WriteLine ("REPLICATORFLASH loaded!!");
			Ufo3 = new BasicModel ("/Application/Models_MDX/UFO3.mdx");
			Console.WriteLine ("UFO3 loaded!!");
			Ufo4 = new BasicModel ("/Application/Models_MDX/UFO4.mdx");
			Console.WriteLine ("UFO4 loaded!!");
			Explosion11 = new BasicModel ("/Application/Models_MDX/explosion11.mdx");
			Console.WriteLine ("EXPLOSION11 loaded!!");
			Explosion12 = new BasicModel ("/Application/Models_MDX/explosion12.mdx");
			Console.WriteLine ("EXPLOSION12 loaded!!");
			Explosion13 = new BasicModel ("/Application/Models_MDX/explosion13.mdx");
			Console.WriteLine ("EXPLOSION13 loaded!!");
			// BigMAP is the only model in this method whose path names the level.
			BigMAP = new BasicModel ("/Application/Models_MDX/bigmap_level_skynet.mdx");
			Console.WriteLine ("BigMAP-LEVEL_SKYNET loaded!!");

			TurretBase2 = new BasicModel ("/Application/Models_MDX/turretbase2.mdx");
			Console.WriteLine ("TurretBase2 loaded!!");
			TurretBase3 = new BasicModel ("/Application/Models_MDX/turretbase3.mdx");
			Console.WriteLine ("TurretBase3 loaded!!");
			// TurretBase4 is loaded from turretbase5.mdx, as its log message says.
			TurretBase4 = new BasicModel ("/Application/Models_MDX/turretbase5.mdx");
			Console.WriteLine ("TurretBase5(short) loaded!!");
			Mine = new BasicModel ("/Application/Models_MDX/mine.mdx");
			Console.WriteLine ("Mine loaded!!");
			Bomb = new BasicModel ("/Application/Models_MDX/bomb.mdx");
			Console.WriteLine ("Bomb loaded!!");
			Ufo5 = new BasicModel ("/Application/Models_MDX/UFO5.mdx");
			Console.WriteLine ("UFO5 loaded!!");
			Bluerock = new BasicModel ("/Application/Models_MDX/bluerock.mdx");
			Console.WriteLine ("BLUEROCK loaded!!");
			// Ufo6 is filled from ufobig.mdx.
			Ufo6 = new BasicModel ("/Application/Models_MDX/ufobig.mdx");
			Console.WriteLine ("UFOBIG loaded!! (UFO6 SPOT)");

			Turret4 = new BasicModel ("/Application/Models_MDX/turret4.mdx");
			Console.WriteLine ("TURRET4 loaded!!");
			Turret5 = new BasicModel ("/Application/Models_MDX/turret5.mdx");
			Console.WriteLine ("TURRET5 loaded!!");
			Bullet2 = new BasicModel ("/Application/Models_MDX/bullet2.mdx");
			Console.WriteLine ("BULLET2 loaded!!");
			SolarPanel2 = new BasicModel ("/Application/Models_MDX/solarpanel2.mdx");
			Console.WriteLine ("SOLARPANEL2 loaded!!");

			Robobomb = new BasicModel ("/Application/Models_MDX/robobomb.mdx");
			Console.WriteLine ("ROBOBOMB loaded!!");
			Kamikaze = new BasicModel ("/Application/Models_MDX/kamikaze.mdx");
			Console.WriteLine ("KAMIKAZE loaded!!");
			Rocket = new BasicModel ("/Application/Models_MDX/rocket.mdx");
			Console.WriteLine ("ROCKET loaded!!");
			Exhaust2 = new BasicModel ("/Application/Models_MDX/exhaust2.mdx");
			Console.WriteLine ("Exhaust2 for ROCKET loaded!!");

			Explosion14 = new BasicModel ("/Application/Models_MDX/explosion14.mdx");
			Console.WriteLine ("EXPLOSION14 loaded!!");
			// Explosion15 and Explosion16 hold the second and third ring models, not files
			// numbered 15 and 16.
			Explosion15 = new BasicModel ("/Application/Models_MDX/explosion_ring2.mdx");
			Console.WriteLine ("EXPLOSION15 loaded!!");
			Explosion16 = new BasicModel ("/Application/Models_MDX/explosion_ring3.mdx");
			Console.WriteLine ("EXPLOSION16 loaded!!");

			Bluerock_seed = new BasicModel ("/Application/Models_MDX/bluerock_seed.mdx");
			Console.WriteLine ("BLUEROCK_SEED loaded!!");

			Doors = new BasicModel ("/Application/Models_MDX/doors1A.mdx");
			Console.WriteLine ("DOOORS loaded!!");
			Doors_shot = new BasicModel ("/Application/Models_MDX/doors1B.mdx");
			Console.WriteLine ("DOOORS loaded!!");

			Generatorod = new BasicModel ("/Application/Models_MDX/generator_rod.mdx");
			Console.WriteLine ("Generatorod(TASK#3 - part A) loaded!!");
			Rainbowring = new BasicModel ("/Application/Models_MDX/rainbowring.mdx");
			Console.WriteLine ("Rainbowring(TASK#3 - part B) loaded!!");

		}



		/// <summary>
		/// The three range checks are separate if statements, so they can overlap. At gameMANAGER
		/// 9.5 both AUTOMATED_DISPOSE and the game-over block run. At 0.5 only the title block
		/// runs. A value such as 2.0 or 12.0 matches none, so the method only collects and logs.
		/// The equality test with 0.5f works because 0.5 is exactly representable as a float.
		/// </summary>
		public virtual void Terminate()
		{

			if (gameMANAGER == 0.5f) {
				DISPOSE_TITLE_MUSIC ();
				DISPOSE_TITLE_MDX ();
				// StarField and BackGround are released here directly, because for gameMANAGER 0.5
				// the AUTOMATED_DISPOSE path does not run.
				StarField.Dispose ();
				Console.WriteLine ("StarField.Disposed COMPLETED!!!");
				BackGround.Dispose ();
				Console.WriteLine ("BackGround.Dispose COMPLETED!!!");
			}

			//-----------------------------------------
			if (gameMANAGER >= 4.0f && gameMANAGER <11.0f) {
				AUTOMATED_DISPOSE ();
			}
			//-----------------------------------------
			if (gameMANAGER > 9.0f && gameMANAGER < 10.0f) {
				// Both outcomes release Gameover and the game-over music. Alienface is released
				// only when the player did not win.
				if (playerWON == false) {
					Gameover.Dispose ();
					Alienface.Dispose ();
					DISPOSE_GAMEOVER_MUSIC ();
					Console.WriteLine ("DISPOSE_GAMEOVER_MUSIC + MDX(2) COMPLETED!!!");
				}
				if (playerWON == true) {
					Gameover.Dispose ();
					DISPOSE_GAMEOVER_MUSIC ();
					Console.WriteLine ("DISPOSE_GAMEOVER_MUSIC + MDX(1) COMPLETED!!!");
				}
			}
			//-----------------------------------------
			GC.Collect();

			Console.WriteLine ("TERMINATE COMPLETED!!!");
			// The {0,6:N} format right-aligns the value in six characters with the culture's
			// default two decimals, so 9.5 prints as "  9.50".
			Console.WriteLine (string.Format ("SYSTEM EXIT CODE = {0,6:N}\t\t", gameMANAGER));
			Console.WriteLine("(C)2013 EVVETIA SOFT");

		}


		/// <summary>
		/// Releases the shared bgm and bgmPlayer, plus the FallDown sound. Within Terminate this
		/// runs only for gameMANAGER 0.5. That range does not overlap the AUTOMATED_DISPOSE range,
		/// so one Terminate call does not also free FallDown and bgmPlayer through
		/// DISPOSE_SOUNDS_MDX.
		/// </summary>
		public virtual void DISPOSE_TITLE_MUSIC()
		{ //TITLE MUSIC 2

		Console.WriteLine ("DISPOSING TITLE_MUSIC GBM & BGM PLAYER ...");

		bgm.Dispose();
		bgmPlayer.Dispose ();

		FallDown.Dispose();

		GC.Collect();

		Console.WriteLine ("TITLE_MUSIC BGM & BGM PLAYER DISPOSED OK.(2) + sound(1)");

		}


		/// <summary>
		/// Uses the same bgm and bgmPlayer fields as the title music. Whichever music was loaded
		/// into them last is what gets released here.
		/// </summary>
		public virtual void DISPOSE_GAMEOVER_MUSIC()
		{	//GAMEOVER

		Console.WriteLine ("DISPOSING GAMEOVER_MUSIC GBM & BGM PLAYER ...");
		bgm.Dispose ();
		bgmPlayer.Dispose ();
		GC.Collect ();
		Console.WriteLine ("GAMEOVER_MUSIC BGM & BGM PLAYER DISPOSED OK.(2)");

		}


		/// <summary>
		/// Frees the four title-screen models. Ufo is also disposed in DISPOSE_SOUNDS_MDX, so in
		/// Terminate these two paths are split by gameMANAGER range.
		/// </summary>
		public virtual void DISPOSE_TITLE_MDX()
		{
			Console.WriteLine ("DISPOSING TITLE SCRN MDXs ...");
			Ufo.Dispose ();
			Evvetia.Dispose ();
			Soft.Dispose ();
			Cosmos.Dispose ();
			GC.Collect ();
			Console.WriteLine ("TITLE SCRN MDXs DISPOSED OK.(4)");

		}
			


		/// <summary>
		/// This is release set 3 of AUTOMATED_DISPOSE. Sound effects are freed first, then models.
		/// Its list includes fields that LOAD_GAME_MODELS_LEVEL_SKYNET does not assign, such as
		/// ProjectX, ProjectX_bumper, Ufo, StarField, Task2 and Powerod. Those must be set
		/// elsewhere before this runs, or the null call throws and every later field stays
		/// undisposed.
		/// </summary>
		public virtual void DISPOSE_SOUNDS_MDX()
		{


			Console.WriteLine ("-->>SKY NET<<-- DISPOSING SOUND AND MODX MODELS...");

			//SOUNDS
			bgmPlayer.Dispose();
			PlayerShot.Dispose();
			BGenviroment.Dispose();
			BGenviroment.Dispose();
			PlayerShotB.Dispose();
			BGenviroment.Dispose();
			BrokenEngine.Dispose();
			Enginenoise.Dispose();
			ExplosionLoop.Dispose();
			Hit.Dispose();
			FallDown.Dispose();
			ShieldWarning.Dispose();
			PlyCharging.Dispose();
			AmmoRestock.Dispose();
			Bonus1.Dispose();
			EnmCharging.Dispose();
			Echo.Dispose ();
			Message.Dispose ();
			PlayersAlarm.Dispose ();
			Bumper.Dispose ();


			// This message prints only if every sound call above returned without throwing, which
			// marks the split between sound and model failures in the log.
			Console.WriteLine ("ALL SOUND FX DISPOSED OK.");


			Homebase.Dispose ();
			Alienbase.Dispose ();
			Bullet.Dispose ();
			Box.Dispose ();
			Box3.Dispose ();
			ProjectX.Dispose();
			ProjectX_bumper.Dispose();
			BackGround.Dispose ();
			Shield.Dispose ();
			Ufo.Dispose ();
			HomebaseTOP.Dispose ();
			homebaseINTER.Dispose ();
			Exhaust.Dispose ();
			Explosion.Dispose ();
			Explosion1.Dispose ();
			Explosion2.Dispose ();
			Explosion3.Dispose ();
			Pocisk1.Dispose ();
			Pocisk2.Dispose ();
			Pocisk3.Dispose ();
			MenuField.Dispose ();
			MenuSelect.Dispose ();
			Turret.Dispose ();
			Turret2.Dispose ();
			Turret3.Dispose ();
			SolarPanel.Dispose ();
			HomeBaseMount.Dispose ();
			TurretBase.Dispose ();
			Asteroid.Dispose ();
			Explosion4.Dispose ();
			Explosion5.Dispose ();
			Explosion6.Dispose ();
			Explosion7.Dispose ();
			Explosion8.Dispose ();
			Explosion9.Dispose ();
			Explosion10.Dispose ();
			Ufo1.Dispose ();
			Ufo2.Dispose ();
			Ufo7.Dispose ();
			Replicator.Dispose ();
			ReplicatorFlash.Dispose ();
			Ufo3.Dispose ();
			Ufo4.Dispose ();
			Explosion11.Dispose ();
			Explosion12.Dispose ();
			Explosion13.Dispose ();
			BigMAP.Dispose ();
			StarField.Dispose();
			TurretBase2.Dispose();
			TurretBase3.Dispose();
			TurretBase4.Dispose();
			Mine.Dispose();
			Bomb.Dispose();
			Ufo5.Dispose();
			Bluerock.Dispose();
			Ufo6.Dispose();
			Turret4.Dispose();
			Turret5.Dispose();
			Bullet2.Dispose();
			SolarPanel2.Dispose();
			Robobomb.Dispose();
			Kamikaze.Dispose();
			Rocket.Dispose();
			Exhaust2.Dispose();
			Task2.Dispose();
			Generatorod.Dispose();
			Powerod.Dispose ();
			Rainbowring.Dispose();
			Explosion14.Dispose ();
			Explosion15.Dispose ();
			Explosion16.Dispose ();
			Bluerock_seed.Dispose ();
			Doors.Dispose ();
			Doors_shot.Dispose ();
			Generatorod.Dispose ();
			Rainbowring.Dispose ();

			// Collects once after all model handles are released, so their finalizable wrappers
			// can be reclaimed together.
			GC.Collect();
			Console.WriteLine ("ALL MDX MODELS DISPOSED OK.");

			Console.WriteLine ("-->>SKY NET<<-- DISPOSE COMPLETED!!");
		}


		/// <summary>
		/// Exactly one set runs for AUTOMATED_DISPOSE_SET values 1, 2 and 3, because the separate
		/// checks test the same field for different values. Any other value, such as 0, disposes
		/// nothing here, yet GC.Collect still runs.
		/// </summary>
		public virtual void AUTOMATED_DISPOSE()
		{
			if (AUTOMATED_DISPOSE_SET == 1) {
				DISPOSE_SOUNDS_MDX_SET1 ();
			}

			if (AUTOMATED_DISPOSE_SET == 2) {
				DISPOSE_SOUNDS_MDX_ASTEROIDS ();
			}
			if (AUTOMATED_DISPOSE_SET == 3) {
				DISPOSE_SOUNDS_MDX ();
			}

			GC.Collect ();

		}



		//-------------------------------------------------------------
		public void Dispose()
		{
			
			// Only the graphics context is released here. Models and sounds are released through
			// Terminate and its helpers, so those should run before this call if they still use
			// graphics.
			graphics.Dispose();
		}

		public virtual void Input()
		{
			// Reads the state of gamepad 0 and replaces the previous snapshot, so any code that
			// reads gamePadData sees the state from the latest Input call.
			gamePadData = GamePad.GetData(0);
		}
			
	}
}
