/*
 * Steers one enemy at a time through the enemy_level grid, using the shared index EN to pick its
 * slot in the per-enemy arrays. A dispatcher refreshes the enemy's world position and its four
 * neighbour cells. Then, from the heading in eDIR and the signs of targX and targY, it calls a
 * steering routine. Each routine tries directions in a fixed order: 1 reads eYpos-1, 2 reads
 * eXpos+1, 3 reads eYpos+1 and 4 reads eXpos-1. A cell of 0 is open and 1 or more is blocked. The
 * first open direction is committed through eDIR, eSTEPcount, eINMOTION and SET_ENMLEV_SHADOW, and
 * if every tried direction is blocked, eMOVEfl becomes 3.
 */
namespace Sce.PlayStation.Framework
{
    public partial class GameFrameworkCosmos : GameFramework
    {
	/// <summary>
	/// Per-enemy copy of eDIR, indexed by EN and sized by emax, written by SET_ENMLEV_SHADOW
	/// whenever a move is committed.
	/// </summary>
	public int [] eDIR_SHADOW = new int[emax];

 /// <summary>
 /// Picks the steering routine for enemy EN from its heading. For each heading one sign test
 /// selects a MODE2 routine, which tries the side turn before going straight: targY &lt;= 0 for
 /// heading 1, targX &gt;= 0 for heading 2, targY &gt;= 0 for heading 3 and targX &lt;= 0 for
 /// heading 4. Otherwise it calls the plain side routine, and the other coordinate picks which
 /// side.
 /// </summary>
 public void SET_ENEMY_DIR_HUNTER_REV1()
 {
	// Must run first, because every routine called below tests the cached posUP, posDW, posLF and
	// posRT, which would otherwise hold another enemy's or an earlier step's values.
	ENM_RTBM_POS();
	
	// Both distances must be under targDISTmode1. With heading 0 the move flag is cleared, and
	// since no branch below handles heading 0, nothing is dispatched.
	if(targDISTx < targDISTmode1 && targDISTy < targDISTmode1)
	{
	    if(eDIR[EN] == 0)
	    {eMOVEfl[EN] = 0;}
        }

	// Example for heading 1: targX = -2 and targY = 3 call ENMDIR1_U_LEFT, while targX = -2 and
	// targY = -3 call ENMDIR1_U_L_MODE2.
	if(eDIR[EN] == 1)
	{
	    if(targX <= 0){
		if(targY <= 0)
		{ enmDIR = 1; ENMDIR1_U_L_MODE2();}

		else if(targY > 0){
		    enmDIR = 1; ENMDIR1_U_LEFT(); 
		    }
	    }
	    if(targX >= 0){
		if(targY <= 0)
		    { enmDIR = 1; ENMDIR1_U_R_MODE2(); }

		else if(targY > 0){
		    enmDIR = 1; ENMDIR1_U_RIGHT(); 
		    }
	    }
	}

	else if(eDIR[EN] == 2)
	{
		
	    // Heading 2 swaps the axes: targY picks up or down. Example: targY = -3 and targX = 5 call
	    // ENMDIR1_R_U_MODE2, which turns up at once if posUP is 0.
	    if(targY <= 0){
		if(targX >= 0)
		    { enmDIR=2; ENMDIR1_R_U_MODE2();  }
		else if(targX < 0){
		    enmDIR=2; ENMDIR2_R_UP();  
		    }
	    }
	    if(targY >= 0){
		if(targX >= 0)
		    { enmDIR=2; ENMDIR1_R_D_MODE2();  }
		else if(targX < 0){
		    enmDIR=2; ENMDIR2_R_DOWN(); 
		    }
	    }
	}

	else if(eDIR[EN] == 3)
	{
		
	    // Heading 3: targX picks the side and targY >= 0 picks MODE2.
	    if(targX <= 0){
		if(targY >= 0)
		    { enmDIR=3; ENMDIR1_D_L_MODE2();  }
		else if(targY < 0){
		    enmDIR=3; ENMDIR3_D_LEFT();
	    }
	    }
	    if(targX >= 0){
		if(targY >= 0)
		    { enmDIR=3; ENMDIR1_D_R_MODE2();  }
		else if(targY < 0){
		    enmDIR=3; 	ENMDIR3_D_RIGHT();
		}
	    }
	}

	else if(eDIR[EN] == 4)
	{

	    // Heading 4: targY picks the side and targX <= 0 picks MODE2.
	    if(targY <= 0){
		if(targX <= 0)
		    { enmDIR = 4; ENMDIR1_L_U_MODE2();  }
		else if(targX > 0){
		    enmDIR = 4; 	ENMDIR4_L_UP();  
		    }
	    }
	    if(targY >= 0){
		if(targX <= 0)
		    { enmDIR = 4; ENMDIR1_L_D_MODE2();  }
		else if(targX > 0){
		    enmDIR = 4; 	ENMDIR4_L_DOWN();  
		    }
	    }
	}
 }

