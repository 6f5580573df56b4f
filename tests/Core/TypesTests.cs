/*
 * Checks the rectangle and point helpers of the Types unit. Rectangles are half-open, so the Right
 * and Bottom edges lie just outside.
 */
using Borland.Vcl;
using Xunit;
using Types = Borland.Vcl.Units.Types;

namespace NetCustomUpload.Tests.Core
{
	public class TypesTests
	{
		static void AssertRect(int left, int top, int right, int bottom, TRect r)
		{
			// Compares all four edges as one array, so a failure shows the whole rectangle.
			Assert.Equal(new[] { left, top, right, bottom }, new[] { r.Left, r.Top, r.Right, r.Bottom });
		}

		[Fact]
		public void IntersectAndUnionOfOverlappingRectangles()
		{
			TRect r;
			Assert.True(Types.IntersectRect(out r, Types.Rect(0, 0, 10, 10), Types.Rect(5, 5, 20, 20)));
			AssertRect(5, 5, 10, 10, r);
			Assert.True(Types.UnionRect(out r, Types.Rect(0, 0, 10, 10), Types.Rect(5, 5, 20, 20)));
			AssertRect(0, 0, 20, 20, r);
		}

		[Fact]
		public void IntersectOfDisjointRectanglesIsEmpty()
		{
			TRect r;
			// For disjoint rectangles IntersectRect returns false and zeroes the result.
			Assert.False(Types.IntersectRect(out r, Types.Rect(0, 0, 10, 10), Types.Rect(20, 20, 30, 30)));
			Assert.True(Types.IsRectEmpty(r));
			AssertRect(0, 0, 0, 0, r);
			// The union still spans both rectangles, gap included.
			Assert.True(Types.UnionRect(out r, Types.Rect(0, 0, 10, 10), Types.Rect(20, 20, 30, 30)));
			AssertRect(0, 0, 30, 30, r);
		}

		[Fact]
		public void PointOnTheRightOrBottomEdgeIsOutside()
		{
			var rect = Types.Rect(0, 0, 10, 10);
			Assert.True(Types.PtInRect(rect, Types.Point(0, 0)));
			Assert.False(Types.PtInRect(rect, Types.Point(10, 5)));
			Assert.False(Types.PtInRect(rect, 5, 10));
		}

		[Fact]
		public void OffsetBoundsAndCenter()
		{
			// Bounds takes left, top, width and height: 10 + 30 = 40 and 20 + 40 = 60.
			var rect = Types.Bounds(10, 20, 30, 40);
			AssertRect(10, 20, 40, 60, rect);
			Types.OffsetRect(ref rect, -10, 5);
			AssertRect(0, 25, 30, 65, rect);
			Assert.True(Types.PointsEqual(Types.Point(15, 45), Types.CenterPoint(rect)));
			// The sums -5 and -9 halve to -2.5 and -4.5, which come out as -3 and -5, rounded
			// down.
			Assert.True(Types.PointsEqual(Types.Point(-3, -5), Types.CenterPoint(Types.Rect(-5, -9, 0, 0))));
			// 2000000000 + 2100000000 overflows int, so this center shows that the midpoint is
			// found without overflowing.
			Assert.True(Types.PointsEqual(Types.Point(2050000000, 5), Types.CenterPoint(Types.Rect(2000000000, 0, 2100000000, 10))));
			Assert.True(Types.IsRectEmpty(Types.Rect(5, 5, 5, 10)));
			// Both 16-bit halves of 0xFFFFFFFF are -1 as signed values, which InvalidPoint reports
			// as invalid.
			Assert.True(Types.InvalidPoint(Types.SmallPoint(0xFFFFFFFF)));
		}
	}
}
