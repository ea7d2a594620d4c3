/*
 * Plays whole games through the pad script to check how a level or a game ends: completing a level
 * and going on to the next, missing the return to base, game over with its score and high-score
 * file, buying a continue, and winning on level ten. Each test starts a Player at a level and sets
 * game fields directly to skip ahead. It then plays frames and checks the game's state, the text
 * shown and the files read back through Player.Read. The tests expect gameMANAGER to be 5 in play,
 * 5.1 after a completed level, at least 6 after the game ends, 9.5 on the score screen and 0.5 at
 * the title.
 */
using Xunit;

namespace Cosmos.Tests
{
	public class EndingTests
	{
		/// L+R held in the pause ends the game; Cross moves the game-over scenes on to the score
		/// screen, whose text is returned, and from there to the title.
		static string QuitToTitle(Player player)
		{
			// One frame with nothing held follows the ten frames of L and R, so the next step
			// starts with every button released.
			player.Play(Player.Press("L") + "10 L R\n1");
			// The counter grows by 50 each round, so at most 60 rounds run. If 9.5 is never
			// reached, the text is still captured and the title check below fails rather than the
			// test hanging.
			for (int frame = 0; frame < 3000 && player.Game.gameMANAGER != 9.5f; frame += 50)
				player.Play(Player.Press("Cross") + "48");
			// One more frame is played here and its text is kept, before Cross leaves the score
			// screen.
			string screen = player.Show("1");
			// The same bounded search towards the title, at most 40 rounds.
			for (int frame = 0; frame < 4000 && player.Game.gameMANAGER != 0.5f; frame += 100)
				player.Play(Player.Press("Cross") + "98");
			Assert.Equal(0.5f, player.Game.gameMANAGER);
			return screen;
		}

		[Fact]
		public void MetObjectivesAndDockingCompleteTheLevelAndLeadToTheNext()
		{
			using (var player = Player.AtLevel(2))
			{
				var game = player.Game;
				// With no tasks and no enemies left, ten frames are enough to bring up the
				// completion text and gameMANAGER 5.1.
				game.LEVEL_TASKS_LEFT = 0;
				game.LEVEL_ENEMIES_LEFT = 0;
				Assert.Contains("LEVEL COMPLETED", player.Show("10"));
				Assert.Equal(5.1f, game.gameMANAGER);
				// After three Right presses and one Left on the completion screen, the text drawn
				// at 640,317 must read 20 and the blue resources must be 330.
				Assert.Contains("640,317 20", player.Show(Player.Press("Right", 3) + Player.Press("Left")));
				Assert.Equal(330, game.homeBASEresourceBLUE);
				Assert.Contains("LEVEL THREE", player.Show(Player.Press("Triangle") + "300"));
				Assert.Equal(20, game.continueFUND);
				Assert.Equal(3, game.CURRENT_LEVEL);
				// The level reached is written to startLEVELcheat.dat as plain text.
				Assert.Equal("3", Player.Read("startLEVELcheat.dat"));
			}
		}

		[Fact]
		public void MissingTheReturnCountdownKillsThePlayer()
		{
			using (var player = Player.AtLevel(2))
			{
				var game = player.Game;
				// The ship flies for 300 frames with the left stick at -1 on Y before the
				// objectives are cleared, so it is not at the base when the return countdown
				// starts.
				player.Play("300 LeftY=-1");
				game.LEVEL_TASKS_LEFT = 0;
				game.LEVEL_ENEMIES_LEFT = 0;
				// Square stays held through the whole countdown. After 1010 frames the ship is
				// either respawning or has cost the base energy, and play goes on (5).
				player.Play("10 Square");
				Assert.True(game.DISPLAY_RETURNTOBASE);
				player.Play("1000 Square");
				Assert.True(game.playerRESPAWN || game.bENERGY < game.bENERGYmax);
				Assert.Equal(5f, game.gameMANAGER);
			}
		}

		[Fact]
		public void GameOverShowsTheScoreAddsItToTheCheatScoreAndKeepsABeatenHighScore()
		{
			using (var player = Player.AtLevel(2, ("highscore.dat", "100"), ("runONCE.dat", "1")))
			{
				var game = player.Game;
				// With 10 shots and 4 hits the screen is expected to show 40, the hits as a
				// percentage of the shots.
				game.levelSCORE = 1234; game.levelSHOOTS_FIRED = 10; game.levelSHOOTS_HITS = 4;
				string screen = QuitToTitle(player);
				Assert.Contains(" 1234", screen);
				Assert.Contains("SHOOTS FIRED", screen);
				Assert.Contains(" 40", screen);
				// The cheat score file is expected to hold 1500000 plus the level score: 1500000 +
				// 1234 = 1501234.
				Assert.Equal((1500000 + 1234).ToString(), Player.Read("cheat4score.dat"));
				// 1234 beats the stored 100, so it replaces it, and the title's text shows it
				// afterwards.
				Assert.Equal("1234", Player.Read("highscore.dat"));
				Assert.Contains(" 1234", player.Show("1"));
			}
			// A stored 5000 is not beaten by 1234, so the file keeps 5000.
			using (var player = Player.AtLevel(2, ("highscore.dat", "5000")))
			{
				player.Game.levelSCORE = 1234;
				QuitToTitle(player);
				Assert.Equal("5000", Player.Read("highscore.dat"));
			}
			// A ship lost after its base plays the death sequence before the game ends.
			using (var player = Player.AtLevel(2))
			{
				player.Game.bENERGY = 0;
				Sce.PlayStation.Framework.GameFrameworkCosmos.pENERGY = 0;
				player.Play("100");
				// After 100 frames the game is still in play (5); the ending comes only after 300
				// more.
				Assert.Equal(5f, player.Game.gameMANAGER);
				player.Play("300");
				Assert.True(player.Game.gameMANAGER >= 6f);
			}
		}

		[Fact]
		public void AContinueFundOfFiveHundredRestartsTheLastLevelWithItsBudget()
		{
			using (var player = Player.AtLevel(4))
			{
				var game = player.Game;
				// 620 is above the 500 that the test name gives, so the score screen announces the
				// continue.
				game.continueFUND = 620;
				Assert.Contains("CONTINUE SUCCESSFULLY ACTIVATED", QuitToTitle(player));
				// Down moves to the CONTINUE entry. Cross then starts it, and after 600 frames
				// level 4 begins again with 120 blue resources.
				Assert.Contains("CONTINUE", player.Show(Player.Press("Down")));
				player.Play("1 Cross\n600");
				Assert.Equal(4, game.CURRENT_LEVEL);
				Assert.Equal(120, game.homeBASEresourceBLUE);
			}
		}

		[Fact]
		public void DestroyingTheAlienBaseOnLevelTenWinsTheGame()
		{
			using (var player = Player.AtLevel(10))
			{
				var game = player.Game;
				// At zero alien base energy, one frame is enough to set playerWON. The winning
				// text is read after 1500 more frames.
				game.alienbaseENERGY = 0;
				player.Play("1");
				Assert.True(game.playerWON);
				Assert.Contains("WELL DONE, YOU HAVE DEFEATED THE ENEMY!", player.Show("1500"));
			}
		}
	}
}
