/*
 * Runs the homebase docking sequence as a state machine on dockingOSflag, advancing one small step
 * per call: 0 tilts the camera in, 1 waits for Circle or Triangle, 2 and 3 slide the view and grow
 * a menu panel, 4 is the base screen, 8 its launch window, 5 the Medusa craft screen, 6 the map
 * and 7 ship upgrades. States 20 to 22 shrink the panel and walk the camera back before the state
 * returns to 0. Camera and view settings are saved into buffer fields on entry and read back on
 * every exit path. Purchases and refunds all move homeBASEresourceBLUE, and energy and ammo refill
 * while the state is between 1 and 21.
 */
using System;

using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Audio;
using Sce.PlayStation.HighLevel.Model;
using Sce.PlayStation.Framework;

namespace Sce.PlayStation.Framework
{
		public partial class GameFrameworkCosmos :GameFramework
		{
		       /// <summary>
		       /// Index of the option shown on the Medusa screen (state 5), moved by L and R
		       /// between 0 and PLY_MEDUSA_ASSET_MAX; 0 shows the instructions, 1 the sentry turret
		       /// and 2 the bomb, and Cross buys option 1 or 2.
		       /// </summary>
		       public int PLY_MEDUSA_ASSET_MENU;
		       /// <summary>
		       /// Recomputed while the base screen shows an asset preview: true when
		       /// homeBASEresourceBLUE is at least the shown asset's cost field, and set true for
		       /// the bomb whatever the credits; here it is read to print "ASSET UNAVAILABLE" for
		       /// asset numbers 1 and up.
		       /// </summary>
		       public bool asset_AVIABLE;
		       /// <summary>
		       /// Energy added to pENERGY on each call in states 1 to 21; with the default 1, a
		       /// ship at 90 of 100 reaches 100 after ten calls, and the eleventh call clamps it
		       /// and silences the charge sound.
		       /// </summary>
		       public float plyENERGY_dockedRECHARGE = 1;

