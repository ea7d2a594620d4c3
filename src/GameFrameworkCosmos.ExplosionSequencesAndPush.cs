/*
 * Runs timed, multi-stage explosion effects and applies collision push movement, along with a few
 * alien-base timeline steps. A caller loads the explSEQ*t staging fields and reserves one of
 * explMAX slots with EXPLOSION_SEQ_INIT. EXPLOSION_SEQ_UPDATE then advances every active slot by
 * one counter step per call. At fixed counter values it plays sounds, calls EXPLOSION_INIT and
 * raises particle requests, then frees the slot. Explosion and particle settings travel through
 * shared fields that are assigned just before each call or flag. The push methods turn
 * plyPUSHangle and plyPUSHspeed into an x/y displacement, and the alien-base methods step a
 * travel, rise and arrive state machine and run a periodic enemy respawn check.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Audio;

namespace Sce.PlayStation.Framework
{
    public partial class GameFrameworkCosmos : GameFramework
    {
		/// <summary>
		/// Raised by all three push methods whenever they act; nothing in these methods clears it.
		/// </summary>
		public bool collisionSHAKE_FL;
		/// <summary>
		/// Amount taken from plyPUSHspeed on each active COLLISION_PUSH call, so it sets how fast a
		/// push fades; at 0.01 a starting speed of 0.05 lasts about five calls.
		/// </summary>
		public float plyPUSHslowdown = 0.01f;
		/// <summary>
		/// Staging values for EXPLOSION_INIT. In EXPLOSION_SEQ_UPDATE, every call sets all of these
		/// together with explXt and explYt first, so no stage inherits values left by an earlier
		/// stage.
		/// </summary>
		public float explZt;
		public float explRt;
		public int explTYPEt;
		public float explSPDt;
		public int explMINt;
		public int explMAXt;
		/// <summary>
		/// Parallel per-slot arrays; a field initializer uses explMAX, so it must be static or
		/// constant. A slot is in use while its flag is nonzero, type picks the stage script,
		/// counter is the step reached, and X/Y/Z/R are the position and radius copied when the
		/// slot is reserved.
		/// </summary>
		public int[] explSEQflag = new int[explMAX];
		public int[] explSEQtype = new int[explMAX];
		public int[] explSEQcounter = new int[explMAX];
		public float[] explSEQX = new float[explMAX];
		public float[] explSEQY = new float[explMAX];
		public float[] explSEQZ = new float[explMAX];
		public float[] explSEQR = new float[explMAX];
		/// <summary>
		/// Margin added on every side of the minX..maxX and minY..maxY window when deciding whether
		/// a sequence's sound plays; with a margin of 2 and bounds -10..10, a point at x = 11 still
		/// passes.
		/// </summary>
		private float areaEXTENDER;
		/// <summary>
		/// Phase of ALIEN_BASE_MOVEMENT: 0 travelling to the end point, 1 rising in Z, 2 arrived.
		/// </summary>
		public int abSHflag;
		/// <summary>
		/// Heading in radians; Sin gives the X step and Cos the Y step, so an angle of 0 moves only
		/// along +Y.
		/// </summary>
		public float abSHtravelANGLE;
//-----------------------------------------------------------------------------------------------------------
		public void EXPLOSION_SEQ_UPDATE()
		{
			// A slot reserved with counter 0 matches no stage on its first update and only moves
			// to 1, so stage 1 fires on the second call. Each type's block checks the counter
			// against its own step numbers. The comparison that ends the script zeroes flag and
			// counter; otherwise the counter is incremented.
			for (int i = 0; i < explMAX; i++) 
				{
					if(explSEQflag[i] > 0 && explSEQtype[i] == 1)
						{
							if(explSEQcounter[i] == 1)
							{
								// The stored position plus the eXX/eYY offset is tested against
								// the widened bounds. Only the sound depends on this test; the
								// explosion below starts wherever the slot is.
								float _eXX = explSEQX[i] + eXX;
								float _eYY = explSEQY[i] + eYY;
								if(_eXX > minX-areaEXTENDER && _eXX < maxX + areaEXTENDER && _eYY > minY-areaEXTENDER && _eYY < maxY + areaEXTENDER)
								{		
									soundPlayerHit.PlaybackRate = 0.30f;  
									soundPlayerHit.Volume = 1f;  
									soundPlayerHit.Play(); 
								}
								// The first stage uses the automatic radius explRAUTO, not the
								// slot's stored radius.
								explXt = explSEQX[i];
								explYt = explSEQY[i];
								explZt = explSEQZ[i];
				 				explTYPEt = 1;
				 				explSPDt = 0.5f;
				 				explMINt = 0;
				 				explMAXt = 20;
				 				explRt = explRAUTO;
				 				EXPLOSION_INIT();
							}
							if(explSEQcounter[i] == 2)
							{
								// The second stage sits 0.1 below the stored Z and uses a negative
								// speed.
								explXt = explSEQX[i];
								explYt = explSEQY[i];
								explZt = explSEQZ[i]-0.1f;
				 				explTYPEt = 5;
				 				explMINt = 8;
				 				explMAXt = 1;
				 				explSPDt = -0.3f;
				 				explRt = explRAUTO;
				 				EXPLOSION_INIT();
							}
							if(explSEQcounter[i] >2 && explSEQcounter[i] < 9)
							{
				 				// Steps 3 to 8 each raise particleINIT with the same values,
				 				// giving six particle requests in a row at the slot; nothing is
				 				// called here.
				 				particINIx = explSEQX[i];
				 				particINIy = explSEQY[i];
				 				particSIZE = 2.0f;
				 				particTYPE = 2.0f;
				 				particSTEP = -0.05f;
				 				particAGE = 0.4f;
				 				particleINIT = true;
				 				particRNDmagn = 1.0f;
				 				particROTATION = 1.0f;
							}
							// The type 1 script spans counters 0 to 10: step 9 does nothing and
							// step 10 frees the slot, so a slot stays busy for eleven update
							// calls, counting the idle first one.
							if(explSEQcounter[i] == 10)
							{
								//CLEAN FLAG
								explSEQflag[i] = 0;
								explSEQcounter[i] = 0;
							}
							else
							{
								explSEQcounter[i] = explSEQcounter[i] + 1;
							}
					}
//---------------------------------

					if(explSEQflag[i] > 0 && explSEQtype[i] == 2)
					{
						// Type 2 only plays the sound at step 1 and starts its explosion at step
						// 2, using the slot's own radius explSEQR.
						if(explSEQcounter[i] == 1)
						{
							float _eXX = explSEQX[i] + eXX;
							float _eYY = explSEQY[i] + eYY;
							if(_eXX > minX-areaEXTENDER && _eXX < maxX + areaEXTENDER && _eYY > minY-areaEXTENDER && _eYY < maxY + areaEXTENDER)
							{		
								soundPlayerHit.PlaybackRate = 0.35f;  
								soundPlayerHit.Volume = 1f;  
								soundPlayerHit.Play(); 
							}
						}

							if(explSEQcounter[i] == 2)
							{
								explXt = explSEQX[i];
								explYt = explSEQY[i];
								explZt = explSEQZ[i]-0.1f;
				 				explTYPEt = 6;
				 				explMINt = 12;
				 				explMAXt = 4;
				 				explSPDt = -0.3f;
				 				explRt = explSEQR[i];
				 				EXPLOSION_INIT();
							}
							if(explSEQcounter[i] == 3)
							{
				 				particINIx = explSEQX[i];
				 				particINIy = explSEQY[i];
				 				particSIZE = 3.0f;
				 				particTYPE = 2.0f;
				 				particSTEP = -0.05f;
				 				particAGE = 0.5f;
				 				particleINIT = true;
				 				particRNDmagn = 0.3f;
				 				particROTATION = 1.0f;
							}
							// Step 6 both emits the second particle burst and, in the next check,
							// frees the slot, so steps 4 and 5 are idle gaps.
							if(explSEQcounter[i] == 6)
							{
				 				particINIx = explSEQX[i];
				 				particINIy = explSEQY[i];
				 				particSIZE = 2.0f;
				 				particTYPE = 2.0f;
				 				particSTEP = -0.05f;
				 				particAGE = 0.4f;
				 				particleINIT = true;
				 				particRNDmagn = 0.3f;
				 				particROTATION = 1.0f;
							}
							if(explSEQcounter[i] == 6)
							{
								//CLEAN FLAG
								explSEQflag[i] = 0;
								explSEQcounter[i] = 0;
							}
							else
							{
								explSEQcounter[i] = explSEQcounter[i] + 1;
							}
					}


					// Type 3 is the shortest two-explosion script: the second explosion at step 2
					// and the release happen in the same call.
					if(explSEQflag[i] > 0 && explSEQtype[i] == 3)
						{
							if(explSEQcounter[i] == 1)
							{
								float _eXX = explSEQX[i] + eXX;
								float _eYY = explSEQY[i] + eYY;
								if(_eXX > minX-areaEXTENDER && _eXX < maxX + areaEXTENDER && _eYY > minY-areaEXTENDER && _eYY < maxY + areaEXTENDER)
								{		
									soundFallDown.PlaybackRate = 0.35f;  
									soundFallDown.Volume = 1f;  
									soundFallDown.Play(); 
								}
								explXt = explSEQX[i];
								explYt = explSEQY[i];
								explZt = explSEQZ[i];
				 				explTYPEt = 4;
				 				explSPDt = 0.5f;
				 				explMINt = 0;
				 				explMAXt = 20;
				 				explRt = explRAUTO;
				 				EXPLOSION_INIT();
							}
							if(explSEQcounter[i] == 2)
							{
								explXt = explSEQX[i];
								explYt = explSEQY[i];
								explZt = explSEQZ[i]-0.1f;
				 				explTYPEt = 8;
				 				explMINt = 7;
				 				explMAXt = 1;
				 				explSPDt = -0.3f;
				 				explRt = explRAUTO;
				 				EXPLOSION_INIT();
							}
							if(explSEQcounter[i] == 2)
							{
								//CLEAN FLAG
								explSEQflag[i] = 0;
								explSEQcounter[i] = 0;
							}
							else
							{
								explSEQcounter[i] = explSEQcounter[i] + 1;
							}
					}
			
					// Type 4 starts no explosion. After the step 1 sound, steps 2 to 8 emit seven
					// large particle requests, step 9 idles and step 10 frees the slot.
					if(explSEQflag[i] > 0 && explSEQtype[i] == 4)
						{
							if(explSEQcounter[i] == 1)
							{
								float _eXX = explSEQX[i] + eXX;
								float _eYY = explSEQY[i] + eYY;
								if(_eXX > minX-areaEXTENDER && _eXX < maxX + areaEXTENDER && _eYY > minY-areaEXTENDER && _eYY < maxY + areaEXTENDER)
								{		
									soundPlayerHit.PlaybackRate = 0.25f;  
									soundPlayerHit.Volume = 1f;  
									soundPlayerHit.Play(); 
								}
							}


							if(explSEQcounter[i] >1 && explSEQcounter[i] < 9)
							{
				 				particINIx = explSEQX[i];
				 				particINIy = explSEQY[i];
				 				particSIZE = 4.0f;
				 				particTYPE = 2.0f;
				 				particSTEP = -0.05f;
				 				particAGE = 0.8f;
				 				particleINIT = true;
				 				particRNDmagn = 1.5f;
				 				particROTATION = 1.0f;
							}
							if(explSEQcounter[i] == 10)
							{
								//CLEAN FLAG
								explSEQflag[i] = 0;
								explSEQcounter[i] = 0;
							}
							else
							{
								explSEQcounter[i] = explSEQcounter[i] + 1;
							}
					}

					// Type 5 emits a single particle request at step 1 and is freed in that same
					// call. It plays no sound, and its particSTEP is positive where the other
					// scripts use negative values.
					if(explSEQflag[i] > 0 && explSEQtype[i] == 5)
						{
							if(explSEQcounter[i] == 1)
							{							
				 				particINIx = explSEQX[i];
				 				particINIy = explSEQY[i];
				 				particSIZE = 1.0f;
				 				particTYPE = 2.0f;
				 				particSTEP = 0.05f;
				 				particAGE = 0.4f;
				 				particleINIT = true;
				 				particRNDmagn = 1.5f;
				 				particROTATION = 1.0f;
							}
							if(explSEQcounter[i] == 1)
							{
								//CLEAN FLAG
								explSEQflag[i] = 0;
								explSEQcounter[i] = 0;
							}
							else
							{
								explSEQcounter[i] = explSEQcounter[i] + 1;
							}
					}


				// Type 6 uses the same two explosions as type 3 but goes on with larger,
				// longer-lived particles on steps 3 to 8 and frees the slot at step 9.
				if(explSEQflag[i] > 0 && explSEQtype[i] == 6)
				{
						if(explSEQcounter[i] == 1)
						{
							float _eXX = explSEQX[i] + eXX;
							float _eYY = explSEQY[i] + eYY;
							if(_eXX > minX-areaEXTENDER && _eXX < maxX + areaEXTENDER && _eYY > minY-areaEXTENDER && _eYY < maxY + areaEXTENDER)
							{		
								soundPlayerHit.PlaybackRate = 0.25f;  
								soundPlayerHit.Volume = 1f;  
								soundPlayerHit.Play(); 
							}
							explXt = explSEQX[i];
							explYt = explSEQY[i];
							explZt = explSEQZ[i];
				 			explTYPEt = 4;
				 			explSPDt = 0.5f;
				 			explMINt = 0;
				 			explMAXt = 20;
				 			explRt = explRAUTO;
				 			EXPLOSION_INIT();
						}
						if(explSEQcounter[i] == 2)
						{
							explXt = explSEQX[i];
							explYt = explSEQY[i];
							explZt = explSEQZ[i]-0.1f;
				 			explTYPEt = 8;
				 			explMINt = 7;
				 			explMAXt = 1;
				 			explSPDt = -0.3f;
				 			explRt = explRAUTO;
				 			EXPLOSION_INIT();
						}
						if(explSEQcounter[i] >2 && explSEQcounter[i] < 9)
						{
				 			particINIx = explSEQX[i];
				 			particINIy = explSEQY[i];
				 			particSIZE = 7.0f;
				 			particTYPE = 2.0f;
				 			particSTEP = -0.05f;
				 			particAGE = 1.4f;
				 			particleINIT = true;
				 			particRNDmagn = 1.5f;
				 			particROTATION = 1.0f;
						}
						if(explSEQcounter[i] == 9)
						{
								//CLEAN FLAG
								explSEQflag[i] = 0;
								explSEQcounter[i] = 0;
						}
						else
						{
								explSEQcounter[i] = explSEQcounter[i] + 1;
						}
				}

				// Type 7 fires one silent explosion at step 1 and releases the slot at once.
				if(explSEQflag[i] > 0 && explSEQtype[i] == 7)
						{
							if(explSEQcounter[i] == 1)
							{
								explXt = explSEQX[i];
								explYt = explSEQY[i];
								explZt = explSEQZ[i];
				 				explTYPEt = 7;
				 				explSPDt = 0.5f;
				 				explMINt = 1;
				 				explMAXt = 2;
				 				explRt = explRAUTO;
				 				EXPLOSION_INIT();
							}
							//-----------------------------
							if(explSEQcounter[i] == 1)
							{
								//CLEAN FLAG
								explSEQflag[i] = 0;
								explSEQcounter[i] = 0;
							}
							else
							{
								explSEQcounter[i] = explSEQcounter[i] + 1;
							}
					}

				// Type 8 follows the type 2 timeline: sound at 1, slot-radius explosion at 2,
				// particles at 3 and 6, release at 6. It also starts a step 1 explosion of type 4
				// with explMAXt 40.
				if(explSEQflag[i] > 0 && explSEQtype[i] == 8)
						{
							if(explSEQcounter[i] == 1)
							{
								float _eXX = explSEQX[i] + eXX;
								float _eYY = explSEQY[i] + eYY;
								if(_eXX > minX-areaEXTENDER && _eXX < maxX + areaEXTENDER && _eYY > minY-areaEXTENDER && _eYY < maxY + areaEXTENDER)
								{		
									soundFallDown.PlaybackRate = 0.40f;  
									soundFallDown.Volume = 1f;  
									soundFallDown.Play(); 
								}
								explXt = explSEQX[i];
								explYt = explSEQY[i];
								explZt = explSEQZ[i];
				 				explTYPEt = 4;
				 				explSPDt = 0.3f;
				 				explMINt = 0;
				 				explMAXt = 40;
				 				explRt = explRAUTO;
				 				EXPLOSION_INIT();
							}
							if(explSEQcounter[i] == 2)
							{
								explXt = explSEQX[i];
								explYt = explSEQY[i];
								explZt = explSEQZ[i]-0.1f;
				 				explTYPEt = 6;
				 				explMINt = 12;
				 				explMAXt = 4;
				 				explSPDt = -0.3f;
				 				explRt = explSEQR[i];
				 				EXPLOSION_INIT();
							}
							if(explSEQcounter[i] == 3)
							{
				 				particINIx = explSEQX[i];
				 				particINIy = explSEQY[i];
				 				particSIZE = 3.0f;
				 				particTYPE = 2.0f;
				 				particSTEP = -0.05f;
				 				particAGE = 0.5f;
				 				particleINIT = true;
				 				particRNDmagn = 0.3f;
				 				particROTATION = 1.0f;
							}
							if(explSEQcounter[i] == 6)
							{
				 				particINIx = explSEQX[i];
				 				particINIy = explSEQY[i];
				 				particSIZE = 2.0f;
				 				particTYPE = 2.0f;
				 				particSTEP = -0.05f;
				 				particAGE = 0.4f;
				 				particleINIT = true;
				 				particRNDmagn = 0.3f;
				 				particROTATION = 1.0f;
							}
							if(explSEQcounter[i] == 6)
							{
								//CLEAN FLAG
								explSEQflag[i] = 0;
								explSEQcounter[i] = 0;
							}
							else
							{
								explSEQcounter[i] = explSEQcounter[i] + 1;
							}
					}

				// Type 9 plays a quiet cue, starts one explosion with the slot radius, and
				// releases in the same call.
				if(explSEQflag[i] > 0 && explSEQtype[i] == 9)
						{
							if(explSEQcounter[i] == 1)
							{
								float _eXX = explSEQX[i] + eXX;
								float _eYY = explSEQY[i] + eYY;
								if(_eXX > minX-areaEXTENDER && _eXX < maxX + areaEXTENDER && _eYY > minY-areaEXTENDER && _eYY < maxY + areaEXTENDER)
								{		
									soundBonus1.PlaybackRate = 0.65f;  
									soundBonus1.Volume = 0.2f;  
									soundBonus1.Play(); 
								}	
								explXt = explSEQX[i];
								explYt = explSEQY[i];
								explZt = explSEQZ[i];
				 				explTYPEt = 1;
				 				explSPDt = -0.5f;
				 				explMINt = 20;
				 				explMAXt = 5;
				 				explRt = explSEQR[i];
				 				EXPLOSION_INIT();
							}
							//-----------------------------
							if(explSEQcounter[i] == 1)
							{
								//CLEAN FLAG
								explSEQflag[i] = 0;
								explSEQcounter[i] = 0;
							}
							else
							{
								explSEQcounter[i] = explSEQcounter[i] + 1;
							}
					}

				// The radius comes from rr rather than from the slot; for example rr = 2 gives
				// explRt = 30.
				if(explSEQflag[i] > 0 && explSEQtype[i] == 10)
						{
							if(explSEQcounter[i] == 1)
							{
								explXt = explSEQX[i];
								explYt = explSEQY[i];
								explZt = explSEQZ[i];
				 				explTYPEt = 12;
				 				explSPDt = 0.1f;
				 				explMINt = 1;
				 				explMAXt = 5;
				 				explRt = rr*15.0f;
				 				EXPLOSION_INIT();
							}		
							//-----------------------------
							if(explSEQcounter[i] == 1)
							{
								//CLEAN FLAG
								explSEQflag[i] = 0;
								explSEQcounter[i] = 0;
							}
							else
							{
								explSEQcounter[i] = explSEQcounter[i] + 1;
							}
					}

					// Type 12 uses the same rr-based radius and adds two particle requests at
					// steps 2 and 3, the first with particAGE 2.4. It frees the slot at step 4.
					if(explSEQflag[i] > 0 && explSEQtype[i] == 12)
						{
							if(explSEQcounter[i] == 1)
							{
								explXt = explSEQX[i];
								explYt = explSEQY[i];
								explZt = explSEQZ[i];
				 				explTYPEt = 12;
				 				explSPDt = 0.05f;
				 				explMINt = 1;
				 				explMAXt = 10;
				 				explRt = rr*15.0f;
				 				EXPLOSION_INIT();
							}
							if(explSEQcounter[i] == 2)
							{
				 				particINIx = explSEQX[i];
				 				particINIy = explSEQY[i];
				 				particSIZE = 10.0f;
				 				particTYPE = 1.0f;
				 				particSTEP = -0.1f;
				 				particAGE = 1.2f*2.0f;
				 				particleINIT = true;
				 				particRNDmagn = 1.5f;
				 				particROTATION = 1.0f;
							}
							if(explSEQcounter[i] == 3)
							{
				 				particINIx = explSEQX[i];
				 				particINIy = explSEQY[i];
				 				particSIZE = 4.0f;
				 				particTYPE = 2.0f;
				 				particSTEP = -0.1f;
				 				particAGE = 0.4f;
				 				particleINIT = true;
				 				particRNDmagn = 4.5f;
				 				particROTATION = 1.0f;
							}
							if(explSEQcounter[i] == 4)
							{
								//CLEAN FLAG
								explSEQflag[i] = 0;
								explSEQcounter[i] = 0;
							}
							else
							{
								explSEQcounter[i] = explSEQcounter[i] + 1;
							}
					}

				// Besides its explosion, step 1 calls BLUEROCK_SEED_INIT, so each type 13 sequence
				// triggers it exactly once.
				if(explSEQflag[i] > 0 && explSEQtype[i] == 13)
						{
							if(explSEQcounter[i] == 1)
							{
								float _eXX = explSEQX[i] + eXX;
								float _eYY = explSEQY[i] + eYY;
								if(_eXX > minX-areaEXTENDER && _eXX < maxX + areaEXTENDER && _eYY > minY-areaEXTENDER && _eYY < maxY + areaEXTENDER)
								{		
									soundBonus1.PlaybackRate = 0.65f;  
									soundBonus1.Volume = 0.2f;  
									soundBonus1.Play(); 
								}	
								explXt = explSEQX[i];
								explYt = explSEQY[i];
								explZt = explSEQZ[i];
				 				explTYPEt = 14;
				 				explSPDt = 0.5f;
				 				explMINt = 10;
				 				explMAXt = 20;
				 				explRt = explSEQR[i];
				 				EXPLOSION_INIT();
								//-------------------------------------- Bluerock SEED	
								BLUEROCK_SEED_INIT();
							}
							//-----------------------------
							if(explSEQcounter[i] == 1)
							{
								//CLEAN FLAG
								explSEQflag[i] = 0;
								explSEQcounter[i] = 0;
							}
							else
							{
								explSEQcounter[i] = explSEQcounter[i] + 1;
							}
					}

				// Types 15 and 16 play their sound without the bounds test, so they are heard
				// wherever the slot is.
				if(explSEQflag[i] > 0 && explSEQtype[i] == 15)
					{
						if(explSEQcounter[i] == 1)
						{
							soundBonus1.PlaybackRate = 0.35f;  
							soundBonus1.Volume = 0.2f;  
							soundBonus1.Play(); 
						
							explXt = explSEQX[i];
							explYt = explSEQY[i];
							explZt = explSEQZ[i];
				 			explTYPEt = 15;
				 			explSPDt = -0.2f;
				 			explMINt = 20;
				 			explMAXt = 5;
				 			explRt = explSEQR[i];
				 			EXPLOSION_INIT();
						}	
						//-----------------------------
						if(explSEQcounter[i] == 1)
						{
							//CLEAN FLAG
							explSEQflag[i] = 0;
							explSEQcounter[i] = 0;
						}
						else
						{
							explSEQcounter[i] = explSEQcounter[i] + 1;
						}
					}

				if(explSEQflag[i] > 0 && explSEQtype[i] == 16)
					{
						if(explSEQcounter[i] == 1)
						{
							soundBonus1.PlaybackRate = 0.35f;  
							soundBonus1.Volume = 0.2f;  
							soundBonus1.Play(); 
						
							explXt = explSEQX[i];
							explYt = explSEQY[i];
							explZt = explSEQZ[i];
				 			explTYPEt = 18;
				 			explSPDt = 0.1f;
				 			explMINt = 5;
				 			explMAXt = 9;
				 			explRt = explSEQR[i];
				 			EXPLOSION_INIT();
						}			
						//-----------------------------
						if(explSEQcounter[i] == 1)
						{
							//CLEAN FLAG
							explSEQflag[i] = 0;
							explSEQcounter[i] = 0;
						}
						else
						{
							explSEQcounter[i] = explSEQcounter[i] + 1;
						}
					}

				}//END
		}
//-------------------------------------------------------------------------------------------------------------------
		public void EXPLOSION_SEQ_INIT()
		{
			// Takes the first slot whose flag is 0 and copies the staging values into it. The
			// break means one call reserves at most one slot. If every slot is busy, the request
			// is dropped without any signal. The staging fields must be set before the call.
			for(int i = 0; i < explMAX; i++)
			{
				if(explSEQflag[i] == 0)
				{
					  explSEQX[i] = explSEQXt;
					  explSEQY[i] = explSEQYt;
					  explSEQZ[i] = explSEQZt;
					  // A staging radius of exactly 0 means "use explRAUTO", so a zero radius
					  // cannot be requested explicitly.
					  if(explSEQRt == 0)
					  	explSEQR[i] = explRAUTO;
					  else
					  	explSEQR[i] = explSEQRt;
					  explSEQflag[i] = 1;
					  explSEQtype[i] = explSEQTYPEt;
					  // Starting at 0 rather than 1 gives the one idle update before stage 1
					  // fires.
					  explSEQcounter[i] = 0;
				  break;
				} 
			}
		}
//-------------------------------------------------- 
		public void COLLISION_PUSH()
		{
				// Applies one step of a fading push while plyPUSHflag is set and the player is not
				// respawning, dropping off or picking up. The shake flag is raised even on the
				// call that ends the push.
				if(plyPUSHflag && !playerRESPAWN && !MEDUSA_DROPOFF && !MEDUSA_PICKUP)
				{
					collisionSHAKE_FL = true;
					if(plyPUSHspeed > 0)
					{	
						MEDUSA_AUTOPILOT_MENU = false;
						MEDUSA_AUTOPILOT_MENU2 = false;
						MEDUSA_AUTOPILOT_MENU3 = false;
						// The vector is taken from the speed before it fades, so the first step
						// uses the full starting speed; angle 0 and speed 0.05 give plyPUSHx 0 and
						// plyPUSHy 0.05.
						plyPUSHx = (float)(Math.Sin(plyPUSHangle) * plyPUSHspeed);
						plyPUSHy = (float)(Math.Cos(plyPUSHangle) * plyPUSHspeed);
				
						plyPUSHspeed = plyPUSHspeed - plyPUSHslowdown; 
		
						// The push is subtracted, so the global position moves opposite to the
						// Sin/Cos direction of the angle.
						globalX = globalX - plyPUSHx;
						globalY = globalY - plyPUSHy;
					
						pMv = 0;
					}
					else
					{
						// Once speed reaches zero or below, the push ends and speed is reset, so a
						// small negative remainder left by the subtraction is not kept.
						plyPUSHflag = false;
						plyPUSHspeed = 0.0f;
					}
				}	
		}
//-------------------------------------------------- 
		public void COLLISION_PUSH_SLIDE()
		{
			// Unlike COLLISION_PUSH, this ignores plyPUSHflag and does not fade the speed. It
			// overwrites worldX and worldY with the negated push vector, replacing any earlier
			// value.
			if(!playerRESPAWN  && !MEDUSA_DROPOFF && !MEDUSA_PICKUP)
			{
				MEDUSA_AUTOPILOT_MENU = false;
				MEDUSA_AUTOPILOT_MENU2 = false;
				MEDUSA_AUTOPILOT_MENU3 = false;
				collisionSHAKE_FL = true;
				plyPUSHx = (float)(Math.Sin(plyPUSHangle) * plyPUSHspeed);
				plyPUSHy = (float)(Math.Cos(plyPUSHangle) * plyPUSHspeed);
				worldX = -plyPUSHx ;
				worldY = -plyPUSHy; 
			}
		}
//-------------------------------------------------- 
		public void COLLISION_PUSH_SLIDE_ADDITIVE()
		{
			// Computes the same vector as COLLISION_PUSH_SLIDE but adds it into worldX/worldY, so
			// calls in a row sum their pushes. It also leaves the autopilot menu flags untouched.
			if(!playerRESPAWN  && !MEDUSA_DROPOFF && !MEDUSA_PICKUP)
			{
				collisionSHAKE_FL = true;
				plyPUSHx = (float)(Math.Sin(plyPUSHangle) * plyPUSHspeed);
				plyPUSHy = (float)(Math.Cos(plyPUSHangle) * plyPUSHspeed);
				worldX = worldX - plyPUSHx ;
				worldY = worldY - plyPUSHy; 
			}
		}
//------------------------------------------------------------------------------------------------ 
		public void GAME_TIMELINE_UPDATE()
		{
			// ALIEN_BASE_EVENTS runs on every call, and a second time in the same call when the
			// current timeline entry is 3. Entries 4 and 5 have no effect. timeLINEcounter must be
			// a valid index into timeLINE.
			ALIEN_BASE_EVENTS();
			if(timeLINE[timeLINEcounter] == 3)
			{
				ALIEN_BASE_EVENTS();
					
			}
			if(timeLINE[timeLINEcounter] == 4)
			{
				//WAIT					
			}			
			if(timeLINE[timeLINEcounter] == 5)
			{
			}
		}
//------------------------------------------------------------------------------------------------ 
		public void ALIEN_BASE_MOVEMENT()
		{
			
			// Every call re-arms the replicator at scale 5 before stepping the state machine,
			// whatever phase it is in.
			abREPLICATORsc = 5.0f;
			abREPLICATOR = true;
		
			if(abSHflag == 0)
			{
				// Squared distance; comparing it with 100 means "within 10 units" without taking a
				// square root.
				float _calc = ((abSHX - abSHXend) * (abSHX - abSHXend)) + ((abSHY - abSHYend) * (abSHY - abSHYend));
				if(_calc < 100)
				{
					// Near the end point, speed drops by 0.05 per call until it is no longer above
					// 0.2; from 0.5 this takes about six calls.
					if(abSHtrSPEED > 0.2f)
					{
						abSHtrSPEED = abSHtrSPEED - 0.05f;
					}
				}
				
				// Each axis moves only while its truncated coordinate differs from the end value,
				// so one axis can stop while the other keeps going. The cast truncates toward
				// zero, so 4.9 counts as 4.
				if((int)abSHX != abSHXend )
				{
					abSHX = abSHX + ((float)Math.Sin(abSHtravelANGLE) * abSHtrSPEED);
				}
				
				if((int)abSHY != abSHYend )
				{
					abSHY = abSHY + ((float)Math.Cos(abSHtravelANGLE) * abSHtrSPEED);
				}
		
				// On arrival the position snaps to the exact end point and phase 1 begins.
				if((int)abSHX == abSHXend && (int)abSHY == abSHYend)
				{
					abSHflag = 1;
					abSHX = abSHXend;
					abSHY = abSHYend;
				}
			}
			
			if(abSHflag == 1)
			{
				// Z climbs 0.1 per call and is clamped at 0; starting from -1.0, the rise takes
				// about ten calls.
				abSHZ = abSHZ + 0.1f;
				if(abSHZ >= 0.0f)
				{
					abSHZ = 0.0f;
					abSHflag = 2;
				}
			}
			
			if(abSHflag == 2)
			{
				// The phase stays at 2, so these assignments, including timeLINEcounter = 2,
				// repeat on every later call.
				blSPX = (int)abSHX;
				blSPY = (int)abSHY;
				blSPZ = -13.0f;
				blSPsc = 0.0f;
				timeLINEcounter = 2;
			}
		}
//------------------------------------------------------------------------------------------------ 
		public void ALIEN_BASE_EVENTS_TESTER()
		{
			
			// The timer falls 0.05 per call. When it drops below zero, the enemy pool is checked
			// and the timer is reset to 100, so checks come about 2000 calls apart. ENEMY_WAVE
			// runs on every call either way.
			if(AB_EVENTS_TIMER < 0.0f)
			{
				// _chk is the required number of living enemies of types 20 to 24; at 1, a spawn
				// happens only when none are alive.
				int _chk = 1;
				int _count = 0;
				
				// The loop uses the shared field EN as its index, so EN is left equal to emax
				// afterwards.
				for(EN = 0; EN < emax; EN++)
				{
					if(eENEMY[EN] >= 1)
					{
							if(eENERGY[EN] > 0.0f)
							{
								if(eENEMYtype[EN] >= 20 && eENEMYtype[EN] <= 24)
								{		
									_count++;							
								}
							}
					}
				}
				
				if(_count < _chk)
				{
					// Only the shortfall is requested, here 1 minus the live count, and always as
					// type 20.
					ENEMIES_TO_SPAN = _chk - _count;
					ENEMY_SPAN_TYPE = 20;
					ENEMY_MAIN_INIT();
				}
				
				AB_EVENTS_TIMER = 100.0f;
			}
			else
			{
				AB_EVENTS_TIMER = AB_EVENTS_TIMER - 0.05f;
			}
			
			ENEMY_WAVE();
	         
		}
	}
//-------------------------------------------------------------------------------------    
}
