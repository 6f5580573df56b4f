// The System unit's arithmetic routines that the Math unit calls. Delphi's Extended
// values are carried as doubles.
using System;

namespace Borland.Delphi.Units
{
	public sealed partial class System
	{
		static global::System.Random RandomGenerator = new global::System.Random();

		// The integer part of X, rounded toward zero, as a real.
		public static double Int(double X)
		{
			return Math.Truncate(X);
		}

		public static double Sqrt(double X)
		{
			return Math.Sqrt(X);
		}

		// The natural logarithm.
		public static double Ln(double X)
		{
			return Math.Log(X);
		}

		public static double Exp(double X)
		{
			return Math.Exp(X);
		}

		public static double Sin(double X)
		{
			return Math.Sin(X);
		}

		public static double Cos(double X)
		{
			return Math.Cos(X);
		}

		public static double ArcTan(double X)
		{
			return Math.Atan(X);
		}

		// A random real in [0, 1).
		public static double Random()
		{
			lock (RandomGenerator)
				return RandomGenerator.NextDouble();
		}

		// A random integer in [0, ARange); 0 when ARange is not positive.
		public static int Random(int ARange)
		{
			if (ARange <= 0)
				return 0;
			lock (RandomGenerator)
				return RandomGenerator.Next(ARange);
		}
	}
}
