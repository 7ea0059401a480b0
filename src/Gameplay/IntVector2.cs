using System;

namespace Gameplay
{
	/// <summary>
	/// A cell position or a footprint size on a placement grid: x along the grid's x axis, y along
	/// its z axis. Compared and hashed by value, so it serves as a dictionary key.
	/// </summary>
	public struct IntVector2 : IEquatable<IntVector2>
	{
		public static readonly IntVector2 one = new IntVector2(1, 1);

		public int x;

		public int y;

		public IntVector2(int x, int y)
		{
			this.x = x;
			this.y = y;
		}

		public static IntVector2 operator +(IntVector2 a, IntVector2 b)
		{
			return new IntVector2(a.x + b.x, a.y + b.y);
		}

		public static IntVector2 operator -(IntVector2 a)
		{
			return new IntVector2(-a.x, -a.y);
		}

		public static IntVector2 operator *(IntVector2 a, int s)
		{
			return new IntVector2(a.x * s, a.y * s);
		}

		public static bool operator ==(IntVector2 a, IntVector2 b)
		{
			return a.x == b.x && a.y == b.y;
		}

		public static bool operator !=(IntVector2 a, IntVector2 b)
		{
			return !(a == b);
		}

		public bool Equals(IntVector2 other)
		{
			return this == other;
		}

		public override bool Equals(object obj)
		{
			return obj is IntVector2 && this == (IntVector2)obj;
		}

		public override int GetHashCode()
		{
			return x * 1000 + y;
		}
	}
}
