// Stand-in of the Unity engine (not the engine): the vector, rotation and rect values the scripts use,
// with the math handed on to System.Numerics.
using System;
using N = System.Numerics;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 right { get { return new Vector3(1, 0, 0); } }
		public static Vector3 down { get { return new Vector3(0, -1, 0); } }

		public Vector3 normalized { get { return De(N.Vector3.Normalize(ANumerics())); } }

		public static Vector3 operator *(Vector3 v, float f) { return new Vector3(v.x * f, v.y * f, v.z * f); }
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }

		internal N.Vector3 ANumerics() { return new N.Vector3(x, y, z); }
		internal static Vector3 De(N.Vector3 v) { return new Vector3(v.X, v.Y, v.Z); }
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		/// <summary>Turns z degrees about Z, then x about X, then y about Y.</summary>
		public static Quaternion Euler(float x, float y, float z)
		{
			const float rad = MathF.PI / 180f;
			return De(N.Quaternion.CreateFromYawPitchRoll(y * rad, x * rad, z * rad));
		}

		public static Quaternion Euler(Vector3 angulos) { return Euler(angulos.x, angulos.y, angulos.z); }

		public static Quaternion operator *(Quaternion a, Quaternion b) { return De(a.ANumerics() * b.ANumerics()); }

		/// <summary>The angles that Euler turns back into this rotation, each in 0..360.</summary>
		public Vector3 eulerAngles
		{
			get
			{
				N.Matrix4x4 m = N.Matrix4x4.CreateFromQuaternion(ANumerics());
				// System.Numerics keeps row vectors, so the matrix is the transpose of the column
				// form R = Ry * Rx * Rz: m.M32 is R[1,2] = -sin x.
				double cosenoX = Math.Sqrt(m.M31 * m.M31 + m.M33 * m.M33);
				double ax = Math.Atan2(-m.M32, cosenoX), ay, az;
				if (cosenoX > 0.0001)
				{
					ay = Math.Atan2(m.M31, m.M33);
					az = Math.Atan2(m.M12, m.M22);
				}
				else
				{
					// Gimbal lock: y and z turn about the same axis, so z is taken as 0.
					ay = Math.Atan2(-m.M13, m.M11);
					az = 0;
				}
				return new Vector3(Grados(ax), Grados(ay), Grados(az));
			}
		}

		static float Grados(double radianes)
		{
			return (float)((radianes * 180 / Math.PI + 360) % 360);
		}

		internal N.Quaternion ANumerics() { return new N.Quaternion(x, y, z, w); }
		internal static Quaternion De(N.Quaternion q) { return new Quaternion { x = q.X, y = q.Y, z = q.Z, w = q.W }; }
	}

	public static class Mathf
	{
		public static float Round(float f) { return MathF.Round(f); }
	}

	public struct Rect
	{
		public float x { get; set; }
		public float y { get; set; }
		public float width { get; set; }
		public float height { get; set; }

		public Rect(float x, float y, float width, float height) : this()
		{
			this.x = x; this.y = y; this.width = width; this.height = height;
		}
	}

	public enum Space { Self }
}
