// Stand-in for the device's text helper (SampleDraw, Colors): DrawText and FillRect record
// what the current frame shows, which the pad script's `show` prints; RemoveSprite forgets
// the sprite kept for a text.
using System.Collections.Generic;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;

namespace Sce.PlayStation.Framework
{
	public enum Colors : uint { White = 0xFFFFFFFF, Green = 0xFF00FF00 }

	public static class SampleDraw
	{
		static readonly HashSet<string> sprites = new HashSet<string>();

		public static void Init(GraphicsContext graphics) { sprites.Clear(); }

		public static void DrawText(string text, uint argb, int x, int y)
		{
			sprites.Add(text);
			SystemEvents.Record(x + "," + y + " " + text);
		}

		public static void FillRect(uint argb, int x, int y, int w, int h) { }

		public static void RemoveSprite(string text) { sprites.Remove(text); }
	}
}
