/*
 * Builds a level's grid state and turns pad input into turret movement and actions.
 * LEVEL_ARRAYS_RESET fills the level and enemy_level grids and sets the home base position
 * hmSHX/hmSHY. SET_AREA_ARROUND_BASES then writes marker values around the home and alien bases,
 * and PLAYER_INIT resets player fields and places globalX/globalY on the home base; both read
 * hmSHX, so the reset has to run first. Every grid index comes from coordinate*grid_size+levelmid.
 * Each call of TURRET_CONTROL_BUTTONS reads pad 0, shifts the sidestep offsets within 40 units of
 * the home base, fires ready slots, and handles pause, view and debug buttons.
 */
using System;
using System.Linq;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Framework;

namespace Sce.PlayStation.Framework
{
	public partial class GameFrameworkCosmos : GameFramework
	{

	public void SET_AREA_ARROUND_BASES()
	{

		
		if(ALIENBASE_SUPPORT)
		{
			// Converts the alien base coordinates to grid indices. The 3x3 block written below has
			// no bounds check, so the base must sit at least one cell inside the grid or the array
			// access throws.
			alienSHXlevel = (int)(abSHX *grid_size+levelmid );
			alienSHYlevel = (int)(abSHY *grid_size+levelmid );	
	
		for (int aa = alienSHXlevel - 1; aa < alienSHXlevel + 2; aa++) 
		{
			for (int bb = alienSHYlevel - 1; bb < alienSHYlevel + 2; bb++) 
			{
				level[aa , bb, 0] = 999f;
				enemy_level[aa , bb] = 0;
			}
		}
		}
	
		
		int hmSHXlevel = (int)(hmSHX *grid_size+levelmid );
		int hmSHYlevel = (int)(hmSHY *grid_size+levelmid );

		for (int aa = hmSHXlevel - 2; aa < hmSHXlevel + 3; aa++) 
		{
			for (int bb = hmSHYlevel - 2; bb < hmSHYlevel + 3; bb++) 
			{
				level[aa , bb, 0] = 500f;
				enemy_level[aa , bb] = 0;
			}
		}

		for (int aa = hmSHXlevel - 1; aa < hmSHXlevel + 2; aa++) 
		{
			for (int bb = hmSHYlevel - 1; bb < hmSHYlevel + 2; bb++) 
			{
				level[aa , bb, 0] = 999f;
			}
		}

		// These direction values go into layer 1 of the ring's edge cells. The left column gets
		// 270, the right 90, the top row 180 and the bottom row 0. Corners get 999 in layer 0
		// instead.
		int DDD = 0;
		int RRR = 90;
		int LLL = 180;
		int UUU = 270;

			level[hmSHXlevel - 2, hmSHYlevel - 2, 0] = 999f;
			level[hmSHXlevel - 2, hmSHYlevel - 1, 1] = UUU;
			level[hmSHXlevel - 2, hmSHYlevel - 0, 1] = UUU;
			level[hmSHXlevel - 2, hmSHYlevel + 1, 1] = UUU;

			level[hmSHXlevel + 2, hmSHYlevel - 2, 0] = 999f;
			level[hmSHXlevel + 2, hmSHYlevel - 1, 1] = RRR;
			level[hmSHXlevel + 2, hmSHYlevel - 0, 1] = RRR;
			level[hmSHXlevel + 2, hmSHYlevel + 1, 1] = RRR;

			level[hmSHXlevel - 2, hmSHYlevel + 2, 0] = 999f;
			level[hmSHXlevel + 1, hmSHYlevel - 2, 1] = LLL;
			level[hmSHXlevel + 0, hmSHYlevel - 2, 1] = LLL;
			level[hmSHXlevel - 1, hmSHYlevel - 2, 1] = LLL;

			level[hmSHXlevel + 2, hmSHYlevel + 2, 0] = 999f;
			level[hmSHXlevel + 1, hmSHYlevel + 2, 1] = DDD;
			level[hmSHXlevel + 0, hmSHYlevel + 2, 1] = DDD;
			level[hmSHXlevel - 1, hmSHYlevel + 2, 1] = DDD;

			// This overwrites the 999 the inner loop left at the centre. The next line runs
			// afterwards, so if hmSHX is 0 the same cell ends up as 60.
			level[hmSHXlevel,hmSHYlevel, 0] = 999.9f;

			level[levelmid ,levelmid, 0] = 60f;


			// The 12 non-corner ring cells start at 500. Asset count 8 blocks the 4 mid-edge
			// cells, leaving 8 at 500. Count 4 blocks the 8 cells beside them, leaving 4. Count 0
			// blocks all 12. Any other value leaves all 12 at 500.
			if (AVIABLE_PLAYER_ASSETS == 8) 
			{
			level[hmSHXlevel - 2, hmSHYlevel - 0, 0] = 999f;
			level[hmSHXlevel + 2, hmSHYlevel - 0, 0] = 999f;
			level[hmSHXlevel + 0, hmSHYlevel - 2, 0] = 999f;
			level[hmSHXlevel + 0, hmSHYlevel + 2, 0] = 999f;
			}
			if (AVIABLE_PLAYER_ASSETS == 4) 
			{
			level[hmSHXlevel - 2, hmSHYlevel - 1, 0] = 999f;
			level[hmSHXlevel - 2, hmSHYlevel + 1, 0] = 999f;
			level[hmSHXlevel + 2, hmSHYlevel - 1, 0] = 999f;
			level[hmSHXlevel + 2, hmSHYlevel + 1, 0] = 999f;

			level[hmSHXlevel + 1, hmSHYlevel - 2, 0] = 999f;
			level[hmSHXlevel - 1, hmSHYlevel - 2, 0] = 999f;
			level[hmSHXlevel + 1, hmSHYlevel + 2, 0] = 999f;
			level[hmSHXlevel - 1, hmSHYlevel + 2, 0] = 999f;

			}
			if (AVIABLE_PLAYER_ASSETS == 0) 
			{
			level[hmSHXlevel - 2, hmSHYlevel - 0, 0] = 999f;
			level[hmSHXlevel + 2, hmSHYlevel - 0, 0] = 999f;
			level[hmSHXlevel + 0, hmSHYlevel - 2, 0] = 999f;
			level[hmSHXlevel + 0, hmSHYlevel + 2, 0] = 999f;

			level[hmSHXlevel - 2, hmSHYlevel - 1, 0] = 999f;
			level[hmSHXlevel - 2, hmSHYlevel + 1, 0] = 999f;
			level[hmSHXlevel + 2, hmSHYlevel - 1, 0] = 999f;
			level[hmSHXlevel + 2, hmSHYlevel + 1, 0] = 999f;

			level[hmSHXlevel + 1, hmSHYlevel - 2, 0] = 999f;
			level[hmSHXlevel - 1, hmSHYlevel - 2, 0] = 999f;
			level[hmSHXlevel + 1, hmSHYlevel + 2, 0] = 999f;
			level[hmSHXlevel - 1, hmSHYlevel + 2, 0] = 999f;
			}

			// Puts the player on the home base, so hmSHX+globalX, the offset
			// TURRET_CONTROL_BUTTONS measures, starts at zero.
			globalX = -hmSHX;
			globalY = -hmSHY;
			minePOSxARRAY = (int)(minePOSx*grid_size+levelmid);
			minePOSyARRAY = (int)(minePOSy*grid_size+levelmid);
			hmSHX_ARRAY = hmSHXlevel;
			hmSHY_ARRAY = hmSHYlevel;

	}

