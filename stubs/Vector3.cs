// Stand-in for Unity's Vector3 and Quaternion (part of the engine stand-in): the real maths, with
// only the members that the scripts call, and Unity's left-handed, Y-up axes.
using System;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }

		public static float Distance(Vector3 a, Vector3 b)
		{
			Vector3 f = a - b;
			return (float)Math.Sqrt(f.x * f.x + f.y * f.y + f.z * f.z);
		}

		public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
		{
			return a + (b - a) * Math.Clamp(t, 0f, 1f);
		}

		internal static Vector3 Cross(Vector3 a, Vector3 b)
		{
			return new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
		}

		internal Vector3 normalized
		{
			get
			{
				float m = Distance(this, new Vector3());
				return m > 1e-5f ? this * (1f / m) : new Vector3();
			}
		}

		/// <summary>
		/// Trailing zeros are dropped, as in (1, 2.5, 0), where Unity prints a fixed number of
		/// decimals.
		/// </summary>
		public override string ToString() { return FormattableString.Invariant($"({x:0.##}, {y:0.##}, {z:0.##})"); }
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }

		public static Quaternion identity { get { return new Quaternion(0, 0, 0, 1); } }

		public static Quaternion operator *(Quaternion a, Quaternion b)
		{
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			var u = new Vector3(q.x, q.y, q.z);
			Vector3 t = Vector3.Cross(u, v) * 2f;
			return v + t * q.w + Vector3.Cross(u, t);
		}

		// Degrees, applied about z, then x, then y, as Unity does.
		internal static Quaternion Euler(Vector3 e)
		{
			return Eksen(new Vector3(0, 1, 0), e.y) * Eksen(new Vector3(1, 0, 0), e.x) * Eksen(new Vector3(0, 0, 1), e.z);
		}

		static Quaternion Eksen(Vector3 eksen, float derece)
		{
			double yarim = derece * Math.PI / 360;
			float s = (float)Math.Sin(yarim);
			return new Quaternion(eksen.x * s, eksen.y * s, eksen.z * s, (float)Math.Cos(yarim));
		}

		public static Quaternion LookRotation(Vector3 forward)
		{
			Vector3 f = forward.normalized, r = Vector3.Cross(new Vector3(0, 1, 0), f).normalized;
			if (r.x == 0 && r.y == 0 && r.z == 0) return identity;
			Vector3 u = Vector3.Cross(f, r);
			float iz = r.x + u.y + f.z;
			if (iz > 0)
			{
				float s = (float)Math.Sqrt(iz + 1) * 2;
				return new Quaternion((u.z - f.y) / s, (f.x - r.z) / s, (r.y - u.x) / s, s / 4);
			}
			if (r.x > u.y && r.x > f.z)
			{
				float s = (float)Math.Sqrt(1 + r.x - u.y - f.z) * 2;
				return new Quaternion(s / 4, (u.x + r.y) / s, (f.x + r.z) / s, (u.z - f.y) / s);
			}
			if (u.y > f.z)
			{
				float s = (float)Math.Sqrt(1 + u.y - r.x - f.z) * 2;
				return new Quaternion((u.x + r.y) / s, s / 4, (f.y + u.z) / s, (f.x - r.z) / s);
			}
			float k = (float)Math.Sqrt(1 + f.z - r.x - u.y) * 2;
			return new Quaternion((f.x + r.z) / k, (f.y + u.z) / k, k / 4, (r.y - u.x) / k);
		}

		public static Quaternion Slerp(Quaternion a, Quaternion b, float t)
		{
			t = Math.Clamp(t, 0f, 1f);
			float cos = a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w;
			if (cos < 0) { cos = -cos; b = new Quaternion(-b.x, -b.y, -b.z, -b.w); }
			float ka = 1 - t, kb = t;
			if (cos < 0.9995f)
			{
				double aci = Math.Acos(cos), sin = Math.Sin(aci);
				ka = (float)(Math.Sin((1 - t) * aci) / sin);
				kb = (float)(Math.Sin(t * aci) / sin);
			}
			var q = new Quaternion(a.x * ka + b.x * kb, a.y * ka + b.y * kb, a.z * ka + b.z * kb, a.w * ka + b.w * kb);
			float n = (float)Math.Sqrt(q.x * q.x + q.y * q.y + q.z * q.z + q.w * q.w);
			return new Quaternion(q.x / n, q.y / n, q.z / n, q.w / n);
		}
	}
}
