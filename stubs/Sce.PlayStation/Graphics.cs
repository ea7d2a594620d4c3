// Stand-in for the device's runtime (Sce.PlayStation.Core.Graphics): a 960x544 screen whose
// render state is kept and nothing is drawn. SwapBuffers ends the frame and returns at once.
using System;
using Sce.PlayStation.Core.Environment;

namespace Sce.PlayStation.Core.Graphics
{
	/// <summary>
	/// Render state is only kept in public fields, and nothing is drawn.
	/// </summary>
	public enum EnableMode { DepthTest, CullFace, Blend }
	public enum DepthFuncMode { LEqual }
	public enum CullFaceMode { Back }
	public enum CullFaceDirection { Ccw }
	public enum BlendFuncMode { Add }
	public enum BlendFuncFactor { SrcAlpha, OneMinusSrcAlpha }

	public struct ImageRect
	{
		public int Width, Height;
		public float AspectRatio { get { return (float)Width / Height; } }
	}

	public class GraphicsContext : IDisposable
	{
		public ImageRect Screen = new ImageRect { Width = 960, Height = 544 };
		public int[] Viewport = new int[4];
		public float[] ClearColor = new float[4];
		public bool DepthTest, CullFace, Blend;
		public DepthFuncMode DepthFunc;
		public bool DepthWrite;
		public CullFaceMode CullMode;
		public CullFaceDirection CullDirection;
		public BlendFuncMode BlendMode;
		public BlendFuncFactor BlendSource, BlendDestination;

		/// The device starts: its writable folder exists and the pad script starts over.
		public GraphicsContext()
		{
			System.IO.Directory.CreateDirectory("/Documents");
			SystemEvents.Reset();
		}

		public void SetViewport(int x, int y, int w, int h) { Viewport = new[] { x, y, w, h }; }
		public void SetClearColor(float r, float g, float b, float a) { ClearColor = new[] { r, g, b, a }; }
		/// <summary>
		/// Does nothing here; on the device Clear clears the screen's buffers.
		/// </summary>
		public void Clear() { }
		/// <summary>
		/// Presents nothing here and only ends the frame recorded for the pad script; on the device
		/// it shows the drawn frame.
		/// </summary>
		public void SwapBuffers() { SystemEvents.EndFrame(); }
		public void Enable(EnableMode mode) { Set(mode, true); }
		public void Disable(EnableMode mode) { Set(mode, false); }

		void Set(EnableMode mode, bool on)
		{
			if (mode == EnableMode.DepthTest) DepthTest = on;
			if (mode == EnableMode.CullFace) CullFace = on;
			if (mode == EnableMode.Blend) Blend = on;
		}

		public void SetDepthFunc(DepthFuncMode func, bool write) { DepthFunc = func; DepthWrite = write; }
		public void SetCullFace(CullFaceMode mode, CullFaceDirection direction) { CullMode = mode; CullDirection = direction; }
		public void SetBlendFunc(BlendFuncMode mode, BlendFuncFactor source, BlendFuncFactor destination)
		{
			BlendMode = mode; BlendSource = source; BlendDestination = destination;
		}

		public void Dispose() { }
	}
}
