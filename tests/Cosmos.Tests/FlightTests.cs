using Xunit;

namespace Cosmos.Tests
{
	public class FlightTests
	{
		[Fact]
		public void StartFiresThroughTheBriefingAndFlies()
		{
			using (var player = new Player())
			{
				player.Play("300\n1 Start\n600");
				Assert.Equal(3.9f, player.Game.gameMANAGER);
				player.Play("1 Triangle\n400");
				Assert.Equal(5f, player.Game.gameMANAGER);
				double startX = player.Game.globalX, startY = player.Game.globalY;
				string screen = player.Show("200 LeftY=-1 RightX=0.5\n1 Triangle\n5\n1 Select\n5\n1 Triangle\n100 LeftY=-1");
				Assert.NotEqual((startX, startY), (player.Game.globalX, player.Game.globalY));
				Assert.True(player.Game.levelSHOOTS_FIRED > 0);
				Assert.Contains("4,0 0", screen);
			}
		}
	}
}
