/*
 * Clears the game's text display by passing a fixed, ordered list of string literals to
 * SampleDraw.RemoveSprite, one call per literal, inside the virtual TEXT_DISPOSE method of the
 * partial GameFramework class. The method takes no input and returns nothing. Control runs
 * straight down the list with no branches, loops or checks, between console log lines and two
 * forced garbage collections. The only state it touches through these calls is whatever SampleDraw
 * holds, reached through static calls. Since the method is virtual, a derived class can override
 * it to replace or extend the removal list.
 */
using System;
using Sce.PlayStation.Core;

namespace Sce.PlayStation.Framework
{
	public partial class GameFramework : IDisposable
	{

/////////////////////// ////////////////////// //// LIBRARIES DISPOSE //// ////////////////////// ///////////////////////		
		public virtual void TEXT_DISPOSE() 
		{ 
				// Logged before any removal, so the console shows where teardown began. Nothing
				// below catches exceptions, so if a RemoveSprite call throws, this is the last
				// progress message printed and the remaining calls never run.
				Console.WriteLine("-->> REMOVING TEXT SPRITES... <<--");
				// GC.Collect forces a blocking collection of all generations before the removals
				// start. Anything already unreachable from earlier work is reclaimed here, before
				// the removal calls run; objects still referenced elsewhere stay alive.
				GC.Collect(); 
																													
		// From here on, every call is an unconditional static call with a string literal, and the
		// written order is the only order. The method never reads a result from RemoveSprite and
		// never checks whether a string is still present. Literals that differ only by leading or
		// trailing spaces, such as "SOLAR CELL" and "SOLAR CELL   ", are unequal strings, so each
		// one is passed in its own call.
		SampleDraw.RemoveSprite("START");
		SampleDraw.RemoveSprite("M1:");																						
 			// This exit prompt is passed here without padding; two padded forms come later, one
 			// with trailing spaces and one with spaces on both ends.
 			SampleDraw.RemoveSprite("PRESS TRIANGLE TO EXIT");							
		SampleDraw.RemoveSprite("PRESS CIRCLE TO ENTER THE BASE");				
		SampleDraw.RemoveSprite("HOMEBASE COSMOS ONE");							
		// These HUD labels are passed here without padding. The same words with one trailing space
		// are passed again in a later group.
		SampleDraw.RemoveSprite("PLAYER ENERGY");	
		SampleDraw.RemoveSprite("HOMEBASE RESOURCES");						
		SampleDraw.RemoveSprite("SOLAR PANNELS  ");
		SampleDraw.RemoveSprite("DEFENCE TURRETS  ");	
		SampleDraw.RemoveSprite("TOTAL CREDITS");			
		// The turret management block passes three reload and power drain lines, each in three
		// spacing forms, nine calls in all. A fourth spacing form of the same three lines comes
		// later with the second HUD group.
		SampleDraw.RemoveSprite("TURRETS MANAGEMENT:");
		SampleDraw.RemoveSprite("RELOAD SLOW / POWER DRAIN LOW     D-PAD R>>>");
		SampleDraw.RemoveSprite("RELOAD / POWER DRAIN STANDARD      <<<L/R>>>");
		SampleDraw.RemoveSprite("RELOAD FAST / POWER DRAIN HIGH     <<<D-PAD L");
		SampleDraw.RemoveSprite("RELOAD SLOW/POWER DRAIN LOW  D-PAD R>>>");	
		SampleDraw.RemoveSprite("RELOAD/POWER DRAIN STANDARD   <<<L/R>>>");
		SampleDraw.RemoveSprite("RELOAD FAST/POWER DRAIN HIGH  <<<D-PAD L");
		SampleDraw.RemoveSprite("RELOAD SLOW/POWER DRAIN LOW  D-PAD R>>> ");
		SampleDraw.RemoveSprite("RELOAD/POWER DRAIN STANDARD   <<<L/R>>> ");	
		SampleDraw.RemoveSprite("RELOAD FAST/POWER DRAIN HIGH  <<<D-PAD L ");	
 			// This literal begins with two spaces, so it is a different argument from any unpadded
 			// D-PAD text in the list.
 			SampleDraw.RemoveSprite("  <<D-PAD U/D>>");															
		// The asset browser literals start here. The "<<<" and ">>>" arrows are passed again for
		// every asset page below, so the same literal reaches RemoveSprite many times in one run,
		// and each occurrence is still its own call.
		SampleDraw.RemoveSprite("<<<  USE L AND R SHOULDER BUTTONS TO VIEW AVIABLE ASSETS  >>>");						
		SampleDraw.RemoveSprite("PRSSS CROSS TO PALCE THE ASSET ON THE MOUNTING RAIL");
		// This is the solar cell page for model SC-KM1. The second cell model, SC2-KM3, follows
		// the turret pages and uses the same call pattern.
		SampleDraw.RemoveSprite("SOLAR CELL");
		SampleDraw.RemoveSprite("<<<");
		SampleDraw.RemoveSprite(">>>");
		SampleDraw.RemoveSprite("CHARGES: HOMEBASE");
		SampleDraw.RemoveSprite("TURRETS");
		SampleDraw.RemoveSprite("MODEL: SC-KM1");
		SampleDraw.RemoveSprite("OUTPUT 1MW");	
		SampleDraw.RemoveSprite("COST: 10cr/unit");
		// Each turret page repeats one call pattern: name, arrows, category, targets, power drain,
		// model, damage, cost. The pages follow with different figures in their literals.
		SampleDraw.RemoveSprite("TURRET TR-1");
		SampleDraw.RemoveSprite("<<<");
		SampleDraw.RemoveSprite(">>>");		
		SampleDraw.RemoveSprite("DEFENCE SYSTEM");
		SampleDraw.RemoveSprite("TARGETS: NEAR");	
		SampleDraw.RemoveSprite("POWER DRAIN: 2-4 units");	
		SampleDraw.RemoveSprite("MODEL: TR-1");
		SampleDraw.RemoveSprite("DAMAGE:   units");	
		// This cost literal ends with a trailing space, so it is a separate argument from the
		// earlier "COST: 10cr/unit" with the same visible text.
		SampleDraw.RemoveSprite("COST: 10cr/unit ");
		SampleDraw.RemoveSprite("TURRET TR-1");
		SampleDraw.RemoveSprite("<<<");
		SampleDraw.RemoveSprite(">>>");		
		SampleDraw.RemoveSprite("DEFENCE SYSTEM");
		SampleDraw.RemoveSprite("TARGETS: MEDIUM");	
		SampleDraw.RemoveSprite("POWER DRAIN: 4-8 units");	
		SampleDraw.RemoveSprite("MODEL: TR-2");
		SampleDraw.RemoveSprite("DAMAGE:   units");	
		SampleDraw.RemoveSprite("COST: 30cr/unit");
		SampleDraw.RemoveSprite("TURRET TR-2");
		SampleDraw.RemoveSprite("<<<");
		SampleDraw.RemoveSprite(">>>");		
		SampleDraw.RemoveSprite("DEFENCE SYSTEM");
		SampleDraw.RemoveSprite("TARGETS: FAR,ALL");	
		SampleDraw.RemoveSprite("POWER DRAIN: 9-15 units");	
		SampleDraw.RemoveSprite("MODEL: TR-3");
		SampleDraw.RemoveSprite("DAMAGE:   units");	
		SampleDraw.RemoveSprite("COST: 60cr/unit");
		SampleDraw.RemoveSprite("SOLAR CELL");	
		SampleDraw.RemoveSprite("<<<");
		SampleDraw.RemoveSprite(">>>");
		SampleDraw.RemoveSprite("CHARGES: HOMEBASE");
		SampleDraw.RemoveSprite("TURRETS");
		SampleDraw.RemoveSprite("MODEL: SC2-KM3");
		SampleDraw.RemoveSprite("OUTPUT 3MW+ ");	
		SampleDraw.RemoveSprite("COST: 60cr/unit ");
		// In the bomb asset block, the cost comes in three wordings. The two warning literals that
		// follow are passed again later with one trailing space added.
		SampleDraw.RemoveSprite("BASE BASTER BOMB");
		SampleDraw.RemoveSprite("<<<");
		SampleDraw.RemoveSprite(">>>");
		SampleDraw.RemoveSprite("ASSAULT (MOVABLE)");
		SampleDraw.RemoveSprite("USAGE: BASE,SOCKET");
		SampleDraw.RemoveSprite("MODEL: BB-1");
		SampleDraw.RemoveSprite("DAMAGE: TOTAL");	
		SampleDraw.RemoveSprite("COST: 10cr/unit");
		SampleDraw.RemoveSprite("COST: cr+RESOURCES");
		SampleDraw.RemoveSprite("COST: RESOURCES");
		SampleDraw.RemoveSprite("!WARNING: NOT ENOUGH RESOURCES. MANUFACTURING BB-1 WILL DESTROY THE BASE!");
		SampleDraw.RemoveSprite("!WARNING: MANUFACTURING BB-1 MAY REQUIRE RECOVERING RESOURCES FROM ASSETS!");
		// The asset number and availability labels appear here, again with a leading space, and
		// later with trailing padding. Every spacing form needs its own call because each is a
		// distinct string.
		SampleDraw.RemoveSprite("ASSET NUMBER :");
		SampleDraw.RemoveSprite("ASSET UNAVIABLE");
		SampleDraw.RemoveSprite("PRESS CROSS TO VIEW/INSTALL ASSETS");	
		SampleDraw.RemoveSprite("PRESS SQUARE TO VIEW AVIABLE SHIP UPGRADES");	
		SampleDraw.RemoveSprite("PRESS CIRCLE TO VIEW MEDUSA CRAFT MENU");	
		SampleDraw.RemoveSprite(" ASSET NUMBER :");
		SampleDraw.RemoveSprite("ASSET UNAVIABLE");
		// The ship upgrade screen covers the weapon, repeater, trick shot and shield regeneration
		// labels, followed by the secondary weapon list. "NONE" and "NONE   " are different
		// arguments, and a third padded "NONE" is passed on the Medusa payload screen.
		SampleDraw.RemoveSprite("TYPE X-903 codename: CHRONOS");
		SampleDraw.RemoveSprite("PRIMARY WEAPON:");
		SampleDraw.RemoveSprite("SEQUENCIAL PROJECTILE ACCELERATOR (R)");
		SampleDraw.RemoveSprite("REPEATER:");
		SampleDraw.RemoveSprite("PROJECTILE WEIGHT:");
		SampleDraw.RemoveSprite("3KG STANDARD, DAMAGE: 1 unit");
		SampleDraw.RemoveSprite("TRICK SHOOT:");
		SampleDraw.RemoveSprite("BURST OF     , 3s COOL DOWN");
		SampleDraw.RemoveSprite("SHIELD REGENERATION:");
		SampleDraw.RemoveSprite("NONE");
		SampleDraw.RemoveSprite("pc:");
		SampleDraw.RemoveSprite("SECONDARY WEAPON:");
		SampleDraw.RemoveSprite("NONE   ");
		SampleDraw.RemoveSprite("MINE 1 REAR, DAMAGE: 30units");
		SampleDraw.RemoveSprite("MINE 2 FORWARD, DAMAGE: 30units");
		SampleDraw.RemoveSprite("MINE 3 STATIONARY, DAMAGE: 50units");
		SampleDraw.RemoveSprite("ROCKET, DAMAGE: 35units");
		SampleDraw.RemoveSprite("EMP ROCKET, MEDUSA HACK");
		// These are the secondary weapon selection prompts. The option pages that follow reuse the
		// arrow and cost literals, so "COST: 5pc/5cr" and the arrows are each passed more than
		// once.
		SampleDraw.RemoveSprite("<<<  USE L AND R SHOULDER BUTTONS TO VIEW AVIABLE OPTIONS  >>>");
		SampleDraw.RemoveSprite("PRESS CROSS TO SELECT THE SECONDARY WEAPON");	
		SampleDraw.RemoveSprite("PRESS SQUARE TO REMOVE SELECTION");
		SampleDraw.RemoveSprite(">>>");
		SampleDraw.RemoveSprite("<<<");
		SampleDraw.RemoveSprite(">>>");
		SampleDraw.RemoveSprite("MINE CLASS 1");
		SampleDraw.RemoveSprite("DAMAGE 30 units");
		SampleDraw.RemoveSprite("COST: 5pc/5cr");
		SampleDraw.RemoveSprite("REAR LUNCHED");
		SampleDraw.RemoveSprite("<<<");
		SampleDraw.RemoveSprite(">>>");				
		SampleDraw.RemoveSprite("MINE CLASS 1");
		SampleDraw.RemoveSprite("DAMAGE 30 units");
		SampleDraw.RemoveSprite("COST: 5pc/5cr");
		SampleDraw.RemoveSprite("FORWARD LUNCHED");
		SampleDraw.RemoveSprite("<<<");
		SampleDraw.RemoveSprite(">>>");
		SampleDraw.RemoveSprite("MINE CLASS 2");
		SampleDraw.RemoveSprite("DAMAGE 50 units");
		SampleDraw.RemoveSprite("COST: 5pc/10cr");
		SampleDraw.RemoveSprite("STATIONARY");
		SampleDraw.RemoveSprite("EXTENDEND LIFE");
		SampleDraw.RemoveSprite("<<<");
		// The rocket and EMP rocket pages begin here. "FORWARD LUNCHED " with a trailing space is
		// passed once for each of the two pages, in addition to the earlier form without the
		// space.
		SampleDraw.RemoveSprite("ROCKET");
		SampleDraw.RemoveSprite("DAMAGE 40 units");
		SampleDraw.RemoveSprite("COST: 5pc/10cr");
		SampleDraw.RemoveSprite("ALIEN CRAFT FUSE ");	
		SampleDraw.RemoveSprite("FORWARD LUNCHED ");	
		SampleDraw.RemoveSprite("EMP ROCKET");
		SampleDraw.RemoveSprite("HACK ALIEN OS");
		SampleDraw.RemoveSprite("COST: 10cr");
		SampleDraw.RemoveSprite("FORWARD LUNCHED ");	
		SampleDraw.RemoveSprite("MEDUSA CRAFT FUSE");
		SampleDraw.RemoveSprite("STEAL MEDUSA CRAFT"); 
		// This upgrade shop footer has the padded credits label and two hints. As written in the
		// literals, the repeater prices are 10, 15, 20 and 25 cr per unit, and the shield prices
		// are 5, 10, 15, 20 and 25.
		SampleDraw.RemoveSprite("TOTAL CREDITS ");	
		SampleDraw.RemoveSprite("USE   UP/DOWN   TO UPGRADE REPEATER FREQUENCY FOR 10,15,20,25 CR/UNIT");
		SampleDraw.RemoveSprite("USE  LEFT/RIGHT TO UPGRADE SHIELD REGENERATION FOR 5,10,15,20,25 CR/UNIT");
		// This exit prompt has two trailing spaces. The one two calls down has spaces on both
		// ends, so the three exit prompt forms in the list are three separate arguments.
		SampleDraw.RemoveSprite("PRESS TRIANGLE TO EXIT  ");		
		SampleDraw.RemoveSprite("USE < > TO CHANGE AVIABLE ASSETS. PRESS X TO DEPLOY");	
		SampleDraw.RemoveSprite(" PRESS TRIANGLE TO EXIT ");	
		SampleDraw.RemoveSprite("PRESS CIRCLE TO RE-SUPPLY");	
		SampleDraw.RemoveSprite("PRESS CIRCLE TO SET DEFENCES");	
		// The deployment screen repeats the asset browser wording, padded with three trailing
		// spaces, so most of these calls pass strings unlike those in the first asset block. The
		// bare arrows here are repeats of earlier arguments.
		SampleDraw.RemoveSprite("<<<  USE L AND R SHOULDER BUTTONS TO VIEW AVIABLE ASSETS  >>>   ");
		SampleDraw.RemoveSprite("PRSSS CROSS TO PALCE THE ASSET ON THE MOUNTING RAIL   ");
		SampleDraw.RemoveSprite("SOLAR CELL   ");	
		SampleDraw.RemoveSprite(">>>");
		SampleDraw.RemoveSprite("COST: 10cr/unit   ");
		SampleDraw.RemoveSprite("TURRET TR-1   ");	
		SampleDraw.RemoveSprite("<<<");
		SampleDraw.RemoveSprite(">>>");
		SampleDraw.RemoveSprite("COST: 10cr/unit   ");
		SampleDraw.RemoveSprite("TURRET TR-2   ");	
		SampleDraw.RemoveSprite("<<<");
		SampleDraw.RemoveSprite(">>>");
		SampleDraw.RemoveSprite("COST: 30cr/unit   ");
		SampleDraw.RemoveSprite("TURRET TR-3   ");	
		SampleDraw.RemoveSprite("<<<");
		SampleDraw.RemoveSprite(">>>");
		SampleDraw.RemoveSprite("COST: 60cr/unit   ");
		SampleDraw.RemoveSprite("SOLAR CELL 2   ");	
		SampleDraw.RemoveSprite("<<<");
		SampleDraw.RemoveSprite(">>>");
		SampleDraw.RemoveSprite("COST: 60cr/unit   ");
		SampleDraw.RemoveSprite("BASE BASTER   ");	
		SampleDraw.RemoveSprite("<<<");
		SampleDraw.RemoveSprite("COST: 10cr/unit ");
		SampleDraw.RemoveSprite("COST: CREDITS+BASE RESOURCES ");
		SampleDraw.RemoveSprite("COST: RESOURCES 100units ");
		SampleDraw.RemoveSprite("!WARNING: NOT ENOUGH RESOURCES. MANUFACTURING BB-1 WILL DESTROY THE BASE! ");
		SampleDraw.RemoveSprite("!WARNING: MANUFACTURING BB-1 MAY REQUIRE RECOVERING RESOURCES FROM ASSETS! ");
		// These are the asset status labels for number, resources, availability and credits, each
		// padded to its own trailing width.
		SampleDraw.RemoveSprite("ASSET NUMBER :   ");
		SampleDraw.RemoveSprite("RESOURCES:    ");
		SampleDraw.RemoveSprite("ASSET UNAVIABLE   ");
		SampleDraw.RemoveSprite("CREDITS:   ");	
		// This is the Medusa craft status screen: a fixed set of status lines, then the payload
		// label and its options, and the sentry limit message.
		SampleDraw.RemoveSprite("ALIEN CRAFT CODENAME: MEDUSA");
		SampleDraw.RemoveSprite("PRIMARY WEAPON: DISABLED - SYSTEM ERROR");
		SampleDraw.RemoveSprite("SECONDARY WEAPON: DAMAGED");
		SampleDraw.RemoveSprite("CRANE/CARRIER CAPACITY: HACKED OK.");
		SampleDraw.RemoveSprite("BIO-GENIC CORE: 25% FUNCTIONAL");
		SampleDraw.RemoveSprite("TRANSMITER: REMOTE CONTROL ENABLED");
		SampleDraw.RemoveSprite("MEMORY: ACCESS DENIED");
		SampleDraw.RemoveSprite("AUTO SENTRY RESUPPLY:    ");	
		SampleDraw.RemoveSprite("PAYLOAD:");
		SampleDraw.RemoveSprite("NONE      ");
		SampleDraw.RemoveSprite("SENTRY TURRET STR1, DAMAGE: 6 units");	
		SampleDraw.RemoveSprite("BASE BASTER, DAMAGE 200 BASE units");	
		SampleDraw.RemoveSprite("ALL 3 SENTRY POSITIONS ARE USED!!");	
		SampleDraw.RemoveSprite("-->> UNAVAILABLE <<--        ");		
		// The HUD labels are passed again here, each with one trailing space, followed by the
		// fourth spacing form of the turret reload lines.
		SampleDraw.RemoveSprite("PLAYER ENERGY ");
		SampleDraw.RemoveSprite("HOMEBASE RESOURCES ");	
		SampleDraw.RemoveSprite("HOMEBASE ASSETS:   ");	
		SampleDraw.RemoveSprite("TOTAL CREDITS:   ");		
		SampleDraw.RemoveSprite("TURRETS MANAGEMENT: ");
		SampleDraw.RemoveSprite("RELOAD SLOW / POWER DRAIN LOW           D-PAD R>>> ");
		SampleDraw.RemoveSprite("RELOAD / POWER DRAIN STANDARD            <<<L/R>>> ");
		SampleDraw.RemoveSprite("RELOAD FAST / POWER DRAIN HIGH           <<<D-PAD L ");
		// These are the level and total statistics labels. "%           " is passed as a
		// standalone literal, distinct from the shorter percent forms used on the result screens
		// below.
		SampleDraw.RemoveSprite("LEVEL SHOOTS FIRED:");
		SampleDraw.RemoveSprite("LEVEL ACCURACY:");
		SampleDraw.RemoveSprite("LEVEL SCORE:");
		SampleDraw.RemoveSprite("TOTAL SHOOTS FIRED:");
		SampleDraw.RemoveSprite("TOTAL ACCURACY:");
		SampleDraw.RemoveSprite("%           ");
		SampleDraw.RemoveSprite("TOTAL SCORE:");
		// Pause screen: "-->>>    PRESS SELECT TO EXIT    <<<--" is passed twice in this group,
		// before and after the wide "GAME PAUSED" literal.
		SampleDraw.RemoveSprite("-->>>    PRESS CIRCLE TO ADJUST VIDEO SETTINGS    <<<--");
		SampleDraw.RemoveSprite("-->>>    PRESS SELECT TO EXIT    <<<--");
		SampleDraw.RemoveSprite("GAME PAUSED                                                                                     GAME PAUSED");
		SampleDraw.RemoveSprite("-->>>    PRESS SELECT TO EXIT    <<<--");
		// The level and stage completion screens each pass two titles that differ by one trailing
		// space. Their score, shots and accuracy labels each carry their own padding width.
		SampleDraw.RemoveSprite("LEVEL COMPLETED  ");
		SampleDraw.RemoveSprite("LEVEL COMPLETED   ");
		SampleDraw.RemoveSprite("LEVEL SCORE :     ");
		SampleDraw.RemoveSprite("SHOOTS FIRED :     ");
		SampleDraw.RemoveSprite("ACCURACY :     ");
		SampleDraw.RemoveSprite(" %     ");
		SampleDraw.RemoveSprite("CREDITS IN ASSETS:          ");
		SampleDraw.RemoveSprite("TOTAL CREDITS :          ");
		SampleDraw.RemoveSprite("PRESS TRIANGLE TO CONTINUE GAME         ");
		SampleDraw.RemoveSprite("STAGE COMPLETED       ");
		SampleDraw.RemoveSprite("STAGE COMPLETED        ");
		SampleDraw.RemoveSprite("SCORE :       ");
		SampleDraw.RemoveSprite("SHOOTS FIRED :       ");
		SampleDraw.RemoveSprite("ACCURACY :       ");
		SampleDraw.RemoveSprite(" %       ");
		// These are the base destruction and auto-destruct alert lines, each passed once.
		SampleDraw.RemoveSprite("HOMEBASE DESTROYED");
		SampleDraw.RemoveSprite("!!!  AUTO-DESTRUCT  !!!");
		SampleDraw.RemoveSprite("!!! ALL CHARGES ACTIVATED !!!");
		SampleDraw.RemoveSprite("!!! RETURN TO BASE !!!");
		// The video settings screen covers lighting, position, view and background labels. Several
		// labels appear twice with different trailing spaces, such as the POSITION Y entries for
		// sources 1&2 and for source 3.
		SampleDraw.RemoveSprite("AMBIENT LIGHT ");
		SampleDraw.RemoveSprite("BRIGHTNESS   SOURCE 1&2 ");
		SampleDraw.RemoveSprite("LIT COLOR      SOURCE 1&2 ");	
		SampleDraw.RemoveSprite("SEPARATION   SOURCE 1&2 ");
		SampleDraw.RemoveSprite("POSITION Y     VIEW: TOP  ");
		SampleDraw.RemoveSprite("POSITION Y     VIEW: FRONT  ");			
		SampleDraw.RemoveSprite("BRIGHTNESS   SOURCE     3 ");	
		SampleDraw.RemoveSprite("LIT COLOR      SOURCE     3 ");
		SampleDraw.RemoveSprite("POSITION Y     VIEW: TOP   ");	
		SampleDraw.RemoveSprite("POSITION Y     VIEW: FRONT   ");	
		SampleDraw.RemoveSprite("SOURCE 3 ");
		SampleDraw.RemoveSprite("ALWAYS ON ");	
		SampleDraw.RemoveSprite("1ST PERSON VIEW - FRONT ");	
		SampleDraw.RemoveSprite("3RD PERSON VIEW - TOP ");	
		SampleDraw.RemoveSprite("OFF ");
		SampleDraw.RemoveSprite("BACKGROUND ");
		SampleDraw.RemoveSprite("RENDER: ON ");	
		SampleDraw.RemoveSprite("RENDER: OFF ");		
		SampleDraw.RemoveSprite("VIEW ANGLE    VIEW:FRONT ");	
		SampleDraw.RemoveSprite("EYE POSITION  VIEW:FRONT ");		
		SampleDraw.RemoveSprite("PRESS CROSS TO TOGGLE THIS SCREEN ON/OFF");	
		SampleDraw.RemoveSprite("PRESS TRIANGLE TO RETURN TO GAME");	
		SampleDraw.RemoveSprite("PRESS SELECT TO RESET ALL SETTINGS");	
		// This group holds the EMP counter label, the hack success banner, and the bomb
		// destination marker in two spacing forms.
		SampleDraw.RemoveSprite("EMP:");
		SampleDraw.RemoveSprite("!! MEDUSA CRAFT JAILBROKEN SUCCESFULLY !!");
		SampleDraw.RemoveSprite("BRING BOMB TO THIS DESTINATION");
		SampleDraw.RemoveSprite("BRING BOMB TO THIS DESTINATION ");
		// Every victory screen label is passed in two spacing forms. " %       " here is the same
		// literal already passed on the stage completion screen.
		SampleDraw.RemoveSprite("WELL DONE, YOU HAVE DEFEATED THE ENEMY!");
		SampleDraw.RemoveSprite("WELL DONE, YOU HAVE DEFEATED THE ENEMY! ");
		SampleDraw.RemoveSprite("BONUS :      ");
		SampleDraw.RemoveSprite("BONUS :       ");
		SampleDraw.RemoveSprite("SCORE :      ");
		SampleDraw.RemoveSprite("SCORE :       ");
		SampleDraw.RemoveSprite("SHOOTS FIRED :      ");
		SampleDraw.RemoveSprite("SHOOTS FIRED :       ");
		SampleDraw.RemoveSprite("ACCURACY :      ");
		SampleDraw.RemoveSprite("ACCURACY :       ");
		SampleDraw.RemoveSprite(" %       ");
		SampleDraw.RemoveSprite(" %        ");
		// The title screen sequence passes "PRESENTS:" with zero to three trailing spaces, then
		// the system and control labels. "SYSTEM: " and "CONTROLS:  " are each passed more than
		// once.
		SampleDraw.RemoveSprite("PRESENTS:");	
		SampleDraw.RemoveSprite("PRESENTS: ");	
		SampleDraw.RemoveSprite("PRESENTS:  ");	
		SampleDraw.RemoveSprite("PRESENTS:   ");
		SampleDraw.RemoveSprite("SYSTEM:");
		SampleDraw.RemoveSprite("PS VITA");
		SampleDraw.RemoveSprite("SYSTEM: ");	
		SampleDraw.RemoveSprite("ANDROID8");
		SampleDraw.RemoveSprite("SYSTEM: "); 
		SampleDraw.RemoveSprite("ANDROID4");
		SampleDraw.RemoveSprite("CONTROLS:"); 
		SampleDraw.RemoveSprite("ANALOG"); 	
		SampleDraw.RemoveSprite("CONTROLS: ");
		SampleDraw.RemoveSprite("DIGITAL"); 		
		SampleDraw.RemoveSprite("CONTROLS:  "); 
		SampleDraw.RemoveSprite("CUSTOM");
		// The digits "1", "2" and "3" are passed as standalone literals, each right after its own
		// "CUSTOM" call.
		SampleDraw.RemoveSprite("1"); 	
		SampleDraw.RemoveSprite("CONTROLS:  "); 
		SampleDraw.RemoveSprite("CUSTOM");
		SampleDraw.RemoveSprite("2"); 	
		SampleDraw.RemoveSprite("CONTROLS:  ");
		SampleDraw.RemoveSprite("CUSTOM");
		SampleDraw.RemoveSprite("3"); 		
		// These are the main menu entries, the three difficulty labels, and the level select
		// labels.
		SampleDraw.RemoveSprite("GAME MANUAL"); 
		SampleDraw.RemoveSprite("CREDITS"); 	
		SampleDraw.RemoveSprite("EXTRAS"); 	
		SampleDraw.RemoveSprite("EXIT GAME"); 	
		SampleDraw.RemoveSprite("HIGH SCORE:"); 
		SampleDraw.RemoveSprite("DIFFICULTY: HARD"); 	
		SampleDraw.RemoveSprite("DIFFICULTY: NORMAL"); 	
		SampleDraw.RemoveSprite("DIFFICULTY: EASY");
		SampleDraw.RemoveSprite("LEVEL SELECT CHEAT PROGRESS"); 
		SampleDraw.RemoveSprite("SELECT LEVEL:");
		// The credits screen literals are passed exactly as written, each in its own call.
		SampleDraw.RemoveSprite("CREDITS:               ");
		SampleDraw.RemoveSprite("ORIGINAL SATELLITE IMAGES USED IN PLANETS MODELS:");
		SampleDraw.RemoveSprite("COURTESY OF NASA");
		SampleDraw.RemoveSprite("PROGRAMMING, GRAPHICS AND MUSIC: ALEX (AXM)"); 	
		SampleDraw.RemoveSprite("contact: renvivo.example");	
		SampleDraw.RemoveSprite("(C) 2014 EVVETIA GAMES");	
		SampleDraw.RemoveSprite("V.1.12");	
		// The control help screens cover analog, digital and three custom sets. Each set ends with
		// the same shared lines, such as "SQUARE: FULL STOP" and the pause and quit hints, so
		// those literals reach RemoveSprite once per set, five times in all.
		SampleDraw.RemoveSprite("ANALOG CONTROLS:");	
		SampleDraw.RemoveSprite("LEFT STICK: FORWARD/BACKWARDS, STRAFE L/R");
		SampleDraw.RemoveSprite("RIGHT STICK: LEFT/RIGHT TURN");	
		SampleDraw.RemoveSprite("SHOULDER RIGHT: FIRE PRIMARY WEAPON");	
		SampleDraw.RemoveSprite("SHOULDER LEFT: FIRE SECONDARY WEAPON");	
		SampleDraw.RemoveSprite("SHOULDER HOLD RIGHT THEN LEFT: FIRE TRICK SHOT");	
		SampleDraw.RemoveSprite("SQUARE: FULL STOP");	
		SampleDraw.RemoveSprite("SQUARE(HOLD): MEDUSA ORDERS MENU WHEN AVIABLE");	
		SampleDraw.RemoveSprite("TRIANGLE/CIRCLE: ENTER/EXIT HOME BASE");	
		SampleDraw.RemoveSprite("START: PAUSE/INFO SCREEN");	
		SampleDraw.RemoveSprite("SELECT: CHANGE VIEW (WHEN AVIABLE)");	
		SampleDraw.RemoveSprite("START + SELECT: QUIT GAME (GAME PAUSE SCREEN)");	
		SampleDraw.RemoveSprite("DIGITAL CONTROLS:");	
		SampleDraw.RemoveSprite("D-PAD: FORWARD/BACKWARDS, LEFT/RIGHT TURN");	
		SampleDraw.RemoveSprite("SHOULDER LEFT/RIGHT: STRAFE LEFT/RIGHT");	
		SampleDraw.RemoveSprite("CROSS: FIRE PRIMARY WEAPON ");	
		SampleDraw.RemoveSprite("TRIANGLE: FIRE SECONDARY WEAPON");	
		SampleDraw.RemoveSprite("CIRCLE: FIRE TRICK SHOT (OFF HOME BASE ENTERANCE)");	
		SampleDraw.RemoveSprite("SQUARE: FULL STOP");	
		SampleDraw.RemoveSprite("SQUARE(HOLD): MEDUSA ORDERS MENU WHEN AVIABLE");	
		SampleDraw.RemoveSprite("TRIANGLE/CIRCLE: ENTER/EXIT HOME BASE");	
		SampleDraw.RemoveSprite("START: PAUSE/INFO SCREEN");	
		SampleDraw.RemoveSprite("SELECT: CHANGE VIEW (WHEN AVIABLE)");	
		SampleDraw.RemoveSprite("START + SELECT: QUIT GAME (GAME PAUSE SCREEN)");	
		SampleDraw.RemoveSprite("CUSTOM CONTROLS SET 1:");	
		SampleDraw.RemoveSprite("LEFT STICK: FORWARD/BACKWARDS, STRAFE L/R");	
		SampleDraw.RemoveSprite("RIGHT STICK LEFT/RIGHT: LEFT/RIGHT TURN");	
		SampleDraw.RemoveSprite("RIGHT STICK UP: FIRE PRIMARY WEAPON");	
		SampleDraw.RemoveSprite("RIGHT STICK DOWN: FIRE TRICK SHOT");	
		SampleDraw.RemoveSprite("CROSS: FIRE SECONDARY WEAPON");	
		SampleDraw.RemoveSprite("SQUARE: FULL STOP");				
		SampleDraw.RemoveSprite("SQUARE(HOLD): MEDUSA ORDERS MENU WHEN AVIABLE");	
		SampleDraw.RemoveSprite("TRIANGLE/CIRCLE: ENTER/EXIT HOME BASE");	
		SampleDraw.RemoveSprite("START: PAUSE/INFO SCREEN");	
		SampleDraw.RemoveSprite("SELECT: CHANGE VIEW (WHEN AVIABLE)");	
		SampleDraw.RemoveSprite("START + SELECT: QUIT GAME (GAME PAUSE SCREEN)");	
		SampleDraw.RemoveSprite("CUSTOM CONTROLS SET 2:");	
		SampleDraw.RemoveSprite("LEFT STICK: FORWARD/BACKWARDS, STRAFE L/R");	
		SampleDraw.RemoveSprite("RIGHT STICK LEFT/RIGHT: LEFT/RIGHT TURN");	
		SampleDraw.RemoveSprite("RIGHT STICK UP: TOGGLE ON/OFF PRIMARY WEAPON");	
		SampleDraw.RemoveSprite("RIGHT STICK DOWN: FIRE TRICK SHOT");	
		SampleDraw.RemoveSprite("CROSS: FIRE SECONDARY WEAPON");	
		SampleDraw.RemoveSprite("SQUARE: FULL STOP");					
		SampleDraw.RemoveSprite("SQUARE(HOLD): MEDUSA ORDERS MENU WHEN AVIABLE");	
		SampleDraw.RemoveSprite("TRIANGLE/CIRCLE: ENTER/EXIT HOME BASE");	
		SampleDraw.RemoveSprite("START: PAUSE/INFO SCREEN");	
		SampleDraw.RemoveSprite("SELECT: CHANGE VIEW (WHEN AVIABLE)");	
		SampleDraw.RemoveSprite("START + SELECT: QUIT GAME (GAME PAUSE SCREEN)");	
		SampleDraw.RemoveSprite("CUSTOM CONTROLS SET 3:");	
		SampleDraw.RemoveSprite("LEFT STICK: FORWARD/BACKWARDS, STRAFE L/R");	
		SampleDraw.RemoveSprite("RIGHT STICK LEFT/RIGHT: LEFT/RIGHT TURN");	
		SampleDraw.RemoveSprite("CROSS: TOGGLE ON/OFF PRIMARY WEAPON");	
		SampleDraw.RemoveSprite("RIGHT STICK UP: FIRE TRICK SHOT");	
		SampleDraw.RemoveSprite("RIGHT STICK DOWN: FIRE SECONDARY WEAPON");	
		SampleDraw.RemoveSprite("SQUARE: FULL STOP");							
		SampleDraw.RemoveSprite("SQUARE(HOLD): MEDUSA ORDERS MENU WHEN AVIABLE");	
		SampleDraw.RemoveSprite("TRIANGLE/CIRCLE: ENTER/EXIT HOME BASE");	
		SampleDraw.RemoveSprite("START: PAUSE/INFO SCREEN");	
		SampleDraw.RemoveSprite("SELECT: CHANGE VIEW (WHEN AVIABLE)");	
		SampleDraw.RemoveSprite("START + SELECT: QUIT GAME (GAME PAUSE SCREEN)"); 	
		// This is the bonus music menu: its title, the track list and its control hint.
		SampleDraw.RemoveSprite("BONUS MUSIC:"); 	
		SampleDraw.RemoveSprite("TITLE SONG");	
		SampleDraw.RemoveSprite("INDIE UNDERGROUND: TRACK 1");	
		SampleDraw.RemoveSprite("INDIE UNDERGROUND: TRACK 2");	
		SampleDraw.RemoveSprite("INDIE UNDERGROUND: TRACK 3");	
		SampleDraw.RemoveSprite("INDIE UNDERGROUND: TRACK 4");	
		SampleDraw.RemoveSprite("GAMEOVER 1");	
		SampleDraw.RemoveSprite("GAMEOVER 2");	
		SampleDraw.RemoveSprite("CHAIN PLAY");	
		SampleDraw.RemoveSprite("CHAIN PLAY+");	
		SampleDraw.RemoveSprite("(C) 2013-2014 EVVETIA SOFT (AXM)");	
		SampleDraw.RemoveSprite("CROSS: PLAY SONG, TRIANGLE: EXIT");
		// These are the continue fund screen's budget labels, availability note and transfer hint.
		SampleDraw.RemoveSprite("CONTINUE FUND:");
		SampleDraw.RemoveSprite("CONTINUE AVIABLE FOR 500CR+");
		SampleDraw.RemoveSprite("CONTINUE SUCCESSFULLY ACTIVATED");
		SampleDraw.RemoveSprite("CONTINUE BUDGET:");
		SampleDraw.RemoveSprite("USE D-PAD L/R TO TRANSFER CREDITS");
		SampleDraw.RemoveSprite("CONTINUE SUCCESSFULLY ACTIVATED, BUDGET:");	
		// Each banner is a single wide literal with the word at both ends.
		SampleDraw.RemoveSprite("!WARNING!                                                                            !WARNING!");	
		SampleDraw.RemoveSprite("RED ALERT                                                                            RED ALERT");	
					

				
				// Logged only after every removal call above has returned, so reaching this line
				// means none of them threw.
				Console.WriteLine("ALL TEXT-SPRITES_REMOVE COMPLETE!!");	
				// The second forced collection reclaims whatever became unreachable because of the
				// removals, if nothing else still references it, instead of waiting for an
				// automatic collection.
				GC.Collect(); 	
				
				// This is the final log line. The method returns right after it and releases
				// nothing else itself.
				Console.WriteLine("-->> !!! ABSOLUTE !!! <<-- DISPOSE COMPLETED!!");					

		}	
///////////////////////////////////////////////////////////////////////////////////////////////////////////////		
	}
}
