/*
 * Drives three per-frame screens of the framework: a model-viewer demo, the transition after a
 * game ends, and a results screen. Each method reads PadData for buttons pressed this frame,
 * advances animation fields that live on the class, and draws models through the shared program
 * and graphics. Progress between screens runs through the float state gameMANAGER: GAME_OVER_SCRN
 * moves it from 9.1 or 9.15 to 9.5, and GAMEOVER_2 moves it to 10. Brightness fields rgb12 and
 * litCOL12, the music player and several counters are shared across the methods, so the values one
 * method leaves behind are the starting values the next one reads.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Audio;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.Model;

namespace Sce.PlayStation.Framework
{
	public partial class GameFramework : IDisposable
	{

		/// <summary>
		/// Runs one frame of the demo. It cycles fade-out, background swap and fade-in for the
		/// model chosen by showPLANETnum, draws starfield copies and the background, then handles
		/// navigation, exit and the chained music playlist.
		/// </summary>
		public void MEGADEMO_EXEC()
		{

			//demo mode with 3d models:

			earthR += 0.00032f;
			// These accumulators grow by a fixed step on every call, so animation speed follows
			// the frame rate.
			alienZ += 0.00047f;
			ZmovementMEGADEMO += 0.00056f;
				float bigplanets = 14.5f;

			// Sine keeps the background between -1000 and -200 on Y: sin = 1 gives -200, sin = -1
			// gives -1000.
			float zmovementMG = -600 + FMath.Sin(ZmovementMEGADEMO) * 400f;
			// The X swing stays within ±100, and alienY stays within ±70 and is used as the Z of
			// the translation below.
			float xmovementMEGADEMO = FMath.Sin(alienZ) * 100f;
			float alienY = FMath.Sin(earthR) * 70f;
			// Pushes the starfield origin 3300 units down Y.
			float zBuffoffset = 3300f;


			
				
				// Fading out lowers both brightness values by 0.03 per frame. The background is
				// swapped only once rgb12 reaches 0, so the model changes while the scene is dark.
				// From 0.7 that takes about 24 frames.
				if(fadeOUT)
				{
					if(litCOL12>0f)
					{
						litCOL12 -= 0.03f;
					}else{
						litCOL12 = 0f;
					}
				if(rgb12 > 0f){
					rgb12 -= 0.03f;
				}else{
					rgb12= 0f;
					// Releases the old model and forces a collection before the replacement is
					// loaded.
					BackGround.Dispose();
					System.GC.Collect();
					System.Console.WriteLine("loading BG....");
					// Indices 0–9 each pick one model file and the fourth offset value applied to
					// it in the background draw call.
					if(showPLANETnum == 0)
					{
					BackGround = new BasicModel("/Application/Models_MDX/BG3.mdx", 0);
						bgScMG = 70f;
					}
					if(showPLANETnum == 1)
					{
						BackGround = new BasicModel("/Application/Models_MDX/BG7LG.mdx", 0);
						bgScMG = 40f;
					}
					if(showPLANETnum == 2)
					{
						BackGround = new BasicModel("/Application/Models_MDX/BG8.mdx", 0);
						bgScMG = 40f;
					}
					if(showPLANETnum == 3)
					{
					BackGround = new BasicModel("/Application/Models_MDX/BG4.mdx", 0);
						bgScMG = 50f;
					}
					if(showPLANETnum == 4)
					{
						BackGround = new BasicModel("/Application/Models_MDX/BG10.mdx", 0);
						bgScMG = 35f;
					}
					if(showPLANETnum == 5)
					{
						BackGround = new BasicModel("/Application/Models_MDX/BG12LG.mdx", 0);
						bgScMG = 50f;
					}
					if(showPLANETnum == 6)
					{
						BackGround = new BasicModel("/Application/Models_MDX/BG13.mdx", 0);
						bgScMG = 50f;
					}
					if(showPLANETnum == 7)
					{
						BackGround = new BasicModel("/Application/Models_MDX/BG11.mdx", 0);
						bgScMG = 80f;
					}
					if(showPLANETnum == 8)
					{
						BackGround = new BasicModel("/Application/Models_MDX/BG15.mdx", 0);
						bgScMG = 40f;
					}
					if(showPLANETnum == 9)
					{
						BackGround = new BasicModel("/Application/Models_MDX/bigmap_level_4.mdx", 0);
						bgScMG = 0f;
					}
					
					System.Console.WriteLine("BG loaded!!");
					// Fade-out hands over to fade-in in the same frame the new model is loaded.
					fadeIN = true;
					fadeOUT = false;
				}
				}

				if(fadeIN)
				{
					// rgb12 rises 0.03 per frame. From 0 it reaches 0.72 after 24 frames, and the
					// next frame clears fadeIN.
					if(rgb12 < 0.7f)
					{
						rgb12 += 0.03f;
					}else{
						fadeIN = false;
					}
				}


				BasicParameters param = program.Parameters;
				// A rotation of all zeros is identity, so this matrix is just the downward
				// translation.
				Matrix4 TopWorldMatrix = Matrix4.Translation(new Vector3(0f, -zBuffoffset,0f)) * Matrix4.RotationXyz(0.0f, 0.0f, 0.0f);


			// Draws 49 starfield copies. Copy i is turned about Y by earthR*i*0.1 + i², which
			// gives each copy a fixed spread plus a drift that grows with i. Its fourth offset
			// rises from 14.6 at i = 1 to 19.4 at i = 49.
			if(showPLANETnum <= 9){
			for(int i = 1; i < 50; i++)
				{
					Matrix4 PlaneMatrix1 = TopWorldMatrix * Matrix4.RotationXyz(0.0f, earthR*i*0.1f+i*i, i*0.1f);//y, earth rotation x/2
					param.SetPositionOffset(0.0f, 0.0f, i, bigplanets+(i*0.1f));
					StarField.SetWorldMatrix(ref PlaneMatrix1);
					StarField.Update();
					StarField.Draw(graphics, program);
				
				}


				// The background follows the three sine offsets and spins about Y with alienZ.
				Matrix4 PlaneMatrix2 = Matrix4.Translation(new Vector3(xmovementMEGADEMO,(float)zmovementMG,(float)alienY)) * Matrix4.RotationXyz(0.00f, alienZ, 0.0f);
				param.SetPositionOffset(0.0f, 0.0f,0f, bgScMG);
				BackGround.SetWorldMatrix(ref PlaneMatrix2);
				BackGround.Update();
				BackGround.Draw(graphics, program);
				}

				// Index 9 adds a second pass that spins faster (earthR*i*2) and tilts about Z by
				// up to ±8 radians with sin(alienZ).
				if(showPLANETnum == 9)
				{
					for(int i = 1; i < 50; i++)
					{
						Matrix4 PlaneMatrix1 = TopWorldMatrix * Matrix4.RotationXyz(0.0f, earthR*i*2f, i*0.001f+FMath.Sin(alienZ)*8f);//y, earth rotation x/2
						param.SetPositionOffset(0.0f, 0.0f,i*0.001f, bigplanets+(i*0.1f));

						StarField.SetWorldMatrix(ref PlaneMatrix1);
						StarField.Update();
						StarField.Draw(graphics, program);
						
					}
				}

				// Index 10 draws both starfield passes with no background. Right stops at 9, so
				// these buttons never select 10.
				if(showPLANETnum == 10)
				{
//Draw Starfields

				for(int i = 1; i < 50; i++)
				{
					Matrix4 PlaneMatrix1 = TopWorldMatrix * Matrix4.RotationXyz(0.0f, earthR*i*0.1f+i*i, i*0.1f);//y, earth rotation x/2
					param.SetPositionOffset(0.0f, 0.0f, i, bigplanets+(i*0.1f));
					StarField.SetWorldMatrix(ref PlaneMatrix1);
					StarField.Update();
					StarField.Draw(graphics, program);
					
				}

//Draw big starfield element
				for(int i = 1; i < 50; i++)
				{
					Matrix4 PlaneMatrix1 = TopWorldMatrix * Matrix4.RotationXyz(0.0f, earthR*i*2f, i*0.001f+FMath.Sin(alienZ)*8f);//y, earth rotation x/2
					param.SetPositionOffset(0.0f, 0.0f,i*0.001f, bigplanets+(i*0.1f));

					StarField.SetWorldMatrix(ref PlaneMatrix1);
					StarField.Update();
					StarField.Draw(graphics, program);
					
				}				


				}


				// Right and Left only act when no fade is running, are clamped to 0–9, and start a
				// fade-out that leads to the model swap.
				if((PadData.ButtonsDown & GamePadButtons.Right) != 0 && fadeIN == false && fadeOUT == false)
				{

					if(showPLANETnum <9){
						showPLANETnum++;
						fadeOUT = true;
					}

				}
				
				if((PadData.ButtonsDown & GamePadButtons.Left) != 0 && fadeIN == false && fadeOUT == false)
				{
					
					if(showPLANETnum > 0){
						showPLANETnum--;
						fadeOUT = true;
					}
				}

				// Cross leaves the demo, restores the brightness saved in the buffer fields,
				// clears both fades and loads BG1 as the background.
				if((PadData.ButtonsDown & GamePadButtons.Cross) != 0 && fadeIN == false && fadeOUT == false)
				{

					megademo = false;	
					rgb12 = rgb12MEGADEMO_BUFFER;
					litCOL12 = litCOL12MEGADEMO_BUFFER;
					
					fadeOUT = false;
					fadeIN = false;
					BackGround.Dispose();
					BackGround = new BasicModel("/Application/Models_MDX/BG1.mdx", 0);
				}


				// Square stops the music and resets the stopwatch that the chain timing below
				// reads.
				if((PadData.ButtonsDown & GamePadButtons.Square) != 0)//STOPS CHAIN PLAY
				{
					bgmPlayer.Stop();
					stopwatchGAME.Reset();
				}
				if((PadData.ButtonsDown & GamePadButtons.Down) != 0)
				{
					// Down and Up move menuSELECTOR2 within 0–8 and restart menuFLASH.
					if(menuSELECTOR2 <8)
					{
						menuSELECTOR2++;
						menuFLASH = 0f;
					}
				}
				if((PadData.ButtonsDown & GamePadButtons.Up) != 0)
				{
					if(menuSELECTOR2 > 0 )
					{
						menuSELECTOR2--;
						menuFLASH = 0f;
					}
				}


				#region CHAINPLAY
				// For entries 0–6, playSELECTION is called whenever the playing entry differs from
				// the selected one. Once they match and the stopwatch passes that entry's limit in
				// milliseconds, the selection advances; for example, entry 0 moves to 1 after
				// 261000 ms. Entry 6 wraps to 0 after 50000 ms. Entries 7 and 8 have no rule here.
				if(chainPLAY){
					if(menuSELECTOR2 == 0){ if(playSELECTOR != menuSELECTOR2){playSELECTION();}	if(playSELECTOR == menuSELECTOR2 && stopwatchGAME.ElapsedMilliseconds > 261000){menuSELECTOR2++;}	}
					if(menuSELECTOR2 == 1){ if(playSELECTOR != menuSELECTOR2){playSELECTION();}	if(playSELECTOR == menuSELECTOR2 && stopwatchGAME.ElapsedMilliseconds > 159000){menuSELECTOR2++;}	}
					if(menuSELECTOR2 == 2){ if(playSELECTOR != menuSELECTOR2){playSELECTION();}	if(playSELECTOR == menuSELECTOR2 && stopwatchGAME.ElapsedMilliseconds > 343000){menuSELECTOR2++;}	}
					if(menuSELECTOR2 == 3){ if(playSELECTOR != menuSELECTOR2){playSELECTION();}	if(playSELECTOR == menuSELECTOR2 && stopwatchGAME.ElapsedMilliseconds > 415000){menuSELECTOR2++;}	}
					if(menuSELECTOR2 == 4){ if(playSELECTOR != menuSELECTOR2){playSELECTION();}	if(playSELECTOR == menuSELECTOR2 && stopwatchGAME.ElapsedMilliseconds > 203000){menuSELECTOR2++;}	}
					if(menuSELECTOR2 == 5){ if(playSELECTOR != menuSELECTOR2){playSELECTION();}	if(playSELECTOR == menuSELECTOR2 && stopwatchGAME.ElapsedMilliseconds > 113000){menuSELECTOR2++;}	}
					if(menuSELECTOR2 == 6){ if(playSELECTOR != menuSELECTOR2){playSELECTION();}	if(playSELECTOR == menuSELECTOR2 && stopwatchGAME.ElapsedMilliseconds > 50000){menuSELECTOR2=0;}	}
				}
				#endregion
				
			}

		/// <summary>
		/// Plays the transition after a game ends. On a loss it steps through gameMANAGER 9.1 →
		/// 9.15 → 9.2 → 9.5 with music ramps and a drifting fleet scene; on a win it jumps straight
		/// to 9.5.
		/// </summary>
		public void GAME_OVER_SCRN(){
			title2counter = 0f;

			float zTempBigPlanets = 0f;
			// alienR is forced back to 0.0002 every frame until the final step sets it to -12.1.
			// alienZ grows 0.08 per frame and drives the drift of every model below.
			alienR = 0.0002f;
			earthR += 0.0001f;
			alienZ += .08f;
				
	
			if(playerWON == false){
				// At 9.1 the music rises 0.01 per frame to 1.0, about 100 frames, and then the
				// state becomes 9.15 to wait.
				if(gameMANAGER == 9.1f)
				{
					if(gameoverVOLUME < 1.0f){
						gameoverVOLUME += 0.01f;
						bgmPlayer.Volume		 = (float)gameoverVOLUME;
					}else{
						gameMANAGER = 9.15f;
					}
				}

				// At 9.2 the music falls 0.01 per frame while rgb12 brightens 0.08 per frame. At
				// zero it stops the music, flashes the screen white, plays slowed impact sounds
				// and moves to 9.5.
				if(gameMANAGER == 9.2f )
				{
					if(gameoverVOLUME > 0.0f){
						gameoverVOLUME -= 0.01f;
						bgmPlayer.Volume		 = (float)gameoverVOLUME;
						rgb12 += 0.08f;
					}else{
						bgmPlayer.Loop = false;
						bgmPlayer.Stop();
						SampleDraw.FillRect(0xFFFFFFFF, 0, 0, graphics.Screen.Width, graphics.Screen.Height);
						soundFallDown.Volume	 = 0.99f;
						soundFallDown.PlaybackRate	 = 0.22f;
						soundFallDown.Loop	 = false;
						soundFallDown.Play();
						soundPlayerHit.Volume	 = 0.99f;
						soundPlayerHit.PlaybackRate	 = 0.32f;
						soundPlayerHit.Loop	 = false;
						soundPlayerHit.Play();
						soundFallDown.Volume	 = 0.99f;
						soundFallDown.PlaybackRate	 = 0.42f;
						soundFallDown.Loop	 = false;
						soundFallDown.Play();
						
		
						// These resets are the starting values GAMEOVER_2 reads: colorR 1 for its
						// fade, zoomer 20 for its delay, and gameover1counter 3.14 for its sine.
						gameover3counter = 0f;
						gameover2counter = 0f;
		
						alienZ = 0f;
						alienR = -12.1f;
						gameMANAGER = 9.5f;
						gameoverVOLUME = 0.0f;
						colorR = 1.0f;
						gameover1counter = 3.14f;
						zoomer = 20f;
		
					}
				}

				// Circle or Cross only counts at 9.15, meaning after the volume ramp has finished.
				if((PadData.ButtonsDown & GamePadButtons.Circle) != 0 || ((PadData.ButtonsDown & GamePadButtons.Cross) != 0))
				{
					if(gameMANAGER == 9.15f)
					{
						gameMANAGER = 9.2f;
					}
					
				}
				

					
					// Without a press, once alienZ passes 250 (about 3125 frames at 0.08) the same
					// fade, flash and reset run by themselves, and the game-over music is also
					// disposed.
					if(alienZ > 250 && gameMANAGER == 9.15f )
				{
					if(gameoverVOLUME > 0.0f){
						gameoverVOLUME -= 0.01f;
						bgmPlayer.Volume		 = (float)gameoverVOLUME;
						rgb12 += 0.08f;
					}else{

					soundFallDown.Volume	 = 0.99f;
					soundFallDown.PlaybackRate	 = 0.22f;
					soundFallDown.Loop	 = false;
					soundFallDown.Play();
					soundPlayerHit.Volume	 = 0.99f;
					soundPlayerHit.PlaybackRate	 = 0.32f;
					soundPlayerHit.Loop	= false;
					soundPlayerHit.Play();
					soundFallDown.Volume	 = 0.99f;
					soundFallDown.PlaybackRate	 = 0.42f;
					soundFallDown.Loop	 = false;
					soundFallDown.Play();
					
					SampleDraw.FillRect(0xFFFFFFFF, 0, 0, graphics.Screen.Width, graphics.Screen.Height);
					
					bgmPlayer.Loop = false;
					
					bgmPlayer.Stop();
					
					DISPOSE_GAMEOVER_MUSIC();
					gameMANAGER = 9.5f;

					gameover3counter = 0f;
					gameover2counter = 0f;
					alienZ = 0f;
					alienR = -12.1f;
					gameMANAGER = 9.5f;
					gameoverVOLUME = 0.0f;
					colorR = 1.0f;
					gameover1counter = 3.14f;
					zoomer = 20f;
					}
				}

				BasicParameters param = program.Parameters;
				
				// The background is tilted -35° on X, spun by earthR, and sinks as alienZ grows.
				Matrix4 PlaneMatrix = Matrix4.Translation(new Vector3(0.0f, -100f- alienZ, 400f)) * Matrix4.RotationXyz(FMath.Radians(-35f), earthR, FMath.Radians(0));
				param.SetPositionOffset(0.0f, 0.0f,0f, 70f);
				BackGround.SetWorldMatrix(ref PlaneMatrix);
				BackGround.Update();
				BackGround.Draw(graphics, program);
				
				// The starfield origin drops 5 units per unit of alienZ: 3000 at the start, 4250
				// at alienZ 250.
				zTempBigPlanets = 3000f+(alienZ*5);
				
				Matrix4 TopWorldMatrix = Matrix4.Translation(new Vector3(0.0f, -zTempBigPlanets,0f)) * Matrix4.RotationXyz(0.0f, 0.0f, 0.0f);
				for(int i = 1; i < 50; i++)
				{
					Matrix4 PlaneMatrix1 = TopWorldMatrix * Matrix4.RotationXyz(0.0f, i*0.1f+i*i, i*0.1f);//y, earth rotation x/2
					param.SetPositionOffset(0.0f, 0.0f, i, 14.5f+(i*0.1f));
					StarField.SetWorldMatrix(ref PlaneMatrix1);
					StarField.Update();
					StarField.Draw(graphics, program);
					
				}


				// Every ship and the bomb share this one matrix. Each draw is placed only by its
				// own SetPositionOffset values, so the fleet moves as one group.
				Matrix4 BackPlaneMatrix = Matrix4.Translation(new Vector3(1f, -alienZ/3f,-45f+alienZ)) * Matrix4.RotationXyz(0.2f, alienR, 0.0f);//java3d RotationXYZ
				param.SetPositionOffset(-30f,10f,14f,7);
				Ufo2.SetWorldMatrix(ref BackPlaneMatrix);
				Ufo2.Update();
				Ufo2.Draw(graphics, program);

				param.SetPositionOffset(10f,-0f,10f,7);
				Ufo2.SetWorldMatrix(ref BackPlaneMatrix);
				Ufo2.Update();
				Ufo2.Draw(graphics, program);


				param.SetPositionOffset(-13f,-13f,30f,7);
				Ufo5.SetWorldMatrix(ref BackPlaneMatrix);
				Ufo5.Update();
				Ufo5.Draw(graphics, program);



				// The bomb's Z offset stays at 49 until alienZ passes 28, then follows it; alienZ
				// 40 gives 61.
				float zTemp = 0f;
				if(alienZ > 28){zTemp = alienZ-28;}
				param.SetPositionOffset(-13f,-13f, 49f+zTemp,13.5f);
				Bomb.SetWorldMatrix(ref BackPlaneMatrix);
				Bomb.Update();
				Bomb.Draw(graphics, program);
				
				
				param.SetPositionOffset(0f,40f,20f,7);
				Ufo4.SetWorldMatrix(ref BackPlaneMatrix);
				Ufo4.Update();
				Ufo4.Draw(graphics, program);

				
				param.SetPositionOffset(20f,70f,0f,7);
				Ufo2.SetWorldMatrix(ref BackPlaneMatrix);
				Ufo2.Update();
				Ufo2.Draw(graphics, program);


				param.SetPositionOffset(-10f,80f,20f,5);
				Ufo4.SetWorldMatrix(ref BackPlaneMatrix);
				Ufo4.Update();
				Ufo4.Draw(graphics, program);

				param.SetPositionOffset(15f,110f,30f,7);
				Ufo4.SetWorldMatrix(ref BackPlaneMatrix);
				Ufo4.Update();
				Ufo4.Draw(graphics, program);
				
				
				param.SetPositionOffset(-10f,120f,10f,6);
				Ufo2.SetWorldMatrix(ref BackPlaneMatrix);
				Ufo2.Update();
				Ufo2.Draw(graphics, program);
				
				param.SetPositionOffset(-10f,100f,110f,27);
				Ufo6.SetWorldMatrix(ref BackPlaneMatrix);
				Ufo6.Update();
				Ufo6.Draw(graphics, program);

				param.SetPositionOffset(20f,133f,-10f,7);
				Ufo2.SetWorldMatrix(ref BackPlaneMatrix);
				Ufo2.Update();
				Ufo2.Draw(graphics, program);



				param.SetPositionOffset(-40f,140f,0f,7);
				Ufo4.SetWorldMatrix(ref BackPlaneMatrix);
				Ufo4.Update();
				Ufo4.Draw(graphics, program);

				param.SetPositionOffset(-10f,164f,10f,7);
				Ufo4.SetWorldMatrix(ref BackPlaneMatrix);
				Ufo4.Update();
				Ufo4.Draw(graphics, program);
				}
			// On a win, 9.1 sets full volume and colorR 0 and goes to 9.5 directly. 9.15 instead
			// plays the impact sounds and white flash and sets colorR to 1.
			if(playerWON == true)
			{
				
				if(gameMANAGER == 9.1f)
				{
					gameoverVOLUME		 = 1.0d;
					bgmPlayer.Volume		 = (float)gameoverVOLUME;
					colorR = 0f;
					gameover1counter = 3.14f;
					zoomer = 20f;
					gameover3counter = 0f;
					gameMANAGER = 9.5f;
				}
				
				if(gameMANAGER == 9.15f)
				{
					soundFallDown.Volume	 = 0.99f;
					soundFallDown.PlaybackRate	 = 0.22f;
					soundFallDown.Loop	 = false;
					soundFallDown.Play();
					soundPlayerHit.Volume	 = 0.99f;
					soundPlayerHit.PlaybackRate	 = 0.32f;
					soundPlayerHit.Loop	 = false;
					soundPlayerHit.Play();
					soundFallDown.Volume	 = 0.99f;
					soundFallDown.PlaybackRate	 = 0.42f;
					soundFallDown.Loop	 = false;
					soundFallDown.Play();
					SampleDraw.FillRect(0xFFFFFFFF, 0, 0, graphics.Screen.Width, graphics.Screen.Height);
					gameover3counter = 0f;
					gameover2counter = 0f;
					colorR = 1.0f;
					gameoverVOLUME = 0.0d;
					gameover1counter = 3.14f;
					zoomer = 20f;
					gameMANAGER = 9.5f;
				}

			}
		}

		/// <summary>
		/// Draws the results screen. A loss shows the fading alien scene and waits for Circle or
		/// Cross to set gameMANAGER to 10. A win shows a rotating scene, bonus and fade-out. Both
		/// then print score, shots and accuracy.
		/// </summary>
		public void GAMEOVER_2()
		{
			title2counter = 0f;
			string histo;
			int bonus = 0;
			
			BasicParameters param = program.Parameters;
			
			if(playerWON == false){
				
				rgb12 = rgbMAX12;
				// colorR falls 0.003 per frame from 1, about 334 frames, and is clamped at exactly
				// 0. The starfield appears only after that, and the exact comparison in the input
				// check depends on this clamp.
				if(colorR > 0f)
				{
					colorR -= 0.003f;
				}else{
					colorR = 0f;
					
					gameover3counter += 0.001f;
					float zTempBigPlanets = 3000f;
					// Math.Sin(0) is 0, so only the Y rotation from gameover3counter takes effect.
					Matrix4 TopWorldMatrix = Matrix4.Translation(new Vector3(0.0f, -zTempBigPlanets,0f)) * Matrix4.RotationXyz(0.0f, gameover3counter, (float)Math.Sin(0) *0.2f);
					for(int i = 1; i < 20; i++)
					{
						Matrix4 PlaneMatrix1 = TopWorldMatrix * Matrix4.RotationXyz(0.0f, i*0.1f+i*i, i*0.1f);//y, earth rotation x/2
						param.SetPositionOffset(0.0f, 0.0f, i, 14.5f+(i*0.1f));
						StarField.SetWorldMatrix(ref PlaneMatrix1);
						StarField.Update();
						StarField.Draw(graphics, program);
						
					}
					
				}

				
				// The model's X is 40·cos(gameover2counter), so it slides from +40 to -40 over
				// about 393 frames and is not drawn after that.
				if(gameover2counter < 3.14)
				{
					
					gameover2counter += 0.008f;
					
					Matrix4 WalrusBackPlaneMatrix1 = Matrix4.Translation(new Vector3(0f-(float)-Math.Cos(gameover2counter) *40f,13,-10)) * Matrix4.RotationXyz(FMath.Radians(-360), (float)-Math.Sin(gameover1counter) *0f,0f);//java3d RotationXYZ
					param.SetPositionOffset(0,0,0,3);
					Gameover.SetWorldMatrix(ref WalrusBackPlaneMatrix1);
					Gameover.Update();
					Gameover.Draw(graphics, program);
					
				}
				
				
				// zoomer delays the alien motion by 250 frames (20 / 0.08). After that, alienZ is
				// recomputed as sin(gameover1counter)/100, staying within ±0.01, while it is below
				// 0.01, and alienR accumulates it.
				if(zoomer > 0f)
				{
					
					zoomer -= 0.08f;
				}else{
					alienR += alienZ;
					
					if(alienZ < 0.01f)
					{
						alienZ = (float)Math.Sin(gameover1counter) /100;
					}
					gameover1counter	 += 0.02f;
				}
				
				// X depends on colorR: at colorR 1 it is 250 − 0.540·250.1 ≈ 115, and at colorR 0
				// it is about −0.1, so the face slides in as the fade ends. alienR adds a ±27.1
				// sway.
				Matrix4 alienB22 = Matrix4.Translation(new Vector3((float)(250-Math.Cos(colorR) *250.1f+Math.Sin(alienR) *27.1f),-20+(float)Math.Cos((double)(1f+alienR*2))*20.0f,-23f+(float)Math.Cos((double)(alienR+2f))*12.1f)) * Matrix4.RotationXyz(FMath.Radians(-360), 0f,(float)Math.Sin((double)(alienR*7))*0.1f);//java3d RotationXYZ
				param.SetPositionOffset(0,0,0,45);
				Alienface.SetWorldMatrix(ref alienB22);
				Alienface.Update();
				Alienface.Draw(graphics, program);
				
				if(((PadData.ButtonsDown & GamePadButtons.Circle) != 0 || ((PadData.ButtonsDown & GamePadButtons.Cross) != 0))  && colorR == 0f)
				{
					// Moving to 10 also zeroes the four colour bytes.
					gameMANAGER = 10;
					colorBYTE1 = 0;
					colorBYTE2 = 0;
					colorBYTE3 = 0;
					colorBYTE4 = 0;
				}
			}
			
			if(playerWON)
			{
				
				// The win view keeps brightness fixed and draws 49 slowly turning starfield
				// copies.
				rgb12 = 0.5f;
				colorR = 0f;
				gameover1counter = 0f;
				
				gameover3counter += 0.001f;
				float zTempBigPlanets = 3000f;
				Matrix4 TopWorldMatrix = Matrix4.Translation(new Vector3(0.0f, -zTempBigPlanets,0f));
				for(int i = 1; i < 50; i++)
				{
					Matrix4 PlaneMatrix1 = TopWorldMatrix *  Matrix4.RotationXyz(0.0f, (gameover3counter*i*0.1f)+i*i, i*0.1f);//y, earth rotation x/2
					param.SetPositionOffset(0.0f, 0.0f, i, 14.5f+(i*0.1f));
					StarField.SetWorldMatrix(ref PlaneMatrix1);
					StarField.Update();
					StarField.Draw(graphics, program);
					
				}
				
				Matrix4 alienB22 = Matrix4.Translation(new Vector3(0f,-40,0)) * Matrix4.RotationXyz(0f, gameover3counter,0f);//java3d RotationXYZ
				// The fourth offset bobs between 7 and 9 with sin(gameover3counter).
				param.SetPositionOffset(0,0,0,8+(float)Math.Sin(gameover3counter));
				Gameover.SetWorldMatrix(ref alienB22);
				Gameover.Update();
				Gameover.Draw(graphics, program);
				
				
				
				// Circle sets 9.51, which fades the music 0.01 per frame. At zero it stops the
				// player and moves to state 10.
				if((PadData.ButtonsDown & GamePadButtons.Circle) != 0)
				{
					gameMANAGER = 9.51f;
				}
				

					if(gameMANAGER == 9.51f)
					{
						if(gameoverVOLUME > 0.0f){
							gameoverVOLUME -= 0.01f;
							bgmPlayer.Volume		 = (float)gameoverVOLUME;
						}else{
							bgmPlayer.Loop = false;
							bgmPlayer.Stop();
							gameMANAGER = 10;
							
							gameoverVOLUME = 0.0f;
						}
					}
				
				// The text is drawn twice, one pixel apart in two colours, for a shadowed look.
				SampleDraw.DrawText("WELL DONE, YOU HAVE DEFEATED THE ENEMY!", 0xFF0000FF, graphics.Screen.Width/2-241, graphics.Screen.Height/2-100);
				SampleDraw.DrawText("WELL DONE, YOU HAVE DEFEATED THE ENEMY! ", 0xFFFFFFFF, graphics.Screen.Width/2-240, graphics.Screen.Height/2-100);
				
				SampleDraw.DrawText("BONUS :               ", 0xFFFFFFFF, 	graphics.Screen.Width/2 - 200, 	graphics.Screen.Height/2	 - 30);
				// The bonus is the negated aggressivity times ten, truncated; for example, −12.34
				// gives 123. On a loss bonus stays 0.
				bonus	 = (int)(-agressivityMETER * 10f);
				histo = bonus.ToString();
				SampleDraw.DrawText(histo,0xFFFFFFFF,  graphics.Screen.Width/2 - 200 + 350, 	graphics.Screen.Height/2	 - 30);
				SampleDraw.RemoveSprite(histo);
				
				// Zeroing continueFUND on a win keeps the continue block below from running.
				continueFUND = 0;
			}	
		
			
			
			SampleDraw.DrawText("SCORE :               ", 0xFFFFFFFF, 	graphics.Screen.Width/2 - 200, 	graphics.Screen.Height/2);
			// The shown score adds the bonus without changing totalSCORE.
			int totSCORE = totalSCORE + bonus;
			histo = totSCORE.ToString();
			SampleDraw.DrawText(histo,0xFFFFFFFF,  graphics.Screen.Width/2 - 200 + 350, 	graphics.Screen.Height/2);
			SampleDraw.RemoveSprite(histo);
			
			
			SampleDraw.DrawText("SHOOTS FIRED :               ", 0xFFFFFFFF, 	graphics.Screen.Width/2 - 200, 	graphics.Screen.Height/2	 + 30);
			histo = totalSHOOTS_FIRED.ToString();		 
			SampleDraw.DrawText(histo,0xFFFFFFFF,  graphics.Screen.Width/2 - 200 + 350, 	graphics.Screen.Height/2 + 30);
			SampleDraw.RemoveSprite(histo);
			
			SampleDraw.DrawText("ACCURACY :               ", 0xFFFFFFFF, 	graphics.Screen.Width/2 - 200, 	graphics.Screen.Height/2	 + 60);
			SampleDraw.DrawText(" %               ", 0xFFFFFFFF,  graphics.Screen.Width/2 - 200 + 385, 	graphics.Screen.Height/2 + 60);
			int perc = 0;
			float percF = 0f;
			// The zero-shot guard avoids dividing by zero, leaving 0%. Otherwise the result is
			// truncated; for example, 45 hits of 60 gives 75.
			if(totalSHOOTS_FIRED > 0){ percF = (totalSHOOTS_HITS / (float)totalSHOOTS_FIRED)*100; }
			perc	 = (int)percF;
			
			histo = perc.ToString();
			SampleDraw.DrawText(histo,0xFFFFFFFF,  graphics.Screen.Width/2 - 200 + 350, 	graphics.Screen.Height/2 + 60);
			SampleDraw.RemoveSprite(histo);
			
			
			// A fund of at least 500 buys a continue: 730 leaves a budget of 230. GAME_CONTINUE is
			// set to 1 on every frame this holds.
			if(continueFUND >= 500)
			{
				int offY = - 60;
				SampleDraw.DrawText("CONTINUE SUCCESSFULLY ACTIVATED, BUDGET:", 0xFFFFFFFF, 	graphics.Screen.Width/2 - 270, 	graphics.Screen.Height/2	 + offY);
				continueBUDGET = continueFUND - 500;
				histo = continueBUDGET.ToString();
				SampleDraw.DrawText(histo,0xFFFFFFFF,  graphics.Screen.Width/2 - 200 + 435, 	graphics.Screen.Height/2 + offY);
				SampleDraw.RemoveSprite(histo);

				GAME_CONTINUE = 1;
			}
			

			}
		
		}
}
