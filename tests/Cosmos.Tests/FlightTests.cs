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
	}
}
