// Stand-in for the device's runtime (Sce.PlayStation.Core.Audio): sounds and tunes open
// their file as the device would, and players keep their settings and whether they play.
using System;

namespace Sce.PlayStation.Core.Audio
{
	public class Sound : IDisposable
	{
		public readonly string Path;
		public Sound(string path) { Path = path; Assets.Open(path); }
		public SoundPlayer CreatePlayer() { return new SoundPlayer(); }
		public void Dispose() { }
	}

	public class SoundPlayer : IDisposable
	{
		public float Volume = 1, PlaybackRate = 1;
		public bool Loop, Playing;
		public void Play() { Playing = true; }
		public void Stop() { Playing = false; }
		public void Dispose() { Playing = false; }
	}

	public class Bgm : IDisposable
	{
		public readonly string Path;
		public Bgm(string path) { Path = path; Assets.Open(path); }
		public BgmPlayer CreatePlayer() { return new BgmPlayer(this); }
		public void Dispose() { }
	}

	public class BgmPlayer : IDisposable
	{
		public readonly Bgm Bgm;
		public float Volume = 1;
		public bool Loop, Playing;
		public BgmPlayer(Bgm bgm) { Bgm = bgm; }
		public void Play() { Playing = true; }
		public void Stop() { Playing = false; }
		public void Dispose() { Playing = false; }
	}
}
