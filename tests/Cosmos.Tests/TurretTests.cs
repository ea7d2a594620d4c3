/*
 * Plays level 3 through Player: Level3 reaches play with turret control on, and each test then
 * drives the pad or sets game fields directly to force a wave, a win, a loss or a rock kill.
 * Polling loops are bounded by frame counts, so a test fails instead of hanging when the expected
 * event never comes.
 */
using Xunit;

namespace Cosmos.Tests
{
	public class TurretTests
	{
		/// Level 3 started from the level-select cheat, past its briefing.
		static Player Level3()
		{
			// Started at its briefing by the level-select cheat; Triangle and 400 frames leave it.
			var player = Player.Briefing(3);
			Assert.Contains("DEFEND THE HOMEBASE", player.Show("1"));
			player.Play("1 Triangle\n400");
			Assert.True(player.Game.TURRET_CONTROL);
			Assert.Equal(5f, player.Game.gameMANAGER);
			return player;
		}

		[Fact]
		public void TurretsSetAtTheBaseHitTheAsteroidWave()
		{
			using (var player = Level3())
			{
				var game = player.Game;
				Assert.Contains("PRESS CIRCLE TO SET DEFENCES", player.Show("1"));
				Assert.Contains("TURRET TR-1", player.Show(Player.Press("Circle") + "300"));
				// Cross, Left twice and Cross place the turret two cells west of the base, as in
				// Player.PlaceOnTheRailAndUndock; its cost leaves 335 credits.
				player.Play(Player.Press("Cross") + Player.Press("Left", 2) + Player.Press("Cross"));
				Assert.Equal(335, game.homeBASEresourceBLUE);
				player.Play(Player.Press("Triangle", 2) + "300");
				Assert.False(game.dockedINbase);
				// At most 9000 frames in steps of 300, stopping at the first hit; each step fires
				// while the stick sweeps right then left, and refilling bENERGY keeps the base
				// alive.
				for (int frame = 0; frame < 9000 && game.levelSHOOTS_HITS == 0; frame += 300)
				{
					player.Play("150 Cross LeftX=1\n150 Cross LeftX=-1");
					game.bENERGY = game.bENERGYmax;
				}
				Assert.True(game.levelSHOOTS_HITS > 0);
				Assert.True(game.levelSCORE > 0);
			}
		}

		[Fact]
		public void EachCraftGroupOfTheStepMachineAdvancesIt()
		{
			using (var player = Level3())
			{
				var game = player.Game;
				// Step 4 with the countdown at zero makes the next group start at once, so 250
				// frames must reach step 5 with at least 9 craft.
				game.ASTEROIDS_MODE_STEP_COUNTER = 4;
				game.countDOWNtimer = 0;
				player.Play("250");
				Assert.Equal(5, game.ASTEROIDS_MODE_STEP_COUNTER);
				Assert.True(game.ASTEROIDS_MODE_UFO_COUNT >= 9);
			}
		}

		[Fact]
		public void TheLevelIsWonWhenTheLastWaveIsClearedAndLostWithTheBase()
		{
			using (var player = Level3())
			{
				var game = player.Game;
				// Step 7 with no craft left counts as the last wave cleared.
				game.ASTEROIDS_MODE_STEP_COUNTER = 7;
				game.ASTEROIDS_MODE_UFO_COUNT = 0;
				Assert.Contains("LEVEL COMPLETED", player.Show("10"));
				Assert.Equal(5.1f, game.gameMANAGER);
			}
			using (var player = Level3())
			{
				// With no base energy the game must reach a state of 6 or above within 1000
				// frames.
				player.Game.bENERGY = 0;
				player.Play("1000");
				Assert.True(player.Game.gameMANAGER >= 6f);
			}
		}

		[Fact]
		public void ADestroyedMineralRockPaysItsScoreAndCredits()
		{
			using (var player = Level3())
			{
				var game = player.Game;
				int rock = -1;
				// Polls every 50 frames, up to 3000, for a rock with flag 16.
				for (int frame = 0; frame < 3000 && rock < 0; frame += 50)
				{
					player.Play("50");
					game.bENERGY = game.bENERGYmax;
					rock = Array.IndexOf(game.astFLG, 16);
				}
				Assert.True(rock >= 0);
				int credits = game.homeBASEresourceBLUE, score = game.levelSCORE;
				// Zero energy destroys the rock on the next frame, which must pay the bonus
				// credits and 250 points.
				game.astEN[rock] = 0;
				player.Play("1");
				Assert.Equal(credits + game.ASTEROIDS_BONUS_CREDITS, game.homeBASEresourceBLUE);
				Assert.Equal(score + 250, game.levelSCORE);
			}
		}
	}
}
