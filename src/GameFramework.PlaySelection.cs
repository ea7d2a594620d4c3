/*
 * Swaps the background music for the track chosen by menuSELECTOR2. The current player is stopped
 * and disposed along with its Bgm, and a new Bgm is loaded for values 0 to 6. A fresh player then
 * plays that track once at full volume, the game stopwatch starts again, and the choice is saved
 * in playSELECTOR.
 */
using System;

using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Audio;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;

namespace Sce.PlayStation.Framework
{
    public partial class GameFramework : IDisposable
    {
//------------------------BACKEND: AUDIO --------------------
        public void playSELECTION ()
        {
            // Stop the player before disposing it and its Bgm below.
            bgmPlayer.Stop();
			stopwatchGAME.Reset();

            // Stop all background music and free its resources.
			Console.WriteLine("DISPOSING GAMEOVER_MUSIC GBM & BGM PLAYER ...");
            bgm.Dispose();
            bgmPlayer.Dispose();
			System.GC.Collect();


            // Load a background music track file.
			// CREATE NEW BGM
			Console.WriteLine("LOAD SONG + CREATE NEW BGM & BGM PLAYER ...");

			// Each value from 0 to 6 picks one file; for example, 3 loads music_track3.mp3.
			if (menuSELECTOR2 == 0){
				bgm = new Bgm("/Application/Audio/titlemusic.mp3");
			}

			if (menuSELECTOR2 == 1){
				bgm = new Bgm("/Application/Audio/music_track1.mp3");
			}
			if (menuSELECTOR2 == 2){
				bgm = new Bgm("/Application/Audio/music_track2.mp3");
			}
			if (menuSELECTOR2 == 3){
				bgm = new Bgm("/Application/Audio/music_track3.mp3");
			}
			if (menuSELECTOR2 == 4){
				bgm = new Bgm("/Application/Audio/music_track4.mp3");
			}
			if (menuSELECTOR2 == 5){
				bgm = new Bgm("/Application/Audio/gameover_success.mp3");
			}
			if (menuSELECTOR2 == 6){
				bgm = new Bgm("/Application/Audio/gameover.mp3");
			}
			//Player creation
			bgmPlayer = bgm.CreatePlayer();
			// Play the track once without looping.
			bgmPlayer.Loop = false;
			bgmPlayer.Volume = 1.0f;
			bgmPlayer.Play();
			// Start the stopwatch only after Play, so together with the Reset above it times this
			// playback.
			stopwatchGAME.Start();
			// Record which selection is now playing.
			playSELECTOR = menuSELECTOR2;
		}
	}
}
