// Stand-in for the device's runtime (Sce.PlayStation.Core): the math types the game calls,
// with real arithmetic. Matrices are column-major, as the device's, and multiply as a * b.
using System;

namespace Sce.PlayStation.Core
{
	/// <summary>
	/// Math types with working arithmetic, limited to the members the game calls.
	/// </summary>
	public struct Vector2
	{
		public float X, Y;
		public Vector2(float x, float y) { X = x; Y = y; }
	}

	public struct Vector3
	{
		public float X, Y, Z;
		public Vector3(float x, float y, float z) { X = x; Y = y; Z = z; }

		public Vector3 Normalize()
		{
			float length = (float)Math.Sqrt(X * X + Y * Y + Z * Z);
			return length == 0 ? this : new Vector3(X / length, Y / length, Z / length);
		}
	}

	/// Column-major 4x4 matrix: MCR is column C, row R; a point p maps to M * p.
	public struct Matrix4
	{
		public float M11, M12, M13, M14, M21, M22, M23, M24, M31, M32, M33, M34, M41, M42, M43, M44;

		/// <summary>
		/// Private in this stub; the device library exposes Matrix4.Identity as a public member.
		/// </summary>
		static Matrix4 Identity
		{
			get { Matrix4 m = new Matrix4(); m.M11 = m.M22 = m.M33 = m.M44 = 1; return m; }
		}

		float this[int row, int col]
		{
			get
			{
				switch (col * 4 + row)
				{
					case 0: return M11; case 1: return M12; case 2: return M13; case 3: return M14;
					case 4: return M21; case 5: return M22; case 6: return M23; case 7: return M24;
					case 8: return M31; case 9: return M32; case 10: return M33; case 11: return M34;
					case 12: return M41; case 13: return M42; case 14: return M43; default: return M44;
				}
			}
			set
			{
				switch (col * 4 + row)
				{
					case 0: M11 = value; break; case 1: M12 = value; break; case 2: M13 = value; break; case 3: M14 = value; break;
					case 4: M21 = value; break; case 5: M22 = value; break; case 6: M23 = value; break; case 7: M24 = value; break;
					case 8: M31 = value; break; case 9: M32 = value; break; case 10: M33 = value; break; case 11: M34 = value; break;
					case 12: M41 = value; break; case 13: M42 = value; break; case 14: M43 = value; break; default: M44 = value; break;
				}
			}
		}

		public static Matrix4 operator *(Matrix4 a, Matrix4 b)
		{
			Matrix4 m = new Matrix4();
			for (int row = 0; row < 4; row++)
				for (int col = 0; col < 4; col++)
				{
					float sum = 0;
					for (int k = 0; k < 4; k++) sum += a[row, k] * b[k, col];
					m[row, col] = sum;
				}
			return m;
		}

		static Matrix4 RotationX(float angle)
		{
			Matrix4 m = Identity;
			float c = (float)Math.Cos(angle), s = (float)Math.Sin(angle);
			m.M22 = c; m.M23 = s; m.M32 = -s; m.M33 = c;
			return m;
		}

		public static Matrix4 RotationY(float angle)
		{
			Matrix4 m = Identity;
			float c = (float)Math.Cos(angle), s = (float)Math.Sin(angle);
			m.M11 = c; m.M13 = -s; m.M31 = s; m.M33 = c;
			return m;
		}

		static Matrix4 RotationZ(float angle)
		{
			Matrix4 m = Identity;
			float c = (float)Math.Cos(angle), s = (float)Math.Sin(angle);
			m.M11 = c; m.M12 = s; m.M21 = -s; m.M22 = c;
			return m;
		}

		/// Rotates about X, then Y, then Z.
		public static Matrix4 RotationXyz(float x, float y, float z)
		{
			return RotationZ(z) * RotationY(y) * RotationX(x);
		}

		/// Rotates about Y, then X, then Z.
		public static Matrix4 RotationYxz(float y, float x, float z)
		{
			return RotationZ(z) * RotationX(x) * RotationY(y);
		}

		public static Matrix4 Translation(Vector3 t)
		{
			Matrix4 m = Identity;
			m.M41 = t.X; m.M42 = t.Y; m.M43 = t.Z;
			return m;
		}

		public static Matrix4 Perspective(float fovy, float aspect, float near, float far)
		{
			float f = 1.0f / (float)Math.Tan(fovy / 2);
			Matrix4 m = new Matrix4();
			m.M11 = f / aspect;
			m.M22 = f;
			m.M33 = (far + near) / (near - far);
			m.M34 = -1;
			m.M43 = 2 * far * near / (near - far);
			return m;
		}

		static Vector3 Cross(Vector3 a, Vector3 b)
		{
			return new Vector3(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);
		}

		static float Dot(Vector3 a, Vector3 b) { return a.X * b.X + a.Y * b.Y + a.Z * b.Z; }

		public static Matrix4 LookAt(Vector3 eye, Vector3 center, Vector3 up)
		{
			Vector3 z = new Vector3(eye.X - center.X, eye.Y - center.Y, eye.Z - center.Z).Normalize();
			Vector3 x = Cross(up, z).Normalize();
			Vector3 y = Cross(z, x);
			Matrix4 m = Matrix4.Identity;
			m.M11 = x.X; m.M21 = x.Y; m.M31 = x.Z;
			m.M12 = y.X; m.M22 = y.Y; m.M32 = y.Z;
			m.M13 = z.X; m.M23 = z.Y; m.M33 = z.Z;
			m.M41 = -Dot(x, eye); m.M42 = -Dot(y, eye); m.M43 = -Dot(z, eye);
			return m;
		}
	}

	public static class FMath
	{
		public static float Radians(float degrees) { return degrees * (float)Math.PI / 180f; }
		public static float Sin(float angle) { return (float)Math.Sin(angle); }
	}
}
