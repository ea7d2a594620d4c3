/*
 * Runs one step of the instructions screen. It fades the current instruction picture out, swaps in
 * the background model chosen by showPLANETnum, and fades it back in. It then draws that model
 * and, unless a fade-out is running, the caption box and the text in the selected language. Left
 * and Right move between pages 0 and 30 (29 when SYSTEM_DETECT is 2), but only while no fade is
 * running, and each step starts a fade-out that performs the model swap. Triangle leaves the
 * screen, and the background music moves through five tracks by elapsed time.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Audio;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.Model;

namespace Sce.PlayStation.Framework
{
	public partial class GameFramework : IDisposable
	{
		/// <summary>
		/// Each call does only a small part of the work and keeps its progress in the shared fields
		/// fadeOUT, fadeIN, rgb12 and showPLANETnum, so a fade finishes only after many calls.
		/// </summary>
		public void INSTRUCTIONS()
		{
			if(fadeOUT == true)
			{
				// litCOL12 dims along with rgb12, but nothing in this method raises it again; only
				// the Triangle exit restores it from its buffer.
				if(litCOL12 > 0) { litCOL12 -= 0.03f; } else { litCOL12 = 0; }
					
				// From 0.7 it takes about 24 decrements to drop below zero; the next call clamps
				// it to 0 and does the swap, so the new picture loads while the screen is dark.
				if(rgb12 > 0) { rgb12 -= 0.03f; } else
				{
					rgb12 = 0;
					
					// The old model is disposed and a collection forced before the next model is
					// loaded.
					BackGround.Dispose();
					GC.Collect();
					Console.WriteLine("loading BG....");
					// Each page index maps to one model file, but the file numbers do not follow
					// the index order; pages 29 and 30 both load empty.mdx, and every page uses
					// the scale value 8.5.
					if (showPLANETnum == 0) { BackGround = new BasicModel("/Application/Models_MDX/instr0.mdx", 0); bgScMG = 8.5f; }
					if (showPLANETnum == 1) { BackGround = new BasicModel("/Application/Models_MDX/instr7.mdx", 0); bgScMG = 8.5f; }
					if (showPLANETnum == 2) { BackGround = new BasicModel("/Application/Models_MDX/instr28.mdx", 0); bgScMG = 8.5f;  }
					if (showPLANETnum == 3) { BackGround = new BasicModel("/Application/Models_MDX/instr1.mdx", 0); bgScMG = 8.5f;  }
					if (showPLANETnum == 4) { BackGround = new BasicModel("/Application/Models_MDX/instr2.mdx", 0); bgScMG = 8.5f;  }
					if (showPLANETnum == 5) { BackGround = new BasicModel("/Application/Models_MDX/instr3.mdx", 0); bgScMG = 8.5f;  }
					if (showPLANETnum == 6) { BackGround = new BasicModel("/Application/Models_MDX/instr4.mdx", 0); bgScMG = 8.5f;  }
					if (showPLANETnum == 7) { BackGround = new BasicModel("/Application/Models_MDX/instr5.mdx", 0); bgScMG = 8.5f;  }
					if (showPLANETnum == 8) { BackGround = new BasicModel("/Application/Models_MDX/instr6.mdx", 0); bgScMG = 8.5f;  }
					if (showPLANETnum == 9) { BackGround = new BasicModel("/Application/Models_MDX/instr8.mdx", 0); bgScMG = 8.5f;  }
					if (showPLANETnum == 10) { BackGround = new BasicModel("/Application/Models_MDX/instr9.mdx", 0); bgScMG = 8.5f;  }
					if (showPLANETnum == 11) { BackGround = new BasicModel("/Application/Models_MDX/instr10.mdx", 0); bgScMG = 8.5f;  }
					if (showPLANETnum == 12) { BackGround = new BasicModel("/Application/Models_MDX/instr11.mdx", 0); bgScMG = 8.5f;  }
					if (showPLANETnum == 13) { BackGround = new BasicModel("/Application/Models_MDX/instr12.mdx", 0); bgScMG = 8.5f;  }
					if (showPLANETnum == 14) { BackGround = new BasicModel("/Application/Models_MDX/instr13.mdx", 0); bgScMG = 8.5f;  }
					if (showPLANETnum == 15) { BackGround = new BasicModel("/Application/Models_MDX/instr14.mdx", 0); bgScMG = 8.5f;  }
					if (showPLANETnum == 16) { BackGround = new BasicModel("/Application/Models_MDX/instr15.mdx", 0); bgScMG = 8.5f;  }
					if (showPLANETnum == 17) { BackGround = new BasicModel("/Application/Models_MDX/instr16.mdx", 0); bgScMG = 8.5f;  }
					if (showPLANETnum == 18) { BackGround = new BasicModel("/Application/Models_MDX/instr17.mdx", 0); bgScMG = 8.5f;  }
					if (showPLANETnum == 19) { BackGround = new BasicModel("/Application/Models_MDX/instr18.mdx", 0); bgScMG = 8.5f;  }
					if (showPLANETnum == 20) { BackGround = new BasicModel("/Application/Models_MDX/instr19.mdx", 0); bgScMG = 8.5f;  }
					if (showPLANETnum == 21) { BackGround = new BasicModel("/Application/Models_MDX/instr20.mdx", 0); bgScMG = 8.5f;  }
					if (showPLANETnum == 22) { BackGround = new BasicModel("/Application/Models_MDX/instr21.mdx", 0); bgScMG = 8.5f;  }
					if (showPLANETnum == 23) { BackGround = new BasicModel("/Application/Models_MDX/instr22.mdx", 0); bgScMG = 8.5f;  }
					if (showPLANETnum == 24) { BackGround = new BasicModel("/Application/Models_MDX/instr23.mdx", 0); bgScMG = 8.5f;  }
					if (showPLANETnum == 25) { BackGround = new BasicModel("/Application/Models_MDX/instr24.mdx", 0); bgScMG = 8.5f;  }
					if (showPLANETnum == 26) { BackGround = new BasicModel("/Application/Models_MDX/instr25.mdx", 0); bgScMG = 8.5f;  }
					if (showPLANETnum == 27) { BackGround = new BasicModel("/Application/Models_MDX/instr26.mdx", 0); bgScMG = 8.5f;  }
					if (showPLANETnum == 28) { BackGround = new BasicModel("/Application/Models_MDX/instr27.mdx", 0); bgScMG = 8.5f;  }
					if (showPLANETnum == 29) { BackGround = new BasicModel("/Application/Models_MDX/empty.mdx", 0); bgScMG = 8.5f;  }
					if (showPLANETnum == 30) { BackGround = new BasicModel("/Application/Models_MDX/empty.mdx", 0); bgScMG = 8.5f;  }
					Console.WriteLine("INSTUCTION PICTURE loaded!!");
					
					// Setting these flags hands control to the fade-in below, which starts in this
					// same call.
					fadeIN = true;
					fadeOUT = false;
					
				}
			}

			if(fadeIN == true)
			{
					
				// Starting from 0 and rising 0.03 per call, it reaches about 0.72 after 24 steps,
				// and the next call ends the fade.
				if(rgb12 < 0.7f) { rgb12 += 0.03f; } else { fadeIN = false; }
						
			}
			
			//BACKGROUND DRAW
			var MODELPARA = program.Parameters;
			// The model sits 1.8 units back along Z with no rotation, and bgScMG is passed as the
			// fourth offset component.
			Matrix4 MODELMATRIX = Matrix4.Translation(new Vector3(0f,0f,-1.8f)) * Matrix4.RotationXyz(0f,0f,0f);
			MODELPARA.SetPositionOffset(0f, 0f, 0f, bgScMG);;
			BackGround.SetWorldMatrix(ref MODELMATRIX);
			BackGround.Update();
			BackGround.Draw(graphics, program);
			
									
			// The caption, text, input and music are handled only while no fade-out is running, so
			// during a fade-out buttons are ignored and the track timer is not checked.
			if(fadeOUT == false)
			{
				textSHIFT = 40;
				textxx = 470;
				// textSHIFT and textxx default to 40 and 470 and are overridden for SYSTEM_DETECT
				// 1, before the text routines below run.
				if (SYSTEM_DETECT == 1)
				{
					textSHIFT = -53;
					textxx = 440;
				}				
								
				// Pages 0, 29 and 30 get no caption box. The box is a white rectangle with a dark
				// one inset 2 pixels inside it, which leaves a 2-pixel border; its position and
				// height depend on SYSTEM_DETECT.
				if (showPLANETnum > 0 && showPLANETnum <= 28)
				{				
					if (SYSTEM_DETECT == 0)
					{					
						SampleDraw.FillRect(0xffffffff, 0, 442, 959, 101);
						SampleDraw.FillRect(0xff000033, 2, 444, 955, 97);
					}
					if (SYSTEM_DETECT == 1)
					{					
	            		SampleDraw.FillRect(0xffffffff, 0, 631, graphics.Screen.Width , 145);					
	            		SampleDraw.FillRect(0xff000033, 2, 633, graphics.Screen.Width - 4, 141);
					}
					if (SYSTEM_DETECT == 2)
					{					
						SampleDraw.FillRect(0xffffffff, 0, 390, graphics.Screen.Width, 87);
						SampleDraw.FillRect(0xff000033, 2, 392, graphics.Screen.Width - 4, 83);
					}					
				}
								
				// When SYSTEM_DETECT is 2, every language falls through to englishSHORT, because
				// all the other calls require it not to be 2; otherwise languageSELECT values 1 to
				// 10 each pick one routine.
				if (SYSTEM_DETECT != 2 && languageSELECT == 1) { englishFULL(); };				
				if (SYSTEM_DETECT == 2 || languageSELECT == 2) { englishSHORT(); };
				if (SYSTEM_DETECT != 2 && languageSELECT == 3) { dutchSHORT(); };
				if (SYSTEM_DETECT != 2 && languageSELECT == 4) { frenchSHORT(); };
				if (SYSTEM_DETECT != 2 && languageSELECT == 5) { germanSHORT(); };
				if (SYSTEM_DETECT != 2 && languageSELECT == 6) { italianSHORT(); };
				if (SYSTEM_DETECT != 2 && languageSELECT == 7) { japaneseSHORT(); };
				if (SYSTEM_DETECT != 2 && languageSELECT == 8) { norwegianSHORT(); };
				if (SYSTEM_DETECT != 2 && languageSELECT == 9) { polishSHORT(); };
				if (SYSTEM_DETECT != 2 && languageSELECT == 10) { spanishSHORT(); };
				
//////////////////////////////////////////////////////////////////////////////////////				
//NEXT - PREV COMMANDS				
				if ((PadData.ButtonsDown & GamePadButtons.Right) != 0)
				{
							
					if(fadeIN==false && fadeOUT==false)
					{
						// For example, with SYSTEM_DETECT 2 on page 29 Right does nothing, so that
						// mode stops one page earlier.
						if (showPLANETnum<30 && SYSTEM_DETECT != 2) { showPLANETnum++; fadeOUT = true; }
						if (showPLANETnum<29 && SYSTEM_DETECT == 2) { showPLANETnum++; fadeOUT = true; }
					}
				}
						
				if ((PadData.ButtonsDown & GamePadButtons.Left) != 0)
				{
					if(fadeIN==false && fadeOUT==false)
					{
						if (showPLANETnum>0) { showPLANETnum--; fadeOUT = true; }
					}
				}
				
				// Triangle ends the instructions at once: both fade flags are cleared, the
				// brightness values come back from their buffers, and BG1 replaces the instruction
				// model before INSTRUCTIONS_DISPOSE runs.
				if ((PadData.ButtonsDown & GamePadButtons.Triangle) != 0)//SKIP INSTRUCTIONS
				{
					if(fadeIN==false && fadeOUT==false)
					{
						instructions = false;
						rgb12 = rgb12MEGADEMO_BUFFER;
						litCOL12 = litCOL12MEGADEMO_BUFFER;
						fadeOUT = false;
						fadeIN = false;
						BackGround.Dispose();
						BackGround = new BasicModel("/Application/Models_MDX/BG1.mdx", 0);
						INSTRUCTIONS_DISPOSE();
					}
				}

					// When the wanted track menuSELECTOR2 differs from playSELECTOR, playSELECTION
					// is called; once they match and stopwatchGAME passes that track's limit, the
					// next track is chosen. Because the blocks run in order, the following block
					// calls playSELECTION within the same call.
					if(menuSELECTOR2 == 0)
					{
						if(playSELECTOR != menuSELECTOR2) { playSELECTION(); }
						if(playSELECTOR == menuSELECTOR2 && stopwatchGAME.ElapsedMilliseconds > 261000) //4:21
						{
							menuSELECTOR2++;
						}
					}
					if(menuSELECTOR2 == 1)
					{
						if(playSELECTOR != menuSELECTOR2) { playSELECTION(); }
						if(playSELECTOR == menuSELECTOR2 && stopwatchGAME.ElapsedMilliseconds > 159000) //2:39
						{
							menuSELECTOR2++;
						}
					}
					if(menuSELECTOR2 == 2)
					{
						if(playSELECTOR != menuSELECTOR2) { playSELECTION(); }
						if(playSELECTOR == menuSELECTOR2 && stopwatchGAME.ElapsedMilliseconds > 343000) //5:43
						{
							menuSELECTOR2++;
						}
					}
					if(menuSELECTOR2 == 3)
					{
						if(playSELECTOR != menuSELECTOR2) { playSELECTION(); }
						if(playSELECTOR == menuSELECTOR2 && stopwatchGAME.ElapsedMilliseconds > 415000) //6:55
						{
							menuSELECTOR2++;
						}
					}
					if(menuSELECTOR2 == 4)
					{
						if(playSELECTOR != menuSELECTOR2) { playSELECTION(); }
						if(playSELECTOR == menuSELECTOR2 && stopwatchGAME.ElapsedMilliseconds > 203000) //3:23
						{
							menuSELECTOR2++;
						}
					}
					// After track 4 the index wraps to 0, and since block 0 has already run, its
					// playSELECTION call happens on the next call.
					if(menuSELECTOR2 > 4) { menuSELECTOR2 = 0; }
			}
        }
    }
}