	public void PLAYER_INIT()
	{		

			worldX = 0;
			worldY = 0;
			// Reads hmSHX, so LEVEL_ARRAYS_RESET must already have set it for the current level.
			globalX = -hmSHX;
			globalY = -hmSHY;
			
			view_modeADJ = 0;
			view_modeADJ2 = 0;
			pCS = 1f;
			sHr = 0f;
			pENERGY = 498f;
			plSlide = false;
			sidestep = 0f;
			sidestepX = 0f;
			sidestepY = 0f;	
		
			pExhFLAG = false;
			pExhCounter = 0;
			pExhMAX = 50;
			
		// pR is set only for levels 1, 10, 2, 4, 5, 7 and 8. Any other level keeps the heading
		// left from before.
		if (CURRENT_LEVEL == 1 || CURRENT_LEVEL == 10) 
		{
		pR = 180f;
		}
			
		if (CURRENT_LEVEL == 2 || CURRENT_LEVEL == 4 || CURRENT_LEVEL == 5 || CURRENT_LEVEL == 7|| CURRENT_LEVEL == 8) 
		{
		pR = 0f;
		}

			pMv = 0;

			MAXFG  		 = 20;
			// With MAXFG 20 this gives 4980.
			fgAmmo		 = MAXFG*249;
			collisionDETECT = false;
			collisionDETECTcounter = 0;
			collisionDETECTplenergy = false;
			collisionDETECTsoundONLY = false;
			collisionDETECTsoundONLYcounter = 0;
			plyPUSHspeed = 0f;
			plyPUSHflag = false;
			plyCOLLISION = 0;
			collisionDETECT_BUMPER = false;
			collisionDETECT_BUMPERcounter = 0;

	}

