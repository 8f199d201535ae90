// Stands in for the Unity engine's value types and maths helpers: Rect, Color, Vector2, Vector3,
// RectOffset, Mathf and the seedable Random.
using System;

namespace UnityEngine
{
	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static bool operator ==(Color lhs, Color rhs)
		{
			return lhs.r == rhs.r && lhs.g == rhs.g && lhs.b == rhs.b && lhs.a == rhs.a;
		}

		public static bool operator !=(Color lhs, Color rhs)
		{
			return !(lhs == rhs);
		}

		// The compiler asks for these beside ==.
		public override bool Equals(object other)
		{
			return other is Color && this == (Color)other;
		}

		public override int GetHashCode()
		{
			return r.GetHashCode() ^ g.GetHashCode() ^ b.GetHashCode() ^ a.GetHashCode();
		}
	}

	// Only the width of a measured text is asked for.
	public struct Vector2
	{
		public float x;
	}

	// Positions are only copied from one transform to another.
	public struct Vector3
	{
	}

	public class RectOffset
	{
		public int left;
		public int right;
		public int top;
		public int bottom;
	}

	public static class Mathf
	{
		public static float Max(float a, float b)
		{
			return a > b ? a : b;
		}

		public static int Min(int a, int b)
		{
			return a < b ? a : b;
		}

		// Eases from from to to as t goes from 0 to 1 (t is clamped): s = 3t^2 - 2t^3.
		public static float SmoothStep(float from, float to, float t)
		{
			t = t < 0f ? 0f : (t > 1f ? 1f : t);
			float s = t * t * (3f - 2f * t);
			return from * (1f - s) + to * s;
		}
	}

	public static class Random
	{
		private static System.Random generator = new System.Random();

		// Setting the seed restarts the sequence, so the same seed gives the same numbers.
		public static int seed
		{
			set { generator = new System.Random(value); }
		}

		// The int form leaves max out (unless min == max); the float form may return max.
		public static int Range(int min, int max)
		{
			if (max <= min)
			{
				return min;
			}
			return generator.Next(min, max);
		}

		public static float Range(float min, float max)
		{
			return min + (float)generator.NextDouble() * (max - min);
		}
	}
}
