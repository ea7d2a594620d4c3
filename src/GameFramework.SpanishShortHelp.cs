/*
 * Draws one page of the short Spanish help screen per call, choosing the page by the shared field
 * showPLANETnum and laying it out from the screen centre. The caller changes showPLANETnum and
 * calls spanishSHORT each frame, because nothing is kept between calls except the layout fields
 * textSHIFT, textxx and menu1var. Pages 1 to 28 are a single hint line each; page 0 shows a
 * navigation prompt; pages 29 and 30 draw a framed panel of summary or level-goal text.
 * SYSTEM_DETECT selects one of two vertical layouts for the single-line pages.
 */
using System;



using Sce.PlayStation.Core;
using Sce.PlayStation.Framework;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;

using Sce.PlayStation.Core.Audio;


namespace Sce.PlayStation.Framework
{
    public partial class GameFramework : IDisposable
    {
    		 	
    	/// <summary>
    	/// Each page is a separate if rather than an else-if chain, but no branch changes
    	/// showPLANETnum, so at most one page draws per call. Values above 30 or below 0 draw
    	/// nothing, and only update the layout fields.
    	/// </summary>
    	public void spanishSHORT()
    	
    	{
    		
    		// Page 0 is drawn before textSHIFT and textxx are reset below, so it uses whatever
    		// values the previous call left. After page 29 or 30 that is 76/415 or 80/410 instead
    		// of 50/440, which places the prompt differently for that one frame. With
    		// SYSTEM_DETECT 0 and the usual values, x = W/2 - 440 and y = H/2 + 285 - 50 = H/2 +
    		// 235.
    		if ( (showPLANETnum == 0) && (SYSTEM_DETECT == 0) )
    		
    		{
	    		// The prompt's horizontal place comes mostly from the leading tabs and spaces,
	    		// since the x position is fixed at W/2 - textxx.
	    		SampleDraw.DrawText("\t\t\t                                                   Utilice D-PAD L/R                                                 "
	                    + ">>>", 0xFF0055FF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 285 - textSHIFT);
    		}
    		
    		
    		// The second layout moves the prompt 30 px further left and 21 px lower than the
    		// offset it would get from textSHIFT alone.
    		if ( (showPLANETnum == 0) && (SYSTEM_DETECT == 1) )
    		
    		{
	    		SampleDraw.DrawText("\t\t\t                                                   Utilice D-PAD L/R                                                 "
	                    + ">>>", 0xFF0055FF, graphics.Screen.Width/2 - textxx - 30, graphics.Screen.Height/2 + 285 - textSHIFT  - (-21) );
    		}
    		
    		
    		// These assignments run on every call, so pages 1 to 28 always use the values set
    		// here. If SYSTEM_DETECT is neither 0 nor 1, neither block runs and the fields keep
    		// their earlier values, and page 0 draws nothing at all.
    		if (SYSTEM_DETECT == 0)
    		
    		{
    			textSHIFT = 50;
    			textxx = 440;
    		}
    		
    		
    		// The second layout gives textSHIFT = -47, so hint lines sit at H/2 + 260 + 47 = H/2 +
    		// 307, which is 97 px lower than the H/2 + 210 used when SYSTEM_DETECT is 0.
    		if (SYSTEM_DETECT == 1)
    		
    		{
    			textSHIFT = 50 - (97);
    			textxx = 440;
    		}
    		
    		
    		// Pages 1 to 28 share one row: x = W/2 - textxx and y = H/2 + 260 - textSHIFT, so the
    		// text is left-aligned at a fixed point and roughly centred by its leading spaces.
    		// Shorter hints get more padding so they appear centred.
    		if (showPLANETnum == 1)
    		
    		{
	    		// The empty strings added before and after the text leave it unchanged; the
	    		// visible layout depends only on the padded middle part.
	    		SampleDraw.DrawText("   "
	                    + "Todos los lugares importantes son el tamaño y el color codificado en la pantalla del radar."
	                    + "",
	                    0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
    		}
    		
    		if (showPLANETnum == 2)
    		
    		{
	    		SampleDraw.DrawText("     "
		                + "Mientras atracado en la base se puede acceder a X -903 pantalla de actualizaciones."
		                + "",
		                0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
    		}
    		
    		if (showPLANETnum == 3)
    		
    		{
				SampleDraw.DrawText("    "
		                + "Proteja su base mediante el despliegue de activos tales como torretas y células solares."
		                + "",
		                0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
    		}
    		
    		if (showPLANETnum == 4)
    		
    		{
				// This hint has no leading padding and is longer, so it is moved a further 10 px
				// left instead.
				SampleDraw.DrawText("ACTIVOS pantalla de despliegue: "
		                + "seleccione el tipo de activo y de posición para el despliegue."
		                + "",
		                0xFFFFFFFF, graphics.Screen.Width/2 - textxx - 10, graphics.Screen.Height/2 + 260 - textSHIFT);
    		}
    		
    		if (showPLANETnum == 5)
    		
    		{
				// The extra -8 px on x shifts this line slightly left of the other hint rows on
				// top of its space padding.
				SampleDraw.DrawText("       "
		                + "Células solares desplegados , se cargará la base y suministrar energía a las torretas."
		                + "",
		                0xFFFFFFFF, graphics.Screen.Width/2 - textxx - 8, graphics.Screen.Height/2 + 260 - textSHIFT);
    		}
    		
    		if (showPLANETnum == 6)
    		
    		{
				// Pages 6 and 7 describe the same item; only the padding differs, so their
				// centring depends on each string's length.
				SampleDraw.DrawText("           "
		                + "Busque ELEMENTO 115 y empujarlo rápidamente a la base para CRÉDITOS!"
		                + "",
		                0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
    		}
    		
    		if (showPLANETnum == 7)
    		
    		{
				SampleDraw.DrawText("                                "
		                + "ELEMENTO 115 se convierten en créditos!"
		                + "",
		                0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
    		}
    		
    		if (showPLANETnum == 8)
    		
    		{
				SampleDraw.DrawText("                                    "
		                + "Utilice BARRILES bloquear ENEMIGOS."
		                + "",
		                0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
    		}
    		
    		if (showPLANETnum == 9)
    		
    		{
				SampleDraw.DrawText("                          "
		                + "Empuje BOMB a pozos de acceso llamados 'el zócalo'."
		                + "",
		                0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
    		}
    		
    		// The hint rows all use the same y value, so switching pages replaces the text in
    		// place and never stacks rows.
    		if (showPLANETnum == 10)
    		
    		{
				SampleDraw.DrawText("      "
		                + "Cuando lo suficientemente cerca BOMB automáticamente aparcar auto en el zócalo."
		                + "",
		                0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
    		}
    		
    		if (showPLANETnum == 11)
    		
    		{
				SampleDraw.DrawText("                         "
		                + "En algunos niveles ENEMIGO BASE debe ser destruido."
		                + "",
		                0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
    		}
    		
    		if (showPLANETnum == 12)
    		
    		{
				SampleDraw.DrawText("                                   "
		                + "ESCUDO BOMBA protege base enemiga."
		                + "",
		                0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
    		}
    		
    		if (showPLANETnum == 13)
    		
    		{
				SampleDraw.DrawText("                       "
		                + "Cuando se activa los generadores están girando extendidos."
		                + "",
		                0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
    		}
    		
    		if (showPLANETnum == 14)
    		
    		{
				SampleDraw.DrawText("            "
		                + "Todos los generadores tienen que ser desactivado a caer el escudo bomba!"
		                + "",
		                0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
    		}
    		
    		if (showPLANETnum == 15)
    		
    		{
				SampleDraw.DrawText("                    "
		                + "Implementar el BOMBA para infligir el daño en la base enemiga!"
		                + "",
		                0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
    		}
    		
    		if (showPLANETnum == 16)
    		
    		{
				SampleDraw.DrawText("                                "
		                + "Utilice el cohete EMP secuestrar la Medusa."
		                + "",
		                0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
    		}
    		
    		if (showPLANETnum == 17)
    		
    		{
				SampleDraw.DrawText("            "
		                + "Cuando hit : verde bar - piratería progreso, barra roja - MEDUSAS defensa."
		                + "",
		                0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
    		}
    		
    		if (showPLANETnum == 18)
    		
    		{
				SampleDraw.DrawText("            "
		                + "Una vez cortado , el MEDUSA puede llevar la carga útil para el despliegue."
		                + "",
		                0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
    		}
    		
    		if (showPLANETnum == 19)
    		
    		{
				SampleDraw.DrawText("                   "
		                + "A la salida se puede elegir el que las embarcaciones de pilotar."
		                + "",
		                0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
    		}
    		
    		if (showPLANETnum == 20)
    		
    		{
				SampleDraw.DrawText("                               "
		                + "Instalación TORRETA SENTRY control manual."
		                + "",
		                0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
    		}
    		
    		if (showPLANETnum == 21)
    		
    		{
				// This long line has no padding and is moved 28 px further left, the largest nudge
				// among the single-line pages, so its full length fits the row.
				SampleDraw.DrawText("Atracado MEDUSA puede recibir órdenes directamente de los jugadores de la nave (plaza espera)"
		                + "",
		                0xFFFFFFFF, graphics.Screen.Width/2 - textxx - 28, graphics.Screen.Height/2 + 260 - textSHIFT);
    		}
    		
    		if (showPLANETnum == 22)
    		
    		{
				SampleDraw.DrawText("                          "
		                + "Vista de la MEDUSA CRAFT instalar el SENTRY torreta."
		                + "",
		                0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
    		}
    		
    		if (showPLANETnum == 23)
    		
    		{
				SampleDraw.DrawText("              "
		                + "PAUSA MENÚ contiene ESTADO MEDUSA incluyendo pedidos en curso."
		                + "",
		                0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
    		}

    		if (showPLANETnum == 24)
    		
    		{
				// Like the previous long lines, it relies on a fixed -7 px nudge rather than
				// padding.
				SampleDraw.DrawText("Generadores desactivados le permitirá a su base que se ha reabastecido (azul bar>barra roja)"
		                + "",
		                0xFFFFFFFF, graphics.Screen.Width/2 - textxx - 7, graphics.Screen.Height/2 + 260 - textSHIFT);
    		}
    		
    		if (showPLANETnum == 25)
    		
    		{
				// A single leading space plus an -8 px nudge lines up this long string.
				SampleDraw.DrawText(" Utilice D-PAD U/D para ajustar reabastecimiento AUTO OFF y MEDUSA atracará en la base."
		                + "",
		                0xFFFFFFFF, graphics.Screen.Width/2 - textxx - 8, graphics.Screen.Height/2 + 260 - textSHIFT);
    		}
    		
    		if (showPLANETnum == 26)
    		
    		{
				SampleDraw.DrawText("        "
		                + "TODAS LAS ESTACIONES DE RADAR que hay que destruir para completar el nivel."
		                + "",
		                0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
    		}
    		
    		if (showPLANETnum == 27)
    		
    		{
				SampleDraw.DrawText("        "
		                + "Todos los amplificadores GRAVEDAD debería subsanarse lo más pronto posible!"
		                + "",
		                0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
    		}
    		
    		if (showPLANETnum == 28)
    		
    		{
				// Last single-line hint; pages 29 and 30 after it switch to a full-screen panel
				// layout.
				SampleDraw.DrawText("       "
		                + "Cada 3er nivel es un nivel DEFENSA BASE, configurar sus defensas rápidamente!"
		                + "",
		                0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
    		}
    		
    		// Page 29 sets its own textSHIFT, textxx and menu1var before drawing, and these values
    		// stay in the fields after the call. The next call overwrites textSHIFT and textxx
    		// before any hint row is drawn, but page 0 would still see them.
    		if (showPLANETnum == 29)
    		
    		{
    			int sssample = 14;
    			
    			// Vertical offset added to every panel rectangle; at 0 the panel is centred on the
    			// screen.
    			int menu1vardepth = 0;
    			
    			
    			textSHIFT = 70;
    			
    			menu1var = 230;
    			
    			textxx = 388;
    			
    			
				// With menu1var = 230 the outer rectangle spans x from W/2 - 460, width 920, and y
				// from H/2 - 230, height 460, so it is centred on the screen.
				SampleDraw.FillRect ( 0x440000CC, graphics.Screen.Width/2 - menu1var*2, 
		        graphics.Screen.Height/2 - menu1var + menu1vardepth, menu1var*2*2, menu1var*2);
			
				// The next three rectangles are each inset 1 px further on every side and shrink
				// by 2 px per step in width and height, so they stay centred. Drawn in this order,
				// they build a layered border around a darker middle; the text is drawn afterwards
				// so it appears on top.
				SampleDraw.FillRect ( 0x22000000, 
		        graphics.Screen.Width/2 - menu1var*2 + 1, 
		        graphics.Screen.Height/2 - menu1var + 1 + menu1vardepth, 
		        menu1var*2*2 - 2, menu1var*2 - 2);
			        

			    // Third layer: inset 2 px, so the size shrinks by 4 px in each direction.
			    SampleDraw.FillRect ( 0x220000CC, 
			    graphics.Screen.Width/2 - menu1var*2 + 2, 
			    graphics.Screen.Height/2 - menu1var + 2 + menu1vardepth, 
			    menu1var*2*2 - 4, menu1var*2 - 4);
			        
			        
			    // Innermost and most opaque layer, inset 3 px; the summary text is drawn over it.
			    SampleDraw.FillRect ( 0x99000000, 
			    graphics.Screen.Width/2 - menu1var*2 + 3, 
			    graphics.Screen.Height/2 - menu1var + 3 + menu1vardepth, 
			    menu1var*2*2 - 6, menu1var*2 - 6);
    		
    			
    			// These are the values the summary text actually uses: the heading lands at y =
    			// H/2 - 130 - 76 = H/2 - 206, which is inside the panel top at H/2 - 230.
    			textSHIFT = 76;
    			
    			textxx = 415;

    			

	    		// Body rows follow at 20 px steps from H/2 - 90 to H/2 + 250 before textSHIFT is
	    		// subtracted, so the last row sits at H/2 + 174, inside the panel bottom at H/2 +
	    		// 230.
	    		SampleDraw.DrawText("Resumen:", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx , graphics.Screen.Height/2 - 130 - textSHIFT );
	    		
	    		// Rows starting with a dash begin a point; the rows that start with two spaces
	    		// continue the point above on the next line.
	    		SampleDraw.DrawText("-Todos los lugares importantes están marcadas en el radar integrado!", 0xFFFFFFFF, 
	    		graphics.Screen.Width/2 - textxx - sssample , graphics.Screen.Height/2 - 90 - textSHIFT );
	    		
	    		SampleDraw.DrawText("-Torretas montados en el riel son alimentados por la base y su consumo de energía", 0xFFFFFFFF, 
	    		graphics.Screen.Width/2 - textxx - sssample , graphics.Screen.Height/2 - 70 - textSHIFT );
	    		
	    		// Continuation row; the two leading spaces keep it under the text of the dash line
	    		// above.
	    		SampleDraw.DrawText("  depende del daño que pueden causar .", 0xFFFFFFFF, 
	    		graphics.Screen.Width/2 - textxx - sssample , graphics.Screen.Height/2 - 50 - textSHIFT );
	    		
	    		SampleDraw.DrawText("-Base Bomba Escudo del enemigo puede ser desactivado por mantenimiento de todos", 0xFFFFFFFF, 
	    		graphics.Screen.Width/2 - textxx - sssample , graphics.Screen.Height/2 - 30 - textSHIFT );
	    		
	    		SampleDraw.DrawText("  los generadores apagan!", 0xFFFFFFFF, 
	    		graphics.Screen.Width/2 - textxx - sssample, graphics.Screen.Height/2 - 10 - textSHIFT );
	    		
	    		SampleDraw.DrawText("-Generadores Mantener fuera permitirán Medusa Craft para acceder a recursos de Minas.", 0xFFFFFFFF, 
	    		graphics.Screen.Width/2 - textxx - sssample, graphics.Screen.Height/2 + 10 - textSHIFT );
	    		
	    		SampleDraw.DrawText("  Medusa se auto distribuye cuando el jugador acumula 50 puntos ( barra azul ) sobre", 0xFFFFFFFF, 
	    		graphics.Screen.Width/2 - textxx - sssample , graphics.Screen.Height/2 + 30 - textSHIFT );
	    		
	    		SampleDraw.DrawText("  el enemigo ( barra roja ).", 0xFFFFFFFF, 
	    		graphics.Screen.Width/2 - textxx - sssample , graphics.Screen.Height/2 + 50 - textSHIFT );
	    		
	    		SampleDraw.DrawText("-Atracado Medusa puede recibir órdenes - mantener CUADRADO cuando esté disponible.", 0xFFFFFFFF, 
	    		graphics.Screen.Width/2 - textxx - sssample , graphics.Screen.Height/2 + 70 - textSHIFT );
	    		
	    		SampleDraw.DrawText("-Al implementar Sentry torretas utilizando Medusa lugares únicos de alta tierra se puede", 0xFFFFFFFF, 
	    		graphics.Screen.Width/2 - textxx - sssample , graphics.Screen.Height/2 + 90 - textSHIFT );
	    		
	    		SampleDraw.DrawText("  seleccionar - área de fondo bajo la letra 'M' en la barra de energía Medusas se pondrá", 0xFFFFFFFF, 
	    		graphics.Screen.Width/2 - textxx - sssample , graphics.Screen.Height/2 + 110 - textSHIFT );
	    		
	    		SampleDraw.DrawText("  verde o no aparecerá el menú de orden.", 0xFFFFFFFF, 
	    		graphics.Screen.Width/2 - textxx - sssample , graphics.Screen.Height/2 + 130 - textSHIFT );
	    		
	    		// All rows share the same x, so the text stays aligned however long each line is.
	    		SampleDraw.DrawText("-Medusa se auto - abastecer Sentry Torretas cuando se quedan sin munición.", 0xFFFFFFFF, 
	    		graphics.Screen.Width/2 - textxx - sssample, graphics.Screen.Height/2 + 150 - textSHIFT );
	    		
	    		SampleDraw.DrawText("-Si el nivel contiene Generadores, Radares , zócalo para la Bomba o Gravedad", 0xFFFFFFFF, 
	    		graphics.Screen.Width/2 - textxx - sssample , graphics.Screen.Height/2 + 170 - textSHIFT );
	    		
	    		SampleDraw.DrawText("  Amplificadores s entonces éstos tienen que ser resueltos en primer lugar antes", 0xFFFFFFFF, 
	    		graphics.Screen.Width/2 - textxx - sssample , graphics.Screen.Height/2 + 190 - textSHIFT );
	    		
	    		SampleDraw.DrawText("  de la bomba Escudo del enemigo podía ser desactivado!", 0xFFFFFFFF, 
	    		graphics.Screen.Width/2 - textxx - sssample , graphics.Screen.Height/2 + 210 - textSHIFT );
	    		
	    		SampleDraw.DrawText("-Una vez que una opción o actualización está disponible a continuación, se trasladará", 0xFFFFFFFF, 
	    		graphics.Screen.Width/2 - textxx - sssample , graphics.Screen.Height/2 + 230 - textSHIFT );
	    		
	    		SampleDraw.DrawText("  al siguiente nivel .", 0xFFFFFFFF, 
	    		graphics.Screen.Width/2 - textxx - sssample , graphics.Screen.Height/2 + 250 - textSHIFT );

    		}
    		
    		// Page 30 has its own layout values, which also stay in the shared fields after the
    		// call, like those of page 29.
    		if (showPLANETnum == 30)
    		
    		{
    			// Kept at 0, so the panel is not shifted vertically beyond its fixed -20 px.
    			int menu1vardepth = 0;
    			
    			
    			
				// The heading then lands at y = H/2 - 150 - 80 = H/2 - 230, and rows step by 20 px
				// down to H/2 + 290 - 80 = H/2 + 210.
				textSHIFT = 80;
				
				menu1var = 230;
				
				textxx = 410;


				// Compared with page 29, the panel is moved 20 px up and made 40 px taller: y from
				// H/2 - 250 with height 500, which fits the longer list of rows.
				SampleDraw.FillRect ( 0x440000CC, graphics.Screen.Width/2 - menu1var*2, 
		        graphics.Screen.Height/2 - menu1var - 20 + menu1vardepth, menu1var*2*2, menu1var*2 + 40);
			
				// The same 1, 2 and 3 px insets as page 29; each layer keeps the +40 height so the
				// border stays even.
				SampleDraw.FillRect ( 0x22000000, 
		        graphics.Screen.Width/2 - menu1var*2 + 1, 
		        graphics.Screen.Height/2 - menu1var - 20 + 1 + menu1vardepth, 
		        menu1var*2*2 - 2, menu1var*2 - 2 + 40);
			        

			    SampleDraw.FillRect ( 0x220000CC, 
			    graphics.Screen.Width/2 - menu1var*2 + 2, 
			    graphics.Screen.Height/2 - menu1var - 20 + 2 + menu1vardepth, 
			    menu1var*2*2 - 4, menu1var*2 - 4 + 40);
			        
			        
			    SampleDraw.FillRect ( 0x99000000, 
			    graphics.Screen.Width/2 - menu1var*2 + 3, 
			    graphics.Screen.Height/2 - menu1var - 20 + 3 + menu1vardepth, 
			    menu1var*2*2 - 6, menu1var*2 - 6 + 40);


	    		// All rows on this page share x = W/2 - 410 unless a row adds its own nudge.
	    		SampleDraw.DrawText("Niveles objetivos:", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx , graphics.Screen.Height/2 - 150 - textSHIFT);
	    		
	    		// Each level entry uses one row, or two rows when its goals do not fit; the second
	    		// row is padded with spaces so it lines up under the goal text, not under the
	    		// label.
	    		SampleDraw.DrawText("NIVEL UNO:          Entregar 3 bombas a 3 zócalos marcados en la pantalla del radar.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx , graphics.Screen.Height/2 - 110 - textSHIFT);
				SampleDraw.DrawText("                           Todos los enemigos tienen que ser destruidos.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx , graphics.Screen.Height/2 - 90 - textSHIFT);

				SampleDraw.DrawText("NIVEL DOS:          Destruye 2 estaciones de radar , entregar 1 bomba.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx , graphics.Screen.Height/2 - 70 - textSHIFT);
				SampleDraw.DrawText("                           Todos los enemigos tienen que ser destruidos. ", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx , graphics.Screen.Height/2 - 50 - textSHIFT);
	    		
				// Single-row entries; the labels are padded with spaces so the goal text starts at
				// about the same column as in the other entries.
				SampleDraw.DrawText("NIVEL TRES:         Base de Defensa Nivel.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx , graphics.Screen.Height/2 - 30 - textSHIFT);

				SampleDraw.DrawText("NIVEL CUATRO:    Destruye 2 Gravity Amplificadores y entregar 2 bombas.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx , graphics.Screen.Height/2 - 10 - textSHIFT);
				
	    		SampleDraw.DrawText("NIVEL CINCO:       Control 2 Generadores, destruyen Enemigo Base.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx , graphics.Screen.Height/2 + 10 - textSHIFT);
				
	    		SampleDraw.DrawText("NIVEL SEIS:          Base de Defensa Nivel.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx , graphics.Screen.Height/2 + 30 - textSHIFT);

	    		SampleDraw.DrawText("NIVEL DE SIETE:   Destruye Gravedad Amplificador luego Radares , entregar 1 bomba.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx , graphics.Screen.Height/2 + 50 - textSHIFT);
				SampleDraw.DrawText("                           Control de 2 generadores , destruyen Enemigo Base.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx , graphics.Screen.Height/2 + 70 - textSHIFT);
	    		
	    		SampleDraw.DrawText("NIVEL DE OCHO:   Destruye Gravedad Amplificador, Entregar 4 bombas.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx , graphics.Screen.Height/2 + 90 - textSHIFT);
				SampleDraw.DrawText("                           Control de 3 Generadores, destruyen Enemigo Base.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx , graphics.Screen.Height/2 + 110 - textSHIFT);

	    		SampleDraw.DrawText("NIVEL NUEVE:       Base de Defensa Nivel.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx , graphics.Screen.Height/2 + 130 - textSHIFT);

	    		SampleDraw.DrawText("NIVEL DE DIEZ:     SU EXPERIENCIA LE AYUDARÁ A AQUÍ!", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx , graphics.Screen.Height/2 + 150 - textSHIFT);

	    		// A row of underscores in a different colour acts as a separator line above the
	    		// closing message.
	    		SampleDraw.DrawText("__________________________________________________________________________________", 0xFF00FF00, graphics.Screen.Width/2 - textxx , graphics.Screen.Height/2 + 170 - textSHIFT);

	    		SampleDraw.DrawText("", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx , graphics.Screen.Height/2 + 190 - textSHIFT);

	    		SampleDraw.DrawText("                                      Gracias por comprar el juego.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx , graphics.Screen.Height/2 + 210 - textSHIFT);

	    		// These three rows get small separate x nudges (-18, -15, +13) so lines of
	    		// different lengths look centred.
	    		SampleDraw.DrawText("Por favor, póngase en contacto conmigo con cualquier cuestiones, pregunta o sugerencia", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx - 18, graphics.Screen.Height/2 + 230 - textSHIFT);
	    		
	    		SampleDraw.DrawText("que pueda tener. Un montón de trabajo duro fueron necesarios para crear este juego así", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx - 15, graphics.Screen.Height/2 + 250 - textSHIFT);
	    		

	    		SampleDraw.DrawText("que si te gusta y encontrar un minuto de tiempo libre ,por favor calificar el producto.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx + 13, graphics.Screen.Height/2 + 270 - textSHIFT);

	    		// The closing separator sits at H/2 + 210, which is still 40 px above the panel
	    		// bottom at H/2 + 250.
	    		SampleDraw.DrawText("__________________________________________________________________________________ ", 0xFF00FF00, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 290 - textSHIFT);

		        
    		}

    	}
    }
}
