/*
 * Checks the marshalling helpers: struct arrays copied to unmanaged memory and back, a struct
 * turned into bytes and back, the sizes of two window class structs, points packed into an LPARAM,
 * and turning safe-array result codes into exceptions. The caller owns the buffer from
 * ArrayToNativeBuf and frees it with Marshal.FreeHGlobal in a finally block.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Vcl;
using Borland.Vcl.Units;
using Xunit;

namespace NetCustomUpload.Tests.Windows
{
	public class WinUtilsTests
	{
		[Fact]
		public void NativeBufferGivesTheArrayBack()
		{
			// 40000 does not fit in 16 bits, so getting it back shows the coordinates keep their
			// full 32 bits.
			TPoint[] points = { TPoint.Create(1, 2), TPoint.Create(-3, 40000), TPoint.Create(0, -1) };
			IntPtr buffer = WinUtils.ArrayToNativeBuf(points, IntPtr.Zero);
			try
			{
				var back = (TPoint[])WinUtils.NativeBufToArray(buffer, new TPoint[3]);
				Assert.Equal(points, back);
				// A count of 2 copies only the first two points; the third stays default.
				var firstTwo = (TPoint[])WinUtils.NativeBufToArray(buffer, new TPoint[3], 2);
				Assert.Equal(new[] { points[0], points[1], default(TPoint) }, firstTwo);
			}
			finally
			{
				Marshal.FreeHGlobal(buffer);
			}
		}

		[Fact]
		public void BytesGiveTheStructureBack()
		{
			TRect rect = TRect.Create(-5, 6, 700, 80000);
			byte[] bytes = WinUtils.StructureToBytes(rect);
			// Four 32-bit fields make 16 bytes, and the first 4 are Left (-5) in the machine's
			// byte order.
			Assert.Equal(16, bytes.Length);
			Assert.Equal(BitConverter.GetBytes(-5), new ArraySegment<byte>(bytes, 0, 4));
			Assert.Equal(rect, (TRect)WinUtils.BytesToStructure(bytes, typeof(TRect)));
		}

		[Fact]
		public void WindowClassInfoHoldsAWholeWindowClass()
		{
			// Passing true makes GetType throw if a nested type is missing, instead of returning
			// null.
			Func<string, int> size = name => Marshal.SizeOf(typeof(WinUtils).Assembly.GetType("Borland.Vcl.Units.Windows+" + name, true));
			Assert.Equal(size("tagWNDCLASS"), size("TWndClassInfo"));
		}

		[Fact]
		public void PointToLParamPacksXLowAndYHigh()
		{
			// x goes in the low 16 bits and y in the high 16 bits: (7 << 16) | 5 is 0x00070005.
			Assert.Equal(0x00070005, WinUtils.PointToLParam(TPoint.Create(5, 7)));
			// -1 is cut to 0xFFFF in the low half without spreading its sign into y.
			Assert.Equal(0x0002FFFF, WinUtils.PointToLParam(TPoint.Create(-1, 2)));
			// -3 in the high half gives 0xFFFD0000, OR'd with 4.
			Assert.Equal(unchecked((int)0xFFFD0004), WinUtils.PointToLParam(TPoint.Create(4, -3)));
		}

		[Fact]
		public void SafeArrayCheckRaisesOnFailure()
		{
			// Zero and positive codes pass without an exception.
			WinUtils.SafeArrayCheck(0);
			WinUtils.SafeArrayCheck(1);
			var bounds = Assert.ThrowsAny<Exception>(() => WinUtils.SafeArrayCheck(unchecked((int)0x8002000B)));
			// The type is checked by name because HResultException is not referenced here.
			Assert.Equal("HResultException", bounds.GetType().Name);
			Assert.Equal("Variant or safe array index out of bounds", bounds.Message);
			var locked = Assert.ThrowsAny<Exception>(() => WinUtils.SafeArrayCheck(unchecked((int)0x8002000D)));
			Assert.Equal("Variant or safe array is locked", locked.Message);
			Assert.ThrowsAny<Exception>(() => WinUtils.SafeArrayCheck(unchecked((int)0x80004005)));
		}
	}
}