	public void LEVEL_ARRAYS_RESET()
		{		

			// The first pass sets the whole levelmax x levelmax grid to 56, and the second
			// overwrites the interior with 69. For levelmax 100, indices 17 through 82 get 69 and
			// a 17-cell border keeps 56.
			for (int j=  0; j < levelmax ; j++ ) 
			{
				for (int i = 0; i < levelmax ; i++ )
				{
					level[i,j,0] = 56;
					level[i,j,1] = 0;
					enemy_level[i,j] =1;
				}
			}

				for (int j=17; j < levelmax-17 ; j++ ) 
				{
					for (int i = 17; i < levelmax-17 ; i++ )
					{
						level[i,j,0] = 69f;
						level[i,j,1] = 0;
						enemy_level[i,j] =1;
					}
				}

				hmSHX = -cenerlevel*grid_multipl+shift;
				hmSHY = -cenerlevel*grid_multipl+shift;



				// The 11x11 block spans the base index ±5 and has no bounds check.
				// SET_AREA_ARROUND_BASES overwrites its middle 5x5, so running that method before
				// this one would lose its marks.
				int hmSHXlevel = (int)(hmSHX*grid_size+levelmid );
				int hmSHYlevel = (int)(hmSHY*grid_size+levelmid);
				
				for (int j = hmSHYlevel - 5; j < hmSHYlevel + 6; j++ ) 
				{
					
					for (int i = hmSHXlevel - 5; i < hmSHXlevel + 6; i++ )
					{
						level[i,j,0] = -450;
						enemy_level[i,j] = 0;
					}
				}		

	}


