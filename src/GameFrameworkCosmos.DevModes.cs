/*
 * Provides debug overlays and the launch logic for the Medusa craft, as members of the framework
 * partial class that share its level grids, pad state and asset arrays. TESTING_TESTING works as a
 * map editor: it finds the grid cell under pX/pY, stamps a block type into level, energy_level,
 * enemy_level and level_topography, and prints what that cell holds. DEV_MODE_3 runs that stamp
 * table in reverse, dumping layer 0 of level to the console as rows of block numbers. DEV_MODE_2
 * and DEV_MODE_3 both draw object counters and then zero three of them. MEDUSA_AUTO_LUNCHER turns
 * the chosen autopilot destination into a target, a move type and a charge for the hacked enemy
 * slot, and tracks whether the launch slots above plyMaxASSET are full.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Input;

namespace Sce.PlayStation.Framework
{
    /// <summary>
    /// Developer overlays and craft ordering for the game framework. The level arrays are 150 x
    /// 150; levelmid is the cell of world coordinate 0, and the home base sits at cenerlevel.
    /// </summary>
    public partial class GameFrameworkCosmos : GameFramework
    {
        /// <summary>
        /// Holds the text of the enemy_level value under the cursor, for the two
        /// DrawText/RemoveSprite pairs in TESTING_TESTING.
        /// </summary>
        public string converter;
        /// <summary>
        /// Gates the whole destination block in MEDUSA_AUTO_LUNCHER; when false, only the trailing
        /// slot scan runs.
        /// </summary>
        public bool MEDUSA_DOCKED;
        /// <summary>
        /// Set true when no slot in the scanned range has plyASTflg 0; the destination-2 launch
        /// refuses while it is true.
        /// </summary>
        public bool MEDUSA_MAX_ASSETS_USED;
        /// <summary>
        /// Lowest free launch slot found by the docked scan, so a value from 601 to 603; it is left
        /// unchanged when every slot is taken.
        /// </summary>
        public int MEDUSA_CURRENT_ASSET_ARRAY_NUM;
        /// <summary>
        /// Value 2 and value 8 send the craft to the cell in MEDUSA_AUTOPILOT_DESTINATION_X/Y.
        /// Values 3 to 5 send it to the positions of slots 601 to 603. Values 6 and 7 send it to
        /// minePOSx/minePOSy. Other values do nothing.
        /// </summary>
        public int MEDUSA_AUTOPILOT_DESTINATION;
        /// <summary>
        /// Grid cells, not world units; they are converted as (cell - levelmid) * grid_multipl +
        /// shift.
        /// </summary>
        public int MEDUSA_AUTOPILOT_DESTINATION_X, MEDUSA_AUTOPILOT_DESTINATION_Y;
        /// <summary>
        /// Prices deducted from homeBASEresourceBLUE: SENTRY_RESUPPLYcost for destinations 3 to 5,
        /// SENTRYcost for 2 and bombCOST for 8. Each launch is refused while the resource is below
        /// its price.
        /// </summary>
        public int SENTRY_RESUPPLYcost = 10, SENTRYcost = 40, bombCOST = 10;
        /// <summary>
        /// Scaled by grid_size and offset by XlevelX/YlevelY to find the editor's grid cell.
        /// </summary>
        public float pX, pY;
        /// <summary>
        /// True marks a -450 cell stamped as block 2; DEV_MODE_3 uses it to dump such cells as 2
        /// rather than 0.
        /// </summary>
        public bool[,] level_topography = new bool[150,150];

        public int fgAmmo;
        /// <summary>
        /// World units per grid cell in the cell-to-world conversion. With shift 354, cell 150 maps
        /// to (150 - 149) * 696 + 354 = 1050.
        /// </summary>
        public static int grid_multipl = 696;
        /// <summary>
        /// Indices 601 to 603, just above plyMaxASSET, are the launch slots that
        /// MEDUSA_AUTO_LUNCHER scans and targets.
        /// </summary>
        public static int shift = 354, plyMaxASSET = 600;
        /// <summary>
        /// Works out to 604, one past the top launch slot.
        /// </summary>
        public static int plyMaxASSET_ALL = plyMaxASSET + 4;
        /// <summary>
        /// Static, so every instance shares it; TESTING_TESTING pins it to 498 on each call.
        /// </summary>
        public static float pENERGY = 60000;
        /// <summary>
        /// fgAmmoMAX is the amount TESTING_TESTING refills fgAmmo to on each call.
        /// </summary>
        public static int levelmid = 149, fgAmmoMAX = 696;
        public float[] FX= new float[200];
        /// <summary>
        /// block_number picks the stamp in TESTING_TESTING and has no bounds; a value with no
        /// branch, such as 24 or 29, stamps nothing. L and R keep block_angle within 0 to 14.
        /// </summary>
        public int block_number, block_angle;
        /// <summary>
        /// The overlays zero enmshotsDISPLAY after each draw, but they only draw VPcounterDISPLAY
        /// and never zero it.
        /// </summary>
        public int VPcounterDISPLAY, enmshotsDISPLAY;

        /// <summary>
        /// Map editor overlay: each call refills energy and ammo, reads the pad, edits the cell
        /// under the player and draws that cell's contents. L, R, Square and Circle test
        /// ButtonsDown, so they step once per press. Triangle and Cross test Buttons, so they act
        /// on every call while held.
        /// </summary>
        public void TESTING_TESTING()
        {
            SampleDraw.DrawText(String.Format("REPLICATOR_BUSY:  {0,0:N}", REPLICATOR_BUSY), 0xFF44FF44, (halfWIDTH - 110), 300);
            SampleDraw.DrawText(String.Format("abELEVATOR_flag:  {0,0:N}", abELEVATORflag), 0xFF44FF44, (halfWIDTH - 110), 320);
            SampleDraw.DrawText(String.Format("ENEMY[,]AL_BASE:  {0,0:N}", enemy_level[(int)(abSHX * grid_size + levelmid), (int)(abSHY * grid_size + levelmid)]), 0xFF44FF44, (halfWIDTH - 110), 340);
            // pENERGY and fgAmmo are reset on every call, which keeps the player stocked while
            // editing.
            pENERGY = pENERGY = 498f;
            fgAmmo = fgAmmoMAX;
            // The cell under the player; every array access below truncates these floats with
            // (int).
            float x = pX * grid_size + XlevelX - 0, y = pY * grid_size + YlevelY - 0;
            // L stops at 0 and R stops at 14, so block_angle stays within that range.
            if ((PadData.ButtonsDown & GamePadButtons.L) != 0) { if (block_angle > 0) { block_angle--; } }
            if ((PadData.ButtonsDown & GamePadButtons.R) != 0) { if (block_angle < 14) { block_angle++; } }
            if ((PadData.ButtonsDown & GamePadButtons.Square) != 0) { block_number--; }
            if ((PadData.ButtonsDown & GamePadButtons.Circle) != 0) { block_number++; }
            // Triangle erases while held: any cell whose layer 0 is below 99 becomes -450 and 0,
            // with enemy_level 0. energy_level and level_topography are left as they are.
            if ((PadData.Buttons & GamePadButtons.Triangle) != 0)
            {
                // Cells at 99 or above are protected from both erase and stamp. Blocks 3, 9, 35
                // and 36 stamp 99, 102, 103 and 104, so once placed they can't be edited here.
                if (level[(int)x, (int)y, 0] < 99)
                {
                    enemy_level[(int)x, (int)y] = 0;
                    level[(int)x, (int)y, 0] = -450;
                    level[(int)x, (int)y, 1] = 0;
                }
            }
            
            SampleDraw.DrawText(String.Format("LEVEL-X:  {0,0:N}", (int)x), 0xFFFFFFFF, (halfWIDTH - 110), 400);
            SampleDraw.DrawText(String.Format("LEVEL-Y:  {0,0:N}", (int)y), 0xFFFFFFFF, (halfWIDTH - 110), 420);
            SampleDraw.DrawText(String.Format("GLOBAL-X:  {0,0:N}", (int)globalX), 0xFFFFFFFF, (halfWIDTH - 110), 440);
            SampleDraw.DrawText(String.Format("GLOBAL-Y:  {0,0:N}", (int)globalY), 0xFFFFFFFF, (halfWIDTH - 110), 460);
            SampleDraw.DrawText(String.Format("BLOCK#:  {0,0:N}", block_number), 0xFFFFFFFF, (halfWIDTH - 120), 50);
            SampleDraw.DrawText("VP`", 0xFFFFFFFF, (halfWIDTH + 70), 50);
            SampleDraw.DrawText(String.Format("BLOCK' :    {0,0:N}", block_angle), 0xFFFFFFFF, (halfWIDTH - 120), 70);
            SampleDraw.DrawText("VP^", 0xFFFFFFFF, (halfWIDTH + 70), 70);
            // Shows the cell's raw layer values. READ' divides layer 1 by 1.571 and truncates, so
            // a stored 3.142 reads 2.
            SampleDraw.DrawText(String.Format("READ#:{0,0:N}", (int)level[(int)x, (int)y, 0]), 0xFF00FF00, (halfWIDTH - 70), 90);
            SampleDraw.DrawText(String.Format("READ' :{0,0:N}", (int)(level[(int)x, (int)y, 1] / 1.571f)), 0xFF00FF00, (halfWIDTH - 70), 110);
            // Cross stamps while held. Each branch writes layers 0 and 1 of level, zeroes
            // energy_level and sets enemy_level to the block number itself. Only blocks 0, 1 and 2
            // set level_topography; other blocks keep the cell's previous topography. The layer 0
            // values written here are the ones DEV_MODE_3 maps back to block numbers.
            if ((PadData.Buttons & GamePadButtons.Cross) != 0)
            {
                if (level[(int)x, (int)y, 0] < 99)
                {
                    // Blocks 0 and 2 write identical level values; only level_topography tells
                    // them apart in the dump.
                    if (block_number == 0) { level[(int)x, (int)y, 0] = -450f; level[(int)x, (int)y, 1] = -450f; energy_level[(int)x, (int)y] = 0; enemy_level[(int)x, (int)y] = 0; level_topography[(int)x, (int)y] = false; }
                    if (block_number == 1) { level[(int)x, (int)y, 0] = 69f; level[(int)x, (int)y, 1] = 0f; energy_level[(int)x, (int)y] = 0; enemy_level[(int)x, (int)y] = 1; level_topography[(int)x, (int)y] = false; }
                    if (block_number == 2) { level[(int)x, (int)y, 0] = -450f; level[(int)x, (int)y, 1] = -450f; energy_level[(int)x, (int)y] = 0; enemy_level[(int)x, (int)y] = 2;level_topography[(int)x, (int)y] = true; }
                    if (block_number == 4) { level[(int)x, (int)y, 0] = 50; level[(int)x, (int)y, 1] = 50; energy_level[(int)x, (int)y] = 0; enemy_level[(int)x, (int)y] = 4; }
                    if (block_number == 5) { level[(int)x, (int)y, 0] = 51; level[(int)x, (int)y, 1] = 0; energy_level[(int)x, (int)y] = 0; enemy_level[(int)x, (int)y] = 5; }
                    if (block_number == 6) { level[(int)x, (int)y, 0] = 52; level[(int)x, (int)y, 1] = 0; energy_level[(int)x, (int)y] = 0; enemy_level[(int)x, (int)y] = 6; }
                    if (block_number == 7) { level[(int)x, (int)y, 0] = 53; level[(int)x, (int)y, 1] = 0; energy_level[(int)x, (int)y] = 0; enemy_level[(int)x, (int)y] = 7; }
                    if (block_number == 8) { level[(int)x, (int)y, 0] = 54; level[(int)x, (int)y, 1] = 0; energy_level[(int)x, (int)y] = 0; enemy_level[(int)x, (int)y] = 8; }
                    if (block_number == 26) { level[(int)x, (int)y, 0] = 55; level[(int)x, (int)y, 1] = 0; energy_level[(int)x, (int)y] = 0; enemy_level[(int)x, (int)y] = 26; }
                    if (block_number == 10) { level[(int)x, (int)y, 0] = 80; level[(int)x, (int)y, 1] = 0; energy_level[(int)x, (int)y] = 0; enemy_level[(int)x, (int)y] = 10; }
                    if (block_number == 3) { level[(int)x, (int)y, 0] = 99; level[(int)x, (int)y, 1] = 0; energy_level[(int)x, (int)y] = 0; enemy_level[(int)x, (int)y] = 3; }
                    if (block_number == 9) { level[(int)x, (int)y, 0] = 102; level[(int)x, (int)y, 1] = 0; energy_level[(int)x, (int)y] = 0; enemy_level[(int)x, (int)y] = 9; }
                    if (block_number == 35) { level[(int)x, (int)y, 0] = 103; level[(int)x, (int)y, 1] = 0; energy_level[(int)x, (int)y] = 0; enemy_level[(int)x, (int)y] = 35; }
                    if (block_number == 36) { level[(int)x, (int)y, 0] = 104; level[(int)x, (int)y, 1] = 0; energy_level[(int)x, (int)y] = 0; enemy_level[(int)x, (int)y] = 36; }
                    // Blocks 11 to 23, 30, 44 and 200 all write 74 to layer 0. DEV_MODE_3 has no
                    // case for 74, so it dumps them as 1.
                    if (block_number == 11) { level[(int)x, (int)y, 0] = 74; level[(int)x, (int)y, 1] = 0; energy_level[(int)x, (int)y] = 0; enemy_level[(int)x, (int)y] = 11; }
                    if (block_number == 12) { level[(int)x, (int)y, 0] = 74; level[(int)x, (int)y, 1] = 0; energy_level[(int)x, (int)y] = 0; enemy_level[(int)x, (int)y] = 12; }
                    if (block_number == 13) { level[(int)x, (int)y, 0] = 74; level[(int)x, (int)y, 1] = 0; energy_level[(int)x, (int)y] = 0; enemy_level[(int)x, (int)y] = 13; }
                    if (block_number == 14) { level[(int)x, (int)y, 0] = 74; level[(int)x, (int)y, 1] = 0; energy_level[(int)x, (int)y] = 0; enemy_level[(int)x, (int)y] = 14; }
                    if (block_number == 15) { level[(int)x, (int)y, 0] = 74; level[(int)x, (int)y, 1] = 0; energy_level[(int)x, (int)y] = 0; enemy_level[(int)x, (int)y] = 15; }
                    if (block_number == 16) { level[(int)x, (int)y, 0] = 74; level[(int)x, (int)y, 1] = 0; energy_level[(int)x, (int)y] = 0; enemy_level[(int)x, (int)y] = 16; }
                    if (block_number == 17) { level[(int)x, (int)y, 0] = 74; level[(int)x, (int)y, 1] = 0; energy_level[(int)x, (int)y] = 0; enemy_level[(int)x, (int)y] = 17; }
                    if (block_number == 18) { level[(int)x, (int)y, 0] = 74; level[(int)x, (int)y, 1] = 0; energy_level[(int)x, (int)y] = 0; enemy_level[(int)x, (int)y] = 18; }
                    if (block_number == 19) { level[(int)x, (int)y, 0] = 74; level[(int)x, (int)y, 1] = 0; energy_level[(int)x, (int)y] = 0; enemy_level[(int)x, (int)y] = 19; }
                    if (block_number == 20) { level[(int)x, (int)y, 0] = 74; level[(int)x, (int)y, 1] = 0; energy_level[(int)x, (int)y] = 0; enemy_level[(int)x, (int)y] = 20; }
                    if (block_number == 44) { level[(int)x, (int)y, 0] = 74; level[(int)x, (int)y, 1] = 0; energy_level[(int)x, (int)y] = 0; enemy_level[(int)x, (int)y] = 44; }

                    if (block_number == 21) { level[(int)x, (int)y, 0] = 74; level[(int)x, (int)y, 1] = 0; energy_level[(int)x, (int)y] = 0; enemy_level[(int)x, (int)y] = 21; }
                    if (block_number == 22) { level[(int)x, (int)y, 0] = 74; level[(int)x, (int)y, 1] = 0; energy_level[(int)x, (int)y] = 0; enemy_level[(int)x, (int)y] = 22; }
                    if (block_number == 23) { level[(int)x, (int)y, 0] = 74; level[(int)x, (int)y, 1] = 0; energy_level[(int)x, (int)y] = 0; enemy_level[(int)x, (int)y] = 23; }
                    if (block_number == 25) { level[(int)x, (int)y, 0] = 56; level[(int)x, (int)y, 1] = 0; energy_level[(int)x, (int)y] = 0; enemy_level[(int)x, (int)y] = 25; }
                    if (block_number == 27) { level[(int)x, (int)y, 0] = 57; level[(int)x, (int)y, 1] = 50; energy_level[(int)x, (int)y] = 0; enemy_level[(int)x, (int)y] = 27; }
                    if (block_number == 28) { level[(int)x, (int)y, 0] = 58; level[(int)x, (int)y, 1] = 50; energy_level[(int)x, (int)y] = 0; enemy_level[(int)x, (int)y] = 28; }
                    if (block_number == 30) { level[(int)x, (int)y, 0] = 74; level[(int)x, (int)y, 1] = 0; energy_level[(int)x, (int)y] = 0; enemy_level[(int)x, (int)y] = 30; }
                    if (block_number == 200) { level[(int)x, (int)y, 0] = 74; level[(int)x, (int)y, 1] = 0; energy_level[(int)x, (int)y] = 0; enemy_level[(int)x, (int)y] = 200; }
                }
            }
            SampleDraw.DrawText("DEVELOPER_MODE-->>>     V0.90.90-     <<<--DEVELOPER_MODE", 0xFFFFFFFF, (halfWIDTH - 350), 524);
            SampleDraw.DrawText(String.Format("GRID_SCALE:{0,0:N}", grid_scale), 0xFF00FF00, (halfWIDTH - 92), 500);
            // A non-negative enemy_level is drawn twice: first in white, then in red 5 pixels
            // further left, each followed by RemoveSprite with the same text. A negative value
            // shows nothing.
            var ENE = enemy_level[(int)x, (int)y];
            if (ENE >= 0)
            {
                converter = ENE.ToString();
                SampleDraw.DrawText(converter, 0xFFFFFFFF, halfWIDTH - 7, 234);
                SampleDraw.RemoveSprite(converter);
                SampleDraw.DrawText(converter, 0xFFFF0000, halfWIDTH - 12, 234);
                SampleDraw.RemoveSprite(converter);
            }
        }
        /// <summary>
        /// Counter bar along the top edge; DEV_MODE_3 repeats this same bar at its start.
        /// </summary>
        public void DEV_MODE_2()
        {
            SampleDraw.DrawText(String.Format("TRR:{0,0:N}", VPcounterDISPLAY), 0xFFFF00FF, 0, 0);
            SampleDraw.DrawText(String.Format("ENM:{0,0:N}", enmemiesDISPLAY), 0xFF00FF00, 150, 0);
            SampleDraw.DrawText(String.Format("ESH:{0,0:N}", enmshotsDISPLAY), 0xFF00FFFF, 300, 0);
            SampleDraw.DrawText(String.Format("FX:{0,0:N}", fxDISPLAY), 0xFFDD99FF, 450, 0);
            // Summed before the reset below, so TOTAL covers everything accumulated since the
            // previous reset.
            SampleDraw.DrawText(String.Format("TOTAL:{0,0:N}", VPcounterDISPLAY + enmemiesDISPLAY + enmshotsDISPLAY + fxDISPLAY), 0xFFFFFF00, 575, 0);
            // Zeroes three counters after drawing, so the next call counts from zero;
            // VPcounterDISPLAY is left as it is.
            enmemiesDISPLAY = 0; enmshotsDISPLAY = 0; fxDISPLAY = 0;
            SampleDraw.DrawText(String.Format("U%{0,0:N}", DEV_M2_update), 0xFFFFFFFF, 745, 0);
            SampleDraw.DrawText(String.Format("R%{0,0:N}", DEV_M2_render), 0xFFFFFFFF, 846, 0);
        }
        /// <summary>
        /// Counter bar, plus a console dump of the map and a background toggle. The dump output
        /// depends only on level layer 0 and level_topography.
        /// </summary>
        public void DEV_MODE_3()
        {

            SampleDraw.DrawText(String.Format("TRR:{0,0:N}", VPcounterDISPLAY), 0xFFFF00FF, 0, 0);
            SampleDraw.DrawText(String.Format("ENM:{0,0:N}", enmemiesDISPLAY), 0xFF00FF00, 150, 0);
            SampleDraw.DrawText(String.Format("ESH:{0,0:N}", enmshotsDISPLAY), 0xFF00FFFF, 300, 0);
            SampleDraw.DrawText(String.Format("FX:{0,0:N}", fxDISPLAY), 0xFFDD99FF, 450, 0);
            SampleDraw.DrawText(String.Format("TOTAL:{0,0:N}", VPcounterDISPLAY + enmemiesDISPLAY + enmshotsDISPLAY + fxDISPLAY), 0xFFFFFF00, 575, 0);
            enmemiesDISPLAY = 0; enmshotsDISPLAY = 0; fxDISPLAY = 0;
            SampleDraw.DrawText(String.Format("U%{0,0:N}", DEV_M2_update), 0xFFFFFFFF, 745, 0);
            SampleDraw.DrawText(String.Format("R%{0,0:N}", DEV_M2_render), 0xFFFFFFFF, 846, 0);
            SampleDraw.DrawText(String.Format("CONSOLE WRITER", 0), 0xFFFFFFFF, (halfWIDTH - 140), 260);
            SampleDraw.DrawText(String.Format("CROSS  - SAVE: enemy_level[,]"), 0xFFFFFFFF, (halfWIDTH - 140), 300);

            // While Cross is held, each call prints the whole 150 by 150 grid. Each line is one
            // value of the first index, in the form {v,v,...,v},
            if ((PadData.Buttons & GamePadButtons.Cross) != 0)
            {
                for (int i = 0; i < 150; i++)
                {
                    Console.Write("{");
                    for (int j = 0; j < 150; j++)
                    {
                        int test = enemy_level[i, j];
                        int level_test = (int)level[i, j, 0];
                        // Defaults to 1 for any layer 0 value without a case below, such as 74 or
                        // 60. The cases don't overlap, so their order doesn't change the result.
                        int write = 1;
                        if ((level_topography[i, j] == false) && (level_test == -450))
                        {
                            write = 0;
                        }
                        if ((level_topography[i, j] == true) && (level_test == -450))
                        {
                            write = 2;
                        }
                        if (level_test == 69)
                        {
                            write = 1;
                        }
                        // Any value from 1 to 50 dumps as 4; block 4 stamps 50.
                        if ((level_test > 0) && (level_test <= 50))
                        {
                            write = 4;
                        }
                        if (level_test == 51)
                        {
                            write = 5;
                        }
                        if (level_test == 52)
                        {
                            write = 6;
                        }
                        if (level_test == 53)
                        {
                            write = 7;
                        }
                        if (level_test == 54)
                        {
                            write = 8;
                        }
                        if (level_test == 55)
                        {
                            write = 26;
                        }
                        if (level_test == 56)
                        {
                            write = 25;
                        }
                        if (level_test == 57)
                        {
                            write = 27;
                        }
                        if (level_test == 58)
                        {
                            write = 28;
                        }
                        if (level_test == 80)
                        {
                            write = 10;
                        }
                        if (level_test == 99)
                        {
                            write = 3;
                        }
                        if (level_test == 102)
                        {
                            write = 9;
                        }
                        if (level_test == 103)
                        {
                            write = 35;
                        }
                        if (level_test == 104)
                        {
                            write = 36;
                        }
                        // Values of 500 and above dump as 0, the same as empty cells.
                        if (level_test >= 500)
                        {
                            write = 0;
                        }
                        Console.Write(write);
                        // No comma follows the last column, j = 149.
                        if (j < 149) { Console.Write(","); }
                    }
                    Console.WriteLine("},");
                }
            }
            // Circle toggles render_background once per press. Each branch returns, so the second
            // test can't undo the first in the same call. The return also skips the footer text
            // for that call.
            if ((PadData.ButtonsDown & GamePadButtons.Circle) != 0) { if (render_background == true) { render_background = false; return; } }
            if ((PadData.ButtonsDown & GamePadButtons.Circle) != 0) { if (render_background == false) { render_background = true; return; } }
            // Drawn 50 pixels above the bottom of the screen, whereas TESTING_TESTING uses a fixed
            // y of 524.
            SampleDraw.DrawText(

"DEVELOPER_MODE-->>>     V0.90.90-     <<<--DEVELOPER_MODE", 0xFFFFFFFF, (halfWIDTH - 350), (graphics.Screen.Height) - 50);
        }
        /// <summary>
        /// When docked, turns MEDUSA_AUTOPILOT_DESTINATION into a target in enemyTARGETx/y, a move
        /// type in eMOVEtype and a charge to homeBASEresourceBLUE, all at index
        /// PLY_MEDUSA_HACKED_NUM. It then scans the launch slots and sets MEDUSA_MAX_ASSETS_USED.
        /// This method clears neither the destination nor MEDUSA_DOCKED, so the chosen order and
        /// its charge repeat on each call until something else changes them.
        /// </summary>
        public void MEDUSA_AUTO_LUNCHER()
        {
            if (MEDUSA_DOCKED)
            {
                // Destinations 3 to 5 send the craft to the position of slot 601, 602 or 603 with
                // move type 65, charging SENTRY_RESUPPLYcost. These run before the slot search, so
                // they go ahead even when every slot is taken.
                if ((MEDUSA_AUTOPILOT_DESTINATION == 3) && (homeBASEresourceBLUE >= SENTRY_RESUPPLYcost))
                {
                    enemyTARGETx[PLY_MEDUSA_HACKED_NUM] = plyASTx[plyMaxASSET + 1];     enemyTARGETy[PLY_MEDUSA_HACKED_NUM] = plyASTy[plyMaxASSET + 1];     eMOVEtype[PLY_MEDUSA_HACKED_NUM] = 65;     homeBASEresourceBLUE = homeBASEresourceBLUE - SENTRY_RESUPPLYcost;
                }
                if ((MEDUSA_AUTOPILOT_DESTINATION == 4) && (homeBASEresourceBLUE >= SENTRY_RESUPPLYcost))
                {
                    enemyTARGETx[PLY_MEDUSA_HACKED_NUM] = plyASTx[plyMaxASSET + 2];     enemyTARGETy[PLY_MEDUSA_HACKED_NUM] = plyASTy[plyMaxASSET + 2];     eMOVEtype[PLY_MEDUSA_HACKED_NUM] = 65;     homeBASEresourceBLUE = homeBASEresourceBLUE - SENTRY_RESUPPLYcost;
                }
                if ((MEDUSA_AUTOPILOT_DESTINATION == 5) && (homeBASEresourceBLUE >= SENTRY_RESUPPLYcost))
                {
                    enemyTARGETx[PLY_MEDUSA_HACKED_NUM] = plyASTx[plyMaxASSET + 3];     enemyTARGETy[PLY_MEDUSA_HACKED_NUM] = plyASTy[plyMaxASSET + 3];     eMOVEtype[PLY_MEDUSA_HACKED_NUM] = 65;     homeBASEresourceBLUE = homeBASEresourceBLUE - SENTRY_RESUPPLYcost;
                }
                if ((MEDUSA_AUTOPILOT_DESTINATION == 6) || (MEDUSA_AUTOPILOT_DESTINATION == 7))
                {
                    // The mine run costs nothing and checks no resource.
                    enemyTARGETx[PLY_MEDUSA_HACKED_NUM] = minePOSx;     enemyTARGETy[PLY_MEDUSA_HACKED_NUM] = minePOSy;     eMOVEtype[PLY_MEDUSA_HACKED_NUM] = 72;
                }
                if ((MEDUSA_AUTOPILOT_DESTINATION == 8) && (homeBASEresourceBLUE >= bombCOST))
                {
                    // Cell to world: cell 149 (levelmid) gives 354, and cell 151 gives 2 * 696 +
                    // 354 = 1746. Setting PLY_MEDUSA_ASSET to 2 makes the final scan include slot
                    // 603.
                    enemyTARGETx[PLY_MEDUSA_HACKED_NUM] = (MEDUSA_AUTOPILOT_DESTINATION_X - levelmid) * grid_multipl + shift;    enemyTARGETy[PLY_MEDUSA_HACKED_NUM] = (MEDUSA_AUTOPILOT_DESTINATION_Y - levelmid) * grid_multipl + shift;    eMOVEtype[PLY_MEDUSA_HACKED_NUM] = 80;     homeBASEresourceBLUE = homeBASEresourceBLUE - bombCOST;     PLY_MEDUSA_ASSET = 2;
                }
                // 999 means no slot was found. The scan runs from 603 down to 601 and overwrites
                // on each free slot, so it ends on the lowest free index. For example, with 601
                // taken and 602 and 603 free, it ends at 602.
                int FIND_EMPTY_ENEMY_SLOT = 999;
                for (int m = plyMaxASSET + 3; m > plyMaxASSET; m--)
                {
                    if (plyASTflg[m] == 0)
                    {
                        FIND_EMPTY_ENEMY_SLOT = m;
                    }
                }
                // With no free slot the method returns here, skipping the destination-2 launch and
                // the final rescan. Any branch for destinations 3 to 8 above has already been
                // applied.
                if (FIND_EMPTY_ENEMY_SLOT == 999)
                {
                    MEDUSA_MAX_ASSETS_USED = true;
                    return;
                }
                else
                {
                    MEDUSA_CURRENT_ASSET_ARRAY_NUM = FIND_EMPTY_ENEMY_SLOT;
                }
                
                // The MEDUSA_MAX_ASSETS_USED tested here holds whatever was last assigned. That is
                // normally the final scan of an earlier call, which may have checked only slots
                // 601 and 602.
                if ((MEDUSA_AUTOPILOT_DESTINATION == 2) && (homeBASEresourceBLUE >= SENTRYcost) && (!MEDUSA_MAX_ASSETS_USED))
                {
                    // Uses the same cell-to-world conversion as destination 8, with move type 60
                    // and PLY_MEDUSA_ASSET set to 1.
                    enemyTARGETx[PLY_MEDUSA_HACKED_NUM] = (MEDUSA_AUTOPILOT_DESTINATION_X - levelmid) * grid_multipl + shift;
                    enemyTARGETy[PLY_MEDUSA_HACKED_NUM] = (MEDUSA_AUTOPILOT_DESTINATION_Y - levelmid) * grid_multipl + shift;
                    eMOVEtype[PLY_MEDUSA_HACKED_NUM] = 60;
                    homeBASEresourceBLUE = homeBASEresourceBLUE - SENTRYcost;
                    PLY_MEDUSA_ASSET = 1;
                }

            }

            // Runs on every call that reaches it, docked or not. When PLY_MEDUSA_ASSET is 1, only
            // slots 601 and 602 count, so the flag turns true once both are taken even if 603 is
            // free. Any other value scans 601 to 603.
            int FIND_EMPTY = 999;
            if (PLY_MEDUSA_ASSET == 1)
            {
                for (int m = plyMaxASSET + 2; m > plyMaxASSET; m--)
                {
                    if (plyASTflg[m] == 0)
                    {
                        FIND_EMPTY = m;
                    }
                }
                if (FIND_EMPTY == 999)
                {
                    MEDUSA_MAX_ASSETS_USED = true;
                }
                else
                {
                    MEDUSA_MAX_ASSETS_USED = false;
                }

            }
            else
            {
                for (int m = plyMaxASSET + 3; m > plyMaxASSET; m--)
                {
                    if (plyASTflg[m] == 0)
                    {
                        FIND_EMPTY = m;
                    }
                }
                if (FIND_EMPTY == 999)
                {
                    MEDUSA_MAX_ASSETS_USED = true;
                }
                else
                {
                    MEDUSA_MAX_ASSETS_USED = false;
                }
            }
        }


    }
}
