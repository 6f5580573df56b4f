// The Math unit's own types: the argument error it raises and the sums a polynomial
// evaluation keeps apart by sign.
using System;
using Borland.Delphi;

namespace Borland.Vcl
{
	// Raised by the Math unit when a routine is called with an argument outside its domain;
	// the message names the routine.
	[TUnitName("Borland.Vcl.Math")]
	public class EInvalidArgument : Exception
	{
		public EInvalidArgument() : base()
		{
		}

		public EInvalidArgument(string message) : base(message)
		{
		}

		public EInvalidArgument(string message, Exception innerException) : base(message, innerException)
		{
		}
	}

	// A polynomial's value at X split into its negative and positive terms (Neg, Pos),
	// and the same for X times its derivative (DNeg, DPos).
	public struct PolyValues
	{
		public double Neg;
		public double Pos;
		public double DNeg;
		public double DPos;
	}
}

namespace Borland.Vcl
{
	// The enumerations of the Math unit (System/Classes.cs declares them too, but that file
	// is out of the build).
	public enum TPaymentTime : byte
	{
		ptEndOfPeriod = 0,
		ptStartOfPeriod = 1,
	}

	// The power of ten that RoundTo and SimpleRoundTo round to.
	[TSubrange]
	[TInt32Subrange(-37, 37, typeof(sbyte))]
	public enum TRoundToRange : sbyte
	{
		MinValue = -37,
		MaxValue = 37,
	}

	// The sign of a value: -1, 0 or 1.
	[TSubrange]
	[TInt32Subrange(-1, 1, typeof(sbyte))]
	public enum TValueSign : sbyte
	{
		MinValue = -1,
		MaxValue = 1,
	}
}
