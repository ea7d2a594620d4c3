/*
 * Resets every gameplay subsystem and builds a stage from a grid of integer codes. SYSTEM_INIT
 * first zeroes the explosion, turret, player-asset, asteroid, particle, projectile, enemy, task
 * and controlled-point arrays. Then, for survival mode or the listed standard levels, it walks a
 * 150 by 150 map made by LEVEL_MAP. Each code becomes level, energy_level, enemy_level and
 * topography values, tasks, controlled points, enemy slots, terrain objects or lava seeds. The
 * counters that scan fills are zeroed before it and settled after it. Last it refills random
 * tables, restarts the looping sounds at zero volume and resets many mode flags.
 */
namespace Sce.PlayStation.Framework
{
public partial class GameFrameworkCosmos:GameFramework
{
	/// <summary>
	/// One entry per player projectile slot, fmax long; SYSTEM_INIT zeroes it together with FX, FY,
	/// ZX, ZY, FLG and GDEG over the same fmax range.
	/// </summary>
	public float[] FF = new float[fmax];
	public int MEDUSA_AUTOPILOT_SELECT;
	public int MEDUSA_DIRECTION;
	/// <summary>
	/// Upper bound for the running enemy slot index in the map scan. Once the index reaches 44 it
	/// stops advancing, so any later enemy cell can only use slot 44 and is skipped once that slot
	/// is taken.
	/// </summary>
	public const int PLACEMENTenemyMAX = 44;
	public float PLX;
	public float PX1;
	public float PY1;
	/// <summary>
	/// Ten entries, matching the fixed loop of ten that clears them in SYSTEM_INIT.
	/// </summary>
	public float[] astCOLLpointX = new float[10];
	public float[] astCOLLpointY = new float[10];
	public float bigBANGvar2;
	/// <summary>
	/// Sized emax and cleared in the enemy reset loop with the other per-enemy arrays.
	/// </summary>
	public float[] eVECT = new float[emax];
	public float fX;
	public float fX1;
	public float fY;
	public float fY1;
	/// <summary>
	/// Sets the length of FF, the count of player projectile slots reset each stage, and the value
	/// copied into MAXFG.
	/// </summary>
	public const int fmax = 200;
	public int particSTARTrend;
	public float targDISTmode2;
	/// <summary>
	/// Bounds the task reset loop and caps LEVEL_TASKS_LEFT while tasks are placed during the map
	/// scan.
	/// </summary>
	public const int taskMAX = 10;
	/// <summary>
	/// The enemyRND fill loop runs to terrainFLASHmax - 1, so 2999 entries get random values.
	/// </summary>
	public const int terrainFLASHmax = 3000;
	/// <summary>
	/// Read only at the very end of SYSTEM_INIT; when true, LEVEL_ARRAYS_RESET runs after the map
	/// scan and every other reset.
	/// </summary>
	public bool terrain_RESET;
	// The level maps, each a ring of solid blocks that keeps wandering enemies in and the cells
	// its briefing asks for, as code, X, Y triples (see LEVEL_MAP).
	public int[,] enemy_level_1 = LEVEL_MAP(3, 54, 74,  3, 94, 74,  3, 74, 50);
	/// <summary>
	/// Example of scan order, with y outer and z inner. Cell (50,50) code 9 becomes task slot 0 of
	/// type 2. Cell (50,98) code 13 becomes enemy slot 0. Cell (74,50) code 3 becomes task slot 1
	/// of type 1. Cell (98,50) code 13 becomes enemy slot 1, and cell (98,98) code 9 becomes task
	/// slot 2. That leaves three tasks and LEVEL_ENEMIES_LEFT at 2.
	/// </summary>
	public int[,] enemy_level_2 = LEVEL_MAP(9, 50, 50,  9, 98, 98,  3, 74, 50,  13, 50, 98,  13, 98, 50);
	public int[,] enemy_level_3 = LEVEL_MAP(35, 74, 120,  35, 120, 74,  3, 74, 44,  3, 44, 74,  13, 44, 44,  44, 60, 40,  44, 40, 60);
	/// <summary>
	/// Holds only code 36 cells, so each task it makes is also a controlled point. After the
	/// subtraction at the end of the scan, LEVEL_TASKS_LEFT ends at 2 - 2 = 0.
	/// </summary>
	public int[,] enemy_level_5 = LEVEL_MAP(36, 54, 74,  36, 74, 100);
	public int[,] enemy_level_7 = LEVEL_MAP(35, 40, 110,  3, 74, 100,  9, 50, 50,  9, 74, 120,  36, 54, 74,  36, 90, 100);
	public int[,] enemy_level_8 = LEVEL_MAP(35, 120, 110,  3, 54, 74,  3, 94, 74,  3, 74, 100,  3, 50, 100,  36, 50, 50,  36, 100, 60,  36, 74, 124);
	/// <summary>
	/// Read when CURRENT_LEVEL is 10 in standard mode.
	/// </summary>
	public int[,] enemy_level_SKYNET = LEVEL_MAP(36, 50, 74,  36, 74, 50);
	/// <summary>
	/// Just the ring, with no placed cells; read when GAME_MODE is 1.
	/// </summary>
	public int[,] enemy_survival_1 = LEVEL_MAP();