 /// <summary>
 /// Same dispatch as SET_ENEMY_DIR_HUNTER_REV1 with each heading's sign test reversed, so the case
 /// REV1 sends to a MODE2 routine goes to the plain routine here. Example: heading 1 with targX =
 /// -1 and targY = -4 calls ENMDIR1_U_LEFT here but ENMDIR1_U_L_MODE2 in REV1.
 /// </summary>
 public void SET_ENEMY_DIR_HUNTER_REV2()
 {
	ENM_RTBM_POS();
	
	// Unlike REV1, heading 0 clears eMOVEfl whatever targDISTx and targDISTy are.
	if(eDIR[EN] == 0)
	{eMOVEfl[EN] = 0;}
	
	if(eDIR[EN] == 1)
	{
	    if(targX <= 0){
		if(targY <= 0)
		{ enmDIR = 1; ENMDIR1_U_LEFT();}

		else if(targY > 0){
		    enmDIR = 1; ENMDIR1_U_L_MODE2(); 
		    }
	    }
	    if(targX >= 0){
		if(targY <= 0)
		    { enmDIR = 1; ENMDIR1_U_RIGHT(); }

		else if(targY > 0){
		    enmDIR = 1; ENMDIR1_U_R_MODE2(); 
		    }
	    }
	}

	else if(eDIR[EN] == 2)
	{
		
	    if(targY <= 0){
		if(targX >= 0)
		    { enmDIR=2; ENMDIR2_R_UP();  }
		else if(targX < 0){
		    enmDIR=2; ENMDIR1_R_U_MODE2();  
		    }
	    }
	    if(targY >= 0){
		if(targX >= 0)
		    { enmDIR=2; ENMDIR2_R_DOWN();  }
		else if(targX < 0){
		    enmDIR=2; ENMDIR1_R_D_MODE2(); 
		    }
	    }
	}

	else if(eDIR[EN] == 3)
	{
		
	    if(targX <= 0){
		if(targY >= 0)
		    { enmDIR=3; ENMDIR3_D_LEFT();  }
		else if(targY < 0){
		    enmDIR=3; ENMDIR1_D_L_MODE2();
	    }
	    }
	    if(targX >= 0){
		if(targY >= 0)
		    { enmDIR=3; ENMDIR3_D_RIGHT();  }
		else if(targY < 0){
		    enmDIR=3; 	ENMDIR1_D_R_MODE2();
		}
	    }
	}

	else if(eDIR[EN] == 4)
	{

	    if(targY <= 0){
		if(targX <= 0)
		    { enmDIR = 4; ENMDIR4_L_UP();  }
		else if(targX > 0){
		    enmDIR = 4; 	ENMDIR1_L_U_MODE2();  
		    }
	    }
	    if(targY >= 0){
		if(targX <= 0)
		    { enmDIR = 4; ENMDIR4_L_DOWN();  }
		else if(targX > 0){
		    enmDIR = 4; 	ENMDIR1_L_D_MODE2();  
		    }
	    }
	}
 }


	
	
 /// <summary>
 /// Same as ENM_RTBM_POS, except that a neighbour holding 6 is reported as 0, so the routines treat
 /// it as open. The grid itself is left unchanged.
 /// </summary>
 public void ENM_RTBM_POS_MEDUSA()
 {
    // Grid to world: eXpos = 12, levelmid = 10, grid_multipl = 3 and shift = 1 give eX = (12 - 10)
    // * 3 + 1 = 7.
    eX[EN]= (eXpos[EN] - levelmid) * grid_multipl + shift;    
    eY[EN]= (eYpos[EN] - levelmid) * grid_multipl + shift;

    // The reads at eXpos ± 1 and eYpos ± 1 need the enemy to sit at least one cell in from every
    // edge of enemy_level, or the array index throws.
    posUP = enemy_level [eXpos[EN],(eYpos[EN] - 1)];
    posDW = enemy_level [eXpos[EN],(eYpos[EN] + 1)];
    posLF = enemy_level [(eXpos[EN] - 1),eYpos[EN]];
    posRT = enemy_level [(eXpos[EN] + 1),eYpos[EN]];
    
    if(posUP == 6){posUP = 0; }
    if(posDW == 6){posDW = 0; }
    if(posLF == 6){posLF = 0; }
    if(posRT == 6){posRT = 0; }
 }

