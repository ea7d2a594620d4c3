// Stand-in for the device's runtime (Sce.PlayStation.HighLevel.Model): a model opens its
// file as the device would and draws nothing; the program's parameters keep what is set.
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;

namespace Sce.PlayStation.HighLevel.Model
{
	/// <summary>
	/// Models and shader parameters only store what they are given.
	/// </summary>
	public enum BasicEnableMode { Lighting, Fog }

	public class BasicModel : IDisposable
	{
		public readonly string Path;
		public readonly int Index;
		public Matrix4 WorldMatrix;

		public BasicModel(string path) : this(path, 0) { }
		public BasicModel(string path, int index) { Path = path; Index = index; Assets.Open(path); }

		public void SetWorldMatrix(ref Matrix4 world) { WorldMatrix = world; }
		public void Update() { }
		/// <summary>
		/// Draws nothing here; on the device BasicModel.Draw renders the model with the given
		/// program.
		/// </summary>
		public void Draw(GraphicsContext graphics, BasicProgram program) { }
		public void Dispose() { }
	}

	public class BasicProgram : IDisposable
	{
		public BasicParameters Parameters = new BasicParameters();
		public void Dispose() { }
	}

	public class BasicParameters
	{
		public float[] PositionOffset = new float[4];
		public bool Lighting, Fog;
		public Matrix4 ViewMatrix, ProjectionMatrix;
		public int LightCount;
		public Vector3[] LightDirection = new Vector3[3], LightDiffuse = new Vector3[3], LightSpecular = new Vector3[3];
		public Vector3 LightAmbient, FogColor;
		public float MaterialShininess, FogNear, FogFar;

		public void SetPositionOffset(float x, float y, float z, float w) { PositionOffset = new[] { x, y, z, w }; }
		public void Enable(BasicEnableMode mode, bool on)
		{
			if (mode == BasicEnableMode.Lighting) Lighting = on; else Fog = on;
		}
		public void SetViewMatrix(ref Matrix4 view) { ViewMatrix = view; }
		public void SetProjectionMatrix(ref Matrix4 projection) { ProjectionMatrix = projection; }
		public void SetLightCount(int count) { LightCount = count; }
		public void SetLightDirection(int index, ref Vector3 direction) { LightDirection[index] = direction; }
		public void SetLightDiffuse(int index, ref Vector3 color) { LightDiffuse[index] = color; }
		public void SetLightSpecular(int index, ref Vector3 color) { LightSpecular[index] = color; }
		public void SetLightAmbient(ref Vector3 color) { LightAmbient = color; }
		public void SetMaterialShininess(float shininess) { MaterialShininess = shininess; }
		public void SetFogColor(ref Vector3 color) { FogColor = color; }
		public void SetFogRange(float near, float far) { FogNear = near; FogFar = far; }
	}
}
