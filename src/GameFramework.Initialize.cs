using System;
using System.IO;
using System.Text;
using System.Diagnostics;

using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Audio;



using Osc = Sce.PlayStation.HighLevel.Model;




using Sce.PlayStation.HighLevel.Model;



namespace Sce.PlayStation.Framework
{
	public partial class GameFramework : IDisposable
	{
        public virtual void Initialize()
        {
            System.Console.WriteLine("Initialize...");
            // start timer
            stopwatch = new System.Diagnostics.Stopwatch();
            // Only this stopwatch starts running now; stopwatchGAME stays stopped until the title
            // music is loaded.
            stopwatch.Start();

            stopwatchGAME = new System.Diagnostics.Stopwatch();

            // Create a Graphics Context
            graphics = new GraphicsContext();

            // Create a model program
            program = new BasicProgram();

            // Set up the clear color
            graphics.SetClearColor(colorR, colorR, colorR, colorR);
            graphics.Clear();


            // Create a perspective projection matrix

            Matrix4 projection = Matrix4.Perspective(FMath.Radians(VIEW_angle), graphics.Screen.AspectRatio, 1.0f, 100000.0f);

            // Eye, target and up are all zero, so this view matrix is not a usable camera and has
            // to be replaced before a scene is drawn.
            Matrix4 view = Matrix4.LookAt(new Vector3(0, 0, 0), new Vector3(0, 0, 0), new Vector3(0, 0, 0));

            // Normalized to length 1: (10, 0, -10) becomes about (0.707, 0, -0.707).
            Vector3 lightDirection = (new Vector3(10.0f, -0.0f, -10.0f)).Normalize();

            BasicParameters parameters = program.Parameters;

            parameters.Enable(BasicEnableMode.Lighting, true);
            parameters.SetViewMatrix(ref view);
            parameters.SetLightCount(1);
            parameters.SetLightDirection(0, ref lightDirection);
            parameters.SetProjectionMatrix(ref projection);

            graphics.SetViewport(0, 0, graphics.Screen.Width, graphics.Screen.Height);

            graphics.Enable(EnableMode.Blend);

            // Culling is turned off, so the back-face and counter-clockwise setting that follows
            // has no effect until CullFace is enabled again.
            graphics.Disable(EnableMode.CullFace);
            graphics.SetCullFace(CullFaceMode.Back, CullFaceDirection.Ccw);

            graphics.Enable(EnableMode.DepthTest);
            graphics.SetDepthFunc(DepthFuncMode.LEqual, true);

            // Standard alpha blending: the result is src*alpha + dst*(1-alpha). Blending was
            // already enabled above.
            graphics.SetBlendFunc(BlendFuncMode.Add, BlendFuncFactor.SrcAlpha, BlendFuncFactor.OneMinusSrcAlpha);



            // Called after the context and render state are set up, since it takes the graphics
            // context.
            SampleDraw.Init(graphics);

            // Hardware is picked by screen height alone: exactly 544 selects code 0 with default
            // input, taller selects 1, shorter selects 2. The last two both use input mode 4. The
            // three tests cover every height, so exactly one branch runs.
            int HEIGHT_analysis = graphics.Screen.Height;
            if (HEIGHT_analysis == 544)
            {
                SYSTEM_DETECT = 0;
                INPUTselect = 0;//seleccionar inputs por default por hardawre
                activeZOOM = false;
            }
            if (HEIGHT_analysis > 544)
            {
                SYSTEM_DETECT = 1;
                INPUTselect = 4;//activar inputs de devkit o TestKit (side cam control)
                activeZOOM = false;
            }
            if (HEIGHT_analysis < 544)
            {
                SYSTEM_DETECT = 2;
                INPUTselect = 4;//activar inputs de devkit o TestKit (side cam control)
                activeZOOM = false;
            }





            System.Console.WriteLine("LOADING CHEAT SCORE...");
            isFileExist = System.IO.File.Exists(cheat4score_FILE);

            if (System.IO.File.Exists(cheat4score_FILE))
            {
                using (System.IO.FileStream fs = System.IO.File.Open(cheat4score_FILE, System.IO.FileMode.Open))
                {

                    // File.Open returns a stream or throws, so this test is always true. If it
                    // were false, inputData would still hold the previous file's bytes and they
                    // would be parsed again.
                    if (fs != null)
                    {
                        // open stream to file for read/write
                        // determine byte count in file
                        long inSizeBytes = fs.Length;
                        // allocate enough space to hold the text
                        inputData = new byte[inSizeBytes];
                        // Transfer bytes from file to buffer
                        fs.Read(inputData, 0, (int)inSizeBytes);
                        inputDataSize = ((int)inSizeBytes);

                        fs.Close();

                    }
                    // Every setting file is read as UTF-16 little-endian text, matching
                    // Encoding.Unicode on the write side. An ASCII file would decode to wrong
                    // characters and fail to parse.
                    string recoveredSTR = System.Text.Encoding.Unicode.GetString(inputData);
                    // TryParse fails on empty or damaged text, such as a rewrite cut short, and
                    // each setting below then keeps its current value.
                    cheat4score = int.TryParse(recoveredSTR, out int stored) ? stored : cheat4score;
                    System.Console.WriteLine((String.Format("RECOVERED CHEAT SCORE = {0,6:N}" + "\t\t", cheat4score)));
                }
            }

            System.Console.WriteLine("LOADING HIGHIEST COMPLETED LEVEL...");
            isFileExist = System.IO.File.Exists(startLEVELcheat_FILE);
            if (System.IO.File.Exists(startLEVELcheat_FILE))
            {
                using (System.IO.FileStream fs = System.IO.File.Open(startLEVELcheat_FILE, System.IO.FileMode.Open))
                {

                    if (fs != null)
                    {
                        // open stream to file for read/write
                        // determine byte count in file
                        long inSizeBytes = fs.Length;
                        // allocate enough space to hold the text
                        inputData = new byte[inSizeBytes];
                        // Transfer bytes from file to buffer
                        fs.Read(inputData, 0, (int)inSizeBytes);
                        inputDataSize = ((int)inSizeBytes);

                        fs.Close();

                    }
                    string recoveredSTR = System.Text.Encoding.Unicode.GetString(inputData);
                    startLEVELcheat = int.TryParse(recoveredSTR, out int stored) ? stored : startLEVELcheat;
                    System.Console.WriteLine((String.Format("RECOVERED HIGHIEST COMPLETED LEVEL = {0,6:N}" + "\t\t", startLEVELcheat)));

                    // This check only sees a cheat4score loaded above, so the cheat score file
                    // must be read before this block. The first-run bonus further down is added
                    // later and does not count toward this check on that run.
                    if (cheat4score >= cheat4scoreTarget)
                    {
                        // cheatLEVELselect is set only when the score threshold is reached;
                        // otherwise it keeps whatever value it already had.
                        cheatLEVELselect = startLEVELcheat;
                    }
                }
            }

            System.Console.WriteLine("LOADING LANGUAGE SELECTION...");
            isFileExist = System.IO.File.Exists(language_selector_FILE);
            if (System.IO.File.Exists(language_selector_FILE))
            {
                using (System.IO.FileStream fs = System.IO.File.Open(language_selector_FILE, System.IO.FileMode.Open))
                {

                    if (fs != null)
                    {
                        // open stream to file for read/write
                        // determine byte count in file
                        long inSizeBytes = fs.Length;
                        // allocate enough space to hold the text
                        inputData = new byte[inSizeBytes];
                        // Transfer bytes from file to buffer
                        fs.Read(inputData, 0, (int)inSizeBytes);
                        inputDataSize = ((int)inSizeBytes);

                        fs.Close();

                    }
                    string recoveredSTR = System.Text.Encoding.Unicode.GetString(inputData);
                    languageSELECT = int.TryParse(recoveredSTR, out int stored) ? stored : languageSELECT;
                    System.Console.WriteLine((String.Format("RECOVERED LANGUAGE SELECTION = {0,6:N}" + "\t\t", languageSELECT)));
                }
            }

            //LOADING HIGH SCORE

            System.Console.WriteLine("LOADING HIGH SCORE...");
            isFileExist = System.IO.File.Exists(HIGHSCORE_FILE);
            if (System.IO.File.Exists(HIGHSCORE_FILE))
            {
                using (System.IO.FileStream fs = System.IO.File.Open(HIGHSCORE_FILE, System.IO.FileMode.Open))
                {

                    if (fs != null)
                    {
                        // open stream to file for read/write
                        // determine byte count in file
                        long inSizeBytes = fs.Length;
                        // allocate enough space to hold the text
                        inputData = new byte[inSizeBytes];
                        // Transfer bytes from file to buffer
                        fs.Read(inputData, 0, (int)inSizeBytes);
                        inputDataSize = ((int)inSizeBytes);

                        fs.Close();

                    }
                    string recoveredSTR = System.Text.Encoding.Unicode.GetString(inputData);
                    HIGH_SCORE = int.TryParse(recoveredSTR, out int stored) ? stored : HIGH_SCORE;
                    System.Console.WriteLine((String.Format("RECOVERED HIGH SCORE = {0,6:N}" + "\t\t", HIGH_SCORE)));
                }
            }








            //LOADING runONCE FUSE CHECK
            System.Console.WriteLine("LOADING runONCE FUSE CHECK...");
            isFileExist = System.IO.File.Exists(runONCE_FILE);
            if (System.IO.File.Exists(runONCE_FILE))
            {
                using (System.IO.FileStream fs = System.IO.File.Open(runONCE_FILE, System.IO.FileMode.Open))
                {

                    if (fs != null)
                    {
                        // open stream to file for read/write
                        // determine byte count in file
                        long inSizeBytes = fs.Length;
                        // allocate enough space to hold the text
                        inputData = new byte[inSizeBytes];
                        // Transfer bytes from file to buffer
                        fs.Read(inputData, 0, (int)inSizeBytes);
                        inputDataSize = ((int)inSizeBytes);

                        fs.Close();

                    }
                    string recoveredSTR = System.Text.Encoding.Unicode.GetString(inputData);
                    runONCE = int.TryParse(recoveredSTR, out int stored) ? stored : runONCE;
                    System.Console.WriteLine((String.Format("RECOVERED runONCE = {0,6:N}" + "\t\t", runONCE)));
                }
            }

            // A runONCE of 0 means no fuse file was read or it held 0. On that run the loaded
            // HIGH_SCORE is added to cheat4score, and runONCE becomes HIGH_SCORE + 1, which is at
            // least 1 whenever HIGH_SCORE is not negative, so this branch does not repeat on later
            // runs.
            if (runONCE == 0)
            {
                cheat4score = cheat4score + HIGH_SCORE;//cheat for the first time game runs... this is to give some display value as SCORE
                // The stored value is not a plain flag: it depends on HIGH_SCORE at first run. For
                // example, HIGH_SCORE 250 writes "251" to the fuse file.
                runONCE = HIGH_SCORE + 1;
                System.Console.WriteLine("FUSE BURNED OK: CHEAT MODE INICIATED!");
            }

            //save new FUSE BURNED TAR
            string testSTR4 = runONCE.ToString();
            // encode string as byte array (C# and .NET builtin libraries take care of encoding)
            byte[] tempBuf4 = System.Text.Encoding.Unicode.GetBytes(testSTR4);
            // allocate a data storage buffer
            inputData = new byte[tempBuf4.Length];
            // make copy into data storage area
            for (int i = 0; i < tempBuf4.Length; i++)
            {
                inputData[i] = tempBuf4[i];

            }

            inputDataSize = tempBuf4.Length;

            //WRITING FILE

            if (inputDataSize > 0)
            {
                // FileMode.Create truncates any existing file, and the same value is written back
                // on every start, so the fuse file always ends up holding the current runONCE text
                // in UTF-16.
                using (System.IO.FileStream fs = System.IO.File.Open(runONCE_FILE, System.IO.FileMode.Create))
                {
                    // If the open succeeded, 
                    fs.SetLength(inputDataSize);
                    fs.Write(inputData, 0, inputDataSize);

                    fs.Close();
                    isFileExist = true;
                }
            }

            System.Console.WriteLine("runONCE FUSE BURNED!!!");

            //LOADING INPUTselect
            System.Console.WriteLine("LOADING INPUTselect...");
            // Loaded after the screen-size check, so a saved INPUTselect overrides the hardware
            // default chosen above.
            isFileExist = System.IO.File.Exists(INPUTselect_FILE);
            if (System.IO.File.Exists(INPUTselect_FILE))
            {
                using (System.IO.FileStream fs = System.IO.File.Open(INPUTselect_FILE, System.IO.FileMode.Open))
                {

                    if (fs != null)
                    {
                        // open stream to file for read/write
                        // determine byte count in file
                        long inSizeBytes = fs.Length;
                        // allocate enough space to hold the text
                        inputData = new byte[inSizeBytes];
                        // Transfer bytes from file to buffer
                        fs.Read(inputData, 0, (int)inSizeBytes);
                        inputDataSize = ((int)inSizeBytes);

                        fs.Close();

                    }
                    string recoveredSTR = System.Text.Encoding.Unicode.GetString(inputData);
                    INPUTselect = int.TryParse(recoveredSTR, out int stored) ? stored : INPUTselect;
                    System.Console.WriteLine((String.Format("RECOVERED INPUTselect = {0,6:N}" + "\t\t", INPUTselect)));
                }
            }


            System.Console.WriteLine("LOADING VIDEO SETTINGS (PER VARIABLE)...");
            isFileExist = System.IO.File.Exists(litAmbientVAR_FILE);
            if (System.IO.File.Exists(litAmbientVAR_FILE))
            {
                using (System.IO.FileStream fs = System.IO.File.Open(litAmbientVAR_FILE, System.IO.FileMode.Open))
                {

                    if (fs != null)
                    {
                        // open stream to file for read/write
                        // determine byte count in file
                        long inSizeBytes = fs.Length;
                        // allocate enough space to hold the text
                        inputData = new byte[inSizeBytes];
                        // Transfer bytes from file to buffer
                        fs.Read(inputData, 0, (int)inSizeBytes);
                        inputDataSize = ((int)inSizeBytes);

                        fs.Close();

                    }
                    string recoveredSTR = System.Text.Encoding.Unicode.GetString(inputData);
                    litAmbientVAR = double.TryParse(recoveredSTR, out double stored) ? (float)stored : litAmbientVAR;
                    System.Console.WriteLine((String.Format("LOADED litAmbientVAR = {0,6:N}" + "\t\t", litAmbientVAR)));
                }
            }

            isFileExist = System.IO.File.Exists(rgbMAX12_FILE);
            if (System.IO.File.Exists(rgbMAX12_FILE))
            {
                using (System.IO.FileStream fs = System.IO.File.Open(rgbMAX12_FILE, System.IO.FileMode.Open))
                {

                    if (fs != null)
                    {
                        // open stream to file for read/write
                        // determine byte count in file
                        long inSizeBytes = fs.Length;
                        // allocate enough space to hold the text
                        inputData = new byte[inSizeBytes];
                        // Transfer bytes from file to buffer
                        fs.Read(inputData, 0, (int)inSizeBytes);
                        inputDataSize = ((int)inSizeBytes);

                        fs.Close();

                    }
                    string recoveredSTR = System.Text.Encoding.Unicode.GetString(inputData);
                    rgbMAX12 = double.TryParse(recoveredSTR, out double stored) ? (float)stored : rgbMAX12;
                    System.Console.WriteLine((String.Format("LOADED rgbMAX12 = {0,6:N}" + "\t\t", rgbMAX12)));
                }
            }

            isFileExist = System.IO.File.Exists(rgbMAX3_FILE);
            if (System.IO.File.Exists(rgbMAX3_FILE))
            {
                using (System.IO.FileStream fs = System.IO.File.Open(rgbMAX3_FILE, System.IO.FileMode.Open))
                {

                    if (fs != null)
                    {
                        // open stream to file for read/write
                        // determine byte count in file
                        long inSizeBytes = fs.Length;
                        // allocate enough space to hold the text
                        inputData = new byte[inSizeBytes];
                        // Transfer bytes from file to buffer
                        fs.Read(inputData, 0, (int)inSizeBytes);
                        inputDataSize = ((int)inSizeBytes);

                        fs.Close();

                    }
                    string recoveredSTR = System.Text.Encoding.Unicode.GetString(inputData);
                    rgbMAX3 = double.TryParse(recoveredSTR, out double stored) ? (float)stored : rgbMAX3;
                    System.Console.WriteLine((String.Format("LOADED rgbMAX3 = {0,6:N}" + "\t\t", rgbMAX3)));
                }
            }



            isFileExist = System.IO.File.Exists(rgb12_FILE);
            if (System.IO.File.Exists(rgb12_FILE))
            {
                using (System.IO.FileStream fs = System.IO.File.Open(rgb12_FILE, System.IO.FileMode.Open))
                {

                    if (fs != null)
                    {
                        // open stream to file for read/write
                        // determine byte count in file
                        long inSizeBytes = fs.Length;
                        // allocate enough space to hold the text
                        inputData = new byte[inSizeBytes];
                        // Transfer bytes from file to buffer
                        fs.Read(inputData, 0, (int)inSizeBytes);
                        inputDataSize = ((int)inSizeBytes);

                        fs.Close();

                    }
                    string recoveredSTR = System.Text.Encoding.Unicode.GetString(inputData);
                    rgb12 = double.TryParse(recoveredSTR, out double stored) ? (float)stored : rgb12;
                    System.Console.WriteLine((String.Format("LOADED rgb12 = {0,6:N}" + "\t\t", rgb12)));
                }
            }

            isFileExist = System.IO.File.Exists(rgb3_FILE);
            if (System.IO.File.Exists(rgb3_FILE))
            {
                using (System.IO.FileStream fs = System.IO.File.Open(rgb3_FILE, System.IO.FileMode.Open))
                {

                    if (fs != null)
                    {
                        // open stream to file for read/write
                        // determine byte count in file
                        long inSizeBytes = fs.Length;
                        // allocate enough space to hold the text
                        inputData = new byte[inSizeBytes];
                        // Transfer bytes from file to buffer
                        fs.Read(inputData, 0, (int)inSizeBytes);
                        inputDataSize = ((int)inSizeBytes);

                        fs.Close();

                    }
                    string recoveredSTR = System.Text.Encoding.Unicode.GetString(inputData);
                    rgb3 = double.TryParse(recoveredSTR, out double stored) ? (float)stored : rgb3;
                    System.Console.WriteLine((String.Format("LOADED rgb3 = {0,6:N}" + "\t\t", rgb3)));
                }
            }





            isFileExist = System.IO.File.Exists(litCOL12_FILE);
            if (System.IO.File.Exists(litCOL12_FILE))
            {
                using (System.IO.FileStream fs = System.IO.File.Open(litCOL12_FILE, System.IO.FileMode.Open))
                {

                    if (fs != null)
                    {
                        // open stream to file for read/write
                        // determine byte count in file
                        long inSizeBytes = fs.Length;
                        // allocate enough space to hold the text
                        inputData = new byte[inSizeBytes];
                        // Transfer bytes from file to buffer
                        fs.Read(inputData, 0, (int)inSizeBytes);
                        inputDataSize = ((int)inSizeBytes);

                        fs.Close();

                    }
                    string recoveredSTR = System.Text.Encoding.Unicode.GetString(inputData);
                    litCOL12 = double.TryParse(recoveredSTR, out double stored) ? (float)stored : litCOL12;
                    System.Console.WriteLine((String.Format("LOADED litCOL12 = {0,6:N}" + "\t\t", litCOL12)));
                }
            }

            isFileExist = System.IO.File.Exists(litCOL3_FILE);
            if (System.IO.File.Exists(litCOL3_FILE))
            {
                using (System.IO.FileStream fs = System.IO.File.Open(litCOL3_FILE, System.IO.FileMode.Open))
                {

                    if (fs != null)
                    {
                        // open stream to file for read/write
                        // determine byte count in file
                        long inSizeBytes = fs.Length;
                        // allocate enough space to hold the text
                        inputData = new byte[inSizeBytes];
                        // Transfer bytes from file to buffer
                        fs.Read(inputData, 0, (int)inSizeBytes);
                        inputDataSize = ((int)inSizeBytes);

                        fs.Close();

                    }
                    string recoveredSTR = System.Text.Encoding.Unicode.GetString(inputData);
                    litCOL3 = double.TryParse(recoveredSTR, out double stored) ? (float)stored : litCOL3;
                    System.Console.WriteLine((String.Format("LOADED litCOL3 = {0,6:N}" + "\t\t", litCOL3)));
                }
            }



            isFileExist = System.IO.File.Exists(light_spread_FILE);
            if (System.IO.File.Exists(light_spread_FILE))
            {
                using (System.IO.FileStream fs = System.IO.File.Open(light_spread_FILE, System.IO.FileMode.Open))
                {

                    if (fs != null)
                    {
                        // open stream to file for read/write
                        // determine byte count in file
                        long inSizeBytes = fs.Length;
                        // allocate enough space to hold the text
                        inputData = new byte[inSizeBytes];
                        // Transfer bytes from file to buffer
                        fs.Read(inputData, 0, (int)inSizeBytes);
                        inputDataSize = ((int)inSizeBytes);

                        fs.Close();

                    }
                    string recoveredSTR = System.Text.Encoding.Unicode.GetString(inputData);
                    light_spread = double.TryParse(recoveredSTR, out double stored) ? (float)stored : light_spread;
                    System.Console.WriteLine((String.Format("LOADED light_spread = {0,6:N}" + "\t\t", light_spread)));
                }
            }

            isFileExist = System.IO.File.Exists(light3posY_FILE);
            if (System.IO.File.Exists(light3posY_FILE))
            {
                using (System.IO.FileStream fs = System.IO.File.Open(light3posY_FILE, System.IO.FileMode.Open))
                {

                    if (fs != null)
                    {
                        // open stream to file for read/write
                        // determine byte count in file
                        long inSizeBytes = fs.Length;
                        // allocate enough space to hold the text
                        inputData = new byte[inSizeBytes];
                        // Transfer bytes from file to buffer
                        fs.Read(inputData, 0, (int)inSizeBytes);
                        inputDataSize = ((int)inSizeBytes);

                        fs.Close();

                    }
                    string recoveredSTR = System.Text.Encoding.Unicode.GetString(inputData);
                    light3posY = double.TryParse(recoveredSTR, out double stored) ? (float)stored : light3posY;
                    System.Console.WriteLine((String.Format("LOADED light3posY = {0,6:N}" + "\t\t", light3posY)));
                }
            }



            isFileExist = System.IO.File.Exists(lightAngleZ_3PV_FILE);
            if (System.IO.File.Exists(lightAngleZ_3PV_FILE))
            {
                using (System.IO.FileStream fs = System.IO.File.Open(lightAngleZ_3PV_FILE, System.IO.FileMode.Open))
                {

                    if (fs != null)
                    {
                        // open stream to file for read/write
                        // determine byte count in file
                        long inSizeBytes = fs.Length;
                        // allocate enough space to hold the text
                        inputData = new byte[inSizeBytes];
                        // Transfer bytes from file to buffer
                        fs.Read(inputData, 0, (int)inSizeBytes);
                        inputDataSize = ((int)inSizeBytes);

                        fs.Close();

                    }
                    string recoveredSTR = System.Text.Encoding.Unicode.GetString(inputData);
                    lightAngleZ_3PV = double.TryParse(recoveredSTR, out double stored) ? (float)stored : lightAngleZ_3PV;
                    System.Console.WriteLine((String.Format("LOADED lightAngleZ_3PV = {0,6:N}" + "\t\t", lightAngleZ_3PV)));
                }
            }

            isFileExist = System.IO.File.Exists(lightAngleZ_1PV_FILE);
            if (System.IO.File.Exists(lightAngleZ_1PV_FILE))
            {
                using (System.IO.FileStream fs = System.IO.File.Open(lightAngleZ_1PV_FILE, System.IO.FileMode.Open))
                {

                    if (fs != null)
                    {
                        // open stream to file for read/write
                        // determine byte count in file
                        long inSizeBytes = fs.Length;
                        // allocate enough space to hold the text
                        inputData = new byte[inSizeBytes];
                        // Transfer bytes from file to buffer
                        fs.Read(inputData, 0, (int)inSizeBytes);
                        inputDataSize = ((int)inSizeBytes);

                        fs.Close();

                    }
                    string recoveredSTR = System.Text.Encoding.Unicode.GetString(inputData);
                    lightAngleZ_1PV = double.TryParse(recoveredSTR, out double stored) ? (float)stored : lightAngleZ_1PV;
                    System.Console.WriteLine((String.Format("LOADED lightAngleZ_1PV = {0,6:N}" + "\t\t", lightAngleZ_1PV)));
                }
            }


            isFileExist = System.IO.File.Exists(light3posY_3PV_FILE);
            if (System.IO.File.Exists(light3posY_3PV_FILE))
            {
                using (System.IO.FileStream fs = System.IO.File.Open(light3posY_3PV_FILE, System.IO.FileMode.Open))
                {

                    if (fs != null)
                    {
                        // open stream to file for read/write
                        // determine byte count in file
                        long inSizeBytes = fs.Length;
                        // allocate enough space to hold the text
                        inputData = new byte[inSizeBytes];
                        // Transfer bytes from file to buffer
                        fs.Read(inputData, 0, (int)inSizeBytes);
                        inputDataSize = ((int)inSizeBytes);

                        fs.Close();

                    }
                    string recoveredSTR = System.Text.Encoding.Unicode.GetString(inputData);
                    light3posY_3PV = double.TryParse(recoveredSTR, out double stored) ? (float)stored : light3posY_3PV;
                    System.Console.WriteLine((String.Format("LOADED light3posY_3PV = {0,6:N}" + "\t\t", light3posY_3PV)));
                }
            }

            isFileExist = System.IO.File.Exists(light3posY_1PV_FILE);
            if (System.IO.File.Exists(light3posY_1PV_FILE))
            {
                using (System.IO.FileStream fs = System.IO.File.Open(light3posY_1PV_FILE, System.IO.FileMode.Open))
                {

                    if (fs != null)
                    {
                        // open stream to file for read/write
                        // determine byte count in file
                        long inSizeBytes = fs.Length;
                        // allocate enough space to hold the text
                        inputData = new byte[inSizeBytes];
                        // Transfer bytes from file to buffer
                        fs.Read(inputData, 0, (int)inSizeBytes);
                        inputDataSize = ((int)inSizeBytes);

                        fs.Close();

                    }
                    string recoveredSTR = System.Text.Encoding.Unicode.GetString(inputData);
                    light3posY_1PV = double.TryParse(recoveredSTR, out double stored) ? (float)stored : light3posY_1PV;
                    System.Console.WriteLine((String.Format("LOADED light3posY_1PV = {0,6:N}" + "\t\t", light3posY_1PV)));
                }
            }



            isFileExist = System.IO.File.Exists(source3_FILE);
            if (System.IO.File.Exists(source3_FILE))
            {
                using (System.IO.FileStream fs = System.IO.File.Open(source3_FILE, System.IO.FileMode.Open))
                {

                    if (fs != null)
                    {
                        // open stream to file for read/write
                        // determine byte count in file
                        long inSizeBytes = fs.Length;
                        // allocate enough space to hold the text
                        inputData = new byte[inSizeBytes];
                        // Transfer bytes from file to buffer
                        fs.Read(inputData, 0, (int)inSizeBytes);
                        inputDataSize = ((int)inSizeBytes);

                        fs.Close();

                    }
                    string recoveredSTR = System.Text.Encoding.Unicode.GetString(inputData);
                    source3 = int.TryParse(recoveredSTR, out int stored) ? stored : source3;
                    System.Console.WriteLine((String.Format("LOADED source3 = {0,6:N}" + "\t\t", source3)));
                }
            }









            isFileExist = System.IO.File.Exists(render_background_FILE);
            if (System.IO.File.Exists(render_background_FILE))
            {
                using (System.IO.FileStream fs = System.IO.File.Open(render_background_FILE, System.IO.FileMode.Open))
                {

                    if (fs != null)
                    {
                        // open stream to file for read/write
                        // determine byte count in file
                        long inSizeBytes = fs.Length;
                        // allocate enough space to hold the text
                        inputData = new byte[inSizeBytes];
                        // Transfer bytes from file to buffer
                        fs.Read(inputData, 0, (int)inSizeBytes);
                        inputDataSize = ((int)inSizeBytes);

                        fs.Close();

                    }
                    string recoveredSTR = System.Text.Encoding.Unicode.GetString(inputData);
                    // bool.TryParse accepts only "True" or "False" in any case, with
                    // surrounding spaces allowed.
                    render_background = bool.TryParse(recoveredSTR, out bool stored) ? stored : render_background;
                    System.Console.WriteLine((String.Format("LOADED render_background = {0,6:N}" + "\t\t", render_background)));
                }
            }






            isFileExist = System.IO.File.Exists(eye_level_1_FILE);
            if (System.IO.File.Exists(eye_level_1_FILE))
            {
                using (System.IO.FileStream fs = System.IO.File.Open(eye_level_1_FILE, System.IO.FileMode.Open))
                {

                    if (fs != null)
                    {
                        // open stream to file for read/write
                        // determine byte count in file
                        long inSizeBytes = fs.Length;
                        // allocate enough space to hold the text
                        inputData = new byte[inSizeBytes];
                        // Transfer bytes from file to buffer
                        fs.Read(inputData, 0, (int)inSizeBytes);
                        inputDataSize = ((int)inSizeBytes);

                        fs.Close();

                    }
                    string recoveredSTR = System.Text.Encoding.Unicode.GetString(inputData);
                    eye_level_1 = double.TryParse(recoveredSTR, out double stored) ? (float)stored : eye_level_1;
                    System.Console.WriteLine((String.Format("LOADED eye_level_1 = {0,6:N}" + "\t\t", eye_level_1)));
                }
            }








            isFileExist = System.IO.File.Exists(eye_level_2_FILE);
            if (System.IO.File.Exists(eye_level_2_FILE))
            {
                using (System.IO.FileStream fs = System.IO.File.Open(eye_level_2_FILE, System.IO.FileMode.Open))
                {

                    if (fs != null)
                    {
                        // open stream to file for read/write
                        // determine byte count in file
                        long inSizeBytes = fs.Length;
                        // allocate enough space to hold the text
                        inputData = new byte[inSizeBytes];
                        // Transfer bytes from file to buffer
                        fs.Read(inputData, 0, (int)inSizeBytes);
                        inputDataSize = ((int)inSizeBytes);

                        fs.Close();

                    }
                    string recoveredSTR = System.Text.Encoding.Unicode.GetString(inputData);
                    eye_level_2 = double.TryParse(recoveredSTR, out double stored) ? (float)stored : eye_level_2;
                    System.Console.WriteLine((String.Format("LOADED eye_level_2 = {0,6:N}" + "\t\t", eye_level_2)));
                }
            }



            isFileExist = System.IO.File.Exists(view_angle_FPV_FILE);
            if (System.IO.File.Exists(view_angle_FPV_FILE))
            {
                using (System.IO.FileStream fs = System.IO.File.Open(view_angle_FPV_FILE, System.IO.FileMode.Open))
                {

                    if (fs != null)
                    {
                        // open stream to file for read/write
                        // determine byte count in file
                        long inSizeBytes = fs.Length;
                        // allocate enough space to hold the text
                        inputData = new byte[inSizeBytes];
                        // Transfer bytes from file to buffer
                        fs.Read(inputData, 0, (int)inSizeBytes);
                        inputDataSize = ((int)inSizeBytes);

                        fs.Close();

                    }
                    string recoveredSTR = System.Text.Encoding.Unicode.GetString(inputData);
                    view_angle_FPV = double.TryParse(recoveredSTR, out double stored) ? (float)stored : view_angle_FPV;
                    System.Console.WriteLine((String.Format("LOADED view_angle_FPV = {0,6:N}" + "\t\t", view_angle_FPV)));
                }
            }




            // Whatever rgb12 and rgb3 files were loaded above are always overwritten here by the
            // max values, so those two reads have no lasting effect.
            rgb12 = rgbMAX12;
            rgb3 = rgbMAX3;

        }
		public void LOAD_GAMEOVER_MUSIC () {
			//LOAD MUSIC GAME OVER
			bgmPlayer.Dispose();		
			if (!playerWON){
				System.Console.WriteLine("LOADING... GAMEOVER MUSIC+MODELS(2)");
				bgm = new Bgm("/Application/Audio/gameover.mp3");
				System.Console.WriteLine("GAMEOVER MUSIC LOADED OK.");
				bgmPlayer = bgm.CreatePlayer();
				System.Console.WriteLine("GAMEOVER MUSIC PLAYER CREATED OK.");
				Gameover = new BasicModel ("/Application/Models_MDX/gameover.mdx",0);
				System.Console.WriteLine("Gameover.MDX loaded!!");
				Alienface = new BasicModel ("/Application/Models_MDX/alienface.mdx", 0);
				System.Console.WriteLine("Alienface loaded!!");
				

				// Both outcomes play once, with no loop, starting at volume 0. Alienface loads the
				// same model either way; only the music and Gameover model depend on playerWON.
				bgmPlayer.Loop = false;
				//start fade in
				System.Console.WriteLine("MUSIC FADE IN STARTED!");
				bgmPlayer.Volume = 0.0f;
				bgmPlayer.Play();
				System.Console.WriteLine("GAMEOVER LOADING COMPLETED!");
			} else {
				System.Console.WriteLine("LOADING... PLAYER WON -> IN GAMEOVER + MUSIC+MODELS(2)");
				bgm = new Bgm("/Application/Audio/gameover_success.mp3");
				System.Console.WriteLine("GAMEOVER_SUCCESS MUSIC LOADED OK.");
				bgmPlayer = bgm.CreatePlayer();
				System.Console.WriteLine("GAMEOVER_SUCCESS MUSIC PLAYER CREATED OK.");
				Gameover = new BasicModel ("/Application/Models_MDX/gameover_success.mdx",0);
				System.Console.WriteLine("GAMEOVER_SUCCESS.MDX loaded!!");
				Alienface = new BasicModel ("/Application/Models_MDX/alienface.mdx", 0);
				System.Console.WriteLine("Alienface loaded!!");
				bgmPlayer.Loop = false;
				//start fade in
				System.Console.WriteLine("MUSIC FADE IN STARTED!");
				bgmPlayer.Volume = 0.0f;
				bgmPlayer.Play();
				System.Console.WriteLine("GAMEOVER_SUCCESS LOADING COMPLETED!");
			}

			// Forces a collection after the old player and the previous models have been dropped,
			// to reclaim their memory before play continues.
			System.GC.Collect ();
		}
		public void LOAD_TITLE_MUSIC () {
			//LOAD MUSIC TITLE MAIN SCREEN
			System.Console.WriteLine("LOADING... TITLE SCREEN MUSIC");
			bgm = new Bgm("/Application/Audio/titlemusic.mp3");
			// Unlike the game-over path, this does not dispose an earlier bgmPlayer first, so any
			// previous player is just replaced.
			bgmPlayer = bgm.CreatePlayer();
			System.Console.WriteLine("TITLE SCREEN MUSIC PLAYER CREATED OK.");
			//Sound9 =Sound falldown.wav
			FallDown   = new Sound("/Application/Audio/falldown.wav");
			soundFallDown = FallDown.CreatePlayer();
			System.Console.WriteLine("Sound9 LOADED OK.");

			bgmPlayer.Loop = false;
			System.Console.WriteLine("TITLE SCREEN MUSIC LOADED OK.");
			//start fade in
			System.Console.WriteLine("MUSIC FADE IN STARTED!");
			bgmPlayer.Volume = 0.0f;
			bgmPlayer.Play();
			// Restarted from zero, so elapsed game time is measured from the moment the title
			// music starts.
			stopwatchGAME.Reset();
			stopwatchGAME.Start();
			// Menu and play selectors go back to their first entries each time the title screen
			// loads.
			menuSELECTOR2 = 0;
			playSELECTOR = 0;

			// The loop only sets Volume about two million times in a row without yielding, so it
			// blocks the caller and the volume ends at just under 1.0; nothing here waits between
			// steps, so whether a fade is heard depends on how the player applies rapid changes.
			for (double i = 0.0; i < 1.0; i+=0.0000005){//lenghten fade in delay...
				bgmPlayer.Volume = (float)i;
			}
		}
	}
}
