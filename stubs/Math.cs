// Stand-in for Unity's value types: Vector3, Quaternion (Unity's Euler order: z, then x, then y),
// Color and Rect.
using System;

namespace UnityEngine
{
	/// <summary>
	/// Here == compares the floats exactly, while Unity's Vector3 == treats nearly equal vectors as
	/// equal.
	/// </summary>
	public record struct Vector3 (float x, float y, float z)
	{
		public static Vector3 operator + (Vector3 a, Vector3 b) {
			return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator - (Vector3 a, Vector3 b) {
			return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public static Vector3 operator * (Vector3 a, float d) {
			return new Vector3 (a.x * d, a.y * d, a.z * d);
		}

		internal static Vector3 Cross (Vector3 a, Vector3 b) {
			return new Vector3 (a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
		}
	}

	public record struct Quaternion (float x, float y, float z, float w)
	{
		public static readonly Quaternion identity = new Quaternion (0, 0, 0, 1);

		/// <summary>Rotates by z degrees about z, then x about x, then y about y.</summary>
		public static Quaternion Euler (float x, float y, float z) {
			return Axis (new Vector3 (0, 1, 0), y) * Axis (new Vector3 (1, 0, 0), x) * Axis (new Vector3 (0, 0, 1), z);
		}

		static Quaternion Axis (Vector3 axis, float degrees) {
			float half = degrees * MathF.PI / 360, sin = MathF.Sin (half);
			return new Quaternion (axis.x * sin, axis.y * sin, axis.z * sin, MathF.Cos (half));
		}

		public static Quaternion operator * (Quaternion a, Quaternion b) {
			return new Quaternion (
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		public static Vector3 operator * (Quaternion q, Vector3 v) {
			Vector3 axis = new Vector3 (q.x, q.y, q.z);
			Vector3 t = Vector3.Cross (axis, v) * 2;
			return v + t * q.w + Vector3.Cross (axis, t);
		}
	}

	public record struct Color (float r, float g, float b, float a)
	{
		public static readonly Color white = new Color (1, 1, 1, 1);
	}

	public record struct Rect (float x, float y, float width, float height);
}
