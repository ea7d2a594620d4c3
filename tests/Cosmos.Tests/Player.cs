using System.IO;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Framework;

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

		/// Puts the ship at the centre of map cell (x, y), facing up the map.
		public void ShipAt(int x, int y)
		{
			Game.globalX = (149 - x - 0.5) * 4; Game.globalY = (149 - y - 0.5) * 4; Game.pR = 0;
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
