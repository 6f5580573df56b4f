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
