using Xunit;

namespace Cosmos.Tests
{
	public class TitleTests
	{
		[Fact]
		public void StartShowsTheTitleMenuAfterTheIntro()
		{
			using (var player = new Player())
			{
				string screen = player.Show("1400");
				foreach (string row in new[] { "START", "DIFFICULTY: NORMAL", "CONTROLS:", "LEVEL SELECT", "GAME MANUAL", "CREDITS", "EXTRAS", "HIGH SCORE:" })
					Assert.Contains(row, screen);
				Assert.True(File.Exists("/Documents/runONCE.dat"));
			}
		}
	}
}
