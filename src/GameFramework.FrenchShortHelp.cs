/*
 * Draws one French help page as on-screen text, picked by showPLANETnum. Pages 0 to 28 draw a one-
 * or two-line hint low on the screen. Pages 29 and 30 draw a layered panel with a multi-line
 * summary or a list of level objectives. All positions are offsets from the screen centre, using
 * the shared fields textxx (pulls text left) and textSHIFT (pulls it up). The method also writes
 * textSHIFT, textxx and menu1var, so the values one call leaves behind decide where the page-0
 * prompt lands on the next call.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.HighLevel.Model;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Audio;

namespace Sce.PlayStation.Framework
{
	public partial class GameFramework : IDisposable
	{
		
//------------frenchshort---------------------------------------------------------		
		public void frenchSHORT()
		{
          // Page 0 is the only page that reads SYSTEM_DETECT directly. It runs before the reset
          // below, so it uses whatever textSHIFT and textxx the previous call left. With
          // SYSTEM_DETECT 0 and the reset values 50 and 440, the prompt sits at x = W/2-440 and y
          // = H/2+285-50 = H/2+235, which is 25 pixels below the hint row that the other pages
          // use.
          if((showPLANETnum==0)&&(SYSTEM_DETECT==0))
           {
		   // The leading tabs and long space padding push the visible words toward the middle from
		   // the shared left edge. The trailing ">>>" ends up at the far right.
		   SampleDraw.DrawText("\t\t\t                                                 Utilisation D-PAD L/R                                              >>>",
			                                         0xff0055ff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2+285-(textSHIFT));//main instr
	       }
          // The second layout uses the same string, moved 30 pixels further left and 21 pixels
          // further down. With textSHIFT -47 that gives x = W/2-470 and y = H/2+285+47+21 =
          // H/2+353. If SYSTEM_DETECT is neither 0 nor 1, no prompt is drawn.
          if((showPLANETnum==0)&&(SYSTEM_DETECT==1))
           {
		   SampleDraw.DrawText("\t\t\t                                                 Utilisation D-PAD L/R                                              >>>",
			                                         0xff0055ff, graphics.Screen.Width/2-(textxx)-30,
		  		                                graphics.Screen.Height/2+285-(textSHIFT)+21); //up main instr
	       }
          // These two assignments reset the text offsets for every later page in this call,
          // whatever page is selected. They also undo the larger values that pages 29 and 30
          // store. When SYSTEM_DETECT is outside 0 and 1, neither assignment runs, and the offsets
          // keep their earlier values.
          if(SYSTEM_DETECT==0)
           {
		    textSHIFT=50; textxx=440;//my pc
		   }
          // A negative textSHIFT moves text down instead of up. For example, the hint row
          // H/2+260-textSHIFT becomes H/2+307 here, compared with H/2+210 in the other layout.
          if(SYSTEM_DETECT==1)
           {
		    textSHIFT=-47; textxx=440;// netbook
		   }
		   
		  // Each page is its own if, not an else-if, but the numbers are all different, so at most
		  // one page block draws per call. A value above 30 draws nothing except the page-0
		  // checks, which also fail.
		  if(showPLANETnum==1)
           {
		   // Single-line hints share the row H/2+260-textSHIFT and the left edge W/2-textxx.
		   // Leading spaces in each string roughly centre shorter messages from that shared edge.
		   SampleDraw.DrawText("           Tous les endroits importants sont la taille et la couleur codée sur l'écran radar.", 0xffffffff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2+260-(textSHIFT));
	       }
		if(showPLANETnum==2)
           {
		   SampleDraw.DrawText("          Bien amarré au HOMEBASE vous pouvez X-903 écran améliorations accéder.", 0xffffffff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2+260-(textSHIFT));
	       } 
		if(showPLANETnum==3)
           {
		   // The extra -10 on x moves this longer, unpadded line left so that it stays on screen.
		   // Pages 5, 14, 24, 25 and 28 make the same adjustment with their own amounts.
		   SampleDraw.DrawText("Protégez votre HOMEBASE en déployant des actifs tels que les tourelles et les cellules solaires.", 0xffffffff, graphics.Screen.Width/2-(textxx)-10,
		  		                                graphics.Screen.Height/2+260-(textSHIFT));
	       }  
		if(showPLANETnum==4)
           {
		   SampleDraw.DrawText("      Déploiement ACTIFS écran: sélectionnez type de bien et la position de déploiement.", 0xffffffff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2+260-(textSHIFT));
	       }
		if(showPLANETnum==5)
           {
		   SampleDraw.DrawText("      Déployé cellules solaires facturera la HOMEBASE et fournir l'alimentation aux tourelles.", 0xffffffff, graphics.Screen.Width/2-(textxx)-8,
		  		                                graphics.Screen.Height/2+260-(textSHIFT));
	       } 
		if(showPLANETnum==6)
           {
		   SampleDraw.DrawText("            Localiser ÉLÉMENT 115 et pousser rapidement de HOMEBASE de crédits!", 0xffffffff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2+260-(textSHIFT));
	       }
		if(showPLANETnum==7)
           {
		   SampleDraw.DrawText("                                 ÉLÉMENT 115 étant converties en crédits!", 0xffffffff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2+260-(textSHIFT));
	       }
		if(showPLANETnum==8)
           {
		   SampleDraw.DrawText("                                     Utilisez barils de bloquer ses ennemis.", 0xffffffff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2+260-(textSHIFT));
	       }
		if(showPLANETnum==9)
           {
		   SampleDraw.DrawText("                                Pousser une bombe pour accéder aux arbres.", 0xffffffff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2+260-(textSHIFT));
	       }
		if(showPLANETnum==10)
           {
		   SampleDraw.DrawText("                   Lorsqu'il est assez près bombe va automatiquement le parc auto.", 0xffffffff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2+260-(textSHIFT));
	       }
		if(showPLANETnum==11)
           {
		   SampleDraw.DrawText("                            Dans certains niveaux base ennemi doit être détruit.", 0xffffffff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2+260-(textSHIFT));
	       }
		if(showPLANETnum==12)
           {
		   SampleDraw.DrawText("                         DÉFLECTEUR DE PROTECTION protège base ennemie.", 0xffffffff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2+260-(textSHIFT));
	       }
		if(showPLANETnum==13)
           {
		   SampleDraw.DrawText("                         Lorsque activé les générateurs sont en rotation étendue.", 0xffffffff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2+260-(textSHIFT));
	       }
		if(showPLANETnum==14)
           {
		   // This is the largest single-line nudge (-35), matching one of the longest hint
		   // strings.
		   SampleDraw.DrawText("Tous les groupes ÉLECTROGÈNES doivent être désactivés pour déposer le déflecteur de protection!", 0xffffffff, graphics.Screen.Width/2-(textxx)-35,
		  		                                graphics.Screen.Height/2+260-(textSHIFT));
	       }
		if(showPLANETnum==15)
           {
		   SampleDraw.DrawText("                   Déployer la bombe pour infliger des dégâts sur la base ennemie!", 0xffffffff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2+260-(textSHIFT));
	       }
		if(showPLANETnum==16)
           {
		   SampleDraw.DrawText("                             Utilisez EMP ROCKET pour détourner le MEDUSA.", 0xffffffff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2+260-(textSHIFT));
	       }
		if(showPLANETnum==17)
           {
		   SampleDraw.DrawText("      Lorsque frappé : barre verte - le piratage progrès, barre rouge - MEDUSA la défense.", 0xffffffff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2+260-(textSHIFT));
	       }
		if(showPLANETnum==18)
           {
		   SampleDraw.DrawText("           Une fois piraté, la MEDUSA peut transporter charge utile pour le déploiement.", 0xffffffff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2+260-(textSHIFT));
	       } 
		if(showPLANETnum==19)
           {
		   SampleDraw.DrawText("                          Pour quitter, vous pouvez choisir lequel craft de pilote.", 0xffffffff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2+260-(textSHIFT));
	       } 
		if(showPLANETnum==20)
           {
		   SampleDraw.DrawText("                         Commande manuelle de tourelle sentinelle d'installation.", 0xffffffff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2+260-(textSHIFT));
	       }
		if(showPLANETnum==21)
           {
		   // Two-line pages split the usual row into rows at +250 and +270. The pair then
		   // straddles the +260 position that one-line pages use, so the block stays centred on
		   // the same baseline.
		   SampleDraw.DrawText("   Amarré MEDUSA peuvent prendre les commandes directement à partir de joueurs navire.", 0xffffffff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2+250-(textSHIFT));
		   // The heavy padding puts this short second line roughly under the middle of the first
		   // line.
		   SampleDraw.DrawText("                                                     (attente square).", 0xffffffff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2+270-(textSHIFT));
	       }
		if(showPLANETnum==22)
           {
		   SampleDraw.DrawText("                          Vue de la MEDUSA l'installation de la tourelle sentinelle.", 0xffffffff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2+260-(textSHIFT));
	       } 
		if(showPLANETnum==23)
           {
		   SampleDraw.DrawText("             MENU PAUSE contient MEDUSA état y compris les commandes en cours.", 0xffffffff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2+260-(textSHIFT));
	       }
		if(showPLANETnum==24)
           {
		   SampleDraw.DrawText("Désactivé générateurs permettra à votre base d'être réapprovisionnées (barre bleue>barre rouge)", 0xffffffff, graphics.Screen.Width/2-(textxx)-18,
		  		                                graphics.Screen.Height/2+260-(textSHIFT));
	       }
		if(showPLANETnum==25)
           {
		   // Both lines of this page share the same -8 horizontal nudge, so they keep a common
		   // left edge.
		   SampleDraw.DrawText("      Utilisez le D-PAD U/D pour définir le réapprovisionnement automatique sur Désactivé,", 0xffffffff, graphics.Screen.Width/2-(textxx)-8,
		  		                                graphics.Screen.Height/2+250-(textSHIFT));
		   SampleDraw.DrawText("                                                MEDUSA, dock à la base.", 0xffffffff, graphics.Screen.Width/2-(textxx)-8,
		  		                                graphics.Screen.Height/2+270-(textSHIFT));
	       }
		if(showPLANETnum==26)
           {
		   SampleDraw.DrawText("         TOUTES LES STATIONS DE RADAR doivent être détruits pour terminer le niveau.", 0xffffffff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2+260-(textSHIFT));
	       }
		if(showPLANETnum==27)
           {
		   SampleDraw.DrawText("      Tous les amplificateurs GRAVITÉ DEVRAIENT ÊTRE ÉLIMINÉS DÈS QUE POSSIBLE!", 0xffffffff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2+260-(textSHIFT));
	       }
		if(showPLANETnum==28)
           {
		   // The -12 nudge keeps this long, unpadded line inside the visible area.
		   SampleDraw.DrawText("Chaque 3ème niveau est une DÉFENSE DE BASE niveau, configurer vos défenses rapidement!", 0xffffffff, graphics.Screen.Width/2-(textxx)-12,
		  		                                graphics.Screen.Height/2+260-(textSHIFT));
	       }
	       
		// Page 29 is a full-screen summary panel rather than a hint line. It overwrites textSHIFT,
		// textxx and menu1var, and those values stay in the fields after this call.
		if(showPLANETnum==29)
           {
		   // sarugs is an extra 14-pixel shift applied to every bullet line, so bullets start at
		   // W/2-459 while the heading starts at W/2-445. xoffset is added to the panel's y
		   // coordinates, not its x, and at 0 it changes nothing.
		   int sarugs=14; int xoffset=0;
		   
		   // menu1var sets the panel size: it is half the height and a quarter of the width. With
		   // 235 the panel spans x from W/2-470 for 940 pixels and y from H/2-235 for 470 pixels.
		   textSHIFT=70; menu1var=235; textxx=388;
		   // The four FillRect calls draw the frame from the outside in. Each later rectangle
		   // starts one pixel further right and down and is two pixels smaller in width and
		   // height. Drawn in this order, the inner fills sit on top, and each outer colour shows
		   // only in a one-pixel border. The last fill covers most of the area behind the text.
		   SampleDraw.FillRect(0x440000cc, graphics.Screen.Width / 2 - (menu1var * 2), graphics.Screen.Height / 2 -menu1var+xoffset,
		   		               menu1var*4, (menu1var*2));
			SampleDraw.FillRect(0x22000000, graphics.Screen.Width / 2 - (menu1var * 2)+1, 
			 graphics.Screen.Height / 2 -menu1var+1+xoffset,
		   					     menu1var*4-2, (menu1var*2-2));
					SampleDraw.FillRect(0x220000cc, graphics.Screen.Width / 2 - (menu1var * 2)+2, 
					 graphics.Screen.Height / 2 -menu1var+2+xoffset,
		   				    menu1var*4-4, (menu1var*2-4));
					SampleDraw.FillRect(0x99000000, graphics.Screen.Width / 2 - (menu1var * 2)+3, 
					 graphics.Screen.Height / 2 -menu1var+3+xoffset,
		   					     menu1var*4-6, (menu1var*2-6));
		   // These are the offsets the text actually uses. The heading lands at y = H/2-130-76 =
		   // H/2-206, near the top edge of the panel at H/2-235.
		   textSHIFT=76; textxx=445;
		   SampleDraw.DrawText("Résumé:",
			                                   0xffffffff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2-130-(textSHIFT)); 
		  // Bullet lines step down in 20-pixel rows from H/2-186 to the last line at H/2+250-76 =
		  // H/2+174, so every row stays inside the panel's bottom edge at H/2+235. Continuation
		  // lines begin with two spaces so they indent under the dash of their bullet.
		  SampleDraw.DrawText("-Le radar est essentiel dans l'achèvement niveaux, tous les endroits importants sont marqués",
			                                   0xffffffff, graphics.Screen.Width/2-(textxx)-(sarugs),
		  		                                graphics.Screen.Height/2-110-(textSHIFT));  		                                
		  SampleDraw.DrawText("  sur elle!",
			                                   0xffffffff, graphics.Screen.Width/2-(textxx)-(sarugs),
		  		                                graphics.Screen.Height/2-90-(textSHIFT));
		  SampleDraw.DrawText("-Tourelles monté sur le rail sont alimentés par la Homebase et leur consommation d'énergie",
			                                   0xffffffff, graphics.Screen.Width/2-(textxx)-(sarugs),
		  		                                graphics.Screen.Height/2-70-(textSHIFT));
		  SampleDraw.DrawText("  dépend du dommage qu'ils peuvent infliger.",
			                                   0xffffffff, graphics.Screen.Width/2-(textxx)-(sarugs),
		  		                                graphics.Screen.Height/2-50-(textSHIFT));
		  SampleDraw.DrawText("-Ennemi de Base du déflecteur de protection peut être désactivée en gardant toutes les tiges",
			                                   0xffffffff, graphics.Screen.Width/2-(textxx)-(sarugs),
		  		                                graphics.Screen.Height/2-30-(textSHIFT));
		   SampleDraw.DrawText("  générateur arrêt!",
			                                   0xffffffff, graphics.Screen.Width/2-(textxx)-(sarugs),
		  		                                graphics.Screen.Height/2-10-(textSHIFT));
		   // This bullet runs over three rows (+10, +30 and +50). Inserting a line anywhere means
		   // shifting every later row by 20 pixels, or the lines will overlap.
		   SampleDraw.DrawText("-Conserver les tiges du générateur hors tension permettra Medusa Craft pour accéder aux",
			                                   0xffffffff, graphics.Screen.Width/2-(textxx)-(sarugs),
		  		                                graphics.Screen.Height/2+10-(textSHIFT));
		   SampleDraw.DrawText("  ressources Mine. Le Medusa seront automatiquement expédiées lorsque le joueur",
			                                    0xffffffff, graphics.Screen.Width/2-(textxx)-(sarugs),
		  		                                graphics.Screen.Height/2+30-(textSHIFT));
		    SampleDraw.DrawText("  s'accumuler 50 points (barre bleue) par l'ennemi (barre rouge).",
			                                    0xffffffff, graphics.Screen.Width/2-(textxx)-(sarugs),
		  		                                graphics.Screen.Height/2+50-(textSHIFT));
            SampleDraw.DrawText("-Détourné Medusa embarcations peuvent prendre les commandes - appuyez et maintenez carré",
			                                    0xffffffff, graphics.Screen.Width/2-(textxx)-(sarugs),
		  		                                graphics.Screen.Height/2+70-(textSHIFT));
		    SampleDraw.DrawText("   lorsque disponible.",
			                                    0xffffffff, graphics.Screen.Width/2-(textxx)-(sarugs),
		  		                                graphics.Screen.Height/2+90-(textSHIFT));
		    SampleDraw.DrawText("-Lors du déploiement de Sentry tourelles en utilisant le Medusa embarcations haute uniquement",
			                                    0xffffffff, graphics.Screen.Width/2-(textxx)-(sarugs),
		  		                                graphics.Screen.Height/2+110-(textSHIFT));
		    SampleDraw.DrawText("  les emplacements de masse peuvent être sélectionnées - zone d'arrière-plan sous la lettre 'M'",
			                                    0xffffffff, graphics.Screen.Width/2-(textxx)-(sarugs),
		  		                                graphics.Screen.Height/2+130-(textSHIFT));
		    SampleDraw.DrawText("  de Medusas Craft barre d'énergie s'allume en vert ou l'ordre menu n'apparaîtra pas.",
			                                    0xffffffff, graphics.Screen.Width/2-(textxx)-(sarugs),
		  		                                graphics.Screen.Height/2+150-(textSHIFT));
		    SampleDraw.DrawText("-Medusa Craft auto- réapprovisionner Sentry Tourelles quand ils courent plus de munitions.",
			                                    0xffffffff, graphics.Screen.Width/2-(textxx)-(sarugs),
		  		                                graphics.Screen.Height/2+170-(textSHIFT));
		    // This three-row bullet ends at +230, one row above the final bullet. Together with
		    // the next rows, that leaves no spare 20-pixel slot before the panel bottom with the
		    // current offsets.
		    SampleDraw.DrawText("-Si le niveau contient Générateur Rods et d'autres appareils ennemis tels que les radars,",
			                                    0xffffffff, graphics.Screen.Width/2-(textxx)-(sarugs),
		  		                                graphics.Screen.Height/2+190-(textSHIFT));
		     SampleDraw.DrawText("  ou bombe Sockets Amplificateurs Gravity alors ceux-ci doivent être traités en premier,",
			                                    0xffffffff, graphics.Screen.Width/2-(textxx)-(sarugs),
		  		                                graphics.Screen.Height/2+210-(textSHIFT));
		     SampleDraw.DrawText("  avant le déflecteur de Enemy pourrait être désactivée!",
			                                    0xffffffff, graphics.Screen.Width/2-(textxx)-(sarugs),
		  		                                graphics.Screen.Height/2+230-(textSHIFT));
		      // This is the last row of page 29. A new line below it would land at H/2+194, which
		      // still fits the 235-pixel half-height; two more lines would not.
		      SampleDraw.DrawText("-Une fois l'option ou la mise à niveau est disponible, alors il sera reporté au prochain niveau.",
			                                    0xffffffff, graphics.Screen.Width/2-(textxx)-(sarugs),
		  		                                graphics.Screen.Height/2+250-(textSHIFT));
	      }
	      
		 	
             // Page 30 draws the objectives panel. It is the same frame recipe as page 29, but 20
             // pixels taller at both top and bottom.
             if(showPLANETnum==30)
           {
		   // As on page 29, xoffset only moves the panel vertically, and at 0 it has no effect.
		   int xoffset=0;
		   // With menu1var 230 the panel spans x from W/2-460 for 920 pixels. Its y runs from
		   // H/2-230-20 = H/2-250 for 460+40 = 500 pixels, ending at H/2+250. The -20 on the top
		   // edge and the +40 on the height keep it centred on the same point.
		   textSHIFT=80; menu1var=230; textxx=410;
		    // The four layered fills repeat page 29's one-pixel inset pattern. Each one carries
		    // the same -20 and +40 adjustments, so the borders stay even on all sides.
		    SampleDraw.FillRect(0x440000cc, graphics.Screen.Width / 2 - (menu1var * 2), graphics.Screen.Height / 2 -menu1var-20+xoffset,
		   		               menu1var*4, (menu1var*2+40));
			SampleDraw.FillRect(0x22000000, graphics.Screen.Width / 2 - (menu1var * 2)+1, 
			 graphics.Screen.Height / 2 -menu1var-20+1+xoffset,
		   					     menu1var*4-2, (menu1var*2-2+40));
					SampleDraw.FillRect(0x220000cc, graphics.Screen.Width / 2 - (menu1var * 2)+2, 
					 graphics.Screen.Height / 2 -menu1var-20+2+xoffset,
		   				    menu1var*4-4, (menu1var*2-4+40));
					SampleDraw.FillRect(0x99000000, graphics.Screen.Width / 2 - (menu1var * 2)+3, 
					 graphics.Screen.Height / 2 -menu1var-20+3+xoffset,
		   					     menu1var*4-6, (menu1var*2-6+40));
		   // The heading sits at H/2-150-80 = H/2-230, 20 pixels inside the panel top. The first
		   // objective row starts 40 pixels lower, leaving one empty row under the heading.
		   SampleDraw.DrawText("Niveaux objectifs:",
			                                   0xffffffff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2-150-(textSHIFT));                                                                                	  		                                
		   // Objective rows run 20 pixels apart from H/2-190 down to H/2+210. Second rows of a
		   // level are padded with spaces so they line up after the "NIVEAU ..." label on the row
		   // above.
		   SampleDraw.DrawText("NIVEAU UN : Fournir 3 bombes à 3 emplacements marqués sur l'écran Radar.",
			                                   0xffffffff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2-110-(textSHIFT));	  		                                	  		                                
		   SampleDraw.DrawText("                    Tous les ennemis doivent être détruits.",
			                                   0xffffffff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2-90-(textSHIFT));		  
		  SampleDraw.DrawText("NIVEAU DEUX : Détruire 2 stations de radar, de livrer 1 bombe.",
			                                   0xffffffff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2-70-(textSHIFT));  		                                
		  SampleDraw.DrawText("                    Tous les ennemis doivent être détruits. ",
			                                   0xffffffff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2-50-(textSHIFT));
		  SampleDraw.DrawText("NIVEAU TROIS : Défense de Base Niveau.",
			                                   0xffffffff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2-30-(textSHIFT));
		   SampleDraw.DrawText("NIVEAU QUATRE : Détruire 2 gravité ampères et livrer 2 bombes.",
			                                   0xffffffff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2-10-(textSHIFT));
		   SampleDraw.DrawText("NIVEAU CINQ : Contrôle 2 générateurs, détruire Base ennemie.",
			                                    0xffffffff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2+10-(textSHIFT));
		   SampleDraw.DrawText("NIVEAU SIX : Défense de Base Niveau.",
			                                    0xffffffff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2+30-(textSHIFT));
		    // This level's text takes two rows (+50 and +70), so every row after it sits one step
		    // lower than a one-row-per-level layout would place it.
		    SampleDraw.DrawText("NIVEAU SEPT : Détruire gravité Amp puis Radars, livrer 1 bombe.",
			                                    0xffffffff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2+50-(textSHIFT));
            SampleDraw.DrawText("                    Contrôle 2 générateurs, détruire Base ennemie.",
			                                    0xffffffff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2+70-(textSHIFT));
		    SampleDraw.DrawText("NIVEAU HUIT : Détruire gravité Amp, livrer 4 bombes.",
			                                    0xffffffff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2+90-(textSHIFT));
		    SampleDraw.DrawText("                    Contrôle 3 générateurs, détruire Base ennemie.",
			                                    0xffffffff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2+110-(textSHIFT));
		    SampleDraw.DrawText("NIVEAU NEUF : Défense de Base Niveau.",
			                                    0xffffffff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2+130-(textSHIFT));
		    SampleDraw.DrawText("NIVEAU DIX : votre expérience vous aidera à vous ici!",
			                                    0xffffffff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2+150-(textSHIFT));
		    // The green underscore rows frame the closing message. The second one, at +290,
		    // becomes H/2+210, the lowest row on the page and 40 pixels above the panel bottom.
		    SampleDraw.DrawText("__________________________________________________________________________________",
			                                    0xff00ff00, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2+170-(textSHIFT));
		    SampleDraw.DrawText("",
			                                    0xffffffff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2+190-(textSHIFT));
		    // The closing message uses the same 20-pixel rhythm as the objective rows above it.
		    SampleDraw.DrawText("                                        Merci d'avoir acheté le jeu.",
			                                    0xffffffff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2+210-(textSHIFT));
    	    // These two longer lines move 40 pixels further left than the rest, to W/2-450. That
    	    // keeps their text starting inside the panel edge at W/2-460 while leaving room for
    	    // their length.
    	    SampleDraw.DrawText(" Veuillez me contacter pour toute questions, questions ou suggestions que vous pourriez avoir.",
			                                    0xffffffff, graphics.Screen.Width/2-(textxx)-40,
		  		                                graphics.Screen.Height/2+230-(textSHIFT));
		    SampleDraw.DrawText(" Beaucoup de travail dur entra dans la création de ce jeu, donc si vous l'aimez et trouver une",
			                                    0xffffffff, graphics.Screen.Width/2-(textxx)-40,
		  		                                graphics.Screen.Height/2+250-(textSHIFT));
		     // This line returns to the standard left edge and uses leading spaces to centre under
		     // the two wider lines above it.
		     SampleDraw.DrawText("         minute de temps libre alors veuillez taux. Merci encore pour votre soutien!",
			                                    0xffffffff, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2+270-(textSHIFT));
		     // The trailing space makes this string differ from the first separator, but it draws
		     // the same green rule. It is the last draw of the method, so nothing else on page 30
		     // overlaps it.
		     SampleDraw.DrawText("__________________________________________________________________________________ ",
			                                    0xff00ff00, graphics.Screen.Width/2-(textxx),
		  		                                graphics.Screen.Height/2+290-(textSHIFT));
		  }
       }
	}
}
