/*
 * Partial-class members that run the Medusa craft's orders, once per frame. Two modal menus read
 * the gamepad, draw a panel, set MEDUSA_AUTOPILOT_DESTINATION codes and call MEDUSA_AUTO_LUNCHER.
 * Three update routines slide the camera (globalX/globalY) over a grid cell and raise or lower the
 * craft height pZ. Along the way they hand off to the sentry or bomb initializers, or take an
 * asset back into PLY_MEDUSA_ASSET. The routines share pMv, sidestep, pZ, the step counters and
 * enemy_level, where a cell set to 10 is a reserved landing spot; each clears its own flag once it
 * closes or finishes.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Input;

namespace Sce.PlayStation.Framework
{
	public partial class GameFrameworkCosmos : GameFramework
	{
	/// <summary>
	/// Pickup phase: 0 while flying to the stored drop-off cell, rising and then descending to
	/// collect; 1 for the final settle to the ground, after which it returns to 0.
	/// </summary>
	public int MEDUSA_PICKUP_STEP;
	/// <summary>
	/// Decayed toward zero by 0.01 per update in all three update routines, and forced to 0 once
	/// the craft sits over its target.
	/// </summary>
	public double pMv = 0d;
	/// <summary>
	/// Decayed toward zero by 0.01 per update, the same way as pMv.
	/// </summary>
	public float sidestep = 0f;


/// <summary>
/// Resource-collection menu. menuSELECTION is a local reset to 1 on every call, so row 2 is
/// highlighted only on frames while Down is held. menuFLASH grows by 0.1 per call, and the
/// highlight shows only while its sine is positive. Holding a button resets menuFLASH to 1.0, where
/// the sine is positive, so the highlight stays lit.
/// </summary>
public void DISPLAY_MEDUSA_AUTOPILOT_MENU_SELECTOR2()
{
menuFLASH = menuFLASH + 0.1f;
int menuSELECTION = 1;

// Holding Up clears a warning (code 10 or more) back to 0 and closes the menu. Any other nonzero
// code closes it at once, and only code 0 falls through to the rest of the frame.
if(((int)PadData.Buttons & (int)GamePadButtons.Up) != 0)
{
    menuSELECTION = 1;
    menuFLASH = 1.0f;

    if(MEDUSA_AUTOPILOT_DESTINATION>=10)
    {
     MEDUSA_AUTOPILOT_DESTINATION = 0;
     MEDUSA_AUTOPILOT_MENU2 = false;
    return;
    }
    else
    {
    if(MEDUSA_AUTOPILOT_DESTINATION != 0)
    {
     MEDUSA_AUTOPILOT_MENU2 = false;
    return;
    }
    }
}


// Releasing Up picks the Cancel row: it plays the lower-pitched 0.9 sound and closes the menu.
if(((int)PadData.ButtonsUp & (int)GamePadButtons.Up) != 0)
{
menuSELECTION = 1;
     soundMessage.PlaybackRate = 0.9f;
     soundMessage.Volume = 0.8f;
     soundMessage.Play();
      MEDUSA_AUTOPILOT_MENU2 = false;
}






if(((int)PadData.Buttons & (int)GamePadButtons.Down) != 0)
{
    menuSELECTION = 2;
    menuFLASH = 1.0f;

    if(MEDUSA_AUTOPILOT_DESTINATION>=10)
    {
     MEDUSA_AUTOPILOT_DESTINATION = 0;
     MEDUSA_AUTOPILOT_MENU2 = false;
    return;
    }
    else
    {
    if(MEDUSA_AUTOPILOT_DESTINATION != 0)
    {
     MEDUSA_AUTOPILOT_MENU2 = false;
    return;
    }
    }
}


// Releasing Down at code 0 commits the order only if CONTROLL_BAR_BLUE is strictly greater than
// CONTROLL_BAR_RED; equal values fail. Success marks the mine cell with 74 in layer 0, sets code 6
// and launches. Failure sets code 10, which shows the warning.
if(((int)PadData.ButtonsUp & (int)GamePadButtons.Down) != 0)
{
if (MEDUSA_AUTOPILOT_DESTINATION == 0)
{
 if(CONTROLL_BAR_BLUE>CONTROLL_BAR_RED)

{

 menuSELECTION = 2;
     soundMessage.PlaybackRate = 1.0f;
     soundMessage.Volume = 0.8f;
     soundMessage.Play();

     MEDUSA_AUTOPILOT_DESTINATION_X = minePOSxARRAY;
     MEDUSA_AUTOPILOT_DESTINATION_Y = minePOSyARRAY;

    level[MEDUSA_AUTOPILOT_DESTINATION_X,MEDUSA_AUTOPILOT_DESTINATION_Y,0] = 74;
     MEDUSA_AUTOPILOT_DESTINATION = 6;
     MEDUSA_AUTO_LUNCHER();

     MEDUSA_AUTOPILOT_MENU2 = false;
}
 else
{    MEDUSA_AUTOPILOT_DESTINATION = 10;}
}
}







// Any action button pressed while a warning is up clears it and closes the menu before anything is
// drawn.
if(((int)PadData.ButtonsDown & (int)GamePadButtons.Triangle) != 0 ||
   ((int)PadData.ButtonsDown & (int)GamePadButtons.R) != 0  ||
   ((int)PadData.ButtonsDown & (int)GamePadButtons.L) != 0  ||
  ((int)PadData.ButtonsDown & (int)GamePadButtons.Cross) != 0  ||
  ((int)PadData.ButtonsDown & (int)GamePadButtons.Circle) != 0 ||
   ((int)PadData.ButtonsDown & (int)GamePadButtons.Square) != 0)
   {

    if(MEDUSA_AUTOPILOT_DESTINATION>=10)
    {
     MEDUSA_AUTOPILOT_DESTINATION = 0;
     MEDUSA_AUTOPILOT_MENU2 = false;
   return;
    }

   }







// The 480x106 frame gets a darker fill inset by 3 px. Rows 0, 1 and 2 sit 30 px apart, at
// halfHEIGHT-50, -20 and +10.
SampleDraw.FillRect(0x990000FF, halfWIDTH-240, halfHEIGHT-63, 480, 106);
SampleDraw.FillRect(0x99000000, (halfWIDTH-240)+3, (halfHEIGHT-60), 480-6, 100);



if(menuSELECTION == 0 && Math.Sin(menuFLASH) >0)
 {
  SampleDraw.FillRect(0xFF7A57F9, halfWIDTH-230, halfHEIGHT-50, 460, 22);
  SampleDraw.FillRect(0xFF000099, halfWIDTH-228, halfHEIGHT-49, 456, 20);
 }

if(menuSELECTION == 1 && Math.Sin(menuFLASH) >0)
 {
  SampleDraw.FillRect(0xFF7A57F9, halfWIDTH-230, halfHEIGHT-20, 460, 22);
  SampleDraw.FillRect(0xFF000099, halfWIDTH-228, halfHEIGHT-19, 456, 20);
 }

if(menuSELECTION == 2 && Math.Sin(menuFLASH) >0)
 {
  SampleDraw.FillRect(0xFF7A57F9, halfWIDTH-230, halfHEIGHT+10, 460, 22);
  SampleDraw.FillRect(0xFF000099, halfWIDTH-228, halfHEIGHT+11, 456, 20);
 }





// Status line by destination code: 0 is ready, 2 is deployed in green, and 3 to 7 are deployed in
// the other colour. Codes 1, 8 and 9 print no status here.
if(MEDUSA_AUTOPILOT_DESTINATION == 0) // NORMAL
{
SampleDraw.DrawText("MEDUSA CRAFT STATUS: READY..", 0xFFFFFFFF, halfWIDTH-165, halfHEIGHT-50);
}


if(MEDUSA_AUTOPILOT_DESTINATION == 2)
{
SampleDraw.DrawText("MEDUSA CRAFT STATUS: DEPLOYED", 0xff00FF00, halfWIDTH-175, halfHEIGHT-50);
}

if(MEDUSA_AUTOPILOT_DESTINATION >=3 && MEDUSA_AUTOPILOT_DESTINATION<=7) // NORMAL
{
SampleDraw.DrawText("MEDUSA CRAFT STATUS: DEPLOYED", 0xFF0000FF, halfWIDTH-185, halfHEIGHT-50);
}


if(MEDUSA_AUTOPILOT_DESTINATION == 0)
{
SampleDraw.DrawText("CANCEL", 0xffFF0000, halfWIDTH-40, halfHEIGHT-20);
}

// Every code of 2 or more, the warning code 10 included, labels row 1 EXIT instead of CANCEL.
if(MEDUSA_AUTOPILOT_DESTINATION>=2)
{
SampleDraw.DrawText("EXIT", 0xffFF0000, halfWIDTH-20, halfHEIGHT-20);
}




if(MEDUSA_AUTOPILOT_DESTINATION == 0) // NORMAL
{
SampleDraw.DrawText("COLLECT RESOURCES", 0xFFFFFFFF, halfWIDTH-114, halfHEIGHT+10);
}


// Grid coordinates are shown minus 74, so a destination cell at X 80 is displayed as 6.
if(MEDUSA_AUTOPILOT_DESTINATION == 2)
{
SampleDraw.DrawText("DESTINATION:", 0xff00FF00, halfWIDTH-130, halfHEIGHT+10);

converter = (MEDUSA_AUTOPILOT_DESTINATION_X-74).ToString();
SampleDraw.DrawText(converter, 0xff00FF00, halfWIDTH+40, halfHEIGHT+10);
 SampleDraw.RemoveSprite(converter);

converter = (MEDUSA_AUTOPILOT_DESTINATION_Y-74).ToString();
SampleDraw.DrawText(converter, 0xff00FF00, halfWIDTH+100, halfHEIGHT+10);
 SampleDraw.RemoveSprite(converter);

}


 if(MEDUSA_AUTOPILOT_DESTINATION == 3)
 {
SampleDraw.DrawText("AUTOMATIC: RESUPPLY SENTRY 1", 0xFF0000FF, halfWIDTH-170, halfHEIGHT+10);

 }

 if(MEDUSA_AUTOPILOT_DESTINATION == 4)
 {
SampleDraw.DrawText("AUTOMATIC: RESUPPLY SENTRY 2", 0xFF0000FF, halfWIDTH-170, halfHEIGHT+10);
 }

 if(MEDUSA_AUTOPILOT_DESTINATION == 5)
 {
SampleDraw.DrawText("AUTOMATIC: RESUPPLY SENTRY 3", 0xFF0000FF, halfWIDTH-170, halfHEIGHT+10);
 }

 if(MEDUSA_AUTOPILOT_DESTINATION == 6)
 {
SampleDraw.DrawText("DEPLOYED: COLLECTING RESOURCES", 0xFF0000FF, halfWIDTH-190, halfHEIGHT+10);
 }

 if(MEDUSA_AUTOPILOT_DESTINATION == 7)
 {
SampleDraw.DrawText("AUTOMATIC: COLLECT RESOURCES", 0xFF0000FF, halfWIDTH-170, halfHEIGHT+10);
 }


// The warning draws only while sin(menuFLASH) is negative. It therefore blinks in the opposite
// phase to the highlight bar, which needs a positive sine.
if(MEDUSA_AUTOPILOT_DESTINATION == 10) // WARNING! NOT ENOUGH RESOURCES
{
 if(Math.Sin(menuFLASH) <0)
 {

SampleDraw.DrawText("!!! NOT ENOUGH BLUE POINTS !!!", 0xFFFFDD77, halfWIDTH-175, halfHEIGHT-50);
SampleDraw.DrawText("!!! NOT ENOUGH BLUE POINTS !!! ", 0xFFFFDD77, halfWIDTH-175, halfHEIGHT+10);
 }

}













// Final close check after drawing. Triangle counts only with row 1 selected, which holds unless
// Down is held this frame; R, L, Cross, Circle and Square close the menu regardless.
if(
 (((int)PadData.ButtonsDown & (int)GamePadButtons.Triangle) != 0   && menuSELECTION == 1 )  ||

(((int)PadData.ButtonsDown & (int)GamePadButtons.R) != 0)  ||
(((int)PadData.ButtonsDown & (int)GamePadButtons.L) != 0)  ||
(((int)PadData.ButtonsDown & (int)GamePadButtons.Cross) != 0)  ||
(((int)PadData.ButtonsDown & (int)GamePadButtons.Circle) != 0) ||
(((int)PadData.ButtonsDown & (int)GamePadButtons.Square) != 0)

  )


   {

      MEDUSA_AUTOPILOT_MENU2 = false;

   }




}











/// <summary>
/// Bomb-delivery menu, with the same layout, blink and close rules as the collection menu. It adds
/// code 8 and a retarget action for the hacked craft.
/// </summary>
public void DISPLAY_MEDUSA_AUTOPILOT_MENU_SELECTOR3()
{
menuFLASH = menuFLASH + 0.1f;
int menuSELECTION = 1;

if(((int)PadData.Buttons & (int)GamePadButtons.Up) != 0)
{
    menuSELECTION = 1;
    menuFLASH = 1.0f;

// At code 8, if the hacked craft's move type is 82, Up retargets it to the cursor cell. The craft
// is then switched to move type 81 with eMOVEfl cleared. Because code 8 is nonzero, the checks
// after this block close the menu and return regardless.
if(MEDUSA_AUTOPILOT_DESTINATION == 8)
{
if(eMOVEtype[PLY_MEDUSA_HACKED_NUM] == 82)
{

menuSELECTION = 1;
     soundMessage.PlaybackRate = 1.0f;
     soundMessage.Volume = 0.8f;
     soundMessage.Play();

     MEDUSA_AUTOPILOT_DESTINATION_X = (int)XlevelX;
     MEDUSA_AUTOPILOT_DESTINATION_Y = (int)YlevelY;


    // A cell holding 99 is remarked as 75, and any other value is overwritten with 73.
    if(level[MEDUSA_AUTOPILOT_DESTINATION_X,MEDUSA_AUTOPILOT_DESTINATION_Y,0] == 99)
	    {
	    level[MEDUSA_AUTOPILOT_DESTINATION_X, MEDUSA_AUTOPILOT_DESTINATION_Y, 0] = 75;
	    }
	   else
	    {
	    level[MEDUSA_AUTOPILOT_DESTINATION_X, MEDUSA_AUTOPILOT_DESTINATION_Y, 0] = 73;
		}



     // Grid cell to world coordinate: (cell - levelmid) * grid_multipl + shift. The update
     // routines use the same formula to find where to centre the camera.
     enemyTARGETx[PLY_MEDUSA_HACKED_NUM] = (MEDUSA_AUTOPILOT_DESTINATION_X - levelmid) * grid_multipl + shift;
     enemyTARGETy[PLY_MEDUSA_HACKED_NUM] = (MEDUSA_AUTOPILOT_DESTINATION_Y - levelmid) * grid_multipl + shift;
   eMOVEtype[PLY_MEDUSA_HACKED_NUM] = 81;
   eMOVEfl[PLY_MEDUSA_HACKED_NUM] = 0;


     MEDUSA_AUTOPILOT_MENU3 = false;

}

}



     if(MEDUSA_AUTOPILOT_DESTINATION>=10)
    {
     MEDUSA_AUTOPILOT_DESTINATION = 0;
     MEDUSA_AUTOPILOT_MENU3 = false;
    return;
    }
    else
    {
    if(MEDUSA_AUTOPILOT_DESTINATION != 0)
    {
     MEDUSA_AUTOPILOT_MENU3 = false;
    return;
    }
    }
}



if(((int)PadData.ButtonsUp & (int)GamePadButtons.Up) != 0)
{
menuSELECTION = 1;
     soundMessage.PlaybackRate = 0.9f;
     soundMessage.Volume = 0.8f;
     soundMessage.Play();
      MEDUSA_AUTOPILOT_MENU3 = false;
}


if(((int)PadData.Buttons & (int)GamePadButtons.Down) != 0)
{
    menuSELECTION = 2;
    menuFLASH = 1.0f;

    if(MEDUSA_AUTOPILOT_DESTINATION>=10)
    {
     MEDUSA_AUTOPILOT_DESTINATION = 0;
     MEDUSA_AUTOPILOT_MENU3 = false;
    return;
    }
    else
    {
    if(MEDUSA_AUTOPILOT_DESTINATION != 0)
    {
     MEDUSA_AUTOPILOT_MENU3 = false;
    return;
    }
    }
}


// Releasing Down at code 0 commits if homeBASEresourceBLUE is at least bombCOST; equality passes
// here. Success marks the cursor cell as above, sets code 8 and launches. Failure sets warning
// code 10.
if(((int)PadData.ButtonsUp & (int)GamePadButtons.Down) != 0)
{
if (MEDUSA_AUTOPILOT_DESTINATION == 0)
{
 if(homeBASEresourceBLUE>=bombCOST)

{

 menuSELECTION = 1;
     soundMessage.PlaybackRate = 1.0f;
     soundMessage.Volume = 0.8f;
     soundMessage.Play();

     MEDUSA_AUTOPILOT_DESTINATION_X = (int)XlevelX;
     MEDUSA_AUTOPILOT_DESTINATION_Y = (int)YlevelY;


    if(level[MEDUSA_AUTOPILOT_DESTINATION_X,MEDUSA_AUTOPILOT_DESTINATION_Y,0] == 99)
	    {
	    level[MEDUSA_AUTOPILOT_DESTINATION_X, MEDUSA_AUTOPILOT_DESTINATION_Y, 0] = 75;
	    }
	   else
	    {
	    level[MEDUSA_AUTOPILOT_DESTINATION_X, MEDUSA_AUTOPILOT_DESTINATION_Y, 0] = 73;
		}


     MEDUSA_AUTOPILOT_DESTINATION = 8;
     MEDUSA_AUTO_LUNCHER();

     MEDUSA_AUTOPILOT_MENU3 = false;
}
 else
{    MEDUSA_AUTOPILOT_DESTINATION = 10;}
}
}







if(((int)PadData.ButtonsDown & (int)GamePadButtons.Triangle) != 0 ||
   ((int)PadData.ButtonsDown & (int)GamePadButtons.R) != 0  ||
   ((int)PadData.ButtonsDown & (int)GamePadButtons.L) != 0  ||
  ((int)PadData.ButtonsDown & (int)GamePadButtons.Cross) != 0  ||
  ((int)PadData.ButtonsDown & (int)GamePadButtons.Circle) != 0 ||
   ((int)PadData.ButtonsDown & (int)GamePadButtons.Square) != 0)
   {

    if(MEDUSA_AUTOPILOT_DESTINATION>=10)
    {
     MEDUSA_AUTOPILOT_DESTINATION = 0;
     MEDUSA_AUTOPILOT_MENU3 = false;
   return;
    }

   }







SampleDraw.FillRect(0x990000FF, halfWIDTH-240, halfHEIGHT-63, 480, 106);
SampleDraw.FillRect(0x99000000, (halfWIDTH-240)+3, (halfHEIGHT-60), 480-6, 100);



if(menuSELECTION == 0 && Math.Sin(menuFLASH) >0)
 {
  SampleDraw.FillRect(0xFF7A57F9, halfWIDTH-230, halfHEIGHT-50, 460, 22);
  SampleDraw.FillRect(0xFF000099, halfWIDTH-228, halfHEIGHT-49, 456, 20);
 }

if(menuSELECTION == 1 && Math.Sin(menuFLASH) >0)
 {
  SampleDraw.FillRect(0xFF7A57F9, halfWIDTH-230, halfHEIGHT-20, 460, 22);
  SampleDraw.FillRect(0xFF000099, halfWIDTH-228, halfHEIGHT-19, 456, 20);
 }

if(menuSELECTION == 2 && Math.Sin(menuFLASH) >0)
 {
  SampleDraw.FillRect(0xFF7A57F9, halfWIDTH-230, halfHEIGHT+10, 460, 22);
  SampleDraw.FillRect(0xFF000099, halfWIDTH-228, halfHEIGHT+11, 456, 20);
 }





if(MEDUSA_AUTOPILOT_DESTINATION == 0) // NORMAL
{
SampleDraw.DrawText("MEDUSA CRAFT STATUS: READY..", 0xFFFFFFFF, halfWIDTH-165, halfHEIGHT-50);
}


if(MEDUSA_AUTOPILOT_DESTINATION == 2)
{
SampleDraw.DrawText("MEDUSA CRAFT STATUS: DEPLOYED", 0xff00FF00, halfWIDTH-185, halfHEIGHT-50);
}

// At code 8 the status line says whether the hacked craft is in move type 82, the state in which
// Up can retarget it.
if(MEDUSA_AUTOPILOT_DESTINATION == 8)
{

 if (eMOVEtype[PLY_MEDUSA_HACKED_NUM] != 82)
 {
	 SampleDraw.DrawText("MEDUSA CRAFT STATUS: DEPLOYED", 0xff00FF00, halfWIDTH - 185, halfHEIGHT - 50);
 }

  if (eMOVEtype[PLY_MEDUSA_HACKED_NUM] == 82)
 {
	 SampleDraw.DrawText("UPDATE TO CURRENT DESTINATION ", 0xFFFF66FF, halfWIDTH - 185, halfHEIGHT - 50);
 }

}


if(MEDUSA_AUTOPILOT_DESTINATION >=3 && MEDUSA_AUTOPILOT_DESTINATION<=7) // NORMAL
{
SampleDraw.DrawText("MEDUSA CRAFT STATUS: DEPLOYED", 0xFF0000FF, halfWIDTH-185, halfHEIGHT-50);
}


 if(MEDUSA_AUTOPILOT_DESTINATION == 0)
{
SampleDraw.DrawText("CANCEL", 0xffFF0000, halfWIDTH-40, halfHEIGHT-20);
}

if(MEDUSA_AUTOPILOT_DESTINATION>=2)
{
SampleDraw.DrawText("EXIT", 0xffFF0000, halfWIDTH-20, halfHEIGHT-20);
}




if(MEDUSA_AUTOPILOT_DESTINATION == 0) // NORMAL
{
SampleDraw.DrawText("BRING BOMB TO THIS DESTINATION ", 0xFFFF66FF, halfWIDTH - 175, halfHEIGHT + 10);
}


// Destination coordinates are shown for both code 2 and code 8, with the same 74 offset.
if(MEDUSA_AUTOPILOT_DESTINATION == 2 || MEDUSA_AUTOPILOT_DESTINATION == 8)
{
SampleDraw.DrawText("DESTINATION:", 0xff00FF00, halfWIDTH-130, halfHEIGHT+10);

converter = (MEDUSA_AUTOPILOT_DESTINATION_X-74).ToString();
SampleDraw.DrawText(converter, 0xff00FF00, halfWIDTH+40, halfHEIGHT+10);
 SampleDraw.RemoveSprite(converter);

converter = (MEDUSA_AUTOPILOT_DESTINATION_Y-74).ToString();
SampleDraw.DrawText(converter, 0xff00FF00, halfWIDTH+100, halfHEIGHT+10);
 SampleDraw.RemoveSprite(converter);

}


 if(MEDUSA_AUTOPILOT_DESTINATION == 3)
 {
SampleDraw.DrawText("AUTOMATIC: RESUPPLY SENTRY 1", 0xFF0000FF, halfWIDTH-170, halfHEIGHT+10);

 }

 if(MEDUSA_AUTOPILOT_DESTINATION == 4)
 {
SampleDraw.DrawText("AUTOMATIC: RESUPPLY SENTRY 2", 0xFF0000FF, halfWIDTH-170, halfHEIGHT+10);
 }

 if(MEDUSA_AUTOPILOT_DESTINATION == 5)
 {
SampleDraw.DrawText("AUTOMATIC: RESUPPLY SENTRY 3", 0xFF0000FF, halfWIDTH-170, halfHEIGHT+10);
 }

 if(MEDUSA_AUTOPILOT_DESTINATION == 6)
 {
SampleDraw.DrawText("DEPLOYED: COLLECTING RESOURCES", 0xFF0000FF, halfWIDTH-190, halfHEIGHT+10);
 }

 if(MEDUSA_AUTOPILOT_DESTINATION == 7)
 {
SampleDraw.DrawText("AUTOMATIC: COLLECT RESOURCES", 0xFF0000FF, halfWIDTH-170, halfHEIGHT+10);
 }


if(MEDUSA_AUTOPILOT_DESTINATION == 10) // WARNING! NOT ENOUGH RESOURCES
{
 if(Math.Sin(menuFLASH) <0)
 {

SampleDraw.DrawText("!!!  NOT ENOUGH RESOURCES  !!!", 0xFFFFDD77, halfWIDTH-175, halfHEIGHT-50);
SampleDraw.DrawText("!!!  NOT ENOUGH RESOURCES  !!! ", 0xFFFFDD77, halfWIDTH-175, halfHEIGHT+10);
 }

}













if(
 (((int)PadData.ButtonsDown & (int)GamePadButtons.Triangle) != 0   && menuSELECTION == 1 )  ||

(((int)PadData.ButtonsDown & (int)GamePadButtons.R) != 0)  ||
(((int)PadData.ButtonsDown & (int)GamePadButtons.L) != 0)  ||
(((int)PadData.ButtonsDown & (int)GamePadButtons.Cross) != 0)  ||
(((int)PadData.ButtonsDown & (int)GamePadButtons.Circle) != 0) ||
(((int)PadData.ButtonsDown & (int)GamePadButtons.Square) != 0)

  )


   {

      MEDUSA_AUTOPILOT_MENU3 = false;

   }




}




/// <summary>
/// Sentry drop-off. Step 0 centres the camera on the cell under XlevelX/YlevelY and climbs,
/// deploying the sentry on the way up. At the top it reserves a free neighbouring cell, and step 1
/// flies there and lands. MEDUSA_DROPOFF_STEP is shared with MEDUSA_DROPOFF2_UPDATE, so the two
/// must not run in the same period.
/// </summary>
public void MEDUSA_DROPOFF_UPDATE()
{
if(pMv>0)
	{pMv = pMv-0.01f;}
	else
	 {
	 if(pMv<0)
	   {pMv = pMv+0.01f;}
	  }

if(sidestep>0)
	{sidestep = sidestep-0.01f;}
	else
	 {
	 if(sidestep<0)
	   {sidestep = sidestep+0.01f;}
	  }



int midx;
int midy;
float midcamx;
float midcamy;

float disX;
float disY;

if(MEDUSA_DROPOFF_STEP == 0)
{
midx = (int)XlevelX;
midy = (int)YlevelY;

// The camera holds the negated world position, so globalX + midcamx near 0 means the craft is
// centred over the cell.
midcamx = (midx-levelmid) * grid_multipl+shift;
midcamy = (midy-levelmid) * grid_multipl+shift;

 disX = (float)Math.Abs(globalX+midcamx);
 disY = (float)Math.Abs(globalY+midcamy);


 // Both axes move by 0.02 per frame until each is within 0.02 of the target. An axis that is
 // already aligned still steps back and forth by 0.02 while the other one closes in.
 if(disX>0.02f || disY>0.02f)
 {



 if(-globalX>midcamx)
   {globalX = globalX + 0.02f;}
   else
   {globalX = globalX - 0.02f;}

 if(-globalY>midcamy)
   {globalY = globalY + 0.02f;}
   else
   {globalY = globalY - 0.02f;}

  }
  else
  {

                            pMv = 0;


                          // The climb runs at 0.02 per frame up to 3.0.
                          if(pZ<3.0f)
                              {
                              pZ = pZ+0.02f;

                              // The window is one 0.02 step wide, so the climb crosses it on about
                              // one frame. That frame deploys the sentry and empties the carried
                              // asset.
                              if(pZ>=0.5f && pZ<=0.52f)
                               {
                              PLYASSET_SENTRY_INIT();
                              PLY_MEDUSA_ASSET = 0;
                               }


                              }
                              else
                              {

                              // At the top, the four neighbours are tried in order +X, +Y, -X, -Y.
                              // The first with enemy_level 0 is reserved with 10 and becomes the
                              // landing cell. If all four are taken, nothing changes and the
                              // search repeats next frame.
                              midx = (int)(XlevelX+1);
                              midy =(int) YlevelY;
                          if(enemy_level[midx,midy]==0)
                          {
                              enemy_level[midx,midy] = 10;
                              MEDUSA_DROPOFF_posX = midx;
                              MEDUSA_DROPOFF_posY = midy;
                              MEDUSA_DROPOFF_STEP = 1;
                             return;
                          }
                              midx = (int)XlevelX;
                              midy =(int) (YlevelY+1);
                          if(enemy_level[midx,midy]==0)
                          {
                              enemy_level[midx,midy] = 10;
                              MEDUSA_DROPOFF_posX = midx;
                              MEDUSA_DROPOFF_posY = midy;
                              MEDUSA_DROPOFF_STEP = 1;
                             return;
                          }

                              midx = (int)(XlevelX-1);
                              midy =(int) YlevelY;
                          if(enemy_level[midx,midy]==0)
                          {
                              enemy_level[midx,midy] = 10;
                              MEDUSA_DROPOFF_posX = midx;
                              MEDUSA_DROPOFF_posY = midy;
                              MEDUSA_DROPOFF_STEP = 1;
                             return;
                          }

                              midx = (int)XlevelX;
                              midy =(int) (YlevelY-1);
                          if(enemy_level[midx,midy]==0)
                          {
                              enemy_level[midx,midy] = 10;
                              MEDUSA_DROPOFF_posX = midx;
                              MEDUSA_DROPOFF_posY = midy;
                              MEDUSA_DROPOFF_STEP = 1;
                             return;
                          }

                              }





  }
}










if(MEDUSA_DROPOFF_STEP == 1)
{


 // The reservation must still read 10. If other code has changed the cell, this step does nothing
 // and the routine stays in step 1.
 if(enemy_level[MEDUSA_DROPOFF_posX,MEDUSA_DROPOFF_posY] == 10)
{

midcamx = (MEDUSA_DROPOFF_posX-levelmid) * grid_multipl+shift;
midcamy = (MEDUSA_DROPOFF_posY-levelmid) * grid_multipl+shift;

 disX = (float)Math.Abs(globalX+midcamx);
 disY = (float)Math.Abs(globalY+midcamy);

 // The camera moves at 0.04 per frame toward the landing cell while pZ drops by 0.03. It finishes
 // only once both axes are within 0.04 and pZ is no longer positive.
 if(disX>0.04f || disY>0.04f || pZ>0)
 {
 if(-globalX>midcamx)
   {globalX = globalX + 0.04f;}
   else
   {globalX = globalX - 0.04f;}

 if(-globalY>midcamy)
   {globalY = globalY + 0.04f;}
   else
   {globalY = globalY - 0.04f;}

if(pZ>0)
{pZ = pZ-0.03f;}else{pZ = 0;}

  }
  else
  {


                    // Landing frees the reserved cell and ends the drop-off, leaving the step
                    // ready at 0 for the next order.
                    enemy_level[MEDUSA_DROPOFF_posX,MEDUSA_DROPOFF_posY] = 0;
                    MEDUSA_DROPOFF = false;
                    MEDUSA_DROPOFF_STEP = 0;

  }

}

}




}











/// <summary>
/// Collects an asset from the cell stored in MEDUSA_DROPOFF_posX/Y, the same fields the drop-off
/// routines fill. Step 0 flies there while rising, then descends and picks up at about pZ 0.5. Step
/// 1 settles to the ground and clears all pickup flags.
/// </summary>
public void MEDUSA_PICKUP_UPDATE()
{
if(pMv>0)
	{pMv = pMv-0.01f;}
	else
	 {
	 if(pMv<0)
	   {pMv = pMv+0.01f;}
	  }

if(sidestep>0)
	{sidestep = sidestep-0.01f;}
	else
	 {
	 if(sidestep<0)
	   {sidestep = sidestep+0.01f;}
	  }




if(MEDUSA_PICKUP_STEP == 0)
{

float midcamx = (MEDUSA_DROPOFF_posX-levelmid) * grid_multipl+shift;
float midcamy = (MEDUSA_DROPOFF_posY-levelmid) * grid_multipl+shift;

float disX = (float)Math.Abs(globalX+midcamx);
float disY = (float)Math.Abs(globalY+midcamy);


 // Movement runs only while pZ is below 3. If the craft reaches height 3 before it is centred, it
 // starts descending off target. It resumes moving and climbing once pZ drops back under 3.
 if((disX>0.05f || disY>0.05f) && pZ<3)
 {
 // The paired strict comparisons leave an axis untouched when it matches exactly, unlike the
 // drop-off routines, which always step.
 if(disX!=0)
 {

 if(-globalX>midcamx)
   {globalX = globalX + 0.05f;}
 if(-globalX<midcamx)
   {globalX = globalX - 0.05f;}

 }

 if(disY!=0)
 {
 if(-globalY>midcamy)
   {globalY = globalY + 0.05f;}
 if(-globalY<midcamy)
   {globalY = globalY - 0.05f;}

 }

 if(pZ<3)
 {pZ = pZ+0.05f;}else{pZ = 3;}

  }
  else
  {
    pMv = 0;


                            if(pZ>0)
                              {pZ = pZ-0.02f;
                              
                              
                              
                              
                              
                              // On the pickup frame, slots plyMaxASSET to plyMaxASSET+2 are
                              // scanned for an active asset whose truncated position equals the
                              // truncated cell coordinate. For example, 3.7 and 3.2 both truncate
                              // to 3 and match, as do -0.4 and 0.3, which both truncate to 0.
                              // Every matching slot is emptied, and the last match supplies
                              // PLY_MEDUSA_ASSET.
                              if(pZ>=0.5f && pZ<=0.52f)
                               {
                               int fg;

                              for(fg=plyMaxASSET;fg<plyMaxASSET+3;fg++)
	                             {
		                           if(plyASTflg[fg] != 0 &&
		                              (int)plyASTx[fg] == (int)midcamx &&
		                              (int)plyASTy[fg] == (int)midcamy)
		                                {
		                                PLY_MEDUSA_ASSET = plyASTflg[fg];

		                                plyASTflg[fg] = 0;
					                    plyASTtype[fg] = 0;
					                    plyASTtrgASTEROID[fg] = -1;
					                    plyASTtrgENEMY[fg] = -1;
					                    plyASTx[fg] = 0;
					                    plyASTy[fg] = 0;
					                    plyASTenrg[fg] = 0;
					                    plyASTpwrlev[fg] = 0;
					                    plyASTfreq[fg] = 0;

		                                }
	                             }

                               }
                              
                              
                              
                              
                              }
                              else
                              {
                               // Once pZ is no longer positive, step 1 runs later in this same
                               // call.
                               MEDUSA_PICKUP_STEP = 1;
                              }

  }

}










// This step frees the cell reservation and resets MEDUSA_PICKUP, MEDUSA_PICKUP_FL and the step.
// Until then it lowers pZ by 0.03 per frame and clamps it to 0.
if(MEDUSA_PICKUP_STEP == 1)
{


 if(pZ>0)
  {pZ = pZ-0.03f;}
  else
  {
  pZ = 0;

                    enemy_level[MEDUSA_DROPOFF_posX,MEDUSA_DROPOFF_posY] = 0;
                    MEDUSA_PICKUP = false;
                    MEDUSA_PICKUP_STEP = 0;
                    MEDUSA_PICKUP_FL = false;

  }

}




}







/// <summary>
/// Bomb drop-off, following the same two steps as MEDUSA_DROPOFF_UPDATE. The climb stops at 2.5
/// instead of 3.0, and a bomb is released instead of a sentry. It ends by clearing MEDUSA_DROPOFF2.
/// </summary>
public void MEDUSA_DROPOFF2_UPDATE()
{
if(pMv>0)
	{pMv = pMv-0.01f;}
	else
	 {
	 if(pMv<0)
	   {pMv = pMv+0.01f;}
	  }

if(sidestep>0)
	{sidestep = sidestep-0.01f;}
	else
	 {
	 if(sidestep<0)
	   {sidestep = sidestep+0.01f;}
	  }



int midx;
int midy;
float midcamx;
float midcamy;

float disX;
float disY;

if(MEDUSA_DROPOFF_STEP == 0)
{
midx = (int)XlevelX;
midy = (int)YlevelY;

midcamx = (midx-levelmid) * grid_multipl+shift;
midcamy = (midy-levelmid) * grid_multipl+shift;

 disX = (float)Math.Abs(globalX+midcamx);
 disY = (float)Math.Abs(globalY+midcamy);


 if(disX>0.02f || disY>0.02f)
 {



 if(-globalX>midcamx)
   {globalX = globalX + 0.02f;}
   else
   {globalX = globalX - 0.02f;}

 if(-globalY>midcamy)
   {globalY = globalY + 0.02f;}
   else
   {globalY = globalY - 0.02f;}

  }
  else
  {

                            pMv = 0;


                          if(pZ<2.5f)

                              {
                          // The window is checked before the 0.02 increment, so it is tested on
                          // values from 1.4 up to but not including 1.42. That frame sets the bomb
                          // origin to the world point under the craft (the negated camera
                          // position), zeroes the bomb target and initializes the bomb.
                          if(pZ>=1.4f && pZ<1.42f)
                          {

			    astFXt = (float)(-globalX);
			    astFYt = (float)(-globalY);
			    astTXt = 0;
			    astTYt = 0;

		          PLAYER_BOMB_INIT();
			      PLY_MEDUSA_ASSET = 0;
			      }


                              pZ = pZ+0.02f;


                              }

                              else
                              {

                              // As in the sentry drop-off, the first free neighbour in the order
                              // +X, +Y, -X, -Y is reserved with 10, and the search repeats each
                              // frame while all four are taken.
                              midx = (int)(XlevelX+1);
                              midy =(int) YlevelY;
                          if(enemy_level[midx,midy]==0)
                          {
                              enemy_level[midx,midy] = 10;
                              MEDUSA_DROPOFF_posX = midx;
                              MEDUSA_DROPOFF_posY = midy;
                              MEDUSA_DROPOFF_STEP = 1;
                             return;
                          }
                              midx = (int)XlevelX;
                              midy =(int) (YlevelY+1);
                          if(enemy_level[midx,midy]==0)
                          {
                              enemy_level[midx,midy] = 10;
                              MEDUSA_DROPOFF_posX = midx;
                              MEDUSA_DROPOFF_posY = midy;
                              MEDUSA_DROPOFF_STEP = 1;
                             return;
                          }

                              midx = (int)(XlevelX-1);
                              midy =(int) YlevelY;
                          if(enemy_level[midx,midy]==0)
                          {
                              enemy_level[midx,midy] = 10;
                              MEDUSA_DROPOFF_posX = midx;
                              MEDUSA_DROPOFF_posY = midy;
                              MEDUSA_DROPOFF_STEP = 1;
                             return;
                          }

                              midx = (int)XlevelX;
                              midy =(int) (YlevelY-1);
                          if(enemy_level[midx,midy]==0)
                          {
                              enemy_level[midx,midy] = 10;
                              MEDUSA_DROPOFF_posX = midx;
                              MEDUSA_DROPOFF_posY = midy;
                              MEDUSA_DROPOFF_STEP = 1;
                             return;
                          }

                              }





  }
}










if(MEDUSA_DROPOFF_STEP == 1)
{


 if(enemy_level[MEDUSA_DROPOFF_posX,MEDUSA_DROPOFF_posY] == 10)
{

midcamx = (MEDUSA_DROPOFF_posX-levelmid) * grid_multipl+shift;
midcamy = (MEDUSA_DROPOFF_posY-levelmid) * grid_multipl+shift;

 disX = (float)Math.Abs(globalX+midcamx);
 disY = (float)Math.Abs(globalY+midcamy);

 // The craft flies to the reserved cell at 0.04 per frame while descending by 0.03. It finishes
 // once centred with pZ no longer positive, then frees the cell and resets the shared step.
 if(disX>0.04f || disY>0.04f || pZ>0)
 {
 if(-globalX>midcamx)
   {globalX = globalX + 0.04f;}
   else
   {globalX = globalX - 0.04f;}

 if(-globalY>midcamy)
   {globalY = globalY + 0.04f;}
   else
   {globalY = globalY - 0.04f;}

if(pZ>0)
{pZ = pZ-0.03f;}else{pZ = 0;}

  }
  else
  {


                    enemy_level[MEDUSA_DROPOFF_posX,MEDUSA_DROPOFF_posY] = 0;
                    MEDUSA_DROPOFF2 = false;
                    MEDUSA_DROPOFF_STEP = 0;

  }

}

}




}












	}
}
