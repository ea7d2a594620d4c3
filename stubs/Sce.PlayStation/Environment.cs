// Stand-in for the device's runtime (Sce.PlayStation.Core.Environment): each CheckEvents
// starts a frame whose pad comes from the script on standard input, one step a line:
//   N [Button ...] [LeftX=v] [LeftY=v] [RightX=v] [RightY=v]   hold these for N frames
//   show   print the text of the last frame drawn      quit   the device closes the program
// Blank lines and lines starting with # are skipped; after the last line nothing is held.
using System;
using System.Collections.Generic;
using System.Globalization;
using Sce.PlayStation.Core.Input;

namespace Sce.PlayStation.Core.Environment
{
	public static class SystemEvents
	{
		internal static GamePadData Pad;
		static GamePadData step;
		static int framesLeft, frameNumber;
		static List<string> lastFrame = new List<string>();
		static List<string> currentFrame = new List<string>();

		internal static void Reset()
		{
			Pad = step = new GamePadData();
			framesLeft = frameNumber = 0;
			lastFrame = new List<string>();
			currentFrame = new List<string>();
		}

		internal static void Record(string text) { currentFrame.Add(text); }

		internal static void EndFrame()
		{
			frameNumber++;
			lastFrame = currentFrame;
			currentFrame = new List<string>();
		}

		public static void CheckEvents()
		{
			while (framesLeft == 0)
			{
				string line = Console.In.ReadLine();
				if (line == null) { step = new GamePadData(); framesLeft = 1; break; }
				line = line.Trim();
				if (line == "" || line.StartsWith("#")) continue;
				if (line == "show") { Show(); continue; }
				if (line == "quit") { Console.Out.Flush(); System.Environment.Exit(0); }
				step = ParseStep(line, out framesLeft);
			}
			framesLeft--;
			GamePadButtons previous = Pad.Buttons;
			Pad = step;
			Pad.ButtonsDown = step.Buttons & ~previous;
			Pad.ButtonsUp = previous & ~step.Buttons;
		}

		static void Show()
		{
			Console.WriteLine("--- frame " + frameNumber);
			foreach (string text in lastFrame) Console.WriteLine(text);
		}

		static GamePadData ParseStep(string line, out int frames)
		{
			string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
			frames = int.Parse(words[0]);
			GamePadData pad = new GamePadData();
			for (int i = 1; i < words.Length; i++)
			{
				string[] pair = words[i].Split('=');
				if (pair.Length == 1) { pad.Buttons |= Enum.Parse<GamePadButtons>(pair[0]); continue; }
				float value = float.Parse(pair[1], CultureInfo.InvariantCulture);
				switch (pair[0])
				{
					case "LeftX": pad.AnalogLeftX = value; break;
					case "LeftY": pad.AnalogLeftY = value; break;
					case "RightX": pad.AnalogRightX = value; break;
					case "RightY": pad.AnalogRightY = value; break;
					default: throw new FormatException("unknown stick " + pair[0]);
				}
			}
			return pad;
		}
	}
}
