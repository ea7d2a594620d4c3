/*
 * Holds the shared state of the GameFramework partial class as field declarations with their
 * starting values, and no methods. Instance fields cover menus, scoring, lighting, camera, timing
 * and developer flags. The static fields near the end hold one value for the whole type.
 */
namespace Sce.PlayStation.Framework {
using System;

using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.HighLevel.Model;


using Sce.PlayStation.Core.Audio;

    public partial class GameFramework : IDisposable {
        /// <summary>
        /// RELEASE_MODE starts true while the three DEVELOPER_MODE flags start false, so every new
        /// instance begins in that state until other code sets them.
        /// </summary>
        public bool RELEASE_MODE = true;
        public int runONCE = 0;
        public int cheatSTARTcredits = 0;
        /// <summary>
        /// 1e+06f is 1,000,000 stored as a float; cheat4score starts at 0, so the two begin
        /// 1,000,000 apart.
        /// </summary>
        public float cheat4scoreTarget = 1e+06f;
        public float cheat4score = 0f;
        public int cheatLEVELselect = 1;
        public int startLEVELcheat = 1;
        public int languageSELECT = 1;
        public int GAME_DIFFICULTY = 0;
        public int GAME_MODE = 0;
        public int textSHIFT = 40;
        public int textxx = 470;
        public bool activeZOOM = true;
        public int continueFUND = 0;
        public int continueBUDGET = 0;
        public int GAME_CONTINUE = 0;
        public int GAME_CONTINUE_LASTlevelPLAYED = 0;
        public bool instructions = false;
        public bool megademo = false;
        public float rgb12MEGADEMO_BUFFER = 0f;
        public float litCOL12MEGADEMO_BUFFER = 0f;
        public bool fadeOUT = false;
        public bool fadeIN = false;
        public int showPLANETnum = 0;
        public float bgScMG = 70f;
        public float ZmovementMEGADEMO = 0f;
        public bool chainPLAY = false;
        /// <summary>
        /// Starts at -1, unlike menuSELECTOR and menuSELECTOR2, which start at 0.
        /// </summary>
        public int playSELECTOR = -1;
        public bool infoPAGE = false;
        public int menuSELECTOR2 = 0;
        public int SYSTEM_DETECT = 0;
        public float aspectRATIOstart = 1f;
        public int AUTOMATED_DISPOSE_SET = 0;
        public int CURRENT_LEVEL = 1;
        public bool TOOGLE_VIDEO_SETUP_SCR = true;
        /// <summary>
        /// This instance initializer reads the static MAXagressivityMETER, so a new instance copies
        /// whatever value the static holds at construction, 25 unless code changed it first. Later
        /// changes to the static do not update this field.
        /// </summary>
        public float agressivityMETER = MAXagressivityMETER;
        public bool playerWON = false;
        public bool VIDEO_SETTINGS = false;
        public float litAmbientVAR = 1f;

        public float rgbMAX12 = 1.1f;
        public float rgbMAX3 = 1.5f;
        public float rgb12 = 0f;
        public float rgb3 = 0f;

        public float litCOL12 = 0.2f;
        public float litCOL3 = 0.8f;

        public float light_spread = 0.8f;
        public float light3posY = 2f;
        public float lightAngleZ_3PV = -9f;
        public float lightAngleZ_1PV = -1f;
        public float light3posY_3PV = -7f;
        public float light3posY_1PV = 1f;
        public int source3 = 2;

        public bool render_background = true;//startup up var

        public float eye_level_1 = 0.3f;
        public float eye_level_2 = 1f;
        public float view_angle_FPV = 85f;

        public int INPUTselect=0;
        /// <summary>
        /// Two fields share this line. gameoverVOLUME is a double, unlike the float values around
        /// it, so storing it in a float needs an explicit cast.
        /// </summary>
        public double gameoverVOLUME = 0; public int totalSHOOTS_FIRED = 0;
        /// <summary>
        /// The shot, hit and score counters all start at zero.
        /// </summary>
        public int totalSHOOTS_HITS = 0;
        public int levelSHOOTS_FIRED = 0;
        public int levelSHOOTS_HITS = 0;
        public int levelSCORE = 0;
        public int totalSCORE = 0;
        public int HIGH_SCORE = 0;

public bool screenEXTENDED = false;
        public float alienZ = 0;
public float bgYY = 550;


public float x1x = 0;
        public float z1z = -1000;
        public float y1y = -1100;

        public float p1x = 0;
        public float p1z = -1000;
        public float p1y = 0;


        public float p1counter = -2.1f;

        public float faceZ = -10000f;
        public float faceS = 0f;
        public float shaker1 = 0f;
        /// <summary>
        /// Has no initializer, so it takes the C# default of 0f, the same value its neighbours are
        /// given explicitly.
        /// </summary>
        public float evvetiaScale;
        public float shaker2 = 0f;

        public int eventcounter = 100;

        public float coderionScale = 0f;
        public float cosmosScale = 0f;
        public float cosmosZpos = 0f;


        public float title1counter = -2.8f;
        public float title2counter = -3.14f;
        public float gameover1counter = 0f;
        public float gameover2counter = 0f;
        public float gameover3counter = 0f;

        public float zoomer = 20f;

        public int menu1var = 0;
        public int menuSELECTOR = 0;
        public float menuFLASH = 1f;
        public float menuFLASH2 = 0f;

        public bool DEVELOPER_MODE = false;

        public bool DEVELOPER_MODE2 = false;
        public bool DEVELOPER_MODE3 = false;

        public int DEV_M2_update = 0;
        public int DEV_M2_render = 0;


public float gameMANAGER = 0;
public bool loaderGAME = false;



public float earthR = 31f;
public float alienR=0f;

        /// <summary>
        /// Protected rather than public, so only GameFramework and its subclasses can reach it.
        /// </summary>
        protected bool loop = true;
        /// <summary>
        /// These are three parallel arrays of length three, with valid indices 0 to 2. Their
        /// elements start at 0 and 0f, and index 3 throws IndexOutOfRangeException.
        /// </summary>
        public int[] time = new int[3];
        public int[] preTime = new int[3];
        public float[] timePercent = new float[3];

        /// <summary>
        /// Private static, so it holds one value for the whole type and is readable in every
        /// partial part of GameFramework but nowhere else.
        /// </summary>
        private static bool isFileExist = false;
        /// <summary>
        /// From here down the fields are static. A change made through one GameFramework instance
        /// is seen by all of them, and these values are not reset when a new instance is
        /// constructed.
        /// </summary>
        public static float MAXagressivityMETER = 25f;
        public static float colorR = 0f;
        public static float cameraAngleX = 0f;
        public static float cameraAngleY = 0f;
        public static float cameraAngleZ = 5f;
        public static float cameraFineVar1 = 15f;
        public static float cameraFineVar2 = 0.01f;
        public static int VIEW_startX = 0;
        public static int VIEW_startY = 1;
        public static int VIEW_endX = 14;
        public static int VIEW_endY = 11;
        public static float VIEW_angle = 45f;
        public static int VIEW_MODE = 3;

}
}
