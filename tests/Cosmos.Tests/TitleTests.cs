/*
 * Checks the title menu through Player: each test builds a fresh Player with only the saved files
 * it needs, moves the cursor with Row, presses buttons, then reads the screen text, the saved
 * files or game fields back. Menu states are checked as gameMANAGER values, and Triangle from a
 * sub-page brings it back to 0.5. Every Player swaps the shared console and the /Documents files,
 * so these tests rely on the assembly attribute in Player that turns off parallel runs.
 */
using Xunit;

namespace Cosmos.Tests
{
	public class TitleTests
	{
		/// <summary>
		/// The intro, then the cursor moved `row` rows down from the first entry, two frames per
		/// press; Row(2) reaches the difficulty setting and Row(7) the extras.
		/// </summary>
		static string Row(int row) { return Player.Intro + Player.Press("Down", row); }

		[Fact]
		public void StartReadsTheSavedFilesAndShowsTheTitleMenuAfterTheIntro()
		{
			using (var player = new Player(("highscore.dat", "4321"), ("lang_select.dat", "4")))
			{
				// The screen is read once the 1400 intro frames of Player.Intro have run.
				string screen = player.Show("1400");
				foreach (string row in new[] { "START", "DIFFICULTY: NORMAL", "CONTROLS:", "LEVEL SELECT", "GAME MANUAL", "CREDITS", "EXTRAS", "HIGH SCORE:", " 4321" })
					Assert.Contains(row, screen);
				// The language comes from lang_select.dat, and runONCE.dat is written during
				// start-up.
				Assert.Equal(4, player.Game.languageSELECT);
				Assert.True(File.Exists("/Documents/runONCE.dat"));
			}
			// An empty or damaged saved file keeps the setting's default.
			using (var player = new Player(("highscore.dat", ""), ("lang_select.dat", "4x")))
			{
				// "4x" does not parse, so languageSELECT stays at 1, and an empty high score file
				// does not keep the menu from showing.
				Assert.Contains("START", player.Show("1400"));
				Assert.Equal(1, player.Game.languageSELECT);
			}
		}

		[Fact]
		public void CrossOnStartBeginsLevelOne()
		{
			using (var player = new Player())
			{
				// Show appends a `show` line, so the screen is the last of these 600 frames.
				string screen = player.Show(Player.Intro + "1 Cross\n600");
				Assert.Equal(3.9f, player.Game.gameMANAGER);
				Assert.Contains("LEVEL ONE", screen);
			}
		}

		[Fact]
		public void HardDifficultyIsShownAndGivesEnemiesMoreEnergyAndBullets()
		{
			using (var player = new Player())
			{
				Assert.Contains("DIFFICULTY: HARD", player.Show(Row(2) + Player.Press("Right")));
				// Up twice takes the cursor back from the difficulty row to START before Cross.
				player.Play(Player.Press("Up", 2) + "1 Cross\n600");
				Assert.Equal(4, player.Game.STANDARD_MODE_DIFFICULTY_ENEMY_ENERGY);
				Assert.Equal(4, player.Game.STANDARD_MODE_ENEMY_BULLET_DIFFICULTY);
			}
		}

		[Fact]
		public void ControlSchemeIsSavedReadBackAndOpensItsManualPage()
		{
			using (var player = new Player())
			{
				Assert.Contains("DIGITAL", player.Show(Row(3) + Player.Press("Right")));
				// Right on the control row both selects DIGITAL and writes "1" to inputselect.dat
				// at once.
				Assert.Equal("1", Player.Read("inputselect.dat"));
				Assert.Contains("DIGITAL CONTROLS:", player.Show(Player.Press("Cross") + "50"));
				Assert.Equal(0.9f, player.Game.gameMANAGER);
				player.Play(Player.Press("Triangle") + "50");
				Assert.Equal(0.5f, player.Game.gameMANAGER);
			}
			// A saved "2" is read during Initialize, before any frame has run.
			using (var player = new Player(("inputselect.dat", "2")))
			{
				Assert.Equal(2, player.Game.INPUTselect);
				Assert.Contains("CUSTOM", player.Show("1400"));
			}
		}

