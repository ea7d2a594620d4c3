using System.IO;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Framework;
using Xunit;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Cosmos.Tests
{
	/// Drives a real GameFrameworkCosmos as the device would: a pad script on standard input,
	/// CheckEvents, Update and Render each frame, and the `show` lines read back from standard
	/// output. The saved files in /Documents are put back as they were when the test ends.
	public class Player : IDisposable
	{
		public readonly GameFrameworkCosmos Game = new GameFrameworkCosmos();
		readonly Dictionary<string, byte[]> saved = new Dictionary<string, byte[]>();
		readonly TextReader stdin = Console.In;
		readonly TextWriter stdout = Console.Out;
		StringWriter output = new StringWriter();

		public Player(params (string file, string value)[] documents)
		{
			Directory.CreateDirectory("/Documents");
			foreach (string file in Directory.GetFiles("/Documents", "*.dat"))
			{
				saved[file] = File.ReadAllBytes(file);
				File.Delete(file);
			}
			foreach (var (file, value) in documents) Save(file, value);
			Console.SetOut(output);
			Game.Initialize();
		}

		/// The intro of the title screen, after which the menu takes the pad.
		public const string Intro = "1400\n";

		/// A button pressed `times` times, each press followed by a frame without it.
		public static string Press(string button, int times = 1)
		{
			return string.Concat(Enumerable.Repeat("1 " + button + "\n1\n", times));
		}

		/// From a stop at the home base into the docked menu.
		public static readonly string Dock = Press("Circle") + "100\n" + Press("Circle") + "200\n";

		/// From the docked menu: the asset `index` (0 the BB-1 bomb, 1 the solar cell, 2 TR-1,
		/// ...) placed on the rail two cells west of the base, then undocked.
		public static string PlaceOnTheRailAndUndock(int index)
		{
			return Press("R", index + 1) + Press("Cross") + Press("Left", 2) + Press("Cross") + Press("Triangle", 2) + "300";
		}

		/// A level started from the level-select cheat, at its briefing.
		public static Player Briefing(int level, params (string, string)[] documents)
		{
			var saved = documents.Concat(new[] { ("cheat4score.dat", "1500000"), ("startLEVELcheat.dat", level.ToString()) }).ToArray();
			var player = new Player(saved);
			player.Play(Intro + Press("Down", 4) + Press("Up", 4) + "1 Cross\n600");
			Assert.Equal(level, player.Game.CURRENT_LEVEL);
			return player;
		}

		/// A level started from the level-select cheat, past its briefing.
		public static Player AtLevel(int level, params (string, string)[] documents)
		{
			var player = Briefing(level, documents);
			player.Play("1 Triangle\n400");
			Assert.Equal(5f, player.Game.gameMANAGER);
			return player;
		}

		/// The world coordinate of a map cell's centre.
		public static float World(int cell) { return (cell - GameFrameworkCosmos.levelmid) * 4 + 2; }

		/// Puts the ship at the centre of map cell (x, y), facing up the map.
		public void ShipAt(int x, int y)
		{
			Game.globalX = -World(x); Game.globalY = -World(y); Game.pR = 0;
		}

		/// The game's own format: UTF-16 text.
		public static void Save(string file, string value)
		{
			File.WriteAllBytes("/Documents/" + file, System.Text.Encoding.Unicode.GetBytes(value));
		}

		public static string Read(string file)
		{
			return System.Text.Encoding.Unicode.GetString(File.ReadAllBytes("/Documents/" + file));
		}

		/// Plays the script to its end and returns what the game printed meanwhile.
		public string Play(string script)
		{
			int frames = 0;
			foreach (string line in script.Split('\n'))
			{
				string[] words = line.Trim().Split(' ');
				if (int.TryParse(words[0], out int n)) frames += n;
			}
			Console.SetIn(new StringReader(script));
			for (int i = 0; i < frames; i++) Frame();
			SystemEvents.CheckEvents();
			Console.SetIn(new StringReader(""));
			string printed = output.ToString();
			output = new StringWriter();
			Console.SetOut(output);
			return printed;
		}

		/// The screen text of the last frame: a `show` at the end of the script.
		public string Show(string script)
		{
			string printed = Play(script + "\nshow\n");
			return printed.Substring(printed.LastIndexOf("--- frame"));
		}

		void Frame()
		{
			SystemEvents.CheckEvents();
			Game.Update();
			Game.Render();
		}

		public void Dispose()
		{
			Console.SetIn(stdin);
			Console.SetOut(stdout);
			foreach (string file in Directory.GetFiles("/Documents", "*.dat")) File.Delete(file);
			foreach (var pair in saved) File.WriteAllBytes(pair.Key, pair.Value);
		}
	}
}
