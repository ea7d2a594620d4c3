/*
 * Checks each level's layout and objectives. It covers where tasks, rods and enemies are placed,
 * and how a bomb in a socket, a radar station shot down or rods taken complete tasks or bring down
 * the alien base. Layouts are compared as text built by Cells, and positions are set directly
 * through Player.ShipAt and game fields.
 */
using Sce.PlayStation.Framework;
using Xunit;

namespace Cosmos.Tests
{
	public class LevelTests
	{
		/// <summary>
		/// Truncates each coordinate to an int and sorts the "x,y" strings as text, so "120,74"
		/// comes before "44,74". An empty sequence gives "".
		/// </summary>
		static string Cells(IEnumerable<(float x, float y)> cells)
		{
			return string.Join(" ", cells.Select(c => (int)c.x + "," + (int)c.y).OrderBy(c => c));
		}

		/// <summary>
		/// Each row gives the level, the expected task cells, the rod cells and a lower bound on
		/// enemies.
		/// </summary>
		[Theory]
		[InlineData(1, "54,74 74,50 94,74", "", 0)]
		[InlineData(2, "50,50 74,50 98,98", "", 2)]
		[InlineData(4, "120,74 44,74 74,120 74,44", "", 1)]
		[InlineData(5, "", "54,74 74,100", 0)]
		[InlineData(7, "40,110 50,50 74,100 74,120", "54,74 90,100", 0)]
		[InlineData(8, "120,110 50,100 54,74 74,100 94,74", "100,60 50,50 74,124", 0)]
		[InlineData(10, "", "50,74 74,50", 0)]
		public void EachLevelPlacesItsTasksRodsAndEnemiesAndIsNotCompleteAtOnce(int level, string tasks, string rods, int enemies)
		{
			using (var player = Player.AtLevel(level))
			{
				var game = player.Game;
				// Only task types 1, 2 and 3 count. World positions map back to cells by (v - 2) /
				// 4 + levelmid, so a task at 2 lies on the middle cell and one at 6 lies one cell
				// past it.
				var taskCells = Enumerable.Range(0, Sce.PlayStation.Framework.GameFrameworkCosmos.taskMAX).Where(k => game.taskTYPE[k] == 1 || game.taskTYPE[k] == 2 || game.taskTYPE[k] == 3)
					.Select(k => ((game.taskX[k] - 2) / 4 + GameFrameworkCosmos.levelmid, (game.taskY[k] - 2) / 4 + GameFrameworkCosmos.levelmid));
				Assert.Equal(tasks, Cells(taskCells));
				// Each listed task must count towards LEVEL_TASKS_LEFT.
				Assert.Equal(tasks == "" ? 0 : tasks.Split(' ').Length, game.LEVEL_TASKS_LEFT);
				// Rods are read only when the row expects some. Their positions are already cells.
				var rodCells = Enumerable.Range(0, rods == "" ? 0 : game.TOTAL_CONTROLLED_POINTS)
					.Select(k => ((float)game.CONTROLLEDpointX[k], (float)game.CONTROLLEDpointY[k]));
				Assert.Equal(rods, Cells(rodCells));
				// Only a lower bound is checked for the enemies.
				Assert.True(game.LEVEL_ENEMIES_LEFT >= enemies);
				Assert.Equal(5f, game.gameMANAGER);
			}
		}

		[Fact]
		public void ABombBoughtAtTheDockAndBroughtIntoASocketCompletesItsTask()
		{
			using (var player = Player.AtLevel(1))
			{
				var game = player.Game;
				// The bomb (astFLG 13) bought at the dock and placed on rail slot 0 is expected at
				// the world position that Player.World gives for 72, and it costs 10 of the 350
				// blue resources.
				player.Play(Player.Dock + Player.PlaceOnTheRailAndUndock(0));
				int bomb = Array.IndexOf(game.astFLG, 13);
				Assert.Equal(Player.World(72), game.astFX[bomb]);
				Assert.Equal(340, game.homeBASEresourceBLUE);
				// Pushed next to the socket at (54, 74), with the ship beside it.
				game.astFX[bomb] = Player.World(54) + 1; game.astFY[bomb] = Player.World(74) + 1;
				player.ShipAt(56, 74);
				// 250 frames later the socket's task is done: two tasks remain, and the socket
				// cell's value is 100.
				player.Play("250");
				Assert.Equal(2, game.LEVEL_TASKS_LEFT);
				Assert.Equal(100f, game.level[54, 74, 0]);
			}
		}

		[Fact]
		public void ARadarStationShotToAHundredIsDestroyed()
		{
			using (var player = Player.AtLevel(2))
			{
				var game = player.Game;
				// The station at (50, 50) takes fire from three cells away. 400 frames do not
				// destroy it, but 600 more do, taking the tasks from 3 to 2 and setting the cell's
				// value to -450.
				player.ShipAt(50, 53);
				player.Play("400 Select");
				Assert.Equal(3, game.LEVEL_TASKS_LEFT);
				player.Play("600 Select");
				Assert.Equal(2, game.LEVEL_TASKS_LEFT);
				Assert.Equal(-450f, game.level[50, 50, 0]);
			}
		}

		[Fact]
		public void RodsTakenAtFiftyDropTheDeflectorAndBombsBringTheAlienBaseDown()
		{
			using (var player = Player.AtLevel(5))
			{
				var game = player.Game;
				// 400 frames of fire near the rod at (54, 74) take it to at least 50, and the
				// deflector is up.
				player.ShipAt(54, 77);
				player.Play("400 Select");
				Assert.True(game.CONTROLLEDpointVALUE[0] >= 50);
				Assert.True(game.alienBASEdeflector);
				// A bomb set off at the alien base while the deflector is up leaves
				// alienbaseENERGYhit at 500.
				game.astFXt = game.abSHX; game.astFYt = game.abSHY + 7; game.PLAYER_BOMB_INIT();
				player.Play("100");
				Assert.Equal(500f, game.alienbaseENERGYhit);
				// At 90 energy the second rod's cell drops the deflector.
				game.energy_level[74, 100] = 90;
				player.Play("10");
				Assert.False(game.alienBASEdeflector);
				// Three more bombs take alienbaseENERGYhit from 500 to -100, and 300 frames later
				// the return-to-base message is on.
				for (int bombs = 0; bombs < 3; bombs++)
				{
					game.astFXt = game.abSHX; game.astFYt = game.abSHY + 7; game.PLAYER_BOMB_INIT();
					player.Play("100");
				}
				Assert.Equal(-100f, game.alienbaseENERGYhit);
				player.Play("300");
				Assert.True(game.DISPLAY_RETURNTOBASE);
			}
		}
	}
}