		       /// <summary>
		       /// Takes no arguments and returns nothing; everything it reads and changes is
		       /// instance state, so the state value and the buffers persist between calls and each
		       /// call continues where the previous one stopped.
		       /// </summary>
		       public void dockedMENU()
		   {
		      // These speeds also drive the closing in state 20, so the panel shrinks at the rate
		      // it grew: 12 pixels of half-width and 6 of half-height per call.
		      int myDOCKmenuXspeed = 12;					// X-axis expanding of the menu
		      int myDOCKmenuYspeed = 6;						// Y-axis expanding of the menu
		      int i;
					// State 0 lasts until the camera tilt finishes, so everything in this block
					// runs on each of those calls: the sounds are played again, the movement
					// values are zeroed again and the angle moves one step.
					if (dockingOSflag == 0)
					{
					 // Both sounds are started on every call while state 0 lasts; their volumes
					 // are later driven by the refill step, and both are stopped in state 22.
					 soundPlyCharging.Play();				 // play ply charging sound
					 soundAmmoRestock.Play();					// play ammo charging sound
					// sidestep, pTa, worldX, worldY and pMv are zeroed on every call of state 0,
					// not just the first.
					sidestep = 0; pTa = 0; worldX = 0; worldY = 0; pMv=0;
					// The buffers are written only while VIEW_MODE differs from 10, and the next
					// statement forces it to 10, so the player's view settings are captured on the
					// first call of state 0 and later calls cannot overwrite them with the docking
					// view.
					if (VIEW_MODE != 10)								// buffer the original view mode before to enter homebase
					  {
					   view_mode_buffer = VIEW_MODE;
            VIEW_angle_buffer = VIEW_angle;
            cameraFineVar2_buffer = cameraFineVar2;
            view_modeADJ2_buffer = view_modeADJ2;
            bgZ_buffer = bgZ;
            bgSc_buffer = bgSc;
           }
					 VIEW_MODE = 10;
					 readyTOdockmssg = false;
					 // The map offsets start at the negated hmSHX and hmSHY; the map screen (state
					 // 6) pans from there in steps of 4 times grid_scale.
					 mapGLOBALy = -hmSHY;
					 mapGLOBALx = -hmSHX;
					// For buffered modes 0 to 2 and 5 the angle drops 1.1 per call until it is 17
					// or below, then state 1 is set; from an angle of 30 it takes twelve steps to
					// reach 16.8, and the thirteenth call switches the state.
					if (view_mode_buffer < 3 || view_mode_buffer == 5)
					    {
					    if (VIEW_angle > 17)
					      { VIEW_angle -= 1.1f;}
					    else
					      {dockingOSflag  = 1;}
					    }
					// Modes 3 and 4 tilt more slowly, 0.4 per call down to 16, while
					// cameraFineVar2 falls 0.32 per call alongside; the switch depends only on the
					// angle, so cameraFineVar2 may still be above its floor when state 1 begins.
					if (view_mode_buffer == 3 || view_mode_buffer == 4)
					    {
					    if (VIEW_angle > 16)
					      {VIEW_angle -=  0.4f;}
					    else
					      {dockingOSflag  = 1;}
					    // Once cameraFineVar2 drops below 0.01 it is pinned at 0.02, so this block
					    // never leaves it negative; for example 0.3 becomes -0.02 after one step
					    // and is reset to 0.02 in the same call.
					    if (cameraFineVar2 > 0.01f)
					      {cameraFineVar2 -= 0.32f;}
			        if (cameraFineVar2 < 0.01f)
			          {cameraFineVar2 = 0.02f;}
						  }
						 // Modes 6 and 13 skip both the tilt and state 1 and go straight to state
						 // 2, so in those modes the "PRESS CIRCLE" prompt never shows and the
						 // panel sequence starts without a button press.
						 if (view_mode_buffer == 6)                        // if view mode is 6  (not valid for the Cosmos, but set static view)
					    {dockingOSflag  = 2;}
					  if (view_mode_buffer == 13)                           // if view mode is 13 (back view)
					    {dockingOSflag  = 2;}
						}
					// State 2 lowers dockingOFFset by 0.4 per call until it is -30 or below, about
					// 75 calls from 0, then moves to state 3 with dockMENUy set to 30.
					if (dockingOSflag == 2)
					    {
					    if (dockingOFFset > -30)
					      {dockingOFFset -= 0.4f;}
			        else
			          {dockingOSflag = 3; dockMENUy = 30;}
			       }
					 // State 3 grows the half-width by 12 up to halfWIDTH and the half-height by 6
					 // up to halfHEIGHT, but only the height decides the switch to state 4. With
					 // halfHEIGHT 272 the height goes 30, 36 and so on to 276 in 41 calls, and the
					 // 42nd call takes the else branch.
					 if (dockingOSflag == 3)										// homebase menu initialization (X and Y expanding)
					    {
					    if (dockMENUx < halfWIDTH) {dockMENUx += myDOCKmenuXspeed;}
					    if (dockMENUy < halfHEIGHT) {dockMENUy += myDOCKmenuYspeed;}
			        else {pZ = 0; dockingOSflag = 4; VIEW_angle_buffer2 = VIEW_angle;
			        cameraFineVar2_buffer2 = cameraFineVar2; dockingOFFset = 0;
			        VIEW_MODE = 1;               // Force parallel view
			        // A PLY_MEDUSA_ASSET of 21 pays PLAYERblueDELIVERED into the base credits; the
			        // asset value is cleared in the same step, so the delivery counts once per
			        // docking, and a bonus sound plays at reduced rate and volume.
			        if (PLY_MEDUSA_ASSET == 21)					// get alien resources on Medusa Carrier crane
					      {homeBASEresourceBLUE += PLAYERblueDELIVERED; PLY_MEDUSA_ASSET = 0;
					      soundBonus1.PlaybackRate = 0.65f; soundBonus1.Volume = 0.2f; soundBonus1.Play(); }
			              }
			       }
			       // The framed panel is drawn in states 3, 4 and 7 to 20, so it shows while
			       // growing (3), while shrinking (20) and behind the base, launch and upgrade
			       // screens, but not in states 1, 2, 21 and 22, nor on the Medusa and map screens
			       // 5 and 6, which draw full screens of their own.
			       if (dockingOSflag >= 3 && dockingOSflag <= 4 || dockingOSflag > 6 && dockingOSflag <= 20)		// Draws homebase main menu
							{
							int dockMENUbkgRIM = 2;
							int halfWIDHT = halfWIDTH;
							int halfHGHT = halfHEIGHT;
       		 // The outer rectangle is the panel enlarged by dockMENUbkgRIM on each side, and the
       		 // inner black one is drawn over it, leaving a 2-pixel rim; with halfWIDTH 480 and
       		 // dockMENUx 480 the outer one starts at x = -2 and is 964 wide.
       		 SampleDraw.FillRect(0xAA0000FF, (int)(halfWIDHT - dockMENUx - dockMENUbkgRIM), (int)(halfHGHT - dockMENUy - dockMENUbkgRIM),
       		  (int)(dockMENUx*2) + dockMENUbkgRIM *2, (int)(dockMENUy*2) + dockMENUbkgRIM *2);						// black background with blue rim
       		 SampleDraw.FillRect(0xFF000000, (int)(halfWIDHT - dockMENUx), (int)(halfHGHT - dockMENUy),
       		  (int)(dockMENUx*2), (int)(dockMENUy*2)) ;
         			}
       			// This prompt shows at the top in the approach state 1 and on the Medusa screen 5;
       			// the Medusa screen also prints an exit prompt at the bottom later in the method.
       			if (dockingOSflag == 1 || dockingOSflag == 5)											// help text on top left
					 SampleDraw.DrawText("PRESS TRIANGLE TO EXIT", 0xFFFFFFFF, halfWIDTH - 135, 20);
       			if (dockingOSflag == 1)
					 {
					 SampleDraw.DrawText("PRESS CIRCLE TO ENTER THE BASE", 0xFFFFFFFF, halfWIDTH - 190, 50);
			     enemy_level[(int)XlevelX, (int)YlevelY] = 1;//reduce enemy levels
			   	}
       		// States 4 and 8 share the base screen; state 8 only adds the launch window over it,
       		// and the asset carousel stops moving there because its L and R handling checks for
       		// state 4.
       		if (dockingOSflag == 4 || dockingOSflag == 8)											// 3d ship and informations texts
			     {enemy_level[(int)XlevelX, (int)YlevelY] = 0;//zero enemy levels
	       	 // The base energy number is converted here but printed only when it exceeds
	       	 // bENERGYmax; valueSTR is reused later for the credits, the turret damage values and
	       	 // the asset number.
	       	 int energyVALUE = (int)bENERGY;
	       	 string valueSTR = energyVALUE.ToString();                    // convert number to string
			     // The screen is cleared before the base mesh is drawn and rgb12 is set to 0.8 for
			     // this screen; state 20 puts rgb12 back to rgbMAX12 when the panel closes.
			     graphics.Clear();
			   	rgb12 = 0.8f;
			     BasicParameters parameters = program.Parameters;
					 // The base mesh spins around its second axis by demoSPIN, which grows 0.008
					 // per call in this state and half that in states 5 and 7.
					 Matrix4 worldMat = Matrix4.Translation(new Vector3(pX*view_modeADJ,pZ,pY*view_modeADJ)) * Matrix4.RotationXyz(1.9f,demoSPIN,0.0f);
				   parameters.SetPositionOffset(0, 0, 10.5f, 0.625f);
           Homebase.SetWorldMatrix(ref worldMat);
           Homebase.Update();
           Homebase.Draw(graphics, program); //Draw the homebase mesh
           demoSPIN += 0.008f;
           // txtPNLSZ, txtPNLPOS and txtPNLPOS2 are reused as layout values for several panels and
           // are reassigned before each one, so a value set for one panel should not be relied on
           // in the next.
           int txtPNLSZ = 40;	int txtPNLPOS = 350;	int txtPNLPOS2 = 880; int barENRGvalue;
					 // SYSTEM_DETECT 2 moves the bar column from 350 to 280 and the value column
					 // from 880 to 735, for the screen the later comments call the standard VITA
					 // resolution.
					 if (SYSTEM_DETECT == 2) {txtPNLPOS = 280;	txtPNLPOS2 = 735;}
					 SampleDraw.DrawText("HOMEBASE COSMOS ONE", 0xFF44AAFF, halfWIDTH - 130, 25); 	// left large panel
					 SampleDraw.DrawText("PLAYER ENERGY", 0xFF0000FF, 20, 30 + txtPNLSZ);
					 // The player energy bar is as many pixels wide as pENERGY, so 150 energy
					 // draws a 150-pixel bar; no cap is applied here.
					 SampleDraw.FillRect(0x990000FF, txtPNLPOS, 30 + txtPNLSZ, (int)pENERGY, 20);
					 SampleDraw.DrawText("HOMEBASE RESOURCES", 0xFF0000FF, 20, 55 + txtPNLSZ);    	// left large panel
					 // The base energy bar's colour depends on the range: green above bsCodeRED up
					 // to bENERGYmax, a capped green bar plus the number above bENERGYmax, red
					 // between 1 and bsCodeRED, and a thin red mark at 1 or below.
					 if (bENERGY > bsCodeRED && bENERGY <= bENERGYmax)
					      { barENRGvalue = (int)bENERGY;
					      SampleDraw.FillRect(0x9900FF00, txtPNLPOS, 55 + txtPNLSZ, barENRGvalue, 20);}
					 // Above bENERGYmax the bar stops at bENERGYmax pixels and the real value is
					 // printed in the value column beside it.
					 if (bENERGY > bENERGYmax)                          // show oversized resources
					      { 	barENRGvalue = (int)bENERGYmax;
					      SampleDraw.FillRect(0x9922FF22, txtPNLPOS, 55 + txtPNLSZ, barENRGvalue, 20);
					     	SampleDraw.DrawText(valueSTR, 0xFF0000FF, txtPNLPOS2, 55 + txtPNLSZ);
					     	SampleDraw.RemoveSprite(valueSTR);}
					if (bENERGY > 1 && bENERGY < bsCodeRED)                 // show critical levels
					      { 	barENRGvalue = (int)bENERGY;
					      SampleDraw.FillRect(0x99FF0000, txtPNLPOS, 55 + txtPNLSZ, barENRGvalue, 20);}
					// The zero mark is 2 pixels wide and 60 tall, starting at y 55, so it spans
					// both the player row at 70 and the base row at 95.
					if (bENERGY <= 1)                                       // draw zero red flag
					      SampleDraw.FillRect(0xFFFF0000, txtPNLPOS, 55, 2, 20 + txtPNLSZ);
					 float lLIM=0;

					 txtPNLSZ = 40;	txtPNLPOS = 308;
					 if (SYSTEM_DETECT == 2) {txtPNLPOS = 238;}
					 SampleDraw.DrawText("HOMEBASE ASSETS:", 0xFFCC11FF, 20, 115 + txtPNLSZ);   // mid panel
					// Slots are walked from plyMaxASSET down to 1, so slot 0 is not drawn here;
					// each active slot with energy left gets a block at txtPNLPOS + i × 42, for
					// example slot 3 at 308 + 126 = 434 when SYSTEM_DETECT is not 2.
					for (i= plyMaxASSET; i >= 1; i--) // draw assets
				 	{
	   		// Flag 1 marks a slot in use; slots with no energy and types other than 1 to 5 leave a
	   		// gap in the row.
	   		if (plyASTflg[i] == 1)
				   {
						if (plyASTenrg[i] > 0)
				     {
				        if (plyASTtype[i] == 1) //sentry turrets
				        {SampleDraw.FillRect(0xFF770000, txtPNLPOS + i * 42, 115 + txtPNLSZ, 36, 20);}
				        if (plyASTtype[i] == 2) //turret 1
				        {SampleDraw.FillRect(0xFFBB0000, txtPNLPOS + i * 42, 115 + txtPNLSZ, 36, 20);}
				        if (plyASTtype[i] == 3) //turret 2
				        {SampleDraw.FillRect(0xFFFF0000, txtPNLPOS + i * 42, 115 + txtPNLSZ, 36, 20);}
				        if (plyASTtype[i] == 4) // solar cells
				        {SampleDraw.FillRect(0xFF888800, txtPNLPOS + i * 42, 115 + txtPNLSZ, 34, 20);}
				        if (plyASTtype[i] == 5) // solar cells 2
				        {SampleDraw.FillRect(0xFFFFFF00, txtPNLPOS + i * 42, 115 + txtPNLSZ, 34, 20);}
						    }
						}
				 }
				 // The credits row gets fresh layout values; with SYSTEM_DETECT 2 the number moves
				 // to x 210, left of the bar at 280.
				 txtPNLSZ = 40;	txtPNLPOS = 350;	txtPNLPOS2 = 880;
				 if (SYSTEM_DETECT == 2) {txtPNLPOS = 280;	txtPNLPOS2 = 210; }
				 SampleDraw.DrawText("TOTAL CREDITS", 0xFF0000FF, 20, 80 + txtPNLSZ);  // line
				 		 // The credits scale is 100 outlined cells 5 pixels apart; the filled
				 		 // count is capped below, so credits over 100 show a full scale plus the
				 		 // exact number in text.
				 		 for (i= 0; i < 100; i++)
				 {SampleDraw.FillRect(0xFF000077, txtPNLPOS + i * 5, 80 + txtPNLSZ, 3, 20);
				  SampleDraw.FillRect(0xFF000000, txtPNLPOS + 1 + i * 5, 82 + txtPNLSZ, 1, 16);}
				 valueSTR = homeBASEresourceBLUE.ToString();
				 SampleDraw.DrawText(valueSTR, 0xFF0088FF, txtPNLPOS2, 80 + txtPNLSZ); //value
				 SampleDraw.RemoveSprite(valueSTR);

				 // lLIM caps the filled cells at 100: 37 credits fill 37 cells and 250 fill all
				 // 100. The same variable is reused later as a depth offset for the asset preview.
				 if (homeBASEresourceBLUE > 100)
				      {	lLIM= 100;}
				 else {lLIM = homeBASEresourceBLUE;}
				 for (i= 0; i < lLIM; i++)  // bar
				 {SampleDraw.FillRect(0xFF0000FF, txtPNLPOS + 1 + i * 5, 82 + txtPNLSZ, 1, 16);}
         SampleDraw.DrawText("TURRETS MANAGEMENT:", 0xFFCC11FF, 20, 140 + txtPNLSZ); 	// right large panel
				 if (SYSTEM_DETECT != 2)
				 {
				  // The routing text shows the current solENRGrouting, 1 to 3, with shorter
				  // wording when SYSTEM_DETECT is 2.
				  if (solENRGrouting == 1) {SampleDraw.DrawText("RELOAD SLOW / POWER DRAIN LOW           D-PAD R>>>",
				   0xFFCC11FF, txtPNLPOS, 140 + txtPNLSZ);}
				  if (solENRGrouting == 2) {SampleDraw.DrawText("RELOAD / POWER DRAIN STANDARD            <<<L/R>>>",
				   0xFFCC11FF, txtPNLPOS, 140 + txtPNLSZ);}
				  if (solENRGrouting == 3) {SampleDraw.DrawText("RELOAD FAST / POWER DRAIN HIGH           <<<D-PAD L",
				   0xFFCC11FF, txtPNLPOS, 140 + txtPNLSZ);}
				 }
				 else
				 {
					if (solENRGrouting == 1) {SampleDraw.DrawText("RELOAD SLOW/POWER DRAIN LOW  D-PAD R>>>",
					 0xFFCC11FF, txtPNLPOS, 140 + txtPNLSZ);}
				  if (solENRGrouting == 2) {SampleDraw.DrawText("RELOAD/POWER DRAIN STANDARD   <<<L/R>>>",
				   0xFFCC11FF, txtPNLPOS, 140 + txtPNLSZ);}
				  if (solENRGrouting == 3) {SampleDraw.DrawText("RELOAD FAST/POWER DRAIN HIGH  <<<D-PAD L",
				   0xFFCC11FF, txtPNLPOS, 140 + txtPNLSZ);}
				 }
				 // Left and Right step solENRGrouting down or up by one within 1 to 3, and the
				 // sound plays only when the value changes; these handlers run in both states 4
				 // and 8.
				 if ((PadData.ButtonsDown & GamePadButtons.Left)!= 0)
					    {if (solENRGrouting > 1) {
					      solENRGrouting--;
			         	      soundMessage.PlaybackRate = 0.85f; soundMessage.Volume = 0.5f; soundMessage.Play();}}
				 if ((PadData.ButtonsDown & GamePadButtons.Right)!= 0)
						{if (solENRGrouting < 3){
						  solENRGrouting++;
						           soundMessage.PlaybackRate = 0.9f; soundMessage.Volume = 0.5f; soundMessage.Play();}}
				 // Each SYSTEM_DETECT value sets the preview text row, the side column shift and
				 // lLIM, now used as extra depth pushed onto each preview mesh: 0.5 on the special
				 // screen and none on the others.
				 if (SYSTEM_DETECT == 0)
			      {txtPNLSZ = halfHEIGHT; txtPNLPOS2 = 30; lLIM = 0f;}
			      if (SYSTEM_DETECT == 1)                              // special resolution screen
			      {txtPNLSZ = halfHEIGHT + 25; txtPNLPOS2 = 150; lLIM = 0.5f;}
			      if (SYSTEM_DETECT == 2)                              // standard VITA resolution screen
			      {txtPNLSZ = halfHEIGHT; txtPNLPOS2 = 0; lLIM = 0f;}	// specific texts for which system detected

			      // plyASSET selects the preview: -1 shows only instructions, 0 the bomb, 1 and 5
			      // the two solar cells, and 2 to 4 the three turrets; its range is set by
			      // plydeployMINasset and plydeployMAXasset.
			      if (plyASSET == -1)			// open asset menu
			      {
						 	 SampleDraw.DrawText("<<<  USE L AND R SHOULDER BUTTONS TO VIEW AVAILABLE ASSETS  >>>",
						 	 	0xFF50AA60, halfWIDTH - 382, txtPNLSZ + 88);
						 	 SampleDraw.DrawText("PRSSS CROSS TO PALCE THE ASSET ON THE MOUNTING RAIL",
						 	 	0xFFDDDD46, halfWIDTH - 312, txtPNLSZ + 112);
			      }
            // Each preview block draws its mesh with rr in the rotation, prints fixed
            // specification text and then sets asset_AVIABLE by comparing the credits with that
            // asset's cost field; the cost in the text is a literal and is not read from the
            // field.
            if (plyASSET == 1)                                    // asset = solar cell
			     {
               Matrix4 assetMat = Matrix4.Translation(new Vector3(0.0f, 0.0f, 3f + lLIM)) *
			                  Matrix4.RotationXyz(FMath.Radians(-45), FMath.Radians(90)- rr, FMath.Radians(0));
			         parameters.SetPositionOffset(0, 0, 0.0f, 2.5f);
			         SolarPanel.SetWorldMatrix(ref assetMat);
			         SolarPanel.Update();
			         SolarPanel.Draw(graphics, program);
			         SampleDraw.DrawText("SOLAR CELL", 0xFFFF4433, halfWIDTH - 70, txtPNLSZ);
			         SampleDraw.DrawText("<<<", 0xFF4411FF, halfWIDTH - 470, txtPNLSZ + 100);
			         SampleDraw.DrawText(">>>", 0xFF4411FF, halfWIDTH + 430, txtPNLSZ + 100);
			         // txtPNLPOS2 pushes both text columns outward: the left column sits at
			         // halfWIDTH − 380 − shift and the right one at halfWIDTH + 200 + shift.
			         SampleDraw.DrawText("CHARGES: HOMEBASE", 0xFFAA87FF, halfWIDTH - 380 - txtPNLPOS2, txtPNLSZ + 50);
			         SampleDraw.DrawText("TURRETS", 0xFFAA87FF, halfWIDTH - 260 - txtPNLPOS2, txtPNLSZ + 75);
			         SampleDraw.DrawText("MODEL: SC-KM1", 0xFFAA87FF, halfWIDTH + 200 + txtPNLPOS2, txtPNLSZ + 50);
			         SampleDraw.DrawText("OUTPUT 1MW", 0xFFAA87FF, halfWIDTH + 200 + txtPNLPOS2, txtPNLSZ + 75);
			         SampleDraw.DrawText("COST: 10cr/unit", 0xFFAA87FF, halfWIDTH + 200 + txtPNLPOS2, txtPNLSZ + 135);
			         // Written as "not less than", so credits exactly equal to solarCOST count as
			         // enough.
			         if (!(homeBASEresourceBLUE < solarCOST)) {asset_AVIABLE = true;}
			         else {asset_AVIABLE = false;}
			     }
			     // Turret TR-1 is drawn with the Turret4 mesh, TR-2 with Turret and TR-3 with
			     // Turret3; all three share the same transform and offset.
			     if (plyASSET == 2)                            		 // asset = turret1
			     {
               Matrix4 assetMat = Matrix4.Translation(new Vector3(0.0f, 0.0f, 4f + lLIM)) *
			                  Matrix4.RotationXyz(FMath.Radians(90), FMath.Radians(90)+ rr, FMath.Radians(180));
			         parameters.SetPositionOffset(0, 0, 0f, 6f);
			         Turret4.SetWorldMatrix(ref assetMat);
			         Turret4.Update();
			         Turret4.Draw(graphics, program);
			         SampleDraw.DrawText("TURRET TR-1", 0xFFFF4433, halfWIDTH - 70, txtPNLSZ);
			         SampleDraw.DrawText("<<<", 0xFF4411FF, halfWIDTH - 470, txtPNLSZ + 100);
			         SampleDraw.DrawText(">>>", 0xFF4411FF, halfWIDTH + 430, txtPNLSZ + 100);
			         SampleDraw.DrawText("DEFENCE SYSTEM", 0xFFAA87FF, halfWIDTH - 380 - txtPNLPOS2, txtPNLSZ + 50);
			         SampleDraw.DrawText("TARGETS: NEAR", 0xFFAA87FF, halfWIDTH - 380 - txtPNLPOS2, txtPNLSZ + 135);
			         SampleDraw.DrawText("POWER DRAIN: 2-4 units", 0xFFAA87FF, halfWIDTH - 380 - txtPNLPOS2, txtPNLSZ + 75);
			         SampleDraw.DrawText("MODEL: TR-1", 0xFFAA87FF, halfWIDTH + 200 + txtPNLPOS2, txtPNLSZ + 50);
			         SampleDraw.DrawText("DAMAGE:   units", 0xFFAA87FF, halfWIDTH + 200 + txtPNLPOS2, txtPNLSZ + 75);
			         valueSTR = turret1DAMAGE.ToString();
			         SampleDraw.DrawText(valueSTR, 0xFFAA87FF, halfWIDTH + 200 + txtPNLPOS2 + 100, txtPNLSZ + 75);
			         SampleDraw.RemoveSprite(valueSTR);
			         SampleDraw.DrawText("COST: 15cr/unit ", 0xFFAA87FF, halfWIDTH + 200 + txtPNLPOS2, txtPNLSZ + 135);
			         if (!(homeBASEresourceBLUE < turret1COST)) {asset_AVIABLE = true;}
			         else {asset_AVIABLE = false;}
			     }
			     if (plyASSET == 3)                            		// asset = turret2
			     {
               Matrix4 assetMat = Matrix4.Translation(new Vector3(0.0f, 0.0f, 4f + lLIM)) *
			                  Matrix4.RotationXyz(FMath.Radians(90), FMath.Radians(90)+ rr, FMath.Radians(180));
			         parameters.SetPositionOffset(0, 0, 0f, 6f);
			         Turret.SetWorldMatrix(ref assetMat);
			         Turret.Update();
			         Turret.Draw(graphics, program);
			         SampleDraw.DrawText("TURRET TR-2", 0xFFFF4433, halfWIDTH - 70, txtPNLSZ);
			         SampleDraw.DrawText("<<<", 0xFF4411FF, halfWIDTH - 470, txtPNLSZ + 100);
			         SampleDraw.DrawText(">>>", 0xFF4411FF, halfWIDTH + 430, txtPNLSZ + 100);
			         SampleDraw.DrawText("DEFENCE SYSTEM", 0xFFAA87FF, halfWIDTH - 380 - txtPNLPOS2, txtPNLSZ + 50);
			         SampleDraw.DrawText("TARGETS: MEDIUM", 0xFFAA87FF, halfWIDTH - 380 - txtPNLPOS2, txtPNLSZ + 135);
			         SampleDraw.DrawText("POWER DRAIN: 4-8 units", 0xFFAA87FF, halfWIDTH - 380 - txtPNLPOS2, txtPNLSZ + 75);
			         SampleDraw.DrawText("MODEL: TR-2", 0xFFAA87FF, halfWIDTH + 200 + txtPNLPOS2, txtPNLSZ + 50);
			         SampleDraw.DrawText("DAMAGE:   units", 0xFFAA87FF, halfWIDTH + 200 + txtPNLPOS2, txtPNLSZ + 75);
			         valueSTR = turret2DAMAGE.ToString();
			         SampleDraw.DrawText(valueSTR, 0xFFAA87FF, halfWIDTH + 200 + txtPNLPOS2 + 100, txtPNLSZ + 75);
			         SampleDraw.RemoveSprite(valueSTR);
			         SampleDraw.DrawText("COST: 30cr/unit", 0xFFAA87FF, halfWIDTH + 200 + txtPNLPOS2, txtPNLSZ + 135);
			         if (!(homeBASEresourceBLUE < turret2COST)) {asset_AVIABLE = true;}
			         else {asset_AVIABLE = false;}
			     }
			     if (plyASSET == 4)                              // asset = turret3
			     {
               Matrix4 assetMat = Matrix4.Translation(new Vector3(0.0f, 0.0f, 4f + lLIM)) *
			                  Matrix4.RotationXyz(FMath.Radians(90), FMath.Radians(90)+ rr, FMath.Radians(180));
			         parameters.SetPositionOffset(0, 0, 0f, 6f);
			         Turret3.SetWorldMatrix(ref assetMat);
			         Turret3.Update();
			         Turret3.Draw(graphics, program);
			         SampleDraw.DrawText("TURRET TR-3", 0xFFFF4433, halfWIDTH - 70, txtPNLSZ);
			         SampleDraw.DrawText("<<<", 0xFF4411FF, halfWIDTH - 470, txtPNLSZ + 100);
			         SampleDraw.DrawText(">>>", 0xFF4411FF, halfWIDTH + 430, txtPNLSZ + 100);
			         SampleDraw.DrawText("DEFENCE SYSTEM", 0xFFAA87FF, halfWIDTH - 380 - txtPNLPOS2, txtPNLSZ + 50);
			         SampleDraw.DrawText("TARGETS: FAR,ALL", 0xFFAA87FF, halfWIDTH - 380 - txtPNLPOS2, txtPNLSZ + 135);
			         SampleDraw.DrawText("POWER DRAIN: 9-15 units", 0xFFAA87FF, halfWIDTH - 380 - txtPNLPOS2, txtPNLSZ + 75);
			         SampleDraw.DrawText("MODEL: TR-3", 0xFFAA87FF, halfWIDTH + 200 + txtPNLPOS2, txtPNLSZ + 50);
			         SampleDraw.DrawText("DAMAGE:     units", 0xFFAA87FF, halfWIDTH + 200 + txtPNLPOS2, txtPNLSZ + 75);
			         valueSTR = turret3DAMAGE.ToString();
			         SampleDraw.DrawText(valueSTR, 0xFFAA87FF, halfWIDTH + 200 + txtPNLPOS2 + 100, txtPNLSZ + 75);
			         SampleDraw.RemoveSprite(valueSTR);
			         SampleDraw.DrawText("COST: 60cr/unit", 0xFFAA87FF, halfWIDTH + 200 + txtPNLPOS2, txtPNLSZ + 135);
			         if (!(homeBASEresourceBLUE < turret3COST)) {asset_AVIABLE = true;}
			         else {asset_AVIABLE = false;}
			     }
			     if (plyASSET == 5)                           		// asset = solar cells 2
			     {
               Matrix4 assetMat = Matrix4.Translation(new Vector3(0.0f, 0.0f, 3f + lLIM)) *
			                  Matrix4.RotationXyz(FMath.Radians(-45), FMath.Radians(90)- rr, FMath.Radians(0));
			         parameters.SetPositionOffset(0, 0, 0.0f, 2.2f);
			         SolarPanel2.SetWorldMatrix(ref assetMat);
			         SolarPanel2.Update();
			         SolarPanel2.Draw(graphics, program);
			         SampleDraw.DrawText("SOLAR CELL 2", 0xFFFF4433, halfWIDTH - 70, txtPNLSZ);
			         SampleDraw.DrawText("<<<", 0xFF4411FF, halfWIDTH - 470, txtPNLSZ + 100);
			         SampleDraw.DrawText(">>>", 0xFF4411FF, halfWIDTH + 430, txtPNLSZ + 100);
			         SampleDraw.DrawText("CHARGES: HOMEBASE", 0xFFAA87FF, halfWIDTH - 380 - txtPNLPOS2, txtPNLSZ + 50);
			         SampleDraw.DrawText("TURRETS", 0xFFAA87FF, halfWIDTH - 260 - txtPNLPOS2, txtPNLSZ + 75);
			         SampleDraw.DrawText("MODEL: SC2-KM3", 0xFFAA87FF, halfWIDTH + 200 + txtPNLPOS2, txtPNLSZ + 50);
			         SampleDraw.DrawText("OUTPUT 3MW+ ", 0xFFAA87FF, halfWIDTH + 200 + txtPNLPOS2, txtPNLSZ + 75);
			         SampleDraw.DrawText("COST: 60cr/unit ", 0xFFAA87FF, halfWIDTH + 200 + txtPNLPOS2, txtPNLSZ + 135);
			         if (!(homeBASEresourceBLUE < solar2COST)) {asset_AVIABLE = true;}
			         else {asset_AVIABLE = false;}
			     }
			     if (plyASSET == 0)                            		// asset = bomb 1
			     {
               Matrix4 assetMat = Matrix4.Translation(new Vector3(0.0f, 0.0f, 3f + lLIM)) *
			       Matrix4.RotationXyz(rr, FMath.Radians(90)+ rr, FMath.Radians(180));
			       parameters.SetPositionOffset(0, 0, 0, 2f);
			       Bomb.SetWorldMatrix(ref assetMat);
			       Bomb.Update();
			       Bomb.Draw(graphics, program);
			       SampleDraw.DrawText("BASE BASTER", 0xFFFF4433, halfWIDTH - 70, txtPNLSZ);
			       SampleDraw.DrawText("<<<", 0xFF4411FF, halfWIDTH - 470, txtPNLSZ + 100);
			       SampleDraw.DrawText(">>>", 0xFF4411FF, halfWIDTH + 430, txtPNLSZ + 100);
			       SampleDraw.DrawText("ASSAULT (MOVABLE)", 0xFFAA87FF, halfWIDTH - 380 - txtPNLPOS2, txtPNLSZ + 50);
			       SampleDraw.DrawText("USAGE: BASE,SOCKET", 0xFFAA87FF, halfWIDTH - 380 - txtPNLPOS2, txtPNLSZ + 75);
			       SampleDraw.DrawText("MODEL: BB-1", 0xFFAA87FF, halfWIDTH + 200 + txtPNLPOS2, txtPNLSZ + 50);
			       SampleDraw.DrawText("DAMAGE: TOTAL", 0xFFAA87FF, halfWIDTH + 200 + txtPNLPOS2, txtPNLSZ + 75);
			       // bmbtest counts slots 0 to plyMaxASSET − 1 that are in use, of type 1 to 5 and
			       // still have energy; it is used only as zero or non-zero, to gate the warning
			       // about recovering assets.
			       int bmbtest = 0;                                                                               // alien asset availability
			       for (i = 0; i < plyMaxASSET; i++)
			           {if (plyASTflg[i] == 1 && plyASTtype[i] >= 1 && plyASTtype[i] <= 5){
		                        if (plyASTenrg[i] > 0) {bmbtest++;}}}             // free assets to be sold
			       // enough is the base energy left after covering the missing credits at 10
			       // energy per credit: with bENERGY 300, bombCOST 15 and 5 credits it is 300 − 10
			       // × 10 = 200. With credits at or above the cost the difference is negative, so
			       // enough exceeds bENERGY.
			       int enough = (int)(bENERGY - ((bombCOST - homeBASEresourceBLUE) * 10));		// a convertion of 1 blue res unit in 10units target
			       // The cost line has three cases: full credits, partial credits with enough
			       // energy to cover the rest, and no credits with more than 100 energy; outside
			       // these no cost line is drawn.
			       if (!(homeBASEresourceBLUE < bombCOST))
			           {SampleDraw.DrawText("COST: 10cr/unit", 0xFFAA87FF, halfWIDTH + 200 + txtPNLPOS2, txtPNLSZ + 135);}
			       if (homeBASEresourceBLUE > 0 && homeBASEresourceBLUE < bombCOST && enough > 0)
			           {SampleDraw.DrawText("COST: cr+RESOURCES", 0xFFAA87FF, halfWIDTH + 200 + txtPNLPOS2, txtPNLSZ + 135);}
			       if (homeBASEresourceBLUE <= 0 && bENERGY > 100)
			           {SampleDraw.DrawText("COST: RESOURCES", 0xFFAA87FF, halfWIDTH + 200 + txtPNLPOS2, txtPNLSZ + 135);}
			       // tstf is true when any astFLG entry equals 13, which this screen reports as an
			       // activated bomb while eR3 is below 3.14; it also suppresses both warnings.
			       bool tstf; tstf = false;
			       for (i = 0; i < astMAX; i++)
			          {if (astFLG[i] == 13) {tstf = true;}}
			       if (tstf && eR3 < 3.14f)
			          {SampleDraw.DrawText("BOMB ACTIVATED! ", 0xFFFFffff, halfWIDTH - 100, txtPNLSZ + 170);}
			        // The two warnings need eR3 above 2.14 and no active bomb: the first when
			        // enough is 0 or less, the second when enough is 1 to 100 and bmbtest found
			        // assets. In the example above, an enough of 200 shows neither.
			        if (enough <= 0 && eR3 > 2.14f && !tstf)
			          {SampleDraw.DrawText("!WARNING: NOT ENOUGH RESOURCES. MANUFACTURING BB-1 WILL DESTROY THE BASE!",
			            0xFFFFEE00, halfWIDTH - 460, txtPNLSZ + 170);}
			        if (enough > 0 && enough <= 100 && eR3 > 2.14f && !tstf && bmbtest != 0)
			          {SampleDraw.DrawText("!WARNING: MANUFACTURING BB-1 MAY REQUIRE RECOVERING RESOURCES FROM ASSETS!",
			            0xFFFFEE00, halfWIDTH - 468, txtPNLSZ + 170);}
			        // The bomb is marked available whatever the credits and energy, so "ASSET
			        // UNAVAILABLE" never shows for it; that message is also limited to asset
			        // numbers 1 and up.
			        asset_AVIABLE = true;
			     }
            // L and R move plyASSET only in state 4, so the preview stays fixed while the launch
            // window of state 8 is open.
            if ((PadData.ButtonsDown & GamePadButtons.L)!= 0 && dockingOSflag == 4)
            {
              if (plyASSET > plydeployMINasset) {plyASSET--;
                soundMessage.PlaybackRate = 0.85f; soundMessage.Volume = 0.5f; soundMessage.Play();}
            }
            if ((PadData.ButtonsDown & GamePadButtons.R)!= 0 && dockingOSflag == 4)
            {
              if (plyASSET < plydeployMAXasset) {plyASSET++;
                soundMessage.PlaybackRate = 0.9f; soundMessage.Volume = 0.5f; soundMessage.Play();}

            }
            SampleDraw.DrawText("ASSET NUMBER :", 0xFFFF4433, 20, txtPNLSZ);           // shows asset number in statistics
            // The number shown is plyASSET + 1, so the instruction page -1 shows 0 and the bomb
            // shows 1.
            valueSTR = (plyASSET + 1).ToString();
            SampleDraw.DrawText(valueSTR, 0xFFFF4433, 200, txtPNLSZ);
            SampleDraw.RemoveSprite(valueSTR);
            if (plyASSET >= 1 && !asset_AVIABLE)
				     SampleDraw.DrawText("ASSET UNAVAILABLE    ", 0xFFFFFF00, halfWIDTH - 110, txtPNLSZ + 100);
				 SampleDraw.DrawText("PRESS TRIANGLE TO EXIT  ", 0xFFDDDDDD, halfWIDTH - 135, graphics.Screen.Height - 40);
				 // The bottom prompt is hidden while TURRET_CONTROL is set, the same condition
				 // that blocks the Square handler. Without the Medusa craft it offers upgrades;
				 // with it, eR1 below 3 still offers upgrades and 3 or more offers the Medusa
				 // menu.
				 if (!TURRET_CONTROL)
				 {
				  if (!PLY_OWNS_MEDUSA)
				 		     	SampleDraw.DrawText("PRESS SQUARE TO VIEW AVAILABLE SHIP UPGRADES",
				 		     	 0xFF5555FF, halfWIDTH - 276, graphics.Screen.Height - 70);
				 		     	 else
				 		     	 {
				 		     	   if (eR1 < 3)
				 		     	   	  SampleDraw.DrawText("PRESS SQUARE TO VIEW AVAILABLE SHIP UPGRADES",
				 		     	    0xFF5555FF, halfWIDTH - 276, graphics.Screen.Height - 70);
				 		     	    else
				 		     	     	  SampleDraw.DrawText("PRESS CIRCLE TO VIEW MEDUSA CRAFT MENU",
				 		     	 		      0xFF00FF00, halfWIDTH - 243, graphics.Screen.Height - 70);
				 		     	 }
				 }
				// State 8 is the launch window opened by Triangle from state 4. Its rows sit at
				// halfHEIGHT −50, −20 and +40 for selector values 0, 1 and 3; value 2 has no row
				// and no highlight, and the confirm button ignores it.
				if (dockingOSflag == 8)
				{
				 // menuFLASH rises 0.1 per call and a row is lit while its sine is positive, about
				 // 31 calls on and 31 off; moving the selector resets it to 0, so the new row
				 // lights on the next call.
				 menuFLASH += 0.1f;
			   SampleDraw.FillRect(0xFF0000FF, halfWIDTH - 240, halfHEIGHT - 63, 480, 136);   // window
		 		 SampleDraw.FillRect(0x99000000, halfWIDTH - 240 + 3, halfHEIGHT - 60, 474, 130);
			 	 // The highlight blocks also apply the choice, and only in the lit half of the
			 	 // flash: while row 0 is lit the pilot flags are cleared and pZ is set to 0, and
			 	 // while row 1 is lit MEDUSA_PILOT_MANUAL is set.
			 	 if (LUNCHmenuSELECTOR == 0 && Math.Sin(menuFLASH) > 0)
			 	  {
			 	   SampleDraw.FillRect(0xFF7A57F9, halfWIDTH - 230, halfHEIGHT - 50, 460, 22);
          	SampleDraw.FillRect(0xFF000099, halfWIDTH - 228, halfHEIGHT - 49, 456, 20);
          	MEDUSA_PILOT_MANUAL = false; MEDUSA_PILOT_AUTO = false; pZ = 0f;
          	}
				 if (LUNCHmenuSELECTOR == 1 && Math.Sin(menuFLASH) > 0)
				    {
				   	SampleDraw.FillRect(0xFF7A57F9, halfWIDTH - 230, halfHEIGHT - 20, 460, 22);
        	 	SampleDraw.FillRect(0xFF000099, halfWIDTH - 228, halfHEIGHT - 19, 456, 20);
        	 	MEDUSA_PILOT_MANUAL = true; MEDUSA_PILOT_AUTO = false; }
         // Row 3 acts as soon as it lights, setting the state back to 4 without a button, so
         // moving down to it closes the window one call later.
         if (LUNCHmenuSELECTOR == 3 && Math.Sin(menuFLASH) > 0)
				   {
				   	SampleDraw.FillRect(0xFF7A57F9, halfWIDTH - 230, halfHEIGHT + 40, 460, 22);
        	 	SampleDraw.FillRect(0xFF000099, halfWIDTH - 228, halfHEIGHT + 41, 456, 20);
        	 	dockingOSflag = 4;}   // return
 		  	SampleDraw.DrawText("X-903 CHRONOS MANUAL CONTROL", 0xFFFFFFFF, halfWIDTH - 185, halfHEIGHT - 50);
			   SampleDraw.DrawText("MEDUSA CRAFT MANUAL CONTROL", 0xFFFFFFFF, halfWIDTH - 180, halfHEIGHT - 20);
			   SampleDraw.DrawText("CANCEL LUNCH", 0xFFFF0000, halfWIDTH - 77, halfHEIGHT + 40);
			   // Down and Up move the selector within 0 to 3, restart the flash and play the menu
			   // sound only when the value changes.
			   if ((PadData.ButtonsDown & GamePadButtons.Down)!= 0)
					    { if (LUNCHmenuSELECTOR < 3) {LUNCHmenuSELECTOR++;
					                                  menuFLASH = 0;
			               soundMessage.PlaybackRate = 0.9f; soundMessage.Volume = 0.5f; soundMessage.Play();}}
			   if ((PadData.ButtonsDown & GamePadButtons.Up)!= 0)
					    { if (LUNCHmenuSELECTOR > 0) {LUNCHmenuSELECTOR--;
					                                  menuFLASH = 0;
					      soundMessage.PlaybackRate = 0.85f; soundMessage.Volume = 0.5f; soundMessage.Play();}}
					// Triangle or Cross confirms any row but 2: it starts the close at state 20,
					// restores the camera from the second buffers and the view extras from the
					// first, and sets dockingOFFset to -30 so state 21 can slide it back to 0.
					if ((PadData.ButtonsDown & GamePadButtons.Triangle)!= 0 || (PadData.ButtonsDown & GamePadButtons.Cross)!= 0)
					{if (LUNCHmenuSELECTOR != 2) {
					 dockingOSflag = 20; VIEW_angle = VIEW_angle_buffer2; cameraFineVar2 = cameraFineVar2_buffer2;
                view_modeADJ2 = view_modeADJ2_buffer; bgZ = bgZ_buffer; bgSc = bgSc_buffer; dockingOFFset = -30;
                // While closing, VIEW_MODE is 11 with first-person view for buffered mode 6, 13
                // for mode 13 and 10 for the rest; state 22 sets the final mode.
                if (view_mode_buffer == 6) {VIEW_MODE = 11; FIRST_PERSON_VP = true;}         // restore buffered VP and camera
                else {if (view_mode_buffer == 13) {VIEW_MODE = 13; FIRST_PERSON_VP = false;}
			               else {VIEW_MODE = 10;}}
			        soundMessage.PlaybackRate = 1f; soundMessage.Volume = 0.5f; soundMessage.Play();// play message sound
					 // Leaving on row 0 with a payload loaded returns its cost to the base credits
					 // and empties the payload: a sentry refunds SENTRYcost and a bomb refunds
					 // bombCOST.
					 if (LUNCHmenuSELECTOR == 0 && PLY_MEDUSA_ASSET > 0)		// lunch without re-select the asset
					    {
					        if (PLY_MEDUSA_ASSET == 1)						        // sentry
					         {homeBASEresourceBLUE += SENTRYcost; PLY_MEDUSA_ASSET = 0; pZ = 0;}                     // out of frame
					        if (PLY_MEDUSA_ASSET == 2)						        // bomb
					         {homeBASEresourceBLUE += bombCOST; PLY_MEDUSA_ASSET = 0; pZ = 0;}
					    }
					 // Row 1 with the bomb loaded sets pZ to 1.4; with the sentry nothing else
					 // changes here.
					 if (LUNCHmenuSELECTOR == 1 && PLY_MEDUSA_ASSET == 2)		// launch - fly for bomb but not for sentry
					    {
					     pZ = 1.4f;
					    }
					    }}}}
					// State 5 is the Medusa craft screen, opened by Circle from state 4. It draws
					// the craft and any payload, lets Up and Down switch auto resupply, L and R
					// browse options, Cross buy one and Square return the loaded one.
					if (dockingOSflag == 5)										// MEDUSA CRAFT API
					   {
            int txtPNLSZ = 0; int txtPNLPOS2 = 0; float pY_pasx=0; float pY_pasz=0;
				    graphics.Clear();
				    rgb12 = 0.8f;
				    // pY_pasx and pY_pasz shift the craft sideways and in depth for each
				    // SYSTEM_DETECT value; they stay 0 for any other value.
				    if (SYSTEM_DETECT == 0) {pY_pasx = 8; pY_pasz = -1.6f;}
				    if (SYSTEM_DETECT == 1) {pY_pasx = 6; pY_pasz = -2f;}
				    if (SYSTEM_DETECT == 2) {pY_pasx = 7.4f; pY_pasz = -1.8f;}
				    BasicParameters parameters = program.Parameters;
				    Matrix4 worldMat = Matrix4.Translation(new Vector3(pX*view_modeADJ + pY_pasx,pZ,
				       pY*view_modeADJ + pY_pasz)) * Matrix4.RotationXyz(-1.56f,demoSPIN,0.0f);
				    parameters.SetPositionOffset(0, 0, -1.5f, 2.5f);
                    Ufo5.SetWorldMatrix(ref worldMat);
                    Ufo5.Update();
                    Ufo5.Draw(graphics, program); //Draw the medusa mesh
                    // The payload mesh reuses the craft's world matrix, with the sentry turned a
                    // further -0.55 about Y, so it follows the craft's turntable spin.
                    if (PLY_MEDUSA_ASSET == 1)
                    {
                     Matrix4 worldMatb = worldMat*Matrix4.RotationY(-0.55f);
                     parameters.SetPositionOffset(0, 0, 2f, 9f);
                     Turret5.SetWorldMatrix(ref worldMatb);
                     Turret5.Update();
                     Turret5.Draw(graphics, program); //Draw the Sentry
                    }
                    if (PLY_MEDUSA_ASSET == 2)
                    {
                     Matrix4 worldMatb = worldMat*Matrix4.RotationY(-0f);
                     parameters.SetPositionOffset(0, 0, 2f, 3.5f);
                     Bomb.SetWorldMatrix(ref worldMatb);
                     Bomb.Update();
                     Bomb.Draw(graphics, program); //Draw the Bomb
                    }
                    demoSPIN += 0.004f;                       // turntable for ship

					// txtPNLSZ becomes the option row, txtPNLSZ2 the top of the status list and
					// txtPNLSZ3 the payload row; pY_pasz is reused as the depth offset of the
					// option mesh.
					int txtPNLSZ2 = 70; int txtPNLSZ3 = 0; txtPNLPOS2 = 0; int txtPNLPOS = 350;
					if (SYSTEM_DETECT == 0)										// other type of systems
				      {
				      txtPNLSZ = halfHEIGHT + 110; txtPNLPOS2 = 30;
				      pY_pasx = 0; pY_pasz = 1.7f;
				      txtPNLSZ3 = txtPNLSZ - 85;
				      }
				     if (SYSTEM_DETECT == 1)                              // special resolution screen
				      {
				      txtPNLSZ = halfHEIGHT + 160; txtPNLPOS2 = 150;
				      pY_pasx = 0; pY_pasz = 1.9f;
				      txtPNLSZ3 = txtPNLSZ - 85;
				      }
				     if (SYSTEM_DETECT == 2)                              // standard VITA resolution screen
				      {
				      txtPNLSZ = halfHEIGHT + 90; txtPNLPOS2 = 0;
				      pY_pasx = 0; pY_pasz = 1.8f;
				      txtPNLSZ2 = 55; txtPNLSZ3 = txtPNLSZ - 62;
				      txtPNLPOS = 270; 				   // less space for the longer texts on cosmos vita adjusted
				      }
						 SampleDraw.DrawText("CREDITS:", 0xFF0088FF, 20, graphics.Screen.Height - 40);
						 converter = (homeBASEresourceBLUE).ToString();
						 SampleDraw.DrawText(converter, 0xFF0088FF, 115, graphics.Screen.Height - 40);
						 SampleDraw.RemoveSprite(converter);
						 SampleDraw.DrawText("ALIEN CRAFT CODENAME: MEDUSA", 0xFF44AAFF, halfWIDTH - 180, 25);
						 SampleDraw.DrawText("PRIMARY WEAPON: DISABLED - SYSTEM ERROR", 0xFF0000FF, 20, txtPNLSZ2);
						 SampleDraw.DrawText("SECONDARY WEAPON: DAMAGED", 0xFF0000FF, 20, txtPNLSZ2 + 30);
						 SampleDraw.DrawText("CRANE/CARRIER CAPACITY: HACKED OK.", 0xFF0000FF, 20, txtPNLSZ2 + 60);
						 SampleDraw.DrawText("BIO-GENIC CORE: 25% FUNCTIONAL", 0xFF0000FF, 20, txtPNLSZ2 + 90);
						 SampleDraw.DrawText("TRANSMITER: REMOTE CONTROL ENABLED", 0xFF0000FF, 20, txtPNLSZ2 + 120);
						 SampleDraw.DrawText("MEMORY: ACCESS DENIED", 0xFF0000FF, 20, txtPNLSZ2 + 150);
						 SampleDraw.DrawText("AUTO SENTRY RESUPPLY:    ", 0xFF0000FF, 20, txtPNLSZ2 + 180);
						 // Auto resupply works as a switch on the D-pad: Down turns it off only
						 // while it is on, and Up turns it on only while it is off.
						 if (MEDUSA_AUTORESUPPLY)
						   {SampleDraw.DrawText("ON", 0xFF5500FF, 300, txtPNLSZ2 + 180);
						   if ((PadData.ButtonsDown & GamePadButtons.Down)!= 0)
			            {MEDUSA_AUTORESUPPLY = false;
			            soundMessage.PlaybackRate = 1f; soundMessage.Volume = 0.5f; soundMessage.Play();}}
						 else
						   {SampleDraw.DrawText("OFF", 0xFF000077, 300, txtPNLSZ2 + 180);
						   if ((PadData.ButtonsDown & GamePadButtons.Up)!= 0)
			            {MEDUSA_AUTORESUPPLY = true;
			            soundMessage.PlaybackRate = 0.7f; soundMessage.Volume = 0.5f; soundMessage.Play();}}
				  // The instructions show on option 0 unless all Medusa slots are in use.
				  if (PLY_MEDUSA_ASSET_MENU == 0 && !MEDUSA_MAX_ASSETS_USED)
			         { SampleDraw.DrawText("<<<  USE D-PAD U/D TO SELECT AUTO RESSUPLY SENTRIES  >>>  ",
			         0xFF8832A6, halfWIDTH - 320, txtPNLSZ - 15);   // general message
			         SampleDraw.DrawText("<<<  USE L AND R SHOULDER BUTTONS TO VIEW AVAILABLE OPTIONS  >>>  ",
					 0xFF50AA60, halfWIDTH - 370, txtPNLSZ + 15);			  // general message
			         }
					  if (PLY_MEDUSA_ASSET_MENU == 1)						// menu option asset = turret5
			     {
               Matrix4 menuMat = Matrix4.Translation(new Vector3(pX*view_modeADJ,pZ, pY*view_modeADJ + pY_pasz)) *
			                  Matrix4.RotationXyz(-1.5f,demoSPIN,0.0f);
			         parameters.SetPositionOffset(0, 0, 2.5f, 6f);
			         Turret5.SetWorldMatrix(ref menuMat);
			         Turret5.Update();
			         Turret5.Draw(graphics, program);//turn table
			         SampleDraw.DrawText("<<<    ", 0xFF4411FF, halfWIDTH - 470, txtPNLSZ);
			         SampleDraw.DrawText(">>>    ", 0xFF4411FF, halfWIDTH + 430, txtPNLSZ);
			         SampleDraw.DrawText("SENTRY TURRET    ", 0xFFAA87FF, halfWIDTH - 380 - txtPNLPOS2, txtPNLSZ - 30);
			         SampleDraw.DrawText("DAMAGE 6 units    ", 0xFFAA87FF, halfWIDTH - 380 - txtPNLPOS2, txtPNLSZ);
			         SampleDraw.DrawText("COST: 40cr    ", 0xFFAA87FF, halfWIDTH - 380 - txtPNLPOS2, txtPNLSZ + 30);
			         SampleDraw.DrawText("CAPACITY: 100    ", 0xFFAA87FF, halfWIDTH + 200 + txtPNLPOS2, txtPNLSZ - 30);
			         SampleDraw.DrawText("UP LINK SERVICE    ", 0xFFAA87FF, halfWIDTH + 200 + txtPNLPOS2, txtPNLSZ + 30);
			         // The warning compares against the SENTRYcost field, not the printed 40; the
			         // purchase further down uses the same field.
			         if (homeBASEresourceBLUE < SENTRYcost)
			              {SampleDraw.DrawText("UNAVAILABLE - NOT ENOUGH CREDITS ", 0xFFFFAA21, halfWIDTH - 195, txtPNLSZ);}
                    }
			     if (PLY_MEDUSA_ASSET_MENU == 2)						// menu option asset = bomb
			     {
               Matrix4 menuMat = Matrix4.Translation(new Vector3(pX*view_modeADJ, pZ, pY*view_modeADJ + pY_pasz)) *
			                  Matrix4.RotationXyz(-1.5f,demoSPIN,0.0f);
			         parameters.SetPositionOffset(0, 0, 2f, 2f);
			         Bomb.SetWorldMatrix(ref menuMat);
			         Bomb.Update();
			         Bomb.Draw(graphics, program);//turn table
			         SampleDraw.DrawText("<<<    ", 0xFF4411FF, halfWIDTH - 470, txtPNLSZ);
			         SampleDraw.DrawText("BASE BASTER", 0xFFAA87FF, halfWIDTH - 380 - txtPNLPOS2, txtPNLSZ - 30);
			         SampleDraw.DrawText("DAMAGE: TOTAL    ", 0xFFAA87FF, halfWIDTH - 380 - txtPNLPOS2, txtPNLSZ);
			         SampleDraw.DrawText("COST: 15cr    ", 0xFFAA87FF, halfWIDTH - 380 - txtPNLPOS2, txtPNLSZ + 30);
			         SampleDraw.DrawText("SINGLE/MULTI FUSE", 0xFFAA87FF, halfWIDTH + 180 + txtPNLPOS2, txtPNLSZ + 30);
			         if(homeBASEresourceBLUE < bombCOST)
			              {SampleDraw.DrawText("UNAVAILABLE - NOT ENOUGH CREDITS ", 0xFFFFAA21, halfWIDTH - 195, txtPNLSZ);}
                    }
                // While slots are free, the payload line names PLY_MEDUSA_ASSET 0, 1 or 2; when
                // MEDUSA_MAX_ASSETS_USED is set it reports that all positions are used instead.
                SampleDraw.DrawText("PAYLOAD:", 0xFFFF7700, 20, txtPNLSZ3);	// display current payload
                if(!MEDUSA_MAX_ASSETS_USED)
                    {
                    if (PLY_MEDUSA_ASSET == 0){SampleDraw.DrawText("NONE      ", 0xFFff0000, halfWIDTH - txtPNLPOS, txtPNLSZ3);}
                    if (PLY_MEDUSA_ASSET == 1){SampleDraw.DrawText("SENTRY TURRET STR1, DAMAGE: 6 units", 0xFFFF7700, halfWIDTH - txtPNLPOS, txtPNLSZ3);}
                    if (PLY_MEDUSA_ASSET == 2){SampleDraw.DrawText("BASE BASTER, DAMAGE 200 BASE units", 0xFFFF7700, halfWIDTH - txtPNLPOS, txtPNLSZ3);}
                    }
                else
                    {SampleDraw.DrawText("ALL 3 SENTRY POSITIONS ARE USED!!", 0xFFFF5500, halfWIDTH - txtPNLPOS, txtPNLSZ3);
                     SampleDraw.DrawText("-->> UNAVAILABLE <<--        ", 0xFFFF7700, halfWIDTH - 120, txtPNLSZ);}
                // L and R move the option index within 0 to PLY_MEDUSA_ASSET_MAX, with no sound.
                if ((PadData.ButtonsDown & GamePadButtons.R)!= 0)     // right list
                    {if (PLY_MEDUSA_ASSET_MENU < PLY_MEDUSA_ASSET_MAX)
				           {PLY_MEDUSA_ASSET_MENU++;}}
				 if ((PadData.ButtonsDown & GamePadButtons.L)!= 0)		// left list
				    {if (PLY_MEDUSA_ASSET_MENU > 0)
				        {PLY_MEDUSA_ASSET_MENU--;}}
				 SampleDraw.DrawText("PRESS CROSS TO SELECT", 0xFF50AA60, halfWIDTH - 136, graphics.Screen.Height - 70);
				 // A sentry can be bought only on option 1, with enough credits, a free slot and
				 // an empty payload; the cost is taken at once and LUNCHmenuSELECTOR is set to 1.
				 // Both Cross handlers need an empty payload and different options, so one press
				 // cannot buy both.
				 if ((PadData.ButtonsDown & GamePadButtons.Cross)!= 0)                       // sentry select and instant lunch option
					    {if (PLY_MEDUSA_ASSET_MENU == 1 && homeBASEresourceBLUE >= SENTRYcost && !MEDUSA_MAX_ASSETS_USED && PLY_MEDUSA_ASSET == 0)
					        {homeBASEresourceBLUE -= SENTRYcost; PLY_MEDUSA_ASSET = PLY_MEDUSA_ASSET_MENU;
				            LUNCHmenuSELECTOR = 1;
				           soundMessage.PlaybackRate = 1f; soundMessage.Volume = 0.8f; soundMessage.Play();}}
				  // The bomb purchase does not test MEDUSA_MAX_ASSETS_USED, so it stays possible
				  // when all sentry positions are taken.
				  if ((PadData.ButtonsDown & GamePadButtons.Cross)!= 0)                       // bomb select and instant lunch option
					    {if (PLY_MEDUSA_ASSET_MENU == 2 && homeBASEresourceBLUE >= bombCOST && PLY_MEDUSA_ASSET == 0)
					        {homeBASEresourceBLUE -= bombCOST; PLY_MEDUSA_ASSET = PLY_MEDUSA_ASSET_MENU;
				             LUNCHmenuSELECTOR = 1;
				             soundMessage.PlaybackRate = 1f; soundMessage.Volume = 0.8f; soundMessage.Play();}}
                // Square returns the loaded payload and refunds its full cost field, leaving the
                // craft empty.
                if ((PadData.ButtonsDown & GamePadButtons.Square)!= 0  && PLY_MEDUSA_ASSET > 0)		// asset return to MAIN BASE
					     {
					       if (PLY_MEDUSA_ASSET == 1)						// sentry
					          {homeBASEresourceBLUE += SENTRYcost; PLY_MEDUSA_ASSET = 0;
					          soundMessage.PlaybackRate = 0.7f; soundMessage.Volume = 0.8f; soundMessage.Play();}
					        if (PLY_MEDUSA_ASSET == 2)						// bomb
					          {homeBASEresourceBLUE += bombCOST; PLY_MEDUSA_ASSET = 0;
					          soundMessage.PlaybackRate = 0.7f; soundMessage.Volume = 0.8f; soundMessage.Play();}
					       }
					    }
					// State 6 renders the map through MAP_RENDER with rgb12 raised to 1.2 and lets
					// the D-pad pan it.
					if (dockingOSflag == 6)										// MAP ROM STATION
					   {
					    rgb12 = 1.2f;
					    MAP_RENDER();                                          // render the full map
					    // Each press moves 4 × grid_scale: Left and Up add, Right and Down
					    // subtract, and each direction moves only while the offset is on its side
					    // of the limit, below 306 × grid_scale to add and above 290 × grid_scale
					    // to subtract.
					    if ((PadData.ButtonsDown & GamePadButtons.Left)!= 0)        // move left
					    {if (mapGLOBALx < 306*grid_scale)
					        {mapGLOBALx += 4*grid_scale;
			            soundMessage.PlaybackRate = 0.8f; soundMessage.Volume = 0.4f; soundMessage.Play();}}
	             if ((PadData.ButtonsDown & GamePadButtons.Right)!= 0)         // move right
					    {if (mapGLOBALx > 290*grid_scale)
					        {mapGLOBALx -= 4*grid_scale;
			            soundMessage.PlaybackRate = 0.8f; soundMessage.Volume = 0.4f; soundMessage.Play();}}
					    if ((PadData.ButtonsDown & GamePadButtons.Up)!= 0)           // move up/ SWITCHED WIDTH vs HEIGHT
					    {if (mapGLOBALy < 306*grid_scale)
					        {mapGLOBALy += 4*grid_scale;
			            soundMessage.PlaybackRate = 0.8f; soundMessage.Volume = 0.4f; soundMessage.Play();}}
	             if ((PadData.ButtonsDown & GamePadButtons.Down)!= 0)         // move down/ SWITCHED HEIGHT vs WIDTH
					    {if (mapGLOBALy > 290*grid_scale)
					        {mapGLOBALy -= 4*grid_scale;
			            soundMessage.PlaybackRate = 0.8f; soundMessage.Volume = 0.4f; soundMessage.Play();}}
					}
					// State 7 is the upgrade screen opened by Square from state 4: it shows the
					// X-903 mesh and stats, sells repeater and shield steps on the D-pad, and
					// sells secondary weapons with L, R, Cross and Square.
					if (dockingOSflag == 7)			// project X API
					   {
			     graphics.Clear();
			     rgb12 = 0.8f;
			     BasicParameters parameters = program.Parameters;
				    Matrix4 worldMat = Matrix4.Translation(new Vector3(pX*view_modeADJ,pZ,pY*view_modeADJ)) * Matrix4.RotationXyz(-1.7f,demoSPIN,0.0f);
				    parameters.SetPositionOffset(0, 0, -1.5f, 5.8f);
                    ProjectX.SetWorldMatrix(ref worldMat);
                    ProjectX.Update();
                    ProjectX.Draw(graphics, program); //Draw mesh
                    demoSPIN += 0.004f;
                    // txtPNLPOS3 is the value column used throughout this screen; it moves 80
                    // pixels left when SYSTEM_DETECT is 2.
                    int txtPNLPOS3 = halfWIDTH;
                    if (SYSTEM_DETECT == 2) {txtPNLPOS3 = halfWIDTH - 80;}
					SampleDraw.DrawText("TYPE X-903 codename: CHRONOS", 0xFF44AAFF, halfWIDTH - 170, 25);
					SampleDraw.DrawText("PRIMARY WEAPON:", 0xFF0000FF, 20, 70);
					SampleDraw.DrawText("SEQUENCIAL PROJECTILE ACCELERATOR (R)", 0xFF00FF00, txtPNLPOS3, 70);
					SampleDraw.DrawText("REPEATER:", 0xFF0000FF, 80, 95);
					// The repeater bars come from plyFIRE_FREQdelay: freqSTEP = -delay - 3 and
					// freqBARS = 6 - freqSTEP, so a delay of -4 lights 5 bars and -8 lights 1,
					// over five drawn frames.
					int freqSTEP = -plyFIRE_FREQdelay - 3; int freqBARS = 6 - freqSTEP;
					for (i= 0; i < 5; i++) {SampleDraw.FillRect(0xFFAA0000, txtPNLPOS3 + i*95, 97, 70, 18);}
					for (i= 0; i < 5; i++) {SampleDraw.FillRect(0xFF000000, txtPNLPOS3 + 1 + i*95, 98, 68, 16);}
					for (i= 0; i < freqBARS; i++) {SampleDraw.FillRect(0xFFFF0000, txtPNLPOS3 + 1 + i*95, 98, 68, 16);}
					SampleDraw.DrawText("PROJECTILE WEIGHT:", 0xFF0000FF, 80, 120);
					SampleDraw.DrawText("3KG STANDARD, DAMAGE: 1 unit", 0xFF00FF00, txtPNLPOS3, 120);
					SampleDraw.DrawText("TRICK SHOOT:", 0xFF0000FF, 80, 145);
					SampleDraw.DrawText("BURST OF     , 3s COOL DOWN", 0xFF00FF00, txtPNLPOS3, 145);
					// The burst size shown is (5 - freqSTEP) × 10: 40 at a delay of -4 and 0 at
					// -8.
					int burstSIZE = ((5-freqSTEP) * 10);
					converter = burstSIZE.ToString();
			        SampleDraw.DrawText(converter, 0xFFFFFF00, txtPNLPOS3 + 112, 145);

					// pZ_pass adds depth to the weapon preview mesh for each SYSTEM_DETECT value:
					// 0, 1 or 1.5.
					int txtPNLSZ = 185;  int txtPNLPOS2 = 0; float pZ_pass=0;                        // functions positions
					SampleDraw.DrawText("SHIELD REGENERATION:", 0xFF0000FF, 20, txtPNLSZ);
					// With pREGEN at 0 the word NONE is shown; otherwise (int)pREGEN of the five
					// cells are filled.
					if (pREGEN == 0)
					  {SampleDraw.DrawText("NONE", 0xFFff0000, txtPNLPOS3, txtPNLSZ);}
					else
					  {for (i= 0; i < 5; i++) {SampleDraw.FillRect(0xFFAA0000, txtPNLPOS3 + i*95, txtPNLSZ + 2, 70, 18);}
					   for (i= 0; i < 5; i++) {SampleDraw.FillRect(0xFF000000, txtPNLPOS3 + 1 + i*95, txtPNLSZ + 3, 68, 16);}
					   for (i= 0; i < (int)pREGEN; i++) {SampleDraw.FillRect(0xFFFF0000, txtPNLPOS3 + 1 + i*95,
					    	txtPNLSZ + 3, 68, 16);}}
					 if (SYSTEM_DETECT == 0)
				      {txtPNLSZ = halfHEIGHT - 47; txtPNLPOS2 = 30; pZ_pass=0;}
				     if (SYSTEM_DETECT == 1)                              // special resolution screen
				      {txtPNLSZ = halfHEIGHT; txtPNLPOS2 = 150; pZ_pass=1;}
				     if (SYSTEM_DETECT == 2)                              // standard VITA resolution screen
				      {txtPNLSZ = halfHEIGHT; txtPNLPOS2 = 0; pZ_pass=1.5f;}
				     // An empty secondary weapon count clears the selection here, so a spent
				     // weapon shows NONE; otherwise the remaining count is printed.
				     if(secondaryWEAPONcount == 0)
				        {secondaryWEAPON = 0;}
				     else
				        {SampleDraw.DrawText("pc:", 0xFFFF7700, halfWIDTH + 405, txtPNLSZ);
				         converter = (secondaryWEAPONcount).ToString();
			             SampleDraw.DrawText(converter, 0xFFFFFFff, txtPNLPOS3 + 436, txtPNLSZ);
			             SampleDraw.RemoveSprite(converter);}
					 SampleDraw.DrawText("SECONDARY WEAPON:", 0xFF4411FF, 20, txtPNLSZ);
					 // Names of the carried weapon: 1 to 3 are mines, 4 the rocket, 5 the EMP
					 // rocket; values outside 0 to 5 print nothing.
					 switch(secondaryWEAPON)
					   {
					    case 0: SampleDraw.DrawText("NONE   ", 0xFFff0000, txtPNLPOS3, txtPNLSZ); break;
					    case 1: SampleDraw.DrawText("MINE 1 REAR, DAMAGE: 30units", 0xFFFF7700, txtPNLPOS3, txtPNLSZ);break;
					    case 2: SampleDraw.DrawText("MINE 2 FORWARD, DAMAGE: 30units", 0xFFFF7700, txtPNLPOS3, txtPNLSZ);break;
					    case 3: SampleDraw.DrawText("MINE 3 STATIONARY, DAMAGE: 50units", 0xFFFF7700, txtPNLPOS3, txtPNLSZ);break;
					    case 4: SampleDraw.DrawText("ROCKET, DAMAGE: 35units", 0xFFFF7700, txtPNLPOS3, txtPNLSZ);break;
					    case 5: SampleDraw.DrawText("EMP ROCKET, MEDUSA HACK", 0xFF00FF55, txtPNLPOS3, txtPNLSZ);break;
					   }
					// secondaryWEAPONdisplay is the browsed item, 0 for the instructions and 1 to
					// 5 for previews; it is separate from secondaryWEAPON, the item actually
					// carried.
					if (secondaryWEAPONdisplay == 0)                      // displays menus
			         {SampleDraw.DrawText("<<<  USE L AND R SHOULDER BUTTONS TO VIEW AVAILABLE OPTIONS  >>>", 0xFF50AA60, halfWIDTH - 388, txtPNLSZ + 75);
			          SampleDraw.DrawText("PRESS CROSS TO SELECT THE SECONDARY WEAPON", 0xFFDDDD46, halfWIDTH - 268, txtPNLSZ + 100);
			          SampleDraw.DrawText("PRESS SQUARE TO REMOVE SELECTION", 0xFF50AA60, halfWIDTH - 206, txtPNLSZ + 125);
			          SampleDraw.DrawText(">>> ", 0xFF4411FF, halfWIDTH + 430, txtPNLSZ + 100);}
					// Displays 1 and 2 share the Mine mesh and text apart from the launch
					// direction; display 3 also uses the Mine mesh.
					if (secondaryWEAPONdisplay == 1)              // weapon icon displays
						 {
                         Matrix4 meshMat = Matrix4.Translation(new Vector3(pX*view_modeADJ,pZ, pY*view_modeADJ + pZ_pass)) *
			                  Matrix4.RotationXyz(-1.5f,demoSPIN,0.0f);
			             parameters.SetPositionOffset(0, 0, 2.0f, 50.1f);
                         Mine.SetWorldMatrix(ref meshMat);
                         Mine.Update();
                         Mine.Draw(graphics, program);
                         SampleDraw.DrawText("<<< ", 0xFF4411FF, halfWIDTH - 470, txtPNLSZ + 100);
		 				 SampleDraw.DrawText(">>> ", 0xFF4411FF, halfWIDTH + 430, txtPNLSZ + 100);
					 SampleDraw.DrawText("MINE CLASS 1", 0xFFAA87FF, halfWIDTH + 200 + txtPNLPOS2, txtPNLSZ + 50);
					  SampleDraw.DrawText("DAMAGE 30 units", 0xFFAA87FF, halfWIDTH + 200 + txtPNLPOS2, txtPNLSZ + 75);
					  SampleDraw.DrawText("COST: 5pc/5cr", 0xFFAA87FF, halfWIDTH + 200 + txtPNLPOS2, txtPNLSZ + 135);
					 SampleDraw.DrawText("REAR LUNCHED", 0xFFAA87FF, halfWIDTH - 380 - txtPNLPOS2, txtPNLSZ + 50);
					  if (homeBASEresourceBLUE < 5) {SampleDraw.DrawText("UNAVAILABLE - NOT ENOUGH CREDITS", 0xFFFFAA21, halfWIDTH - 195, txtPNLSZ + 105);}
                        }
                    if (secondaryWEAPONdisplay == 2)
						 {
                         Matrix4 meshMat = Matrix4.Translation(new Vector3(pX*view_modeADJ,pZ, pY*view_modeADJ + pZ_pass)) *
			                  Matrix4.RotationXyz(-1.5f,demoSPIN,0.0f);
			             parameters.SetPositionOffset(0, 0, 2.0f, 50.1f);
                         Mine.SetWorldMatrix(ref meshMat);
                         Mine.Update();
                         Mine.Draw(graphics, program);
                         SampleDraw.DrawText("<<< ", 0xFF4411FF, halfWIDTH - 470, txtPNLSZ + 100);
		 				 SampleDraw.DrawText(">>> ", 0xFF4411FF, halfWIDTH + 430, txtPNLSZ + 100);
					 SampleDraw.DrawText("MINE CLASS 1", 0xFFAA87FF, halfWIDTH + 200 + txtPNLPOS2, txtPNLSZ + 50);
					  SampleDraw.DrawText("DAMAGE 30 units", 0xFFAA87FF, halfWIDTH + 200 + txtPNLPOS2, txtPNLSZ + 75);
					  SampleDraw.DrawText("COST: 5pc/5cr", 0xFFAA87FF, halfWIDTH + 200 + txtPNLPOS2, txtPNLSZ + 135);
					 SampleDraw.DrawText("FORWARD LUNCHED", 0xFFAA87FF, halfWIDTH - 380 - txtPNLPOS2, txtPNLSZ + 50);
					  if (homeBASEresourceBLUE < 5) {SampleDraw.DrawText("UNAVAILABLE - NOT ENOUGH CREDITS", 0xFFFFAA21, halfWIDTH - 195, txtPNLSZ + 105);}
                        }
                    if (secondaryWEAPONdisplay == 3)
						 {
                         Matrix4 meshMat = Matrix4.Translation(new Vector3(pX*view_modeADJ,pZ, pY*view_modeADJ + pZ_pass)) *
			                  Matrix4.RotationXyz(-1.5f,demoSPIN,0.0f);
			             parameters.SetPositionOffset(0, 0, 2.0f, 50.1f);
                         Mine.SetWorldMatrix(ref meshMat);
                         Mine.Update();
                         Mine.Draw(graphics, program);
                         SampleDraw.DrawText("<<< ", 0xFF4411FF, halfWIDTH - 470, txtPNLSZ + 100);
		 				 SampleDraw.DrawText(">>> ", 0xFF4411FF, halfWIDTH + 430, txtPNLSZ + 100);
					 SampleDraw.DrawText("MINE CLASS 2", 0xFFAA87FF, halfWIDTH + 200 + txtPNLPOS2, txtPNLSZ + 50);
					  SampleDraw.DrawText("DAMAGE 50 units", 0xFFAA87FF, halfWIDTH + 200 + txtPNLPOS2, txtPNLSZ + 75);
					  SampleDraw.DrawText("COST: 5pc/10cr", 0xFFAA87FF, halfWIDTH + 200 + txtPNLPOS2, txtPNLSZ + 135);
					 SampleDraw.DrawText("STATIONARY", 0xFFAA87FF, halfWIDTH - 380 - txtPNLPOS2, txtPNLSZ + 50);
					  SampleDraw.DrawText("EXTENDEND LIFE", 0xFFAA87FF, halfWIDTH - 380 - txtPNLPOS2, txtPNLSZ + 75);
					  if (homeBASEresourceBLUE < 10) {SampleDraw.DrawText("UNAVAILABLE - NOT ENOUGH CREDITS", 0xFFFFAA21, halfWIDTH - 195, txtPNLSZ + 105);}
                        }
                    if (secondaryWEAPONdisplay == 4)
						 {
                         Matrix4 meshMat = Matrix4.Translation(new Vector3(pX*view_modeADJ,pZ, pY*view_modeADJ + pZ_pass)) *
			                  Matrix4.RotationXyz(-1.5f,demoSPIN+3.14f,0.0f);          // rotated at 180 degrees to come from front
			             parameters.SetPositionOffset(0, 0, -60f, 30.1f);
                         Rocket.SetWorldMatrix(ref meshMat);
                         Rocket.Update();
                         Rocket.Draw(graphics, program);
                         SampleDraw.DrawText("<<< ", 0xFF4411FF, halfWIDTH - 470, txtPNLSZ + 100);
		 				 // The right arrow is drawn only while MAXsecondaryWEAPON is above the
		 				 // current display number.
		 				 if (MAXsecondaryWEAPON > secondaryWEAPONdisplay)
		 				  {
		 				   SampleDraw.DrawText(">>> ", 0xFF4411FF, halfWIDTH + 430, txtPNLSZ + 100);
		 				   }
					 SampleDraw.DrawText("ROCKET", 0xFFAA87FF, halfWIDTH + 200 + txtPNLPOS2, txtPNLSZ + 50);
					  SampleDraw.DrawText("DAMAGE 40 units", 0xFFAA87FF, halfWIDTH + 200 + txtPNLPOS2, txtPNLSZ + 75);
					  SampleDraw.DrawText("COST: 5pc/10cr", 0xFFAA87FF, halfWIDTH + 200 + txtPNLPOS2, txtPNLSZ + 135);
					 SampleDraw.DrawText("FORWARD LUNCHED ", 0xFFAA87FF, halfWIDTH - 380 - txtPNLPOS2, txtPNLSZ + 50);
					  if (homeBASEresourceBLUE < 10) {SampleDraw.DrawText("UNAVAILABLE - NOT ENOUGH CREDITS", 0xFFFFAA21, halfWIDTH - 195, txtPNLSZ + 105);}
                        }
                    if (secondaryWEAPONdisplay == 5)
						 {
                         Matrix4 meshMat = Matrix4.Translation(new Vector3(pX*view_modeADJ,pZ, pY*view_modeADJ + pZ_pass)) *
			                  Matrix4.RotationXyz(-1.5f,demoSPIN+3.14f,0.0f);
			             // The EMP preview draws the Rocket and then the Ufo5 mesh with the same
			             // matrix but different position offsets.
			             parameters.SetPositionOffset(-0f, 200f, -47f, 13.1f);
                         Rocket.SetWorldMatrix(ref meshMat);
                         Rocket.Update();
                         Rocket.Draw(graphics, program);
                         parameters.SetPositionOffset(-0f, 2f, 1.4f, 1f);//EMP
                         Ufo5.SetWorldMatrix(ref meshMat);//EMP
                         Ufo5.Update();
                         Ufo5.Draw(graphics, program);
                           SampleDraw.DrawText("<<< ", 0xFF4411FF, halfWIDTH - 470, txtPNLSZ + 100);
		 				 if (MAXsecondaryWEAPON > secondaryWEAPONdisplay)
		 				  {
		 				   SampleDraw.DrawText(">>> ", 0xFF4411FF, halfWIDTH + 430, txtPNLSZ + 100);
		 				   }
					 SampleDraw.DrawText("EMP ROCKET", 0xFFAA87FF, halfWIDTH + 200 + txtPNLPOS2, txtPNLSZ + 50);
					  SampleDraw.DrawText("HACK ALIEN OS", 0xFFAA87FF, halfWIDTH + 200 + txtPNLPOS2, txtPNLSZ + 75);
					  SampleDraw.DrawText("COST: 10cr", 0xFFAA87FF, halfWIDTH + 200 + txtPNLPOS2, txtPNLSZ + 135);
					 SampleDraw.DrawText("FORWARD LUNCHED ", 0xFFAA87FF, halfWIDTH - 380 - txtPNLPOS2, txtPNLSZ + 50);
					  SampleDraw.DrawText("MEDUSA CRAFT FUSE", 0xFFAA87FF, halfWIDTH - 380 - txtPNLPOS2, txtPNLSZ + 75);
					  SampleDraw.DrawText("STEAL MEDUSA CRAFT", 0xFFAA87FF, halfWIDTH - 380 - txtPNLPOS2, txtPNLSZ + 135);
					  // The EMP rocket reports unavailable while the Medusa craft is already
					  // owned; the Cross purchase checks the same flag.
					  if (PLY_OWNS_MEDUSA) {SampleDraw.DrawText("UNAVAILABLE - MEDUSA ALREADY IN SERVICE",
					   0xFFFFAA11, halfWIDTH - 235, txtPNLSZ + 105);}
					   else {if (homeBASEresourceBLUE < 10) {SampleDraw.DrawText("UNAVAILABLE - NOT ENOUGH CREDITS",
					    0xFFFFAA21, halfWIDTH - 195, txtPNLSZ + 105);}}
                        }
                // Square returns the carried weapon for credits and clears it: 1 credit per mine
                // for types 1 and 2, 2 per unit for types 3 and 4, and a flat 10 for the EMP
                // rocket. For example, 3 units of type 3 left return 6.
                if ((PadData.ButtonsDown & GamePadButtons.Square)!= 0)		// selected weapon return to base
					    {if (secondaryWEAPON == 1 || secondaryWEAPON == 2)
					        {if (secondaryWEAPONcount > 0)
					            {homeBASEresourceBLUE += secondaryWEAPONcount;
					             secondaryWEAPON = 0; secondaryWEAPONcount = 0;
					        soundMessage.PlaybackRate = 0.7f; soundMessage.Volume = 0.8f; soundMessage.Play();}}
                         if (secondaryWEAPON == 3)
					        {if (secondaryWEAPONcount > 0)
					            {homeBASEresourceBLUE += secondaryWEAPONcount*2;
					             secondaryWEAPON = 0; secondaryWEAPONcount = 0;
					        soundMessage.PlaybackRate = 0.7f; soundMessage.Volume = 0.8f; soundMessage.Play();}}
				         if (secondaryWEAPON == 4)
					        {if (secondaryWEAPONcount > 0)
					            {homeBASEresourceBLUE += secondaryWEAPONcount*2;
					             secondaryWEAPON = 0; secondaryWEAPONcount = 0;
					        soundMessage.PlaybackRate = 0.7f; soundMessage.Volume = 0.8f; soundMessage.Play();}}
					       if (secondaryWEAPON == 5)
					        {if (secondaryWEAPONcount > 0)
					            {homeBASEresourceBLUE += 10;
					             secondaryWEAPON = 0; secondaryWEAPONcount = 0;
					        soundMessage.PlaybackRate = 0.7f; soundMessage.Volume = 0.8f; soundMessage.Play();}}
					  }
			     // Cross needs at least 5 credits and a browsed item. With nothing carried it
			     // first makes the browsed item current; each type block then requires the carried
			     // and browsed items to match, so while a different weapon still has units Cross
			     // does nothing until Square empties it.
			     if ((PadData.ButtonsDown & GamePadButtons.Cross)!= 0 && homeBASEresourceBLUE >= 5 && secondaryWEAPONdisplay > 0)         // selected weapon available
					    {if (secondaryWEAPONcount == 0)
					        {secondaryWEAPON = secondaryWEAPONdisplay;}                                     // select weapon
					     // Mines 1 and 2 refill to 5 for one credit per missing unit, or cost 5
					     // from empty; the refill branch runs first and sets the count to 5, so
					     // the buy branch cannot also run. With 2 mines left a refill costs 3.
					     if (homeBASEresourceBLUE >= 5 && secondaryWEAPON == 1 && secondaryWEAPONdisplay == 1)
					        {if (secondaryWEAPONcount > 0)
					            {homeBASEresourceBLUE -= (5-secondaryWEAPONcount);                          // refill
					             secondaryWEAPONcount = 5;
					        soundMessage.PlaybackRate = 1f; soundMessage.Volume = 0.8f; soundMessage.Play();}
					        if (secondaryWEAPONcount == 0)
					            {homeBASEresourceBLUE -= 5;                                                 // buy mine
					             secondaryWEAPONcount = 5;
					        soundMessage.PlaybackRate = 1f; soundMessage.Volume = 0.8f; soundMessage.Play();}}
					     if (homeBASEresourceBLUE >= 5 && secondaryWEAPON == 2 && secondaryWEAPONdisplay == 2)
					        {if (secondaryWEAPONcount > 0)
					            {homeBASEresourceBLUE -= (5-secondaryWEAPONcount);                          // refill
					             secondaryWEAPONcount = 5;
					        soundMessage.PlaybackRate = 1f; soundMessage.Volume = 0.8f; soundMessage.Play();}
					        if (secondaryWEAPONcount == 0)
					            {homeBASEresourceBLUE -= 5;                                                 // buy mine
					             secondaryWEAPONcount = 5;
					        soundMessage.PlaybackRate = 1f; soundMessage.Volume = 0.8f; soundMessage.Play();}}
					     // Mine 3 and the rocket cost 10 from empty and refill at 2 credits per
					     // missing unit, computed as 10 - count × 2: with 2 left the refill costs
					     // 6.
					     if (secondaryWEAPON == 3 && homeBASEresourceBLUE >= 10 && secondaryWEAPONdisplay == 3)
					        {if (secondaryWEAPONcount > 0)
					            {homeBASEresourceBLUE -= (10-secondaryWEAPONcount*2);                       // refill
					             secondaryWEAPONcount = 5;
					        soundMessage.PlaybackRate = 1f; soundMessage.Volume = 0.8f; soundMessage.Play();}
					        if (secondaryWEAPONcount == 0)
					            {homeBASEresourceBLUE -= 10;                                                // buy mine
					             secondaryWEAPONcount = 5;
					        soundMessage.PlaybackRate = 1f; soundMessage.Volume = 0.8f; soundMessage.Play();}}
					     if (secondaryWEAPON == 4 && homeBASEresourceBLUE >= 10 && secondaryWEAPONdisplay == 4)
					        {if (secondaryWEAPONcount > 0)
					            {homeBASEresourceBLUE -= (10-secondaryWEAPONcount*2);
					             secondaryWEAPONcount = 5;
					        soundMessage.PlaybackRate = 1f; soundMessage.Volume = 0.8f; soundMessage.Play();}
					        if (secondaryWEAPONcount == 0)
					            {homeBASEresourceBLUE -= 10;
					             secondaryWEAPONcount = 5;
					        soundMessage.PlaybackRate = 1f; soundMessage.Volume = 0.8f; soundMessage.Play();}}
						 // The EMP rocket can be bought only when none is carried, the craft is
						 // not owned and PLY_MEDUSA_HACKING_progress is 0; its count is set to 1,
						 // not 5.
						 if (secondaryWEAPON == 5 && homeBASEresourceBLUE >= 10 && secondaryWEAPONdisplay == 5 &&
						  !PLY_OWNS_MEDUSA && PLY_MEDUSA_HACKING_progress == 0)
					        {if (secondaryWEAPONcount == 0)
					            {homeBASEresourceBLUE -= 10;
					             secondaryWEAPONcount = 1;
					        soundMessage.PlaybackRate = 1f; soundMessage.Volume = 0.8f; soundMessage.Play();}}
					    }
                // R and L browse items 0 to MAXsecondaryWEAPON and play the sound only when the
                // index changes.
                if ((PadData.ButtonsDown & GamePadButtons.R)!= 0)        // right weapon icon
					    {if (secondaryWEAPONdisplay < MAXsecondaryWEAPON)
					        {secondaryWEAPONdisplay++;
			            soundMessage.PlaybackRate = 0.9f; soundMessage.Volume = 0.5f; soundMessage.Play();}}
	             if ((PadData.ButtonsDown & GamePadButtons.L)!= 0)         // left weapon icon
					    {if (secondaryWEAPONdisplay > 0)
					        {secondaryWEAPONdisplay--;
			            soundMessage.PlaybackRate = 0.85f; soundMessage.Volume = 0.5f; soundMessage.Play();}}
			    // The credits scale repeats the base-screen one near the bottom of this screen;
			    // lLIM here is a separate local capped at 100 the same way.
			    txtPNLSZ = graphics.Screen.Height - 140; float lLIM = 0;
				int MAX_credit_bar = 350; int MAX_credit_val = 880;
				if (SYSTEM_DETECT == 2)                                // standard VITA resolution screen
				 {txtPNLSZ = graphics.Screen.Height - 70; MAX_credit_bar = 280; MAX_credit_val = 210;}
			   	SampleDraw.DrawText("TOTAL CREDITS ", 0xFF0000FF, 20, txtPNLSZ);
			    for (i= 0; i < 100; i++) {SampleDraw.FillRect(0xFF000077, MAX_credit_bar + i * 5, txtPNLSZ, 3, 20);
			     SampleDraw.FillRect(0xFF000000, MAX_credit_bar + 1 + i * 5, txtPNLSZ + 2, 1, 16);}
			    converter = (homeBASEresourceBLUE).ToString();
			    SampleDraw.DrawText(converter, 0xFF0099FF, MAX_credit_val, txtPNLSZ);
			    SampleDraw.RemoveSprite(converter);
				if (homeBASEresourceBLUE > 100)
				      {	lLIM= 100;}
				     else {lLIM = homeBASEresourceBLUE;}
				 for (i= 0; i < lLIM; i++)  // bar
				 {SampleDraw.FillRect(0xFF0000FF, MAX_credit_bar + 1 + i * 5, txtPNLSZ + 2, 1, 16);}
					if (SYSTEM_DETECT != 2){SampleDraw.DrawText("USE   UP/DOWN   TO UPGRADE REPEATER FREQUENCY FOR 10,15,20,25 CR/UNIT", 0xFF847362,
					  graphics.Screen.Width / 2 - 416, graphics.Screen.Height - 100);
						 SampleDraw.DrawText("USE  LEFT/RIGHT TO UPGRADE SHIELD REGENERATION FOR 5,10,15,20,25 CR/UNIT",
						 0xFF847362, graphics.Screen.Width / 2 - 425, graphics.Screen.Height - 70);}
					SampleDraw.DrawText("PRESS TRIANGLE TO EXIT  ", 0xFFDDDDDD, halfWIDTH - 135, graphics.Screen.Height - 40);
					// Left lowers pREGEN and refunds what that step cost: from 3 to 2 it returns
					// (2 + 1) × 5 = 15.
					if ((PadData.ButtonsDown & GamePadButtons.Left)!= 0)			// shield regeneration down
					   {if (pREGEN >= 1) {pREGEN--;
					                      homeBASEresourceBLUE += ((int)(pREGEN+1)*5);
			        soundMessage.PlaybackRate = 0.85f; soundMessage.Volume = 0.5f; soundMessage.Play();}}
				    // Right raises pREGEN up to 5 when the credits cover (pREGEN + 1) × 5 and
				    // charges the new value × 5, the same amount: from 2 to 3 costs 15, matching
				    // the refund for the reverse step.
				    if ((PadData.ButtonsDown & GamePadButtons.Right)!= 0)			// shield regeneration up
					   {if (pREGEN <= 4 && homeBASEresourceBLUE >= (int)(pREGEN+1)*5) {pREGEN++;
					                                  homeBASEresourceBLUE -= ((int)(pREGEN+0)*5);
			        soundMessage.PlaybackRate = 0.9f; soundMessage.Volume = 0.5f; soundMessage.Play();}}
				    // Down lowers plyFIRE_FREQdelay to as low as -8 and refunds (7 - (-newDelay -
				    // 3)) × 5: from -4 to -5 that is (7 - 2) × 5 = 25.
				    if ((PadData.ButtonsDown & GamePadButtons.Down)!= 0)			// rocket fire frequency down
					   {if (plyFIRE_FREQdelay > -8) {plyFIRE_FREQdelay--;
					                                 homeBASEresourceBLUE += ((7 - (-plyFIRE_FREQdelay - 3))*5);     // fire set at +3; from -3 to -8; the increment is -1
					 soundMessage.PlaybackRate = 0.85f; soundMessage.Volume = 0.5f; soundMessage.Play();}}
					 // Up raises the delay only while it is below -4; the check uses the figure
					 // before the step and the charge the figure after it, which are equal, so -5
					 // to -4 costs 25, matching the refund.
					 if ((PadData.ButtonsDown & GamePadButtons.Up)!= 0)			// rocket fire frequency up
					   {if (plyFIRE_FREQdelay < -4 && homeBASEresourceBLUE >= (7 - (-plyFIRE_FREQdelay - 3))*5) {plyFIRE_FREQdelay++;
					                                  homeBASEresourceBLUE -= ((6 - (-plyFIRE_FREQdelay - 3))*5);
			        soundMessage.PlaybackRate = 0.9f; soundMessage.Volume = 0.5f; soundMessage.Play();}}
				 // Each delay maps to a shot frequency, from 1.1 at -3 down to 0.8 at -8; the
				 // mapping is reapplied on every call of state 7.
				 if (plyFIRE_FREQdelay == -3) {plySHOTfrequency = 1.1f;}										// fire frequency update
				 if (plyFIRE_FREQdelay == -4) {plySHOTfrequency = 1.05f;}
				 if (plyFIRE_FREQdelay == -5) {plySHOTfrequency = 1.0f;}
				 if (plyFIRE_FREQdelay == -6) {plySHOTfrequency = 0.93f;}
				 if (plyFIRE_FREQdelay == -7) {plySHOTfrequency = 0.87f;}
				 if (plyFIRE_FREQdelay == -8) {plySHOTfrequency = 0.8f;}
					 }							// API CLOSE HERE
					if (dockingOSflag == 5)
				 SampleDraw.DrawText("PRESS TRIANGLE TO EXIT  ", 0xFFDDDDDD, halfWIDTH - 135, graphics.Screen.Height - 40);
					if (dockingOSflag == 6)
					 SampleDraw.DrawText(" PRESS TRIANGLE TO EXIT ", 0xFFFFFFFF, halfWIDTH - 135, 20);      // map help for X icon
					// In states 1 to 21 energy and ammo refill by plyENERGY_dockedRECHARGE and 4
					// per call; the clamp comes on the call after the limit is reached or passed,
					// so ammo at 98 of 100 reads 102 for one call before being set to 100, and
					// each sound is silenced once its value is full.
					if (dockingOSflag >= 1 && dockingOSflag < 22)
					  {if (pENERGY < pENERGYmax) {pENERGY += plyENERGY_dockedRECHARGE;
				               pColFL = 1;												// hit flash counter to emulate recharge on the flashing bar
				               soundPlyCharging.Volume = 0.2f;}							// play sound when charging
				           else {pENERGY = pENERGYmax;
				               soundPlyCharging.Volume = 0f;}				                  // shut down ply charging sound
				      if (fgAmmo < fgAmmoMAX) {fgAmmo += 4;
				      soundAmmoRestock.Volume = 0.2f;}
				       else {fgAmmo = fgAmmoMAX;
				       soundAmmoRestock.Volume = 0f;}}
				// Square opens the upgrade screen only from state 4 and only while TURRET_CONTROL
				// is clear.
				if ((PadData.ButtonsDown & GamePadButtons.Square)!= 0 && !TURRET_CONTROL)
				 {
				  if (dockingOSflag == 4)												// ship upgrades
					    {dockingOSflag = 7;
			        soundMessage.PlaybackRate = 0.9f; soundMessage.Volume = 0.8f; soundMessage.Play();}
				 }
				if ((PadData.ButtonsDown & GamePadButtons.Circle)!= 0 && PLY_OWNS_MEDUSA)
					{
					  if (dockingOSflag == 4)												// Medusa API
					    {dockingOSflag = 5;
					     // The Medusa sentry slots are the three indices above plyMaxASSET; the
					     // descending loop ends on the lowest free one, so with plyMaxASSET 10 and
					     // slots 11 and 12 free, 11 is chosen. When none is free, next_asset_array
					     // stays 999 and MEDUSA_MAX_ASSETS_USED is set.
					     int next_asset_array = 999;
					     for (i = plyMaxASSET+3; i > plyMaxASSET; i--)
					       {if (plyASTflg[i] == 0)
					        {next_asset_array = i;
					           }}
					     if (next_asset_array == 999)
					         {MEDUSA_MAX_ASSETS_USED = true;}
					     else
					     {MEDUSA_CURRENT_ASSET_ARRAY_NUM = next_asset_array;}
			        soundMessage.PlaybackRate = 0.9f; soundMessage.Volume = 0.8f; soundMessage.Play();}
					}
				 // Cross opens the map only from state 4; Cross presses in states 5 and 7 are
				 // handled by their own blocks earlier in the call.
				 if ((PadData.ButtonsDown & GamePadButtons.Cross)!= 0)						// Map API
					    {
					    if (dockingOSflag == 4)
					     {dockingOSflag = 6;
			        soundMessage.PlaybackRate = 0.9f; soundMessage.Volume = 0.8f; soundMessage.Play();}
					    }
                // Circle in the approach state 1 starts the docking animation, while Triangle
                // there jumps to state 22, which returns the camera without opening the base.
                if ((PadData.ButtonsDown & GamePadButtons.Circle)!= 0)							// Launch
					    {
					    if (dockingOSflag == 1)
					     {dockingOSflag = 2;
			        soundMessage.PlaybackRate = 0.9f; soundMessage.Volume = 0.8f; soundMessage.Play();}
					    }
                if ((PadData.ButtonsDown & GamePadButtons.Triangle)!= 0)							// Cancel Launch
					    {
					    if (dockingOSflag == 1)
					     {dockingOSflag = 22;
			        soundMessage.PlaybackRate = 0.95f; soundMessage.Volume = 0.8f; soundMessage.Play();}
					    }
					// While MEDUSA_USING_HATCH is set, a "LIFT BUSY" banner is drawn and both
					// Triangle launch paths from state 4 are disabled; Triangle still leaves
					// states 5, 6 and 7.
					if (MEDUSA_USING_HATCH)
					{
					 int txtPNLSZ = halfHEIGHT;
     				 SampleDraw.FillRect(0x66FF0000, halfWIDTH - 250, txtPNLSZ - 5, 500, 31);
     				 SampleDraw.FillRect(0x66000000, halfWIDTH - 248, txtPNLSZ - 3, 496, 27);
     				 SampleDraw.DrawText("!!!    LIFT BUSY    !!!", 0xBBFFFFFF, halfWIDTH - 100, txtPNLSZ);}
					else
					{
					// From state 4, Triangle opens the launch window when the Medusa craft is
					// owned and docked, and starts closing the base when it is not docked. The
					// first branch sets state 8, so the second, which tests for 4, cannot also run
					// on the same press.
					if ((PadData.ButtonsDown & GamePadButtons.Triangle)!= 0)							// Options OPEN Menu and go towards Medusa (lunch)
					    {
					    if (dockingOSflag == 4 && PLY_OWNS_MEDUSA && MEDUSA_DOCKED) // go out
					     {dockingOSflag = 8; LUNCHmenuSELECTOR = 0; menuFLASH = 0;
			        soundMessage.PlaybackRate = 0.95f; soundMessage.Volume = 0.8f; soundMessage.Play();}
					     if (dockingOSflag == 4 && !MEDUSA_DOCKED) // LAUNCH TOWARDS MEDUSA
					     {dockingOSflag = 20; VIEW_angle = VIEW_angle_buffer2; cameraFineVar2 = cameraFineVar2_buffer2;
                view_modeADJ2 = view_modeADJ2_buffer; bgZ = bgZ_buffer; bgSc = bgSc_buffer; dockingOFFset = -30;
                if (view_mode_buffer == 6) {VIEW_MODE = 11; FIRST_PERSON_VP = true;}         // restore buffered VP and camera
                else {if (view_mode_buffer == 13) {VIEW_MODE = 13; FIRST_PERSON_VP = false;}
			               else {VIEW_MODE = 10;}}
			        soundMessage.PlaybackRate = 0.95f; soundMessage.Volume = 0.8f; soundMessage.Play();}
					}
					}
				 // Start closes the base from state 4 only while RELEASE_MODE is false, using the
				 // same restore as the Triangle exit.
				 if ((PadData.ButtonsDown & GamePadButtons.Start)!= 0 && !RELEASE_MODE)		// Exit
					    {
					    if (dockingOSflag == 4)
					     {dockingOSflag = 20; VIEW_angle = VIEW_angle_buffer2; cameraFineVar2 = cameraFineVar2_buffer2;
                view_modeADJ2 = view_modeADJ2_buffer; bgZ = bgZ_buffer; bgSc = bgSc_buffer; dockingOFFset = -30;
			        soundMessage.PlaybackRate = 0.95f; soundMessage.Volume = 0.8f; soundMessage.Play();
                if (view_mode_buffer == 6) {VIEW_MODE = 11; FIRST_PERSON_VP = true;}         // restore buffered VP and camera
                else {if (view_mode_buffer == 13) {VIEW_MODE = 13; FIRST_PERSON_VP = false;}
			               else {VIEW_MODE = 10;}}}
					    }
					    // The Triangle exits for states 5, 6 and 7 come after the state-4 Triangle
					    // handler, so a press that returns to 4 is not used again in the same call
					    // to open the launch window or close the base.
					    if ((PadData.ButtonsDown & GamePadButtons.Triangle)!= 0)							// Exit for API mode Medusa
					    {
					    if (dockingOSflag == 5)
					     {dockingOSflag = 4;
			        soundMessage.PlaybackRate = 0.95f; soundMessage.Volume = 0.8f; soundMessage.Play();}
					    }
					    if ((PadData.ButtonsDown & GamePadButtons.Triangle)!= 0)					         // Exit for MAP mode
					    {
					    if (dockingOSflag == 6)
					     {dockingOSflag = 4;
			        soundMessage.PlaybackRate = 0.95f; soundMessage.Volume = 0.8f; soundMessage.Play();}
                        }
                if ((PadData.ButtonsDown & GamePadButtons.Triangle)!= 0)							// Exit for ray AND X-903 mode
					    {
					    if (dockingOSflag == 7)
					     {dockingOSflag = 4;
			        soundMessage.PlaybackRate = 0.95f; soundMessage.Volume = 0.8f; soundMessage.Play();}
                        }
					// With base energy at 0 or below, the approach state goes to 22, state 4
					// starts closing, and states 5 to 7 drop back to 4; since the state-4 check
					// comes first, those screens take two calls to reach the close.
					if (dockedINbase && bENERGY <= 0)		// out if main energy is zero
					  {
					   if (dockingOSflag == 1) {dockingOSflag = 22;}
					   if (dockingOSflag == 4) {dockingOSflag = 20; VIEW_angle = VIEW_angle_buffer2; cameraFineVar2 = cameraFineVar2_buffer2;
                view_modeADJ2 = view_modeADJ2_buffer; bgZ = bgZ_buffer; bgSc = bgSc_buffer; dockingOFFset = -30;
                if (view_mode_buffer == 6) {VIEW_MODE = 11; FIRST_PERSON_VP = true;}         // restore buffered VP and camera
                else {if (view_mode_buffer == 13) {VIEW_MODE = 13; FIRST_PERSON_VP = false;}
			               else {VIEW_MODE = 10;}}}
					   if (dockingOSflag == 5) {dockingOSflag = 4;}
					   if (dockingOSflag == 6) {dockingOSflag = 4;}
					   if (dockingOSflag == 7) {dockingOSflag = 4;}
					  }
             // State 20 restores rgb12 and rgb3 and shrinks the panel at the opening speeds; only
             // the height decides the move to state 21, so from dockMENUy 276 it takes 46 calls to
             // reach 0 and one more to switch.
             if (dockingOSflag == 20)																// homebase menu close (X and Y retraction)
					    {
					    enemy_level[(int)XlevelX, (int)YlevelY] = 1;//resumes enemy levels
					    rgb12 = rgbMAX12; rgb3 = rgbMAX3;
					    if (dockMENUx > 0) {dockMENUx -= myDOCKmenuXspeed;}
			        if (dockMENUy > 0) {dockMENUy -= myDOCKmenuYspeed;}
			        else {dockingOSflag = 21;}
			       }
            // State 21 raises dockingOFFset by 0.4 from -30 while it is -0.8 or below, then sets
            // it to exactly 0, removing whatever fraction the 0.4 steps leave, and moves to state
            // 22.
            if (dockingOSflag == 21)
					    {
					    if (dockingOFFset <= -0.8f)
					        {dockingOFFset += 0.4f;}
					    else
					        {dockingOSflag = 22; dockingOFFset = 0;}
					    }
		    // State 22 stops both refill sounds and walks the camera back to the first buffers for
		    // the buffered mode, then clears dockedINbase, restores VIEW_MODE, zeroes the panel
		    // size and returns the state to 0.
		    if (dockingOSflag == 22)
					    {
					    enemy_level[(int)XlevelX, (int)YlevelY] = 0;//zeros enemy levels to stop firing at the sentries when docked out
					    soundPlyCharging.Volume = 0f; soundPlyCharging.Stop();		        // stop the sound
					    soundAmmoRestock.Volume = 0f; soundAmmoRestock.Stop();              // stop the sound
				            // Modes 0 to 2, 5 and 13 raise the angle 1.1 per call until it reaches
				            // the saved one: from 16.9 back to 28 takes eleven steps to reach
				            // 29.0, and the twelfth call sets exactly 28 and finishes.
				            if (view_mode_buffer < 3 || view_mode_buffer == 5 || view_mode_buffer == 13)                     // initialize back to original view mode
					    {
					    if (VIEW_angle < VIEW_angle_buffer)
					      { VIEW_angle += 1.1f;}
					    else
					      {dockedINbase = false; VIEW_MODE = view_mode_buffer; VIEW_angle = VIEW_angle_buffer;
					        cameraFineVar2 = cameraFineVar2_buffer; dockingOSflag  = 0; dockMENUx = 0; dockMENUy = 0;}
					    }
					// Modes 3 and 4 raise the angle 0.4 per call, stop within 0.2 of the saved
					// value and then restore it exactly.
					if (view_mode_buffer == 3 || view_mode_buffer == 4)
					    {
					    if (VIEW_angle < VIEW_angle_buffer - 0.2f)
					      {VIEW_angle +=  0.4f;}
					    else
					      {dockedINbase = false; VIEW_MODE = view_mode_buffer; VIEW_angle = VIEW_angle_buffer;
					        cameraFineVar2 = cameraFineVar2_buffer; dockingOSflag  = 0; dockMENUx = 0; dockMENUy = 0;}
					    // cameraFineVar2 climbs 0.32 per call, and once it is not below the saved
					    // value it is set to 8; because the finishing step just before copies the
					    // saved value back, modes 3 and 4 end with cameraFineVar2 at 8.
					    if (cameraFineVar2 < cameraFineVar2_buffer)
					      {cameraFineVar2 += 0.32f;}
			        else
			          {cameraFineVar2 = 8f;}
						  }
					// Mode 6 finishes in a single call with no tilt, restoring VIEW_MODE 6 and
					// then overwriting the restored cameraFineVar2 with 8.
					if (view_mode_buffer == 6)
					    {
					    dockedINbase = false; VIEW_MODE = 6; VIEW_angle = VIEW_angle_buffer;
					    cameraFineVar2 = cameraFineVar2_buffer; dockingOSflag  = 0; dockMENUx = 0; dockMENUy = 0;
					    cameraFineVar2 = 8f;}
					 }
					}
	}
}