	public void TURRET_CONTROL_BUTTONS()
	{							
		// read input	
		GamePadData gamePadData = GamePad.GetData(0);
		// Only the analog sticks come from this read. Buttons come from PadData, where Buttons
		// means held and ButtonsDown means pressed this call.
		inputAnalogLeftX = gamePadData.AnalogLeftX;
		inputAnalogLeftY = gamePadData.AnalogLeftY;
		inputAnalogRightX = gamePadData.AnalogRightX;
		inputAnalogRightY = gamePadData.AnalogRightY;

		float TURRET_CONTROL_SPEED  = 0.3f;

		if ((PadData.Buttons & GamePadButtons.L) != 0)
		{
		  TURRET_CONTROL_SPEED = 1f;
		}
		else
		{
		  TURRET_CONTROL_SPEED = 0.3f;
		}

		if (Home_base_DESTROYED == false) 
		{
			if ((PadData.ButtonsDown & GamePadButtons.Circle) != 0) 
			{
				if (readyTOdockmssg == true)
				{
					dockedINbase = true;	
				}
			}	
		}

		// The arguments are x first, then y, so the angle is measured from the y axis toward x.
		// The offset to the home base is hmSHX+globalX, hmSHY+globalY.
		double TURRET_CONTROL_ANGLE = Math.Atan2(hmSHX+globalX , hmSHY+globalY );
		float ASM = 40;
		float TCAX = (float)( - (Math.Sin( TURRET_CONTROL_ANGLE) * 10) );
		float TCAY = (float)( - (Math.Cos( TURRET_CONTROL_ANGLE) * 10) );		

		double REALLENGTH = Math.Sqrt(( (hmSHX+globalX) * (hmSHX+globalX)) + ((hmSHY+globalY) * (hmSHY+globalY))  );

		
		// The crosshair sits halfway along the offset from the player toward the home base.
		TURRET_CONTROL_X_CELOWNIK =(float )( (Math.Sin(TURRET_CONTROL_ANGLE) * (REALLENGTH*0.5)));
		TURRET_CONTROL_Y_CELOWNIK =(float )( (Math.Cos(TURRET_CONTROL_ANGLE) * (REALLENGTH*0.5)));
		TURRET_CONTROL_X = (float)(globalX + TURRET_CONTROL_X_CELOWNIK);
		TURRET_CONTROL_Y = (float)(globalY + TURRET_CONTROL_Y_CELOWNIK);

		if (hmSHX + REALLENGTH > hmSHX + ASM && TCAX < 0) 		{
			TURRET_CONTROL_left = false;
			shieldVOL = 0.1f;
		} 

		if (hmSHX - REALLENGTH < hmSHX - ASM && TCAX > 0) 		{
			
			TURRET_CONTROL_right = false;
			shieldVOL = 0.1f;
		} 

		if (hmSHY + REALLENGTH > hmSHY + ASM && TCAY < 0) 		{
		
			TURRET_CONTROL_up = false;
			shieldVOL = 0.1f;
		} 
		
		if (hmSHY - REALLENGTH < hmSHY - ASM && TCAY > 0) 		{
			
			TURRET_CONTROL_down = false;
			shieldVOL = 0.1f;
		} 


		if (inputAnalogLeftX < (-inpDZleftX) && TURRET_CONTROL_left == true) 
		{
			// A stick value past the dead zone moves sidestepX against the stick sign. For
			// example, -0.5 at speed 0.3 adds 0.195. The engine loop volume is raised to at least
			// 0.05.
			sidestepX -= ((inputAnalogLeftX) *TURRET_CONTROL_SPEED * 1.3f);
			if (engloopVOL < 0.05f) 
			{engloopVOL = 0.05f;}
		}
		if (inputAnalogLeftX > inpDZleftX && TURRET_CONTROL_right == true)	
		{
			sidestepX -= ((inputAnalogLeftX) *TURRET_CONTROL_SPEED * 1.3f);
			if (engloopVOL < 0.05f) 
			{engloopVOL = 0.05f;}
		}
		if (inputAnalogLeftY < (- inpDZleftY ) && TURRET_CONTROL_up == true)	
		{
			sidestepY -= ((inputAnalogLeftY) *TURRET_CONTROL_SPEED * 1.3f);
			if (engloopVOL < 0.05f) 
			{engloopVOL = 0.05f;}
		}
		if (inputAnalogLeftY > inpDZleftY && TURRET_CONTROL_down == true)		
		{
			sidestepY -= ((inputAnalogLeftY) *TURRET_CONTROL_SPEED * 1.3f);
			if (engloopVOL < 0.05f) 
			{engloopVOL = 0.05f;}
		}
		if ((PadData.Buttons & GamePadButtons.Left) != 0 && TURRET_CONTROL_left == true)
		{
		  sidestepX += TURRET_CONTROL_SPEED;
		} 
		if ((PadData.Buttons & GamePadButtons.Right) != 0 && TURRET_CONTROL_right == true)
		{
		  sidestepX -= TURRET_CONTROL_SPEED ;
		} 
		if ((PadData.Buttons & GamePadButtons.Up) != 0 && TURRET_CONTROL_up == true)
		{
		  sidestepY += TURRET_CONTROL_SPEED ;
			} 
		if ((PadData.Buttons & GamePadButtons.Down) != 0 && TURRET_CONTROL_down == true)
		{					
		  sidestepY -= TURRET_CONTROL_SPEED;
		}

		TURRET_CONTROL_up = true;
		TURRET_CONTROL_down = true;
		TURRET_CONTROL_left = true;
		TURRET_CONTROL_right = true;
		// This is the squared distance divided by 80, so 40 units gives 20. Math.Abs has no effect
		// because the sum is never negative.
		ASTEROIDS_MODE_ZOOM = (float )Math.Abs( ( (globalX+hmSHX) * (globalX+hmSHX) + (globalY+hmSHY)*(globalY+hmSHY))  / (80) );
		
			// Holding R snaps the player back onto the home base, making the offset zero.
			if ((PadData.Buttons & GamePadButtons.R) != 0)
			{
				globalX = -hmSHX;
				globalY = -hmSHY;
			}

		if ((PadData.ButtonsDown & GamePadButtons.Square) != 0)
		{
			// Only slots 1 to 12 are scanned, and index 0 is never used. The first slot that is
			// active, has energy, has type 1 and has freq exactly 300 fires: its freq resets to 0
			// and the method returns. That return skips the pause, view-mode and debug handling
			// for this call.
			for (int z = 1; z < 13; z++) 
			{	
				if (plyASTflg[z] == 1)	{
					if (plyASTenrg[z]>0) {
						if (plyASTtype[z] == 1)	{
							if (plyASTfreq[z] == 300) {
								plyASTfreq[z] = 0;
								return; 
							}
						}
					}
				}
			}
		}

		if ((PadData.ButtonsDown & GamePadButtons.Triangle) != 0)
		{
			for (int z = 1; z < 13; z++) 
			{	
				if (plyASTflg[z] == 1)	{
					if (plyASTenrg[z]>0) {
						if (plyASTtype[z] == 2)	{
							if (plyASTfreq[z] == 300) {
								plyASTfreq[z] = 0;
								return; 
							}
						}
					}
				}
			}
		}
		

		if ((PadData.ButtonsDown & GamePadButtons.Circle) != 0)
		{
		for (int z = 1; z < 13; z++) 
			{	
				if (plyASTflg[z] == 1)	{
					if (plyASTenrg[z]>0) {
						if (plyASTtype[z] == 3)	{
							if (plyASTfreq[z] == 300) {
								plyASTfreq[z] = 0;
								return; 
							}
						}
					}
				}
			}
		}

		// Unlike the three buttons above, Cross acts while held and fires the first ready slot of
		// type 1, 2 or 3.
		if ((PadData.Buttons & GamePadButtons.Cross) != 0)
		{
		for (int z = 1; z < 13; z++) 
			{	
				if (plyASTflg[z] == 1)
					if (plyASTenrg[z]>0) {
						if (plyASTtype[z] == 1 || plyASTtype[z] == 2 || plyASTtype[z] == 3)	 {
							if (plyASTfreq[z] == 300) {
								plyASTfreq[z] = 0;
								return; 
							}
						}
					}
			}
		}

		if ((PadData.ButtonsDown & GamePadButtons.Start ) != 0)
		{
		// Pausing is allowed only while gameMANAGER is 5. The view mode, rgb12 and pR are saved
		// into the buffer fields.
		if(gamePAUSE == false && gameMANAGER == 5f)
			{
				gamePAUSE = true;
				VIEW_MODE_PAUSE = GameFramework.VIEW_MODE;
				rgb_BUFFER = rgb12;
				pR_BUFFER = pR;
			}
		}

		if ((PadData.ButtonsDown & GamePadButtons.Select) != 0)
		{

		// Cycles VIEW_MODE through 1 to 9, wrapping from 9 back to 1. A value already 10 or above
		// is left as it is.
		if(GameFramework.VIEW_MODE < 10)
			{
			GameFramework.VIEW_MODE++;
			if(!(GameFramework.VIEW_MODE<10))
			{
			GameFramework.VIEW_MODE=1;
			}
			}
			
		}

		if(!RELEASE_MODE)
		{		
		// Debug combos work only when RELEASE_MODE is false. Holding Triangle, a Circle press sets
		// gameMANAGER to 5.1, and a Square press zeroes bENERGY. If a slot fired earlier, the
		// method has already returned and these do not run.
		if ((PadData.ButtonsDown & GamePadButtons.Circle) != 0 && (PadData.Buttons & GamePadButtons.Triangle ) != 0)
		{
		gameMANAGER = 5.1f;
		}


		if ((PadData.ButtonsDown & GamePadButtons.Square) != 0 && (PadData.Buttons & GamePadButtons.Triangle ) != 0)
		{
		bENERGY = 0f;
		}
		}

	
	}
		