		[Fact]
		public void LevelSelectShowsItsRulesThenStartsTheChosenLevelWithBonusCredits()
		{
			using (var player = new Player())
			{
				// Without the cheat files, Cross on this row opens the rules page (0.99) rather
				// than a level chooser.
				Assert.Contains("COLLECT TOTAL OF 1 MILLION POINTS", player.Show(Row(4) + Player.Press("Cross") + "10"));
				Assert.Equal(0.99f, player.Game.gameMANAGER);
			}
			using (var player = new Player(("cheat4score.dat", "1500000"), ("startLEVELcheat.dat", "5")))
			{
				// With cheat4score at 1500000 the row becomes a level chooser; one Left lowers the
				// saved 5 to 4, which CURRENT_LEVEL confirms after Cross.
				Assert.Contains("SELECT LEVEL:", player.Show(Row(4) + Player.Press("Left")));
				player.Play(Player.Press("Up", 4) + "1 Cross\n600");
				Assert.Equal(4, player.Game.CURRENT_LEVEL);
				Assert.Equal(3.9f, player.Game.gameMANAGER);
				Assert.True(player.Game.homeBASEresourceBLUE > 0);
			}
		}

		[Fact]
		public void LanguageIsSavedAndTheManualPagesTurnInIt()
		{
			using (var player = new Player())
			{
				Assert.Contains("SELECT LANGUAGE:", player.Show(Row(5) + Player.Press("Cross") + "50"));
				// Two Down presses from the default 1 give language 3, saved at once.
				player.Play(Player.Press("Down", 2));
				Assert.Equal("3", Player.Read("lang_select.dat"));
				string page = player.Show(Player.Press("Cross") + "50");
				player.Play(Player.Press("Right") + "50");
				// Right turns to page 1 of the manual, whose text is then in language 3.
				Assert.Equal(1, player.Game.showPLANETnum);
				Assert.Contains("radarscherm", player.Show("1"));
				player.Play(Player.Press("Triangle") + "50");
				Assert.Equal(0.5f, player.Game.gameMANAGER);
			}
		}

		[Fact]
		public void CreditsShowAndReturn()
		{
			using (var player = new Player())
			{
				Assert.Contains("PROGRAMMING, GRAPHICS AND MUSIC", player.Show(Row(6) + Player.Press("Cross") + "50"));
				player.Play(Player.Press("Triangle") + "50");
				Assert.Equal(0.5f, player.Game.gameMANAGER);
			}
		}

		[Fact]
		public void ExtrasPlayAndStopTracksChainThemAndOpenThePlanetDemo()
		{
			using (var player = new Player())
			{
				// The "\n" after "10" keeps the next Press apart: "10" followed by "1 Down" would
				// read as one line of 101 frames with Down held.
				player.Play(Row(7) + Player.Press("Cross") + "10" + "\n" + Player.Press("Down") + Player.Press("Cross") + "10");
				Assert.Equal("/Application/Audio/music_track1.mp3", player.Game.bgmPlayer.Bgm.Path);
				Assert.True(player.Game.bgmPlayer.Playing);
				player.Play(Player.Press("Triangle") + "10\n" + Player.Press("Cross") + "10");
				// Back in the extras, the cursor is still on the track row it left.
				Assert.Equal(1, player.Game.menuSELECTOR2);
				player.Play(Player.Press("Square"));
				Assert.False(player.Game.bgmPlayer.Playing);
				// Down 6 then Cross turns on chain play, which switches the music to
				// titlemusic.mp3.
				player.Play(Player.Press("Down", 6) + Player.Press("Cross") + "10");
				Assert.True(player.Game.chainPLAY);
				Assert.Equal("/Application/Audio/titlemusic.mp3", player.Game.bgmPlayer.Bgm.Path);
				// Down 8 then Cross opens the planet demo; Right steps its planet and Cross leaves
				// it.
				player.Play(Player.Press("Down", 8) + Player.Press("Cross") + "100");
				Assert.True(player.Game.megademo);
				player.Play(Player.Press("Right") + "100");
				Assert.Equal(1, player.Game.showPLANETnum);
				player.Play(Player.Press("Cross") + "100");
				Assert.False(player.Game.megademo);
				player.Play(Player.Press("Triangle") + "50");
				Assert.Equal(0.5f, player.Game.gameMANAGER);
			}
		}
	}
}
