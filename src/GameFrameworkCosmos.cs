using System.Collections.Generic;
using System.Linq;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;

namespace Sce.PlayStation.Framework
{
	public partial class GameFrameworkCosmos : GameFramework
	{
		//List of variables
		public int read; //Variable for reading from global variable "n"
		public float task_distance;
		public int totalTONAGEpass;
		public int ASTRminSIZE;
		public int ASTRmaxSIZE;
		public int activeENMcounter; //number of active enemies
		public float plySHOTfrequency;
		public int carrierBOMBnumber; //number of shots to kill carrier
		float OPTI_FX_global;
		float OPTI_FY_global;
		
		// Idle color picking
		public uint EcolorUNIT;
		
		// Input Analog Cos
		public float inputAnalogLeftX;
		public float inputAnalogLeftY;
		public float inputAnalogRightX;
		public float inputAnalogRightY;
		
		public float plyPUSHx;
		public float plyPUSHy;
		public float plyPUSHangle;
		public float plyPUSHspeed;
		public float VIEW_angle_buffer2;
		public float cameraFineVar2_buffer2;
		public float cameraFineVar1_buffer2;
		public float view_modeADJ2_buffer;
		public float bgZ_buffer; //z depth Cos
		public float bgSc_buffer; //BG Scale
		
		// OPTIMIZATION MAGNITUDO
		// Camera optimization-MAP distance calculation initialization
		public float mapX; //anchor values MAP
		/// <summary>
		/// Pairs with mapX as the local map anchor; mapGLOBALx/mapGLOBALy hold the global anchor,
		/// so the two pairs must be updated together when the map moves.
		/// </summary>
		public float mapY;
		public float mapGLOBALx; //anchor values MAP
		public float mapGLOBALy;
		public float mapSELECTfx; //view selection float variable for optimization
		
		// Particles
		public float particINIx; // For particle movement
		public float particINIy;
		public float particSIZE; // For different particle sizes
		public float particTYPE; 
		public float particSTEP;
		public float particAGE;
		public float particROTATION;	
		public int particleRENDER; //established in order to let do the calculation of plots (just one time)
		float VPangleP1;
		float VPangle12;
		float VPangleP3;
		float VPangle34;
		float VPangleP2;
		float VPangle23;
		float VPangleP4;
		float VPangle41;

		
		//ALIEN SHOTS initialization
		public float enmfS;

		//ALBaseRADAR radar initialization
		public float RENDER_ALBASE_X;
		public float RENDER_ALBASE_Y;
		public bool RENDER_ALBASE_FL;
		
		//ALBase render
	    public int RENDER_ALBradar_X;
		/// <summary>
		/// Integer radar positions, kept apart from the float base positions RENDER_ALBASE_X/Y; the
		/// flag marks whether the radar mark is drawn.
		/// </summary>
		public int RENDER_ALBradar_Y;
		public bool RENDER_ALBradar_FL;

		//Alien SHOOTING initialization
		public int alienSHXlevel;
		public int alienSHYlevel;
		
		//HYPERMOVE CARRIER
		public float hmSHX;
		public float hmSHY;
		/// <summary>
		/// Integer array indices paired with the float positions hmSHX and hmSHY above.
		/// </summary>
		public int hmSHX_ARRAY;
		public int hmSHY_ARRAY;
		
		//HMBase RADAR radar initialization
		public float RENDER_HMBASE_X;
		public float RENDER_HMBASE_Y;
		public bool RENDER_HMBASE_FL;
		
		//HMBase render
		public int RENDER_HMBradar_X;
		public int RENDER_HMBradar_Y;
		public bool RENDER_HMBradar_FL;
		
		
		/// <summary>
		/// Overrides only to call the base framework startup; any extra state setup for this class
		/// belongs after the base call so framework resources exist first.
		/// </summary>
		public override void Initialize()
		{
			base.Initialize();
		}
	}
}
