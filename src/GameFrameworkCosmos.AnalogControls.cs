/*
 * Turns gamepad input into changes to movement fields shared across this partial class, and sets
 * the title-screen camera values. Each of the three input methods reads the stick values. The two
 * digital variants also read the d-pad bits of PadData.Buttons. They then change sidestep, pR,
 * pTa, pMv, engloopVOL and, when pENERGY is below plCodeRED, worldX and worldY, and return
 * nothing. ANALOG_DIGITAL_MODIFIED allows the widest pTa range and lets forward input raise pMv
 * until it reaches 0.2 times grid_scale. The two MODIFIED2 variants cap pTa lower and stop at 0.1
 * times grid_scale, and ANALOG_MODIFIED2 ignores the d-pad. Every change is a step per call, so
 * the rates scale with how often the methods run.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Audio;
using Sce.PlayStation.Framework;


namespace Sce.PlayStation.Framework
{
public partial class GameFrameworkCosmos : GameFramework
{
/// <summary>
/// When true, strafe input leaves pTa alone; the right-stick pTa changes still apply.
/// </summary>
public bool  visualTILT;
/// <summary>
/// Only zeroed in VIEW_PORT_TITLE here.
/// </summary>
public float visualTILT_X;
public float visualTILT_Y;
/// <summary>
/// Cap that the strafe paths compare sidestep against; positive sidestep is the left-strafe side
/// and negative the right.
/// </summary>
public float ply_maxSIDEstep = 0.5f;
/// <summary>
/// Dead zones: a stick axis must pass beyond plus or minus these values before its branch runs.
/// </summary>
public float inpDZleftX;
public float inpDZrightX;
public float inpDZleftY;
/// <summary>
/// Accumulated only by the low-energy thrust branches, which add a fixed step rotated by pR.
/// </summary>
public double worldX;
public double worldY;

/// <summary>
/// Reset to zero in VIEW_PORT_TITLE; not read by the shown methods.
/// </summary>
public int view_modeADJ;
public float view_modeADJ2;
/// <summary>
/// Amount added to or taken from pMv per call while Up or Down is held.
/// </summary>
public float pMs = 0.007f;
/// <summary>
/// Set true by the low-energy thrust branches; nothing in these methods sets it back to false.
/// </summary>
public bool pExhFLAG;

  /// <summary>
  /// Full-range variant: d-pad and both sticks together, with pTa allowed out to about plus or
  /// minus 1.1.
  /// </summary>
  public void ANALOG_DIGITAL_MODIFIED()
		{

        // Each held d-pad step moves sidestep by 0.025 times grid_scale. The check runs before the
        // add, so sidestep can end one step past ply_maxSIDEstep.
        if ((PadData.Buttons & GamePadButtons.Left) != 0)   // STRAFE  LEFT VIA DIGITAL
						{
            if(plSlide == false)
            {
            if ( sidestep <  (ply_maxSIDEstep) ) { 
                sidestep += 0.0250f * grid_scale;
            }
            if(visualTILT == false)
            {
            // pTa is tested before the 0.1 step, so from -0.95 it ends at -1.05, one step past the
            // limit.
            if (pTa > -1.00f)
            {
                pTa -= 0.10f;
            }
            }
            }
            // Keeps engloopVOL at 0.05 or above while strafing, even during plSlide.
            if(engloopVOL < 0.05f){engloopVOL = 0.05f;}
        }

        if ((PadData.Buttons & GamePadButtons.Right) != 0) // STRAFE RIGHT VIA DIGITAL
        {
            if(plSlide == false)
            { 
            if ( sidestep > (-ply_maxSIDEstep) ) { 
                sidestep -= 0.0250f * grid_scale;
            }
            if(visualTILT == false)
            {
            if (pTa < 1.00f)
            {
                pTa += 0.10f;
            }
            }
            }
            if(engloopVOL < 0.05f){engloopVOL = 0.05f;}
        }


				if ((PadData.Buttons & GamePadButtons.Up) != 0 && MEDUSA_AUTOPILOT_MENU == false)
        {
        // When pENERGY equals plCodeRED, neither this branch nor the next one runs.
        if(pENERGY > plCodeRED)
        {
            // Volume follows the current pMv before the step is added, so it lags one call behind.
            engloopVOL = (float) pMv * 1.00f + 0.04f;
            if(pMv < 0.2f * grid_scale)
            {
                pMv += pMs;
            }
        }
        // Low-energy path: pMv is overwritten with a small fixed value and the position is moved
        // directly. pR is treated as degrees, so at pR = 90 worldX gains the whole step and worldY
        // gains about zero.
        if(pENERGY < plCodeRED)	
        {
            pMv = 0.0020f * grid_scale;
            double cf = pMv* System.Math.Sin(FMath.Radians(pR)) ;
            double cs = pMv * System.Math.Cos(FMath.Radians(pR)) ;
            pExhFLAG = true;
            worldX += cf;
            worldY += cs;
            if(engloopVOL < 0.30f){engloopVOL += 0.05f;}
        }
        }

				if ((PadData.Buttons & GamePadButtons.Down) != 0 && MEDUSA_AUTOPILOT_MENU == false)
					{
        if(pENERGY > plCodeRED)
        {
            if(pMv > -0.1f * grid_scale)
            {
                pMv -= pMs;
            }
            // Volume follows the size of pMv only once it passes 0.01, so slow reversing keeps the
            // previous volume.
            float v = (float) System.Math.Abs(pMv);
            if(v > 0.010f)
            {
                engloopVOL = v + 0.020f;
            }
        }
        }

        // Squaring drops the sign, so direction comes from which branch runs. A stick value of 0.5
        // gives 0.25 times 2.1, so pR changes by 0.525 per call.
        float turnRATE = inputAnalogRightX * inputAnalogRightX * 2.1f;
        
				if (inputAnalogRightX < -(inpDZrightX)) 
					{	// ROTATE CCW
						pR += turnRATE;

            // While pTa is at or above -0.70 it follows the stick. Past that it snaps to -0.80 and
            // holds there while the stick stays over.
            if(pTa >= -0.70f){pTa += inputAnalogRightX * 0.0800f;}
            else{pTa = -0.80f;}
					}
				if (inputAnalogRightX > (inpDZrightX))					// ROTATE CW
					{
						pR -= turnRATE;
						
            if(pTa <= 0.70f){pTa += inputAnalogRightX * 0.0800f;}
            else{pTa = 0.80f;}
					} // #END ANALOG RIGHT X YAW

        // Squared stick value scaled by 0.21. Full deflection gives 0.21 and a value of -0.8 gives
        // 0.1344, so the stick alone stays under the 0.5 cap.
        float deltaX2 =  inputAnalogLeftX * inputAnalogLeftX * 0.21f;
				if (inputAnalogLeftX < -(inpDZleftX))				// STRAFE LEFT
					{
            if(plSlide == false)
            {
						// Assigns instead of adding, so a larger sidestep built up by the d-pad is
						// replaced by the stick value. No assignment happens while plyPUSHspeed is
						// positive.
						if ((sidestep < 	ply_maxSIDEstep)  && plyPUSHspeed <= 0)
						{
							sidestep = deltaX2;
						}
            
            if(visualTILT == false)
            {
            if (pTa >= -1.00f)
            {
                pTa += inputAnalogLeftX * 0.0800f;
            }
            else
            {
                // Beyond -1.0 the tilt goes to -1.1, but only while sidestep is at least 0.4 of
                // the cap (0.2 by default); otherwise it returns to -1.0.
                pTa = -1.10f;
                if(sidestep < ply_maxSIDEstep * 0.4f)
                {
                    pTa = -1.00f;
                }
            }
            }
            // Raises a quiet volume toward 0.05 in 0.02 steps once the sidestep is noticeable, and
            // never lifts it above 0.05.
            if(engloopVOL < 0.05f && sidestep > 0.02f){engloopVOL += 0.020f; if(engloopVOL > 0.05f){engloopVOL = 0.05f;}}
            }
          }								

        // Mirror of the left branch with signs reversed; sidestep becomes -deltaX2.
        if (inputAnalogLeftX > (inpDZleftX))				// STRAFE RIGHT
					{
            if(plSlide == false)
            {
						if ((sidestep > -ply_maxSIDEstep)  && plyPUSHspeed <= 0)
						{
							sidestep = -deltaX2;
						}

            if(visualTILT == false)
            {
            if (pTa <= 1.00f)
            {
                pTa += inputAnalogLeftX * 0.0800f;
            }
            else
            {
                pTa = 1.10f;
                if(sidestep > -ply_maxSIDEstep * 0.4f)
                {
                    pTa = 1.00f;
                }
            }
            }
            if(engloopVOL < 0.05f && sidestep < -0.02f){engloopVOL += 0.020f; if(engloopVOL > 0.05f){engloopVOL = 0.05f;}}
            }
          }




        if (inputAnalogLeftY < -(inpDZleftY))				// FORWARD THRUST
					{
        if(pENERGY > plCodeRED)
        {
            // Abs keeps the volume non-negative even when pMv is in reverse while forward thrust
            // is applied.
            engloopVOL = System.Math.Abs((float)pMv * 1.00f + 0.04f);
            if(pMv < 0.2f * grid_scale)
            {
                // Stick Y is negative here, so subtracting raises pMv: full push gives plus 0.007
                // per call.
                pMv -= inputAnalogLeftY * 0.0070f;
            }
        }
        if(pENERGY < plCodeRED)	
        {
            pMv = 0.0020f * grid_scale;
            double cf = pMv* System.Math.Sin(FMath.Radians(pR)) ;
            double cs = pMv * System.Math.Cos(FMath.Radians(pR)) ;
            pExhFLAG = true;
            worldX += cf;
            worldY += cs;
            if(engloopVOL < 0.30f){engloopVOL += 0.05f;}
        }
        }
        if (inputAnalogLeftY > (inpDZleftY))				// BACK THRUST
					{
        if(pENERGY > plCodeRED)
        {
            float v = (float) System.Math.Abs(pMv);
            if(v > 0.010f)
            {
                engloopVOL = v + 0.040f;
            }
            if(pMv > -0.1f * grid_scale)
            {
                // Stick Y is positive here, so pMv drops by up to 0.007 per call until it reaches
                // -0.1 times grid_scale.
                pMv -= inputAnalogLeftY * 0.0070;
            }
        }
        }

        // Coasting applies only while the stick is inside its dead zone and neither Up nor Down is
        // held, so button thrust is not cancelled.
        if(inputAnalogLeftY >= -inpDZleftY && inputAnalogLeftY <= inpDZleftY && (PadData.Buttons & GamePadButtons.Up) == 0 && (PadData.Buttons & GamePadButtons.Down) == 0)
        {
            if(pENERGY > plCodeRED)
            {
           
            // The nudge is stick Y times 0.001, so with the stick centred pMv barely changes.
            if(pMv > 0.020f)
            {
               pMv -= inputAnalogLeftY * 0.0010f;
            }
            // Anything within plus or minus 0.02 snaps to exactly zero.
            if(pMv <= 0.020f  && pMv >= -0.020f  )
            {
               pMv = 0;
            }

            if(pMv < 0.020f)
            {
               pMv -= inputAnalogLeftY * 0.0010f;
            }
            }
        }     

		}

//============================================================================


  public void ANALOG_MODIFIED2()
  {

        // Analog-only variant: the d-pad is not read, right-stick tilt snaps at plus or minus 0.40
        // instead of 0.80, and strafe tilt stays within about plus or minus 0.3.
        float turnRATE = inputAnalogRightX * inputAnalogRightX * 2.1f;
        
				if (inputAnalogRightX < -(inpDZrightX)) 
					{	// ROTATE CCW
						pR += turnRATE;
						
            if(pTa >= -0.30f){pTa += inputAnalogRightX * 0.0800f;}
            else{pTa = -0.40f;}
					}
				if (inputAnalogRightX > (inpDZrightX))					// ROTATE CW
					{
						pR -= turnRATE;
						
            if(pTa <= 0.30f){pTa += inputAnalogRightX * 0.0800f;}
            else{pTa = 0.40f;}
					} // #END ANALOG RIGHT X YAW

        float deltaX2 =  inputAnalogLeftX * inputAnalogLeftX * 0.21f;
				if (inputAnalogLeftX < -(inpDZleftX))				// STRAFE LEFT
					{
            if(plSlide == false)
            {
						if ((sidestep < 	ply_maxSIDEstep)  && plyPUSHspeed <= 0)
						{
							sidestep = deltaX2;
						}
            
            if(visualTILT == false)
            {
            if (pTa >= -0.20f)
            {
                pTa += inputAnalogLeftX * 0.0800f;
            }
            else
            {
                // Same over-tilt rule as the full-range method, scaled down: -0.30 while sidestep
                // is at least 0.4 of the cap, otherwise -0.20.
                pTa = -0.30f;
                if(sidestep < ply_maxSIDEstep * 0.4f)
                {
                    pTa = -0.20f;
                }
            }
            }
            if(engloopVOL < 0.05f && sidestep > 0.02f){engloopVOL += 0.020f; if(engloopVOL > 0.05f){engloopVOL = 0.05f;}}
            }
          }								

        if (inputAnalogLeftX > (inpDZleftX))				// STRAFE RIGHT
					{
            if(plSlide == false)
            {
						if ((sidestep > -ply_maxSIDEstep)  && plyPUSHspeed <= 0)
						{
							sidestep = -deltaX2;
						}

            if(visualTILT == false)
            {
            if (pTa <= 0.20f)
            {
                pTa += inputAnalogLeftX * 0.0800f;
            }
            else
            {
                pTa = 0.30f;
                if(sidestep > -ply_maxSIDEstep * 0.4f)
                {
                    pTa = 0.20f;
                }
            }
            }
            if(engloopVOL < 0.05f && sidestep < -0.02f){engloopVOL += 0.020f; if(engloopVOL > 0.05f){engloopVOL = 0.05f;}}
            }
          }




        if (inputAnalogLeftY < -(inpDZleftY))				// FORWARD THRUST
					{
        if(pENERGY > plCodeRED)
        {
            engloopVOL = System.Math.Abs((float)pMv * 1.00f + 0.04f);
            // Forward thrust stops adding once pMv reaches 0.1 times grid_scale, half the
            // full-range cap.
            if(pMv < 0.1f * grid_scale)
            {
                pMv -= inputAnalogLeftY * 0.0070f;
            }
        }
        if(pENERGY < plCodeRED)	
        {
            pMv = 0.0020f * grid_scale;
            double cf = pMv* System.Math.Sin(FMath.Radians(pR)) ;
            double cs = pMv * System.Math.Cos(FMath.Radians(pR)) ;
            pExhFLAG = true;
            worldX += cf;
            worldY += cs;
            if(engloopVOL < 0.30f){engloopVOL += 0.05f;}
        }
        }
        if (inputAnalogLeftY > (inpDZleftY))				// BACK THRUST
					{
        if(pENERGY > plCodeRED)
        {
            float v = (float) System.Math.Abs(pMv);
            if(v > 0.010f)
            {
                // Reverse volume uses a 0.05 offset here, against 0.04 in the other two methods.
                engloopVOL = v + 0.050f;
            }
            if(pMv > -0.1f * grid_scale)
            {
                pMv -= inputAnalogLeftY * 0.0070;
            }
        }
        }

        // No button check here, because this variant never reads the d-pad.
        if(inputAnalogLeftY >= -inpDZleftY && inputAnalogLeftY <= inpDZleftY)
        {
            if(pENERGY > plCodeRED)
            {
           
            if(pMv > 0.020f)
            {
               pMv -= inputAnalogLeftY * 0.0010f;
            }
            if(pMv <= 0.020f  && pMv >= -0.020f  )
            {
               pMv = 0;
            }

            if(pMv < 0.020f)
            {
               pMv -= inputAnalogLeftY * 0.0010f;
            }
            }
        }     

		}

//===============================================================

public void ANALOG_DIGITAL_MODIFIED2()
		{

        // Same as ANALOG_DIGITAL_MODIFIED but with the reduced limits of ANALOG_MODIFIED2: d-pad
        // tilt stops at about plus or minus 0.3, and Up and stick thrust stop adding at 0.1 times
        // grid_scale.
        if ((PadData.Buttons & GamePadButtons.Left) != 0)   // STRAFE  LEFT VIA DIGITAL
						{
            if(plSlide == false)
            {
            if ( sidestep <  (ply_maxSIDEstep) ) { 
                sidestep += 0.0250f * grid_scale;
            }
            if(visualTILT == false)
            {
            // Tested before the step, so pTa can reach about -0.4 from the d-pad alone.
            if (pTa > -0.30f)
            {
                pTa -= 0.10f;
            }
            }
            }
            if(engloopVOL < 0.05f){engloopVOL = 0.05f;}
        }

        if ((PadData.Buttons & GamePadButtons.Right) != 0) // STRAFE RIGHT VIA DIGITAL
        {
            if(plSlide == false)
            { 
            if ( sidestep > (-ply_maxSIDEstep) ) { 
                sidestep -= 0.0250f * grid_scale;
            }
            if(visualTILT == false)
            {
            if (pTa < 0.30f)
            {
                pTa += 0.10f;
            }
            }
            }
            if(engloopVOL < 0.05f){engloopVOL = 0.05f;}
        }


				if ((PadData.Buttons & GamePadButtons.Up) != 0 && MEDUSA_AUTOPILOT_MENU == false)
        {
        if(pENERGY > plCodeRED)
        {
            engloopVOL = (float) pMv * 1.00f + 0.04f;
            // Button thrust uses the lower 0.1 times grid_scale cap, matching the stick branch
            // below.
            if(pMv < 0.1f * grid_scale)
            {
                pMv += pMs;
            }
        }
        if(pENERGY < plCodeRED)	
        {
            pMv = 0.0020f * grid_scale;
            double cf = pMv* System.Math.Sin(FMath.Radians(pR)) ;
            double cs = pMv * System.Math.Cos(FMath.Radians(pR)) ;
            pExhFLAG = true;
            worldX += cf;
            worldY += cs;
            if(engloopVOL < 0.30f){engloopVOL += 0.05f;}
        }
        }

				if ((PadData.Buttons & GamePadButtons.Down) != 0 && MEDUSA_AUTOPILOT_MENU == false)
					{
        if(pENERGY > plCodeRED)
        {
            if(pMv > -0.1f * grid_scale)
            {
                pMv -= pMs;
            }
            float v = (float) System.Math.Abs(pMv);
            if(v > 0.010f)
            {
                engloopVOL = v + 0.020f;
            }
        }
        }

        float turnRATE = inputAnalogRightX * inputAnalogRightX * 2.1f;
        
				if (inputAnalogRightX < -(inpDZrightX)) 
					{	// ROTATE CCW
						pR += turnRATE;

            if(pTa >= -0.30f){pTa += inputAnalogRightX * 0.0800f;}
            else{pTa = -0.40f;}
					}
				if (inputAnalogRightX > (inpDZrightX))					// ROTATE CW
					{
						pR -= turnRATE;
						
            if(pTa <= 0.30f){pTa += inputAnalogRightX * 0.0800f;}
            else{pTa = 0.40f;}
					} // #END ANALOG RIGHT X YAW

        float deltaX2 =  inputAnalogLeftX * inputAnalogLeftX * 0.21f;
				if (inputAnalogLeftX < -(inpDZleftX))				// STRAFE LEFT
					{
            if(plSlide == false)
            {
						if ((sidestep < 	ply_maxSIDEstep)  && plyPUSHspeed <= 0)
						{
							sidestep = deltaX2;
						}
            
            if(visualTILT == false)
            {
            if (pTa >= -0.20f)
            {
                pTa += inputAnalogLeftX * 0.0800f;
            }
            else
            {
                pTa = -0.30f;
                if(sidestep < ply_maxSIDEstep * 0.4f)
                {
                    pTa = -0.20f;
                }
            }
            }
            if(engloopVOL < 0.05f && sidestep > 0.02f){engloopVOL += 0.020f; if(engloopVOL > 0.05f){engloopVOL = 0.05f;}}
            }
          }								

        if (inputAnalogLeftX > (inpDZleftX))				// STRAFE RIGHT
					{
            if(plSlide == false)
            {
						if ((sidestep > -ply_maxSIDEstep)  && plyPUSHspeed <= 0)
						{
							sidestep = -deltaX2;
						}

            if(visualTILT == false)
            {
            if (pTa <= 0.20f)
            {
                pTa += inputAnalogLeftX * 0.0800f;
            }
            else
            {
                pTa = 0.30f;
                if(sidestep > -ply_maxSIDEstep * 0.4f)
                {
                    pTa = 0.20f;
                }
            }
            }
            if(engloopVOL < 0.05f && sidestep < -0.02f){engloopVOL += 0.020f; if(engloopVOL > 0.05f){engloopVOL = 0.05f;}}
            }
          }




        if (inputAnalogLeftY < -(inpDZleftY))				// FORWARD THRUST
					{
        if(pENERGY > plCodeRED)
        {
            engloopVOL = System.Math.Abs((float)pMv * 1.00f + 0.04f);
            if(pMv < 0.1f * grid_scale)
            {
                pMv -= inputAnalogLeftY * 0.0070f;
            }
        }
        if(pENERGY < plCodeRED)	
        {
            pMv = 0.0020f * grid_scale;
            double cf = pMv* System.Math.Sin(FMath.Radians(pR)) ;
            double cs = pMv * System.Math.Cos(FMath.Radians(pR)) ;
            pExhFLAG = true;
            worldX += cf;
            worldY += cs;
            if(engloopVOL < 0.30f){engloopVOL += 0.05f;}
        }
        }
        if (inputAnalogLeftY > (inpDZleftY))				// BACK THRUST
					{
        if(pENERGY > plCodeRED)
        {
            float v = (float) System.Math.Abs(pMv);
            if(v > 0.010f)
            {
                engloopVOL = v + 0.040f;
            }
            if(pMv > -0.1f * grid_scale)
            {
                pMv -= inputAnalogLeftY * 0.0070;
            }
        }
        }

        // As in the full-range method, coasting is skipped while Up or Down is held.
        if(inputAnalogLeftY >= -inpDZleftY && inputAnalogLeftY <= inpDZleftY && (PadData.Buttons & GamePadButtons.Up) == 0 && (PadData.Buttons & GamePadButtons.Down) == 0)
        {
            if(pENERGY > plCodeRED)
            {
           
            if(pMv > 0.020f)
            {
               pMv -= inputAnalogLeftY * 0.0010f;
            }
            if(pMv <= 0.020f  && pMv >= -0.020f  )
            {
               pMv = 0;
            }

            if(pMv < 0.020f)
            {
               pMv -= inputAnalogLeftY * 0.0010f;
            }
            }
        }     

		}

//================================================================



 public void VIEW_PORT_TITLE()                       
  {

    
  	//VIEW PORT
    aspectRATIOstart = 1.00f;
    // Resets the view adjustments to neutral for the title view.
    visualTILT_X = 0.00f;
    visualTILT_Y = 0.00f;
    view_modeADJ2 = 0;
    view_modeADJ = 0; 

    // The fine values are set first because the next lines copy them into cameraAngleZ and
    // cameraAngleY.
    cameraFineVar1 = 25.00f; // HEIGHT
    cameraFineVar2 = 0.010f;
    cameraAngleZ = cameraFineVar1;
    cameraAngleX = 0.00f;
    cameraAngleY = cameraFineVar2;

    // Fixed title-screen background depth, scale and view angle.
    bgZ = -700f;
    bgSc = 130f;
    VIEW_angle = 42f;
  }
}
}