		/// <summary>
		/// Set by the Start handler together with the three buffers below, which hold the view
		/// mode, rgb12 and pR from the moment of pausing.
		/// </summary>
		public bool gamePAUSE;
		public int VIEW_MODE_PAUSE;
		public float rgb_BUFFER;
		public float pR_BUFFER;

		public int 			AVIABLE_PLAYER_ASSETS;
		public bool 		ALIENBASE_SUPPORT;
		public float TURRET_CONTROL_X_CELOWNIK;
		public float TURRET_CONTROL_Y_CELOWNIK;
		/// <summary>
		/// These are cleared for a single call when the 40-unit limit is hit, and are true again
		/// when each call ends.
		/// </summary>
		public bool TURRET_CONTROL_up;
		public bool TURRET_CONTROL_down;
		public bool TURRET_CONTROL_left;
		public bool TURRET_CONTROL_right;
		public float ASTEROIDS_MODE_ZOOM;

		/// <summary>
		/// Grid indices of the mine position, computed in SET_AREA_ARROUND_BASES the same way as
		/// the base indices.
		/// </summary>
		public int minePOSxARRAY;
		public int minePOSyARRAY;			

		public float sHr;
		public float sidestepX;
		public float sidestepY;
		public int pExhCounter;

		public bool collisionDETECTplenergy;
		public int MAXFG;

		/// <summary>
		/// While false, a Circle press with readyTOdockmssg set marks the player as docked.
		/// </summary>
		public bool Home_base_DESTROYED;

		

	}
}
