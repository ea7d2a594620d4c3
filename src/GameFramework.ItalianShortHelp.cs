using System;
#if ORBIS || MONO
#else
#endif


using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Audio;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;

using Sce.PlayStation.HighLevel.Model;



namespace Sce.PlayStation.Framework
{
	public partial class GameFramework: IDisposable
	{

public void italianSHORT ()
{
		if (showPLANETnum == 0 && SYSTEM_DETECT == 0)
		{
			SampleDraw.DrawText("\t\t\t                                                 Utilizzare D-PAD L/R                                                >>>", 0xFF0055FF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 285 - textSHIFT);
		}

		if (showPLANETnum == 0 && SYSTEM_DETECT == 1)
		{
			SampleDraw.DrawText("\t\t\t                                                 Utilizzare D-PAD L/R                                                >>>", 0xFF0055FF, graphics.Screen.Width/2 - textxx-30, graphics.Screen.Height/2 + 285 - textSHIFT +21);
		}

		if(SYSTEM_DETECT == 0){textSHIFT = 50; textxx = 440;}
		if(SYSTEM_DETECT == 1){textSHIFT = -47; textxx = 440;}

		if (showPLANETnum == 1)
		{
			SampleDraw.DrawText("                      Tutti i luoghi importanti sono dimensioni e colore sul RADAR.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
		}

		if (showPLANETnum == 2)
		{
			SampleDraw.DrawText("  Mentre è inserito alla BASE è possibile accedere a X-903 schermata degli aggiornamenti.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
		}

		if (showPLANETnum == 3)
		{
			SampleDraw.DrawText("         Proteggete il vostro HOMEBASE distribuendo BENI come le torrette e celle solari.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
		}

		if (showPLANETnum == 4)
		{
			SampleDraw.DrawText("         Distribuzione RISORSE schermo: tipo di risorsa e la posizione per la distribuzione.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
		}

		if (showPLANETnum == 5)
		{
			SampleDraw.DrawText("         Distribuite le celle solari si riserva il diritto di addebitare una HOMEBASE e torrette.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx-8, graphics.Screen.Height/2 + 260 - textSHIFT);
		}

		if (showPLANETnum == 6)
		{
			SampleDraw.DrawText("         Individuare ELEMENTO 115 e spingerlo rapidamente HOMEBASE per CREDITI!", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
		}

		if (showPLANETnum == 7)
		{
			SampleDraw.DrawText("                             ELEMENTO 115 vengono trasformate in CREDITI!", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
		}

		if (showPLANETnum == 8)
		{
			SampleDraw.DrawText("                                         CILINDRI per bloccare I NEMICI.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
		}

		if (showPLANETnum == 9)
		{
			SampleDraw.DrawText("                       Spingere BOMBA per ACCEDERE ALBERI chiamati 'PRESE'.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
		}

		if (showPLANETnum == 10)
		{
			SampleDraw.DrawText("Quando è abbastanza vicino BOMBA verrà automaticamente parco auto alla presa di corrente.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx-8, graphics.Screen.Height/2 + 260 - textSHIFT);
		}

		if (showPLANETnum == 11)
		{
			SampleDraw.DrawText("                             In alcuni livelli BASE NEMICA deve essere distrutto.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
		}

		if (showPLANETnum == 12)
		{
			SampleDraw.DrawText("                               SCUDO DEFLETTORE protegge BASE NEMICA.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
		}

		if (showPLANETnum == 13)
		{
			SampleDraw.DrawText("                        Quando vengono attivati i GENERATORI sono in rotazione.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
		}

		if (showPLANETnum == 14)
		{
			SampleDraw.DrawText("                 TUTTI I GENERATORI devono essere disattivati per il DEFLETTORE!", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
		}

		if (showPLANETnum == 15)
		{
			SampleDraw.DrawText("                 Distribuire la bomba a orologeria per infliggere danni al nemico BASE!", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
		}

		if (showPLANETnum == 16)
		{
			SampleDraw.DrawText("                     Utilizzare l'EMP a razzo per dirottare la MEDUSA DA DIPORTO.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
		}

		if (showPLANETnum == 17)
		{
			SampleDraw.DrawText("           Quando viene colpito: barra VERDE - hacking, ROSSI bar - MEDUSE difesa.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
		}

		if (showPLANETnum == 18)
		{
			SampleDraw.DrawText("          Una volta individuato, il MEDUSA può portano il carico utile per la distribuzione.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
		}

		if (showPLANETnum == 19)
		{
			SampleDraw.DrawText("                             All'uscita si può scegliere quale mestiere da pilota.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
		}

		if (showPLANETnum == 20)
		{
			SampleDraw.DrawText("                          Comando manuale installazione TORRETTA SENTINELLA.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
		}

		if (showPLANETnum == 21)
		{
			SampleDraw.DrawText("      Inserito MEDUSA può prendere ordini direttamente da giocatori nave(tenere square).", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
		}

		if (showPLANETnum == 22)
		{
			SampleDraw.DrawText("                  La MEDUSA ARTIGIANATO installazione della torretta SENTINELLA.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
		}

		if (showPLANETnum == 23)
		{
			SampleDraw.DrawText("        MENU DI PAUSA contiene MEDUSA CRAFT STATO compresi gli ordini in corso.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
		}

		if (showPLANETnum == 24)
		{
			SampleDraw.DrawText("  Disattivato Generatori consentirà la vostra base per essere rifornito (barra blu>barra rossa)", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
		}

		if (showPLANETnum == 25)
		{
			SampleDraw.DrawText("    Utilizzare D-PAD U/D per impostare AUTO RIFORNIMENTO e MEDUSA, dock alla base.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx-8, graphics.Screen.Height/2 + 260 - textSHIFT);
		}

		if (showPLANETnum == 26)
		{
			SampleDraw.DrawText("       TUTTE LE STAZIONI RADAR DEVONO ESSERE DISTRUTTE per completare il livello.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
		}

		if (showPLANETnum == 27)
		{
			SampleDraw.DrawText("   GRAVITÀ AMPLIFICATORI DOVREBBE ESSERE ELIMINATA IL PIÙ PRESTO POSSIBILE!", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
		}

		if (showPLANETnum == 28)
		{
			SampleDraw.DrawText("         Ogni 3° livello è un LIVELLO DI DIFESA BASE, impostare le difese rapidamente!", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 260 - textSHIFT);
		}

		if (showPLANETnum == 29)
		{
			int gbarcolor = 0;
			int gbarcolor1 = 1;
			int gbarcolor2 = 2;
			int gbarcolor3 = 3;

			int mainmenupolar = 14;
			textSHIFT = 70;
			menu1var = 230;
			textxx = 388;

			SampleDraw.FillRect(0x440000CC, graphics.Screen.Width/2 - menu1var*2, graphics.Screen.Height/2 - menu1var + gbarcolor, menu1var*4 , menu1var*2);
			SampleDraw.FillRect(0x22000000, graphics.Screen.Width/2 - menu1var*2 + gbarcolor1, graphics.Screen.Height/2 - menu1var + gbarcolor1 + gbarcolor, menu1var*4 - gbarcolor1*2, menu1var*2 - gbarcolor1*2);
			SampleDraw.FillRect(0x220000CC, graphics.Screen.Width/2 - menu1var*2 + gbarcolor2, graphics.Screen.Height/2 - menu1var + gbarcolor2 + gbarcolor, menu1var*4 - gbarcolor2*2, menu1var*2 - gbarcolor2*2);
			SampleDraw.FillRect(0x99000000, graphics.Screen.Width/2 - menu1var*2 + gbarcolor3, graphics.Screen.Height/2 - menu1var + gbarcolor3 + gbarcolor, menu1var*4 - gbarcolor3*2, menu1var*2 - gbarcolor3*2);

			textSHIFT=76;
			textxx = 425;
			SampleDraw.DrawText("Sommario:", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 - 130 - textSHIFT );
			SampleDraw.DrawText("-Il Radar è essenziale per completare i livelli, tutte le posizioni importanti sono contrassegnati!", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx-mainmenupolar, graphics.Screen.Height/2 - 90 - textSHIFT );
			SampleDraw.DrawText("-Torrette montate su rotaia sono alimentati dalla Homebase ed il loro consumo di corrente", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx-mainmenupolar, graphics.Screen.Height/2 - 70 - textSHIFT );
			SampleDraw.DrawText("  dipende da danni che possono arrecare.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx-mainmenupolar, graphics.Screen.Height/2 - 50 - textSHIFT );
			SampleDraw.DrawText("-Base del nemico deflettore può essere disattivato tenendo tutti Generatore Aste spento!.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx-mainmenupolar, graphics.Screen.Height/2 - 30 - textSHIFT );
			SampleDraw.DrawText("-Mantenere Generatore Aste off consentirà Medusa Craft miniera per l'accesso alle risorse.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx-mainmenupolar, graphics.Screen.Height/2 - 10 - textSHIFT );
			SampleDraw.DrawText("  Medusa verranno automaticamente spediti quando il giocatore si accumulano 50 punti", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx-mainmenupolar, graphics.Screen.Height/2 + 10 - textSHIFT );
			SampleDraw.DrawText("  (barra blu) sul nemico (barra rossa).", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx-mainmenupolar, graphics.Screen.Height/2 + 30 - textSHIFT );
			SampleDraw.DrawText("-Dirottato Medusa da diporto può prendere ordini - premere e tenere premuto QUADRATO", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx-mainmenupolar, graphics.Screen.Height/2 + 50 - textSHIFT );
			SampleDraw.DrawText("  quando disponibile.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx-mainmenupolar, graphics.Screen.Height/2 + 70 - textSHIFT );
			SampleDraw.DrawText("-Quando la distribuzione Sentry torrette con Medusa Craft solo punti di massa possono", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx-mainmenupolar, graphics.Screen.Height/2 + 90 - textSHIFT );
			SampleDraw.DrawText("  essere selezionati - area di sfondo sotto lettera 'M' in Meduse Craft barra di energia diventa", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx-mainmenupolar, graphics.Screen.Height/2 + 110 - textSHIFT );
			SampleDraw.DrawText("  verde o il menu per l'ordine non verrà visualizzato.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx-mainmenupolar, graphics.Screen.Height/2 + 130 - textSHIFT );
			SampleDraw.DrawText("-Medusa dell'artigianato si auto-rifornimento Sentry torrette quando si esauriscono le", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx-mainmenupolar, graphics.Screen.Height/2 + 150 - textSHIFT );
			SampleDraw.DrawText("  munizioni.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx-mainmenupolar, graphics.Screen.Height/2 + 170 - textSHIFT );
			SampleDraw.DrawText("-Se il livello contiene Generatore Aste e altri dispositivi, come nemico, i Radar Bomba prese o", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx-mainmenupolar, graphics.Screen.Height/2 + 190 - textSHIFT );
			SampleDraw.DrawText("  Gravità Amplificatori, questi devono essere trattati prima del nemico deflettore potrebbe", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx-mainmenupolar, graphics.Screen.Height/2 + 210 - textSHIFT );
			SampleDraw.DrawText("  essere disattivata!", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx-mainmenupolar, graphics.Screen.Height/2 + 230 - textSHIFT );
			SampleDraw.DrawText("-Una volta un'opzione o l'aggiornamento è disponibile, sarà affidato al livello successivo.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx-mainmenupolar, graphics.Screen.Height/2 + 250 - textSHIFT );
		}

		if (showPLANETnum == 30)
		{
			int gbarcolor = 0; 
			int gbarcolor1 = 1;
			int gbarcolor2 = 2;
			int gbarcolor3 = 3;

			textSHIFT = 80;
			menu1var = 230;
			textxx = 410;

			SampleDraw.FillRect(0x440000CC, graphics.Screen.Width/2 - menu1var*2, graphics.Screen.Height/2 - menu1var - 20 + gbarcolor, menu1var*4 , menu1var*2 + 40);
			SampleDraw.FillRect(0x22000000, graphics.Screen.Width/2 - menu1var*2 + gbarcolor1, graphics.Screen.Height/2 - menu1var - 20 + gbarcolor1 + gbarcolor, menu1var*4 - gbarcolor1*2, menu1var*2 - gbarcolor1*2 + 40);
			SampleDraw.FillRect(0x220000CC, graphics.Screen.Width/2 - menu1var*2 + gbarcolor2, graphics.Screen.Height/2 - menu1var - 20 + gbarcolor2 + gbarcolor, menu1var*4 - gbarcolor2*2, menu1var*2 - gbarcolor2*2 + 40);
			SampleDraw.FillRect(0x99000000, graphics.Screen.Width/2 - menu1var*2 + gbarcolor3, graphics.Screen.Height/2 - menu1var - 20 + gbarcolor3 + gbarcolor, menu1var*4 - gbarcolor3*2, menu1var*2 - gbarcolor3*2 + 40);

			SampleDraw.DrawText("I livelli degli obiettivi:", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 - 150 - textSHIFT );
			SampleDraw.DrawText("LIVELLO UNO: Distribuire 3 bombe a posizioni indicate sul radar.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 - 110 - textSHIFT );
			SampleDraw.DrawText("                    Tutti i nemici devono essere distrutte.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 - 90 - textSHIFT );
			SampleDraw.DrawText("LIVELLO DUE: Distruggere 2 Stazioni Radar, distribuire 1 Bomba.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 - 70 - textSHIFT );
			SampleDraw.DrawText("                    Tutti i nemici devono essere distrutte. ", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 - 50 - textSHIFT );
			SampleDraw.DrawText("LIVELLO TRE: Base livello di difesa.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 - 30 - textSHIFT );
			SampleDraw.DrawText("LIVELLO QUATTRO: Distruggi 2 Gravità Amplificatori e consegnare 2 Bombe.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 - 10 - textSHIFT );
			SampleDraw.DrawText("LIVELLO CINQUE: Controllo 2 Generatori, distruggere Base nemica.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 10 - textSHIFT );
			SampleDraw.DrawText("LIVELLO SEI: Base livello di difesa.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 30 - textSHIFT );
			SampleDraw.DrawText("LIVELLO SETTE: Distruggi 1 Amplificatore Gravity , 1 Radar e distribuire 1 Bomba.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 50 - textSHIFT );
			SampleDraw.DrawText("                    Controllo 2 Generatori, distruggere Base nemica.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 70 - textSHIFT );
			SampleDraw.DrawText("LIVELLO OTTO: Distruggere Gravità Amplificatore, offrono 4 Bombe.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 90 - textSHIFT );
			SampleDraw.DrawText("                    Controllo 3 Generatori, distruggere Base nemica.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 110 - textSHIFT );
			SampleDraw.DrawText("LIVELLO NOVE: Base livello di difesa.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 130 - textSHIFT);
			SampleDraw.DrawText("LIVELLO DIECI: LA VOSTRA ESPERIENZA VI POTRÀ AIUTARE QUI!", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 150 - textSHIFT);
			SampleDraw.DrawText("__________________________________________________________________________________", 0xFF00FF00, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 170 - textSHIFT);
			SampleDraw.DrawText("", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 190 - textSHIFT);
			SampleDraw.DrawText("                                   Grazie per aver acquistato il gioco.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 210 - textSHIFT );
			SampleDraw.DrawText("        Non esitare a contattarmi per eventuali problemi, domande o suggerimenti.", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 230 - textSHIFT );
			SampleDraw.DrawText("    Un sacco di duro lavoro è andato nella creazione di questo gioco e se vi piace e", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 250 - textSHIFT );
			SampleDraw.DrawText("    trovare un minuto di tempo libero, si prega. Grazie ancora per il vostro sostegno!", 0xFFFFFFFF, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 270 - textSHIFT );
			SampleDraw.DrawText("__________________________________________________________________________________ ", 0xFF00FF00, graphics.Screen.Width/2 - textxx, graphics.Screen.Height/2 + 290 - textSHIFT);
		}

}


	}
}