	// A levelmax x levelmax map read as map[X, Y]: code 1 on the ring of cells 10 and 139, and
	// each given cell set to its code.
	public static int[,] LEVEL_MAP(params int[] cells)
	{
		// The scan in SYSTEM_INIT reads these maps at indices 0 to 149, so levelmax must be at
		// least 150 or that scan throws IndexOutOfRangeException.
		int[,] map = new int[levelmax, levelmax];
		// i runs from 10 to 139, so the four edges meet at corners (10,10), (10,139), (139,10) and
		// (139,139); every cell outside the ring stays 0.
		for (int i = 10; i < 140; i++) { map[10, i] = 1; map[139, i] = 1; map[i, 10] = 1; map[i, 139] = 1; }
		// Triples are written after the ring and in order, so a cell on the ring or a repeated
		// cell keeps the last code given. Example: LEVEL_MAP(3, 54, 74) sets map[54,74] = 3. A
		// length that is not a multiple of three throws when cells[c + 1] or cells[c + 2] runs
		// past the end.
		for (int c = 0; c < cells.Length; c += 3) map[cells[c + 1], cells[c + 2]] = cells[c];
		return map;
	}

/// <summary>
/// Reads GAME_MODE, CURRENT_LEVEL, GAME_DIFFICULTY, levelmid, grid_multipl, grid_scale, shift,
/// globalX and globalY as they stand, so those must already hold the new stage's values when this
/// is called.
/// </summary>
public void SYSTEM_INIT ()
{
	int y;
	int z;
	int x;

	// explosions system reset	
	int explcounter = 0;	
	// Clears every explosion slot and its sequence data, so no blast from the previous stage is
	// drawn or advanced.
	while (explcounter < explMAX) 
		{
		explFLAG[explcounter] = 0;
		explX[explcounter] = 0;
		explY[explcounter] = 0;
		explZ[explcounter] = 0;
		explR[explcounter] = 0;	
		explTYPE[explcounter] = 0;
		
		explSMAX[explcounter] = 0;
		explSIZE[explcounter] = 0;
		explSPEED[explcounter] = 0;
		
		explSEQflag[explcounter] = 0;	
		explSEQtype[explcounter] = 0;
		explSEQcounter[explcounter] = 0;
		explSEQX[explcounter] = 0;	
		explSEQY[explcounter] = 0;
		explSEQZ[explcounter] = 0;		
		explSEQR[explcounter] = 0;	
				
		++explcounter;
		}	

	explXt = 0;
	explYt = 0;
	explZt = 0;
	explRt = 0;
	explTYPEt = 0;
	explSPDt = 0;
	explMINt = 0;
	explMAXt = 0;
	
	explSEQXt = 0;	
	explSEQYt = 0;
	explSEQZt = 0;		
	explSEQRt = 0;	
	explSEQTYPEt = 0;
	
	// explRstep is the one explosion value restored to a nonzero default rather than cleared.
	explRstep = 0.02f;
	explRAUTO = 0;
	
	// turret system reset
	int tcounter = 0;
	
	// Clears the turret projectile slots up to turMAXFG, including each slot's enemy target.
	while (tcounter < turMAXFG)
		{
		turFspd[tcounter] = 0;
		turFLG[tcounter] = 0;
		turFX[tcounter] = 0;
		turFY[tcounter] = 0;

		turZX[tcounter] = 0;
		turZY[tcounter] = 0;

		turGDEG[tcounter] = 0;
		turFF[tcounter] = 0;
		turENMtarget[tcounter] = 0;		
		
		++tcounter;
		}
	
	turFXt = 0;
	turFYt = 0;
	turTXt = 0;
	turTYt = 0;
	// turFFmax is a limit, so it is restored to 200 rather than zeroed.
	turFFmax = 200;		
	turENMt = 0;	

	// player assets FG rendering system reset
	int lcounter = 0;	
	
	// Clears all player asset slots up to plyMaxASSET_ALL, and the deploy counter after the loop
	// starts counting again from 0.
	while (lcounter < plyMaxASSET_ALL)
		{	
		plyASTflg[lcounter] = 0;
		plyASTx[lcounter] = 0;
		plyASTy[lcounter] = 0;
		plyASTr[lcounter] = 0;
		plyASTrturret[lcounter] = 0;
		plyASTtype[lcounter] = 0;
		plyASTenrg[lcounter] = 0;
		plyASTpwrlev[lcounter] = 0;
		plyASTfreq[lcounter] = 0;
		plyASTtrgASTEROID[lcounter] = 0;
		plyASTtrgENEMY[lcounter] = 0;

		plyASTflgPOSX[lcounter] = 0;
		plyASTflgPOSY[lcounter] = 0;
		
		++lcounter;
		}
	plyASTdeplCounter = 0;
	// Asteroid FG rendering system reset

	int acounter = 0;

	// Clears the asteroid projectile slots and their radar entries, with radar flags set false so
	// nothing old shows on the radar.
	while (acounter < astMAX)
		{
		astDXeARRAY[acounter] = 0;		
		astDYeARRAY[acounter] = 0;
		
		astEN[acounter] = 0;
		astFLG[acounter] = 0;
		astFX[acounter] = 0;
		astFY[acounter] = 0;
		astZX[acounter] = 0;
		astZY[acounter] = 0;
		astFF[acounter] = 0;
		
		AradarX[acounter] = 0;
		AradarY[acounter] = 0;
		AradarFL[acounter] = false;	
		 
		++acounter;	
		}

	// RESET COLLISION DETECTION of the asteroid system

	int ccounter = 0;
	// Ten iterations match the ten-entry astCOLLpointX and astCOLLpointY arrays.
	while (ccounter < 10)
		{
			astCOLLpointX[ccounter] = 0;
			astCOLLpointY[ccounter] = 0;
			
			++ccounter;
		}

	// astFFmax and astENergy are restored to their starting limits of 30000 and 900, while the
	// target coordinates go back to 0.
	astFFmax = 30000;
	asterRY = 0.0f;	// "DEG" for asteroid fields in game play
	bombSC = 1.8f;
	astFXt = 0;
	astFYt = 0;
	astTXt = 0;
	astTYt = 0;
	
	astFIREcounter = 0;
	astENergy = 900;
	
	// RESET PARTICLE SYSTEM
	
	int ppcounter = 0;
	// Zeroes every particle slot. The first 1000 entries of particleRNDx and particleROTATION are
	// refilled with random values further down, so only entries past those keep the zero set here.
	while (ppcounter < particlesMAX)
	{
		particlesX[ppcounter] = 0;
		particlesY[ppcounter] = 0;
		particlesZ[ppcounter] = 0;		
		particlesSIZE[ppcounter] = 0;
		particlesSTATE[ppcounter] = 0;
		particlesAGE[ppcounter] = 0;
		particlesTYPE[ppcounter] = 0;
		
		particlesSTEP[ppcounter] = 0;
		particlesROTATION[ppcounter] = 0;
		
		particleRNDx[ppcounter] = 0;	
		particleROTATION[ppcounter] = 0;
		++ppcounter;
		}	
		
	particleINIT = false;
	particRNDmagn = 0;
	particINIx = 0;
	particINIy = 0;

	particSIZE = 0;
	particTYPE = 0;
	particSTEP = 0;
	particAGE = 0;
	particROTATION = 0;
	particleRRR = 0;
	partRNDcounter = 0;

	particleNEXT = 0;	
	particleNEXTrender = 0;	
	particleRENDER = 0;

	particleSYSTEMon = false;
	
	particSTARTrend = 0;
	
	viewPortCORRECT = 6;
	particleZoffset = 0.0f;
	explosionRNDcounter = 0;
	
	// BLOCK THE FF, GRAPHICAL OF THE PLAYER
		
	int FFcount = 0;
	
	// Clears all fmax player projectile slots so no shot from the previous stage is still in
	// flight.
	while (FFcount < fmax) 
	{		
		FX[FFcount] = 0;
		FY[FFcount] = 0;
		ZX[FFcount] = 0;
		ZY[FFcount] = 0;
		FF[FFcount] = 0;
		FLG[FFcount] = 0;
		GDEG[FFcount] = 0;	

		++FFcount;
	}//FFcount
	
	// Ammo is refilled to its maximum, and MAXFG is tied to fmax so the slot count and array
	// length agree.
	fgAmmo = fgAmmoMAX;	//HOW MUCH FF AMMO IS AVAILABLE	
	MAXFG = fmax;		//maximum number of FF for player




	FFLG = 0;
	fS = 0;			//speed of the player's FF projectiles
	fX = 0;
	fY = 0;

	fX1 = 0;
	fY1 = 0;
	PLX = 0;
	PLY = 0;
	PX1 = 0;
	PY1 = 0;
	
	DX = 0;
	DY = 0;
	PXx = 0;
	PYy = 0;
	
	maxFFdistance = 30;
	
	
	// BLOCK THE FF, PLY MGMT

	trick_shot_FL = false;
	trick_shot_counter = 0;
	// ply_shot_freq restarts at -3, separate from plyFIRE_FREQdelay set further down.
	ply_shot_freq = -3;

	// ENEMY SYSTEM RESET

	int ecounter = 0;
	// Resets every per-enemy array up to emax. eENEMY must be 0 here because the map scan only
	// fills a slot whose eENEMY is 0.
	while (ecounter < emax)
		{
		enmSHAKEcounter[ecounter] = 0;
		enmSHAKE[ecounter] = 0;
		enmACCESSORY[ecounter] = 0;
		eINMOTION[ecounter] = false;
		eSTEPfinal[ecounter] = 0;
		eSTEPcount[ecounter] = 0;
		eSP[ecounter] = 0;
		eMOVEtype[ecounter] = 0;
		eMOVEcount[ecounter] = 0;
		enemyTARGETx[ecounter] = 0;
		enemyTARGETy[ecounter] = 0;
		ENMtargetASTEROID[ecounter] = 0;
		eENEMYtype[ecounter] = 0;
		eENEMY[ecounter] = 0;
		
		eX[ecounter] = 0;
		eY[ecounter] = 0;
		eZ[ecounter] = 0;
		eSCL[ecounter] = 0;
			
		eXpos[ecounter] = 0;
		eYpos[ecounter] = 0;

		eXposSH[ecounter] = 0;
		eYposSH[ecounter] = 0;
		eXposBUF1[ecounter] = 0;
		eYposBUF1[ecounter] = 0;
		eXposBUF2[ecounter] = 0;
		eYposBUF2[ecounter] = 0;

		eTa[ecounter] = 0;
		eENERGY[ecounter] = 0;
		eVECT[ecounter] = 0;
		eDIR[ecounter] = 0;
		eMOVEfl[ecounter] = 0;
		ENEMY_FIRE_DELAY[ecounter] = 0;
		ENEMY_FIRE_SALVO[ecounter] = 0;
		
		eRENDERfl[ecounter] = false;
		eRENDERx[ecounter] = 0;
		eRENDERy[ecounter] = 0;
		
		eATTACK[ecounter] = false;
		eESCAPE[ecounter] = false;
		eRECHARGING[ecounter] = false;
	
		EradarX[ecounter] = 0;
		EradarY[ecounter] = 0;
		EradarFL[ecounter] = false;
		EcolorRED[ecounter] = false;
		Eradar_eTYPE[ecounter] = 0;
		
	 	++ecounter;	
	}//while ecounter

	eZbounce = 0;
	enmsHr = 0;
	alienBASEdynamicVOLUME = 0.0f;
	
	eZZ = -0.2f; //"HEIGHT" OF THE ENEMY
	eR = 0;	//ROTATION OF THE GO-ENEMY IMAGE DEGREES. TO AVOID CONFUSION WITH VARIABLE 'D' (delay time)
	
	eR1 = 0;
	eR2 = 0;
	eR3 = 0;
	eRs = 0;
	ePs = 0.01f;
	// Enemy scale follows grid_scale, so it must already be set for the stage.
	eSc = 1.0f * grid_scale;
	
	ENMRESOURCES = 1000;
	
	eTIMER = 0;
	eTIMERmax = 100;	
	enmDIR = 0;
	
	ENMtargetASTEROIDcounter = 0;
	posUP = 0;
	posDW = 0;
	posLF = 0;
	posRT = 0;
	
	
	ENMtargetASTEROIDt = 0;
	asteroidWATCHfl = true;
	// eENDstep starts at grid_multipl; the scan sets it to the same value again before each
	// enemy's speed is computed.
	eENDstep = grid_multipl;

	targX = 0;
	targY = 0;				
	targDISTx = 0;
	targDISTy = 0;
	targDISTmode1 = 0;
	targDISTmode2 = 0;
	targXpl = 0;
	targYpl = 0;
	targDISTxplayer = 0;
	targDISTyplayer = 0;
	warSTATUS = false;
	
	
	
	// ENEMY FF SYSTEM RESET

	int enmFFcount = 0;
	// Clears all enemy projectile slots up to enmMAXFG.
	while (enmFFcount < enmMAXFG)
		{
		enmFLG[enmFFcount] = 0;
		enmFX[enmFFcount] = 0;
		enmFY[enmFFcount] = 0;
		enmFZ[enmFFcount] = 0;
		enmFZcounter[enmFFcount] = 0;
		enmFXstep[enmFFcount] = 0;
		enmFYstep[enmFFcount] = 0;
		
		enmZX[enmFFcount] = 0;
		enmZY[enmFFcount] = 0;
		enmAST[enmFFcount] = 0;
		enmGDEG[enmFFcount] = 0;
		enmFF[enmFFcount] = 0;
		enmBULLETenergy[enmFFcount] = 0;
		++enmFFcount;
		}//while	
	
	// ENEMY FF AND CANNON SYSTEM	
	
	enmFFmax = 300;
	enmFIREpuls = 0;
	mSpinStep = 0.02f;
	enmFIREcounter = 0;
	// This counter starts five below enmMAXFG, while the other fire counter starts at 0.
	enmFIREcounter2 = (enmMAXFG-5);
	enmFXt = 0;
	enmFYt = 0;
	enmTXt = 0;
	enmTYt = 0;
	// enmASTt starts at -1, unlike the other enemy fire registers, which start at 0.
	enmASTt = -1;
	
	plyFIRE_FREQdelay = -8;	// delay for the rythm of the fire

	pREGEN = 0;
	secondaryWEAPONcount = 0;
	
	// Exactly one of these lines can match. With plyFIRE_FREQdelay just set to -8, the last line
	// runs, and the shot sound's playback rate and plySHOTfrequency both become 0.8. A value
	// outside -3 to -8 would leave both unchanged.
	if (plyFIRE_FREQdelay == -3) { soundPlayerShot.PlaybackRate = 1.1f; plySHOTfrequency = 1.1f; }
    if (plyFIRE_FREQdelay == -4) { soundPlayerShot.PlaybackRate = 1.05f; plySHOTfrequency = 1.05f; }
    if (plyFIRE_FREQdelay == -5) { soundPlayerShot.PlaybackRate = 1.0f; plySHOTfrequency = 1.0f; }
    if (plyFIRE_FREQdelay == -6) { soundPlayerShot.PlaybackRate = 0.93f; plySHOTfrequency = 0.93f; }
    if (plyFIRE_FREQdelay == -7) { soundPlayerShot.PlaybackRate = 0.87f; plySHOTfrequency = 0.87f; }
    if (plyFIRE_FREQdelay == -8) { soundPlayerShot.PlaybackRate = 0.8f; plySHOTfrequency = 0.8f; }

	// TASKS RESET 
	int task = 0;
	// Task slots must be type 0 before the scan, because the scan only writes a task into a slot
	// whose type is 0.
	while (task < taskMAX)
		{
			taskTYPE[task] = 0;
			taskX[task] = 0;
			taskY[task] = 0;
			taskRENDERradar[task] = false;
			taskXradar[task] = 0;
			taskYradar[task] = 0;
			taskCONTROLL_ONradar[task] = false;
			++task;
		}
		
	int CP2 = 0;
	// Clears all controlled points so the scan can fill them from index 0.
	while (CP2 < CONTROLLEDpointMAX)
		{
			CONTROLLEDpointFL[CP2] = false;
			CONTROLLEDpointX[CP2] = 0;	
			CONTROLLEDpointY[CP2] = 0;	
			CONTROLLEDpointXfine[CP2] = 0;	
			CONTROLLEDpointYfine[CP2] = 0;	
			CONTROLLEDpointVALUE[CP2] = 0;
			++CP2;
		}
	
	/// LEVEL ARRAYS INITIALIZATION ///
	
	LEVEL_TASKS_LEFT = 0;
	// Both counters grow during the scan, so they must start at zero here.
	LEVEL_ENEMIES_LEFT = 0;

	// CNP is the next controlled-point index and, after the scan, the count of controlled points
	// written.
	int CNP = 0;
	// -1 marks that no code 36 task has been met yet. Each code 36 task raises it by one, so after
	// the scan it is one less than that count and is replaced by CNP below.
	TOTAL_CONTROLLED_POINTS = (-1);

 	int cycleA = 0;
	// Lava seeds are cleared before either scan can add new ones.
	while (cycleA < LAVA_MAX)
		{
		LAVAseedX[cycleA] = 0;
		LAVAseedY[cycleA] = 0;
		LAVAseedFLAG[cycleA] = 0;
		
		++cycleA;
		}
	// lsi is the next free lava seed index, shared by the GAME_MODE 111 branch and the main scan.
	int lsi = 0;	

	// For GAME_MODE 111 this covers cells 20 to 129 on both axes and leaves the rest of the grid
	// as it was.
	if (GAME_MODE == (111))
		{
		// read is set to 0 here and nothing in these loops assigns it, so each cell takes the read
		// == 0 values: both level layers -450, energy 0 and topography false.
		read = 0;
		y = 20;

		while (y < 130)
        	{
			z = 20;
	    	while (z < 130)
        		{	
				if (read == 0)	
					{ 
						level[y, z, 0] = -450; level[y, z, 1] = -450; 
						energy_level[y, z] = 0; 
						level_topography[y, z] = false;
					}
				if (read == 2)	
					{
						level[y, z, 0] = -450; level[y, z, 1] = -450; 
						energy_level[y, z] = 0;
						level_topography[y, z] = true;
						enemy_level[y, z] = 0;
					}
				if (read == 1)	
					{ 
						level[y, z, 0] = 69; level[y, z, 1] = 0.0f; 
						energy_level[y, z] = 0;	
						enemy_level[y, z] = 1;
						level_topography[y, z] = false;
					}			
				if (read == 4)	
					{ 
						level[y, z, 0] = 50; level[y, z, 1] = 50; 
						energy_level[y, z] = 0;	
						enemy_level[y, z] = 3;
					}	
				if (read == 5)	
					{ 
						level[y, z, 0] = 51; level[y, z, 1] = 0; 
						energy_level[y, z] = 0;	
						enemy_level[y, z] = 4;
					}	  					
				if (read == 6)	
					{ 
						level[y, z, 0] = 52; level[y, z, 1] = 0; 
						energy_level[y, z] = 0;	
						enemy_level[y, z] = 4;
					}				
				if (read == 7)	
					{ 
						level[y, z, 0] = 53; level[y, z, 1] = 0; 
						energy_level[y, z] = 0;	
						enemy_level[y, z] = 4;
					}	
				if (read == 8)	
					{ 
						level[y, z, 0] = 54; level[y, z, 1] = 0; 
						energy_level[y, z] = 0;	
						enemy_level[y, z] = 4;
					}							
				if (read == 26)	
					{ 
						level[y, z, 0] = 55; level[y, z, 1] = 0; 
						energy_level[y, z] = 0;	
						enemy_level[y, z] = 4; 
						level_topography[y, z] = true;
					}							
				if (read == 10)	
					{ 
						level[y, z, 0] = 80; level[y, z, 1] = 0; 
						energy_level[y, z] = 0;	
						enemy_level[y, z] = 0;
					}				
			   	if (read == 3)	
					{ 
						level[y, z, 0] = 99; level[y, z, 1] = 0; 
						energy_level[y, z] = 0;	
						enemy_level[y, z] = 0;
					}
			   	if (read == 9)	
					{ 
						level[y, z, 0] = 102; level[y, z, 1] = 0; 
						energy_level[y, z] = 0;	
						enemy_level[y, z] = 4;
					}					
				if (read == 35)	
					{ 
						level[y, z, 0] = 103; level[y, z, 1] = 0; 
						energy_level[y, z] = 0;	
						enemy_level[y, z] = 4;
					}
				if (read == 36)	
					{ 
						level[y, z, 0] = 104; level[y, z, 1] = 0; 
						energy_level[y, z] = 0;	
						enemy_level[y, z] = 4;
					}
					
				if (read == 30)	
					{ 
						level[y, z, 0] = 20; level[y, z, 1] = 50; 
						energy_level[y, z] = 0;	
						enemy_level[y, z] = 3;						
					
						// Seeds are stored while lsi is below LAVA_MAX - 1, so at most LAVA_MAX -
						// 1 seeds are kept; flag 5 marks a slot as used.
						if ((LAVAseedFLAG[lsi] == 0) && (lsi < (LAVA_MAX - 1)))
							{
								LAVAseedX[lsi] = y;
								LAVAseedY[lsi] = z;
								LAVAseedFLAG[lsi] = 5;
								lsi ++;
							}
					}	
						
				z++;
			} //End For z	
		
        	y++;
		}//End For y
	}
	
// LOAD LEVELS
	
	if (GAME_DIFFICULTY == -1) { STANDARD_MODE_DIFFICULTY_ENEMY_ENERGY     = 2; STANDARD_MODE_ENEMY_BULLET_DIFFICULTY = 2; }
	// Difficulty -1, 0 and 1 set both enemy multipliers to 2, 3 and 4; any other value keeps the
	// multipliers from before.
	if (GAME_DIFFICULTY == 0) { STANDARD_MODE_DIFFICULTY_ENEMY_ENERGY      = 3; STANDARD_MODE_ENEMY_BULLET_DIFFICULTY = 3; }
	if (GAME_DIFFICULTY == 1) { STANDARD_MODE_DIFFICULTY_ENEMY_ENERGY      = 4; STANDARD_MODE_ENEMY_BULLET_DIFFICULTY = 4; }
	
	// The scan runs for survival mode and for standard levels 1, 2, 4, 5, 7, 8 and 10. Levels 3, 6
	// and 9 skip it and are cleared further down.
	if ((GAME_MODE == 1) || ((GAME_MODE == 0) && ((CURRENT_LEVEL == 1) || (CURRENT_LEVEL == 2) ||
	                                              (CURRENT_LEVEL == 4) || (CURRENT_LEVEL == 5) ||
												  (CURRENT_LEVEL == 7) || (CURRENT_LEVEL == 8) || (CURRENT_LEVEL == 10))))
		{
		// ESTcounter is the enemy slot the next enemy cell will use, starting at 0.
		int ESTcounter = 0;
		y = 0;
			
		// y is the map's first index and z its second, so LEVEL_MAP's X, Y pairs are read as (y,
		// z) here.
		while (y < 150)
			{
			z = 0;
				while (z < 150)
				{ 
				// 1 =  (Enemy frigate)
        		// 2 = block

				if (GAME_MODE == 1) {read = enemy_survival_1[y,z];}					// SURVIVAL MODE
				// These tests match the entry condition above, so exactly one of them assigns read
				// for each cell. Standard level 4 reads enemy_level_3 and level 5 reads
				// enemy_level_5, so level numbers and map names differ.
				if ((CURRENT_LEVEL == 1) && (GAME_MODE == 0)) {read = enemy_level_1[y,z];}	// LEVEL 1 - STANDARD MODE
				if ((CURRENT_LEVEL == 2) && (GAME_MODE == 0)) {read = enemy_level_2[y,z];}	// LEVEL 2 - STANDARD MODE
				if ((CURRENT_LEVEL == 4) && (GAME_MODE == 0)) {read = enemy_level_3[y,z];}	// LEVEL 3 - STANDARD MODE
				if ((CURRENT_LEVEL == 5) && (GAME_MODE == 0)) {read = enemy_level_5[y,z];}	// LEVEL 4 - STANDARD MODE
				if ((CURRENT_LEVEL == 7) && (GAME_MODE == 0)) {read = enemy_level_7[y,z];}	// LEVEL 5 - STANDARD MODE
				if ((CURRENT_LEVEL == 8) && (GAME_MODE == 0)) {read = enemy_level_8[y,z];}	// LEVEL 6 - STANDARD MODE
				if ((CURRENT_LEVEL == 10) && (GAME_MODE == 0)) {read = enemy_level_SKYNET[y,z];}	// LEVEL 7 - SPECIAL LEVEL - STANDARD MODE

				// enemy_level first takes the raw code. The branches below replace it for the
				// codes they handle, and any code none of them handles stays as read.
				enemy_level[y,z] = read;
				
				if (read == 0)	
					{ 
						level[y, z, 0] = -450; level[y, z, 1] = -450; 
						energy_level[y, z] = 0;	
						level_topography[y, z] = false; 
					}
				// Code 2 sets topography true and clears enemy_level, although the raw code was
				// written first.
				if (read == 2)	
					{
						level[y, z, 0] = -450; level[y, z, 1] = -450; 
						energy_level[y, z] = 0;
						level_topography[y, z] = true;
						enemy_level[y, z] = 0;	
					}
					
				// ENEMY STATIC ESTRUCTURES
				int CData = 0;
				// Energy given to code 5 to 8 and 26 cells: 60 at difficulty -1, 30 at 0 and 0 at
				// 1; any other difficulty leaves 0.
				if (GAME_DIFFICULTY == -1) { CData = 60; }	// STATIC ENERGY
				if (GAME_DIFFICULTY == 0) { CData = 30; }	// STATIC ENERGY
				if (GAME_DIFFICULTY == 1) { CData = 0; }	// STATIC ENERGY

				if (read == 1)	
					{ 
						level[y, z, 0] = 69; level[y, z, 1] = 0.0f; 
						energy_level[y, z] = 0;	
						enemy_level[y, z] = 1;
						level_topography[y, z] = false;
					}		
				if (read == 4)	
					{ 
						// The main scan gives code 4 the pair 12, 50, where the GAME_MODE 111
						// branch writes 50, 50.
						level[y, z, 0] = 12; level[y, z, 1] = 50; 
						energy_level[y, z] = 0;	
						enemy_level[y, z] = 3; 
					}	
				if (read == 5)	
					{ 
						level[y, z, 0] = 51; level[y, z, 1] = 0; 
						energy_level[y, z] = CData;	
						enemy_level[y, z] = 4; 
					}	  					
				if (read == 6)	
					{ 
						level[y, z, 0] = 52; level[y, z, 1] = 0; 
						energy_level[y, z] = CData;	
						enemy_level[y, z] = 4; 
					}				
				if (read == 7)	
					{ 
						level[y, z, 0] = 53; level[y, z, 1] = 0; 
						energy_level[y, z] = CData;	
						enemy_level[y, z] = 4;
					}	
				if (read == 8)	
					{ 
						level[y, z, 0] = 54; level[y, z, 1] = 0; 
						energy_level[y, z] = CData;	
						enemy_level[y, z] = 4; 
					}							
				if (read == 26)	
					{ 
						level[y, z, 0] = 55; level[y, z, 1] = 0; 
						energy_level[y, z] = CData;	
						enemy_level[y, z] = 4; 
						level_topography[y, z] = true;
					}									
				if (read == 10)	
					{ 
						level[y, z, 0] = 80; level[y, z, 1] = 0; 
						energy_level[y, z] = 0;	
						enemy_level[y, z] = 0;
					}				
			   	if (read == 3)	
					{ 
						level[y, z, 0] = 99; level[y, z, 1] = 0; 
						energy_level[y, z] = 0;	
						enemy_level[y, z] = 0;
					}
			   	if (read == 9)	
					{ 
						level[y, z, 0] = 102; level[y, z, 1] = 0; 
						energy_level[y, z] = 0;	
						enemy_level[y, z] = 4;
					}					
				if (read == 35)	
					{ 
						level[y, z, 0] = 103; level[y, z, 1] = 0; 
						energy_level[y, z] = 0;	
						enemy_level[y, z] = 4;
					}
				if (read == 36)	
					{ 
						level[y, z, 0] = 104; level[y, z, 1] = 0; 
						energy_level[y, z] = 0;	
						enemy_level[y, z] = 4;
					}
					
				// END ENEMY STATIC ESTRUCTURES
				if (read == 3)	
					{ 
					//	PLACEMENT INITIALIZATION 
						if (taskTYPE[LEVEL_TASKS_LEFT] == 0)
						{
							// A code 3 cell becomes a type 1 task only if the slot at
							// LEVEL_TASKS_LEFT is still type 0. LEVEL_TASKS_LEFT stops rising at
							// taskMAX, so once it gets there later task cells all target that same
							// index.
							taskTYPE[LEVEL_TASKS_LEFT] = 1;
							// Grid to world conversion, also used for enemies, controlled points
							// and terrain. A cell 3 steps past levelmid gives 3 * grid_multipl +
							// shift, and the cell at levelmid gives shift.
							taskX[LEVEL_TASKS_LEFT] = ((y-levelmid) * grid_multipl) + shift;
							taskY[LEVEL_TASKS_LEFT] = ((z-levelmid) * grid_multipl) + shift;
							// Logs the slot index before it is advanced, so the first task prints
							// 0.
							System.Console.WriteLine(" # OF CURRENT TASKS: {0,6:N}  ", LEVEL_TASKS_LEFT);							
							if (LEVEL_TASKS_LEFT < taskMAX)
								{
								LEVEL_TASKS_LEFT ++;
								}
						}
					}

				if (read == 9)	
					{ 
					//	PLACEMENT INITIALIZATION OF TRIGGER
						if (taskTYPE[LEVEL_TASKS_LEFT] == 0)
						{
							// Code 9 makes a type 2 task, the same way code 3 makes type 1.
							taskTYPE[LEVEL_TASKS_LEFT] = 2;
							taskX[LEVEL_TASKS_LEFT] = ((y-levelmid) * grid_multipl) + shift;
							taskY[LEVEL_TASKS_LEFT] = ((z-levelmid) * grid_multipl) + shift;
							System.Console.WriteLine(" # OF CURRENT TASKS: {0,6:N}  ", LEVEL_TASKS_LEFT);							
							if (LEVEL_TASKS_LEFT < taskMAX)
								{
								LEVEL_TASKS_LEFT ++;
								}
						}
					}

				if (read == 35)	
					{ 
					//	PLACEMENT INITIALIZATION OF SPAN BASE
						if (taskTYPE[LEVEL_TASKS_LEFT] == 0)
						{
							// Code 35 makes a type 3 task.
							taskTYPE[LEVEL_TASKS_LEFT] = 3;
							taskX[LEVEL_TASKS_LEFT] = ((y-levelmid) * grid_multipl) + shift;
							taskY[LEVEL_TASKS_LEFT] = ((z-levelmid) * grid_multipl) + shift;
							System.Console.WriteLine(" # OF CURRENT TASKS: {0,6:N}  ", LEVEL_TASKS_LEFT);							
							if (LEVEL_TASKS_LEFT < taskMAX)
								{
								LEVEL_TASKS_LEFT ++;
								}
						}
					}
					
				if (read == 36)	
					{ 
					//	PLACEMENT INITIALIZATION OF SPAN BASE
						if (taskTYPE[LEVEL_TASKS_LEFT] == 0)
						{
							// Code 36 makes a type 4 task and also, in the same step, a controlled
							// point at the same cell.
							taskTYPE[LEVEL_TASKS_LEFT] = 4;
							taskX[LEVEL_TASKS_LEFT] = ((y-levelmid) * grid_multipl) + shift;
							taskY[LEVEL_TASKS_LEFT] = ((z-levelmid) * grid_multipl) + shift;
							System.Console.WriteLine(" # OF CURRENT TASKS: {0,6:N}  ", LEVEL_TASKS_LEFT);							
							if (LEVEL_TASKS_LEFT < taskMAX)
								{
								LEVEL_TASKS_LEFT ++;
								}
								
								
						// PLACEMENT OF CONTROL POINTS
		
								CONTROLLEDpointFL[CNP] = true;
								// Each controlled point keeps both its grid cell and its world
								// position, and its value starts at 10.
								CONTROLLEDpointX[CNP] = y;	
								CONTROLLEDpointY[CNP] = z;	
								CONTROLLEDpointXfine[CNP] = ((y-levelmid) * grid_multipl) + shift;	
								CONTROLLEDpointYfine[CNP] = ((z-levelmid) * grid_multipl) + shift;	
								CONTROLLEDpointVALUE[CNP] = 10;

								// CNP stops rising at CONTROLLEDpointMAX, so it never counts past
								// that bound.
								if (CNP < CONTROLLEDpointMAX)
									{
									CNP ++;
									}
								
								// Unlike CNP, this rises for every code 36 task without a cap.
								TOTAL_CONTROLLED_POINTS ++;

						}
					}					
					
      				// Codes 11 to 20 set both level layers to -450 and enemy_level to 2, then fill
      				// the next enemy slot if it is free.
      				if ((read >= (11)) && (read <= (20)))
					{
						level[y, z, 0] = -450; level[y, z, 1] = -450;
						energy_level[y, z] = 0;
						enemy_level[y, z] = 2;
						
					// ENEMY INITIALIZATION
						if (eENEMY[ESTcounter] == 0)
						{	
							eZ[ESTcounter] = 0;
							eMOVEfl[ESTcounter] = 0;
							
							eMOVEcount[ESTcounter] = 0;
							eINMOTION[ESTcounter] = false;
							eXpos[ESTcounter] = y;
							eYpos[ESTcounter] = z;						
							// The enemy's world position uses the grid to world conversion; the
							// render position then adds globalX and globalY, so those must match
							// the current map offset.
							eX[ESTcounter] = ((eXpos[ESTcounter]-levelmid) * grid_multipl) + shift;
							eY[ESTcounter] = ((eYpos[ESTcounter]-levelmid) * grid_multipl) + shift;
							
							// STELLAR MAP POSITION CORRECTION
							eRENDERx[ESTcounter] = (float)(eX[ESTcounter] + globalX);
							eRENDERy[ESTcounter] = (float)(eY[ESTcounter] + globalY);
							
							eDIR[ESTcounter] = 0;
							// A nonzero eENEMY marks the slot as taken, so the eENEMY == 0 test
							// will not reuse it.
							eENEMY[ESTcounter] = 1;
							eSCL[ESTcounter] = 1.0f;
							
						  	// Each code sets a step count. The per-step speed eSP is grid_multipl
						  	// divided by that count; for code 11 that is grid_multipl / (25 *
						  	// grid_scale).
						  	if (read == (11))
							{
								eENEMYtype[ESTcounter] = 17;
								eENDstep = grid_multipl;
								eSTEPfinal[ESTcounter] = ((25) * grid_scale);
								eSP[ESTcounter] = (eENDstep / eSTEPfinal[ESTcounter]);

								enemyTARGETx[ESTcounter] = eX[ESTcounter];
								enemyTARGETy[ESTcounter] = eY[ESTcounter];
								enemyTARGETxBUFFER[ESTcounter] = eX[ESTcounter];
								enemyTARGETyBUFFER[ESTcounter] = eY[ESTcounter];

								eMOVEtype[ESTcounter] = 17;
								eMOVEcount[ESTcounter] = 0;
								
								// Energy scales with the difficulty multiplier: 2 * 33 = 66 at
								// difficulty -1, 99 at 0 and 132 at 1.
								eENERGY[ESTcounter] = ((((STANDARD_MODE_DIFFICULTY_ENEMY_ENERGY) * 33)));
								enmACCESSORY[ESTcounter] = 0;
								LEVEL_ENEMIES_LEFT ++;
							}

							if (read == (12))
							{
								eENEMYtype[ESTcounter] = 2;
								eENDstep = grid_multipl;
								eSTEPfinal[ESTcounter] = ((40) * grid_scale);
								eSP[ESTcounter] = (eENDstep / eSTEPfinal[ESTcounter]);
								eMOVEtype[ESTcounter] = 2;
								enmACCESSORY[ESTcounter] = 0;
								
								eMOVEcount[ESTcounter] = 0;
								// Code 12 uses 40 steps per cell and 25 energy per multiplier
								// point, for example 75 at difficulty 0.
								eENERGY[ESTcounter] = (((STANDARD_MODE_DIFFICULTY_ENEMY_ENERGY) * 25));
								LEVEL_ENEMIES_LEFT ++;
							}

							if (read == (13))
							{
								eENEMYtype[ESTcounter] = 3;
								eENDstep = grid_multipl;
								eSTEPfinal[ESTcounter] = ((50) * grid_scale);
								eSP[ESTcounter] = (eENDstep / eSTEPfinal[ESTcounter]);
								eMOVEtype[ESTcounter] = 3;
								enmACCESSORY[ESTcounter] = 0;
								
								// Code 13 starts its move counter at 3, where the other enemy
								// codes start at 0.
								eMOVEcount[ESTcounter] = 3;
								eENERGY[ESTcounter] = (((STANDARD_MODE_DIFFICULTY_ENEMY_ENERGY) * 25));
								LEVEL_ENEMIES_LEFT ++;
							}

						  	if (read == (14))
							{
								eENEMYtype[ESTcounter] = 50;
								eENDstep = grid_multipl;
								eSTEPfinal[ESTcounter] = ((25) * grid_scale);
								eSP[ESTcounter] = (eENDstep / eSTEPfinal[ESTcounter]);
								eMOVEtype[ESTcounter] = 50;
								enmACCESSORY[ESTcounter] = 0;
								
								eMOVEcount[ESTcounter] = 0;
								// Code 14 uses 40 energy per multiplier point, for example 120 at
								// difficulty 0.
								eENERGY[ESTcounter] = (((STANDARD_MODE_DIFFICULTY_ENEMY_ENERGY) * 40));
								LEVEL_ENEMIES_LEFT ++;
							}
												
						  	if ((read >= (15)) && (read <= (16)))
							{
								// read - 10 maps code 15 to type 5 and code 16 to type 6, both
								// with move type 5. Energy at difficulty 0 is 20 + 3 * 33 = 119.
								eENEMYtype[ESTcounter] = (read -10);
								eENDstep = grid_multipl;
								eSTEPfinal[ESTcounter] = ((32) * grid_scale);
								eSP[ESTcounter] = (eENDstep / eSTEPfinal[ESTcounter]);
								enemyTARGETx[ESTcounter] = eX[ESTcounter];
								enemyTARGETy[ESTcounter] = eY[ESTcounter];
								enemyTARGETxBUFFER[ESTcounter] = eX[ESTcounter];
								enemyTARGETyBUFFER[ESTcounter] = eY[ESTcounter];
								eMOVEtype[ESTcounter] = 5;
								eMOVEcount[ESTcounter] = 0;	
								
								eENERGY[ESTcounter] = 20 + (((STANDARD_MODE_DIFFICULTY_ENEMY_ENERGY) * 33));
								LEVEL_ENEMIES_LEFT ++;

							}

						  	if ((read >= (17)) && (read <= (18)))
							{
								// Code 17 maps to type 7 and code 18 to type 8, both with move
								// type 7 and 25 steps.
								eENEMYtype[ESTcounter] = (read -10);
								eENDstep = grid_multipl;
								eSTEPfinal[ESTcounter] = ((25) * grid_scale);
								eSP[ESTcounter] = (eENDstep / eSTEPfinal[ESTcounter]);
								enemyTARGETx[ESTcounter] = eX[ESTcounter];
								enemyTARGETy[ESTcounter] = eY[ESTcounter];
								enemyTARGETxBUFFER[ESTcounter] = eX[ESTcounter];
								enemyTARGETyBUFFER[ESTcounter] = eY[ESTcounter];
								eMOVEtype[ESTcounter] = 7;
								eMOVEcount[ESTcounter] = 0;
									
								eENERGY[ESTcounter] = 20 + (((STANDARD_MODE_DIFFICULTY_ENEMY_ENERGY) * 33));
								LEVEL_ENEMIES_LEFT ++;
							}							
							
							if (read == (19)) 
							{	
								// Codes 19 and 20 get a fixed energy of 1000 whatever the
								// difficulty, differ only in enmACCESSORY (1 or 2), and do not add
								// to LEVEL_ENEMIES_LEFT.
								eENEMYtype[ESTcounter] = 40;
								eENDstep = grid_multipl;
								eSTEPfinal[ESTcounter] = ((50) * grid_scale);
								eSP[ESTcounter] = (eENDstep / eSTEPfinal[ESTcounter]);
								eMOVEtype[ESTcounter] = 40;
								enmACCESSORY[ESTcounter] = 1;
								eMOVEcount[ESTcounter] = 0;
								eENERGY[ESTcounter] = 1000;
							}
							
							if (read == (20)) 
							{	
								eENEMYtype[ESTcounter] = 40;
								eENDstep = grid_multipl;
								eSTEPfinal[ESTcounter] = ((50) * grid_scale);
								eSP[ESTcounter] = (eENDstep / eSTEPfinal[ESTcounter]);
								eMOVEtype[ESTcounter] = 40;
								enmACCESSORY[ESTcounter] = 2;
								eMOVEcount[ESTcounter] = 0;
								eENERGY[ESTcounter] = 1000;
							}						
							
							// The slot index advances only while it is below PLACEMENTenemyMAX.
							if (ESTcounter < PLACEMENTenemyMAX)
							{
								ESTcounter = ESTcounter + 1;
							}
						
							System.Console.WriteLine(" ENEMY PLACED #: {0,6:N}  ", ESTcounter);
							System.Console.WriteLine(" ENEMY TYPE #: {0,6:N}  ", read);
							
						}
					} // - END - ENEMY INITIALIZATION


					// DIKSTRA INITIALIZATION
					if (read == (44))
					{
						// Code 44 fills an enemy slot like code 14 but leaves enemy_level at 0 and
						// does not add to LEVEL_ENEMIES_LEFT.
						level[y, z, 0] = -450; level[y, z, 1] = -450;
						energy_level[y, z] = 0;
						enemy_level[y, z] = 0;
									
					// ENEMY INITIALIZATION
						if (eENEMY[ESTcounter] == 0)
						{	
							eZ[ESTcounter] = 0;
							eMOVEfl[ESTcounter] = 0;
							
							eMOVEcount[ESTcounter] = 0;
							eINMOTION[ESTcounter] = false;
							eXpos[ESTcounter] = y;
							eYpos[ESTcounter] = z;

							eX[ESTcounter] = ((eXpos[ESTcounter]-levelmid) * grid_multipl) + shift;
							eY[ESTcounter] = ((eYpos[ESTcounter]-levelmid) * grid_multipl) + shift;
							
							// STELLAR MAP POSITION CORRECTION
							eRENDERx[ESTcounter] = (float)(eX[ESTcounter] + globalX);
							eRENDERy[ESTcounter] = (float)(eY[ESTcounter] + globalY);
							
							eDIR[ESTcounter] = 0;

								eENEMYtype[ESTcounter] = 50;
								eENDstep = grid_multipl;
								eSTEPfinal[ESTcounter] = ((25) * grid_scale);
								eSP[ESTcounter] = (eENDstep / eSTEPfinal[ESTcounter]);
								eMOVEtype[ESTcounter] = 50;
								enmACCESSORY[ESTcounter] = 0;
								
								eMOVEcount[ESTcounter] = 0;
								eENERGY[ESTcounter] = (((STANDARD_MODE_DIFFICULTY_ENEMY_ENERGY) * 40));

							// eENEMY and eSCL become 0.028, which is nonzero and so still marks
							// the slot as taken. The energy set from the multiplier just above is
							// then overwritten with 0.
							eENEMY[ESTcounter] = 0.028f;
							eSCL[ESTcounter] = 0.028f;
							eENERGY[ESTcounter] = 0;
							
							if (ESTcounter < PLACEMENTenemyMAX)
							{
								ESTcounter = ESTcounter + 1;
							}
						
							System.Console.WriteLine(" ENEMY PLACED #: {0,6:N}  ", ESTcounter);
							System.Console.WriteLine(" ENEMY TYPE #: {0,6:N}  ", read);
						}
					}	// - END - DIKSTRA INITIALIZATION					
					
					// TERRAIN INITIALIZATION		
					
						if (read == (21)) 
						{ 
						level[y, z, 0] = -450; level[y, z, 1] = -450; 
						energy_level[y, z] = 0;
						enemy_level[y, z] = 4;
						// astFXt and astFYt are set first, so they hold this cell's world position
						// when the init call runs.
						astFXt = ((y-levelmid) * grid_multipl) + shift;
						astFYt = ((z-levelmid) * grid_multipl) + shift;
						TERRAIN_BARRELL_INIT ();
						}
						
						if (read == (22)) 
						{
						level[y, z, 0] = -450; level[y, z, 1] = -450; 
						energy_level[y, z] = 0;
						enemy_level[y, z] = 4;
						astFXt = ((y-levelmid) * grid_multipl) + shift;
						astFYt = ((z-levelmid) * grid_multipl) + shift;
						TERRAIN_BARRELL2_INIT ();
						}
						
						if (read == (23)) 
						{
						level[y, z, 0] = -450; level[y, z, 1] = -450; 
						energy_level[y, z] = 0;
						// Code 23 sets enemy_level to 5, where codes 21 and 22 set it to 4.
						enemy_level[y, z] = 5;
						astFXt = ((y-levelmid) * grid_multipl) + shift;
						astFYt = ((z-levelmid) * grid_multipl) + shift;
						TERRAIN_BARRELL_DIRECTIONAL_INIT ();
						}
												
														
						if (read == (25)) 
						{ 
						level[y, z, 0] = 56; level[y, z, 1] = 0.0f; 
						energy_level[y, z] = 0;	
						enemy_level[y, z] = 1;
						}																
				
						if (read == (27)) 
						{ 
						// Codes 27 and 28 set the second level layer to 30, where code 25 sets it
						// to 0.
						level[y, z, 0] = 57; level[y, z, 1] = 30; 
						energy_level[y, z] = 0;		
						enemy_level[y, z] = 1;
						}	
						
						if (read == (28)) 
						{ 
						level[y, z, 0] = 58; level[y, z, 1] = 30; 
						energy_level[y, z] = 0;		
						enemy_level[y, z] = 1;	
						}																																														
						
						
					// LAVA STREAM INITIALIZATION
						if (read == (30))	
						{ 
							// The main scan gives lava cells the pair 12, 50, where the GAME_MODE
							// 111 branch writes 20, 50; the seed rule is the same.
							level[y, z, 0] = 12; level[y, z, 1] = 50; 
							energy_level[y, z] = 0;	
							enemy_level[y, z] = 3;						

							if ((LAVAseedFLAG[lsi] == 0) && (lsi < (LAVA_MAX - 1)))
							{
								LAVAseedX[lsi] = y;
								LAVAseedY[lsi] = z;
								LAVAseedFLAG[lsi] = 5;
								lsi ++;
							}
						}	
						


				z++;
				} //End For z
			
        	y++;
			}//End For y
					
		} //END IF
		
	// CALCULATION OF CONTROLLED POINTS IN THE PLANET LEVEL (can be zero = none)
	
		if (TOTAL_CONTROLLED_POINTS > (-1))
			{
				// Above -1 means at least one code 36 task was seen, and CNP then holds the capped
				// count of controlled points.
				TOTAL_CONTROLLED_POINTS = CNP;
				System.Console.WriteLine(" TOTAL_CONTROLLED_POINTS ={0,6:N}  ", TOTAL_CONTROLLED_POINTS);							

			}
		else
			{
				// With no code 36 cell, TOTAL_CONTROLLED_POINTS stays at -1 and the log prints 0.
				System.Console.WriteLine("(!!!!NONE!!!!) TOTAL_CONTROLLED_POINTS ={0,6:N}  ", 0);							
			}

		
	// RESET VARIOUS GAME VARIABLES
		CONTROLL_BAR_BLUE = 9;
		CONTROLL_BAR_RED = 8;	// NO CONTROL
	
		if (TOTAL_CONTROLLED_POINTS > (-1))
			{
		// Controlled points are also tasks, so they are removed from the task count. With
		// enemy_level_5's two code 36 cells, this gives 2 - 2 = 0.
		LEVEL_TASKS_LEFT = LEVEL_TASKS_LEFT - TOTAL_CONTROLLED_POINTS;	// TO AVOID TOO MANY TASKS
			}
	
	// WHEN LOADING ASTEROID LEVELS, THE TERRAIN NEEDS TO BE RESET	
		if ((GAME_MODE == 0) && ((CURRENT_LEVEL == 3) || (CURRENT_LEVEL == 6) || (CURRENT_LEVEL == 9)))
			{
			// Asteroid levels 3, 6 and 9 clear enemy_level, both level layers and energy over the
			// whole 150 by 150 grid; level_topography is not touched here.
			y = 0;
			while (y < 150)
        		{	
				z = 0;
	    			while (z < 150)
        				{ 
					enemy_level[y, z] = 0;
					level[y, z, 0] = -450; level[y, z, 1] = -450;
					energy_level[y, z] = 0;
					z++;
					}
        		y++;
				}
			}		
	
		System.Random rnd = new System.Random ();
		
	// GLOBAL COUNTER	
		counter = 0;
		
	// GENERATE RANDOM NUMBERS FOR PARTICLE RENDERING AND OTHER SPECIAL EFFECTS
	
		counter = 0;
		while (counter < (1000))
		{ 
		// Next(-10, 10) excludes its upper bound, so the values run from -10 to 9.
		x = (rnd.Next(-10, 10));			
		particleRNDx[counter] = x;
		counter ++;
		}

		System.Random rnd2 = new System.Random ();
	
		counter = 0;
		while (counter < (1000))
		{ 
		// Values run from 0 to 99.
		x = (rnd2.Next(0, 100));			
		particleROTATION[counter] = x;
		counter ++;
		}
				
		System.Random rnd3 = new System.Random ();
		
		counter = 0;
		while (counter < (terrainFLASHmax-1))
		{ 
		// Values run from 1 to 4, over indices 0 to terrainFLASHmax - 2.
		x = (rnd3.Next(1, 5));			
		enemyRND[counter] = x;
		counter ++;
		}			
		

		System.Random rnd4 = new System.Random ();
		
		counter = 0;
		while (counter < (pExhMAX+1))
		{ 
		// Values are 4 or 5, over indices 0 to pExhMAX inclusive.
		x = (rnd4.Next(4, 6));			
		pExarray[counter] = x;
		counter ++;
		}		

		System.Random rnd5 = new System.Random ();
		
		counter = 0;
		while (counter < (400))
		{ 
		// Values run from 1 to 9, over 400 entries.
		x = (rnd5.Next(1, 10));			
		randomList[counter] = x;
		counter ++;
		}						
		
	// ENEMY SPANNING RESET	
		REPLICATOR_BUSY = false;
		ENEMY_SPAN_COUNTER = 0;
		ENEMY_SPAN_TYPE = 0;
		repENM = 0;
		ENEMIES_TO_SPAN = 0;
		BLOX_DESTROYED = false;
		REPLICATOR_BUSY_SPANNER = false;
		y = 0;
		// Clears indices 0 to 998 of the spawn order list.
		while (y<999)
			{
			ENEMY_SPAN_ORDER[y] = 0;
			++y;
			}

		enmshotVOL = 0.0f;
		plyshotVOL = 0.0f;
		exploopVOL = 0.0f;
		hitVOL = 0.0f;

		// The looping sounds are started here at volume 0, so later code can fade each one in by
		// changing only its Volume.
		soundEnginenoise.Volume = 0f;
		soundEnginenoise.Loop = true;	
		soundEnginenoise.Play();

		soundExplosionLoop.Volume = 0f;
		soundExplosionLoop.Loop = true;	
		soundExplosionLoop.Play();
		
		soundHit.Volume = 0f;
		soundHit.Loop = true;	
		soundHit.Play();
		
		soundShieldWarning.Volume = 0f;
		soundShieldWarning.Loop = true;	
		soundShieldWarning.Play();

		// The background loop is the only one started at an audible volume.
		soundBGenviroment.Volume = 0.9f;
		soundBGenviroment.Loop = true;	
		soundBGenviroment.Play();
		
		soundPlayerShot.Volume = 0f;
		soundPlayerShot.Loop = true;	
		soundPlayerShot.Play();
		
		// These sounds are configured here but not started.
		soundFallDown.Volume = 0.8f;
		soundFallDown.Loop = false;	

		soundEnemyShot.Volume = 0f;
		soundEnemyShot.PlaybackRate = 0.75f;
		soundEnemyShot.Loop = true;	
		soundEnemyShot.Play();
		
		soundPlyCharging.Volume = 0f;
		soundPlyCharging.PlaybackRate = 0.5f;
		soundPlyCharging.Loop = true;	

		soundAmmoRestock.Volume = 0f;
		soundAmmoRestock.PlaybackRate = 1.0f;
		soundAmmoRestock.Loop = true;	
		
		soundEnmCharging.Volume = 0f;
		soundEnmCharging.PlaybackRate = 0.5f;
		soundEnmCharging.Loop = true;	


		soundEnemyEngine.Volume = 0f;
		soundEnemyEngine.PlaybackRate = 0.95f;
		soundEnemyEngine.Loop = true;	
		soundEnemyEngine.Play();		

		counter = 0;
		TURRET_CONTROL = false;
		ASTEROIDS_MODE_ZOOM = 0.0f;
		ASTEROIDS_MODE_TIMER1 = 0;
		ASTEROIDS_MODE_TIMER2 = 0;
		ASTEROIDS_MODE_TIMER3 = 0;
		ASTEROIDS_MODE_TIMER4 = 0;
		spanBONUS = 80;

		Home_base_DESTROYED = false;
		// The aggressivity meter starts full, at the shared maximum in GameFramework.
		agressivityMETER = GameFramework.MAXagressivityMETER;
		robobombEXPLOSION = 50;
		carrierbombEXPLOSION = 100;
		countDOWNtimerSTAGE_COMPLETED = 0;	
		MAX_LEVEL_AGRESSIVITY = 0;
		RENDER_COCKPIT = false;
		
		// TILT
			visualTILT = false;
			visualTILT_X = 0;		// more left
			visualTILT_Y = 0;		// more up
		
		visual_pTa_OPTI = 0;		// visual effect X angle
		ADpTa = 0;					// pTa control register
		 
		switch_once_SLIDER_ON_OFF = true;	// DEFAULT TRUE
		additive_switch = false;
		
		powerod_trigger_distance = 0;
		ACTIVATE_invisible_ENEMIES = 0;		// if a trigger task is initiated, they will attack (first they are invisible to the player)
		
		asteroidsSPANNERcounter = 0;
		
		asteroidsSPANNERmax = 0;
		asteroidsSPANNER_minANGLE = 0;	
		asteroidsSPANNER_maxANGLE = 0;
		asteroidsSPANNER_frequencyCOUNTER = 0;
		
		asteroidsSPANNER_frequency = 0;
		
		DISPLAY_RETURNTOBASE = false;
		LEVEL_COMPLETED_FX = false;	
		
		bigBANGvar1 = 0;
		bigBANGvar2 = 0;
		bigBANGcounter = 0;
		BIGBANG = false;
		FOG = false;

		FOGdistanceSTART = 0;
		FOGdistanceEND = 0;
		FOGdcolorRED = 0;
		FOGdcolorGREEN = 0;
		FOGdcolorBLUE = 0;

		TRIGGER_ONCE = false;
		
		BIGBANG_stage2 = false;
		BIGBANG_stage3 = false;
		
		// SECONDARY WEAPON FOR "ABDUCTION PROCESS"
		MAXsecondaryWEAPON = 4;		// SECONDARY WEAPON CAPACITY
		// VARIABLES FOR MOTHERSHIP "MEDUSA"
		
		PLY_OWNS_MEDUSA = false;
		// -1 marks that no ship has been hacked, unlike the other MEDUSA counters, which start at
		// 0.
		PLY_MEDUSA_HACKED_NUM = -1;
		PLY_MEDUSA_HACKING_destruction = 0;			// from 0 to 100% 
		PLY_MEDUSA_HACKING_progress = 0;			// CLAMP TO 6500

		MEDUSA_USING_HATCH = false;
		MEDUSA_DOCKED = false;
		homebase_HATCH_MEDUSA = 0;				// from 0 to 350  - " system off"
		
		homebase_SIDESTEP_MEDUSA = 0;
		DISPLAY_MEDUSA_HACKED_SUCCESSFULLY = 0;
		
		PLY_MEDUSA_ASSET_MENU = 0;
		PLY_MEDUSA_ASSET = 0;
		
		MEDUSA_PILOT_MANUAL = false;					// WHEN YOU PILOT A SHIP, THEN YOU ARE THE REAL MISTRESS OF ANY ASSETS
		MEDUSA_DIRECTION = 0;
		
		MEDUSA_MAX_ASSETS_USED = false;					//  NOT CLEAR HERE
		MEDUSA_CURRENT_ASSET_ARRAY_NUM = 0;

		// CONTROL OF "MEDUSA" MENUS
		LUNCHmenuSELECTOR = 0;

		// MEDUSA "AUTOPILOT" SELECTORS
		MEDUSA_PILOT_AUTO = false;					// AUTOMATIC CONTROL MODE (except if manual control is activated) - ASSISTED CONTROL
		MEDUSA_AUTOPILOT_DESTINATION = 0;
		
		MEDUSA_DROPOFF = false;						// DROPOFF MODE 
		MEDUSA_DROPOFF_STEP = 0;
		MEDUSA_DROPOFF_posX = 0;
		MEDUSA_DROPOFF_posY = 0;
		
		MEDUSA_PICKUP= false;						// PICKUP MODE
		MEDUSA_PICKUP_FL = false;
		MEDUSA_PICKUP_STEP = 0;
		
		MEDUSA_AUTOPILOT_SELECT = 0;
		MEDUSA_AUTOPILOT_DESTINATION_X = 0; MEDUSA_AUTOPILOT_DESTINATION_Y = 0;
		
		MEDUSA_AUTORESUPPLY = true;					// DEFAULT "TRUE"
		
		// The autopilot selector's upper bound starts at 1.
		MEDUSA_AUTOPILOT_SELECT_max = 1;			
		MEDUSA_AUTOPILOT_MENU =  false;
		MEDUSA_AUTOPILOT_MENU3 = false;
		MEDUSA_AUTOPILOT_MENU_delay_start = 0;		// DELAY FOR BLINK MENU
		MEDUSA_AUTOPILOT_MENU2 = false;

		medusa_loadingZ = 0;
		MEDUSA_PICKUP2 = false;
			
		// DIKSTRA CONTROL VARIABLES
		ENEMYwaypointX1 = 0;
		ENEMYwaypointY1 = 0;
		ENEMYwaypointX2 = 0;
		ENEMYwaypointY2 = 0;
		
		// RANDOM ENEMY GENERATION FOR THE SPANNER ENGINE
		actualENEMIESnumberSPANNER = 5;

		// KILLED CARRIERS COUNTER (FOR CUSTOMIZATION?)
		carriersDESTROYED = 0;
		
		// LAVENDER COLOUR DEFLECTOR
		alienBASEdeflector = true;
		alienBASEdeflectorPASS = 0;

		// AI CODIFICATION 
		TURRET1_MINtargetingDIST 	= ((200) * grid_scale);	
		// Each turret type drops its target 100 units beyond the range at which it starts
		// targeting. At grid_scale 1 those ranges are 200/300, 450/550 and 600/700.
		TURRET1_DISCONNECTdistance 	= ((300) * grid_scale);
		
		TURRET2_MINtargetingDIST 	= ((450) * grid_scale);	
		TURRET2_DISCONNECTdistance 	= ((550) * grid_scale);

		TURRET3_MINtargetingDIST 	= ((600) * grid_scale);	
		TURRET3_DISCONNECTdistance 	= ((700) * grid_scale);

		// Enemy and player firing distances also scale with grid_scale, for example 220 and 32 at
		// grid_scale 1.
		ennFIRE_minFIREdist 		= ((220) * grid_scale);
		playerFIRE_FIREdist 		= ((32) * grid_scale);
		
		primaryFIREtoggle 			= false;
		primaryFIREtimer 			= 0;
		secondaryFIREtimer 			= 0;		
		// alienSOUNDtimer is set again to 4000 further down, and that value is the one it keeps
		// when the method returns.
		alienSOUNDtimer 			= -(500);		

		// SPECIAL ALIEN UFO
		ufoFX_X = 0;
		ufoFX_Y = 0;
		ufoFX_Z = 0;
		ufoFX_COUNTER = 0;
		ufoFX_FL = false;
		
		ufoFX_Xstart = 0;
		ufoFX_Ystart = 0;
		ufoFX_Xstep = 0;
		ufoFX_Ystep = 0;
		
		ufoFX_CLOACKcounter = 0;
		ufoFX_DELAYcounter = 0;
		
		// ONE TIME CONTROL REGISTERS 
		
		FLIP_ONLY_ONCE = false;
		
		// ASTEROIDS MODE AUXILIARY VARIABLES
		asteroidsMODE_circSPANNERt = 0;
		
		// CLOAK DEVICE MENU
		BG_OPTI_RENDER = true;
		
		// ALIEN BASE (background) SPECIAL FX SOUND TIMER)
		alienSOUNDtimer = (4000);
		
		// ALIEN BASE TYPE CONTROL 
		smallALIENbase = false;
		
		// ENERGY FACTOR ALIEN BASES
		solENRGrouting = 2;
		
		// CREDIT FUNCTIONS
		continueFUNDvar = 0;

		// CONTROL COUNTERS
		
		plyCRfx = 0;										// WEAPON XP trigger
		MISSEDspanDUEtoBLUE = 0;							// MISSED XP TRIGGER
		carrierEMPTYrun = 0;								// When all the ships are destroyed, the carrier starts a final mode "SPANNER BOMB"
		
		// ASTEROIDS MODE HARD RESET
		ASTEROIDS_MODE_ASTEROIDS_COUNT = 0;
		ASTEROIDS_MODE_ASTEROIDS_MAX = 0;
		ASTEROIDS_MODE_TIMER1 = 0;
		ASTEROIDS_MODE_TIMER4 = 0;
		ASTEROIDS_MODE_WAVE = 0;
		
		ASTEROIDS_MODE_UFO2_MAX = 0;
		ASTEROIDS_MODE_UFO1_COUNT = 0;
		ASTEROIDS_MODE_UFO1_MAX = 0;
		ASTEROIDS_MODE_TIMER3 = 0;
		
		ASTEROIDS_MODE_UFO3_MAX = 0;
		ASTEROIDS_MODE_UFO4_MAX = 0;
		ASTEROIDS_MODE_UFO5_MAX = 0;
		ASTEROIDS_MODE_UFO6_MAX = 0;
		ASTEROIDS_MODE_UFO7_MAX = 0;
		ASTEROIDS_MODE_UFO8_MAX = 0;
		ASTEROIDS_MODE_UFO9_MAX = 0;
		
		ASTEROIDS_MODE_UFO_COUNT = 0;
		ASTEROIDS_MODE_UFOBOSS_MAX = 0;


		// The asteroid mode counters and limits all restart at 0, so each wave count starts fresh.
		ASTEROIDS_MODE_BONUS10_MAX = 0;	
	
		// LIGHTNING SYSTEM IN THE INTRO SCREEN
		lightning = 0;

		// The intro lightning counter restarts at 300, not 0.
		lightning_COUNTER = 300;
	
		typerFXexpl = 0;

	// ENABLE/DISABLED INTERNAL BUMPER 
		collisionDETECT_BUMPER = false;
		// The bumper starts off with its counter at 0.
		collisionDETECT_BUMPERcounter = 0;	
	// TERRAIN BEHAVIOUR DETECTION
		if (terrain_RESET)
			{
				// LEVEL_ARRAYS_RESET runs last, so whatever it sets overrides values written
				// earlier in this method.
				LEVEL_ARRAYS_RESET ();
			}
	}
}
}