 /// <summary>
 /// Converts enemy EN's grid cell to world coordinates and caches its four neighbour cell values
 /// for the steering routines.
 /// </summary>
 public void ENM_RTBM_POS()
 {
    eX[EN]= (eXpos[EN] - levelmid) * grid_multipl + shift;    
    eY[EN]= (eYpos[EN] - levelmid) * grid_multipl + shift;

    // These are snapshots. Grid writes made later, including the 2 written by SET_ENMLEV_SHADOW,
    // are not seen until this runs again.
    posUP = enemy_level [eXpos[EN],(eYpos[EN] - 1)];
    posDW = enemy_level [eXpos[EN],(eYpos[EN] + 1)];
    posLF = enemy_level [(eXpos[EN] - 1),eYpos[EN]];
    posRT = enemy_level [(eXpos[EN] + 1),eYpos[EN]];    
 }


 /// <summary>
 /// Does the grid side of a committed move. It rebuilds the cell from eX and eY, keeps it in
 /// eXposSH and eYposSH, writes 2 there and saves the heading in eDIR_SHADOW.
 /// </summary>
 public void SET_ENMLEV_SHADOW()
 {
    // World to grid, truncated toward zero by the int cast: eX = 0.5, grid_size = 4 and levelmid =
    // 8 give (int)(2 + 8) = 10.
    eXpos[EN] = (int)((eX[EN] * grid_size) + levelmid);
    eYpos[EN] = (int)((eY[EN] * grid_size) + levelmid);
    
	eXposSH[EN] = eXpos[EN];
	eYposSH[EN] = eYpos[EN];
	// 2 counts as blocked (1 or more) for any enemy whose next neighbour scan reads this cell, and
	// the MEDUSA scan does not clear it because it only maps 6.
	enemy_level[eXposSH[EN],eYposSH[EN]] = 2;
       eDIR_SHADOW[EN] = eDIR[EN];
 }

 /// <summary>
 /// Tries up, then right, then left, and never the reverse. Each test acts only while enmDIR still
 /// holds the direction it checks, so a blocked test hands over to the next one by rewriting
 /// enmDIR.
 /// </summary>
 public void ENMDIR1_U_HUNTER1()
 {
    // A negative cell value matches neither test, so enmDIR stays 1, no later test fires, and the
    // call ends with no move and no stop flag.
    if (enmDIR == 1 && posUP >= 1) {enmDIR = 2; }
        // This four-step commit (heading, step count reloaded from eSTEPfinal, motion flag, grid
        // mark) recurs in every routine below.
        if (enmDIR == 1 && posUP == 0) {
	    eDIR[EN] = enmDIR;
	    eSTEPcount[EN] = (int)eSTEPfinal[EN];
	    eINMOTION[EN]=true;
	    SET_ENMLEV_SHADOW();
	}
	else {
	    if (enmDIR == 2 && posRT >= 1) {enmDIR = 4; }
	    if (enmDIR == 2 && posRT == 0) {
		eDIR[EN] = enmDIR;
		eSTEPcount[EN] = (int)eSTEPfinal[EN];
		eINMOTION[EN]=true;
		SET_ENMLEV_SHADOW();
	    }
	    else {
		// Only the last fallback sets the stop flag; eDIR then keeps its previous value.
		if (enmDIR == 4 && posLF >= 1) {enmDIR = 0; eMOVEfl[EN] = 3;}
	    	if (enmDIR == 4 && posLF == 0) {
		    eDIR[EN] = enmDIR;
		    eSTEPcount[EN] = (int)eSTEPfinal[EN];
		    eINMOTION[EN]=true;
		    SET_ENMLEV_SHADOW();
		}
    	    }
    	}
 }

 /// <summary>
 /// Up, then left, then right, then stop with eMOVEfl = 3.
 /// </summary>
 public void ENMDIR1_U_HUNTER2()
 {
    if (enmDIR == 1 && posUP >= 1) {enmDIR = 4; }
        if (enmDIR == 1 && posUP == 0) {
	    eDIR[EN] = enmDIR;
	    eSTEPcount[EN] = (int)eSTEPfinal[EN];
	    eINMOTION[EN]=true;
	    SET_ENMLEV_SHADOW();
	}
	else {
	    if (enmDIR == 4 && posLF >= 1) {enmDIR = 2; }
	    if (enmDIR == 4 && posLF == 0) {
		eDIR[EN] = enmDIR;
		eSTEPcount[EN] = (int)eSTEPfinal[EN];
		eINMOTION[EN]=true;
		SET_ENMLEV_SHADOW();
	    }
	    else {
		if (enmDIR == 2 && posRT >= 1) {enmDIR = 0; eMOVEfl[EN] = 3;}
	    	if (enmDIR == 2 && posRT == 0) {
		    eDIR[EN] = enmDIR;
		    eSTEPcount[EN] = (int)eSTEPfinal[EN];
		    eINMOTION[EN]=true;
		    SET_ENMLEV_SHADOW();
		}
    	    }
    	}
 }

