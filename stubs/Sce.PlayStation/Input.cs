// Stand-in for the device's runtime (Sce.PlayStation.Core.Input): the pad of the current
// frame, as the script on standard input sets it (see SystemEvents).
using System;
using Sce.PlayStation.Core.Environment;

namespace Sce.PlayStation.Core.Input
{
	[Flags]
	public enum GamePadButtons
	{
		Left = 1 << 0, Up = 1 << 1, Right = 1 << 2, Down = 1 << 3,
		Square = 1 << 4, Cross = 1 << 5, Circle = 1 << 6, Triangle = 1 << 7,
		L = 1 << 8, R = 1 << 9, Start = 1 << 10, Select = 1 << 11,
	}

	public struct GamePadData
	{
		public GamePadButtons Buttons, ButtonsDown, ButtonsUp;
		public float AnalogLeftX, AnalogLeftY, AnalogRightX, AnalogRightY;
	}

	public static class GamePad
	{
		public static GamePadData GetData(int index) { return SystemEvents.Pad; }
	}
}
