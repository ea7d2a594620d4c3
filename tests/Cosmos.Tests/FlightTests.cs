using Sce.PlayStation.Framework;
using Xunit;

namespace Cosmos.Tests
{
	public class FlightTests
	{
		/// Level 1 from the title in the given control scheme, through the briefing into play.
		static Player Fly(int scheme)
		{
			var player = new Player(("inputselect.dat", scheme.ToString()));
			player.Play(Player.Intro + "1 Start\n600");
			Assert.Equal(3.9f, player.Game.gameMANAGER);
			Assert.Contains("PRESS FIRE TO CONTINUE", player.Show("1"));
			player.Play("1 Triangle\n400");
			Assert.Equal(5f, player.Game.gameMANAGER);
			return player;
		}

		[Fact]
		public void FireAtTheBriefingStartsPlayWithTheHud()
		{
			using (var player = Fly(0))
				Assert.Contains("4,0 0", player.Show("1"));
		}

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
				player.Play("100 " + forward + "\n60 " + forward + " Right LeftX=1\n1\n30 " + fire + "\n30");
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
				player.Play("200 LeftY=-1");
				float baseEnergy = game.bENERGY;
				GameFrameworkCosmos.pENERGY = 0;
				player.Play("400");
				Assert.False(game.playerRESPAWN);
				Assert.Equal(baseEnergy - 100, game.bENERGY);
				Assert.Equal(game.pENERGYmax, GameFrameworkCosmos.pENERGY);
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
				Assert.Contains("GAME PAUSED", player.Show(Player.Press("L")));
				Assert.True(game.gamePAUSE);
				Assert.Contains("RELOAD FAST / POWER DRAIN HIGH", player.Show(Player.Press("Right")));
				Assert.Equal(3, game.solENRGrouting);
				player.Play(Player.Press("R"));
				Assert.False(game.gamePAUSE);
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
				Assert.Contains("AMBIENT LIGHT", player.Show(Player.Press("L") + Player.Press("Circle") + "10 Right\n1"));
				Assert.Equal(1.1f, game.litAmbientVAR, 3);
				player.Play(Player.Press("Cross"));
				Assert.False(game.TOOGLE_VIDEO_SETUP_SCR);
				player.Play(Player.Press("Triangle"));
				Assert.False(game.VIDEO_SETTINGS);
				foreach (string file in new[] { "litAmbientVAR", "rgbMAX12", "rgbMAX3", "rgb12", "rgb3", "litCOL12", "litCOL3", "light_spread", "light3posY", "lightAngleZ_3PV", "lightAngleZ_1PV", "light3posY_3PV", "light3posY_1PV", "source3", "render_background", "eye_level_1", "eye_level_2", "view_angle_FPV" })
					Assert.True(File.Exists("/Documents/" + file + ".dat"), file);
				player.Play(Player.Press("L") + Player.Press("Circle") + Player.Press("Select"));
				Assert.Equal(1.0f, game.litAmbientVAR, 3);
			}
			using (var player = new Player(("litAmbientVAR.dat", "1.1")))
				Assert.Equal(1.1f, player.Game.litAmbientVAR, 3);
		}
	}
}
