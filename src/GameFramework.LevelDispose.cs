/*
 * Tears down the sound and model objects that a game mode holds in GameFramework fields, and puts
 * the lighting and view fields back to their start values. Three per-mode methods call Dispose on
 * a fixed list of fields, sounds first and models second. Each logs its progress to the console
 * and then forces a garbage collection. ABSOLUTE_DISPOSE runs a wider list, logs the managed heap
 * size before it starts, and ends by calling TEXT_DISPOSE. None of these methods sets a field to
 * null, so once they return the shared fields still point at disposed objects.
 * RESET_VIDEO_SETTINGS only assigns fields and touches no resources.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Input;
using Audience = Sce.PlayStation.HighLevel.Model;
using Sce.PlayStation.Core.Audio;

namespace Sce.PlayStation.Framework {
  public partial class GameFramework : IDisposable {
    //DISPOSE AREA FOR LEVEL_1
    public virtual void
    DISPOSE_SOUNDS_MDX_LEVEL1 ()
    {
      // Disposes each listed field in order, with no null checks. The first null or throwing field
      // ends the method, so every field after it, the GC.Collect call and the closing log lines
      // are skipped. The fields are left pointing at the same objects, so calling this twice
      // without reloading disposes the same objects again.
      System.Console.WriteLine ("DISPOSING SOUND AND MODX MODELS...");
      // ALL SOUNDS BEING USED ON LEVEL 1
      PlayerShot.Dispose ();
      BGenviroment.Dispose ();
      BGenviroment.Dispose ();
      PlayerShotB.Dispose ();
      BGenviroment.Dispose ();
      BrokenEngine.Dispose ();
      Enginenoise.Dispose ();
      ExplosionLoop.Dispose ();
      Hit.Dispose ();
      FallDown.Dispose ();
      ShieldWarning.Dispose ();
      PlyCharging.Dispose ();
      AmmoRestock.Dispose ();
      Bonus1.Dispose ();
      EnmCharging.Dispose ();
      Echo.Dispose ();
      Message.Dispose ();
      PlayersAlarm.Dispose ();
      Bumper.Dispose ();
      // This line prints only when every sound above was disposed without an exception, so a
      // missing line in the log shows that the failure came in the sound block.
      System.Console.WriteLine ("ALL SOUND FX DISPOSED OK.");

      //ALL BASIC MODELS IN USE ON LEVEL 1
      Homebase.Dispose ();
      Alienbase.Dispose ();
      Bullet.Dispose ();
      Box.Dispose ();
      Box3.Dispose ();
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
      TurretBase2.Dispose ();
      TurretBase3.Dispose ();
      TurretBase4.Dispose ();
      Mine.Dispose ();
      Bomb.Dispose ();
      Ufo5.Dispose ();
      Bluerock.Dispose ();
      Ufo6.Dispose ();
      Turret4.Dispose ();
      Turret5.Dispose ();
      Bullet2.Dispose ();
      SolarPanel2.Dispose ();
      Robobomb.Dispose ();
      Kamikaze.Dispose ();
      Rocket.Dispose ();
      Exhaust2.Dispose ();
      Bombsocket.Dispose ();
      Terrainbarrell.Dispose ();
      Terrainbarrell2.Dispose ();
      Spark.Dispose ();
      Task2.Dispose ();
      Generatorod.Dispose ();
      Powerod.Dispose ();
      Rainbowring.Dispose ();
      Explosion14.Dispose ();
      Explosion15.Dispose ();
      Explosion16.Dispose ();
      Bluerock_seed.Dispose ();
      Doors.Dispose ();
      Doors_shot.Dispose ();
      // Forces a full collection once all Dispose calls are done. The fields still reference the
      // disposed objects, so those objects stay reachable. The collection reclaims only memory
      // that nothing references any more.
      System.GC.Collect ();
      System.Console.WriteLine ("ALL MDX MODELS DISPOSED OK.");
      System.Console.WriteLine ("DISPOSE COMPLETED!!");
    }
    //RESET EXPOSURE AND LIGHTING AT STARTUP OR EXIT SP_REALTIME
    public virtual void
    RESET_VIDEO_SETTINGS ()
    {
      // Assigns start values to the lighting and view fields. It reads no resources, so it can run
      // before or after any of the dispose methods.
      litAmbientVAR = 1.0f;	//      1
      rgbMAX12 = 1.1f;		//    1.1f;
      rgbMAX3  = 1.5f;		//    1.5f;
      rgb12          = 0.0f;
      rgb3           = 0.0f;
      litCOL12       = 0.2f;	//  0.2f;
      litCOL3        = 0.8f;	//  0.8f;
      light_spread   = 0.8f;	//  0.8f;
      light3posY     = 2f;	//  2f;
      lightAngleZ_3PV= -9.0f;	// -9.0f;
      lightAngleZ_1PV= -1.0f;	// -1.0f;
      light3posY_3PV = -7f;	// -7f;
      light3posY_1PV =  1f;	//  1f;
      source3        =  2;
      render_background = true; //  TRUE
      eye_level_1     =  0.3f;	//0.3f
      eye_level_2     =  1.0f;
      view_angle_FPV  =  85.0f; //85.0f
      // rgb12 and rgb3 are zeroed above but end up as copies of the maxima set at the top: rgb12 =
      // 1.1 and rgb3 = 1.5. These two lines depend on rgbMAX12 and rgbMAX3 having already been
      // assigned earlier in this method. Moved above those assignments, they would copy whatever
      // maxima were left from before.
      rgb12 = rgbMAX12;
      rgb3  = rgbMAX3;
    }
    
    //DISPOSE AREA FOR SET_1
    public virtual void
    DISPOSE_SOUNDS_MDX_SET1 ()
    {
      // Uses the same field list, in the same order, as DISPOSE_SOUNDS_MDX_LEVEL1; only the
      // console messages differ. A field added to one of these two lists is not freed by the other
      // unless it is added there too.
      System.Console.WriteLine ("-->>LEVEL SET 1<<-- DISPOSING SOUND AND MODX MODELS...");
      // ALL SOUNDS BEING USED ON LEVEL 1
      PlayerShot.Dispose ();
      BGenviroment.Dispose ();
      BGenviroment.Dispose ();
      PlayerShotB.Dispose ();
      BGenviroment.Dispose ();
      BrokenEngine.Dispose ();
      Enginenoise.Dispose ();
      ExplosionLoop.Dispose ();
      Hit.Dispose ();
      FallDown.Dispose ();
      ShieldWarning.Dispose ();
      PlyCharging.Dispose ();
      AmmoRestock.Dispose ();
      Bonus1.Dispose ();
      EnmCharging.Dispose ();
      Echo.Dispose ();
      Message.Dispose ();
      PlayersAlarm.Dispose ();
      Bumper.Dispose ();
      System.Console.WriteLine ("ALL SOUND FX DISPOSED OK.");

      //ALL BASIC MODELS IN USE ON LEVEL 1
      Homebase.Dispose ();
      Alienbase.Dispose ();
      Bullet.Dispose ();
      Box.Dispose ();
      Box3.Dispose ();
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
      TurretBase2.Dispose ();
      TurretBase3.Dispose ();
      TurretBase4.Dispose ();
      Mine.Dispose ();
      Bomb.Dispose ();
      Ufo5.Dispose ();
      Bluerock.Dispose ();
      Ufo6.Dispose ();
      Turret4.Dispose ();
      Turret5.Dispose ();
      Bullet2.Dispose ();
      SolarPanel2.Dispose ();
      Robobomb.Dispose ();
      Kamikaze.Dispose ();
      Rocket.Dispose ();
      Exhaust2.Dispose ();
      Bombsocket.Dispose ();
      Terrainbarrell.Dispose ();
      Terrainbarrell2.Dispose ();
      Spark.Dispose ();
      Task2.Dispose ();
      Generatorod.Dispose ();
      Powerod.Dispose ();
      Rainbowring.Dispose ();
      Explosion14.Dispose ();
      Explosion15.Dispose ();
      Explosion16.Dispose ();
      Bluerock_seed.Dispose ();
      Doors.Dispose ();
      Doors_shot.Dispose ();
      // As in the level method, the collection runs only if every Dispose above completed.
      System.GC.Collect ();
      System.Console.WriteLine ("ALL MDX MODELS DISPOSED OK.");
      System.Console.WriteLine ("-->>LEVEL SET 1<<-- DISPOSE COMPLETED!!");
    }
    //DISPOSE AREA FOR ASTERIOD MODE
    public virtual void
    DISPOSE_SOUNDS_MDX_ASTEROIDS ()
    {
      // Differs from the two lists above in three ways. It also frees AlienVoice. It leaves out
      // Ufo. It leaves out the eight fields from Bombsocket to Rainbowring, which are still live
      // after this call.
      System.Console.WriteLine ("-->>ASTEROIDS_MODE<<-- DISPOSING SOUND AND MODX MODELS...");
      // ALL SOUNDS BEING USED ON LEVEL 1
      PlayerShot.Dispose ();
      BGenviroment.Dispose ();
      BGenviroment.Dispose ();
      PlayerShotB.Dispose ();
      BGenviroment.Dispose ();
      BrokenEngine.Dispose ();
      Enginenoise.Dispose ();
      ExplosionLoop.Dispose ();
      Hit.Dispose ();
      FallDown.Dispose ();
      ShieldWarning.Dispose ();
      PlyCharging.Dispose ();
      AmmoRestock.Dispose ();
      Bonus1.Dispose ();
      EnmCharging.Dispose ();
      Echo.Dispose ();
      Message.Dispose ();
      PlayersAlarm.Dispose ();
      // Of the three per-mode methods, only this one disposes AlienVoice.
      AlienVoice.Dispose();
      Bumper.Dispose ();
      System.Console.WriteLine ("ALL SOUND FX DISPOSED OK.");

      //ALL BASIC MODELS IN USE ON LEVEL 1
      Homebase.Dispose ();
      Alienbase.Dispose ();
      Bullet.Dispose ();
      Box.Dispose ();
      Box3.Dispose ();
      BackGround.Dispose ();
      Shield.Dispose ();
      // Ufo is not disposed in this list, although Ufo1 to Ufo7 are.
      HomebaseTOP.Dispose ();
      homebaseINTER.Dispose ();
      Exhaust.Dispose ();
      Explosion.Dispose ();
      Explosion1.Dispose ();
      Explosion2.Dispose ();
      // Explosion4 comes earlier and Explosion3 later than in the level lists. The same set of
      // Explosion fields, Explosion through Explosion16, is still freed; only the order differs.
      Explosion4.Dispose ();
      Pocisk1.Dispose ();
      Pocisk2.Dispose ();
      Pocisk3.Dispose ();
      Explosion3.Dispose ();
      MenuField.Dispose ();
      MenuSelect.Dispose ();
      Turret.Dispose ();
      Turret2.Dispose ();
      Turret3.Dispose ();
      SolarPanel.Dispose ();
      HomeBaseMount.Dispose ();
      TurretBase.Dispose ();
      Asteroid.Dispose ();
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
      TurretBase2.Dispose ();
      TurretBase3.Dispose ();
      TurretBase4.Dispose ();
      Mine.Dispose ();
      Bomb.Dispose ();
      Ufo5.Dispose ();
      Bluerock.Dispose ();
      Ufo6.Dispose ();
      Turret4.Dispose ();
      Turret5.Dispose ();
      Bullet2.Dispose ();
      SolarPanel2.Dispose ();
      Robobomb.Dispose ();
      Kamikaze.Dispose ();
      Rocket.Dispose ();
      Exhaust2.Dispose ();
      // Explosion14 follows Exhaust2 directly, so Bombsocket, Terrainbarrell, Terrainbarrell2,
      // Spark, Task2, Generatorod, Powerod and Rainbowring are not touched in this mode.
      Explosion14.Dispose ();
      Explosion15.Dispose ();
      Explosion16.Dispose ();
      Bluerock_seed.Dispose ();
      Doors.Dispose ();
      Doors_shot.Dispose ();
      System.GC.Collect ();
      System.Console.WriteLine ("ALL MDX MODELS DISPOSED OK.");
      System.Console.WriteLine ("-->>ASTEROIDS_MODE<<-- DISPOSE COMPLETED!!");
    }
    /// <summary>
    /// Frees everything the level lists free, plus PlayerHit, AssetHit, EnemyShot, EnemyEngine,
    /// ProjectX, ProjectX_bumper, StarField, Alienface, Evvetia, Soft, Cosmos and Gameover. It
    /// then collects and calls TEXT_DISPOSE. AlienVoice, freed by the asteroid list, is not freed
    /// here. A null field throws and stops everything after it.
    /// </summary>
    public virtual void
    ABSOLUTE_DISPOSE ()
    {
      // GetTotalMemory(false) returns the current estimate of the managed heap without waiting for
      // a collection. This gives a figure from before any disposal; no matching figure is logged
      // afterwards.
      float tot = System.GC.GetTotalMemory (false);
      // The {0,6:N} format right-aligns the number in at least six characters, with group
      // separators and two decimals. For example, 12345678 prints as 12,345,678.00 under a culture
      // that uses commas.
      System.Console.WriteLine (String.Format ("---B4 DISPOSE CALL--->>>>>>   TOTAL MEMORY true  ={0,6:N}bytes", tot));
      System.Console.WriteLine ("-->> !!! ABSOLUTE !!! <<-- DISPOSING SOUND AND MODX MODELS...");
      PlayerShot.Dispose ();
      PlayerShotB.Dispose ();
      BGenviroment.Dispose ();
      BrokenEngine.Dispose ();
      Enginenoise.Dispose ();
      ExplosionLoop.Dispose ();
      Hit.Dispose ();
      FallDown.Dispose ();
      ShieldWarning.Dispose ();
      PlayerHit.Dispose ();
      AssetHit.Dispose ();
      EnemyShot.Dispose ();
      EnemyEngine.Dispose ();
      PlyCharging.Dispose ();
      AmmoRestock.Dispose ();
      Bonus1.Dispose ();
      EnmCharging.Dispose ();
      Echo.Dispose ();
      Message.Dispose ();
      PlayersAlarm.Dispose ();
      Bumper.Dispose ();
      System.Console.WriteLine ("SOUNDS DISPOSED!");

      // ProjectX and ProjectX_bumper open the model list here. Neither appears in any per-mode
      // list in this file, so the per-mode methods leave them alive.
      ProjectX.Dispose ();
      ProjectX_bumper.Dispose ();
      Bullet.Dispose ();
      Box.Dispose ();
      Box3.Dispose ();
      BackGround.Dispose ();
      Ufo.Dispose ();
      Alienbase.Dispose ();
      Homebase.Dispose ();
      HomebaseTOP.Dispose ();
      homebaseINTER.Dispose ();
      Shield.Dispose ();
      Exhaust.Dispose ();
      Explosion.Dispose ();
      Explosion1.Dispose ();
      Explosion2.Dispose ();
      Pocisk1.Dispose ();
      Pocisk2.Dispose ();
      Pocisk3.Dispose ();
      Explosion3.Dispose ();
      MenuField.Dispose ();
      MenuSelect.Dispose ();
      Turret.Dispose ();
      Turret2.Dispose ();
      Turret3.Dispose ();
      TurretBase4.Dispose ();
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
      StarField.Dispose ();
      TurretBase2.Dispose ();
      TurretBase3.Dispose ();
      Mine.Dispose ();
      Bomb.Dispose ();
      Ufo5.Dispose ();
      Bluerock.Dispose ();
      Ufo6.Dispose ();
      Alienface.Dispose ();
      Evvetia.Dispose ();
      Soft.Dispose ();
      Cosmos.Dispose ();
      Gameover.Dispose ();
      Turret4.Dispose ();
      Turret5.Dispose ();
      Bullet2.Dispose ();
      SolarPanel2.Dispose ();
      Robobomb.Dispose ();
      Kamikaze.Dispose ();
      Rocket.Dispose ();
      Exhaust2.Dispose ();
      // These null-conditional calls skip a null field instead of throwing, while every other call
      // in this method still throws on null. The eight guarded fields are exactly the ones that
      // DISPOSE_SOUNDS_MDX_ASTEROIDS does not free.
      Bombsocket?.Dispose ();
      Terrainbarrell?.Dispose ();
      Terrainbarrell2?.Dispose ();
      Spark?.Dispose ();
      Task2?.Dispose ();
      Generatorod?.Dispose ();
      Powerod?.Dispose ();
      Rainbowring?.Dispose ();
      Explosion14.Dispose ();
      Explosion15.Dispose ();
      Explosion16.Dispose ();
      Bluerock_seed.Dispose ();
      Doors.Dispose ();
      Doors_shot.Dispose ();
      System.Console.WriteLine ("ALL MDX MODELS DISPOSED OK.");
      // The collection runs after all Dispose calls but before TEXT_DISPOSE. Anything that
      // TEXT_DISPOSE releases can only be reclaimed by a later collection.
      System.GC.Collect ();  
      TEXT_DISPOSE ();
    }
  }
}