 /// <summary>
 /// Right, then down, then up.
 /// </summary>
 public void ENMDIR2_R_HUNTER1()
 {
    if (enmDIR == 2 && posRT >= 1) {enmDIR = 3; }
        if (enmDIR == 2 && posRT == 0) {
	    eDIR[EN] = enmDIR;
	    eSTEPcount[EN] = (int)eSTEPfinal[EN];
	    eINMOTION[EN]=true;
	    SET_ENMLEV_SHADOW();
	}
	else {
	    if (enmDIR == 3 && posDW >= 1) {enmDIR = 1; }
	    if (enmDIR == 3 && posDW == 0) {
		eDIR[EN] = enmDIR;
		eSTEPcount[EN] = (int)eSTEPfinal[EN];
		eINMOTION[EN]=true;
		SET_ENMLEV_SHADOW();
	    }
	    else {
		// Here a blocked up sets enmDIR to 4 rather than 0, along with eMOVEfl = 3. No later test
		// checks 4, so nothing is committed.
		if (enmDIR == 1 && posUP >= 1) {enmDIR = 4; eMOVEfl[EN] = 3;}
	    	if (enmDIR == 1 && posUP == 0) {
		    eDIR[EN] = enmDIR;
		    eSTEPcount[EN] = (int)eSTEPfinal[EN];
		    eINMOTION[EN]=true;
		    SET_ENMLEV_SHADOW();
		}
    	    }
    	}
 }

 /// <summary>
 /// Right, then up, then down, then stop.
 /// </summary>
 public void ENMDIR2_R_HUNTER2()
 {
    if (enmDIR == 2 && posRT >= 1) {enmDIR = 1; }
        if (enmDIR == 2 && posRT == 0) {
	    eDIR[EN] = enmDIR;
	    eSTEPcount[EN] = (int)eSTEPfinal[EN];
	    eINMOTION[EN]=true;
	    SET_ENMLEV_SHADOW();
	}
	else {
	    if (enmDIR == 1 && posUP >= 1) {enmDIR = 3; }
	    if (enmDIR == 1 && posUP == 0) {
		eDIR[EN] = enmDIR;
		eSTEPcount[EN] = (int)eSTEPfinal[EN];
		eINMOTION[EN]=true;
		SET_ENMLEV_SHADOW();
	    }
	    else {
		if (enmDIR == 3 && posDW >= 1) {enmDIR = 0; eMOVEfl[EN] = 3;}
	    	if (enmDIR == 3 && posDW == 0) {
		    eDIR[EN] = enmDIR;
		    eSTEPcount[EN] = (int)eSTEPfinal[EN];
		    eINMOTION[EN]=true;
		    SET_ENMLEV_SHADOW();
		}
    	    }
    	}
 }

 /// <summary>
 /// Down, then left, then right, then stop.
 /// </summary>
 public void ENMDIR3_D_HUNTER1()
 {
    if (enmDIR == 3 && posDW >= 1) {enmDIR = 4; }
        if (enmDIR == 3 && posDW == 0) {
	    eDIR[EN] = enmDIR;
	    eSTEPcount[EN] = (int)eSTEPfinal[EN];
	    eINMOTION[EN]=true;
	    SET_ENMLEV_SHADOW();
	}
	else {
	    if (enmDIR == 4 && posLF >= 1) {enmDIR = 2; }
	    if (enmDIR == 4 && posLF == 0) {
		eDIR[EN] = enmDIR;
		eSTEPcount[EN] = (int)eSTEPfinal[EN];
		eINMOTION[EN]=true;
		SET_ENMLEV_SHADOW();
	    }
	    else {
		if (enmDIR == 2 && posRT >= 1) {enmDIR = 0; eMOVEfl[EN] = 3;}
	    	if (enmDIR == 2 && posRT == 0) {
		    eDIR[EN] = enmDIR;
		    eSTEPcount[EN] = (int)eSTEPfinal[EN];
		    eINMOTION[EN]=true;
		    SET_ENMLEV_SHADOW();
		}
    	    }
    	}
 }

