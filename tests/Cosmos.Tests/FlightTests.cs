/*
 * Checks flight through the pad script: the briefing, each control scheme moving, turning and
 * firing, death and respawn, the pause menu, video settings and their files, hitting enemies,
 * buying weapons at the dock, braking and the view cycle, and game over with no base left. Fly
 * starts a new game from the title with a scheme number preset in inputselect.dat and walks it
 * into play, asserting the briefing on the way. Other tests start at a level through
 * Player.AtLevel. Game fields and the static GameFrameworkCosmos.pENERGY are set directly to reach
 * a state quickly.
 */
using Sce.PlayStation.Framework;
using Xunit;

namespace Cosmos.Tests
{
	public class FlightTests
	{
		/// Level 1 from the title in the given control scheme, through the briefing into play.
		static Player Fly(int scheme)
		{
			// The control scheme is preset as the text of inputselect.dat.
			var player = new Player(("inputselect.dat", scheme.ToString()));
			// After the intro, Start and 600 idle frames are expected to reach the briefing (3.9).
			player.Play(Player.Intro + "1 Start\n600");
			Assert.Equal(3.9f, player.Game.gameMANAGER);
			Assert.Contains("PRESS FIRE TO CONTINUE", player.Show("1"));
			// Triangle leaves the briefing, and 400 frames later play has begun (5).
			player.Play("1 Triangle\n400");
			Assert.Equal(5f, player.Game.gameMANAGER);
			return player;
		}

		[Fact]
		public void FireAtTheBriefingStartsPlayWithTheHud()
		{
			// On the first frame of play the HUD draws 0 at 4,0.
			using (var player = Fly(0))
				Assert.Contains("4,0 0", player.Show("1"));
		}

		/// <summary>
		/// Each row gives a scheme with its input for moving ahead (left stick at -1 on Y, or Up)
		/// and for firing (Select, Triangle or the right stick at -1 on Y).
		/// </summary>
		[Theory]
		[InlineData(0, "LeftY=-1", "Select")]
		[InlineData(1, "Up", "Triangle")]
		[InlineData(2, "LeftY=-1", "RightY=-1")]
		[InlineData(3, "LeftY=-1", "RightY=-1")]
		[InlineData(4, "LeftY=-1", "Triangle")]
		public void EachSchemeFliesTurnsAndFires(int scheme, string forward, string fire)
		{
			using (var player = Fly(scheme))
			{
				double x = player.Game.globalX, y = player.Game.globalY;
				float heading = player.Game.pR;
				int ammo = player.Game.fgAmmo;
				// The steps are: 100 frames ahead; 60 frames turning with both Right and LeftX=1,
				// so every scheme gets a turn input; one empty frame; 30 frames of fire; then 30
				// idle frames.
				player.Play("100 " + forward + "\n60 " + forward + " Right LeftX=1\n1\n30 " + fire + "\n30");
				// Tuples compare by value, so a change in either coordinate passes.
				Assert.NotEqual((x, y), (player.Game.globalX, player.Game.globalY));
				Assert.NotEqual(heading, player.Game.pR);
				Assert.True(player.Game.levelSHOOTS_FIRED > 0);
				Assert.True(player.Game.fgAmmo < ammo);
			}
		}
	
		[Fact]
		public void DyingRespawnsAtTheBaseForAHundredBaseEnergy()
		{
			using (var player = Fly(0))
			{
				var game = player.Game;
				// The ship moves away from the base first, so the later position check shows a
				// real return.
				player.Play("200 LeftY=-1");
				float baseEnergy = game.bENERGY;
				// Zero ship energy kills the ship. After 400 frames the respawn is over: the base
				// has paid 100 energy and the ship's energy is full again.
				GameFrameworkCosmos.pENERGY = 0;
				player.Play("400");
				Assert.False(game.playerRESPAWN);
				Assert.Equal(baseEnergy - 100, game.bENERGY);
				Assert.Equal(game.pENERGYmax, GameFrameworkCosmos.pENERGY);
				// globalX holds the negated world position, so the ship is on the base's X when it
				// equals -hmSHX; the check rounds both to one decimal place.
				Assert.Equal(-game.hmSHX, game.globalX, 1);
				Assert.Equal(5f, game.gameMANAGER);
			}
		}

		[Fact]
		public void PauseShowsStatsRoutesTurretPowerResumesAndQuits()
		{
			using (var player = Fly(0))
			{
				var game = player.Game;
				// L pauses the game. In the pause, Right sets turret power routing to 3, and R
				// resumes play.
				Assert.Contains("GAME PAUSED", player.Show(Player.Press("L")));
				Assert.True(game.gamePAUSE);
				Assert.Contains("RELOAD FAST / POWER DRAIN HIGH", player.Show(Player.Press("Right")));
				Assert.Equal(3, game.solENRGrouting);
				player.Play(Player.Press("R"));
				Assert.False(game.gamePAUSE);
				// L then L and R held together quits, as in the ending tests.
				player.Play(Player.Press("L") + "10 L R\n1");
				Assert.True(game.gameMANAGER >= 6f);
			}
		}

