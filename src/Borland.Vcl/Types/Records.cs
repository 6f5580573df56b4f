// The records of the Types unit: points, sizes and rectangles. A rectangle holds its
// left and top edges and excludes its right and bottom ones.
using System;
using System.Runtime.InteropServices;

namespace Borland.Vcl
{
	/// <summary>
	/// Sequential layout keeps X before Y when the record is marshalled to native code.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct TPoint
	{
		public int X;
		public int Y;

		public static TPoint Create(int AX, int AY)
		{
			TPoint Result;
			Result.X = AX;
			Result.Y = AY;
			return Result;
		}

		// (-1, -1) stands for "no point".
		public bool IsInvalid()
		{
			return X == -1 && Y == -1;
		}

		public bool Equals(TPoint P)
		{
			return X == P.X && Y == P.Y;
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct TSmallPoint
	{
		public short X;
		public short Y;

		public static TSmallPoint Create(short AX, short AY)
		{
			TSmallPoint Result;
			Result.X = AX;
			Result.Y = AY;
			return Result;
		}

		// X from the low word, Y from the high word.
		public static TSmallPoint Create(uint XY)
		{
			// The cast to short keeps the bit pattern, so a low word of 0xFFFE gives X = -2 and
			// 0x0000FFFF gives (-1, 0).
			return Create((short)(XY & 0xFFFF), (short)(XY >> 16));
		}

		public bool IsInvalid()
		{
			return X == -1 && Y == -1;
		}

		public bool Equals(TSmallPoint P)
		{
			return X == P.X && Y == P.Y;
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct TSize
	{
		public int cx;
		public int cy;
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct TRect
	{
		public int Left;
		public int Top;
		public int Right;
		public int Bottom;

		public static TRect Create(int ALeft, int ATop, int ARight, int ABottom)
		{
			TRect Result;
			Result.Left = ALeft;
			Result.Top = ATop;
			Result.Right = ARight;
			Result.Bottom = ABottom;
			return Result;
		}

		public static TRect Create(TPoint ATopLeft, TPoint ABottomRight)
		{
			return Create(ATopLeft.X, ATopLeft.Y, ABottomRight.X, ABottomRight.Y);
		}

		public static TRect Bounds(int ALeft, int ATop, int AWidth, int AHeight)
		{
			// Bounds(10, 20, 30, 40) gives (10, 20, 40, 60), which covers x 10..39 and y 20..59
			// because the right and bottom edges are excluded.
			return Create(ALeft, ATop, ALeft + AWidth, ATop + AHeight);
		}

		public bool Contains(TPoint P)
		{
			return Contains(P.X, P.Y);
		}

		public bool Contains(int X, int Y)
		{
			// With that same rectangle, (39, 59) lies inside while (40, 20) lies outside.
			return X >= Left && X < Right && Y >= Top && Y < Bottom;
		}

		public bool Contains(TRect R)
		{
			// Emptiness is not checked here, so a rectangle contains itself, and an inverted
			// rectangle inside the bounds also counts.
			return R.Left >= Left && R.Top >= Top && R.Right <= Right && R.Bottom <= Bottom;
		}

		public bool IsEmpty()
		{
			// A zero width or height counts as empty, and so does an inverted rectangle with Right
			// < Left.
			return Right <= Left || Bottom <= Top;
		}

		// The rectangle both cover; an empty one (all zero) gives false.
		public bool GetIntersect(TRect R, out TRect Result)
		{
			// (0,0,10,10) with (5,5,20,20) gives (5,5,10,10). (0,0,10,10) with (10,0,20,10) gives
			// Left = Right = 10, so rectangles that only touch do not intersect.
			Result = Create(Math.Max(Left, R.Left), Math.Max(Top, R.Top), Math.Min(Right, R.Right), Math.Min(Bottom, R.Bottom));
			if (Result.IsEmpty())
			{
				Result = default(TRect);
				return false;
			}
			return true;
		}

		// The smallest rectangle that covers both; an empty rectangle adds nothing.
		public bool GetUnion(TRect R, out TRect Result)
		{
			// When both rectangles are empty, Result becomes this empty one, and the check below
			// turns it into all zero and false.
			if (R.IsEmpty())
				Result = this;
			else if (IsEmpty())
				Result = R;
			else
				Result = Create(Math.Min(Left, R.Left), Math.Min(Top, R.Top), Math.Max(Right, R.Right), Math.Max(Bottom, R.Bottom));
			if (Result.IsEmpty())
			{
				Result = default(TRect);
				return false;
			}
			return true;
		}

		public TRect GetOffset(int DX, int DY)
		{
			return Create(Left + DX, Top + DY, Right + DX, Bottom + DY);
		}

		public TPoint GetCenterPoint()
		{
			// Half the width is taken before Left is added, and integer division truncates, so
			// (0,0,5,5) has centre (2,2) and (10,10,15,15) has centre (12,12).
			return TPoint.Create((Right - Left) / 2 + Left, (Bottom - Top) / 2 + Top);
		}

		public bool Equals(TRect R)
		{
			return Left == R.Left && Top == R.Top && Right == R.Right && Bottom == R.Bottom;
		}
	}
}
