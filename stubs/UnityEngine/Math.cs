// Stand-in for Unity's math types (UnityEngine), worked out with System.Numerics. Angles are in degrees;
// Euler angles turn about Z, then X, then Y, as in Unity.
using System;
using N = System.Numerics;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 forward { get { return new Vector3(0, 0, 1); } }
		internal N.Vector3 n { get { return new N.Vector3(x, y, z); } }

		internal static Vector3 From(N.Vector3 v)
		{
			return new Vector3(v.X, v.Y, v.Z);
		}

		public static Vector3 operator -(Vector3 a, Vector3 b)
		{
			return From(a.n - b.n);
		}

		public static Vector3 operator *(Vector3 a, float d)
		{
			return From(a.n * d);
		}

		public override string ToString()
		{
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
		}
	}

	public struct Quaternion
	{
		internal N.Quaternion q;

		public static Quaternion identity { get { return new Quaternion { q = N.Quaternion.Identity }; } }

		public static Quaternion Euler(float x, float y, float z)
		{
			const float rad = MathF.PI / 180;
			return new Quaternion { q = N.Quaternion.CreateFromYawPitchRoll(y * rad, x * rad, z * rad) };
		}

		public static Quaternion Euler(Vector3 euler)
		{
			return Euler(euler.x, euler.y, euler.z);
		}

		// Each angle in 0..360.
		public Vector3 eulerAngles
		{
			get
			{
				float x = q.X, y = q.Y, z = q.Z, w = q.W;
				float sinX = Math.Clamp(2 * (w * x - y * z), -1f, 1f);
				if (Math.Abs(sinX) > 0.9999f)
					return Degrees(MathF.Asin(sinX), MathF.Atan2(2 * (w * y - x * z), 1 - 2 * (y * y + z * z)), 0);
				return Degrees(MathF.Asin(sinX), MathF.Atan2(2 * (x * z + w * y), 1 - 2 * (x * x + y * y)), MathF.Atan2(2 * (x * y + w * z), 1 - 2 * (x * x + z * z)));
			}
		}

		static Vector3 Degrees(params float[] radians)
		{
			float[] d = Array.ConvertAll(radians, r => (r * 180 / MathF.PI + 360) % 360);
			return new Vector3(d[0], d[1], d[2]);
		}

		// Turns Vector3.forward onto forward, keeping up as near as it can.
		internal static Quaternion LookRotation(Vector3 forward)
		{
			// Unlike Unity's public LookRotation, this one is internal and takes no up vector;
			// world up is always used.
			N.Vector3 f = N.Vector3.Normalize(forward.n);
			N.Vector3 r = N.Vector3.Normalize(N.Vector3.Cross(N.Vector3.UnitY, f));
			N.Vector3 u = N.Vector3.Cross(f, r);
			return new Quaternion { q = N.Quaternion.CreateFromRotationMatrix(new N.Matrix4x4(r.X, r.Y, r.Z, 0, u.X, u.Y, u.Z, 0, f.X, f.Y, f.Z, 0, 0, 0, 0, 1)) };
		}

		public static Quaternion operator *(Quaternion a, Quaternion b)
		{
			return new Quaternion { q = a.q * b.q };
		}

		public static Vector3 operator *(Quaternion rotation, Vector3 point)
		{
			return Vector3.From(N.Vector3.Transform(point.n, rotation.q));
		}
	}

	public struct Matrix4x4
	{
		internal N.Matrix4x4 m;

		public static Matrix4x4 identity { get { return new Matrix4x4 { m = N.Matrix4x4.Identity }; } }

		public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s)
		{
			return new Matrix4x4 { m = N.Matrix4x4.CreateScale(s.n) * N.Matrix4x4.CreateFromQuaternion(q.q) * N.Matrix4x4.CreateTranslation(pos.n) };
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public Vector2 center { get { return new Vector2(x + width / 2, y + height / 2); } }

		/// <summary>
		/// This Contains is internal and takes a System.Numerics vector, where Unity's is public
		/// and takes Vector2. The bounds test is the same.
		/// </summary>
		internal bool Contains(N.Vector2 point)
		{
			return point.X >= x && point.X < x + width && point.Y >= y && point.Y < y + height;
		}
	}

	public static class Mathf
	{
		public static int FloorToInt(float f)
		{
			return (int)Math.Floor(f);
		}

		public static float Lerp(float a, float b, float t)
		{
			return a + (b - a) * Math.Clamp(t, 0f, 1f);
		}

		// Eases the short way round 0/360.
		public static float LerpAngle(float a, float b, float t)
		{
			float delta = ((b - a) % 360 + 360) % 360;
			if (delta > 180)
				delta -= 360;
			return a + delta * Math.Clamp(t, 0f, 1f);
		}
	}
}