 /// <summary>
 /// Down, then right, then left, then stop.
 /// </summary>
 public void ENMDIR3_D_HUNTER2()
 {
    if (enmDIR == 3 && posDW >= 1) {enmDIR = 2; }
        if (enmDIR == 3 && posDW == 0) {
	    eDIR[EN] = enmDIR;
	    eSTEPcount[EN] = (int)eSTEPfinal[EN];
	    eINMOTION[EN]=true;
	    SET_ENMLEV_SHADOW();
	}
	else {
	    if (enmDIR == 2 && posRT >= 1) {enmDIR = 4; }
	    if (enmDIR == 2 && posRT == 0) {
		eDIR[EN] = enmDIR;
		eSTEPcount[EN] = (int)eSTEPfinal[EN];
		eINMOTION[EN]=true;
		SET_ENMLEV_SHADOW();
	    }
	    else {
		if (enmDIR == 4 && posLF >= 1) {enmDIR = 0; eMOVEfl[EN] = 3;}
	    	if (enmDIR == 4 && posLF == 0) {
		    eDIR[EN] = enmDIR;
		    eSTEPcount[EN] = (int)eSTEPfinal[EN];
		    eINMOTION[EN]=true;
		    SET_ENMLEV_SHADOW();
		}
    	    }
    	}
 }

 /// <summary>
 /// Left, then up, then down, then stop.
 /// </summary>
 public void ENMDIR4_L_HUNTER1()
 {
    if (enmDIR == 4 && posLF >= 1) {enmDIR = 1; }
        if (enmDIR == 4 && posLF == 0) {
	    eDIR[EN] = enmDIR;
	    eSTEPcount[EN] = (int)eSTEPfinal[EN];
	    eINMOTION[EN]=true;
	    SET_ENMLEV_SHADOW();
	}
	else {
	    if (enmDIR == 1 && posUP >= 1) {enmDIR = 3; }
	    if (enmDIR == 1 && posUP == 0) {
		eDIR[EN] = enmDIR;
		eSTEPcount[EN] = (int)eSTEPfinal[EN];
		eINMOTION[EN]=true;
		SET_ENMLEV_SHADOW();
	    }
	    else {
		if (enmDIR == 3 && posDW >= 1) {enmDIR = 0; eMOVEfl[EN] = 3;}
	    	if (enmDIR == 3 && posDW == 0) {
		    eDIR[EN] = enmDIR;
		    eSTEPcount[EN] = (int)eSTEPfinal[EN];
		    eINMOTION[EN]=true;
		    SET_ENMLEV_SHADOW();
		}
    	    }
    	}
 }

 /// <summary>
 /// Left, then down, then up, then stop.
 /// </summary>
 public void ENMDIR4_L_HUNTER2()
 {
    if (enmDIR == 4 && posLF >= 1) {enmDIR = 3; }
        if (enmDIR == 4 && posLF == 0) {
	    eDIR[EN] = enmDIR;
	    eSTEPcount[EN] = (int)eSTEPfinal[EN];
	    eINMOTION[EN]=true;
	    SET_ENMLEV_SHADOW();
	}
	else {
	    if (enmDIR == 3 && posDW >= 1) {enmDIR = 1; }
	    if (enmDIR == 3 && posDW == 0) {
		eDIR[EN] = enmDIR;
		eSTEPcount[EN] = (int)eSTEPfinal[EN];
		eINMOTION[EN]=true;
		SET_ENMLEV_SHADOW();
	    }
	    else {
		if (enmDIR == 1 && posUP >= 1) {enmDIR = 0; eMOVEfl[EN] = 3;}
	    	if (enmDIR == 1 && posUP == 0) {
		    eDIR[EN] = enmDIR;
		    eSTEPcount[EN] = (int)eSTEPfinal[EN];
		    eINMOTION[EN]=true;
		    SET_ENMLEV_SHADOW();
		}
    	    }
    	}
 }

 /// <summary>
 /// For enmDIR 2, it turns up at once if that cell is open, else keeps right, then tries down, then
 /// left, then stops with eMOVEfl = 3. Example: posUP = 0 and posRT = 0 still commit eDIR = 1, and
 /// enmDIR stays 2.
 /// </summary>
 public void ENMDIR1_R_U_MODE2()
 {
    if (enmDIR == 2 && posUP == 0) {eDIR[EN] = 1; eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN]=true; SET_ENMLEV_SHADOW();}
    else {
	if (enmDIR == 2 && posUP >= 1) {enmDIR = 2; }
	if (enmDIR == 2 && posRT >= 1) {enmDIR = 3; }
    	if (enmDIR == 2 && posRT == 0) {
	    eDIR[EN] = enmDIR;
	    eSTEPcount[EN] = (int)eSTEPfinal[EN];
	    eINMOTION[EN]=true;
	    SET_ENMLEV_SHADOW();
	}
    	else {
	    if (enmDIR == 3 && posDW >= 1){enmDIR = 4; }
	    if (enmDIR == 3 && posDW == 0) {
		eDIR[EN] = enmDIR;
		eSTEPcount[EN] = (int)eSTEPfinal[EN];
		eINMOTION[EN]=true;
		SET_ENMLEV_SHADOW();
	    }
	    else {
	    	if (enmDIR == 4 && posLF >= 1) {enmDIR = 0; eMOVEfl[EN] = 3;}
	    	if (enmDIR == 4 && posLF == 0) {
		    eDIR[EN] = enmDIR;
		    eSTEPcount[EN] = (int)eSTEPfinal[EN];
		    eINMOTION[EN]=true;
		    SET_ENMLEV_SHADOW();
		}
    	    }
    	}
    }
 }