		[Fact]
		public void VideoSettingsChangeSaveReadBackAndReset()
		{
			using (var player = Fly(0))
			{
				var game = player.Game;
				// From the pause, Circle opens the video setup, and ten frames of Right raise
				// ambient light from 1.0 to 1.1.
				Assert.Contains("AMBIENT LIGHT", player.Show(Player.Press("L") + Player.Press("Circle") + "10 Right\n1"));
				Assert.Equal(1.1f, game.litAmbientVAR, 3);
				// Cross closes the setup screen, and Triangle then leaves the video settings.
				player.Play(Player.Press("Cross"));
				Assert.False(game.TOOGLE_VIDEO_SETUP_SCR);
				player.Play(Player.Press("Triangle"));
				Assert.False(game.VIDEO_SETTINGS);
				// Each setting is expected as its own <name>.dat file under /Documents.
				foreach (string file in new[] { "litAmbientVAR", "rgbMAX12", "rgbMAX3", "rgb12", "rgb3", "litCOL12", "litCOL3", "light_spread", "light3posY", "lightAngleZ_3PV", "lightAngleZ_1PV", "light3posY_3PV", "light3posY_1PV", "source3", "render_background", "eye_level_1", "eye_level_2", "view_angle_FPV" })
					Assert.True(File.Exists("/Documents/" + file + ".dat"), file);
				// Select in the video setup is expected to restore the default ambient light of
				// 1.0.
				player.Play(Player.Press("L") + Player.Press("Circle") + Player.Press("Select"));
				Assert.Equal(1.0f, game.litAmbientVAR, 3);
			}
			// A new game started with litAmbientVAR.dat set to 1.1 reads that value back.
			using (var player = new Player(("litAmbientVAR.dat", "1.1")))
				Assert.Equal(1.1f, player.Game.litAmbientVAR, 3);
		}
	
		[Fact]
		public void ShotsHitAnEnemyScoreAndDestroyIt()
		{
			using (var player = Player.AtLevel(2))
			{
				var game = player.Game;
				// The first enemy slot holding a value of at least 1.
				int enemy = Array.FindIndex(game.eENEMY, e => e >= 1);
				float energy = game.eENERGY[enemy];
				// Ten units behind the wandering craft, facing it.
				Action behind = () => { game.globalX = -game.eX[enemy]; game.globalY = -(game.eY[enemy] + 10); game.pR = 0; };
				// At most ten tries. Each one places the ship behind the craft again before 30
				// frames of fire, because the craft keeps moving.
				for (int tries = 0; tries < 10 && game.eENERGY[enemy] == energy; tries++)
				{
					behind();
					player.Play("30 Select");
				}
				Assert.True(game.eENERGY[enemy] < energy);
				Assert.True(game.levelSHOOTS_HITS > 0);
				int score = game.levelSCORE;
				Assert.True(score > 0);
				// With energy set to 1, the next hit destroys it: the slot reads 0, the level
				// counts one enemy left, and the score grows by at least 1600.
				game.eENERGY[enemy] = 1;
				for (int tries = 0; tries < 10 && game.eENEMY[enemy] != 0; tries++)
				{
					behind();
					player.Play("30 Select");
				}
				Assert.Equal(0, game.eENEMY[enemy]);
				Assert.Equal(1, game.LEVEL_ENEMIES_LEFT);
				Assert.True(game.levelSCORE >= score + 1600);
			}
		}

		[Fact]
		public void BoughtMinesAndAFasterRepeaterGiveTheSecondaryWeaponAndTheTrickShot()
		{
			using (var player = Player.AtLevel(1))
			{
				var game = player.Game;
				// After docking, these presses are expected to leave 5 mines, a fire delay of -7
				// and 350 - 5 - 10 = 335 blue resources.
				player.Play(Player.Dock + Player.Press("Square") + Player.Press("R") + Player.Press("Cross") + Player.Press("Up"));
				Assert.Equal(5, game.secondaryWEAPONcount);
				Assert.Equal(-7, game.plyFIRE_FREQdelay);
				Assert.Equal(350 - 5 - 10, game.homeBASEresourceBLUE);
				// Leaves the dock, flies out for 100 frames and presses Start, which uses one
				// mine.
				player.Play(Player.Press("Triangle", 2) + "300\n100 LeftY=-1\n" + Player.Press("Start"));
				Assert.Equal(4, game.secondaryWEAPONcount);
				// Start and Select on the same frame set the trick shot flag.
				player.Play("1 Start Select\n1");
				Assert.True(game.trick_shot_FL);
			}
		}

		[Fact]
		public void SquareBrakesAndRCyclesTheView()
		{
			using (var player = Fly(0))
			{
				// 100 frames ahead bring the speed above 0.1, and 100 frames of Square bring it to
				// exactly 0.
				player.Play("100 LeftY=-1");
				Assert.True(player.Game.pMv > 0.1);
				player.Play("100 Square");
				Assert.Equal(0, player.Game.pMv);
				// VIEW_MODE is static, so it is read before and after R.
				int view = GameFramework.VIEW_MODE;
				player.Play(Player.Press("R"));
				Assert.NotEqual(view, GameFramework.VIEW_MODE);
			}
		}

		[Fact]
		public void DyingWithNoBaseLeftEndsTheGame()
		{
			using (var player = Fly(0))
			{
				// With no base energy, 100 frames mark the base destroyed while play goes on; only
				// the ship's death then ends the game.
				player.Game.bENERGY = 0;
				player.Play("100");
				Assert.True(player.Game.Home_base_DESTROYED);
				Assert.Equal(5f, player.Game.gameMANAGER);
				GameFrameworkCosmos.pENERGY = 0;
				player.Play("1000");
				Assert.True(player.Game.gameMANAGER >= 6f);
			}
		}
	}
}