 /// <summary>
 /// Right-moving: down first, then right, then up, then left.
 /// </summary>
 public void ENMDIR1_R_D_MODE2()
 {	
    if (enmDIR == 2 && posDW == 0) {eDIR[EN] = 3; eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN]=true; SET_ENMLEV_SHADOW();}
    else {
	if (enmDIR == 2 && posDW >= 1) {enmDIR = 2; }
	if (enmDIR == 2 && posRT >= 1) {enmDIR = 1; }
    	if (enmDIR == 2 && posRT == 0) {
	    eDIR[EN] = enmDIR;
	    eSTEPcount[EN] = (int)eSTEPfinal[EN];
	    eINMOTION[EN]=true;
	    SET_ENMLEV_SHADOW();
	}
    	else {
	    if (enmDIR == 1 && posUP >= 1){enmDIR = 4; }
	    if (enmDIR == 1 && posUP == 0) {
		eDIR[EN] = enmDIR;
		eSTEPcount[EN] = (int)eSTEPfinal[EN];
		eINMOTION[EN]=true;
		SET_ENMLEV_SHADOW();
	    }
	    else {
	    	if (enmDIR == 4 && posLF >= 1) {enmDIR = 0; eMOVEfl[EN] = 3;}
	    	if (enmDIR == 4 && posLF == 0) {
		    eDIR[EN] = enmDIR;
		    eSTEPcount[EN] = (int)eSTEPfinal[EN];
		    eINMOTION[EN]=true;
		    SET_ENMLEV_SHADOW();
		}
    	    }
    	}
    }
 }

 /// <summary>
 /// Left-moving (enmDIR 4): up first, then left, then down, then right.
 /// </summary>
 public void ENMDIR1_L_U_MODE2()
 {	
    if (enmDIR == 4 && posUP == 0) {eDIR[EN] = 1; eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN]=true; SET_ENMLEV_SHADOW();}
    else {
	if (enmDIR == 4 && posUP >= 1) {enmDIR = 4; }
	if (enmDIR == 4 && posLF >= 1) {enmDIR = 3; }
    	if (enmDIR == 4 && posLF == 0) {
	    eDIR[EN] = enmDIR;
	    eSTEPcount[EN] = (int)eSTEPfinal[EN];
	    eINMOTION[EN]=true;
	    SET_ENMLEV_SHADOW();
	}
    	else {
	    if (enmDIR == 3 && posDW >= 1){enmDIR = 2; }
	    if (enmDIR == 3 && posDW == 0) {
		eDIR[EN] = enmDIR;
		eSTEPcount[EN] = (int)eSTEPfinal[EN];
		eINMOTION[EN]=true;
		SET_ENMLEV_SHADOW();
	    }
	    else {
	    	if (enmDIR == 2 && posRT >= 1) {enmDIR = 0; eMOVEfl[EN] = 3;}
	    	if (enmDIR == 2 && posRT == 0) {
		    eDIR[EN] = enmDIR;
		    eSTEPcount[EN] = (int)eSTEPfinal[EN];
		    eINMOTION[EN]=true;
		    SET_ENMLEV_SHADOW();
		}
    	    }
    	}
    }
 }

 /// <summary>
 /// Left-moving: down first, then left, then up, then right.
 /// </summary>
 public void ENMDIR1_L_D_MODE2()
 {	
    if (enmDIR == 4 && posDW == 0) {eDIR[EN] = 3; eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN]=true; SET_ENMLEV_SHADOW();}
    else {
	if (enmDIR == 4 && posDW >= 1) {enmDIR = 4; }
	if (enmDIR == 4 && posLF >= 1) {enmDIR = 1; }
    	if (enmDIR == 4 && posLF == 0) {
	    eDIR[EN] = enmDIR;
	    eSTEPcount[EN] = (int)eSTEPfinal[EN];
	    eINMOTION[EN]=true;
	    SET_ENMLEV_SHADOW();
	}
    	else {
	    if (enmDIR == 1 && posUP >= 1){enmDIR = 2; }
	    if (enmDIR == 1 && posUP == 0) {
		eDIR[EN] = enmDIR;
		eSTEPcount[EN] = (int)eSTEPfinal[EN];
		eINMOTION[EN]=true;
		SET_ENMLEV_SHADOW();
	    }
	    else {
	    	if (enmDIR == 2 && posRT >= 1) {enmDIR = 0; eMOVEfl[EN] = 3;}
	    	if (enmDIR == 2 && posRT == 0) {
		    eDIR[EN] = enmDIR;
		    eSTEPcount[EN] = (int)eSTEPfinal[EN];
		    eINMOTION[EN]=true;
		    SET_ENMLEV_SHADOW();
		}
    	    }
    	}
    }
 }
 

 /// <summary>
 /// Up-moving (enmDIR 1): left first, then up, then right, then down.
 /// </summary>
 public void ENMDIR1_U_L_MODE2()
 {
    if (enmDIR == 1 && posLF == 0) {eDIR[EN] = 4; eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN]=true; SET_ENMLEV_SHADOW();}
    else {
	if (enmDIR == 1 && posLF >= 1) {enmDIR = 1; }
	if (enmDIR == 1 && posUP >= 1) {enmDIR = 2; }
    	if (enmDIR == 1 && posUP == 0) {
	    eDIR[EN] = enmDIR;
	    eSTEPcount[EN] = (int)eSTEPfinal[EN];
	    eINMOTION[EN]=true;
	    SET_ENMLEV_SHADOW();
	}
    	else {
	    if (enmDIR == 2 && posRT >= 1) {enmDIR = 3; }
	    if (enmDIR == 2 && posRT == 0) {
		eDIR[EN] = enmDIR;
		eSTEPcount[EN] = (int)eSTEPfinal[EN];
		eINMOTION[EN]=true;
		SET_ENMLEV_SHADOW();
	    }
	    else {
		if (enmDIR == 3 && posDW >= 1) {enmDIR = 0; eMOVEfl[EN] = 3;}
	    	if (enmDIR == 3 && posDW == 0) {
		    eDIR[EN] = enmDIR;
		    eSTEPcount[EN] = (int)eSTEPfinal[EN];
		    eINMOTION[EN]=true;
		    SET_ENMLEV_SHADOW();
		}
    	    }
    	}
    }
 }

 /// <summary>
 /// Up-moving: right first, then up, then left, then down.
 /// </summary>
 public void ENMDIR1_U_R_MODE2()
 {
    if (enmDIR == 1 && posRT == 0) {eDIR[EN] = 2; eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN]=true; SET_ENMLEV_SHADOW();}
    else {
	if (enmDIR == 1 && posRT >= 1) {enmDIR = 1; }
	if (enmDIR == 1 && posUP >= 1) {enmDIR = 4; }
    	if (enmDIR == 1 && posUP == 0) {
	    eDIR[EN] = enmDIR;
	    eSTEPcount[EN] = (int)eSTEPfinal[EN];
	    eINMOTION[EN]=true;
	    SET_ENMLEV_SHADOW();
	}
    	else {
	    if (enmDIR == 4 && posLF >= 1) {enmDIR = 3; }
	    if (enmDIR == 4 && posLF == 0) {
		eDIR[EN] = enmDIR;
		eSTEPcount[EN] = (int)eSTEPfinal[EN];
		eINMOTION[EN]=true;
		SET_ENMLEV_SHADOW();

	    }
	    else {
		if (enmDIR == 3 && posDW >= 1) {enmDIR = 0; eMOVEfl[EN] = 3;}
	    	if (enmDIR == 3 && posDW == 0) {
		    eDIR[EN] = enmDIR;
		    eSTEPcount[EN] = (int)eSTEPfinal[EN];
		    eINMOTION[EN]=true;
		    SET_ENMLEV_SHADOW();
		}
    	    }
    	}
    }
 }

 /// <summary>
 /// Down-moving (enmDIR 3): left first, then down, then right, then up.
 /// </summary>
 public void ENMDIR1_D_L_MODE2()
 {
    if (enmDIR == 3 && posLF == 0) {eDIR[EN] = 4; eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN]=true; SET_ENMLEV_SHADOW();}
    else {
	if (enmDIR == 3 && posLF >= 1) {enmDIR = 3; }
	if (enmDIR == 3 && posDW >= 1) {enmDIR = 2; }
    	if (enmDIR == 3 && posDW == 0) {
	    eDIR[EN] = enmDIR;
	    eSTEPcount[EN] = (int)eSTEPfinal[EN];
	    eINMOTION[EN]=true;
	    SET_ENMLEV_SHADOW();
	}
    	else {
	    if (enmDIR == 2 && posRT >= 1) {enmDIR = 1; }
	    if (enmDIR == 2 && posRT == 0) {
		eDIR[EN] = enmDIR;
		eSTEPcount[EN] = (int)eSTEPfinal[EN];
		eINMOTION[EN]=true;
		SET_ENMLEV_SHADOW();
	    }
	    else {
		if (enmDIR == 1 && posUP >= 1) {enmDIR = 0; eMOVEfl[EN] = 3;}
	    	if (enmDIR == 1 && posUP == 0) {
		    eDIR[EN] = enmDIR;
		    eSTEPcount[EN] = (int)eSTEPfinal[EN];
		    eINMOTION[EN]=true;
		    SET_ENMLEV_SHADOW();
		}
    	    }
    	}
    }
 }

 /// <summary>
 /// Down-moving: right first, then down, then left, then up.
 /// </summary>
 public void ENMDIR1_D_R_MODE2()
 {
    if (enmDIR == 3 && posRT == 0) {eDIR[EN] = 2; eSTEPcount[EN] = (int)eSTEPfinal[EN]; eINMOTION[EN]=true; SET_ENMLEV_SHADOW();}
    else {
	if (enmDIR == 3 && posRT >= 1) {enmDIR = 3; }
	if (enmDIR == 3 && posDW >= 1) {enmDIR = 4; }
    	if (enmDIR == 3 && posDW == 0) {
	    eDIR[EN] = enmDIR;
	    eSTEPcount[EN] = (int)eSTEPfinal[EN];
	    eINMOTION[EN]=true;
	    SET_ENMLEV_SHADOW();
	}
    	else {
	    if (enmDIR == 4 && posLF >= 1) {enmDIR = 1; }
	    if (enmDIR == 4 && posLF == 0) {
		eDIR[EN] = enmDIR;
		eSTEPcount[EN] = (int)eSTEPfinal[EN];
		eINMOTION[EN]=true;
		SET_ENMLEV_SHADOW();
	    }
	    else {
		if (enmDIR == 1 && posUP >= 1) {enmDIR = 0; eMOVEfl[EN] = 3;}
	    	if (enmDIR == 1 && posUP == 0) {
		    eDIR[EN] = enmDIR;
		    eSTEPcount[EN] = (int)eSTEPfinal[EN];
		    eINMOTION[EN]=true;
		    SET_ENMLEV_SHADOW();
		}
    	    }
    	}
    }
 }


 /// <summary>
 /// Up-moving chain that reads enemy_level directly instead of the cached neighbour values, so it
 /// sees grid writes made since the last scan. It tries up, then right, then left, then down, then
 /// stops with eMOVEfl = 3. Each commit calls the marking routine named for the chosen direction
 /// instead of SET_ENMLEV_SHADOW.
 /// </summary>
 public void ENMDIR1_U_RIGHT()
 {
    if (enmDIR == 1 && enemy_level [eXpos[EN],(eYpos[EN] - 1)] >= 1) {enmDIR = 2; }
        if (enmDIR == 1 && enemy_level [eXpos[EN],(eYpos[EN] - 1)] == 0) {
	    eDIR[EN] = enmDIR;
	    eSTEPcount[EN] = (int)eSTEPfinal[EN];
	    eINMOTION[EN]=true;
	    SET_UP_ENMLEV_SHADOW();
	}
	else {
	    if (enmDIR == 2 && enemy_level [(eXpos[EN] + 1),eYpos[EN]] >= 1) {enmDIR = 4; }
	    if (enmDIR == 2 && enemy_level [(eXpos[EN] + 1),eYpos[EN]] == 0) {
		eDIR[EN] = enmDIR;
		eSTEPcount[EN] = (int)eSTEPfinal[EN];
		eINMOTION[EN]=true;
		SET_RIGHT_ENMLEV_SHADOW();
	    }
	    else {
		if (enmDIR == 4 && enemy_level [(eXpos[EN] - 1),eYpos[EN]] >= 1) {enmDIR = 3; }
	    	if (enmDIR == 4 && enemy_level [(eXpos[EN] - 1),eYpos[EN]] == 0) {
		    eDIR[EN] = enmDIR;
		    eSTEPcount[EN] = (int)eSTEPfinal[EN];
		    eINMOTION[EN]=true;
		    SET_LEFT_ENMLEV_SHADOW();
		}
		else {
		    // Down, the reverse heading, is tried only after up, right and left are all blocked.
		    if (enmDIR == 3 && enemy_level [eXpos[EN],(eYpos[EN] + 1)] >= 1) {enmDIR = 0; eMOVEfl[EN] = 3;}
		    if (enmDIR == 3 && enemy_level [eXpos[EN],(eYpos[EN] + 1)] == 0) {
			eDIR[EN] = enmDIR;
			eSTEPcount[EN] = (int)eSTEPfinal[EN];
			eINMOTION[EN]=true;
		    	SET_DOWN_ENMLEV_SHADOW();
		    }
		}
    	    }
    	}
 }
}
}
